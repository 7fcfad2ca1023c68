/*
 * Lets a user review and edit the ADRECN, ADRECD and ADRECV values of each student for one BANUMB,
 * save them, print a paged report, or export a sheet to Excel. Load fills the grade combo and the
 * level radios, then makes one call to combAANUMBs00_SelectedValueChanged, which builds the group
 * radios through Fill_DataG00 and loads the grid through Fill_Data00. Every later filter change
 * (grade, group, name on Enter, ADRECN switch) ends in Fill_Data00, using the combo's F01 value
 * and the Tag of the first visible checked group radio. The shared bNACT00 flag stops these
 * handlers from reloading while controls are changed by code. Edited rows are flagged in hidden
 * grid column 6, which Save_Data01 reads to choose the rows it writes back.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using Excel = Microsoft.Office.Interop.Excel;
using Microsoft.Reporting.WinForms;
using System.IO;
namespace BelvaVia
{
    public partial class frmStudentsRegistrations : Form
    {
        public frmStudentsRegistrations()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Last value copied through the grid context menu. The text "Null" stands for a copied
        /// null cell. It is kept, together with iCopyCol00, until another Copy replaces it.
        /// </summary>
        private string sCopyValue00;
        /// <summary>
        /// iMRow00 and iMCol00 hold the cell under the last right-click, which the Copy handler
        /// reads. iCopyCol00 is the column the copied value came from; it is -1 until something is
        /// copied, and it limits Paste to that same column.
        /// </summary>
        private int iMRow00, iMCol00, iCopyCol00;
        /// <summary>
        /// While true, the combo and group-radio handlers return at once, so changes made by code
        /// do not each set off a database reload.
        /// </summary>
        private bool bNACT00;
        /// <summary>
        /// Group radios indexed by the number in their Tag. Slots 0 to 9 are rdGrp00 to rdGrp09,
        /// and slot 10 is rdGrpAll, whose empty Tag means no group filter.
        /// </summary>
        private RadioButton[] arbGrps;
        /// <summary>
        /// Rows behind the grade combo, with a blank row inserted at index 0. butExtract00_Click
        /// reads a row by the combo's SelectedIndex.
        /// </summary>
        private DataTable DT00_AANUMBs;
        /// <summary>
        /// Grid data. It is created once in Load and refilled in place by Fill_Data00, so the grid
        /// stays bound to the same table.
        /// </summary>
        private DataTable DT00;
        /// <summary>
        /// Wait form shown while a report is built. Print_00 disposes it, and FormClosing disposes
        /// it again if set.
        /// </summary>
        private frmWait fWait;
        private void frmStudentsRegistrations_Load(object sender, EventArgs e)
        {
            int iC = (SystemInformation.CaptionHeight / 2);
            int iH = this.Height - SystemInformation.CaptionHeight - SystemInformation.ToolWindowCaptionHeight;

            bNACT00 = false;
            sCopyValue00 = "";
            // -1 keeps Paste hidden until Copy has run, because DGV00_MouseDown shows Paste only
            // when the copy column is 3 or 4.
            iCopyCol00 = -1;
            // The designer columns bind by DataPropertyName F00 to F06, so automatic generation is
            // off to avoid extra columns from the query.
            DGV00.AutoGenerateColumns = false;
            DT00 = new DataTable();
            if (cls_Static.bCANUMBs)
                grpBoxMain.GroupTitle = cls_Static.sCANAME;
            else
                grpBoxMain.GroupTitle = "";
            butSave.Image = Properties.Resources.accept_icon;
            butCancel.Image = Properties.Resources.icon_Del;
            butSave00.Image = Properties.Resources.Misc_Download_icon;
            //==
            DGV00.Columns[0].Width =
            DGV00.Width * 30 / 100;

            // Widths are percentages of the grid width with integer division. At the designer
            // width of 801, columns 0 to 4 get 240, 200, 120, 120 and 120 pixels.
            DGV00.Columns[1].Width =
            DGV00.Width * 25 / 100;

            DGV00.Columns[2].Width =
            DGV00.Width * 15 / 100;

            DGV00.Columns[3].Width =
            DGV00.Width * 15 / 100;

            DGV00.Columns[4].Width =
            DGV00.Width * 15 / 100;
            // Seven AddCol_ calls, one per grid column in order. The Any, Date and Decimal calls
            // fall on columns 2, 3 and 4, whose designer types are ColumnNAny, ColumnNDate and
            // ColumnNDecimal.
            DGV00.AddCol_NullCls();
            DGV00.AddCol_NullCls();
            DGV00.AddCol_Any(50);
            DGV00.AddCol_Date();
            DGV00.AddCol_Decimal(15);
            DGV00.AddCol_NullCls();
            DGV00.AddCol_NullCls();

            DGV00.lDGVType = 3;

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

            // Blocks handler reloads while the combo is bound and the level radios are checked
            // below. Setting DataSource and SelectedIndex raises SelectedValueChanged.
            bNACT00 = true;

            //sets
            SqlConnection cnn00 = new SqlConnection(cls_Static.sConStr);
            cnn00.Open();
            SqlCommand cmd00 = cnn00.CreateCommand();
            // One command serves the grade query and the three COUNT queries, so both parameters
            // are added once here. Null session values become empty strings.
            cmd00.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB ?? "");
            cmd00.Parameters.AddWithValue("@BBNUMB", cls_Static.sBBNUMB ?? "");
            string sSQLCmd;
            // With sBBADMI "Y", every ACAANB found in CSACPT for the BANUMB is listed; otherwise
            // only those listed in CSBQPT for the BBNUMB. F00 puts the dense rank by AAPRIO before
            // AANAMA: AAPRIO values 5, 5 and 9 give ranks 1, 1 and 2, shown as " 1 - name". F01 is
            // the combo value.
            if (cls_Static.sBBADMI == "Y")
                sSQLCmd = "SELECT DISTINCT " +
                    " ' '+LTRIM(STR(DENSE_RANK() OVER (ORDER BY AAPRIO)))+' - '+RTRIM(AANAMA) AS F00," +
                    "RTRIM(ACAANB) AS F01,RTRIM(AANAMA) AS F02," +
                    "AAPRIO," +
                    "'' " +
                    " FROM CSACPT LEFT JOIN CSAAPT ON ACBANB=AABANB AND ACAANB=AANUMB " +
                    " WHERE ACBANB=@BANUMB" +
                    " ORDER BY AAPRIO";
            else
                sSQLCmd = "SELECT DISTINCT " +
                    " ' '+LTRIM(STR(DENSE_RANK() OVER (ORDER BY AAPRIO)))+' - '+RTRIM(AANAMA) AS F00," +
                    "RTRIM(ACAANB) AS F01,RTRIM(AANAMA) AS F02," +
                    "AAPRIO," +
                    "'' " +
                    " FROM CSACPT LEFT JOIN CSAAPT ON ACBANB=AABANB AND ACAANB=AANUMB " +
                    " WHERE ACBANB=@BANUMB" +
                    " AND ACAANB IN (SELECT BQAANB FROM CSBQPT WHERE BQBBNB=@BBNUMB)" +
                    " ORDER BY AAPRIO";
            cmd00.CommandText = sSQLCmd;
            SqlDataAdapter da00 = new SqlDataAdapter(cmd00);
            DT00_AANUMBs = new DataTable();
            da00.Fill(DT00_AANUMBs);
            // A blank first row lets the user pick no grade. Its empty F01 makes Fill_DataG00 hide
            // every group radio and makes Fill_Data00 drop the ADAANB filter.
            DataRow Dr00 = DT00_AANUMBs.NewRow();
            Dr00[0] = "";
            Dr00[1] = "";
            DT00_AANUMBs.Rows.InsertAt(Dr00, 0);
            combAANUMBs00.DataSource = DT00_AANUMBs;
            combAANUMBs00.DisplayMember = "F00";
            combAANUMBs00.ValueMember = "F01";

            //Niveaux
            sSQLCmd = "SELECT COUNT(AANUMB) FROM CSAAPT" +
                " WHERE AABANB=@BANUMB" +
                " AND AANUMB IN ('NUR','KG1','KG2','01','02','03','04','05','06')";
            // Three COUNT queries check which of the fixed AANUMB code sets exist in CSAAPT for
            // this BANUMB. Code sets of the same kind drive the level filters in Print_00 and
            // Extract00.
            cmd00.CommandText = sSQLCmd;
            // Each reader is closed before the next ExecuteReader on the same connection, because
            // a connection allows only one open reader at a time unless MARS is enabled.
            SqlDataReader dr00 = cmd00.ExecuteReader();
            dr00.Read();
            int iGrd00_1 = cls_Static.iValue(dr00.GetValue(0).ToString().Trim());
            dr00.Close();
            sSQLCmd = "SELECT COUNT(AANUMB) FROM CSAAPT" +
                " WHERE AABANB=@BANUMB" +
                " AND AANUMB IN ('07','08','09')";
            cmd00.CommandText = sSQLCmd;
            dr00 = cmd00.ExecuteReader();
            dr00.Read();
            int iGrd00_2 = cls_Static.iValue(dr00.GetValue(0).ToString().Trim());
            dr00.Close();
            sSQLCmd = "SELECT COUNT(AANUMB) FROM CSAAPT" +
                " WHERE AABANB=@BANUMB" +
                " AND AANUMB IN ('SB','PH','PS','SV','SG','SE','LH')";
            cmd00.CommandText = sSQLCmd;
            dr00 = cmd00.ExecuteReader();
            dr00.Read();
            int iGrd00_3 = cls_Static.iValue(dr00.GetValue(0).ToString().Trim());
            dr00.Close();
            dr00.Dispose();
            da00.Dispose();
            cmd00.Dispose();
            cnn00.Dispose();

            // Selects the blank row while bNACT00 is still true, so no reload happens yet.
            combAANUMBs00.SelectedIndex = 0;
            // Levels with no codes are disabled, and the others are checked in the order primary,
            // elementary, secondary. Since all three sit in groupBox2, the last one checked wins.
            // If no level has codes, the designer default rbSecondary00 stays checked although it
            // is disabled.
            if (iGrd00_1 == 0)
                rbPrimary00.Enabled = false;
            else
                rbPrimary00.Checked = true;
            if (iGrd00_2 == 0)
                rbElementary00.Enabled = false;
            else
                rbElementary00.Checked = true;
            if (iGrd00_3 == 0)
                rbSecondary00.Enabled = false;
            else
                rbSecondary00.Checked = true;

            //sens Grps
            bNACT00 = false;
            // With handlers enabled again, one explicit call builds the group radios and loads the
            // grid for the blank grade. That lists all non-ADWARD students of the BANUMB, filtered
            // only by the ADRECN switch and the name box.
            combAANUMBs00_SelectedValueChanged(null, null);
        }

        private void frmStudentsRegistrations_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Restores the cursor and disposes the wait form in case a print left them in use.
            // fWait may already have been disposed by Print_00.
            this.Cursor = Cursors.Default;
            if (fWait != null) fWait.Dispose();
        }
        private void txtADNAME00_KeyPress(object sender, KeyPressEventArgs e)
        {
            string sABNUMB = "";
            string sAANUMB;
            DataRowView oRwVw;
            // The group is the Tag of the first visible checked radio. rdGrpAll's empty Tag, or no
            // checked radio at all, leaves sABNUMB empty and so adds no ADABNB filter. The same
            // loop appears in three other handlers.
            for (int i = 0; i <= arbGrps.GetUpperBound(0); i++)
            {
                if (arbGrps[i].Visible)
                    if (arbGrps[i].Checked)
                    {
                        if (arbGrps[i].Tag != null)
                            sABNUMB = arbGrps[i].Tag.ToString();
                        break;
                    }
            }
            oRwVw = (DataRowView)combAANUMBs00.SelectedItem;
            if (oRwVw == null)
                sAANUMB = "";
            else
                sAANUMB = oRwVw[combAANUMBs00.ValueMember].ToString();
            // Only Enter reloads. Other keys just edit the text, which Fill_Data00 reads straight
            // from txtADNAME00.
            if (e.KeyChar == 13)
                Fill_Data00(sAANUMB, sABNUMB);
        }

        private void combAANUMBs00_SelectedValueChanged(object sender, EventArgs e)
        {
            // Skips while bNACT00 is set. This also stops re-entry while Load or this method
            // changes controls.
            if (bNACT00) return;
            string sAANUMB;
            {
                DataRowView oRwVw = (DataRowView)combAANUMBs00.SelectedItem;
                if (oRwVw == null)
                    sAANUMB = "";
                else
                    sAANUMB = oRwVw[combAANUMBs00.ValueMember].ToString();
            }
            // bNACT00 stays true while Fill_DataG00 unchecks every radio and checks rdGrpAll, so
            // rdGrp00_CheckedChanged does not reload for each change. The single Fill_Data00 call
            // below does the reload.
            bNACT00 = true;
            Fill_DataG00(sAANUMB);
            bNACT00 = false;
            string sABNUMB = "";
            // After Fill_DataG00 the checked radio is rdGrpAll for a chosen grade, or none for the
            // blank grade. A grade change therefore always shows all groups.
            for (int i = 0; i <= arbGrps.GetUpperBound(0); i++)
            {
                if (arbGrps[i].Visible)
                    if (arbGrps[i].Checked)
                    {
                        if (arbGrps[i].Tag != null)
                            sABNUMB = arbGrps[i].Tag.ToString();
                        break;
                    }
            }
            Fill_Data00(sAANUMB, sABNUMB);
        }
        private void Fill_DataG00(string psAANUMB)
        {
            // Resets all eleven radios so that only the groups found for the new grade reappear.
            for (int i = 0; i <= arbGrps.GetUpperBound(0); i++)
            {
                arbGrps[i].Checked = false;
                arbGrps[i].Visible = false;
            }
            // With no grade, all group radios stay hidden and unchecked. Otherwise rdGrpAll is
            // shown for any grade, even one with no CSACPT rows.
            if (psAANUMB.Length == 0)
                return;
            // Toutes les 'Shoubat
            arbGrps[10].Visible = true;
            SqlConnection cnn00 = new SqlConnection(cls_Static.sConStr);
            cnn00.Open();
            SqlCommand cmd00 = cnn00.CreateCommand();
            string sSQLCmd;
            //Shoubat
            sSQLCmd = "SELECT ACABNB FROM CSACPT" +
                " WHERE ACBANB=@BANUMB " +
                " AND ACAANB=@AANUMB" +
                " ORDER BY ACABNB";
            cmd00.CommandText = sSQLCmd;
            // This command adds its own @BANUMB; it does not share the command used in Load.
            cmd00.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB ?? "");
            cmd00.Parameters.AddWithValue("@AANUMB", psAANUMB);
            SqlDataReader dr00 = cmd00.ExecuteReader();
            while (dr00.Read())
            {
                // ACABNB is turned into an array index through cls_Static.iValue, so a value such
                // as "03" shows rdGrp03, whose Tag is "03".
                int i = cls_Static.iValue(dr00.GetValue(dr00.GetOrdinal("ACABNB")).ToString().Trim());
                arbGrps[i].Visible = true;
            }
            dr00.Dispose();
            cmd00.Dispose();
            cnn00.Dispose();
            // rdGrpAll was made visible above, so it is always checked here. While bNACT00 is
            // true, checking it causes no reload.
            if (arbGrps[10].Visible)
                arbGrps[10].Checked = true;
        }

        private void rdGrp00_CheckedChanged(object sender, EventArgs e)
        {
            if (bNACT00) return;
            // Shared by all eleven group radios. Switching from one radio to another raises
            // CheckedChanged on both, and only the newly checked one reloads.
            if (!((RadioButton)sender).Checked) return;
            string sABNUMB;
            if (((RadioButton)sender).Tag == null)
                sABNUMB = "";
            else
                sABNUMB = ((RadioButton)sender).Tag.ToString();
            string sAANUMB;
            {
                DataRowView oRwVw = (DataRowView)combAANUMBs00.SelectedItem;
                if (oRwVw == null)
                    sAANUMB = "";
                else
                    sAANUMB = oRwVw[combAANUMBs00.ValueMember].ToString();
            }
            Fill_Data00(sAANUMB, sABNUMB);
        }
        private void Fill_Data00(string psAANUMB, string psABNUMB)
        {
            SqlConnection cnn00 = new SqlConnection(cls_Static.sConStr);
            cnn00.Open();
            SqlCommand cmd00 = cnn00.CreateCommand();
            string sSQLCmd;
            // ADRECD is read as eight characters YYYYMMDD and shown as "DD MM YYYY", taking
            // positions 7-8, 5-6 and 1-4. Any other length shows blank.
            string sADRECD1 = "CASE WHEN LEN(ADRECD)=8 THEN SUBSTRING(ADRECD,7,2)+' '+SUBSTRING(ADRECD,5,2)+' '+SUBSTRING(ADRECD,1,4) ELSE '' END";

            // F00 to F04 feed the visible columns. F05 (ADNUMB) is the key that Save_Data01
            // updates by, and F06 starts empty as the edit marker of each row. Rows with ADWARD
            // "Y" are left out.
            sSQLCmd = "SELECT " +
    "RTRIM(ADNAME)+' '+RTRIM(ADFATH)+' '+RTRIM(ADLAST) AS F00," +
    "RTRIM(AANAAS)+' شعبة '+RTRIM(ABNAME) AS F01," +
    "RTRIM(ADRECN) AS F02," +
     "" + sADRECD1 + " AS F03," +
    "CONVERT(money,ADRECV) AS F04," +
    "ADNUMB AS F05," +
    "'' AS F06" +
    " FROM CSADPT LEFT JOIN CSAAPT" +
    " ON ADBANB=AABANB AND ADAANB=AANUMB" +
    " LEFT JOIN CSABPT ON ADBANB=ABBANB AND ADABNB=ABNUMB" +
    " WHERE ADBANB=@BANUMB" +
    " AND (ADWARD<>'Y' OR ADWARD IS NULL) ";
            // @AANUMB and @ABNUMB are always added, but they are used only when the matching
            // condition is appended below.
            cmd00.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB ?? "");
            cmd00.Parameters.AddWithValue("@AANUMB", psAANUMB);
            cmd00.Parameters.AddWithValue("@ABNUMB", psABNUMB);
            string sWhere = "";
            // The name filter is a prefix match on the full name, built the same way as F00. The
            // typed text passes through cls_Static.sGet_sStrSQL before it goes into the LIKE
            // literal.
            if (txtADNAME00.Text.Trim().Length > 0)
                sWhere = "AND RTRIM(ADNAME)+' '+RTRIM(ADFATH)+' '+RTRIM(ADLAST) LIKE '" +
                    cls_Static.sGet_sStrSQL(txtADNAME00.Text) + "%' ";

            if (psAANUMB.Length > 0) sWhere = sWhere +
                    "AND ADAANB=@AANUMB ";
            if (psABNUMB.Length > 0) sWhere = sWhere +
                    "AND ADABNB=@ABNUMB ";

            // The switch splits students into those with an empty ADRECN (on) and those with one
            // (off). Print_00 and Extract00 apply the same split.
            if (sBExADRECN00.Checked)
                sWhere = sWhere + "AND ADRECN='' ";
            else
                sWhere = sWhere + "AND ADRECN<>'' ";

            sSQLCmd = sSQLCmd + sWhere;
            sSQLCmd = sSQLCmd + "ORDER BY ADRECN";
            cmd00.CommandText = sSQLCmd;
            SqlDataAdapter da00 = new SqlDataAdapter(cmd00);
            // Clearing the rows keeps the column schema, so Fill refills the same table. It also
            // drops every edit marker, so edits not yet saved are lost on any reload.
            DT00.Rows.Clear();
            da00.Fill(DT00);
            DGV00.DataSource = DT00;
            da00.Dispose();
            cmd00.Dispose();
            cnn00.Dispose();

            // The name box sits above column 0. In this right-to-left grid, column 0 is at the
            // right edge, so its left is the grid's right edge minus that column's width. With
            // left 0, width 801 and a 240-pixel column, it starts at 561.
            txtADNAME00.Left = DGV00.Left + DGV00.Width - DGV00.Columns[0].Width;
            txtADNAME00.Width = DGV00.Columns[0].Width;
        }

        private void DGV00_EditRowChanged(int piRow)
        {
            // Column 6 (F06) is the edit marker. Any non-empty value makes Save_Data01 write this
            // row back.
            DGV00.Rows[piRow].Cells[6].Value = "1";
        }

        private void DGV00_MouseDown(object sender, MouseEventArgs e)
        {
            // Cleared first so the menu appears only through the explicit Show below, and only for
            // right-clicks on columns 3 and 4 (F03 and F04).
            DGV00.ContextMenuStrip = null;

            if (e.Button == MouseButtons.Right)
            {
                iMRow00 = DGV00.HitTest(e.X, e.Y).RowIndex;
                if (iMRow00 < 0) return;
                iMCol00 = DGV00.HitTest(e.X, e.Y).ColumnIndex;
                if (iMCol00 != 3 && iMCol00 != 4)
                    return;

                // Paste is offered only when the copied value came from the clicked column, so an
                // F03 value cannot be pasted into F04, or the other way round.
                if (iCopyCol00 < 3 || iCopyCol00 > 4)
                    cMenu00Paste.Visible = false;
                else
                    if (iMCol00 == iCopyCol00)
                    cMenu00Paste.Visible = true;
                else
                    cMenu00Paste.Visible = false;

                // Right-clicking a cell that is not selected moves the current cell to it, which
                // replaces the selection. Right-clicking inside an existing selection keeps it, so
                // Paste can fill many cells at once.
                if (!DGV00.Rows[iMRow00].Cells[iMCol00].Selected)
                    DGV00.CurrentCell = DGV00.Rows[iMRow00].Cells[iMCol00];

                // Copy is offered only when exactly one cell is selected, so there is a single
                // source value.
                if (DGV00.SelectedCells.Count == 1)
                    cMenu00Copy.Visible = true;
                else
                    cMenu00Copy.Visible = false;

                DGV00.ContextMenuStrip = cMenu00;
                DGV00.ContextMenuStrip.Show(DGV00, DGV00.PointToClient(Cursor.Position));

            }
        }

        private void cMenu00Copy_Click(object sender, EventArgs e)
        {
            // A null cell is remembered as the text "Null", and Paste turns it back into null.
            if (DGV00.Rows[iMRow00].Cells[iMCol00].Value == null)
                sCopyValue00 = "Null";
            else
                sCopyValue00 = DGV00.Rows[iMRow00].Cells[iMCol00].Value.ToString();
            iCopyCol00 = iMCol00;
        }

        private void cMenu00Paste_Click(object sender, EventArgs e)
        {
            // Each selected cell in the copied column gets the value. Cells in other columns are
            // skipped.
            foreach (DataGridViewCell oDC in DGV00.SelectedCells)
            {
                if (oDC.ColumnIndex != iCopyCol00)
                { }
                else
                {
                    if (sCopyValue00 == "Null")
                        oDC.Value = null;
                    else
                        oDC.Value = sCopyValue00;

                    // Marks the row as edited directly, so Save_Data01 includes it.
                    DGV00.Rows[oDC.RowIndex].Cells[6].Value = "1";
                }
            }
        }

        private void butCancel00_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void butSave00_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Confirm ? ", "Save Data", MessageBoxButtons.OKCancel) != DialogResult.OK)
                return;

            Save_Data01();
            //= على نفس المكان
            int iR = -1;
            // The current row index and the first visible row are recorded before the reload so
            // the view can be put back. They are positions, not keys, so after the reload sorts by
            // ADRECN they may point at other students.
            if (DGV00.CurrentRow != null)
                iR = DGV00.CurrentRow.Index;
            int iV = DGV00.FirstDisplayedScrollingRowIndex;

            string sABNUMB = "";
            for (int i = 0; i <= arbGrps.GetUpperBound(0); i++)
            {
                if (arbGrps[i].Visible)
                    if (arbGrps[i].Checked)
                    {
                        if (arbGrps[i].Tag != null)
                            sABNUMB = arbGrps[i].Tag.ToString();
                        break;
                    }
            }
            string sAANUMB;
            {
                DataRowView oRwVw = (DataRowView)combAANUMBs00.SelectedItem;
                if (oRwVw == null)
                    sAANUMB = "";
                else
                    sAANUMB = oRwVw[combAANUMBs00.ValueMember].ToString();
            }
            Fill_Data00(sAANUMB, sABNUMB);
            // Each restore is skipped when the reloaded grid has no row at the saved index. For
            // example, saved row 40 is not restored when only 30 rows remain.
            if (iV >= 0)
                if (DGV00.Rows.Count > iV)
                    DGV00.FirstDisplayedScrollingRowIndex = iV;
            if (iR >= 0)
                if (DGV00.Rows.Count > iR)
                    DGV00.CurrentCell = DGV00.Rows[iR].Cells[0];
        }
        //======
        private void Save_Data01()
        {
            SqlConnection cnn00 = new SqlConnection(cls_Static.sConStr);
            cnn00.Open();
            SqlCommand cmd00 = cnn00.CreateCommand();
            string sSQLCmd, sNUMB, sRECN, sRECD, sRECV, sRowE, sRECD1;
            int iRow = 0;
            // Walks every grid row and updates only those flagged in column 6. Each row is a
            // separate UPDATE on the one connection.
            while (iRow < DGV00.Rows.Count)
            {
                sRowE = DGV00.Rows[iRow].Cells[6].Value.ToString();
                if (sRowE.Length == 0)
                {
                    iRow++;
                    continue;
                }
                sNUMB = DGV00.Rows[iRow].Cells[5].Value.ToString();
                sRECN = DGV00.Rows[iRow].Cells[2].Value.ToString();
                sRECD1 = DGV00.Rows[iRow].Cells[3].Value.ToString();
                // A ten-character grid date is taken as DD/MM/YYYY and rebuilt as YYYYMMDD from
                // characters 7-10, 4-5 and 1-2, the same form Fill_Data00 reads from ADRECD. Any
                // other length saves an empty ADRECD.
                if (sRECD1.Length == 10)
                {
                    sRECD = sRECD1.Substring(6, 4) + sRECD1.Substring(3, 2) + sRECD1.Substring(0, 2);
                }
                else
                    sRECD = "";

                sRECV = DGV00.Rows[iRow].Cells[4].Value.ToString();

                // ADRECN goes into the statement text after cls_Static.sGet_sStrSQL; the date and
                // amount go in as parameters, the amount through cls_Static.sDecStoredValue. The
                // row is found by BANUMB and by the ADNUMB in column 5.
                sSQLCmd = "UPDATE CSADPT SET" +
                    " ADRECN='" + cls_Static.sGet_sStrSQL(sRECN) + "'," +
                    " ADRECD=@RECD," +
                    " ADRECV=@RECV" +
                    " WHERE ADBANB=@BANUMB" +
                    " AND ADNUMB=@NUMB";
                cmd00.CommandText = sSQLCmd;
                // Parameters are cleared because the same command object is reused for every row.
                cmd00.Parameters.Clear();
                cmd00.Parameters.AddWithValue("@RECD", sRECD);
                cmd00.Parameters.AddWithValue("@RECV", cls_Static.sDecStoredValue(sRECV));
                cmd00.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB ?? "");
                cmd00.Parameters.AddWithValue("@NUMB", sNUMB);
                cmd00.ExecuteNonQuery();

                iRow++;
            }

            cmd00.Dispose();
            cnn00.Dispose();
        }

        //========
        private void butPrint00_Click(object sender, EventArgs e)
        {
            // Wired to butSave. The level radios map to P, E or S, and S is the fallback when
            // neither of the first two is checked.
            string sESP;
            if (rbPrimary00.Checked)
                sESP = "P";
            else
                if (rbElementary00.Checked)
                sESP = "E";
            else
                sESP = "S";

            Print_00(sESP);
        }
        private void Print_00(string psESP)
        {
            // The wait form and wait cursor stay up until the report form is built, and both are
            // reset before it is shown.
            fWait = new frmWait();
            fWait.Show();
            this.Cursor = Cursors.WaitCursor;
            // Eleven report parameters: 0 to 3 hold school, province, area and the dean title, 4
            // the level title set after the query, 5 to 7 empty signatures, 8 the school year, and
            // 9 to 10 image file URIs.
            ReportParameter[] rptParams = new ReportParameter[11];
            string sTtl;
            sTtl = cls_Static.sSchool_Name;
            rptParams[0] = new ReportParameter("psSchoolName", sTtl);
            sTtl = "محافظة " + cls_Static.sSchool_BDPROV;
            rptParams[1] = new ReportParameter("psProvince", sTtl);
            sTtl = " قضاء " + cls_Static.sSchool_BDCADA;
            rptParams[2] = new ReportParameter("psArea", sTtl);
            if (cls_Static.sSchool_Dean_Gender == "F") sTtl = "مديرة"; else sTtl = "مدير";
            rptParams[3] = new ReportParameter("psDean", sTtl);
            cls_Registeration oRep = new cls_Registeration();
            cls_Registeration_H oTmpH;
            System.Data.SqlClient.SqlConnection cnn00 = new System.Data.SqlClient.SqlConnection(cls_Static.sConStr);
            cnn00.Open();
            SqlCommand cmd00 = cnn00.CreateCommand();
            string sSQLCmd = "";
            rptParams[5] = new ReportParameter("psSign01", "");
            rptParams[6] = new ReportParameter("psSign02", "");
            rptParams[7] = new ReportParameter("psSign03", "");
            rptParams[8] = new ReportParameter("psSchYear", cls_Static.sSchool_Year);

           // Unlike the grid, this query ignores the selected grade and group. It takes every
           // non-ADWARD student of the BANUMB whose ADAANB is in the chosen level's code set,
           // split by the ADRECN switch.
           sSQLCmd = "SELECT " +
    "RTRIM(ADNAME) AS F00," +
    "RTRIM(ADFATH) AS F01," +
    "RTRIM(ADLAST) AS F02," +
    "RTRIM(ADRECN) AS F03," +
    "RTRIM(ADRECD) AS F04," +
    "RTRIM(ADRECV) AS F05," +
    "RTRIM(AANAAS)+' شعبة '+RTRIM(ABNAME) AS F06," +
    "'' AS F07," +
    "'' AS F08" +
    " FROM CSADPT LEFT JOIN CSAAPT" +
    " ON ADBANB=AABANB AND ADAANB=AANUMB" +
    " LEFT JOIN CSABPT ON ADBANB=ABBANB AND ADABNB=ABNUMB" +
    " WHERE ADBANB=@BANUMB" +
    " AND (ADWARD<>'Y' OR ADWARD IS NULL)";
            cmd00.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB ?? "");

            if (psESP == "P")
            {
                sTtl = "المرحلة الابتدائية";
                sSQLCmd = sSQLCmd + "AND ADAANB IN('NUR','KG1','KG2','01','02','03','04','05','06') ";
            }
            else
                if (psESP == "E")
            {
                sTtl = "المرحلة المتوسطة";
                sSQLCmd = sSQLCmd + "AND ADAANB IN('07','08','09') ";
            }
            else
            {
                sTtl = "المرحلة الثانوية";
                sSQLCmd = sSQLCmd + "AND ADAANB IN('SB','PH','PS','SV','SG','SE','LH') ";
            }
            if (sBExADRECN00.Checked)
                sSQLCmd = sSQLCmd + "AND ADRECN='' ";
            else
                sSQLCmd = sSQLCmd + "AND ADRECN<>'' ";
            rptParams[4] = new ReportParameter("psMarhalat", sTtl);
            bool bNameOrder = false;
            // Rows are ordered by the name parts when the grid is sorted on column 0, and by
            // ADRECN otherwise.
            if (DGV00.SortedColumn == DGV00.Columns[0])
                bNameOrder = true;

            if (bNameOrder)
                sSQLCmd = sSQLCmd + "ORDER BY RTRIM(ADNAME),RTRIM(ADFATH),RTRIM(ADLAST)";
            else
                sSQLCmd = sSQLCmd + "ORDER BY ADRECN";
            cmd00.CommandText = sSQLCmd;
            SqlDataAdapter da00 = new SqlDataAdapter(cmd00);

            DataTable DT00 = new DataTable();
            da00.Fill(DT00);

            da00.Dispose();
            cmd00.Dispose();
            cnn00.Dispose();
            decimal decA, decBL, decTtl;
            int iSTart = 0;
            decBL = 0M;
            decTtl = 0M;
            // Splits rows into pages of 25. At each page start, the previous page's sum goes into
            // F07 (display form) and F08 (through sGet_TifkitYearA) of that page's first row, and
            // the sum resets. A page summing to zero gets no total. With 60 rows, rows 0-24 sum
            // into row 0 at i=25, and rows 25-49 into row 25 at i=50.
            for (int i = 0; i < DT00.Rows.Count; i++)
            {
                if (i % 25 == 0)
                {
                    if (decBL > 0)
                    {
                        DT00.Rows[iSTart]["F07"] = cls_Static.sDecDispValue(decBL);
                        DT00.Rows[iSTart]["F08"] = cls_Static.sGet_TifkitYearA(decBL.ToString());
                        decBL = 0;
                    }

                    iSTart = i;
                }
                sTtl = DT00.Rows[i]["F05"].ToString();
                decA = cls_Static.decValue(sTtl);
                decBL = decBL + decA;
                decTtl = decTtl + decA;
            }
            if (decBL > 0)
            {
                DT00.Rows[iSTart]["F07"] = cls_Static.sDecDispValue(decTtl);
                DT00.Rows[iSTart]["F08"] = cls_Static.sGet_TifkitYearA(decTtl.ToString());
            }

            int i00 = 0;
            int iPG00 = 0;
            decBL = 0;
            string sName;
            // Builds one report record per row. The page number goes up at every 25th row (rows
            // 0-24 are page 1, rows 25-49 page 2), while sNumb keeps counting across pages.
            for (int i = 0; i < DT00.Rows.Count; i++)
            {
                if (i % 25 == 0)
                    iPG00 = iPG00 + 1;

                i00 = i00 + 1;
                oTmpH = new cls_Registeration_H();
                oTmpH.sPageNumber = iPG00.ToString();

                oTmpH.sNumb = i00.ToString();

                // The full name joins the three name parts, skipping empty ones so that no double
                // spaces appear.
                sName = DT00.Rows[i]["F00"].ToString();
                sTtl = DT00.Rows[i]["F01"].ToString();
                if (sTtl.Length > 0)
                    sName = sName + " " + sTtl;
                sTtl = DT00.Rows[i]["F02"].ToString();
                if (sTtl.Length > 0)
                    sName = sName + " " + sTtl;
                oTmpH.sStudName = sName;

                sTtl = DT00.Rows[i]["F06"].ToString();
                oTmpH.sAANAAS = sTtl;

                sTtl = DT00.Rows[i]["F03"].ToString();
                oTmpH.sADRECN = sTtl;

                sTtl = DT00.Rows[i]["F04"].ToString();
                // An eight-character ADRECD (YYYYMMDD) is shown as YYYY/MM/DD. Other lengths leave
                // sADRECD unset.
                if (sTtl.Length == 8)
                    oTmpH.sADRECD = sTtl.Substring(0, 4) + "/" + sTtl.Substring(4, 2) + "/" + sTtl.Substring(6, 2);

                sTtl = DT00.Rows[i]["F05"].ToString();
                decA = cls_Static.decValue(sTtl);
                oTmpH.sADRECV = cls_Static.sDecDispValue(decA);
                decBL = decBL + decA;

                // F07 is filled only on a page's first row, so sTTL is empty elsewhere. Its font
                // size is fitted to a 23.6393 mm width, starting from Arial 9 bold.
                sTtl = DT00.Rows[i]["F07"].ToString();
                oTmpH.sTTL = sTtl;
                oTmpH.sTTL_FS = cls_Static.sGet_FitFontSize(sTtl, 23.6393,
                    GraphicsUnit.Millimeter,
                    "Arial", 9, FontStyle.Bold,
                    this.CreateGraphics());

                oTmpH.sTTL_Tifkit = "فقط " + DT00.Rows[i]["F08"].ToString() + " ليرة لبنانية لا غير";

                oRep.Add(oTmpH);
            }

            // Image paths are built from the current working directory, so the images folder is
            // looked up under whatever directory the process is running in.
            rptParams[9] = new ReportParameter("psImg_LB", string.Format("file:///{0}\\{1}\\{2}",
            Directory.GetCurrentDirectory(),
            "images", "lb.bmp"));
            rptParams[10] = new ReportParameter("psImg_cedar", string.Format("file:///{0}\\{1}\\{2}",
            Directory.GetCurrentDirectory(),
            "images", "cedar.bmp"));

            // The report is the embedded rptRegistrations.rdlc, bound to oRep as DataSet1. Show is
            // not modal, so this method returns while the report stays open.
            frmReport frmRep = new frmReport("DataSet1", "",
                "BelvaVia.rptRegistrations.rdlc", oRep, null, rptParams, false);
            frmRep.Text = "طبع أيصالات المدفوعات";
            fWait.Dispose();
            this.Cursor = Cursors.Default;

            frmRep.Show();
        }

        private void chkADRECN00_N_CheckedChanged(object sender, EventArgs e)
        {
            // Both the hidden chkADRECN00 and the switch reload through the combo handler. That
            // handler rebuilds the group radios, so toggling resets the group choice to all
            // groups.
            combAANUMBs00_SelectedValueChanged(null, null);
        }

        private void sBExADRECN00_CheckChanged(object sender, cs_UserControls.CheckChangedEventArgs e)
        {
            combAANUMBs00_SelectedValueChanged(null, null);
        }
        //===========
        private void butExtract00_Click(object sender, EventArgs e)
        {
            string sAANAMA;
            string sAANUMB;
            {
                // The grade name comes from DT00_AANUMBs at the combo's SelectedIndex. This
                // matches the table row because the combo is bound directly to that table.
                DataRowView oRwVw = (DataRowView)combAANUMBs00.SelectedItem;
                if (oRwVw == null)
                    sAANAMA = sAANUMB = "";
                else
                {
                    sAANUMB = oRwVw[combAANUMBs00.ValueMember].ToString();
                    int i = combAANUMBs00.SelectedIndex;
                    if (i < 0) sAANAMA = ""; else sAANAMA = DT00_AANUMBs.Rows[i]["F02"].ToString();
                }
            }
            // Export needs a grade; picking the blank first row exits here.
            if (sAANUMB.Length == 0)
                return;
            string sABNUMB = "";
            for (int i = 0; i <= arbGrps.GetUpperBound(0); i++)
            {
                if (arbGrps[i].Visible)
                    if (arbGrps[i].Checked)
                    {
                        if (arbGrps[i].Tag != null)
                            sABNUMB = arbGrps[i].Tag.ToString();
                        break;
                    }
            }
            string sESP;
            if (rbPrimary00.Checked)
                sESP = "P";
            else
                if (rbElementary00.Checked)
                sESP = "E";
            else
                sESP = "S";
            Extract00(sAANAMA, sAANUMB, sABNUMB, sESP);
        }
        private void Extract00(string psAANAMA, string psAANUMB, string psABNUMB, string psESP)
        {
            // Starts a visible Excel instance and writes into the first sheet of a new workbook.
            // The sheet is right-to-left with 0.5 cm side margins, and rows 1 to 14 repeat at the
            // top of every printed page.
            Excel.Application oEX = new Excel.ApplicationClass();
            oEX.Visible = true;
            Excel.Workbook oWB = oEX.Workbooks.Add(System.Reflection.Missing.Value);
            Excel.Worksheet oSH = (Excel.Worksheet)oWB.Sheets[1];
            oSH.DisplayRightToLeft = true;
            oSH.PageSetup.LeftMargin = oWB.Application.CentimetersToPoints(0.5);
            oSH.PageSetup.RightMargin = oWB.Application.CentimetersToPoints(0.5);
            oSH.PageSetup.PrintTitleRows = "$1:$14";
            Excel.Range oRg;
            //==*1*==
            oRg = oSH.get_Range(oSH.Cells[1, 1], oSH.Cells[1, 2]);
            // Rows 1 to 3 carry fixed header text in merged A:B cells. Rows 2 and 3 also hold
            // label and value pairs in columns F and G for province and area.
            oRg.MergeCells = true;
            oRg.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
            oRg.set_Item(1, 1, "الجمهورية اللبنانية");
            //==*2*==
            oRg = oSH.get_Range(oSH.Cells[2, 1], oSH.Cells[2, 2]);
            oRg.MergeCells = true;
            oRg.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
            oRg.set_Item(1, 1, "وزارة التربية والتعليم العالي");
            oRg = (Excel.Range)oSH.Cells[2, 6];
            oRg.set_Item(1, 1, "المحافظة");
            oRg = (Excel.Range)oSH.Cells[2, 7];
            oRg.set_Item(1, 1, cls_Static.sSchool_BDPROV);
            oRg = oSH.get_Range(oSH.Cells[3, 1], oSH.Cells[3, 2]);
            oRg.MergeCells = true;
            oRg.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
            oRg.set_Item(1, 1, "المديرية العامة للتربية " + cls_Static.sSchool_BDMANE);
            oRg = oSH.get_Range(oSH.Cells[3, 3], oSH.Cells[3, 5]);
            oRg.MergeCells = true;
            oRg.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            oRg.set_Item(1, 1, "بيان بالرسوم المدرسية المستوفاة لصندوق");
            oRg = (Excel.Range)oSH.Cells[3, 6];
            oRg.set_Item(1, 1, "القضاء");
            oRg = (Excel.Range)oSH.Cells[3, 7];
            oRg.set_Item(1, 1, cls_Static.sSchool_BDCADA);

            //Cadre
            oRg = oSH.get_Range(oSH.Cells[2, 6], oSH.Cells[4, 7]);
            // The F2:G4 block is boxed with outer and inner borders. Its row 4 gets the level
            // title further down, once it is known.
            oRg.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            oRg.Borders[Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Excel.XlLineStyle.xlContinuous;
            oRg.Borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle = Excel.XlLineStyle.xlContinuous;
            oRg.Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle = Excel.XlLineStyle.xlContinuous;
            oRg.Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Excel.XlLineStyle.xlContinuous;
            oRg.Borders[Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Excel.XlLineStyle.xlContinuous;
            oRg.Borders[Excel.XlBordersIndex.xlInsideVertical].LineStyle = Excel.XlLineStyle.xlContinuous;
            oRg = oSH.get_Range(oSH.Cells[5, 1], oSH.Cells[5, 4]);
            oRg.MergeCells = true;
            oRg.set_Item(1, 1, cls_Static.sSchool_Name);
            // Makes rows 1 to 6 across A:G bold.
            oRg = oSH.get_Range(oSH.Cells[1, 1], oSH.Cells[6, 7]);
            oRg.Font.Bold = true;
            //==*3*==
            oRg = (Excel.Range)oSH.Cells[7, 7];
            // Row 7 is a thin spacer. Row 8 holds the column headings and sets the width of each
            // column.
            oRg.RowHeight = 8;
            int iR = 8;
            oRg = (Excel.Range)oSH.Cells[iR, 1];
            oRg.RowHeight = 32.25;
            oRg.ColumnWidth = 7;
            oRg.set_Item(1, 1, "الرقم المتسلسل");
            oRg = (Excel.Range)oSH.Cells[iR, 2];
            oRg.ColumnWidth = 30.29;
            oRg.set_Item(1, 1, "اسم التلميذ");
            oRg = (Excel.Range)oSH.Cells[iR, 3];
            oRg.ColumnWidth = 18.86;
            oRg.set_Item(1, 1, "السنة المنهجية");
            oRg = (Excel.Range)oSH.Cells[iR, 4];
            oRg.ColumnWidth = 12;
            oRg.set_Item(1, 1, "رقم الايصال");
            oRg = (Excel.Range)oSH.Cells[iR, 5];
            oRg.ColumnWidth = 12;
            oRg.set_Item(1, 1, "تاريخه");
            oRg = (Excel.Range)oSH.Cells[iR, 6];
            oRg.ColumnWidth = 12;
            oRg.set_Item(1, 1, "قيمة مساهمة الاهالي");
            oRg = (Excel.Range)oSH.Cells[iR, 7];
            oRg.ColumnWidth = 12;
            oRg.set_Item(1, 1, "ملاحظات");
            oRg = oSH.get_Range(oSH.Cells[iR, 1], oSH.Cells[iR, 7]);
            oRg.WrapText = true;
            oRg.Font.Bold = true;
            oRg.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            oRg.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;

            //Cadre
            oRg.Borders[Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Excel.XlLineStyle.xlContinuous;
            oRg.Borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle = Excel.XlLineStyle.xlContinuous;
            oRg.Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle = Excel.XlLineStyle.xlContinuous;
            oRg.Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Excel.XlLineStyle.xlContinuous;
            oRg.Borders[Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Excel.XlLineStyle.xlContinuous;
            oRg.Borders[Excel.XlBordersIndex.xlInsideVertical].LineStyle = Excel.XlLineStyle.xlContinuous;
            //Niveaux
            SqlConnection cnn00 = new SqlConnection(cls_Static.sConStr);
            cnn00.Open();
            SqlCommand cmd00 = cnn00.CreateCommand();
            string sMarhalat = "";
            // Same columns as the Print_00 query, but also limited to the selected grade
            // (ADAANB=@AANUMB is always added) and to the group when one is picked.
            string sSQLCmd = "SELECT " +
    "RTRIM(ADNAME) AS F00," +
    "RTRIM(ADFATH) AS F01," +
    "RTRIM(ADLAST) AS F02," +
    "RTRIM(ADRECN) AS F03," +
    "RTRIM(ADRECD) AS F04," +
    "RTRIM(ADRECV) AS F05," +
    "RTRIM(AANAAS)+' شعبة '+RTRIM(ABNAME) AS F06," +
    "'' AS F07," +
    "'' AS F08" +
    " FROM CSADPT LEFT JOIN CSAAPT" +
    " ON ADBANB=AABANB AND ADAANB=AANUMB" +
    " LEFT JOIN CSABPT ON ADBANB=ABBANB AND ADABNB=ABNUMB" +
    " WHERE ADBANB=@BANUMB" +
    " AND (ADWARD<>'Y' OR ADWARD IS NULL) ";
            cmd00.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB ?? "");
            if (psESP == "P")
            {
                sMarhalat = "المرحلة الابتدائية";
                sSQLCmd = sSQLCmd + "AND ADAANB IN('KG1','KG2','KG3','01','02','03','04','05','06') ";
            }
            else
                if (psESP == "E")
            {
                sMarhalat = "المرحلة التكميلية";
                sSQLCmd = sSQLCmd + "AND ADAANB IN('07','08','09') ";
            }
            else
            {
                sMarhalat = "المرحلة الثانوية";
                sSQLCmd = sSQLCmd + "AND ADAANB IN('SB','PH','PS','SV','SG','SE','LH') ";
            }
            cmd00.Parameters.AddWithValue("@AANUMB", psAANUMB);
            cmd00.Parameters.AddWithValue("@ABNUMB", psABNUMB);
            sSQLCmd = sSQLCmd + "AND ADAANB=@AANUMB ";
            if (psABNUMB.Length > 0) sSQLCmd = sSQLCmd + "AND ADABNB=@ABNUMB ";
            if (sBExADRECN00.Checked)
                sSQLCmd = sSQLCmd + "AND ADRECN='' ";
            else
                sSQLCmd = sSQLCmd + "AND ADRECN<>'' ";
           
            sSQLCmd = sSQLCmd + "ORDER BY ADRECN";

            // The level title fills the merged F4:G4 cell inside the bordered block.
            oRg = oSH.get_Range(oSH.Cells[4, 6], oSH.Cells[4, 7]);
            oRg.MergeCells = true;
            oRg.set_Item(1, 1, sMarhalat);
            cmd00.CommandText = sSQLCmd;
            SqlDataAdapter da00 = new SqlDataAdapter(cmd00);
            DataTable DT00 = new DataTable();
            da00.Fill(DT00);
            da00.Dispose();
            cmd00.Dispose();
            cnn00.Dispose();
            string sTtl;
            sTtl = "";
            string sName;
            // iR moves from heading row 8 to 9. Each data row increments it before writing, so
            // data starts at row 10, which iRLimit records as the top of the bordered table. Row 9
            // stays empty.
            iR++;
            int iMaxR = 25; //=== plage
            int i00R = 0;
            int iRLimit = iR + 1;
            int iNR = 0;
            decimal decNBL, decT, decTtl;
            int iSTart = 0;
            decT = 0;
            decNBL = 0M;
            decTtl = 0M;
            // Same 25-row block totals as Print_00, written into F07 and F08 of the first row of
            // each block.
            for (int i = 0; i < DT00.Rows.Count; i++)
            {
                if (i % 25 == 0)
                {
                    if (decT > 0)
                    {
                        DT00.Rows[iSTart]["F07"] = cls_Static.sDecDispValue(decT);
                        DT00.Rows[iSTart]["F08"] = cls_Static.sGet_TifkitYearA(decT.ToString());
                        decT = 0;
                    }

                    iSTart = i;
                }
                sTtl = DT00.Rows[i]["F05"].ToString();
                decNBL = cls_Static.decValue(sTtl);
                decT = decT + decNBL;
                decTtl = decTtl + decNBL;
            }
            if (decT > 0)
            {
                DT00.Rows[iSTart]["F07"] = cls_Static.sDecDispValue(decTtl);
                DT00.Rows[iSTart]["F08"] = cls_Static.sGet_TifkitYearA(decTtl.ToString());
            }
            string sADRECD = "";
            // One sheet row per student: a serial number from 1, the full name, the F06 grade and
            // group text, ADRECN, ADRECD as YYYY/MM/DD when it has eight characters, and the
            // amount in display form.
            for (int i = 0; i < DT00.Rows.Count; i++)
            {
                iR++;
                i00R++;
                iNR++;
                oRg = (Excel.Range)oSH.Cells[iR, 1];
                oRg.set_Item(1, 1, i00R);
                sName = DT00.Rows[i]["F00"].ToString().Trim();
                sTtl = DT00.Rows[i]["F01"].ToString().Trim();
                if (sTtl.Length > 0)
                    sName = sName + " " + sTtl;
                sTtl = DT00.Rows[i]["F02"].ToString().Trim();
                if (sTtl.Length > 0)
                    sName = sName + " " + sTtl;
                oRg = (Excel.Range)oSH.Cells[iR, 2];
                oRg.set_Item(1, 1, sName);
                oRg = (Excel.Range)oSH.Cells[iR, 3];
                sTtl = DT00.Rows[i]["F06"].ToString().Trim();
                oRg.set_Item(1, 1, sTtl);
                oRg = (Excel.Range)oSH.Cells[iR, 4];
                sTtl = DT00.Rows[i]["F03"].ToString();
                oRg.set_Item(1, 1, sTtl);
                oRg = (Excel.Range)oSH.Cells[iR, 5];
                sTtl = DT00.Rows[i]["F04"].ToString();
                sADRECD = "";
                if (sTtl.Length == 8)
                    sADRECD = sTtl.Substring(0, 4) + "/" + sTtl.Substring(4, 2) + "/" + sTtl.Substring(6, 2);
                oRg.set_Item(1, 1, sADRECD);
                oRg = (Excel.Range)oSH.Cells[iR, 6];
                sTtl = DT00.Rows[i]["F05"].ToString();
                decNBL = cls_Static.decValue(sTtl);
                sTtl = cls_Static.sDecDispValue(decNBL);
                oRg.set_Item(1, 1, sTtl);
                decT = decT + decNBL;
            }
            // Two summary rows follow the data. The first has a label and the total from F07 of
            // the last block's first row; the second has the F08 text inside fixed wording. With
            // no rows, both values are blank.
            iR++;
            //===
            oRg = oSH.get_Range(oSH.Cells[iR, 2], oSH.Cells[iR, 5]);
            oRg.MergeCells = true;
            oRg.set_Item(1, 1, "المجموع");
            oRg = (Excel.Range)oSH.Cells[iR, 6];
            sTtl = DT00.Rows.Count > 0 ? DT00.Rows[iSTart]["F07"].ToString() : "";
            oRg.set_Item(1, 1, sTtl);
            iR++;
            oRg = oSH.get_Range(oSH.Cells[iR, 2], oSH.Cells[iR, 5]);
            oRg.MergeCells = true;
            sTtl = "فقط " + (DT00.Rows.Count > 0 ? DT00.Rows[iSTart]["F08"].ToString() : "") + " ليرة لبنانية لا غير";
            oRg.set_Item(1, 1, sTtl);
            //Cadre
            oRg = oSH.get_Range(oSH.Cells[iRLimit, 1], oSH.Cells[iR, 7]);
            // The table border runs from row 10 through the last summary row. With three students,
            // data fills rows 10-12 and the totals rows 13 and 14, so the range is A10:G14.
            oRg.RowHeight = 17.5;
            oRg.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
            oRg.Borders[Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Excel.XlLineStyle.xlContinuous;
            oRg.Borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle = Excel.XlLineStyle.xlContinuous;
            oRg.Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle = Excel.XlLineStyle.xlContinuous;
            oRg.Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Excel.XlLineStyle.xlContinuous;
            oRg.Borders[Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Excel.XlLineStyle.xlContinuous;
            oRg.Borders[Excel.XlBordersIndex.xlInsideVertical].LineStyle = Excel.XlLineStyle.xlContinuous;
            // Selects A1 so the visible workbook opens at the top of the sheet.
            oRg = (Excel.Range)oSH.Cells[1, 1];
            oRg.Select();
            //==
        }
    }
}
