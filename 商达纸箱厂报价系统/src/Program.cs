/*
 * Shows a login dialog modally and runs the main window only when it returns OK; an exception from
 * either step ends the program after a message box shows its text.
 */
using System;
using System.Windows.Forms;
using SD.Common;
namespace 商达纸箱厂报价系统
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.SetCompatibleTextRenderingDefault(false);
            try
            {
                LoginForm6 logform = new LoginForm6();
                DialogResult result = logform.ShowDialog();
                // Any other dialog result exits Main without opening the main window.
                if (result == DialogResult.OK)
                {
                    
                    Application.Run(new wmain());

                }
            }
            catch (Exception errr)
            {
                MessageBox.Show(errr.Message);
            }
        }
    }
}
