/*
 * Builds three class-level outputs from the school database, using the class, branch and school
 * year held in the shared cls_Static settings. One path turns each student row into a
 * cls_Lawayeh_H that carries averages and a result. It hands that list and 15 report parameters to
 * a frmReport that renders an embedded RDLC report. The other two paths drive a visible Excel
 * instance: one writes a bordered table of the year's new students, and the other, started from
 * the class combo box, writes a landscape roster paged at 16 students, with Extract_Header and
 * Extract_Footer framing each page. Each path opens its own SqlConnection from cls_Static.sConStr
 * and disposes it before it finishes.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Excel=Microsoft.Office.Interop.Excel;
using Microsoft.Reporting.WinForms;

namespace BelvaVia
{
    public partial class frmReports : Form
    {
        //========================
        #region GS_12_8 (Names & Results) 2Teaching Classes PH-PS
        void Print00NamesResults_PH_PS(string psAANUMB, string psAANAMA)
        {
            // Display "Please wait" box...
            fWait = new frmWait(); fWait.Show();
            // The wait box and wait cursor stay up while the data is gathered and the report form
            // is built; both are cleared just before the form is shown at the end of this method.
            this.Cursor = Cursors.WaitCursor;
            // Arguments to rpt...
            ReportParameter[] rptparams = new ReportParameter[15];
            rptparams[0] = new ReportParameter("psSchoolName", cls_Static.sSchool_Name);
            rptparams[1] = new ReportParameter("psSchoolYear", cls_Static.sSchool_Year);
            rptparams[2] = new ReportParameter("psProvince", cls_Static.sSchool_BDPROV);
            rptparams[3] = new ReportParameter("psArea", cls_Static.sSchool_BDCADA);
            rptparams[4] = new ReportParameter("psCity", cls_Static.sSchool_BDCITY);
            rptparams[5] = new ReportParameter("psSchool_Tel", cls_Static.sSchool_BDTELB);
            rptparams[6] = new ReportParameter("psSchool_Number", cls_Static.sSchool_Number);
            rptparams[7] = new ReportParameter("psClasName", psAANAMA);
            rptparams[8] = new ReportParameter("psDeanName", cls_Static.sSchool_Dean_Name);
            rptparams[9] = new ReportParameter("psDeanGend", cls_Static.sSchool_Dean_Gender);
            // The value comes from sGet_AAFPMB for the current sBANUMB and this class, and a fixed
            // suffix is appended before it goes into psMrksAvr.
            string sAFPMB = cls_Static.sGet_AAFPMB(cls_Static.sBANUMB, psAANUMB);
            sAFPMB = sAFPMB + " على 20";
            rptparams[10] = new ReportParameter("psMrksAvr", sAFPMB);
            // sAFPMB is a scratch string: here it carries sBAYEA2 into psDate, and inside the loop
            // it holds each row's ADBNUM and full name in turn.
            sAFPMB = cls_Static.sBAYEA2;
            rptparams[11] = new ReportParameter("psDate", sAFPMB);
            // Exactly one of psX1 and psX2 gets "X": psX2 only for class code "PH", and psX1 for
            // every other code, so any code other than PH marks psX1.
            if (psAANUMB == "PH")
            {
                rptparams[12] = new ReportParameter("psX1", "");
                rptparams[13] = new ReportParameter("psX2", "X");
            }
            else
            {
                rptparams[12] = new ReportParameter("psX1", "X");
                rptparams[13] = new ReportParameter("psX2", "");
            }
            // Body of rpt...
            cls_Lawayeh wLawayeh = new cls_Lawayeh();
            cls_Lawayeh_H wLawayeh_H;
            // The connection opened here stays open through the per-row grade lookups in the loop
            // and is disposed only after it.
            SqlConnection wSQLConnection = new SqlConnection(cls_Static.sConStr);
            wSQLConnection.Open();
            SqlCommand wSQLCommand = wSQLConnection.CreateCommand();
            string zSQLCommand = "";

            // ADNUMB,ADBNUM,F01,ADQUIT,ADQDAT,ADGEND,ADBPLA,ADBDAT,ADLNUM,ADBLNM,ADIFAN
            // ADIFAY,ADLFAV,ADLRES,ADCENU,ADCEDA,ADCEYR
            zSQLCommand = "SELECT ADNUMB,ADBNUM,RTRIM(ADNAME)+' '+RTRIM(ADFATH)+' '+" +
                          "RTRIM(ADLAST) AS F01,ADQUIT,ADQDAT,ADGEND,ADBPLA,ADBDAT,"+
                          "ADLNUM,ADBLNM,ADIFAN,ADIFAY,ADLFAV,ADLRES,ADCENU,ADCEDA,ADCEYR " + 
                          "FROM CSADPT LEFT JOIN CSABPT ON ADBANB=ABBANB AND ADABNB=ABNUMB WHERE " +
                          "ADBANB=@BANUMB AND " +
                          "ADCACD=@CACODE AND " +
                          "ADAANB=@AANUMB AND " +
                          "ADQUIT<>'Y' " + 
                          "ORDER BY RTRIM(ADNAME)+' '+RTRIM(ADFATH)+' '+RTRIM(ADLAST)";
            // The query takes the students of this class, branch and year who have not quit,
            // ordered by full name. The LEFT JOIN keeps students with no matching CSABPT row.
            // Values are bound as parameters, and null settings are sent as empty strings.
            wSQLCommand.CommandText = zSQLCommand;
            wSQLCommand.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB ?? "");
            wSQLCommand.Parameters.AddWithValue("@CACODE", cls_Static.sCACODE ?? "");
            wSQLCommand.Parameters.AddWithValue("@AANUMB", psAANUMB ?? "");
            
            DataTable wST_DataTable = new System.Data.DataTable();
            SqlDataAdapter wSqlDataAdapter = new SqlDataAdapter(wSQLCommand);
            wSqlDataAdapter.Fill(wST_DataTable);
            // The parameters are cleared after Fill because the same command object is passed into
            // sGet_AGXXXX_FAV for every row, so those calls receive it without the three list
            // parameters.
            wSQLCommand.Parameters.Clear();
            string sADLFAV;
            string sADGEND;
            // One cls_Lawayeh_H is built per fetched row, in name order. A class with no rows
            // yields an empty list, and the report is still built and shown.
            for (int i = 0; i < wST_DataTable.Rows.Count; i++)
            {
                wLawayeh_H = new cls_Lawayeh_H();
                // 1,ADBNUM...
                sAFPMB = wST_DataTable.Rows[i]["ADBNUM"].ToString().Trim();
                // ADBNUM is run through cls_Static.iValue and back to a string, so the report
                // receives the integer form of the stored text rather than the raw value.
                wLawayeh_H.sADBNUM = cls_Static.iValue(sAFPMB).ToString();
                // 2,F01....
                sAFPMB = wST_DataTable.Rows[i]["F01"].ToString().Trim();
                wLawayeh_H.sStudName = sAFPMB;
                // The fitted font size for the name is computed for a fixed width in millimeters
                // with bold Arial 9 and kept beside the name for the report to use.
                wLawayeh_H.sStudName_FS = cls_Static.sGet_FitFontSize(sAFPMB, 47.486824, GraphicsUnit.Millimeter, "Arial", 9, FontStyle.Bold, this.CreateGraphics());
                // 3,ADLFAV...
                sADLFAV = wST_DataTable.Rows[i]["ADNUMB"].ToString().Trim();
                sADGEND = wST_DataTable.Rows[i]["ADGEND"].ToString().Trim();
                // Three lookups run on the same command: AGS1AV and AGS2AV fill the two term
                // fields, and AGS12A fills sADLFAV.
                wLawayeh_H.sS1AV_Over20 = cls_Static.sGet_AGXXXX_FAV(wSQLCommand, cls_Static.sBANUMB, sADLFAV, "AGS1AV");
                wLawayeh_H.sS2AV_Over20 = cls_Static.sGet_AGXXXX_FAV(wSQLCommand, cls_Static.sBANUMB, sADLFAV, "AGS2AV");

                wLawayeh_H.sADLFAV = cls_Static.sGet_AGXXXX_FAV(wSQLCommand, cls_Static.sBANUMB, sADLFAV, "AGS12A");

                // 4,ADLRES
                wLawayeh_H.sADLRES = cls_Static.sGet_S12Result(psAANUMB, sADLFAV, sADGEND, wLawayeh_H.sADLFAV);
                wLawayeh_H.sADLRES_FS = cls_Static.sGet_FitFontSize(wLawayeh_H.sADLRES, 17.41932, GraphicsUnit.Millimeter, "Arial", 9, FontStyle.Bold, this.CreateGraphics());

                // 5,ADCENU,ADCEDA,ADCEYR
                wLawayeh_H.sADCENU = wST_DataTable.Rows[i]["ADCENU"].ToString().Trim();
                wLawayeh_H.sADCEDA = wST_DataTable.Rows[i]["ADCEDA"].ToString().Trim();
                wLawayeh_H.sADCEYR = wST_DataTable.Rows[i]["ADCEYR"].ToString().Trim();

                // Add into the DataTable...
                wLawayeh.Add(wLawayeh_H);
            }
            // Adapter, command and connection are disposed only after the loop because the per-row
            // lookups reuse the open command.
            wSqlDataAdapter.Dispose();
            wSQLCommand.Dispose();
            wSQLConnection.Dispose();
            // Image_LB...
            rptparams[14] = new ReportParameter("psImg_LB", string.Format(@"file:///{0}\{1}\{2}", Directory.GetCurrentDirectory(), "images", "lb.bmp"));

            // Start preparing the Report...
            frmReport frmReportNEW = new frmReport("DataSet1", "", "BelvaVia.rptNamesResult_PH_PS.rdlc", wLawayeh, null, rptparams, false);
            frmReportNEW.Text = "لائحة باسماء ونتائج تلامذة الصف الثاني ثانوي";
            fWait.Dispose();
            this.Cursor = Cursors.Default;
            frmReportNEW.Show();
        }
        #endregion
        //========================
        #region Extract_NewStud...
        void Extract_NewStud()
        {
            // Excel...
            Excel.Application oXL;
            Excel._Workbook oWB;
            Excel._Worksheet oSheet;
            Excel.Range oRng;
            
            // A new Excel instance is made visible before anything is written, so the sheet fills
            // in on screen. The application is left open for the user and is not closed here.
            oXL = new Excel.Application();
            oXL.Visible = true;

            // Get a new workbook.
            oWB = (Excel._Workbook)(oXL.Workbooks.Add(Type.Missing));
            // Only the first sheet of the new workbook is used, and right-to-left display puts
            // column 1 on the right.
            oSheet = (Excel._Worksheet)oWB.Sheets[1];
            oSheet.DisplayRightToLeft = true;
            // A4...
            oSheet.PageSetup.PaperSize = Excel.XlPaperSize.xlPaperA4;
            // Header rows...
            oRng = oSheet.get_Range(oSheet.Cells[1, 1], oSheet.Cells[1, 5]);
            oRng.MergeCells = true;
            oRng.Font.Size = 16;
            oRng.Font.Bold = true;
            oRng.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
            oRng.set_Item(1, 1, "الجمهورية اللبنانية");

            oRng = oSheet.get_Range(oSheet.Cells[2, 1], oSheet.Cells[2, 5]);
            oRng.MergeCells = true;
            oRng.Font.Size = 16;
            oRng.Font.Bold = true;
            oRng.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
            oRng.set_Item(1, 1, "وزارة التربية والتعليم العالي");

            oRng = oSheet.get_Range(oSheet.Cells[3, 1], oSheet.Cells[3, 5]);
            oRng.MergeCells = true;
            oRng.Font.Size = 16;
            oRng.Font.Bold = true;
            oRng.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
            oRng.set_Item(1, 1, "المنطقة التربوية في " + cls_Static.sEducationalZone);

            // Row 5 splits into the school name over A:E and the school year over F:G. Rows 4 and
            // 6 stay blank as spacers.
            oRng = oSheet.get_Range(oSheet.Cells[5, 1], oSheet.Cells[5, 5]);
            oRng.MergeCells = true;
            string szLineText = "اسم المدرسة " + cls_Static.sSchool_Name;
            oRng.set_Item(1, 1, szLineText);
            oRng = oSheet.get_Range(oSheet.Cells[5, 6], oSheet.Cells[5, 7]);
            oRng.MergeCells = true;
            szLineText = "العام الدراسي " + cls_Static.sSchool_Year;
            oRng.set_Item(1, 1, szLineText);
            // Row 7 spans all seven table columns and wraps, because its sentence is longer than
            // the merged width.
            oRng = oSheet.get_Range(oSheet.Cells[7, 1], oSheet.Cells[7, 7]);
            oRng.MergeCells = true;
            oRng.WrapText = true;
            szLineText = "بيان بالافادات المدرسية العائدة للتلاميذ الجدد الذين تسجلوا في المدرسة للعام الدراسي ";
            szLineText += cls_Static.sSchool_Year + " والمحفوظوة لدينا لحين طلب ومراجعة المراجع المختصة";
            oRng.set_Item(1, 1, szLineText);
            // 8=Header line...
            // 1,ADNUMB
            oRng = oSheet.Cells[8, 1] as Excel.Range;
            oRng.ColumnWidth = 5;
            oRng.set_Item(1, 1, "الرقم المتسلسل");
            // 2,ADNAME+ADFATH+ADLAST
            oRng = oSheet.Cells[8, 2] as Excel.Range;
            oRng.ColumnWidth = 25;
            oRng.set_Item(1, 1, "اسم التلميذ");
            // 3,AANAMA
            oRng = oSheet.Cells[8, 3] as Excel.Range;
            oRng.set_Item(1, 1, "الصف");
            // 4,Static.sSchool_Year
            oRng = oSheet.Cells[8, 4] as Excel.Range;
            oRng.set_Item(1, 1, "العام الدراسي");
            // 5,ADBLNM
            oRng = oSheet.Cells[8, 5] as Excel.Range;
            oRng.ColumnWidth = 25;
            oRng.set_Item(1, 1, "اسم المدرسة السابقة");
            // 6,ADLRES
            oRng = oSheet.Cells[8, 6] as Excel.Range;
            oRng.set_Item(1, 1, "النتيجة");
            // 7,Notes
            oRng = oSheet.Cells[8, 7] as Excel.Range;
            oRng.set_Item(1, 1, "ملاحظات");
            // Line border...
            oRng = oSheet.get_Range(oSheet.Cells[8, 1], oSheet.Cells[8, 7]);
            oRng.WrapText = true;
            oRng.Font.Bold = true;
            oRng.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            oRng.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
            oRng.Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Excel.XlLineStyle.xlContinuous;
            oRng.Borders[Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Excel.XlLineStyle.xlContinuous;
            oRng.Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle = Excel.XlLineStyle.xlContinuous;
            oRng.Borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle = Excel.XlLineStyle.xlContinuous;
            oRng.Borders[Excel.XlBordersIndex.xlInsideVertical].LineStyle = Excel.XlLineStyle.xlContinuous;

            //Find the new students...
            SqlConnection wSQLConnection = new SqlConnection(cls_Static.sConStr);
            wSQLConnection.Open();
            SqlCommand wSQLCommand = wSQLConnection.CreateCommand();
            // The query takes students flagged ADNEWB='Y' who have not quit, ordered by class
            // priority, then ADABNB, then the name parts. The LEFT JOIN to CSAAPT supplies the
            // class name, which is empty when no class row matches.
            string zSQLCommand = "SELECT ADNAME,ADFATH,ADLAST,ADBLNM,ADLRES,AANAMA,ADBLNM FROM CSADPT LEFT JOIN CSAAPT ON " + 
                                 "ADBANB=AABANB AND ADAANB=AANUMB WHERE " +
                                 "ADBANB=@BANUMB AND " +
                                 "ADCACD=@CACODE AND " + 
                                 "ADNEWB='Y' AND " +
                                 "ADQUIT<>'Y' " +
                                 "ORDER BY AAPRIO,ADABNB,ADNAME,ADFATH,ADLAST";
            wSQLCommand.CommandText = zSQLCommand;
            wSQLCommand.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB ?? "");
            wSQLCommand.Parameters.AddWithValue("@CACODE", cls_Static.sCACODE ?? "");
            SqlDataReader wSQLDataReader = wSQLCommand.ExecuteReader();
            #region Fill the new students rows...
            string sADBLNM;
            string sStudName;
            // iRow1 starts at the header row and is advanced before each write, so the first
            // student lands on row 9. iRow2 fixes row 9 as the top of the range that gets the
            // final borders.
            int iRow1 = 8;
            int iRow2 = iRow1+1;;
            int iIndx = 0;
            // ADNAME is always written, while ADFATH and ADLAST are appended only when they are
            // non-empty after trimming.
            while (wSQLDataReader.Read())
            {
                // ADNAME,ADFATH,ADLAST...
                sStudName = wSQLDataReader.GetValue(wSQLDataReader.GetOrdinal("ADNAME")).ToString().Trim();
                szLineText = wSQLDataReader.GetValue(wSQLDataReader.GetOrdinal("ADFATH")).ToString().Trim();
                if (szLineText.Length > 0) { sStudName += " " + szLineText + " "; } 
                szLineText = wSQLDataReader.GetValue(wSQLDataReader.GetOrdinal("ADLAST")).ToString().Trim();
                if (szLineText.Length > 0) { sStudName += " " + szLineText + " "; } 
                // Insert rows...
                iRow1 += 1;
                iIndx += 1;
                // 1,ADNUMB
                oRng = oSheet.Cells[iRow1, 1] as Excel.Range;
                // Selecting each new cell moves Excel's active cell along as the rows are written.
                oRng.Select();
                oRng.set_Item(1, 1, iIndx.ToString());
                // 2,ADNAME+ADFATH+ADLAST
                oRng = oSheet.Cells[iRow1, 2] as Excel.Range;
                oRng.set_Item(1, 1, sStudName);
                // 3,AANAMA
                szLineText = wSQLDataReader.GetValue(wSQLDataReader.GetOrdinal("AANAMA")).ToString().Trim();
                oRng = oSheet.Cells[iRow1, 3] as Excel.Range;
                oRng.WrapText = true;
                oRng.set_Item(1, 1, szLineText);
                // 4,Static.sSchool_Year
                oRng = oSheet.Cells[iRow1, 4] as Excel.Range;
                oRng.set_Item(1, 1, cls_Static.sSchool_Year);
                // 5,ADBLNM
                sADBLNM = wSQLDataReader.GetValue(wSQLDataReader.GetOrdinal("ADBLNM")).ToString().Trim();
                oRng = oSheet.Cells[iRow1, 5] as Excel.Range;
                oRng.set_Item(1, 1, sADBLNM);
                // 6,ADLRES
                szLineText = wSQLDataReader.GetValue(wSQLDataReader.GetOrdinal("ADLRES")).ToString().Trim();
                // Column 6 takes ADLRES as text, and column 7, the notes column, is left empty on
                // each row.
                oRng = oSheet.Cells[iRow1, 6] as Excel.Range;
                oRng.set_Item(1, 1, szLineText);
            }
            // The reader is closed and the connection disposed before the final formatting, which
            // needs only iRow1 and iRow2.
            wSQLDataReader.Close();
            wSQLDataReader.Dispose();
            wSQLCommand.Dispose();
            wSQLConnection.Dispose();
            #endregion
            // Line border...
            oRng = oSheet.get_Range(oSheet.Cells[iRow2, 1], oSheet.Cells[iRow1, 7]);
            oRng.Font.Bold = true;
            oRng.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            oRng.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
            oRng.Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Excel.XlLineStyle.xlContinuous;
            oRng.Borders[Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Excel.XlLineStyle.xlContinuous;
            oRng.Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle = Excel.XlLineStyle.xlContinuous;
            oRng.Borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle = Excel.XlLineStyle.xlContinuous;
            oRng.Borders[Excel.XlBordersIndex.xlInsideVertical].LineStyle = Excel.XlLineStyle.xlContinuous;
            oRng.Borders[Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Excel.XlLineStyle.xlContinuous;

            // Selecting A1 at the end returns the view to the top of the sheet.
            oRng = oSheet.Cells[1, 1] as Excel.Range;
            oRng.Select();
        }
        #endregion
        //========================
        #region butLawayehTarshih_B_Click Function...
        private void butLawayehTarshih_B_Click(object sender, EventArgs e)
        {
            string sAANUMB, sAANAMA, sAA;

            // The combo items are DataRowView objects: ValueMember gives the class code and
            // DisplayMember gives the class name.
            DataRowView drv = (DataRowView)combAANUMBs_LawayehTarshih.SelectedItem;
            if (drv != null)
            {
                sAANUMB = drv[combAANUMBs_LawayehTarshih.ValueMember].ToString();
                sAANAMA = drv[combAANUMBs_LawayehTarshih.DisplayMember].ToString();
                // ذكر/انثى
                int iIndx = combAANUMBs_LawayehTarshih.SelectedIndex;
                if (iIndx < 0) { sAA = ""; }
                else { sAA = DT_AANUMBs_LawayehTarshih.Rows[iIndx]["F02"].ToString(); }
            }
            else { sAANUMB = ""; sAANAMA = ""; sAA = ""; }
            // When nothing is selected or the class code is empty, nothing is generated.
            if (sAANUMB.Length == 0) { return; }

            Extrat_A4(sAANUMB, sAANAMA, sAA);
        }
        #endregion
        #region "Extrat_A4" Function...
        /// <summary>
        /// Writes the A4 landscape roster of one class to a new Excel sheet; psAA is passed
        /// unchanged to every Extract_Header call.
        /// </summary>
        void Extrat_A4(string psAANUMB, string psAANAMA, string psAA)
        {
            SqlConnection wSQLConnection;
            SqlCommand wSQLCommand;
            DataTable wST_DataTable;
            string zSQLCommand;
            wSQLConnection = new SqlConnection(cls_Static.sConStr);
            wSQLConnection.Open();
            wSQLCommand = wSQLConnection.CreateCommand();
            wST_DataTable = new System.Data.DataTable();
            // Like the names-and-results report, this query leaves out rows where ADQUIT is
            // 'Y'. The roster therefore lists only the students still in the class.
            zSQLCommand = "SELECT ADNUMB,ADBNUM,RTRIM(ADNAME)+' '+RTRIM(ADFATH)+' '+" +
                          "RTRIM(ADLAST) AS F01,ADGEND,ADBPLA,ADBDAT,ADIDNB,ADMONM,ADCELU " +
                          "FROM CSADPT WHERE " +
                          "ADBANB=@BANUMB AND " +
                          "ADCACD=@CACODE AND " +
                          "ADAANB=@AANUMB AND " +
                          "ADQUIT<>'Y' " +
                          "ORDER BY RTRIM(ADNAME)+' '+RTRIM(ADFATH)+' '+RTRIM(ADLAST)";
            wSQLCommand.CommandText = zSQLCommand;
            wSQLCommand.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB ?? "");
            wSQLCommand.Parameters.AddWithValue("@CACODE", cls_Static.sCACODE ?? "");
            wSQLCommand.Parameters.AddWithValue("@AANUMB", psAANUMB ?? "");
            SqlDataAdapter wSqlDataAdapter = new SqlDataAdapter(wSQLCommand);
            wST_DataTable.Rows.Clear();
            wSqlDataAdapter.Fill(wST_DataTable);

            // An empty result stops here, before Excel is started, and shows a message instead.
            if (wST_DataTable.Rows.Count == 0)
            {
                wSqlDataAdapter.Dispose();
                wSQLCommand.Dispose();
                wSQLConnection.Dispose();
                MessageBox.Show("الصف ليس موجود");
                return;
            }
            Excel.Application relApp;
            Excel._Workbook relWorkbook;
            Excel.Worksheet relWorksheet;
            Excel.Range relRange;
            relApp = new Excel.Application();
            relApp.Visible = true;
            // Get a new workbook.
            relWorkbook = (Excel._Workbook)(relApp.Workbooks.Add(Type.Missing));
            // Sheets.Add with all-missing arguments inserts the new sheet before the active one
            // and makes it active, so the gridline setting on the active window applies to this
            // sheet.
            relWorksheet = (Excel.Worksheet)relWorkbook.Sheets.Add(Type.Missing, Type.Missing, Type.Missing, Type.Missing);
            // No lines...
            relApp.ActiveWindow.DisplayGridlines = false;

            // The sheet takes the class name, so that name must meet Excel's sheet-name rules, at
            // most 31 characters and none of characters such as / or ?, or this assignment throws.
            relWorksheet.Name = psAANAMA;
            relWorksheet.Select(Type.Missing);
            // RTL -> True...
            relWorksheet.DisplayRightToLeft = true;
            relWorksheet.PageSetup.Orientation = Excel.XlPageOrientation.xlLandscape;
            // A4...
            relWorksheet.PageSetup.PaperSize = Excel.XlPaperSize.xlPaperA4;

            // A1...
            relRange = relWorksheet.Cells[1, 1] as Excel.Range;
            relRange.ColumnWidth = 3;
            // B1...
            relRange = relWorksheet.Cells[1, 2] as Excel.Range;
            relRange.ColumnWidth = 3.14;
            // C...
            relRange = relWorksheet.Cells[1, 3] as Excel.Range;
            relRange.ColumnWidth = 7.29;
            // D...
            relRange = relWorksheet.Cells[1, 4] as Excel.Range;
            relRange.ColumnWidth = 16.43;
            // E...
            relRange = relWorksheet.Cells[1, 5] as Excel.Range;
            relRange.ColumnWidth = 5.29;
            // F...
            relRange = relWorksheet.Cells[1, 6] as Excel.Range;
            relRange.ColumnWidth = 5.29;
            // G...
            relRange = relWorksheet.Cells[1, 7] as Excel.Range;
            relRange.ColumnWidth = 5;
            // H...
            relRange = relWorksheet.Cells[1, 8] as Excel.Range;
            relRange.ColumnWidth = 2.86;
            // I...
            relRange = relWorksheet.Cells[1, 9] as Excel.Range;
            relRange.ColumnWidth = 26.43;
            // J...
            relRange = relWorksheet.Cells[1, 10] as Excel.Range;
            relRange.ColumnWidth = 5.86;
            // K...
            relRange = relWorksheet.Cells[1, 11] as Excel.Range;
            relRange.ColumnWidth = 8.57;
            // L...
            relRange = relWorksheet.Cells[1, 12] as Excel.Range;
            relRange.ColumnWidth = 8;
            // M...
            relRange = relWorksheet.Cells[1, 13] as Excel.Range;
            relRange.ColumnWidth = 2.71;
            // N...
            relRange = relWorksheet.Cells[1, 14] as Excel.Range;
            relRange.ColumnWidth = 11.29;
            // O...
            relRange = relWorksheet.Cells[1, 15] as Excel.Range;
            relRange.ColumnWidth = 1.86;
            // P...
            relRange = relWorksheet.Cells[1, 16] as Excel.Range;
            relRange.ColumnWidth = 7.57;
            
            // iRow is the last row used, iRowFooter is the row where the current page's header
            // ended, and jLevel counts the students written on the current page.
            int iRow = 0;
            int iRowFooter = iRow;
            int jLevel = iRow;
            for (int i = 0; i < wST_DataTable.Rows.Count; i++)
            {
                // 1ST+HEADER...
                if (i == 0) 
                {
                    iRow += 1;
                    Extract_Header(relWorksheet, ref iRow, psAA, cls_Static.sMantaka_Numb, cls_Static.sSchool_BDCADA, cls_Static.sSchool_MarkazTarbawiNumb);
                    iRowFooter = iRow;
                    jLevel = 0;
                }
                // 16+HEADER...
                else if ((i % 16) == 0) 
                {
                    // The footer receives the page's header end row and its count, which is 16 at
                    // every break. Extract_Footer advances iRow by ref, so the page break goes on
                    // the row after the footer.
                    Extract_Footer(relWorksheet, iRowFooter, ref iRow, jLevel);
                    //PageBreak
                    Excel.Range rRng = relWorksheet.Cells[iRow + 1, 1] as Excel.Range;
                    relWorksheet.HPageBreaks.Add(rRng);
                    //-------------
                    iRow += 1;
                    Extract_Header(relWorksheet, ref iRow, psAA, cls_Static.sMantaka_Numb, cls_Static.sSchool_BDCADA, cls_Static.sSchool_MarkazTarbawiNumb);
                    iRowFooter = iRow;
                    jLevel = 0;
                }
                // No...
                else { iRow += 1; }
                // 1=ADNUMB...
                string sX = (jLevel + 1).ToString();
                relRange = relWorksheet.Cells[iRow, 8] as Excel.Range;
                relRange.set_Item(1, 1, sX);
                // 2=F01...
                sX = wST_DataTable.Rows[i]["F01"].ToString();
                relRange = relWorksheet.Cells[iRow, 9] as Excel.Range;
                relRange.set_Item(1, 1, sX);
                // 3=ADBPLA...
                sX = wST_DataTable.Rows[i]["ADBPLA"].ToString();
                relRange = relWorksheet.Cells[iRow, 10] as Excel.Range;
                relRange.set_Item(1, 1, sX);
                // 4=ADBDAT...
                sX = wST_DataTable.Rows[i]["ADBDAT"].ToString().Trim();
                relRange = relWorksheet.Cells[iRow, 11] as Excel.Range;
                // ADBDAT is written only when it is a valid yyyyMMdd date of 8 characters, and the
                // cell stays empty otherwise.
                DateTime dtX;
                if (sX.Length == 8 && DateTime.TryParseExact(sX, "yyyyMMdd", null, System.Globalization.DateTimeStyles.None, out dtX))
                {
                    // For example, 20050317 becomes a real date cell for 17 March 2005, shown as
                    // 2005-03-17, while 2005031 or 20051340 leaves the cell blank.
                    relRange.NumberFormat = "yyyy-MM-dd";
                    relRange.set_Item(1, 1, dtX);
                }
                // 5=ADIDNB...
                sX = wST_DataTable.Rows[i]["ADIDNB"].ToString();
                relRange = relWorksheet.Cells[iRow, 12] as Excel.Range;
                relRange.set_Item(1, 1, sX);
                // 6=ADGEND...
                sX = wST_DataTable.Rows[i]["ADGEND"].ToString().Trim();
                relRange = relWorksheet.Cells[iRow, 13] as Excel.Range;
                // Gender is coded as a number: F gives 2, and any other value, including empty,
                // gives 1.
                if (sX == "F") { relRange.set_Item(1, 1, "2"); }
                else { relRange.set_Item(1, 1, "1"); }
                // 7=ADMONM...
                sX = wST_DataTable.Rows[i]["ADMONM"].ToString();
                relRange = relWorksheet.Cells[iRow, 14] as Excel.Range;
                relRange.set_Item(1, 1, sX);
                // 8=Fixed "1"...
                relRange = relWorksheet.Cells[iRow, 15] as Excel.Range;
                relRange.set_Item(1, 1, "1");
                // 9=ADCELU...
                sX = wST_DataTable.Rows[i]["ADCELU"].ToString();
                relRange = relWorksheet.Cells[iRow, 16] as Excel.Range;
                relRange.set_Item(1, 1, sX);

                // Next jLevel...
                jLevel += 1;
            }
            // Once the rows are written, the database objects are released. The last page, full or
            // partial, then gets its footer with that page's count, which is 3 for 35 students.
            wSqlDataAdapter.Dispose();
            wSQLCommand.Dispose();
            wSQLConnection.Dispose();

            // LAST+FOOTER...
            Extract_Footer(relWorksheet, iRowFooter, ref iRow, jLevel);
        }
        #endregion
    }
}
