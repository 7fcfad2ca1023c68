/*
 * Builds a monthly attendance sheet and a school-year absence summary in Excel for the sections of
 * one grade. On load the form fills a month list and a grade list. Choosing a grade fills a
 * checked list of its sections, all checked by default. Each print button reads the grade, the
 * checked sections and, for the monthly sheet, the month, then opens a visible Excel workbook with
 * one worksheet per checked section. Each sheet lists that section's students and, when the fill
 * box is checked, their absence counts from the database. The flag bNACT00 and the shared table
 * DTABNUMBs00 tie the load step to the grade handler.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using System.Data.SqlClient;                  // To SQL Server.
using Microsoft.Office.Interop.Excel;
using DataTable = System.Data.DataTable;


namespace BelvaVia
{ // Namespace.
    public partial class frmReports_E : Form
    { // Class.
        /// <summary>
        /// Set to true while Load binds the combos, so that combAANUMBs00_SelectedValueChanged
        /// returns at once for the SelectedValueChanged events that setting a DataSource can raise
        /// before the lists are ready.
        /// </summary>
        bool bNACT00;
        /// <summary>
        /// Section rows for the chosen grade, shared by the grade handler, which clears it, and
        /// Fill_ABNUMBs00, which fills it and binds chklstABNUMBs to it. Clearing first matters
        /// because Fill adds to the rows already present.
        /// </summary>
        DataTable DTABNUMBs00;
        // To do Main Constructor:--------------------------------
        public frmReports_E()
        { // Constructor.
            InitializeComponent();
        } // Constructor.
        // To do on Form Loading:---------------------------------
        private void frmReports_E_Load(object sender, EventArgs e)
        { // Event.
            BackgroundImage = Properties.Resources.New_Pic01;
            btn_OK.Image = Properties.Resources.accept_icon;
            butCancel.Image = Properties.Resources.icon_Del;
            pnlBottom.BackgroundImage = Properties.Resources.frm_Bottom;
            
            // To fill the array combo:----------------------
            btn_OK.Enabled = false;
            // Raised before any DataSource is set and lowered only after both combos are bound, so
            // binding never triggers a section query.
            bNACT00 = true;
            // Must exist before the guard is lowered, because the handler call at the end of Load
            // clears its rows.
            DTABNUMBs00 = new DataTable();
            DataTable DT00 = new DataTable();
            DT00.Columns.Add("F00");
            DT00.Columns.Add("F01");
            // A blank first row, with an empty name and an empty code, means no month is chosen at
            // start. butPrint_A_Click returns when the chosen code is empty.
            DataRow DR00 = DT00.NewRow();
            DR00[0] = "";
            DR00[1] = "" ;
            DT00.Rows.Add(DR00);
            // Ten month names, paired by index with sYYYYMM, running from the ninth month of the
            // first year to the sixth month of the next.
            string[] sMM = { "أيلول", "تشرين الأول", "تشرين الثاني", "كانون الأول", "كانون الثاني",
                           "شباط", "آذار", "نيسان", "أيار", "حزيران" };
            // Each code is a year string followed by a two-digit month: sBAYEA1 for 09 to 12 and
            // sBAYEA2 for 01 to 06. Extract00 reads the first four characters as the year and the
            // next two as the month, so these year strings need to be four characters long.
            string[] sYYYYMM = { cls_Static.sBAYEA1 + "09", cls_Static.sBAYEA1 + "10", cls_Static.sBAYEA1 + "11", cls_Static.sBAYEA1 + "12", cls_Static.sBAYEA2 + "01",
                              cls_Static.sBAYEA2 + "02", cls_Static.sBAYEA2 + "03", cls_Static.sBAYEA2 + "04", cls_Static.sBAYEA2 + "05", cls_Static.sBAYEA2 + "06"};
            // GetUpperBound(0) is 9, so ten month rows follow the blank row, 11 rows in all.
            for (int R = 0; R <= sMM.GetUpperBound(0); R++)
            { // For.
                DR00 = DT00.NewRow();
                DR00[0] = sMM[R];
                DR00[1] = sYYYYMM[R];
                DT00.Rows.Add(DR00);
            } // For.
            // F00, the month name, is shown; F01, the year-month code, is the value that
            // butPrint_A_Click reads.
            combYYYYMMs.DataSource = DT00;
            combYYYYMMs.DisplayMember = "F00";
            combYYYYMMs.ValueMember = "F01";
            // To get data for combo:-------------------------
            SqlConnection SQLCon = new SqlConnection(cls_Static.sConStr);
            SQLCon.Open();
            SqlCommand SQLCmd = SQLCon.CreateCommand();
            string sSQLCmd;
            // When sBBADMI is "Y", every grade recorded in CSACPT for @BANUMB is listed. Otherwise
            // the list is narrowed to grade codes found in CSBQPT for @BBNUMB. AAPRIO is in the
            // DISTINCT select list so that SQL Server accepts ORDER BY AAPRIO.
            if (cls_Static.sBBADMI == "Y") // Not a teacher. This is for ADMIN.
            {
                sSQLCmd = "SELECT DISTINCT RTRIM(AANAMA) AS F00,RTRIM(ACAANB) AS F01,AAPRIO "
                    + "FROM CSACPT LEFT JOIN CSAAPT "
                    + "ON ACBANB=AABANB AND ACAANB=AANUMB "
                    + "WHERE ACBANB=@BANUMB "
                    + "ORDER BY AAPRIO";
            }
            else // It is a teacher.
            {
                sSQLCmd = "SELECT DISTINCT RTRIM(AANAMA) AS F00,RTRIM(ACAANB) AS F01,AAPRIO "
                    + "FROM CSACPT LEFT JOIN CSAAPT "
                    + "ON ACBANB=AABANB AND ACAANB=AANUMB "
                    + "WHERE ACBANB=@BANUMB "
                    + "AND ACAANB IN("
                    + "SELECT BQAANB FROM CSBQPT WHERE BQBBNB=@BBNUMB) "
                    + "ORDER BY AAPRIO";
            } // Not a teacher.
            SQLCmd.CommandText = sSQLCmd;
            // Both parameters are added whichever text was chosen, and a null static value becomes
            // an empty string before it is passed.
            SQLCmd.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB ?? "");
            SQLCmd.Parameters.AddWithValue("@BBNUMB", cls_Static.sBBNUMB ?? "");
            SqlDataAdapter SQLDA = new SqlDataAdapter(SQLCmd);
            DataTable DT01 = new DataTable();
            SQLDA.Fill(DT01);
            
            // A blank row at index 0 starts the grade combo with no grade. The handler treats an
            // empty code as no selection.
            DR00 = DT01.NewRow();
            DR00[0] = "";
            DR00[1] = "";
            DT01.Rows.InsertAt(DR00, 0);

            // Binding here can raise SelectedValueChanged while bNACT00 is still true, so the
            // handler ignores it.
            combAANUMBs00.DataSource = DT01;
            combAANUMBs00.DisplayMember = "F00";
            combAANUMBs00.ValueMember = "F01";
            SQLDA.Dispose();
            SQLCmd.Dispose();
            SQLCon.Dispose();
            // End combo.-------------------------------------
            bNACT00 = false;
            // With the guard lowered, the handler runs once by hand. With the blank first row
            // selected, it only clears DTABNUMBs00 and returns.
            combAANUMBs00_SelectedValueChanged(null,null);
        } // Event.
        private void butCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Reacts to a grade choice. It clears the section table, reads the grade code from the F01
        /// column of the bound row, and calls Fill_ABNUMBs00 only for a non-empty code. Choosing
        /// the blank row therefore empties any section list already bound, without running a query.
        /// </summary>
        private void combAANUMBs00_SelectedValueChanged(object sender, EventArgs e)
        { // Event.
            if(bNACT00) return;
            DTABNUMBs00.Rows.Clear();
            string sAANUMB = "";
            // SelectedItem is a DataRowView because the combo is bound to a DataTable, and it is
            // null when nothing is selected.
            DataRowView DR00 = (DataRowView)combAANUMBs00.SelectedItem;
            if (DR00 == null) sAANUMB = "";
            else sAANUMB = DR00.Row[combAANUMBs00.ValueMember].ToString();
            if (sAANUMB.Length == 0) return;
            Fill_ABNUMBs00(sAANUMB);
        } // Event.
        /// <summary>
        /// Loads the sections of grade psAANUMB into DTABNUMBs00 and rebinds chklstABNUMBs to it,
        /// then checks every item so that a report covers all sections by default. The caller must
        /// clear DTABNUMBs00 first, because Fill adds rows to whatever the table already holds.
        /// </summary>
        private void Fill_ABNUMBs00(string psAANUMB)
        { // Method.
            // To fill chklstABNUMBs:
            SqlConnection SQLCon = new SqlConnection(cls_Static.sConStr);
            SQLCon.Open();
            SqlCommand SQLCmd = SQLCon.CreateCommand();
            string sSQLCmd;
            // Uses the same admin and non-admin split as the grade list in Load, with the CSBQPT
            // filter on @BBNUMB added for non-admins. Section codes come from ACABNB and their
            // names from the CSABPT join.
            if (cls_Static.sBBADMI == "Y")
            {
                sSQLCmd = "SELECT DISTINCT LTRIM(ABNAME) AS F00,ACABNB AS F01,AAPRIO "
                + "FROM CSACPT LEFT JOIN CSAAPT ON ACBANB=AABANB AND ACAANB=AANUMB "
                + "LEFT JOIN CSABPT ON ACBANB=ABBANB AND ACABNB=ABNUMB "
                + "WHERE ACBANB=@BANUMB "
                + "AND ACAANB=@AANUMB "
                + "ORDER BY AAPRIO";
            }
            else
            {
                sSQLCmd = "SELECT DISTINCT LTRIM(ABNAME) AS F00,ACABNB AS F01,AAPRIO "
                + "FROM CSACPT LEFT JOIN CSAAPT ON ACBANB=AABANB AND ACAANB=AANUMB "
                + "LEFT JOIN CSABPT ON ACBANB=ABBANB AND ACABNB=ABNUMB "
                + "WHERE ACBANB=@BANUMB "
                + "AND ACAANB=@AANUMB "
                + "AND ACAANB IN (SELECT BQAANB FROM CSBQPT WHERE BQBBNB=@BBNUMB) "
                + "ORDER BY AAPRIO";
            }
            SQLCmd.CommandText = sSQLCmd;
            SQLCmd.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB ?? "");
            SQLCmd.Parameters.AddWithValue("@AANUMB", psAANUMB ?? "");
            SQLCmd.Parameters.AddWithValue("@BBNUMB", cls_Static.sBBNUMB ?? "");
            SqlDataAdapter SQLDA = new SqlDataAdapter(SQLCmd);
            SQLDA.Fill(DTABNUMBs00);
            // DisplayMember and ValueMember match the F00 and F01 aliases in the query. Extract00
            // and Extract01 read the same members back from each checked DataRowView.
            chklstABNUMBs.DataSource = DTABNUMBs00;
            chklstABNUMBs.DisplayMember = "F00";
            chklstABNUMBs.ValueMember = "F01";
            SQLDA.Dispose();
            SQLCmd.Dispose();
            SQLCon.Dispose();
            // Runs after binding, so every newly loaded section starts checked.
            for (int I = 0; I < chklstABNUMBs.Items.Count; I++)
                chklstABNUMBs.SetItemChecked(I,true);
            //-----------------------------------------------------
        } // Method.

        /// <summary>
        /// Gathers the inputs for the monthly sheet. It returns without a message if the grade code
        /// is empty, no section is checked, or the blank month row is chosen, and only then starts
        /// Extract00.
        /// </summary>
        private void butPrint_A_Click(object sender, EventArgs e)
        { // Event.
            string sAANUMB, sAANAMA;
            DataRowView DR00 = (DataRowView)combAANUMBs00.SelectedItem;
            if (DR00 == null) sAANUMB = sAANAMA = "";
            else
            {
                sAANUMB = DR00.Row[combAANUMBs00.ValueMember].ToString();
                // The grade name from F00 goes into each sheet name and into the class line of the
                // header.
                sAANAMA = DR00.Row[combAANUMBs00.DisplayMember].ToString();
            }
            if (sAANUMB.Length == 0) return;
            //---------------------------------
            if (chklstABNUMBs.CheckedItems.Count == 0) return;
            DR00 = (DataRowView)combYYYYMMs.SelectedItem;
            string sYYYYMM;
            if (DR00 == null) sYYYYMM = "";
            else sYYYYMM = DR00.Row[combYYYYMMs.ValueMember].ToString();
            if (sYYYYMM.Length == 0) return;
            Extract00(sAANUMB, sAANAMA, sYYYYMM);
        } // Event.
        /// <summary>
        /// Writes one worksheet per checked section for month psYYYYMM. It first works out which
        /// days of the month get a column. For each section it then draws a four-row header in rows
        /// 3 to 6 and lists the students from row 7 down. When chkFill is checked, it also places
        /// each student's absence count under the matching day and adds sum formulas at the end of
        /// the row.
        /// </summary>
        private void Extract00(string psAANUMB, string psAANAMA, string psYYYYMM)
        { // Method.
            // Twelve month names indexed from January, read as sMM[iMonth - 1] for the sheet
            // title.
            string[] sMM ={ "كانون الثاني",
                            "شباط","آذار","نيسان","أيار","حزيران","تموز","آب",
                            "أيلول","تشرين الأول","تشرين الثاني",
                            "كانون الأول" };
            // Weekday names indexed the same way as DayOfWeek, where 0 is Sunday, so
            // sDW[(int)DayOfWeek] gives the day's name.
            string[] sDW ={"الأحد", "الإثنين", 
                           "الثلاثاء", "الأربعاء", 
                           "الخميس", "الجمعة", "السبت" };
            int I;
            // psYYYYMM comes from the month combo: characters 0 to 3 give the year and 4 to 5 the
            // month. DaysInMonth then bounds the loop below, for example 30 for a code ending in
            // 09.
            int iYear = cls_Static.iValue(psYYYYMM.Substring(0, 4));
            int iMonth = cls_Static.iValue(psYYYYMM.Substring(4, 2));
            int iMaximumDay = DateTime.DaysInMonth(iYear, iMonth);
            // First we need to check for Friday and Saturday:-----
            int iNKDSs = 0;
            List<int> iDSWZs = new List<int>();
            for (I = 0; I < iMaximumDay; I++)
            { // For.
                DateTime thisday = DateTime.ParseExact(psYYYYMM + (I + 1).ToString("00"), "yyyyMMdd", null);
                int iDay = (int)thisday.DayOfWeek;
                // DayOfWeek 0 is Sunday. The empty branch means a Sunday is neither counted nor
                // given a column.
                if (iDay == 0) // Sunday.
                { // Sunday.
                } // Sunday.
                else
                { // Not a Sunday.
                    // 5 is Friday and 6 is Saturday. sBDFRID decides which one of the two is
                    // skipped.
                    if ((iDay == 5) && (cls_Static.sBDFRID != "Y"))
                    { // To skip it!
                        continue;
                    } //If skip.
                    if ((iDay == 6) && (cls_Static.sBDFRID == "Y"))
                    { // To skip it!
                        continue;
                    } //If skip.
                    iNKDSs++;
                    iDSWZs.Add(I);
                } // Not a Sunday.
            } // For.
            // Layout of the table: column 1 holds the number and column 2 the name. The kept days
            // fill columns 3 to iNKDSs+2, four total columns follow at iNKDSs+3 to iNKDSs+6, and
            // the grand total sits at iNKDSs+7, which is NCLSs00; notes go in NCLSs00+1. For
            // example, a 30-day month with four Sundays and four Fridays, with sBDFRID not "Y",
            // keeps 22 days. That puts the days in columns 3 to 24, totals in 25 to 28, the grand
            // total in 29 and notes in 30.
            int NCLSs00 = iNKDSs + 7;
            //------------------------------------------------------------

            SqlConnection SQLCon = new SqlConnection(cls_Static.sConStr);
            SQLCon.Open();
            SqlCommand SQLCmd = SQLCon.CreateCommand();
            SqlDataReader SQLDR = null;
            string sSQLCmd;
            // Excel is made visible at once, so the sheets fill in view, and the workbook is left
            // open for the user; nothing here saves or closes it.
            Microsoft.Office.Interop.Excel.Application ExcelApp = new Microsoft.Office.Interop.Excel.Application();
            ExcelApp.Visible = true;
            Workbook WBBOOK = ExcelApp.Workbooks.Add(Type.Missing);
            Worksheet WSMain = null;
            SqlDataAdapter SQLDA = null;
            DataTable DT00 = new DataTable();
            // One absence slot per kept day, in the same order as iDSWZs. It is reset for each
            // student.
            int[] iABSNTs = new int[iNKDSs];
            string sABNUMB;
            string sABNAME;
            int iBGROW;
            int iSheetNO = 0;
            Range Myrange;
            // Each checked section gets its own sheet. The new workbook's existing sheets are
            // reused in order, and once they run out a sheet is added after the last one.
            foreach (DataRowView DRV00 in chklstABNUMBs.CheckedItems)
            { // Foreach.
                sABNUMB = DRV00[chklstABNUMBs.ValueMember].ToString().Trim();
                sABNAME = DRV00[chklstABNUMBs.DisplayMember].ToString().Trim();
                iSheetNO++;
                if (iSheetNO <= WBBOOK.Sheets.Count) WSMain = (Worksheet)WBBOOK.Sheets[iSheetNO];
                else WSMain = (Worksheet)WBBOOK.Sheets.Add(Type.Missing, WBBOOK.Sheets[WBBOOK.Sheets.Count], Type.Missing, Type.Missing);
                // Excel only accepts a sheet name that is unique in the workbook and within its
                // length limit, so this grade-plus-section text has to meet those rules.
                WSMain.Name = psAANAMA + " " + sABNAME;
                WSMain.Select();
                WSMain.DisplayRightToLeft = true;
                WSMain.PageSetup.Orientation = XlPageOrientation.xlPortrait;
                WSMain.PageSetup.TopMargin = WBBOOK.Application.InchesToPoints(0.0);
                WSMain.PageSetup.BottomMargin = WBBOOK.Application.InchesToPoints(0.0);
                WSMain.PageSetup.LeftMargin = WBBOOK.Application.InchesToPoints(0.0);
                WSMain.PageSetup.RightMargin = WBBOOK.Application.InchesToPoints(0.0);
                WSMain.PageSetup.HeaderMargin = WBBOOK.Application.InchesToPoints(0.0);
                // With School header:--------------------
                Myrange = WSMain.get_Range(WSMain.Cells[1, 1], WSMain.Cells[1, NCLSs00 + 1]);
                Myrange.MergeCells = true;
                Myrange.RowHeight = 25;
                Myrange.set_Item(1, 1, cls_Static.sSchool_Name);
                // Column NCLSs00+2, just past the notes column, is narrowed to width 1 as a
                // right-hand margin.
                Myrange = (Range)WSMain.Cells[4, NCLSs00 + 2];
                Myrange.ColumnWidth = 1;
                // Row 2 is split at column 12. Columns 1 to 12 carry the month title and columns
                // 13 to NCLSs00+1 carry the grade and section line, which needs NCLSs00+1 to reach
                // 13, that is, at least 5 kept days.
                Myrange = WSMain.get_Range(WSMain.Cells[2, 1], WSMain.Cells[2, 12]);
                Myrange.MergeCells = true;
                Myrange.RowHeight = 25;
                // Month name from sMM[iMonth - 1], followed by the school year.
                string sText = "سجل التفقد عن شهر " + sMM[iMonth - 1] + " " + cls_Static.sSchool_Year;
                Myrange.set_Item(1, 1, sText);
                Myrange = WSMain.get_Range(WSMain.Cells[2, 13], WSMain.Cells[2, NCLSs00 + 1]);
                Myrange.MergeCells = true;
                sText = "الصف : " + psAANAMA + " - شعبة " + sABNAME;
                Myrange.set_Item(1, 1, sText);
                Myrange = WSMain.get_Range(WSMain.Cells[1, 1], WSMain.Cells[2, NCLSs00 + 1]);
                Myrange.Font.Bold = true;
                Myrange.HorizontalAlignment = XlHAlign.xlHAlignCenter;
                Myrange.VerticalAlignment = XlVAlign.xlVAlignCenter;
                // End With School header.===============
                iBGROW = 3;
                Myrange = (Range)WSMain.Cells[iBGROW, 1];
                Myrange.ColumnWidth = 2.4;
                Myrange = (Range)WSMain.Cells[iBGROW, 2];
                Myrange.ColumnWidth = 18;
                for (int I0 = 0; I0 < iNKDSs; I0++)
                { // For.
                    Myrange = (Range)WSMain.Cells[iBGROW, I0 + 3];
                    Myrange.ColumnWidth = 2;
                } // For.
                for (int I0 = 0; I0 < 4; I0++)
                { // For.
                    Myrange = (Range)WSMain.Cells[iBGROW, iNKDSs + I0 + 3];
                    Myrange.ColumnWidth = 1.9;
                } // For.
                Myrange = (Range)WSMain.Cells[iBGROW, NCLSs00];
                Myrange.ColumnWidth = 2;
                
                Myrange = (Range)WSMain.Cells[iBGROW, NCLSs00 + 1];
                Myrange.ColumnWidth = 7;
                Myrange = (Range)WSMain.Cells[iBGROW, 1];
                // Rows 3 and 4 are 18.75 high and rows 5 and 6 are 12, so the header spans four
                // rows.
                Myrange.RowHeight = 18.75;
                Myrange = (Range)WSMain.Cells[iBGROW+1, 1];
                Myrange.RowHeight = 18.75;
                Myrange = (Range)WSMain.Cells[iBGROW+2, 1];
                Myrange.RowHeight = 12;
                Myrange = (Range)WSMain.Cells[iBGROW+3, 1];
                Myrange.RowHeight = 12;
                // The number and name headers each merge the four header rows of their column; the
                // number label is turned 90 degrees.
                Myrange = WSMain.get_Range(WSMain.Cells[iBGROW, 1], WSMain.Cells[iBGROW + 3, 1]);
                Myrange.MergeCells = true;
                Myrange.Orientation = 90;
                Myrange.set_Item(1, 1, "الرقم");
                Myrange = WSMain.get_Range(WSMain.Cells[iBGROW, 2], WSMain.Cells[iBGROW + 3, 2]);
                Myrange.MergeCells = true;
                Myrange.set_Item(1, 1, "الاسم");
                Myrange = WSMain.get_Range(WSMain.Cells[iBGROW, 1], WSMain.Cells[iBGROW + 3, 2]);
                Myrange.Font.Size = 14;
                Myrange.Font.Bold = true;
                // For each kept day, rows 3 to 5 are merged and show the weekday name turned 90
                // degrees, and row 6 shows the day of the month, iDSWZs[I0] + 1.
                for (int I0 = 0; I0 < iNKDSs; I0++)
                { // For.
                    DateTime thisday = DateTime.ParseExact(psYYYYMM + (iDSWZs[I0] + 1).ToString("00"), "yyyyMMdd", null);
                    int iDay = (int)thisday.DayOfWeek;
                    Myrange = WSMain.get_Range(WSMain.Cells[iBGROW, I0 + 3], WSMain.Cells[iBGROW + 2, I0 + 3]);
                    Myrange.MergeCells = true;
                    Myrange.Orientation = 90;
                    Myrange.set_Item(1, 1, sDW[iDay]);
                    Myrange = (Range)WSMain.Cells[iBGROW + 3, I0 + 3];
                    Myrange.set_Item(1, 1, iDSWZs[I0] + 1);
                } // For.
                // The four total columns get a two-level header: one title merged across row 3,
                // two merged pairs in row 4, and a label for each single column in rows 5 to 6.
                // When filling, only the second of these columns, iNKDSs+4, receives a formula.
                Myrange = WSMain.get_Range(WSMain.Cells[iBGROW, iNKDSs + 3], WSMain.Cells[iBGROW, iNKDSs + 6]);
                Myrange.MergeCells = true;
                Myrange.set_Item(1, 1, "مجموع الغياب");
                Myrange = WSMain.get_Range(WSMain.Cells[iBGROW + 1, iNKDSs + 3], WSMain.Cells[iBGROW + 1, iNKDSs + 4]);
                Myrange.MergeCells = true;
                Myrange.set_Item(1, 1, "ش");
                Myrange = WSMain.get_Range(WSMain.Cells[iBGROW + 1, iNKDSs + 5], WSMain.Cells[iBGROW + 1, iNKDSs + 6]);
                Myrange.MergeCells = true;
                Myrange.set_Item(1, 1, "غ.ش");
                Myrange = WSMain.get_Range(WSMain.Cells[iBGROW + 2, iNKDSs + 3], WSMain.Cells[iBGROW + 3, iNKDSs + 3]);
                Myrange.MergeCells = true;
                Myrange.Orientation = 90;
                Myrange.set_Item(1, 1, "ساعة");
                Myrange = WSMain.get_Range(WSMain.Cells[iBGROW + 2, iNKDSs + 4], WSMain.Cells[iBGROW + 3, iNKDSs + 4]);
                Myrange.MergeCells = true;
                Myrange.set_Item(1, 1, "يوم");
                Myrange = WSMain.get_Range(WSMain.Cells[iBGROW + 2, iNKDSs + 5], WSMain.Cells[iBGROW + 3, iNKDSs + 5]);
                Myrange.MergeCells = true;
                Myrange.Orientation = 90;
                Myrange.set_Item(1, 1, "ساعة");
                Myrange = WSMain.get_Range(WSMain.Cells[iBGROW + 2, iNKDSs + 6], WSMain.Cells[iBGROW + 3, iNKDSs + 6]);
                Myrange.MergeCells = true;
                Myrange.set_Item(1, 1, "يوم");

                // The grand-total column NCLSs00 and the notes column NCLSs00+1 each merge all
                // four header rows.
                Myrange = WSMain.get_Range(WSMain.Cells[iBGROW, NCLSs00], WSMain.Cells[iBGROW+3, NCLSs00]);
                Myrange.MergeCells = true;
                Myrange.Font.Size = 12;
                Myrange.Font.Bold = true;
                Myrange.Orientation = 90;
                Myrange.set_Item(1, 1, "المجموع العام");

                Myrange = WSMain.get_Range(WSMain.Cells[iBGROW, NCLSs00 +1], WSMain.Cells[iBGROW+3, NCLSs00+ 1]);
                Myrange.MergeCells = true;
                Myrange.WrapText = true;
                Myrange.set_Item(1, 1, "ملاحظات الناظر وتأشيرته");
                
                // Centres the whole header block and draws its borders, rows 3 to 6 across every
                // table column.
                Myrange = WSMain.get_Range(WSMain.Cells[iBGROW, 1], WSMain.Cells[iBGROW+3, NCLSs00+ 1]);
                Myrange.HorizontalAlignment = XlHAlign.xlHAlignCenter;
                Myrange.VerticalAlignment = XlVAlign.xlVAlignCenter;
                Myrange.Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;
                Myrange.Borders[XlBordersIndex.xlInsideHorizontal].LineStyle = XlLineStyle.xlContinuous;
                Myrange.Borders[XlBordersIndex.xlEdgeRight].LineStyle = XlLineStyle.xlContinuous;
                Myrange.Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;
                Myrange.Borders[XlBordersIndex.xlEdgeLeft].LineStyle = XlLineStyle.xlContinuous;
                Myrange.Borders[XlBordersIndex.xlInsideVertical].LineStyle = XlLineStyle.xlContinuous;
                // iBGROW now points at row 6, the last header row. The student loop increments it
                // before each write, so the first student lands on row 7.
                iBGROW = iBGROW + 3;
                // Selects this grade and section's students whose ADQUIT is not "Y", ordered by
                // full name. F00 is ADCNUM converted to INT and F01 is the three name parts joined
                // with spaces. The text is rebuilt for every section because the absence query
                // below overwrites CommandText on the shared command.
                if (cls_Static.sBBADMI == "Y")
                    sSQLCmd = "SELECT CONVERT(INT,ADCNUM) AS F00,RTRIM(ADNAME)+' '+RTRIM(ADFATH)+' '+RTRIM(ADLAST) AS F01,ADNUMB FROM CSADPT "
                    + "LEFT JOIN CSAAPT ON ADBANB=AABANB AND ADAANB=AANUMB "
                    + "LEFT JOIN CSABPT ON ADBANB=ABBANB AND ADABNB=ABNUMB LEFT JOIN CSACPT ON ADBANB=ACBANB AND ADAANB=ACAANB AND ADABNB=ACABNB AND ACCACD=ADCACD "
                    + "WHERE ADBANB=@BANUMB AND ADAANB=@AANUMB AND ADABNB=@ABNUMB "
                    + "AND ADQUIT<>'Y' "
                    + "ORDER BY RTRIM(ADNAME)+' '+RTRIM(ADFATH)+' '+RTRIM(ADLAST)";
                else
                    sSQLCmd = "SELECT CONVERT(INT,ADCNUM) AS F00,RTRIM(ADNAME)+' '+RTRIM(ADFATH)+' '+RTRIM(ADLAST) AS F01, ADNUMB FROM CSADPT LEFT JOIN CSAAPT "
                    + "ON ADBANB=AABANB AND ADAANB=AANUMB LEFT JOIN CSABPT ON ADBANB=ABBANB AND ADABNB=ABNUMB LEFT JOIN CSACPT ON ADBANB=ACBANB AND ADAANB=ACAANB AND ADABNB=ACABNB AND ACCACD=ADCACD "
                    + "WHERE ADBANB=@BANUMB AND ADAANB=@AANUMB AND ADABNB=@ABNUMB "                    
                    + "AND ADQUIT<>'Y' AND ACAANB IN(SELECT BQAANB FROM CSBQPT WHERE BQBBNB=@BBNUMB) "
                    + "ORDER BY RTRIM(ADNAME)+' '+RTRIM(ADFATH)+' '+RTRIM(ADLAST)";
                SQLCmd.CommandText = sSQLCmd;
                // One SqlCommand serves both the student list and the per-student absence query,
                // so its parameters are cleared and added again each time.
                SQLCmd.Parameters.Clear();
                SQLCmd.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB ?? "");
                SQLCmd.Parameters.AddWithValue("@AANUMB", psAANUMB ?? "");
                SQLCmd.Parameters.AddWithValue("@ABNUMB", sABNUMB);
                SQLCmd.Parameters.AddWithValue("@BBNUMB", cls_Static.sBBNUMB ?? "");
                
                DT00.Rows.Clear();
                // The adapter is created once and then pointed at the command. DT00 is cleared
                // first because Fill adds rows.
                if (SQLDA == null) SQLDA = new SqlDataAdapter(SQLCmd);
                else SQLDA.SelectCommand = SQLCmd;
                // The whole student list is read into DT00 before any absence reader opens, so
                // only one reader is open on the connection at a time.
                SQLDA.Fill(DT00);
                // Row of the first student, kept so that the border block below spans exactly the
                // students written.
                int iBGDT = iBGROW + 1;
                for (int I0 = 0; I0 < DT00.Rows.Count; I0++)
                { // For.
                    iBGROW++;
                    sText = DT00.Rows[I0]["F00"].ToString().Trim();
                    Myrange = (Range)WSMain.Cells[iBGROW, 1];
                    Myrange.set_Item(1, 1, sText);
                    sText = DT00.Rows[I0]["F01"].ToString().Trim();
                    Myrange = (Range)WSMain.Cells[iBGROW, 2];
                    Myrange.set_Item(1, 1, sText);
                    //---------------------------
                    if (chkFill.Checked)
                    { // To fill:---
                        // ADNUMB is selected in the student list only to key this student's
                        // absence query.
                        string sADNUMB = DT00.Rows[I0]["ADNUMB"].ToString().Trim();
                        // Sums ANNDAY over rows of type "A" for this student in the chosen month,
                        // grouped by day. ANDATE is read as text: characters 1 to 6 are the
                        // year-month and 7 to 8 the two-digit day returned as FDD.
                        sSQLCmd = "SELECT SUBSTRING(ANDATE,7,2) AS FDD,SUM(CONVERT(int,ANNDAY)) AS FCount FROM CSANPT "
                        + "WHERE ANBANB=@BANUMB AND ANADNB=@ADNUMB AND ANTYPE='A' "
                        + "AND SUBSTRING(ANDATE,1,6)=@YYYYMM "
                        + "GROUP BY SUBSTRING(ANDATE,7,2) "
                        + "ORDER BY SUBSTRING(ANDATE,7,2)";
                        SQLCmd.CommandText = sSQLCmd;
                        SQLCmd.Parameters.Clear();
                        SQLCmd.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB ?? "");
                        SQLCmd.Parameters.AddWithValue("@ADNUMB", sADNUMB);
                        SQLCmd.Parameters.AddWithValue("@YYYYMM", psYYYYMM);
                        // This reader must be closed before the next query runs on the connection;
                        // it is closed right after the read loop.
                        SQLDR = SQLCmd.ExecuteReader();
                        // Reset, so counts from the previous student do not carry over.
                        for (I = 0; I < iNKDSs; I++) iABSNTs[I] = 0;
                        while (SQLDR.Read())
                        { // While.
                            sText = SQLDR.GetValue(SQLDR.GetOrdinal("FDD")).ToString().Trim();
                            int iDay = cls_Static.iValue(sText);
                            // Finds the day's column position by searching iDSWZs for day - 1. For
                            // example, if day 3 is the second kept day, iDSWZs[1] is 2 and the
                            // count goes to iABSNTs[1], which is later written to column 4.
                            // Absences on a day without a column, a Sunday or the skipped Friday
                            // or Saturday, are dropped.
                            int iDyNo = -1;
                            for (I = 0; I < iDSWZs.Count; I++)
                                if (iDay - 1 == iDSWZs[I]) { iDyNo = I; break; }
                            if (iDyNo < 0) continue;
                            // The cast expects the int that SUM over CONVERT(int, ...) returns.
                            int iExcsd = (int)SQLDR.GetValue(SQLDR.GetOrdinal("FCount"));
                            iABSNTs[iDyNo] = iExcsd;
                        } // While.
                        SQLDR.Close();
                        bool kNZROs = false;
                        // Zero counts are left blank, and kNZROs records whether any day had an
                        // absence.
                        for (I = 0; I <= iABSNTs.GetUpperBound(0); I++)
                        { // For.
                            if (iABSNTs[I] == 0) continue;
                            Myrange = (Range)WSMain.Cells[iBGROW, I + 3];
                            Myrange.set_Item(1, 1, iABSNTs[I]);
                            kNZROs = true;
                        } // For.
                        if (kNZROs)
                        { // ABSNT.
                            // Written only when some day is non-zero. From column iNKDSs+4, the
                            // R1C1 range RC[-(1+iNKDSs)]:RC[-2] covers columns 3 to iNKDSs+2,
                            // every day column. With 22 kept days, column 26 gets
                            // =SUM(RC[-23]:RC[-2]), which sums columns 3 to 24.
                            Myrange = (Range)WSMain.Cells[iBGROW, iNKDSs + 4];
                            Myrange.set_Item(1, 1, "=SUM(RC[-" + (1 + iNKDSs) + "]:RC[-2])");
                            // The grand-total column iNKDSs+7 copies the cell three columns to its
                            // left, the day sum just written.
                            Myrange = (Range)WSMain.Cells[iBGROW, iNKDSs + 7];
                            Myrange.set_Item(1, 1, "=RC[-3]");
                        } // ABSNT.
                    } // To fill.===
                } // For.
                // Borders and alignment are applied to the student rows only when the section has
                // at least one student; an empty section keeps just its header.
                if (iBGDT <= iBGROW)
                { // Borders.
                    Myrange = WSMain.get_Range(WSMain.Cells[iBGDT, 1], WSMain.Cells[iBGROW, NCLSs00 + 1]);
                    Myrange.Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;
                    Myrange.Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;
                    Myrange.Borders[XlBordersIndex.xlInsideHorizontal].LineStyle = XlLineStyle.xlContinuous;
                    Myrange.Borders[XlBordersIndex.xlEdgeRight].LineStyle = XlLineStyle.xlContinuous;
                    Myrange.Borders[XlBordersIndex.xlEdgeLeft].LineStyle = XlLineStyle.xlContinuous;
                    Myrange.Borders[XlBordersIndex.xlInsideVertical].LineStyle = XlLineStyle.xlContinuous;
                    //-----------------------
                    Myrange = WSMain.get_Range(WSMain.Cells[iBGDT, 1], WSMain.Cells[iBGROW, 1]);
                    Myrange.HorizontalAlignment = XlHAlign.xlHAlignCenter;
                    Myrange.VerticalAlignment = XlVAlign.xlVAlignCenter;
                    //-----------------------
                    Myrange = WSMain.get_Range(WSMain.Cells[iBGDT, 2], WSMain.Cells[iBGROW, 2]);
                    Myrange.VerticalAlignment = XlVAlign.xlVAlignCenter;
                    //-----------------------
                    Myrange = WSMain.get_Range(WSMain.Cells[iBGDT, 3], WSMain.Cells[iBGROW, NCLSs00 + 1]);
                    Myrange.RowHeight = 20;
                    Myrange.HorizontalAlignment = XlHAlign.xlHAlignCenter;
                    Myrange.VerticalAlignment = XlVAlign.xlVAlignCenter;
                } // Borders.
            } // Foreach.
            // Cleanup runs once after all sections. The reader is null if no absence query ran,
            // because chkFill was unchecked or no students were found.
            if (SQLDR != null) SQLDR.Dispose();
            if (SQLDA != null) SQLDA.Dispose();
            SQLCmd.Dispose();
            SQLCon.Dispose();
            // Ends with the first sheet and its cell A1 selected, so the user starts at the top of
            // the first section.
            WSMain = (Worksheet)WBBOOK.Sheets[1];
            WSMain.Select();
            Myrange = (Range)WSMain.Cells[1, 1];
            Myrange.Select();
        } // Method.

        /// <summary>
        /// Same input checks as butPrint_A_Click, except that no month is needed, since Extract01
        /// covers the whole school year.
        /// </summary>
        private void butPrint_B_Click(object sender, EventArgs e)
        { // Event.
            string sAANUMB, sAANAMA;
            DataRowView DR00 = (DataRowView)combAANUMBs00.SelectedItem;
            if (DR00 == null) sAANUMB = sAANAMA = "";
            else
            {
                sAANUMB = DR00.Row[combAANUMBs00.ValueMember].ToString();
                sAANAMA = DR00.Row[combAANUMBs00.DisplayMember].ToString();
            }
            if (sAANUMB.Length == 0) return;
            //---------------------------------
            if (chklstABNUMBs.CheckedItems.Count == 0) return;
            Extract01(sAANUMB, sAANAMA);
        } // Event.
        /// <summary>
        /// Writes one worksheet per checked section with a yearly absence table: one column per
        /// school month, from the ninth month to the sixth, then a total, a rate header and a notes
        /// column. Sheet handling, the student query and the shared command work as in Extract00.
        /// </summary>
        private void Extract01(string psAANUMB, string psAANAMA)
        { // Method.
            string[] sMM ={ "كانون الثاني",
                            "شباط","آذار","نيسان","أيار","حزيران","تموز","آب",
                            "أيلول","تشرين الأول","تشرين الثاني",
                            "كانون الأول" };
            SqlConnection SQLCon = new SqlConnection(cls_Static.sConStr);
            SQLCon.Open();
            SqlCommand SQLCmd = SQLCon.CreateCommand();
            SqlDataReader SQLDR = null;
            string sSQLCmd;
            Microsoft.Office.Interop.Excel.Application ExcelApp = new Microsoft.Office.Interop.Excel.Application();
            ExcelApp.Visible = true;
            Workbook WBBOOK = ExcelApp.Workbooks.Add(Type.Missing);
            Worksheet WSMain = null;
            SqlDataAdapter SQLDA = null;
            DataTable DT00 = new DataTable();
            // Twelve slots indexed by calendar month minus one, with January at 0. They are reset
            // for each student.
            int[] iABSNTs = new int[12];
            string sABNUMB;
            string sABNAME;
            int iBGROW;
            int iSheetNO = 0;
            Range Myrange;
            foreach (DataRowView DRV00 in chklstABNUMBs.CheckedItems)
            { // Foreach.
                sABNUMB = DRV00[chklstABNUMBs.ValueMember].ToString().Trim();
                sABNAME = DRV00[chklstABNUMBs.DisplayMember].ToString().Trim();
                iSheetNO++;
                if (iSheetNO <= WBBOOK.Sheets.Count) WSMain = (Worksheet)WBBOOK.Sheets[iSheetNO];
                else WSMain = (Worksheet)WBBOOK.Sheets.Add(Type.Missing, WBBOOK.Sheets[WBBOOK.Sheets.Count], Type.Missing, Type.Missing);
                WSMain.Name = psAANAMA + " " + sABNAME;
                WSMain.Select();
                WSMain.DisplayRightToLeft = true;
                WSMain.PageSetup.Orientation = XlPageOrientation.xlPortrait;
                WSMain.PageSetup.TopMargin = WBBOOK.Application.InchesToPoints(0.0);
                WSMain.PageSetup.BottomMargin = WBBOOK.Application.InchesToPoints(0.0);
                WSMain.PageSetup.LeftMargin = WBBOOK.Application.InchesToPoints(0.0);
                WSMain.PageSetup.RightMargin = WBBOOK.Application.InchesToPoints(0.0);
                WSMain.PageSetup.HeaderMargin = WBBOOK.Application.InchesToPoints(0.0);
                // With School header:--------------------
                Myrange = WSMain.get_Range(WSMain.Cells[1, 1], WSMain.Cells[1, 7]);
                Myrange.MergeCells = true;
                Myrange.RowHeight = 20.25;
                Myrange.set_Item(1, 1, cls_Static.sSchool_Name);
                
                Myrange = WSMain.get_Range(WSMain.Cells[1, 10], WSMain.Cells[1, 15]);
                Myrange.MergeCells = true;
                Myrange.RowHeight = 18;
                string sText = "العام الدراسي " + cls_Static.sSchool_Year;
                Myrange.set_Item(1, 1, sText);
                
                Myrange = WSMain.get_Range(WSMain.Cells[2, 1], WSMain.Cells[2, 7]);
                Myrange.MergeCells = true;
                Myrange.RowHeight = 18;
                sText = "الصف : " + psAANAMA + " - شعبة " + sABNAME;
                Myrange.set_Item(1, 1, sText);
                
                Myrange = WSMain.get_Range(WSMain.Cells[2, 8], WSMain.Cells[2, 12]);
                Myrange.MergeCells = true;
                Myrange.RowHeight = 18;
                sText = "معدل الغياب السنوي";
                Myrange.set_Item(1, 1, sText);

                Myrange = WSMain.get_Range(WSMain.Cells[2, 13], WSMain.Cells[2, 15]);
                Myrange.MergeCells = true;
                Myrange.RowHeight = 18;
                sText = "عدد إيام العمل السنوي";
                Myrange.set_Item(1, 1, sText);

                Myrange = WSMain.get_Range(WSMain.Cells[1,1], WSMain.Cells[2, 15]);
                Myrange.Font.Bold = true;
                Myrange.HorizontalAlignment = XlHAlign.xlHAlignCenter;
                Myrange.VerticalAlignment = XlVAlign.xlVAlignCenter;
                // End With School header.===============
                iBGROW = 3;
                Myrange = (Range)WSMain.Cells[iBGROW, 1];
                Myrange.ColumnWidth = 2.6;
                Myrange = (Range)WSMain.Cells[iBGROW, 2];
                Myrange.ColumnWidth = 20;
                for (int I0 = 0; I0 < 10; I0++)
                { // For.
                    Myrange = (Range)WSMain.Cells[iBGROW, I0 + 3];
                    Myrange.ColumnWidth = 3;
                } // For.
                Myrange = (Range)WSMain.Cells[iBGROW, 13];
                Myrange.ColumnWidth = 7.43;
                Myrange = (Range)WSMain.Cells[iBGROW, 14];
                Myrange.ColumnWidth = 7.43;
                Myrange = (Range)WSMain.Cells[iBGROW, 15];
                Myrange.ColumnWidth = 15.14;
                Myrange = (Range)WSMain.Cells[iBGROW, 16];
                Myrange.ColumnWidth = 0.5;

                Myrange = (Range)WSMain.Cells[iBGROW, 1];
                Myrange.RowHeight = 60.75;
                Myrange = (Range)WSMain.Cells[iBGROW, 1];
                Myrange.Orientation = 90;
                Myrange.set_Item(1, 1, "الرقم");
                Myrange = (Range)WSMain.Cells[iBGROW, 2];
                Myrange.set_Item(1, 1, "الاسم");
                Myrange = WSMain.get_Range(WSMain.Cells[iBGROW, 1], WSMain.Cells[iBGROW, 2]);
                Myrange.Font.Size = 13;
                Myrange.Font.Bold = true;
                // Column I0+3 is headed by sMM[(I0 + 8) % 12]: column 3 gets index 8, the ninth
                // month, and column 12 gets 17 % 12 = 5, the sixth.
                for (int I0 = 0; I0 < 10; I0++)
                { // For.
                    Myrange = (Range)WSMain.Cells[iBGROW, I0 + 3];
                    Myrange.Orientation = 90;
                    int iNMM = (I0 + 8) % 12;
                    Myrange.set_Item(1, 1, sMM[iNMM]);
                } // For.
                Myrange = (Range)WSMain.Cells[iBGROW, 13];
                Myrange.MergeCells = true;
                Myrange.WrapText = true;
                Myrange.set_Item(1, 1, "مجموع أيام الغياب");
                Myrange = (Range)WSMain.Cells[iBGROW, 14];
                Myrange.MergeCells = true;
                Myrange.WrapText = true;
                Myrange.set_Item(1, 1, "معدل الغياب السنوي للتلميذ%");
                Myrange = (Range)WSMain.Cells[iBGROW, 15];
                Myrange.MergeCells = true;
                Myrange.WrapText = true;
                Myrange.Orientation = 90;
                Myrange.set_Item(1, 1, "ملاحظات");
                Myrange = WSMain.get_Range(WSMain.Cells[iBGROW, 1], WSMain.Cells[iBGROW, 15]);
                Myrange.HorizontalAlignment = XlHAlign.xlHAlignCenter;
                Myrange.VerticalAlignment = XlVAlign.xlVAlignCenter;
                Myrange.Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;
                Myrange.Borders[XlBordersIndex.xlInsideHorizontal].LineStyle = XlLineStyle.xlContinuous;
                Myrange.Borders[XlBordersIndex.xlEdgeRight].LineStyle = XlLineStyle.xlContinuous;
                Myrange.Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;
                Myrange.Borders[XlBordersIndex.xlEdgeLeft].LineStyle = XlLineStyle.xlContinuous;
                Myrange.Borders[XlBordersIndex.xlInsideVertical].LineStyle = XlLineStyle.xlContinuous;
                if (cls_Static.sBBADMI == "Y")
                    sSQLCmd = "SELECT CONVERT(INT,ADCNUM) AS F00,RTRIM(ADNAME)+' '+RTRIM(ADFATH)+' '+RTRIM(ADLAST) AS F01,ADNUMB FROM CSADPT "
                    + "LEFT JOIN CSAAPT ON ADBANB=AABANB AND ADAANB=AANUMB "
                    + "LEFT JOIN CSABPT ON ADBANB=ABBANB AND ADABNB=ABNUMB LEFT JOIN CSACPT ON ADBANB=ACBANB AND ADAANB=ACAANB AND ADABNB=ACABNB AND ACCACD=ADCACD "
                    + "WHERE ADBANB=@BANUMB AND ADAANB=@AANUMB AND ADABNB=@ABNUMB "
                    + "AND ADQUIT<>'Y' "
                    + "ORDER BY RTRIM(ADNAME)+' '+RTRIM(ADFATH)+' '+RTRIM(ADLAST)";
                else
                    sSQLCmd = "SELECT CONVERT(INT,ADCNUM) AS F00,RTRIM(ADNAME)+' '+RTRIM(ADFATH)+' '+RTRIM(ADLAST) AS F01, ADNUMB FROM CSADPT LEFT JOIN CSAAPT "
                    + "ON ADBANB=AABANB AND ADAANB=AANUMB LEFT JOIN CSABPT ON ADBANB=ABBANB AND ADABNB=ABNUMB LEFT JOIN CSACPT ON ADBANB=ACBANB AND ADAANB=ACAANB AND ADABNB=ACABNB AND ACCACD=ADCACD "
                    + "WHERE ADBANB=@BANUMB AND ADAANB=@AANUMB AND ADABNB=@ABNUMB "
                    + "AND ADQUIT<>'Y' AND ACAANB IN(SELECT BQAANB FROM CSBQPT WHERE BQBBNB=@BBNUMB) "
                    + "ORDER BY RTRIM(ADNAME)+' '+RTRIM(ADFATH)+' '+RTRIM(ADLAST)";
                SQLCmd.CommandText = sSQLCmd;
                SQLCmd.Parameters.Clear();
                SQLCmd.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB ?? "");
                SQLCmd.Parameters.AddWithValue("@AANUMB", psAANUMB ?? "");
                SQLCmd.Parameters.AddWithValue("@ABNUMB", sABNUMB);
                SQLCmd.Parameters.AddWithValue("@BBNUMB", cls_Static.sBBNUMB ?? "");

                DT00.Rows.Clear();
                if (SQLDA == null) SQLDA = new SqlDataAdapter(SQLCmd);
                else SQLDA.SelectCommand = SQLCmd;
                SQLDA.Fill(DT00);
                // The first student row is 4, just under the single header row.
                int iBGDT = iBGROW + 1;
                for (int I0 = 0; I0 < DT00.Rows.Count; I0++)
                { // For.
                    iBGROW++;
                    sText = DT00.Rows[I0]["F00"].ToString().Trim();
                    Myrange = (Range)WSMain.Cells[iBGROW, 1];
                    Myrange.set_Item(1, 1, sText);
                    sText = DT00.Rows[I0]["F01"].ToString().Trim();
                    Myrange = (Range)WSMain.Cells[iBGROW, 2];
                    Myrange.set_Item(1, 1, sText);
                    //---------------------------
                    if (chkFill.Checked)
                    { // To fill:---
                        string sADNUMB = DT00.Rows[I0]["ADNUMB"].ToString().Trim();
                        // Groups this student's type "A" absences by month, characters 5 to 6 of
                        // ANDATE, between @DATE1 and @DATE2. @DATE1 is sBAYEA1 followed by 0901
                        // and @DATE2 is sBAYEA2 followed by 0631.
                        sSQLCmd = "SELECT SUBSTRING(ANDATE,5,2) AS FMM,SUM(CONVERT(int,ANNDAY)) AS FCount FROM CSANPT "
                        + "WHERE ANBANB=@BANUMB AND ANADNB=@ADNUMB AND ANTYPE='A' "
                        + "AND ANDATE>=@DATE1 AND ANDATE<=@DATE2 "
                        + "GROUP BY SUBSTRING(ANDATE,5,2) "
                        + "ORDER BY SUBSTRING(ANDATE,5,2)";
                        SQLCmd.CommandText = sSQLCmd;
                        SQLCmd.Parameters.Clear();
                        SQLCmd.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB ?? "");
                        SQLCmd.Parameters.AddWithValue("@ADNUMB", sADNUMB);
                        SQLCmd.Parameters.AddWithValue("@DATE1", cls_Static.sBAYEA1 + "0901");
                        SQLCmd.Parameters.AddWithValue("@DATE2", cls_Static.sBAYEA2 + "0631");
                        SQLDR = SQLCmd.ExecuteReader();
                        for (int I = 0; I < 12; I++) iABSNTs[I] = 0;
                        while (SQLDR.Read())
                        { // While.
                            sText = SQLDR.GetValue(SQLDR.GetOrdinal("FMM")).ToString().Trim();
                            // FMM is expected to be 01 to 12, so that iMonth - 1 is a valid index
                            // into the twelve slots.
                            int iMonth = cls_Static.iValue(sText);
                            int iExcsd = (int)SQLDR.GetValue(SQLDR.GetOrdinal("FCount"));
                            iABSNTs[iMonth - 1] = iExcsd;
                        } // While.
                        SQLDR.Close();
                        bool kNZROs = false;
                        for (int I = 0; I < 12; I++)
                        { // For.
                            if (iABSNTs[I] == 0) continue;
                            int iCL = (I + 4) % 12 + 3;
                            Myrange = (Range)WSMain.Cells[iBGROW, iCL];
                            Myrange.set_Item(1, 1, iABSNTs[I]);
                            kNZROs = true;
                        } // For.
                        if (kNZROs)
                        { // ABSNT.
                            Myrange = (Range)WSMain.Cells[iBGROW, 13];
                            // Sums the ten month columns: from column 13, RC[-10]:RC[-1] covers
                            // columns 3 to 12.
                            Myrange.set_Item(1, 1, "=SUM(RC[-10]:RC[-1])");
                        } // ABSNT.
                    } // To fill.===
                } // For.
                //-----------------------
                if (SQLDR != null) SQLDR.Close();
                // Borders cover the student rows across columns 1 to 15, only when at least one
                // student was written.
                if (iBGDT <= iBGROW)
                { // Borders.
                    Myrange = WSMain.get_Range(WSMain.Cells[iBGDT, 1], WSMain.Cells[iBGROW, 15]);
                    Myrange.Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;
                    Myrange.Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;
                    Myrange.Borders[XlBordersIndex.xlInsideHorizontal].LineStyle = XlLineStyle.xlContinuous;
                    Myrange.Borders[XlBordersIndex.xlEdgeRight].LineStyle = XlLineStyle.xlContinuous;
                    Myrange.Borders[XlBordersIndex.xlEdgeLeft].LineStyle = XlLineStyle.xlContinuous;
                    Myrange.Borders[XlBordersIndex.xlInsideVertical].LineStyle = XlLineStyle.xlContinuous;
                    //-----------------------
                    Myrange = WSMain.get_Range(WSMain.Cells[iBGDT, 1], WSMain.Cells[iBGROW, 1]);
                    Myrange.HorizontalAlignment = XlHAlign.xlHAlignCenter;
                    Myrange.VerticalAlignment = XlVAlign.xlVAlignCenter;
                    //-----------------------
                    Myrange = WSMain.get_Range(WSMain.Cells[iBGDT, 2], WSMain.Cells[iBGROW, 2]);
                    Myrange.VerticalAlignment = XlVAlign.xlVAlignCenter;
                    //-----------------------
                    Myrange = WSMain.get_Range(WSMain.Cells[iBGDT, 3], WSMain.Cells[iBGROW, 15]);
                    Myrange.RowHeight = 20;
                    Myrange.HorizontalAlignment = XlHAlign.xlHAlignCenter;
                    Myrange.VerticalAlignment = XlVAlign.xlVAlignCenter;
                } // Borders.
            } // Foreach.
            if (SQLDR != null) SQLDR.Dispose();
            SQLCmd.Dispose();
            SQLCon.Dispose();
            // Ends with cell A1 of the first sheet selected, as in Extract00.
            WSMain = (Worksheet)WBBOOK.Sheets[1];
            WSMain.Select();
            Myrange = (Range)WSMain.Cells[1, 1];
            Myrange.Select();
        } // Method.
    } // Class.
} // Namespace.
