/*
 * Lets the user pick a class and one of its sections, lists that section's enrolled students in a
 * grid, and turns the same choice into printable reports or Excel workbooks. Load fills the class
 * combo, and the combo's change handler shows the section buttons that exist for that class.
 * Checking a section button loads the grid, and the print buttons read the class and section back
 * from the combo and the first visible checked button. The Excel tabs fill their class-section
 * check lists only on the first visit, guarded by bTL01 and bTL02, and write one sheet per checked
 * pair. Every query is filtered by cls_Static.sBANUMB and cls_Static.sCACODE, and each method
 * opens and disposes its own SqlConnection.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Windows.Forms;

using Microsoft.Reporting.WinForms;
 
namespace BelvaVia
{
    public class frmPrintStudentsList : System.Windows.Forms.Form
    {
        /// <summary>
        /// bNACT00 makes combAANUMBs00_SelectedValueChanged return at once while Load binds the
        /// class combo. bTL01 and bTL02 record that tab 01 or tab 02 has filled its lists.
        /// Btbc02NACT00 records that the subject combo on tab 02 has already been filled for a
        /// class, so later visits to that tab keep the list already loaded.
        /// </summary>
        private bool bNACT00, bTL01, bTL02, Btbc02NACT00;
        /// <summary>
        /// DT00_ADNUMBs is the grid's data source and is cleared and refilled for each section.
        /// DT00_AANUMBs backs the class combo, and because the combo shows its rows in table order,
        /// the print handlers can read column F02 through the combo's SelectedIndex.
        /// </summary>
        private System.Data.DataTable DT00_ADNUMBs, DT00_AANUMBs;
        /// <summary>
        /// Maps section number 0 to 9 onto the ten section buttons, so a section code read from the
        /// database is used directly as the array index.
        /// </summary>
        private System.Windows.Forms.RadioButton [] arbGrps00;
        #region Controls Members
        /// <summary>
        /// Created in initialize_myControle rather than in InitializeComponent.
        /// </summary>
        internal PictureBox picLogo;
        System.Windows.Forms.DataGridView DGV00;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox1;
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
        /// <summary>
        /// Bound in Load to DT00_AANUMBs, showing F00 and returning F01, the trimmed class number,
        /// as its value.
        /// </summary>
        private CSSControls.ComboBoxN combAANUMBs00;
        private System.Windows.Forms.Button butPrint;
        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.Button butCancel;
        private System.Windows.Forms.Button btnExtract01;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label lblStudCnt;
        private System.Windows.Forms.Button butPrint02;
        private System.Windows.Forms.RadioButton rbDom05;
        private System.Windows.Forms.RadioButton rbDom04;
        private System.Windows.Forms.RadioButton rbDom03;
        private System.Windows.Forms.RadioButton rbDom02;
        private System.Windows.Forms.RadioButton rbDom01;
        private System.Windows.Forms.RadioButton rbRemarks;
        private System.Windows.Forms.RadioButton rbDetails;
        private System.Windows.Forms.RadioButton rbSummary;
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// Bound in tbc01_LayOut. Each item's value is the class number and the section number
        /// joined into one string, which the Excel exports split apart again.
        /// </summary>
        private System.Windows.Forms.CheckedListBox chklstACNUMBs01;
        internal System.Windows.Forms.CheckBox chkBoxSelectAll01;
        private System.Windows.Forms.CheckBox chkADs_AEs_01;
        internal System.Windows.Forms.CheckBox chkExtract02_AVs;
        private System.Windows.Forms.Button butExtract02_AVs;
        /// <summary>
        /// Holds a blank row plus all subjects after tbc02_LayOut, then only the selected class's
        /// subjects after Fill_AENUMBs. Extract02_AVs reads its selected row.
        /// </summary>
        private System.Windows.Forms.ComboBox combAENUMBs02;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.RadioButton rbSem2_02;
        private System.Windows.Forms.RadioButton rbSem1_02;
        private System.Windows.Forms.TabControl tbc;
        private System.Windows.Forms.TabPage tbc00;
        private System.Windows.Forms.TabPage tbc01;
        private System.Windows.Forms.TabPage tbc02;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button butPrint00;
        private System.Windows.Forms.TabControl tbcDomain;
        private System.Windows.Forms.TabPage tbcDomain00;
        internal System.Windows.Forms.CheckBox chkBoxQuitStudent;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.CheckedListBox chklstACNUMBs02;
        internal System.Windows.Forms.CheckBox chkBoxSelectAll_02;
        /// <summary>
        /// Built in initialize_myControle, so it exists only after the constructor has run that
        /// method.
        /// </summary>
        private cs_UserControls.CircularProgressEx cProgressBarEx;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn PHONE;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        /// <summary>
        /// The index order of its four designer items matters: Print00 maps indexes 0 and 2 to one
        /// report parameter and 1 and 3 to the other.
        /// </summary>
        private cs_UserControls.ComboBoxEx combExSem;
        private cs_UserControls.GroupBoxEx grpBoxMain;
        internal System.Windows.Forms.Label label4;
        private cs_UserControls.LineSeparator lineSeparator5;
        private System.Windows.Forms.Panel pnlFR_EN;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.TabControl tbcRemarks;
        private System.Windows.Forms.TabPage tbcRemarks00;
        private System.Windows.Forms.TextBox txtRemarks00;
        private System.ComponentModel.IContainer components = null;

        #endregion
 
		#region Constructors and Destructor

		/// <summary>
		/// Order matters. InitializeComponent creates the designer controls, initialize_myControle
		/// then adds the logo and the progress control on top, and initialize_User may remove tab
		/// 02 from tbc, which needs tbc to exist already.
		/// </summary>
		public frmPrintStudentsList()
		{
			InitializeComponent();
            initialize_myControle();

            initialize_User();
         }

        void initialize_User()
        {
            // Tab 02 is removed only when the user is not the owner and also lacks the extract
            // privilege. A removed page can no longer be selected, so tbc02_LayOut and
            // Extract02_AVs are never reached for that user.
            if (cls_Static.sOwner != "Y")
                    if (!cls_Static.bPri_StudentList_Extract_AV) tbc.TabPages.Remove(tbc02);

            // Sets only the starting visibility. rbSummary_CheckedChanged later overrides it
            // whenever one of the three report options changes.
            tbcRemarks.Visible = cls_Static.bVis_StudentList_tbcRemarks;
        }

        /// <summary>
        /// Disposes the designer's component container when one was created, then lets the base
        /// Form dispose its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

		#endregion
 
		#region Form Events

		#region Load

        /// <summary>
        /// Runs once when the form is first shown. It sets button images, builds the section button
        /// array, fills the class combo, and then calls the class-change handler by hand so the
        /// sections and grid of the first class appear.
        /// </summary>
        private void frmPrintStudentsList_Load(object sender, System.EventArgs e) 
        {
            butCancel.Image = BelvaVia.Properties.Resources.icon_Del;
            butPrint00.Image = BelvaVia.Properties.Resources.printer_icon;
            btnExtract01.Image = BelvaVia.Properties.Resources.Excel_icon_48;
            // butPrint starts disabled. Its Click is wired to the same handler as butPrint00.
            butPrint.Enabled = false;
            this.tbcDomain.Visible = false;
            // Clears every guard flag so each tab's lazy loader and the tab 02 subject fill run on
            // the first visit.
            bNACT00 = bTL01 = bTL02 = Btbc02NACT00 = false;

            // With automatic columns off, the grid shows only the five designer columns, which
            // bind by DataPropertyName to F00, F01, F04, F02 and F03.
            DGV00.AutoGenerateColumns = false;
            // Array slot i holds the button whose Tag is i formatted as two digits, for example
            // slot 3 holds rdGrp03 with Tag "03". Fill_ABNUMBs00 and the print handlers depend on
            // this index-to-code match.
            arbGrps00 = new System.Windows.Forms.RadioButton[10];
            arbGrps00[0] = rdGrp00; arbGrps00[1] = rdGrp01; arbGrps00[2] = rdGrp02;
            arbGrps00[3] = rdGrp03; arbGrps00[4] = rdGrp04; arbGrps00[5] = rdGrp05;
            arbGrps00[6] = rdGrp06; arbGrps00[7] = rdGrp07; arbGrps00[8] = rdGrp08;
            arbGrps00[9] = rdGrp09;
            // When cls_Static.bCANUMBs is false the designer's default title is replaced with an
            // empty title.
            if (cls_Static.bCANUMBs) grpBoxMain.GroupTitle = cls_Static.sCANAME; else grpBoxMain.GroupTitle = "";

            DT00_ADNUMBs = new System.Data.DataTable();
            lblStudCnt.Text = "";

            // Setting DataSource, DisplayMember and ValueMember can each raise
            // SelectedValueChanged. The flag makes those events return at once, and the handler is
            // then called once explicitly after binding is complete.
            bNACT00 = true;
            SqlConnection SCNT00 = new SqlConnection(cls_Static.sConStr);
            SCNT00.Open();
            SqlCommand SCMD00 = SCNT00.CreateCommand();

            string sCMDT = "";
            // Both queries return one row per class, since DISTINCT collapses the CSACPT rows that
            // differ only by section. F00 is the display label built from the DENSE_RANK of AAPRIO
            // and the class name: with priorities 5, 5 and 9 the labels start " 1 - ", " 1 - " and
            // " 2 - ". F01 is the value and F02 the bare name used in report titles. When sBBADMI
            // is not "Y", the second query keeps only classes listed in CSBQPT for sBBNUMB.
            if (cls_Static.sBBADMI == "Y")
                sCMDT = "SELECT DISTINCT " +
                        "' '+LTRIM(STR(DENSE_RANK() OVER (ORDER BY AAPRIO)))+' - '+RTRIM(AANAMA) AS F00," +
                        "RTRIM(ACAANB) AS F01,RTRIM(AANAMA) AS F02,AAPRIO " +
                        "FROM CSACPT LEFT JOIN CSAAPT ON ACBANB=AABANB AND ACAANB=AANUMB " +
                        "WHERE ACBANB=@BANUMB AND ACCACD=@CACODE " +
                        "ORDER BY AAPRIO";
            else
                sCMDT = "SELECT DISTINCT " +
                        "' '+LTRIM(STR(DENSE_RANK() OVER (ORDER BY AAPRIO)))+' - '+RTRIM(AANAMA) AS F00," +
                        "RTRIM(ACAANB) AS F01,RTRIM(AANAMA) AS F02,AAPRIO " +
                        "FROM CSACPT LEFT JOIN CSAAPT ON ACBANB=AABANB AND ACAANB=AANUMB " +
                        "WHERE ACBANB=@BANUMB AND ACCACD=@CACODE AND " +
                        "ACAANB IN (SELECT BQAANB FROM CSBQPT WHERE BQBBNB=@BBNUMB AND BQCACD=@CACODE) " +
                        "ORDER BY AAPRIO";

            SCMD00.CommandText = sCMDT;
            // The same three parameters are added in both branches, although only the restricted
            // query text refers to @BBNUMB.
            SCMD00.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB);
            SCMD00.Parameters.AddWithValue("@CACODE", cls_Static.sCACODE);
            SCMD00.Parameters.AddWithValue("@BBNUMB", cls_Static.sBBNUMB);
            SqlDataAdapter SDA00 = new SqlDataAdapter(SCMD00);
            DT00_AANUMBs = new System.Data.DataTable();
            SDA00.Fill(DT00_AANUMBs);
            // The table is filled before it is bound, so the combo receives all rows in one step.
            combAANUMBs00.DataSource = DT00_AANUMBs;
            combAANUMBs00.DisplayMember = "F00"; combAANUMBs00.ValueMember = "F01";
            SDA00.Dispose(); SCMD00.Dispose(); SCNT00.Dispose();
            bNACT00 = false;
            // The handler ignores sender and e, so passing null is enough to load the sections of
            // whichever class the binding selected.
            combAANUMBs00_SelectedValueChanged(null, null);            

            #region Initialize cProgressBarEx
            // An empty Tag makes cProgressBarEx_VisibleChanged return at once, so showing and
            // hiding the progress control leaves panel1 enabled.
            cProgressBarEx.Tag = "";
            #endregion Initialize cProgressBarEx
        }

        /// <summary>
        /// Fills the tab 01 check list with every class-section pair for this BANUMB and CACODE,
        /// ordered by class priority and then section. Unlike the class combo, it applies no
        /// sBBNUMB filter. It runs on the first visit to tab 01 and sets bTL01 so it is not
        /// repeated.
        /// </summary>
        void tbc01_LayOut()
        {
            SqlConnection SCNT00 = new SqlConnection(cls_Static.sConStr);
            SCNT00.Open();
            SqlCommand SCMD00 = SCNT00.CreateCommand();
            // Builds the display text in SQL: the trimmed AANMAS, followed by ABNAME after a fixed
            // Arabic prefix when ABNAME is not empty. When a part is an empty string it
            // contributes nothing.
            string sCMDT00 = "CASE WHEN AANMAS=NULL THEN '' " +
                "WHEN AANMAS='' THEN '' ELSE RTRIM(AANMAS) END";
            string sCMDT01 = "CASE WHEN ABNAME=NULL THEN '' " +
                "WHEN ABNAME='' THEN '' ELSE '  شعبة '+ABNAME END";
            string sCMDT02 = sCMDT00 + "+" + sCMDT01;
            // F01 concatenates the two codes, so class "07" with section "02" gives "0702".
            // Extract00 and the other exports split this string by length to recover @AANUMB and
            // @ABNUMB.
            string sCMDT = "SELECT " + sCMDT02 + " AS F00,AANUMB+ABNUMB AS F01 " +
            "FROM CSACPT LEFT JOIN CSAAPT ON ACBANB=AABANB AND ACAANB=AANUMB " +
            "LEFT JOIN CSABPT ON ACBANB=ABBANB AND ACABNB=ABNUMB " + 
            "WHERE ACBANB=@BANUMB AND ACCACD=@CACODE " +
            "ORDER BY AAPRIO,ABNUMB ";
            SCMD00.CommandText = sCMDT;
            SCMD00.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB);
            SCMD00.Parameters.AddWithValue("@CACODE", cls_Static.sCACODE);
            SqlDataAdapter SDA00 = new SqlDataAdapter(SCMD00);
            DataTable DT01 = new DataTable();
            SDA00.Fill(DT01);

            // DataSource is assigned before DisplayMember and ValueMember, and the check list
            // shows the F00 label for each item.
            chklstACNUMBs01.DataSource = DT01;
            chklstACNUMBs01.DisplayMember = "F00";
            chklstACNUMBs01.ValueMember = "F01";
            SDA00.Dispose(); SCMD00.Dispose(); SCNT00.Dispose();

            // Set only after the list is bound. If a query throws, the flag stays false and the
            // next visit to the tab tries again.
            bTL01 = true;
        }
        
        /// <summary>
        /// Builds the same class-section list for tab 02 and a subject combo from CSAEPT. The
        /// subject combo gets an empty first row so that no subject is selected at first. Sets
        /// bTL02 so this runs only on the first visit.
        /// </summary>
        void tbc02_LayOut() 
        {
            SqlConnection SCNT00 = new SqlConnection(cls_Static.sConStr);
            SCNT00.Open();
            SqlCommand SCMD00 = SCNT00.CreateCommand();
            string sCMDT00 = "CASE WHEN AANMAS=NULL THEN '' " +
                "WHEN AANMAS='' THEN '' ELSE RTRIM(AANMAS) END";
            string sCMDT01 = "CASE WHEN ABNAME=NULL THEN '' " +
                "WHEN ABNAME='' THEN '' ELSE '  شعبة '+ABNAME END";
            string sCMDT02 = sCMDT00 + "+" + sCMDT01;
            string sCMDT = "SELECT " + sCMDT02 + " AS F00,AANUMB+ABNUMB AS F01 " +
            "FROM CSACPT LEFT JOIN CSAAPT ON ACBANB=AABANB AND ACAANB=AANUMB " +
            "LEFT JOIN CSABPT ON ACBANB=ABBANB AND ACABNB=ABNUMB " 
            + "WHERE ACBANB=@BANUMB AND ACCACD=@CACODE " +
            "ORDER BY AAPRIO,ABNUMB ";
            SCMD00.CommandText = sCMDT;
            SCMD00.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB);
            SCMD00.Parameters.AddWithValue("@CACODE", cls_Static.sCACODE);
            SqlDataAdapter SDA00 = new SqlDataAdapter(SCMD00);
            DataTable DT01 = new DataTable();
            SDA00.Fill(DT01);
            // Same F00 labels and F01 joined class-and-section values as in tbc01_LayOut.
            chklstACNUMBs02.DataSource = DT01;
            chklstACNUMBs02.DisplayMember = "F00";
            chklstACNUMBs02.ValueMember = "F01";

            DataTable DT02 = new DataTable();
            // Reuses the command and its existing parameters. Only @BANUMB is referenced by this
            // text.
            sCMDT = "SELECT RTRIM(AENAME) AS F00,AENUMB AS F01 FROM CSAEPT WHERE AEBANB=@BANUMB ORDER BY AENUMB";
            SCMD00.CommandText = sCMDT;
            SDA00.SelectCommand = SCMD00;
            SDA00.Fill(DT02);
            // The empty row inserted at index 0 and selected at once gives the combo a blank first
            // choice.
            DataRow DTR01 = DT02.NewRow();
            DTR01[0] = ""; DTR01[1] = "";
            DT02.Rows.InsertAt(DTR01, 0);
            combAENUMBs02.DataSource = DT02;
            combAENUMBs02.DisplayMember = "F00";
            combAENUMBs02.ValueMember = "F01";
            combAENUMBs02.SelectedIndex = 0;
            SDA00.Dispose(); SCMD00.Dispose(); SCNT00.Dispose();

            // On the first visit tbc_SelectedIndexChanged calls Fill_AENUMBs straight after this,
            // which replaces this subject list with the subjects of the selected class.
            bTL02 = true;
        }

        #endregion

        #region GrabBox 00
        /// <summary>
        /// Reacts to a new class choice. It skips the event while Load is binding and skips when no
        /// class value is available. Otherwise it empties the grid's table and rebuilds the section
        /// buttons for the class.
        /// </summary>
        private void combAANUMBs00_SelectedValueChanged(object sender, System.EventArgs e) 
        {
            if (bNACT00) return;
            string sAANUMB;
            DataRowView drv = (DataRowView)combAANUMBs00.SelectedItem;
            if (drv == null) sAANUMB = "";
            else sAANUMB = drv[combAANUMBs00.ValueMember].ToString();
            // With no class value the method returns before touching the grid or the section
            // buttons.
            if (sAANUMB.Length == 0) return;
            DT00_ADNUMBs.Rows.Clear();
            Fill_ABNUMBs00(sAANUMB);
        }

        /// <summary>
        /// Hides and unchecks all ten section buttons, then shows one button for each section
        /// number stored for the class. For example, sections "00" and "02" make buttons 0 and 2
        /// visible. If section 0 exists it is checked, which triggers rdGrp00_CheckedChanged and
        /// loads the grid. Otherwise nothing is checked and the grid stays empty.
        /// </summary>
        void Fill_ABNUMBs00(string psAANUMB)
        {
            // Unchecking raises CheckedChanged, but rdGrp00_CheckedChanged returns at once on an
            // unchecked sender, so this reset triggers no query.
            for (int iCX = 0; iCX <= arbGrps00.GetUpperBound(0); iCX++)
            {
                arbGrps00[iCX].Checked = false;
                arbGrps00[iCX].Visible = false;
            }
            // Even with an empty class number, all buttons are left hidden and unchecked.
            if (psAANUMB.Length == 0) return;
            SqlConnection SCNT00 = new SqlConnection(cls_Static.sConStr);
            SCNT00.Open();
            SqlCommand SCMD00 = SCNT00.CreateCommand();
            string sCMDT = "SELECT ACABNB FROM CSACPT " +
                "WHERE ACBANB=@BANUMB AND "+
                "ACCACD=@CACODE AND ACAANB=@AANUMB ORDER BY ACABNB";
            SCMD00.CommandText = sCMDT;
            SCMD00.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB);
            SCMD00.Parameters.AddWithValue("@CACODE", cls_Static.sCACODE);
            SCMD00.Parameters.AddWithValue("@AANUMB", psAANUMB);
            SqlDataReader SDR00 = SCMD00.ExecuteReader();
            int i00;
            while (SDR00.Read())
            {
                // The section code goes through cls_Static.iValue and is used as the index into
                // arbGrps00, so a code such as "02" must map to a slot between 0 and 9.
                i00 = cls_Static.iValue(SDR00.GetValue(SDR00.GetOrdinal("ACABNB")).ToString().Trim());
                arbGrps00[i00].Visible = true;
            }
            SDR00.Dispose();
            SCMD00.Dispose(); SCNT00.Dispose();
            // Only section 0 is ever checked automatically. For a class without it, the user must
            // click a section before printing.
            if (arbGrps00[0].Visible) arbGrps00[0].Checked = true;
        }

        /// <summary>
        /// Shared by all ten section buttons. Switching between radio buttons raises one event for
        /// the button that was unchecked and one for the button that was checked. The first is
        /// ignored, so the grid is loaded once per switch.
        /// </summary>
        private void rdGrp00_CheckedChanged(object sender, System.EventArgs e)
        {
            // The Tag holds the section code "00" to "09", matching the ACABNB values stored in
            // the database.
            if (!((RadioButton)sender).Checked) return;
            string sABNUMB = ((RadioButton)sender).Tag.ToString();
            string sAANUMB;
            DataRowView drv = (DataRowView)combAANUMBs00.SelectedItem;
            if (drv == null) sAANUMB = "";
            else sAANUMB = drv[combAANUMBs00.ValueMember].ToString();
            // If no class is selected, an empty class number reaches Fill_ADNUMBs00, which then
            // clears the grid and stops.
            Fill_ADNUMBs00(sAANUMB, sABNUMB);
        }

        /// <summary>
        /// Reloads the grid with the students of one class section, leaving out any row whose
        /// ADQUIT is 'Y'. The rows are ordered by full name, and the count label is refreshed.
        /// </summary>
        void Fill_ADNUMBs00(string psAANUMB, string psABNUMB)
        {
            // The table is cleared before the early returns, so an empty class or section leaves
            // the grid empty rather than showing the previous section.
            DT00_ADNUMBs.Rows.Clear();
            if (psAANUMB.Length == 0) return;
            if (psABNUMB.Length == 0) return;
            SqlConnection SCNT00 = new SqlConnection(cls_Static.sConStr);
            SCNT00.Open();
            SqlCommand SCMD00 = SCNT00.CreateCommand();
            // Columns F00 to F04 match the DataPropertyName values of the grid columns. F04, the
            // ADDEAD value, fills the visible column named PHONE, while F02 and F03 go to hidden
            // columns.
            string sCMDT = "SELECT CONVERT(int,ADCNUM) AS F00," +
                "RTRIM(ADNAME)+' / '+RTRIM(ADFATH)+' / '+RTRIM(ADLAST) AS F01,ADNUMB AS F02," +
                "RTRIM(ADGEND) AS F03,ADDEAD AS F04 " +
                "FROM CSADPT WHERE ADBANB=@BANUMB AND " +
                "ADCACD=@CACODE AND ADAANB=@AANUMB AND ADABNB=@ABNUMB AND ADQUIT<>'Y' " +
                "ORDER BY RTRIM(ADNAME)+' '+RTRIM(ADFATH)+' '+RTRIM(ADLAST)";
            SCMD00.CommandText = sCMDT;
            SCMD00.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB);
            SCMD00.Parameters.AddWithValue("@CACODE", cls_Static.sCACODE);
            SCMD00.Parameters.AddWithValue("@AANUMB", psAANUMB);
            SCMD00.Parameters.AddWithValue("@ABNUMB", psABNUMB);
            SqlDataAdapter SDA00 = new SqlDataAdapter(SCMD00);
            SDA00.Fill(DT00_ADNUMBs);
            // AllowUserToAddRows is false in the designer, so RowCount equals the number of
            // students loaded.
            DGV00.DataSource = DT00_ADNUMBs; lblStudCnt.Text = DGV00.RowCount.ToString();
            SDA00.Dispose(); SCMD00.Dispose(); SCNT00.Dispose();
        }

        private void butCancel_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Handles the tab 01 "select all" box. Checking it ticks every unchecked item. Unchecking
        /// it walks CheckedIndices from the end, because each uncheck removes an entry from that
        /// live collection and a forward walk would skip items.
        /// </summary>
        private void chkBoxSelectAll_CheckedChanged(object sender, System.EventArgs e)
        {
            if (chkBoxSelectAll01.CheckState == CheckState.Checked)
            {
                for (int iCX = 0; iCX < chklstACNUMBs01.Items.Count; iCX++) 
                    if (!chklstACNUMBs01.GetItemChecked(iCX)) chklstACNUMBs01.SetItemChecked(iCX,true);
            }
            else
            {
                for (int iCX = chklstACNUMBs01.CheckedIndices.Count - 1; iCX >= 0; iCX--)
                    chklstACNUMBs01.SetItemChecked(chklstACNUMBs01.CheckedIndices[iCX], false);
            }
        }

        /// <summary>
        /// Same "select all" logic as chkBoxSelectAll_CheckedChanged, applied to the tab 02 check
        /// list.
        /// </summary>
        private void chkBoxSelectAll_02_CheckedChanged(object sender, System.EventArgs e)
        {
            if (chkBoxSelectAll_02.CheckState == CheckState.Checked)
            {
                for (int iCX = 0; iCX < chklstACNUMBs02.Items.Count; iCX++)
                    if (!chklstACNUMBs02.GetItemChecked(iCX)) chklstACNUMBs02.SetItemChecked(iCX, true);
            }
            else
            {
                for (int iCX = chklstACNUMBs02.CheckedIndices.Count - 1; iCX >= 0; iCX--)
                    chklstACNUMBs02.SetItemChecked(chklstACNUMBs02.CheckedIndices[iCX], false);
            }
        }

        /// <summary>
        /// Shared by butPrint00 and butPrint. It reads the class from the combo and the section
        /// from the buttons, then chooses the report: details, remarks, or the summary list as the
        /// default.
        /// </summary>
        private void butPrint00_Click(object sender, System.EventArgs e)
        {
            string sAANUMB, sAANAME;
            // Nothing is printed unless both a class value and a checked visible section button
            // are found.
            DataRowView drv = (DataRowView)combAANUMBs00.SelectedItem;
            if (drv == null) sAANUMB = sAANAME = "";
            else
            {
                sAANUMB = drv[combAANUMBs00.ValueMember].ToString();
                // Reads the row at SelectedIndex, which matches the selected item because the
                // combo shows DT00_AANUMBs unsorted.
                sAANAME = DT00_AANUMBs.Rows[combAANUMBs00.SelectedIndex]["F02"].ToString();
            }
            if (sAANUMB.Length == 0) return;
            string sABNUMB, sABNAME;
            sABNUMB = sABNAME = "";
            for (int iCX = 0; iCX <= arbGrps00.GetUpperBound(0); iCX++)
            {
                // The scan skips hidden buttons, so a checked section after a missing one is found.
                if (!arbGrps00[iCX].Visible) continue;
                if (arbGrps00[iCX].Checked)
                {
                    // The loop index becomes the two-digit section code, for example button 3
                    // gives "03". This matches the ACABNB format used in the queries.
                    sABNUMB = iCX.ToString("00");
                    sABNAME = arbGrps00[iCX].Text; break;
                }
            }
            if (sABNUMB.Length == 0) return;
            // rbSummary is checked by default in the designer, so without a change the summary
            // path Print00 runs.
            if (rbDetails.Checked) Print00_Details(sAANUMB, sABNUMB, sAANAME, sABNAME);
            else if (rbRemarks.Checked) Print00_Remarks(sAANUMB, sABNUMB, sAANAME, sABNAME);
            else Print00(sAANUMB, sABNUMB, sAANAME, sABNAME);
        }

        /// <summary>
        /// Uses the same class and section selection as butPrint00_Click but always produces the
        /// names-only report through Print02.
        /// </summary>
        private void butPrint02_Click(object sender, System.EventArgs e)
        {
            string sAANUMB, sAANAME;
            DataRowView drv = (DataRowView)combAANUMBs00.SelectedItem;
            if (drv == null) sAANUMB = sAANAME = "";
            else
            {
                sAANUMB = drv[combAANUMBs00.ValueMember].ToString();
                sAANAME = DT00_AANUMBs.Rows[combAANUMBs00.SelectedIndex]["F02"].ToString();
            }
            if (sAANUMB.Length == 0) return;
            string sABNUMB, sABNAME;
            sABNUMB = sABNAME = "";
            for (int iCX = 0; iCX <= arbGrps00.GetUpperBound(0); iCX++)
            {
                if (!arbGrps00[iCX].Visible) continue;
                if (arbGrps00[iCX].Checked)
                {
                    sABNUMB = iCX.ToString("00");
                    sABNAME = arbGrps00[iCX].Text; break;
                }
            }
            if (sABNUMB.Length == 0) return;
            Print02(sAANUMB, sABNUMB, sAANAME, sABNAME);
        }

        /// <summary>
        /// Builds the summary report. It queries the section's students in ADCNUM order, turns each
        /// into a cls_StudentsList_H row with a running number, full name and fitted font size,
        /// sets eight report parameters, and opens frmReport on one of two RDLC files without
        /// waiting for it to close.
        /// </summary>
        void Print00(string psAANUMB, string psABNUMB, string psAANAME, string psABNAME)
        {
            // The progress control is shown and DoEvents is called so it paints before the
            // synchronous query blocks the UI thread.
            cProgressBarEx.Visible = true;
            cProgressBarEx.Animate = true;
            Application.DoEvents();
            SqlConnection SCNT00 = new SqlConnection(cls_Static.sConStr);
            SCNT00.Open();
            SqlCommand SCMD00 = SCNT00.CreateCommand();

            string sADNAME, sRPCLAS, sStudName;
            int iCX;
            int iFontSize = 12; int iPageN = 1;
            // The base font for fitting names is 14 when iSN is 1200 and 12 otherwise.
            if (cls_Static.iSN == 1200) iFontSize = 14;
            cls_StudentsList cS_STL00 = new cls_StudentsList();

            // The report title is the class name, then cls_Static.sCAAANM, then a fixed section
            // label and the section button's text.
            sRPCLAS = psAANAME + " " + cls_Static.sCAAANM + "  شعبة  " + psABNAME;
            
        string sCMDT;
        // Under this setting the query also returns students who quit, and builds the name with
        // slashes.
        if (cls_Static.iSN == 2060)
            {
                // When ADFATH is the empty string, the name drops the middle part and becomes name
                // / last name. Otherwise all three parts are joined with " / ".
                string sADFN00 = "CASE WHEN ADFATH=NULL THEN RTRIM(ADNAME)+' / '+RTRIM(ADLAST) " +
                        "WHEN ADFATH='' THEN RTRIM(ADNAME)+' / '+RTRIM(ADLAST) " +
                        "ELSE RTRIM(ADNAME)+' / '+RTRIM(ADFATH)+' / '+RTRIM(ADLAST) END";
                sCMDT = " SELECT ADNAME,ADFATH,ADLAST,ADCNUM,ADQUIT,ADQDAT," +
                        sADFN00+" AS F00 "+
                        "FROM CSADPT WHERE ADBANB=@BANUMB AND ADCACD=@CACODE " +
                        "AND ADAANB=@AANUMB AND ADABNB=@ABNUMB ORDER BY ADCNUM";
            }
            else
                sCMDT = " SELECT ADNAME,ADFATH,ADLAST,ADCNUM,ADQUIT,ADQDAT,RTRIM(ADNAME)+' '+RTRIM(ADFATH)+' '+RTRIM(ADLAST) AS F00 FROM CSADPT WHERE ADBANB=@BANUMB AND ADCACD=@CACODE " +
                    "AND ADAANB=@AANUMB AND ADABNB=@ABNUMB AND ADQUIT<>'Y' ORDER BY ADCNUM";

            // The four parameters must be added after CommandText is set and before ExecuteReader.
            SCMD00.CommandText = sCMDT;
            SCMD00.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB);
            SCMD00.Parameters.AddWithValue("@CACODE", cls_Static.sCACODE);
            SCMD00.Parameters.AddWithValue("@AANUMB", psAANUMB);
            SCMD00.Parameters.AddWithValue("@ABNUMB", psABNUMB);
            SqlDataReader SDR00 = SCMD00.ExecuteReader();
            // iCX counts the rows read. The count also decides when the page counter moves on,
            // every 35 rows.
            iCX = 0;
            while (SDR00.Read())
            {
                Application.DoEvents();
                iCX++;
                cls_StudentsList_H cS_STLH00 = new cls_StudentsList_H();
                sADNAME = SDR00.GetValue(SDR00.GetOrdinal("ADCNUM")).ToString().Trim();
                // The printed number is the row position, 1, 2, 3 and so on in ADCNUM order, not
                // the stored ADCNUM. Rows left out by the query therefore leave no gaps.
                cS_STLH00.sADCNUM = iCX.ToString();
                sStudName = SDR00.GetValue(SDR00.GetOrdinal("F00")).ToString().Trim();
                cS_STLH00.sStudName = sStudName;
                if (cls_Static.iSN == 2060)
                {
                    // Only under setting 2060 do quit flags and leave dates reach the report,
                    // because only that query returns students who quit.
                    cS_STLH00.sQuit = SDR00.GetValue(SDR00.GetOrdinal("ADQUIT")).ToString().Trim();
                    sADNAME = SDR00.GetValue(SDR00.GetOrdinal("ADQDAT")).ToString().Trim();
                    // A leave date of exactly eight characters is split 4/2/2 with " / " between
                    // the parts, for example "12345678" becomes "1234 / 56 / 78", and is added to
                    // a fixed remark. Any other length leaves sRemarks unset.
                    if (sADNAME.Length == 8)
                    {
                        sADNAME = sADNAME.Substring(0, 4)+" / " + sADNAME.Substring(4, 2) + " / " + sADNAME.Substring(6, 2);
                        cS_STLH00.sRemarks = "غادر بتاريخ:  " + sADNAME;
                    }
                }                
                // The font size is computed from the name, a width of 52.5 millimetres, Arial bold
                // at the chosen base size, and a Graphics object created from the form.
                cS_STLH00.sFontSize = cls_Static.sGet_FitFontSize(sStudName, 52.5, GraphicsUnit.Millimeter, "Arial", iFontSize, FontStyle.Bold, this.CreateGraphics());
                cS_STL00.Add(cS_STLH00);
                if (iCX % 35 == 0) iPageN++;
            }
            SDR00.Close(); SDR00.Dispose();
            SCMD00.Dispose(); SCNT00.Dispose();
            #region Set parameters
            // Each parameter name must match a parameter declared in the RDLC file chosen below.
            ReportParameter[] aRptPs = new ReportParameter[8];
            aRptPs[0] = new ReportParameter("psClasName", sRPCLAS);
            aRptPs[1] = new ReportParameter("psSchoolName", cls_Static.sSchool_Name);
            aRptPs[2] = new ReportParameter("psSchoolYear", cls_Static.sSchool_Year);
            // The image paths are built from Directory.GetCurrentDirectory(), so the images folder
            // must sit under the process's working directory at print time, not necessarily beside
            // the executable.
            string sLB = string.Format("file:///{0}\\{1}\\{2}", Directory.GetCurrentDirectory(), "images", "lb.bmp");
            aRptPs[3] = new ReportParameter("psImg_LB", sLB);
            string sCEDR = string.Format("file:///{0}\\{1}\\{2}", Directory.GetCurrentDirectory(), "images", "cedar.bmp");
            aRptPs[4] = new ReportParameter("psImg_cedar", sCEDR);
            // Indexes 0 and 2 send the selected text as psSem with an empty psExam. Indexes 1 and
            // 3 do the reverse. With nothing selected, index -1 sends both parameters empty.
            switch(combExSem.SelectedIndex)
            {
                case 0: case 2: aRptPs[5] = new ReportParameter("psSem", combExSem.Text); aRptPs[6] = new ReportParameter("psExam",""); break;
                case 1: case 3: aRptPs[5] = new ReportParameter("psSem", ""); aRptPs[6] = new ReportParameter("psExam",combExSem.Text); break;
                default: aRptPs[5] = new ReportParameter("psSem", ""); aRptPs[6] = new ReportParameter("psExam",""); break;
            }
            aRptPs[7] = new ReportParameter("psRemark", txtRemarks00.Text);
            #endregion
            frmReport cF_Rep00;
            // When bPri_StudentList_withFooter is set the list is printed with
            // rptStudentsList01.rdlc, otherwise with rptStudentsList00.rdlc. Both receive the same
            // data and parameters.
            if (cls_Static.bPri_StudentList_withFooter)
                cF_Rep00 = new frmReport("DataSet1", "", "BelvaVia.rptStudentsList01.rdlc", cS_STL00, null, aRptPs, false);
            else
                cF_Rep00 = new frmReport("DataSet1", "", "BelvaVia.rptStudentsList00.rdlc", cS_STL00, null, aRptPs, false);
            cF_Rep00.Text = "طبع أسماء التلاميذ";
            // The progress control is hidden before Show because Show returns at once and the
            // report window then runs on its own.
            cProgressBarEx.Animate = false;
            cProgressBarEx.Visible = false;
            cF_Rep00.Show();
        }

        /// <summary>
        /// Builds the detailed report. Five hidden flags tell rptStudentsList03.rdlc which domain
        /// count was chosen: every flag is "Y" except the one matching the checked rbDom button.
        /// The student rows carry the stored ADCNUM as their number.
        /// </summary>
        void Print00_Details(string psAANUMB, string psABNUMB, string psAANAME, string psABNAME)
        {
            cProgressBarEx.Visible = true;
            cProgressBarEx.Animate = true;
            Application.DoEvents();

            string sHid01, sHid02, sHid03, sHid04, sHid05;
            sHid01=sHid02=sHid03=sHid04=sHid05 = "";
            // With rbDom02 checked, flags 1, 3, 4 and 5 become "Y" and only sHid02 stays empty.
            // When rbDom05 is checked, or none of the first four, the final branch leaves sHid05
            // empty.
            if (rbDom01.Checked) { sHid05 = sHid04 = sHid03 = sHid02 = "Y"; }
            else if (rbDom02.Checked) { sHid05 = sHid04 = sHid03 = sHid01 = "Y"; }
            else if (rbDom03.Checked) { sHid05 = sHid04 = sHid02 = sHid01 = "Y"; }
            else if (rbDom04.Checked) { sHid05 = sHid03 = sHid02 = sHid01 = "Y"; }
            else { sHid04 = sHid03 = sHid02 = sHid01 = "Y"; }
            SqlConnection SCNT00 = new SqlConnection(cls_Static.sConStr);
            SCNT00.Open();
            SqlCommand SCMD00 = SCNT00.CreateCommand();

            string sADNAME, sRPCLAS, sPart;
            int     iCX;
            int     iFontSize = 12; int iPageN = 1;
            // Same base font rule as Print00: 14 when iSN is 1200, otherwise 12.
            if (cls_Static.iSN == 1200) iFontSize = 14;
            cls_StudentsList cS_STL00 = new cls_StudentsList();

            // Unlike Print00, this title leaves out cls_Static.sCAAANM.
            sRPCLAS = psAANAME + "  شعبة  " + psABNAME;
            string sCMDT;
            sCMDT = " SELECT ADNAME,ADFATH,ADLAST,ADCNUM FROM CSADPT WHERE ADBANB=@BANUMB AND ADCACD=@CACODE " +
                    "AND ADAANB=@AANUMB AND ADABNB=@ABNUMB AND ADQUIT<>'Y' ORDER BY ADCNUM";

            SCMD00.CommandText = sCMDT;
            SCMD00.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB);
            SCMD00.Parameters.AddWithValue("@CACODE", cls_Static.sCACODE);
            SCMD00.Parameters.AddWithValue("@AANUMB", psAANUMB);
            SCMD00.Parameters.AddWithValue("@ABNUMB", psABNUMB);
            SqlDataReader SDR00 = SCMD00.ExecuteReader();
            iCX = 0;
            while (SDR00.Read())
            {
                Application.DoEvents();
                iCX++;
                cls_StudentsList_H cS_STLH00 = new cls_StudentsList_H();
                sADNAME = SDR00.GetValue(SDR00.GetOrdinal("ADCNUM")).ToString().Trim();
                // The stored number goes through cls_Static.iValue and back to text, so the report
                // shows ADCNUM rather than a running count.
                cS_STLH00.sADCNUM = cls_Static.iValue(sADNAME).ToString();
                sADNAME = SDR00.GetValue(SDR00.GetOrdinal("ADNAME")).ToString().Trim();
                sPart = SDR00.GetValue(SDR00.GetOrdinal("ADFATH")).ToString().Trim();
                // Each name part is appended with one space only when it is not empty, so the
                // parts "A", "" and "C" give "A C".
                if (sPart.Length > 0) sADNAME = sADNAME + " " + sPart;
                sPart = SDR00.GetValue(SDR00.GetOrdinal("ADLAST")).ToString().Trim();
                if (sPart.Length > 0) sADNAME = sADNAME + " " + sPart;
                cS_STLH00.sStudName = sADNAME;

                cS_STLH00.sFontSize = cls_Static.sGet_FitFontSize(sADNAME, 52.5, GraphicsUnit.Millimeter, "Arial", iFontSize, FontStyle.Bold, this.CreateGraphics());
                cS_STL00.Add(cS_STLH00);
                if (iCX % 35 == 0) iPageN++;
            }
            SDR00.Close(); SDR00.Dispose();
            SCMD00.Dispose(); SCNT00.Dispose();
            #region Set parameters
            // Ten parameters: the five shared header values followed by psHidden01 to psHidden05.
            ReportParameter[] aRptPs = new ReportParameter[10];
            aRptPs[0] = new ReportParameter("psClasName", sRPCLAS);
            aRptPs[1] = new ReportParameter("psSchoolName", cls_Static.sSchool_Name);
            aRptPs[2] = new ReportParameter("psSchoolYear", cls_Static.sSchool_Year);
            string sLB = string.Format("file:///{0}\\{1}\\{2}", Directory.GetCurrentDirectory(), "images", "lb.bmp");
            aRptPs[3] = new ReportParameter("psImg_LB", sLB);
            string sCEDR = string.Format("file:///{0}\\{1}\\{2}", Directory.GetCurrentDirectory(), "images", "cedar.bmp");
            aRptPs[4] = new ReportParameter("psImg_cedar", sCEDR);
            aRptPs[5] = new ReportParameter("psHidden01", sHid01);
            aRptPs[6] = new ReportParameter("psHidden02", sHid02);
            aRptPs[7] = new ReportParameter("psHidden03", sHid03);
            aRptPs[8] = new ReportParameter("psHidden04", sHid04);
            aRptPs[9] = new ReportParameter("psHidden05", sHid05);
            #endregion
            // The detailed layout always uses rptStudentsList03.rdlc, with no footer variant.
            frmReport cF_Rep00=new frmReport("DataSet1", "", "BelvaVia.rptStudentsList03.rdlc", cS_STL00, null, aRptPs, false);
            cF_Rep00.Text = "طبع أسماء التلاميذ";
            cProgressBarEx.Animate = false;
            cProgressBarEx.Visible = false;
            cF_Rep00.Show();
        }

        /// <summary>
        /// Builds the remarks report: the same section query and name building as Print00_Details,
        /// a fixed base font of 10, and only the five shared header parameters, sent to
        /// rptStudentsList04.rdlc.
        /// </summary>
        void Print00_Remarks(string psAANUMB, string psABNUMB, string psAANAME, string psABNAME)
        {
            cProgressBarEx.Visible = true;
            cProgressBarEx.Animate = true;
            Application.DoEvents();
            SqlConnection SCNT00 = new SqlConnection(cls_Static.sConStr);
            SCNT00.Open();
            SqlCommand SCMD00 = SCNT00.CreateCommand();

            string sADNAME, sRPCLAS, sPart;
            int iCX;
            int iPageN = 1;
            cls_StudentsList cS_STL00 = new cls_StudentsList();

            sRPCLAS = psAANAME + "  شعبة  " + psABNAME;
            string sCMDT = " SELECT ADNAME,ADFATH,ADLAST,ADCNUM FROM CSADPT WHERE ADBANB=@BANUMB AND ADCACD=@CACODE " +
                           "AND ADAANB=@AANUMB AND ADABNB=@ABNUMB AND ADQUIT<>'Y' ORDER BY ADCNUM";

            SCMD00.CommandText = sCMDT;
            SCMD00.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB);
            SCMD00.Parameters.AddWithValue("@CACODE", cls_Static.sCACODE);
            SCMD00.Parameters.AddWithValue("@AANUMB", psAANUMB);
            SCMD00.Parameters.AddWithValue("@ABNUMB", psABNUMB);
            SqlDataReader SDR00 = SCMD00.ExecuteReader();
            iCX = 0;
            while (SDR00.Read())
            {
                Application.DoEvents();
                iCX++;
                cls_StudentsList_H cS_STLH00 = new cls_StudentsList_H();
                sADNAME = SDR00.GetValue(SDR00.GetOrdinal("ADCNUM")).ToString().Trim();
                cS_STLH00.sADCNUM = cls_Static.iValue(sADNAME).ToString();
                sADNAME = SDR00.GetValue(SDR00.GetOrdinal("ADNAME")).ToString().Trim();
                sPart = SDR00.GetValue(SDR00.GetOrdinal("ADFATH")).ToString().Trim();
                if (sPart.Length > 0) sADNAME = sADNAME + " " + sPart;
                sPart = SDR00.GetValue(SDR00.GetOrdinal("ADLAST")).ToString().Trim();
                if (sPart.Length > 0) sADNAME = sADNAME + " " + sPart;
                cS_STLH00.sStudName = sADNAME;

                // The base font is fixed at 10 whatever the iSN setting, unlike Print00 and
                // Print00_Details.
                cS_STLH00.sFontSize = cls_Static.sGet_FitFontSize(sADNAME, 52.5, GraphicsUnit.Millimeter, "Arial", 10, FontStyle.Bold, this.CreateGraphics());
                cS_STL00.Add(cS_STLH00);
                if (iCX % 35 == 0) iPageN++;
            }
            SDR00.Close(); SDR00.Dispose();
            SCMD00.Dispose(); SCNT00.Dispose();
            #region Set parameters
            ReportParameter[] aRptPs = new ReportParameter[5];
            aRptPs[0] = new ReportParameter("psClasName", sRPCLAS);
            aRptPs[1] = new ReportParameter("psSchoolName", cls_Static.sSchool_Name);
            aRptPs[2] = new ReportParameter("psSchoolYear", cls_Static.sSchool_Year);
            string sLB = string.Format("file:///{0}\\{1}\\{2}", Directory.GetCurrentDirectory(), "images", "lb.bmp");
            aRptPs[3] = new ReportParameter("psImg_LB", sLB);
            string sCEDR = string.Format("file:///{0}\\{1}\\{2}", Directory.GetCurrentDirectory(), "images", "cedar.bmp");
            aRptPs[4] = new ReportParameter("psImg_cedar", sCEDR);
            #endregion
            frmReport cF_Rep00 = new frmReport("DataSet1", "", "BelvaVia.rptStudentsList04.rdlc", cS_STL00, null, aRptPs, false);
            cF_Rep00.Text = "طبع أسماء التلاميذ";
            cProgressBarEx.Animate = false;
            cProgressBarEx.Visible = false;
            cF_Rep00.Show();
        }

        /// <summary>
        /// Builds the names-only report for rptStudentsList02.rdlc. chkBoxQuitStudent selects
        /// either only the students who quit or only those who did not, so the two groups are never
        /// printed together.
        /// </summary>
        void Print02(string psAANUMB, string psABNUMB, string psAANAME, string psABNAME)
        {
            cProgressBarEx.Visible = true;
            cProgressBarEx.Animate = true;
            Application.DoEvents();
            SqlConnection SCNT00 = new SqlConnection(cls_Static.sConStr);
            SCNT00.Open();
            SqlCommand SCMD00 = SCNT00.CreateCommand();

            string sADNAME, sRPCLAS, sPart;
            int iCX;
            int iPageN = 1;
            cls_StudentsList cS_STL00 = new cls_StudentsList();

            sRPCLAS = psAANAME + "  شعبة  " + psABNAME;
            string sCMDT = " SELECT ADNAME,ADFATH,ADLAST,ADCNUM FROM CSADPT WHERE ADBANB=@BANUMB AND ADCACD=@CACODE " +
                           "AND ADAANB=@AANUMB AND ADABNB=@ABNUMB ";
            // Exactly one ADQUIT condition is appended, and ORDER BY follows it.
            if(chkBoxQuitStudent.Checked)
                sCMDT += "AND ADQUIT='Y' ";
            else
                sCMDT += "AND ADQUIT<>'Y' ";
            sCMDT += "ORDER BY ADCNUM";

            SCMD00.CommandText = sCMDT;
            SCMD00.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB);
            SCMD00.Parameters.AddWithValue("@CACODE", cls_Static.sCACODE);
            SCMD00.Parameters.AddWithValue("@AANUMB", psAANUMB);
            SCMD00.Parameters.AddWithValue("@ABNUMB", psABNUMB);
            SqlDataReader SDR00 = SCMD00.ExecuteReader();
            iCX = 0;
            while (SDR00.Read())
            {
                Application.DoEvents();
                iCX++;
                cls_StudentsList_H cS_STLH00 = new cls_StudentsList_H();
                sADNAME = SDR00.GetValue(SDR00.GetOrdinal("ADCNUM")).ToString().Trim();
                cS_STLH00.sADCNUM = cls_Static.iValue(sADNAME).ToString();
                sADNAME = SDR00.GetValue(SDR00.GetOrdinal("ADNAME")).ToString().Trim();
                sPart = SDR00.GetValue(SDR00.GetOrdinal("ADFATH")).ToString().Trim();
                if (sPart.Length > 0) sADNAME = sADNAME + " " + sPart;
                sPart = SDR00.GetValue(SDR00.GetOrdinal("ADLAST")).ToString().Trim();
                if (sPart.Length > 0) sADNAME = sADNAME + " " + sPart;
                cS_STLH00.sStudName = sADNAME;

                cS_STLH00.sFontSize = cls_Static.sGet_FitFontSize(sADNAME, 52.5, GraphicsUnit.Millimeter, "Arial", 10, FontStyle.Bold, this.CreateGraphics());
                cS_STL00.Add(cS_STLH00);
                if (iCX % 35 == 0) iPageN++;
            }
            SDR00.Close(); SDR00.Dispose();
            SCMD00.Dispose(); SCNT00.Dispose();
            #region Set parameters
            ReportParameter[] aRptPs = new ReportParameter[5];
            aRptPs[0] = new ReportParameter("psClasName", sRPCLAS);
            aRptPs[1] = new ReportParameter("psSchoolName", cls_Static.sSchool_Name);
            aRptPs[2] = new ReportParameter("psSchoolYear", cls_Static.sSchool_Year);
            string sLB = string.Format("file:///{0}\\{1}\\{2}", Directory.GetCurrentDirectory(), "images", "lb.bmp");
            aRptPs[3] = new ReportParameter("psImg_LB", sLB);
            string sCEDR = string.Format("file:///{0}\\{1}\\{2}", Directory.GetCurrentDirectory(), "images", "cedar.bmp");
            aRptPs[4] = new ReportParameter("psImg_cedar", sCEDR);
            #endregion
            // Uses the same five shared parameters as Print00_Remarks, but a different RDLC file.
            frmReport cF_Rep00 = new frmReport("DataSet1", "", "BelvaVia.rptStudentsList02.rdlc", cS_STL00, null, aRptPs, false);
            cF_Rep00.Text = "طبع أسماء التلاميذ";
            cProgressBarEx.Animate = false;
            cProgressBarEx.Visible = false;
            cF_Rep00.Show();
        }

        /// <summary>
        /// Walks every class-section pair of the school, in the same order as the tab lists, and
        /// builds a cls_rpt_StudentsList entry for each student who has not quit. Each entry
        /// carries the class code, section code, combined class-section label, stored number and
        /// full name.
        /// </summary>
        void Print_00()
        {
            cProgressBarEx.Visible = true;
            cProgressBarEx.Animate = true;
            Application.DoEvents();
            // Collects all sections into one list, so entries from different sections can be told
            // apart by sAANUMB, sABNUMB and sAA_ABNAME.
            ArrayList      cAL_L = new ArrayList();
            cls_rpt_StudentsList cRS_STL;
            SqlConnection SCNT00 = new SqlConnection(cls_Static.sConStr);
            SCNT00.Open();
            SqlCommand SCMD00 = SCNT00.CreateCommand();
            string sCMDT = "SELECT ACAANB,ACABNB,AANAMA,ABNAME FROM CSACPT LEFT JOIN CSAAPT ON ACBANB=AABANB AND "+
            "ACAANB=AANUMB LEFT JOIN CSABPT ON ACBANB=ABBANB AND ACABNB=ABNUMB WHERE ACBANB=@BANUMB AND ACCACD=@CACODE " +
            "ORDER BY AAPRIO,ACABNB";
            SCMD00.CommandText = sCMDT;
            SCMD00.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB);
            SCMD00.Parameters.AddWithValue("@CACODE", cls_Static.sCACODE);
            SqlDataAdapter SDA00 = new SqlDataAdapter(SCMD00);
            DataTable DT00 = new DataTable();
            SDA00.Fill(DT00);
            SqlDataReader SDR00 = null;
            string sAANUMB, sABNUMB,sADNAME, sRPCLAS, sPart;
            int i00 = 0;
            // Runs one student query per class-section row, reusing a single command and
            // connection for all of them.
            for (;i00 < DT00.Rows.Count;i00++ )
            {
                Application.DoEvents();
                sAANUMB = DT00.Rows[i00]["ACAANB"].ToString().Trim();
                sABNUMB = DT00.Rows[i00]["ACABNB"].ToString().Trim();
                sRPCLAS = DT00.Rows[i00]["AANAMA"].ToString().Trim();
                sADNAME = DT00.Rows[i00]["ABNAME"].ToString().Trim();
                // The section label and name are added to the title only when ABNAME is not empty.
                if (sADNAME.Length>0)  sRPCLAS += "  شعبة  " + sADNAME;
                sCMDT = "SELECT ADNAME,ADFATH,ADLAST,ADCNUM FROM CSADPT WHERE ADBANB=@BANUMB AND ADCACD=@CACODE " +
                           "AND ADAANB=@AANUMB AND ADABNB=@ABNUMB AND ADQUIT<>'Y' ORDER BY ADCNUM";

                SCMD00.CommandText = sCMDT;
                // The parameters are cleared before being re-added, because AddWithValue on a
                // command that already holds a parameter of the same name would add a duplicate.
                SCMD00.Parameters.Clear();
                SCMD00.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB);
                SCMD00.Parameters.AddWithValue("@CACODE", cls_Static.sCACODE);
                SCMD00.Parameters.AddWithValue("@AANUMB", sAANUMB);
                SCMD00.Parameters.AddWithValue("@ABNUMB", sABNUMB);
                // Only one reader can be open on a connection at a time, so each reader is closed
                // before the next pass calls ExecuteReader again.
                SDR00 = SCMD00.ExecuteReader();
                while (SDR00.Read())
                {
                    Application.DoEvents();
                    cRS_STL = new cls_rpt_StudentsList();
                    cRS_STL.sAANUMB = sAANUMB; cRS_STL.sABNUMB = sABNUMB;
                    cRS_STL.sAA_ABNAME = sRPCLAS;
                    sADNAME = SDR00.GetValue(SDR00.GetOrdinal("ADCNUM")).ToString().Trim();
                    cRS_STL.sADCNUM=cls_Static.iValue(sADNAME).ToString();
                    sADNAME = SDR00.GetValue(SDR00.GetOrdinal("ADNAME")).ToString().Trim();
                    sPart = SDR00.GetValue(SDR00.GetOrdinal("ADFATH")).ToString().Trim();
                    if (sPart.Length > 0) sADNAME = sADNAME + " " + sPart;
                    sPart = SDR00.GetValue(SDR00.GetOrdinal("ADLAST")).ToString().Trim();
                    if (sPart.Length > 0) sADNAME = sADNAME + " " + sPart;
                    cRS_STL.sADNAME = sADNAME;
                    cAL_L.Add(cRS_STL);
                }
                // Closing releases the connection for the next class-section query. The reader
                // object itself is disposed once after the loop.
                SDR00.Close();
            }
            SDR00.Dispose();
            SCMD00.Dispose(); SCNT00.Dispose();
            cProgressBarEx.Animate = false;
            cProgressBarEx.Visible = false;
        }
        #endregion Tab 00

        #region GrabBox 01 (Extract to Ecel)
        /// <summary>
        /// Exports the checked class-section pairs of tab 01 to Excel. With chkADs_AEs_01 checked,
        /// the layout has one column per subject. Otherwise it has number, name and status columns.
        /// Either way, an empty selection does nothing.
        /// </summary>
        private void btnExtract01_Click(object sender, System.EventArgs e)
        {
            if (chkADs_AEs_01.Checked)
            {
                if (chklstACNUMBs01.CheckedItems.Count == 0) return;
                Extract01_ADs_AEs();
            }
            else
            {
                if (chklstACNUMBs01.CheckedItems.Count == 0) return;
                Extract00();
            }
        }

        /// <summary>
        /// Starts a visible Excel instance and a new workbook, then writes one sheet per checked
        /// pair. Each sheet has a merged title, the class label, a three-column header on row 4,
        /// and one row per student who has not quit, in ADCNUM order. The workbook is left open for
        /// the user and nothing is saved.
        /// </summary>
        void Extract00()
        {
            SqlConnection SCNT00 = new SqlConnection(cls_Static.sConStr);
            SCNT00.Open();
            SqlCommand SCMD00 = SCNT00.CreateCommand();
            SqlDataReader SDR00 = null;

            Microsoft.Office.Interop.Excel.Application eAppl = new Microsoft.Office.Interop.Excel.Application();
            eAppl.Visible = true;
            Microsoft.Office.Interop.Excel.Workbook eBook = eAppl.Workbooks.Add(Type.Missing);
            Microsoft.Office.Interop.Excel.Worksheet eSheet;
            Microsoft.Office.Interop.Excel.Range eRnge;

            #region Excel sheet
            string sCMDT, sAANUMB, sABNUMB, sSheetName, sADNAME, sAANAME, sADVAL;
            int i00, i03;
            int t = 0;
            foreach (DataRowView DRV00 in chklstACNUMBs01.CheckedItems)
            {
                sADVAL = DRV00[chklstACNUMBs01.ValueMember].ToString().Trim();
                // A four-character value splits 2+2, for example "0702" gives class "07" and
                // section "02". Any other value is split 3+2, for example "10702" gives "107" and
                // "02".
                if (sADVAL.Length == 4)
                {
                    sAANUMB = sADVAL.Substring(0, 2); sABNUMB = sADVAL.Substring(2, 2);
                }
                else
                {
                    sAANUMB = sADVAL.Substring(0, 3); sABNUMB = sADVAL.Substring(3, 2);
                }
                t++;
                // t is the sheet position. The new workbook's default sheets are reused first, and
                // after that each new sheet is added after the current last one so the sheets keep
                // the check-list order.
                if (t > eBook.Sheets.Count)
                    eSheet = (Microsoft.Office.Interop.Excel.Worksheet)eBook.Sheets.Add(System.Reflection.Missing.Value, eBook.Sheets[eBook.Sheets.Count], System.Reflection.Missing.Value, System.Reflection.Missing.Value);
                else
                    eSheet = (Microsoft.Office.Interop.Excel.Worksheet)eBook.Sheets[t];
                sAANAME = DRV00[chklstACNUMBs01.DisplayMember].ToString().Trim();
                // Excel limits sheet names to 31 characters, so the label is cut to 30.
                if (sAANAME.Length > 30) sAANAME = sAANAME.Substring(0, 30);
                sSheetName = sAANAME; 
                eSheet.Name = sSheetName;

                eSheet.Select(Type.Missing);
                eSheet.DisplayRightToLeft = true;

                // Rows 1 and 2 merge columns A to D for the fixed title and the class label. The
                // header is written on row 4, leaving row 3 empty.
                eRnge = eSheet.get_Range(eSheet.Cells[1, 1], eSheet.Cells[1, 4]);
                eRnge.MergeCells = true; eRnge.RowHeight = 25; eRnge.Font.Bold = true;
                eRnge.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                eRnge.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
                eRnge[1, 1] = "لائحة التلاميذ";

                eRnge = eSheet.get_Range(eSheet.Cells[2, 1], eSheet.Cells[2, 4]);
                eRnge.MergeCells = true; eRnge.Font.Bold = true;
                eRnge[1, 1] = DRV00[chklstACNUMBs01.DisplayMember].ToString().Trim();
                // i00 is the header row. It is incremented before each student row is written, so
                // the first student lands on row 5.
                i00 = 4; // Start Row;

                eRnge = (Microsoft.Office.Interop.Excel.Range)eSheet.Cells[i00, 1];
                eRnge.ColumnWidth = 9; eRnge[1, 1] = "الرقم";
                eRnge = (Microsoft.Office.Interop.Excel.Range)eSheet.Cells[i00, 2];
                eRnge.ColumnWidth = 30; eRnge[1, 1] = "الاسم";
                eRnge = (Microsoft.Office.Interop.Excel.Range)eSheet.Cells[i00, 3];
                eRnge.ColumnWidth = 25; eRnge[1, 1] = "الوضع المدرسي";
                eRnge = eSheet.get_Range(eSheet.Cells[i00, 1], eSheet.Cells[i00, 3]);
                eRnge.Font.Bold = true;
                eRnge.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                eRnge.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeTop].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                eRnge.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                eRnge.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                eRnge.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeRight].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                eRnge.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideVertical].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                // Under setting 2060 the name parts are joined with " / ". Otherwise they are
                // joined with single spaces and not trimmed. In both cases the father's name is
                // dropped when it is the empty string.
                if (cls_Static.iSN == 2060)
                    sCMDT = "CASE WHEN ADFATH=NULL THEN RTRIM(ADNAME)+' / '+RTRIM(ADLAST) " +
                        "WHEN ADFATH='' THEN RTRIM(ADNAME)+' / '+RTRIM(ADLAST) " +
                        "ELSE RTRIM(ADNAME)+' / '+RTRIM(ADFATH)+' / '+RTRIM(ADLAST) END";
                else
                    sCMDT = "CASE WHEN ADFATH=NULL THEN ADNAME+' '+ADLAST " +
                        "WHEN ADFATH='' THEN ADNAME+' '+ADLAST "+
                        "ELSE ADNAME+' '+ADFATH+' '+ADLAST END";
                // F00 is the full name assembled by the database. ADNEWB and ADNPAS feed the
                // status column.
                sCMDT = "SELECT ADNAME,ADFATH,ADLAST,ADCNUM,ADNEWB,ADNPAS," + sCMDT + " AS F00 "+
                "FROM CSADPT WHERE ADBANB=@BANUMB AND ADCACD=@CACODE " +
                "AND ADAANB=@AANUMB AND ADABNB=@ABNUMB AND ADQUIT<>'Y' ORDER BY ADCNUM";

                SCMD00.CommandText = sCMDT;
                // The parameters are reset on every pass because the class and section differ for
                // each sheet.
                SCMD00.Parameters.Clear();
                SCMD00.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB);
                SCMD00.Parameters.AddWithValue("@CACODE", cls_Static.sCACODE);
                SCMD00.Parameters.AddWithValue("@AANUMB", sAANUMB);
                SCMD00.Parameters.AddWithValue("@ABNUMB", sABNUMB);
                SDR00 = SCMD00.ExecuteReader();
                // i03 records the first data row, 5, so the borders after the loop cover only
                // student rows.
                i03 = i00 + 1;
                while (SDR00.Read())
                {
                    i00++;
                    eRnge = (Microsoft.Office.Interop.Excel.Range)eSheet.Cells[i00, 1];
                    eRnge.Select();
                    sCMDT = SDR00.GetValue(SDR00.GetOrdinal("ADCNUM")).ToString().Trim();
                    // The number is written as the value from cls_Static.iValue rather than as
                    // text, so Excel stores it as a number.
                    eRnge[1, 1] = cls_Static.iValue(sCMDT);
                    sABNUMB = SDR00.GetValue(SDR00.GetOrdinal("F00")).ToString().Trim();
                    eRnge = (Microsoft.Office.Interop.Excel.Range)eSheet.Cells[i00, 2];
                    eRnge[1, 1] = sABNUMB;

                    // sABNUMB is reused here as a scratch string, first for the full name and then
                    // for ADNPAS. The section code was already handed to the query.
                    sADNAME = SDR00.GetValue(SDR00.GetOrdinal("ADNEWB")).ToString().Trim();
                    sABNUMB = SDR00.GetValue(SDR00.GetOrdinal("ADNPAS")).ToString().Trim();
                    if (sADNAME.Length > 0) sADNAME = "جديد";
                    // The status text combines two fixed Arabic labels. A non-empty ADNEWB gives
                    // the first label, a non-empty ADNPAS adds the second after " / ", or gives
                    // the second alone when ADNEWB was empty, and with both empty the cell stays
                    // empty.
                    if (sABNUMB.Length > 0) if (sADNAME.Length > 0) sADNAME += " /  معيد "; else  sADNAME = " معيد ";

                    eRnge = (Microsoft.Office.Interop.Excel.Range)eSheet.Cells[i00, 3];
                    eRnge[1, 1] = sADNAME;
                }
                SDR00.Close();
                // Outer edges of the data block are solid and inner lines dotted. When a section
                // has no students, i00 is still 4, so the corners become rows 5 and 4 and the
                // header row is restyled instead.
                eRnge = eSheet.get_Range(eSheet.Cells[i03, 1], eSheet.Cells[i00, 3]);
                eRnge.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeTop].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                eRnge.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                eRnge.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeRight].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                eRnge.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                eRnge.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideVertical].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlDot;
                eRnge.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlDot;

                eRnge = eSheet.get_Range(eSheet.Cells[i03, 1], eSheet.Cells[i00, 1]);
                eRnge.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            }
            if(SDR00!=null)SDR00.Dispose(); 
            SCMD00.Dispose(); SCNT00.Dispose();
            // Ends with sheet 1 and cell A1 selected, so the user lands on the first exported
            // class.
            eSheet = (Microsoft.Office.Interop.Excel.Worksheet)eBook.Sheets[1];
            eSheet.Select(Type.Missing);
            eRnge = (Microsoft.Office.Interop.Excel.Range)eSheet.Cells[1, 1];
            eRnge.Select();
            #endregion
        }

        /// <summary>
        /// Exports each checked class-section pair to a sheet with a caption in rows 1 and 2, a
        /// two-row header of subject names and maximum marks, and one row per student who has not
        /// quit. The subject columns are left empty. Only four-character values are accepted, split
        /// 2+2.
        /// </summary>
        void Extract01_ADs_AEs()
        {
            SqlConnection SCNT00 = new SqlConnection(cls_Static.sConStr);
            SCNT00.Open();
            SqlCommand SCMD00 = SCNT00.CreateCommand();
            SqlDataReader SDR00 = null;

            Microsoft.Office.Interop.Excel.Application eAppl = new Microsoft.Office.Interop.Excel.Application();
            eAppl.Visible = true;
            Microsoft.Office.Interop.Excel.Workbook eBook = eAppl.Workbooks.Add(Type.Missing);
            Microsoft.Office.Interop.Excel.Worksheet eSheet;
            Microsoft.Office.Interop.Excel.Range eRnge;

            #region Excel sheet
            string sCMDT, sAANUMB, sABNUMB, sSheetName, sADNAME, sAANAME, sADNUMB;
            int i00, i03,i04;
            int t = 0;
            foreach (DataRowView DRV00 in chklstACNUMBs01.CheckedItems)
            {
                sADNUMB = DRV00[chklstACNUMBs01.ValueMember].ToString().Trim();
                // Values of any other length are skipped without a sheet, so t counts only the
                // sheets actually written.
                if (sADNUMB.Length != 4) continue;
                sAANAME = DRV00[chklstACNUMBs01.DisplayMember].ToString().Trim();
                sAANUMB = sADNUMB.Substring(0, 2); sABNUMB = sADNUMB.Substring(2, 2);
                t++;
                if (t > eBook.Sheets.Count)
                    eSheet = (Microsoft.Office.Interop.Excel.Worksheet)eBook.Sheets.Add(System.Reflection.Missing.Value, eBook.Sheets[eBook.Sheets.Count], System.Reflection.Missing.Value, System.Reflection.Missing.Value);
                else
                    eSheet = (Microsoft.Office.Interop.Excel.Worksheet)eBook.Sheets[t];

                if (sAANAME.Length > 30) sSheetName = sAANAME.Substring(0, 30); else sSheetName = sAANAME;
                eSheet.Name = sSheetName;

                eSheet.Select(Type.Missing);
                eSheet.DisplayRightToLeft = true;

                // Parameters are set once per sheet and shared by both queries below. The subject
                // query does not refer to @ABNUMB.
                SCMD00.Parameters.Clear();
                SCMD00.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB);
                SCMD00.Parameters.AddWithValue("@CACODE", cls_Static.sCACODE);
                SCMD00.Parameters.AddWithValue("@AANUMB", sAANUMB);
                SCMD00.Parameters.AddWithValue("@ABNUMB", sABNUMB);

                #region Caption

                // Columns A to D of rows 1 and 2 hold the school name and school year. Columns G
                // to K of the same rows hold the fixed title and the class label.
                eRnge = eSheet.get_Range(eSheet.Cells[1, 1], eSheet.Cells[1, 4]);
                eRnge.MergeCells = true; eRnge.RowHeight = 25;
                eRnge.Font.Size = 12; eRnge.Font.Bold = true;
                eRnge.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
                eRnge[1, 1] = cls_Static.sSchool_Name;

                eRnge = eSheet.get_Range(eSheet.Cells[2, 1], eSheet.Cells[2, 4]);
                eRnge.MergeCells = true; eRnge.Font.Bold = true;
                eRnge.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
                eRnge[1, 1] = "السنة الدراسية : " + cls_Static.sSchool_Year;

                eRnge = eSheet.get_Range(eSheet.Cells[1, 7], eSheet.Cells[1, 11]);
                eRnge.MergeCells = true; 
                eRnge.Font.Bold = true;
                eRnge.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                eRnge.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
                eRnge[1, 1] = "لائحة التلاميذ";

                eRnge = eSheet.get_Range(eSheet.Cells[2, 7], eSheet.Cells[2, 11]);
                eRnge.MergeCells = true; eRnge.Font.Bold = true;
                eRnge.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter; 
                eRnge.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                eRnge[1, 1] = DRV00[chklstACNUMBs01.DisplayMember].ToString().Trim();

                #endregion
                // Row 4 holds the rotated subject names and row 5 holds the number and name
                // headings with each subject's AFMXMA beneath its name.
                i00 = 4; // Start Row;
                #region Header
                eRnge = (Microsoft.Office.Interop.Excel.Range)eSheet.Cells[i00, 1];
                // Row 4 is 65 points high to leave room for the subject names rotated 90 degrees,
                // and column A is narrowed to 4.
                eRnge.ColumnWidth = 4; eRnge.RowHeight = 65;
                eRnge = (Microsoft.Office.Interop.Excel.Range)eSheet.Cells[i00+1, 1];
                eRnge[1, 1] = "الرقم";
                eRnge = (Microsoft.Office.Interop.Excel.Range)eSheet.Cells[i00+1, 2];
                eRnge.ColumnWidth = 16; eRnge[1, 1] = "اسم التلميذ";
                // The subjects come from CSAFPT for the class, in AFPRIO order, with names from
                // CSAEPT. The section is not part of the filter, so all sections of a class get
                // the same columns.
                sCMDT = "SELECT AFAENB,AFMXMA,AFEXCL,AENAME FROM CSAFPT " +
                "LEFT JOIN CSAEPT ON AFBANB=AEBANB AND AFAENB=AENUMB " +
                "WHERE AFBANB=@BANUMB AND AFCACD=@CACODE " +
                "AND AFAANB=@AANUMB ORDER BY AFPRIO";
                SCMD00.CommandText = sCMDT;
                SDR00 = SCMD00.ExecuteReader();
                // Starting at 2 puts the first subject in column 3. After the loop i03 is the last
                // subject column: four subjects fill columns 3 to 6 and leave i03 at 6.
                i03 = 2;
                while (SDR00.Read())
                {
                    i03++;
                    sADNAME = SDR00.GetValue(SDR00.GetOrdinal("AENAME")).ToString().Trim();
                    eRnge = (Microsoft.Office.Interop.Excel.Range)eSheet.Cells[i00, i03];
                    // Subject columns are set to width 4.5, and the rotation and wrap below keep
                    // their long names readable.
                    eRnge.ColumnWidth = 4.5;
                    eRnge[1, 1] = sADNAME;
                    sADNAME = SDR00.GetValue(SDR00.GetOrdinal("AFMXMA")).ToString().Trim();
                    eRnge = (Microsoft.Office.Interop.Excel.Range)eSheet.Cells[i00+1, i03];
                    eRnge[1, 1] = sADNAME;
                }
                SDR00.Close();
                // Only the subject-name cells in row 4 are rotated. Row 5 keeps horizontal text.
                eRnge = eSheet.get_Range(eSheet.Cells[i00, 3], eSheet.Cells[i00, i03]);
                eRnge.Orientation = 90; 
                eRnge.WrapText = true;

                eRnge = eSheet.get_Range(eSheet.Cells[i00, 1], eSheet.Cells[i00+1, i03]);
                eRnge.Font.Bold = true;
                eRnge.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                eRnge.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
                eRnge.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeTop].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                eRnge.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                eRnge.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                eRnge.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeRight].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                eRnge.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideVertical].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                eRnge.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                #endregion
                // i00 moves to row 5, the second header row, and each student's row is written
                // after another increment, so data starts on row 6.
                i00++; // Start Row;
                sCMDT = "SELECT ADNAME,ADFATH,ADLAST,ADCNUM,ADNEWB,ADNPAS FROM CSADPT " +
                "WHERE ADBANB=@BANUMB AND ADCACD=@CACODE " +
                "AND ADAANB=@AANUMB AND ADABNB=@ABNUMB AND ADQUIT<>'Y' ORDER BY ADCNUM";

                SCMD00.CommandText = sCMDT;
                SDR00 = SCMD00.ExecuteReader();
                // i04 is the first data row, 6. It bounds the border range and the centred number
                // column after the loop.
                i04 = i00 + 1;
                while (SDR00.Read())
                {
                    i00++;
                    eRnge = (Microsoft.Office.Interop.Excel.Range)eSheet.Cells[i00, 1];
                    eRnge.Select();
                    sADNUMB = SDR00.GetValue(SDR00.GetOrdinal("ADCNUM")).ToString().Trim();
                    eRnge[1, 1] = cls_Static.iValue(sADNUMB);
                    sAANAME = SDR00.GetValue(SDR00.GetOrdinal("ADNAME")).ToString().Trim();
                    sADNAME = SDR00.GetValue(SDR00.GetOrdinal("ADFATH")).ToString().Trim();
                    if (sADNAME.Length > 0) sAANAME = sAANAME + " " + sADNAME;
                    sADNAME = SDR00.GetValue(SDR00.GetOrdinal("ADLAST")).ToString().Trim();
                    if (sADNAME.Length > 0) sAANAME = sAANAME + " " + sADNAME;
                    eRnge = (Microsoft.Office.Interop.Excel.Range)eSheet.Cells[i00, 2];
	                   eRnge[1, 1] = sAANAME;
                }
                SDR00.Close();
                // The border block runs across every subject column up to i03, so the empty mark
                // cells are outlined and ready to fill in.
                eRnge = eSheet.get_Range(eSheet.Cells[i04, 1], eSheet.Cells[i00, i03]);
                eRnge.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeTop].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                eRnge.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                eRnge.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeRight].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                eRnge.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                eRnge.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideVertical].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlDot;
                eRnge.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlDot;

                eRnge = eSheet.get_Range(eSheet.Cells[i04, 1], eSheet.Cells[i00, 1]);
                eRnge.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            }
            if(SDR00!=null)SDR00.Dispose(); 
            SCMD00.Dispose(); SCNT00.Dispose();
            eSheet = (Microsoft.Office.Interop.Excel.Worksheet)eBook.Sheets[1];
            eSheet.Select(Type.Missing);
            eRnge = (Microsoft.Office.Interop.Excel.Range)eSheet.Cells[1, 1];
            eRnge.Select();
            #endregion
        }

        #endregion

        #region tbc00
       
        /// <summary>
        /// Shared by the three report-option buttons. It ignores the event raised by the button
        /// being unchecked. Details shows the domain-count tab, summary shows the remarks box, and
        /// remarks hides both, whatever initialize_User set.
        /// </summary>
        private void rbSummary_CheckedChanged(object sender, System.EventArgs e) 
        {
            if (!((RadioButton)sender).Checked) return;
            // tbcDomain feeds the hidden flags in Print00_Details, and txtRemarks00 feeds psRemark
            // in Print00, so each panel appears only for the report that reads it.
            if (rbDetails.Checked) { tbcDomain.Visible = true; tbcRemarks.Visible = false; }
            else if (rbSummary.Checked) { tbcDomain.Visible = false;tbcRemarks.Visible = true; }
            else { tbcDomain.Visible = false; tbcRemarks.Visible = false; }
        }

        #region Panel Runtime Backcolor Gradiant
        /// <summary>
        /// Paint handler shared by panel2 and panel3. It fills the panel with a horizontal
        /// white-to-slate-grey gradient.
        /// </summary>
        private void panel2_Paint(object sender, PaintEventArgs e)
        {
            // The rectangle takes the form's client size, not the panel's, so the gradient spans
            // about 822 pixels. A 146-pixel panel therefore shows only its first sixth or so, the
            // mostly white end.
            Rectangle rectGradient = new Rectangle(
                0,
                0,
                ClientSize.Width,
                ClientSize.Height
                );
            using (LinearGradientBrush brushGradient = new LinearGradientBrush(rectGradient, Color.White, Color.LightSlateGray, LinearGradientMode.Horizontal))
            {
                e.Graphics.FillRectangle(brushGradient, rectGradient);
            }
        }
        #endregion Panel Runtime Backcolor Gradiant
        #endregion tbc00
        
        #region tbc02

        /// <summary>
        /// Loads each tab's lists lazily on the first visit. Tab 01 gets its class-section list.
        /// Tab 02 gets its lists and then, once, the subjects of the class currently chosen in the
        /// main combo.
        /// </summary>
        private void tbc_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tbc.SelectedTab == tbc01)
            {
                if (!bTL01) tbc01_LayOut();
            }
            else if (tbc.SelectedTab == tbc02)
            {
                // The order matters: tbc02_LayOut first binds the full subject list with its blank
                // row, and Fill_AENUMBs then replaces it with the class's own subjects.
                if (!bTL02) tbc02_LayOut();
                // Once the flag is set, later visits keep the subject list loaded for the class
                // chosen at that first visit.
                if (Btbc02NACT00) return;
                string sAANUMB;
                DataRowView drv = (DataRowView)combAANUMBs00.SelectedItem;
                if (drv == null) sAANUMB = "";
                else sAANUMB = drv[combAANUMBs00.ValueMember].ToString();
                // With no class selected, an empty class number is passed on and the query
                // receives an empty @AANUMB.
                Fill_AENUMBs(sAANUMB);
                Btbc02NACT00 = true;
            }
        }

        /// <summary>
        /// Rebinds the tab 02 subject combo to the subjects of one class, in AFPRIO order, with
        /// CSAEPT names as labels and AFAENB as values. Unlike tbc02_LayOut it adds no blank row.
        /// </summary>
        void Fill_AENUMBs(string psAANUMB)
        {
            SqlConnection SCNT00 = new SqlConnection(cls_Static.sConStr);
            SCNT00.Open();
            SqlCommand SCMD00 = SCNT00.CreateCommand();            
            // The subject name comes through a LEFT JOIN, so a CSAFPT row with no matching CSAEPT
            // row still appears, with an empty name.
            string sCMDT = "SELECT RTRIM(AENAME) AS F00,AFAENB AS F01 FROM CSAFPT " +
                "LEFT JOIN CSAEPT ON AFBANB=AEBANB AND AFAENB=AENUMB " +
                "WHERE AFBANB=@BANUMB AND AFCACD=@CACODE " +
                "AND AFAANB=@AANUMB ORDER BY AFPRIO";
            SCMD00.CommandText = sCMDT;
            SCMD00.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB);
            SCMD00.Parameters.AddWithValue("@CACODE", cls_Static.sCACODE);
            SCMD00.Parameters.AddWithValue("@AANUMB", psAANUMB);
            SqlDataAdapter SDA00 = new SqlDataAdapter(SCMD00);
            DataTable DT02 = new DataTable();
            SDA00.Fill(DT02);
            combAENUMBs02.DataSource = DT02;
            combAENUMBs02.DisplayMember = "F00";
            combAENUMBs02.ValueMember = "F01";
            SDA00.Dispose(); SCMD00.Dispose(); SCNT00.Dispose();
        }

        /// <summary>
        /// At least one class-section pair on tab 02 must be checked before Excel is started.
        /// </summary>
        private void butExtract02_AVs_Click(object sender, EventArgs e)
        {
            if (chklstACNUMBs02.CheckedItems.Count == 0) return;
            Extract02_AVs();
        }

        /// <summary>
        /// For the chosen subject and semester, writes one sheet per checked class-section pair.
        /// Each sheet has a four-row caption, a two-row header of 19 columns, and one block of rows
        /// per student with one row for each competence of the subject. When chkExtract02_AVs is
        /// checked, the sheet also holds that student's competence and subject marks.
        /// </summary>
        void Extract02_AVs()
        {
            string sSem;
            // Any state other than the second-semester button gives "1". The value selects the
            // caption text and which semester's mark columns are queried.
            if (rbSem2_02.Checked) sSem = "2"; else sSem = "1";
            string sAENUMB, sAENAME;
            DataRowView drv = (DataRowView)combAENUMBs02.SelectedItem;
            // The subject code and name are read from the selected row. With no selection both are
            // empty strings and are passed into the queries as they are.
            if (drv == null) sAENUMB = sAENAME = "";
            else { sAENUMB = drv.Row[combAENUMBs02.ValueMember].ToString(); sAENAME = drv.Row[combAENUMBs02.DisplayMember].ToString(); }
            
            SqlConnection SCNT00 = new SqlConnection(cls_Static.sConStr);
            SCNT00.Open();
            SqlCommand SCMD00 = SCNT00.CreateCommand();
            SqlDataReader SDR00 = null;
            SqlDataAdapter SDA00 = null;
            DataTable DT00 = new DataTable();

            DataTable DT02_AVs = new DataTable();

            // The Excel instance is made visible before any writing, so the user watches the
            // sheets being built. The workbook is never saved by this code.
            Microsoft.Office.Interop.Excel.Application eAppl = new Microsoft.Office.Interop.Excel.Application();
            eAppl.Visible = true;
            Microsoft.Office.Interop.Excel.Workbook eBook = eAppl.Workbooks.Add(Type.Missing);
            Microsoft.Office.Interop.Excel.Worksheet eSheet;
            Microsoft.Office.Interop.Excel.Range eRnge;
            Microsoft.Office.Interop.Excel.Range eRnge01;

            #region Excel sheet
            string sCMDT, sAANUMB, sABNUMB, sSheetName, sADNUMB, sADNAME, sCLNAME;
            string sF_A, sF_E, sF_AV;
            int i00, i03;
            int i05;
            int t = 0;
            foreach (DataRowView DRV00 in chklstACNUMBs02.CheckedItems)
            {
                sABNUMB = DRV00[chklstACNUMBs02.ValueMember].ToString().Trim();
                // Only four-character values are accepted and split 2+2, as in Extract01_ADs_AEs.
                // Other values produce no sheet.
                if (sABNUMB.Length != 4) continue;
                sAANUMB = sABNUMB.Substring(0, 2); sABNUMB = sABNUMB.Substring(2, 2);
                t++;
                if (t > eBook.Sheets.Count)
                    eSheet = (Microsoft.Office.Interop.Excel.Worksheet)eBook.Sheets.Add(System.Reflection.Missing.Value, eBook.Sheets[eBook.Sheets.Count], System.Reflection.Missing.Value, System.Reflection.Missing.Value);
                else
                    eSheet = (Microsoft.Office.Interop.Excel.Worksheet)eBook.Sheets[t];
                sADNAME = DRV00[chklstACNUMBs02.DisplayMember].ToString().Trim();
                // Sheet names are cut to 30 characters to stay inside Excel's 31-character limit.
                if (sADNAME.Length > 30) sADNAME = sADNAME.Substring(0, 30);
                sSheetName = sADNAME;
                eSheet.Name = sSheetName;

                eSheet.Select(Type.Missing);
                eSheet.DisplayRightToLeft = true;
                // Margins are given in inches and converted with InchesToPoints, because PageSetup
                // stores them in points.
                eSheet.PageSetup.TopMargin = eBook.Application.InchesToPoints(0.2);
                eSheet.PageSetup.BottomMargin = eBook.Application.InchesToPoints(0.2);
                eSheet.PageSetup.LeftMargin = eBook.Application.InchesToPoints(0.1);
                eSheet.PageSetup.RightMargin = eBook.Application.InchesToPoints(0.1);
                eSheet.PageSetup.HeaderMargin = eBook.Application.InchesToPoints(0.2);
                eSheet.PageSetup.HeaderMargin = eBook.Application.InchesToPoints(0.2);
                // Rows 1 to 6, the caption and both header rows, are repeated at the top of every
                // printed page.
                eSheet.PageSetup.PrintTitleRows = "$1:$6";

                SCMD00.Parameters.Clear();
                SCMD00.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB);
                SCMD00.Parameters.AddWithValue("@CACODE", cls_Static.sCACODE);
                SCMD00.Parameters.AddWithValue("@AANUMB", sAANUMB);
                SCMD00.Parameters.AddWithValue("@ABNUMB", sABNUMB);
                SCMD00.Parameters.AddWithValue("@AENUMB", sAENUMB);
                // @ADNUMB and @AVINDX are added with empty values so the student loop can later
                // assign .Value by name. Every query on this command is sent with all seven
                // parameters, whether or not its text uses them.
                SCMD00.Parameters.AddWithValue("@ADNUMB", "");
                SCMD00.Parameters.AddWithValue("@AVINDX", "");

                #region Caption

                eRnge = eSheet.get_Range(eSheet.Cells[1, 1], eSheet.Cells[1, 3]);
                eRnge.MergeCells = true; eRnge.RowHeight = 18;
                eRnge.Font.Size = 14; eRnge.Font.Bold = true;
                eRnge.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
                eRnge[1, 1] = "الجمـهوريّــة اللبنانيـــة";

                eRnge = eSheet.get_Range(eSheet.Cells[2, 1], eSheet.Cells[2, 3]);
                eRnge.MergeCells = true; eRnge.RowHeight = 18; eRnge.Font.Size = 11;
                eRnge.Font.Bold = true;
                eRnge[1, 1] = "وزارة التربية والتعليم العالي";

                eRnge = eSheet.get_Range(eSheet.Cells[2, 4], eSheet.Cells[2, 13]);
                eRnge.MergeCells = true;
                eRnge.Font.Size = 14; eRnge.Font.Bold = true;
                eRnge.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
                eRnge.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                eRnge[1, 1] = cls_Static.sSchool_Name;

                eRnge = eSheet.get_Range(eSheet.Cells[2, 14], eSheet.Cells[2, 16]);
                eRnge.MergeCells = true; eRnge.Font.Bold = true;
                eRnge.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
                eRnge.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                eRnge[1, 1] = cls_Static.sSchool_Year;

                eRnge = (Microsoft.Office.Interop.Excel.Range)eSheet.Cells[2, 17];
                eRnge.Font.Bold = true; eRnge[1, 1] = "الفصل:";
                eRnge = eSheet.get_Range(eSheet.Cells[2, 18], eSheet.Cells[2, 19]);
                eRnge.MergeCells = true; eRnge.Font.Bold = true;
                // The semester label cell, columns R and S of row 2, shows one of two fixed labels
                // chosen by sSem.
                if (sSem == "2") eRnge[1, 1] = "الثاني"; else eRnge[1, 1] = "الأول";
                
                eRnge = eSheet.get_Range(eSheet.Cells[3, 1], eSheet.Cells[3, 3]);
                eRnge.MergeCells = true; eRnge.RowHeight = 15;
                eRnge.Font.Size = 11; eRnge.Font.Bold = true;
                eRnge.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
                eRnge[1, 1] = "المديرية العامة للتربية الوطنية";

                eRnge = (Microsoft.Office.Interop.Excel.Range)eSheet.Cells[3, 15];
                eRnge.Font.Size = 12; eRnge.Font.Bold = true; eRnge[1, 1] = "الصف:";
                eRnge = eSheet.get_Range(eSheet.Cells[3, 16], eSheet.Cells[3, 19]);
                eRnge.MergeCells = true;
                eRnge.Font.Size = 12; eRnge.Font.Bold = true;
                eRnge[1, 1] = DRV00[chklstACNUMBs02.DisplayMember].ToString().Trim();

                eRnge = (Microsoft.Office.Interop.Excel.Range)eSheet.Cells[4, 3];
                eRnge.RowHeight = 18;
                eRnge.Font.Size = 12; eRnge.Font.Bold = true;
                eRnge.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft;
                eRnge[1, 1] = "إسم المدرّس:";
                eRnge = eSheet.get_Range(eSheet.Cells[4, 4], eSheet.Cells[4, 9]);
                eRnge.MergeCells = true;
                eRnge.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
                eRnge.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignRight;
                eRnge.Font.Size = 12;  eRnge.Font.Bold = true;
                // The teacher is looked up through CSAHPT in a second database whose name comes
                // from cls_Static.sDB_Teachers. The name is spliced into the text because a
                // database name cannot be a SQL parameter. Only the first matching row is used.
                sCMDT = "SELECT ADNAME,ADFATH,ADLAST FROM CSAHPT " +
                        "LEFT JOIN "+cls_Static.sDB_Teachers+".dbo.CSADPT ON AHADNB=ADNUMB " +
                        "WHERE AHBANB=@BANUMB AND AHCACD=@CACODE " +
                        "AND AHAANB=@AANUMB AND AHABNB=@ABNUMB AND AHAENB=@AENUMB";
                SCMD00.CommandText = sCMDT;
                SDR00 = SCMD00.ExecuteReader();
                if(SDR00.Read())
                {
                    sADNAME = SDR00.GetValue(SDR00.GetOrdinal("ADNAME")).ToString().Trim();
                    sADNUMB = SDR00.GetValue(SDR00.GetOrdinal("ADFATH")).ToString().Trim();
                    if (sADNUMB.Length > 0)sADNAME = sADNAME + " " + sADNUMB;
                    sADNUMB = SDR00.GetValue(SDR00.GetOrdinal("ADLAST")).ToString().Trim();
                    if (sADNUMB.Length > 0) sADNAME = sADNAME + " " + sADNUMB;
                    eRnge[1, 1] = sADNAME;
                }
                SDR00.Close();

                eRnge = (Microsoft.Office.Interop.Excel.Range)eSheet.Cells[4, 11];
                eRnge.Font.Size = 12; eRnge.Font.Bold = true; eRnge[1, 1] = sAENAME;
                eRnge = eSheet.get_Range(eSheet.Cells[4, 15], eSheet.Cells[4, 17]);
                eRnge.MergeCells = true; 
                eRnge.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft;
                eRnge.Font.Size = 11; eRnge.Font.Bold = true;
                eRnge[1, 1] = "العلامة القصوى:";
                eRnge = (Microsoft.Office.Interop.Excel.Range)eSheet.Cells[4, 18];
                eRnge.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                eRnge.Font.Size = 11;  eRnge.Font.Bold = true;
                // The subject's maximum mark goes into column R of row 4. If no CSAFPT row
                // matches, the cell stays empty.
                sCMDT = "SELECT AFMXMA FROM CSAFPT WHERE AFBANB=@BANUMB " +
                        "AND AFCACD=@CACODE AND AFAANB=@AANUMB " +
                        "AND AFAENB=@AENUMB";
                SCMD00.CommandText = sCMDT;
                SDR00 = SCMD00.ExecuteReader();
                if (SDR00.Read())
                {
                    sADNUMB = SDR00.GetValue(SDR00.GetOrdinal("AFMXMA")).ToString().Trim();
                    eRnge[1, 1] = sADNUMB;
                }
                SDR00.Close();
                #endregion

                #region Caption 02
                // Competences of the class and subject, in AVINDX order. AVMXMA picks AFMXD1 to
                // AFMXD4 for AVINDX '01' to '04', and any other index gets no maximum.
                sCMDT = "SELECT AVINDX,AVNAME,CASE AVINDX WHEN '01' THEN AFMXD1 WHEN '02' THEN AFMXD2 WHEN '03' THEN AFMXD3 WHEN '04' THEN AFMXD4 END AS AVMXMA,AVPERC " +
                        "FROM CSAVPT LEFT JOIN CSAFPT ON AFBANB=AVBANB AND AFCACD=AVCACD AND AFAANB=AVAANB AND AFAENB=AVAENB WHERE AVBANB=@BANUMB " +
                        "AND AVCACD=@CACODE AND AVAANB=@AANUMB " +
                        "AND AVAENB=@AENUMB ORDER BY AVINDX";
                SCMD00.CommandText = sCMDT;
                // The adapter is created on the first sheet and reused afterwards, pointed again
                // at the same command whose text has just changed.
                if (SDA00 == null) SDA00 = new SqlDataAdapter(SCMD00);
                else SDA00.SelectCommand = SCMD00;
                // DT02_AVs is reused for every sheet. Fill appends rows, so it is cleared first,
                // otherwise one class's competences would pile up on the next.
                DT02_AVs.Rows.Clear();
                SDA00.Fill(DT02_AVs);
                // k00 is the number of rows per student block, one per competence, with a floor of
                // 1. For example three competences give three rows per student, and none still
                // gives one row.
                int k00 = DT02_AVs.Rows.Count; 
                if (k00 == 0) k00 = 1;

                // Caption rows 1 to 4, across all 19 columns, switch to Arial.
                eRnge = eSheet.get_Range(eSheet.Cells[1, 1], eSheet.Cells[4, 19]);
                eRnge.Font.Name = "Arial";
                // Header rows 5 and 6: columns 1 to 5 hold number, name, competence, percentage
                // and ceiling. Columns 6 to 10 receive F_O1 to F_O4 and F_OA, columns 11 to 15
                // receive F_M1 to F_M4 and F_MA, column 16 receives the competence F_AV, and
                // columns 17 to 19 receive the subject's F_A, F_E and F_AV.
                i00 = 5; // Start Row;
                eRnge = (Microsoft.Office.Interop.Excel.Range)eSheet.Cells[i00, 1];
                eRnge.RowHeight = 18.75;

                eRnge = (Microsoft.Office.Interop.Excel.Range)eSheet.Cells[i00 + 1, 1];
                eRnge.RowHeight = 18.75;


                // Number and name headings merge rows 5 and 6. The competence heading keeps two
                // separate cells, with a second caption in row 6.
                eRnge01 = eSheet.get_Range(eSheet.Cells[i00, 1], eSheet.Cells[i00+1, 1]);
                eRnge01.MergeCells = true;
                eRnge01.ColumnWidth = 3;
                eRnge01.Font.Size = 8; eRnge01[1, 1] = "الرقم";

                eRnge01 = eSheet.get_Range(eSheet.Cells[i00, 2], eSheet.Cells[i00 + 1, 2]);
                eRnge01.MergeCells = true;
                eRnge01.ColumnWidth = 15;
                eRnge01.Font.Size = 10; eRnge01[1, 1] = "الإسم، إسم الأب، الشهرة";

                eRnge01 = eSheet.get_Range(eSheet.Cells[i00, 3],eSheet.Cells[i00, 3]);
                eRnge01.ColumnWidth = 11;
                eRnge01[1, 1] = "المجالات";

                eRnge01 = eSheet.get_Range(eSheet.Cells[i00+1, 3], eSheet.Cells[i00+1, 3]);
                eRnge01.Font.Size = 10;
                eRnge01[1, 1] = "Competences";

                eRnge01 = eSheet.get_Range(eSheet.Cells[i00, 4], eSheet.Cells[i00 + 1, 4]);
                eRnge01.MergeCells = true;
                eRnge01.ColumnWidth = 2;
                eRnge01.Font.Size = 10;
                eRnge01.Orientation = 90;
                eRnge01[1, 1] = "النسبة%";

                eRnge01 = eSheet.get_Range(eSheet.Cells[i00, 5], eSheet.Cells[i00 + 1, 5]);
                eRnge01.MergeCells = true;
                eRnge01.ColumnWidth = 2;
                eRnge01.Font.Size = 10;
                eRnge01.Orientation = 90;
                eRnge01[1, 1] = "السقف";

                eRnge01 = eSheet.get_Range(eSheet.Cells[i00, 6],eSheet.Cells[i00, 6]);
                eRnge01.ColumnWidth = 3;
                eRnge01 = eSheet.get_Range(eSheet.Cells[i00, 7], eSheet.Cells[i00, 7]);
                eRnge01.ColumnWidth = 3;
                eRnge01 = eSheet.get_Range(eSheet.Cells[i00, 8], eSheet.Cells[i00, 8]);
                eRnge01.ColumnWidth = 3;
                eRnge01 = eSheet.get_Range(eSheet.Cells[i00, 9], eSheet.Cells[i00, 9]);
                eRnge01.ColumnWidth = 3;

                // Columns 6 to 9 and 11 to 14 are each merged into a single heading across both
                // header rows, after their individual widths of 3 are set.
                eRnge01 = eSheet.get_Range(eSheet.Cells[i00, 6], eSheet.Cells[i00 + 1, 9]);
                eRnge01.MergeCells = true;
                eRnge01[1, 1] = "المستمرة";

                eRnge01 = eSheet.get_Range(eSheet.Cells[i00, 10], eSheet.Cells[i00+1, 10]);
                eRnge01.MergeCells = true; eRnge01.Font.Size = 8; eRnge01.WrapText = true;
                eRnge01.ColumnWidth = 4.8;
                eRnge01[1, 1] = "معدل المستمرة";

                eRnge01 = eSheet.get_Range(eSheet.Cells[i00, 11], eSheet.Cells[i00, 11]);
                eRnge01.ColumnWidth = 3;
                eRnge01 = eSheet.get_Range(eSheet.Cells[i00, 12], eSheet.Cells[i00, 12]);
                eRnge01.ColumnWidth = 3;
                eRnge01 = eSheet.get_Range(eSheet.Cells[i00, 13], eSheet.Cells[i00, 13]);
                eRnge01.ColumnWidth = 3;
                eRnge01 = eSheet.get_Range(eSheet.Cells[i00, 14], eSheet.Cells[i00, 14]);
                eRnge01.ColumnWidth = 3;

                eRnge01 = eSheet.get_Range(eSheet.Cells[i00, 11], eSheet.Cells[i00 + 1, 14]);
                eRnge01.MergeCells = true;
                eRnge01[1, 1] = "الشهرية";

                eRnge01 = eSheet.get_Range(eSheet.Cells[i00, 15], eSheet.Cells[i00+1, 15]);
                eRnge01.MergeCells = true; eRnge01.WrapText = true;
                eRnge01.Font.Size = 8;
                eRnge01.ColumnWidth = 4.8;
                eRnge01[1, 1] = "معدل الشهرية";

                eRnge01 = eSheet.get_Range(eSheet.Cells[i00, 16], eSheet.Cells[i00+1, 16]);
                eRnge01.MergeCells = true;  eRnge01.WrapText = true;
                eRnge01.Font.Size = 8;
                eRnge01.ColumnWidth = 4.8; eRnge01[1, 1] = "معدل المجالات";

                eRnge01 = eSheet.get_Range(eSheet.Cells[i00, 17], eSheet.Cells[i00+1, 17]);
                eRnge01.MergeCells = true; eRnge01.WrapText = true;
                eRnge01.Font.Size = 10;
                eRnge01.ColumnWidth = 4.57; eRnge01[1, 1] = "معدل السعي";

                eRnge01 = eSheet.get_Range(eSheet.Cells[i00, 18], eSheet.Cells[i00 + 1, 18]);
                eRnge01.MergeCells = true;
                eRnge01.Font.Size = 10;
                eRnge01.ColumnWidth = 4.57; eRnge01[1, 1] = "الإمتحان";

                eRnge01 = eSheet.get_Range(eSheet.Cells[i00, 19], eSheet.Cells[i00+1, 19]);
                eRnge01.MergeCells = true; eRnge01.WrapText = true;
                eRnge01.Font.Size = 10;
                eRnge01.ColumnWidth = 4.57; eRnge01[1, 1] = "معدل الفصل";

                // Bold, centring and solid borders are applied in one pass to the whole 2-by-19
                // header.
                eRnge01 = eSheet.get_Range(eSheet.Cells[i00, 1], eSheet.Cells[i00+1, 19]);
                eRnge01.Font.Bold = true;
                eRnge01.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                eRnge01.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
                eRnge01.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeTop].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                eRnge01.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                eRnge01.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                eRnge01.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeRight].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                eRnge01.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideVertical].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                eRnge01.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;

                // i00 becomes 6, the last header row. Each student block begins after another
                // increment, so the first block starts at row 7, which i03 records.
                i00 ++; // Start Row;
                #endregion

                sCMDT = "SELECT ADNUMB,ADNAME,ADFATH,ADLAST,ADCNUM FROM CSADPT WHERE ADBANB=@BANUMB " +
                "AND ADCACD=@CACODE " +
                "AND ADAANB=@AANUMB AND ADABNB=@ABNUMB AND ADQUIT<>'Y' ORDER BY ADCNUM";

                SCMD00.CommandText = sCMDT;
                if (SDA00 == null) SDA00 = new SqlDataAdapter(SCMD00); else SDA00.SelectCommand = SCMD00;
                // Cleared for the same reason as DT02_AVs: the table is refilled for every sheet
                // and Fill would append.
                DT00.Rows.Clear();
                SDA00.Fill(DT00);
                // i05 counts the rows placed on the current printed page.
                i03 = i00+1;i05 = 0;
                for (int x = 0; x < DT00.Rows.Count; x++)
                {
                    // Before a block is written, a horizontal page break is inserted if the block
                    // would bring the page's count to 48 or more. With k00 = 3 the break comes
                    // when i05 reaches 45, so each page holds 15 students. With k00 = 1 a page
                    // holds 47 rows.
                    if (i05 + k00 >= 48) 
                    {
                        eRnge = (Microsoft.Office.Interop.Excel.Range)eSheet.Cells[i00 + 1 ,1];
                        // i00 has not yet been advanced for this student, so i00 + 1 is the first
                        // row of the block that moves to the new page.
                        eSheet.HPageBreaks.Add(eRnge); i05 = 0;
                    }
                    i05 += k00;
                    i00++;
                    // The number cell merges across the whole block, for example i00 = 7 and k00 =
                    // 3 merge rows 7 to 9. The name cell below is merged the same way.
                    eRnge = eSheet.get_Range(eSheet.Cells[i00, 1], eSheet.Cells[i00 + k00-1, 1]);
                    eRnge.MergeCells = true;
                    eRnge.Select();
                    sADNUMB = DT00.Rows[x]["ADNUMB"].ToString().Trim();
                    // The student's key is set once per block. It is read by both mark queries
                    // through the shared parameter.
                    SCMD00.Parameters["@ADNUMB"].Value = sADNUMB;
                    sADNAME = DT00.Rows[x]["ADCNUM"].ToString().Trim();
                    eRnge.set_Item(1, 1, cls_Static.iValue(sADNAME));
                    sADNAME = DT00.Rows[x]["ADNAME"].ToString().Trim();
                    sCLNAME = DT00.Rows[x]["ADFATH"].ToString().Trim();
                    if (sCLNAME.Length > 0) sADNAME = sADNAME + " " + sCLNAME;
                    sCLNAME = DT00.Rows[x]["ADLAST"].ToString().Trim();
                    if (sCLNAME.Length > 0) sADNAME = sADNAME + " " + sCLNAME;
                    eRnge = eSheet.get_Range(eSheet.Cells[i00, 2], eSheet.Cells[i00 + k00-1, 2]);
                    eRnge.MergeCells = true; 
                    eRnge[1, 1] = sADNAME;
                    // Row i00 + y holds competence y. With no competences the loop writes nothing
                    // and the one-row block shows only the number and the name.
                    for (int y = 0; y < DT02_AVs.Rows.Count; y++)
                    {
                        eRnge = (Microsoft.Office.Interop.Excel.Range)eSheet.Cells[i00+y, 3];
                        eRnge[1, 1] = DT02_AVs.Rows[y]["AVNAME"].ToString().Trim();
                        eRnge = (Microsoft.Office.Interop.Excel.Range)eSheet.Cells[i00 + y, 4];
                        eRnge[1, 1] = DT02_AVs.Rows[y]["AVPERC"].ToString().Trim();
                        eRnge = (Microsoft.Office.Interop.Excel.Range)eSheet.Cells[i00 + y, 5];
                        eRnge[1, 1] = DT02_AVs.Rows[y]["AVMXMA"].ToString().Trim();

                        sCLNAME = DT02_AVs.Rows[y]["AVINDX"].ToString().Trim();
                        // Marks are fetched only when the checkbox is on. The semester 1 and
                        // semester 2 queries alias their columns to the same F_ names, so one
                        // reading block serves both.
                        if (chkExtract02_AVs.Checked)
                        {
                            if (sSem == "2")
                                sCMDT = "SELECT AIS2O1 AS F_O1,AIS2O2 AS F_O2,AIS2O3 AS F_O3,AIS2O4 AS F_O4,AIS2OA AS F_OA," +
                                     "AIS2M1 AS F_M1,AIS2M2 AS F_M2,AIS2M3 AS F_M3,AIS2M4 AS F_M4,AIS2MA AS F_MA,AIS2AV AS F_AV " +
                                     "FROM CSAIPT WHERE AIBANB=@BANUMB AND AIADNB=@ADNUMB AND AIAENB=@AENUMB AND AIAVIX=@AVINDX";
                            else
                                sCMDT = "SELECT AIS1O1 AS F_O1,AIS1O2 AS F_O2,AIS1O3 AS F_O3,AIS1O4 AS F_O4,AIS1OA AS F_OA," +
                                     "AIS1M1 AS F_M1,AIS1M2 AS F_M2,AIS1M3 AS F_M3,AIS1M4 AS F_M4,AIS1MA AS F_MA,AIS1AV AS F_AV " +
                                     "FROM CSAIPT WHERE AIBANB=@BANUMB AND AIADNB=@ADNUMB AND AIAENB=@AENUMB AND AIAVIX=@AVINDX";
                            SCMD00.CommandText = sCMDT;
                            // The competence index for this row, such as "02", selects the
                            // matching CSAIPT row for the student and subject.
                            SCMD00.Parameters["@AVINDX"].Value = sCLNAME;
                            SDR00 = SCMD00.ExecuteReader();
                            if (SDR00.Read())
                            {
                                sADNAME = SDR00.GetValue(SDR00.GetOrdinal("F_O1")).ToString().Trim();
                                eRnge = (Microsoft.Office.Interop.Excel.Range)eSheet.Cells[i00 + y, 6];
                                // Every raw mark passes through cls_Static.sMarkDispValue before
                                // it is written to its cell.
                                eRnge[1, 1] = cls_Static.sMarkDispValue(sADNAME);
                                sADNAME = SDR00.GetValue(SDR00.GetOrdinal("F_O2")).ToString().Trim();
                                eRnge = (Microsoft.Office.Interop.Excel.Range)eSheet.Cells[i00 + y, 7];
                                eRnge[1, 1] = cls_Static.sMarkDispValue(sADNAME);
                                sADNAME = SDR00.GetValue(SDR00.GetOrdinal("F_O3")).ToString().Trim();
                                eRnge = (Microsoft.Office.Interop.Excel.Range)eSheet.Cells[i00 + y, 8];
                                eRnge[1, 1] = cls_Static.sMarkDispValue(sADNAME);
                                sADNAME = SDR00.GetValue(SDR00.GetOrdinal("F_O4")).ToString().Trim();
                                eRnge = (Microsoft.Office.Interop.Excel.Range)eSheet.Cells[i00 + y, 9];
                                eRnge[1, 1] = cls_Static.sMarkDispValue(sADNAME);
                                sADNAME = SDR00.GetValue(SDR00.GetOrdinal("F_OA")).ToString().Trim();
                                eRnge = (Microsoft.Office.Interop.Excel.Range)eSheet.Cells[i00 + y, 10];
                                eRnge[1, 1] = cls_Static.sMarkDispValue(sADNAME);

                                sADNAME = SDR00.GetValue(SDR00.GetOrdinal("F_M1")).ToString().Trim();
                                eRnge = (Microsoft.Office.Interop.Excel.Range)eSheet.Cells[i00 + y, 11];
                                eRnge[1, 1] = cls_Static.sMarkDispValue(sADNAME);
                                sADNAME = SDR00.GetValue(SDR00.GetOrdinal("F_M2")).ToString().Trim();
                                eRnge = (Microsoft.Office.Interop.Excel.Range)eSheet.Cells[i00 + y, 12];
                                eRnge[1, 1] = cls_Static.sMarkDispValue(sADNAME);
                                sADNAME = SDR00.GetValue(SDR00.GetOrdinal("F_M3")).ToString().Trim();
                                eRnge = (Microsoft.Office.Interop.Excel.Range)eSheet.Cells[i00 + y, 13];
                                eRnge[1, 1] = cls_Static.sMarkDispValue(sADNAME);
                                sADNAME = SDR00.GetValue(SDR00.GetOrdinal("F_M4")).ToString().Trim();
                                eRnge = (Microsoft.Office.Interop.Excel.Range)eSheet.Cells[i00 + y, 14];
                                eRnge[1, 1] = cls_Static.sMarkDispValue(sADNAME);
                                sADNAME = SDR00.GetValue(SDR00.GetOrdinal("F_MA")).ToString().Trim();
                                eRnge = (Microsoft.Office.Interop.Excel.Range)eSheet.Cells[i00 + y, 15];
                                eRnge[1, 1] = cls_Static.sMarkDispValue(sADNAME);
                                sADNAME = SDR00.GetValue(SDR00.GetOrdinal("F_AV")).ToString().Trim();
                                eRnge = (Microsoft.Office.Interop.Excel.Range)eSheet.Cells[i00 + y, 16];
                                eRnge[1, 1] = cls_Static.sMarkDispValue(sADNAME);
                            }
                            SDR00.Close();
                        }
                    }
                    // Subject-level values come from CSAGPT: AGD12A, AGS1E1 and AGS1AV for
                    // semester 1, or AGD34A, AGS2E2 and AGS2AV for semester 2. If there is no row,
                    // or the checkbox is off, all three are empty.
                    if (chkExtract02_AVs.Checked)
                    {
                        if (sSem == "2")
                            sCMDT = "SELECT AGD34A AS F_A,AGS2E2 AS F_E,AGS2AV AS F_AV FROM CSAGPT WHERE AGBANB=@BANUMB AND AGADNB=@ADNUMB AND AGAENB=@AENUMB";
                        else
                            sCMDT = "SELECT AGD12A AS F_A,AGS1E1 AS F_E,AGS1AV AS F_AV FROM CSAGPT WHERE AGBANB=@BANUMB AND AGADNB=@ADNUMB AND AGAENB=@AENUMB";
                        SCMD00.CommandText = sCMDT;
                        SDR00 = SCMD00.ExecuteReader();
                        if (SDR00.Read())
                        {
                            sF_A = SDR00.GetValue(SDR00.GetOrdinal("F_A")).ToString().Trim();
                            sF_E = SDR00.GetValue(SDR00.GetOrdinal("F_E")).ToString().Trim();
                            sF_AV = SDR00.GetValue(SDR00.GetOrdinal("F_AV")).ToString().Trim();
                        }
                        else { sF_AV = sF_E = sF_A = ""; }

                        SDR00.Close();

                    }
                    else { sF_AV = sF_E = sF_A = ""; }
                    // Columns 17 to 19 each merge across the student's whole block, so they appear
                    // once per student rather than once per competence.
                    eRnge = eSheet.get_Range(eSheet.Cells[i00, 17], eSheet.Cells[i00 + k00 - 1, 17]);
                    eRnge.MergeCells = true; eRnge[1, 1] = cls_Static.sMarkDispValue(sF_A);
                    eRnge = eSheet.get_Range(eSheet.Cells[i00, 18], eSheet.Cells[i00 + k00 - 1, 18]);
                    eRnge.MergeCells = true; eRnge[1, 1] = cls_Static.sMarkDispValue(sF_E);
                    eRnge = eSheet.get_Range(eSheet.Cells[i00, 19], eSheet.Cells[i00 + k00 - 1, 19]);
                    eRnge.MergeCells = true; eRnge[1, 1] = cls_Static.sMarkDispValue(sF_AV);
                    eRnge = eSheet.get_Range(eSheet.Cells[i00, 20], eSheet.Cells[i00 + k00 - 1, 20]);
                    // i00 ends on the block's last row, so the next student's i00++ lands on the
                    // first free row. For example i00 = 7 and k00 = 3 end at 9, and the next block
                    // starts at 10.
                    i00 += k00 - 1;
                }
                SDR00.Close();
                // Solid borders and vertical centring cover every student row from i03 to i00
                // across columns 1 to 19. The font settings that follow apply per column group.
                eRnge = eSheet.get_Range(eSheet.Cells[i03, 1], eSheet.Cells[i00, 19]);
                eRnge.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
                eRnge.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeTop].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                eRnge.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                eRnge.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                eRnge.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeRight].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                eRnge.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideVertical].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                eRnge.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;

                // Fonts are set per column group: large bold numbers, bold names, a 6-point
                // competence column, and bold averages in columns 10 and 15 to 19.
                eRnge = eSheet.get_Range(eSheet.Cells[i03, 1], eSheet.Cells[i00, 1]);
                eRnge.Font.Size = 12; eRnge.Font.Bold = true;
                eRnge.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                eRnge = eSheet.get_Range(eSheet.Cells[i03, 2], eSheet.Cells[i00, 2]);
                eRnge.Font.Size = 10; eRnge.Font.Bold = true;
                eRnge = eSheet.get_Range(eSheet.Cells[i03, 3], eSheet.Cells[i00, 3]);
                eRnge.Font.Size = 6;  eRnge.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                eRnge = eSheet.get_Range(eSheet.Cells[i03, 4], eSheet.Cells[i00, 5]);
                eRnge.Font.Size = 10; eRnge.Font.Bold = true;
                eRnge.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                eRnge = eSheet.get_Range(eSheet.Cells[i03, 6], eSheet.Cells[i00, 9]);
                eRnge.Font.Size = 10;
                eRnge.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                eRnge = eSheet.get_Range(eSheet.Cells[i03, 10], eSheet.Cells[i00, 10]);
                eRnge.Font.Size = 11; eRnge.Font.Bold = true;
                eRnge.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                eRnge = eSheet.get_Range(eSheet.Cells[i03, 11], eSheet.Cells[i00, 14]);
                eRnge.Font.Size = 10;
                eRnge.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                eRnge = eSheet.get_Range(eSheet.Cells[i03, 15], eSheet.Cells[i00, 19]);
                eRnge.Font.Size = 11; eRnge.Font.Bold = true;
                eRnge.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            }
            if (SDR00 != null) SDR00.Dispose();
            SCMD00.Dispose(); SCNT00.Dispose();

            // Sheet 1 and cell A1 are selected at the end, so the user starts at the first
            // exported section.
            eSheet = (Microsoft.Office.Interop.Excel.Worksheet)eBook.Sheets[1];
            eSheet.Select(Type.Missing);
            eRnge = (Microsoft.Office.Interop.Excel.Range)eSheet.Cells[1, 1];
            eRnge.Select();
            #endregion


        }
        #endregion tbc02

        #endregion

        #region Other Members

        /// <summary>
        /// When the progress control's Tag is not empty, panel1 is disabled while the control is
        /// visible and enabled again once it hides. With the empty Tag set in initialize_myControle
        /// and in Load, this handler changes nothing.
        /// </summary>
        void cProgressBarEx_VisibleChanged(object sender, EventArgs e)
        {
            // The cast to string treats the Tag as text, and the string comparison matches only
            // the exact empty string.
            if ((string)cProgressBarEx.Tag == "") return;
            if (cProgressBarEx.Visible) panel1.Enabled = false; else panel1.Enabled = true;
        }

        /// <summary>
        /// Adds in code two controls not produced by InitializeComponent: the logo picture box
        /// anchored to the bottom-left, and the circular progress control used by the print and
        /// report methods. Both are brought to the front so they draw above the designer controls.
        /// </summary>
        void initialize_myControle()
        {
            #region initialize_picLogo
            // BeginInit and EndInit bracket the property setup, as the designer does for
            // ISupportInitialize controls.
            this.picLogo = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).BeginInit();
            this.picLogo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.picLogo.BackColor = System.Drawing.Color.Transparent;
            this.picLogo.BackgroundImage = BelvaVia.Properties.Resources.LORRATEC_One_48x48_WBack;
            this.picLogo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.picLogo.Location = new System.Drawing.Point(12, 486);
            this.picLogo.Name = "picLogo";
            this.picLogo.Size = new System.Drawing.Size(47, 47);
            this.picLogo.TabIndex = 438;
            this.picLogo.TabStop = false;
            // BringToFront keeps the logo above the panels added earlier by InitializeComponent.
            this.Controls.Add(this.picLogo); this.picLogo.BringToFront();            
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).EndInit();
            #endregion initialize_picLogo

            #region Initialize
            #region Initialize cProgressBarEx
            // A 100-by-100 control placed over the middle of the form and hidden until a print
            // method shows it.
            this.cProgressBarEx = new cs_UserControls.CircularProgressEx();
            this.cProgressBarEx.Animate = false;
            this.cProgressBarEx.BackColor = System.Drawing.Color.White;
            this.cProgressBarEx.BackgroundColor = System.Drawing.Color.White;
            this.cProgressBarEx.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cProgressBarEx.CirclesCount = 10;
            this.cProgressBarEx.ControlWidthHeight = 100;
            this.cProgressBarEx.IndicatorColor = System.Drawing.Color.SteelBlue;
            this.cProgressBarEx.IndicatorDiameter = 20;
            this.cProgressBarEx.Location = new System.Drawing.Point(349, 182);
            this.cProgressBarEx.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.cProgressBarEx.Name = "cProgressBarEx";
            this.cProgressBarEx.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cProgressBarEx.Size = new System.Drawing.Size(100, 100);
            this.cProgressBarEx.TabIndex = 439;
            this.cProgressBarEx.Tag = "";
            this.cProgressBarEx.Visible = false;
            // The VisibleChanged handler is attached after Visible is set to false, so the initial
            // setup raises no call to it.
            this.cProgressBarEx.VisibleChanged += new System.EventHandler(this.cProgressBarEx_VisibleChanged);
            this.Controls.Add(this.cProgressBarEx); this.cProgressBarEx.BringToFront();
            #endregion Initialize cProgressBarEx
            #endregion Initialize
        }

        /// <summary>
        /// Public, so a caller can show or hide the top image strip and recolor the bottom panel
        /// after constructing the form.
        /// </summary>
        public void setButton1Visible(Boolean flag, Color pC_Fr_En)
        {
            pnlFR_EN.Visible = flag;
            pnlBottom.BackColor = pC_Fr_En;
        }
        #endregion Other Members

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer layout. Wiring that the logic depends on: all ten section buttons share
        /// rdGrp00_CheckedChanged and carry Tags "00" to "09". butPrint and butPrint00 share
        /// butPrint00_Click. panel2 and panel3 share panel2_Paint. rbSummary, rbDom02 and rbSem1_02
        /// start checked. combExSem holds four items in a fixed order. The grid columns bind to
        /// F00, F01, F04, F02 and F03, and the last two are hidden.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPrintStudentsList));
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rdGrp01 = new System.Windows.Forms.RadioButton();
            this.rdGrp09 = new System.Windows.Forms.RadioButton();
            this.rdGrp05 = new System.Windows.Forms.RadioButton();
            this.rdGrp00 = new System.Windows.Forms.RadioButton();
            this.rdGrp04 = new System.Windows.Forms.RadioButton();
            this.rdGrp08 = new System.Windows.Forms.RadioButton();
            this.rdGrp06 = new System.Windows.Forms.RadioButton();
            this.rdGrp02 = new System.Windows.Forms.RadioButton();
            this.rdGrp03 = new System.Windows.Forms.RadioButton();
            this.rdGrp07 = new System.Windows.Forms.RadioButton();
            this.combAANUMBs00 = new CSSControls.ComboBoxN();
            this.combExSem = new cs_UserControls.ComboBoxEx();
            this.butPrint00 = new System.Windows.Forms.Button();
            this.tbcDomain = new System.Windows.Forms.TabControl();
            this.tbcDomain00 = new System.Windows.Forms.TabPage();
            this.rbDom01 = new System.Windows.Forms.RadioButton();
            this.rbDom02 = new System.Windows.Forms.RadioButton();
            this.rbDom05 = new System.Windows.Forms.RadioButton();
            this.rbDom03 = new System.Windows.Forms.RadioButton();
            this.rbDom04 = new System.Windows.Forms.RadioButton();
            this.butPrint02 = new System.Windows.Forms.Button();
            this.chkBoxQuitStudent = new System.Windows.Forms.CheckBox();
            this.rbRemarks = new System.Windows.Forms.RadioButton();
            this.rbDetails = new System.Windows.Forms.RadioButton();
            this.rbSummary = new System.Windows.Forms.RadioButton();
            this.DGV00 = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PHONE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.butPrint = new System.Windows.Forms.Button();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.butCancel = new System.Windows.Forms.Button();
            this.label35 = new System.Windows.Forms.Label();
            this.lblStudCnt = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tbc = new System.Windows.Forms.TabControl();
            this.tbc00 = new System.Windows.Forms.TabPage();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.tbcRemarks = new System.Windows.Forms.TabControl();
            this.tbcRemarks00 = new System.Windows.Forms.TabPage();
            this.txtRemarks00 = new System.Windows.Forms.TextBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.tbc01 = new System.Windows.Forms.TabPage();
            this.chkADs_AEs_01 = new System.Windows.Forms.CheckBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.chklstACNUMBs01 = new System.Windows.Forms.CheckedListBox();
            this.chkBoxSelectAll01 = new System.Windows.Forms.CheckBox();
            this.btnExtract01 = new System.Windows.Forms.Button();
            this.tbc02 = new System.Windows.Forms.TabPage();
            this.label4 = new System.Windows.Forms.Label();
            this.lineSeparator5 = new cs_UserControls.LineSeparator();
            this.chkExtract02_AVs = new System.Windows.Forms.CheckBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.chklstACNUMBs02 = new System.Windows.Forms.CheckedListBox();
            this.chkBoxSelectAll_02 = new System.Windows.Forms.CheckBox();
            this.rbSem1_02 = new System.Windows.Forms.RadioButton();
            this.rbSem2_02 = new System.Windows.Forms.RadioButton();
            this.butExtract02_AVs = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.combAENUMBs02 = new System.Windows.Forms.ComboBox();
            this.grpBoxMain = new cs_UserControls.GroupBoxEx();
            this.pnlFR_EN = new System.Windows.Forms.Panel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tbcDomain.SuspendLayout();
            this.tbcDomain00.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGV00)).BeginInit();
            this.pnlBottom.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tbc.SuspendLayout();
            this.tbc00.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.tbcRemarks.SuspendLayout();
            this.tbcRemarks00.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tbc01.SuspendLayout();
            this.panel3.SuspendLayout();
            this.tbc02.SuspendLayout();
            this.panel4.SuspendLayout();
            this.grpBoxMain.SuspendLayout();
            this.pnlFR_EN.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.BackColor = System.Drawing.Color.White;
            this.groupBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.groupBox2.Controls.Add(this.groupBox1);
            this.groupBox2.Controls.Add(this.combAANUMBs00);
            this.groupBox2.Location = new System.Drawing.Point(611, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox2.Size = new System.Drawing.Size(169, 218);
            this.groupBox2.TabIndex = 324;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "الصف ";
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.rdGrp01);
            this.groupBox1.Controls.Add(this.rdGrp09);
            this.groupBox1.Controls.Add(this.rdGrp05);
            this.groupBox1.Controls.Add(this.rdGrp00);
            this.groupBox1.Controls.Add(this.rdGrp04);
            this.groupBox1.Controls.Add(this.rdGrp08);
            this.groupBox1.Controls.Add(this.rdGrp06);
            this.groupBox1.Controls.Add(this.rdGrp02);
            this.groupBox1.Controls.Add(this.rdGrp03);
            this.groupBox1.Controls.Add(this.rdGrp07);
            this.groupBox1.Location = new System.Drawing.Point(0, 46);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox1.Size = new System.Drawing.Size(171, 155);
            this.groupBox1.TabIndex = 214;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = " الشعبة";
            // 
            // rdGrp01
            // 
            this.rdGrp01.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdGrp01.AutoEllipsis = true;
            this.rdGrp01.BackColor = System.Drawing.SystemColors.Window;
            this.rdGrp01.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp01.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp01.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp01.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.rdGrp01.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdGrp01.Font = new System.Drawing.Font("Tahoma", 8F);
            this.rdGrp01.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdGrp01.Location = new System.Drawing.Point(6, 17);
            this.rdGrp01.Name = "rdGrp01";
            this.rdGrp01.Size = new System.Drawing.Size(78, 24);
            this.rdGrp01.TabIndex = 117;
            this.rdGrp01.Tag = "01";
            this.rdGrp01.Text = "ب";
            this.rdGrp01.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdGrp01.UseVisualStyleBackColor = false;
            this.rdGrp01.CheckedChanged += new System.EventHandler(this.rdGrp00_CheckedChanged);
            // 
            // rdGrp09
            // 
            this.rdGrp09.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdGrp09.AutoEllipsis = true;
            this.rdGrp09.BackColor = System.Drawing.SystemColors.Window;
            this.rdGrp09.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp09.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp09.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp09.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.rdGrp09.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdGrp09.Font = new System.Drawing.Font("Tahoma", 8F);
            this.rdGrp09.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdGrp09.Location = new System.Drawing.Point(6, 121);
            this.rdGrp09.Name = "rdGrp09";
            this.rdGrp09.Size = new System.Drawing.Size(78, 24);
            this.rdGrp09.TabIndex = 125;
            this.rdGrp09.Tag = "09";
            this.rdGrp09.Text = "ي";
            this.rdGrp09.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdGrp09.UseVisualStyleBackColor = false;
            this.rdGrp09.CheckedChanged += new System.EventHandler(this.rdGrp00_CheckedChanged);
            // 
            // rdGrp05
            // 
            this.rdGrp05.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdGrp05.AutoEllipsis = true;
            this.rdGrp05.BackColor = System.Drawing.SystemColors.Window;
            this.rdGrp05.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp05.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp05.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp05.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.rdGrp05.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdGrp05.Font = new System.Drawing.Font("Tahoma", 8F);
            this.rdGrp05.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdGrp05.Location = new System.Drawing.Point(6, 69);
            this.rdGrp05.Name = "rdGrp05";
            this.rdGrp05.Size = new System.Drawing.Size(78, 24);
            this.rdGrp05.TabIndex = 121;
            this.rdGrp05.Tag = "05";
            this.rdGrp05.Text = "و";
            this.rdGrp05.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdGrp05.UseVisualStyleBackColor = false;
            this.rdGrp05.CheckedChanged += new System.EventHandler(this.rdGrp00_CheckedChanged);
            // 
            // rdGrp00
            // 
            this.rdGrp00.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdGrp00.AutoEllipsis = true;
            this.rdGrp00.BackColor = System.Drawing.SystemColors.Window;
            this.rdGrp00.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.rdGrp00.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp00.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp00.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp00.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.rdGrp00.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdGrp00.Font = new System.Drawing.Font("Tahoma", 8F);
            this.rdGrp00.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdGrp00.Location = new System.Drawing.Point(86, 17);
            this.rdGrp00.Name = "rdGrp00";
            this.rdGrp00.Size = new System.Drawing.Size(78, 24);
            this.rdGrp00.TabIndex = 116;
            this.rdGrp00.Tag = "00";
            this.rdGrp00.Text = "أ";
            this.rdGrp00.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdGrp00.UseVisualStyleBackColor = false;
            this.rdGrp00.CheckedChanged += new System.EventHandler(this.rdGrp00_CheckedChanged);
            // 
            // rdGrp04
            // 
            this.rdGrp04.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdGrp04.AutoEllipsis = true;
            this.rdGrp04.BackColor = System.Drawing.SystemColors.Window;
            this.rdGrp04.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.rdGrp04.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp04.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp04.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp04.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.rdGrp04.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdGrp04.Font = new System.Drawing.Font("Tahoma", 8F);
            this.rdGrp04.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdGrp04.Location = new System.Drawing.Point(86, 69);
            this.rdGrp04.Name = "rdGrp04";
            this.rdGrp04.Size = new System.Drawing.Size(78, 24);
            this.rdGrp04.TabIndex = 120;
            this.rdGrp04.Tag = "04";
            this.rdGrp04.Text = "ه";
            this.rdGrp04.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdGrp04.UseVisualStyleBackColor = false;
            this.rdGrp04.CheckedChanged += new System.EventHandler(this.rdGrp00_CheckedChanged);
            // 
            // rdGrp08
            // 
            this.rdGrp08.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdGrp08.AutoEllipsis = true;
            this.rdGrp08.BackColor = System.Drawing.SystemColors.Window;
            this.rdGrp08.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.rdGrp08.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp08.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp08.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp08.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.rdGrp08.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdGrp08.Font = new System.Drawing.Font("Tahoma", 8F);
            this.rdGrp08.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdGrp08.Location = new System.Drawing.Point(86, 121);
            this.rdGrp08.Name = "rdGrp08";
            this.rdGrp08.Size = new System.Drawing.Size(78, 24);
            this.rdGrp08.TabIndex = 124;
            this.rdGrp08.Tag = "08";
            this.rdGrp08.Text = "ط";
            this.rdGrp08.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdGrp08.UseVisualStyleBackColor = false;
            this.rdGrp08.CheckedChanged += new System.EventHandler(this.rdGrp00_CheckedChanged);
            // 
            // rdGrp06
            // 
            this.rdGrp06.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdGrp06.AutoEllipsis = true;
            this.rdGrp06.BackColor = System.Drawing.SystemColors.Window;
            this.rdGrp06.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp06.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp06.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp06.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.rdGrp06.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdGrp06.Font = new System.Drawing.Font("Tahoma", 8F);
            this.rdGrp06.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdGrp06.Location = new System.Drawing.Point(86, 95);
            this.rdGrp06.Name = "rdGrp06";
            this.rdGrp06.Size = new System.Drawing.Size(78, 24);
            this.rdGrp06.TabIndex = 122;
            this.rdGrp06.Tag = "06";
            this.rdGrp06.Text = "ز";
            this.rdGrp06.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdGrp06.UseVisualStyleBackColor = false;
            this.rdGrp06.CheckedChanged += new System.EventHandler(this.rdGrp00_CheckedChanged);
            // 
            // rdGrp02
            // 
            this.rdGrp02.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdGrp02.AutoEllipsis = true;
            this.rdGrp02.BackColor = System.Drawing.SystemColors.Window;
            this.rdGrp02.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp02.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp02.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp02.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.rdGrp02.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdGrp02.Font = new System.Drawing.Font("Tahoma", 8F);
            this.rdGrp02.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdGrp02.Location = new System.Drawing.Point(86, 43);
            this.rdGrp02.Name = "rdGrp02";
            this.rdGrp02.Size = new System.Drawing.Size(78, 24);
            this.rdGrp02.TabIndex = 118;
            this.rdGrp02.Tag = "02";
            this.rdGrp02.Text = "ج";
            this.rdGrp02.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdGrp02.UseVisualStyleBackColor = false;
            this.rdGrp02.CheckedChanged += new System.EventHandler(this.rdGrp00_CheckedChanged);
            // 
            // rdGrp03
            // 
            this.rdGrp03.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdGrp03.AutoEllipsis = true;
            this.rdGrp03.BackColor = System.Drawing.SystemColors.Window;
            this.rdGrp03.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp03.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp03.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp03.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.rdGrp03.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdGrp03.Font = new System.Drawing.Font("Tahoma", 8F);
            this.rdGrp03.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdGrp03.Location = new System.Drawing.Point(6, 43);
            this.rdGrp03.Name = "rdGrp03";
            this.rdGrp03.Size = new System.Drawing.Size(78, 24);
            this.rdGrp03.TabIndex = 119;
            this.rdGrp03.Tag = "03";
            this.rdGrp03.Text = "د";
            this.rdGrp03.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdGrp03.UseVisualStyleBackColor = false;
            this.rdGrp03.CheckedChanged += new System.EventHandler(this.rdGrp00_CheckedChanged);
            // 
            // rdGrp07
            // 
            this.rdGrp07.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdGrp07.AutoEllipsis = true;
            this.rdGrp07.BackColor = System.Drawing.SystemColors.Window;
            this.rdGrp07.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp07.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp07.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp07.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.rdGrp07.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdGrp07.Font = new System.Drawing.Font("Tahoma", 8F);
            this.rdGrp07.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdGrp07.Location = new System.Drawing.Point(6, 95);
            this.rdGrp07.Name = "rdGrp07";
            this.rdGrp07.Size = new System.Drawing.Size(78, 24);
            this.rdGrp07.TabIndex = 123;
            this.rdGrp07.Tag = "07";
            this.rdGrp07.Text = "ح";
            this.rdGrp07.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdGrp07.UseVisualStyleBackColor = false;
            this.rdGrp07.CheckedChanged += new System.EventHandler(this.rdGrp00_CheckedChanged);
            // 
            // combAANUMBs00
            // 
            this.combAANUMBs00.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combAANUMBs00.FormattingEnabled = true;
            this.combAANUMBs00.Location = new System.Drawing.Point(0, 18);
            this.combAANUMBs00.MaxDropDownItems = 16;
            this.combAANUMBs00.Name = "combAANUMBs00";
            this.combAANUMBs00.Size = new System.Drawing.Size(178, 21);
            this.combAANUMBs00.TabIndex = 213;
            this.combAANUMBs00.SelectedValueChanged += new System.EventHandler(this.combAANUMBs00_SelectedValueChanged);
            // 
            // combExSem
            // 
            this.combExSem.BorderColor = System.Drawing.Color.SaddleBrown;
            this.combExSem.FormattingEnabled = true;
            this.combExSem.Items.AddRange(new object[] {
            "سعي أول",
            "إمتحان أول",
            "سعي ثاني",
            "إمتحان ثاني"});
            this.combExSem.Location = new System.Drawing.Point(496, 83);
            this.combExSem.Name = "combExSem";
            this.combExSem.readOnly = false;
            this.combExSem.Size = new System.Drawing.Size(96, 21);
            this.combExSem.TabIndex = 343;
            // 
            // butPrint00
            // 
            this.butPrint00.BackColor = System.Drawing.Color.Transparent;
            this.butPrint00.Font = new System.Drawing.Font("Tahoma", 8F);
            this.butPrint00.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butPrint00.Location = new System.Drawing.Point(496, 22);
            this.butPrint00.Name = "butPrint00";
            this.butPrint00.Padding = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.butPrint00.Size = new System.Drawing.Size(96, 55);
            this.butPrint00.TabIndex = 334;
            this.butPrint00.Tag = "222";
            this.butPrint00.Text = "طبع";
            this.butPrint00.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.butPrint00.UseVisualStyleBackColor = false;
            this.butPrint00.Click += new System.EventHandler(this.butPrint00_Click);
            // 
            // tbcDomain
            // 
            this.tbcDomain.Controls.Add(this.tbcDomain00);
            this.tbcDomain.Location = new System.Drawing.Point(235, 3);
            this.tbcDomain.Name = "tbcDomain";
            this.tbcDomain.RightToLeftLayout = true;
            this.tbcDomain.SelectedIndex = 0;
            this.tbcDomain.Size = new System.Drawing.Size(226, 100);
            this.tbcDomain.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tbcDomain.TabIndex = 336;
            // 
            // tbcDomain00
            // 
            this.tbcDomain00.Controls.Add(this.rbDom01);
            this.tbcDomain00.Controls.Add(this.rbDom02);
            this.tbcDomain00.Controls.Add(this.rbDom05);
            this.tbcDomain00.Controls.Add(this.rbDom03);
            this.tbcDomain00.Controls.Add(this.rbDom04);
            this.tbcDomain00.Location = new System.Drawing.Point(4, 22);
            this.tbcDomain00.Name = "tbcDomain00";
            this.tbcDomain00.Padding = new System.Windows.Forms.Padding(3);
            this.tbcDomain00.Size = new System.Drawing.Size(218, 74);
            this.tbcDomain00.TabIndex = 1;
            this.tbcDomain00.Text = "   عدد المجالات   ";
            this.tbcDomain00.UseVisualStyleBackColor = true;
            // 
            // rbDom01
            // 
            this.rbDom01.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbDom01.BackColor = System.Drawing.Color.LightSteelBlue;
            this.rbDom01.FlatAppearance.BorderColor = System.Drawing.Color.SteelBlue;
            this.rbDom01.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbDom01.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.rbDom01.ForeColor = System.Drawing.Color.Black;
            this.rbDom01.Location = new System.Drawing.Point(148, 5);
            this.rbDom01.Name = "rbDom01";
            this.rbDom01.Padding = new System.Windows.Forms.Padding(0, 0, 6, 0);
            this.rbDom01.Size = new System.Drawing.Size(65, 29);
            this.rbDom01.TabIndex = 1;
            this.rbDom01.Text = "1";
            this.rbDom01.UseVisualStyleBackColor = false;
            // 
            // rbDom02
            // 
            this.rbDom02.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbDom02.BackColor = System.Drawing.Color.LightSteelBlue;
            this.rbDom02.Checked = true;
            this.rbDom02.FlatAppearance.BorderColor = System.Drawing.Color.SteelBlue;
            this.rbDom02.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbDom02.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.rbDom02.ForeColor = System.Drawing.Color.Black;
            this.rbDom02.Location = new System.Drawing.Point(77, 5);
            this.rbDom02.Name = "rbDom02";
            this.rbDom02.Padding = new System.Windows.Forms.Padding(0, 0, 6, 0);
            this.rbDom02.Size = new System.Drawing.Size(65, 29);
            this.rbDom02.TabIndex = 2;
            this.rbDom02.TabStop = true;
            this.rbDom02.Text = "2";
            this.rbDom02.UseVisualStyleBackColor = false;
            // 
            // rbDom05
            // 
            this.rbDom05.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbDom05.BackColor = System.Drawing.Color.LightSteelBlue;
            this.rbDom05.FlatAppearance.BorderColor = System.Drawing.Color.SteelBlue;
            this.rbDom05.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbDom05.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.rbDom05.ForeColor = System.Drawing.Color.Black;
            this.rbDom05.Location = new System.Drawing.Point(6, 40);
            this.rbDom05.Name = "rbDom05";
            this.rbDom05.Padding = new System.Windows.Forms.Padding(0, 0, 6, 0);
            this.rbDom05.Size = new System.Drawing.Size(65, 29);
            this.rbDom05.TabIndex = 5;
            this.rbDom05.Text = "5";
            this.rbDom05.UseVisualStyleBackColor = false;
            // 
            // rbDom03
            // 
            this.rbDom03.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbDom03.BackColor = System.Drawing.Color.LightSteelBlue;
            this.rbDom03.FlatAppearance.BorderColor = System.Drawing.Color.SteelBlue;
            this.rbDom03.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbDom03.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.rbDom03.ForeColor = System.Drawing.Color.Black;
            this.rbDom03.Location = new System.Drawing.Point(148, 40);
            this.rbDom03.Name = "rbDom03";
            this.rbDom03.Padding = new System.Windows.Forms.Padding(0, 0, 6, 0);
            this.rbDom03.Size = new System.Drawing.Size(65, 29);
            this.rbDom03.TabIndex = 3;
            this.rbDom03.Text = "3";
            this.rbDom03.UseVisualStyleBackColor = false;
            // 
            // rbDom04
            // 
            this.rbDom04.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbDom04.BackColor = System.Drawing.Color.LightSteelBlue;
            this.rbDom04.FlatAppearance.BorderColor = System.Drawing.Color.SteelBlue;
            this.rbDom04.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbDom04.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.rbDom04.ForeColor = System.Drawing.Color.Black;
            this.rbDom04.Location = new System.Drawing.Point(77, 40);
            this.rbDom04.Name = "rbDom04";
            this.rbDom04.Padding = new System.Windows.Forms.Padding(0, 0, 6, 0);
            this.rbDom04.Size = new System.Drawing.Size(65, 29);
            this.rbDom04.TabIndex = 4;
            this.rbDom04.Text = "4";
            this.rbDom04.UseVisualStyleBackColor = false;
            // 
            // butPrint02
            // 
            this.butPrint02.BackColor = System.Drawing.Color.Transparent;
            this.butPrint02.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.butPrint02.Font = new System.Drawing.Font("Tahoma", 8F);
            this.butPrint02.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butPrint02.Location = new System.Drawing.Point(496, 133);
            this.butPrint02.Name = "butPrint02";
            this.butPrint02.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.butPrint02.Size = new System.Drawing.Size(119, 36);
            this.butPrint02.TabIndex = 23;
            this.butPrint02.Text = "طبع الاسماء فقط";
            this.butPrint02.UseVisualStyleBackColor = false;
            this.butPrint02.Click += new System.EventHandler(this.butPrint02_Click);
            // 
            // chkBoxQuitStudent
            // 
            this.chkBoxQuitStudent.BackColor = System.Drawing.Color.Transparent;
            this.chkBoxQuitStudent.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkBoxQuitStudent.Location = new System.Drawing.Point(375, 146);
            this.chkBoxQuitStudent.Name = "chkBoxQuitStudent";
            this.chkBoxQuitStudent.Padding = new System.Windows.Forms.Padding(0, 0, 6, 0);
            this.chkBoxQuitStudent.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkBoxQuitStudent.Size = new System.Drawing.Size(115, 23);
            this.chkBoxQuitStudent.TabIndex = 336;
            this.chkBoxQuitStudent.Text = "المنقطعين فقط";
            this.chkBoxQuitStudent.UseVisualStyleBackColor = false;
            // 
            // rbRemarks
            // 
            this.rbRemarks.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbRemarks.BackColor = System.Drawing.Color.White;
            this.rbRemarks.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.rbRemarks.FlatAppearance.CheckedBackColor = System.Drawing.Color.Moccasin;
            this.rbRemarks.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Moccasin;
            this.rbRemarks.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.rbRemarks.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbRemarks.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.rbRemarks.Location = new System.Drawing.Point(8, 101);
            this.rbRemarks.Name = "rbRemarks";
            this.rbRemarks.Padding = new System.Windows.Forms.Padding(0, 0, 30, 0);
            this.rbRemarks.Size = new System.Drawing.Size(130, 30);
            this.rbRemarks.TabIndex = 3;
            this.rbRemarks.Text = "ملاحظات";
            this.rbRemarks.UseVisualStyleBackColor = false;
            this.rbRemarks.CheckedChanged += new System.EventHandler(this.rbSummary_CheckedChanged);
            // 
            // rbDetails
            // 
            this.rbDetails.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbDetails.BackColor = System.Drawing.Color.White;
            this.rbDetails.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.rbDetails.FlatAppearance.CheckedBackColor = System.Drawing.Color.Moccasin;
            this.rbDetails.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Moccasin;
            this.rbDetails.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.rbDetails.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbDetails.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.rbDetails.Location = new System.Drawing.Point(8, 69);
            this.rbDetails.Name = "rbDetails";
            this.rbDetails.Padding = new System.Windows.Forms.Padding(0, 0, 18, 0);
            this.rbDetails.Size = new System.Drawing.Size(130, 30);
            this.rbDetails.TabIndex = 2;
            this.rbDetails.Text = "تفاصيل";
            this.rbDetails.UseVisualStyleBackColor = false;
            this.rbDetails.CheckedChanged += new System.EventHandler(this.rbSummary_CheckedChanged);
            // 
            // rbSummary
            // 
            this.rbSummary.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbSummary.BackColor = System.Drawing.Color.White;
            this.rbSummary.Checked = true;
            this.rbSummary.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.rbSummary.FlatAppearance.CheckedBackColor = System.Drawing.Color.Moccasin;
            this.rbSummary.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Moccasin;
            this.rbSummary.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.rbSummary.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbSummary.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.rbSummary.Location = new System.Drawing.Point(8, 37);
            this.rbSummary.Name = "rbSummary";
            this.rbSummary.Padding = new System.Windows.Forms.Padding(0, 0, 6, 0);
            this.rbSummary.Size = new System.Drawing.Size(130, 30);
            this.rbSummary.TabIndex = 1;
            this.rbSummary.TabStop = true;
            this.rbSummary.Text = "ملخص";
            this.rbSummary.UseVisualStyleBackColor = false;
            this.rbSummary.CheckedChanged += new System.EventHandler(this.rbSummary_CheckedChanged);
            // 
            // DGV00
            // 
            this.DGV00.AllowUserToAddRows = false;
            this.DGV00.AllowUserToDeleteRows = false;
            this.DGV00.AllowUserToResizeRows = false;
            this.DGV00.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGV00.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.PHONE,
            this.Column3,
            this.Column4});
            this.DGV00.GridColor = System.Drawing.Color.WhiteSmoke;
            this.DGV00.Location = new System.Drawing.Point(0, 4);
            this.DGV00.Name = "DGV00";
            this.DGV00.ReadOnly = true;
            this.DGV00.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.DGV00.RowHeadersVisible = false;
            this.DGV00.Size = new System.Drawing.Size(604, 212);
            this.DGV00.TabIndex = 214;
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "F00";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Column1.DefaultCellStyle = dataGridViewCellStyle1;
            this.Column1.HeaderText = "رقم";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Width = 35;
            // 
            // Column2
            // 
            this.Column2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column2.DataPropertyName = "F01";
            this.Column2.HeaderText = "اسم التلميذ";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            // 
            // PHONE
            // 
            this.PHONE.DataPropertyName = "F04";
            this.PHONE.HeaderText = "هاتف ولي الأمر";
            this.PHONE.Name = "PHONE";
            this.PHONE.ReadOnly = true;
            // 
            // Column3
            // 
            this.Column3.DataPropertyName = "F02";
            this.Column3.HeaderText = "ADNUMB";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.Visible = false;
            // 
            // Column4
            // 
            this.Column4.DataPropertyName = "F03";
            this.Column4.HeaderText = "ADGEND";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            this.Column4.Visible = false;
            // 
            // butPrint
            // 
            this.butPrint.BackColor = System.Drawing.Color.White;
            this.butPrint.Font = new System.Drawing.Font("Tahoma", 8F);
            this.butPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butPrint.Location = new System.Drawing.Point(525, 484);
            this.butPrint.Name = "butPrint";
            this.butPrint.Padding = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.butPrint.Size = new System.Drawing.Size(90, 55);
            this.butPrint.TabIndex = 333;
            this.butPrint.Text = "طبع";
            this.butPrint.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.butPrint.UseVisualStyleBackColor = false;
            this.butPrint.Click += new System.EventHandler(this.butPrint00_Click);
            // 
            // pnlBottom
            // 
            this.pnlBottom.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlBottom.Controls.Add(this.butCancel);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 500);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(822, 50);
            this.pnlBottom.TabIndex = 332;
            // 
            // butCancel
            // 
            this.butCancel.BackColor = System.Drawing.Color.White;
            this.butCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.butCancel.Font = new System.Drawing.Font("Tahoma", 8F);
            this.butCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butCancel.Location = new System.Drawing.Point(400, 3);
            this.butCancel.Name = "butCancel";
            this.butCancel.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.butCancel.Size = new System.Drawing.Size(119, 36);
            this.butCancel.TabIndex = 22;
            this.butCancel.Text = "خروج";
            this.butCancel.UseVisualStyleBackColor = false;
            this.butCancel.Click += new System.EventHandler(this.butCancel_Click);
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.BackColor = System.Drawing.Color.White;
            this.label35.Location = new System.Drawing.Point(68, 241);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(58, 13);
            this.label35.TabIndex = 436;
            this.label35.Text = "عدد التلاميذ";
            this.label35.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblStudCnt
            // 
            this.lblStudCnt.AutoSize = true;
            this.lblStudCnt.BackColor = System.Drawing.Color.White;
            this.lblStudCnt.Location = new System.Drawing.Point(25, 241);
            this.lblStudCnt.Name = "lblStudCnt";
            this.lblStudCnt.Size = new System.Drawing.Size(41, 13);
            this.lblStudCnt.TabIndex = 435;
            this.lblStudCnt.Text = "label34";
            this.lblStudCnt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.DGV00);
            this.panel1.Controls.Add(this.tbc);
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.panel1.Location = new System.Drawing.Point(9, 26);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(785, 436);
            this.panel1.TabIndex = 438;
            // 
            // tbc
            // 
            this.tbc.Controls.Add(this.tbc00);
            this.tbc.Controls.Add(this.tbc01);
            this.tbc.Controls.Add(this.tbc02);
            this.tbc.ItemSize = new System.Drawing.Size(115, 30);
            this.tbc.Location = new System.Drawing.Point(1, 226);
            this.tbc.Name = "tbc";
            this.tbc.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tbc.RightToLeftLayout = true;
            this.tbc.SelectedIndex = 0;
            this.tbc.Size = new System.Drawing.Size(781, 209);
            this.tbc.TabIndex = 327;
            this.tbc.SelectedIndexChanged += new System.EventHandler(this.tbc_SelectedIndexChanged);
            // 
            // tbc00
            // 
            this.tbc00.BackColor = System.Drawing.Color.White;
            this.tbc00.Controls.Add(this.flowLayoutPanel1);
            this.tbc00.Controls.Add(this.combExSem);
            this.tbc00.Controls.Add(this.panel2);
            this.tbc00.Controls.Add(this.butPrint00);
            this.tbc00.Controls.Add(this.butPrint02);
            this.tbc00.Controls.Add(this.chkBoxQuitStudent);
            this.tbc00.Location = new System.Drawing.Point(4, 34);
            this.tbc00.Name = "tbc00";
            this.tbc00.Padding = new System.Windows.Forms.Padding(3);
            this.tbc00.Size = new System.Drawing.Size(773, 171);
            this.tbc00.TabIndex = 1;
            this.tbc00.Text = "   طبع أسماء التلاميذ   ";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.tbcDomain);
            this.flowLayoutPanel1.Controls.Add(this.tbcRemarks);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(10, 6);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(464, 128);
            this.flowLayoutPanel1.TabIndex = 344;
            // 
            // tbcRemarks
            // 
            this.tbcRemarks.Controls.Add(this.tbcRemarks00);
            this.tbcRemarks.Location = new System.Drawing.Point(3, 3);
            this.tbcRemarks.Name = "tbcRemarks";
            this.tbcRemarks.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tbcRemarks.RightToLeftLayout = true;
            this.tbcRemarks.SelectedIndex = 0;
            this.tbcRemarks.Size = new System.Drawing.Size(226, 100);
            this.tbcRemarks.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tbcRemarks.TabIndex = 337;
            // 
            // tbcRemarks00
            // 
            this.tbcRemarks00.Controls.Add(this.txtRemarks00);
            this.tbcRemarks00.Location = new System.Drawing.Point(4, 22);
            this.tbcRemarks00.Name = "tbcRemarks00";
            this.tbcRemarks00.Padding = new System.Windows.Forms.Padding(3);
            this.tbcRemarks00.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tbcRemarks00.Size = new System.Drawing.Size(218, 74);
            this.tbcRemarks00.TabIndex = 1;
            this.tbcRemarks00.Text = "ملاحظات";
            this.tbcRemarks00.UseVisualStyleBackColor = true;
            // 
            // txtRemarks00
            // 
            this.txtRemarks00.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRemarks00.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtRemarks00.Location = new System.Drawing.Point(3, 3);
            this.txtRemarks00.Multiline = true;
            this.txtRemarks00.Name = "txtRemarks00";
            this.txtRemarks00.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtRemarks00.Size = new System.Drawing.Size(212, 68);
            this.txtRemarks00.TabIndex = 0;
            this.txtRemarks00.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.rbRemarks);
            this.panel2.Controls.Add(this.rbDetails);
            this.panel2.Controls.Add(this.rbSummary);
            this.panel2.Location = new System.Drawing.Point(627, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(146, 173);
            this.panel2.TabIndex = 218;
            this.panel2.Paint += new System.Windows.Forms.PaintEventHandler(this.panel2_Paint);
            // 
            // tbc01
            // 
            this.tbc01.BackColor = System.Drawing.Color.White;
            this.tbc01.Controls.Add(this.chkADs_AEs_01);
            this.tbc01.Controls.Add(this.panel3);
            this.tbc01.Controls.Add(this.btnExtract01);
            this.tbc01.Location = new System.Drawing.Point(4, 34);
            this.tbc01.Name = "tbc01";
            this.tbc01.Size = new System.Drawing.Size(773, 171);
            this.tbc01.TabIndex = 2;
            this.tbc01.Text = "   طبع أسماء التلاميذ على Excel   ";
            // 
            // chkADs_AEs_01
            // 
            this.chkADs_AEs_01.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkADs_AEs_01.BackColor = System.Drawing.Color.White;
            this.chkADs_AEs_01.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.chkADs_AEs_01.Image = BelvaVia.Properties.Resources.doc_convert_icon_16;
            this.chkADs_AEs_01.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkADs_AEs_01.Location = new System.Drawing.Point(418, 115);
            this.chkADs_AEs_01.Name = "chkADs_AEs_01";
            this.chkADs_AEs_01.Padding = new System.Windows.Forms.Padding(8, 0, 6, 0);
            this.chkADs_AEs_01.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkADs_AEs_01.Size = new System.Drawing.Size(151, 33);
            this.chkADs_AEs_01.TabIndex = 329;
            this.chkADs_AEs_01.Text = "مع المواد";
            this.chkADs_AEs_01.UseVisualStyleBackColor = false;
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.chklstACNUMBs01);
            this.panel3.Controls.Add(this.chkBoxSelectAll01);
            this.panel3.Location = new System.Drawing.Point(599, 3);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(176, 173);
            this.panel3.TabIndex = 330;
            this.panel3.Paint += new System.Windows.Forms.PaintEventHandler(this.panel2_Paint);
            // 
            // chklstACNUMBs01
            // 
            this.chklstACNUMBs01.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chklstACNUMBs01.CheckOnClick = true;
            this.chklstACNUMBs01.FormattingEnabled = true;
            this.chklstACNUMBs01.Location = new System.Drawing.Point(6, 22);
            this.chklstACNUMBs01.Name = "chklstACNUMBs01";
            this.chklstACNUMBs01.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chklstACNUMBs01.Size = new System.Drawing.Size(169, 139);
            this.chklstACNUMBs01.TabIndex = 327;
            // 
            // chkBoxSelectAll01
            // 
            this.chkBoxSelectAll01.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkBoxSelectAll01.BackColor = System.Drawing.Color.Transparent;
            this.chkBoxSelectAll01.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkBoxSelectAll01.Location = new System.Drawing.Point(10, -2);
            this.chkBoxSelectAll01.Name = "chkBoxSelectAll01";
            this.chkBoxSelectAll01.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkBoxSelectAll01.Size = new System.Drawing.Size(161, 25);
            this.chkBoxSelectAll01.TabIndex = 328;
            this.chkBoxSelectAll01.Text = "اختار الكل";
            this.chkBoxSelectAll01.UseVisualStyleBackColor = false;
            this.chkBoxSelectAll01.CheckedChanged += new System.EventHandler(this.chkBoxSelectAll_CheckedChanged);
            // 
            // btnExtract01
            // 
            this.btnExtract01.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExtract01.BackColor = System.Drawing.SystemColors.Window;
            this.btnExtract01.Font = new System.Drawing.Font("Tahoma", 8F);
            this.btnExtract01.Image = BelvaVia.Properties.Resources.Excel_icon_48;
            this.btnExtract01.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExtract01.Location = new System.Drawing.Point(416, 53);
            this.btnExtract01.Name = "btnExtract01";
            this.btnExtract01.Padding = new System.Windows.Forms.Padding(5, 0, 4, 0);
            this.btnExtract01.Size = new System.Drawing.Size(156, 62);
            this.btnExtract01.TabIndex = 215;
            this.btnExtract01.Text = "لائحة التلاميذ\r\nعلى excel";
            this.btnExtract01.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExtract01.UseVisualStyleBackColor = false;
            this.btnExtract01.Click += new System.EventHandler(this.btnExtract01_Click);
            // 
            // tbc02
            // 
            this.tbc02.BackColor = System.Drawing.Color.White;
            this.tbc02.Controls.Add(this.label4);
            this.tbc02.Controls.Add(this.lineSeparator5);
            this.tbc02.Controls.Add(this.chkExtract02_AVs);
            this.tbc02.Controls.Add(this.panel4);
            this.tbc02.Controls.Add(this.rbSem1_02);
            this.tbc02.Controls.Add(this.rbSem2_02);
            this.tbc02.Controls.Add(this.butExtract02_AVs);
            this.tbc02.Controls.Add(this.label1);
            this.tbc02.Controls.Add(this.combAENUMBs02);
            this.tbc02.Location = new System.Drawing.Point(4, 34);
            this.tbc02.Name = "tbc02";
            this.tbc02.Size = new System.Drawing.Size(773, 171);
            this.tbc02.TabIndex = 3;
            this.tbc02.Text = "   طبع أسماء التلاميذ لكل فصل ولكل مادة     ";
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(423, 5);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(189, 13);
            this.label4.TabIndex = 480;
            this.label4.Text = "طبع أسماء التلاميذ مع العلامات او بدونها";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lineSeparator5
            // 
            this.lineSeparator5.Location = new System.Drawing.Point(262, 28);
            this.lineSeparator5.MaximumSize = new System.Drawing.Size(2000, 2);
            this.lineSeparator5.MinimumSize = new System.Drawing.Size(0, 2);
            this.lineSeparator5.Name = "lineSeparator5";
            this.lineSeparator5.Size = new System.Drawing.Size(159, 2);
            this.lineSeparator5.TabIndex = 479;
            // 
            // chkExtract02_AVs
            // 
            this.chkExtract02_AVs.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkExtract02_AVs.BackColor = System.Drawing.Color.White;
            this.chkExtract02_AVs.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkExtract02_AVs.Image = BelvaVia.Properties.Resources.Book3_16;
            this.chkExtract02_AVs.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkExtract02_AVs.Location = new System.Drawing.Point(254, 129);
            this.chkExtract02_AVs.Name = "chkExtract02_AVs";
            this.chkExtract02_AVs.Padding = new System.Windows.Forms.Padding(5, 0, 10, 0);
            this.chkExtract02_AVs.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkExtract02_AVs.Size = new System.Drawing.Size(152, 27);
            this.chkExtract02_AVs.TabIndex = 439;
            this.chkExtract02_AVs.Text = "مع العلامات";
            this.chkExtract02_AVs.UseVisualStyleBackColor = false;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.chklstACNUMBs02);
            this.panel4.Controls.Add(this.chkBoxSelectAll_02);
            this.panel4.Location = new System.Drawing.Point(627, 3);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(146, 167);
            this.panel4.TabIndex = 331;
            // 
            // chklstACNUMBs02
            // 
            this.chklstACNUMBs02.CheckOnClick = true;
            this.chklstACNUMBs02.FormattingEnabled = true;
            this.chklstACNUMBs02.Location = new System.Drawing.Point(3, 25);
            this.chklstACNUMBs02.Name = "chklstACNUMBs02";
            this.chklstACNUMBs02.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chklstACNUMBs02.Size = new System.Drawing.Size(143, 139);
            this.chklstACNUMBs02.TabIndex = 327;
            // 
            // chkBoxSelectAll_02
            // 
            this.chkBoxSelectAll_02.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkBoxSelectAll_02.BackColor = System.Drawing.Color.Transparent;
            this.chkBoxSelectAll_02.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkBoxSelectAll_02.Location = new System.Drawing.Point(3, 2);
            this.chkBoxSelectAll_02.Name = "chkBoxSelectAll_02";
            this.chkBoxSelectAll_02.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkBoxSelectAll_02.Size = new System.Drawing.Size(139, 25);
            this.chkBoxSelectAll_02.TabIndex = 328;
            this.chkBoxSelectAll_02.Text = "اختار الكل";
            this.chkBoxSelectAll_02.UseVisualStyleBackColor = false;
            this.chkBoxSelectAll_02.CheckedChanged += new System.EventHandler(this.chkBoxSelectAll_02_CheckedChanged);
            // 
            // rbSem1_02
            // 
            this.rbSem1_02.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbSem1_02.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbSem1_02.BackColor = System.Drawing.Color.White;
            this.rbSem1_02.Checked = true;
            this.rbSem1_02.FlatAppearance.BorderColor = System.Drawing.Color.SteelBlue;
            this.rbSem1_02.FlatAppearance.CheckedBackColor = System.Drawing.Color.Khaki;
            this.rbSem1_02.FlatAppearance.MouseDownBackColor = System.Drawing.Color.AliceBlue;
            this.rbSem1_02.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.rbSem1_02.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbSem1_02.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.rbSem1_02.Location = new System.Drawing.Point(462, 67);
            this.rbSem1_02.Name = "rbSem1_02";
            this.rbSem1_02.Size = new System.Drawing.Size(143, 25);
            this.rbSem1_02.TabIndex = 2;
            this.rbSem1_02.TabStop = true;
            this.rbSem1_02.Text = "الفصل الاول";
            this.rbSem1_02.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbSem1_02.UseVisualStyleBackColor = false;
            // 
            // rbSem2_02
            // 
            this.rbSem2_02.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbSem2_02.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbSem2_02.BackColor = System.Drawing.Color.White;
            this.rbSem2_02.FlatAppearance.BorderColor = System.Drawing.Color.SteelBlue;
            this.rbSem2_02.FlatAppearance.CheckedBackColor = System.Drawing.Color.Khaki;
            this.rbSem2_02.FlatAppearance.MouseDownBackColor = System.Drawing.Color.AliceBlue;
            this.rbSem2_02.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.rbSem2_02.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbSem2_02.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.rbSem2_02.Location = new System.Drawing.Point(462, 94);
            this.rbSem2_02.Name = "rbSem2_02";
            this.rbSem2_02.Size = new System.Drawing.Size(143, 33);
            this.rbSem2_02.TabIndex = 3;
            this.rbSem2_02.Text = "الفصل الثاني";
            this.rbSem2_02.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbSem2_02.UseVisualStyleBackColor = false;
            // 
            // butExtract02_AVs
            // 
            this.butExtract02_AVs.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.butExtract02_AVs.BackColor = System.Drawing.Color.White;
            this.butExtract02_AVs.Image = BelvaVia.Properties.Resources.Excel_icon_48;
            this.butExtract02_AVs.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butExtract02_AVs.Location = new System.Drawing.Point(252, 67);
            this.butExtract02_AVs.Name = "butExtract02_AVs";
            this.butExtract02_AVs.Padding = new System.Windows.Forms.Padding(5, 0, 4, 0);
            this.butExtract02_AVs.Size = new System.Drawing.Size(156, 62);
            this.butExtract02_AVs.TabIndex = 438;
            this.butExtract02_AVs.Text = "طبع أسماء التلاميذ";
            this.butExtract02_AVs.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butExtract02_AVs.UseVisualStyleBackColor = false;
            this.butExtract02_AVs.Click += new System.EventHandler(this.butExtract02_AVs_Click);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(414, 49);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 13);
            this.label1.TabIndex = 437;
            this.label1.Text = "المادة:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // combAENUMBs02
            // 
            this.combAENUMBs02.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.combAENUMBs02.FormattingEnabled = true;
            this.combAENUMBs02.Location = new System.Drawing.Point(252, 46);
            this.combAENUMBs02.Name = "combAENUMBs02";
            this.combAENUMBs02.Size = new System.Drawing.Size(156, 21);
            this.combAENUMBs02.TabIndex = 326;
            // 
            // grpBoxMain
            // 
            this.grpBoxMain.BackgroundColor = System.Drawing.Color.White;
            this.grpBoxMain.BackgroundGradientColor = System.Drawing.Color.White;
            this.grpBoxMain.BackgroundGradientMode = cs_UserControls.GroupBoxEx.GroupBoxGradientMode.None;
            this.grpBoxMain.BorderColor = System.Drawing.Color.SteelBlue;
            this.grpBoxMain.BorderThickness = 1F;
            this.grpBoxMain.Controls.Add(this.panel1);
            this.grpBoxMain.CustomGroupBoxColor = System.Drawing.Color.Black;
            this.grpBoxMain.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpBoxMain.ForeColor = System.Drawing.Color.SteelBlue;
            this.grpBoxMain.GroupImage = null;
            this.grpBoxMain.GroupTitle = "برنامج الصفوف الانكليزية";
            this.grpBoxMain.Location = new System.Drawing.Point(9, 10);
            this.grpBoxMain.Margin = new System.Windows.Forms.Padding(0);
            this.grpBoxMain.Name = "grpBoxMain";
            this.grpBoxMain.Padding = new System.Windows.Forms.Padding(0);
            this.grpBoxMain.PaintGroupBox = false;
            this.grpBoxMain.RoundCorners = 15;
            this.grpBoxMain.ShadowColor = System.Drawing.Color.DarkGray;
            this.grpBoxMain.ShadowControl = true;
            this.grpBoxMain.ShadowThickness = 3;
            this.grpBoxMain.Size = new System.Drawing.Size(804, 469);
            this.grpBoxMain.TabIndex = 446;
            this.grpBoxMain.TabStop = false;
            this.grpBoxMain.Text = "groupBoxEx2";
            // 
            // pnlFR_EN
            // 
            this.pnlFR_EN.BackColor = System.Drawing.Color.DarkSalmon;
            this.pnlFR_EN.BackgroundImage = BelvaVia.Properties.Resources.pic_Fr_En_Midd_02;
            this.pnlFR_EN.Controls.Add(this.pictureBox2);
            this.pnlFR_EN.Controls.Add(this.pictureBox1);
            this.pnlFR_EN.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFR_EN.Location = new System.Drawing.Point(0, 0);
            this.pnlFR_EN.Name = "pnlFR_EN";
            this.pnlFR_EN.Size = new System.Drawing.Size(822, 18);
            this.pnlFR_EN.TabIndex = 448;
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.SystemColors.Window;
            this.pictureBox2.BackgroundImage = BelvaVia.Properties.Resources.pic_Fr_En_Right_02;
            this.pictureBox2.Dock = System.Windows.Forms.DockStyle.Right;
            this.pictureBox2.Location = new System.Drawing.Point(773, 0);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(49, 18);
            this.pictureBox2.TabIndex = 5;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.BackgroundImage = BelvaVia.Properties.Resources.pic_Fr_En_Left_02;
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(49, 18);
            this.pictureBox1.TabIndex = 4;
            this.pictureBox1.TabStop = false;
            // 
            // frmPrintStudentsList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(822, 550);
            this.Controls.Add(this.pnlFR_EN);
            this.Controls.Add(this.grpBoxMain);
            this.Controls.Add(this.label35);
            this.Controls.Add(this.lblStudCnt);
            this.Controls.Add(this.butPrint);
            this.Controls.Add(this.pnlBottom);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmPrintStudentsList";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "اسماء التلاميذ";
            this.TransparencyKey = System.Drawing.Color.LavenderBlush;
            this.Load += new System.EventHandler(this.frmPrintStudentsList_Load);
            this.groupBox2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.tbcDomain.ResumeLayout(false);
            this.tbcDomain00.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGV00)).EndInit();
            this.pnlBottom.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.tbc.ResumeLayout(false);
            this.tbc00.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.tbcRemarks.ResumeLayout(false);
            this.tbcRemarks00.ResumeLayout(false);
            this.tbcRemarks00.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.tbc01.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.tbc02.ResumeLayout(false);
            this.tbc02.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.grpBoxMain.ResumeLayout(false);
            this.pnlFR_EN.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
   }
}
