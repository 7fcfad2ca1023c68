/*
 * Writes a fixed footer below a data table in an Excel worksheet through Office interop, and
 * handles a button that starts a names-and-results export. Extract_Footer_N3 takes the table's
 * first row and the current row by reference. It pads the table to a fixed height and borders it,
 * then writes a merged heading, five numbered right-to-left remarks, three labelled option lists,
 * and stamp and signature labels. It leaves the row counter past its output so the caller can go
 * on writing. The click handler picks a filter code from a radio button and passes it to
 * ExtractNamesResults_PH_PS.
 */
using System;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;

namespace BelvaVia
{
    public partial class frmReports : Form
    {
        /// <summary>
        /// piTR is the table's first row, and piCount is the number of rows written into it. piR
        /// comes in as the current row and is returned two rows past the footer's last written row.
        /// If piR is P after padding, the footer fills rows P+2 to P+9 and piR returns as P+11.
        /// </summary>
        private void Extract_Footer_N3(Excel.Worksheet pwsh,
                                              int piTR, ref int piR, int piCount)
        {
            // Pads the table to 16 rows by moving piR down over the unused rows. For example, piR
            // 20 with piCount 10 gives 26. A piCount above 16 moves piR back up instead.
            piR = piR + (16 - piCount);

            // Borders the whole padded table, columns 1 to 16, including empty padding rows, so
            // the grid keeps the same height whatever the row count.
            Excel.Range xlRng = pwsh.get_Range(pwsh.Cells[piTR, 1], pwsh.Cells[piR, 16]);
            xlRng.Font.Size = 11;
            xlRng.Borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle = Excel.XlLineStyle.xlContinuous;
            xlRng.Borders[Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Excel.XlLineStyle.xlContinuous;
            xlRng.Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle = Excel.XlLineStyle.xlContinuous;
            xlRng.Borders[Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Excel.XlLineStyle.xlContinuous;
            xlRng.Borders[Excel.XlBordersIndex.xlInsideVertical].LineStyle = Excel.XlLineStyle.xlContinuous;

            // Only columns 8 to 16 are centred, so the first seven columns keep their own
            // alignment.
            xlRng = pwsh.get_Range(pwsh.Cells[piTR, 8], pwsh.Cells[piR, 16]);
            xlRng.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;

            // The bottom edge is drawn on the last row alone, since the earlier range set only the
            // inside horizontals and the top and side edges.
            xlRng = pwsh.get_Range(pwsh.Cells[piR, 1], pwsh.Cells[piR, 16]);
            xlRng.Font.Size = 11;
            xlRng.Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Excel.XlLineStyle.xlContinuous;
            // The two steps leave one blank row between the table and the remarks.
            piR = piR + 1;
            piR = piR + 1;
            // Merges a 5-row by 2-column heading block, rows piR to piR+4 in columns 1 to 2. It
            // spans the same five rows as the five remarks written into column 3 next to it.
            xlRng = pwsh.get_Range(pwsh.Cells[piR, 1], pwsh.Cells[piR + 4, 2]);
            xlRng.MergeCells = true;
            xlRng.Font.Size = 14;
            xlRng.Font.Bold = true;
            xlRng.Font.Color = 255;
            xlRng.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            xlRng.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
            xlRng.Cells[1, 1] = "ملاحظات";
            xlRng.Borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle = Excel.XlLineStyle.xlContinuous;
            xlRng.Borders[Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Excel.XlLineStyle.xlContinuous;
            xlRng.Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle = Excel.XlLineStyle.xlContinuous;
            xlRng.Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Excel.XlLineStyle.xlContinuous;

            // Each remark goes into column 3 only and is right-aligned with right-to-left reading
            // order. The same steps repeat for remarks 1 to 5, with piR moving down one row after
            // each, except after the fifth.
            xlRng = (Excel.Range)pwsh.Cells[piR, 3];
            xlRng.Font.Size = 12;
            xlRng.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
            xlRng.ReadingOrder = (int)Excel.Constants.xlRTL;
            string lsRem = "1-  عند ادخال معلومات السطر الاول التابع " +
                            "لأي من الخانات التالية: الشهادة," +
                            "المنطقة,القضاء,اسم المدرسة,قطاع التعليم," +
                            "رقم المدرسة واللغة سيتم تعبئة الاسطر";
            xlRng.Cells[1, 1] = lsRem;
            // get_Characters(1, 2) covers just the leading number and dash, so only that prefix
            // turns red and bold while the rest of the text keeps the cell font.
            xlRng.get_Characters(1, 2).Font.Color = 255; //red
            xlRng.get_Characters(1, 2).Font.Bold = true;
            piR = piR + 1;
            xlRng = (Excel.Range)pwsh.Cells[piR, 3];
            xlRng.Font.Size = 12;
            xlRng.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
            xlRng.ReadingOrder = (int)Excel.Constants.xlRTL;
            lsRem = "2-  لتعديل او تصحيح اي من الاسطر التابعة للخانات " +
                    "المذكورة اعلاه يجب تعديل السطر الاول فقط " +
                    "ليتم التعديل التلقائي لباقي الاسطر التابعة لهم " +
                    "في اللائحة";
            xlRng.Cells[1, 1] = lsRem;
            xlRng.get_Characters(1, 2).Font.Color = 255; //red
            xlRng.get_Characters(1, 2).Font.Bold = true;
            piR = piR + 1;
            xlRng = (Excel.Range)pwsh.Cells[piR, 3];
            xlRng.Font.Size = 12;
            xlRng.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
            xlRng.ReadingOrder = (int)Excel.Constants.xlRTL;
            lsRem = "3-  عند الضغط في اي مربع تابع للخانات المذكورة اعلاه " +
                    "ستظهر علامة السهم التي من خلال الضغط عليها يمكن " +
                    "اختيار المعلومة المناسبة";
            xlRng.Cells[1, 1] = lsRem;
            xlRng.get_Characters(1, 2).Font.Color = 255; //red
            xlRng.get_Characters(1, 2).Font.Bold = true;
            piR = piR + 1;
            xlRng = (Excel.Range)pwsh.Cells[piR, 3];
            xlRng.Font.Size = 12;
            xlRng.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
            xlRng.ReadingOrder = (int)Excel.Constants.xlRTL;
            lsRem = "4-  يجب عدم ورود اكثر من شهادة على لائحة واحدة";
            xlRng.Cells[1, 1] = lsRem;
            xlRng.get_Characters(1, 2).Font.Color = 255; //red
            xlRng.get_Characters(1, 2).Font.Bold = true;
            piR = piR + 1;
            xlRng = (Excel.Range)pwsh.Cells[piR, 3];
            xlRng.Font.Size = 12;
            xlRng.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
            xlRng.ReadingOrder = (int)Excel.Constants.xlRTL;
            lsRem = "5-  يجب عدم ورود اكثر من لغة على لائحة واحدة";
            xlRng.Cells[1, 1] = lsRem;
            xlRng.get_Characters(1, 2).Font.Color = 255; //red
            xlRng.get_Characters(1, 2).Font.Bold = true;

            // piR has not moved since remark 5, so this label shares the fifth remark's row, in
            // column 12.
            xlRng = (Excel.Range)pwsh.Cells[piR, 12];
            xlRng.Font.Size = 9;
            xlRng.Font.Underline = true;
            xlRng.Cells[1, 1] = "خاتم المدرسة :";
            // The row after the remarks holds three headers, numbered 6, 7 and 8, in columns 2, 6
            // and 9. Each header's label sits beside it in columns 3, 7–8 and 10.
            piR = piR + 1;
            xlRng = (Excel.Range)pwsh.Cells[piR, 2];
            // Only this row's height is set explicitly, to 25.5 points, which gives the numbered
            // headers extra room.
            xlRng.RowHeight = 25.5;
            xlRng.Font.Size = 12;
            xlRng.Font.Bold = true;
            xlRng.Font.Color = 255;
            xlRng.ReadingOrder = (int)Excel.Constants.xlRTL;
            xlRng.Cells[1, 1] = "6-";

            xlRng = (Excel.Range)pwsh.Cells[piR, 3];
            xlRng.Font.Size = 12;
            xlRng.Font.Underline = true;
            xlRng.Cells[1, 1] = " الجنس";

            xlRng = (Excel.Range)pwsh.Cells[piR, 6];
            xlRng.Font.Size = 12;
            xlRng.Font.Bold = true;
            xlRng.Font.Color = 255;
            xlRng.ReadingOrder = (int)Excel.Constants.xlRTL;
            xlRng.Cells[1, 1] = "7-";

            // Columns 7 and 8 are merged here and in both option rows below, so the middle list
            // lines up across all three rows.
            xlRng = pwsh.get_Range(pwsh.Cells[piR, 7], pwsh.Cells[piR, 8]);
            xlRng.MergeCells = true;
            xlRng.Font.Size = 12;
            xlRng.Font.Underline = true;
            xlRng.Cells[1, 1] = "قطاع التعليم";

            xlRng = (Excel.Range)pwsh.Cells[piR, 9];
            xlRng.Font.Size = 12;
            xlRng.Font.Bold = true;
            xlRng.Font.Color = 255;
            xlRng.ReadingOrder = (int)Excel.Constants.xlRTL;
            xlRng.Cells[1, 1] = "8-";

            xlRng = (Excel.Range)pwsh.Cells[piR, 10];
            xlRng.Font.Size = 12;
            xlRng.Font.Underline = true;
            xlRng.Cells[1, 1] = "اللغة";
            // The next two rows list options 1 and 2 under each header, in the same columns as the
            // labels above them.
            piR = piR + 1;
            xlRng = (Excel.Range)pwsh.Cells[piR, 3];
            xlRng.Font.Size = 11;
            xlRng.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
            xlRng.ReadingOrder = (int)Excel.Constants.xlRTL;
            xlRng.Cells[1, 1] = "1-  ذكر";

            xlRng = pwsh.get_Range(pwsh.Cells[piR, 7], pwsh.Cells[piR, 8]);
            xlRng.MergeCells = true;
            xlRng.Font.Size = 11;
            xlRng.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
            xlRng.ReadingOrder = (int)Excel.Constants.xlRTL;
            xlRng.Cells[1, 1] = "1-  رسمي";

            xlRng = (Excel.Range)pwsh.Cells[piR, 10];
            xlRng.Font.Size = 11;
            xlRng.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
            xlRng.ReadingOrder = (int)Excel.Constants.xlRTL;
            xlRng.Cells[1, 1] = "1-   فرنسي";
            piR = piR + 1;
            xlRng = (Excel.Range)pwsh.Cells[piR, 3];
            xlRng.Font.Size = 11;
            xlRng.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
            xlRng.ReadingOrder = (int)Excel.Constants.xlRTL;
            xlRng.Cells[1, 1] = "2-  انثى";

            xlRng = pwsh.get_Range(pwsh.Cells[piR, 7], pwsh.Cells[piR, 8]);
            xlRng.MergeCells = true;
            xlRng.Font.Size = 11;
            xlRng.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
            xlRng.ReadingOrder = (int)Excel.Constants.xlRTL;
            xlRng.Cells[1, 1] = "2-  خاص";

            xlRng = (Excel.Range)pwsh.Cells[piR, 10];
            xlRng.Font.Size = 11;
            xlRng.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
            xlRng.ReadingOrder = (int)Excel.Constants.xlRTL;
            xlRng.Cells[1, 1] = "2-   انكليزي";

            // The signature label goes in column 12 on the second option row, four rows below the
            // stamp label.
            xlRng = (Excel.Range)pwsh.Cells[piR, 12];
            xlRng.Font.Size = 12;
            xlRng.Font.Underline = true;
            xlRng.ReadingOrder = (int)Excel.Constants.xlRTL;
            xlRng.Cells[1, 1] = "اسم وتوقيع المدير :";
            // The two steps leave one blank row after the footer before whatever the caller writes
            // next.
            piR = piR + 1;
            piR = piR + 1;
        }
        /// <summary>
        /// Builds the arguments for ExtractNamesResults_PH_PS: a filter code, a fixed certificate
        /// label, and a flag.
        /// </summary>
        private void btn_NamesResults_PH_PS_Exc_Click(object sender, EventArgs e)
        {
            string lsCert_Short = "الثاني ثانوي";
            string lsFilter;
            // Only two codes are possible: "PS" when rd_PS is checked, otherwise "PH". Both reach
            // the same switch branch.
            if (rd_PS.Checked) lsFilter = "PS"; else lsFilter = "PH";
            switch (lsFilter)
            {
                case "PH":
                case "PS":
                    // The third argument is false only when cls_Static.iSN equals 2240, and true
                    // for any other value. The filter and label pass through unchanged either way.
                    if (cls_Static.iSN == 2240)
                        ExtractNamesResults_PH_PS(lsFilter, lsCert_Short, false);
                    else
                        ExtractNamesResults_PH_PS(lsFilter, lsCert_Short, true);
                    break;
            }
        }
    }
}
