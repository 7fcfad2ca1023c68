/*
 * Builds a visible, right-to-left, A4 Excel sheet that lists the students of one section with
 * their enrollment details, averages and final result. It first writes a fixed header block in
 * rows 1 to 7 from the cls_Static school fields, then two rows of column headers in rows 9 and 10.
 * Next it loads the section's students from CSADPT in name order and writes one row per student,
 * fetching averages and results through cls_Static helpers. Every 25 students it calls
 * ExtractNamesResults_PH_PS_Footer and adds a page break, and it calls the footer once more after
 * the loop. The row cursor i is passed by ref to the footer, and later rows continue from whatever
 * value i holds after each call.
 */
using Microsoft.Office.Interop.Excel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
namespace BelvaVia
{
    public partial class frmReports : Form
    {
        /// <summary>
        /// psAANUMB filters the students (ADAANB) and also picks which track box gets an X.
        /// psAANAMA is only passed on to the footer. pbADBNUM chooses between the stored ADBNUM and
        /// a per-page counter for column 1. The workbook is left open and unsaved for the user, and
        /// nothing here quits Excel or releases the COM objects.
        /// </summary>
        private void ExtractNamesResults_PH_PS(string psAANUMB, string psAANAMA, bool pbADBNUM)
        {
            // Setting Visible before any writing lets the user watch the sheet fill in, row by
            // row.
            Microsoft.Office.Interop.Excel.Application rApp = new Microsoft.Office.Interop.Excel.ApplicationClass();
            rApp.Visible = true;
            Workbook rWrk = rApp.Workbooks.Add(System.Type.Missing);
            Worksheet rWSh = (Worksheet)rWrk.Sheets[1];
            // With right-to-left display, column 1 is the rightmost column, so the layout below
            // runs from right to left on screen.
            rWSh.DisplayRightToLeft = true;
            rWSh.PageSetup.LeftMargin = rWrk.Application.CentimetersToPoints(0.5);
            rWSh.PageSetup.RightMargin = rWrk.Application.CentimetersToPoints(0.5);
            // Repeating rows 1 to 10 puts the school header and the column headers at the top of
            // every printed page that the page breaks below create.
            rWSh.PageSetup.PrintTitleRows = "$1:$10";
            rWSh.PageSetup.PaperSize = XlPaperSize.xlPaperA4;
            // The value goes through set_Item(1, 1, ...) on the merged range, so it lands in the
            // top-left cell, which is the one that holds a merged range's value.
            Range rRg = rWSh.get_Range(rWSh.Cells[1, 1], rWSh.Cells[3, 2]);
            rRg.MergeCells = true;
            rRg.Font.Size = 14;
            rRg.VerticalAlignment = XlVAlign.xlVAlignCenter;
            rRg.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            rRg.set_Item(1, 1, "الجمهورية اللبنانية");
            rRg = rWSh.get_Range(rWSh.Cells[1, 3], rWSh.Cells[1, 10]);
            rRg.MergeCells = true;
            rRg.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            rRg.set_Item(1, 1, "لائحة باسماء ونتائج تلامذة الصف الثاني ثانوي");
            // Columns 11 to 13 in rows 1 to 6 form a labelled box: a label in column 11 and its
            // value merged across columns 12 and 13. Its grid borders are drawn in one pass
            // further down.
            rRg = rWSh.Cells[1, 11];
            rRg.set_Item(1, 1, "المحافظة");
            rRg = rWSh.get_Range(rWSh.Cells[1, 12], rWSh.Cells[1, 13]);
            rRg.MergeCells = true;
            rRg.set_Item(1, 1, cls_Static.sSchool_BDPROV);
            rRg = rWSh.get_Range(rWSh.Cells[2, 3], rWSh.Cells[2, 10]);
            rRg.MergeCells = true;
            rRg.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            rRg.set_Item(1, 1, "السنة الدراسية: " + cls_Static.sSchool_Year);
            rRg = rWSh.Cells[2, 11];
            rRg.set_Item(1, 1, "القضاء");
            rRg = rWSh.get_Range(rWSh.Cells[2, 12], rWSh.Cells[2, 13]);
            rRg.MergeCells = true;
            rRg.set_Item(1, 1, cls_Static.sSchool_BDCADA);
            rRg = rWSh.Cells[3, 11];
            rRg.set_Item(1, 1, "البلدة");
            rRg = rWSh.get_Range(rWSh.Cells[3, 12], rWSh.Cells[3, 13]);
            rRg.MergeCells = true;
            rRg.set_Item(1, 1, cls_Static.sSchool_BDCITY);
            rRg = rWSh.get_Range(rWSh.Cells[4, 1], rWSh.Cells[4, 2]);
            rRg.MergeCells = true;
            rRg.VerticalAlignment = XlVAlign.xlVAlignCenter;
            rRg.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            rRg.set_Item(1, 1, "وزارة التربية والتعليم العالي");
            rRg = rWSh.get_Range(rWSh.Cells[4, 3], rWSh.Cells[4, 10]);
            rRg.MergeCells = true;
            rRg.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            rRg.set_Item(1, 1, "اسم المدرسة: " + cls_Static.sSchool_Name);
            rRg = rWSh.Cells[4, 11];
            rRg.set_Item(1, 1, "رقم المدرسة");
            rRg = rWSh.get_Range(rWSh.Cells[4, 12], rWSh.Cells[4, 13]);
            rRg.MergeCells = true;
            rRg.set_Item(1, 1, cls_Static.sSchool_Number);
            rRg = rWSh.get_Range(rWSh.Cells[5, 1], rWSh.Cells[5, 2]);
            rRg.MergeCells = true;
            rRg.VerticalAlignment = XlVAlign.xlVAlignCenter;
            rRg.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            rRg.set_Item(1, 1, "مديرية التعليم الثانوي");
            rRg = rWSh.Cells[5, 11];
            rRg.set_Item(1, 1, "هاتف/فكس");
            rRg = rWSh.get_Range(rWSh.Cells[5, 12], rWSh.Cells[5, 13]);
            rRg.MergeCells = true;
            rRg.set_Item(1, 1, cls_Static.sSchool_BDTELB);
            rRg = rWSh.Cells[6, 5];
            rRg.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            rRg.set_Item(1, 1, "الفرع");
            // The track check boxes are two bordered single cells, F6 and F7. For example,
            // psAANUMB "PS" puts an X in F6, "PH" puts one in F7, and any other value leaves both
            // boxes empty.
            rRg = rWSh.Cells[6, 6];
            rRg.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            rRg.Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;
            rRg.Borders[XlBordersIndex.xlEdgeRight].LineStyle = XlLineStyle.xlContinuous;
            rRg.Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;
            rRg.Borders[XlBordersIndex.xlEdgeLeft].LineStyle = XlLineStyle.xlContinuous;
            if (psAANUMB == "PS") rRg.set_Item(1, 1, "X");
            rRg = rWSh.Cells[6, 7];
            rRg.set_Item(1, 1, "علمي");
            rRg = rWSh.Cells[7, 6];
            rRg.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            rRg.Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;
            rRg.Borders[XlBordersIndex.xlEdgeRight].LineStyle = XlLineStyle.xlContinuous;
            rRg.Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;
            rRg.Borders[XlBordersIndex.xlEdgeLeft].LineStyle = XlLineStyle.xlContinuous;
            if (psAANUMB == "PH") rRg.set_Item(1, 1, "X");
            rRg = rWSh.Cells[7, 7];
            rRg.set_Item(1, 1, "ادبي");
            rRg = rWSh.Cells[6, 8];
            rRg.set_Item(1, 1, "اللغة");
            rRg = rWSh.Cells[6, 9];
            rRg.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            rRg.Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;
            rRg.Borders[XlBordersIndex.xlEdgeRight].LineStyle = XlLineStyle.xlContinuous;
            rRg.Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;
            rRg.Borders[XlBordersIndex.xlEdgeLeft].LineStyle = XlLineStyle.xlContinuous;
            // The language boxes work the same way in I6 and I7, driven by cls_Static.sCASYMB
            // being exactly "FR" or "EN".
            if (cls_Static.sCASYMB == "FR") rRg.set_Item(1, 1, "X");
            rRg = rWSh.Cells[6, 10];
            rRg.set_Item(1, 1, "فرنسي");
            rRg = rWSh.Cells[7, 9];
            rRg.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            rRg.Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;
            rRg.Borders[XlBordersIndex.xlEdgeRight].LineStyle = XlLineStyle.xlContinuous;
            rRg.Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;
            rRg.Borders[XlBordersIndex.xlEdgeLeft].LineStyle = XlLineStyle.xlContinuous;
            if (cls_Static.sCASYMB == "EN") rRg.set_Item(1, 1, "X");
            rRg = rWSh.Cells[7, 10];
            rRg.set_Item(1, 1, "انكليزي");
            rRg = rWSh.Cells[6, 11];
            rRg.set_Item(1, 1, "البريد الالكتروني");
            rRg = rWSh.get_Range(rWSh.Cells[6, 12], rWSh.Cells[6, 13]);
            rRg.MergeCells = true;
            rRg.set_Item(1, 1, "");
            // One border grid, with inside lines, covers the whole label/value box from row 1 to
            // row 6. The cells inside it therefore need no borders of their own.
            rRg = rWSh.get_Range(rWSh.Cells[1, 11], rWSh.Cells[6, 13]);
            rRg.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            rRg.Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;
            rRg.Borders[XlBordersIndex.xlEdgeRight].LineStyle = XlLineStyle.xlContinuous;
            rRg.Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;
            rRg.Borders[XlBordersIndex.xlEdgeLeft].LineStyle = XlLineStyle.xlContinuous;
            rRg.Borders[XlBordersIndex.xlInsideVertical].LineStyle = XlLineStyle.xlContinuous;
            rRg.Borders[XlBordersIndex.xlInsideHorizontal].LineStyle = XlLineStyle.xlContinuous;
            rRg = rWSh.get_Range(rWSh.Cells[1, 1], rWSh.Cells[7, 13]);
            rRg.Font.Bold = true;
            // RowHeight applies to the whole row, so the column picked here does not matter. Row 8
            // becomes a thin gap between the header block and the table.
            rRg = rWSh.Cells[8, 7];
            rRg.RowHeight = 5;
            // The column headers take rows 9 and 10. Most headers merge down both rows, but gender
            // merges across columns 3 and 4 in row 9 and puts its two marks in row 10.
            const int iRow = 9;
            rRg = rWSh.Cells[iRow, 1];
            rRg.RowHeight = 60;
            rRg = rWSh.Cells[iRow + 1, 1];
            rRg.RowHeight = 15;
            rRg = rWSh.get_Range(rWSh.Cells[iRow, 1], rWSh.Cells[iRow + 1, 1]);
            rRg.MergeCells = true;
            // ColumnWidth on a range sets the whole column, so the widths set in this header
            // section also govern every student row below.
            rRg.ColumnWidth = 4;
            // Rotating the text to vertical lets the serial-number header fit the 4-wide column.
            rRg.Orientation = -90;
            rRg.set_Item(1, 1, "الرقم المتسلسل");
            rRg = rWSh.get_Range(rWSh.Cells[iRow, 2], rWSh.Cells[iRow + 1, 2]);
            rRg.MergeCells = true;
            rRg.ColumnWidth = 20;
            rRg.set_Item(1, 1, "الإسم الثـلاثـي");
            // The widths of columns 3 and 4 are set one cell at a time before the merge, so each
            // gender mark column stays 2 wide.
            rRg = rWSh.Cells[iRow, 3];
            rRg.ColumnWidth = 2;
            rRg = rWSh.Cells[iRow, 4];
            rRg.ColumnWidth = 2;
            rRg = rWSh.get_Range(rWSh.Cells[iRow, 3], rWSh.Cells[iRow, 4]);
            rRg.MergeCells = true;
            rRg.set_Item(1, 1, "الجنس");
            rRg = rWSh.Cells[iRow + 1, 3];
            rRg.set_Item(1, 1, "ذ");
            rRg = rWSh.Cells[iRow + 1, 4];
            rRg.set_Item(1, 1, "أ");
            rRg = rWSh.get_Range(rWSh.Cells[iRow, 5], rWSh.Cells[iRow + 1, 5]);
            rRg.MergeCells = true;
            rRg.ColumnWidth = 5.86;
            rRg.set_Item(1, 1, "رقم ترشيح التاسع أساسي");
            rRg = rWSh.Cells[iRow, 6];
            rRg.ColumnWidth = 2;
            rRg = rWSh.Cells[iRow, 7];
            rRg.ColumnWidth = 3.43;
            // The headers for columns 6 to 7 and 8 to 9 merge over two columns and two rows. Each
            // student row merges the same pairs later, so the values sit under their headers.
            rRg = rWSh.get_Range(rWSh.Cells[iRow, 6], rWSh.Cells[iRow + 1, 7]);
            rRg.MergeCells = true;
            rRg.set_Item(1, 1, "دورة");
            rRg = rWSh.Cells[iRow, 8];
            rRg.ColumnWidth = 4.14;
            rRg = rWSh.Cells[iRow, 9];
            rRg.ColumnWidth = 3;
            rRg = rWSh.get_Range(rWSh.Cells[iRow, 8], rWSh.Cells[iRow + 1, 9]);
            rRg.MergeCells = true;
            rRg.set_Item(1, 1, "عام");
            rRg = rWSh.get_Range(rWSh.Cells[iRow, 10], rWSh.Cells[iRow + 1, 10]);
            rRg.MergeCells = true;
            rRg.ColumnWidth = 9;
            rRg.set_Item(1, 1, "معدل التلميذ في الفصل الأول");
            rRg = rWSh.get_Range(rWSh.Cells[iRow, 11], rWSh.Cells[iRow + 1, 11]);
            rRg.MergeCells = true;
            rRg.ColumnWidth = 11;
            rRg.set_Item(1, 1, "معدل التلميذ في الفصل الثاني");
            rRg = rWSh.get_Range(rWSh.Cells[iRow, 12], rWSh.Cells[iRow + 1, 12]);
            rRg.MergeCells = true;
            rRg.ColumnWidth = 11;
            rRg.set_Item(1, 1, "المعدل النهائي للتلميذ");
            rRg = rWSh.get_Range(rWSh.Cells[iRow, 13], rWSh.Cells[iRow + 1, 13]);
            rRg.MergeCells = true;
            rRg.ColumnWidth = 11;
            rRg.set_Item(1, 1, "النتيجة النهائية");
            // AFTER RESULT
            rRg = rWSh.Cells[iRow, 14];
            rRg.ColumnWidth = 0.5;
            // The header formatting and full grid cover only columns 1 to 13, so column 14 stays
            // outside the bordered table.
            rRg = rWSh.get_Range(rWSh.Cells[iRow, 1], rWSh.Cells[iRow + 1, 13]);
            rRg.WrapText = true;
            rRg.Font.Bold = true;
            rRg.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            rRg.VerticalAlignment = XlVAlign.xlVAlignCenter;
            rRg.Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;
            rRg.Borders[XlBordersIndex.xlEdgeRight].LineStyle = XlLineStyle.xlContinuous;
            rRg.Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;
            rRg.Borders[XlBordersIndex.xlEdgeLeft].LineStyle = XlLineStyle.xlContinuous;
            rRg.Borders[XlBordersIndex.xlInsideVertical].LineStyle = XlLineStyle.xlContinuous;
            rRg.Borders[XlBordersIndex.xlInsideHorizontal].LineStyle = XlLineStyle.xlContinuous;
            SqlConnection zCon;
            zCon = new SqlConnection(cls_Static.sConStr);
            zCon.Open();
            SqlCommand zCmd = zCon.CreateCommand();
            // The query selects students whose branch, code and section match and excludes those
            // with ADQUIT 'Y'. Under SQL comparison rules, a NULL ADQUIT is excluded as well.
            // Sorting on the trimmed first, father and last names gives alphabetical row order, so
            // padding does not affect it.
            string stmt = "SELECT ADNUMB,ADBNUM,ADNAME,ADFATH,ADLAST,ADGEND,ADCENU,ADCEDA,ADCEYR" +
                    " FROM CSADPT" +
                    " WHERE ADBANB=@ADBANB" +
                    " AND ADCACD=@ADCACD" +
                    " AND ADAANB=@ADAANB" +
                    " AND ADQUIT<>'Y' ORDER BY RTRIM(ADNAME),RTRIM(ADFATH),RTRIM(ADLAST)";
            zCmd.CommandText = stmt;
            // A null static value or argument is sent as an empty string instead of null.
            zCmd.Parameters.AddWithValue("@ADBANB", cls_Static.sBANUMB ?? "");
            zCmd.Parameters.AddWithValue("@ADCACD", cls_Static.sCACODE ?? "");
            zCmd.Parameters.AddWithValue("@ADAANB", psAANUMB ?? "");
            SqlDataAdapter zAdapter = new SqlDataAdapter(zCmd);
            DataTable zdtStudent = new DataTable();
            // Fill loads every matching row into memory, so the connection can be disposed before
            // any student row is written to Excel.
            zAdapter.Fill(zdtStudent);
            zAdapter.Dispose();
            zCmd.Dispose();
            zCon.Dispose();
            // i always holds the last row written. It starts at 10, the bottom header row, so the
            // first student goes in row 11. iStart is the first student row of the current page,
            // and iStd counts the students on that page.
            int i = iRow + 1;
            string sADNUMB;
            string sName;
            string sGender = "";
            string sTmp;
            string sADBNUM = "";
            const int iMax = 25;
            int iStart = i + 1;
            int iCount = 0;
            int iStd = 0;
            for (int h = 0; h < zdtStudent.Rows.Count; h++)
            {
                // The page check runs before a student is written. Example: students 1 to 25 fill
                // rows 11 to 35, and at h = 25 the footer gets iStd 25, iStart 11 and i 35. The
                // break then goes above row i + 1, after any footer rows. A list of exactly 25
                // never enters this branch and gets only the final footer.
                if (iStd == iMax)
                {
                    ExtractNamesResults_PH_PS_Footer(rWSh, psAANAMA, iStd, iStart, ref i);
                    rRg = rWSh.Cells[i + 1, 1];
                    rWSh.HPageBreaks.Add(rRg);
                    iStart = i + 1;
                    iStd = 0;
                }
                iCount++;
                iStd++;
                i++;
                sADNUMB = zdtStudent.Rows[h]["ADNUMB"].ToString().Trim();
                sADBNUM = zdtStudent.Rows[h]["ADBNUM"].ToString().Trim();
                rRg = rWSh.Cells[i, 1];
                // Selecting each new cell moves the visible selection down the sheet as it fills.
                rRg.Select();
                // When pbADBNUM is false, the number is iStd, which restarts at 1 on every page.
                // For example, with 30 students the second page is numbered 1 to 5.
                if (pbADBNUM) rRg.set_Item(1, 1, sADBNUM);
                else rRg.set_Item(1, 1, iStd);
                // The full name joins first, father and last name, adding each later part only
                // when it is non-empty. For example, "A", "" and "C" give "A C", with no double
                // space.
                sName = zdtStudent.Rows[h]["ADNAME"].ToString().Trim();
                sTmp = zdtStudent.Rows[h]["ADFATH"].ToString().Trim();
                if (sTmp.Length > 0) sName = sName.Trim() + " " + sTmp;
                sTmp = zdtStudent.Rows[h]["ADLAST"].ToString().Trim();
                if (sTmp.Length > 0) sName = sName.Trim() + " " + sTmp;
                rRg = rWSh.Cells[i, 2];
                rRg.set_Item(1, 1, sName);
                sGender = zdtStudent.Rows[h]["ADGEND"].ToString().Trim();
                // Only "F" marks column 4. Any other value, including an empty one, marks column
                // 3.
                if (sGender == "F")
                {
                    rRg = rWSh.Cells[i, 4];
                    rRg.set_Item(1, 1, "أ");
                }
                else
                {
                    rRg = rWSh.Cells[i, 3];
                    rRg.set_Item(1, 1, "ذ");
                }
                sTmp = zdtStudent.Rows[h]["ADCENU"].ToString().Trim();
                rRg = rWSh.Cells[i, 5];
                rRg.set_Item(1, 1, sTmp);
                sTmp = zdtStudent.Rows[h]["ADCEDA"].ToString().Trim();
                // These merges repeat the header's 6 to 7 and 8 to 9 pairs for each student row.
                rRg = rWSh.get_Range(rWSh.Cells[i, 6], rWSh.Cells[i, 7]);
                rRg.MergeCells = true;
                rRg.set_Item(1, 1, sTmp);
                sTmp = zdtStudent.Rows[h]["ADCEYR"].ToString().Trim();
                rRg = rWSh.get_Range(rWSh.Cells[i, 8], rWSh.Cells[i, 9]);
                rRg.MergeCells = true;
                rRg.set_Item(1, 1, sTmp);
                // Each of the three averages is looked up by field name and written only when the
                // lookup returns non-empty text, so a missing average leaves its cell blank. The
                // General format is set before the value is written.
                sTmp = cls_Static.sGet_AGXXXX_FAV(cls_Static.sBANUMB, sADNUMB, "AGS1AV");
                if (sTmp.Length > 0)
                {
                    rRg = rWSh.Cells[i, 10];
                    rRg.NumberFormat = "General";
                    rRg.set_Item(1, 1, sTmp);
                }
                sTmp = cls_Static.sGet_AGXXXX_FAV(cls_Static.sBANUMB, sADNUMB, "AGS2AV");
                if (sTmp.Length > 0)
                {
                    rRg = rWSh.Cells[i, 11];
                    rRg.NumberFormat = "General";
                    rRg.set_Item(1, 1, sTmp);
                }
                sTmp = cls_Static.sGet_AGXXXX_FAV(cls_Static.sBANUMB, sADNUMB, "AGS12A");
                if (sTmp.Length > 0)
                {
                    rRg = rWSh.Cells[i, 12];
                    rRg.NumberFormat = "General";
                    rRg.set_Item(1, 1, sTmp);
                }
                // Unlike the averages, the result is always written, even when empty. It is
                // computed from the section, the student number and the gender read above.
                sTmp = cls_Static.sGet_S12Result(psAANUMB, sADNUMB, sGender);
                rRg = rWSh.Cells[i, 13];
                rRg.set_Item(1, 1, sTmp);
            }
            // This closing footer covers the last page. iStd is between 1 and 25 here, or 0 with
            // iStart 11 and i 10 when no student matched.
            ExtractNamesResults_PH_PS_Footer(rWSh, psAANAMA, iStd, iStart, ref i);
            // Selecting A1 at the end returns the view to the top of the sheet.
            rRg = rWSh.Cells[1, 1];
            rRg.Select();
        }
    }
}
