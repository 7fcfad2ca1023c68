/*
 * Writes the closing part of a student list on an Excel worksheet through Office interop. It first
 * formats the table rows already filled between piTR and piR. It then appends one of two blocks
 * below them: a framed block of numbered notes, or a school declaration with a date line and a
 * stamp box. It ends with a horizontal page break. The row cursor piR is passed by ref and
 * advanced as rows are written, so the caller must pass in the last table row and gets back the
 * last row this method used. School names, city and date come from cls_Static and the form's
 * dtpDate00_Ex picker.
 */
using System;
using System.Windows.Forms;


namespace BelvaVia
{
    public partial class frmLawayeh : Form
    {
        //###################################################################################################################################
        void Extract00_01_09_F(Microsoft.Office.Interop.Excel.Worksheet pwsh, string psAANAMA, string psPG, int piCount_TTL, int piTR, ref int piR)
        {
            // Table RANGE
            Microsoft.Office.Interop.Excel.Range range = pwsh.get_Range(pwsh.Cells[piTR, 1],
                                                                        pwsh.Cells[piR, 16]);
            // RowHeight on a multi-row range sets every row in it. Columns 1 to 16 are the table
            // width, and the same width is reused later for the merged title and the notes frame.
            range.RowHeight = 18;
            range.Font.Name = "Arabic Transparent";

            // The top edge gets a continuous line with no weight set, while the right, bottom and
            // left edges are also made medium, so the frame is heavier on three sides. The inside
            // horizontal and vertical lines draw the cell grid.
            range.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeTop].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                range.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeRight].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                    range.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeRight].Weight = Microsoft.Office.Interop.Excel.XlBorderWeight.xlMedium;

                range.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                    range.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].Weight = Microsoft.Office.Interop.Excel.XlBorderWeight.xlMedium;

                range.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                    range.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeLeft].Weight = Microsoft.Office.Interop.Excel.XlBorderWeight.xlMedium;

                range.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                range.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideVertical].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            
            // Each following range spans every table row for one column group and sets its font
            // size, from 10 to 12. Only column 1 is bold.
            range = pwsh.get_Range(pwsh.Cells[piTR, 1], pwsh.Cells[piR, 1]); // بيانات  علما ع الافادة 
                range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                range.Font.Size = 10; range.Font.Bold = true;
            range = pwsh.get_Range(pwsh.Cells[piTR, 2], pwsh.Cells[piR, 2]); // بيانات  الرقم 
                range.Font.Size = 12;
            range = pwsh.get_Range(pwsh.Cells[piTR, 3], pwsh.Cells[piR, 4]); // بيانات  الاسم  
                range.Font.Size = 12;
            range = pwsh.get_Range(pwsh.Cells[piTR, 5], pwsh.Cells[piR, 6]); // بيانات  محل و تاريخ الولادة 
                range.Font.Size = 11;
            range = pwsh.get_Range(pwsh.Cells[piTR, 7], pwsh.Cells[piR, 7]); // بيانات  الدخول 
                range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                range.Font.Size = 10;
            range = pwsh.get_Range(pwsh.Cells[piTR, 8], pwsh.Cells[piR, 11]); // بيانات  علامات ماضية 
                range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                range.Font.Size = 10;
            range = pwsh.get_Range(pwsh.Cells[piTR, 12], pwsh.Cells[piR, 13]); // بيانات  امتحان دور ثاني 
                range.Font.Size = 10;
            range = pwsh.get_Range(pwsh.Cells[piTR, 14], pwsh.Cells[piR, 16]); // بيانات  المعدل النهائي للصف
                range.Font.Size = 10;

            // This runs after the per-group settings and adds centring to columns 3–6 and 9–16.
            // Column 2 is left at Excel's default alignment. Columns 9–11 were already centred
            // together with column 8 above.
            range = pwsh.get_Range(pwsh.Cells[piTR, 3], pwsh.Cells[piR, 6]); 
                range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            range = pwsh.get_Range(pwsh.Cells[piTR, 9], pwsh.Cells[piR, 16]);
                range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;

            if (psPG == "BP")
            {
                // Worked example for a table that ends on row 40: row 41 is a spacer, row 42 holds
                // the merged title, rows 43–50 hold the notes, and the empty row 51 is where piR
                // ends.
                piR = piR + 1;
                range = (Microsoft.Office.Interop.Excel.Range)pwsh.Cells[piR, 1];
                range.RowHeight = 12.75;

                //################################################################
                piR = piR + 1;
                // The title row is merged across all 16 columns. range[1, 1] writes into the
                // top-left cell, and that value is what the merged cell shows.
                range = pwsh.get_Range(pwsh.Cells[piR, 1], pwsh.Cells[piR, 16]);
                    range.RowHeight = 16.5;
                    range.MergeCells = true;
                    range.Font.Size = 12; range.Font.Bold = true;
                    range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter; 
                    range[1, 1] = "مـلاحـظــات";

                //################################################################
                piR = piR + 1;
                // Each note row writes a number into column 1 or column 8 and its text into column
                // 2 or column 9. Rows with no number carry on the text of the note above. Setting
                // RowHeight through a single cell changes the height of the whole row.
                range = (Microsoft.Office.Interop.Excel.Range)pwsh.Cells[piR, 1];
                    range.RowHeight = 13.5;
                    range[1, 1] = -1; 
                range = (Microsoft.Office.Interop.Excel.Range)pwsh.Cells[piR, 2];
                    range[1, 1] = "توضع علامة × في الخانات المناسبة ويكتب رقم الصفحة ";
                range = (Microsoft.Office.Interop.Excel.Range)pwsh.Cells[piR, 8];
                    range[1, 1] = -8;
                range = (Microsoft.Office.Interop.Excel.Range)pwsh.Cells[piR, 9];
                    range[1, 1] = "رقم  الافـــادة  .";

                piR = piR + 1;
                range = (Microsoft.Office.Interop.Excel.Range)pwsh.Cells[piR, 2];
                    range.RowHeight = 14.25;
                // Two statements share this line. The second moves range to column 8, so the -9
                // below lands in column 8 and not in column 2.
                range[1, 1] = "من مجموعة عدد الصفحات العائدة لهذا الصف. "; range = (Microsoft.Office.Interop.Excel.Range)pwsh.Cells[piR, 8];
                    range[1, 1] = -9;
                range = (Microsoft.Office.Interop.Excel.Range)pwsh.Cells[piR, 9];
                range[1, 1] = "يترك فارغاُ للتلاميذ الذين تم ترفيعهم بصورة طبيعية وإلا يكتب عبارة\"معيد\"";

                piR = piR + 1;
                range = (Microsoft.Office.Interop.Excel.Range)pwsh.Cells[piR, 1];
                    range.RowHeight = 14.25;
                    range[1, 1] = -2;
                range = (Microsoft.Office.Interop.Excel.Range)pwsh.Cells[piR, 2];
                range[1, 1] = "رقم متسلسل دون انقطاع للصف الواحد.  ";
                range = (Microsoft.Office.Interop.Excel.Range)pwsh.Cells[piR, 9];
                range[1, 1] = "مع الاشـارة الى الصف السابق في حال انتقاله من فرع الى فرع.";

                piR = piR + 1;
                range = (Microsoft.Office.Interop.Excel.Range)pwsh.Cells[piR, 1];
                    range.RowHeight = 15.75;
                    range[1, 1] = -3;
                range = (Microsoft.Office.Interop.Excel.Range)pwsh.Cells[piR, 2];
                    range[1, 1] = "تدون أسـماء التلاميذ حسب الترتيب الابجدي للاسم الاول ";
                range = (Microsoft.Office.Interop.Excel.Range)pwsh.Cells[piR, 9];
                    range[1, 1] = "ويكتب عبارة \"منقطع\" اذا كان التلميذ لم يلتحق في السنة الدراسية السابقة ";

                piR = piR + 1;
                range = (Microsoft.Office.Interop.Excel.Range)pwsh.Cells[piR, 2];
                    range.RowHeight = 13.5;
                    range[1, 1] = "للتلميذ كا هو وارد في تذكرة هويته"; 
                range = (Microsoft.Office.Interop.Excel.Range)pwsh.Cells[piR, 9];
                    range[1, 1] = "مع الاشـارة الى السنة الدراسية الأخيرة التي كان مسـجلاً فيها ";

                piR = piR + 1;
                range = (Microsoft.Office.Interop.Excel.Range)pwsh.Cells[piR, 1];
                    range.RowHeight = 13.5;
                    range[1, 1] = -4;
                range = (Microsoft.Office.Interop.Excel.Range)pwsh.Cells[piR, 2];
                    range[1, 1] = "يكتب ذكر أو أنثى";
                range = (Microsoft.Office.Interop.Excel.Range)pwsh.Cells[piR, 9];
                    range[1, 1] = "في المدرسـة المذكورة سـابقاً.";

                piR = piR + 1;
                range = (Microsoft.Office.Interop.Excel.Range)pwsh.Cells[piR, 1];
                    range.RowHeight = 13.5;
                    range[1, 1] = -5;
                range = (Microsoft.Office.Interop.Excel.Range)pwsh.Cells[piR, 2];
                    range[1, 1] = "يدون محل وتاريخ الولادة كاملاً (اليوم والشـهر والسـنة)";
                range = (Microsoft.Office.Interop.Excel.Range)pwsh.Cells[piR, 8];
                    range[1, 1] = -10;
                range = (Microsoft.Office.Interop.Excel.Range)pwsh.Cells[piR, 9];
                range[1, 1] = "المعدل النهائي  .";

                piR = piR + 1;
                range = (Microsoft.Office.Interop.Excel.Range)pwsh.Cells[piR, 1];
                    range.RowHeight = 16.5;
                    range[1, 1] = -6;
                range = (Microsoft.Office.Interop.Excel.Range)pwsh.Cells[piR, 2];
                    range[1, 1] = "رقم التلميذ المتسلسل في لائحة الصف السابق.)";
                range = (Microsoft.Office.Interop.Excel.Range)pwsh.Cells[piR, 8];
                    range[1, 1] = -11;
                range = (Microsoft.Office.Interop.Excel.Range)pwsh.Cells[piR, 9];
                range[1, 1] = "نـاجح  أو  راسـب  فـقـط  .";

                // The last row of the block stays empty and only gets a height. It closes the
                // frame drawn next, and the caller's cursor is left on it.
                piR = piR + 1;
                range = (Microsoft.Office.Interop.Excel.Range)pwsh.Cells[piR, 1];
                range.RowHeight = 16.5;

                //################################################################
                // Table RANGE
                range = pwsh.get_Range(pwsh.Cells[piR - 9, 1], pwsh.Cells[piR, 16]);

                    range.Font.Name = "Arabic Transparent";
                    range.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeTop].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                    range.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeRight].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                    range.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                    range.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                                                     
                // piR - 8 is row 43 in the example, the first note row. The size-9 font and the
                // centring below therefore skip the title, which keeps its size 12 from above.
                range = pwsh.get_Range(pwsh.Cells[piR - 8, 1], pwsh.Cells[piR, 16]); // All Rows 
                    range.Font.Size = 9;

                range = pwsh.get_Range(pwsh.Cells[piR - 8, 1], pwsh.Cells[piR, 1]); // Remark No. 
                    range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                range = pwsh.get_Range(pwsh.Cells[piR - 8, 8], pwsh.Cells[piR, 8]); // Remark No. 
                    range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;                
                // piR - 5 is row 46 in the example. This single cell in column 8 gets right
                // alignment in place of the centring just applied to the whole column range.
                range = (Microsoft.Office.Interop.Excel.Range)pwsh.Cells[piR - 5, 8]; 
                    range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignRight;                    
            }
            else
            {
                // The declaration fills column 1 row by row, with one line of text per row and
                // fixed row heights. The dean and school names are read from cls_Static.
                piR = piR + 1;
                range = (Microsoft.Office.Interop.Excel.Range)pwsh.Cells[piR, 1];
                    range.RowHeight = 26.25;
                    range[1, 1] = "  أنا الموقع أدناه " + cls_Static.sSchool_Dean_Name + " مدير " + cls_Static.sSchool_Name;

                piR = piR + 1;
                range = (Microsoft.Office.Interop.Excel.Range)pwsh.Cells[piR, 1];
                    range.RowHeight = 19.5;
                // The count is passed as a string to cls_Static.sGet_TifkitYearA. Its result is
                // appended after the digits and the label, so the total appears both as a number
                // and as that returned text.
                string tifkitText = cls_Static.sGet_TifkitYearA(piCount_TTL.ToString()); ;
                    range[1, 1] = "  أشهد أن التلاميذ المدونة أسماؤهم في  هذه اللائحة و عددهم  " + piCount_TTL.ToString() + "  ( بالحرف ) " + tifkitText;

                piR = piR + 1;
                range = (Microsoft.Office.Interop.Excel.Range)pwsh.Cells[piR, 1];
                    range.RowHeight = 19.5;
                    range[1, 1] = "  يتابعون في مدرستي دراسة الصف  " + psAANAMA + " و أصرح على مسؤوليتي أن جميع المعلومات  ";
                // On this row and the next, column 12 holds one left-aligned word each. These
                // words sit beside the declaration lines and next to the box drawn at the end of
                // this branch.
                range = (Microsoft.Office.Interop.Excel.Range)pwsh.Cells[piR, 12];
                    range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft;
                    range[1, 1] = "خــاتم";

                piR = piR + 1;
                range = (Microsoft.Office.Interop.Excel.Range)pwsh.Cells[piR, 1];
                    range.RowHeight = 19.5;
                    range[1, 1] = "  الواردة في هذه اللائحة مطابقة للواقع. ";
                range = (Microsoft.Office.Interop.Excel.Range)pwsh.Cells[piR, 12];
                    range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft;
                    range[1, 1] = "المدرسة";

                // Adding 2 leaves one row empty between the declaration text and the
                // place-and-date line.
                piR = piR + 2;
                range = (Microsoft.Office.Interop.Excel.Range)pwsh.Cells[piR, 1];
                    // The picker value is formatted as two-digit day, two-digit month and
                    // four-digit year, separated by dashes. It is joined with
                    // cls_Static.sSchool_BDCITY and followed by the signature label.
                    range.RowHeight = 19.5; string R_szDate = dtpDate00_Ex.Value.ToString("dd-MM-yyyy");
                    range[1, 1] = cls_Static.sSchool_BDCITY + " في " + R_szDate + " التوقيع ";

                // With a table ending on row 40, the rows are: 41 dean line, 42 count, 43 class,
                // 44 closing line, 45 empty, 46 date. piR - 4 is then row 42, so a thin box is
                // drawn around columns 13–15 on rows 42–46.
                range = pwsh.get_Range(pwsh.Cells[piR - 4, 13], pwsh.Cells[piR, 15]);
                    range.BorderAround(Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous, Microsoft.Office.Interop.Excel.XlBorderWeight.xlThin, Microsoft.Office.Interop.Excel.XlColorIndex.xlColorIndexAutomatic, Type.Missing);
            }

            // HPageBreaks.Add puts the break above the row of the given cell, so the page ends
            // right after row piR in both branches. piR itself is not advanced, so the caller's
            // cursor stays on the last row written.
            range = (Microsoft.Office.Interop.Excel.Range)pwsh.Cells[piR + 1, 1];
            pwsh.HPageBreaks.Add(range);
        }
        //###################################################################################################################################
    }
}
