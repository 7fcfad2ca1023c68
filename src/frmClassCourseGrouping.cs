/*
 * Maintains named groups of items under a value picked in a combo box, working against the CSAPPT
 * table (group headers) and the CSAQPT table (group members). On load the combo is filled; picking
 * a value lists its groups, and entering a group row lists its members. New and update buttons
 * switch to a second tab, where a checked list shows candidate items; saving there inserts,
 * renames or edits membership, and delete removes the group. The list tab also reorders groups in
 * memory and writes the order back as APPRIO. Every database step opens its own SqlConnection from
 * cls_Static.sConStr and filters on session values from cls_Static, while bNACT00 mutes event
 * handlers during programmatic changes.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace BelvaVia
{
    public partial class frmClassCourseGrouping : Form
    {
        /// <summary>
        /// Keys of the group being edited on tab 01; tbc01_Clear empties both, and an empty
        /// sAPNUMB00 is what makes butSave01_Click insert a new group instead of updating one.
        /// </summary>
        private string sAANUMB00, sAPNUMB00;
        private int iRow00_Groups;
        /// <summary>
        /// bNACT00 is raised around programmatic tab switches and grid binding so
        /// SelectedValueChanged and RowEnter return early; bTL01 records that tbc01_LayOut has
        /// already created DT01_AENUMBs.
        /// </summary>
        private bool bNACT00, bTL01;
        
        /// <summary>
        /// Groups of the current combo value (F00 name, F01 APNUMB, F02 APPRIO) and the member
        /// names of the current group; both are reused and cleared before each fill because
        /// SqlDataAdapter.Fill appends rows.
        /// </summary>
        private DataTable DT00_APNUMBs;
        private DataTable DT00_AENUMBs;

        /// <summary>
        /// Rows behind chklstAENUMBs01; item index i in the list matches Rows[i], which ItemCheck
        /// and Upd_Data01 depend on.
        /// </summary>
        private DataTable DT01_AENUMBs;

        public frmClassCourseGrouping()
        {
            InitializeComponent();
            #region INITIALIZE

            // Must run before Initialize_User, because picLogo is only created here and
            // Initialize_User assigns its BackgroundImage.
            initialize_myControle();

            Initialize_User();

            #endregion
        }
        private void Initialize_User()
        {
            // Flat buttons with a fixed 0-by-1 item size make the tab headers all but invisible,
            // so pages change only through code such as the New, Update, Save and Delete handlers.
            tbc.Appearance = TabAppearance.FlatButtons;
            tbc.ItemSize = new System.Drawing.Size(0, 1);
            tbc.SizeMode = TabSizeMode.Fixed;

            this.BackgroundImage = global::BelvaVia.Properties.Resources.New_Pic01;

            butSave.Image = global::BelvaVia.Properties.Resources.accept_icon;
            // Both assignments give butCancel the same image.
            butCancel.Image = butCancel.Image = global::BelvaVia.Properties.Resources.icon_Del;
            btnDel01.Image = global::BelvaVia.Properties.Resources.trash3_full_icon_48;
            picLogo.BackgroundImage = global::BelvaVia.Properties.Resources.LORRATEC_One_48x48x32;
        }
        private void initialize_myControle()
        {
            // The designer code declares picLogo but never creates it, so it is built, placed near
            // the bottom-left corner and added to the form here.
            picLogo = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(picLogo)).BeginInit();
            picLogo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            picLogo.BackColor = System.Drawing.Color.Transparent;
            picLogo.BackgroundImage = global::BelvaVia.Properties.Resources.LORRATEC_One_48x48_WBack;
            picLogo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            picLogo.Location = new System.Drawing.Point(12, 486);
            picLogo.Name = "picLogo";
            picLogo.Size = new System.Drawing.Size(47, 47);
            picLogo.TabIndex = 438;
            picLogo.TabStop = false;
            this.Controls.Add(picLogo);
            // Keeps the logo above the other form controls that overlap the same area.
            picLogo.BringToFront();
            ((System.ComponentModel.ISupportInitialize)(picLogo)).EndInit();
        }
        /// <summary>
        /// Shows or hides the strip at the top and sets the bottom panel to the given colour.
        /// </summary>
        public void setButton1Visible(bool flag, System.Drawing.Color pC_Fr_En)
        {
            pnlFR_EN.Visible = flag;
            pnlBottom.BackColor = pC_Fr_En;
        }
        private static void AddParam(SqlCommand cmd, string psName, object poValue)
        {
            // A null value is sent as an empty string, so no parameter ever carries null into the
            // SQL text.
            cmd.Parameters.AddWithValue(psName, poValue ?? "");
        }
        #region FORM

        private void frmClassCourseGrouping_Load(object sender, EventArgs e)
        {
            bTL01 = false;
  
            // Raised while the combo is bound so the SelectedValueChanged events raised during
            // binding do not load groups.
            bNACT00 = true;


            if (cls_Static.bCANUMBs)
                grpBoxMain.GroupTitle = cls_Static.sCANAME;
            else
                grpBoxMain.GroupTitle = "";

            DGV00_Groups.AutoGenerateColumns = false;
            dgvAENUMBs00.AutoGenerateColumns = false;

            DT00_APNUMBs = new DataTable();
            DT00_AENUMBs = new DataTable();

            SqlConnection cnn = new SqlConnection(cls_Static.sConStr);
            cnn.Open();
            SqlCommand cmd = cnn.CreateCommand();
            string qry;

            // When sBBADMI is "Y" every ACAANB for the current @BANUMB and @CACODE is listed;
            // otherwise only those also present in CSBQPT for @BBNUMB. F00 is a display label
            // built from the DENSE_RANK of AAPRIO, for example " 2 - " followed by the trimmed
            // name, and F01 is the key.
            if (cls_Static.sBBADMI == "Y")
                qry = "SELECT ' '+LTRIM(STR(DENSE_RANK() OVER (ORDER BY AAPRIO)))+' - '+RTRIM(AANAMA) AS F00," +
                      "RTRIM(ACAANB) AS F01  FROM CSACPT LEFT JOIN CSAAPT ON ACBANB=AABANB AND ACAANB=AANUMB " +
                      "WHERE AABANB=@BANUMB AND ACCACD=@CACODE " +
                      "GROUP BY RTRIM(AANAMA),RTRIM(ACAANB),AAPRIO ORDER BY AAPRIO";
            else
                qry = "SELECT ' '+LTRIM(STR(DENSE_RANK() OVER (ORDER BY AAPRIO)))+' - '+RTRIM(AANAMA) AS F00," +
                  "RTRIM(ACAANB) AS F01  FROM CSACPT LEFT JOIN CSAAPT ON ACBANB=AABANB AND ACAANB=AANUMB " +
                  "WHERE AABANB=@BANUMB AND ACCACD=@CACODE " +
                  "AND ACAANB IN (SELECT BQAANB FROM CSBQPT WHERE BQBBNB=@BBNUMB " +
                  "AND BQCACD=@CACODE) " +
                  "GROUP BY RTRIM(AANAMA),RTRIM(ACAANB),AAPRIO ORDER BY AAPRIO";

            cmd.CommandText = qry;
            AddParam(cmd, "@BANUMB", cls_Static.sBANUMB);
            AddParam(cmd, "@CACODE", cls_Static.sCACODE);
            // @BBNUMB is added in both cases; the first query just does not reference it.
            AddParam(cmd, "@BBNUMB", cls_Static.sBBNUMB);
            SqlDataAdapter da = new SqlDataAdapter(cmd);
            DataTable dt = new DataTable();
            da.Fill(dt);
            // A blank first row makes the combo start empty; selecting it later clears both grids
            // without querying.
            DataRow dr = dt.NewRow();
            dr[0] = "";
            dr[1] = "";
            dt.Rows.InsertAt(dr, 0);
            combAANUMBs00.DataSource = dt;
            combAANUMBs00.DisplayMember = "F00";
            combAANUMBs00.ValueMember = "F01";

            da.Dispose();
            cmd.Dispose();
            cnn.Dispose();

            btnDel01.Enabled = false;

            bNACT00 = false;
        }

        private void frmClassCourseGrouping_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (tbc.SelectedTab != tbc00)
            {
                // Leaving the edit tab by closing the form only returns to the list tab and
                // cancels the close, so a second close is needed to actually exit.
                bNACT00 = true; tbc.SelectedTab = tbc00; bNACT00 = false;
                e.Cancel = true;
            }
        }

        #endregion

        #region TAB(01):NEW/EDIT
        private void tbc01_LayOut()
        {
            // Created once; later visits reuse the table and only clear its rows.
            DT01_AENUMBs = new DataTable();
            bTL01 = true;
        }
        private void tbc01_Clear()
        {
            sAANUMB00 = sAPNUMB00 = "";
            txtAPNAME01.Text = "";
            DT01_AENUMBs.Rows.Clear();
            btnDel01.Enabled = false;
        }

        #endregion

        #region TAB(00)

        #region COMBO(00)
        /// <summary>
        /// Also called directly with null arguments after save and delete to reload the list tab;
        /// the arguments are not used.
        /// </summary>
        private void combAANUMBs00_SelectedValueChanged(object sender, EventArgs e)
        {
            if (bNACT00) return;
            string sValue;

            DataRowView drw = (DataRowView)combAANUMBs00.SelectedItem;
            if (drw == null) sValue = ""; else sValue = drw[combAANUMBs00.ValueMember].ToString();

            // Cleared even for a blank selection, so picking the empty row empties both grids.
            DT00_APNUMBs.Rows.Clear();
            DT00_AENUMBs.Rows.Clear();

            if (sValue.Length == 0) return;
            Fill_Data00(sValue);
        }
        /// <summary>
        /// Fills DT00_APNUMBs with the groups of psAANUMB ordered by APPRIO and binds it to the
        /// groups grid.
        /// </summary>
        private void Fill_Data00(string psAANUMB)
        {
            bNACT00 = true;

            SqlConnection cnn = new SqlConnection(cls_Static.sConStr);
            cnn.Open();
            SqlCommand cmd = cnn.CreateCommand();
            string qry;
            qry = "SELECT RTRIM(APNAME) AS F00,APNUMB AS F01,APPRIO AS F02 FROM CSAPPT " +
                  "WHERE APBANB=@BANUMB AND APCACD=@CACODE " +
                  "AND APAANB=@AANUMB ORDER BY APPRIO";

            cmd.CommandText = qry;
            AddParam(cmd, "@BANUMB", cls_Static.sBANUMB);
            AddParam(cmd, "@CACODE", cls_Static.sCACODE);
            AddParam(cmd, "@AANUMB", psAANUMB);
            SqlDataAdapter da = new SqlDataAdapter(cmd);
            da.Fill(DT00_APNUMBs);

            DGV00_Groups.DataSource = DT00_APNUMBs;

            da.Dispose();
            cmd.Dispose();
            cnn.Dispose();

            bNACT00 = false;

            // Clearing the current cell first means the move to row 0 always enters a row and
            // raises RowEnter, which now runs because bNACT00 is false, so the members grid loads
            // for the first group.
            DGV00_Groups.CurrentCell = null;
            if (DGV00_Groups.Rows.Count > 0)
                DGV00_Groups.CurrentCell = DGV00_Groups.Rows[0].Cells[0];
        }

        #endregion

        /// <summary>
        /// Loads the members of the group on the entered row; RowIndex is negative for header cells
        /// and is ignored.
        /// </summary>
        private void DGV00_Groups_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (bNACT00) return;
            if (e.RowIndex < 0) return;

            string sAANUMB, sAPNUMB;
            DataRowView drw = (DataRowView)combAANUMBs00.SelectedItem;
            if (drw == null) sAANUMB = ""; else sAANUMB = drw[combAANUMBs00.ValueMember].ToString();
            // Cells[1] is the hidden APNUMB column bound to F01.
            sAPNUMB = DGV00_Groups.Rows[e.RowIndex].Cells[1].Value.ToString();
            DT00_AENUMBs.Rows.Clear();
            Fill_Data00(sAANUMB, sAPNUMB);
        }

        /// <summary>
        /// Lists the member names of one group by joining CSAQPT with CSAFPT for ordering by AFPRIO
        /// and with CSAEPT for the name.
        /// </summary>
        private void Fill_Data00(string psAANUMB, string psAPNUMB)
        {
            bNACT00 = true;

            SqlConnection cnn = new SqlConnection(cls_Static.sConStr);
            cnn.Open();
            SqlCommand cmd = cnn.CreateCommand();
            string qry;

            qry="SELECT RTRIM(AENAME) AS F00 FROM (CSAQPT LEFT JOIN CSAFPT ON AQBANB=AFBANB AND AQCACD=AFCACD AND AQAANB=AFAANB AND AQAENB=AFAENB) "+
                "LEFT JOIN CSAEPT ON AQBANB=AEBANB AND AQAENB=AENUMB "+
                "WHERE AQBANB=@BANUMB AND AQCACD=@CACODE AND AQAANB=@AANUMB AND AQAPNB=@APNUMB ORDER BY AFPRIO";

            cmd.CommandText = qry;
            AddParam(cmd, "@BANUMB", cls_Static.sBANUMB);
            AddParam(cmd, "@CACODE", cls_Static.sCACODE);
            AddParam(cmd, "@AANUMB", psAANUMB);
            AddParam(cmd, "@APNUMB", psAPNUMB);
            SqlDataAdapter da = new SqlDataAdapter(cmd);
            da.Fill(DT00_AENUMBs);

            dgvAENUMBs00.DataSource = DT00_AENUMBs;

            da.Dispose();
            cmd.Dispose();
            cnn.Dispose();

            bNACT00 = false;
        }

        private void butNew00_Click(object sender, EventArgs e)
        {
            string sAANUMB;
            DataRowView drw = (DataRowView)combAANUMBs00.SelectedItem;
            if (drw == null) sAANUMB = ""; else sAANUMB = drw[combAANUMBs00.ValueMember].ToString();
            // Nothing happens while the blank combo row is selected.
            if (sAANUMB.Length == 0) return;

            bNACT00 = true;
            tbc.SelectedTab = tbc01;
            bNACT00 = false;

            // The edit table is created on first use only; tbc01_Clear then resets keys, name and
            // rows for a new group.
            if (!bTL01) tbc01_LayOut();
            tbc01_Clear();

            sAANUMB00 = sAANUMB;

            Fill_Data01();
        }
        private void butUpd00_Click(object sender, EventArgs e)
        {
            string sAANUMB, sAPNUMB;
            DataRowView drw = (DataRowView)combAANUMBs00.SelectedItem;
            if (drw == null) sAANUMB = ""; else sAANUMB = drw[combAANUMBs00.ValueMember].ToString();
            if (sAANUMB.Length == 0) return;

            if (DGV00_Groups.CurrentRow == null) return;
            // The row index is kept in iRow00_Groups; a missing current row or an empty APNUMB
            // cell stops the edit.
            iRow00_Groups = DGV00_Groups.CurrentRow.Index;
            if (iRow00_Groups < 0) return;

            if (DGV00_Groups.Rows[iRow00_Groups].Cells[1].Value == null) return;
            sAPNUMB = DGV00_Groups.Rows[iRow00_Groups].Cells[1].Value.ToString();

            bNACT00 = true;
            tbc.SelectedTab = tbc01;
            bNACT00 = false;

            if (!bTL01) tbc01_LayOut();
            tbc01_Clear();

            sAANUMB00 = sAANUMB;

            Fill_Data01(sAPNUMB);
        }

        #endregion

        #region TAB(01)

        /// <summary>
        /// Lists the items under sAANUMB00 that no group of that same value already holds, so each
        /// item can be in at most one group per combo value. FAQAENB and FERC start empty, marking
        /// the rows as not yet members and not yet touched.
        /// </summary>
        private void Fill_Data01()
        {
            SqlConnection cnn = new SqlConnection(cls_Static.sConStr);
            cnn.Open();
            SqlCommand cmd = cnn.CreateCommand();
            string qry;

            qry = "SELECT RTRIM(AENAME) AS F00,RTRIM(AFAENB) AS F01,'' AS FAQAENB,'' AS FERC " +
                    " FROM CSAFPT LEFT JOIN CSAEPT ON AFBANB=AEBANB AND AFAENB=AENUMB " +
                    "WHERE AFBANB=@BANUMB AND AFCACD=@CACODE AND AFAANB=@AANUMB " +
                    "AND AENUMB NOT IN (SELECT AQAENB FROM CSAQPT WHERE AQBANB=@BANUMB AND AQCACD=@CACODE AND AQAANB=@AANUMB) "+
                    "ORDER BY AFPRIO";

            cmd.CommandText = qry;
            AddParam(cmd, "@BANUMB", cls_Static.sBANUMB);
            AddParam(cmd, "@CACODE", cls_Static.sCACODE);
            AddParam(cmd, "@AANUMB", sAANUMB00);
            SqlDataAdapter da = new SqlDataAdapter(cmd);
            da.Fill(DT01_AENUMBs);

            chklstAENUMBs01.DataSource = DT01_AENUMBs;
            chklstAENUMBs01.DisplayMember = "F00";
            chklstAENUMBs01.ValueMember = "F01";

            da.Dispose();
            cmd.Dispose();
            cnn.Dispose();
        }
        /// <summary>
        /// Loads an existing group for editing: its name, then its current members followed by the
        /// still-free items, with the members checked. If the header row is not found the method
        /// returns with an empty list and Delete still disabled.
        /// </summary>
        private void Fill_Data01(string psAPNUMB)
        {
            
            sAPNUMB00 = psAPNUMB;

            SqlConnection cnn = new SqlConnection(cls_Static.sConStr);
            cnn.Open();
            SqlCommand cmd = cnn.CreateCommand();
            string qry;

            qry = "SELECT APNAME FROM CSAPPT WHERE APBANB=@BANUMB " +
                  "AND APCACD=@CACODE AND APAANB=@AANUMB AND APNUMB=@APNUMB";

            cmd.CommandText = qry;
            AddParam(cmd, "@BANUMB", cls_Static.sBANUMB);
            AddParam(cmd, "@CACODE", cls_Static.sCACODE);
            AddParam(cmd, "@AANUMB", sAANUMB00);
            AddParam(cmd, "@APNUMB", sAPNUMB00);
            SqlDataReader rdr = cmd.ExecuteReader();
            if (!rdr.Read())
            {
                rdr.Dispose();
                cmd.Dispose();
                cnn.Dispose();
                return;
            }
            txtAPNAME01.Text = rdr.GetValue(rdr.GetOrdinal("APNAME")).ToString().Trim();
            rdr.Close();

            // The reused command keeps its four parameters, so the later queries need no new
            // AddParam calls. Members get FAQAENB set to their own key, which Upd_Data01 later
            // treats as already stored.
            qry = "SELECT RTRIM(AENAME) AS F00,RTRIM(AQAENB) AS F01,RTRIM(AQAENB) AS FAQAENB,'' AS FERC "+
                    "FROM CSAQPT LEFT JOIN CSAFPT ON AQBANB=AFBANB AND AQCACD=AFCACD AND AQAANB=AFAANB AND AQAENB=AFAENB "+
                    "LEFT JOIN CSAEPT ON AQBANB=AEBANB AND AQAENB=AENUMB " +
                    "WHERE AQBANB=@BANUMB AND AQCACD=@CACODE AND AQAANB=@AANUMB " +
                    "AND AQAPNB=@APNUMB ORDER BY AFPRIO";
            cmd.CommandText = qry;
            SqlDataAdapter da = new SqlDataAdapter(cmd);
            da.Fill(DT01_AENUMBs);
            // Members are the first iCount01 rows; for example 3 members and 5 free items give 8
            // rows with indexes 0 to 2 checked.
            int iCount01 = DT01_AENUMBs.Rows.Count;

            qry = "SELECT RTRIM(AENAME) AS F00,RTRIM(AFAENB) AS F01,'' AS FAQAENB,'' AS FERC " +
                    " FROM CSAFPT LEFT JOIN CSAEPT ON AFBANB=AEBANB AND AFAENB=AENUMB " +
                    "WHERE AFBANB=@BANUMB AND AFCACD=@CACODE AND AFAANB=@AANUMB " +
                    "AND AENUMB NOT IN (SELECT AQAENB FROM CSAQPT WHERE AQBANB=@BANUMB AND AQCACD=@CACODE AND AQAANB=@AANUMB) " +
                    "ORDER BY AFPRIO";
            cmd.CommandText = qry;
            da.SelectCommand = cmd;
            // Fill appends the free items after the members, with FAQAENB left empty.
            da.Fill(DT01_AENUMBs);

            chklstAENUMBs01.DataSource = DT01_AENUMBs;
            chklstAENUMBs01.DisplayMember = "F00";
            chklstAENUMBs01.ValueMember = "F01";
            // SetItemChecked raises ItemCheck, so each preloaded member row is also marked in
            // FERC.
            for (int i = 0; i < iCount01; i++) chklstAENUMBs01.SetItemChecked(i, true);

            rdr.Dispose();
            da.Dispose();
            cmd.Dispose();
            cnn.Dispose();

            // Delete is only enabled once an existing group is loaded; tbc_SelectedIndexChanged
            // disables it again on the list tab.
            btnDel01.Enabled = true;
        }

        private void butCancel00_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private bool bOK01()
        {
            // A blank or whitespace-only name stops the save and focuses the name box.
            if (txtAPNAME01.Text.Trim().Length == 0)
            {
                MessageBox.Show("Group Name need to be entered");
                txtAPNAME01.Focus();
                return false;
            }
            // An empty selection only shows a message; the method still returns true and the save
            // goes on.
            if (chklstAENUMBs01.CheckedItems.Count == 0)
            {
                MessageBox.Show("no courses selected");
            }
            return true;
        }
        /// <summary>
        /// Inserts a new group: APNUMB and APPRIO are each the highest stored value for sAANUMB00
        /// plus one, padded to three digits, so a highest APNUMB of "007" gives "008" and no groups
        /// gives "001". Then one CSAQPT row is added per checked item.
        /// </summary>
        private void Save_Data01()
        {
            string sAPNUMB = iGet_APNUMB(sAANUMB00).ToString("000");
            string sAPPRIO = iGet_APPRIO(sAANUMB00).ToString("000");

            SqlConnection cnn = new SqlConnection(cls_Static.sConStr);
            cnn.Open();
            SqlCommand cmd = cnn.CreateCommand();
            string qry;

            qry = "INSERT INTO CSAPPT (APBANB,APCACD,APAANB,APNUMB,APNAME,APPRIO,APUPDU,APUPDD,APCRTU,APCRTD) " +
                                "VALUES(@BANUMB,@CACODE,@AANUMB,@APNUMB," +
                                            "@APNAME,@APPRIO," +
                                            "'','',@USER,@DATE)";
            cmd.CommandText = qry;
            AddParam(cmd, "@BANUMB", cls_Static.sBANUMB);
            AddParam(cmd, "@CACODE", cls_Static.sCACODE);
            AddParam(cmd, "@AANUMB", sAANUMB00);
            AddParam(cmd, "@APNUMB", sAPNUMB);
            AddParam(cmd, "@APNAME", txtAPNAME01.Text);
            AddParam(cmd, "@APPRIO", sAPPRIO);
            AddParam(cmd, "@USER", cls_Static.sBBUSER);
            // The date is stored as an eight-digit year-month-day string; the update user and date
            // columns start empty.
            AddParam(cmd, "@DATE", DateTime.Now.ToString("yyyyMMdd"));
            cmd.ExecuteNonQuery();

            // Added once before the loop so each pass only changes its value.
            AddParam(cmd, "@AENUMB", "");
            string sAENUMB;
            foreach (DataRowView drw in chklstAENUMBs01.CheckedItems)
            {
                sAENUMB = drw[chklstAENUMBs01.ValueMember].ToString().Trim();
                       qry = "INSERT INTO CSAQPT (AQBANB,AQCACD,AQAANB,AQAPNB,AQAENB,AQUPDU,AQUPDD,AQCRTU,AQCRTD) " +
                             "VALUES(@BANUMB,@CACODE,@AANUMB,@APNUMB," +
                                       "@AENUMB,'','',@USER,@DATE)";
                cmd.CommandText = qry;
                cmd.Parameters["@AENUMB"].Value = sAENUMB;
                cmd.Parameters["@DATE"].Value = DateTime.Now.ToString("yyyyMMdd");
                cmd.ExecuteNonQuery();
            }

            cmd.Dispose();
            cnn.Dispose();
        }
        /// <summary>
        /// Renames the group and records the update user and date, then syncs membership item by
        /// item.
        /// </summary>
        private void Upd_Data01()
        {
            SqlConnection cnn = new SqlConnection(cls_Static.sConStr);
            cnn.Open();
            SqlCommand cmd = cnn.CreateCommand();
            string qry;
            qry = "UPDATE CSAPPT SET APNAME=@APNAME," +
                                   "APUPDU=@USER,APUPDD=@DATE " +
                  "WHERE APBANB=@BANUMB AND APCACD=@CACODE AND APAANB=@AANUMB AND APNUMB=@APNUMB";
            cmd.CommandText = qry;
            AddParam(cmd, "@APNAME", txtAPNAME01.Text);
            AddParam(cmd, "@USER", cls_Static.sBBUSER);
            AddParam(cmd, "@DATE", DateTime.Now.ToString("yyyyMMdd"));
            AddParam(cmd, "@BANUMB", cls_Static.sBANUMB);
            AddParam(cmd, "@CACODE", cls_Static.sCACODE);
            AddParam(cmd, "@AANUMB", sAANUMB00);
            AddParam(cmd, "@APNUMB", sAPNUMB00);
            cmd.ExecuteNonQuery();

            AddParam(cmd, "@AENUMB", "");
            AddParam(cmd, "@AQAENB", "");
            string sAPNUMB, sAENUMB,sAQAENB_EXIST;
            bool bChecked;
            for (int i = 0; i < chklstAENUMBs01.Items.Count; i++)
            {
                // Rows never toggled have an empty FERC and are skipped, leaving the database
                // untouched for them.
                sAPNUMB = DT01_AENUMBs.Rows[i]["FERC"].ToString();
                if(sAPNUMB.Length==0) continue;

                bChecked  = chklstAENUMBs01.GetItemChecked(i);
                sAENUMB   = DT01_AENUMBs.Rows[i]["F01"].ToString();
                sAQAENB_EXIST = DT01_AENUMBs.Rows[i]["FAQAENB"].ToString();
                // Checked but not stored yet means insert; unchecked but stored means delete; any
                // other combination needs no change. For example a free item checked by the user
                // has FERC "1" and an empty FAQAENB, so it is inserted.
                if (bChecked && sAQAENB_EXIST.Length == 0)
                {
                    qry = "INSERT INTO CSAQPT (AQBANB,AQCACD,AQAANB,AQAPNB,AQAENB,AQUPDU,AQUPDD,AQCRTU,AQCRTD) " +
                         "VALUES(@BANUMB,@CACODE,@AANUMB,@APNUMB," +
                                   "@AENUMB,'','',@USER,@DATE)";
                    cmd.CommandText = qry;
                    cmd.Parameters["@AENUMB"].Value = sAENUMB;
                    cmd.Parameters["@DATE"].Value = DateTime.Now.ToString("yyyyMMdd");
                    cmd.ExecuteNonQuery();
                }
                else
                    if (!bChecked && sAQAENB_EXIST.Length > 0)
                    {
                        qry = "DELETE FROM CSAQPT WHERE AQBANB=@BANUMB AND AQCACD=@CACODE AND " +
                                                    "AQAANB=@AANUMB AND AQAPNB=@APNUMB AND AQAENB=@AQAENB";
                        cmd.CommandText = qry;
                        cmd.Parameters["@AQAENB"].Value = sAQAENB_EXIST;
                        cmd.ExecuteNonQuery();
                    }

            }

            cmd.Dispose();
            cnn.Dispose();
        }
        /// <summary>
        /// Marks the row behind the toggled item as touched; this is raised both by user clicks and
        /// by SetItemChecked while loading.
        /// </summary>
        private void chklstAENUMBs01_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (e.Index < 0) return;
            DT01_AENUMBs.Rows[e.Index]["FERC"] = "1";
        }
        /// <summary>
        /// Returns one more than the highest APNUMB stored for psAANUMB, or 1 if there is none;
        /// cls_Static.iValue turns the trimmed text into the number.
        /// </summary>
        private int iGet_APNUMB(string psAANUMB)
        {
            SqlConnection cnn = new SqlConnection(cls_Static.sConStr);
            cnn.Open();
            SqlCommand cmd = cnn.CreateCommand();
            string qry;
            qry = "SELECT TOP 1 APNUMB FROM CSAPPT WHERE APBANB=@BANUMB AND APCACD=@CACODE "+
                  "AND APAANB=@AANUMB ORDER BY APNUMB DESC";
            cmd.CommandText = qry;
            AddParam(cmd, "@BANUMB", cls_Static.sBANUMB);
            AddParam(cmd, "@CACODE", cls_Static.sCACODE);
            AddParam(cmd, "@AANUMB", psAANUMB);
            SqlDataReader rdr = cmd.ExecuteReader();
            int iValue = 1;
            if (rdr.Read()) iValue = cls_Static.iValue(rdr.GetValue(rdr.GetOrdinal("APNUMB")).ToString().Trim()) + 1;
            rdr.Dispose();
            cmd.Dispose();
            cnn.Dispose();
            return iValue;
        }

        /// <summary>
        /// Same scheme as iGet_APNUMB but over APPRIO, so a new group is placed after all existing
        /// ones.
        /// </summary>
        private int iGet_APPRIO(string psAANUMB)
        {
            SqlConnection cnn = new SqlConnection(cls_Static.sConStr);
            cnn.Open();
            SqlCommand cmd = cnn.CreateCommand();
            string qry;
            qry = "SELECT TOP 1 APPRIO FROM CSAPPT WHERE APBANB=@BANUMB AND APCACD=@CACODE " +
                  "AND APAANB=@AANUMB ORDER BY APPRIO DESC";
            cmd.CommandText = qry;
            AddParam(cmd, "@BANUMB", cls_Static.sBANUMB);
            AddParam(cmd, "@CACODE", cls_Static.sCACODE);
            AddParam(cmd, "@AANUMB", psAANUMB);
            SqlDataReader rdr = cmd.ExecuteReader();
            int iValue = 1;
            if (rdr.Read()) iValue = cls_Static.iValue(rdr.GetValue(rdr.GetOrdinal("APPRIO")).ToString().Trim()) + 1;
            rdr.Dispose();
            cmd.Dispose();
            cnn.Dispose();
            return iValue;
        }

        private void butDel01_Click(object sender, EventArgs e)
        {
            // Works only from the edit tab and only after confirmation; then returns to the list
            // and reloads it.
            if (tbc.SelectedTab != tbc01) return;
            if (MessageBox.Show("Confirm ?", "Delete", MessageBoxButtons.OKCancel) != DialogResult.OK) return;
            Del_Data01();
            bNACT00 = true;
            tbc.SelectedTab = tbc00;
            bNACT00 = false;

            combAANUMBs00_SelectedValueChanged(null, null);
        }
        /// <summary>
        /// Deletes the group header and then all of its member rows, both keyed by sAANUMB00 and
        /// sAPNUMB00 on the same command and parameters.
        /// </summary>
        private void Del_Data01()
        {
            SqlConnection cnn = new SqlConnection(cls_Static.sConStr);
            cnn.Open();
            SqlCommand cmd = cnn.CreateCommand();
            string qry;

            qry = "DELETE FROM CSAPPT WHERE APBANB=@BANUMB AND APCACD=@CACODE "+
                  "AND APAANB=@AANUMB AND APNUMB=@APNUMB";
            cmd.CommandText = qry;
            AddParam(cmd, "@BANUMB", cls_Static.sBANUMB);
            AddParam(cmd, "@CACODE", cls_Static.sCACODE);
            AddParam(cmd, "@AANUMB", sAANUMB00);
            AddParam(cmd, "@APNUMB", sAPNUMB00);
            cmd.ExecuteNonQuery();

            qry = "DELETE FROM CSAQPT WHERE AQBANB=@BANUMB AND AQCACD=@CACODE " +
                  "AND AQAANB=@AANUMB AND AQAPNB=@APNUMB";
            cmd.CommandText = qry;
            cmd.ExecuteNonQuery();

            cmd.Dispose();
            cnn.Dispose();
        }

        #endregion

        /// <summary>
        /// Moves the current group one row up in DT00_APNUMBs only; the new order reaches the
        /// database when Save is pressed on the list tab.
        /// </summary>
        private void btnMoveUP00_Click(object sender, EventArgs e)
        {
            if (DGV00_Groups.CurrentRow == null) return;
            int iRow = DGV00_Groups.CurrentRow.Index;
            if (iRow <= 0) return;
            int iColumn = DGV00_Groups.CurrentCell.ColumnIndex;
            

            DataRow dr = DT00_APNUMBs.NewRow();
            // The row is copied value by value into a new row, removed, and reinserted one place
            // higher, so moving row 2 up puts it at index 1.
            for (int iCol = 0; iCol < DT00_APNUMBs.Columns.Count; iCol++) dr[iCol] = DT00_APNUMBs.Rows[iRow][iCol].ToString();
            DT00_APNUMBs.Rows.RemoveAt(iRow);
            DT00_APNUMBs.Rows.InsertAt(dr, iRow - 1);

            // Moving the current cell along with the row raises RowEnter, which reloads the
            // members grid for the moved group.
            DGV00_Groups.CurrentCell = DGV00_Groups.Rows[iRow - 1].Cells[iColumn];

        }

        private void btnMoveDown00_Click(object sender, EventArgs e)
        {
            if (DGV00_Groups.CurrentRow == null) return;
            int iRow = DGV00_Groups.CurrentRow.Index;
            // The last row cannot move down; otherwise this mirrors btnMoveUP00_Click with the row
            // reinserted at iRow + 1.
            if (iRow >= DGV00_Groups.Rows.Count - 1) return;
            int iColumn = DGV00_Groups.CurrentCell.ColumnIndex;

            DataRow dr = DT00_APNUMBs.NewRow();
            for (int iCol = 0; iCol < DT00_APNUMBs.Columns.Count; iCol++) dr[iCol] = DT00_APNUMBs.Rows[iRow][iCol].ToString();
            DT00_APNUMBs.Rows.RemoveAt(iRow);
            DT00_APNUMBs.Rows.InsertAt(dr, iRow + 1);

            DGV00_Groups.CurrentCell = DGV00_Groups.Rows[iRow + 1].Cells[iColumn];
        }

        /// <summary>
        /// The same Save button saves the group order on the list tab and the edited group on the
        /// edit tab.
        /// </summary>
        private void butSave_Click(object sender, EventArgs e)
        {
            if (tbc.SelectedTab == tbc00)
                butSave00_Click();
            else
                butSave01_Click();
        }
        private void butSave00_Click()
        {
            if (MessageBox.Show("Confirm ? ", "Save Order", MessageBoxButtons.OKCancel) != DialogResult.OK) return;

            string sAANUMB;
            DataRowView drw = (DataRowView)combAANUMBs00.SelectedItem;
            if (drw == null) sAANUMB = ""; else sAANUMB = drw[combAANUMBs00.ValueMember].ToString();

            // After the order is written both tables are cleared and the groups are reloaded, so
            // the grid shows the stored APPRIO values.
            Save_Data00(sAANUMB);

            DT00_APNUMBs.Rows.Clear();
            DT00_AENUMBs.Rows.Clear();

            Fill_Data00(sAANUMB);
        }
        /// <summary>
        /// Renumbers APPRIO in display order as "001", "002" and so on, updating only rows whose
        /// current value differs. For example A "001" and B "002", after B is moved up, give B
        /// "001" and A "002", so two updates run.
        /// </summary>
        private void Save_Data00(string psAANUMB)
        {
            SqlConnection cnn = new SqlConnection(cls_Static.sConStr);
            cnn.Open();
            SqlCommand cmd = cnn.CreateCommand();
            string qry, sAPPRIO_New, sAPNUMB, sAPPRIO;

            AddParam(cmd, "@BANUMB", cls_Static.sBANUMB);
            AddParam(cmd, "@CACODE", cls_Static.sCACODE);
            AddParam(cmd, "@AANUMB", psAANUMB);
            // @APPRIO and @APNUMB start empty and take each row's values inside the loop.
            AddParam(cmd, "@APPRIO", "");
            AddParam(cmd, "@APNUMB", "");

            int iway = 0;
            for (int iRow = 0; iRow < DGV00_Groups.Rows.Count; iRow++)
            {
                // Cells[2] is the hidden APPRIO column; a null cell compares as empty and is
                // always renumbered.
                if (DGV00_Groups.Rows[iRow].Cells[2].Value == null) sAPPRIO = ""; else sAPPRIO = DGV00_Groups.Rows[iRow].Cells[2].Value.ToString();

                iway++;
                if (sAPPRIO != iway.ToString("000"))
                {
                    if (DGV00_Groups.Rows[iRow].Cells[1].Value == null) sAPNUMB = ""; else sAPNUMB = DGV00_Groups.Rows[iRow].Cells[1].Value.ToString();

                    sAPPRIO_New = iway.ToString("000");

                    qry = "UPDATE CSAPPT SET APPRIO=@APPRIO WHERE APBANB=@BANUMB AND APCACD=@CACODE " +
                          "AND APAANB=@AANUMB AND APNUMB=@APNUMB";
                    cmd.CommandText = qry;
                    cmd.Parameters["@APPRIO"].Value = sAPPRIO_New;
                    cmd.Parameters["@APNUMB"].Value = sAPNUMB;
                    cmd.ExecuteNonQuery();
                }
            }

            cmd.Dispose();
            cnn.Dispose();
        }
        private void butSave01_Click()
        {
            if (tbc.SelectedTab != tbc01) return;

            if (!bOK01()) return;

            // sAPNUMB00 is empty for a group started with New and set by Fill_Data01(string) for
            // one being edited.
            if (sAPNUMB00.Length == 0)
            {
                if (MessageBox.Show("Confirm ? ", "New Group", MessageBoxButtons.OKCancel) != DialogResult.OK) return;
                Save_Data01();
            }
            else
            {
                if (MessageBox.Show("Confirm ? ", "Update Group", MessageBoxButtons.OKCancel) != DialogResult.OK) return;
                Upd_Data01();
            }

            // Returning to the list and calling the combo handler reloads the groups, so a new or
            // renamed group is shown.
            bNACT00 = true;
            tbc.SelectedTab = tbc00;
            bNACT00 = false;

            combAANUMBs00_SelectedValueChanged(null, null);
        }

        /// <summary>
        /// On the list tab the cancel button reads as exit and Delete is disabled; on the edit tab
        /// the cancel button gets its other caption.
        /// </summary>
        private void tbc_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tbc.SelectedTab == tbc00)
            {
                butCancel.Text = "خروج";
                btnDel01.Enabled = false;
            }
            else
            {
                butCancel.Text = "إنهاء";
            }
        }



    }
}
