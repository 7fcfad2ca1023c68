using System;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;

namespace BelvaVia
{
    public partial class frmLawayeh : Form
    {
        /// <summary>
        /// Formats the rows piTR..piR (inclusive) as the student table, then appends either the
        /// column legend (psPG == "BP") or the principal's statement, and adds a page break under
        /// the last row written. piR is passed by ref and advanced one row per printed line, so on
        /// return it holds the last used row; callers continue from piR + 1.
        /// </summary>
        private void Extract_F_PH_PS(Worksheet pwsh, string psAANAMA, string psPG, int piCount_TTL, int piTR, ref int piR)
        {
            // Frame covers columns 1 to 15 of the table. Outer right, bottom and left edges are
            // medium weight while the top and inner lines stay at the default weight.
            Range range4 = ((_Worksheet)pwsh).get_Range((object)((_Worksheet)pwsh).Cells[(object)piTR, (object)1], (object)((_Worksheet)pwsh).Cells[(object)piR, (object)15]);
            range4.Font.Name = (object)"Arabic Transparent";
            range4.Borders[XlBordersIndex.xlEdgeTop].LineStyle = (object)XlLineStyle.xlContinuous;
            range4.Borders[XlBordersIndex.xlEdgeRight].LineStyle = (object)XlLineStyle.xlContinuous;
            range4.Borders[XlBordersIndex.xlEdgeRight].Weight = (object)XlBorderWeight.xlMedium;
            range4.Borders[XlBordersIndex.xlEdgeBottom].LineStyle = (object)XlLineStyle.xlContinuous;
            range4.Borders[XlBordersIndex.xlEdgeBottom].Weight = (object)XlBorderWeight.xlMedium;
            range4.Borders[XlBordersIndex.xlEdgeLeft].LineStyle = (object)XlLineStyle.xlContinuous;
            range4.Borders[XlBordersIndex.xlEdgeLeft].Weight = (object)XlBorderWeight.xlMedium;
            range4.Borders[XlBordersIndex.xlInsideHorizontal].LineStyle = (object)XlLineStyle.xlContinuous;
            range4.Borders[XlBordersIndex.xlInsideVertical].LineStyle = (object)XlLineStyle.xlContinuous;
            // Column 1 is centered and bold, and the font sizes below differ per column group.
            // Each range runs from piTR to piR, so they must be set before piR is advanced by
            // either branch.
            Range range5 = ((_Worksheet)pwsh).get_Range((object)((_Worksheet)pwsh).Cells[(object)piTR, (object)1], (object)((_Worksheet)pwsh).Cells[(object)piR, (object)1]);
            range5.HorizontalAlignment = (object)XlHAlign.xlHAlignCenter;
            range5.Font.Size = (object)10;
            range5.Font.Bold = (object)true;
            Range range6 = ((_Worksheet)pwsh).get_Range((object)((_Worksheet)pwsh).Cells[(object)piTR, (object)2], (object)((_Worksheet)pwsh).Cells[(object)piR, (object)4]);
            range6.Font.Size = (object)12;
            Range range7 = ((_Worksheet)pwsh).get_Range((object)((_Worksheet)pwsh).Cells[(object)piTR, (object)5], (object)((_Worksheet)pwsh).Cells[(object)piR, (object)6]);
            range7.Font.Size = (object)11;
            Range range8 = ((_Worksheet)pwsh).get_Range((object)((_Worksheet)pwsh).Cells[(object)piTR, (object)7], (object)((_Worksheet)pwsh).Cells[(object)piR, (object)7]);
            range8.Font.Size = (object)8;
            Range range9 = ((_Worksheet)pwsh).get_Range((object)((_Worksheet)pwsh).Cells[(object)piTR, (object)8], (object)((_Worksheet)pwsh).Cells[(object)piR, (object)11]);
            range9.Font.Size = (object)10;
            Range range10 = ((_Worksheet)pwsh).get_Range((object)((_Worksheet)pwsh).Cells[(object)piTR, (object)12], (object)((_Worksheet)pwsh).Cells[(object)piR, (object)12]);
            range10.Font.Size = (object)8;
            Range range11 = ((_Worksheet)pwsh).get_Range((object)((_Worksheet)pwsh).Cells[(object)piTR, (object)13], (object)((_Worksheet)pwsh).Cells[(object)piR, (object)15]);
            range11.Font.Size = (object)10;
            // Columns 3 to 6 and 9 to 15 are centered. Columns 2, 7 and 8 keep the sheet's
            // alignment.
            Range range12 = ((_Worksheet)pwsh).get_Range((object)((_Worksheet)pwsh).Cells[(object)piTR, (object)3], (object)((_Worksheet)pwsh).Cells[(object)piR, (object)6]);
            range12.HorizontalAlignment = (object)XlHAlign.xlHAlignCenter;
            Range range13 = ((_Worksheet)pwsh).get_Range((object)((_Worksheet)pwsh).Cells[(object)piTR, (object)9], (object)((_Worksheet)pwsh).Cells[(object)piR, (object)15]);
            range13.HorizontalAlignment = (object)XlHAlign.xlHAlignCenter;
            // Any psPG value other than "BP", including null, produces the principal's statement
            // instead of the legend.
            if (psPG == "BP")
            {
                // One blank spacer row between the table and the legend.
                piR = piR + 1;
                ((Range)(object)((Worksheet)pwsh).Cells[(object)piR, (object)1]).RowHeight = (object)12.75;
                // Title row merged across all 15 columns; the text is written into its first cell.
                piR = piR + 1;
                Range range15 = ((_Worksheet)pwsh).get_Range((object)((_Worksheet)pwsh).Cells[(object)piR, (object)1], (object)((_Worksheet)pwsh).Cells[(object)piR, (object)15]);
                range15.RowHeight = (object)16.5;
                range15.MergeCells = (object)true;
                range15.Font.Size = (object)12;
                range15.Font.Bold = (object)true;
                range15.HorizontalAlignment = (object)XlHAlign.xlHAlignCenter;
                // Legend lines follow. Column 1 and column 8 hold negative numbers (-1 .. -11)
                // that key each note to a column, with the note text in column 2 or column 9. Rows
                // that continue a previous note leave the number cell empty.
                range15[(object)1, (object)1] = (object)"مـلاحـظــات";
                piR = piR + 1;
                ((Range)(object)((Worksheet)pwsh).Cells[(object)piR, (object)1]).RowHeight = (object)13.5;
                ((Range)(object)((Worksheet)pwsh).Cells[(object)piR, (object)1])[(object)1, (object)1] = (object)(-1);
                ((Range)(object)((Worksheet)pwsh).Cells[(object)piR, (object)2])[(object)1, (object)1] = (object)"توضع علامة × في الخانات المناسبة ويكتب رقم الصفحة ";
                ((Range)(object)((Worksheet)pwsh).Cells[(object)piR, (object)8])[(object)1, (object)1] = (object)(-8);
                ((Range)(object)((Worksheet)pwsh).Cells[(object)piR, (object)9])[(object)1, (object)1] = (object)"رقم  الافـــادة  .";
                piR = piR + 1;
                ((Range)(object)((Worksheet)pwsh).Cells[(object)piR, (object)2]).RowHeight = (object)14.25;
                ((Range)(object)((Worksheet)pwsh).Cells[(object)piR, (object)2])[(object)1, (object)1] = (object)"من مجموعة عدد الصفحات العائدة لهذا الصف. ";
                ((Range)(object)((Worksheet)pwsh).Cells[(object)piR, (object)8])[(object)1, (object)1] = (object)(-9);
                ((Range)(object)((Worksheet)pwsh).Cells[(object)piR, (object)9])[(object)1, (object)1] = (object)"يترك فارغاُ للتلاميذ الذين تم ترفيعهم بصورة طبيعية وإلا يكتب عبارة\"معيد\"";
                piR = piR + 1;
                ((Range)(object)((Worksheet)pwsh).Cells[(object)piR, (object)1]).RowHeight = (object)14.25;
                ((Range)(object)((Worksheet)pwsh).Cells[(object)piR, (object)1])[(object)1, (object)1] = (object)(-2);
                ((Range)(object)((Worksheet)pwsh).Cells[(object)piR, (object)2])[(object)1, (object)1] = (object)"رقم متسلسل دون انقطاع للصف الواحد.  ";
                ((Range)(object)((Worksheet)pwsh).Cells[(object)piR, (object)9])[(object)1, (object)1] = (object)"مع الاشـارة الى الصف السابق في حال انتقاله من فرع الى فرع.";
                piR = piR + 1;
                ((Range)(object)((Worksheet)pwsh).Cells[(object)piR, (object)1]).RowHeight = (object)15.75;
                ((Range)(object)((Worksheet)pwsh).Cells[(object)piR, (object)1])[(object)1, (object)1] = (object)(-3);
                ((Range)(object)((Worksheet)pwsh).Cells[(object)piR, (object)2])[(object)1, (object)1] = (object)"تدون أسـماء التلاميذ حسب الترتيب الابجدي للاسم الاول ";
                ((Range)(object)((Worksheet)pwsh).Cells[(object)piR, (object)9])[(object)1, (object)1] = (object)"ويكتب عبارة \"منقطع\" اذا كان التلميذ لم يلتحق في السنة الدراسية السابقة ";
                piR = piR + 1;
                ((Range)(object)((Worksheet)pwsh).Cells[(object)piR, (object)2]).RowHeight = (object)13.5;
                ((Range)(object)((Worksheet)pwsh).Cells[(object)piR, (object)2])[(object)1, (object)1] = (object)"للتلميذ كا هو وارد في تذكرة هويته";
                ((Range)(object)((Worksheet)pwsh).Cells[(object)piR, (object)9])[(object)1, (object)1] = (object)"مع الاشـارة الى السنة الدراسية الأخيرة التي كان مسـجلاً فيها ";
                piR = piR + 1;
                ((Range)(object)((Worksheet)pwsh).Cells[(object)piR, (object)1]).RowHeight = (object)13.5;
                ((Range)(object)((Worksheet)pwsh).Cells[(object)piR, (object)1])[(object)1, (object)1] = (object)(-4);
                ((Range)(object)((Worksheet)pwsh).Cells[(object)piR, (object)2])[(object)1, (object)1] = (object)"يكتب ذكر أو أنثى";
                ((Range)(object)((Worksheet)pwsh).Cells[(object)piR, (object)9])[(object)1, (object)1] = (object)"في المدرسـة المذكورة سـابقاً.";
                piR = piR + 1;
                ((Range)(object)((Worksheet)pwsh).Cells[(object)piR, (object)1]).RowHeight = (object)13.5;
                ((Range)(object)((Worksheet)pwsh).Cells[(object)piR, (object)1])[(object)1, (object)1] = (object)(-5);
                ((Range)(object)((Worksheet)pwsh).Cells[(object)piR, (object)2])[(object)1, (object)1] = (object)"يدون محل وتاريخ الولادة كاملاً (اليوم والشـهر والسـنة)";
                ((Range)(object)((Worksheet)pwsh).Cells[(object)piR, (object)8])[(object)1, (object)1] = (object)(-10);
                ((Range)(object)((Worksheet)pwsh).Cells[(object)piR, (object)9])[(object)1, (object)1] = (object)"المعدل النهائي  .";
                piR = piR + 1;
                ((Range)(object)((Worksheet)pwsh).Cells[(object)piR, (object)1]).RowHeight = (object)16.5;
                ((Range)(object)((Worksheet)pwsh).Cells[(object)piR, (object)1])[(object)1, (object)1] = (object)(-6);
                ((Range)(object)((Worksheet)pwsh).Cells[(object)piR, (object)2])[(object)1, (object)1] = (object)"رقم التلميذ المتسلسل في لائحة الصف السابق.)";
                ((Range)(object)((Worksheet)pwsh).Cells[(object)piR, (object)8])[(object)1, (object)1] = (object)(-11);
                ((Range)(object)((Worksheet)pwsh).Cells[(object)piR, (object)9])[(object)1, (object)1] = (object)"نـاجح  أو  راسـب  فـقـط  .";
                // Closing spacer row of the legend. After this increment the legend spans piR - 9
                // .. piR, which the offsets below depend on.
                piR = piR + 1;
                ((Range)(object)((Worksheet)pwsh).Cells[(object)piR, (object)1]).RowHeight = (object)16.5;
                // Box from the title row (piR - 9) to the spacer row, so adding or removing a
                // legend line requires changing these offsets.
                Range range16 = ((_Worksheet)pwsh).get_Range((object)((_Worksheet)pwsh).Cells[(object)(piR - 9), (object)1], (object)((_Worksheet)pwsh).Cells[(object)piR, (object)15]);
                range16.Font.Name = (object)"Arabic Transparent";
                range16.BorderAround((object)XlLineStyle.xlContinuous, XlBorderWeight.xlThin, XlColorIndex.xlColorIndexAutomatic, Type.Missing);
                // Body rows start at piR - 8, one below the title, so the title keeps its size 12
                // font.
                Range range17 = ((_Worksheet)pwsh).get_Range((object)((_Worksheet)pwsh).Cells[(object)(piR - 8), (object)1], (object)((_Worksheet)pwsh).Cells[(object)piR, (object)15]);
                range17.Font.Size = (object)9;
                Range range18 = ((_Worksheet)pwsh).get_Range((object)((_Worksheet)pwsh).Cells[(object)(piR - 8), (object)1], (object)((_Worksheet)pwsh).Cells[(object)piR, (object)1]);
                range18.HorizontalAlignment = (object)XlHAlign.xlHAlignCenter;
                Range range19 = ((_Worksheet)pwsh).get_Range((object)((_Worksheet)pwsh).Cells[(object)(piR - 8), (object)8], (object)((_Worksheet)pwsh).Cells[(object)piR, (object)8]);
                range19.HorizontalAlignment = (object)XlHAlign.xlHAlignCenter;
                // piR - 5 is the row holding the -9 key, which is right-aligned unlike the other
                // column 8 keys.
                Range range20 = (Range)(object)((Worksheet)pwsh).Cells[(object)(piR - 5), (object)8];
                range20.HorizontalAlignment = (object)XlHAlign.xlHAlignRight;
            }
            else
            {
                // Statement lines are all written into column 1, spilling across the empty cells
                // to the right.
                piR = piR + 1;
                ((Range)(object)((Worksheet)pwsh).Cells[(object)piR, (object)1]).RowHeight = (object)26.25;
                ((Range)(object)((Worksheet)pwsh).Cells[(object)piR, (object)1])[(object)1, (object)1] = (object)("أنا الموقع أدناه " + cls_Static.sSchool_Dean_Name + "   مدير / مديرة مدرسة");
                piR = piR + 1;
                ((Range)(object)((Worksheet)pwsh).Cells[(object)piR, (object)1]).RowHeight = (object)19.5;
                ((Range)(object)((Worksheet)pwsh).Cells[(object)piR, (object)1])[(object)1, (object)1] = (object)(cls_Static.sSchool_Name + "  أشهد أن التلاميذ المدونة أسماؤهم في ");
                piR = piR + 1;
                ((Range)(object)((Worksheet)pwsh).Cells[(object)piR, (object)1]).RowHeight = (object)19.5;
                // The total is written both as digits and as the text returned by
                // sGet_TifkitYearA, which receives the count as a string.
                string tifkitYear = cls_Static.sGet_TifkitYearA(piCount_TTL.ToString());
                ((Range)(object)((Worksheet)pwsh).Cells[(object)piR, (object)1])[(object)1, (object)1] = (object)(" هذه اللائحة و عددهم " + piCount_TTL.ToString() + " ( بالحرف ) " + tifkitYear + "    يتابعون في مدرستي  ");
                // Column 12 on this row and the next carries the two-word stamp label,
                // left-aligned toward the stamp box in columns 13 to 15.
                Range range14 = (Range)(object)((Worksheet)pwsh).Cells[(object)piR, (object)12];
                range14.HorizontalAlignment = (object)XlHAlign.xlHAlignLeft;
                range14[(object)1, (object)1] = (object)"خــاتم";
                piR = piR + 1;
                ((Range)(object)((Worksheet)pwsh).Cells[(object)piR, (object)1]).RowHeight = (object)19.5;
                ((Range)(object)((Worksheet)pwsh).Cells[(object)piR, (object)1])[(object)1, (object)1] = (object)(" دراسة الصف " + psAANAMA + "  و أصرح على مسؤوليتي أن  ");
                range14 = (Range)(object)((Worksheet)pwsh).Cells[(object)piR, (object)12];
                range14.HorizontalAlignment = (object)XlHAlign.xlHAlignLeft;
                range14[(object)1, (object)1] = (object)"المدرسة";
                piR = piR + 1;
                ((Range)(object)((Worksheet)pwsh).Cells[(object)piR, (object)1]).RowHeight = (object)19.5;
                ((Range)(object)((Worksheet)pwsh).Cells[(object)piR, (object)1])[(object)1, (object)1] = (object)" جميع المعلومات الواردة في هذه اللائحة مطابقة للواقع.    ";
                piR = piR + 1;
                ((Range)(object)((Worksheet)pwsh).Cells[(object)piR, (object)1]).RowHeight = (object)19.5;
                // Date from the form's picker, formatted day-month-year, e.g. 05-09-2012.
                string sDate_Lok = this.dtpDate00_Ex.Value.ToString("dd-MM-yyyy");
                ((Range)(object)((Worksheet)pwsh).Cells[(object)piR, (object)1])[(object)1, (object)1] = (object)(cls_Static.sSchool_BDPROV + " في " + sDate_Lok + " التوقيع " + cls_Static.sSchool_Dean_Name);
                // Stamp box spans the four statement rows after the first two (piR - 4 .. piR) in
                // columns 13 to 15; it has to stay in step with the number of rows written above.
                Range range21 = ((_Worksheet)pwsh).get_Range((object)((_Worksheet)pwsh).Cells[(object)(piR - 4), (object)13], (object)((_Worksheet)pwsh).Cells[(object)piR, (object)15]);
                range21.BorderAround((object)XlLineStyle.xlContinuous, XlBorderWeight.xlThin, XlColorIndex.xlColorIndexAutomatic, Type.Missing);
            }
            // The break goes above the row after the last one written, so whatever is written next
            // starts on a new page.
            Range obj22 = (Range)(object)((Worksheet)pwsh).Cells[(object)(piR + 1), (object)1];
            ((_Worksheet)pwsh).HPageBreaks.Add((object)obj22);
        }
    }
}
