using System;
using System.Data.SqlClient;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace BelvaVia.Tests
{
    /// <summary>
    /// A school set up once per run the way the README walks a new user through it, on the SQL
    /// Server stand-in that tests/run.sh starts: the settings saved in frmPass, the three databases
    /// created, the tables, the db/*.sql scripts, a school year, then a sign-in.
    /// </summary>
    public static class School
    {
        public const string sServer = "Data Source=(local);User ID=sa;Password=sa";
        /// <summary>Each test class gets a school of its own: its own year, shared and teachers databases.</summary>
        static int iSchool;
        static string sClass;
        public static string sYear { get { return "DBALRITEC" + iSchool; } }
        public static string sShared { get { return "DBSHARED" + iSchool; } }
        public static string sTeachers { get { return "DBTEACHERS" + iSchool; } }
        public static string sConStr { get { return sServer + ";Initial Catalog=" + sYear; } }
        public const string sUser = "admin", sPassword = "admin";
        public static readonly string sIni = Path.Combine(Path.GetTempPath(), "BelvaVia.tests.ini");

        /// <summary>frmPass as Program.Main opens it, reading and writing the tests' settings file; what its Load throws (which ends the program there) is thrown.</summary>
        public static frmPass NewPass()
        {
            frmPass fp = new frmPass();
            typeof(frmPass).GetField("sFName00_ini", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(fp, sIni);
            Exception exLoad = null;
            System.Threading.ThreadExceptionEventHandler h = (s, e) => exLoad = e.Exception;
            Application.ThreadException += h;
            fp.Show();
            Ui.Pump();
            Application.ThreadException -= h;
            if (exLoad != null) throw exLoad;
            return fp;
        }

        public static void Set(object pForm, string psField, string psText)
        {
            Ui.Get<Control>(pForm, psField).Text = psText;
        }

        /// <summary>Runs a statement on the school's year database with "@name", value pairs; its first value, if any.</summary>
        public static object Sql(string psSql, params object[] pNameValues)
        {
            using (SqlConnection sqlConn = new SqlConnection(sConStr))
            {
                sqlConn.Open();
                SqlCommand sqlComd = new SqlCommand(psSql, sqlConn);
                for (int i = 0; i < pNameValues.Length; i += 2) sqlComd.Parameters.AddWithValue((string)pNameValues[i], pNameValues[i + 1]);
                return sqlComd.ExecuteScalar();
            }
        }

        /// <summary>Runs a db/*.sql script on a database, statement by statement.</summary>
        public static void Script(string psDB, string psFile)
        {
            using (SqlConnection sqlConn = new SqlConnection(sServer + ";Initial Catalog=" + psDB))
            {
                sqlConn.Open();
                foreach (string sBatch in Regex.Split(File.ReadAllText(Path.Combine(Path.GetDirectoryName(typeof(School).Assembly.Location), "db", psFile)), @";\s*$|^\s*GO\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase))
                {
                    if (sBatch.Trim().Length == 0) continue;
                    new SqlCommand(sBatch, sqlConn).ExecuteNonQuery();
                }
            }
        }

        /// <summary>The school (serial psLSN) set up and signed in; every test that needs data starts here.</summary>
        public static void Ready(string psLSN = "1010")
        {
            Type tClass = null;
            foreach (System.Diagnostics.StackFrame sf in new System.Diagnostics.StackTrace().GetFrames())
            {
                Type t = sf.GetMethod().DeclaringType;
                while (t != null && t.DeclaringType != null) t = t.DeclaringType;
                if (t != null && t != typeof(School) && t.Namespace == "BelvaVia.Tests") { tClass = t; break; }
            }
            if (tClass != null && tClass.FullName + psLSN == sClass) return;
            sClass = null;
            iSchool++;
            Ui.Run(() =>
            {
                File.Delete(sIni);
                frmPass fp = NewPass();
                Set(fp, "txtLSN01", psLSN);
                Set(fp, "txtConStr01", sConStr);
                Set(fp, "txtDB_Shared01", sShared);
                Set(fp, "txtDB_Teachers01", sTeachers);
                Set(fp, "txtBANBDS01", "4");
                Set(fp, "txtSchoolName01", "مدرسة التجربة");
                Set(fp, "txtSchoolNumber01", "123");
                Ui.Click(fp, "butSave01");
                fp.Close();

                fp = NewPass();
                Ui.Click(fp, "butCreateDB01");
                Set(fp, "txtConStr02", sServer);
                Set(fp, "txtDBName02", sYear);
                Ui.Click(fp, "butCreate02");
                Set(fp, "txtDBSHARED02", sShared);
                Ui.Click(fp, "butCreateDBSHARED02");
                Set(fp, "txtDBTEACHERS02", sTeachers);
                Ui.Click(fp, "butCreateDBTEACHERS02");
                // A failed login is remembered by the connection pool for a while (Load tried the year
                // database before it existed); a user takes longer than that to get here.
                SqlConnection.ClearAllPools();
                Script(sShared, "shared.sql");
                Script(sTeachers, "teachers.sql");

                Ui.Get<TabControl>(fp, "tbc").SelectedTab = Ui.Get<TabPage>(fp, "tbc03");
                Ui.Pump();
                Ui.Get<CheckBox>(fp, "chkCreateTables03").Checked = true;
                Ui.Click(fp, "butOK03");
                Script(sYear, "year.sql");

                Ui.Get<TabControl>(fp, "tbc").SelectedTab = Ui.Get<TabPage>(fp, "tbc03");
                Ui.Get<CheckBox>(fp, "chkCreateTables03").Checked = false;
                Ui.Get<CheckBox>(fp, "chkOpenYear03").Checked = true;
                Set(fp, "txtYYYY03", "2025");
                CheckedListBox chk = Ui.Get<CheckedListBox>(fp, "chklstAANUMBs03");
                for (int i = 0; i < chk.Items.Count; i++) chk.SetItemChecked(i, true);
                Ui.Click(fp, "butOK03");
                fp.Close();

                SignIn(sUser, sPassword);
            });
            sClass = tClass == null ? "" : tClass.FullName + psLSN;
        }

        /// <summary>Signs in through a new frmPass (to the programme psProgramme, a radio button's name, and the year psBANUMB, if given; else the newest year); true when it closes with OK.</summary>
        public static bool SignIn(string psUser, string psPassword, string psProgramme = null, string psBANUMB = null)
        {
            frmPass fp = NewPass();
            if (psBANUMB != null) Ui.Get<ComboBox>(fp, "combBANUMBs00").SelectedValue = psBANUMB;
            if (psProgramme != null) Ui.Get<RadioButton>(fp, psProgramme).Checked = true;
            Ui.Get<cs_UserControls.TextPasswordEx>(fp, "PassExBBUSER00").text = psUser;
            Ui.Get<cs_UserControls.TextPasswordEx>(fp, "PassExBBPASW00").text = psPassword;
            Ui.Click(fp, "butLogin");
            bool bOK = fp.DialogResult == DialogResult.OK;
            fp.Close();
            return bOK;
        }
    }
}
