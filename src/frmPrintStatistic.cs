/*
 * Builds statistics spreadsheets from records of students in SQL Server and writes them into a
 * visible Excel instance. The form has two pages with hidden tab headers, and the constructor
 * picks which one is shown. One page counts records by three nested place fields and adds subtotal
 * formulas. The other compares per-course average marks of one cohort across three consecutive
 * years. For that report, each current-year record is linked back through two earlier yearly
 * records using stored year keys and student numbers, records without a full chain are dropped,
 * and marks are rescaled to 20 before averaging per course and year.
 */
using System;
using System.Data;
using System.Drawing;
using System.Data.SqlClient;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;
using cs_UserControls;

namespace BelvaVia
{
    /// <summary>
    /// Holds both reports; each runs synchronously on the UI thread and calls Application.DoEvents
    /// between steps so the progress bars repaint.
    /// </summary>
    public class frmPrintStatistic : Form
    {//---------------------------------------------------------------------------------------
        private PictureBox picLogo;
        private Button butPlacesID00;
        private Panel panel2;
        /// <summary>
        /// Progress bar for the place-count report on tbc00; hidden at load and again when the
        /// report finishes.
        /// </summary>
        private ProgressBarEx pBarEx;
        /// <summary>
        /// Its headers are collapsed in the Load handler, so the visible page is chosen only by the
        /// constructor argument.
        /// </summary>
        private TabControl tbc;
        private TabPage tbc00;
        private TabPage tbc01;
        private Button but07_09;
        /// <summary>
        /// Progress bar for the three-year report; it switches to text mode while course names are
        /// shown and is reset to percentage mode afterwards.
        /// </summary>
        private ProgressBarEx pBarEx01;
        private Button butSB_SV;
        internal Label label6;
        private LineSeparator lineSeparator6;
        private Button butSB_LH;
        private Button butSB_SE;
        private Button butSB_SG;
        private ButtonExS butExCancel;
        private ButtonExS butExExtract00;
        private LineSeparator lineSeparator1;
        /// <summary>
        /// Its title is replaced in the Load handler, either by cls_Static.sCANAME or by an empty
        /// string.
        /// </summary>
        private GroupBoxEx grpBoxMain;
        /// <summary>
        /// Strip across the top of the form, shown or hidden through setButton1Visible.
        /// </summary>
        private Panel pnlFR_EN;
        private PictureBox pictureBox2;
        private PictureBox pictureBox1;
        /// <summary>
        /// Designer container; nothing in this class assigns it, so it stays null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        //---------------------------------------------------------------------------------------
        public frmPrintStatistic(string psTabPage)
        {
            // Must run first, because it creates tbc and tbc01, which the check below uses.
            this.InitializeComponent();
            
            // Adds the logo picture box, which the designer code does not create.
            this.initialize_myControle();

            // Only the exact string "3Y" selects the three-year page; any other value, null
            // included, leaves the place-count page at index 0 selected.
            if (psTabPage == "3Y")
                this.tbc.SelectedTab = this.tbc01;
        }
        //---------------------------------------------------------------------------------------
        private void frmPrintStatistic_Load(object sender, EventArgs e)
        {
            // FlatButtons combined with a fixed 0-by-1 item size shrinks the tab strip to a
            // sliver, so the user cannot switch pages.
            this.tbc.Appearance = TabAppearance.FlatButtons;
            this.tbc.ItemSize = new Size(0, 1);
            this.tbc.SizeMode = TabSizeMode.Fixed;

            // The print button stays disabled; the reports are started only by the page buttons.
            this.butExExtract00.Enabled = false;
            this.pBarEx.Visible = this.pBarEx01.Visible = false;
            // The group title shows sCANAME only when bCANUMBs is set; otherwise it is cleared.
            if (cls_Static.bCANUMBs)
                this.grpBoxMain.GroupTitle = cls_Static.sCANAME;
            else
                this.grpBoxMain.GroupTitle = "";
        }
        //---------------------------------------------------------------------------------------
        private void butCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        //---------------------------------------------------------------------------------------
        private void butPlacesID00_Click(object sender, EventArgs e)
        {
            // The bar starts at 0 and DoEvents repaints it before Excel starts, because the rest
            // of the method blocks the UI thread.
            this.pBarEx.Visible = true;
            this.pBarEx.Value = 0;
            Application.DoEvents();
            Excel.Application excelApp = new Excel.Application();
            excelApp.Visible = true;
            // The report goes on the first sheet of a new workbook, displayed right-to-left for
            // the Arabic headings.
            Excel.Workbook wb = excelApp.Workbooks.Add(Type.Missing);
            Excel.Worksheet sh = (Excel.Worksheet)(wb.Sheets[1]);
            sh.DisplayRightToLeft = true;

            SqlConnection sqlConn = new SqlConnection(cls_Static.sConStr);
            sqlConn.Open();
            SqlCommand comd = sqlConn.CreateCommand();
            // Counts records per distinct combination of three place fields for the current year
            // key. Sorting by ADBJNM, then ADBINM, then ADBHNM keeps each outer and middle group
            // together, and the subtotal loop below depends on that.
            string cmdStr = "SELECT ADBHNM,ADBINM,ADBJNM,COUNT(ADNUMB) AS FCount " +
                             "FROM CSADPT " +
                             "WHERE ADBANB =@ADBANB " +
                             "GROUP BY ADBJNM,ADBINM,ADBHNM ORDER BY ADBJNM,ADBINM,ADBHNM";
            comd.CommandText = cmdStr;
            // A null year key is sent as an empty string.
            comd.Parameters.AddWithValue("@ADBANB", cls_Static.sBANUMB ?? "");
            DataTable dtbl = new DataTable();
            SqlDataAdapter sqlAdap = new SqlDataAdapter(comd);
            // The rows are fully loaded before the connection is disposed; the sheet is then
            // written from the DataTable alone.
            sqlAdap.Fill(dtbl);
            sqlAdap.Dispose();
            comd.Dispose();
            sqlConn.Dispose();

            // Row 1 is a single title cell formed by merging columns 1 to 6; it holds the school
            // name.
            Excel.Range rng = sh.get_Range(sh.Cells[1, 1], sh.Cells[1, 6]);
            rng.MergeCells = true;
            rng.RowHeight = 30;
            rng.Font.Size = 16;
            rng.Font.Bold = true;
            rng.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            rng.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
            rng[1, 1] = cls_Static.sSchool_Name;
            // Row 2 holds three label/count pairs: the outer place in column 1, the middle place
            // in 3 and the inner place in 5, with their counts in columns 2, 4 and 6.
            int currRow = 2;
            rng = sh.Cells[currRow, 1];
            rng.ColumnWidth = 10;
            rng[1, 1] = "المحافظة";
            // Inside each label/count pair the right edge is cleared, and it is drawn after each
            // count cell, so each pair reads as one block.
            rng.Borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle = Excel.XlLineStyle.xlLineStyleNone;
            rng = sh.Cells[currRow, 2];
            rng[1, 1] = "العدد";
            rng.Borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle = Excel.XlLineStyle.xlContinuous;
            rng = sh.Cells[currRow, 3];
            rng.ColumnWidth = 25;
            rng[1, 1] = "القضاء";
            rng.Borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle = Excel.XlLineStyle.xlLineStyleNone;
            rng = sh.Cells[currRow, 4];
            rng[1, 1] = "العدد";
            rng.Borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle = Excel.XlLineStyle.xlContinuous;
            rng = sh.Cells[currRow, 5];
            rng.ColumnWidth = 25;
            rng[1, 1] = "البلدة";
            rng.Borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle = Excel.XlLineStyle.xlLineStyleNone;
            rng = sh.Cells[currRow, 6];
            rng[1, 1] = "العدد";
            rng = sh.get_Range(sh.Cells[currRow, 1], sh.Cells[currRow, 6]);
            rng.WrapText = true;
            rng.Font.Bold = true;
            rng.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            rng.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
            rng.Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle = Excel.XlLineStyle.xlContinuous;
            rng.Borders[Excel.XlBordersIndex.xlEdgeTop].Weight = Excel.XlBorderWeight.xlMedium;
            rng.Borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle = Excel.XlLineStyle.xlContinuous;
            rng.Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Excel.XlLineStyle.xlContinuous;
            rng.Borders[Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Excel.XlLineStyle.xlContinuous;

            // savNES and savISD keep the previous row's outer and middle names so that group
            // changes can be detected.
            string savHDA, savISD, savNES, sNES, sHDA, sISD;
            savHDA = savISD = savNES = sNES = sHDA = sISD = "";
            int intSHMD, cntNES, cntHDA;
            cntNES = cntHDA = 0;
            // intGROW is the first data row (3). intBROW_1 and intBROW_2 are the first rows of the
            // open outer and middle groups; each group's subtotal formula is written into its
            // first row once the group ends.
            int intGROW = currRow + 1;
            int intBROW_1, intBROW_2;
            intBROW_1 = intBROW_2 = intGROW;
            int iMax = dtbl.Rows.Count;
            for (int ii = 0; ii < dtbl.Rows.Count; ii++)
            {
                // iMax is positive whenever the loop body runs, so this cannot divide by zero; the
                // value climbs from 0 to just under 100.
                this.pBarEx.Value = ((ii * 100) / iMax);
                Application.DoEvents();
                currRow = currRow + 1;
                sNES = dtbl.Rows[ii]["ADBJNM"].ToString();
                sISD = dtbl.Rows[ii]["ADBINM"].ToString();
                sHDA = dtbl.Rows[ii]["ADBHNM"].ToString();
                intSHMD = (int)dtbl.Rows[ii]["FCount"];
                // A new outer name closes both open groups; the intGROW check skips this on the
                // first data row, where no group is open yet. Example: a group that starts at row
                // 3 while row 6 begins the next gives n = 6 - 3 - 1 = 2. The formula in column 4,
                // row 3 then sums column 6 over rows 3 to 5, and the column-2 formula sums column
                // 4, which holds only middle subtotals.
                if ((sNES != savNES) &&(intGROW != currRow ))
                {
                    rng = sh.Cells[intBROW_2, 4];
                    rng[1, 1] = "=SUM(RC[2]:R[" + ((currRow - intBROW_2) - 1).ToString() + "]C[2])";
                    rng = sh.Cells[intBROW_1, 2];
                    rng[1, 1] = "=SUM(RC[2]:R[" + ((currRow - intBROW_1) - 1).ToString() + "]C[2])";
                    cntHDA = cntNES = 0;
                    intBROW_1 = intBROW_2 = currRow;
                }
                else if ((sISD != savISD) && (intGROW != currRow))
                {
                    rng = sh.Cells[intBROW_2, 4];
                    rng[1, 1] = "=SUM(RC[2]:R[" + ((currRow - intBROW_2) - 1).ToString() + "]C[2])";
                    cntHDA = 0;
                    intBROW_2 = currRow;
                }
                rng = sh.Cells[currRow, 1];
                // Moves the selection in the visible Excel window to the row being written.
                rng.Select();
                // Names are written only on the first row of their group; the later rows of the
                // group stay blank.
                if (savNES != sNES)
                    rng[1, 1] = sNES;
                rng = sh.Cells[currRow, 3];
                // A change of middle name writes the name and shades the whole row slightly
                // darker, marking where each middle group starts.
                if (savISD != sISD)
                {
                    rng[1, 1] = sISD;

                    rng = sh.get_Range(sh.Cells[currRow, 1], sh.Cells[currRow, 6]);
                    rng.Interior.ThemeColor = Excel.XlThemeColor.xlThemeColorDark1;
                    rng.Interior.TintAndShade = -0.0499893185216834;
                }
                rng = sh.Cells[currRow, 5];
                rng[1, 1] = sHDA;
                rng = sh.Cells[currRow, 6];
                rng[1, 1] = intSHMD;
                cntNES = cntNES + intSHMD;
                cntHDA = cntHDA + intSHMD;
                // Only the outer and middle names need remembering, because the inner name and
                // count are written on every row.
                savNES = sNES;
                savISD = sISD;
            }
            // Runs only if at least one data row was written. Here currRow is the last data row
            // itself, hence no -1: a final middle group spanning rows 8 to 10 gives R[2], which
            // covers rows 8 to 10.
            if (intGROW <= currRow)
            {
                rng = sh.Cells[intBROW_2, 4];
                rng[1, 1] = "=SUM(RC[2]:R[" + ((currRow - intBROW_2)).ToString() + "]C[2])";
                rng = sh.Cells[intBROW_1, 2];
                rng[1, 1] = "=SUM(RC[2]:R[" + ((currRow - intBROW_1)).ToString() + "]C[2])";
                // Draws outline and horizontal inner lines around the whole data block, from row 3
                // to the last row.
                rng = sh.get_Range(sh.Cells[intGROW, 1], sh.Cells[currRow, 6]);
                rng.Borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle = Excel.XlLineStyle.xlContinuous;
                rng.Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle = Excel.XlLineStyle.xlContinuous;
                rng.Borders[Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Excel.XlLineStyle.xlContinuous;
                rng.Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Excel.XlLineStyle.xlContinuous;

                rng.Borders[Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Excel.XlLineStyle.xlContinuous;
                // Count columns are centred; their left edges are cleared and their right edges
                // drawn, matching the pairing used in the header.
                rng = sh.get_Range(sh.Cells[intGROW, 2], sh.Cells[currRow, 2]);
                rng.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                rng.Borders[Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Excel.XlLineStyle.xlLineStyleNone;
                rng.Borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle = Excel.XlLineStyle.xlContinuous;
                rng = sh.get_Range(sh.Cells[intGROW, 4], sh.Cells[currRow, 4]);
                rng.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                rng.Borders[Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Excel.XlLineStyle.xlLineStyleNone;
                rng.Borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle = Excel.XlLineStyle.xlContinuous;
                rng = sh.get_Range(sh.Cells[intGROW, 6], sh.Cells[currRow, 6]);
                rng.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                rng.Borders[Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Excel.XlLineStyle.xlLineStyleNone;
            }
            // Applies to whichever range was assigned last: the column-6 data range when rows
            // exist, or the row-2 header range when the query returned none.
            rng.Borders[Excel.XlBordersIndex.xlInsideVertical].LineStyle = Excel.XlLineStyle.xlContinuous;
            // The selection returns to the top-left cell so the sheet is shown from its start.
            rng = sh.Cells[1, 1];
            rng.Select();
            this.pBarEx.Visible = false;
        }
        //---------------------------------------------------------------------------------------
        private void initialize_myControle()
        {
            // Created in code with BeginInit/EndInit around its setup; position (12, 211) puts it
            // at the lower left of the 509-by-275 client area.
            this.picLogo = new PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).BeginInit();
            this.picLogo.BackColor = Color.Transparent;
            this.picLogo.BackgroundImageLayout = ImageLayout.None;
            this.picLogo.BackgroundImage = BelvaVia.Properties.Resources.LORRATEC_One_48x48_WBack;
            this.picLogo.Location = new Point(12, 211);
            this.picLogo.Name = "picLogo";
            this.picLogo.Size = new Size(47, 47);
            this.picLogo.TabIndex = 439;
            this.picLogo.TabStop = false;
            this.Controls.Add(this.picLogo);
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).EndInit();

        }//End Sub
        //---------------------------------------------------------------------------------------
        private void but07_09_Click(object sender, EventArgs e)
        {
            // The argument is an SQL literal list, quotes included. Years_Courses_Avr compares it
            // with these exact strings and splices it into an IN clause.
            this.Years_Courses_Avr("'09'");
        }//End Sub
        //---------------------------------------------------------------------------------------

        private void butSB_SV_Click(object sender, EventArgs e)
        {
            // The four second-cycle tracks share the same earlier class lists ('PH','PS', then
            // 'SB') and differ only in their final class code and labels.
            this.Years_Courses_Avr("'SV'");
        }//End Sub
        //---------------------------------------------------------------------------------------
        private void butSB_SG_Click(object sender, EventArgs e)
        {
            this.Years_Courses_Avr("'SG'");
        }//End Sub
        //---------------------------------------------------------------------------------------
        private void butSB_SE_Click(object sender, EventArgs e)
        {
            this.Years_Courses_Avr("'SE'");
        }//End Sub
        //---------------------------------------------------------------------------------------
        private void butSB_LH_Click(object sender, EventArgs e)
        {
            this.Years_Courses_Avr("'LH'");
        }//End Sub
        //---------------------------------------------------------------------------------------
        private void Years_Courses_Avr(string psAANUMB)
        {
            // AANAME and psAANUMB describe the current class, savNES and savAA09 the class one
            // year earlier, and AANAME_P2 and savAACD the class two years earlier. The code lists
            // are spliced verbatim into IN clauses, so each must already be a quoted,
            // comma-separated list. A value matching none of the branches leaves every label and
            // list empty; the five button handlers pass only matching values.
            string savAA09, savAACD, savNES, AANAME_P2, AANAME, sSheetName, BANUMB_P0;
            savAA09 = savAACD = savNES = AANAME_P2 = AANAME = sSheetName = BANUMB_P0 = "";
            if (psAANUMB == "'09'") 
            {
                AANAME = "تاسع";
                savAA09 = "'08'";
                savNES = "ثامن";
                savAACD = "'07'";
                AANAME_P2 = "سابع";
                sSheetName = "سابع - تاسع";
                BANUMB_P0 = "معدل المواد لثلاث سنوات من السابع الى التاسع ";
            }
            else if (psAANUMB == "'SV'")
            {
                AANAME = "علوم الحياة";
                savAA09 = "'PH','PS'";
                savNES = "الثاني علمي وادبي";
                savAACD = "'SB'";
                AANAME_P2 = "الأول ثانوي";
                sSheetName = "علوم الحياة";
                BANUMB_P0 = "معدل المواد لثلاث سنوات من الأول ثانوي الى علوم الحياة ";
            }
            else if (psAANUMB == "'SG'")
            {
                AANAME = "علوم عامة";
                savAA09 = "'PH','PS'";
                savNES = "الثاني علمي وادبي";
                savAACD = "'SB'";
                AANAME_P2 = "الأول ثانوي";
                sSheetName = "علوم عامة";
                BANUMB_P0 = "معدل المواد لثلاث سنوات من الأول ثانوي الى علوم عامة ";
            }
            else if (psAANUMB == "'SE'")
            {
                AANAME = "إقتصاد وإجتماع";
                savAA09 = "'PH','PS'";
                savNES = "الثاني علمي وادبي";
                savAACD = "'SB'";
                AANAME_P2 = "الأول ثانوي";
                sSheetName = "إقتصاد وإجتماع";
                BANUMB_P0 = "معدل المواد لثلاث سنوات من الأول ثانوي الى الإقتصاد ";
            }
            else if (psAANUMB == "'LH'")
            {
                AANAME = "إنسانيات";
                savAA09 = "'PH','PS'";
                savNES = "الثاني علمي وادبي";
                savAACD = "'SB'";
                AANAME_P2 = "الأول ثانوي";
                sSheetName = "إنسانيات";
                BANUMB_P0 = "معدل المواد لثلاث سنوات من الأول ثانوي الى إنسانيات ";
            }

            // One connection serves two commands: sqlCmmd for the setup queries and sqlComd for
            // the per-student mark lookups in sGet_YearsAvr. Each reader is closed before the next
            // command runs on this connection.
            SqlConnection sqlCnntStdnt = new SqlConnection(cls_Static.sConStr);
            sqlCnntStdnt.Open();
            SqlCommand sqlCmmd = sqlCnntStdnt.CreateCommand(), sqlComd = sqlCnntStdnt.CreateCommand();

            SqlDataReader rdrSections;
            // Current-year records in the chosen class that carry a link (ADLYBA) to an earlier
            // year. SQL Server ignores trailing spaces when comparing with '', so all-blank links
            // are dropped too. ADNUMB_P1 and ADNUMB_P2 start as empty columns and are filled
            // below.
            string cmdSections = "SELECT ADNUMB,ADNAME,ADFATH,ADLAST,ADBDAT,ADLYBA,ADLYAD,'' AS ADNUMB_P1,'' AS ADNUMB_P2 FROM CSADPT WHERE ADBANB=@ADBANB " +
                                 "AND ADCACD=@ADCACD AND ADAANB IN (" + psAANUMB + ") AND ADLYBA IS NOT NULL AND ADLYBA<>''";
            SqlDataAdapter sqldAdap = new SqlDataAdapter();
            sqlCmmd.CommandText = cmdSections;
            sqlCmmd.Parameters.AddWithValue("@ADBANB", cls_Static.sBANUMB ?? "");
            sqlCmmd.Parameters.AddWithValue("@ADCACD", cls_Static.sCACODE ?? "");
            sqldAdap.SelectCommand = sqlCmmd;
            DataTable dtSections_P0 = new DataTable();
            sqldAdap.Fill(dtSections_P0);

            cmdSections = "SELECT BANUMB,BAYEA1 FROM CSBAPT WHERE BAYEA1=@BAYEA1";
            sqlCmmd.CommandText = cmdSections;
            sqlCmmd.Parameters.Clear();
            // Finds the year key whose BAYEA1 is one less than the current one, padded to four
            // digits; a current value of 5 is sent as "0004". Only the first matching row is read,
            // and if none exists both outputs stay empty.
            sqlCmmd.Parameters.AddWithValue("@BAYEA1", (cls_Static.iValue(cls_Static.sBAYEA1) - 1).ToString("0000"));
            rdrSections = sqlCmmd.ExecuteReader();
            string BANUMB_1 = ""; string BAYEA1_1 = "";
            if (rdrSections.Read())
            {
                BANUMB_1 = rdrSections.GetValue(rdrSections.GetOrdinal("BANUMB")).ToString().Trim();
                BAYEA1_1 = rdrSections.GetValue(rdrSections.GetOrdinal("BAYEA1")).ToString().Trim();
            }
            rdrSections.Close();

            cmdSections = "SELECT BANUMB FROM CSBAPT WHERE BAYEA1=@BAYEA1";
            sqlCmmd.CommandText = cmdSections;
            sqlCmmd.Parameters.Clear();
            // The same lookup, one year further back, starting from the BAYEA1 found above.
            sqlCmmd.Parameters.AddWithValue("@BAYEA1", (cls_Static.iValue(BAYEA1_1) - 1).ToString("0000"));
            rdrSections = sqlCmmd.ExecuteReader();
            string BANUMB_2 = "";
            if (rdrSections.Read())
                BANUMB_2 = rdrSections.GetValue(rdrSections.GetOrdinal("BANUMB")).ToString().Trim();
            rdrSections.Close();

            // Returns without opening Excel only when neither earlier year exists. If just one of
            // them exists, the method continues, and lookups for the missing year use an empty
            // key.
            if (BANUMB_1.Length == 0 && BANUMB_2.Length == 0)
            {
                rdrSections.Dispose();
                sqlComd.Dispose();
                sqlCmmd.Dispose();
                sqlCnntStdnt.Dispose();
                return;
            }

            // Previous-year records in the previous class codes, keyed by BANUMB_1. ADLYBA and
            // ADLYAD are kept so that bOK_P1 can return each record's own link one more year back.
            cmdSections = "SELECT ADNUMB,ADLYBA,ADLYAD FROM CSADPT WHERE ADBANB=@ADBANB AND ADCACD=@ADCACD AND ADAANB IN(" + savAA09 + ") AND ADLYBA IS NOT NULL AND ADLYBA<>''";
            sqlCmmd.CommandText = cmdSections;
            sqlCmmd.Parameters.Clear();
            sqlCmmd.Parameters.AddWithValue("@ADBANB", BANUMB_1);
            sqlCmmd.Parameters.AddWithValue("@ADCACD", cls_Static.sCACODE ?? "");
            sqldAdap.SelectCommand = sqlCmmd;
            DataTable dtSections_P1 = new DataTable();
            sqldAdap.Fill(dtSections_P1);
            // Records from two years back; only ADNUMB is fetched, because bOK_P2 follows a link
            // by student number.
            cmdSections = "SELECT ADNUMB FROM CSADPT WHERE ADBANB=@ADBANB AND ADCACD=@ADCACD AND ADAANB IN(" + savAACD + ") AND ADLYBA IS NOT NULL AND ADLYBA<>''";
            sqlCmmd.CommandText = cmdSections;
            sqlCmmd.Parameters.Clear();
            sqlCmmd.Parameters.AddWithValue("@ADBANB", BANUMB_2);
            sqlCmmd.Parameters.AddWithValue("@ADCACD", cls_Static.sCACODE ?? "");
            sqldAdap.SelectCommand = sqlCmmd;
            DataTable dtSections_P2 = new DataTable();
            sqldAdap.Fill(dtSections_P2);
            string ADNUMB, ADNAME, ADFATH, ADLAST, ADBDAT, ADLYBA, ADLYAD, ADNUMB_P1, ADNUMB_P2;
            ADNUMB_P1 = ADNUMB_P2 = "";

            // Walks backwards, so RemoveAt(ii) only shifts rows already visited. Each surviving
            // row ends with three numbers: ADNUMB for the current year, ADNUMB_P1 for one year
            // back and ADNUMB_P2 for two years back.
            for (int ii = dtSections_P0.Rows.Count - 1; ii >= 0; ii--)
            {
                ADNUMB = dtSections_P0.Rows[ii]["ADNUMB"].ToString();
                ADNAME = dtSections_P0.Rows[ii]["ADNAME"].ToString();
                ADFATH = dtSections_P0.Rows[ii]["ADFATH"].ToString();
                ADLAST = dtSections_P0.Rows[ii]["ADLAST"].ToString();
                ADBDAT = dtSections_P0.Rows[ii]["ADBDAT"].ToString();
                ADLYBA = dtSections_P0.Rows[ii]["ADLYBA"].ToString();
                ADLYAD = dtSections_P0.Rows[ii]["ADLYAD"].ToString();

                string sRET1, sRET2, sRET3;
                sRET1 = sRET2 = sRET3 = "";

                // sRET1 receives the previous-year student number; sRET2 and sRET3 receive that
                // record's own year key and student number one year further back.
                if (!this.bOK_P1(ADNUMB, ADNAME, ADFATH, ADLAST, ADBDAT, ADLYBA, ADLYAD, BANUMB_1, dtSections_P1, ref sRET1, ref sRET2, ref sRET3))
                {
                    dtSections_P0.Rows.RemoveAt(ii);
                    continue;
                }

                ADNUMB_P1 = "";
                // The chain continues from the previous-year record's link, not from the current
                // one. The ref variable ADNUMB_P1 here only holds the two-years-back number.
                if (!this.bOK_P2(sRET1, ADNAME, ADFATH, ADLAST, ADBDAT, sRET2, sRET3, BANUMB_2, dtSections_P2, ref ADNUMB_P1))
                {
                    dtSections_P0.Rows.RemoveAt(ii);
                    continue;
                }
                
                // sRET1 goes into ADNUMB_P1 and the number found by bOK_P2 into ADNUMB_P2; these
                // are the columns sGet_YearsAvr reads for the previous year and the year before
                // it.
                dtSections_P0.Rows[ii]["ADNUMB_P1"] = sRET1;
                dtSections_P0.Rows[ii]["ADNUMB_P2"] = ADNUMB_P1;
            }//End for

            // Excel starts only after the cohort is built, so the early return above never leaves
            // an empty workbook open.
            Excel.Application excelApp = new Excel.Application();
            excelApp.Visible = true;
            Excel.Workbook wb = excelApp.Workbooks.Add(Type.Missing);
            Excel.Worksheet sh = (Excel.Worksheet)(wb.Sheets[1]);
            sh.DisplayRightToLeft = true;
            sh.PageSetup.Orientation = Excel.XlPageOrientation.xlLandscape;
            sh.PageSetup.TopMargin = excelApp.InchesToPoints(1);
            sh.PageSetup.BottomMargin = excelApp.InchesToPoints(0.15);
            sh.PageSetup.LeftMargin = excelApp.InchesToPoints(0.11);
            sh.PageSetup.RightMargin = excelApp.InchesToPoints(0.2);
            sh.PageSetup.HeaderMargin = excelApp.InchesToPoints(0.11);
            // Rows 1 to 5 repeat on every printed page, so the titles and course headers stay
            // visible.
            sh.PageSetup.PrintTitleRows = "$1:$5";
            sh.Name = sSheetName;

            // Courses come from the current year key only; the same course numbers (AFAENB) are
            // then looked up in the two earlier years. The shared database name is spliced into
            // the query text.
            string cmdCourses = "SELECT DISTINCT AFAENB,AENAME FROM CSAFPT LEFT JOIN " + cls_Static.sDB_Shared + ".dbo.CSAEPT ON AFAENB=AENUMB WHERE AFBANB=@AFBANB AND AFCACD=@AFCACD ORDER BY AFAENB";
            sqlCmmd.CommandText = cmdCourses;
            sqlCmmd.Parameters.Clear();
            sqlCmmd.Parameters.AddWithValue("@AFBANB", cls_Static.sBANUMB ?? "");
            sqlCmmd.Parameters.AddWithValue("@AFCACD", cls_Static.sCACODE ?? "");
            sqldAdap.SelectCommand = sqlCmmd;
            DataTable dtCourses = new DataTable();
            sqldAdap.Fill(dtCourses);

            // Row 1 splits into a school-name cell (columns 1 to 5) and a school-year cell
            // (columns 6 to 14); row 2 is a thin spacer.
            Excel.Range rng = sh.get_Range(sh.Cells[1, 1], sh.Cells[1, 5]);
            rng.MergeCells = true;
            rng.Font.Size = 14;
            rng.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            rng.Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Excel.XlLineStyle.xlContinuous;
            rng[1, 1] = cls_Static.sSchool_Name;
            rng = sh.get_Range(sh.Cells[1, 6], sh.Cells[1, 14]);
            rng.MergeCells = true;
            rng.Font.Size = 14;
            rng.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            rng[1, 1]= "السنة الدراسية: " + cls_Static.sSchool_Year;
            rng = sh.Cells[2, 1];
            rng.RowHeight = 7.5;

            int currRow = 2;
            currRow = currRow + 1;
            // The row-3 title spans column 3 to column count + 1; with 8 courses that is columns 3
            // to 9.
            rng = sh.get_Range(sh.Cells[currRow, 3], sh.Cells[currRow, dtCourses.Rows.Count + 1]);
            rng.MergeCells = true;
            rng.Font.Size = 16;
            rng.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            rng.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
            rng[1, 1] = BANUMB_P0; 

            currRow = currRow + 1;
            rng = sh.Cells[currRow, 1];
            rng.RowHeight = 7.5;
            // Row 5 is the header row: class label in column 1, count in column 2 and course names
            // from column 3 onwards.
            currRow = currRow + 1;
            rng = sh.Cells[currRow, 1];
            rng.ColumnWidth = 19.71;
            rng.RowHeight = 75;
            rng[1, 1] = "الصف";
            rng = sh.Cells[currRow, 2];
            rng.ColumnWidth = 4;
            rng[1, 1] = "العدد"; 
            int iMax=dtCourses.Rows.Count;
            this.pBarEx01.Visible = true;
            this.pBarEx01.Value = 0;
            Application.DoEvents();
            // iMax is positive whenever this loop runs, so the progress division cannot divide by
            // zero.
            for (int ii = 0; ii < dtCourses.Rows.Count; ii++)
            {
                this.pBarEx01.Value = ((ii * 100) / iMax);
                Application.DoEvents();
                rng = sh.Cells[currRow, 3 + ii];
                rng[1, 1] = dtCourses.Rows[ii]["AENAME"].ToString().Trim();
            }
            // Course headers are narrow and rotated 90 degrees, and the column after the last
            // course (count + 3) shrinks to 0.5 as a spacer. With 8 courses the names fill columns
            // 3 to 10 and the spacer is column 11.
            rng = sh.get_Range(sh.Cells[currRow, 3], sh.Cells[currRow, dtCourses.Rows.Count + 2]);
            rng.ColumnWidth = 6.5;
            rng.Orientation = 90;
            rng = sh.Cells[currRow, dtCourses.Rows.Count + 3];
            rng.ColumnWidth = 0.5;
            rng = sh.get_Range(sh.Cells[currRow, 1], sh.Cells[currRow, dtCourses.Rows.Count + 2]);
            rng.Font.Bold = true;
            rng.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            rng.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
            rng.Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle = Excel.XlLineStyle.xlContinuous;
            rng.Borders[Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Excel.XlLineStyle.xlContinuous;
            rng.Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Excel.XlLineStyle.xlContinuous;
            rng.Borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle = Excel.XlLineStyle.xlContinuous;
            rng.Borders[Excel.XlBordersIndex.xlInsideVertical].LineStyle = Excel.XlLineStyle.xlContinuous;

            string AACDs_0,AACDs_2,AACDs_1, CurrTrems, NameTrems;
            AACDs_0 = AACDs_2 = AACDs_1 = CurrTrems = NameTrems= "";
            // Three passes run from oldest to newest: 0 is two years back, 1 is the previous year
            // and 2 is the current year. Each pass fills a pair of rows, averages on top and
            // percentages below.
            for (int ii = 0; ii < 3; ii++) 
            {
                switch (ii)
                {
                    case 0:
                        AACDs_2=savAACD;
                        // The label is the class name, a line break and a two-year range derived
                        // from BAYEA1_1; with BAYEA1_1 = 5 this pass shows "4-5" and the next one
                        // "5-6".
                        NameTrems=AANAME_P2+"\n"+(cls_Static.iValue(BAYEA1_1) - 1).ToString()+"-"+BAYEA1_1;
                        AACDs_1 = BANUMB_2;
                        // The count shown is the row count of the table fetched for that year,
                        // while pass 2 counts only the current records left after unmatched ones
                        // were removed.
                        AACDs_0 = dtSections_P2.Rows.Count.ToString();
                        break;
                    case 1:
                        AACDs_2=savAA09;
                        NameTrems = savNES + "\n" + BAYEA1_1 + "-" + (cls_Static.iValue(BAYEA1_1) + 1).ToString();
                        AACDs_1 = BANUMB_1;
                        AACDs_0 = dtSections_P1.Rows.Count.ToString();
                        break;
                    case 2:
                        AACDs_2 = psAANUMB;
                        NameTrems = AANAME + "\n" + cls_Static.sBAYEA1 + "-" + cls_Static.sBAYEA2;
                        AACDs_1 = cls_Static.sBANUMB;
                        AACDs_0 = dtSections_P0.Rows.Count.ToString();
                        break;
                }
                // Columns 1 and 2 merge across both rows of the pair. With header row 5 the passes
                // use rows 6–7, 8–9 and 10–11, because currRow advances here and again after the
                // course loop.
                currRow = currRow + 1;
                rng = sh.get_Range(sh.Cells[currRow, 1], sh.Cells[currRow+1, 1]);
                rng.MergeCells = true;
                rng.WrapText = true;
                rng.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                rng.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
                rng[1, 1] = NameTrems;
                rng = sh.get_Range(sh.Cells[currRow, 2], sh.Cells[currRow + 1, 2]);
                rng.MergeCells = true;
                rng.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
                rng[1, 1] = AACDs_0;
                int iMax2 = dtCourses.Rows.Count;
                this.pBarEx01.Visible = true;
                this.pBarEx01.Value = 0;
                // Text mode shows the current course name on the bar instead of a percentage.
                this.pBarEx01.Text = "";
                this.pBarEx01.ShowText = true;
                this.pBarEx01.ShowPercentage = false;
                Application.DoEvents();
                for (int jj = 0; jj < dtCourses.Rows.Count; jj++)
                {
                    this.pBarEx01.Value = (((jj) * 100) / iMax2);
                    this.pBarEx01.Text = dtCourses.Rows[jj]["AENAME"].ToString();
                    Application.DoEvents();
                    
                    CurrTrems = dtCourses.Rows[jj]["AFAENB"].ToString();
                    // Passes this pass's year key and class list. sGet_YearsAvr compares the class
                    // list with the three lists to choose which student-number column of
                    // dtSections_P0 to read.
                    string sAVR1 = this.sGet_YearsAvr(sqlComd, AACDs_1, AACDs_2, CurrTrems, dtSections_P0, psAANUMB,savAA09, savAACD);
                    rng = sh.Cells[currRow, 3+jj];
                    // The average is normalised through decValue and sMarkDispValue; a zero result
                    // leaves both cells of the pair empty for this course.
                    sAVR1 = cls_Static.sMarkDispValue(cls_Static.decValue(sAVR1));
                    if (cls_Static.decValue(sAVR1) == 0) 
                        continue;

                    rng[1, 1] = sAVR1;
                    // Fill colour by mark out of 20: up to 5 orange, up to 8.5 khaki, below 10
                    // gainsboro, 15 and above light green; values from 10 up to just under 15 get
                    // no fill. For example 7 is khaki and 12.3 has no colour.
                    if (decimal.Parse(sAVR1) <= 5)
                        rng.Cells.Interior.Color = Color.Orange;
                    else if (decimal.Parse(sAVR1) <= 8.5M)
                        rng.Cells.Interior.Color = Color.Khaki;
                    else
                        if (decimal.Parse(sAVR1) < 10)
                            rng.Cells.Interior.Color = Color.Gainsboro;
                        else if (decimal.Parse(sAVR1) >= 15)
                            rng.Cells.Interior.Color = Color.LightGreen;

                    // The row below shows the mark as a share of 20 through a relative formula, so
                    // a mark of 15 displays as 75.00%.
                    rng = sh.Cells[currRow + 1, 3 + jj];
                    rng.NumberFormat = "0.00%";
                    rng[1, 1] = "=R[-1]C/20";
                }
                // Second advance of the pair, so currRow ends on the percentage row.
                currRow = currRow + 1;
            }
            // Rows 6 to currRow cover all three pairs; after the loop currRow is the last
            // percentage row, 11.
            rng = sh.get_Range(sh.Cells[6, 1], sh.Cells[currRow, 1]);
            rng.Font.Size = 12;
            rng.Font.Bold = true;
            rng.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
            rng = sh.get_Range(sh.Cells[6, 1], sh.Cells[currRow, 1]);
            rng.RowHeight = 25;
            rng.IndentLevel = 1;
            rng.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
            rng = sh.get_Range(sh.Cells[6, 2], sh.Cells[currRow, dtCourses.Rows.Count + 2]);
            rng.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            rng.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
            rng = sh.get_Range(sh.Cells[6, 1], sh.Cells[currRow, dtCourses.Rows.Count + 2]);
            rng.Borders[Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Excel.XlLineStyle.xlContinuous;
            rng.Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle = Excel.XlLineStyle.xlContinuous;
            rng.Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Excel.XlLineStyle.xlContinuous;
            rng.Borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle = Excel.XlLineStyle.xlContinuous;
            rng.Borders[Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Excel.XlLineStyle.xlContinuous;
            rng.Borders[Excel.XlBordersIndex.xlInsideVertical].LineStyle = Excel.XlLineStyle.xlContinuous;

            // Shades the label and count columns and the course header row in different light
            // theme colours.
            rng = sh.get_Range(sh.Cells[5, 1], sh.Cells[currRow, 2]);
            rng.Interior.ThemeColor = Excel.XlThemeColor.xlThemeColorLight2;
            rng.Interior.TintAndShade = 0.799981688894314;
            rng = sh.get_Range(sh.Cells[5, 3], sh.Cells[5, dtCourses.Rows.Count + 2]);
            rng.Interior.ThemeColor = Excel.XlThemeColor.xlThemeColorAccent6;
            rng.Interior.TintAndShade = 0.799981688894314;
            // Returns the bar to the state set in the Load handler, so the next report starts from
            // the same settings.
            this.pBarEx01.Visible = false;
            this.pBarEx01.Value = 0;
            this.pBarEx01.Text = "";
            this.pBarEx01.ShowText = false;
            this.pBarEx01.ShowPercentage = true;

            // The adapter, both commands and the connection are released here; every reader was
            // closed as it was used.
            sqldAdap.Dispose();
            sqlComd.Dispose();
            sqlCmmd.Dispose();
            sqlCnntStdnt.Dispose();
        }
        //---------------------------------------------------------------------------------------
        private string sGet_YearsAvr(SqlCommand psqlComd, string psBANUMB, string psAANUMB, string psAENUMB, DataTable pDTADNUMBs, string psAANUMB_P0, string psAANUMB_P1, string psAANUMB_P2) // AS CSADPT
        {
            // Averages one course's marks for one year over the cohort in pDTADNUMBs. The
            // student-number column is chosen by matching psAANUMB against the two-years-back,
            // previous and current class lists, in that order. A list matching none of them skips
            // every row and yields an empty string.
            SqlDataReader rdr = null;
            string ADNUMB, S12A, MARKM, sSQL;
            int iC = 0;
            decimal dSum = 0;
            for (int ii = 0; ii < pDTADNUMBs.Rows.Count; ii++)
            {
                if (psAANUMB == psAANUMB_P2)
                    ADNUMB = pDTADNUMBs.Rows[ii]["ADNUMB_P2"].ToString();
                else if (psAANUMB == psAANUMB_P1)
                    ADNUMB = pDTADNUMBs.Rows[ii]["ADNUMB_P1"].ToString();
                else if (psAANUMB == psAANUMB_P0)
                    ADNUMB = pDTADNUMBs.Rows[ii]["ADNUMB"].ToString();
                else
                    continue;

                // Records without a number for this year are skipped and do not count toward the
                // average.
                if (ADNUMB.Length == 0)
                    continue;
                // Reads the stored mark AGS12A for the student and course, together with the
                // course maximum AFMXMA from the CSAFPT row of the student's class; only the first
                // result row is used.
                sSQL = "SELECT AGS12A,AFMXMA FROM CSAGPT LEFT JOIN CSADPT ON AGBANB=adbanb AND AGADNB=ADNUMB LEFT JOIN CSAFPT ON AGBANB=AFBANB AND ADAANB=AFAANB AND AGAENB=AFAENB WHERE AGBANB=@AGBANB AND AGADNB=@AGADNB AND AGAENB=@AGAENB";
                psqlComd.CommandText = sSQL;
                psqlComd.Parameters.Clear();
                psqlComd.Parameters.AddWithValue("@AGBANB", psBANUMB ?? "");
                psqlComd.Parameters.AddWithValue("@AGADNB", ADNUMB);
                psqlComd.Parameters.AddWithValue("@AGAENB", psAENUMB ?? "");
                rdr = psqlComd.ExecuteReader();
                if (rdr.Read())
                {
                    S12A = rdr.GetValue(rdr.GetOrdinal("AGS12A")).ToString().Trim();
                    MARKM = rdr.GetValue(rdr.GetOrdinal("AFMXMA")).ToString().Trim();
                    // Empty marks and non-positive maxima are left out; the maximum check also
                    // prevents a division by zero below.
                    if (S12A.Length > 0 && (cls_Static.iValue(MARKM) >0))
                    {
                        iC= iC+1;
                        // Each mark is rescaled to 20: 45 out of a maximum of 60 becomes 45 × 20 /
                        // 60 = 15.
                        dSum = dSum + (cls_Static.decValue(S12A) * 20.0M / cls_Static.iValue(MARKM));
                    }
                }
                rdr.Close();
            }
            // rdr stays null only when no row produced a usable student number.
            if (rdr != null)
                rdr.Dispose();
            string sAVR="";
            // Returns an empty string when no mark was counted; otherwise the mean of the rescaled
            // marks, so 15 and 12 give 13.5 before display formatting.
            if (iC > 0)
                sAVR = cls_Static.sMarkDispValue(dSum / iC);
            return sAVR;
        }
        //---------------------------------------------------------------------------------------
        private bool bOK_P1(string psADNUMB, string psADNAME, string psADFATH, string psADLAST, string psADBDAT, string psADLYBA, string psADLYAD, string psBANUMB_P1, DataTable pDTAANUMBs_P1, ref string psADNUMB_P1, ref string psADLYBA_P1, ref string psADLYAD_P1)
        {
            // Finds the previous-year record for one current record. With a link, the link must
            // name the year key psBANUMB_P1 and give a number psADLYAD present in the table; the
            // method then returns that number plus the found record's own link. Without a link it
            // matches on ADNAME, ADFATH, ADLAST and ADBDAT instead. It returns false when nothing
            // matches, leaving the ref outputs unchanged.
            string ADNUMB, ADNAME, ADFATH, ADLAST, ADBDAT;
            if (psADLYBA.Length == 0)
            {
                for (int ii = 0; ii < pDTAANUMBs_P1.Rows.Count; ii++)
                {
                    ADNUMB = pDTAANUMBs_P1.Rows[ii]["ADNUMB"].ToString().Trim();
                    ADNAME = pDTAANUMBs_P1.Rows[ii]["ADNAME"].ToString().Trim();
                    ADFATH = pDTAANUMBs_P1.Rows[ii]["ADFATH"].ToString().Trim();
                    ADLAST = pDTAANUMBs_P1.Rows[ii]["ADLAST"].ToString().Trim();
                    ADBDAT = pDTAANUMBs_P1.Rows[ii]["ADBDAT"].ToString().Trim();
                    if (ADNAME == psADNAME && ADFATH == psADFATH && ADLAST == psADLAST && ADBDAT == psADBDAT)
                    {
                        // This branch does not set psADLYBA_P1 or psADLYAD_P1, so the caller keeps
                        // the values it passed in.
                        psADNUMB_P1 = ADNUMB;
                        return true;
                    }
                }
            }
            else
            {
                // A link that points to any other year key fails at once, even if the number is
                // present in the table.
                if (psADLYBA != psBANUMB_P1)
                    return false;

                if (psADLYAD.Length == 0)
                    return false;

                for (int ii = 0; ii < pDTAANUMBs_P1.Rows.Count; ii++)
                {
                    ADNUMB = pDTAANUMBs_P1.Rows[ii]["ADNUMB"].ToString().Trim();
                    if (ADNUMB == psADLYAD)
                    {
                        psADNUMB_P1 = psADLYAD;
                        // The found record's own link is returned for bOK_P2, which follows it one
                        // more year back.
                        psADLYBA_P1 = pDTAANUMBs_P1.Rows[ii]["ADLYBA"].ToString().Trim();
                        psADLYAD_P1 = pDTAANUMBs_P1.Rows[ii]["ADLYAD"].ToString().Trim();
                        return true;
                    }
                }
            }
            return false;
        }
        //---------------------------------------------------------------------------------------
        private bool bOK_P2(string psADNUMB, string psADNAME, string psADFATH, string psADLAST, string psADBDAT, string psADLYBA, string psADLYAD, string psBANUMB_P1, DataTable pDTAANUMBs_P2, ref string psADNUMB_P2)
        {
            // Matches the same way as bOK_P1 one year further back but returns only the student
            // number; psBANUMB_P1 receives the two-years-back year key from the caller.
            string ADNUMB, ADNAME, ADFATH, ADLAST, ADBDAT;

            if (psADLYBA.Length == 0)
            {
                for (int ii = 0; ii < pDTAANUMBs_P2.Rows.Count; ii++)
                {
                    ADNUMB = pDTAANUMBs_P2.Rows[ii]["ADNUMB"].ToString().Trim();
                    ADNAME = pDTAANUMBs_P2.Rows[ii]["ADNAME"].ToString().Trim();
                    ADFATH = pDTAANUMBs_P2.Rows[ii]["ADFATH"].ToString().Trim();
                    ADLAST = pDTAANUMBs_P2.Rows[ii]["ADLAST"].ToString().Trim();
                    ADBDAT = pDTAANUMBs_P2.Rows[ii]["ADBDAT"].ToString().Trim();
                    if (ADNAME == psADNAME && ADFATH == psADFATH && ADLAST == psADLAST && ADBDAT == psADBDAT)
                    {
                        psADNUMB_P2 = ADNUMB;
                        return true;
                    }
                }
            }
            else
            {
                if (psADLYBA != psBANUMB_P1)
                    return false;

                if (psADLYAD.Length == 0)
                    return false;
                for (int ii = 0; ii < pDTAANUMBs_P2.Rows.Count; ii++)
                {
                    // Trimmed table numbers are compared with psADLYAD as passed; the caller
                    // supplies a value already trimmed by bOK_P1.
                    ADNUMB = pDTAANUMBs_P2.Rows[ii]["ADNUMB"].ToString().Trim();
                    if (ADNUMB == psADLYAD)
                    {
                        psADNUMB_P2 = psADLYAD;
                        return true;
                    }
                }
            }
            return false;
        }
        //---------------------------------------------------------------------------------------
        public void setButton1Visible(bool flag, Color pC_Fr_En)
        {
            // Shows or hides the pnlFR_EN strip across the top of the form.
            pnlFR_EN.Visible = flag;
        }
        //---------------------------------------------------------------------------------------
        protected override void Dispose(bool disposing)
        {
            // components is not assigned in this class, so only the base disposal of the form and
            // its controls runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Nests the two tab pages inside panel2 within grpBoxMain: the place-count button and its
        /// bar go on tbc00, and the five three-year buttons and their bar on tbc01. Click handlers
        /// are wired here for the six report buttons and the close button, along with the form's
        /// Load handler; butExExtract00 only carries DialogResult.OK.
        /// </summary>
        private void InitializeComponent()
        {
            cs_UserControls.Office2010White office2010White1 = new cs_UserControls.Office2010White();
            cs_UserControls.Office2010Blue office2010Blue1 = new cs_UserControls.Office2010Blue();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPrintStatistic));
            this.butPlacesID00 = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.tbc = new System.Windows.Forms.TabControl();
            this.tbc00 = new System.Windows.Forms.TabPage();
            this.pBarEx = new cs_UserControls.ProgressBarEx();
            this.tbc01 = new System.Windows.Forms.TabPage();
            this.butSB_LH = new System.Windows.Forms.Button();
            this.butSB_SE = new System.Windows.Forms.Button();
            this.butSB_SG = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.lineSeparator6 = new cs_UserControls.LineSeparator();
            this.butSB_SV = new System.Windows.Forms.Button();
            this.but07_09 = new System.Windows.Forms.Button();
            this.pBarEx01 = new cs_UserControls.ProgressBarEx();
            this.butExCancel = new cs_UserControls.ButtonExS();
            this.butExExtract00 = new cs_UserControls.ButtonExS();
            this.lineSeparator1 = new cs_UserControls.LineSeparator();
            this.grpBoxMain = new cs_UserControls.GroupBoxEx();
            this.pnlFR_EN = new System.Windows.Forms.Panel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panel2.SuspendLayout();
            this.tbc.SuspendLayout();
            this.tbc00.SuspendLayout();
            this.tbc01.SuspendLayout();
            this.grpBoxMain.SuspendLayout();
            this.pnlFR_EN.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // butPlacesID00
            // 
            this.butPlacesID00.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.butPlacesID00.BackColor = System.Drawing.Color.White;
            this.butPlacesID00.Location = new System.Drawing.Point(160, 42);
            this.butPlacesID00.Name = "butPlacesID00";
            this.butPlacesID00.Size = new System.Drawing.Size(150, 50);
            this.butPlacesID00.TabIndex = 0;
            this.butPlacesID00.Text = "اماكن الولادة حسب الهوية";
            this.butPlacesID00.UseVisualStyleBackColor = false;
            this.butPlacesID00.Click += new System.EventHandler(this.butPlacesID00_Click);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.panel2.Controls.Add(this.tbc);
            this.panel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel2.Location = new System.Drawing.Point(9, 26);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(472, 176);
            this.panel2.TabIndex = 440;
            // 
            // tbc
            // 
            this.tbc.Controls.Add(this.tbc00);
            this.tbc.Controls.Add(this.tbc01);
            this.tbc.ItemSize = new System.Drawing.Size(30, 15);
            this.tbc.Location = new System.Drawing.Point(-5, -6);
            this.tbc.Name = "tbc";
            this.tbc.SelectedIndex = 0;
            this.tbc.Size = new System.Drawing.Size(482, 187);
            this.tbc.TabIndex = 1;
            // 
            // tbc00
            // 
            this.tbc00.BackColor = System.Drawing.Color.White;
            this.tbc00.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbc00.Controls.Add(this.butPlacesID00);
            this.tbc00.Controls.Add(this.pBarEx);
            this.tbc00.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tbc00.Location = new System.Drawing.Point(4, 19);
            this.tbc00.Name = "tbc00";
            this.tbc00.Padding = new System.Windows.Forms.Padding(3);
            this.tbc00.Size = new System.Drawing.Size(474, 164);
            this.tbc00.TabIndex = 0;
            this.tbc00.Text = "PlacesID";
            // 
            // pBarEx
            // 
            this.pBarEx.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pBarEx.BackColor = System.Drawing.Color.Gainsboro;
            this.pBarEx.BorderColor = System.Drawing.Color.SteelBlue;
            this.pBarEx.Font = new System.Drawing.Font("Tahoma", 9F);
            this.pBarEx.ForeColor = System.Drawing.Color.SteelBlue;
            this.pBarEx.GradiantPosition = cs_UserControls.ProgressBarEx.GradiantArea.Horizontal;
            this.pBarEx.Image = null;
            this.pBarEx.ImageLayout = cs_UserControls.ProgressBarEx.ImageLayoutType.Original;
            this.pBarEx.Location = new System.Drawing.Point(49, 139);
            this.pBarEx.Name = "pBarEx";
            this.pBarEx.ProgressColor = System.Drawing.Color.Orange;
            this.pBarEx.ShowPercentage = true;
            this.pBarEx.Size = new System.Drawing.Size(372, 23);
            this.pBarEx.Value = 25;
            // 
            // tbc01
            // 
            this.tbc01.BackColor = System.Drawing.Color.White;
            this.tbc01.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbc01.Controls.Add(this.butSB_LH);
            this.tbc01.Controls.Add(this.butSB_SE);
            this.tbc01.Controls.Add(this.butSB_SG);
            this.tbc01.Controls.Add(this.label6);
            this.tbc01.Controls.Add(this.lineSeparator6);
            this.tbc01.Controls.Add(this.butSB_SV);
            this.tbc01.Controls.Add(this.but07_09);
            this.tbc01.Controls.Add(this.pBarEx01);
            this.tbc01.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tbc01.Location = new System.Drawing.Point(4, 19);
            this.tbc01.Name = "tbc01";
            this.tbc01.Padding = new System.Windows.Forms.Padding(3);
            this.tbc01.Size = new System.Drawing.Size(474, 164);
            this.tbc01.TabIndex = 1;
            this.tbc01.Text = "Statistic3Years";
            // 
            // butSB_LH
            // 
            this.butSB_LH.BackColor = System.Drawing.Color.WhiteSmoke;
            this.butSB_LH.BackgroundImage = global::BelvaVia.Properties.Resources.pic04;
            this.butSB_LH.Font = new System.Drawing.Font("Arial", 11F, (System.Drawing.FontStyle.Bold), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.butSB_LH.ForeColor = System.Drawing.SystemColors.Window;
            this.butSB_LH.Location = new System.Drawing.Point(5, 97);
            this.butSB_LH.Name = "butSB_LH";
            this.butSB_LH.Size = new System.Drawing.Size(113, 50);
            this.butSB_LH.TabIndex = 485;
            this.butSB_LH.Text = "إنسانيات";
            this.butSB_LH.UseVisualStyleBackColor = false;
            this.butSB_LH.Click += new System.EventHandler(this.butSB_LH_Click);
            // 
            // butSB_SE
            // 
            this.butSB_SE.BackColor = System.Drawing.Color.WhiteSmoke;
            this.butSB_SE.BackgroundImage = global::BelvaVia.Properties.Resources.pic03;
            this.butSB_SE.Font = new System.Drawing.Font("Arial", 11F, (System.Drawing.FontStyle.Bold), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.butSB_SE.ForeColor = System.Drawing.SystemColors.Window;
            this.butSB_SE.Location = new System.Drawing.Point(120, 97);
            this.butSB_SE.Name = "butSB_SE";
            this.butSB_SE.Size = new System.Drawing.Size(113, 50);
            this.butSB_SE.TabIndex = 484;
            this.butSB_SE.Text = "إقتصاد وإجتماع";
            this.butSB_SE.UseVisualStyleBackColor = false;
            this.butSB_SE.Click += new System.EventHandler(this.butSB_SE_Click);
            // 
            // butSB_SG
            // 
            this.butSB_SG.BackColor = System.Drawing.Color.WhiteSmoke;
            this.butSB_SG.BackgroundImage = global::BelvaVia.Properties.Resources.pic02;
            this.butSB_SG.Font = new System.Drawing.Font("Arial", 11F, (System.Drawing.FontStyle.Bold), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.butSB_SG.ForeColor = System.Drawing.SystemColors.Window;
            this.butSB_SG.Location = new System.Drawing.Point(236, 97);
            this.butSB_SG.Name = "butSB_SG";
            this.butSB_SG.Size = new System.Drawing.Size(113, 50);
            this.butSB_SG.TabIndex = 483;
            this.butSB_SG.Text = "علوم عامة";
            this.butSB_SG.UseVisualStyleBackColor = false;
            this.butSB_SG.Click += new System.EventHandler(this.butSB_SG_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(280, 2);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(167, 15);
            this.label6.TabIndex = 482;
            this.label6.Text = "معدل المواد  ونسب النجاح لثلاث سنوات";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lineSeparator6
            // 
            this.lineSeparator6.Location = new System.Drawing.Point(7, 10);
            this.lineSeparator6.MaximumSize = new System.Drawing.Size(2000, 2);
            this.lineSeparator6.MinimumSize = new System.Drawing.Size(0, 2);
            this.lineSeparator6.Name = "lineSeparator6";
            this.lineSeparator6.Size = new System.Drawing.Size(267, 2);
            this.lineSeparator6.TabIndex = 481;
            // 
            // butSB_SV
            // 
            this.butSB_SV.BackColor = System.Drawing.Color.WhiteSmoke;
            this.butSB_SV.BackgroundImage = global::BelvaVia.Properties.Resources.pic01;
            this.butSB_SV.Font = new System.Drawing.Font("Arial", 11F, (System.Drawing.FontStyle.Bold), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.butSB_SV.ForeColor = System.Drawing.SystemColors.Window;
            this.butSB_SV.Location = new System.Drawing.Point(352, 97);
            this.butSB_SV.Name = "butSB_SV";
            this.butSB_SV.Size = new System.Drawing.Size(113, 50);
            this.butSB_SV.TabIndex = 73;
            this.butSB_SV.Text = "علوم الحياة";
            this.butSB_SV.UseCompatibleTextRendering = true;
            this.butSB_SV.UseVisualStyleBackColor = false;
            this.butSB_SV.Click += new System.EventHandler(this.butSB_SV_Click);
            // 
            // but07_09
            // 
            this.but07_09.BackColor = System.Drawing.SystemColors.Window;
            this.but07_09.BackgroundImage = global::BelvaVia.Properties.Resources.pic07;
            this.but07_09.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.but07_09.ForeColor = System.Drawing.Color.White;
            this.but07_09.Location = new System.Drawing.Point(236, 44);
            this.but07_09.Name = "but07_09";
            this.but07_09.Size = new System.Drawing.Size(229, 47);
            this.but07_09.TabIndex = 71;
            this.but07_09.Text = "التاسع";
            this.but07_09.UseVisualStyleBackColor = false;
            this.but07_09.Click += new System.EventHandler(this.but07_09_Click);
            // 
            // pBarEx01
            // 
            this.pBarEx01.BackColor = System.Drawing.Color.Gainsboro;
            this.pBarEx01.BorderColor = System.Drawing.Color.SteelBlue;
            this.pBarEx01.Font = new System.Drawing.Font("Tahoma", 9F);
            this.pBarEx01.ForeColor = System.Drawing.Color.SteelBlue;
            this.pBarEx01.GradiantPosition = cs_UserControls.ProgressBarEx.GradiantArea.Horizontal;
            this.pBarEx01.Image = null;
            this.pBarEx01.ImageLayout = cs_UserControls.ProgressBarEx.ImageLayoutType.Original;
            this.pBarEx01.Location = new System.Drawing.Point(49, 153);
            this.pBarEx01.Name = "pBarEx01";
            this.pBarEx01.ProgressColor = System.Drawing.Color.Orange;
            this.pBarEx01.ShowPercentage = true;
            this.pBarEx01.Size = new System.Drawing.Size(372, 23);
            this.pBarEx01.Value = 25;
            // 
            // butExCancel
            // 
            office2010White1.BorderColor1 = System.Drawing.Color.FromArgb(31, 72, 161);
            office2010White1.BorderColor2 = System.Drawing.Color.FromArgb(68, 135, 228);
            office2010White1.ButtonMouseOverColor1 = System.Drawing.Color.FromArgb(236, 199, 87);
            office2010White1.ButtonMouseOverColor2 = System.Drawing.Color.FromArgb(252, 243, 215);
            office2010White1.ButtonMouseOverColor3 = System.Drawing.Color.FromArgb(249, 225, 137);
            office2010White1.ButtonMouseOverColor4 = System.Drawing.Color.FromArgb(251, 249, 224);
            office2010White1.ButtonNormalColor1 = System.Drawing.Color.FromArgb(154, 154, 154);
            office2010White1.ButtonNormalColor2 = System.Drawing.Color.FromArgb(255, 255, 255);
            office2010White1.ButtonNormalColor3 = System.Drawing.Color.FromArgb(235, 235, 235);
            office2010White1.ButtonNormalColor4 = System.Drawing.Color.FromArgb(255, 255, 255);
            office2010White1.ButtonSelectedColor1 = System.Drawing.Color.FromArgb(236, 199, 87);
            office2010White1.ButtonSelectedColor2 = System.Drawing.Color.FromArgb(252, 243, 215);
            office2010White1.ButtonSelectedColor3 = System.Drawing.Color.FromArgb(255, 229, 117);
            office2010White1.ButtonSelectedColor4 = System.Drawing.Color.FromArgb(255, 216, 107);
            office2010White1.HoverTextColor = System.Drawing.Color.FromArgb(30, 57, 91);
            office2010White1.SelectedTextColor = System.Drawing.Color.FromArgb(30, 57, 91);
            office2010White1.TextColor = System.Drawing.Color.Black;
            this.butExCancel.ColorTable = office2010White1;
            this.butExCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.butExCancel.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.butExCancel.Location = new System.Drawing.Point(341, 240);
            this.butExCancel.Name = "butExCancel";
            this.butExCancel.Size = new System.Drawing.Size(75, 23);
            this.butExCancel.TabIndex = 452;
            this.butExCancel.Text = "إغلاق";
            this.butExCancel.Theme = cs_UserControls.Theme.White;
            this.butExCancel.UseVisualStyleBackColor = true;
            this.butExCancel.Click += new System.EventHandler(this.butCancel_Click);
            // 
            // butExExtract00
            // 
            office2010Blue1.BorderColor1 = System.Drawing.Color.FromArgb(31, 72, 161);
            office2010Blue1.BorderColor2 = System.Drawing.Color.FromArgb(68, 135, 228);
            office2010Blue1.ButtonMouseOverColor1 = System.Drawing.Color.FromArgb(236, 199, 87);
            office2010Blue1.ButtonMouseOverColor2 = System.Drawing.Color.FromArgb(252, 243, 215);
            office2010Blue1.ButtonMouseOverColor3 = System.Drawing.Color.FromArgb(249, 225, 137);
            office2010Blue1.ButtonMouseOverColor4 = System.Drawing.Color.FromArgb(251, 249, 224);
            office2010Blue1.ButtonNormalColor1 = System.Drawing.Color.FromArgb(31, 72, 161);
            office2010Blue1.ButtonNormalColor2 = System.Drawing.Color.FromArgb(68, 135, 228);
            office2010Blue1.ButtonNormalColor3 = System.Drawing.Color.FromArgb(41, 97, 181);
            office2010Blue1.ButtonNormalColor4 = System.Drawing.Color.FromArgb(62, 125, 219);
            office2010Blue1.ButtonSelectedColor1 = System.Drawing.Color.FromArgb(236, 199, 87);
            office2010Blue1.ButtonSelectedColor2 = System.Drawing.Color.FromArgb(252, 243, 215);
            office2010Blue1.ButtonSelectedColor3 = System.Drawing.Color.FromArgb(255, 229, 117);
            office2010Blue1.ButtonSelectedColor4 = System.Drawing.Color.FromArgb(255, 216, 107);
            office2010Blue1.HoverTextColor = System.Drawing.Color.FromArgb(30, 57, 91);
            office2010Blue1.SelectedTextColor = System.Drawing.Color.FromArgb(30, 57, 91);
            office2010Blue1.TextColor = System.Drawing.Color.White;
            this.butExExtract00.ColorTable = office2010Blue1;
            this.butExExtract00.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.butExExtract00.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.butExExtract00.Location = new System.Drawing.Point(422, 240);
            this.butExExtract00.Name = "butExExtract00";
            this.butExExtract00.Size = new System.Drawing.Size(75, 23);
            this.butExExtract00.TabIndex = 451;
            this.butExExtract00.Text = "طبع";
            this.butExExtract00.Theme = cs_UserControls.Theme.Blue;
            this.butExExtract00.UseVisualStyleBackColor = true;
            // 
            // lineSeparator1
            // 
            this.lineSeparator1.Location = new System.Drawing.Point(9, 228);
            this.lineSeparator1.MaximumSize = new System.Drawing.Size(2000, 2);
            this.lineSeparator1.MinimumSize = new System.Drawing.Size(0, 2);
            this.lineSeparator1.Name = "lineSeparator1";
            this.lineSeparator1.Size = new System.Drawing.Size(489, 2);
            this.lineSeparator1.TabIndex = 450;
            // 
            // grpBoxMain
            // 
            this.grpBoxMain.BackgroundColor = System.Drawing.Color.White;
            this.grpBoxMain.BackgroundGradientColor = System.Drawing.Color.White;
            this.grpBoxMain.BackgroundGradientMode = cs_UserControls.GroupBoxEx.GroupBoxGradientMode.Vertical;
            this.grpBoxMain.BorderColor = System.Drawing.Color.SteelBlue;
            this.grpBoxMain.BorderThickness = 1.0F;
            this.grpBoxMain.Controls.Add(this.panel2);
            this.grpBoxMain.CustomGroupBoxColor = System.Drawing.Color.Black;
            this.grpBoxMain.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpBoxMain.ForeColor = System.Drawing.Color.SteelBlue;
            this.grpBoxMain.GroupImage = null;
            this.grpBoxMain.GroupTitle = "برنامج الصفوف الانكليزية";
            this.grpBoxMain.Location = new System.Drawing.Point(9, 10);
            this.grpBoxMain.Margin = new System.Windows.Forms.Padding(0);
            this.grpBoxMain.Name = "grpBoxMain";
            this.grpBoxMain.Padding = new System.Windows.Forms.Padding(0);
            this.grpBoxMain.PaintGroupBox = false;
            this.grpBoxMain.RoundCorners = 15;
            this.grpBoxMain.ShadowColor = System.Drawing.Color.DarkGray;
            this.grpBoxMain.ShadowControl = true;
            this.grpBoxMain.ShadowThickness = 3;
            this.grpBoxMain.Size = new System.Drawing.Size(491, 211);
            this.grpBoxMain.TabIndex = 453;
            this.grpBoxMain.TabStop = false;
            this.grpBoxMain.Text = "groupBoxEx2";
            // 
            // pnlFR_EN
            // 
            this.pnlFR_EN.BackColor = System.Drawing.Color.DarkSalmon;
            this.pnlFR_EN.BackgroundImage = global::BelvaVia.Properties.Resources.pic_Fr_En_Midd_02;
            this.pnlFR_EN.Controls.Add(this.pictureBox2);
            this.pnlFR_EN.Controls.Add(this.pictureBox1);
            this.pnlFR_EN.Location = new System.Drawing.Point(1, 0);
            this.pnlFR_EN.Name = "pnlFR_EN";
            this.pnlFR_EN.Size = new System.Drawing.Size(511, 18);
            this.pnlFR_EN.TabIndex = 454;
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.SystemColors.Window;
            this.pictureBox2.BackgroundImage = global::BelvaVia.Properties.Resources.pic_Fr_En_Right_02;
            this.pictureBox2.Dock = System.Windows.Forms.DockStyle.Right;
            this.pictureBox2.Location = new System.Drawing.Point(462, 0);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(49, 18);
            this.pictureBox2.TabIndex = 5;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.BackgroundImage = global::BelvaVia.Properties.Resources.pic_Fr_En_Left_02;
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(49, 18);
            this.pictureBox1.TabIndex = 4;
            this.pictureBox1.TabStop = false;
            // 
            // frmPrintStatistic
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(509, 275);
            this.Controls.Add(this.pnlFR_EN);
            this.Controls.Add(this.grpBoxMain);
            this.Controls.Add(this.butExCancel);
            this.Controls.Add(this.butExExtract00);
            this.Controls.Add(this.lineSeparator1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmPrintStatistic";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "احصائيات";
            this.Load += new System.EventHandler(this.frmPrintStatistic_Load);
            this.panel2.ResumeLayout(false);
            this.tbc.ResumeLayout(false);
            this.tbc00.ResumeLayout(false);
            this.tbc01.ResumeLayout(false);
            this.tbc01.PerformLayout();
            this.grpBoxMain.ResumeLayout(false);
            this.pnlFR_EN.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
