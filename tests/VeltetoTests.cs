/*
 * Runs the toolbar and menu state rules of both form types, driving them by reflection through
 * public fields toolBarButtonN, toolBar1 and flags such as addflag and editflag. Buttons 9 to 12
 * are the record-move buttons read together by Records. The forms are created but not shown, so
 * these tests exercise button state only.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    /// <summary>工具栏与菜单的规则，standform4 与 standform6 各跑一遍。</summary>
    public class VeltetoTests
    {
        /// <summary>
        /// RightsTests reuses this list, so adding a form type here runs both suites on it.
        /// </summary>
        public static readonly object[][] Forms = { new object[] { typeof(VELTETO.standform4) }, new object[] { typeof(VELTETO.standform6) } };

        static ToolBarButton Btn(Form f, int n) { return (ToolBarButton)f.GetType().GetField("toolBarButton" + n).GetValue(f); }
        static bool Flag(Form f, string name) { return (bool)f.GetType().GetField(name).GetValue(f); }
        static bool[] Records(Form f) { return new[] { Btn(f, 9).Enabled, Btn(f, 10).Enabled, Btn(f, 11).Enabled, Btn(f, 12).Enabled }; }
        static void Menu(Form f, int i) { f.Menu.MenuItems[0].MenuItems[i].PerformClick(); }
        static void Click(Form f, int n)
        {
            ToolBar bar = (ToolBar)f.GetType().GetField("toolBar1").GetValue(f);
            // ToolBarButton has no PerformClick, so the protected OnButtonClick is invoked to
            // raise ButtonClick exactly as a real click would.
            typeof(ToolBar).GetMethod("OnButtonClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(bar, new object[] { new ToolBarButtonClickEventArgs(Btn(f, n)) });
        }

        [Theory, MemberData(nameof(Forms))]
        public void NewSaveThenNewAgain(Type t)
        {
            using (Form f = (Form)Activator.CreateInstance(t))
            {
                // Button 1 toggles: the first click starts adding and becomes 保存, disabling 4 and
                // enabling 15. The second click saves and restores 新建.
                Click(f, 1);
                Assert.True(Flag(f, "addflag"));
                Assert.Equal("保存", Btn(f, 1).Text);
                Assert.False(Btn(f, 4).Enabled);
                Assert.True(Btn(f, 15).Enabled);
                Click(f, 1);
                Assert.False(Flag(f, "addflag"));
                Assert.Equal("新建", Btn(f, 1).Text);
                Assert.True(Btn(f, 4).Enabled);
                Assert.False(Btn(f, 15).Enabled);
                // A third click must start adding again, so the state after a save matches the
                // starting state.
                Click(f, 1);
                Assert.True(Flag(f, "addflag"));
            }
        }

        [Theory, MemberData(nameof(Forms))]
        public void EditUndoAndEditAfterSave(Type t)
        {
            using (Form f = (Form)Activator.CreateInstance(t))
            {
                // Button 2 toggles the same way. While editing it reads 撤销, button 3 is enabled,
                // button 5 is off and all four record-move buttons are disabled.
                Click(f, 2);
                Assert.True(Flag(f, "editflag"));
                Assert.Equal("撤销", Btn(f, 2).Text);
                Assert.True(Btn(f, 3).Enabled);
                Assert.False(Btn(f, 5).Enabled);
                Assert.Equal(new[] { false, false, false, false }, Records(f));
                Click(f, 2);
                Assert.False(Flag(f, "editflag"));
                Assert.Equal("修改", Btn(f, 2).Text);
                Assert.Equal(new[] { true, true, true, true }, Records(f));
                Click(f, 2);
                // Button 1 during an edit ends it like a save and re-enables record moves. Button
                // 2 afterwards starts a fresh edit.
                Click(f, 1);
                Assert.False(Flag(f, "editflag"));
                Assert.Equal(new[] { true, true, true, true }, Records(f));
                Click(f, 2);
                Assert.True(Flag(f, "editflag"));
            }
        }

        [Theory, MemberData(nameof(Forms))]
        public void DeleteCopyRefreshFind(Type t)
        {
            using (Form f = (Form)Activator.CreateInstance(t))
            {
                Click(f, 2);
                // Button 3 during an edit ends it, disables itself and restores the 新建 state.
                Click(f, 3);
                Assert.False(Flag(f, "editflag"));
                Assert.False(Btn(f, 3).Enabled);
                Assert.Equal(new[] { true, true, true, true }, Records(f));
                Assert.Equal("新建", Btn(f, 1).Text);
                // Button 4 puts the form into adding with buttons 5 and 6 off. Button 5 clears
                // adding and enables 6, and button 6 after another 4 returns to 新建 with 5 enabled.
                Click(f, 4);
                Assert.True(Flag(f, "addflag"));
                Assert.False(Btn(f, 5).Enabled);
                Assert.False(Btn(f, 6).Enabled);
                Click(f, 5);
                Assert.False(Flag(f, "addflag"));
                Assert.True(Btn(f, 6).Enabled);
                Click(f, 4);
                Click(f, 6);
                Assert.Equal("新建", Btn(f, 1).Text);
                Assert.True(Btn(f, 5).Enabled);
            }
        }

        [Theory, MemberData(nameof(Forms))]
        public void FirstAndLastRecord(Type t)
        {
            using (Form f = (Form)Activator.CreateInstance(t))
            {
                Click(f, 9);
                // On the first record, the first two move buttons are off. Button 12 moves to the
                // last record and turns off the last two instead.
                Assert.Equal(new[] { false, false, true, true }, Records(f));
                Click(f, 12);
                Assert.Equal(new[] { true, true, false, false }, Records(f));
            }
        }

        [Theory, MemberData(nameof(Forms))]
        public void MenuFollowsButtonsEnabled(Type t)
        {
            using (Form f = (Form)Activator.CreateInstance(t))
            {
                // Menu item i mirrors toolbar button i+1. Items whose buttons are disabled leave
                // the flags unchanged, e.g. items 2 and 3 during adding keep addflag set.
                Menu(f, 0);
                Assert.True(Flag(f, "addflag"));
                Menu(f, 2);
                Menu(f, 3);
                Assert.True(Flag(f, "addflag"));
                Menu(f, 1);
                Assert.False(Flag(f, "addflag"));
                Menu(f, 1);
                Menu(f, 2);
                Assert.False(Flag(f, "editflag"));
                Menu(f, 7);
                Assert.False(Btn(f, 9).Enabled);
                Menu(f, 7);
                // Items 7 and 10 mirror buttons 9 and 12, so after 10 the first-record button is
                // back on and the last-record button is off.
                Menu(f, 10);
                Assert.True(Btn(f, 9).Enabled);
                Assert.False(Btn(f, 12).Enabled);
            }
        }

        class PaintedTabs : SDtabcontrol.sdtabcontrol { }

        [Fact]
        public void TabControlPaintsItsTabs()
        {
            using (Form f = new Form())
            {
                SDtabcontrol.sdtabcontrol tabs = new SDtabcontrol.sdtabcontrol { Dock = DockStyle.Fill };
                tabs.TabPages.Add("甲");
                tabs.TabPages.Add("乙");
                f.Controls.Add(tabs);
                f.Show();
                Application.DoEvents();
                using (Bitmap bmp = new Bitmap(tabs.Width, tabs.Height))
                {
                    tabs.DrawToBitmap(bmp, new Rectangle(0, 0, bmp.Width, bmp.Height));
                    Rectangle r = tabs.GetTabRect(1);
                    // The point three pixels inside the bottom-right corner of the second,
                    // unselected tab must have the exact color that sdtabcontrol paints.
                    Assert.Equal(Color.FromArgb(0xDB, 0xDB, 0xAA).ToArgb(), bmp.GetPixel(r.Right - 3, r.Bottom - 3).ToArgb());
                }
            }
        }
    }
}
