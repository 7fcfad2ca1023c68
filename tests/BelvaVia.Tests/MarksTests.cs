/*
 * Drives the program's marks, statistics and list screens as a user would, then checks what they
 * store in SQL Server, hand to the RDLC reports or write to the exported sheets. Each test calls
 * School.Ready first and then writes its own grade, section, subject and pupil rows directly
 * through Rows and Sql. Screens are opened inside Ui.Run, where helpers such as Sheet, Type and
 * RightClick set combo boxes, radio buttons and grid cells in the order the forms load their data.
 * Results are read back through Marks for the stored CSAGPT row, Report for a report's rows, and
 * Sheets for exported cells. Most changes to shared settings (cls_Static fields, lock rows,
 * letter-grade flags) are undone in finally blocks so later tests see the usual state.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using Xunit;
using static BelvaVia.Tests.School;

namespace BelvaVia.Tests
{
    /// <summary>
    /// Marks entry (frmStudentsMarks), the marks prints (frmPrintsNamesMarks), the statistics
    /// (frmPrintStatisticMarks, frmPrintStatistic), the attendance register (frmPrintMSC) and the
    /// student lists (frmPrintStudentsList). Sections, subjects and pupils are written to the
    /// tables the setup screens fill; marks are typed into the marks screen.
    /// </summary>
    public class MarksTests
    {
        /// <summary>
        /// Ten-character subject keys. They go into AFAENB when a grade's subjects are set up and
        /// into AGAENB when marks are read back.
        /// </summary>
        const string MATHS = "0000000004", ARABIC = "0000000001";

        // ---- data the setup screens would have entered

        static DataTable Rows(string psSql, params string[] pKV)
        {
            // Runs one query on the program's own connection string and returns every row. pKV
            // holds name/value pairs, so an odd count fails on the missing last value. The helper
            // serves both setup checks and assertions.
            using (SqlConnection cn = new SqlConnection(School.sConStr))
            {
                SqlCommand cm = new SqlCommand(psSql, cn);
                // Pairs are read two at a time: index i is the parameter name and i + 1 its value.
                for (int i = 0; i < pKV.Length; i += 2) cm.Parameters.AddWithValue(pKV[i], pKV[i + 1]);
                DataTable dt = new DataTable();
                // Fill opens and closes the connection on its own, so no explicit Open is needed
                // inside the using block.
                new SqlDataAdapter(cm).Fill(dt);
                return dt;
            }
        }

        static DataRow Marks(string psPupil, string psSubject)
        {
            // Reads one pupil's mark row for one subject in the signed-in year (sBANUMB). Rows[0]
            // throws when nothing was saved, so tests that expect no row count rows instead of
            // calling this.
            return Rows("SELECT * FROM CSAGPT WHERE AGBANB=@B AND AGADNB=@N AND AGAENB=@C", "@B", cls_Static.sBANUMB, "@N", psPupil, "@C", psSubject).Rows[0];
        }

        /// <summary>A section of a grade with pupils (number, name, gender) and the given subjects out of 20.</summary>
        static void Section(string psGrade, string psSection, string[] psSubjects, params string[] pPupils)
        {
            // The screens list a grade's sections from 00 up to the first one missing.
            for (int i = 0; i <= int.Parse(psSection); i++)
                if (Rows("SELECT ACABNB FROM CSACPT WHERE ACBANB=@B AND ACCACD=@C AND ACAANB=@G AND ACABNB=@S", "@B", cls_Static.sBANUMB, "@C", cls_Static.sCACODE, "@G", psGrade, "@S", i.ToString("00")).Rows.Count == 0)
                    Sql("INSERT INTO CSACPT (ACBANB,ACCACD,ACAANB,ACABNB,ACUPDU,ACUPDD,ACCRTU,ACCRTD) VALUES (@B,@C,@G,@S,'','','','')",
                        "@B", cls_Static.sBANUMB, "@C", cls_Static.sCACODE, "@G", psGrade, "@S", i.ToString("00"));
            // Each subject is added once per grade with maximum 20 and its own number as AFPRIO.
            // Column's ORDER BY AFPRIO therefore lists a grade's subjects in key order unless a
            // test changes AFPRIO.
            foreach (string sSubject in psSubjects)
                if (Rows("SELECT AFAENB FROM CSAFPT WHERE AFBANB=@B AND AFAANB=@G AND AFAENB=@N", "@B", cls_Static.sBANUMB, "@G", psGrade, "@N", sSubject).Rows.Count == 0)
                    Sql("INSERT INTO CSAFPT (AFBANB,AFAANB,AFAENB,AFAZNB,AFMXMA,AFMXD1,AFMXD2,AFMXD3,AFMXD4,AFTYPD,AFAENM,AFEXCL,AFDSNU,AFMERG,AFREXC,AFPRIO,AFUPDU,AFUPDD,AFCRTU,AFCRTD,AFCACD) " +
                        "VALUES (@B,@G,@N,'','20','20','20','','','2','','','','','',@N,'','','','',@C)",
                        "@B", cls_Static.sBANUMB, "@G", psGrade, "@N", sSubject, "@C", cls_Static.sCACODE);
            // pPupils is read in triples (number, name, gender). ADCNUM counts from 1 within the
            // call, so the third pupil gets 6 / 3 + 1 = 3. Father and family names are fixed,
            // which is why the prints show each first name followed by the same two words.
            for (int i = 0; i < pPupils.Length; i += 3)
                Sql("INSERT INTO CSADPT (ADBANB,ADCACD,ADNUMB,ADNAME,ADFATH,ADLAST,ADGEND,ADAANB,ADABNB,ADCNUM,ADQUIT,ADBDAT,ADBPLA,ADNATI,ADNLEB) " +
                    "VALUES (@B,@C,@N,@A,'سمير','حداد',@E,@G,@S,@K,'','20120315','بيروت','لبنانية','Y')",
                    "@B", cls_Static.sBANUMB, "@C", cls_Static.sCACODE, "@N", pPupils[i], "@A", pPupils[i + 1], "@E", pPupils[i + 2],
                    "@G", psGrade, "@S", psSection, "@K", (i / 3 + 1).ToString());
        }

        // ---- the marks screen as a teacher uses it

        /// <summary>The subject's sheet opened on the first semester's area marks (DGV03).</summary>
        static frmStudentsMarks AreaSheet(string psGrade, string psSection, string psSubject, out DataGridView pDgv)
        {
            frmStudentsMarks f = Sheet(psGrade, psSection, psSubject);
            // The area button sits on the first tab, so that tab is selected before the click. In
            // these tests the area grid DGV03 holds one row per area under each pupil, which is
            // why callers type at r and r + 1.
            Ui.Get<TabControl>(f, "tbc").SelectedTab = Ui.Get<TabPage>(f, "tbc00");
            Ui.Click(f, "butSem1_AIs");
            pDgv = Ui.Get<DataGridView>(f, "DGV03");
            return f;
        }

        /// <summary>frmStudentsMarks opened on a grade, section and subject, with the sheet of one term.</summary>
        static frmStudentsMarks Sheet(string psGrade, string psSection, string psSubject, bool pbTerm2 = false)
        {
            // The order matters. The grade is set and messages pumped before the section radio is
            // used, and the subject row in DGVB00 must be current before butMarks00 opens the
            // sheet.
            frmStudentsMarks f = new frmStudentsMarks();
            f.Show();
            Ui.Pump();
            Ui.Get<ComboBox>(f, "combAANUMBs00").SelectedValue = psGrade;
            Ui.Pump();
            // The radio's name carries the two-digit section, e.g. section "03" selects rdGrp03.
            Ui.Get<RadioButton>(f, "rdGrp" + psSection).Checked = true;
            DataGridView dgvB = Ui.Get<DataGridView>(f, "DGVB00");
            // Column 1 of DGVB00 holds the subject number. First throws if the grade has no such
            // subject.
            dgvB.CurrentCell = dgvB.Rows.Cast<DataGridViewRow>().First(r => r.Cells[1].Value.ToString() == psSubject).Cells[0];
            // The term radio decides which sheet butMarks00 opens: DGV01 for term 1, DGV02 for
            // term 2.
            Ui.Get<RadioButton>(f, pbTerm2 ? "rbSem200" : "rbSem100").Checked = true;
            Ui.Click(f, "butMarks00");
            return f;
        }

        static int Row(DataGridView pDGV, int piKeyCol, string psPupil)
        {
            // Returns the index of the first row whose key column holds the pupil number. The key
            // column differs per grid: 15 in DGV01, 17 in DGV02, 21 in DGV03. Convert.ToString
            // turns null cells into "" and First throws when no row matches.
            return pDGV.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells[piKeyCol].Value) == psPupil).Index;
        }

        /// <summary>Types a value into a cell and leaves it, as the user does.</summary>
        static void Type(DataGridView pDGV, int piRow, int piCol, string psValue)
        {
            pDGV.CurrentCell = pDGV[piCol, piRow];
            // BeginEdit(true) selects the cell's text, so the new text replaces it rather than
            // being appended.
            pDGV.BeginEdit(true);
            pDGV.EditingControl.Text = psValue;
            // EndEdit commits the value. That commit is what runs the screen's recalculation,
            // whose results the tests read from the average columns right after.
            pDGV.EndEdit();
        }

        /// <summary>Enters the first-term exam mark of each pupil (pairs number, mark) and saves.</summary>
        static void EnterExams(string psGrade, string psSection, string psSubject, params string[] pMarks)
        {
            Ui.Run(() =>
            {
                frmStudentsMarks f = Sheet(psGrade, psSection, psSubject);
                DataGridView dgv = Ui.Get<DataGridView>(f, "DGV01");
                // In DGV01, column 15 is the pupil key and column 13 the exam. ("A", "15", "B",
                // "9") types 15 for pupil A and 9 for pupil B.
                for (int i = 0; i < pMarks.Length; i += 2) Type(dgv, Row(dgv, 15, pMarks[i]), 13, pMarks[i + 1]);
                Ui.Click(f, "butSave01");
                // The sheet is closed before Ui.Run returns, so the next screen a caller opens
                // starts fresh.
                CloseAll();
            });
        }

        // ---- what the screens produce

        /// <summary>The text of the first sheet cell that holds psPart.</summary>
        static string Cell(string[,] pCells, string psPart)
        {
            // Cast<string> walks the two-dimensional array row by row, so the match is the
            // top-most, then left-most cell. When no cell matches, First throws.
            return pCells.Cast<string>().First(c => c != null && c.Contains(psPart));
        }

        /// <summary>Closes every window; a screen left on a sheet goes back to its list on the first close.</summary>
        static void CloseAll()
        {
            Ui.CloseAll();
            Ui.CloseAll();
        }

        static IList Report(string psRdlc)
        {
            // Takes the report window the last print opened. It checks that window shows the
            // expected template by the end of its path or embedded resource name, then hands back
            // the first data source's rows.
            Form frm = Ui.Open("frmReport");
            Assert.NotNull(frm);
            LocalReport lr = Ui.Get<ReportViewer>(frm, "reportViewer1").LocalReport;
            Assert.EndsWith(psRdlc, lr.ReportPath ?? lr.ReportEmbeddedResource);
            // The report's rows are objects with properties; Field reads them by name.
            return (IList)lr.DataSources[0].Value;
        }

        static object Field(object pRow, string psName)
        {
            // Reads a property of a report row by reflection. A misspelt name gives a null
            // PropertyInfo and the call then throws.
            return pRow.GetType().GetProperty(psName).GetValue(pRow, null);
        }

        /// <summary>The Excel stand-in's sheets: name and cell texts (row, column from 0).</summary>
        static string[][,] Sheets(out string[] psNames)
        {
            // Opens the form that holds the exported workbook and calls its non-public vRefresh by
            // reflection, so the tabs reflect the last export before they are read.
            Form frm = Ui.Open("frmExcelStandIn");
            Assert.NotNull(frm);
            frm.GetType().GetMethod("vRefresh", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(frm, null);
            TabControl tc = Ui.Get<TabControl>(frm, "tabSheets");
            psNames = tc.TabPages.Cast<TabPage>().Select(t => t.Text).ToArray();
            return tc.TabPages.Cast<TabPage>().Select(t =>
            {
                // Each tab's first control is the grid holding that sheet's cells.
                DataGridView g = (DataGridView)t.Controls[0];
                string[,] sa = new string[g.RowCount, g.ColumnCount];
                // Every cell is copied as text; Convert.ToString turns null values into "".
                for (int r = 0; r < g.RowCount; r++)
                    for (int c = 0; c < g.ColumnCount; c++) sa[r, c] = Convert.ToString(g[c, r].Value);
                return sa;
            }).ToArray();
        }

        static string[,] Sheet1()
        {
            string[] sNames;
            // Most exports write one sheet, so the first is the one checked.
            return Sheets(out sNames)[0];
        }

        /// <summary>The cells of the first sheet row with a cell that reads psText.</summary>
        static string[] SheetRow(string[,] pCells, string psText)
        {
            // Matches whole cell texts, not parts. PupilsAbove14AreListed relies on the exception
            // below to prove a name is absent.
            for (int r = 0; r < pCells.GetLength(0); r++)
            {
                string[] sa = Enumerable.Range(0, pCells.GetLength(1)).Select(c => pCells[r, c]).ToArray();
                if (sa.Contains(psText)) return sa;
            }
            throw new Xunit.Sdk.XunitException("no row holds " + psText);
        }

        // ================================================================ marks entry

        [Fact]
        public void FirstTermMarksAreSavedWithTheirAverages()
        {
            School.Ready();
            // Two pupils in grade 08 section 01 with maths. Only the first gets marks.
            Section("08", "01", new[] { MATHS }, "0000090101", "رامي", "M", "0000090102", "سلمى", "F");
            Ui.Run(() =>
            {
                frmStudentsMarks f = Sheet("08", "01", MATHS);
                DataGridView dgv = Ui.Get<DataGridView>(f, "DGV01");
                int r = Row(dgv, 15, "0000090101");
                // Columns 2 and 3 are the two tests and 13 the exam. 15 and 12 average to 13.5 in
                // column 6, and (13.5 + 16) / 2 = 14.75 is the term average in column 14.
                Type(dgv, r, 2, "15");
                Type(dgv, r, 3, "12");
                Type(dgv, r, 13, "16");
                Assert.Equal("13.5", dgv[6, r].Value);
                Assert.Equal("14.75", dgv[14, r].Value);
                Ui.Click(f, "butSave01");
                // After saving, the screen is back on its first tab.
                Assert.Same(Ui.Get<TabPage>(f, "tbc00"), Ui.Get<TabControl>(f, "tbc").SelectedTab);
                CloseAll();
            });
            DataRow dr = Marks("0000090101", MATHS);
            // The period average is stored twice, as AGD1AV and AGD12A, and the term average as
            // AGS1AV and AGS12A.
            Assert.Equal(new object[] { "15", "12", "13.5", "13.5", "16", "14.75", "14.75" },
                new[] { "AGD1P1", "AGD1P2", "AGD1AV", "AGD12A", "AGS1E1", "AGS1AV", "AGS12A" }.Select(s => dr[s].ToString().Trim()).ToArray());
            // The pupil with no typed mark gets no CSAGPT row at all.
            Assert.Equal(0, Rows("SELECT * FROM CSAGPT WHERE AGADNB='0000090102'").Rows.Count);
        }

        [Fact]
        public void SecondTermMarksGiveTheYearAverage()
        {
            School.Ready();
            Section("08", "02", new[] { MATHS }, "0000090201", "جاد", "M");
            // The first term's exam of 12 makes that term's average 12 before term 2 is opened.
            EnterExams("08", "02", MATHS, "0000090201", "12");
            Ui.Run(() =>
            {
                // pbTerm2 opens DGV02, whose pupil key is column 17.
                frmStudentsMarks f = Sheet("08", "02", MATHS, true);
                DataGridView dgv = Ui.Get<DataGridView>(f, "DGV02");
                int r = Row(dgv, 17, "0000090201");
                Type(dgv, r, 2, "14");
                Type(dgv, r, 13, "18");
                // Test 14 and exam 18 give a term 2 average of 16, and column 16 shows the year
                // average (12 + 16) / 2 = 14.
                Assert.Equal("14", dgv[16, r].Value);
                Ui.Click(f, "butSave01");
                CloseAll();
            });
            DataRow dr = Marks("0000090201", MATHS);
            Assert.Equal("12", dr["AGS1AV"].ToString().Trim());
            Assert.Equal("16", dr["AGS2AV"].ToString().Trim());
            Assert.Equal("14", dr["AGS12A"].ToString().Trim());
        }

        /// <summary>Two areas of maths in grade psAANUMB; their maxima are the subject's AFMXD1 and AFMXD2 (20, from Section).</summary>
        static void Areas(string psAANUMB)
        {
            // Inserts areas 01 and 02 with AVPERC 50 each. The area sheet then lists two rows per
            // pupil.
            foreach (string s in new[] { "01", "02" })
                Sql("INSERT INTO CSAVPT (AVBANB,AVCACD,AVAANB,AVAENB,AVINDX,AVNAME,AVPERC,AVUPDU,AVUPDD,AVCRTU,AVCRTD) VALUES (@B,@C,@G,@N,@I,@A,'50','','','','')",
                    "@B", cls_Static.sBANUMB, "@C", cls_Static.sCACODE, "@G", psAANUMB, "@N", MATHS, "@I", s, "@A", "مجال " + s);
        }

        [Fact]
        public void AreaMarksAreSavedWithTheTermMark()
        {
            School.Ready();
            // a section after a missing one: grade 08 has no section 02
            Section("08", "03", new[] { MATHS }, "0000090301", "فادي", "M");
            // Section created 00 to 03. Removing 02 leaves a gap, so the sheet must still find
            // section 03.
            Sql("DELETE FROM CSACPT WHERE ACBANB=@B AND ACCACD=@C AND ACAANB='08' AND ACABNB='02'", "@B", cls_Static.sBANUMB, "@C", cls_Static.sCACODE);
            Areas("08");
            Ui.Run(() =>
            {
                frmStudentsMarks f = AreaSheet("08", "03", MATHS, out DataGridView dgv);
                int r = Row(dgv, 21, "0000090301");
                Type(dgv, r, 5, "16");
                Type(dgv, r + 1, 5, "12");
                // 16 and 12 in the two areas give (16 + 12) / 2 = 14 on the pupil's first row,
                // column 16.
                Assert.Equal("14", dgv[16, r].Value);
                Ui.Click(f, "butSave01");
                CloseAll();
            });
            // That area total is what the mark row keeps in AGD12A.
            Assert.Equal("14", Marks("0000090301", MATHS)["AGD12A"].ToString());
            // the names-per-semester export reads the area marks of the signed-in year
            string[,] sa = MarksExport("0803");
            // Column 5 of the export holds each area's mark on the row named after the area.
            Assert.Equal(new[] { "16", "12" }, new[] { SheetRow(sa, "مجال 01")[5], SheetRow(sa, "مجال 02")[5] });
        }

        [Fact]
        public void AreaMaximaOfTheSubjectGridCheckTheMarksAndAReopenedSheetKeepsBothAreas()
        {
            School.Ready();
            // Section is given no subjects here, so maths is set up for grade 01 through the
            // subjects screen below.
            Section("01", "00", new string[0], "0000091201", "رنا", "F");
            string[] saShown = null;
            Ui.Run(() =>
            {
                // Setup > subjects per grade: maths out of 20 with two areas of 20, then the areas' names
                frmClassCourses fc = (frmClassCourses)frmPassTests.Menu("MMSetupClassCourses");
                Ui.Get<ComboBox>(fc, "combAANUMBs00").SelectedValue = "01";
                Ui.Pump();
                DataGridView dgvc = Ui.Get<DataGridView>(fc, "DGV00");
                // Column 14 of the subjects grid holds the subject number.
                int rc = Row(dgvc, 14, MATHS);
                // Column 0 is ticked to take the subject into the grade.
                SetupTests.Tick(dgvc, rc, 0);
                // Column 3 takes the subject's maximum, 4 the number of areas, and 6 and 7 the two
                // areas' maxima.
                Type(dgvc, rc, 3, "20");
                Type(dgvc, rc, 4, "2");
                Type(dgvc, rc, 6, "20");
                Type(dgvc, rc, 7, "20");
                Ui.Click(fc, "butSave");
                // butDs00 opens the area names grid DGV01, one row per area.
                Ui.Click(fc, "butDs00");
                DataGridView dgvs = Ui.Get<DataGridView>(fc, "DGV01");
                Type(dgvs, 0, 2, "الجبر");
                Type(dgvs, 1, 2, "الهندسة");
                Ui.Click(fc, "butSave");
                // Save asks for confirmation; the answer queued here is Yes.
                Ui.Answer(DialogResult.Yes);
                CloseAll();

                frmStudentsMarks f = AreaSheet("01", "00", MATHS, out DataGridView dgv);
                int r = Row(dgv, 21, "0000091201");
                Type(dgv, r, 5, "14");
                // 25 is above the area maximum of 20 set above. Column 17 receives the exam mark.
                Type(dgv, r + 1, 5, "25");
                Type(dgv, r, 17, "13");
                // The message list is cleared so that Single sees only what the save shows.
                Ui.Messages.Clear();
                Ui.Click(f, "butSave01");
                Assert.Contains("العلامة المدخلة تفوق العلامة القصوى", Ui.Messages.Single());
                Type(dgv, r + 1, 5, "16");
                // With 16, the area total is (14 + 16) / 2 = 15 in column 16, and the term average
                // is (15 + 13) / 2 = 14 in column 18.
                Assert.Equal(new[] { "15", "14" }, new[] { dgv[16, r].Value, dgv[18, r].Value });
                Ui.Click(f, "butSave01");
                CloseAll();
                // reopened, only the second area's mark changed: the totals on the pupil's first row are stored
                f = AreaSheet("01", "00", MATHS, out dgv);
                // With 18, the total becomes (14 + 18) / 2 = 16, and the term average (16 + 13) /
                // 2 = 14.5 in columns 18 and 20.
                Type(dgv, r + 1, 5, "18");
                saShown = new[] { dgv[16, r].Value, dgv[18, r].Value, dgv[20, r].Value }.Select(Convert.ToString).ToArray();
                Ui.Click(f, "butSave01");
                CloseAll();
            });
            DataRow dr = Marks("0000091201", MATHS);
            Assert.Equal(new[] { "16", "14.5", "14.5" }, saShown);
            // The stored mark row matches what the reopened sheet showed, plus the exam of 13 in
            // AGS1E1.
            Assert.Equal(saShown.Concat(new[] { "13" }), new[] { "AGD12A", "AGS1AV", "AGS12A", "AGS1E1" }.Select(s => dr[s].ToString()).ToArray());
            string[,] sa = MarksExport("0100");
            string[] sa1 = SheetRow(sa, "الجبر"), sa2 = SheetRow(sa, "الهندسة");
            // Column 4 is each area's maximum and column 5 its mark. The first area's row carries
            // the total 16, the exam 13 and the average 14.5 in columns 16 to 18.
            Assert.Equal(new[] { "20", "14", "20", "18", "16", "13", "14.5" }, new[] { sa1[4], sa1[5], sa2[4], sa2[5], sa1[16], sa1[17], sa1[18] });
        }

        [Fact]
        public void LetterGradeIsStoredAsItsValue()
        {
            School.Ready();
            Section("02", "09", new[] { ARABIC }, "0000090901", "ريم", "F");
            // AAALPH 'Y' makes grade 02 a letter-grade class. The finally block sets it to ''
            // rather than to any earlier value.
            Sql("UPDATE CSAAPT SET AAALPH='Y' WHERE AABANB=@B AND AANUMB='02'", "@B", cls_Static.sBANUMB);
            try
            {
                Ui.Run(() =>
                {
                    frmStudentsMarks f = Sheet("02", "09", ARABIC);
                    // A letter-grade class opens on tab tbc04, whose grid is DGV04.
                    Assert.Same(Ui.Get<TabPage>(f, "tbc04"), Ui.Get<TabControl>(f, "tbc").SelectedTab);
                    DataGridView dgv = Ui.Get<DataGridView>(f, "DGV04");
                    int r = Row(dgv, 15, "0000090901");
                    dgv.CurrentCell = dgv[2, r];
                    dgv.BeginEdit(true);
                    ((ComboBox)dgv.EditingControl).SelectedItem = "ب";
                    dgv.EndEdit();
                    Ui.Click(f, "butSave01");
                    CloseAll();
                });
            }
            finally { Sql("UPDATE CSAAPT SET AAALPH='' WHERE AABANB=@B AND AANUMB='02'", "@B", cls_Static.sBANUMB); }
            // The chosen letter is saved as the number 15 in AGD1P1.
            Assert.Equal("15", Marks("0000090901", ARABIC)["AGD1P1"].ToString());
        }

        [Fact]
        public void ColumnIsCopiedPastedAndCleared()
        {
            School.Ready();
            Section("08", "04", new[] { MATHS }, "0000090401", "نادر", "M", "0000090402", "هلا", "F");
            Ui.Run(() =>
            {
                frmStudentsMarks f = Sheet("08", "04", MATHS);
                // DGVN is the grid type that offers sGet_CellValue, used for the reads below.
                CSSControls.DGVN dgv = Ui.Get<CSSControls.DGVN>(f, "DGV01");
                int r1 = Row(dgv, 15, "0000090401"), r2 = Row(dgv, 15, "0000090402");
                Type(dgv, r1, 2, "14");
                Type(dgv, r2, 2, "9");
                // right click on the header of the first test, Copy; on the exam's header, Paste
                RightClick(f, dgv, 2, -1);
                Ui.Click(f, "cMenu01Copy");
                RightClick(f, dgv, 13, -1);
                Assert.True(Ui.Get<ToolStripMenuItem>(f, "cMenu01Paste").Visible);
                Ui.Click(f, "cMenu01Paste");
                // Both pupils' test marks land in the exam column, row for row.
                Assert.Equal(new[] { "14", "9" }, new[] { dgv.sGet_CellValue(r1, 13), dgv.sGet_CellValue(r2, 13) });
                // right click on one mark, Clear
                RightClick(f, dgv, 2, r2);
                // Clear acts on the single cell that was right-clicked.
                Ui.Click(f, "cMenu01Clear");
                Assert.Equal("", dgv.sGet_CellValue(r2, 2));
                // With its first test cleared, the second pupil's term average in column 14 is the
                // exam alone, 9.
                Assert.Equal("9", dgv.sGet_CellValue(r2, 14));
                Ui.Click(f, "butSave01");
                CloseAll();
            });
            Assert.Equal("", Marks("0000090402", MATHS)["AGD1P1"].ToString());
            Assert.Equal("9", Marks("0000090402", MATHS)["AGS1E1"].ToString());
            // The first pupil's pasted exam of 14 was saved as well.
            Assert.Equal("14", Marks("0000090401", MATHS)["AGS1E1"].ToString());
            // one mark copied from a spreadsheet (its text ends with a line break) pasted on the
            // exam: the second pupil's exam mark stays
            Ui.Run(() =>
            {
                frmStudentsMarks f = Sheet("08", "04", MATHS);
                CSSControls.DGVN dgv = Ui.Get<CSSControls.DGVN>(f, "DGV01");
                // The clipboard is filled in both formats a spreadsheet offers, so whichever one
                // the paste reads holds the same single value.
                DataObject d = new DataObject();
                d.SetData(DataFormats.CommaSeparatedValue, "12\r\n");
                d.SetData(DataFormats.UnicodeText, "12\r\n");
                Clipboard.SetDataObject(d);
                RightClick(f, dgv, 13, -1);
                Ui.Click(f, "cMenu01Paste");
                int r1 = Row(dgv, 15, "0000090401"), r2 = Row(dgv, 15, "0000090402");
                // Only the first row takes 12; the second keeps the 9 saved earlier.
                Assert.Equal(new[] { "12", "9" }, new[] { dgv.sGet_CellValue(r1, 13), dgv.sGet_CellValue(r2, 13) });
                // the first test's column (14, and an empty last mark) copied from the grid onto the exam
                RightClick(f, dgv, 2, -1);
                Ui.Click(f, "cMenu01Copy");
                RightClick(f, dgv, 13, -1);
                // The copied column carries an empty cell for the second pupil, and pasting it
                // empties that pupil's exam.
                Ui.Click(f, "cMenu01Paste");
                Ui.Click(f, "butSave01");
                CloseAll();
            });
            Assert.Equal("14", Marks("0000090401", MATHS)["AGS1E1"].ToString());
            // The empty pasted value replaced the stored exam of 9.
            Assert.Equal("", Marks("0000090402", MATHS)["AGS1E1"].ToString());
        }

        static void RightClick(Form f, DataGridView pDGV, int piCol, int piRow)
        {
            // Works out the cell's rectangle and calls the form's DGV01_MouseDown handler
            // directly, with a right-button event at its centre. piRow -1 gives the header cell's
            // rectangle. The handler called is DGV01_MouseDown whatever grid is passed.
            System.Drawing.Rectangle rc = pDGV.GetCellDisplayRectangle(piCol, piRow, false);
            Ui.Call(f, "DGV01_MouseDown", pDGV, new MouseEventArgs(MouseButtons.Right, 1, rc.X + rc.Width / 2, rc.Y + rc.Height / 2, 0));
        }

        [Fact]
        public void MarkAboveTheMaximumIsRefused()
        {
            School.Ready();
            Section("08", "05", new[] { MATHS }, "0000090501", "كريم", "M");
            Ui.Run(() =>
            {
                frmStudentsMarks f = Sheet("08", "05", MATHS);
                DataGridView dgv = Ui.Get<DataGridView>(f, "DGV01");
                // 21 is above the subject's maximum of 20 set by Section.
                Type(dgv, Row(dgv, 15, "0000090501"), 2, "21");
                Ui.Messages.Clear();
                Ui.Click(f, "butSave01");
                Assert.Contains("العلامة المدخلة تفوق العلامة القصوى", Ui.Messages.Single());
                // The refused save leaves the screen on the sheet tab tbc01.
                Assert.Same(Ui.Get<TabPage>(f, "tbc01"), Ui.Get<TabControl>(f, "tbc").SelectedTab);
                CloseAll();
            });
            // Nothing was written for the pupil.
            Assert.Equal(0, Rows("SELECT * FROM CSAGPT WHERE AGADNB='0000090501'").Rows.Count);
        }

        [Fact]
        public void LockedPeriodCannotBeEdited()
        {
            School.Ready();
            Section("08", "06", new[] { MATHS }, "0000090601", "طوني", "M");
            // A teacher of this section and subject (the rights frmUsers gives), and the lock
            // frmSetting sets on the first test of term 1.
            Sql("INSERT INTO CSBQPT (BQBBNB,BQAANB,BQABNB,BQCACD) VALUES (@U,'08','06',@C)", "@U", cls_Static.sBBNUMB, "@C", cls_Static.sCACODE);
            Sql("INSERT INTO CSBRPT (BRBBNB,BRAANB,BRABNB,BRAENB,BRCACD) VALUES (@U,'08','06',@N,@C)", "@U", cls_Static.sBBNUMB, "@N", MATHS, "@C", cls_Static.sCACODE);
            // The lock row under key 0000000001 may already exist. Its BCD1P1 is kept so it can be
            // put back in the finally block.
            DataTable dtLocks = Rows("SELECT BCD1P1 FROM CSBCPT WHERE BCNUMB='0000000001'");
            if (dtLocks.Rows.Count == 0) Sql("INSERT INTO CSBCPT (BCNUMB,BCSEM1,BCD1P1,BCSEM2) VALUES ('0000000001','','Y','')");
            else Sql("UPDATE CSBCPT SET BCD1P1='Y' WHERE BCNUMB='0000000001'");
            string sAdmin = cls_Static.sBBADMI;
            // A non-admin user is the one the period locks apply to. The earlier value is restored
            // afterwards.
            cls_Static.sBBADMI = "N";
            try
            {
                Ui.Run(() =>
                {
                    frmStudentsMarks f = Sheet("08", "06", MATHS);
                    DataGridView dgv = Ui.Get<DataGridView>(f, "DGV01");
                    int r = Row(dgv, 15, "0000090601");
                    dgv.CurrentCell = dgv[2, r];
                    // BeginEdit returns false on the locked first test, so the cell cannot be
                    // typed into.
                    Assert.False(dgv.BeginEdit(true));
                    // The second test, column 3, is not locked and takes 11.
                    Type(dgv, r, 3, "11");
                    Ui.Click(f, "butSave01");
                    CloseAll();
                });
            }
            finally
            {
                cls_Static.sBBADMI = sAdmin;
                // The lock row is deleted only if this test created it; otherwise its earlier
                // value is written back.
                if (dtLocks.Rows.Count == 0) Sql("DELETE FROM CSBCPT WHERE BCNUMB='0000000001'");
                else Sql("UPDATE CSBCPT SET BCD1P1=@L WHERE BCNUMB='0000000001'", "@L", dtLocks.Rows[0][0].ToString());
            }
            Assert.Equal("", Marks("0000090601", MATHS)["AGD1P1"].ToString());
            // The save still went through for the unlocked column.
            Assert.Equal("11", Marks("0000090601", MATHS)["AGD1P2"].ToString());
        }

        [Fact]
        public void ClosedYearCannotBeSaved()
        {
            School.Ready();
            Section("08", "07", new[] { MATHS }, "0000090701", "زياد", "M");
            string sDone = cls_Static.sBADONE;
            // sBADONE 'Y' marks the signed-in year as closed.
            cls_Static.sBADONE = "Y";
            try
            {
                Ui.Run(() =>
                {
                    frmStudentsMarks f = Sheet("08", "07", MATHS);
                    // Row 0 is the section's only pupil.
                    Type(Ui.Get<DataGridView>(f, "DGV01"), 0, 2, "10");
                    // With the year closed, the save button is disabled, so the typed 10 cannot be
                    // stored.
                    Assert.False(Ui.Get<Button>(f, "butSave01").Enabled);
                    CloseAll();
                });
            }
            finally { cls_Static.sBADONE = sDone; }
            Assert.Equal(0, Rows("SELECT * FROM CSAGPT WHERE AGADNB='0000090701'").Rows.Count);
        }

        /// <summary>
        /// The online server (tcp:s04.winhost.com) is the SQL Server stand-in: the machine points that
        /// name at 127.0.0.1 and db/online.sql holds its table.
        /// </summary>
        [Fact]
        public void MarksAreSentToTheOnlineServer()
        {
            School.Ready();
            const string sOnline = "Data Source=tcp:s04.winhost.com;Initial Catalog=<database>;User ID=<user>;Password=<password>;Integrated Security=False;";
            // The online database is created from online.sql on first use, through the master
            // database.
            if (Rows("SELECT name FROM master.dbo.sysdatabases WHERE name='<database>'").Rows.Count == 0) School.Script("master", "online.sql");
            Section("08", "08", new[] { MATHS }, "0000090801", "ربيع", "M");
            int iSN = cls_Static.iSN;
            // iSN is stored as AGSCHO in the online table, so the query below filters on 1020.
            cls_Static.iSN = 1020;
            try
            {
                Ui.Run(() =>
                {
                    frmStudentsMarks f = Sheet("08", "08", MATHS);
                    DataGridView dgv = Ui.Get<DataGridView>(f, "DGV01");
                    Type(dgv, Row(dgv, 15, "0000090801"), 13, "17");
                    Ui.Messages.Clear();
                    Ui.Click(f, "btnExportToInternet01");
                    // The button reports success with this message once the marks are sent.
                    Assert.Equal("Marks are sent to the Internet", Ui.Messages.Single());
                    CloseAll();
                });
            }
            finally { cls_Static.iSN = iSN; }
            using (SqlConnection cn = new SqlConnection(sOnline))
            {
                // The sent row is found by pupil, subject, school number and signed-in year.
                SqlCommand cm = new SqlCommand("SELECT AGS1E1,AGS1AV FROM HSA_CSAGPT WHERE AGADNB='0000090801' AND AGAENB=@N AND AGSCHO='1020' AND AGYEAR=@Y", cn);
                cm.Parameters.AddWithValue("@N", MATHS);
                cm.Parameters.AddWithValue("@Y", cls_Static.sBAYEA1);
                DataTable dt = new DataTable();
                new SqlDataAdapter(cm).Fill(dt);
                Assert.Equal("17", dt.Rows[0]["AGS1E1"].ToString());
                // An exam alone makes the term average equal to it, 17.
                Assert.Equal("17", dt.Rows[0]["AGS1AV"].ToString());
            }
        }

        // ================================================================ marks by subject

        static frmPrintsNamesMarks NamesMarks(string psGrade, string psSection)
        {
            // Same opening order as Sheet: grade, pump, then the section radio.
            frmPrintsNamesMarks f = new frmPrintsNamesMarks();
            f.Show();
            Ui.Pump();
            Ui.Get<ComboBox>(f, "combAANUMBs00").SelectedValue = psGrade;
            Ui.Pump();
            Ui.Get<RadioButton>(f, "rdGrp" + psSection).Checked = true;
            return f;
        }

        /// <summary>The report field of a subject's column: one column per subject of the grade, in their set order (other tests give the grade subjects too).</summary>
        static string Column(string psGrade, string psSubject)
        {
            // Lists subjects not excluded (AFEXCL <> 'Y') in AFPRIO order. The subject's index, as
            // two digits, names its report field, e.g. the second subject gives sAvr_01. A missing
            // subject gives index -1, the name sAvr_-01, and Field then fails.
            return "sAvr_" + Rows("SELECT AFAENB FROM CSAFPT WHERE AFBANB=@B AND AFAANB=@G AND AFEXCL<>'Y' ORDER BY AFPRIO", "@B", cls_Static.sBANUMB, "@G", psGrade)
                .Rows.Cast<DataRow>().ToList().FindIndex(d => d[0].ToString().Trim() == psSubject).ToString("00");
        }

        [Fact]
        public void MarksOfAPeriodArePrintedBySubject()
        {
            School.Ready();
            Section("06", "09", new[] { ARABIC, MATHS }, "0000091001", "وليد", "M", "0000091002", "دانا", "F");
            // Only maths gets marks, so the Arabic column stays empty.
            EnterExams("06", "09", MATHS, "0000091001", "15", "0000091002", "9");
            Ui.Run(() =>
            {
                frmPrintsNamesMarks f = NamesMarks("06", "09");
                Ui.Click(f, "butExSem1");
                // butExSem1 opens the term 1 page; butS1E1 prints the exam marks.
                Ui.Click(f, "butS1E1");
                object oRow = Report("rptNamesMarks_Avr.rdlc").Cast<object>().First(o => Convert.ToString(Field(o, "sADNUMB")) == "0000091002");
                // The printed name is first name, father's name and family name.
                Assert.Equal("دانا سمير حداد", Field(oRow, "sStudName"));
                Assert.Equal(new[] { "", "9" }, new[] { Field(oRow, Column("06", ARABIC)), Field(oRow, Column("06", MATHS)) });
                CloseAll();
            });
        }

        [Fact]
        public void DetailedMarksArePrintedFromTheReportTemplate()
        {
            School.Ready();
            Section("07", "08", new[] { MATHS }, "0000091101", "سامر", "M");
            string sReports = Path.Combine(Application.StartupPath, "Reports");
            // Reports is made under the test runner's folder.
            Directory.CreateDirectory(sReports);
            // The template ships beside the program; the report code looks for it beside the running
            // executable, here the test runner.
            File.Copy(Path.Combine(Path.GetDirectoryName(typeof(frmPrintsNamesMarks).Assembly.Location), "Reports", "rptNamesMarks_AvrN.rdlc"), Path.Combine(sReports, "rptNamesMarks_AvrN.rdlc"), true);
            Ui.Run(() =>
            {
                frmStudentsMarks fm = Sheet("07", "08", MATHS);
                DataGridView dgv = Ui.Get<DataGridView>(fm, "DGV01");
                // Row 0 is the only pupil. Tests 13 and 17 average to 15.
                Type(dgv, 0, 2, "13");
                Type(dgv, 0, 3, "17");
                Ui.Click(fm, "butSave01");
                CloseAll();

                frmPrintsNamesMarks f = NamesMarks("07", "08");
                Ui.Click(f, "butExSem1");
                Ui.Click(f, "butD1AVDetails");
                // one row per test of the pupil, then the average
                Assert.Equal(new[] { "13", "17", "15" }, Report("rptNamesMarks_Avr.rdlc").Cast<object>()
                    .Where(o => Convert.ToString(Field(o, "sADNUMB")) == "0000091101").Select(o => Convert.ToString(Field(o, Column("07", MATHS)))).Where(v => v.Length > 0).ToArray());
                CloseAll();
            });
            // After printing, the folder holds rptNamesMarks_Avr.rdlc, and the test checks it
            // contains the text 0.49213in.
            Assert.Contains("0.49213in", File.ReadAllText(Path.Combine(sReports, "rptNamesMarks_Avr.rdlc")));
        }

        /// <summary>A pupil with first-term exam marks in subjects 01 to 07 of a grade, in three groups: 01 and 02 side by side;
        /// 04 and 05, with 05 set before 04; 06 (which takes 03 in as a merged subject) and 07, which is left out of the counts.</summary>
        static void GroupedSubjects(string psGrade, string psSection, string psPupil)
        {
            // Marks pair with subjects by index: 01 gets 12, 02 gets 14, 03 gets 18, and so on.
            string[] saSubjects = { "0000000001", "0000000002", "0000000003", "0000000004", "0000000005", "0000000006", "0000000007" }, saMarks = { "12", "14", "18", "15", "10", "16", "11" };
            Section(psGrade, psSection, saSubjects, psPupil, "ليلى", "F");
            object[] oaKeys = { "@B", cls_Static.sBANUMB, "@C", cls_Static.sCACODE, "@G", psGrade };
            // Swaps AFPRIO of 04 and 05 and sets AFMERG to 'S' for 03 and 'F' for 06. AFEXCL
            // becomes 'Y' for 07 only; every other subject's AFMERG and AFEXCL are cleared.
            Sql("UPDATE CSAFPT SET AFPRIO=CASE AFAENB WHEN '0000000004' THEN '0000000005' WHEN '0000000005' THEN '0000000004' ELSE AFPRIO END," +
                "AFMERG=CASE AFAENB WHEN '0000000003' THEN 'S' WHEN '0000000006' THEN 'F' ELSE '' END,AFEXCL=CASE AFAENB WHEN '0000000007' THEN 'Y' ELSE '' END WHERE AFBANB=@B AND AFAANB=@G", oaKeys);
            // CSAWPT links subject 06 to 03, the subject merged into it.
            Sql("INSERT INTO CSAWPT (AWBANB,AWCACD,AWAANB,AWAENB,AWAENE) VALUES (@B,@C,@G,'0000000006','0000000003')", oaKeys);
            for (int i = 0; i < 6; i++)
            {
                // Three groups of two: i = 0 and 1 give 001, 2 and 3 give 002, 4 and 5 give 003.
                string sGroup = (i / 2 + 1).ToString("000");
                // Each group row is added once, on the pair's first subject, with its own number
                // as priority.
                if (i % 2 == 0) Sql("INSERT INTO CSAPPT (APBANB,APCACD,APAANB,APNUMB,APNAME,APPRIO) VALUES (@B,@C,@G,@N,@A,@N)", oaKeys.Concat(new object[] { "@N", sGroup, "@A", "مجموعة " + sGroup }).ToArray());
                // i < 2 ? i : i + 1 skips index 2, so 03 sits in no group. The groups hold 01 and
                // 02, 04 and 05, and 06 and 07.
                Sql("INSERT INTO CSAQPT (AQBANB,AQCACD,AQAANB,AQAPNB,AQAENB) VALUES (@B,@C,@G,@N,@E)", oaKeys.Concat(new object[] { "@N", sGroup, "@E", saSubjects[i < 2 ? i : i + 1] }).ToArray());
            }
            // Only the first-term exam is written, straight into CSAGPT.
            for (int i = 0; i < saSubjects.Length; i++)
                Sql("INSERT INTO CSAGPT (AGBANB,AGADNB,AGAENB,AGS1E1) VALUES (@B,@N,@E,@M)", "@B", cls_Static.sBANUMB, "@N", psPupil, "@E", saSubjects[i], "@M", saMarks[i]);
        }

        /// <summary>The pupil's printed cells from sAvr_00 on.</summary>
        static string[] Cells(string psPupil, int piCount)
        {
            // Reads the pupil's report row and its first piCount sAvr fields in order.
            object oRow = Report("rptNamesMarks_Avr.rdlc").Cast<object>().First(o => Convert.ToString(Field(o, "sADNUMB")) == psPupil);
            return Enumerable.Range(0, piCount).Select(i => Convert.ToString(Field(oRow, "sAvr_" + i.ToString("00")))).ToArray();
        }

        /// <summary>The value of the report's parameter psName.</summary>
        static string Parameter(string psName)
        {
            // Reopens the report window and returns the parameter's first value.
            return Ui.Get<ReportViewer>(Ui.Open("frmReport"), "reportViewer1").LocalReport.GetParameters().First(p => p.Name == psName).Values[0];
        }

        [Fact]
        public void GroupedSubjectsArePrintedSideBySideWithTheirSubTotals()
        {
            School.Ready();
            GroupedSubjects("PH", "00", "0000098100");
            Ui.Run(() =>
            {
                frmPrintsNamesMarks f = NamesMarks("PH", "00");
                Ui.Click(f, "butExSem1");
                Ui.Click(f, "butS1E1");
                // 01, 02, their group; 04, 05, their group; 06 with 03; total and average out of 20 over five subjects
                Assert.Equal(new[] { "12", "14", "26", "15", "10", "25", "17", "68", "13.6" }, Cells("0000098100", 9));
                // Column 02 is headed by group 001's name, and column 05, the second group's
                // total, has maximum 20 + 20 = 40.
                Assert.Equal(new[] { "مجموعة 001", "40" }, new[] { Parameter("psAENAME02"), Parameter("psCrsMax05") });
                CloseAll();
            });
        }

        [Fact]
        public void GroupedSubjectsOfALetterGradeClassArePrintedSideBySide()
        {
            School.Ready();
            GroupedSubjects("02", "08", "0000098208");
            string sReports = Path.Combine(Application.StartupPath, "Reports");
            Directory.CreateDirectory(sReports);
            // the prints leave the template open after reading it, so an earlier test's copy stays
            if (!File.Exists(Path.Combine(sReports, "rptNamesMarks_AvrN.rdlc")))
                File.Copy(Path.Combine(Path.GetDirectoryName(typeof(frmPrintsNamesMarks).Assembly.Location), "Reports", "rptNamesMarks_AvrN.rdlc"), Path.Combine(sReports, "rptNamesMarks_AvrN.rdlc"));
            // The letter-grade flag is set on grade 02 and cleared in finally.
            Sql("UPDATE CSAAPT SET AAALPH='Y' WHERE AABANB=@B AND AANUMB='02'", "@B", cls_Static.sBANUMB);
            try
            {
                Ui.Run(() =>
                {
                    frmPrintsNamesMarks f = NamesMarks("02", "08");
                    Ui.Click(f, "butExSem1");
                    Ui.Click(f, "butS1E1");
                    // Each subject shows its letter, and the group columns 2 and 5 stay empty.
                    Assert.Equal(new[] { "ج", "ب", "", "ب", "د", "", "ا" }, Cells("0000098208", 7));
                    Assert.Equal(new[] { "20", "مجموعة 002", "40" }, new[] { Parameter("psCrsMax00"), Parameter("psAENAME05"), Parameter("psCrsMax05") });
                    CloseAll();
                });
            }
            finally { Sql("UPDATE CSAAPT SET AAALPH='' WHERE AABANB=@B AND AANUMB='02'", "@B", cls_Static.sBANUMB); }
        }

        // ================================================================ statistics

        static bool bStats;

        /// <summary>Grade 09, section 09: three pupils with their final marks in two subjects, entered in the marks screen.</summary>
        static void StatsClass()
        {
            School.Ready();
            // School.Ready runs on every call, but the static flag makes the class get built once
            // per test run.
            if (bStats) return;
            Section("09", "09", new[] { ARABIC, MATHS }, "0000092001", "عمر", "M", "0000092002", "لين", "F", "0000092003", "باسل", "M");
            // Maths exams are 15, 8 and 18.
            EnterExams("09", "09", MATHS, "0000092001", "15", "0000092002", "8", "0000092003", "18");
            // Arabic exams are 12, 9.5 and 17.
            EnterExams("09", "09", ARABIC, "0000092001", "12", "0000092002", "9.5", "0000092003", "17");
            bStats = true;
        }

        /// <summary>Runs steps on the statistics screen with its pages enabled (per-school flags).</summary>
        static void RunStats(Action pSteps)
        {
            // Turns both statistics pages on for the steps and sets them to false afterwards,
            // whatever they held before.
            cls_Static.bEn_Sta_HighMarks = cls_Static.bEn_Sta_pnlClasAvr = true;
            try { Ui.Run(pSteps); }
            finally { cls_Static.bEn_Sta_HighMarks = cls_Static.bEn_Sta_pnlClasAvr = false; }
        }

        static frmPrintStatisticMarks Statistics()
        {
            frmPrintStatisticMarks f = new frmPrintStatisticMarks();
            f.Show();
            Ui.Pump();
            Ui.Get<ComboBox>(f, "combAANUMBs00").SelectedValue = "09";
            Ui.Pump();
            // Section 09 of grade 09 is the class StatsClass builds.
            Ui.Get<RadioButton>(f, "rdGrp09").Checked = true;
            return f;
        }

        [Fact]
        public void SubjectStatisticsOfATermArePrinted()
        {
            StatsClass();
            RunStats(() =>
            {
                frmPrintStatisticMarks f = Statistics();
                Ui.Get<ComboBox>(f, "combAENUMB00").SelectedValue = MATHS;
                Ui.Click(f, "butExSem1");
                Ui.Click(f, "butS1AV00");
                IList lst = Report("rptStatistic00.rdlc");
                // Sorting by length, then by text, puts the marks in numeric order: 8, 15, 18.
                Assert.Equal(new[] { "8", "15", "18" }, lst.Cast<object>().Select(o => Convert.ToString(Field(o, "sMark"))).OrderBy(s => s.Length).ThenBy(s => s).ToArray());
                CloseAll();
            });
        }

        [Fact]
        public void SectionResultsArePrintedWithTheirAverages()
        {
            StatsClass();
            RunStats(() =>
            {
                frmPrintStatisticMarks f = Statistics();
                Ui.Click(f, "butExHighMarks");
                Ui.Click(f, "butS12A04");
                object oRow = Report("rptStatistic01.rdlc").Cast<object>().First(o => Convert.ToString(Field(o, "sStudName")).StartsWith("لين"));
                // (8 + 9.5) / 2 = 8.75 over 20, and the result text marks a fail.
                Assert.Equal("8.75", Field(oRow, "sS12TTLOver20"));
                Assert.StartsWith("راسب", Convert.ToString(Field(oRow, "sS12Result")));
                CloseAll();
            });
        }

        static frmPrintStatisticMarks StatisticsPage(string psOpen)
        {
            frmPrintStatisticMarks f = Statistics();
            Ui.Click(f, psOpen);
            return f;
        }

        [Fact]
        public void ClassAveragesOfEachSubjectAreExported()
        {
            StatsClass();
            // a section of an earlier year, of a grade that has none this year
            Sql("INSERT INTO CSACPT (ACBANB,ACCACD,ACAANB,ACABNB,ACUPDU,ACUPDD,ACCRTU,ACCRTD) VALUES ('2024',@C,'SV','05','','','','')", "@C", cls_Static.sCACODE);
            RunStats(() =>
            {
                frmPrintStatisticMarks f = StatisticsPage("buttonExS1");
                // AGS12A picks the averages that the class-averages export reads.
                Ui.Get<ComboBox>(f, "combClasAvr").SelectedValue = "AGS12A";
                Ui.Click(f, "butClasAvr");
                string[,] sa = Sheet1();
                string[] saHead = SheetRow(sa, "الصف"), saRow = SheetRow(sa, "تاسع أساسي ي");
                // Arabic: (12 + 9.5 + 17) / 3 = 12.83.
                Assert.Equal("12.83", saRow[Array.IndexOf(saHead, "اللغة العربية")]);
                // Maths: (15 + 8 + 18) / 3 = 13.67.
                Assert.Equal("13.67", saRow[Array.IndexOf(saHead, "الرياضيات")]);
                Assert.DoesNotContain(sa.Cast<string>(), c => c != null && c.StartsWith("ثالث ثانوي علوم حياة"));
                CloseAll();
            });
        }

        [Fact]
        public void NextYearReadsItsOwnAreaMarksTotalsAndSections()
        {
            School.Ready();
            // last year's pupil 1 with his area and term marks; brought over, he is pupil 1 of the next year too
            Section("07", "09", new[] { MATHS }, "0000000001", "نبيل", "M");
            // Last year's area mark, 7, for area 01.
            Sql("INSERT INTO CSAIPT (AIBANB,AIADNB,AIAENB,AIAVIX,AIS1O1) VALUES (@B,'0000000001',@N,'01','7')", "@B", cls_Static.sBANUMB, "@N", MATHS);
            // Last year's total, exam and term average, each 7.
            Sql("INSERT INTO CSAGPT (AGBANB,AGADNB,AGAENB,AGD12A,AGS1E1,AGS1AV) VALUES (@B,'0000000001',@N,'7','7','7')", "@B", cls_Static.sBANUMB, "@N", MATHS);
            string sFirst = cls_Static.sBANUMB;
            try
            {
                Ui.Run(() =>
                {
                    // File > New school year: its dialog's OK is clicked once it shows, then the program ends;
                    // started again, it signs in to the new year
                    CloseAll();
                    mdiMain fm = new mdiMain();
                    fm.Show();
                    // NewYear drives the new-year dialog; afterwards no form is left open.
                    frmPassTests.NewYear(fm);
                    Assert.Empty(Application.OpenForms.Cast<Form>());
                    // Signing in again lands on the new year.
                    Assert.True(SignIn(sUser, sPassword));
                    Assert.Equal("2026", cls_Static.sBAYEA1);

                    // The upgrade screen pairs this year's grade 07 section 09 with last year's.
                    // It moves the selected pupil from the previous-year grid, whose key is column
                    // 1, and saves.
                    frmStudentsUpgrade fu = new frmStudentsUpgrade();
                    fu.Show();
                    Ui.Pump();
                    Ui.Get<ComboBox>(fu, "combAANUMBs00").SelectedValue = "07";
                    Ui.Get<RadioButton>(fu, "rdGrp09").Checked = true;
                    Ui.Get<ComboBox>(fu, "combAANUMBs00_Prev").SelectedValue = "07";
                    Ui.Get<RadioButton>(fu, "rdGrp09P").Checked = true;
                    DataGridView dgvPrev = Ui.Get<DataGridView>(fu, "DGV00_Prev");
                    dgvPrev.CurrentCell = dgvPrev[0, Row(dgvPrev, 1, "0000000001")];
                    Ui.Click(fu, "butMove");
                    Ui.Click(fu, "butSave");
                    CloseAll();
                });
                Areas("07");   // the new year's
                Ui.Run(() =>
                {
                    frmStudentsMarks f = AreaSheet("07", "09", MATHS, out DataGridView dgv);
                    int r = Row(dgv, 21, "0000000001");
                    // The new year's sheet starts with no area mark, despite last year's 7, and
                    // shows the area maximum 20 in column 4.
                    Assert.Equal("", Convert.ToString(dgv[5, r].Value));
                    Assert.Equal("20", dgv[4, r].Value);
                    Type(dgv, r, 5, "16");
                    // 16 and 12 give a total of 14 for the new year.
                    Type(dgv, r + 1, 5, "12");
                    Ui.Click(f, "butSave01");
                    CloseAll();
                });
                string[,] sx = MarksExport("0709");
                string[] sa = SheetRow(sx, "مجال 01");
                Assert.Equal(new[] { "16", "12" }, new[] { sa[5], SheetRow(sx, "مجال 02")[5] });
                // Columns 16 to 18 of the export show the total 14, no exam, and the average 14.
                Assert.Equal(new[] { "14", "", "14" }, sa.Skip(16).Take(3).ToArray());
                RunStats(() =>
                {
                    frmPrintStatisticMarks f = StatisticsPage("buttonExS1");
                    Ui.Get<ComboBox>(f, "combClasAvr").SelectedValue = "AGS12A";
                    Ui.Click(f, "butClasAvr");
                    // The grade's section appears once in the class averages, not again for last
                    // year's section.
                    Assert.Single(Sheet1().Cast<string>(), c => c == "سابع أساسي ي");
                    CloseAll();
                });
            }
            finally
            {
                // the other tests keep working in the first year
                Sql("UPDATE CSBAPT SET BADONE='' WHERE BANUMB=@B", "@B", sFirst);
                // Signs back in to the first year by its number.
                Ui.Run(() => Assert.True(SignIn(sUser, sPassword, null, sFirst)));
            }
        }

        [Fact]
        public void WholeGradeRankingListsThePassedThenTheFailed()
        {
            School.Ready();
            // Grade SE gets two sections, one pupil each.
            Section("SE", "00", new[] { MATHS }, "0000093001", "هادي", "M");
            Section("SE", "01", new[] { MATHS }, "0000093002", "ريم", "F");
            // Each entry is section, pupil and first-test mark: one pupil passes with 16, the
            // other fails with 9.
            foreach (string[] saMark in new[] { new[] { "00", "0000093001", "9" }, new[] { "01", "0000093002", "16" } })
                Ui.Run(() =>
                {
                    frmStudentsMarks fm = Sheet("SE", saMark[0], MATHS);
                    DataGridView dgv = Ui.Get<DataGridView>(fm, "DGV01");
                    Type(dgv, Row(dgv, 15, saMark[1]), 2, saMark[2]);
                    Ui.Click(fm, "butSave01");
                    CloseAll();
                });
            RunStats(() =>
            {
                frmPrintStatisticMarks f = (frmPrintStatisticMarks)frmPassTests.Menu("MMPrintsStatisticMarks");
                Ui.Get<ComboBox>(f, "combAANUMBs00").SelectedValue = "SE";
                Ui.Pump();
                Ui.Click(f, "rdGrp10");
                Ui.Click(f, "butExHighMarks");
                // The ranking is ordered by marks.
                Ui.Get<CheckBox>(f, "chkOrderByMarks").Checked = true;
                Ui.Click(f, "butD1AV04");
                string[,] sa = Sheet1();
                // From row 4 down, the non-empty cells of the first two columns are read. They
                // give the passed heading, rank 1 with the pupil on 16, the failed heading, then
                // rank 2 with the pupil on 9.
                Assert.Equal(new[] { "-- الناجحون --", "1", "ريم سمير حداد", "-- الراسبون --", "2", "هادي سمير حداد" },
                    Enumerable.Range(4, sa.GetLength(0) - 4).SelectMany(r => new[] { sa[r, 0], sa[r, 1] }).Where(c => !string.IsNullOrEmpty(c)).ToArray());
                CloseAll();
            });
        }

        [Fact]
        public void NamesAreListedWithResultsAndRanks()
        {
            StatsClass();
            RunStats(() =>
            {
                frmPrintStatisticMarks f = StatisticsPage("buttonExS1");
                Ui.Click(f, "btn_NamesResults_01_LH");
                string[,] sa = Sheet1();
                // Columns 10 to 12 hold the average, the result and the rank: (15 + 12) / 2 = 13.5
                // ranks second.
                Assert.Equal(new[] { "13.5", "ناجح", "الثاني" }, SheetRow(sa, "عمر سمير حداد").Skip(10).Take(3).ToArray());
                // (8 + 9.5) / 2 = 8.75 ranks third and fails.
                Assert.Equal(new[] { "8.75", "راسبة", "الثالثة" }, SheetRow(sa, "لين سمير حداد").Skip(10).Take(3).ToArray());
                // (18 + 17) / 2 = 17.5 ranks first.
                Assert.Equal(new[] { "17.5", "ناجح", "الاول" }, SheetRow(sa, "باسل سمير حداد").Skip(10).Take(3).ToArray());
                CloseAll();
            });
        }

        [Fact]
        public void PupilsAbove14AreListed()
        {
            StatsClass();
            int iSN = cls_Static.iSN;
            // The extract runs with school number 2060, restored afterwards.
            cls_Static.iSN = 2060;
            try
            {
                RunStats(() =>
                {
                    frmPrintStatisticMarks f = new frmPrintStatisticMarks();
                    f.Show();
                    Ui.Pump();
                    Ui.Click(f, "buttonExS1");
                    Ui.Click(f, "butExtract_14");
                    string[,] sa = Sheet1();
                    // The pupil on 17.5 is listed, with two decimals.
                    Assert.Equal("17.50", SheetRow(sa, "باسل سمير حداد")[2]);
                    // The 13.5 pupil is below the threshold and is not listed, so SheetRow throws.
                    Assert.Throws<Xunit.Sdk.XunitException>(() => SheetRow(sa, "عمر سمير حداد"));
                    CloseAll();
                });
            }
            finally { cls_Static.iSN = iSN; }
        }

        static frmPrintStatisticMarks StudyPage()
        {
            frmPrintStatisticMarks f = StatisticsPage("butExStudyResult");
            CheckedListBox chk = Ui.Get<CheckedListBox>(f, "chklstAANUMBs06");
            // Only items whose F01 is grade 09 are checked.
            for (int i = 0; i < chk.Items.Count; i++) chk.SetItemChecked(i, ((DataRowView)chk.Items[i])["F01"].ToString() == "09");
            return f;
        }

        [Fact]
        public void ResultsStudyListsThePassedThenTheFailed()
        {
            StatsClass();
            RunStats(() =>
            {
                frmPrintStatisticMarks f = StudyPage();
                Ui.Click(f, "butStudyResult");
                string[] sNames;
                string[][,] saSheets = Sheets(out sNames);
                string[,] sa = saSheets[Array.IndexOf(sNames, "التاسع أساسي شعبة ي")];
                // The session text counts 2 passed and 1 failed.
                Assert.Contains("عدد الناجحين هو:  2  والراسبين هو :  1", Cell(sa, "عقدت جلسة"));
                // Each row holds rank, name and the average with two decimals.
                Assert.Equal(new[] { "1", "باسل سمير حداد", "17.50" }, SheetRow(sa, "باسل سمير حداد").Take(3).ToArray());
                // The failing pupil ranks third, and the average is padded to two integer digits.
                Assert.Equal(new[] { "3", "لين سمير حداد", "08.75" }, SheetRow(sa, "لين سمير حداد").Take(3).ToArray());
                CloseAll();
            });
        }

        [Fact]
        public void PassAndFailAreCountedBySection()
        {
            StatsClass();
            RunStats(() =>
            {
                frmPrintStatisticMarks f = StudyPage();
                Ui.Click(f, "butExtract06");
                // The section's row is found by its one-letter label. Columns 3 and 4 hold the
                // passed and failed counts.
                string[] sa = SheetRow(Sheet1(), "ي");
                Assert.Equal(new[] { "2", "1" }, new[] { sa[3], sa[4] });
                CloseAll();
            });
        }

        [Fact]
        public void ChartShowsEachSectionAverage()
        {
            StatsClass();
            int iSN = cls_Static.iSN;
            cls_Static.iSN = 1210;
            try
            {
                RunStats(() =>
                {
                    frmPrintStatisticMarks f = StudyPage();
                    Ui.Click(f, "butChart06");
                    string[,] sa = Sheet1();
                    // Row 1 holds the chart's labels. The column picked is the one whose label
                    // names the grade and ends with the quoted section label.
                    int c = Enumerable.Range(0, sa.GetLength(1)).First(i => sa[1, i] != null && sa[1, i].EndsWith("\"ي\"") && sa[1, i].Contains("تاسع"));
                    // The section average (13.5 + 8.75 + 17.5) / 3 = 13.25 over 20 is 66.25%.
                    Assert.Equal("66.25%", sa[2, c]);
                    CloseAll();
                });
            }
            finally { cls_Static.iSN = iSN; }
        }

        [Fact]
        public void ThreeYearAveragesFollowTheSamePupils()
        {
            School.Ready();
            // Two earlier years with their classes and marks (only the current year is typed in); the
            // print takes the one year of each start, so a year another test opened is used as it is.
            string[] saYear = { "", "", cls_Static.sBANUMB }, saGrade = { "07", "08", "09" };
            // These flags record which year and subject rows this test created, so only those are
            // deleted at the end.
            bool[] baYear = new bool[2], baSubj = new bool[2];
            try
            {
                for (int y = 0; y < 3; y++)
                {
                    if (y < 2)
                    {
                        // y = 0 is two years before the signed-in one, y = 1 the year before.
                        string sYea1 = (int.Parse(cls_Static.sBAYEA1) - 2 + y).ToString();
                        DataTable dt = Rows("SELECT BANUMB FROM CSBAPT WHERE BAYEA1=@Y", "@Y", sYea1);
                        // An existing year's BANUMB is reused. Otherwise a new key is used and
                        // flagged for deletion.
                        saYear[y] = (baYear[y] = dt.Rows.Count == 0) ? "000000009" + (8 + y) : dt.Rows[0][0].ToString().Trim();
                        // The added year is marked done, as a past year.
                        if (baYear[y]) Sql("INSERT INTO CSBAPT (BANUMB,BAYEA1,BAYEA2,BADONE) VALUES (@B,@Y,@Z,'Y')", "@B", saYear[y], "@Y", sYea1, "@Z", (int.Parse(sYea1) + 1).ToString());
                        // Maths is added to that year's grade only if missing, and flagged when it
                        // is.
                        if (baSubj[y] = Rows("SELECT AFAENB FROM CSAFPT WHERE AFBANB=@B AND AFAANB=@G AND AFAENB=@N", "@B", saYear[y], "@G", saGrade[y], "@N", MATHS).Rows.Count == 0)
                            Sql("INSERT INTO CSAFPT (AFBANB,AFAANB,AFAENB,AFMXMA,AFCACD,AFPRIO) VALUES (@B,@G,@N,'20',@C,'1')", "@B", saYear[y], "@G", saGrade[y], "@N", MATHS, "@C", cls_Static.sCACODE);
                    }
                    else Section("09", "07", new[] { MATHS });
                    // Two pupils per year, numbered "00000930" + y + k. For example y = 1 and k =
                    // 2 give 0000093012.
                    for (int k = 1; k <= 2; k++)
                    {
                        // ADLYBA and ADLYAD point to the previous year's key and the same pupil's
                        // number there, linking the three years.
                        Sql("INSERT INTO CSADPT (ADBANB,ADCACD,ADNUMB,ADNAME,ADFATH,ADLAST,ADGEND,ADAANB,ADABNB,ADCNUM,ADQUIT,ADBDAT,ADLYBA,ADLYAD) VALUES (@B,@C,@N,@A,'سمير','حداد','M',@G,'07',@K,'','20100101',@LB,@LA)",
                            "@B", saYear[y], "@C", cls_Static.sCACODE, "@N", "00000930" + y + k, "@A", "تلميذ " + k, "@G", saGrade[y], "@K", k.ToString(),
                            "@LB", y == 0 ? "0000000097" : saYear[y - 1], "@LA", y == 0 ? "X" : "00000930" + (y - 1) + k);
                        // Earlier years get AGS12A = 10 + y + k: 11 and 12 (average 11.5), then 12
                        // and 13 (average 12.5).
                        if (y < 2) Sql("INSERT INTO CSAGPT (AGBANB,AGADNB,AGAENB,AGS12A) VALUES (@B,@N,@C,@M)", "@B", saYear[y], "@N", "00000930" + y + k, "@C", MATHS, "@M", (10 + y + k).ToString());
                    }
                }
                // The current year's exams of 13 and 14 average to 13.5.
                EnterExams("09", "07", MATHS, "0000093021", "13", "0000093022", "14");
                Ui.Run(() =>
                {
                    frmPrintStatistic f = new frmPrintStatistic("3Y");
                    f.Show();
                    Ui.Pump();
                    Ui.Click(f, "but07_09");
                    string[,] sa = Sheet1();
                    int y = int.Parse(cls_Static.sBAYEA1), c = Array.IndexOf(SheetRow(sa, "الصف"), "الرياضيات");
                    // Rows are labelled with the grade name, a line break and the year range.
                    string[] sa1 = SheetRow(sa, "سابع\n" + (y - 2) + "-" + (y - 1)), sa2 = SheetRow(sa, "ثامن\n" + (y - 1) + "-" + y), sa3 = SheetRow(sa, "تاسع\n" + y + "-" + (y + 1));
                    // Column 1 is the pupil count and column c the maths average, for each of the
                    // three years.
                    Assert.Equal(new[] { "2", "11.5", "2", "12.5", "2", "13.5" }, new[] { sa1[1], sa1[c], sa2[1], sa2[c], sa3[1], sa3[c] });
                    CloseAll();
                });
            }
            finally
            {
                // Only the earlier years' rows are removed. The current year's section and pupils
                // stay.
                for (int y = 0; y < 2; y++)
                {
                    Sql("DELETE FROM CSADPT WHERE ADBANB=@B AND ADNUMB LIKE '00000930%'", "@B", saYear[y]);
                    Sql("DELETE FROM CSAGPT WHERE AGBANB=@B AND AGADNB LIKE '00000930%'", "@B", saYear[y]);
                    if (baSubj[y]) Sql("DELETE FROM CSAFPT WHERE AFBANB=@B AND AFAANB=@G AND AFAENB=@N", "@B", saYear[y], "@G", saGrade[y], "@N", MATHS);
                    if (baYear[y]) Sql("DELETE FROM CSBAPT WHERE BANUMB=@B", "@B", saYear[y]);
                }
            }
        }

        // ================================================================ other prints

        [Fact]
        public void BirthplacesAreCountedByTown()
        {
            School.Ready();
            Section("05", "08", new string[0], "0000094001", "نزار", "M", "0000094002", "مي", "F", "0000094003", "رنا", "F");
            // Two pupils share one town and the third has another.
            Sql("UPDATE CSADPT SET ADBJNM='عكار',ADBINM='عكار',ADBHNM='حلبا' WHERE ADNUMB IN ('0000094001','0000094002')");
            Sql("UPDATE CSADPT SET ADBJNM='عكار',ADBINM='عكار',ADBHNM='القبيات' WHERE ADNUMB='0000094003'");
            Ui.Run(() =>
            {
                frmPrintStatistic f = new frmPrintStatistic("");
                f.Show();
                Ui.Pump();
                Ui.Click(f, "butPlacesID00");
                string[,] sa = Sheet1();
                // Column 5 holds the count per town.
                Assert.Equal("2", SheetRow(sa, "حلبا")[5]);
                Assert.Equal("1", SheetRow(sa, "القبيات")[5]);
                CloseAll();
            });
        }

        [Fact]
        public void MonthlyAttendanceRegisterListsTheSchoolDays()
        {
            School.Ready();
            Section("04", "08", new string[0], "0000095001", "إيلي", "M", "0000095002", "ميرا", "F");
            Ui.Run(() =>
            {
                frmPrintMSC f = new frmPrintMSC();
                f.Show();
                Ui.Pump();
                Ui.Get<ComboBox>(f, "combAANUMBs00").SelectedValue = "04";
                // The register is extracted for one month.
                Ui.Get<DateTimePicker>(f, "dtpYYYYMM00").Value = new DateTime(2025, 10, 1);
                Ui.Click(f, "butExExtract00");
                string[] sNames;
                string[][,] saSheets = Sheets(out sNames);
                // The section's sheet is the one whose name ends with its label.
                string[,] sa = saSheets[Array.FindIndex(sNames, n => n.EndsWith(" ط"))];
                Assert.Equal("تشرين الأول 2025", Cell(sa, "تشرين"));
                string[] saDays = SheetRow(sa, "الرقم");
                // Columns 2 to 7 of the header row show days 1, 2, 3, two blanks for days the
                // register leaves out, then 6.
                Assert.Equal(new[] { "1", "2", "3", "", "", "6" }, saDays.Skip(2).Take(6).ToArray());
                Assert.Equal("ميرا سمير حداد", SheetRow(sa, "ميرا سمير حداد")[1]);
                CloseAll();
            });
        }

        static frmPrintStudentsList StudentsList()
        {
            frmPrintStudentsList f = new frmPrintStudentsList();
            f.Show();
            Ui.Pump();
            Ui.Get<ComboBox>(f, "combAANUMBs00").SelectedValue = "03";
            Ui.Pump();
            // Grade 03 section 08; the tests below change the grade or tab as needed.
            Ui.Get<RadioButton>(f, "rdGrp08").Checked = true;
            return f;
        }

        [Fact]
        public void SectionListIsPrinted()
        {
            School.Ready();
            Section("03", "08", new string[0], "0000096001", "جورج", "M", "0000096002", "نور", "F");
            Ui.Run(() =>
            {
                frmPrintStudentsList f = StudentsList();
                Ui.Get<RadioButton>(f, "rbSummary").Checked = true;
                Ui.Click(f, "butPrint00");
                // Pupils are listed in their class-number order.
                Assert.Equal(new[] { "جورج سمير حداد", "نور سمير حداد" }, Report("rptStudentsList00.rdlc").Cast<object>().Select(o => Field(o, "sStudName")).ToArray());
                CloseAll();
            });
        }

        [Fact]
        public void ClassListsAreExported()
        {
            School.Ready();
            Section("03", "07", new string[0], "0000096101", "شادي", "M");
            Ui.Run(() =>
            {
                frmPrintStudentsList f = StudentsList();
                Ui.Get<TabControl>(f, "tbc").SelectedTab = Ui.Get<TabPage>(f, "tbc01");
                Ui.Pump();
                CheckedListBox chk = Ui.Get<CheckedListBox>(f, "chklstACNUMBs01");
                // Only the class-section "0307" (grade and section) is checked.
                for (int i = 0; i < chk.Items.Count; i++) chk.SetItemChecked(i, ((DataRowView)chk.Items[i])["F01"].ToString() == "0307");
                Ui.Click(f, "btnExtract01");
                Assert.Equal(new[] { "1", "شادي سمير حداد" }, SheetRow(Sheet1(), "شادي سمير حداد").Take(2).ToArray());
                CloseAll();
            });
        }

        [Fact]
        public void SubjectMarksAreExportedWithTheNames()
        {
            School.Ready();
            Section("03", "06", new[] { MATHS }, "0000096201", "مارك", "M");
            EnterExams("03", "06", MATHS, "0000096201", "14.5");
            string[,] sa = MarksExport("0306");
            string[] saHead = SheetRow(sa, "الإمتحان");
            // The exam column is found by its header text, then read on the pupil's row.
            Assert.Equal("14.5", SheetRow(sa, "مارك سمير حداد")[Array.IndexOf(saHead, "الإمتحان")]);
        }

        /// <summary>frmPrintStudentsList's maths marks of a class-section (grade and section, "0306") by name, with the area marks; the sheet.</summary>
        static string[,] MarksExport(string psClass)
        {
            // The extract needs this privilege; its earlier value is put back in finally.
            bool bPri = cls_Static.bPri_StudentList_Extract_AV;
            cls_Static.bPri_StudentList_Extract_AV = true;
            try
            {
                return Ui.Run(() =>
                {
                    frmPrintStudentsList f = StudentsList();
                    // The first two characters of psClass are the grade, replacing the 03
                    // StudentsList set.
                    Ui.Get<ComboBox>(f, "combAANUMBs00").SelectedValue = psClass.Substring(0, 2);
                    Ui.Get<TabControl>(f, "tbc").SelectedTab = Ui.Get<TabPage>(f, "tbc02");
                    Ui.Pump();
                    Ui.Get<ComboBox>(f, "combAENUMBs02").SelectedValue = MATHS;
                    Ui.Get<CheckBox>(f, "chkExtract02_AVs").Checked = true;
                    CheckedListBox chk = Ui.Get<CheckedListBox>(f, "chklstACNUMBs02");
                    // Only the requested class-section is checked.
                    for (int i = 0; i < chk.Items.Count; i++) chk.SetItemChecked(i, ((DataRowView)chk.Items[i])["F01"].ToString() == psClass);
                    Ui.Click(f, "butExtract02_AVs");
                    // The sheet is read before CloseAll and returned through Ui.Run.
                    string[,] sa = Sheet1();
                    CloseAll();
                    return sa;
                });
            }
            finally { cls_Static.bPri_StudentList_Extract_AV = bPri; }
        }

        #region sections that start after 00, subjects without a maximum, the average's statistics

        /// <summary>Grade SG has one section only, 03, with one pupil who has a maths mark.</summary>
        static void SectionThreeOnly()
        {
            // Returns if grade SG already has any section this year, so later calls add nothing
            // twice.
            if (Rows("SELECT ACABNB FROM CSACPT WHERE ACBANB=@B AND ACAANB='SG'", "@B", cls_Static.sBANUMB).Rows.Count > 0) return;
            Sql("INSERT INTO CSACPT (ACBANB,ACCACD,ACAANB,ACABNB,ACUPDU,ACUPDD,ACCRTU,ACCRTD) VALUES (@B,@C,'SG','03','','','','')", "@B", cls_Static.sBANUMB, "@C", cls_Static.sCACODE);
            Sql("INSERT INTO CSAFPT (AFBANB,AFAANB,AFAENB,AFAZNB,AFMXMA,AFMXD1,AFMXD2,AFMXD3,AFMXD4,AFTYPD,AFAENM,AFEXCL,AFDSNU,AFMERG,AFREXC,AFPRIO,AFUPDU,AFUPDD,AFCRTU,AFCRTD,AFCACD) " +
                "VALUES (@B,'SG',@N,'','20','20','20','','','2','','','','','',@N,'','','','',@C)", "@B", cls_Static.sBANUMB, "@N", MATHS, "@C", cls_Static.sCACODE);
            Sql("INSERT INTO CSADPT (ADBANB,ADCACD,ADNUMB,ADNAME,ADFATH,ADLAST,ADGEND,ADAANB,ADABNB,ADCNUM,ADQUIT,ADBDAT,ADBPLA,ADNATI,ADNLEB) " +
                "VALUES (@B,@C,'0000097301','جاد','سمير','حداد','M','SG','03','1','','20120315','بيروت','لبنانية','Y')", "@B", cls_Static.sBANUMB, "@C", cls_Static.sCACODE);
            // Exam, term and year marks of 14, stored directly.
            Sql("INSERT INTO CSAGPT (AGBANB,AGADNB,AGAENB,AGD12A,AGS1E1,AGS1AV,AGS12A) VALUES (@B,'0000097301',@N,'14','14','14','14')", "@B", cls_Static.sBANUMB, "@N", MATHS);
        }

        [Fact]
        public void ASectionAfterAMissingOneOpensTheSemesterPrints()
        {
            School.Ready();
            SectionThreeOnly();
            Ui.Run(() =>
            {
                frmPrintsNamesMarks f = NamesMarks("SG", "03");
                Ui.Click(f, "butExSem1");
                // The term page opens although the grade has no section 00.
                Assert.Same(Ui.Get<TabPage>(f, "tbc01"), Ui.Get<TabControl>(f, "tbc").SelectedTab);
                CloseAll();
            });
        }

        [Fact]
        public void AnotherGradesStatisticsDoNotKeepTheSectionChosenBefore()
        {
            StatsClass();
            SectionThreeOnly();
            RunStats(() =>
            {
                // section 09 (ي) of grade 09 is chosen first; grade SG has neither section 09 nor 00
                frmPrintStatisticMarks f = Statistics();
                // Switching to SG, after section 09 was chosen, must drop that section.
                Ui.Get<ComboBox>(f, "combAANUMBs00").SelectedValue = "SG";
                Ui.Pump();
                Ui.Click(f, "butExHighMarks");
                Ui.Click(f, "butS12A04");
                Report("rptStatistic01.rdlc");
                string sClass = Parameter("psClasName");
                // The class-name parameter names only the grade, with no section wording.
                Assert.DoesNotContain("شعبة", sClass);
                CloseAll();
            });
        }

        [Fact]
        public void ClassAveragesLeaveASubjectWithoutAMaximumBlank()
        {
            StatsClass();
            Section("LH", "00", new[] { ARABIC, MATHS }, "0000097401", "نديم", "M");
            // Arabic loses its maximum for grade LH only.
            Sql("UPDATE CSAFPT SET AFMXMA='' WHERE AFBANB=@B AND AFAANB='LH' AND AFAENB=@N", "@B", cls_Static.sBANUMB, "@N", ARABIC);
            foreach (string sSubject in new[] { ARABIC, MATHS })
                Sql("INSERT INTO CSAGPT (AGBANB,AGADNB,AGAENB,AGS12A) VALUES (@B,'0000097401',@N,'16')", "@B", cls_Static.sBANUMB, "@N", sSubject);
            RunStats(() =>
            {
                frmPrintStatisticMarks f = StatisticsPage("buttonExS1");
                Ui.Get<ComboBox>(f, "combClasAvr").SelectedValue = "AGS12A";
                Ui.Click(f, "butClasAvr");
                string[,] sa = Sheet1();
                string[] saHead = SheetRow(sa, "الصف");
                // The grade's row is the first whose first cell starts with its name.
                string[] saRow = Enumerable.Range(0, sa.GetLength(0)).Select(r => Enumerable.Range(0, sa.GetLength(1)).Select(c => sa[r, c]).ToArray())
                    .First(r => r[0] != null && r[0].StartsWith("ثالث ثانوي إنسانيات"));
                // A null cell counts as blank.
                Assert.Equal("", saRow[Array.IndexOf(saHead, "اللغة العربية")] ?? "");
                Assert.Equal("16", saRow[Array.IndexOf(saHead, "الرياضيات")]);
                CloseAll();
            });
        }

        [Fact]
        public void DetailedMarksCountThePassedInTheAverageColumn()
        {
            School.Ready();
            Section("SB", "00", new[] { MATHS }, "0000097501", "فادي", "M");
            // The pupil's maths mark is 15, which counts as a pass.
            Sql("INSERT INTO CSAGPT (AGBANB,AGADNB,AGAENB,AGD12A,AGS1E1,AGS1AV) VALUES (@B,'0000097501',@N,'15','15','15')", "@B", cls_Static.sBANUMB, "@N", MATHS);
            string sReports = Path.Combine(Application.StartupPath, "Reports");
            Directory.CreateDirectory(sReports);
            File.Copy(Path.Combine(Path.GetDirectoryName(typeof(frmPrintsNamesMarks).Assembly.Location), "Reports", "rptNamesMarks_AvrN.rdlc"), Path.Combine(sReports, "rptNamesMarks_AvrN.rdlc"), true);
            Ui.Run(() =>
            {
                frmPrintsNamesMarks f = NamesMarks("SB", "00");
                Ui.Click(f, "butExSem1");
                Ui.Click(f, "butS1AVDetails");
                // the subject, the total, then the average out of 20
                object oPassed = Report("rptNamesMarks_Avr.rdlc").Cast<object>().First(o => Convert.ToString(Field(o, "sStudName")) == "عدد الطلاب الناجحون");
                // The passed-count row shows 1 in the subject column and 1 in the average column,
                // sAvr_02.
                Assert.Equal(new[] { "1", "1" }, new[] { Convert.ToString(Field(oPassed, "sAvr_00")), Convert.ToString(Field(oPassed, "sAvr_02")) });
                CloseAll();
            });
        }

        #endregion
    }
}
