/*
 * Builds two school reports from the student tables: a payments sheet written cell by cell into a
 * new visible Excel workbook, and a names-and-results list shown through an RDLC report form.
 * Extract_ReportsPayments writes a fixed header in rows 1 to 7, then one row per student, and
 * after every 25 rows calls Extract_ReportsPayments_Footer to format the block and insert a page
 * break. The current row is passed by ref, so a footer can move the caller's cursor past the rows
 * it writes. Print00NamesResults_PH_PS is started by two buttons that differ only in the class
 * code. Extract_01_09_Footer formats a block in columns 1 to 8 and writes signature text under it.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using Excel = Microsoft.Office.Interop.Excel;

namespace BelvaVia
{
    public partial class frmReports_Rib : Form
    {
        /// <summary>
        /// Formats rows piTR..piR of columns 1–8 as a bordered grid, then writes the count line,
        /// the dean's declaration and a stamp box below, and leaves piR three rows past the
        /// signature line. For example, with piR = 30 on entry, the count goes on row 32 and the
        /// dean line on 34. Row 35 holds the count sentence and the stamp label, rows 36–38 hold
        /// the class line, declaration and signature, and piR returns as 41.
        /// </summary>
        private void Extract_01_09_Footer(Excel.Worksheet pwsh, string psAANAMA, int piPageCount, int piTR, ref int piR)
        {
            // Column 1 and columns 3–8 are centred, and column 2 keeps Excel's default alignment.
            Excel.Range range1 = pwsh.get_Range(pwsh.Cells[piTR, 1], pwsh.Cells[piR, 1]);
            range1.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;

            range1 = pwsh.get_Range(pwsh.Cells[piTR, 3], pwsh.Cells[piR, 8]);
            range1.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;

            // Borders go on every outer and inner edge, so each cell of the block is boxed.
            range1 = pwsh.get_Range(pwsh.Cells[piTR, 1], pwsh.Cells[piR, 8]);
            range1.RowHeight = 17.5;
            range1.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
            range1.Borders[Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Excel.XlLineStyle.xlContinuous;
            range1.Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle = Excel.XlLineStyle.xlContinuous;
            range1.Borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle = Excel.XlLineStyle.xlContinuous;
            range1.Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Excel.XlLineStyle.xlContinuous;
            range1.Borders[Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Excel.XlLineStyle.xlContinuous;
            range1.Borders[Excel.XlBordersIndex.xlInsideVertical].LineStyle = Excel.XlLineStyle.xlContinuous;

            // Two steps leave one blank row between the grid and the count line.
            piR = piR + 1;
            piR = piR + 1;
            range1 = pwsh.get_Range(pwsh.Cells[piR, 2], pwsh.Cells[piR, 7]);
            range1.MergeCells = true;
            range1.Font.Size = 12;
            range1.Font.Bold = true;
            // The count is given to cls_Static.sGet_TifkitYearA as a string, and the same call is
            // used again for the class sentence below.
            string lsValue = "   فقط  " + cls_Static.sGet_TifkitYearA(piPageCount.ToString()) + " تلميذاً ";
            range1.set_Item(1, 1, lsValue);                 
            piR = piR + 1;
            piR = piR + 1;
            range1 = pwsh.get_Range(pwsh.Cells[piR, 1], pwsh.Cells[piR, 7]);
            range1.MergeCells = true;

            // Only the exact value "F" selects the feminine wording. Any other value, including an
            // empty or null gender, takes the else branch.
            if(cls_Static.sSchool_Dean_Gender == "F")
                 lsValue = "انا الموقعة ادناه " + cls_Static.sSchool_Dean_Name + " مديرة " + cls_Static.sSchool_Name;    
            else
                lsValue = "انا الموقع ادناه  " + cls_Static.sSchool_Dean_Name + " مدير " + cls_Static.sSchool_Name;    
            
            range1.set_Item(1, 1, "   " + lsValue);
            piR = piR + 1;
            range1 = pwsh.get_Range(pwsh.Cells[piR, 1], pwsh.Cells[piR, 7]);
            range1.MergeCells = true;
            lsValue = ("افيد ان التلاميذ المدونة اسماؤهم في هذه اللائحة و عددهم  " + piPageCount);
            range1.set_Item(1, 1, "   " + lsValue);

            // The stamp label sits in column 8 on the same row as the count sentence, outside the
            // merged columns 1–7.
            range1 = (Excel.Range)pwsh.Cells[piR, 8];
            range1.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            range1.set_Item(1, 1, "ختم المدرسة");

            piR = piR + 1;
            range1 = pwsh.get_Range(pwsh.Cells[piR, 1], pwsh.Cells[piR, 7]);
            range1.MergeCells = true;
            // xlRTL is Excel's right-to-left reading order. Without it the Arabic text mixed with
            // the count and class name would not read right-to-left.
            range1.ReadingOrder = (int)Excel.XlReadingOrder.xlRTL;
            range1.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
            lsValue = " (بالحرف) " + cls_Static.sGet_TifkitYearA(piPageCount.ToString()) + " تلميذاً  قد انهوا في مدرستي دراسة الصف " + psAANAMA;
            range1.set_Item(1, 1, "   "+ lsValue);                 
            piR = piR + 1;
            range1 = pwsh.get_Range(pwsh.Cells[piR, 1], pwsh.Cells[piR, 7]);
            range1.MergeCells = true;
            lsValue = "واصرح على مسؤوليتي ان جميع المعلومات الواردة في هذه الائحة مطابقة للواقع";
            range1.set_Item(1, 1, "   "+ lsValue);                 
            piR = piR + 1;
            range1 = pwsh.get_Range(pwsh.Cells[piR, 1], pwsh.Cells[piR, 7]);
            range1.MergeCells = true;
            lsValue = "                          في                      التوقيع";
            range1.set_Item(1, 1, "          " + lsValue);

            // piR - 2 is the class line, so column 8 from the class line down to the signature row
            // becomes one bordered box under the stamp label.
            range1 = pwsh.get_Range(pwsh.Cells[piR - 2, 8], pwsh.Cells[piR, 8]);
            range1.MergeCells = true;
            range1.Borders[Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Excel.XlLineStyle.xlContinuous;
            range1.Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle = Excel.XlLineStyle.xlContinuous;
            range1.Borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle = Excel.XlLineStyle.xlContinuous;
            range1.Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Excel.XlLineStyle.xlContinuous;
            // piR - 4 reaches back to the dean line, so rows from the dean line through the
            // signature get height 20. The count line above keeps its default height.
            range1 = pwsh.get_Range(pwsh.Cells[piR - 4, 1], pwsh.Cells[piR, 8]);
            range1.RowHeight = 20.0;
            range1.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;

            // The caller continues writing three rows below the signature line.
            piR = piR + 1;
            piR = piR + 1;
            piR = piR + 1;
        }

        /// <summary>
        /// Runs the shared names-and-results report with class code "PS". The PH button below
        /// passes the same class text with "PH".
        /// </summary>
        private void btn_NamesResults_PS_Click(object sender, EventArgs e)
        {
            string lsAANAMA;
            string lsAANUMB;

            lsAANAMA = "الثاني ثانوي";
            lsAANUMB = "PS";
            Print00NamesResults_PH_PS(lsAANUMB, lsAANAMA);
        }

        private void btn_NamesResults_PH_Click(object sender, EventArgs e)
        {
            Print00NamesResults_PH_PS("PH", "الثاني ثانوي");
        }

        /// <summary>
        /// Shows a wait form, builds the 15 report parameters, loads one cls_Lawayeh_H per student
        /// in class psAANUMB, and opens frmReport without blocking. Parameter slots 0–14 must all
        /// be filled before frmReport is built. Slot 14 is set only after the student loop.
        /// </summary>
        private void Print00NamesResults_PH_PS(string psAANUMB, string psAANAMA)
        {
            fWait = new frmWait();
            fWait.Show();
            this.Cursor = Cursors.WaitCursor;

            ReportParameter[] RptParam = new ReportParameter[15];
            RptParam[0] = new ReportParameter("psSchoolName", cls_Static.sSchool_Name);
            RptParam[1] = new ReportParameter("psSchoolYear", cls_Static.sSchool_Year);
            RptParam[2] = new ReportParameter("psProvince", cls_Static.sSchool_BDPROV);
            RptParam[3] = new ReportParameter("psArea", cls_Static.sSchool_BDCADA);
            RptParam[4] = new ReportParameter("psCity", cls_Static.sSchool_BDCITY);
            RptParam[5] = new ReportParameter("psSchool_Tel", cls_Static.sSchool_BDTELB);
            RptParam[6] = new ReportParameter("psSchool_Number", cls_Static.sSchool_Number);
            RptParam[7] = new ReportParameter("psClasName", psAANAMA);

            RptParam[8] = new ReportParameter("psDeanName", cls_Static.sSchool_Dean_Name);
            RptParam[9] = new ReportParameter("psDeanGend", cls_Static.sSchool_Dean_Gender);
            // The text returned by sGet_AAFPMB gets " على 20" appended before it becomes
            // psMrksAvr.
            string lsValue = cls_Static.sGet_AAFPMB(cls_Static.sBANUMB, psAANUMB);            
            lsValue = lsValue + " على 20";
            RptParam[10] = new ReportParameter("psMrksAvr", lsValue);
            lsValue = cls_Static.sBAYEA2;
            RptParam[11] = new ReportParameter("psDate", lsValue);

            // Exactly one of psX1 and psX2 carries "X". "PH" marks psX2, and any other code,
            // including "PS", marks psX1.
            if (psAANUMB == "PH") 
            {
                RptParam[12] = new ReportParameter("psX1", "");
                RptParam[13] = new ReportParameter("psX2", "X");
            }
            else
            {
                RptParam[12] = new ReportParameter("psX1", "X");
                RptParam[13] = new ReportParameter("psX2", "");
            }

            cls_Lawayeh clsDocRep = new cls_Lawayeh();
            cls_Lawayeh_H ch_Lawayeh;

            SqlConnection conPrn_01 = new SqlConnection(cls_Static.sConStr);
            conPrn_01.Open();
            SqlCommand precmd_01 = conPrn_01.CreateCommand();

            // Reads the students of sBANUMB in this class, sorted by the full name built from
            // three trimmed parts. The filter ADQUIT<>'Y' also drops rows whose ADQUIT is NULL,
            // because in SQL that comparison is unknown rather than true.
            lsValue = "SELECT ADNUMB,ADBNUM,RTRIM(ADNAME)+' '+RTRIM(ADFATH)+' '+RTRIM(ADLAST) AS F01,ADQUIT,ADQDAT,ADGEND,ADBPLA,ADBDAT,ADLNUM,ADBLNM,ADIFAN,ADIFAY,ADLFAV,ADLRES,ADCENU,ADCEDA,ADCEYR FROM CSADPT LEFT JOIN CSABPT ON ADBANB=ABBANB AND ADABNB=ABNUMB WHERE ADBANB=@ADBANB AND ADAANB=@ADAANB AND ADQUIT<>'Y' ORDER BY RTRIM(ADNAME)+' '+RTRIM(ADFATH)+' '+RTRIM(ADLAST)";
            precmd_01.CommandText = lsValue;
            // A null code is sent as an empty string rather than as a null parameter value.
            precmd_01.Parameters.AddWithValue("@ADBANB", cls_Static.sBANUMB ?? string.Empty);
            precmd_01.Parameters.AddWithValue("@ADAANB", psAANUMB ?? string.Empty);
            
            DataTable dtaclsPrn_01 = new DataTable();
            SqlDataAdapter cmdclsPrn_01 = new SqlDataAdapter(precmd_01);
            cmdclsPrn_01.Fill(dtaclsPrn_01);
            // The same command and its open connection are handed to sGet_AGXXXX_FAV inside the
            // loop. The fill parameters are therefore cleared here, and the connection is disposed
            // only after the loop.
            precmd_01.Parameters.Clear();

            for (int n = 0; n < dtaclsPrn_01.Rows.Count; n++)
            {
                ch_Lawayeh = new cls_Lawayeh_H();

                lsValue = dtaclsPrn_01.Rows[n]["ADBNUM"].ToString().Trim();
                // The trimmed ADBNUM text is passed through cls_Static.iValue and turned back into
                // a string.
                ch_Lawayeh.sADBNUM = cls_Static.iValue(lsValue).ToString();
                lsValue = dtaclsPrn_01.Rows[n]["F01"].ToString().Trim();//F01
                ch_Lawayeh.sStudName = lsValue;
                // The font size is fitted to the full name at the given width in millimetres,
                // Arial 9 bold, measured with a Graphics object created from this form.
                ch_Lawayeh.sStudName_FS = cls_Static.sGet_FitFontSize(lsValue, 47.486824, System.Drawing.GraphicsUnit.Millimeter, "Arial", 9, System.Drawing.FontStyle.Bold, this.CreateGraphics());
                string lsADNUMB = dtaclsPrn_01.Rows[n]["ADNUMB"].ToString().Trim();
                string lsADGEND = dtaclsPrn_01.Rows[n]["ADGEND"].ToString().Trim();
                // The three calls differ only in the column name. The AGS12A result feeds
                // sGet_S12Result, so it must be fetched before the result text is built.
                ch_Lawayeh.sS1AV_Over20 = cls_Static.sGet_AGXXXX_FAV(precmd_01, cls_Static.sBANUMB, lsADNUMB,"AGS1AV");
                ch_Lawayeh.sS2AV_Over20 = cls_Static.sGet_AGXXXX_FAV(precmd_01, cls_Static.sBANUMB, lsADNUMB, "AGS2AV");
                ch_Lawayeh.sADLFAV = cls_Static.sGet_AGXXXX_FAV(precmd_01, cls_Static.sBANUMB, lsADNUMB,"AGS12A");
                ch_Lawayeh.sADLRES = cls_Static.sGet_S12Result(psAANUMB, lsADNUMB, lsADGEND, ch_Lawayeh.sADLFAV);
                // The result text is known only after the line above, so its font size is fitted
                // here, at a narrower width than the name.
                ch_Lawayeh.sADLRES_FS = cls_Static.sGet_FitFontSize(ch_Lawayeh.sADLRES, 17.41932, System.Drawing.GraphicsUnit.Millimeter, "Arial", 9, System.Drawing.FontStyle.Bold, this.CreateGraphics());
                ch_Lawayeh.sADCENU = dtaclsPrn_01.Rows[n]["ADCENU"].ToString().Trim();//ADCENU
                ch_Lawayeh.sADCEDA = dtaclsPrn_01.Rows[n]["ADCEDA"].ToString().Trim();//ADCEDA
                ch_Lawayeh.sADCEYR = dtaclsPrn_01.Rows[n]["ADCEYR"].ToString().Trim();//ADCEYR

                clsDocRep.Add(ch_Lawayeh);
            }
            cmdclsPrn_01.Dispose();
            precmd_01.Dispose();
            conPrn_01.Dispose();

            // The image path is built from the process's current directory, so it points wherever
            // that directory is when the report runs.
            RptParam[14] = new ReportParameter("psImg_LB", string.Format("file:///{0}\\{1}\\{2}", System.IO.Directory.GetCurrentDirectory(), "images", "lb.bmp"));

            // "DataSet1" in the embedded rdlc report is fed by clsDocRep, and RptParam supplies
            // all 15 named parameters.
            frmReport frmMainPRV = new frmReport("DataSet1", "", "BelvaVia.rptNamesResult_PH_PS.rdlc", clsDocRep, null, RptParam, false);
            frmMainPRV.Text = "لائحة باسماء ونتائج تلامذة الصف الثاني ثانوي";
            // The wait form goes away only once the report form has been built, just before that
            // form is shown.
            fWait.Dispose();
            this.Cursor = Cursors.Default;
            frmMainPRV.Show();
        }

        private void butPayments_Click(object sender, EventArgs e)
        {
            Extract_ReportsPayments();
        }

        /// <summary>
        /// Builds the payments sheet in a new Excel instance and fills it with all students of
        /// sBANUMB in ADRECN order. Each page holds up to 25 rows, and each page's block is
        /// formatted by the footer method.
        /// </summary>
        private void Extract_ReportsPayments()
        {
            Excel.Application ap = new Microsoft.Office.Interop.Excel.ApplicationClass();
            // The Excel window is visible, so the user watches the sheet fill and is left with the
            // workbook open.
            ap.Visible = true;
            Excel.Workbook wb = ap.Workbooks.Add(Type.Missing);
            Excel.Worksheet wsh = (Excel.Worksheet)wb.Sheets[1];
            wsh.DisplayRightToLeft = true;
            wsh.PageSetup.TopMargin = wb.Application.InchesToPoints(0.15);
            wsh.PageSetup.BottomMargin = wb.Application.InchesToPoints(0.15);
            wsh.PageSetup.LeftMargin = wb.Application.InchesToPoints(0.11);
            wsh.PageSetup.RightMargin = wb.Application.InchesToPoints(0.2);
            wsh.PageSetup.HeaderMargin = wb.Application.InchesToPoints(0.11);
            // Rows 1–7 repeat at the top of every printed page.
            wsh.PageSetup.PrintTitleRows = "$1:$7";
            Excel.Range range0 = wsh.get_Range(wsh.Cells[1, 1], wsh.Cells[1, 2]);
            range0.MergeCells = true;
            range0.Font.Size = 18;
            range0.RowHeight = 24.75;
            range0.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
            range0.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            range0.set_Item(1, 1, "الجمهورية اللبنانية");

            range0 = (Excel.Range)wsh.Cells[2, 1];
            range0.Font.Size = 12;
            range0.RowHeight = 18;
            range0.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
            range0.set_Item(1, 1, "الثانوية:");
            range0 = wsh.get_Range(wsh.Cells[2, 2], wsh.Cells[2, 4]);
            range0.MergeCells = true;
            range0.Font.Size = 12;
            range0.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
            range0.set_Item(1, 1, cls_Static.sSchool_Name);

            range0 = (Excel.Range)wsh.Cells[2, 6];
            range0.Font.Size = 12;
            range0.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
            range0.set_Item(1, 1, "رقم الحساب:");
            range0 = (Excel.Range)wsh.Cells[2, 7];
            range0.Font.Size = 12;
            range0.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
            range0.set_Item(1, 1, "");
            range0 = (Excel.Range)wsh.Cells[2, 8];
            // Column 8 is narrowed to width 1 and receives no data.
            range0.ColumnWidth = 1;

            range0 = (Excel.Range)wsh.Cells[3, 1];
            range0.Font.Size = 12;
            range0.RowHeight = 18;
            range0.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
            range0.set_Item(1, 1, "المحافظة:");
            range0 = wsh.get_Range(wsh.Cells[3, 2], wsh.Cells[3, 4]);
            range0.MergeCells = true;
            range0.Font.Size = 12;
            range0.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
            range0.set_Item(1, 1, cls_Static.sSchool_BDPROV);

            range0 = (Excel.Range)wsh.Cells[4, 1];
            range0.Font.Size = 12;
            range0.RowHeight = 18;
            range0.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
            range0.set_Item(1, 1, "القضاء:");
            range0 = wsh.get_Range(wsh.Cells[4, 2], wsh.Cells[4, 4]);
            range0.MergeCells = true;
            range0.Font.Size = 12;
            range0.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
            range0.set_Item(1, 1, cls_Static.sSchool_BDCADA);

            range0 = wsh.get_Range(wsh.Cells[6, 1], wsh.Cells[7, 1]);
            range0.MergeCells = true;
            range0.ColumnWidth = 23.14;
            range0.set_Item(1, 1, "إسم التلميذ الثلاثي");
            range0 = wsh.get_Range(wsh.Cells[6, 2], wsh.Cells[7, 2]);
            range0.MergeCells = true;
            range0.ColumnWidth = 20;
            range0.set_Item(1, 1, "الصف");
            // The heading over columns 3–6 spans the four sub-headings written on row 7.
            range0 = wsh.get_Range(wsh.Cells[6, 3], wsh.Cells[6, 6]);
            range0.MergeCells = true;
            range0.set_Item(1, 1, "التقديمات");
            range0 = (Excel.Range)wsh.Cells[7, 3];
            range0.ColumnWidth = 10;
            range0.set_Item(1, 1, "رسوم خزينة");
            range0 = (Excel.Range)wsh.Cells[7, 4];
            range0.ColumnWidth = 10;
            range0.set_Item(1, 1, "تسجيل");
            range0 = (Excel.Range)wsh.Cells[7, 5];
            range0.ColumnWidth = 10;
            range0.set_Item(1, 1, "مجلس الأهل");
            range0 = (Excel.Range)wsh.Cells[7, 6];
            range0.ColumnWidth = 10;
            range0.set_Item(1, 1, "كتب مدرسية");
            range0 = (Excel.Range)wsh.Cells[6, 7];
            range0.ColumnWidth = 11.14;
            range0.set_Item(1, 1, "ملاحظات");
            range0 = (Excel.Range)wsh.Cells[7, 7];
            range0.set_Item(1, 1, "رقم الإيصال");
            range0 = wsh.get_Range(wsh.Cells[6, 1], wsh.Cells[7, 7]);
            range0.RowHeight = 30;
            range0 = wsh.get_Range(wsh.Cells[6, 1], wsh.Cells[7, 7]);
            range0.WrapText = true;
            range0.Font.Bold = true;
            range0.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            range0.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
            range0.Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle = Excel.XlLineStyle.xlContinuous;
            range0.Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Excel.XlLineStyle.xlContinuous;
            range0.Borders[Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Excel.XlLineStyle.xlContinuous;
            range0.Borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle = Excel.XlLineStyle.xlContinuous;
            range0.Borders[Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Excel.XlLineStyle.xlContinuous;
            range0.Borders[Excel.XlBordersIndex.xlInsideVertical].LineStyle = Excel.XlLineStyle.xlContinuous;

            // Row 7 is the last header row, so the first student row is 8.
            int liR = 7;
            int liC = 1;

            string lsValue1 = cls_Static.sBAFEEE;
            string lsValue2 = cls_Static.sBAFEES;

            SqlConnection pcon = new SqlConnection(cls_Static.sConStr);
            pcon.Open();
            SqlCommand pcmd = pcon.CreateCommand();
            // This query has no ADQUIT filter, so every student row of sBANUMB is listed. The left
            // joins leave AANUMB and AANAAS empty when there is no match.
            string sCMD = "SELECT RTRIM(ADNAME)+' '+RTRIM(ADFATH)+' '+RTRIM(ADLAST) AS F00,AANUMB,AANAAS,ADRECV,ADRECN FROM CSADPT LEFT JOIN CSAAPT ON ADBANB=AABANB AND ADAANB=AANUMB LEFT JOIN CSABPT ON ADBANB=ABBANB AND ADABNB=ABNUMB WHERE ADBANB=@ADBANB ORDER BY ADRECN";
            pcmd.CommandText = sCMD;
            pcmd.Parameters.AddWithValue("@ADBANB", cls_Static.sBANUMB ?? string.Empty);
            SqlDataAdapter cmd = new SqlDataAdapter(pcmd);
            DataTable dt = new DataTable();
            cmd.Fill(dt);
            cmd.Dispose();
            pcmd.Dispose();
            pcon.Dispose();
            string lsValue;
            string lsValue6;
            // 25 student rows per printed page.
            int liPageCount = 25;
            // liTR marks the first data row of the current page block, which the footer formats
            // from.
            int liTR = liR + 1;
            int liPC = 0;
            int liPRC = 0;
            for (int n = 0; n < dt.Rows.Count; n++)
            {
                // The check runs before a row is written, so a full block is closed only when
                // another row follows. With rows 8–32 filled, the footer formats 8..32, the page
                // break goes above row 33, and the next block starts at 33.
                if (liPRC == liPageCount)
                {
                    Extract_ReportsPayments_Footer(wsh, liTR, ref liR);

                    range0 = (Excel.Range)wsh.Cells[liR + 1, 1];
                    wsh.HPageBreaks.Add(range0);
                    liTR = liR + 1;
                    liPRC = 0;
                }

                liPC = liPC + 1;
                liPRC = liPRC + 1;
                liR = liR + 1;
                lsValue = dt.Rows[n]["F00"].ToString().Trim();
                range0 = (Excel.Range)wsh.Cells[liR, liC];
                range0.set_Item(1, 1, lsValue);
                range0 = (Excel.Range)wsh.Cells[liR, liC + 1];
                lsValue = dt.Rows[n]["AANAAS"].ToString().Trim();
                range0.set_Item(1, 1, lsValue);
                range0 = (Excel.Range)wsh.Cells[liR, liC + 2];
                lsValue = dt.Rows[n]["ADRECV"].ToString().Trim();
                lsValue6 = dt.Rows[n]["AANUMB"].ToString().Trim();

                // An empty ADRECV is replaced by one of two fee values, chosen by string
                // comparison of AANUMB with "09". For example, "10" or "9" compare greater and
                // take sBAFEES, while "09", "08" or an empty code take sBAFEEE.
                if (lsValue.Length == 0)
                {
                    if (lsValue6.CompareTo("09") > 0)
                        lsValue = lsValue2;
                    else
                        lsValue = lsValue1;
                }
                range0.set_Item(1, 1, lsValue);
                range0 = (Excel.Range)wsh.Cells[liR, liC + 3];
                // Columns 4–6 are written empty for every student.
                range0.set_Item(1, 1, "");
                range0 = (Excel.Range)wsh.Cells[liR, liC + 4];
                range0.set_Item(1, 1, "");
                range0 = (Excel.Range)wsh.Cells[liR, liC + 5];
                range0.set_Item(1, 1, "");
                range0 = (Excel.Range)wsh.Cells[liR, liC + 6];
                lsValue = dt.Rows[n]["ADRECN"].ToString().Trim();
                range0.set_Item(1, 1, lsValue);
            }
            // Formats the last block, which the loop never closes because its check only runs
            // before writing a further row.
            Extract_ReportsPayments_Footer(wsh, liTR, ref liR);

            range0 = (Excel.Range)wsh.Cells[1, 1];
            // Selecting A1 leaves the view at the top of the sheet.
            range0.Select();
        }

        /// <summary>
        /// Formats the block rows piTR..piR without moving piR. Rows get height 25, column 7 is
        /// centred, columns 3–6 get a number format, and the whole block in columns 1–7 shrinks to
        /// fit and is boxed.
        /// </summary>
        private void Extract_ReportsPayments_Footer(Excel.Worksheet pwsh, int piTR, ref int piR)
        {
            Excel.Range r = pwsh.get_Range(pwsh.Cells[piTR, 1], pwsh.Cells[piR, 6]); r.RowHeight = 25; r.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
            r = pwsh.get_Range(pwsh.Cells[piTR, 7], pwsh.Cells[piR, 7]); r.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            // A value such as 150000 shows as "150,000" followed by a space the width of ")". The
            // empty section after ";" leaves negative numbers blank.
            r = pwsh.get_Range(pwsh.Cells[piTR, 3], pwsh.Cells[piR, 6]); r.NumberFormat = "#,###,##0_);";
            r = pwsh.get_Range(pwsh.Cells[piTR, 1], pwsh.Cells[piR, 7]); r.ShrinkToFit = true;
            // r still holds the columns 1–7 range from the line above, so every cell of the block
            // gets all six border kinds.
            foreach (Excel.XlBordersIndex b in new[] { Excel.XlBordersIndex.xlInsideHorizontal, Excel.XlBordersIndex.xlInsideVertical, Excel.XlBordersIndex.xlEdgeBottom, Excel.XlBordersIndex.xlEdgeRight, Excel.XlBordersIndex.xlEdgeLeft, Excel.XlBordersIndex.xlEdgeTop })
                r.Borders[b].LineStyle = Excel.XlLineStyle.xlContinuous;
        }
    }
}
