/*
 * A modal dialog for picking one student. Load binds the year combo, then Fill00_AANUMBs loads the
 * classes for the chosen year and calls Fill_Data00, which queries matching students into DGV00.
 * Changing either combo, or pressing Enter in a name box, reruns that chain. bNACT00 is raised
 * while the combos are rebound, so their SelectedValueChanged handlers do not start queries
 * halfway through. butOK_Click, also reached by double-clicking the grid, copies the current row
 * into the public fields, sets DialogResult to OK and closes the form.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using CSSControls;

namespace BelvaVia
{
    public partial class frmStudSearch_P : Form
    {
        /// <summary>
        /// Result fields are assigned only in butOK_Click, so after Cancel they keep whatever they
        /// held before.
        /// </summary>
        public string sADNUMB00;
        public string sAANUMB00;
        public string sAANAMA00;
        public string sABNAME00;
        public string sADBNUM00;
        public string sYear00;
        public string sStudName00;

        /// <summary>
        /// A year pair, BAYEA1 and BAYEA2 joined with no separator, that Load leaves out of the
        /// year list. An empty string excludes nothing; null would throw at the Length check in
        /// Load.
        /// </summary>
        private string sABYear12_NOT;
        /// <summary>
        /// Suspend flag: while it is true, both combo SelectedValueChanged handlers return at once.
        /// </summary>
        private bool bNACT00;
        private DataTable DT00_AANUMBs;
        private DataTable DT00;
        internal PictureBox picLogo;
        /// <summary>
        /// BANUMB key of the year that was selected when OK was pressed; an empty string if no
        /// valid year was selected.
        /// </summary>
        public string sBANUMB00_P;

        public frmStudSearch_P(string psABYear12_NOT)
        {
            InitializeComponent();
            initialize_myControle();

            sABYear12_NOT = psABYear12_NOT;
        }

        private void frmStudSearch_P_Load(object sender, EventArgs e)
        {
            this.BackgroundImage = Properties.Resources.New_Pic01;

            btnOK.Image = BelvaVia.Properties.Resources.accept_icon;
            btnCancel.Image = BelvaVia.Properties.Resources.icon_Del;
            pnlBottom.BackgroundImage = BelvaVia.Properties.Resources.frm_Bottom;

            // Binding DataSource and setting SelectedIndex below raise SelectedValueChanged; the
            // flag keeps those events from querying before setup ends.
            bNACT00 = true;
            DT00_AANUMBs = new DataTable();
            DT00 = new DataTable();

            SqlConnection sqlConn = new SqlConnection(cls_Static.sConStr);
            sqlConn.Open();
            SqlCommand sqlComm = sqlConn.CreateCommand();
            // Lists every year except the current session year cls_Static.sBANUMB (compared with
            // an empty string when null). A row with BAYEA1 "2021" and BAYEA2 "2022" shows "2021 -
            // 2022", and its value is BANUMB.
            string sSQL = "SELECT BAYEA1+' - '+BAYEA2 AS F00,BANUMB AS F01 FROM CSBAPT WHERE BANUMB <> @BANUMB ";
            sqlComm.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB ?? "");
            if (sABYear12_NOT.Length > 0)
            {
                sSQL += "AND BAYEA1+BAYEA2<>@YEAR12 ";
                sqlComm.Parameters.AddWithValue("@YEAR12", sABYear12_NOT);
            }
            // Sorting on the display text puts the newest year first, as long as the year strings
            // have equal length.
            sSQL += "ORDER BY BAYEA1+' - '+BAYEA2 DESC";
            sqlComm.CommandText = sSQL;
            SqlDataAdapter dAdp1 = new SqlDataAdapter(sqlComm);
            DataTable DTCombo = new DataTable();
            dAdp1.Fill(DTCombo);
            combYear00.DataSource = DTCombo;
            combYear00.DisplayMember = "F00";
            combYear00.ValueMember = "F01";
            dAdp1.Dispose();
            sqlComm.Dispose();
            sqlConn.Dispose();
            // With an empty table nothing is selected, and Fill00_AANUMBs then finds no key and
            // leaves the grid empty.
            if (DTCombo.Rows.Count > 0) combYear00.SelectedIndex = 0;
            // The flag is lowered before the explicit call because the selection change above was
            // suppressed.
            bNACT00 = false;
            Fill00_AANUMBs();            
        }

        private void combYear00_SelectedValueChanged(object sender, EventArgs e)
        {
            if (bNACT00) return;
            Fill00_AANUMBs();
        }

        private void combAANUMB00_SelectedValueChanged(object sender, EventArgs e)
        {
            if (bNACT00) return;
            Fill_Data00();
        }

        private void Fill00_AANUMBs()
        {
            //Start Suspend
            bNACT00 = true;
            DT00_AANUMBs.Clear();

            string sBANUMB;
            // If SelectedValue is read before ValueMember takes effect, it returns the bound
            // DataRowView, and its type-name text is treated as "no year".
            if (combYear00.SelectedValue == null) sBANUMB = "";
            else if (combYear00.SelectedValue.ToString() == "System.Data.DataRowView") sBANUMB = "";
            else sBANUMB = combYear00.SelectedValue.ToString();
            // With no year, Fill_Data00 is still called so that it clears the student grid.
            if (sBANUMB.Length == 0)
            {
                //End Suspend
                bNACT00 = false;
                Fill_Data00();
                return;
            }

            SqlConnection sqlConn = new SqlConnection(cls_Static.sConStr);
            sqlConn.Open();
            SqlCommand sqlComm = sqlConn.CreateCommand();
            // Checks that the year row still exists with both parts filled; otherwise no classes
            // are loaded and the grid is cleared.
            string sSQL = "SELECT BAYEA1,BAYEA2 FROM CSBAPT WHERE BANUMB=@BANUMB";
            sqlComm.CommandText = sSQL;
            sqlComm.Parameters.AddWithValue("@BANUMB", sBANUMB);
            SqlDataReader sqlReader = sqlComm.ExecuteReader();
            string sBAYEA1, sBAYEA2;
            if (sqlReader.Read())
            {
                sBAYEA1 = sqlReader.GetValue(sqlReader.GetOrdinal("BAYEA1")).ToString().Trim();
                sBAYEA2 = sqlReader.GetValue(sqlReader.GetOrdinal("BAYEA2")).ToString().Trim();
            }
            else sBAYEA1 = sBAYEA2 = "";
            sqlReader.Close();
            sqlReader.Dispose();
            if (sBAYEA1.Length == 0 || sBAYEA2.Length == 0)
            {
                //End Suspend
                bNACT00 = false;
                Fill_Data00();
                sqlComm.Dispose();
                sqlConn.Dispose();
                return;
            }
            // When sBBADMI is "Y", all classes of the year are listed. Otherwise only classes
            // linked in CSBQPT to cls_Static.sBBNUMB are listed. Both queries order by AAPRIO.
            if (cls_Static.sBBADMI == "Y")
                sSQL = "SELECT RTRIM(AANAMA) AS F00,AANUMB AS F01 FROM CSAAPT WHERE AABANB=@BANUMB ORDER BY AAPRIO";
            else
                sSQL = "SELECT RTRIM(AANAMA) AS F00,AANUMB AS F01 FROM CSAAPT WHERE AABANB=@BANUMB " +
                    "AND AANUMB IN (SELECT BQAANB FROM CSBQPT WHERE BQBBNB=@BBNUMB) ORDER BY AAPRIO";
            sqlComm.CommandText = sSQL;
            // @BANUMB is still on the command from the first query. @BBNUMB is added in both
            // branches, but only the restricted query uses it.
            sqlComm.Parameters.AddWithValue("@BBNUMB", cls_Static.sBBNUMB ?? "");
            SqlDataAdapter dAdp1 = new SqlDataAdapter(sqlComm);
            dAdp1.Fill(DT00_AANUMBs);
            // A blank row at index 0 with an empty value means "all classes": Fill_Data00 adds no
            // class filter when the value is empty.
            DataRow drNew = DT00_AANUMBs.NewRow();
            drNew[0] = "";
            drNew[1] = "";
            DT00_AANUMBs.Rows.InsertAt(drNew, 0);
            combAANUMB00.DataSource = DT00_AANUMBs;
            combAANUMB00.DisplayMember = "F00";
            combAANUMB00.ValueMember = "F01";
            dAdp1.Dispose();
            sqlComm.Dispose();
            sqlConn.Dispose();
            // Selecting the blank row is suppressed by the flag, so the grid is filled only once,
            // by the call below.
            combAANUMB00.SelectedValue = "";
            //End Suspend
            bNACT00 = false;
            Fill_Data00();
        }

        private void txtSADNAME00_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Shared by all three name boxes: Enter (char 13) runs the search with the current
            // filters.
            if (e.KeyChar == 13) Fill_Data00();
        }

        private void Fill_Data00()
        {
            // Clearing first means every early return leaves an empty grid rather than stale rows.
            DT00.Rows.Clear();
            string sBANUMB;
            if (combYear00.SelectedValue == null) sBANUMB = "";
            else if (combYear00.SelectedValue.ToString() == "System.Data.DataRowView") sBANUMB = "";
            else sBANUMB = combYear00.SelectedValue.ToString();
            if (sBANUMB.Length == 0) return;
            SqlConnection sqlConn = new SqlConnection(cls_Static.sConStr);
            sqlConn.Open();
            SqlCommand sqlComm = sqlConn.CreateCommand();
            string sSQL = "SELECT BAYEA1,BAYEA2 FROM CSBAPT WHERE BANUMB=@BANUMB";
            sqlComm.CommandText = sSQL;
            sqlComm.Parameters.AddWithValue("@BANUMB", sBANUMB);
            SqlDataReader sqlReader = sqlComm.ExecuteReader();
            string sBAYEA1, sBAYEA2;
            if (sqlReader.Read())
            {
                sBAYEA1 = sqlReader.GetValue(sqlReader.GetOrdinal("BAYEA1")).ToString().Trim();
                sBAYEA2 = sqlReader.GetValue(sqlReader.GetOrdinal("BAYEA2")).ToString().Trim();
            }
            else sBAYEA1 = sBAYEA2 = "";
            sqlReader.Close();
            sqlReader.Dispose();
            if (sBAYEA1.Length == 0 || sBAYEA2.Length == 0)
            {
                sqlComm.Dispose();
                sqlConn.Dispose();
                return;
            }
            string sAANUMB;
            if (combAANUMB00.SelectedValue == null) sAANUMB = "";
            else if (combAANUMB00.SelectedValue.ToString() == "System.Data.DataRowView") sAANUMB = "";
            else sAANUMB = combAANUMB00.SelectedValue.ToString();
            // The LEFT JOINs keep students with no class or section. Their F03 and F04 are NULL
            // and show the columns' NullValue text.
            sSQL = "SELECT RTRIM(ADNAME) AS F00,RTRIM(ADFATH) AS F01,RTRIM(ADLAST) AS F02,RTRIM(AANAMA) AS F03,RTRIM(ABNAME) AS F04,ADNUMB AS F05,ADAANB AS F06,RTRIM(ADBNUM) AS F07 " +
                "FROM CSADPT LEFT JOIN CSAAPT ON ADBANB=AABANB AND ADAANB=AANUMB LEFT JOIN CSABPT ON ADBANB=ABBANB AND ADABNB=ABNUMB " +
                "WHERE ADBANB=@BANUMB ";
            string sWhere = "";
            // Each non-blank box adds an ANDed prefix match, and the untrimmed text is passed in.
            // For example, "Ah" in the name box becomes ADNAME LIKE 'Ah%'.
            if (txtSADNAME00.Text.Trim().Length > 0)
            {
                sWhere = "AND ADNAME LIKE @ADNAME + '%' ";
                sqlComm.Parameters.AddWithValue("@ADNAME", txtSADNAME00.Text);
            }
            if (txtSADFATH00.Text.Trim().Length > 0)
            {
                sWhere += "AND ADFATH LIKE @ADFATH + '%' ";
                sqlComm.Parameters.AddWithValue("@ADFATH", txtSADFATH00.Text);
            }
            if (txtSADLAST00.Text.Trim().Length > 0)
            {
                sWhere += "AND ADLAST LIKE @ADLAST + '%' ";
                sqlComm.Parameters.AddWithValue("@ADLAST", txtSADLAST00.Text);
            }
            if (sAANUMB.Length > 0)
            {
                sWhere += "AND ADAANB=@AANUMB ";
                sqlComm.Parameters.AddWithValue("@AANUMB", sAANUMB);
            }
            sSQL += sWhere + "ORDER BY RTRIM(ADNAME),RTRIM(ADFATH),RTRIM(ADLAST)";
            sqlComm.CommandText = sSQL;
            SqlDataAdapter dAdp1 = new SqlDataAdapter(sqlComm);
            DT00.Rows.Clear();
            dAdp1.Fill(DT00);
            DGV00.DataSource = DT00;
            dAdp1.Dispose();
            sqlComm.Dispose();
            sqlConn.Dispose();	
        }

        private void butCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void DGV00_DoubleClick(object sender, EventArgs e)
        {
            // The sender and event arguments are unused. The row taken is CurrentRow, which can
            // differ from the row under the pointer.
            butOK_Click(null, null);
        }

        private void butOK_Click(object sender, EventArgs e)
        {
            // CurrentRow is null when the grid has no rows.
            if (DGV00.CurrentRow == null) return;
            int index_G = DGV00.CurrentRow.Index;
            if (index_G < 0) return;
            // Cell indexes follow the designer's column order: 0 name, 1 father, 2 last name, 3
            // class, 4 section, 5 ADNUMB, 6 ADAANB, 7 ADBNUM. Hidden columns still hold values.
            sADNUMB00 = DGV00.Rows[index_G].Cells[5].Value.ToString();
            sAANUMB00 = DGV00.Rows[index_G].Cells[6].Value.ToString();
            // sYear00 takes the display text, such as "2021 - 2022". The key goes to sBANUMB00_P.
            sYear00 = combYear00.Text;
            sAANAMA00 = DGV00.Rows[index_G].Cells[3].Value.ToString();
            sABNAME00 = DGV00.Rows[index_G].Cells[4].Value.ToString();
            sADBNUM00 = DGV00.Rows[index_G].Cells[7].Value.ToString();
            sStudName00 = DGV00.Rows[index_G].Cells[0].Value.ToString();
            // Empty name parts are skipped, so "Ali", "" and "Saleh" give "Ali Saleh" with no
            // double space.
            string sVal = DGV00.Rows[index_G].Cells[1].Value.ToString();
            if (sVal.Length > 0) sStudName00 += " " + sVal;
            sVal = DGV00.Rows[index_G].Cells[2].Value.ToString();
            if (sVal.Length > 0) sStudName00 += " " + sVal;
            string sBANUMB;
            if (combYear00.SelectedValue == null) sBANUMB = "";
            else if (combYear00.SelectedValue.ToString() == "System.Data.DataRowView") sBANUMB = "";
            else sBANUMB = combYear00.SelectedValue.ToString();
            sBANUMB00_P = sBANUMB;
            DialogResult = DialogResult.OK;
            Close();
        }

        //Form BackGround
        private void panel1_Paint(object sender, PaintEventArgs e)
        {
            // The rectangle is sized from the form's ClientSize (822 px wide), not the 798 px
            // panel, so the white-to-LightSlateGray gradient stops short of full gray at the
            // panel's right edge.
            Rectangle LGB = new Rectangle(0, 0, this.ClientSize.Width, this.ClientSize.Height);
            using (System.Drawing.Drawing2D.LinearGradientBrush lgb = new
                    System.Drawing.Drawing2D.LinearGradientBrush(LGB, Color.White, Color.LightSlateGray,
                    System.Drawing.Drawing2D.LinearGradientMode.Horizontal))
            {
                e.Graphics.FillRectangle(lgb, LGB);
            }
        }

        private void initialize_myControle()
        {
            // The logo is built in code, not by the designer. It sits at (12,486), anchored to the
            // bottom-left, beside the OK button.
            picLogo = new PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).BeginInit();
            // picLogo
            this.picLogo.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            this.picLogo.BackColor = System.Drawing.Color.Transparent;
            this.picLogo.BackgroundImage = Properties.Resources.LORRATEC_One_48x48_WBack;
            this.picLogo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.picLogo.Location = new System.Drawing.Point(12, 486);
            this.picLogo.Name = "picLogo";
            this.picLogo.Size = new System.Drawing.Size(47, 47);
            this.picLogo.TabIndex = 438;
            this.picLogo.TabStop = false;
            this.Controls.Add(this.picLogo);
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).EndInit();

        }
    }
}
