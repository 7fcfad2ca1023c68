/*
 * Builds a right-to-left printable class list in a visible Excel workbook through COM interop. It
 * fills a school header block, two rows of column headings, then one row per student of the class
 * `psAANUMB`, read from `CSADPT`. Each row shows three averages from `cls_Static.sGet_AGXXXX_FAV`
 * and a result from `cls_Static.sGet_S12Result`. `ExtractNamesResults` writes rows in groups of
 * 15. After each group it calls `ExtractNamesResults_Footer`, which borders the group and appends
 * a signed statement below it. The footer moves the shared row cursor `iR` forward by ref, so the
 * caller must resume from the value it returns.
 */
using System.Data.SqlClient;
using Microsoft.Office.Interop.Excel;

namespace BelvaVia
{
    public partial class frmReports_Rib_V2 : System.Windows.Forms.Form
    {
        private void ExtractNamesResults(string psAANUMB, string psAANAMA)
        {
            // Excel is made visible before any cell is written, so the sheet fills on screen; the
            // workbook is left open in that instance when the method returns.
            Microsoft.Office.Interop.Excel.Application excelApp = new Microsoft.Office.Interop.Excel.Application();

            excelApp.Visible = true;

            // `Missing` creates a workbook from the default template, and only its first sheet is
            // used.
            Workbook excelBook = excelApp.Workbooks.Add(System.Type.Missing);
            Worksheet excelSheet = (Worksheet)excelBook.Sheets[1];
            // Right-to-left display puts column A on the right, so the header labels in G/H sit at
            // the left edge of the page.
            excelSheet.DisplayRightToLeft = true;
            excelSheet.PageSetup.LeftMargin = excelBook.Application.CentimetersToPoints(0.5);
            excelSheet.PageSetup.RightMargin = excelBook.Application.CentimetersToPoints(0.5);
            // Rows 1 to 12 repeat at the top of each printed page; the column headings in rows 13
            // and 14 are outside that span and print only on the first page.
            excelSheet.PageSetup.PrintTitleRows = "$1:$12";//اعادة الهيدر في الصفحة الثانية
            Microsoft.Office.Interop.Excel.Range excelCells;
            // `set_Item(1, 1, ...)` on a merged range writes its top-left cell, which holds the
            // text shown for the whole merge.
            excelCells = excelSheet.get_Range(excelSheet.Cells[1, 1], excelSheet.Cells[3, 2]);
            excelCells.MergeCells = true;
            excelCells.Font.Size = 14;
            excelCells.VerticalAlignment = XlVAlign.xlVAlignCenter;
            excelCells.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            excelCells.set_Item(1, 1, "الجمهورية اللبنانية");

            excelCells = (Microsoft.Office.Interop.Excel.Range)excelSheet.Cells[2, 7];
            excelCells.set_Item(1, 1, "المحافظة");
            excelCells = (Microsoft.Office.Interop.Excel.Range)excelSheet.Cells[2, 8];
            excelCells.set_Item(1, 1, cls_Static.sSchool_BDPROV);

            excelCells = excelSheet.get_Range(excelSheet.Cells[3, 3], excelSheet.Cells[3, 6]);
            excelCells.MergeCells = true;
            excelCells.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            excelCells.set_Item(1, 1, "النتائج المدرسية في التعليم الرسمي");

            excelCells = (Microsoft.Office.Interop.Excel.Range)excelSheet.Cells[3, 7];
            excelCells.set_Item(1, 1, "القضاء");
            excelCells = (Microsoft.Office.Interop.Excel.Range)excelSheet.Cells[3, 8];
            excelCells.set_Item(1, 1, cls_Static.sSchool_BDCADA);

            excelCells = (Microsoft.Office.Interop.Excel.Range)excelSheet.Cells[4, 7];
            excelCells.set_Item(1, 1, "البلدة");
            excelCells = (Microsoft.Office.Interop.Excel.Range)excelSheet.Cells[4, 8];
            excelCells.set_Item(1, 1, cls_Static.sSchool_BDCITY);

            excelCells = excelSheet.get_Range(excelSheet.Cells[5, 1], excelSheet.Cells[5, 6]);
            excelCells.MergeCells = true;
            excelCells.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            excelCells.set_Item(1, 1, "لائحة باسماء التلاميذ للسنة الدراسية " + cls_Static.sSchool_Year);

            excelCells = (Microsoft.Office.Interop.Excel.Range)excelSheet.Cells[5, 7];
            excelCells.set_Item(1, 1, "رقم المدرسة");
            excelCells = (Microsoft.Office.Interop.Excel.Range)excelSheet.Cells[5, 8];
            excelCells.set_Item(1, 1, cls_Static.sSchool_Number);

            excelCells = (Microsoft.Office.Interop.Excel.Range)excelSheet.Cells[6, 7];
            excelCells.set_Item(1, 1, "هاتف/فكس");
            excelCells = (Microsoft.Office.Interop.Excel.Range)excelSheet.Cells[6, 8];
            excelCells.set_Item(1, 1, cls_Static.sSchool_BDTELB);

            excelCells = (Microsoft.Office.Interop.Excel.Range)excelSheet.Cells[7, 7];
            excelCells.set_Item(1, 1, "البريد الالكتروني");
            excelCells = (Microsoft.Office.Interop.Excel.Range)excelSheet.Cells[7, 8];
            excelCells.set_Item(1, 1, "");

            excelCells = excelSheet.get_Range(excelSheet.Cells[8, 1], excelSheet.Cells[8, 5]);
            excelCells.MergeCells = true;
            excelCells.set_Item(1, 1, "اسم المدرسة: " + cls_Static.sSchool_Name);

            excelCells = excelSheet.get_Range(excelSheet.Cells[8, 6], excelSheet.Cells[8, 8]);
            excelCells.MergeCells = true;
            excelCells.set_Item(1, 1, "الصف : " + psAANAMA);

            excelCells = (Microsoft.Office.Interop.Excel.Range)excelSheet.Cells[10, 5];
            excelCells.set_Item(1, 1, "اللغة");
            excelCells = (Microsoft.Office.Interop.Excel.Range)excelSheet.Cells[10, 6];
            excelCells.set_Item(1, 1, "فرنسي");
            excelCells = (Microsoft.Office.Interop.Excel.Range)excelSheet.Cells[10, 7];
            excelCells.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            // Only "FR" or "EN" puts an X in one of the two boxes; any other value leaves both
            // boxes bordered but empty.
            if (cls_Static.sCASYMB == "FR")
                excelCells.set_Item(1, 1, "X");
            excelCells.Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;
            excelCells.Borders[XlBordersIndex.xlEdgeRight].LineStyle = XlLineStyle.xlContinuous;
            excelCells.Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;
            excelCells.Borders[XlBordersIndex.xlEdgeLeft].LineStyle = XlLineStyle.xlContinuous;

            excelCells = (Microsoft.Office.Interop.Excel.Range)excelSheet.Cells[11, 6];
            excelCells.set_Item(1, 1, "انكليزي");
            excelCells = (Microsoft.Office.Interop.Excel.Range)excelSheet.Cells[11, 7];
            excelCells.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            if (cls_Static.sCASYMB == "EN")
                excelCells.set_Item(1, 1, "X");
            excelCells.Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;
            excelCells.Borders[XlBordersIndex.xlEdgeRight].LineStyle = XlLineStyle.xlContinuous;
            excelCells.Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;
            excelCells.Borders[XlBordersIndex.xlEdgeLeft].LineStyle = XlLineStyle.xlContinuous;

            excelCells = excelSheet.get_Range(excelSheet.Cells[2, 7], excelSheet.Cells[7, 8]);
            excelCells.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            excelCells.Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;
            excelCells.Borders[XlBordersIndex.xlEdgeRight].LineStyle = XlLineStyle.xlContinuous;
            excelCells.Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;
            excelCells.Borders[XlBordersIndex.xlEdgeLeft].LineStyle = XlLineStyle.xlContinuous;
            excelCells.Borders[XlBordersIndex.xlInsideVertical].LineStyle = XlLineStyle.xlContinuous;
            excelCells.Borders[XlBordersIndex.xlInsideHorizontal].LineStyle = XlLineStyle.xlContinuous;

            // Bolds every header cell in rows 1 to 11, columns A to H.
            excelCells = excelSheet.get_Range(excelSheet.Cells[1, 1], excelSheet.Cells[11, 8]);
            excelCells.Font.Bold = true;

            //سطر فارغ
            excelCells = (Microsoft.Office.Interop.Excel.Range)excelSheet.Cells[12, 7];
            // Setting the height of one cell sets the whole row, so row 12 becomes a thin spacer.
            excelCells.RowHeight = 5;

            //الاعمدة
            int iR = 13;
            // The headings span rows 13 and 14: most columns merge both rows, but the gender
            // heading covers C13:D13, with one letter each in C14 and D14.
            excelCells = (Microsoft.Office.Interop.Excel.Range)excelSheet.Cells[iR, 1];
            excelCells.RowHeight = 60;
            excelCells = (Microsoft.Office.Interop.Excel.Range)excelSheet.Cells[iR + 1, 1];
            excelCells.RowHeight = 15;

            excelCells = excelSheet.get_Range(excelSheet.Cells[iR, 1], excelSheet.Cells[iR + 1, 1]);
            excelCells.MergeCells = true;
            // Setting `ColumnWidth` on a range sets the whole column, so these widths also apply
            // to the data rows below.
            excelCells.ColumnWidth = 4;
            // -90 turns the text vertical so it fits the narrow column A.
            excelCells.Orientation = -90;
            excelCells.set_Item(1, 1, "الرقم المتسلسل");
            excelCells = excelSheet.get_Range(excelSheet.Cells[iR, 2], excelSheet.Cells[iR + 1, 2]);
            excelCells.MergeCells = true;
            excelCells.ColumnWidth = 20;
            excelCells.set_Item(1, 1, "الإسم,اسم الاب,الشهرة");
            excelCells = (Microsoft.Office.Interop.Excel.Range)excelSheet.Cells[iR, 3];
            excelCells.ColumnWidth = 2;
            excelCells = (Microsoft.Office.Interop.Excel.Range)excelSheet.Cells[iR, 4];
            excelCells.ColumnWidth = 2;
            excelCells = excelSheet.get_Range(excelSheet.Cells[iR, 3], excelSheet.Cells[iR, 4]);
            excelCells.MergeCells = true;
            excelCells.set_Item(1, 1, "الجنس");
            excelCells = (Microsoft.Office.Interop.Excel.Range)excelSheet.Cells[iR + 1, 3];
            excelCells.set_Item(1, 1, "ذ");
            excelCells = (Microsoft.Office.Interop.Excel.Range)excelSheet.Cells[iR + 1, 4];
            excelCells.set_Item(1, 1, "أ");
            excelCells = excelSheet.get_Range(excelSheet.Cells[iR, 5], excelSheet.Cells[iR + 1, 5]);
            excelCells.MergeCells = true;
            excelCells.ColumnWidth = 14;
            excelCells.set_Item(1, 1, "معدل الفصل الأول");
            excelCells = excelSheet.get_Range(excelSheet.Cells[iR, 6], excelSheet.Cells[iR + 1, 6]);
            excelCells.MergeCells = true;
            excelCells.ColumnWidth = 14;
            excelCells.set_Item(1, 1, "معدل الفصل الثاني");
            excelCells = excelSheet.get_Range(excelSheet.Cells[iR, 7], excelSheet.Cells[iR + 1, 7]);
            excelCells.MergeCells = true;
            excelCells.ColumnWidth = 14;
            excelCells.set_Item(1, 1, "المعدل النهائي للتلميذ");
            excelCells = excelSheet.get_Range(excelSheet.Cells[iR, 8], excelSheet.Cells[iR + 1, 8]);
            excelCells.MergeCells = true;
            excelCells.ColumnWidth = 19;
            excelCells.set_Item(1, 1, "النتيجة النهائية");

            // Gives the whole heading block A13:H14 wrapped, bold, centred text and a full grid.
            excelCells = excelSheet.get_Range(excelSheet.Cells[iR, 1], excelSheet.Cells[iR + 1, 8]);
            excelCells.WrapText = true;
            excelCells.Font.Bold = true;
            excelCells.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            excelCells.VerticalAlignment = XlVAlign.xlVAlignCenter;
            excelCells.Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;
            excelCells.Borders[XlBordersIndex.xlEdgeRight].LineStyle = XlLineStyle.xlContinuous;
            excelCells.Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;
            excelCells.Borders[XlBordersIndex.xlEdgeLeft].LineStyle = XlLineStyle.xlContinuous;
            excelCells.Borders[XlBordersIndex.xlInsideVertical].LineStyle = XlLineStyle.xlContinuous;
            excelCells.Borders[XlBordersIndex.xlInsideHorizontal].LineStyle = XlLineStyle.xlContinuous;

            //طباعة البيانات
            SqlConnection conn = new SqlConnection(cls_Static.sConStr); conn.Open();
            SqlCommand cmd = conn.CreateCommand();
            string sSQL = "SELECT ADNUMB,ADCNUM,ADBNUM,ADNAME,ADFATH,ADLAST,ADGEND,ADCENU,ADCEDA,ADCEYR FROM CSADPT " +
                "WHERE ADBANB=@ADBANB AND ADAANB=@ADAANB AND ADQUIT<>'Y' " +
                "ORDER BY RTRIM(ADNAME),RTRIM(ADFATH),RTRIM(ADLAST)";
            cmd.CommandText = sSQL;
            // A null value is sent as an empty string, so it matches only rows whose column is
            // empty.
            cmd.Parameters.AddWithValue("@ADBANB", cls_Static.sBANUMB ?? string.Empty);
            cmd.Parameters.AddWithValue("@ADAANB", psAANUMB ?? string.Empty);
            SqlDataAdapter da = new SqlDataAdapter(cmd);
            System.Data.DataTable dt = new System.Data.DataTable();
            // All rows are loaded into memory first, so the connection is disposed before the
            // Excel loop. The per-row lookups through `cls_Static` do not use this connection.
            da.Fill(dt);
            da.Dispose(); cmd.Dispose(); conn.Dispose();
            // `iR` now points at the last heading row (14). The loop increments it before each
            // write, so the first student lands on row 15.
            iR++;

            string sADNUMB, sADNAME, sADGEND, sADBNUM;
            string sADFATH;
            // Number of student rows per printed page before a footer and page break are inserted.
            const int iPageCount = 15;
            // First data row of the current page group; the footer borders and formats the rows
            // from here to `iR`.
            int iTRStart = iR + 1;
            int iCnt = 0;
            int iPageCounter = 0;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                if (iPageCounter == iPageCount)
                {
                    // Worked example for the first page: rows 15 to 29 hold students, so `iR` is
                    // 29. The footer leaves row 30 blank, writes rows 31 to 35, and returns `iR` =
                    // 35. The break then goes above row 36, where the next group starts.
                    ExtractNamesResults_Footer(excelSheet, psAANAMA, iPageCounter, iTRStart, ref iR);
                    excelCells = (Microsoft.Office.Interop.Excel.Range)excelSheet.Cells[iR + 1, 1];
                    // `HPageBreaks.Add` places the break above the given cell, so the footer stays
                    // on the page it closes.
                    excelSheet.HPageBreaks.Add(excelCells);//فاصلة طباعة جديدة
                    iTRStart = iR + 1;
                    iPageCounter = 0;
                }

                iCnt++;
                iPageCounter++;
                iR++;
                sADNUMB = dt.Rows[i]["ADNUMB"].ToString().Trim();
                sADBNUM = dt.Rows[i]["ADBNUM"].ToString().Trim();
                excelCells = (Microsoft.Office.Interop.Excel.Range)excelSheet.Cells[iR, 1];
                // Moves Excel's active cell, so the visible window follows the rows as they are
                // written.
                excelCells.Select();
                // Column A receives `ADBNUM` from the query row, not a counter kept by this loop.
                excelCells.set_Item(1, 1, sADBNUM);

                // Joins the name parts with single spaces and skips empty parts. `sADFATH` is
                // reused as a scratch string. For example, `ADNAME` "A", empty `ADFATH` and
                // `ADLAST` "C" give "A C".
                sADNAME = dt.Rows[i]["ADNAME"].ToString().Trim();
                sADFATH = dt.Rows[i]["ADFATH"].ToString().Trim();
                if (sADFATH.Length > 0) sADNAME = sADNAME + " " + sADFATH;
                sADFATH = dt.Rows[i]["ADLAST"].ToString().Trim();
                if (sADFATH.Length > 0) sADNAME = sADNAME + " " + sADFATH;
                excelCells = (Microsoft.Office.Interop.Excel.Range)excelSheet.Cells[iR, 2];
                excelCells.set_Item(1, 1, sADNAME);

                sADGEND = dt.Rows[i]["ADGEND"].ToString().Trim();
                // Only "F" marks column D; any other value, including empty, marks column C.
                if (sADGEND == "F")
                {
                    excelCells = (Microsoft.Office.Interop.Excel.Range)excelSheet.Cells[iR, 4];
                    excelCells.set_Item(1, 1, "أ");
                }
                else
                {
                    excelCells = (Microsoft.Office.Interop.Excel.Range)excelSheet.Cells[iR, 3];
                    excelCells.set_Item(1, 1, "ذ");
                }
                // The three keys fill columns E, F and G in the order of the headings above. An
                // empty result leaves the cell blank, and "General" format lets Excel interpret
                // the returned text itself.
                sADFATH = cls_Static.sGet_AGXXXX_FAV(cls_Static.sBANUMB, sADNUMB, "AGS1AV");
                if (sADFATH.Length > 0)
                {
                    excelCells = (Microsoft.Office.Interop.Excel.Range)excelSheet.Cells[iR, 5];
                    excelCells.NumberFormat = "General";
                    excelCells.set_Item(1, 1, sADFATH);
                }
                sADFATH = cls_Static.sGet_AGXXXX_FAV(cls_Static.sBANUMB, sADNUMB, "AGS2AV");
                if (sADFATH.Length > 0)
                {
                    excelCells = (Microsoft.Office.Interop.Excel.Range)excelSheet.Cells[iR, 6];
                    excelCells.NumberFormat = "General";
                    excelCells.set_Item(1, 1, sADFATH);
                }
                sADFATH = cls_Static.sGet_AGXXXX_FAV(cls_Static.sBANUMB, sADNUMB, "AGS12A");
                if (sADFATH.Length > 0)
                {
                    excelCells = (Microsoft.Office.Interop.Excel.Range)excelSheet.Cells[iR, 7];
                    excelCells.NumberFormat = "General";
                    excelCells.set_Item(1, 1, sADFATH);
                }
                // The result is written even when empty; the gender code is passed along with the
                // class and student numbers.
                sADFATH = cls_Static.sGet_S12Result(psAANUMB, sADNUMB, sADGEND);
                excelCells = (Microsoft.Office.Interop.Excel.Range)excelSheet.Cells[iR, 8];
                excelCells.set_Item(1, 1, sADFATH);
            }

            // Closes the last page group, which holds 1 to 15 rows. With no students,
            // `iPageCounter` is 0 and `iTRStart` (15) is past `iR` (14). Excel then normalises the
            // reversed range to rows 14 and 15, and the footer reports a count of 0.
            ExtractNamesResults_Footer(excelSheet, psAANAMA, iPageCounter, iTRStart, ref iR);


            // Returns the selection to the top of the sheet after the row-by-row selects.
            excelCells = (Microsoft.Office.Interop.Excel.Range)excelSheet.Cells[1, 1];
            excelCells.Select();
        }
        /// <summary>
        /// Formats the student rows from `piTR` to `piR`, then appends a blank row and five merged
        /// statement lines spanning columns A to M. `piR` is advanced by ref to the last of these
        /// lines, so the caller's next row or page break follows them. `piPageCount` is printed
        /// both as digits and through `cls_Static.sGet_TifkitYearA`.
        /// </summary>
        private void ExtractNamesResults_Footer(Worksheet pwsh, string psAANAMA, int piPageCount, int piTR, ref int piR)
        {
            Microsoft.Office.Interop.Excel.Range excelCells;
            //نهاية الجدول
            excelCells = pwsh.get_Range(pwsh.Cells[piTR, 1], pwsh.Cells[piR, 1]);
            excelCells.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            excelCells = pwsh.get_Range(pwsh.Cells[piTR, 3], pwsh.Cells[piR, 8]);
            excelCells.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            excelCells = pwsh.get_Range(pwsh.Cells[piTR, 1], pwsh.Cells[piR, 8]);
            // Gives each data row of the group a height of 25 points and a full grid.
            excelCells.RowHeight = 25;
            excelCells.VerticalAlignment = XlVAlign.xlVAlignCenter;
            excelCells.Borders[XlBordersIndex.xlEdgeLeft].LineStyle = XlLineStyle.xlContinuous;
            excelCells.Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;
            excelCells.Borders[XlBordersIndex.xlEdgeRight].LineStyle = XlLineStyle.xlContinuous;
            excelCells.Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;
            excelCells.Borders[XlBordersIndex.xlInsideVertical].LineStyle = XlLineStyle.xlContinuous;
            excelCells.Borders[XlBordersIndex.xlInsideHorizontal].LineStyle = XlLineStyle.xlContinuous;

            //توقيع المدير
            piR = piR + 1;
            //سطر فارغ
            piR = piR + 1;
            excelCells = pwsh.get_Range(pwsh.Cells[piR, 1], pwsh.Cells[piR, 13]);
            excelCells.MergeCells = true;
            string s;
            // Any value other than "F" selects the second wording.
            if (cls_Static.sSchool_Dean_Gender == "F")
                s = "انا الموقعة ادناه " + cls_Static.sSchool_Dean_Name + " مديرة " + cls_Static.sSchool_Name;
            else s = "انا الموقع ادناه  " + cls_Static.sSchool_Dean_Name + " مدير " + cls_Static.sSchool_Name;
            excelCells.set_Item(1, 1, "   " + s);

            piR = piR + 1;
            excelCells = pwsh.get_Range(pwsh.Cells[piR, 1], pwsh.Cells[piR, 13]);
            excelCells.MergeCells = true;
            s = "افيد بان نتائج الصف " + psAANAMA + " في هذه الائحة و عددهم " + piPageCount.ToString();
            excelCells.set_Item(1, 1, "   " + s);
            piR = piR + 1;
            excelCells = pwsh.get_Range(pwsh.Cells[piR, 1], pwsh.Cells[piR, 13]);
            excelCells.MergeCells = true;
            // Only this line sets right-to-left reading order and right alignment explicitly. Its
            // text starts with a parenthesised label, followed by the count converted by
            // `sGet_TifkitYearA`.
            excelCells.ReadingOrder = (int)XlReadingOrder.xlRTL;
            excelCells.HorizontalAlignment = XlHAlign.xlHAlignRight;
            s = " (بالحرف) " + cls_Static.sGet_TifkitYearA(piPageCount.ToString())  
                + " و على مسؤوليتي الشخصية بان هذه النتائج مطايقة";
            excelCells.set_Item(1, 1, "   " + s);
            piR = piR + 1;
            excelCells = pwsh.get_Range(pwsh.Cells[piR, 1], pwsh.Cells[piR, 13]);
            excelCells.MergeCells = true;   
            s = "لسجلات العلامات في المدرسة ولا يوجد اي التباس او خطاء";
            excelCells.set_Item(1, 1, "   " + s);
            piR = piR + 1;
            excelCells = pwsh.get_Range(pwsh.Cells[piR, 1], pwsh.Cells[piR, 13]);
            excelCells.MergeCells = true;
            // The run of spaces inside the string sets the gap between the two printed labels.
            s = "في                      التوقيع";
            excelCells.set_Item(1, 1, "          " + s);
                        
        }
    }
}
