/*
 * Builds an Excel workbook of study results from SQL Server data, one worksheet per class section,
 * and also sets up a logo and a hidden circular progress control on the form. Extract_StudyResult
 * loads the sections for the current cls_Static.sBANUMB and sCACODE. For each section it counts
 * the students who left, scores the others out of 20, sorts them by score and writes them under a
 * passers label and a failers label. Extract_StudyResult_H writes a header block at the row it is
 * given and returns the row it ended on through its ref parameter, so iR stays the single row
 * cursor for each sheet. One open SqlConnection and one SqlCommand serve every query, with
 * parameters cleared before each reuse.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Reflection;

using Microsoft.Office.Interop.Excel;
using DataTable = System.Data.DataTable;

namespace BelvaVia
{
    public partial class frmPrintStatisticMarks : Form
    {
        /// <summary>
        /// Creates the logo picture box and the circular progress control in code and adds both to
        /// the form's Controls; BringToFront puts each above the controls added before it.
        /// </summary>
        private void initialize_myControle()
        {
            picLogo = new PictureBox();
            ((System.ComponentModel.ISupportInitialize)(picLogo)).BeginInit();
            // Anchoring to bottom and left keeps the logo in the lower-left corner when the form
            // is resized.
            picLogo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            picLogo.BackColor = System.Drawing.Color.Transparent;
            picLogo.BackgroundImage = global::BelvaVia.Properties.Resources.LORRATEC_One_48x48_WBack;
            picLogo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            picLogo.Location = new System.Drawing.Point(12, 486);
            picLogo.Name = "picLogo";
            picLogo.Size = new System.Drawing.Size(47, 47);
            picLogo.TabIndex = 438;
            picLogo.TabStop = false;
            Controls.Add(this.picLogo);
            picLogo.BringToFront();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).EndInit();

            //
            // cProgressBarEx
            //
            cProgressBarEx = new cs_UserControls.CircularProgressEx();
            cProgressBarEx.Animate = false;
            cProgressBarEx.BackColor = System.Drawing.Color.White;
            cProgressBarEx.BackgroundColor = System.Drawing.Color.White;
            cProgressBarEx.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            cProgressBarEx.CirclesCount = 10;
            cProgressBarEx.ControlWidthHeight = 100;
            cProgressBarEx.IndicatorColor = System.Drawing.Color.SteelBlue;
            cProgressBarEx.IndicatorDiameter = 20;
            cProgressBarEx.Location = new System.Drawing.Point(361, 225);
            cProgressBarEx.Margin = new System.Windows.Forms.Padding(2);
            cProgressBarEx.Name = "cProgressBarEx";
            cProgressBarEx.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            cProgressBarEx.Size = new System.Drawing.Size(100, 100);
            cProgressBarEx.TabIndex = 440;
            // The progress control is created hidden.
            cProgressBarEx.Visible = false;
            Controls.Add(this.cProgressBarEx);
            cProgressBarEx.BringToFront();
        }
        
        private void butStudyResult_Click(System.Object sender, System.EventArgs e)
        {
            Extract_StudyResult();
        }
        private void Extract_StudyResult()
        {
            // The connection is opened once and stays open for every query of the export; it is
            // disposed at the end of this method.
            SqlConnection SC = new SqlConnection(cls_Static.sConStr);
            SC.Open();
            SqlCommand SM = SC.CreateCommand();

            // Excel is started visible, so the sheets can be watched as they fill and the workbook
            // stays open afterwards; nothing here saves or closes it.
            Microsoft.Office.Interop.Excel.Application xlApp = new Microsoft.Office.Interop.Excel.Application();
            xlApp.Visible = true;
            // The new workbook comes with Excel's default sheets, which the section loop reuses
            // before it adds any new sheet.
            Workbook wb = xlApp.Workbooks.Add(Missing.Value);
            Worksheet wsh = null;
            Range re;
            string sADNUMB, sStudName, sOver20, sPass, sADNPAS, sAAABNB, sAAAANB, sTemp;
            DataTable dtTemp = new DataTable();
            int iCount, iCount_H, iR;
            int iR_Sheet = 0;
            // iR is the last written row on the current sheet; iR_Head is the first data row of
            // the block that will get borders.
            int iR_Head = iR = 0;

            DataTable dtStudents = new DataTable();
            string sQAANUMB, sQCommand;
            // Returns one row per class section, ordered by AAPRIO then ACABNB, which sets the
            // order of the sheets; F01 and F02 are trimmed names used in the sheet name and the
            // header text.
            sQCommand = "SELECT ACAANB,ACABNB,RTRIM(AANAAS) AS F01,RTRIM(ABNAME) AS F02 "
                      + "FROM CSACPT "
                      + "LEFT JOIN CSAAPT ON ACBANB=AABANB AND ACAANB=AANUMB "
                      + "LEFT JOIN CSABPT ON ACBANB=ABBANB AND ACABNB=ABNUMB "
                      + "WHERE ACBANB=@BANUMB"
                      + " AND ACCACD=@CACODE "
                      + "ORDER BY AAPRIO,ACABNB";
            SM.CommandText = sQCommand;
            // The ?? operator passes an empty string in place of a null static value.
            SM.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB ?? "");
            SM.Parameters.AddWithValue("@CACODE", cls_Static.sCACODE ?? "");


            SqlDataAdapter SDA = new SqlDataAdapter(SM);
            DataTable dtClasses = new DataTable();
            SDA.Fill(dtClasses);
            SDA.Dispose();
            String sAAAABNB, sAAAABNa;
            int iClass_Pass_Count, iClass_Failed_Count, iClass_Lef_Count;
            iClass_Lef_Count = 0;
            int iX = 0;
            // Each section row gets its own sheet even if it has no students; such a sheet keeps
            // only its name and page setup.
            while (iX < dtClasses.Rows.Count)
            {
                sQAANUMB = dtClasses.Rows[iX]["ACAANB"].ToString();
                sAAAABNB = dtClasses.Rows[iX]["ACABNB"].ToString();
                sAAAANB = dtClasses.Rows[iX]["F01"].ToString();
                sAAAABNa = dtClasses.Rows[iX]["F02"].ToString();
                // كل فصل
                iR_Sheet = iR_Sheet + 1;
                // Example: if the new workbook holds three sheets, sections 1 to 3 reuse them and
                // section 4 adds a sheet after the current last one.
                if (iR_Sheet <= wb.Sheets.Count)
                    wsh = (Worksheet)wb.Sheets[iR_Sheet];
                else
                    wsh = (Worksheet)wb.Sheets.Add(Missing.Value, (Worksheet)wb.Sheets[wb.Sheets.Count], Missing.Value, Missing.Value);
                sAAABNB = sAAAANB + " شعبة " + sAAAABNa;
                // The name is cut to 30 characters because Excel refuses worksheet names longer
                // than 31 characters; a name already used by another sheet gets a number.
                if (sAAABNB.Length > 30) sAAABNB = sAAABNB.Substring(0, 30);
                wsh.Name = sUnique_Sheet_Name(wb, iR_Sheet, sAAABNB);
                wsh.Select(Type.Missing);

                // Right-to-left display suits the Arabic text; the margins in inches are converted
                // to points.
                wsh.DisplayRightToLeft = true;
                wsh.PageSetup.TopMargin = xlApp.InchesToPoints(0.15);
                wsh.PageSetup.BottomMargin = xlApp.InchesToPoints(0.15);
                wsh.PageSetup.LeftMargin = xlApp.InchesToPoints(0.11);
                wsh.PageSetup.RightMargin = xlApp.InchesToPoints(0.11);
                wsh.PageSetup.HeaderMargin = xlApp.InchesToPoints(0.11);

                // The counters are reset per section and must be complete before any row is
                // written, because every page header repeats them.
                iClass_Pass_Count = iClass_Failed_Count = iClass_Lef_Count = 0;
                // عدد الذاهبين
                sQCommand = "SELECT COUNT(ADNUMB) FROM CSADPT "
                         + "LEFT JOIN CSAAPT ON ADBANB=AABANB AND ADAANB=AANUMB "
                         + "LEFT JOIN CSABPT ON ADBANB=ABBANB AND ADABNB=ABNUMB "
                         + "WHERE ADBANB=@BANUMB"
                         + " AND ADCACD=@CACODE"
                         + " AND ADAANB=@AANUMB"
                         + " AND ADABNB=@ABNUMB"
                         + " AND " + " ADQUIT='Y' ";
                SM.CommandText = sQCommand;
                SM.Parameters.Clear();
                SM.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB ?? "");
                SM.Parameters.AddWithValue("@CACODE", cls_Static.sCACODE ?? "");
                SM.Parameters.AddWithValue("@AANUMB", sQAANUMB);
                SM.Parameters.AddWithValue("@ABNUMB", sAAAABNB);
                // Students flagged ADQUIT='Y' are only counted here; the list query below excludes
                // them.
                iClass_Lef_Count = cls_Static.iValue(SM.ExecuteScalar().ToString());
                // قائمة بأسماء الطلاب

                sQCommand = "SELECT ADNUMB,RTRIM(ADNAME)+' '+RTRIM(ADFATH)+' '+RTRIM(ADLAST) AS F00,ADGEND,ADCNUM,ADNPAS,ADAANB,AANAMA,AAPRIO,ABNAME "
                         + "FROM CSADPT "
                         + "LEFT JOIN CSAAPT ON ADBANB=AABANB AND ADAANB=AANUMB "
                         + "LEFT JOIN CSABPT ON ADBANB=ABBANB AND ADABNB=ABNUMB "
                         + "WHERE ADBANB=@BANUMB"
                         + " AND ADCACD=@CACODE"
                         + " AND ADAANB=@AANUMB"
                         + " AND ADABNB=@ABNUMB"
                         + " AND ADQUIT<>'Y' "
                         + "ORDER BY RTRIM(ADNAME)+' '+RTRIM(ADFATH)+' '+RTRIM(ADLAST)";
                SM.CommandText = sQCommand;
                SDA.SelectCommand = SM;
                // Rows.Clear keeps the columns created by the first Fill, so the same table is
                // refilled for each section.
                dtStudents.Rows.Clear();
                SDA.Fill(dtStudents);
                SM.Parameters.Clear();
                // Every column is added by name only and is therefore a string column; scores are
                // stored as formatted text.
                DataTable dtStudents_2 = new DataTable();
                dtStudents_2.Columns.Add("ADNUMB");
                dtStudents_2.Columns.Add("StudName");
                dtStudents_2.Columns.Add("Over20");
                dtStudents_2.Columns.Add("Pass");
                dtStudents_2.Columns.Add("ADNPAS");
                sADNUMB = sStudName = sOver20 = sPass = sADNPAS = "";
                dtTemp = new DataTable();
                int iAll_Count;
                for (int i = 0; i < dtStudents.Rows.Count; i++)
                {
                    sADNUMB = dtStudents.Rows[i]["ADNUMB"].ToString();
                    DataRow drx = dtStudents_2.NewRow();
                    drx["ADNUMB"] = sADNUMB;
                    drx["StudName"] = dtStudents.Rows[i]["F00"].ToString();                    
                    sADNPAS = dtStudents.Rows[i]["ADNPAS"].ToString();
                    drx["ADNPAS"] = sADNPAS;
                    sTemp = ""; iAll_Count = 0;
                    // sTemp and iAll_Count are filled through ref; sTemp is then passed through
                    // dDecFinalValue and sDecStoredValue before it is scaled.
                    cls_Static.Get_AGXXXX_Total(sADNUMB, "AGS12A", ref sTemp, ref iAll_Count);
                    sTemp = cls_Static.sDecStoredValue(cls_Static.dDecFinalValue(SM, sADNUMB, cls_Static.decValue(sTemp)));
                    // Scales the total to a mark out of 20. Example: a total of 150 with
                    // iAll_Count 200 gives 150 * 20 / 200 = 15, written as "15.00"; a count of 0
                    // gives "00.00" and avoids a division by zero.
                    if (iAll_Count > 0)
                        sOver20 = (cls_Static.decValue(sTemp) * 20 / iAll_Count).ToString("00.00");
                    else
                        sOver20 = "00.00";
                    drx["Over20"] = sOver20;
                    // A pass needs 9.5 or more out of 20; the formatted string is parsed back with
                    // decValue for the comparison.
                    if (cls_Static.decValue(sOver20) >= 9.5M)
                    {
                        sPass = "Y"; iClass_Pass_Count++;
                    }
                    else
                    {
                        sPass = ""; iClass_Failed_Count++;
                    }
                    drx["Pass"] = sPass;
                    dtStudents_2.Rows.Add(drx);
                }

                // Sorting by descending score puts all passers before all failers, which the
                // writing loop relies on. Over20 is a string column, so the zero-padded "00.00"
                // format keeps a text ordering in step with the numbers below 100, e.g. "09.50"
                // before "14.00" in ascending order.
                cls_Static.SortDataTable(dtStudents_2, "Over20 DESC");

                // blPass stays true while passers are written and turns false once, at the first
                // failing student.
                bool blPass = true;
                iR = iR_Head = 0; iCount = 0;
                for (int i = 0; i < dtStudents_2.Rows.Count; i++)
                {
                    // Row trace for the first page: the header starting from iR 0 ends on the
                    // column titles at row 6, the passers label goes to row 7, and iR_Head becomes
                    // 8, the first student row.
                    if (i == 0) // رأس أول صفحة
                    {
                        Extract_StudyResult_H(wsh, ref iR, sAAAANB + " شعبة " + sAAAABNa
                                , iClass_Pass_Count, iClass_Failed_Count, iClass_Lef_Count);
                        iR = iR + 1; // مسافة تفصل رأس الكشف عن البيانات

                        // كلمة الناجحون
                        re = wsh.get_Range(wsh.Cells[iR, 1], wsh.Cells[iR, 6]);
                        re.MergeCells = true;
                        re.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                        re.Borders.Weight = Microsoft.Office.Interop.Excel.XlBorderWeight.xlThin;
                        re.Interior.ThemeColor = Microsoft.Office.Interop.Excel.XlThemeColor.xlThemeColorDark1;
                        re.Interior.TintAndShade = (double)-0.049989318521683403;
                        re[1, 1] = "__ الناجحون __";
                        iR_Head = iR + 1;
                    }
                    else if (i % 35 == 0) // أرقام الصفحات
                    {
                        // At i = 35, 70 and so on a new page starts: the footer is called for the
                        // block begun at iR_Head, then a fresh header follows; later pages get no
                        // passers label.
                        Extract_StudyResult_F(wsh, iR_Head, ref iR);
                        iR = iR + 1; // مسافة تفصل رأس الكشف عن البيانات
                        Extract_StudyResult_H(wsh, ref iR, sAAAANB + " شعبة " + sAAAABNa
                                , iClass_Pass_Count, iClass_Failed_Count, iClass_Lef_Count);
                        iR_Head = iR + 1;
                    }
                    
                    sPass = dtStudents_2.Rows[i]["Pass"].ToString();
                    // Runs once, at the first failing student, to close the passers block and open
                    // the failers block.
                    if (blPass && sPass != "Y")
                    {
                        // iR_Head equal to iR + 1 means no student row was written since the last
                        // label or header. Example: if the first student fails, the passers label
                        // sits at row 7, iR_Head is 8 and iR is 7, so no borders are drawn and the
                        // failers label goes to row 8.
                        if (iR_Head != iR + 1)
                        {
                            re = wsh.get_Range(wsh.Cells[iR_Head, 1], wsh.Cells[iR, 6]);
                            re.Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;
                            re.Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;
                            re.Borders[XlBordersIndex.xlEdgeLeft].LineStyle = XlLineStyle.xlContinuous;
                            re.Borders[XlBordersIndex.xlEdgeRight].LineStyle = XlLineStyle.xlContinuous;
                            re.Borders[XlBordersIndex.xlInsideVertical].LineStyle = XlLineStyle.xlContinuous;
                            re.Borders[XlBordersIndex.xlInsideHorizontal].LineStyle = XlLineStyle.xlContinuous;
                            re = wsh.get_Range(wsh.Cells[iR_Head, 1], wsh.Cells[iR, 1]);
                            re.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                            // RowHeight set through a one-column range applies to the whole rows
                            // iR_Head to iR.
                            re.RowHeight = 20;
                            re = wsh.get_Range(wsh.Cells[iR_Head, 3], wsh.Cells[iR, 3]);
                            re.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                        }
                        iR = iR + 1;
                        
                        // كلمة الراسبون
                        re = wsh.get_Range(wsh.Cells[iR, 1], wsh.Cells[iR, 6]);
                        re.MergeCells = true;
                        re.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                        re.Borders.Weight = Microsoft.Office.Interop.Excel.XlBorderWeight.xlThin;
                        re.Interior.ThemeColor = Microsoft.Office.Interop.Excel.XlThemeColor.xlThemeColorDark1;
                        re.Interior.TintAndShade = (double)-0.049989318521683403;
                        re[1, 1] = "__ الراسبون __";

                        blPass = false;
                        // The failers block starts on the row after its label.
                        iR_Head = iR + 1;
                    }

                    iR = iR + 1;
                    // iCount is never reset within a section, so serial numbers run on across
                    // pages and from passers into failers.
                    iCount++;

                    re = (Microsoft.Office.Interop.Excel.Range)wsh.Cells[iR, 1];
                    // Selecting the cell makes Excel scroll to the row being written.
                    re.Select();
                    re[1, 1] = iCount; ;
                    sStudName = dtStudents_2.Rows[i]["StudName"].ToString();
                    re = (Microsoft.Office.Interop.Excel.Range)wsh.Cells[iR, 2];
                    re[1, 1] = sStudName;
                    sOver20 = dtStudents_2.Rows[i]["Over20"].ToString();
                    re = (Microsoft.Office.Interop.Excel.Range)wsh.Cells[iR, 3];
                    re[1, 1] = sOver20;
                    iCount_H = 0;
                    
                    // Counts this student's CSANPT rows of type 'P'; the count is shown only
                    // beside the repeat note, and only when it reaches 6.
                    sQCommand = "SELECT COUNT(ANTYPE) FROM CSANPT "
                             + "WHERE ANBANB=@BANUMB"
                             + " AND ANADNB=@ADNUMB"
                             + " AND ANTYPE='P' ";
                    SM.CommandText = sQCommand;
                    SM.Parameters.Clear();
                    SM.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB ?? "");
                    SM.Parameters.AddWithValue("@ADNUMB", dtStudents_2.Rows[i]["ADNUMB"].ToString());
                    iCount_H = cls_Static.iValue(SM.ExecuteScalar().ToString());
                    SM.Parameters.Clear();
                    if (iCount_H > 0)
                        sADNPAS = iCount_H.ToString();

                    sADNPAS = dtStudents_2.Rows[i]["ADNPAS"].ToString();
                    // ADNPAS "Y" puts the repeat note in column 4.
                    if (sADNPAS == "Y") // معيد
                    {
                        re = (Microsoft.Office.Interop.Excel.Range)wsh.Cells[iR, 4];
                        sADNPAS = " معيد ";
                        if (iCount_H >= 6)
                            sADNPAS = sADNPAS + "  مع  " + iCount_H.ToString() + "  إنذارات  ";
                        re[1, 1] = sADNPAS;
                    }

                    // Because the rows are sorted by descending score, serials 1 to 3 are the
                    // three highest marks; at 14 or more they get the commendation, which replaces
                    // any repeat note in the same cell.
                    if (iCount <= 3 && cls_Static.decValue(sOver20) >= 14M)
                    {
                        re = (Microsoft.Office.Interop.Excel.Range)wsh.Cells[iR, 4];
                        sADNPAS = "تنويه الإدارة";
                        re[1, 1] = sADNPAS;
                    }
                }

                // Sections with no students get no borders, no failers label and no footer call.
                if (dtStudents_2.Rows.Count > 0)
                {

                    // Closes the last open block with the same borders and alignment used at the
                    // passers-to-failers change.
                    if (iR_Head != iR + 1)
                    {
                        re = wsh.get_Range(wsh.Cells[iR_Head, 1], wsh.Cells[iR, 6]);
                        re.Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;
                        re.Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;
                        re.Borders[XlBordersIndex.xlEdgeLeft].LineStyle = XlLineStyle.xlContinuous;
                        re.Borders[XlBordersIndex.xlEdgeRight].LineStyle = XlLineStyle.xlContinuous;
                        re.Borders[XlBordersIndex.xlInsideVertical].LineStyle = XlLineStyle.xlContinuous;
                        re.Borders[XlBordersIndex.xlInsideHorizontal].LineStyle = XlLineStyle.xlContinuous;
                        re = wsh.get_Range(wsh.Cells[iR_Head, 1], wsh.Cells[iR, 1]);
                        re.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                        re.RowHeight = 20;
                        re = wsh.get_Range(wsh.Cells[iR_Head, 3], wsh.Cells[iR, 3]);
                        re.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                    }

                    // When no student failed, the failers label is still written after the passers
                    // block, and one extra row follows it.
                    if (blPass)
                    {
                        iR = iR + 1;
                        // كلمة الراسبون
                        re = wsh.get_Range(wsh.Cells[iR, 1], wsh.Cells[iR, 6]);
                        re.MergeCells = true;
                        re.Borders.Weight = Microsoft.Office.Interop.Excel.XlBorderWeight.xlThin;
                        re.Interior.ThemeColor = Microsoft.Office.Interop.Excel.XlThemeColor.xlThemeColorDark1;
                        re.Interior.TintAndShade = (double)-0.049989318521683403;
                        re[1, 1] = "__ الراسبون __";

                        iR = iR + 1;
                    }

                    // The footer for the last page is called once, after all rows, with the start
                    // of the last open block.
                    Extract_StudyResult_F(wsh, iR_Head, ref iR);

                }
                
                iX++;
            }
            
            SDA.Dispose();
            SM.Dispose();
            // Disposing the connection closes it; all queries are done by this point.
            SC.Dispose();

            // العودة إلى الخلية الأولى في الصفحة الأولى.
            if (wsh != null)
            {
                // Leaves the last written sheet at A1, then activates the first sheet so the
                // workbook shows its first section.
                re = (Microsoft.Office.Interop.Excel.Range)wsh.Cells[1, 1];
                re.Select();
            }
            wsh = (Worksheet)wb.Sheets[1];
            wsh.Select(Type.Missing);
            re = (Microsoft.Office.Interop.Excel.Range)wsh.Cells[1, 1];
            re.Select();
        }

        /// <summary>
        /// Writes a header block starting on the row after piR: school name and year, a time line,
        /// a sentence with the section's pass, fail and left counts, an intro line, a thin spacer
        /// row and a bordered column title row; piR is left on the title row, so the caller's first
        /// data row is piR + 1. Example: called with piR 0, it fills rows 1 to 4 with text, makes
        /// row 5 the spacer and writes the titles on row 6.
        /// </summary>
        private void Extract_StudyResult_H(Microsoft.Office.Interop.Excel.Worksheet pwsh, ref int piR
                , string sAAABNB, int piPass_Count, int piFailed_Count, int piLeft_Count)
        {
            piR = piR + 1;
            Microsoft.Office.Interop.Excel.Range re;
            re = pwsh.get_Range(pwsh.Cells[piR, 1], pwsh.Cells[piR, 4]);
            re.MergeCells = true;
            re.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            re[1, 1] = cls_Static.sSchool_Name;
            re = pwsh.get_Range(pwsh.Cells[piR, 5], pwsh.Cells[piR, 6]);
            re.MergeCells = true;
            re[1, 1] = "السنة الدراسية:" + cls_Static.sSchool_Year;
            piR = piR + 1;
            re = pwsh.get_Range(pwsh.Cells[piR, 2], pwsh.Cells[piR, 6]);
            re.MergeCells = true;
            re[1, 1] = "في تمام الساعة";
            piR = piR + 1;
            re = pwsh.get_Range(pwsh.Cells[piR, 2], pwsh.Cells[piR, 6]);
            re.MergeCells = true;
            // The counts are per section, so every page header of the section repeats the same
            // totals.
            re[1, 1] = "عقدت جلسة برئاسة مدير الثانوية وحضور النظار وأساتذة الصف " 
                     + sAAABNB + " من مرحلة التعليم الأساسي "
                     + "ولقد تبين للمجتمعين ان عدد الناجحين هو:  " 
                     + piPass_Count.ToString()
                     + "  والراسبين هو :  " 
                     + piFailed_Count.ToString()
                     + "  وترك : " + piLeft_Count.ToString();
            piR = piR + 1;
            re = pwsh.get_Range(pwsh.Cells[piR, 2], pwsh.Cells[piR, 4]);
            re.MergeCells = true;
            re[1, 1] = "وجاءت النتائج على الشكل التالي :";

            // This range is fixed at rows 1 to 5 whatever piR is, so it covers only a header that
            // starts at row 1.
            re = pwsh.get_Range(pwsh.Cells[1, 1], pwsh.Cells[5, 6]);
            re.Font.Size = 12;
            re.Font.Bold = true;

            piR = piR + 1;
            // RowHeight set through a cell in column 10 applies to the whole row, making it a thin
            // spacer between the text and the titles.
            re = (Microsoft.Office.Interop.Excel.Range)pwsh.Cells[piR, 10];
            re.RowHeight = 7.50;
            piR = piR + 1;

            re = (Microsoft.Office.Interop.Excel.Range)pwsh.Cells[piR, 1];
            // Column widths apply to the entire column, so repeated headers on later pages set the
            // same values again.
            re.ColumnWidth = 5;
            re[1, 1] = "الرقم";

            re = (Microsoft.Office.Interop.Excel.Range)pwsh.Cells[piR, 2];
            re.ColumnWidth = 23;
            re[1, 1] = "إسم التلميذ";

            re = (Microsoft.Office.Interop.Excel.Range)pwsh.Cells[piR, 3];
            re.ColumnWidth = 10;
            re[1, 1] = "النتيجة";

            re = (Microsoft.Office.Interop.Excel.Range)pwsh.Cells[piR, 4];
            re.ColumnWidth = 25.43;
            re[1, 1] = "ملاحظات";

            re = (Microsoft.Office.Interop.Excel.Range)pwsh.Cells[piR, 5];
            re.ColumnWidth = 15;
            re[1, 1] = "إسم الإستاذ او الناظر";

            re = (Microsoft.Office.Interop.Excel.Range)pwsh.Cells[piR, 6];
            re.ColumnWidth = 15;
            re[1, 1] = "التوقيع";

            re = (Microsoft.Office.Interop.Excel.Range)pwsh.Cells[piR, 7];
            // Column 7 is made very narrow, just past the last titled column 6.
            re.ColumnWidth = 0.50;
            
            // The title row gets bold centered text and a full grid of borders across columns 1 to
            // 6.
            re = pwsh.get_Range(pwsh.Cells[piR, 1], pwsh.Cells[piR, 6]);
            re.Font.Bold = true;
            re.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;

            re.Borders[XlBordersIndex.xlInsideVertical].LineStyle = XlLineStyle.xlContinuous;
            re.Borders[XlBordersIndex.xlInsideHorizontal].LineStyle = XlLineStyle.xlContinuous;
            re.Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;
            re.Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;
            re.Borders[XlBordersIndex.xlEdgeLeft].LineStyle = XlLineStyle.xlContinuous;
            re.Borders[XlBordersIndex.xlEdgeRight].LineStyle = XlLineStyle.xlContinuous;
        }
    }
}
