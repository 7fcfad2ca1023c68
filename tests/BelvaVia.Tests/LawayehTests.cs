/*
 * Drives the official grade lists end to end through the real screens and checks what reaches the
 * report viewer or the Excel sheets window. The data helpers run first: Section writes sections
 * and a maths subject, Student enters pupils through frmStudents, and Marks types term-one marks
 * through frmStudentsMarks. Each test then opens frmLawayeh through Open. It reads the result
 * either with Print and Param, which take the open frmReport's data source and parameters, or with
 * Check and Sheets, which tick grades and read the exported sheets. Several tests change static
 * settings on cls_Static, such as iSN or bEn_Lawayeh_Excel, and put them back in finally blocks so
 * later tests see the usual values.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using Xunit;
using static BelvaVia.Tests.School;

namespace BelvaVia.Tests
{
    /// <summary>
    /// The official lists (frmLawayeh) as mdiMain opens them: the front and back pages of a
    /// grade's list through frmReport, and the checked grades exported to the Excel stand-in.
    /// Students are entered in frmStudents and marks in frmStudentsMarks; sections, subjects and
    /// a full class of 27 are written to the tables the setup screens fill.
    /// </summary>
    public class LawayehTests
    {
        /// <summary>
        /// MATHS is the subject number that Section gives maxima of 20 and that Marks looks for in
        /// the subject grid. LAST is the family name shared by every pupil made here, so full names
        /// can be rebuilt as first name, father name "فريد", then LAST.
        /// </summary>
        const string MATHS = "0000000004", LAST = "اللوائح";
        /// <summary>
        /// Counter shared by all tests of the class, so each Student call gets a distinct two-digit
        /// suffix and a name no other pupil has; Marks relies on this when it finds a pupil's
        /// number by full name.
        /// </summary>
        static int iSeq;

        /// <summary>Sections 00 to psSection of a grade (the screens list them from 00 up), with maths out of 20.</summary>
        static void Section(string psGrade, string psSection)
        {
            // School.Ready runs before any insert so the school's base rows exist; every later
            // statement here is keyed on cls_Static.sBANUMB and sCACODE.
            School.Ready();
            // Writes sections 00 up to psSection inclusive, so "01" gives two rows, 00 and 01. The
            // NOT EXISTS guard makes repeated calls add nothing, which lets several tests set up
            // the same grade.
            for (int i = 0; i <= int.Parse(psSection); i++)
                Sql("INSERT INTO CSACPT (ACBANB,ACCACD,ACAANB,ACABNB,ACUPDU,ACUPDD,ACCRTU,ACCRTD) SELECT @B,@C,@G,@S,'','','','' " +
                    "WHERE NOT EXISTS (SELECT 1 FROM CSACPT WHERE ACBANB=@B AND ACCACD=@C AND ACAANB=@G AND ACABNB=@S)",
                    "@B", cls_Static.sBANUMB, "@C", cls_Static.sCACODE, "@G", psGrade, "@S", i.ToString("00"));
            // The maths row gets maxima of 20 in AFMXMA, AFMXD1 and AFMXD2, and uses its own
            // number as AFPRIO. It is guarded the same way, so it is inserted once per grade.
            Sql("INSERT INTO CSAFPT (AFBANB,AFAANB,AFAENB,AFAZNB,AFMXMA,AFMXD1,AFMXD2,AFMXD3,AFMXD4,AFTYPD,AFAENM,AFEXCL,AFDSNU,AFMERG,AFREXC,AFPRIO,AFUPDU,AFUPDD,AFCRTU,AFCRTD,AFCACD) " +
                "SELECT @B,@G,@N,'','20','20','20','','','2','','','','','',@N,'','','','',@C WHERE NOT EXISTS (SELECT 1 FROM CSAFPT WHERE AFBANB=@B AND AFAANB=@G AND AFAENB=@N)",
                "@B", cls_Static.sBANUMB, "@G", psGrade, "@N", MATHS, "@C", cls_Static.sCACODE);
        }

        /// <summary>
        /// A new student entered in frmStudents in section 00 of a grade, with "control", "value"
        /// pairs ("Y" ticks a box; dtpADQDAT01 takes yyyyMMdd); the name starts with آ so the
        /// student is on the grade's first page. Returns the full name.
        /// </summary>
        static string Student(string psGrade, string psGend, params string[] psCtlVal)
        {
            // Only section 00 is ensured, because the section combo below is always set to 00.
            Section(psGrade, "00");
            // For example, the third call for a girl gives "آمال03". The shared آ prefix keeps the
            // pupil among the first names of the grade, and the suffix keeps names apart.
            string sName = "آ" + (psGend == "F" ? "مال" : "دم") + (++iSeq).ToString("00");
            Ui.Run(() =>
            {
                // Every step runs inside Ui.Run, on the thread that owns the form; Ui.Pump lets
                // pending events finish after Show and after the grade changes.
                frmStudents f = new frmStudents();
                f.Show(); Ui.Pump();
                Ui.Click(f, "butNew00");
                Ui.Get<Control>(f, "txtADNAME01").Text = sName;
                Ui.Get<Control>(f, "txtADFATH01").Text = "فريد";
                Ui.Get<Control>(f, "txtADLAST01").Text = LAST;
                Ui.Get<Control>(f, "txtExADMONM01").Text = "سلمى";
                // The gender box is ticked first, then its switch is set; the switch is checked
                // only for a girl.
                Ui.Get<CheckBox>(f, "chkADGEND01").Checked = true;
                Ui.Get<cs_UserControls.switchButtonEx>(f, "sBExADGEND01").Checked = psGend == "F";
                // The grade is picked and pumped before the section, since the section combo is
                // filled from the chosen grade.
                Ui.Get<ComboBox>(f, "combAANUMBs01").SelectedValue = psGrade; Ui.Pump();
                Ui.Get<ComboBox>(f, "combABNUMBs01").SelectedValue = "00";
                // psCtlVal is read as name/value pairs, so it must have an even length, or
                // psCtlVal[i + 1] throws. The branch depends on the control's type: a check box
                // takes "Y" for ticked, a date picker parses yyyyMMdd, and any other control takes
                // the raw text.
                for (int i = 0; i < psCtlVal.Length; i += 2)
                {
                    object o = Ui.Get<object>(f, psCtlVal[i]);
                    if (o is CheckBox) ((CheckBox)o).Checked = psCtlVal[i + 1] == "Y";
                    else if (o is DateTimePicker) ((DateTimePicker)o).Value = DateTime.ParseExact(psCtlVal[i + 1], "yyyyMMdd", null);
                    else ((Control)o).Text = psCtlVal[i + 1];
                }
                Ui.Click(f, "butSave");
                f.Close();
            });
            // Rebuilds the name the list prints, first name, father name and family name with
            // single spaces, because Print rows and grid cells are matched against this exact
            // string.
            return sName + " فريد " + LAST;
        }

        /// <summary>Types first-term maths exam marks (pairs full name, mark) of section 00 into frmStudentsMarks and saves.</summary>
        static void Marks(string psGrade, params string[] pMarks)
        {
            // Marks are entered on section 00's radio (rdGrp00) and term one (rbSem100); the
            // subject row is the one whose second cell holds MATHS.
            Ui.Run(() =>
            {
                frmStudentsMarks f = new frmStudentsMarks();
                f.Show(); Ui.Pump();
                Ui.Get<ComboBox>(f, "combAANUMBs00").SelectedValue = psGrade; Ui.Pump();
                Ui.Get<RadioButton>(f, "rdGrp00").Checked = true;
                DataGridView dgvB = Ui.Get<DataGridView>(f, "DGVB00");
                // First throws if the grade has no maths row, so Section must have run for the
                // grade beforehand.
                dgvB.CurrentCell = dgvB.Rows.Cast<DataGridViewRow>().First(r => r.Cells[1].Value.ToString() == MATHS).Cells[0];
                Ui.Get<RadioButton>(f, "rbSem100").Checked = true;
                Ui.Click(f, "butMarks00");
                DataGridView dgv = Ui.Get<DataGridView>(f, "DGV01");
                for (int i = 0; i < pMarks.Length; i += 2)
                {
                    // Each pupil's number is looked up in CSADPT by rebuilding the full name in
                    // SQL; the scalar is trimmed before it is compared with the grid's number
                    // column (cell 15).
                    string sNumb = Sql("SELECT ADNUMB FROM CSADPT WHERE RTRIM(ADNAME)+' فريد '+RTRIM(ADLAST)=@N", "@N", pMarks[i]).ToString().Trim();
                    // Column 13 is the mark cell of the row whose number matches. Editing through
                    // BeginEdit, the editing control and EndEdit goes through the grid's own edit
                    // path rather than writing Value directly.
                    dgv.CurrentCell = dgv[13, dgv.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells[15].Value) == sNumb).Index];
                    dgv.BeginEdit(true);
                    dgv.EditingControl.Text = pMarks[i + 1];
                    dgv.EndEdit();
                }
                // The save runs before CloseAll so the marks are stored before the forms close.
                Ui.Click(f, "butSave01");
                CloseAll();
            });
        }

        /// <summary>
        /// Runs Ui.CloseAll twice in a row. Every UI block in this class ends with it, so no form
        /// carries over into the next block.
        /// </summary>
        static void CloseAll()
        {
            Ui.CloseAll();
            Ui.CloseAll();
        }

        /// <summary>frmLawayeh opened from mdiMain's Marks menu, on a grade.</summary>
        internal static frmLawayeh Open(string psGrade)
        {
            // Opens the screen through frmPassTests.Menu, which clicks the mdiMain menu item, then
            // sets the grade and pumps so the grid and count label refresh before the caller reads
            // them.
            frmLawayeh f = (frmLawayeh)frmPassTests.Menu("MMMarksLawayeh");
            Ui.Get<ComboBox>(f, "combAANUMBs00").SelectedValue = psGrade;
            Ui.Pump();
            return f;
        }

        /// <summary>Clicks a print button; returns the rows the new frmReport shows, checking its layout.</summary>
        static List<cls_Lawayeh_H> Print(frmLawayeh f, string psButton, string psRdlc)
        {
            // The button click must open a frmReport, which Ui.Open then finds; the assert fails
            // the test if no report appeared.
            Ui.Click(f, psButton);
            Form fr = Ui.Open("frmReport");
            Assert.NotNull(fr);
            LocalReport lr = Ui.Get<ReportViewer>(fr, "reportViewer1").LocalReport;
            // Checks the exact embedded layout name with the assembly prefix, so a different
            // layout for the school or grade fails here.
            Assert.Equal("BelvaVia." + psRdlc, lr.ReportEmbeddedResource);
            // Returns the report's first data source as a list; each element is one printed line,
            // named pupils first and any blank filler rows after them.
            return ((IEnumerable<cls_Lawayeh_H>)lr.DataSources[0].Value).ToList();
        }

        /// <summary>
        /// Reads the first value of a named parameter from the report window that is open now, so
        /// it must be called after Print and before the forms are closed.
        /// </summary>
        static string Param(string psName)
        {
            return Ui.Get<ReportViewer>(Ui.Open("frmReport"), "reportViewer1").LocalReport.GetParameters().First(p => p.Name == psName).Values[0];
        }

        /// <summary>
        /// Single throws on zero or on two rows with the same name, so this also checks the pupil
        /// appears exactly once.
        /// </summary>
        static cls_Lawayeh_H Row(List<cls_Lawayeh_H> pl, string psName)
        {
            return pl.Single(h => h.sStudName == psName);
        }

        /// <summary>The Excel stand-in's sheets by name, each as rows of cell texts.</summary>
        static Dictionary<string, List<string[]>> Sheets()
        {
            // vRefresh is private, so it is called by reflection to load the written cells into
            // the tabs before they are read.
            Form frm = Ui.Open("frmExcelStandIn");
            Assert.NotNull(frm);
            frm.GetType().GetMethod("vRefresh", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(frm, null);
            // Builds one entry per tab keyed by the tab's text, that is, the sheet name.
            // ToDictionary throws if two sheets share a name. Cell values become strings, with
            // null giving "".
            return Ui.Get<TabControl>(frm, "tabSheets").TabPages.Cast<TabPage>().ToDictionary(t => t.Text, t =>
                ((DataGridView)t.Controls[0]).Rows.Cast<DataGridViewRow>().Select(r => r.Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.Value)).ToArray()).ToList());
        }

        /// <summary>
        /// Sets every grade box in one pass: an item is ticked only if its F01 column is among
        /// psGrades, and all other items are unticked.
        /// </summary>
        static void Check(frmLawayeh f, params string[] psGrades)
        {
            CheckedListBox chk = Ui.Get<CheckedListBox>(f, "chklstAANUMBs");
            for (int i = 0; i < chk.Items.Count; i++) chk.SetItemChecked(i, psGrades.Contains(((DataRowView)chk.Items[i])["F01"].ToString()));
        }

        // ================================================================ the jobs

        [Fact]
        public void FrontPage_ListsTheGradeWithEachStudentsDetails()
        {
            // The grade-06 girl is the control case: she must show neither in the grade-07 grid
            // nor in its printed list.
            string s = Student("07", "M", "txtExADBPLA01", "صور"), o = Student("06", "F");
            Ui.Run(() =>
            {
                frmLawayeh f = Open("07");
                List<string> lGrid = Ui.Get<DataGridView>(f, "DGV00").Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[1].Value)).ToList();
                Assert.Contains(s, lGrid);
                Assert.DoesNotContain(o, lGrid);
                // The count label must equal the number of grid rows.
                Assert.Equal(lGrid.Count.ToString(), Ui.Get<Label>(f, "lblStudCnt").Text);

                List<cls_Lawayeh_H> l = Print(f, "butPrint00FP", "rptLawayeh_01_09_FP_V2.rdlc");
                Assert.Equal("السابع أساسي", Param("psClasName"));
                Assert.Equal("X", Param("psX3"));
                cls_Lawayeh_H h = Row(l, s);
                // The front page gives the pupil's gender, the birthplace entered as
                // txtExADBPLA01, and page number "0" for the front sheet.
                Assert.Equal(new[] { "ذكر", "صور", "0" }, new[] { h.sADGEND, h.sADBPLA, h.sPageNumb });
                Assert.DoesNotContain(l, x => x.sStudName == o);
                CloseAll();
            });
        }

        /// <summary>
        /// Section creates sections 00 and 01 of grade LH, and 27 pupils are inserted straight into
        /// CSADPT in section 01. ADCNUM and ADBNUM hold 1 to 27 and the numbers run LW0001 to
        /// LW0027.
        /// </summary>
        [Fact]
        public void BackPage_HoldsTheStudentsPastTheFrontPagesTwentyFive()
        {
            Section("LH", "01");
            for (int i = 1; i <= 27; i++)
                Sql("INSERT INTO CSADPT (ADBANB,ADCACD,ADNUMB,ADNAME,ADFATH,ADLAST,ADGEND,ADAANB,ADABNB,ADCNUM,ADBNUM,ADQUIT,ADBDAT,ADBPLA) " +
                    "VALUES (@B,@C,@N,@A,'فريد',@L,'M','LH','01',@K,@K,'','20080101','زحلة')",
                    "@B", cls_Static.sBANUMB, "@C", cls_Static.sCACODE, "@N", "LW" + i.ToString("0000"), "@A", "تلميذ" + i.ToString("00"), "@L", LAST, "@K", i.ToString());
            Ui.Run(() =>
            {
                frmLawayeh f = Open("LH");
                List<cls_Lawayeh_H> lFP = Print(f, "butPrint00FP", "rptLawayeh_SV_LH_FP.rdlc");
                // The front page holds exactly the first 25 pupils, in order, so pupils 26 and 27
                // must move to the back page.
                Assert.Equal(Enumerable.Range(1, 25).Select(i => "تلميذ" + i.ToString("00") + " فريد " + LAST), lFP.Select(h => h.sStudName));

                List<cls_Lawayeh_H> lBP = Print(f, "butPrint00BP", "rptLawayeh_SV_LH_BP.rdlc");
                // The back page has 29 lines: pupils 26 and 27, then 27 blank lines. sADBNUM runs
                // from 26 to 54, since Enumerable.Range(26, 29) counts 29 values from 26, and
                // every line carries page number "1".
                Assert.Equal(29, lBP.Count);
                Assert.Equal(new[] { "تلميذ26 فريد " + LAST, "تلميذ27 فريد " + LAST }, lBP.Take(2).Select(h => h.sStudName));
                Assert.All(lBP.Skip(2), h => Assert.Equal("", h.sStudName));
                Assert.Equal(Enumerable.Range(26, 29).Select(i => i.ToString()), lBP.Select(h => h.sADBNUM));
                Assert.All(lBP, h => Assert.Equal("1", h.sPageNumb));
                CloseAll();
            });

            // With the final result asked for, a school that fills it keeps a repeating pupil's stored wording on both sheets.
            Sql("UPDATE CSADPT SET ADLRES='معيد' WHERE ADNUMB IN ('LW0001','LW0026')");
            // The current iSN is saved and then put back in finally, so the 2060 setting cannot
            // leak into later tests even if an assert fails.
            int iSN = cls_Static.iSN;
            cls_Static.iSN = 2060;
            try
            {
                Ui.Run(() =>
                {
                    frmLawayeh f = Open("LH");
                    Ui.Get<CheckBox>(f, "chkInclFResult").Checked = true;
                    Assert.Equal("معيد", Print(f, "butPrint00FP", "rptLawayeh_SV_LH_FP.rdlc")[0].sADLRES);
                    Assert.Equal("معيد", Print(f, "butPrint00BP", "rptLawayeh_SV_LH_BP.rdlc")[0].sADLRES);
                    CloseAll();
                });
            }
            finally { cls_Static.iSN = iSN; }
        }

        /// <summary>
        /// Pupils in grades 07 and 05 get marks of 15 and 8 out of 20, so one result passes and the
        /// girl's fails.
        /// </summary>
        [Fact]
        public void Excel_ExportsEachCheckedGradeWithTheFinalResult()
        {
            string s7 = Student("07", "M"), s5 = Student("05", "F");
            Marks("07", s7, "15");
            Marks("05", s5, "8");
            // The export feature is switched on only for this test and switched off in finally.
            cls_Static.bEn_Lawayeh_Excel = true;
            try
            {
                Ui.Run(() =>
                {
                    frmLawayeh f = Open("07");
                    Ui.Click(f, "butExcel");
                    // After butExcel is clicked, gBoxEx is disabled while the grade list is being
                    // chosen.
                    Assert.False(Ui.Get<Control>(f, "gBoxEx").Enabled);
                    Check(f, "07", "05");
                    Ui.Get<CheckBox>(f, "chkInclFResult_E").Checked = true;
                    Ui.Click(f, "butSave");
                    Dictionary<string, List<string[]>> d = Sheets();
                    // There is one sheet per checked grade, named after the grade; the keys are
                    // sorted so the check does not depend on the order in which sheets were
                    // written.
                    Assert.Equal(new[] { "الخامس أساسي", "السابع أساسي" }, d.Keys.OrderBy(k => k));
                    // Column 15 of a pupil's row holds the final result, which is included because
                    // chkInclFResult_E is ticked.
                    Assert.Equal("ناجح", d["السابع أساسي"].First(r => r.Contains(s7))[15]);
                    Assert.Equal("راسبة", d["الخامس أساسي"].First(r => r.Contains(s5))[15]);
                    Assert.DoesNotContain(d["السابع أساسي"], r => r.Contains(s5));
                    CloseAll();
                });
            }
            finally { cls_Static.bEn_Lawayeh_Excel = false; }
        }

        /// <summary>
        /// A single grade is checked, so Sheets().Values.Single() fails if more than one sheet is
        /// written.
        /// </summary>
        [Fact]
        public void Excel_StreamSheet_TicksOnlyItsOwnStream()
        {
            Student("SG", "M");
            cls_Static.bEn_Lawayeh_Excel = true;
            try
            {
                Ui.Run(() =>
                {
                    frmLawayeh f = Open("SG");
                    Ui.Click(f, "butExcel");
                    Check(f, "SG");
                    Ui.Click(f, "butSave");
                    List<string[]> l = Sheets().Values.Single();
                    // In the stream sheet, column 2 of one subject row is marked "X" while column
                    // 5 of another stream's row stays empty.
                    Assert.Equal("X", l.First(r => r.Contains("علوم عامة"))[2]);
                    Assert.Equal("", l.First(r => r.Contains("اجتماع واقتصاد"))[5]);
                    CloseAll();
                });
            }
            finally { cls_Static.bEn_Lawayeh_Excel = false; }
        }

        // ================================================================ the rules the lists rest on

        [Theory]
        [InlineData(1090, "09", "rptLawayeh_09_09_FP.rdlc", "rptLawayeh_09_09_BP.rdlc")]
        [InlineData(1010, "PS", "rptLawayeh_PH_PS_FP.rdlc", "rptLawayeh_PH_PS_BP.rdlc")]
        [InlineData(2010, "SB", "rptLawayeh_SB_SB_FP_02.rdlc", "rptLawayeh_SB_SB_BP_02.rdlc")]
        [InlineData(2010, "SG", "rptLawayeh_SV_LH_FP_02.rdlc", "rptLawayeh_SV_LH_BP_02.rdlc")]
        public void Layout_FollowsTheSchoolAndTheGrade(int piSN, string psGrade, string psFP, string psBP)
        {
            // Only the sections and the maths row are needed, because the test checks nothing but
            // which layout each button loads for that iSN and grade.
            Section(psGrade, "00");
            int iSN = cls_Static.iSN;
            cls_Static.iSN = piSN;
            try
            {
                Ui.Run(() =>
                {
                    frmLawayeh f = Open(psGrade);
                    Print(f, "butPrint00FP", psFP);
                    Print(f, "butPrint00BP", psBP);
                    CloseAll();
                });
            }
            finally { cls_Static.iSN = iSN; }
        }

        [Fact]
        public void AStudentWhoLeft_IsListedWithTheDateSheLeft()
        {
            // Leaving is entered with three pairs: the quit box, the date box and the date picker
            // in yyyyMMdd form.
            string s = Student("07", "F", "txtExADBPLA01", "جبيل", "chkADQUIT01", "Y", "chkADQDAT01", "Y", "dtpADQDAT01", "20251103");
            Ui.Run(() =>
            {
                cls_Lawayeh_H h = Row(Print(Open("07"), "butPrint00FP", "rptLawayeh_01_09_FP_V2.rdlc"), s);
                // For a pupil who left, the birthplace slot holds the leaving text, the birth date
                // slot holds the leaving date as yyyy/MM/dd, and the gender slot is empty.
                Assert.Equal(new[] { "قد غادرت في", "2025/11/03", "" }, new[] { h.sADBPLA, h.sADBDAT, h.sADGEND });
                CloseAll();
            });
        }

        [Theory]
        [InlineData("07", 1010, "rptLawayeh_01_09_FP_V2.rdlc")]
        [InlineData("PS", 2010, "rptLawayeh_PH_PS_FP.rdlc")]
        public void FrontPageResult_ComesFromTheMarksWhenAsked(string psGrade, int piSN, string psRdlc)
        {
            // Three pupils: p scores 15 and passes, r scores 8 and fails, and n has no mark.
            string p = Student(psGrade, "M"), r = Student(psGrade, "F"), n = Student(psGrade, "M");
            Marks(psGrade, p, "15", r, "8");
            int iSN = cls_Static.iSN;
            cls_Static.iSN = piSN;
            try
            {
                Ui.Run(() =>
                {
                    frmLawayeh f = Open(psGrade);
                    // With chkInclFResult unticked, every named line has an empty result; the name
                    // filter skips blank padding lines.
                    Assert.All(Print(f, "butPrint00FP", psRdlc).Where(h => h.sStudName.Length > 0), h => Assert.Equal("", h.sADLRES));
                    Ui.Get<CheckBox>(f, "chkInclFResult").Checked = true;
                    List<cls_Lawayeh_H> l = Print(f, "butPrint00FP", psRdlc);
                    // With the box ticked, results come from the term marks; n, who has no mark,
                    // keeps an empty result.
                    Assert.Equal(new[] { "ناجح", "راسبة", "" }, new[] { Row(l, p).sADLRES, Row(l, r).sADLRES, Row(l, n).sADLRES });
                    CloseAll();
                });
            }
            finally { cls_Static.iSN = iSN; }
        }

        [Fact]
        public void Excel_IsOutOfReachUnlessTheSchoolHasIt()
        {
            // The Excel flag is left at its default here, and the test expects it to be off.
            School.Ready();
            Ui.Run(() =>
            {
                frmLawayeh f = Open("07");
                Assert.False(Ui.Get<Button>(f, "butExcel").Enabled);
                // butSave cannot be reached while Excel is off, and the test expects Ui.Click to
                // throw InvalidOperationException.
                Assert.Throws<InvalidOperationException>(() => Ui.Click(f, "butSave"));
                CloseAll();
            });
        }

        [Fact]
        public void Excel_WithNoGradeChecked_OpensNoWorkbook()
        {
            // The section must exist so grade 07 can be chosen, but no grade is ticked before
            // saving.
            Section("07", "00");
            cls_Static.bEn_Lawayeh_Excel = true;
            try
            {
                Ui.Run(() =>
                {
                    frmLawayeh f = Open("07");
                    Ui.Click(f, "butExcel");
                    Ui.Click(f, "butSave");
                    // With no grade ticked, saving must leave no sheets window open.
                    Assert.Null(Ui.Open("frmExcelStandIn"));
                    CloseAll();
                });
            }
            finally { cls_Static.bEn_Lawayeh_Excel = false; }
        }
    }
}
