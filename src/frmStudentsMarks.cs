/*
 * Drives a Windows Forms screen for entering student marks, split across tab pages whose headers
 * are hidden so that only code switches between them. On load it fills the class combo box from
 * the database, reads one settings row from CSBCPT into string fields, and hides or pre-selects
 * the semester radio buttons from that row's flags for non-admin users. It then calls the
 * class-selection handler directly to fill the screen for the first class. bNACT00 is held true
 * while load and close change controls from code, and put back to false before user-driven work
 * resumes. Closing while any tab other than tbc00 is shown returns to tbc00 and cancels the close,
 * so the window closes only from the first tab.
 */
using System;
using System.Drawing;
using System.Data.SqlClient;
using System.Windows.Forms;


namespace BelvaVia
{
    public partial class frmStudentsMarks : Form
    {

        /// <summary>
        /// Trimmed text copies of the CSBCPT settings columns (BCSEM1 through BCS2E2), read once in
        /// the load handler; each is the empty string when the settings row is missing or the
        /// column is null. sBCSEM1_00 and sBCSEM2_00 are compared with "Y" to lock semester choices
        /// for non-admin users.
        /// </summary>
        string
         
               sAANUMB00 ,
               sABNUMB00 ,
               sAENUMB00 ,
               sAFTYPD00 ,
               sAISEMB00 ,
               sBCSEM1_00,
               sBCD1P1_00,
               sBCD1P2_00,
               sBCD1P3_00,
               sBCD1P4_00,
               sBCD1AV_00,
               sBCD2P1_00,
               sBCD2P2_00,
               sBCD2P3_00,
               sBCD2P4_00,
               sBCD2AV_00,
               sBCS1E1_00,
               sBCSEM2_00,
               sBCD3P1_00,
               sBCD3P2_00,
               sBCD3P3_00,
               sBCD3P4_00,
               sBCD3AV_00,
               sBCD4P1_00,
               sBCD4P2_00,
               sBCD4P3_00,
               sBCD4P4_00,
               sBCD4AV_00,
               sBCS2E2_00 ,
               sDisplayedAlphaValue;
               


       /// <summary>
       /// iRowB00 is used as a row index into DGVB00 when the form returns to the first tab on
       /// closing.
       /// </summary>
       int     iRowB00 , iMCol01,iMCol02;

       /// <summary>
       /// bNACT00 is set to true around code that changes controls programmatically (loading,
       /// switching tabs) and back to false afterwards; the bTL flags are all reset to false on
       /// load.
       /// </summary>
       bool bNACT00, bTL01, bTL02, bTL03, bTL04 ,bTL05;



       /// <summary>
       /// DT00 and DTB00 are created empty on load; DTClas00 holds the class list returned by the
       /// first query and is the data source of combAANUMBs00.
       /// </summary>
       System.Data.DataTable DT00,DTB00 ,DTClas00;


       /// <summary>
       /// Filled on load with rdGrp00..rdGrp09 so that index n holds the radio button whose name
       /// ends in n, letting code reach a group button by number.
       /// </summary>
       private System.Windows.Forms.RadioButton[] arbGrps;

       private System.Windows.Forms.TabControl tbc;
       private System.Windows.Forms.TabPage tbc00;
       private System.Windows.Forms.TabPage tbc01;
       private System.Windows.Forms.Button butSem200;
       private System.Windows.Forms.Button butSem100;
       private CSSControls.DGVN DGV01;
       private System.Windows.Forms.TextBox txtAENAME01;
       private System.Windows.Forms.Label lblCrs01;
       private System.Windows.Forms.TextBox txtAANAME01;
       private System.Windows.Forms.Label lblClas01;
       private System.Windows.Forms.DataGridView DGVB00;
       private System.Windows.Forms.TabPage tbc02;
       private System.Windows.Forms.TextBox txtAENAME02;
       private System.Windows.Forms.Label lblCrs02;
       private System.Windows.Forms.TextBox txtAANAME02;
       private System.Windows.Forms.Label lblClas02;
       private System.Windows.Forms.TextBox txtD201;
       private System.Windows.Forms.TextBox txtD101;
       private System.Windows.Forms.Label lblAFMXMA01;
       private CSSControls.TextN txtAFMXMA01;
       private System.Windows.Forms.TextBox txtD402;
       private System.Windows.Forms.TextBox txtD302;
       private CSSControls.TextN txtAFMXMA02;
       private System.Windows.Forms.Label lblAFMXMA02;
       private CSSControls.DGVN DGV02;
       private CSSControls.ComboBoxN combAANUMBs00;
       private System.Windows.Forms.GroupBox grpA00;
       private System.Windows.Forms.GroupBox grpA;
       internal System.Windows.Forms.RadioButton rdGrp01;
       internal System.Windows.Forms.RadioButton rdGrp09;
       internal System.Windows.Forms.RadioButton rdGrp05;
       internal System.Windows.Forms.RadioButton rdGrp00;
       internal System.Windows.Forms.RadioButton rdGrp04;
       internal System.Windows.Forms.RadioButton rdGrp08;
       internal System.Windows.Forms.RadioButton rdGrp06;
       internal System.Windows.Forms.RadioButton rdGrp02;
       internal System.Windows.Forms.RadioButton rdGrp03;
       internal System.Windows.Forms.RadioButton rdGrp07;
       private System.Windows.Forms.Button butSave01;
       private System.Windows.Forms.Button butCancel00;
       internal System.Windows.Forms.RadioButton rbSem200;
       internal System.Windows.Forms.RadioButton rbSem100;
       private System.Windows.Forms.Button butMarks00;
       private System.Windows.Forms.ContextMenuStrip cMenu01;
       private System.Windows.Forms.ToolStripMenuItem cMenu01Clear;
       private System.Windows.Forms.ContextMenuStrip cMenu02;
       private System.Windows.Forms.ToolStripMenuItem cMenu02Clear;
       private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
       private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
       private System.Windows.Forms.DataGridViewTextBoxColumn Column16;
       private System.Windows.Forms.DataGridViewTextBoxColumn Column17;
       private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
       private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
       private System.Windows.Forms.DataGridViewTextBoxColumn Column22;
       private System.Windows.Forms.DataGridViewTextBoxColumn Column23;
       private System.Windows.Forms.ToolStripMenuItem cMenu01Copy;
       private System.Windows.Forms.ToolStripMenuItem cMenu02Copy;
       private System.Windows.Forms.ToolStripMenuItem cMenu02Paste;
       private System.Windows.Forms.ToolStripMenuItem cMenu01Paste;
       private System.Windows.Forms.ToolStripMenuItem cMenu01TransferFrom;
       private System.Windows.Forms.ToolStripTextBox cMenu01TransferFromMarkMax;
       private System.Windows.Forms.ToolStripMenuItem cMenu02TransferFrom;
       private System.Windows.Forms.ToolStripTextBox cMenu02TransferFromMarkMax;
       internal System.Windows.Forms.PictureBox pic_Live;
       internal System.Windows.Forms.Label lblLive;
       private System.Windows.Forms.Button btnExportToInternet01;
       private System.Windows.Forms.PictureBox picLogo;
       private System.Windows.Forms.Panel panel2;
       private System.Windows.Forms.Label lblH01;
       private System.Windows.Forms.Panel pnlBottom;
       private System.Windows.Forms.Panel panel5;
       private System.Windows.Forms.Label label1;
       private System.Windows.Forms.Panel panel8;
       private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
       private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
       private CSSControls.DGVN.ColumnNDecimal columnNDecimal1;
       private CSSControls.DGVN.ColumnNDecimal columnNDecimal2;
       private CSSControls.DGVN.ColumnNDecimal columnNDecimal3;
       private CSSControls.DGVN.ColumnNDecimal columnNDecimal4;
       private CSSControls.DGVN.ColumnNDecimal columnNDecimal5;
       private CSSControls.DGVN.ColumnNDecimal columnNDecimal6;
       private CSSControls.DGVN.ColumnNDecimal columnNDecimal7;
       private CSSControls.DGVN.ColumnNDecimal columnNDecimal8;
       private CSSControls.DGVN.ColumnNDecimal columnNDecimal9;
       private CSSControls.DGVN.ColumnNDecimal columnNDecimal10;
       private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
       private CSSControls.DGVN.ColumnNDecimal columnNDecimal11;
       private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
       private System.Windows.Forms.DataGridViewTextBoxColumn Column20;
       private System.Windows.Forms.DataGridViewTextBoxColumn Column21;
       private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
       private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
       private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
       private System.Windows.Forms.Button butSem2_AIs;
       private System.Windows.Forms.Button butSem1_AIs;
       private System.Windows.Forms.TabPage tbc03;
       private CSSControls.DGVN DGV03;
       private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn27;
       private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn28;
       private System.Windows.Forms.DataGridViewTextBoxColumn Column28;
       private System.Windows.Forms.DataGridViewTextBoxColumn Column29;
       private System.Windows.Forms.DataGridViewTextBoxColumn Column30;
       private CSSControls.DGVN.ColumnNDecimal columnNDecimal34;
       private CSSControls.DGVN.ColumnNDecimal columnNDecimal35;
       private CSSControls.DGVN.ColumnNDecimal columnNDecimal36;
       private CSSControls.DGVN.ColumnNDecimal columnNDecimal37;
       private System.Windows.Forms.DataGridViewTextBoxColumn columnNDecimal38;
       private CSSControls.DGVN.ColumnNDecimal columnNDecimal39;
       private CSSControls.DGVN.ColumnNDecimal columnNDecimal40;
       private CSSControls.DGVN.ColumnNDecimal columnNDecimal41;
       private CSSControls.DGVN.ColumnNDecimal columnNDecimal42;
       private System.Windows.Forms.DataGridViewTextBoxColumn columnNDecimal43;
       private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn29;
       private System.Windows.Forms.DataGridViewTextBoxColumn Column31;
       private CSSControls.DGVN.ColumnNDecimal columnNDecimal44;
       private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn30;
       private System.Windows.Forms.DataGridViewTextBoxColumn Column32;
       private System.Windows.Forms.DataGridViewTextBoxColumn Column33;
       private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn31;
       private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn32;
       private System.Windows.Forms.DataGridViewTextBoxColumn Column34;
       private System.Windows.Forms.DataGridViewTextBoxColumn Column35;
       private System.Windows.Forms.DataGridViewTextBoxColumn Column36;
       private System.Windows.Forms.DataGridViewTextBoxColumn Column37;
       private System.Windows.Forms.DataGridViewTextBoxColumn Column38;
       private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn33;
       private System.Windows.Forms.Label label4;
       private CSSControls.TextN txtAFMXMA03;
       private System.Windows.Forms.TextBox txtH03_M;
       private System.Windows.Forms.TextBox txtH03_O;
       private System.Windows.Forms.TextBox txtAENAME03;
       private System.Windows.Forms.Label label2;
       private System.Windows.Forms.TextBox txtAANAME03;
       private System.Windows.Forms.Label label3;
       private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
       private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
       private CSSControls.DGVN.ColumnNDecimal Column5;
       private CSSControls.DGVN.ColumnNDecimal Column6;
       private CSSControls.DGVN.ColumnNDecimal Column7;
       private CSSControls.DGVN.ColumnNDecimal Column8;
       private CSSControls.DGVN.ColumnNDecimal Column10;
       private CSSControls.DGVN.ColumnNDecimal Column9;
       private CSSControls.DGVN.ColumnNDecimal Column24;
       private CSSControls.DGVN.ColumnNDecimal Column25;
       private CSSControls.DGVN.ColumnNDecimal Column26;
       private CSSControls.DGVN.ColumnNDecimal Column27;
       private System.Windows.Forms.DataGridViewTextBoxColumn Column18;
       private CSSControls.DGVN.ColumnNDecimal Column11;
       private System.Windows.Forms.DataGridViewTextBoxColumn Column12;
       private System.Windows.Forms.DataGridViewTextBoxColumn Column13;
       private System.Windows.Forms.DataGridViewTextBoxColumn Column14;
       private System.Windows.Forms.DataGridViewTextBoxColumn Column15;
       private System.Windows.Forms.DataGridViewTextBoxColumn Column19;
       private System.Windows.Forms.TabPage tbc04;
       private System.Windows.Forms.TabPage tbc05;
       private CSSControls.DGVN DGV04;
       private System.Windows.Forms.Panel panel1;
       private System.Windows.Forms.Label label5;
       private System.Windows.Forms.Label label6;
       private System.Windows.Forms.TextBox txtAANAME04;
       private System.Windows.Forms.Label label8;
       private System.Windows.Forms.TextBox txtD204;
       private System.Windows.Forms.TextBox txtAENAME04;
       private System.Windows.Forms.TextBox txtD104;
       private CSSControls.DGVN DGV05;
       private System.Windows.Forms.Panel panel3;
       private System.Windows.Forms.Label label7;
       private System.Windows.Forms.TextBox txtAENAME05;
       private System.Windows.Forms.Label label9;
       private System.Windows.Forms.TextBox txtD405;
       private System.Windows.Forms.TextBox txtAANAME05;
       private System.Windows.Forms.TextBox txtD305;
       private System.Windows.Forms.Label label11;
       private System.Windows.Forms.Label lblAFMXMA04;
       private CSSControls.ComboBoxN combAFMXMA04;
       private CSSControls.ComboBoxN combAFMXMA05;
       private System.Windows.Forms.Label label10;
       private System.Windows.Forms.ContextMenuStrip cMenu04;
       private System.Windows.Forms.ToolStripMenuItem cMenu04Clear;
       private System.Windows.Forms.ContextMenuStrip cMenu05;
       private System.Windows.Forms.ToolStripMenuItem cMenu05Clear;
       private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
       private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;
       private CSSControls.DGVN.ColumnNComboBox columnNDecimal12;
       private CSSControls.DGVN.ColumnNComboBox columnNDecimal13;
       private CSSControls.DGVN.ColumnNComboBox columnNDecimal14;
       private CSSControls.DGVN.ColumnNComboBox columnNDecimal15;
       private CSSControls.DGVN.ColumnNComboBox columnNDecimal16;
       private CSSControls.DGVN.ColumnNComboBox columnNDecimal17;
       private CSSControls.DGVN.ColumnNComboBox columnNDecimal18;
       private CSSControls.DGVN.ColumnNComboBox columnNDecimal19;
       private CSSControls.DGVN.ColumnNComboBox columnNDecimal20;
       private CSSControls.DGVN.ColumnNComboBox columnNDecimal21;
       private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn12;
       private CSSControls.DGVN.ColumnNComboBox columnNDecimal22;
       private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn13;
       private System.Windows.Forms.DataGridViewTextBoxColumn sADNUMB04;
       private System.Windows.Forms.DataGridViewTextBoxColumn sAGADNB04;
       private System.Windows.Forms.DataGridViewTextBoxColumn ERC04;
       private System.Windows.Forms.DataGridViewTextBoxColumn sAGS2AV04;
       private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn18;
       private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn19;
       private CSSControls.DGVN.ColumnNComboBox columnNDecimal23;
       private CSSControls.DGVN.ColumnNComboBox columnNDecimal24;
       private CSSControls.DGVN.ColumnNComboBox columnNDecimal25;
       private CSSControls.DGVN.ColumnNComboBox columnNDecimal26;
       private CSSControls.DGVN.ColumnNComboBox columnNDecimal27;
       private CSSControls.DGVN.ColumnNComboBox columnNDecimal28;
       private CSSControls.DGVN.ColumnNComboBox columnNDecimal29;
       private CSSControls.DGVN.ColumnNComboBox columnNDecimal30;
       private CSSControls.DGVN.ColumnNComboBox columnNDecimal31;
       private CSSControls.DGVN.ColumnNComboBox columnNDecimal32;
       private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn20;
       private CSSControls.DGVN.ColumnNComboBox columnNDecimal33;
       private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn21;
       private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn22;
       private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn23;
       private System.Windows.Forms.DataGridViewTextBoxColumn sADNUMB05;
       private System.Windows.Forms.DataGridViewTextBoxColumn sAGADNB05;
       private System.Windows.Forms.DataGridViewTextBoxColumn ERC05;
       private cs_UserControls.GroupBoxEx grpBoxMain;
       private System.Windows.Forms.Panel pnlFR_EN;
       private System.Windows.Forms.PictureBox pictureBox2;
       private System.Windows.Forms.PictureBox pictureBox1;
       /// <summary>
       /// Designer container for components created by InitializeComponent.
       /// </summary>
       private System.ComponentModel.IContainer components = null;

       /// <summary>
       /// InitializeComponent builds every control declared above; nothing else is set up until the
       /// Load event runs.
       /// </summary>
       public frmStudentsMarks()
       {
           InitializeComponent();
       }


        /// <summary>
        /// Runs once when the form loads: it configures the tabs and icons, loads the class list
        /// and the settings row from SQL Server, applies the semester locks, and finally runs the
        /// class-selection handler.
        /// </summary>
        private void frmStudentMarks_Load(object sender, EventArgs e)
        {

            // FlatButtons with a fixed item size of height 1 collapses the tab headers, so users
            // cannot click between pages and tbc.SelectedTab is changed only from code.
            tbc.Appearance = TabAppearance.FlatButtons;
            tbc.ItemSize = new Size(0, 1);
            tbc.SizeMode = TabSizeMode.Fixed;

            // bNACT00 starts false and is raised again just before the database work below.
            bNACT00 = false;
            bTL05 = bTL04 = bTL03 = bTL02 = bTL01  = false;
            // Columns of DGV01 and DGV02 come from the designer, so auto-generation is off to stop
            // bound data from adding extra columns.
            DGV01.AutoGenerateColumns = false;
            DGV02.AutoGenerateColumns = false;

            DT00 = new System.Data.DataTable();
            DTB00 = new System.Data.DataTable();

            // The live indicator label and picture start hidden.
            lblLive.Visible =  pic_Live.Visible  = false;

            // The group box title shows the stored name only when cls_Static.bCANUMBs is set;
            // otherwise it is blank.
            if(cls_Static.bCANUMBs)
                grpBoxMain.GroupTitle = cls_Static.sCANAME;
            else
                grpBoxMain.GroupTitle ="";


            // Button and context-menu icons are assigned from project resources here, so the
            // designer does not set them; both grid menus share the same four images.
            butSave01.Image = BelvaVia.Properties.Resources.accept_icon;
            butCancel00.Image = BelvaVia.Properties.Resources.icon_Del;

            cMenu01Clear.Image = BelvaVia.Properties.Resources.Actions_edit_clear_icon_16;
            cMenu01Copy.Image  = BelvaVia.Properties.Resources.Copy_icon_16;
            cMenu01Paste.Image = BelvaVia.Properties.Resources.Paste_icon_16;
            cMenu01TransferFrom.Image = BelvaVia.Properties.Resources.doc_convert_icon_16;

            cMenu02Clear.Image = BelvaVia.Properties.Resources.Actions_edit_clear_icon_16;
            cMenu02Copy.Image = BelvaVia.Properties.Resources.Copy_icon_16;
            cMenu02Paste.Image = BelvaVia.Properties.Resources.Paste_icon_16;
            cMenu02TransferFrom.Image = BelvaVia.Properties.Resources.doc_convert_icon_16;

            // Ten slots, one per rdGrp radio button; the index equals the digit at the end of the
            // control name.
            arbGrps = new RadioButton[10];
            arbGrps[0] =rdGrp00;
            arbGrps[1] = rdGrp01;
            arbGrps[2] = rdGrp02;
            arbGrps[3] = rdGrp03;
            arbGrps[4] = rdGrp04;
            arbGrps[5] = rdGrp05;
            arbGrps[6] = rdGrp06;
            arbGrps[7] = rdGrp07;
            arbGrps[8] = rdGrp08;
            arbGrps[9] = rdGrp09;

            // Chooses between two fixed strings by comparing cls_Static.iSN with 1210.
            if (cls_Static.iSN == 1210)
                sDisplayedAlphaValue = "cls_Static.sDisplayedAlphaValue_V2";
            else
                sDisplayedAlphaValue = "cls_Static.sDisplayedAlphaValue";

            // bNACT00 stays true from here until the semester radio buttons have been adjusted,
            // covering every programmatic control change in between.
            bNACT00 = true;
            // One connection is opened and shared by both queries below and disposed once the
            // settings row has been read.
            SqlConnection conn00 = new SqlConnection(cls_Static.sConStr);
            conn00.Open();
            SqlCommand cmd00 = conn00.CreateCommand();
            string s00;

            // Users with sBBADMI "Y" see every class of the branch and code; all others see only
            // the classes listed in CSBQPT for their own BBNUMB. Both queries leave out KG1, KG2
            // and KG3 and sort by AAPRIO. F00 is the label shown in the combo, built from
            // DENSE_RANK over AAPRIO and the class name: AAPRIO values 10, 10 and 20 give ranks 1,
            // 1 and 2, so labels read " 1 - name", " 1 - name", " 2 - name". F01 is the trimmed
            // class code used as the value.
            if (cls_Static.sBBADMI == "Y")
                s00 = "SELECT DISTINCT " +
                    "' '+LTRIM(STR(DENSE_RANK() OVER (ORDER BY AAPRIO)))+' - '+RTRIM(AANAAL) AS F00," +
                    "RTRIM(ACAANB) AS F01 ,RTRIM(AANAAL) AS F02,AAPRIO,AAALPH " +
                    "FROM CSACPT LEFT JOIN CSAAPT ON ACBANB=AABANB AND ACAANB=AANUMB " +
                    "WHERE " +
                    "ACBANB=@BANUMB AND " +
                    "ACCACD=@CACODE " +
                    "AND ACAANB NOT IN ('KG1','KG2','KG3') " +
                    "ORDER BY AAPRIO";
            else
                s00 = "SELECT DISTINCT " +
                    "' '+LTRIM(STR(DENSE_RANK() OVER (ORDER BY AAPRIO)))+' - '+RTRIM(AANAAL) AS F00," +
                    "RTRIM(ACAANB) AS F01 ,RTRIM(AANAAL) AS F02,AAPRIO,AAALPH " +
                    "FROM CSACPT LEFT JOIN CSAAPT ON ACBANB=AABANB AND ACAANB=AANUMB " +
                    "WHERE " +
                    "ACBANB=@BANUMB AND ACCACD=@CACODE " +
                    "AND ACAANB IN (" +
                    "SELECT BQAANB FROM CSBQPT" +
                    " WHERE BQBBNB=@BBNUMB" +
                    " AND BQCACD=@CACODE) " +
                    "AND ACAANB NOT IN ('KG1','KG2','KG3') " +
                    "ORDER BY AAPRIO";
               
            // All three parameters are added whichever query was chosen; the admin query does not
            // reference @BBNUMB. Null static values are sent as empty strings.
            cmd00.CommandText = s00;
            cmd00.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB ?? "");
            cmd00.Parameters.AddWithValue("@CACODE", cls_Static.sCACODE ?? "");
            cmd00.Parameters.AddWithValue("@BBNUMB", cls_Static.sBBNUMB ?? "");
            // The adapter runs on the connection that is already open, so Fill does not close it
            // and the settings query below can reuse it.
            SqlDataAdapter adap00 = new SqlDataAdapter(cmd00);
            DTClas00 = new System.Data.DataTable();
            adap00.Fill(DTClas00);

            // Binding shows F00 in the list and makes SelectedValue the class code in F01; setting
            // these while bNACT00 is true keeps any selection change raised by the binding inside
            // the flagged span.
            combAANUMBs00.DataSource = DTClas00;
            combAANUMBs00.DisplayMember = "F00";
            combAANUMBs00.ValueMember = "F01";

            // Reads the single settings row with key '0000000001'; the semester flags and the
            // column values for each period are kept as strings.
            s00 =
                "SELECT BCSEM1,BCD1P1,BCD1P2,BCD1P3,BCD1P4,BCD1AV,BCD2P1,BCD2P2,BCD2P3,BCD2P4,BCD2AV,BCS1E1" +
                ",BCSEM2,BCD3P1,BCD3P2,BCD3P3,BCD3P4,BCD3AV,BCD4P1,BCD4P2,BCD4P3,BCD4P4,BCD4AV,BCS2E2 " +
                "FROM CSBCPT WHERE BCNUMB='0000000001'";

            // The parameters from the class query are cleared because this query uses none.
            cmd00.Parameters.Clear();
            cmd00.CommandText = s00;
            SqlDataReader dr00 = cmd00.ExecuteReader();
            // Only the first row is read. GetValue returns DBNull for null columns and its
            // ToString gives "", so nulls become empty strings just like the missing-row branch
            // below.
            if (dr00.Read())
            {
                sBCSEM1_00 = dr00.GetValue(dr00.GetOrdinal("BCSEM1")).ToString().Trim();
                sBCD1P1_00 = dr00.GetValue(dr00.GetOrdinal("BCD1P1")).ToString().Trim();
                sBCD1P2_00 = dr00.GetValue(dr00.GetOrdinal("BCD1P2")).ToString().Trim();
                sBCD1P3_00 = dr00.GetValue(dr00.GetOrdinal("BCD1P3")).ToString().Trim();
                sBCD1P4_00 = dr00.GetValue(dr00.GetOrdinal("BCD1P4")).ToString().Trim();
                sBCD1AV_00 = dr00.GetValue(dr00.GetOrdinal("BCD1AV")).ToString().Trim();
                sBCD2P1_00 = dr00.GetValue(dr00.GetOrdinal("BCD2P1")).ToString().Trim();
                sBCD2P2_00 = dr00.GetValue(dr00.GetOrdinal("BCD2P2")).ToString().Trim();
                sBCD2P3_00 = dr00.GetValue(dr00.GetOrdinal("BCD2P3")).ToString().Trim();
                sBCD2P4_00 = dr00.GetValue(dr00.GetOrdinal("BCD2P4")).ToString().Trim();
                sBCD2AV_00 = dr00.GetValue(dr00.GetOrdinal("BCD2AV")).ToString().Trim();
                sBCS1E1_00 = dr00.GetValue(dr00.GetOrdinal("BCS1E1")).ToString().Trim();
                sBCSEM2_00 = dr00.GetValue(dr00.GetOrdinal("BCSEM2")).ToString().Trim();
                sBCD3P1_00 = dr00.GetValue(dr00.GetOrdinal("BCD3P1")).ToString().Trim();
                sBCD3P2_00 = dr00.GetValue(dr00.GetOrdinal("BCD3P2")).ToString().Trim();
                sBCD3P3_00 = dr00.GetValue(dr00.GetOrdinal("BCD3P3")).ToString().Trim();
                sBCD3P4_00 = dr00.GetValue(dr00.GetOrdinal("BCD3P4")).ToString().Trim();
                sBCD3AV_00 = dr00.GetValue(dr00.GetOrdinal("BCD3AV")).ToString().Trim();
                sBCD4P1_00 = dr00.GetValue(dr00.GetOrdinal("BCD4P1")).ToString().Trim();
                sBCD4P2_00 = dr00.GetValue(dr00.GetOrdinal("BCD4P2")).ToString().Trim();
                sBCD4P3_00 = dr00.GetValue(dr00.GetOrdinal("BCD4P3")).ToString().Trim();
                sBCD4P4_00 = dr00.GetValue(dr00.GetOrdinal("BCD4P4")).ToString().Trim();
                sBCD4AV_00 = dr00.GetValue(dr00.GetOrdinal("BCD4AV")).ToString().Trim();
                sBCS2E2_00 = dr00.GetValue(dr00.GetOrdinal("BCS2E2")).ToString().Trim();
            }
            else
            {
                // When no settings row exists, all 24 fields are set to "", so neither semester
                // lock below applies.
                sBCD1P4_00 = sBCD1P3_00 = sBCD1P2_00 = sBCD1P1_00 = sBCSEM1_00 = "";
                sBCD2P4_00 = sBCD2P3_00 = sBCD2P2_00 = sBCD2P1_00 = sBCD1AV_00 = "";
                sBCD3P2_00 = sBCD3P1_00 = sBCSEM2_00 = sBCS1E1_00 = sBCD2AV_00 = "";
                sBCD4P2_00 = sBCD4P1_00 = sBCD3AV_00 = sBCD3P4_00 = sBCD3P3_00 = "";
                sBCS2E2_00 = sBCD4AV_00 = sBCD4P4_00 = sBCD4P3_00 = "";
            }
            // Reader, adapter, command and connection are released as soon as both result sets are
            // in memory; the combo keeps DTClas00, which stays usable after the connection closes.
            dr00.Close();
            dr00.Dispose();
            adap00.Dispose();
            cmd00.Dispose();
            conn00.Dispose();

            // Admin users keep both semester radio buttons as laid out in the designer. For
            // everyone else a locked semester is unchecked and hidden: with BCSEM1 "Y" and BCSEM2
            // not "Y", semester 1 is hidden and semester 2 is checked; with BCSEM2 "Y" only,
            // semester 2 is hidden and semester 1 keeps its designer state; with both "Y", both
            // buttons end hidden and unchecked.
            if (cls_Static.sBBADMI != "Y")
            {
                if (sBCSEM1_00 == "Y")
                {
                    rbSem100.Checked = false;
                    rbSem100.Visible = false;
                    rbSem200.Checked = true;
                }
                // Runs after the semester 1 check, so when both flags are "Y" it undoes the
                // rbSem200 selection made just above.
                if (sBCSEM2_00 == "Y")
                {
                    rbSem200.Checked = false;
                    rbSem200.Visible = false;
                } 
            }

            // From here on, control changes are no longer inside the flagged span.
            bNACT00 = false;

            // The export button follows a global flag held in cls_Static.
            btnExportToInternet01.Enabled = cls_Static.bEn_MDI_ExportToInternet;

            // The selection handler is called by hand with null arguments, after bNACT00 is back
            // to false, so the screen is filled for whichever class the binding selected first.
            combAANUMBs00_SelectedValueChanged(null, null);

            // Set after the handler has run, so the form always finishes loading with Save
            // disabled whatever that handler did to it.
            butSave01.Enabled = false;
        }

        /// <summary>
        /// Closing is allowed only from tbc00. From any other tab the form switches back to tbc00
        /// with bNACT00 raised around the switch, puts the current cell of DGVB00 back on row
        /// iRowB00, and cancels the close. For example, closing while tbc02 is shown lands on the
        /// first tab with the earlier row selected, and a second close then goes through.
        /// </summary>
        private void frmStudentMarks_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!(tbc.SelectedTab == tbc00))
            {
                bNACT00 = true;
                tbc.SelectedTab = tbc00;
                bNACT00 = false;
                // The bound check skips restoring the cell when DGVB00 now has fewer rows than
                // iRowB00, for example when the grid has been emptied.
                if (iRowB00 < DGVB00.Rows.Count)
                    DGVB00.CurrentCell = DGVB00.Rows[iRowB00].Cells[0];
                e.Cancel = true;
            }
        }


      

       

        
    }
}
