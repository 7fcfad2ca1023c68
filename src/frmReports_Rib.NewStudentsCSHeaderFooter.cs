/*
 * Lays out an Arabic Excel report through the interop API in three parts: a title block, a two-row
 * column header, and a padded table end with a closing statement. The caller passes a worksheet
 * and a starting row to each method, and all three place their text by fixed column numbers
 * between 1 and 19. The school year, school number, school name, language code and dean details
 * come from static fields on cls_Static. The column groups set up by the header method are merged
 * again for each padding row in the last method, so rows and columns line up.
 */
using Microsoft.Office.Interop.Excel;

namespace BelvaVia
{
    public partial class frmReports_Rib : System.Windows.Forms.Form
    {
        /// <summary>
        /// Fills the seven rows from piR to piR+6 with titles, the school number boxes, the school
        /// name, the language tick boxes and the class label psAANAMA. Every ColumnWidth set here
        /// resizes the whole sheet column, so the table rows below get the same widths.
        /// </summary>
        private void Extract_NewStud_CS_HH(Worksheet pwsh, string psAANAMA, int piR)
        {
            Range lrg;
            //Title - Part 1
            lrg = pwsh.get_Range(pwsh.Cells[piR, 1], pwsh.Cells[piR, 9]);
            // The merge comes before set_Item so that writing to item (1,1) puts the text in the
            // top-left cell of the merged area and it shows across the whole span.
            lrg.MergeCells = true;
            lrg.Font.Bold = true;

            lrg.set_Item(1, 1, "المركز التربوي للبحوث والانماء");

            lrg = pwsh.get_Range(pwsh.Cells[piR, 17], pwsh.Cells[piR, 19]);
            lrg.MergeCells = true;
            lrg.Font.Bold = true;
            lrg.HorizontalAlignment = XlHAlign.xlHAlignCenter;

            lrg.set_Item(1, 1, "المديرية العامة للتربية");

            //Title - Part 2
            lrg = pwsh.get_Range(pwsh.Cells[piR + 1, 1], pwsh.Cells[piR + 1, 19]);
            lrg.MergeCells = true;
            lrg.Font.Bold = true;
            lrg.HorizontalAlignment = XlHAlign.xlHAlignCenter;

            // C# treats a null cls_Static.sSchool_Year as empty in this concatenation, so the
            // title is still written.
            lrg.set_Item(1, 1, "بيان بالتلاميذ الجدد في المدرسة للعام الدراسي " + cls_Static.sSchool_Year);

            //School Number
            lrg = pwsh.get_Range(pwsh.Cells[piR + 2, 1], pwsh.Cells[piR + 2, 2]);
            lrg.MergeCells = true;
            lrg.HorizontalAlignment = XlHAlign.xlHAlignCenter;

            lrg.set_Item(1, 1, "رقم المدرسة");

            string wsch;
            wsch = cls_Static.sSchool_Number;

            // Writes one character per cell, right-aligned into columns 3 to 7, with the last
            // character always in column 3. For example, "12345" puts 1 in column 7 and 5 in
            // column 3. With more than five characters, only the first five are written.
            if (wsch.Length > 4)
            {
                lrg = (Range)pwsh.Cells[piR + 2, 7];
                lrg.ColumnWidth = 3;
                lrg.set_Item(1, 1, wsch.Substring(0, 1));

                lrg = (Range)pwsh.Cells[piR + 2, 6];
                lrg.ColumnWidth = 3;
                lrg.set_Item(1, 1, wsch.Substring(1, 1));

                lrg = (Range)pwsh.Cells[piR + 2, 5];
                lrg.ColumnWidth = 3;
                lrg.set_Item(1, 1, wsch.Substring(2, 1));

                lrg = (Range)pwsh.Cells[piR + 2, 4];
                lrg.ColumnWidth = 3;
                lrg.set_Item(1, 1, wsch.Substring(3, 1));

                lrg = (Range)pwsh.Cells[piR + 2, 3];
                lrg.ColumnWidth = 3;
                lrg.set_Item(1, 1, wsch.Substring(4, 1));
            }
            else if (wsch.Length > 3)
            {
                // With four characters, column 7 is narrowed but left blank and the digits move
                // one column right. For example, "1234" puts 1 in column 6 and 4 in column 3.
                lrg = (Range)pwsh.Cells[piR + 2, 7];
                lrg.ColumnWidth = 3;

                lrg = (Range)pwsh.Cells[piR + 2, 6];
                lrg.ColumnWidth = 3;
                lrg.set_Item(1, 1, wsch.Substring(0, 1));

                lrg = (Range)pwsh.Cells[piR + 2, 5];
                lrg.ColumnWidth = 3;
                lrg.set_Item(1, 1, wsch.Substring(1, 1));

                lrg = (Range)pwsh.Cells[piR + 2, 4];
                lrg.ColumnWidth = 3;
                lrg.set_Item(1, 1, wsch.Substring(2, 1));

                lrg = (Range)pwsh.Cells[piR + 2, 3];
                lrg.ColumnWidth = 3;
                lrg.set_Item(1, 1, wsch.Substring(3, 1));
            }
            else if (wsch.Length > 2)
            {
                // With three characters, columns 7 and 6 stay blank and the digits fill columns 5
                // to 3.
                lrg = (Range)pwsh.Cells[piR + 2, 7];
                lrg.ColumnWidth = 3;

                lrg = (Range)pwsh.Cells[piR + 2, 6];
                lrg.ColumnWidth = 3;

                lrg = (Range)pwsh.Cells[piR + 2, 5];
                lrg.ColumnWidth = 3;
                lrg.set_Item(1, 1, wsch.Substring(0, 1));

                lrg = (Range)pwsh.Cells[piR + 2, 4];
                lrg.ColumnWidth = 3;
                lrg.set_Item(1, 1, wsch.Substring(1, 1));

                lrg = (Range)pwsh.Cells[piR + 2, 3];
                lrg.ColumnWidth = 3;
                lrg.set_Item(1, 1, wsch.Substring(2, 1));
            }
            else if (wsch.Length > 1)
            {
                // With two characters, only columns 4 and 3 get digits. A number of one or zero
                // characters matches no branch, so no digit is written and columns 3 to 7 keep
                // their width. The box below is still drawn.
                lrg = (Range)pwsh.Cells[piR + 2, 7];
                lrg.ColumnWidth = 3;

                lrg = (Range)pwsh.Cells[piR + 2, 6];
                lrg.ColumnWidth = 3;

                lrg = (Range)pwsh.Cells[piR + 2, 5];
                lrg.ColumnWidth = 3;

                lrg = (Range)pwsh.Cells[piR + 2, 4];
                lrg.ColumnWidth = 3;
                lrg.set_Item(1, 1, wsch.Substring(0, 1));

                lrg = (Range)pwsh.Cells[piR + 2, 3];
                lrg.ColumnWidth = 3;
                lrg.set_Item(1, 1, wsch.Substring(1, 1));
            }

            // Column 8 is narrowed as a gap, and then columns 3 to 7 are boxed.
            lrg = (Range)pwsh.Cells[piR + 2, 8];
            lrg.ColumnWidth = 3;
            lrg = pwsh.get_Range(pwsh.Cells[piR + 2, 3], pwsh.Cells[piR + 2, 7]);
            lrg.HorizontalAlignment = XlHAlign.xlHAlignCenter;

            // The inside vertical border splits the five cells into separate boxes, one for each
            // digit.
            lrg.Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;
            lrg.Borders[XlBordersIndex.xlEdgeRight].LineStyle = XlLineStyle.xlContinuous;
            lrg.Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;
            lrg.Borders[XlBordersIndex.xlEdgeLeft].LineStyle = XlLineStyle.xlContinuous;
            lrg.Borders[XlBordersIndex.xlInsideVertical].LineStyle = XlLineStyle.xlContinuous;

            //School Name
            lrg = pwsh.get_Range(pwsh.Cells[piR + 3, 9], pwsh.Cells[piR + 3, 10]);
            lrg.MergeCells = true;
            // RowHeight applies to the whole row piR+3, not only to the merged cells.
            lrg.RowHeight = 20;
            lrg.Font.Bold = true;
            lrg.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            lrg.VerticalAlignment = XlVAlign.xlVAlignCenter;

            lrg.set_Item(1, 1, "اسم المدرسة ");

            lrg = pwsh.get_Range(pwsh.Cells[piR + 3, 11], pwsh.Cells[piR + 3, 16]);
            lrg.MergeCells = true;
            lrg.Font.Bold = true;
            lrg.Font.Underline = true;
            lrg.VerticalAlignment = XlVAlign.xlVAlignCenter;

            lrg.set_Item(1, 1, cls_Static.sSchool_Name);

            //Language
            lrg = (Range)pwsh.Cells[piR + 4, 9];
            // Columns 9 and 11 are bordered tick boxes, and columns 10 and 12 hold their labels.
            // All four columns get the same width of 5.86.
            lrg.ColumnWidth = 5.86;
            lrg.HorizontalAlignment = XlHAlign.xlHAlignCenter;

            lrg.Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;
            lrg.Borders[XlBordersIndex.xlEdgeRight].LineStyle = XlLineStyle.xlContinuous;
            lrg.Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;
            lrg.Borders[XlBordersIndex.xlEdgeLeft].LineStyle = XlLineStyle.xlContinuous;


            // The comparison is exact and case-sensitive. A code other than "FR" or "EN" leaves
            // both boxes empty.
            if (cls_Static.sCASYMB == "FR") lrg.set_Item(1, 1, "X");

            lrg = (Range)pwsh.Cells[piR + 4, 10];
            lrg.ColumnWidth = 5.86;
            lrg.set_Item(1, 1, "فرنسي");

            lrg = (Range)pwsh.Cells[piR + 4, 11];
            lrg.ColumnWidth = 5.86;
            lrg.HorizontalAlignment = XlHAlign.xlHAlignCenter;

            lrg.Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;
            lrg.Borders[XlBordersIndex.xlEdgeRight].LineStyle = XlLineStyle.xlContinuous;
            lrg.Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;
            lrg.Borders[XlBordersIndex.xlEdgeLeft].LineStyle = XlLineStyle.xlContinuous;

            if (cls_Static.sCASYMB == "EN") lrg.set_Item(1, 1, "X");

            lrg = (Range)pwsh.Cells[piR + 4, 12];
            lrg.ColumnWidth = 5.86;
            lrg.set_Item(1, 1, "انكليزي");

            // Row piR+5 holds only this label, and the boxes it refers to sit in the row above.
            lrg = pwsh.get_Range(pwsh.Cells[piR + 5, 2], pwsh.Cells[piR + 5, 5]);
            lrg.MergeCells = true;

            lrg.set_Item(1, 1, "اللغة الاجنبية الاولى");

            lrg = pwsh.get_Range(pwsh.Cells[piR + 6, 2], pwsh.Cells[piR + 6, 4]);
            lrg.MergeCells = true;
            lrg.RowHeight = 20;
            lrg.Font.Bold = true;
            lrg.VerticalAlignment = XlVAlign.xlVAlignCenter;

            lrg.set_Item(1, 1, "المرحلة / الصف");

            lrg = pwsh.get_Range(pwsh.Cells[piR + 6, 5], pwsh.Cells[piR + 6, 10]);
            lrg.MergeCells = true;
            lrg.Font.Underline = true;
            lrg.Font.Bold = true;
            lrg.VerticalAlignment = XlVAlign.xlVAlignCenter;

            // The caller's class label is written in a merged, underlined span from column 5 to
            // column 10.
            lrg.set_Item(1, 1, psAANAMA);

            lrg = (Range)pwsh.Cells[piR + 6, 12];
            lrg.VerticalAlignment = XlVAlign.xlVAlignCenter;

            lrg.set_Item(1, 1, "الفرع");

            //ColumnWidth
            lrg = (Range)pwsh.Cells[piR, 1];
            // These widths apply to whole columns, so they size the table columns that the header
            // method fills. Column 20 is set to 0.5 as a narrow edge after the last table column
            // 19.
            lrg.ColumnWidth = 5;

            lrg = (Range)pwsh.Cells[piR, 13];
            lrg.ColumnWidth = 13;

            lrg = (Range)pwsh.Cells[piR, 14];
            lrg.ColumnWidth = 13;

            lrg = (Range)pwsh.Cells[piR, 15];
            lrg.ColumnWidth = 8;

            lrg = (Range)pwsh.Cells[piR, 16];
            lrg.ColumnWidth = 9;

            lrg = (Range)pwsh.Cells[piR, 17];
            lrg.ColumnWidth = 10;

            lrg = (Range)pwsh.Cells[piR, 18];
            lrg.ColumnWidth = 10;

            lrg = (Range)pwsh.Cells[piR, 19];
            lrg.ColumnWidth = 10;

            lrg = (Range)pwsh.Cells[piR, 20];
            lrg.ColumnWidth = .5;

        }

        /// <summary>
        /// Writes the two-row column header in rows piR and piR+1 across columns 1 to 19. Some
        /// cells are merged down both rows, and others are group titles over sub-columns. Then the
        /// whole block gets the same format and a full grid.
        /// </summary>
        private void Extract_NewStud_CS_H(Worksheet pwsh, int piR)
        {
            Range lrg;

            //Left
            lrg = pwsh.get_Range(pwsh.Cells[piR, 1], pwsh.Cells[piR + 1, 1]);
            // Column 1 and columns 17 to 19 are merged vertically over both rows because they have
            // no sub-headings.
            lrg.MergeCells = true;
            lrg.set_Item(1, 1, "الرقم");

            // The group title spans columns 2 to 8, and below it the sub-columns are 2, 3-5 and
            // 6-8. The last method merges the same 3-5 and 6-8 pairs in each padding row.
            lrg = pwsh.get_Range(pwsh.Cells[piR, 2], pwsh.Cells[piR, 8]);
            lrg.MergeCells = true;
            lrg.set_Item(1, 1, "الاسم والشهرة");

            lrg = (Range)pwsh.Cells[piR + 1, 2];
            lrg.set_Item(1, 1, "الاسم");

            lrg = pwsh.get_Range(pwsh.Cells[piR + 1, 3], pwsh.Cells[piR + 1, 5]);
            lrg.MergeCells = true;
            lrg.set_Item(1, 1, "اسم الاب");

            lrg = pwsh.get_Range(pwsh.Cells[piR + 1, 6], pwsh.Cells[piR + 1, 8]);
            lrg.MergeCells = true;
            lrg.set_Item(1, 1, "الشهرة");

            lrg = (Range)pwsh.Cells[piR, 9];
            lrg.set_Item(1, 1, "الجنس");

            lrg = (Range)pwsh.Cells[piR + 1, 9];
            // The embedded newlines only show as separate lines because WrapText is turned on for
            // the whole block further down.
            lrg.set_Item(1, 1, "1-ذكر\n2-انثى");

            lrg = pwsh.get_Range(pwsh.Cells[piR, 10], pwsh.Cells[piR, 12]);
            lrg.MergeCells = true;
            lrg.set_Item(1, 1, "تاريخ الولادة");

            lrg = (Range)pwsh.Cells[piR + 1, 10];
            lrg.set_Item(1, 1, "اليوم");

            lrg = (Range)pwsh.Cells[piR + 1, 11];
            lrg.set_Item(1, 1, "الشهر");

            lrg = (Range)pwsh.Cells[piR + 1, 12];
            lrg.set_Item(1, 1, "السنة");

            lrg = pwsh.get_Range(pwsh.Cells[piR, 13], pwsh.Cells[piR, 14]);
            lrg.MergeCells = true;
            lrg.set_Item(1, 1, "مكان سكن الاسرة الحالي");

            lrg = (Range)pwsh.Cells[piR + 1, 13];
            lrg.set_Item(1, 1, "القضاء");

            lrg = (Range)pwsh.Cells[piR + 1, 14];
            lrg.set_Item(1, 1, "المحلة او القرية");

            lrg = pwsh.get_Range(pwsh.Cells[piR, 15], pwsh.Cells[piR, 16]);
            lrg.MergeCells = true;
            lrg.set_Item(1, 1, "القيد");

            lrg = (Range)pwsh.Cells[piR + 1, 15];
            lrg.set_Item(1, 1, "رقم السجل");

            lrg = (Range)pwsh.Cells[piR + 1, 16];
            lrg.set_Item(1, 1, "مكان السجل");

            lrg = pwsh.get_Range(pwsh.Cells[piR, 17], pwsh.Cells[piR + 1, 17]);
            lrg.MergeCells = true;
            lrg.set_Item(1, 1, "الجنسية");

            lrg = pwsh.get_Range(pwsh.Cells[piR, 18], pwsh.Cells[piR + 1, 18]);
            lrg.MergeCells = true;
            lrg.set_Item(1, 1, "نتيجة التلميذ عند تسجيله");

            lrg = pwsh.get_Range(pwsh.Cells[piR, 19], pwsh.Cells[piR + 1, 19]);
            lrg.MergeCells = true;
            lrg.set_Item(1, 1, "نوع المدرسة السابقة\n1-رسمي\n2-مجاني\n3-غير مجاني");

            // Formatting is applied once to the full two-row block after all merges, so merged and
            // single cells get the same look.
            lrg = pwsh.get_Range(pwsh.Cells[piR, 1], pwsh.Cells[piR + 1, 19]);
            lrg.WrapText = true;
            lrg.Font.Bold = true;
            lrg.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            lrg.VerticalAlignment = XlVAlign.xlVAlignCenter;

            lrg.Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;
            lrg.Borders[XlBordersIndex.xlEdgeRight].LineStyle = XlLineStyle.xlContinuous;
            lrg.Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;
            lrg.Borders[XlBordersIndex.xlEdgeLeft].LineStyle = XlLineStyle.xlContinuous;
            lrg.Borders[XlBordersIndex.xlInsideVertical].LineStyle = XlLineStyle.xlContinuous;
            lrg.Borders[XlBordersIndex.xlInsideHorizontal].LineStyle = XlLineStyle.xlContinuous;
        }

        /// <summary>
        /// Finishes a table that began at row piTR. piCounter is the number of rows written so far
        /// and piR is the last row used. piR is passed by ref, so the caller gets the final row
        /// this method uses.
        /// </summary>
        private void Extract_NewStud_CS_F(Worksheet pwsh, int piTR, int piCounter, ref int piR, string psAANAME)
        {
            Range lrg;
            int wiMax;
            string wsmsg;

            // wiMax keeps the real count before padding, so the statement reports the true number
            // of rows, not the padded total.
            wiMax = piCounter;

            // Adds numbered empty rows until the count is a multiple of 25. For example, a count
            // of 37 adds rows 38 to 50, which is 13 rows, and moves piR down 13. A count of 50 or
            // 0 adds nothing.
            while ((piCounter % 25) != 0)
            {
                ++piCounter;
                ++piR;

                lrg = (Range)pwsh.Cells[piR, 1];
                lrg.Select();

                lrg.set_Item(1, 1, piCounter.ToString());

                // Each padding row repeats the header's merges for the second and third name
                // columns so the grid lines match the header.
                lrg = pwsh.get_Range(pwsh.Cells[piR, 3], pwsh.Cells[piR, 5]);
                lrg.MergeCells = true;

                lrg = pwsh.get_Range(pwsh.Cells[piR, 6], pwsh.Cells[piR, 8]);
                lrg.MergeCells = true;
            }
            
            // The grid covers everything from piTR to the last padding row, so the caller's data
            // rows get borders here too.
            lrg = pwsh.get_Range(pwsh.Cells[piTR, 1], pwsh.Cells[piR, 19]);
            lrg.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            lrg.VerticalAlignment = XlVAlign.xlVAlignCenter;
            lrg.Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;
            lrg.Borders[XlBordersIndex.xlEdgeRight].LineStyle = XlLineStyle.xlContinuous;
            lrg.Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;
            lrg.Borders[XlBordersIndex.xlEdgeLeft].LineStyle = XlLineStyle.xlContinuous;
            lrg.Borders[XlBordersIndex.xlInsideVertical].LineStyle = XlLineStyle.xlContinuous;
            lrg.Borders[XlBordersIndex.xlInsideHorizontal].LineStyle = XlLineStyle.xlContinuous;

            // An empty psAANAME stops after the grid. piR then points at the last table row and no
            // statement is written.
            if (psAANAME.Length == 0) return;

            //Last Line - Part 1
            piR = piR + 1;

            //Last Line - Part 2
            piR = piR + 1;
            // Each pair of increments skips one blank row before a text row, so the statement
            // lands two rows below the table.
            lrg = (Range)pwsh.Cells[piR, 1];

            wsmsg = "";
            // Only the exact value "F" picks the feminine wording, and any other value, null
            // included, gets the other wording. Both texts add the count in digits and then the
            // result of cls_Static.sGet_TifkitMarkA for the same count.
            if (cls_Static.sSchool_Dean_Gender == "F")
            {
                wsmsg = "انا الموقعة ادناه " + cls_Static.sSchool_Dean_Name + " مديرة "
                    + cls_Static.sSchool_Name + " اشهد ان التلاميذ المدونة اسماؤهم في هذه الائحة و عددهم "
                    + wiMax.ToString() + " (بالاحرف) " + cls_Static.sGet_TifkitMarkA(wiMax.ToString(), true);
            }
            else
            {
                wsmsg = "انا الموقع ادناه " + cls_Static.sSchool_Dean_Name + " مدير "
                    + cls_Static.sSchool_Name + " اشهد ان التلاميذ المدونة اسماؤهم في هذه الائحة و عددهم "
                    + wiMax.ToString() + " (بالاحرف) " + cls_Static.sGet_TifkitMarkA(wiMax.ToString(), true);
            }
            // The whole sentence goes into column 1 without a merge, so it shows across the empty
            // cells to its left or right.
            lrg.set_Item(1, 1, wsmsg);

            //Last Line - Part 3
            piR = piR + 1;

            //Last Line - Part 4
            piR = piR + 1;
            // The second sentence sits two rows below the first, and a blank row again lies
            // between them.
            lrg = (Range)pwsh.Cells[piR, 1];

            wsmsg = "يتابعون في مدرستي دراسة الصف " + psAANAME
                + " و اصرح على مسؤوليتي ان جميع المعلومات الواردة في هذه الائحة مطابقة للواقع";
            // On return piR holds this last text row, so a caller that continues from piR starts
            // after the statement.
            lrg.set_Item(1, 1, wsmsg);
        }

    }
}
