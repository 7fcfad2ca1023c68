/*
 * Builds right-to-left Excel reports through Office interop for the current school. For the
 * special-status report, the button handler runs a query and Extract_ADWAKH writes the students in
 * blocks of 25 rows. Before each block it calls a header writer and after it a footer writer. Both
 * writers move a row cursor passed by ref, so each must be called with the row the previous call
 * left. The ADPOFA header and footer pair follow the same cursor and 25-row rules for a
 * fee-invoice layout with a summed total column. School details are read from static fields on
 * cls_Static.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;

using Microsoft.Office.Interop.Excel;

namespace BelvaVia
{
    public partial class frmReports_Rib_V2 : Form
    {
        /// <summary>
        /// Writes the invoice header block starting at row piR and leaves piR on the column-title
        /// row, so the caller's first data row is piR+1. From a start row r it uses r for the year,
        /// r+1 for the title, r+2 to r+5 for the labelled school, principal and bank fields, and
        /// r+6 for the nine column titles.
        /// </summary>
        private void Extract_ADPOFA_H(Worksheet pwsh, ref int piR)
        {
            Microsoft.Office.Interop.Excel.Range rng;

            rng = pwsh.get_Range(pwsh.Cells[piR, 1], pwsh.Cells[piR, 8]);
            rng.MergeCells = true;
            rng.RowHeight = 15.75;
            rng.Font.Size = 12;
            rng.set_Item(1, 1, "العام الدراسي: " + cls_Static.sSchool_Year);

            piR = piR + 1;
            rng = pwsh.get_Range(pwsh.Cells[piR, 1], pwsh.Cells[piR, 8]);
            rng.MergeCells = true;
            rng.RowHeight = 23.25;
            rng.Font.Size = 11;
            rng.set_Item(1, 1, "البرنامج الوطني لدعم الإسر الأكثر فقراً - فاتورة مدرسة رسمية أو ثانوية رسمية - رقم المرسة في البرنامج الوطني لدعم الأسر الأكثر فقراً");
            rng = ((Microsoft.Office.Interop.Excel.Range)pwsh.Cells[piR, 9]);
            rng.Borders[XlBordersIndex.xlEdgeLeft].LineStyle = XlLineStyle.xlContinuous;
            rng.Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;
            rng.Borders[XlBordersIndex.xlEdgeRight].LineStyle = XlLineStyle.xlContinuous;
            rng.Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;

            // piR-1 is the year row, so bold and centring cover both merged title rows.
            rng = pwsh.get_Range(pwsh.Cells[piR - 1, 1], pwsh.Cells[piR, 8]);
            rng.Font.Bold = true;
            rng.HorizontalAlignment = Microsoft.Office.Interop.Excel.Constants.xlCenter;
            rng.VerticalAlignment = Microsoft.Office.Interop.Excel.Constants.xlCenter;

            piR = piR + 1;
            rng = pwsh.get_Range(pwsh.Cells[piR, 1], pwsh.Cells[piR, 2]);
            rng.MergeCells = true;
            rng.set_Item(1, 1, "إستلام الفاتورة من المدرسة:");
            rng = pwsh.get_Range(pwsh.Cells[piR, 4], pwsh.Cells[piR, 5]);
            rng.MergeCells = true;
            rng.set_Item(1, 1, "تاريخ إنجاز الفاتورة:");
            rng = pwsh.get_Range(pwsh.Cells[piR, 7], pwsh.Cells[piR, 8]);
            rng.MergeCells = true;
            rng.set_Item(1, 1, "تاريخ إرسال الفاتورة الى المركز الرئيسي");
            piR = piR + 1;

            rng = pwsh.get_Range(pwsh.Cells[piR, 1], pwsh.Cells[piR, 2]);
            rng.MergeCells = true;
            rng.set_Item(1, 1, "المدرسة او الثانوية:");
            rng = ((Microsoft.Office.Interop.Excel.Range)pwsh.Cells[piR, 3]);
            rng.set_Item(1, 1, cls_Static.sSchool_Name);
            rng = ((Microsoft.Office.Interop.Excel.Range)pwsh.Cells[piR, 4]);
            rng.set_Item(1, 1, "المحافظة:");
            rng = ((Microsoft.Office.Interop.Excel.Range)pwsh.Cells[piR, 5]);
            rng.set_Item(1, 1, cls_Static.sSchool_BDPROV);
            rng = ((Microsoft.Office.Interop.Excel.Range)pwsh.Cells[piR, 6]);
            rng.set_Item(1, 1, "القضاء:");
            rng = ((Microsoft.Office.Interop.Excel.Range)pwsh.Cells[piR, 7]);
            rng.set_Item(1, 1, cls_Static.sSchool_BDCADA);
            rng = ((Microsoft.Office.Interop.Excel.Range)pwsh.Cells[piR, 8]);
            rng.set_Item(1, 1, "المدينة أو القرية:");
            rng = ((Microsoft.Office.Interop.Excel.Range)pwsh.Cells[piR, 9]);
            rng.set_Item(1, 1, cls_Static.sSchool_BDSTRE);
            piR = piR + 1;

            rng = ((Microsoft.Office.Interop.Excel.Range)pwsh.Cells[piR, 1]);
            rng.set_Item(1, 1, "المدرسة:");
            rng = ((Microsoft.Office.Interop.Excel.Range)pwsh.Cells[piR, 3]);
            rng.set_Item(1, 1, "إسم المدير:");
            rng = pwsh.get_Range(pwsh.Cells[piR, 4], pwsh.Cells[piR, 5]);
            rng.MergeCells = true;
            rng.set_Item(1, 1, cls_Static.sSchool_Dean_Name);
            rng = ((Microsoft.Office.Interop.Excel.Range)pwsh.Cells[piR, 6]);
            rng.set_Item(1, 1, "هاتف المدير:");
            rng = pwsh.get_Range(pwsh.Cells[piR, 7], pwsh.Cells[piR, 9]);
            rng.MergeCells = true;
            piR = piR + 1;

            rng = ((Microsoft.Office.Interop.Excel.Range)pwsh.Cells[piR, 1]);
            rng.set_Item(1, 1, "المصرف:");
            rng = ((Microsoft.Office.Interop.Excel.Range)pwsh.Cells[piR, 3]);
            rng.set_Item(1, 1, "إسم الفرع:");
            rng = pwsh.get_Range(pwsh.Cells[piR, 4], pwsh.Cells[piR, 5]);
            rng.MergeCells = true;
            rng = ((Microsoft.Office.Interop.Excel.Range)pwsh.Cells[piR, 6]);
            rng.set_Item(1, 1, "IBAN 28 Character");
            rng = pwsh.get_Range(pwsh.Cells[piR, 7], pwsh.Cells[piR, 9]);
            rng.MergeCells = true;

            // Here piR is r+5, so piR-3 reaches back to r+2 and the grid frames the four field
            // rows across A:I.
            rng = pwsh.get_Range(pwsh.Cells[piR - 3, 1], pwsh.Cells[piR, 9]);
            rng.VerticalAlignment = Microsoft.Office.Interop.Excel.Constants.xlCenter;
            rng.RowHeight = 15;
            rng.Borders[XlBordersIndex.xlEdgeLeft].LineStyle = XlLineStyle.xlContinuous;
            rng.Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;
            rng.Borders[XlBordersIndex.xlEdgeRight].LineStyle = XlLineStyle.xlContinuous;
            rng.Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;
            rng.Borders[XlBordersIndex.xlInsideHorizontal].LineStyle = XlLineStyle.xlContinuous;
            rng.Borders[XlBordersIndex.xlInsideVertical].LineStyle = XlLineStyle.xlContinuous;
            piR = piR + 1;

            rng = ((Microsoft.Office.Interop.Excel.Range)pwsh.Cells[piR, 1]);
            rng.set_Item(1, 1, "رقم الفرد");
            rng = ((Microsoft.Office.Interop.Excel.Range)pwsh.Cells[piR, 2]);
            rng.set_Item(1, 1, "رقم بطاقة البرنامج");
            rng = ((Microsoft.Office.Interop.Excel.Range)pwsh.Cells[piR, 3]);
            rng.set_Item(1, 1, "الإسم الثلاثي للتلميذ");
            rng = ((Microsoft.Office.Interop.Excel.Range)pwsh.Cells[piR, 4]);
            rng.set_Item(1, 1, "الصف");
            rng = ((Microsoft.Office.Interop.Excel.Range)pwsh.Cells[piR, 5]);
            rng.set_Item(1, 1, "رسم الخزينة");
            rng = ((Microsoft.Office.Interop.Excel.Range)pwsh.Cells[piR, 6]);
            rng.set_Item(1, 1, "التسجيل");
            rng = ((Microsoft.Office.Interop.Excel.Range)pwsh.Cells[piR, 7]);
            rng.set_Item(1, 1, "مجلس الأهل");
            rng = ((Microsoft.Office.Interop.Excel.Range)pwsh.Cells[piR, 8]);
            rng.set_Item(1, 1, "الكتب");
            rng = ((Microsoft.Office.Interop.Excel.Range)pwsh.Cells[piR, 9]);
            rng.set_Item(1, 1, "المجموع");
            rng = pwsh.get_Range(pwsh.Cells[piR, 1], pwsh.Cells[piR, 9]);
            rng.Font.Size = 11;
            rng.Font.Bold = true;
            rng.RowHeight = 30;
            rng.HorizontalAlignment = Microsoft.Office.Interop.Excel.Constants.xlCenter;
            rng.VerticalAlignment = Microsoft.Office.Interop.Excel.Constants.xlCenter;
            rng.Borders[XlBordersIndex.xlEdgeLeft].LineStyle = XlLineStyle.xlContinuous;
            rng.Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;
            rng.Borders[XlBordersIndex.xlEdgeRight].LineStyle = XlLineStyle.xlContinuous;
            rng.Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;
            rng.Borders[XlBordersIndex.xlInsideHorizontal].LineStyle = XlLineStyle.xlContinuous;
            rng.Borders[XlBordersIndex.xlInsideVertical].LineStyle = XlLineStyle.xlContinuous;
        }

        /// <summary>
        /// Closes an invoice block whose first data row is piTR, after piCounter rows have been
        /// written and with piR on the last written row. It first appends numbered rows until the
        /// counter reaches a multiple of 25, so every block has the same height. With piCounter 0
        /// nothing is padded, and piCounter 18 adds rows numbered 19 to 25.
        /// </summary>
        private void Extract_ADPOFA_F(Worksheet pwsh, int piTR, int piCounter, ref int piR)
        {
            Microsoft.Office.Interop.Excel.Range rng;

            while ((piCounter % 25) != 0)
            {
                // The counter is raised before writing, so padding numbers continue from the last
                // real row.
                ++piCounter;
                ++piR;
                rng = ((Microsoft.Office.Interop.Excel.Range)pwsh.Cells[piR, 1]);
                rng.Select();
                rng.set_Item(1, 1, piCounter.ToString());
            }

            // The total row sits directly under the last data row, padded or not.
            ++piR;
            rng = ((Microsoft.Office.Interop.Excel.Range)pwsh.Cells[piR, 8]);
            rng.RowHeight = 20;
            rng.HorizontalAlignment = Microsoft.Office.Interop.Excel.Constants.xlCenter;
            rng.set_Item(1, 1, "المجموع");
            rng = ((Microsoft.Office.Interop.Excel.Range)pwsh.Cells[piR, 9]);
            rng.NumberFormat = "#,#00";
            rng.set_Item(1, 1, "=SUM(R[" + (piTR - piR).ToString() + "]C:R[-1]C)");
            rng = pwsh.get_Range(pwsh.Cells[piR, 8], pwsh.Cells[piR, 9]);
            rng.Borders[XlBordersIndex.xlEdgeLeft].LineStyle = XlLineStyle.xlContinuous;
            rng.Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;
            rng.Borders[XlBordersIndex.xlEdgeRight].LineStyle = XlLineStyle.xlContinuous;
            rng.Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;
            rng.Borders[XlBordersIndex.xlInsideHorizontal].LineStyle = XlLineStyle.xlContinuous;
            rng.Borders[XlBordersIndex.xlInsideVertical].LineStyle = XlLineStyle.xlContinuous;

            // The note row is one below the total, so afterwards piR-2 is the last data row, which
            // bounds the grid formatting that follows.
            ++piR;
            rng = pwsh.get_Range(pwsh.Cells[piR, 2], pwsh.Cells[piR, 7]);
            rng.MergeCells = true;
            rng.set_Item(1, 1, "يطلب توقيع وختم الجدول من قبل إدارة المدرسة او الثانوية كم إرفاق الملف بنسخة بطاقة الأسرة");
            rng = pwsh.get_Range(pwsh.Cells[piTR, 1], pwsh.Cells[piR - 2, 9]);
            rng.RowHeight = 17;
            rng.Borders[XlBordersIndex.xlEdgeLeft].LineStyle = XlLineStyle.xlContinuous;
            rng.Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;
            rng.Borders[XlBordersIndex.xlEdgeRight].LineStyle = XlLineStyle.xlContinuous;
            rng.Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;
            rng.Borders[XlBordersIndex.xlInsideHorizontal].LineStyle = XlLineStyle.xlContinuous;
            rng.Borders[XlBordersIndex.xlInsideVertical].LineStyle = XlLineStyle.xlContinuous;
            rng = pwsh.get_Range(pwsh.Cells[piTR, 1], pwsh.Cells[piR - 2, 1]);
            rng.HorizontalAlignment = Microsoft.Office.Interop.Excel.Constants.xlCenter;
            rng = pwsh.get_Range(pwsh.Cells[piTR, 5], pwsh.Cells[piR - 2, 9]);
            rng.NumberFormat = "#,#00";
            // The page break goes above the row after the note, so piR+1 starts the next page
            // while piR itself stays on the note row for the caller.
            rng = ((Microsoft.Office.Interop.Excel.Range)pwsh.Cells[piR + 1, 1]);
            pwsh.HPageBreaks.Add(rng);
        }

        /// <summary>
        /// Runs the special-status export; sender and e are not used.
        /// </summary>
        private void butADWAKH_Click(object sender, EventArgs e)
        {
            Extract_ADWAKH();
        }

        /// <summary>
        /// Exports every student of the current sBANUMB flagged ADWAKH='Y' to a new visible Excel
        /// workbook, 25 students per block, each block framed by Extract_ADWAKH_H and
        /// Extract_ADWAKH_F.
        /// </summary>
        private void Extract_ADWAKH()
        {
            SqlConnection connDTRe = new SqlConnection(cls_Static.sConStr);
            connDTRe.Open();
            SqlCommand CmdDTRe = connDTRe.CreateCommand();
            // The LEFT JOINs keep students with no matching CSAAPT or CSABPT row; their AANAAS and
            // ABNAME come back as DBNull and print as empty text. Rows sort by AAPRIO, then by the
            // trimmed full name.
            string sqlSU30 = "SELECT " +
                "ADNUMB,ADNAME,ADFATH,ADLAST,ADAANB,AANAAS,ABNAME,ADWAKH,ADWATP " +
                "FROM CSADPT " +
                "LEFT JOIN CSAAPT ON ADBANB=AABANB AND ADAANB=AANUMB " +
                "LEFT JOIN CSABPT ON ADBANB=ABBANB AND ADABNB=ABNUMB " +
                "WHERE ADBANB=@BANUMB AND ADWAKH='Y' " +
                "ORDER BY AAPRIO,LTRIM(ADNAME)+' '+LTRIM(ADFATH)+' '+LTRIM(ADLAST)";
            CmdDTRe.CommandText = sqlSU30;
            // A null sBANUMB is sent as an empty string instead of a null parameter.
            CmdDTRe.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB ?? "");
            SqlDataAdapter daDTRe = new SqlDataAdapter(CmdDTRe);
            System.Data.DataTable dtDTRe = new System.Data.DataTable();
            // The table is filled in full before the connection is disposed, so all the Excel work
            // below runs with no database connection held.
            daDTRe.Fill(dtDTRe);
            daDTRe.Dispose();
            CmdDTRe.Dispose();
            connDTRe.Dispose();

            // With no rows, no workbook is created and the user only gets a message.
            if (dtDTRe.Rows.Count == 0)
            {
                MessageBox.Show("لا يوجد تلاميذ ذو وضع خاص");
                return;
            }

            Microsoft.Office.Interop.Excel.Application excel;
            Microsoft.Office.Interop.Excel.Workbook worKbooK;
            Microsoft.Office.Interop.Excel.Worksheet worKsheeT;
            Microsoft.Office.Interop.Excel.Range celLrangE;
            excel = new Microsoft.Office.Interop.Excel.Application();
            // Excel is shown before any writing, so the sheet fills in view and the workbook is
            // left open for the user.
            excel.Visible = true;
            worKbooK = excel.Workbooks.Add(Type.Missing);
            worKsheeT = (Microsoft.Office.Interop.Excel.Worksheet)worKbooK.Sheets[1];

            worKsheeT.DisplayRightToLeft = true;
            worKsheeT.PageSetup.TopMargin = excel.InchesToPoints(0.15);
            worKsheeT.PageSetup.BottomMargin = excel.InchesToPoints(0.15);
            worKsheeT.PageSetup.LeftMargin = excel.InchesToPoints(0.11);
            worKsheeT.PageSetup.RightMargin = excel.InchesToPoints(0.2);
            worKsheeT.PageSetup.HeaderMargin = excel.InchesToPoints(0.11);
            // Rows 1 and 2, the first block's header, repeat at the top of every printed page.
            worKsheeT.PageSetup.PrintTitleRows = "$1:$2";
            worKsheeT.PageSetup.PaperSize = XlPaperSize.xlPaperA4;

            celLrangE = (Microsoft.Office.Interop.Excel.Range)worKsheeT.Cells[1, 1];
            celLrangE.ColumnWidth = 27;
            celLrangE = (Microsoft.Office.Interop.Excel.Range)worKsheeT.Cells[1, 2];
            celLrangE.ColumnWidth = 35;
            celLrangE = (Microsoft.Office.Interop.Excel.Range)worKsheeT.Cells[1, 3];
            celLrangE.ColumnWidth = 27;
            celLrangE = (Microsoft.Office.Interop.Excel.Range)worKsheeT.Cells[1, 4];
            // Column D is narrowed to 0.5; only A to C receive data.
            celLrangE.ColumnWidth = 0.5;

            string sADNAME = "";
            string sADFATH = "";
            // iRecNum is the row cursor shared with the header and footer writers and iTRNum the
            // first data row of the current block. iCounter counts students written and is not
            // reset after the first block, which works because the footer only uses it modulo 25.
            int iRecNum = 1;
            int iTRNum = 0;
            int iCounter = 0;
            for (int i = 0; i < dtDTRe.Rows.Count; i++)
            {
                // Trace: the header at row 1 leaves iRecNum at 2, so iTRNum is 3 and students fill
                // rows 3 to 27. At i = 25 the footer formats rows 3 to 27 and leaves iRecNum at 29
                // with a break above it. The increment makes 30, the next header takes rows 30 and
                // 31, and data resumes at 32.
                if(i == 0)
                {
                    Extract_ADWAKH_H(worKsheeT, ref iRecNum);
                    iTRNum = iRecNum + 1;
                    iCounter = 0;
                }
                else if((i % 25) == 0)
                {
                    Extract_ADWAKH_F(worKsheeT, iTRNum, iCounter, ref iRecNum);
                    ++iRecNum;
                    Extract_ADWAKH_H(worKsheeT, ref iRecNum);
                    iTRNum = iRecNum + 1;
                }

                // Both increments happen before writing, so each student goes on the row after the
                // header or after the previous student.
                ++iCounter;
                ++iRecNum;
                // Builds the full name from ADNAME, ADFATH and ADLAST, adding a space only before
                // non-empty parts; "A", "", "C" gives "A C". sADFATH is reused as scratch for each
                // part.
                sADNAME = dtDTRe.Rows[i]["ADNAME"].ToString().Trim();
                sADFATH = dtDTRe.Rows[i]["ADFATH"].ToString().Trim();
                if (sADFATH.Length > 0) sADNAME = sADNAME + " " + sADFATH;
                sADFATH = dtDTRe.Rows[i]["ADLAST"].ToString().Trim();
                if (sADFATH.Length > 0) sADNAME = sADNAME + " " + sADFATH;
                celLrangE = (Microsoft.Office.Interop.Excel.Range)worKsheeT.Cells[iRecNum, 1];
                celLrangE.set_Item(1, 1, sADNAME);
                // Column B joins the class name and the section name with a fixed label between
                // them.
                sADFATH = dtDTRe.Rows[i]["AANAAS"].ToString().Trim();
                sADFATH = sADFATH + "   " + "شعبة:" + "  " + dtDTRe.Rows[i]["ABNAME"].ToString().Trim();
                celLrangE = (Microsoft.Office.Interop.Excel.Range)worKsheeT.Cells[iRecNum, 2];
                celLrangE.set_Item(1, 1, sADFATH);
                sADFATH = dtDTRe.Rows[i]["ADWATP"].ToString().Trim();
                celLrangE = (Microsoft.Office.Interop.Excel.Range)worKsheeT.Cells[iRecNum, 3];
                celLrangE.set_Item(1, 1, sADFATH);
            }
            // Closes the last block, which is padded to 25 rows even when only partly filled; 30
            // students leave iCounter at 30, so 20 empty rows are added.
            Extract_ADWAKH_F(worKsheeT, iTRNum, iCounter, ref iRecNum);

            // Selecting A1 brings the view back to the top of the filled sheet.
            celLrangE = (Microsoft.Office.Interop.Excel.Range)worKsheeT.Cells[1, 1];
            celLrangE.Select();
        }

        /// <summary>
        /// Closes a special-status block. It pads to 25 rows by moving piR forward without writing,
        /// then formats rows piTR to piR in A:C. Finally it moves piR two rows on and puts a page
        /// break above that row. The caller adds one more row before the next header, so a blank
        /// row sits on each side of the break.
        /// </summary>
        private void Extract_ADWAKH_F(Worksheet pwsh, int piTR, int piCounter, ref int piR)
        {
            Range Range01;
            while ((piCounter % 25) != 0)
            {
                piCounter++;
                piR = piR + 1;
                Range01 = (Range)pwsh.Cells[piR, 1];
                Range01.Select();
            }
            // The formatting includes the padded empty rows, so a short final block still prints
            // as a full 25-row grid.
            Range01 = pwsh.get_Range(pwsh.Cells[piTR, 1], pwsh.Cells[piR, 3]);
            Range01.RowHeight = 18; Range01.Font.Size = 11; Range01.Font.Bold = true; Range01.VerticalAlignment = XlVAlign.xlVAlignCenter;
            foreach (XlBordersIndex b in new[] { XlBordersIndex.xlInsideHorizontal, XlBordersIndex.xlInsideVertical, XlBordersIndex.xlEdgeLeft, XlBordersIndex.xlEdgeTop, XlBordersIndex.xlEdgeRight, XlBordersIndex.xlEdgeBottom })
                Range01.Borders[b].LineStyle = XlLineStyle.xlContinuous;
            Range01 = pwsh.get_Range(pwsh.Cells[piTR, 3], pwsh.Cells[piR, 3]);
            // Only column C, the status text, is right-aligned; A and B keep their default
            // alignment.
            Range01.HorizontalAlignment = XlHAlign.xlHAlignRight;
            piR = piR + 2;
            Range01 = (Range)pwsh.Cells[piR, 1];
            pwsh.HPageBreaks.Add(Range01);
        }

        /// <summary>
        /// Writes the two-row header at piR: the school name merged over A:B with the school year
        /// in C, then the column titles on the next row. It leaves piR on the titles row, so data
        /// starts at piR+1.
        /// </summary>
        private void Extract_ADWAKH_H(Worksheet pwsh, ref int piR)
        {
            Microsoft.Office.Interop.Excel.Range rng;

            rng = pwsh.get_Range(pwsh.Cells[piR, 1], pwsh.Cells[piR, 2]);
            rng.MergeCells = true;
            rng.RowHeight = 47;
            rng.Font.Size = 12;
            rng.Font.Bold = true;
            rng.VerticalAlignment = Microsoft.Office.Interop.Excel.Constants.xlCenter;
            rng.set_Item(1, 1, cls_Static.sSchool_Name);
            rng = ((Microsoft.Office.Interop.Excel.Range)pwsh.Cells[piR, 3]);
            rng.VerticalAlignment = Microsoft.Office.Interop.Excel.Constants.xlCenter;
            rng.set_Item(1, 1, cls_Static.sSchool_Year);

            piR = piR + 1;
            rng = ((Microsoft.Office.Interop.Excel.Range)pwsh.Cells[piR, 1]);
            rng.set_Item(1, 1, "إسم التلميذ الثلاثي");
            rng = ((Microsoft.Office.Interop.Excel.Range)pwsh.Cells[piR, 2]);
            rng.set_Item(1, 1, "الصف");
            rng = ((Microsoft.Office.Interop.Excel.Range)pwsh.Cells[piR, 3]);
            rng.set_Item(1, 1, "وضع التلميذ");
            // piR-1 takes in the school-name row, so the size 11, bold, 47-point height and full
            // grid apply to both header rows.
            rng = pwsh.get_Range(pwsh.Cells[piR - 1, 1], pwsh.Cells[piR, 3]);
            rng.HorizontalAlignment = Microsoft.Office.Interop.Excel.Constants.xlCenter;
            rng.VerticalAlignment = Microsoft.Office.Interop.Excel.Constants.xlCenter;
            rng.Font.Size = 11;
            rng.Font.Bold = true;
            rng.RowHeight = 47;
            rng.Borders[XlBordersIndex.xlEdgeLeft].LineStyle = XlLineStyle.xlContinuous;
            rng.Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;
            rng.Borders[XlBordersIndex.xlEdgeRight].LineStyle = XlLineStyle.xlContinuous;
            rng.Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;
            rng.Borders[XlBordersIndex.xlInsideHorizontal].LineStyle = XlLineStyle.xlContinuous;
            rng.Borders[XlBordersIndex.xlInsideVertical].LineStyle = XlLineStyle.xlContinuous;
        }
    }
}
