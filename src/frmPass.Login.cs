/*
 * Runs the sign-in dialog's start-up and sign-in. On load it reads the settings file into the
 * setup tab and into the shared static cls_Static, then loads the school years from CSBAPT into
 * dtBAPT00 and the active users from CSBBPT into dtBBPT00; any missing piece sends the dialog to
 * the settings tab through Setup_Open. butLogin00_Click needs both tables already filled. After
 * bOK00 it copies the chosen year, the matching user, the programme choice, the school's address
 * and the subject numbers into cls_Static, then closes with OK. The cancel buttons either close
 * the dialog or return it to the settings tab.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;

namespace BelvaVia
{
    public partial class frmPass
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TabControl tbc;
        private System.Windows.Forms.TabPage tbc00, tbc01, tbc02, tbc03;
        private System.Windows.Forms.GroupBox grpCANUMBs00, groupBox1;
        private System.Windows.Forms.RadioButton rbCANUMB00_2, rbCANUMB00_1, rdDeanGendF01, rdDeanGendM01, rbBDGEND03_F, rbBDGEND03_M;
        private cs_UserControls.TextPasswordEx PassExBBPASW00, PassExBBUSER00;
        private System.Windows.Forms.Label label11, label9, label10, lblSch_Name00, label28, label26, label27, label23, label22, label21, lblBANBDS01, label2, label1, lblDB_Teachers01, label17, label16, lblDB_Shared01, lblHDN01, lblActive01, lblExpired01, lblConStr01, lblLSN01, label24, label25, label5, label4, label29, label18, label19, label20, label15, label14, label13, label12, label3, label8, label7, label6, lblYYYY03, _csLabel;
        private CSSControls.ComboBoxN combBANUMBs00;
        private System.Windows.Forms.Button butCancel, butLogin, butCreateDB01, butSetupData01, butCancel01, butSave01, butCreateDBTEACHERS02, butCreateDBSHARED02, butCancel02, butCreate02, butIndex03, butDefaultData03, butCancel03_02, butOK03_02, butCancel03, butOK03;
        private System.Windows.Forms.CheckBox chkInternetBackup01, chkSchoolTarkhissDate01, chkActive01, chkAAALPH03, chkBDFRID03, chkBASMCO03, chkBAGEND03_F, chkBAGEND03_M, chkOpenYear03, chkCreateTables03;
        private System.Windows.Forms.TextBox txtMarkazTarbawiNumb, txtSchoolTarkhissNb01, txtSchoolShortName01, txtSchoolName01, txtSchoolNumber01, txtBANBDS01, txtDeanName01, txtDB_Teachers01, txtVersion01_C, txtVersion01, txtDB_Shared01, txtExpired01, txtHDN01, txtConStr01, txtLSN01, txtDBTEACHERS02, txtDBSHARED02, txtDBName02, txtConStr02, txtBDMANE03, txtBDPLAD03, txtBDSTRE03, txtBDPROV03, txtBDCADA03, txtBDCITY03, txtBDTELB03, txtBAFEES03, txtBAFEEE03, txtYYYY03;
        private System.Windows.Forms.DateTimePicker dtpSchoolTarkhissDate01;
        private System.Windows.Forms.Panel panel2, panOY03, panel1;
        private System.Windows.Forms.CheckedListBox chklstAANUMBs03_02, chklstAANUMBs03;
        private System.Windows.Forms.PictureBox _picture, _picLogo;
        private cs_UserControls.CircularProgressEx cProgressBarEx;
        /// <summary>
        /// Each flag is raised only while the code itself changes a control: bNActive01 while
        /// txtLSN01 is set, and bNACT00 while the year combo is bound. Both are lowered right
        /// after.
        /// </summary>
        private bool bNACT00, bNActive01;
        /// <summary>
        /// Built in frmPass_Load as comma-wrapped pairs of user and decrypted password. Users
        /// "a"/"p1" and "b"/"p2" give ",a,p1,b,p2,", and no users give ",".
        /// </summary>
        private string sBBNUMBs00 = "";
        /// <summary>
        /// The settings file is looked up in the program's start-up folder, not the current
        /// directory.
        /// </summary>
        private string sFName00_ini = Path.Combine(Application.StartupPath, "BelvaVia.ini");
        private cls_Ini cIni00 = new cls_Ini();
        /// <summary>
        /// dtBAPT00 holds the school years, newest first. dtBBPT00 holds the users who are not
        /// deactivated. Both are filled once in frmPass_Load.
        /// </summary>
        private DataTable dtBAPT00 = new DataTable(), dtBBPT00 = new DataTable();

        public frmPass()
        {
            // InitializeComponent creates the designer controls, so it runs before
            // initialize_myControle.
            InitializeComponent();
            initialize_myControle();
        }

        /// <summary>
        /// Reads the settings file into cIni00 and cls_Static, then the school years and the users.
        /// Without a settings file the setup tab opens instead.
        /// </summary>
        private void frmPass_Load(object sender, EventArgs e)
        {
            // Without a settings file nothing is read or queried, and the dialog opens on setup.
            if (!File.Exists(sFName00_ini))
            {
                Setup_Open();
                return;
            }
            Ini_Read();
            // Only the txtLSN01 assignment happens with bNActive01 raised.
            bNActive01 = true;
            txtLSN01.Text = cIni00.sCS_LSN;
            bNActive01 = false;
            txtHDN01.Text = cIni00.sCS_HDN;
            txtConStr01.Text = cIni00.sCS_ConStr;
            txtDB_Shared01.Text = cIni00.sCS_DBSHARED;
            txtDB_Teachers01.Text = cIni00.sCS_DBTeachers;
            // Only the exact value "Y" checks the box. Any other text, including empty, leaves it
            // unchecked.
            chkActive01.Checked = cIni00.sCS_Active == "Y";
            txtExpired01.Text = cIni00.sCS_Expired;
            txtVersion01.Text = cIni00.sCS_Version;
            txtDeanName01.Text = cIni00.sCS_DeanName;
            rdDeanGendM01.Checked = cIni00.sCS_DeanGend == "M";
            // Any gender other than "M", empty included, selects the female button.
            rdDeanGendF01.Checked = cIni00.sCS_DeanGend != "M";
            chkInternetBackup01.Checked = cIni00.sCS_InternetBackup == "Y";
            txtBANBDS01.Text = cIni00.sCS_BANBDS;
            txtSchoolName01.Text = cIni00.sCS_SchoolName;
            txtSchoolShortName01.Text = cIni00.sCS_SchoolShortName;
            txtSchoolNumber01.Text = cIni00.sCS_SchoolNumber;
            txtMarkazTarbawiNumb.Text = cIni00.sCS_MarkazTarbawiNumb;
            txtSchoolTarkhissNb01.Text = cIni00.sCS_SchoolTarkhissNb;
            // The date is used only when the stored value is exactly 8 characters and is read as
            // yyyyMMdd. Any other length leaves the box unchecked and the picker as it was.
            chkSchoolTarkhissDate01.Checked = cIni00.sCS_SchoolTarkhissDate.Length == 8;
            if (chkSchoolTarkhissDate01.Checked) dtpSchoolTarkhissDate01.Value = DateTime.ParseExact(cIni00.sCS_SchoolTarkhissDate, "yyyyMMdd", null);

            // These copies must be set before the queries below, which connect with
            // cls_Static.sConStr, and before any other screen reads them.
            cls_Static.sConStr = cIni00.sCS_ConStr;
            cls_Static.sDB_Shared = cIni00.sCS_DBSHARED;
            cls_Static.sDB_Teachers = cIni00.sCS_DBTeachers;
            cls_Static.sBANBDS = cIni00.sCS_BANBDS;
            cls_Static.sSchool_Name = cIni00.sCS_SchoolName;
            cls_Static.sSchool_Number = cIni00.sCS_SchoolNumber;
            cls_Static.sSchool_MarkazTarbawiNumb = cIni00.sCS_MarkazTarbawiNumb;
            cls_Static.sSchool_Dean_Name = cIni00.sCS_DeanName;
            cls_Static.sSchool_Dean_Gender = cIni00.sCS_DeanGend;
            cls_Static.iSN = cls_Static.iValue(cIni00.sCS_LSN);
            cls_Info.Fill_Info();
            lblSch_Name00.Text = cls_Static.sSchool_Name;

            // Any failure in these queries or in checkData_TF, such as a bad connection string or
            // missing tables, is treated as a school not set up yet.
            try
            {
                // BAYEAR joins BAYEA1 and BAYEA2 with a hyphen for display. The DESC order on
                // BAYEA1 puts the latest year in row 0.
                SqlDataAdapter sqlDA = new SqlDataAdapter("SELECT BANUMB,BAYEA1+'-'+BAYEA2 AS BAYEAR,BAYEA1,BAYEA2,BADONE,BAFEES,BAFEEE FROM CSBAPT ORDER BY BAYEA1 DESC", cls_Static.sConStr);
                sqlDA.Fill(dtBAPT00);
                // Users whose BBNACT is NULL also count as active. Only an explicit 'Y' excludes a
                // user.
                sqlDA = new SqlDataAdapter("SELECT BBNUMB,RTRIM(BBUSER) AS BBUSER,BBPASW,BBADMI FROM CSBBPT WHERE BBNACT<>'Y' OR BBNACT IS NULL", cls_Static.sConStr);
                sqlDA.Fill(dtBBPT00);
                // The newest year becomes the current year before checkData_TF runs.
                if (dtBAPT00.Rows.Count > 0) { cls_Static.sBANUMB = dtBAPT00.Rows[0]["BANUMB"].ToString(); checkData_TF(); }
            }
            catch
            {
                Setup_Open();
                return;
            }
            foreach (DataRow dr in dtBBPT00.Rows)
                sBBNUMBs00 += "," + dr["BBUSER"] + "," + cls_Static.sDecrypt(dr["BBPASW"].ToString().Trim());
            sBBNUMBs00 += ",";
            // The flag is raised while the combo is bound, because setting DataSource can select
            // an item and raise SelectedValueChanged.
            bNACT00 = true;
            combBANUMBs00.DisplayMember = "BAYEAR";
            combBANUMBs00.ValueMember = "BANUMB";
            combBANUMBs00.DataSource = dtBAPT00;
            bNACT00 = false;
            // Once binding is done and the flag is lowered, the handler is called a single time
            // for the selected year.
            if (dtBAPT00.Rows.Count > 0) combBANUMBs00_SelectedValueChanged(combBANUMBs00, EventArgs.Empty);
            // A database with the tables but no year still opens the setup tab.
            if (dtBAPT00.Rows.Count == 0) Setup_Open();
        }

        /// <summary>
        /// A school not set up yet (no settings file, no tables or no year) opens on the settings
        /// tab, with the steps of the tables tab enabled.
        /// </summary>
        private void Setup_Open()
        {
            tbc.SelectedTab = tbc01;
            // These four controls of the tables tab are only enabled here, so they stay enabled
            // for the rest of the dialog.
            chkCreateTables03.Enabled = chkOpenYear03.Enabled = panOY03.Enabled = butOK03.Enabled = butCancel03.Enabled = true;
        }

        /// <summary>
        /// Signs in: after bOK00, sets the year, the user and the programme that the screens read.
        /// </summary>
        private void butLogin00_Click(object sender, EventArgs e)
        {
            if (!bOK00()) return;
            // The combo is bound to a DataTable, so its selected item is a DataRowView, and its
            // Row carries every column from the years query.
            DataRow drYear = ((DataRowView)combBANUMBs00.SelectedItem).Row;
            cls_Static.sBANUMB = drYear["BANUMB"].ToString();
            cls_Static.sBAYEA1 = drYear["BAYEA1"].ToString().Trim();
            cls_Static.sBAYEA2 = drYear["BAYEA2"].ToString().Trim();
            cls_Static.sSchool_Year = cls_Static.sBAYEA1 + "-" + cls_Static.sBAYEA2;
            cls_Static.sBADONE = drYear["BADONE"].ToString().Trim();
            cls_Static.sBAFEES = drYear["BAFEES"].ToString().Trim();
            cls_Static.sBAFEEE = drYear["BAFEEE"].ToString().Trim();
            // The first row whose user name and decrypted password both equal the typed text wins.
            // If no row matches, sBBUSER, sBBNUMB and sBBADMI keep the values they had.
            foreach (DataRow dr in dtBBPT00.Rows)
            {
                if (dr["BBUSER"].ToString() != PassExBBUSER00.text || cls_Static.sDecrypt(dr["BBPASW"].ToString().Trim()) != PassExBBPASW00.text) continue;
                cls_Static.sBBUSER = dr["BBUSER"].ToString();
                cls_Static.sBBNUMB = dr["BBNUMB"].ToString();
                cls_Static.sBBADMI = dr["BBADMI"].ToString().Trim();
                break;
            }
            // All four values are cleared first, so they stay empty when bCANUMBs is false.
            cls_Static.sCACODE = cls_Static.sCANAME = cls_Static.sCAAANM = cls_Static.sCASYMB = "";
            // The second set is used only when it is offered and rbCANUMB00_2 is checked.
            // Otherwise the first set is used, with null mapped to "".
            if (cls_Static.bCANUMBs && rbCANUMB00_2.Checked)
            {
                cls_Static.sCACODE = cls_Static.sCACODE_2; cls_Static.sCANAME = cls_Static.sCANAME_2;
                cls_Static.sCAAANM = cls_Static.sCAAANM_2; cls_Static.sCASYMB = cls_Static.sCASYMB_2;
            }
            else if (cls_Static.bCANUMBs)
            {
                cls_Static.sCACODE = cls_Static.sCACODE_1 ?? ""; cls_Static.sCANAME = cls_Static.sCANAME_1 ?? "";
                cls_Static.sCAAANM = cls_Static.sCAAANM_1 ?? ""; cls_Static.sCASYMB = cls_Static.sCASYMB_1 ?? "";
            }
            // One connection serves both queries below and is disposed at the end of the method.
            SqlConnection sqlConn = new SqlConnection(cls_Static.sConStr);
            sqlConn.Open();
            SqlCommand sqlComd = sqlConn.CreateCommand();
            sqlComd.CommandText = "SELECT BDTELB,BDCITY,BDCADA,BDPROV,BDFRID FROM CSBDPT";
            SqlDataReader sqlRead = sqlComd.ExecuteReader();
            // Only the first CSBDPT row is read. With no row, the school address values keep their
            // previous contents.
            if (sqlRead.Read())
            {
                cls_Static.sSchool_BDTELB = sqlRead["BDTELB"].ToString().Trim();
                cls_Static.sSchool_BDCITY = sqlRead["BDCITY"].ToString().Trim();
                cls_Static.sSchool_BDCADA = sqlRead["BDCADA"].ToString().Trim();
                cls_Static.sSchool_BDPROV = sqlRead["BDPROV"].ToString().Trim();
                cls_Static.sBDFRID = sqlRead["BDFRID"].ToString().Trim();
            }
            sqlRead.Close();
            // The subjects that the screens treat apart are marked by their code (CSAEPT.AECODE) in frmCourses.
            sqlComd.CommandText = "SELECT RTRIM(AECODE),AENUMB FROM CSAEPT WHERE AEBANB=@BANUMB AND RTRIM(AECODE)<>''";
            // The parameter is added only now, since the same command object ran the parameterless
            // CSBDPT query first.
            sqlComd.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB);
            sqlRead = sqlComd.ExecuteReader();
            while (sqlRead.Read())
            {
                string sAENUMB = sqlRead.GetValue(1).ToString();
                // RTRIM in the query and ToUpper here make "math  " and "Math" both match "MATH".
                // Unknown codes are ignored, and if two rows share a code the later one wins.
                switch (sqlRead.GetValue(0).ToString().ToUpper())
                {
                    case "ARABIC": cls_Static.sARABIC = sAENUMB; break;
                    case "FRENCH": cls_Static.sFRENCH = sAENUMB; break;
                    case "MATH": cls_Static.sMATH = sAENUMB; break;
                    case "SCIENCE": cls_Static.sSCIENCE = sAENUMB; break;
                    case "HISTORY": cls_Static.sHISTORY = sAENUMB; break;
                    case "GEOGRAPHIC": cls_Static.sGEOGRAPHIC = sAENUMB; break;
                    case "TARBIA": cls_Static.sTARBIA = sAENUMB; break;
                    case "ART": cls_Static.sART = sAENUMB; break;
                    case "MUSIC": cls_Static.sMUSIC = sAENUMB; break;
                    case "SPORT": cls_Static.sSPORT = sAENUMB; break;
                    case "TECHNOLOGY": cls_Static.sTECHNOLOGY = sAENUMB; break;
                    case "THEATRE": cls_Static.sTHEATRE = sAENUMB; break;
                }
            }
            sqlRead.Close();
            sqlComd.Dispose();
            sqlConn.Dispose();
            // Setting DialogResult on the modal dialog closes it, and the caller sees OK.
            DialogResult = DialogResult.OK;
        }

        private void butCancel00_Click(object sender, EventArgs e)
        {
            // Closes the dialog with Cancel, leaving cls_Static without a signed-in user from this
            // form.
            DialogResult = DialogResult.Cancel;
        }

        private void butCancel02_Click(object sender, EventArgs e)
        {
            // Returns to the settings tab instead of closing the dialog.
            tbc.SelectedTab = tbc01;
        }

        private void butCancel03_Click(object sender, EventArgs e)
        {
            // Returns to the settings tab instead of closing the dialog.
            tbc.SelectedTab = tbc01;
        }

        private void butCancel03_02_Click(object sender, EventArgs e)
        {
            // Returns to the settings tab instead of closing the dialog.
            tbc.SelectedTab = tbc01;
        }
    }
}
