/*
 * Checks the report card screen frmLivret by building classes through the real entry screens,
 * printing one job and reading each card's properties by reflection. Section, Student and Exams
 * fill the data. Class08 builds one grade-08 section once, stores its pupils' numbers in static
 * fields, and shares it between tests. Livret opens the screen from a fresh mdiMain on a grade and
 * section. Report and Card then pick the printed rows, or Sheet flattens the exported workbook.
 * WithFlag turns one cls_Static feature field on for the length of a test and closes every form
 * afterwards. Other static settings such as iSN, sARABIC, sART and sSPORT are saved and restored
 * in finally.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using Xunit;
using static BelvaVia.Tests.School;

namespace BelvaVia.Tests
{
    /// <summary>
    /// The report cards screen (frmLivret) as mdiMain opens it: students entered in frmStudents,
    /// marks typed into frmStudentsMarks, absences into frmBehave; each test prints one job and
    /// reads the cards that frmReport or the Excel stand-in's window shows.
    /// </summary>
    public class LivretTests
    {
        /// <summary>
        /// The subject numbers of Arabic and maths. Card fields end in the subject's slot number,
        /// so ARABIC fills the _01 fields and MATHS the _04 fields in most layouts.
        /// </summary>
        const string ARABIC = "0000000001", MATHS = "0000000004";

        // ---- data

        /// <summary>Sections 00 to psSection of a grade and its subjects out of 20, written as the other test files write them.</summary>
        static void Section(string psGrade, string psSection, params string[] psSubjects)
        {
            // The same rows as in the other file: sections 00 to psSection inclusive, plus one
            // CSAFPT row per subject with maxima of 20. NOT EXISTS makes repeated calls add
            // nothing.
            School.Ready();
            for (int i = 0; i <= int.Parse(psSection); i++)
                Sql("INSERT INTO CSACPT (ACBANB,ACCACD,ACAANB,ACABNB,ACUPDU,ACUPDD,ACCRTU,ACCRTD) SELECT @B,@C,@G,@S,'','','','' WHERE NOT EXISTS (SELECT 1 FROM CSACPT WHERE ACBANB=@B AND ACCACD=@C AND ACAANB=@G AND ACABNB=@S)",
                    "@B", cls_Static.sBANUMB, "@C", cls_Static.sCACODE, "@G", psGrade, "@S", i.ToString("00"));
            foreach (string s in psSubjects)
                Sql("INSERT INTO CSAFPT (AFBANB,AFAANB,AFAENB,AFAZNB,AFMXMA,AFMXD1,AFMXD2,AFMXD3,AFMXD4,AFTYPD,AFAENM,AFEXCL,AFDSNU,AFMERG,AFREXC,AFPRIO,AFUPDU,AFUPDD,AFCRTU,AFCRTD,AFCACD) " +
                    "SELECT @B,@G,@N,'','20','20','20','','','2','','','','','',@N,'','','','',@C WHERE NOT EXISTS (SELECT 1 FROM CSAFPT WHERE AFBANB=@B AND AFAANB=@G AND AFAENB=@N)",
                    "@B", cls_Static.sBANUMB, "@G", psGrade, "@N", s, "@C", cls_Static.sCACODE);
        }

        /// <summary>A new student entered in frmStudents; returns his number.</summary>
        internal static string Student(string psGrade, string psSection, string psName, string psGend)
        {
            // Enters the pupil through frmStudents with a fixed father name, family name and
            // mother name, and pumps after grade and section so each combo is filled before the
            // next one is used.
            Ui.Run(() =>
            {
                frmStudents f = new frmStudents();
                f.Show(); Ui.Pump();
                Ui.Click(f, "butNew00");
                School.Set(f, "txtADNAME01", psName);
                School.Set(f, "txtADFATH01", "وليد");
                School.Set(f, "txtADLAST01", "خوري");
                School.Set(f, "txtExADMONM01", "منى");
                Ui.Get<CheckBox>(f, "chkADGEND01").Checked = true;
                Ui.Get<cs_UserControls.switchButtonEx>(f, "sBExADGEND01").Checked = psGend == "F";
                Ui.Get<ComboBox>(f, "combAANUMBs01").SelectedValue = psGrade; Ui.Pump();
                Ui.Get<ComboBox>(f, "combABNUMBs01").SelectedValue = psSection; Ui.Pump();
                Ui.Click(f, "butSave");
                f.Close();
            });
            // The number is read back from CSADPT by bank, grade, section and first name. Two
            // pupils with the same first name in one section would make the result ambiguous, so
            // every test uses names unique within its section.
            return Convert.ToString(Sql("SELECT ADNUMB FROM CSADPT WHERE ADBANB=@B AND ADAANB=@G AND ADABNB=@S AND ADNAME=@N",
                "@B", cls_Static.sBANUMB, "@G", psGrade, "@S", psSection, "@N", psName)).Trim();
        }

        /// <summary>Types the term exam of each student (pairs number, mark) of a subject in frmStudentsMarks and saves.</summary>
        internal static void Exams(string psGrade, string psSection, string psSubject, bool pbTerm2, params string[] pMarks)
        {
            Ui.Run(() =>
            {
                frmStudentsMarks f = new frmStudentsMarks();
                f.Show(); Ui.Pump();
                Ui.Get<ComboBox>(f, "combAANUMBs00").SelectedValue = psGrade; Ui.Pump();
                // The section radio is named "rdGrp" plus the two-digit section, and the term
                // radio is rbSem100 or rbSem200.
                Ui.Get<RadioButton>(f, "rdGrp" + psSection).Checked = true;
                DataGridView dgvB = Ui.Get<DataGridView>(f, "DGVB00");
                dgvB.CurrentCell = dgvB.Rows.Cast<DataGridViewRow>().First(r => r.Cells[1].Value.ToString() == psSubject).Cells[0];
                Ui.Get<RadioButton>(f, pbTerm2 ? "rbSem200" : "rbSem100").Checked = true;
                Ui.Click(f, "butMarks00");
                TabControl tbc = Ui.Get<TabControl>(f, "tbc");
                // Which grid holds the marks depends on the tab the screen opens: tab tbc04 uses
                // DGV04, otherwise term two uses DGV02 and term one uses DGV01.
                DataGridView dgv = Ui.Get<DataGridView>(f, tbc.SelectedTab.Name == "tbc04" ? "DGV04" : pbTerm2 ? "DGV02" : "DGV01");
                // The pupil-number column is 17 in the term-two grid and 15 otherwise; the mark
                // always goes in column 13.
                int iKey = pbTerm2 ? 17 : 15;
                for (int i = 0; i < pMarks.Length; i += 2)
                {
                    int r = dgv.Rows.Cast<DataGridViewRow>().First(x => Convert.ToString(x.Cells[iKey].Value) == pMarks[i]).Index;
                    dgv.CurrentCell = dgv[13, r];
                    dgv.BeginEdit(true);
                    // Letter-graded grades edit the mark through a combo box, so the letter is
                    // picked as SelectedItem; numeric grades take the text.
                    if (dgv.EditingControl is ComboBox) ((ComboBox)dgv.EditingControl).SelectedItem = pMarks[i + 1];
                    else dgv.EditingControl.Text = pMarks[i + 1];
                    dgv.EndEdit();
                }
                Ui.Click(f, "butSave01");
                // Two CloseAll passes close both the marks form and anything still open before the
                // next step.
                Ui.CloseAll(); Ui.CloseAll();
            });
        }

        // ---- the screen

        /// <summary>frmLivret opened from mdiMain's menu, on a grade and section.</summary>
        static frmLivret Livret(string psGrade, string psSection)
        {
            // A new mdiMain is shown for each call, and the screen is found as its frmLivret child
            // after the menu item is clicked and events are pumped.
            mdiMain fm = new mdiMain();
            fm.Show();
            frmPassTests.Item(fm, "MMMarksLivret").PerformClick();
            Ui.Pump();
            frmLivret f = (frmLivret)fm.MdiChildren.First(c => c is frmLivret);
            Ui.Get<ComboBox>(f, "combAANUMBs00").SelectedValue = psGrade; Ui.Pump();
            Ui.Get<RadioButton>(f, "rdGrp" + psSection).Checked = true; Ui.Pump();
            return f;
        }

        /// <summary>Ticks or unticks a student in the grid, as the code reads the tick ("T"/"F").</summary>
        static void Tick(frmLivret f, string psADNUMB, bool pbOn)
        {
            DataGridView dgv = Ui.Get<DataGridView>(f, "DGV00");
            // Column 3 holds the pupil number and column 0 the tick. The tick is written as the
            // strings "T" and "F", not as booleans, to match what the screen's code reads.
            dgv.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells[3].Value).Trim() == psADNUMB).Cells[0].Value = pbOn ? "T" : "F";
        }

        static IList Report(string psRdlc)
        {
            Form frm = Ui.Open("frmReport");
            Assert.NotNull(frm);
            LocalReport lr = Ui.Get<ReportViewer>(frm, "reportViewer1").LocalReport;
            // EndsWith is used, so only the layout file name is checked, not the assembly prefix.
            Assert.EndsWith(psRdlc, lr.ReportEmbeddedResource);
            // The rows are returned untyped because the layouts bind different row classes, so
            // fields are read through F.
            return (IList)lr.DataSources[0].Value;
        }

        static string F(object pRow, string psName)
        {
            // Reads a public property by name through reflection; a property the row does not have
            // makes GetProperty return null and the call throw.
            return Convert.ToString(pRow.GetType().GetProperty(psName).GetValue(pRow, null));
        }

        /// <summary>Enters an absence (A) or a late arrival (L) of a student in frmBehave.</summary>
        static void Absence(string psGrade, string psADNUMB, string psType, DateTime pDate, string psDays)
        {
            Ui.Run(() =>
            {
                frmBehave f = new frmBehave();
                f.Show(); Ui.Pump();
                Ui.Get<ComboBox>(f, "combAANUMBs00").SelectedValue = psGrade; Ui.Pump();
                DataGridView dgv = Ui.Get<DataGridView>(f, "DGV00");
                // The pupil's row is made current by its number in column 3, then pumped so the
                // screen loads that pupil before New is clicked.
                dgv.CurrentCell = dgv.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells[3].Value).Trim() == psADNUMB).Cells[1];
                Ui.Pump();
                Ui.Click(f, "butNew00");
                Ui.Get<RadioButton>(f, "rbANTYPE01_" + psType).Checked = true;
                Ui.Get<DateTimePicker>(f, "dtpANDATE01").Value = pDate;
                Ui.Get<TextBox>(f, "txtANNDAY01").Text = psDays;
                // A late arrival (L) records one hour, while an absence records days and leaves
                // hours empty.
                Ui.Get<TextBox>(f, "txtANNHRS01").Text = psType == "L" ? "1" : "";
                // The answer Yes is queued before Save, so the confirmation shown on saving is
                // accepted.
                Ui.Answer(DialogResult.Yes);
                Ui.Click(f, "butSave");
                Ui.CloseAll();
            });
        }

        /// <summary>frmLivret with the feature flag psFlag on (null: none), as the screen reads it when it loads.</summary>
        static void WithFlag(string psFlag, Action pSteps)
        {
            // psFlag must name a public static field of cls_Static that the reflection lookup
            // finds. Null leaves every flag untouched.
            System.Reflection.FieldInfo fi = psFlag == null ? null : typeof(cls_Static).GetField(psFlag);
            fi?.SetValue(null, true);
            // The flag is set before Ui.Run because the screen reads it when it loads.
            try { Ui.Run(pSteps); }
            finally { fi?.SetValue(null, false); Ui.Run(() => { Ui.CloseAll(); Ui.CloseAll(); }); }
        }

        /// <summary>The card of a student: the report row whose name starts with psName.</summary>
        static object Card(IList pl, string psName)
        {
            // Matches by name prefix because sStudName holds the full name; Single fails if two
            // cards start the same way or none does.
            return pl.Cast<object>().Single(o => F(o, "sStudName").StartsWith(psName));
        }

        /// <summary>The cells of every row of the Excel stand-in's sheets.</summary>
        static List<string[]> Sheet()
        {
            // As in the other file, the private vRefresh is invoked before the tabs are read.
            Form frm = Ui.Open("frmExcelStandIn");
            Assert.NotNull(frm);
            frm.GetType().GetMethod("vRefresh", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(frm, null);
            List<string[]> l = new List<string[]>();
            // Rows of all tabs are joined into one list in tab order, with each cell trimmed, so
            // tests look rows up by their first cell or by content.
            foreach (TabPage tp in Ui.Get<TabControl>(frm, "tabSheets").TabPages)
                foreach (DataGridViewRow r in ((DataGridView)tp.Controls[0]).Rows)
                    l.Add(r.Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.Value).Trim()).ToArray());
            return l;
        }

        // ---- one section of grade 08 with marks of both terms, shared by the tests of grades 07-09

        const string EXCLUDED = "0000000013";
        /// <summary>
        /// Numbers of Class08's three pupils. They are static and filled once, so every test of
        /// this class that calls Class08 shares the same section 09 of grade 08.
        /// </summary>
        static string sA, sB, sC;

        /// <summary>
        /// Three students; Arabic and maths count, subject 13 is excluded from the totals (its
        /// marks would change every average). Term 1: A 16+14, B 8+10, C 14+16; term 2: A 18+16,
        /// B 9+11, C 12+12.
        /// </summary>
        static void Class08()
        {
            // Returns at once if the class is already built, which keeps the pupils and marks from
            // being entered twice.
            if (sA != null) return;
            Section("08", "09", ARABIC, MATHS, EXCLUDED);
            // AFEXCL='Y' marks the subject as excluded; the marks below (A 2, B and C 20) would
            // reorder the ranks if it were counted.
            Sql("UPDATE CSAFPT SET AFEXCL='Y' WHERE AFBANB=@B AND AFAANB='08' AND AFAENB=@N", "@B", cls_Static.sBANUMB, "@N", EXCLUDED);
            sA = Student("08", "09", "أنطوان", "M");
            sB = Student("08", "09", "بشرى", "F");
            sC = Student("08", "09", "جاد", "M");
            Exams("08", "09", ARABIC, false, sA, "16", sB, "8", sC, "14");
            Exams("08", "09", MATHS, false, sA, "14", sB, "10", sC, "16");
            // The excluded subject has first-term marks only.
            Exams("08", "09", EXCLUDED, false, sA, "2", sB, "20", sC, "20");
            Exams("08", "09", ARABIC, true, sA, "18", sB, "9", sC, "12");
            Exams("08", "09", MATHS, true, sA, "16", sB, "11", sC, "12");
        }

        /// <summary>A section of another grade with a boy and a girl and both terms of Arabic and maths.</summary>
        static void Pair(string psGrade, string psSection, string psA1, string psM1, string psA2, string psM2, string psAF1, string psMF1)
        {
            // Creates grade and section with Arabic and maths. The boy's marks are the A and M
            // parameters; the girl gets psAF1 and psMF1 in term one, and fixed term-two marks of
            // 11 and 9.
            Section(psGrade, psSection, ARABIC, MATHS);
            string a = Student(psGrade, psSection, "سليم", "M"), b = Student(psGrade, psSection, "سلمى", "F");
            Exams(psGrade, psSection, ARABIC, false, a, psA1, b, psAF1);
            Exams(psGrade, psSection, MATHS, false, a, psM1, b, psMF1);
            // A null psA2 stops after term one, which is how the term-one-only tests and the
            // letter tests use this.
            if (psA2 == null) return;
            Exams(psGrade, psSection, ARABIC, true, a, psA2, b, "11");
            Exams(psGrade, psSection, MATHS, true, a, psM2, b, "9");
        }

        // ================================================================ report cards by grade

        [Fact]
        public void Grade07to09CardsShowEachStudentsAverageResultAndRank()
        {
            // Term one: A has 16+14=30 of 40, giving 15; C has 14+16=30, also 15; B has 8+10=18,
            // giving 9. The order checked below is A, C, B, with the excluded subject left out.
            Class08();
            WithFlag(null, () =>
            {
                Ui.Click(Livret("08", "09"), "butPrint");
                IList l = Report("rptLivret_07_09.rdlc");
                Assert.Equal(new[] { "أنطوان", "جاد", "بشرى" }, l.Cast<object>().Select(o => F(o, "sStudName").Split(' ')[0]).ToArray());
                object a = Card(l, "أنطوان"), b = Card(l, "بشرى"), c = Card(l, "جاد");
                // the excluded subject is printed but counts in neither total nor average
                Assert.Equal(new[] { "16", "14", "2", "30", "40", "15", "ناجح", "الاول" },
                    new[] { "sAGSxAV_01", "sAGSxAV_04", "sAGSxAV_13", "sTTLSemx", "sTTLMax", "sTTLAV20", "sResult", "sAGS12A_Top" }.Select(n => F(a, n)));
                // equal averages share a rank and the next one is skipped; the girl's words are feminine
                Assert.Equal("الاول", F(c, "sAGS12A_Top"));
                // B's 9 is below the pass mark, so the result and rank use the feminine forms, and
                // B is third because two pupils share first.
                Assert.Equal(new[] { "9", "راسبة", "الثالثة" }, new[] { F(b, "sTTLAV20"), F(b, "sResult"), F(b, "sAGS12A_Top") });
            });
        }

        [Fact]
        public void SecondTermCardGivesTheYearAverageJudgedOnTheYearPassMark()
        {
            // Year averages per subject are the mean of both terms: A has Arabic (16+18)/2=17 and
            // maths (14+16)/2=15, total 32 and average 16. C has 13 and 14, total 27 and 13.5. B
            // has 8.5 and 10.5, total 19 and 9.5.
            Class08();
            WithFlag(null, () =>
            {
                frmLivret f = Livret("08", "09");
                Ui.Get<RadioButton>(f, "rbS200").Checked = true;
                Ui.Click(f, "butPrint");
                IList l = Report("rptLivret_07_09.rdlc");
                object a = Card(l, "أنطوان"), b = Card(l, "بشرى"), c = Card(l, "جاد");
                Assert.Equal(new[] { "17", "15", "32", "16", "ناجح", "الاول" },
                    new[] { "sAGS12A_01", "sAGS12A_04", "sTTLSem12", "sTTLAV20", "sResult", "sAGS12A_Top" }.Select(n => F(a, n)));
                Assert.Equal(new[] { "13.5", "الثاني" }, new[] { F(c, "sTTLAV20"), F(c, "sAGS12A_Top") });
                // 9.5 fails a term (10) but passes the year (9.5), on the card as on the official list
                Assert.Equal(new[] { "9.5", "ناجحة", "الثالثة" }, new[] { F(b, "sTTLAV20"), F(b, "sResult"), F(b, "sAGS12A_Top") });
                // The same year result for B must also appear on the grade's official list when
                // that list is asked for the final result.
                frmLawayeh fl = LawayehTests.Open("08");
                Ui.Get<CheckBox>(fl, "chkInclFResult").Checked = true;
                Ui.Click(fl, "butPrint00FP");
                Assert.Equal("ناجحة", F(Card(Report("rptLawayeh_01_09_FP_V2.rdlc"), "بشرى"), "sADLRES"));
            });
        }

        [Theory]
        [InlineData("02", "rptLivret_01_03.rdlc")]
        [InlineData("04", "rptLivret_04_06.rdlc")]
        public void Grade01to06CardsShowBothTermsAndTheRank(string psGrade, string psRdlc)
        {
            // The boy's year marks are Arabic (15+17)/2=16 and maths (13+11)/2=12, total 28. The
            // girl's are (9+11)/2=10 and (7+9)/2=8, total 18, so she ranks second. In these
            // layouts maths fills the _03 fields.
            Pair(psGrade, "06", "15", "13", "17", "11", "9", "7");
            WithFlag(null, () =>
            {
                frmLivret f = Livret(psGrade, "06");
                Ui.Get<RadioButton>(f, "rbS200").Checked = true;
                Ui.Click(f, "butPrint");
                IList l = Report(psRdlc);
                object a = Card(l, "سليم"), b = Card(l, "سلمى");
                // The rank fields in these layouts carry a label before the rank word.
                Assert.Equal(new[] { "15", "13", "17", "11", "16", "12", "28", "الترتيب: الاول" },
                    new[] { "sAGSxAV_01", "sAGSxAV_03", "sAGS2AV_01", "sAGS2AV_03", "sAGS12A_01", "sAGS12A_03", "sTTLSem12", "sAGS12A_Top" }.Select(n => F(a, n)));
                Assert.Equal(new[] { "18", "الترتيب: الثانية" }, new[] { F(b, "sTTLSem12"), F(b, "sAGS12A_Top") });
            });
        }

        [Fact]
        public void Grade01to03AveragesAreJudgedOutOf20OnCardListAndStatistics()
        {
            const string SCIENCE = "0000000005";
            // Three subjects in section 07 of grade 02.
            Section("02", "07", ARABIC, MATHS, SCIENCE);
            string a = Student("02", "07", "سامي", "M"), b = Student("02", "07", "رامي", "M");
            // both terms: سامي 14, 13, 14 (13.67 out of 20), رامي 6 in each subject
            foreach (bool bTerm2 in new[] { false, true })
                foreach (string s in new[] { ARABIC, MATHS, SCIENCE })
                    Exams("02", "07", s, bTerm2, a, s == MATHS ? "13" : "14", b, "6");
            // Both statistic flags are needed: bEn_Sta_HighMarks is set here and reset in finally,
            // and bEn_Sta_AANUMB_06 is set through WithFlag.
            cls_Static.bEn_Sta_HighMarks = true;
            try
            {
                WithFlag("bEn_Sta_AANUMB_06", () =>
                {
                    frmLivret f = Livret("02", "07");
                    Ui.Get<RadioButton>(f, "rbS200").Checked = true;
                    Ui.Click(f, "butPrint");
                    IList l = Report("rptLivret_01_03.rdlc");
                    // The first pupil's year average is (14+13+14)/3, about 13.67, which passes; 6
                    // in every subject fails. The list checks below must agree with the cards.
                    Assert.Equal(new[] { "ناجح", "راسب" }, new[] { F(Card(l, "سامي"), "sResult"), F(Card(l, "رامي"), "sResult") });
                    frmLawayeh fl = LawayehTests.Open("02");
                    // The statistics screen is opened from the same mdiMain that holds the list
                    // screen.
                    mdiMain fm = (mdiMain)fl.MdiParent;
                    Ui.Get<CheckBox>(fl, "chkInclFResult").Checked = true;
                    Ui.Click(fl, "butPrint00FP");
                    l = Report("rptLawayeh_01_09_FP_V2.rdlc");
                    Assert.Equal(new[] { "ناجح", "راسب" }, new[] { F(Card(l, "سامي"), "sADLRES"), F(Card(l, "رامي"), "sADLRES") });
                    // the statistics' pass counts of the section, each subject's and the whole's (the page and its button are per-school flags, set above)
                    frmPassTests.Item(fm, "MMPrintsStatisticMarks").PerformClick(); Ui.Pump();
                    frmPrintStatisticMarks fs = (frmPrintStatisticMarks)fm.MdiChildren.First(c => c is frmPrintStatisticMarks);
                    Ui.Click(fs, "butExStudyResult");
                    // The statistic type is chosen by its code value AGS12A before the export
                    // button is clicked.
                    Ui.Get<ComboBox>(fs, "combStatistic_AANUMB_06").SelectedValue = "AGS12A";
                    Ui.Click(fs, "butExStatistic_AANUMB_06");
                    List<string[]> lr = Sheet();
                    // Columns are found by header text, so the check holds if the column order
                    // changes. The section's row must show 2 pupils, 1 pass in each subject and 1
                    // pass overall.
                    string[] saHead = lr.First(r => r[0] == "الصف"), saRow = lr.First(r => r[0] == "ثاني أساسي ح");
                    Assert.Equal(new[] { "2", "1", "1", "1", "1" },
                        new[] { "عدد التلاميذ", "اللغة العربية", "الرياضيات", "العلوم", "عدد الناجحين" }.Select(h => saRow[Array.IndexOf(saHead, h)]));
                });
            }
            finally { cls_Static.bEn_Sta_HighMarks = false; }
        }

        [Fact]
        public void LetterGradedCardsShowTheLettersAndTheirResult()
        {
            // Grade 03 is switched to letter grades for this test only; the finally block sets
            // AAALPH back to empty even if Pair or an assert fails.
            Sql("UPDATE CSAAPT SET AAALPH='Y' WHERE AABANB=@B AND AANUMB='03'", "@B", cls_Static.sBANUMB);
            try
            {
                // Letters go in as term-one marks, and null term-two parameters stop Pair after
                // term one.
                Pair("03", "05", "ب", "ا", null, null, "د", "ه");
                WithFlag(null, () =>
                {
                    Ui.Click(Livret("03", "05"), "butPrint");
                    IList l = Report("rptLivret_01_03.rdlc");
                    object a = Card(l, "سليم"), b = Card(l, "سلمى");
                    // The card shows each subject's letter, a single letter for the term average
                    // in sTTLS1Avr, and a result in sRsltS1Avr.
                    Assert.Equal(new[] { "ب", "ا", "ا", "ناجح" }, new[] { "sAGSxAV_01", "sAGSxAV_03", "sTTLS1Avr", "sRsltS1Avr" }.Select(n => F(a, n)));
                    Assert.Equal(new[] { "د", "ه", "د", "ناجحة" }, new[] { "sAGSxAV_01", "sAGSxAV_03", "sTTLS1Avr", "sRsltS1Avr" }.Select(n => F(b, n)));
                });
            }
            finally { Sql("UPDATE CSAAPT SET AAALPH='' WHERE AABANB=@B AND AANUMB='03'", "@B", cls_Static.sBANUMB); }
        }

        [Theory]
        [InlineData("SB", "rptLivret_SB_SB.rdlc")]
        [InlineData("SE", "rptLivret_PH_LH.rdlc")]
        [InlineData("SG", "rptLivret_SG_SG.rdlc")]
        public void SecondaryCardsShowAverageResultAndRank(string psGrade, string psRdlc)
        {
            // Term one only: the boy has 15+13=28, average 14, and passes first; the girl has
            // 9+7=16, average 8, and fails second.
            Pair(psGrade, "06", "15", "13", null, null, "9", "7");
            WithFlag(null, () =>
            {
                Ui.Click(Livret(psGrade, "06"), "butPrint");
                IList l = Report(psRdlc);
                object a = Card(l, "سليم"), b = Card(l, "سلمى");
                Assert.Equal(new[] { "15", "13", "28", "14", "ناجح", "الاول" },
                    new[] { "sAGSxAV_01", "sAGSxAV_04", "sTTLSemx", "sTTLAV20", "sResult", "sAGS12A_Top" }.Select(n => F(a, n)));
                Assert.Equal(new[] { "8", "راسبة", "الثانية" }, new[] { F(b, "sTTLAV20"), F(b, "sResult"), F(b, "sAGS12A_Top") });
            });
        }

        [Theory]
        [InlineData("07", "butPrint", null, "rptLivret_07_09.rdlc")]
        [InlineData("07", "butPrint00_DS", "bPri_Liv_Original_DS", "rptLivret_07_09_DS.rdlc")]
        [InlineData("SB", "butPrint", null, "rptLivret_SB_SB.rdlc")]
        [InlineData("SE", "butPrint", null, "rptLivret_PH_LH.rdlc")]
        [InlineData("SG", "butPrint", null, "rptLivret_SG_SG.rdlc")]
        public void SecondTermYearAverageCountsASubjectMarkedInTheFirstTermOnly(string psGrade, string psButton, string psFlag, string psRdlc)
        {
            // maths has a first-term mark only: the year total 17 + 14 is out of 40, not out of
            // the second term's 20
            string sSection = psButton == "butPrint" ? "02" : "03";
            // The DS case uses section 03 and the others section 02. The two grade-07 cases then
            // never share a section, where two pupils named وديع would break Student's lookup and
            // Card's Single.
            Section(psGrade, sSection, ARABIC, MATHS);
            string a = Student(psGrade, sSection, "وديع", "M");
            Exams(psGrade, sSection, ARABIC, false, a, "16");
            Exams(psGrade, sSection, MATHS, false, a, "14");
            Exams(psGrade, sSection, ARABIC, true, a, "18");
            WithFlag(psFlag, () =>
            {
                frmLivret f = Livret(psGrade, sSection);
                Ui.Get<RadioButton>(f, "rbS200").Checked = true;
                Ui.Click(f, psButton);
                object c = Card(Report(psRdlc), "وديع");
                // The year Arabic mark is (16+18)/2=17 and maths keeps its only mark, 14, so the
                // total is 31 and the average 31/2=15.5.
                Assert.Equal(new[] { "31", "15.5" }, new[] { F(c, "sTTLSem12"), F(c, "sTTLAV20") });
            });
        }

        [Theory]
        [InlineData("02", "butPrint", null, "rptLivret_04_06.rdlc")]
        [InlineData("03", "butPrint00_DS", "bPri_Liv_Original_DS", "rptLivret_04_06_DS.rdlc")]
        public void SecondTermCardBeforeItsExamsShowsEverySubjectsTermMark(string psSection, string psButton, string psFlag, string psRdlc)
        {
            // term-2 marks of Arabic and of subject 11 (the eighth slot), no term-2 exam yet
            const string SUBJECT11 = "0000000011";
            // Marks for Arabic and subject 11 are written straight into CSAGPT's AGD34A field, so
            // no term exam exists and the card must take the term mark from that field.
            Section("06", psSection, ARABIC, SUBJECT11);
            string a = Student("06", psSection, "فادي", "M");
            foreach (string s in new[] { ARABIC, SUBJECT11 })
                Sql("INSERT INTO CSAGPT (AGBANB,AGADNB,AGAENB,AGD34A) VALUES (@B,@N,@C,'15')", "@B", cls_Static.sBANUMB, "@N", a, "@C", s);
            WithFlag(psFlag, () =>
            {
                frmLivret f = Livret("06", psSection);
                Ui.Get<RadioButton>(f, "rbS200").Checked = true;
                Ui.Click(f, psButton);
                object c = Card(Report(psRdlc), "فادي");
                // Subject 11 fills slot _08 and Arabic slot _01; each shows 15, and the term total
                // is 15+15=30.
                Assert.Equal(new[] { "15", "15", "30" }, new[] { "sAGDsS2AV_01", "sAGDsS2AV_08", "sTTLS2DsAvr" }.Select(n => F(c, n)));
            });
        }

        [Fact]
        public void Grade04to06V2CardWeighsSportByItsOwnMaximum()
        {
            // school 1210's layout; maths stands for sport here, and no theatre is set up
            Section("05", "04", ARABIC, MATHS);
            // Arabic 12 and maths 16 in term one.
            string a = Student("05", "04", "كريم", "M");
            Exams("05", "04", ARABIC, false, a, "12");
            Exams("05", "04", MATHS, false, a, "16");
            int iSN = cls_Static.iSN;
            // iSN and the two subject settings are saved together and restored together in
            // finally.
            string sArabic = cls_Static.sARABIC, sSport = cls_Static.sSPORT;
            cls_Static.iSN = 1210; cls_Static.sARABIC = ARABIC; cls_Static.sSPORT = MATHS;
            try
            {
                WithFlag(null, () =>
                {
                    Ui.Click(Livret("05", "04"), "butPrint");
                    object c = Card(Report("rptLivret_04_06_V3.rdlc"), "كريم");
                    // The card gives the term total 12+16=28 and the average out of 20 as 28/2=14.
                    Assert.Equal(new[] { "28", "14" }, new[] { F(c, "sTTLS1Avr"), F(c, "sTTLS1Avr20") });
                });
            }
            finally { cls_Static.iSN = iSN; cls_Static.sARABIC = sArabic; cls_Static.sSPORT = sSport; }
        }

        [Fact]
        public void LetterGradedV2CardLeavesAnExcludedArtOutOfTheAverage()
        {
            // school 1210's layout; subject 5 stands for art here, excluded from the totals
            const string ART = "0000000005";
            // School.Ready is called first so the CSAAPT row exists before the letter flag is set
            // on grade 01.
            School.Ready();
            Sql("UPDATE CSAAPT SET AAALPH='Y' WHERE AABANB=@B AND AANUMB='01'", "@B", cls_Static.sBANUMB);
            int iSN = cls_Static.iSN;
            string sArabic = cls_Static.sARABIC, sArt = cls_Static.sART;
            try
            {
                Section("01", "03", ARABIC, ART);
                // AFEXCL='Y' marks art as excluded.
                Sql("UPDATE CSAFPT SET AFEXCL='Y' WHERE AFBANB=@B AND AFAANB='01' AND AFAENB=@N", "@B", cls_Static.sBANUMB, "@N", ART);
                string a = Student("01", "03", "نبيل", "M");
                Exams("01", "03", ARABIC, false, a, "ا");
                Exams("01", "03", ART, false, a, "ه");
                // The school settings are changed only after the data is entered, and the outer
                // finally restores them together with the letter flag.
                cls_Static.iSN = 1210; cls_Static.sARABIC = ARABIC; cls_Static.sART = ART;
                WithFlag(null, () =>
                {
                    Ui.Click(Livret("01", "03"), "butPrint");
                    object c = Card(Report("rptLivret_01_03_V3.rdlc"), "نبيل");
                    // Art, slot _08, shows its own letter, but the average letter equals the
                    // Arabic one, so the excluded subject has no effect on it.
                    Assert.Equal(new[] { "ا", "ه", "ا" }, new[] { "sAGSxAV_01", "sAGSxAV_08", "sTTLS1Avr" }.Select(n => F(c, n)));
                });
            }
            finally
            {
                cls_Static.iSN = iSN; cls_Static.sARABIC = sArabic; cls_Static.sART = sArt;
                Sql("UPDATE CSAAPT SET AAALPH='' WHERE AABANB=@B AND AANUMB='01'", "@B", cls_Static.sBANUMB);
            }
        }

        [Fact]
        public void CardsPrintForASectionAfterAMissingOne()
        {
            // sections 00 and 02 of grade 09, none 01: the button of 01 is hidden
            Section("09", "02", ARABIC, MATHS);
            // After Section creates sections 00 to 02, section 01 is deleted so the screen has a
            // gap in its section list.
            Sql("DELETE FROM CSACPT WHERE ACBANB=@B AND ACCACD=@C AND ACAANB='09' AND ACABNB='01'", "@B", cls_Static.sBANUMB, "@C", cls_Static.sCACODE);
            string a = Student("09", "02", "ربيع", "M");
            Exams("09", "02", ARABIC, false, a, "12");
            Exams("09", "02", MATHS, false, a, "10");
            WithFlag(null, () =>
            {
                Ui.Click(Livret("09", "02"), "butPrint");
                // The pupil in section 02 still gets a card, with average (12+10)/2=11.
                Assert.Equal("11", F(Card(Report("rptLivret_07_09.rdlc"), "ربيع"), "sTTLAV20"));
            });
        }

        // ================================================================ the other prints

        [Fact]
        public void HomeworkCardListsTheTickedStudentsInRankOrder()
        {
            Class08();
            WithFlag(null, () =>
            {
                frmLivret f = Livret("08", "09");
                // Only A is unticked, so the two remaining pupils are listed in rank order: C at
                // 15, then B at 9.
                Tick(f, sA, false);
                Ui.Click(f, "butPrint00_F");
                Assert.Equal(new[] { "جاد وليد خوري", "بشرى وليد خوري" }, Report("rptLivret_FP00.rdlc").Cast<object>().Select(o => F(o, "sStudName")).ToArray());
            });
        }

        [Fact]
        public void GradingBookShowsTotalsResultRankLevelAndAbsentDays()
        {
            Class08();
            // two absences of 2 and 1 days and a late arrival, entered in frmBehave
            Absence("08", sA, "A", new DateTime(2025, 10, 6), "2");
            Absence("08", sA, "A", new DateTime(2025, 11, 6), "1");
            Absence("08", sA, "L", new DateTime(2025, 11, 7), "");
            WithFlag("bEn_Liv_Livret_BB", () =>
            {
                frmLivret f = Livret("08", "09");
                // rbS1AV picks the term-one averages, so the values checked are Class08's term-one
                // figures.
                Ui.Get<RadioButton>(f, "rbS1AV").Checked = true;
                Ui.Click(f, "btn_Print00B");
                IList l = Report("rptLivretBB_D4.rdlc");
                // Each subject or summary line of the book is a separate report row; a value is
                // found by the pupil's name prefix and the line label in sAENAME, then read from
                // sAGS1AV.
                Func<string, string, string> Row = (psName, psLine) => F(l.Cast<object>().First(o => F(o, "sADNAME").StartsWith(psName) && F(o, "sAENAME") == psLine), "sAGS1AV");
                Assert.Equal(new[] { "16", "14", "30", "15", "ناجح", "الاول", "جيد جداً" },
                    new[] { "اللغة العربية", "الرياضيات", "المجموع", "المعدل", "النتيجة", "الترتيب", "المستوى" }.Select(s => Row("أنطوان", s)));
                Assert.Equal(new[] { "9", "راسبة", "الثالثة", "ضعيفة" }, new[] { "المعدل", "النتيجة", "الترتيب", "المستوى" }.Select(s => Row("بشرى", s)));
                // A's absence total is printed in brackets as 3, that is 2+1; B has no absences
                // and gets an empty total.
                Assert.Contains("[  3  ]", F(l.Cast<object>().First(o => F(o, "sADNAME").StartsWith("أنطوان")), "sANNDAY_TTL"));
                Assert.Equal("", F(l.Cast<object>().First(o => F(o, "sADNAME").StartsWith("بشرى")), "sANNDAY_TTL"));
            });
        }

        [Fact]
        public void OriginalDSLayoutPrintsTheSameCards()
        {
            Class08();
            WithFlag("bPri_Liv_Original_DS", () =>
            {
                // The DS button is used, and it is enabled only when bPri_Liv_Original_DS is on.
                Ui.Click(Livret("08", "09"), "butPrint00_DS");
                IList l = Report("rptLivret_07_09_DS.rdlc");
                // The figures match the standard layout: A has 30 and 15 and passes first; B has 9
                // and fails.
                Assert.Equal(new[] { "30", "15", "ناجح", "الاول" }, new[] { "sTTLSemx", "sTTLAV20", "sResult", "sAGS12A_Top" }.Select(n => F(Card(l, "أنطوان"), n)));
                Assert.Equal(new[] { "9", "راسبة" }, new[] { "sTTLAV20", "sResult" }.Select(n => F(Card(l, "بشرى"), n)));
            });
        }

        [Theory]
        [InlineData(1010)]
        [InlineData(1200)]
        public void SISExportWritesACardPerStudentInRankOrder(int piSN)
        {
            Class08();
            int iSN = cls_Static.iSN;
            // The export is run under two iSN values, and iSN is restored in finally.
            cls_Static.iSN = piSN;
            try
            {
                WithFlag("bEn_Liv_Generate_SIS", () =>
                {
                    frmLivret f = Livret("08", "09");
                    Ui.Get<RadioButton>(f, "rbS12A_Ex").Checked = true;
                    Ui.Click(f, "btnExtract_SIS");
                    List<string[]> l = Sheet();
                    // Each pupil's position in the flattened sheet is the first row that contains
                    // the full name. The order must be A, C, B, the same rank order as the cards.
                    int[] ai = new[] { "أنطوان", "جاد", "بشرى" }.Select(s => l.FindIndex(r => r.Any(c => c.Contains(s + " وليد خوري")))).ToArray();
                    Assert.True(ai[0] >= 0 && ai[0] < ai[1] && ai[1] < ai[2]);
                    // A's Arabic row: term 1 exam and average 16, term 2 18, year 17
                    string[] saArabic = l.Skip(ai[0]).First(r => r[0] == "اللغة العربية");
                    // Searching from A's name finds A's own Arabic row. After dropping empty cells
                    // and the first two values, the term-one exam and average (16, 16), the
                    // term-two exam and average (18, 18) and the year mark (16+18)/2=17 follow.
                    Assert.Equal(new[] { "16", "16", "18", "18", "17" }, saArabic.Where(c => c.Length > 0).Skip(2).ToArray());
                });
            }
            finally { cls_Static.iSN = iSN; }
        }

        [Fact]
        public void SISYearExportTakesPercentagesOutOf100AndTheFinalResult()
        {
            Class08();
            WithFlag("bEn_Liv_Generate_SIS", () =>
            {
                frmLivret f = Livret("08", "09");
                Ui.Get<RadioButton>(f, "rbS12A_Ex").Checked = true;
                Ui.Click(f, "btnExtract_SIS");
                List<string[]> l = Sheet();
                // each percentage is 100 (column B) times the column's total over the maxima in column B
                string[] saPercent = l.First(r => r[0] == "المعدل");
                // The six cells after the first three of the average row are formulas, not
                // numbers, so the check looks at the formula text.
                Assert.All(saPercent.Skip(3).Take(6), s => Assert.StartsWith("=(RC2*R[-1]C)/", s));
                // the card's result is the final one, three columns right of the signature cell
                Assert.Equal("=R[-3]C[3]", l.First(r => r[0] == "توقيع وملاحظات الاهل")[5]);
            });
        }

        // ================================================================ rules of the screen

        [Fact]
        public void PrintingWithNoStudentTickedSaysSoAndPrintsNothing()
        {
            Class08();
            WithFlag(null, () =>
            {
                frmLivret f = Livret("08", "09");
                // Clearing the select-all box unticks every pupil; the message list is cleared
                // just before printing so only this click's messages count.
                Ui.Get<CheckBox>(f, "chkBoxSelectAll").Checked = false;
                Ui.Messages.Clear();
                Ui.Click(f, "butPrint");
                // A message must be shown and no report window opened.
                Assert.Contains("يجب إنتقاء التلاميذ اولاً", Ui.Messages);
                Assert.Null(Ui.Open("frmReport"));
            });
        }

        [Fact]
        public void FeatureFlagsOffLeaveTheDSGradingBookAndSISExportOff()
        {
            Class08();
            WithFlag(null, () =>
            {
                frmLivret f = Livret("08", "09");
                // With no flag set through WithFlag, the DS print button and both groups stay
                // disabled.
                Assert.False(Ui.Get<Button>(f, "butPrint00_DS").Enabled);
                Assert.False(Ui.Get<Control>(f, "grpEx_Print00B").Enabled);
                Assert.False(Ui.Get<Control>(f, "grpEx_Extract_SIS").Enabled);
                // The SIS button cannot be reached, so the test expects Ui.Click to throw
                // InvalidOperationException.
                Assert.Throws<InvalidOperationException>(() => Ui.Click(f, "btnExtract_SIS"));
            });
        }
    }
}
