/*
 * Builds a right-to-left A4 statistics sheet in a new, visible Excel workbook, writing cells one
 * at a time through Office interop from inside frmReports. Figures come from
 * cls_Static.Get_School_Info, called once per kindergarten level and once per grade 01 to 09 with
 * cls_Static.sBANUMB. The grade calls also pass a code chosen from the selection in
 * combStatistic_01_09_02. Per-grade ratios and all totals are written as relative worksheet
 * formulas, so Excel computes them rather than the C# code. Three boolean flags record which grade
 * groups produced a ratio, and they decide which total rows get a rate formula.
 */
using System;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;

namespace BelvaVia
{
    public partial class frmReports : Form
    {
        /// <summary>
        /// Takes no arguments and returns nothing; its inputs are the combStatistic_01_09_02
        /// selection and static values on cls_Static. The layout is fixed within columns A to F:
        /// section one fills rows 4 to 8, section two rows 10 to 24, section three rows 26 to 29,
        /// and the footer row 31.
        /// </summary>
        private void Extract_Statistic_01_09()
        {
            // Each call starts its own Excel instance. Visible is set before any write, so the
            // cells appear as they are filled. Nothing in this method calls Save or Quit, so the
            // instance keeps running after the method returns.
            Excel.Application a_Obj = new Excel.Application();
            a_Obj.Visible = true;
            // The sheet is reached by index 1. The workbook is added as a new blank workbook,
            // and everything below writes to its first sheet.
            Excel.Workbook xlWorkBook = a_Obj.Workbooks.Add(Type.Missing);
            Excel.Worksheet xlWorkSheet = (Excel.Worksheet)xlWorkBook.Sheets[1];
            // With the sheet right-to-left, column 1 sits at the right edge. Column A holds the
            // section numbering and column B the row labels next to it.
            xlWorkSheet.DisplayRightToLeft = true;
            // Margins are assigned in points, so CentimetersToPoints converts the 0.5 cm values
            // first.
            xlWorkSheet.PageSetup.LeftMargin = xlWorkBook.Application.CentimetersToPoints(0.5);
            xlWorkSheet.PageSetup.RightMargin = xlWorkBook.Application.CentimetersToPoints(0.5);
            xlWorkSheet.PageSetup.PaperSize = Excel.XlPaperSize.xlPaperA4;
            Excel.Range rng;
            rng = (Excel.Range)xlWorkSheet.Cells[1, 1];
            rng.ColumnWidth = 6;
            rng = (Excel.Range)xlWorkSheet.Cells[1, 2];
            rng.ColumnWidth = 25;
            // Row 1 columns B to F are merged into one title cell. On a range, set_Item(1, 1, ...)
            // writes to the top-left cell, which for a merged block is the cell that shows the
            // text.
            rng = xlWorkSheet.get_Range(xlWorkSheet.Cells[1, 2], xlWorkSheet.Cells[1, 6]);
            rng.MergeCells = true;
            rng.Font.Bold = true;
            rng.ReadingOrder = (int)Excel.XlReadingOrder.xlRTL;
            rng.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
            // The title suffix is the combo box text. When nothing is selected (SelectedIndex -1),
            // a fixed label replaces it, so the parentheses are never left empty.
            string ss = combStatistic_01_09_02.Text;
            if (combStatistic_01_09_02.SelectedIndex == -1) ss = "المعدل النهائي";
            rng.set_Item(1, 1, "11- السنوات المنهجية, النتائج المدرسية (" + ss + ").");
            rng = xlWorkSheet.get_Range(xlWorkSheet.Cells[2, 2], xlWorkSheet.Cells[2, 6]);
            rng.MergeCells = true;
            rng.Font.Bold = true;
            // The second title row joins a fixed prefix with cls_Static.sSchool_Name, which the
            // footer in row 31 also shows.
            rng.set_Item(1, 1, "في  " + cls_Static.sSchool_Name);

            // A width set through one cell applies to its whole column, so the widths of 12 for C
            // and D here also shape the later tables that use those columns.
            rng = (Excel.Range)xlWorkSheet.Cells[4, 3];
            rng.ColumnWidth = 12; rng.set_Item(1, 1, "عدد الشعب");
            rng = (Excel.Range)xlWorkSheet.Cells[4, 4];
            rng.ColumnWidth = 12; rng.set_Item(1, 1, "عدد التلاميذ");
            rng = xlWorkSheet.get_Range(xlWorkSheet.Cells[4, 3], xlWorkSheet.Cells[4, 4]);
            rng.Font.Bold = true;
            rng.Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Excel.XlLineStyle.xlContinuous;
            rng.Borders[Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Excel.XlLineStyle.xlContinuous;
            rng.Borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle = Excel.XlLineStyle.xlContinuous;
            rng.Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle = Excel.XlLineStyle.xlContinuous;
            rng.Borders[Excel.XlBordersIndex.xlInsideVertical].LineStyle = Excel.XlLineStyle.xlContinuous;

            rng = (Excel.Range)xlWorkSheet.Cells[5, 1];
            rng.HorizontalAlignment = Excel.XlHAlign.xlHAlignLeft;
            rng.Font.Bold = true;
            rng.set_Item(1, 1, "أولا:");

            rng = (Excel.Range)xlWorkSheet.Cells[5, 2];
            rng.set_Item(1, 1, "الروضة الاولى");
            // ac and ah are reset to 0 before each call. They are passed by ref, so if a call left
            // them unassigned, the previous level's values would otherwise be written again.
            int ac, ah;
            ac = ah = 0;
            // The three kindergarten rows use this four-argument form. The grade rows below use a
            // six-argument form that fills a third value and takes a code string.
            cls_Static.Get_School_Info(cls_Static.sBANUMB, "KG1", ref ac, ref ah);
            rng = (Excel.Range)xlWorkSheet.Cells[5, 3];
            rng.set_Item(1, 1, ac);
            rng = (Excel.Range)xlWorkSheet.Cells[5, 4];
            rng.set_Item(1, 1, ah);

            rng = (Excel.Range)xlWorkSheet.Cells[6, 2];
            rng.set_Item(1, 1, "الروضة الثانية");
            ac = ah = 0;
            cls_Static.Get_School_Info(cls_Static.sBANUMB, "KG2", ref ac, ref ah);
            rng = (Excel.Range)xlWorkSheet.Cells[6, 3];
            rng.set_Item(1, 1, ac);
            rng = (Excel.Range)xlWorkSheet.Cells[6, 4];
            rng.set_Item(1, 1, ah);

            rng = (Excel.Range)xlWorkSheet.Cells[7, 2];
            rng.set_Item(1, 1, "الروضة الثالثة");
            ac = ah = 0;
            cls_Static.Get_School_Info(cls_Static.sBANUMB, "KG3", ref ac, ref ah);
            rng = (Excel.Range)xlWorkSheet.Cells[7, 3];
            rng.set_Item(1, 1, ac);
            rng = (Excel.Range)xlWorkSheet.Cells[7, 4];
            rng.set_Item(1, 1, ah);

            rng = (Excel.Range)xlWorkSheet.Cells[8, 2];
            rng.set_Item(1, 1, "المجموع");

            rng = (Excel.Range)xlWorkSheet.Cells[8, 3];
            // R[-3]C:R[-1]C is relative to the formula's own cell: the three cells directly above
            // it in the same column. From row 8 it therefore sums rows 5 to 7 in columns C and D
            // alike.
            rng.set_Item(1, 1, "=SUM(R[-3]C:R[-1]C)");

            rng = (Excel.Range)xlWorkSheet.Cells[8, 4];
            rng.set_Item(1, 1, "=SUM(R[-3]C:R[-1]C)");

            // The borders cover B5:D8 as one grid. Header row 4 was framed separately over C4:D4,
            // so its bottom edge meets the top of this block.
            rng = xlWorkSheet.get_Range(xlWorkSheet.Cells[5, 2], xlWorkSheet.Cells[8, 4]);
            rng.Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Excel.XlLineStyle.xlContinuous;
            rng.Borders[Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Excel.XlLineStyle.xlContinuous;
            rng.Borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle = Excel.XlLineStyle.xlContinuous;
            rng.Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle = Excel.XlLineStyle.xlContinuous;
            rng.Borders[Excel.XlBordersIndex.xlInsideVertical].LineStyle = Excel.XlLineStyle.xlContinuous;
            rng.Borders[Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Excel.XlLineStyle.xlContinuous;
            // The format #,### displays a zero as an empty cell, so a level whose value is 0 shows
            // blank rather than 0.
            rng = xlWorkSheet.get_Range(xlWorkSheet.Cells[5, 3], xlWorkSheet.Cells[8, 4]);
            rng.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            rng.NumberFormat = "#,###";
            rng = xlWorkSheet.get_Range(xlWorkSheet.Cells[8, 2], xlWorkSheet.Cells[8, 4]);
            rng.Font.Bold = true;

            rng = (Excel.Range)xlWorkSheet.Cells[10, 1];
            rng.HorizontalAlignment = Excel.XlHAlign.xlHAlignLeft;
            rng.set_Item(1, 1, "ثانيا:");
            rng = (Excel.Range)xlWorkSheet.Cells[10, 2];
            rng.set_Item(1, 1, "التعليم الاساسي");
            rng = (Excel.Range)xlWorkSheet.Cells[10, 3];
            rng.set_Item(1, 1, "عدد الشعب");
            rng = (Excel.Range)xlWorkSheet.Cells[10, 4];
            rng.set_Item(1, 1, "عدد التلاميذ");
            rng = (Excel.Range)xlWorkSheet.Cells[10, 5];
            rng.ColumnWidth = 12; rng.set_Item(1, 1, "عدد الناجحين");
            rng = (Excel.Range)xlWorkSheet.Cells[10, 6];
            rng.ColumnWidth = 20; rng.set_Item(1, 1, "النسبة المئوية للناجحين");
            rng = xlWorkSheet.get_Range(xlWorkSheet.Cells[10, 1], xlWorkSheet.Cells[10, 6]);
            rng.Font.Bold = true;

            rng = (Excel.Range)xlWorkSheet.Cells[11, 2];
            rng.set_Item(1, 1, "الصف الاول");
            int an;
            // sa is the last argument of every grade call. It keeps its default unless the first
            // combo item (index 0) is selected, so index -1 and any index above 0 both use the
            // default.
            string sa = "AGS12A";
            // an joins ac and ah as ref targets, and all three are cleared before each grade's
            // call for the same carry-over reason as in the kindergarten rows.
            an = ah = ac = 0;
            if (combStatistic_01_09_02.SelectedIndex == 0) sa = "AGS1AV";
            cls_Static.Get_School_Info(cls_Static.sBANUMB, "01", ref ac, ref ah, ref an, sa);
            rng = (Excel.Range)xlWorkSheet.Cells[11, 3];
            // In this section number formats are set cell by cell, whereas the kindergarten block
            // formats C5:D8 in one call.
            rng.NumberFormat = "#,###";
            rng.set_Item(1, 1, ac);
            rng = (Excel.Range)xlWorkSheet.Cells[11, 4];
            rng.NumberFormat = "#,###";
            rng.set_Item(1, 1, ah);
            rng = (Excel.Range)xlWorkSheet.Cells[11, 5];
            rng.NumberFormat = "#,###";
            rng.set_Item(1, 1, an);
            rng = (Excel.Range)xlWorkSheet.Cells[11, 6];
            // Column 6 gets a percent format with up to two decimals; a ratio of 5/6 shows as
            // 83.33%.
            rng.NumberFormat = "#0.##%";
            // There is one flag per group of three grades: HasValue for grades 01 to 03, as_ for
            // 04 to 06, and lw for 07 to 09. A flag turns true once any grade in its group writes
            // a ratio. It then decides whether that group's total row, and the combined rows, get
            // a rate formula.
            Boolean lw, as_, HasValue = false;
            lw = as_ = HasValue = false;
            // RC[-1]/RC[-2] divides column 5 by column 4 of the same row. It is written only when
            // both values are positive. With ah at 0 the formula would divide by zero. With an at
            // 0 the cell stays empty instead of showing 0%, which also keeps that grade out of the
            // COUNTIF in the group total.
            if (ah > 0 & an > 0)
            {
                rng.set_Item(1, 1, "=RC[-1]/RC[-2]");
                HasValue = true;
            }

            rng = (Excel.Range)xlWorkSheet.Cells[12, 2];
            rng.set_Item(1, 1, "الصف التاني");
            an = ah = ac = 0;
            cls_Static.Get_School_Info(cls_Static.sBANUMB, "02", ref ac, ref ah, ref an, sa);
            rng = (Excel.Range)xlWorkSheet.Cells[12, 3];
            rng.NumberFormat = "#,###";
            rng.set_Item(1, 1, ac);
            rng = (Excel.Range)xlWorkSheet.Cells[12, 4];
            rng.NumberFormat = "#,###";
            rng.set_Item(1, 1, ah);
            rng = (Excel.Range)xlWorkSheet.Cells[12, 5];
            rng.NumberFormat = "#,###";
            rng.set_Item(1, 1, an);
            rng = (Excel.Range)xlWorkSheet.Cells[12, 6];
            rng.NumberFormat = "#0.##%";
            if (ah > 0 & an > 0)
            {
                rng.set_Item(1, 1, "=RC[-1]/RC[-2]");
                HasValue = true;
            }

            rng = (Excel.Range)xlWorkSheet.Cells[13, 2];
            rng.set_Item(1, 1, "الصف التالث");
            an = ah = ac = 0;
            cls_Static.Get_School_Info(cls_Static.sBANUMB, "03", ref ac, ref ah, ref an, sa);
            rng = (Excel.Range)xlWorkSheet.Cells[13, 3];
            rng.NumberFormat = "#,###";
            rng.set_Item(1, 1, ac);
            rng = (Excel.Range)xlWorkSheet.Cells[13, 4];
            rng.NumberFormat = "#,###";
            rng.set_Item(1, 1, ah);
            rng = (Excel.Range)xlWorkSheet.Cells[13, 5];
            rng.NumberFormat = "#,###";
            rng.set_Item(1, 1, an);
            rng = (Excel.Range)xlWorkSheet.Cells[13, 6];
            rng.NumberFormat = "#0.##%";
            if (ah > 0 & an > 0)
            {
                rng.set_Item(1, 1, "=RC[-1]/RC[-2]");
                HasValue = true;
            }

            rng = (Excel.Range)xlWorkSheet.Cells[14, 2];
            rng.set_Item(1, 1, "مجموع الحلقة الاولى");
            rng = (Excel.Range)xlWorkSheet.Cells[14, 3];
            rng.NumberFormat = "#,###";
            // Group totals use the same relative SUM over the three grade rows above, so row 14
            // adds rows 11 to 13 in columns 3 to 5.
            rng.set_Item(1, 1, "=SUM(R[-3]C:R[-1]C)");
            rng = (Excel.Range)xlWorkSheet.Cells[14, 4];
            rng.NumberFormat = "#,###";
            rng.set_Item(1, 1, "=SUM(R[-3]C:R[-1]C)");
            rng = (Excel.Range)xlWorkSheet.Cells[14, 5];
            rng.NumberFormat = "#,###";
            rng.set_Item(1, 1, "=SUM(R[-3]C:R[-1]C)");
            rng = (Excel.Range)xlWorkSheet.Cells[14, 6];
            rng.NumberFormat = "#0.##%";
            // The group rate averages only the grade ratios that were written. SUM ignores empty
            // cells and COUNTIF counts those above zero: rates 0.9, empty and 0.7 give 1.6 / 2 =
            // 0.8. Without the flag the cell stays empty, because COUNTIF would return 0 and the
            // division would fail.
            if (HasValue)
            {
                rng.set_Item(1, 1, "=SUM(R[-3]C:R[-1]C)/COUNTIF(R[-3]C:R[-1]C,\">0\")");
            }
            rng = xlWorkSheet.get_Range(xlWorkSheet.Cells[14, 2], xlWorkSheet.Cells[14, 6]);
            rng.Font.Bold = true;

            rng = (Excel.Range)xlWorkSheet.Cells[15, 2];
            rng.set_Item(1, 1, "الصف الرابع");
            an = ah = ac = 0;
            cls_Static.Get_School_Info(cls_Static.sBANUMB, "04", ref ac, ref ah, ref an, sa);
            rng = (Excel.Range)xlWorkSheet.Cells[15, 3];
            rng.NumberFormat = "#,###";
            rng.set_Item(1, 1, ac);
            rng = (Excel.Range)xlWorkSheet.Cells[15, 4];
            rng.NumberFormat = "#,###";
            rng.set_Item(1, 1, ah);
            rng = (Excel.Range)xlWorkSheet.Cells[15, 5];
            rng.NumberFormat = "#,###";
            rng.set_Item(1, 1, an);
            rng = (Excel.Range)xlWorkSheet.Cells[15, 6];
            rng.NumberFormat = "#0.##%";
            // Grades 04 to 06 set as_ rather than HasValue, so the second group's rate depends
            // only on its own rows.
            if (ah > 0 & an > 0)
            {
                rng.set_Item(1, 1, "=RC[-1]/RC[-2]");
                as_ = true;
            }

            rng = (Excel.Range)xlWorkSheet.Cells[16, 2];
            rng.set_Item(1, 1, "الصف الخامس");
            an = ah = ac = 0;
            cls_Static.Get_School_Info(cls_Static.sBANUMB, "05", ref ac, ref ah, ref an, sa);
            rng = (Excel.Range)xlWorkSheet.Cells[16, 3];
            rng.NumberFormat = "#,###";
            rng.set_Item(1, 1, ac);
            rng = (Excel.Range)xlWorkSheet.Cells[16, 4];
            rng.NumberFormat = "#,###";
            rng.set_Item(1, 1, ah);
            rng = (Excel.Range)xlWorkSheet.Cells[16, 5];
            rng.NumberFormat = "#,###";
            rng.set_Item(1, 1, an);
            rng = (Excel.Range)xlWorkSheet.Cells[16, 6];
            rng.NumberFormat = "#0.##%";
            if (ah > 0 & an > 0)
            {
                rng.set_Item(1, 1, "=RC[-1]/RC[-2]");
                as_ = true;
            }

            rng = (Excel.Range)xlWorkSheet.Cells[17, 2];
            rng.set_Item(1, 1, "الصف اسادس");
            an = ah = ac = 0;
            cls_Static.Get_School_Info(cls_Static.sBANUMB, "06", ref ac, ref ah, ref an, sa);
            rng = (Excel.Range)xlWorkSheet.Cells[17, 3];
            rng.NumberFormat = "#,###";
            rng.set_Item(1, 1, ac);
            rng = (Excel.Range)xlWorkSheet.Cells[17, 4];
            rng.NumberFormat = "#,###";
            rng.set_Item(1, 1, ah);
            rng = (Excel.Range)xlWorkSheet.Cells[17, 5];
            rng.NumberFormat = "#,###";
            rng.set_Item(1, 1, an);
            rng = (Excel.Range)xlWorkSheet.Cells[17, 6];
            rng.NumberFormat = "#0.##%";
            if (ah > 0 & an > 0)
            {
                rng.set_Item(1, 1, "=RC[-1]/RC[-2]");
                as_ = true;
            }

            rng = (Excel.Range)xlWorkSheet.Cells[18, 2];
            rng.set_Item(1, 1, "مجموع الحلقة الثانية");
            rng = (Excel.Range)xlWorkSheet.Cells[18, 3];
            rng.NumberFormat = "#,###";
            rng.set_Item(1, 1, "=SUM(R[-3]C:R[-1]C)");
            rng = (Excel.Range)xlWorkSheet.Cells[18, 4];
            rng.NumberFormat = "#,###";
            rng.set_Item(1, 1, "=SUM(R[-3]C:R[-1]C)");
            rng = (Excel.Range)xlWorkSheet.Cells[18, 5];
            rng.NumberFormat = "#,###";
            rng.set_Item(1, 1, "=SUM(R[-3]C:R[-1]C)");
            rng = (Excel.Range)xlWorkSheet.Cells[18, 6];
            rng.NumberFormat = "#0.##%";
            // This is the same averaging as row 14, taken over rows 15 to 17 and gated by as_.
            if (as_)
            {
                rng.set_Item(1, 1, "=SUM(R[-3]C:R[-1]C)/COUNTIF(R[-3]C:R[-1]C,\">0\")");
            }
            rng = xlWorkSheet.get_Range(xlWorkSheet.Cells[18, 2], xlWorkSheet.Cells[18, 6]);
            rng.Font.Bold = true;

            rng = (Excel.Range)xlWorkSheet.Cells[19, 2];
            rng.WrapText = true;
            // WrapText lets the embedded \n break the label onto a second line inside the cell.
            rng.set_Item(1, 1, "مجموع الحلقة الابتدائي\n (ح1+ح2)");
            rng = (Excel.Range)xlWorkSheet.Cells[19, 3];
            rng.NumberFormat = "#,###";
            // From row 19, R[-5]C is row 14 and R[-1]C is row 18, so these cells add the first and
            // second group totals.
            rng.set_Item(1, 1, "=R[-5]C+R[-1]C");
            rng = (Excel.Range)xlWorkSheet.Cells[19, 4];
            rng.NumberFormat = "#,###";
            rng.set_Item(1, 1, "=R[-5]C+R[-1]C");
            rng = (Excel.Range)xlWorkSheet.Cells[19, 5];
            rng.NumberFormat = "#,###";
            rng.set_Item(1, 1, "=R[-5]C+R[-1]C");
            rng = (Excel.Range)xlWorkSheet.Cells[19, 6];
            rng.NumberFormat = "#0.##%";
            // COUNTA counts only the non-empty rate cells among rows 14 and 18, so an empty group
            // total is left out. Rates 0.8 and 0.9 give 1.7 / 2 = 0.85, and 0.8 with row 18 empty
            // gives 0.8 / 1. The result is a mean of group means, not summed column 5 divided by
            // summed column 4.
            if (HasValue | as_) rng.set_Item(1, 1, "=(R[-5]C+R[-1]C)/COUNTA(R[-5]C,R[-1]C)");
            rng = xlWorkSheet.get_Range(xlWorkSheet.Cells[19, 2], xlWorkSheet.Cells[19, 6]);
            rng.Font.Bold = true;

            rng = (Excel.Range)xlWorkSheet.Cells[20, 2];
            rng.set_Item(1, 1, "الصف السابع");
            an = ah = ac = 0;
            cls_Static.Get_School_Info(cls_Static.sBANUMB, "07", ref ac, ref ah, ref an, sa);
            rng = (Excel.Range)xlWorkSheet.Cells[20, 3];
            rng.NumberFormat = "#,###";
            rng.set_Item(1, 1, ac);
            rng = (Excel.Range)xlWorkSheet.Cells[20, 4];
            rng.NumberFormat = "#,###";
            rng.set_Item(1, 1, ah);
            rng = (Excel.Range)xlWorkSheet.Cells[20, 5];
            rng.NumberFormat = "#,###";
            rng.set_Item(1, 1, an);
            rng = (Excel.Range)xlWorkSheet.Cells[20, 6];
            rng.NumberFormat = "#0.##%";
            // Grades 07 to 09 feed lw, the third group's flag.
            if (ah > 0 & an > 0)
            {
                rng.set_Item(1, 1, "=RC[-1]/RC[-2]");
                lw = true;
            }

            rng = (Excel.Range)xlWorkSheet.Cells[21, 2];
            rng.set_Item(1, 1, "الصف الثامن");
            an = ah = ac = 0;
            cls_Static.Get_School_Info(cls_Static.sBANUMB, "08", ref ac, ref ah, ref an, sa);
            rng = (Excel.Range)xlWorkSheet.Cells[21, 3];
            rng.NumberFormat = "#,###";
            rng.set_Item(1, 1, ac);
            rng = (Excel.Range)xlWorkSheet.Cells[21, 4];
            rng.NumberFormat = "#,###";
            rng.set_Item(1, 1, ah);
            rng = (Excel.Range)xlWorkSheet.Cells[21, 5];
            rng.NumberFormat = "#,###";
            rng.set_Item(1, 1, an);
            rng = (Excel.Range)xlWorkSheet.Cells[21, 6];
            rng.NumberFormat = "#0.##%";
            if (ah > 0 & an > 0)
            {
                rng.set_Item(1, 1, "=RC[-1]/RC[-2]");
                lw = true;
            }

            rng = (Excel.Range)xlWorkSheet.Cells[22, 2];
            rng.set_Item(1, 1, "الصف التاسع");
            an = ah = ac = 0;
            cls_Static.Get_School_Info(cls_Static.sBANUMB, "09", ref ac, ref ah, ref an, sa);
            rng = (Excel.Range)xlWorkSheet.Cells[22, 3];
            rng.NumberFormat = "#,###";
            rng.set_Item(1, 1, ac);
            rng = (Excel.Range)xlWorkSheet.Cells[22, 4];
            rng.NumberFormat = "#,###";
            rng.set_Item(1, 1, ah);
            rng = (Excel.Range)xlWorkSheet.Cells[22, 5];
            rng.NumberFormat = "#,###";
            rng.set_Item(1, 1, an);
            rng = (Excel.Range)xlWorkSheet.Cells[22, 6];
            rng.NumberFormat = "#0.##%";
            if (ah > 0 & an > 0)
            {
                rng.set_Item(1, 1, "=RC[-1]/RC[-2]");
                lw = true;
            }

            rng = (Excel.Range)xlWorkSheet.Cells[23, 2];
            rng.set_Item(1, 1, "مجموع الحلقة الثالثة");
            rng = (Excel.Range)xlWorkSheet.Cells[23, 3];
            rng.NumberFormat = "#,###";
            rng.set_Item(1, 1, "=SUM(R[-3]C:R[-1]C)");
            rng = (Excel.Range)xlWorkSheet.Cells[23, 4];
            rng.NumberFormat = "#,###";
            rng.set_Item(1, 1, "=SUM(R[-3]C:R[-1]C)");
            rng = (Excel.Range)xlWorkSheet.Cells[23, 5];
            rng.NumberFormat = "#,###";
            rng.set_Item(1, 1, "=SUM(R[-3]C:R[-1]C)");
            rng = (Excel.Range)xlWorkSheet.Cells[23, 6];
            rng.NumberFormat = "#0.##%";
            if (lw)
            {
                rng.set_Item(1, 1, "=SUM(R[-3]C:R[-1]C)/COUNTIF(R[-3]C:R[-1]C,\">0\")");
            }
            rng = xlWorkSheet.get_Range(xlWorkSheet.Cells[23, 2], xlWorkSheet.Cells[23, 6]);
            rng.Font.Bold = true;

            rng = (Excel.Range)xlWorkSheet.Cells[24, 2];
            rng.WrapText = true;
            rng.set_Item(1, 1, "مجموع التعليم الاساسي\n (ح1+ح2+ح3)");
            rng = (Excel.Range)xlWorkSheet.Cells[24, 3];
            rng.NumberFormat = "#,###";
            // From row 24, R[-5]C is row 19 and R[-1]C is row 23, so these cells add the combined
            // first two groups to the third group.
            rng.set_Item(1, 1, "=R[-5]C+R[-1]C");
            rng = (Excel.Range)xlWorkSheet.Cells[24, 4];
            rng.NumberFormat = "#,###";
            rng.set_Item(1, 1, "=R[-5]C+R[-1]C");
            rng = (Excel.Range)xlWorkSheet.Cells[24, 5];
            rng.NumberFormat = "#,###";
            rng.set_Item(1, 1, "=R[-5]C+R[-1]C");
            rng = (Excel.Range)xlWorkSheet.Cells[24, 6];
            rng.NumberFormat = "#0.##%";
            // Row 19 already averages the first two groups, so this weights the third group as
            // much as the first two together. With rows 14, 18 and 23 at 0.8, 0.9 and 0.6, row 19
            // is 0.85 and row 24 is (0.85 + 0.6) / 2 = 0.725. Any single true flag is enough to
            // write the formula.
            if (HasValue | as_ | lw)
                rng.set_Item(1, 1, "=(R[-5]C+R[-1]C)/COUNTA(R[-5]C,R[-1]C)");
            rng = xlWorkSheet.get_Range(xlWorkSheet.Cells[24, 2], xlWorkSheet.Cells[24, 6]);
            rng.Font.Bold = true;

            // One set of borders and one vertical alignment cover rows 10 to 24. The header, grade
            // and total rows therefore share a single grid; a row added below 24 would fall
            // outside it unless this range grows.
            rng = xlWorkSheet.get_Range(xlWorkSheet.Cells[10, 2], xlWorkSheet.Cells[24, 6]);
            rng.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
            rng.Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Excel.XlLineStyle.xlContinuous;
            rng.Borders[Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Excel.XlLineStyle.xlContinuous;
            rng.Borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle = Excel.XlLineStyle.xlContinuous;
            rng.Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle = Excel.XlLineStyle.xlContinuous;
            rng.Borders[Excel.XlBordersIndex.xlInsideVertical].LineStyle = Excel.XlLineStyle.xlContinuous;
            rng.Borders[Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Excel.XlLineStyle.xlContinuous;
            // Centering starts at column C, so the labels in column B keep the sheet's right
            // alignment while the figures are centered.
            rng = xlWorkSheet.get_Range(xlWorkSheet.Cells[10, 3], xlWorkSheet.Cells[24, 6]);
            rng.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;

            rng = (Excel.Range)xlWorkSheet.Cells[26, 1];
            rng.HorizontalAlignment = Excel.XlHAlign.xlHAlignLeft;
            rng.set_Item(1, 1, "ثالثا:");
            rng = xlWorkSheet.get_Range(xlWorkSheet.Cells[26, 2], xlWorkSheet.Cells[26, 6]);
            rng.MergeCells = true;
            // The year label takes the number cls_Static.iValue returns for sBAYEA1, minus one,
            // padded to four digits by the 0000 format, then a dash and sBAYEA1 as stored. A
            // returned value of 24 gives 0023 on the left.
            String sb = (cls_Static.iValue(cls_Static.sBAYEA1) - 1).ToString("0000") + " - " + cls_Static.sBAYEA1;
            rng.set_Item(1, 1, "نتائج الشهادة المتوسطة للعام السابق " + sb);
            rng = xlWorkSheet.get_Range(xlWorkSheet.Cells[26, 1], xlWorkSheet.Cells[26, 6]);
            rng.Font.Bold = true;

            rng = (Excel.Range)xlWorkSheet.Cells[28, 2];
            rng.set_Item(1, 1, "عدد المرشحين");
            rng = (Excel.Range)xlWorkSheet.Cells[28, 3];
            rng.set_Item(1, 1, "عدد الناجحين");
            rng = (Excel.Range)xlWorkSheet.Cells[28, 4];
            rng.set_Item(1, 1, "النسبة المئوية");

            // The bordered block spans rows 28 and 29, but only row 28 receives text here. Row 29
            // is left as empty bordered cells beneath the three headers.
            rng = xlWorkSheet.get_Range(xlWorkSheet.Cells[28, 2], xlWorkSheet.Cells[29, 4]);
            rng.Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Excel.XlLineStyle.xlContinuous;
            rng.Borders[Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Excel.XlLineStyle.xlContinuous;
            rng.Borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle = Excel.XlLineStyle.xlContinuous;
            rng.Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle = Excel.XlLineStyle.xlContinuous;
            rng.Borders[Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Excel.XlLineStyle.xlContinuous;
            rng.Borders[Excel.XlBordersIndex.xlInsideVertical].LineStyle = Excel.XlLineStyle.xlContinuous;

            // Row 31 is a footer made of two merged pairs and one single cell: B:C holds the
            // school name, and D:E and F hold fixed texts.
            rng = xlWorkSheet.get_Range(xlWorkSheet.Cells[31, 2], xlWorkSheet.Cells[31, 3]);
            rng.MergeCells = true;
            rng.set_Item(1, 1, cls_Static.sSchool_Name);
            rng = xlWorkSheet.get_Range(xlWorkSheet.Cells[31, 4], xlWorkSheet.Cells[31, 5]);
            rng.MergeCells = true;
            rng.set_Item(1, 1, "نظم ودقق على مسؤوليتي ");
            rng = (Excel.Range)xlWorkSheet.Cells[31, 6];
            rng.HorizontalAlignment = Excel.XlHAlign.xlHAlignLeft;
            rng.set_Item(1, 1, "توقيع المسؤول");


            // Selecting A1 last moves the visible window back to the top of the sheet. The
            // workbook is left open and unsaved.
            rng = (Excel.Range)xlWorkSheet.Cells[1, 1];
            rng.Select();
        }
    }
}
