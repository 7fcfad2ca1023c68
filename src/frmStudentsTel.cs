/*
 * Shows one school class's students with their three phone numbers in an editable grid. It writes
 * edited numbers back to the database and exports the list as a report or an Excel sheet. On load
 * the class combo is filled; choosing a class runs Fill_DataG00 to show only the section buttons
 * that class has, then Fill_Data00 to load its students. Those students are also filtered by the
 * checked section and by a name prefix typed into the box above the name column. An edit marks its
 * row in hidden column 6, Save_Data01 updates only marked rows, and the grid is then reloaded.
 * bNACT00 must be set around any code that changes the combo or section buttons, so their change
 * handlers don't reload the grid mid-update.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using System.Data.SqlClient;
using Excel = Microsoft.Office.Interop.Excel;

using Microsoft.Reporting.WinForms;
using System.IO;

namespace BelvaVia
{
    public class frmStudentsTel : Form
    {
        /// <summary>
        /// Last value taken by the Copy menu item, with the word Null standing for an empty cell.
        /// It pairs with iCopyCol00, the column it came from, which Load sets to -1 so Paste stays
        /// hidden until something is copied.
        /// </summary>
        private string sCopyValue00 = "";
        /// <summary>
        /// Row and column under the last right-click, set in DGV00_MouseDown and read back by the
        /// Copy item.
        /// </summary>
        private int iMRow00, iMCol00, iCopyCol00;

        /// <summary>
        /// Re-entrancy guard: while it is true, the combo, section and view handlers return without
        /// querying. Programmatic changes to those controls therefore don't reload the grid.
        /// </summary>
        private bool bNACT00 = false;
        /// <summary>
        /// Section buttons indexed by section number. Slots 0 to 9 hold rdGrp00 to rdGrp09 with
        /// Tags 00 to 09; slot 10 holds the all-sections button, whose empty Tag adds no section
        /// filter.
        /// </summary>
        private RadioButton[] arbGrps;

        private frmWait fWait;

        /// <summary>
        /// Class list behind the combo. F00 is the numbered label, F01 the class code used as the
        /// combo value, and F02 the plain name that print and Excel read by the combo's
        /// SelectedIndex.
        /// </summary>
        private DataTable DT00_AANUMBs;
        /// <summary>
        /// Grid source. It is created once and refilled in place, so the grid binding keeps
        /// pointing at the same table.
        /// </summary>
        private DataTable DT00;

        public frmStudentsTel()
        {
            InitializeComponent();
        }

        #region Screen Event

        /// <summary>
        /// Prepares the grid and the section array, then fills the class combo and loads the first
        /// class. The first student load happens through one explicit call to the combo handler at
        /// the end, not through the events raised while binding.
        /// </summary>
        private void frmStudentsTels_Load(object sender, EventArgs e)
        {
            int iCaptionHeight = SystemInformation.CaptionHeight / 2;
            int iScreenHeight = this.Height - SystemInformation.CaptionHeight - SystemInformation.ToolWindowCaptionHeight;

            bNACT00 = false;

            sCopyValue00 = "";
            iCopyCol00 = -1;

            DGV00.AutoGenerateColumns = false;

            DT00 = new DataTable();

            this.BackgroundImage = Properties.Resources.New_Pic01;

            butSave.Image = Properties.Resources.accept_icon;
            butCancel.Image = Properties.Resources.icon_Del;

            pnlBottom.BackgroundImage = Properties.Resources.frm_Bottom;

            butSave00.Image = Properties.Resources.Misc_Download_icon;

            // Widths are integer percentages of the grid width. For a 601-pixel grid, 601*30/100
            // gives 180 for the name column and 601*15/100 gives 90 for each phone column.
            DGV00.Columns[0].Width = DGV00.Width * 30 / 100;
            DGV00.Columns[1].Width = DGV00.Width * 25 / 100;
            DGV00.Columns[2].Width = DGV00.Width * 15 / 100;
            DGV00.Columns[3].Width = DGV00.Width * 15 / 100;
            DGV00.Columns[4].Width = DGV00.Width * 15 / 100;

            DGV00.AddCol_NullCls();
            DGV00.AddCol_NullCls();
            DGV00.AddCol_Any(100);
            DGV00.AddCol_Any(100);
            DGV00.AddCol_Any(50);
            DGV00.AddCol_Any(100);

            DGV00.AddCol_NullCls();
            DGV00.AddCol_NullCls();

            DGV00.lDGVType = 3;

            // When addresses are configured, column 1 is headed as the home address instead of the
            // class year.
            if (cls_Static.bStudent_Addres)
                DGV00.Columns[1].HeaderText = "عنوان السكن";

            // Eleven slots, so a section code read from the database can index the array directly,
            // with slot 10 kept for all sections.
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

            // Restores the view choice from a shared setting. The combo has no data yet, so both
            // view handlers find no selected class and return before any query.
            rdAddr00.Checked = cls_Static.bChe_MDI_rdAddr00;

            bNACT00 = true;

            // One connection, used only for the class list and disposed once the combo is bound.
            SqlConnection clsCnn00 = new SqlConnection(cls_Static.sConStr);
            clsCnn00.Open();
            SqlCommand clsCmd00 = clsCnn00.CreateCommand();

            string sSQLz = "";

            // Administrators (sBBADMI equal to Y) see every class of the current branch and year;
            // anyone else sees only classes listed for their own number in CSBQPT. DENSE_RANK
            // numbers classes by AAPRIO, so priorities 5 and 9 become labels " 1 - name" and " 2 -
            // name". DISTINCT collapses the several CSACPT rows one class can have (Fill_DataG00
            // reads one per section) into one row.
            if (cls_Static.sBBADMI == "Y")
                sSQLz = "SELECT DISTINCT " +
                       "' '+LTRIM(STR(DENSE_RANK() OVER (ORDER BY AAPRIO)))+' - '+RTRIM(AANAMA) AS F00," +
                       "RTRIM(ACAANB) AS F01," +
                       "RTRIM(AANAMA) AS F02, AAPRIO," +
                       "'' " +
                       "FROM CSACPT LEFT JOIN CSAAPT ON ACBANB=AABANB AND ACAANB=AANUMB " +
                       "WHERE ACBANB=@ACBANB AND ACCACD=@ACCACD " +
                       "ORDER BY AAPRIO";
            else
                sSQLz = "SELECT DISTINCT " +
                       "' '+LTRIM(STR(DENSE_RANK() OVER (ORDER BY AAPRIO)))+' - '+RTRIM(AANAMA) AS F00," +
                       "RTRIM(ACAANB) AS F01," +
                       "RTRIM(AANAMA) AS F02, AAPRIO," +
                       "'' " +
                       "FROM CSACPT LEFT JOIN CSAAPT ON ACBANB=AABANB AND ACAANB=AANUMB " +
                       "WHERE ACBANB=@ACBANB AND ACCACD=@ACCACD " +
                       "AND ACAANB IN (SELECT BQAANB FROM CSBQPT WHERE BQBBNB=@BQBBNB) " +
                       "ORDER BY AAPRIO";

            clsCmd00.CommandText = sSQLz;
            clsCmd00.Parameters.AddWithValue("@ACBANB", cls_Static.sBANUMB);
            clsCmd00.Parameters.AddWithValue("@ACCACD", cls_Static.sCACODE);
            // @BQBBNB is added only for the non-admin query, the only one that names it.
            if (cls_Static.sBBADMI != "Y")
                clsCmd00.Parameters.AddWithValue("@BQBBNB", cls_Static.sBBNUMB);
            SqlDataAdapter clsAdb00 = new SqlDataAdapter(clsCmd00);
            DT00_AANUMBs = new DataTable();

            clsAdb00.Fill(DT00_AANUMBs);
            // Binding raises SelectedValueChanged, which returns at its guard because bNACT00 is
            // true here.
            combAANUMBs00.DataSource = DT00_AANUMBs;
            combAANUMBs00.DisplayMember = "F00";
            combAANUMBs00.ValueMember = "F01";

            clsAdb00.Dispose();
            clsCmd00.Dispose();
            clsCnn00.Dispose();

            // Cleared before the direct call; otherwise the handler would return at its guard and
            // leave the grid empty.
            bNACT00 = false;
            combAANUMBs00_SelectedValueChanged(null, null);
        }

        /// <summary>
        /// Resets the cursor, which Print_00 also sets, and disposes the wait form if one exists.
        /// </summary>
        private void frmStudentsTel_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.Cursor = Cursors.Default;

            if (fWait != null)
                fWait.Dispose();
        }

        #endregion

        #region Get Data

        /// <summary>
        /// Enter (char 13) in the name box reloads the grid for the current class and section. The
        /// name prefix itself is read inside Fill_Data00.
        /// </summary>
        private void txtADNAME00_KeyPress(object sender, KeyPressEventArgs e)
        {
            string sABNUMB00 = "";

            // Takes the Tag of the first visible, checked button. The all button's empty Tag
            // leaves the section filter off, and buttons hidden by Fill_DataG00 are never chosen.
            for (int iLoop0 = 0; iLoop0 <= arbGrps.GetUpperBound(0); iLoop0++)
            {
                if (arbGrps[iLoop0].Visible)
                    if (arbGrps[iLoop0].Checked)
                    {
                        if (arbGrps[iLoop0].Tag != null)
                            sABNUMB00 = arbGrps[iLoop0].Tag.ToString();
                        break;
                    }
            }

            string sAANUMB00 = "";
            // SelectedItem is a DataRowView of DT00_AANUMBs. It is null when nothing is selected,
            // and the class filter is then empty.
            DataRowView rowView = (DataRowView)combAANUMBs00.SelectedItem;
            if (rowView == null)
                sAANUMB00 = "";
            else
                sAANUMB00 = rowView[combAANUMBs00.ValueMember].ToString();

            if (e.KeyChar == (char)13)
                Fill_Data00(sAANUMB00, sABNUMB00);
        }

        /// <summary>
        /// On a class change, rebuilds the section buttons first and then loads students for the
        /// new class. The section filter is whichever button ends up checked, which Fill_DataG00
        /// sets to the all button.
        /// </summary>
        private void combAANUMBs00_SelectedValueChanged(object sender, EventArgs e)
        {
            if (bNACT00)
                return;

            #region Part 1

            string sAANUMB00 = "";
            DataRowView rowView = (DataRowView)combAANUMBs00.SelectedItem;
            if (rowView == null)
                sAANUMB00 = "";
            else
                sAANUMB00 = rowView[combAANUMBs00.ValueMember].ToString();

            // The guard wraps Fill_DataG00 because unchecking and hiding buttons, and checking the
            // all button, each raise rdGrp00_CheckedChanged. Without it the grid would reload
            // during the rebuild before Part 2 loads it.
            bNACT00 = true;
            Fill_DataG00(sAANUMB00);
            bNACT00 = false;

            #endregion

            #region Part 2

            string sABNUMB00 = "";
            for (int iLoop0 = 0; iLoop0 <= arbGrps.GetUpperBound(0); iLoop0++)
            {
                if (arbGrps[iLoop0].Visible)
                    if (arbGrps[iLoop0].Checked)
                    {
                        if (arbGrps[iLoop0].Tag != null)
                            sABNUMB00 = arbGrps[iLoop0].Tag.ToString();
                        break;
                    }
            }

            Fill_Data00(sAANUMB00, sABNUMB00);

            #endregion
        }

        /// <summary>
        /// Shows only the section buttons that exist for a class. All eleven are first unchecked
        /// and hidden, so an empty class code leaves none visible; otherwise the all button is
        /// shown, plus one button per ACABNB row.
        /// </summary>
        private void Fill_DataG00(string psAANUMB)
        {
            for (int iLoop00 = 0; iLoop00 <= arbGrps.GetUpperBound(0); iLoop00++)
            {
                arbGrps[iLoop00].Checked = false;
                arbGrps[iLoop00].Visible = false;
            }

            if (psAANUMB.Length == 0)
                return;

            arbGrps[10].Visible = true;

            //Groups for selected class ...
            SqlConnection clsCnn00 = new SqlConnection(cls_Static.sConStr);
            clsCnn00.Open();
            SqlCommand clsCmd00 = clsCnn00.CreateCommand();

            string sSQLz = "SELECT ACABNB " +
                          "FROM CSACPT " +
                          "WHERE ACBANB=@ACBANB AND " +
                          "ACCACD=@ACCACD AND " +
                          "ACAANB=@ACAANB " +
                          "ORDER BY ACABNB";

            clsCmd00.CommandText = sSQLz;
            clsCmd00.Parameters.AddWithValue("@ACBANB", cls_Static.sBANUMB);
            clsCmd00.Parameters.AddWithValue("@ACCACD", cls_Static.sCACODE);
            clsCmd00.Parameters.AddWithValue("@ACAANB", psAANUMB);
            // Each row of the reader names one section of the class, ordered by section code.
            SqlDataReader clsDtr00 = clsCmd00.ExecuteReader();
            int iACABNB = 0;
            while (clsDtr00.Read())
            {
                // The code is parsed with iValue and used as an array index, so 03 shows rdGrp03.
                // Only codes 0 to 10 fall inside arbGrps.
                iACABNB = cls_Static.iValue(clsDtr00.GetValue
                            (clsDtr00.GetOrdinal("ACABNB")).ToString().Trim());
                arbGrps[iACABNB].Visible = true;
            }

            clsDtr00.Dispose();
            clsCmd00.Dispose();
            clsCnn00.Dispose();

            // Slot 10 was made visible above, so this check always selects all sections by
            // default.
            if (arbGrps[10].Visible)
                arbGrps[10].Checked = true;
            //Groups for selected class ...
        }

        /// <summary>
        /// Shared by all eleven section buttons. Checking one button unchecks the previous one, so
        /// this runs twice; the Checked test lets only the newly checked button reload the grid,
        /// with its Tag as the section code.
        /// </summary>
        private void rdGrp00_CheckedChanged(object sender, EventArgs e)
        {
            if (bNACT00)
                return;

            if (!((RadioButton)sender).Checked)
                return;

            string sABNUMB00;
            if (((RadioButton)sender).Tag == null)
                sABNUMB00 = "";
            else
                sABNUMB00 = ((RadioButton)sender).Tag.ToString();

            string sAANUMB00 = "";
            DataRowView rowView = (DataRowView)combAANUMBs00.SelectedItem;
            if (rowView == null)
                sAANUMB00 = "";
            else
                sAANUMB00 = rowView[combAANUMBs00.ValueMember].ToString();

            Fill_Data00(sAANUMB00, sABNUMB00);
        }

        /// <summary>
        /// Runs the student query into DT00, leaving out students whose ADQUIT is Y. Optional
        /// filters are appended for a name prefix, a class code and a section code; an empty box or
        /// argument drops its filter. Columns F00 to F10 follow grid column order: name, address,
        /// three display phones, ADNUMB key, an empty edit marker, ADCNUM, and the three raw phone
        /// values.
        /// </summary>
        private void Fill_Data00(string psAANUMB, string psABNUMB)
        {
            SqlConnection clsCnn00 = new SqlConnection(cls_Static.sConStr);
            clsCnn00.Open();
            SqlCommand clsCmd00 = clsCnn00.CreateCommand();

            // Phone display format. An empty value shows as N/A, and otherwise the trimmed number
            // is split 2-3-3. For example, 01234567 becomes 01-234-567. Characters after the
            // eighth stay in the last group, as Save writes back the digits shown.
            string sADTELE = "CASE WHEN RTRIM(ADTELE)='' THEN 'N/A' ELSE LEFT(RTRIM(ADTELE), 2) + '-' + SUBSTRING(RTRIM(ADTELE), 3, 3) + '-' + SUBSTRING(RTRIM(ADTELE), 6, LEN(ADTELE)) END";
            string sADDEAD = "CASE WHEN RTRIM(ADDEAD)='' THEN 'N/A' ELSE LEFT(RTRIM(ADDEAD), 2) + '-' + SUBSTRING(RTRIM(ADDEAD), 3, 3) + '-' + SUBSTRING(RTRIM(ADDEAD), 6, LEN(ADDEAD)) END";
            string sADMOTE = "CASE WHEN RTRIM(ADMOTE)='' THEN 'N/A' ELSE LEFT(RTRIM(ADMOTE), 2) + '-' + SUBSTRING(RTRIM(ADMOTE), 3, 3) + '-' + SUBSTRING(RTRIM(ADMOTE), 6, LEN(ADMOTE)) END";

            string sSQLz = "SELECT RTRIM(ADNAME)+' '+RTRIM(ADFATH)+' '+RTRIM(ADLAST) AS F00, " +
                          "RTRIM(ADADDR) AS F01, " +
                          sADTELE + " AS F02, " +
                          sADDEAD + " AS F03, " +
                          sADMOTE + " AS F04, " +
                          "ADNUMB AS F05,'' AS F06, RTRIM(ADCNUM) AS F07,ADTELE AS F08," +
                          "ADDEAD AS F09, ADMOTE AS F10 " +
                          "FROM CSADPT LEFT JOIN CSAAPT ON ADBANB=AABANB AND ADAANB=AANUMB LEFT JOIN CSABPT ON ADBANB=ABBANB AND ADABNB=ABNUMB " +
                          "WHERE ADBANB=@ADBANB AND ADCACD=@ADCACD AND ADQUIT<>'Y' ";

            // Branch and year parameters are always bound; the filter parameters below are added
            // only with their clauses.
            clsCmd00.Parameters.AddWithValue("@ADBANB", cls_Static.sBANUMB);
            clsCmd00.Parameters.AddWithValue("@ADCACD", cls_Static.sCACODE);

            string sWHERE00 = "";
            // The box is tested trimmed but passed as typed, and % is appended for LIKE. Typing ab
            // matches every full name starting with ab, and any % or _ typed acts as a wildcard.
            if (txtADNAME00.Text.Trim().Length > 0)
            {
                sWHERE00 = "AND RTRIM(ADNAME)+' '+RTRIM(ADFATH)+' '+RTRIM(ADLAST) " +
                           "LIKE @ADNAME + '%' ";
                clsCmd00.Parameters.AddWithValue("@ADNAME", txtADNAME00.Text);
            }

            if (psAANUMB.Length > 0)
            {
                sWHERE00 = sWHERE00 + "AND ADAANB=@ADAANB ";
                clsCmd00.Parameters.AddWithValue("@ADAANB", psAANUMB);
            }
            if (psABNUMB.Length > 0)
            {
                sWHERE00 = sWHERE00 + "AND ADABNB=@ADABNB ";
                clsCmd00.Parameters.AddWithValue("@ADABNB", psABNUMB);
            }

            // Filters go before ORDER BY, and rows come back sorted by the full name built as in
            // F00.
            sSQLz = sSQLz + sWHERE00 +
                    "ORDER BY RTRIM(ADNAME)+' '+RTRIM(ADFATH)+' '+RTRIM(ADLAST)";

            clsCmd00.CommandText = sSQLz;
            SqlDataAdapter clsAdb00 = new SqlDataAdapter(clsCmd00);

            // Clearing rows keeps the table's columns, so Fill adds rows into the existing schema.
            // The binding stays on the same object.
            DT00.Rows.Clear();
            clsAdb00.Fill(DT00);

            // Assigns the same table each time; DT00 is created once in Load.
            DGV00.DataSource = DT00;
            ////Start For I Can Move The text Box

            clsAdb00.Dispose();
            clsCmd00.Dispose();
            clsCnn00.Dispose();

            // The grid is right-to-left, so column 0 sits at its right edge and the box is moved
            // to cover it. With grid left 12, width 601 and a 180-wide column, the box goes to
            // left 433 with width 180.
            txtADNAME00.Left = DGV00.Left + DGV00.Width - DGV00.Columns[0].Width;
            txtADNAME00.Width = DGV00.Columns[0].Width;
            ////End For I Can Move The text Box
        }

        #endregion

        #region DataGridView

        /// <summary>
        /// Marks a row as edited by putting 1 in hidden column 6 (F06, loaded empty); Save_Data01
        /// updates only marked rows.
        /// </summary>
        private void DGV00_EditRowChanged(int piRow)
        {
            DGV00.Rows[piRow].Cells[6].Value = "1";
        }

        /// <summary>
        /// Opens the copy/paste menu only for a right-click on a data row in column 3 or 4, the
        /// parent and mother phone columns. The menu is detached first, so right-clicks elsewhere
        /// show none.
        /// </summary>
        private void DGV00_MouseDown(object sender, MouseEventArgs e)
        {
            DGV00.ContextMenuStrip = null;

            if (e.Button != MouseButtons.Right) return;

            iMRow00 = DGV00.HitTest(e.X, e.Y).RowIndex;
            if (iMRow00 < 0) return;

            iMCol00 = DGV00.HitTest(e.X, e.Y).ColumnIndex;
            if (iMCol00 != 3 && iMCol00 != 4) return;

            // Paste is offered only over the column the copied value came from. After copying from
            // column 3, a right-click in column 4 hides Paste; before any copy iCopyCol00 is -1
            // and Paste stays hidden.
            if (iCopyCol00 < 3 || iCopyCol00 > 4)
                cMenu00Paste.Visible = false;
            else
                if (iMCol00 == iCopyCol00)
                    cMenu00Paste.Visible = true;
                else
                    cMenu00Paste.Visible = false;

            // Right-clicking an unselected cell makes it current, which replaces the selection.
            // Right-clicking a cell that is already selected keeps a multi-cell selection for
            // Paste.
            if (!DGV00.Rows[iMRow00].Cells[iMCol00].Selected)
                DGV00.CurrentCell = DGV00.Rows[iMRow00].Cells[iMCol00];

            // Copy is offered only when exactly one cell is selected, so the copied value is a
            // single cell's.
            if (DGV00.SelectedCells.Count == 1)
                cMenu00Copy.Visible = true;
            else
                cMenu00Copy.Visible = false;

            DGV00.ContextMenuStrip = cMenu00;
            // Shown at the cursor, converted to grid coordinates.
            DGV00.ContextMenuStrip.Show(DGV00, DGV00.PointToClient(Control.MousePosition));
        }

        /// <summary>
        /// Stores the clicked cell's value and column. A null cell is stored as the word Null, so a
        /// cell whose text really is Null also pastes as null.
        /// </summary>
        private void cMenu00Copy_Click(object sender, EventArgs e)
        {
            if (DGV00.Rows[iMRow00].Cells[iMCol00].Value == null)
                sCopyValue00 = "Null";
            else
                sCopyValue00 = DGV00.Rows[iMRow00].Cells[iMCol00].Value.ToString();
            iCopyCol00 = iMCol00;
        }

        /// <summary>
        /// Writes the copied value into each selected cell of the copy column and skips cells in
        /// other columns. Each touched row is marked in column 6 so Save_Data01 picks it up.
        /// </summary>
        private void cMenu00Paste_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewCell Dc in DGV00.SelectedCells)
            {
                if (Dc.ColumnIndex != iCopyCol00) continue;

                if (sCopyValue00 == "Null")
                    Dc.Value = null;
                else
                    Dc.Value = sCopyValue00;

                DGV00.Rows[Dc.RowIndex].Cells[6].Value = "1";
            }
        }

        private void butCancel00_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// After an OK confirmation, saves the marked rows and reloads with the current filters;
        /// the reload brings the F06 markers back empty. The current row and first shown row are
        /// restored only if they still exist: with current row 12 and ten rows reloaded, the
        /// current cell is not restored.
        /// </summary>
        private void butSave00_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Confirm ? ", "Save Data",
               MessageBoxButtons.OKCancel) != DialogResult.OK)
                return;

            Save_Data01();

            int iCurrentRow;
            if (DGV00.CurrentRow == null)
                iCurrentRow = -1;
            else
                iCurrentRow = DGV00.CurrentRow.Index;

            // Read before the reload, which rebinds the grid; it is checked against zero and the
            // new row count below.
            int iFirstRow = DGV00.FirstDisplayedScrollingRowIndex;

            string sABNUMB00 = "";
            for (int iLoop0 = 0; iLoop0 <= arbGrps.GetUpperBound(0); iLoop0++)
            {
                if (arbGrps[iLoop0].Visible)
                    if (arbGrps[iLoop0].Checked)
                    {
                        if (arbGrps[iLoop0].Tag != null)
                            sABNUMB00 = arbGrps[iLoop0].Tag.ToString();
                        break;
                    }
            }

            string sAANUMB00 = "";
            DataRowView rowView = (DataRowView)combAANUMBs00.SelectedItem;
            if (rowView == null)
                sAANUMB00 = "";
            else
                sAANUMB00 = rowView[combAANUMBs00.ValueMember].ToString();

            Fill_Data00(sAANUMB00, sABNUMB00);

            if (iFirstRow >= 0 && DGV00.Rows.Count > iFirstRow)
                DGV00.FirstDisplayedScrollingRowIndex = iFirstRow;

            if (iCurrentRow >= 0 && DGV00.Rows.Count > iCurrentRow)
                DGV00.CurrentCell = DGV00.Rows[iCurrentRow].Cells[0];
        }

        /// <summary>
        /// Issues one UPDATE per marked row on a single connection, reusing one command with its
        /// parameters cleared each time. The three phones come from display columns 2, 3 and 4 and
        /// the key from hidden column 5, each through cls_Static.Filter_NonNumeric. The local names
        /// are shifted against the columns: sF03 holds column 2 and goes to ADTELE.
        /// </summary>
        private void Save_Data01()
        {
            SqlConnection clsCnn00 = new SqlConnection(cls_Static.sConStr);
            clsCnn00.Open();
            SqlCommand clsCmd01 = clsCnn00.CreateCommand();

            string sSQLz;

            string sF02, sF03, sF04, sF05, sF09;

            for (int iRow = 0; iRow < DGV00.Rows.Count; iRow++)
            {
                // F06 is loaded as an empty string, not null, so unedited rows give an empty
                // marker here and are skipped.
                sF09 = DGV00.Rows[iRow].Cells[6].Value.ToString();

                if (sF09.Length == 0)
                    continue;

                sF02 = cls_Static.Filter_NonNumeric(DGV00.Rows[iRow].Cells[5].Value.ToString());
                sF03 = cls_Static.Filter_NonNumeric(DGV00.Rows[iRow].Cells[2].Value.ToString());
                sF04 = cls_Static.Filter_NonNumeric(DGV00.Rows[iRow].Cells[3].Value.ToString());
                sF05 = cls_Static.Filter_NonNumeric(DGV00.Rows[iRow].Cells[4].Value.ToString());

                sSQLz = "UPDATE CSADPT SET ADTELE=@ADTELE,ADDEAD=@ADDEAD,ADMOTE=@ADMOTE " +
                        "WHERE ADBANB=@ADBANB AND ADCACD=@ADCACD AND ADNUMB=@ADNUMB";

                clsCmd01.CommandText = sSQLz;
                clsCmd01.Parameters.Clear();
                clsCmd01.Parameters.AddWithValue("@ADTELE", sF03);
                clsCmd01.Parameters.AddWithValue("@ADDEAD", sF04);
                clsCmd01.Parameters.AddWithValue("@ADMOTE", sF05);
                // The WHERE clause also matches branch and year, so only the student row in the
                // current context is updated.
                clsCmd01.Parameters.AddWithValue("@ADBANB", cls_Static.sBANUMB);
                clsCmd01.Parameters.AddWithValue("@ADCACD", cls_Static.sCACODE);
                clsCmd01.Parameters.AddWithValue("@ADNUMB", sF02);
                clsCmd01.ExecuteNonQuery();
            }

            clsCmd01.Dispose();
            clsCnn00.Dispose();
        }

        /// <summary>
        /// Prints the grid's rows as shown, and only for a selected class. The class name comes
        /// from DT00_AANUMBs at the combo's SelectedIndex, which relies on the combo listing its
        /// rows in table order.
        /// </summary>
        private void butPrint00_Click(object sender, EventArgs e)
        {
            string sAANUMB00 = "";
            DataRowView rowView = (DataRowView)combAANUMBs00.SelectedItem;
            if (rowView == null)
                sAANUMB00 = "";
            else
                sAANUMB00 = rowView[combAANUMBs00.ValueMember].ToString();

            if (sAANUMB00.Length == 0)
                return;

            string sAANAMA00;
            if (combAANUMBs00.SelectedIndex < 0)
                sAANAMA00 = "";
            else
                sAANAMA00 = DT00_AANUMBs.Rows[combAANUMBs00.SelectedIndex]["F02"].ToString();

            if (sAANUMB00.Length == 0)
                sAANAMA00 = "كل الصفوف";
            else
                sAANAMA00 = "  الصف " + sAANAMA00;

            #region Part 2

            string sABNUMB00 = "";
            string sABNAME00 = "";
            // The section code is taken from the button index, formatted as two digits: index 3
            // gives "03". Hidden buttons are skipped; "all" (index 10) gives no code.
            for (int iLoop0 = 0; iLoop0 < arbGrps.GetUpperBound(0); iLoop0++)
            {
                if (!arbGrps[iLoop0].Visible)
                    continue;

                if (arbGrps[iLoop0].Checked)
                {
                    sABNUMB00 = iLoop0.ToString("00");
                    sABNAME00 = arbGrps[iLoop0].Text;
                    break;
                }
            }

            // No visible checked button among slots 0 to 9 means every section is listed, and the
            // label says so.
            if (sABNUMB00.Length == 0)
                sABNAME00 = "كل الشعب";
            else
                sABNAME00 = "  الشعبة " + sABNAME00;

            Print_00(sAANUMB00, sAANAMA00, sABNUMB00, sABNAME00);

            #endregion
        }

        /// <summary>
        /// Builds eight report parameters and a cls_StudPhoneNumbs list with one entry per grid row
        /// in display order. It then opens frmReport with the rptStudPhones report and returns
        /// without waiting for it.
        /// </summary>
        private void Print_00(string psAANUMB, string psAANAMA, string psABNUMB, string psABNAME)
        {
            const int Me_Col_Numb = 8;

            ReportParameter[] RptParams00 = new ReportParameter[Me_Col_Numb];

            #region Printing Parameters List

            // Header parameters: school name and year from shared settings, class and section
            // labels from the caller, and an empty city.
            RptParams00[0] = new ReportParameter("psSchoolName", cls_Static.sSchool_Name);
            RptParams00[1] = new ReportParameter("psSchoolYear", cls_Static.sSchool_Year);
            RptParams00[2] = new ReportParameter("psProv", psAANAMA);
            RptParams00[3] = new ReportParameter("psArea", psABNAME);
            RptParams00[4] = new ReportParameter("psCity", "");

            if (cls_Static.bStudent_Addres)
                RptParams00[5] = new ReportParameter("Column02Header", "عنوان التلميذ");
            else
                RptParams00[5] = new ReportParameter("Column02Header", "السنة المنهجية");

            RptParams00[6] = new ReportParameter("psImg_LB", String.Format("file:///{0}\\{1}\\{2}",
                                                                        Directory.GetCurrentDirectory(), "images", "lb.bmp"));

            RptParams00[7] = new ReportParameter("psImg_cedar", String.Format("file:///{0}\\{1}\\{2}",
                                                                        Directory.GetCurrentDirectory(), "images", "cedar.bmp"));

            #endregion

            cls_StudPhoneNumbs OB = new cls_StudPhoneNumbs();
            cls_StudPhoneNumbs_H OBStud = null;

            string sF00;
            string sLast = "";

            for (int iRow00 = 0; iRow00 < DGV00.Rows.Count; iRow00++)
            {
                // A fresh entry per row, so fields left unset, such as a repeated column 1 value,
                // stay at their defaults.
                OBStud = new cls_StudPhoneNumbs_H();

                if (DGV00.Rows[iRow00].Cells[7].Value == null)
                    sF00 = "";
                else
                    sF00 = DGV00.Rows[iRow00].Cells[7].Value.ToString();
                // The ADCNUM serial goes through iValue and the custom format ###, so 7 prints as
                // 7 and 0 prints as an empty string.
                OBStud.sNumb = cls_Static.iValue(sF00).ToString("###");

                if (DGV00.Rows[iRow00].Cells[0].Value == null)
                    sF00 = "";
                else
                    sF00 = DGV00.Rows[iRow00].Cells[0].Value.ToString();
                OBStud.sStudName = sF00;

                if (DGV00.Rows[iRow00].Cells[1].Value == null)
                    sF00 = "";
                else
                    sF00 = DGV00.Rows[iRow00].Cells[1].Value.ToString();
                // Column 1 text is set only where it differs from the row before, so a run of
                // equal values shows once at its top: A, A, B prints as A, blank, B.
                if (sF00 != sLast)
                    OBStud.sClasName = sF00;
                sLast = sF00;

                // The raw value in hidden column 8 decides the phone text. If it is non-empty, the
                // formatted column 2 text is printed; otherwise the empty raw string is used, so
                // an empty number prints blank rather than N/A. Columns 9 and 10 do the same for
                // columns 3 and 4.
                sF00 = DGV00.Rows[iRow00].Cells[8].Value.ToString();
                if (sF00.Length > 0)
                    sF00 = DGV00.Rows[iRow00].Cells[2].Value.ToString();
                OBStud.sPhone = sF00;

                sF00 = DGV00.Rows[iRow00].Cells[9].Value.ToString();
                if (sF00.Length > 0)
                    sF00 = DGV00.Rows[iRow00].Cells[3].Value.ToString();
                OBStud.sADDEAD = sF00;

                sF00 = DGV00.Rows[iRow00].Cells[10].Value.ToString();
                if (sF00.Length > 0)
                    sF00 = DGV00.Rows[iRow00].Cells[4].Value.ToString();
                OBStud.sADMOTE = sF00;

                OB.Add(OBStud);
            }

            frmReport frmReport00 = new frmReport("DataSet1", "",
                "BelvaVia.rptStudPhones.rdlc", OB, null, RptParams00, false);

            frmReport00.Text = "طبع أرقام هواتف التلاميذ";
            // Restores the normal cursor before the report window opens.
            this.Cursor = Cursors.Default;
            frmReport00.Show();
        }

        #endregion

        /// <summary>
        /// Greys out the N/A placeholders in the three phone columns. It reads the data row bound to
        /// the grid row, so a sorted grid greys the right cells.
        /// </summary>
        private void DGV00_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.ColumnIndex != 2 && e.ColumnIndex != 3 && e.ColumnIndex != 4)
                return;

            if (e.RowIndex < 0)
                return;

            // The DataRowView is indexed by the grid column number. This works because DT00's
            // columns F00 to F10 are in grid column order, so grid columns 2 to 4 read F02 to F04.
            if (((DataRowView)DGV00.Rows[e.RowIndex].DataBoundItem)[e.ColumnIndex] == null)
                return;

            DGV00.SuspendLayout();

            // The grey colour stays on the cell's style; only DGV00_AfterEdit sets it back to
            // black once a number is entered.
            if (((DataRowView)DGV00.Rows[e.RowIndex].DataBoundItem)[e.ColumnIndex].ToString() == "N/A")
                DGV00.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.ForeColor = Color.LightGray;

            DGV00.ResumeLayout();
        }

        /// <summary>
        /// Runs after a phone cell is edited. An emptied cell is shown as N/A, and any other value
        /// has its digits shown with the 0#-###### pattern. For example, 1234567 or 01-234-567
        /// becomes 01-234567.
        /// </summary>
        private void DGV00_AfterEdit (int piRow, int piCol)
        {
            if (piRow < 0)
                return;

            if (piCol < 2 && piCol > 4)
                return;

            // Reads the edited value from the bound data row by column index, relying on the table
            // having the same column order as the grid.
            string sTele = ((DataRowView)DGV00.Rows[piRow].DataBoundItem)[piCol].ToString();

            if (sTele.Length != 8 && sTele.Length != 0 && sTele == null &&
                sTele == "N/A")
                return;

            // An emptied cell becomes N/A again, matching what the query shows for an empty
            // number.
            if (sTele.Length == 0)
            {
                DGV00.Rows[piRow].Cells[piCol].Value = "N/A";
            }
            else
            {
                // decValue turns the filtered digits into a number, and 0#-###### puts the last
                // six digits after the dash. So 12345678 becomes 12-345678, and 123456789 becomes
                // 123-456789 because extra digits go to the left.
                sTele = cls_Static.decValue(cls_Static.Filter_NonNumeric(sTele)).ToString("0#-######");
                DGV00.Rows[piRow].Cells[piCol].Value = sTele;

                // Undoes the grey colour that DGV00_CellPainting gives N/A cells.
                DGV00.Rows[piRow].Cells[piCol].Style.ForeColor = Color.Black;
            }
        }

        /// <summary>
        /// Runs on both checking and unchecking, as rdAddr00_CheckedChanged does, so each toggle
        /// between the two view buttons reaches both handlers. Each sets the column 1 header to its
        /// own text and reloads when a class is selected.
        /// </summary>
        private void rdClass00_CheckedChanged(object sender, EventArgs e)
        {
            DGV00.Columns[1].HeaderText = "السنة المنهجية";

            if (bNACT00)
                return;

            string sABNUMB00 = "";
            // The section code is built from the button index, as in the print code, so slot 10 is
            // never reached and the all button gives no filter.
            for (int iLoop0 = 0; iLoop0 < arbGrps.GetUpperBound(0); iLoop0++)
            {
                if (!arbGrps[iLoop0].Visible)
                    continue;

                if (arbGrps[iLoop0].Checked)
                {
                    sABNUMB00 = iLoop0.ToString("00");
                    break;
                }
            }

            string sAANUMB00 = "";
            DataRowView rowView = (DataRowView)combAANUMBs00.SelectedItem;
            if (rowView == null)
                sAANUMB00 = "";
            else
                sAANUMB00 = rowView[combAANUMBs00.ValueMember].ToString();

            if (sAANUMB00.Length == 0)
                return;

            Fill_Data00(sAANUMB00, sABNUMB00);
        }

        /// <summary>
        /// Same flow as rdClass00_CheckedChanged, but the section code comes from the checked
        /// button's Tag.
        /// </summary>
        private void rdAddr00_CheckedChanged(object sender, EventArgs e)
        {
            DGV00.Columns[1].HeaderText = "عنوان السكن";

            if (bNACT00)
                return;

            string sABNUMB00 = "";
            for (int iLoop0 = 0; iLoop0 <= arbGrps.GetUpperBound(0); iLoop0++)
            {
                if (arbGrps[iLoop0].Visible)
                    if (arbGrps[iLoop0].Checked)
                    {
                        if (arbGrps[iLoop0].Tag != null)
                            sABNUMB00 = arbGrps[iLoop0].Tag.ToString();
                        break;
                    }
            }

            string sAANUMB00 = "";
            DataRowView rowView = (DataRowView)combAANUMBs00.SelectedItem;
            if (rowView == null)
                sAANUMB00 = "";
            else
                sAANUMB00 = rowView[combAANUMBs00.ValueMember].ToString();

            if (sAANUMB00.Length == 0)
                return;

            Fill_Data00(sAANUMB00, sABNUMB00);
        }

        /// <summary>
        /// Builds the same class and section labels as printing and hands them to Extract00;
        /// nothing happens without a selected class.
        /// </summary>
        private void butExcel_Click(object sender, EventArgs e)
        {
            string sAANUMB00 = "";
            DataRowView rowView = (DataRowView)combAANUMBs00.SelectedItem;
            if (rowView == null)
                sAANUMB00 = "";
            else
                sAANUMB00 = rowView[combAANUMBs00.ValueMember].ToString();

            if (sAANUMB00.Length == 0)
                return;

            string sAANAMA00;
            if (combAANUMBs00.SelectedIndex < 0)
                sAANAMA00 = "";
            else
                sAANAMA00 = DT00_AANUMBs.Rows[combAANUMBs00.SelectedIndex]["F02"].ToString();

            if (sAANUMB00.Length == 0)
                sAANAMA00 = "كل الصفوف";
            else
                sAANAMA00 = "  الصف " + sAANAMA00;

            #region Part 2

            string sABNUMB00 = "";
            string sABNAME00 = "";
            for (int iLoop0 = 0; iLoop0 < arbGrps.GetUpperBound(0); iLoop0++)
            {
                if (!arbGrps[iLoop0].Visible)
                    continue;

                if (arbGrps[iLoop0].Checked)
                {
                    sABNUMB00 = iLoop0.ToString("00");
                    sABNAME00 = arbGrps[iLoop0].Text;
                    break;
                }
            }

            if (sABNUMB00.Length == 0)
                sABNAME00 = "كل الشعب";
            else
                sABNAME00 = "  الشعبة " + sABNAME00;

            Extract00(sAANUMB00, sAANAMA00, sABNUMB00, sABNAME00);

            #endregion
        }

        /// <summary>
        /// Builds a visible Excel workbook through COM automation on a right-to-left sheet. A
        /// header block fills rows 1 to 4, row 5 is a spacer, row 6 holds the column titles, and
        /// each grid row becomes a sheet row from row 7. The grid is read in display order.
        /// </summary>
        private void Extract00(string psAANUMB, string psAANAMA, string psABNUMB, string psABNAME)
        {
            Excel.Application eApp = new Excel.ApplicationClass();

            // Make the object visible.
            eApp.Visible = true;

            // Create a new workbook.
            Excel.Workbook eWorkbook = eApp.Workbooks.Add(Type.Missing);

            Excel.Worksheet eSheet = (Excel.Worksheet)eWorkbook.Sheets[1];

            eSheet.DisplayRightToLeft = true;
            eSheet.PageSetup.LeftMargin = eWorkbook.Application.CentimetersToPoints(0.5);
            eSheet.PageSetup.RightMargin = eWorkbook.Application.CentimetersToPoints(0.5);

            // Rows 1 to 6 repeat at the top of each printed page.
            eSheet.PageSetup.PrintTitleRows = "$1:$6";

            // get_Range with two corner cells spans everything between them. Columns 1 and 2 of
            // rows 1 to 4 are merged pairs holding the title lines; with DisplayRightToLeft they
            // appear on the right.
            Excel.Range eRng00 = eSheet.get_Range(eSheet.Cells[1, 1], eSheet.Cells[1, 2]);
            eRng00.MergeCells = true;
            eRng00.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
            eRng00[1, 1] = "الجمهورية اللبنانية";

            eRng00 = eSheet.get_Range(eSheet.Cells[2, 1], eSheet.Cells[2, 2]);
            eRng00.MergeCells = true;
            eRng00.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
            eRng00[1, 1] = "وزارة التربية والتعليم العالي";

            eRng00 = eSheet.get_Range(eSheet.Cells[2, 6], eSheet.Cells[2, 7]);
            eRng00.MergeCells = true;
            eRng00[1, 1] = psAANAMA;

            eRng00 = eSheet.get_Range(eSheet.Cells[3, 1], eSheet.Cells[3, 2]);
            eRng00.MergeCells = true;
            eRng00.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
            eRng00[1, 1] = cls_Static.sSchool_Name;

            eRng00 = eSheet.get_Range(eSheet.Cells[3, 6], eSheet.Cells[3, 7]);
            eRng00.MergeCells = true;
            eRng00[1, 1] = "";

            eRng00 = eSheet.get_Range(eSheet.Cells[4, 1], eSheet.Cells[4, 2]);
            eRng00.MergeCells = true;
            eRng00.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
            eRng00[1, 1] = "العام الدراسي:  " + cls_Static.sSchool_Year;

            // Rows 2 and 3 of columns 6 and 7 form a bordered box holding the class name and an
            // empty line.
            eRng00 = eSheet.get_Range(eSheet.Cells[2, 6], eSheet.Cells[3, 7]);
            eRng00.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            eRng00.Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle =
                Excel.XlLineStyle.xlContinuous;
            eRng00.Borders[Excel.XlBordersIndex.xlEdgeLeft].LineStyle =
                Excel.XlLineStyle.xlContinuous;
            eRng00.Borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle =
                Excel.XlLineStyle.xlContinuous;
            eRng00.Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle =
                Excel.XlLineStyle.xlContinuous;
            eRng00.Borders[Excel.XlBordersIndex.xlInsideHorizontal].LineStyle =
                Excel.XlLineStyle.xlContinuous;
            eRng00.Borders[Excel.XlBordersIndex.xlInsideVertical].LineStyle =
                Excel.XlLineStyle.xlContinuous;

            eRng00 = eSheet.get_Range(eSheet.Cells[1, 1], eSheet.Cells[4, 2]);
            eRng00.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
            eRng00.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;

            // Row 5 is a thin spacer 8 points high between the header and the column titles.
            eRng00 = eSheet.Cells[5, 1];
            eRng00.RowHeight = 8;

            eRng00 = eSheet.Cells[6, 1];
            eRng00.RowHeight = 31;
            eRng00.ColumnWidth = 7;
            eRng00[1, 1] = "الرقم المتسلسل";
            
            eRng00 = eSheet.Cells[6, 2];
            eRng00.MergeCells = true;
            eRng00.ColumnWidth = 21.71;
            eRng00[1, 1] = "الاسم,اسم الاب,الشهرة";

            eRng00 = eSheet.Cells[6, 3];
            eRng00.MergeCells = true;
            eRng00.ColumnWidth = 23.71;
            eRng00[1, 1] = "السنة المنهجية";

            eRng00 = eSheet.Cells[6, 4];
            eRng00.MergeCells = true;
            eRng00.ColumnWidth = 10.43;
            eRng00[1, 1] = "رقم الهاتف";

            eRng00 = eSheet.Cells[6, 5];
            eRng00.MergeCells = true;
            eRng00.ColumnWidth = 10.43;
            eRng00[1, 1] = "رقم ولي الأمر";

            eRng00 = eSheet.Cells[6, 6];
            eRng00.MergeCells = true;
            eRng00.ColumnWidth = 10.43;
            eRng00[1, 1] = "رقم الأم";

            eRng00 = eSheet.Cells[6, 7];
            eRng00.MergeCells = true;
            eRng00.ColumnWidth = 10.43;
            eRng00[1, 1] = "ملاحظات";

            // Column 8 is made 0.5 wide as a narrow edge after the seven table columns.
            eRng00 = eSheet.Cells[6, 8];
            eRng00.ColumnWidth = 0.5;
            
            eRng00 = eSheet.get_Range(eSheet.Cells[6, 1], eSheet.Cells[6, 7]);
            eRng00.WrapText = true;
            eRng00.Font.Bold = true;
            eRng00.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            eRng00.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
            eRng00.Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle =
                Excel.XlLineStyle.xlContinuous;
            eRng00.Borders[Excel.XlBordersIndex.xlEdgeLeft].LineStyle =
                Excel.XlLineStyle.xlContinuous;
            eRng00.Borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle =
                Excel.XlLineStyle.xlContinuous;
            eRng00.Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle =
                Excel.XlLineStyle.xlContinuous;
            eRng00.Borders[Excel.XlBordersIndex.xlInsideHorizontal].LineStyle =
                Excel.XlLineStyle.xlContinuous;
            eRng00.Borders[Excel.XlBordersIndex.xlInsideVertical].LineStyle =
                Excel.XlLineStyle.xlContinuous;

            string sF00;
            string sLast = "";
            // The counter is raised before each write, so data starts at row 7; after the loop it
            // holds the last written row, used by the ranges below. With 25 grid rows it ends at
            // 31.
            int iPrintCount = 6;

            for (int iRow00 = 0; iRow00 < DGV00.Rows.Count; iRow00++)
            {
                iPrintCount = iPrintCount + 1;

                if (DGV00.Rows[iRow00].Cells[7].Value == null)
                    sF00 = "";
                else
                    sF00 = DGV00.Rows[iRow00].Cells[7].Value.ToString();
                eRng00 = eSheet.Cells[iPrintCount, 1];
                eRng00.Select();
                eRng00[1, 1] = cls_Static.iValue (sF00).ToString("###");

                if (DGV00.Rows[iRow00].Cells[0].Value == null)
                    sF00 = "";
                else
                    sF00 = DGV00.Rows[iRow00].Cells[0].Value.ToString();
                eRng00 = eSheet.Cells[iPrintCount, 2];
                eRng00.Select();
                eRng00[1, 1] = sF00;

                if (DGV00.Rows[iRow00].Cells[1].Value == null)
                    sF00 = "";
                else
                    sF00 = DGV00.Rows[iRow00].Cells[1].Value.ToString();

                // sLast becomes psAANAMA after the first row, so the class name is written only
                // into the first data row's column 3.
                if (psAANAMA != sLast)
                {
                    eRng00 = eSheet.Cells[iPrintCount, 3];
                    eRng00.Select();
                    eRng00[1, 1] = psAANAMA;
                }

                #region New Code

                sLast = psAANAMA;

                // As in Print_00, a non-empty raw value in column 8, 9 or 10 selects the formatted
                // text of column 2, 3 or 4; otherwise the sheet cell gets the empty raw value.
                sF00 = DGV00.Rows[iRow00].Cells[8].Value.ToString();
                if (sF00.Length > 0)
                    sF00 = DGV00.Rows[iRow00].Cells[2].Value.ToString();
                eRng00 = eSheet.Cells[iPrintCount, 4];
                eRng00.Select();
                eRng00[1, 1] = sF00;

                sF00 = DGV00.Rows[iRow00].Cells[9].Value.ToString();
                if (sF00.Length > 0)
                    sF00 = DGV00.Rows[iRow00].Cells[3].Value.ToString();
                eRng00 = eSheet.Cells[iPrintCount, 5];
                eRng00.Select();
                eRng00[1, 1] = sF00;

                sF00 = DGV00.Rows[iRow00].Cells[10].Value.ToString();
                if (sF00.Length > 0)
                    sF00 = DGV00.Rows[iRow00].Cells[4].Value.ToString();
                eRng00 = eSheet.Cells[iPrintCount, 6];
                eRng00.Select();
                eRng00[1, 1] = sF00;

                #endregion
            }

            // Centres the serial numbers, then the three phone columns and the remarks column.
            eRng00 = eSheet.get_Range(eSheet.Cells[7, 1], eSheet.Cells[iPrintCount, 1]);
            eRng00.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;

            eRng00 = eSheet.get_Range(eSheet.Cells[7, 4], eSheet.Cells[iPrintCount, 7]);
            eRng00.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;

            // Row height and borders cover columns 1 to 7 of every data row, including the empty
            // remarks column.
            eRng00 = eSheet.get_Range(eSheet.Cells[7, 1], eSheet.Cells[iPrintCount, 7]);
            eRng00.RowHeight = 17.5;
            eRng00.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
            eRng00.Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle =
                Excel.XlLineStyle.xlContinuous;
            eRng00.Borders[Excel.XlBordersIndex.xlEdgeLeft].LineStyle =
                Excel.XlLineStyle.xlContinuous;
            eRng00.Borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle =
                Excel.XlLineStyle.xlContinuous;
            eRng00.Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle =
                Excel.XlLineStyle.xlContinuous;
            eRng00.Borders[Excel.XlBordersIndex.xlInsideHorizontal].LineStyle =
                Excel.XlLineStyle.xlContinuous;
            eRng00.Borders[Excel.XlBordersIndex.xlInsideVertical].LineStyle =
                Excel.XlLineStyle.xlContinuous;

            // Leaves A1 selected, so the sheet is shown from the top.
            eRng00 = eSheet.Cells[1, 1];
            eRng00.Select();
        }

        /// <summary>
        /// Writes a signed closing block under a table whose rows run from piTR to piR in columns 1
        /// to 8, and moves piR past it. Starting from piR = R, the count line goes in row R+2 and
        /// the statement lines in rows R+4 to R+8. A school stamp label sits at R+5 in column 8
        /// above a bordered stamp box over R+6 to R+8; piR is R+11 on return.
        /// </summary>
        private void Extract_01_09_Footer(Excel.Worksheet pwsh, string psAANAMA, 
                                          int piPageCount, int piTR, ref int piR)
        {
            // Formats the table's body first: centred serial and columns 3 to 8, 17.5-point rows
            // and full borders.
            Excel.Range eRng00 = pwsh.get_Range(pwsh.Cells[piTR, 1], pwsh.Cells[piR, 1]);
            eRng00.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;

            eRng00 = pwsh.get_Range(pwsh.Cells[piTR, 3], pwsh.Cells[piR, 8]);
            eRng00.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;

            eRng00 = pwsh.get_Range(pwsh.Cells[piTR, 1], pwsh.Cells[piR, 8]);
            eRng00.RowHeight = 17.5;
            eRng00.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
            eRng00.Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle =
                Excel.XlLineStyle.xlContinuous;
            eRng00.Borders[Excel.XlBordersIndex.xlEdgeLeft].LineStyle =
                Excel.XlLineStyle.xlContinuous;
            eRng00.Borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle =
                Excel.XlLineStyle.xlContinuous;
            eRng00.Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle =
                Excel.XlLineStyle.xlContinuous;
            eRng00.Borders[Excel.XlBordersIndex.xlInsideHorizontal].LineStyle =
                Excel.XlLineStyle.xlContinuous;
            eRng00.Borders[Excel.XlBordersIndex.xlInsideVertical].LineStyle =
                Excel.XlLineStyle.xlContinuous;

            piR = piR + 1;
            piR = piR + 1;

            eRng00 = pwsh.get_Range(pwsh.Cells[piR, 2], pwsh.Cells[piR, 7]);
            eRng00.MergeCells = true;
            eRng00.Font.Size = 12;
            eRng00.Font.Bold = true;

            // The count is passed as text to cls_Static.sGet_TifkitYearA, and the call is repeated
            // for the line at R+6.
            string sNumberX = cls_Static.sGet_TifkitYearA(piPageCount.ToString()) + " تلميذاً ";
            sNumberX = "   فقط  " + sNumberX;

            eRng00[1, 1] = sNumberX;

            piR = piR + 1;
            piR = piR + 1;

            eRng00 = pwsh.get_Range(pwsh.Cells[piR, 1], pwsh.Cells[piR, 7]);
            eRng00.MergeCells = true;

            // A dean gender code of F selects the feminine wording; any other value, including
            // empty, selects the masculine one.
            if (cls_Static.sSchool_Dean_Gender == "F")
                sNumberX = "انا الموقعة ادناه " + cls_Static.sSchool_Dean_Name + " مديرة " + cls_Static.sSchool_Name;
            else
                sNumberX = "انا الموقع ادناه  " + cls_Static.sSchool_Dean_Name + " مدير " + cls_Static.sSchool_Name;

            eRng00[1, 1] = "   " + sNumberX;

            piR = piR + 1;
            eRng00 = pwsh.get_Range(pwsh.Cells[piR, 1], pwsh.Cells[piR, 7]);
            eRng00.MergeCells = true;

            // The same count also appears here as plain digits, next to the stamp label.
            sNumberX = "افيد ان التلاميذ المدونة اسماؤهم في هذه اللائحة و عددهم  " + piPageCount.ToString();
            eRng00[1, 1] = "   " + sNumberX;

            eRng00 = pwsh.Cells[piR, 8];
            eRng00.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;

            eRng00[1, 1] = "ختم المدرسة";

            piR = piR + 1;

            eRng00 = pwsh.get_Range(pwsh.Cells[piR, 1], pwsh.Cells[piR, 7]);
            eRng00.MergeCells = true;
            // This merged row is set to right-to-left reading and right alignment, as it mixes the
            // count text with the class name.
            eRng00.ReadingOrder = (int)Microsoft.Office.Interop.Excel.Constants.xlRTL;
            eRng00.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignRight;

            sNumberX = " (بالحرف) " + cls_Static.sGet_TifkitYearA(piPageCount.ToString()) + " تلميذاً " +
                        " قد انهوا في مدرستي دراسة الصف " + psAANAMA;
            eRng00[1, 1] = "   " + sNumberX;

            piR = piR + 1;
            eRng00 = pwsh.get_Range(pwsh.Cells[piR, 1], pwsh.Cells[piR, 7]);
            eRng00.MergeCells = true;

            sNumberX = "واصرح على مسؤوليتي ان جميع المعلومات الواردة في هذه الائحة مطابقة للواقع";
            eRng00[1, 1] = "   " + sNumberX;
            
            piR = piR + 1;
            eRng00 = pwsh.get_Range(pwsh.Cells[piR, 1], pwsh.Cells[piR, 7]);
            eRng00.MergeCells = true;

            sNumberX = "                          في                      التوقيع";
            eRng00[1, 1] = "          " + sNumberX;

            // piR - 2 to piR are rows R+6 to R+8 here, merged in column 8 into the stamp box.
            eRng00 = pwsh.get_Range(pwsh.Cells[piR - 2, 8], pwsh.Cells[piR, 8]);
            eRng00.MergeCells = true;

            eRng00.Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle =
                Excel.XlLineStyle.xlContinuous;
            eRng00.Borders[Excel.XlBordersIndex.xlEdgeLeft].LineStyle =
                Excel.XlLineStyle.xlContinuous;
            eRng00.Borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle =
                Excel.XlLineStyle.xlContinuous;
            eRng00.Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle =
                Excel.XlLineStyle.xlContinuous;

            // Rows R+4 to R+8 get height 20 and vertical centring.
            eRng00 = pwsh.get_Range(pwsh.Cells[piR - 4, 1], pwsh.Cells[piR, 8]);
            eRng00.RowHeight = 20;
            eRng00.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;

            // Leaves two blank rows after the block; the caller continues at R+11.
            piR = piR + 1;
            piR = piR + 1;
            piR = piR + 1;
        }

        #region New Form And Component Code

        /// <summary>
        /// Disposes the designer's component container when called from Dispose(), then disposes
        /// the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmStudentsTel));
            this.DGV00 = new CSSControls.DGVN();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new CSSControls.DGVN.ColumnNAny();
            this.Column3 = new CSSControls.DGVN.ColumnNAny();
            this.Column4 = new CSSControls.DGVN.ColumnNAny();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtADNAME00 = new System.Windows.Forms.TextBox();
            this.butSave00 = new System.Windows.Forms.Button();
            this.cMenu00 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cMenu00Copy = new System.Windows.Forms.ToolStripMenuItem();
            this.cMenu00Paste = new System.Windows.Forms.ToolStripMenuItem();
            this.butSave = new System.Windows.Forms.Button();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.butExcel = new System.Windows.Forms.Button();
            this.butCancel = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.grpA00 = new System.Windows.Forms.GroupBox();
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
            this.rdGrpAll = new System.Windows.Forms.RadioButton();
            this.picLogo = new System.Windows.Forms.PictureBox();
            this.rdAddr00 = new System.Windows.Forms.RadioButton();
            this.rdClass00 = new System.Windows.Forms.RadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.DGV00)).BeginInit();
            this.cMenu00.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.grpA00.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // DGV00
            // 
            this.DGV00.AllowUserToAddRows = false;
            this.DGV00.AllowUserToDeleteRows = false;
            this.DGV00.AllowUserToResizeRows = false;
            this.DGV00.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGV00.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DGV00.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGV00.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column5,
            this.Column2,
            this.Column3,
            this.Column4,
            this.Column6,
            this.Column7,
            this.Column8,
            this.Column9,
            this.Column10,
            this.Column11});
            this.DGV00.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystroke;
            this.DGV00.Location = new System.Drawing.Point(12, 32);
            this.DGV00.Name = "DGV00";
            this.DGV00.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.DGV00.RowHeadersVisible = false;
            this.DGV00.Size = new System.Drawing.Size(601, 423);
            this.DGV00.TabIndex = 0;
            this.DGV00.AfterEdit += new CSSControls.AfterEditHandler(this.DGV00_AfterEdit);
            this.DGV00.EditRowChanged += new CSSControls.EditRowChangedHandler(this.DGV00_EditRowChanged);
            this.DGV00.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.DGV00_CellPainting);
            this.DGV00.MouseDown += new System.Windows.Forms.MouseEventHandler(this.DGV00_MouseDown);
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "F00";
            this.Column1.HeaderText = "اسم التلميذ";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // Column5
            // 
            this.Column5.DataPropertyName = "F01";
            dataGridViewCellStyle2.Format = "###,##0.00";
            this.Column5.DefaultCellStyle = dataGridViewCellStyle2;
            this.Column5.HeaderText = "السنة المنهجية";
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            this.Column5.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // Column2
            // 
            this.Column2.DataPropertyName = "F02";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle3.Format = "(0#) ###-###";
            dataGridViewCellStyle3.NullValue = "-";
            this.Column2.DefaultCellStyle = dataGridViewCellStyle3;
            this.Column2.HeaderText = "رقم الهاتف";
            this.Column2.Name = "Column2";
            this.Column2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // Column3
            // 
            this.Column3.DataPropertyName = "F03";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Info;
            this.Column3.DefaultCellStyle = dataGridViewCellStyle4;
            this.Column3.HeaderText = "رقم ولي ألأمر";
            this.Column3.Name = "Column3";
            this.Column3.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // Column4
            // 
            this.Column4.DataPropertyName = "F04";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.Column4.DefaultCellStyle = dataGridViewCellStyle5;
            this.Column4.HeaderText = "رقم ألأم";
            this.Column4.Name = "Column4";
            this.Column4.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // Column6
            // 
            this.Column6.DataPropertyName = "F05";
            this.Column6.HeaderText = "ADNUMB";
            this.Column6.Name = "Column6";
            this.Column6.Visible = false;
            // 
            // Column7
            // 
            this.Column7.DataPropertyName = "F06";
            this.Column7.HeaderText = "ERC";
            this.Column7.Name = "Column7";
            this.Column7.Visible = false;
            // 
            // Column8
            // 
            this.Column8.DataPropertyName = "F07";
            this.Column8.HeaderText = "ADCNUM";
            this.Column8.Name = "Column8";
            this.Column8.Visible = false;
            // 
            // Column9
            // 
            this.Column9.DataPropertyName = "F08";
            this.Column9.HeaderText = "Column9";
            this.Column9.Name = "Column9";
            this.Column9.Visible = false;
            // 
            // Column10
            // 
            this.Column10.DataPropertyName = "F09";
            this.Column10.HeaderText = "Column10";
            this.Column10.Name = "Column10";
            this.Column10.Visible = false;
            // 
            // Column11
            // 
            this.Column11.DataPropertyName = "F10";
            this.Column11.HeaderText = "Column11";
            this.Column11.Name = "Column11";
            this.Column11.Visible = false;
            // 
            // txtADNAME00
            // 
            this.txtADNAME00.Location = new System.Drawing.Point(479, 6);
            this.txtADNAME00.Name = "txtADNAME00";
            this.txtADNAME00.Size = new System.Drawing.Size(123, 20);
            this.txtADNAME00.TabIndex = 1;
            this.txtADNAME00.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtADNAME00_KeyPress);
            // 
            // butSave00
            // 
            this.butSave00.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.butSave00.Font = new System.Drawing.Font("Tahoma", 8F);
            this.butSave00.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butSave00.Location = new System.Drawing.Point(275, 3);
            this.butSave00.Name = "butSave00";
            this.butSave00.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.butSave00.Size = new System.Drawing.Size(119, 36);
            this.butSave00.TabIndex = 48;
            this.butSave00.Text = "حفظ";
            this.butSave00.UseVisualStyleBackColor = true;
            this.butSave00.Click += new System.EventHandler(this.butSave00_Click);
            // 
            // cMenu00
            // 
            this.cMenu00.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cMenu00Copy,
            this.cMenu00Paste});
            this.cMenu00.Name = "cMenu00";
            this.cMenu00.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cMenu00.Size = new System.Drawing.Size(103, 48);
            // 
            // cMenu00Copy
            // 
            this.cMenu00Copy.Name = "cMenu00Copy";
            this.cMenu00Copy.Size = new System.Drawing.Size(102, 22);
            this.cMenu00Copy.Text = "Copy";
            this.cMenu00Copy.Click += new System.EventHandler(this.cMenu00Copy_Click);
            // 
            // cMenu00Paste
            // 
            this.cMenu00Paste.Name = "cMenu00Paste";
            this.cMenu00Paste.Size = new System.Drawing.Size(102, 22);
            this.cMenu00Paste.Text = "Paste";
            this.cMenu00Paste.Click += new System.EventHandler(this.cMenu00Paste_Click);
            // 
            // butSave
            // 
            this.butSave.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.butSave.BackColor = System.Drawing.Color.Transparent;
            this.butSave.Font = new System.Drawing.Font("Tahoma", 8F);
            this.butSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butSave.Location = new System.Drawing.Point(525, 484);
            this.butSave.Name = "butSave";
            this.butSave.Padding = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.butSave.Size = new System.Drawing.Size(90, 55);
            this.butSave.TabIndex = 431;
            this.butSave.Text = "طبع  ";
            this.butSave.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.butSave.UseVisualStyleBackColor = false;
            this.butSave.Click += new System.EventHandler(this.butPrint00_Click);
            // 
            // pnlBottom
            // 
            this.pnlBottom.BackColor = System.Drawing.SystemColors.Control;
            this.pnlBottom.Controls.Add(this.butExcel);
            this.pnlBottom.Controls.Add(this.butCancel);
            this.pnlBottom.Controls.Add(this.butSave00);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 500);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(822, 50);
            this.pnlBottom.TabIndex = 432;
            // 
            // butExcel
            // 
            this.butExcel.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.butExcel.Font = new System.Drawing.Font("Tahoma", 8F);
            this.butExcel.Image = global::BelvaVia.Properties.Resources.Excel_icon_32;
            this.butExcel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butExcel.Location = new System.Drawing.Point(621, 3);
            this.butExcel.Name = "butExcel";
            this.butExcel.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.butExcel.Size = new System.Drawing.Size(119, 36);
            this.butExcel.TabIndex = 49;
            this.butExcel.Text = "Excel";
            this.butExcel.UseVisualStyleBackColor = true;
            this.butExcel.Click += new System.EventHandler(this.butExcel_Click);
            // 
            // butCancel
            // 
            this.butCancel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.butCancel.BackColor = System.Drawing.Color.Transparent;
            this.butCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.butCancel.Font = new System.Drawing.Font("Tahoma", 8F);
            this.butCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butCancel.Location = new System.Drawing.Point(400, 3);
            this.butCancel.Name = "butCancel";
            this.butCancel.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.butCancel.Size = new System.Drawing.Size(119, 36);
            this.butCancel.TabIndex = 1;
            this.butCancel.Text = "خروج";
            this.butCancel.UseVisualStyleBackColor = false;
            this.butCancel.Click += new System.EventHandler(this.butCancel00_Click);
            // 
            // panel1
            // 
            this.panel1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panel1.BackColor = System.Drawing.SystemColors.Window;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Controls.Add(this.DGV00);
            this.panel1.Controls.Add(this.txtADNAME00);
            this.panel1.Location = new System.Drawing.Point(12, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(798, 468);
            this.panel1.TabIndex = 433;
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.BackColor = System.Drawing.Color.Transparent;
            this.groupBox2.Controls.Add(this.rdAddr00);
            this.groupBox2.Controls.Add(this.rdClass00);
            this.groupBox2.Controls.Add(this.grpA00);
            this.groupBox2.Controls.Add(this.combAANUMBs00);
            this.groupBox2.Location = new System.Drawing.Point(619, 14);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox2.Size = new System.Drawing.Size(168, 443);
            this.groupBox2.TabIndex = 323;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "الصف ";
            // 
            // grpA00
            // 
            this.grpA00.BackColor = System.Drawing.Color.Transparent;
            this.grpA00.Controls.Add(this.rdGrpAll);
            this.grpA00.Controls.Add(this.rdGrp01);
            this.grpA00.Controls.Add(this.rdGrp09);
            this.grpA00.Controls.Add(this.rdGrp05);
            this.grpA00.Controls.Add(this.rdGrp00);
            this.grpA00.Controls.Add(this.rdGrp04);
            this.grpA00.Controls.Add(this.rdGrp08);
            this.grpA00.Controls.Add(this.rdGrp06);
            this.grpA00.Controls.Add(this.rdGrp02);
            this.grpA00.Controls.Add(this.rdGrp03);
            this.grpA00.Controls.Add(this.rdGrp07);
            this.grpA00.Location = new System.Drawing.Point(0, 46);
            this.grpA00.Name = "grpA00";
            this.grpA00.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grpA00.Size = new System.Drawing.Size(168, 179);
            this.grpA00.TabIndex = 214;
            this.grpA00.TabStop = false;
            this.grpA00.Text = " الشعبة";
            // 
            // rdGrp01
            // 
            this.rdGrp01.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdGrp01.AutoEllipsis = true;
            this.rdGrp01.BackColor = System.Drawing.Color.Transparent;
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
            this.rdGrp09.BackColor = System.Drawing.Color.Transparent;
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
            this.rdGrp05.BackColor = System.Drawing.Color.Transparent;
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
            this.rdGrp00.BackColor = System.Drawing.Color.Transparent;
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
            this.rdGrp04.BackColor = System.Drawing.Color.Transparent;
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
            this.rdGrp08.BackColor = System.Drawing.Color.Transparent;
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
            this.rdGrp06.BackColor = System.Drawing.Color.Transparent;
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
            this.rdGrp02.BackColor = System.Drawing.Color.Transparent;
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
            this.rdGrp03.BackColor = System.Drawing.Color.Transparent;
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
            this.rdGrp07.BackColor = System.Drawing.Color.Transparent;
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
            // combAANUMBs00
            // 
            this.combAANUMBs00.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combAANUMBs00.FormattingEnabled = true;
            this.combAANUMBs00.Location = new System.Drawing.Point(0, 18);
            this.combAANUMBs00.MaxDropDownItems = 16;
            this.combAANUMBs00.Name = "combAANUMBs00";
            this.combAANUMBs00.Size = new System.Drawing.Size(168, 21);
            this.combAANUMBs00.TabIndex = 213;
            this.combAANUMBs00.SelectedValueChanged += new System.EventHandler(this.combAANUMBs00_SelectedValueChanged);
            // 
            // rdGrpAll
            // 
            this.rdGrpAll.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdGrpAll.AutoEllipsis = true;
            this.rdGrpAll.BackColor = System.Drawing.Color.Transparent;
            this.rdGrpAll.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrpAll.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrpAll.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrpAll.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.rdGrpAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdGrpAll.Font = new System.Drawing.Font("Tahoma", 8F);
            this.rdGrpAll.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdGrpAll.Location = new System.Drawing.Point(5, 147);
            this.rdGrpAll.Name = "rdGrpAll";
            this.rdGrpAll.Size = new System.Drawing.Size(158, 24);
            this.rdGrpAll.TabIndex = 126;
            this.rdGrpAll.Tag = "";
            this.rdGrpAll.Text = "كل الشعب";
            this.rdGrpAll.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdGrpAll.UseVisualStyleBackColor = false;
            this.rdGrpAll.CheckedChanged += new System.EventHandler(this.rdGrp00_CheckedChanged);
            // 
            // picLogo
            // 
            this.picLogo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.picLogo.BackColor = System.Drawing.Color.Transparent;
            this.picLogo.BackgroundImage = global::BelvaVia.Properties.Resources.LORRATEC_One_48x48_WBack;
            this.picLogo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.picLogo.Location = new System.Drawing.Point(12, 486);
            this.picLogo.Name = "picLogo";
            this.picLogo.Size = new System.Drawing.Size(47, 47);
            this.picLogo.TabIndex = 438;
            this.picLogo.TabStop = false;
            // 
            // rdAddr00
            // 
            this.rdAddr00.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdAddr00.AutoEllipsis = true;
            this.rdAddr00.BackColor = System.Drawing.Color.Transparent;
            this.rdAddr00.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.rdAddr00.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.rdAddr00.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdAddr00.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdAddr00.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.rdAddr00.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdAddr00.Font = new System.Drawing.Font("Tahoma", 8F);
            this.rdAddr00.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdAddr00.Location = new System.Drawing.Point(6, 401);
            this.rdAddr00.Name = "rdAddr00";
            this.rdAddr00.Size = new System.Drawing.Size(121, 36);
            this.rdAddr00.TabIndex = 218;
            this.rdAddr00.Tag = "08";
            this.rdAddr00.Text = "مع عنوان الطالب";
            this.rdAddr00.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdAddr00.UseVisualStyleBackColor = false;
            this.rdAddr00.CheckedChanged += new System.EventHandler(this.rdAddr00_CheckedChanged);
            // 
            // rdClass00
            // 
            this.rdClass00.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdClass00.AutoEllipsis = true;
            this.rdClass00.BackColor = System.Drawing.Color.Transparent;
            this.rdClass00.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.rdClass00.Checked = true;
            this.rdClass00.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.rdClass00.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdClass00.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdClass00.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.rdClass00.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdClass00.Font = new System.Drawing.Font("Tahoma", 8F);
            this.rdClass00.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdClass00.Location = new System.Drawing.Point(42, 359);
            this.rdClass00.Name = "rdClass00";
            this.rdClass00.Size = new System.Drawing.Size(121, 36);
            this.rdClass00.TabIndex = 217;
            this.rdClass00.TabStop = true;
            this.rdClass00.Tag = "08";
            this.rdClass00.Text = "مع السنة المنهجية";
            this.rdClass00.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdClass00.UseVisualStyleBackColor = false;
            this.rdClass00.CheckedChanged += new System.EventHandler(this.rdClass00_CheckedChanged);
            // 
            // frmStudentsTel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(822, 550);
            this.Controls.Add(this.picLogo);
            this.Controls.Add(this.butSave);
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmStudentsTel";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ارقام الهواتف";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmStudentsTel_FormClosing);
            this.Load += new System.EventHandler(this.frmStudentsTels_Load);
            ((System.ComponentModel.ISupportInitialize)(this.DGV00)).EndInit();
            this.cMenu00.ResumeLayout(false);
            this.pnlBottom.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.grpA00.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).EndInit();
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components = null;

        private CSSControls.DGVN DGV00;
        private System.Windows.Forms.TextBox txtADNAME00;
        private System.Windows.Forms.Button butSave00;
        private System.Windows.Forms.ContextMenuStrip cMenu00;
        private System.Windows.Forms.ToolStripMenuItem cMenu00Copy;
        private System.Windows.Forms.ToolStripMenuItem cMenu00Paste;
        private System.Windows.Forms.Button butSave;
        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.Button butCancel;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox grpA00;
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
        private CSSControls.ComboBoxN combAANUMBs00;
        internal System.Windows.Forms.RadioButton rdGrpAll;
        private System.Windows.Forms.PictureBox picLogo;
        internal System.Windows.Forms.RadioButton rdAddr00;
        internal System.Windows.Forms.RadioButton rdClass00;
        private System.Windows.Forms.Button butExcel;
        /// <summary>
        /// Grid columns in display order are Column1, Column5, Column2, Column3, Column4, Column6
        /// to Column11, bound to F00 to F10. The hidden ones are Column6 (ADNUMB key), Column7
        /// (edit marker), Column8 (ADCNUM) and Column9 to Column11 (raw phones).
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private CSSControls.DGVN.ColumnNAny Column2;
        private CSSControls.DGVN.ColumnNAny Column3;
        private CSSControls.DGVN.ColumnNAny Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column7;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column8;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column9;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column10;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column11;

        #endregion
    }
}
