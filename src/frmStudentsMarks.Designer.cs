namespace BelvaVia
{
    public partial class frmStudentsMarks
    {

        void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle31 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle32 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle33 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle34 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle35 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle36 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle37 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle38 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle39 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle40 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle41 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle42 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle43 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle44 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle45 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle46 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle47 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle48 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle49 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle50 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle51 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle52 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle53 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle54 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle55 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle56 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle57 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle58 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle59 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle60 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle61 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle62 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle63 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle64 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle65 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle66 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle67 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle68 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle69 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle70 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle71 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle72 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle73 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle74 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle75 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle76 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle77 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle78 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle79 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle80 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle81 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle82 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle83 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle84 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle85 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle86 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmStudentsMarks));
            this.tbc = new System.Windows.Forms.TabControl();
            this.tbc00 = new System.Windows.Forms.TabPage();
            this.butSem2_AIs = new System.Windows.Forms.Button();
            this.butSem1_AIs = new System.Windows.Forms.Button();
            this.butMarks00 = new System.Windows.Forms.Button();
            this.grpA00 = new System.Windows.Forms.GroupBox();
            this.rbSem200 = new System.Windows.Forms.RadioButton();
            this.grpA = new System.Windows.Forms.GroupBox();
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
            this.rbSem100 = new System.Windows.Forms.RadioButton();
            this.combAANUMBs00 = new CSSControls.ComboBoxN();
            this.butSem200 = new System.Windows.Forms.Button();
            this.butSem100 = new System.Windows.Forms.Button();
            this.DGVB00 = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column17 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column22 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column23 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tbc01 = new System.Windows.Forms.TabPage();
            this.DGV01 = new CSSControls.DGVN();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new CSSControls.DGVN.ColumnNDecimal();
            this.Column6 = new CSSControls.DGVN.ColumnNDecimal();
            this.Column7 = new CSSControls.DGVN.ColumnNDecimal();
            this.Column8 = new CSSControls.DGVN.ColumnNDecimal();
            this.Column10 = new CSSControls.DGVN.ColumnNDecimal();
            this.Column9 = new CSSControls.DGVN.ColumnNDecimal();
            this.Column24 = new CSSControls.DGVN.ColumnNDecimal();
            this.Column25 = new CSSControls.DGVN.ColumnNDecimal();
            this.Column26 = new CSSControls.DGVN.ColumnNDecimal();
            this.Column27 = new CSSControls.DGVN.ColumnNDecimal();
            this.Column18 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column11 = new CSSControls.DGVN.ColumnNDecimal();
            this.Column12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column19 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel2 = new System.Windows.Forms.Panel();
            this.txtAFMXMA01 = new CSSControls.TextN();
            this.lblClas01 = new System.Windows.Forms.Label();
            this.lblH01 = new System.Windows.Forms.Label();
            this.txtAANAME01 = new System.Windows.Forms.TextBox();
            this.lblAFMXMA01 = new System.Windows.Forms.Label();
            this.lblCrs01 = new System.Windows.Forms.Label();
            this.txtD201 = new System.Windows.Forms.TextBox();
            this.txtAENAME01 = new System.Windows.Forms.TextBox();
            this.txtD101 = new System.Windows.Forms.TextBox();
            this.tbc02 = new System.Windows.Forms.TabPage();
            this.DGV02 = new CSSControls.DGVN();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnNDecimal1 = new CSSControls.DGVN.ColumnNDecimal();
            this.columnNDecimal2 = new CSSControls.DGVN.ColumnNDecimal();
            this.columnNDecimal3 = new CSSControls.DGVN.ColumnNDecimal();
            this.columnNDecimal4 = new CSSControls.DGVN.ColumnNDecimal();
            this.columnNDecimal5 = new CSSControls.DGVN.ColumnNDecimal();
            this.columnNDecimal6 = new CSSControls.DGVN.ColumnNDecimal();
            this.columnNDecimal7 = new CSSControls.DGVN.ColumnNDecimal();
            this.columnNDecimal8 = new CSSControls.DGVN.ColumnNDecimal();
            this.columnNDecimal9 = new CSSControls.DGVN.ColumnNDecimal();
            this.columnNDecimal10 = new CSSControls.DGVN.ColumnNDecimal();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnNDecimal11 = new CSSControls.DGVN.ColumnNDecimal();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column20 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column21 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel5 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.txtAENAME02 = new System.Windows.Forms.TextBox();
            this.lblClas02 = new System.Windows.Forms.Label();
            this.lblAFMXMA02 = new System.Windows.Forms.Label();
            this.txtD402 = new System.Windows.Forms.TextBox();
            this.txtAANAME02 = new System.Windows.Forms.TextBox();
            this.txtAFMXMA02 = new CSSControls.TextN();
            this.txtD302 = new System.Windows.Forms.TextBox();
            this.lblCrs02 = new System.Windows.Forms.Label();
            this.tbc03 = new System.Windows.Forms.TabPage();
            this.DGV03 = new CSSControls.DGVN();
            this.dataGridViewTextBoxColumn27 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn28 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column28 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column29 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column30 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnNDecimal34 = new CSSControls.DGVN.ColumnNDecimal();
            this.columnNDecimal35 = new CSSControls.DGVN.ColumnNDecimal();
            this.columnNDecimal36 = new CSSControls.DGVN.ColumnNDecimal();
            this.columnNDecimal37 = new CSSControls.DGVN.ColumnNDecimal();
            this.columnNDecimal38 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnNDecimal39 = new CSSControls.DGVN.ColumnNDecimal();
            this.columnNDecimal40 = new CSSControls.DGVN.ColumnNDecimal();
            this.columnNDecimal41 = new CSSControls.DGVN.ColumnNDecimal();
            this.columnNDecimal42 = new CSSControls.DGVN.ColumnNDecimal();
            this.columnNDecimal43 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn29 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column31 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnNDecimal44 = new CSSControls.DGVN.ColumnNDecimal();
            this.dataGridViewTextBoxColumn30 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column32 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column33 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn31 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn32 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column34 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column35 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column36 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column37 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column38 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn33 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label4 = new System.Windows.Forms.Label();
            this.txtAFMXMA03 = new CSSControls.TextN();
            this.txtH03_M = new System.Windows.Forms.TextBox();
            this.txtH03_O = new System.Windows.Forms.TextBox();
            this.txtAENAME03 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtAANAME03 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tbc04 = new System.Windows.Forms.TabPage();
            this.DGV04 = new CSSControls.DGVN();
            this.dataGridViewTextBoxColumn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnNDecimal12 = new CSSControls.DGVN.ColumnNComboBox();
            this.columnNDecimal13 = new CSSControls.DGVN.ColumnNComboBox();
            this.columnNDecimal14 = new CSSControls.DGVN.ColumnNComboBox();
            this.columnNDecimal15 = new CSSControls.DGVN.ColumnNComboBox();
            this.columnNDecimal16 = new CSSControls.DGVN.ColumnNComboBox();
            this.columnNDecimal17 = new CSSControls.DGVN.ColumnNComboBox();
            this.columnNDecimal18 = new CSSControls.DGVN.ColumnNComboBox();
            this.columnNDecimal19 = new CSSControls.DGVN.ColumnNComboBox();
            this.columnNDecimal20 = new CSSControls.DGVN.ColumnNComboBox();
            this.columnNDecimal21 = new CSSControls.DGVN.ColumnNComboBox();
            this.dataGridViewTextBoxColumn12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnNDecimal22 = new CSSControls.DGVN.ColumnNComboBox();
            this.dataGridViewTextBoxColumn13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sADNUMB04 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sAGADNB04 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ERC04 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sAGS2AV04 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblAFMXMA04 = new System.Windows.Forms.Label();
            this.combAFMXMA04 = new CSSControls.ComboBoxN();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.txtAANAME04 = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtD204 = new System.Windows.Forms.TextBox();
            this.txtAENAME04 = new System.Windows.Forms.TextBox();
            this.txtD104 = new System.Windows.Forms.TextBox();
            this.tbc05 = new System.Windows.Forms.TabPage();
            this.DGV05 = new CSSControls.DGVN();
            this.dataGridViewTextBoxColumn18 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn19 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnNDecimal23 = new CSSControls.DGVN.ColumnNComboBox();
            this.columnNDecimal24 = new CSSControls.DGVN.ColumnNComboBox();
            this.columnNDecimal25 = new CSSControls.DGVN.ColumnNComboBox();
            this.columnNDecimal26 = new CSSControls.DGVN.ColumnNComboBox();
            this.columnNDecimal27 = new CSSControls.DGVN.ColumnNComboBox();
            this.columnNDecimal28 = new CSSControls.DGVN.ColumnNComboBox();
            this.columnNDecimal29 = new CSSControls.DGVN.ColumnNComboBox();
            this.columnNDecimal30 = new CSSControls.DGVN.ColumnNComboBox();
            this.columnNDecimal31 = new CSSControls.DGVN.ColumnNComboBox();
            this.columnNDecimal32 = new CSSControls.DGVN.ColumnNComboBox();
            this.dataGridViewTextBoxColumn20 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnNDecimal33 = new CSSControls.DGVN.ColumnNComboBox();
            this.dataGridViewTextBoxColumn21 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn22 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn23 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sADNUMB05 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sAGADNB05 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ERC05 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel3 = new System.Windows.Forms.Panel();
            this.combAFMXMA05 = new CSSControls.ComboBoxN();
            this.label10 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.txtAENAME05 = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtD405 = new System.Windows.Forms.TextBox();
            this.txtAANAME05 = new System.Windows.Forms.TextBox();
            this.txtD305 = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.btnExportToInternet01 = new System.Windows.Forms.Button();
            this.butSave01 = new System.Windows.Forms.Button();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.butCancel00 = new System.Windows.Forms.Button();
            this.picLogo = new System.Windows.Forms.PictureBox();
            this.cMenu01 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cMenu01Clear = new System.Windows.Forms.ToolStripMenuItem();
            this.cMenu01Copy = new System.Windows.Forms.ToolStripMenuItem();
            this.cMenu01Paste = new System.Windows.Forms.ToolStripMenuItem();
            this.cMenu01TransferFrom = new System.Windows.Forms.ToolStripMenuItem();
            this.cMenu01TransferFromMarkMax = new System.Windows.Forms.ToolStripTextBox();
            this.cMenu02 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cMenu02Clear = new System.Windows.Forms.ToolStripMenuItem();
            this.cMenu02Copy = new System.Windows.Forms.ToolStripMenuItem();
            this.cMenu02Paste = new System.Windows.Forms.ToolStripMenuItem();
            this.cMenu02TransferFrom = new System.Windows.Forms.ToolStripMenuItem();
            this.cMenu02TransferFromMarkMax = new System.Windows.Forms.ToolStripTextBox();
            this.lblLive = new System.Windows.Forms.Label();
            this.pic_Live = new System.Windows.Forms.PictureBox();
            this.panel8 = new System.Windows.Forms.Panel();
            this.cMenu04 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cMenu04Clear = new System.Windows.Forms.ToolStripMenuItem();
            this.cMenu05 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cMenu05Clear = new System.Windows.Forms.ToolStripMenuItem();
            this.grpBoxMain = new cs_UserControls.GroupBoxEx();
            this.pnlFR_EN = new System.Windows.Forms.Panel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.tbc.SuspendLayout();
            this.tbc00.SuspendLayout();
            this.grpA00.SuspendLayout();
            this.grpA.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGVB00)).BeginInit();
            this.tbc01.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGV01)).BeginInit();
            this.panel2.SuspendLayout();
            this.tbc02.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGV02)).BeginInit();
            this.panel5.SuspendLayout();
            this.tbc03.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGV03)).BeginInit();
            this.tbc04.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGV04)).BeginInit();
            this.panel1.SuspendLayout();
            this.tbc05.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGV05)).BeginInit();
            this.panel3.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).BeginInit();
            this.cMenu01.SuspendLayout();
            this.cMenu02.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Live)).BeginInit();
            this.cMenu04.SuspendLayout();
            this.cMenu05.SuspendLayout();
            this.grpBoxMain.SuspendLayout();
            this.pnlFR_EN.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // tbc
            // 
            this.tbc.Controls.Add(this.tbc00);
            this.tbc.Controls.Add(this.tbc01);
            this.tbc.Controls.Add(this.tbc02);
            this.tbc.Controls.Add(this.tbc03);
            this.tbc.Controls.Add(this.tbc04);
            this.tbc.Controls.Add(this.tbc05);
            this.tbc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.tbc.ItemSize = new System.Drawing.Size(48, 18);
            this.tbc.Location = new System.Drawing.Point(6, 25);
            this.tbc.Name = "tbc";
            this.tbc.Padding = new System.Drawing.Point(20, 3);
            this.tbc.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tbc.RightToLeftLayout = true;
            this.tbc.SelectedIndex = 0;
            this.tbc.Size = new System.Drawing.Size(990, 471);
            this.tbc.TabIndex = 0;
            this.tbc.SelectedIndexChanged += new System.EventHandler(this.tbc_SelectedIndexChanged);
            // 
            // tbc00
            // 
            this.tbc00.BackColor = System.Drawing.SystemColors.Window;
            this.tbc00.Controls.Add(this.butSem2_AIs);
            this.tbc00.Controls.Add(this.butSem1_AIs);
            this.tbc00.Controls.Add(this.butMarks00);
            this.tbc00.Controls.Add(this.grpA00);
            this.tbc00.Controls.Add(this.DGVB00);
            this.tbc00.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tbc00.Location = new System.Drawing.Point(4, 22);
            this.tbc00.Margin = new System.Windows.Forms.Padding(0);
            this.tbc00.Name = "tbc00";
            this.tbc00.Size = new System.Drawing.Size(982, 445);
            this.tbc00.TabIndex = 0;
            this.tbc00.Text = "List";
            // 
            // butSem2_AIs
            // 
            this.butSem2_AIs.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.butSem2_AIs.BackColor = System.Drawing.Color.Transparent;
            this.butSem2_AIs.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.butSem2_AIs.Location = new System.Drawing.Point(367, 322);
            this.butSem2_AIs.Name = "butSem2_AIs";
            this.butSem2_AIs.Size = new System.Drawing.Size(133, 39);
            this.butSem2_AIs.TabIndex = 330;
            this.butSem2_AIs.Text = "الفصل الثاني";
            this.butSem2_AIs.UseVisualStyleBackColor = false;
            this.butSem2_AIs.Click += new System.EventHandler(this.butSem2_AIs_Click);
            // 
            // butSem1_AIs
            // 
            this.butSem1_AIs.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.butSem1_AIs.BackColor = System.Drawing.Color.Transparent;
            this.butSem1_AIs.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.butSem1_AIs.Location = new System.Drawing.Point(367, 273);
            this.butSem1_AIs.Name = "butSem1_AIs";
            this.butSem1_AIs.Size = new System.Drawing.Size(133, 42);
            this.butSem1_AIs.TabIndex = 329;
            this.butSem1_AIs.Text = "الفصل الاول";
            this.butSem1_AIs.UseVisualStyleBackColor = false;
            this.butSem1_AIs.Click += new System.EventHandler(this.butSem1_AIs_Click);
            // 
            // butMarks00
            // 
            this.butMarks00.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.butMarks00.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.butMarks00.FlatAppearance.BorderSize = 2;
            this.butMarks00.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Window;
            this.butMarks00.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butMarks00.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.butMarks00.ForeColor = System.Drawing.Color.Black;
            this.butMarks00.Location = new System.Drawing.Point(367, 163);
            this.butMarks00.Name = "butMarks00";
            this.butMarks00.Size = new System.Drawing.Size(133, 76);
            this.butMarks00.TabIndex = 324;
            this.butMarks00.Text = "ادخال العلامات";
            this.butMarks00.UseVisualStyleBackColor = true;
            this.butMarks00.Click += new System.EventHandler(this.butMarks00_Click);
            // 
            // grpA00
            // 
            this.grpA00.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.grpA00.BackColor = System.Drawing.SystemColors.Window;
            this.grpA00.Controls.Add(this.rbSem200);
            this.grpA00.Controls.Add(this.grpA);
            this.grpA00.Controls.Add(this.rbSem100);
            this.grpA00.Controls.Add(this.combAANUMBs00);
            this.grpA00.Controls.Add(this.butSem200);
            this.grpA00.Controls.Add(this.butSem100);
            this.grpA00.Font = new System.Drawing.Font("Tahoma", 8F);
            this.grpA00.Location = new System.Drawing.Point(738, 23);
            this.grpA00.Name = "grpA00";
            this.grpA00.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grpA00.Size = new System.Drawing.Size(168, 385);
            this.grpA00.TabIndex = 323;
            this.grpA00.TabStop = false;
            this.grpA00.Text = "الصف ";
            // 
            // rbSem200
            // 
            this.rbSem200.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbSem200.AutoEllipsis = true;
            this.rbSem200.BackColor = System.Drawing.SystemColors.Window;
            this.rbSem200.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.rbSem200.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
            this.rbSem200.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.rbSem200.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.rbSem200.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbSem200.Font = new System.Drawing.Font("Tahoma", 8F);
            this.rbSem200.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rbSem200.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rbSem200.Location = new System.Drawing.Point(7, 275);
            this.rbSem200.Name = "rbSem200";
            this.rbSem200.Size = new System.Drawing.Size(133, 36);
            this.rbSem200.TabIndex = 127;
            this.rbSem200.Tag = "01";
            this.rbSem200.Text = "الفصل الثاني";
            this.rbSem200.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbSem200.UseVisualStyleBackColor = false;
            // 
            // grpA
            // 
            this.grpA.BackColor = System.Drawing.SystemColors.Window;
            this.grpA.Controls.Add(this.rdGrp01);
            this.grpA.Controls.Add(this.rdGrp09);
            this.grpA.Controls.Add(this.rdGrp05);
            this.grpA.Controls.Add(this.rdGrp00);
            this.grpA.Controls.Add(this.rdGrp04);
            this.grpA.Controls.Add(this.rdGrp08);
            this.grpA.Controls.Add(this.rdGrp06);
            this.grpA.Controls.Add(this.rdGrp02);
            this.grpA.Controls.Add(this.rdGrp03);
            this.grpA.Controls.Add(this.rdGrp07);
            this.grpA.Font = new System.Drawing.Font("Tahoma", 8F);
            this.grpA.Location = new System.Drawing.Point(0, 46);
            this.grpA.Name = "grpA";
            this.grpA.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grpA.Size = new System.Drawing.Size(168, 155);
            this.grpA.TabIndex = 214;
            this.grpA.TabStop = false;
            this.grpA.Text = " الشعبة";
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
            this.rdGrp01.Location = new System.Drawing.Point(5, 17);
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
            this.rdGrp09.Location = new System.Drawing.Point(5, 121);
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
            this.rdGrp05.Location = new System.Drawing.Point(5, 69);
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
            this.rdGrp00.Location = new System.Drawing.Point(85, 17);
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
            this.rdGrp04.Location = new System.Drawing.Point(85, 69);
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
            this.rdGrp08.Location = new System.Drawing.Point(85, 121);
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
            this.rdGrp06.Location = new System.Drawing.Point(85, 95);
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
            this.rdGrp02.Location = new System.Drawing.Point(85, 43);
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
            this.rdGrp03.Location = new System.Drawing.Point(5, 43);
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
            this.rdGrp07.Location = new System.Drawing.Point(5, 95);
            this.rdGrp07.Name = "rdGrp07";
            this.rdGrp07.Size = new System.Drawing.Size(78, 24);
            this.rdGrp07.TabIndex = 123;
            this.rdGrp07.Tag = "07";
            this.rdGrp07.Text = "ح";
            this.rdGrp07.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdGrp07.UseVisualStyleBackColor = false;
            this.rdGrp07.CheckedChanged += new System.EventHandler(this.rdGrp00_CheckedChanged);
            // 
            // rbSem100
            // 
            this.rbSem100.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbSem100.AutoEllipsis = true;
            this.rbSem100.BackColor = System.Drawing.SystemColors.Window;
            this.rbSem100.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.rbSem100.Checked = true;
            this.rbSem100.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.rbSem100.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
            this.rbSem100.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.rbSem100.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.rbSem100.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbSem100.Font = new System.Drawing.Font("Tahoma", 8F);
            this.rbSem100.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rbSem100.Location = new System.Drawing.Point(29, 235);
            this.rbSem100.Name = "rbSem100";
            this.rbSem100.Size = new System.Drawing.Size(133, 36);
            this.rbSem100.TabIndex = 126;
            this.rbSem100.TabStop = true;
            this.rbSem100.Tag = "00";
            this.rbSem100.Text = "الفصل الاول";
            this.rbSem100.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbSem100.UseVisualStyleBackColor = false;
            // 
            // combAANUMBs00
            // 
            this.combAANUMBs00.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combAANUMBs00.FormattingEnabled = true;
            this.combAANUMBs00.Location = new System.Drawing.Point(0, 19);
            this.combAANUMBs00.MaxDropDownItems = 16;
            this.combAANUMBs00.Name = "combAANUMBs00";
            this.combAANUMBs00.Size = new System.Drawing.Size(163, 21);
            this.combAANUMBs00.TabIndex = 45;
            this.combAANUMBs00.SelectedValueChanged += new System.EventHandler(this.combAANUMBs00_SelectedValueChanged);
            // 
            // butSem200
            // 
            this.butSem200.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.butSem200.BackColor = System.Drawing.Color.Transparent;
            this.butSem200.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.butSem200.Location = new System.Drawing.Point(7, 354);
            this.butSem200.Name = "butSem200";
            this.butSem200.Size = new System.Drawing.Size(156, 23);
            this.butSem200.TabIndex = 43;
            this.butSem200.Text = "الفصل الثاني";
            this.butSem200.UseVisualStyleBackColor = false;
            this.butSem200.Visible = false;
            // 
            // butSem100
            // 
            this.butSem100.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.butSem100.BackColor = System.Drawing.Color.Transparent;
            this.butSem100.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.butSem100.Location = new System.Drawing.Point(7, 322);
            this.butSem100.Name = "butSem100";
            this.butSem100.Size = new System.Drawing.Size(156, 26);
            this.butSem100.TabIndex = 42;
            this.butSem100.Text = "الفصل الاول";
            this.butSem100.UseVisualStyleBackColor = false;
            this.butSem100.Visible = false;
            // 
            // DGVB00
            // 
            this.DGVB00.AllowUserToAddRows = false;
            this.DGVB00.AllowUserToDeleteRows = false;
            this.DGVB00.AllowUserToResizeRows = false;
            this.DGVB00.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.DGVB00.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DGVB00.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGVB00.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.Column16,
            this.Column17,
            this.Column3,
            this.Column4,
            this.Column22,
            this.Column23});
            this.DGVB00.GridColor = System.Drawing.Color.WhiteSmoke;
            this.DGVB00.Location = new System.Drawing.Point(506, 32);
            this.DGVB00.Name = "DGVB00";
            this.DGVB00.ReadOnly = true;
            this.DGVB00.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.DGVB00.RowHeadersVisible = false;
            this.DGVB00.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DGVB00.Size = new System.Drawing.Size(222, 376);
            this.DGVB00.TabIndex = 44;
            this.DGVB00.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGVB00_CellDoubleClick);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "F00";
            this.dataGridViewTextBoxColumn1.HeaderText = "المادة";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "F01";
            this.dataGridViewTextBoxColumn2.HeaderText = "AFAENB";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Visible = false;
            // 
            // Column16
            // 
            this.Column16.DataPropertyName = "F02";
            this.Column16.HeaderText = "AFTYPD";
            this.Column16.Name = "Column16";
            this.Column16.ReadOnly = true;
            this.Column16.Visible = false;
            // 
            // Column17
            // 
            this.Column17.DataPropertyName = "F03";
            this.Column17.HeaderText = "AFMXMA";
            this.Column17.Name = "Column17";
            this.Column17.ReadOnly = true;
            this.Column17.Visible = false;
            // 
            // Column3
            // 
            this.Column3.DataPropertyName = "F04";
            this.Column3.HeaderText = "AFMXD1";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.Visible = false;
            // 
            // Column4
            // 
            this.Column4.DataPropertyName = "F05";
            this.Column4.HeaderText = "AFMXD2";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            this.Column4.Visible = false;
            // 
            // Column22
            // 
            this.Column22.DataPropertyName = "F06";
            this.Column22.HeaderText = "AFMXD3";
            this.Column22.Name = "Column22";
            this.Column22.ReadOnly = true;
            this.Column22.Visible = false;
            // 
            // Column23
            // 
            this.Column23.DataPropertyName = "F07";
            this.Column23.HeaderText = "AFMXD4";
            this.Column23.Name = "Column23";
            this.Column23.ReadOnly = true;
            this.Column23.Visible = false;
            // 
            // tbc01
            // 
            this.tbc01.BackColor = System.Drawing.SystemColors.Window;
            this.tbc01.Controls.Add(this.DGV01);
            this.tbc01.Controls.Add(this.panel2);
            this.tbc01.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tbc01.Location = new System.Drawing.Point(4, 22);
            this.tbc01.Name = "tbc01";
            this.tbc01.Padding = new System.Windows.Forms.Padding(3);
            this.tbc01.Size = new System.Drawing.Size(982, 445);
            this.tbc01.TabIndex = 1;
            this.tbc01.Text = "الفصل الاول ";
            // 
            // DGV01
            // 
            this.DGV01.AllowUserToAddRows = false;
            this.DGV01.AllowUserToDeleteRows = false;
            this.DGV01.AllowUserToResizeRows = false;
            this.DGV01.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGV01.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DGV01.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGV01.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column5,
            this.Column6,
            this.Column7,
            this.Column8,
            this.Column10,
            this.Column9,
            this.Column24,
            this.Column25,
            this.Column26,
            this.Column27,
            this.Column18,
            this.Column11,
            this.Column12,
            this.Column13,
            this.Column14,
            this.Column15,
            this.Column19});
            this.DGV01.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGV01.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystroke;
            this.DGV01.GridColor = System.Drawing.Color.LightSteelBlue;
            this.DGV01.Location = new System.Drawing.Point(3, 95);
            this.DGV01.Margin = new System.Windows.Forms.Padding(0);
            this.DGV01.Name = "DGV01";
            this.DGV01.RowHeadersVisible = false;
            this.DGV01.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.DGV01.Size = new System.Drawing.Size(976, 347);
            this.DGV01.TabIndex = 0;
            this.DGV01.RequestEdit += new CSSControls.RequestEditHandler(this.DGV01_RequestEdit);
            this.DGV01.AfterEdit += new CSSControls.AfterEditHandler(this.DGV01_AfterEdit);
            this.DGV01.EditRowChanged += new CSSControls.EditRowChangedHandler(this.DGV01_EditRowChanged);
            this.DGV01.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV01_RowEnter);
            this.DGV01.RowLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV01_RowLeave);
            this.DGV01.MouseDown += new System.Windows.Forms.MouseEventHandler(this.DGV01_MouseDown);
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "F00";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Info;
            this.Column1.DefaultCellStyle = dataGridViewCellStyle2;
            this.Column1.HeaderText = "الرقم";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column2
            // 
            this.Column2.DataPropertyName = "F01";
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Info;
            this.Column2.DefaultCellStyle = dataGridViewCellStyle3;
            this.Column2.HeaderText = "اسم التلميذ";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column5
            // 
            this.Column5.DataPropertyName = "F02";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Column5.DefaultCellStyle = dataGridViewCellStyle4;
            this.Column5.HeaderText = "D1P1";
            this.Column5.Name = "Column5";
            this.Column5.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // Column6
            // 
            this.Column6.DataPropertyName = "F03";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Column6.DefaultCellStyle = dataGridViewCellStyle5;
            this.Column6.HeaderText = "D1P2";
            this.Column6.Name = "Column6";
            this.Column6.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // Column7
            // 
            this.Column7.DataPropertyName = "F04";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Column7.DefaultCellStyle = dataGridViewCellStyle6;
            this.Column7.HeaderText = "D1P3";
            this.Column7.Name = "Column7";
            this.Column7.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // Column8
            // 
            this.Column8.DataPropertyName = "F05";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Column8.DefaultCellStyle = dataGridViewCellStyle7;
            this.Column8.HeaderText = "D1P4";
            this.Column8.Name = "Column8";
            this.Column8.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // Column10
            // 
            this.Column10.DataPropertyName = "F06";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Column10.DefaultCellStyle = dataGridViewCellStyle8;
            this.Column10.HeaderText = "سعي 1";
            this.Column10.Name = "Column10";
            this.Column10.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // Column9
            // 
            this.Column9.DataPropertyName = "F07";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Column9.DefaultCellStyle = dataGridViewCellStyle9;
            this.Column9.HeaderText = "D2P1";
            this.Column9.Name = "Column9";
            this.Column9.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // Column24
            // 
            this.Column24.DataPropertyName = "F08";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Column24.DefaultCellStyle = dataGridViewCellStyle10;
            this.Column24.HeaderText = "D2P2";
            this.Column24.Name = "Column24";
            this.Column24.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // Column25
            // 
            this.Column25.DataPropertyName = "F09";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Column25.DefaultCellStyle = dataGridViewCellStyle11;
            this.Column25.HeaderText = "D2P3";
            this.Column25.Name = "Column25";
            // 
            // Column26
            // 
            this.Column26.DataPropertyName = "F10";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Column26.DefaultCellStyle = dataGridViewCellStyle12;
            this.Column26.HeaderText = "D2P4";
            this.Column26.Name = "Column26";
            // 
            // Column27
            // 
            this.Column27.DataPropertyName = "F11";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Column27.DefaultCellStyle = dataGridViewCellStyle13;
            this.Column27.HeaderText = "سعي 2";
            this.Column27.Name = "Column27";
            // 
            // Column18
            // 
            this.Column18.DataPropertyName = "F12";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle14.BackColor = System.Drawing.SystemColors.Info;
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Column18.DefaultCellStyle = dataGridViewCellStyle14;
            this.Column18.HeaderText = "سعي 1و2";
            this.Column18.Name = "Column18";
            this.Column18.ReadOnly = true;
            this.Column18.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column11
            // 
            this.Column11.DataPropertyName = "F13";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Column11.DefaultCellStyle = dataGridViewCellStyle15;
            this.Column11.HeaderText = "إمتحان 1";
            this.Column11.Name = "Column11";
            this.Column11.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // Column12
            // 
            this.Column12.DataPropertyName = "F14";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle16.BackColor = System.Drawing.SystemColors.Info;
            dataGridViewCellStyle16.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Column12.DefaultCellStyle = dataGridViewCellStyle16;
            this.Column12.HeaderText = "فصل 1";
            this.Column12.Name = "Column12";
            this.Column12.ReadOnly = true;
            this.Column12.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column13
            // 
            this.Column13.DataPropertyName = "F15";
            this.Column13.HeaderText = "ADNUMB";
            this.Column13.Name = "Column13";
            this.Column13.Visible = false;
            // 
            // Column14
            // 
            this.Column14.DataPropertyName = "F16";
            this.Column14.HeaderText = "AGADNB";
            this.Column14.Name = "Column14";
            this.Column14.Visible = false;
            // 
            // Column15
            // 
            this.Column15.DataPropertyName = "F17";
            this.Column15.HeaderText = "ERC";
            this.Column15.Name = "Column15";
            this.Column15.Visible = false;
            // 
            // Column19
            // 
            this.Column19.DataPropertyName = "F18";
            this.Column19.HeaderText = "AGS2AV";
            this.Column19.Name = "Column19";
            this.Column19.Visible = false;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.txtAFMXMA01);
            this.panel2.Controls.Add(this.lblClas01);
            this.panel2.Controls.Add(this.lblH01);
            this.panel2.Controls.Add(this.txtAANAME01);
            this.panel2.Controls.Add(this.lblAFMXMA01);
            this.panel2.Controls.Add(this.lblCrs01);
            this.panel2.Controls.Add(this.txtD201);
            this.panel2.Controls.Add(this.txtAENAME01);
            this.panel2.Controls.Add(this.txtD101);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(3, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(976, 92);
            this.panel2.TabIndex = 453;
            // 
            // txtAFMXMA01
            // 
            this.txtAFMXMA01.BackColor = System.Drawing.Color.Lavender;
            this.txtAFMXMA01.InputType = CSSControls.TextN.NumericType.Int;
            this.txtAFMXMA01.Location = new System.Drawing.Point(8, 66);
            this.txtAFMXMA01.MaxLength = 15;
            this.txtAFMXMA01.Name = "txtAFMXMA01";
            this.txtAFMXMA01.Size = new System.Drawing.Size(95, 20);
            this.txtAFMXMA01.TabIndex = 451;
            this.txtAFMXMA01.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblClas01
            // 
            this.lblClas01.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblClas01.AutoSize = true;
            this.lblClas01.Location = new System.Drawing.Point(907, 39);
            this.lblClas01.Name = "lblClas01";
            this.lblClas01.Size = new System.Drawing.Size(34, 13);
            this.lblClas01.TabIndex = 432;
            this.lblClas01.Text = "الصف:";
            this.lblClas01.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblH01
            // 
            this.lblH01.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(109)))), ((int)(((byte)(10)))));
            this.lblH01.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblH01.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblH01.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblH01.ForeColor = System.Drawing.Color.White;
            this.lblH01.Location = new System.Drawing.Point(0, 0);
            this.lblH01.Name = "lblH01";
            this.lblH01.Size = new System.Drawing.Size(976, 17);
            this.lblH01.TabIndex = 452;
            this.lblH01.Text = "الفصل الاول ";
            this.lblH01.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtAANAME01
            // 
            this.txtAANAME01.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAANAME01.BackColor = System.Drawing.SystemColors.Info;
            this.txtAANAME01.Location = new System.Drawing.Point(672, 36);
            this.txtAANAME01.Name = "txtAANAME01";
            this.txtAANAME01.ReadOnly = true;
            this.txtAANAME01.Size = new System.Drawing.Size(230, 20);
            this.txtAANAME01.TabIndex = 433;
            this.txtAANAME01.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblAFMXMA01
            // 
            this.lblAFMXMA01.AutoSize = true;
            this.lblAFMXMA01.Location = new System.Drawing.Point(107, 69);
            this.lblAFMXMA01.Name = "lblAFMXMA01";
            this.lblAFMXMA01.Size = new System.Drawing.Size(78, 13);
            this.lblAFMXMA01.TabIndex = 446;
            this.lblAFMXMA01.Text = "العلامة القصوى:";
            this.lblAFMXMA01.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCrs01
            // 
            this.lblCrs01.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCrs01.AutoSize = true;
            this.lblCrs01.Location = new System.Drawing.Point(628, 39);
            this.lblCrs01.Name = "lblCrs01";
            this.lblCrs01.Size = new System.Drawing.Size(36, 13);
            this.lblCrs01.TabIndex = 434;
            this.lblCrs01.Text = "المادة:";
            this.lblCrs01.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtD201
            // 
            this.txtD201.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtD201.BackColor = System.Drawing.Color.Wheat;
            this.txtD201.Location = new System.Drawing.Point(358, 66);
            this.txtD201.Name = "txtD201";
            this.txtD201.ReadOnly = true;
            this.txtD201.Size = new System.Drawing.Size(190, 20);
            this.txtD201.TabIndex = 445;
            this.txtD201.Text = "السعي الثاني";
            this.txtD201.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtAENAME01
            // 
            this.txtAENAME01.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAENAME01.BackColor = System.Drawing.SystemColors.Info;
            this.txtAENAME01.Location = new System.Drawing.Point(432, 36);
            this.txtAENAME01.Name = "txtAENAME01";
            this.txtAENAME01.ReadOnly = true;
            this.txtAENAME01.Size = new System.Drawing.Size(190, 20);
            this.txtAENAME01.TabIndex = 435;
            this.txtAENAME01.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtD101
            // 
            this.txtD101.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtD101.BackColor = System.Drawing.Color.Wheat;
            this.txtD101.Location = new System.Drawing.Point(584, 66);
            this.txtD101.Name = "txtD101";
            this.txtD101.ReadOnly = true;
            this.txtD101.Size = new System.Drawing.Size(190, 20);
            this.txtD101.TabIndex = 444;
            this.txtD101.Text = "السعي الاول";
            this.txtD101.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbc02
            // 
            this.tbc02.BackColor = System.Drawing.SystemColors.Window;
            this.tbc02.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbc02.Controls.Add(this.DGV02);
            this.tbc02.Controls.Add(this.panel5);
            this.tbc02.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tbc02.Location = new System.Drawing.Point(4, 22);
            this.tbc02.Name = "tbc02";
            this.tbc02.Padding = new System.Windows.Forms.Padding(3);
            this.tbc02.Size = new System.Drawing.Size(982, 445);
            this.tbc02.TabIndex = 2;
            this.tbc02.Text = "الفصل الثاني";
            // 
            // DGV02
            // 
            this.DGV02.AllowUserToAddRows = false;
            this.DGV02.AllowUserToDeleteRows = false;
            this.DGV02.AllowUserToResizeRows = false;
            this.DGV02.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle17.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            dataGridViewCellStyle17.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle17.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle17.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle17.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGV02.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle17;
            this.DGV02.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGV02.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn4,
            this.columnNDecimal1,
            this.columnNDecimal2,
            this.columnNDecimal3,
            this.columnNDecimal4,
            this.columnNDecimal5,
            this.columnNDecimal6,
            this.columnNDecimal7,
            this.columnNDecimal8,
            this.columnNDecimal9,
            this.columnNDecimal10,
            this.dataGridViewTextBoxColumn5,
            this.columnNDecimal11,
            this.dataGridViewTextBoxColumn6,
            this.Column20,
            this.Column21,
            this.dataGridViewTextBoxColumn7,
            this.dataGridViewTextBoxColumn8,
            this.dataGridViewTextBoxColumn9});
            this.DGV02.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGV02.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystroke;
            this.DGV02.GridColor = System.Drawing.Color.LightSteelBlue;
            this.DGV02.Location = new System.Drawing.Point(3, 95);
            this.DGV02.Name = "DGV02";
            this.DGV02.RowHeadersVisible = false;
            this.DGV02.Size = new System.Drawing.Size(974, 345);
            this.DGV02.TabIndex = 459;
            this.DGV02.RequestEdit += new CSSControls.RequestEditHandler(this.DGV02_RequestEdit);
            this.DGV02.AfterEdit += new CSSControls.AfterEditHandler(this.DGV02_AfterEdit);
            this.DGV02.EditRowChanged += new CSSControls.EditRowChangedHandler(this.DGV02_EditRowChanged);
            this.DGV02.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV02_RowEnter);
            this.DGV02.RowLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV02_RowLeave);
            this.DGV02.MouseDown += new System.Windows.Forms.MouseEventHandler(this.DGV02_MouseDown);
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "F00";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle18.BackColor = System.Drawing.SystemColors.Info;
            this.dataGridViewTextBoxColumn3.DefaultCellStyle = dataGridViewCellStyle18;
            this.dataGridViewTextBoxColumn3.FillWeight = 300.3694F;
            this.dataGridViewTextBoxColumn3.HeaderText = "الرقم";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn4.DataPropertyName = "F01";
            dataGridViewCellStyle19.BackColor = System.Drawing.SystemColors.Info;
            this.dataGridViewTextBoxColumn4.DefaultCellStyle = dataGridViewCellStyle19;
            this.dataGridViewTextBoxColumn4.FillWeight = 231.8852F;
            this.dataGridViewTextBoxColumn4.HeaderText = "اسم التلميذ";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            this.dataGridViewTextBoxColumn4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // columnNDecimal1
            // 
            this.columnNDecimal1.DataPropertyName = "F02";
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.columnNDecimal1.DefaultCellStyle = dataGridViewCellStyle20;
            this.columnNDecimal1.FillWeight = 388.3249F;
            this.columnNDecimal1.HeaderText = "D3P1";
            this.columnNDecimal1.Name = "columnNDecimal1";
            this.columnNDecimal1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // columnNDecimal2
            // 
            this.columnNDecimal2.DataPropertyName = "F03";
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.columnNDecimal2.DefaultCellStyle = dataGridViewCellStyle21;
            this.columnNDecimal2.FillWeight = 4.079092F;
            this.columnNDecimal2.HeaderText = "D3P2";
            this.columnNDecimal2.Name = "columnNDecimal2";
            this.columnNDecimal2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // columnNDecimal3
            // 
            this.columnNDecimal3.DataPropertyName = "F04";
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.columnNDecimal3.DefaultCellStyle = dataGridViewCellStyle22;
            this.columnNDecimal3.FillWeight = 5.120762F;
            this.columnNDecimal3.HeaderText = "D3P3";
            this.columnNDecimal3.Name = "columnNDecimal3";
            this.columnNDecimal3.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // columnNDecimal4
            // 
            this.columnNDecimal4.DataPropertyName = "F05";
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.columnNDecimal4.DefaultCellStyle = dataGridViewCellStyle23;
            this.columnNDecimal4.FillWeight = 6.470831F;
            this.columnNDecimal4.HeaderText = "D3P4";
            this.columnNDecimal4.Name = "columnNDecimal4";
            this.columnNDecimal4.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // columnNDecimal5
            // 
            this.columnNDecimal5.DataPropertyName = "F06";
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.columnNDecimal5.DefaultCellStyle = dataGridViewCellStyle24;
            this.columnNDecimal5.FillWeight = 8.220584F;
            this.columnNDecimal5.HeaderText = "سعي 3";
            this.columnNDecimal5.Name = "columnNDecimal5";
            this.columnNDecimal5.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // columnNDecimal6
            // 
            this.columnNDecimal6.DataPropertyName = "F07";
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.columnNDecimal6.DefaultCellStyle = dataGridViewCellStyle25;
            this.columnNDecimal6.FillWeight = 10.48836F;
            this.columnNDecimal6.HeaderText = "D4P1";
            this.columnNDecimal6.Name = "columnNDecimal6";
            this.columnNDecimal6.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // columnNDecimal7
            // 
            this.columnNDecimal7.DataPropertyName = "F08";
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.columnNDecimal7.DefaultCellStyle = dataGridViewCellStyle26;
            this.columnNDecimal7.FillWeight = 13.42751F;
            this.columnNDecimal7.HeaderText = "D4P2";
            this.columnNDecimal7.Name = "columnNDecimal7";
            this.columnNDecimal7.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // columnNDecimal8
            // 
            this.columnNDecimal8.DataPropertyName = "F09";
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.columnNDecimal8.DefaultCellStyle = dataGridViewCellStyle27;
            this.columnNDecimal8.FillWeight = 17.2368F;
            this.columnNDecimal8.HeaderText = "D4P3";
            this.columnNDecimal8.Name = "columnNDecimal8";
            // 
            // columnNDecimal9
            // 
            this.columnNDecimal9.DataPropertyName = "F10";
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.columnNDecimal9.DefaultCellStyle = dataGridViewCellStyle28;
            this.columnNDecimal9.FillWeight = 22.17386F;
            this.columnNDecimal9.HeaderText = "D4P4";
            this.columnNDecimal9.Name = "columnNDecimal9";
            // 
            // columnNDecimal10
            // 
            this.columnNDecimal10.DataPropertyName = "F11";
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.columnNDecimal10.DefaultCellStyle = dataGridViewCellStyle29;
            this.columnNDecimal10.FillWeight = 28.57254F;
            this.columnNDecimal10.HeaderText = "سعي 4";
            this.columnNDecimal10.Name = "columnNDecimal10";
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.DataPropertyName = "F12";
            dataGridViewCellStyle30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle30.BackColor = System.Drawing.SystemColors.Info;
            this.dataGridViewTextBoxColumn5.DefaultCellStyle = dataGridViewCellStyle30;
            this.dataGridViewTextBoxColumn5.FillWeight = 179.523F;
            this.dataGridViewTextBoxColumn5.HeaderText = "س 3 و 4";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            this.dataGridViewTextBoxColumn5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // columnNDecimal11
            // 
            this.columnNDecimal11.DataPropertyName = "F13";
            dataGridViewCellStyle31.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.columnNDecimal11.DefaultCellStyle = dataGridViewCellStyle31;
            this.columnNDecimal11.FillWeight = 146.9363F;
            this.columnNDecimal11.HeaderText = "امتحان 2";
            this.columnNDecimal11.Name = "columnNDecimal11";
            this.columnNDecimal11.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.DataPropertyName = "F14";
            dataGridViewCellStyle32.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle32.BackColor = System.Drawing.SystemColors.Info;
            this.dataGridViewTextBoxColumn6.DefaultCellStyle = dataGridViewCellStyle32;
            this.dataGridViewTextBoxColumn6.FillWeight = 124.2484F;
            this.dataGridViewTextBoxColumn6.HeaderText = "فصل 2";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.ReadOnly = true;
            this.dataGridViewTextBoxColumn6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column20
            // 
            this.Column20.DataPropertyName = "F15";
            dataGridViewCellStyle33.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle33.BackColor = System.Drawing.SystemColors.Info;
            this.Column20.DefaultCellStyle = dataGridViewCellStyle33;
            this.Column20.FillWeight = 109.9251F;
            this.Column20.HeaderText = "فصل 1";
            this.Column20.Name = "Column20";
            this.Column20.ReadOnly = true;
            this.Column20.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column21
            // 
            this.Column21.DataPropertyName = "F16";
            dataGridViewCellStyle34.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle34.BackColor = System.Drawing.SystemColors.Info;
            this.Column21.DefaultCellStyle = dataGridViewCellStyle34;
            this.Column21.FillWeight = 102.9976F;
            this.Column21.HeaderText = "المعدل العام";
            this.Column21.Name = "Column21";
            this.Column21.ReadOnly = true;
            this.Column21.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.DataPropertyName = "F17";
            this.dataGridViewTextBoxColumn7.HeaderText = "ADNUMB";
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.Visible = false;
            // 
            // dataGridViewTextBoxColumn8
            // 
            this.dataGridViewTextBoxColumn8.DataPropertyName = "F18";
            this.dataGridViewTextBoxColumn8.HeaderText = "AGADNB";
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            this.dataGridViewTextBoxColumn8.Visible = false;
            // 
            // dataGridViewTextBoxColumn9
            // 
            this.dataGridViewTextBoxColumn9.DataPropertyName = "F19";
            this.dataGridViewTextBoxColumn9.HeaderText = "ERC";
            this.dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
            this.dataGridViewTextBoxColumn9.Visible = false;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.label1);
            this.panel5.Controls.Add(this.txtAENAME02);
            this.panel5.Controls.Add(this.lblClas02);
            this.panel5.Controls.Add(this.lblAFMXMA02);
            this.panel5.Controls.Add(this.txtD402);
            this.panel5.Controls.Add(this.txtAANAME02);
            this.panel5.Controls.Add(this.txtAFMXMA02);
            this.panel5.Controls.Add(this.txtD302);
            this.panel5.Controls.Add(this.lblCrs02);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Location = new System.Drawing.Point(3, 3);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(974, 92);
            this.panel5.TabIndex = 461;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(109)))), ((int)(((byte)(10)))));
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(974, 17);
            this.label1.TabIndex = 459;
            this.label1.Text = "الفصل الثاني";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtAENAME02
            // 
            this.txtAENAME02.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAENAME02.BackColor = System.Drawing.SystemColors.Info;
            this.txtAENAME02.Location = new System.Drawing.Point(430, 36);
            this.txtAENAME02.Name = "txtAENAME02";
            this.txtAENAME02.ReadOnly = true;
            this.txtAENAME02.Size = new System.Drawing.Size(190, 20);
            this.txtAENAME02.TabIndex = 440;
            this.txtAENAME02.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblClas02
            // 
            this.lblClas02.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblClas02.AutoSize = true;
            this.lblClas02.Location = new System.Drawing.Point(905, 39);
            this.lblClas02.Name = "lblClas02";
            this.lblClas02.Size = new System.Drawing.Size(34, 13);
            this.lblClas02.TabIndex = 437;
            this.lblClas02.Text = "الصف:";
            this.lblClas02.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAFMXMA02
            // 
            this.lblAFMXMA02.AutoSize = true;
            this.lblAFMXMA02.Location = new System.Drawing.Point(109, 69);
            this.lblAFMXMA02.Name = "lblAFMXMA02";
            this.lblAFMXMA02.Size = new System.Drawing.Size(78, 13);
            this.lblAFMXMA02.TabIndex = 455;
            this.lblAFMXMA02.Text = "العلامة القصوى:";
            this.lblAFMXMA02.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtD402
            // 
            this.txtD402.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtD402.BackColor = System.Drawing.Color.Wheat;
            this.txtD402.Location = new System.Drawing.Point(366, 66);
            this.txtD402.Name = "txtD402";
            this.txtD402.ReadOnly = true;
            this.txtD402.Size = new System.Drawing.Size(190, 20);
            this.txtD402.TabIndex = 458;
            this.txtD402.Text = "السعي الرابع";
            this.txtD402.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtAANAME02
            // 
            this.txtAANAME02.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAANAME02.BackColor = System.Drawing.SystemColors.Info;
            this.txtAANAME02.Location = new System.Drawing.Point(670, 36);
            this.txtAANAME02.Name = "txtAANAME02";
            this.txtAANAME02.ReadOnly = true;
            this.txtAANAME02.Size = new System.Drawing.Size(230, 20);
            this.txtAANAME02.TabIndex = 438;
            this.txtAANAME02.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtAFMXMA02
            // 
            this.txtAFMXMA02.BackColor = System.Drawing.Color.Lavender;
            this.txtAFMXMA02.InputType = CSSControls.TextN.NumericType.Int;
            this.txtAFMXMA02.Location = new System.Drawing.Point(8, 66);
            this.txtAFMXMA02.MaxLength = 15;
            this.txtAFMXMA02.Name = "txtAFMXMA02";
            this.txtAFMXMA02.Size = new System.Drawing.Size(95, 20);
            this.txtAFMXMA02.TabIndex = 456;
            this.txtAFMXMA02.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtD302
            // 
            this.txtD302.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtD302.BackColor = System.Drawing.Color.Wheat;
            this.txtD302.Location = new System.Drawing.Point(583, 66);
            this.txtD302.Name = "txtD302";
            this.txtD302.ReadOnly = true;
            this.txtD302.Size = new System.Drawing.Size(190, 20);
            this.txtD302.TabIndex = 457;
            this.txtD302.Text = "السعي الثالث";
            this.txtD302.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblCrs02
            // 
            this.lblCrs02.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCrs02.AutoSize = true;
            this.lblCrs02.Location = new System.Drawing.Point(626, 39);
            this.lblCrs02.Name = "lblCrs02";
            this.lblCrs02.Size = new System.Drawing.Size(36, 13);
            this.lblCrs02.TabIndex = 439;
            this.lblCrs02.Text = "المادة:";
            this.lblCrs02.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbc03
            // 
            this.tbc03.Controls.Add(this.DGV03);
            this.tbc03.Controls.Add(this.label4);
            this.tbc03.Controls.Add(this.txtAFMXMA03);
            this.tbc03.Controls.Add(this.txtH03_M);
            this.tbc03.Controls.Add(this.txtH03_O);
            this.tbc03.Controls.Add(this.txtAENAME03);
            this.tbc03.Controls.Add(this.label2);
            this.tbc03.Controls.Add(this.txtAANAME03);
            this.tbc03.Controls.Add(this.label3);
            this.tbc03.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tbc03.Location = new System.Drawing.Point(4, 22);
            this.tbc03.Name = "tbc03";
            this.tbc03.Padding = new System.Windows.Forms.Padding(7, 75, 7, 7);
            this.tbc03.Size = new System.Drawing.Size(982, 445);
            this.tbc03.TabIndex = 3;
            this.tbc03.Text = "العلامات المستمرة";
            this.tbc03.UseVisualStyleBackColor = true;
            // 
            // DGV03
            // 
            this.DGV03.AllowUserToAddRows = false;
            this.DGV03.AllowUserToDeleteRows = false;
            this.DGV03.AllowUserToResizeRows = false;
            this.DGV03.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle35.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle35.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle35.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            dataGridViewCellStyle35.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle35.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle35.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle35.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGV03.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle35;
            this.DGV03.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGV03.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn27,
            this.dataGridViewTextBoxColumn28,
            this.Column28,
            this.Column29,
            this.Column30,
            this.columnNDecimal34,
            this.columnNDecimal35,
            this.columnNDecimal36,
            this.columnNDecimal37,
            this.columnNDecimal38,
            this.columnNDecimal39,
            this.columnNDecimal40,
            this.columnNDecimal41,
            this.columnNDecimal42,
            this.columnNDecimal43,
            this.dataGridViewTextBoxColumn29,
            this.Column31,
            this.columnNDecimal44,
            this.dataGridViewTextBoxColumn30,
            this.Column32,
            this.Column33,
            this.dataGridViewTextBoxColumn31,
            this.dataGridViewTextBoxColumn32,
            this.Column34,
            this.Column35,
            this.Column36,
            this.Column37,
            this.Column38,
            this.dataGridViewTextBoxColumn33});
            this.DGV03.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGV03.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystroke;
            this.DGV03.GridColor = System.Drawing.Color.LightSteelBlue;
            this.DGV03.Location = new System.Drawing.Point(7, 75);
            this.DGV03.Margin = new System.Windows.Forms.Padding(0);
            this.DGV03.Name = "DGV03";
            this.DGV03.RowHeadersVisible = false;
            this.DGV03.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.DGV03.Size = new System.Drawing.Size(968, 363);
            this.DGV03.TabIndex = 474;
            this.DGV03.AfterEdit += new CSSControls.AfterEditHandler(this.DGV03_AfterEdit);
            this.DGV03.EditRowChanged += new CSSControls.EditRowChangedHandler(this.DGV03_EditRowChanged);
            // 
            // dataGridViewTextBoxColumn27
            // 
            this.dataGridViewTextBoxColumn27.DataPropertyName = "F00";
            dataGridViewCellStyle36.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dataGridViewTextBoxColumn27.DefaultCellStyle = dataGridViewCellStyle36;
            this.dataGridViewTextBoxColumn27.HeaderText = "الرقم";
            this.dataGridViewTextBoxColumn27.Name = "dataGridViewTextBoxColumn27";
            this.dataGridViewTextBoxColumn27.ReadOnly = true;
            this.dataGridViewTextBoxColumn27.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn28
            // 
            this.dataGridViewTextBoxColumn28.DataPropertyName = "F01";
            this.dataGridViewTextBoxColumn28.HeaderText = "اسم التلميذ";
            this.dataGridViewTextBoxColumn28.Name = "dataGridViewTextBoxColumn28";
            this.dataGridViewTextBoxColumn28.ReadOnly = true;
            this.dataGridViewTextBoxColumn28.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column28
            // 
            this.Column28.DataPropertyName = "F02";
            this.Column28.HeaderText = "المجالات";
            this.Column28.Name = "Column28";
            this.Column28.ReadOnly = true;
            // 
            // Column29
            // 
            this.Column29.DataPropertyName = "F03";
            dataGridViewCellStyle37.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Column29.DefaultCellStyle = dataGridViewCellStyle37;
            this.Column29.HeaderText = "%";
            this.Column29.Name = "Column29";
            this.Column29.ReadOnly = true;
            // 
            // Column30
            // 
            this.Column30.DataPropertyName = "F04";
            dataGridViewCellStyle38.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Column30.DefaultCellStyle = dataGridViewCellStyle38;
            this.Column30.HeaderText = "Max";
            this.Column30.Name = "Column30";
            this.Column30.ReadOnly = true;
            // 
            // columnNDecimal34
            // 
            this.columnNDecimal34.DataPropertyName = "F05";
            dataGridViewCellStyle39.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.columnNDecimal34.DefaultCellStyle = dataGridViewCellStyle39;
            this.columnNDecimal34.HeaderText = "";
            this.columnNDecimal34.Name = "columnNDecimal34";
            this.columnNDecimal34.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // columnNDecimal35
            // 
            this.columnNDecimal35.DataPropertyName = "F06";
            dataGridViewCellStyle40.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.columnNDecimal35.DefaultCellStyle = dataGridViewCellStyle40;
            this.columnNDecimal35.HeaderText = "";
            this.columnNDecimal35.Name = "columnNDecimal35";
            this.columnNDecimal35.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // columnNDecimal36
            // 
            this.columnNDecimal36.DataPropertyName = "F07";
            dataGridViewCellStyle41.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.columnNDecimal36.DefaultCellStyle = dataGridViewCellStyle41;
            this.columnNDecimal36.HeaderText = "";
            this.columnNDecimal36.Name = "columnNDecimal36";
            this.columnNDecimal36.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // columnNDecimal37
            // 
            this.columnNDecimal37.DataPropertyName = "F08";
            dataGridViewCellStyle42.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.columnNDecimal37.DefaultCellStyle = dataGridViewCellStyle42;
            this.columnNDecimal37.HeaderText = "";
            this.columnNDecimal37.Name = "columnNDecimal37";
            this.columnNDecimal37.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // columnNDecimal38
            // 
            this.columnNDecimal38.DataPropertyName = "F09";
            dataGridViewCellStyle43.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle43.BackColor = System.Drawing.SystemColors.Info;
            dataGridViewCellStyle43.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.columnNDecimal38.DefaultCellStyle = dataGridViewCellStyle43;
            this.columnNDecimal38.HeaderText = "معدل المستمرة";
            this.columnNDecimal38.Name = "columnNDecimal38";
            this.columnNDecimal38.ReadOnly = true;
            this.columnNDecimal38.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.columnNDecimal38.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // columnNDecimal39
            // 
            this.columnNDecimal39.DataPropertyName = "F10";
            dataGridViewCellStyle44.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.columnNDecimal39.DefaultCellStyle = dataGridViewCellStyle44;
            this.columnNDecimal39.HeaderText = "";
            this.columnNDecimal39.Name = "columnNDecimal39";
            this.columnNDecimal39.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // columnNDecimal40
            // 
            this.columnNDecimal40.DataPropertyName = "F11";
            dataGridViewCellStyle45.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.columnNDecimal40.DefaultCellStyle = dataGridViewCellStyle45;
            this.columnNDecimal40.HeaderText = "";
            this.columnNDecimal40.Name = "columnNDecimal40";
            this.columnNDecimal40.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // columnNDecimal41
            // 
            this.columnNDecimal41.DataPropertyName = "F12";
            dataGridViewCellStyle46.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.columnNDecimal41.DefaultCellStyle = dataGridViewCellStyle46;
            this.columnNDecimal41.HeaderText = "";
            this.columnNDecimal41.Name = "columnNDecimal41";
            // 
            // columnNDecimal42
            // 
            this.columnNDecimal42.DataPropertyName = "F13";
            dataGridViewCellStyle47.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.columnNDecimal42.DefaultCellStyle = dataGridViewCellStyle47;
            this.columnNDecimal42.HeaderText = "";
            this.columnNDecimal42.Name = "columnNDecimal42";
            // 
            // columnNDecimal43
            // 
            this.columnNDecimal43.DataPropertyName = "F14";
            dataGridViewCellStyle48.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle48.BackColor = System.Drawing.SystemColors.Info;
            dataGridViewCellStyle48.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.columnNDecimal43.DefaultCellStyle = dataGridViewCellStyle48;
            this.columnNDecimal43.HeaderText = "معدل الشهرية";
            this.columnNDecimal43.Name = "columnNDecimal43";
            this.columnNDecimal43.ReadOnly = true;
            this.columnNDecimal43.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.columnNDecimal43.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn29
            // 
            this.dataGridViewTextBoxColumn29.DataPropertyName = "F15";
            dataGridViewCellStyle49.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle49.BackColor = System.Drawing.SystemColors.Info;
            dataGridViewCellStyle49.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn29.DefaultCellStyle = dataGridViewCellStyle49;
            this.dataGridViewTextBoxColumn29.HeaderText = "معدل المجالات";
            this.dataGridViewTextBoxColumn29.Name = "dataGridViewTextBoxColumn29";
            this.dataGridViewTextBoxColumn29.ReadOnly = true;
            this.dataGridViewTextBoxColumn29.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column31
            // 
            this.Column31.DataPropertyName = "F16";
            dataGridViewCellStyle50.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Column31.DefaultCellStyle = dataGridViewCellStyle50;
            this.Column31.HeaderText = "معدل السعي";
            this.Column31.Name = "Column31";
            this.Column31.ReadOnly = true;
            // 
            // columnNDecimal44
            // 
            this.columnNDecimal44.DataPropertyName = "F17";
            dataGridViewCellStyle51.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.columnNDecimal44.DefaultCellStyle = dataGridViewCellStyle51;
            this.columnNDecimal44.HeaderText = "الامتحان";
            this.columnNDecimal44.Name = "columnNDecimal44";
            this.columnNDecimal44.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // dataGridViewTextBoxColumn30
            // 
            this.dataGridViewTextBoxColumn30.DataPropertyName = "F18";
            dataGridViewCellStyle52.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle52.BackColor = System.Drawing.SystemColors.Info;
            dataGridViewCellStyle52.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn30.DefaultCellStyle = dataGridViewCellStyle52;
            this.dataGridViewTextBoxColumn30.HeaderText = "معدل الفصل";
            this.dataGridViewTextBoxColumn30.Name = "dataGridViewTextBoxColumn30";
            this.dataGridViewTextBoxColumn30.ReadOnly = true;
            this.dataGridViewTextBoxColumn30.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column32
            // 
            this.Column32.DataPropertyName = "F19";
            this.Column32.HeaderText = "AGSXAV";
            this.Column32.Name = "Column32";
            this.Column32.Visible = false;
            // 
            // Column33
            // 
            this.Column33.DataPropertyName = "F20";
            this.Column33.HeaderText = "AGS12A";
            this.Column33.Name = "Column33";
            this.Column33.Visible = false;
            // 
            // dataGridViewTextBoxColumn31
            // 
            this.dataGridViewTextBoxColumn31.DataPropertyName = "F21";
            this.dataGridViewTextBoxColumn31.HeaderText = "ADNUMB";
            this.dataGridViewTextBoxColumn31.Name = "dataGridViewTextBoxColumn31";
            this.dataGridViewTextBoxColumn31.Visible = false;
            // 
            // dataGridViewTextBoxColumn32
            // 
            this.dataGridViewTextBoxColumn32.DataPropertyName = "F22";
            this.dataGridViewTextBoxColumn32.HeaderText = "AGADNB";
            this.dataGridViewTextBoxColumn32.Name = "dataGridViewTextBoxColumn32";
            this.dataGridViewTextBoxColumn32.Visible = false;
            // 
            // Column34
            // 
            this.Column34.DataPropertyName = "F23";
            this.Column34.HeaderText = "AVINDX";
            this.Column34.Name = "Column34";
            this.Column34.Visible = false;
            // 
            // Column35
            // 
            this.Column35.DataPropertyName = "F24";
            this.Column35.HeaderText = "ASAVIX";
            this.Column35.Name = "Column35";
            this.Column35.Visible = false;
            // 
            // Column36
            // 
            this.Column36.DataPropertyName = "F25";
            this.Column36.HeaderText = "Header";
            this.Column36.Name = "Column36";
            this.Column36.Visible = false;
            // 
            // Column37
            // 
            this.Column37.DataPropertyName = "F26";
            this.Column37.HeaderText = "iR_F";
            this.Column37.Name = "Column37";
            this.Column37.Visible = false;
            // 
            // Column38
            // 
            this.Column38.DataPropertyName = "F27";
            this.Column38.HeaderText = "iR_T";
            this.Column38.Name = "Column38";
            this.Column38.Visible = false;
            // 
            // dataGridViewTextBoxColumn33
            // 
            this.dataGridViewTextBoxColumn33.DataPropertyName = "F28";
            this.dataGridViewTextBoxColumn33.HeaderText = "ERC";
            this.dataGridViewTextBoxColumn33.Name = "dataGridViewTextBoxColumn33";
            this.dataGridViewTextBoxColumn33.Visible = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(108, 49);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(78, 13);
            this.label4.TabIndex = 472;
            this.label4.Text = "العلامة القصوى:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtAFMXMA03
            // 
            this.txtAFMXMA03.BackColor = System.Drawing.Color.Lavender;
            this.txtAFMXMA03.InputType = CSSControls.TextN.NumericType.Int;
            this.txtAFMXMA03.Location = new System.Drawing.Point(7, 46);
            this.txtAFMXMA03.MaxLength = 15;
            this.txtAFMXMA03.Name = "txtAFMXMA03";
            this.txtAFMXMA03.Size = new System.Drawing.Size(95, 20);
            this.txtAFMXMA03.TabIndex = 473;
            this.txtAFMXMA03.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtH03_M
            // 
            this.txtH03_M.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtH03_M.BackColor = System.Drawing.Color.Wheat;
            this.txtH03_M.Location = new System.Drawing.Point(465, 46);
            this.txtH03_M.Name = "txtH03_M";
            this.txtH03_M.ReadOnly = true;
            this.txtH03_M.Size = new System.Drawing.Size(118, 20);
            this.txtH03_M.TabIndex = 471;
            this.txtH03_M.Text = "الشهرية";
            this.txtH03_M.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtH03_O
            // 
            this.txtH03_O.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtH03_O.BackColor = System.Drawing.Color.Wheat;
            this.txtH03_O.Location = new System.Drawing.Point(607, 46);
            this.txtH03_O.Name = "txtH03_O";
            this.txtH03_O.ReadOnly = true;
            this.txtH03_O.Size = new System.Drawing.Size(118, 20);
            this.txtH03_O.TabIndex = 470;
            this.txtH03_O.Text = "المستمرة";
            this.txtH03_O.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtAENAME03
            // 
            this.txtAENAME03.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAENAME03.BackColor = System.Drawing.SystemColors.Info;
            this.txtAENAME03.Location = new System.Drawing.Point(458, 16);
            this.txtAENAME03.Name = "txtAENAME03";
            this.txtAENAME03.ReadOnly = true;
            this.txtAENAME03.Size = new System.Drawing.Size(190, 20);
            this.txtAENAME03.TabIndex = 469;
            this.txtAENAME03.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(654, 19);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(36, 13);
            this.label2.TabIndex = 468;
            this.label2.Text = "المادة:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtAANAME03
            // 
            this.txtAANAME03.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAANAME03.BackColor = System.Drawing.SystemColors.Info;
            this.txtAANAME03.Location = new System.Drawing.Point(702, 16);
            this.txtAANAME03.Name = "txtAANAME03";
            this.txtAANAME03.ReadOnly = true;
            this.txtAANAME03.Size = new System.Drawing.Size(230, 20);
            this.txtAANAME03.TabIndex = 467;
            this.txtAANAME03.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(938, 19);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(34, 13);
            this.label3.TabIndex = 466;
            this.label3.Text = "الصف:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbc04
            // 
            this.tbc04.Controls.Add(this.DGV04);
            this.tbc04.Controls.Add(this.panel1);
            this.tbc04.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tbc04.Location = new System.Drawing.Point(4, 22);
            this.tbc04.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tbc04.Name = "tbc04";
            this.tbc04.Size = new System.Drawing.Size(982, 445);
            this.tbc04.TabIndex = 4;
            this.tbc04.Text = "Alpha S1";
            this.tbc04.UseVisualStyleBackColor = true;
            // 
            // DGV04
            // 
            this.DGV04.AllowUserToAddRows = false;
            this.DGV04.AllowUserToDeleteRows = false;
            this.DGV04.AllowUserToResizeRows = false;
            this.DGV04.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle53.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle53.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle53.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            dataGridViewCellStyle53.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle53.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle53.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle53.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGV04.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle53;
            this.DGV04.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGV04.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn10,
            this.dataGridViewTextBoxColumn11,
            this.columnNDecimal12,
            this.columnNDecimal13,
            this.columnNDecimal14,
            this.columnNDecimal15,
            this.columnNDecimal16,
            this.columnNDecimal17,
            this.columnNDecimal18,
            this.columnNDecimal19,
            this.columnNDecimal20,
            this.columnNDecimal21,
            this.dataGridViewTextBoxColumn12,
            this.columnNDecimal22,
            this.dataGridViewTextBoxColumn13,
            this.sADNUMB04,
            this.sAGADNB04,
            this.ERC04,
            this.sAGS2AV04});
            this.DGV04.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGV04.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystroke;
            this.DGV04.GridColor = System.Drawing.Color.LightSteelBlue;
            this.DGV04.Location = new System.Drawing.Point(0, 92);
            this.DGV04.Name = "DGV04";
            this.DGV04.RowHeadersVisible = false;
            this.DGV04.Size = new System.Drawing.Size(982, 353);
            this.DGV04.TabIndex = 461;
            this.DGV04.AfterEdit += new CSSControls.AfterEditHandler(this.DGV04_AfterEdit);
            this.DGV04.EditRowChanged += new CSSControls.EditRowChangedHandler(this.DGV04_EditRowChanged);
            this.DGV04.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV04_RowEnter);
            this.DGV04.RowLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV04_RowLeave);
            this.DGV04.MouseDown += new System.Windows.Forms.MouseEventHandler(this.DGV04_MouseDown);
            // 
            // dataGridViewTextBoxColumn10
            // 
            this.dataGridViewTextBoxColumn10.DataPropertyName = "F00";
            dataGridViewCellStyle54.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle54.BackColor = System.Drawing.SystemColors.Info;
            this.dataGridViewTextBoxColumn10.DefaultCellStyle = dataGridViewCellStyle54;
            this.dataGridViewTextBoxColumn10.HeaderText = "الرقم";
            this.dataGridViewTextBoxColumn10.Name = "dataGridViewTextBoxColumn10";
            this.dataGridViewTextBoxColumn10.ReadOnly = true;
            this.dataGridViewTextBoxColumn10.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // dataGridViewTextBoxColumn11
            // 
            this.dataGridViewTextBoxColumn11.DataPropertyName = "F01";
            dataGridViewCellStyle55.BackColor = System.Drawing.SystemColors.Info;
            this.dataGridViewTextBoxColumn11.DefaultCellStyle = dataGridViewCellStyle55;
            this.dataGridViewTextBoxColumn11.HeaderText = "اسم التلميذ";
            this.dataGridViewTextBoxColumn11.Name = "dataGridViewTextBoxColumn11";
            this.dataGridViewTextBoxColumn11.ReadOnly = true;
            this.dataGridViewTextBoxColumn11.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // columnNDecimal12
            // 
            this.columnNDecimal12.DataPropertyName = "F02";
            dataGridViewCellStyle56.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.columnNDecimal12.DefaultCellStyle = dataGridViewCellStyle56;
            this.columnNDecimal12.HeaderText = "1";
            this.columnNDecimal12.Name = "columnNDecimal12";
            this.columnNDecimal12.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.columnNDecimal12.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // columnNDecimal13
            // 
            this.columnNDecimal13.DataPropertyName = "F03";
            dataGridViewCellStyle57.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.columnNDecimal13.DefaultCellStyle = dataGridViewCellStyle57;
            this.columnNDecimal13.HeaderText = "2";
            this.columnNDecimal13.Name = "columnNDecimal13";
            this.columnNDecimal13.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.columnNDecimal13.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // columnNDecimal14
            // 
            this.columnNDecimal14.DataPropertyName = "F04";
            dataGridViewCellStyle58.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.columnNDecimal14.DefaultCellStyle = dataGridViewCellStyle58;
            this.columnNDecimal14.HeaderText = "3";
            this.columnNDecimal14.Name = "columnNDecimal14";
            this.columnNDecimal14.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.columnNDecimal14.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // columnNDecimal15
            // 
            this.columnNDecimal15.DataPropertyName = "F05";
            dataGridViewCellStyle59.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.columnNDecimal15.DefaultCellStyle = dataGridViewCellStyle59;
            this.columnNDecimal15.HeaderText = "4";
            this.columnNDecimal15.Name = "columnNDecimal15";
            this.columnNDecimal15.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.columnNDecimal15.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // columnNDecimal16
            // 
            this.columnNDecimal16.DataPropertyName = "F06";
            dataGridViewCellStyle60.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle60.BackColor = System.Drawing.Color.Lavender;
            this.columnNDecimal16.DefaultCellStyle = dataGridViewCellStyle60;
            this.columnNDecimal16.HeaderText = "سعي 1";
            this.columnNDecimal16.Name = "columnNDecimal16";
            this.columnNDecimal16.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.columnNDecimal16.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // columnNDecimal17
            // 
            this.columnNDecimal17.DataPropertyName = "F07";
            dataGridViewCellStyle61.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.columnNDecimal17.DefaultCellStyle = dataGridViewCellStyle61;
            this.columnNDecimal17.HeaderText = "1";
            this.columnNDecimal17.Name = "columnNDecimal17";
            this.columnNDecimal17.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.columnNDecimal17.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // columnNDecimal18
            // 
            this.columnNDecimal18.DataPropertyName = "F08";
            dataGridViewCellStyle62.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.columnNDecimal18.DefaultCellStyle = dataGridViewCellStyle62;
            this.columnNDecimal18.HeaderText = "2";
            this.columnNDecimal18.Name = "columnNDecimal18";
            this.columnNDecimal18.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.columnNDecimal18.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // columnNDecimal19
            // 
            this.columnNDecimal19.DataPropertyName = "F09";
            dataGridViewCellStyle63.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.columnNDecimal19.DefaultCellStyle = dataGridViewCellStyle63;
            this.columnNDecimal19.HeaderText = "3";
            this.columnNDecimal19.Name = "columnNDecimal19";
            this.columnNDecimal19.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.columnNDecimal19.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // columnNDecimal20
            // 
            this.columnNDecimal20.DataPropertyName = "F10";
            dataGridViewCellStyle64.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.columnNDecimal20.DefaultCellStyle = dataGridViewCellStyle64;
            this.columnNDecimal20.HeaderText = "4";
            this.columnNDecimal20.Name = "columnNDecimal20";
            this.columnNDecimal20.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.columnNDecimal20.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // columnNDecimal21
            // 
            this.columnNDecimal21.DataPropertyName = "F11";
            dataGridViewCellStyle65.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle65.BackColor = System.Drawing.Color.Lavender;
            this.columnNDecimal21.DefaultCellStyle = dataGridViewCellStyle65;
            this.columnNDecimal21.HeaderText = "سعي 2";
            this.columnNDecimal21.Name = "columnNDecimal21";
            this.columnNDecimal21.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.columnNDecimal21.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // dataGridViewTextBoxColumn12
            // 
            this.dataGridViewTextBoxColumn12.DataPropertyName = "F12";
            dataGridViewCellStyle66.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle66.BackColor = System.Drawing.SystemColors.Info;
            this.dataGridViewTextBoxColumn12.DefaultCellStyle = dataGridViewCellStyle66;
            this.dataGridViewTextBoxColumn12.HeaderText = "سعي 1 و 2";
            this.dataGridViewTextBoxColumn12.Name = "dataGridViewTextBoxColumn12";
            this.dataGridViewTextBoxColumn12.ReadOnly = true;
            this.dataGridViewTextBoxColumn12.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // columnNDecimal22
            // 
            this.columnNDecimal22.DataPropertyName = "F13";
            dataGridViewCellStyle67.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.columnNDecimal22.DefaultCellStyle = dataGridViewCellStyle67;
            this.columnNDecimal22.HeaderText = "إمتحان 1";
            this.columnNDecimal22.Name = "columnNDecimal22";
            this.columnNDecimal22.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.columnNDecimal22.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // dataGridViewTextBoxColumn13
            // 
            this.dataGridViewTextBoxColumn13.DataPropertyName = "F14";
            dataGridViewCellStyle68.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle68.BackColor = System.Drawing.SystemColors.Info;
            this.dataGridViewTextBoxColumn13.DefaultCellStyle = dataGridViewCellStyle68;
            this.dataGridViewTextBoxColumn13.HeaderText = "فصل 1";
            this.dataGridViewTextBoxColumn13.Name = "dataGridViewTextBoxColumn13";
            this.dataGridViewTextBoxColumn13.ReadOnly = true;
            this.dataGridViewTextBoxColumn13.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // sADNUMB04
            // 
            this.sADNUMB04.DataPropertyName = "F15";
            this.sADNUMB04.HeaderText = "ADNUMB";
            this.sADNUMB04.Name = "sADNUMB04";
            this.sADNUMB04.Visible = false;
            // 
            // sAGADNB04
            // 
            this.sAGADNB04.DataPropertyName = "F16";
            this.sAGADNB04.HeaderText = "AGADNB";
            this.sAGADNB04.Name = "sAGADNB04";
            this.sAGADNB04.Visible = false;
            // 
            // ERC04
            // 
            this.ERC04.DataPropertyName = "F17";
            this.ERC04.HeaderText = "ERC";
            this.ERC04.Name = "ERC04";
            this.ERC04.Visible = false;
            // 
            // sAGS2AV04
            // 
            this.sAGS2AV04.DataPropertyName = "F18";
            this.sAGS2AV04.HeaderText = "AGS2AV";
            this.sAGS2AV04.Name = "sAGS2AV04";
            this.sAGS2AV04.Visible = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblAFMXMA04);
            this.panel1.Controls.Add(this.combAFMXMA04);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.txtAANAME04);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.txtD204);
            this.panel1.Controls.Add(this.txtAENAME04);
            this.panel1.Controls.Add(this.txtD104);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(982, 92);
            this.panel1.TabIndex = 454;
            // 
            // lblAFMXMA04
            // 
            this.lblAFMXMA04.AutoSize = true;
            this.lblAFMXMA04.Location = new System.Drawing.Point(132, 66);
            this.lblAFMXMA04.Name = "lblAFMXMA04";
            this.lblAFMXMA04.Size = new System.Drawing.Size(78, 13);
            this.lblAFMXMA04.TabIndex = 475;
            this.lblAFMXMA04.Text = "العلامة القصوى:";
            this.lblAFMXMA04.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // combAFMXMA04
            // 
            this.combAFMXMA04.BackColor = System.Drawing.Color.Lavender;
            this.combAFMXMA04.FormattingEnabled = true;
            this.combAFMXMA04.Location = new System.Drawing.Point(26, 63);
            this.combAFMXMA04.Name = "combAFMXMA04";
            this.combAFMXMA04.Size = new System.Drawing.Size(100, 21);
            this.combAFMXMA04.TabIndex = 474;
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(912, 39);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(34, 13);
            this.label5.TabIndex = 432;
            this.label5.Text = "الصف:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(109)))), ((int)(((byte)(10)))));
            this.label6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label6.Dock = System.Windows.Forms.DockStyle.Top;
            this.label6.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.White;
            this.label6.Location = new System.Drawing.Point(0, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(982, 17);
            this.label6.TabIndex = 452;
            this.label6.Text = "الفصل الاول ";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtAANAME04
            // 
            this.txtAANAME04.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAANAME04.BackColor = System.Drawing.SystemColors.Info;
            this.txtAANAME04.Location = new System.Drawing.Point(678, 36);
            this.txtAANAME04.Name = "txtAANAME04";
            this.txtAANAME04.ReadOnly = true;
            this.txtAANAME04.Size = new System.Drawing.Size(230, 20);
            this.txtAANAME04.TabIndex = 433;
            this.txtAANAME04.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(634, 39);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(36, 13);
            this.label8.TabIndex = 434;
            this.label8.Text = "المادة:";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtD204
            // 
            this.txtD204.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtD204.BackColor = System.Drawing.Color.Wheat;
            this.txtD204.Location = new System.Drawing.Point(362, 66);
            this.txtD204.Name = "txtD204";
            this.txtD204.ReadOnly = true;
            this.txtD204.Size = new System.Drawing.Size(190, 20);
            this.txtD204.TabIndex = 445;
            this.txtD204.Text = "السعي الثاني";
            this.txtD204.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtAENAME04
            // 
            this.txtAENAME04.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAENAME04.BackColor = System.Drawing.SystemColors.Info;
            this.txtAENAME04.Location = new System.Drawing.Point(438, 36);
            this.txtAENAME04.Name = "txtAENAME04";
            this.txtAENAME04.ReadOnly = true;
            this.txtAENAME04.Size = new System.Drawing.Size(190, 20);
            this.txtAENAME04.TabIndex = 435;
            this.txtAENAME04.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtD104
            // 
            this.txtD104.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtD104.BackColor = System.Drawing.Color.Wheat;
            this.txtD104.Location = new System.Drawing.Point(587, 66);
            this.txtD104.Name = "txtD104";
            this.txtD104.ReadOnly = true;
            this.txtD104.Size = new System.Drawing.Size(190, 20);
            this.txtD104.TabIndex = 444;
            this.txtD104.Text = "السعي الاول";
            this.txtD104.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbc05
            // 
            this.tbc05.Controls.Add(this.DGV05);
            this.tbc05.Controls.Add(this.panel3);
            this.tbc05.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tbc05.Location = new System.Drawing.Point(4, 22);
            this.tbc05.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tbc05.Name = "tbc05";
            this.tbc05.Size = new System.Drawing.Size(982, 445);
            this.tbc05.TabIndex = 5;
            this.tbc05.Text = "Alpha S2";
            this.tbc05.UseVisualStyleBackColor = true;
            // 
            // DGV05
            // 
            this.DGV05.AllowUserToAddRows = false;
            this.DGV05.AllowUserToDeleteRows = false;
            this.DGV05.AllowUserToResizeRows = false;
            this.DGV05.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle69.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle69.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle69.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            dataGridViewCellStyle69.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle69.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle69.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle69.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGV05.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle69;
            this.DGV05.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGV05.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn18,
            this.dataGridViewTextBoxColumn19,
            this.columnNDecimal23,
            this.columnNDecimal24,
            this.columnNDecimal25,
            this.columnNDecimal26,
            this.columnNDecimal27,
            this.columnNDecimal28,
            this.columnNDecimal29,
            this.columnNDecimal30,
            this.columnNDecimal31,
            this.columnNDecimal32,
            this.dataGridViewTextBoxColumn20,
            this.columnNDecimal33,
            this.dataGridViewTextBoxColumn21,
            this.dataGridViewTextBoxColumn22,
            this.dataGridViewTextBoxColumn23,
            this.sADNUMB05,
            this.sAGADNB05,
            this.ERC05});
            this.DGV05.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGV05.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystroke;
            this.DGV05.GridColor = System.Drawing.Color.LightSteelBlue;
            this.DGV05.Location = new System.Drawing.Point(0, 92);
            this.DGV05.Name = "DGV05";
            this.DGV05.RowHeadersVisible = false;
            this.DGV05.Size = new System.Drawing.Size(982, 353);
            this.DGV05.TabIndex = 467;
            this.DGV05.AfterEdit += new CSSControls.AfterEditHandler(this.DGV05_AfterEdit);
            this.DGV05.EditRowChanged += new CSSControls.EditRowChangedHandler(this.DGV05_EditRowChanged);
            this.DGV05.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV05_RowEnter);
            this.DGV05.RowLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV05_RowLeave);
            // 
            // dataGridViewTextBoxColumn18
            // 
            this.dataGridViewTextBoxColumn18.DataPropertyName = "F00";
            dataGridViewCellStyle70.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle70.BackColor = System.Drawing.SystemColors.Info;
            this.dataGridViewTextBoxColumn18.DefaultCellStyle = dataGridViewCellStyle70;
            this.dataGridViewTextBoxColumn18.HeaderText = "الرقم";
            this.dataGridViewTextBoxColumn18.Name = "dataGridViewTextBoxColumn18";
            this.dataGridViewTextBoxColumn18.ReadOnly = true;
            this.dataGridViewTextBoxColumn18.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // dataGridViewTextBoxColumn19
            // 
            this.dataGridViewTextBoxColumn19.DataPropertyName = "F01";
            dataGridViewCellStyle71.BackColor = System.Drawing.SystemColors.Info;
            this.dataGridViewTextBoxColumn19.DefaultCellStyle = dataGridViewCellStyle71;
            this.dataGridViewTextBoxColumn19.HeaderText = "اسم التلميذ";
            this.dataGridViewTextBoxColumn19.Name = "dataGridViewTextBoxColumn19";
            this.dataGridViewTextBoxColumn19.ReadOnly = true;
            this.dataGridViewTextBoxColumn19.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // columnNDecimal23
            // 
            this.columnNDecimal23.DataPropertyName = "F02";
            dataGridViewCellStyle72.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.columnNDecimal23.DefaultCellStyle = dataGridViewCellStyle72;
            this.columnNDecimal23.HeaderText = "1";
            this.columnNDecimal23.Name = "columnNDecimal23";
            this.columnNDecimal23.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.columnNDecimal23.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // columnNDecimal24
            // 
            this.columnNDecimal24.DataPropertyName = "F03";
            dataGridViewCellStyle73.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.columnNDecimal24.DefaultCellStyle = dataGridViewCellStyle73;
            this.columnNDecimal24.HeaderText = "2";
            this.columnNDecimal24.Name = "columnNDecimal24";
            this.columnNDecimal24.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.columnNDecimal24.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // columnNDecimal25
            // 
            this.columnNDecimal25.DataPropertyName = "F04";
            dataGridViewCellStyle74.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.columnNDecimal25.DefaultCellStyle = dataGridViewCellStyle74;
            this.columnNDecimal25.HeaderText = "3";
            this.columnNDecimal25.Name = "columnNDecimal25";
            this.columnNDecimal25.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.columnNDecimal25.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // columnNDecimal26
            // 
            this.columnNDecimal26.DataPropertyName = "F05";
            dataGridViewCellStyle75.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.columnNDecimal26.DefaultCellStyle = dataGridViewCellStyle75;
            this.columnNDecimal26.HeaderText = "4";
            this.columnNDecimal26.Name = "columnNDecimal26";
            this.columnNDecimal26.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.columnNDecimal26.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // columnNDecimal27
            // 
            this.columnNDecimal27.DataPropertyName = "F06";
            dataGridViewCellStyle76.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle76.BackColor = System.Drawing.Color.Lavender;
            this.columnNDecimal27.DefaultCellStyle = dataGridViewCellStyle76;
            this.columnNDecimal27.HeaderText = "سعي 3";
            this.columnNDecimal27.Name = "columnNDecimal27";
            this.columnNDecimal27.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.columnNDecimal27.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // columnNDecimal28
            // 
            this.columnNDecimal28.DataPropertyName = "F07";
            dataGridViewCellStyle77.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.columnNDecimal28.DefaultCellStyle = dataGridViewCellStyle77;
            this.columnNDecimal28.HeaderText = "1";
            this.columnNDecimal28.Name = "columnNDecimal28";
            this.columnNDecimal28.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.columnNDecimal28.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // columnNDecimal29
            // 
            this.columnNDecimal29.DataPropertyName = "F08";
            dataGridViewCellStyle78.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.columnNDecimal29.DefaultCellStyle = dataGridViewCellStyle78;
            this.columnNDecimal29.HeaderText = "2";
            this.columnNDecimal29.Name = "columnNDecimal29";
            this.columnNDecimal29.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.columnNDecimal29.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // columnNDecimal30
            // 
            this.columnNDecimal30.DataPropertyName = "F09";
            dataGridViewCellStyle79.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.columnNDecimal30.DefaultCellStyle = dataGridViewCellStyle79;
            this.columnNDecimal30.HeaderText = "3";
            this.columnNDecimal30.Name = "columnNDecimal30";
            this.columnNDecimal30.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.columnNDecimal30.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // columnNDecimal31
            // 
            this.columnNDecimal31.DataPropertyName = "F10";
            dataGridViewCellStyle80.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.columnNDecimal31.DefaultCellStyle = dataGridViewCellStyle80;
            this.columnNDecimal31.HeaderText = "4";
            this.columnNDecimal31.Name = "columnNDecimal31";
            this.columnNDecimal31.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.columnNDecimal31.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // columnNDecimal32
            // 
            this.columnNDecimal32.DataPropertyName = "F11";
            dataGridViewCellStyle81.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle81.BackColor = System.Drawing.Color.Lavender;
            this.columnNDecimal32.DefaultCellStyle = dataGridViewCellStyle81;
            this.columnNDecimal32.HeaderText = "سعي 4";
            this.columnNDecimal32.Name = "columnNDecimal32";
            this.columnNDecimal32.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.columnNDecimal32.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // dataGridViewTextBoxColumn20
            // 
            this.dataGridViewTextBoxColumn20.DataPropertyName = "F12";
            dataGridViewCellStyle82.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle82.BackColor = System.Drawing.SystemColors.Info;
            this.dataGridViewTextBoxColumn20.DefaultCellStyle = dataGridViewCellStyle82;
            this.dataGridViewTextBoxColumn20.HeaderText = "سعي 3 و 4";
            this.dataGridViewTextBoxColumn20.Name = "dataGridViewTextBoxColumn20";
            this.dataGridViewTextBoxColumn20.ReadOnly = true;
            this.dataGridViewTextBoxColumn20.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // columnNDecimal33
            // 
            this.columnNDecimal33.DataPropertyName = "F13";
            dataGridViewCellStyle83.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.columnNDecimal33.DefaultCellStyle = dataGridViewCellStyle83;
            this.columnNDecimal33.HeaderText = "إمتحان 2";
            this.columnNDecimal33.Name = "columnNDecimal33";
            this.columnNDecimal33.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.columnNDecimal33.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // dataGridViewTextBoxColumn21
            // 
            this.dataGridViewTextBoxColumn21.DataPropertyName = "F14";
            dataGridViewCellStyle84.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle84.BackColor = System.Drawing.SystemColors.Info;
            this.dataGridViewTextBoxColumn21.DefaultCellStyle = dataGridViewCellStyle84;
            this.dataGridViewTextBoxColumn21.HeaderText = "فصل 2";
            this.dataGridViewTextBoxColumn21.Name = "dataGridViewTextBoxColumn21";
            this.dataGridViewTextBoxColumn21.ReadOnly = true;
            this.dataGridViewTextBoxColumn21.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // dataGridViewTextBoxColumn22
            // 
            this.dataGridViewTextBoxColumn22.DataPropertyName = "F15";
            dataGridViewCellStyle85.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle85.BackColor = System.Drawing.SystemColors.Info;
            this.dataGridViewTextBoxColumn22.DefaultCellStyle = dataGridViewCellStyle85;
            this.dataGridViewTextBoxColumn22.HeaderText = "فصل 1";
            this.dataGridViewTextBoxColumn22.Name = "dataGridViewTextBoxColumn22";
            this.dataGridViewTextBoxColumn22.ReadOnly = true;
            this.dataGridViewTextBoxColumn22.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // dataGridViewTextBoxColumn23
            // 
            this.dataGridViewTextBoxColumn23.DataPropertyName = "F16";
            dataGridViewCellStyle86.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle86.BackColor = System.Drawing.SystemColors.Info;
            this.dataGridViewTextBoxColumn23.DefaultCellStyle = dataGridViewCellStyle86;
            this.dataGridViewTextBoxColumn23.HeaderText = "معدل عام";
            this.dataGridViewTextBoxColumn23.Name = "dataGridViewTextBoxColumn23";
            this.dataGridViewTextBoxColumn23.ReadOnly = true;
            this.dataGridViewTextBoxColumn23.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // sADNUMB05
            // 
            this.sADNUMB05.DataPropertyName = "F17";
            this.sADNUMB05.HeaderText = "ADNUMB";
            this.sADNUMB05.Name = "sADNUMB05";
            this.sADNUMB05.Visible = false;
            // 
            // sAGADNB05
            // 
            this.sAGADNB05.DataPropertyName = "F18";
            this.sAGADNB05.HeaderText = "AGADNB";
            this.sAGADNB05.Name = "sAGADNB05";
            this.sAGADNB05.Visible = false;
            // 
            // ERC05
            // 
            this.ERC05.DataPropertyName = "F19";
            this.ERC05.HeaderText = "ERC";
            this.ERC05.Name = "ERC05";
            this.ERC05.Visible = false;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.combAFMXMA05);
            this.panel3.Controls.Add(this.label10);
            this.panel3.Controls.Add(this.label7);
            this.panel3.Controls.Add(this.txtAENAME05);
            this.panel3.Controls.Add(this.label9);
            this.panel3.Controls.Add(this.txtD405);
            this.panel3.Controls.Add(this.txtAANAME05);
            this.panel3.Controls.Add(this.txtD305);
            this.panel3.Controls.Add(this.label11);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(982, 92);
            this.panel3.TabIndex = 462;
            // 
            // combAFMXMA05
            // 
            this.combAFMXMA05.BackColor = System.Drawing.Color.Lavender;
            this.combAFMXMA05.FormattingEnabled = true;
            this.combAFMXMA05.Location = new System.Drawing.Point(13, 65);
            this.combAFMXMA05.Name = "combAFMXMA05";
            this.combAFMXMA05.Size = new System.Drawing.Size(100, 21);
            this.combAFMXMA05.TabIndex = 475;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(118, 68);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(78, 13);
            this.label10.TabIndex = 474;
            this.label10.Text = "العلامة القصوى:";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(109)))), ((int)(((byte)(10)))));
            this.label7.Dock = System.Windows.Forms.DockStyle.Top;
            this.label7.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.White;
            this.label7.Location = new System.Drawing.Point(0, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(982, 17);
            this.label7.TabIndex = 459;
            this.label7.Text = "الفصل الثاني";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtAENAME05
            // 
            this.txtAENAME05.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAENAME05.BackColor = System.Drawing.SystemColors.Info;
            this.txtAENAME05.Location = new System.Drawing.Point(438, 36);
            this.txtAENAME05.Name = "txtAENAME05";
            this.txtAENAME05.ReadOnly = true;
            this.txtAENAME05.Size = new System.Drawing.Size(190, 20);
            this.txtAENAME05.TabIndex = 440;
            this.txtAENAME05.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(912, 39);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(34, 13);
            this.label9.TabIndex = 437;
            this.label9.Text = "الصف:";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtD405
            // 
            this.txtD405.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtD405.BackColor = System.Drawing.Color.Wheat;
            this.txtD405.Location = new System.Drawing.Point(370, 66);
            this.txtD405.Name = "txtD405";
            this.txtD405.ReadOnly = true;
            this.txtD405.Size = new System.Drawing.Size(190, 20);
            this.txtD405.TabIndex = 458;
            this.txtD405.Text = "السعي الرابع";
            this.txtD405.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtAANAME05
            // 
            this.txtAANAME05.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAANAME05.BackColor = System.Drawing.SystemColors.Info;
            this.txtAANAME05.Location = new System.Drawing.Point(678, 36);
            this.txtAANAME05.Name = "txtAANAME05";
            this.txtAANAME05.ReadOnly = true;
            this.txtAANAME05.Size = new System.Drawing.Size(230, 20);
            this.txtAANAME05.TabIndex = 438;
            this.txtAANAME05.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtD305
            // 
            this.txtD305.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtD305.BackColor = System.Drawing.Color.Wheat;
            this.txtD305.Location = new System.Drawing.Point(587, 66);
            this.txtD305.Name = "txtD305";
            this.txtD305.ReadOnly = true;
            this.txtD305.Size = new System.Drawing.Size(190, 20);
            this.txtD305.TabIndex = 457;
            this.txtD305.Text = "السعي الثالث";
            this.txtD305.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label11
            // 
            this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(634, 39);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(36, 13);
            this.label11.TabIndex = 439;
            this.label11.Text = "المادة:";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnExportToInternet01
            // 
            this.btnExportToInternet01.BackColor = System.Drawing.Color.White;
            this.btnExportToInternet01.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExportToInternet01.Font = new System.Drawing.Font("Tahoma", 8F);
            this.btnExportToInternet01.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExportToInternet01.Location = new System.Drawing.Point(80, 3);
            this.btnExportToInternet01.Name = "btnExportToInternet01";
            this.btnExportToInternet01.Size = new System.Drawing.Size(144, 36);
            this.btnExportToInternet01.TabIndex = 3;
            this.btnExportToInternet01.Text = "ترحيل العلامات الى الإنترنت";
            this.btnExportToInternet01.UseVisualStyleBackColor = false;
            this.btnExportToInternet01.Click += new System.EventHandler(this.btnExportToInternet01_Click);
            // 
            // butSave01
            // 
            this.butSave01.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.butSave01.BackColor = System.Drawing.Color.Transparent;
            this.butSave01.Font = new System.Drawing.Font("Tahoma", 8F);
            this.butSave01.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butSave01.Location = new System.Drawing.Point(626, 516);
            this.butSave01.Name = "butSave01";
            this.butSave01.Padding = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.butSave01.Size = new System.Drawing.Size(90, 55);
            this.butSave01.TabIndex = 345;
            this.butSave01.Text = "حفظ";
            this.butSave01.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.butSave01.UseVisualStyleBackColor = false;
            this.butSave01.Click += new System.EventHandler(this.butSave01_Click);
            // 
            // pnlBottom
            // 
            this.pnlBottom.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlBottom.Controls.Add(this.butCancel00);
            this.pnlBottom.Controls.Add(this.btnExportToInternet01);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(12, 532);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(1004, 50);
            this.pnlBottom.TabIndex = 325;
            this.pnlBottom.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlBottom_Paint);
            // 
            // butCancel00
            // 
            this.butCancel00.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.butCancel00.BackColor = System.Drawing.Color.Transparent;
            this.butCancel00.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.butCancel00.Font = new System.Drawing.Font("Tahoma", 8F);
            this.butCancel00.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butCancel00.Location = new System.Drawing.Point(491, 3);
            this.butCancel00.Name = "butCancel00";
            this.butCancel00.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.butCancel00.Size = new System.Drawing.Size(119, 36);
            this.butCancel00.TabIndex = 1;
            this.butCancel00.Text = "خروج";
            this.butCancel00.UseVisualStyleBackColor = false;
            this.butCancel00.Click += new System.EventHandler(this.butCancel00_Click);
            // 
            // picLogo
            // 
            this.picLogo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.picLogo.BackColor = System.Drawing.Color.Transparent;
            this.picLogo.BackgroundImage = global::BelvaVia.Properties.Resources.LORRATEC_One_48x48_WBack;
            this.picLogo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.picLogo.Location = new System.Drawing.Point(12, 518);
            this.picLogo.Name = "picLogo";
            this.picLogo.Size = new System.Drawing.Size(47, 47);
            this.picLogo.TabIndex = 438;
            this.picLogo.TabStop = false;
            this.picLogo.Click += new System.EventHandler(this.picLogo_Click);
            // 
            // cMenu01
            // 
            this.cMenu01.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.cMenu01.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cMenu01Clear,
            this.cMenu01Copy,
            this.cMenu01Paste,
            this.cMenu01TransferFrom});
            this.cMenu01.Name = "cMenu00";
            this.cMenu01.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cMenu01.Size = new System.Drawing.Size(144, 92);
            // 
            // cMenu01Clear
            // 
            this.cMenu01Clear.Name = "cMenu01Clear";
            this.cMenu01Clear.Size = new System.Drawing.Size(143, 22);
            this.cMenu01Clear.Text = "Clear";
            this.cMenu01Clear.Click += new System.EventHandler(this.cMenu01Clear_Click);
            // 
            // cMenu01Copy
            // 
            this.cMenu01Copy.Name = "cMenu01Copy";
            this.cMenu01Copy.Size = new System.Drawing.Size(143, 22);
            this.cMenu01Copy.Text = "Copy";
            this.cMenu01Copy.Click += new System.EventHandler(this.cMenu01Copy_Click);
            // 
            // cMenu01Paste
            // 
            this.cMenu01Paste.Name = "cMenu01Paste";
            this.cMenu01Paste.Size = new System.Drawing.Size(143, 22);
            this.cMenu01Paste.Text = "Paste";
            this.cMenu01Paste.Click += new System.EventHandler(this.cMenu01Paste_Click);
            // 
            // cMenu01TransferFrom
            // 
            this.cMenu01TransferFrom.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cMenu01TransferFromMarkMax});
            this.cMenu01TransferFrom.Name = "cMenu01TransferFrom";
            this.cMenu01TransferFrom.Size = new System.Drawing.Size(143, 22);
            this.cMenu01TransferFrom.Text = "Tranfer from:";
            // 
            // cMenu01TransferFromMarkMax
            // 
            this.cMenu01TransferFromMarkMax.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cMenu01TransferFromMarkMax.Name = "cMenu01TransferFromMarkMax";
            this.cMenu01TransferFromMarkMax.Size = new System.Drawing.Size(100, 23);
            this.cMenu01TransferFromMarkMax.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cMenu01TransferFromMarkMax_KeyPress);
            // 
            // cMenu02
            // 
            this.cMenu02.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.cMenu02.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cMenu02Clear,
            this.cMenu02Copy,
            this.cMenu02Paste,
            this.cMenu02TransferFrom});
            this.cMenu02.Name = "cMenu00";
            this.cMenu02.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cMenu02.Size = new System.Drawing.Size(144, 92);
            // 
            // cMenu02Clear
            // 
            this.cMenu02Clear.Name = "cMenu02Clear";
            this.cMenu02Clear.Size = new System.Drawing.Size(143, 22);
            this.cMenu02Clear.Text = "Clear";
            this.cMenu02Clear.Click += new System.EventHandler(this.cMenu02Clear_Click);
            // 
            // cMenu02Copy
            // 
            this.cMenu02Copy.Name = "cMenu02Copy";
            this.cMenu02Copy.Size = new System.Drawing.Size(143, 22);
            this.cMenu02Copy.Text = "Copy";
            this.cMenu02Copy.Click += new System.EventHandler(this.cMenu02Copy_Click);
            // 
            // cMenu02Paste
            // 
            this.cMenu02Paste.Name = "cMenu02Paste";
            this.cMenu02Paste.Size = new System.Drawing.Size(143, 22);
            this.cMenu02Paste.Text = "Paste";
            this.cMenu02Paste.Click += new System.EventHandler(this.cMenu02Paste_Click);
            // 
            // cMenu02TransferFrom
            // 
            this.cMenu02TransferFrom.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cMenu02TransferFromMarkMax});
            this.cMenu02TransferFrom.Name = "cMenu02TransferFrom";
            this.cMenu02TransferFrom.Size = new System.Drawing.Size(143, 22);
            this.cMenu02TransferFrom.Text = "Tranfer from:";
            // 
            // cMenu02TransferFromMarkMax
            // 
            this.cMenu02TransferFromMarkMax.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cMenu02TransferFromMarkMax.Name = "cMenu02TransferFromMarkMax";
            this.cMenu02TransferFromMarkMax.Size = new System.Drawing.Size(100, 23);
            this.cMenu02TransferFromMarkMax.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cMenu02TransferFromMarkMax_KeyPress);
            // 
            // lblLive
            // 
            this.lblLive.AutoSize = true;
            this.lblLive.BackColor = System.Drawing.Color.White;
            this.lblLive.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.lblLive.ForeColor = System.Drawing.Color.OrangeRed;
            this.lblLive.Location = new System.Drawing.Point(42, 48);
            this.lblLive.Name = "lblLive";
            this.lblLive.Size = new System.Drawing.Size(45, 20);
            this.lblLive.TabIndex = 354;
            this.lblLive.Text = "LIVE";
            // 
            // pic_Live
            // 
            this.pic_Live.BackColor = System.Drawing.Color.Transparent;
            this.pic_Live.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pic_Live.Image = global::BelvaVia.Properties.Resources.Live_Green;
            this.pic_Live.Location = new System.Drawing.Point(34, 55);
            this.pic_Live.Name = "pic_Live";
            this.pic_Live.Size = new System.Drawing.Size(7, 7);
            this.pic_Live.TabIndex = 353;
            this.pic_Live.TabStop = false;
            // 
            // panel8
            // 
            this.panel8.BackColor = System.Drawing.Color.Transparent;
            this.panel8.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel8.Location = new System.Drawing.Point(12, 516);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(1004, 16);
            this.panel8.TabIndex = 439;
            this.panel8.Paint += new System.Windows.Forms.PaintEventHandler(this.panel8_Paint);
            // 
            // cMenu04
            // 
            this.cMenu04.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.cMenu04.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cMenu04Clear});
            this.cMenu04.Name = "cMenu00";
            this.cMenu04.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cMenu04.Size = new System.Drawing.Size(106, 30);
            // 
            // cMenu04Clear
            // 
            this.cMenu04Clear.Image = global::BelvaVia.Properties.Resources.icon_Del;
            this.cMenu04Clear.Name = "cMenu04Clear";
            this.cMenu04Clear.Size = new System.Drawing.Size(105, 26);
            this.cMenu04Clear.Text = "Clear";
            this.cMenu04Clear.Click += new System.EventHandler(this.cMenu04Clear_Click);
            // 
            // cMenu05
            // 
            this.cMenu05.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.cMenu05.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cMenu05Clear});
            this.cMenu05.Name = "cMenu00";
            this.cMenu05.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cMenu05.Size = new System.Drawing.Size(106, 30);
            // 
            // cMenu05Clear
            // 
            this.cMenu05Clear.Image = global::BelvaVia.Properties.Resources.icon_Del;
            this.cMenu05Clear.Name = "cMenu05Clear";
            this.cMenu05Clear.Size = new System.Drawing.Size(105, 26);
            this.cMenu05Clear.Text = "Clear";
            this.cMenu05Clear.Click += new System.EventHandler(this.cMenu05Clear_Click);
            // 
            // grpBoxMain
            // 
            this.grpBoxMain.BackgroundColor = System.Drawing.Color.White;
            this.grpBoxMain.BackgroundGradientColor = System.Drawing.Color.White;
            this.grpBoxMain.BackgroundGradientMode = cs_UserControls.GroupBoxEx.GroupBoxGradientMode.None;
            this.grpBoxMain.BorderColor = System.Drawing.Color.SteelBlue;
            this.grpBoxMain.BorderThickness = 1F;
            this.grpBoxMain.Controls.Add(this.pic_Live);
            this.grpBoxMain.Controls.Add(this.lblLive);
            this.grpBoxMain.Controls.Add(this.tbc);
            this.grpBoxMain.CustomGroupBoxColor = System.Drawing.Color.Black;
            this.grpBoxMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpBoxMain.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpBoxMain.ForeColor = System.Drawing.Color.SteelBlue;
            this.grpBoxMain.GroupImage = null;
            this.grpBoxMain.GroupTitle = "برنامج الصفوف الانكليزية";
            this.grpBoxMain.Location = new System.Drawing.Point(12, 12);
            this.grpBoxMain.Margin = new System.Windows.Forms.Padding(0);
            this.grpBoxMain.Name = "grpBoxMain";
            this.grpBoxMain.Padding = new System.Windows.Forms.Padding(6, 6, 8, 8);
            this.grpBoxMain.PaintGroupBox = false;
            this.grpBoxMain.RoundCorners = 15;
            this.grpBoxMain.ShadowColor = System.Drawing.Color.DarkGray;
            this.grpBoxMain.ShadowControl = true;
            this.grpBoxMain.ShadowThickness = 3;
            this.grpBoxMain.Size = new System.Drawing.Size(1004, 504);
            this.grpBoxMain.TabIndex = 446;
            this.grpBoxMain.TabStop = false;
            this.grpBoxMain.Text = "groupBoxEx2";
            // 
            // pnlFR_EN
            // 
            this.pnlFR_EN.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlFR_EN.BackColor = System.Drawing.Color.DarkSalmon;
            this.pnlFR_EN.BackgroundImage = global::BelvaVia.Properties.Resources.pic_Fr_En_Midd_02;
            this.pnlFR_EN.Controls.Add(this.pictureBox2);
            this.pnlFR_EN.Controls.Add(this.pictureBox1);
            this.pnlFR_EN.Location = new System.Drawing.Point(1, 0);
            this.pnlFR_EN.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.pnlFR_EN.Name = "pnlFR_EN";
            this.pnlFR_EN.Size = new System.Drawing.Size(1027, 18);
            this.pnlFR_EN.TabIndex = 449;
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.SystemColors.Window;
            this.pictureBox2.BackgroundImage = global::BelvaVia.Properties.Resources.pic_Fr_En_Right_02;
            this.pictureBox2.Dock = System.Windows.Forms.DockStyle.Right;
            this.pictureBox2.Location = new System.Drawing.Point(978, 0);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(49, 18);
            this.pictureBox2.TabIndex = 5;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.BackgroundImage = global::BelvaVia.Properties.Resources.pic_Fr_En_Left_02;
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(49, 18);
            this.pictureBox1.TabIndex = 4;
            this.pictureBox1.TabStop = false;
            // 
            // frmStudentsMarks
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(1028, 582);
            this.Controls.Add(this.pnlFR_EN);
            this.Controls.Add(this.grpBoxMain);
            this.Controls.Add(this.picLogo);
            this.Controls.Add(this.butSave01);
            this.Controls.Add(this.panel8);
            this.Controls.Add(this.pnlBottom);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmStudentsMarks";
            this.Padding = new System.Windows.Forms.Padding(12, 12, 12, 0);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "العلامات";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmStudentMarks_FormClosing);
            this.Load += new System.EventHandler(this.frmStudentMarks_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmStudentMarks_KeyPress);
            this.tbc.ResumeLayout(false);
            this.tbc00.ResumeLayout(false);
            this.grpA00.ResumeLayout(false);
            this.grpA.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGVB00)).EndInit();
            this.tbc01.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGV01)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.tbc02.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGV02)).EndInit();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.tbc03.ResumeLayout(false);
            this.tbc03.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGV03)).EndInit();
            this.tbc04.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGV04)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tbc05.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGV05)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.pnlBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).EndInit();
            this.cMenu01.ResumeLayout(false);
            this.cMenu02.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pic_Live)).EndInit();
            this.cMenu04.ResumeLayout(false);
            this.cMenu05.ResumeLayout(false);
            this.grpBoxMain.ResumeLayout(false);
            this.grpBoxMain.PerformLayout();
            this.pnlFR_EN.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
