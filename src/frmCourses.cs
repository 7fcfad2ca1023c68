/*
 * Maintains the course rows stored in CSAEPT for the key cls_Static.sBANUMB against a shared
 * CSAEPT catalogue in the database named by cls_Static.sDB_Shared. Fill_Data00 loads the local
 * rows as ticked and the remaining shared rows as unticked into DT00, which backs the grid DGV00.
 * The user ticks, unticks, edits and reorders rows, and grid events copy names and mark edited
 * rows through the hidden F08 column. Saving runs bOK01 to validate, then Save_Data00 to delete,
 * insert or update local rows, then reloads with Fill_Data00.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;

namespace BelvaVia
{
	/// <summary>
	/// Summary description for frmCourses.
	/// </summary>
	public class frmCourses : System.Windows.Forms.Form
	{
        /// <summary>
        /// Holds both result sets of Fill_Data00 and serves as DGV00's data source; it is created
        /// once in initialize_User and cleared, not replaced, on each reload, so the grid binding
        /// keeps pointing at it.
        /// </summary>
        private DataTable DT00;
        internal System.Windows.Forms.PictureBox picLogo;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private CSSControls.DGVN.ColumnNAny D04C00;
        private CSSControls.DGVN.ColumnNAny Column5;
        private CSSControls.DGVN.ColumnNAny Column6;
        private CSSControls.DGVN.ColumnNUpper Column4;
        /// <summary>
        /// Hidden column bound to F06, the shared catalogue number; Save_Data00 uses it as AENUMB
        /// when inserting a new local row.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn D04C02;
        /// <summary>
        /// Hidden column bound to F07, the local AENUMB; it is empty for rows that exist only in
        /// the shared catalogue, which is how bOK01 and Save_Data00 tell stored local rows from new
        /// ones.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        /// <summary>
        /// Hidden column bound to F08, loaded as an empty string and set to "1" by
        /// DGV00_EditRowChanged; Save_Data00 writes inserts and updates only for rows carrying this
        /// mark.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn D04C04;
        private CSSControls.DGVN DGV00;
        private System.Windows.Forms.Button butDown00;
        private System.Windows.Forms.Button butUp00;
        private System.Windows.Forms.Button butSave;
        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.Button butCancel;
        private System.Windows.Forms.Panel panel1;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        // ----------------------------------------------------------------------

		public frmCourses()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

            // Runs after InitializeComponent so the form's Controls collection is ready before the
            // picture box is attached.
            initialize_myControle();

            // Must run before the Load event, because frmCourses_Load calls Fill_Data00, which
            // fills the DT00 created here.
            initialize_User();
		}
        // ----------------------------------------------------------------------
        private void initialize_User()
        {
            BackgroundImage = BelvaVia.Properties.Resources.New_Pic01;

            //Add Images to buttons
            butSave.Image = BelvaVia.Properties.Resources.accept_icon;
            butCancel.Image = BelvaVia.Properties.Resources.icon_Del;
            pnlBottom.BackgroundImage = BelvaVia.Properties.Resources.frm_Bottom;

            // The table starts with no columns; the first Fill creates F00 to F08 from the query
            // aliases, and with AutoGenerateColumns off only the designer columns show, matched by
            // DataPropertyName.
            DT00 = new DataTable();

            //Set AutoGenerateColumns False
            DGV00.AutoGenerateColumns = false; 
        } 
        // ----------------------------------------------------------------------
        private void frmCourses_Load(object sender, EventArgs e)
        {
            // Column indexes follow the AddRange order in InitializeComponent: 0 is the checkbox,
            // 1 the shared name, 2 the custom name, 3 the short name, 4 Show On Livre.
            DGV00.Columns[0].Width = 30; 

            // Column 4 gets a fifth of the grid width by integer arithmetic: with the designer
            // width of 668, 668 * 20 / 100 = 133 pixels.
            DGV00.Columns[4].Width = DGV00.Width * 20 / 100; 

            //Add Columns
            DGV00.AddCol_CheckBox(); 
            // The sequence of AddCol calls lines up with the designer column kinds: a checkbox,
            // the read-only shared name, three ColumnNAny columns, one ColumnNUpper, then the
            // hidden ones.
            DGV00.AddCol_NullCls(); 
            DGV00.AddCol_Any(100);
            DGV00.AddCol_Any(50);
            DGV00.AddCol_Any(100);
            DGV00.AddCol_Upper(10);
            DGV00.AddCol_NullCls();
            DGV00.AddCol_NullCls();
            DGV00.AddCol_NullCls();
            DGV00.AddCol_NullCls();

            //Set Grid Type
            DGV00.lDGVType = 2;

            //Fill Data00
            Fill_Data00(); 
        }
        // ----------------------------------------------------------------------
        private void Fill_Data00()
        {
            //Connection Object
            SqlConnection SqlCon = new SqlConnection(cls_Static.sConStr);
            // The connection stays open across both fills; SqlDataAdapter leaves an already open
            // connection open, and it is released only by the Dispose calls at the end.
            SqlCon.Open();
 
            //Command Object
            SqlCommand SqlCmd = SqlCon.CreateCommand();
            // Added once and kept for both queries, since the second query's subquery also filters
            // on @BANUMB.
            SqlCmd.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB);

            // First result: every local CSAEPT row for @BANUMB, with 'T' in F00 so its checkbox
            // shows ticked, and the shared name taken through the LEFT JOIN; F01 and F06 come back
            // NULL when the shared catalogue has no matching AENUMB.
            string strSQL = "SELECT 'T' AS F00" +
                            ",RTRIM(T02.AENAME) AS F01" + //Shared Name
                            ",RTRIM(T01.AENAME) AS F02" + //Custom Name
                            ",RTRIM(T01.AESHRT) AS F03" + //Short Name
                            ",RTRIM(T01.AELIVR) AS F04" + //Show On Livre
                            ",RTRIM(T01.AECODE) AS F05" + //Code
                            ",T02.AENUMB AS F06" + //AENUMB : T02.AENUMB Shared
                            ",T01.AENUMB AS F07" + //AENUMB : T01.AENUMB Local
                            ",'' AS F08" +
                            " FROM CSAEPT AS T01 " +
                            " LEFT JOIN " +
                            cls_Static.sDB_Shared + ".dbo." + "CSAEPT" + " AS T02 " +
                            " ON T01.AENUMB=T02.AENUMB " +
                            " WHERE AEBANB=@BANUMB " +
                            " ORDER BY T01.AENUMB ";
            SqlCmd.CommandText = strSQL;

            //Data Adapter
            SqlDataAdapter SqlDA = new SqlDataAdapter(SqlCmd);
            // Clearing keeps a reload after saving from appending a second copy of every row; the
            // columns created by the first fill are kept.
            DT00.Rows.Clear();

            //Fill Data Table00
            SqlDA.Fill(DT00);


            //Insert Data From Shared
            strSQL = "SELECT 'F' AS F00" +
                     ",RTRIM(AENAME) AS F01" + 
                     ",'' AS F02" + 
                     ",'' AS F03" + 
                     ",'' AS F04" + 
                     ",'' AS F05" +
                     ",AENUMB AS F06" + 
                     ",'' AS F07" +
                     ",'' AS F08" +
                     " FROM " + cls_Static.sDB_Shared + ".dbo." + "CSAEPT" +
                     " WHERE AENUMB NOT IN " +
                     " (SELECT AENUMB FROM CSAEPT WHERE AEBANB=@BANUMB) " +
                     " ORDER BY AENUMB ";
            // Second result: shared rows whose AENUMB has no local row for @BANUMB, with 'F' and
            // empty local fields, so F07 is empty; Fill appends them after the local rows,
            // matching columns by the F00 to F08 aliases. The unqualified CSAEPT in the subquery
            // is the connection's own database.
            SqlCmd.CommandText = strSQL;

            //Data Adapter
            SqlDA.SelectCommand = SqlCmd;

            //Fill Data Table00
            SqlDA.Fill(DT00);
            
            //Set Data Source
            DGV00.DataSource = DT00;


            // Disposed in reverse order of creation; disposing the connection also closes it.
            SqlDA.Dispose();
            SqlCmd.Dispose();
            SqlCon.Dispose();
        }
        // ----------------------------------------------------------------------
        private void butCancel00_Click(object sender, System.EventArgs e)
        {
            Close();
        }
        // ----------------------------------------------------------------------
        private void butUp00_Click(object sender, System.EventArgs e)
        {
            // With one row or none there is nothing to swap with.
            if (DGV00.Rows.Count <= 1)
                return; 

            //Get Current Row
            int iRow = DGV00.CurrentRow.Index;
            // The first row has no row above it.
            if (iRow == 0)
                return;

            //Get Current Column
            int iCol = DGV00.CurrentCell.ColumnIndex;
            
            // Holds the moving row's value while the two rows' cells are exchanged; values travel
            // as strings, so a null cell arrives as an empty string in the other row.
            string sTemp;
            //Move Row
            for (int iCol2 = 0; iCol2 < DGV00.Columns.Count; iCol2++)
            {
                // Every column is swapped, hidden F06, F07 and F08 included, so a row's keys and
                // edit mark move with its visible text; at row 3, row 3 takes row 2's values and
                // row 2 takes row 3's.
                if (DGV00.Rows[iRow].Cells[iCol2].Value == null)
                    sTemp = ""; 
                else
                    sTemp = DGV00.Rows[iRow].Cells[iCol2].Value.ToString();
               
                DGV00.Rows[iRow].Cells[iCol2].Value = 
                    DGV00.Rows[iRow - 1].Cells[iCol2].Value;

                DGV00.Rows[iRow - 1].Cells[iCol2].Value = sTemp;
            }

            //Reposition The Current Cell
            DGV00.CurrentCell = DGV00.Rows[iRow - 1].Cells[iCol];
        }
        // ----------------------------------------------------------------------
        private void butDown00_Click(object sender, System.EventArgs e)
        {
            if (DGV00.Rows.Count <= 1)
                return;

            //Get Current Row
            int iRow = DGV00.CurrentRow.Index;
            // The last row has no row below it; AllowUserToAddRows is false, so Rows.Count - 1 is
            // the last data row.
            if (iRow >= DGV00.Rows.Count-1)
                return;

            //Get Current Column
            int iCol = DGV00.CurrentCell.ColumnIndex;

            string sTemp;
            //Move Row
            for (int iCol2 = 0; iCol2 < DGV00.Columns.Count; iCol2++)
            {
                if (DGV00.Rows[iRow].Cells[iCol2].Value == null)
                    sTemp = "";
                else
                    sTemp = DGV00.Rows[iRow].Cells[iCol2].Value.ToString();

                DGV00.Rows[iRow].Cells[iCol2].Value =
                    DGV00.Rows[iRow + 1].Cells[iCol2].Value;

                DGV00.Rows[iRow + 1].Cells[iCol2].Value = sTemp;
            }

            //Reposition The Current Cell
            DGV00.CurrentCell = DGV00.Rows[iRow + 1].Cells[iCol];
        }
        // ----------------------------------------------------------------------
        private void DGV00_EditRowChanged(int piRow)
        {
            //Mark Edit Row
            DGV00.Rows[piRow].Cells["D04C04"].Value = "1";
        }
        // ----------------------------------------------------------------------
        private void butSave00_Click(object sender, System.EventArgs e)
        {
            // Validation opens its own connection and can stop the save before the user is asked
            // to confirm.
            if (!bOK01()) 
                return; 

            // Cancel aborts; OK saves and then reloads, which also clears every F08 edit mark
            // because both queries load it as an empty string.
            if (MessageBox.Show("Confirm ? ", "Save Data"
                , MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                return;

            //Save Data
            Save_Data00();

            //Refresh Data
            Fill_Data00();
        }
        // ----------------------------------------------------------------------
        private bool bOK01()
        {

            //Connection Object
            SqlConnection SqlCon = new SqlConnection(cls_Static.sConStr);
            // One reader is kept at a time; each is closed before the next ExecuteReader on this
            // same connection.
            SqlCon.Open();

            //Command Object
            SqlCommand SqlCmd = SqlCon.CreateCommand();

            SqlDataReader SqlDR = null;

            string strSQL, sTemp, sNewItem_No, sItem_Name;
            // Unticked rows with a local AENUMB are checked for use in CSAFPT, ticked rows must
            // have a custom name, and all other rows are skipped.
            for (int iRow = 0; iRow < DGV00.Rows.Count; iRow++)
            {
                // Cell 0 holds the checkbox's TrueValue "T" or FalseValue "F"; a null value counts
                // as unticked.
                if (DGV00.Rows[iRow].Cells[0].Value == null)
                    sTemp = ""; 
                else
                    sTemp = DGV00.Rows[iRow].Cells[0].Value.ToString();

                if (DGV00.Rows[iRow].Cells["Column3"].Value == null)
                    sNewItem_No = "";
                else
                    sNewItem_No = DGV00.Rows[iRow].Cells["Column3"].Value.ToString();

                // An unticked row that still has a local AENUMB is one Save_Data00 would delete,
                // so it must not be referenced from CSAFPT.
                if (sTemp != "T" && sNewItem_No.Length>0)
                {
                    strSQL = "SELECT TOP 1 AFAENB FROM CSAFPT WHERE " +
                             "AFBANB=@BANUMB AND AFAENB=@AENUMB";
                    SqlCmd.CommandText = strSQL;
                    // Cleared each pass because adding @BANUMB again to the same command would
                    // leave two parameters with one name.
                    SqlCmd.Parameters.Clear();
                    SqlCmd.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB);
                    SqlCmd.Parameters.AddWithValue("@AENUMB", sNewItem_No);

                    SqlDR = SqlCmd.ExecuteReader();
                    // Any matching row means the course is in use: resources are released and the
                    // whole save is refused.
                    if (SqlDR.Read())
                    {
                        SqlDR.Close(); 
                        SqlDR.Dispose();
                        SqlCmd.Dispose();
                        SqlCon.Dispose();

                        MessageBox.Show("Can not remove", "Already in Use");
                        return false; 
                    }
                    // Closed so the next row's ExecuteReader can run on this connection.
                    SqlDR.Close(); 
                }
                else
                {
                    // Unticked rows without a local AENUMB need no check.
                    if (sTemp != "T")
                        continue;

                    if (DGV00.Rows[iRow].Cells[2].Value == null)
                        sItem_Name = "";
                    else
                        sItem_Name = DGV00.Rows[iRow].Cells[2].Value.ToString();

                    // A ticked row needs a custom name, since Save_Data00 writes cell 2 to AENAME;
                    // the first blank one stops validation.
                    if (sItem_Name.Length == 0)
                    {
                        if (SqlDR != null)
                            SqlDR.Dispose();
                        SqlCmd.Dispose();
                        SqlCon.Dispose();

                        MessageBox.Show("Selected Course's Name Cannot be Blank");
                        // Puts the current cell on the blank custom name so the user can fill it
                        // in.
                        DGV00.CurrentCell = DGV00.Rows[iRow].Cells[2]; 
                        return false; 
                    }
                }
            }

            // SqlDR is still null when no row reached the CSAFPT query.
            if (SqlDR != null)
                SqlDR.Dispose();

            SqlCmd.Dispose();
            SqlCon.Dispose();
    
            return true; 
        }
        // ----------------------------------------------------------------------------------------------------------------
        private void Save_Data00()
        {

            //Connection Object
            SqlConnection SqlCon = new SqlConnection(cls_Static.sConStr);
            SqlCon.Open();

            //Command Object
            SqlCommand SqlCmd = SqlCon.CreateCommand();

            string strSQL, sTemp, sChecked, sNewItem_No, sOldItem_No, sCustom, sShort, sShown, sCode;

            // Each row takes one of three paths: delete when unticked with a local AENUMB, insert
            // or update when ticked and marked in F08, or skip; a shared-only row that is ticked
            // and marked is inserted under its F06 number, and the same row unmarked is skipped.
            for (int iRow = 0; iRow < DGV00.Rows.Count; iRow++)
            {
                // The F08 edit mark is empty for rows not edited since the last load.
                if (DGV00.Rows[iRow].Cells["D04C04"].Value == null)
                    sTemp = "";
                else
                    sTemp = DGV00.Rows[iRow].Cells["D04C04"].Value.ToString();

                if (DGV00.Rows[iRow].Cells[0].Value == null)
                    sChecked = "";
                else
                    sChecked = DGV00.Rows[iRow].Cells[0].Value.ToString();

                if (DGV00.Rows[iRow].Cells["D04C02"].Value == null)
                    sNewItem_No = "";
                else
                    sNewItem_No = DGV00.Rows[iRow].Cells["D04C02"].Value.ToString();

                if (DGV00.Rows[iRow].Cells["Column3"].Value == null)
                    sOldItem_No = "";
                else
                    sOldItem_No = DGV00.Rows[iRow].Cells["Column3"].Value.ToString();

                // A row with neither an edit mark nor a local AENUMB has nothing to write or
                // delete.
                if (sTemp.Length == 0 && sOldItem_No.Length==0)
                    continue;

                // Unticked and not stored locally: nothing to delete.
                if (sChecked != "T" && sOldItem_No.Length == 0)
                    continue;
                // Unticked with a local AENUMB: the local row is deleted whether or not it was
                // edited; bOK01 has already refused rows in use in CSAFPT.
                if (sChecked != "T" && sOldItem_No.Length > 0)
                {
                    //Clear Item
                    strSQL = "DELETE FROM CSAEPT WHERE AEBANB=@BANUMB AND AENUMB=@AENUMB";
                    SqlCmd.CommandText = strSQL;
                    SqlCmd.Parameters.Clear();
                    SqlCmd.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB);
                    SqlCmd.Parameters.AddWithValue("@AENUMB", sOldItem_No);
                    SqlCmd.ExecuteNonQuery();
                }
                else
                {
                    // Ticked but unedited rows keep their stored values.
                    if (sTemp.Length == 0)
                        continue;

                    // Edited values are read by column name: D04C00 custom name, Column5 short
                    // name, Column6 Show On Livre, Column4 code.
                    if (DGV00.Rows[iRow].Cells["D04C00"].Value == null)
                        sCustom = "";
                    else
                        sCustom = DGV00.Rows[iRow].Cells["D04C00"].Value.ToString();

                    if (DGV00.Rows[iRow].Cells["Column5"].Value == null)
                        sShort = "";
                    else
                        sShort = DGV00.Rows[iRow].Cells["Column5"].Value.ToString();

                    if (DGV00.Rows[iRow].Cells["Column6"].Value == null)
                        sShown = "";
                    else
                        sShown = DGV00.Rows[iRow].Cells["Column6"].Value.ToString();

                    if (DGV00.Rows[iRow].Cells["Column4"].Value == null)
                        sCode = "";
                    else
                        sCode = DGV00.Rows[iRow].Cells["Column4"].Value.ToString();

                    // Cleared before the branch adds @AENUMB, so no parameter from the previous
                    // row stays on the command.
                    SqlCmd.Parameters.Clear();
                    // No local AENUMB means the row came from the shared-only query, so a new
                    // local row is inserted; AEUPDU and AEUPDD start as empty strings while AECRTU
                    // and AECRTD get the user and date.
                    if (sOldItem_No.Length == 0)
                    {
                        //Add Item
                        strSQL = "INSERT INTO CSAEPT (AEBANB,AENUMB,AENAME,AESHRT,AELIVR,AECODE,AEUPDU,AEUPDD,AECRTU,AECRTD) " +
                                 "VALUES(@BANUMB,@AENUMB,@AENAME,@AESHRT,@AELIVR,@AECODE,'','',@USER,@DATE)";
                        // The new local row takes the shared catalogue number as its AENUMB, so
                        // the next load joins it back to its shared row.
                        SqlCmd.Parameters.AddWithValue("@AENUMB", sNewItem_No);
                    }
                    else
                    {
                        //Update Item
                        strSQL = "UPDATE CSAEPT SET AENAME=@AENAME" +
                                 ",AESHRT=@AESHRT" +
                                 ",AELIVR=@AELIVR" +
                                 ",AECODE=@AECODE" +
                                 ",AEUPDU=@USER" +
                                 ",AEUPDD=@DATE" +
                                 " WHERE AEBANB=@BANUMB" +
                                 " AND AENUMB=@AENUMB";
                        // Updates match on the stored local AENUMB and write the user and date
                        // into the update stamps instead of the creation ones.
                        SqlCmd.Parameters.AddWithValue("@AENUMB", sOldItem_No);
                    }
                    SqlCmd.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB);
                    SqlCmd.Parameters.AddWithValue("@AENAME", sCustom);
                    SqlCmd.Parameters.AddWithValue("@AESHRT", sShort);
                    SqlCmd.Parameters.AddWithValue("@AELIVR", sShown);
                    SqlCmd.Parameters.AddWithValue("@AECODE", sCode);
                    SqlCmd.Parameters.AddWithValue("@USER", cls_Static.sBBUSER);
                    // The date is an eight-digit year, month, day string, used for both create and
                    // update stamps.
                    SqlCmd.Parameters.AddWithValue("@DATE", System.DateTime.Now.ToString("yyyyMMdd"));
                    SqlCmd.CommandText = strSQL;
                    SqlCmd.ExecuteNonQuery();
                }
            }

            SqlCmd.Dispose();
            SqlCon.Dispose();
         }
        // ----------------------------------------------------------------------
        private void DGV00_CellCheckedChanged(int piRow, int piCol)
        {
            // Only the checkbox column matters here.
            if (piCol != 0)
                return; //Not In CheckBox
            if (DGV00.Rows[piRow].Cells[0].Value == null)
                return;
            // Only a tick, not an untick, fills in the name.
            if (DGV00.Rows[piRow].Cells[0].Value.ToString() != "T")
                return; 
            // Copies the shared name into the custom name cell when that cell is null or empty, so
            // a freshly ticked row passes the blank-name check in bOK01 without typing; an
            // existing custom name is left unchanged.
            if (DGV00.Rows[piRow].Cells[2].Value == null)
                DGV00.Rows[piRow].Cells[2].Value = DGV00.Rows[piRow].Cells[1].Value; 
            else if (DGV00.Rows[piRow].Cells[2].Value.ToString().Length == 0)
                DGV00.Rows[piRow].Cells[2].Value = DGV00.Rows[piRow].Cells[1].Value; 
        }
        #region Windows Form Designer generated code

        /// <summary>
        /// Creates the logo picture box in code, outside InitializeComponent, and adds it straight
        /// to the form.
        /// </summary>
        private void initialize_myControle()
        {
            this.picLogo = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).BeginInit();
            // 
            // picLogo
            // 
            this.picLogo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
            this.picLogo.BackColor = System.Drawing.Color.Transparent;
            this.picLogo.BackgroundImage = global::BelvaVia.Properties.Resources.LORRATEC_One_48x48_WBack;
            this.picLogo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            // Placed at the bottom left and anchored there, so it keeps that corner if the form is
            // resized.
            this.picLogo.Location = new System.Drawing.Point(12, 486);
            this.picLogo.Name = "picLogo";
            this.picLogo.Size = new System.Drawing.Size(47, 47);
            this.picLogo.TabIndex = 438;
            this.picLogo.TabStop = false;
            this.Controls.Add(this.picLogo);
            // Brought to the front so it draws above pnlBottom, which is docked over the bottom 50
            // pixels that the logo overlaps.
            this.picLogo.BringToFront();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).EndInit();
        }
		

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only an explicit Dispose releases the components container; a finalizer call skips
			// it and goes straight to the base class.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCourses));
            this.butUp00 = new System.Windows.Forms.Button();
            this.butDown00 = new System.Windows.Forms.Button();
            this.butSave = new System.Windows.Forms.Button();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.butCancel = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.DGV00 = new CSSControls.DGVN();
            this.Column1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.D04C00 = new CSSControls.DGVN.ColumnNAny();
            this.Column5 = new CSSControls.DGVN.ColumnNAny();
            this.Column6 = new CSSControls.DGVN.ColumnNAny();
            this.Column4 = new CSSControls.DGVN.ColumnNUpper();
            this.D04C02 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.D04C04 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlBottom.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGV00)).BeginInit();
            this.SuspendLayout();
            // 
            // butUp00
            // 
            this.butUp00.BackColor = System.Drawing.Color.White;
            this.butUp00.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.butUp00.Image = global::BelvaVia.Properties.Resources.Actions_go_up_icon;
            this.butUp00.Location = new System.Drawing.Point(719, 190);
            this.butUp00.Name = "butUp00";
            this.butUp00.Size = new System.Drawing.Size(50, 50);
            this.butUp00.TabIndex = 501;
            this.butUp00.UseVisualStyleBackColor = false;
            this.butUp00.Click += new System.EventHandler(this.butUp00_Click);
            // 
            // butDown00
            // 
            this.butDown00.BackColor = System.Drawing.Color.White;
            this.butDown00.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.butDown00.Image = global::BelvaVia.Properties.Resources.Actions_go_down_icon;
            this.butDown00.Location = new System.Drawing.Point(719, 246);
            this.butDown00.Name = "butDown00";
            this.butDown00.Size = new System.Drawing.Size(50, 50);
            this.butDown00.TabIndex = 500;
            this.butDown00.UseVisualStyleBackColor = false;
            this.butDown00.Click += new System.EventHandler(this.butDown00_Click);
            // 
            // butSave
            // 
            this.butSave.BackColor = System.Drawing.Color.Transparent;
            this.butSave.Font = new System.Drawing.Font("Tahoma", 8F);
            this.butSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butSave.Location = new System.Drawing.Point(525, 484);
            this.butSave.Name = "butSave";
            this.butSave.Padding = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.butSave.Size = new System.Drawing.Size(90, 55);
            this.butSave.TabIndex = 503;
            this.butSave.Text = "حفظ";
            this.butSave.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.butSave.UseVisualStyleBackColor = false;
            this.butSave.Click += new System.EventHandler(this.butSave00_Click);
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.butCancel);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 500);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(822, 50);
            this.pnlBottom.TabIndex = 502;
            // 
            // butCancel
            // 
            this.butCancel.BackColor = System.Drawing.Color.Transparent;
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
            this.butCancel.Click += new System.EventHandler(this.butCancel00_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.DGV00);
            this.panel1.Controls.Add(this.butUp00);
            this.panel1.Controls.Add(this.butDown00);
            this.panel1.Location = new System.Drawing.Point(12, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(798, 466);
            this.panel1.TabIndex = 504;
            // 
            // DGV00
            // 
            this.DGV00.AllowUserToAddRows = false;
            this.DGV00.AllowUserToDeleteRows = false;
            this.DGV00.AllowUserToResizeRows = false;
            this.DGV00.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGV00.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DGV00.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGV00.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.D04C00,
            this.Column5,
            this.Column6,
            this.Column4,
            this.D04C02,
            this.Column3,
            this.D04C04});
            this.DGV00.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystroke;
            this.DGV00.Location = new System.Drawing.Point(25, 18);
            this.DGV00.Name = "DGV00";
            this.DGV00.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.DGV00.RowHeadersVisible = false;
            this.DGV00.Size = new System.Drawing.Size(668, 430);
            this.DGV00.TabIndex = 490;
            this.DGV00.EditRowChanged += new CSSControls.EditRowChangedHandler(this.DGV00_EditRowChanged);
            this.DGV00.CellCheckedChanged += new CSSControls.CellCheckedChangedHandler(this.DGV00_CellCheckedChanged);
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "F00";
            this.Column1.FalseValue = "F";
            this.Column1.HeaderText = "";
            this.Column1.Name = "Column1";
            this.Column1.TrueValue = "T";
            // 
            // Column2
            // 
            this.Column2.DataPropertyName = "F01";
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Info;
            this.Column2.DefaultCellStyle = dataGridViewCellStyle2;
            this.Column2.HeaderText = "اسم المادة";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // D04C00
            // 
            this.D04C00.DataPropertyName = "F02";
            this.D04C00.HeaderText = "Custom Name";
            this.D04C00.Name = "D04C00";
            this.D04C00.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // Column5
            // 
            this.Column5.DataPropertyName = "F03";
            this.Column5.HeaderText = "Short Name";
            this.Column5.Name = "Column5";
            // 
            // Column6
            // 
            this.Column6.DataPropertyName = "F04";
            this.Column6.HeaderText = "Show On Livre";
            this.Column6.Name = "Column6";
            // 
            // Column4
            // 
            this.Column4.DataPropertyName = "F05";
            this.Column4.HeaderText = "Code";
            this.Column4.Name = "Column4";
            this.Column4.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // D04C02
            // 
            this.D04C02.DataPropertyName = "F06";
            this.D04C02.HeaderText = "AENUMB_Shared";
            this.D04C02.Name = "D04C02";
            this.D04C02.Visible = false;
            // 
            // Column3
            // 
            this.Column3.DataPropertyName = "F07";
            this.Column3.HeaderText = "AENUMB";
            this.Column3.Name = "Column3";
            this.Column3.Visible = false;
            // 
            // D04C04
            // 
            this.D04C04.DataPropertyName = "F08";
            this.D04C04.HeaderText = "ERC";
            this.D04C04.Name = "D04C04";
            this.D04C04.Visible = false;
            // 
            // frmCourses
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(822, 550);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.butSave);
            this.Controls.Add(this.pnlBottom);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmCourses";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "المواد";
            this.Load += new System.EventHandler(this.frmCourses_Load);
            this.pnlBottom.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGV00)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

        
    }
}
