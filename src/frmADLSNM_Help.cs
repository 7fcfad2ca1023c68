/*
 * Lists, filters, adds, edits, deletes and picks rows of the CSBLPT table in a dialog with two
 * tabs whose headers are hidden: a list tab holding a grid and an edit tab holding text boxes.
 * Fill_Data00 rebuilds the grid from the two search boxes, and Fill_Data01 loads the chosen row
 * into the edit tab, storing its key in sBLNUMB00. Update, the delete check and delete all use
 * that stored key, and the save button's caption decides whether saving inserts or updates.
 * Closing while the edit tab is shown returns to the list, and picking a row puts its key in
 * sALNUMB00_Sel and closes with OK.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data.SqlClient;

namespace BelvaVia
{
	// School's Names Help
	public class frmADLSNM_Help : Form
	{
		/// <summary>
		/// Order matters: InitializeComponent must create tbc and the other controls before
		/// initialize_myControle adds the logo and Initialize_User restyles the tabs.
		/// </summary>
		public frmADLSNM_Help()
		{
			InitializeComponent();
			initialize_myControle();
			Initialize_User();
		}
		private void Initialize_User()
		{
			// hide tab
			tbc.Appearance = TabAppearance.FlatButtons;
			// Flat buttons, fixed size mode and a 0x1 item size shrink the tab headers away, so
			// tabs change only when code sets tbc.SelectedTab.
			tbc.ItemSize = new Size(0, 1);
			tbc.SizeMode = TabSizeMode.Fixed;
		}

		//----------------------
		private string	sBLNUMB00;

		/// <summary>
		/// Grid row index taken by butUpd00 or butSel00; Fill_Data01 reads the key from this row,
		/// so it must be set first.
		/// </summary>
		private int	iRow00;
		/// <summary>
		/// Set once by tb01_LayOut and tested before calling it again.
		/// </summary>
		private bool bTL01;
		/// <summary>
		/// FormClosing refills the grid only when this is true; opening the edit tab resets it to
		/// false.
		/// </summary>
		private bool bChg00;
		/// <summary>
		/// Shared by the three txt_ handlers so that select-all happens once per focus visit and
		/// not on every click.
		/// </summary>
		private bool alreadyFocused;
		/// <summary>
		/// One table reused by every refill; it is created in Load, so Fill_Data00 cannot run
		/// before Load.
		/// </summary>
		private DataTable DT00;

		/// <summary>
		/// Result read after an OK close; holds the hidden F03 (BLNUMB) value of the row the user
		/// picked.
		/// </summary>
		public string sALNUMB00_Sel;
		
		//----------------------
		private void frmADLSNM_Help_Load(object sender, EventArgs e)
		{
			this.BackgroundImage = BelvaVia.Properties.Resources.New_Pic01;
			butSave.Image        = BelvaVia.Properties.Resources.accept_icon;
			butCancel.Image      = BelvaVia.Properties.Resources.icon_Del;
			butSearch00.Image    = BelvaVia.Properties.Resources.Search;
			butDel01.Image       = BelvaVia.Properties.Resources.trash3_full_icon_48;

			// disable buttons
			butSave.Enabled  = false;
			// Save and Delete start disabled; tbc_SelectedIndexChanged enables Save when the edit
			// tab is shown.
			butDel01.Enabled = false;

			// flags
			bTL01 = bChg00 = false;

			// grid
			DGV00.AutoGenerateColumns = false;

			// table
			DT00 = new DataTable();

			// Both search boxes are empty at this point, so no WHERE clause is added and every row
			// is listed.
			Fill_Data00();
		}
		private void frmADLSNM_Help_FormClosing(object sender, FormClosingEventArgs e)
		{
			// The cancel button and the window close both come here; on the edit tab the close is
			// turned into a return to the list.
			if(tbc.SelectedTab != tbc00)
			{
				tbc.SelectedTab = tbc00;

				// if changed -> refill Grid
				if(bChg00) 
				{
					int	iRow01;
					iRow01 = -1;
					// The row index is remembered, not the key, so after a refill the cursor lands
					// on the same position, which may now be a different school.
					if(DGV00.CurrentRow != null) iRow01 = DGV00.CurrentRow.Index;
					
					Fill_Data00();
					// Bounds check: if 5 rows shrink to 4, a saved index of 4 is skipped and the
					// grid keeps its default cell.
					if(iRow01 >= 0 && DGV00.Rows.Count > iRow01) 
						DGV00.CurrentCell = DGV00.Rows[iRow01].Cells[0];
				}

				// Keeps the dialog open; only a close from the list tab really closes it.
				e.Cancel = true;
			}
		}
		//----------------------
		private void tb01_LayOut()
		{
			bTL01 = true;
		}
		private void tbc01_Clear()
		{
			// Besides emptying the fields, this disables Delete and resets the save caption to its
			// insert value, so butSave01_Click will insert unless Fill_Data01 runs next.
			lblALNAME01.Text  = "";
			txtBLNAME01.Text  = "";
			txtBLSHRT01.Text  = "";
			txtBLSCHNU01.Text = "";
			txtBLADDR01.Text  = "";

			butDel01.Enabled = false;
			butSave.Text     = "حفظ";
		}
		//----------------------
		private void butSearch00_Click(object sender, EventArgs e)
		{
			Fill_Data00();
		}
		//----------------------
		private void Fill_Data00()
		{
			// Builds the SELECT from fixed text plus optional filters whose values go in as
			// parameters and never into the SQL text.
			SqlConnection CN00 = new SqlConnection(cls_Static.sConStr);
			CN00.Open();

			SqlCommand CMD00 = CN00.CreateCommand();
			//-----------------
			string sF00 = "CASE WHEN BLSHRT='' THEN RTRIM(BLNAME) ELSE RTRIM(BLSHRT) END";
			string CMDT00;
			// F00 shows the short name when it is non-empty, otherwise the full name. The same
			// expression is used to filter and sort, so the list is ordered by what is displayed;
			// e.g. BLSHRT '' and BLNAME 'Alpha ' give 'Alpha'.
			CMDT00  = "SELECT " + sF00 + " AS F00,";	// [School Name]
			CMDT00 += "RTRIM(BLSCHN) AS F01,";		// [School Number]
			CMDT00 += "RTRIM(BLADDR) AS F02,";		// [Address & Phone]
			// The key comes back as F03 and is bound to the hidden Column4, which code reads as
			// Cells[3].
			CMDT00 += "BLNUMB AS F03 ";			// [BLNUMB]
			CMDT00 += "FROM CSBLPT ";

			string sSQL00 = "";

			// Search SHRT00
			string sTxt00 = "";
			sTxt00 = sBoxExBLSHRT00.Text.Trim();
			// A box that is empty after trimming adds no condition.
			if(sTxt00.Length > 0) 
			{
				sSQL00 = "WHERE " + sF00 + " ";
				// The '%' wildcards are joined to the parameter inside SQL, giving a
				// contains-match on the displayed name.
				sSQL00 = sSQL00 +  "LIKE '%' + @SHRT + '%' ";
				CMD00.Parameters.AddWithValue("@SHRT", sBoxExBLSHRT00.Text);
			}

			// Search School Number
			if(sBoxExBLSCHN00.Text.Length > 0)
			{
				// The first active filter opens the WHERE clause and the second adds an AND, e.g.
				// both set gives WHERE F00 LIKE … AND BLSCHN LIKE ….
				if(sSQL00.Length == 0)
					sSQL00 = "WHERE BLSCHN " + "LIKE '%' + @SCHN + '%' ";
				else
					sSQL00 = sSQL00 + "AND BLSCHN " + "LIKE '%' + @SCHN + '%' ";
				CMD00.Parameters.AddWithValue("@SCHN", sBoxExBLSCHN00.Text);
			}

			// Each filter piece ends in a space, so ORDER BY can be appended directly, and with no
			// filters the FROM clause is followed by it.
			CMDT00 = CMDT00 + sSQL00 + "ORDER BY " + sF00;

			// COMMAND
			CMD00.CommandText = CMDT00;

			// Data Adapter
			SqlDataAdapter DA00 = new SqlDataAdapter(CMD00);

			// Data Table
			DT00.Rows.Clear();
			// Rows are cleared and the same bound table is refilled, so the grid keeps its
			// DataSource and column mapping.
			DA00.Fill(DT00);

			// Fill Grid
			DGV00.SuspendLayout();
			DGV00.DataSource = DT00;
			DGV00.ResumeLayout();

			// Release memory
			DA00.Dispose();
			CMD00.Dispose();
			// After this the count label is set from the grid's row count, which matches the
			// filtered result because user row adding is off.
			CN00.Dispose();

            // school count
            lblSchoolCnt.Text = DGV00.RowCount.ToString();
        }
		//----------------------
		private void butNew00_Click(object sender, EventArgs e)
		{
			// New entry: shows the edit tab with cleared fields and the insert caption.
			tbc.SelectedTab = tbc01;
			if(!bTL01) tb01_LayOut();
			tbc01_Clear();
			bChg00 = false;
		}
		private void butUpd00_Click(object sender, EventArgs e)
		{
			// With no current row nothing happens and the list tab stays.
			if(DGV00.CurrentRow == null) return;
			iRow00 = DGV00.CurrentRow.Index;
			if(iRow00 < 0) return;

			tbc.SelectedTab = tbc01;
			if(!bTL01) tb01_LayOut();
			tbc01_Clear();
			// Runs after the clear so the loaded values, the enabled Delete button and the edit
			// caption replace the cleared state.
			Fill_Data01();
			bChg00 = false;
		}
		//----------------------
		private void Fill_Data01()
		{
			// BLNUMB
			sBLNUMB00 = DGV00.Rows[iRow00].Cells[3].Value.ToString();
			
			// sBLNUMB00 was set just above from the hidden key column. If no row matches, the
			// method returns with the cleared fields, Delete disabled and the insert caption, so a
			// later Save inserts.
			SqlConnection CN00 = new SqlConnection(cls_Static.sConStr);
			CN00.Open();

			SqlCommand CMD00 = CN00.CreateCommand();
			//-----------------------------
			// SELECT
			string CMDT00 = "SELECT BLNAME,BLSHRT,BLSCHN,BLADDR FROM CSBLPT WHERE BLNUMB=@BLNUMB";
			CMD00.CommandText = CMDT00;
			CMD00.Parameters.AddWithValue("@BLNUMB", sBLNUMB00);

			SqlDataReader DR00 = CMD00.ExecuteReader();
			if(!DR00.Read()) 
			{
				DR00.Dispose();
				CMD00.Dispose();
				CN00.Dispose();
				return;
			}

			// Read
			lblALNAME01.Text  = DR00.GetValue(DR00.GetOrdinal("BLNAME")).ToString().Trim();
			// The label shows the stored name as a fixed heading above the editable name box.
			txtBLNAME01.Text  = DR00.GetValue(DR00.GetOrdinal("BLNAME")).ToString().Trim();
			txtBLSHRT01.Text  = DR00.GetValue(DR00.GetOrdinal("BLSHRT")).ToString().Trim();
			txtBLSCHNU01.Text = DR00.GetValue(DR00.GetOrdinal("BLSCHN")).ToString().Trim();
			txtBLADDR01.Text  = DR00.GetValue(DR00.GetOrdinal("BLADDR")).ToString().Trim();

			// Dispose
			DR00.Dispose();
			CMD00.Dispose();
			CN00.Dispose();

			// Delete is enabled only after a row is loaded; the caption switch puts
			// butSave01_Click in update mode.
			butDel01.Enabled = true;
			butSave.Text = "تعديل";
		}
		//----------------------
		private void butSave01_Click(object sender, EventArgs e)
		{
			// Nothing is written unless validation passes.
			if(!bOK01()) return;

			// for edit
			if(butSave.Text == "تعديل")
			{
				// Updates the row whose key sBLNUMB00 holds, then returns to the list and refills
				// it.
				Upd_Data00();
				tbc.SelectedTab = tbc00;

				int	iRow01;
				iRow01 = -1;
				if(DGV00.CurrentRow != null) iRow01 = DGV00.CurrentRow.Index;

				Fill_Data00();
				if(iRow01 >= 0 && DGV00.Rows.Count > iRow01) 
					DGV00.CurrentCell = DGV00.Rows[iRow01].Cells[0];
			}
			// for new info
			else
			{
				// Inserts a new row under a freshly computed key.
				Save_Data00();
				tbc.SelectedTab = tbc00;

				int	iRow01;
				iRow01 = -1;
				if(DGV00.CurrentRow != null) iRow01 = DGV00.CurrentRow.Index;

				Fill_Data00();
				if(iRow01 >= 0 && DGV00.Rows.Count > iRow01) 
					DGV00.CurrentCell = DGV00.Rows[iRow01].Cells[0];
			}
		}
		//----------------------
		private bool bOK01()
		{
			// Name
			if(txtBLNAME01.Text.Trim().Length == 0)
			{
				// The name is the only required field; the others may be empty.
				MessageBox.Show("Name need to be entered");
				txtBLNAME01.Focus();
				return false;
			}

			return true;
		}
		//----------------------
		private void Save_Data00()
		{
			// The key is the next number from iGet_ALNUMB written as 10 zero-padded digits, e.g.
			// 41 becomes "0000000041". A fixed width makes text order match numeric order, which
			// the DESC lookup relies on.
			SqlConnection CN00 = new SqlConnection(cls_Static.sConStr);
			CN00.Open();

			SqlCommand CMD00 = CN00.CreateCommand();
			//-----------------------------
			string sT01 = iGet_ALNUMB().ToString("0000000000");

			// INSERT
			string CMDT00 = "INSERT INTO CSBLPT (BLNUMB,BLNAME,BLSHRT,BLSCHN,BLADDR) " +
			                "VALUES(@BLNUMB,@BLNAME,@BLSHRT,@BLSCHN,@BLADDR)";

			CMD00.CommandText = CMDT00;
			CMD00.Parameters.AddWithValue("@BLNUMB", sT01);
			CMD00.Parameters.AddWithValue("@BLNAME", txtBLNAME01.Text);
			CMD00.Parameters.AddWithValue("@BLSHRT", txtBLSHRT01.Text);
			CMD00.Parameters.AddWithValue("@BLSCHN", txtBLSCHNU01.Text);
			CMD00.Parameters.AddWithValue("@BLADDR", txtBLADDR01.Text);
			CMD00.ExecuteNonQuery();

			// Dispose
			CMD00.Dispose();
			CN00.Dispose();
		}
		/// <summary>
		/// Writes the edit fields back to the row loaded by Fill_Data01, located by sBLNUMB00.
		/// </summary>
		private void Upd_Data00()
		{
			SqlConnection CN00 = new SqlConnection(cls_Static.sConStr);
			CN00.Open();

			SqlCommand CMD00 = CN00.CreateCommand();
			//-----------------------------
			string CMDT00 = "UPDATE CSBLPT SET"
			              + " BLNAME=@BLNAME,"
			              + "BLSHRT=@BLSHRT,"
			              + "BLSCHN=@BLSCHN,"
			              + "BLADDR=@BLADDR"
			              + " WHERE BLNUMB=@BLNUMB";

			CMD00.CommandText = CMDT00;
			CMD00.Parameters.AddWithValue("@BLNAME", txtBLNAME01.Text);
			CMD00.Parameters.AddWithValue("@BLSHRT", txtBLSHRT01.Text);
			CMD00.Parameters.AddWithValue("@BLSCHN", txtBLSCHNU01.Text);
			CMD00.Parameters.AddWithValue("@BLADDR", txtBLADDR01.Text);
			CMD00.Parameters.AddWithValue("@BLNUMB", sBLNUMB00);
			CMD00.ExecuteNonQuery();

			// Dispose
			CMD00.Dispose();
			CN00.Dispose();
		}
		//----------------------
		// Generate New Number
		private int iGet_ALNUMB()
		{
			// Reads the highest BLNUMB, parses it with cls_Static.iValue and adds 1; an empty
			// table yields 1.
			SqlConnection CN00 = new SqlConnection(cls_Static.sConStr);
			CN00.Open();

			SqlCommand CMD00 = CN00.CreateCommand();
			//-----------------------------
			string CMDT00 = "SELECT TOP 1 BLNUMB FROM CSBLPT ORDER BY BLNUMB DESC";
			CMD00.CommandText = CMDT00;

			SqlDataReader DR00 = CMD00.ExecuteReader();

			int iRetV00;
			iRetV00 = 1;

			if(DR00.Read()) iRetV00 = cls_Static.iValue(DR00.GetValue(DR00.GetOrdinal("BLNUMB")).ToString().Trim()) + 1;

			// Dispose
			DR00.Dispose();
			CMD00.Dispose();
			CN00.Dispose();

			return iRetV00;
		}
		//----------------------
		private void butSel00_Click(object sender, EventArgs e)
		{
			// With no current row the dialog stays open and sALNUMB00_Sel is unchanged.
			if(DGV00.CurrentRow == null) return;
			iRow00 = DGV00.CurrentRow.Index;
			
			sALNUMB00_Sel = DGV00.Rows[iRow00].Cells[3].Value.ToString();

			DialogResult = DialogResult.OK;
			Close();
		}
		private void DGV00_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			// A double-click acts like the select button; that handler ignores its arguments, so
			// nulls are passed.
			butSel00_Click(null, null);
		}
		//----------------------
		private void btn_Cancel00_Click(object sender, EventArgs e)
		{
			// Close raises FormClosing, which cancels it while the edit tab is shown.
			Close();	
		}
		//----------------------
		private void tbc_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The list tab disables Save and Delete; the edit tab enables Save, while Delete stays
			// as Fill_Data01 or tbc01_Clear left it.
			if(tbc.SelectedTab == tbc00)
			{
				butCancel.Text   = "خروج";
				butSave.Enabled  = false;
				butDel01.Enabled = false;
			}
			else
			{
				butCancel.Text  = "إنهاء";
				butSave.Enabled = true;
			}
		}
		//----------------------
		private void butDel01_Click(object sender, EventArgs e)
		{
			// The usage check runs before the confirmation, so a row in use is refused without
			// asking.
			if(!bOKDel01()) return;
			if(MessageBox.Show("متأكد من امحاء هذه المدرسة ؟", "إمحاء مدرسة", MessageBoxButtons.OKCancel) != DialogResult.OK) return;

			Del_Data01();

			// after Del
			tbc.SelectedTab = tbc00;

			int	iRow01;
			iRow01 = -1;
			if(DGV00.CurrentRow != null) iRow01 = DGV00.CurrentRow.Index;

			Fill_Data00();
			if(iRow01 >= 0 && DGV00.Rows.Count > iRow01) DGV00.CurrentCell = DGV00.Rows[iRow01].Cells[0];
		}
		//----------------------
		private bool bOKDel01()
		{
			// A single CSADPT row whose ADBLNB equals the key is enough to block deletion, hence
			// TOP 1.
			SqlConnection CN00 = new SqlConnection(cls_Static.sConStr);
			CN00.Open();

			SqlCommand CMD00 = CN00.CreateCommand();
			//-----------
			string CMDT00 = "SELECT TOP 1 ADBLNB FROM CSADPT WHERE ADBLNB=@BLNUMB";
			CMD00.CommandText = CMDT00;
			CMD00.Parameters.AddWithValue("@BLNUMB", sBLNUMB00);

			SqlDataReader DR00 = CMD00.ExecuteReader();

			bool bRetV;
			if(DR00.Read()) bRetV = false;
			else bRetV = true;

			// Dispose
			DR00.Dispose();
			CMD00.Dispose();
			CN00.Dispose();

			if(!bRetV) MessageBox.Show("Cannot Delete ! Already Used");
			
			return bRetV;
		}
		//----------------------
		private void Del_Data01()
		{
			// Deletes the row keyed by sBLNUMB00; callers run bOKDel01 and the confirmation first.
			SqlConnection CN00 = new SqlConnection(cls_Static.sConStr);
			CN00.Open();

			SqlCommand CMD00 = CN00.CreateCommand();
			//-----------------------------
			// DELETE
			string CMDT00 = "DELETE FROM CSBLPT WHERE BLNUMB=@BLNUMB";
			CMD00.CommandText = CMDT00;
			CMD00.Parameters.AddWithValue("@BLNUMB", sBLNUMB00);
			CMD00.ExecuteNonQuery();

			// Dispose
			CMD00.Dispose();
			CN00.Dispose();
		}
		//----------------------
		private void txt_MouseUp(object sender, MouseEventArgs e)
		{
			// Select all text
			if((!alreadyFocused) && ((TextBox)sender).SelectionLength == 0)
			{ 
				// When focus came from a click, txt_Enter skipped select-all because a button was
				// down, so it is done on the first MouseUp with no dragged selection; the flag
				// stops later clicks from reselecting.
				alreadyFocused = true;
				((TextBox) sender).SelectAll();
			}
		}
		private void txt_Leave(object sender, EventArgs e)
		{
			// Resetting the flag lets select-all happen again the next time the box gets focus.
			alreadyFocused = false;
		}
		private void txt_Enter(object sender, EventArgs e)
		{
			// Select all text
			if( Control.MouseButtons == MouseButtons.None)
			{
				((TextBox) sender).SelectAll();
				// Keyboard entry (no mouse button down) selects all at once and marks the visit as
				// handled.
				alreadyFocused = true; 
			}
		}
		//----------------------
		private void sBoxExBLSHRT00_TextChanged(object sender, EventArgs e)
		{
			// Both search boxes are wired to this handler, so typing in either one requeries the
			// grid.
			Fill_Data00();
		}
		//==================================================
		private void initialize_myControle()
		{
			//	LOGO-Picture
			this.picLogo = new PictureBox();
			((System.ComponentModel.ISupportInitialize)this.picLogo).BeginInit();
			// 
			// picLogo
			// 
			this.picLogo.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
			this.picLogo.BackColor = System.Drawing.Color.Transparent;
			this.picLogo.BackgroundImage = BelvaVia.Properties.Resources.LORRATEC_One_48x48_WBack;
			this.picLogo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			// The logo sits at the bottom-left of the form and is anchored there; it is added
			// after InitializeComponent, outside the tab control.
			this.picLogo.Location = new System.Drawing.Point(12, 486);
			this.picLogo.Name     = "picLogo";
			this.picLogo.Size     = new System.Drawing.Size(47, 47);
			this.picLogo.TabIndex = 438;
			this.picLogo.TabStop  = false;
			// 
			// frm
			// 
			this.Controls.Add(this.picLogo);
			((System.ComponentModel.ISupportInitialize)(this.picLogo)).EndInit();
		}

		//------Window Form Vars
		internal PictureBox picLogo;

        private TabControl tbc;
        private System.Windows.Forms.TabPage tbc00;
        private TabPage tbc01;
        private DataGridView DGV00;
        private Button butUpd00;
        private Button butNew00;
        private Button butSearch00;
        private Button butSel00;
        internal TextBox txtBLNAME01;
        internal TextBox txtBLADDR01;
        internal Label Label26;
        internal TextBox txtBLSCHNU01;
        internal Label lblLSchNum;
        internal Label lblLSclName;
        private Button butDel01;
        private Button butSave;
        private Panel pnlBottom;
        private Button butCancel;
        private Label lblALNAME01;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewTextBoxColumn Column4;
        private Label label35;
        private Label lblSchoolCnt;
        internal TextBox txtBLSHRT01;
        internal Label label1;
        private Panel panel1;
        private cs_UserControls.SearchBoxEx sBoxExBLSHRT00;
        private cs_UserControls.SearchBoxEx sBoxExBLSCHN00;
        private IContainer components = null;

        /// <summary>
        /// Disposes the component container when disposing; the base class then disposes the
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
		{
			if(disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// Creates the list tab (search boxes, grid, action buttons) and the edit tab (name, short
		/// name, number, address), places Save and the bottom panel outside the tabs, and wires
		/// every handler used above.
		/// </summary>
		private void InitializeComponent()
		{
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmADLSNM_Help));
            this.tbc = new System.Windows.Forms.TabControl();
            this.tbc00 = new System.Windows.Forms.TabPage();
            this.sBoxExBLSCHN00 = new cs_UserControls.SearchBoxEx();
            this.sBoxExBLSHRT00 = new cs_UserControls.SearchBoxEx();
            this.butSel00 = new System.Windows.Forms.Button();
            this.DGV00 = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.butSearch00 = new System.Windows.Forms.Button();
            this.butUpd00 = new System.Windows.Forms.Button();
            this.butNew00 = new System.Windows.Forms.Button();
            this.tbc01 = new System.Windows.Forms.TabPage();
            this.txtBLSHRT01 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lblALNAME01 = new System.Windows.Forms.Label();
            this.txtBLNAME01 = new System.Windows.Forms.TextBox();
            this.txtBLADDR01 = new System.Windows.Forms.TextBox();
            this.Label26 = new System.Windows.Forms.Label();
            this.txtBLSCHNU01 = new System.Windows.Forms.TextBox();
            this.lblLSchNum = new System.Windows.Forms.Label();
            this.lblLSclName = new System.Windows.Forms.Label();
            this.butSave = new System.Windows.Forms.Button();
            this.label35 = new System.Windows.Forms.Label();
            this.lblSchoolCnt = new System.Windows.Forms.Label();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.butDel01 = new System.Windows.Forms.Button();
            this.butCancel = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tbc.SuspendLayout();
            this.tbc00.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGV00)).BeginInit();
            this.tbc01.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbc
            // 
            this.tbc.Controls.Add(this.tbc00);
            this.tbc.Controls.Add(this.tbc01);
            this.tbc.ItemSize = new System.Drawing.Size(48, 24);
            this.tbc.Location = new System.Drawing.Point(-5, -6);
            this.tbc.Name = "tbc";
            this.tbc.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tbc.RightToLeftLayout = true;
            this.tbc.SelectedIndex = 0;
            this.tbc.Size = new System.Drawing.Size(806, 475);
            this.tbc.TabIndex = 0;
            this.tbc.SelectedIndexChanged += new System.EventHandler(this.tbc_SelectedIndexChanged);
            // 
            // tbc00
            // 
            this.tbc00.BackColor = System.Drawing.Color.White;
            this.tbc00.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbc00.Controls.Add(this.sBoxExBLSCHN00);
            this.tbc00.Controls.Add(this.sBoxExBLSHRT00);
            this.tbc00.Controls.Add(this.butSel00);
            this.tbc00.Controls.Add(this.DGV00);
            this.tbc00.Controls.Add(this.butSearch00);
            this.tbc00.Controls.Add(this.butUpd00);
            this.tbc00.Controls.Add(this.butNew00);
            this.tbc00.Location = new System.Drawing.Point(4, 28);
            this.tbc00.Name = "tbc00";
            this.tbc00.Padding = new System.Windows.Forms.Padding(125, 45, 20, 20);
            this.tbc00.Size = new System.Drawing.Size(798, 443);
            this.tbc00.TabIndex = 0;
            this.tbc00.Text = "List";
            // 
            // sBoxExBLSCHN00
            // 
            this.sBoxExBLSCHN00.Location = new System.Drawing.Point(335, 11);
            this.sBoxExBLSCHN00.Name = "sBoxExBLSCHN00";
            this.sBoxExBLSCHN00.Size = new System.Drawing.Size(86, 20);
            this.sBoxExBLSCHN00.TabIndex = 445;
            this.sBoxExBLSCHN00.Tag = "0";
            this.sBoxExBLSCHN00.text = "Search";
            this.sBoxExBLSCHN00.TextChanged += new System.EventHandler(this.sBoxExBLSHRT00_TextChanged);
            // 
            // sBoxExBLSHRT00
            // 
            this.sBoxExBLSHRT00.Location = new System.Drawing.Point(438, 11);
            this.sBoxExBLSHRT00.Name = "sBoxExBLSHRT00";
            this.sBoxExBLSHRT00.Size = new System.Drawing.Size(233, 20);
            this.sBoxExBLSHRT00.TabIndex = 444;
            this.sBoxExBLSHRT00.Tag = "0";
            this.sBoxExBLSHRT00.text = "Search";
            this.sBoxExBLSHRT00.TextChanged += new System.EventHandler(this.sBoxExBLSHRT00_TextChanged);
            // 
            // butSel00
            // 
            this.butSel00.BackColor = System.Drawing.Color.White;
            this.butSel00.Location = new System.Drawing.Point(682, 234);
            this.butSel00.Name = "butSel00";
            this.butSel00.Size = new System.Drawing.Size(103, 76);
            this.butSel00.TabIndex = 4;
            this.butSel00.Text = "اختار المدرسة";
            this.butSel00.UseVisualStyleBackColor = false;
            this.butSel00.Click += new System.EventHandler(this.butSel00_Click);
            // 
            // DGV00
            // 
            this.DGV00.AllowUserToAddRows = false;
            this.DGV00.AllowUserToDeleteRows = false;
            this.DGV00.AllowUserToResizeRows = false;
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
            this.Column3,
            this.Column4});
            this.DGV00.Location = new System.Drawing.Point(20, 37);
            this.DGV00.Name = "DGV00";
            this.DGV00.ReadOnly = true;
            this.DGV00.RowHeadersVisible = false;
            this.DGV00.Size = new System.Drawing.Size(651, 384);
            this.DGV00.TabIndex = 2;
            this.DGV00.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV00_CellDoubleClick);
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "F00";
            this.Column1.FillWeight = 104.3147F;
            this.Column1.HeaderText = "اسم المدرسة";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Width = 250;
            // 
            // Column2
            // 
            this.Column2.DataPropertyName = "F01";
            this.Column2.FillWeight = 91.37056F;
            this.Column2.HeaderText = "رقم المدرسة";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            // 
            // Column3
            // 
            this.Column3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column3.DataPropertyName = "F02";
            this.Column3.FillWeight = 104.3147F;
            this.Column3.HeaderText = "عنوانها وهاتفها";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            // 
            // Column4
            // 
            this.Column4.DataPropertyName = "F03";
            this.Column4.HeaderText = "ALNUMB";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            this.Column4.Visible = false;
            // 
            // butSearch00
            // 
            this.butSearch00.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butSearch00.Location = new System.Drawing.Point(20, 8);
            this.butSearch00.Name = "butSearch00";
            this.butSearch00.Size = new System.Drawing.Size(95, 25);
            this.butSearch00.TabIndex = 3;
            this.butSearch00.Text = "تفتيش";
            this.butSearch00.UseVisualStyleBackColor = true;
            this.butSearch00.Click += new System.EventHandler(this.butSearch00_Click);
            // 
            // butUpd00
            // 
            this.butUpd00.BackColor = System.Drawing.Color.White;
            this.butUpd00.Location = new System.Drawing.Point(682, 152);
            this.butUpd00.Name = "butUpd00";
            this.butUpd00.Size = new System.Drawing.Size(103, 76);
            this.butUpd00.TabIndex = 3;
            this.butUpd00.Text = "تعديل المدرسة";
            this.butUpd00.UseVisualStyleBackColor = false;
            this.butUpd00.Click += new System.EventHandler(this.butUpd00_Click);
            // 
            // butNew00
            // 
            this.butNew00.BackColor = System.Drawing.Color.White;
            this.butNew00.Location = new System.Drawing.Point(682, 70);
            this.butNew00.Name = "butNew00";
            this.butNew00.Size = new System.Drawing.Size(103, 76);
            this.butNew00.TabIndex = 2;
            this.butNew00.Text = "إدخال مدرسة جديدة";
            this.butNew00.UseVisualStyleBackColor = false;
            this.butNew00.Click += new System.EventHandler(this.butNew00_Click);
            // 
            // tbc01
            // 
            this.tbc01.BackColor = System.Drawing.Color.White;
            this.tbc01.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbc01.Controls.Add(this.txtBLSHRT01);
            this.tbc01.Controls.Add(this.label1);
            this.tbc01.Controls.Add(this.lblALNAME01);
            this.tbc01.Controls.Add(this.txtBLNAME01);
            this.tbc01.Controls.Add(this.txtBLADDR01);
            this.tbc01.Controls.Add(this.Label26);
            this.tbc01.Controls.Add(this.txtBLSCHNU01);
            this.tbc01.Controls.Add(this.lblLSchNum);
            this.tbc01.Controls.Add(this.lblLSclName);
            this.tbc01.Location = new System.Drawing.Point(4, 28);
            this.tbc01.Name = "tbc01";
            this.tbc01.Padding = new System.Windows.Forms.Padding(3);
            this.tbc01.Size = new System.Drawing.Size(798, 443);
            this.tbc01.TabIndex = 1;
            this.tbc01.Text = "New";
            // 
            // txtBLSHRT01
            // 
            this.txtBLSHRT01.BackColor = System.Drawing.SystemColors.Window;
            this.txtBLSHRT01.Location = new System.Drawing.Point(383, 166);
            this.txtBLSHRT01.MaxLength = 50;
            this.txtBLSHRT01.Name = "txtBLSHRT01";
            this.txtBLSHRT01.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtBLSHRT01.Size = new System.Drawing.Size(214, 20);
            this.txtBLSHRT01.TabIndex = 1;
            this.txtBLSHRT01.Enter += new System.EventHandler(this.txt_Enter);
            this.txtBLSHRT01.Leave += new System.EventHandler(this.txt_Leave);
            this.txtBLSHRT01.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txt_MouseUp);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8F);
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(603, 169);
            this.label1.Name = "label1";
            this.label1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label1.Size = new System.Drawing.Size(74, 13);
            this.label1.TabIndex = 302;
            this.label1.Text = "اسم المختصر:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblALNAME01
            // 
            this.lblALNAME01.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblALNAME01.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblALNAME01.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lblALNAME01.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblALNAME01.Location = new System.Drawing.Point(384, 99);
            this.lblALNAME01.Name = "lblALNAME01";
            this.lblALNAME01.Size = new System.Drawing.Size(214, 31);
            this.lblALNAME01.TabIndex = 4;
            this.lblALNAME01.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtBLNAME01
            // 
            this.txtBLNAME01.BackColor = System.Drawing.SystemColors.Window;
            this.txtBLNAME01.Location = new System.Drawing.Point(385, 140);
            this.txtBLNAME01.MaxLength = 100;
            this.txtBLNAME01.Name = "txtBLNAME01";
            this.txtBLNAME01.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtBLNAME01.Size = new System.Drawing.Size(214, 20);
            this.txtBLNAME01.TabIndex = 0;
            this.txtBLNAME01.Enter += new System.EventHandler(this.txt_Enter);
            this.txtBLNAME01.Leave += new System.EventHandler(this.txt_Leave);
            this.txtBLNAME01.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txt_MouseUp);
            // 
            // txtBLADDR01
            // 
            this.txtBLADDR01.Location = new System.Drawing.Point(383, 218);
            this.txtBLADDR01.MaxLength = 250;
            this.txtBLADDR01.Multiline = true;
            this.txtBLADDR01.Name = "txtBLADDR01";
            this.txtBLADDR01.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtBLADDR01.Size = new System.Drawing.Size(214, 62);
            this.txtBLADDR01.TabIndex = 3;
            this.txtBLADDR01.Enter += new System.EventHandler(this.txt_Enter);
            this.txtBLADDR01.Leave += new System.EventHandler(this.txt_Leave);
            this.txtBLADDR01.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txt_MouseUp);
            // 
            // Label26
            // 
            this.Label26.AutoSize = true;
            this.Label26.Font = new System.Drawing.Font("Tahoma", 8F);
            this.Label26.ForeColor = System.Drawing.Color.Black;
            this.Label26.Location = new System.Drawing.Point(603, 221);
            this.Label26.Name = "Label26";
            this.Label26.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Label26.Size = new System.Drawing.Size(79, 13);
            this.Label26.TabIndex = 296;
            this.Label26.Text = "عنوانها وهاتفها:";
            this.Label26.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtBLSCHNU01
            // 
            this.txtBLSCHNU01.BackColor = System.Drawing.SystemColors.Window;
            this.txtBLSCHNU01.Location = new System.Drawing.Point(383, 192);
            this.txtBLSCHNU01.MaxLength = 50;
            this.txtBLSCHNU01.Name = "txtBLSCHNU01";
            this.txtBLSCHNU01.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtBLSCHNU01.Size = new System.Drawing.Size(214, 20);
            this.txtBLSCHNU01.TabIndex = 2;
            this.txtBLSCHNU01.Enter += new System.EventHandler(this.txt_Enter);
            this.txtBLSCHNU01.Leave += new System.EventHandler(this.txt_Leave);
            this.txtBLSCHNU01.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txt_MouseUp);
            // 
            // lblLSchNum
            // 
            this.lblLSchNum.AutoSize = true;
            this.lblLSchNum.Font = new System.Drawing.Font("Tahoma", 8F);
            this.lblLSchNum.ForeColor = System.Drawing.Color.Black;
            this.lblLSchNum.Location = new System.Drawing.Point(603, 195);
            this.lblLSchNum.Name = "lblLSchNum";
            this.lblLSchNum.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblLSchNum.Size = new System.Drawing.Size(71, 13);
            this.lblLSchNum.TabIndex = 292;
            this.lblLSchNum.Text = "رقم المدرسة:";
            this.lblLSchNum.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblLSclName
            // 
            this.lblLSclName.AutoSize = true;
            this.lblLSclName.Font = new System.Drawing.Font("Tahoma", 8F);
            this.lblLSclName.ForeColor = System.Drawing.Color.Black;
            this.lblLSclName.Location = new System.Drawing.Point(605, 143);
            this.lblLSclName.Name = "lblLSclName";
            this.lblLSclName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblLSclName.Size = new System.Drawing.Size(79, 13);
            this.lblLSclName.TabIndex = 293;
            this.lblLSclName.Text = "اسم المدرسة :";
            this.lblLSclName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.butSave.TabIndex = 67;
            this.butSave.Text = "  حفظ";
            this.butSave.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.butSave.UseVisualStyleBackColor = false;
            this.butSave.Click += new System.EventHandler(this.butSave01_Click);
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.BackColor = System.Drawing.Color.Transparent;
            this.label35.Location = new System.Drawing.Point(109, 483);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(60, 13);
            this.label35.TabIndex = 434;
            this.label35.Text = "عدد المدارس";
            this.label35.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSchoolCnt
            // 
            this.lblSchoolCnt.BackColor = System.Drawing.Color.Transparent;
            this.lblSchoolCnt.Location = new System.Drawing.Point(66, 481);
            this.lblSchoolCnt.Name = "lblSchoolCnt";
            this.lblSchoolCnt.Size = new System.Drawing.Size(37, 17);
            this.lblSchoolCnt.TabIndex = 433;
            this.lblSchoolCnt.Text = "label34";
            this.lblSchoolCnt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlBottom
            // 
            this.pnlBottom.BackgroundImage = global::BelvaVia.Properties.Resources.frm_Bottom;
            this.pnlBottom.Controls.Add(this.butDel01);
            this.pnlBottom.Controls.Add(this.butCancel);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 500);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(822, 50);
            this.pnlBottom.TabIndex = 66;
            // 
            // butDel01
            // 
            this.butDel01.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.butDel01.BackColor = System.Drawing.Color.Transparent;
            this.butDel01.Font = new System.Drawing.Font("Tahoma", 8F);
            this.butDel01.ImageAlign = System.Drawing.ContentAlignment.TopRight;
            this.butDel01.Location = new System.Drawing.Point(65, 3);
            this.butDel01.Name = "butDel01";
            this.butDel01.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.butDel01.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.butDel01.Size = new System.Drawing.Size(119, 36);
            this.butDel01.TabIndex = 4;
            this.butDel01.Text = "امحاء";
            this.butDel01.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butDel01.UseVisualStyleBackColor = false;
            this.butDel01.Click += new System.EventHandler(this.butDel01_Click);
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
            this.butCancel.Click += new System.EventHandler(this.btn_Cancel00_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.tbc);
            this.panel1.Location = new System.Drawing.Point(12, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(798, 466);
            this.panel1.TabIndex = 436;
            // 
            // frmADLSNM_Help
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(822, 550);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label35);
            this.Controls.Add(this.lblSchoolCnt);
            this.Controls.Add(this.butSave);
            this.Controls.Add(this.pnlBottom);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmADLSNM_Help";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "School\'s Names";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmADLSNM_Help_FormClosing);
            this.Load += new System.EventHandler(this.frmADLSNM_Help_Load);
            this.tbc.ResumeLayout(false);
            this.tbc00.ResumeLayout(false);
            this.tbc00.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGV00)).EndInit();
            this.tbc01.ResumeLayout(false);
            this.tbc01.PerformLayout();
            this.pnlBottom.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
		}
	}
}
