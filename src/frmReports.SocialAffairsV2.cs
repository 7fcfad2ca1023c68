/*
 * Builds a one-page-per-block Excel report on a worksheet and wires two buttons of the reports
 * form. The header writer and the footer writer share a row cursor, piR, passed by ref, so each
 * block starts where the previous one stopped. The header writes a title row, a bordered
 * school-info table, two bordered four-field account tables, a spacer row and a seven-column list
 * header in columns B to H. The footer pads the list to a multiple of twelve rows, borders the
 * list area from a given start row, adds stamp and signature labels and ends the page with a
 * break. Of the two click handlers, one opens or refocuses a single frmReports_E window and the
 * other runs Extract_ADPOFA.
 */
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;


namespace BelvaVia
{
	public partial class frmReports : System.Windows.Forms.Form
	{
        /// <summary>
        /// Starting at row r = piR, writes rows r to r+10 and leaves piR at r+10, the list header
        /// row itself, so the first data row is piR + 1. The school tables read cls_Static, and the
        /// empty cells are left for filling in by hand.
        /// </summary>
        private void Extract_ADSHOU_H_V2(Excel.Worksheet pwsh, ref int piR)
        {
            Excel.Range range;
            // Writing through range[1, 1] on a merged range puts the text in its top-left cell,
            // which then shows across the whole merge; every merged block below relies on this.
            range = pwsh.get_Range(pwsh.Cells[piR, 2], pwsh.Cells[piR, 4]);
            range.MergeCells = true;
            // RowHeight set on a range applies to the whole row, so the height set here also holds
            // for columns 5 to 7 of the same row.
            range.RowHeight = 18.75;
            range.Font.Size = 14;
            range.Font.Bold = true;
            range[1, 1] = "مديرية التعليم الثانوي";
            range = pwsh.get_Range(pwsh.Cells[piR, 5], pwsh.Cells[piR, 7]);
            range.MergeCells = true;
            range.RowHeight = 18.75;
            range.Font.Size = 14;
            range[1, 1] = "العام الدراسي: " + cls_Static.sSchool_Year;

            // Labels row of the school table; the following row holds its values, and both are
            // bordered together at the end of this block.
            piR += 1;
            range = pwsh.get_Range(pwsh.Cells[piR, 2], pwsh.Cells[piR, 3]);
            range.MergeCells = true;
            range.RowHeight = 33.75;
            range.Font.Size = 14;
            range[1, 1] = "اسم الثانوية";
            range = pwsh.Cells[piR, 4];
            range.Font.Size = 14;
            range[1, 1] = "الفرع";
            range = pwsh.Cells[piR, 5];
            range.Font.Size = 14;
            range[1, 1] = "المحافظة";
            range = pwsh.Cells[piR, 6];
            range.Font.Size = 14;
            // Wrapping, together with the 33.75 row height above, keeps the longer labels in
            // columns 6 to 8 inside their cells instead of spilling over.
            range.WrapText = true;
            range[1, 1] = "رقم المركز التربوي";
            range = pwsh.get_Range(pwsh.Cells[piR, 7], pwsh.Cells[piR, 8]);
            range.MergeCells = true;
            range.Font.Size = 14;
            range.WrapText = true;
            range[1, 1] = "عدد التلامذة في المرحلة الثانوية المسجلين ويحملون بطاقة الاكثر فقرا ويدامون بشكل متواصل دون انقطاع يجاوز العشرة ايام";
            piR += 1;
            range = pwsh.get_Range(pwsh.Cells[piR, 2], pwsh.Cells[piR, 3]);
            range.MergeCells = true;
            range.RowHeight = 26.25;
            range.Font.Size = 14;
            range[1, 1] = cls_Static.sSchool_Name;
            range = pwsh.Cells[piR, 4];
            range.Font.Size = 14;
            // Assigning an empty string clears any earlier content, so a reused sheet shows a
            // blank field here.
            range[1, 1] = "";
            range = pwsh.Cells[piR, 5];
            range.Font.Size = 14;
            range[1, 1] = cls_Static.sSchool_BDPROV;
            range = pwsh.Cells[piR, 6];
            range.Font.Size = 14;
            range[1, 1] = cls_Static.sSchool_MarkazTarbawiNumb;
            range = pwsh.get_Range(pwsh.Cells[piR, 7], pwsh.Cells[piR, 8]);
            range.MergeCells = true;
            range.Font.Size = 14;
            range[1, 1] = "";
            // Covers only the labels row (piR - 1) and the values row (piR); the first title row
            // stays without borders.
            range = pwsh.get_Range(pwsh.Cells[piR - 1, 2], pwsh.Cells[piR, 8]);
            range.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            range.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
            range.Borders[Excel.XlBordersIndex.xlInsideVertical].LineStyle = Excel.XlLineStyle.xlContinuous;
            range.Borders[Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Excel.XlLineStyle.xlContinuous;
            range.Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Excel.XlLineStyle.xlContinuous;
            range.Borders[Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Excel.XlLineStyle.xlContinuous;
            range.Borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle = Excel.XlLineStyle.xlContinuous;
            range.Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle = Excel.XlLineStyle.xlContinuous;

            // The first account block follows the same pattern as the school table: a bold title
            // row, a labels row, then an empty row for the account data, with only the last two
            // rows bordered.
            piR += 1;
            range = pwsh.get_Range(pwsh.Cells[piR, 2], pwsh.Cells[piR, 3]);
            range.MergeCells = true;
            range.RowHeight = 19.5;
            range.Font.Size = 14;
            range.Font.Bold = true;
            range[1, 1] = "حساب صندوق الثانوية";
            piR += 1;
            range = pwsh.get_Range(pwsh.Cells[piR, 2], pwsh.Cells[piR, 3]);
            range.MergeCells = true;
            range.RowHeight = 19.5;
            range.Font.Size = 14;
            range[1, 1] = "اسم المصرف";
            range = pwsh.Cells[piR, 4];
            range.Font.Size = 14;
            range[1, 1] = "الفرع";
            range = pwsh.get_Range(pwsh.Cells[piR, 5], pwsh.Cells[piR, 6]);
            range.MergeCells = true;
            range.Font.Size = 14;
            range[1, 1] = "رقم الحساب";
            range = pwsh.get_Range(pwsh.Cells[piR, 7], pwsh.Cells[piR, 8]);
            range.MergeCells = true;
            range.Font.Size = 14;
            range[1, 1] = "IBAN";
            piR += 1;
            range = pwsh.get_Range(pwsh.Cells[piR, 2], pwsh.Cells[piR, 3]);
            range.MergeCells = true;
            range.RowHeight = 26.25;
            range.Font.Size = 14;
            range[1, 1] = "";
            range = pwsh.Cells[piR, 4];
            range.Font.Size = 14;
            range[1, 1] = "";
            range = pwsh.get_Range(pwsh.Cells[piR, 5], pwsh.Cells[piR, 6]);
            range.MergeCells = true;
            range.Font.Size = 14;
            range[1, 1] = "";
            range = pwsh.get_Range(pwsh.Cells[piR, 7], pwsh.Cells[piR, 8]);
            range.MergeCells = true;
            range.Font.Size = 14;
            range[1, 1] = "";
            // As above, piR - 1 is the labels row, so the border goes around labels and the empty
            // input row and not around the title.
            range = pwsh.get_Range(pwsh.Cells[piR - 1, 2], pwsh.Cells[piR, 8]);
            range.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            range.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
            range.Borders[Excel.XlBordersIndex.xlInsideVertical].LineStyle = Excel.XlLineStyle.xlContinuous;
            range.Borders[Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Excel.XlLineStyle.xlContinuous;
            range.Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Excel.XlLineStyle.xlContinuous;
            range.Borders[Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Excel.XlLineStyle.xlContinuous;
            range.Borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle = Excel.XlLineStyle.xlContinuous;
            range.Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle = Excel.XlLineStyle.xlContinuous;

            // The second account block repeats the first one's layout exactly, three rows further
            // down.
            piR += 1;
            range = pwsh.get_Range(pwsh.Cells[piR, 2], pwsh.Cells[piR, 3]);
            range.MergeCells = true;
            range.RowHeight = 19.5;
            range.Font.Size = 14;
            range.Font.Bold = true;
            range[1, 1] = "حساب صندوق مجلس الاهل";
            piR += 1;
            range = pwsh.get_Range(pwsh.Cells[piR, 2], pwsh.Cells[piR, 3]);
            range.MergeCells = true;
            range.RowHeight = 19.5;
            range.Font.Size = 14;
            range[1, 1] = "اسم المصرف";
            range = pwsh.Cells[piR, 4];
            range.Font.Size = 14;
            range[1, 1] = "الفرع";
            range = pwsh.get_Range(pwsh.Cells[piR, 5], pwsh.Cells[piR, 6]);
            range.MergeCells = true;
            range.Font.Size = 14;
            range[1, 1] = "رقم الحساب";
            range = pwsh.get_Range(pwsh.Cells[piR, 7], pwsh.Cells[piR, 8]);
            range.MergeCells = true;
            range.Font.Size = 14;
            range[1, 1] = "IBAN";
            piR += 1;
            range = pwsh.get_Range(pwsh.Cells[piR, 2], pwsh.Cells[piR, 3]);
            range.MergeCells = true;
            range.RowHeight = 26.25;
            range.Font.Size = 14;
            range[1, 1] = "";
            range = pwsh.Cells[piR, 4];
            range.Font.Size = 14;
            range[1, 1] = "";
            range = pwsh.get_Range(pwsh.Cells[piR, 5], pwsh.Cells[piR, 6]);
            range.MergeCells = true;
            range.Font.Size = 14;
            range[1, 1] = "";
            range = pwsh.get_Range(pwsh.Cells[piR, 7], pwsh.Cells[piR, 8]);
            range.MergeCells = true;
            range.Font.Size = 14;
            range[1, 1] = "";
            range = pwsh.get_Range(pwsh.Cells[piR - 1, 2], pwsh.Cells[piR, 8]);
            range.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            range.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
            range.Borders[Excel.XlBordersIndex.xlInsideVertical].LineStyle = Excel.XlLineStyle.xlContinuous;
            range.Borders[Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Excel.XlLineStyle.xlContinuous;
            range.Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Excel.XlLineStyle.xlContinuous;
            range.Borders[Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Excel.XlLineStyle.xlContinuous;
            range.Borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle = Excel.XlLineStyle.xlContinuous;
            range.Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle = Excel.XlLineStyle.xlContinuous;


            // Spacer row: only its height is set, and nothing is written, so it separates the
            // account tables from the list.
            piR += 1;
            range = pwsh.Cells[piR, 2];
            range.RowHeight = 18.75;


            // piR stays on this row on return, so the caller's next increment lands on the first
            // data row.
            piR += 1;
            range = pwsh.Cells[piR, 2];
            range[1, 1] = "#";
            range = pwsh.Cells[piR, 3];
            range[1, 1] = "الاسم الثلاثي";
            range = pwsh.Cells[piR, 4];
            range[1, 1] = "اسم الام وشهرتها";
            range = pwsh.Cells[piR, 5];
            range[1, 1] = "الصف";
            range = pwsh.Cells[piR, 6];
            range[1, 1] = "رقم الايصال";
            range = pwsh.Cells[piR, 7];
            range[1, 1] = "رقم بطاقة الشؤون";
            range = pwsh.Cells[piR, 8];
            range[1, 1] = "ملاحظات";
            // Formatting is set on the whole B:H span at once because each header cell was written
            // one by one without font or alignment.
            range = pwsh.get_Range(pwsh.Cells[piR, 2], pwsh.Cells[piR, 8]);
            range.RowHeight = 18.75;
            range.Font.Size = 14;
            range.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            range.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
            range.Borders[Excel.XlBordersIndex.xlInsideVertical].LineStyle = Excel.XlLineStyle.xlContinuous;
            range.Borders[Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Excel.XlLineStyle.xlContinuous;
            range.Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Excel.XlLineStyle.xlContinuous;
            range.Borders[Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Excel.XlLineStyle.xlContinuous;
            range.Borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle = Excel.XlLineStyle.xlContinuous;
            range.Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle = Excel.XlLineStyle.xlContinuous;
        }

        /// <summary>
        /// piTR is the first row to border, typically the list header row returned by the header
        /// writer, and piCounter is how many list rows are already written. piCounter is a copy, so
        /// the caller's count does not change; only piR comes back advanced.
        /// </summary>
        private void Extract_ADSHOU_F_V2(Excel.Worksheet pwsh, int piTR, int piCounter, ref int piR)
        {
            Excel.Range range;

            // Pads the list with blank rows until the count is a multiple of 12, e.g. piCounter 5
            // gives 7 extra rows and piR advances by 7; a count of 0 or 12 adds none.
            while (piCounter % 12 != 0)
            {
                piCounter++;
                piR += 1;
                range = pwsh.Cells[piR, 1];
                range.Select();
            }

            // Borders the whole list area from piTR down to the last padded row, including the
            // blank padding, so every page shows full twelve-row grids.
            range = pwsh.get_Range(pwsh.Cells[piTR, 2], pwsh.Cells[piR, 8]);
            range.RowHeight = 18.75;
            range.Font.Size = 14;
            range.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
            range.Borders[Excel.XlBordersIndex.xlInsideVertical].LineStyle = Excel.XlLineStyle.xlContinuous;
            range.Borders[Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Excel.XlLineStyle.xlContinuous;
            range.Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Excel.XlLineStyle.xlContinuous;
            range.Borders[Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Excel.XlLineStyle.xlContinuous;
            range.Borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle = Excel.XlLineStyle.xlContinuous;
            range.Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle = Excel.XlLineStyle.xlContinuous;


            // Leaves one blank row between the bordered list and the signature line.
            piR += 1;

            piR += 1;
            range = pwsh.Cells[piR, 3];
            range.RowHeight = 18.75;
            range.Font.Size = 16;
            range.Font.Bold = true;
            range[1, 1] = "ختم الثانوية";
            // The signature label goes in column 7, opposite the stamp label in column 3.
            range = pwsh.Cells[piR, 7];
            range.Font.Size = 16;
            range.Font.Bold = true;
            // Only the exact value "F" picks the first label; any other value, including null or a
            // lowercase letter, gives the second.
            if (cls_Static.sSchool_Dean_Gender == "F")
                range[1, 1] = "توقيع المديرة";
            else
                range[1, 1] = "توقيع المدير";

            // HPageBreaks.Add puts the break above the given cell, so the page ends right after
            // the signature row and the next block starts on a new page at this piR.
            piR += 1;
            range = pwsh.Cells[piR, 1];
            pwsh.HPageBreaks.Add(range);
        }

        private void butCheckAbsence_Click(object sender, System.EventArgs e)
        {
            // OpenForms looks the window up by its Name; a non-null result means one is already
            // open, so it is brought forward and no second copy is created.
            var frm = Application.OpenForms["frmReports_E"];
            if (frm != null)
            {
                frm.Focus();
                return;
            }
            frmReports_E frm_ADSHOU = new frmReports_E();
            frm_ADSHOU.Show();
        }

        private void butADPOFA_Click(object sender, System.EventArgs e)
        {
            Extract_ADPOFA();
        }
    }
}
