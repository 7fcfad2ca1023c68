/*
 * Writes a fixed footer under a table on an Excel worksheet through Office interop, and forwards
 * one button click to Extract_ADGEND. The footer routine pads the table to a fixed height and
 * draws its grid. It then writes a merged notes block with five instruction lines, a legend of
 * numbered codes for several columns, and two signature-area labels in column 19. The row cursor
 * piR is passed by reference and advanced as each footer row is written, so the caller gets back
 * the row just past the footer.
 */
namespace BelvaVia
{
    partial class frmReports_Rib_V2
    {
        /// <summary>
        /// piTR is the table's top row, piR on entry the row the table has reached, and piCount the
        /// number of rows it holds. piR moves by (16 - piCount) + 12 in total: for example, piR 30
        /// with piCount 10 pads to row 36 and returns 48.
        /// </summary>
        private void Extract_LawayehTarshih_Footer(Microsoft.Office.Interop.Excel.Worksheet pwsh, int piTR, ref int piR, int piCount)
        {
            // Pads the grid to 16 rows however many were filled, so every sheet has the same table
            // height; piCount 16 adds nothing.
            piR = piR + (16 - piCount);
            Microsoft.Office.Interop.Excel.Range oRng;

            // Outer left, right and top edges plus all inner lines across columns 1–19. The bottom
            // edge is left to the single-row range below.
            oRng = pwsh.get_Range(pwsh.Cells[piTR, 1], pwsh.Cells[piR, 19]);
            oRng.Font.Size = 11;
            oRng.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeRight].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            oRng.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous; ;
            oRng.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeTop].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous; ;
            oRng.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideVertical].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous; ;
            oRng.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous; ;

            // Columns 8 to 19 are centred while columns 1 to 7 keep their default alignment.
            oRng = pwsh.get_Range(pwsh.Cells[piTR, 8], pwsh.Cells[piR, 19]);
            oRng.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;

            // Closes the grid with a bottom edge on the padded last row only.
            oRng = pwsh.get_Range(pwsh.Cells[piR, 1], pwsh.Cells[piR, 19]);
            oRng.Font.Size = 11;
            oRng.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;

            // Two steps leave one blank row between the grid and the notes block.
            piR = piR + 1;
            piR = piR + 1;

            // Merges five rows in columns 1–2, one for each of the five instruction lines written
            // into column 3 on the rows piR to piR+4.
            oRng = pwsh.get_Range(pwsh.Cells[piR, 1], pwsh.Cells[piR + 4, 2]);
            oRng.MergeCells = true;
            oRng.Font.Size = 14; oRng.Font.Bold = true; oRng.Font.Color = 255;
            oRng.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            oRng.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
            oRng[1, 1] = "ملاحظات";
            oRng.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeRight].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            oRng.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            oRng.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeTop].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            oRng.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;

            // Each instruction is a long right-aligned RTL string in a single cell of column 3,
            // relying on overflow into the empty cells beside it rather than on merging.
            oRng = pwsh.Cells[piR, 3];
            oRng.Font.Size = 12;
            oRng.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignRight;
            oRng.ReadingOrder = (int)Microsoft.Office.Interop.Excel.XlReadingOrder.xlRTL;
            string lsm = " عند ادخال معلومات السطر الاول التابع لأي من الخانات التالية: الشهادة,المنطقة,القضاء,اسم المدرسة,قطاع التعليم,رقم المدرسة واللغة سيتم تعبئة الاسطر";
            oRng[1, 1] = lsm;
            piR = piR + 1;
            oRng = pwsh.Cells[piR, 3];
            oRng.Font.Size = 12;
            oRng.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignRight;
            oRng.ReadingOrder = (int)Microsoft.Office.Interop.Excel.XlReadingOrder.xlRTL;
            lsm = " لتعديل او تصحيح اي من الاسطر التابعة للخانات المذكورة اعلاه يجب تعديل السطر الاول فقط ليتم التعديل التلقائي لباقي الاسطر التابعة لهم في اللائحة";
            oRng[1, 1] = lsm;
            piR = piR + 1;
            oRng = pwsh.Cells[piR, 3];
            oRng.Font.Size = 12;
            oRng.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignRight;
            oRng.ReadingOrder = (int)Microsoft.Office.Interop.Excel.XlReadingOrder.xlRTL;
            lsm = " عند الضغط في اي مربع تابع للخانات المذكورة اعلاه ستظهر علامة السهم التي من خلال الضغط عليها يمكن اختيار المعلومة المناسبة";
            oRng[1, 1] = lsm;
            piR = piR + 1;
            oRng = pwsh.Cells[piR, 3];
            oRng.Font.Size = 12;
            oRng.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignRight;
            oRng.ReadingOrder = (int)Microsoft.Office.Interop.Excel.XlReadingOrder.xlRTL;
            lsm = " يجب عدم ورود اكثر من شهادة على لائحة واحدة";
            oRng[1, 1] = lsm;
            piR = piR + 1;
            oRng = pwsh.Cells[piR, 3];
            oRng.Font.Size = 12;
            oRng.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignRight;
            oRng.ReadingOrder = (int)Microsoft.Office.Interop.Excel.XlReadingOrder.xlRTL;
            lsm = " يجب عدم ورود اكثر من لغة على لائحة واحدة";
            oRng[1, 1] = lsm;
            // Only the first two characters of the fifth instruction get the bold, colour-255
            // emphasis; the rest of the cell keeps the plain style.
            oRng.Characters[1, 2].Font.Color = 255; oRng.Characters[1, 2].Font.Bold = true;

            // Column 19 on the same row as the last instruction holds the first signature-area
            // label, smaller and underlined.
            oRng = pwsh.Cells[piR, 19];
            oRng.Font.Size = 9;
            oRng.Font.Underline = true;
            oRng[1, 1] = "خاتم المدرسة :";

            // Header row of the code legend: each heading sits in the column its numbered values
            // use below, namely 3, 6, 9, 10 and 14.
            piR = piR + 1;
            oRng = pwsh.Cells[piR, 3];
            oRng.Font.Size = 12;
            oRng.Font.Size = 12; oRng.Font.Bold = true; oRng.Font.Color = 255; oRng.Font.Underline = true;
            // Setting RowHeight through one cell sets the height of the whole header row, giving
            // the wrapped heading in column 6 room for two lines.
            oRng.RowHeight = 33;
            oRng[1, 1] = " الجنس";

            oRng = pwsh.Cells[piR, 6];
            oRng.Font.Bold = true; oRng.Font.Color = 255; oRng.Font.Size = 12; oRng.Font.Underline = true;
            oRng.WrapText = true;
            oRng[1, 1] = "قطاع التعليم";

            oRng = pwsh.Cells[piR, 9];
            oRng.Font.Size = 12;
            oRng.Font.Underline = true;
            oRng.Font.Size = 12; oRng.Font.Bold = true; oRng.Font.Color = 255;
            oRng[1, 1] = "اللغة";

            oRng = pwsh.Cells[piR, 10];
            oRng.Font.Size = 12;
            oRng.Font.Underline = true;
            oRng.Font.Size = 12; oRng.Font.Bold = true; oRng.Font.Color = 255;
            oRng[1, 1] = "الجنسية";

            oRng = pwsh.Cells[piR, 14];
            oRng.Font.Size = 12;
            oRng.Font.Underline = true;
            oRng.Font.Size = 12; oRng.Font.Bold = true; oRng.Font.Color = 255;
            oRng[1, 1] = "التبرير فقط للسوري:";

            // Boxes columns 14–17 over three rows: the header and the two code rows beneath it. No
            // third code is written in that column.
            oRng = pwsh.get_Range(pwsh.Cells[piR, 14], pwsh.Cells[piR + 2, 17]);
            oRng.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeRight].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            oRng.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            oRng.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeTop].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            oRng.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;

            // First code row, with the value numbered 1 under each heading.
            piR = piR + 1;
            oRng = pwsh.Cells[piR, 3];
            oRng.Font.Size = 11;
            oRng.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignRight;
            oRng.ReadingOrder = (int)Microsoft.Office.Interop.Excel.XlReadingOrder.xlRTL;
            oRng[1, 1] = "1-  ذكر";

            oRng = pwsh.Cells[piR, 6];
            oRng.Font.Size = 11;
            oRng.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignRight;
            oRng.ReadingOrder = (int)Microsoft.Office.Interop.Excel.XlReadingOrder.xlRTL;
            oRng[1, 1] = "1-  رسمي";

            oRng = pwsh.Cells[piR, 9];
            oRng.Font.Size = 11;
            oRng.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignRight;
            oRng.ReadingOrder = (int)Microsoft.Office.Interop.Excel.XlReadingOrder.xlRTL;
            oRng[1, 1] = "1-   فرنسي";

            oRng = pwsh.Cells[piR, 10];
            oRng.Font.Size = 11;
            oRng.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignRight;
            oRng.ReadingOrder = (int)Microsoft.Office.Interop.Excel.XlReadingOrder.xlRTL;
            oRng[1, 1] = "1-   لبناني";

            oRng = pwsh.Cells[piR, 14];
            oRng.Font.Size = 11;
            oRng.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignRight;
            oRng.ReadingOrder = (int)Microsoft.Office.Interop.Excel.XlReadingOrder.xlRTL;
            oRng[1, 1] = "1-   مبرر";

            // Second code row, with the value numbered 2. The second label in column 19 shares
            // this row.
            piR = piR + 1;
            oRng = pwsh.Cells[piR, 3];
            oRng.Font.Size = 11;
            oRng.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignRight;
            oRng.ReadingOrder = (int)Microsoft.Office.Interop.Excel.XlReadingOrder.xlRTL;
            oRng[1, 1] = "2-  انثى";

            oRng = pwsh.Cells[piR, 6];
            oRng.Font.Size = 11;
            oRng.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignRight;
            oRng.ReadingOrder = (int)Microsoft.Office.Interop.Excel.XlReadingOrder.xlRTL;
            oRng[1, 1] = "2-  خاص";

            oRng = pwsh.Cells[piR, 9];
            oRng.Font.Size = 11;
            oRng.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignRight;
            oRng.ReadingOrder = (int)Microsoft.Office.Interop.Excel.XlReadingOrder.xlRTL;
            oRng[1, 1] = "2-   انكليزي";

            oRng = pwsh.Cells[piR, 10];
            oRng.Font.Size = 11;
            oRng.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignRight;
            oRng.ReadingOrder = (int)Microsoft.Office.Interop.Excel.XlReadingOrder.xlRTL;
            oRng[1, 1] = "2-   سوري";

            oRng = pwsh.Cells[piR, 14];
            oRng.Font.Size = 11;
            oRng.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignRight;
            oRng.ReadingOrder = (int)Microsoft.Office.Interop.Excel.XlReadingOrder.xlRTL;
            oRng[1, 1] = "2- غير مبرر";

            oRng = pwsh.Cells[piR, 19];
            oRng.Font.Underline = true;
            oRng.ReadingOrder = (int)Microsoft.Office.Interop.Excel.XlReadingOrder.xlRTL;
            oRng[1, 1] = "اسم وتوقيع المدير :";


            // Only the column 10 list has a third value, so this row writes a single cell.
            piR = piR + 1;
            oRng = pwsh.Cells[piR, 10];
            oRng.Font.Size = 11;
            oRng.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignRight;
            oRng.ReadingOrder = (int)Microsoft.Office.Interop.Excel.XlReadingOrder.xlRTL;
            oRng[1, 1] = "3-   غيره";
            // Two more steps leave piR one blank row past the legend, which is the row the caller
            // receives.
            piR = piR + 1;
            piR = piR + 1;
        }

        private void butADGEND_Click(object sender, System.EventArgs e)
        {
            // Ignores sender and event args and runs the extraction directly.
            Extract_ADGEND();
        }
    }
}
