/*
 * Builds two Excel reports for the selected school year straight from SQL Server data. One report
 * is a printable right-to-left list of a class section's active students, with their term marks,
 * final result and rank. The other is a clustered column chart showing, for every class section, a
 * percentage derived from cls_Static.sOver_20. Each method starts its own visible Excel instance
 * and adds a workbook. It opens its own SqlConnection, reads a DataTable, and writes cell by cell
 * through Excel.Range objects. Shared values such as sBANUMB, sCACODE, sConStr and the school
 * details come from cls_Static. The workbooks are left open and unsaved for the user.
 */
using System;
using System.Windows.Forms;

using Microsoft.Office.Interop.Excel;
using System.Data.SqlClient;
using Excel = Microsoft.Office.Interop.Excel;

namespace BelvaVia
{
    public partial class frmPrintStatisticMarks : Form
    {

        /// <summary>
        /// Fills one worksheet with a six-row heading block, then one row per active student of
        /// class psAANUMB and section psABNUMB. The two name arguments only feed the title text in
        /// row 4. Students are written from row 7 downward in ADCNUM order, and the sheet is then
        /// framed with borders.
        /// </summary>
        private void Extract_ListWithResult(string psAANUMB, string psAANAMA, string psABNUMB, string psABNAME)
        //------------------------------------------------------------------------------------
        {
            // Excel is made visible before any cell is written, so the user watches the sheet
            // fill. The Select calls further down act on this visible window.
            Excel.ApplicationClass xlExcel = new Excel.ApplicationClass();
            xlExcel.Visible = true;
            Excel.Workbook xlWorkBook = xlExcel.Workbooks.Add(Type.Missing);
            Excel.Worksheet xlWorkSheet = ((Excel.Worksheet)xlWorkBook.Sheets[1]);
            // With right-to-left display, column 1 is the rightmost column on screen and on paper.
            xlWorkSheet.DisplayRightToLeft = true;

            xlWorkSheet.PageSetup.LeftMargin = xlWorkBook.Application.CentimetersToPoints(0.5);
            xlWorkSheet.PageSetup.RightMargin = xlWorkBook.Application.CentimetersToPoints(0.5);
            // Rows 1 to 6 are the school heading and the column captions, so they are repeated at
            // the top of every printed page.
            xlWorkSheet.PageSetup.PrintTitleRows = "$1:$6";

            string sWork = "";
            string sAAPMEN;
            string sAAPMIN;
            string sAAPMXX;
            sAAPMEN = sWork;
            sAAPMIN = sWork;
            sAAPMXX = sWork;
            // Get_AAPMXX fills the three strings by reference for this class. Only sAAPMIN is
            // printed, in the row-3 heading, and the strings start empty in case nothing is
            // written to them.
            cls_Static.Get_AAPMXX(psAANUMB, ref sAAPMEN, ref sAAPMIN, ref sAAPMXX);
            int nAAPMXX = cls_Static.iValue(sAAPMXX);
            if (nAAPMXX == 0) nAAPMXX = 20;
            //--------------------------------------------------------------------------------
            Excel.Range rg = xlWorkSheet.get_Range(xlWorkSheet.Cells[1, 1], xlWorkSheet.Cells[1, 2]); ;
            rg.MergeCells = true;
            rg.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
            // On a merged range, set_Item(1, 1) writes the top-left cell, which holds the text for
            // the whole merged area.
            rg.set_Item(1, 1, "الجمهورية اللبنانية");

            rg = xlWorkSheet.get_Range(xlWorkSheet.Cells[2, 1], xlWorkSheet.Cells[2, 2]);
            rg.MergeCells = true;
            rg.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
            rg.set_Item(1, 1, "وزارة التربية والتعليم العالي");

            rg = xlWorkSheet.get_Range(xlWorkSheet.Cells[2, 3], xlWorkSheet.Cells[2, 5]);
            rg.MergeCells = true;
            rg.set_Item(1, 1, cls_Static.sSchool_Name);

            rg = xlWorkSheet.get_Range(xlWorkSheet.Cells[2, 6], xlWorkSheet.Cells[2, 7]);
            rg.MergeCells = true;
            rg.HorizontalAlignment = Excel.XlHAlign.xlHAlignLeft;
            rg.set_Item(1, 1, "قضاء " + cls_Static.sSchool_BDCADA);

            rg = xlWorkSheet.get_Range(xlWorkSheet.Cells[3, 3], xlWorkSheet.Cells[3, 5]);
            rg.MergeCells = true;
            string s = sAAPMIN;
            rg.set_Item(1, 1, "معدل النجاح المعتمد في المدرسة " + s);

            rg = xlWorkSheet.get_Range(xlWorkSheet.Cells[3, 6], xlWorkSheet.Cells[3, 7]);
            rg.MergeCells = true;
            rg.HorizontalAlignment = Excel.XlHAlign.xlHAlignLeft;
            rg.set_Item(1, 1, "هاتف " + cls_Static.sSchool_BDTELB);

            rg = xlWorkSheet.get_Range(xlWorkSheet.Cells[4, 1], xlWorkSheet.Cells[4, 4]);
            rg.MergeCells = true;
            s = "لائحة باسماء ونتائج تلامذة الصف " + psAANAMA + " الشعبة " + psABNAME;
            rg.set_Item(1, 1, s);

            rg = xlWorkSheet.get_Range(xlWorkSheet.Cells[4, 6], xlWorkSheet.Cells[4, 7]);
            rg.MergeCells = true;
            rg.HorizontalAlignment = Excel.XlHAlign.xlHAlignLeft;
            s = "العام الدراسي " + cls_Static.sSchool_Year;
            rg.set_Item(1, 1, s);

            // This formatting is applied after all heading texts are set and covers rows 1 to 4,
            // columns 1 to 7 at once.
            rg = xlWorkSheet.get_Range(xlWorkSheet.Cells[1, 1], xlWorkSheet.Cells[4, 7]);
            rg.RowHeight = 22;
            rg.Font.Size = 12;
            rg.Font.Bold = true;

            //--------------------------------------------------------------------------------
            int iLine = 6;
            // Row 6 holds the thirteen column captions. iLine is then advanced once per student,
            // so the first student lands on row 7.
            rg = (Excel.Range)xlWorkSheet.Cells[iLine, 1];
            rg.ColumnWidth = 7;
            rg.RowHeight = 60;
            rg.set_Item(1, 1, "الرقم المتسلسل");

            rg = (Excel.Range)xlWorkSheet.Cells[iLine, 2];
            rg.ColumnWidth = 20;
            rg.set_Item(1, 1, "اسم التلميذ");

            rg = (Excel.Range)xlWorkSheet.Cells[iLine, 3];
            rg.ColumnWidth = 10;
            rg.ColumnWidth = 8.71;
            rg.set_Item(1, 1, "السعي الأول");

            rg = (Excel.Range)xlWorkSheet.Cells[iLine, 4];
            rg.ColumnWidth = 10;
            rg.ColumnWidth = 8.71;
            rg.set_Item(1, 1, "السعي الثاني");

            rg = (Excel.Range)xlWorkSheet.Cells[iLine, 5];
            rg.ColumnWidth = 10;
            rg.ColumnWidth = 8.71;
            rg.set_Item(1, 1, "الامتحان الأول");

            rg = (Excel.Range)xlWorkSheet.Cells[iLine, 6];
            rg.ColumnWidth = 10;
            rg.ColumnWidth = 8.71;
            rg.set_Item(1, 1, "الفصل الأول");

            rg = (Excel.Range)xlWorkSheet.Cells[iLine, 7];
            rg.ColumnWidth = 10;
            rg.ColumnWidth = 8.71;
            rg.set_Item(1, 1, "السعي الثالث");

            rg = (Excel.Range)xlWorkSheet.Cells[iLine, 8];
            rg.ColumnWidth = 10;
            rg.ColumnWidth = 8.71;
            rg.set_Item(1, 1, "السعي الرابع");

            rg = (Excel.Range)xlWorkSheet.Cells[iLine, 9];
            rg.ColumnWidth = 10;
            rg.ColumnWidth = 8.71;
            rg.set_Item(1, 1, "الامتحان الثاني");

            rg = (Excel.Range)xlWorkSheet.Cells[iLine, 10];
            rg.ColumnWidth = 10;
            rg.ColumnWidth = 8.71;
            rg.set_Item(1, 1, "الفصل الثاني");

            rg = (Excel.Range)xlWorkSheet.Cells[iLine, 11];
            rg.ColumnWidth = 10;
            rg.ColumnWidth = 8.71;
            rg.set_Item(1, 1, "المعدل النهائي");

            rg = (Excel.Range)xlWorkSheet.Cells[iLine, 12];
            rg.ColumnWidth = 10;
            rg.ColumnWidth = 8.71;
            rg.set_Item(1, 1, "النتيجة النهائية");

            rg = (Excel.Range)xlWorkSheet.Cells[iLine, 13];
            rg.ColumnWidth = 15;
            rg.ColumnWidth = 8.71;
            rg.set_Item(1, 1, "الترتيب");

            // The caption row gets an outer frame and inner vertical lines but no inner horizontal
            // lines, because it is a single row.
            rg = xlWorkSheet.get_Range(xlWorkSheet.Cells[iLine, 1], xlWorkSheet.Cells[iLine, 13]);
            rg.WrapText = true;
            rg.Font.Bold = true;
            rg.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            rg.VerticalAlignment = XlVAlign.xlVAlignCenter;
            rg.Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Excel.XlLineStyle.xlContinuous;
            rg.Borders[Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Excel.XlLineStyle.xlContinuous;
            rg.Borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle = Excel.XlLineStyle.xlContinuous;
            rg.Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle = Excel.XlLineStyle.xlContinuous;
            rg.Borders[Excel.XlBordersIndex.xlInsideVertical].LineStyle = Excel.XlLineStyle.xlContinuous;

            //--------------------------------------------------------------------------------
            cls_Students_Rank oStudents_Rank = null;
            // The rank helper is built once, before the loop, for the AGS12A field, which is the
            // same field shown in column 11. Each student's rank is then read from it by student
            // number and gender.
            cls_Students_Rank oWork = cls_Static.cGet_Students_Rank(psAANUMB, psABNUMB, "AGS12A");
            oStudents_Rank = oWork;

            SqlConnection oConnection = null;
            SqlCommand oCommand = null;
            oConnection = new SqlConnection(cls_Static.sConStr);
            oConnection.Open();
            //
            oCommand = oConnection.CreateCommand();
            // Students flagged ADQUIT = 'Y' are left out. The ORDER BY ADCNUM puts sheet rows in
            // the same order as the serial numbers written in column 1.
            string sSQLCAND = "SELECT ADNUMB,ADCNUM,ADNAME,ADFATH,ADLAST,ADGEND FROM CSADPT" +
                                               " WHERE ADBANB=@BANUMB AND ADCACD=@CACODE" +
                                               " AND ADAANB=@AANUMB AND ADABNB=@ABNUMB AND ADQUIT<>'Y' ORDER BY ADCNUM";
            oCommand.CommandText = sSQLCAND;
            // The ?? "" turns a null into an empty string, because ADO.NET does not send a
            // parameter whose value is null and the query would then fail.
            oCommand.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB ?? "");
            oCommand.Parameters.AddWithValue("@CACODE", cls_Static.sCACODE ?? "");
            oCommand.Parameters.AddWithValue("@AANUMB", psAANUMB ?? "");
            oCommand.Parameters.AddWithValue("@ABNUMB", psABNUMB ?? "");
            SqlDataAdapter daCand = new SqlDataAdapter(oCommand);
            System.Data.DataTable dtStudents = new System.Data.DataTable();
            daCand.Fill(dtStudents);
            // The parameters are cleared after the fill. The same command, still bound to the open
            // connection, is then handed to sGet_AGXXXX_FAV for each mark lookup.
            oCommand.Parameters.Clear();
            string sADNUMB, sADNAME, sADSEXE;
            //
            int nRowRank = iLine + 1;
            for (int i = 0; i < dtStudents.Rows.Count; i++)
            //-----------------------------------------
            {
                iLine++;
                //
                sADNUMB = dtStudents.Rows[i]["ADNUMB"].ToString().Trim();
                //
                s = dtStudents.Rows[i]["ADCNUM"].ToString().Trim();
                rg = (Excel.Range)xlWorkSheet.Cells[iLine, 1];
                // Selecting each serial-number cell as it is written moves the visible selection
                // down the sheet as rows are added.
                rg.Select();
                rg.set_Item(1, 1, s);
                //---------------------------------------------
                sADNAME = dtStudents.Rows[i]["ADNAME"].ToString().Trim();
                // The full name joins ADNAME, ADFATH and ADLAST with single spaces, skipping empty
                // parts. For example, "A", "" and "C" give "A C", with no double space.
                s = dtStudents.Rows[i]["ADFATH"].ToString().Trim();
                if (s.Length > 0) sADNAME = sADNAME + " " + s;
                s = dtStudents.Rows[i]["ADLAST"].ToString().Trim();
                if (s.Length > 0) sADNAME = sADNAME + " " + s;
                rg = (Excel.Range)xlWorkSheet.Cells[iLine, 2];
                rg.set_Item(1, 1, sADNAME);
                sADSEXE = dtStudents.Rows[i]["ADGEND"].ToString().Trim();
                //
                s = cls_Static.sGet_AGXXXX_FAV(oCommand, cls_Static.sBANUMB, sADNUMB, "AGD1AV");
                if (s.Length > 0)
                {
                    rg = (Excel.Range)xlWorkSheet.Cells[iLine, 3];
                    rg.NumberFormat = "General";
                    rg.set_Item(1, 1, s);
                }
                //
                s = cls_Static.sGet_AGXXXX_FAV(oCommand, cls_Static.sBANUMB, sADNUMB, "AGD2AV");
                if (s.Length > 0)
                {
                    rg = (Excel.Range)xlWorkSheet.Cells[iLine, 4];
                    rg.NumberFormat = "General";
                    rg.set_Item(1, 1, s);
                }
                //
                s = cls_Static.sGet_AGXXXX_FAV(oCommand, cls_Static.sBANUMB, sADNUMB, "AGS1E1");
                if (s.Length > 0)
                {
                    rg = (Excel.Range)xlWorkSheet.Cells[iLine, 5];
                    rg.NumberFormat = "General";
                    rg.set_Item(1, 1, s);
                }
                //
                s = cls_Static.sGet_AGXXXX_FAV(oCommand, cls_Static.sBANUMB, sADNUMB, "AGS1AV");
                if (s.Length > 0)
                {
                    rg = (Excel.Range)xlWorkSheet.Cells[iLine, 6];
                    rg.NumberFormat = "General";
                    rg.set_Item(1, 1, s);
                }
                //
                s = cls_Static.sGet_AGXXXX_FAV(oCommand, cls_Static.sBANUMB, sADNUMB, "AGD3AV");
                if (s.Length > 0)
                {
                    rg = (Excel.Range)xlWorkSheet.Cells[iLine, 7];
                    rg.NumberFormat = "General";
                    rg.set_Item(1, 1, s);
                }
                //
                s = cls_Static.sGet_AGXXXX_FAV(oCommand, cls_Static.sBANUMB, sADNUMB, "AGD4AV");
                if (s.Length > 0)
                {
                    rg = (Excel.Range)xlWorkSheet.Cells[iLine, 8];
                    rg.NumberFormat = "General";
                    rg.set_Item(1, 1, s);
                }
                //
                s = cls_Static.sGet_AGXXXX_FAV(oCommand, cls_Static.sBANUMB, sADNUMB, "AGS2E2");
                if (s.Length > 0)
                {
                    rg = (Excel.Range)xlWorkSheet.Cells[iLine, 9];
                    rg.NumberFormat = "General";
                    rg.set_Item(1, 1, s);
                }
                //
                s = cls_Static.sGet_AGXXXX_FAV(oCommand, cls_Static.sBANUMB, sADNUMB, "AGS2AV");
                if (s.Length > 0)
                {
                    rg = (Excel.Range)xlWorkSheet.Cells[iLine, 10];
                    rg.NumberFormat = "General";
                    rg.set_Item(1, 1, s);
                }
                //
                s = cls_Static.sGet_AGXXXX_FAV(oCommand, cls_Static.sBANUMB, sADNUMB, "AGS12A");
                if (s.Length > 0)
                {
                    rg = (Excel.Range)xlWorkSheet.Cells[iLine, 11];
                    rg.NumberFormat = "General";
                    rg.set_Item(1, 1, s);
                }
                //
                s = cls_Static.sGet_S12Result(psAANUMB, sADNUMB, sADSEXE);
                rg = (Excel.Range)xlWorkSheet.Cells[iLine, 12];
                rg.set_Item(1, 1, s);
                //------------------
                s = oStudents_Rank.sGet_Student_Rank(sADNUMB, sADSEXE);
                rg = (Excel.Range)xlWorkSheet.Cells[iLine, 13];
                rg.set_Item(1, 1, s);
            } // for i
            //-------------------------------------------------------
            daCand.Dispose();
            oCommand.Dispose();
            oConnection.Dispose();

            //--------------------------------------------------------------------------------
            rg = xlWorkSheet.get_Range(xlWorkSheet.Cells[nRowRank, 1], xlWorkSheet.Cells[iLine, 1]);
            rg.HorizontalAlignment = XlHAlign.xlHAlignCenter;

            rg = xlWorkSheet.get_Range(xlWorkSheet.Cells[nRowRank, 3], xlWorkSheet.Cells[iLine, 13]);
            rg.HorizontalAlignment = XlHAlign.xlHAlignCenter;

            // The student block gets a full grid: outer edges plus inner horizontal and vertical
            // lines across columns 1 to 13.
            rg = xlWorkSheet.get_Range(xlWorkSheet.Cells[nRowRank, 1], xlWorkSheet.Cells[iLine, 13]);
            rg.Borders[Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Excel.XlLineStyle.xlContinuous;
            rg.Borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle = Excel.XlLineStyle.xlContinuous;
            rg.Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle = Excel.XlLineStyle.xlContinuous;
            rg.Borders[Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Excel.XlLineStyle.xlContinuous;
            rg.Borders[Excel.XlBordersIndex.xlInsideVertical].LineStyle = Excel.XlLineStyle.xlContinuous;
            rg.Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Excel.XlLineStyle.xlContinuous;

            // Selecting A1 at the end leaves the visible window at the top of the sheet instead of
            // on the last student row.
            rg = (Excel.Range)xlWorkSheet.Cells[1, 1];
            rg.Select();

        }

        /// <summary>
        /// Switches the tab control to page tbc04.
        /// </summary>
        private void buttonExS1_Click(object sender, EventArgs e)
        //----------------------------------------------------------------------------
        {
            tbc.SelectedTab = tbc04;
        }

        private void butChart06_Click(object sender, EventArgs e)
        //-------------------------------------------------------
        {
            Extract_Chart01();
        }

        /// <summary>
        /// Writes a title in A1, one label per class section in row 2 and one percentage per
        /// section in row 3. It then builds a clustered column chart from rows 2 and 3 on an A4
        /// landscape page with margins of about a millimetre.
        /// </summary>
        private void Extract_Chart01()
        //-----------------------------
        {
            Excel.ApplicationClass xlExcel = new Excel.ApplicationClass();
            xlExcel.Visible = true;
            Excel.Workbook xlWorkBook = xlExcel.Workbooks.Add(Type.Missing);
            Excel.Worksheet xlWorkSheet = ((Excel.Worksheet)xlWorkBook.Sheets[1]);
            xlWorkSheet.DisplayRightToLeft = true;

            xlWorkSheet.PageSetup.TopMargin = xlWorkBook.Application.CentimetersToPoints(0.1);
            xlWorkSheet.PageSetup.BottomMargin = xlWorkBook.Application.CentimetersToPoints(0.11);
            xlWorkSheet.PageSetup.LeftMargin = xlWorkBook.Application.CentimetersToPoints(0.1);
            xlWorkSheet.PageSetup.RightMargin = xlWorkBook.Application.CentimetersToPoints(0.1);
            xlWorkSheet.PageSetup.PaperSize = Excel.XlPaperSize.xlPaperA4;
            xlWorkSheet.PageSetup.Orientation = Excel.XlPageOrientation.xlLandscape;

            //--------------------------------------------------------------------------------
            Excel.Range rg = (Excel.Range)xlWorkSheet.Cells[1, 1];
            // Index 0 of combChart_06 selects field AGS1AV. Any other index, including -1 when
            // nothing is selected, selects AGS12A.
            string sCommand = combChart_06.SelectedIndex.ToString();
            string sFIELD = "AGS12A";
            if (sCommand == "0") sFIELD = "AGS1AV";
            string s = combChart_06.Text;
            // With no selection the combo text is replaced by a fixed label, so the title still
            // names the AGS12A measure that sFIELD falls back to.
            if (combChart_06.SelectedIndex == -1) s = "المعدل النهائي";
            rg.set_Item(1, 1, "الرسم البياني  -  " + s + "  " + cls_Static.sSchool_Year);

            //-------------------------------------------------------
            SqlConnection oConnection = null;
            SqlCommand oCommand = null;
            oConnection = new SqlConnection(cls_Static.sConStr);
            oConnection.Open();
            //
            oCommand = oConnection.CreateCommand();
            // One row per class and section of the current branch and code, excluding AANUMB KG1,
            // KG2 and KG3. Rows are ordered by AAPRIO and then by section, and this order becomes
            // the left-to-right order of the bars.
            string sSQLCAND = "SELECT ACAANB,ACABNB,AALAWN,ABNAME FROM CSACPT" +
                                               " LEFT JOIN CSAAPT ON ACBANB=AABANB AND ACAANB=AANUMB" +
                                               " LEFT JOIN CSABPT ON ACBANB=ABBANB AND ACABNB=ABNUMB" +
                                               " WHERE AABANB=@BANUMB AND ACCACD=@CACODE AND AANUMB NOT IN ('KG1','KG2','KG3')" +
                                               " ORDER BY AAPRIO,ACABNB";
            oCommand.CommandText = sSQLCAND;
            oCommand.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB ?? "");
            oCommand.Parameters.AddWithValue("@CACODE", cls_Static.sCACODE ?? "");
            SqlDataAdapter daCand = new SqlDataAdapter(oCommand);
            System.Data.DataTable dtClass = new System.Data.DataTable();
            daCand.Fill(dtClass);
            string sAAMATA, sABNAME;
            string sAANUMB, sABNUMB, sAoS;
            decimal decWork;
            // Row i of the query fills column i + 1. For example, the third section returned goes
            // into column 3, with its label in row 2 and its value in row 3.
            for (int i = 0; i < dtClass.Rows.Count; i++)
            //------------------------------------------
            {
                sAANUMB = dtClass.Rows[i]["ACAANB"].ToString().ToString().Trim();
                sABNUMB = dtClass.Rows[i]["ACABNB"].ToString().ToString().Trim();
                sAAMATA = dtClass.Rows[i]["AALAWN"].ToString().ToString().Trim();
                sABNAME = dtClass.Rows[i]["ABNAME"].ToString().ToString().Trim();
                rg = (Excel.Range)xlWorkSheet.Cells[2, i + 1];
                rg.set_Item(1, 1, sAAMATA + " \"" + sABNAME + "\"");
                //
                sAoS = cls_Static.sOver_20(sAANUMB, sABNUMB, sFIELD);
                // The sOver_20 text is turned into a decimal and divided by 20, then shown with
                // format 0.00%. For example, "15" becomes 0.75 and is displayed as 75.00%.
                decWork = cls_Static.decValue(sAoS) / 20;
                rg = (Excel.Range)xlWorkSheet.Cells[3, i + 1];
                rg.NumberFormat = "0.00%";
                rg.set_Item(1, 1, decWork);
                //
            }
            //-------------------------------------------------------
            daCand.Dispose();
            oCommand.Dispose();
            oConnection.Dispose();

            //--------------------------------------------------------------------------------
            Excel.Shape shapeChart = (Excel.Shape)(xlWorkSheet.Shapes.AddChart(System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value));
            shapeChart.Chart.ChartType = Excel.XlChartType.xlColumnClustered;

            // The source range spans rows 2 and 3 over one column per section returned. Row 2
            // supplies the category labels and row 3 the values.
            rg = xlWorkSheet.get_Range(xlWorkSheet.Cells[2, 1], xlWorkSheet.Cells[3, dtClass.Rows.Count]);
            shapeChart.Chart.SetSourceData(rg, System.Type.Missing);

            shapeChart.Chart.HasTitle = true;
            rg = (Excel.Range)xlWorkSheet.Cells[1, 1];
            // The chart title is copied from A1 via Value2, so it always matches the title text
            // written at the start.
            shapeChart.Chart.ChartTitle.Text = rg.Value2.ToString();
            shapeChart.Chart.ChartStyle = 46;
            shapeChart.Chart.ClearToMatchStyle();
            // The chart has a single series, so the legend is removed.
            shapeChart.Chart.Legend.Delete();

            // The chart is anchored at the sheet's top-left corner and sized at 520 by 320 points,
            // over the cells that hold its data.
            shapeChart.Left = 00;
            shapeChart.Top = 00;
            shapeChart.Width = 520.0F;
            shapeChart.Height = 320.0F;

        }

        private void butExStatistic_AANUMB_06_Click(object sender, EventArgs e)
        //----------------------------------------------------------------------
        {
            // SelectedValue is converted to text without a null check, so a class must be selected
            // in combStatistic_AANUMB_06 before this button is used.
            string sAANUMB = combStatistic_AANUMB_06.SelectedValue.ToString();
            Extract_Statistic_AANUMB_06(sAANUMB);
        }
    }
}
