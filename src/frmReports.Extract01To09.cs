/*
 * Builds a right-to-left A4 class list in a new, visible Excel workbook: a header block of school
 * details, a two-row column header, then one row per student of the given class read from CSADPT.
 * Each student row gets a number, full name, gender mark, two term averages, a final average and a
 * result, the last four taken from cls_Static lookups. Rows are grouped 25 per page, and each full
 * page is closed by Extract_01_09_Footer followed by a horizontal page break. A last footer call
 * closes the final page.
 */
using Microsoft.Office.Interop.Excel;
using System.Data.SqlClient;
namespace BelvaVia
{
    public partial class frmReports : System.Windows.Forms.Form
    {
        /// <summary>
        /// psAANUMB filters the student query and is also passed to sGet_AAFPMB. psAANAMA is shown
        /// in the class label on row 8 and handed to every footer call.
        /// </summary>
        private void Extract_01_09(string psAANUMB, string psAANAMA, bool pbADBNUM)
        {
            // pbADBNUM=true :first column shows the book number
            // pbADBNUM=false:first column shows the serial number
            Microsoft.Office.Interop.Excel.Application AppExe = new Microsoft.Office.Interop.Excel.ApplicationClass();
            AppExe.Visible = true;
            Microsoft.Office.Interop.Excel.Workbook DWorkbook = AppExe.Workbooks.Add(System.Type.Missing);
            Microsoft.Office.Interop.Excel.Worksheet DWorksheetMain = (Microsoft.Office.Interop.Excel.Worksheet)DWorkbook.Sheets[1];
            DWorksheetMain.DisplayRightToLeft = true;
            DWorksheetMain.PageSetup.LeftMargin = DWorkbook.Application.CentimetersToPoints(0.5);
            DWorksheetMain.PageSetup.RightMargin = DWorkbook.Application.CentimetersToPoints(0.5);
            // Rows 1 to 14 hold the school header and the two table header rows, so they repeat at
            // the top of every printed page.
            DWorksheetMain.PageSetup.PrintTitleRows = "$1:$14";
            DWorksheetMain.PageSetup.PaperSize = Microsoft.Office.Interop.Excel.XlPaperSize.xlPaperA4;
            // The header block puts merged titles in columns 1 to 2 of rows 1 to 3, and
            // label/value pairs in columns 7 and 8 of rows 2 to 7, filled from cls_Static school
            // fields.
            Microsoft.Office.Interop.Excel.Range DRange = DWorksheetMain.get_Range(DWorksheetMain.Cells[1, 1], DWorksheetMain.Cells[1, 2]);
            DRange.MergeCells = true;
            DRange.VerticalAlignment = (int)XlVAlign.xlVAlignCenter;
            DRange[1, 1] = "الجمهورية اللبنانية";
            DRange = DWorksheetMain.get_Range(DWorksheetMain.Cells[2, 1], DWorksheetMain.Cells[2, 2]);
            DRange.MergeCells = true;
            DRange.VerticalAlignment = (int)XlVAlign.xlVAlignCenter;
            DRange[1, 1] = "وزارة التربية والتعليم العالي";
            DRange = (Microsoft.Office.Interop.Excel.Range)DWorksheetMain.Cells[2, 7];
            DRange[1, 1] = "المحافظة";
            DRange = (Microsoft.Office.Interop.Excel.Range)DWorksheetMain.Cells[2, 8];
            DRange[1, 1] = cls_Static.sSchool_BDPROV;
            DRange = DWorksheetMain.get_Range(DWorksheetMain.Cells[3, 1], DWorksheetMain.Cells[3, 2]);
            DRange.MergeCells = true;
            DRange.VerticalAlignment = (int)XlVAlign.xlVAlignCenter;
            DRange[1, 1] = "المديرية العامة للتربية " + cls_Static.sSchool_BDMANE;
            DRange = DWorksheetMain.get_Range(DWorksheetMain.Cells[3, 4], DWorksheetMain.Cells[3, 6]);
            DRange.MergeCells = true;
            DRange.HorizontalAlignment = (int)XlHAlign.xlHAlignCenter;
            DRange[1, 1] = "النتائج المدرسية في التعليم الرسمي ";
            DRange = (Microsoft.Office.Interop.Excel.Range)DWorksheetMain.Cells[3, 7];
            DRange[1, 1] = "القضاء";
            DRange = (Microsoft.Office.Interop.Excel.Range)DWorksheetMain.Cells[3, 8];
            DRange[1, 1] = cls_Static.sSchool_BDCADA;
            DRange = (Microsoft.Office.Interop.Excel.Range)DWorksheetMain.Cells[4, 7];
            DRange[1, 1] = "البلدة";
            DRange = (Microsoft.Office.Interop.Excel.Range)DWorksheetMain.Cells[4, 8];
            DRange[1, 1] = cls_Static.sSchool_BDCITY;
            DRange = DWorksheetMain.get_Range(DWorksheetMain.Cells[5, 1], DWorksheetMain.Cells[5, 6]);
            DRange.MergeCells = true;
            DRange.HorizontalAlignment = (int)XlHAlign.xlHAlignCenter;
            string lsTmp = "لائحة باسماء التلاميذ للسنة الدراسية " + cls_Static.sSchool_Year;
            DRange[1, 1] = lsTmp;
            DRange = (Microsoft.Office.Interop.Excel.Range)DWorksheetMain.Cells[5, 7];
            DRange[1, 1] = "رقم المدرسة";
            DRange = (Microsoft.Office.Interop.Excel.Range)DWorksheetMain.Cells[5, 8];
            DRange[1, 1] = cls_Static.sSchool_Number;
            DRange = (Microsoft.Office.Interop.Excel.Range)DWorksheetMain.Cells[6, 7];
            DRange[1, 1] = "هاتف/فكس";
            DRange = (Microsoft.Office.Interop.Excel.Range)DWorksheetMain.Cells[6, 8];
            // The "@" text format is set before the value is written, so Excel stores the phone
            // value as text and does not turn it into a number.
            DRange.Cells.NumberFormat = "@";
            DRange[1, 1] = cls_Static.sSchool_BDTELB;
            DRange = (Microsoft.Office.Interop.Excel.Range)DWorksheetMain.Cells[7, 7];
            DRange[1, 1] = "البريد الالكتروني";
            DRange = (Microsoft.Office.Interop.Excel.Range)DWorksheetMain.Cells[7, 8];
            DRange[1, 1] = "";
            // Boxes the label/value block in columns 7 to 8 of rows 2 to 7, with inner grid lines.
            DRange = DWorksheetMain.get_Range(DWorksheetMain.Cells[2, 7], DWorksheetMain.Cells[7, 8]);
            DRange.HorizontalAlignment = (int)XlHAlign.xlHAlignCenter;
            DRange.Borders[XlBordersIndex.xlEdgeLeft].LineStyle = XlLineStyle.xlContinuous;
            DRange.Borders[XlBordersIndex.xlEdgeRight].LineStyle = XlLineStyle.xlContinuous;
            DRange.Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;
            DRange.Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;
            DRange.Borders[XlBordersIndex.xlInsideHorizontal].LineStyle = XlLineStyle.xlContinuous;
            DRange.Borders[XlBordersIndex.xlInsideVertical].LineStyle = XlLineStyle.xlContinuous;
            DRange = DWorksheetMain.get_Range(DWorksheetMain.Cells[8, 1], DWorksheetMain.Cells[8, 4]);
            DRange.MergeCells = true;
            DRange[1, 1] = cls_Static.sSchool_Name;
            DRange = DWorksheetMain.get_Range(DWorksheetMain.Cells[8, 5], DWorksheetMain.Cells[8, 8]);
            DRange.MergeCells = true;
            DRange[1, 1] = "الصف  "+psAANAMA;
            DRange = DWorksheetMain.get_Range(DWorksheetMain.Cells[10, 1], DWorksheetMain.Cells[10, 3]);
            DRange.MergeCells = true;
            DRange.HorizontalAlignment = (int)XlHAlign.xlHAlignCenter;
            // The 9.5 in this caption is fixed text. It is not read from data and nothing else in
            // this method uses it.
            DRange[1, 1] = "معدل النجاح المعتمد في المدرسة 9.5";
            DRange = (Microsoft.Office.Interop.Excel.Range)DWorksheetMain.Cells[10, 5];
            DRange[1, 1] = "اللغة";
            DRange = (Microsoft.Office.Interop.Excel.Range)DWorksheetMain.Cells[10, 6];
            DRange[1, 1] = "فرنسي";
            DRange = (Microsoft.Office.Interop.Excel.Range)DWorksheetMain.Cells[10, 7];
            // The X goes in row 10 when sCASYMB is "FR" and in row 11 when it is "EN". Any other
            // value leaves both cells blank.
            if (cls_Static.sCASYMB == "FR") DRange[1, 1] = "X";
            DRange = (Microsoft.Office.Interop.Excel.Range)DWorksheetMain.Cells[11, 6];
            DRange[1, 1] = "انكليزي";
            DRange = (Microsoft.Office.Interop.Excel.Range)DWorksheetMain.Cells[11, 7];
            if (cls_Static.sCASYMB == "EN") DRange[1, 1] = "X";
            DRange = DWorksheetMain.get_Range(DWorksheetMain.Cells[10, 5], DWorksheetMain.Cells[11, 7]);
            DRange.HorizontalAlignment = (int)XlHAlign.xlHAlignCenter;
            // Only the single mark column is boxed, so no inside vertical border is needed here.
            DRange = DWorksheetMain.get_Range(DWorksheetMain.Cells[10, 7], DWorksheetMain.Cells[11, 7]);
            DRange.Borders[XlBordersIndex.xlEdgeLeft].LineStyle = XlLineStyle.xlContinuous;
            DRange.Borders[XlBordersIndex.xlEdgeRight].LineStyle = XlLineStyle.xlContinuous;
            DRange.Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;
            DRange.Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;
            DRange.Borders[XlBordersIndex.xlInsideHorizontal].LineStyle = XlLineStyle.xlContinuous;
            DRange = DWorksheetMain.get_Range(DWorksheetMain.Cells[1, 1], DWorksheetMain.Cells[11, 8]);
            DRange.Font.Bold = true;
            // Setting RowHeight through one cell sizes the whole row, so row 12 becomes a thin
            // spacer between the header block and the table.
            DRange = (Microsoft.Office.Interop.Excel.Range)DWorksheetMain.Cells[12, 7];
            DRange.RowHeight = (float)8;
            // The table header takes rows 13 and 14. Most column titles are merged down both rows,
            // but gender is merged across columns 3 and 4 in row 13, with the two gender letters
            // under it in row 14.
            int liLine = 13;
            DRange = (Microsoft.Office.Interop.Excel.Range)DWorksheetMain.Cells[liLine, 1];
            DRange.RowHeight = (float)20;
            DRange = (Microsoft.Office.Interop.Excel.Range)DWorksheetMain.Cells[liLine+1, 1];
            DRange.RowHeight = (float)15;
            DRange = DWorksheetMain.get_Range(DWorksheetMain.Cells[liLine, 1], DWorksheetMain.Cells[liLine+1, 1]);
            DRange.MergeCells = true;
            // ColumnWidth set on a cell or merged range sizes the whole column, so these calls fix
            // the widths used by every student row below.
            DRange.ColumnWidth = (float)7;
            DRange[1, 1] = "الرقم المتسلسل";
            DRange = DWorksheetMain.get_Range(DWorksheetMain.Cells[liLine, 2], DWorksheetMain.Cells[liLine + 1, 2]);
            DRange.MergeCells = true;
            DRange.ColumnWidth = 26.29;
            DRange[1, 1] = "الاسم,اسم الاب,الشهرة";
            DRange = (Microsoft.Office.Interop.Excel.Range)DWorksheetMain.Cells[liLine, 3];
            DRange.ColumnWidth = (float)5;
            DRange = (Microsoft.Office.Interop.Excel.Range)DWorksheetMain.Cells[liLine, 4];
            DRange.ColumnWidth = (float)5;
            DRange = DWorksheetMain.get_Range(DWorksheetMain.Cells[liLine, 3], DWorksheetMain.Cells[liLine, 4]);
            DRange.MergeCells = true;
            DRange[1,1] = "الجنس";
            DRange = (Microsoft.Office.Interop.Excel.Range)DWorksheetMain.Cells[liLine+1, 3];
            DRange[1,1] = "ذ";
            DRange = (Microsoft.Office.Interop.Excel.Range)DWorksheetMain.Cells[liLine+1, 4];
            DRange[1, 1] = "أ";
            DRange = DWorksheetMain.get_Range(DWorksheetMain.Cells[liLine, 5], DWorksheetMain.Cells[liLine + 1, 5]);
            DRange.MergeCells = true;
            DRange.ColumnWidth = (float)12;
            DRange[1, 1] = "معدل الفصل الأول";
            DRange = DWorksheetMain.get_Range(DWorksheetMain.Cells[liLine, 6], DWorksheetMain.Cells[liLine + 1, 6]);
            DRange.MergeCells = true;
            DRange.ColumnWidth = (float)12;
            DRange[1, 1] = "معدل الفصل الثاني";
            DRange = DWorksheetMain.get_Range(DWorksheetMain.Cells[liLine, 7], DWorksheetMain.Cells[liLine + 1, 7]);
            DRange.MergeCells = true;
            DRange.ColumnWidth = (float)12;
            DRange[1, 1] = "المعدل النهائي للتلميذ";
            DRange = DWorksheetMain.get_Range(DWorksheetMain.Cells[liLine, 8], DWorksheetMain.Cells[liLine + 1, 8]);
            DRange.MergeCells = true;
            DRange.ColumnWidth = (float)12;
            DRange[1, 1] = "النتيجة النهائية";
            DRange = (Microsoft.Office.Interop.Excel.Range)DWorksheetMain.Cells[liLine, 9];
            // Column 9 is made very narrow, just past the last table column.
            DRange.ColumnWidth = 0.5;
            DRange = DWorksheetMain.get_Range(DWorksheetMain.Cells[liLine, 1], DWorksheetMain.Cells[liLine + 1, 8]);
            DRange.WrapText = true;
            DRange.Font.Bold = true;
            DRange.HorizontalAlignment = (int)XlHAlign.xlHAlignCenter;
            DRange.VerticalAlignment = (int)XlVAlign.xlVAlignCenter;
            DRange.Borders[XlBordersIndex.xlEdgeLeft].LineStyle = XlLineStyle.xlContinuous;
            DRange.Borders[XlBordersIndex.xlEdgeRight].LineStyle = XlLineStyle.xlContinuous;
            DRange.Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;
            DRange.Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;
            DRange.Borders[XlBordersIndex.xlInsideHorizontal].LineStyle = XlLineStyle.xlContinuous;
            DRange.Borders[XlBordersIndex.xlInsideVertical].LineStyle = XlLineStyle.xlContinuous;
            // Fetched once before the loop and reused for each student's sGet_Result call.
            string lsResult_List = cls_Static.sGet_AAFPMB(cls_Static.sBANUMB, psAANUMB);
            string lsADGEND;
            string lsADNUMB;
            string lsADBNUM;
            string lsADCNUM;
            string lsADNAME;
            string lsField;
            string lsResult;
            // The connection is used only to fill dbTable and is disposed before any student row
            // is written. The loop works from the in-memory rows.
            SqlConnection dbConnect = new SqlConnection(cls_Static.sConStr);
            dbConnect.Open();
            SqlCommand dbCommand = dbConnect.CreateCommand();
            // Students with ADQUIT set to 'Y' are excluded, and rows come back sorted by trimmed
            // first name, father's name and last name.
            string lsQuery = "SELECT ADNUMB,ADCNUM,ADBNUM,ADNAME,ADFATH,ADLAST,ADGEND FROM CSADPT WHERE ADBANB=@ADBANB AND ADCACD=@ADCACD AND ADAANB=@ADAANB AND ADQUIT<>'Y' ORDER BY RTRIM(ADNAME),RTRIM(ADFATH),RTRIM(ADLAST)";
            dbCommand.CommandText = lsQuery;
            // A null identifier is sent as an empty string rather than a null parameter.
            dbCommand.Parameters.AddWithValue("@ADBANB", cls_Static.sBANUMB ?? "");
            dbCommand.Parameters.AddWithValue("@ADCACD", cls_Static.sCACODE ?? "");
            dbCommand.Parameters.AddWithValue("@ADAANB", psAANUMB ?? "");
            SqlDataAdapter dbAdapter = new SqlDataAdapter(dbCommand);
            System.Data.DataTable dbTable = new System.Data.DataTable();
            dbAdapter.Fill(dbTable);
            dbAdapter.Dispose();
            dbCommand.Dispose();
            dbConnect.Dispose();
            // liLine now points to row 14, the last header row. The loop increments it before
            // writing, so the first student lands on row 15, which is liPageStart.
            liLine++;
            // liSave counts rows on the current page and liAll counts every row written.
            int liPerPage = 25;
            int liPageStart = liLine+1;
            int liAll = 0;
            int liSave = 0;
            for (int i = 0; i < dbTable.Rows.Count; i++)
            {
                // The check runs before a row is written. So a page closes only when a 26th row is
                // about to be added. With exactly 50 students, the footer fires once inside the
                // loop at i = 25 and once after the loop, and no empty page is produced.
                if (liSave == liPerPage)
                {
                    // liLine is passed by reference, so the page break and the next page start
                    // follow wherever liLine stands once the footer returns. If the footer leaves
                    // liLine at L, the break goes above row L+1, and the new page starts at L+1.
                    Extract_01_09_Footer(DWorksheetMain, psAANAMA, liSave, liPageStart,ref liLine);
                    DRange = (Microsoft.Office.Interop.Excel.Range)DWorksheetMain.Cells[liLine + 1, 1];
                    DWorksheetMain.HPageBreaks.Add(DRange);
                    liPageStart = liLine + 1;
                    // Resetting liSave restarts the serial number at 1 on each page when pbADBNUM
                    // is false.
                    liSave = 0;
                }
                liAll++;
                liSave++;
                liLine++;
                lsADGEND = dbTable.Rows[i]["ADGEND"].ToString().Trim();
                lsADNUMB = dbTable.Rows[i]["ADNUMB"].ToString().Trim();
                lsADBNUM = dbTable.Rows[i]["ADBNUM"].ToString().Trim();
                lsADCNUM = dbTable.Rows[i]["ADCNUM"].ToString().Trim();
                DRange = (Microsoft.Office.Interop.Excel.Range)DWorksheetMain.Cells[liLine, 1];
                // Selecting each new row's first cell makes it the active cell in the visible
                // window while the list is being written.
                DRange.Select();
                if (pbADBNUM)
                    DRange[1, 1] = lsADBNUM;
                else
                    DRange[1, 1] = liSave;
                lsADNAME = dbTable.Rows[i]["ADNAME"].ToString().Trim();
                lsField = dbTable.Rows[i]["ADFATH"].ToString().Trim();
                // Father's name and last name are appended only when non-empty, each after a
                // single space. For example, "A", "" and "C" gives "A C".
                if (lsField.Length > 0)
                    lsADNAME = lsADNAME + " " + lsField;
                lsField = dbTable.Rows[i]["ADLAST"].ToString().Trim();
                if (lsField.Length > 0)
                    lsADNAME = lsADNAME + " " + lsField;
                DRange = (Microsoft.Office.Interop.Excel.Range)DWorksheetMain.Cells[liLine, 2];
                DRange[1,1] = lsADNAME;
                // Only "F" puts the mark under column 4. Any other value, including an empty one,
                // marks column 3.
                if (lsADGEND == "F")
                {
                    DRange = (Microsoft.Office.Interop.Excel.Range)DWorksheetMain.Cells[liLine, 4];
                    DRange[1, 1] = "أ";
                }
                else
                {
                    DRange = (Microsoft.Office.Interop.Excel.Range)DWorksheetMain.Cells[liLine, 3];
                    DRange[1, 1] = "ذ";
                }
                // An empty lookup result leaves the average cell blank. The same holds for the
                // second-term lookup below.
                lsField = cls_Static.sGet_AGXXXX_FAV(cls_Static.sBANUMB, lsADNUMB, "AGS1AV");
                if (lsField.Length > 0)
                {
                    DRange = (Microsoft.Office.Interop.Excel.Range)DWorksheetMain.Cells[liLine, 5];
                    // General format is applied before writing, so the returned string is not
                    // forced into a text format.
                    DRange.NumberFormat = "General";
                    DRange[1, 1] = lsField;
                }
                lsField = cls_Static.sGet_AGXXXX_FAV(cls_Static.sBANUMB, lsADNUMB, "AGS2AV");
                if (lsField.Length > 0)
                {
                    DRange = (Microsoft.Office.Interop.Excel.Range)DWorksheetMain.Cells[liLine, 6];
                    DRange.NumberFormat = "General";
                    DRange[1, 1] = lsField;
                }
                // The final average is kept in lsResult because it is passed to sGet_Result below,
                // even when it is empty and no value was written to column 7.
                lsResult = cls_Static.sGet_AGXXXX_FAV(cls_Static.sBANUMB, lsADNUMB, "AGS12A");
                if (lsResult.Length > 0)
                {
                    DRange = (Microsoft.Office.Interop.Excel.Range)DWorksheetMain.Cells[liLine, 7];
                    DRange.NumberFormat = "General";
                    DRange[1, 1] = lsResult;
                }
                // sGet_Result is called for every student, and its return value is written to
                // column 8 even when it is empty.
                lsField = cls_Static.sGet_Result(lsResult, lsADGEND, lsResult_List);
                DRange = (Microsoft.Office.Interop.Excel.Range)DWorksheetMain.Cells[liLine, 8];
                DRange[1, 1] = lsField;
            }
            // Closes the last page, full or partial. With no students, it is called with liSave =
            // 0, liPageStart = 15 and liLine = 14.
            Extract_01_09_Footer(DWorksheetMain, psAANAMA, liSave, liPageStart, ref liLine);
            // Returns the selection to the top-left cell after the last row is written.
            DRange = (Microsoft.Office.Interop.Excel.Range)DWorksheetMain.Cells[1, 1];
            DRange.Select();
        }
    }
}
