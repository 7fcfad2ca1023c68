/*
 * Moves students from the previous school year into a class and section of the current year. The
 * form shows the two years side by side, each with a class combo box, a set of section radio
 * buttons and a student grid. On load it fills both combos, and each combo choice rebuilds its
 * section buttons and then its grid. Moving a student only adds a pending row to the current-year
 * table and marks the previous-year row. The save button inserts each pending student as a new
 * current-year record copied from the old one, flags the old record as transferred, and then
 * reloads both grids. The two bNACT flags mute the combo and radio handlers while data is being
 * bound, so loading depends on setting and clearing them in order.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;

namespace BelvaVia
{
    public partial class frmStudentsUpgrade : Form
    {
        /// <summary>
        /// Key of the previous school year, read from CSBAPT at load; it stays empty when no row
        /// exists for that year.
        /// </summary>
        string sBANUMB_Prev;
        /// <summary>
        /// While true, these flags make the matching combo and radio handlers return at once, so
        /// that binding DataSource or checking buttons from code does not start queries early.
        /// </summary>
        bool bNACT00_Prev, bNACT00;
        /// <summary>
        /// Both tables are created once and then cleared and refilled in place, so the grids can
        /// stay bound to the same objects and the pending-move rows live in DT00_ADNUMBs until
        /// saved.
        /// </summary>
        DataTable DT00_ADNUMBs_Prev, DT00_ADNUMBs;
        /// <summary>
        /// In each array the index is the section number, so a parsed ACABNB value picks its button
        /// directly; index 10 holds the "no section" button.
        /// </summary>
        RadioButton[] arbGrpsP, arbGrps;

        /// <summary>
        /// Builds the designer controls first, because Initialize_User sets properties on the grids
        /// those controls create.
        /// </summary>
        public frmStudentsUpgrade()
        {
            InitializeComponent();
            Initialize_User();
        }
        private void Initialize_User()
        {
            // Both handler guards start open; the Load handler closes and reopens them around each
            // binding.
            bNACT00_Prev = bNACT00 = false;
            // Automatic columns are off so that only the designer columns show, bound through
            // their DataPropertyName values F00..F04.
            DGV00_Prev.AutoGenerateColumns = false;
            DGV00.AutoGenerateColumns = false;

            DT00_ADNUMBs_Prev = new DataTable();
            DT00_ADNUMBs = new DataTable();
        }

        /// <summary>
        /// A null value becomes an empty string, so each parameter is added with a string value.
        /// </summary>
        private static void AddParam(SqlCommand cmd, string sName, string sValue)
        {
            cmd.Parameters.AddWithValue(sName, sValue ?? "");
        }

        private void frmStudentsUpgrade_Load(object sender, EventArgs e)
        {
            this.BackgroundImage = BelvaVia.Properties.Resources.New_Pic01;
            butSave.Image = BelvaVia.Properties.Resources.accept_icon;
            butCancel.Image = BelvaVia.Properties.Resources.icon_Del;
            pnlBottom.BackgroundImage = BelvaVia.Properties.Resources.frm_Bottom;

            // The group title shows sCANAME only when cls_Static.bCANUMBs is set; otherwise it is
            // blank.
            if (cls_Static.bCANUMBs)
                grpBoxMain.GroupTitle = cls_Static.sCANAME;
            else grpBoxMain.GroupTitle = "";

            // The order matters: elsewhere the position k is formatted as the section code, so k=3
            // gives "03".
            arbGrpsP = new RadioButton[11];
            arbGrpsP[0] = rdGrp00P;
            arbGrpsP[1] = rdGrp01P;
            arbGrpsP[2] = rdGrp02P;
            arbGrpsP[3] = rdGrp03P;
            arbGrpsP[4] = rdGrp04P;
            arbGrpsP[5] = rdGrp05P;
            arbGrpsP[6] = rdGrp06P;
            arbGrpsP[7] = rdGrp07P;
            arbGrpsP[8] = rdGrp08P;
            arbGrpsP[9] = rdGrp09P;
            arbGrpsP[10] = rdGrpAll;

            arbGrps = new RadioButton[11];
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
            arbGrps[10] = rdGrpAll;

            // Fill grades std Prev_School
            bNACT00_Prev = true;
            SqlConnection conn = new SqlConnection(cls_Static.sConStr);
            conn.Open();
            SqlCommand cmd = conn.CreateCommand();
            // The previous year is found by taking one from the current BAYEA1 and padding it to
            // four digits; if iValue returns 2024 for sBAYEA1, the filter becomes '2023'.
            string sSQL = "SELECT BANUMB FROM CSBAPT WHERE BAYEA1='"
                        + (cls_Static.iValue(cls_Static.sBAYEA1) - 1).ToString("0000") + "'";
            cmd.CommandText = sSQL;

            SqlDataReader dr = cmd.ExecuteReader();
            // With no previous-year row, the form stops here and both combos stay unbound, so
            // neither grid gets filled.
            if (!dr.Read())
            {
                sBANUMB_Prev = "";
                dr.Dispose(); cmd.Dispose(); conn.Dispose();
                return;
            }
            sBANUMB_Prev = dr.GetValue(dr.GetOrdinal("BANUMB")).ToString().Trim();
            dr.Close();

            // Users with sBBADMI "Y" see every class of the year; other users see only the classes
            // listed for their BBNUMB in CSBQPT.
            if (cls_Static.sBBADMI == "Y")
                sSQL = "SELECT DISTINCT RTRIM(AANAMA) AS F00,RTRIM(ACAANB) AS F01,AAPRIO,'' AS F02 FROM CSACPT " +
                   "LEFT JOIN CSAAPT ON ACBANB=AABANB AND ACAANB=AANUMB " +
                   "WHERE ACBANB=@BANUMB AND ACCACD=@CACODE" +
                   " ORDER BY AAPRIO";
            else
                sSQL = "SELECT DISTINCT RTRIM(AANAMA) AS F00,RTRIM(ACAANB) AS F01,AAPRIO,'' AS F02 FROM CSACPT " +
                   "LEFT JOIN CSAAPT ON ACBANB=AABANB AND ACAANB=AANUMB " +
                   "WHERE ACBANB=@BANUMB AND ACCACD=@CACODE" +
                   " AND ACAANB IN (SELECT BQAANB FROM CSBQPT WHERE BQBBNB=@BBNUMB" +
                   ") ORDER BY AAPRIO";
            cmd.CommandText = sSQL;
            AddParam(cmd, "@BANUMB", sBANUMB_Prev);
            AddParam(cmd, "@CACODE", cls_Static.sCACODE);
            AddParam(cmd, "@BBNUMB", cls_Static.sBBNUMB);

            SqlDataAdapter da = new SqlDataAdapter(cmd);
            DataTable dt = new DataTable();
            da.Fill(dt);

            // A blank first row means nothing is selected at first; the handler then sees an empty
            // class code, clears the grid and returns.
            DataRow dw = dt.NewRow();
            dw[0] = ""; dw[1] = ""; dw[2] = "";
            dt.Rows.InsertAt(dw, 0);

            // A pseudo-class with the value "sADQUITs" is added at the end; Fill_ADNUMBs00_Prev
            // turns it into a query for students flagged ADQUIT='Y' instead of a class filter.
            dw = dt.NewRow();
            dw[0] = "- المنقطعين -"; dw[1] = "sADQUITs"; dw[2] = "";
            dt.Rows.Add(dw);

            lblHC00P.Text = "صفوف    " + (cls_Static.iValue(cls_Static.sBAYEA1) - 1).ToString()
                    + " " + (cls_Static.iValue(cls_Static.sBAYEA2) - 1).ToString();
            combAANUMBs00_Prev.DataSource = dt;
            combAANUMBs00_Prev.DisplayMember = "F00";
            combAANUMBs00_Prev.ValueMember = "F01";

            // Fill Grades Actual Year
            bNACT00_Prev = false;
            // Reopening the guard and calling the handler directly fills the previous-year
            // sections and grid once, for whatever row the combo ended on.
            combAANUMBs00_Prev_SelectedValueChanged(null, null);
            bNACT00 = true;

            if (cls_Static.sBBADMI == "Y")
                sSQL = "SELECT DISTINCT RTRIM(AANAMA) AS F00,RTRIM(ACAANB) AS F01,AAPRIO,'' AS F02 FROM CSACPT " +
                       "LEFT JOIN CSAAPT ON ACBANB=AABANB AND ACAANB=AANUMB " +
                       "WHERE ACBANB=@BANUMB AND ACCACD=@CACODE" +
                       " ORDER BY AAPRIO";
            else
                sSQL = "SELECT DISTINCT RTRIM(AANAMA) AS F00,RTRIM(ACAANB) AS F01,AAPRIO,'' AS F02 FROM CSACPT " +
                       "LEFT JOIN CSAAPT ON ACBANB=AABANB AND ACAANB=AANUMB " +
                       "WHERE ACBANB=@BANUMB AND ACCACD=@CACODE" +
                       " AND ACAANB IN (SELECT BQAANB FROM CSBQPT WHERE BQBBNB=@BBNUMB" +
                       ") ORDER BY AAPRIO";
            cmd.CommandText = sSQL;
            // The same command is reused for the current year, so the old parameters must be
            // cleared before the new ones go in.
            cmd.Parameters.Clear();
            AddParam(cmd, "@BANUMB", cls_Static.sBANUMB);
            AddParam(cmd, "@CACODE", cls_Static.sCACODE);
            AddParam(cmd, "@BBNUMB", cls_Static.sBBNUMB);
            da.SelectCommand = cmd;

            DataTable dt2 = new DataTable();
            da.Fill(dt2);

            combAANUMBs00.DataSource = dt2;
            combAANUMBs00.DisplayMember = "F00";
            combAANUMBs00.ValueMember = "F01";
            da.Dispose();
            cmd.Dispose();
            conn.Dispose();
            // As with the previous year, the handler runs once by hand after binding so the
            // current-year sections and grid are built.
            bNACT00 = false;
            combAANUMBs00_SelectedValueChanged(null, null);

            lblHC00.Text = "صفوف    " + cls_Static.sBAYEA1 + " " + cls_Static.sBAYEA2;


        }

        private void combAANUMBs00_Prev_SelectedValueChanged(object sender, EventArgs e)
        {
            // Skipped while the combo is being bound during load.
            if (bNACT00_Prev) return;

            string sAANUMB;
            DataRowView drv = (DataRowView)combAANUMBs00_Prev.SelectedItem;
            if (drv == null) sAANUMB = "";
            else sAANUMB = drv[combAANUMBs00_Prev.ValueMember].ToString();

            DT00_ADNUMBs_Prev.Rows.Clear();

            // An empty code comes from the blank first row; the grid is left empty and the section
            // buttons keep their current state.
            if (sAANUMB.Length == 0) return;
            // Sections go first because Fill_ADNUMBs00_Prev reads the checked section button to
            // filter the students.
            Fill_DataGrp00_Prev(sAANUMB);
            Fill_ADNUMBs00_Prev();
        }

        private void combAANUMBs00_SelectedValueChanged(object sender, EventArgs e)
        {
            if (bNACT00) return;

            string sAANUMB;
            DataRowView drv = (DataRowView)combAANUMBs00.SelectedItem;
            if (drv == null) sAANUMB = "";
            else sAANUMB = drv[combAANUMBs00.ValueMember].ToString();

            DT00_ADNUMBs.Rows.Clear();

            // Unlike the previous-year side, this runs even for an empty code; the query then
            // matches no classes and every section button stays hidden.
            Fill_DataGrp00(sAANUMB);
        }

        private void Fill_DataGrp00_Prev(string psAANUMB)
        {
            // Every section button except rdGrpAll is unchecked and hidden; the query below shows
            // only the sections the class has.
            for (int k = 0; k <= arbGrpsP.GetUpperBound(0); k++)
            {
                if (arbGrpsP[k] == rdGrpAll) continue;
                arbGrpsP[k].Checked = false; arbGrpsP[k].Visible = false;
            }

            if (psAANUMB.Length == 0) return;

            SqlConnection conn = new SqlConnection(cls_Static.sConStr);
            conn.Open();
            SqlCommand cmd = conn.CreateCommand();
            string sSQL = "SELECT ACABNB FROM CSACPT WHERE ACBANB=@BANUMB AND ACCACD="
                        + "@CACODE AND ACAANB=@AANUMB ORDER BY ACABNB";
            cmd.CommandText = sSQL;
            AddParam(cmd, "@BANUMB", sBANUMB_Prev);
            AddParam(cmd, "@CACODE", cls_Static.sCACODE);
            AddParam(cmd, "@AANUMB", psAANUMB);

            SqlDataReader dr = cmd.ExecuteReader();
            while (dr.Read())
            {
                // The ACABNB text is parsed and used as the array index, so a stored "04" shows
                // rdGrp04P; any value outside 0 to 10 would fall outside the array.
                int iABNUMB = cls_Static.iValue(dr.GetValue(dr.GetOrdinal("ACABNB")).ToString().Trim());
                arbGrpsP[iABNUMB].Visible = true;
            }
            dr.Dispose(); cmd.Dispose(); conn.Dispose();

            // Section 00 is checked only when the class has it; that check fires
            // rdGrp00P_CheckedChanged and so reloads the grid.
            if (arbGrpsP[0].Visible) arbGrpsP[0].Checked = true;

        }
        private void Fill_DataGrp00(string psAANUMB)
        {
            // All eleven buttons, including rdGrpAll, are reset before the sections of the chosen
            // class are shown.
            for (int k = 0; k <= arbGrps.GetUpperBound(0); k++)
            { arbGrps[k].Checked = false; arbGrps[k].Visible = false; }
            
            SqlConnection conn = new SqlConnection(cls_Static.sConStr);
            conn.Open();
            SqlCommand cmd = conn.CreateCommand();
            string sSQL = "SELECT ACABNB FROM CSACPT WHERE ACBANB=@BANUMB AND ACCACD="
                        + "@CACODE AND ACAANB=@AANUMB ORDER BY ACABNB";
            cmd.CommandText = sSQL;
            AddParam(cmd, "@BANUMB", cls_Static.sBANUMB);
            AddParam(cmd, "@CACODE", cls_Static.sCACODE);
            AddParam(cmd, "@AANUMB", psAANUMB);

            SqlDataReader dr = cmd.ExecuteReader();
            while (dr.Read())
            {
                int iABNUMB = cls_Static.iValue(dr.GetValue(dr.GetOrdinal("ACABNB")).ToString().Trim());
                arbGrps[iABNUMB].Visible = true;
            }
            dr.Dispose(); cmd.Dispose(); conn.Dispose();

            // When section 01 exists, the "no section" button is shown and checked; otherwise
            // section 00 is checked directly. Either check fires rdGrp00_CheckedChanged, which
            // loads the current-year grid.
            if (arbGrps[1].Visible)
            {
                arbGrps[10].Visible = true;
                arbGrps[10].Checked = true;
            }
            else arbGrps[0].Checked = true;

        }

        private void rdGrp00P_CheckedChanged(object sender, EventArgs e)
        {
            if (bNACT00_Prev) return;
            // CheckedChanged also fires on the button being unchecked, so only the newly checked
            // button goes on to reload.
            if (!((RadioButton)sender).Checked) return;

            Fill_ADNUMBs00_Prev();
        }
        private void rdGrp00_CheckedChanged(object sender, EventArgs e)
        {
            if (bNACT00) return;
            if (!((RadioButton)sender).Checked) return;

            string sABNUMB;
            // The Tag holds the two-digit section code; rdGrpAll's empty Tag gives an empty code.
            if (((RadioButton)sender).Tag == null) sABNUMB = "";
            else sABNUMB = ((RadioButton)sender).Tag.ToString();

            string sAANUMB;
            DataRowView drv = (DataRowView)combAANUMBs00.SelectedItem;
            if (drv == null) sAANUMB = "";
            else sAANUMB = drv[combAANUMBs00.ValueMember].ToString();

            Fill_ADNUMBs00(sAANUMB, sABNUMB);

        }

        private void Fill_ADNUMBs00_Prev()
        {
            string sAANUMB;
            DataRowView drv = (DataRowView)combAANUMBs00_Prev.SelectedItem;
            if (drv == null) sAANUMB = "";
            else sAANUMB = drv[combAANUMBs00_Prev.ValueMember].ToString();

            // The Tag of the first checked button becomes the section filter; an empty Tag leaves
            // the section unfiltered.
            string sABNUMB = "";
            for (int k = 0; k <= arbGrpsP.GetUpperBound(0); k++)
                if (arbGrpsP[k].Checked)
                { sABNUMB = arbGrpsP[k].Tag.ToString(); break; }

            DT00_ADNUMBs_Prev.Rows.Clear();
            if (sAANUMB.Length == 0) return;

            SqlConnection conn = new SqlConnection(cls_Static.sConStr);
            conn.Open();
            SqlCommand cmd = conn.CreateCommand();
            // F03 starts empty for every row; StudMove sets it to "Y" to mark a student moved
            // during this session.
            string sSQL = "SELECT RTRIM(ADNAME)+' '+RTRIM(ADFATH)+' '+RTRIM(ADLAST) AS F00,ADNUMB AS F01,RTRIM(ADTRAN) AS F02,'' AS F03,RTRIM(ADGEND) AS F04 FROM CSADPT WHERE ADBANB="
                        + "@BANUMB AND ADCACD=@CACODE ";

            string ssql1 = "";
            if (sAANUMB.Length > 0)
            {
                // For the "sADQUITs" entry the class filter is dropped and only students with
                // ADQUIT='Y' are listed, across every class of the previous year.
                if (sAANUMB != "sADQUITs") ssql1 += "AND ADQUIT<>'Y' AND ADAANB=@AANUMB ";
                else ssql1 += "AND ADQUIT='Y' ";
            }
            else ssql1 += "AND ADQUIT<>'Y' ";

            // The section condition is added only when a section code was found, so "no section"
            // lists the whole class.
            if (sABNUMB.Length > 0) ssql1 += "AND ADABNB=@ABNUMB ";

            sSQL += ssql1;

            sSQL += "ORDER BY RTRIM(ADNAME)+' '+RTRIM(ADFATH)+' '+RTRIM(ADLAST)";

            cmd.CommandText = sSQL;
            AddParam(cmd, "@BANUMB", sBANUMB_Prev);
            AddParam(cmd, "@CACODE", cls_Static.sCACODE);
            AddParam(cmd, "@AANUMB", sAANUMB);
            AddParam(cmd, "@ABNUMB", sABNUMB);

            SqlDataAdapter da = new SqlDataAdapter(cmd);
            da.Fill(DT00_ADNUMBs_Prev);
            DGV00_Prev.DataSource = DT00_ADNUMBs_Prev;

            da.Dispose();
            cmd.Dispose();
            conn.Dispose();
            // Pending rows in the current-year table carry a previous-year number in F02; they are
            // removed because the previous-year rows they pointed to have just been reloaded
            // without their F03 markers.
            for (int k = DT00_ADNUMBs.Rows.Count - 1; k >= 0; k--)
                if (DT00_ADNUMBs.Rows[k]["F02"].ToString().Length > 0)
                    DT00_ADNUMBs.Rows.RemoveAt(k);
            DGV00.Refresh();

        }
        private void Fill_ADNUMBs00(string psAANUMB, string psABNUMB)
        {
            // Reloading the current year drops all pending moves, so the loop below also clears
            // each F03 marker on the previous-year side to keep the two tables in step.
            DT00_ADNUMBs.Rows.Clear();

            for (int k = 0; k < DT00_ADNUMBs_Prev.Rows.Count; k++)
                if (DT00_ADNUMBs_Prev.Rows[k]["F03"].ToString().Length > 0)
                    DT00_ADNUMBs_Prev.Rows[k]["F03"] = "";
            DGV00_Prev.Refresh();

            SqlConnection conn = new SqlConnection(cls_Static.sConStr);
            conn.Open();
            SqlCommand cmd = conn.CreateCommand();
            // Rows loaded here have F01 set to the saved student number and F02 empty; pending
            // rows from StudMove are the other way round, and the grid colouring and butRemove
            // tell them apart this way.
            string sSQL = "SELECT RTRIM(ADNAME)+' '+RTRIM(ADFATH)+' '+RTRIM(ADLAST) AS F00,ADNUMB AS F01,'' AS F02,RTRIM(ADGEND) AS F03 FROM CSADPT WHERE ADBANB="
                        + "@BANUMB AND ADCACD=@CACODE AND ADAANB="
                        + "@AANUMB AND ADABNB=@ABNUMB AND ADQUIT<>'Y' ORDER BY RTRIM(ADNAME)+' '+RTRIM(ADFATH)+' '+RTRIM(ADLAST)";
            cmd.CommandText = sSQL;
            AddParam(cmd, "@BANUMB", cls_Static.sBANUMB);
            AddParam(cmd, "@CACODE", cls_Static.sCACODE);
            AddParam(cmd, "@AANUMB", psAANUMB);
            AddParam(cmd, "@ABNUMB", psABNUMB);

            SqlDataAdapter da = new SqlDataAdapter(cmd);
            da.Fill(DT00_ADNUMBs);
            DGV00.DataSource = DT00_ADNUMBs;

            da.Dispose();
            cmd.Dispose();
            conn.Dispose();
        }

        private void DGV00P_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            // Negative indexes stand for header painting and have no data row.
            if (e.RowIndex < 0) return;
            string strF = "";
            // Cell 2 is bound to F02 (ADTRAN); a "Y" there marks a student already transferred by
            // an earlier save.
            if (DGV00_Prev.Rows[e.RowIndex].Cells[2].Value != null)
                strF = DGV00_Prev.Rows[e.RowIndex].Cells[2].Value.ToString();

            if (strF == "Y")
            {
                DGV00_Prev.Rows[e.RowIndex].DefaultCellStyle.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
                return;
            }
            else
            {
                string strFF = "";
                // Cell 3 is bound to F03; a "Y" there marks a student moved in this session but
                // not yet saved.
                if (DGV00_Prev.Rows[e.RowIndex].Cells[3].Value != null)
                    strFF = DGV00_Prev.Rows[e.RowIndex].Cells[3].Value.ToString();
                if (strFF == "Y")
                    DGV00_Prev.Rows[e.RowIndex].DefaultCellStyle.BackColor = System.Drawing.Color.Thistle;
                else DGV00_Prev.Rows[e.RowIndex].DefaultCellStyle.BackColor = DGV00_Prev.DefaultCellStyle.BackColor;
            }
        }
        private void DGV00_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            if (e.RowIndex < 0) return;
            string strF = "";
            // Cell 1 is F01; a non-empty value means the student is already saved in the current
            // year.
            if (DGV00.Rows[e.RowIndex].Cells[1].Value != null)
                strF = DGV00.Rows[e.RowIndex].Cells[1].Value.ToString();
            
            if (strF.Length>0)
            {
                DGV00.Rows[e.RowIndex].DefaultCellStyle.BackColor = System.Drawing.SystemColors.Info;
                return;
            }
            else 
            {
                string strFF = "";
                // Cell 2 is F02, the previous-year number, which is set only on pending rows that
                // StudMove adds.
                if (DGV00.Rows[e.RowIndex].Cells[2].Value != null)
                    strFF = DGV00.Rows[e.RowIndex].Cells[2].Value.ToString();
                if (strFF.Length>0)
                    DGV00.Rows[e.RowIndex].DefaultCellStyle.BackColor = System.Drawing.Color.Thistle;
                else DGV00.Rows[e.RowIndex].DefaultCellStyle.BackColor = DGV00.DefaultCellStyle.BackColor;
            }
        }

        private void DGV00_Prev_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            // A row already moved in this session is not moved twice.
            if (DGV00_Prev.Rows[e.RowIndex].Cells[3].Value.ToString() == "Y") return;
            StudMove(e.RowIndex);

        }

        private void butMove_Click(object sender, EventArgs e)
        {
            if (DGV00_Prev.CurrentRow == null) return;
            int iRow = DGV00_Prev.CurrentRow.Index;
            if (DGV00_Prev.Rows[iRow].Cells[3].Value.ToString() == "Y") return;

            StudMove(iRow);

            // The selection moves down one row, so pressing the button again moves the next
            // student in the list.
            if (iRow < DGV00_Prev.Rows.Count - 1) DGV00_Prev.CurrentCell = DGV00_Prev.Rows[iRow + 1].Cells[0];

        }

        private void butRemove_Click(object sender, EventArgs e)
        {
            if (DGV00.CurrentRow == null) return;
            int iRow = DGV00.CurrentRow.Index;
            // Only pending rows, whose F01 is empty, can be removed; saved current-year students
            // are left as they are.
            if (DGV00.Rows[iRow].Cells[1].Value.ToString().Length > 0) return;

            string sADNUMB = DGV00.Rows[iRow].Cells[2].Value.ToString();
            // The grid row index is used as the DataTable row index, which holds while the grid
            // shows the table rows in their own order.
            DT00_ADNUMBs.Rows.RemoveAt(iRow);

            for (int k = 0; k < DT00_ADNUMBs_Prev.Rows.Count; k++)
            {
                // The matching previous-year row is found by its number and unmarked, so it can be
                // moved again.
                if (DT00_ADNUMBs_Prev.Rows[k]["F01"].ToString() == sADNUMB)
                {
                    DT00_ADNUMBs_Prev.Rows[k]["F03"] = ""; DGV00_Prev.Refresh();
                    break;
                }
            }

            // When the last row was removed, the selection goes to the new last row, for example
            // row 4 of 5 becomes row 3 of 4.
            if (iRow >= DGV00.Rows.Count) if (DGV00.Rows.Count > 0) DGV00.CurrentCell = DGV00.Rows[iRow - 1].Cells[0];

        }

        private void StudMove(int piRow)
        {
            string sADNUMB_P;
            string sADSTAT = DGV00_Prev.Rows[piRow].Cells[2].Value.ToString();
            // Cell 2 is ADTRAN; a student already transferred by an earlier save is moved again
            // only after the user confirms.
            if (sADSTAT == "Y")
            {
                if (MessageBox.Show("سبق وادخل   متأكد ؟", "سبق وادخل", MessageBoxButtons.OKCancel) != System.Windows.Forms.DialogResult.OK) return;
            }

            // Setting the cell writes "Y" into F03 of the bound row, which stops a second move and
            // makes the row paint in Thistle.
            DGV00_Prev.Rows[piRow].Cells[3].Value = "Y";

            string sADNAME = DGV00_Prev.Rows[piRow].Cells[0].Value.ToString();
            sADNUMB_P = DGV00_Prev.Rows[piRow].Cells[1].Value.ToString();
            string sADGEND = DGV00_Prev.Rows[piRow].Cells[4].Value.ToString();

            // The pending row keeps F01 empty and stores the previous-year number in F02;
            // Save_Data inserts only rows with F02 set, and the gender goes into F03.
            DataRow dr = DT00_ADNUMBs.NewRow();
            dr["F00"] = sADNAME;
            dr["F01"] = "";
            dr["F02"] = sADNUMB_P;
            dr["F03"] = sADGEND;
            DT00_ADNUMBs.Rows.Add(dr);
        }

        private void butcancel00_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void butOK00_Click(object sender, EventArgs e)
        {
            // With nothing in the current-year grid there is nothing to save.
            if (DGV00.Rows.Count == 0) return;

            string sAANUMB, sAANAMA;
            string sABNUMB = "";
            DataRowView drv = (DataRowView)combAANUMBs00_Prev.SelectedItem;
            if (drv == null)
            {
                sAANUMB = sAANAMA = "";
            }
            else
            {
                sAANUMB = drv[combAANUMBs00_Prev.ValueMember].ToString();
                sAANAMA = drv[combAANUMBs00_Prev.DisplayMember].ToString();
            }

            // The section index k of the checked previous-year button becomes the two-digit code,
            // so k=2 gives "02"; the loop stops at the first hidden button.
            for (int k = 0; k <= arbGrpsP.GetUpperBound(0); k++)
            {
                if (!arbGrpsP[k].Visible) break;
                if (arbGrpsP[k].Checked) { sABNUMB = k.ToString("00"); break; }
            }

            string sAANUMB_2 = "";
            drv = (DataRowView)combAANUMBs00.SelectedItem;
            if (drv == null) sAANUMB_2 = "";
            else sAANUMB_2 = drv[combAANUMBs00.ValueMember].ToString();
            string sABNUMB_2 = "";
            for (int k = 0; k <= arbGrps.GetUpperBound(0); k++)
            {
                if (!arbGrps[k].Visible) continue;
                // In the current year, the "no section" button saves an empty section code; any
                // other checked button gives its index, padded to two digits.
                if (arbGrps[k].Checked) { sABNUMB_2 = arbGrps[k] == rdGrpAll ? "" : k.ToString("00"); break; }
            }

            Save_Data(sAANUMB, sAANAMA, sABNUMB, sAANUMB_2, sABNUMB_2);
            // After the inserts, Renumbers runs for the target class and section.
            cls_Static.Renumbers(sAANUMB_2, sABNUMB_2);

            // Both grids are reloaded, so saved students now show as transferred on the left and
            // as saved rows on the right.
            Fill_ADNUMBs00_Prev();
            Fill_ADNUMBs00(sAANUMB_2, sABNUMB_2);

            MessageBox.Show("تم نقل تلاميذ السنة السابقة");

        }
        private void Save_Data(string psAANUMB_P, string psAANAMA_P, string psABNUMB_P,
                               string psAANUMB, string psABNUMB)
        {
            SqlConnection conn = new SqlConnection(cls_Static.sConStr);
            conn.Open();
            SqlCommand cmd = conn.CreateCommand();

            // The class row of the previous year supplies the values copied into the new records:
            // AALAWN, falling back to AANAMA when empty, and AAFPMB.
            string sSQL = "SELECT AANAMA,AALAWN,AAFPMB FROM CSAAPT WHERE AABANB=@BANUMB_P AND AANUMB=@AANUMB_P";
            cmd.CommandText = sSQL;
            AddParam(cmd, "@BANUMB_P", sBANUMB_Prev);
            AddParam(cmd, "@AANUMB_P", psAANUMB_P);

            string sADLAWN;
            string sADFPAY;
            SqlDataReader dr = cmd.ExecuteReader();
            if (dr.Read())
            {
                sADLAWN = dr.GetValue(dr.GetOrdinal("AALAWN")).ToString().Trim();
                if (sADLAWN.Length == 0) sADLAWN = dr.GetValue(dr.GetOrdinal("AANAMA")).ToString().Trim();
                sADFPAY = dr.GetValue(dr.GetOrdinal("AAFPMB")).ToString().Trim();
            }
            else
            {
                sADLAWN = "";
                // Without a class row the name stays empty and the amount defaults to "10.00".
                sADFPAY = "10.00";
            }
            dr.Close();

            // The branch row for the school number supplies the branch values; the short name
            // falls back to the full name when empty, and all four stay empty if no row is found.
            sSQL = "SELECT BLNUMB,BLNAME,BLSHRT,BLSCHN,BLADDR FROM CSBLPT WHERE "
                          + "BLSCHN=@SCHN ";

            cmd.CommandText = sSQL;
            cmd.Parameters.Clear();
            AddParam(cmd, "@SCHN", cls_Static.sSchool_Number);
            dr = cmd.ExecuteReader();

            string sADBRAN;   // BLNUMB
            string sADBRNM;   // BLSHRT (BLNAME)
            string sADSCHN;   // BLSCHN
            string sADBADR;   // BLADDR
            if (dr.Read())
            {
                sADBRAN = dr.GetValue(dr.GetOrdinal("BLNUMB")).ToString().Trim();

                sADBRNM = dr.GetValue(dr.GetOrdinal("BLSHRT")).ToString().Trim();
                if (sADBRNM.Length == 0) sADBRNM = dr.GetValue(dr.GetOrdinal("BLNAME")).ToString().Trim();

                sADSCHN = dr.GetValue(dr.GetOrdinal("BLSCHN")).ToString().Trim();

                sADBADR = dr.GetValue(dr.GetOrdinal("BLADDR")).ToString().Trim();
            }
            else
            {
                sADBRAN = sADBRNM = sADSCHN = sADBADR = "";
            }
            dr.Dispose();


            string sADDTYP;
            string sADNUMB_P;
            string sADFFAY_;
            // Codes are matched by IndexOf on a comma list, so "PS" is found in "PH,PS" at
            // position 3. ADDTYP becomes "Y" when both classes fall in the same list or are equal.
            if (("PH,PS").IndexOf(psAANUMB_P) >= 0 && ("PH,PS").IndexOf(psAANUMB) >= 0)
            {
                sADDTYP = "Y";
            }
            else if (("SV,SG,SE,LH").IndexOf(psAANUMB_P) >= 0 && ("SV,SG,SE,LH").IndexOf(psAANUMB) >= 0)
            {
                sADDTYP = "Y";
            }
            else if (psAANUMB_P == psAANUMB) sADDTYP = "Y";
            else sADDTYP = "";

            // Target classes "01" to "09" take their fee from sBAFEEE and the other classes from
            // sBAFEES, both passed through sDecStoredValue.
            if (("01,02,03,04,05,06,07,08,09").IndexOf(psAANUMB) >= 0)
                sADFFAY_ = cls_Static.sDecStoredValue(cls_Static.sBAFEEE);
            else sADFFAY_ = cls_Static.sDecStoredValue(cls_Static.sBAFEES);

            string sADADAT;
            string sADPDAT;
            string sADSHDA;

            // The counter starts one below the next free number because it is raised before each
            // insert; if the highest stored number is 41, the next is 42, the counter starts at
            // 41, and the first insert uses 42.
            int iADNUMB_New = iGet_NextADNUMB() - 1;

            for (int k = 0; k < DT00_ADNUMBs.Rows.Count; k++)
            {
                sADNUMB_P = DT00_ADNUMBs.Rows[k]["F02"].ToString();
                // Rows already saved in the current year have an empty F02 and are skipped; only
                // pending moves are inserted.
                if (sADNUMB_P.Length == 0) continue;
                // F03 of a pending row holds the gender taken from the previous-year grid, which
                // is passed to sGet_Result together with the AGS12A value and the class amount.
                sADSHDA = DT00_ADNUMBs.Rows[k]["F03"].ToString();

                sADADAT = cls_Static.sGet_AGXXXX_FAV(sBANUMB_Prev, sADNUMB_P, "AGS12A");
                sADPDAT = cls_Static.sGet_Result(sADADAT, sADSHDA, sADFPAY);

                iADNUMB_New += 1;
                // INSERT ... SELECT copies most fields from the student's previous-year row and
                // overrides the year, number, class, section, fees, branch and creator fields. It
                // also records the previous year and number, and leaves the contact, quit and
                // transfer fields blank.
                sSQL = "INSERT INTO CSADPT (ADBANB,ADCACD,ADNUMB,ADNAME,ADFATH,ADLAST,ADGEND,ADTELE,ADAANB,ADABNB,ADCNUM,ADBNUM,ADBDAT,ADBPLA,ADIDNB,ADFMNB,ADNLEB,ADNATI,ADBGNB,ADCADR,ADADDR,ADBHNB,ADBHNM,ADBINB,ADBINM,ADBJNB,ADBJNM,ADRECN,ADRECD,ADRECV,ADNEWB,ADNPAS,ADLNUM,ADLCLS,ADLFAV,ADLRES,ADBLNB,ADBLNM,ADBLNU,ADBLAD,ADCENU,ADCEYR,ADCEDA,ADCETA,ADCEY2,ADIFAN,ADIFAY,ADTNUM,ADDENM,ADDERE,ADBKNB,ADBKNM,ADDEAD,ADDEED,ADMONM,ADBKN2,ADBKM2,ADMOED,ADMOTE,ADTRAN,ADQUIT,ADQDAT,ADSHAM,ADLYBA,ADLYAD,ADPOFA,ADSHOU,ADSHON,ADEMAI,ADUPDU,ADUPDD,ADCRTU,ADCRTD) SELECT "
                     + "@BANUMB,@CACODE,@ADNUMB"
                     + ",ADNAME,ADFATH,ADLAST,ADGEND,ADTELE,@AANUMB,@ABNUMB,'','',ADBDAT,ADBPLA,ADIDNB,ADFMNB,ADNLEB,ADNATI,ADBGNB,ADCADR,ADADDR,ADBHNB,ADBHNM,ADBINB,ADBINM,ADBJNB,ADBJNM,'','',"
                     + "@ADFFAY,'',@ADDTYP,ADBNUM,"
                     + "@ADLAWN,@ADADAT,@ADPDAT,@ADBRAN,@ADBRNM,@ADSCHN"
                     + ",@ADBADR,ADCENU,ADCEYR,ADCEDA,ADCETA,ADCEY2,ADIFAN,ADIFAY,ADTNUM,ADDENM,ADDERE,ADBKNB,ADBKNM,ADDEAD,ADDEED,ADMONM,ADBKN2,ADBKM2,ADMOED,ADMOTE,'','','',ADSHAM,"
                     + "@BANUMB_P,@ADNUMB_P,ADPOFA,ADSHOU,ADSHON,ADEMAI,'','',"
                     + "@BBUSER,@CRTD FROM CSADPT WHERE ADBANB=@BANUMB_P AND ADCACD="
                     + "@CACODE AND ADNUMB=@ADNUMB_P";
                cmd.CommandText = sSQL;
                cmd.Parameters.Clear();
                AddParam(cmd, "@BANUMB", cls_Static.sBANUMB);
                AddParam(cmd, "@CACODE", cls_Static.sCACODE);
                // New numbers are padded to ten digits, so 42 is stored as "0000000042" and text
                // order matches numeric order.
                AddParam(cmd, "@ADNUMB", iADNUMB_New.ToString("0000000000"));
                AddParam(cmd, "@AANUMB", psAANUMB);
                AddParam(cmd, "@ABNUMB", psABNUMB);
                AddParam(cmd, "@ADFFAY", sADFFAY_);
                AddParam(cmd, "@ADDTYP", sADDTYP);
                AddParam(cmd, "@ADLAWN", sADLAWN);
                AddParam(cmd, "@ADADAT", sADADAT);
                AddParam(cmd, "@ADPDAT", sADPDAT);
                AddParam(cmd, "@ADBRAN", sADBRAN);
                AddParam(cmd, "@ADBRNM", sADBRNM);
                AddParam(cmd, "@ADSCHN", sADSCHN);
                AddParam(cmd, "@ADBADR", sADBADR);
                AddParam(cmd, "@BANUMB_P", sBANUMB_Prev);
                AddParam(cmd, "@ADNUMB_P", sADNUMB_P);
                AddParam(cmd, "@BBUSER", cls_Static.sBBUSER);
                // The creation date is stored as eight digits, year then month then day.
                AddParam(cmd, "@CRTD", DateTime.Now.ToString("yyyyMMdd"));
                cmd.ExecuteNonQuery();

                // The update reuses the parameters still on the command from the insert
                // (@BANUMB_P, @CACODE, @ADNUMB_P), so no parameters may be cleared between the two
                // statements. ADTRAN='Y' is what the previous-year grid later paints as
                // transferred.
                sSQL = "UPDATE CSADPT SET ADTRAN='Y' WHERE ADBANB="
                     + "@BANUMB_P AND ADCACD=@CACODE AND ADNUMB=@ADNUMB_P";
                cmd.CommandText = sSQL;
                cmd.ExecuteNonQuery();
            }

            dr.Dispose();
            cmd.Dispose();
            conn.Dispose();
        }
        private int iGet_NextADNUMB()
        {
            SqlConnection conn = new SqlConnection(cls_Static.sConStr);
            conn.Open();
            SqlCommand cmd = conn.CreateCommand();
            // The highest number in the current year is found by sorting ADNUMB as text in
            // descending order, which ranks numbers correctly only while they have the same
            // zero-padded width.
            string ssql = "SELECT TOP 1 ADNUMB FROM CSADPT WHERE ADBANB=@BANUMB ORDER BY ADNUMB DESC";
            cmd.CommandText = ssql;
            AddParam(cmd, "@BANUMB", cls_Static.sBANUMB);
            SqlDataReader dr = cmd.ExecuteReader();
            int iADNUMB;
            // The result is one above the highest number, or 1 when the year has no students yet.
            if (dr.Read()) iADNUMB = cls_Static.iValue(dr.GetValue(0).ToString().Trim()) + 1;
            else iADNUMB = 1;

            dr.Dispose(); cmd.Dispose(); conn.Dispose();
            return iADNUMB;
        }

        
    }
}
