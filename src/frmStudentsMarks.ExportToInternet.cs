/*
 * Sends the marks in two grids to a remote SQL Server table and handles the tab, group-button and
 * grid events of the marks form. Each export method opens its own connection and walks its grid
 * row by row. It reuses one command whose parameters are cleared and rebuilt for each row, first
 * probing for a row keyed by school, year and two student numbers, then inserting or updating. The
 * semester buttons store the chosen class, group, student and semester in form fields before
 * Fill_Data03 loads tab tbc03, and sAENUMB00 set there becomes the @AENB key of both exports.
 * DGV03_AfterEdit recomputes derived marks after each edit, DGV03_EditRowChanged flags edited
 * rows, and bOK03 checks only flagged rows against their maxima.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace BelvaVia
{
    public partial class frmStudentsMarks : Form
    {
        /// <summary>
        /// A null value is bound as an empty string, so the parameter always carries a value. Every
        /// value reaches the server as a string parameter, whatever the column type.
        /// </summary>
        private static void AddParam(SqlCommand cmd, string sName, string sValue)
        {
            cmd.Parameters.AddWithValue(sName, sValue ?? "");
        }

        private void ExportToInternet_01()
        {
            SqlConnection conn = new SqlConnection("Data Source=tcp:s04.winhost.com;"
            + "Initial Catalog=<database>;"
            + "User ID=<user>;"
            + "Password=<password>;"
            + "Integrated Security=False;");
            // If Open fails, a message is chosen from SqlException.Number, the connection is
            // disposed and the method returns before reading the grid. Only SqlException is caught
            // here; any other exception from Open propagates to the caller.
            try
            {
                conn.Open();
            }
            catch (SqlException ex)
            {
                // Each listed error number has its own message, and any other number falls to the
                // generic default text.
                switch (ex.Number)
                {
                    case 0:
                        System.Windows.Forms.MessageBox.Show("Cannot connect to server.  Contact administrator");
                        break;

                    case 1045:
                        System.Windows.Forms.MessageBox.Show("Invalid username/password, please try again");
                        break;

                    case 4060:
                        System.Windows.Forms.MessageBox.Show("SQL Server not Exist");
                        break;

                    case 18456:
                        System.Windows.Forms.MessageBox.Show("Wrong User or Password");
                        break;

                    case 1231:
                        System.Windows.Forms.MessageBox.Show("Internet Not Available \n Connect to the Internet then try again");
                        break;

                    default:
                        System.Windows.Forms.MessageBox.Show("Connection failed, please try again");
                        break;
                }

                conn.Dispose();
                return;
            }

            // Create the command object
            SqlCommand cmd = conn.CreateCommand();
            // sRd holds the latest reader so it can be disposed after the loop. Each reader is
            // closed inside the loop before the next command runs, because without MARS in the
            // connection string one connection allows only one open reader.
            SqlDataReader sRd = null;
            string sSQL, sSchoN, sYear, sAENB1;

            string sAD1P1, sAD2P1, sAD12, sAS1E1, sAS1X1, sAS2X2, sAS12;
            string sExist;

            // School and year are the same for every row, so they are read once before the loop.
            sSchoN = cls_Static.iSN.ToString();
            sYear = cls_Static.sBAYEA1;
            // Each grid row costs two commands on the one open connection, the SELECT probe and
            // then an INSERT or UPDATE; 30 rows mean 60 commands. Nothing runs in a transaction,
            // so rows already written stay written if a later row throws.
            for (int i = 0; i < DGV01.Rows.Count; i++)
            {
                // Null cells become empty strings before sMarkStoredValue converts them for
                // binding.
                sAD1P1 = cls_Static.sMarkStoredValue(DGV01.Rows[i].Cells[6].Value == null ? "" : DGV01.Rows[i].Cells[6].Value.ToString());
                sAD2P1 = cls_Static.sMarkStoredValue(DGV01.Rows[i].Cells[11].Value == null ? "" : DGV01.Rows[i].Cells[11].Value.ToString());
                sAD12  = cls_Static.sMarkStoredValue(DGV01.Rows[i].Cells[12].Value == null ? "" : DGV01.Rows[i].Cells[12].Value.ToString());
                sAS1E1 = cls_Static.sMarkStoredValue(DGV01.Rows[i].Cells[13].Value == null ? "" : DGV01.Rows[i].Cells[13].Value.ToString());
                sAS1X1 = cls_Static.sMarkStoredValue(DGV01.Rows[i].Cells[14].Value == null ? "" : DGV01.Rows[i].Cells[14].Value.ToString());
                sAS2X2 = cls_Static.sMarkStoredValue(DGV01.Rows[i].Cells[18].Value == null ? "" : DGV01.Rows[i].Cells[18].Value.ToString());
                // Cell 15 is bound unconverted as @ADNB; it keys both the probe and the update's
                // WHERE clause.
                sAENB1 = (DGV01.Rows[i].Cells[15].Value == null ? "" : DGV01.Rows[i].Cells[15].Value.ToString());

                // The command is reused for every row, so the previous row's parameters must be
                // removed first; otherwise the next AddParam for @SCHO would add a second
                // parameter with the same name.
                cmd.Parameters.Clear();
                AddParam(cmd, "@SCHO", sSchoN);
                AddParam(cmd, "@YEAR", sYear);
                AddParam(cmd, "@ADNB", sAENB1);
                // @AENB comes from the form field sAENUMB00, set by the semester buttons, not from
                // the grid, so every exported row shares this value.
                AddParam(cmd, "@AENB", sAENUMB00);
                AddParam(cmd, "@D1AV", sAD1P1);
                AddParam(cmd, "@D2AV", sAD2P1);
                AddParam(cmd, "@D12A", sAD12);
                AddParam(cmd, "@S1E1", sAS1E1);
                AddParam(cmd, "@S1AV", sAS1X1);
                AddParam(cmd, "@USER", cls_Static.sBBUSER);
                // The date is bound as an eight-digit year-month-day string from the local clock.
                AddParam(cmd, "@DATE", DateTime.Now.ToString("yyyyMMdd"));

                // Check if student exists in table
                sSQL = "SELECT AGADNB FROM HSA_CSAGPT WHERE AGADNB=@ADNB AND AGAENB=@AENB AND AGSCHO=@SCHO AND AGYEAR=@YEAR";
                cmd.CommandText = sSQL;
                sRd = cmd.ExecuteReader();
                // Any returned row means the key exists. sExist then holds the grid key; otherwise
                // it stays empty and the INSERT branch is chosen.
                if (sRd.Read())
                    sExist = sAENB1;
                else
                    sExist = "";

                // The reader must be closed before ExecuteNonQuery can run on the same connection.
                sRd.Close();
                // The insert fills only the first-half columns and writes '' into every other mark
                // column. AGS12A takes the same @S1AV value as AGS1AV, AGCRTU and AGCRTD get user
                // and date, and AGUPDU and AGUPDD stay empty.
                if (sExist.Length == 0)
                    sSQL = "INSERT INTO HSA_CSAGPT (AGSCHO,AGYEAR,AGADNB,AGAENB,AGD1P1,AGD1P2,AGD1P3,AGD1P4,AGD1AV,AGD2P1,AGD2P2,AGD2P3,AGD2P4,AGD2AV,AGD12A,AGS1E1,AGS1AV,AGD3P1,AGD3P2,AGD3P3,AGD3P4,AGD3AV,AGD4P1,AGD4P2,AGD4P3,AGD4P4,AGD4AV,AGD34A,AGS2E2,AGS2AV,AGS12A,AGUPDU,AGUPDD,AGCRTU,AGCRTD) VALUES(@SCHO,@YEAR,@ADNB,@AENB,'','','','',@D1AV,'','','','',@D2AV,@D12A,@S1E1,@S1AV,'','','','','','','','','','','','','',@S1AV,'','',@USER,@DATE)";
                else
                {
                    // Only the update computes the combined average, from cell 14 and cell 18 of
                    // this row. @S12A is added only in this branch, and the INSERT text never
                    // references it.
                    sAS12 = cls_Static.sGet_FMarkAvr(sAS1X1, sAS2X2);
                    AddParam(cmd, "@S12A", sAS12);
                    // Only the first-half columns, AGS12A and the update audit fields change. The
                    // second-half marks and the creation fields keep their stored values.
                    sSQL = "UPDATE HSA_CSAGPT SET AGD1AV=@D1AV,AGD2AV=@D2AV,AGD12A=@D12A,AGS1E1=@S1E1,AGS1AV=@S1AV,AGS12A=@S12A,AGUPDU=@USER,AGUPDD=@DATE WHERE AGADNB=@ADNB AND AGAENB=@AENB AND AGSCHO=@SCHO AND AGYEAR=@YEAR";
                }
                cmd.CommandText = sSQL;
                cmd.ExecuteNonQuery();
            }
            // Only the last reader is left to dispose, since earlier ones were closed in the loop;
            // with an empty grid sRd is still null.
            if (sRd != null) sRd.Dispose();
            cmd.Dispose();
            conn.Dispose();
            // This confirmation appears only after every row succeeded. An exception on any row
            // leaves the loop before reaching it.
            System.Windows.Forms.MessageBox.Show("Marks are sent to the Internet", "Confirmation");
        }
        private void ExportToInternet_02()
        {
            SqlConnection conn = new SqlConnection("Data Source=tcp:s04.winhost.com;"
            + "Initial Catalog=<database>;"
            + "User ID=<user>;"
            + "Password=<password>;"
            + "Integrated Security=False;");
            // Connection failures are handled as in ExportToInternet_01, with one message text
            // worded differently.
            try
            {
                conn.Open();
            }
            catch (SqlException ex)
            {
                switch (ex.Number)
                {
                    case 0:
                        System.Windows.Forms.MessageBox.Show("Cannot connect to server.  Contact administrator");
                        break;

                    case 1045:
                        System.Windows.Forms.MessageBox.Show("Wrong User or Password, please try again");
                        break;

                    case 4060:
                        System.Windows.Forms.MessageBox.Show("SQL Server not Exist");
                        break;

                    case 18456:
                        System.Windows.Forms.MessageBox.Show("Wrong User or Password");
                        break;

                    case 1231:
                        System.Windows.Forms.MessageBox.Show("Internet Not Available \n Connect to the Internet then try again");
                        break;

                    default:
                        System.Windows.Forms.MessageBox.Show("Connection failed, please try again");
                        break;
                }

                conn.Dispose();
                return;
            }

            // Create the command object
            SqlCommand cmd = conn.CreateCommand();
            SqlDataReader sRd = null;
            string sSQL, sSchoN, sYear, sAENB1;

            string sAD1P2, sAD2P2, sAD34, sAS2E2, sAS2X2, sAS1X1, sAS12;
            string sExist;

            sSchoN = cls_Static.iSN.ToString();
            sYear = cls_Static.sBAYEA1;
            // As in ExportToInternet_01, each row runs a probe followed by one insert or update on
            // the shared command.
            for (int i = 0; i < DGV02.Rows.Count; i++)
            {
                sAD1P2 = cls_Static.sMarkStoredValue(DGV02.Rows[i].Cells[6].Value == null ? "" : DGV02.Rows[i].Cells[6].Value.ToString());
                sAD2P2 = cls_Static.sMarkStoredValue(DGV02.Rows[i].Cells[11].Value == null ? "" : DGV02.Rows[i].Cells[11].Value.ToString());
                sAD34  = cls_Static.sMarkStoredValue(DGV02.Rows[i].Cells[12].Value == null ? "" : DGV02.Rows[i].Cells[12].Value.ToString());
                sAS2E2 = cls_Static.sMarkStoredValue(DGV02.Rows[i].Cells[13].Value == null ? "" : DGV02.Rows[i].Cells[13].Value.ToString());
                sAS2X2 = cls_Static.sMarkStoredValue(DGV02.Rows[i].Cells[14].Value == null ? "" : DGV02.Rows[i].Cells[14].Value.ToString());
                sAS1X1 = cls_Static.sMarkStoredValue(DGV02.Rows[i].Cells[15].Value == null ? "" : DGV02.Rows[i].Cells[15].Value.ToString());
                // On the insert path this value is unused. The update path overwrites it with the
                // computed combined average.
                sAS12  = cls_Static.sMarkStoredValue(DGV02.Rows[i].Cells[16].Value == null ? "" : DGV02.Rows[i].Cells[16].Value.ToString());
                sAENB1 = (DGV02.Rows[i].Cells[17].Value == null ? "" : DGV02.Rows[i].Cells[17].Value.ToString());

                // Clearing is required because the same command object carries the parameters of
                // the previous row.
                cmd.Parameters.Clear();
                AddParam(cmd, "@SCHO", sSchoN);
                AddParam(cmd, "@YEAR", sYear);
                AddParam(cmd, "@ADNB", sAENB1);
                AddParam(cmd, "@AENB", sAENUMB00);
                AddParam(cmd, "@D3AV", sAD1P2);
                AddParam(cmd, "@D4AV", sAD2P2);
                AddParam(cmd, "@D34A", sAD34);
                AddParam(cmd, "@S2E2", sAS2E2);
                AddParam(cmd, "@S2AV", sAS2X2);
                AddParam(cmd, "@USER", cls_Static.sBBUSER);
                AddParam(cmd, "@DATE", DateTime.Now.ToString("yyyyMMdd"));

                // Check if student exists in table
                sSQL = "SELECT AGADNB FROM HSA_CSAGPT WHERE AGADNB=@ADNB AND AGAENB=@AENB AND AGSCHO=@SCHO AND AGYEAR=@YEAR";
                cmd.CommandText = sSQL;
                sRd = cmd.ExecuteReader();
                if (sRd.Read())
                    sExist = sAENB1;
                else
                    sExist = "";

                sRd.Close();
                // The insert leaves every first-half column as ''. Both AGS2AV and AGS12A take
                // @S2AV, and only the creation audit fields get user and date.
                if (sExist.Length == 0)
                    sSQL = "INSERT INTO HSA_CSAGPT (AGSCHO,AGYEAR,AGADNB,AGAENB,AGD1P1,AGD1P2,AGD1P3,AGD1P4,AGD1AV,AGD2P1,AGD2P2,AGD2P3,AGD2P4,AGD2AV,AGD12A,AGS1E1,AGS1AV,AGD3P1,AGD3P2,AGD3P3,AGD3P4,AGD3AV,AGD4P1,AGD4P2,AGD4P3,AGD4P4,AGD4AV,AGD34A,AGS2E2,AGS2AV,AGS12A,AGUPDU,AGUPDD,AGCRTU,AGCRTD) VALUES(@SCHO,@YEAR,@ADNB,@AENB,'','','','','','','','','','','','','','','','','',@D3AV,'','','','',@D4AV,@D34A,@S2E2,@S2AV,@S2AV,'','',@USER,@DATE)";
                else
                {
                    // sGet_FMarkAvr combines the first-half value from cell 15 with this row's
                    // cell 14 value.
                    sAS12 = cls_Static.sGet_FMarkAvr(sAS1X1, sAS2X2);
                    AddParam(cmd, "@S12A", sAS12);
                    // Only the second-half columns, AGS12A and the update audit fields change, so
                    // the first-half marks already stored are kept.
                    sSQL = "UPDATE HSA_CSAGPT SET AGD3AV=@D3AV,AGD4AV=@D4AV,AGD34A=@D34A,AGS2E2=@S2E2,AGS2AV=@S2AV,AGS12A=@S12A,AGUPDU=@USER,AGUPDD=@DATE WHERE AGADNB=@ADNB AND AGAENB=@AENB AND AGSCHO=@SCHO AND AGYEAR=@YEAR";
                }
                cmd.CommandText = sSQL;
                cmd.ExecuteNonQuery();
            }
            // Earlier readers were closed inside the loop, so only the last one remains to
            // dispose.
            if (sRd != null) sRd.Dispose();
            cmd.Dispose();
            conn.Dispose();
            System.Windows.Forms.MessageBox.Show("Marks are sent to the Internet", "Confirmation");
        }

        /// <summary>
        /// Tab tbc00 disables saving and export and hides the live indicator. Any other tab enables
        /// saving unless sBADONE is "Y", and enables export only for the iSN values listed below.
        /// </summary>
        private void tbc_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tbc.SelectedTab == tbc00)
            {
                butCancel00.Text = "خروج";
                butSave01.Enabled = false;
                // The green image is set even though the indicator is hidden on the next line, so
                // it is in place whenever it is shown again.
                pic_Live.Image = BelvaVia.Properties.Resources.Live_Green;
                lblLive.Visible = pic_Live.Visible = false;
                btnExportToInternet01.Enabled = false;
            }
            else
            {
                butCancel00.Text = "إنهاء";
                if (cls_Static.sBADONE != "Y") butSave01.Enabled = true; else butSave01.Enabled = false;
                #region ExportToInternet
                // Export depends on iSN, not on which non-tbc00 tab is chosen; every unlisted
                // value leaves the button disabled.
                switch (cls_Static.iSN)
                {
                    case 1020:
                    case 1100:
                    case 2010:
                    case 2060:
                        btnExportToInternet01.Enabled = true;
                        break;
                    default:
                        btnExportToInternet01.Enabled = false;
                        break;
                }
                #endregion
            }
        }

        /// <summary>
        /// When sBBADMI is "Y" nothing happens. Otherwise the selected class value is read through
        /// the combo's ValueMember column and passed to Fill_DataL00.
        /// </summary>
        private void rdGrp00_CheckedChanged(object sender, EventArgs e)
        {
            if (cls_Static.sBBADMI == "Y") return;
            string sAANUMB;

            // The cast assumes the combo is bound to table rows; a null item means nothing is
            // selected.
            DataRowView drv = (DataRowView)combAANUMBs00.SelectedItem;
            if (drv == null)
                sAANUMB = "";
            else
                sAANUMB = drv[combAANUMBs00.ValueMember].ToString();

            // With no class selected, changing the group does not reload anything.
            if (sAANUMB.Length == 0) return;
            Fill_DataL00(sAANUMB);
        }

        /// <summary>
        /// Cancels editing any cell whose Tag is non-empty, unless sBBADMI is "Y". A null or empty
        /// Tag lets the edit proceed. bCancel is only ever set to true here, so in every other case
        /// the caller's value stands.
        /// </summary>
        private void DGV01_RequestEdit(int piRow, int piCol, ref bool bCancel)
        {
            if (cls_Static.sBBADMI == "Y") return;

            if (DGV01.Rows[piRow].Cells[piCol].Tag == null) return;
            if (DGV01.Rows[piRow].Cells[piCol].Tag.ToString().Length == 0) return;
            bCancel = true;
        }
        /// <summary>
        /// Same rule as DGV01_RequestEdit, applied to DGV02.
        /// </summary>
        private void DGV02_RequestEdit(int piRow, int piCol, ref bool bCancel)
        {
            if (cls_Static.sBBADMI == "Y") return;

            if (DGV02.Rows[piRow].Cells[piCol].Tag == null) return;
            if (DGV02.Rows[piRow].Cells[piCol].Tag.ToString().Length == 0) return;
            bCancel = true;
        }
        
        /// <summary>
        /// Opens tab tbc03 for the student selected in DGVB00, with semester "1". The guards return
        /// silently when no class is selected, no visible group is checked, DGVB00 has no current
        /// row, or cell 1 of that row is empty.
        /// </summary>
        private void butSem1_AIs_Click(object sender, EventArgs e)
        {
            string sAANUMB,sAD;
            DataRowView drv = (DataRowView)combAANUMBs00.SelectedItem;
            if (drv == null)
                sAANUMB = sAD = "";
            else
            {
                sAANUMB = drv[combAANUMBs00.ValueMember].ToString();
                // DTClas00 is indexed by the combo's SelectedIndex, so its rows must be in the
                // same order as the combo's items.
                sAD = DTClas00.Rows[combAANUMBs00.SelectedIndex]["F02"].ToString();
            }

            if (sAANUMB.Length == 0) return;

            string sABNUMB, sGroup;
            sABNUMB = sGroup = "";
            // The group buttons are scanned in order and hidden ones are skipped, so a checked
            // group after a missing one is found. The index of the checked button becomes the
            // two-digit group code, for example 3 gives "03".
            for (int i = 0; i <= arbGrps.GetUpperBound(0); i++)
            {
                if (arbGrps[i].Visible == false) continue;
                if (arbGrps[i].Checked)
                {
                    sABNUMB = i.ToString("00");
                    sGroup = arbGrps[i].Text;
                    break;
                }
            }
            if (sABNUMB.Length == 0) return;

            if (DGVB00.CurrentRow == null) return;
            // iRowB00 is a form field, so the chosen row index stays available after this handler
            // ends.
            iRowB00 = DGVB00.CurrentRow.Index;
            if (iRowB00 < 0) return;

            string sAENUMB, sA1, sA2;
            if (DGVB00.Rows[iRowB00].Cells[1].Value == null) sAENUMB = ""; else sAENUMB = DGVB00.Rows[iRowB00].Cells[1].Value.ToString();

            if (sAENUMB.Length == 0) return;
            if (DGVB00.Rows[iRowB00].Cells[0].Value == null)  sA1 = ""; else sA1 = DGVB00.Rows[iRowB00].Cells[0].Value.ToString();
            if (DGVB00.Rows[iRowB00].Cells[3].Value == null)  sA2 = ""; else sA2 = DGVB00.Rows[iRowB00].Cells[3].Value.ToString();


            // For the four listed class codes the handler ends with no tab switch and no load.
            switch (sAANUMB)
            {
                case "NUR":
                case "KG1":
                case "KG2":
                case "KG3":
                    break;
                default:
                    tbc.SelectedTab = tbc03;
                    // The layout step runs only while bTL03 is false. tbc03_Clear runs every time,
                    // so rows of a previous student are gone before the new load.
                    if (!bTL03) tbc03_LayOut();
                    tbc03_Clear();
                    // The selection is stored in form fields before loading, so later code sees
                    // the current student. This includes both export methods, which bind sAENUMB00
                    // as @AENB.
                    sAANUMB00 = sAANUMB;
                    sABNUMB00 = sABNUMB;
                    sAENUMB00 = sAENUMB;
                    sAISEMB00 = "1";
                    Fill_Data03(sAD, sGroup, sA1, sA2);
                    break;
            }

        }

        /// <summary>
        /// Same steps as butSem1_AIs_Click, except that sAISEMB00 is set to "2".
        /// </summary>
        private void butSem2_AIs_Click(object sender, EventArgs e)
        {
            string sAANUMB, sAD;
            DataRowView drv = (DataRowView)combAANUMBs00.SelectedItem;
            if (drv == null)
                sAANUMB = sAD = "";
            else
            {
                sAANUMB = drv[combAANUMBs00.ValueMember].ToString();
                sAD = DTClas00.Rows[combAANUMBs00.SelectedIndex]["F02"].ToString();
            }

            if (sAANUMB.Length == 0) return;

            string sABNUMB, sGroup;
            sABNUMB = sGroup = "";
            for (int i = 0; i <= arbGrps.GetUpperBound(0); i++)
            {
                if (arbGrps[i].Visible == false) continue;
                if (arbGrps[i].Checked)
                {
                    sABNUMB = i.ToString("00");
                    sGroup = arbGrps[i].Text;
                    break;
                }
            }
            if (sABNUMB.Length == 0) return;

            if (DGVB00.CurrentRow == null) return;
            iRowB00 = DGVB00.CurrentRow.Index;
            if (iRowB00 < 0) return;

            string sAENUMB, sA1, sA2;
            if (DGVB00.Rows[iRowB00].Cells[1].Value == null) sAENUMB = ""; else sAENUMB = DGVB00.Rows[iRowB00].Cells[1].Value.ToString();

            if (sAENUMB.Length == 0) return;
            if (DGVB00.Rows[iRowB00].Cells[0].Value == null)  sA1 = ""; else sA1 = DGVB00.Rows[iRowB00].Cells[0].Value.ToString();
            if (DGVB00.Rows[iRowB00].Cells[3].Value == null)  sA2 = ""; else sA2 = DGVB00.Rows[iRowB00].Cells[3].Value.ToString();


            switch (sAANUMB)
            {
                case "NUR":
                case "KG1":
                case "KG2":
                case "KG3":
                    break;
                default:
                    tbc.SelectedTab = tbc03;
                    if (!bTL03) tbc03_LayOut();
                    tbc03_Clear();
                    sAANUMB00 = sAANUMB;
                    sABNUMB00 = sABNUMB;
                    sAENUMB00 = sAENUMB;
                    // The semester code "2" is the only value that differs from butSem1_AIs_Click.
                    sAISEMB00 = "2";
                    Fill_Data03(sAD, sGroup, sA1, sA2);
                    break;
            }
        }
        /// <summary>
        /// Recomputes derived marks after an edit. A part result goes to column 9 or 14, and the
        /// row result to column 15, scaled by the max in txtAFMXMA03.Tag over column 4. The block
        /// totals in columns 16, 18 and 20 go on the block's first row.
        /// </summary>
        private void DGV03_AfterEdit(int piRow, int piCol)
        {
            string sCC, sTM, sF1, sF2, sAV, sRD, sFN, sFA;
            int iFrom, iTo;
            // Edits outside columns 5-8 and 10-13 skip the row recalculation, but the block totals
            // below are still refreshed.
            switch (piCol)
            {
                case 5:
                case 6:
                case 7:
                case 8:
                    sCC = DGV03.Rows[piRow].Cells[4].Value == null ? "" : DGV03.Rows[piRow].Cells[4].Value.ToString();

                    sF1 = DGV03.Rows[piRow].Cells[5].Value == null ? "" : DGV03.Rows[piRow].Cells[5].Value.ToString();
                    sF2 = DGV03.Rows[piRow].Cells[6].Value == null ? "" : DGV03.Rows[piRow].Cells[6].Value.ToString();
                    sTM = DGV03.Rows[piRow].Cells[7].Value == null ? "" : DGV03.Rows[piRow].Cells[7].Value.ToString();
                    sAV = DGV03.Rows[piRow].Cells[8].Value == null ? "" : DGV03.Rows[piRow].Cells[8].Value.ToString();

                    sFN = cls_Static.sMarks_AV(sF1, sF2, sTM, sAV);

                    DGV03.Rows[piRow].Cells[9].Value = cls_Static.sMarkDispValue(sFN);

                    // Column 14 holds the other part's result, so the row result in column 15
                    // combines both parts.
                    sF2 = DGV03.Rows[piRow].Cells[14].Value == null ? "" : DGV03.Rows[piRow].Cells[14].Value.ToString();
                    sRD = cls_Static.sMarks_AV(sFN, sF2);

                    // When column 4 converts to zero, column 15 gets an empty value instead of a
                    // division by zero.
                    if (cls_Static.decValue(sCC) == 0)
                        sFA = "";
                    else
                        sFA = ((cls_Static.decValue(sRD) * cls_Static.decValue(txtAFMXMA03.Tag.ToString())) / cls_Static.decValue(sCC)).ToString("##0.00");
                    DGV03.Rows[piRow].Cells[15].Value = cls_Static.sMarkDispValue(sFA);
                    break;
                case 10:
                case 11:
                case 12:
                case 13:

                    sCC = DGV03.Rows[piRow].Cells[4].Value == null ? "" : DGV03.Rows[piRow].Cells[4].Value.ToString();

                    sF1 = DGV03.Rows[piRow].Cells[10].Value == null ? "" : DGV03.Rows[piRow].Cells[10].Value.ToString();
                    sF2 = DGV03.Rows[piRow].Cells[11].Value == null ? "" : DGV03.Rows[piRow].Cells[11].Value.ToString();
                    sTM = DGV03.Rows[piRow].Cells[12].Value == null ? "" : DGV03.Rows[piRow].Cells[12].Value.ToString();
                    sAV = DGV03.Rows[piRow].Cells[13].Value == null ? "" : DGV03.Rows[piRow].Cells[13].Value.ToString();

                    sFN = cls_Static.sMarks_AV(sF1, sF2, sTM, sAV);

                    DGV03.Rows[piRow].Cells[14].Value = cls_Static.sMarkDispValue(sFN);

                    // Column 9 is the first part's result, which is combined here with the freshly
                    // computed column 14 value.
                    sF1 = DGV03.Rows[piRow].Cells[9].Value == null ? "" : DGV03.Rows[piRow].Cells[9].Value.ToString();
                    sRD = cls_Static.sMarks_AV(sF1, sFN);
                    if (cls_Static.decValue(sCC) == 0)
                        sFA = "";
                    else
                        sFA = ((cls_Static.decValue(sRD) * cls_Static.decValue(txtAFMXMA03.Tag.ToString())) / cls_Static.decValue(sCC)).ToString("##0.00");
                    DGV03.Rows[piRow].Cells[15].Value = cls_Static.sMarkDispValue(sFA);
                    break;
            }
            // Columns 26 and 27 hold the first and last row indices of this row's block. Both must
            // be filled on every row, because they are read without a null check.
            sTM = DGV03.Rows[piRow].Cells[26].Value.ToString();
            iFrom = cls_Static.iValue(sTM);

            sTM = DGV03.Rows[piRow].Cells[27].Value.ToString();
            iTo = cls_Static.iValue(sTM);

            sF1 = DGV03.Rows[iFrom].Cells[15].Value == null ? "" : DGV03.Rows[iFrom].Cells[15].Value.ToString();
            // Column 15 of each row in the block is folded pairwise. A block of rows 4 to 6
            // computes sMarks_AV(sMarks_AV(r4, r5), r6).
            for (int i = iFrom + 1; i <= iTo; i++)
            {
                sTM = DGV03.Rows[i].Cells[15].Value == null ? "" : DGV03.Rows[i].Cells[15].Value.ToString();
                sF1 = cls_Static.sMarks_AV(sF1, sTM);
            }

            // Block totals are written only to the block's first row.
            DGV03.Rows[iFrom].Cells[16].Value = cls_Static.sMarkDispValue(sF1);

            sF2 = DGV03.Rows[iFrom].Cells[17].Value == null ? "" : DGV03.Rows[iFrom].Cells[17].Value.ToString();

            // Column 17, entered on the first row and capped by bOK03, is combined with the block
            // result into column 18. Column 20 then combines that value with column 19.
            sAV = cls_Static.sMarks_AV(sF1, sF2);
            DGV03.Rows[iFrom].Cells[18].Value = cls_Static.sMarkDispValue(sAV);

            sTM = DGV03.Rows[iFrom].Cells[19].Value == null ? "" : DGV03.Rows[iFrom].Cells[19].Value.ToString();

            sFN = cls_Static.sMarks_AV(sAV, sTM);
            DGV03.Rows[iFrom].Cells[20].Value = cls_Static.sMarkDispValue(sFN);
        }

        void DGV03_EditRowChanged(int piRow)
        {
            // Column 28 marks the row as edited. bOK03 checks only rows that carry this flag.
            // The block's first row (index in column 26) holds the pupil's totals, so it is
            // flagged too and SaveData03 stores them.
            DGV03.Rows[piRow].Cells[28].Value = "1"; //flag modified row
            DGV03.Rows[cls_Static.iValue(DGV03.Rows[piRow].Cells[26].Value.ToString())].Cells[28].Value = "1";
        }

        /// <summary>
        /// Stops at the first value over its limit: it shows a message, moves the current cell
        /// there so the user lands on it, and returns false. It returns true when every flagged row
        /// passes; unflagged rows are not checked.
        /// </summary>
        private Boolean bOK03()
        {
            // MX is the integer limit from txtAFMXMA03's text and applies only to column 17. The
            // limit for the other cells comes from column 4 of each row.
            int MX = cls_Static.iValue(txtAFMXMA03.Text);
            string ST;
            string sCC;
            int iCC;
            for (int i = 0; i < DGV03.Rows.Count; i++)
            {
                ST = DGV03.Rows[i].Cells[28].Value == null ? "" : DGV03.Rows[i].Cells[28].Value.ToString();
                if (ST.Length == 0) continue;

                sCC = DGV03.Rows[i].Cells[4].Value == null ? "" : DGV03.Rows[i].Cells[4].Value.ToString();
                iCC = cls_Static.iValue(sCC);
                // Columns 5 to 13 are checked, except column 9, which holds a computed result.
                // Each value must not exceed the row's column 4 read as an integer; with column 4
                // at 20, an entry of 20.5 fails.
                for (int j = 5; j < 14; j++)
                {
                    if (j == 9) continue;
                    ST = DGV03.Rows[i].Cells[j].Value == null ? "" : DGV03.Rows[i].Cells[j].Value.ToString();
                    if (cls_Static.decValue(ST) > iCC)
                    {
                        System.Windows.Forms.MessageBox.Show("العلامة المدخلة تفوق العلامة القصوى?   الرجاء تصحيحها  ", "خطء في ادخال العلامات",System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                        DGV03.CurrentCell = DGV03.Rows[i].Cells[j];
                        return false;
                    }
                }
                // Column 17 is checked on every flagged row, not only on a block's first row.
                ST = DGV03.Rows[i].Cells[17].Value == null ? "" : DGV03.Rows[i].Cells[17].Value.ToString();
                if (cls_Static.decValue(ST) > MX)
                {
                    System.Windows.Forms.MessageBox.Show("العلامة المدخلة تفوق العلامة القصوى?   الرجاء تصحيحها  ", "خطء في ادخال العلامات", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    DGV03.CurrentCell = DGV03.Rows[i].Cells[17];
                    return false;
                }
            }

            return true;
        }
    }
}
