/*
 * Fills an Excel workbook, opened through COM interop, with header values from cls_Static and with
 * per-group row counts read from SQL Server. Extract_CntStud_ABNUMB opens the workbook at the
 * given path and writes the same three header cells on sheets 1 and 2. It then reads the group
 * codes for cls_Static.sBANUMB and, for each code, runs two more queries on one shared open
 * connection and command. It tallies the rows into five counters, which are reset for every group,
 * and writes them into a fixed block of cells on sheet 2 chosen by the code. It finishes by
 * writing the headers on sheet 3. The other two members show or hide a panel and forward a button
 * click.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel ;


namespace BelvaVia
{
    public partial class frmReports : Form
    {
        #region Form events
        /// <summary>
        /// Shows or hides pnlFR_EN and sets the colour of pnlBottom in one call, so a caller can
        /// switch both together; the colour is applied whether flag is true or false.
        /// </summary>
        public void setButton1Visible(Boolean flag, Color pC_Fr_En)
        {
            pnlFR_EN.Visible = flag;
            pnlBottom.BackColor = pC_Fr_En;
        }
        #endregion

        #region ConvertRDLCCSVReshtehTemp
        #region Extract_CntStud_ABNUMB
        /// <summary>
        /// Writes school headers and per-group tallies into the workbook at psFPN. The steps run in
        /// a fixed order: open the workbook, write the headers on sheet 1, select sheet 2 and write
        /// its headers, query the groups, then for each group query its detail rows and a scalar
        /// count and write them to sheet 2, and last write the headers on sheet 3. Sheet 2 stays
        /// the target for every count, because excelSheet is not reassigned between selecting sheet
        /// 2 and selecting sheet 3. The caller must supply a path that Excel can open, and the
        /// cls_Static values must be set before the call.
        /// </summary>
        private void Extract_CntStud_ABNUMB(
            String psFPN
            )
        {
            #region Initialize
            // Starts a new Excel process through interop. Setting Visible to true puts the window
            // on screen, so the user can watch the cells fill in.
            var oExcel = new Excel.Application();
            oExcel.Visible = true;  // for debug
            // Open returns the Workbook even though the variable is named excelSheets. Every later
            // sheet lookup goes through its Sheets collection.
            var excelBooks = oExcel.Workbooks;
            var excelSheets = excelBooks.Open(psFPN);

            // make sure right sheet is active - you can also select using sheet.Select()
            var excelSheet = (Excel.Worksheet)excelSheets.Sheets[1];
            // Sheets[1] is 1-based in the interop model, so this is the first tab of the workbook.
            // Select makes it the active sheet in the visible window.
            excelSheet.Select();
            //
            String sKey = "";
            // The five counters are declared once for the whole method and set back to zero at the
            // start of each group pass, so a group's cells hold only that group's rows.
            int iNotInSchool = 0,
                iSyrian = 0,
                iIraqi = 0,
                iPalestine = 0,
                iOther = 0;
            #endregion
            //
            #region Col A
            String sValue = cls_Static.sSchool_MarkazTarbawiNumb;
            // Cells[row, column] is 1-based. Here [2,1] is A2, [2,7] is G2 and [2,15] is O2. The
            // same three positions get the same three cls_Static values on sheets 1, 2 and 3.
            Excel.Range cell = excelSheet.Cells[2, 1];
            cell.Value2 = sValue;
            //
            sValue = cls_Static.sSchool_Name;
            // G2 receives cls_Static.sSchool_Name, the middle one of the three header values, at
            // the same position used on the other two sheets.
            cell = excelSheet.Cells[2, 7];
            cell.Value2 = sValue;
            //
            sValue = cls_Static.sSchool_BDCADA;
            // O2 receives cls_Static.sSchool_BDCADA. This completes the header row on the first
            // sheet before the method moves on to sheet 2.
            cell = excelSheet.Cells[2, 15];
            cell.Value2 = sValue;
            #endregion
            //
            #region Col B
            excelSheet = (Excel.Worksheet)excelSheets.Sheets[2];
            // Sheet 2 is selected here and stays the target of excelSheet through the whole group
            // loop below, so all count cells land on this sheet.
            excelSheet.Select();
            //
            sValue = cls_Static.sSchool_MarkazTarbawiNumb;
            cell = excelSheet.Cells[2, 1];
            cell.Value2 = sValue;
            //
            sValue = cls_Static.sSchool_Name;
            cell = excelSheet.Cells[2, 7];
            cell.Value2 = sValue;
            //
            sValue = cls_Static.sSchool_BDCADA;
            cell = excelSheet.Cells[2, 15];
            cell.Value2 = sValue;
            #endregion
            //
            #region Calc
            System.Data.DataTable dt = new System.Data.DataTable();
            // One connection is opened here and stays open for every query in the loop. It is
            // released only in the dispose block at the end of the method.
            SqlConnection conn = new SqlConnection(cls_Static.sConStr);
            conn.Open();
            SqlCommand command = conn.CreateCommand();
            // Gets one row per distinct group for the current BANUMB, ordered by AAPRIO so the
            // groups are visited in that priority. F00 comes from the left-joined CSAAPT. A CSACPT
            // row with no CSAAPT match yields a null F00, which ToString turns into "", and that
            // row falls to the default case below.
            String SqlCmd = "SELECT DISTINCT AANUMB AS F00," +
                                            "RTRIM(ACAANB) AS F01," +
                                            "RTRIM(AANAMA) AS F02," +
                                            "AAPRIO " +
                                        "FROM CSACPT " +
                                            "LEFT JOIN CSAAPT " +
                                                "ON ACBANB=AABANB AND ACAANB=AANUMB " +
                                            "LEFT JOIN CSABPT " +
                                                "ON ACBANB=ABBANB AND ACABNB=ABNUMB " +
                                        "WHERE ACBANB=@BANUMB " +
                                        "ORDER BY AAPRIO";
            command.CommandText = SqlCmd;
            // The ?? "" swaps a null sBANUMB for an empty string, so the parameter always carries
            // a value. With an empty key the query simply returns no groups and the loop does
            // nothing.
            command.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB ?? "");
            SqlDataAdapter da = new SqlDataAdapter(command);
            DataTable dtClasses = new DataTable();
            // Fill runs on the connection that is already open and leaves it open, which the
            // commands inside the loop rely on.
            da.Fill(dtClasses);
            String sAANUMB,
                    sValue2;
            //
            for (int i = 0; i < dtClasses.Rows.Count; i++)
            {
                #region For
                //
                #region Initialize
                #region dtClasses --> sAANUMB
                sAANUMB = dtClasses.Rows[i]["F00"].ToString().Trim();
                //
                #endregion
                //
                #region Check dt
                SqlCmd = "SELECT ADNUMB," +
                                "ADAANB," +
                                "ADNLEB," +
                                "ADNATI " +
                            "FROM CSADPT " +
                                "LEFT JOIN CSAAPT " +
                                    "ON ADBANB=AABANB AND ADAANB=AANUMB " +
                            "WHERE ADBANB=@BANUMB AND " +
                                    "ADAANB=@AANUMB AND " +
                                    "ADQUIT<>'Y' " +
                            "ORDER BY AAPRIO";
                command.CommandText = SqlCmd;
                // The command object is shared across passes. Clearing the parameters first means
                // @BANUMB and @AANUMB are each added once, with this group's code.
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB ?? "");
                command.Parameters.AddWithValue("@AANUMB", sAANUMB);
                da = new SqlDataAdapter(command);
                // DataAdapter.Fill appends to an existing table, so clearing the rows first keeps
                // one group's detail rows from piling on top of the previous group's rows.
                dt.Rows.Clear();
                da.Fill(dt);
                //
                #endregion
                #region Check SqlCmd2
                SqlCmd = "SELECT COUNT(ACABNB) FROM CSACPT WHERE ACBANB=@BANUMB " +
                            "AND ACAANB=@AANUMB ";
                command.CommandText = SqlCmd;
                // COUNT always returns exactly one value, so ExecuteScalar does not come back
                // empty here. The number is kept as a string and written as-is into row 18.
                sValue2 = command.ExecuteScalar().ToString();
                //
                iNotInSchool = iSyrian =
                    iIraqi = iPalestine =
                    iOther = 0;
                //
                #endregion
                //
                #endregion
                //
                switch (sAANUMB)
                {
                    #region case 07:
                    case "07":
                        #region For Each drDetails
                        // Every case runs the same classification loop; only the target cells
                        // differ. The loop reads the rows that were filled into dt for this group.
                        foreach (DataRow drDetails in dt.Rows)
                        {
                            #region Trim
                            // A null ADNLEB becomes "" through ToString, so null and blank (after
                            // trimming) are both counted in iNotInSchool. Only rows with a
                            // non-blank ADNLEB go on to the ADNATI test.
                            sValue = drDetails["ADNLEB"].ToString().Trim();
                            sKey = drDetails["ADNATI"].ToString().Trim();
                            #endregion
                            //
                            #region NotInSchool
                            if (sValue.Length == 0)
                            {
                                iNotInSchool++;
                            }
                            else
                            {
                                sValue = drDetails["ADNUMB"].ToString().Trim();
                                // The trimmed ADNATI must equal one of the three exact strings
                                // listed for a counter. Anything else, including an empty value or
                                // a different spelling or letter case, goes to iOther. Example:
                                // three rows with ADNLEB "", "x" and "y", where the last two have
                                // ADNATI "" and a listed iIraqi value, give iNotInSchool 1, iIraqi
                                // 1 and iOther 1.
                                if (sKey == "سوري" || sKey == "سورية" || sKey == "سوريا") iSyrian++;
                                else
                                    if (sKey == "عراقي" || sKey == "عراقية" || sKey == "عراق") iIraqi++;
                                else
                                        if (sKey == "فلسطيني" || sKey == "فلسطينية" || sKey == "فلسطين") iPalestine++;
                                else iOther++;
                            }
                            #endregion
                        }
                        #endregion
                        #region Save txls
                        // For group 07 the five counters go to A6 through E6, in the order
                        // iNotInSchool, iSyrian, iIraqi, iPalestine, iOther. The same order is
                        // used in every case.
                        cell = excelSheet.Cells[6, 1];
                        cell.Value2 = iNotInSchool;
                        //
                        cell = excelSheet.Cells[6, 2];
                        cell.Value2 = iSyrian;
                        //
                        cell = excelSheet.Cells[6, 3];
                        cell.Value2 = iIraqi;
                        //
                        cell = excelSheet.Cells[6, 4];
                        cell.Value2 = iPalestine;
                        //
                        cell = excelSheet.Cells[6, 5];
                        cell.Value2 = iOther;
                        //
                        cell = excelSheet.Cells[18, 1];
                        // Row 18 collects the scalar counts, one column per group. Group 07 uses
                        // column A.
                        cell.Value2 = sValue2;
                        #endregion
                        break;
                    #endregion
                    //
                    #region case 08:
                    case "08":
                        #region For Each drDetails
                        // Same classification as in case 07, applied to this group's detail rows.
                        foreach (DataRow drDetails in dt.Rows)
                        {
                            #region Trim
                            sValue = drDetails["ADNLEB"].ToString().Trim();
                            sKey = drDetails["ADNATI"].ToString().Trim();
                            #endregion
                            //
                            #region NotInSchool
                            if (sValue.Length == 0)
                            {
                                iNotInSchool++;
                            }
                            else
                            {
                                sValue = drDetails["ADNUMB"].ToString().Trim();
                                if (sKey == "سوري" || sKey == "سورية" || sKey == "سوريا") iSyrian++;
                                else
                                    if (sKey == "عراقي" || sKey == "عراقية" || sKey == "عراق") iIraqi++;
                                else
                                        if (sKey == "فلسطيني" || sKey == "فلسطينية" || sKey == "فلسطين") iPalestine++;
                                else iOther++;
                            }
                            #endregion
                        }
                        #endregion
                        #region Save txls
                        // For group 08 the counts fill H6 through L6, seven columns right of the
                        // 07 block.
                        cell = excelSheet.Cells[6, 8];
                        cell.Value2 = iNotInSchool;
                        //
                        cell = excelSheet.Cells[6, 9];
                        cell.Value2 = iSyrian;
                        //
                        cell = excelSheet.Cells[6, 10];
                        cell.Value2 = iIraqi;
                        //
                        cell = excelSheet.Cells[6, 11];
                        cell.Value2 = iPalestine;
                        //
                        cell = excelSheet.Cells[6, 12];
                        cell.Value2 = iOther;
                        //
                        cell = excelSheet.Cells[18, 2];
                        // The scalar count for group 08 goes to B18.
                        cell.Value2 = sValue2;
                        #endregion
                        break;
                    #endregion
                    //
                    #region case 09:
                    case "09":
                        #region For Each drDetails
                        // Same classification loop, applied to group 09's rows.
                        foreach (DataRow drDetails in dt.Rows)
                        {
                            #region Trim
                            sValue = drDetails["ADNLEB"].ToString().Trim();
                            sKey = drDetails["ADNATI"].ToString().Trim();
                            #endregion
                            //
                            #region NotInSchool
                            if (sValue.Length == 0)
                            {
                                iNotInSchool++;
                            }
                            else
                            {
                                sValue = drDetails["ADNUMB"].ToString().Trim();
                                if (sKey == "سوري" || sKey == "سورية" || sKey == "سوريا") iSyrian++;
                                else
                                    if (sKey == "عراقي" || sKey == "عراقية" || sKey == "عراق") iIraqi++;
                                else
                                        if (sKey == "فلسطيني" || sKey == "فلسطينية" || sKey == "فلسطين") iPalestine++;
                                else iOther++;
                            }
                            #endregion
                        }
                        #endregion
                        #region Save txls
                        // For group 09 the counts fill O6 through S6, the third block of row 6.
                        cell = excelSheet.Cells[6, 15];
                        cell.Value2 = iNotInSchool;
                        //
                        cell = excelSheet.Cells[6, 16];
                        cell.Value2 = iSyrian;
                        //
                        cell = excelSheet.Cells[6, 17];
                        cell.Value2 = iIraqi;
                        //
                        cell = excelSheet.Cells[6, 18];
                        cell.Value2 = iPalestine;
                        //
                        cell = excelSheet.Cells[6, 19];
                        cell.Value2 = iOther;
                        //
                        cell = excelSheet.Cells[18, 3];
                        // The scalar count for group 09 goes to C18.
                        cell.Value2 = sValue2;
                        #endregion
                        break;
                    #endregion
                    //
                    #region case SB
                    case "SB":
                        #region For Each drDetails
                        // Same classification loop, applied to group SB's rows.
                        foreach (DataRow drDetails in dt.Rows)
                        {
                            #region Trim
                            sValue = drDetails["ADNLEB"].ToString().Trim();
                            sKey = drDetails["ADNATI"].ToString().Trim();
                            #endregion
                            //
                            #region NotInSchool
                            if (sValue.Length == 0)
                            {
                                iNotInSchool++;
                            }
                            else
                            {
                                sValue = drDetails["ADNUMB"].ToString().Trim();
                                if (sKey == "سوري" || sKey == "سورية" || sKey == "سوريا") iSyrian++;
                                else
                                    if (sKey == "عراقي" || sKey == "عراقية" || sKey == "عراق") iIraqi++;
                                else
                                        if (sKey == "فلسطيني" || sKey == "فلسطينية" || sKey == "فلسطين") iPalestine++;
                                else iOther++;
                            }
                            #endregion
                        }
                        #endregion
                        #region Save txls
                        // SB starts the second band: A10 through E10.
                        cell = excelSheet.Cells[10, 1];
                        cell.Value2 = iNotInSchool;
                        //
                        cell = excelSheet.Cells[10, 2];
                        cell.Value2 = iSyrian;
                        //
                        cell = excelSheet.Cells[10, 3];
                        cell.Value2 = iIraqi;
                        //
                        cell = excelSheet.Cells[10, 4];
                        cell.Value2 = iPalestine;
                        //
                        cell = excelSheet.Cells[10, 5];
                        cell.Value2 = iOther;
                        //
                        cell = excelSheet.Cells[18, 4];
                        // The scalar count for group SB goes to D18, continuing the row-18
                        // sequence after C18.
                        cell.Value2 = sValue2;
                        #endregion
                        break;
                    #endregion
                    //
                    #region case PH:
                    case "PH":
                        #region For Each drDetails
                        // Same classification loop, applied to group PH's rows.
                        foreach (DataRow drDetails in dt.Rows)
                        {
                            #region Trim
                            sValue = drDetails["ADNLEB"].ToString().Trim();
                            sKey = drDetails["ADNATI"].ToString().Trim();
                            #endregion
                            //
                            #region NotInSchool
                            if (sValue.Length == 0)
                            {
                                iNotInSchool++;
                            }
                            else
                            {
                                sValue = drDetails["ADNUMB"].ToString().Trim();
                                if (sKey == "سوري" || sKey == "سورية" || sKey == "سوريا") iSyrian++;
                                else
                                    if (sKey == "عراقي" || sKey == "عراقية" || sKey == "عراق") iIraqi++;
                                else
                                        if (sKey == "فلسطيني" || sKey == "فلسطينية" || sKey == "فلسطين") iPalestine++;
                                else iOther++;
                            }
                            #endregion
                        }
                        #endregion
                        #region Save txls
                        // For group PH the counts fill H10 through L10.
                        cell = excelSheet.Cells[10, 8];
                        cell.Value2 = iNotInSchool;
                        //
                        cell = excelSheet.Cells[10, 9];
                        cell.Value2 = iSyrian;
                        //
                        cell = excelSheet.Cells[10, 10];
                        cell.Value2 = iIraqi;
                        //
                        cell = excelSheet.Cells[10, 11];
                        cell.Value2 = iPalestine;
                        //
                        cell = excelSheet.Cells[10, 12];
                        cell.Value2 = iOther;
                        //
                        cell = excelSheet.Cells[18, 5];
                        // The scalar count for group PH goes to E18.
                        cell.Value2 = sValue2;
                        #endregion
                        break;
                    #endregion
                    //
                    #region case PS:
                    case "PS":
                        #region For Each drDetails
                        // Same classification loop, applied to group PS's rows.
                        foreach (DataRow drDetails in dt.Rows)
                        {
                            #region Trim
                            sValue = drDetails["ADNLEB"].ToString().Trim();
                            sKey = drDetails["ADNATI"].ToString().Trim();
                            #endregion
                            //
                            #region NotInSchool
                            if (sValue.Length == 0)
                            {
                                iNotInSchool++;
                            }
                            else
                            {
                                sValue = drDetails["ADNUMB"].ToString().Trim();
                                if (sKey == "سوري" || sKey == "سورية" || sKey == "سوريا") iSyrian++;
                                else
                                    if (sKey == "عراقي" || sKey == "عراقية" || sKey == "عراق") iIraqi++;
                                else
                                        if (sKey == "فلسطيني" || sKey == "فلسطينية" || sKey == "فلسطين") iPalestine++;
                                else iOther++;
                            }
                            #endregion
                        }
                        #endregion
                        #region Save txls
                        // For group PS the counts fill O10 through S10.
                        cell = excelSheet.Cells[10, 15];
                        cell.Value2 = iNotInSchool;
                        //
                        cell = excelSheet.Cells[10, 16];
                        cell.Value2 = iSyrian;
                        //
                        cell = excelSheet.Cells[10, 17];
                        cell.Value2 = iIraqi;
                        //
                        cell = excelSheet.Cells[10, 18];
                        cell.Value2 = iPalestine;
                        //
                        cell = excelSheet.Cells[10, 19];
                        cell.Value2 = iOther;
                        //
                        cell = excelSheet.Cells[18, 6];
                        // The scalar count for group PS goes to F18.
                        cell.Value2 = sValue2;
                        #endregion
                        break;
                    #endregion
                    //
                    #region case SE:
                    case "SE":
                        #region For Each drDetails
                        // Same classification loop, applied to group SE's rows.
                        foreach (DataRow drDetails in dt.Rows)
                        {
                            #region Trim
                            sValue = drDetails["ADNLEB"].ToString().Trim();
                            sKey = drDetails["ADNATI"].ToString().Trim();
                            #endregion
                            //
                            #region NotInSchool
                            if (sValue.Length == 0)
                            {
                                iNotInSchool++;
                            }
                            else
                            {
                                sValue = drDetails["ADNUMB"].ToString().Trim();
                                if (sKey == "سوري" || sKey == "سورية" || sKey == "سوريا") iSyrian++;
                                else
                                    if (sKey == "عراقي" || sKey == "عراقية" || sKey == "عراق") iIraqi++;
                                else
                                        if (sKey == "فلسطيني" || sKey == "فلسطينية" || sKey == "فلسطين") iPalestine++;
                                else iOther++;
                            }
                            #endregion
                        }
                        #endregion
                        #region Save txls
                        // SE is the fourth block of row 10, V10 through Z10. Row 10 is the only
                        // band that uses this fourth position.
                        cell = excelSheet.Cells[10, 22];
                        cell.Value2 = iNotInSchool;
                        //
                        cell = excelSheet.Cells[10, 23];
                        cell.Value2 = iSyrian;
                        //
                        cell = excelSheet.Cells[10, 24];
                        cell.Value2 = iIraqi;
                        //
                        cell = excelSheet.Cells[10, 25];
                        cell.Value2 = iPalestine;
                        //
                        cell = excelSheet.Cells[10, 26];
                        cell.Value2 = iOther;
                        //
                        cell = excelSheet.Cells[18, 10];
                        cell.Value2 = sValue2;
                        #endregion
                        break;
                    #endregion
                    //
                    #region case LH:
                    case "LH":
                        #region For Each drDetails
                        // Same classification loop, applied to group LH's rows.
                        foreach (DataRow drDetails in dt.Rows)
                        {
                            #region Trim
                            sValue = drDetails["ADNLEB"].ToString().Trim();
                            sKey = drDetails["ADNATI"].ToString().Trim();
                            #endregion
                            //
                            #region NotInSchool
                            if (sValue.Length == 0)
                            {
                                iNotInSchool++;
                            }
                            else
                            {
                                sValue = drDetails["ADNUMB"].ToString().Trim();
                                if (sKey == "سوري" || sKey == "سورية" || sKey == "سوريا") iSyrian++;
                                else
                                    if (sKey == "عراقي" || sKey == "عراقية" || sKey == "عراق") iIraqi++;
                                else
                                        if (sKey == "فلسطيني" || sKey == "فلسطينية" || sKey == "فلسطين") iPalestine++;
                                else iOther++;
                            }
                            #endregion
                        }
                        #endregion
                        #region Save txls
                        // LH starts the third band: A14 through E14.
                        cell = excelSheet.Cells[14, 1];
                        cell.Value2 = iNotInSchool;
                        //
                        cell = excelSheet.Cells[14, 2];
                        cell.Value2 = iSyrian;
                        //
                        cell = excelSheet.Cells[14, 3];
                        cell.Value2 = iIraqi;
                        //
                        cell = excelSheet.Cells[14, 4];
                        cell.Value2 = iPalestine;
                        //
                        cell = excelSheet.Cells[14, 5];
                        cell.Value2 = iOther;
                        //
                        cell = excelSheet.Cells[18, 7];
                        // The scalar count for group LH goes to G18.
                        cell.Value2 = sValue2;
                        #endregion
                        break;
                    #endregion
                    //
                    #region case SV:
                    case "SV":
                        #region For Each drDetails
                        // Same classification loop, applied to group SV's rows.
                        foreach (DataRow drDetails in dt.Rows)
                        {
                            #region Trim
                            sValue = drDetails["ADNLEB"].ToString().Trim();
                            sKey = drDetails["ADNATI"].ToString().Trim();
                            #endregion
                            //
                            #region NotInSchool
                            if (sValue.Length == 0)
                            {
                                iNotInSchool++;
                            }
                            else
                            {
                                sValue = drDetails["ADNUMB"].ToString().Trim();
                                if (sKey == "سوري" || sKey == "سورية" || sKey == "سوريا") iSyrian++;
                                else
                                    if (sKey == "عراقي" || sKey == "عراقية" || sKey == "عراق") iIraqi++;
                                else
                                        if (sKey == "فلسطيني" || sKey == "فلسطينية" || sKey == "فلسطين") iPalestine++;
                                else iOther++;
                            }
                            #endregion
                        }
                        #endregion
                        #region Save txls
                        // For group SV the counts fill H14 through L14.
                        cell = excelSheet.Cells[14, 8];
                        cell.Value2 = iNotInSchool;
                        //
                        cell = excelSheet.Cells[14, 9];
                        cell.Value2 = iSyrian;
                        //
                        cell = excelSheet.Cells[14, 10];
                        cell.Value2 = iIraqi;
                        //
                        cell = excelSheet.Cells[14, 11];
                        cell.Value2 = iPalestine;
                        //
                        cell = excelSheet.Cells[14, 12];
                        cell.Value2 = iOther;
                        //
                        cell = excelSheet.Cells[18, 8];
                        // The scalar count for group SV goes to H18.
                        cell.Value2 = sValue2;
                        #endregion
                        break;
                    #endregion
                    //
                    #region case SG:
                    case "SG":
                        #region For Each drDetails
                        // Same classification loop, applied to group SG's rows.
                        foreach (DataRow drDetails in dt.Rows)
                        {
                            #region Trim
                            sValue = drDetails["ADNLEB"].ToString().Trim();
                            sKey = drDetails["ADNATI"].ToString().Trim();
                            #endregion
                            //
                            #region NotInSchool
                            if (sValue.Length == 0)
                            {
                                iNotInSchool++;
                            }
                            else
                            {
                                sValue = drDetails["ADNUMB"].ToString().Trim();
                                if (sKey == "سوري" || sKey == "سورية" || sKey == "سوريا") iSyrian++;
                                else
                                    if (sKey == "عراقي" || sKey == "عراقية" || sKey == "عراق") iIraqi++;
                                else
                                        if (sKey == "فلسطيني" || sKey == "فلسطينية" || sKey == "فلسطين") iPalestine++;
                                else iOther++;
                            }
                            #endregion
                        }
                        #endregion
                        #region Save txls
                        // For group SG the counts fill O14 through S14.
                        cell = excelSheet.Cells[14, 15];
                        cell.Value2 = iNotInSchool;
                        //
                        cell = excelSheet.Cells[14, 16];
                        cell.Value2 = iSyrian;
                        //
                        cell = excelSheet.Cells[14, 17];
                        cell.Value2 = iIraqi;
                        //
                        cell = excelSheet.Cells[14, 18];
                        cell.Value2 = iPalestine;
                        //
                        cell = excelSheet.Cells[14, 19];
                        cell.Value2 = iOther;
                        //
                        cell = excelSheet.Cells[18, 9];
                        // The scalar count for group SG goes to I18.
                        cell.Value2 = sValue2;
                        #endregion
                        break;
                    #endregion
                    //
                    #region default:
                    default:
                        // A code with no case, including the empty code from an unmatched join,
                        // writes nothing. Its queried rows and count are read and then left
                        // unused.
                        sValue = "";
                        //
                        break;
                    #endregion
                }
                #endregion
            }
            //
            excelSheet = (Excel.Worksheet)excelSheets.Sheets[3];
            // Sheet 3 becomes the active sheet and gets the same three header cells as sheets 1
            // and 2; it receives no counts.
            excelSheet.Select();
            //
            sValue = cls_Static.sSchool_MarkazTarbawiNumb;
            cell = excelSheet.Cells[2, 1];
            cell.Value2 = sValue;
            //
            sValue = cls_Static.sSchool_Name;
            cell = excelSheet.Cells[2, 7];
            cell.Value2 = sValue;
            //
            sValue = cls_Static.sSchool_BDCADA;
            cell = excelSheet.Cells[2, 15];
            cell.Value2 = sValue;
            #endregion
            //
            #region dispose
            da.Dispose();
            command.Dispose();
            conn.Dispose();
            #endregion
            //
        }   // Extract_CntStud_ABNUMB
        #endregion
        #endregion

        /// <summary>
        /// Clicking the button runs Extract_Lebanese with no arguments and passes along nothing
        /// from the event.
        /// </summary>
        private void butExtractLebanese_Click(object sender, EventArgs e)
        {
            Extract_Lebanese();
        }
    }

}
