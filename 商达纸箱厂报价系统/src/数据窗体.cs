/*
 * Base for the grid windows. On load it reads the whole table, builds insert, update and delete
 * commands from its columns, and binds the grid, with each 选列 column turned into a combo-edit
 * column. Save commits pending edits, drops an untouched blank row, pushes changes through the
 * adapter and appends a fresh blank row. Refresh and find both reload 表 through 重读, using the
 * adapter's SQL or the search window's. 名称 and 读表 let subclasses read lookup tables on the same
 * connection.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace 商达纸箱厂报价系统
{
    /// <summary>
    /// 资料与报价窗口的基类：在表格中显示一个表，增删改后由保存写回，以编号为键。
    /// 新记录输入在表末的空行中（Mono 的表格在其自带的新行上输入会出错），保存后再添一个空行。
    /// 选列中的列改为可选可输入的下拉列，列出同名表的名称。
    /// </summary>
    public partial class 数据窗体 : WeifenLuo.WinFormsUI.Docking.DockContent
    {
        protected readonly string 表名;
        private readonly string[] 选列;
        protected readonly DataTable 表 = new DataTable();
        private readonly VELTETO.Component1 com1 = new VELTETO.Component1();
        /// <summary>
        /// Created in Load. Save and refresh use its commands, so neither works before the form has
        /// loaded.
        /// </summary>
        private SqlDataAdapter adapter;

        public 数据窗体()
        {
            InitializeComponent();
        }

        protected 数据窗体(string 标题, string 表名, params string[] 选列)
            : this()
        {
            this.Text = 标题;
            this.TabText = 标题;
            this.表名 = 表名;
            this.选列 = 选列;
        }

        private void 数据窗体_Load(object sender, EventArgs e)
        {
            adapter = new SqlDataAdapter("SELECT * FROM " + 表名, com1.sqlConnection1);
            adapter.Fill(表);
            string columns = "", values = "", sets = "";
            adapter.InsertCommand = new SqlCommand("", com1.sqlConnection1);
            adapter.UpdateCommand = new SqlCommand("", com1.sqlConnection1);
            adapter.DeleteCommand = new SqlCommand("DELETE FROM " + 表名 + " WHERE 编号 = @key", com1.sqlConnection1);
            // Parameters are numbered by column position. For example, columns 编号 and 名称 give
            // VALUES (@p0, @p1) and SET 编号 = @p0, 名称 = @p1.
            for (int i = 0; i < 表.Columns.Count; i++)
            {
                string name = 表.Columns[i].ColumnName;
                columns += (i > 0 ? ", " : "") + name;
                values += (i > 0 ? ", " : "") + "@p" + i;
                sets += (i > 0 ? ", " : "") + name + " = @p" + i;
                adapter.InsertCommand.Parameters.Add(new SqlParameter { ParameterName = "@p" + i, SourceColumn = name });
                adapter.UpdateCommand.Parameters.Add(new SqlParameter { ParameterName = "@p" + i, SourceColumn = name });
            }
            adapter.InsertCommand.CommandText = "INSERT INTO " + 表名 + " (" + columns + ") VALUES (" + values + ")";
            adapter.UpdateCommand.CommandText = "UPDATE " + 表名 + " SET " + sets + " WHERE 编号 = @key";
            foreach (SqlCommand cmd in new SqlCommand[] { adapter.UpdateCommand, adapter.DeleteCommand })
            {
                // @key takes the original 编号, so an edited key still finds its old row. Update and
                // delete both rely on the table having a 编号 column.
                cmd.Parameters.Add(new SqlParameter("@key", SqlDbType.NVarChar, 50, "编号")).SourceVersion = DataRowVersion.Original;
            }
            foreach (DataColumn c in 表.Columns)
            {
                DataGridViewColumn column = new DataGridViewTextBoxColumn();
                if (Array.IndexOf(选列, c.ColumnName) >= 0)
                {
                    DataGridViewComboEditBoxColumn list = new DataGridViewComboEditBoxColumn();
                    list.Items.AddRange(名称(c.ColumnName));
                    column = list;
                }
                column.Name = c.ColumnName;
                column.HeaderText = c.ColumnName;
                column.DataPropertyName = c.ColumnName;
                dataGridView1.Columns.Add(column);
            }
            // Automatic columns stay off, so binding does not duplicate the hand-built ones.
            dataGridView1.AutoGenerateColumns = false;
            dataGridView1.AllowUserToAddRows = false;
            表.Rows.Add(表.NewRow());
            dataGridView1.DataSource = 表;
        }

        /// <summary>
        /// 读出某表各行的名称，作为下拉列的列表。
        /// </summary>
        protected string[] 名称(string 表)
        {
            // The first column of each row becomes one list entry, in the order the query returns
            // them.
            DataTable names = 读表(new DataTable(), "SELECT 名称 FROM " + 表);
            string[] list = new string[names.Rows.Count];
            for (int i = 0; i < list.Length; i++)
            {
                list[i] = Convert.ToString(names.Rows[i][0]);
            }
            return list;
        }

        protected DataTable 读表(DataTable table, string sql)
        {
            new SqlDataAdapter(sql, com1.sqlConnection1).Fill(table);
            return table;
        }

        private void 保存_Click(object sender, EventArgs e)
        {
            // Both edits must be committed to 表 first, or the value still in the editing cell
            // would not reach the adapter.
            dataGridView1.EndEdit();
            BindingContext[表].EndCurrentEdit();
            // Select returns a separate array, so rows can be deleted inside the loop. Deleting an
            // Added row removes it outright rather than scheduling a DELETE.
            foreach (DataRow row in 表.Select("", "", DataViewRowState.Added))
            {
                // 供输入新记录的空行不是记录。
                if (Array.TrueForAll(row.ItemArray, value => value is DBNull))
                {
                    row.Delete();
                }
            }
            try
            {
                // If a row fails, the exception stops the update there. Rows not yet written keep
                // their pending changes for the next save.
                adapter.Update(表);
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message, "保存失败");
            }
            表.Rows.Add(表.NewRow());
        }

        private void 刷新_Click(object sender, EventArgs e)
        {
            重读(adapter.SelectCommand.CommandText);
        }

        /// <summary>
        /// 以 sql 读出的行替换表中的行，末尾添一个空行。读表时表格不绑定，读完再绑定，表格才显示读出的行。
        /// </summary>
        private void 重读(string sql)
        {
            dataGridView1.DataSource = null;
            // Clear drops the rows but keeps the columns the grid and commands were built from.
            表.Clear();
            读表(表, sql);
            表.Rows.Add(表.NewRow());
            dataGridView1.DataSource = 表;
        }

        private void 查找_Click(object sender, EventArgs e)
        {
            string[] columns = new string[表.Columns.Count];
            for (int i = 0; i < columns.Length; i++)
            {
                columns[i] = 表.Columns[i].ColumnName;
            }
            // An empty or null return_sql leaves 表 as it is.
            findform find = new findform(columns, columns, 表名);
            find.ShowDialog();
            if (!string.IsNullOrEmpty(find.return_sql))
            {
                重读(find.return_sql);
            }
        }
    }
}
