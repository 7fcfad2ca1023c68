/*
 * Builds Excel worksheets through Office automation for the reports form, and opens a messaging
 * form from two buttons. Extract_LawayehTarshih_04_Footer draws the closing block of a list sheet:
 * it pads the table grid, then writes a notes panel and a numbered legend below it. Extract_ADWAKH
 * reads the flagged students once, then fills a new workbook in pages of 25 records. Each page
 * uses Extract_ADWAKH_H for its header and Extract_ADWAKH_F for its padding, borders and page
 * break. Every drawing helper takes the current row number by ref and advances it, so callers must
 * pass the same counter through in order.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;

namespace BelvaVia
{
    public partial class frmReports : Form
    {

        #region "Extract Lists (Tarshih & Guardian)"

        /// <summary>
        /// Draws the grid borders from row piTR down to a padded last row, then a notes panel and a
        /// legend under it. piR comes in as the last written row and goes out as the next free row.
        /// The return value is always 12 rows below the padded grid's last row: two rows for the
        /// gap, five for the notes and five for the legend.
        /// </summary>
        private void Extract_LawayehTarshih_04_Footer(Microsoft.Office.Interop.Excel.Worksheet pwsh, int piTR, ref int piR, int piCount)
        {
            // Pads the table to 16 data rows. With piCount 10 and piR 30, the grid is drawn down
            // to row 36. A piCount above 16 makes the term negative and moves piR back up.
            piR = piR + (16 - piCount);
            // Sets the inner lines and the left, right and top edges over all 19 columns. The
            // bottom edge is drawn separately, on the last row only.
            Microsoft.Office.Interop.Excel.Range Range01 = pwsh.get_Range(pwsh.Cells[piTR, 1], pwsh.Cells[piR, 19]);
            Range01.Font.Size = 11;
            Range01.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideVertical].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            Range01.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            Range01.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            Range01.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeRight].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            Range01.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeTop].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            // Only columns 8 to 19 are centred. Columns 1 to 7 keep their default alignment.
            Range01 = pwsh.get_Range(pwsh.Cells[piTR, 8], pwsh.Cells[piR, 19]);
            Range01.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            Range01 = pwsh.get_Range(pwsh.Cells[piR, 1], pwsh.Cells[piR, 19]);
            Range01.Font.Size = 11;
            Range01.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            // The two steps leave one empty row between the grid and the notes panel.
            piR = piR + 1;
            piR = piR + 1;
            // A five-row by two-column merged block, which spans the same five rows as the note
            // lines written into column 3.
            Range01 = pwsh.get_Range(pwsh.Cells[piR, 1], pwsh.Cells[piR + 4, 2]);
            Range01.MergeCells = true;
            Range01.Font.Size = 14;
            Range01.Font.Bold = true;
            // In Excel's colour encoding, red + green×256 + blue×65536, the value 255 is pure red.
            Range01.Font.Color = 255;
            Range01.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            Range01.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
            Range01.set_Item(1, 1, "ملاحظات");
            Range01.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeTop].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            Range01.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            Range01.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            Range01.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeRight].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            // Each note goes into a single column-3 cell without merging or wrapping. The text is
            // shown across the empty cells next to it.
            Range01 = (Range)pwsh.Cells[piR, 3];
            Range01.Font.Size = 12;
            Range01.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignRight;
            // xlRTL is the right-to-left reading order, so the Arabic text runs from the right
            // edge of the cell.
            Range01.ReadingOrder = (int)Constants.xlRTL;
            String sNote = " عند ادخال معلومات السطر الاول التابع لأي من الخانات التالية: الشهادة,المنطقة,القضاء,اسم المدرسة,قطاع التعليم,رقم المدرسة واللغة سيتم تعبئة الاسطر";
            Range01.set_Item(1, 1, sNote);
            piR = piR + 1;
            Range01 = (Range)pwsh.Cells[piR, 3];
            Range01.Font.Size = 12;
            Range01.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignRight;
            Range01.ReadingOrder = (int)Constants.xlRTL;
            sNote = " لتعديل او تصحيح اي من الاسطر التابعة للخانات المذكورة اعلاه يجب تعديل السطر الاول فقط ليتم التعديل التلقائي لباقي الاسطر التابعة لهم في اللائحة";
            Range01.set_Item(1, 1, sNote);
            piR = piR + 1;
            Range01 = (Range)pwsh.Cells[piR, 3];
            Range01.Font.Size = 12;
            Range01.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignRight;
            Range01.ReadingOrder = (int)Constants.xlRTL;
            sNote = " عند الضغط في اي مربع تابع للخانات المذكورة اعلاه ستظهر علامة السهم التي من خلال الضغط عليها يمكن اختيار المعلومة المناسبة";
            Range01.set_Item(1, 1, sNote);
            piR = piR + 1;
            Range01 = (Range)pwsh.Cells[piR, 3];
            Range01.Font.Size = 12;
            Range01.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignRight;
            Range01.ReadingOrder = (int)Constants.xlRTL;
            sNote = " يجب عدم ورود اكثر من شهادة على لائحة واحدة";
            Range01.set_Item(1, 1, sNote);
            piR = piR + 1;
            Range01 = (Range)pwsh.Cells[piR, 3];
            Range01.Font.Size = 12;
            Range01.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignRight;
            Range01.ReadingOrder = (int)Constants.xlRTL;
            sNote = " يجب عدم ورود اكثر من لغة على لائحة واحدة";
            Range01.set_Item(1, 1, sNote);
            // Character formatting applies to text already in the cell, so it must follow
            // set_Item. It marks the first two characters of this last note in red bold.
            Range01.get_Characters(1, 2).Font.Color = 255;
            Range01.get_Characters(1, 2).Font.Bold = true;
            // The stamp label in column 19 shares the row of the fifth note.
            Range01 = (Range)pwsh.Cells[piR, 19];
            Range01.Font.Size = 9;
            Range01.Font.Underline = true;
            Range01.set_Item(1, 1, "خاتم المدرسة :");
            piR = piR + 1;
            // Legend heading row. Headings go in columns 3, 6, 9, 10 and 14, and the numbered
            // options for each are written in the same column on the rows below.
            Range01 = (Range)pwsh.Cells[piR, 3];
            Range01.Font.Size = 12;
            Range01.Font.Size = 12;
            Range01.Font.Bold = true;
            Range01.Font.Color = 255;
            Range01.Font.Underline = true;
            // RowHeight set on one cell changes the height of the whole row, so every heading on
            // this row gets 33 points.
            Range01.RowHeight = 33;
            Range01.set_Item(1, 1, " الجنس");
            Range01 = (Range)pwsh.Cells[piR, 6];
            Range01.Font.Bold = true;
            Range01.Font.Color = 255;
            Range01.Font.Size = 12;
            Range01.Font.Underline = true;
            // Only the column-6 heading wraps, so it can break onto a second line inside the
            // taller row.
            Range01.WrapText = true;
            Range01.set_Item(1, 1, "قطاع التعليم");
            Range01 = (Range)pwsh.Cells[piR, 9];
            Range01.Font.Size = 12;
            Range01.Font.Underline = true;
            Range01.Font.Size = 12;
            Range01.Font.Bold = true;
            Range01.Font.Color = 255;
            Range01.set_Item(1, 1, "اللغة");
            Range01 = (Range)pwsh.Cells[piR, 10];
            Range01.Font.Size = 12;
            Range01.Font.Underline = true;
            Range01.Font.Size = 12;
            Range01.Font.Bold = true;
            Range01.Font.Color = 255;
            Range01.set_Item(1, 1, "الجنسية");
            Range01 = (Range)pwsh.Cells[piR, 14];
            Range01.Font.Size = 12;
            Range01.Font.Underline = true;
            Range01.Font.Size = 12;
            Range01.Font.Bold = true;
            Range01.Font.Color = 255;
            Range01.set_Item(1, 1, "التبرير فقط للسوري:");
            // Boxes columns 14 to 17 over three rows: this heading plus its two options.
            Range01 = pwsh.get_Range(pwsh.Cells[piR, 14], pwsh.Cells[piR + 2, 17]);
            Range01.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeTop].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            Range01.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            Range01.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            Range01.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeRight].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            piR = piR + 1;
            Range01 = (Range)pwsh.Cells[piR, 3];
            Range01.Font.Size = 11;
            Range01.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignRight;
            Range01.ReadingOrder = (int)Constants.xlRTL;
            // The first option row. Each of the five legend columns gets a "1-" entry here and a
            // "2-" entry on the next row.
            Range01.set_Item(1, 1, "1-  ذكر");
            Range01 = (Range)pwsh.Cells[piR, 6];
            Range01.Font.Size = 11;
            Range01.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignRight;
            Range01.ReadingOrder = (int)Constants.xlRTL;
            Range01.set_Item(1, 1, "1-  رسمي");
            Range01 = (Range)pwsh.Cells[piR, 9];
            Range01.Font.Size = 11;
            Range01.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignRight;
            Range01.ReadingOrder = (int)Constants.xlRTL;
            Range01.set_Item(1, 1, "1-   فرنسي");
            Range01 = (Range)pwsh.Cells[piR, 10];
            Range01.Font.Size = 11;
            Range01.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignRight;
            Range01.ReadingOrder = (int)Constants.xlRTL;
            Range01.set_Item(1, 1, "1-   لبناني");
            Range01 = (Range)pwsh.Cells[piR, 14];
            Range01.Font.Size = 11;
            Range01.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignRight;
            Range01.ReadingOrder = (int)Constants.xlRTL;
            Range01.set_Item(1, 1, "1-   مبرر");
            piR = piR + 1;
            Range01 = (Range)pwsh.Cells[piR, 3];
            Range01.Font.Size = 11;
            Range01.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignRight;
            Range01.ReadingOrder = (int)Constants.xlRTL;
            Range01.set_Item(1, 1, "2-  انثى");
            Range01 = (Range)pwsh.Cells[piR, 6];
            Range01.Font.Size = 11;
            Range01.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignRight;
            Range01.ReadingOrder = (int)Constants.xlRTL;
            Range01.set_Item(1, 1, "2-  خاص");
            Range01 = (Range)pwsh.Cells[piR, 9];
            Range01.Font.Size = 11;
            Range01.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignRight;
            Range01.ReadingOrder = (int)Constants.xlRTL;
            Range01.set_Item(1, 1, "2-   انكليزي");
            Range01 = (Range)pwsh.Cells[piR, 10];
            Range01.Font.Size = 11;
            Range01.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignRight;
            Range01.ReadingOrder = (int)Constants.xlRTL;
            Range01.set_Item(1, 1, "2-   سوري");
            Range01 = (Range)pwsh.Cells[piR, 14];
            Range01.Font.Size = 11;
            Range01.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignRight;
            Range01.ReadingOrder = (int)Constants.xlRTL;
            Range01.set_Item(1, 1, "2- غير مبرر");
            // The principal's signature label goes in column 19, three rows below the stamp label.
            Range01 = (Range)pwsh.Cells[piR, 19];
            Range01.Font.Underline = true;
            Range01.ReadingOrder = (int)Constants.xlRTL;
            Range01.set_Item(1, 1, "اسم وتوقيع المدير :");
            piR = piR + 1;
            // Only column 10 has a third option, so this row holds a single cell.
            Range01 = (Range)pwsh.Cells[piR, 10];
            Range01.Font.Size = 11;
            Range01.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignRight;
            Range01.ReadingOrder = (int)Constants.xlRTL;
            Range01.set_Item(1, 1, "3-   غيره");
            // The two steps leave piR one empty row below the last legend row, where the caller
            // continues.
            piR = piR + 1;
            piR = piR + 1;
        }

        #endregion

        #region "SMS"

        /// <summary>
        /// The form is looked up by name in Application.OpenForms, so a second click brings an open
        /// window forward instead of creating another one.
        /// </summary>
        private void butSMS_Click(object sender, EventArgs e)
        {
            Form fExist = System.Windows.Forms.Application.OpenForms["frmSMS"];
            if (fExist != null)
                fExist.Focus();
            else
            {
                frmSMS frm = new frmSMS("SMS");
                frm.Show();
            }
        }
        
        #endregion

        #region "Guardian"

        private void butGuardian_Click(object sender, EventArgs e)
        {
            // This uses the same form name as the SMS button. If a window opened in either mode is
            // already open, it is focused and the "Guardian" argument is not applied.
            Form fExist = System.Windows.Forms.Application.OpenForms["frmSMS"];
            if (fExist != null)
                fExist.Focus();
            else
            {
                frmSMS frm = new frmSMS("Guardian");
                frm.Show();
            }
        }
        #endregion

        #region "ADWAKH"

        private void butADWAKH02_Click(object sender, EventArgs e)
        {
            // Runs synchronously on the UI thread, so the form does not respond until the whole
            // workbook has been filled.
            Extract_ADWAKH();
        }

        /// <summary>
        /// Loads students whose ADWAKH column is 'Y' for the current values in cls_Static, then
        /// writes them into a new visible workbook. The data goes three columns per record and 25
        /// records per printed page, each page framed by Extract_ADWAKH_H and Extract_ADWAKH_F.
        /// </summary>
        private void Extract_ADWAKH()
        {
            // The connection is opened here and disposed right after Fill, before any Excel work
            // begins.
            SqlConnection conn = new SqlConnection(cls_Static.sConStr);
            conn.Open();
            SqlCommand cmd = conn.CreateCommand();
            // The LEFT JOINs keep students with no matching CSAAPT or CSABPT row; their AANAAS and
            // ABNAME columns come back null. Rows sort by AAPRIO first. In SQL Server, null AAPRIO
            // values sort before all others in ascending order, and ties are ordered by the
            // trimmed three-part name.
            String sSQL = "SELECT ADNUMB,ADNAME,ADFATH,ADLAST,ADAANB,AANAAS,ABNAME,ADWAKH,ADWATP " +
                          "FROM CSADPT " +
                          "LEFT JOIN CSAAPT ON ADBANB=AABANB AND ADAANB=AANUMB " +
                          "LEFT JOIN CSABPT ON ADBANB=ABBANB AND ADABNB=ABNUMB " +
                          "WHERE ADBANB=@BANUMB AND ADCACD=@CACODE AND ADWAKH='Y' " +
                          "ORDER BY AAPRIO,LTRIM(ADNAME)+' '+LTRIM(ADFATH)+' '+LTRIM(ADLAST)";
            cmd.CommandText = sSQL;
            // The ?? operator sends an empty string instead of null when the static value has not
            // been set.
            cmd.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB ?? "");
            cmd.Parameters.AddWithValue("@CACODE", cls_Static.sCACODE ?? "");
            SqlDataAdapter dad = new SqlDataAdapter(cmd);
            System.Data.DataTable dt = new System.Data.DataTable();
            dad.Fill(dt);
            dad.Dispose();
            cmd.Dispose();
            conn.Dispose();
            // With no rows, only a message is shown and Excel is never started.
            if (dt.Rows.Count == 0)
                MessageBox.Show("لا يوجد تلاميذ ذو وضع خاص");
            else
            {
                Microsoft.Office.Interop.Excel.Application oXL = (Microsoft.Office.Interop.Excel.Application)new Microsoft.Office.Interop.Excel.Application();
                // The workbook is left open for the user. Nothing here saves or closes it.
                oXL.Visible = true;
                Microsoft.Office.Interop.Excel.Workbook Wb = oXL.Workbooks.Add(Type.Missing);
                Microsoft.Office.Interop.Excel.Worksheet wsh = (Microsoft.Office.Interop.Excel.Worksheet)Wb.Sheets[1];
                // Right-to-left display puts column 1 at the right edge of the sheet.
                wsh.DisplayRightToLeft = true;
                wsh.PageSetup.TopMargin = Wb.Application.InchesToPoints(0.15);
                wsh.PageSetup.BottomMargin = Wb.Application.InchesToPoints(0.15);
                wsh.PageSetup.LeftMargin = Wb.Application.InchesToPoints(0.11);
                wsh.PageSetup.RightMargin = Wb.Application.InchesToPoints(0.20);
                wsh.PageSetup.HeaderMargin = Wb.Application.InchesToPoints(0.11);
                // No rows repeat as print titles. Each page gets its own drawn header
                // from Extract_ADWAKH_H.
                wsh.PageSetup.PrintTitleRows = "";
                wsh.PageSetup.PaperSize = XlPaperSize.xlPaperA4;
                // Columns 1 to 3 hold the name, the class and the status. Column 4 is set to half
                // a character wide.
                Microsoft.Office.Interop.Excel.Range Range01 = (Range)wsh.Cells[1, 1]; Range01.ColumnWidth = 27;
                Range01 = (Range)wsh.Cells[1, 2]; Range01.ColumnWidth = 35;
                Range01 = (Range)wsh.Cells[1, 3]; Range01.ColumnWidth = 27;
                Range01 = (Range)wsh.Cells[1, 4]; Range01.ColumnWidth = .5;
                String sTemp = "";
                String sMark = "";
                // iRow is the last row written. iTRow is the first data row of the current page.
                // iCounter is the running count of records written.
                int iRow = 1;
                int iTRow = 0;
                int iCounter = 0;
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    if (i == 0)
                    {
                        // The header writes two rows and leaves iRow on the second one. The first
                        // record therefore lands two rows below the start of the header, at row 3
                        // on the first page.
                        Extract_ADWAKH_H(wsh, ref iRow);
                        iTRow = iRow + 1;
                        iCounter = 0;
                    }
                    else
                        if ((i % 25) == 0)
                        {
                            Extract_ADWAKH_F(wsh, iTRow, iCounter, ref iRow);
                            // This step moves the header one row below the page-break row.
                            iRow++;
                            Extract_ADWAKH_H(wsh, ref iRow);
                            iTRow = iRow + 1;
                        }
                    // iCounter is reset only before the first record. It keeps counting across
                    // pages, which works because Extract_ADWAKH_F tests only its remainder modulo
                    // 25.
                    iCounter++;
                    iRow++;
                    // Builds the full name with single spaces, skipping an empty father or last
                    // name so no double spaces appear.
                    sTemp = dt.Rows[i]["ADNAME"].ToString().Trim();
                    sMark = dt.Rows[i]["ADFATH"].ToString().Trim();
                    if (sMark.Length > 0) sTemp = sTemp + " " + sMark;
                    sMark = dt.Rows[i]["ADLAST"].ToString().Trim();
                    if (sMark.Length > 0) sTemp = sTemp + " " + sMark;
                    Range01 = (Range)wsh.Cells[iRow, 1];
                    Range01.set_Item(1, 1, sTemp);
                    sMark = dt.Rows[i]["AANAAS"].ToString().Trim();
                    // Column 2 combines AANAAS, a fixed label and ABNAME. A null from the LEFT
                    // JOIN gives an empty string through ToString.
                    sMark = sMark + "   شعبة:  " + dt.Rows[i]["ABNAME"].ToString().Trim();
                    Range01 = (Range)wsh.Cells[iRow, 2];
                    Range01.set_Item(1, 1, sMark);
                    sMark = dt.Rows[i]["ADWATP"].ToString().Trim();
                    Range01 = (Range)wsh.Cells[iRow, 3];
                    Range01.set_Item(1, 1, sMark);
                }
                // Closes the last page. With 30 records, iCounter is 30, so the footer adds 20
                // empty rows to reach 50, and the final grid still has 25 rows.
                Extract_ADWAKH_F(wsh, iTRow, iCounter, ref iRow);
                // Selecting A1 brings the view back to the top of the sheet after filling.
                Range01 = (Range)wsh.Cells[1, 1];
                Range01.Select();
            }
        }

        /// <summary>
        /// Writes a two-row page header starting at piR: the school name in merged columns 1–2 with
        /// the year in column 3, then the three column titles. All of it is boxed with borders. piR
        /// is left on the titles row, not past it, which is why the caller sets iTRow to iRow + 1.
        /// </summary>
        private void Extract_ADWAKH_H(Microsoft.Office.Interop.Excel.Worksheet pwsh, ref int piR)
        {
            Microsoft.Office.Interop.Excel.Range Range01 = pwsh.get_Range(pwsh.Cells[piR, 1], pwsh.Cells[piR, 2]);
            Range01.MergeCells = true;
            Range01.RowHeight = 47;
            Range01.Font.Size = 12;
            Range01.Font.Bold = true;
            Range01.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
            Range01.set_Item(1, 1, cls_Static.sSchool_Name);
            Range01 = (Range)pwsh.Cells[piR, 3];
            Range01.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
            Range01.set_Item(1, 1, cls_Static.sSchool_Year);
            piR = piR + 1;
            Range01 = (Range)pwsh.Cells[piR, 1];
            Range01.set_Item(1, 1, "إسم التلميذ الثلاثي");
            Range01 = (Range)pwsh.Cells[piR, 2];
            Range01.set_Item(1, 1, "الصف");
            Range01 = (Range)pwsh.Cells[piR, 3];
            Range01.set_Item(1, 1, "وضع التلميذ");
            // piR - 1 reaches back to the school-name row, so the formatting and borders cover
            // both header rows.
            Range01 = pwsh.get_Range(pwsh.Cells[piR - 1, 1], pwsh.Cells[piR, 3]);
            Range01.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            Range01.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
            Range01.Font.Size = 11;
            Range01.Font.Bold = true;
            Range01.RowHeight = 47;
            Range01.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeTop].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            Range01.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            Range01.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            Range01.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideVertical].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            Range01.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            Range01.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeRight].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
        }


        /// <summary>
        /// Closes one page. It pads the rows so the grid covers exactly 25 rows, borders and
        /// formats rows piTR to piR, then advances two rows and adds a horizontal page break there.
        /// piCounter is the running record count from the caller, not a per-page count.
        /// </summary>
        private void Extract_ADWAKH_F(Microsoft.Office.Interop.Excel.Worksheet pwsh, int piTR, int piCounter, ref int piR)
        {
            Microsoft.Office.Interop.Excel.Range Range01;
            int iC = piCounter;
            // Adds rows until the count reaches the next multiple of 25. With a count of 53, it
            // adds 22 rows and piR moves down 22. With a count of 50, nothing is added.
            while ((piCounter % 25) != 0)
            {
                piCounter++;
                piR = piR + 1;
                Range01 = (Range)pwsh.Cells[piR, 1];
                Range01.Select();
            }
            // The range covers real and padded rows alike, so empty rows on a short last page also
            // get borders and an 18-point height.
            Range01 = pwsh.get_Range(pwsh.Cells[piTR, 1], pwsh.Cells[piR, 3]);
            Range01.RowHeight = 18;
            Range01.Font.Size = 11;
            Range01.Font.Bold = true;
            Range01.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
            Range01.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            Range01.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideVertical].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            Range01.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            Range01.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeTop].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            Range01.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeRight].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            Range01.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            // Only the status column is right-aligned; columns 1 and 2 keep their default
            // alignment.
            Range01 = pwsh.get_Range(pwsh.Cells[piTR, 3], pwsh.Cells[piR, 3]);
            Range01.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignRight;
            // This leaves one empty row, and the break is inserted above the second row, so
            // everything from that row on prints on a new page.
            piR = piR + 1;
            piR = piR + 1;
            Range01 = (Range)pwsh.Cells[piR, 1];
            pwsh.HPageBreaks.Add(Range01);
        }
        #endregion

        #region "Tarshih Numbers"

        private void butTarshihNumbers_Click(object sender, EventArgs e)
        {
            Extract_TarshihNumbers();
        }
        #endregion
    }
}
