/*
 * Writes the footer block that closes a worksheet report of candidate rows through Excel interop,
 * then routes a button click to one of two extraction routines. The footer method pads the table
 * by 16 minus piCount rows and draws its grid. Below it, it writes a merged notes label with five
 * note lines, then a header row and two or three rows of numbered options, plus two labels in
 * column 19. It moves the shared row cursor piR through the ref parameter, so the caller gets back
 * the row after the footer. The click handler reads the selected school from a combo box and picks
 * the routine by cls_Static.iSN.
 */
using System;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;

namespace BelvaVia
{
    public partial class frmReports_Rib : Form
    {
        private void Extract_LawayehTarshih_04_Footer(Worksheet pwsh, int piTR, ref int piR, int piCount)
        {
            // The table is padded to 16 rows: with piR 20 and piCount 10, piR becomes 26; with
            // piCount 16 it stays put, and with piCount above 16 it moves back.
            piR = piR + 16 - piCount;
            // Rows piTR through piR, columns 1 to 19, get an outer edge and a horizontal line
            // between every row, but no vertical lines inside.
            Range r = pwsh.get_Range(pwsh.Cells[piTR, 1], pwsh.Cells[piR, 19]);
            r.Font.Size = 11;
            r.Borders[XlBordersIndex.xlEdgeTop].LineStyle = (int)XlLineStyle.xlContinuous;
            r.Borders[XlBordersIndex.xlEdgeLeft].LineStyle = (int)XlLineStyle.xlContinuous;
            r.Borders[XlBordersIndex.xlEdgeRight].LineStyle = (int)XlLineStyle.xlContinuous;
            r.Borders[XlBordersIndex.xlEdgeBottom].LineStyle = (int)XlLineStyle.xlContinuous;
            r.Borders[XlBordersIndex.xlInsideHorizontal].LineStyle = (int)XlLineStyle.xlContinuous;
            // Columns 8 to 19 of the same rows are right-aligned; columns 1 to 7 keep their
            // existing alignment.
            r = pwsh.get_Range(pwsh.Cells[piTR, 8], pwsh.Cells[piR, 19]);
            r.HorizontalAlignment = XlHAlign.xlHAlignRight;
            // Only the last padded row gets vertical lines between its cells.
            r = pwsh.get_Range(pwsh.Cells[piR, 1], pwsh.Cells[piR, 19]);
            r.Font.Size = 11;
            r.Borders[XlBordersIndex.xlInsideVertical].LineStyle = (int)XlLineStyle.xlContinuous;
            piR = piR + 1;

            // The two steps leave one empty row between the table and the notes block.
            piR = piR + 1;

            // The label cell spans five rows (piR to piR+4) and columns 1 to 2, matching the five
            // note lines written below in column 3. Font colour 255 is red, since Excel reads the
            // value as BGR.
            r = pwsh.get_Range(pwsh.Cells[piR, 1], pwsh.Cells[piR + 4, 2]);
            r.MergeCells = true;
            r.Font.Size = 14;
            r.Font.Bold = true;
            r.Font.Color = 255;
            r.HorizontalAlignment = XlHAlign.xlHAlignRight;
            r.VerticalAlignment = XlVAlign.xlVAlignCenter;
            r.set_Item(1, 1, "ملاحظات");
            r.Borders[XlBordersIndex.xlEdgeTop].LineStyle = (int)XlLineStyle.xlContinuous;
            r.Borders[XlBordersIndex.xlEdgeLeft].LineStyle = (int)XlLineStyle.xlContinuous;
            r.Borders[XlBordersIndex.xlEdgeRight].LineStyle = (int)XlLineStyle.xlContinuous;
            r.Borders[XlBordersIndex.xlEdgeBottom].LineStyle = (int)XlLineStyle.xlContinuous;
            // Each note goes in column 3 of one row, right-to-left but left-aligned. The text
            // spills across empty cells to its left, so no merge is needed.
            r = (Range)pwsh.Cells[piR, 3];
            r.Font.Size = 12;
            r.HorizontalAlignment = XlHAlign.xlHAlignLeft;
            r.ReadingOrder = (int)Constants.xlRTL;
            string pv = "* عند ادخال معلومات السطر الاول التابع لأي من الخانات التالية: الشهادة,المنطقة,القضاء,اسم المدرسة,قطاع التعليم,رقم المدرسة واللغة سيتم تعبئة الاسطر";
            r.set_Item(1, 1,pv);


            // Each increment here moves to the next note row, still beside the merged label.
            piR = piR + 1;

            r = (Range)pwsh.Cells[piR, 3];
            r.Font.Size = 12;
            r.HorizontalAlignment = XlHAlign.xlHAlignLeft;
            r.ReadingOrder = (int)Constants.xlRTL;
            pv = " * لتعديل او تصحيح اي من الاسطر التابعة للخانات المذكورة اعلاه يجب تعديل السطر الاول فقط ليتم التعديل التلقائي لباقي الاسطر التابعة لهم في اللائحة";
            r.set_Item(1, 1,pv);


            piR = piR + 1;

            r = (Range)pwsh.Cells[piR, 3];
            r.Font.Size = 12;
            r.HorizontalAlignment = XlHAlign.xlHAlignLeft;
            r.ReadingOrder = (int)Constants.xlRTL;
            pv = " * عند الضغط في اي مربع  تابع للخانات المذكورة اعلاه ستظهر علامة السهم التي من خلال الضغط عليها يمكن اختيار المعلومة المناسبة";
            r.set_Item(1, 1,pv);


            piR = piR + 1;

            r = (Range)pwsh.Cells[piR, 3];
            r.Font.Size = 12;
            r.HorizontalAlignment = XlHAlign.xlHAlignLeft;
            r.ReadingOrder = (int)Constants.xlRTL;
            pv = " * يجب عدم ورود اكثر من شهادة على لائحة واحدة";
            r.set_Item(1, 1,pv);


            piR = piR + 1;

            r = (Range)pwsh.Cells[piR, 3];
            r.Font.Size = 12;
            r.HorizontalAlignment = XlHAlign.xlHAlignLeft;
            r.ReadingOrder = (int)Constants.xlRTL;
            pv = "* يجب عدم ورود اكثر من لغة على لائحة واحدة";
            r.set_Item(1, 1,pv);

            // Only the first two characters of the fifth note, its "* " marker, are made red and
            // bold.
            r.get_Characters(1, 2).Font.Color = 255;
            r.get_Characters(1, 2).Font.Bold = true;

            // This label shares the row of the last note and sits in column 19, the far column of
            // the table grid.
            r = (Range)pwsh.Cells[piR, 19];
            r.Font.Size = 9;
            r.Font.Underline = true;
            r.set_Item(1, 1,"خاتم المدرسة :");


            // Header row of the option legend. The headers go in columns 3, 6, 9, 10 and 14, and
            // the option rows below use the same columns so each option lines up under its header.
            piR = piR + 1;

            r = (Range)pwsh.Cells[piR, 3];
            r.Font.Size = 12;

            r.Font.Size = 12;
            r.Font.Bold = true;
            r.Font.Color = 255;
            r.Font.Underline = true;
            // RowHeight set through one cell changes the height of the whole row.
            r.RowHeight = 33;
            r.set_Item(1, 1," الجنس");

            r = (Range)pwsh.Cells[piR, 6];

            r.Font.Bold = true;
            r.Font.Color = 255;
            r.Font.Size = 12;
            r.Font.Underline = true;
            // Only the column 6 header wraps; the other headers stay on one line.
            r.WrapText = true;
            r.set_Item(1, 1,"قطاع التعليم");

            r = (Range)pwsh.Cells[piR, 9];
            r.Font.Size = 12;
            r.Font.Underline = true;

            r.Font.Size = 12;
            r.Font.Bold = true;
            r.Font.Color = 255;
            r.set_Item(1, 1,"اللغة");

            r = (Range)pwsh.Cells[piR, 10];
            r.Font.Size = 12;
            r.Font.Underline = true;
            r.Font.Size = 12;
            r.Font.Bold = true;
            r.Font.Color = 255;
            r.set_Item(1, 1,"الجنسية");

            r = (Range)pwsh.Cells[piR, 14];
            r.Font.Size = 12;
            r.Font.Underline = true;

            r.Font.Size = 12;
            r.Font.Bold = true;
            r.Font.Color = 255;
            r.set_Item(1, 1,"التبرير فقط للسوري:");

            // The box covers columns 14 to 17 over the header row and the two option rows below
            // it, framing the column 14 options only.
            r = pwsh.get_Range(pwsh.Cells[piR, 14], pwsh.Cells[piR + 2, 17]);
            r.Borders[XlBordersIndex.xlEdgeTop].LineStyle = (int)XlLineStyle.xlContinuous;
            r.Borders[XlBordersIndex.xlEdgeLeft].LineStyle = (int)XlLineStyle.xlContinuous;
            r.Borders[XlBordersIndex.xlEdgeRight].LineStyle = (int)XlLineStyle.xlContinuous;
            r.Borders[XlBordersIndex.xlEdgeBottom].LineStyle = (int)XlLineStyle.xlContinuous;

            // First option row; every entry is numbered "1-" to match the numbered values it
            // explains.
            piR = piR + 1;

            r = (Range)pwsh.Cells[piR, 3];
            r.Font.Size = 11;
            r.HorizontalAlignment = XlHAlign.xlHAlignLeft;
            r.ReadingOrder = (int)Constants.xlRTL;
            r.set_Item(1, 1,"1-  ذكر");

            r = (Range)pwsh.Cells[piR, 6];
            r.Font.Size = 11;
            r.HorizontalAlignment = XlHAlign.xlHAlignLeft;
            r.ReadingOrder = (int)Constants.xlRTL;
            r.set_Item(1, 1,"1-  رسمي");

            r = (Range)pwsh.Cells[piR, 9];
            r.Font.Size = 11;
            r.HorizontalAlignment = XlHAlign.xlHAlignLeft;
            r.ReadingOrder = (int)Constants.xlRTL;
            r.set_Item(1, 1,"1-   فرنسي");

            r = (Range)pwsh.Cells[piR, 10];
            r.Font.Size = 11;
            r.HorizontalAlignment = XlHAlign.xlHAlignLeft;
            r.ReadingOrder = (int)Constants.xlRTL;
            r.set_Item(1, 1,"1-   لبناني");

            r = (Range)pwsh.Cells[piR, 14];
            r.Font.Size = 11;
            r.HorizontalAlignment = XlHAlign.xlHAlignLeft;
            r.ReadingOrder = (int)Constants.xlRTL;
            r.set_Item(1, 1,"1-   مبرر");


            // Second option row, numbered "2-"; column 19 also gets the second label on this row.
            piR = piR + 1;

            r = (Range)pwsh.Cells[piR, 3];
            r.Font.Size = 11;
            r.HorizontalAlignment = XlHAlign.xlHAlignLeft;
            r.ReadingOrder = (int)Constants.xlRTL;
            r.set_Item(1, 1,"2-  انثى");

            r = (Range)pwsh.Cells[piR, 6];
            r.Font.Size = 11;
            r.HorizontalAlignment = XlHAlign.xlHAlignLeft;
            r.ReadingOrder = (int)Constants.xlRTL;
            r.set_Item(1, 1,"2-  خاص");

            r = (Range)pwsh.Cells[piR, 9];
            r.Font.Size = 11;
            r.HorizontalAlignment = XlHAlign.xlHAlignLeft;
            r.ReadingOrder = (int)Constants.xlRTL;
            r.set_Item(1, 1,"2-   انكليزي");

            r = (Range)pwsh.Cells[piR, 10];
            r.Font.Size = 11;
            r.HorizontalAlignment = XlHAlign.xlHAlignLeft;
            r.ReadingOrder = (int)Constants.xlRTL;
            r.set_Item(1, 1,"2-   سوري");

            r = (Range)pwsh.Cells[piR, 14];
            r.Font.Size = 11;
            r.HorizontalAlignment = XlHAlign.xlHAlignLeft;
            r.ReadingOrder = (int)Constants.xlRTL;
            r.set_Item(1, 1,"2- غير مبرر");

            r = (Range)pwsh.Cells[piR, 19];
            r.Font.Underline = true;
            r.ReadingOrder = (int)Constants.xlRTL;
            r.set_Item(1, 1,"اسم وتوقيع المدير :");


            // Only column 10 has a third option, so this row holds a single cell.
            piR = piR + 1;
 

            r = (Range)pwsh.Cells[piR, 10];
            r.Font.Size = 11;
            r.HorizontalAlignment = XlHAlign.xlHAlignLeft;
            r.ReadingOrder = (int)Constants.xlRTL;
            r.set_Item(1, 1,"3-   غيره");



            // The cursor ends two rows past the last option row, which leaves one blank row before
            // whatever the caller writes next.
            piR = piR + 1;
            piR = piR + 1;

       
         
        }
        private void btn_NamesResults_01_09_B_Click(object sender, EventArgs e)
        {
          
            // Returns when nothing is selected or the combo box has no selected value.
            if (this.comb_NamesResults_01_09_B.SelectedValue == null)
                return;

            string pSchool_Id = this.comb_NamesResults_01_09_B.SelectedValue.ToString();
            // The display name is taken from SelectedItem's ToString, while the id comes from
            // SelectedValue.
            string pSchool_Name = this.comb_NamesResults_01_09_B.SelectedItem.ToString();
            // Returns when the selected value converts to an empty string.
            if (pSchool_Id.Length == 0)
                return;
            // Value 2240 sends the school to ExtractNamesResults; any other value goes to
            // Extract_01_09 with its third argument set to true.
            switch (cls_Static.iSN)
            {
                case 2240:

                    ExtractNamesResults(pSchool_Id, pSchool_Name);
                    break;
                default:
                    Extract_01_09(pSchool_Id,pSchool_Name,true);
                    break;

            }
        }
    }
}
