/*
 * Tests frmStudents, where students are entered, searched, edited, walked through, deleted and
 * printed, and the previous-school picker frmADLSNM_Help it opens. Ready ticks the two sections
 * once per run, remembered in bSections; Fill types a new record and Enter saves it, while Edit
 * opens a found record through the search box and butUpd00. Results are read from CSADPT with
 * Number and Col under cls_Static.sBANUMB, from Ui.Messages, from the report's data sources by
 * property name (Field) or from the export window's grid. The modal picker is worked from a timer
 * by Help, which rethrows what its steps threw, and CloseAll closes twice because a screen left on
 * a record only returns to its list on the first close.
 */
using System;
using System.Collections;
using System.Data.SqlClient;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using Xunit;
using static BelvaVia.Tests.School;

namespace BelvaVia.Tests
{
    /// <summary>
    /// The student record screen (frmStudents) and the previous-school picker it opens
    /// (frmADLSNM_Help): students are entered, found, edited, walked through, printed and deleted
    /// there, in sections 05 and 06 of grade 06 that frmClasGroups ticks; each test names its own
    /// students.
    /// </summary>
    public class StudentsTests
    {
        /// <summary>
        /// Sections are string codes; int.Parse turns "05" into 5 to index the section list in
        /// frmClasGroups.
        /// </summary>
        const string CLS = "06", SEC = "05", SEC2 = "06";
        /// <summary>
        /// Static, so sections are saved once for all tests; it is set only after the save ran, so
        /// a failed first try is repeated by the next Ready.
        /// </summary>
        static bool bSections;

        // ---- data

        /// <summary>The ADNUMB of the student of this year named psName, or "".</summary>
        static string Number(string psName) =>
            Convert.ToString(Sql("SELECT ADNUMB FROM CSADPT WHERE ADBANB=@B AND ADNAME=@N", "@B", cls_Static.sBANUMB, "@N", psName));

        /// <summary>
        /// The value is trimmed so fixed-width padding, if any, does not affect comparisons;
        /// psColumn goes into the SQL text as it stands.
        /// </summary>
        static string Col(string psColumn, string psADNUMB) =>
            Convert.ToString(Sql("SELECT " + psColumn + " FROM CSADPT WHERE ADBANB=@B AND ADNUMB=@N", "@B", cls_Static.sBANUMB, "@N", psADNUMB)).Trim();

        // ---- the screen

        /// <summary>The school, with sections 05 and 06 of grade 06 ticked in frmClasGroups.</summary>
        static void Ready()
        {
            // School.Ready runs on every call; only the section ticking is skipped after the first
            // time.
            School.Ready();
            if (bSections) return;
            Ui.Run(() =>
            {
                frmClasGroups fc = new frmClasGroups();
                fc.Show(); Ui.Pump();
                // The grade's list is picked by cls_Static.iGet_ClasIndx, and both sections are
                // ticked in one save.
                CheckedListBox chk = Ui.Get<CheckedListBox[]>(fc, "achklsts")[cls_Static.iGet_ClasIndx(CLS)];
                chk.SetItemChecked(int.Parse(SEC), true);
                chk.SetItemChecked(int.Parse(SEC2), true);
                // OK is set up for the question the save raises.
                Ui.Answer(DialogResult.OK);
                Ui.Click(fc, "butSave");
                fc.Close(); Ui.Pump();
            });
            bSections = true;
        }

        /// <summary>frmStudents as mdiMain opens it.</summary>
        static frmStudents Open()
        {
            // The pump lets the form's load handlers fill its lists before a test uses them.
            frmStudents f = new frmStudents();
            f.Show(); Ui.Pump();
            return f;
        }

        /// <summary>A new student's name, father, family, class and section typed in (not saved).</summary>
        static void Fill(frmStudents f, string psName, string psFath = "وليد", string psLast = "نصار", string psSec = SEC)
        {
            // butNew00 switches to an empty record; the grade is picked and pumped before the
            // section.
            Ui.Click(f, "butNew00");
            School.Set(f, "txtADNAME01", psName);
            School.Set(f, "txtADFATH01", psFath);
            School.Set(f, "txtADLAST01", psLast);
            Ui.Get<ComboBox>(f, "combAANUMBs01").SelectedValue = CLS; Ui.Pump();
            Ui.Get<ComboBox>(f, "combABNUMBs01").SelectedValue = psSec; Ui.Pump();
        }

        /// <summary>Enters and saves a student in frmStudents; returns his ADNUMB.</summary>
        static string Enter(string psName, string psFath = "وليد", string psLast = "نصار", string psSec = SEC)
        {
            // Ready comes first so the sections exist when the section combo is set.
            Ready();
            Ui.Run(() =>
            {
                frmStudents f = Open();
                Fill(f, psName, psFath, psLast, psSec);
                Ui.Click(f, "butSave");
                // The double close makes sure the record screen does not stay open on the record.
                CloseAll();
            });
            // Read by name after saving, so each test uses a name no other test enters.
            return Number(psName);
        }

        /// <summary>Finds students by the start of their name on the list and opens the first.</summary>
        static void Edit(frmStudents f, string psName)
        {
            // Typing in the search box filters the list; row 0 is opened, so for a prefix shared
            // by several students the first listed is the one edited.
            School.Set(f, "SearchExADNAME00", psName);
            Ui.Get<DataGridView>(f, "DGV00").CurrentCell = Ui.Get<DataGridView>(f, "DGV00").Rows[0].Cells[0];
            Ui.Click(f, "butUpd00");
        }

        static void Tab(Form f, string psTab)
        {
            // The page is selected through its parent TabControl and the pump lets the page's
            // handlers run.
            TabPage tp = Ui.Get<TabPage>(f, psTab);
            ((TabControl)tp.Parent).SelectedTab = tp;
            Ui.Pump();
        }

        static string Text(Form f, string psField) => Ui.Get<Control>(f, psField).Text;

        /// <summary>
        /// Each row as name, father and family from the first three columns, joined with spaces.
        /// </summary>
        static string[] Names(Form f) => Ui.Get<DataGridView>(f, "DGV00").Rows.Cast<DataGridViewRow>()
            .Select(r => r.Cells[0].Value + " " + r.Cells[1].Value + " " + r.Cells[2].Value).ToArray();

        /// <summary>Closes every window; a screen left on a record goes back to its list on the first close.</summary>
        static void CloseAll() { Ui.CloseAll(); Ui.CloseAll(); }

        /// <summary>
        /// Clicks butADLSNM01_Help and runs pSteps on the previous-school picker while it is open as a
        /// dialog; closes it if the steps leave it open, and rethrows what they threw.
        /// </summary>
        static void Help(frmStudents f, Action<Form> pSteps)
        {
            // The click blocks while the picker is shown as a dialog, so the steps run from a 50
            // ms timer tick once the window is visible.
            ExceptionDispatchInfo exi = null;
            Timer tmr = new Timer { Interval = 50 };
            tmr.Tick += (s, e) =>
            {
                Form fh = Ui.Open("frmADLSNM_Help");
                if (fh == null || !fh.Visible) return;
                tmr.Stop();
                // An exception is caught here instead of escaping the tick, and kept with its
                // stack trace to be rethrown after the click returns.
                try { pSteps(fh); }
                catch (Exception ex) { exi = ExceptionDispatchInfo.Capture(ex); }
                // The first close may only take the picker from a record back to its list, so a
                // second close follows if it is still shown.
                if (!fh.IsDisposed && fh.Visible) { fh.Close(); Ui.Pump(); }
                if (!fh.IsDisposed && fh.Visible) fh.Close();
            };
            tmr.Start();
            // The picker button sits on page tbc01B03, which is selected first.
            Tab(f, "tbc01B03");
            Ui.Click(f, "butADLSNM01_Help");
            // The timer is disposed once the dialog has closed, before any captured failure is
            // rethrown.
            tmr.Dispose();
            if (exi != null) exi.Throw();
        }

        /// <summary>A new school saved in the open picker.</summary>
        static void NewSchool(Form fh, string psName, string psShort, string psNumber, string psAddress)
        {
            // butNew00 opens an empty school; butSave stores it with the four texts.
            Ui.Click(fh, "butNew00");
            School.Set(fh, "txtBLNAME01", psName);
            School.Set(fh, "txtBLSHRT01", psShort);
            School.Set(fh, "txtBLSCHNU01", psNumber);
            School.Set(fh, "txtBLADDR01", psAddress);
            Ui.Click(fh, "butSave");
        }

        /// <summary>Searches the picker's list by name and makes the first school found the current row.</summary>
        static void FindSchool(Form fh, string psName)
        {
            // The search must leave exactly one school, which becomes the current row for
            // butSel00, butUpd00 and the like.
            School.Set(fh, "sBoxExBLSHRT00", psName);
            DataGridView dgv = Ui.Get<DataGridView>(fh, "DGV00");
            Assert.Equal(1, dgv.RowCount);
            dgv.CurrentCell = dgv.Rows[0].Cells[0];
        }

        static LocalReport Report()
        {
            // The report window must be open; its LocalReport gives the path and data sources.
            Form fr = Ui.Open("frmReport");
            Assert.NotNull(fr);
            return Ui.Get<ReportViewer>(fr, "reportViewer1").LocalReport;
        }

        /// <summary>
        /// Reads a public property by name; a misspelt name makes GetProperty return null and the
        /// call throw.
        /// </summary>
        static object Field(object pRow, string psName) => pRow.GetType().GetProperty(psName).GetValue(pRow, null);

        // ================================================================ enter, find, edit

        [Fact]
        public void NewStudentIsSavedWithTheFieldsOfEveryTab()
        {
            // Fills every tab of a new record and checks each column stored.
            Ready();
            Ui.Run(() =>
            {
                frmStudents f = Open();
                Fill(f, "كامل");
                School.Set(f, "txtADTARB01", "CR-5521");
                Ui.Get<CheckBox>(f, "chkADGEND01").Checked = true;
                // With the checkbox ticked and the switch off, the gender is stored as "M".
                Ui.Get<cs_UserControls.switchButtonEx>(f, "sBExADGEND01").Checked = false;
                Tab(f, "tbc01B00");
                Ui.Get<CheckBox>(f, "chkADBDAT01").Checked = true;
                Ui.Get<DateTimePicker>(f, "dtpADBDAT01").Value = new DateTime(2013, 4, 21);
                School.Set(f, "txtExADBPLA01", "زحلة");
                School.Set(f, "txtExADADDR01", "شارع البرازيل");
                Tab(f, "tbc01B01");
                School.Set(f, "sBoxExADRECN01", "15");
                Ui.Get<CheckBox>(f, "chkADRECD01").Checked = true;
                Ui.Get<DateTimePicker>(f, "dtpADRECD01").Value = new DateTime(2025, 9, 10);
                School.Set(f, "txtADRECV01", "250000");
                Ui.Get<CheckBox>(f, "chkADNTRE01").Checked = true;
                Ui.Get<CheckBox>(f, "chkADWAKH01").Checked = true;
                School.Set(f, "txtADWATP01", "صعوبات تعلم");
                Ui.Get<CheckBox>(f, "chkADSHOU").Checked = true;
                School.Set(f, "txtExADSHOU", "SA-9081");
                School.Set(f, "txtADFARD01", "3");
                Ui.Get<CheckBox>(f, "chkADWARD01").Checked = true;
                // Ticking chkADWARD01 brings page tbcReg01 forward.
                Assert.Same(Ui.Get<TabPage>(f, "tbcReg01"), Ui.Get<TabControl>(f, "tbcReg").SelectedTab);
                School.Set(f, "txtADWARS01", "مدرسة الفرير");
                Tab(f, "tbc01B02");
                School.Set(f, "txtExADMONM01", "رلى");
                // Choosing the radio button stores the contact's name in ADDENM and fixed relation
                // text in ADDERE.
                Ui.Get<RadioButton>(f, "rbADMONM01").Checked = true;
                Tab(f, "tbc01B06");
                Ui.Get<CheckBox>(f, "chkADQUIT01").Checked = true;
                Ui.Get<CheckBox>(f, "chkADQDAT01").Checked = true;
                Ui.Get<DateTimePicker>(f, "dtpADQDAT01").Value = new DateTime(2026, 2, 3);
                Ui.Click(f, "butSave");
                // After saving, the screen goes back to the list page tbc00.
                Assert.Same(Ui.Get<TabPage>(f, "tbc00"), Ui.Get<TabControl>(f, "tbc").SelectedTab);
                CloseAll();
            });
            string s = Number("كامل");
            // Dates are stored as yyyyMMdd text and ticked boxes as "Y".
            Assert.Equal(new[] { "وليد", "نصار", "M", CLS, SEC, "CR-5521", "20130421", "زحلة", "شارع البرازيل" },
                new[] { "ADFATH", "ADLAST", "ADGEND", "ADAANB", "ADABNB", "ADTARB", "ADBDAT", "ADBPLA", "ADADDR" }.Select(c => Col(c, s)));
            Assert.Equal(new[] { "15", "20250910", "Y", "Y", "صعوبات تعلم", "SA-9081", "3", "Y", "مدرسة الفرير" },
                new[] { "ADRECN", "ADRECD", "ADNTRE", "ADWAKH", "ADWATP", "ADSHOU", "ADFARD", "ADWARD", "ADWARS" }.Select(c => Col(c, s)));
            Assert.Equal(250000m, cls_Static.decValue(Col("ADRECV", s)));
            // ADNEWB is expected "Y" although the test sets no control for it.
            Assert.Equal(new[] { "رلى", "الأم", "Y", "20260203", "Y" }, new[] { "ADDENM", "ADDERE", "ADQUIT", "ADQDAT", "ADNEWB" }.Select(c => Col(c, s)));
        }

        [Fact]
        public void StudentsAreSearchedByNameFatherAndFamily()
        {
            // Three students share a first name; two have fathers with the same prefix and two
            // share a family.
            Enter("منقب", "أنطوان", "بستاني");
            Enter("منقب", "جوزيف", "بستاني");
            Enter("منقب", "أنطون", "حلو");
            Ui.Run(() =>
            {
                frmStudents f = Open();
                // The name prefix alone finds all three.
                School.Set(f, "SearchExADNAME00", "منق");
                Assert.Equal(3, Names(f).Length);
                // Adding the father prefix keeps the two whose fathers start with it.
                School.Set(f, "SearchExADFATH00", "أنطو");
                Assert.Equal(new[] { "منقب أنطوان بستاني", "منقب أنطون حلو" }, Names(f).OrderBy(n => n));
                // Adding the family prefix keeps one.
                School.Set(f, "SearchExADLAST00", "بست");
                Assert.Equal(new[] { "منقب أنطوان بستاني" }, Names(f));
                // Clearing the father filter leaves name and family, which match two.
                School.Set(f, "SearchExADFATH00", "");
                Assert.Equal(2, Names(f).Length);
                CloseAll();
            });
        }

        [Fact]
        public void StudentIsFoundEditedAndMovedToAnotherSection()
        {
            // Changes the family and section of a saved student and checks that the row is
            // updated, not copied.
            string s = Enter("معدل");
            Ui.Run(() =>
            {
                frmStudents f = Open();
                Edit(f, "معدل");
                Assert.Equal(new[] { "معدل", "وليد", "نصار" }, new[] { Text(f, "txtADNAME01"), Text(f, "txtADFATH01"), Text(f, "txtADLAST01") });
                Assert.Equal(SEC, Ui.Get<ComboBox>(f, "combABNUMBs01").SelectedValue);
                // Delete is available on an opened record.
                Assert.True(Ui.Get<Button>(f, "butDel01").Enabled);
                School.Set(f, "txtADLAST01", "نصر الله");
                Ui.Get<ComboBox>(f, "combABNUMBs01").SelectedValue = SEC2; Ui.Pump();
                Ui.Click(f, "butSave");
                // The search filter stays on after saving, so the list shows the one student under
                // his new family.
                Assert.Equal(new[] { "معدل وليد نصر الله" }, Names(f));
                CloseAll();
            });
            Assert.Equal(new[] { "نصر الله", SEC2 }, new[] { Col("ADLAST", s), Col("ADABNB", s) });
            // One row with the name shows the save changed the existing record.
            Assert.Equal(1, Convert.ToInt32(Sql("SELECT COUNT(*) FROM CSADPT WHERE ADNAME='معدل'")));
        }

        [Fact]
        public void PreviousAndNextWalkTheList()
        {
            // The two names share a prefix, so Edit opens the first listed of them.
            Enter("متنقل أ");
            Enter("متنقل ب");
            Ui.Run(() =>
            {
                frmStudents f = Open();
                Edit(f, "متنقل");
                Assert.Equal("متنقل أ", Text(f, "txtADNAME01"));
                // butPG01 moves to the next student in the list; at the last one it stays put.
                Ui.Click(f, "butPG01");
                Assert.Equal("متنقل ب", Text(f, "txtADNAME01"));
                Ui.Click(f, "butPG01");
                Assert.Equal("متنقل ب", Text(f, "txtADNAME01"));
                // butPP01 moves back to the previous student.
                Ui.Click(f, "butPP01");
                Assert.Equal("متنقل أ", Text(f, "txtADNAME01"));
                CloseAll();
            });
        }

        // ================================================================ rules

        [Fact]
        public void NameClassAndSectionAreRequired()
        {
            // Three saves, each with one more required field: the messages come in the order name,
            // grade, section.
            Ready();
            Ui.Run(() =>
            {
                frmStudents f = Open();
                Ui.Click(f, "butNew00");
                Ui.Messages.Clear();
                Ui.Click(f, "butSave");
                School.Set(f, "txtADNAME01", "ناقص");
                Ui.Click(f, "butSave");
                Ui.Get<ComboBox>(f, "combAANUMBs01").SelectedValue = CLS; Ui.Pump();
                Ui.Click(f, "butSave");
                Assert.Equal(new[] { "الرجاء ادخال اسم التلميذ", "الرجاء اختيار الصف", "الرجاء اختيار الشعبة" }, Ui.Messages);
                // The screen stays on the record page tbc01 while the record is refused.
                Assert.Same(Ui.Get<TabPage>(f, "tbc01"), Ui.Get<TabControl>(f, "tbc").SelectedTab);
                CloseAll();
            });
            // Nothing was saved under the name.
            Assert.Equal("", Number("ناقص"));
        }

        [Fact]
        public void UntickedDatesAreLeftEmpty()
        {
            // A date whose box is unticked is saved empty even if a value was picked first.
            Ready();
            Ui.Run(() =>
            {
                frmStudents f = Open();
                Fill(f, "بلا تاريخ");
                Tab(f, "tbc01B00");
                Ui.Get<CheckBox>(f, "chkADBDAT01").Checked = true;
                Ui.Get<DateTimePicker>(f, "dtpADBDAT01").Value = new DateTime(2012, 1, 5);
                Ui.Get<CheckBox>(f, "chkADBDAT01").Checked = false;
                // Unticking the box disables its picker.
                Assert.False(Ui.Get<DateTimePicker>(f, "dtpADBDAT01").Enabled);
                Tab(f, "tbc01B06");
                Ui.Get<CheckBox>(f, "chkADQUIT01").Checked = true;
                Ui.Get<CheckBox>(f, "chkADQDAT01").Checked = true;
                // Unticking the leaving box also unticks its date box.
                Ui.Get<CheckBox>(f, "chkADQUIT01").Checked = false;     // no longer left: no leaving date
                Assert.False(Ui.Get<CheckBox>(f, "chkADQDAT01").Checked);
                Ui.Click(f, "butSave");
                Edit(f, "بلا تاريخ");
                // The reopened record shows the birth date box unticked.
                Assert.False(Ui.Get<CheckBox>(f, "chkADBDAT01").Checked);
                CloseAll();
            });
            string s = Number("بلا تاريخ");
            // ADRECD was never ticked and is empty too.
            Assert.Equal(new[] { "", "", "", "" }, new[] { "ADBDAT", "ADQUIT", "ADQDAT", "ADRECD" }.Select(c => Col(c, s)));
        }

        [Fact]
        public void DeleteAsksAndRemovesTheStudent()
        {
            // The first delete is cancelled and must keep the student; the second is confirmed.
            string s = Enter("محذوف");
            Ui.Run(() =>
            {
                frmStudents f = Open();
                Edit(f, "محذوف");
                Ui.Messages.Clear();
                Ui.Answer(DialogResult.Cancel);
                Ui.Click(f, "butDel01");
                // Exactly one question was asked.
                Assert.Equal(new[] { "متأكد من امحاء هذا التلميذ ؟" }, Ui.Messages);
                Assert.Equal(s, Number("محذوف"));
                Ui.Answer(DialogResult.OK);
                Ui.Click(f, "butDel01");
                // After deleting, the screen returns to the list, which the search filter leaves
                // empty.
                Assert.Same(Ui.Get<TabPage>(f, "tbc00"), Ui.Get<TabControl>(f, "tbc").SelectedTab);
                Assert.Empty(Names(f));
                CloseAll();
            });
            Assert.Equal("", Number("محذوف"));
        }

        // ================================================================ look-up lists

        [Fact]
        public void PlacesAreAddedThroughTheListMenus()
        {
            // Three place lists are filled from their menus in order, each new entry linked to the
            // one above it.
            Ready();
            Ui.Run(() =>
            {
                frmStudents f = Open();
                Fill(f, "مقيم");
                Tab(f, "tbc01B00");
                Ui.Messages.Clear();
                // With nothing typed the menu item only shows a message.
                Ui.Click(f, "cMenu01_BJNUMBsNew");         // nothing typed
                Assert.Equal(new[] { "الرجاء ادخال الاسم" }, Ui.Messages);
                Ui.Get<ComboBox>(f, "combBJNUMBs01").Text = "محافظة التجربة";
                Ui.Click(f, "cMenu01_BJNUMBsNew");
                Ui.Get<ComboBox>(f, "combBINUMBs01").Text = "قضاء التجربة";
                Ui.Click(f, "cMenu01_BINUMBsNew");
                Ui.Get<ComboBox>(f, "combBHNUMBs01").Text = "بلدة التجربة";
                Ui.Click(f, "cMenu01_BHNUMBsNew");
                Assert.Equal(new[] { "محافظة التجربة", "قضاء التجربة", "بلدة التجربة" },
                    new[] { "combBJNUMBs01", "combBINUMBs01", "combBHNUMBs01" }.Select(c => Text(f, c)));
                Ui.Click(f, "butSave");
                CloseAll();
            });
            string s = Number("مقيم"), sBJ = Col("ADBJNB", s), sBI = Col("ADBINB", s);
            // The student's ADBJNB points to the new top-level row.
            Assert.Equal("محافظة التجربة", Convert.ToString(Sql("SELECT BJNAME FROM CSBJPT WHERE BJNUMB=@N", "@N", sBJ)));
            // The second level is stored under the first level's number.
            Assert.Equal(sBJ, Convert.ToString(Sql("SELECT BIBJNB FROM CSBIPT WHERE BINUMB=@N AND BINAME='قضاء التجربة'", "@N", sBI)));
            // The third level is stored under the second level's number; its name is also copied
            // into ADBHNM.
            Assert.Equal(sBI, Convert.ToString(Sql("SELECT BHBINB FROM CSBHPT WHERE BHNUMB=@N AND BHNAME='بلدة التجربة'", "@N", Col("ADBHNB", s))));
            Assert.Equal("بلدة التجربة", Col("ADBHNM", s));
        }

        [Fact]
        public void ANewRecordKeepsNoOccupationOfTheRecordOpenedBefore()
        {
            // Each insert numbers its row as the current row count plus 901, so on an empty table
            // the three get 901, 902 and 903.
            Ready();
            foreach (string s in new[] { "طبيب", "مهندس", "معلمة" })
                Sql("INSERT INTO CSBKPT (BKNUMB,BKNAME) VALUES ((SELECT COUNT(*)+901 FROM CSBKPT),@M)", "@M", s);
            Ui.Run(() =>
            {
                frmStudents f = Open();
                Fill(f, "عامل");
                Tab(f, "tbc01B02");
                // Index 2 picks an occupation for the first student.
                Ui.Get<ComboBox>(f, "combBKNUMBs01").SelectedIndex = 2;
                Ui.Click(f, "butSave");
                // The next new record is started straight after the save, so any occupation still
                // held from the last record would be saved with it.
                Fill(f, "عاطل");
                Ui.Click(f, "butSave");
                CloseAll();
            });
            Assert.NotEqual("", Col("ADBKNM", Number("عامل")));
            // The second student's occupation number and name are both empty.
            Assert.Equal(new[] { "", "" }, new[] { "ADBKNB", "ADBKNM" }.Select(c => Col(c, Number("عاطل"))));
        }

        // ================================================================ previous school

        [Fact]
        public void PreviousSchoolAddedAndPickedInTheHelpLandsInTheRecord()
        {
            // A school added in the picker, found and selected, fills three fields of the record
            // and is saved with it.
            Ready();
            Ui.Run(() =>
            {
                frmStudents f = Open();
                Fill(f, "منقول");
                Help(f, fh =>
                {
                    NewSchool(fh, "مدرسة الأرز الرسمية", "الأرز الرسمية", "4455", "جبيل");
                    FindSchool(fh, "الأرز");
                    // butSel00 copies the current school into the record and closes the picker.
                    Ui.Click(fh, "butSel00");
                });
                Assert.Equal(new[] { "الأرز الرسمية", "4455", "جبيل" }, new[] { Text(f, "combBLNUMBs01"), Text(f, "txtExADBLNU01"), Text(f, "txtADBLAD01") });
                Ui.Click(f, "butSave");
                CloseAll();
            });
            string s = Number("منقول");
            // The record keeps the new school's number as ADBLNB.
            Assert.Equal(Col("ADBLNB", s), Convert.ToString(Sql("SELECT BLNUMB FROM CSBLPT WHERE BLNAME='مدرسة الأرز الرسمية'")));
            Assert.Equal(new[] { "الأرز الرسمية", "4455", "جبيل" }, new[] { "ADBLNM", "ADBLNU", "ADBLAD" }.Select(c => Col(c, s)));
        }

        [Fact]
        public void PreviousSchoolIsEditedAndDeletedUnlessAStudentCameFromIt()
        {
            // A school a student came from refuses deletion; an unused one is edited and deleted.
            Ready();
            Ui.Run(() =>
            {
                frmStudents f = Open();
                Fill(f, "وافد");
                Help(f, fh =>
                {
                    NewSchool(fh, "مدرسة النور", "", "1201", "صور");
                    FindSchool(fh, "مدرسة النور");
                    Ui.Click(fh, "butSel00");
                });
                Ui.Click(f, "butSave");
                // The picker is reopened from a new record after the first student is saved with
                // the school.
                Ui.Click(f, "butNew00");
                Help(f, fh =>
                {
                    FindSchool(fh, "مدرسة النور");                // a student came from it
                    Ui.Click(fh, "butUpd00");
                    Ui.Messages.Clear();
                    // OK is set up for the delete question before the refusal message.
                    Ui.Answer(DialogResult.OK);
                    Ui.Click(fh, "butDel01");
                    Assert.Equal(new[] { "Cannot Delete ! Already Used" }, Ui.Messages);

                    // Closing a picker record returns to its list without closing the picker.
                    fh.Close(); Ui.Pump();                          // back to the list
                    NewSchool(fh, "مدرسة الغد", "", "77", "صيدا");
                    FindSchool(fh, "مدرسة الغد");
                    Ui.Click(fh, "butUpd00");
                    Assert.Equal("صيدا", Text(fh, "txtBLADDR01"));
                    School.Set(fh, "txtBLADDR01", "النبطية");
                    Ui.Click(fh, "butSave");
                    // The new address is already in CSBLPT before the picker closes.
                    Assert.Equal("النبطية", Convert.ToString(Sql("SELECT BLADDR FROM CSBLPT WHERE BLNAME='مدرسة الغد'")));
                    FindSchool(fh, "مدرسة الغد");
                    Ui.Click(fh, "butUpd00");
                    Ui.Answer(DialogResult.OK);
                    Ui.Click(fh, "butDel01");
                    // The list is still filtered on the deleted school and has no rows left.
                    Assert.Equal(0, Ui.Get<DataGridView>(fh, "DGV00").RowCount);
                });
                CloseAll();
            });
            // The used school survived; the unused one is gone.
            Assert.Equal(1, Convert.ToInt32(Sql("SELECT COUNT(*) FROM CSBLPT WHERE BLNAME='مدرسة النور'")));
            Assert.Equal(0, Convert.ToInt32(Sql("SELECT COUNT(*) FROM CSBLPT WHERE BLNAME='مدرسة الغد'")));
        }

        // ================================================================ prints

        [Fact]
        public void RecordRegisterListsTheStudentsOfASection()
        {
            // The shared flag shows the record register button; finally clears it again.
            Ready();
            cls_Static.bEn_Stu_RecordID = true;
            try
            {
                Ui.Run(() =>
                {
                    frmStudents f = Open();
                    Fill(f, "مقيد", psSec: SEC2);
                    Tab(f, "tbc01B00");
                    Ui.Get<CheckBox>(f, "chkADBDAT01").Checked = true;
                    Ui.Get<DateTimePicker>(f, "dtpADBDAT01").Value = new DateTime(2014, 11, 2);
                    Ui.Click(f, "butSave");
                    Ui.Messages.Clear();
                    // Without a grade chosen on the list the print stops at a message and opens no
                    // report.
                    Ui.Click(f, "butRecordID00");             // no class chosen
                    Assert.Equal(new[] { "الرجاء اختيار الصف" }, Ui.Messages);
                    Assert.Null(Ui.Open("frmReport"));
                    Ui.Get<ComboBox>(f, "combAANUMBs00").SelectedValue = CLS; Ui.Pump();
                    // Section radio buttons are named "rdGrp" plus the section code.
                    Ui.Get<RadioButton>(f, "rdGrp" + SEC2).Checked = true; Ui.Pump();
                    Ui.Get<RadioButton>(f, "rdID_Format01_00").Checked = true;
                    Ui.Click(f, "butRecordID00");
                    LocalReport lr = Report();
                    // The report may be loaded from a file path or an embedded resource; either
                    // must name rptRecordID.rdlc.
                    Assert.EndsWith("rptRecordID.rdlc", lr.ReportPath ?? lr.ReportEmbeddedResource);
                    // The rows are in the second data source.
                    IList lst = (IList)lr.DataSources[1].Value;
                    // Every row's heading ends with " - " and the text of the chosen section's
                    // button.
                    Assert.All(lst.Cast<object>(), o => Assert.EndsWith(" - " + Text(f, "rdGrp" + SEC2), (string)Field(o, "sH_00")));
                    object oRow = lst.Cast<object>().Single(o => (string)Field(o, "sADNAME") == "مقيد وليد نصار");
                    // The birth date is printed as yyyy/MM/dd and the number is the student's
                    // ADNUMB.
                    Assert.Equal("2014/11/02", Field(oRow, "sADBDATE"));
                    Assert.Equal(Number("مقيد"), Field(oRow, "sADNUMB"));
                    CloseAll();
                });
            }
            finally { cls_Static.bEn_Stu_RecordID = false; }
        }

        [Fact]
        public void SocialAffairsFormIsExportedWithTheCard()
        {
            // The shared flag shows the export button; finally clears it again.
            Ready();
            cls_Static.bEn_Stu_ADSHOU = true;
            try
            {
                Ui.Run(() =>
                {
                    frmStudents f = Open();
                    Fill(f, "شؤون");
                    Tab(f, "tbc01B01");
                    Ui.Get<CheckBox>(f, "chkADSHOU").Checked = true;
                    Ui.Messages.Clear();
                    // Without a card number only a message appears and no export window opens.
                    Ui.Click(f, "butADSHOU");                  // no card number yet
                    Assert.Equal(new[] { "الرجاء ادخال رقم البطاقة" }, Ui.Messages);
                    Assert.Null(Ui.Open("frmExcelStandIn"));
                    School.Set(f, "txtExADSHOU", "SA-3310");
                    School.Set(f, "txtADFARD01", "4");
                    Ui.Click(f, "butADSHOU");
                    Form fx = Ui.Open("frmExcelStandIn");
                    Assert.NotNull(fx);
                    Ui.Call(fx, "vRefresh");
                    DataGridView dgv = (DataGridView)Ui.Get<TabControl>(fx, "tabSheets").TabPages[0].Controls[0];
                    // Each sheet row as its first two cells, label and value, joined with "|".
                    string[] saRows = dgv.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[0].Value) + "|" + Convert.ToString(r.Cells[1].Value)).ToArray();
                    Assert.Contains("الاسم|شؤون وليد نصار", saRows);
                    Assert.Contains("رقم البطاقة|SA-3310", saRows);
                    Assert.Contains("رقم الفرد|4", saRows);
                    CloseAll();
                });
            }
            finally { cls_Static.bEn_Stu_ADSHOU = false; }
        }

        [Fact]
        public void RegistrationFormIsPrintedWithTheReceipt()
        {
            // The shared flag shows but_PrintReg; finally clears it again.
            Ready();
            cls_Static.bVis_Stu_but_PrintReg = true;
            try
            {
                Ui.Run(() =>
                {
                    frmStudents f = Open();
                    Fill(f, "مسجل");
                    Tab(f, "tbc01B01");
                    School.Set(f, "sBoxExADRECN01", "31");
                    Ui.Get<CheckBox>(f, "chkADRECD01").Checked = true;
                    Ui.Get<DateTimePicker>(f, "dtpADRECD01").Value = new DateTime(2025, 9, 15);
                    School.Set(f, "txtADRECV01", "150000");
                    // The form is printed from the values typed on the open record.
                    Ui.Click(f, "but_PrintReg");
                    LocalReport lr = Report();
                    Assert.EndsWith("rptRegistrations.rdlc", lr.ReportPath ?? lr.ReportEmbeddedResource);
                    // The psMarhalat parameter holds the stage text.
                    Assert.Equal("المرحلة الابتدائية", lr.GetParameters().Single(p => p.Name == "psMarhalat").Values[0]);
                    // The first data source holds exactly one row, for this student.
                    cls_Registeration_H h = ((cls_Registeration)lr.DataSources[0].Value).Single();
                    Assert.Equal(new[] { "مسجل وليد نصار", "31", "2025/09/15" }, new[] { h.sStudName, h.sADRECN, h.sADRECD });
                    // The class text ends with the fixed section word and the section combo's
                    // text.
                    Assert.EndsWith(" شعبة " + Text(f, "combABNUMBs01"), h.sAANAAS);
                    Assert.Equal(150000m, cls_Static.decValue(h.sADRECV));
                    // The amount in words starts with the fixed opening word.
                    Assert.StartsWith("فقط ", h.sTTL_Tifkit);
                    CloseAll();
                });
            }
            finally { cls_Static.bVis_Stu_but_PrintReg = false; }
        }

        // ================================================================ the other screens

        [Fact]
        public void StudentEnteredHereIsShownOnThePhonesScreenUntilDeleted()
        {
            // A phone typed in the record's masked box shows on frmStudentsTel, follows a name
            // change, and goes away when the student is deleted.
            Ready();
            Ui.Run(() =>
            {
                frmStudents f = Open();
                Fill(f, "ظاهر");
                School.Set(f, "mskADTELE01", "01445566");
                Ui.Click(f, "butSave");
                CloseAll();
            });
            // Opens the phones screen anew on each call so it reads the current data, returns the
            // rows whose full name starts with the student's name, and closes it.
            Func<string[]> Phones = () =>
            {
                frmStudentsTel ft = new frmStudentsTel();
                ft.Show(); Ui.Pump();
                Ui.Get<ComboBox>(ft, "combAANUMBs00").SelectedValue = CLS; Ui.Pump();
                string[] sa = Ui.Get<DataGridView>(ft, "DGV00").Rows.Cast<DataGridViewRow>()
                    .Where(r => Convert.ToString(r.Cells[0].Value).StartsWith("ظاهر")).Select(r => r.Cells[0].Value + "|" + r.Cells[2].Value).ToArray();
                CloseAll();
                return sa;
            };
            Ui.Run(() =>
            {
                Assert.Equal(new[] { "ظاهر وليد نصار|01-445-566" }, Phones());
                frmStudents f = Open();
                Edit(f, "ظاهر");
                School.Set(f, "txtADFATH01", "مازن");
                Ui.Click(f, "butSave");
                CloseAll();
                // The phones screen shows the changed father's name.
                Assert.Equal(new[] { "ظاهر مازن نصار|01-445-566" }, Phones());
                f = Open();
                Edit(f, "ظاهر");
                Ui.Answer(DialogResult.OK);
                Ui.Click(f, "butDel01");
                CloseAll();
                // After deletion no row is left for the student.
                Assert.Empty(Phones());
            });
        }
    }
}
