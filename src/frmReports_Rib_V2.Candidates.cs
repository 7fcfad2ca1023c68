/*
 * Builds two reports for the form. print_NationsCount reads every class and section of the current
 * branch. For each section it counts students who have not quit: one row for those whose ADNLEB is
 * not 'Y', and one row per ADNATI value for those whose ADNLEB is 'Y'. It gathers these rows in a
 * cls_StatGend list and shows them through frmReport. The button handler calls
 * Extract_LawayehTarshih, which reads the non-quitting students of the class chosen in a combo box
 * and writes them into a visible Excel sheet in blocks of 16 rows; header and footer helpers frame
 * each block and a page break separates the blocks.
 */
using System;
using System.IO;
using System.Data.SqlClient;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;
using Microsoft.Reporting.WinForms;

using Excel = Microsoft.Office.Interop.Excel;
using DataTable = System.Data.DataTable;

namespace BelvaVia
{
    public partial class frmReports_Rib_V2 : Form
    {
		#region Html Code_2017-05-22
        /// <summary>
        /// Each section always yields its count row, even when the count is 0, followed by one row
        /// per grouped nationality. So a section with 3 non-'Y' students and 2 'Y' students of
        /// nationality X adds two records: the fixed label with 3, and X with 2.
        /// </summary>
        private void print_NationsCount()
        {
			
			
            // Slots 0 and 1 are set now and slots 2 and 3 after the database work; all four must
            // be filled before the array reaches frmReport.
            ReportParameter[] RptParameters = new ReportParameter[4];

            RptParameters[0] = new ReportParameter("psSchoolName", cls_Static.sSchool_Name);
            RptParameters[1] = new ReportParameter("psSchoolYear", cls_Static.sSchool_Year);

            // One connection and one command serve every query in this method; the command text
            // and parameters are replaced before each query.
            SqlConnection sqlCon0 = new SqlConnection(cls_Static.sConStr);
            sqlCon0.Open();

            SqlCommand sqlCmd = sqlCon0.CreateCommand();

            // SELECT CLASS ,SECTION ,F01,F02
            var str = 
                "SELECT DISTINCT ACAANB,ACABNB,RTRIM(AANAMA) AS F01,RTRIM(ABNAME) AS F02,AAPRIO " +
                "FROM CSACPT " +
                "LEFT JOIN CSAAPT ON ACBANB = AABANB AND ACAANB = AANUMB " +
                "LEFT JOIN CSABPT ON ACBANB = ABBANB AND ACABNB = ABNUMB " +
                "WHERE ACBANB = @BANB " +
                "ORDER BY AAPRIO,ACABNB";

            sqlCmd.CommandText = str;
            // The null-coalescing keeps the parameter value from being null, which SqlCommand
            // treats as a parameter that was not supplied.
            sqlCmd.Parameters.AddWithValue("@BANB", cls_Static.sBANUMB ?? "");

            SqlDataAdapter sqlAdapter = new SqlDataAdapter(sqlCmd);
            // DT00_ACNUMBs is a form-level table, so it is cleared first to keep Fill from
            // appending to rows left by an earlier run.
            DT00_ACNUMBs.Rows.Clear();
            sqlAdapter.Fill(DT00_ACNUMBs);
            sqlAdapter.Dispose();

            // Declared outside the loop so the last reader can be disposed afterwards. Each reader
            // is closed inside the loop before the same command runs its next query on the
            // connection.
            SqlDataReader sqlRead = null;

            var StatGend = new cls_StatGend();

            cls_StatGend_H H;
            string sAnb, sBnb, s;
            int iCount;

            // One pass per distinct class and section row, in the AAPRIO and section order of the
            // query above.
            for (int i = 0; i < DT00_ACNUMBs.Rows.Count; i++)
            {
                H = new cls_StatGend_H();

                sAnb = DT00_ACNUMBs.Rows[i]["ACAANB"].ToString();
                sBnb = DT00_ACNUMBs.Rows[i]["ACABNB"].ToString();

                H.sClasName = DT00_ACNUMBs.Rows[i]["F01"].ToString() + " شعبة " +
							DT00_ACNUMBs.Rows[i]["F02"].ToString();

                // Maps the class code to a stage: NUR and KG1 to KG3, 01 to 05, and 06 to 09 each
                // form a group. Any other code, for example "10" or an empty value, falls to the
                // default stage. sPeriod is set only in this switch, so the grouped rows added
                // below leave it unset.
                switch (sAnb)
                {
                    case "NUR":
                    case "KG1":
                    case "KG2":
                    case "KG3":
                        H.sRing = "Pre-School";
                        H.sPeriod = "المرحلة Pre-School فرنسي";
                        break;   
                    case "01":
                    case "02":
                    case "03":
                    case "04":
                    case "05":
                        H.sRing = "الابتدائية";
                        H.sPeriod = "المرحلة الابتدائية فرنسي";
                        break;
                    case "06":
                    case "07":
                    case "08":
                    case "09":
                        H.sRing = "التكميلية";
                        H.sPeriod = "المرحلة التكميلية فرنسي";
                        break;
                    default:
                        H.sRing = "الثانوية";
                        H.sPeriod = "المرحلة الثانوية فرنسي";
                        break;
                }

                // Cleared and re-added on every pass because @BANB from the outer query is still
                // attached and the section values change each iteration.
                sqlCmd.Parameters.Clear();
                sqlCmd.Parameters.AddWithValue("@BANB", cls_Static.sBANUMB ?? "");
                sqlCmd.Parameters.AddWithValue("@AANB", sAnb);
                sqlCmd.Parameters.AddWithValue("@ABNB", sBnb);

                // Extract Nation if Lebonese 
                str = "SELECT COUNT(ADNUMB) FROM CSADPT " +
                    "WHERE ADBANB=@BANB AND ADAANB=@AANB " +
                    "AND ADABNB=@ABNB AND ADNLEB<>'Y' AND ADQUIT<>'Y'";

                sqlCmd.CommandText = str;
                sqlRead = sqlCmd.ExecuteReader();
                // COUNT returns a single row, so the empty-string branch is only a fallback; the
                // text then passes through cls_Static.iValue and is written back as text.
                if (sqlRead.Read()) s = sqlRead.GetValue(0).ToString();
                else s = "";
                sqlRead.Close();

                iCount = cls_Static.iValue(s);

                H.sNation = "لبناني";
                H.sStudCount = iCount.ToString();
                StatGend.Add(H);

                // Grouping on RTRIM(ADNATI) merges values that differ only in trailing spaces.
                // Students with a NULL ADNATI form one group whose COUNT is 0, because COUNT of an
                // expression skips NULLs.
                str = "SELECT RTRIM(ADNATI) AS F00,COUNT(RTRIM(ADNATI)) AS F01 " +
                    "FROM CSADPT " +
                    "WHERE ADBANB=@BANB AND ADAANB=@AANB " +
                    "AND ADABNB=@ABNB AND ADNLEB='Y' AND ADQUIT<>'Y' " +
                    "GROUP BY RTRIM(ADNATI)";

                sqlCmd.CommandText = str;
                sqlRead = sqlCmd.ExecuteReader();
                while (sqlRead.Read())
                {

                    // Each grouped row becomes its own record, carrying the same class name and
                    // stage as the count row, plus the nation text from the query.
                    H = new cls_StatGend_H();

                    H.sClasName = DT00_ACNUMBs.Rows[i]["F01"].ToString() + " شعبة " +
								DT00_ACNUMBs.Rows[i]["F02"].ToString();

                    switch (sAnb)
                    {
                        case "NUR":
                        case "KG1":
                        case "KG2":
                        case "KG3":
                            H.sRing = "Pre-School";
                            break;   
                        case "01":
                        case "02":
                        case "03":
                        case "04":
                        case "05":
                            H.sRing = "الابتدائية";
                            break;
                        case "06":
                        case "07":
                        case "08":
                        case "09":
                            H.sRing = "التكميلية";
                            break;
                        default:
                            H.sRing = "الثانوية";
                            break;
                    }

                    // GetOrdinal looks the columns up by alias, so the aliases F00 and F01 in the
                    // query text must stay in step with these names.
                    s = sqlRead.GetValue(sqlRead.GetOrdinal("F00")).ToString();
                    H.sNation = s;

                    s = sqlRead.GetValue(sqlRead.GetOrdinal("F01")).ToString();

                    iCount = cls_Static.iValue(s);

                    H.sStudCount = iCount.ToString();
                    StatGend.Add(H);
                }
                sqlRead.Close();
            }
            // Only the last reader is still referenced here; the earlier ones were closed inside
            // the loop.
            if (sqlRead != null) sqlRead.Dispose();

            sqlCmd.Dispose();
            sqlCon0.Dispose();

            RptParameters[2] = new ReportParameter("psImg_LB", string.Format("file:///{0}\\{1}\\{2}",
                    Directory.GetCurrentDirectory(), "images", "lb.bmp"));
            RptParameters[3] = new ReportParameter("psImg_cedar", string.Format("file:///{0}\\{1}\\{2}",
                    Directory.GetCurrentDirectory(), "images", "cedar.bmp"));

            // "DataSet1" must match the dataset name defined in the embedded layout named here, or
            // the report gets no data.
            var MyReport = new frmReport(
                "DataSet1",
                "",
                "BelvaVia.rptNational.rdlc",
                StatGend,
                null,
                RptParameters,
                false
                );
            MyReport.Text = "أحصاءات حسب الجنسية الأولى";
            // Show is non-modal, so this method returns while the report window stays open.
            MyReport.Show();
        }

        private void butLawayehTarshih_Click(object sender, EventArgs e)
        {
            Extract_LawayehTarshih();
           
        }

        /// <summary>
        /// Exports the selected class's student list to Excel. Students are ordered by first,
        /// father and last name, and each block of 16 students gets its own header, footer and
        /// printed page.
        /// </summary>
        private void Extract_LawayehTarshih()
        {
            string sMoudiria, sMoudiria_Ar;

            // cls_Static.iSN chooses the two region texts that go into every header; any number
            // not listed gives empty strings for both.
            switch (cls_Static.iSN)
            {
                case 2010:
                    sMoudiria = "الشمال";
                    sMoudiria_Ar = "طرابلس";
                    break;
                case 2060:
                    sMoudiria = "الشمال";
                    sMoudiria_Ar = "طرابلس";
                    break;
                case 2070:
                    sMoudiria = "الشمال";
                    sMoudiria_Ar = "طرابلس";
                    break;
                case 2080:
                    sMoudiria = "الشمال";
                    sMoudiria_Ar = "طرابلس";
                    break;
                case 2120:
                    sMoudiria = "الشمال";
                    sMoudiria_Ar = "الكورة";
                    break;
                case 2150:
                    sMoudiria = "جبل لبنان";
                    sMoudiria_Ar = "المتن";
                    break;
                case 2170:
                    sMoudiria = "جبل لبنان";
                    sMoudiria_Ar = "المتن";
                    break;
                case 2210:
                    sMoudiria = "الشمال";
                    sMoudiria_Ar = "زغرتا";
                    break;
                case 2230:
                    sMoudiria = "الشمال";
                    sMoudiria_Ar = "البترون";
                    break;
                case 2240:
                    sMoudiria = "جبل لبنان";
                    sMoudiria_Ar = "المتن";
                    break;
                default:
                    sMoudiria = sMoudiria_Ar = "";
                    break;
            }

            string sDis;
            SqlConnection sqlCon0 = new SqlConnection(cls_Static.sConStr);
            sqlCon0.Open();

            SqlCommand sqlCmd = sqlCon0.CreateCommand();
            SqlDataAdapter da = null;
            DataTable DT00 = new DataTable();

            string sTitle, sNationLeb, sNation, str, sPage_Title;
            int iCntRow, iSection, iRow_First, iRecInPage;
            string sCondAANUMB;

            // The selected value is stored in a static field of CS_UserControls.cls_Static before
            // this method reads it again below.
            CS_UserControls.cls_Static.sAANUMB_LawayehTarshih_SELECTED = combAANUMBs_LawayehTarshih.SelectedValue;

            string sAANB_S;
            if (combAANUMBs_LawayehTarshih.SelectedValue == null)
            {
                sAANB_S = ""; sTitle = ""; sCondAANUMB = "";
            }
            else
            {
                // While a bound combo is still settling, SelectedValue can be a DataRowView whose
                // text is its type name. That case is treated like no selection, so the query runs
                // with an empty class code.
                if (combAANUMBs_LawayehTarshih.SelectedValue.ToString() == "System.Data.DataRowView")
                {
                    sAANB_S = ""; sTitle = ""; sCondAANUMB = "";                
                }
                else
                {
                    sAANB_S = combAANUMBs_LawayehTarshih.SelectedValue.ToString().Trim();
                    sTitle = combAANUMBs_LawayehTarshih.SelectedItem.Text;
                    sCondAANUMB = combAANUMBs_LawayehTarshih.SelectedValue;
                }
            }

            str = "SELECT ADNUMB,ADBNUM,RTRIM(ADNAME)+' '+RTRIM(ADFATH)+' '+RTRIM(ADLAST) AS F01,ADGEND,ADBPLA,ADBDAT," +
                  "ADIDNB,ADMONM,ADCELU,ADQUIT,ADNLEB,ADNATI,ADEMAI,ADMOUB FROM CSADPT " +
                "WHERE ADBANB=@BANB AND ADAANB=@AANB " +
                "AND ADQUIT<>'Y' " +
                "ORDER BY RTRIM(ADNAME),RTRIM(ADFATH),RTRIM(ADLAST)";

            sqlCmd.CommandText = str;
            sqlCmd.Parameters.AddWithValue("@BANB", cls_Static.sBANUMB ?? "");
            sqlCmd.Parameters.AddWithValue("@AANB", sAANB_S);
            // da is always null at this point, so a new adapter is created for the command.
            if (da == null) da = new SqlDataAdapter(sqlCmd);
            else da.SelectCommand = sqlCmd;
            DT00.Rows.Clear();
            da.Fill(DT00);

            // With no students, the database objects are released and a message is shown before
            // Excel is ever started.
            if (DT00.Rows.Count == 0)
            {
                da.Dispose();
                sqlCmd.Dispose();
                sqlCon0.Dispose();
                MessageBox.Show("الصف ليس موجود");
                return;
            }



            // Excel is made visible so the user sees and keeps the workbook; nothing in this
            // method saves or closes it.
            Microsoft.Office.Interop.Excel.Application oXL =
                new Microsoft.Office.Interop.Excel.Application();

            oXL.Visible = true;

            // With every argument missing, Sheets.Add inserts one new sheet before the active
            // sheet of the new workbook.
            Microsoft.Office.Interop.Excel.Workbook oWB = oXL.Workbooks.Add(Type.Missing);
            Microsoft.Office.Interop.Excel.Worksheet oSheet =
                (Worksheet)oWB.Sheets.Add(Type.Missing, Type.Missing, Type.Missing, Type.Missing);

            // Excel requires a non-empty sheet name of at most 31 characters, so the selected
            // item's text must meet those limits.
            oSheet.Name = sTitle;

            //Page Setting
            oSheet.Select(Type.Missing);
            oSheet.DisplayRightToLeft = true;

            // A4: Excel.XlPaperSize.xlPaperA4 :: pic=9
            oSheet.PageSetup.Orientation = Microsoft.Office.Interop.Excel.XlPageOrientation.xlLandscape;
            oSheet.PageSetup.PaperSize = Excel.XlPaperSize.xlPaperA4;
            // InchesToPoints turns inches into points; for example, 0.15 inch becomes 10.8 points.
            oSheet.PageSetup.TopMargin = oWB.Application.InchesToPoints(0.15);
            oSheet.PageSetup.BottomMargin = oWB.Application.InchesToPoints(0.15);
            oSheet.PageSetup.LeftMargin = oWB.Application.InchesToPoints(0.11);
            oSheet.PageSetup.RightMargin = oWB.Application.InchesToPoints(0.11);
            oSheet.PageSetup.HeaderMargin = oWB.Application.InchesToPoints(0.11);

            // Set Column Widths
            Microsoft.Office.Interop.Excel.Range range0;

            // Widths are in characters of the standard font for columns 1 to 19. Rows below write
            // columns 1 to 6 and 8 to 19; column 7 only gets a width here.
            range0 = (Excel.Range)oSheet.Cells[1, 1];
            range0.ColumnWidth = 4.43;
            range0 = (Excel.Range)oSheet.Cells[1, 2];
            range0.ColumnWidth = 3.86;
            range0 = (Excel.Range)oSheet.Cells[1, 3];

            range0.ColumnWidth = 6.00;
            range0 = (Excel.Range)oSheet.Cells[1, 4];
            range0.ColumnWidth = 17.29;
            range0 = (Excel.Range)oSheet.Cells[1, 5];
            range0.ColumnWidth = 2.29;
            range0 = (Excel.Range)oSheet.Cells[1, 6];
            range0.ColumnWidth = 5.14;
            range0 = (Excel.Range)oSheet.Cells[1, 7];
            range0.ColumnWidth = 4.29;
            range0 = (Excel.Range)oSheet.Cells[1, 8];
            range0.ColumnWidth = 2.29;
            range0 = (Excel.Range)oSheet.Cells[1, 9];
            range0.ColumnWidth = 19.86;
            range0 = (Excel.Range)oSheet.Cells[1, 10];
            range0.ColumnWidth = 7.71;
            range0 = (Excel.Range)oSheet.Cells[1, 11];
            range0.ColumnWidth = 4.29;
            range0 = (Excel.Range)oSheet.Cells[1, 12];
            range0.ColumnWidth = 1.71;
            range0 = (Excel.Range)oSheet.Cells[1, 13];
            range0.ColumnWidth = 1.71;
            range0 = (Excel.Range)oSheet.Cells[1, 14];
            range0.ColumnWidth = 5.71;
            range0 = (Excel.Range)oSheet.Cells[1, 15];
            range0.ColumnWidth = 1.71;
            range0 = (Excel.Range)oSheet.Cells[1, 16];
            range0.ColumnWidth = 11.14;
            range0 = (Excel.Range)oSheet.Cells[1, 17];
            range0.ColumnWidth = 2.00;
            range0 = (Excel.Range)oSheet.Cells[1, 18];
            range0.ColumnWidth = 9.00;
            range0 = (Excel.Range)oSheet.Cells[1, 19];
            range0.ColumnWidth = 19.14;




            // iSection is the current sheet row, iRow_First is the first data row of the current
            // block, and iRecInPage counts the students already written in that block.
            iSection = 0;
            iRecInPage = 0;
            iRow_First = 0;
            sPage_Title = cls_Static.sSchool_MarkazTarbawiNumb;

            for (int i = 0; i < DT00.Rows.Count; i++)
            {
                // Start Print
                if (i == 0)
                {
                    // The header helper takes iSection by ref. The row it leaves becomes the first
                    // data row of the block, so the first student is written there without a
                    // further increment.
                    iSection++;
                    // Print Header
                    Extract_LawayehTarshih_Header(oSheet, ref iSection,  sCondAANUMB,
                        sMoudiria, sMoudiria_Ar, sPage_Title, true);
                    iRow_First = iSection;
                    iRecInPage = 0;
                }
                else if (i % 16 == 0)
                {
                    //Print Footer in CurSect 
                    Extract_LawayehTarshih_Footer(oSheet, iRow_First, ref iSection, iRecInPage);

                    //new page
                    range0 = (Excel.Range)oSheet.Cells[iSection + 1, 1];
                    // The break is placed above the row that follows the footer, so the next
                    // header starts a new printed page. Index 16 starts the second block, 32 the
                    // third, and so on.
                    oSheet.HPageBreaks.Add(range0);

                    iSection++;
                    Extract_LawayehTarshih_Header(oSheet, ref iSection,  sCondAANUMB,
                        sMoudiria, sMoudiria_Ar, sPage_Title, false);
                    iRow_First = iSection;
                    iRecInPage = 0;


                }
                else
                {
                    // Inside a block, each further student goes on the next row.
                    iSection++;
                }

                //Check and Add =r[x]c if nessecery
                if (iRecInPage > 0)
                {
                    // Later rows in a block get relative R1C1 formulas that point up iRecInPage
                    // rows to the block's first data row. For example, the third student
                    // (iRecInPage 2) on row 12 gets =R[-2]C and shows what row 10 holds in columns
                    // 1 to 6 and 16.
                    range0 = (Excel.Range)oSheet.Cells[iSection, 1];
                    range0.Select();
                    range0.set_Value(Missing.Value, "=R[" + (-iRecInPage).ToString() + "]C");

                    range0 = (Excel.Range)oSheet.Cells[iSection, 2];
                    range0.set_Value(Missing.Value, "=R[" + (-iRecInPage).ToString() + "]C");

                    range0 = (Excel.Range)oSheet.Cells[iSection, 3];
                    range0.set_Value(Missing.Value, "=R[" + (-iRecInPage).ToString() + "]C");

                    range0 = (Excel.Range)oSheet.Cells[iSection, 4];
                    range0.set_Value(Missing.Value, "=R[" + (-iRecInPage).ToString() + "]C");

                    range0 = (Excel.Range)oSheet.Cells[iSection, 5];
                    range0.set_Value(Missing.Value, "=R[" + (-iRecInPage).ToString() + "]C");

                    range0 = (Excel.Range)oSheet.Cells[iSection, 6];
                    range0.set_Value(Missing.Value, "=R[" + (-iRecInPage).ToString() + "]C");

                    range0 = (Excel.Range)oSheet.Cells[iSection, 16];
                    range0.set_Value(Missing.Value, "=R[" + (-iRecInPage).ToString() + "]C");
                }

                // Column 8 numbers the students within the block, 1 to 16, and restarts on each
                // page.
                iCntRow = iRecInPage + 1;
                sDis = iCntRow.ToString();
                range0 = (Excel.Range)oSheet.Cells[iSection, 8];
                range0.set_Value(Missing.Value, sDis);

                sDis = DT00.Rows[i]["F01"].ToString();
                range0 = (Excel.Range)oSheet.Cells[iSection, 9];
                range0.set_Value(Missing.Value, sDis);

                sDis = DT00.Rows[i]["ADBPLA"].ToString();
                range0 = (Excel.Range)oSheet.Cells[iSection, 10];
                range0.set_Value(Missing.Value, sDis);

                sDis = DT00.Rows[i]["ADBDAT"].ToString().Trim();
                range0 = (Excel.Range)oSheet.Cells[iSection, 11];
                // Only an 8-character yyyyMMdd value is written; any other length leaves the cell
                // empty, as does an 8-character value that is not a valid date. The
                // cell stores the full date, but the format shows only the year.
                DateTime dtDis;
                if (sDis.Length == 8 && DateTime.TryParseExact(sDis, "yyyyMMdd", null, System.Globalization.DateTimeStyles.None, out dtDis))
                {
                    range0.NumberFormat = "yyyy";
                    range0.set_Value(Missing.Value, dtDis);
                }


                sNationLeb = DT00.Rows[i]["ADNLEB"].ToString();
                sNation = DT00.Rows[i]["ADNATI"].ToString();
                string sMoudoub = DT00.Rows[i]["ADMOUB"].ToString();

                sDis = "";
                range0 = (Excel.Range)oSheet.Cells[iSection, 12];
                // Column 12 gets 1 when ADNLEB is not 'Y'. It gets 2 when ADNLEB is 'Y' and the
                // nationality is one of the three listed spellings, and 3 for any other 'Y' case.
                // ADNLEB is compared untrimmed, so 'Y ' counts as not 'Y'.
                if (sNationLeb == "Y")
                {
                    if ((sNation == "سوري") || (sNation == "سورية") || (sNation == "سوريا"))
                    {
                        range0.set_Value(Missing.Value, "2");
                        if (sMoudoub == "Y") sDis = "1"; //bedon
                        else sDis = "2"; //Moukim
                    }
                    else range0.set_Value(Missing.Value, "3");
                }
                else range0.set_Value(Missing.Value, "1");
                // Column 13 is filled only in the case that wrote 2 to column 12: 1 when ADMOUB is
                // 'Y', otherwise 2. It is empty in every other case.
                range0 = (Excel.Range)oSheet.Cells[iSection, 13];
                range0.set_Value(Missing.Value, sDis);

                sDis = DT00.Rows[i]["ADIDNB"].ToString();
                range0 = (Excel.Range)oSheet.Cells[iSection, 14];
                range0.set_Value(Missing.Value, sDis);

                sDis = DT00.Rows[i]["ADGEND"].ToString().Trim();
                range0 = (Excel.Range)oSheet.Cells[iSection, 15];
                // After trimming, only "F" gives 2; any other value, including an empty one, gives
                // 1.
                if (sDis == "F") range0.set_Value(Missing.Value, "2");
                else range0.set_Value(Missing.Value, "1");

                sDis = DT00.Rows[i]["ADMONM"].ToString();
                range0 = (Excel.Range)oSheet.Cells[iSection, 16];
                range0.set_Value(Missing.Value, sDis);

                range0 = (Excel.Range)oSheet.Cells[iSection, 17];
                // Column 17 always gets 1.
                range0.set_Value(Missing.Value, "1");

                sDis = DT00.Rows[i]["ADCELU"].ToString();
                range0 = (Excel.Range)oSheet.Cells[iSection, 18];
                range0.set_Value(Missing.Value, sDis);

                sDis = DT00.Rows[i]["ADEMAI"].ToString();
                range0 = (Excel.Range)oSheet.Cells[iSection, 19];
                range0.set_Value(Missing.Value, sDis);

                // Counted after the row is written, so it holds the number of students in the
                // current block; each header branch resets it to 0.
                iRecInPage++;



            }

            // The database objects are released before the last footer, which needs only the
            // sheet.
            da.Dispose();
            sqlCmd.Dispose();
            sqlCon0.Dispose();

            // Closes the final block, which holds 1 to 16 students; for example, 35 students leave
            // 3 rows in the third block.
            Extract_LawayehTarshih_Footer(oSheet, iRow_First, ref iSection, iRecInPage);

            //to select A1
            range0 = (Excel.Range)oSheet.Cells[1, 1];
            // Selecting A1 leaves the view at the top of the sheet.
            range0.Select();
        }

        #endregion

    }
}
