/*
 * Drives the pupils' screens end to end on the school that School.Ready sets up, then checks the
 * outcome both in the forms' controls and in the year database. Each test first lays down its own
 * data through the helpers: sections ticked in frmClasGroups and pupils saved through frmStudents.
 * For the upgrade tests, a previous year and its pupils are written straight into CSBAPT, CSACPT
 * and CSADPT. Form work runs inside Ui.Run: Ui.Answer is queued before the click that raises a
 * question, Ui.Messages is cleared before a click whose message is checked, and Ui.CloseAll comes
 * at the end. Exports are read back from the first sheet of the window that Sheet opens, and
 * printouts from frmReport's report data source. Tests that change cls_Static settings put them
 * back in a finally block, since every later test reads those values.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using static BelvaVia.Tests.School;

namespace BelvaVia.Tests
{
    /// <summary>
    /// The students screens: bringing pupils over from last year, sections, the seating plan, phone
    /// numbers, parents' fee payments, behaviour and absence, and the reports count. Each test enters
    /// its own pupils in frmStudents (sections ticked in frmClasGroups) and finds them by name.
    /// </summary>
    public class StudentScreensTests
    {
        /// <summary>
        /// The BANUMB of the previous school year that PrevYear creates; this year's rows are
        /// queried with the literal ADBANB '0000000001' throughout.
        /// </summary>
        const string sPrevBANUMB = "0000000024";

        // ---- data a test starts from

        /// <summary>A pupil entered in frmStudents, in grade psAANUMB and section psABNUMB of this year; returns its ADNUMB.</summary>
        static string Pupil(string psName, string psAANUMB, string psABNUMB)
        {
            // The pupil goes through the screen, so the form's own numbering assigns ADNUMB. The
            // number is then read back by first name, so each pupil needs a first name that no
            // other pupil of this year has.
            Ui.Run(() =>
            {
                frmStudents f = new frmStudents();
                f.Show(); Ui.Pump();
                Ui.Click(f, "butNew00");
                // School.Set is named in full because this class's own Set, which writes private
                // fields by reflection, hides the one brought in by using static.
                School.Set(f, "txtADNAME01", psName);
                School.Set(f, "txtADFATH01", "سامي");
                School.Set(f, "txtADLAST01", "حداد");
                // Each Pump lets the combo's change handlers run before the next choice is made.
                Ui.Get<ComboBox>(f, "combAANUMBs01").SelectedValue = psAANUMB; Ui.Pump();
                Ui.Get<ComboBox>(f, "combABNUMBs01").SelectedValue = psABNUMB; Ui.Pump();
                Ui.Click(f, "butSave");
                Ui.CloseAll();
            });
            // Convert.ToString turns a missing row (null from Sql) into "", so a pupil the form
            // did not save comes back as an empty number.
            return Convert.ToString(Sql("SELECT ADNUMB FROM CSADPT WHERE ADBANB='0000000001' AND ADNAME=@N", "@N", psName));
        }

        /// <summary>Sections 00 to piCount-1 of a grade of this year, ticked in frmClasGroups.</summary>
        static void Sections(string psAANUMB, int piCount)
        {
            Ui.Run(() =>
            {
                frmClasGroups f = new frmClasGroups();
                f.Show(); Ui.Pump();
                // The checked list is picked from the private array achklsts by
                // cls_Static.iGet_ClasIndx of the grade code; only the item at index piCount-1 is
                // ticked, e.g. index 1 for piCount 2.
                CheckedListBox chk = Ui.Get<CheckedListBox[]>(f, "achklsts")[cls_Static.iGet_ClasIndx(psAANUMB)];
                chk.SetItemChecked(piCount - 1, true);
                // Queued before the save so that the question the save click raises is answered
                // with OK.
                Ui.Answer(DialogResult.OK);
                Ui.Click(f, "butSave");
                Ui.CloseAll();
            });
        }

        /// <summary>Last school year (2024-2025) with grade 04 in one section, as it stood before the new year.</summary>
        static void PrevYear()
        {
            // Each insert is guarded by a count so PrevYear can run in every test that needs it on
            // the same school; a second call counts 1 and inserts nothing.
            if (Sql("SELECT COUNT(*) FROM CSBAPT WHERE BANUMB=@B", "@B", sPrevBANUMB).ToString() == "0")
                Sql("INSERT INTO CSBAPT (BANUMB,BAYEA1,BAYEA2,BAFEES,BAFEEE,BADONE,BASMCO,BAUPDU,BAUPDD,BACRTU,BACRTD) VALUES(@B,'2024','2025','','','','','','','','')", "@B", sPrevBANUMB);
            // The CSACPT row gives last year's grade 04 a single section 00, the grade and section
            // that PrevPupil puts its pupils in.
            if (Sql("SELECT COUNT(*) FROM CSACPT WHERE ACBANB=@B", "@B", sPrevBANUMB).ToString() == "0")
                Sql("INSERT INTO CSACPT (ACBANB,ACCACD,ACAANB,ACABNB,ACUPDU,ACUPDD,ACCRTU,ACCRTD) VALUES(@B,'','04','00','','','','')", "@B", sPrevBANUMB);
        }

        /// <summary>A pupil of last year's grade 04, as frmStudents stored it then; returns its ADNUMB.</summary>
        static string PrevPupil(string psName)
        {
            // ADNUMB is a zero-padded ten-digit string, so ordering it descending gives the
            // highest number first.
            object oLast = Sql("SELECT TOP 1 ADNUMB FROM CSADPT WHERE ADBANB=@B ORDER BY ADNUMB DESC", "@B", sPrevBANUMB);
            // The next number is cls_Static.iValue of the highest plus one, padded to ten digits:
            // a highest of 7 gives "0000000008". When last year has no pupil, Sql returns null and
            // an empty string goes to iValue.
            string sADNUMB = (cls_Static.iValue(oLast == null ? "" : oLast.ToString()) + 1).ToString("0000000000");
            // ADTRAN starts empty. The first upgrade test checks that bringing the pupil over sets
            // it to Y, and the second test sets it by hand.
            Sql("INSERT INTO CSADPT (ADBANB,ADCACD,ADNUMB,ADNAME,ADFATH,ADLAST,ADGEND,ADAANB,ADABNB,ADTRAN,ADQUIT) VALUES(@B,'',@N,@NAME,'سامي','حداد','M','04','00','','')",
                "@B", sPrevBANUMB, "@N", sADNUMB, "@NAME", psName);
            return sADNUMB;
        }

        static string Field(string psColumn, string psADNUMB, string psBANUMB = "0000000001")
        {
            // The column name is placed in the statement text because a parameter cannot name a
            // column. A missing row gives "", and psBANUMB defaults to this year.
            return Convert.ToString(Sql("SELECT " + psColumn + " FROM CSADPT WHERE ADBANB=@B AND ADNUMB=@N", "@B", psBANUMB, "@N", psADNUMB));
        }

        // ---- the screen

        static int RowOf(DataGridView dgv, int piCol, string psValue)
        {
            // Cells are compared after Trim and the first matching row wins. The result is -1 when
            // none match, which tests assert to show that a pupil is absent.
            foreach (DataGridViewRow r in dgv.Rows)
                if (Convert.ToString(r.Cells[piCol].Value).Trim() == psValue) return r.Index;
            return -1;
        }

        /// <summary>Types psText into a grid cell as the user does: edit, type, leave the cell.</summary>
        static void Type(DataGridView dgv, int piRow, int piCol, string psText)
        {
            // The cell must be made current first, since BeginEdit works on the current cell.
            // BeginEdit(true) selects the old text so the new text replaces it, EndEdit commits
            // the value, and Pump lets the grid's end-edit handlers finish.
            dgv.CurrentCell = dgv.Rows[piRow].Cells[piCol];
            dgv.BeginEdit(true);
            dgv.EditingControl.Text = psText;
            dgv.EndEdit();
            Ui.Pump();
        }

        static void Set(object pForm, string psField, object pValue)
        {
            // Writes a private instance field of the form directly, bypassing its handlers, to
            // recreate the state a mouse action would leave. A misspelt field name makes GetField
            // return null and SetValue throw.
            pForm.GetType().GetField(psField, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(pForm, pValue);
        }

        /// <summary>The rows of a sheet in the Excel stand-in's window, each as its filled cells joined by "|".</summary>
        static string[] Sheet()
        {
            // Ui.Open finds the already opened window by name; the assert fails the test when the
            // export opened none.
            Form fx = Ui.Open("frmExcelStandIn");
            Assert.NotNull(fx);
            // The window's vRefresh runs before the grid on its first tab is read.
            Ui.Call(fx, "vRefresh");
            DataGridView dgv = (DataGridView)Ui.Get<TabControl>(fx, "tabSheets").TabPages[0].Controls[0];
            // Empty cells are dropped before joining, so column positions are lost: cells "A", "",
            // "B" give "A|B". That is why tests look for cell texts with Has instead of by
            // position.
            return dgv.Rows.Cast<DataGridViewRow>()
                .Select(r => string.Join("|", r.Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.Value)).Where(x => x.Length > 0))).ToArray();
        }

        /// <summary>True when a sheet row holds all these cell texts.</summary>
        static bool Has(string psRow, params string[] psCells)
        {
            // Each wanted text must equal a whole cell: row "A|BC" has "BC" but not "B". Tests
            // that look for part of a text use string.Contains on the row instead.
            return psCells.All(c => psRow.Split('|').Contains(c));
        }

        static object ReportData()
        {
            Form fr = Ui.Open("frmReport");
            Assert.NotNull(fr);
            // The first data source of the viewer's local report holds the list the print built;
            // callers cast it to the list type of the report they printed.
            return Ui.Get<Microsoft.Reporting.WinForms.ReportViewer>(fr, "reportViewer1").LocalReport.DataSources[0].Value;
        }

        // ---- bring pupils over from the previous year

        [Fact]
        public void Upgrade_brings_a_pupil_of_last_year_into_a_class_of_this_year()
        {
            School.Ready();
            PrevYear();
            // Grade 05 gets a section this year so the pupil has a class to move into.
            Sections("05", 1);
            string sOld = PrevPupil("منقول");
            Ui.Run(() =>
            {
                frmStudentsUpgrade f = new frmStudentsUpgrade();
                f.Show(); Ui.Pump();
                Ui.Get<ComboBox>(f, "combAANUMBs00").SelectedValue = "05"; Ui.Pump();
                Ui.Get<ComboBox>(f, "combAANUMBs00_Prev").SelectedValue = "04"; Ui.Pump();
                DataGridView dgvPrev = Ui.Get<DataGridView>(f, "DGV00_Prev"), dgv = Ui.Get<DataGridView>(f, "DGV00");
                int iRows = dgv.Rows.Count;     // the grade's pupils of this year (other tests') come first
                // Column 1 of the previous-year grid holds ADNUMB; the current cell there is the
                // pupil that butMove moves.
                dgvPrev.CurrentCell = dgvPrev.Rows[RowOf(dgvPrev, 1, sOld)].Cells[0];
                Ui.Click(f, "butMove");
                // Column 2 of this year's grid holds ADNUMB. The moved pupil is appended after
                // this year's pupils, so its row index equals the count taken before the move.
                Assert.Equal(iRows, RowOf(dgv, 2, sOld));
                // Cleared so the assert below sees only the messages of this save.
                Ui.Messages.Clear();
                Ui.Click(f, "butSave");
                Assert.Contains("تم نقل تلاميذ السنة السابقة", Ui.Messages);
                Ui.CloseAll();
            });
            // The new row is found through ADLYBA and ADLYAD, which hold the previous year's
            // BANUMB and the ADNUMB of the pupil it came from.
            string sNew = Convert.ToString(Sql("SELECT ADNUMB FROM CSADPT WHERE ADBANB='0000000001' AND ADLYBA=@B AND ADLYAD=@N", "@B", sPrevBANUMB, "@N", sOld));
            Assert.Equal("05", Field("ADAANB", sNew));
            Assert.Equal("منقول", Field("ADNAME", sNew));
            // The old row of last year is marked with ADTRAN 'Y' once the pupil is brought over.
            Assert.Equal("Y", Field("ADTRAN", sOld, sPrevBANUMB));
        }

        [Fact]
        public void Upgrade_asks_before_moving_a_pupil_already_brought_over()
        {
            School.Ready();
            PrevYear();
            Sections("05", 1);
            string sOld = PrevPupil("سبق نقله");
            // Marks the pupil as already brought over, as a previous move would have done.
            Sql("UPDATE CSADPT SET ADTRAN='Y' WHERE ADBANB=@B AND ADNUMB=@N", "@B", sPrevBANUMB, "@N", sOld);
            Ui.Run(() =>
            {
                frmStudentsUpgrade f = new frmStudentsUpgrade();
                f.Show(); Ui.Pump();
                Ui.Get<ComboBox>(f, "combAANUMBs00").SelectedValue = "05"; Ui.Pump();
                Ui.Get<ComboBox>(f, "combAANUMBs00_Prev").SelectedValue = "04"; Ui.Pump();
                DataGridView dgvPrev = Ui.Get<DataGridView>(f, "DGV00_Prev");
                dgvPrev.CurrentCell = dgvPrev.Rows[RowOf(dgvPrev, 1, sOld)].Cells[0];
                Ui.Messages.Clear();
                // Cancel is queued before the move so the question about a pupil already brought
                // over is answered no; the pupil must then not appear in this year's grid.
                Ui.Answer(DialogResult.Cancel);
                Ui.Click(f, "butMove");
                Assert.Contains("سبق وادخل   متأكد ؟", Ui.Messages);
                Assert.Equal(-1, RowOf(Ui.Get<DataGridView>(f, "DGV00"), 2, sOld));
                Ui.CloseAll();
            });
        }

        [Fact]
        public void Upgrade_into_no_section_of_a_class_with_all_ten_sections()
        {
            School.Ready();
            PrevYear();
            // Sections is asked for ten, so the item at index 9 of KG2's list is ticked.
            Sections("KG2", 10);
            string sOld = PrevPupil("بلا شعبة");
            Ui.Run(() =>
            {
                frmStudentsUpgrade f = new frmStudentsUpgrade();
                f.Show(); Ui.Pump();
                Ui.Get<ComboBox>(f, "combAANUMBs00").SelectedValue = "KG2"; Ui.Pump();
                Ui.Get<ComboBox>(f, "combAANUMBs00_Prev").SelectedValue = "04"; Ui.Pump();
                RadioButton rdAll = Ui.Get<RadioButton>(f, "rdGrpAll");
                Assert.True(rdAll.Visible && rdAll.Checked);     // this year's "no section" stays chosen
                DataGridView dgvPrev = Ui.Get<DataGridView>(f, "DGV00_Prev");
                dgvPrev.CurrentCell = dgvPrev.Rows[RowOf(dgvPrev, 1, sOld)].Cells[0];
                Ui.Click(f, "butMove");
                Ui.Click(f, "butSave");
                Ui.CloseAll();
            });
            string sNew = Convert.ToString(Sql("SELECT ADNUMB FROM CSADPT WHERE ADBANB='0000000001' AND ADLYBA=@B AND ADLYAD=@N", "@B", sPrevBANUMB, "@N", sOld));
            Assert.Equal("KG2", Field("ADAANB", sNew));
            // With this year's "no section" kept, the pupil is saved with an empty ADABNB.
            Assert.Equal("", Field("ADABNB", sNew));
        }

        // ---- distribute a grade's pupils over its sections

        [Fact]
        public void Distribution_spreads_a_grade_over_its_sections_in_turn()
        {
            School.Ready();
            // signed in to the English programme, whose grade 06 no other test fills: the whole grade is re-spread
            string sCACODE = cls_Static.sCACODE;
            // cls_Static.sCACODE is the programme code the screens read. It is kept in sCACODE so
            // the finally block can restore it whatever the asserts do.
            cls_Static.sCACODE = "EN";
            try
            {
                Sections("06", 2);
                string s1 = Pupil("أ توزيع", "06", "00"), s2 = Pupil("ب توزيع", "06", "00"), s3 = Pupil("ج توزيع", "06", "00");
                Ui.Run(() =>
                {
                    frmStudentDistribution f = new frmStudentDistribution();
                    f.Show(); Ui.Pump();
                    Ui.Get<ComboBox>(f, "combAANUMBs00").SelectedValue = "06"; Ui.Pump();
                    // The count box must show 2 for the spread below to alternate between two
                    // sections.
                    Assert.Equal("2", Ui.Get<TextBox>(f, "txtABNUMB00_Count").Text);
                    Ui.Click(f, "butDistr00");
                    // Yes is queued after the distribution and before the save, for the question
                    // the save click raises.
                    Ui.Answer(DialogResult.Yes);
                    Ui.Click(f, "btn_Save");
                    Ui.CloseAll();
                });
                // Three pupils over two sections in turn: the first goes to 00, the second to 01
                // and the third back to 00.
                Assert.Equal(new[] { "00", "01", "00" }, new[] { s1, s2, s3 }.Select(s => Field("ADABNB", s)).ToArray());
            }
            finally { cls_Static.sCACODE = sCACODE; }
        }

        [Fact]
        public void Distribution_of_all_grades_passes_over_and_keeps_a_grade_not_listed()
        {
            School.Ready();
            // English programme, a user given grade 07 only: the pupil of grade 04 comes first in the grid but not in the list
            string sCACODE = cls_Static.sCACODE, sAdmin = cls_Static.sBBADMI;
            cls_Static.sCACODE = "EN";
            try
            {
                Sections("04", 1);
                Sections("07", 2);
                string s0 = Pupil("د توزيع", "04", "00"), s1 = Pupil("ه توزيع", "07", "00"), s2 = Pupil("و توزيع", "07", "00");
                // The CSBQPT row grants the signed-in user cls_Static.sBBNUMB grade 07 section 00
                // in the EN programme. With sBBADMI then set to "N", the user is no longer treated
                // as admin.
                Sql("INSERT INTO CSBQPT (BQBBNB,BQAANB,BQABNB,BQCACD) VALUES (@U,'07','00','EN')", "@U", cls_Static.sBBNUMB);
                cls_Static.sBBADMI = "N";
                Ui.Run(() =>
                {
                    frmStudentDistribution f = new frmStudentDistribution();
                    f.Show(); Ui.Pump();
                    // No grade is chosen in the combo, so the distribution runs over every grade
                    // the screen lists.
                    Ui.Click(f, "butDistr00");
                    Ui.Answer(DialogResult.Yes);
                    Ui.Click(f, "btn_Save");
                    Ui.CloseAll();
                });
                // The grade 04 pupil keeps section 00 although it is in the grid, while grade 07's
                // two pupils are spread to 00 and 01.
                Assert.Equal(new[] { "00", "00", "01" }, new[] { s0, s1, s2 }.Select(s => Field("ADABNB", s)).ToArray());
            }
            finally { cls_Static.sCACODE = sCACODE; cls_Static.sBBADMI = sAdmin; }
        }

        // ---- the seating plan

        static frmDistribution Seating(string psAANUMB, int piTables, int piRows)
        {
            frmDistribution f = new frmDistribution();
            f.Show(); Ui.Pump();
            Ui.Get<ComboBox>(f, "combAANUMBs00").SelectedValue = psAANUMB; Ui.Pump();
            // The seat grid gets two columns per table, so 2 tables and 3 rows give 4 columns and
            // 3 rows, as the first seating test checks; the last Pump lets the grid take the new
            // size.
            Ui.Get<NumericUpDown>(f, "udTables00").Value = piTables;
            Ui.Get<NumericUpDown>(f, "udRows00").Value = piRows;
            Ui.Pump();
            return f;
        }

        /// <summary>Drags the pupil psADNUMB from the list onto a seat of the plan.</summary>
        static void Seat(frmDistribution f, string psADNUMB, int piRow, int piCol)
        {
            DataGridView dgvPupils = Ui.Get<DataGridView>(f, "DGV01_ADNUMBs"), dgvSeats = Ui.Get<DataGridView>(f, "DGV00_CCs");
            // what the mouse-down on the list records before the drag starts (Mono cannot drag without a mouse)
            Set(f, "iRowDrag01", -1); Set(f, "iColDrag01", -1);
            // Column 1 of the pupils list holds ADNUMB; iRowDrag00_AD is the row of the pupil
            // being dragged.
            Set(f, "iRowDrag00_AD", RowOf(dgvPupils, 1, psADNUMB));
            Rectangle rc = dgvSeats.GetCellDisplayRectangle(piCol, piRow, false);
            // DragEventArgs carries screen coordinates, so the centre of the cell is converted: a
            // cell at 100,20 of size 80 by 22 gives client point 140,31 before PointToScreen.
            Point p = dgvSeats.PointToScreen(new Point(rc.X + rc.Width / 2, rc.Y + rc.Height / 2));
            // The drop handler is called directly with key state 1 and Copy as both the allowed
            // and the chosen effect.
            Ui.Call(f, "DGV00_CCs_DragDrop", dgvSeats, new DragEventArgs(new DataObject(""), 1, p.X, p.Y, DragDropEffects.Copy, DragDropEffects.Copy));
        }

        /// <summary>Removes the pupil from a seat of the plan through the seat's right-click menu.</summary>
        static void Unseat(frmDistribution f, int piRow, int piCol)
        {
            DataGridView dgvSeats = Ui.Get<DataGridView>(f, "DGV00_CCs");
            Rectangle rc = dgvSeats.GetCellDisplayRectangle(piCol, piRow, false);
            // A right-button MouseDown 5 pixels inside the seat's top-left corner goes to the
            // grid's handler first; then the menu's cMMRemove item is clicked.
            Ui.Call(f, "DGV00_CCs_MouseDown", dgvSeats, new MouseEventArgs(MouseButtons.Right, 1, rc.X + 5, rc.Y + 5, 0));
            Ui.Click(f, "cMMRemove");
        }

        [Fact]
        public void Seating_plan_places_pupils_saves_reopens_removes_and_prints()
        {
            School.Ready();
            Sections("07", 1);
            string s1 = Pupil("جالس أول", "07", "00"), s2 = Pupil("جالس ثان", "07", "00");
            Ui.Run(() =>
            {
                frmDistribution f = Seating("07", 2, 3);
                DataGridView dgvSeats = Ui.Get<DataGridView>(f, "DGV00_CCs");
                // Two tables make four seat columns, and three rows make three grid rows.
                Assert.Equal(4, dgvSeats.ColumnCount);
                Assert.Equal(3, dgvSeats.RowCount);
                Seat(f, s1, 0, 0);
                Seat(f, s2, 2, 3);
                // A seat shows the pupil's name, father's name and last name joined by spaces.
                Assert.Equal("جالس ثان سامي حداد", dgvSeats.Rows[2].Cells[3].Value);
                Ui.Messages.Clear();
                Ui.Click(f, "butSave00");
                Assert.Contains("Success\n\nData has been Saved...", Ui.Messages);
                f.Close();

                // Reopening with the same grade and sizes loads the saved plan, so the first pupil
                // is back in its seat.
                f = Seating("07", 2, 3);
                dgvSeats = Ui.Get<DataGridView>(f, "DGV00_CCs");
                Assert.Equal("جالس أول سامي حداد", dgvSeats.Rows[0].Cells[0].Value);
                Unseat(f, 0, 0);
                Assert.Equal("", Convert.ToString(dgvSeats.Rows[0].Cells[0].Value));
                Ui.Click(f, "butSave00");

                // Exported after the removal. The header row holds the grade's AANAMA from CSAAPT
                // followed by two spaces and a letter, and no row mentions the removed pupil.
                Ui.Click(f, "butExtract_00");
                string[] aRows = Sheet();
                Assert.Contains(aRows, r => Has(r, Sql("SELECT AANAMA FROM CSAAPT WHERE AABANB='0000000001' AND AANUMB='07'") + "  ا"));
                Assert.Contains(aRows, r => Has(r, "جالس ثان سامي حداد"));
                Assert.DoesNotContain(aRows, r => r.Contains("جالس أول"));
                Ui.CloseAll();
            });
            // The plan is one CSCDPT row keyed by grade, section, tables (CDNBTA) and rows
            // (CDNBRO). Its seats are CSCEPT rows by row and column, so after the removal exactly
            // one is left.
            object oPlan = Sql("SELECT CDNUMB FROM CSCDPT WHERE CDBANB='0000000001' AND CDAANB='07' AND CDABNB='00' AND CDNBTA=2 AND CDNBRO=3");
            Assert.NotNull(oPlan);
            Assert.Equal("1", Sql("SELECT COUNT(*) FROM CSCEPT WHERE CECDNB=@C", "@C", oPlan).ToString());
            Assert.Equal(s2, Sql("SELECT CEADNB FROM CSCEPT WHERE CECDNB=@C AND CERONB=2 AND CECONB=3", "@C", oPlan));
        }

        [Fact]
        public void Seating_plan_keeps_a_pupil_seated_in_a_back_row()
        {
            School.Ready();
            Sections("08", 1);
            string s1 = Pupil("آخر الصف", "08", "00");
            Ui.Run(() =>
            {
                // one table (two seats) and four rows: the pupil sits in the last row
                frmDistribution f = Seating("08", 1, 4);
                // Row 3, column 1: the second seat of the fourth row.
                Seat(f, s1, 3, 1);
                Ui.Click(f, "butSave00");
                Ui.CloseAll();
            });
            // Found through the plan of grade 08, with no section or size given.
            Assert.Equal(s1, Sql("SELECT CEADNB FROM CSCEPT WHERE CERONB=3 AND CECONB=1 AND CECDNB IN (SELECT CDNUMB FROM CSCDPT WHERE CDAANB='08')"));
        }

        [Fact]
        public void Seating_plan_saves_seats_emptied_and_filled_again_in_one_session()
        {
            School.Ready();
            Sections("KG1", 1);
            string s1 = Pupil("مقعد أول", "KG1", "00"), s2 = Pupil("مقعد ثان", "KG1", "00"), s3 = Pupil("مقعد ثالث", "KG1", "00");
            Ui.Run(() =>
            {
                frmDistribution f = Seating("KG1", 1, 2);
                Seat(f, s1, 0, 0);
                Seat(f, s2, 1, 0);
                Ui.Click(f, "butSave00");
                // the back row is cut off and saved, then brought back
                Ui.Get<NumericUpDown>(f, "udRows00").Value = 1; Ui.Pump();
                Ui.Click(f, "butSave00");
                Ui.Get<NumericUpDown>(f, "udRows00").Value = 2; Ui.Pump();
                // With the back row back in the grid, the front seat is emptied and saved.
                Unseat(f, 0, 0);
                Ui.Click(f, "butSave00");
                // the emptied seat is taken again, then given to another pupil
                Seat(f, s3, 0, 0);
                // Seating s1 over s3 replaces s3 in that seat before the save.
                Seat(f, s1, 0, 0);
                Assert.Equal("مقعد أول سامي حداد", Ui.Get<DataGridView>(f, "DGV00_CCs").Rows[0].Cells[0].Value);
                Ui.Click(f, "butSave00");
                Ui.CloseAll();
            });
            object oPlan = Sql("SELECT CDNUMB FROM CSCDPT WHERE CDBANB='0000000001' AND CDAANB='KG1' AND CDABNB='00'");
            // Two seats are saved in the end. s1 is at row 0 column 0, and s2 is still at row 1
            // after that row was cut, saved and brought back.
            Assert.Equal("2", Sql("SELECT COUNT(*) FROM CSCEPT WHERE CECDNB=@C", "@C", oPlan).ToString());
            Assert.Equal(s1, Sql("SELECT CEADNB FROM CSCEPT WHERE CECDNB=@C AND CERONB=0 AND CECONB=0", "@C", oPlan));
            Assert.Equal(s2, Sql("SELECT CEADNB FROM CSCEPT WHERE CECDNB=@C AND CERONB=1 AND CECONB=0", "@C", oPlan));
        }

        [Fact]
        public void Seating_plan_cleared_saved_and_filled_again_is_saved_anew()
        {
            School.Ready();
            Sections("KG3", 1);
            string s1 = Pupil("مقعد مفرغ", "KG3", "00");
            Ui.Run(() =>
            {
                // One table and one row; the same pupil is seated, removed and seated again, with
                // a save after each step.
                frmDistribution f = Seating("KG3", 1, 1);
                Seat(f, s1, 0, 0);
                Ui.Click(f, "butSave00");
                Unseat(f, 0, 0);
                Ui.Click(f, "butSave00");
                Seat(f, s1, 0, 0);
                Ui.Click(f, "butSave00");
                Ui.CloseAll();
            });
            object oPlan = Sql("SELECT CDNUMB FROM CSCDPT WHERE CDBANB='0000000001' AND CDAANB='KG3' AND CDABNB='00'");
            Assert.NotNull(oPlan);
            // The pupil ends up saved in the seat again after the plan was saved empty.
            Assert.Equal(s1, Sql("SELECT CEADNB FROM CSCEPT WHERE CECDNB=@C AND CERONB=0 AND CECONB=0", "@C", oPlan));
        }

        [Fact]
        public void Seating_plan_saved_again_gives_its_connection_back()
        {
            School.Ready();
            string sConStr = cls_Static.sConStr;
            try
            {
                // a pool of one connection: a save that keeps it leaves none for the next save
                cls_Static.sConStr = sConStr + ";Max Pool Size=1;Connect Timeout=3";
                Ui.Run(() =>
                {
                    frmDistribution f = new frmDistribution();
                    f.Show(); Ui.Pump();
                    Ui.Messages.Clear();
                    // If the first save kept its connection, the second would wait the 3-second
                    // timeout for the single pooled connection and fail; two success messages are
                    // required.
                    Ui.Click(f, "butSave00");
                    Ui.Click(f, "butSave00");
                    Assert.Equal(2, Ui.Messages.Count(m => m == "Success\n\nData has been Saved..."));
                    Ui.CloseAll();
                });
            }
            finally { cls_Static.sConStr = sConStr; }
        }

        // ---- phone numbers

        [Fact]
        public void Phones_are_saved_printed_and_exported()
        {
            School.Ready();
            Sections("09", 1);
            string s1 = Pupil("هاتف", "09", "00");
            Ui.Run(() =>
            {
                frmStudentsTel f = new frmStudentsTel();
                f.Show(); Ui.Pump();
                Ui.Get<ComboBox>(f, "combAANUMBs00").SelectedValue = "09"; Ui.Pump();
                DataGridView dgv = Ui.Get<DataGridView>(f, "DGV00");
                // Column 5 holds ADNUMB. Column 3, the ADDEAD number, shows N/A while the pupil
                // has none.
                int iRow = RowOf(dgv, 5, s1);
                Assert.Equal("N/A", dgv.Rows[iRow].Cells[3].Value);
                // Columns 2, 3 and 4 are saved to ADTELE, ADDEAD and ADMOTE.
                Type(dgv, iRow, 2, "01234567");
                Type(dgv, iRow, 3, "03123456");
                Ui.Click(f, "butSave00");
                Assert.Equal("01234567", Field("ADTELE", s1));
                Assert.Equal("03123456", Field("ADDEAD", s1));
                iRow = RowOf(dgv, 5, s1);
                // The database keeps the digits only, while the grid shows eight digits as groups
                // of two, three and three joined by dashes.
                Assert.Equal("01-234-567", dgv.Rows[iRow].Cells[2].Value);
                Assert.Equal("03-123-456", dgv.Rows[iRow].Cells[3].Value);

                Ui.Click(f, "butSave");
                // The printed report's data is a cls_StudPhoneNumbs list holding each pupil's full
                // name, phone and ADDEAD as shown in the grid.
                cls_StudPhoneNumbs lst = (cls_StudPhoneNumbs)ReportData();
                Assert.Contains(lst, h => h.sStudName == "هاتف سامي حداد" && h.sPhone == "01-234-567" && h.sADDEAD == "03-123-456");

                Ui.Click(f, "butExcel");
                Assert.Contains(Sheet(), r => Has(r, "هاتف سامي حداد", "01-234-567", "03-123-456"));

                Type(dgv, RowOf(dgv, 5, s1), 3, "961-3-123456");    // typed with dashes and the country code
                Ui.Click(f, "butSave00");
                // Dashes are dropped and the country code kept: "961-3-123456" is saved as
                // "9613123456".
                Assert.Equal("9613123456", Field("ADDEAD", s1));
                Ui.CloseAll();
            });
        }

        [Fact]
        public void Phone_typed_in_a_sorted_grid_is_saved_and_keeps_the_pupils_other_numbers()
        {
            School.Ready();
            Sections("KG1", 1);
            string s1 = Pupil("ترتيب أ", "KG1", "00"), s2 = Pupil("ترتيب ب", "KG1", "00");
            Sql("UPDATE CSADPT SET ADTELE='09999999',ADDEAD='0312345678' WHERE ADBANB='0000000001' AND ADNUMB=@N", "@N", s1);    // ten digits
            Sql("UPDATE CSADPT SET ADTELE='01111111' WHERE ADBANB='0000000001' AND ADNUMB=@N", "@N", s2);
            Ui.Run(() =>
            {
                frmStudentsTel f = new frmStudentsTel();
                f.Show(); Ui.Pump();
                Ui.Get<ComboBox>(f, "combAANUMBs00").SelectedValue = "KG1"; Ui.Pump();
                DataGridView dgv = Ui.Get<DataGridView>(f, "DGV00");
                dgv.Sort(dgv.Columns[2], System.ComponentModel.ListSortDirection.Ascending);     // a click on its header: the second pupil comes first
                dgv.Refresh(); Ui.Pump();
                Assert.NotEqual(Color.LightGray, dgv.Rows[RowOf(dgv, 5, s1)].Cells[3].Style.ForeColor);   // only N/A is greyed
                // After sorting, the row is found by ADNUMB again; column 4 is the ADMOTE number.
                Type(dgv, RowOf(dgv, 5, s1), 4, "70123456");
                Ui.Click(f, "butSave00");
                Ui.CloseAll();
            });
            Assert.Equal("70123456", Field("ADMOTE", s1));
            // The ten-digit ADDEAD set before is still saved as it was, so saving one number
            // leaves the pupil's other numbers alone.
            Assert.Equal("0312345678", Field("ADDEAD", s1));
        }

        // ---- parents' fee payments

        [Fact]
        public void Fee_payment_is_entered_saved_printed_as_receipt_and_exported()
        {
            School.Ready();
            // Grade 03 gets sections for 00 and 01 and grade 04 one section, so other sections and
            // grades exist to be left out of the section 00 export.
            Sections("03", 2);
            Sections("04", 1);
            string s1 = Pupil("مساهمة", "03", "00");
            string s2 = Pupil("رسم ثان", "03", "01"), s3 = Pupil("رسم ثالث", "04", "00");
            // Receipt 78 on s2 and s3 keeps them off the no-receipt list and gives the export
            // other receipt holders that the section filter must exclude.
            Sql("UPDATE CSADPT SET ADRECN='78' WHERE ADBANB='0000000001' AND ADNUMB IN (@A,@B)", "@A", s2, "@B", s3);
            Ui.Run(() =>
            {
                frmStudentsRegistrations f = new frmStudentsRegistrations();
                f.Show(); Ui.Pump();
                Ui.Click(f, "sBExADRECN00");        // pupils with no receipt yet
                Ui.Get<ComboBox>(f, "combAANUMBs00").SelectedValue = "03"; Ui.Pump();
                DataGridView dgv = Ui.Get<DataGridView>(f, "DGV00");
                int iRow = RowOf(dgv, 5, s1);
                // Columns 2, 3 and 4 take the receipt number, date and amount.
                Type(dgv, iRow, 2, "77");
                Type(dgv, iRow, 3, "15/03/2025");
                Type(dgv, iRow, 4, "150000");
                Ui.Click(f, "butSave00");
                Assert.Equal("77", Field("ADRECN", s1));
                // The date typed as day/month/year is stored as yyyyMMdd: 15/03/2025 becomes
                // 20250315. The report and the export show it as 2025/03/15.
                Assert.Equal("20250315", Field("ADRECD", s1));
                // Read back through cls_Static.decValue and compared with 150000 as a decimal.
                Assert.Equal(150000m, cls_Static.decValue(Field("ADRECV", s1)));
                Assert.Equal(-1, RowOf(dgv, 5, s1));   // it left the "no receipt" list

                Ui.Click(f, "sBExADRECN00");        // pupils with a receipt
                // rbPrimary00 is chosen before the print.
                Ui.Get<RadioButton>(f, "rbPrimary00").Checked = true;
                Ui.Click(f, "butSave");
                cls_Registeration lst = (cls_Registeration)ReportData();
                Assert.Contains(lst, h => h.sStudName == "مساهمة سامي حداد" && h.sADRECN == "77" && h.sADRECD == "2025/03/15");

                Ui.Get<RadioButton>(f, "rdGrp00").Checked = true; Ui.Pump();   // grade 03, section 00 only
                Ui.Click(f, "butExtract00");
                string[] aRows = Sheet();
                Assert.Contains(aRows, r => Has(r, "مساهمة سامي حداد", "77", "2025/03/15"));
                Assert.DoesNotContain(aRows, r => r.Contains("رسم ثان سامي حداد") || r.Contains("رسم ثالث سامي حداد"));
                // The export adds a row that starts and ends with the fixed phrases shown and has
                // text between them, over 25 characters in all.
                Assert.Contains(aRows, r => r.StartsWith("فقط ") && r.EndsWith(" ليرة لبنانية لا غير") && r.Length > 25);
                Ui.CloseAll();
            });
        }

        // ---- behaviour and absence

        static frmBehave Behave(string psAANUMB, string psADNUMB)
        {
            frmBehave f = new frmBehave();
            f.Show(); Ui.Pump();
            Ui.Get<ComboBox>(f, "combAANUMBs00").SelectedValue = psAANUMB; Ui.Pump();
            DataGridView dgv = Ui.Get<DataGridView>(f, "DGV00");
            // Column 3 of the pupils grid holds ADNUMB. Making a cell of that row current, then
            // pumping, brings up this pupil's entries in DGV00B.
            dgv.CurrentCell = dgv.Rows[RowOf(dgv, 3, psADNUMB)].Cells[1];
            Ui.Pump();
            return f;
        }

        /// <summary>New entry of type psType (A, L, P or R) on a date, saved with Yes.</summary>
        static void Entry(frmBehave f, string psType, DateTime pDate, string psDays, string psHours, string psRemark)
        {
            // The type radio is named rbANTYPE01_ plus the letter; Yes is queued before the save
            // for the question it raises.
            Ui.Click(f, "butNew00");
            Ui.Get<RadioButton>(f, "rbANTYPE01_" + psType).Checked = true;
            Ui.Get<DateTimePicker>(f, "dtpANDATE01").Value = pDate;
            Ui.Get<TextBox>(f, "txtANNDAY01").Text = psDays;
            Ui.Get<TextBox>(f, "txtANNHRS01").Text = psHours;
            Ui.Get<TextBox>(f, "txtANREMK01").Text = psRemark;
            Ui.Answer(DialogResult.Yes);
            Ui.Click(f, "butSave");
        }

        [Fact]
        public void Behaviour_entry_is_made_edited_printed_and_deleted()
        {
            School.Ready();
            Sections("02", 1);
            string s1 = Pupil("سلوك", "02", "00"), s2 = Pupil("بحث", "02", "00");
            Ui.Run(() =>
            {
                frmBehave f = Behave("02", s1);
                Ui.Get<TextBox>(f, "txtSADNAME00").Text = "سلو";     // search by first name
                Assert.Equal(-1, RowOf(Ui.Get<DataGridView>(f, "DGV00"), 3, s2));
                Assert.Equal(0, RowOf(Ui.Get<DataGridView>(f, "DGV00"), 3, s1));
                // An A entry of two days with a remark.
                Entry(f, "A", new DateTime(2025, 10, 6), "2", "", "مريض");
                DataGridView dgvB = Ui.Get<DataGridView>(f, "DGV00B");
                Assert.Equal(1, dgvB.RowCount);
                // The entries grid shows the date as dd/MM/yyyy, while the export below shows
                // 2025-10-06.
                Assert.Equal("06/10/2025", dgvB.Rows[0].Cells[0].Value);
                Assert.Equal("2", Ui.Get<TextBox>(f, "txtTTLDays00").Text);

                // edit: three days, and a stock remark picked from the list
                Ui.Click(f, "butUpd00");
                Ui.Get<TextBox>(f, "txtANNDAY01").Text = "3";
                // The timer polls every 50 ms for the remarks help window while the help click is
                // in progress. It stops itself once the window is found, types a remark and
                // presses OK.
                Timer tmr = new Timer { Interval = 50 };
                tmr.Tick += (s, e) =>
                {
                    Form fh = Ui.Open("frmRemarksHelp");
                    if (fh == null) return;
                    tmr.Stop();
                    Ui.Get<TextBox>(fh, "txtBMNAME00").Text = "غياب بعذر";
                    Ui.Get<Button>(fh, "butOK").PerformClick();
                };
                tmr.Start();
                Ui.Click(f, "butRemakHlp01");
                // The picked remark is added on a new line after the remark already there.
                Assert.Equal("مريض\r\nغياب بعذر", Ui.Get<TextBox>(f, "txtANREMK01").Text);
                Ui.Answer(DialogResult.Yes);
                Ui.Click(f, "butSave");
                // CSANPT keeps the entry, now with 3 days after the edit.
                Assert.Equal("3", Convert.ToString(Sql("SELECT ANNDAY FROM CSANPT WHERE ANADNB=@N", "@N", s1)));

                Ui.Click(f, "butExtract00");
                // In the sheet cell the two remark lines are joined by "\n", not "\r\n".
                Assert.Contains(Sheet(), r => Has(r, "سلوك سامي حداد", "مريض\nغياب بعذر", "2025-10-06", "3"));

                dgvB = Ui.Get<DataGridView>(f, "DGV00B");
                // Deleting goes through edit mode: the entry is selected and opened with butUpd00,
                // and the question raised by btnDel01 is answered with OK.
                dgvB.CurrentCell = dgvB.Rows[0].Cells[0];
                Ui.Click(f, "butUpd00");
                Ui.Answer(DialogResult.OK);
                Ui.Click(f, "btnDel01");
                Ui.CloseAll();
            });
            Assert.Equal("0", Sql("SELECT COUNT(*) FROM CSANPT WHERE ANADNB=@N", "@N", s1).ToString());
        }

        [Fact]
        public void Behaviour_refuses_an_absence_without_days_and_a_second_entry_on_one_date()
        {
            School.Ready();
            Sections("01", 1);
            string s1 = Pupil("مرتين", "01", "00");
            Ui.Run(() =>
            {
                frmBehave f = Behave("01", s1);
                Ui.Messages.Clear();
                // An A entry with no days is refused with a message and not saved; Cancel then
                // leaves the entry panel.
                Entry(f, "A", new DateTime(2025, 11, 3), "", "", "");
                Assert.Contains("يجب ادخال عدد الايام", Ui.Messages);
                Ui.Click(f, "butCancel");    // back to the list

                // An L entry with one hour is saved; the P entry on the same date is then refused
                // with the duplicate-date message.
                Entry(f, "L", new DateTime(2025, 11, 3), "", "1", "");
                Entry(f, "P", new DateTime(2025, 11, 3), "", "", "كلام في الصف");
                Assert.Contains("Date already exist", Ui.Messages);
                Ui.Click(f, "butCancel");
                Ui.CloseAll();
            });
            // Only the L entry reached CSANPT.
            Assert.Equal("1", Sql("SELECT COUNT(*) FROM CSANPT WHERE ANADNB=@N", "@N", s1).ToString());
        }

        [Fact]
        public void Behaviour_lists_pupils_with_more_than_five_reports()
        {
            School.Ready();
            Sections("04", 1);
            string s1 = Pupil("كثير التقارير", "04", "00"), s2 = Pupil("قليل التقارير", "04", "00");
            // The flag shows the export button; it is set back to false in the finally block.
            cls_Static.bVis_Beh_Extract00_U6 = true;
            try
            {
                Ui.Run(() =>
                {
                    frmBehave f = Behave("04", s1);
                    // Six P entries for s1, on 1 to 6 October.
                    for (int i = 1; i <= 6; i++) Entry(f, "P", new DateTime(2025, 10, i), "", "", "تقرير " + i);
                    DataGridView dgv = Ui.Get<DataGridView>(f, "DGV00");
                    dgv.CurrentCell = dgv.Rows[RowOf(dgv, 3, s2)].Cells[1];
                    // s2 gets a single entry, so only s1 has more than five.
                    Entry(f, "P", new DateTime(2025, 10, 1), "", "", "تقرير");
                    Ui.Click(f, "butExtract00_U6");
                    string[] aRows = Sheet();
                    // s1 is listed with its count of 6; s2 is not listed at all.
                    Assert.Contains(aRows, r => Has(r, "كثير التقارير سامي حداد", "6"));
                    Assert.DoesNotContain(aRows, r => r.Contains("قليل التقارير"));
                    Ui.CloseAll();
                });
            }
            finally { cls_Static.bVis_Beh_Extract00_U6 = false; }
        }

        // ---- pupils with at least N reports

        [Fact]
        public void Reports_count_lists_the_pupils_with_at_least_N_reports()
        {
            School.Ready();
            Sections("01", 1);
            string s1 = Pupil("تقريران", "01", "00"), s2 = Pupil("تقرير واحد", "01", "00");
            Ui.Run(() =>
            {
                frmBehave fb = Behave("01", s1);
                // s1 gets two P entries and s2 one, so a threshold of 2 separates them.
                Entry(fb, "P", new DateTime(2025, 12, 1), "", "", "أول");
                Entry(fb, "P", new DateTime(2025, 12, 2), "", "", "ثان");
                DataGridView dgv = Ui.Get<DataGridView>(fb, "DGV00");
                dgv.CurrentCell = dgv.Rows[RowOf(dgv, 3, s2)].Cells[1];
                Entry(fb, "P", new DateTime(2025, 12, 1), "", "", "وحيد");
                Ui.CloseAll();

                frmTakarir f = new frmTakarir();
                f.Show(); Ui.Pump();
                CheckedListBox chk = Ui.Get<CheckedListBox>(f, "chklstACNUMBs00");
                for (int i = 0; i < chk.Items.Count; i++)
                    if (((DataRowView)chk.Items[i])["F01"].ToString() == "01,00") chk.SetItemChecked(i, true);
                // The threshold: pupils with at least two reports.
                Ui.Get<TextBox>(f, "txtCount00").Text = "2";
                Ui.Click(f, "butExExtract00");
                string[] aRows = Sheet();
                // s1 appears with one row per report: one holds 1 with the first remark, another
                // holds 2 with the second. s2, with one report, is left out.
                Assert.Contains(aRows, r => Has(r, "تقريران سامي حداد", "1", "أول"));
                Assert.Contains(aRows, r => Has(r, "2", "ثان"));
                Assert.DoesNotContain(aRows, r => r.Contains("تقرير واحد"));
                Ui.CloseAll();
            });
        }
    }
}
