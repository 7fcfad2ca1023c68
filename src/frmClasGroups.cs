/*
 * Lets the user choose, for each grade column, how many sections are open for the current branch
 * and code, then writes the difference to CSACPT. On load the section names are read from CSABPT
 * and copied into every visible grade's checked list. The saved rows from CSACPT are then ticked,
 * and aichkChanges records that saved state. The ItemCheck handler keeps the ticked items a
 * contiguous run from the top of each list and sets bExit. Save_Data compares each list against
 * aichkChanges and issues one INSERT or DELETE per item that differs.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace BelvaVia
{

    public partial class frmClasGroups : Form
    {
        // Global Variabls & Objects
        private bool bNACT00, bExit;
        /// <summary>
        /// One checked list per class code, filled in frmClasGroups_Load; each list's Tag holds its
        /// class code so the shared ItemCheck handler can find its index.
        /// </summary>
        private CheckedListBox[] achklsts;
        /// <summary>
        /// Saved state per [class index, item position]: 1 means a CSACPT row exists, 0 means none.
        /// Save_Data compares against it to decide between INSERT and DELETE, then updates it so a
        /// second save writes nothing.
        /// </summary>
        private int[,] aichkChanges;
        /// <summary>
        /// Section rows for the branch in ABNUMB order; a row's position becomes the item position
        /// in every list and the two-digit ACABNB value stored for it.
        /// </summary>
        private DataTable DT_ABNUMBs00;

        #region Initialize_myControle(); // My Controls <<<<<<<<<<<<<<<<<<<<<<<<<<<
        /// <summary>
        /// Created in code, not by the designer, so it is built in initialize_myControle rather
        /// than InitializeComponent.
        /// </summary>
        internal PictureBox picLogo;
        internal CheckedListBox chklst02;
        internal CheckedListBox chklst01;
        internal CheckedListBox chklst00;
        private Button butSave;
        private Button butCancel;
        private Panel pnlBottom;
        private Panel panel1;
        private Panel pan00_L;
        private Label label4;
        internal Label lblH02;
        internal Label lblH01;
        internal Label lblH00;
        private Label label5;
        internal Label lblH07;
        internal Label lblH08;
        internal Label lblH03;
        internal Label lblH04;
        internal Label lblH06;
        internal Label lblH05;
        internal CheckedListBox chklst08;
        internal CheckedListBox chklst06;
        internal CheckedListBox chklst07;
        internal CheckedListBox chklst05;
        internal CheckedListBox chklst04;
        internal CheckedListBox chklst03;
        private Label label12;
        internal Label lblH11;
        internal Label lblH09;
        internal Label lblH10;
        internal CheckedListBox chklst11;
        internal CheckedListBox chklst10;
        internal CheckedListBox chklst09;
        internal CheckedListBox chklst17;
        internal CheckedListBox chklst18;
        internal CheckedListBox chklst16;
        internal CheckedListBox chklst15;
        internal CheckedListBox chklst13;
        internal CheckedListBox chklst14;
        internal CheckedListBox chklst12;
        private Label label16;
        internal Label lblH18;
        internal Label lblH17;
        internal Label lblH16;
        internal Label lblH12;
        internal Label lblH14;
        internal Label lblH13;
        internal Label lblH15;
        private RadioButton rb00_Pre;
        private RadioButton rb00_Pri;
        private RadioButton rb00_Sec;
        private RadioButton rb00_HS;
        private TabControl tbc;
        private TabPage tbc_Pre;
        private TabPage tbc_Pri;
        private TabPage tbc_Sec;
        private TabPage tbc_HS;
        private cs_UserControls.GroupBoxEx grpBoxMain;
        private Panel pnlFR_EN;
        private PictureBox pictureBox2;
        private PictureBox pictureBox1;

        private void initialize_myControle()
        {

            // picLogo       ========================================================
            this.picLogo = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).BeginInit();
            //
            this.picLogo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            // Anchored bottom-left so the logo stays beside the buttons.
            this.picLogo.BackColor = System.Drawing.Color.Transparent;
            this.picLogo.BackgroundImage = global::BelvaVia.Properties.Resources.LORRATEC_One_48x48_WBack;
            this.picLogo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.picLogo.Location = new System.Drawing.Point(12, 486);
            this.picLogo.Name = "picLogo";
            this.picLogo.Size = new System.Drawing.Size(47, 47);
            this.picLogo.TabIndex = 438;
            this.picLogo.TabStop = false;
            this.Controls.Add(this.picLogo);
            // Added after the designer controls, so BringToFront keeps it drawn above anything
            // overlapping the bottom-left corner.
            this.picLogo.BringToFront();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).EndInit();

        }

        /// <summary>
        /// Shows or hides the top image strip and recolours the bottom button panel; the colour
        /// applies even when the strip is hidden.
        /// </summary>
        public void setButton1Visible(Boolean flag, Color pC_Fr_En)
        {
            pnlFR_EN.Visible = flag;
            pnlBottom.BackColor = pC_Fr_En;
        }

        #endregion Initialize_myControle(); // My Controls   <<<<<<<<<<<<<<<<<<<<<<<

        // Constructor =========================================================
        public frmClasGroups()
        {
            // Must run first because the two helpers below set properties on controls that
            // InitializeComponent creates.
            InitializeComponent();
            initialize_myControle();
            initialize_User();
        }

        private void initialize_User()
        {
            this.BackgroundImage = global::BelvaVia.Properties.Resources.New_Pic01;
            butSave.Image = global::BelvaVia.Properties.Resources.accept_icon;
            butCancel.Image = global::BelvaVia.Properties.Resources.icon_Del;

            // Created here so frmClasGroups_Load can fill it; a load without this table would have
            // nothing to fill.
            DT_ABNUMBs00 = new DataTable();
        }

        private void frmClasGroups_Load(object sender, EventArgs e)
        {
            // Flat buttons with a 0 by 1 item size shrink the tab headers to nothing, so pages
            // change only through the radio buttons on the side panel.
            tbc.Appearance = TabAppearance.FlatButtons;
            tbc.ItemSize = new Size(0, 1);
            tbc.SizeMode = TabSizeMode.Fixed;

            // Both flags start false so the Fill_Data00 ticking below is not counted as an unsaved
            // change.
            bExit = bNACT00 = false;

            // The group title shows sCANAME only when bCANUMBs is true; otherwise it is blank.
            grpBoxMain.GroupTitle = cls_Static.bCANUMBs == true ? cls_Static.sCANAME : "";

            // Create/Open Connection & Command    - 01
            SqlConnection SQLcCSAB01_00 = new SqlConnection(cls_Static.sConStr);
            SQLcCSAB01_00.Open();
            SqlCommand SQLcmCSAB01_00 = SQLcCSAB01_00.CreateCommand();
            string sSQLcmCSAB01_00 = "SELECT ABNUMB,ABNAME FROM CSABPT WHERE ABBANB=@ABBANB ORDER BY ABNUMB";
            SQLcmCSAB01_00.CommandText = sSQLcmCSAB01_00;
            // A null branch number is sent as an empty string, which yields no section rows and
            // therefore empty lists.
            SQLcmCSAB01_00.Parameters.AddWithValue("@ABBANB", cls_Static.sBANUMB ?? "");
            SqlDataAdapter SDA = new SqlDataAdapter(SQLcmCSAB01_00);
            SDA.Fill(DT_ABNUMBs00);
            SDA.Dispose();
            SQLcmCSAB01_00.Dispose();
            SQLcCSAB01_00.Dispose();

            // ======================================================================
            // Show Related Pages
            if (cls_Static.sAANUMBs.IndexOf("KG1") < 0 && cls_Static.sAANUMBs.IndexOf("KG2") < 0 && cls_Static.sAANUMBs.IndexOf("KG3") < 0) rb00_Pre.Visible = false;
            else
            {
                // Inside a visible stage, each grade column is hidden on its own when its code is
                // not found in sAANUMBs.
                if (cls_Static.sAANUMBs.IndexOf("KG1") < 0) { lblH00.Visible = chklst00.Visible = false; }
                if (cls_Static.sAANUMBs.IndexOf("KG2") < 0) { lblH01.Visible = chklst01.Visible = false; }
                if (cls_Static.sAANUMBs.IndexOf("KG3") < 0) { lblH02.Visible = chklst02.Visible = false; }
            }

            // IndexOf tests for a substring, so "01" counts as present wherever those two
            // characters appear in sAANUMBs. The stage button is hidden only when none of its six
            // codes appear.
            if (cls_Static.sAANUMBs.IndexOf("01") < 0 && cls_Static.sAANUMBs.IndexOf("02") < 0 && cls_Static.sAANUMBs.IndexOf("03") < 0 && cls_Static.sAANUMBs.IndexOf("04") < 0 && cls_Static.sAANUMBs.IndexOf("05") < 0 && cls_Static.sAANUMBs.IndexOf("06") < 0) rb00_Pri.Visible = false;
            else
            {
                if (cls_Static.sAANUMBs.IndexOf("01") < 0) { lblH03.Visible = chklst03.Visible = false; }
                if (cls_Static.sAANUMBs.IndexOf("02") < 0) { lblH04.Visible = chklst04.Visible = false; }
                if (cls_Static.sAANUMBs.IndexOf("03") < 0) { lblH05.Visible = chklst05.Visible = false; }
                if (cls_Static.sAANUMBs.IndexOf("04") < 0) { lblH06.Visible = chklst06.Visible = false; }
                if (cls_Static.sAANUMBs.IndexOf("05") < 0) { lblH07.Visible = chklst07.Visible = false; }
                if (cls_Static.sAANUMBs.IndexOf("06") < 0) { lblH08.Visible = chklst08.Visible = false; }
            }

            if (cls_Static.sAANUMBs.IndexOf("07") < 0 && cls_Static.sAANUMBs.IndexOf("08") < 0 && cls_Static.sAANUMBs.IndexOf("09") < 0) rb00_Sec.Visible = false;
            else
            {
                if (cls_Static.sAANUMBs.IndexOf("07") < 0) { lblH09.Visible = chklst09.Visible = false; }
                if (cls_Static.sAANUMBs.IndexOf("08") < 0) { lblH10.Visible = chklst10.Visible = false; }
                if (cls_Static.sAANUMBs.IndexOf("09") < 0) { lblH11.Visible = chklst11.Visible = false; }
            }

            if (cls_Static.sAANUMBs.IndexOf("SB") < 0 && cls_Static.sAANUMBs.IndexOf("PH") < 0 && cls_Static.sAANUMBs.IndexOf("PS") < 0 && cls_Static.sAANUMBs.IndexOf("SV") < 0 && cls_Static.sAANUMBs.IndexOf("SG") < 0 && cls_Static.sAANUMBs.IndexOf("SE") < 0 && cls_Static.sAANUMBs.IndexOf("LH") < 0) rb00_HS.Visible = false;
            else
            {
                if (cls_Static.sAANUMBs.IndexOf("SB") < 0) { lblH12.Visible = chklst12.Visible = false; }
                if (cls_Static.sAANUMBs.IndexOf("PH") < 0) { lblH13.Visible = chklst13.Visible = false; }
                if (cls_Static.sAANUMBs.IndexOf("PS") < 0) { lblH14.Visible = chklst14.Visible = false; }
                if (cls_Static.sAANUMBs.IndexOf("SV") < 0) { lblH15.Visible = chklst15.Visible = false; }
                if (cls_Static.sAANUMBs.IndexOf("SG") < 0) { lblH16.Visible = chklst16.Visible = false; }
                if (cls_Static.sAANUMBs.IndexOf("SE") < 0) { lblH17.Visible = chklst17.Visible = false; }
                if (cls_Static.sAANUMBs.IndexOf("LH") < 0) { lblH18.Visible = chklst18.Visible = false; }
            }

            // ======================================================================
            // Prepare Arrays
            // Add Class Code Check List Code To array of all Grades.
            achklsts = new CheckedListBox[cls_Static.asClasCode.GetUpperBound(0) + 1];
            // Rows follow asClasCode and columns follow the section rows, so a table of 4 sections
            // gives 19 by 4 entries when there are 19 codes.
            aichkChanges = new int[cls_Static.asClasCode.GetUpperBound(0) + 1, DT_ABNUMBs00.Rows.Count];

            // These fixed slots and the loop below, which reads achklsts[ik].Tag, require
            // asClasCode to hold exactly 19 codes, in the order chklst00 to chklst18.
            achklsts[0] = chklst00; achklsts[1] = chklst01; achklsts[2] = chklst02; achklsts[3] = chklst03; achklsts[4] = chklst04; achklsts[5] = chklst05; achklsts[6] = chklst06;
            achklsts[7] = chklst07; achklsts[8] = chklst08; achklsts[9] = chklst09; achklsts[10] = chklst10; achklsts[11] = chklst11; achklsts[12] = chklst12; achklsts[13] = chklst13;
            achklsts[14] = chklst14; achklsts[15] = chklst15; achklsts[16] = chklst16; achklsts[17] = chklst17; achklsts[18] = chklst18;

            // For each code the list gets every section name in table order, so item ib in any
            // list stands for row ib of DT_ABNUMBs00.
            for (int ik = 0; ik <= cls_Static.asClasCode.GetUpperBound(0); ik++)
            {
                // The code stored in Tag is what chklst00_ItemCheck passes to iGet_ClasIndx to
                // find this list again.
                achklsts[ik].Tag = cls_Static.asClasCode[ik];
                for (int ib = 0; ib < DT_ABNUMBs00.Rows.Count; ib++)
                {
                    aichkChanges[ik, ib] = 0;
                    string ms = DT_ABNUMBs00.Rows[ib]["ABNAME"].ToString().Trim();
                    // Codes missing from sAANUMBs get no items, so their hidden lists stay empty
                    // and Save_Data skips them.
                    if (cls_Static.sAANUMBs.IndexOf(cls_Static.asClasCode[ik]) > -1)
                    {
                        achklsts[cls_Static.iGet_ClasIndx(cls_Static.asClasCode[ik])].Items.Add(ms);
                    }
                }
            }

            // ======================================================================
            // Fill
            Fill_Data00();

            // ======================================================================
            // Show "Fisrt" page.
            if (rb00_Pre.Visible) rb00_Pre.Checked = true;
            else if (rb00_Pri.Visible) rb00_Pri.Checked = true;
            else if (rb00_Sec.Visible) rb00_Sec.Checked = true;
            else if (rb00_HS.Visible) rb00_HS.Checked = true;

        }

        private void frmClasGroups_FormClosing(object sender, FormClosingEventArgs e)
        {
            // bExit is true only after a user change that has not yet been saved, so a clean form
            // closes without asking.
            if (bExit)
            {
                string Messge = " متاكد من اغلاق الصفحة من دون حفظها?               ";
                string caption = "اغلاق";
                MessageBoxButtons MsgB00s = MessageBoxButtons.YesNo;
                DialogResult Result; Result = MessageBox.Show(this, Messge, caption, MsgB00s, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // Any answer other than Yes cancels the close and keeps the edits on screen.
                if (Result != DialogResult.Yes) e.Cancel = true;
            }
        }

        private void Fill_Data00()
        {

            // Suppresses chklst00_ItemCheck while rows are ticked from the database, so there is
            // no cascading and bExit stays false.
            bNACT00 = true;

            // Create/Open Connection & Command
            SqlConnection SQLcCSC001 = new SqlConnection(cls_Static.sConStr);
            SQLcCSC001.Open();
            SqlCommand SQLcmCSC001 = SQLcCSC001.CreateCommand();

            // sAANUMBs is spliced into the IN clause as written, so it must already be a valid SQL
            // value list; only the branch and code are passed as parameters.
            string sSQLcmCSC001 = "SELECT ACAANB,ACABNB FROM CSACPT WHERE ACBANB=@ACBANB AND ACCACD=@ACCACD AND ACAANB IN (" + cls_Static.sAANUMBs + ") ORDER BY ACAANB,ACABNB";
            SQLcmCSC001.CommandText = sSQLcmCSC001;
            SQLcmCSC001.Parameters.AddWithValue("@ACBANB", cls_Static.sBANUMB ?? "");
            SQLcmCSC001.Parameters.AddWithValue("@ACCACD", cls_Static.sCACODE ?? "");
            SqlDataReader drsCSAC_00 = SQLcmCSC001.ExecuteReader();

            while (drsCSAC_00.Read())
            {
                string sAANUMB = drsCSAC_00.GetValue(drsCSAC_00.GetOrdinal("ACAANB")).ToString().Trim();
                int iClasIndx = cls_Static.iGet_ClasIndx(sAANUMB);
                // ACABNB is turned into an item position, for example "02" becomes item 2,
                // matching the ib.ToString("00") format Save_Data writes.
                int iAABNB = cls_Static.iValue(drsCSAC_00.GetValue(drsCSAC_00.GetOrdinal("ACABNB")).ToString().Trim());
                // The same row also sets the saved-state entry to 1, so Save_Data will not insert
                // it again.
                achklsts[iClasIndx].SetItemChecked(iAABNB, true);
                aichkChanges[iClasIndx, iAABNB] = 1;
            }

            drsCSAC_00.Close();
            SQLcmCSC001.Dispose();
            SQLcCSC001.Dispose();
            bNACT00 = false;
        }

        private void chklst00_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // Skips the handler both during Fill_Data00 and for the ItemCheck events raised by its
            // own SetItemChecked calls below.
            if (bNACT00) return;

            CheckedListBox chklst00 = (CheckedListBox)sender;
            int iClasIndx = cls_Static.iGet_ClasIndx(chklst00.Tag.ToString());

            bNACT00 = true;

            // ItemCheck fires before the clicked item changes, so the loops start at the neighbour
            // of e.Index and leave the clicked item to the control.
            if (e.NewValue == CheckState.Checked)
            {
                // Checking item 3 also checks items 2, 1 and 0, so the ticked items always form a
                // run from the top.
                for (int ik = e.Index - 1; ik >= 0; ik--)
                    if (!achklsts[iClasIndx].GetItemChecked(ik))
                        achklsts[iClasIndx].SetItemChecked(ik, true);
            }
            else
            {
                // Unchecking item 1 in a 5-item list clears items 2, 3 and 4, which keeps that run
                // contiguous.
                for (int ik = e.Index + 1; ik < chklst00.Items.Count; ik++)
                    if (achklsts[iClasIndx].GetItemChecked(ik))
                        achklsts[iClasIndx].SetItemChecked(ik, false);
            }

            bNACT00 = false;
            // Any user click marks the form as having unsaved changes, even when the click
            // restores the saved state.
            bExit = true;
        }

        private void butCancel_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void butSave_Click(object sender, System.EventArgs e)
        {
            // Anything other than OK leaves the data and bExit unchanged.
            if (MessageBox.Show("Confirm ? ", "Save Data", MessageBoxButtons.OKCancel) != DialogResult.OK) return;
            Save_Data();
            // Cleared only after Save_Data returns, so closing after a save no longer asks for
            // confirmation.
            bExit = false;
        }

        private void Save_Data()
        {

            // Create/Open Connection & Command
            SqlConnection SQLcCSC001 = new SqlConnection(cls_Static.sConStr);
            SQLcCSC001.Open();
            SqlCommand SQLcmCSC001 = SQLcCSC001.CreateCommand();

            string sSQLcmCSC001;
            for (int ik = 0; ik <= cls_Static.asClasCode.GetUpperBound(0); ik++)
            {
                // Grades missing from sAANUMBs are skipped; their lists are empty, so there would
                // be nothing to write anyway.
                if (cls_Static.sAANUMBs.IndexOf(cls_Static.asClasCode[ik]) < 0)
                {
                    continue;
                }

                CheckedListBox chklstTemp = achklsts[cls_Static.iGet_ClasIndx(cls_Static.asClasCode[ik])];
                for (int ib = 0; ib < chklstTemp.Items.Count; ib++)
                {
                    if (chklstTemp.GetItemChecked(ib))
                    {
                        // Already stored (1), so the item needs no INSERT; only newly ticked items
                        // reach the database.
                        if (aichkChanges[ik, ib] == 1) continue;
                        sSQLcmCSC001 = "INSERT INTO CSACPT (ACBANB,ACCACD,ACAANB,ACABNB,ACUPDU,ACUPDD,ACCRTU,ACCRTD) "
                                     + "VALUES(@ACBANB,@ACCACD,@ACAANB,@ACABNB,'','',@ACCRTU,@ACCRTD)";
                        SQLcmCSC001.CommandText = sSQLcmCSC001;
                        SQLcmCSC001.Parameters.Clear();
                        SQLcmCSC001.Parameters.AddWithValue("@ACBANB", cls_Static.sBANUMB ?? "");
                        SQLcmCSC001.Parameters.AddWithValue("@ACCACD", cls_Static.sCACODE ?? "");
                        SQLcmCSC001.Parameters.AddWithValue("@ACAANB", cls_Static.asClasCode[ik] ?? "");
                        // The item position is written as two digits, for example 7 becomes "07",
                        // which Fill_Data00 reads back as the same position.
                        SQLcmCSC001.Parameters.AddWithValue("@ACABNB", ib.ToString("00"));
                        SQLcmCSC001.Parameters.AddWithValue("@ACCRTU", cls_Static.sBBUSER ?? "");
                        // The creation date is stored as an eight-digit year-month-day string.
                        SQLcmCSC001.Parameters.AddWithValue("@ACCRTD", DateTime.Now.ToString("yyyyMMdd"));
                        SQLcmCSC001.ExecuteNonQuery();
                        aichkChanges[ik, ib] = 1;
                    }
                    else
                    {
                        // Never stored (0), so an unticked item needs no DELETE.
                        if (aichkChanges[ik, ib] == 0) continue;
                        sSQLcmCSC001 = "DELETE FROM CSACPT WHERE ACBANB=@ACBANB AND ACCACD=@ACCACD AND ACAANB=@ACAANB AND ACABNB=@ACABNB";
                        SQLcmCSC001.CommandText = sSQLcmCSC001;
                        SQLcmCSC001.Parameters.Clear();
                        SQLcmCSC001.Parameters.AddWithValue("@ACBANB", cls_Static.sBANUMB ?? "");
                        SQLcmCSC001.Parameters.AddWithValue("@ACCACD", cls_Static.sCACODE ?? "");
                        SQLcmCSC001.Parameters.AddWithValue("@ACAANB", cls_Static.asClasCode[ik] ?? "");
                        SQLcmCSC001.Parameters.AddWithValue("@ACABNB", ib.ToString("00"));
                        SQLcmCSC001.ExecuteNonQuery();
                        // Resetting the entry keeps later saves in step with the database without
                        // reloading.
                        aichkChanges[ik, ib] = 0;
                    }
                }

            }

            SQLcmCSC001.Dispose();
            SQLcCSC001.Dispose();
        }

        private void rb00_Pre_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged also fires on the button being unchecked, so only the newly checked
            // button switches the page.
            if (!rb00_Pre.Checked) return;
            tbc.SelectedTab = tbc_Pre;
        }

        private void rb00_Pri_CheckedChanged(object sender, EventArgs e)
        {
            if (!rb00_Pri.Checked) return;
            tbc.SelectedTab = tbc_Pri;
        }

        private void rb00_Sec_CheckedChanged(object sender, EventArgs e)
        {
            if (!rb00_Sec.Checked) return;
            tbc.SelectedTab = tbc_Sec;
        }

        private void rb00_HS_CheckedChanged(object sender, EventArgs e)
        {
            if (!rb00_HS.Checked) return;
            tbc.SelectedTab = tbc_HS;
        }
    }
}
