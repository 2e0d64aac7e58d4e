/*
 * Both form types in VeltetoTests.Forms load their permissions from bas_userright. Each test seeds
 * a row, opens a form with a user id and a form Name, and reads nine public bool fields back by
 * reflection. A row counts only when both the user id and the form's Name match, so both are set
 * before Show raises Load.
 */
using System;
using System.Configuration;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    /// <summary>standform4 与 standform6 的 Load 经 Component1 读 bas_userright。</summary>
    public class RightsTests
    {
        public static readonly object[][] Forms = VeltetoTests.Forms;

        static bool[] Rights(Form f)
        {
            string[] names = { "run_right", "add_right", "modify_right", "delete_right", "print_right", "check_right", "find_right", "fbrowse_right", "flag" };
            // Result index k is the field names[k], so index 8 is flag.
            return Array.ConvertAll(names, n => (bool)f.GetType().GetField(n).GetValue(f));
        }

        static Form Open(Type t, string user, string name)
        {
            Form f = (Form)Activator.CreateInstance(t);
            f.Name = name;
            t.GetField("_userid").SetValue(f, user);
            f.Show();
            return f;
        }

        [Theory, MemberData(nameof(Forms))]
        public void RowSetsRightsInLoadOrder(Type t)
        {
            // The eight 0/1 columns after user and form name map in order to run_right through
            // fbrowse_right, so 1,0,1 gives run true, add false and modify true. flag is true
            // because a row matched.
            Db.Run("INSERT INTO bas_userright VALUES (@p0, @p1, 1, 0, 1, 1, 0, 0, 1, 0)", "u1", t.Name);
            using (Form f = Open(t, "u1", t.Name))
                Assert.Equal(new[] { true, false, true, true, false, false, true, false, true }, Rights(f));
        }

        [Theory, MemberData(nameof(Forms))]
        public void NoRowLeavesRightsOff(Type t)
        {
            // The only row is for form "other", so nothing matches this form's Name and all nine
            // values stay false, flag included.
            Db.Run("INSERT INTO bas_userright VALUES (@p0, @p1, 1, 1, 1, 1, 1, 1, 1, 1)", "u2", "other");
            using (Form f = Open(t, "u2", t.Name))
                Assert.Equal(new bool[9], Rights(f));
        }

        [Theory, MemberData(nameof(Forms))]
        public void ServerDownShowsErrorAndClearsFlag(Type t)
        {
            ConnectionStringSettings cs = ConfigurationManager.ConnectionStrings["VELTETO"];
            FieldInfo readOnly = typeof(ConfigurationElement).GetField("readOnly", BindingFlags.NonPublic | BindingFlags.Instance);
            string saved = cs.ConnectionString;
            // Settings loaded from config are read-only, so the private readOnly flag is cleared
            // before the assignment. The finally block puts the saved string back for the other
            // tests.
            readOnly.SetValue(cs, false);
            cs.ConnectionString = saved.Replace("14330", "14339");
            try
            {
                Form f = null;
                var shown = Db.Closing(() => f = Open(t, "u1", t.Name), "异常信息");
                Assert.Single(shown);
                Assert.Contains("SqlException", shown[0]);
                // Index 8 is flag, which is false after the failed load.
                Assert.False(Rights(f)[8]);
                f.Dispose();
            }
            finally { cs.ConnectionString = saved; }
        }
    }
}
