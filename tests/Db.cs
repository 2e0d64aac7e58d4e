using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Tests
{
    /// <summary>Reaches the SQL Server stand-in that test.sh starts, and closes the message boxes that a job shows.</summary>
    static class Db
    {
        public static object Run(string sql, params object[] values)
        {
            using (SqlConnection c = new SqlConnection(ConfigurationManager.ConnectionStrings["VELTETO"].ConnectionString))
            using (SqlCommand cmd = new SqlCommand(sql, c))
            {
                for (int i = 0; i < values.Length; i++) cmd.Parameters.AddWithValue("@p" + i, values[i]);
                c.Open();
                return cmd.ExecuteScalar();
            }
        }

        /// <summary>Runs the job; each window titled so that it opens is answered (closed unless told otherwise), and its title and message kept in order.</summary>
        public static List<string> Closing(Action job, string title, Action<Form> answer = null)
        {
            List<string> seen = new List<string>();
            List<Form> before = Application.OpenForms.OfType<Form>().ToList();
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms.OfType<Form>().ToList())
                    if (f.Text == title && f.Visible && !before.Contains(f))
                    {
                        FieldInfo message = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                        seen.Add(f.Text + ":" + (message == null ? "" : message.GetValue(f)));
                        before.Add(f);
                        (answer ?? (x => x.Close()))(f);
                    }
            };
            timer.Start();
            try { job(); } finally { timer.Dispose(); }
            return seen;
        }

    }
}
