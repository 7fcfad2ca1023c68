/*
 * Exports the records of one selected group from CSADPT to a new, visible Excel worksheet laid out
 * for landscape A4 printing, sixteen records per page. The click handler calls
 * Extract_LawayehTarshih_04, which reads the combo selection, runs the query, and stops with a
 * message when no row matches. Rows are then written one per sheet row.
 * Extract_LawayehTarshih_04_Header is called before each block of sixteen and
 * Extract_LawayehTarshih_04_Footer after it. Both receive the running row index i by ref, so any
 * rows they use shift where the next data row lands; i, j (first data row of the page) and iSeq
 * (records on the page) are shared across these calls.
 */
using System;
using System.Data.SqlClient;
using Microsoft.Office.Interop.Excel;



namespace BelvaVia
{
    public partial class frmReports : System.Windows.Forms.Form
    {
        #region  Extract_LawayehTarshih_04
        private void butLawayehTarshih_04_Click(object sender, EventArgs e)
        {
            Extract_LawayehTarshih_04();
        }
        /// <summary>
        /// Builds the whole sheet in one pass and returns nothing; the only early exit happens
        /// before Excel is started.
        /// </summary>
        private void Extract_LawayehTarshih_04()
        {
            string M1, M2;
            // M1 and M2 are picked by cls_Static.iSN and passed unchanged to every header call;
            // several codes share the same pair, and any code not listed gives two empty strings.
            switch (cls_Static.iSN)
            {
                case 2010: M1 = "الشمال"; M2 = "طرابلس"; break;
                case 2060: M1 = "الشمال"; M2 = "طرابلس"; break;
                case 2070: M1 = "الشمال"; M2 = "طرابلس"; break;
                case 2080: M1 = "الشمال"; M2 = "طرابلس"; break;
                case 2120: M1 = "الشمال"; M2 = "الكورة"; break;
                case 2150: M1 = "جبل لبنان"; M2 = "المتن"; break;
                case 2170: M1 = "جبل لبنان"; M2 = "المتن"; break;
                case 2210: M1 = "الشمال"; M2 = "زغرتا"; break;
                case 2230: M1 = "الشمال"; M2 = "البترون"; break;
                case 2240: M1 = "جبل لبنان"; M2 = "المتن"; break;
                default: M1 = ""; M2 = ""; break;
            }
            string sTmp, sID_F, sND_F;
            string str, str1;
            SqlConnection con_CS = new SqlConnection(cls_Static.sConStr);
            con_CS.Open();
            SqlCommand cmd_CS = con_CS.CreateCommand();
            SqlDataAdapter da_CS = null;
            System.Data.DataTable dt_CS = new System.Data.DataTable();
            string sTmpP, sTmpT, sSeq;
            int iSeq, i, j;
            string sACalendarName;
            // When SelectedValue is null, or its text is the type name of a bound DataRowView
            // instead of a member value, the key, sheet name and calendar name are left empty, so
            // the query below runs with an empty @AANB.
            if (combAANUMBs_LawayehTarshih.SelectedValue == null)
            {
                sTmpP = ""; sTmpT = "";
                sACalendarName = "";
            }
            else if (combAANUMBs_LawayehTarshih.SelectedValue.ToString() == "System.Data.DataRowView")
            {
                sTmpP = ""; sTmpT = "";
                sACalendarName = "";
            }
            else
            {
                sTmpP = combAANUMBs_LawayehTarshih.SelectedValue.ToString().Trim();
                sTmpT = combAANUMBs_LawayehTarshih.Text;
                // Reads column index 2 of DT_AANUMBs_LawayehTarshih at the combo's SelectedIndex,
                // so this relies on the table's row order matching the combo's item order.
                sACalendarName = DT_AANUMBs_LawayehTarshih.Rows[combAANUMBs_LawayehTarshih.SelectedIndex][2].ToString();
            }
            // F01 joins the trimmed name parts with single spaces, and the same trimmed parts
            // order the result; ADQUIT<>'Y' also drops rows where ADQUIT is NULL, since a
            // comparison with NULL is not true in SQL.
            str = "SELECT ADNUMB,ADBNUM,RTRIM(ADNAME)+' '+RTRIM(ADFATH)+' '+RTRIM(ADLAST) AS F01,ADGEND,ADBPLA,ADBDAT,ADIDNB,ADMONM,ADCELU,ADQUIT,ADNLEB,ADNATI,ADEMAI,ADMOUB " +
                " FROM CSADPT " +
                " WHERE ADBANB=@BANB AND ADCACD=@CACD AND " +
                " ADAANB=@AANB AND ADQUIT<>'Y' " +
                " ORDER BY RTRIM(ADNAME),RTRIM(ADFATH),RTRIM(ADLAST)";
            sTmp = str;
            cmd_CS.CommandText = sTmp;
            // Null static values are sent as DBNull, and an equality test against NULL matches no
            // row, so such a call ends at the no-rows message below.
            cmd_CS.Parameters.AddWithValue("@BANB", (object)cls_Static.sBANUMB ?? DBNull.Value);
            cmd_CS.Parameters.AddWithValue("@CACD", (object)cls_Static.sCACODE ?? DBNull.Value);
            cmd_CS.Parameters.AddWithValue("@AANB", sTmpP);
            // da_CS is still null at this point, so a new adapter wraps cmd_CS.
            if (da_CS == null) da_CS = new SqlDataAdapter(cmd_CS);
            else da_CS.SelectCommand = cmd_CS;
            dt_CS.Rows.Clear();
            da_CS.Fill(dt_CS);
            // With no rows, the database objects are disposed and a message is shown before any
            // Excel instance is created.
            if (dt_CS.Rows.Count == 0)
            {
                da_CS.Dispose(); cmd_CS.Dispose(); con_CS.Dispose();
                System.Windows.Forms.MessageBox.Show("الصف ليس موجود");
                return;
            }
            // Excel is made visible at once, so the user sees the sheet being filled cell by cell.
            Microsoft.Office.Interop.Excel.Application appExcel = new Microsoft.Office.Interop.Excel.ApplicationClass();
            appExcel.Visible = true;
            Workbook appWorkbook = appExcel.Workbooks.Add(Type.Missing);
            // Passing Missing for all four arguments adds one worksheet before the active sheet;
            // it is then named after the combo text and shown right-to-left.
            Microsoft.Office.Interop.Excel.Worksheet appWorksheet = (Microsoft.Office.Interop.Excel.Worksheet)appWorkbook.Sheets.
                Add(System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value);
            appWorksheet.Name = sTmpT;
            appWorksheet.Select(Type.Missing);
            appWorksheet.DisplayRightToLeft = true;
            appWorksheet.PageSetup.Orientation = Microsoft.Office.Interop.Excel.XlPageOrientation.xlLandscape;
            appWorksheet.PageSetup.PaperSize = Microsoft.Office.Interop.Excel.XlPaperSize.xlPaperA4;
            // InchesToPoints converts the inch margins to points, the unit PageSetup uses; for
            // example 0.15 in becomes 10.8 points.
            appWorksheet.PageSetup.TopMargin = appWorkbook.Application.InchesToPoints((double)0.15);
            appWorksheet.PageSetup.BottomMargin = appWorkbook.Application.InchesToPoints((double)0.15);
            appWorksheet.PageSetup.LeftMargin = appWorkbook.Application.InchesToPoints((double)0.11);
            appWorksheet.PageSetup.RightMargin = appWorkbook.Application.InchesToPoints((double)0.11);
            appWorksheet.PageSetup.HeaderMargin = appWorkbook.Application.InchesToPoints((double)0.11);
            Range crng;
            // ColumnWidth set through a row-1 cell applies to the whole column and is measured in
            // characters of the default font; the trailing comments name each column letter.
            crng = (Microsoft.Office.Interop.Excel.Range)appWorksheet.Cells[1, 1];
            crng.ColumnWidth = (double)4.43; // 4.43 A
            crng = (Microsoft.Office.Interop.Excel.Range)appWorksheet.Cells[1, 2];
            crng.ColumnWidth = (double)3.86; // 3.86 B
            crng = (Microsoft.Office.Interop.Excel.Range)appWorksheet.Cells[1, 3];
            crng.ColumnWidth = (double)6.00; // 6    C
            crng = (Microsoft.Office.Interop.Excel.Range)appWorksheet.Cells[1, 4];
            crng.ColumnWidth = (double)17.29; // 17.29 D
            crng = (Microsoft.Office.Interop.Excel.Range)appWorksheet.Cells[1, 5];
            crng.ColumnWidth = (double)2.29; // 2.29 E
            crng = (Microsoft.Office.Interop.Excel.Range)appWorksheet.Cells[1, 6];
            crng.ColumnWidth = (double)5.14; // 5.14 F
            crng = (Microsoft.Office.Interop.Excel.Range)appWorksheet.Cells[1, 7];
            crng.ColumnWidth = (double)4.29; // 4.29 G
            crng = (Microsoft.Office.Interop.Excel.Range)appWorksheet.Cells[1, 8];
            crng.ColumnWidth = (double)2.29; // 2.29 H
            crng = (Microsoft.Office.Interop.Excel.Range)appWorksheet.Cells[1, 9];
            crng.ColumnWidth = (double)19.86; // 19.86 I
            crng = (Microsoft.Office.Interop.Excel.Range)appWorksheet.Cells[1, 10];
            crng.ColumnWidth = (double)7.71; // 7.71 J
            crng = (Microsoft.Office.Interop.Excel.Range)appWorksheet.Cells[1, 11];
            crng.ColumnWidth = (double)4.29; // 4.29 K 
            crng = (Microsoft.Office.Interop.Excel.Range)appWorksheet.Cells[1, 12];
            crng.ColumnWidth = (double)1.71; // 1.71 L 
            crng = (Microsoft.Office.Interop.Excel.Range)appWorksheet.Cells[1, 13];
            crng.ColumnWidth = (double)1.71; // 1.71 M 
            crng = (Microsoft.Office.Interop.Excel.Range)appWorksheet.Cells[1, 14];
            crng.ColumnWidth = (double)5.71; // 5.71 N 
            crng = (Microsoft.Office.Interop.Excel.Range)appWorksheet.Cells[1, 15];
            crng.ColumnWidth = (double)1.71; // 1.71 O 
            crng = (Microsoft.Office.Interop.Excel.Range)appWorksheet.Cells[1, 16];
            crng.ColumnWidth = (double)11.14; // 11.14 P 
            crng = (Microsoft.Office.Interop.Excel.Range)appWorksheet.Cells[1, 17];
            crng.ColumnWidth = (double)2.00; // 2    Q
            crng = (Microsoft.Office.Interop.Excel.Range)appWorksheet.Cells[1, 18];
            crng.ColumnWidth = (double)9.00; // 9    R
            crng = (Microsoft.Office.Interop.Excel.Range)appWorksheet.Cells[1, 19];
            crng.ColumnWidth = (double)19.14; // 19.14 S 
            // i starts at 0 and is advanced before the first header, so that header begins at row
            // 1.
            iSeq = 0;
            i = iSeq;
            j = iSeq;
            // sTmp is reused here to carry the school number into every header call.
            sTmp = cls_Static.sSchool_MarkazTarbawiNumb;
            for (int i1 = 0; i1 < dt_CS.Rows.Count; i1++)
            {
                // A new page starts at record 0 and then at every sixteenth record (16, 32, ...),
                // so each page holds at most 16 records; 40 records give pages of 16, 16 and 8.
                if (i1 == 0)
                {
                    i++;
                    Extract_LawayehTarshih_04_Header(appWorksheet, ref i, sACalendarName, M1, M2, sTmp, true);
                    // The first data row of a page is whatever row the header leaves in i, with no
                    // extra increment; j records it and iSeq restarts at 0.
                    j = i; iSeq = 0;
                }
                else if (i1 % 16 == 0)
                {
                    // The footer closes the previous page with iSeq equal to 16, then a manual
                    // page break is placed above row i + 1, using the row index the footer leaves
                    // in i, so the next header starts a new printed page.
                    Extract_LawayehTarshih_04_Footer(appWorksheet, j, ref i, iSeq);
                    crng = (Microsoft.Office.Interop.Excel.Range)appWorksheet.Cells[i + 1, 1];
                    appWorksheet.HPageBreaks.Add(crng);
                    i++;
                    Extract_LawayehTarshih_04_Header(appWorksheet, ref i, sACalendarName, M1, M2, sTmp, false);
                    j = i; iSeq = 0;
                }
                else
                    i++;
                // Each record after the first on a page gets relative R1C1 references in columns 1
                // to 6 and 16 pointing iSeq rows up, which is row j; with iSeq = 3 the text
                // "=R[-3]C" refers to the same column three rows higher.
                if (iSeq > 0)
                {
                    crng = (Microsoft.Office.Interop.Excel.Range)appWorksheet.Cells[i, 1]; crng.Select();
                    crng.set_Item(1, 1, "=R[" + (-iSeq).ToString() + "]C");
                    crng = (Microsoft.Office.Interop.Excel.Range)appWorksheet.Cells[i, 2];
                    crng.set_Item(1, 1, "=R[" + (-iSeq).ToString() + "]C");
                    crng = (Microsoft.Office.Interop.Excel.Range)appWorksheet.Cells[i, 3];
                    crng.set_Item(1, 1, "=R[" + (-iSeq).ToString() + "]C");
                    crng = (Microsoft.Office.Interop.Excel.Range)appWorksheet.Cells[i, 4];
                    crng.set_Item(1, 1, "=R[" + (-iSeq).ToString() + "]C");
                    crng = (Microsoft.Office.Interop.Excel.Range)appWorksheet.Cells[i, 5];
                    crng.set_Item(1, 1, "=R[" + (-iSeq).ToString() + "]C");
                    crng = (Microsoft.Office.Interop.Excel.Range)appWorksheet.Cells[i, 6];
                    crng.set_Item(1, 1, "=R[" + (-iSeq).ToString() + "]C");
                    crng = (Microsoft.Office.Interop.Excel.Range)appWorksheet.Cells[i, 16];
                    crng.set_Item(1, 1, "=R[" + (-iSeq).ToString() + "]C");
                }
                // Column 8 holds the 1-based position within the page and restarts at 1 on each
                // page.
                sSeq = (iSeq + 1).ToString();
                crng = (Microsoft.Office.Interop.Excel.Range)appWorksheet.Cells[i, 8];
                crng.set_Item(1, 1, sSeq);
                sTmpT = dt_CS.Rows[i1]["F01"].ToString(); // Name
                crng = (Microsoft.Office.Interop.Excel.Range)appWorksheet.Cells[i, 9];
                crng.set_Item(1, 1, sTmpT);
                sTmpT = dt_CS.Rows[i1]["ADBPLA"].ToString(); // Census Place
                crng = (Microsoft.Office.Interop.Excel.Range)appWorksheet.Cells[i, 10];
                crng.set_Item(1, 1, sTmpT);
                sTmpT = dt_CS.Rows[i1]["ADBDAT"].ToString().Trim(); // Year Of Birth
                crng = (Microsoft.Office.Interop.Excel.Range)appWorksheet.Cells[i, 11];
                // Only an eight-character yyyyMMdd value is written, as a real date shown with
                // format "yyyy"; any other length, or an eight-character value that is not a
                // valid date, leaves the cell empty.
                DateTime dtTmpT;
                if (sTmpT.Length == 8 && DateTime.TryParseExact(sTmpT, "yyyyMMdd", null, System.Globalization.DateTimeStyles.None, out dtTmpT))
                {
                    crng.NumberFormat = "yyyy";
                    crng.set_Item(1, 1, dtTmpT);
                }
                str = dt_CS.Rows[i1]["ADNLEB"].ToString();
                str1 = dt_CS.Rows[i1]["ADNATI"].ToString();
                sND_F = dt_CS.Rows[i1]["ADMOUB"].ToString();
                // sTmpT is cleared so column 13 is written empty unless the branch below sets it.
                sTmpT = "";
                // Column 12 gets "1" when ADNLEB is not "Y"; when it is "Y", it gets "2" for any
                // of the three listed ADNATI spellings, with column 13 set to "1" if ADMOUB is "Y"
                // and "2" otherwise, and "3" for any other ADNATI.
                crng = (Microsoft.Office.Interop.Excel.Range)appWorksheet.Cells[i, 12];
                if (str != "Y") crng.set_Item(1, 1, "1");
                else if (str1 == "سوري" || str1 == "سورية" || str1 == "سوريا")
                {
                    crng.set_Item(1, 1, "2");
                    if (sND_F == "Y") sTmpT = "1"; else sTmpT = "2";
                }
                else
                    crng.set_Item(1, 1, "3");
                crng = (Microsoft.Office.Interop.Excel.Range)appWorksheet.Cells[i, 13];
                crng.set_Item(1, 1, sTmpT);
                sTmpT = dt_CS.Rows[i1]["ADIDNB"].ToString(); // Record Number
                crng = (Microsoft.Office.Interop.Excel.Range)appWorksheet.Cells[i, 14];
                crng.set_Item(1, 1, sTmpT);
                // ADGEND is trimmed before the test; only "F" gives "2", and any other value,
                // including an empty one, gives "1".
                sID_F = dt_CS.Rows[i1]["ADGEND"].ToString().Trim();
                crng = (Microsoft.Office.Interop.Excel.Range)appWorksheet.Cells[i, 15];
                if (sID_F == "F")
                    crng.set_Item(1, 1, "2");
                else
                    crng.set_Item(1, 1, "1");
                sTmpT = dt_CS.Rows[i1]["ADMONM"].ToString(); // Mother
                crng = (Microsoft.Office.Interop.Excel.Range)appWorksheet.Cells[i, 16];
                crng.set_Item(1, 1, sTmpT);
                // Column 17 is written as "1" for every record.
                crng = (Microsoft.Office.Interop.Excel.Range)appWorksheet.Cells[i, 17];
                crng.set_Item(1, 1, "1");
                sTmpT = dt_CS.Rows[i1]["ADCELU"].ToString(); // Celluler
                crng = (Microsoft.Office.Interop.Excel.Range)appWorksheet.Cells[i, 18];
                crng.set_Item(1, 1, sTmpT);
                sTmpT = dt_CS.Rows[i1]["ADEMAI"].ToString(); // E-Mail
                crng = (Microsoft.Office.Interop.Excel.Range)appWorksheet.Cells[i, 19];
                crng.set_Item(1, 1, sTmpT);
                // iSeq counts records written on the current page and feeds both the reference
                // formulas and the footer.
                iSeq++;
            }
            // The database objects are not needed once dt_CS is filled; the last page never
            // reaches the i1 % 16 branch, so its footer is written here with the 1 to 16 records
            // it holds.
            da_CS.Dispose(); cmd_CS.Dispose(); con_CS.Dispose();
            Extract_LawayehTarshih_04_Footer(appWorksheet, j, ref i, iSeq);
            // Selecting A1 returns the visible sheet to its top-left cell after filling.
            crng = (Microsoft.Office.Interop.Excel.Range)appWorksheet.Cells[1, 1]; crng.Select();
        }
        #endregion
    }
}
