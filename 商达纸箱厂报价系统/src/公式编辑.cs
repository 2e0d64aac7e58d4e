/*
 * Loads every formula once into 公式表 and lists their names in comboBox1 in the same order, so a
 * combo index doubles as a row index. Picking a name copies its expression into textBox1. The
 * calculate button evaluates it with the three dimension boxes. The save button writes the text to
 * the database by 编号 and then into the cached row. The static 计算 is also what the customer quote
 * window uses to get the area.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Windows.Forms;

namespace 商达纸箱厂报价系统
{
    /// <summary>
    /// 公式编辑：选取公式、修改其表达式，并以长、宽、高（毫米）试算出平方米。
    /// </summary>
    public partial class 公式编辑 : WeifenLuo.WinFormsUI.Docking.DockContent
    {
        private readonly DataTable 公式表 = new DataTable();
        private readonly VELTETO.Component1 com1 = new VELTETO.Component1();

        public 公式编辑()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 把公式中的长、宽、高换成数值后求值。
        /// </summary>
        public static double 计算(string 公式, double 长, double 宽, double 高)
        {
            // Each dimension goes in as a bracketed invariant-culture literal. For example, 长 =
            // 300 and 宽 = 250 turn 长*宽 into (300.0)*(250.0), whatever the user's decimal
            // separator, and the brackets keep a negative value from joining a neighbouring
            // operator.
            string expression = 公式.Replace("长", 数(长)).Replace("宽", 数(宽)).Replace("高", 数(高));
            // DataTable.Compute does the arithmetic. A malformed expression or a non-numeric
            // result throws, and both callers catch that.
            return Convert.ToDouble(new DataTable().Compute(expression, ""));
        }

        private static string 数(double value)
        {
            return "(" + value.ToString("0.0##############", CultureInfo.InvariantCulture) + ")";
        }

        private void 公式编辑_Load(object sender, EventArgs e)
        {
            new SqlDataAdapter("SELECT 编号, 名称, 公式 FROM 公式", com1.sqlConnection1).Fill(公式表);
            foreach (DataRow row in 公式表.Rows)
            {
                comboBox1.Items.Add(Convert.ToString(row["名称"]));
            }
        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Works only because the items were added in 公式表 row order.
            textBox1.Text = Convert.ToString(公式表.Rows[comboBox1.SelectedIndex]["公式"]);
        }

        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                label7.Text = 计算(textBox1.Text, double.Parse(textBox2.Text), double.Parse(textBox3.Text), double.Parse(textBox4.Text)).ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show("无法计算：" + ex.Message, "公式编辑");
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            if (comboBox1.SelectedIndex < 0)
            {
                MessageBox.Show("请选择公式！", "公式编辑");
                return;
            }
            DataRow row = 公式表.Rows[comboBox1.SelectedIndex];
            try
            {
                com1.sqlConnection1.Open();
                SqlCommand comm = new SqlCommand("UPDATE 公式 SET 公式 = @formula WHERE 编号 = @id", com1.sqlConnection1);
                comm.Parameters.AddWithValue("@formula", textBox1.Text);
                comm.Parameters.AddWithValue("@id", row["编号"]);
                comm.ExecuteNonQuery();
                // The cached row is changed only after ExecuteNonQuery returns, so a failed update
                // leaves the old text for the next selection.
                row["公式"] = textBox1.Text;
            }
            finally
            {
                com1.sqlConnection1.Close();
            }
        }
    }
}
