/*
 * Formats a finished table block on an Excel worksheet, then writes a footer below it and starts a
 * new printed page. The table runs from row piTR to row piR across columns 1–15. When psPG is "BP"
 * the footer is a bordered block of numbered notes. Otherwise it is a signed statement built from
 * cls_Static school fields, piCount_TTL, psAANAMA and the dtpDate00_Ex date. piR is advanced for
 * every footer row written and handed back by ref, so on return it points at the footer's last
 * row.
 */
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;

namespace BelvaVia
{
    public partial class frmLawayeh : Form
    {
        /// <summary>
        /// Callers must pass piR as the last table row, because piTR..piR is formatted first and
        /// the footer rows are added directly after piR.
        /// </summary>
        private void Extract_F_SB_SB
        (
            Microsoft.Office.Interop.Excel.Worksheet pwsh,
            string psAANAMA,
            string psPG,
            int piCount_TTL,
            int piTR,
            ref int piR
        )
        {
            // Gives the whole table block thin inner grid lines and a medium outer frame on the
            // right, bottom and left edges, while the top edge keeps the default weight.
            Range oRng = pwsh.get_Range(pwsh.Cells[piTR, 1], pwsh.Cells[piR, 15]);

            oRng.Font.Name = "Arabic Transparent";

            oRng.Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;
            oRng.Borders[XlBordersIndex.xlEdgeRight].LineStyle = XlLineStyle.xlContinuous;
            oRng.Borders[XlBordersIndex.xlEdgeRight].Weight = XlBorderWeight.xlMedium;
            oRng.Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;
            oRng.Borders[XlBordersIndex.xlEdgeBottom].Weight = XlBorderWeight.xlMedium;
            oRng.Borders[XlBordersIndex.xlEdgeLeft].LineStyle = XlLineStyle.xlContinuous;
            oRng.Borders[XlBordersIndex.xlEdgeLeft].Weight = XlBorderWeight.xlMedium;
            oRng.Borders[XlBordersIndex.xlInsideHorizontal].LineStyle = XlLineStyle.xlContinuous;
            oRng.Borders[XlBordersIndex.xlInsideVertical].LineStyle = XlLineStyle.xlContinuous;

            // Font sizes are set by column band: 1, 2–4, 5–6, 7, 8–11, 12 and 13–15. Column 1 is
            // also centred and bold.
            oRng = pwsh.get_Range(pwsh.Cells[piTR, 1], pwsh.Cells[piR, 1]);
            oRng.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            oRng.Font.Size = 10;
            oRng.Font.Bold = true;

            oRng = pwsh.get_Range(pwsh.Cells[piTR, 2], pwsh.Cells[piR, 4]);
            oRng.Font.Size = 12;

            oRng = pwsh.get_Range(pwsh.Cells[piTR, 5], pwsh.Cells[piR, 6]);
            oRng.Font.Size = 11;


            oRng = pwsh.get_Range(pwsh.Cells[piTR, 7], pwsh.Cells[piR, 7]);
            oRng.Font.Size = 8;


            oRng = pwsh.get_Range(pwsh.Cells[piTR, 8], pwsh.Cells[piR, 11]);
            oRng.Font.Size = 10;

            oRng = pwsh.get_Range(pwsh.Cells[piTR, 12], pwsh.Cells[piR, 12]);
            oRng.Font.Size = 8;

            oRng = pwsh.get_Range(pwsh.Cells[piTR, 13], pwsh.Cells[piR, 15]);
            oRng.Font.Size = 10;

            // Centres columns 3–15. Column 2 keeps its default alignment.
            oRng = pwsh.get_Range(pwsh.Cells[piTR, 3], pwsh.Cells[piR, 15]);
            oRng.HorizontalAlignment = XlHAlign.xlHAlignCenter;


            // Both branches move piR down one row before each footer row, so the footer never
            // overwrites table data.
            if (psPG == "BP")
            {
                // With a table ending at row R, this branch fills rows R+1 to R+11: a spacer row,
                // a merged heading row, nine note rows and a closing spacer. piR ends at R+11.
                piR = piR + 1;
                oRng = pwsh.Cells[piR, 1];
                oRng.RowHeight = 12.75;


                piR = piR + 1;
                oRng = pwsh.get_Range(pwsh.Cells[piR, 1], pwsh.Cells[piR, 15]);
                oRng.RowHeight = 16.5;
                oRng.MergeCells = true;
                oRng.Font.Size = 12;
                oRng.Font.Bold = true;
                oRng.HorizontalAlignment = XlHAlign.xlHAlignCenter;
                oRng.Value2 = "مـلاحـظــات";


                // Each note row puts a negative marker value in column 1 or 8 and the note text in
                // the cell to its right. Rows with no marker continue the text of the row above.
                piR = piR + 1;
                oRng = pwsh.Cells[piR, 1];
                oRng.RowHeight = 13.5;
                oRng.Value2 = -1;

                oRng = pwsh.Cells[piR, 2];
                oRng.Value2 = "توضع علامة × في الخانات المناسبة ويكتب رقم الصفحة ";

                oRng = pwsh.Cells[piR, 8];
                oRng.Value2 = -7;

                oRng = pwsh.Cells[piR, 9];
                oRng.Value2 = "رقم الترشيح في الشهادة المتوسطة  . ";


                piR = piR + 1;
                oRng = pwsh.Cells[piR, 2];
                oRng.RowHeight = 14.25;
                oRng.Value2 = "من مجموعة عدد الصفحات العائدة لهذا الصف. ";

                oRng = pwsh.Cells[piR, 8];
                oRng.Value2 = -8;

                oRng = pwsh.Cells[piR, 9];
                oRng.Value2 = "السنة التي حصل فيها التلميذ على الشهادة المتوسطة  .";


                piR = piR + 1;
                oRng = pwsh.Cells[piR, 1];
                oRng.RowHeight = 14.25;
                oRng.Value2 = -2;

                oRng = pwsh.Cells[piR, 2];
                oRng.Value2 = "رقم متسلسل دون انقطاع للصف الواحد.  ";

                oRng = pwsh.Cells[piR, 8];
                oRng.Value2 = -9;

                oRng = pwsh.Cells[piR, 9];
                oRng.Value2 = "رقم  الدورة   .";


                piR = piR + 1;
                oRng = pwsh.Cells[piR, 1];
                oRng.RowHeight = 15.75;
                oRng.Value2 = -3;

                oRng = pwsh.Cells[piR, 2];
                oRng.Value2 = "تدون أسـماء التلاميذ حسب الترتيب الابجدي للاسم الاول ";

                // Column 8 of this row (R+6) holds text rather than a marker. It gets its own
                // alignment further down.
                oRng = pwsh.Cells[piR, 8];
                oRng.Value2 = " 10و11- يذكر رقم الافادة المصدقة من الوحدة المختصة وتاريخ تصديقها للتلاميذ";


                piR = piR + 1;
                oRng = pwsh.Cells[piR, 2];
                oRng.RowHeight = 13.5;
                oRng.Value2 = "للتلميذ كا هو وارد في تذكرة هويته";

                oRng = pwsh.Cells[piR, 9];
                oRng.Value2 = "الجدد في المدرسـة.";

                piR = piR + 1;
                oRng = pwsh.Cells[piR, 1];
                oRng.RowHeight = 13.5;
                oRng.Value2 = -4;

                oRng = pwsh.Cells[piR, 2];
                oRng.Value2 = "يكتب ذكر أو أنثى";


                piR = piR + 1;
                oRng = pwsh.Cells[piR, 1];
                oRng.RowHeight = 13.5;
                oRng.Value2 = -5;

                oRng = pwsh.Cells[piR, 2];
                oRng.Value2 = "يدون محل وتاريخ الولادة كاملاً (اليوم والشـهر والسـنة)";


                piR = piR + 1;
                oRng = pwsh.Cells[piR, 1];
                oRng.RowHeight = 16.5;
                oRng.Value2 = -6;

                oRng = pwsh.Cells[piR, 2];
                oRng.Value2 = "رقم التلميذ المتسلسل في لائحة الصف السابق.)";


                piR = piR + 1;
                oRng = pwsh.Cells[piR, 1];
                oRng.RowHeight = 16.5;




                // piR-9 is the merged heading row (R+2), so the thin outline encloses the heading
                // and all notes but not the first spacer row.
                oRng = pwsh.get_Range(pwsh.Cells[piR - 9, 1], pwsh.Cells[piR, 15]);
                oRng.Font.Name = "Arabic Transparent";
                oRng.BorderAround(XlLineStyle.xlContinuous, XlBorderWeight.xlThin, Microsoft.Office.Interop.Excel.XlColorIndex.xlColorIndexAutomatic, System.Type.Missing);

                // piR-8 (R+3) starts the note rows, so the heading keeps its size 12 while the
                // notes drop to 9.
                oRng = pwsh.get_Range(pwsh.Cells[piR - 8, 1], pwsh.Cells[piR, 15]);
                oRng.Font.Size = 9;

                oRng = pwsh.get_Range(pwsh.Cells[piR - 8, 1], pwsh.Cells[piR, 1]);
                oRng.HorizontalAlignment = XlHAlign.xlHAlignCenter;

                oRng = pwsh.get_Range(pwsh.Cells[piR - 8, 8], pwsh.Cells[piR, 8]);
                oRng.HorizontalAlignment = XlHAlign.xlHAlignCenter;

                // piR-5 is row R+6, whose column 8 cell holds the long text. It is set back to
                // right alignment after the column-wide centring above.
                oRng = pwsh.Cells[piR - 5, 8];
                oRng.HorizontalAlignment = XlHAlign.xlHAlignRight;
            }
            else
            {
                // With a table ending at row R, this branch fills rows R+1 to R+6 and piR ends at
                // R+6. Most of the text sits in column 1.
                piR = piR + 1;
                oRng = pwsh.Cells[piR, 1];
                oRng.RowHeight = 26.25;
                oRng.Value2 = "أنا الموقع أدناه " + cls_Static.sSchool_Dean_Name + "   مدير / مديرة مدرسة";


                piR = piR + 1;
                oRng = pwsh.Cells[piR, 1];
                oRng.RowHeight = 19.5;
                oRng.Value2 = cls_Static.sSchool_Name + "  أشهد أن التلاميذ المدونة أسماؤهم في ";

                piR = piR + 1;
                oRng = pwsh.Cells[piR, 1];
                oRng.RowHeight = 19.5;
                // piCount_TTL is written twice: once as digits and once as the string returned by
                // cls_Static.sGet_TifkitYearA for the same count.
                string sYii = cls_Static.sGet_TifkitYearA(piCount_TTL.ToString());
                oRng.Value2 = " هذه اللائحة و عددهم " + piCount_TTL.ToString() + " ( بالحرف ) " + sYii + "    يتابعون في مدرستي  ";

                // The labels in column 12 of rows R+3 and R+4 sit beside the boxed area in columns
                // 13–15, which is outlined at the end of this branch.
                oRng = pwsh.Cells[piR, 12];
                oRng.HorizontalAlignment = XlHAlign.xlHAlignLeft;
                oRng.Value2 = "خــاتم";


                piR = piR + 1;
                oRng = pwsh.Cells[piR, 1];
                oRng.RowHeight = 19.5;
                oRng.Value2 = " دراسة الصف " + psAANAMA + "  و أصرح على مسؤوليتي أن  ";

                oRng = pwsh.Cells[piR, 12];
                oRng.HorizontalAlignment = XlHAlign.xlHAlignLeft;
                oRng.Value2 = "المدرسة";


                piR = piR + 1;
                oRng = pwsh.Cells[piR, 1];
                oRng.RowHeight = 19.5;
                oRng.Value2 = " جميع المعلومات الواردة في هذه اللائحة مطابقة للواقع.    ";

                piR = piR + 1;
                oRng = pwsh.Cells[piR, 1];
                oRng.RowHeight = 19.5;

                // The date comes from the form's date picker at the time of the call and is
                // written as day-month-year.
                sYii = dtpDate00_Ex.Value.ToString("dd-MM-yyyy");

                oRng.Value2 = cls_Static.sSchool_BDPROV + " في " + sYii + " التوقيع " + cls_Static.sSchool_Dean_Name;

                // piR-4 is row R+2, so the thin box covers columns 13–15 from R+2 to R+6, next to
                // the two column 12 labels.
                oRng = pwsh.get_Range(pwsh.Cells[piR - 4, 13], pwsh.Cells[piR, 15]);
                oRng.BorderAround(XlLineStyle.xlContinuous, XlBorderWeight.xlThin, Microsoft.Office.Interop.Excel.XlColorIndex.xlColorIndexAutomatic, System.Type.Missing);


            }


            // Excel puts a horizontal page break above the given cell's row. Using the row after
            // the footer makes the footer the last thing on its printed page in both branches.
            oRng = pwsh.Cells[piR + 1, 1];


            pwsh.HPageBreaks.Add(oRng);
        }


    }
}
