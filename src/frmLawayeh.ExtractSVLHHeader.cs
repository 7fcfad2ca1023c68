/*
 * Writes the heading of one page of a student list into an Excel worksheet through Office Interop,
 * moving a row cursor that the caller passes by reference. When psPG is "BP", it writes only a
 * one-row continuation label. Otherwise it writes a full form header from the school details held
 * in cls_Static fields, the class name from psAANAMA, option boxes marked "X" from psAANUMB and
 * the school settings, and a page-of-pages label. Both paths then draw a two-row column header and
 * a row of column numbers, bordered as one grid. On entry piR must be the last used row; on return
 * it is the column-number row, so the first free row is piR + 1.
 */
using System.Windows.Forms;
namespace BelvaVia
{
    public partial class frmLawayeh : Form
    {
        //-------------------------------------------------------------------
        private void Extract_H_SV_LH(Microsoft.Office.Interop.Excel.Worksheet pwsh, string psAANUMB, string psAANAMA, ref int piR, string psPG, int piPg, int piNPages)
        {

            // The cursor is always advanced before a row is written, so the entry row itself is
            // never touched; with piR = 10 on entry, the first row used is 11.
            piR = piR + 1;
            Microsoft.Office.Interop.Excel.Range rg;
            // The comparison is exact and case-sensitive, and any other value, including null,
            // takes the full-header branch.
            if (psPG == "BP")
            {
                // The continuation page gets only this merged label in columns 14 to 16 and none
                // of the school details, so its heading is one row plus the column header.
                rg = pwsh.get_Range(pwsh.Cells[piR, 14], pwsh.Cells[piR, 16]); //1
                // Setting RowHeight through a range sets the height of the whole worksheet row,
                // not just of the merged cells.
                rg.RowHeight = 22.5;
                rg.MergeCells = true;
                rg.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                rg.Value = "يــــتــبــــع";
            }
            else
            {
                // Taking R as piR on entry, the title block fills rows R+1 to R+6. It uses columns
                // 1-4 on the left, 5-13 in the middle, and label and value pairs in column 14 and
                // merged columns 15-16.
                rg = pwsh.get_Range(pwsh.Cells[piR, 1], pwsh.Cells[piR, 4]); //1
                rg.RowHeight = 31.00;
                rg.MergeCells = true;
                rg.Font.Name = "AF_Diwani";
                rg.Font.Size = 20;
                rg.Font.Bold = true;
                rg.Value = "الجمهورية اللبنانية";

                piR = piR + 1;
                rg = pwsh.get_Range(pwsh.Cells[piR, 1], pwsh.Cells[piR, 4]); //2
                rg.RowHeight = 20.25;
                rg.MergeCells = true;
                rg.Font.Name = "Arabic Transparent";
                rg.Font.Size = 12;
                rg.Font.Bold = true;
                rg.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
                rg.Value = "وزارة التربية الوطنية والتعليم العالي";

                // The list title shares row R+2 with the ministry line; its own vertical alignment
                // is replaced later when the whole block is centred.
                rg = pwsh.get_Range(pwsh.Cells[piR, 5], pwsh.Cells[piR, 13]); //2
                rg.MergeCells = true;
                rg.Font.Name = "AF_Najed";
                rg.Font.Size = 16;
                rg.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignJustify;
                rg.Value = "لائحة أسـماء التلاميذ بحسب الصـفوف";

                // The Cells indexer is cast to Range so the single cell's font and value can be
                // set through the typed interface.
                rg = (Microsoft.Office.Interop.Excel.Range)pwsh.Cells[piR, 14]; //2
                rg.Font.Name = "Arabic Transparent";
                rg.Font.Size = 10;
                rg.Value = "المحافظة";
                rg = pwsh.get_Range(pwsh.Cells[piR, 15], pwsh.Cells[piR, 16]); //2
                rg.MergeCells = true;
                rg.Font.Name = "Arial";
                rg.Font.Size = 10;
                // The province, district, city, phone and school number values are written exactly
                // as held in cls_Static, with no formatting or check.
                rg.Value = cls_Static.sSchool_BDPROV;

                piR = piR + 1;//3 
                rg = pwsh.get_Range(pwsh.Cells[piR, 1], pwsh.Cells[piR, 4]); //1
                rg.RowHeight = 16.50;
                rg.MergeCells = true;
                rg.Font.Name = "Arabic Transparent";
                rg.Font.Size = 12;
                rg.Font.Bold = true;
                rg.Value = "    المديرية العامة للتربية ";

                rg = pwsh.get_Range(pwsh.Cells[piR, 5], pwsh.Cells[piR, 13]); //2
                rg.MergeCells = true;
                rg.Font.Name = "Arabic Transparent";
                rg.Font.Size = 10;
                rg.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignDistributed;
                // The school year is appended after the fixed label and its padding spaces, so it
                // appears as one string in the merged middle cell.
                rg.Value = " للسـنة الدراسية   " + cls_Static.sSchool_Year;

                rg = (Microsoft.Office.Interop.Excel.Range)pwsh.Cells[piR, 14]; //2
                rg.Font.Name = "Arabic Transparent";
                rg.Font.Size = 10;
                rg.Value = "القضاء";

                rg = pwsh.get_Range(pwsh.Cells[piR, 15], pwsh.Cells[piR, 16]); //2
                rg.MergeCells = true;
                rg.Font.Name = "Arial";
                rg.Font.Size = 10;
                rg.Value = cls_Static.sSchool_BDCADA;

                piR = piR + 1;//4
                // The school-name row starts at column 4 and leaves columns 1-3 empty; the value
                // range 7-12 gets a medium bottom edge that works as an underline.
                rg = pwsh.get_Range(pwsh.Cells[piR, 4], pwsh.Cells[piR, 6]); //1
                rg.RowHeight = 16.50;
                rg.MergeCells = true;
                rg.Font.Name = "Arabic Transparent";
                rg.Font.Size = 12;
                rg.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
                rg.Value = "اسم المدرسة : ";

                rg = pwsh.get_Range(pwsh.Cells[piR, 7], pwsh.Cells[piR, 12]); //1
                rg.MergeCells = true;
                rg.Font.Name = "Arabic Transparent";
                rg.Font.Size = 12;
                rg.Value = cls_Static.sSchool_Name;
                rg.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                rg.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].Weight = Microsoft.Office.Interop.Excel.XlBorderWeight.xlMedium;

                rg = (Microsoft.Office.Interop.Excel.Range)pwsh.Cells[piR, 14]; //2
                rg.Font.Name = "Arabic Transparent";
                rg.Font.Size = 10;
                rg.Value = "البلدة";

                rg = pwsh.get_Range(pwsh.Cells[piR, 15], pwsh.Cells[piR, 16]); //2
                rg.MergeCells = true;
                rg.Font.Name = "Arial";
                rg.Font.Size = 10;
                rg.Value = cls_Static.sSchool_BDCITY;

                // The phone and school-number rows fill only columns 14-16; every other cell in
                // those two rows stays blank.
                piR = piR + 1;
                rg = (Microsoft.Office.Interop.Excel.Range)pwsh.Cells[piR, 14]; //2
                rg.RowHeight = 15.75;
                rg.Font.Name = "Arabic Transparent";
                rg.Font.Size = 10;
                rg.Value = "رقم الهاتف";
                rg = pwsh.get_Range(pwsh.Cells[piR, 15], pwsh.Cells[piR, 16]); //2
                rg.MergeCells = true;
                rg.Font.Name = "Arial";
                rg.Font.Size = 10;
                rg.Value = cls_Static.sSchool_BDTELB;

                piR = piR + 1;
                rg = (Microsoft.Office.Interop.Excel.Range)pwsh.Cells[piR, 14]; //2
                rg.RowHeight = 15.75;
                rg.Font.Name = "Arabic Transparent";
                rg.Font.Size = 10;
                rg.Value = "رقم المدرسة";
                rg = pwsh.get_Range(pwsh.Cells[piR, 15], pwsh.Cells[piR, 16]); //2
                rg.MergeCells = true;
                rg.Font.Name = "Arial";
                rg.Font.Size = 10;
                rg.Value = cls_Static.sSchool_Number;

                // Here piR is R+6, so piR - 5 reaches back to R+1 and the centring spans the whole
                // title block across columns 1-16. This overrides the justify and distributed
                // vertical alignments set on the middle ranges above.
                rg = pwsh.get_Range(pwsh.Cells[piR - 5, 1], pwsh.Cells[piR, 16]); //4
                rg.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                rg.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;

                // piR - 4 is R+2, the first row with a label in column 14. This right alignment
                // has to come after the block centring, or the labels would end up centred.
                rg = pwsh.get_Range(pwsh.Cells[piR - 4, 14], pwsh.Cells[piR, 14]); //3
                rg.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignRight;
                // The box covers rows R+2 to R+6 in columns 14-16, with outer edges and inside
                // lines. This gives five label and value rows, with each value sitting in its
                // merged pair of columns.
                rg = pwsh.get_Range(pwsh.Cells[piR - 4, 14], pwsh.Cells[piR, 16]); //3
                rg.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeTop].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                rg.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                rg.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                rg.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeRight].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                rg.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideVertical].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                rg.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;

                // Row R+7 is the first of two option rows. The class name sits in merged columns
                // 1-2, and each option label has an empty bordered box in the column just before
                // it (3, 6, 9 and 11).
                piR = piR + 1;//7
                rg = pwsh.get_Range(pwsh.Cells[piR, 1], pwsh.Cells[piR, 2]); //1
                rg.RowHeight = 15.00;
                rg.MergeCells = true;
                rg.Font.Size = 10;
                rg.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                rg.Value = " الصف " + psAANAMA;

                rg = (Microsoft.Office.Interop.Excel.Range)pwsh.Cells[piR, 4]; //1
                rg.Value = "علوم عامة";
                rg = (Microsoft.Office.Interop.Excel.Range)pwsh.Cells[piR, 7]; //1
                rg.Value = "آداب وانسانيات";
                rg = (Microsoft.Office.Interop.Excel.Range)pwsh.Cells[piR, 10]; //1
                rg.Value = "نهاري";
                rg = (Microsoft.Office.Interop.Excel.Range)pwsh.Cells[piR, 12]; //1
                rg.Value = "فرنسي";
                rg = (Microsoft.Office.Interop.Excel.Range)pwsh.Cells[piR, 3]; //1
                // BorderAround draws all four edges of the single cell to form a box; the "X" is
                // written only when the matching condition holds, so a box may stay empty.
                rg.BorderAround(Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous, Microsoft.Office.Interop.Excel.XlBorderWeight.xlThin, Microsoft.Office.Interop.Excel.XlColorIndex.xlColorIndexAutomatic);
                // psAANUMB picks one track box. "SG" marks column 3 and "LH" marks column 6 of
                // this row, while "SV" and "SE" mark the same columns in the second option row.
                // Any other code leaves all four track boxes empty.
                if (psAANUMB == "SG")
                {
                    rg.Font.Bold = true;
                    rg.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                    rg.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
                    rg.Value = "X";
                }
                rg = (Microsoft.Office.Interop.Excel.Range)pwsh.Cells[piR, 6]; //1
                rg.BorderAround(Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous, Microsoft.Office.Interop.Excel.XlBorderWeight.xlThin, Microsoft.Office.Interop.Excel.XlColorIndex.xlColorIndexAutomatic);
                if (psAANUMB == "LH")
                {
                    rg.Font.Bold = true;
                    rg.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                    rg.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
                    rg.Value = "X";
                }
                rg = (Microsoft.Office.Interop.Excel.Range)pwsh.Cells[piR, 9]; //1
                rg.BorderAround(Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous, Microsoft.Office.Interop.Excel.XlBorderWeight.xlThin, Microsoft.Office.Interop.Excel.XlColorIndex.xlColorIndexAutomatic);
                // Column 9 tests bSchool_Day as true here and as false in the second row, so
                // exactly one of the two boxes in that column gets an "X".
                if (cls_Static.bSchool_Day == true)
                {
                    rg.Font.Bold = true;
                    rg.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                    rg.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
                    rg.Value = "X";
                }
                rg = (Microsoft.Office.Interop.Excel.Range)pwsh.Cells[piR, 11]; //1
                rg.BorderAround(Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous, Microsoft.Office.Interop.Excel.XlBorderWeight.xlThin, Microsoft.Office.Interop.Excel.XlColorIndex.xlColorIndexAutomatic);
                // The column 11 tests in the two rows are independent (sBDFRID here, sCASYMB
                // below), so both, one or neither of those boxes may be marked.
                if (cls_Static.sBDFRID == "Y")
                {
                    rg.Font.Bold = true;
                    rg.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                    rg.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
                    rg.Value = "X";
                }
                // Row R+8 is set to 2.25 points high, which makes it only a thin gap between the
                // two option rows.
                piR = piR + 1;
                rg = (Microsoft.Office.Interop.Excel.Range)pwsh.Cells[piR, 1]; //1
                rg.RowHeight = 2.25;

                piR = piR + 1;
                rg = pwsh.get_Range(pwsh.Cells[piR, 1], pwsh.Cells[piR, 2]); //1
                rg.RowHeight = 15.00;
                rg.MergeCells = true;
                rg.Font.Size = 9;
                rg.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                // The format "0_);(0)" shows a negative number in brackets without a minus sign
                // and pads positives by the width of ")". The value -1 therefore displays as
                // "(1)".
                rg.NumberFormat = "0_);(0)";
                rg.Value = -1;

                rg = (Microsoft.Office.Interop.Excel.Range)pwsh.Cells[piR, 4]; //1
                rg.Value = "علوم الحيا ة";
                rg = (Microsoft.Office.Interop.Excel.Range)pwsh.Cells[piR, 7]; //1
                rg.Value = "اجتماع واقتصاد";
                rg = (Microsoft.Office.Interop.Excel.Range)pwsh.Cells[piR, 10]; //1
                rg.Value = "مسائي";
                rg = (Microsoft.Office.Interop.Excel.Range)pwsh.Cells[piR, 12]; //1
                rg.Value = "انكليزي";

                rg = (Microsoft.Office.Interop.Excel.Range)pwsh.Cells[piR, 3]; //1
                rg.BorderAround(Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous, Microsoft.Office.Interop.Excel.XlBorderWeight.xlThin, Microsoft.Office.Interop.Excel.XlColorIndex.xlColorIndexAutomatic);
                if (psAANUMB == "SV")
                {
                    rg.Font.Bold = true;
                    rg.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                    rg.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
                    rg.Value = "X";
                }
                rg = (Microsoft.Office.Interop.Excel.Range)pwsh.Cells[piR, 6]; //1
                rg.BorderAround(Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous, Microsoft.Office.Interop.Excel.XlBorderWeight.xlThin, Microsoft.Office.Interop.Excel.XlColorIndex.xlColorIndexAutomatic);
                if (psAANUMB == "SE")
                {
                    rg.Font.Bold = true;
                    rg.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                    rg.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
                    rg.Value = "X";
                }
                rg = (Microsoft.Office.Interop.Excel.Range)pwsh.Cells[piR, 9]; //1
                rg.BorderAround(Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous, Microsoft.Office.Interop.Excel.XlBorderWeight.xlThin, Microsoft.Office.Interop.Excel.XlColorIndex.xlColorIndexAutomatic);
                // This is the counterpart of the day-school test in the row above, so the box is
                // marked when bSchool_Day is false.
                if (cls_Static.bSchool_Day == false)
                {
                    rg.Font.Bold = true;
                    rg.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                    rg.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
                    rg.Value = "X";
                }
                rg = (Microsoft.Office.Interop.Excel.Range)pwsh.Cells[piR, 11]; //1
                rg.BorderAround(Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous, Microsoft.Office.Interop.Excel.XlBorderWeight.xlThin, Microsoft.Office.Interop.Excel.XlColorIndex.xlColorIndexAutomatic);
                if (cls_Static.sCASYMB == "EN")
                {
                    rg.Font.Bold = true;
                    rg.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                    rg.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
                    rg.Value = "X";
                }
                // Row R+10 holds the page label. With piPg = 2 and piNPages = 5, the text ends in
                // "2", then the joining word, then "5". Neither number is checked against the
                // other.
                piR = piR + 1;
                rg = pwsh.get_Range(pwsh.Cells[piR, 14], pwsh.Cells[piR, 16]); //2
                rg.RowHeight = 14.25;
                rg.MergeCells = true;
                rg.Font.Bold = true;
                rg.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                rg.Value = ("الصفحة " + piPg.ToString() + " من " + piNPages.ToString());

                // piR - 2 is R+8, the gap row, so this font setting covers the gap, the second
                // option row and the page row from column 2 to 16. The first option row R+7 and
                // column 1 keep their earlier or default fonts.
                rg = pwsh.get_Range(pwsh.Cells[piR - 2, 2], pwsh.Cells[piR, 16]); //1
                rg.Font.Name = "Arabic Transparent";
                rg.Font.Size = 12;
            }

            // Both branches join here. The column header starts on the row after the cursor: R+2
            // after the continuation label, or R+11 after the full header.
            piR = piR + 1;
            rg = (Microsoft.Office.Interop.Excel.Range)pwsh.Cells[piR, 1]; //1
            rg.RowHeight = 27.75;
            // The cursor is not advanced until both header rows are filled, so piR + 1 addresses
            // the lower header row throughout this section.
            rg = (Microsoft.Office.Interop.Excel.Range)pwsh.Cells[piR + 1, 1]; //2
            rg.RowHeight = 25.50;

            rg = pwsh.get_Range(pwsh.Cells[piR, 1], pwsh.Cells[piR + 1, 1]); //2
            rg.MergeCells = true;
            rg.Font.Size = 10;
            // An orientation of -90 turns the text a quarter turn, so the label fits a narrow
            // column that spans both header rows.
            rg.Orientation = -90;
            rg.Value = "الرقم المتسلسل";

            rg = pwsh.get_Range(pwsh.Cells[piR, 2], pwsh.Cells[piR + 1, 3]); //2
            rg.MergeCells = true;
            rg.Font.Size = 12;
            rg.Value = "الاسم, اسم الاب, الشهرة";

            rg = pwsh.get_Range(pwsh.Cells[piR, 4], pwsh.Cells[piR + 1, 4]); //2
            rg.MergeCells = true;
            rg.Font.Size = 12;
            rg.Value = "الجنس";

            rg = pwsh.get_Range(pwsh.Cells[piR, 5], pwsh.Cells[piR + 1, 7]); //2
            rg.MergeCells = true;
            rg.Font.Size = 12;
            rg.Value = "محل و تاريخ الولادة";

            // Only columns 8-10 split across the two header rows: the top row merges them as a
            // group heading, and the lower row holds sub-headings in merged 8-9 and in 10. Every
            // other heading merges both rows vertically.
            rg = pwsh.get_Range(pwsh.Cells[piR, 8], pwsh.Cells[piR, 10]); //2
            rg.MergeCells = true;
            rg.Font.Size = 12;
            rg.Value = "الشهادة المتوسطة";

            rg = pwsh.get_Range(pwsh.Cells[piR + 1, 8], pwsh.Cells[piR + 1, 9]); //2
            rg.MergeCells = true;
            rg.Font.Size = 10;
            rg.Value = "الرقم";

            rg = (Microsoft.Office.Interop.Excel.Range)pwsh.Cells[piR + 1, 10]; //1
            rg.Font.Size = 8;
            rg.Value = "السنة";

            // No font size is set on this heading, so it keeps whatever size the cells already
            // have.
            rg = pwsh.get_Range(pwsh.Cells[piR, 11], pwsh.Cells[piR + 1, 12]); //2
            rg.MergeCells = true;
            rg.Value = "الدورة";

            rg = pwsh.get_Range(pwsh.Cells[piR, 13], pwsh.Cells[piR + 1, 13]); //1
            rg.MergeCells = true;
            rg.Font.Size = 12;
            rg.Value = "سنة انتهاء الثاني ثانوي";

            rg = pwsh.get_Range(pwsh.Cells[piR, 14], pwsh.Cells[piR + 1, 14]); //1
            rg.MergeCells = true;
            rg.Font.Size = 12;
            rg.Value = "المدرسة السابقة";

            rg = pwsh.get_Range(pwsh.Cells[piR, 15], pwsh.Cells[piR + 1, 15]); //1
            rg.MergeCells = true;
            rg.Font.Size = 12;
            rg.Value = "رقـم الترفيع";

            rg = pwsh.get_Range(pwsh.Cells[piR, 16], pwsh.Cells[piR + 1, 16]); //1
            rg.MergeCells = true;
            rg.Font.Size = 12;
            rg.Value = "النتيجة";
            // The two steps move the cursor past both header rows to the numbering row, which is
            // also where piR is left on return.
            piR = piR + 1;
            piR = piR + 1;

            // Each column group gets the next negative number, from -2 to -12, shown as "(2)" to
            // "(12)" by the same bracket format. In the full header this continues from the "(1)"
            // in the option row; the continuation path has no "(1)".
            rg = (Microsoft.Office.Interop.Excel.Range)pwsh.Cells[piR, 1]; //1
            rg.RowHeight = 12.75;
            rg.NumberFormat = "0_);(0)";
            rg.Value = -2;

            rg = pwsh.get_Range(pwsh.Cells[piR, 2], pwsh.Cells[piR, 3]); //1
            rg.MergeCells = true;
            rg.NumberFormat = "0_);(0)";
            rg.Value = -3;

            rg = (Microsoft.Office.Interop.Excel.Range)pwsh.Cells[piR, 4]; //1
            rg.NumberFormat = "0_);(0)";
            rg.Value = -4;

            rg = pwsh.get_Range(pwsh.Cells[piR, 5], pwsh.Cells[piR, 7]); //1
            rg.MergeCells = true;
            rg.NumberFormat = "0_);(0)";
            rg.Value = -5;

            // The merges in this row match the lower header row: 8-9 merged and 10 alone. This
            // keeps the numbers aligned with the sub-headings.
            rg = pwsh.get_Range(pwsh.Cells[piR, 8], pwsh.Cells[piR, 9]); //1
            rg.MergeCells = true;
            rg.NumberFormat = "0_);(0)";
            rg.Value = -6;

            rg = (Microsoft.Office.Interop.Excel.Range)pwsh.Cells[piR, 10]; //1
            rg.NumberFormat = "0_);(0)";
            rg.Value = -7;

            rg = pwsh.get_Range(pwsh.Cells[piR, 11], pwsh.Cells[piR, 12]); //1
            rg.MergeCells = true;
            rg.NumberFormat = "0_);(0)";
            rg.Value = -8;

            rg = (Microsoft.Office.Interop.Excel.Range)pwsh.Cells[piR, 13]; //1
            rg.NumberFormat = "0_);(0)";
            rg.Value = -9;

            rg = (Microsoft.Office.Interop.Excel.Range)pwsh.Cells[piR, 14]; //1
            rg.NumberFormat = "0_);(0)";
            rg.Value = -10;

            rg = (Microsoft.Office.Interop.Excel.Range)pwsh.Cells[piR, 15]; //1
            rg.NumberFormat = "0_);(0)";
            rg.Value = -11;

            rg = (Microsoft.Office.Interop.Excel.Range)pwsh.Cells[piR, 16]; //1
            rg.NumberFormat = "0_);(0)";
            rg.Value = -12;

            // Size 9 is applied to the whole numbering row after its values are written; the
            // header rows keep the sizes set on each range above.
            rg = pwsh.get_Range(pwsh.Cells[piR, 1], pwsh.Cells[piR, 16]); //1
            rg.Font.Size = 9;

            // piR - 2 is the first header row, so this styling spans both header rows and the
            // numbering row across columns 1-16. Only the font name is changed, so the sizes
            // survive, and text wraps inside the merged cells.
            rg = pwsh.get_Range(pwsh.Cells[piR - 2, 1], pwsh.Cells[piR, 16]); //3
            rg.Font.Name = "Arabic Transparent";
            rg.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
            rg.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            rg.WrapText = true;
            // The outer edges and the inside horizontal and vertical lines draw a grid that
            // follows the merged cells, boxing each heading and number separately.
            rg.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeTop].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            rg.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeTop].Weight = Microsoft.Office.Interop.Excel.XlBorderWeight.xlThin;
            rg.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            rg.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].Weight = Microsoft.Office.Interop.Excel.XlBorderWeight.xlThin;
            rg.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            rg.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeRight].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            rg.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeRight].Weight = Microsoft.Office.Interop.Excel.XlBorderWeight.xlThin;
            rg.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideVertical].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            rg.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
        }
        //-------------------------------------------------------------------
    }
}
