/*
 * Writes the header of one page of a class list into an Excel worksheet, starting on the row after
 * piR and moving piR forward through ref so the caller can carry on below it. When psPG is "BP",
 * only one merged continuation row comes before the column headings. Otherwise the method writes a
 * six-row school block filled from cls_Static fields, two rows of tick boxes, a spacer row and a
 * page-number row. Both paths then write a two-row column header and a row of bracketed column
 * numbers, and leave piR on that last row. Cell text is set through range[1,1], which writes the
 * top-left cell of each merged range.
 */
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;

namespace BelvaVia
{
    public partial class frmLawayeh : Form
    {
        /// <summary>
        /// For an entry value r, the full path writes rows r+1 to r+13 and returns r+13, while the
        /// "BP" path writes r+1 to r+4 and returns r+4. psAANAMA is used only in the class cell,
        /// and piPg and piNPages only in the page label, so the "BP" path ignores all three.
        /// </summary>
        private void Extract_H_SB_SB(Excel.Worksheet pwsh, string psAANAMA, ref int piR
               , string psPG, int piPg, int piNPages)
        {// EXTRACT HEADER & FIRST LINES
            // piR is increased before each row is written, so the value passed in is taken as the
            // last row already used.
            piR = piR + 1;
            Excel.Range range;
            // Any other value of psPG, null included, takes the full header path.
            if (psPG == "BP")
            {
                // Continuation row: columns 13 to 15 are merged and centred, and nothing else on
                // the row is touched.
                range = pwsh.get_Range(pwsh.Cells[piR, 13], pwsh.Cells[piR, 15]);
                range.RowHeight = 22.5; range.MergeCells = true; range.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                range[1, 1] = "يــــتــبــــع";
            }
            else
            {
                range = pwsh.get_Range(pwsh.Cells[piR, 1], pwsh.Cells[piR, 4]);
                // A row height set through a range applies to the whole worksheet row, so later
                // ranges on the same row share it.
                range.RowHeight = 31; range.MergeCells = true;
                range.Font.Name = "AF_Diwani"; range.Font.Size = 20; range.Font.Bold = true;
                range[1, 1] = "الجمهورية اللبنانية";
                // ROW 2
                piR = piR + 1;
                range = pwsh.get_Range(pwsh.Cells[piR, 1], pwsh.Cells[piR, 4]);
                range.RowHeight = 20.25; range.MergeCells = true;
                range.Font.Name = "Arabic Transparent"; range.Font.Size = 12; range.Font.Bold = true;
                range.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
                range[1, 1] = "وزارة التربية الوطنية والتعليم العالي";
                // The title spans columns 5 to 12, between the left block in columns 1-4 and the
                // label/value pairs in columns 13-15.
                range = pwsh.get_Range(pwsh.Cells[piR, 5], pwsh.Cells[piR, 12]);
                range.MergeCells = true;
                range.Font.Name = "AF_Najed"; range.Font.Size = 16;
                range.VerticalAlignment = Excel.XlVAlign.xlVAlignBottom;
                range[1, 1] = "لائحة أسـماء التلاميذ بحسب الصـفوف";
                // Rows 2 to 6 repeat one pattern: a label in column 13 and a value merged over
                // columns 14-15 in Arial, read from a cls_Static field.
                range = pwsh.Cells[piR, 13];
                range.Font.Name = "Arabic Transparent"; range.Font.Size = 10;
                range[1, 1] = "المحافظة";
                range = pwsh.get_Range(pwsh.Cells[piR, 14], pwsh.Cells[piR, 15]);
                range.MergeCells = true;
                range.Font.Name = "Arial"; range.Font.Size = 10;
                // The value is read from cls_Static at call time, so those fields must be filled
                // before the header is built.
                range[1, 1] = cls_Static.sSchool_BDPROV;
                // ROW 3
                piR = piR + 1;
                range = pwsh.get_Range(pwsh.Cells[piR, 1], pwsh.Cells[piR, 4]);
                range.RowHeight = 16.5; range.MergeCells = true;
                range.Font.Name = "Arabic Transparent"; range.Font.Size = 12; range.Font.Bold = true;
                range[1, 1] = "    المديرية العامة للتربية ";
                range = pwsh.get_Range(pwsh.Cells[piR, 5], pwsh.Cells[piR, 12]);
                range.MergeCells = true;
                range.Font.Name = "Arabic Transparent"; range.Font.Size = 10;
                range.VerticalAlignment = Excel.XlVAlign.xlVAlignTop;
                range[1, 1] = " للسـنة الدراسية   " + cls_Static.sSchool_Year;
                range = pwsh.Cells[piR, 13];
                range.Font.Name = "Arabic Transparent"; range.Font.Size = 10;
                range[1, 1] = "القضاء";
                range = pwsh.get_Range(pwsh.Cells[piR, 14], pwsh.Cells[piR, 15]);
                range.MergeCells = true;
                range.Font.Name = "Arial"; range.Font.Size = 10;
                range[1, 1] = cls_Static.sSchool_BDCADA;
                // ROW 4
                piR = piR + 1;
                // Row 4 starts at column 4 rather than 1, so columns 1 to 3 of this row stay
                // empty.
                range = pwsh.get_Range(pwsh.Cells[piR, 4], pwsh.Cells[piR, 6]);
                range.RowHeight = 16.5; range.MergeCells = true;
                range.Font.Name = "Arabic Transparent"; range.Font.Size = 12;
                range.VerticalAlignment = Excel.XlVAlign.xlVAlignBottom;
                range[1, 1] = "اسم المدرسة : ";
                range = pwsh.get_Range(pwsh.Cells[piR, 7], pwsh.Cells[piR, 11]);
                range.MergeCells = true;
                range.Font.Name = "Arabic Transparent"; range.Font.Size = 12;
                range[1, 1] = cls_Static.sSchool_Name;
                // A thin dotted bottom edge under the merged name acts as an underline.
                range.Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Excel.XlLineStyle.xlDot;
                range.Borders[Excel.XlBordersIndex.xlEdgeBottom].Weight = Excel.XlBorderWeight.xlThin;
                range = pwsh.Cells[piR, 13];
                range.Font.Name = "Arabic Transparent"; range.Font.Size = 10;
                range[1, 1] = "البلدة";
                range = pwsh.get_Range(pwsh.Cells[piR, 14], pwsh.Cells[piR, 15]);
                range.MergeCells = true;
                range.Font.Name = "Arial"; range.Font.Size = 10;
                range[1, 1] = cls_Static.sSchool_BDCITY;
                // ROW 5
                piR = piR + 1;
                // Rows 5 and 6 fill only the label columns 13-15, and columns 1 to 12 stay blank.
                range = pwsh.Cells[piR, 13];
                range.RowHeight = 15.75;
                range.Font.Name = "Arabic Transparent"; range.Font.Size = 10;
                range[1, 1] = "رقم الهاتف";
                range = pwsh.get_Range(pwsh.Cells[piR, 14], pwsh.Cells[piR, 15]);
                range.MergeCells = true;
                range.Font.Name = "Arial"; range.Font.Size = 10;
                range[1, 1] = cls_Static.sSchool_BDTELB;
                // ROW 6
                piR = piR + 1;
                range = pwsh.Cells[piR, 13];
                range.RowHeight = 15.75;
                range.Font.Name = "Arabic Transparent"; range.Font.Size = 10;
                range[1, 1] = "رقم المدرسة";
                range = pwsh.get_Range(pwsh.Cells[piR, 14], pwsh.Cells[piR, 15]);
                range.MergeCells = true;
                range.Font.Name = "Arial"; range.Font.Size = 10;
                range[1, 1] = cls_Static.sSchool_Number;
                // With piR on row 6, piR - 5 reaches back to row 1, so all six rows across columns
                // 1-15 are centred both ways. The vertical setting here replaces the bottom and
                // top alignments given to the title and year ranges above.
                range = pwsh.get_Range(pwsh.Cells[piR - 5, 1], pwsh.Cells[piR, 15]);
                range.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                range.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
                // Rows 2 to 6 of column 13 hold the field labels. Aligning them left
                // overrides the centring just applied.
                range = pwsh.get_Range(pwsh.Cells[piR - 4, 13], pwsh.Cells[piR, 13]);
                range.HorizontalAlignment = Excel.XlHAlign.xlHAlignLeft;
                // BORDERS & COLORINGS
                range = pwsh.get_Range(pwsh.Cells[piR - 4, 13], pwsh.Cells[piR, 15]);
                range.Borders[Excel.XlBordersIndex.xlInsideVertical].LineStyle = Excel.XlLineStyle.xlContinuous;
                range.Borders[Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Excel.XlLineStyle.xlContinuous;
                range.Borders[Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Excel.XlLineStyle.xlContinuous;
                range.Borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle = Excel.XlLineStyle.xlContinuous;
                range.Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Excel.XlLineStyle.xlContinuous;
                range.Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle = Excel.XlLineStyle.xlContinuous;
                // Class row: merged columns 1-2 hold psAANAMA after a fixed prefix, and columns 4,
                // 7, 9 and 11 hold captions, each right after a box column (3, 6, 8, 10).
                piR = piR + 1;
                range = pwsh.get_Range(pwsh.Cells[piR, 1], pwsh.Cells[piR, 2]);
                range.RowHeight = 15;
                range.MergeCells = true;
                range.Font.Size = 10;
                range.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                range[1, 1] = " الصف " + psAANAMA;
                range = pwsh.Cells[piR, 4];
                range[1, 1] = "الروضة";
                range = pwsh.Cells[piR, 7];
                range[1, 1] = "المتوسط";
                range = pwsh.Cells[piR, 9];
                range[1, 1] = "نهاري";
                range = pwsh.Cells[piR, 11];
                range[1, 1] = "فرنسي";
                // Column 3 in both check rows, and column 6 in this row, are framed but never
                // marked.
                range = pwsh.Cells[piR, 3];
                range.BorderAround(Excel.XlLineStyle.xlContinuous
                    , Excel.XlBorderWeight.xlThin, Excel.XlColorIndex.xlColorIndexAutomatic);
                range = pwsh.Cells[piR, 6];
                range.BorderAround(Excel.XlLineStyle.xlContinuous
                    , Excel.XlBorderWeight.xlThin, Excel.XlColorIndex.xlColorIndexAutomatic);
                range = pwsh.Cells[piR, 8];
                range.BorderAround(Excel.XlLineStyle.xlContinuous
                    , Excel.XlBorderWeight.xlThin, Excel.XlColorIndex.xlColorIndexAutomatic);
                // Column 8 is marked in this row when bSchool_Day is true and in the second check
                // row when it is false, so exactly one of the two carries an X.
                if (cls_Static.bSchool_Day)
                {
                    range.Font.Bold = true;
                    range.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                    range.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
                    range[1, 1] = "X";
                }
                range = pwsh.Cells[piR, 10];
                range.BorderAround(Excel.XlLineStyle.xlContinuous
                    , Excel.XlBorderWeight.xlThin, Excel.XlColorIndex.xlColorIndexAutomatic);
                // Column 10 is marked here when sBDFRID is "Y". In the next row it is marked
                // independently when sCASYMB is "EN", so both, one or neither may be marked.
                if (cls_Static.sBDFRID == "Y")
                {
                    range.Font.Bold = true;
                    range.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                    range.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
                    range[1, 1] = "X";
                }
                // A spacer row 2.25 points high, with no content, separates the two check rows.
                piR = piR + 1;
                range = pwsh.Cells[piR, 1];
                range.RowHeight = 2.25;
                piR = piR + 1;
                range = pwsh.get_Range(pwsh.Cells[piR, 1], pwsh.Cells[piR, 2]);
                range.RowHeight = 15;
                range.MergeCells = true;
                range.Font.Size = 9;
                range.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                // The format "0_);(0)" shows negatives in brackets and pads positives for
                // alignment, so -1 displays as (1).
                range.NumberFormat = "0_);(0)";
                range[1, 1] = -1;
                range = pwsh.Cells[piR, 4];
                range[1, 1] = "الابتدائى";
                range = pwsh.Cells[piR, 7];
                range[1, 1] = "الثانوي";
                range = pwsh.Cells[piR, 9];
                range[1, 1] = "مسائي";
                range = pwsh.Cells[piR, 11];
                range[1, 1] = "انكليزي";
                range = pwsh.Cells[piR, 3];
                range.BorderAround(Excel.XlLineStyle.xlContinuous
                    , Excel.XlBorderWeight.xlThin, Excel.XlColorIndex.xlColorIndexAutomatic);
                // Column 6 of the second check row is always marked, with no condition.
                range = pwsh.Cells[piR, 6];
                range.BorderAround(Excel.XlLineStyle.xlContinuous
                    , Excel.XlBorderWeight.xlThin, Excel.XlColorIndex.xlColorIndexAutomatic);
                range.Font.Bold = true;
                range.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                range.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
                range[1, 1] = "X";
                range = pwsh.Cells[piR, 8];
                range.BorderAround(Excel.XlLineStyle.xlContinuous
                    , Excel.XlBorderWeight.xlThin, Excel.XlColorIndex.xlColorIndexAutomatic);
                if (!cls_Static.bSchool_Day)
                {
                    range.Font.Bold = true;
                    range.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                    range.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
                    range[1, 1] = "X";
                }
                range = pwsh.Cells[piR, 10];
                range.BorderAround(Excel.XlLineStyle.xlContinuous
                    , Excel.XlBorderWeight.xlThin, Excel.XlColorIndex.xlColorIndexAutomatic);
                if (cls_Static.sCASYMB == "EN")
                {
                    range.Font.Bold = true;
                    range.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                    range.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
                    range[1, 1] = "X";
                }
                // Page row: for piPg 2 and piNPages 5 the merged cell reads "الصفحة 2 من 5".
                // Neither value is checked, so zero or a page above the total prints as given.
                piR = piR + 1;
                range = pwsh.get_Range(pwsh.Cells[piR, 13], pwsh.Cells[piR, 15]);
                range.RowHeight = 14.25; range.MergeCells = true;
                range.Font.Bold = true;
                range.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                range[1, 1] = "الصفحة " + piPg.ToString() + " من " + piNPages.ToString();
                // piR - 2 reaches back to the spacer row, so the spacer, the second check row and
                // the page row get the 12-point font from column 2 to 15. The class row lies
                // outside this range.
                range = pwsh.get_Range(pwsh.Cells[piR - 2, 2], pwsh.Cells[piR, 15]);
                range.Font.Name = "Arabic Transparent"; range.Font.Size = 12;
            }
            // EXTRACT LINE INFO
            piR = piR + 1;
            range = pwsh.Cells[piR, 1];
            range.RowHeight = 27.75;
            range = pwsh.Cells[piR + 1, 1];
            range.RowHeight = 25.5;
            // The serial-number heading spans both header rows and is turned a quarter turn to
            // vertical text by Orientation -90.
            range = pwsh.get_Range(pwsh.Cells[piR, 1], pwsh.Cells[piR + 1, 1]);
            range.MergeCells = true;
            range.Font.Size = 10;
            range.Orientation = -90;
            range[1, 1] = "الرقم المتسلسل";// A:1
            range = pwsh.get_Range(pwsh.Cells[piR, 2], pwsh.Cells[piR + 1, 3]);
            range.MergeCells = true;
            range.Font.Size = 12;
            range[1, 1] = "الاسم, اسم الاب, الشهرة"; // B

            range = pwsh.get_Range(pwsh.Cells[piR, 4], pwsh.Cells[piR + 1, 4]);
            range.MergeCells = true;
            range.Font.Size = 12;
            range[1, 1] = "الجنس";//D

            range = pwsh.get_Range(pwsh.Cells[piR, 5], pwsh.Cells[piR + 1, 7]);
            range.MergeCells = true;
            range.Font.Size = 12;
            range[1, 1] = "محل و تاريخ الولادة";// E

            // The group heading for columns 8-12 sits on the upper row only. Its sub-headings sit
            // on the lower row in column 8, merged 9-10, 11 and 12, and columns 13-14 follow the
            // same pattern. Columns 1, 2-3, 4, 5-7 and 15 span both rows.
            range = pwsh.get_Range(pwsh.Cells[piR, 8], pwsh.Cells[piR, 12]);
            range.MergeCells = true;
            range.Font.Size = 12;
            range[1, 1] = "وضع التلاميذ في لائحة الصف السابق";// H

            range = pwsh.Cells[piR + 1, 8];
            range.Font.Size = 10;
            range[1, 1] = "رقمه"; // H

            range = pwsh.get_Range(pwsh.Cells[piR + 1, 9], pwsh.Cells[piR + 1, 10]);
            range.MergeCells = true;
            range.Font.Size = 8;
            range[1, 1] = "رقم الترشيح في الشهادة المتوسطة";// I

            range = pwsh.Cells[piR + 1, 11];
            range.Font.Size = 12;
            range[1, 1] = "السنة";// K

            range = pwsh.Cells[piR + 1, 12];
            range.Font.Size = 12;
            range[1, 1] = "الدورة";// L

            range = pwsh.get_Range(pwsh.Cells[piR, 13], pwsh.Cells[piR, 14]);
            range.MergeCells = true;
            range[1, 1] = "الافادة المصدقة للتلميذ";// M

            range = pwsh.Cells[piR + 1, 13];
            range.Font.Size = 12;
            range[1, 1] = "رقمها"; // M

            range = pwsh.Cells[piR + 1, 14];
            range.Font.Size = 8;
            range[1, 1] = "سنة تصديقها";// N

            range = pwsh.get_Range(pwsh.Cells[piR, 15], pwsh.Cells[piR + 1, 15]);
            range.MergeCells = true;
            range.Font.Size = 12;
            range[1, 1] = "النتيجة"; // O
            // Two steps move from the upper header row, past the lower one, to the number row.
            piR = piR + 1;
            piR = piR + 1;
            // Number row: each column or merged group gets the next value from -2 to -12, shown as
            // (2) to (12) by the bracket format. The merges match the header columns above.
            range = pwsh.Cells[piR, 1];
            range.RowHeight = 12.75;
            range.NumberFormat = "0_);(0)";
            range[1, 1] = -2;
            range = pwsh.get_Range(pwsh.Cells[piR, 2], pwsh.Cells[piR, 3]);
            range.MergeCells = true;
            range.NumberFormat = "0_);(0)";
            range[1, 1] = -3;
            range = pwsh.Cells[piR, 4];
            range.NumberFormat = "0_);(0)";
            range[1, 1] = -4; //D

            range = pwsh.get_Range(pwsh.Cells[piR, 5], pwsh.Cells[piR, 7]);
            range.MergeCells = true;
            range.NumberFormat = "0_);(0)";
            range[1, 1] = -5; //E

            range = pwsh.Cells[piR, 8];
            range.NumberFormat = "0_);(0)";
            range[1, 1] = -6; //H

            range = pwsh.get_Range(pwsh.Cells[piR, 9], pwsh.Cells[piR, 10]);
            range.MergeCells = true;
            range.NumberFormat = "0_);(0)";
            range[1, 1] = -7; //I
            range = pwsh.Cells[piR, 11];
            range.NumberFormat = "0_);(0)";
            range[1, 1] = -8; //K
            range = pwsh.Cells[piR, 12];
            range.NumberFormat = "0_);(0)";
            range[1, 1] = -9;
            range = pwsh.Cells[piR, 13];
            range.NumberFormat = "0_);(0)";
            range[1, 1] = -10; //M
            range = pwsh.Cells[piR, 14];
            range.NumberFormat = "0_);(0)";
            range[1, 1] = -11;
            range = pwsh.Cells[piR, 15];
            range.NumberFormat = "0_);(0)";
            range[1, 1] = -12;
            // BORDERS & COLORINGS
            range = pwsh.get_Range(pwsh.Cells[piR, 1], pwsh.Cells[piR, 15]);
            range.Font.Size = 9;
            // piR - 2 covers both header rows and the number row. Wrapping and centring apply to
            // all three, the top, right and left edges get a medium weight, and the bottom and
            // inner lines keep the default weight.
            range = pwsh.get_Range(pwsh.Cells[piR - 2, 1], pwsh.Cells[piR, 15]);
            range.Font.Name = "Arabic Transparent";
            range.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
            range.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            range.WrapText = true;
            range.Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle = Excel.XlLineStyle.xlContinuous;
            range.Borders[Excel.XlBordersIndex.xlEdgeTop].Weight = Excel.XlBorderWeight.xlMedium;
            range.Borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle = Excel.XlLineStyle.xlContinuous;
            range.Borders[Excel.XlBordersIndex.xlEdgeRight].Weight = Excel.XlBorderWeight.xlMedium;
            range.Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Excel.XlLineStyle.xlContinuous;
            range.Borders[Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Excel.XlLineStyle.xlContinuous;
            range.Borders[Excel.XlBordersIndex.xlEdgeLeft].Weight = Excel.XlBorderWeight.xlMedium;
            range.Borders[Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Excel.XlLineStyle.xlContinuous;
            range.Borders[Excel.XlBordersIndex.xlInsideVertical].LineStyle = Excel.XlLineStyle.xlContinuous;
        }
    }
}
