/*
 * Shows the teachers from the CSADPT table in the teachers database and lets the user assign a
 * chosen teacher to class, section and subject slots stored in CSAHPT. Load prepares the form,
 * hides the tab strip and fills the grid through Fill_Data00, so the two tabs are switched only
 * from code. The edit button opens the second tab, builds the class tree once with tbc01_LayOut,
 * clears it, and then Fill_Data01 loads the teacher and marks existing assignments through
 * Fill_AA_AB_AEs. Saving writes only the differences in Upd_Data01 and then reloads both tabs. The
 * flags bNACT00 and bNACT01 mute event handlers while code itself changes controls.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;

//*********************
//* الاساتذة
//*********************
namespace BelvaVia
{
    public partial class frmTeachers : Form
    {
        /// <summary>
        /// ADNUMB of the teacher being edited, taken from the hidden fifth grid column; empty after
        /// tbc01_Clear, and butSave01_Click refuses to save while it is empty.
        /// </summary>
        String sADNUMB00;
        /// <summary>
        /// Grid row index captured by butUpd00_Click and reused by Fill_Data01, including the
        /// reload after a save.
        /// </summary>
        int iRow00;
        /// <summary>
        /// True while the form is loading, so combSADTYPE00_SelectedValueChanged does not run a
        /// search before setup is done.
        /// </summary>
        Boolean bNACT00;

        /// <summary>
        /// Set once tbc01_LayOut has filled the tree, so later edits reuse the same nodes instead
        /// of adding them again.
        /// </summary>
        Boolean bTL01;
        /// <summary>
        /// True while code checks, unchecks or relabels tree nodes; the BeforeCheck and AfterCheck
        /// handlers return at once while it is set, so only user clicks propagate or get blocked.
        /// </summary>
        Boolean bNACT01;

        /// <summary>
        /// Data source of the list grid; it is created once in Load and refilled in place by
        /// Fill_Data00, so its columns persist between searches.
        /// </summary>
        DataTable DT00;

        /// <summary>
        /// Name, father-name and last-name values read in Load, added row by row so index n in each
        /// collection comes from the same teacher.
        /// </summary>
        AutoCompleteStringCollection srcADNAME;
        AutoCompleteStringCollection srcADFATH;
        AutoCompleteStringCollection srcADLAST;

        public frmTeachers()
        {
            InitializeComponent();
        }
        private void frmTeachers_Load(object sender, System.EventArgs e)
        {
            // FlatButtons with a fixed 0x1 item size shrinks the tab headers to almost nothing,
            // which replaces the 48x24 size set in the designer; tabs are then changed only by
            // setting SelectedTab.
            tbc.Appearance = TabAppearance.FlatButtons;
            tbc.ItemSize = new Size(0, 1);
            tbc.SizeMode = TabSizeMode.Fixed;

            bNACT00 = bNACT01 = bTL01 = false;
            DGV00.AutoGenerateColumns = false;

            SqlConnection SCN;
            SqlCommand SCM;
            SqlDataAdapter SDA;
            DT00 = new DataTable();

            srcADNAME = new AutoCompleteStringCollection();
            srcADFATH = new AutoCompleteStringCollection();
            srcADLAST = new AutoCompleteStringCollection();


            this.BackgroundImage = global::BelvaVia.Properties.Resources.New_Pic01;

            this.butSave01.Image = global::BelvaVia.Properties.Resources.accept_icon;
            this.butCancel.Image = global::BelvaVia.Properties.Resources.icon_Del;

            this.pnlBottom.BackgroundImage = global::BelvaVia.Properties.Resources.frm_Bottom;


            // Raised for the rest of setup and lowered again before the first search.
            bNACT00 = true;

            #region cmd_ATSD_t_ADNAME
            txtADNAME01.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            txtADNAME01.AutoCompleteSource = AutoCompleteSource.CustomSource;
            #endregion
            #region cmd_ATSD_t_ADFATH
            txtADFATH01.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            txtADFATH01.AutoCompleteSource = AutoCompleteSource.CustomSource;
            #endregion
            #region cmd_ATSD_t_ADLAST
            txtADLAST01.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            txtADLAST01.AutoCompleteSource = AutoCompleteSource.CustomSource;
            #endregion

            // The heading label shows sCANAME only when bCANUMBs is set; otherwise it is hidden.
            if (cls_Static.bCANUMBs)
            {
                lbl00_H.Text = cls_Static.sCANAME;
                lbl00_H.Visible = true;
            }
            else
                lbl00_H.Visible = false;


            SCN = new SqlConnection(cls_Static.sConStr);
            SCN.Open();
            SCM = SCN.CreateCommand();
            // Fill_source returns RTRIM'd name, father and last name as F00, F01 and F02, ordered
            // by name, from CSADPT in the teachers database.
            SCM.CommandText = Fill_source(cls_Static.sDB_Teachers + ".dbo.", "ADNAME", "ADFATH", "ADLAST");
            SDA = new SqlDataAdapter(SCM);
            DataTable DT01 = new DataTable();
            SDA.Fill(DT01);
            // Each row adds one value to all three collections, so an empty name still adds an
            // empty entry and keeps the three lists aligned.
            for (int Row = 0; Row < DT01.Rows.Count; Row++)
            {
                srcADNAME.Add(DT01.Rows[Row]["F00"].ToString());
                srcADFATH.Add(DT01.Rows[Row]["F01"].ToString());
                srcADLAST.Add(DT01.Rows[Row]["F02"].ToString());
            }
            SDA.Dispose();
            SCM.Dispose();
            SCN.Dispose();


            bNACT00 = false;

            // The form-level save button starts disabled.
            butSave.Enabled = false;
            // Runs with empty search boxes, so the first list holds every row whose ADNACT is not
            // 'Y'.
            Fill_Data00();
        }
        private void frmTeachers_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing from the edit tab only returns to the list tab and cancels the close; a
            // second close from the list tab closes the form.
            if (tbc.SelectedTab != tbc00)
            {
                tbc.SelectedTab = tbc00;
                e.Cancel = true;
            }
        }

        #region void tbc01_LayOut()
        /// <summary>
        /// Builds the two-level tree once: one parent per class and section, with a child per
        /// subject. Parent Name is "class,section," and child Name is "class,section,subject", the
        /// key that Fill_AA_AB_AEs and Upd_Data01 match on. Each child Tag is a space followed by
        /// its label, for example " Math", and that first character later records whether an
        /// assignment row exists.
        /// </summary>
        private void tbc01_LayOut()
        {
            bNACT01 = true;

            SqlConnection SCN;
            SqlCommand SCM;
            SCN = new SqlConnection(cls_Static.sConStr);
            SCN.Open();
            SCM = SCN.CreateCommand();
            String sSQL = "SELECT ACAANB,ACABNB,AFAENB,AANAMA,ABNAME,AESHRT,AAPRIO FROM " + 
                          "CSACPT " + 
                          "LEFT JOIN CSAAPT ON " + 
                          "ACBANB=AABANB AND ACAANB=AANUMB " + 
                          "LEFT JOIN CSABPT ON " + 
                          "ACBANB=ABBANB AND ACABNB=ABNUMB " + 
                          "LEFT JOIN CSAFPT ON " + 
                          "ACBANB=AFBANB AND ACCACD=AFCACD AND ACAANB=AFAANB " + 
                          "LEFT JOIN CSAEPT ON " + 
                          "ACBANB=AEBANB AND AFAENB=AENUMB " + 
                          "WHERE " + 
                              "ACBANB=@BANUMB " +
                          "AND " + 
                              "ACCACD=@CACODE " + 
                          "AND " + 
                              "AANUMB NOT IN ('NUR','KG1','KG2','KG3') " +
                          "ORDER BY " + 
                              "AAPRIO,ACABNB,AFAENB";
            SCM.CommandText = sSQL;
            // A null branch number or code is sent as an empty string, since AddWithValue would
            // otherwise pass a null value.
            SCM.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB ?? "");
            SCM.Parameters.AddWithValue("@CACODE", cls_Static.sCACODE ?? "");
            SqlDataReader SDR = SCM.ExecuteReader();
            TreeNode TN;
            TreeNode tnAA = null;
            String sAANUMB, sABNUMB, sAENUMB, sTMP, sPrevAANUMB, sPrevABNUMB;
            // Empty previous keys make the first row always open a parent, so tnAA is set before
            // the first child is added to it.
            sPrevAANUMB = sPrevABNUMB = "";
            while (SDR.Read())
            {
                sAANUMB = SDR.GetValue(SDR.GetOrdinal("ACAANB")).ToString().Trim();
                sABNUMB = SDR.GetValue(SDR.GetOrdinal("ACABNB")).ToString().Trim();
                
                // A new parent starts whenever class or section differs from the previous row,
                // which relies on the ORDER BY keeping each class and section pair together; when
                // the class number is empty the length test opens a new parent for that row.
                if (sPrevAANUMB.Length == 0 || sPrevAANUMB != sAANUMB || sPrevABNUMB != sABNUMB)
                {
                    sTMP = SDR.GetValue(SDR.GetOrdinal("AANAMA")).ToString().Trim();
                    // The section label is appended only when the row has a section number, so
                    // classes without sections show the class name alone.
                    if (sABNUMB.Length > 0)
                        sTMP += " شعبة " + SDR.GetValue(SDR.GetOrdinal("ABNAME")).ToString().Trim();
                    tnAA = new TreeNode();
                    tnAA.Text = sTMP;
                    tnAA.Tag = sTMP;
                    tnAA.Name = sAANUMB + "," + sABNUMB + ",";
                    tnAA.ImageIndex = 0;
                    tnAA.SelectedImageIndex = 0;
                    tvAAsABsAEs01.Nodes.Add(tnAA);
                }
                
                sAENUMB = SDR.GetValue(SDR.GetOrdinal("AFAENB")).ToString().Trim();
                TN = new TreeNode();
                TN.Text = SDR.GetValue(SDR.GetOrdinal("AESHRT")).ToString().Trim();
                // The leading space is the "not yet assigned" marker; tbc01_Clear and
                // Fill_AA_AB_AEs rebuild the label from Tag.Substring(1).
                TN.Tag = " " + TN.Text;
                TN.ImageIndex = 0;
                TN.Name = sAANUMB + "," + sABNUMB + "," + sAENUMB;
                TN.SelectedImageIndex = 0;
                tnAA.Nodes.Add(TN);
                
                sPrevAANUMB = sAANUMB;
                sPrevABNUMB = sABNUMB;
            }
            SDR.Close();
            SDR.Dispose();
            SCM.Dispose();
            SCN.Dispose();


            bNACT01 = false;
            // Marks the tree as built so butUpd00_Click will not call this method again for the
            // life of the form.
            bTL01 = true;
        }
        #endregion

        #region String Fill_source(String psDBO, String psADNAME, String psADFATH, String psADLAST)
        /// <summary>
        /// Only builds the SELECT text; the column names and database prefix are pasted in as
        /// given, so callers pass fixed column names such as "ADNAME".
        /// </summary>
        private String Fill_source(String psDBO,
                                   String psADNAME, String psADFATH, String psADLAST)
        {
            String sSQL =   "SELECT RTRIM(" + psADNAME + ") AS F00" +
                                ",RTRIM(" + psADFATH + ") AS F01" +
                                ",RTRIM(" + psADLAST + ") AS F02" +
                            " FROM " + psDBO + "CSADPT" +
                            " ORDER BY RTRIM(" + psADNAME + ")";
            return sSQL;
        }
        #endregion

        #region void tbc01_Clear()
        /// <summary>
        /// Resets the edit tab for another teacher while keeping the tree nodes. Each child gets
        /// back the tree's own color, is unchecked, and has its label rebuilt from Tag minus its
        /// first character with a fresh space marker, so "YMath" becomes label "Math" and Tag "
        /// Math". Parent Tags have no marker and are not touched.
        /// </summary>
        private void tbc01_Clear()
        {
            bNACT01 = true;

            sADNUMB00 = "";
            txtADNAME01.Text =
            txtADFATH01.Text =
            txtADLAST01.Text = "";

            foreach (TreeNode TNAA in tvAAsABsAEs01.Nodes)
            {
                TNAA.Checked = false;
                foreach (TreeNode TNAE in TNAA.Nodes)
                {
                    TNAE.BackColor = tvAAsABsAEs01.BackColor;
                    TNAE.Checked = false;
                    TNAE.Text = TNAE.Tag.ToString().Substring(1);
                    TNAE.Tag = " " + TNAE.Text;
                }
            }

            bNACT01 = false;

            // Moves focus to the control after txtADNAME01 in tab order, wrapping if needed.
            this.SelectNextControl(txtADNAME01, true, true, true, true);


        }
        #endregion

        private void txtSADNAME00_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 13 is Enter; the designer wires this handler to all three search boxes.
            if (e.KeyChar == 13)
                Fill_Data00();
        }
        private void chkInclNACT00_CheckedChanged(object sender, EventArgs e)
        {
            Fill_Data00();
        }


        private void btnSearch_Click(object sender, EventArgs e)
        {
            Fill_Data00();
        }
        private void combSADTYPE00_SelectedValueChanged(object sender, EventArgs e)
        {
            if (bNACT00)
                return;
            Fill_Data00();
        }

        /// <summary>
        /// Re-queries active teachers, filtered by prefix on whichever search boxes are non-empty,
        /// and rebinds the grid.
        /// </summary>
        private void Fill_Data00()
        {
            SqlConnection SCN;
            SqlCommand SCM;
            SqlDataAdapter SDA;

            SCN = new SqlConnection(cls_Static.sConStr);
            SCN.Open();
            SCM = SCN.CreateCommand();
            // F00 is selected as an empty string only to reserve the row-number column that the
            // loop below fills.
            String sSQL = "SELECT " +
                              "'' AS F00, " +
                              "RTRIM(ADNAME) AS F01, " + 
                              "RTRIM(ADFATH) AS F02, " + 
                              "RTRIM(ADLAST) AS F03, " + 
                              "ADNUMB AS F04, " +
                              "ADNACT " + 
                          "FROM " + 
                              cls_Static.sDB_Teachers + ".dbo.CSADPT " + 
                          "WHERE " +
                              "ADNACT <>'Y' ";
            String sWHERE = "";
            // Each non-empty box adds a LIKE prefix test; text passes through
            // cls_Static.sGet_sStrSQL before being placed between quotes.
            if (txtSADNAME00.Text.Trim().Length > 0)
                sWHERE += "AND ADNAME LIKE '" + cls_Static.sGet_sStrSQL(txtSADNAME00.Text) + "%' ";
            if (txtSADFATH00.Text.Trim().Length > 0)
                sWHERE += "AND ADFATH LIKE '" + cls_Static.sGet_sStrSQL(txtSADFATH00.Text) + "%' ";
            if (txtSADLAST00.Text.Trim().Length > 0)
                sWHERE += "AND ADLAST LIKE '" + cls_Static.sGet_sStrSQL(txtSADLAST00.Text) + "%' ";
            sSQL += sWHERE + "ORDER BY RTRIM(ADNAME),RTRIM(ADFATH),RTRIM(ADLAST)";

            SCM.CommandText = sSQL;
            SDA = new SqlDataAdapter(SCM);
            // Only the rows are cleared, so the column schema from the first fill is reused.
            DT00.Rows.Clear();
            SDA.Fill(DT00);
            DGV00.DataSource = DT00;
            SDA.Dispose();
            SCM.Dispose();
            SCN.Dispose();

            // Because AllowUserToAddRows is false, the grid's RowCount equals the number of
            // teachers returned.
            lblTeachCnt.Text = DGV00.RowCount.ToString();

            for (int Row = 0; Row < DT00.Rows.Count; Row++)
            {
                // Numbers rows 1, 2, 3 and so on in query order; since F00 came from a string
                // literal, each number is stored as text.
                DT00.Rows[Row]["F00"] = Row + 1;
            }

            #region حقل الاسم
            // Each search box is sized to 9/10 of its grid column and placed so its right edge
            // meets that column's right edge, counting columns from the right of the right-to-left
            // grid. With grid left 21, width 657, column 0 width 55 and column 1 width 180, the
            // name box is 162 wide and its left is 21 + 657 - 55 - 162 = 461.
            txtSADNAME00.Width = DGV00.Columns[1].Width * 9 / 10;
            txtSADNAME00.Left = DGV00.Left + DGV00.Width - DGV00.Columns[0].Width -
                                txtSADNAME00.Width;
            lblSADNAME00.Width = txtSADNAME00.Width;
            lblSADNAME00.Left = txtSADNAME00.Left;
            #endregion
            #region حقل اسم الاب
            txtSADFATH00.Width = DGV00.Columns[2].Width * 9 / 10;
            txtSADFATH00.Left = DGV00.Left + DGV00.Width - DGV00.Columns[0].Width - DGV00.Columns[1].Width -
                                txtSADFATH00.Width;
            lblSADFATH00.Width = txtSADFATH00.Width;
            lblSADFATH00.Left = txtSADFATH00.Left;
            #endregion
            #region حقل الشهرة
            txtSADLAST00.Width = DGV00.Columns[3].Width * 9 / 10;
            txtSADLAST00.Left = DGV00.Left + DGV00.Width - DGV00.Columns[0].Width-DGV00.Columns[1].Width-DGV00.Columns[2].Width -
                                txtSADLAST00.Width;
            lblSADLAST00.Width = txtSADLAST00.Width;
            lblSADLAST00.Left = txtSADLAST00.Left;
            #endregion
        }
        private void butUpd00_Click(object sender, EventArgs e)
        {
            // Nothing happens when the grid has no current row, for example after a search
            // returned nothing.
            if (DGV00.CurrentRow == null)
                return;
            iRow00 = DGV00.CurrentRow.Index;
            if (iRow00 < 0)
                return;

            // The tab is switched before the tree is built and filled.
            tbc.SelectedTab = tbc01;
            if (!bTL01)
                tbc01_LayOut();
            tbc01_Clear();

            Fill_Data01();
        }
        private void Fill_Data01()
        {
            // Column 4 is the hidden F04 column holding ADNUMB; iRow00 must already be set by
            // butUpd00_Click.
            sADNUMB00 = DGV00.Rows[iRow00].Cells[4].Value.ToString();

            SqlConnection SCN;
            SqlCommand SCM;
            SCN = new SqlConnection(cls_Static.sConStr);
            SCN.Open();
            SCM = SCN.CreateCommand();
            String sSQL = "SELECT ADNAME,ADFATH,ADLAST,ADGEND FROM " + cls_Static.sDB_Teachers + "." +
                              "dbo.CSADPT WHERE ADNUMB=@ADNUMB ";
            SCM.CommandText = sSQL;
            SCM.Parameters.AddWithValue("@ADNUMB", sADNUMB00);
            SqlDataReader SDR = SCM.ExecuteReader();
            // When the teacher is not found, the edit fields stay as tbc01_Clear left them and the
            // tree shows no assignments.
            if (SDR.Read())
            {
                // Raised so that setting Checked inside Fill_AA_AB_AEs does not trigger the tree
                // propagation handlers.
                bNACT01 = true;
                txtADNAME01.Text = SDR.GetValue(SDR.GetOrdinal("ADNAME")).ToString().Trim();
                txtADFATH01.Text = SDR.GetValue(SDR.GetOrdinal("ADFATH")).ToString().Trim();
                txtADLAST01.Text = SDR.GetValue(SDR.GetOrdinal("ADLAST")).ToString().Trim();
                String strGEND = SDR.GetValue(SDR.GetOrdinal("ADGEND")).ToString().Trim();
                // Only "F" selects the first label; any other value, including empty, shows the
                // second one.
                if (strGEND == "F")
                    txtADGEND01.Text = "انثى";
                else
                {
                    txtADGEND01.Text = "ذكر";
                }

                SDR.Close();
                SDR.Dispose();
                SCM.Dispose();
                SCN.Dispose();

                // The reader and connection are closed first, because Fill_AA_AB_AEs opens its own
                // connection.
                Fill_AA_AB_AEs(sADNUMB00);

                butSave01.Text = "تعديل";

                bNACT01 = false;
            }
            else
            {
                SDR.Dispose();
                SCM.Dispose();
                SCN.Dispose();
            }

        }
        /// <summary>
        /// Marks every assigned slot for the current branch and code, not just this teacher's. A
        /// matching child gets a "Y" Tag marker and a check. If the row belongs to psADNUMB's
        /// teacher in sADNUMB00, the parent is checked too; otherwise the node turns gray and its
        /// label gets the other teacher's full name in brackets. Gray nodes are then blocked from
        /// user checks and skipped when saving.
        /// </summary>
        private void Fill_AA_AB_AEs(String psADNUMB)
        {
            SqlConnection SCN;
            SqlCommand SCM;
            SCN = new SqlConnection(cls_Static.sConStr);
            SCN.Open();
            SCM = SCN.CreateCommand();
            String sSQL = "SELECT AHAANB,AHABNB,AHAENB,AHADNB,ADNAME,ADFATH,ADLAST" +                          
                          " FROM " + 
                              "CSAHPT" +
                          " LEFT JOIN " + cls_Static.sDB_Teachers + ".dbo.CSADPT ON AHADNB=ADNUMB " +
                          " WHERE " + 
                              "AHBANB=@BANUMB " +                              
                          "AND " + 
                              "AHCACD=@CACODE " +
                          "ORDER BY " + 
                              "AHAANB,AHABNB,AHAENB,AHADNB";
            SCM.CommandText = sSQL;
            SCM.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB ?? "");
            SCM.Parameters.AddWithValue("@CACODE", cls_Static.sCACODE ?? "");
            SqlDataReader SDR = SCM.ExecuteReader();
            String sAAsABsAEs;
            while (SDR.Read())
            {
                String sAANUMB = SDR.GetValue(SDR.GetOrdinal("AHAANB")).ToString().Trim();
                String sABNUMB = SDR.GetValue(SDR.GetOrdinal("AHABNB")).ToString().Trim();
                String sAENUMB = SDR.GetValue(SDR.GetOrdinal("AHAENB")).ToString().Trim();
                String sADNUMB = SDR.GetValue(SDR.GetOrdinal("AHADNB")).ToString().Trim();
                sAAsABsAEs = sAANUMB + "," + sABNUMB + "," + sAENUMB;

                String sADNAME;
                String sSTMP;
                Boolean bIS = false;
                foreach (TreeNode TNAA in tvAAsABsAEs01.Nodes)
                {
                    foreach (TreeNode TNA in TNAA.Nodes)
                    {
                        // Only the child whose "class,section,subject" Name equals the row key is
                        // updated; rows with no matching node are ignored.
                        if (sAAsABsAEs != TNA.Name)
                            continue;

                        TNA.Checked = true;
                        TNA.Tag = "Y" + TNA.Tag.ToString().Substring(1);

                        // The comparison uses sADNUMB00, not the parameter. When several rows map
                        // to one node, each is applied in order of AHADNB, so the last one decides
                        // the label, while a gray color set by an earlier row stays.
                        if (sADNUMB == sADNUMB00)
                        {
                            TNAA.Checked = true;
                            TNA.Text = TNA.Tag.ToString().Substring(1);
                        }
                        else
                        {
                            TNA.BackColor = Color.Gainsboro;

                            sADNAME = SDR.GetValue(SDR.GetOrdinal("ADNAME")).ToString().Trim();
                            sSTMP = SDR.GetValue(SDR.GetOrdinal("ADFATH")).ToString().Trim();
                            // Father and last names are appended only when non-empty, so no double
                            // spaces appear.
                            if (sSTMP.Length > 0)
                                sADNAME += " " + sSTMP;
                            sSTMP = SDR.GetValue(SDR.GetOrdinal("ADLAST")).ToString().Trim();
                            if (sSTMP.Length > 0)
                                sADNAME += " " + sSTMP;

                            TNA.Text = TNA.Tag.ToString().Substring(1) + " (" + sADNAME + ")";
                        }

                        bIS = true;
                        // Keys are unique per child, so the search stops at the first match in
                        // both loops.
                        break;
                    }

                    if (bIS)
                    {
                        break;
                    }
                }
            }
            SDR.Close();
            SDR.Dispose();
            SCM.Dispose();
            SCN.Dispose();
        }
        
        private void btn_Cancel00_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #region void butSave01_Click()
        private void butSave01_Click()
        {
            // Saving needs a loaded teacher; after tbc01_Clear the number is empty and the call
            // does nothing.
            if (sADNUMB00.Length == 0)
                return;

            String STR, sCAPTION;
            MessageBoxButtons MsgBtn;
            MsgBtn = MessageBoxButtons.YesNo;
            STR = " متأكد من تعديل استاذ?               ";
            sCAPTION = "تعديل";

            DialogResult IntResult = MessageBox.Show(this, STR, sCAPTION, MsgBtn, MessageBoxIcon.Question,
                                                     MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            if (IntResult != DialogResult.Yes)
                return;


            // The writes happen before the tree is cleared, because Upd_Data01 reads the check
            // states and Tag markers that tbc01_Clear resets.
            Upd_Data01();
             
            tbc01_Clear();
            // Reloads the same grid row through iRow00, so the tree shows the stored state with
            // fresh "Y" markers.
            Fill_Data01();


            int iFDSR, iCR;
            // The scroll position and current row are saved as indexes before refreshing the list
            // and restored only if still in range; if the row order changed, a different teacher
            // may end up selected.
            iFDSR = DGV00.FirstDisplayedScrollingRowIndex;
            iCR = -1;
            if (DGV00.CurrentRow != null)
                iCR = DGV00.CurrentRow.Index;

            Fill_Data00();

            if (iFDSR < DGV00.Rows.Count && iFDSR >= 0)
                DGV00.FirstDisplayedScrollingRowIndex = iFDSR;
            if (iCR < DGV00.Rows.Count && iCR >= 0)
                DGV00.CurrentCell = DGV00.Rows[iCR].Cells[0];

        }

        #region void Upd_Data01()
        /// <summary>
        /// Writes only this teacher's changes. Gray (Gainsboro) subject nodes belong to other
        /// teachers and are skipped. The first Tag character says whether a row existed at load:
        /// "Y" means it did, a space means it did not. Unchecked with "Y" deletes the row; checked
        /// without "Y" inserts one.
        /// </summary>
        private void Upd_Data01()
        {
            SqlConnection SCN;
            SqlCommand SCM;
            SCN = new SqlConnection(cls_Static.sConStr);
            SCN.Open();
            SCM = SCN.CreateCommand();


            String[] SPLTs;
            String sSQL;
            String sBIT;

            foreach (TreeNode TNAA in tvAAsABsAEs01.Nodes)
            {
                foreach (TreeNode TNAE in TNAA.Nodes)
                {
                    if (TNAE.BackColor == Color.Gainsboro)
                        continue;

                    // The first Tag character is "Y" for slots assigned at load time and a space
                    // otherwise.
                    sBIT = TNAE.Tag.ToString().Substring(0, 1);

                    if (!TNAE.Checked && sBIT == "Y")
                    {
                        // The Name splits into class, section and subject; a parent-style Name
                        // would give an empty third part, but only child nodes reach this point.
                        SPLTs = TNAE.Name.Split(',');
                        sSQL =  "DELETE FROM CSAHPT " +
                                "WHERE " +
                                    "AHBANB=@BANUMB " + 
                                "AND " + 
                                    "AHCACD=@CACODE " + 
                                "AND " +
                                    "AHAANB=@AANUMB " + 
                                "AND " + 
                                    "AHABNB=@ABNUMB " + 
                                "AND " + 
                                    "AHAENB=@AENUMB";
                        SCM.CommandText = sSQL;
                        // Parameters are cleared before each statement because the same command
                        // object is reused for every node.
                        SCM.Parameters.Clear();
                        SCM.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB ?? "");
                        SCM.Parameters.AddWithValue("@CACODE", cls_Static.sCACODE ?? "");
                        SCM.Parameters.AddWithValue("@AANUMB", SPLTs[0]);
                        SCM.Parameters.AddWithValue("@ABNUMB", SPLTs[1]);
                        SCM.Parameters.AddWithValue("@AENUMB", SPLTs[2]);
                        SCM.ExecuteNonQuery();
                    }
                    else if (TNAE.Checked && sBIT != "Y")
                    {
                        SPLTs = TNAE.Name.Split(',');
                        sSQL =  "INSERT INTO " +
                                    "CSAHPT " +
                                    "(AHBANB,AHCACD,AHAANB,AHABNB,AHAENB,AHADNB," +
                                    "AHUPDU,AHUPDD,AHCRTU,AHCRTD" +
                                    ") " +
                                    "VALUES(" +
                                        "@BANUMB," +
                                        "@CACODE," +
                                        "@AANUMB," +
                                        "@ABNUMB," +
                                        "@AENUMB," +
                                        "@ADNUMB," +
                                        "'','',@CRTU," + 
                                            "'" + DateTime.Now.ToString("yyyyMMdd") + "'" +
                                    ")";
                        SCM.CommandText = sSQL;
                        SCM.Parameters.Clear();
                        SCM.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB ?? "");
                        SCM.Parameters.AddWithValue("@CACODE", cls_Static.sCACODE ?? "");
                        SCM.Parameters.AddWithValue("@AANUMB", SPLTs[0]);
                        SCM.Parameters.AddWithValue("@ABNUMB", SPLTs[1]);
                        SCM.Parameters.AddWithValue("@AENUMB", SPLTs[2]);
                        SCM.Parameters.AddWithValue("@ADNUMB", sADNUMB00 ?? "");
                        SCM.Parameters.AddWithValue("@CRTU", cls_Static.sBBUSER ?? "");
                        SCM.ExecuteNonQuery();
                    }
                }
            }
            SCM.Dispose();
            SCN.Dispose();

        }
        #endregion

        /// <summary>
        /// WM_NCHITTEST asks which part of the window the mouse is over; HTCLIENT and HTCAPTION are
        /// the client-area and title-bar answers.
        /// </summary>
        private const int WM_NCHITTEST = 0x0084;
        private const int HTCLIENT = 0x0001;
        private const int HTCAPTION = 0x0002;
        protected override void WndProc(ref System.Windows.Forms.Message m)
        {
            switch (m.Msg)
            {
                case WM_NCHITTEST:
                    base.WndProc(ref m);
                    // Answering "caption" for the form's own client surface lets the user drag the
                    // borderless-looking form from any empty area; child controls handle their own
                    // hit tests and are not affected.
                    if ((int)m.Result == HTCLIENT)
                        m.Result = (IntPtr)HTCAPTION;
                    return;
            }

            base.WndProc(ref m);
        }

        /// <summary>
        /// Both the form-level button and the button on the edit tab use this handler; it saves
        /// only while the edit tab is showing.
        /// </summary>
        private void butSave_Click(object sender, EventArgs e)
        {
            if (tbc.SelectedTab == tbc01)
            {
                butSave01_Click();
            }
        }

        private void tbc_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The close button label changes with the visible tab to match FormClosing, which
            // returns from the edit tab instead of closing.
            if (tbc.SelectedTab == tbc00)
                butCancel.Text = "اغلاق";
            else
            {
                butCancel.Text = "انهاء";
            }
        }
        #endregion

        private void tvAAsABsAEs01_BeforeCheck(Object sender, TreeViewCancelEventArgs e)
        {
            if (bNACT01)
                return;

            // Gray nodes belong to another teacher, so user clicks on them are cancelled;
            // code-driven changes pass because of the bNACT01 test above.
            if (e.Node.BackColor == Color.Gainsboro)
                e.Cancel = true;
        }
        private void tvAAsABsAEs00_AfterCheck(Object sender, TreeViewEventArgs e)
        {
            if (bNACT01)
                return;

            // Set while propagating, because each Checked assignment below raises AfterCheck again
            // and would recurse without it.
            bNACT01 = true; 

            // Clicking a class node checks or unchecks all its subjects; clicking a subject
            // updates its class node.
            if (e.Node.Nodes.Count > 0)
                CheckAllChildNodes(e.Node, e.Node.Checked);
            if (e.Node.Parent != null)
                CheckAllParentNodes(e.Node, e.Node.Checked);

            bNACT01 = false;
        }
        #region void CheckAllChildNodes(TreeNode treeNode, bool nodeChecked)
        /// <summary>
        /// Sets every non-gray descendant to the given state and recurses; gray children and their
        /// subtrees keep their state.
        /// </summary>
        private void CheckAllChildNodes(TreeNode treeNode, bool nodeChecked)
        {
            foreach (TreeNode node in treeNode.Nodes)
            {
                if (node.BackColor == Color.Gainsboro)
                    continue;

                node.Checked = nodeChecked;
                if (node.Nodes.Count > 0)
                {
                    // If the current node has child nodes, call the CheckAllChildsNodes method recursively.
                    this.CheckAllChildNodes(node, nodeChecked);
                }
            }
        }
        #endregion

        #region void CheckAllParentNodes(TreeNode node, Boolean isChecked)
        /// <summary>
        /// Checking a child checks the parent. Unchecking it leaves the parent checked while any
        /// non-gray sibling is still checked, otherwise the parent is unchecked. The recursion
        /// climbs until a node has no parent, which is the class level in this two-level tree.
        /// </summary>
        private void CheckAllParentNodes(TreeNode node, Boolean isChecked)
        {
            if (node.Parent == null)
                return;

            // A gray node never changes its parent's state.
            if (node.BackColor == Color.Gainsboro)
                return;

            if (isChecked)
            {
                // If the parent node is not checked yet, then check it.
                node.Parent.Checked = isChecked;

                // Call the CheckAllParentsNodes method recursively.
                this.CheckAllParentNodes(node.Parent, isChecked);
            }
            else
            {
                // If any child node is still checked, then return i.e. do not change the
                // check state of the parent node since at least one child node is checked.
                String sTMP = node.Name;
                foreach (TreeNode tnNOD in node.Parent.Nodes)
                {
                    // Gray siblings are ignored, so slots held only by other teachers do not keep
                    // the class checked for this teacher.
                    if (tnNOD.BackColor == Color.Gainsboro)
                        continue;

                    if (tnNOD.Checked)
                    {
                        node.Parent.Checked = true;
                        return;
                    }
                }

                // If the parent node is checked, then uncheck it.
                node.Parent.Checked = isChecked;

                // Call the CheckAllParentsNodes method recursively.
                this.CheckAllParentNodes(node.Parent, isChecked);
            }
        }
        #endregion
    }
}
