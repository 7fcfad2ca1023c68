/*
 * Builds Excel workbooks through COM interop, with one worksheet for each class checked in
 * chklstAANUMBs. Extract00 reuses or adds a sheet for each checked item, names it, sets zero page
 * margins and passes it to a layout routine chosen by the item's value. Extract_F_SV_LH finishes a
 * table block that such a routine has written. It borders and sizes the block, then appends either
 * a notes legend or a signed declaration, and ends with a page break. The row cursor piR is passed
 * by reference, so the caller learns where the footer ended. The remaining handlers toggle all
 * check boxes, swap the active group box, paint a gradient and dispose components.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

using Microsoft.Office.Interop.Excel;

namespace BelvaVia
{
    public partial class frmLawayeh : System.Windows.Forms.Form
    {
        /// <summary>
        /// Formats rows piTR..piR across columns 1–16 as a table, then writes a footer below it. On
        /// return piR is the footer's last row. psAANAMA and piCount_TTL are used only in the
        /// declaration text.
        /// </summary>
        private void Extract_F_SV_LH(Worksheet pwsh, string psAANAMA, string psPG, int piCount_TTL, int piTR, ref int piR)
        {
            Range usedRange;

            // The right, bottom and left outer edges are medium weight, while the top edge and all
            // inner lines use the default weight.
            usedRange = pwsh.get_Range(pwsh.Cells[piTR, 1], pwsh.Cells[piR, 16]);
            usedRange.Font.Name = "Arabic Transparent";
            usedRange.Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;
            usedRange.Borders[XlBordersIndex.xlEdgeRight].LineStyle = XlLineStyle.xlContinuous;
            usedRange.Borders[XlBordersIndex.xlEdgeRight].Weight = XlBorderWeight.xlMedium;
            usedRange.Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;
            usedRange.Borders[XlBordersIndex.xlEdgeBottom].Weight = XlBorderWeight.xlMedium;
            usedRange.Borders[XlBordersIndex.xlEdgeLeft].LineStyle = XlLineStyle.xlContinuous;
            usedRange.Borders[XlBordersIndex.xlEdgeLeft].Weight = XlBorderWeight.xlMedium;
            usedRange.Borders[XlBordersIndex.xlInsideHorizontal].LineStyle = XlLineStyle.xlContinuous;
            usedRange.Borders[XlBordersIndex.xlInsideVertical].LineStyle = XlLineStyle.xlContinuous;

            // Column 1 is centred, bold and size 10. The bands that follow set font sizes: columns
            // 2–4 at 12, 5–6 at 11, 7 at 8, 8–11 at 10, 12 at 8 and 13–15 at 10, leaving column 16
            // at the sheet default.
            usedRange = pwsh.get_Range(pwsh.Cells[piTR, 1], pwsh.Cells[piR, 1]);
            usedRange.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            usedRange.Font.Size = 10;
            usedRange.Font.Bold = true;

            usedRange = pwsh.get_Range(pwsh.Cells[piTR, 2], pwsh.Cells[piR, 4]);
            usedRange.Font.Size = 12;

            usedRange = pwsh.get_Range(pwsh.Cells[piTR, 5], pwsh.Cells[piR, 6]);
            usedRange.Font.Size = 11;

            usedRange = pwsh.get_Range(pwsh.Cells[piTR, 7], pwsh.Cells[piR, 7]);
            usedRange.Font.Size = 8;

            usedRange = pwsh.get_Range(pwsh.Cells[piTR, 8], pwsh.Cells[piR, 11]);
            usedRange.Font.Size = 10;

            usedRange = pwsh.get_Range(pwsh.Cells[piTR, 12], pwsh.Cells[piR, 12]);
            usedRange.Font.Size = 8;

            usedRange = pwsh.get_Range(pwsh.Cells[piTR, 13], pwsh.Cells[piR, 15]);
            usedRange.Font.Size = 10;

            // This centres columns 3–16, so column 2 keeps Excel's default horizontal alignment.
            usedRange = pwsh.get_Range(pwsh.Cells[piTR, 3], pwsh.Cells[piR, 16]);
            usedRange.HorizontalAlignment = XlHAlign.xlHAlignCenter;

            // Only "BP" gets the notes legend; every other value of psPG, including null, takes
            // the declaration branch.
            if(psPG=="BP")
            {
                // A spacer row of height 12.75 separates the table from the legend.
                piR = piR + 1;
                usedRange = (Range)pwsh.Cells[piR, 1];
                usedRange.RowHeight = 12.75;

                piR = piR + 1;
                // The legend title is merged across columns 1–15, so column 16 stays outside the
                // merge.
                usedRange = pwsh.get_Range(pwsh.Cells[piR, 1], pwsh.Cells[piR, 15]);
                usedRange.RowHeight = 16.5;
                usedRange.MergeCells = true;
                usedRange.Font.Size = 12;
                usedRange.Font.Bold = true;
                usedRange.HorizontalAlignment = XlHAlign.xlHAlignCenter;
                usedRange[1, 1] = "مـلاحـظــات";

                piR = piR + 1;
                // Each numbered note puts its number in column 1 and its text in column 2.
                // Continuation rows write only column 2.
                usedRange = (Range)pwsh.Cells[piR, 1];
                usedRange.RowHeight = 13.5;
                usedRange[1, 1] = -1;
                usedRange = (Range)pwsh.Cells[piR, 2];
                usedRange[1, 1] = "توضع علامة × في الخانات المناسبة ويكتب رقم الصفحة ";

                piR = piR + 1;
                usedRange = (Range)pwsh.Cells[piR, 2];
                usedRange.RowHeight = 14.25;
                usedRange[1, 1] = "من مجموعة عدد الصفحات العائدة لهذا الصف. ";

                piR = piR + 1;
                usedRange = (Range)pwsh.Cells[piR, 1];
                usedRange.RowHeight = 14.25;
                usedRange[1, 1] = -2;
                usedRange = (Range)pwsh.Cells[piR, 2];
                usedRange[1, 1] = "رقم متسلسل دون انقطاع للصف الواحد.  ";

                piR = piR + 1;
                usedRange = (Range)pwsh.Cells[piR, 1];
                usedRange.RowHeight = 15.75;
                usedRange[1, 1] = -3;
                usedRange = (Range)pwsh.Cells[piR, 2];
                usedRange[1, 1] = "تدون أسـماء التلاميذ حسب الترتيب الابجدي للاسم الاول ";

                piR = piR + 1;
                usedRange = (Range)pwsh.Cells[piR, 2];
                usedRange.RowHeight = 13.5;
                usedRange[1, 1] = "للتلميذ كا هو وارد في تذكرة هويته";

                piR = piR + 1;
                usedRange = (Range)pwsh.Cells[piR, 1];
                usedRange.RowHeight = 13.5;
                usedRange[1, 1] = -4;
                usedRange = (Range)pwsh.Cells[piR, 2];
                usedRange[1, 1] = "يكتب ذكر أو أنثى";

                piR = piR + 1;
                usedRange = (Range)pwsh.Cells[piR, 1];
                usedRange.RowHeight = 13.5;
                usedRange[1, 1] = -5;
                usedRange = (Range)pwsh.Cells[piR, 2];
                usedRange[1, 1] = "يكتب محل وتاريخ الولادة كاملاً حسب الهويــة  .";

                // The combined note for items 6 and 7 is written whole into column 1 and set
                // right-aligned and right-to-left, unlike the other notes.
                piR = piR + 1;
                usedRange = (Range)pwsh.Cells[piR, 1];
                usedRange.RowHeight = 16.5;
                usedRange.ReadingOrder = (int)XlReadingOrder.xlRTL;
                usedRange.HorizontalAlignment = XlHAlign.xlHAlignRight;
                usedRange[1, 1] = "   6-7- يدون رقم الشهادة المتوسطة مع ذكر السنة والدورة  للتلميذ النظامي ";
                // An extra empty row of height 16.5 closes the legend so the border below includes
                // some space after the last note.
                piR = piR + 1;
                usedRange = (Range)pwsh.Cells[piR, 1];
                usedRange.RowHeight = 16.5;

                // Trace with table end P: the spacer is P+1, the title P+2, the notes P+3..P+10
                // and the empty row P+11, so piR is P+11. piR-9 is the title row, and the box runs
                // from the title through the empty row.
                usedRange = pwsh.get_Range(pwsh.Cells[piR - 9, 1], pwsh.Cells[piR, 16]);
                usedRange.Font.Name = "Arabic Transparent";
                usedRange.BorderAround(XlLineStyle.xlContinuous, XlBorderWeight.xlThin, XlColorIndex.xlColorIndexAutomatic);

                // From piR-8 (P+3) on, the note rows use size 9. Column 1 is centred only up to
                // piR-2 (P+9), which leaves the right-aligned 6-7 row at P+10 unchanged.
                usedRange = pwsh.get_Range(pwsh.Cells[piR - 8, 1], pwsh.Cells[piR, 16]);
                usedRange.Font.Size = 9;

                usedRange = pwsh.get_Range(pwsh.Cells[piR - 8, 1], pwsh.Cells[piR - 2, 1]);
                usedRange.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            }
            else
            {
                // The declaration text is split over six rows in column 1, each with its own row
                // height, and uses the school fields held in cls_Static.
                piR = piR + 1;
                usedRange = (Range)pwsh.Cells[piR, 1];
                usedRange.RowHeight = 26.25;
                usedRange[1, 1] = "أنا الموقع أدناه " + cls_Static.sSchool_Dean_Name + "   مدير / مديرة مدرسة";

                piR = piR + 1;
                usedRange = (Range)pwsh.Cells[piR, 1];
                usedRange.RowHeight = 19.5;
                usedRange[1, 1] = cls_Static.sSchool_Name + "  أشهد أن التلاميذ المدونة أسماؤهم في ";

                piR = piR + 1;
                usedRange = (Range)pwsh.Cells[piR, 1];
                usedRange.RowHeight = 19.5;
                // The count appears twice: once as digits and once as whatever
                // cls_Static.sGet_TifkitYearA returns for the same string.
                string lsF = cls_Static.sGet_TifkitYearA(piCount_TTL.ToString());
                usedRange[1, 1] = " هذه اللائحة و عددهم " + piCount_TTL.ToString() + " ( بالحرف ) " + lsF + "    يتابعون في مدرستي  ";

                // Column 13 on the third and fourth declaration rows holds the two label lines.
                usedRange = (Range)pwsh.Cells[piR, 13];
                usedRange.HorizontalAlignment = XlHAlign.xlHAlignLeft;
                usedRange[1, 1] = "خــاتم";

                piR = piR + 1;
                usedRange = (Range)pwsh.Cells[piR, 1];
                usedRange.RowHeight = 19.5;
                usedRange[1, 1] = " دراسة الصف " + psAANAMA + "  و أصرح على مسؤوليتي أن  ";

                usedRange = (Range)pwsh.Cells[piR, 13];
                usedRange.HorizontalAlignment = XlHAlign.xlHAlignLeft;
                usedRange[1, 1] = "المدرسة";

                piR = piR + 1;
                usedRange = (Range)pwsh.Cells[piR, 1];
                usedRange.RowHeight = 19.5;
                usedRange[1, 1] = " جميع المعلومات الواردة في هذه اللائحة مطابقة للواقع.    ";

                piR = piR + 1;
                usedRange = (Range)pwsh.Cells[piR, 1];
                usedRange.RowHeight = 19.5;
                // The date comes from dtpDate00_Ex in dd-MM-yyyy form, for example 05-09-2023.
                lsF = dtpDate00_Ex.Value.ToString("dd-MM-yyyy");
                usedRange[1, 1] = cls_Static.sSchool_BDPROV + " في " + lsF + " التوقيع " + cls_Static.sSchool_Dean_Name;

                // Trace with table end P: the rows are P+1..P+6, so piR-4 is P+2. The thin box
                // covers columns 14–16 over rows P+2..P+6, beside the column-13 labels.
                usedRange = pwsh.get_Range(pwsh.Cells[piR - 4, 14], pwsh.Cells[piR, 16]);
                usedRange.BorderAround(XlLineStyle.xlContinuous, XlBorderWeight.xlThin, XlColorIndex.xlColorIndexAutomatic);
            }

            // The break goes above the row after the footer, so anything written later starts on a
            // new printed page.
            usedRange = (Range)pwsh.Cells[piR + 1, 1];
            pwsh.HPageBreaks.Add(usedRange);
        }

        /// <summary>
        /// Copies chkAll00's state onto every item. Checking items one by one does not update
        /// chkAll00 here.
        /// </summary>
        private void chkAll00_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < chklstAANUMBs.Items.Count; i++)
            {
                chklstAANUMBs.SetItemChecked(i, chkAll00.Checked);
            }
        }

        private void Extract00()
        {
            // A new, visible Excel instance is started, so the user watches the sheets being
            // built.
            Microsoft.Office.Interop.Excel.Application exlAPP = new Microsoft.Office.Interop.Excel.Application();
            exlAPP.Visible = true;

            Workbook book = exlAPP.Workbooks.Add(System.Reflection.Missing.Value);
            Worksheet psheet;
            string lsV, lsT;
            int liI = 0;

            foreach (DataRowView drv in chklstAANUMBs.CheckedItems)
            {
                lsV = drv[chklstAANUMBs.ValueMember].ToString().Trim();
                lsT = drv[chklstAANUMBs.DisplayMember].ToString().Trim();
                liI = liI + 1;
                // Sheet indexes are 1-based. The workbook's default sheets are reused first, and
                // once they run out each new sheet is added after the current last one.
                if (liI <= book.Sheets.Count)
                {
                    psheet = (Worksheet)(book.Sheets[liI]);
                }
                else
                {
                    psheet = (Worksheet)(book.Sheets.Add(System.Reflection.Missing.Value, book.Sheets[book.Sheets.Count], System.Reflection.Missing.Value, System.Reflection.Missing.Value));
                }

                exlAPP.ActiveWindow.DisplayGridlines = false;
                // The sheet takes the item's display text as its name. Excel requires sheet names
                // to be unique and at most 31 characters, so a duplicate or over-long text makes
                // this assignment fail.
                psheet.Name = lsT;
                psheet.Select(Type.Missing);

                // All six margins are zero points, which leaves layout entirely to each routine's
                // row heights and to the page breaks.
                psheet.PageSetup.TopMargin = book.Application.InchesToPoints(0);
                psheet.PageSetup.BottomMargin = book.Application.InchesToPoints(0);
                psheet.PageSetup.LeftMargin = book.Application.InchesToPoints(0);
                psheet.PageSetup.RightMargin = book.Application.InchesToPoints(0);
                psheet.PageSetup.HeaderMargin = book.Application.InchesToPoints(0);
                psheet.PageSetup.FooterMargin = book.Application.InchesToPoints(0);

                // Values not listed here leave the sheet named and margined but empty.
                switch (lsV)
                {
                    case "SV":
                    case "SG":
                    case "SE":
                    case "LH":
                        Extract00_SV_LH(psheet, lsV, lsT);
                        break;
                    case "KG1":
                    case "KG2":
                    case "KG3":
                    case "01":
                    case "02":
                    case "03":
                    case "04":
                    case "05":
                    case "06":
                    case "07":
                    case "08":
                    case "09":
                        Extract00_01_09(psheet, lsV, lsT);
                        break;
                    case "SB":
                        Extract00_SB_SB(psheet, lsV, lsT);
                        break;
                    case "PH":
                    case "PS":
                        Extract00_PH_PS(psheet, lsV, lsT);
                        break;
                    default:
                        break;
                }
            }

            // Afterwards the first sheet and cell A1 are selected, so the visible workbook opens
            // at its top. With nothing checked, this is the untouched default first sheet.
            psheet = (Worksheet)(book.Sheets[1]);
            psheet.Select(Type.Missing);
            Range usedRange = (Range)psheet.Cells[1, 1];
            usedRange.Select();
        }

        /// <summary>
        /// Alternates between the two group boxes so that only one is enabled at a time. The
        /// button's text and image indicate which state is current.
        /// </summary>
        private void butExcel_Click(object sender, EventArgs e)
        {
            if (!gBoxExExcel.Enabled)
            {
                gBoxExExcel.Enabled = true;
                gBoxEx.Enabled = false;
                butExcel.Text = "|>>>";
                butExcel.Image = BelvaVia.Properties.Resources.Inkjet_Printer_icon_48;
            }
            else
            {
                gBoxExExcel.Enabled = false;
                gBoxEx.Enabled = true;
                butExcel.Text = "<<<|";
                butExcel.Image = BelvaVia.Properties.Resources.Excel_icon_32;
            }
        }

        private void panel2_Paint(object sender, PaintEventArgs e)
        {
            // The rectangle is sized from the form's client area, and the brush shades it
            // horizontally from white on the left to light slate gray on the right.
            System.Drawing.Rectangle rect = new System.Drawing.Rectangle(0, 0, this.ClientSize.Width, this.ClientSize.Height);

            using (LinearGradientBrush brush = new LinearGradientBrush(rect, Color.White, Color.LightSlateGray, LinearGradientMode.Horizontal))
            {
                e.Graphics.FillRectangle(brush, rect);
            }
        }

        /// <summary>
        /// Shows or hides pnlFR_EN and sets pnlBottom's background to the given colour.
        /// </summary>
        public void setButton1Visible(bool flag, Color pC_Fr_En)
        {
            pnlFR_EN.Visible = flag;
            pnlBottom.BackColor = pC_Fr_En;
        }
        /// <summary>
        /// Disposes the designer's component container only on an explicit dispose, then lets the
        /// base form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
