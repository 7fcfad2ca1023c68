/*
 * Writes a class-roster page header into an Excel worksheet, starting on the row after piR and
 * handing the last header row back to the caller through piR. When psPG is "BP", the header is a
 * short form: a "continued" marker row and then the column headings. Any other value produces the
 * full form: an official title block, a bordered box of school details, the class and option
 * checkboxes, and a "page X of Y" line, all before the same column headings. School details and
 * option flags come from shared static fields on cls_Static, so those fields must be filled in
 * before this runs.
 */
using System;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;

namespace BelvaVia
{
    public partial class frmLawayeh : Form
    {
        /// <summary>
        /// piR is both input and output: on entry it is the last row already used, and on return it
        /// is the last header row written, so the caller can write student rows from piR + 1.
        /// Traced from piR = 0: the "BP" form writes rows 1 to 4 and returns 4, and any other psPG
        /// writes rows 1 to 13 and returns 13. psAANUMB chooses which stream box gets an X,
        /// psAANAMA is added to the class label, and piPg and piNPages are printed only on the full
        /// form.
        /// </summary>
        private void Extract_H_PH_PS(Worksheet pwsh, string psAANUMB,string psAANAMA,
         ref int piR,string psPG, int piPg, int piNPages)
        {
            // Moves to the first free row, since no row at or above the incoming piR is ever
            // written.
            piR = piR + 1;

            // One Range variable is reused for every cell or block. Each step reassigns it before
            // it sets formatting or values.
            Range wrgdt = null;

            // The comparison is exact and case-sensitive. Any other value, null included, takes
            // the full-header branch.
            if (psPG == "BP")
            {
                // Setting RowHeight through a range changes the height of the whole worksheet row,
                // not just columns 13 to 15.
                wrgdt = pwsh.get_Range(pwsh.Cells[piR, 13], pwsh.Cells[piR, 15]);
                wrgdt.RowHeight = 22.50;
                wrgdt.MergeCells = true;
                wrgdt.HorizontalAlignment = XlHAlign.xlHAlignCenter;
                // In a merged block the value is written to the top-left cell, so [1, 1] is the
                // cell that shows the text.
                wrgdt[1, 1] = "يــــتــبــــع";
            }
            else
            {
                // The full header starts here at row piR (entry + 1). Its left column carries the
                // ministry title lines, and its right columns carry the school-detail box.
                wrgdt = pwsh.get_Range(pwsh.Cells[piR, 1], pwsh.Cells[piR, 4]);
                wrgdt.RowHeight = 31;
                wrgdt.MergeCells = true;
                wrgdt.Font.Name = "AF_Diwani";
                wrgdt.Font.Size = 20;
                wrgdt.Font.Bold = true;
                wrgdt[1, 1] = "الجمهورية اللبنانية";

                piR = piR + 1;
                // The ministry line, the centred list title in columns 5 to 12, and the province
                // label and value in columns 13 to 15 share one row. That is why piR only advances
                // again at the next title line.
                wrgdt = pwsh.get_Range(pwsh.Cells[piR, 1], pwsh.Cells[piR, 4]);
                wrgdt.RowHeight = 20.25;
                wrgdt.MergeCells = true;
                wrgdt.Font.Name = "Arabic Transparent";
                wrgdt.Font.Size = 12;
                wrgdt.Font.Bold = true;
                wrgdt.VerticalAlignment = XlVAlign.xlVAlignCenter;
                wrgdt[1, 1] = "وزارة التربية الوطنية والتعليم العالي";

                wrgdt = pwsh.get_Range(pwsh.Cells[piR, 5], pwsh.Cells[piR, 12]);
                wrgdt.MergeCells = true;
                wrgdt.Font.Name = "AF_Najed";
                wrgdt.Font.Size = 16;
                wrgdt.VerticalAlignment = XlVAlign.xlVAlignBottom;
                wrgdt[1, 1] = "لائحة أسـماء التلاميذ بحسب الصـفوف";

                wrgdt = (Range)pwsh.Cells[piR, 13];
                wrgdt.Font.Name = "Arabic Transparent";
                wrgdt.Font.Size = 10;
                wrgdt[1, 1] = "المحافظة";

                wrgdt = pwsh.get_Range(pwsh.Cells[piR, 14], pwsh.Cells[piR, 15]);
                wrgdt.MergeCells = true;
                wrgdt.Font.Name = "Arial";
                wrgdt.Font.Size = 10;
                // Region, district, town, phone and school-number values come straight from
                // cls_Static. Unset fields leave their value cells empty or show whatever those
                // fields hold.
                wrgdt[1, 1] = cls_Static.sSchool_BDPROV;

                piR = piR + 1;
                wrgdt = pwsh.get_Range(pwsh.Cells[piR, 1], pwsh.Cells[piR, 4]);
                wrgdt.RowHeight = 16.5;
                wrgdt.MergeCells = true;
                wrgdt.Font.Name = "Arabic Transparent";
                wrgdt.Font.Size = 12;
                wrgdt.Font.Bold = true;
                wrgdt[1, 1] = "    المديرية العامة للتربية ";

                wrgdt = pwsh.get_Range(pwsh.Cells[piR, 5], pwsh.Cells[piR, 12]);
                wrgdt.MergeCells = true;
                wrgdt.Font.Name = "Arabic Transparent";
                wrgdt.Font.Size = 10;
                wrgdt.VerticalAlignment = XlVAlign.xlVAlignTop;
                // The school year is joined onto the label text as it stands, with no formatting
                // applied.
                wrgdt[1, 1] = " للسـنة الدراسية   " + cls_Static.sSchool_Year;

                wrgdt = (Range)pwsh.Cells[piR, 13];
                wrgdt.Font.Name = "Arabic Transparent";
                wrgdt.Font.Size = 10;
                wrgdt[1, 1] = "القضاء";

                wrgdt = pwsh.get_Range(pwsh.Cells[piR, 14], pwsh.Cells[piR, 15]);
                wrgdt.MergeCells = true;
                wrgdt.Font.Name = "Arial";
                wrgdt.Font.Size = 10;
                wrgdt[1, 1] = cls_Static.sSchool_BDCADA;

                piR = piR + 1;
                wrgdt = pwsh.get_Range(pwsh.Cells[piR, 4], pwsh.Cells[piR, 6]);
                wrgdt.RowHeight = 16.5;
                wrgdt.MergeCells = true;
                wrgdt.Font.Name = "Arabic Transparent";
                wrgdt.Font.Size = 12;
                wrgdt.VerticalAlignment = XlVAlign.xlVAlignBottom;
                wrgdt[1, 1] = "اسم المدرسة : ";

                wrgdt = pwsh.get_Range(pwsh.Cells[piR, 7], pwsh.Cells[piR, 11]);
                wrgdt.MergeCells = true;
                wrgdt.Font.Name = "Arabic Transparent";
                wrgdt.Font.Size = 12;
                wrgdt[1, 1] = cls_Static.sSchool_Name;
                // A thin dotted bottom edge under the school name gives it an underline look. No
                // other edge of this block is drawn.
                wrgdt.Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlDot;
                wrgdt.Borders[XlBordersIndex.xlEdgeBottom].Weight = XlBorderWeight.xlThin;

                wrgdt = (Range)pwsh.Cells[piR, 13];
                wrgdt.Font.Name = "Arabic Transparent";
                wrgdt.Font.Size = 10;
                wrgdt[1, 1] = "البلدة";

                wrgdt = pwsh.get_Range(pwsh.Cells[piR, 14], pwsh.Cells[piR, 15]);
                wrgdt.MergeCells = true;
                wrgdt.Font.Name = "Arial";
                wrgdt.Font.Size = 10;
                wrgdt[1, 1] = cls_Static.sSchool_BDCITY;

                piR = piR + 1;
                // The phone and school-number rows only fill columns 13 to 15, so the rest of
                // these rows stay empty.
                wrgdt = (Range)pwsh.Cells[piR, 13];
                wrgdt.RowHeight = 15.75;
                wrgdt.Font.Name = "Arabic Transparent";
                wrgdt.Font.Size = 10;
                wrgdt[1, 1] = "رقم الهاتف";

                wrgdt = pwsh.get_Range(pwsh.Cells[piR, 14], pwsh.Cells[piR, 15]);
                wrgdt.MergeCells = true;
                wrgdt.Font.Name = "Arial";
                wrgdt.Font.Size = 10;
                wrgdt[1, 1] = cls_Static.sSchool_BDTELB;

                piR = piR + 1;
                wrgdt = (Range)pwsh.Cells[piR, 13];
                wrgdt.RowHeight = 15.75;
                wrgdt.Font.Name = "Arabic Transparent";
                wrgdt.Font.Size = 10;
                wrgdt[1, 1] = "رقم المدرسة";

                wrgdt = pwsh.get_Range(pwsh.Cells[piR, 14], pwsh.Cells[piR, 15]);
                wrgdt.MergeCells = true;
                wrgdt.Font.Name = "Arial";
                wrgdt.Font.Size = 10;
                wrgdt[1, 1] = cls_Static.sSchool_Number;

                // At this point piR is entry + 6, so piR - 5 reaches back to the first title row.
                // All six title rows are then centred on both axes across columns 1 to 15.
                wrgdt = pwsh.get_Range(pwsh.Cells[piR - 5, 1], pwsh.Cells[piR, 15]);
                wrgdt.HorizontalAlignment = XlHAlign.xlHAlignCenter;
                wrgdt.VerticalAlignment = XlVAlign.xlVAlignCenter;

                // piR - 4 is the province row, so this left-aligns the five label cells in column
                // 13, from province down to school number. It overrides the centring just applied
                // to them.
                wrgdt = pwsh.get_Range(pwsh.Cells[piR - 4, 13], pwsh.Cells[piR, 13]);
                wrgdt.HorizontalAlignment = XlHAlign.xlHAlignLeft;

                // The same five rows in columns 13 to 15 get outer and inner continuous borders,
                // which forms a grid of label and value pairs.
                wrgdt = pwsh.get_Range(pwsh.Cells[piR - 4, 13], pwsh.Cells[piR, 15]);
                wrgdt.Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;
                wrgdt.Borders[XlBordersIndex.xlEdgeRight].LineStyle = XlLineStyle.xlContinuous;
                wrgdt.Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;
                wrgdt.Borders[XlBordersIndex.xlEdgeLeft].LineStyle = XlLineStyle.xlContinuous;

                wrgdt.Borders[XlBordersIndex.xlInsideHorizontal].LineStyle = XlLineStyle.xlContinuous;
                wrgdt.Borders[XlBordersIndex.xlInsideVertical].LineStyle = XlLineStyle.xlContinuous;

                // This row (entry + 7) and the row at entry + 9 form a two-row checkbox grid. Text
                // labels go in columns 4, 7 and 9, with the bordered boxes to their left in
                // columns 3, 6 and 8.
                piR = piR + 1;
                wrgdt = pwsh.get_Range(pwsh.Cells[piR, 1], pwsh.Cells[piR, 2]);
                wrgdt.RowHeight = 15;
                wrgdt.MergeCells = true;
                wrgdt.Font.Size = 10;
                wrgdt.HorizontalAlignment = XlHAlign.xlHAlignCenter;
                wrgdt[1, 1] = " الصف " + psAANAMA;

                wrgdt = (Range)pwsh.Cells[piR, 4];
                wrgdt[1, 1] = "علوم";

                wrgdt = (Range)pwsh.Cells[piR, 7];
                wrgdt[1, 1] = "نهاري";

                wrgdt = (Range)pwsh.Cells[piR, 9];
                wrgdt[1, 1] = "فرنسي";

                wrgdt = (Range)pwsh.Cells[piR, 3];
                wrgdt.BorderAround(XlLineStyle.xlContinuous, XlBorderWeight.xlThin, XlColorIndex.xlColorIndexAutomatic, Type.Missing);
                // Column 3 gets an X on this row only when psAANUMB is exactly "PS". The matching
                // box two rows down takes "PH", so any other value leaves both boxes blank.
                if (psAANUMB == "PS")
                {
                    wrgdt.Font.Bold = true;
                    wrgdt.HorizontalAlignment = XlHAlign.xlHAlignCenter;
                    wrgdt.VerticalAlignment = XlVAlign.xlVAlignCenter;
                    wrgdt[1, 1] = "X";
                }

                wrgdt = (Range)pwsh.Cells[piR, 6];
                wrgdt.BorderAround(XlLineStyle.xlContinuous, XlBorderWeight.xlThin, XlColorIndex.xlColorIndexAutomatic, Type.Missing);
                // The day and evening boxes share one boolean field, so exactly one of the two
                // gets an X.
                if (cls_Static.bSchool_Day == true)
                {
                    wrgdt.Font.Bold = true;
                    wrgdt.HorizontalAlignment = XlHAlign.xlHAlignCenter;
                    wrgdt.VerticalAlignment = XlVAlign.xlVAlignCenter;
                    wrgdt[1, 1] = "X";
                }

                wrgdt = (Range)pwsh.Cells[piR, 8];
                wrgdt.BorderAround(XlLineStyle.xlContinuous, XlBorderWeight.xlThin, XlColorIndex.xlColorIndexAutomatic, Type.Missing);
                // The two language boxes test different fields, sBDFRID and sCASYMB, so both,
                // either or neither may be marked.
                if (cls_Static.sBDFRID == "Y")
                {
                    wrgdt.Font.Bold = true;
                    wrgdt.HorizontalAlignment = XlHAlign.xlHAlignCenter;
                    wrgdt.VerticalAlignment = XlVAlign.xlVAlignCenter;
                    wrgdt[1, 1] = "X";
                }


                piR = piR + 1;
                // A 2.25-point spacer row separates the two checkbox rows.
                wrgdt = (Range)pwsh.Cells[piR, 1];
                wrgdt.RowHeight = 2.25;

                piR = piR + 1;
                wrgdt = pwsh.get_Range(pwsh.Cells[piR, 1], pwsh.Cells[piR, 2]);
                wrgdt.RowHeight = 15;
                wrgdt.MergeCells = true;
                wrgdt.Font.Size = 9;
                wrgdt.HorizontalAlignment = XlHAlign.xlHAlignCenter;
                // In the format "0_);(0)", negatives show in parentheses and positives get a
                // trailing pad the width of ")". So -1 shows as "(1)" in the merged cell below the
                // class label.
                wrgdt.NumberFormat = "0_);(0)";
                wrgdt[1, 1] = -1;

                wrgdt = (Range)pwsh.Cells[piR, 4];
                wrgdt[1, 1] = "انسانيات";

                wrgdt = (Range)pwsh.Cells[piR, 7];
                wrgdt[1, 1] = "مسائي";

                wrgdt = (Range)pwsh.Cells[piR, 9];
                wrgdt[1, 1] = "انكليزي";

                wrgdt = (Range)pwsh.Cells[piR, 3];
                wrgdt.BorderAround(XlLineStyle.xlContinuous, XlBorderWeight.xlThin, XlColorIndex.xlColorIndexAutomatic, Type.Missing);
                if (psAANUMB == "PH")
                {
                    wrgdt.Font.Bold = true;
                    wrgdt.HorizontalAlignment = XlHAlign.xlHAlignCenter;
                    wrgdt.VerticalAlignment = XlVAlign.xlVAlignCenter;
                    wrgdt[1, 1] = "X";
                }

                wrgdt = (Range)pwsh.Cells[piR, 6];
                wrgdt.BorderAround(XlLineStyle.xlContinuous, XlBorderWeight.xlThin, XlColorIndex.xlColorIndexAutomatic, Type.Missing);
                if (cls_Static.bSchool_Day == false)
                {
                    wrgdt.Font.Bold = true;
                    wrgdt.HorizontalAlignment = XlHAlign.xlHAlignCenter;
                    wrgdt.VerticalAlignment = XlVAlign.xlVAlignCenter;
                    wrgdt[1, 1] = "X";
                }

                wrgdt = (Range)pwsh.Cells[piR, 8];
                wrgdt.BorderAround(XlLineStyle.xlContinuous, XlBorderWeight.xlThin, XlColorIndex.xlColorIndexAutomatic, Type.Missing);
                if (cls_Static.sCASYMB == "EN")
                {
                    wrgdt.Font.Bold = true;
                    wrgdt.HorizontalAlignment = XlHAlign.xlHAlignCenter;
                    wrgdt.VerticalAlignment = XlVAlign.xlVAlignCenter;
                    wrgdt[1, 1] = "X";
                }

                // The page line goes at entry + 10. The text is built from piPg and piNPages as
                // given, so 2 and 5 yield page 2 of 5.
                piR = piR + 1;
                wrgdt = pwsh.get_Range(pwsh.Cells[piR, 13], pwsh.Cells[piR, 15]);
                wrgdt.RowHeight = 14.25;
                wrgdt.MergeCells = true;
                wrgdt.Font.Bold = true;
                wrgdt.HorizontalAlignment = XlHAlign.xlHAlignCenter;
                wrgdt[1, 1] = "الصفحة " + piPg.ToString() + " من " + piNPages.ToString();

                // piR - 2 is the lower checkbox row, so this sets a uniform font on columns 2 to
                // 15 of the last three rows. Column 1, which holds the class number cell, is left
                // as it was.
                wrgdt = pwsh.get_Range(pwsh.Cells[piR - 2, 2], pwsh.Cells[piR, 15]);
                wrgdt.Font.Name = "Arabic Transparent";
                wrgdt.Font.Size = 12;
            }

            // Both branches meet here. The column headings take two rows, so piR + 1 is used for
            // the second row while piR still points at the first.
            piR = piR + 1;
            wrgdt = (Range)pwsh.Cells[piR, 1];
            wrgdt.RowHeight = 27.75;

            wrgdt = (Range)pwsh.Cells[piR + 1, 1];
            wrgdt.RowHeight = 25.50;

            wrgdt = pwsh.get_Range(pwsh.Cells[piR, 1], pwsh.Cells[piR + 1, 1]);
            wrgdt.MergeCells = true;
            wrgdt.Font.Size = 10;
            // An orientation of -90 turns the text vertically, so it fits in the narrow first
            // column that spans both heading rows.
            wrgdt.Orientation = -90;
            wrgdt[1, 1] = "الرقم المتسلسل";

            wrgdt = pwsh.get_Range(pwsh.Cells[piR, 2], pwsh.Cells[piR + 1, 3]);
            wrgdt.MergeCells = true;
            wrgdt.Font.Size = 12;
            wrgdt[1, 1] = "الاسم, اسم الاب, الشهرة";

            wrgdt = pwsh.get_Range(pwsh.Cells[piR, 4], pwsh.Cells[piR + 1, 4]);
            wrgdt.MergeCells = true;
            wrgdt.Font.Size = 12;
            wrgdt[1, 1] = "الجنس";

            wrgdt = pwsh.get_Range(pwsh.Cells[piR, 5], pwsh.Cells[piR + 1, 7]);
            wrgdt.MergeCells = true;
            wrgdt.Font.Size = 12;
            wrgdt[1, 1] = "محل و تاريخ الولادة";

            // Columns 8 to 11 and 12 to 13 each have a one-row group heading. Their sub-headings
            // go on the second row, while every other heading block is merged down across both
            // rows.
            wrgdt = pwsh.get_Range(pwsh.Cells[piR, 8], pwsh.Cells[piR, 11]);
            wrgdt.MergeCells = true;
            wrgdt.Font.Size = 10;
            wrgdt[1, 1] = "وضع التلاميذ في لائحة الصف السابق";

            wrgdt = (Range)pwsh.Cells[piR + 1, 8];
            wrgdt.Font.Size = 12;
            wrgdt[1, 1] = "رقمه";

            wrgdt = pwsh.get_Range(pwsh.Cells[piR + 1, 9], pwsh.Cells[piR + 1, 11]);
            wrgdt.MergeCells = true;
            wrgdt.Font.Size = 12;
            wrgdt[1, 1] = "إسم المدرسة";

            wrgdt = pwsh.get_Range(pwsh.Cells[piR, 12], pwsh.Cells[piR, 13]);
            wrgdt.MergeCells = true;
            wrgdt[1, 1] = "الافادة المصدقة للتلميذ";
            wrgdt.Font.Size = 10;

            wrgdt = (Range)pwsh.Cells[piR + 1, 12];
            wrgdt.Font.Size = 12;
            wrgdt[1, 1] = "رقمها";

            wrgdt = (Range)pwsh.Cells[piR + 1, 13];
            wrgdt.Font.Size = 11;
            wrgdt[1, 1] = "الصف";

            wrgdt = pwsh.get_Range(pwsh.Cells[piR, 14], pwsh.Cells[piR + 1, 14]);
            wrgdt.MergeCells = true;
            wrgdt.Font.Size = 10;
            wrgdt[1, 1] = "المعدل النهائي";

            wrgdt = pwsh.get_Range(pwsh.Cells[piR, 15], pwsh.Cells[piR + 1, 15]);
            wrgdt.MergeCells = true;
            wrgdt.Font.Size = 10;
            wrgdt[1, 1] = "النتيجة";

            // The first increment steps past the second heading row already filled through piR +
            // 1. The second lands on the numbering row, which is where piR is left on return.
            piR = piR + 1;

            piR = piR + 1;
            // Under each heading column the numbering row writes a negative number from -2 to -11,
            // all with the same parenthesised format. For example, -3 in the merged name columns
            // shows as "(3)".
            wrgdt = (Range)pwsh.Cells[piR, 1];
            wrgdt.RowHeight = 12.75;
            wrgdt.NumberFormat = "0_);(0)";
            wrgdt[1, 1] = -2;

            wrgdt = pwsh.get_Range(pwsh.Cells[piR, 2], pwsh.Cells[piR, 3]);
            wrgdt.MergeCells = true;
            wrgdt.NumberFormat = "0_);(0)";
            wrgdt[1, 1] = -3;

            wrgdt = (Range)pwsh.Cells[piR, 4];
            wrgdt.NumberFormat = "0_);(0)";
            wrgdt[1, 1] = -4;

            wrgdt = pwsh.get_Range(pwsh.Cells[piR, 5], pwsh.Cells[piR, 7]);
            wrgdt.MergeCells = true;
            wrgdt.NumberFormat = "0_);(0)";
            wrgdt[1, 1] = -5;

            wrgdt = (Range)pwsh.Cells[piR, 8];
            wrgdt.NumberFormat = "0_);(0)";
            wrgdt[1, 1] = -6;

            wrgdt = pwsh.get_Range(pwsh.Cells[piR, 9], pwsh.Cells[piR, 11]);
            wrgdt.MergeCells = true;
            wrgdt.NumberFormat = "0_);(0)";
            wrgdt[1, 1] = -7;

            wrgdt = (Range)pwsh.Cells[piR, 12];
            wrgdt.NumberFormat = "0_);(0)";
            wrgdt[1, 1] = -8;

            wrgdt = (Range)pwsh.Cells[piR, 13];
            wrgdt.NumberFormat = "0_);(0)";
            wrgdt[1, 1] = -9;

            wrgdt = (Range)pwsh.Cells[piR, 14];
            wrgdt.NumberFormat = "0_);(0)";
            wrgdt[1, 1] = -10;

            wrgdt = (Range)pwsh.Cells[piR, 15];
            wrgdt.NumberFormat = "0_);(0)";
            wrgdt[1, 1] = -11;

            // The numbering row is set to size 9 before the wider formatting below, which leaves
            // font size alone.
            wrgdt = pwsh.get_Range(pwsh.Cells[piR, 1], pwsh.Cells[piR, 15]);
            wrgdt.Font.Size = 9;

            // piR - 2 is the first heading row, so this block covers both heading rows and the
            // numbering row. Top, right and left outer edges are set to medium weight. The bottom
            // edge and the inner lines get only a continuous style, with no weight set here.
            wrgdt = pwsh.get_Range(pwsh.Cells[piR-2, 1], pwsh.Cells[piR, 15]);
            wrgdt.Font.Name = "Arabic Transparent";
            wrgdt.VerticalAlignment = XlVAlign.xlVAlignCenter;
            wrgdt.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            // Wrapping lets the longer two-word headings in the narrow columns break onto several
            // lines inside their fixed row heights.
            wrgdt.WrapText = true;
            wrgdt.Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;
            wrgdt.Borders[XlBordersIndex.xlEdgeTop].Weight = XlBorderWeight.xlMedium;
            wrgdt.Borders[XlBordersIndex.xlEdgeRight].LineStyle = XlLineStyle.xlContinuous;
            wrgdt.Borders[XlBordersIndex.xlEdgeRight].Weight = XlBorderWeight.xlMedium;
            wrgdt.Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;
            wrgdt.Borders[XlBordersIndex.xlEdgeLeft].LineStyle = XlLineStyle.xlContinuous;
            wrgdt.Borders[XlBordersIndex.xlEdgeLeft].Weight = XlBorderWeight.xlMedium;
            wrgdt.Borders[XlBordersIndex.xlInsideHorizontal].LineStyle = XlLineStyle.xlContinuous;
            wrgdt.Borders[XlBordersIndex.xlInsideVertical].LineStyle = XlLineStyle.xlContinuous;
        }
    }
}
