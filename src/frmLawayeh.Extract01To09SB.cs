/*
 * Two methods of this form each fill an Excel worksheet with a right-to-left, paged listing of the
 * records that one SQL query returns for the current static selection and a given number. Each
 * method sets fixed column widths, loads every matching row into a DataTable, and writes one
 * record per sheet row. Whenever a page fills, it calls companion helpers that write a footer for
 * that page and a header for the next one. Odd pages hold 25 data rows and even pages 29, and the
 * total page count is worked out first with the same alternation so that headers can print it. The
 * last page is padded with blank merged rows to its full size before its footer is written, and A1
 * is selected at the end.
 */
using Microsoft.Office.Interop.Excel;
using System;
using System.Windows.Forms;

namespace BelvaVia
{
    public partial class frmLawayeh : Form
    {
        /// <summary>
        /// Writes the listing with the CSABPT join and up to 16 data columns, using
        /// Extract00_01_09_H and Extract00_01_09_F for page headers and footers. The worksheet is
        /// expected to be empty, because rows are written downward from row 1 as the helpers
        /// advance iRW.
        /// </summary>
        private void Extract00_01_09(Worksheet pwsh, string psAANUMB, string psAANAMA)
        {
            // Right-to-left display makes column 1 the rightmost column, so record numbers appear
            // on the right edge of the printed page.
            pwsh.DisplayRightToLeft = true;

            Range oOXL = (Range)pwsh.Cells[1, 1];
            oOXL.ColumnWidth = 4.43;

            oOXL = (Range)pwsh.Cells[1, 2];
            oOXL.ColumnWidth = 14.43;

            oOXL = (Range)pwsh.Cells[1, 3];
            oOXL.ColumnWidth = 2.71;

            oOXL = (Range)pwsh.Cells[1, 4];
            oOXL.ColumnWidth = 3.29;

            oOXL = (Range)pwsh.Cells[1, 5];
            oOXL.ColumnWidth = 4.86;

            oOXL = (Range)pwsh.Cells[1, 6];
            oOXL.ColumnWidth = 2.71;

            oOXL = (Range)pwsh.Cells[1, 7];
            oOXL.ColumnWidth = 9.14;

            oOXL = (Range)pwsh.Cells[1, 8];
            oOXL.ColumnWidth = 3.00;

            oOXL = (Range)pwsh.Cells[1, 9];
            oOXL.ColumnWidth = 7.71;

            oOXL = (Range)pwsh.Cells[1, 10];
            oOXL.ColumnWidth = 2.71;

            oOXL = (Range)pwsh.Cells[1, 11];
            oOXL.ColumnWidth = 5.29;

            oOXL = (Range)pwsh.Cells[1, 12];
            oOXL.ColumnWidth = 4.43;

            oOXL = (Range)pwsh.Cells[1, 13];
            oOXL.ColumnWidth = 6.00;

            oOXL = (Range)pwsh.Cells[1, 14];
            oOXL.ColumnWidth = 7.29;

            oOXL = (Range)pwsh.Cells[1, 15];
            oOXL.ColumnWidth = 5.29;

            oOXL = (Range)pwsh.Cells[1, 16];
            oOXL.ColumnWidth = 6.57;

            oOXL = (Range)pwsh.Cells[1, 17];
            oOXL.ColumnWidth = 0.50;

            // The connection is disposed only after the whole sheet has been written, together
            // with the command and adapter.
            System.Data.SqlClient.SqlConnection oSCN = new System.Data.SqlClient.SqlConnection(cls_Static.sConStr);
            oSCN.Open();
            System.Data.SqlClient.SqlCommand oSCM = oSCN.CreateCommand();
            // F01 joins the three name parts with single spaces after right-trimming each one. The
            // ORDER BY uses the same expression, so rows come out sorted by the full name as it is
            // printed.
            string sSLT = "SELECT ADNUMB," +
                "ADBNUM," +
                "RTRIM(ADNAME)+' '+RTRIM(ADFATH)+' '+RTRIM(ADLAST) AS F01," +
                "ADGEND," +
                "ADBPLA," +
                "ADBDAT," +
                "ADLNUM," +
                "ADBLNU," +
                "ADLCLS," +
                "ADIFAN," +
                "ADLFAV," +
                "ADNLEB," +
                "ADNATI," +
                "ADLRES," +
                "ADBLNM " +
                "FROM CSADPT " +
                "LEFT JOIN CSABPT ON ADBANB=ABBANB AND ADABNB=ABNUMB " +
                "WHERE ADBANB=@ADBANB AND ADCACD=@ADCACD AND ADAANB=@ADAANB " +
                "ORDER BY RTRIM(ADNAME)+' '+RTRIM(ADFATH)+' '+RTRIM(ADLAST)";
            oSCM.CommandText = sSLT;
            // A null static value or argument becomes an empty-string filter rather than a null
            // parameter value.
            oSCM.Parameters.AddWithValue("@ADBANB", cls_Static.sBANUMB ?? "");
            oSCM.Parameters.AddWithValue("@ADCACD", cls_Static.sCACODE ?? "");
            oSCM.Parameters.AddWithValue("@ADAANB", psAANUMB ?? "");
            System.Data.SqlClient.SqlDataAdapter oSDA = new System.Data.SqlClient.SqlDataAdapter(oSCM);
            System.Data.DataTable oDTA = new System.Data.DataTable();
            oSDA.Fill(oDTA);

            string sVL1;

            Int32 iNQ;
            // Counts pages by subtracting 25 for odd pages and 29 for even pages until nothing
            // remains. For example, 60 rows give 60-25=35, then 35-29=6, then 6-25<0, so iPG=3.
            // Zero rows give iPG=0.
            Int32 iMX = oDTA.Rows.Count;
            Int32 iPG = 0; //Page#
            Int32 iRM = iMX; //Remain#
            while (iRM > 0) {
                iPG += 1;
                if ((iPG % 2) == 0) iRM -= 29; else iRM -= 25;
            }

            // iRW is the last sheet row in use and is shared by ref with the header and footer
            // helpers. iRN counts data rows on the current page, iPN is the current page number,
            // iSR is the last header row of the current page, and iFR is that page's first data
            // row, which is passed to the footer.
            Int32 iRW = 0;
            Int32 iPN = 0; //PageNo#
            Int32 iRN = 0; //RowNo#
            Int32 iSR = 0; //StartRow
            Int32 iFR = iSR + 1; //FirstRow
            string sVL2;
            string sVL3;

            for (Int32 iRK = 0; iRK < iMX; iRK++)
            {
                // iRN is 0 only on the first record, because after a page break it is reset and
                // then incremented in the same pass. The first header therefore opens page 1 with
                // the odd-page code "FP".
                if (iRN == 0)
                {
                    iPN = 1;
                    Extract00_01_09_H(pwsh, psAANUMB, psAANAMA, ref iRW, "FP", iPN, iPG);
                    iSR = iRW;
                    iFR = iRW + 1;
                }
                else
                {
                    // A page break happens at the start of the record that would overflow the
                    // page. For example, the 26th record finds iRN=25 on odd page 1. It closes
                    // that page with an "FP" footer and opens page 2 with a "BP" header. An even
                    // page closes at 29 with "BP" and the next odd page opens with "FP".
                    if ((iPN % 2) == 0)
                    {
                        if (iRN == 29)
                        {
                            Extract00_01_09_F(pwsh, psAANAMA, "BP", iMX, iFR, ref iRW);
                            iPN += 1;
                            Extract00_01_09_H(pwsh, psAANUMB, psAANAMA, ref iRW, "FP", iPN, iPG);
                            iRN = 0;
                            iFR = iRW + 1;
                            // The previous page's last header row is selected before iSR moves on
                            // to the new page's last header row.
                            oOXL = (Range)pwsh.Cells[iSR, 1];
                            oOXL.Select();
                            iSR = iRW;
                        }
                    }
                    else
                    {
                        if (iRN == 25)
                        {
                            Extract00_01_09_F(pwsh, psAANAMA, "FP", iMX, iFR, ref iRW);
                            iPN += 1;
                            Extract00_01_09_H(pwsh, psAANUMB, psAANAMA, ref iRW, "BP", iPN, iPG);
                            iRN = 0;
                            iFR = iRW + 1;
                            oOXL = (Range)pwsh.Cells[iSR, 1];
                            oOXL.Select();
                            iSR = iRW;
                        }
                    }
                }

                iRM += 1;
                // Advances to the next sheet row and counts it against the current page's
                // capacity.
                iRN += 1;
                iRW += 1;

                sVL1 = oDTA.Rows[iRK]["ADBNUM"].ToString().Trim();
                oOXL = (Range)pwsh.Cells[iRW, 1];
                // The raw ADBNUM text goes through cls_Static.iValue, and its result is written
                // back as a string.
                oOXL.set_Item(1, 1, (cls_Static.iValue(sVL1)).ToString());

                sVL1 = oDTA.Rows[iRK]["F01"].ToString().Trim();
                // The name spans merged columns 2–3 and shrinks to fit, so a long name stays on
                // one line within the row.
                oOXL = (Range)pwsh.get_Range(pwsh.Cells[iRW, 2], pwsh.Cells[iRW, 3]);
                oOXL.MergeCells = true;
                oOXL.ShrinkToFit = true;
                oOXL.set_Item(1, 1, sVL1);

                sVL1 = oDTA.Rows[iRK]["ADGEND"].ToString().Trim();
                oOXL = (Range)pwsh.Cells[iRW, 4];
                // Only the exact value "F" gets the first label. Any other value, including an
                // empty one, gets the second label.
                if (sVL1 == "F") oOXL.set_Item(1, 1, "انثى"); else oOXL.set_Item(1, 1, "ذكر");

                sVL1 = oDTA.Rows[iRK]["ADBPLA"].ToString().Trim();
                oOXL = (Range)pwsh.get_Range(pwsh.Cells[iRW, 5], pwsh.Cells[iRW, 6]);
                oOXL.MergeCells = true;
                oOXL.ShrinkToFit = true;
                oOXL.set_Item(1, 1, sVL1);

                sVL1 = oDTA.Rows[iRK]["ADBDAT"].ToString().Trim();
                oOXL = (Range)pwsh.Cells[iRW, 7];
                oOXL.ShrinkToFit = true;
                // Only 8-character values are parsed as yyyyMMdd, and any other length leaves the
                // cell empty, as does an 8-character value that is not a valid date.
                DateTime dtVL1;
                if (sVL1.Length == 8 && DateTime.TryParseExact(sVL1, "yyyyMMdd", null, System.Globalization.DateTimeStyles.None, out dtVL1))
                {
                    oOXL.NumberFormat = "yyyy/MM/dd";
                    oOXL.set_Item(1, 1, dtVL1);
                }

                sVL1 = oDTA.Rows[iRK]["ADLNUM"].ToString().Trim();
                oOXL = (Range)pwsh.Cells[iRW, 8];
                oOXL.set_Item(1, 1, sVL1);

                // The area name spans merged columns 9–11, and the padding loop below merges the
                // same ranges on blank rows.
                sVL2 = oDTA.Rows[iRK]["ADBLNM"].ToString().Trim(); //BirthPlace - Area
                oOXL = (Range)pwsh.get_Range(pwsh.Cells[iRW, 9], pwsh.Cells[iRW, 11]);
                oOXL.MergeCells = true;
                oOXL.set_Item(1, 1, sVL2);

                sVL2 = oDTA.Rows[iRK]["ADBLNU"].ToString().Trim(); //Area Code
                oOXL = (Range)pwsh.Cells[iRW, 12];
                oOXL.ShrinkToFit = true;
                oOXL.set_Item(1, 1, sVL2);

                sVL1 = oDTA.Rows[iRK]["ADLCLS"].ToString().Trim();
                oOXL = (Range)pwsh.Cells[iRW, 13];
                oOXL.ShrinkToFit = true;
                oOXL.set_Item(1, 1, sVL1);

                sVL1 = oDTA.Rows[iRK]["ADIFAN"].ToString().Trim();
                oOXL = (Range)pwsh.Cells[iRW, 14];
                oOXL.set_Item(1, 1, sVL1);

                sVL1 = oDTA.Rows[iRK]["ADLCLS"].ToString().Trim();
                oOXL = (Range)pwsh.Cells[iRW, 15];
                oOXL.set_Item(1, 1, sVL1);

                // Column 16 depends on cls_Static.iSN. For 1150 it shows nationality: the fixed
                // text when ADNLEB is empty, otherwise ADNATI. For any other value it shows the
                // sGet_S12Result lookup, but only when the checkbox is ticked, and is left empty
                // otherwise.
                if (cls_Static.iSN == 1150)
                {
                    sVL1 = oDTA.Rows[iRK]["ADNLEB"].ToString().Trim();
                    if (sVL1.Length == 0) sVL1 = "لبناني"; else sVL1 = oDTA.Rows[iRK]["ADNATI"].ToString().Trim();
                    oOXL = (Range)pwsh.Cells[iRW, 16];
                    oOXL.set_Item(1, 1, sVL1);
                }
                else
                {
                    if (chkInclFResult_E.Checked) {
                        sVL1 = oDTA.Rows[iRK]["ADNUMB"].ToString().Trim();
                        sVL2 = oDTA.Rows[iRK]["ADGEND"].ToString().Trim();
                        // The lookup runs once per record with psAANUMB, the record's ADNUMB and
                        // its gender code, so its cost grows with the row count.
                        sVL3 = cls_Static.sGet_S12Result(psAANUMB, sVL1, sVL2);
                        oOXL = (Range)pwsh.Cells[iRW, 16];
                        oOXL.set_Item(1, 1, sVL3);
                    }
                }
            }

            // All rows are already in oDTA, so the database objects are released before the final
            // padding and footer.
            oSDA.Dispose();
            oSCM.Dispose();
            oSCN.Dispose();

            // iRN is 0 here only when the query returned no rows. In that case the sheet gets
            // column widths and no header or footer.
            if (iRN > 0)
            {
                if ((iPN % 2) == 0)
                {
                    // Pads the last even page up to 29 rows with empty merged rows so its grid and
                    // footer line up with full pages. For example, 30 records leave 5 rows on page
                    // 2, and iNQ runs from 5 to 28, adding 24 rows. If the page is already full,
                    // the loop does not run.
                    for (iNQ = iRN; iNQ < 29; iNQ++)
                    {
                        iRW += 1;

                        oOXL = (Range)pwsh.get_Range(pwsh.Cells[iRW, 2], pwsh.Cells[iRW, 3]);
                        oOXL.MergeCells = true;

                        oOXL = (Range)pwsh.get_Range(pwsh.Cells[iRW, 5], pwsh.Cells[iRW, 6]);
                        oOXL.MergeCells = true;

                        oOXL = (Range)pwsh.get_Range(pwsh.Cells[iRW, 9], pwsh.Cells[iRW, 11]);
                        oOXL.MergeCells = true;
                    }
                    // The footer receives the total record count and the first data row of the
                    // last page.
                    Extract00_01_09_F(pwsh, psAANAMA, "BP", iMX, iFR, ref iRW);
                }
                else
                {
                    // Pads the last odd page up to 25 rows. For example, 10 records add 15 blank
                    // rows, and exactly 25 records add none.
                    for (iNQ = iRN; iNQ < 25; iNQ++)
                    {
                        iRW += 1;

                        oOXL = (Range)pwsh.get_Range(pwsh.Cells[iRW, 2], pwsh.Cells[iRW, 3]);
                        oOXL.MergeCells = true;

                        oOXL = (Range)pwsh.get_Range(pwsh.Cells[iRW, 5], pwsh.Cells[iRW, 6]);
                        oOXL.MergeCells = true;

                        oOXL = (Range)pwsh.get_Range(pwsh.Cells[iRW, 9], pwsh.Cells[iRW, 11]);
                        oOXL.MergeCells = true;
                    }
                    Extract00_01_09_F(pwsh, psAANAMA, "FP", iMX, iFR, ref iRW);
                }
            }

            // Selecting A1 leaves the active cell at the top of the sheet after the per-page
            // selections made during paging.
            oOXL = (Range)pwsh.Cells[1, 1];
            oOXL.Select();
        }

        /// <summary>
        /// Writes the listing from CSADPT alone with 15 columns, using Extract_H_SB_SB and
        /// Extract_F_SB_SB. Its paging, padding and page-count logic follow the same 25/29
        /// alternation as Extract00_01_09. Unlike that method, its header helper is not given
        /// psAANUMB.
        /// </summary>
        private void Extract00_SB_SB(Worksheet pwsh, string psAANUMB, string psAANAMA)
        {
            // Right-to-left display puts column 1, the record number, on the right.
            pwsh.DisplayRightToLeft = true;

            Range oOXL = (Range)pwsh.Cells[1, 1];
            oOXL.ColumnWidth = 4.43;

            oOXL = (Range)pwsh.Cells[1, 2];
            oOXL.ColumnWidth = 14.43;

            oOXL = (Range)pwsh.Cells[1, 3];
            oOXL.ColumnWidth = 2.71;

            oOXL = (Range)pwsh.Cells[1, 4];
            oOXL.ColumnWidth = 5.43;

            oOXL = (Range)pwsh.Cells[1, 5];
            oOXL.ColumnWidth = 4.86;

            oOXL = (Range)pwsh.Cells[1, 6];
            oOXL.ColumnWidth = 2.71;

            oOXL = (Range)pwsh.Cells[1, 7];
            oOXL.ColumnWidth = 9.86;

            oOXL = (Range)pwsh.Cells[1, 8];
            oOXL.ColumnWidth = 3.00;

            oOXL = (Range)pwsh.Cells[1, 9];
            oOXL.ColumnWidth = 7.71;

            oOXL = (Range)pwsh.Cells[1, 10];
            oOXL.ColumnWidth = 2.71;

            oOXL = (Range)pwsh.Cells[1, 11];
            oOXL.ColumnWidth = 6.43;

            oOXL = (Range)pwsh.Cells[1, 12];
            oOXL.ColumnWidth = 6.29;

            oOXL = (Range)pwsh.Cells[1, 13];
            oOXL.ColumnWidth = 5.29;

            oOXL = (Range)pwsh.Cells[1, 14];
            oOXL.ColumnWidth = 6.00;

            oOXL = (Range)pwsh.Cells[1, 15];
            oOXL.ColumnWidth = 6.14;

            System.Data.SqlClient.SqlConnection oSCN = new System.Data.SqlClient.SqlConnection(cls_Static.sConStr);
            oSCN.Open();
            System.Data.SqlClient.SqlCommand oSCM = oSCN.CreateCommand();
            // The ORDER BY repeats the F01 expression, so the printed full names appear sorted.
            string sSLT = "SELECT ADNUMB," +
                "ADBNUM," +
                "RTRIM(ADNAME)+' '+RTRIM(ADFATH)+' '+RTRIM(ADLAST) AS F01," +
                "ADGEND," +
                "ADBPLA," +
                "ADBDAT," +
                "ADLNUM," +
                "ADCENU," +
                "ADCEYR," +
                "ADCEDA," +
                "ADIFAN," +
                "ADIFAY," +
                "ADLRES " +
                "FROM CSADPT " +
                "WHERE ADBANB=@ADBANB AND ADCACD=@ADCACD AND ADAANB=@ADAANB " +
                "ORDER BY RTRIM(ADNAME)+' '+RTRIM(ADFATH)+' '+RTRIM(ADLAST)";
            oSCM.CommandText = sSLT;
            // Null values are replaced with empty strings, so each filter always has a non-null
            // parameter value.
            oSCM.Parameters.AddWithValue("@ADBANB", cls_Static.sBANUMB ?? "");
            oSCM.Parameters.AddWithValue("@ADCACD", cls_Static.sCACODE ?? "");
            oSCM.Parameters.AddWithValue("@ADAANB", psAANUMB ?? "");
            System.Data.SqlClient.SqlDataAdapter oSDA = new System.Data.SqlClient.SqlDataAdapter(oSCM);
            System.Data.DataTable oDTA = new System.Data.DataTable();
            oSDA.Fill(oDTA);

            string sVL1;

            Int32 iNQ;
            Int32 iMX = oDTA.Rows.Count;
            Int32 iPG = 0; //Page#
            Int32 iRM = iMX; //Remain#
            // Worked example: 54 rows give 54-25=29 and then 29-29=0, which is iPG=2. This matches
            // the two pages the loop produces.
            while (iRM > 0)
            {
                iPG += 1;
                if ((iPG % 2) == 0) iRM -= 29; else iRM -= 25;
            }

            Int32 iRW = 0;
            Int32 iPN = 0; //PageNo#
            Int32 iRN = 0; //RowNo#
            Int32 iSR = 0; //StartRow
            Int32 iFR = iSR + 1; //FirstRow
            string sVL2;

            for (Int32 iRK = 0; iRK < iMX; iRK++)
            {
                // True only for the first record. It writes the page 1 header and records where
                // that page's data starts.
                if (iRN == 0)
                {
                    iPN = 1;
                    Extract_H_SB_SB(pwsh, psAANAMA, ref iRW, "FP", iPN, iPG);
                    iSR = iRW;
                    iFR = iRW + 1;
                }
                else
                {
                    // At the start of a record, a full page is closed with its own code ("BP" for
                    // even pages and "FP" for odd ones), and the next page is opened with the
                    // other code.
                    if ((iPN % 2) == 0)
                    {
                        if (iRN == 29)
                        {
                            Extract_F_SB_SB(pwsh, psAANAMA, "BP", iMX, iFR, ref iRW);
                            iPN += 1;
                            Extract_H_SB_SB(pwsh, psAANAMA, ref iRW, "FP", iPN, iPG);
                            iRN = 0;
                            iFR = iRW + 1;
                            // Selects the last header row of the page just closed before iSR is
                            // updated to the new page.
                            oOXL = (Range)pwsh.Cells[iSR, 1];
                            oOXL.Select();
                            iSR = iRW;
                        }
                    }
                    else
                    {
                        if (iRN == 25)
                        {
                            Extract_F_SB_SB(pwsh, psAANAMA, "FP", iMX, iFR, ref iRW);
                            iPN += 1;
                            Extract_H_SB_SB(pwsh, psAANAMA, ref iRW, "BP", iPN, iPG);
                            iRN = 0;
                            iFR = iRW + 1;
                            oOXL = (Range)pwsh.Cells[iSR, 1];
                            oOXL.Select();
                            iSR = iRW;
                        }
                    }
                }

                iRM += 1;
                iRN += 1;
                iRW += 1;

                // Column 1 holds ADBNUM as converted by cls_Static.iValue.
                sVL1 = oDTA.Rows[iRK]["ADBNUM"].ToString().Trim();
                oOXL = (Range)pwsh.Cells[iRW, 1];
                oOXL.set_Item(1, 1, (cls_Static.iValue(sVL1)).ToString());

                // Here the merged name cells do not shrink to fit, unlike in Extract00_01_09.
                sVL1 = oDTA.Rows[iRK]["F01"].ToString().Trim();
                oOXL = (Range)pwsh.get_Range(pwsh.Cells[iRW, 2], pwsh.Cells[iRW, 3]);
                oOXL.MergeCells = true;
                oOXL.set_Item(1, 1, sVL1);

                sVL1 = oDTA.Rows[iRK]["ADGEND"].ToString().Trim();
                oOXL = (Range)pwsh.Cells[iRW, 4];
                // Any gender code other than "F", including an empty one, gets the second label.
                if (sVL1 == "F") oOXL.set_Item(1, 1, "انثى"); else oOXL.set_Item(1, 1, "ذكر");

                sVL1 = oDTA.Rows[iRK]["ADBPLA"].ToString().Trim();
                oOXL = (Range)pwsh.get_Range(pwsh.Cells[iRW, 5], pwsh.Cells[iRW, 6]);
                oOXL.MergeCells = true;
                oOXL.set_Item(1, 1, sVL1);

                sVL1 = oDTA.Rows[iRK]["ADBDAT"].ToString().Trim();
                oOXL = (Range)pwsh.Cells[iRW, 7];
                // Only 8-character values are parsed as yyyyMMdd, and shorter or longer values
                // leave the cell blank, as does an 8-character value that is not a valid date.
                DateTime dtVL1;
                if (sVL1.Length == 8 && DateTime.TryParseExact(sVL1, "yyyyMMdd", null, System.Globalization.DateTimeStyles.None, out dtVL1))
                {
                    oOXL.NumberFormat = "yyyy/MM/dd";
                    oOXL.set_Item(1, 1, dtVL1);
                }

                sVL1 = oDTA.Rows[iRK]["ADLNUM"].ToString().Trim();
                oOXL = (Range)pwsh.Cells[iRW, 8];
                oOXL.set_Item(1, 1, sVL1);

                // ADCENU spans merged columns 9–10, and the padding rows below merge the same
                // pair.
                sVL1 = oDTA.Rows[iRK]["ADCENU"].ToString().Trim();
                oOXL = (Range)pwsh.get_Range(pwsh.Cells[iRW, 9], pwsh.Cells[iRW, 10]);
                oOXL.MergeCells = true;
                oOXL.set_Item(1, 1, sVL1);

                sVL1 = oDTA.Rows[iRK]["ADCEYR"].ToString().Trim();
                oOXL = (Range)pwsh.Cells[iRW, 11];
                oOXL.set_Item(1, 1, sVL1);

                sVL1 = oDTA.Rows[iRK]["ADCEDA"].ToString().Trim();
                oOXL = (Range)pwsh.Cells[iRW, 12];
                oOXL.set_Item(1, 1, sVL1);

                sVL1 = oDTA.Rows[iRK]["ADIFAN"].ToString().Trim();
                oOXL = (Range)pwsh.Cells[iRW, 13];
                oOXL.set_Item(1, 1, sVL1);

                sVL1 = oDTA.Rows[iRK]["ADIFAY"].ToString().Trim();
                oOXL = (Range)pwsh.Cells[iRW, 14];
                oOXL.set_Item(1, 1, sVL1);

                // Column 15 is filled only when the checkbox is ticked. It shows the
                // sGet_S12Result value for this record's ADNUMB and gender code.
                if (chkInclFResult_E.Checked) {
                    sVL1 = oDTA.Rows[iRK]["ADNUMB"].ToString().Trim();
                    sVL2 = oDTA.Rows[iRK]["ADGEND"].ToString().Trim();
                    sVL1 = cls_Static.sGet_S12Result(psAANUMB, sVL1, sVL2);
                    oOXL = (Range)pwsh.Cells[iRW, 15];
                    oOXL.set_Item(1, 1, sVL1);
                }
            }

            // The data has already been copied into oDTA, so the command, adapter and connection
            // can be released here.
            oSDA.Dispose();
            oSCM.Dispose();
            oSCN.Dispose();

            // With no records, iRN stays 0, and the sheet ends without a header or footer.
            if (iRN > 0)
            {
                if ((iPN % 2) == 0)
                {
                    // Fills the rest of a partial even page with blank rows merged like data rows,
                    // up to 29. For example, 40 records leave 15 rows on page 2, so 14 blank rows
                    // are added.
                    for (iNQ = iRN; iNQ < 29; iNQ++)
                    {
                        iRW += 1;

                        oOXL = (Range)pwsh.get_Range(pwsh.Cells[iRW, 2], pwsh.Cells[iRW, 3]);
                        oOXL.MergeCells = true;

                        oOXL = (Range)pwsh.get_Range(pwsh.Cells[iRW, 5], pwsh.Cells[iRW, 6]);
                        oOXL.MergeCells = true;

                        oOXL = (Range)pwsh.get_Range(pwsh.Cells[iRW, 9], pwsh.Cells[iRW, 10]);
                        oOXL.MergeCells = true;
                    }
                    Extract_F_SB_SB(pwsh, psAANAMA, "BP", iMX, iFR, ref iRW);
                }
                else
                {
                    // Fills the rest of a partial odd page up to 25 rows before writing its "FP"
                    // footer.
                    for (iNQ = iRN; iNQ < 25; iNQ++)
                    {
                        iRW += 1;

                        oOXL = (Range)pwsh.get_Range(pwsh.Cells[iRW, 2], pwsh.Cells[iRW, 3]);
                        oOXL.MergeCells = true;

                        oOXL = (Range)pwsh.get_Range(pwsh.Cells[iRW, 5], pwsh.Cells[iRW, 6]);
                        oOXL.MergeCells = true;

                        oOXL = (Range)pwsh.get_Range(pwsh.Cells[iRW, 9], pwsh.Cells[iRW, 10]);
                        oOXL.MergeCells = true;
                    }

                    Extract_F_SB_SB(pwsh, psAANAMA, "FP", iMX, iFR, ref iRW);
                }
            }

            // The active cell is returned to A1 once all pages are written.
            oOXL = (Range)pwsh.Cells[1, 1];
            oOXL.Select();
        }
    }
}
