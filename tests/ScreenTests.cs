/*
 * Drives the data screens inside the main window: record screens bound to a DataTable and saved or
 * reloaded from the toolbar, the query form findform that turns up to four field/operator/value
 * rows into a SELECT, the formula editor, and grid columns whose drop-down also accepts typed
 * text. Screens are reached by the visible text of their toolbar items and by control names, so
 * renaming either breaks these tests. Database state is set up and checked with SQL before and
 * after each action.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using 商达纸箱厂报价系统;
using static Tests.ProgramTests;

namespace Tests
{
    /// <summary>资料窗口、查找窗口、公式编辑与可输入的下拉列。</summary>
    public class ScreenTests
    {
        /// <summary>
        /// Show docks the screen in the main window's dockPanel1. DoEvents lets its Load run before
        /// the caller reads the grid.
        /// </summary>
        internal static T Open<T>(wmain w) where T : WeifenLuo.WinFormsUI.Docking.DockContent, new()
        {
            T f = new T();
            f.Show(w.dockPanel1);
            Application.DoEvents();
            return f;
        }

        internal static DataTable Table(数据窗体 f) { return (DataTable)Get<DataGridView>(f, "dataGridView1").DataSource; }

        /// <summary>
        /// Single throws unless exactly one toolbar item carries this text.
        /// </summary>
        internal static void Press(数据窗体 f, string text) { Get<ToolStrip>(f, "toolStrip1").Items.Cast<ToolStripItem>().Single(i => i.Text == text).PerformClick(); }

        /// <summary>
        /// Deleted rows are skipped because reading a field of a deleted DataRow throws. Rows whose
        /// 编号 is DBNull are left out, so the result lists only saved or keyed rows, e.g. "C1,C3".
        /// </summary>
        static string Keys(DataTable t) { return string.Join(",", t.Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted && !(r["编号"] is DBNull)).Select(r => r["编号"])); }

        /// <summary>
        /// Compares what the grid shows with Keys, so a filter that changes the grid but not the
        /// table is caught.
        /// </summary>
        static string Shown(数据窗体 f) { return string.Join(",", Get<DataGridView>(f, "dataGridView1").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["编号"].Value).Where(v => !(v is DBNull))); }

        [Fact]
        public void RecordScreenSavesReloadsAndFinds()
        {
            using (wmain w = Main())
            {
                客户资料 f = Open<客户资料>(w);
                DataTable t = Table(f);
                t.Rows.Add("C1", "甲公司", "张三", "123", "北京");
                t.Rows.Add("C2", "乙公司", "李四", "456", "上海");
                // The first save inserts both added rows. The second save must send the edit of C1
                // and the delete of C2 together.
                Press(f, "保存");
                Assert.Equal(2, Db.Run("SELECT count(*) FROM 客户 WHERE 编号 IN ('C1', 'C2')"));
                t.Rows[0]["名称"] = "甲厂";
                t.Rows[1].Delete();
                Press(f, "保存");
                Assert.Equal("甲厂", Db.Run("SELECT 名称 FROM 客户 WHERE 编号 = 'C1'"));
                Assert.Equal(0, Db.Run("SELECT count(*) FROM 客户 WHERE 编号 = 'C2'"));
                // This row is written behind the screen's back, so only 刷新 can bring it into the
                // table.
                Db.Run("INSERT INTO 客户 (编号, 名称) VALUES ('C3', '丙公司')");
                Press(f, "刷新");
                Assert.Equal("C1,C3", Keys(t));
                Assert.Equal("C1,C3", Shown(f));
                Db.Closing(() => Press(f, "查找"), "数据查询", find =>
                {
                    // Index 1 picks the second field, 名称, and the default operator applies. The
                    // query then narrows the table itself to C3, not just the view, and 刷新
                    // restores all rows.
                    Get<ComboBox>(find, "comboBox5").SelectedIndex = 1;
                    Get<TextBox>(find, "T_value1").Text = "丙公司";
                    Get<Button>(find, "button1").PerformClick();
                });
                Assert.Equal("C3", Keys(t));
                Assert.Equal("C3", Shown(f));
                Press(f, "刷新");
                Assert.Equal("C1,C3", Shown(f));
            }
        }

        [Fact]
        public void RecordsTypedIntoAScreenHoldingRowsAreSaved()
        {
            Db.Run("INSERT INTO 楞型 (编号, 名称, 系数) VALUES ('L7', '三层', 1), ('L8', '七层', 1.5)");
            using (wmain w = Main())
            {
                楞型资料 f = Open<楞型资料>(w);
                DataGridView grid = Get<DataGridView>(f, "dataGridView1");
                foreach (string[] record in new[] { new[] { "L9", "双瓦", "1.3" }, new[] { "L10", "单瓦", "1.1" } })
                {
                    for (int i = 0; i < record.Length; i++)
                    {
                        // The last grid row is the empty new-row line. Typing there and saving one
                        // record at a time checks that a screen already holding rows accepts a
                        // second typed record too.
                        grid.CurrentCell = grid[i, grid.Rows.Count - 1];
                        grid.BeginEdit(true);
                        grid.EditingControl.Text = record[i];
                    }
                    Press(f, "保存");
                }
                Assert.Equal(2, Db.Run("SELECT count(*) FROM 楞型 WHERE 编号 IN ('L9', 'L10')"));
            }
        }

        [Fact]
        public void SaveErrorIsShownAndEditsKept()
        {
            Db.Run("INSERT INTO 供应商 (编号, 名称) VALUES ('S1', '纸厂')");
            using (wmain w = Main())
            {
                供应商资料 f = Open<供应商资料>(w);
                // S1 already exists, so this added row collides on 编号.
                DataRow row = Table(f).Rows.Add("S1", "另一纸厂");
                var shown = Db.Closing(() => Press(f, "保存"), "保存失败");
                Assert.Single(shown);
                Assert.Contains("编号", shown[0]);
                // After the failed save the row stays Added and the database keeps the old name,
                // so the user's edit is not lost.
                Assert.Equal(DataRowState.Added, row.RowState);
                Assert.Equal("纸厂", Db.Run("SELECT 名称 FROM 供应商 WHERE 编号 = 'S1'"));
            }
        }

        /// <summary>A field given by index is picked from the list; one given by name is typed, which changes the text box and not the selection.</summary>
        static findform Fill(params string[] rows)
        {
            findform f = new findform(new[] { "编号", "名称" }, new[] { "编号", "名称" }, "客户");
            f.Show();
            // Arguments come in triples of field, operator and value. Row i uses comboBox(5+i),
            // comboBox(1+i) and T_value(1+i), and leftover arguments beyond a full triple are
            // ignored.
            for (int i = 0; i < rows.Length / 3; i++)
            {
                ComboBox field = Get<ComboBox>(f, "comboBox" + (5 + i));
                int pick;
                if (int.TryParse(rows[3 * i], out pick)) field.SelectedIndex = pick;
                else Get<TextBox>(field, "textbox_ctrl").Text = rows[3 * i];
                Get<ComboBox>(f, "comboBox" + (1 + i)).Text = rows[3 * i + 1];
                Get<TextBox>(f, "T_value" + (1 + i)).Text = rows[3 * i + 2];
            }
            return f;
        }

        static string Ok(findform f)
        {
            Get<Button>(f, "button1").PerformClick();
            // return_sql is read after the OK button, whether or not the form accepted the rows.
            return f.return_sql;
        }

        static string Find(params string[] rows) { return Ok(Fill(rows)); }

        [Fact]
        public void FindBuildsEachComparison()
        {
            // The expected text is matched exactly, spacing included. The quote in a'b is doubled
            // to 'a''b', 包含 becomes like with % on both sides, and rows are joined by AND with no
            // leading space.
            Assert.Equal("SELECT  * FROM 客户 WHERE 编号='a''b'AND 名称 like'%x%'AND 编号>'1'AND 名称<'9'",
                Find("0", "等于", "a'b", "1", "包含", "x", "0", "大于", "1", "1", "小于", "9"));
            Assert.Equal("SELECT  * FROM 客户 WHERE 编号  like'%a%'AND 名称>='b'AND 编号<='c'",
                Find("0", "包含", "a", "1", "大于或等于", "b", "0", "小于或等于", "c"));
            // With no rows filled in, the result is an empty string, not a SELECT.
            Assert.Equal("", Find());
        }

        [Fact]
        public void FindTakesTypedFieldsJoinersAndAPressAfterARefusal()
        {
            // The first row has no field and no value and is skipped. The other two fields are
            // typed by name, not picked.
            Assert.Equal("SELECT  * FROM 客户 WHERE 名称 like'%x%'AND 编号='1'", Find("", "包含", "", "名称", "包含", "x", "编号", "等于", "1"));
            findform f = Fill("0", "等于", "a", "1", "等于", "b");
            // comboBox9 joins row 2 to row 1. "或" turns that joiner into OR.
            Get<ComboBox>(f, "comboBox9").Text = "或";
            Assert.Equal("SELECT  * FROM 客户 WHERE 编号='a'OR 名称='b'", Ok(f));
            f = Fill("0", "等于", "a", "", "等于", "b");
            // Row 2 has a value but no field, so OK shows one 系统提示 box instead of building SQL.
            // Picking the field afterwards lets a second press succeed.
            Assert.Single(Db.Closing(() => Ok(f), "系统提示"));
            Get<ComboBox>(f, "comboBox6").SelectedIndex = 1;
            Assert.Equal("SELECT  * FROM 客户 WHERE 编号='a'AND 名称='b'", Ok(f));
        }

        [Fact]
        public void PickingAFieldResetsItsRow()
        {
            findform f = new findform(new[] { "编号", "名称" }, new[] { "编号", "名称" }, "客户");
            for (int i = 0; i < 4; i++)
            {
                // The form is never shown. Picking a field alone resets that row's operator to 等于
                // and, from row 2 on, its joiner comboBox(8+i) to 且.
                Get<ComboBox>(f, "comboBox" + (5 + i)).SelectedIndex = 1;
                Assert.Equal("等于", Get<ComboBox>(f, "comboBox" + (1 + i)).Text);
                if (i > 0) Assert.Equal("且", Get<ComboBox>(f, "comboBox" + (8 + i)).Text);
            }
            f.Dispose();
        }

        [Fact]
        public void FormulaEditorEvaluatesAndSaves()
        {
            Db.Run("INSERT INTO 公式 VALUES ('F1', '展开面积', '(长+宽)*2*(宽+高)/1000000', '')");
            using (wmain w = Main())
            {
                公式编辑 f = Open<公式编辑>(w);
                ComboBox names = Get<ComboBox>(f, "comboBox1");
                names.SelectedIndex = names.Items.IndexOf("展开面积");
                Assert.Equal("(长+宽)*2*(宽+高)/1000000", Get<TextBox>(f, "textBox1").Text);
                Get<TextBox>(f, "textBox2").Text = "500";
                Get<TextBox>(f, "textBox3").Text = "400";
                Get<TextBox>(f, "textBox4").Text = "300";
                Get<Button>(f, "button1").PerformClick();
                // The sizes 500, 400 and 300 make the formula's numerator 1,260,000, so dividing
                // by 1,000,000 gives 1.26. ToString keeps the expected text in the current
                // culture's number format.
                Assert.Equal(1.26.ToString(), Get<Label>(f, "label7").Text);
                // A trailing operator leaves the formula incomplete, so evaluating it shows a 公式编辑
                // message starting with 无法计算.
                Get<TextBox>(f, "textBox1").Text = "长*宽/";
                var shown = Db.Closing(() => Get<Button>(f, "button1").PerformClick(), "公式编辑");
                Assert.StartsWith("公式编辑:无法计算", Assert.Single(shown));
                Get<TextBox>(f, "textBox1").Text = "长*宽/1000000";
                Get<Button>(f, "button2").PerformClick();
                Assert.Equal("长*宽/1000000", Db.Run("SELECT 公式 FROM 公式 WHERE 编号 = 'F1'"));
            }
        }

        [Fact]
        public void PickListColumnsListNamesAndKeepATypedValue()
        {
            Db.Run("INSERT INTO 纸质 (编号, 名称, 单价) VALUES ('P1', '牛卡纸', 2)");
            Db.Run("INSERT INTO 供应商报价 (编号, 纸质) VALUES ('Q1', '牛卡纸')");
            using (wmain w = Main())
            {
                供应商报价 f = Open<供应商报价>(w);
                DataGridView grid = Get<DataGridView>(f, "dataGridView1");
                foreach (string name in new[] { "供应商", "纸质", "楞型" })
                    Assert.IsType<DataGridViewComboEditBoxColumn>(grid.Columns[name]);
                DataGridViewComboEditBoxColumn paper = (DataGridViewComboEditBoxColumn)grid.Columns["纸质"];
                // The 纸质 column lists names loaded from the 纸质 table.
                Assert.Contains("牛卡纸", paper.Items.Cast<object>());
                grid.CurrentCell = grid[paper.Index, 0];
                grid.BeginEdit(false);
                ((ComboBox)grid.EditingControl).Text = "白板纸";
                grid.EndEdit();
                // EndEdit commits the cell only to the grid. EndCurrentEdit pushes the value into
                // the bound DataRow.
                f.BindingContext[Table(f)].EndCurrentEdit();
                Assert.Equal("白板纸", Table(f).Rows[0]["纸质"]);
            }
        }
    }
}
