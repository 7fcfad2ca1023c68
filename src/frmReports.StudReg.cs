/*
 * Builds a paged, right-to-left student registration list in a new, visible Excel workbook from
 * SQL Server rows. Extract_StudReg sets up the sheet, loads the students that match
 * cls_Static.sBANUMB and sCACODE and are not marked quit, and writes one row per student.
 * Extract_StudReg_H draws a page header block and moves the shared row cursor, which it takes by
 * ref. Extract_StudReg_F takes the same cursor, along with the page's first data row and its
 * per-status counts. A page holds 20 students, so the header must run before the first row, and a
 * footer plus a fresh header must run before every 20th, with the counts reset after each footer.
 */
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;

namespace BelvaVia
{
    public partial class frmReports : Form
    {
        private void Extract_StudReg()
        {
            // Excel is shown at once and this code never saves or closes the workbook, so the
            // finished sheet is left open for the user; every cell write below is a separate
            // interop call on the live sheet.
            Excel.Application wsh = new Excel.Application();
            wsh.Visible = true;
            Excel.Workbook wkb = wsh.Workbooks.Add(System.Type.Missing);
            Excel.Worksheet wbs = (Excel.Worksheet)wkb.Sheets[1];
            // Right-to-left puts column 1 at the right edge, which matches the Arabic headings.
            wbs.DisplayRightToLeft = true;
            wsh.ActiveWindow.DisplayGridlines = false;
            // print page setup
            wbs.PageSetup.TopMargin = wkb.Application.CentimetersToPoints(0.5);
            wbs.PageSetup.BottomMargin = wkb.Application.CentimetersToPoints(0.15);
            wbs.PageSetup.LeftMargin = wkb.Application.CentimetersToPoints(0.2);
            wbs.PageSetup.RightMargin = wkb.Application.CentimetersToPoints(0.2);
            wbs.PageSetup.PaperSize = Excel.XlPaperSize.xlPaperA4;
            // column setup
            Excel.Range xlRag = (Excel.Range)wbs.Cells[1,1];
            // A width set through a row-1 cell applies to the whole column; columns 1 to 11 carry
            // the report, and column 12 is kept at 0.5 wide.
            xlRag.ColumnWidth = 3.57;
            xlRag = (Excel.Range)wbs.Cells[1, 2];
            xlRag.ColumnWidth = 17.13;
            xlRag = (Excel.Range)wbs.Cells[1, 3];
            xlRag.ColumnWidth = 6.63;
            xlRag = (Excel.Range)wbs.Cells[1, 4];
            xlRag.ColumnWidth = 8.00;
            xlRag = (Excel.Range)wbs.Cells[1, 5];
            xlRag.ColumnWidth = 8.00;
            xlRag = (Excel.Range)wbs.Cells[1, 6];
            xlRag.ColumnWidth = 8.00;
            xlRag = (Excel.Range)wbs.Cells[1, 7];
            xlRag.ColumnWidth = 8.38;
            xlRag = (Excel.Range)wbs.Cells[1, 8];
            xlRag.ColumnWidth = 8.38;
            xlRag = (Excel.Range)wbs.Cells[1, 9];
            xlRag.ColumnWidth = 5.00;
            xlRag = (Excel.Range)wbs.Cells[1, 10];
            xlRag.ColumnWidth = 5.00;
            xlRag = (Excel.Range)wbs.Cells[1, 11];
            xlRag.ColumnWidth = 14.86;
            xlRag = (Excel.Range)wbs.Cells[1, 12];
            xlRag.ColumnWidth = 0.5;
            // get the data
            SqlConnection sCon = new SqlConnection(cls_Static.sConStr);
            sCon.Open();
            SqlCommand sCmd = sCon.CreateCommand();
            // LEFT JOINs keep students who have no matching class, section or related row; those
            // columns come back as DBNull, whose ToString is empty, so the matching cells are
            // written blank. Sorting by CONVERT(int, ADRECN) orders registration numbers
            // numerically, and a value SQL Server cannot convert makes the query fail.
            sCmd.CommandText = "SELECT ADNUMB,ADNAME,ADFATH,ADLAST,ADIDNB,ADAANB,ADNTRE,ADBNNB,AALAWN,ADRECN,AATREA,AACOSC,AACOMA,AACOSS,ABNAME,BNNAME,ADNLEB,ADPOFA,ADNATI,ADSHOU " +
                                  "FROM CSADPT LEFT JOIN CSAAPT ON ADBANB=AABANB AND ADAANB=AANUMB LEFT JOIN CSABPT ON ADBANB=ABBANB AND ADABNB=ABNUMB LEFT JOIN CSBNPT ON ADBNNB=BNNUMB " +
                                  "WHERE ADBANB=@BANUMB AND ADCACD=@CACODE AND ADQUIT<>'Y' ORDER BY CONVERT(int,ADRECN),ADNAME,ADFATH,ADLAST";
            // The ?? "" gives each parameter a value even when the static field is null.
            sCmd.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB ?? "");
            sCmd.Parameters.AddWithValue("@CACODE", cls_Static.sCACODE ?? "");
            // All rows are loaded into the DataTable before any writing, so the connection is
            // released before the Excel loop starts.
            SqlDataAdapter sDap = new SqlDataAdapter(sCmd);
            DataTable sDT = new DataTable();
            sDap.Fill(sDT);
            sDap.Dispose();
            sCmd.Dispose();
            sCon.Dispose();
            // start header
            string sADFirstName, sADFather, sADLast, qANSDATA;
            string qADNATI = "";
            int iPageNumb = 0;
            // These count status codes 1 to 6 in order (iLE=1, iFR=2, iSY=3, iIR=4, iPR=5, iJR=6)
            // for the current page only.
            int iLE = 0, iFR = 0, iSY = 0, iIR = 0, iPR = 0, iJR = 0;
            // iTot is the sheet row cursor; it starts at 1 and is shared by ref with the header
            // and footer, which move it.
            int iTot = 1;
            int iSubTot = 0;
            // start data sorting
            for (int i=0; i<sDT.Rows.Count; i++)
            {
                // Trace: the header starts at row 1 and leaves iTot at 6, its legend row, so
                // iSubTot is 7 and the first 20 students fill rows 7 to 26.
                if(i==0)
                {
                    iPageNumb++;
                    Extract_StudReg_H(wbs, ref iTot, iPageNumb);
                    iSubTot = iTot + 1;
                }
                else if(i % 20==0)
                {
                    // At i = 20 the footer gets iSubTot 7 and iTot 26; the iTot++ after it makes
                    // the next header start one row below wherever the footer left the cursor.
                    Extract_StudReg_F(wbs, iSubTot, ref iTot, iLE, iFR, iSY, iIR, iPR, iJR);
                    iTot++;
                    iPageNumb++;
                    Extract_StudReg_H(wbs, ref iTot, iPageNumb);
                    iSubTot = iTot + 1;
                    // The reset makes each footer total only the students on its own page.
                    iLE = 0; iFR = 0; iSY = 0; iIR = 0; iPR = 0; iJR = 0;
                }
                // The cursor moves before each write, so after a header it steps from the legend
                // row to the first data row.
                iTot++;
                // total
                xlRag = (Excel.Range)wbs.Cells[iTot, 1];
                xlRag.Select();
                // Column 1 gets the running position across the whole list, not
                // the position within the page. It keeps counting past 20 after a page break.
                xlRag.Cells[1, 1] = (i + 1);
                // name
                sADFirstName = sDT.Rows[i]["ADNAME"].ToString().Trim();
                // The full name joins ADNAME, ADFATH and ADLAST with single spaces and skips empty
                // parts, so for example "Ali", "" and "Hasan" give "Ali Hasan".
                sADLast = sDT.Rows[i]["ADFATH"].ToString().Trim();
                if (sADLast.Length > 0) sADFirstName = sADFirstName + " " + sADLast;
                sADLast = sDT.Rows[i]["ADLAST"].ToString().Trim();
                if (sADLast.Length > 0) sADFirstName = sADFirstName + " " + sADLast;
                xlRag = (Excel.Range)wbs.Cells[iTot, 2];
                xlRag.Cells[1, 1] = sADFirstName;
                // number
                xlRag = (Excel.Range)wbs.Cells[iTot, 3];
                xlRag.Cells[1, 1] = sDT.Rows[i]["ADRECN"].ToString().Trim();
                // quter
                qANSDATA = sDT.Rows[i]["ADAANB"].ToString().Trim();
                // ADAANB codes are grouped in threes ("01"–"03", "04"–"06", "07"–"09") into three
                // labels; any other code, including an empty one, leaves column 4 blank.
                switch (qANSDATA)
                {
                    case "01": case "02": case "03": sADFather = "الاولى"; break;
                    case "04": case "05": case "06": sADFather = "الثانية"; break;
                    case "07": case "08": case "09": sADFather = "الثالثة"; break;
                    default: sADFather = ""; break;
                }
                xlRag = (Excel.Range)wbs.Cells[iTot, 4];
                xlRag.Cells[1, 1] = sADFather;
                // class
                sADFather = sDT.Rows[i]["AALAWN"].ToString().Trim();
                xlRag = (Excel.Range)wbs.Cells[iTot, 5];
                xlRag.Cells[1, 1] = sADFather;
                // price between
                sADFather = sDT.Rows[i]["AATREA"].ToString().Trim();
                xlRag = (Excel.Range)wbs.Cells[iTot, 6];
                // The format is set on the cell before the value, so the number from decValue
                // shows with thousands separators.
                xlRag.NumberFormat = "##,###";
                xlRag.Cells[1, 1] = cls_Static.decValue(sADFather);
                // price school
                sADFather = sDT.Rows[i]["AACOSC"].ToString().Trim();
                xlRag = (Excel.Range)wbs.Cells[iTot, 7];
                xlRag.NumberFormat = "##,###";
                xlRag.Cells[1, 1] = cls_Static.decValue(sADFather);
                // price council
                sADFather = sDT.Rows[i]["AACOMA"].ToString().Trim();
                xlRag = (Excel.Range)wbs.Cells[iTot, 8];
                xlRag.NumberFormat = "##,###";
                xlRag.Cells[1, 1] = cls_Static.decValue(sADFather);
                // free of assure
                sADFather = sDT.Rows[i]["AATREA"].ToString().Trim();
                // The text is compared, not its numeric value, so only an empty field or exactly
                // "0.00" marks the row as exempt in column 9. Otherwise ADNTRE "Y" also marks
                // column 9, and any other value marks column 10.
                if (sADFather.Length == 0 || sADFather=="0.00")
                {
                    sADFather = cls_Static.iValue(sADFather).ToString();
                    xlRag = (Excel.Range)wbs.Cells[iTot, 9];
                    xlRag.Cells[1, 1] = "X";
                }
                else
                {
                    sADFather = sDT.Rows[i]["ADNTRE"].ToString().Trim();
                    if(sADFather=="Y")
                    {
                        xlRag = (Excel.Range)wbs.Cells[iTot, 9];
                        xlRag.Cells[1, 1] = "X";
                    }
                    else
                    {
                        xlRag = (Excel.Range)wbs.Cells[iTot, 10];
                        xlRag.Cells[1, 1] = "X";
                    }
                }
                // 1 - lebnan, 2 - lebnan mktam, 3 - suria, 4 - iraj, 5 - palestin, 6 - other
                sADFather = sDT.Rows[i]["ADNLEB"].ToString().Trim();
                qADNATI = sDT.Rows[i]["ADNATI"].ToString().Trim();
                // An empty ADNLEB leads to code 1 or 2, depending on ADPOFA. A filled ADNLEB leads
                // to a nationality code from ADNATI, which is matched against the masculine and
                // feminine forms of three nationalities, with 6 for anything else. Each branch
                // also bumps the page counter for its code.
                if (sADFather.Length==0)
                {
                    // Unlike the other fields, this value is not trimmed, so only an exact "Y"
                    // gives code 2.
                    if(sDT.Rows[i]["ADPOFA"].ToString()=="Y")
                    {
                        sADFather = "2";
                        iFR += 1;
                    }
                    else
                    {
                        sADFather = "1";
                        iLE += 1;
                    }
                }
                else
                {
                    if(qADNATI=="سوري" || qADNATI=="سورية")
                    {
                        sADFather = "3";
                        iSY += 1;
                    }
                    else if(qADNATI=="عراقي" || qADNATI=="عراقية")
                    {
                        sADFather = "4";
                        iIR += 1;
                    }
                    else if(qADNATI=="فلسطيني" || qADNATI=="فلسطينية")
                    {
                        sADFather = "5";
                        iPR += 1;
                    }
                    else
                    {
                        sADFather = "6";
                        iJR += 1;
                    }
                }
                
                xlRag = (Excel.Range)wbs.Cells[iTot, 11];
                xlRag.Cells[1, 1] = sADFather;
            }
            while (iTot % 20!=0) iTot++;
            Extract_StudReg_F(wbs, iSubTot, ref iTot, iLE, iFR, iSY, iIR, iPR, iJR);
            // end sorting
            xlRag = (Excel.Range)wbs.Cells[1, 1];
            xlRag.Select();
        }
        /// <summary>
        /// Writes a six-row page header starting at row piR and leaves piR on the last header row
        /// (the legend row), five rows further down, so the caller must step once more before
        /// writing data.
        /// </summary>
        private void Extract_StudReg_H(Excel.Worksheet pwsh, ref int piR, int piPageNumb)
        {
            // 1th row
            Excel.Range xlRag = pwsh.get_Range(pwsh.Cells[piR, 1], pwsh.Cells[piR, 3]);
            xlRag.MergeCells = true;
            xlRag.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            xlRag.Font.Size = 12;
            xlRag.Font.Bold = true;
            xlRag.Cells[1, 1] = "الجمهورية اللبنانية";
            xlRag = pwsh.get_Range(pwsh.Cells[piR,5], pwsh.Cells[piR,6]);
            xlRag.MergeCells = true;
            xlRag.Cells[1, 1] = "رقم الصفحة:    " + piPageNumb.ToString();
            xlRag = (Excel.Range)pwsh.Cells[piR, 8];
            xlRag.Font.Bold = true;
            xlRag.Cells[1, 1] = cls_Static.sSchool_Name;
            piR += 1;
            // 2th row
            xlRag = pwsh.get_Range(pwsh.Cells[piR, 1], pwsh.Cells[piR, 3]);
            xlRag.MergeCells = true;
            xlRag.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            xlRag.Font.Bold = true;
            xlRag.Cells[1, 1] = "وزارة التربية والتعليم العالي";
            xlRag = (Excel.Range)pwsh.Cells[piR, 9];
            xlRag.Cells[1, 1] = "قضاء:";
            xlRag = (Excel.Range)pwsh.Cells[piR, 10];
            xlRag.Cells[1, 1] = cls_Static.sSchool_BDCADA;
            piR += 1;
            // 3th row
            xlRag = pwsh.get_Range(pwsh.Cells[piR, 1], pwsh.Cells[piR, 10]);
            xlRag.MergeCells = true;
            xlRag.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            xlRag.Cells[1, 1] = "بيان التلاميذ المسجلين للعام الدراسي: " + cls_Static.sSchool_Year;
            piR += 1;
            // 5th row
            xlRag = pwsh.get_Range(pwsh.Cells[piR, 1], pwsh.Cells[piR + 1, 1]);
            xlRag.MergeCells = true;
            xlRag = (Excel.Range)pwsh.Cells[piR, 1];
            xlRag.Cells[1, 1] = "رقم";
            xlRag = pwsh.get_Range(pwsh.Cells[piR, 2], pwsh.Cells[piR + 1, 2]);
            xlRag.MergeCells = true;
            xlRag.Cells[1, 1] = "اسم التلميذ";
            xlRag = pwsh.get_Range(pwsh.Cells[piR, 3], pwsh.Cells[piR + 1, 3]);
            xlRag.MergeCells = true;
            xlRag.Cells[1, 1] = "رقم التسجيل";
            xlRag = pwsh.get_Range(pwsh.Cells[piR, 4], pwsh.Cells[piR + 1, 4]);
            xlRag.MergeCells = true;
            xlRag.Cells[1, 1] = "الحلقة";
            xlRag = pwsh.get_Range(pwsh.Cells[piR, 5], pwsh.Cells[piR + 1, 5]);
            xlRag.MergeCells = true;
            xlRag.Cells[1, 1] = "الصف";
            xlRag = pwsh.get_Range(pwsh.Cells[piR, 6], pwsh.Cells[piR + 1, 6]);
            xlRag.MergeCells = true;
            xlRag.Cells[1, 1] = "رسم الخزينة";
            // Columns 7 and 8 share one merged group heading on the first label row, with their
            // own sub-labels on the row below.
            xlRag = pwsh.get_Range(pwsh.Cells[piR, 7], pwsh.Cells[piR, 8]);
            xlRag.MergeCells = true;
            xlRag.Cells[1, 1] = "المساهمة المالية";
            xlRag = (Excel.Range)pwsh.Cells[piR + 1, 7];
            xlRag.Cells[1, 1] = "مدرسة";
            xlRag = (Excel.Range)pwsh.Cells[piR + 1, 8];
            xlRag.Cells[1, 1] = "لجنة اهل";
            xlRag = pwsh.get_Range(pwsh.Cells[piR, 9], pwsh.Cells[piR, 10]);
            xlRag.MergeCells = true;
            xlRag.Font.Size = 9;
            xlRag.Cells[1, 1] = "معفى من رسم خزينة";
            xlRag = (Excel.Range)pwsh.Cells[piR + 1, 9];
            xlRag.Cells[1, 1] = "نعم";
            xlRag = (Excel.Range)pwsh.Cells[piR + 1, 10];
            xlRag.Cells[1, 1] = "كلا";
            xlRag = pwsh.get_Range(pwsh.Cells[piR, 11], pwsh.Cells[piR + 1, 11]);
            xlRag.MergeCells = true;
            xlRag.Cells[1, 1] = "وضع التلميذ";
            // The border and alignment block covers only the two label rows across columns 1–11,
            // not the title rows above them.
            xlRag = pwsh.get_Range(pwsh.Cells[piR, 1], pwsh.Cells[piR + 1, 11]);
            xlRag.WrapText = true;
            xlRag.RowHeight = 20;
            xlRag.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            xlRag.VerticalAlignment = Excel.XlHAlign.xlHAlignCenter;
            xlRag.Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle = Excel.XlLineStyle.xlContinuous;
            xlRag.Borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle = Excel.XlLineStyle.xlContinuous;
            xlRag.Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Excel.XlLineStyle.xlContinuous;
            xlRag.Borders[Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Excel.XlLineStyle.xlContinuous;
            xlRag.Borders[Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Excel.XlLineStyle.xlContinuous;
            xlRag.Borders[Excel.XlBordersIndex.xlInsideVertical].LineStyle = Excel.XlLineStyle.xlContinuous;
            piR += 1;
            // 6th row
            piR += 1;
            xlRag = (Excel.Range)pwsh.Cells[piR, 2];
            xlRag.RowHeight = 44.25;
            xlRag.Cells[1, 1] = "الثلاثي";
            xlRag = (Excel.Range)pwsh.Cells[piR, 3];
            xlRag.Cells[1, 1] = "حسب سجل القيد";
            xlRag = (Excel.Range)pwsh.Cells[piR, 4];
            xlRag.Cells[1, 1] = "بالاحرف";
            xlRag = (Excel.Range)pwsh.Cells[piR, 5];
            xlRag.Cells[1, 1] = "بالاحرف";
            xlRag = (Excel.Range)pwsh.Cells[piR, 6];
            xlRag.Cells[1, 1] = "20,000(ح3)";
            xlRag = (Excel.Range)pwsh.Cells[piR, 7];
            xlRag.NumberFormat = "#,###";
            xlRag.Cells[1, 1] = "150000";
            xlRag = (Excel.Range)pwsh.Cells[piR, 8];
            xlRag.NumberFormat = "#,###";
            xlRag.Cells[1, 1] = "90000";
            xlRag = pwsh.get_Range(pwsh.Cells[piR, 9], pwsh.Cells[piR, 10]);
            xlRag.MergeCells = true;
            xlRag.Cells[1, 1] = "ضع اشارة (X) في المكان المناسب";
            xlRag = (Excel.Range)pwsh.Cells[piR, 11];
            xlRag.Font.Size = 9;
            // The legend lists the same 1–6 codes that Extract_StudReg writes in column 11, with
            // \n breaks that show as separate lines in the wrapped cell.
            string slenea = "لبناني: 1  عراقي: 4\n";
            slenea += "لبناني شؤون: 2 فلسطيني 5\n";
            slenea += "سوري: 3  جنسيات أخرى:6\n";

            xlRag.Cells[1, 1] = slenea;
            xlRag = pwsh.get_Range(pwsh.Cells[piR, 1], pwsh.Cells[piR, 11]);
            xlRag.WrapText = true;
            xlRag.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            xlRag.VerticalAlignment = Excel.XlHAlign.xlHAlignCenter;
            // Column 6 is set back to no wrap after the row-wide wrap above, so its fee text stays
            // on one line.
            xlRag = (Excel.Range)pwsh.Cells[piR, 6];
            xlRag.WrapText = false;
        }
    }
}
