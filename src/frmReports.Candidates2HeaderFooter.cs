/*
 * Builds a candidate-list layout on an Excel worksheet through Office interop. The row cursor piR
 * is passed by reference, so each writer advances it and the caller sees where the next content
 * belongs. Extract_Header writes a title row, a row numbering columns 1 to 16, a caption row, and
 * one data row from its arguments and cls_Static.sSchool_Name. Extract_Footer pads the body out to
 * 16 rows, borders it from piTR down, then writes a fixed legend and notes block. The click
 * handler reads the selected combo entry and passes its value, its display text and column F02 of
 * the matching table row to Extrat_N3.
 */
using System;
using System.Data;

namespace BelvaVia
{
    public partial class frmReports : System.Windows.Forms.Form
    {
        /// <summary>
        /// Writes the header block starting at row piR. Starting from piR = R, it fills rows R
        /// through R+3 and returns with piR = R+3, the data row itself and not the row after it. A
        /// caller that writes body rows next has to step past it first.
        /// </summary>
        void Extract_Header(Microsoft.Office.Interop.Excel.Worksheet pwsh, ref int piR, string psAA, string psMantaka, string psKadaa, string psRakam)
        {
            Microsoft.Office.Interop.Excel.Range rng1;

            rng1 = pwsh.Cells[piR, 1];
            rng1.RowHeight = 15.75;
            rng1.Font.Size = 12;
            rng1.Font.Bold = true;
            // Row R carries two bold labels only, in columns 1 and 7. All other cells of the row
            // stay empty.
            rng1.Value2 = "رقم اللائحة (خاص بالمنطقة التربوية ) :";

            rng1 = pwsh.Cells[piR, 7];
            rng1.Font.Size = 12;
            rng1.Font.Bold = true;
            rng1.Value2 = "الدورة :";

            piR++;

            // Numbers the 16 layout columns 1 to 16 in row R+1. Column count 16 is the width every
            // later range in this file spans.
            for (int i = 0; i < 16; i++)
            {
                rng1 = pwsh.Cells[piR, i + 1];
                rng1.Value2 = (i + 1);
            }

            // Styling is applied to the whole 16-cell row at once. Bold is then added back only to
            // columns 1 and 7, mirroring the two title cells above them.
            rng1 = pwsh.get_Range(pwsh.Cells[piR, 1], pwsh.Cells[piR, 16]);
            rng1.RowHeight = 11.25;
            rng1.Font.Size = 8;
            rng1.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;

            rng1 = pwsh.Cells[piR, 1];
            rng1.Font.Bold = true;

            rng1 = pwsh.Cells[piR, 7];
            rng1.Font.Bold = true;

            piR++;

            // Row R+2 holds one caption per column. Font sizes vary from 6 to 11 per cell, so
            // longer captions fit the column widths.
            rng1 = pwsh.Cells[piR, 1];
            rng1.Font.Size = 9;
            rng1.RowHeight = 15;
            rng1.Value2 = "الشهادة ";

            rng1 = pwsh.Cells[piR, 2];
            rng1.Font.Size = 9;
            rng1.Value2 = "المنطقة";

            rng1 = pwsh.Cells[piR, 3];
            rng1.Font.Size = 9;
            rng1.Value2 = "القضاء";

            rng1 = pwsh.Cells[piR, 4];
            rng1.Font.Size = 9;
            rng1.Value2 = "المدرسة";

            rng1 = pwsh.Cells[piR, 5];
            rng1.Font.Size = 6;
            rng1.Value2 = "رسمي او خاص";

            rng1 = pwsh.Cells[piR, 6];
            rng1.Font.Size = 9;
            rng1.Value2 = "رقم المدرسة";

            rng1 = pwsh.Cells[piR, 7];
            rng1.Font.Size = 8;
            rng1.Value2 = "يترك فارغا";

            rng1 = pwsh.Cells[piR, 8];
            rng1.Font.Size = 8;
            rng1.Value2 = "التسلسل";

            rng1 = pwsh.Cells[piR, 9];
            rng1.Font.Size = 11;
            rng1.Value2 = "الاسم الثلاثي";

            rng1 = pwsh.Cells[piR, 10];
            rng1.Font.Size = 9;
            rng1.Value2 = "محل الولادة";

            rng1 = pwsh.Cells[piR, 11];
            rng1.Font.Size = 9;
            rng1.Value2 = "تاريخ الولادة";

            rng1 = pwsh.Cells[piR, 12];
            rng1.Font.Size = 9;
            rng1.Value2 = "رقم السجل";

            rng1 = pwsh.Cells[piR, 13];
            rng1.Font.Size = 9;
            rng1.Value2 = "الجنس";

            rng1 = pwsh.Cells[piR, 14];
            rng1.Font.Size = 8;
            rng1.Value2 = "اسم الام وشهرتها";

            rng1 = pwsh.Cells[piR, 15];
            rng1.Font.Size = 9;
            rng1.Value2 = "اللغة";

            rng1 = pwsh.Cells[piR, 16];
            rng1.Font.Size = 6;
            rng1.Value2 = "هاتف المرشح الخليوي";

            // One range covers both the numbering row (piR-1) and the caption row (piR). Setting
            // inside horizontal and vertical lines grids them together. Right, top and bottom
            // edges are set, but the left edge is not.
            rng1 = pwsh.get_Range(pwsh.Cells[piR - 1, 1], pwsh.Cells[piR, 16]);
            rng1.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeRight].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            rng1.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeTop].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            rng1.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            rng1.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideVertical].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            rng1.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;

            piR++;

            rng1 = pwsh.Cells[piR, 1];
            rng1.RowHeight = 18;
            rng1.Font.Size = 10;
            rng1.Font.Bold = true;
            // Convert.ToInt32 returns 0 for a null string and throws FormatException for
            // non-numeric text. psAA must therefore hold digits. The value 5 is written as 6 and
            // every other value is written unchanged, for example "3" gives "3".
            int iValue2 = Convert.ToInt32(psAA);
            if (iValue2 == 5) iValue2 = 6;
            rng1.Value2 = iValue2.ToString();

            rng1 = pwsh.Cells[piR, 2];
            rng1.Font.Size = 10;
            rng1.Value2 = psMantaka;

            rng1 = pwsh.Cells[piR, 3];
            rng1.Font.Size = 10;
            rng1.Font.Bold = true;
            rng1.Value2 = psKadaa;

            rng1 = pwsh.Cells[piR, 4];
            rng1.Font.Size = 10;
            rng1.Font.Bold = true;
            // The school name comes from shared static state rather than a parameter. It must be
            // set before this runs.
            rng1.Value2 = cls_Static.sSchool_Name;

            rng1 = pwsh.Cells[piR, 5];
            rng1.Font.Size = 10;
            // Column 5 always receives the constant "1" regardless of the arguments.
            rng1.Value2 = "1";

            rng1 = pwsh.Cells[piR, 6];
            rng1.Font.Size = 10;
            rng1.Value2 = psRakam;

            // Only columns 1 to 6 of the data row are centred and gridded. Columns 7 to 16 of that
            // row are left for the body formatting in Extract_Footer.
            rng1 = pwsh.get_Range(pwsh.Cells[piR, 1], pwsh.Cells[piR, 6]);
            rng1.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            rng1.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeTop].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            rng1.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            rng1.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideVertical].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            rng1.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
        }

        /// <summary>
        /// Closes the body and writes the legend. piTR is the first row to format and piCount the
        /// number of filled rows. On entry piR is moved down by 16 - piCount, so the table always
        /// spans a fixed block. For example, piR = 20 with piCount = 10 becomes 26. On return piR
        /// is 8 rows below that padded last row.
        /// </summary>
        void Extract_Footer(Microsoft.Office.Interop.Excel.Worksheet pwsh, int piTR, ref int piR, int piCount)
        {
            Microsoft.Office.Interop.Excel.Range rng1;
            piR += (16 - piCount);

            // The grid covers columns 7 to 16 from piTR to the padded last row. Columns 1 to 6 get
            // only the bottom edge from the next range.
            rng1 = pwsh.get_Range(pwsh.Cells[piTR, 7], pwsh.Cells[piR, 16]);
            rng1.Font.Size = 10;
            rng1.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            rng1.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeRight].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            rng1.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            rng1.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeTop].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            rng1.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideVertical].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            rng1.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;

            rng1 = pwsh.get_Range(pwsh.Cells[piR, 1], pwsh.Cells[piR, 16]);
            rng1.Font.Size = 10;
            rng1.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;

            // Column 11 in the body is set to a smaller font than the rest of the range set just
            // above.
            rng1 = pwsh.get_Range(pwsh.Cells[piTR, 11], pwsh.Cells[piR, 11]);
            rng1.Font.Size = 9;

            // Legend rows start directly under the table. Columns 2, 5, 10 and 13 hold headings.
            // Each heading's options follow as text plus code in adjacent cells (3 to 4, 6 to 7)
            // or as one combined string (9, 11, 14).
            piR++;

            rng1 = pwsh.Cells[piR, 2];
            rng1.Font.Size = 9;
            rng1.Value2 = "الشهادة :";

            rng1 = pwsh.Cells[piR, 3];
            rng1.Font.Size = 9;
            rng1.Value2 = "علوم حياة";

            rng1 = pwsh.Cells[piR, 4];
            rng1.Font.Size = 9;
            rng1.Value2 = 1;

            rng1 = pwsh.Cells[piR, 5];
            rng1.Font.Size = 9;
            rng1.Value2 = "المنطقة :";

            rng1 = pwsh.Cells[piR, 6];
            rng1.Font.Size = 9;
            rng1.Value2 = "بيروت";

            rng1 = pwsh.Cells[piR, 7];
            rng1.Font.Size = 9;
            rng1.Value2 = 1;

            rng1 = pwsh.Cells[piR, 9];
            rng1.Font.Size = 9;
            rng1.Value2 = "    رسمي    1";

            rng1 = pwsh.Cells[piR, 10];
            rng1.Font.Size = 9;
            rng1.Value2 = "الجنس :";

            rng1 = pwsh.Cells[piR, 11];
            rng1.Font.Size = 9;
            rng1.Value2 = "ذكر : 1";

            rng1 = pwsh.Cells[piR, 13];
            rng1.Font.Size = 9;
            rng1.Value2 = "اللغة :";

            rng1 = pwsh.Cells[piR, 14];
            rng1.Font.Size = 9;
            rng1.Value2 = "فرنسي : 1";

            // Each following legend row adds one more option under the same columns without
            // repeating the headings.
            piR++;

            rng1 = pwsh.Cells[piR, 3];
            rng1.Font.Size = 9;
            rng1.Value2 = "علوم عامة";

            rng1 = pwsh.Cells[piR, 4];
            rng1.Font.Size = 9;
            rng1.Value2 = 2;

            rng1 = pwsh.Cells[piR, 6];
            rng1.Font.Size = 9;
            rng1.Value2 = "الشمال";

            rng1 = pwsh.Cells[piR, 7];
            rng1.Font.Size = 9;
            rng1.Value2 = 2;

            rng1 = pwsh.Cells[piR, 9];
            rng1.Font.Size = 9;
            rng1.Value2 = "    خاص    2";

            rng1 = pwsh.Cells[piR, 11];
            rng1.Font.Size = 9;
            rng1.Value2 = "أنثى : 2";

            rng1 = pwsh.Cells[piR, 14];
            rng1.Font.Size = 9;
            rng1.Value2 = "إنكليزي : 2";

            piR++;

            rng1 = pwsh.Cells[piR, 3];
            rng1.Font.Size = 9;
            rng1.Value2 = "آداب وانسانيات";

            rng1 = pwsh.Cells[piR, 4];
            rng1.Font.Size = 9;
            rng1.Value2 = 3;

            rng1 = pwsh.Cells[piR, 6];
            rng1.Font.Size = 9;
            rng1.Value2 = "الجنوب";

            rng1 = pwsh.Cells[piR, 7];
            rng1.Font.Size = 9;
            rng1.Value2 = 4;

            piR++;

            rng1 = pwsh.Cells[piR, 3];
            rng1.Font.Size = 9;
            rng1.Value2 = "اجتماع واقتصاد";

            rng1 = pwsh.Cells[piR, 4];
            rng1.Font.Size = 9;
            rng1.Value2 = 4;

            rng1 = pwsh.Cells[piR, 6];
            rng1.Font.Size = 9;
            rng1.Value2 = "جبل لبنان";

            rng1 = pwsh.Cells[piR, 7];
            rng1.Font.Size = 9;
            rng1.Value2 = 5;

            piR++;

            rng1 = pwsh.Cells[piR, 3];
            rng1.Font.Size = 9;
            rng1.Value2 = "متوسطة";

            rng1 = pwsh.Cells[piR, 4];
            rng1.Font.Size = 9;
            rng1.Value2 = 6;

            rng1 = pwsh.Cells[piR, 6];
            rng1.Font.Size = 9;
            rng1.Value2 = "النبطية";

            rng1 = pwsh.Cells[piR, 7];
            rng1.Font.Size = 9;
            rng1.Value2 = 8;

            // The last legend row also places a size-12 label in column 12. The same column
            // receives a second size-12 label two rows further down.
            piR++;

            rng1 = pwsh.Cells[piR, 6];
            rng1.Font.Size = 9;
            rng1.Value2 = "البقاع";

            rng1 = pwsh.Cells[piR, 7];
            rng1.Font.Size = 9;
            rng1.Value2 = 9;

            rng1 = pwsh.Cells[piR, 12];
            rng1.Font.Size = 12;
            rng1.Value2 = "خاتم المدرسة :";

            // The two note rows follow the legend, with text in columns 2 and 9. The column-9 note
            // is split across both rows.
            piR++;

            rng1 = pwsh.Cells[piR, 1];
            rng1.Font.Size = 8;
            rng1.Value2 = "ملاحظة : ";

            rng1 = pwsh.Cells[piR, 2];
            rng1.Font.Size = 8;
            rng1.Value2 = "يجب عدم ورود اكثر من شهادة على لائحة واحدة";

            rng1 = pwsh.Cells[piR, 9];
            rng1.Font.Size = 8;
            rng1.Value2 = "رقم المدرسة هو الرقم الاحصائي الصادر ";

            piR++;

            rng1 = pwsh.Cells[piR, 2];
            rng1.Font.Size = 8;
            rng1.Value2 = "يجب عدم ورود اكثر من لغة على لائحة واحدة";

            rng1 = pwsh.Cells[piR, 9];
            rng1.Font.Size = 8;
            rng1.Value2 = "عن المركز التربوي";
            rng1 = pwsh.Cells[piR, 12];
            rng1.Font.Size = 12;
            rng1.Value2 = "اسم وتوقيع المد ير :";
        }

        /// <summary>
        /// Reads the chosen entry from combAANUMBs_LawayehTarshih and starts the report. When
        /// nothing is selected, all three strings become empty and the method returns before
        /// calling Extrat_N3.
        /// </summary>
        private void butLawayehTarshih_C_Click(object sender, EventArgs e)
        {
            string sValue, sDisplayValue, sKadaa;
            DataRowView oItemv = (DataRowView)combAANUMBs_LawayehTarshih.SelectedItem;
            if (oItemv == null)
            {
                sKadaa = sDisplayValue = sValue = "";
            }
            else
            {
                // ValueMember and DisplayMember are read by name from the DataRowView. These
                // column names must exist in the bound data.
                sValue = oItemv[combAANUMBs_LawayehTarshih.ValueMember].ToString();
                sDisplayValue = oItemv[combAANUMBs_LawayehTarshih.DisplayMember].ToString();
                // sKadaa is fetched by position from DT_AANUMBs_LawayehTarshih rather than from
                // oItemv. That is correct only while the combo items stay in the same order as the
                // table rows, for example without sorting or filtering. A negative index leaves it
                // empty.
                int iIndex = combAANUMBs_LawayehTarshih.SelectedIndex;
                if (iIndex < 0) sKadaa = ""; else
                { sKadaa = DT_AANUMBs_LawayehTarshih.Rows[iIndex]["F02"].ToString(); }
            }
            // An entry whose value text is empty is treated the same as no selection.
            if (sValue.Length == 0) return;
            Extrat_N3(sValue, sDisplayValue, sKadaa);
        }
    }
}
