/*
 * Fills a right-to-left Excel worksheet with one row per CSADPT record, using one of two column
 * layouts. Records are selected by psAANUMB and the current cls_Static bank number and code, and
 * sorted by full name. Each method sets fixed column widths, loads all matching rows into a
 * DataTable, then walks them with a row cursor j that it hands by ref to the header and footer
 * helpers, continuing from the j they return. Rows are split into pages that hold 25 rows on odd
 * pages and 29 on even pages. Each page opens with a header call and closes with a footer call
 * that gets the page's first data row, and a short last page is padded with merged blank rows to
 * full size.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Excel = Microsoft.Office.Interop.Excel;
using System.Windows.Forms;

namespace BelvaVia
{
    public partial class frmLawayeh : Form
    {
        #region Codes

        /// <summary>
        /// Layout of columns A to O: merged ranges B:C, E:F and I:K hold the name, birth place and
        /// ADBLNM. Columns N and O are filled only when chkInclFResult_E is checked.
        /// </summary>
        private void Extract00_PH_PS(Excel.Worksheet pwsh, string psAANUMB, string psAANAMA)
        {
            pwsh.DisplayRightToLeft = true;
            // ColumnWidth set through a row 1 cell sizes the whole column, so these widths apply
            // to every row written below.
            Excel.Range cl1 = (Excel.Range)pwsh.Cells[1, 1]; cl1.ColumnWidth = 4.43;
            cl1 = (Excel.Range)pwsh.Cells[1, 2]; cl1.ColumnWidth = 14.43;
            cl1 = (Excel.Range)pwsh.Cells[1, 3]; cl1.ColumnWidth = 2.71;
            cl1 = (Excel.Range)pwsh.Cells[1, 4]; cl1.ColumnWidth = 5.43;
            cl1 = (Excel.Range)pwsh.Cells[1, 5]; cl1.ColumnWidth = 4.86;
            cl1 = (Excel.Range)pwsh.Cells[1, 6]; cl1.ColumnWidth = 2.71;
            cl1 = (Excel.Range)pwsh.Cells[1, 7]; cl1.ColumnWidth = 9.14;
            cl1 = (Excel.Range)pwsh.Cells[1, 8]; cl1.ColumnWidth = 3.00;
            cl1 = (Excel.Range)pwsh.Cells[1, 9]; cl1.ColumnWidth = 7.71;
            cl1 = (Excel.Range)pwsh.Cells[1, 10]; cl1.ColumnWidth = 2.71;
            cl1 = (Excel.Range)pwsh.Cells[1, 11]; cl1.ColumnWidth = 5.29;
            cl1 = (Excel.Range)pwsh.Cells[1, 12]; cl1.ColumnWidth = 5.00;
            cl1 = (Excel.Range)pwsh.Cells[1, 13]; cl1.ColumnWidth = 6.00;
            cl1 = (Excel.Range)pwsh.Cells[1, 14]; cl1.ColumnWidth = 7.29;
            cl1 = (Excel.Range)pwsh.Cells[1, 15]; cl1.ColumnWidth = 7.57;
            SqlConnection cn = new SqlConnection(cls_Static.sConStr);
            cn.Open();
            SqlCommand cm = cn.CreateCommand();
            // The full name joins three right-trimmed parts with spaces, and the same expression
            // is used in ORDER BY, so rows come out in displayed-name order.
            String sSql = "SELECT ADNUMB,ADBNUM,RTRIM(ADNAME)+' '+RTRIM(ADFATH)+' '+RTRIM(ADLAST) AS F01,";
            sSql = sSql + "ADGEND,ADBPLA,ADBDAT,ADLNUM,ADBLNU,ADLCLS,ADIFAN,ADLFAV,ADBLNM ";
            sSql = sSql + "FROM CSADPT WHERE ADBANB=@ADBANB AND ADCACD=@ADCACD";
            sSql = sSql + " AND ADAANB=@ADAANB ORDER BY RTRIM(ADNAME)+' '+RTRIM(ADFATH)+' '+RTRIM(ADLAST)";
            cm.CommandText = sSql;
            // A null static value or argument is sent as an empty string, so the query then
            // matches only rows whose key is blank instead of failing on a null parameter.
            cm.Parameters.AddWithValue("@ADBANB", cls_Static.sBANUMB ?? "");
            cm.Parameters.AddWithValue("@ADCACD", cls_Static.sCACODE ?? "");
            cm.Parameters.AddWithValue("@ADAANB", psAANUMB ?? "");
            SqlDataAdapter cm1 = new SqlDataAdapter(cm);
            DataTable dt = new DataTable();
            cm1.Fill(dt);
            int iTotRows = dt.Rows.Count;
            //Compute the number of Pages
            int iMaxPages = 0;
            // Capacity alternates from page 1: 25 rows, then 29, then 25. For 60 rows, i goes 60,
            // 35, 6, -19 and iMaxPages ends at 3. With no rows the loop never runs and it stays 0.
            int i = iTotRows;
            while (i > 0)
            {
                iMaxPages = iMaxPages + 1;
                if ((iMaxPages % 2) == 0)
                    i = i - 29;
                else
                    i = i - 25;
            }
            // iPartial counts records written so far, iPage is the current page, iBegRow is the
            // number of records on that page, and iPreRow is the row j stood on after the last
            // header.
            int iPartial = 0, iPage = 0, iBegRow = 0, iEndRow;
            int iPreRow = 0;
            string sValue, sValue_1;
            int j = 0, k = 0;
            // itmpRow1 tracks the first data row of the current page and is passed to each footer.
            int itmpRow1 = j + 1;

            for (int c = 0; c < iTotRows; c++)
            {
                // Only the first record opens a page unconditionally, as page 1 with an FP header.
                // Later records only test whether the current page is full.
                if (iPartial == 0)
                {
                    iPage = 1;
                    Extract_H_PH_PS(pwsh, psAANUMB, psAANAMA, ref j, "FP", iPage, iMaxPages);
                    iPreRow = j;
                    itmpRow1 = j + 1;
                }
                else
                {
                    // The else-if below pairs with this parity test, so even pages break only at
                    // 29 records and odd pages only at 25. With 60 rows, record 26 starts page 2
                    // and record 55 starts page 3.
                    if ((iPage % 2) == 0)
                    {
                        if (iBegRow == 29)
                        {
                            // A full even page gets the BP footer, then the next page, now odd,
                            // opens with an FP header. iBegRow restarts at 0 and itmpRow1 moves to
                            // the row after the new header.
                            Extract_F_PH_PS(pwsh, psAANAMA, "BP", iTotRows, itmpRow1, ref j);
                            iPage = iPage + 1;
                            Extract_H_PH_PS(pwsh, psAANUMB, psAANAMA, ref j, "FP", iPage, iMaxPages);
                            iBegRow = 0;
                            itmpRow1 = j + 1;
                            // Selects column A of the row where the previous header ended, then
                            // records where the new header ended for the next break.
                            cl1 = (Excel.Range)pwsh.Cells[iPreRow, 1];
                            cl1.Select();
                            iPreRow = j;
                        }
                    }
                    else if (iBegRow == 25)
                    {
                        // A full odd page gets the FP footer and the following even page opens
                        // with a BP header, the mirror of the branch above.
                        Extract_F_PH_PS(pwsh, psAANAMA, "FP", iTotRows, itmpRow1, ref j);
                        iPage = iPage + 1;
                        Extract_H_PH_PS(pwsh, psAANUMB, psAANAMA, ref j, "BP", iPage, iMaxPages);
                        iBegRow = 0;
                        itmpRow1 = j + 1;
                        cl1 = (Excel.Range)pwsh.Cells[iPreRow, 1];
                        cl1.Select();
                        iPreRow = j;
                    }
                }
                // Counters advance before writing, so j is this record's sheet row and iBegRow its
                // position on the page, counting from 1.
                iPartial = iPartial + 1;
                iBegRow = iBegRow + 1;
                j = j + 1;
                sValue_1 = dt.Rows[c]["ADBNUM"].ToString().Trim();
                cl1 = (Excel.Range)pwsh.Cells[j, 1];
                // ADBNUM is passed through cls_Static.iValue and the string form of its result is
                // written.
                cl1.set_Item(1, 1, cls_Static.iValue(sValue_1).ToString());
                sValue_1 = dt.Rows[c]["F01"].ToString().Trim();
                // set_Item(1, 1) on a merged range writes into its top-left cell, whose text shows
                // across the whole merge.
                cl1 = pwsh.get_Range(pwsh.Cells[j, 2], pwsh.Cells[j, 3]);
                cl1.MergeCells = true;
                cl1.set_Item(1, 1, sValue_1);
                sValue_1 = dt.Rows[c]["ADGEND"].ToString().Trim();
                cl1 = (Excel.Range)pwsh.Cells[j, 4];
                // Only the exact code "F" gets the female label. Any other value, including an
                // empty one, gets the male label.
                if (sValue_1 == "F")
                    cl1.set_Item(1, 1, "انثى");
                else
                    cl1.set_Item(1, 1, "ذكر");
                sValue_1 = dt.Rows[c]["ADBPLA"].ToString().Trim();
                cl1 = pwsh.get_Range(pwsh.Cells[j, 5], pwsh.Cells[j, 6]);
                cl1.MergeCells = true;
                cl1.set_Item(1, 1, sValue_1);
                sValue_1 = dt.Rows[c]["ADBDAT"].ToString().Trim();
                cl1 = (Excel.Range)pwsh.Cells[j, 7];
                // Only 8-character values are parsed, as yyyyMMdd. Anything else leaves the cell
                // empty, as does an 8-character value that is not a real date.
                DateTime dtValue_1;
                if (sValue_1.Length == 8 && DateTime.TryParseExact(sValue_1, "yyyyMMdd", null, System.Globalization.DateTimeStyles.None, out dtValue_1))
                {
                    // The number format is set before the value, so for example "20010315" becomes
                    // a real date shown as 2001/03/15.
                    cl1.NumberFormat = "yyyy/MM/dd";
                    cl1.set_Item(1, 1, dtValue_1);
                }
                sValue_1 = dt.Rows[c]["ADLNUM"].ToString().Trim();
                cl1 = (Excel.Range)pwsh.Cells[j, 8];
                cl1.set_Item(1, 1, sValue_1);
                // ADBLNM fills the three-column merge I:K.
                sValue = dt.Rows[c]["ADBLNM"].ToString().Trim();
                cl1 = pwsh.get_Range(pwsh.Cells[j, 9], pwsh.Cells[j, 11]);
                cl1.MergeCells = true;
                cl1.set_Item(1, 1, sValue);
                sValue_1 = dt.Rows[c]["ADIFAN"].ToString().Trim();
                cl1 = (Excel.Range)pwsh.Cells[j, 12];
                cl1.set_Item(1, 1, sValue_1);
                sValue_1 = dt.Rows[c]["ADLCLS"].ToString().Trim();
                cl1 = (Excel.Range)pwsh.Cells[j, 13];
                cl1.set_Item(1, 1, sValue_1);
                // When the checkbox is ticked, each record costs two extra cls_Static lookups
                // keyed by its ADNUMB, which fill columns N and O.
                if (chkInclFResult_E.Checked == true)
                {
                    string sADNUMB = dt.Rows[c]["ADNUMB"].ToString().Trim();
                    string sADGEND = dt.Rows[c]["ADGEND"].ToString().Trim();
                    // Column N gets the value cls_Static.sGet_AGXXXX_FAV returns for this record
                    // with the literal code AGS12A.
                    sValue_1 = cls_Static.sGet_AGXXXX_FAV(cls_Static.sConStr, sADNUMB, "AGS12A");
                    cl1 = (Excel.Range)pwsh.Cells[j, 14];
                    cl1.set_Item(1, 1, sValue_1);
                    // Column O gets the result of cls_Static.sGet_S12Result for this psAANUMB,
                    // record number and raw gender code.
                    sValue_1 = cls_Static.sGet_S12Result(psAANUMB, sADNUMB, sADGEND);
                    cl1 = (Excel.Range)pwsh.Cells[j, 15];
                    cl1.set_Item(1, 1, sValue_1);
                }
            }
            // The adapter, command and connection are released only after the loop, although all
            // rows were already copied into dt by Fill.
            cm1.Dispose();
            cm.Dispose();
            cn.Dispose();
            // iBegRow is 0 only when no rows were read, so an empty result gets no header, footer
            // or padding, just the column widths and the A1 selection.
            if (iBegRow > 0)
            {
                if ((iPage % 2) == 0)
                {
                    // Pads from iBegRow up to the even-page capacity of 29 with blank rows merged
                    // like data rows, keeping the grid intact. A page that is exactly full adds no
                    // rows but still gets its footer.
                    for (int b = iBegRow; b < 29; b++)
                    {
                        j = j + 1;
                        cl1 = pwsh.get_Range(pwsh.Cells[j, 2], pwsh.Cells[j, 3]);
                        cl1.MergeCells = true;
                        cl1 = pwsh.get_Range(pwsh.Cells[j, 5], pwsh.Cells[j, 6]);
                        cl1.MergeCells = true;
                        cl1 = pwsh.get_Range(pwsh.Cells[j, 9], pwsh.Cells[j, 11]);
                        cl1.MergeCells = true;
                    }
                    // The footer tag follows page parity: BP after even pages, FP after odd ones.
                    Extract_F_PH_PS(pwsh, psAANAMA, "BP", iTotRows, itmpRow1, ref j);
                }
                else
                {
                    // Odd last page: with 6 records on page 3, b runs 6 to 24 and adds 19 blank
                    // rows.
                    for (int b = iBegRow; b < 25; b++)
                    {
                        j = j + 1;
                        cl1 = pwsh.get_Range(pwsh.Cells[j, 2], pwsh.Cells[j, 3]);
                        cl1.MergeCells = true;
                        cl1 = pwsh.get_Range(pwsh.Cells[j, 5], pwsh.Cells[j, 6]);
                        cl1.MergeCells = true;
                        cl1 = pwsh.get_Range(pwsh.Cells[j, 9], pwsh.Cells[j, 11]);
                        cl1.MergeCells = true;
                    }
                    Extract_F_PH_PS(pwsh, psAANAMA, "FP", iTotRows, itmpRow1, ref j);
                }
            }
            // Leaves A1 selected when done.
            cl1 = (Excel.Range)pwsh.Cells[1, 1];
            cl1.Select();
            return;
        }

        private void Extract00_SV_LH(Excel.Worksheet pwsh, string psAANUMB, string psAANAMA)
        {
            pwsh.DisplayRightToLeft = true;
            Excel.Range cl1 = (Excel.Range)pwsh.Cells[1, 1]; cl1.ColumnWidth = 4.43;
            cl1 = (Excel.Range)pwsh.Cells[1, 2]; cl1.ColumnWidth = 14.43;
            cl1 = (Excel.Range)pwsh.Cells[1, 3]; cl1.ColumnWidth = 2.71;
            cl1 = (Excel.Range)pwsh.Cells[1, 4]; cl1.ColumnWidth = 5.43;
            cl1 = (Excel.Range)pwsh.Cells[1, 5]; cl1.ColumnWidth = 4.86;
            cl1 = (Excel.Range)pwsh.Cells[1, 6]; cl1.ColumnWidth = 2.71;
            cl1 = (Excel.Range)pwsh.Cells[1, 7]; cl1.ColumnWidth = 9.00;
            cl1 = (Excel.Range)pwsh.Cells[1, 8]; cl1.ColumnWidth = 1.50;
            cl1 = (Excel.Range)pwsh.Cells[1, 9]; cl1.ColumnWidth = 3.00;
            cl1 = (Excel.Range)pwsh.Cells[1, 10]; cl1.ColumnWidth = 5.00;
            cl1 = (Excel.Range)pwsh.Cells[1, 11]; cl1.ColumnWidth = 2.71;
            cl1 = (Excel.Range)pwsh.Cells[1, 12]; cl1.ColumnWidth = 3.58;
            cl1 = (Excel.Range)pwsh.Cells[1, 13]; cl1.ColumnWidth = 6.86;
            cl1 = (Excel.Range)pwsh.Cells[1, 14]; cl1.ColumnWidth = 10.14;
            cl1 = (Excel.Range)pwsh.Cells[1, 15]; cl1.ColumnWidth = 5.57;
            cl1 = (Excel.Range)pwsh.Cells[1, 16]; cl1.ColumnWidth = 4.71;
            SqlConnection cn = new SqlConnection(cls_Static.sConStr);
            cn.Open();
            SqlCommand cm = cn.CreateCommand();
            // Name and sort expression match the other method, so both layouts list the same
            // records in the same order.
            String sSql = "SELECT ADNUMB,ADBNUM,RTRIM(ADNAME)+' '+RTRIM(ADFATH)+' '+RTRIM(ADLAST) AS F01,";
            sSql = sSql + "ADGEND,ADBPLA,ADBDAT,ADCENU,ADCEYR,ADCEDA,ADCEY2,ADCEY3,ADCETA,ADLNUM,ADBLNM,ADBLNU,ADLCLS,";
            sSql = sSql + "ADIFAN,ADIFAY,ADLRES FROM CSADPT WHERE ADBANB=@ADBANB AND ADCACD=@ADCACD";
            sSql = sSql + " AND ADAANB=@ADAANB ORDER BY RTRIM(ADNAME)+' '+RTRIM(ADFATH)+' '+RTRIM(ADLAST)";
            cm.CommandText = sSql;
            // Null static values or a null psAANUMB are sent as empty strings, as in the other
            // method.
            cm.Parameters.AddWithValue("@ADBANB", cls_Static.sBANUMB ?? "");
            cm.Parameters.AddWithValue("@ADCACD", cls_Static.sCACODE ?? "");
            cm.Parameters.AddWithValue("@ADAANB", psAANUMB ?? "");
            SqlDataAdapter cm1 = new SqlDataAdapter(cm);
            DataTable dt = new DataTable();
            cm1.Fill(dt);
            int iTotRows = dt.Rows.Count;
            //Compute the number of Pages
            int iMaxPages = 0;
            // Same 25/29 alternation: 25 rows give one page, and 26 rows give two, with 25 rows
            // and then 1.
            int i = iTotRows;
            while (i > 0)
            {
                iMaxPages = iMaxPages + 1;
                if ((iMaxPages % 2) == 0)
                    i = i - 29;
                else
                    i = i - 25;
            }
            int iPartial = 0, iPage = 0, iBegRow = 0, iEndRow;
            int iPreRow = 0;
            string sValue, sValue_1;
            int j = 0, k = 0;
            int itmpRow1 = j + 1;

            for (int c = 0; c < iTotRows; c++)
            {
                // The first record opens page 1 with an FP header from Extract_H_SV_LH, and
                // iPreRow and itmpRow1 are taken from the j it returns.
                if (iPartial == 0)
                {
                    iPage = 1;
                    Extract_H_SV_LH(pwsh, psAANUMB, psAANAMA, ref j, "FP", iPage, iMaxPages);
                    iPreRow = j;
                    itmpRow1 = j + 1;
                }
                else
                {
                    // As above, the else-if pairs with this parity test: even pages close at 29
                    // records, odd pages at 25.
                    if ((iPage % 2) == 0)
                    {
                        if (iBegRow == 29)
                        {
                            // The even page is closed with BP, and the next odd page opens with an
                            // FP header, which resets the per-page count and first data row.
                            Extract_F_SV_LH(pwsh, psAANAMA, "BP", iTotRows, itmpRow1, ref j);
                            iPage = iPage + 1;
                            Extract_H_SV_LH(pwsh, psAANUMB, psAANAMA, ref j, "FP", iPage, iMaxPages);
                            iBegRow = 0;
                            itmpRow1 = j + 1;
                            cl1 = (Excel.Range)pwsh.Cells[iPreRow, 1];
                            cl1.Select();
                            iPreRow = j;
                        }
                    }
                    else if (iBegRow == 25)
                    {
                        // The odd page is closed with FP, and the next even page opens with a BP
                        // header.
                        Extract_F_SV_LH(pwsh, psAANAMA, "FP", iTotRows, itmpRow1, ref j);
                        iPage = iPage + 1;
                        Extract_H_SV_LH(pwsh, psAANUMB, psAANAMA, ref j, "BP", iPage, iMaxPages);
                        iBegRow = 0;
                        itmpRow1 = j + 1;
                        cl1 = (Excel.Range)pwsh.Cells[iPreRow, 1];
                        cl1.Select();
                        iPreRow = j;
                    }
                }
                // Counters advance first, so j points at the row this record is written to.
                iPartial = iPartial + 1;
                iBegRow = iBegRow + 1;
                j = j + 1;
                sValue_1 = dt.Rows[c]["ADBNUM"].ToString().Trim();
                cl1 = (Excel.Range)pwsh.Cells[j, 1];
                cl1.set_Item(1, 1, cls_Static.iValue(sValue_1).ToString());
                sValue_1 = dt.Rows[c]["F01"].ToString().Trim();
                cl1 = pwsh.get_Range(pwsh.Cells[j, 2], pwsh.Cells[j, 3]);
                cl1.MergeCells = true;
                cl1.set_Item(1, 1, sValue_1);
                sValue_1 = dt.Rows[c]["ADGEND"].ToString().Trim();
                cl1 = (Excel.Range)pwsh.Cells[j, 4];
                if (sValue_1 == "F")
                    cl1.set_Item(1, 1, "انثى");
                else
                    cl1.set_Item(1, 1, "ذكر");
                sValue_1 = dt.Rows[c]["ADBPLA"].ToString().Trim();
                cl1 = pwsh.get_Range(pwsh.Cells[j, 5], pwsh.Cells[j, 6]);
                cl1.MergeCells = true;
                cl1.set_Item(1, 1, sValue_1);
                sValue_1 = dt.Rows[c]["ADBDAT"].ToString().Trim();
                cl1 = (Excel.Range)pwsh.Cells[j, 7];
                // Only 8-character yyyyMMdd values that are valid dates are written, as dates.
                DateTime dtValue_1;
                if (sValue_1.Length == 8 && DateTime.TryParseExact(sValue_1, "yyyyMMdd", null, System.Globalization.DateTimeStyles.None, out dtValue_1))
                {
                    cl1.NumberFormat = "yyyy/MM/dd";
                    cl1.set_Item(1, 1, dtValue_1);
                }
                sValue_1 = dt.Rows[c]["ADCENU"].ToString().Trim();
                cl1 = pwsh.get_Range(pwsh.Cells[j, 8], pwsh.Cells[j, 9]);
                cl1.MergeCells = true;
                cl1.set_Item(1, 1, sValue_1);
                sValue_1 = dt.Rows[c]["ADCEYR"].ToString().Trim();
                cl1 = (Excel.Range)pwsh.Cells[j, 10];
                cl1.set_Item(1, 1, sValue_1);
                sValue_1 = dt.Rows[c]["ADCEDA"].ToString().Trim();
                cl1 = pwsh.get_Range(pwsh.Cells[j, 11], pwsh.Cells[j, 12]);
                cl1.MergeCells = true;
                cl1.set_Item(1, 1, sValue_1);
                sValue_1 = dt.Rows[c]["ADCEY2"].ToString().Trim();
                cl1 = (Excel.Range)pwsh.Cells[j, 13];
                cl1.set_Item(1, 1, sValue_1);
                // In this layout ADBLNM goes to the single cell N, not a merge.
                sValue = dt.Rows[c]["ADBLNM"].ToString().Trim();
                cl1 = (Excel.Range)pwsh.Cells[j, 14];
                cl1.set_Item(1, 1, sValue);
                sValue_1 = dt.Rows[c]["ADCETA"].ToString().Trim();
                cl1 = (Excel.Range)pwsh.Cells[j, 15];
                cl1.set_Item(1, 1, sValue_1);
                // Only the S12 result lookup runs here, written to column P with the same
                // arguments as the other layout.
                if (chkInclFResult_E.Checked == true)
                {
                    string sADNUMB = dt.Rows[c]["ADNUMB"].ToString().Trim();
                    string sADGEND = dt.Rows[c]["ADGEND"].ToString().Trim();
                    sValue_1 = cls_Static.sGet_S12Result(psAANUMB, sADNUMB, sADGEND);
                    cl1 = (Excel.Range)pwsh.Cells[j, 16];
                    cl1.set_Item(1, 1, sValue_1);
                }
            }
            // Database objects are released only after the loop, once every record has been
            // written.
            cm1.Dispose();
            cm.Dispose();
            cn.Dispose();
            // An empty result skips padding and footer entirely, because iBegRow is still 0.
            if (iBegRow > 0)
            {
                if ((iPage % 2) == 0)
                {
                    // Blank padding rows merge the same four ranges as data rows, up to 29 on an
                    // even last page or 25 on an odd one.
                    for (int b = iBegRow; b < 29; b++)
                    {
                        j = j + 1;
                        cl1 = pwsh.get_Range(pwsh.Cells[j, 2], pwsh.Cells[j, 3]);
                        cl1.MergeCells = true;
                        cl1 = pwsh.get_Range(pwsh.Cells[j, 5], pwsh.Cells[j, 6]);
                        cl1.MergeCells = true;
                        cl1 = pwsh.get_Range(pwsh.Cells[j, 8], pwsh.Cells[j, 9]);
                        cl1.MergeCells = true;
                        cl1 = pwsh.get_Range(pwsh.Cells[j, 11], pwsh.Cells[j, 12]);
                        cl1.MergeCells = true;
                    }
                    // The footer gets itmpRow1 and iTotRows, as in every page break above.
                    Extract_F_SV_LH(pwsh, psAANAMA, "BP", iTotRows, itmpRow1, ref j);
                }
                else
                {
                    for (int b = iBegRow; b < 25; b++)
                    {
                        j = j + 1;
                        cl1 = pwsh.get_Range(pwsh.Cells[j, 2], pwsh.Cells[j, 3]);
                        cl1.MergeCells = true;
                        cl1 = pwsh.get_Range(pwsh.Cells[j, 5], pwsh.Cells[j, 6]);
                        cl1.MergeCells = true;
                        cl1 = pwsh.get_Range(pwsh.Cells[j, 8], pwsh.Cells[j, 9]);
                        cl1.MergeCells = true;
                        cl1 = pwsh.get_Range(pwsh.Cells[j, 11], pwsh.Cells[j, 12]);
                        cl1.MergeCells = true;
                    }
                    this.Extract_F_SV_LH(pwsh, psAANAMA, "FP", iTotRows, itmpRow1, ref j);
                }
            }
            // Leaves A1 selected after the last footer.
            cl1 = (Excel.Range)pwsh.Cells[1, 1];
            cl1.Select();
            return;
        }

#endregion
    }
}
