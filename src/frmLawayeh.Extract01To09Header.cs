/*
 * Writes the header block of a student list page into an Excel worksheet through Office interop,
 * starting just below the row the caller passes in. A single method does the work. When psPG
 * equals "BP" it writes only a continuation marker row. Otherwise it builds a full letterhead from
 * static fields of cls_Static, then two rows of class and stream check boxes and a page-of-pages
 * line. Both paths then write the same two-row column heading and a row of parenthesised column
 * numbers, framed with borders. The row index is passed by reference and advanced, so the caller
 * must use the returned value to place whatever comes next.
 */
using System;
using Microsoft.Office.Interop.Excel;

namespace BelvaVia {
    public partial class frmLawayeh : System.Windows.Forms.Form {
        /// <summary>
        /// piR is advanced in place. On entry it is the last used row; on return it is the
        /// column-number row, so the caller's next write belongs at piR + 1. Traced from piR = 10,
        /// the "BP" path returns 14 and the full path returns 23. psAANUMB is tested against the
        /// check-box code lists, psAANAMA is appended to the class label, and piPg and piNPages
        /// only feed the page text, so the "BP" path ignores all three.
        /// </summary>
        private void Extract00_01_09_H(Worksheet pwsh, string psAANUMB, string psAANAMA, ref int piR, string psPG, int piPg, int piNPages) {
            // Every row this method touches lies below the incoming piR; this first increment
            // moves onto the first header row.
            piR = piR + 1;
            Microsoft.Office.Interop.Excel.Range rA;
            if (psPG == "BP") {
                // Continuation path: one merged, centered row across columns 13 to 16 holding a
                // short marker text. No school details or page number are written on this path.
                rA = pwsh.get_Range(pwsh.Cells[piR, 13], pwsh.Cells[piR, 16]);
                // RowHeight on a multi-cell range applies to the entire worksheet row, not only to
                // columns 13 to 16.
                rA.RowHeight = 22.5;
                rA.MergeCells = true;
                rA.HorizontalAlignment = Microsoft.Office.Interop.Excel.Constants.xlCenter;
                // rA[1, 1] addresses the top-left cell of the merged range, which is where Excel
                // keeps the value shown across the whole merged area.
                rA[1, 1] = "يــــتــبــــع";
            }
            else {
                // Full-header path: rows are written top to bottom and piR is bumped before each
                // new row. The later relative offsets (piR - 5, piR - 4) rely on exactly five
                // increments between this title row and the school-number row.
                rA = pwsh.get_Range(pwsh.Cells[piR, 1], pwsh.Cells[piR, 4]);
                rA.RowHeight = 31;
                rA.MergeCells = true;
                rA.Font.Name = "AF_Diwani";
                rA.Font.Size = 20;
                rA.Font.Bold = true;
                rA[1, 1] = "الجمهورية اللبنانية";
                piR = piR + 1;
                rA = pwsh.get_Range(pwsh.Cells[piR, 1], pwsh.Cells[piR, 4]);
                rA.RowHeight = 20.25;
                rA.MergeCells = true;
                rA.Font.Name = "Arabic Transparent";
                rA.Font.Size = 12;
                rA.Font.Bold = true;
                rA.VerticalAlignment = Microsoft.Office.Interop.Excel.Constants.xlCenter;
                rA[1, 1] = "وزارة التربية الوطنية والتعليم العالي";
                // Same row, middle band: columns 5 to 12 carry the list title. It is
                // bottom-aligned so it sits close to the school-year text in the next row, which
                // is top-aligned.
                rA = pwsh.get_Range(pwsh.Cells[piR, 5], pwsh.Cells[piR, 12]);
                rA.MergeCells = true;
                rA.Font.Name = "AF_Najed";
                rA.Font.Size = 16;
                rA.VerticalAlignment = Microsoft.Office.Interop.Excel.Constants.xlBottom;
                rA[1, 1] = "لائحة أسـماء التلاميذ بحسب الصـفوف";
                // Columns 14 to 16 form a small label/value box. The label goes in column 14 and
                // the cls_Static value goes in merged columns 15 and 16; the same pattern repeats
                // on the next four rows.
                rA = (Microsoft.Office.Interop.Excel.Range)pwsh.Cells[piR, 14];
                rA.Font.Name = "Arabic Transparent";
                rA.Font.Size = 10;
                rA[1, 1] = "المحافظة";
                rA = pwsh.get_Range(pwsh.Cells[piR, 15], pwsh.Cells[piR, 16]);
                rA.MergeCells = true;
                rA.Font.Name = "Arial";
                rA.Font.Size = 10;
                rA[1, 1] = cls_Static.sSchool_BDPROV;

                piR = piR + 1;
                rA = pwsh.get_Range(pwsh.Cells[piR, 1], pwsh.Cells[piR, 4]);
                rA.RowHeight = 16.5;
                rA.MergeCells = true;
                rA.Font.Name = "Arabic Transparent";
                rA.Font.Size = 12;
                rA.Font.Bold = true;
                rA[1, 1] = "المديرية العامة للتربية";
                rA = pwsh.get_Range(pwsh.Cells[piR, 5], pwsh.Cells[piR, 12]);
                rA.MergeCells = true;
                rA.Font.Name = "Arabic Transparent";
                rA.Font.Size = 10;
                rA.VerticalAlignment = Microsoft.Office.Interop.Excel.Constants.xlTop;
                // The school year is appended after fixed text padded with spaces; in C# a null
                // sSchool_Year would concatenate as an empty string.
                rA[1, 1] = " للسـنة الدراسية   " + cls_Static.sSchool_Year;
                rA = (Microsoft.Office.Interop.Excel.Range)pwsh.Cells[piR, 14];
                rA.Font.Name = "Arabic Transparent";
                rA.Font.Size = 10;
                rA[1, 1] = "القضاء";
                rA = pwsh.get_Range(pwsh.Cells[piR, 15], pwsh.Cells[piR, 16]);
                rA.MergeCells = true;
                rA.Font.Name = "Arial";
                rA.Font.Size = 10;
                rA[1, 1] = cls_Static.sSchool_BDCADA;

                piR = piR + 1;
                // School-name row: the caption sits in columns 4 to 6 and the name in 7 to 13,
                // where a thin dotted bottom edge serves as a fill-in line.
                rA = pwsh.get_Range(pwsh.Cells[piR, 4], pwsh.Cells[piR, 6]);
                rA.RowHeight = 16.5;
                rA.MergeCells = true;
                rA.Font.Name = "Arabic Transparent";
                rA.Font.Size = 12;
                rA.VerticalAlignment = Microsoft.Office.Interop.Excel.Constants.xlBottom;
                rA[1, 1] = "اسم المدرسة : ";
                rA = pwsh.get_Range(pwsh.Cells[piR, 7], pwsh.Cells[piR, 13]);
                rA.MergeCells = true;
                rA.Font.Name = "Arabic Transparent";
                rA.Font.Size = 12;
                rA[1, 1] = cls_Static.sSchool_Name;
                rA.Borders[XlBordersIndex.xlEdgeBottom].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlDot;
                rA.Borders[XlBordersIndex.xlEdgeBottom].Weight = Microsoft.Office.Interop.Excel.XlBorderWeight.xlThin;
                rA = (Microsoft.Office.Interop.Excel.Range)pwsh.Cells[piR, 14];
                rA.Font.Name = "Arabic Transparent";
                rA.Font.Size = 10;
                rA[1, 1] = "البلدة";
                rA = pwsh.get_Range(pwsh.Cells[piR, 15], pwsh.Cells[piR, 16]);
                rA.MergeCells = true;
                rA.Font.Name = "Arial";
                rA.Font.Size = 10;
                rA[1, 1] = cls_Static.sSchool_BDCITY;

                piR = piR + 1;
                // The next two rows carry only the label/value box; columns 1 to 13 stay empty on
                // them.
                rA = (Microsoft.Office.Interop.Excel.Range)pwsh.Cells[piR, 14];
                rA.RowHeight = 15.75;
                rA.Font.Name = "Arabic Transparent";
                rA.Font.Size = 10;
                rA[1, 1] = "رقم الهاتف";
                rA = pwsh.get_Range(pwsh.Cells[piR, 15], pwsh.Cells[piR, 16]);
                rA.MergeCells = true;
                rA.Font.Name = "Arial";
                rA.Font.Size = 10;
                rA[1, 1] = cls_Static.sSchool_BDTELB;

                piR = piR + 1;
                rA = (Microsoft.Office.Interop.Excel.Range)pwsh.Cells[piR, 14];
                rA.RowHeight = 15.75;
                rA.Font.Name = "Arabic Transparent";
                rA.Font.Size = 10;
                rA[1, 1] = "رقم المدرسة";
                rA = pwsh.get_Range(pwsh.Cells[piR, 15], pwsh.Cells[piR, 16]);
                rA.MergeCells = true;
                rA.Font.Name = "Arial";
                rA.Font.Size = 10;
                rA[1, 1] = cls_Static.sSchool_Number;

                // piR is now the school-number row, five rows below the first title row. This
                // range therefore spans the whole letterhead across all 16 columns and centers it,
                // and the following settings override that for column 14.
                rA = pwsh.get_Range(pwsh.Cells[piR - 5, 1], pwsh.Cells[piR, 16]);
                rA.HorizontalAlignment = Microsoft.Office.Interop.Excel.Constants.xlCenter;
                rA.VerticalAlignment = Microsoft.Office.Interop.Excel.Constants.xlCenter;

                // Labels in column 14, from the province row through the school-number row, are
                // right-aligned instead of centered.
                rA = pwsh.get_Range(pwsh.Cells[piR - 4, 14], pwsh.Cells[piR, 14]);
                rA.HorizontalAlignment = Microsoft.Office.Interop.Excel.Constants.xlRight;

                // Draws outer and inner lines over the 3-column by 5-row box, so every label and
                // value gets its own cell outline.
                rA = pwsh.get_Range(pwsh.Cells[piR - 4, 14], pwsh.Cells[piR, 16]);
                rA.Borders[XlBordersIndex.xlEdgeTop].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                rA.Borders[XlBordersIndex.xlEdgeRight].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                rA.Borders[XlBordersIndex.xlEdgeBottom].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                rA.Borders[XlBordersIndex.xlEdgeLeft].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                rA.Borders[XlBordersIndex.xlInsideHorizontal].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                rA.Borders[XlBordersIndex.xlInsideVertical].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;

                // First check-box row: the class label goes in columns 1 to 2, captions in columns
                // 4, 7, 9 and 11, and bordered box cells in columns 3, 6, 8 and 10 next to them.
                piR = piR + 1;
                rA = pwsh.get_Range(pwsh.Cells[piR, 1], pwsh.Cells[piR, 2]);
                rA.RowHeight = 15;
                rA.MergeCells = true;
                rA.Font.Size = 10;
                rA.HorizontalAlignment = Microsoft.Office.Interop.Excel.Constants.xlCenter;
                rA[1, 1] = " الصف " + psAANAMA;
                rA = pwsh.Cells[piR, 4];
                rA[1, 1] = "الروضة";
                rA = pwsh.Cells[piR, 7];
                rA[1, 1] = "المتوسط";
                rA = pwsh.Cells[piR, 9];
                rA[1, 1] = "نهاري";
                rA = pwsh.Cells[piR, 11];
                rA[1, 1] = "فرنسي";
                rA = pwsh.Cells[piR, 3];
                rA.BorderAround(Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous, Microsoft.Office.Interop.Excel.XlBorderWeight.xlThin, Microsoft.Office.Interop.Excel.XlColorIndex.xlColorIndexAutomatic, Type.Missing);
                // Substring test on comma-joined text: the box is marked when psAANUMB occurs
                // anywhere in it. For example, "KG2" is found at index 4 and gets an X, while a
                // code not found returns -1 and leaves only the border.
                if ((("KG1,KG2,KG3").IndexOf(psAANUMB) >= 0)) {
                    rA.Font.Bold = true;
                    rA.HorizontalAlignment = Microsoft.Office.Interop.Excel.Constants.xlCenter;
                    rA.VerticalAlignment = Microsoft.Office.Interop.Excel.Constants.xlCenter;
                    rA[1, 1] = "X";
                }
                rA = pwsh.Cells[piR, 6];
                rA.BorderAround(Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous, Microsoft.Office.Interop.Excel.XlBorderWeight.xlThin, Microsoft.Office.Interop.Excel.XlColorIndex.xlColorIndexAutomatic, Type.Missing);
                // Same test for the 07–09 list; "08" is found at index 3, so the column 6 box is
                // marked.
                if ((("07,08,09").IndexOf(psAANUMB) >= 0)) {
                    rA.Font.Bold = true;
                    rA.HorizontalAlignment = Microsoft.Office.Interop.Excel.Constants.xlCenter;
                    rA.VerticalAlignment = Microsoft.Office.Interop.Excel.Constants.xlCenter;
                    rA[1, 1] = "X";
                }
                rA = pwsh.Cells[piR, 8];
                rA.BorderAround(Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous, Microsoft.Office.Interop.Excel.XlBorderWeight.xlThin, Microsoft.Office.Interop.Excel.XlColorIndex.xlColorIndexAutomatic, Type.Missing);
                // Column 8 on this row and on the second check-box row test the same flag with
                // opposite conditions, so exactly one of the two boxes gets an X.
                if (cls_Static.bSchool_Day) {
                    rA.Font.Bold = true;
                    rA.HorizontalAlignment = Microsoft.Office.Interop.Excel.Constants.xlCenter;
                    rA.VerticalAlignment = Microsoft.Office.Interop.Excel.Constants.xlCenter;
                    rA[1, 1] = "X";
                }
                rA = pwsh.Cells[piR, 10];
                rA.BorderAround(Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous, Microsoft.Office.Interop.Excel.XlBorderWeight.xlThin, Microsoft.Office.Interop.Excel.XlColorIndex.xlColorIndexAutomatic, Type.Missing);
                // Column 10 here and on the second check-box row test two separate fields, so
                // both, one or neither box may be marked.
                if (cls_Static.sBDFRID == "Y") {
                    rA.Font.Bold = true;
                    rA.HorizontalAlignment = Microsoft.Office.Interop.Excel.Constants.xlCenter;
                    rA.VerticalAlignment = Microsoft.Office.Interop.Excel.Constants.xlCenter;
                    rA[1, 1] = "X";
                }

                piR = piR + 1;
                // A 2.25-point spacer row separates the two check-box rows without adding a full
                // blank line.
                rA = (Microsoft.Office.Interop.Excel.Range)pwsh.Cells[piR, 1];
                rA.RowHeight = 2.25;

                piR = piR + 1;
                rA = pwsh.get_Range(pwsh.Cells[piR, 1], pwsh.Cells[piR, 2]);
                rA.RowHeight = 15;
                rA.MergeCells = true;
                rA.Font.Size = 9;
                rA.HorizontalAlignment = Microsoft.Office.Interop.Excel.Constants.xlCenter;
                // Format "0_);(0)" shows negatives in parentheses and pads positives by the width
                // of a closing parenthesis, so -1 displays as (1). The column-number row further
                // down uses the same format.
                rA.NumberFormat = "0_);(0)";
                rA[1, 1] = -1;
                rA = pwsh.Cells[piR, 4];
                rA[1, 1] = "الابتدائي";
                rA = pwsh.Cells[piR, 7];
                rA[1, 1] = "الثانوي";
                rA = pwsh.Cells[piR, 9];
                rA[1, 1] = "مسائي";
                rA = pwsh.Cells[piR, 11];
                rA[1, 1] = "انكليزي";
                rA = pwsh.Cells[piR, 3];
                rA.BorderAround(Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous, Microsoft.Office.Interop.Excel.XlBorderWeight.xlThin, Microsoft.Office.Interop.Excel.XlColorIndex.xlColorIndexAutomatic, Type.Missing);
                // Codes in the 01–06 list mark column 3 of this row; for example, "03" is found at
                // index 6.
                if ((("01,02,03,04,05,06").IndexOf(psAANUMB) >= 0)) {
                    rA.Font.Bold = true;
                    rA.HorizontalAlignment = Microsoft.Office.Interop.Excel.Constants.xlCenter;
                    rA.VerticalAlignment = Microsoft.Office.Interop.Excel.Constants.xlCenter;
                    rA[1, 1] = "X";
                }
                rA = pwsh.Cells[piR, 6];
                rA.BorderAround(Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous, Microsoft.Office.Interop.Excel.XlBorderWeight.xlThin, Microsoft.Office.Interop.Excel.XlColorIndex.xlColorIndexAutomatic, Type.Missing);
                rA = pwsh.Cells[piR, 8];
                rA.BorderAround(Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous, Microsoft.Office.Interop.Excel.XlBorderWeight.xlThin, Microsoft.Office.Interop.Excel.XlColorIndex.xlColorIndexAutomatic, Type.Missing);
                if (!(cls_Static.bSchool_Day)) {
                    rA.Font.Bold = true;
                    rA.HorizontalAlignment = Microsoft.Office.Interop.Excel.Constants.xlCenter;
                    rA.VerticalAlignment = Microsoft.Office.Interop.Excel.Constants.xlCenter;
                    rA[1, 1] = "X";
                }
                rA = pwsh.Cells[piR, 10];
                rA.BorderAround(Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous, Microsoft.Office.Interop.Excel.XlBorderWeight.xlThin, Microsoft.Office.Interop.Excel.XlColorIndex.xlColorIndexAutomatic, Type.Missing);
                if (cls_Static.sCASYMB == "EN") {
                    rA.Font.Bold = true;
                    rA.HorizontalAlignment = Microsoft.Office.Interop.Excel.Constants.xlCenter;
                    rA.VerticalAlignment = Microsoft.Office.Interop.Excel.Constants.xlCenter;
                    rA[1, 1] = "X";
                }

                // Page text in merged columns 13 to 15; for example, piPg 2 and piNPages 5 place 2
                // and 5 between the fixed words.
                piR = piR + 1;
                rA = pwsh.get_Range(pwsh.Cells[piR, 13], pwsh.Cells[piR, 15]);
                rA.RowHeight = 14.25;
                rA.MergeCells = true;
                rA.Font.Bold = true;
                rA.HorizontalAlignment = Microsoft.Office.Interop.Excel.Constants.xlCenter;
                rA[1, 1] = "الصفحة " + piPg.ToString() + " من " + piNPages.ToString();
                // Rows piR - 2 to piR, columns 2 to 15, are given one font and size after their
                // captions were written. This covers the spacer row, the second check-box row and
                // the page row.
                rA = pwsh.get_Range(pwsh.Cells[piR - 2, 2], pwsh.Cells[piR, 15]);
                rA.Font.Name = "Arabic Transparent";
                rA.Font.Size = 12;
            }

            // Shared by both paths: a two-row column heading starts at the next row. piR stays on
            // the upper heading row while piR + 1 addresses the lower one, and it only moves down
            // after the last heading cell.
            piR = piR + 1;
            rA = (Microsoft.Office.Interop.Excel.Range)pwsh.Cells[piR, 1];
            rA.RowHeight = 27.75;
            rA = (Microsoft.Office.Interop.Excel.Range)pwsh.Cells[piR + 1, 1];
            rA.RowHeight = 25.5;
            rA = pwsh.get_Range(pwsh.Cells[piR, 1], pwsh.Cells[piR + 1, 1]);
            rA.MergeCells = true;
            rA.Font.Size = 10;
            // Orientation -90 rotates the text to read downward, which fits the caption into a
            // narrow column spanning both heading rows.
            rA.Orientation = -90;
            rA[1, 1] = "الرقم المتسلسل";

            rA = pwsh.get_Range(pwsh.Cells[piR, 2], pwsh.Cells[piR + 1, 3]);
            rA.MergeCells = true;
            rA.Font.Size = 12;
            rA[1, 1] = "الاسم, اسم الاب, الشهرة";

            rA = pwsh.get_Range(pwsh.Cells[piR, 4], pwsh.Cells[piR + 1, 4]);
            rA.MergeCells = true;
            rA.Font.Size = 12;
            rA.Orientation = -90;
            rA[1, 1] = "الجنس";

            rA = pwsh.get_Range(pwsh.Cells[piR, 5], pwsh.Cells[piR + 1, 7]);
            rA.MergeCells = true;
            rA.Font.Size = 12;
            rA[1, 1] = "محل و تاريخ الولادة";

            // Columns 8 to 13 get a group caption on the upper row only. The lower row splits it
            // into sub-captions in column 8, merged columns 9 to 11, column 12 and column 13.
            rA = pwsh.get_Range(pwsh.Cells[piR, 8], pwsh.Cells[piR, 13]);
            rA.MergeCells = true;
            rA.Font.Size = 10;
            rA[1, 1] = "وضع التلاميذ في لائحة الصف السابق";

            rA = pwsh.Cells[piR + 1, 8];
            rA.Font.Size = 12;
            rA[1, 1] = "رقمه";

            rA = pwsh.get_Range(pwsh.Cells[piR + 1, 9], pwsh.Cells[piR + 1, 11]);
            rA.MergeCells = true;
            rA.Font.Size = 12;
            rA.Font.Size = 10;
            rA[1, 1] = "إسم المدرسة";

            rA = pwsh.Cells[piR + 1, 12];
            rA.Font.Size = 12;
            rA[1, 1] = "رقمها";

            rA = pwsh.Cells[piR + 1, 13];
            rA.Font.Size = 11;
            rA[1, 1] = "الصف";

            // Columns 14 and 15 follow the same pattern: a merged group caption above and one
            // sub-caption per column below.
            rA = pwsh.get_Range(pwsh.Cells[piR, 14], pwsh.Cells[piR, 15]);
            rA.MergeCells = true;
            rA[1, 1] = "الافادة المصدقة للتلميذ";
            rA = pwsh.Cells[piR + 1, 14];
            rA.Font.Size = 12;
            rA[1, 1] = "رقمها";

            rA = pwsh.Cells[piR + 1, 15];
            rA.Font.Size = 11;
            rA[1, 1] = "الصف";

            rA = pwsh.get_Range(pwsh.Cells[piR, 16], pwsh.Cells[piR + 1, 16]);
            rA.MergeCells = true;
            rA.Font.Size = 10;
            // The caption of column 16 depends on cls_Static.iSN: the value 1150 selects one
            // caption and any other value selects the other.
            if (cls_Static.iSN == 1150) rA[1, 1] = "الجنسية"; else rA[1, 1] = "النتيجة";
            // Two increments: the first reaches the lower heading row and the second the
            // column-number row that ends the block.
            piR = piR + 1;

            piR = piR + 1;
            rA = (Microsoft.Office.Interop.Excel.Range)pwsh.Cells[piR, 1];
            rA.RowHeight = 12.75;
            rA.NumberFormat = "0_);(0)";
            // Each heading block gets its number as a negative value, which the format shows as
            // (2) through (11). Merged blocks take one number each, so the numbers follow the
            // heading blocks rather than raw column indices.
            rA[1, 1] = -2;

            rA = pwsh.get_Range(pwsh.Cells[piR, 2], pwsh.Cells[piR, 3]);
            rA.MergeCells = true;
            rA.NumberFormat = "0_);(0)";
            rA[1, 1] = -3;

            rA = (Microsoft.Office.Interop.Excel.Range)pwsh.Cells[piR, 4];
            rA.NumberFormat = "0_);(0)";
            rA[1, 1] = -4;

            rA = pwsh.get_Range(pwsh.Cells[piR, 5], pwsh.Cells[piR, 7]);
            rA.MergeCells = true;
            rA.NumberFormat = "0_);(0)";
            rA[1, 1] = -5;

            rA = (Microsoft.Office.Interop.Excel.Range)pwsh.Cells[piR, 8];
            rA.NumberFormat = "0_);(0)";
            rA[1, 1] = -6;

            rA = pwsh.get_Range(pwsh.Cells[piR, 9], pwsh.Cells[piR, 11]);
            rA.MergeCells = true;
            rA.NumberFormat = "0_);(0)";
            rA[1, 1] = -7;

            rA = (Microsoft.Office.Interop.Excel.Range)pwsh.Cells[piR, 12];
            rA.NumberFormat = "0_);(0)";
            rA[1, 1] = -8;

            rA = (Microsoft.Office.Interop.Excel.Range)pwsh.Cells[piR, 13];
            rA.NumberFormat = "0_);(0)";
            rA[1, 1] = -9;

            rA = (Microsoft.Office.Interop.Excel.Range)pwsh.Cells[piR, 14];
            rA.NumberFormat = "0_);(0)";
            rA[1, 1] = -10;

            rA = (Microsoft.Office.Interop.Excel.Range)pwsh.Cells[piR, 15];
            rA.NumberFormat = "0_);(0)";
            rA[1, 1] = -11;

            // The whole numbering row is set to 9 points so the small numbers stay compact under
            // the taller captions.
            rA = pwsh.get_Range(pwsh.Cells[piR, 1], pwsh.Cells[piR, 16]);
            rA.Font.Size = 9;

            // piR - 2 to piR spans both heading rows and the numbering row. They share centering,
            // wrapping and a grid whose top, right and left outer edges are medium weight, while
            // the bottom edge and inner lines keep the default weight.
            rA = pwsh.get_Range(pwsh.Cells[piR - 2, 1], pwsh.Cells[piR, 16]);
            rA.Font.Name = "Arabic Transparent";
            rA.VerticalAlignment = Microsoft.Office.Interop.Excel.Constants.xlCenter;
            rA.HorizontalAlignment = Microsoft.Office.Interop.Excel.Constants.xlCenter;
            rA.WrapText = true;
            rA.Borders[XlBordersIndex.xlEdgeTop].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            rA.Borders[XlBordersIndex.xlEdgeTop].Weight = Microsoft.Office.Interop.Excel.XlBorderWeight.xlMedium;
            rA.Borders[XlBordersIndex.xlEdgeRight].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            rA.Borders[XlBordersIndex.xlEdgeRight].Weight = Microsoft.Office.Interop.Excel.XlBorderWeight.xlMedium;
            rA.Borders[XlBordersIndex.xlEdgeBottom].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            rA.Borders[XlBordersIndex.xlEdgeLeft].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            rA.Borders[XlBordersIndex.xlEdgeLeft].Weight = Microsoft.Office.Interop.Excel.XlBorderWeight.xlMedium;
            rA.Borders[XlBordersIndex.xlInsideHorizontal].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            rA.Borders[XlBordersIndex.xlInsideVertical].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
        }
    }
}
