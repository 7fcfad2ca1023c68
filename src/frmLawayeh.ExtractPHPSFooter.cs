/*
 * Finishes a block of rows on an Excel worksheet: it formats the rows from piTR down to the
 * caller's current row, then writes a footer below them and inserts a page break after it. When
 * psPG is "BP" the footer is a bordered box of fixed numbered notes. For any other value it is a
 * signed declaration built from static school values, the student count, the class name and the
 * form's date picker. The row cursor piR is passed by reference and advanced one row per footer
 * line, so on return it points at the footer's last row for the caller to continue from.
 */
using System;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;

namespace BelvaVia
{
    public partial class frmLawayeh : Form
    {
        /// <summary>
        /// The formatting below spans rows piTR through the entry value of piR across columns 1 to
        /// 15, before the footer branches move piR further down.
        /// </summary>
        private void Extract_F_PH_PS(Worksheet pwsh, string psAANAMA, string psPG, int piCount_TTL, int piTR, ref int piR)
        {
            Range range4 = pwsh.get_Range(pwsh.Cells[piTR, 1], pwsh.Cells[piR, 15]);
            range4.Font.Name = "Arabic Transparent";
            // The outer left, right and bottom edges get medium weight, while the top edge and the
            // inner grid keep the default thin weight.
            range4.Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;
            range4.Borders[XlBordersIndex.xlEdgeRight].LineStyle = XlLineStyle.xlContinuous;
            range4.Borders[XlBordersIndex.xlEdgeRight].Weight = XlBorderWeight.xlMedium;
            range4.Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;
            range4.Borders[XlBordersIndex.xlEdgeBottom].Weight = XlBorderWeight.xlMedium;
            range4.Borders[XlBordersIndex.xlEdgeLeft].LineStyle = XlLineStyle.xlContinuous;
            range4.Borders[XlBordersIndex.xlEdgeLeft].Weight = XlBorderWeight.xlMedium;
            range4.Borders[XlBordersIndex.xlInsideHorizontal].LineStyle = XlLineStyle.xlContinuous;
            range4.Borders[XlBordersIndex.xlInsideVertical].LineStyle = XlLineStyle.xlContinuous;
            // Font sizes are set per column band: 10 bold and centered for column 1, 12 for
            // columns 2–4, 11 for 5–6, 8 for columns 7 and 12, and 10 for columns 8–11 and 13–15.
            Range range5 = pwsh.get_Range(pwsh.Cells[piTR, 1], pwsh.Cells[piR, 1]);
            range5.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            range5.Font.Size = 10;
            range5.Font.Bold = true;
            Range range6 = pwsh.get_Range(pwsh.Cells[piTR, 2], pwsh.Cells[piR, 4]);
            range6.Font.Size = 12;
            Range range7 = pwsh.get_Range(pwsh.Cells[piTR, 5], pwsh.Cells[piR, 6]);
            range7.Font.Size = 11;
            Range range8 = pwsh.get_Range(pwsh.Cells[piTR, 7], pwsh.Cells[piR, 7]);
            range8.Font.Size = 8;
            Range range9 = pwsh.get_Range(pwsh.Cells[piTR, 8], pwsh.Cells[piR, 11]);
            range9.Font.Size = 10;
            Range range10 = pwsh.get_Range(pwsh.Cells[piTR, 12], pwsh.Cells[piR, 12]);
            range10.Font.Size = 8;
            Range range11 = pwsh.get_Range(pwsh.Cells[piTR, 13], pwsh.Cells[piR, 15]);
            range11.Font.Size = 10;
            // Centering is applied to columns 3–6 and 9–15 as separate ranges, so columns 2, 7 and
            // 8 keep whatever alignment they already had.
            Range range12 = pwsh.get_Range(pwsh.Cells[piTR, 3], pwsh.Cells[piR, 6]);
            range12.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            Range range13 = pwsh.get_Range(pwsh.Cells[piTR, 9], pwsh.Cells[piR, 15]);
            range13.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            // This is an exact, case-sensitive match, so any other value, including null, produces
            // the declaration footer.
            if (psPG == "BP")
            {
                // One spacer row is left between the table and the footer.
                piR = piR + 1;
                ((Range)pwsh.Cells[piR, 1]).RowHeight = 12.75;
                piR = piR + 1;
                // The heading row is merged over all 15 columns, and the value assigned through
                // [1, 1] lands in the merged cell.
                Range range15 = pwsh.get_Range(pwsh.Cells[piR, 1], pwsh.Cells[piR, 15]);
                range15.RowHeight = 16.5;
                range15.MergeCells = true;
                range15.Font.Size = 12;
                range15.Font.Bold = true;
                range15.HorizontalAlignment = XlHAlign.xlHAlignCenter;
                range15[1, 1] = "مـلاحـظــات";
                // Each following row pairs a numeric marker in column 1 or 8 with note text in
                // column 2 or 9. Rows whose note continues the previous one leave the marker cell
                // empty. Setting RowHeight through a single cell resizes the whole row.
                piR = piR + 1;
                ((Range)pwsh.Cells[piR, 1]).RowHeight = 13.5;
                ((Range)pwsh.Cells[piR, 1])[1, 1] = -1;
                ((Range)pwsh.Cells[piR, 2])[1, 1] = "توضع علامة × في الخانات المناسبة ويكتب رقم الصفحة ";
                ((Range)pwsh.Cells[piR, 8])[1, 1] = -8;
                ((Range)pwsh.Cells[piR, 9])[1, 1] = "رقم  الافـــادة  .";
                piR = piR + 1;
                ((Range)pwsh.Cells[piR, 2]).RowHeight = 14.25;
                ((Range)pwsh.Cells[piR, 2])[1, 1] = "من مجموعة عدد الصفحات العائدة لهذا الصف. ";
                ((Range)pwsh.Cells[piR, 8])[1, 1] = -9;
                ((Range)pwsh.Cells[piR, 9])[1, 1] = "يترك فارغاُ للتلاميذ الذين تم ترفيعهم بصورة طبيعية وإلا يكتب عبارة\"معيد\"";
                piR = piR + 1;
                ((Range)pwsh.Cells[piR, 1]).RowHeight = 14.25;
                ((Range)pwsh.Cells[piR, 1])[1, 1] = -2;
                ((Range)pwsh.Cells[piR, 2])[1, 1] = "رقم متسلسل دون انقطاع للصف الواحد.  ";
                ((Range)pwsh.Cells[piR, 9])[1, 1] = "مع الاشـارة الى الصف السابق في حال انتقاله من فرع الى فرع.";
                piR = piR + 1;
                ((Range)pwsh.Cells[piR, 1]).RowHeight = 15.75;
                ((Range)pwsh.Cells[piR, 1])[1, 1] = -3;
                ((Range)pwsh.Cells[piR, 2])[1, 1] = "تدون أسـماء التلاميذ حسب الترتيب الابجدي للاسم الاول ";
                ((Range)pwsh.Cells[piR, 9])[1, 1] = "ويكتب عبارة \"منقطع\" اذا كان التلميذ لم يلتحق في السنة الدراسية السابقة ";
                piR = piR + 1;
                ((Range)pwsh.Cells[piR, 2]).RowHeight = 13.5;
                ((Range)pwsh.Cells[piR, 2])[1, 1] = "للتلميذ كا هو وارد في تذكرة هويته";
                ((Range)pwsh.Cells[piR, 9])[1, 1] = "مع الاشـارة الى السنة الدراسية الأخيرة التي كان مسـجلاً فيها ";
                piR = piR + 1;
                ((Range)pwsh.Cells[piR, 1]).RowHeight = 13.5;
                ((Range)pwsh.Cells[piR, 1])[1, 1] = -4;
                ((Range)pwsh.Cells[piR, 2])[1, 1] = "يكتب ذكر أو أنثى";
                ((Range)pwsh.Cells[piR, 9])[1, 1] = "في المدرسـة المذكورة سـابقاً.";
                piR = piR + 1;
                ((Range)pwsh.Cells[piR, 1]).RowHeight = 13.5;
                ((Range)pwsh.Cells[piR, 1])[1, 1] = -5;
                ((Range)pwsh.Cells[piR, 2])[1, 1] = "يدون محل وتاريخ الولادة كاملاً (اليوم والشـهر والسـنة)";
                ((Range)pwsh.Cells[piR, 8])[1, 1] = -10;
                ((Range)pwsh.Cells[piR, 9])[1, 1] = "المعدل النهائي  .";
                piR = piR + 1;
                ((Range)pwsh.Cells[piR, 1]).RowHeight = 16.5;
                ((Range)pwsh.Cells[piR, 1])[1, 1] = -6;
                ((Range)pwsh.Cells[piR, 2])[1, 1] = "رقم التلميذ المتسلسل في لائحة الصف السابق.)";
                ((Range)pwsh.Cells[piR, 8])[1, 1] = -11;
                ((Range)pwsh.Cells[piR, 9])[1, 1] = "نـاجح  أو  راسـب  فـقـط  .";
                // After this increment, piR sits 11 rows below its entry value, with the heading
                // at piR-9 and the first note row at piR-8.
                piR = piR + 1;
                ((Range)pwsh.Cells[piR, 1]).RowHeight = 16.5;
                // For example, entering with piR = 40 ends at 51, so this box spans rows 42 (the
                // heading) to 51, and the 9-point font covers rows 43–51.
                Range range16 = pwsh.get_Range(pwsh.Cells[piR - 9, 1], pwsh.Cells[piR, 15]);
                range16.Font.Name = "Arabic Transparent";
                range16.BorderAround(XlLineStyle.xlContinuous, XlBorderWeight.xlThin, XlColorIndex.xlColorIndexAutomatic, Type.Missing);
                Range range17 = pwsh.get_Range(pwsh.Cells[piR - 8, 1], pwsh.Cells[piR, 15]);
                range17.Font.Size = 9;
                Range range18 = pwsh.get_Range(pwsh.Cells[piR - 8, 1], pwsh.Cells[piR, 1]);
                range18.HorizontalAlignment = XlHAlign.xlHAlignCenter;
                Range range19 = pwsh.get_Range(pwsh.Cells[piR - 8, 8], pwsh.Cells[piR, 8]);
                range19.HorizontalAlignment = XlHAlign.xlHAlignCenter;
                // Row piR-5 is the one holding the third column-1 marker, and only its column-8
                // cell is right-aligned, overriding the centering just applied to that column.
                Range range20 = (Range)pwsh.Cells[piR - 5, 8];
                range20.HorizontalAlignment = XlHAlign.xlHAlignRight;
            }
            else
            {
                // Six rows are added in this branch, so piR ends 6 below its entry value.
                piR = piR + 1;
                ((Range)pwsh.Cells[piR, 1]).RowHeight = 26.25;
                ((Range)pwsh.Cells[piR, 1])[1, 1] = "أنا الموقع أدناه " + cls_Static.sSchool_Dean_Name + "   مدير / مديرة مدرسة";
                piR = piR + 1;
                ((Range)pwsh.Cells[piR, 1]).RowHeight = 19.5;
                ((Range)pwsh.Cells[piR, 1])[1, 1] = cls_Static.sSchool_Name + "  أشهد أن التلاميذ المدونة أسماؤهم في ";
                piR = piR + 1;
                ((Range)pwsh.Cells[piR, 1]).RowHeight = 19.5;
                // The helper receives the count as a string, and its result is placed right after
                // the numeric count in the sentence.
                string tifkitYear = cls_Static.sGet_TifkitYearA(piCount_TTL.ToString());
                ((Range)pwsh.Cells[piR, 1])[1, 1] = " هذه اللائحة و عددهم " + piCount_TTL.ToString() + " ( بالحرف ) " + tifkitYear + "    يتابعون في مدرستي  ";
                // Column 12 of this row and the next carries a two-part label written beside the
                // declaration text.
                Range range14 = (Range)pwsh.Cells[piR, 12];
                range14.HorizontalAlignment = XlHAlign.xlHAlignLeft;
                range14[1, 1] = "خــاتم";
                piR = piR + 1;
                ((Range)pwsh.Cells[piR, 1]).RowHeight = 19.5;
                ((Range)pwsh.Cells[piR, 1])[1, 1] = " دراسة الصف " + psAANAMA + "  و أصرح على مسؤوليتي أن  ";
                range14 = (Range)pwsh.Cells[piR, 12];
                range14.HorizontalAlignment = XlHAlign.xlHAlignLeft;
                range14[1, 1] = "المدرسة";
                piR = piR + 1;
                ((Range)pwsh.Cells[piR, 1]).RowHeight = 19.5;
                ((Range)pwsh.Cells[piR, 1])[1, 1] = " جميع المعلومات الواردة في هذه اللائحة مطابقة للواقع.    ";
                piR = piR + 1;
                ((Range)pwsh.Cells[piR, 1]).RowHeight = 19.5;
                // The date is read from the form's date picker when this runs and is formatted as
                // day-month-year with dashes.
                string sDate_Lok = this.dtpDate00_Ex.Value.ToString("dd-MM-yyyy");
                ((Range)pwsh.Cells[piR, 1])[1, 1] = cls_Static.sSchool_BDPROV + " في " + sDate_Lok + " التوقيع " + cls_Static.sSchool_Dean_Name;
                // Row piR-4 holds the first column-12 label, so this box around columns 13–15 runs
                // from that row down to the signature row, beside the labels.
                Range range21 = pwsh.get_Range(pwsh.Cells[piR - 4, 13], pwsh.Cells[piR, 15]);
                range21.BorderAround(XlLineStyle.xlContinuous, XlBorderWeight.xlThin, XlColorIndex.xlColorIndexAutomatic, Type.Missing);
            }
            // The break is placed above the row after the footer, so anything the caller writes
            // next starts on a new printed page. piR itself stays on the footer's last row.
            Range rBreak = (Range)pwsh.Cells[piR + 1, 1];
            pwsh.HPageBreaks.Add(rBreak);
        }
    }
}
