/*
 * The login dialog checks the trimmed user name and the untrimmed password with a parameterized
 * count query on bas_user. Any count above zero sets DialogResult.OK and closes the form. A wrong
 * pair or a SqlException keeps the dialog open with a message.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace SD.Common
{
    /// <summary>
    /// 登录窗口：用户与密码在 bas_user 中相符时以 DialogResult.OK 关闭。
    /// </summary>
    public partial class LoginForm6 : Form
    {
        public LoginForm6()
        {
            InitializeComponent();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // A blank or whitespace-only user name stops here before any database work.
            if (textBox1.Text.Trim() == "")
            {
                MessageBox.Show("请输入用户！", "系统提示");
                textBox1.Focus();
                return;
            }
            VELTETO.Component1 com1 = new VELTETO.Component1();
            try
            {
                com1.sqlConnection1.Open();
                SqlCommand comm = new SqlCommand("select count(*) from bas_user where user_id = @userid and user_pwd = @pwd", com1.sqlConnection1);
                comm.Parameters.AddWithValue("@userid", textBox1.Text.Trim());
                comm.Parameters.AddWithValue("@pwd", textBox2.Text);
                if (Convert.ToInt32(comm.ExecuteScalar()) > 0)
                {
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
                else
                {
                    MessageBox.Show("用户或密码错误！", "系统提示");
                }
            }
            catch (SqlException e2)
            {
                MessageBox.Show(e2.Message, "异常信息");
            }
            finally
            {
                // The finally block closes the connection on every path, including after a failed
                // Open.
                com1.sqlConnection1.Close();
            }
        }
    }
}
