/*
 * Drives the program's own forms in-process instead of through the mouse: Get reads a field by
 * name, Click raises a control's protected OnClick, and Main shows a wmain and pumps the message
 * queue once. The tests fill the login form's fields and press its button, look up the docked
 * contents of the main window, click every navigation icon in order, and build a navigation bar by
 * hand. Message boxes are checked through the texts Db.Closing returns for an action. Parallel
 * tests are turned off for the assembly because the tests share static state such as
 * wmain.pCurrentWin.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using Xunit;
using 商达纸箱厂报价系统;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>程序的登录、主窗口、导航栏与各窗口，经 SQL Server 的替身。</summary>
    public class ProgramTests
    {
        /// <summary>
        /// Type.GetField with Instance does not return private fields that a base class declares,
        /// so each level of the type chain is searched in turn from the runtime type upward. If no
        /// level has the field, MissingFieldException is thrown. A field of another type throws
        /// InvalidCastException at the cast.
        /// </summary>
        internal static T Get<T>(object o, string field)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(field, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                if (f != null) return (T)f.GetValue(o);
            }
            throw new MissingFieldException(field);
        }

        /// <summary>
        /// OnClick is protected on Control, so it is invoked through reflection; this fires the
        /// Click handlers of any control, including ones that have no PerformClick.
        /// </summary>
        internal static void Click(Control c) { typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { EventArgs.Empty }); }

        internal static wmain Main()
        {
            wmain w = new wmain();
            w.Show();
            // Pumps the queued messages once so that the work the form does when it is shown has
            // run before a test looks at dockPanel1.
            Application.DoEvents();
            return w;
        }

        [Fact]
        public void LoginLetsInOnlyAMatchingPair()
        {
            // Three cases: an empty user gives the prompt to enter one, a wrong password gives the
            // error box, and the matching pair admin/admin shows no box and ends with
            // DialogResult.OK.
            foreach (var c in new[] { new { user = "", pwd = "", box = "系统提示:请输入用户！" }, new { user = "admin", pwd = "x", box = "系统提示:用户或密码错误！" }, new { user = "admin", pwd = "admin", box = (string)null } })
            {
                SD.Common.LoginForm6 login = new SD.Common.LoginForm6();
                login.Show();
                Get<TextBox>(login, "textBox1").Text = c.user;
                Get<TextBox>(login, "textBox2").Text = c.pwd;
                var shown = Db.Closing(() => Get<Button>(login, "button1").PerformClick(), "系统提示");
                if (c.box == null)
                {
                    Assert.Empty(shown);
                    Assert.Equal(DialogResult.OK, login.DialogResult);
                }
                else
                {
                    // The whole sequence is compared, so a second box or a box with other text
                    // fails the case; after a refusal the form must stay shown.
                    Assert.Equal(new[] { c.box }, shown);
                    Assert.True(login.Visible);
                    Assert.NotEqual(DialogResult.OK, login.DialogResult);
                }
                login.Dispose();
            }
        }

        [Fact]
        public void MainWindowDocksTheNavigationPaneLeft()
        {
            using (wmain w = Main())
            {
                Assert.Same(w, wmain.pCurrentWin);
                Memnue menu = w.dockPanel1.Contents.OfType<Memnue>().Single();
                Assert.Equal(DockState.DockLeft, menu.DockState);
                Assert.True(menu.Visible);
            }
        }

        [Fact]
        public void EachIconOpensItsScreenDocked()
        {
            // Order follows the icons across all bands; 公式编辑 appears three times because the last
            // two icons also open it, which is why the title check below maps 业务分析 and 计算器 to
            // 公式编辑.
            Type[] expected = { typeof(客户资料), typeof(供应商资料), typeof(纸质资料), typeof(楞型资料), typeof(公式资料), typeof(公式编辑), typeof(客户报价), typeof(供应商报价), typeof(公式编辑), typeof(公式编辑) };
            using (wmain w = Main())
            {
                Memnue menu = w.dockPanel1.Contents.OfType<Memnue>().Single();
                PanelIcon[] icons = Get<OutlookBar>(menu, "outlookBar1").Controls.OfType<IconPanel>().SelectMany(p => p.Controls.OfType<PanelIcon>()).ToArray();
                Assert.Equal(expected.Length, icons.Length);
                for (int i = 0; i < icons.Length; i++)
                {
                    // The documents are listed before the click so that the new one is found by
                    // set difference; Single fails if a click opens no document or more than one.
                    var before = w.dockPanel1.Documents.ToList();
                    Click(icons[i]);
                    DockContent opened = (DockContent)w.dockPanel1.Documents.Except(before).Single();
                    Assert.IsType(expected[i], opened);
                    Assert.Equal(DockState.Document, opened.DockState);
                    Assert.Equal(icons[i].Text == "业务分析" || icons[i].Text == "计算器" ? "公式编辑" : icons[i].Text, opened.Text);
                }
                // Clicking the first icon again must open a second 客户资料 rather than bring back the
                // first one.
                Click(icons[0]);
                Assert.Equal(2, w.dockPanel1.Documents.OfType<客户资料>().Count());
            }
        }

        [Fact]
        public void NavigationBarSelectsBandsAndPanelEventShowsIndex()
        {
            OutlookBar bar = new OutlookBar { SelectedBand = 0, ButtonHeight = 20, Height = 300, Width = 100 };
            IconPanel[] bands = { new IconPanel(), new IconPanel(), new IconPanel() };
            foreach (IconPanel band in bands) bar.AddBand("组", band);
            Assert.True(bands[0].Visible && !bands[1].Visible);
            bar.SelectBand(2);
            Assert.Equal(new[] { false, false, true }, bands.Select(b => b.Visible));
            // With a button height of 20 and band 2 selected, all three band buttons stand above
            // its panel, so its top is 3 × 20 = 60.
            Assert.Equal(60, bands[2].Top);
            PanelIcon icon = null;
            // The loop leaves icon holding the last one added, index 2 in band 1, which is why the
            // message reads "#2".
            for (int i = 0; i < 3; i++) icon = bands[1].AddIcon("图标" + i, new System.Drawing.Bitmap(16, 16), new Memnue().PanelEvent);
            Assert.Same(icon, icon.Tag);
            Assert.Equal(new[] { "Panel Event:#2" }, Db.Closing(() => Click(icon), "Panel Event"));
        }
    }
}
