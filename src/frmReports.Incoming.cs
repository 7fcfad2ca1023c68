/*
 * Builds a printable Excel list of records flagged ADWARD='Y' for the current cls_Static
 * selection, for the frmReports form. Extract_Wared starts a visible Excel instance, lays out the
 * title rows and a five-column header, and then loads the matching rows from SQL Server into a
 * DataTable. It writes one sheet row per record and applies the final alignment and borders once
 * the last row number is known. The workbook is left open in that Excel window for the user. The
 * button handler runs Extract_Statistic01.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

　namespace BelvaVia {
　　　public partial class frmReports:Form {
/// <summary>
/// Title and headers go in rows 1 to 4 and data starts at row 5, so the formatting ranges below
/// depend on that layout.
/// </summary>
　　　　　private void Extract_Wared() {
// Excel is made visible straight away, so the user watches the sheet being filled and is left with
// the open workbook.
　　　　　　　　Microsoft.Office.Interop.Excel.Application excelapp = new Microsoft.Office.Interop.Excel.ApplicationClass();
　　　　　　　　excelapp.Visible = true;
　　　　　　　　Microsoft.Office.Interop.Excel.Workbook excelworkbook;
　　　　　　　　Microsoft.Office.Interop.Excel.Worksheet excelWorksheet;
　　　　　　　　excelworkbook = excelapp.Workbooks.Add(Type.Missing);
// Excel sheet collections are 1-based, so index 1 is the first sheet of the new workbook.
　　　　　　　　excelWorksheet = (Microsoft.Office.Interop.Excel.Worksheet)excelworkbook.Sheets[1];
// Right-to-left display matches the Arabic headings, so column 1 appears at the right edge.
　　　　　　　　excelWorksheet.DisplayRightToLeft = true;
　　　　　　　　excelWorksheet.PageSetup.PaperSize = Microsoft.Office.Interop.Excel.XlPaperSize.xlPaperA4;
　　　　　　　　Microsoft.Office.Interop.Excel.Range range;
// A1:B2 is merged into one title block spanning two rows; C2:D2 below sits beside its lower half.
　　　　　　　　range = excelWorksheet.get_Range(excelWorksheet.Cells[1, 1], excelWorksheet.Cells[2, 2]); // الجمهورية اللبنانية
　　　　　　　　range.MergeCells = true;
　　　　　　　　range.Font.Size = 18;
　　　　　　　　range.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
　　　　　　　　range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
　　　　　　　　range.Item[1] = "الجمهورية اللبنانية";
　　　　　　　　range = excelWorksheet.get_Range(excelWorksheet.Cells[2, 3], excelWorksheet.Cells[2, 4]);
　　　　　　　　range.MergeCells = true;
　　　　　　　　range.Font.Size = 14;
　　　　　　　　range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
　　　　　　　　range.Item[1] = "لائحة باسماء التلاميذ الواردة";
// The school name is taken from shared static state and spans A3:D3.
　　　　　　　　range = excelWorksheet.get_Range(excelWorksheet.Cells[3, 1], excelWorksheet.Cells[3, 4]); // اسم المدرسة
　　　　　　　　range.MergeCells = true;
　　　　　　　　range.IndentLevel = 1;
　　　　　　　　range.Font.Size = 12;
　　　　　　　　range.Font.Bold = true;
　　　　　　　　range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignRight;
　　　　　　　　range.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
　　　　　　　　range.Item[1] = cls_Static.sSchool_Name;
　　　　　　　　range = (Microsoft.Office.Interop.Excel.Range)excelWorksheet.Cells[4, 1]; // الرقم
// ColumnWidth applies to the whole column, so these header cells also set the widths of the data
// rows below.
　　　　　　　　range.ColumnWidth = 5;
　　　　　　　　range.Item[1] = "رقم";
　　　　　　　　range = (Microsoft.Office.Interop.Excel.Range)excelWorksheet.Cells[4, 2];
　　　　　　　　range.ColumnWidth = 26;
　　　　　　　　range.Item[1] = "الاسم الثلاثي";
　　　　　　　　range = (Microsoft.Office.Interop.Excel.Range)excelWorksheet.Cells[4, 3]; // الصف
　　　　　　　　range.ColumnWidth = 25.57;
　　　　　　　　range.Item[1] = "الصف";
　　　　　　　　range = (Microsoft.Office.Interop.Excel.Range)excelWorksheet.Cells[4, 4];
　　　　　　　　range.ColumnWidth = 12.29;
　　　　　　　　range.Item[1] = "رقم الايصال";
　　　　　　　　range = (Microsoft.Office.Interop.Excel.Range)excelWorksheet.Cells[4, 5];
　　　　　　　　range.ColumnWidth = 29.14;
　　　　　　　　range.Item[1] = "اسم المدرسة";
// Header formatting covers A4:E4, one column wider than the merged title ranges above.
　　　　　　　　range = excelWorksheet.get_Range(excelWorksheet.Cells[4, 1], excelWorksheet.Cells[4, 5]);
　　　　　　　　range.WrapText = true;
　　　　　　　　range.Font.Bold = true;
　　　　　　　　range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
　　　　　　　　range.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
　　　　　　　　range.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
　　　　　　　　range.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeRight].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
　　　　　　　　range.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
　　　　　　　　range.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeTop].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
　　　　　　　　range.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideVertical].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
　　　　　　　　range.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
// The query reads the whole result into memory and disposes the connection before any cell is
// written, so no connection stays open during the slower Excel calls.
　　　　　　　　SqlConnection myCon = new SqlConnection(cls_Static.sConStr);
　　　　　　　　myCon.Open();
　　　　　　　　SqlCommand myCmd = myCon.CreateCommand();
// The left joins keep a record even when its CSAAPT or CSABPT lookup has no match; the missing
// AANAMA or ABNAME then reads back as DBNull and ToString gives an empty string. Rows come out
// ordered by AAPRIO, then ABNUMB, then ADBNUM.
　　　　　　　　myCmd.CommandText = "SELECT ADNUMB,ADNAME,ADFATH,ADLAST,ADBNUM,ADWARN,ADWARS,AANAMA,ABNAME FROM CSADPT LEFT JOIN CSAAPT ON ADBANB=AABANB AND ADAANB=AANUMB LEFT JOIN CSABPT ON ADBANB=ABBANB AND ADABNB=ABNUMB WHERE ADBANB=@BANUMB AND ADCACD=@CACODE AND ADWARD='Y' ORDER BY AAPRIO,ABNUMB,ADBNUM";
// The null-coalescing operator means each parameter always gets a string value.
　　　　　　　　myCmd.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB ?? string.Empty);
　　　　　　　　myCmd.Parameters.AddWithValue("@CACODE", cls_Static.sCACODE ?? string.Empty);
　　　　　　　　SqlDataAdapter myDA = new SqlDataAdapter(myCmd);
　　　　　　　　DataTable myTab = new DataTable();
　　　　　　　　myDA.Fill(myTab);
　　　　　　　　myDA.Dispose();
　　　　　　　　myCmd.Dispose();
　　　　　　　　myCon.Dispose();

　　　　　　　　string sTemp, sTemp1, sOrder;
// nRow starts at the header row and is incremented before each write, so three records land in
// rows 5, 6 and 7, and nRow ends at 7.
　　　　　　　　int i, nRow = 4;
　　　　　　　　for (i = 0; i < myTab.Rows.Count; i++) {
　　　　　　　　　　nRow++;

　　　　　　　　　　range = (Microsoft.Office.Interop.Excel.Range)excelWorksheet.Cells[nRow, 1];
// Moves the selection to the first cell of each new row as it is written.
　　　　　　　　　　range.Select();
　　　　　　　　　　sOrder = myTab.Rows[i]["ADBNUM"].ToString().Trim();
　　　　　　　　　　range.Item[1] = sOrder;

// The full name is built from up to three trimmed parts, and a part is added only if it is
// non-empty, so parts "A", "" and "C" give "A C" with no double space.
　　　　　　　　　　sTemp = myTab.Rows[i]["ADNAME"].ToString().Trim();
　　　　　　　　　　sTemp1 = myTab.Rows[i]["ADFATH"].ToString().Trim();
　　　　　　　　　　if (sTemp1.Length > 0)
　　　　　　　　　　　　sTemp += " " + sTemp1;
　　　　　　　　　　sTemp1 = myTab.Rows[i]["ADLAST"].ToString().Trim();
　　　　　　　　　　if (sTemp1.Length > 0)
　　　　　　　　　　　　sTemp += " " + sTemp1;
　　　　　　　　　　range = (Microsoft.Office.Interop.Excel.Range)excelWorksheet.Cells[nRow, 2];
　　　　　　　　　　range.Item[1] = sTemp;

// The class column joins AANAMA and ABNAME with one space when ABNAME is present.
　　　　　　　　　　sTemp = myTab.Rows[i]["AANAMA"].ToString().Trim();
　　　　　　　　　　sTemp1 = myTab.Rows[i]["ABNAME"].ToString().Trim();
　　　　　　　　　　if (sTemp1.Length > 0)
　　　　　　　　　　　　sTemp += " " + sTemp1;
　　　　　　　　　　range = (Microsoft.Office.Interop.Excel.Range)excelWorksheet.Cells[nRow, 3];
　　　　　　　　　　range.Item[1] = sTemp;

// Columns 4 and 5 take ADWARN and ADWARS as trimmed text, under the receipt-number and school-name
// headers.
　　　　　　　　　　sTemp = myTab.Rows[i]["ADWARN"].ToString().Trim();
　　　　　　　　　　range = (Microsoft.Office.Interop.Excel.Range)excelWorksheet.Cells[nRow, 4];
　　　　　　　　　　range.Item[1] = sTemp;
　　　　　　　　　　sTemp = myTab.Rows[i]["ADWARS"].ToString().Trim();
　　　　　　　　　　range = (Microsoft.Office.Interop.Excel.Range)excelWorksheet.Cells[nRow, 5];
　　　　　　　　　　range.Item[1] = sTemp;
　　　　　　　　}
// With no records nRow stays 4, so this range runs from row 5 back to row 4, and the formatting
// also reaches the header row and one empty row.
　　　　　　　　range = excelWorksheet.get_Range(excelWorksheet.Cells[5, 1], excelWorksheet.Cells[nRow, 1]);
　　　　　　　　range.WrapText = true;
// Setting RowHeight on a column range sets the height of every row it covers.
　　　　　　　　range.RowHeight = 20;
　　　　　　　　range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
　　　　　　　　range.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
// Columns 2 to 5 are right-aligned with an indent to suit the right-to-left text.
　　　　　　　　range = excelWorksheet.get_Range(excelWorksheet.Cells[5, 2], excelWorksheet.Cells[nRow, 5]);
　　　　　　　　range.WrapText = true;
　　　　　　　　range.IndentLevel = 1;
　　　　　　　　range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignRight;
　　　　　　　　range.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
　　　　　　　　range = (Microsoft.Office.Interop.Excel.Range)excelWorksheet.Cells[nRow, 4];
　　　　　　　　range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
　　　　　　　　range.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
// Borders are drawn once over the finished block A5 to E(nRow), which is why this step waits until
// the loop has ended.
　　　　　　　　range = excelWorksheet.get_Range(excelWorksheet.Cells[5, 1], excelWorksheet.Cells[nRow, 5]);
　　　　　　　　range.WrapText = true;
　　　　　　　　range.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
　　　　　　　　range.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeRight].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
　　　　　　　　range.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
　　　　　　　　range.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeTop].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
　　　　　　　　range.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideVertical].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
　　　　　　　　range.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;

// Selecting A1 at the end moves the view back to the top of the sheet.
　　　　　　　　range = (Microsoft.Office.Interop.Excel.Range)excelWorksheet.Cells[1, 1];
　　　　　　　　range.Select();
　　　　　}
/// <summary>
/// Clicking the button runs Extract_Statistic01 and does not call Extract_Wared.
/// </summary>
　　　　　private void butStatistic01_Click(object sender, EventArgs e) {
　　　　　　　　Extract_Statistic01();
　　　　　}
　　　}
　}
