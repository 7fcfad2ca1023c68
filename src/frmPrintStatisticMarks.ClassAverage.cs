/*
 * Builds class-average reports in Excel through COM interop and handles a few form events.
 * Extract_ClasAvr opens a visible workbook and reads the subject list and the class and section
 * list from SQL Server, using the branch and code values held in cls_Static. It then fills a grid
 * with one row per class and section and one column per subject. Each grid cell comes from
 * sGet_Avr, which reuses the report's SqlCommand and clears and rebuilds its parameters, so both
 * lists must be read before its first call. Extract_StudyResult_F formats a result block given by
 * row range and moves the caller's row counter past it, and the names-results button passes the
 * selected class and section to Extract_ListWithResult.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.Data.SqlClient;
using System.Drawing.Drawing2D;
using Excel = Microsoft.Office.Interop.Excel;

namespace BelvaVia
{
    public partial class frmPrintStatisticMarks : Form
    {
        /// <summary>
        /// Borders and aligns rows piTR to piR over columns 1–6, writes a label two rows below, and
        /// starts a new printed page after that label. piR is passed by reference so the caller
        /// resumes at the label row; e.g. piTR 10 and piR 30 border rows 10–30, put the label in
        /// row 32 column 5, break before row 33 and return piR as 32.
        /// </summary>
        private void Extract_StudyResult_F(Excel.Worksheet pwsh, int piTR, ref int piR)
        {
            Excel.Range pXrng;
            // RowHeight applies to whole rows, so one column is enough to size every row of the
            // block.
            pXrng = pwsh.get_Range(pwsh.Cells[piTR, 1] , pwsh.Cells[piR, 1]);
            pXrng.RowHeight = 20;
            pXrng = pwsh.get_Range(pwsh.Cells[piTR, 1] , pwsh.Cells[piR, 6]);
            pXrng.Borders[Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Excel.XlLineStyle.xlContinuous;
            pXrng.Borders[Excel.XlBordersIndex.xlInsideVertical].LineStyle = Excel.XlLineStyle.xlContinuous;
            pXrng.Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Excel.XlLineStyle.xlContinuous;
            pXrng.Borders[Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Excel.XlLineStyle.xlContinuous;
            pXrng.Borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle = Excel.XlLineStyle.xlContinuous;
            pXrng.Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle = Excel.XlLineStyle.xlContinuous;
            pXrng = pwsh.get_Range(pwsh.Cells[piTR, 1], pwsh.Cells[piR, 1]);
            pXrng.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            pXrng = pwsh.get_Range(pwsh.Cells[piTR, 3], pwsh.Cells[piR, 3]);
            pXrng.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            // Two steps leave one empty row between the bordered block and the label.
            piR = piR + 1;
            piR = piR + 1;
            pXrng = pwsh.Cells[piR, 5];
            pXrng.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            pXrng.set_Item(1, 1, "الميناء في :");
            pXrng = pwsh.Cells[piR + 1, 1];
            // The page break goes above the given cell's row, so the next page begins right after
            // the label row.
            pwsh.HPageBreaks.Add(pXrng);
        }
        private void panel2_Paint(object sender, PaintEventArgs e)
        {
            // The gradient rectangle is sized from the form's client area, not the panel's;
            // anything beyond the panel is clipped by its Graphics.
            Rectangle pRect01 = new Rectangle(0, 0, this.ClientSize.Width, this.ClientSize.Height);
            // The using block disposes the brush after each paint, since Paint can fire many
            // times.
            using (LinearGradientBrush pBrush = new LinearGradientBrush(pRect01, Color.White, Color.LightSlateGray, LinearGradientMode.Horizontal))
            {
                e.Graphics.FillRectangle(pBrush, pRect01);
            }
        }
        private void butClasAvr_Click(object sender, EventArgs e)
        {
            Extract_ClasAvr();
        }
        private void Extract_ClasAvr()
        {
            Excel.Application pExc01 = new Excel.Application();
            // The instance is shown at once, so the user watches the sheet being filled.
            pExc01.Visible = true;
            Excel.Workbook pWB = pExc01.Workbooks.Add(Type.Missing);
            Excel.Worksheet pWSh = (Excel.Worksheet)pWB.Sheets[1];
            pWSh.DisplayRightToLeft = true;
            pWSh.PageSetup.Orientation = Excel.XlPageOrientation.xlLandscape;
            pWSh.PageSetup.TopMargin = pWB.Application.InchesToPoints(0.15);
            pWSh.PageSetup.BottomMargin = pWB.Application.InchesToPoints(0.15);
            pWSh.PageSetup.LeftMargin = pWB.Application.InchesToPoints(0.11);
            pWSh.PageSetup.RightMargin = pWB.Application.InchesToPoints(0.2);
            pWSh.PageSetup.HeaderMargin = pWB.Application.InchesToPoints(0.11);
            // Rows 1–5, the titles and the subject header, repeat at the top of every printed
            // page.
            pWSh.PageSetup.PrintTitleRows = "$1:$5";
            SqlConnection pCon = new SqlConnection(cls_Static.sConStr);
            pCon.Open();
            SqlCommand pComd = (SqlCommand)pCon.CreateCommand();
            // Distinct subjects for the current branch and code; ordering by AFAENB sets the
            // left-to-right order of the subject columns.
            string pSQL = "SELECT DISTINCT AFAENB,AENAME FROM CSAFPT LEFT JOIN CSAEPT ON CSAFPT.AFAENB=CSAEPT.AENUMB WHERE AFBANB=@BANUMB AND AFCACD=@CACODE ORDER BY AFAENB";
            pComd.CommandText = pSQL;
            // Null statics are sent as empty strings so each parameter always has a value.
            pComd.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB ?? "");
            pComd.Parameters.AddWithValue("@CACODE", cls_Static.sCACODE ?? "");
            SqlDataAdapter pAdap = new SqlDataAdapter(pComd);
            DataTable pdtE = new DataTable();
            pAdap.Fill(pdtE);
             // Reuses pComd with @BANUMB and @CACODE still attached, listing class and section
             // pairs by AAPRIO then section number, which fixes the grid's row order. This fill
             // must come before the first sGet_Avr call, which clears the command's parameters.
             pSQL = "SELECT ACAANB,ACABNB,AANAMA,ABNAME FROM CSACPT LEFT JOIN CSAAPT ON ACBANB=AABANB AND CSACPT.ACAANB=CSAAPT.AANUMB LEFT JOIN CSABPT ON ACBANB=ABBANB AND CSACPT.ACABNB=CSABPT.ABNUMB WHERE ACBANB=@BANUMB AND AABANB=@BANUMB AND ACCACD=@CACODE ORDER BY AAPRIO,ACABNB";
            pComd.CommandText = pSQL;
            pAdap.SelectCommand = pComd;
            DataTable pdtA = new DataTable();
            pAdap.Fill(pdtA);
            Excel.Range pXrng;
            pXrng = pWSh.get_Range(pWSh.Cells[1, 1], pWSh.Cells[1, 5]);
            pXrng.MergeCells = true;
            pXrng.Font.Size = 14;
            pXrng.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            pXrng.Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Excel.XlLineStyle.xlContinuous;
            pXrng.set_Item(1, 1, cls_Static.sSchool_Name);
            pXrng = pWSh.get_Range(pWSh.Cells[1, 10], pWSh.Cells[1, 14]);
            pXrng.MergeCells = true;
            pXrng.Font.Size = 14;
            pXrng.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            pXrng.set_Item(1, 1, "السنة الدراسية: " + cls_Static.sSchool_Year);
            // Rows 2 and 4 are thin 7.5-point spacers around the row 3 heading.
            pXrng = pWSh.Cells[2, 1];
            pXrng.RowHeight = 7.5;
            pXrng = pWSh.Cells[3, 1];
            pXrng.IndentLevel = 1;
            pXrng.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
            pXrng.Font.Size = 12;
            pXrng.set_Item(1, 1, " معدلات: " + combClasAvr.Text);
            pXrng = pWSh.Cells[4, 1];
            pXrng.RowHeight = 7.5;
            // ipR tracks the last written row; row 5 is the header and each class row increments
            // it first, so data starts at row 6.
            int ipR = 5;
            pXrng = pWSh.Cells[ipR, 1];
            pXrng.ColumnWidth = 15;
            pXrng.RowHeight = 75;
            pXrng.set_Item(1, 1, "الصف");
            // Subject names run across row 5 from column 2, e.g. 8 subjects fill columns 2–9.
            for (int i = 0; i < pdtE.Rows.Count; i++)
            {
                pXrng = pWSh.Cells[ipR, 2 + i];
                pXrng.set_Item(1, 1, pdtE.Rows[i]["AENAME"].ToString().Trim());
            }
            // The row 3 heading is merged over exactly the subject columns, 2 to count+1.
            pXrng = pWSh.get_Range(pWSh.Cells[3, 2], pWSh.Cells[3, pdtE.Rows.Count + 1]);
            pXrng.MergeCells = true;
            pXrng.Font.Size = 16;
            pXrng.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            pXrng.set_Item(1, 1, "معدل مواد الصفوف");
            pXrng = pWSh.get_Range(pWSh.Cells[ipR, 2], pWSh.Cells[ipR, pdtE.Rows.Count + 1]);
            pXrng.ColumnWidth = 6;
            // Vertical text with 6-wide columns and the 75-point header row lets many subjects fit
            // across a landscape page.
            pXrng.Orientation = 90;
            // The column right after the last subject is narrowed to 0.5 as a thin gap.
            pXrng = pWSh.Cells[ipR, pdtE.Rows.Count + 2];
            pXrng.ColumnWidth = 0.5;
            pXrng = pWSh.get_Range(pWSh.Cells[ipR, 1], pWSh.Cells[ipR, pdtE.Rows.Count + 1]);
            pXrng.Font.Bold = true;
            pXrng.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            pXrng.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
            pXrng.Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Excel.XlLineStyle.xlContinuous;
            pXrng.Borders[Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Excel.XlLineStyle.xlContinuous;
            pXrng.Borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle = Excel.XlLineStyle.xlContinuous;
            pXrng.Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle = Excel.XlLineStyle.xlContinuous;
            pXrng.Borders[Excel.XlBordersIndex.xlInsideVertical].LineStyle = Excel.XlLineStyle.xlContinuous;
            string psAA;
            string psAB;
            string psSrt;
            string psABName;
            string psE;
            string psVirValue;
            for (int i = 0; i < pdtA.Rows.Count; i++)
            {
                psAA = pdtA.Rows[i]["ACAANB"].ToString().Trim();
                psAB = pdtA.Rows[i]["ACABNB"].ToString().Trim();
                psSrt = pdtA.Rows[i]["AANAMA"].ToString().Trim();
                // KG1, KG2 and KG3 rows are skipped. Only an exact match on ACAANB is skipped.
                if (psAA == "KG1" || psAA == "KG2" || psAA == "KG3")
                {
                    continue;
                }
                psABName = pdtA.Rows[i]["ABNAME"].ToString().Trim();
                // The section name is appended only when present, so no trailing space is left.
                if (psABName.Length > 0) psSrt = psSrt + " " + psABName;
                // ipR advances only for rows actually written, so skipped classes leave no blank
                // rows.
                ipR = ipR + 1;
                pXrng = pWSh.Cells[ipR, 1];
                pXrng.set_Item(1, 1, psSrt);
                for (int ii = 0; ii < pdtE.Rows.Count; ii++)
                {
                    psE = pdtE.Rows[ii]["AFAENB"].ToString();
                    // Each cell runs several queries: one for the subject maximum, one for the
                    // student list and one per student.
                    psVirValue = sGet_Avr(pComd, psAA, psAB, psE);
                    pXrng = pWSh.Cells[ipR, 2 + ii];
                    pXrng.set_Item(1, 1, psVirValue);
                    // An empty result leaves the cell blank and without fill.
                    if (psVirValue.Length <= 0) continue;
                    // Bands on the 0–20 scale: 5 or below orange, above 5 up to 10 khaki, above 10
                    // no fill; e.g. 4.5 is orange, 8 khaki, 14 unfilled.
                    if (decimal.Parse(psVirValue) <= 5) pXrng.Cells.Interior.Color = Color.Orange;
                    else if (decimal.Parse(psVirValue) <= 10) pXrng.Cells.Interior.Color = Color.Khaki;
                }
            }
            // Rows 6 to ipR are the data rows; if every class is skipped ipR stays 5 and these
            // ranges span rows 5–6.
            pXrng = pWSh.get_Range(pWSh.Cells[6, 1], pWSh.Cells[ipR, 1]);
            pXrng.Font.Size = 12;
            pXrng.Font.Bold = true;
            // Column 1 ends at width 25.71, this later setting replacing the 15 set on the header
            // cell.
            pXrng.ColumnWidth = 25.71;
            pXrng.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
            pXrng = pWSh.get_Range(pWSh.Cells[6, 1], pWSh.Cells[ipR, 1]);
            pXrng.RowHeight = 25;
            pXrng.IndentLevel = 1;
            pXrng.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
            pXrng = pWSh.get_Range(pWSh.Cells[6, 2], pWSh.Cells[ipR, pdtE.Rows.Count + 1]);
            pXrng.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            pXrng.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
            pXrng = pWSh.get_Range(pWSh.Cells[6, 1], pWSh.Cells[ipR, pdtE.Rows.Count + 1]);
            pXrng.Borders[Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Excel.XlLineStyle.xlContinuous;
            pXrng.Borders[Excel.XlBordersIndex.xlInsideVertical].LineStyle = Excel.XlLineStyle.xlContinuous;
            pXrng.Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Excel.XlLineStyle.xlContinuous;
            pXrng.Borders[Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Excel.XlLineStyle.xlContinuous;
            pXrng.Borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle = Excel.XlLineStyle.xlContinuous;
            pXrng.Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle = Excel.XlLineStyle.xlContinuous;
            pAdap.Dispose();
            pComd.Dispose();
            pCon.Dispose();
        }
        /// <summary>
        /// Returns one grid cell: the mean mark of the class's active students in the section and
        /// subject, scaled to 20 and formatted by cls_Static.sMarkDispValue, or an empty string
        /// when it cannot be computed. It changes the text and parameters of the command passed in.
        /// </summary>
        private string sGet_Avr(SqlCommand psqlComd, string psAANUMB, string psABNUMB, string psAENUMB)
        {
            // Clearing first drops the previous call's parameters, including @ABNUMB and @ADNUMB,
            // so each is added just once per call.
            psqlComd.Parameters.Clear();
            psqlComd.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB ?? "");
            psqlComd.Parameters.AddWithValue("@CACODE", cls_Static.sCACODE ?? "");
            psqlComd.Parameters.AddWithValue("@AANUMB", psAANUMB ?? "");
            psqlComd.Parameters.AddWithValue("@AENUMB", psAENUMB ?? "");
            // The maximum mark is looked up by class and subject only; the section is not a
            // parameter yet. With no matching row the maximum is converted from an empty string.
            string pSQL = "SELECT AFMXMA FROM CSAFPT WHERE AFBANB=@BANUMB AND AFCACD=@CACODE AND AFAANB=@AANUMB AND AFAENB=@AENUMB";
            psqlComd.CommandText = pSQL;
            SqlDataReader psqldr = psqlComd.ExecuteReader();
            string psMarkMax;
            if (psqldr.Read()) psMarkMax = psqldr.GetValue(psqldr.GetOrdinal("AFMXMA")).ToString().Trim();
            else psMarkMax = "";
            int piMarkMAx = cls_Static.iValue(psMarkMax);
            // The reader is closed before the same command and connection run the next query.
            psqldr.Close();
            psqlComd.Parameters.AddWithValue("@ABNUMB", psABNUMB ?? "");
            // Students of the class and section whose ADQUIT is not 'Y', ordered by student
            // number.
            pSQL = "SELECT ADNUMB FROM CSADPT WHERE ADBANB=@BANUMB AND ADCACD=@CACODE AND ADAANB=@AANUMB AND ADABNB=@ABNUMB AND ADQUIT<>'Y' ORDER BY ADNUMB";
            psqlComd.CommandText = pSQL;
            SqlDataAdapter psqlad = new SqlDataAdapter(psqlComd);
            DataTable pst = new DataTable();
            psqlad.Fill(pst);
            string psST;
            // The combo's selected value names the column read from CSAGPT, so the average follows
            // whichever mark the combo selects.
            string psOptionsNameVal = combClasAvr.SelectedValue.ToString();
            int piCount = 0;
            decimal pdSum = 0;
            // @ADNUMB is added once with an empty value and reassigned per student, so the
            // parameter list does not grow inside the loop.
            psqlComd.Parameters.AddWithValue("@ADNUMB", "");
            for (int i = 0; i < pst.Rows.Count; i++)
            {
                psST = pst.Rows[i]["ADNUMB"].ToString();
                pSQL = "SELECT " + psOptionsNameVal + " FROM CSAGPT WHERE AGBANB=@BANUMB AND AGADNB=@ADNUMB AND AGAENB=@AENUMB";
                psqlComd.CommandText = pSQL;
                psqlComd.Parameters["@ADNUMB"].Value = psST;
                psqldr = psqlComd.ExecuteReader();
                if (psqldr.Read())
                {
                    psMarkMax = psqldr.GetValue(psqldr.GetOrdinal(psOptionsNameVal)).ToString().Trim();
                    // A student with no CSAGPT row or an empty mark counts in neither the count
                    // nor the sum, so it does not lower the mean.
                    if (psMarkMax.Length > 0)
                    {
                        piCount = piCount + 1;
                        pdSum = pdSum + cls_Static.decValue(psMarkMax);
                    }
                }
                psqldr.Close();
            }
            // With an empty student list this disposes the first, already closed reader.
            psqldr.Dispose();
            psqlad.Dispose();
            string psRes = "";
            // Scales the mean raw mark onto a 0–20 scale using the subject's maximum, e.g. marks
            // 30 and 40 out of 50 give mean 35, so 35 * 20 / 50 = 14. This runs only when at least
            // one student has a non-empty mark and the subject has a positive maximum.
            if (piCount > 0 && piMarkMAx > 0) psRes = cls_Static.sMarkDispValue(pdSum / piCount * 20 / piMarkMAx);
            return psRes;
        }
        /// <summary>
        /// Does nothing when the class or section number is empty, or when the class is NUR or
        /// KG1–KG3; any other class gets its list with results.
        /// </summary>
        private void btn_NamesResults_01_LH_Click(object sender, EventArgs e)
        {
            if (sAANUMB00.Length == 0) return;
            if (sABNUMB00.Length == 0) return;
            switch (sAANUMB00)
            {
                case "NUR":
                case "KG1":
                case "KG2":
                case "KG3":

                    break;
                default:

                    Extract_ListWithResult(sAANUMB00, sAANAMA00, sABNUMB00, sABNAME00);
                    break;
            }
        }
    }
}
