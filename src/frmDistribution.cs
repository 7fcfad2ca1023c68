/*
 * Edits seat layouts under the current cls_Static.sBANUMB: DGV00_CCs shows one layout as iCDNBRO
 * rows by two columns per table, and AD rows are dragged onto its cells from DGV01_ADNUMBs.
 * Fill_Data00 loads every saved layout and its seats into cCDNUMBs00, which keeps separate lists
 * for the code "" and the code "EN" that swCACODE selects. Choosing an AA refills the AB combo,
 * choosing an AB refills the AD list and sets iCDNUMB_Indx00 to the matching layout, and
 * Display_CDNUMBs redraws the grid from that layout. Edits stay in memory until Save_Data writes
 * both lists back, and Extract_00 copies the visible grid into a new Excel sheet. Handlers are
 * detached around changes made from code so that one refresh does not set off another.
 */
#region USINGS

using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

using System.Data.SqlClient;

using cs_UserControls;

using Excel = Microsoft.Office.Interop.Excel;

#endregion


namespace BelvaVia
{
    public class frmDistribution : Form
    {
        /// <summary>
        /// Position of the shown layout inside cCDNUMBs_Get(code), or negative when the selected
        /// AA/AB pair has none yet. It is only meaningful together with the code taken from
        /// swCACODE, because each code has its own list and the same index can name different
        /// layouts in the two lists.
        /// </summary>
        private int iCDNUMB_Indx00;
        //
        private int iMRow_CC, iMCol_CC;
        /// <summary>
        /// Source cell of a drag that starts inside the seat grid. DragDrop ignores a drop back
        /// onto this cell, and DragOver shows no effect there. CellMouseDown sets both to -1, which
        /// marks a drag that comes from the AD list.
        /// </summary>
        private int iRowDrag01, iColDrag01;
        /// <summary>
        /// Grid cell the current drag last hovered over. DragEnter resets it to -1, and DragOver
        /// updates it only when the cursor reaches a different cell.
        /// </summary>
        private int iRowDragOver01, iColDragOver01;
        /// <summary>
        /// Row of DGV01_ADNUMBs where the current drag started. DragDrop reads the AD number and
        /// name from this row instead of from the drag payload.
        /// </summary>
        private int iRowDrag00_AD;
        //
        private DataTable DT00_AANUMBs, DT00_ABNUMBs;
        /// <summary>
        /// Created once at load and then reused: each AA or AB change clears its rows and fills it
        /// again, while it stays bound to DGV01_ADNUMBs.
        /// </summary>
        private DataTable DT00_ADNUMBs;
        //
        private cls_CDNUMBs cCDNUMBs00;
        //        


        #region CONSTRUCTOR - LOAD


        public frmDistribution()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The order matters here. DT00_ADNUMBs must exist before Fill_AANUMBs00 starts the combo
        /// cascade, because that cascade clears the table. cCDNUMBs00 must be filled first, because
        /// the cascade looks layouts up in it.
        /// </summary>
        private void frmDistribution_Load(object sender, EventArgs e)
        {
            // Starts with no layout, so Display_CDNUMBs shows an empty grid until the cascade
            // finds one.
            iCDNUMB_Indx00 = -1;
            //
            DT00_ADNUMBs = new DataTable();
            Fill_Data00();
            string sCACODE = "";
            // Switch off means the code "" and switch on means "EN". The same mapping is repeated
            // in every handler, and it selects both the cCDNUMBs_Get list and the CACD columns in
            // the queries.
            if (swCACODE.Checked) sCACODE = "EN";
            Fill_AANUMBs00(sCACODE);
        }


        #endregion
        #region FILL DATA


        /// <summary>
        /// Rebuilds cCDNUMBs00 from the database. All CSCDPT rows for sBANUMB are read into a
        /// DataTable first. Then, for each layout, a second query on the same command reads that
        /// layout's CSCEPT seats with the AD names joined in. Each layout is appended to the list
        /// for its own CDCACD value, in CDNUMB order.
        /// </summary>
        private void Fill_Data00()
        {
            SqlConnection cnn00;
            // One connection serves the whole method. The layouts are loaded into a DataTable
            // first, so only one data reader is open at a time while the seat queries run.
            cnn00 = new SqlConnection(cls_Static.sConStr); //conn to read distributions
            cnn00.Open();
            //
            SqlCommand cmd00;
            cmd00 = cnn00.CreateCommand();
            string sSql = "SELECT CDNUMB,CDCACD,CDAANB,CDABNB,CDNBTA,CDNBRO FROM CSCDPT WHERE CDBANB=@BANUMB ORDER BY CDNUMB";
            cmd00.CommandText = sSql;
            cmd00.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB ?? "");
            SqlDataAdapter DA00 = new SqlDataAdapter(cmd00);
            DataTable DT00 = new DataTable();
            DA00.Fill(DT00);
            //
            SqlDataReader DR00 = null;
            //
            cCDNUMBs00 = new cls_CDNUMBs();
            cls_CDNUMB cCDNUMB00;
            cls_Seat cSeat00;
            string sFnam00, sMidd00;
            for (int ii = 0; ii < DT00.Rows.Count; ii++)
            {
                cCDNUMB00 = new cls_CDNUMB();
                // These are direct unboxing casts: CDNUMB must come back as a 64-bit integer and
                // CDNBTA/CDNBRO as 32-bit integers. A NULL in any of them throws
                // InvalidCastException.
                cCDNUMB00.lCDNUMB = (long)DT00.Rows[ii]["CDNUMB"];
                cCDNUMB00.sCDCACD = DT00.Rows[ii]["CDCACD"].ToString().Trim();
                cCDNUMB00.sCDAANB = DT00.Rows[ii]["CDAANB"].ToString().Trim();
                cCDNUMB00.sCDABNB = DT00.Rows[ii]["CDABNB"].ToString().Trim();
                cCDNUMB00.iCDNBTA = (int)DT00.Rows[ii]["CDNBTA"];
                cCDNUMB00.iCDNBRO = (int)DT00.Rows[ii]["CDNBRO"];
                //
                sSql = "SELECT CENUMB,CERONB,CECONB,CEADNB,ADNAME,ADFATH,ADLAST FROM CSCEPT LEFT JOIN CSADPT ON CEBANB=ADBANB AND CECACD=ADCACD AND CEADNB=ADNUMB";
                sSql += " WHERE CEBANB=@BANUMB";
                sSql += " AND CECACD=@CACODE";
                // The layout key is a long, so it is concatenated into the SQL as plain digits,
                // while the string values go in as parameters.
                sSql += " AND CECDNB=" + cCDNUMB00.lCDNUMB.ToString();
                sSql += " ORDER BY CENUMB";
                cmd00.CommandText = sSql;
                // The command object is reused, so the parameters from the previous query are
                // cleared and @BANUMB is added again.
                cmd00.Parameters.Clear();
                cmd00.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB ?? "");
                cmd00.Parameters.AddWithValue("@CACODE", cCDNUMB00.sCDCACD);
                // This reader is closed at the end of each pass, before the next layout's
                // ExecuteReader runs on the same connection.
                DR00 = cmd00.ExecuteReader();
                while (DR00.Read())
                {
                    cSeat00 = new cls_Seat();
                    cSeat00.lCENUMB = (long)DR00.GetValue(DR00.GetOrdinal("CENUMB"));
                    cSeat00.iRowNb = (int)DR00.GetValue(DR00.GetOrdinal("CERONB"));
                    cSeat00.iColNb = (int)DR00.GetValue(DR00.GetOrdinal("CECONB"));
                    cSeat00.sADNUMB = DR00.GetValue(DR00.GetOrdinal("CEADNB")).ToString().Trim();
                    //
                    sFnam00 = DR00.GetValue(DR00.GetOrdinal("ADNAME")).ToString().Trim();
                    sMidd00 = DR00.GetValue(DR00.GetOrdinal("ADFATH")).ToString().Trim();
                    if (sMidd00.Length > 0)
                        sFnam00 = sFnam00 + " " + sMidd00;
                    sMidd00 = DR00.GetValue(DR00.GetOrdinal("ADLAST")).ToString().Trim();
                    if (sMidd00.Length > 0)
                        sFnam00 = sFnam00 + " " + sMidd00;
                    cSeat00.sADNAME = sFnam00;
                    //
                    cCDNUMB00.cSeats.Add(cSeat00);
                }
                DR00.Close();
                //
                this.cCDNUMBs00.cCDNUMBs_Get(cCDNUMB00.sCDCACD).Add(cCDNUMB00);
            }
            // DR00 stays null when no layout row exists, so it is disposed only if a seat query
            // ever ran.
            if (DR00 != null) DR00.Dispose();
            DA00.Dispose();
            cmd00.Dispose();
            cnn00.Dispose();
        }
        /// <summary>
        /// Fills the AA combo for one code. An admin (sBBADMI "Y") sees every AA that has CSACPT
        /// rows; anyone else sees only the AAs listed in CSBQPT for sBBNUMB and the same code. Each
        /// row carries a label F00, a trimmed AA number F01, AAPRIO and an AB count F03. A blank
        /// row is put first, and a new empty DT00_ABNUMBs is created. Finally the AA handler is
        /// called directly so that the AB list and the grid follow the new selection.
        /// </summary>
        private void Fill_AANUMBs00(string psCACODE)
        {
            SqlConnection cnn00 = new SqlConnection(cls_Static.sConStr);
            cnn00.Open();
            SqlCommand cmd00 = cnn00.CreateCommand();
            //
            this.combAANUMBs00.SelectedValueChanged -= new EventHandler(combAANUMBs00_SelectedValueChanged); 
            string sSql;
            if (cls_Static.sBBADMI == "Y")  //IS ADMIN
            { 
                // DENSE_RANK numbers the priorities with no gaps. For example, AAPRIO values 10,
                // 10 and 20 give the labels " 1 - …", " 1 - …" and " 2 - …", ordered by AAPRIO.
                sSql = "SELECT DISTINCT ' '+LTRIM(STR(DENSE_RANK() OVER (ORDER BY AAPRIO)))+' - '+RTRIM(AANAMA) AS F00";
                sSql += ",RTRIM(ACAANB) AS F01,AAPRIO,COUNT(ACABNB) AS F03 FROM CSACPT LEFT JOIN CSAAPT";
                sSql += " ON ACBANB=AABANB AND ACAANB=AANUMB";
                sSql += " WHERE ACBANB=@BANUMB";
                sSql += " AND ACCACD=@CACODE";
                sSql += " GROUP BY RTRIM(AANAMA),RTRIM(ACAANB),AAPRIO";
                sSql += " ORDER BY AAPRIO";
            }
            else //NOT ADMIN
            {
                sSql = "SELECT DISTINCT ' '+LTRIM(STR(DENSE_RANK() OVER (ORDER BY AAPRIO)))+' - '+RTRIM(AANAMA) AS F00";
                sSql += ",RTRIM(ACAANB) AS F01,AAPRIO,COUNT(ACABNB) AS F03 FROM CSACPT LEFT JOIN CSAAPT";
                sSql += " ON ACBANB=AABANB AND ACAANB=AANUMB";
                sSql += " WHERE ACBANB=@BANUMB";
                sSql += " AND ACCACD=@CACODE";
                sSql += " AND ACAANB IN";
                // Limits the list to AA numbers that CSBQPT lists for the current sBBNUMB under
                // the same code.
                sSql += " (SELECT BQAANB FROM CSBQPT WHERE BQBBNB=@BBNUMB AND BQCACD=@CACODE)";
                sSql += " GROUP BY RTRIM(AANAMA),RTRIM(ACAANB),AAPRIO";
                sSql += " ORDER BY AAPRIO";
            }
            cmd00.CommandText = sSql;
            cmd00.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB ?? "");
            cmd00.Parameters.AddWithValue("@CACODE", psCACODE ?? "");
            // Added in both branches; the admin query simply does not refer to it.
            cmd00.Parameters.AddWithValue("@BBNUMB", cls_Static.sBBNUMB ?? "");
            //
            SqlDataAdapter sqlDA00 = new SqlDataAdapter(cmd00);
            this.DT00_AANUMBs = new DataTable();
            sqlDA00.Fill(this.DT00_AANUMBs);
            // Blank first row with an empty value. Selecting it is the "no AA" case, which clears
            // the AB and AD lists.
            DataRow dEmptyRow = this.DT00_AANUMBs.NewRow();
            dEmptyRow[0] = "";
            dEmptyRow[1] = "";
            this.DT00_AANUMBs.Rows.InsertAt(dEmptyRow, 0);
            //
            this.DT00_ABNUMBs = new DataTable();
            //
            this.combAANUMBs00.DataSource = this.DT00_AANUMBs;
            this.combAANUMBs00.DisplayMember = "F00";
            this.combAANUMBs00.ValueMember = "F01";
            //
            sqlDA00.Dispose();
            cmd00.Dispose();
            cnn00.Dispose();
            this.combAANUMBs00.SelectedValueChanged += new EventHandler(combAANUMBs00_SelectedValueChanged);
            // The sender and args are null; the handler reads only the combo's SelectedItem.
            this.combAANUMBs00_SelectedValueChanged(null, null);
        }
        /// <summary>
        /// Reloads the AA list for the new code. cCDNUMBs00 is not read again, so unsaved edits in
        /// either code's list are kept.
        /// </summary>
        private void swCACODE_CheckChanged(object sender, CheckChangedEventArgs e)
        {
            string sCACODE = "";
            if (swCACODE.Checked) sCACODE = "EN";
            Fill_AANUMBs00(sCACODE);
        }


        #endregion
        #region AA-AB DATA FILL


        /// <summary>
        /// Reacts to a new AA. A blank or missing selection clears the AB and AD tables and still
        /// runs the AB handler, so the grid is recomputed for an empty AA. Otherwise the AB list is
        /// refilled with its handler detached, and the AB handler is called directly.
        /// </summary>
        private void combAANUMBs00_SelectedValueChanged(object sender, EventArgs e)
        {
            string sAANUMB;
            DataRowView drvSelectedItem = (DataRowView)this.combAANUMBs00.SelectedItem;
            if (drvSelectedItem == null)
                sAANUMB = "";
            else
                sAANUMB = drvSelectedItem[combAANUMBs00.ValueMember].ToString();
            //
            if (sAANUMB.Length == 0)
            {
                this.DT00_ABNUMBs.Rows.Clear();
                this.DT00_ADNUMBs.Rows.Clear();
                this.combABNUMBs00_SelectedValueChanged(null, null);
                return;
            }
            //
            this.combABNUMBs00.SelectedValueChanged -= new EventHandler(combABNUMBs00_SelectedValueChanged); 
            //
            this.DT00_ABNUMBs.Rows.Clear();
            this.DT00_ADNUMBs.Rows.Clear();
            string sCACODE = "";
            if (swCACODE.Checked) sCACODE = "EN";
            // Fill_ABNUMBs00 selects the first real AB while its handler is off, so the direct
            // call that follows is what loads the AD list and the layout for it.
            Fill_ABNUMBs00(sCACODE, sAANUMB);
            combABNUMBs00_SelectedValueChanged(null, null);
            //            
            this.combABNUMBs00.SelectedValueChanged += new EventHandler(combABNUMBs00_SelectedValueChanged);
        }
        /// <summary>
        /// Fills DT00_ABNUMBs with the AB numbers (F00) and trimmed names (F01) for one AA and
        /// code, ordered by ACABNB. A blank row is put first, the table is bound to combABNUMBs00,
        /// and the first real AB is selected. An empty AA leaves everything unchanged.
        /// </summary>
        private void Fill_ABNUMBs00(string psCACODE, string psAANUMB)
        {
            if (psAANUMB.Length == 0)
            {
                return;
            }
            //
            this.combABNUMBs00.SelectedValueChanged -= new EventHandler(combABNUMBs00_SelectedValueChanged); 
            //
            SqlConnection cnn00 = new SqlConnection(cls_Static.sConStr);
            cnn00.Open();
            SqlCommand cmd00 = cnn00.CreateCommand();
            string sSql = "SELECT ACABNB AS F00,RTRIM(ABNAME) AS F01 FROM CSACPT LEFT JOIN CSABPT ON ACBANB=ABBANB AND ACABNB=ABNUMB";
            sSql += " WHERE ACBANB=@BANUMB AND ACCACD=@CACODE AND ACAANB=@AANUMB";
            sSql += " ORDER BY ACABNB";
            cmd00.CommandText = sSql;
            cmd00.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB ?? "");
            cmd00.Parameters.AddWithValue("@CACODE", psCACODE ?? "");
            cmd00.Parameters.AddWithValue("@AANUMB", psAANUMB);
            SqlDataAdapter sqlDA00 = new SqlDataAdapter(cmd00);
            // Fill appends to the existing table, which the caller clears first. The columns are
            // created on the first fill.
            sqlDA00.Fill(this.DT00_ABNUMBs);
            DataRow dEmptyRow = this.DT00_ABNUMBs.NewRow();
            dEmptyRow[0] = "";
            dEmptyRow[1] = "";
            this.DT00_ABNUMBs.Rows.InsertAt(dEmptyRow, 0);
            this.combABNUMBs00.DataSource = this.DT00_ABNUMBs;
            // The column roles are the reverse of the AA combo's: here F01 is the name shown and
            // F00 is the value.
            this.combABNUMBs00.DisplayMember = "F01";
            this.combABNUMBs00.ValueMember = "F00";
            //
            sqlDA00.Dispose();
            cmd00.Dispose();
            cnn00.Dispose();
            //
            this.combABNUMBs00.SelectedIndex = 1;
            //
            this.combABNUMBs00.SelectedValueChanged += new EventHandler(combABNUMBs00_SelectedValueChanged);
        }
        /// <summary>
        /// Reads the selected AA and AB values, refills the AD list for them, looks up the matching
        /// layout for the current code and redraws the grid. A negative index means the pair has no
        /// layout yet, and Display_CDNUMBs then clears the grid and sets both counters to 0.
        /// </summary>
        private void combABNUMBs00_SelectedValueChanged(object sender, EventArgs e)
        {
            string sAANUMB, sABNUMB;
            string sAANAME, sABNAME;
            DataRowView drvSelectedItem = (DataRowView)this.combAANUMBs00.SelectedItem;
            if (drvSelectedItem == null)
            {
                sAANUMB = sAANAME = "";
            }
            else
            {
                sAANUMB = drvSelectedItem[this.combAANUMBs00.ValueMember].ToString();
                sAANAME = drvSelectedItem[this.combAANUMBs00.DisplayMember].ToString();
            }
            //
            drvSelectedItem = (DataRowView)this.combABNUMBs00.SelectedItem;
            if (drvSelectedItem == null)
            {
                sABNUMB = sABNAME = "";
            }
            else
            {
                sABNUMB = drvSelectedItem[this.combABNUMBs00.ValueMember].ToString();
                sABNAME = drvSelectedItem[this.combABNUMBs00.DisplayMember].ToString();
            }
            //
            string sCACODE = "";
            if (swCACODE.Checked) sCACODE = "EN";
            //
            this.DT00_ADNUMBs.Rows.Clear();
            Fill_ADNUMBs00(sCACODE, sAANUMB, sABNUMB);
            //
            this.iCDNUMB_Indx00 = this.cCDNUMBs00.iCDNUMB_Indx(sCACODE, sAANUMB, sABNUMB);
            Display_CDNUMBs(sCACODE);
        }
        /// <summary>
        /// Lists the AD rows of one AA/AB pair and code, excluding those with ADQUIT 'Y'. Each row
        /// has the full name F00, number F01, AA and AB numbers and names, and a flag. The grid
        /// columns pick these fields up through their DataPropertyName settings.
        /// </summary>
        private void Fill_ADNUMBs00(string psCACODE, string psAANUMB, string psABNUMB)
        {
            SqlConnection cnn00 = new SqlConnection(cls_Static.sConStr);
            cnn00.Open();
            SqlCommand cmd00 = cnn00.CreateCommand();
            //
            string sIsAlsoInCE = "CASE WHEN ADNUMB NOT IN (SELECT CEADNB FROM CSCEPT) THEN '' ELSE 'Y' END";
            //
            string sSql = "SELECT RTRIM(ADNAME)+' '+RTRIM(ADFATH)+' '+RTRIM(ADLAST) AS F00,ADNUMB AS F01";
            sSql += "," + "RTRIM(ADAANB) AS F02,RTRIM(AANAMA) AS F03"; 
            sSql += "," + "RTRIM(ADABNB) AS F04,RTRIM(ABNAME) AS F05";
            sSql += "," + sIsAlsoInCE + " AS sCEADNBs";
            sSql += " FROM CSADPT";
            sSql += " LEFT JOIN CSAAPT ON ADBANB=AABANB AND ADAANB=AANUMB";
            sSql += " LEFT JOIN CSABPT ON ADBANB=ABBANB AND ADABNB=ABNUMB";
            sSql += " LEFT JOIN CSCEPT ON ADBANB=CEBANB AND ADNUMB=CEADNB";
            sSql += " WHERE ADBANB=@BANUMB";
            sSql += " AND ADCACD=@CACODE";
            // A NULL ADQUIT also fails this comparison in SQL, so such rows are left out as well.
            sSql += " AND ADQUIT<>'Y'";
            sSql += " AND ADAANB=@AANUMB";
            sSql += " AND ADABNB=@ABNUMB";
            sSql += " ";
            sSql += "ORDER BY RTRIM(ADNAME)+' '+RTRIM(ADFATH)+' '+RTRIM(ADLAST)";
            cmd00.CommandText = sSql;
            cmd00.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB ?? "");
            cmd00.Parameters.AddWithValue("@CACODE", psCACODE ?? "");
            cmd00.Parameters.AddWithValue("@AANUMB", psAANUMB ?? "");
            cmd00.Parameters.AddWithValue("@ABNUMB", psABNUMB ?? "");
            //
            SqlDataAdapter sqlDA00 = new SqlDataAdapter(cmd00);
            sqlDA00.Fill(this.DT00_ADNUMBs);

            this.DGV01_ADNUMBs.DataSource = DT00_ADNUMBs;

            //
            sqlDA00.Dispose();
            cmd00.Dispose();
            cnn00.Dispose();

        }
        /// <summary>
        /// Handles both up-down controls, since the designer wires udTables00 to this method too.
        /// If the current AA/AB pair has no layout, a new in-memory layout with lCDNUMB 0 is
        /// appended, and Save_Data later inserts it. Either way both counts are copied from the
        /// controls and the grid is redrawn. Seats now outside the smaller grid stay in cSeats
        /// until a save.
        /// </summary>
        private void udRows00_ValueChanged(object sender, EventArgs e)
        {
            //
            string sCACODE = "";
            if (swCACODE.Checked) sCACODE = "EN";
            //
            string sAANUMB, sABNUMB;
            DataRowView drvSelectedItem = (DataRowView)this.combAANUMBs00.SelectedItem;
            if (drvSelectedItem == null)
            {
                sAANUMB = "";
            }
            else
            {
                sAANUMB = drvSelectedItem[this.combAANUMBs00.ValueMember].ToString();
            }            
            drvSelectedItem = (DataRowView)this.combABNUMBs00.SelectedItem;
            if (drvSelectedItem == null)
            {
                sABNUMB = "";
            }
            else
            {
                sABNUMB = drvSelectedItem[this.combABNUMBs00.ValueMember].ToString();
            }            
            //
            this.iCDNUMB_Indx00 = cCDNUMBs00.iCDNUMB_Indx(sCACODE, sAANUMB, sABNUMB);
            cls_CDNUMB cCDNUMB;
            if (this.iCDNUMB_Indx00 < 0)
            {
                // sCDCACD is left unset; Save_Data takes the code from the list the layout sits
                // in, not from this field.
                cCDNUMB = new cls_CDNUMB();
                cCDNUMB.sCDAANB = sAANUMB;
                cCDNUMB.sCDABNB = sABNUMB;
                cCDNUMB.iCDNBRO = Convert.ToInt32(this.udRows00.Value);
                cCDNUMB.iCDNBTA = Convert.ToInt32(this.udTables00.Value);
                // Count is taken before Add, so the index points at the new element. For example,
                // a list of 3 layouts gives index 3.
                this.iCDNUMB_Indx00 = cCDNUMBs00.cCDNUMBs_Get(sCACODE).Count;
                cCDNUMBs00.cCDNUMBs_Get(sCACODE).Add(cCDNUMB);
            }
            else
                cCDNUMB = cCDNUMBs00.cCDNUMBs_Get(sCACODE)[this.iCDNUMB_Indx00];
            //
            cCDNUMB.iCDNBTA = Convert.ToInt32(this.udTables00.Value);
            cCDNUMB.iCDNBRO = Convert.ToInt32(this.udRows00.Value);
            this.Display_CDNUMBs(sCACODE);
        }
        /// <summary>
        /// Returns the selected AA number, or "" when nothing or the blank row is selected.
        /// sGet_ABNUMB below does the same for the AB combo.
        /// </summary>
        private string sGet_AANUMB()
        {
            DataRowView drvSelectedItem = (DataRowView)combAANUMBs00.SelectedItem;
            if (drvSelectedItem == null)
                return "";
            else
                return drvSelectedItem[combAANUMBs00.ValueMember].ToString();
        }
        private string sGet_ABNUMB()
        {
            DataRowView drvSelectedItem = (DataRowView)combABNUMBs00.SelectedItem;
            if (drvSelectedItem == null)
                return "";
            else
                return drvSelectedItem[combABNUMBs00.ValueMember].ToString();
        }


        #endregion
        #region DGV00_ADS  -  DRAG 


        /// <summary>
        /// Starts a drag from the AD list when any button but the right one is pressed on a data
        /// row with a non-empty hidden AD number. It does nothing when no layout is selected or
        /// when this AD already has a seat in the current layout, so one AD cannot be placed twice
        /// in the same layout.
        /// </summary>
        private void DGV01_ADNUMBs_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e) 
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right) return;
            if (e.RowIndex < 0) return;
            //
            string sCACODE = "";
            if (swCACODE.Checked) sCACODE = "EN";
            //
            string sADNUMB;
            if (DGV01_ADNUMBs.Rows[e.RowIndex].Cells["ADNUMB01_ADs"].Value == null)
                sADNUMB = "";
            else
                sADNUMB = DGV01_ADNUMBs.Rows[e.RowIndex].Cells["ADNUMB01_ADs"].Value.ToString();
            if (sADNUMB.Length == 0) return;
            //
            if (this.iCDNUMB_Indx00 < 0) return;
            cls_CDNUMB cCDNUMB = cCDNUMBs00.cCDNUMBs_Get(sCACODE)[this.iCDNUMB_Indx00];
            if (cCDNUMB.bADNUMB_Exist(sADNUMB)) return;
            //
            this.iRowDrag01 = this.iColDrag01 = -1;
            this.iRowDrag00_AD = e.RowIndex;
            this.DGV01_ADNUMBs.CurrentCell = DGV01_ADNUMBs.Rows[e.RowIndex].Cells[e.ColumnIndex];
            // The payload is an empty string; DragDrop identifies the source from iRowDrag00_AD
            // instead.
            DGV01_ADNUMBs.DoDragDrop("", DragDropEffects.Copy);
        }
        /// <summary>
        /// Places the dragged AD on the cell under the cursor. It needs a grid cell hit, a selected
        /// AA and AB, and a non-empty AD number in the source row. The layout is looked up again
        /// from the current combos and created in memory if missing, then the seat is set and the
        /// grid is redrawn.
        /// </summary>
        private void DGV00_CCs_DragDrop(object sender, DragEventArgs e)
        {
            //CASE 01 - N/1 : AD
            //CASE 02 - N/N : CC
            //
            if (this.iRowDrag01 < 0 && this.iRowDrag00_AD < 0) return;
            //
            //TEST CURSOR POINT
            Point point = DGV00_CCs.PointToClient(new Point(e.X, e.Y));
            DataGridView.HitTestInfo hit = this.DGV00_CCs.HitTest(point.X, point.Y);
            // HitTest gives -1 for the row or column when the point is over a header or outside
            // the cells, and the check below drops those.
            int iRowNb = hit.RowIndex;
            int iColNb = hit.ColumnIndex;
            //
            if (iRowNb < 0 || iColNb < 0) return;
            if (this.iRowDrag01>=0)
                if (this.iRowDrag01 == iRowNb && this.iColDrag01 == iColNb) return;
            //
            //GET SI/A
            string sAANUMB, sABNUMB;
            sAANUMB = this.sGet_AANUMB();
            sABNUMB = this.sGet_ABNUMB();
            if (sAANUMB.Length == 0 || sABNUMB.Length == 0) return;
            //
            //GET ADNUMB
            string sADNUMB;
            if (DGV01_ADNUMBs.Rows[this.iRowDrag00_AD].Cells["ADNUMB01_ADs"].Value == null)
                sADNUMB = "";
            else
                sADNUMB = DGV01_ADNUMBs.Rows[this.iRowDrag00_AD].Cells["ADNUMB01_ADs"].Value.ToString();
            if (sADNUMB.Length == 0) return;
            //
            string sADNAME;
            // The seat name comes from the list's F00 column, so it uses that query's spacing.
            if (DGV01_ADNUMBs.Rows[this.iRowDrag00_AD].Cells["ADNAME01_ADs"].Value == null)
                sADNAME = "";
            else
                sADNAME = DGV01_ADNUMBs.Rows[this.iRowDrag00_AD].Cells["ADNAME01_ADs"].Value.ToString();
            //
            //GET CDNUMB
            string sCACODE = "";
            if (swCACODE.Checked) sCACODE = "EN";
            // Looked up again from the combos rather than taken from the field, so the drop always
            // lands in the layout of the pair that is shown.
            this.iCDNUMB_Indx00 = this.cCDNUMBs00.iCDNUMB_Indx(sCACODE, sAANUMB, sABNUMB);
            cls_CDNUMB cCDNUMB;
            if (this.iCDNUMB_Indx00 < 0)
            {
                cCDNUMB = new cls_CDNUMB();
                cCDNUMB.sCDAANB = sAANUMB;
                cCDNUMB.sCDABNB = sABNUMB;
                cCDNUMB.iCDNBRO = Convert.ToInt32(this.udRows00.Value);
                cCDNUMB.iCDNBTA = Convert.ToInt32(this.udTables00.Value);
                this.iCDNUMB_Indx00 = cCDNUMBs00.cCDNUMBs_Get(sCACODE).Count;
                cCDNUMBs00.cCDNUMBs_Get(sCACODE).Add(cCDNUMB);
            }
            else
                cCDNUMB = cCDNUMBs00.cCDNUMBs_Get(sCACODE)[this.iCDNUMB_Indx00];
            //
            // A seat already at this cell is reused, so its earlier pupil is replaced (and its saved
            // row updated); a new seat is appended only for a cell that has none.
            cls_Seat cSeat00 = cCDNUMB.cSeats.Find(s => s.iRowNb == iRowNb && s.iColNb == iColNb);
            if (cSeat00 == null) { cSeat00 = new cls_Seat(); cCDNUMB.cSeats.Add(cSeat00); }
            cSeat00.iColNb = iColNb;
            cSeat00.iRowNb = iRowNb;
            cSeat00.sADNUMB = sADNUMB;
            cSeat00.sADNAME = sADNAME;
            this.Display_CDNUMBs(sCACODE);
       }
        /// <summary>
        /// Closes the form; in-memory edits that were not saved are lost.
        /// </summary>
        private void butCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void butExtract_00_Click(object sender, EventArgs e)
        {
            Extract_00();
        }
        /// <summary>
        /// Opens a visible Excel instance with a new right-to-left A4 landscape sheet and 0.5 cm
        /// margins. It writes a two-row header, the AA/AB label, the language, the school year, and
        /// a spacer row 3, then copies every cell of DGV00_CCs starting at sheet row 4. The cell
        /// text is the seat name, or empty.
        /// </summary>
        private void Extract_00()
        {
            Excel.Application App00 = new Excel.Application();
            App00.Visible = true;
            Excel.Workbook WorkBook = App00.Workbooks.Add(Type.Missing);
            Excel.Worksheet Sheet00 = (Excel.Worksheet)WorkBook.Sheets[1];
            Sheet00.DisplayRightToLeft = true;
            Sheet00.PageSetup.LeftMargin = App00.CentimetersToPoints(0.5);
            Sheet00.PageSetup.RightMargin = App00.CentimetersToPoints(0.5);
            Sheet00.PageSetup.TopMargin = App00.CentimetersToPoints(0.5);
            Sheet00.PageSetup.BottomMargin = App00.CentimetersToPoints(0.5);
            // Rows 1 to 7 repeat at the top of each printed page, so besides the header and spacer
            // the first four grid rows repeat as well when the grid has that many.
            Sheet00.PageSetup.PrintTitleRows = "$1:$7";
            Sheet00.PageSetup.PaperSize = Excel.XlPaperSize.xlPaperA4;
            Sheet00.PageSetup.Orientation = Excel.XlPageOrientation.xlLandscape;
            //
            #region HEADER
            //
            Excel.Range range = Sheet00.get_Range(Sheet00.Cells[1, 1], Sheet00.Cells[1, 2]);
            range.MergeCells = true;
            range.Font.Size = 18;
            range.RowHeight = 24.75;
            range.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
            range.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            range.set_Item(1, 1, "الجمهورية اللبنانية");
            //
            range = Sheet00.get_Range(Sheet00.Cells[2, 1], Sheet00.Cells[2, 2]);
            range.MergeCells = true;
            range.Font.Size = 12;
            range.RowHeight = 18;
            range.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
            range.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            range.set_Item(1, 1, cls_Static.sSchool_Name);
            //
            SqlConnection cnn00 = new SqlConnection(cls_Static.sConStr);
            cnn00.Open();
            SqlCommand cmd00 = cnn00.CreateCommand();
            string sCACODE = "";
            if (swCACODE.Checked) sCACODE = "EN";
            // Every active AD row of the code is read here only to find the name of the selected
            // AA.
            string sSql; sSql = "SELECT ADNUMB,ADNAME,ADFATH,ADLAST,ADAANB,AANAMA,ABNAME FROM CSADPT LEFT JOIN CSAAPT";
            sSql += " ON ADBANB=AABANB AND ADAANB=AANUMB LEFT JOIN CSABPT ON ADBANB=ABBANB AND ADABNB=ABNUMB";
            sSql += " WHERE ADBANB=@BANUMB AND ADCACD=@CACODE";
            sSql += " AND ADQUIT<>'Y'";
            sSql += " ORDER BY AAPRIO,ADABNB,ADNAME,ADFATH,ADLAST";
            cmd00.CommandText = sSql;
            cmd00.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB ?? "");
            cmd00.Parameters.AddWithValue("@CACODE", sCACODE);
            SqlDataAdapter adap00 = new SqlDataAdapter(cmd00);
            DataTable DT00 = new DataTable();
            adap00.Fill(DT00);
            adap00.Dispose();
            cmd00.Dispose();
            cnn00.Dispose();
            //
            DataRow[] aDR00 = DT00.Select("ADAANB='" + this.sGet_AANUMB() + "'");
            string sAANAMA = aDR00.Length == 0 ? "" : aDR00[0]["AANAMA"].ToString().Trim();
            // The AB name is taken from the combo's displayed text, which is the F01 name.
            string sABNAME = this.combABNUMBs00.Text.Trim();
            //
            range = Sheet00.get_Range(Sheet00.Cells[1, 3], Sheet00.Cells[1, 4]);
            range.MergeCells = true;
            range.BorderAround2(System.Reflection.Missing.Value, Excel.XlBorderWeight.xlThin, Excel.XlColorIndex.xlColorIndexAutomatic, System.Reflection.Missing.Value, System.Reflection.Missing.Value);
            range.Font.Size = 14;
            range.RowHeight = 25;
            range.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
            range.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            string sACNAME = sAANAMA + "  " + sABNAME;
            range.set_Item(1, 1, sACNAME);
            //
            string sLANG = "فرنسي";
            if (swCACODE.Checked) sLANG = "إنكليزي";
            range = Sheet00.get_Range(Sheet00.Cells[2, 3], Sheet00.Cells[2, 4]);
            range.MergeCells = true;
            range.Font.Size = 12;
            range.RowHeight = 25;
            range.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
            range.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            range.set_Item(1, 1, sLANG);
            //
            range = Sheet00.get_Range(Sheet00.Cells[2, 5], Sheet00.Cells[2, 6]);
            range.MergeCells = true;
            range.Font.Size = 12;
            range.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
            range.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            string sSchoolYear = cls_Static.sSchool_Year;
            range.set_Item(1, 1, "العام الدراسي: " + sSchoolYear);
            //
            //
            range = Sheet00.get_Range(Sheet00.Cells[3, 1], Sheet00.Cells[3, 6]);
            range.MergeCells = true;
            range.RowHeight = 9;
            //
            #endregion
            //
            #region TABLE
            //
            int iRow99 = 3;
            int iRow88f;
            //
            iRow88f = iRow99 + 1;
            int iColCount = this.DGV00_CCs.ColumnCount;
            int iRowCount = this.DGV00_CCs.RowCount;
            for (int iRowNb = 0; iRowNb < iRowCount; iRowNb++)
            {
                iRow99++;
                for (int iColNb = 0; iColNb < iColCount; iColNb++)
                {
                    // Excel cells are 1-based, hence the +1 on the grid column.
                    range = (Excel.Range)Sheet00.Cells[iRow99, iColNb + 1];
                    string sVal;
                    if (this.DGV00_CCs.Rows[iRowNb].Cells[iColNb].Value == null)
                        sVal = "";
                    else
                        sVal = this.DGV00_CCs.Rows[iRowNb].Cells[iColNb].Value.ToString();
                    range.set_Item(1, 1, sVal);
                    //
                    //
                    range = (Excel.Range)Sheet00.Cells[1, iColNb + 1];
                    range.ColumnWidth = 20;
                    //
                }
            }
            range = (Excel.Range)Sheet00.Cells[1, iColCount + 1];
            range.ColumnWidth = 0.5;
            //
            range = Sheet00.get_Range(Sheet00.Cells[iRow88f, 1], Sheet00.Cells[iRow88f, iColCount]);
            range.Borders[Excel.XlBordersIndex.xlEdgeTop].Weight = Excel.XlBorderWeight.xlMedium;
            //
            range = Sheet00.get_Range(Sheet00.Cells[iRow88f, 1], Sheet00.Cells[iRow99, iColCount]);
            range.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            range.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
            range.RowHeight = 40;
            range.Font.Size = 12;
            range.Borders[Excel.XlBordersIndex.xlInsideVertical].LineStyle = Excel.XlLineStyle.xlContinuous;
            range.Borders[Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Excel.XlLineStyle.xlContinuous;
            range.Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Excel.XlLineStyle.xlContinuous;
            range.Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle = Excel.XlLineStyle.xlContinuous;
            range.Borders[Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Excel.XlLineStyle.xlContinuous;
            range.Borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle = Excel.XlLineStyle.xlContinuous;
            //
            #endregion
            //
            range = (Excel.Range)Sheet00.Cells[1, 1];
            range.Select();
            //
        }
        /// <summary>
        /// Resets the hover cell and accepts the drag as Copy, the only effect the drag source
        /// allows. DragDrop checks the form's own drag fields, not the data.
        /// </summary>
        private void DGV00_CCs_DragEnter(object sender, DragEventArgs e)
        {
            this.iRowDragOver01 = this.iColDragOver01 = -1;
            e.Effect = DragDropEffects.Copy;  
        }
        private void DGV00_CCs_DragLeave(object sender, EventArgs e)
        {
            if (this.iRowDragOver01 < 0 && this.iColDragOver01 < 0)
            { 
            }
        }
        /// <summary>
        /// Shows no drop effect over the drag's own source cell, and otherwise records the hovered
        /// cell only when it changes. Over headers or empty space the method returns without
        /// touching Effect.
        /// </summary>
        private void DGV00_CCs_DragOver(object sender, DragEventArgs e)
        {
            //TEST CURSOR POINT
            Point point = DGV00_CCs.PointToClient(new Point(e.X, e.Y));
            DataGridView.HitTestInfo hit = this.DGV00_CCs.HitTest(point.X, point.Y);
            int iRowNb = hit.RowIndex;
            int iColNb = hit.ColumnIndex;
            if (iColNb < 0) return;
            if (iRowNb < 0) return;
            //
            if (iRowNb == this.iRowDrag01 && iColNb == this.iColDrag01)  //NO DRAG
            {
                e.Effect = DragDropEffects.None;
            }
            else
            {
                if (iRowNb == this.iRowDragOver01 && iColNb == this.iColDragOver01) return; 
                this.iRowDragOver01 = iRowNb;
                this.iColDragOver01 = iColNb;
            }    
        }
        /// <summary>
        /// Redraws DGV00_CCs from the layout at iCDNUMB_Indx00 in the code's list. With no layout,
        /// both counters are set to 0 and the grid is emptied. Otherwise the counters are set from
        /// the layout, the grid is rebuilt with two columns per table and iCDNBRO rows, and each
        /// seat's name is written into its cell.
        /// </summary>
        private void Display_CDNUMBs(string psCACODE)
        {
            cls_CDNUMB cCDNUMB;
            if (this.iCDNUMB_Indx00 < 0)
            {
                // The up-down handlers are detached while values are set from code. Otherwise
                // udRows00_ValueChanged would run, create a layout and call this method again.
                this.udRows00.ValueChanged -= new EventHandler(this.udRows00_ValueChanged);
                this.udTables00.ValueChanged -= new EventHandler(this.udRows00_ValueChanged);
                this.udTables00.Value = 0; this.udRows00.Value = 0;
                DGV00_CCs.Rows.Clear();
                DGV00_CCs.Columns.Clear();
                this.udRows00.ValueChanged += new EventHandler(this.udRows00_ValueChanged);
                this.udTables00.ValueChanged += new EventHandler(this.udRows00_ValueChanged);
                return;
            }
            //
            cCDNUMB = cCDNUMBs00.cCDNUMBs_Get(psCACODE)[this.iCDNUMB_Indx00];
            //
            this.udTables00.ValueChanged -= new EventHandler(this.udRows00_ValueChanged);
            this.udRows00.ValueChanged -= new EventHandler(this.udRows00_ValueChanged);
            this.udTables00.Value = cCDNUMB.iCDNBTA;
            this.udRows00.Value = cCDNUMB.iCDNBRO;
            this.udTables00.ValueChanged += new EventHandler(this.udRows00_ValueChanged);
            this.udRows00.ValueChanged += new EventHandler(this.udRows00_ValueChanged);
            //
            cCDNUMB.iCDNBTA = Convert.ToInt32(this.udTables00.Value);
            cCDNUMB.iCDNBRO = Convert.ToInt32(this.udRows00.Value);

            //
            int iTbCol;

            //
            DGV00_CCs.Rows.Clear();
            DGV00_CCs.Columns.Clear();
            //
            //                           
            iTbCol = 0;
            // For two tables, the columns are headed "1:1", "1:2", "2:1", "2:2", named C01, C02,
            // C11, C12. The second column of each table gets a 5-pixel divider after it.
            for (int iCol = 0; iCol < cCDNUMB.iCDNBTA; iCol++)
            {
                iTbCol++;
                if (iTbCol > DGV00_CCs.Columns.Count)
                {
                  if (iTbCol % 2 == 0)
                    DGV00_CCs.Columns.Add("C" + iCol.ToString() + "2", Convert.ToString(iCol+1)+":2");
                  else
                    DGV00_CCs.Columns.Add("C" + iCol.ToString() + "1", Convert.ToString(iCol + 1) + ":1");
                }
                iTbCol++;
                if (iTbCol > DGV00_CCs.Columns.Count)
                   { 
                   if (iTbCol % 2 == 0)
                    DGV00_CCs.Columns.Add("C" + iCol.ToString() + "2", Convert.ToString(iCol+1)+":2");
                  else
                    DGV00_CCs.Columns.Add("C" + iCol.ToString() + "1", Convert.ToString(iCol + 1) + ":1");
                    DGV00_CCs.Columns[iTbCol-1].DividerWidth = 5;
                   }
            }
            while (DGV00_CCs.Columns.Count > cCDNUMB.iCDNBTA * 2)
            {
                DGV00_CCs.Columns.RemoveAt(cCDNUMB.iCDNBTA * 2);
            }
            //
            if (cCDNUMB.iCDNBTA > 0)
            {
                for (int iRowDel = 0; iRowDel < cCDNUMB.iCDNBRO; iRowDel++)
                {
                    if (iRowDel < DGV00_CCs.Rows.Count) 
                    {
                    }
                    else
                        DGV00_CCs.Rows.Add();
                }
            }
            while (DGV00_CCs.Rows.Count > cCDNUMB.iCDNBRO)
            {
                DGV00_CCs.Rows.RemoveAt(cCDNUMB.iCDNBRO);
            }
            //
            cls_Seat cSeat00;
            // Seats whose row or column falls outside the rebuilt grid are skipped but kept in
            // memory, so raising the counts again brings them back before a save.
            for (int ii = 0; ii < cCDNUMB.cSeats.Count; ii++)
            {
                cSeat00 = cCDNUMB.cSeats[ii];
                if (cSeat00.iColNb >= DGV00_CCs.Columns.Count)
                    continue;
                if (cSeat00.iRowNb >= DGV00_CCs.Rows.Count)
                    continue;
                DGV00_CCs.Rows[cSeat00.iRowNb].Cells[cSeat00.iColNb].Value = cSeat00.sADNAME;
            }
        }
        private void butSave_Click(object sender, EventArgs e)
        {
            Save_Data();
        }
        /// <summary>
        /// Writes both code lists back to the database on one connection, first "" and then "EN".
        /// Each layout is skipped, deleted, inserted or updated. Then its seats are deleted,
        /// inserted or updated, and stored seat rows of the layout beyond its size are cleared.
        /// Each statement stands on its own, so an exception partway through leaves the earlier
        /// writes in place and skips the success message.
        /// </summary>
        private void Save_Data()
        {
            SqlConnection cnn00;
            cnn00 = new SqlConnection(cls_Static.sConStr);
            cnn00.Open();
            SqlCommand cmd00;
            cmd00 = cnn00.CreateCommand();
            //
            cls_CDNUMB cCDNUMB;
            cls_Seat cSeat00;
            string sCACODE;
            string sSql;
            long lNewNumb;
            object sScal00;
            for (int ii = 0; ii < 2; ii++)
            {
                sCACODE = "";  //FIRST <FR> THEN <EN> 
                if (ii == 1) sCACODE = "EN";
                //
                for (int jj = 0; jj < cCDNUMBs00.cCDNUMBs_Get(sCACODE).Count; jj++)
                {
                    cCDNUMB = cCDNUMBs00.cCDNUMBs_Get(sCACODE)[jj];
                    // A layout that was never saved and that bHasData reports empty has nothing to
                    // write.
                    if (cCDNUMB.lCDNUMB == 0 && !cCDNUMB.bHasData())
                    {
                        continue;
                    }
                    // A saved layout with no seats left is removed from the database together with
                    // all its seat rows, and is not written back; its keys go back to 0, so seats
                    // placed again later in this session are saved as a new layout.
                    if (cCDNUMB.lCDNUMB != 0 && !cCDNUMB.bHasData()) //USER DELETED ALL SEATS    0->0							
                    {
                        sSql = "DELETE FROM CSCDPT WHERE CDNUMB=" + cCDNUMB.lCDNUMB.ToString();
                        cmd00.CommandText = sSql;
                        cmd00.ExecuteNonQuery();
                        //
                        sSql = "DELETE FROM CSCEPT WHERE CECDNB=" + cCDNUMB.lCDNUMB.ToString();
                        cmd00.CommandText = sSql;
                        cmd00.ExecuteNonQuery();       //DELETE CSCE
                        cCDNUMB.lCDNUMB = 0;
                        for (int kk = 0; kk < cCDNUMB.cSeats.Count; kk++) cCDNUMB.cSeats[kk].lCENUMB = 0;
                        continue;
                    }
                    //
                    if (cCDNUMB.lCDNUMB == 0)
                    {
                        // A new key is the highest CDNUMB in the whole table plus 1, or 1 when the
                        // table is empty: with a maximum of 41, the new key is 42. ExecuteScalar
                        // returns null when no row exists.
                        sSql = "SELECT TOP 1 CDNUMB FROM CSCDPT ORDER BY CDNUMB DESC";
                        cmd00.CommandText = sSql;
                        sScal00 = cmd00.ExecuteScalar();
                        cCDNUMB.lCDNUMB = 1; if (sScal00 != null && sScal00 != DBNull.Value) cCDNUMB.lCDNUMB = (long)sScal00 + 1;
                        // Numbers are concatenated as digits and strings are passed as parameters.
                        // CDCACD comes from the code of the current pass.
                        sSql = "INSERT INTO CSCDPT (CDNUMB,CDBANB,CDCACD,CDAANB,CDABNB,CDNBTA,CDNBRO) VALUES ("
                          + cCDNUMB.lCDNUMB.ToString() + ","
                          + "@BANUMB,"
                          + "@CACODE,"
                          + "@AANB,"
                          + "@ABNB,"
                          + cCDNUMB.iCDNBTA.ToString() + ","
                          + cCDNUMB.iCDNBRO.ToString() + ")";
                        cmd00.CommandText = sSql;
                        cmd00.Parameters.Clear();
                        cmd00.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB ?? "");
                        cmd00.Parameters.AddWithValue("@CACODE", sCACODE);
                        cmd00.Parameters.AddWithValue("@AANB", cCDNUMB.sCDAANB ?? "");
                        cmd00.Parameters.AddWithValue("@ABNB", cCDNUMB.sCDABNB ?? "");
                        cmd00.ExecuteNonQuery();
                    }
                    else
                    {
                        // The update rewrites the AA, AB and both counts; CDBANB and CDCACD are
                        // not changed.
                        sSql = "UPDATE CSCDPT SET "
                          + "CDAANB=@AANB,"
                          + "CDABNB=@ABNB,"
                          + "CDNBTA=" + cCDNUMB.iCDNBTA.ToString() + ","
                          + "CDNBRO=" + cCDNUMB.iCDNBRO.ToString() + ""
                          + " WHERE CDNUMB=" + cCDNUMB.lCDNUMB.ToString();
                        cmd00.CommandText = sSql;
                        cmd00.Parameters.Clear();
                        cmd00.Parameters.AddWithValue("@AANB", cCDNUMB.sCDAANB ?? "");
                        cmd00.Parameters.AddWithValue("@ABNB", cCDNUMB.sCDABNB ?? "");
                        cmd00.ExecuteNonQuery();
                    }
                    //
                    //
                    for (int kk = 0; kk < cCDNUMB.cSeats.Count; kk++)
                    {
                        cSeat00 = cCDNUMB.cSeats[kk];
                        // A seat beyond the current row count was cut off by shrinking the grid;
                        // it is deleted if it was saved, and dropped if it was never saved. A deleted
                        // seat's key goes back to 0, so the seat is inserted again if it comes back.
                        if (cSeat00.iRowNb >= cCDNUMB.iCDNBRO)  //SEAT REMOVED
                        {
                            if (cSeat00.lCENUMB == 0) continue;
                            sSql = "DELETE FROM CSCEPT WHERE CENUMB=" + cSeat00.lCENUMB.ToString();
                            cmd00.CommandText = sSql;
                            cmd00.ExecuteNonQuery();
                            cSeat00.lCENUMB = 0;
                            continue;
                        }
                        else if (cSeat00.iColNb >= cCDNUMB.iCDNBTA*2) //SEAT REMOVED
                        {
                            if (cSeat00.lCENUMB == 0) continue;
                            sSql = "DELETE FROM CSCEPT WHERE CENUMB=" + cSeat00.lCENUMB.ToString();
                            cmd00.CommandText = sSql;
                            cmd00.ExecuteNonQuery();
                            cSeat00.lCENUMB = 0;
                            continue;
                        }
                        else if (cSeat00.sADNUMB.Length == 0) //SEAT EMPTY
                        {
                            if (cSeat00.lCENUMB == 0) continue;
                            sSql = "DELETE FROM CSCEPT WHERE CENUMB=" + cSeat00.lCENUMB.ToString();
                            cmd00.CommandText = sSql;
                            cmd00.ExecuteNonQuery();
                            cSeat00.lCENUMB = 0;
                            continue;
                        }
                        else if (cSeat00.lCENUMB == 0) //NEW SEAT
                        {
                            // The maximum is read again for each new seat, because every insert
                            // raises it: 10, 11, 12 for three new seats when the maximum was 9.
                            sSql = "SELECT TOP 1 CENUMB FROM CSCEPT ORDER BY CENUMB DESC";
                            cmd00.CommandText = sSql;
                            sScal00 = cmd00.ExecuteScalar();
                            lNewNumb = 1; if (sScal00 != null && sScal00 != DBNull.Value) lNewNumb = (long)sScal00 + 1;
                            sSql = "INSERT INTO CSCEPT (CENUMB,CEBANB,CECACD,CECDNB,CERONB,CECONB,CEADNB) VALUES ("
                              + lNewNumb.ToString() + ","
                              + "@BANUMB,"
                              + "@CACODE,"
                              + cCDNUMB.lCDNUMB.ToString() + ","
                              + cSeat00.iRowNb.ToString() + ","
                              + cSeat00.iColNb.ToString() + ","
                              + "@ADNUMB)";
                            cmd00.CommandText = sSql;
                            cmd00.Parameters.Clear();
                            cmd00.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB ?? "");
                            cmd00.Parameters.AddWithValue("@CACODE", sCACODE);
                            cmd00.Parameters.AddWithValue("@ADNUMB", cSeat00.sADNUMB);
                            cmd00.ExecuteNonQuery();
                            // The key is kept so that a second save updates this row instead of
                            // inserting it again.
                            cSeat00.lCENUMB = lNewNumb;
                        }
                        else  //EXISTING SEAT
                        {
                            // Writes the seat's current position and AD back to its stored row.
                            sSql = "UPDATE CSCEPT SET CERONB=" + cSeat00.iRowNb.ToString()
                              + ",CECONB=" + cSeat00.iColNb.ToString()
                              + ",CEADNB=@ADNUMB"
                              + " WHERE CENUMB=" + cSeat00.lCENUMB.ToString();
                            cmd00.CommandText = sSql;
                            cmd00.Parameters.Clear();
                            cmd00.Parameters.AddWithValue("@ADNUMB", cSeat00.sADNUMB);
                            cmd00.ExecuteNonQuery();
                        }
                    }
                    //
                    sSql = "DELETE FROM CSCEPT WHERE CEBANB=@BANUMB";
                    sSql += " AND CECDNB=" + cCDNUMB.lCDNUMB.ToString();
                    sSql += " AND CECONB>" + (cCDNUMB.iCDNBTA * 2).ToString();
                    cmd00.CommandText = sSql;
                    cmd00.Parameters.Clear();
                    cmd00.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB ?? "");
                    cmd00.ExecuteNonQuery();
                    //
                    sSql = "DELETE FROM CSCEPT WHERE CEBANB=@BANUMB";
                    sSql += " AND CECDNB=" + cCDNUMB.lCDNUMB.ToString();
                    sSql += " AND CERONB>" + cCDNUMB.iCDNBRO.ToString();
                    cmd00.CommandText = sSql;
                    cmd00.ExecuteNonQuery();
                    //
                }
            }
            cmd00.Dispose();
            cnn00.Dispose();
            //
            MessageBox.Show("Success\n\nData has been Saved...", "Success...", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        /// <summary>
        /// The context menu is detached on every press, so right-clicks outside a filled cell show
        /// nothing. A right-click on a non-empty cell makes it current, stores it in
        /// iMRow_CC/iMCol_CC for the Remove item and shows cMM at the cursor.
        /// </summary>
        private void DGV00_CCs_MouseDown(object sender, MouseEventArgs e)
        {
            DGV00_CCs.ContextMenuStrip = null;
            if (e.Button != MouseButtons.Right) return;
            //
            this.iMRow_CC = DGV00_CCs.HitTest(e.X, e.Y).RowIndex;
            if (this.iMRow_CC<0) return;
            this.iMCol_CC = DGV00_CCs.HitTest(e.X, e.Y).ColumnIndex;
            if (DGV00_CCs.Rows[this.iMRow_CC].Cells[this.iMCol_CC].Value == null) return;
            if (DGV00_CCs.Rows[this.iMRow_CC].Cells[this.iMCol_CC].Value.ToString().Length == 0) return;
            //
            if (!DGV00_CCs.Rows[this.iMRow_CC].Cells[this.iMCol_CC].Selected)
                DGV00_CCs.CurrentCell = DGV00_CCs.Rows[this.iMRow_CC].Cells[this.iMCol_CC];
            DGV00_CCs.ContextMenuStrip = this.cMM;
            DGV00_CCs.ContextMenuStrip.Show(DGV00_CCs, DGV00_CCs.PointToClient(Cursor.Position));
        }
        /// <summary>
        /// Removes the seat at the right-clicked cell from the shown layout and redraws. Only a
        /// filled cell opens the menu, and filled cells are drawn only when a layout is shown, so
        /// the index is valid here.
        /// </summary>
        private void cMMRemove_Click(object sender, EventArgs e)
        {
            string sCACODE = sCACODE = "";
            if (this.swCACODE.Checked) sCACODE = "EN";
            cls_CDNUMB cCDNUMB = this.cCDNUMBs00.cCDNUMBs_Get(sCACODE)[this.iCDNUMB_Indx00];
            cCDNUMB.Seat_Remove(this.iMRow_CC, this.iMCol_CC);
            Display_CDNUMBs(sCACODE);
        }


        #endregion


        /// <summary>
        /// Frees the designer's component container, which holds the context menu, and then the
        /// form itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    #region Windows Form Designer generated code

/// <summary>
/// Builds the controls. Both up-downs share udRows00_ValueChanged. The AD list columns take F00–F05
/// and sCEADNBs through DataPropertyName. DGV00_CCs has AllowDrop set and its drag handlers wired,
/// and both combos and swCACODE are wired to their handlers.
/// </summary>
private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDistribution));
            this.DGV01_ADNUMBs = new System.Windows.Forms.DataGridView();
            this.ADNAME01_ADs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ADNUMB01_ADs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AANUMB01_ADs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AANAME01_ADs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ABNUMB01_ADs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ABNAME01_ADs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CEADNB01_ADs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBoxEx1 = new cs_UserControls.GroupBoxEx();
            this.swCACODE = new cs_UserControls.switchButtonEx();
            this.udTables00 = new System.Windows.Forms.NumericUpDown();
            this.udRows00 = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.combAANUMBs00 = new CSSControls.ComboBoxN();
            this.combABNUMBs00 = new CSSControls.ComboBoxN();
            this.DGV00_CCs = new System.Windows.Forms.DataGridView();
            this.cMM = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cMMRemove = new System.Windows.Forms.ToolStripMenuItem();
            this.picLogo = new System.Windows.Forms.PictureBox();
            this.butSave00 = new System.Windows.Forms.Button();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.butExtract_00 = new System.Windows.Forms.Button();
            this.butCancel00 = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.DGV01_ADNUMBs)).BeginInit();
            this.groupBoxEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udTables00)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udRows00)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DGV00_CCs)).BeginInit();
            this.cMM.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).BeginInit();
            this.pnlBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // DGV01_ADNUMBs
            // 
            this.DGV01_ADNUMBs.AllowUserToAddRows = false;
            this.DGV01_ADNUMBs.AllowUserToDeleteRows = false;
            this.DGV01_ADNUMBs.AllowUserToResizeRows = false;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.DGV01_ADNUMBs.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle8;
            this.DGV01_ADNUMBs.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DGV01_ADNUMBs.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DGV01_ADNUMBs.BackgroundColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.Transparent;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGV01_ADNUMBs.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.DGV01_ADNUMBs.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGV01_ADNUMBs.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ADNAME01_ADs,
            this.ADNUMB01_ADs,
            this.AANUMB01_ADs,
            this.AANAME01_ADs,
            this.ABNUMB01_ADs,
            this.ABNAME01_ADs,
            this.CEADNB01_ADs});
            this.DGV01_ADNUMBs.Location = new System.Drawing.Point(626, 115);
            this.DGV01_ADNUMBs.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.DGV01_ADNUMBs.MultiSelect = false;
            this.DGV01_ADNUMBs.Name = "DGV01_ADNUMBs";
            this.DGV01_ADNUMBs.ReadOnly = true;
            this.DGV01_ADNUMBs.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.DGV01_ADNUMBs.RowHeadersVisible = false;
            this.DGV01_ADNUMBs.RowTemplate.Height = 26;
            this.DGV01_ADNUMBs.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.DGV01_ADNUMBs.Size = new System.Drawing.Size(381, 395);
            this.DGV01_ADNUMBs.TabIndex = 236;
            this.DGV01_ADNUMBs.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DGV01_ADNUMBs_CellMouseDown);
            // 
            // ADNAME01_ADs
            // 
            this.ADNAME01_ADs.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ADNAME01_ADs.DataPropertyName = "F00";
            this.ADNAME01_ADs.FillWeight = 149.2386F;
            this.ADNAME01_ADs.HeaderText = "أسماء التلاميذ";
            this.ADNAME01_ADs.Name = "ADNAME01_ADs";
            this.ADNAME01_ADs.ReadOnly = true;
            // 
            // ADNUMB01_ADs
            // 
            this.ADNUMB01_ADs.DataPropertyName = "F01";
            this.ADNUMB01_ADs.HeaderText = "ADNUMB";
            this.ADNUMB01_ADs.Name = "ADNUMB01_ADs";
            this.ADNUMB01_ADs.ReadOnly = true;
            this.ADNUMB01_ADs.Visible = false;
            // 
            // AANUMB01_ADs
            // 
            this.AANUMB01_ADs.DataPropertyName = "F02";
            this.AANUMB01_ADs.HeaderText = "AANUMB";
            this.AANUMB01_ADs.Name = "AANUMB01_ADs";
            this.AANUMB01_ADs.ReadOnly = true;
            this.AANUMB01_ADs.Visible = false;
            // 
            // AANAME01_ADs
            // 
            this.AANAME01_ADs.DataPropertyName = "F03";
            this.AANAME01_ADs.HeaderText = "AANAME";
            this.AANAME01_ADs.Name = "AANAME01_ADs";
            this.AANAME01_ADs.ReadOnly = true;
            this.AANAME01_ADs.Visible = false;
            // 
            // ABNUMB01_ADs
            // 
            this.ABNUMB01_ADs.DataPropertyName = "F04";
            this.ABNUMB01_ADs.HeaderText = "ABNUMB";
            this.ABNUMB01_ADs.Name = "ABNUMB01_ADs";
            this.ABNUMB01_ADs.ReadOnly = true;
            this.ABNUMB01_ADs.Visible = false;
            // 
            // ABNAME01_ADs
            // 
            this.ABNAME01_ADs.DataPropertyName = "F05";
            this.ABNAME01_ADs.HeaderText = "ABNAME";
            this.ABNAME01_ADs.Name = "ABNAME01_ADs";
            this.ABNAME01_ADs.ReadOnly = true;
            this.ABNAME01_ADs.Visible = false;
            // 
            // CEADNB01_ADs
            // 
            this.CEADNB01_ADs.DataPropertyName = "sCEADNBs";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.CEADNB01_ADs.DefaultCellStyle = dataGridViewCellStyle10;
            this.CEADNB01_ADs.FillWeight = 50.76142F;
            this.CEADNB01_ADs.HeaderText = "موزع";
            this.CEADNB01_ADs.Name = "CEADNB01_ADs";
            this.CEADNB01_ADs.ReadOnly = true;
            // 
            // groupBoxEx1
            // 
            this.groupBoxEx1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxEx1.BackgroundColor = System.Drawing.Color.White;
            this.groupBoxEx1.BackgroundGradientColor = System.Drawing.Color.Ivory;
            this.groupBoxEx1.BackgroundGradientMode = cs_UserControls.GroupBoxEx.GroupBoxGradientMode.None;
            this.groupBoxEx1.BorderColor = System.Drawing.Color.SteelBlue;
            this.groupBoxEx1.BorderThickness = 1F;
            this.groupBoxEx1.Controls.Add(this.swCACODE);
            this.groupBoxEx1.Controls.Add(this.udTables00);
            this.groupBoxEx1.Controls.Add(this.udRows00);
            this.groupBoxEx1.Controls.Add(this.label4);
            this.groupBoxEx1.Controls.Add(this.label3);
            this.groupBoxEx1.Controls.Add(this.label2);
            this.groupBoxEx1.Controls.Add(this.label1);
            this.groupBoxEx1.Controls.Add(this.combAANUMBs00);
            this.groupBoxEx1.Controls.Add(this.combABNUMBs00);
            this.groupBoxEx1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.groupBoxEx1.GroupImage = null;
            this.groupBoxEx1.GroupTitle = "";
            this.groupBoxEx1.Location = new System.Drawing.Point(626, 8);
            this.groupBoxEx1.Name = "groupBoxEx1";
            this.groupBoxEx1.PaintGroupBox = false;
            this.groupBoxEx1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBoxEx1.RoundCorners = 10;
            this.groupBoxEx1.ShadowColor = System.Drawing.Color.WhiteSmoke;
            this.groupBoxEx1.ShadowControl = true;
            this.groupBoxEx1.ShadowThickness = 3;
            this.groupBoxEx1.Size = new System.Drawing.Size(384, 102);
            this.groupBoxEx1.TabIndex = 235;
            this.groupBoxEx1.TabStop = false;
            this.groupBoxEx1.Text = "groupBoxEx1";
            // 
            // swCACODE
            // 
            this.swCACODE.BackColor = System.Drawing.Color.SteelBlue;
            this.swCACODE.BorderExtraThin = true;
            this.swCACODE.BorderForButton = true;
            this.swCACODE.ButtonWidthPercentage = 80;
            this.swCACODE.Checked = false;
            this.swCACODE.ColorButtonOff = System.Drawing.Color.AliceBlue;
            this.swCACODE.ColorButtonOn = System.Drawing.Color.Honeydew;
            this.swCACODE.ColorToggleOff = System.Drawing.Color.SteelBlue;
            this.swCACODE.ColorToggleOn = System.Drawing.Color.Green;
            this.swCACODE.Location = new System.Drawing.Point(223, 15);
            this.swCACODE.Name = "swCACODE";
            this.swCACODE.Size = new System.Drawing.Size(86, 23);
            this.swCACODE.TabIndex = 243;
            this.swCACODE.TextOFF = "فرنسي";
            this.swCACODE.TextON = "إنكليزي";
            this.swCACODE.ValueOFF = null;
            this.swCACODE.ValueON = null;
            this.swCACODE.CheckChanged += new cs_UserControls.CheckChangedEventHandler(this.swCACODE_CheckChanged);
            // 
            // udTables00
            // 
            this.udTables00.Location = new System.Drawing.Point(23, 70);
            this.udTables00.Name = "udTables00";
            this.udTables00.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.udTables00.Size = new System.Drawing.Size(43, 20);
            this.udTables00.TabIndex = 242;
            this.udTables00.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.udTables00.ValueChanged += new System.EventHandler(this.udRows00_ValueChanged);
            // 
            // udRows00
            // 
            this.udRows00.Location = new System.Drawing.Point(23, 44);
            this.udRows00.Name = "udRows00";
            this.udRows00.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.udRows00.Size = new System.Drawing.Size(43, 20);
            this.udRows00.TabIndex = 241;
            this.udRows00.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.udRows00.ValueChanged += new System.EventHandler(this.udRows00_ValueChanged);
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(68, 72);
            this.label4.Name = "label4";
            this.label4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label4.Size = new System.Drawing.Size(67, 13);
            this.label4.TabIndex = 229;
            this.label4.Text = "عدد الطاولات:";
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(68, 46);
            this.label3.Name = "label3";
            this.label3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label3.Size = new System.Drawing.Size(64, 13);
            this.label3.TabIndex = 228;
            this.label3.Text = "تقسيم افقي:";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(315, 75);
            this.label2.Name = "label2";
            this.label2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label2.Size = new System.Drawing.Size(40, 13);
            this.label2.TabIndex = 227;
            this.label2.Text = "الشعبة:";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(315, 49);
            this.label1.Name = "label1";
            this.label1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label1.Size = new System.Drawing.Size(34, 13);
            this.label1.TabIndex = 226;
            this.label1.Text = "الصف:";
            // 
            // combAANUMBs00
            // 
            this.combAANUMBs00.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.combAANUMBs00.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combAANUMBs00.FormattingEnabled = true;
            this.combAANUMBs00.Location = new System.Drawing.Point(151, 44);
            this.combAANUMBs00.MaxDropDownItems = 16;
            this.combAANUMBs00.Name = "combAANUMBs00";
            this.combAANUMBs00.Size = new System.Drawing.Size(158, 21);
            this.combAANUMBs00.TabIndex = 224;
            this.combAANUMBs00.SelectedValueChanged += new System.EventHandler(this.combAANUMBs00_SelectedValueChanged);
            // 
            // combABNUMBs00
            // 
            this.combABNUMBs00.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.combABNUMBs00.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combABNUMBs00.FormattingEnabled = true;
            this.combABNUMBs00.Location = new System.Drawing.Point(254, 70);
            this.combABNUMBs00.MaxDropDownItems = 16;
            this.combABNUMBs00.Name = "combABNUMBs00";
            this.combABNUMBs00.Size = new System.Drawing.Size(55, 21);
            this.combABNUMBs00.TabIndex = 225;
            this.combABNUMBs00.SelectedValueChanged += new System.EventHandler(this.combABNUMBs00_SelectedValueChanged);
            // 
            // DGV00_CCs
            // 
            this.DGV00_CCs.AllowDrop = true;
            this.DGV00_CCs.AllowUserToAddRows = false;
            this.DGV00_CCs.AllowUserToDeleteRows = false;
            this.DGV00_CCs.AllowUserToResizeRows = false;
            this.DGV00_CCs.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DGV00_CCs.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DGV00_CCs.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.DGV00_CCs.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Sunken;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGV00_CCs.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle11;
            this.DGV00_CCs.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Info;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGV00_CCs.DefaultCellStyle = dataGridViewCellStyle12;
            this.DGV00_CCs.Location = new System.Drawing.Point(18, 18);
            this.DGV00_CCs.MultiSelect = false;
            this.DGV00_CCs.Name = "DGV00_CCs";
            this.DGV00_CCs.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGV00_CCs.RowHeadersDefaultCellStyle = dataGridViewCellStyle13;
            this.DGV00_CCs.RowHeadersVisible = false;
            this.DGV00_CCs.RowTemplate.Height = 75;
            this.DGV00_CCs.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.DGV00_CCs.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.DGV00_CCs.Size = new System.Drawing.Size(591, 492);
            this.DGV00_CCs.TabIndex = 233;
            this.DGV00_CCs.DragDrop += new System.Windows.Forms.DragEventHandler(this.DGV00_CCs_DragDrop);
            this.DGV00_CCs.DragEnter += new System.Windows.Forms.DragEventHandler(this.DGV00_CCs_DragEnter);
            this.DGV00_CCs.DragOver += new System.Windows.Forms.DragEventHandler(this.DGV00_CCs_DragOver);
            this.DGV00_CCs.DragLeave += new System.EventHandler(this.DGV00_CCs_DragLeave);
            this.DGV00_CCs.MouseDown += new System.Windows.Forms.MouseEventHandler(this.DGV00_CCs_MouseDown);
            // 
            // cMM
            // 
            this.cMM.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cMMRemove});
            this.cMM.Name = "cMM";
            this.cMM.Size = new System.Drawing.Size(118, 26);
            // 
            // cMMRemove
            // 
            this.cMMRemove.Name = "cMMRemove";
            this.cMMRemove.Size = new System.Drawing.Size(117, 22);
            this.cMMRemove.Text = "Remove";
            this.cMMRemove.Click += new System.EventHandler(this.cMMRemove_Click);
            // 
            // picLogo
            // 
            this.picLogo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.picLogo.BackColor = System.Drawing.Color.Transparent;
            this.picLogo.BackgroundImage = global::BelvaVia.Properties.Resources.LORRATEC_One_48x48_WBack;
            this.picLogo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.picLogo.Location = new System.Drawing.Point(18, 518);
            this.picLogo.Name = "picLogo";
            this.picLogo.Size = new System.Drawing.Size(47, 47);
            this.picLogo.TabIndex = 442;
            this.picLogo.TabStop = false;
            // 
            // butSave00
            // 
            this.butSave00.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom)));
            this.butSave00.BackColor = System.Drawing.Color.Transparent;
            this.butSave00.Font = new System.Drawing.Font("Tahoma", 8F);
            this.butSave00.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butSave00.Location = new System.Drawing.Point(626, 516);
            this.butSave00.Name = "butSave00";
            this.butSave00.Padding = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.butSave00.Size = new System.Drawing.Size(90, 55);
            this.butSave00.TabIndex = 441;
            this.butSave00.Text = "حفظ";
            this.butSave00.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.butSave00.UseVisualStyleBackColor = false;
            this.butSave00.Click += new System.EventHandler(this.butSave_Click);
            // 
            // pnlBottom
            // 
            this.pnlBottom.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlBottom.Controls.Add(this.butExtract_00);
            this.pnlBottom.Controls.Add(this.butCancel00);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(6, 532);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(1016, 50);
            this.pnlBottom.TabIndex = 440;
            // 
            // butExtract_00
            // 
            this.butExtract_00.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.butExtract_00.Image = global::BelvaVia.Properties.Resources.Excel_icon_32;
            this.butExtract_00.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.butExtract_00.Location = new System.Drawing.Point(716, 3);
            this.butExtract_00.Name = "butExtract_00";
            this.butExtract_00.Padding = new System.Windows.Forms.Padding(5, 0, 10, 0);
            this.butExtract_00.Size = new System.Drawing.Size(98, 36);
            this.butExtract_00.TabIndex = 232;
            this.butExtract_00.Text = "طبع";
            this.butExtract_00.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butExtract_00.UseVisualStyleBackColor = true;
            this.butExtract_00.Click += new System.EventHandler(this.butExtract_00_Click);
            // 
            // butCancel00
            // 
            this.butCancel00.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.butCancel00.BackColor = System.Drawing.Color.Transparent;
            this.butCancel00.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.butCancel00.Font = new System.Drawing.Font("Tahoma", 8F);
            this.butCancel00.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butCancel00.Location = new System.Drawing.Point(497, 3);
            this.butCancel00.Name = "butCancel00";
            this.butCancel00.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.butCancel00.Size = new System.Drawing.Size(119, 36);
            this.butCancel00.TabIndex = 1;
            this.butCancel00.Text = "خروج";
            this.butCancel00.UseVisualStyleBackColor = false;
            this.butCancel00.Click += new System.EventHandler(this.butCancel_Click);
            // 
            // frmDistribution
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1028, 582);
            this.Controls.Add(this.picLogo);
            this.Controls.Add(this.butSave00);
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.groupBoxEx1);
            this.Controls.Add(this.DGV01_ADNUMBs);
            this.Controls.Add(this.DGV00_CCs);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmDistribution";
            this.Padding = new System.Windows.Forms.Padding(6, 6, 6, 0);
            this.Text = "توزيع التلاميذ على الصفوف";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmDistribution_Load);
            ((System.ComponentModel.ISupportInitialize)(this.DGV01_ADNUMBs)).EndInit();
            this.groupBoxEx1.ResumeLayout(false);
            this.groupBoxEx1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udTables00)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udRows00)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DGV00_CCs)).EndInit();
            this.cMM.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).EndInit();
            this.pnlBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Read-only AD list bound to DT00_ADNUMBs and used as the drag source; only one cell can
        /// be selected at a time.
        /// </summary>
        private System.Windows.Forms.DataGridView DGV01_ADNUMBs;
        private cs_UserControls.GroupBoxEx groupBoxEx1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Bound to DT00_AANUMBs with F00 shown and F01 as value.
        /// </summary>
        private CSSControls.ComboBoxN combAANUMBs00;
        private CSSControls.ComboBoxN combABNUMBs00;
        /// <summary>
        /// Seat grid whose columns and rows are built in Display_CDNUMBs. Cell values are only seat
        /// names; positions map to cls_Seat by row and column index.
        /// </summary>
        private System.Windows.Forms.DataGridView DGV00_CCs;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// Attached to DGV00_CCs only while a right-click on a filled cell shows it.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip cMM;
        private System.Windows.Forms.ToolStripMenuItem cMMRemove;
        /// <summary>
        /// Number of tables; each table takes two grid columns.
        /// </summary>
        private System.Windows.Forms.NumericUpDown udTables00;
        /// <summary>
        /// Number of grid rows in the shown layout.
        /// </summary>
        private System.Windows.Forms.NumericUpDown udRows00;
        private System.Windows.Forms.PictureBox picLogo;
        private System.Windows.Forms.Button butSave00;
        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.Button butCancel00;
        /// <summary>
        /// Off selects the code "" and on selects "EN"; its two labels are the language names that
        /// Extract_00 writes.
        /// </summary>
        private cs_UserControls.switchButtonEx swCACODE;
        private System.Windows.Forms.DataGridViewTextBoxColumn ADNAME01_ADs;
        /// <summary>
        /// Hidden, but the drag handlers read it by name to get the AD number, so renaming it
        /// breaks dragging.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn ADNUMB01_ADs;
        private System.Windows.Forms.DataGridViewTextBoxColumn AANUMB01_ADs;
        private System.Windows.Forms.DataGridViewTextBoxColumn AANAME01_ADs;
        private System.Windows.Forms.DataGridViewTextBoxColumn ABNUMB01_ADs;
        private System.Windows.Forms.DataGridViewTextBoxColumn ABNAME01_ADs;
        /// <summary>
        /// Shows the sCEADNBs flag, which is 'Y' for AD numbers that have any stored seat.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn CEADNB01_ADs;
        private System.Windows.Forms.Button butExtract_00;
        private System.ComponentModel.IContainer components = null;

        #endregion
    }
}
