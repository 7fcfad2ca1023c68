/*
 * Drives the program's setup screens through their own controls, the way a user would, and then
 * checks the results by querying the database directly. Small helpers open forms, click checkbox
 * cells, type into grid cells and find rows by a column's value. Other helpers prepare a grade
 * with sections and subjects, so later steps and later tests can build on that data. Tests share
 * the database, the static bGrade09 flag and cls_Static settings, so a test that changes the
 * signed-in user or the programme code puts it back in a finally block. Each test calls
 * School.Ready and then runs its screen work inside Ui.Run.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace BelvaVia.Tests
{
    /// <summary>
    /// The setup screens: users and their rights, marks-entry locks, subjects, subjects per grade,
    /// card and statistics groups, class sections, teachers, the next school year, students per grade.
    /// </summary>
    public class SetupTests
    {
        // ---- helpers: the database, and a user's clicks and typing in a grid

        static string Q(string psSQL)
        {
            // Opens a new connection for every call and returns the first column of the first row.
            // Callers also send INSERT and DELETE statements through it and ignore the result.
            using (SqlConnection sqlConn = new SqlConnection(School.sConStr))
            {
                sqlConn.Open();
                object o = new SqlCommand(psSQL, sqlConn).ExecuteScalar();
                // A missing row and a DBNull value both give null, while a blank CHAR value gives
                // "" after Trim. This is why tests use Assert.Null for "no row" and
                // Assert.Equal("", …) for "row with a blank value". A COUNT(*) of 2 comes back as
                // "2".
                return o == null || o is DBNull ? null : o.ToString().Trim();
            }
        }

        /// <summary>
        /// Takes a constructor lambda so any form type can be built. The form is shown modelessly
        /// and Ui.Pump runs before the caller touches it.
        /// </summary>
        static T Open<T>(Func<T> pNew) where T : Form
        {
            T frm = pNew();
            frm.Show();
            Ui.Pump();
            return frm;
        }

        /// <summary>A click on a checkbox cell.</summary>
        internal static void Tick(DataGridView pDGV, int piRow, int piCol)
        {
            // CurrentCell is set first so that handlers reading the current cell see the clicked
            // one. The cell's non-public OnContentClick is then invoked through reflection, and
            // Invoke dispatches to the cell type's override. The event args take the column first
            // and the row second.
            pDGV.CurrentCell = pDGV.Rows[piRow].Cells[piCol];
            typeof(DataGridViewCell).GetMethod("OnContentClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(pDGV.Rows[piRow].Cells[piCol], new object[] { new DataGridViewCellEventArgs(piCol, piRow) });
            // Pumps so that whatever the click handlers started has finished before the test reads
            // the grid.
            Ui.Pump();
        }

        /// <summary>Typing (or choosing, in a combo cell) a value into a cell.</summary>
        static void Edit(DataGridView pDGV, int piRow, int piCol, string psText)
        {
            pDGV.CurrentCell = pDGV.Rows[piRow].Cells[piCol];
            // BeginEdit(true) fails the assertion if the cell is read-only or the grid refuses to
            // edit. The test then stops at this edit instead of failing later on a wrong value.
            Assert.True(pDGV.BeginEdit(true));
            // For combo cells the text becomes SelectedItem, so it only takes effect when an item
            // equal to psText exists. Text cells get the text directly.
            if (pDGV.EditingControl is ComboBox) ((ComboBox)pDGV.EditingControl).SelectedItem = psText;
            else pDGV.EditingControl.Text = psText;
            // EndEdit commits the value to the cell, which fires the grid's value-changed handlers
            // before the pump.
            pDGV.EndEdit();
            Ui.Pump();
        }

        /// <summary>
        /// Linear scan that returns the first row whose trimmed cell text equals psValue, or -1 if
        /// none matches. Convert.ToString turns a null value into "", so empty cells never match a
        /// non-empty value. Callers that index Rows with a -1 result throw there.
        /// </summary>
        static int Row(DataGridView pDGV, int piCol, string psValue)
        {
            for (int i = 0; i < pDGV.Rows.Count; i++)
                if (Convert.ToString(pDGV.Rows[i].Cells[piCol].Value).Trim() == psValue) return i;
            return -1;
        }

        /// <summary>The index of the item whose value (F01) is psValue.</summary>
        static int Item(CheckedListBox pChk, string psValue)
        {
            // First throws when no item matches, so a subject missing from the list fails the test
            // at this point. The items must be DataRowView rows with an F01 column.
            return Enumerable.Range(0, pChk.Items.Count).First(i => ((DataRowView)pChk.Items[i])["F01"].ToString().Trim() == psValue);
        }

        static void Choose(ComboBox pComb, string psValue)
        {
            // SelectedValue matches the combo's value member, not its display text. The pump lets
            // any reload the selection triggers finish before the grid is read.
            pComb.SelectedValue = psValue;
            Ui.Pump();
        }

        /// <summary>Gives grade psGrade its first piCount sections in frmClasGroups.</summary>
        static void Sections(string psGrade, int piCount)
        {
            // The grade's index picks the stage radio button: 0–2 preschool, 3–8 primary, 9–11
            // secondary and the rest HS. For example, index 5 selects rb00_Pri and the list
            // chklst05. The stage is chosen before the list is touched.
            frmClasGroups fc = Open(() => new frmClasGroups());
            int iIndx = cls_Static.iGet_ClasIndx(psGrade);
            Ui.Get<RadioButton>(fc, iIndx < 3 ? "rb00_Pre" : iIndx < 9 ? "rb00_Pri" : iIndx < 12 ? "rb00_Sec" : "rb00_HS").Checked = true;
            // Only item piCount-1 is checked. As the sections test shows, checking a later item
            // also checks the ones before it, so this yields the first piCount sections.
            Ui.Get<CheckedListBox>(fc, "chklst" + iIndx.ToString("00")).SetItemChecked(piCount - 1, true);
            Ui.Click(fc, "butSave");
            fc.Close();
        }

        /// <summary>Gives grade psGrade (with one section) the subjects psAENUMBs, each out of 100, in frmClassCourses.</summary>
        static void Subjects(string psGrade, params string[] psAENUMBs)
        {
            // The grade gets one section first. The subject list is then read from the grid of the
            // grade chosen in the combo.
            Sections(psGrade, 1);
            frmClassCourses fc = Open(() => new frmClassCourses());
            Choose(Ui.Get<ComboBox>(fc, "combAANUMBs00"), psGrade);
            DataGridView dgv = Ui.Get<DataGridView>(fc, "DGV00");
            foreach (string sAENUMB in psAENUMBs)
            {
                // Column 14 holds the subject number. Row returns -1 for an unknown subject, and
                // the next line then throws.
                int iRow = Row(dgv, 14, sAENUMB);
                // Tick toggles the box, so an already-ticked subject ("T") is left alone rather
                // than being unticked by a second run.
                if (Convert.ToString(dgv.Rows[iRow].Cells[0].Value) != "T") Tick(dgv, iRow, 0);
                Edit(dgv, iRow, 3, "100");
            }
            Ui.Click(fc, "butSave");
            // Yes is registered as the reply to the question the form asks after saving, before
            // Close. The test at 409 does the same.
            Ui.Answer(DialogResult.Yes);
            fc.Close();
        }

        /// <summary>
        /// Set only after Subjects has returned, so a failed setup leaves it false and the next
        /// caller tries again. Being static, it carries across the tests of this class.
        /// </summary>
        static bool bGrade09;

        /// <summary>Grade 09 with subjects 06, 07, 08 and 13, for the tests that only read a grade's subjects.</summary>
        static void Grade09()
        {
            if (bGrade09) return;
            Subjects("09", "0000000006", "0000000007", "0000000008", "0000000013");
            bGrade09 = true;
        }

        /// <summary>Closes every window; one still open (its closing question got OK, not Yes) is disposed.</summary>
        static void CloseAll()
        {
            // Called twice so that windows still open after the first pass get a second close.
            // Forms that still refused to close are then disposed.
            Ui.CloseAll();
            Ui.CloseAll();
            // ToList copies the collection first, because each Dispose removes a form from
            // Application.OpenForms while the loop runs.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Dispose();
            Ui.Pump();
        }

        static frmUsers_V2 NewUser(mdiMain pfm, string psUser, string psPassword)
        {
            // The user form is given the main menu strip, and its menu tree is searched at 178 by
            // menu item names. The new user is left unsaved so callers can set rights before
            // clicking butSave.
            frmUsers_V2 fu = Open(() => new frmUsers_V2(Ui.Get<MenuStrip>(pfm, "msMain")));
            Ui.Click(fu, "butNew00");
            School.Set(fu, "txtBBUSER01", psUser);
            School.Set(fu, "txtBBPASW01", psPassword);
            return fu;
        }

        /// <summary>Opens the user psUser of the list on the edit page.</summary>
        static frmUsers_V2 EditUser(mdiMain pfm, string psUser)
        {
            // A fresh form is opened, and the user's row in column 0 is made current before
            // butUpd00, so the edit page loads that user. An unknown name gives row -1 and throws.
            frmUsers_V2 fu = Open(() => new frmUsers_V2(Ui.Get<MenuStrip>(pfm, "msMain")));
            DataGridView dgv = Ui.Get<DataGridView>(fu, "DGV00");
            dgv.CurrentCell = dgv.Rows[Row(dgv, 0, psUser)].Cells[0];
            Ui.Click(fu, "butUpd00");
            return fu;
        }

        /// <summary>Runs pWork signed in to the English programme, whose grades get subjects from no other test.</summary>
        static void English(Action pWork)
        {
            // Saves the programme code and restores it in finally, so a failing test does not
            // leave the tests after it in the "EN" programme.
            string sCACODE = cls_Static.sCACODE;
            cls_Static.sCACODE = "EN";
            try { pWork(); }
            finally { cls_Static.sCACODE = sCACODE; }
        }

        static mdiMain Main()
        {
            return Open(() => new mdiMain());
        }

        static void Admin()
        {
            // Closes everything first so no screen of the other user stays open, then signs back
            // in with School's administrator account. Tests that sign in as someone else call this
            // in finally.
            CloseAll();
            Assert.True(School.SignIn(School.sUser, School.sPassword));
        }

        // ---- users

        [Fact]
        public void A_new_user_signs_in_and_the_main_menu_keeps_only_the_items_granted_to_him()
        {
            School.Ready();
            Ui.Run(() =>
            {
                // Grade 04 gets subject 0000000004 so that the node "04,00" can be granted at 179.
                Subjects("04", "0000000004");
                mdiMain fm = Main();
                // The granted item is the first child of the first top-level menu, other than
                // MMFile, that has children. The whole test grants only this one item.
                ToolStripMenuItem miGranted = Ui.Get<MenuStrip>(fm, "msMain").Items.Cast<ToolStripMenuItem>()
                    .First(mi => mi.Name != "MMFile" && mi.DropDownItems.Count > 0).DropDownItems.OfType<ToolStripMenuItem>().First();
                frmUsers_V2 fu = NewUser(fm, "menus", "m1");
                Ui.Get<RadioButton>(fu, "rbBBBYCC01_Y").Checked = true;
                // The menu tree is searched recursively by the menu item's Name. The class tree is
                // searched only at its top level, for grade 04 section 00.
                Ui.Get<TreeView>(fu, "tvMenus00").Nodes.Find(miGranted.Name, true)[0].Checked = true;
                Ui.Get<TreeView>(fu, "tvAAsABsAEs01").Nodes.Find("04,00", false)[0].Checked = true;
                Ui.Click(fu, "butSave");
                Assert.True(Row(Ui.Get<DataGridView>(fu, "DGV00"), 0, "menus") >= 0);
                // The user's number is read back and then used to check the menu right row in
                // CSBPPT and the subject right row in CSBRPT.
                string sBBNUMB = Q("SELECT BBNUMB FROM CSBBPT WHERE BBUSER='menus'");
                Assert.Equal(miGranted.Name, Q("SELECT BPNAME FROM CSBPPT WHERE BPBBNB='" + sBBNUMB + "' AND BPNAME='" + miGranted.Name + "'"));
                Assert.Equal("0000000004", Q("SELECT BRAENB FROM CSBRPT WHERE BRBBNB='" + sBBNUMB + "' AND BRAANB='04' AND BRAENB='0000000004'"));
                CloseAll();

                try
                {
                    // The new user is signed in inside try, so the administrator is restored by
                    // Admin in finally even if an assertion fails.
                    Assert.True(School.SignIn("menus", "m1"));
                    MenuStrip ms = Ui.Get<MenuStrip>(Main(), "msMain");
                    // The granted item is looked up under its owner menu by name and must be
                    // enabled. At least one top-level item must be disabled, showing the rights
                    // really restrict the menu.
                    Assert.True(((ToolStripMenuItem)ms.Items[miGranted.OwnerItem.Name]).DropDownItems[miGranted.Name].Enabled);
                    Assert.Contains(ms.Items.Cast<ToolStripItem>(), mi => !mi.Enabled);
                }
                finally { Admin(); }
            });
        }

        [Fact]
        public void A_user_with_class_rights_sees_only_his_grades()
        {
            School.Ready();
            Ui.Run(() =>
            {
                // Two grades get a section each, so a right to only one of them can be told apart.
                Sections("KG2", 1);
                Sections("KG3", 1);
                frmUsers_V2 fu = NewUser(Main(), "byclass", "c1");
                CheckedListBox chk = Ui.Get<CheckedListBox>(fu, "chklstAAsABs01");
                // The list is bound to a DataTable, so the index of the row with F01 "KG2,00" is
                // also the item index to check.
                chk.SetItemChecked(((DataTable)chk.DataSource).Rows.IndexOf(((DataTable)chk.DataSource).Select("F01='KG2,00'")[0]), true);
                Ui.Click(fu, "butSave");
                // Reopening the user shows exactly the one checked item. Saving again must keep
                // that right, which the CSBQPT query then confirms.
                fu = EditUser(Main(), "byclass");
                Assert.Equal(new[] { "KG2,00" }, Ui.Get<CheckedListBox>(fu, "chklstAAsABs01").CheckedItems.Cast<DataRowView>().Select(drv => drv["F01"].ToString()).ToArray());
                Ui.Click(fu, "butSave");
                Assert.Equal("KG2", Q("SELECT BQAANB FROM CSBQPT LEFT JOIN CSBBPT ON BQBBNB=BBNUMB WHERE BBUSER='byclass'"));
                CloseAll();

                try
                {
                    Assert.True(School.SignIn("byclass", "c1"));
                    // As the restricted user, the subject screen's grade combo must list only KG2.
                    ComboBox comb = Ui.Get<ComboBox>(Open(() => new frmClassCourses()), "combAANUMBs00");
                    Assert.Equal(new[] { "KG2" }, ((DataTable)comb.DataSource).Rows.Cast<DataRow>().Select(dr => dr["F01"].ToString()).ToArray());
                    // Yes is registered for the question the still-open subject screen asks when
                    // Admin closes all windows.
                    Ui.Answer(DialogResult.Yes);
                }
                finally { Admin(); }
            });
        }

        [Fact]
        public void Editing_a_user_changes_his_password_and_makes_him_administrator()
        {
            School.Ready();
            Ui.Run(() =>
            {
                mdiMain fm = Main();
                Ui.Click(NewUser(fm, "edited", "old"), "butSave");
                frmUsers_V2 fu = EditUser(fm, "edited");
                // The edit page shows the stored password in its box, so it can be checked and
                // then replaced.
                Assert.Equal("old", Ui.Get<TextBox>(fu, "txtBBPASW01").Text);
                School.Set(fu, "txtBBPASW01", "new");
                Ui.Get<CheckBox>(fu, "chkBBADMI01").Checked = true;
                Ui.Click(fu, "butSave");
                CloseAll();

                try
                {
                    // After the change the old password must fail and the new one succeed, and the
                    // signed-in session must carry the administrator flag "Y".
                    Assert.False(School.SignIn("edited", "old"));
                    Assert.True(School.SignIn("edited", "new"));
                    Assert.Equal("Y", cls_Static.sBBADMI);
                }
                finally { Admin(); }
            });
        }

        [Fact]
        public void An_inactive_user_cannot_sign_in()
        {
            School.Ready();
            Ui.Run(() =>
            {
                mdiMain fm = Main();
                Ui.Click(NewUser(fm, "inactive", "i1"), "butSave");
                frmUsers_V2 fu = EditUser(fm, "inactive");
                // Ticking chkBBNACT01 and saving is enough to make a correct password fail at
                // sign-in.
                Ui.Get<CheckBox>(fu, "chkBBNACT01").Checked = true;
                Ui.Click(fu, "butSave");
                CloseAll();

                try { Assert.False(School.SignIn("inactive", "i1")); }
                finally { Admin(); }
            });
        }

        [Fact]
        public void Deleting_a_user_removes_him_from_the_list_and_the_database()
        {
            School.Ready();
            Ui.Run(() =>
            {
                mdiMain fm = Main();
                Ui.Click(NewUser(fm, "deleted", "d1"), "butSave");
                frmUsers_V2 fu = EditUser(fm, "deleted");
                // The delete runs from the edit page of the selected user. The list must lose the
                // row and CSBBPT the record.
                Ui.Click(fu, "butDel");
                Assert.Equal(-1, Row(Ui.Get<DataGridView>(fu, "DGV00"), 0, "deleted"));
                Assert.Null(Q("SELECT BBNUMB FROM CSBBPT WHERE BBUSER='deleted'"));
                CloseAll();
            });
        }

        [Fact]
        public void A_user_name_that_exists_or_is_empty_and_an_empty_password_are_refused()
        {
            School.Ready();
            Ui.Run(() =>
            {
                // The message log is cleared so that the assertion below sees only the three
                // refusals, in the order they were raised.
                Ui.Messages.Clear();
                mdiMain fm = Main();
                // The first save reuses School's own user name. The second uses a name of one
                // space, which counts as empty. The third has a valid name but an empty password.
                frmUsers_V2 fu = NewUser(fm, School.sUser, "x");
                Ui.Click(fu, "butSave");
                School.Set(fu, "txtBBUSER01", " ");
                Ui.Click(fu, "butSave");
                School.Set(fu, "txtBBUSER01", "nopassword");
                School.Set(fu, "txtBBPASW01", "");
                Ui.Click(fu, "butSave");
                Assert.Equal(new[] { "User Name Already Exist", "User Name need to be entered", "Password need to be entered" }, Ui.Messages);
                // The existing user must still appear exactly once, and the name refused for its
                // empty password must not have been stored.
                Assert.Equal("1", Q("SELECT COUNT(*) FROM CSBBPT WHERE BBUSER='" + School.sUser + "'"));
                Assert.Null(Q("SELECT BBNUMB FROM CSBBPT WHERE BBUSER='nopassword'"));
                CloseAll();
            });
        }

        // ---- marks-entry locks

        [Fact]
        public void Marks_entry_locks_are_saved_per_semester_and_period_and_read_back()
        {
            School.Ready();
            Ui.Run(() =>
            {
                frmSetting fs = Open(() => new frmSetting());
                // Ticking the first semester and unticking its second period saves BCD1P1 as "Y"
                // while BCD1P2 and BCSEM2 stay blank. All locks live in the single settings row
                // 0000000001.
                Ui.Get<CheckBox>(fs, "chkBCSEM1_00").Checked = true;
                Ui.Get<CheckBox>(fs, "chkBCD1P2_00").Checked = false;
                Ui.Click(fs, "butExSave");
                Assert.Equal("Y", Q("SELECT BCD1P1 FROM CSBCPT WHERE BCNUMB='0000000001'"));
                Assert.Equal("", Q("SELECT BCD1P2 FROM CSBCPT WHERE BCNUMB='0000000001'"));
                Assert.Equal("", Q("SELECT BCSEM2 FROM CSBCPT WHERE BCNUMB='0000000001'"));

                // A fresh form reads the saved locks back. Then unticking the semester clears
                // BCS1E1 on save.
                fs = Open(() => new frmSetting());
                Assert.True(Ui.Get<CheckBox>(fs, "chkBCS1E1_00").Checked);
                Assert.False(Ui.Get<CheckBox>(fs, "chkBCD1P2_00").Checked);
                Ui.Get<CheckBox>(fs, "chkBCSEM1_00").Checked = false;
                Ui.Click(fs, "butExSave");
                Assert.Equal("", Q("SELECT BCS1E1 FROM CSBCPT WHERE BCNUMB='0000000001'"));
                CloseAll();
            });
        }

        // ---- subjects

        [Fact]
        public void A_subject_is_renamed_dropped_and_taken_again_from_the_shared_list()
        {
            School.Ready();
            Ui.Run(() =>
            {
                frmCourses fc = Open(() => new frmCourses());
                DataGridView dgv = Ui.Get<DataGridView>(fc, "DGV00");
                // Subjects are found by their number in column 7. Column 2 holds the name and
                // column 0 the tick that keeps the subject for the school.
                Edit(dgv, Row(dgv, 7, "0000000015"), 2, "مسرح");
                Tick(dgv, Row(dgv, 7, "0000000014"), 0);
                Ui.Click(fc, "butSave");
                Assert.Equal("مسرح", Q("SELECT AENAME FROM CSAEPT WHERE AEBANB='0000000001' AND AENUMB='0000000015'"));
                Assert.Null(Q("SELECT AENAME FROM CSAEPT WHERE AEBANB='0000000001' AND AENUMB='0000000014'"));

                // After the save, the dropped subject is looked up by column 6, and its tick cell
                // reads "F".
                int iRow = Row(dgv, 6, "0000000014");
                Assert.Equal("F", dgv.Rows[iRow].Cells[0].Value);
                Tick(dgv, iRow, 0);
                Ui.Click(fc, "butSave");
                // Taking the subject again stores the shared list's own name for it, not the name
                // it had been given before.
                Assert.Equal("الموسيقى", Q("SELECT AENAME FROM CSAEPT WHERE AEBANB='0000000001' AND AENUMB='0000000014'"));
                CloseAll();
            });
        }

        [Fact]
        public void A_subject_in_use_by_a_grade_or_without_a_name_is_refused()
        {
            School.Ready();
            Ui.Run(() =>
            {
                // Grade 09 uses subject 0000000013, so unticking it must be refused with "Can not
                // remove".
                Grade09();
                Ui.Messages.Clear();
                frmCourses fc = Open(() => new frmCourses());
                DataGridView dgv = Ui.Get<DataGridView>(fc, "DGV00");
                Tick(dgv, Row(dgv, 7, "0000000013"), 0);
                Ui.Click(fc, "butSave");
                // The refused subject is ticked again so that the second save tests only the blank
                // name.
                Tick(dgv, Row(dgv, 7, "0000000013"), 0);
                Edit(dgv, Row(dgv, 7, "0000000012"), 2, "");
                Ui.Click(fc, "butSave");
                Assert.Equal(new[] { "Can not remove", "Selected Course's Name Cannot be Blank" }, Ui.Messages);
                // Both refused changes leave the database as it was: subject 13 still exists and
                // subject 12 keeps its name.
                Assert.NotNull(Q("SELECT AENAME FROM CSAEPT WHERE AEBANB='0000000001' AND AENUMB='0000000013'"));
                Assert.Equal("التكنولوجيا", Q("SELECT AENAME FROM CSAEPT WHERE AEBANB='0000000001' AND AENUMB='0000000012'"));
                CloseAll();
            });
        }

        // ---- subjects per grade

        [Fact]
        public void A_grade_gets_its_subjects_with_max_marks_order_and_fees()
        {
            School.Ready();
            // Runs in the "EN" programme, which the queries below filter on with AFCACD='EN'.
            Ui.Run(() => English(() =>
            {
                Sections("05", 1);
                frmClassCourses fc = Open(() => new frmClassCourses());
                Choose(Ui.Get<ComboBox>(fc, "combAANUMBs00"), "05");
                DataGridView dgv = Ui.Get<DataGridView>(fc, "DGV00");
                // Subjects are ticked in order. The first gets priority "001" and the second
                // "002", as checked at 401.
                Tick(dgv, Row(dgv, 14, "0000000001"), 0);
                Edit(dgv, Row(dgv, 14, "0000000001"), 3, "60");
                Tick(dgv, Row(dgv, 14, "0000000004"), 0);
                Edit(dgv, Row(dgv, 14, "0000000004"), 3, "40");
                // The total box adds the max marks of the ticked subjects: 60 + 40 = 100.
                Assert.Equal("100", Ui.Get<TextBox>(fc, "txtMarkMax_TTL").Text);
                School.Set(fc, "txtAATREA00", "150000");
                Ui.Click(fc, "butSave");
                Assert.Equal("60", Q("SELECT AFMXMA FROM CSAFPT WHERE AFBANB='0000000001' AND AFCACD='EN' AND AFAANB='05' AND AFAENB='0000000001'"));
                Assert.Equal("002", Q("SELECT AFPRIO FROM CSAFPT WHERE AFBANB='0000000001' AND AFCACD='EN' AND AFAANB='05' AND AFAENB='0000000004'"));
                Assert.Equal("150000", Q("SELECT AATREA FROM CSAAPT WHERE AABANB='0000000001' AND AANUMB='05'"));

                // Making subject 4 current and moving it up saves it with priority "001", and the
                // grid then shows it in row 0.
                dgv.CurrentCell = dgv.Rows[Row(dgv, 14, "0000000004")].Cells[2];
                Ui.Click(fc, "btnMoveUP00");
                Ui.Click(fc, "butSave");
                Assert.Equal("001", Q("SELECT AFPRIO FROM CSAFPT WHERE AFBANB='0000000001' AND AFCACD='EN' AND AFAANB='05' AND AFAENB='0000000004'"));
                Assert.Equal("0000000004", Convert.ToString(dgv.Rows[0].Cells[14].Value));
                Ui.Answer(DialogResult.Yes);
                CloseAll();
            }));
        }

        [Fact]
        public void A_subject_of_a_grade_gets_named_domains()
        {
            School.Ready();
            Ui.Run(() =>
            {
                Subjects("06", "0000000005");
                frmClassCourses fc = Open(() => new frmClassCourses());
                Choose(Ui.Get<ComboBox>(fc, "combAANUMBs00"), "06");
                DataGridView dgv = Ui.Get<DataGridView>(fc, "DGV00");
                // Column 4 sets the number of domains of the subject, saved as AFDSNU.
                Edit(dgv, Row(dgv, 14, "0000000005"), 4, "2");
                Ui.Click(fc, "butSave");
                Assert.Equal("2", Q("SELECT AFDSNU FROM CSAFPT WHERE AFBANB='0000000001' AND AFAANB='06' AND AFAENB='0000000005'"));

                // The domains grid shows one row per domain, two here. The name typed in its
                // second row is saved with AVINDX "02", a two-digit number that starts at 1.
                Ui.Click(fc, "butDs00");
                DataGridView dgvDs = Ui.Get<DataGridView>(fc, "DGV01");
                Assert.Equal(2, dgvDs.Rows.Count);
                Edit(dgvDs, 1, 2, "تجارب");
                Ui.Answer(DialogResult.Yes);
                Ui.Click(fc, "butSave");
                Assert.Equal("تجارب", Q("SELECT AVNAME FROM CSAVPT WHERE AVBANB='0000000001' AND AVAANB='06' AND AVAENB='0000000005' AND AVINDX='02'"));
                Ui.Answer(DialogResult.Yes);
                CloseAll();
            });
        }

        [Fact]
        public void Subjects_of_a_grade_with_the_same_max_mark_are_merged_and_split()
        {
            School.Ready();
            Ui.Run(() =>
            {
                Subjects("07", "0000000006", "0000000007");
                frmClassCourses fc = Open(() => new frmClassCourses());
                Choose(Ui.Get<ComboBox>(fc, "combAANUMBs00"), "07");
                Ui.Click(fc, "butMerge00");
                DataGridView dgv = Ui.Get<DataGridView>(fc, "DGV02");
                // The row count is taken before merging so that the check below only depends on
                // this test's change.
                int iRows = dgv.Rows.Count;     // other tests' subjects of grade 07 are listed too
                Tick(dgv, Row(dgv, 3, "0000000006"), 0);
                Tick(dgv, Row(dgv, 3, "0000000007"), 0);
                // Merging two ticked subjects with the same max mark removes one row. The save
                // records subject 06 as merged into 07 in CSAWPT and marks 07 with AFMERG "S".
                Ui.Click(fc, "butMerge02");
                Assert.Equal(iRows - 1, dgv.Rows.Count);
                Ui.Answer(DialogResult.Yes);
                Ui.Click(fc, "butSave");
                Assert.Equal("0000000007", Q("SELECT AWAENE FROM CSAWPT WHERE AWBANB='0000000001' AND AWAANB='07' AND AWAENB='0000000006'"));
                Assert.Equal("S", Q("SELECT AFMERG FROM CSAFPT WHERE AFBANB='0000000001' AND AFAANB='07' AND AFAENB='0000000007'"));

                // Splitting subject 06 back restores the row count. After saving, the CSAWPT row
                // is gone and AFMERG is blank again.
                Ui.Click(fc, "butMerge00");
                Tick(dgv, Row(dgv, 3, "0000000006"), 0);
                Ui.Click(fc, "butSplit02");
                Assert.Equal(iRows, dgv.Rows.Count);
                Ui.Answer(DialogResult.Yes);
                Ui.Click(fc, "butSave");
                Assert.Null(Q("SELECT AWAENE FROM CSAWPT WHERE AWBANB='0000000001' AND AWAANB='07' AND AWAENB='0000000006'"));
                Assert.Equal("", Q("SELECT AFMERG FROM CSAFPT WHERE AFBANB='0000000001' AND AFAANB='07' AND AFAENB='0000000007'"));
                Ui.Answer(DialogResult.Yes);
                CloseAll();
            });
        }

        // ---- card and statistics subject groups

        [Fact]
        public void A_card_subject_group_is_made_renamed_and_deleted()
        {
            School.Ready();
            Ui.Run(() =>
            {
                Subjects("08", "0000000009", "0000000010");
                frmClassCourseGrouping fg = Open(() => new frmClassCourseGrouping());
                Choose(Ui.Get<ComboBox>(fg, "combAANUMBs00"), "08");
                // The group count is taken first, so the delete can be checked against it at 505.
                int iGroups = Ui.Get<DataGridView>(fg, "DGV00_Groups").Rows.Count;
                Ui.Click(fg, "butNew00");
                School.Set(fg, "txtAPNAME01", "اجتماعيات");
                CheckedListBox chk = Ui.Get<CheckedListBox>(fg, "chklstAENUMBs01");
                chk.SetItemChecked(Item(chk, "0000000009"), true);
                chk.SetItemChecked(Item(chk, "0000000010"), true);
                Ui.Click(fg, "butSave");
                // Saving a group with two ticked subjects lists both in dgvAENUMBs00 and stores
                // two CSAQPT rows under the new group number.
                Assert.Equal(2, Ui.Get<DataGridView>(fg, "dgvAENUMBs00").Rows.Count);
                string sAPNUMB = Q("SELECT APNUMB FROM CSAPPT WHERE APBANB='0000000001' AND APAANB='08' AND APNAME='اجتماعيات'");
                Assert.Equal("2", Q("SELECT COUNT(*) FROM CSAQPT WHERE AQBANB='0000000001' AND AQAANB='08' AND AQAPNB='" + sAPNUMB + "'"));

                // Editing renames the group and unticks one subject, leaving one CSAQPT row under
                // the same group number.
                Ui.Click(fg, "butUpd00");
                School.Set(fg, "txtAPNAME01", "تاريخ");
                chk.SetItemChecked(Item(chk, "0000000010"), false);
                Ui.Click(fg, "butSave");
                Assert.Equal("تاريخ", Q("SELECT APNAME FROM CSAPPT WHERE APBANB='0000000001' AND APAANB='08' AND APNUMB='" + sAPNUMB + "'"));
                Assert.Equal("1", Q("SELECT COUNT(*) FROM CSAQPT WHERE AQBANB='0000000001' AND AQAANB='08' AND AQAPNB='" + sAPNUMB + "'"));

                Ui.Click(fg, "butUpd00");
                // Deleting the group brings the group count back and leaves no subject rows for
                // it.
                Ui.Click(fg, "btnDel01");
                Assert.Equal(iGroups, Ui.Get<DataGridView>(fg, "DGV00_Groups").Rows.Count);
                Assert.Null(Q("SELECT AQAENB FROM CSAQPT WHERE AQBANB='0000000001' AND AQAANB='08' AND AQAPNB='" + sAPNUMB + "'"));
                CloseAll();

                // a group of another year that holds the subject leaves it free for a new group of this year
                Q("INSERT INTO CSAQPT (AQBANB,AQCACD,AQAANB,AQAPNB,AQAENB) VALUES ('0000000000','" + cls_Static.sCACODE + "','08','01','0000000009')");
                try
                {
                    fg = Open(() => new frmClassCourseGrouping());
                    Choose(Ui.Get<ComboBox>(fg, "combAANUMBs00"), "08");
                    Ui.Click(fg, "butNew00");
                    chk = Ui.Get<CheckedListBox>(fg, "chklstAENUMBs01");
                    Assert.Contains("0000000009", chk.Items.Cast<DataRowView>().Select(r => r["F01"].ToString().Trim()));
                    CloseAll();
                }
                finally { Q("DELETE FROM CSAQPT WHERE AQBANB='0000000000'"); }
            });
        }

        [Fact]
        public void A_subject_group_without_a_name_is_refused()
        {
            School.Ready();
            Ui.Run(() =>
            {
                // KG1 only gets a section, so it can be chosen in the combo without any subjects.
                Sections("KG1", 1);
                Ui.Messages.Clear();
                frmClassCourseGrouping fg = Open(() => new frmClassCourseGrouping());
                Choose(Ui.Get<ComboBox>(fg, "combAANUMBs00"), "KG1");
                Ui.Click(fg, "butNew00");
                Ui.Click(fg, "butSave");
                Assert.Equal(new[] { "Group Name need to be entered" }, Ui.Messages);
                Assert.Null(Q("SELECT APNUMB FROM CSAPPT WHERE APBANB='0000000001' AND APAANB='KG1'"));
                CloseAll();
            });
        }

        [Fact]
        public void Statistics_subject_groups_are_made_and_put_in_order()
        {
            School.Ready();
            Ui.Run(() =>
            {
                Grade09();
                frmClassCourseGrouping_S fg = Open(() => new frmClassCourseGrouping_S());
                foreach (string sName in new[] { "علوم", "فيزياء" })
                {
                    // The grade is chosen again on every pass, so each new group starts from grade
                    // 09's subject list.
                    Choose(Ui.Get<ComboBox>(fg, "combAANUMBs00"), "09");
                    Ui.Click(fg, "butNew00");
                    School.Set(fg, "txtAJNAME01", sName);
                    CheckedListBox chk = Ui.Get<CheckedListBox>(fg, "chklstAENUMBs01");
                    chk.SetItemChecked(Item(chk, sName == "علوم" ? "0000000006" : "0000000007"), true);
                    Ui.Click(fg, "butSave");
                }
                // The join ties each subject row to its group by year, grade and group number, so
                // the second group's single subject can be checked by the group name.
                Assert.Equal("0000000007", Q("SELECT AKAENB FROM CSAKPT LEFT JOIN CSAJPT ON AKBANB=AJBANB AND AKAANB=AJAANB AND AKAJNB=AJNUMB WHERE AJBANB='0000000001' AND AJAANB='09' AND AJNAME='فيزياء'"));

                DataGridView dgv = Ui.Get<DataGridView>(fg, "DGV00_Groups");
                int iRow = Row(dgv, 0, "فيزياء");
                // Moving the group up one row and saving stores its new position as a three-digit
                // priority that counts from 1. For example, from row 3 it moves to row 2 and is
                // saved as "003".
                dgv.CurrentCell = dgv.Rows[iRow].Cells[0];
                Ui.Click(fg, "btnMoveUP00");
                Ui.Click(fg, "butSave");
                Assert.Equal(iRow.ToString("000"), Q("SELECT AJPRIO FROM CSAJPT WHERE AJBANB='0000000001' AND AJAANB='09' AND AJNAME='فيزياء'"));
                Assert.Equal("فيزياء", dgv.Rows[iRow - 1].Cells[0].Value);
                CloseAll();
            });
        }

        // ---- class sections

        [Fact]
        public void Sections_ticked_on_two_stages_are_saved_and_read_back()
        {
            School.Ready();
            Ui.Run(() => English(() =>
            {
                frmClasGroups fc = Open(() => new frmClasGroups());
                Ui.Get<RadioButton>(fc, "rb00_Pre").Checked = true;
                // chklst00 holds the sections of KG1 and chklst03 those of grade 01, as the counts
                // at 587 and 588 show. Each list only shows after its stage radio is set.
                Ui.Get<CheckedListBox>(fc, "chklst00").SetItemChecked(0, true);
                Ui.Get<RadioButton>(fc, "rb00_Pri").Checked = true;
                Ui.Get<CheckedListBox>(fc, "chklst03").SetItemChecked(2, true);
                // Checking the third section also checks the first, so grade 01 is saved with 3
                // sections.
                Assert.True(Ui.Get<CheckedListBox>(fc, "chklst03").GetItemChecked(0));
                Ui.Click(fc, "butSave");
                Assert.Equal("1", Q("SELECT COUNT(*) FROM CSACPT WHERE ACBANB='0000000001' AND ACCACD='EN' AND ACAANB='KG1'"));
                Assert.Equal("3", Q("SELECT COUNT(*) FROM CSACPT WHERE ACBANB='0000000001' AND ACCACD='EN' AND ACAANB='01'"));
                fc.Close();

                fc = Open(() => new frmClasGroups());
                Ui.Get<RadioButton>(fc, "rb00_Pri").Checked = true;
                Assert.Equal(3, Ui.Get<CheckedListBox>(fc, "chklst03").CheckedItems.Count);
                // Unchecking the second section of three leaves only one section saved.
                Ui.Get<CheckedListBox>(fc, "chklst03").SetItemChecked(1, false);
                Ui.Click(fc, "butSave");
                Assert.Equal("1", Q("SELECT COUNT(*) FROM CSACPT WHERE ACBANB='0000000001' AND ACCACD='EN' AND ACAANB='01'"));
                CloseAll();
            }));
        }

        // ---- teachers

        [Fact]
        public void A_teacher_is_given_subjects_of_a_section_once()
        {
            School.Ready();
            Ui.Run(() =>
            {
                Grade09();
                // The teacher is stored in the separate teachers catalog named by
                // School.sTeachers, not in the school database.
                using (SqlConnection sqlConn = new SqlConnection(School.sServer + ";Initial Catalog=" + School.sTeachers))
                {
                    sqlConn.Open();
                    new SqlCommand("INSERT INTO CSADPT (ADNUMB,ADNAME,ADFATH,ADLAST,ADGEND,ADNACT) VALUES('0000000901','سامي','جورج','حداد','M','')", sqlConn).ExecuteNonQuery();
                }
                frmTeachers ft = Open(() => new frmTeachers());
                School.Set(ft, "txtSADNAME00", "سامي");
                // The search by name must find exactly the inserted teacher. The edit page then
                // loads the teacher's last name.
                Ui.Click(ft, "button1");
                DataGridView dgv = Ui.Get<DataGridView>(ft, "DGV00");
                Assert.Equal(1, dgv.Rows.Count);
                Ui.Click(ft, "butUpd00");
                Assert.Equal("حداد", Ui.Get<TextBox>(ft, "txtADLAST01").Text);
                // The recursive search finds the node for grade 09, section 00, subject
                // 0000000008.
                Ui.Get<TreeView>(ft, "tvAAsABsAEs01").Nodes.Find("09,00,0000000008", true)[0].Checked = true;
                // Two Yes replies are queued for the two saves. Saving twice must still leave only
                // one CSAHPT row for the teacher, section and subject.
                Ui.Answer(DialogResult.Yes, DialogResult.Yes);
                Ui.Click(ft, "butSave01");
                Ui.Click(ft, "butSave01");
                Assert.Equal("1", Q("SELECT COUNT(*) FROM CSAHPT WHERE AHBANB='0000000001' AND AHAANB='09' AND AHABNB='00' AND AHAENB='0000000008' AND AHADNB='0000000901'"));
                CloseAll();
            });
        }

        // ---- the next school year

        [Fact]
        public void The_next_year_is_refused_while_other_screens_are_open_then_opened_with_the_year_setup()
        {
            School.Ready();
            Ui.Run(() =>
            {
                Grade09();
                CloseAll();     // screens other tests left open count as open windows
                Ui.Messages.Clear();
                mdiMain fm = Main();
                // A subject screen is opened on purpose, so that the new-year OK is refused and no
                // year row is added.
                Open(() => new frmCourses());
                frmNewYear fn = Open(() => new frmNewYear());
                Assert.Equal("2026 - 2027", Ui.Get<TextBox>(fn, "txtYearNew00").Text);
                Ui.Click(fn, "btn_OK");
                Assert.Equal(new[] { "You need to close all windows for this application before continue" }, Ui.Messages);
                Assert.Null(Q("SELECT BANUMB FROM CSBAPT WHERE BAYEA1='2026'"));
                CloseAll();

                // With only the main window and the dialog open, OK is accepted and the dialog
                // ends with DialogResult.OK.
                fm = Main();
                fn = Open(() => new frmNewYear());
                Ui.Click(fn, "btn_OK");
                Assert.Equal(DialogResult.OK, fn.DialogResult);
                string sBANUMB = Q("SELECT BANUMB FROM CSBAPT WHERE BAYEA1='2026' AND BAYEA2='2027'");
                try
                {
                    // The first year is marked done with "Y". Grade 09's max mark and sections are
                    // copied to the new year, with a blank programme code.
                    Assert.Equal("Y", Q("SELECT BADONE FROM CSBAPT WHERE BANUMB='0000000001'"));
                    Assert.Equal("100", Q("SELECT AFMXMA FROM CSAFPT WHERE AFBANB='" + sBANUMB + "' AND AFCACD='' AND AFAANB='09' AND AFAENB='0000000008'"));
                    Assert.NotNull(Q("SELECT ACABNB FROM CSACPT WHERE ACBANB='" + sBANUMB + "' AND ACAANB='09'"));
                }
                finally { DropYear(sBANUMB); }
                CloseAll();
            });
        }

        /// <summary>Removes a year opened by a test, so that the other tests keep working in the first year.</summary>
        static void DropYear(string psBANUMB)
        {
            // Deletes every table's rows of the given year. CSBAPT is keyed by BANUMB and the
            // other tables by their prefix plus BANB; for example, "AF" gives DELETE FROM CSAFPT
            // WHERE AFBANB = the year. The first year's BADONE is then cleared so another test can
            // open a new year again.
            using (SqlConnection sqlConn = new SqlConnection(School.sConStr))
            {
                sqlConn.Open();
                foreach (string s in "BA,AA,AB,AC,AD,AE,AF,AG,AP,AQ,AV,AW,CA".Split(','))
                    new SqlCommand("DELETE FROM CS" + s + "PT WHERE " + (s == "BA" ? "BANUMB" : s + "BANB") + "='" + psBANUMB + "'", sqlConn).ExecuteNonQuery();
                new SqlCommand("UPDATE CSBAPT SET BADONE='' WHERE BANUMB='0000000001'", sqlConn).ExecuteNonQuery();
            }
        }

        [Fact]
        public void The_new_year_from_the_file_menu_keeps_subject_codes_exclusions_and_grade_scales()
        {
            School.Ready();
            Ui.Run(() =>
            {
                Grade09();
                frmCourses fc = Open(() => new frmCourses());
                DataGridView dgv = Ui.Get<DataGridView>(fc, "DGV00");
                // Column 5 of the subject grid holds the code "phi", which must carry over to the
                // new year.
                Edit(dgv, Row(dgv, 7, "0000000008"), 5, "phi");
                Ui.Click(fc, "butSave");
                frmClassCourses fcc = Open(() => new frmClassCourses());
                Choose(Ui.Get<ComboBox>(fcc, "combAANUMBs00"), "09");
                dgv = Ui.Get<DataGridView>(fcc, "DGV00");
                // Column 12 of grade 09's row for subject 0000000008 is ticked, and 718 checks it
                // reads "T" in the new year.
                Tick(dgv, Row(dgv, 14, "0000000008"), 12);
                Ui.Click(fcc, "butSave");
                CloseAll();

                // File > New school year opens the dialog modally: its OK is clicked once it shows; then the program ends
                mdiMain fm = Main();
                frmPassTests.NewYear(fm);
                // No form may remain open once the new-year path has run.
                Assert.Empty(Application.OpenForms.Cast<Form>());
            });
            // The new year's number is read outside Ui.Run, so the finally block can drop it even
            // if the checks inside fail.
            string sBANUMB = Q("SELECT BANUMB FROM CSBAPT WHERE BAYEA1='2026'");
            try
            {
                // the new start signs in to the new year
                Ui.Run(() => Assert.True(School.SignIn(School.sUser, School.sPassword)));
                // Signing in again must select the new year as the current one.
                Assert.Equal(sBANUMB, cls_Static.sBANUMB);
                string sPupil = LivretTests.Student("09", "00", "نزار", "M");
                LivretTests.Exams("09", "00", "0000000008", false, sPupil, "60");   // out of 100: 12 on the grade's scale of 20, its pass mark is 10
                Ui.Run(() =>
                {
                    frmCourses fc = Open(() => new frmCourses());
                    DataGridView dgv = Ui.Get<DataGridView>(fc, "DGV00");
                    Assert.Equal("phi", dgv.Rows[Row(dgv, 7, "0000000008")].Cells[5].Value);
                    frmClassCourses fcc = Open(() => new frmClassCourses());
                    Choose(Ui.Get<ComboBox>(fcc, "combAANUMBs00"), "09");
                    dgv = Ui.Get<DataGridView>(fcc, "DGV00");
                    Assert.Equal("T", dgv.Rows[Row(dgv, 14, "0000000008")].Cells[12].Value);
                    CloseAll();

                    // Prints > marks statistics: the pupils who pass the first exam, per section and subject (per-school pages)
                    cls_Static.bEn_Sta_HighMarks = cls_Static.bEn_Sta_AANUMB_06 = true;
                    frmPrintStatisticMarks fs = (frmPrintStatisticMarks)frmPassTests.Menu("MMPrintsStatisticMarks");
                    Ui.Click(fs, "butExStudyResult");
                    Ui.Get<ComboBox>(fs, "combStatistic_AANUMB_06").SelectedValue = "AGS1E1";
                    Ui.Click(fs, "butExStatistic_AANUMB_06");
                    Form fx = Ui.Open("frmExcelStandIn");
                    Ui.Call(fx, "vRefresh");
                    string[][] sa = ((DataGridView)Ui.Get<TabControl>(fx, "tabSheets").TabPages[0].Controls[0]).Rows.Cast<DataGridViewRow>()
                        .Select(r => r.Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.Value)).ToArray()).ToArray();
                    // The column is found in the header row that contains the given label, by the
                    // subject's name in the new year.
                    int iCol = Array.IndexOf(sa.First(r => r.Contains("الصف")), Q("SELECT RTRIM(AENAME) FROM CSAEPT WHERE AEBANB='" + sBANUMB + "' AND AENUMB='0000000008'"));
                    // The row whose first cell starts with the given label must count one passing
                    // pupil in that subject's column.
                    Assert.Equal("1", sa.First(r => r[0].StartsWith("تاسع أساسي"))[iCol]);
                });
            }
            finally
            {
                // Drops the new year, then signs the administrator back in to the first year for
                // the remaining tests.
                DropYear(sBANUMB);
                Ui.Run(Admin);
            }
        }

        // ---- students per grade

        [Fact]
        public void Students_per_grade_are_counted_with_a_total()
        {
            School.Ready();
            Ui.Run(() =>
            {
                // other tests' students of grade LH count too
                Func<DataTable> fCounts = () => (DataTable)Ui.Get<DataGridView>(Open(() => new frmStatistic_CS()), "DGV00").DataSource;
                // Sums column F01 over the rows whose F00 equals grade LH's name in the first
                // year. Values go through cls_Static.iValue.
                Func<DataTable, int> fLH = d => d.Select("F00='" + Q("SELECT RTRIM(AANAMA) FROM CSAAPT WHERE AABANB='0000000001' AND AANUMB='LH'") + "'").Sum(dr => cls_Static.iValue(dr["F01"].ToString()));
                // The count before inserting includes students other tests left in grade LH, so
                // the check uses a difference.
                int iLH = fLH(fCounts());
                using (SqlConnection sqlConn = new SqlConnection(School.sConStr))
                {
                    sqlConn.Open();
                    // Student numbers are built by concatenation: "0000000" + "901" gives
                    // "0000000901".
                    foreach (string s in new[] { "901", "902" })
                        new SqlCommand("INSERT INTO CSADPT (ADBANB,ADNUMB,ADAANB,ADABNB,ADNAME) VALUES('0000000001','0000000" + s + "','LH','00','طالب " + s + "')", sqlConn).ExecuteNonQuery();
                }
                DataTable dt = fCounts();
                Assert.Equal(iLH + 2, fLH(dt));
                // The last row is the total row, and its F01 must equal the sum of F01 over all
                // rows above it.
                Assert.Equal("المجموع", dt.Rows[dt.Rows.Count - 1]["F00"]);
                Assert.Equal(dt.Rows.Cast<DataRow>().Take(dt.Rows.Count - 1).Sum(dr => Convert.ToInt32(dr["F01"])), Convert.ToInt32(dt.Rows[dt.Rows.Count - 1]["F01"]));
                CloseAll();
            });
        }
    }
}
