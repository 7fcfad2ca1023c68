/*
 * xUnit tests that drive the program's Windows Forms screens (the sign-in form, the main window's
 * menu, the class groups, new-year and student screens) and check the static fields of cls_Static
 * and rows in the database. Each test first calls School.Ready, with "2060" where its name speaks
 * of a two-programme school, then does its screen work inside Ui.Run. Item, Menu and TickSection
 * are helpers that find menu items, open screens and tick a section. Tests share cls_Static, so
 * each SignIn replaces the user and programme left by the one before.
 */
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BelvaVia.Tests
{
    public class frmPassTests
    {
        /// <summary>The item named psName of mdiMain's menu, at any depth.</summary>
        public static ToolStripMenuItem Item(mdiMain pfm, string psName)
        {
            // The list grows while it is walked: each menu item's drop-down items are appended
            // behind it, so one loop reaches every depth in breadth order and the first name match
            // wins.
            System.Collections.Generic.List<ToolStripItem> l = new System.Collections.Generic.List<ToolStripItem>();
            foreach (ToolStripItem mi in Ui.Get<MenuStrip>(pfm, "msMain").Items) l.Add(mi);
            for (int i = 0; i < l.Count; i++)
            {
                // The match is cast, so psName must name a ToolStripMenuItem, not another kind of
                // strip item.
                if (l[i].Name == psName) return (ToolStripMenuItem)l[i];
                if (l[i] is ToolStripMenuItem) foreach (ToolStripItem mi in ((ToolStripMenuItem)l[i]).DropDownItems) l.Add(mi);
            }
            // Reached only when no item at any depth has the name.
            throw new System.Exception("no menu item " + psName);
        }

        /// <summary>The screen that mdiMain's menu item psName opens, in a new main window.</summary>
        public static Form Menu(string psName)
        {
            // Every call builds a new main window, and the screen returned is its first MDI child,
            // so the click must open one.
            mdiMain fm = new mdiMain();
            fm.Show();
            Item(fm, psName).PerformClick();
            Ui.Pump();
            return fm.MdiChildren[0];
        }

        /// <summary>File > New school year of pfm: the dialog's OK is clicked once it shows; the program then ends.</summary>
        public static void NewYear(mdiMain pfm)
        {
            // The timer is started before the click so its ticks, every 50 ms, can find the dialog
            // while it is open; it stops at the first tick where Ui.Open returns a form, and
            // clicks OK only once.
            Timer tmr = new Timer { Interval = 50 };
            tmr.Tick += (s, e) => { Form f = Ui.Open("frmNewYear"); if (f != null) { tmr.Stop(); Ui.Click(f, "btn_OK"); } };
            tmr.Start();
            Item(pfm, "MMFileNewYear").PerformClick();
        }

        [Fact]
        public void Settings_saved_in_setup_are_read_back_at_the_next_start()
        {
            School.Ready();
            Ui.Run(() =>
            {
                frmPass fp = School.NewPass();
                // The sign-in form must show the same connection strings that School holds.
                Assert.Equal(School.sConStr, Ui.Get<TextBox>(fp, "txtConStr01").Text);
                Assert.Equal(School.sShared, Ui.Get<TextBox>(fp, "txtDB_Shared01").Text);
                Assert.Equal("مدرسة التجربة", cls_Static.sSchool_Name);
                Assert.Equal(1010, cls_Static.iSN);
                Assert.Equal("2025-2026", Ui.Get<ComboBox>(fp, "combBANUMBs00").Text);
                fp.Close();
            });
        }

        [Fact]
        public void Sign_in_sets_the_year_and_user_and_a_wrong_password_is_refused()
        {
            School.Ready();
            Ui.Run(() =>
            {
                // Cleared first, so the check below sees only the message raised by the wrong
                // password.
                Ui.Messages.Clear();
                Assert.False(School.SignIn(School.sUser, "wrong"));
                Assert.Contains("Wrong User name or password", Ui.Messages);
                Assert.True(School.SignIn(School.sUser, School.sPassword));
                Assert.Equal("0000000001", cls_Static.sBANUMB);
                Assert.Equal("2025-2026", cls_Static.sSchool_Year);
                Assert.Equal(School.sUser, cls_Static.sBBUSER);
                Assert.Equal("Y", cls_Static.sBBADMI);
                // the per-user settings saved at sign-in keep no password
                System.Configuration.ApplicationSettingsBase set = (System.Configuration.ApplicationSettingsBase)typeof(frmPass).Assembly.GetType("BelvaVia.Properties.Settings").GetProperty("Default").GetValue(null);
                Assert.NotEqual(School.sPassword, set["passUser"]);
            });
        }

        [Fact]
        public void Main_window_opens_a_screen_once_and_a_user_keeps_only_his_menu_rights()
        {
            School.Ready();
            Ui.Run(() =>
            {
                mdiMain fm = new mdiMain();
                fm.Show();
                ToolStripItem mi = Item(fm, "MMMarksLawayeh");
                mi.PerformClick();
                // The second click must not add a second copy of the screen, as Assert.Single
                // checks.
                mi.PerformClick();
                Ui.Pump();
                Assert.Single(fm.MdiChildren);
                Assert.Equal("frmLawayeh", fm.MdiChildren[0].Name);
                fm.Close();

                using (SqlConnection sqlConn = new SqlConnection(School.sConStr))
                {
                    sqlConn.Open();
                    // A non-admin user "clerk" is added with the password passed through
                    // cls_Static.sEncrypt, plus two rows naming the menu items granted to that
                    // user number.
                    SqlCommand sqlComd = new SqlCommand("INSERT INTO CSBBPT (BBNUMB,BBUSER,BBPASW,BBADMI,BBNACT,BBBYCC) VALUES('0000000090','clerk',@P,'','','Y')", sqlConn);
                    sqlComd.Parameters.AddWithValue("@P", cls_Static.sEncrypt("1234"));
                    sqlComd.ExecuteNonQuery();
                    new SqlCommand("INSERT INTO CSBPPT (BPBBNB,BPINDX,BPNAME) VALUES('0000000090','00001','MMMarks')", sqlConn).ExecuteNonQuery();
                    new SqlCommand("INSERT INTO CSBPPT (BPBBNB,BPINDX,BPNAME) VALUES('0000000090','00002','MMMarksLawayeh')", sqlConn).ExecuteNonQuery();
                }
                Assert.True(School.SignIn("clerk", "1234"));
                fm = new mdiMain();
                // Only the granted items are enabled; MMFileExit stays enabled though no row names
                // it.
                Assert.True(Item(fm, "MMMarksLawayeh").Enabled);
                Assert.False(Item(fm, "MMMarksLivret").Enabled);
                Assert.False(Item(fm, "MMStudents").Enabled);
                Assert.True(Item(fm, "MMFileExit").Enabled);
                fm.Close();
                // Signing back in as the main user leaves cls_Static as the following tests expect
                // it.
                Assert.True(School.SignIn(School.sUser, School.sPassword));
            });
        }

        [Fact]
        public void A_two_programme_school_starts_on_the_sign_in_with_the_programme_choice_and_signs_in_to_either()
        {
            School.Ready("2060");
            Ui.Run(() =>
            {
                frmPass fp = School.NewPass();
                // With two programmes the sign-in form opens on tab tbc00 with the programme group
                // shown.
                Assert.Equal("tbc00", Ui.Get<TabControl>(fp, "tbc").SelectedTab.Name);
                Assert.True(Ui.Get<GroupBox>(fp, "grpCANUMBs00").Visible);
                fp.Close();
                // The third argument names the programme's radio button: _2 gives sCACODE "EN" and
                // _1 gives an empty code.
                Assert.True(School.SignIn(School.sUser, School.sPassword, "rbCANUMB00_2"));
                Assert.Equal("EN", cls_Static.sCACODE);
                Assert.True(School.SignIn(School.sUser, School.sPassword, "rbCANUMB00_1"));
                Assert.Equal("", cls_Static.sCACODE);
            });
        }

        /// <summary>frmClasGroups: the first section of the list chklst09 ticked and saved for the signed-in programme.</summary>
        static void TickSection()
        {
            frmClasGroups fc = new frmClasGroups();
            fc.Show();
            Ui.Pump();
            // Item 0 must exist in chklst09; its tick is saved by butSave before the screen
            // closes.
            Ui.Get<CheckedListBox>(fc, "chklst09").SetItemChecked(0, true);
            Ui.Click(fc, "butSave");
            fc.Close();
        }

        [Fact]
        public void The_next_year_of_a_two_programme_school_keeps_the_French_sections()
        {
            School.Ready("2060");
            Ui.Run(() =>
            {
                // Closing every window first keeps screens from earlier tests out of this one.
                Ui.CloseAll();
                Assert.True(School.SignIn(School.sUser, School.sPassword, "rbCANUMB00_1"));
                TickSection();
                frmNewYear fn = new frmNewYear();
                fn.Show();
                Ui.Pump();
                Ui.Click(fn, "btn_OK");
                Assert.Equal(DialogResult.OK, fn.DialogResult);
                fn.Close();

                // Signing in again picks up the new year, which must equal the value frmNewYear
                // computed in sBAYEA1_New.
                Assert.True(School.SignIn(School.sUser, School.sPassword, "rbCANUMB00_1"));
                Assert.Equal(fn.sBAYEA1_New, cls_Static.sBAYEA1);
                frmClasGroups fc = new frmClasGroups();
                fc.Show();
                Ui.Pump();
                // The tick saved before the new year must still be there for the new year.
                Assert.True(Ui.Get<CheckedListBox>(fc, "chklst09").GetItemChecked(0));
                fc.Close();
            });
        }

        [Fact]
        public void A_pupil_of_the_French_programme_saved_in_the_student_record_keeps_its_code_and_is_listed()
        {
            School.Ready("2060");
            Ui.Run(() =>
            {
                Ui.CloseAll();
                Form f = null;
                // signed in to either programme, a pupil of 07 ا saved as French: moved there with the switch, then a new one
                foreach (string sProgramme in new[] { "rbCANUMB00_2", "rbCANUMB00_1" })
                {
                    Assert.True(School.SignIn(School.sUser, School.sPassword, sProgramme));
                    TickSection();
                    f = Menu("MMStudentsStudents");
                    Ui.Click(f, "butNew00");
                    School.Set(f, "txtADNAME01", sProgramme == "rbCANUMB00_2" ? "ميشال" : "جورج");
                    Ui.Get<ComboBox>(f, "combAANUMBs01").SelectedValue = "07";
                    // Messages are pumped before the section combo is set, so whatever the class
                    // change triggers has run first.
                    Ui.Pump();
                    Ui.Get<ComboBox>(f, "combABNUMBs01").SelectedValue = "00";
                    Ui.Get<cs_UserControls.switchButtonEx>(f, "sbADCACD01").Checked = false;
                    Ui.Click(f, "butSave");
                    if (sProgramme == "rbCANUMB00_2") Ui.CloseAll();
                }
                DataGridView dgv = Ui.Get<DataGridView>(f, "DGV00");
                // The grid lists both pupils, whichever programme saved them; names are sorted
                // before comparing.
                Assert.Equal(new[] { "جورج", "ميشال" }, dgv.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value.ToString()).OrderBy(n => n));
                // an existing French pupil opened and saved again
                School.Set(f, "SearchExADNAME00", "جورج");
                // After the search filter, the first row is made current so butUpd00 opens that
                // pupil.
                dgv.CurrentCell = dgv.Rows[0].Cells[0];
                Ui.Click(f, "butUpd00");
                Assert.Equal("2", Ui.Get<Control>(f, "txtExCnt01").Text);
                School.Set(f, "txtExADADDR01", "شارع الحمرا");
                Ui.Click(f, "butSave");
                // Each name is looked up with School.Sql as a parameter, and both stored codes
                // must be empty.
                Assert.Equal(new object[] { "", "" }, new[] { "جورج", "ميشال" }.Select(n => School.Sql("SELECT RTRIM(ADCACD) FROM CSADPT WHERE ADNAME=@N", "@N", n)));
                Ui.CloseAll();
            });
        }
    }
}
