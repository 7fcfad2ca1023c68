/*
 * Writes the closing block under a table on an Excel worksheet. It first centres, sizes and
 * borders the table rows piTR through piR across columns 1 to 8. It then writes merged text rows
 * below the table, holding the count piPageCount, a dean statement chosen by gender, psAANAMA and
 * a signature line, and adds a bordered box in column 8. piR is both input and output: on entry it
 * must hold the table's last row, and on return it points past the footer.
 */
using Microsoft.Office.Interop.Excel;

namespace BelvaVia
{
    public partial class frmReports : System.Windows.Forms.Form
    {

        private void Extract_01_09_Footer(Microsoft.Office.Interop.Excel.Worksheet pwsh, string psAANAMA, int piPageCount, int piTR, ref int piR)
        {
            Microsoft.Office.Interop.Excel.Range range;

            // Columns 1 and 3 to 8 are centred, while column 2 keeps its existing alignment.
            range = pwsh.get_Range(pwsh.Cells[piTR, 1], pwsh.Cells[piR, 1]);
            range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            range = pwsh.get_Range(pwsh.Cells[piTR, 3], pwsh.Cells[piR, 8]);
            range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;

            range = pwsh.get_Range(pwsh.Cells[piTR, 1], pwsh.Cells[piR, 8]);
            range.RowHeight = 17.5;
            range.VerticalAlignment = XlVAlign.xlVAlignCenter;

            range.Borders[XlBordersIndex.xlEdgeLeft].LineStyle = XlLineStyle.xlContinuous;
            range.Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;
            range.Borders[XlBordersIndex.xlInsideVertical].LineStyle = XlLineStyle.xlContinuous;
            range.Borders[XlBordersIndex.xlInsideHorizontal].LineStyle = XlLineStyle.xlContinuous;
            range.Borders[XlBordersIndex.xlEdgeRight].LineStyle = XlLineStyle.xlContinuous;
            range.Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;

            // Two row steps leave one blank row between the table and the count line, so a table
            // ending at row 20 puts the count in row 22.
            piR = piR + 1;
            piR = piR + 1;

            range = pwsh.get_Range(pwsh.Cells[piR, 2], pwsh.Cells[piR, 7]);
            range.MergeCells = true;
            range.Font.Size = 12;
            range.Font.Bold = true;
            string sTemp = "   فقط  " + cls_Static.sGet_TifkitYearA(piPageCount.ToString()) + " تلميذاً ";
            range.set_Item(1, 1, sTemp);

            piR = piR + 1;
            piR = piR + 1;

            range = pwsh.get_Range(pwsh.Cells[piR, 1], pwsh.Cells[piR, 7]);
            range.MergeCells = true;

            // Only the exact value "F" picks the feminine wording; any other value, null included,
            // gets the masculine form.
            if (cls_Static.sSchool_Dean_Gender == "F")
                sTemp = "   انا الموقعة ادناه " + cls_Static.sSchool_Dean_Name + " مديرة " + cls_Static.sSchool_Name;
            else
                sTemp = "   انا الموقع ادناه  " + cls_Static.sSchool_Dean_Name + " مدير " + cls_Static.sSchool_Name;
            range.set_Item(1, 1, sTemp);

            piR = piR + 1;
            range = pwsh.get_Range(pwsh.Cells[piR, 1], pwsh.Cells[piR, 7]);
            range.MergeCells = true;
            sTemp = "افيد ان التلاميذ المدونة اسماؤهم في هذه اللائحة و عددهم  " + piPageCount.ToString();
            range.set_Item(1, 1, "   " + sTemp);
            // Column 8 of this row takes the stamp label, outside the merged text cells in columns
            // 1 to 7.
            range = (Microsoft.Office.Interop.Excel.Range)pwsh.Cells[piR, 8];
            range.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            range.set_Item(1, 1, "ختم المدرسة");

            piR = piR + 1;
            range = pwsh.get_Range(pwsh.Cells[piR, 1], pwsh.Cells[piR, 7]);
            range.MergeCells = true;
            // Only this row sets explicit right-to-left reading order and right alignment.
            range.ReadingOrder = (int)XlReadingOrder.xlRTL;
            range.HorizontalAlignment = XlHAlign.xlHAlignRight;
            sTemp = " (بالحرف) " + cls_Static.sGet_TifkitYearA(piPageCount.ToString()) + " تلميذاً  قد انهوا في مدرستي دراسة الصف " + psAANAMA;
            range.set_Item(1, 1, "   " + sTemp);

            piR = piR + 1;
            range = pwsh.get_Range(pwsh.Cells[piR, 1], pwsh.Cells[piR, 7]);
            range.MergeCells = true;
            sTemp = "واصرح على مسؤوليتي ان جميع المعلومات الواردة في هذه الائحة مطابقة للواقع";
            range.set_Item(1, 1, "   " + sTemp);


            piR = piR + 1;
            range = pwsh.get_Range(pwsh.Cells[piR, 1], pwsh.Cells[piR, 7]);
            range.MergeCells = true;
            sTemp = "                          في                      التوقيع";
            range.set_Item(1, 1, "          " + sTemp);



            // In the example piR is now 28, so column 8 rows 26 to 28 are merged into the bordered
            // stamp box, just below the label in row 25.
            range = pwsh.get_Range(pwsh.Cells[piR - 2, 8], pwsh.Cells[piR, 8]);
            range.MergeCells = true;
            range.Borders[XlBordersIndex.xlEdgeLeft].LineStyle = XlLineStyle.xlContinuous;
            range.Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;
            range.Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;
            range.Borders[XlBordersIndex.xlEdgeRight].LineStyle = XlLineStyle.xlContinuous;

            // In the example, rows 24 to 28, the statement lines, get height 20 instead of the
            // table's 17.5.
            range = pwsh.get_Range(pwsh.Cells[piR - 4, 1], pwsh.Cells[piR, 8]);
            range.RowHeight = 20;
            range.VerticalAlignment = XlVAlign.xlVAlignCenter;


            // Leaves piR three rows below the signature line, at 31 in the example, for the
            // caller's next content.
            piR = piR + 1;
            piR = piR + 1;
            piR = piR + 1;

        }

    }
}
