/*
 * Builds two class outputs from the year, programme and school details that cls_Static holds after
 * sign-in. Extract_Statistic04_02 writes a right-to-left Excel ranking sheet. It stages each
 * student of DT00_ADNUMBs in DTStud04 with a total from cls_Static.Get_AGXXXX_Total, sorts by
 * total, and writes one bordered group of passed students and then one of the rest.
 * Print00NamesResults_PH_PS queries the class's students, collects them in cls_Lawayeh and hands
 * them with fifteen parameters to frmReport. The remaining handlers select every class in
 * chklstAANUMBs06, or run Extract06 or Extract06_T when at least one class is checked.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;

namespace BelvaVia
{
    public partial class frmPrintStatisticMarks : Form
    {
        #region --------------------------------------- Extract_Statistic04_01 ---------------------------------------
        /// <summary>
        /// The workbook is left open and visible for the user, and this method neither saves it nor
        /// quits Excel. psAGXXXX names the mark column that is totalled, and psClasName is written
        /// into the header.
        /// </summary>
        private void Extract_Statistic04_02(string psAANUMB,string psABNUMB,string psClasName, string psAGXXXX, string psMarkTypeH)
        {
            Microsoft.Office.Interop.Excel.Application ExcelApplication;
            Microsoft.Office.Interop.Excel.Workbook ExcelWorkBook;
            Microsoft.Office.Interop.Excel.Worksheet ExcelWorkSheet;
            Microsoft.Office.Interop.Excel.Range ExcelRange;
            string sS00, sAAFPMB, sAAPMBB;
            int i, j, x, nCrsNumb;
            bool blPassed;
            DataTable DT;
            DataRow DR;
            // sAAFPMB depends on the year and the class, while sAAPMBB depends on the class only.
            // The choice between them is made per row at F04.
            sAAFPMB = cls_Static.sGet_AAFPMB(cls_Static.sBANUMB, psAANUMB);
            sAAPMBB = cls_Static.sGet_AAPMBB(psAANUMB);
            ExcelApplication = new Microsoft.Office.Interop.Excel.ApplicationClass();
            ExcelApplication.Visible = true;
            ExcelWorkBook = ExcelApplication.Workbooks.Add(Type.Missing);
            ExcelWorkSheet = (Microsoft.Office.Interop.Excel.Worksheet)ExcelWorkBook.Sheets[1];
            // Right-to-left display makes column 1 the rightmost column, which matches the Arabic
            // labels.
            ExcelWorkSheet.DisplayRightToLeft = true;
            // A1:B1 is merged for the title, which reads "ranking of the passed".
            ExcelRange = ExcelWorkSheet.get_Range(ExcelWorkSheet.Cells[1,1],ExcelWorkSheet.Cells[1,2]);
            ExcelRange.MergeCells = true;
            ExcelRange.Item[1, 1] = "ترتيب الناجحين";            
            ExcelRange = (Microsoft.Office.Interop.Excel.Range)ExcelWorkSheet.Cells[1, 4];
            ExcelRange.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            ExcelRange.Item[1, 1] = cls_Static.sSchool_Name;
            ExcelRange = (Microsoft.Office.Interop.Excel.Range)ExcelWorkSheet.Cells[2, 1]; ExcelRange.Item[1, 1] = ": الصف";
            ExcelRange = (Microsoft.Office.Interop.Excel.Range)ExcelWorkSheet.Cells[2, 2]; ExcelRange.Item[1, 1] = psClasName;
            ExcelRange = (Microsoft.Office.Interop.Excel.Range)ExcelWorkSheet.Cells[2, 4];
            ExcelRange.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            ExcelRange.Item[1, 1] = cls_Static.sSchool_Year;
            ExcelRange = (Microsoft.Office.Interop.Excel.Range)ExcelWorkSheet.Cells[3, 3];
            ExcelRange.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft;
            ExcelRange.Item[1, 1] = ":التاريخ";
            //////////////////////////////////////////// الرأس
            ExcelRange = (Microsoft.Office.Interop.Excel.Range)ExcelWorkSheet.Cells[4, 1];
            ExcelRange.Item[1, 1] = "الرقم";ExcelRange.ColumnWidth=6;
            ExcelRange = (Microsoft.Office.Interop.Excel.Range)ExcelWorkSheet.Cells[4, 2];
            ExcelRange.Item[1, 1] = "الاسم"; ExcelRange.ColumnWidth = 20;
            ExcelRange = ExcelWorkSheet.get_Range(ExcelWorkSheet.Cells[4, 3], ExcelWorkSheet.Cells[4, 4]);
            ExcelRange.MergeCells = true;
            ExcelRange.Item[1, 1] = "ملاحظة";ExcelRange.ColumnWidth = 20;
            ExcelRange = ExcelWorkSheet.get_Range(ExcelWorkSheet.Cells[4, 1], ExcelWorkSheet.Cells[4, 4]);
            ExcelRange.Font.Bold = true;
            ExcelRange.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            ExcelRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeTop].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            ExcelRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeRight].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            ExcelRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            ExcelRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            ExcelRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideVertical].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            /////////////////////////////////////////
            i = 5;
            ExcelRange = ExcelWorkSheet.get_Range(ExcelWorkSheet.Cells[i, 1], ExcelWorkSheet.Cells[i, 2]);
            ExcelRange.MergeCells = true;
            ExcelRange.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            ExcelRange.Item[1, 1] = "-- الناجحون --";
            DT = new DataTable();
            // DTStud04 is emptied of rows and columns and rebuilt with seven untyped columns on
            // each call, so nothing carries over between calls.
            DTStud04.Rows.Clear();DTStud04.Columns.Clear();
            DTStud04.Columns.Add("F00");DTStud04.Columns.Add("F01");
            DTStud04.Columns.Add("F02");DTStud04.Columns.Add("F03");DTStud04.Columns.Add("F04");
            DTStud04.Columns.Add("F05");DTStud04.Columns.Add("F06");
            //////////////////////////////
            for (x = 0; x < DT00_ADNUMBs.Rows.Count; x++)
            {
                DR = DTStud04.NewRow();
                ///////////////////////////////
                DR["F00"] =DT00_ADNUMBs.Rows[x]["F00"].ToString();DR["F01"]=DT00_ADNUMBs.Rows[x]["F01"].ToString();
                string ssADNUMB = DT00_ADNUMBs.Rows[x]["F02"].ToString();
                string ssADIFAN = DT00_ADNUMBs.Rows[x]["F03"].ToString();
                //////////////////////////////////////////
                sS00 = "";nCrsNumb=0;
                // Both are reset before each call because they are passed by ref and written by
                // Get_AGXXXX_Total.
                cls_Static.Get_AGXXXX_Total(ssADNUMB, psAGXXXX,ref sS00,ref nCrsNumb);
                //////////////////////////////////////////
                if ((string)butS12A04.Tag== "Y")sS00 = cls_Static.sDecStoredValue(cls_Static.dDecFinalValue(cls_Static.decValue(sS00)));
                DR["F02"] = sS00;
                // F03 is the total times 20 divided by the course count. A total of 27 over 3
                // courses gives 27*20/3 = 180 before sMarkDispValue formats it. With no courses
                // F03 stays empty, and sGet_Result receives "".
                if (nCrsNumb > 0)DR["F03"] = cls_Static.sMarkDispValue(cls_Static.decValue(sS00) * 20 / nCrsNumb);
                //////////////////////////////////////////////////////////////
                if(psAGXXXX=="AGS12A")DR["F04"]= cls_Static.sGet_Result(DR["F03"].ToString(),ssADIFAN, sAAFPMB);
                else DR["F04"] = cls_Static.sGet_Result(DR["F03"].ToString(), ssADIFAN, sAAPMBB);
                // The columns hold text, so the total is zero-padded to make text order match
                // number order. 95.5 becomes "00000095.50" and 120 becomes "00000120.00", which
                // sorts above it.
                DR["F05"] =cls_Static.decValue(sS00).ToString("00000000.00");
                DR["F06"] = DT00_ADNUMBs.Rows[x]["F04"].ToString();
                ///////////////////////////////
                DTStud04.Rows.Add(DR);
            }
            // Rows now run from the highest total to the lowest, and the rank numbers written
            // below follow this order.
            cls_Static.SortDataTable(DTStud04, "F05 DESC");
            //////////////////////////////////////////// GO على النتائج
            blPassed =true;
            // j holds the first data row of the current group, and i the last row written.
            j = i + 1;
            for (int l = 0; l < DTStud04.Rows.Count; l++)
            {
                Application.DoEvents();
                sS00 = DTStud04.Rows[l]["F04"].ToString();
                if (blPassed && !sS00.StartsWith("ناجح"))
                {
                    // j equal to i+1 means the group got no rows, so no border is drawn. This
                    // happens when the very first row already fails.
                    if (j != i + 1)
                    {
                        ExcelRange = ExcelWorkSheet.get_Range(ExcelWorkSheet.Cells[j, 1], ExcelWorkSheet.Cells[i, 4]);
                        ExcelRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeTop].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                        ExcelRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeRight].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                        ExcelRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                        ExcelRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                        ExcelRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideVertical].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                        ExcelRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                    }
                    // Skipping two rows leaves one blank row before the failed-group label. With
                    // three passed rows on rows 6 to 8, the border covers 6 to 8, the label goes
                    // on row 10, and failed rows start at row 11.
                    i++;i++;
                    ExcelRange = ExcelWorkSheet.get_Range(ExcelWorkSheet.Cells[i, 1], ExcelWorkSheet.Cells[i, 2]);
                    ExcelRange.MergeCells = true;
                    ExcelRange.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                    ExcelRange.Item[1, 1] = "-- الراسبون --";
                    blPassed = false;
                    j = i + 1;
                }
                /////////////////////////////
                i++;
                ExcelRange = (Microsoft.Office.Interop.Excel.Range)ExcelWorkSheet.Cells[i, 1];
                // Selecting each new cell keeps the visible sheet scrolled to the row being
                // written.
                ExcelRange.Select();
                ExcelRange.Item[1, 1] = (l + 1).ToString();
                /////////////////////////
                sS00 =DTStud04.Rows[l]["F01"].ToString();
                ExcelRange = (Microsoft.Office.Interop.Excel.Range)ExcelWorkSheet.Cells[i, 2];
                ExcelRange.Item[1, 1] = sS00;
                /////////////////////////
                ExcelRange = ExcelWorkSheet.get_Range(ExcelWorkSheet.Cells[i, 3], ExcelWorkSheet.Cells[i, 4]);
                ExcelRange.MergeCells = true;
            }
            // Draws the border around the last group, if that group received any row.
            if (j != i + 1)
            {
                ExcelRange = ExcelWorkSheet.get_Range(ExcelWorkSheet.Cells[j, 1], ExcelWorkSheet.Cells[i, 4]);
                ExcelRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeTop].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                ExcelRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeRight].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                ExcelRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                ExcelRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                ExcelRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideVertical].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                ExcelRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            }
            // If nobody failed, the failed-group label still goes on the row right after the last
            // passed row, with no blank row before it.
            if (blPassed)
            {
                i++;
                ExcelRange = ExcelWorkSheet.get_Range(ExcelWorkSheet.Cells[i, 1], ExcelWorkSheet.Cells[i, 2]);
                ExcelRange.MergeCells = true;
                ExcelRange.Item[1, 1] = "-- الراسبون --";
                i++;
            }
        }
        private void Print00NamesResults_PH_PS(string psAANUMB, string psAANAMA)
        {
            // The progress ring is shown, and DoEvents lets it paint before the query and
            // per-student work block the form.
            cProgressBarEx.Visible = true;
            cProgressBarEx.Animate = true;
            Application.DoEvents();
            ReportParameter RP;
            // Slots 0 to 13 are filled now and slot 14 after the student loop. All fifteen must be
            // set before frmReport is built.
            ReportParameter[] allpara = new ReportParameter[15];
            //////////////////////////////////////////////////
            allpara[00] = new ReportParameter("psSchoolName", cls_Static.sSchool_Name);
            allpara[01] = new ReportParameter("psSchoolYear", cls_Static.sSchool_Year);
            allpara[02] = new ReportParameter("psProvince", cls_Static.sSchool_BDPROV);
            allpara[03] = new ReportParameter("psArea", cls_Static.sSchool_BDCADA);
            allpara[04] = new ReportParameter("psCity", cls_Static.sSchool_BDCITY);
            allpara[05] = new ReportParameter("psSchool_Tel", cls_Static.sSchool_BDTELB);
            allpara[06] = new ReportParameter("psSchool_Number", cls_Static.sSchool_Number);
            allpara[07] = new ReportParameter("psClasName", psAANAMA);
            allpara[08] = new ReportParameter("psDeanName", cls_Static.sSchool_Dean_Name);
            allpara[09] = new ReportParameter("psDeanGend", cls_Static.sSchool_Dean_Gender);
            string ssTemp;
            ssTemp = cls_Static.sGet_AAFPMB(cls_Static.sBANUMB, psAANUMB);
            // The pass mark is shown with " على 20" ("out of 20") appended.
            ssTemp = ssTemp + " على 20";
            allpara[10] = new ReportParameter("psMrksAvr", ssTemp);
            ssTemp = cls_Static.sBAYEA2;
            allpara[11] = new ReportParameter("psDate", ssTemp);
            // Class "PH" marks psX2 and every other class marks psX1, so exactly one of the two
            // carries "X".
            if (psAANUMB == "PH")
            {
                allpara[12] = new ReportParameter("psX1", "");
                allpara[13] = new ReportParameter("psX2", "X");
            }
            else
            {
                allpara[12] = new ReportParameter("psX1", "X");
                allpara[13] = new ReportParameter("psX2", "");
            }
            //////////////////////////////////////////////////
            cls_Lawayeh OBJ1 = new cls_Lawayeh(); cls_Lawayeh_H OBJ2;
            System.Data.SqlClient.SqlConnection SSQLCn = new System.Data.SqlClient.SqlConnection(cls_Static.sConStr);
            SSQLCn.Open();   System.Data.SqlClient.SqlCommand SSQLCm = SSQLCn.CreateCommand();
            // The query returns students of the current year, programme and class who have not
            // quit, left-joined to CSABPT on year and section. Rows are ordered by the same full
            // name that F01 returns.
            string ssSQL = "SELECT ADNUMB,ADBNUM," +
                "RTRIM(ADNAME)+' '+RTRIM(ADFATH)+' '+RTRIM(ADLAST) AS F01,ADQUIT,ADQDAT," +
                "ADGEND,ADBPLA,ADBDAT,ADLNUM,ADLSNM,ADIFAN,ADIFAY,ADLFAV,ADLRES," +
                "ADCENU,ADCEDA,ADCEYR " +
                "FROM CSADPT LEFT JOIN CSABPT ON ADBANB=ABBANB AND ADABNB=ABNUMB " +
                "WHERE ADBANB=@BANUMB AND ADCACD=@CACODE" +
                " AND ADAANB=@AANUMB AND ADQUIT<>'Y' " +
                "ORDER BY RTRIM(ADNAME)+' '+RTRIM(ADFATH)+' '+RTRIM(ADLAST)";
            SSQLCm.CommandText = ssSQL;
            // Null values are passed as "" so AddWithValue always receives a string.
            SSQLCm.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB ?? "");
            SSQLCm.Parameters.AddWithValue("@CACODE", cls_Static.sCACODE ?? "");
            SSQLCm.Parameters.AddWithValue("@AANUMB", psAANUMB ?? "");
            DataTable DT = new DataTable(); 
            System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter(SSQLCm);adapter.Fill(DT);
            string ssVARV,ssADNUMB,ssADGEND;
            for (int i = 0; i < DT.Rows.Count; i++)
            {
                Application.DoEvents();
                OBJ2 = new cls_Lawayeh_H();
                ssVARV = DT.Rows[i]["ADQUIT"].ToString().Trim();
                OBJ2.sADQUIT = ssVARV;
                // Rows with ADQUIT "Y" add nothing, which keeps quitting students out of the
                // report even though OBJ2 was created.
                if (ssVARV =="Y"){}
                else
                {
                    ssTemp = DT.Rows[i]["ADBNUM"].ToString().Trim();
                    OBJ2.sADBNUM = cls_Static.iValue(ssTemp).ToString();
                    ssTemp = DT.Rows[i]["F01"].ToString().Trim();
                    OBJ2.sStudName = ssTemp;
                    // The name's font size is fitted from the text, a width in millimetres, Arial
                    // 9 bold and a Graphics made from this form.
                    OBJ2.sStudName_FS = cls_Static.sGet_FitFontSize(ssTemp, 47.486824, GraphicsUnit.Millimeter, "Arial", 09, FontStyle.Bold,CreateGraphics());
                    ssADNUMB = DT.Rows[i]["ADNUMB"].ToString().Trim();
                    ssADGEND = DT.Rows[i]["ADGEND"].ToString().Trim();
                    // The three averages come from separate sGet_AGXXXX_FAV calls for the AGS1AV,
                    // AGS2AV and AGS12A columns. The result comes from the class, the student and
                    // the gender.
                    OBJ2.sS1AV_Over20 = cls_Static.sGet_AGXXXX_FAV(cls_Static.sConStr,ssADNUMB, "AGS1AV");
                    OBJ2.sS2AV_Over20 = cls_Static.sGet_AGXXXX_FAV(cls_Static.sConStr, ssADNUMB, "AGS2AV");
                    OBJ2.sADLFAV = cls_Static.sGet_AGXXXX_FAV(cls_Static.sConStr, ssADNUMB, "AGS12A");
                    OBJ2.sADLRES = cls_Static.sGet_S12Result(psAANUMB, ssADNUMB, ssADGEND);
                    OBJ2.sADLRES_FS = cls_Static.sGet_FitFontSize(ssTemp, 17.419320, GraphicsUnit.Millimeter, "Arial", 09, FontStyle.Bold, CreateGraphics());
                    OBJ2.sADCENU = DT.Rows[i]["ADCENU"].ToString().Trim();
                    OBJ2.sADCEDA = DT.Rows[i]["ADCEDA"].ToString().Trim();
                    OBJ2.sADCEYR = DT.Rows[i]["ADCEYR"].ToString().Trim();
                    OBJ1.Add(OBJ2);
                }
            }SSQLCm.Dispose();SSQLCn.Dispose();
            // The image path is built from the current directory rather than the start-up folder,
            // as a file URI ending in images\lb.bmp.
            RP = new ReportParameter("psImg_LB",
                    string.Format("file:///{0}\\{1}\\{2}", Directory.GetCurrentDirectory(), "images", "lb.bmp"));
            allpara[14] = RP;
            //////////////////////////////////////////////////
            frmReport frmRpt = new frmReport("DataSet1", "", "BelvaVia.rptNamesResult_PH_PS.rdlc", OBJ1, null, allpara, false);
            frmRpt.Text = "طبع احصاءات علامات التلاميذ";
            //////////////////
            cProgressBarEx.Animate = false;
            cProgressBarEx.Visible = false;
            frmRpt.Show();
        }
        #endregion
        private void pnl_Sem1_Paint(object sender, PaintEventArgs e)
        {

        }
        private void chkBoxSelectAll06_CheckedChanged(object sender, EventArgs e)
        {
            // A checked box checks every unchecked class. An unchecked or indeterminate box
            // unchecks each checked one.
            if (chkBoxSelectAll06.CheckState == CheckState.Checked)
            {
                for (int i = 0; i < chklstAANUMBs06.Items.Count; i++)
                    if (!chklstAANUMBs06.GetItemChecked(i))
                        chklstAANUMBs06.SetItemChecked(i, true);
            }
            else
            {
                foreach (int nIndex in chklstAANUMBs06.CheckedIndices)
                    chklstAANUMBs06.SetItemChecked(nIndex, false);
            }
        }
        private void butExtract06_Click(object sender, EventArgs e)
        {
            // With no class checked the button does nothing.
            if (chklstAANUMBs06.CheckedItems.Count == 0) return;
            Extract06();
        }
        private void butTakyeem06_Click(object sender, EventArgs e)
        {
            // With no class checked the button does nothing.
            if (chklstAANUMBs06.CheckedItems.Count == 0) return;
            Extract06_T();
        }
    }
}
