/*
 * Builds a visible, right-to-left Excel worksheet that lists the students of one class with their
 * term averages and final result. It fills a header block from cls_Static school fields, adds
 * two-row column headings, then writes one row per student read from CSADPT. Students are grouped
 * 25 to a page: after each full page Extract_01_09_Footer writes a footer and a horizontal page
 * break is added. The footer runs once more after the loop for the last page. Averages and results
 * come from cls_Static lookups made for each student. The workbook stays open in Excel and is
 * never saved or closed here.
 */
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using Excel = Microsoft.Office.Interop.Excel;

namespace BelvaVia
{
    public partial class frmReports_Rib : Form
    {
        /// <summary>
        /// psAANUMB filters the student query and is passed to sGet_AAFPMB, psAANAMA is shown in
        /// row 8 and passed to the footer, and pbADBNUM chooses whether column 1 shows ADBNUM or a
        /// counter that restarts on each page.
        /// </summary>
        private void Extract_01_09(string psAANUMB, string psAANAMA, bool pbADBNUM)
        {
            // Excel is made visible at once, so the user watches the sheet fill; every cell write
            // below is a separate COM call into the running instance.
            Excel.Application loExcel = new Excel.ApplicationClass();
            loExcel.Visible = true;
            Excel.Workbook loWBook = loExcel.Workbooks.Add(System.Type.Missing);
            Excel.Worksheet loWSheet;
            loWSheet = ((Excel.Worksheet)loWBook.Sheets[1]);
            loWSheet.DisplayRightToLeft = true;
            loWSheet.PageSetup.LeftMargin = loWBook.Application.CentimetersToPoints(0.5);
            loWSheet.PageSetup.RightMargin = loWBook.Application.CentimetersToPoints(0.5);
            // Rows 1 to 14 cover the header block and the two heading rows that start at iRow =
            // 13, so each printed page repeats them; moving the headings means changing this range
            // too.
            loWSheet.PageSetup.PrintTitleRows = "$1:$14";

            Excel.Range loCells;
            loCells = loWSheet.get_Range(loWSheet.Cells[1, 1], loWSheet.Cells[1, 2]);
            loCells.MergeCells = true;
            loCells.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
            // On a merged range, writing item (1,1) sets the top-left cell, which holds the merged
            // cell's value.
            loCells.set_Item(1, 1, "الجمهورية اللبنانية");
            loCells = loWSheet.get_Range(loWSheet.Cells[2, 1], loWSheet.Cells[2, 2]);
            loCells.MergeCells = true;
            loCells.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
            loCells.set_Item(1, 1, "وزارة التربية والتعليم العالي");
            loCells = loWSheet.Cells[2, 7];
            loCells.set_Item(1, 1, "المحافظة");
            loCells = loWSheet.Cells[2, 8]; 
            loCells.set_Item(1, 1, cls_Static.sSchool_BDPROV);
            loCells = loWSheet.get_Range(loWSheet.Cells[3, 1], loWSheet.Cells[3, 2]);
            loCells.MergeCells = true;
            loCells.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
            loCells.set_Item(1, 1, "المديرية العامة للتربية " + cls_Static.sSchool_BDMANE);
            loCells = loWSheet.get_Range(loWSheet.Cells[3, 4], loWSheet.Cells[3, 6]);
            loCells.MergeCells = true;
            loCells.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            loCells.set_Item(1, 1, "النتائج المدرسية في التعليم الرسمي ");
            loCells = loWSheet.Cells[3, 7];
            loCells.set_Item(1, 1, "القضاء");
            loCells = loWSheet.Cells[3, 8]; loCells.set_Item(1, 1, cls_Static.sSchool_BDCADA);
            loCells = loWSheet.Cells[4, 7];
            loCells.set_Item(1, 1, "البلدة");
            loCells = loWSheet.Cells[4, 8]; loCells.set_Item(1, 1, cls_Static.sSchool_BDCITY);
            loCells = loWSheet.get_Range(loWSheet.Cells[5, 1], loWSheet.Cells[5, 6]);
            loCells.MergeCells = true;
            loCells.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            string lsTemp = "لائحة باسماء التلاميذ للسنة الدراسية " + cls_Static.sSchool_Year;
            loCells.set_Item(1, 1, lsTemp);
            loCells = loWSheet.Cells[5, 7];
            loCells.set_Item(1, 1, "رقم المدرسة");
            loCells = loWSheet.Cells[5, 8]; loCells.set_Item(1, 1, cls_Static.sSchool_Number);
            loCells = loWSheet.Cells[6, 7];
            loCells.set_Item(1, 1, "هاتف/فكس");
            // Text format is applied before the value is written, so Excel keeps the phone number
            // as typed instead of converting it to a number and dropping leading zeros.
            loCells = loWSheet.Cells[6, 8]; loCells.Cells.NumberFormat = "@";
            loCells.set_Item(1, 1, cls_Static.sSchool_BDTELB);
            loCells = loWSheet.Cells[7, 7];
            loCells.set_Item(1, 1, "البريد الالكتروني");
            loCells = loWSheet.Cells[7, 8]; 
            // The cell is written with an empty string so it still falls inside the bordered box
            // drawn over rows 2 to 7.
            loCells.set_Item(1, 1, "");

            // Draws a full grid over columns 7 and 8, rows 2 to 7, the label and value pairs
            // written above.
            loCells = loWSheet.get_Range(loWSheet.Cells[2, 7], loWSheet.Cells[7, 8]);
            loCells.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            loCells.Borders[Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Excel.XlLineStyle.xlContinuous;
            loCells.Borders[Excel.XlBordersIndex.xlInsideVertical].LineStyle = Excel.XlLineStyle.xlContinuous;
            loCells.Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle = Excel.XlLineStyle.xlContinuous;
            loCells.Borders[Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Excel.XlLineStyle.xlContinuous;
            loCells.Borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle = Excel.XlLineStyle.xlContinuous;
            loCells.Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Excel.XlLineStyle.xlContinuous;
            loCells = loWSheet.get_Range(loWSheet.Cells[8, 1], loWSheet.Cells[8, 4]);
            loCells.MergeCells = true;
            loCells.set_Item(1, 1, cls_Static.sSchool_Name);
            loCells = loWSheet.get_Range(loWSheet.Cells[8, 5], loWSheet.Cells[8, 8]);
            loCells.MergeCells = true;
            loCells.set_Item(1, 1, "الصف  " + psAANAMA);
            loCells = loWSheet.get_Range(loWSheet.Cells[10, 1], loWSheet.Cells[10, 3]);
            loCells.MergeCells = true;
            loCells.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            loCells.set_Item(1, 1, "معدل النجاح المعتمد في المدرسة 9.5");
            loCells = loWSheet.Cells[10, 5];
            loCells.set_Item(1, 1, "اللغة");
            loCells = loWSheet.Cells[10, 6]; 
            loCells.set_Item(1, 1, "فرنسي");
            loCells = loWSheet.Cells[10, 7];
            // sCASYMB "FR" marks row 10 and "EN" marks row 11; any other value leaves both boxes
            // blank.
            if (cls_Static.sCASYMB == "FR") loCells.set_Item(1, 1, "X");
            loCells = loWSheet.Cells[11, 6];
            loCells.set_Item(1, 1, "انكليزي");
            loCells = loWSheet.Cells[11, 7]; 
            if (cls_Static.sCASYMB == "EN") loCells.set_Item(1, 1, "X");
            loCells = loWSheet.get_Range(loWSheet.Cells[10, 5], loWSheet.Cells[11, 7]);
            loCells.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            loCells = loWSheet.get_Range(loWSheet.Cells[10, 7], loWSheet.Cells[11, 7]);
            loCells.Borders[Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Excel.XlLineStyle.xlContinuous;
            loCells.Borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle = Excel.XlLineStyle.xlContinuous;
            loCells.Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle = Excel.XlLineStyle.xlContinuous;
            loCells.Borders[Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Excel.XlLineStyle.xlContinuous;
            loCells.Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Excel.XlLineStyle.xlContinuous;
            loCells = loWSheet.get_Range(loWSheet.Cells[1, 1], loWSheet.Cells[11, 8]);
            loCells.Font.Bold = true;
            loCells = loWSheet.Cells[12, 7];
            // RowHeight set through a single cell applies to its whole row, so row 12 becomes an
            // 8-point spacer between header and headings.
            loCells.RowHeight = 8;
            // Headings take rows 13 and 14; the two heights below are set before merging so the
            // merged heading cells span both rows.
            int iRow = 13;
            loCells = loWSheet.Cells[iRow, 1];
            loCells.RowHeight = 20;
            loCells = loWSheet.Cells[iRow + 1, 1];
            loCells.RowHeight = 15;
            loCells = loWSheet.get_Range(loWSheet.Cells[iRow, 1], loWSheet.Cells[iRow + 1, 1]);
            loCells.MergeCells = true;
            // ColumnWidth set through a range applies to the whole column, so these widths also
            // govern every student row below.
            loCells.ColumnWidth = 7.00;
            loCells.set_Item(1, 1, "الرقم المتسلسل");
            loCells = loWSheet.get_Range(loWSheet.Cells[iRow, 2], loWSheet.Cells[iRow + 1, 2]);
            loCells.MergeCells = true;
            loCells.ColumnWidth = 26.29;
            loCells.set_Item(1, 1, "الاسم,اسم الاب,الشهرة");
            loCells = loWSheet.Cells[iRow, 3];
            loCells.ColumnWidth = 5.00;
            loCells = loWSheet.Cells[iRow, 4];
            loCells.ColumnWidth = 5.00;
            loCells = loWSheet.get_Range(loWSheet.Cells[iRow, 3], loWSheet.Cells[iRow, 4]);
            loCells.MergeCells = true;
            loCells.set_Item(1, 1, "الجنس");
            loCells = loWSheet.Cells[iRow + 1, 3];
            loCells.set_Item(1, 1, "ذ");
            loCells = loWSheet.Cells[iRow + 1, 4];
            loCells.set_Item(1, 1, "أ");
            loCells = loWSheet.get_Range(loWSheet.Cells[iRow, 5], loWSheet.Cells[iRow + 1, 5]);
            loCells.MergeCells = true;
            loCells.ColumnWidth = 12.00;
            loCells.set_Item(1, 1, "معدل الفصل الأول");
            loCells = loWSheet.get_Range(loWSheet.Cells[iRow, 6], loWSheet.Cells[iRow + 1, 6]);
            loCells.MergeCells = true;
            loCells.ColumnWidth = 12.00;
            loCells.set_Item(1, 1, "معدل الفصل الثاني");
            loCells = loWSheet.get_Range(loWSheet.Cells[iRow, 7], loWSheet.Cells[iRow + 1, 7]);
            loCells.MergeCells = true;
            loCells.ColumnWidth = 12.00;
            loCells.set_Item(1, 1, "المعدل النهائي للتلميذ");
            loCells = loWSheet.get_Range(loWSheet.Cells[iRow, 8], loWSheet.Cells[iRow + 1, 8]);
            loCells.MergeCells = true;
            loCells.ColumnWidth = 12.00;
            loCells.set_Item(1, 1, "النتيجة النهائية");
            loCells = loWSheet.Cells[iRow, 9];
            // Column 9 is narrowed to 0.5 so the printed area ends just after the result column.
            loCells.ColumnWidth = 0.50;
            loCells = loWSheet.get_Range(loWSheet.Cells[iRow, 1], loWSheet.Cells[iRow + 1, 8]);
            loCells.WrapText = true;
            loCells.Font.Bold = true;
            loCells.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            loCells.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
            loCells.Borders[Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Excel.XlLineStyle.xlContinuous;
            loCells.Borders[Excel.XlBordersIndex.xlInsideVertical].LineStyle = Excel.XlLineStyle.xlContinuous;
            loCells.Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle = Excel.XlLineStyle.xlContinuous;
            loCells.Borders[Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Excel.XlLineStyle.xlContinuous;
            loCells.Borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle = Excel.XlLineStyle.xlContinuous;
            loCells.Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Excel.XlLineStyle.xlContinuous;
            // Fetched once for the class and reused in every sGet_Result call in the loop.
            string lsAAFPMB = cls_Static.sGet_AAFPMB(cls_Static.sBANUMB, psAANUMB);
            SqlConnection cnn = new System.Data.SqlClient.SqlConnection(cls_Static.sConStr);
            cnn.Open();
            SqlCommand cmd = cnn.CreateCommand();
            // Selects students of the current sBANUMB and the given class, skipping rows with
            // ADQUIT 'Y', sorted by the trimmed name parts in the same order they are joined into
            // the full name.
            cmd.CommandText = "SELECT ADNUMB,ADCNUM,ADBNUM,ADNAME,ADFATH,ADLAST,ADGEND FROM CSADPT WHERE ADBANB=@ADBANB" +
                " AND ADAANB=@ADAANB AND ADQUIT<>'Y' " +
                "ORDER BY RTRIM(ADNAME),RTRIM(ADFATH),RTRIM(ADLAST)";
            // Null values are replaced by empty strings, because AddWithValue with a null value
            // gives a parameter that SQL Server reports as missing.
            cmd.Parameters.AddWithValue("@ADBANB", cls_Static.sBANUMB ?? "");
            cmd.Parameters.AddWithValue("@ADAANB", psAANUMB ?? "");
            SqlDataAdapter adp = new SqlDataAdapter(cmd);
            DataTable dtb = new DataTable();
            // Rows are copied into dtb, so the connection can be disposed right away; if Fill
            // throws, the dispose calls after it do not run.
            adp.Fill(dtb);
            adp.Dispose(); cmd.Dispose(); cnn.Dispose();

            // iRow moves to 14, the second heading row; each student adds one before writing, so
            // the first student lands in row 15.
            iRow++; string lsADNUMB, lsADBNUM, lsADCNUM, lsADNAME, lsADGEND, lsAGS1AV, lsAGS2AV, lsAGS12A, lsXXXXXX;
            // iPages is rows per page, iTopRow is the first data row of the current page (15 at
            // start), iNumber counts all students and iCount counts rows on the current page.
            int iPages = 25; int iTopRow = iRow + 1; int iNumber = 0; int iCount = 0;
            for (int i = 0; i < dtb.Rows.Count; i++)
            {
                // The check comes before writing, so a footer is emitted inside the loop only when
                // another student follows a full page. With exactly 25 students no footer is
                // written here and the final call below handles it; with 26, at i = 25 the footer
                // closes rows 15 to 39 before the 26th student is written.
                if (iCount == iPages)
                {
                    Extract_01_09_Footer(loWSheet, psAANAMA, iCount, iTopRow, ref iRow);
                    loCells = loWSheet.Cells[iRow + 1, 1];
                    // Extract_01_09_Footer advances iRow by ref past the rows it writes, so the
                    // break goes just under the footer and the next page starts at iRow + 1.
                    loWSheet.HPageBreaks.Add(loCells);
                    iTopRow = iRow + 1; iCount = 0;
                }
                // iRow++ here moves to iTopRow, the first row of the new page.
                iNumber++; iCount++; iRow++;
                lsADNUMB = dtb.Rows[i]["ADNUMB"].ToString().Trim();
                lsADBNUM = dtb.Rows[i]["ADBNUM"].ToString().Trim();
                lsADCNUM = dtb.Rows[i]["ADCNUM"].ToString().Trim();
                loCells = loWSheet.Cells[iRow, 1];
                // Selecting the cell scrolls the visible sheet along as rows are filled.
                loCells.Select();
                // When pbADBNUM is false, iCount is written, so the numbering restarts at 1 on
                // each page instead of following iNumber.
                if (pbADBNUM) loCells.set_Item(1, 1, lsADBNUM); else loCells.set_Item(1, 1, iCount);
                lsADNAME = dtb.Rows[i]["ADNAME"].ToString().Trim();
                lsXXXXXX = dtb.Rows[i]["ADFATH"].ToString().Trim();
                // Father and last names are added only when non-empty, so no doubled spaces
                // appear; for example "A", "", "C" gives "A C".
                if (lsXXXXXX.Length > 0) lsADNAME = lsADNAME + " " + lsXXXXXX;
                lsXXXXXX = dtb.Rows[i]["ADLAST"].ToString().Trim();
                if (lsXXXXXX.Length > 0) lsADNAME = lsADNAME + " " + lsXXXXXX;
                loCells = loWSheet.Cells[iRow, 2]; 
                loCells.set_Item(1, 1,lsADNAME);
                lsADGEND = dtb.Rows[i]["ADGEND"].ToString().Trim();
                // Only "F" marks column 4; every other value, including an empty one, marks column
                // 3.
                if (lsADGEND == "F")
                {
                    loCells = loWSheet.Cells[iRow, 4];
                    loCells.set_Item(1, 1, "أ");
                }
                else
                {
                    loCells = loWSheet.Cells[iRow, 3];
                    loCells.set_Item(1, 1, "ذ");
                }
                // Three lookups run for each student. An empty result leaves the cell blank;
                // otherwise General format lets Excel store the text as a number.
                lsAGS1AV = cls_Static.sGet_AGXXXX_FAV(cls_Static.sBANUMB, lsADNUMB, "AGS1AV");
                if (lsAGS1AV.Length > 0)
                {
                    loCells = loWSheet.Cells[iRow, 5];
                    loCells.NumberFormat = "General";
                    loCells.set_Item(1, 1, lsAGS1AV);
                }
                lsAGS2AV = cls_Static.sGet_AGXXXX_FAV(cls_Static.sBANUMB, lsADNUMB, "AGS2AV");
                if (lsAGS2AV.Length > 0)
                {
                    loCells = loWSheet.Cells[iRow, 6];
                    loCells.NumberFormat = "General";
                    loCells.set_Item(1, 1, lsAGS2AV);

                }
                lsAGS12A = cls_Static.sGet_AGXXXX_FAV(cls_Static.sBANUMB, lsADNUMB, "AGS12A");
                if (lsAGS12A.Length > 0)
                {
                    loCells = loWSheet.Cells[iRow, 7];
                    loCells.NumberFormat = "General";
                    loCells.set_Item(1, 1, lsAGS12A);
                }
                // The result is computed and written even when lsAGS12A is empty, so sGet_Result
                // decides what an empty average means.
                lsXXXXXX = cls_Static.sGet_Result(lsAGS12A, lsADGEND, lsAAFPMB);
                loCells = loWSheet.Cells[iRow, 8];
                loCells.set_Item(1, 1, lsXXXXXX);
            }
            // Closes the last page; it also runs when dtb is empty, with iCount 0 and iTopRow 15.
            Extract_01_09_Footer(loWSheet, psAANAMA, iCount, iTopRow, ref iRow);
            // Selecting A1 brings the view back to the top of the finished sheet.
            loCells = loWSheet.Cells[1, 1];
            loCells.Select();
        }
    }
}
