/*
 * Lets the user pick a code from a list loaded from CSACPT joined to CSAAPT, shows the matching
 * CSADPT rows in a grid, and passes the chosen code and its name to print routines. Load fills one
 * table from the database and binds it to the combo box, and binds an independent copy to the
 * checked list. Changing the combo selection reloads the grid through Fill_Stud00. The bNACT00
 * flag mutes that selection handler while binding is set up, so the grid is filled only once, by a
 * direct call at the end of Load.
 */
using System;
using System.Windows.Forms;

namespace BelvaVia
{
    public partial class frmLawayeh : Form
    {
        /// <summary>
        /// InitializeComponent must run first, because Initialize_User sets properties on controls
        /// that it creates.
        /// </summary>
        public frmLawayeh()
        {
            InitializeComponent();

            // **********************************
            Initialize_User();
        }
        // ********************************* Initialize_User
        private void Initialize_User()
        {
            //
            butExcel.Enabled = cls_Static.bEn_Lawayeh_Excel;
            //
            butExcel.Image = global::BelvaVia.Properties.Resources.Excel_icon_32;
            //
            gBoxExExcel.Enabled = false;
        }
        // ********************************* frmLawayeh_Load
        private void frmLawayeh_Load(object sender, EventArgs e)
        {
            bNACT00 = false;
            //
            DGV00.AutoGenerateColumns = false;
            //
            DT00_ADNUMBs = new System.Data.DataTable();
            //
            butSave.Image = global::BelvaVia.Properties.Resources.Excel_icon_48;
            butCancel.Image = global::BelvaVia.Properties.Resources.icon_Del;
            butPrint00FP.Image = global::BelvaVia.Properties.Resources.printer_icon;
            butPrint00BP.Image = global::BelvaVia.Properties.Resources.tool_WritRecord;
            //
            lblStudCnt.Text = "";
            //
            bNACT00 = true;
            //
            if (cls_Static.bCANUMBs) grpBoxMain.GroupTitle = cls_Static.sCANAME; else grpBoxMain.GroupTitle = "";
            //
            System.Data.SqlClient.SqlConnection con = new System.Data.SqlClient.SqlConnection(cls_Static.sConStr);
            // bNACT00 is true from here until after both bindings are made, so
            // SelectedValueChanged events raised while the data sources are assigned return early.
            con.Open();
            //
            System.Data.SqlClient.SqlCommand cmd = con.CreateCommand();
            // DENSE_RANK numbers the distinct AAPRIO values with no gaps, so priorities 10, 20,
            // 20, 35 give ranks 1, 2, 2, 3, and F00 reads like " 2- name". When sBBADMI is "Y"
            // every code for @BANUMB and @CACODE is listed. Otherwise the list is narrowed to the
            // codes that CSBQPT holds for @BBNUMB.
            cmd.CommandText = (cls_Static.sBBADMI == "Y")
                ? "SELECT DISTINCT " +
                         "' '+LTRIM(STR(DENSE_RANK() OVER (ORDER BY AAPRIO)))+'- '+RTRIM(AANAAL) AS F00," +
                         "RTRIM(ACAANB) AS F01," +
                         "RTRIM(AANAAL) AS F02," +
                         "AAPRIO " +
                  "FROM CSACPT LEFT JOIN CSAAPT ON ACBANB=AABANB AND ACAANB=AANUMB WHERE ACBANB=@BANUMB AND ACCACD=@CACODE " +
                  "ORDER BY AAPRIO"
                : "SELECT DISTINCT " +
                         "' '+LTRIM(STR(DENSE_RANK() OVER (ORDER BY AAPRIO)))+'- '+RTRIM(AANAAL) AS F00," +
                         "RTRIM(ACAANB) AS F01," +
                         "RTRIM(AANAAL) AS F02," +
                         "AAPRIO " +
                  "FROM CSACPT LEFT JOIN CSAAPT ON ACBANB=AABANB AND ACAANB=AANUMB " +
                  "WHERE ACBANB=@BANUMB AND ACCACD=@CACODE " +
                  "AND ACAANB IN (SELECT BQAANB FROM CSBQPT WHERE BQBBNB=@BBNUMB AND BQCACD=@CACODE ) " +
                  "ORDER BY AAPRIO";
            // Null static values are sent as empty strings, because a null given to AddWithValue
            // leaves the parameter without a value. @BBNUMB is added in both cases even though
            // only the second query uses it.
            cmd.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB ?? "");
            cmd.Parameters.AddWithValue("@CACODE", cls_Static.sCACODE ?? "");
            cmd.Parameters.AddWithValue("@BBNUMB", cls_Static.sBBNUMB ?? "");
            //
            System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(cmd);
            //
            DT00_AANUMBs = new System.Data.DataTable();
            da.Fill(DT00_AANUMBs);
            //
            System.Data.DataTable DT00_AANUMBs_Chk = DT00_AANUMBs.Copy();
            //
            combAANUMBs00.DataSource = DT00_AANUMBs;
            combAANUMBs00.DisplayMember = "F00";
            // F01 is the code that the handlers read through ValueMember and that the print
            // switches compare against.
            combAANUMBs00.ValueMember = "F01";
            //
            chklstAANUMBs.DataSource = DT00_AANUMBs_Chk;
            // The checked list is bound to a copy of the table, so it gets its own currency
            // manager and its position does not follow the combo selection. It shows the plain F02
            // name instead of the ranked F00 text.
            chklstAANUMBs.DisplayMember = "F02";
            chklstAANUMBs.ValueMember = "F01";
            //
            da.Dispose();
            // After the connection is released and bNACT00 is cleared, Load calls the selection
            // handler directly, once, to fill the grid for whatever item the combo box ended up
            // on.
            cmd.Dispose();
            //
            con.Dispose();
            //
            bNACT00 = false;
            //
            combAANUMBs00_SelectedValueChanged(null, null);
        }
        // ********************************* frmLawayeh_FormClosing
        private void frmLawayeh_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Sets the cursor back to the default on close, whatever cursor was set before.
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }
        // ********************************* combAANUMBs00_SelectedValueChanged
        private void combAANUMBs00_SelectedValueChanged(object sender, EventArgs e)
        {
            // Returns while Load is still binding. The selected row's F01 value, or "" when
            // nothing is selected, is then passed to Fill_Stud00.
            if (bNACT00) return;
            //
            string sAANUMB;
            //
            System.Data.DataRowView dRV0 = (System.Data.DataRowView)combAANUMBs00.SelectedItem;
            //
            if (dRV0 == null) sAANUMB = ""; else
                sAANUMB = dRV0[combAANUMBs00.ValueMember].ToString();
            //
            Fill_Stud00(sAANUMB);
        }
        // ********************************* Fill_Stud00
        private void Fill_Stud00(string psAANUMB)
        {
            //
            DT00_ADNUMBs.Rows.Clear();
            //
            if (psAANUMB.Length == 0) return;
            //
            System.Data.SqlClient.SqlConnection con = new System.Data.SqlClient.SqlConnection(cls_Static.sConStr);
            // The rows were already cleared above, so an empty code leaves the grid empty without
            // querying. The same DataTable instance is refilled each time, so the grid stays bound
            // to one object.
            con.Open();
            //
            System.Data.SqlClient.SqlCommand cmd = con.CreateCommand();
            string sMyS;
            // An empty ADABNB shows as 'N/A'. Otherwise the trimmed ABNAME is used, which is NULL
            // when the left join finds no CSABPT row.
            sMyS = "CASE WHEN ADABNB='' THEN 'N/A' ELSE RTRIM(ABNAME) END";
            // F00 and F03 are converted to int. F01 joins three trimmed name parts with spaces,
            // and rows are ordered by that same joined text.
            cmd.CommandText = "SELECT CONVERT(int,ADCNUM) AS F00,RTRIM(ADNAME)+' '+RTRIM(ADFATH)+' '+RTRIM(ADLAST) AS F01," + sMyS + " AS F02,CONVERT(int,ADBNUM) AS F03,ADNUMB AS F04 FROM CSADPT LEFT JOIN CSABPT ON ADBANB=ABBANB " +
                              "AND ADABNB=ABNUMB WHERE ADBANB=@BANUMB AND ADCACD=@CACODE AND ADAANB=@AANUMB ORDER BY RTRIM(ADNAME)+' '+RTRIM(ADFATH)+' '+RTRIM(ADLAST)";
            cmd.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB ?? "");
            cmd.Parameters.AddWithValue("@CACODE", cls_Static.sCACODE ?? "");
            // psAANUMB is never empty here, because of the early return above.
            cmd.Parameters.AddWithValue("@AANUMB", psAANUMB);
            //
            System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(cmd);
            //
            DT00_ADNUMBs.BeginLoadData();
            // BeginLoadData turns off notifications, index upkeep and constraints during the fill.
            // EndLoadData turns them back on and checks constraints once.
            da.Fill(DT00_ADNUMBs);
            DT00_ADNUMBs.EndLoadData();
            //
            DGV00.SuspendLayout();
            // AutoGenerateColumns was set to false in Load, so only the designer's columns are
            // shown.
            DGV00.DataSource = DT00_ADNUMBs;
            DGV00.ResumeLayout();
            //
            lblStudCnt.Text = DGV00.RowCount.ToString();
            //
            da.Dispose();
            cmd.Dispose();
            //
            con.Dispose();
        }
        // ********************************** butCancel00_Click
        private void butCancel00_Click(object sender, EventArgs e)
        {
            // Closing the form raises FormClosing, which resets the cursor.
            this.Close();
        }
        // ********************************** butPrint00FP_Click
        private void butPrint00FP_Click(object sender, EventArgs e)
        {
            //
            string sAANUMB;
            //
            System.Data.DataRowView dRV0 = (System.Data.DataRowView)combAANUMBs00.SelectedItem;
            // Reads the code the same way as the selection handler. With no selection, nothing is
            // printed.
            if (dRV0 == null) sAANUMB = ""; else
                sAANUMB = dRV0[combAANUMBs00.ValueMember].ToString();
            // The name is taken from DT00_AANUMBs at the combo's SelectedIndex. This depends on
            // the combo's item order matching the table's row order, which holds while the
            // unsorted table is bound directly.
            if (sAANUMB.Length == 0) return;
            //
            string sAANAME = string.Empty;
            //
            if (combAANUMBs00.SelectedIndex >= 0)
                sAANAME = DT00_AANUMBs.Rows[combAANUMBs00.SelectedIndex]["F02"].ToString();
            //
            switch (sAANUMB)
            {
                // Codes are grouped into four print routines: KG1–KG3 and 01–09, then PH/PS, then
                // SV/SG/SE/LH, then SB. For example, "05" goes to Print00_01_09. A code not listed
                // here matches no case and prints nothing.
                case "KG1":
                case "KG2":
                case "KG3":
                case "01":
                case "02":
                case "03":
                case "04":
                case "05":
                case "06":
                case "07":
                case "08":
                case "09":
                    Print00_01_09(sAANUMB, sAANAME);
                    break;
                case "PH":
                case "PS":
                    Print00_PH_PS(sAANUMB, sAANAME);
                    break;
                case "SV":
                case "SG":
                case "SE":
                case "LH":
                    Print00_SV_LH(sAANUMB, sAANAME);
                    break;
                case "SB":
                    Print00_SB_SB(sAANUMB, sAANAME);
                    break;
            }
        }
        // ********************** butPrint00BP_Click

        private void butPrint00BP_Click(object sender, EventArgs e)
        {
            //
            string sAANUMB;
            //
            System.Data.DataRowView dRV0 = (System.Data.DataRowView)combAANUMBs00.SelectedItem;
            if (dRV0 == null) sAANUMB = ""; else
                sAANUMB = dRV0[combAANUMBs00.ValueMember].ToString();
            // Mirrors the front-print handler, but dispatches to the _BP variants of the same four
            // routines.
            if (sAANUMB.Length == 0) return;
            //
            string sAANAME = string.Empty;
            //
            if (combAANUMBs00.SelectedIndex >= 0)
                sAANAME = DT00_AANUMBs.Rows[combAANUMBs00.SelectedIndex]["F02"].ToString();
            //
            switch (sAANUMB)
            {
                // Uses the same code grouping as the front-print switch. The two switches must be
                // kept in step when a code is added.
                case "KG1":
                case "KG2":
                case "KG3":
                case "01":
                case "02":
                case "03":
                case "04":
                case "05":
                case "06":
                case "07":
                case "08":
                case "09":
                    Print00_01_09_BP(sAANUMB, sAANAME);
                    break;
                case "PH":
                case "PS":
                    Print00_PH_PS_BP(sAANUMB, sAANAME);
                    break;
                case "SV":
                case "SG":
                case "SE":
                case "LH":
                    Print00_SV_LH_BP(sAANUMB, sAANAME);
                    break;
                case "SB":
                    Print00_SB_SB_BP(sAANUMB, sAANAME);
                    break;
            }
        }
        // ********************************* butExtract00_Click
        private void butExtract00_Click(object sender, EventArgs e)
        {
            //
            if (chklstAANUMBs.CheckedItems.Count == 0) return;
            //
            Extract00();
        }
        //
        // ****************************************
        //
        private bool bNACT00;
        // 
        private System.Data.DataTable DT00_ADNUMBs;
        /// <summary>
        /// Backs the combo box. The print handlers index its rows by the combo's SelectedIndex to
        /// get the F02 name.
        /// </summary>
        private System.Data.DataTable DT00_AANUMBs;
        //
        private CSSControls.ComboBoxN combAANUMBs00;
        //
        private System.Windows.Forms.DataGridView DGV00;
        internal System.Windows.Forms.Button butPrint00FP;
        private System.Windows.Forms.DateTimePicker dtpDate00;
        private System.Windows.Forms.Label label4;
        internal System.Windows.Forms.Button butPrint00BP;
        private System.Windows.Forms.CheckBox chkInclFResult;
        private System.Windows.Forms.Button butSave;
        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.Button butCancel;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label lblStudCnt;
        private System.Windows.Forms.PictureBox picLogo;
        /// <summary>
        /// Bound to the copy of DT00_AANUMBs. The extract button does nothing unless at least one
        /// item here is checked.
        /// </summary>
        private System.Windows.Forms.CheckedListBox chklstAANUMBs;
        private System.Windows.Forms.CheckBox chkAll00;
        private System.Windows.Forms.CheckBox chkInclFResult_E;
        private System.Windows.Forms.DateTimePicker dtpDate00_Ex;
        private System.Windows.Forms.Label label1;
        private cs_UserControls.GroupBoxEx gBoxEx;
        /// <summary>
        /// Disabled by Initialize_User when the form is built.
        /// </summary>
        private cs_UserControls.GroupBoxEx gBoxExExcel;
        /// <summary>
        /// Enabled only when cls_Static.bEn_Lawayeh_Excel is true.
        /// </summary>
        private System.Windows.Forms.Button butExcel;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column0;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel pnlFR_EN;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private cs_UserControls.GroupBoxEx grpBoxMain;
        //
        // IContainer
        private System.ComponentModel.IContainer components = null;
    }
}
