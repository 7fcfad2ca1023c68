/*
 * Lets the user pick a level and one of up to ten sections, then either opens a hidden second page
 * or prints a final average for that choice. On load, the form reads the levels the user may see
 * into DT00_AANUMBs and binds them to the combo box. Fill_ABNUMBs00 shows only the section radio
 * buttons that exist for a level. Both link handlers read the chosen level and the first visible
 * checked section into shared fields before acting. Closing the form from the second page returns
 * to the first page instead of closing.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using CSSControls;
using cs_UserControls;

namespace BelvaVia
{
    public partial class frmPrintsNamesMarks : Form
    {
        /// <summary>
        /// Held true only while the code itself rebinds the combo box or switches the tab page, and
        /// false at all other times.
        /// </summary>
        bool bNACT00;

        /// <summary>
        /// The level code, section code and their names are stored by the link handlers and kept as
        /// fields so they outlast the click.
        /// </summary>
        string sAANUMB00;
        string sABNUMB00;
        string sAANAMA00;
        string sABNAME00;
        /// <summary>
        /// Its row order matches the combo box items because it is the combo's data source, so the
        /// handlers read columns by SelectedIndex.
        /// </summary>
        DataTable DT00_AANUMBs;

        /// <summary>
        /// Index i holds rdGrpNN, so a section code maps to a slot by number: "03" goes to index 3.
        /// </summary>
        RadioButton[] arbGrps;  // Groups

        internal PictureBox picLogo;
        private TabControl tbc;
        private TabPage tbc01;
        private GroupBox groupBox2;
        private GroupBox groupBox1;
        internal RadioButton rdGrp01;
        internal RadioButton rdGrp09;
        internal RadioButton rdGrp05;
        internal RadioButton rdGrp00;
        internal RadioButton rdGrp04;
        internal RadioButton rdGrp08;
        internal RadioButton rdGrp06;
        internal RadioButton rdGrp02;
        internal RadioButton rdGrp03;
        internal RadioButton rdGrp07;
        private ComboBoxN combAANUMBs00;
        internal Button btn_PrNames;
        private TabPage tbc00;
        private Button butPrint;
        private Panel pnlBottom;
        private Button butCancel;
        private Panel panel2;
        private GroupBoxEx gBoxExS1;
        private GroupBoxEx gBoxExS2;
        private ButtonEx butExFinalResult;
        private ButtonEx butExSem1;
        private Button butD1AV;
        private Button butD12A;
        private Button butD2AVDetails;
        private Button butD1AVDetails;
        private Button butD2AV;
        private Button butS1AVDetails;
        private Button butS1AV;
        private Button butS1E1;
        private Button butS2AVDetails;
        private Button butS2AV;
        private Button butS2E2;
        private Button butD34A;
        private Button butD4AVDetails;
        private Button butD3AVDetails;
        private Button butD4AV;
        private Button butD3AV;
        private ProgressBarEx pBarEx;
        private GroupBoxEx grpBoxMain;
        private Panel pnlFR_EN;
        private PictureBox pictureBox2;
        private PictureBox pictureBox1;
        private System.ComponentModel.IContainer components = null;

        //*************************************************************
        public frmPrintsNamesMarks()
        {
            // The designer controls must exist before the custom set-up and the Load handler use
            // them.
            InitializeComponent();

            initialize_myControle();

        }
        //========================================================
        private void frmPrintsNamesMarks_Load(object sender, EventArgs e)
        {

            // Flat buttons with a one-pixel fixed item size hide the tab headers, so pages change
            // only through code.
            tbc.Appearance = TabAppearance.FlatButtons;
            tbc.ItemSize = new Size(0, 1);
            tbc.SizeMode = TabSizeMode.Fixed;

            bNACT00 = false;

            // Filled below with all ten radio buttons, and every loop over it walks indexes 0 to
            // 9.
            arbGrps = new RadioButton[10];  // Groups
            //---------------------
            this.BackgroundImage = (Image)Properties.Resources.New_Pic01;
            butPrint.Image = (Image)Properties.Resources.printer_icon;
            butCancel.Image = (Image)Properties.Resources.icon_Del;
            picLogo.BackgroundImage = (Image)Properties.Resources.LORRATEC_One_48x48x32;
            butExSem1.imgBox = (Image)Properties.Resources.blue_alphanumeric_01;
            butExFinalResult.imgBox = (Image)Properties.Resources.report_icon_48;
        
            //-----------------------
            pBarEx.Visible = false;
            // The main group shows a title only when the static flag is set.
            if (cls_Static.bCANUMBs)
                grpBoxMain.GroupTitle = cls_Static.sCANAME;
            else
                grpBoxMain.GroupTitle = "";

            // When this setting is "2", the second and fourth D buttons and their detail and
            // combined buttons are disabled.
            if (cls_Static.sBANBDS == "2")
            {
                butD2AV.Enabled = false;
                butD2AVDetails.Enabled = false;
                butD12A.Enabled = false;

                butD4AV.Enabled = false;
                butD4AVDetails.Enabled = false;
                butD34A.Enabled = false;
            }

            arbGrps[0] = rdGrp00;
            arbGrps[1] = rdGrp01;
            arbGrps[2] = rdGrp02;
            arbGrps[3] = rdGrp03;
            arbGrps[4] = rdGrp04;
            arbGrps[5] = rdGrp05;
            arbGrps[6] = rdGrp06;
            arbGrps[7] = rdGrp07;
            arbGrps[8] = rdGrp08;
            arbGrps[9] = rdGrp09;

            bNACT00 = true;

            // The connection, command and adapter are disposed by hand after the fill.
            SqlConnection con00 = new SqlConnection(cls_Static.sConStr);
            //  Filling levels sorted by AAPRIO
            con00.Open();
            SqlCommand cmd00 = con00.CreateCommand();

            // An admin ("Y") sees every level for the branch and category. Other users see only
            // the levels listed for them in CSBQPT. The KG levels are dropped in both queries. F00
            // numbers the levels by dense rank on AAPRIO, so priorities 10, 10 and 20 display as
            // 1, 1 and 2.
            if (cls_Static.sBBADMI == "Y")
                cmd00.CommandText = "SELECT DISTINCT " +
                    "' '+LTRIM(STR(DENSE_RANK() OVER (ORDER BY AAPRIO)))+' - '+RTRIM(AANAMA) AS F00," +
                    "RTRIM(ACAANB) AS F01," + "" +
                    "RTRIM(AANAMA) AS F02,AAPRIO,AAALPH " +
                    "FROM CSACPT LEFT JOIN CSAAPT ON ACBANB=AABANB AND ACAANB=AANUMB " +
                    "WHERE ACBANB=@BANUMB AND ACCACD=@CACODE " +
                    "AND ACAANB NOT IN ('KG1','KG2','KG3') " +
                    "ORDER BY AAPRIO";
            else
                cmd00.CommandText = "SELECT DISTINCT " +
                    "' '+LTRIM(STR(DENSE_RANK() OVER (ORDER BY AAPRIO)))+' - '+RTRIM(AANAMA) AS F00," +
                    "RTRIM(ACAANB) AS F01,RTRIM(AANAMA) AS F02,AAPRIO,AAALPH " +
                    "FROM CSACPT LEFT JOIN CSAAPT ON ACBANB=AABANB AND ACAANB=AANUMB " +
                    "WHERE ACBANB=@BANUMB AND ACCACD=@CACODE " +
                    "AND ACAANB IN (SELECT BQAANB FROM CSBQPT WHERE BQBBNB=@BBNUMB AND BQCACD=@CACODE) " +
                    "AND ACAANB NOT IN ('KG1','KG2','KG3') " +
                    "ORDER BY AAPRIO";
            // A null static value is sent as an empty string. @BBNUMB is added even though only
            // the non-admin text uses it.
            cmd00.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB ?? "");
            cmd00.Parameters.AddWithValue("@CACODE", cls_Static.sCACODE ?? "");
            cmd00.Parameters.AddWithValue("@BBNUMB", cls_Static.sBBNUMB ?? "");

            SqlDataAdapter da00 = new SqlDataAdapter(cmd00);
            DT00_AANUMBs = new DataTable();
            da00.Fill(DT00_AANUMBs);
            // Binding raises combo events, which is why bNACT00 is held true across this step.
            combAANUMBs00.DataSource = DT00_AANUMBs;
            combAANUMBs00.DisplayMember = "F00";
            combAANUMBs00.ValueMember = "F01";

            da00.Dispose();
            cmd00.Dispose();
            con00.Dispose();

            bNACT00 = false;

            // Print starts disabled, and the selection handler is then run once by hand so the
            // initial combo item is processed.
            butPrint.Enabled = false;

            combAANUMBs00_SelectedValueChanged(null, null);

        }
        //========================================================
        private void frmPrintsNamesMarks_FormClosing(object sender, FormClosingEventArgs e)
        {
            // When the second page is showing, closing switches back to the first page and cancels
            // the close. Only a close from the first page goes through.
            if (tbc.SelectedTab != tbc00)
            {
                bNACT00 = true;
                tbc.SelectedTab = tbc00;
                bNACT00 = false;
                e.Cancel = true;
            }
        }
        //========================================================
        private void butCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        //========================================================
        private void butExSem1_LinkClicked(object sender, EventArgs e)
        {
            // The level code comes from the selected item's F01 value. With no selection it is
            // empty and the handler stops.
            DataRowView drv00 = (DataRowView)combAANUMBs00.SelectedItem;
            if (drv00 == null) sAANUMB00 = "";
            else sAANUMB00 = drv00[combAANUMBs00.ValueMember].ToString();
            if (sAANUMB00.Length == 0) return;

            // The name is read from F02 of the table row at the same index as the combo item.
            if (combAANUMBs00.SelectedIndex >= 0)
                sAANAMA00 = DT00_AANUMBs.Rows[combAANUMBs00.SelectedIndex]["F02"].ToString();
            else
                sAANAMA00 = "";
            if (sAANUMB00.Length == 0) return;

            sABNUMB00 = sABNAME00 = "";
            // Sections are shown in order from index 0, and the loop skips hidden ones, so a
            // checked button after a gap is still found.
            for (int i = 0; i <= arbGrps.GetUpperBound(0); i++)
            {
                if (!arbGrps[i].Visible)
                {
                    continue;
                }
                // The first visible checked button wins, and its index is formatted as two digits,
                // for example 4 gives "04".
                if (arbGrps[i].Checked)
                {
                    sABNUMB00 = i.ToString("00");
                    sABNAME00 = arbGrps[i].Text;
                    break;
                }
            }
            // Without a visible checked section nothing happens. Otherwise the hidden second page
            // is shown.
            if (sABNUMB00.Length == 0) return;

            tbc.SelectedTab = tbc01;
        }

        //========================================================
        private void butExFinalResult_LinkClicked(object sender, EventArgs e)
        {
            // The level and section are chosen exactly as in butExSem1_LinkClicked.
            DataRowView drv00 = (DataRowView)combAANUMBs00.SelectedItem;
            if (drv00 == null) sAANUMB00 = "";
            else sAANUMB00 = drv00[combAANUMBs00.ValueMember].ToString();
            if (sAANUMB00.Length == 0) return;

            if (combAANUMBs00.SelectedIndex >= 0)
                sAANAMA00 = DT00_AANUMBs.Rows[combAANUMBs00.SelectedIndex]["F02"].ToString();
            else
                sAANAMA00 = "";
            if (sAANUMB00.Length == 0) return;

            sABNUMB00 = sABNAME00 = "";
            for (int i = 0; i <= arbGrps.GetUpperBound(0); i++)
            {
                if (!arbGrps[i].Visible)
                {
                    continue;
                }
                if (arbGrps[i].Checked)
                {
                    sABNUMB00 = i.ToString("00");
                    sABNAME00 = arbGrps[i].Text;
                    break;
                }
            }
            if (sABNUMB00.Length == 0) return;

            // AAALPH comes from the selected level's row, and "Y" selects the alphabetic print
            // variant.
            string strAalpha = DT00_AANUMBs.Rows[combAANUMBs00.SelectedIndex]["AAALPH"].ToString();

            switch (sAANUMB00)
            {
                // KG levels print nothing. The load queries already exclude them from the list.
                case "KG1":
                case "KG2":
                case "KG3":
                    break;

                // Levels 01 to 03 pick Print_Avr_Alpha or Print_Avr according to AAALPH. Both
                // receive the level, the section, a fixed title and the code "AGS12A".
                case "01":
                case "02":
                case "03":
                    if (strAalpha == "Y")
                        Print_Avr_Alpha(sAANUMB00, sABNUMB00, "المعدل العام النهائي", "AGS12A");
                    else
                        Print_Avr(sAANUMB00, sABNUMB00, "المعدل العام النهائي", "AGS12A");
                    break;

                // Every other level uses Print_Avr.
                default:
                    Print_Avr(sAANUMB00, sABNUMB00, "المعدل العام النهائي", "AGS12A");
                    break;

            }


        }
        //============================================
        private void Fill_ABNUMBs00(string psAANUMB)
        {
            // Every button is cleared and hidden first, so sections from an earlier level never
            // stay visible. An empty level code leaves all ten hidden.
            for (int i = 0; i <= arbGrps.GetUpperBound(0); i++)
            {
                arbGrps[i].Checked = false;
                arbGrps[i].Visible = false;
            }
            if (psAANUMB.Length == 0) return;

            //-------------

            SqlConnection con00 = new SqlConnection(cls_Static.sConStr);
            con00.Open();
            SqlCommand cmd00 = con00.CreateCommand();

            // Each ACABNB value for the level is parsed with cls_Static.iValue and used as an
            // array index, so "05" makes rdGrp05 visible.
            cmd00.CommandText = "SELECT ACABNB FROM CSACPT WHERE ACBANB=@BANUMB"
                + " AND ACCACD=@CACODE AND ACAANB=@AANUMB"
                + " ORDER BY ACABNB";
            cmd00.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB ?? "");
            cmd00.Parameters.AddWithValue("@CACODE", cls_Static.sCACODE ?? "");
            cmd00.Parameters.AddWithValue("@AANUMB", psAANUMB);

            SqlDataReader rs00;
            int iFix00;
            rs00 = cmd00.ExecuteReader();
            while (rs00.Read())
            {
                iFix00 = cls_Static.iValue(rs00.GetValue(rs00.GetOrdinal("ACABNB")).ToString().Trim());
                arbGrps[iFix00].Visible = true;
            }
            rs00.Dispose();
            cmd00.Dispose();
            con00.Dispose();

            // Section 0 is checked by default only when it exists. Otherwise nothing is checked,
            // and the link handlers stop until the user picks one.
            if (arbGrps[0].Visible) arbGrps[0].Checked = true;


        }

    }

}
