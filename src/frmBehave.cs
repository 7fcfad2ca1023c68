/*
 * Manages per-student records of four types (A, L, P and R, whose checklist labels read absence,
 * lateness, reports and remarks) in table CSANPT for the current branch. A list tab filters active
 * students by class, section and name prefix and shows the chosen student's history with day and
 * hour totals; an edit tab whose header is hidden adds, changes or deletes one record. Control
 * runs from the class combo to Fill_DataG00, which checks a section button, then
 * rdGrp00_CheckedChanged to Fill_Data00, then DGV00_RowEnter to Fill_Data00B. sADNUMB00 and
 * sANINDX00 carry the student and record between the tabs, and an empty sANINDX00 means a new
 * record. Two Excel exports build worksheets through Office Interop from the same tables.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;


namespace BelvaVia
{
	/// <summary>
	/// Two booleans declared below gate the event handlers: bNACT00 makes
	/// combAANUMBs00_SelectedValueChanged and DGV00_RowEnter return at once, and bNACT00_G does the
	/// same for rdGrp00_CheckedChanged. Code that changes a combo, grid, tab or radio button itself
	/// sets the flag true first and false afterwards, which avoids cascaded database reloads. New
	/// code that rebinds DGV00 or switches tbc should follow the same pattern.
	/// </summary>
	public class frmBehave : System.Windows.Forms.Form
	{
		#region ===============  Variables  ====================

		//--------- Panel Data ----------
		string sADNUMB00, sANINDX00;
		/// <summary>
		/// iRow00 and iTRow00 are captured before leaving the list tab and read again after
		/// Fill_Data00 rebinds DGV00. This re-selects the same row and, after a delete, restores
		/// the same scroll position. They hold positions, not students, so a reload that changes
		/// the row order brings a different student back to that position.
		/// </summary>
		int iRow00, iRow00B, iTRow00;		//--------- iRow00  = احداثى السطر الحالى        ADNUMB
										//--------- iRow00B = احداثى السطر الحالى        ANINDX
										//--------- iTRow00 = احداثى الصف فى الثلث العلوى من الجدول
		bool bNACT00, bNACT00_G;
        /// <summary>
        /// Set true by tb01_LayOut once the reason list and the teacher-name autocomplete are
        /// loaded. butNew00_Click and butUpd00_Click check it, so those lookups are queried only
        /// the first time the edit tab opens and srcANTNAM is not filled twice.
        /// </summary>
        private bool bTL01;
        /// <summary>
        /// Eleven section buttons indexed by number: slots 0 to 9 hold rdGrp00 to rdGrp09, whose
        /// Tag is the two-digit section number, and slot 10 holds rdGrpAll, whose empty Tag means
        /// no section filter. Fill_DataG00 uses the numeric ACABNB read from the database directly
        /// as the index into this array.
        /// </summary>
        System.Windows.Forms.RadioButton[] arbGrps;
		/// <summary>
		/// DT00 backs the student list (F00 record flag, F01 full name, F02 empty, F03 ADNUMB).
		/// DT00B backs the chosen student's history (F00 display date through F05 ANINDX). Both are
		/// created once in frmBehave_Load and then cleared and refilled in place, so the grids stay
		/// bound to the same objects.
		/// </summary>
		System.Data.DataTable DT00, DT00B;
		/// <summary>
		/// Fixed four-row table of record types built in frmBehave_Load and bound to
		/// chklstANTYPE00. Its F01 codes A, L, P and R are the values written to ANTYPE and the
		/// values used in the export filter.
		/// </summary>
		System.Data.DataTable DT00_ANTYPEs;

		/// <summary>
		/// Custom autocomplete list for txtANTNAM01. tb01_LayOut seeds it from the stored ANTNAM
		/// values, and each save or update adds the text just entered.
		/// </summary>
		AutoCompleteStringCollection srcANTNAM;

		#endregion


		// ==============================================
		// ==============  Form Events  =================
		// ==============================================
		#region ===============  Form Events  ==================

		public frmBehave()
		{
			// InitializeComponent has to run first so that initialize_myControle adds picLogo to
			// an already built control tree.
			InitializeComponent();
            this.initialize_myControle();

        }
		private void frmBehave_Load(object sender, EventArgs e)
		{
            // A one-pixel fixed item size with flat buttons hides the tab headers, so the user
            // cannot switch tabs. Only code that sets tbc.SelectedTab moves between the list page
            // tbc00 and the edit page tbc01.
            tbc.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
			tbc.ItemSize = new System.Drawing.Size(0, 1);
			tbc.SizeMode = TabSizeMode.Fixed;

			// The grid columns are defined in the designer with DataPropertyName F00 to F05.
			// Auto-generation is turned off so that binding the DataTables shows only those
			// columns, in their designer order.
			DGV00.AutoGenerateColumns = false;
			DGV00B.AutoGenerateColumns = false;
			DT00 = new System.Data.DataTable();
			DT00B = new System.Data.DataTable();


			// Holds ten section buttons plus the all-sections button, filled in below.
			arbGrps = new System.Windows.Forms.RadioButton[11];

			srcANTNAM = new AutoCompleteStringCollection();
			txtANTNAM01.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			txtANTNAM01.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;


            butSave.Image = Properties.Resources.accept_icon;
            butCancel.Image = butCancel.Image = (Image)Properties.Resources.icon_Del;
			butSearch.Image = Properties.Resources.Search;
			butExtract00.Image = Properties.Resources.Excel_icon_32;
			btnDel01.Image = Properties.Resources.trash3_full_icon_48;

			// Widths are whole-number percentages of the grid width. With the designer width of
			// 707, the date column gets 707*14/100 = 98, the teacher column 120, and the day and
			// hour columns 63 each; column 2, the remarks, fills whatever remains.
			DGV00B.Columns[0].Width	= DGV00B.Width * 14 / 100;
			DGV00B.Columns[1].Width	= DGV00B.Width * 17 / 100;
			DGV00B.Columns[2].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			DGV00B.Columns[3].Width	= DGV00B.Width *  9 / 100;
			DGV00B.Columns[4].Width	= DGV00B.Width *  9 / 100;
			DGV00B.Columns[0].HeaderCell.Style.Alignment	= DataGridViewContentAlignment.MiddleCenter;
			DGV00B.Columns[2].HeaderCell.Style.Alignment	= DataGridViewContentAlignment.MiddleCenter;
			DGV00B.Columns[3].HeaderCell.Style.Alignment	= DataGridViewContentAlignment.MiddleCenter;
			DGV00B.Columns[4].HeaderCell.Style.Alignment	= DataGridViewContentAlignment.MiddleCenter;

            bNACT00 = false;
			bTL01		= false;

			arbGrps[00]	= rdGrp00; arbGrps[01]	= rdGrp01; arbGrps[02]	= rdGrp02; arbGrps[03]	= rdGrp03;
			arbGrps[04]	= rdGrp04; arbGrps[05]	= rdGrp05; arbGrps[06]	= rdGrp06; arbGrps[07]	= rdGrp07;
			arbGrps[08]	= rdGrp08; arbGrps[09]	= rdGrp09; arbGrps[10]	= rdGrpAll;

			// Raised before the class combo is bound, so that binding combAANUMBs00 below does not
			// run combAANUMBs00_SelectedValueChanged and query students while the form is still
			// loading.
			bNACT00	= true;
			// When cls_Static.bCANUMBs is set, the main group box shows cls_Static.sCANAME as its
			// title; otherwise the designer title is blanked.
			if (cls_Static.bCANUMBs)
				grpBoxMain.GroupTitle	= cls_Static.sCANAME;
			else
				grpBoxMain.GroupTitle	= "";
			
			// Loads the class list for the combo. F00, the display text, is a rank from DENSE_RANK
			// over AAPRIO followed by the class name, so priorities 10, 20, 20 and 30 are numbered
			// 1, 2, 2 and 3. F01, the class number ACAANB, is the combo value.
			SqlConnection w00_Con		= new SqlConnection(cls_Static.sConStr);
			w00_Con.Open();
			SqlCommand    w00_Command2	= w00_Con.CreateCommand();
			string	w01_Query2;
			// When cls_Static.sBBADMI is "Y", every class of the branch and cls_Static.sCACODE is
			// listed. Otherwise only classes linked in CSBQPT to cls_Static.sBBNUMB appear. Both
			// queries leave out KG1, KG2 and KG3.
			if (cls_Static.sBBADMI == "Y")
				w01_Query2 = "SELECT DISTINCT ' '+LTRIM(STR(DENSE_RANK() OVER (ORDER BY AAPRIO)))+' - '+RTRIM(AANAMA) AS F00,RTRIM(ACAANB) AS F01,AAPRIO FROM CSACPT LEFT JOIN CSAAPT ON ACBANB=AABANB AND ACAANB=AANUMB LEFT JOIN CSABPT ON ACBANB=ABBANB AND ACABNB=ABNUMB WHERE ACBANB='"+cls_Static.sBANUMB+"' AND ACCACD='"+cls_Static.sCACODE+"' AND ACAANB NOT IN ('KG1','KG2','KG3') ORDER BY AAPRIO";
			else
				w01_Query2 = "SELECT DISTINCT ' '+LTRIM(STR(DENSE_RANK() OVER (ORDER BY AAPRIO)))+' - '+RTRIM(AANAMA) AS F00,RTRIM(ACAANB) AS F01,AAPRIO FROM CSACPT LEFT JOIN CSAAPT ON ACBANB=AABANB AND ACAANB=AANUMB LEFT JOIN CSABPT ON ACBANB=ABBANB AND ACABNB=ABNUMB WHERE ACBANB='"+cls_Static.sBANUMB+"' AND ACCACD='"+cls_Static.sCACODE+"' AND ACAANB IN (SELECT BQAANB FROM CSBQPT WHERE BQBBNB='"+cls_Static.sBBNUMB+"' AND BQCACD='"+cls_Static.sCACODE+"') AND ACAANB NOT IN ('KG1','KG2','KG3') ORDER BY AAPRIO";
			w00_Command2.CommandText	= w01_Query2;

			SqlDataAdapter	w00_DataAdapter2	= new SqlDataAdapter(w00_Command2);
			System.Data.DataTable		w00_DataTable2		= new System.Data.DataTable();
			w00_DataAdapter2.Fill(w00_DataTable2);
			// Binding raises SelectedValueChanged, which returns early because bNACT00 is still
			// true.
			combAANUMBs00.DataSource	= w00_DataTable2;
			combAANUMBs00.DisplayMember	= "F00";
			combAANUMBs00.ValueMember	= "F01";

			w00_DataAdapter2.Dispose();
			w00_Command2.Dispose();
			w00_Con.Dispose();
		    // The record-type table is built in memory, not read from the database. Its F01 codes
		    // must match what Save_Data01 and Upd_Data01 write to ANTYPE, because Fill_Excel00
		    // filters on them.
		    DT00_ANTYPEs = new System.Data.DataTable();
			DT00_ANTYPEs.Columns.Add("F00");
			DT00_ANTYPEs.Columns.Add("F01");
			DataRow w_DataRow85;
			w_DataRow85 = DT00_ANTYPEs.NewRow();
			w_DataRow85["F00"]	= "غياب";
			w_DataRow85["F01"]	= "A";
			DT00_ANTYPEs.Rows.Add(w_DataRow85);
			w_DataRow85 = DT00_ANTYPEs.NewRow();
			w_DataRow85["F00"]	= "تأخير";
			w_DataRow85["F01"]	= "L";
			DT00_ANTYPEs.Rows.Add(w_DataRow85);
			w_DataRow85 = DT00_ANTYPEs.NewRow();
			w_DataRow85["F00"]	= "تقارير";
			w_DataRow85["F01"]	= "P";
			DT00_ANTYPEs.Rows.Add(w_DataRow85);
			w_DataRow85 = DT00_ANTYPEs.NewRow();
			w_DataRow85["F00"]	= "ملاحظات";
			w_DataRow85["F01"]	= "R";
			DT00_ANTYPEs.Rows.Add(w_DataRow85);

		    chklstANTYPE00.DataSource	    = DT00_ANTYPEs;
			chklstANTYPE00.DisplayMember	= "F00";
			chklstANTYPE00.ValueMember	    = "F01";
			// Every type starts checked, so the default Excel export includes all four types.
			for (int index = 0; index < chklstANTYPE00.Items.Count; ++index)
				chklstANTYPE00.SetItemChecked(index, true);
			//--------- In this position the CLICK event on controls are operational
			bNACT00 = false;
			butCancel.Text	= "خروج";
            // The form opens on the list tab, where saving and deleting are disabled;
            // tbc_SelectedIndexChanged changes this later.
            butSave.Enabled = false;
            btnDel01.Enabled  = false;
            // The second export button is shown only when cls_Static.bVis_Beh_Extract00_U6 is set.
            butExtract00_U6.Visible = cls_Static.bVis_Beh_Extract00_U6;
            // Called by hand now that bNACT00 is false, because the event from the binding above
            // was silenced. It loads the sections, and through them the students, for the class
            // the combo starts on.
            combAANUMBs00_SelectedValueChanged(null, null);
        }

		/// <summary>
		/// Closing while the edit tab is shown does not close the form. It switches back to the
		/// list tab, reselects the current student row and cancels the close. The exit button or
		/// the window's close box therefore first leaves the edit page, and a second close shuts
		/// the form.
		/// </summary>
		private void frmBehave_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			if (tbc.SelectedTab != tbc00)
			{
				bNACT00             = true;
				tbc.SelectedTab     = tbc00;
				int RowIndex		= -1;
                // The row to reselect is taken from the grid's current row, read only when iRow00
                // is not negative.
                if (iRow00 >= 0)
					RowIndex = (int)DGV00.CurrentRow.Index;
				if (RowIndex >= 0 && DGV00.Rows.Count > RowIndex)
					DGV00.CurrentCell = DGV00.Rows[RowIndex].Cells[0];
				bNACT00 = false;
				e.Cancel = true;
			}
		}
		#endregion
		/// <summary>
		/// Fills the edit tab's lookups once per form: the reason combo from CSBOPT with a blank
		/// first row, and the teacher-name autocomplete from every ANTNAM of the branch.
		/// butNew00_Click and butUpd00_Click call it only while bTL01 is false.
		/// </summary>
		private void tb01_LayOut()
		{
			//--------- تعبئة الاسباب ---------
			SqlConnection w00_Con = new SqlConnection(cls_Static.sConStr);
			w00_Con.Open();

            SqlCommand w04_Command = w00_Con.CreateCommand();
			string w04_Query = "SELECT RTRIM(BONAME) AS F00,RTRIM(BONUMB) AS F01 FROM CSBOPT ORDER BY BONUMB";
			w04_Command.CommandText = w04_Query;
			
			SqlDataAdapter w04_DataAdapter	= new SqlDataAdapter(w04_Command);
			System.Data.DataTable w01 		= new System.Data.DataTable();
			w04_DataAdapter.Fill(w01);
			// A blank row at index 0 gives the reason combo an empty choice. Its value "" is what
			// the L branch of rbANTYPE01_A_CheckedChanged selects.
			DataRow	w05	= w01.NewRow();
			w05[00]	= "";
			w05[01]	= "";
			w01.Rows.InsertAt(w05, 0);
			combANAONB01.DataSource =  w01;
			combANAONB01.DisplayMember = "F00";
			combANAONB01.ValueMember = "F01";

			// The same command and adapter are reused by changing the command text. The query
			// returns every stored value in name order, repeats included.
			w04_Command.CommandText = Fill_source("ANTNAM");
			w04_DataAdapter.SelectCommand = w04_Command;
			System.Data.DataTable w03_DataTable2 = new System.Data.DataTable();
			w04_DataAdapter.Fill(w03_DataTable2);
			for (int i = 0; i < w03_DataTable2.Rows.Count; i++)
			{
					srcANTNAM.Add(w03_DataTable2.Rows[i]["F00"].ToString());
			}
			txtANTNAM01.AutoCompleteCustomSource = srcANTNAM;

			w04_DataAdapter.Dispose();
			w04_Command.Dispose();
			w00_Con.Dispose();
			bTL01 = true;
        }
        /// <summary>
        /// Returns a SELECT of one CSANPT column for the current branch, trimmed, aliased F00 and
        /// sorted. The column name passed in is placed into the text as is; the caller here passes
        /// ANTNAM.
        /// </summary>
        private string	Fill_source(string	psANTNAM)
	    {
        
        		string w04_Query = "SELECT RTRIM("+psANTNAM+") AS F00 "
                                 + "FROM CSANPT "
                                 + "WHERE ANBANB='"+cls_Static.sBANUMB+"' "
								 + "ORDER BY RTRIM("+psANTNAM+")";				
			return w04_Query;
		}
        /// <summary>
        /// Puts the edit tab into new-record mode. The empty sANINDX00 makes btnSave01_Click insert
        /// instead of update, the date defaults to today and the type defaults to A.
        /// </summary>
        private void tbc01_Clear()
		{
			dtpANDATE01.Value		= System.DateTime.Now;
			// Setting Checked raises rbANTYPE01_A_CheckedChanged only if A was not already
			// checked. That is why the lines below set the A layout and clear the inputs
			// themselves instead of relying on that handler.
			rbANTYPE01_A.Checked	= true;
		    sANINDX00               = "";
			lblANNDAY01.Visible         = true;
			txtANNDAY01.Visible         = true;
			lblANNHRS01.Visible         = false;
			txtANNHRS01.Visible         = false;
			txtANNDAY01.Text        = "";
			txtANNHRS01.Text        = "";
			combANAONB01.Visible        = true;
			lblANAONB01.Visible         = true;
            combANAONB01.SelectedValue  = "0000000009";// ادخل السبب
			txtANREMK01.Text		= "";
			txtANTNAM01.Text		= "";

			// Captions and the delete button are reset here because butUpd00_Click calls this
			// method before Fill_Data01, which switches them back to update mode when it finds the
			// record.
			butSave.Text            = "حفظ";
            btnDel01.Enabled          = false;
			tbc01.Text              = "ادخال ملاحظات";
			
		}
		// ================================
		// ========= Form Functions =======
		// ================================
		#region ===================  Mains Events ==========================

		// ********************************************
		// ***********************  DGV00
		// ********************************************
		private void combAANUMBs00_SelectedValueChanged(object sender, EventArgs e)
		{
			// Exit because of coding
			if (bNACT00)
				return;
			//----- Take Selected Value
			string w_AANUMB;
			// SelectedItem is a row of the class table, so the class number is read through
			// ValueMember (F01). A null item, as with an empty list, gives an empty class.
			DataRowView w_DataRowView	= (DataRowView)combAANUMBs00.SelectedItem;
			if (w_DataRowView == null)
				w_AANUMB	= "";
			else
				w_AANUMB = w_DataRowView[combAANUMBs00.ValueMember].ToString();
            // The student rows are emptied first, so an empty selection leaves DGV00 blank instead
            // of showing the previous class.
            DT00.Rows.Clear();
            if (w_AANUMB.Length == 0) return;
            Fill_DataG00(w_AANUMB);
		}
		/// <summary>
		/// Shows only the section buttons that exist for the given class (and, for a non-admin
		/// user, those allowed in CSBQPT), then checks one. That check raises
		/// rdGrp00_CheckedChanged, which loads the students. If section 01 exists, the all-sections
		/// button is shown and checked; otherwise section 00 is checked.
		/// </summary>
		private void Fill_DataG00(string    psAANUMB)
		{
			// While every button is hidden and unchecked, bNACT00_G stops each CheckedChanged from
			// reloading students. Starting from all unchecked also ensures the final Checked =
			// true below raises the event.
			bNACT00_G	= true;
			for (int i = 0; i <= arbGrps.GetUpperBound(0); i++)
        	{
				arbGrps[i].Checked	= false;
				arbGrps[i].Visible	= false;
			}
			bNACT00_G	= false;
			// An empty class leaves every section button hidden and none checked.
			if (psAANUMB.Length == 0) return;
		    SqlConnection w_Con2 = new SqlConnection(cls_Static.sConStr);
		    w_Con2.Open();
		    SqlCommand w_Command2 = w_Con2.CreateCommand();
			string w_Query2;
			if (cls_Static.sBBADMI == "Y")
				w_Query2 = "SELECT ACABNB FROM CSACPT WHERE ACBANB='"+cls_Static.sBANUMB+"' AND ACCACD='"+cls_Static.sCACODE+"'"
					     + " AND ACAANB='"+psAANUMB+"' ORDER BY ACABNB";
			else
				w_Query2 = "SELECT ACABNB FROM CSACPT WHERE ACBANB='"+cls_Static.sBANUMB+"' AND ACCACD='"+cls_Static.sCACODE+"'"
					     + " AND ACAANB='"+psAANUMB+"'"
						 + " AND ACABNB IN (SELECT BQABNB FROM CSBQPT WHERE BQBBNB='"
						 	  + cls_Static.sBBNUMB+"' AND BQCACD='"+cls_Static.sCACODE+"'"
						 	  + " AND BQAANB='"+psAANUMB+"') ORDER BY ACABNB";			
			w_Command2.CommandText  = w_Query2;
			
			SqlDataReader w_DataReader2 = w_Command2.ExecuteReader();
			int w_i;
			while (w_DataReader2.Read())
        	{
				// ACABNB becomes an array index, so a stored "03" makes rdGrp03 visible. The
				// stored section numbers must fall within 0 to 10 to index arbGrps.
				w_i = cls_Static.iValue(w_DataReader2.GetValue(w_DataReader2.GetOrdinal("ACABNB")).ToString().Trim());
				arbGrps[w_i].Visible   = true;
			}
			w_DataReader2.Dispose();
			w_Command2.Dispose();
		    w_Con2.Dispose();
			if (arbGrps[01].Visible)
        	{
				arbGrps[10].Visible		= true;
				arbGrps[10].Checked		= true;
			}
			else
				arbGrps[00].Checked		= true;

		}
		/// <summary>
		/// Shared CheckedChanged handler of all eleven section buttons. It reloads the student list
		/// for the selected class and the section of the button that raised the event.
		/// </summary>
		private void rdGrp00_CheckedChanged(object sender, EventArgs e)
		{
			// Exit because of coding
			if (bNACT00_G)
				return;
			// Switching sections raises the event twice: once for the button losing its check and
			// once for the button gaining it. Only the second call reloads.
			if (!((RadioButton)sender).Checked)
				return;
			string w_ABNUMB;
			// rdGrpAll's Tag is "", which makes Fill_Data00 drop the section condition.
			if (((RadioButton)sender).Tag == null)
				w_ABNUMB	= "";
			else
				w_ABNUMB= ((RadioButton)sender).Tag.ToString();
			string w_AANUMB;
			DataRowView w_DataRowView	= (DataRowView)combAANUMBs00.SelectedItem;
			if (w_DataRowView == null)
				w_AANUMB	= "";
			else
                w_AANUMB= w_DataRowView[combAANUMBs00.ValueMember].ToString();
			Fill_Data00(w_AANUMB, w_ABNUMB);
		}

		/// <summary>
		/// Enter in any of the three name boxes, which all share this handler, reruns the search
		/// with the checked section and the selected class.
		/// </summary>
		private void txtSADNAME00_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == Convert.ToChar(Keys.Enter))
			{
				string w_ABNUMB = "";
				for (int i = 0; i <= arbGrps.GetUpperBound(0); i++)
				{
					if (arbGrps[i].Checked)
					{
						// Takes the Tag of the first checked button. With no button checked, the
						// section stays empty and all sections are searched.
						w_ABNUMB = arbGrps[i].Tag.ToString();
						break;
					}
				}
				string w_AANUMB;
				if (combAANUMBs00.SelectedValue == null)
					w_AANUMB = "";
				else
				{
					// A SelectedValue whose text is the DataRowView type name is the bound row
					// object rather than an F01 value, so it is treated as no class.
					if (combAANUMBs00.SelectedValue.ToString() == "System.Data.DataRowView")
						w_AANUMB = "";
					else
                        w_AANUMB= combAANUMBs00.SelectedValue.ToString();
				}
				Fill_Data00(w_AANUMB, w_ABNUMB);
			}
		}
		/// <summary>
		/// Only txtSADNAME00 is wired to TextChanged, so the first-name filter runs on every
		/// keystroke. The father and last-name boxes wait for Enter or the search button.
		/// </summary>
		private void txtSADNAME00_TextChanged(object sender, EventArgs e)
		{
			// Get Grp/Section
			string w_ABNUMB = "";
			for (int i = 0; i <= arbGrps.GetUpperBound(0); i++)
			{
				if (arbGrps[i].Checked)
				{
					w_ABNUMB = arbGrps[i].Tag.ToString();
					break;
				}
			}
			// Get Class
			string w_AANUMB;
			DataRowView w_DataRowView	= (DataRowView)combAANUMBs00.SelectedItem;
			if (w_DataRowView == null)
				w_AANUMB	= "";
			else
                w_AANUMB= w_DataRowView[combAANUMBs00.ValueMember].ToString();
			Fill_Data00(w_AANUMB, w_ABNUMB);
		}

		/// <summary>
		/// Runs the same lookup as the name-box handlers, from butSearch.
		/// </summary>
		private void btnSearch_Click(object sender, EventArgs e)
		{
			// Get Grp/Section
			string w_ABNUMB = "";
			for (int i = 0; i <= arbGrps.GetUpperBound(0); i++)
			{
				if (arbGrps[i].Checked)
				{
					w_ABNUMB = arbGrps[i].Tag.ToString();
					break;
				}
			}
			// Get Class
			string w_AANUMB;
			DataRowView w_DataRowView	= (DataRowView)combAANUMBs00.SelectedItem;
			if (w_DataRowView == null)
				w_AANUMB	= "";
			else
                w_AANUMB= w_DataRowView[combAANUMBs00.ValueMember].ToString();
			Fill_Data00(w_AANUMB, w_ABNUMB);
		}

		/// <summary>
		/// Rebinds DT00 with the branch's students who have not quit (ADQUIT&lt;&gt;'Y'), filtered
		/// by the name boxes, class and section. Name filters are prefix matches: typing "Ab" in
		/// the first-name box adds ADNAME LIKE 'Ab%'. An empty class or section string leaves that
		/// condition out.
		/// </summary>
		private void Fill_Data00(string psAANUMB, string psABNUMB)
		{
			bNACT00	= true;
			SqlConnection w00_Con	= new SqlConnection(cls_Static.sConStr);
			w00_Con.Open();
			SqlCommand    w00_Command	= w00_Con.CreateCommand();
			// F00 becomes 'T' when the LEFT JOIN finds at least one CSANPT row for the student.
			// That 'T' checks the grid's check column, whose TrueValue is "T", and marks the
			// students Fill_Excel00 exports.
			string w_sQuery	= "CASE WHEN COUNT(ANADNB)>0 THEN 'T' ELSE 'F' END";
			string w01_Query= "SELECT "+w_sQuery+" AS F00,RTRIM(ADNAME)+' '+RTRIM(ADFATH)+' '+RTRIM(ADLAST) AS F01,'' AS F02,ADNUMB AS F03 "
							+ "FROM CSADPT LEFT JOIN CSANPT ON ADBANB=ANBANB AND ADNUMB=ANADNB "
							+ "WHERE ADBANB=@ADBANB"
							+ " AND ADCACD=@ADCACD AND ADQUIT<>'Y' ";
			// Each optional condition below adds its parameter only when its SQL text is appended,
			// so the text and the parameters stay in step.
			w00_Command.Parameters.AddWithValue("@ADBANB", cls_Static.sBANUMB);
			w00_Command.Parameters.AddWithValue("@ADCACD", cls_Static.sCACODE);
			string w_Query	= "";
			if (txtSADNAME00.Text.Trim().Length > 0)
			{
                w_Query	= "AND ADNAME LIKE @ADNAME ";
				w00_Command.Parameters.AddWithValue("@ADNAME", txtSADNAME00.Text + "%");
			}
			if (txtSADFATH00.Text.Trim().Length > 0)
			{
                w_Query	= w_Query	+ "AND ADFATH LIKE @ADFATH ";
				w00_Command.Parameters.AddWithValue("@ADFATH", txtSADFATH00.Text + "%");
			}
			if (txtSADLAST00.Text.Trim().Length > 0)
			{
                w_Query	= w_Query	+ "AND ADLAST LIKE @ADLAST ";
				w00_Command.Parameters.AddWithValue("@ADLAST", txtSADLAST00.Text + "%");
			}
			if (psAANUMB.Length > 0)
			{
               	w_Query	= w_Query	+ "AND ADAANB=@ADAANB ";
				w00_Command.Parameters.AddWithValue("@ADAANB", psAANUMB);
			}
			if (psABNUMB.Length > 0)
			{
               	w_Query	= w_Query	+ "AND ADABNB=@ADABNB ";
				w00_Command.Parameters.AddWithValue("@ADABNB", psABNUMB);
			}
			// Grouping on the full name and ADNUMB collapses the joined CSANPT rows to one row per
			// student, while COUNT counts them.
			w01_Query	= w01_Query	+ w_Query	+ "GROUP BY RTRIM(ADNAME)+' '+RTRIM(ADFATH)+' '+RTRIM(ADLAST),ADNUMB "
										+ "ORDER BY RTRIM(ADNAME)+' '+RTRIM(ADFATH)+' '+RTRIM(ADLAST)";
			w00_Command.CommandText      = w01_Query;
			SqlDataAdapter w00_DataAdapter = new SqlDataAdapter(w00_Command);
			// bNACT00 is true while DT00 is refilled and rebound, so DGV00_RowEnter does not
			// reload the history for rows passed during binding. DGV00B keeps the previous history
			// until a row is entered again.
			DT00.Rows.Clear();
			DT00.BeginLoadData();
			w00_DataAdapter.Fill(DT00);
			DT00.EndLoadData();
			DGV00.SuspendLayout();
			DGV00.DataSource = DT00;
			DGV00.ResumeLayout();

			// Shows the number of students now listed.
			lblStudCnt.Text	= DGV00.RowCount.ToString();
			w00_DataAdapter.Dispose();
			w00_Command.Dispose();
			w00_Con.Dispose();
			bNACT00	= false;
		}
		/// <summary>
		/// Each time a student row becomes current, the ADNUMB from hidden column 3 (F03) is stored
		/// in sADNUMB00 and the history grid is reloaded.
		/// </summary>
		private void DGV00_RowEnter(object sender, DataGridViewCellEventArgs e)
		{
			// Exit because of coding
			if (bNACT00)
				return;
			if (e.RowIndex < 0)
				return; // No Data
			iRow00			= e.RowIndex;
			sADNUMB00		= DGV00.Rows[iRow00].Cells[3].Value.ToString();
			Fill_Data00B();
		}
		/// <summary>
		/// Reloads DGV00B with every CSANPT record of sADNUMB00, oldest first, and sums days and
		/// hours into the two totals boxes.
		/// </summary>
		private void Fill_Data00B()
		{
			//--------- Fill Data for historic search
			DT00B.Rows.Clear();
			txtTTLDays00.Text = txtTTLHrs00.Text = "";
			SqlConnection w00_Con   = new SqlConnection(cls_Static.sConStr);
			w00_Con.Open();
			SqlCommand    w00_Command	= w00_Con.CreateCommand();
			// ANDATE is stored as yyyyMMdd text. Characters 7-8, 5-6 and 1-4 are rearranged into
			// dd/MM/yyyy, and any value that is not exactly eight characters is shown blank.
			// Sorting uses the raw ANDATE, so the order stays chronological.
			string	w_sQuery1		= "CASE WHEN LEN(ANDATE)<>8 THEN '' ELSE SUBSTRING(ANDATE,7,2)+'/'+SUBSTRING(ANDATE,5,2)+'/'+SUBSTRING(ANDATE,1,4) END";
			// F05 carries ANINDX into the hidden column Column3, where Fill_Data01 reads it as
			// cell 5.
			string	w01_Query		= "SELECT "+w_sQuery1+" AS F00,RTRIM(ANTNAM) AS F01,RTRIM(ANNDAY) AS F02,RTRIM(ANNHRS) AS F03,RTRIM(ANREMK) AS F04,ANINDX AS F05,ANDATE "
									+ "FROM CSANPT WHERE ANBANB=@ANBANB AND ANADNB=@ANADNB ORDER BY ANDATE";
			w00_Command.CommandText = w01_Query;
			w00_Command.Parameters.AddWithValue("@ANBANB", cls_Static.sBANUMB);
			w00_Command.Parameters.AddWithValue("@ANADNB", sADNUMB00);
			
			SqlDataAdapter w00_DataAdapter	= new SqlDataAdapter(w00_Command);
			w00_DataAdapter.Fill(DT00B);
			w00_DataAdapter.Dispose();
			w00_Command.Dispose();
			w00_Con.Dispose();
			DGV00B.DataSource	= DT00B;
			int w_dAdabsen		= 0;
			int w_dAnTahader	= 0;
			// ANNDAY (F02) adds to the days total and ANNHRS (F03) to the hours total, each
			// converted through cls_Static.iValue.
			for (int w_Cnt00 = 0; w_Cnt00 < DT00B.Rows.Count; w_Cnt00++)
			{
				w_dAnTahader	= w_dAnTahader  + cls_Static.iValue(DT00B.Rows[w_Cnt00]["F02"].ToString());
				w_dAdabsen		= w_dAdabsen    + cls_Static.iValue(DT00B.Rows[w_Cnt00]["F03"].ToString());
			}
			//--------- Update Total of Days and Hours 
            txtTTLDays00.Text = w_dAnTahader.ToString("#,###");
            // The "#,###" format used for both totals shows 1234 as "1,234" and shows a zero total
            // as an empty box.
            txtTTLHrs00.Text  = w_dAdabsen.ToString("#,###");
		}

		
		// ******************************************** 
		// ***********************  btnNew, Btn_Upd
		// ******************************************** 
		private void butNew00_Click(object sender, EventArgs e)
		{
			// Opens the edit tab for a new record of the current student. It captures the
			// student's ADNUMB and name, keeps the scroll position in iTRow00, loads the lookups
			// on first use and clears the form to new-record mode.
			if (DGV00.CurrentRow == null)
				return;
			iRow00	= DGV00.CurrentRow.Index;
			if (iRow00 < 0)
				return;
			sADNUMB00		= DGV00.Rows[iRow00].Cells[3].Value.ToString();
			txtName01.Text	= DGV00.Rows[iRow00].Cells[1].Value.ToString();
			iTRow00			= DGV00.FirstDisplayedScrollingRowIndex;
			// The tab switch is wrapped in bNACT00, so grid row events raised by the page change
			// do not reload data.
			bNACT00			= true;
			tbc.SelectedTab	= tbc01;
			bNACT00			= false;
			if (!bTL01)
				tb01_LayOut();
			tbc01_Clear();
		}
		/// <summary>
		/// Opens the edit tab on the selected history record. It needs both a current student row
		/// and a current row in DGV00B, and returns silently if either is missing. tbc01_Clear runs
		/// before Fill_Data01, so any field the record leaves empty starts from the new-record
		/// defaults.
		/// </summary>
		private void butUpd00_Click(object sender, EventArgs e)
		{
			if (DGV00.CurrentRow == null)
				return;
			iRow00	= DGV00.CurrentRow.Index;
			if (iRow00 < 0)
				return;
			sADNUMB00		= DGV00.Rows[iRow00].Cells[3].Value.ToString();
			txtName01.Text	= DGV00.Rows[iRow00].Cells[1].Value.ToString();
			if (DGV00B.CurrentRow == null)
				return;
			iRow00B			= DGV00B.CurrentRow.Index;
			if (iRow00B < 0)
				return;
			iTRow00			= DGV00.FirstDisplayedScrollingRowIndex;
			bNACT00			= true;
			tbc.SelectedTab	= tbc01;
			bNACT00			= false;
			if (!bTL01)
				tb01_LayOut();
			tbc01_Clear();
			Fill_Data01();
		}

		/// <summary>
		/// Loads one record, identified by branch, sADNUMB00 and the ANINDX in hidden cell 5 of the
		/// chosen history row. Setting sANINDX00 here is what puts btnSave01_Click on the update
		/// path.
		/// </summary>
		private void Fill_Data01()
		{
			sANINDX00	= DGV00B.Rows[iRow00B].Cells[5].Value.ToString();
			SqlConnection   w00_Con     = new SqlConnection(cls_Static.sConStr);
			w00_Con.Open();
			SqlCommand      w00_Command = w00_Con.CreateCommand();
			string          w01_Query   = "SELECT ANDATE,ANTYPE,ANNDAY,ANNHRS,ANBONB,ANTNAM,ANREMK "
                                        + "FROM CSANPT "
                                        + "WHERE ANBANB=@ANBANB "
                                        + "AND ANADNB=@ANADNB "
                                        + "AND ANINDX=@ANINDX";
			w00_Command.CommandText = w01_Query;
			w00_Command.Parameters.AddWithValue("@ANBANB", cls_Static.sBANUMB);
			w00_Command.Parameters.AddWithValue("@ANADNB", sADNUMB00);
			w00_Command.Parameters.AddWithValue("@ANINDX", sANINDX00);
			SqlDataReader w00_DataReader = w00_Command.ExecuteReader();
			if (!w00_DataReader.Read())
			{
				w00_DataReader.Dispose();
				w00_Command.Dispose();
				w00_Con.Dispose();
				return;
			}
			string w_sTemp = w00_DataReader.GetValue(w00_DataReader.GetOrdinal("ANDATE")).ToString().Trim();
			// A date that is not exactly eight characters leaves the picker at today's value, set
			// by tbc01_Clear.
			if (w_sTemp.Length == 8)
				dtpANDATE01.Value   = System.DateTime.ParseExact(w_sTemp,"yyyyMMdd",null);
			w_sTemp	= w00_DataReader.GetValue(w00_DataReader.GetOrdinal("ANTYPE")).ToString().Trim();
			// Checking a type radio runs rbANTYPE01_A_CheckedChanged, which resets the reason
			// combo. That is why ANBONB is applied only after the type has been set.
			if (w_sTemp == "A")
			{
				rbANTYPE01_A.Checked	= true;
				txtANNDAY01.Text    	= w00_DataReader.GetValue(w00_DataReader.GetOrdinal("ANNDAY")).ToString().Trim();

			}
			else if (w_sTemp == "L")
			{
				rbANTYPE01_L.Checked	= true;
				txtANNHRS01.Text	    = w00_DataReader.GetValue(w00_DataReader.GetOrdinal("ANNHRS")).ToString().Trim();
			}
			else if (w_sTemp == "P")
			{
				rbANTYPE01_P.Checked    = true;
				txtANNHRS01.Text        = w00_DataReader.GetValue(w00_DataReader.GetOrdinal("ANNHRS")).ToString().Trim();
				txtANTNAM01.Text	    = w00_DataReader.GetValue(w00_DataReader.GetOrdinal("ANTNAM")).ToString().Trim();
			}
			else
			{
				// Any code other than A, L or P is shown as R.
				rbANTYPE01_R.Checked		= true;
			}
			w_sTemp				= w00_DataReader.GetValue(w00_DataReader.GetOrdinal("ANBONB")).ToString().Trim();
			combANAONB01.SelectedValue	= w_sTemp;
			txtANREMK01.Text			= w00_DataReader.GetValue(w00_DataReader.GetOrdinal("ANREMK")).ToString().Trim();

			w00_DataReader.Close();
			w00_DataReader.Dispose();
			w00_Command.Dispose();
			w00_Con.Dispose();
			// The captions switch the edit tab to update mode; this is the only place the delete
			// button is enabled.
			butSave.Text	= "تعديل";
            btnDel01.Enabled  = true;
			tbc01.Text		= "تعديل";
		}
		/// <summary>
		/// The exit/finish button. frmBehave_FormClosing turns a close from the edit tab into a
		/// return to the list.
		/// </summary>
		private void btn_Cancel00_Click(object sender, EventArgs e)
		{
			Close();
		}

		// ******************************************** 
		// ***********************  btnSave01,btnSave01Upd
		// ******************************************** 
		private void btnSave01_Click(object sender, EventArgs e)
    {
        // A non-empty sANINDX00 means an existing record is being edited: validate with bOKU01,
        // confirm, then update. Otherwise validate with bOKS01, confirm, then insert. Either path
        // returns without saving when validation fails or the answer is not Yes.
        if (sANINDX00.Length > 0)
        {
            if (!bOKU01()) return;
            if (MessageBox.Show(this, " متاكد من تعديلها?               ", "تعديل", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) != DialogResult.Yes) return;
            Upd_Data01();
        }
        else
        {
            if (!bOKS01()) return;
            if (MessageBox.Show(this, " متاكد من حفظها?               ", "حفظ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) != DialogResult.Yes) return;
            Save_Data01();
        }

		// After saving, the form returns to the list and reloads it with the current filters, so
		// the record flag in column 0 reflects the change.
		bNACT00	= true;
		tbc.SelectedTab	= tbc00;
		// Get Grp/Section
		string w_ABNUMB = "";
		for (int i = 0; i <= arbGrps.GetUpperBound(0); i++)
		{
			if (arbGrps[i].Checked)
			{
				w_ABNUMB = arbGrps[i].Tag.ToString();
				break;
			}
		}
		// Get Class
		string w_AANUMB;
		if (combAANUMBs00.SelectedValue == null)
			w_AANUMB = "";
		else
		{
			if (combAANUMBs00.SelectedValue.ToString() == "System.Data.DataRowView")
				w_AANUMB = "";
			else
                w_AANUMB= combAANUMBs00.SelectedValue.ToString();
		}
		Fill_Data00(w_AANUMB, w_ABNUMB);
		bNACT00	= false;
		// Clearing CurrentCell first forces a fresh RowEnter even when the same row is reselected.
		// With bNACT00 now false, that event reloads DGV00B for the student.
		DGV00.CurrentCell = null;
		if (iRow00 >= 0 && DGV00.Rows.Count > iRow00)
			DGV00.CurrentCell = DGV00.Rows[iRow00].Cells[0];
	}

		/// <summary>
		/// Validates a new record. Type A needs a non-zero day count, L a non-zero hour count, and
		/// P or R a non-empty remark. Unless cls_Static.iSN is 2060 or 2210, it then rejects a date
		/// on which the student already has a record. Each failure shows a message, focuses the
		/// field and returns false.
		/// </summary>
		private bool bOKS01()
		{
			if (rbANTYPE01_A.Checked)
			{
				if (cls_Static.iValue(txtANNDAY01.Text) == 0)
				{
					MessageBox.Show("يجب ادخال عدد الايام");
					txtANNDAY01.Focus();
					return false;
				}
			}
			else if (rbANTYPE01_L.Checked)
			{
				if (cls_Static.iValue(txtANNHRS01.Text) == 0)
				{
					MessageBox.Show("يجب ادخال عدد الساعات");
					txtANNHRS01.Focus();
					return false;
				}
			}
			else
			{
				if (txtANREMK01.Text.Length == 0)
				{
					MessageBox.Show("يجب كتابة الملاحظة");
					txtANREMK01.Focus();
					return false;
				}
			}

			//--------- Verify first if date probably exist
            switch (cls_Static.iSN)
            {
                // For these two values the duplicate-date check is skipped, so several records may
                // share a date.
                case 2060: case 2210: break;
                default:
                    string w_sDate		= dtpANDATE01.Value.ToString("yyyyMMdd");
                    SqlConnection   w_Con       = new SqlConnection(cls_Static.sConStr);
                    w_Con.Open();
                    SqlCommand      w_Command   = w_Con.CreateCommand();
                    string          w01_Query   = "SELECT TOP 1 ANADNB FROM CSANPT "
                                                + "WHERE ANBANB=@ANBANB "
                                                + "AND ANADNB=@ANADNB "
                                                + "AND ANDATE=@ANDATE";
                    w_Command.CommandText = w01_Query;
                    w_Command.Parameters.AddWithValue("@ANBANB", cls_Static.sBANUMB);
                    w_Command.Parameters.AddWithValue("@ANADNB", sADNUMB00);
                    w_Command.Parameters.AddWithValue("@ANDATE", w_sDate);
                    SqlDataReader w_DataReader	= w_Command.ExecuteReader();
                    // Any row read means the date is already taken for this student.
                    bool    bNoExist = w_DataReader.Read() ? false : true;
                    w_DataReader.Dispose();
                    w_Command.Dispose();
                    w_Con.Dispose();
                    if (!bNoExist)
                    {
                        MessageBox.Show("Date already exist");
                        dtpANDATE01.Focus();
                        return false;
                    }
                    break;
            }


			return true;
		}
		/// <summary>
		/// Runs the same checks as bOKS01 for an edited record, except that the date search leaves
		/// out the record's own ANINDX. Saving an edit without changing its date therefore passes.
		/// </summary>
		private bool bOKU01()
		{
			if (rbANTYPE01_A.Checked)
			{
				if (cls_Static.iValue(txtANNDAY01.Text) == 0)
				{
					MessageBox.Show("يجب ادخال عدد الايام");
					txtANNDAY01.Focus();
					return false;
				}
			}
			else if (rbANTYPE01_L.Checked)
			{
				if (cls_Static.iValue(txtANNHRS01.Text) == 0)
				{
					MessageBox.Show("يجب ادخال عدد الساعات");
					txtANNHRS01.Focus();
					return false;
				}
			}
			else
			{
				if (txtANREMK01.Text.Length == 0)
				{
					MessageBox.Show("يجب كتابة الملاحظة");
					txtANREMK01.Focus();
					return false;
				}
			}

			//--------- Verify first if date probably exist
            switch (cls_Static.iSN)
            {
                case 2060: case 2210: break;
                default:
                    string w_sDate = dtpANDATE01.Value.ToString("yyyyMMdd");
                    SqlConnection   w_Con       = new SqlConnection(cls_Static.sConStr);
                    w_Con.Open();
                    SqlCommand      w_Command   = w_Con.CreateCommand();
                    string          w01_Query   = "SELECT TOP 1 ANADNB FROM CSANPT "
                                                + "WHERE ANBANB=@ANBANB "
                                                + "AND ANADNB=@ANADNB "
                                                + "AND ANINDX<>@ANINDX "
                                                + "AND ANDATE=@ANDATE";
                    w_Command.CommandText = w01_Query;
                    w_Command.Parameters.AddWithValue("@ANBANB", cls_Static.sBANUMB);
                    w_Command.Parameters.AddWithValue("@ANADNB", sADNUMB00);
                    w_Command.Parameters.AddWithValue("@ANINDX", sANINDX00);
                    w_Command.Parameters.AddWithValue("@ANDATE", w_sDate);
                    SqlDataReader   w_DataReader    = w_Command.ExecuteReader();
                    bool    bNoExist = w_DataReader.Read() ? false : true;
                    w_DataReader.Dispose();
                    w_Command.Dispose();
                    w_Con.Dispose();
                    if (!bNoExist)
                    {
                        MessageBox.Show("Date already exist");
                        dtpANDATE01.Focus();
                        return false;
                    }
                    break;
            }
			return true;
		}
		/// <summary>
		/// Inserts a new CSANPT row for sADNUMB00, keeping only the fields that belong to the
		/// chosen type. A stores days, L hours, P hours and teacher name, and R none of these; the
		/// rest are written as empty strings. The update-user, update-date and create-user columns
		/// are written empty, and ANCRTD gets today as yyyyMMdd.
		/// </summary>
		private void Save_Data01()
		{
			string w_sAnDate	= dtpANDATE01.Value.ToString("yyyyMMdd");
			string w_sAnType;
            string w_sAnNDay;
            string w_sAnNHrs;
            string w_sAnBonb;
            string w_sAnTnam;
			if (rbANTYPE01_A.Checked)
			{
				w_sAnType	= "A";
				w_sAnNDay	= txtANNDAY01.Text;
				w_sAnNHrs	= w_sAnTnam	= "";
			}
			else if (rbANTYPE01_L.Checked)
			{
				w_sAnType	= "L";
				w_sAnNDay	= w_sAnTnam	= "";
				w_sAnNHrs	= txtANNHRS01.Text;
			}
			else if (rbANTYPE01_P.Checked)
			{
				w_sAnType	= "P";
				w_sAnNDay	= "";
				w_sAnNHrs	= txtANNHRS01.Text;
				w_sAnTnam	= txtANTNAM01.Text;
			}
			else
			{
				w_sAnType	= "R";
				w_sAnNDay	= w_sAnTnam	= "";
				w_sAnNHrs	= "";
			}
			// The reason code comes from the combo. No selection, or a bound-row object, gives an
			// empty string.
			if (combANAONB01.SelectedValue == null)
				w_sAnBonb	= "";
			else
			{
				if (combANAONB01.SelectedValue.ToString() == "System.Data.DataRowView")
					w_sAnBonb = "";
				else
					w_sAnBonb	= combANAONB01.SelectedValue.ToString().Trim();
			}
			// The next index is read just before the insert. For a student whose highest ANINDX is
			// "007" it becomes "008", and a student with no records gets "001".
			string w_sANINDX00	= iGet_NextANINDX(sADNUMB00).ToString("000");
			SqlConnection w_Con = new SqlConnection(cls_Static.sConStr);
			w_Con.Open();
			SqlCommand w_Command	= w_Con.CreateCommand();
			string w_Query = "INSERT INTO CSANPT (ANBANB,ANADNB,ANINDX,ANDATE,ANTYPE,ANNDAY,ANNHRS,ANBONB,ANTNAM,ANREMK"
					+",ANUPDU,ANUPDD,ANCRTU,ANCRTD) VALUES"
					+"(@ANBANB,@ANADNB,@ANINDX,@ANDATE"
					+",@ANTYPE,@ANNDAY,@ANNHRS,@ANBONB,@ANTNAM,@ANREMK"
					+",'','',"
					+"'',@ANCRTD)";
			w_Command.CommandText = w_Query;
			w_Command.Parameters.AddWithValue("@ANBANB", cls_Static.sBANUMB);
			w_Command.Parameters.AddWithValue("@ANADNB", sADNUMB00);
			w_Command.Parameters.AddWithValue("@ANINDX", w_sANINDX00);
			w_Command.Parameters.AddWithValue("@ANDATE", w_sAnDate);
			w_Command.Parameters.AddWithValue("@ANTYPE", w_sAnType);
			w_Command.Parameters.AddWithValue("@ANNDAY", w_sAnNDay);
			w_Command.Parameters.AddWithValue("@ANNHRS", w_sAnNHrs);
			w_Command.Parameters.AddWithValue("@ANBONB", w_sAnBonb);
			w_Command.Parameters.AddWithValue("@ANTNAM", w_sAnTnam);
			w_Command.Parameters.AddWithValue("@ANREMK", txtANREMK01.Text);
			w_Command.Parameters.AddWithValue("@ANCRTD", System.DateTime.Now.ToString("yyyyMMdd"));
            w_Command.ExecuteNonQuery();

			// Adds the entered teacher name to the autocomplete list, so it is offered on the next
			// entry without reloading.
			srcANTNAM.Add(txtANTNAM01.Text.Trim());

			w_Command.Dispose();
			w_Con.Dispose();

		}
		/// <summary>
		/// Rewrites the editable columns of the record keyed by branch, sADNUMB00 and sANINDX00,
		/// emptying fields by type as Save_Data01 does. ANUPDD gets today's yyyyMMdd and ANUPDU is
		/// set empty. ANINDX and the creation columns stay as they were.
		/// </summary>
		private void Upd_Data01()
		{
			string w_sAnDate	= dtpANDATE01.Value.ToString("yyyyMMdd");
			string w_sAnType;
            string w_sAnNDay;
            string w_sAnNHrs;
            string w_sAnBonb;
            string w_sAnTnam;
			if (rbANTYPE01_A.Checked)
			{
				w_sAnType	= "A";
				w_sAnNDay	= txtANNDAY01.Text;
				w_sAnNHrs	= w_sAnTnam	= "";
			}
			else if (rbANTYPE01_L.Checked)
			{
				w_sAnType	= "L";
				w_sAnNDay	= w_sAnTnam	= "";
				w_sAnNHrs	= txtANNHRS01.Text;
			}
			else if (rbANTYPE01_P.Checked)
			{
				w_sAnType	= "P";
				w_sAnNDay	= "";
				w_sAnNHrs	= txtANNHRS01.Text;
				w_sAnTnam	= txtANTNAM01.Text;
			}
			else
			{
				w_sAnType	= "R";
				w_sAnNDay	= "";
				w_sAnNHrs	= "";
				w_sAnTnam	= "";
			}
			if (combANAONB01.SelectedValue == null)
				w_sAnBonb	= "";
			else
			{
				if (combANAONB01.SelectedValue.ToString() == "System.Data.DataRowView")
					w_sAnBonb = "";
				else
					w_sAnBonb	= combANAONB01.SelectedValue.ToString().Trim();
			}
			SqlConnection w_Con = new SqlConnection(cls_Static.sConStr);
			w_Con.Open();
			SqlCommand w_Command	= w_Con.CreateCommand();
			string w_Query = "UPDATE CSANPT SET ANDATE=@ANDATE,ANTYPE=@ANTYPE"
										+",ANNDAY=@ANNDAY,ANNHRS=@ANNHRS,ANBONB=@ANBONB"
										+",ANTNAM=@ANTNAM,ANREMK=@ANREMK,"
										+"ANUPDU='',ANUPDD=@ANUPDD "
					+"WHERE ANBANB=@ANBANB AND ANADNB=@ANADNB AND ANINDX=@ANINDX";
			w_Command.CommandText = w_Query;
			w_Command.Parameters.AddWithValue("@ANDATE", w_sAnDate);
			w_Command.Parameters.AddWithValue("@ANTYPE", w_sAnType);
			w_Command.Parameters.AddWithValue("@ANNDAY", w_sAnNDay);
			w_Command.Parameters.AddWithValue("@ANNHRS", w_sAnNHrs);
			w_Command.Parameters.AddWithValue("@ANBONB", w_sAnBonb);
			w_Command.Parameters.AddWithValue("@ANTNAM", w_sAnTnam);
			w_Command.Parameters.AddWithValue("@ANREMK", txtANREMK01.Text);
			w_Command.Parameters.AddWithValue("@ANUPDD", System.DateTime.Now.ToString("yyyyMMdd"));
			w_Command.Parameters.AddWithValue("@ANBANB", cls_Static.sBANUMB);
			w_Command.Parameters.AddWithValue("@ANADNB", sADNUMB00);
			w_Command.Parameters.AddWithValue("@ANINDX", sANINDX00);
            w_Command.ExecuteNonQuery();

			srcANTNAM.Add(txtANTNAM01.Text.Trim());

			w_Command.Dispose();
			w_Con.Dispose();
		}
		/// <summary>
		/// Returns one more than the student's highest ANINDX, or 1 when the student has none.
		/// ANINDX is ordered as text, which agrees with numeric order while every index has the
		/// three-digit width that Save_Data01 writes. The top value goes through cls_Static.iValue
		/// before one is added.
		/// </summary>
		private int iGet_NextANINDX(string psADNUMB)
		{
			SqlConnection w_Con = new SqlConnection(cls_Static.sConStr);
			w_Con.Open();
			SqlCommand w_Command = w_Con.CreateCommand();
			string w_Query = "SELECT TOP 1 ANINDX FROM CSANPT "
							+"WHERE ANBANB=@ANBANB AND ANADNB=@ANADNB ORDER BY ANINDX DESC";
			w_Command.CommandText = w_Query;
			w_Command.Parameters.AddWithValue("@ANBANB", cls_Static.sBANUMB);
			w_Command.Parameters.AddWithValue("@ANADNB", psADNUMB);
			SqlDataReader w_DataReader;
			w_DataReader	        = w_Command.ExecuteReader();
			w_Query	= "";
			int w_NextANDTID	= 1;
			if (w_DataReader.Read())
				w_NextANDTID = cls_Static.iValue(w_DataReader.GetValue(w_DataReader.GetOrdinal("ANINDX")).ToString().Trim()) + 1;
			w_DataReader.Dispose();
			w_Command.Dispose();
			w_Con.Dispose();
			return w_NextANDTID;
		}

		// ******************************************** 
		// ***********************  Button: butExtract00
		// ******************************************** 
		private void butExtract00_Click(object sender, EventArgs e)
		{
            // With no type checked the export is skipped; the IN list built in Fill_Excel00 would
            // otherwise be empty.
            if (chklstANTYPE00.CheckedItems.Count == 0) return;
			Fill_Excel00(false);
		}
		private void cMenu00Generate_Click(object sender, EventArgs e)
		{
			// Context-menu export: only the selected rows of DGV00 are exported.
			Fill_Excel00(true);
		}
		/// <summary>
		/// Opens a visible new Excel workbook and writes a right-to-left report of the listed
		/// students' records: school name and year, class and section, a header row, then one block
		/// per student with a row per record and a totals row. pbSelected limits the export to
		/// selected rows. Rows come from DGV00, so the report follows the list tab's current
		/// filters.
		/// </summary>
		private void Fill_Excel00(bool  pbSelected)
		{
            //----- Take Selected Value
            string w_AANUMB;
			DataRowView w_DataRowView	= (DataRowView)combAANUMBs00.SelectedItem;
			if (w_DataRowView == null)
				w_AANUMB= "";
			else
                w_AANUMB= w_DataRowView[combAANUMBs00.ValueMember].ToString();
			// The section caption in the report is the Text of the checked section button, for
			// example the all-sections caption when rdGrpAll is checked.
			string w_sElementOrArabic	= "";
			for (int i = 0; i <= arbGrps.GetUpperBound(0); i++)
        	{
				if (arbGrps[i].Checked == true)
				{
					w_sElementOrArabic	= arbGrps[i].Text;
					break;
				}
			}
			string w_sAnType;
			string w_sAnType1	= "";
			// Builds a quoted list of the checked type codes. Checking A and P gives 'A','P',
			// which goes into the record query's IN clause.
			foreach (DataRowView O_DataRowView in chklstANTYPE00.CheckedItems)
			{
				w_sAnType	= O_DataRowView[chklstANTYPE00.ValueMember].ToString().Trim();
				if (w_sAnType1.Length == 0)
					w_sAnType1 = "'"+w_sAnType+"'";
				else
					w_sAnType1	= w_sAnType1+",'"+w_sAnType+"'";
			}

            Microsoft.Office.Interop.Excel.Application w_ExcelApp1;
			Microsoft.Office.Interop.Excel.Workbook    w_ExcelWkb1;
			Microsoft.Office.Interop.Excel.Worksheet   w_ExcelWsh1;
			Microsoft.Office.Interop.Excel.Range       w_ExcelRng1;
			w_ExcelApp1	= new Microsoft.Office.Interop.Excel.Application();
			w_ExcelApp1.Visible	= true;
			// No template is passed, so Excel creates a new blank workbook.
			w_ExcelWkb1				= w_ExcelApp1.Workbooks.Add(Type.Missing);
			w_ExcelWsh1				= w_ExcelWkb1.Sheets[1];
			w_ExcelWsh1.DisplayRightToLeft = true;
			// Rows 1 and 2 are merged across columns A to F, for the school name and the
			// school-year caption.
			w_ExcelRng1          = w_ExcelWsh1.get_Range(w_ExcelWsh1.Cells[1, 1], w_ExcelWsh1.Cells[1, 6]);
			w_ExcelRng1.MergeCells = true;
			w_ExcelRng1.RowHeight = 25;
			w_ExcelRng1.Font.Bold = true;
			w_ExcelRng1.HorizontalAlignment  = XlHAlign.xlHAlignCenter;
			w_ExcelRng1.VerticalAlignment    = XlVAlign.xlVAlignCenter;
			w_ExcelRng1.set_Item(1, 1, cls_Static.sSchool_Name);
			w_ExcelRng1          = w_ExcelWsh1.get_Range(w_ExcelWsh1.Cells[2, 1], w_ExcelWsh1.Cells[2, 6]);
			w_ExcelRng1.MergeCells = true;
			w_ExcelRng1.Font.Bold = true;
			w_ExcelRng1.HorizontalAlignment  = XlHAlign.xlHAlignCenter;
			w_ExcelRng1.VerticalAlignment    = XlVAlign.xlVAlignCenter;
            w_ExcelRng1.set_Item(1, 1, "السنة الدراسية "+ cls_Static.sSchool_Year);
			w_ExcelRng1	= w_ExcelWsh1.Cells[3, 1];

			//--------- Fill Student
			SqlConnection   w00_Con     = new SqlConnection(cls_Static.sConStr);
			w00_Con.Open();
			SqlCommand      w00_Command = w00_Con.CreateCommand();
			string          w00_sQuery;
			// The class's AANAAL fills the row-3 caption; an unknown class leaves that part blank.
			w00_sQuery	= "SELECT AANAAL "
						+ "FROM CSAAPT "
						+ "WHERE AABANB=@AABANB"
						+ " AND AANUMB=@AANUMB";
			w00_Command.CommandText      = w00_sQuery;
			w00_Command.Parameters.AddWithValue("@AABANB", cls_Static.sBANUMB);
			w00_Command.Parameters.AddWithValue("@AANUMB", w_AANUMB);
			SqlDataReader   w00_DataReader	= w00_Command.ExecuteReader();
			string w_AANAAL;
			if (w00_DataReader.Read())
				w_AANAAL    = w00_DataReader.GetValue(w00_DataReader.GetOrdinal("AANAAL")).ToString().Trim();
            else
				w_AANAAL    = "";
			w00_DataReader.Close();
			w_ExcelRng1.set_Item(1, 1, "    الصف   "+w_AANAAL+"        شعبة   "+w_sElementOrArabic);
			// Row 4 is the header. Columns 1 to 8 hold student number, name, report counter,
			// reason or remark, teacher, date, days and hours; column 3 gets a width but no header
			// text.
			int w_ExcelRow          = 4;

			w_ExcelRng1             = w_ExcelWsh1.Cells[w_ExcelRow, 1];
			w_ExcelRng1.ColumnWidth	= 10;
			w_ExcelRng1.set_Item(1, 1, "رقم التلميذ");

			w_ExcelRng1             = w_ExcelWsh1.Cells[w_ExcelRow, 2];
			w_ExcelRng1.ColumnWidth	= 25;
			w_ExcelRng1.set_Item(1, 1, "اسم التلميذ");

			w_ExcelRng1             = w_ExcelWsh1.Cells[w_ExcelRow, 3];
			w_ExcelRng1.ColumnWidth	= 5;

			w_ExcelRng1             = w_ExcelWsh1.Cells[w_ExcelRow, 4];
			w_ExcelRng1.ColumnWidth	= 50;
			w_ExcelRng1.set_Item(1, 1, "سبب الغياب / Remark");

			w_ExcelRng1             = w_ExcelWsh1.Cells[w_ExcelRow, 5];
			w_ExcelRng1.ColumnWidth	= 20;
			w_ExcelRng1.set_Item(1, 1, "اسم الاستاذ");

			w_ExcelRng1             = w_ExcelWsh1.Cells[w_ExcelRow, 6];
			w_ExcelRng1.ColumnWidth	= 15;
			w_ExcelRng1.set_Item(1, 1, "تاريخ الغياب/التأخير");

			w_ExcelRng1             = w_ExcelWsh1.Cells[w_ExcelRow, 7];
			w_ExcelRng1.ColumnWidth	= 10;
			w_ExcelRng1.set_Item(1, 1, "عدد الايام");

			w_ExcelRng1             = w_ExcelWsh1.Cells[w_ExcelRow, 8];
			w_ExcelRng1.ColumnWidth	= 10;
			w_ExcelRng1.set_Item(1, 1, "عدد الساعات");


			w_ExcelRng1				= w_ExcelWsh1.get_Range(w_ExcelWsh1.Cells[w_ExcelRow, 1], w_ExcelWsh1.Cells[w_ExcelRow, 8]);
			w_ExcelRng1.Font.Bold	= true;
            w_ExcelRng1.HorizontalAlignment = XlHAlign.xlHAlignCenter;
			w_ExcelRng1.Borders[XlBordersIndex.xlEdgeLeft].LineStyle      = XlLineStyle.xlContinuous;
			w_ExcelRng1.Borders[XlBordersIndex.xlEdgeRight].LineStyle     = XlLineStyle.xlContinuous;
			w_ExcelRng1.Borders[XlBordersIndex.xlEdgeTop].LineStyle       = XlLineStyle.xlContinuous;
			w_ExcelRng1.Borders[XlBordersIndex.xlEdgeBottom].LineStyle    = XlLineStyle.xlContinuous;
			w_ExcelRng1.Borders[XlBordersIndex.xlInsideVertical].LineStyle= XlLineStyle.xlContinuous;

			//--------- Fill Student
			int w_iIrow02;
			for (w_iIrow02 = 0; w_iIrow02 < DGV00.Rows.Count; w_iIrow02 ++)
			{
				// Only students whose F00 flag is 'T' (at least one record of any type) get a
				// block. A student whose records are all of unchecked types still gets a block,
				// with an empty totals row.
				if    ( !(DGV00.Rows[w_iIrow02].Cells[0].Value.ToString() == "T") ) continue;
				if    ( pbSelected && !DGV00.Rows[w_iIrow02].Selected ) continue;   

				//--------- Get Student Information
				string  w_ADNUMB    = DGV00.Rows[w_iIrow02].Cells[3].Value.ToString();
				w00_sQuery	= "SELECT ADNAME,ADFATH,ADLAST,ADCNUM FROM CSADPT "
							+ "WHERE ADBANB=@BANUMB AND ADNUMB=@ADNUMB";
				w00_Command.CommandText   = w00_sQuery;
				// Parameters are cleared once per student. The record query below reuses the same
				// @BANUMB and @ADNUMB values, so they are not cleared between the two queries.
				w00_Command.Parameters.Clear();
				w00_Command.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB);
				w00_Command.Parameters.AddWithValue("@ADNUMB", w_ADNUMB);
				w00_DataReader            = w00_Command.ExecuteReader();
				// A listed student with no CSADPT row is skipped.
				if (!w00_DataReader.Read()) {
					w00_DataReader.Close();
					continue ;
				}
				// Name parts are joined with single spaces, and empty father or last names are
				// skipped.
				string w_ADNAME = w00_DataReader.GetValue(w00_DataReader.GetOrdinal("ADNAME")).ToString().Trim();
				string w_sTemp	= w00_DataReader.GetValue(w00_DataReader.GetOrdinal("ADFATH")).ToString().Trim();
				if (w_sTemp.Length > 0) w_ADNAME	= w_ADNAME+" "+w_sTemp;
				w_sTemp	= w00_DataReader.GetValue(w00_DataReader.GetOrdinal("ADLAST")).ToString().Trim();
				if (w_sTemp.Length > 0) w_ADNAME	= w_ADNAME+" "+w_sTemp;

                string w_ADCNUM	= w00_DataReader.GetValue(w00_DataReader.GetOrdinal("ADCNUM")).ToString().Trim();

				w00_DataReader.Close();

				//--------- Get Data from the students
				w00_sQuery	= "SELECT ANDATE,ANNDAY,ANNHRS,ANREMK,BONAME,ANTYPE,ANTNAM FROM CSANPT LEFT JOIN CSBOPT ON ANBONB=BONUMB "
						    + "WHERE ANBANB=@BANUMB AND ANADNB=@ADNUMB"
						    + " AND ANTYPE IN ("+w_sAnType1+") ORDER BY ANDATE";
				w00_Command.CommandText   = w00_sQuery;
				w00_DataReader            = w00_Command.ExecuteReader();

                //--------- put student data
				w_ExcelRng1                = w_ExcelWsh1.Cells[w_ExcelRow+1, 1];
				w_ExcelRng1.HorizontalAlignment  = XlHAlign.xlHAlignCenter;
				w_ExcelRng1.VerticalAlignment    = XlVAlign.xlVAlignTop;
				w_ExcelRng1.set_Item(1, 1, w_ADCNUM);

				w_ExcelRng1                = w_ExcelWsh1.Cells[w_ExcelRow+1, 2];
				w_ExcelRng1.HorizontalAlignment  = XlHAlign.xlHAlignRight;
				w_ExcelRng1.VerticalAlignment    = XlVAlign.xlVAlignTop;
				w_ExcelRng1.set_Item(1, 1, w_ADNAME);
                //--------- Variables to count totals
				int w_ABSGEN	= 0;
				int w_ABSHRS	= 0;
				int w_PayCnt	= 0;
                // Remembers the block's first row. If no record is read, w_ExcelRow stays one less
                // than this value, which is how the test after the loop detects an empty block.
                int w_ExcelRow0	= w_ExcelRow+1;
				while (w00_DataReader.Read())
				{
					w_ExcelRow++;
					w_ExcelRng1.HorizontalAlignment  = XlHAlign.xlHAlignRight;
					w_ExcelRng1.VerticalAlignment    = XlVAlign.xlVAlignTop;

					w_sAnType        = w00_DataReader.GetValue(w00_DataReader.GetOrdinal("ANTYPE")).ToString().Trim();
					// P records get a running number in column 3, counting from 1 for each
					// student, and show their remark. R records show the remark. Other types show
					// the CSBOPT reason name, a line break and the remark, or just the remark when
					// no reason name is joined.
					if (w_sAnType == "P")
					{
						w_sTemp             = w00_DataReader.GetValue(w00_DataReader.GetOrdinal("ANREMK")).ToString().Trim();
                        w_PayCnt++;
	                    w_ExcelRng1         = w_ExcelWsh1.Cells[w_ExcelRow, 3];
						w_ExcelRng1.set_Item(1, 1, w_PayCnt);
					}
					else if (w_sAnType == "R" || w_sAnType == "P")
						w_sTemp = w00_DataReader.GetValue(w00_DataReader.GetOrdinal("ANREMK")).ToString().Trim();
					else
					{
						w_sTemp    = w00_DataReader.GetValue(w00_DataReader.GetOrdinal("BONAME")).ToString().Trim();
						if (w_sTemp.Length == 0)
							w_sTemp    = w00_DataReader.GetValue(w00_DataReader.GetOrdinal("ANREMK")).ToString().Trim();
						else
							w_sTemp    = w_sTemp + "\n" + w00_DataReader.GetValue(w00_DataReader.GetOrdinal("ANREMK")).ToString().Trim();
					}
					w_ExcelRng1                = w_ExcelWsh1.Cells[w_ExcelRow, 4];
					w_ExcelRng1.Select();
					// Carriage returns are removed, so CRLF breaks from the remark box, such as
					// those added by butRemakHlp01_Click, become single line feeds in the cell.
					w_sTemp             = w_sTemp.Replace ( "\r", "" );
					w_ExcelRng1.set_Item(1, 1, w_sTemp);

					w_ExcelRng1                = w_ExcelWsh1.Cells[w_ExcelRow, 5];
					w_sTemp             = w00_DataReader.GetValue(w00_DataReader.GetOrdinal("ANTNAM")).ToString().Trim();
					w_ExcelRng1.set_Item(1, 1, w_sTemp );

					w_ExcelRng1        = w_ExcelWsh1.Cells[w_ExcelRow, 6];
					w_sTemp            = w00_DataReader.GetValue(w00_DataReader.GetOrdinal("ANDATE")).ToString().Trim();
					// Only eight-character ANDATE values are parsed and written as real dates,
					// displayed as yyyy-MM-dd; any other value leaves the date cell empty.
					if (w_sTemp.Length == 8)
                    {
                            w_ExcelRng1.NumberFormat	= "yyyy-MM-dd";
						    w_ExcelRng1.set_Item(1, 1, System.DateTime.ParseExact(w_sTemp,"yyyyMMdd",null));
                    }
					w_ExcelRng1                = w_ExcelWsh1.Cells[w_ExcelRow, 7];
					w_sTemp             = w00_DataReader.GetValue(w00_DataReader.GetOrdinal("ANNDAY")).ToString().Trim();
					w_ExcelRng1.set_Item(1, 1, w_sTemp );
					// Days and hours are summed through cls_Static.iValue into the student's
					// totals row.
					w_ABSGEN	= w_ABSGEN + cls_Static.iValue(w_sTemp);
					w_ExcelRng1                = w_ExcelWsh1.Cells[w_ExcelRow, 8];
					w_sTemp             = w00_DataReader.GetValue(w00_DataReader.GetOrdinal("ANNHRS")).ToString().Trim();
					w_ExcelRng1.set_Item(1, 1, w_sTemp );
					w_ABSHRS	= w_ABSHRS  + cls_Static.iValue(w_sTemp);

					// Columns 6 to 8 of each record row are shaded with a theme colour by type: R,
					// L and P each have their own, and A and any other code share the last.
					w_ExcelRng1				= w_ExcelWsh1.get_Range(w_ExcelWsh1.Cells[w_ExcelRow, 6], w_ExcelWsh1.Cells[w_ExcelRow, 8]);
					if (w_sAnType == "R")
					{
						w_ExcelRng1.Interior.ThemeColor     = XlThemeColor.xlThemeColorDark1;
						w_ExcelRng1.Interior.TintAndShade   = 0.599963377788629;
					}
					else if (w_sAnType == "L")
					{
						w_ExcelRng1.Interior.ThemeColor     = XlThemeColor.xlThemeColorAccent1;
						w_ExcelRng1.Interior.TintAndShade   = 0.799981688894314;
					}
					else if (w_sAnType == "P")
					{
						w_ExcelRng1.Interior.ThemeColor     = XlThemeColor.xlThemeColorAccent2;
						w_ExcelRng1.Interior.TintAndShade   = 0.799981688894314;
					}
					else 
					{
						w_ExcelRng1.Interior.ThemeColor     = XlThemeColor.xlThemeColorAccent6;
						w_ExcelRng1.Interior.TintAndShade   = 0.799981688894314;
					}
				}
				// Close from reading
				w00_DataReader.Close();
				// With the header on row 4, the first block starts at 5. Two records end with
				// w_ExcelRow at 6, and 5 differs from 7, so rows 5 to 6 get borders and alignment.
				// With no records w_ExcelRow stays 4, 5 equals 5, and the formatting is skipped.
				if (w_ExcelRow0 != w_ExcelRow + 1)
				{
					w_ExcelRng1 = w_ExcelWsh1.get_Range(w_ExcelWsh1.Cells[w_ExcelRow0, 1], w_ExcelWsh1.Cells[w_ExcelRow, 8]);
					w_ExcelRng1.WrapText = true;
					w_ExcelRng1.Borders[XlBordersIndex.xlEdgeLeft].LineStyle        = XlLineStyle.xlContinuous;
					w_ExcelRng1.Borders[XlBordersIndex.xlEdgeRight].LineStyle       = XlLineStyle.xlContinuous;
					w_ExcelRng1.Borders[XlBordersIndex.xlEdgeTop].LineStyle         = XlLineStyle.xlContinuous;
					w_ExcelRng1.Borders[XlBordersIndex.xlEdgeBottom].LineStyle      = XlLineStyle.xlContinuous;
					w_ExcelRng1.Borders[XlBordersIndex.xlInsideHorizontal].LineStyle= XlLineStyle.xlDot;
					w_ExcelRng1.Borders[XlBordersIndex.xlInsideVertical].LineStyle  = XlLineStyle.xlDot;
					w_ExcelRng1 = w_ExcelWsh1.get_Range(w_ExcelWsh1.Cells[w_ExcelRow0, 3], w_ExcelWsh1.Cells[w_ExcelRow, 3]);
					w_ExcelRng1.HorizontalAlignment    = XlHAlign.xlHAlignCenter;
					w_ExcelRng1.VerticalAlignment      = XlVAlign.xlVAlignTop;
					w_ExcelRng1 = w_ExcelWsh1.get_Range(w_ExcelWsh1.Cells[w_ExcelRow0, 6], w_ExcelWsh1.Cells[w_ExcelRow, 8]);
					w_ExcelRng1.HorizontalAlignment    = XlHAlign.xlHAlignCenter;
					w_ExcelRng1.VerticalAlignment      = XlVAlign.xlVAlignTop;
				}
                //--------- Write Total
				w_ExcelRow++;
				// The totals row goes one row below the last record, or on the name row itself
				// when the student has no record. The two increments after it leave two empty
				// rows: records ending on row R put the totals on R+1 and the next name on R+4.
				w_ExcelRng1                = w_ExcelWsh1.Cells[w_ExcelRow, 6];
				w_ExcelRng1.Font.Bold      = true;
				w_ExcelRng1.set_Item(1, 1, "المجموع");
				w_ExcelRng1                 = w_ExcelWsh1.Cells[w_ExcelRow, 7];
				w_ExcelRng1.Font.Bold       = true;
                w_ExcelRng1.HorizontalAlignment = XlHAlign.xlHAlignCenter;
				w_ExcelRng1.set_Item(1, 1, w_ABSGEN);
				w_ExcelRng1                 = w_ExcelWsh1.Cells[w_ExcelRow, 8];
				w_ExcelRng1.Font.Bold       = true;
				w_ExcelRng1.HorizontalAlignment  = XlHAlign.xlHAlignCenter;
				w_ExcelRng1.VerticalAlignment    = XlVAlign.xlVAlignTop;
				w_ExcelRng1.set_Item(1, 1, w_ABSHRS);
				w_ExcelRng1				= w_ExcelWsh1.get_Range(w_ExcelWsh1.Cells[w_ExcelRow, 6], w_ExcelWsh1.Cells[w_ExcelRow, 8]);
				w_ExcelRng1.Borders[XlBordersIndex.xlEdgeLeft].LineStyle      = XlLineStyle.xlContinuous;
				w_ExcelRng1.Borders[XlBordersIndex.xlEdgeRight].LineStyle     = XlLineStyle.xlContinuous;
				w_ExcelRng1.Borders[XlBordersIndex.xlEdgeTop].LineStyle       = XlLineStyle.xlContinuous;
				w_ExcelRng1.Borders[XlBordersIndex.xlEdgeBottom].LineStyle    = XlLineStyle.xlContinuous;
				w_ExcelRng1.Borders[XlBordersIndex.xlInsideVertical].LineStyle= XlLineStyle.xlContinuous;
				w_ExcelRow++;
                w_ExcelRow++;


			}

			w00_DataReader.Dispose();
			w00_Command.Dispose();
			w00_Con.Dispose();
			// A1 is selected last, so the sheet shows its top when the export ends.
			w_ExcelRng1	= w_ExcelWsh1.Cells[1, 1];
			w_ExcelRng1.Select();
		}

		/// <summary>
		/// Shared by all four type radios; it lays out the edit tab for whichever radio is now
		/// checked. A shows days and the reason combo set to the default code tbc01_Clear uses, L
		/// shows hours with the blank reason entry, P shows only the teacher name, and R leaves
		/// just the remark box. It reads the current state, so both events of a switch end in the
		/// same layout.
		/// </summary>
		private void rbANTYPE01_A_CheckedChanged(object sender, EventArgs e)
		{
			if (rbANTYPE01_A.Checked)
			{
				lblANNDAY01.Visible  = true;
				txtANNDAY01.Visible  = true;
				lblANNHRS01.Visible  = false;
				txtANNHRS01.Visible  = false;
				combANAONB01.Visible = true;
				combANAONB01.SelectedValue = "0000000009";
				lblANAONB01.Visible		= true;
				txtANTNAM01.Visible		= false;
				lblANTNAM01.Visible		= false;
			}
            else if (rbANTYPE01_L.Checked)
			{
				lblANNDAY01.Visible     = false;
				txtANNDAY01.Visible     = false;
				lblANNHRS01.Visible     = true;
				txtANNHRS01.Visible     = true;
				combANAONB01.Visible    = true;
				combANAONB01.SelectedValue    = "";
				lblANAONB01.Visible     = true;
				txtANTNAM01.Visible		= false;
				lblANTNAM01.Visible		= false;
			}
			else if (rbANTYPE01_P.Checked)
			{
				lblANNDAY01.Visible     = false;
				txtANNDAY01.Visible     = false;
				lblANNHRS01.Visible     = false;
				txtANNHRS01.Visible     = false;
				combANAONB01.Visible    = false;
				lblANAONB01.Visible     = false;
				txtANTNAM01.Visible		= true;
				lblANTNAM01.Visible		= true;
			}
			else
			{
				lblANNDAY01.Visible     = false;
				txtANNDAY01.Visible     = false;
				lblANNHRS01.Visible     = false;
				txtANNHRS01.Visible     = false;
				combANAONB01.Visible    = false;
				lblANAONB01.Visible     = false;
				txtANTNAM01.Visible		= false;
				lblANTNAM01.Visible		= false;
			}
		}

		/// <summary>
		/// Resets every 'T' flag in DT00's first column to 'F'. It walks DGV00.RowCount rows, so it
		/// relies on the grid showing DT00 row for row in the same order.
		/// </summary>
		private void DGV_Clear()
		{
			for (int G00SelCus = 0; G00SelCus < DGV00.RowCount; G00SelCus++)
			{
				if ((string)DT00.Rows[G00SelCus][0].ToString() == "T")
				{
					DT00.Rows[G00SelCus][0] = "F";
				}
			}
		}

		/// <summary>
		/// After OK, deletes the record being edited, returns to the list and reloads it with the
		/// current filters. It then restores the earlier scroll position and current row, and
		/// re-entering that row reloads the history without the deleted record.
		/// </summary>
		private void btnDel01_Click(object sender, EventArgs e)
		{
            if (MessageBox.Show("Confirm ? ", "Delete Data", MessageBoxButtons.OKCancel) != DialogResult.OK) return;
			Del_Data01();
			bNACT00	= true;
		 	tbc.SelectedTab		= tbc00;
			// Get Grp/Section
			string w_ABNUMB = "";
			for (int i = 0; i <= arbGrps.GetUpperBound(0); i++)
			{
				if (arbGrps[i].Checked)
				{
					w_ABNUMB = arbGrps[i].Tag.ToString();
					break;
				}
			}
			// Get Class
			string w_AANUMB;
			if (combAANUMBs00.SelectedValue == null)
				w_AANUMB = "";
			else
			{
				if (combAANUMBs00.SelectedValue.ToString() == "System.Data.DataRowView")
					w_AANUMB = "";
				else
                    w_AANUMB= combAANUMBs00.SelectedValue.ToString();
			}
			Fill_Data00(w_AANUMB, w_ABNUMB);
			bNACT00	= false;
			// The remembered top row is restored first, then the current cell, whose change raises
			// DGV00_RowEnter because bNACT00 is false again.
			if (iTRow00 >= 0 && DGV00.Rows.Count > iTRow00)
				DGV00.FirstDisplayedScrollingRowIndex = iTRow00;
			DGV00.CurrentCell = null;
			if (iRow00 >= 0 && DGV00.Rows.Count > iRow00)
				DGV00.CurrentCell = DGV00.Rows[iRow00].Cells[0];
		}

		/// <summary>
		/// Deletes the single record keyed by branch, sADNUMB00 and sANINDX00. The delete button is
		/// enabled only after Fill_Data01 has set that index.
		/// </summary>
		private void Del_Data01()
		{
			SqlConnection   w00_Con         = new SqlConnection(cls_Static.sConStr);
			w00_Con.Open();
			SqlCommand      w00_Command     = w00_Con.CreateCommand();
			string          w01_Query   = "DELETE FROM CSANPT "
                                        + "WHERE ANBANB=@ANBANB "
                                        + "AND ANADNB=@ANADNB "
                                        + "AND ANINDX=@ANINDX";
			w00_Command.CommandText      = w01_Query;
			w00_Command.Parameters.AddWithValue("@ANBANB", cls_Static.sBANUMB);
			w00_Command.Parameters.AddWithValue("@ANADNB", sADNUMB00);
			w00_Command.Parameters.AddWithValue("@ANINDX", sANINDX00);
			w00_Command.ExecuteNonQuery();
			w00_Command.Dispose();
			w00_Con.Dispose();
		}

		/// <summary>
		/// Shows the export menu only for a right-click on a row. A right-click on an unselected
		/// cell makes that cell current and its row the selection; a right-click inside an existing
		/// selection keeps it, so cMenu00Generate exports every selected row. The menu is detached
		/// on every mouse-down, so it does not open elsewhere.
		/// </summary>
		private void DGV00_MouseDown(object sender, MouseEventArgs e)
		{
			DGV00.ContextMenuStrip = null;
			if (e.Button == MouseButtons.Right)
			{
				int currentMouseOverRow = DGV00.HitTest(e.X, e.Y).RowIndex;
				if ( currentMouseOverRow < 0 ) return;
				int currentMouseOverCol = DGV00.HitTest(e.X, e.Y).ColumnIndex;
				if ( !DGV00.Rows[currentMouseOverRow].Cells[currentMouseOverCol].Selected ) DGV00.CurrentCell = DGV00.Rows[currentMouseOverRow].Cells[currentMouseOverCol];
				DGV00.ContextMenuStrip = cMenu00;
				DGV00.ContextMenuStrip.Show(DGV00, DGV00.PointToClient(Control.MousePosition));
			}
		}

		/// <summary>
		/// Opens frmRemarksHelp as a dialog and, on OK, puts its sANREMK00 text into the remark
		/// box, on a new line after any existing text.
		/// </summary>
		private void butRemakHlp01_Click(object sender, EventArgs e)
		{
			frmRemarksHelp  fRemarksHelp  = new frmRemarksHelp();
			if ( fRemarksHelp.ShowDialog() != DialogResult.OK ) return;
			if ( txtANREMK01.Text.Trim().Length == 0 ) txtANREMK01.Text = fRemarksHelp.sANREMK00;
			else                                       txtANREMK01.Text = txtANREMK01.Text + "\r\n" + fRemarksHelp.sANREMK00;
		}
		#endregion

		/// <summary>
		/// Adjusts the bottom buttons to the page. On the list, the cancel button shows the exit
		/// caption and save and delete are disabled. On the edit page the caption changes, and save
		/// is enabled unless cls_Static.sBADONE is "Y". Delete is not enabled here; Fill_Data01
		/// does that for existing records.
		/// </summary>
		private void tbc_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (tbc.SelectedTab == tbc00)
			{
				butCancel.Text	= "خروج";
                butSave.Enabled   = false;
                btnDel01.Enabled    = false;
			}
			else
			{
				butCancel.Text	= "إنهاء";
                if (cls_Static.sBADONE == "Y")
                    butSave.Enabled   = false;
                else
                    butSave.Enabled   = true;
            }
        }

        /// <summary>
        /// Adds a 47x47 logo picture box at (12, 600) in code, outside InitializeComponent, and
        /// brings it to the front so it draws above the other controls there.
        /// </summary>
        private void initialize_myControle()
        {
            this.picLogo = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).BeginInit();
            // picLogo
            this.picLogo.BackColor = System.Drawing.Color.Transparent;
            this.picLogo.BackgroundImage = Properties.Resources.LORRATEC_One_48x48_WBack;
            this.picLogo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.picLogo.Location = new System.Drawing.Point(12, 600);
            this.picLogo.Name = "picLogo";
            this.picLogo.Size = new System.Drawing.Size(47, 47);
            this.picLogo.TabIndex = 438;
            this.picLogo.TabStop = false;
            this.Controls.Add(this.picLogo);
            picLogo.BringToFront();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).EndInit();
        }

        /// <summary>
        /// Runs the report-count export.
        /// </summary>
        private void butExtract00_U6_Click(object sender, EventArgs e)
        {
            Extract00_U6();
        }
        /// <summary>
        /// Writes a second Excel report listing every student of the branch and cls_Static.sCACODE
        /// with more than five P records, showing number, name, count, class name and section name.
        /// It ignores the list tab's class, section and name filters. The title shows
        /// cls_Static.sBAYEA1 and sBAYEA2, each converted and increased by one.
        /// </summary>
        private void Extract00_U6()
		{
            Microsoft.Office.Interop.Excel.Application w_ExcelApp1;
			Microsoft.Office.Interop.Excel.Workbook    w_ExcelWkb1;
			Microsoft.Office.Interop.Excel.Worksheet   w_ExcelWsh1;
			Microsoft.Office.Interop.Excel.Range       w_ExcelRng1;
			w_ExcelApp1	= new Microsoft.Office.Interop.Excel.Application();
			w_ExcelApp1.Visible	= true;
			w_ExcelWkb1				= w_ExcelApp1.Workbooks.Add(Type.Missing);
			w_ExcelWsh1				= w_ExcelWkb1.Sheets[1];
			w_ExcelWsh1.DisplayRightToLeft = true;
			w_ExcelRng1          = w_ExcelWsh1.get_Range(w_ExcelWsh1.Cells[1, 1], w_ExcelWsh1.Cells[1, 5]);
			w_ExcelRng1.MergeCells = true;
			w_ExcelRng1.RowHeight = 44;
			w_ExcelRng1.Font.Size = 14;
			w_ExcelRng1.Font.Bold = true;
			w_ExcelRng1.HorizontalAlignment = XlHAlign.xlHAlignRight;
			w_ExcelRng1.IndentLevel = 2;
			w_ExcelRng1.VerticalAlignment = XlVAlign.xlVAlignCenter;
			w_ExcelRng1.set_Item(1, 1, cls_Static.sSchool_Name);
			w_ExcelRng1          = w_ExcelWsh1.get_Range(w_ExcelWsh1.Cells[2, 1], w_ExcelWsh1.Cells[2, 5]);
			w_ExcelRng1.MergeCells = true;
			w_ExcelRng1.Font.Bold = true;
			w_ExcelRng1.HorizontalAlignment  = XlHAlign.xlHAlignCenter;
			w_ExcelRng1.VerticalAlignment    = XlVAlign.xlVAlignCenter;
            w_ExcelRng1.set_Item(1, 1, "أسماء التلاميذ المقترح طردهم للعام الدراسي المقبل "+ (cls_Static.iValue(cls_Static.sBAYEA1)+1) + " - " + (cls_Static.iValue(cls_Static.sBAYEA2)+1));
			w_ExcelRng1	= w_ExcelWsh1.Cells[3, 1];

			//--------- Fill Student
			SqlConnection   w00_Con     = new SqlConnection(cls_Static.sConStr);
			w00_Con.Open();
			SqlCommand      w00_Command = w00_Con.CreateCommand();
			string          w00_sQuery;
			int w_ExcelRow          = 4 ;
			w_ExcelRng1             = w_ExcelWsh1.Cells[w_ExcelRow, 1];
			w_ExcelRng1.ColumnWidth	= 8;
			w_ExcelRng1.set_Item(1, 1, "رقم التلميذ");

			w_ExcelRng1             = w_ExcelWsh1.Cells[w_ExcelRow, 2];
			w_ExcelRng1.ColumnWidth	= 25;
			w_ExcelRng1.set_Item(1, 1, "اسم التلميذ");

			w_ExcelRng1             = w_ExcelWsh1.Cells[w_ExcelRow, 3];
			w_ExcelRng1.ColumnWidth	= 10;
			w_ExcelRng1.set_Item(1, 1, "عدد التقارير");

			w_ExcelRng1             = w_ExcelWsh1.Cells[w_ExcelRow, 4];
			w_ExcelRng1.ColumnWidth	= 25;
			w_ExcelRng1.set_Item(1, 1, "الصف");

			w_ExcelRng1             = w_ExcelWsh1.Cells[w_ExcelRow, 5];
			w_ExcelRng1.ColumnWidth	= 8;
			w_ExcelRng1.set_Item(1, 1, "الشعبة");
		
			w_ExcelRng1				= w_ExcelWsh1.get_Range(w_ExcelWsh1.Cells[w_ExcelRow, 1], w_ExcelWsh1.Cells[w_ExcelRow, 5]);
			w_ExcelRng1.Font.Bold	= true;
            w_ExcelRng1.HorizontalAlignment = XlHAlign.xlHAlignCenter;
			w_ExcelRng1.Borders[XlBordersIndex.xlEdgeLeft].LineStyle      = XlLineStyle.xlContinuous;
			w_ExcelRng1.Borders[XlBordersIndex.xlEdgeRight].LineStyle     = XlLineStyle.xlContinuous;
			w_ExcelRng1.Borders[XlBordersIndex.xlEdgeTop].LineStyle       = XlLineStyle.xlContinuous;
			w_ExcelRng1.Borders[XlBordersIndex.xlEdgeBottom].LineStyle    = XlLineStyle.xlContinuous;
			w_ExcelRng1.Borders[XlBordersIndex.xlInsideVertical].LineStyle= XlLineStyle.xlContinuous;
			// Get Students
			w00_sQuery	= "SELECT ANADNB,ADNAME,ADFATH,ADLAST,ADAANB,ADABNB,ADCNUM,AANAMA,AAPRIO,ABNAME,COUNT(ANTYPE) AS F_Count "
				        + "FROM CSANPT LEFT JOIN CSADPT ON ANBANB=ADBANB AND CSANPT.ANADNB=CSADPT.ADNUMB "
				        + "LEFT JOIN CSAAPT ON ANBANB=AABANB AND CSADPT.ADAANB=CSAAPT.AANUMB "
				        + "LEFT JOIN CSABPT ON ANBANB=ABBANB AND CSADPT.ADABNB=CSABPT.ABNUMB "
				        + "WHERE ADBANB='" + cls_Static.sBANUMB + "' AND ADCACD='" + cls_Static.sCACODE + "' "
				        + "AND ADAANB=AANUMB AND ADABNB=ABNUMB "
				        + "AND ANTYPE='P' "
        		        + "GROUP BY ANADNB,ADNAME,ADFATH,ADLAST,ADAANB,ADABNB,ADCNUM,AANAMA,AAPRIO,ABNAME "
        		        + "HAVING COUNT(ANTYPE)>5 "
        		        + "ORDER BY AAPRIO,ADABNB,ADCNUM ";
			// HAVING COUNT(ANTYPE)>5 keeps students with six or more P records. The WHERE
			// conditions on ADBANB, ADAANB=AANUMB and ADABNB=ABNUMB require matching student,
			// class and section rows. Results are sorted by class priority, section and student
			// number.
			w00_Command.CommandText   = w00_sQuery;
			SqlDataReader   w00_DataReader    = w00_Command.ExecuteReader();
			string          w_sTemp;
			// As in Fill_Excel00, this first-row marker lets the test after the loop tell whether
			// any student was written before borders and alignment are applied.
			int w_ExcelRow0	= w_ExcelRow + 1;
			while (w00_DataReader.Read())
			{
				w_ExcelRow++;
                w_sTemp    = w00_DataReader.GetValue(w00_DataReader.GetOrdinal("ADCNUM")).ToString().Trim();
                w_ExcelRng1                     = w_ExcelWsh1.Cells[w_ExcelRow, 1];
				w_ExcelRng1.Select();
                // Student number and count go through cls_Static.iValue, so Excel stores them as
                // integers rather than text.
                w_ExcelRng1.set_Item(1, 1, cls_Static.iValue(w_sTemp));
                w_sTemp    = w00_DataReader.GetValue(w00_DataReader.GetOrdinal("ADNAME")).ToString().Trim();
                w_sTemp    = w_sTemp + " " + w00_DataReader.GetValue(w00_DataReader.GetOrdinal("ADFATH")).ToString().Trim();
                w_sTemp    = w_sTemp + " " + w00_DataReader.GetValue(w00_DataReader.GetOrdinal("ADLAST")).ToString().Trim();
                w_ExcelRng1                     = w_ExcelWsh1.Cells[w_ExcelRow, 2];
                w_ExcelRng1.set_Item(1, 1, w_sTemp);
                w_sTemp    = w00_DataReader.GetValue(w00_DataReader.GetOrdinal("F_Count")).ToString().Trim();
                w_ExcelRng1                     = w_ExcelWsh1.Cells[w_ExcelRow, 3];
                w_ExcelRng1.set_Item(1, 1, cls_Static.iValue(w_sTemp));
                w_sTemp    = w00_DataReader.GetValue(w00_DataReader.GetOrdinal("AANAMA")).ToString().Trim();
                w_ExcelRng1                     = w_ExcelWsh1.Cells[w_ExcelRow, 4];
                w_ExcelRng1.set_Item(1, 1, w_sTemp);
                w_sTemp    = w00_DataReader.GetValue(w00_DataReader.GetOrdinal("ABNAME")).ToString().Trim();
                w_ExcelRng1                     = w_ExcelWsh1.Cells[w_ExcelRow, 5];
                w_ExcelRng1.set_Item(1, 1, w_sTemp);
			}
			w00_DataReader.Close();
			if (w_ExcelRow0 != w_ExcelRow + 1)
			{
     			w_ExcelRng1            = w_ExcelWsh1.get_Range(w_ExcelWsh1.Cells[w_ExcelRow0, 1], w_ExcelWsh1.Cells[w_ExcelRow, 5]);
                w_ExcelRng1.Borders[XlBordersIndex.xlEdgeLeft].LineStyle          = XlLineStyle.xlContinuous;
			    w_ExcelRng1.Borders[XlBordersIndex.xlEdgeRight].LineStyle         = XlLineStyle.xlContinuous;
			    w_ExcelRng1.Borders[XlBordersIndex.xlEdgeTop].LineStyle           = XlLineStyle.xlContinuous;
			    w_ExcelRng1.Borders[XlBordersIndex.xlEdgeBottom].LineStyle        = XlLineStyle.xlContinuous;
			    w_ExcelRng1.Borders[XlBordersIndex.xlInsideHorizontal].LineStyle  = XlLineStyle.xlDot;
			    w_ExcelRng1.Borders[XlBordersIndex.xlInsideVertical].LineStyle    = XlLineStyle.xlDot;
     			w_ExcelRng1            = w_ExcelWsh1.get_Range(w_ExcelWsh1.Cells[w_ExcelRow0, 1], w_ExcelWsh1.Cells[w_ExcelRow, 1]);
			    w_ExcelRng1.HorizontalAlignment  = XlHAlign.xlHAlignCenter;
     			w_ExcelRng1            = w_ExcelWsh1.get_Range(w_ExcelWsh1.Cells[w_ExcelRow0, 3], w_ExcelWsh1.Cells[w_ExcelRow, 3]);
			    w_ExcelRng1.HorizontalAlignment  = XlHAlign.xlHAlignCenter;
     			w_ExcelRng1            = w_ExcelWsh1.get_Range(w_ExcelWsh1.Cells[w_ExcelRow0, 5], w_ExcelWsh1.Cells[w_ExcelRow, 5]);
			    w_ExcelRng1.HorizontalAlignment  = XlHAlign.xlHAlignCenter;
     			w_ExcelRng1            = w_ExcelWsh1.get_Range(w_ExcelWsh1.Cells[w_ExcelRow0, 2], w_ExcelWsh1.Cells[w_ExcelRow, 2]);
			    w_ExcelRng1.HorizontalAlignment  = XlHAlign.xlHAlignRight;
			    w_ExcelRng1.IndentLevel = 1;
     			w_ExcelRng1            = w_ExcelWsh1.get_Range(w_ExcelWsh1.Cells[w_ExcelRow0, 4], w_ExcelWsh1.Cells[w_ExcelRow, 4]);
                // Column 4 is narrowed to 12 here, from the header's 25, only when at least one
                // student was written.
                w_ExcelRng1.ColumnWidth = 12;
			    w_ExcelRng1.HorizontalAlignment  = XlHAlign.xlHAlignRight;
			    w_ExcelRng1.IndentLevel = 1;
			}
			if (w00_DataReader != null) 
				w00_DataReader.Dispose();
			w00_Command.Dispose();
			w00_Con.Dispose();
			
			w_ExcelRng1	= w_ExcelWsh1.Cells[1, 1];
			w_ExcelRng1.Select();
		}

		#region ---------- Designer Code ----------
		// Designer Code
		public void setButton1Visible(bool flag, Color pC_Fr_En)
		{
			// Lets a caller show or hide the top strip pnlFR_EN and set the bottom panel's
			// background colour.
			pnlFR_EN.Visible = flag;
			pnlBottom.BackColor = pC_Fr_En;
		} 

		/// <summary>
		/// Releases the components container created in InitializeComponent, then the form itself.
		/// </summary>
		protected override void Dispose(bool disposing)
				{
					if (disposing && components != null)
					{
						components.Dispose();
					}
					base.Dispose(disposing);
				}

				/// <summary>
				/// Designer layout and event wiring. butSearch calls btnSearch_Click. The three
				/// name boxes share txtSADNAME00_KeyPress, but only the first-name box has
				/// TextChanged. All eleven section buttons share rdGrp00_CheckedChanged, and the
				/// four type radios share rbANTYPE01_A_CheckedChanged. DGV00's column 0 is a check
				/// box mapping "T"/"F", and hidden columns hold ADNUMB in DGV00 and ANINDX in
				/// DGV00B.
				/// </summary>
				private void InitializeComponent()
				{
                    this.components = new System.ComponentModel.Container();
                    System.Windows.Forms.DataGridViewCellStyle DGV00_Col_00_Sty = new System.Windows.Forms.DataGridViewCellStyle();
                    System.Windows.Forms.DataGridViewCellStyle DGV00B_F00_Sty = new System.Windows.Forms.DataGridViewCellStyle();
                    System.Windows.Forms.DataGridViewCellStyle DGV00B_F00Y_Style = new System.Windows.Forms.DataGridViewCellStyle();
                    System.Windows.Forms.DataGridViewCellStyle DGV00B_F04_Sty = new System.Windows.Forms.DataGridViewCellStyle();
                    System.Windows.Forms.DataGridViewCellStyle DGV00B_F02_Styl = new System.Windows.Forms.DataGridViewCellStyle();
                    System.Windows.Forms.DataGridViewCellStyle DGV00B_F03_Styl = new System.Windows.Forms.DataGridViewCellStyle();
                    System.Windows.Forms.DataGridViewCellStyle DGV00_Col_04_Sty = new System.Windows.Forms.DataGridViewCellStyle();
                    System.Windows.Forms.DataGridViewCellStyle DGV00_Col_02_Sty = new System.Windows.Forms.DataGridViewCellStyle();
                    System.Windows.Forms.DataGridViewCellStyle DGV00_Col_01_Sty = new System.Windows.Forms.DataGridViewCellStyle();
                    System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBehave));
                    this.tbc = new System.Windows.Forms.TabControl();
                    this.tbc00 = new System.Windows.Forms.TabPage();
                    this.groupBox3 = new System.Windows.Forms.GroupBox();
                    this.butSearch = new cs_UserControls.CS_button02();
                    this.lblTTLDays00 = new System.Windows.Forms.Label();
                    this.lblTTLHrs00 = new System.Windows.Forms.Label();
                    this.txtSADFATH00 = new System.Windows.Forms.TextBox();
                    this.label74 = new System.Windows.Forms.Label();
                    this.label76 = new System.Windows.Forms.Label();
                    this.label75 = new System.Windows.Forms.Label();
                    this.txtSADLAST00 = new System.Windows.Forms.TextBox();
                    this.txtTTLDays00 = new System.Windows.Forms.TextBox();
                    this.txtSADNAME00 = new System.Windows.Forms.TextBox();
                    this.txtTTLHrs00 = new System.Windows.Forms.TextBox();
                    this.groupBox1 = new System.Windows.Forms.GroupBox();
                    this.butExtract00_U6 = new System.Windows.Forms.Button();
                    this.chklstANTYPE00 = new System.Windows.Forms.CheckedListBox();
                    this.butExtract00 = new System.Windows.Forms.Button();
                    this.DGV00B = new System.Windows.Forms.DataGridView();
                    this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
                    this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
                    this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
                    this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
                    this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
                    this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
                    this.GrpBx = new System.Windows.Forms.GroupBox();
                    this.combAANUMBs00 = new System.Windows.Forms.ComboBox();
                    this.GroupBox2 = new System.Windows.Forms.GroupBox();
                    this.rdGrpAll = new System.Windows.Forms.RadioButton();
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
                    this.DGV00 = new System.Windows.Forms.DataGridView();
                    this.Column4 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
                    this.D00C00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
                    this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
                    this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
                    this.butNew00 = new System.Windows.Forms.Button();
                    this.butUpd00 = new System.Windows.Forms.Button();
                    this.tbc01 = new System.Windows.Forms.TabPage();
                    this.panel1 = new System.Windows.Forms.Panel();
                    this.butRemakHlp01 = new System.Windows.Forms.Button();
                    this.txtANTNAM01 = new System.Windows.Forms.TextBox();
                    this.lblANTNAM01 = new System.Windows.Forms.Label();
                    this.rbANTYPE01_P = new System.Windows.Forms.RadioButton();
                    this.lblANNDAY01 = new System.Windows.Forms.Label();
                    this.lblANNHRS01 = new System.Windows.Forms.Label();
                    this.txtANNDAY01 = new CSSControls.TextN();
                    this.rbANTYPE01_R = new System.Windows.Forms.RadioButton();
                    this.txtANNHRS01 = new CSSControls.TextN();
                    this.txtName01 = new System.Windows.Forms.TextBox();
                    this.lblANAONB01 = new System.Windows.Forms.Label();
                    this.Label6 = new System.Windows.Forms.Label();
                    this.combANAONB01 = new CSSControls.ComboBoxN();
                    this.label4 = new System.Windows.Forms.Label();
                    this.txtANREMK01 = new System.Windows.Forms.TextBox();
                    this.rbANTYPE01_L = new System.Windows.Forms.RadioButton();
                    this.rbANTYPE01_A = new System.Windows.Forms.RadioButton();
                    this.Label5 = new System.Windows.Forms.Label();
                    this.dtpANDATE01 = new System.Windows.Forms.DateTimePicker();
                    this.lblStudCnt = new System.Windows.Forms.Label();
                    this.label35 = new System.Windows.Forms.Label();
                    this.pnlBottom = new System.Windows.Forms.Panel();
                    this.butCancel = new System.Windows.Forms.Button();
                    this.btnDel01 = new System.Windows.Forms.Button();
                    this.butSave = new System.Windows.Forms.Button();
                    this.cMenu00 = new System.Windows.Forms.ContextMenuStrip(this.components);
                    this.cMenu00Generate = new System.Windows.Forms.ToolStripMenuItem();
                    this.panel3 = new System.Windows.Forms.Panel();
                    this.grpBoxMain = new cs_UserControls.GroupBoxEx();
                    this.pnlFR_EN = new System.Windows.Forms.Panel();
                    this.pictureBox2 = new System.Windows.Forms.PictureBox();
                    this.pictureBox1 = new System.Windows.Forms.PictureBox();
                    this.tbc.SuspendLayout();
                    this.tbc00.SuspendLayout();
                    this.groupBox3.SuspendLayout();
                    this.groupBox1.SuspendLayout();
                    ((System.ComponentModel.ISupportInitialize)(this.DGV00B)).BeginInit();
                    this.GrpBx.SuspendLayout();
                    this.GroupBox2.SuspendLayout();
                    ((System.ComponentModel.ISupportInitialize)(this.DGV00)).BeginInit();
                    this.tbc01.SuspendLayout();
                    this.panel1.SuspendLayout();
                    this.pnlBottom.SuspendLayout();
                    this.cMenu00.SuspendLayout();
                    this.panel3.SuspendLayout();
                    this.grpBoxMain.SuspendLayout();
                    this.pnlFR_EN.SuspendLayout();
                    ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
                    ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
                    this.SuspendLayout();
                    // tbc
                    this.tbc.Controls.Add(this.tbc00);
                    this.tbc.Controls.Add(this.tbc01);
                    this.tbc.ItemSize = new System.Drawing.Size(40, 25);
                    this.tbc.Location = new System.Drawing.Point(-5, -8);
                    this.tbc.Margin = new System.Windows.Forms.Padding(0);
                    this.tbc.Name = "tbc";
                    this.tbc.Padding = new System.Drawing.Point(0, 0);
                    this.tbc.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                    this.tbc.RightToLeftLayout = true;
                    this.tbc.SelectedIndex = 0;
                    this.tbc.Size = new System.Drawing.Size(929, 559);
                    this.tbc.TabIndex = 2;
                    this.tbc.SelectedIndexChanged += new System.EventHandler(this.tbc_SelectedIndexChanged);
                    // tbc00
                    this.tbc00.BackColor = System.Drawing.SystemColors.Window;
                    this.tbc00.Controls.Add(this.groupBox3);
                    this.tbc00.Controls.Add(this.groupBox1);
                    this.tbc00.Controls.Add(this.DGV00B);
                    this.tbc00.Controls.Add(this.GrpBx);
                    this.tbc00.Controls.Add(this.butNew00);
                    this.tbc00.Controls.Add(this.butUpd00);
                    this.tbc00.ForeColor = System.Drawing.SystemColors.ControlText;
                    this.tbc00.Location = new System.Drawing.Point(4, 29);
                    this.tbc00.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
                    this.tbc00.Name = "tbc00";
                    this.tbc00.RightToLeft = System.Windows.Forms.RightToLeft.No;
                    this.tbc00.Size = new System.Drawing.Size(921, 526);
                    this.tbc00.TabIndex = 0;
                    this.tbc00.Text = "List";
                    // groupBox3
                    this.groupBox3.BackColor = System.Drawing.Color.Beige;
                    this.groupBox3.Controls.Add(this.butSearch);
                    this.groupBox3.Controls.Add(this.lblTTLDays00);
                    this.groupBox3.Controls.Add(this.lblTTLHrs00);
                    this.groupBox3.Controls.Add(this.txtSADFATH00);
                    this.groupBox3.Controls.Add(this.label74);
                    this.groupBox3.Controls.Add(this.label76);
                    this.groupBox3.Controls.Add(this.label75);
                    this.groupBox3.Controls.Add(this.txtSADLAST00);
                    this.groupBox3.Controls.Add(this.txtTTLDays00);
                    this.groupBox3.Controls.Add(this.txtSADNAME00);
                    this.groupBox3.Controls.Add(this.txtTTLHrs00);
                    this.groupBox3.Location = new System.Drawing.Point(3, 5);
                    this.groupBox3.Name = "groupBox3";
                    this.groupBox3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                    this.groupBox3.Size = new System.Drawing.Size(326, 97);
                    this.groupBox3.TabIndex = 447;
                    this.groupBox3.TabStop = false;
                    this.groupBox3.Text = "تفتيش";
                    // butSearch
                    this.butSearch.BackColor = System.Drawing.Color.SteelBlue;
                    this.butSearch.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
                    this.butSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                    this.butSearch.Font = new System.Drawing.Font("Times New Roman", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    this.butSearch.ForeColor = System.Drawing.Color.White;
                    this.butSearch.Location = new System.Drawing.Point(7, 11);
                    this.butSearch.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
                    this.butSearch.MinimumSize = new System.Drawing.Size(100, 30);
                    this.butSearch.Name = "butSearch";
                    this.butSearch.Size = new System.Drawing.Size(112, 30);
                    this.butSearch.TabIndex = 446;
                    this.butSearch.Text = "تفتيش";
                    this.butSearch.UseVisualStyleBackColor = false;
                    this.butSearch.Click += new System.EventHandler(this.btnSearch_Click);
                    // lblTTLDays00
                    this.lblTTLDays00.AutoSize = true;
                    this.lblTTLDays00.ForeColor = System.Drawing.Color.Black;
                    this.lblTTLDays00.ImageAlign = System.Drawing.ContentAlignment.TopRight;
                    this.lblTTLDays00.Location = new System.Drawing.Point(125, 50);
                    this.lblTTLDays00.Name = "lblTTLDays00";
                    this.lblTTLDays00.Size = new System.Drawing.Size(30, 13);
                    this.lblTTLDays00.TabIndex = 444;
                    this.lblTTLDays00.Text = "غياب";
                    this.lblTTLDays00.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
                    // lblTTLHrs00
                    this.lblTTLHrs00.AutoSize = true;
                    this.lblTTLHrs00.ForeColor = System.Drawing.Color.Black;
                    this.lblTTLHrs00.ImageAlign = System.Drawing.ContentAlignment.TopRight;
                    this.lblTTLHrs00.Location = new System.Drawing.Point(125, 71);
                    this.lblTTLHrs00.Name = "lblTTLHrs00";
                    this.lblTTLHrs00.Size = new System.Drawing.Size(32, 13);
                    this.lblTTLHrs00.TabIndex = 443;
                    this.lblTTLHrs00.Text = "تأخير";
                    this.lblTTLHrs00.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
                    // txtSADFATH00
                    this.txtSADFATH00.Location = new System.Drawing.Point(163, 68);
                    this.txtSADFATH00.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
                    this.txtSADFATH00.Name = "txtSADFATH00";
                    this.txtSADFATH00.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                    this.txtSADFATH00.Size = new System.Drawing.Size(88, 20);
                    this.txtSADFATH00.TabIndex = 56;
                    this.txtSADFATH00.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSADNAME00_KeyPress);
                    // label74
                    this.label74.AutoSize = true;
                    this.label74.ForeColor = System.Drawing.Color.Black;
                    this.label74.ImageAlign = System.Drawing.ContentAlignment.TopRight;
                    this.label74.Location = new System.Drawing.Point(257, 28);
                    this.label74.Name = "label74";
                    this.label74.Size = new System.Drawing.Size(57, 13);
                    this.label74.TabIndex = 310;
                    this.label74.Text = " اسم التلميذ";
                    this.label74.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
                    // label76
                    this.label76.AutoSize = true;
                    this.label76.ForeColor = System.Drawing.Color.Black;
                    this.label76.ImageAlign = System.Drawing.ContentAlignment.TopRight;
                    this.label76.Location = new System.Drawing.Point(257, 50);
                    this.label76.Name = "label76";
                    this.label76.Size = new System.Drawing.Size(24, 13);
                    this.label76.TabIndex = 311;
                    this.label76.Text = "الاب";
                    this.label76.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
                    // label75
                    this.label75.AutoSize = true;
                    this.label75.ForeColor = System.Drawing.Color.Black;
                    this.label75.ImageAlign = System.Drawing.ContentAlignment.TopRight;
                    this.label75.Location = new System.Drawing.Point(257, 72);
                    this.label75.Name = "label75";
                    this.label75.Size = new System.Drawing.Size(39, 13);
                    this.label75.TabIndex = 312;
                    this.label75.Text = "الشهرة";
                    this.label75.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
                    // txtSADLAST00
                    this.txtSADLAST00.Location = new System.Drawing.Point(163, 46);
                    this.txtSADLAST00.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
                    this.txtSADLAST00.Name = "txtSADLAST00";
                    this.txtSADLAST00.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                    this.txtSADLAST00.Size = new System.Drawing.Size(88, 20);
                    this.txtSADLAST00.TabIndex = 54;
                    this.txtSADLAST00.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSADNAME00_KeyPress);
                    // txtTTLDays00
                    this.txtTTLDays00.BackColor = System.Drawing.SystemColors.Info;
                    this.txtTTLDays00.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    this.txtTTLDays00.Location = new System.Drawing.Point(7, 46);
                    this.txtTTLDays00.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
                    this.txtTTLDays00.Name = "txtTTLDays00";
                    this.txtTTLDays00.ReadOnly = true;
                    this.txtTTLDays00.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                    this.txtTTLDays00.Size = new System.Drawing.Size(112, 20);
                    this.txtTTLDays00.TabIndex = 309;
                    this.txtTTLDays00.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                    // txtSADNAME00
                    this.txtSADNAME00.Location = new System.Drawing.Point(163, 24);
                    this.txtSADNAME00.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
                    this.txtSADNAME00.Name = "txtSADNAME00";
                    this.txtSADNAME00.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                    this.txtSADNAME00.Size = new System.Drawing.Size(88, 20);
                    this.txtSADNAME00.TabIndex = 55;
                    this.txtSADNAME00.TextChanged += new System.EventHandler(this.txtSADNAME00_TextChanged);
                    this.txtSADNAME00.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSADNAME00_KeyPress);
                    // txtTTLHrs00
                    this.txtTTLHrs00.BackColor = System.Drawing.SystemColors.Info;
                    this.txtTTLHrs00.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    this.txtTTLHrs00.Location = new System.Drawing.Point(7, 68);
                    this.txtTTLHrs00.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
                    this.txtTTLHrs00.Name = "txtTTLHrs00";
                    this.txtTTLHrs00.ReadOnly = true;
                    this.txtTTLHrs00.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                    this.txtTTLHrs00.Size = new System.Drawing.Size(112, 20);
                    this.txtTTLHrs00.TabIndex = 308;
                    this.txtTTLHrs00.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                    // groupBox1
                    this.groupBox1.Controls.Add(this.butExtract00_U6);
                    this.groupBox1.Controls.Add(this.chklstANTYPE00);
                    this.groupBox1.Controls.Add(this.butExtract00);
                    this.groupBox1.Location = new System.Drawing.Point(382, -1);
                    this.groupBox1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
                    this.groupBox1.Name = "groupBox1";
                    this.groupBox1.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
                    this.groupBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                    this.groupBox1.Size = new System.Drawing.Size(231, 107);
                    this.groupBox1.TabIndex = 445;
                    this.groupBox1.TabStop = false;
                    this.groupBox1.Text = "طبع";
                    // butExtract00_U6
                    this.butExtract00_U6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
                    this.butExtract00_U6.BackColor = System.Drawing.Color.White;
                    this.butExtract00_U6.Location = new System.Drawing.Point(104, 63);
                    this.butExtract00_U6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
                    this.butExtract00_U6.Name = "butExtract00_U6";
                    this.butExtract00_U6.Size = new System.Drawing.Size(120, 43);
                    this.butExtract00_U6.TabIndex = 446;
                    this.butExtract00_U6.Text = "طبع من لديهم أكثر من ست تقارير";
                    this.butExtract00_U6.UseVisualStyleBackColor = false;
                    this.butExtract00_U6.Click += new System.EventHandler(this.butExtract00_U6_Click);
                    // chklstANTYPE00
                    this.chklstANTYPE00.CheckOnClick = true;
                    this.chklstANTYPE00.FormattingEnabled = true;
                    this.chklstANTYPE00.Location = new System.Drawing.Point(2, 9);
                    this.chklstANTYPE00.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
                    this.chklstANTYPE00.Name = "chklstANTYPE00";
                    this.chklstANTYPE00.Size = new System.Drawing.Size(94, 94);
                    this.chklstANTYPE00.TabIndex = 64;
                    // butExtract00
                    this.butExtract00.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
                    this.butExtract00.BackColor = System.Drawing.SystemColors.Window;
                    this.butExtract00.Font = new System.Drawing.Font("Tahoma", 8F);
                    this.butExtract00.Location = new System.Drawing.Point(127, 10);
                    this.butExtract00.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
                    this.butExtract00.Name = "butExtract00";
                    this.butExtract00.Padding = new System.Windows.Forms.Padding(5, 0, 7, 0);
                    this.butExtract00.Size = new System.Drawing.Size(62, 54);
                    this.butExtract00.TabIndex = 63;
                    this.butExtract00.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
                    this.butExtract00.UseVisualStyleBackColor = false;
                    this.butExtract00.Click += new System.EventHandler(this.butExtract00_Click);
                    // DGV00B
                    this.DGV00B.AllowUserToAddRows = false;
                    this.DGV00B.AllowUserToDeleteRows = false;
                    this.DGV00B.AllowUserToResizeRows = false;
                    this.DGV00B.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
                    DGV00_Col_00_Sty.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
                    DGV00_Col_00_Sty.BackColor = System.Drawing.SystemColors.Control;
                    DGV00_Col_00_Sty.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    DGV00_Col_00_Sty.ForeColor = System.Drawing.SystemColors.WindowText;
                    DGV00_Col_00_Sty.SelectionBackColor = System.Drawing.SystemColors.Highlight;
                    DGV00_Col_00_Sty.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
                    DGV00_Col_00_Sty.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
                    this.DGV00B.ColumnHeadersDefaultCellStyle = DGV00_Col_00_Sty;
                    this.DGV00B.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
                    this.DGV00B.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.Column5,
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn4,
            this.Column3});
                    DGV00B_F00_Sty.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
                    DGV00B_F00_Sty.BackColor = System.Drawing.SystemColors.Window;
                    DGV00B_F00_Sty.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    DGV00B_F00_Sty.ForeColor = System.Drawing.SystemColors.ControlText;
                    DGV00B_F00_Sty.SelectionBackColor = System.Drawing.SystemColors.Highlight;
                    DGV00B_F00_Sty.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
                    DGV00B_F00_Sty.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
                    this.DGV00B.DefaultCellStyle = DGV00B_F00_Sty;
                    this.DGV00B.GridColor = System.Drawing.Color.WhiteSmoke;
                    this.DGV00B.Location = new System.Drawing.Point(1, 107);
                    this.DGV00B.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
                    this.DGV00B.Name = "DGV00B";
                    this.DGV00B.ReadOnly = true;
                    this.DGV00B.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                    this.DGV00B.RowHeadersVisible = false;
                    this.DGV00B.RowTemplate.DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
                    this.DGV00B.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
                    this.DGV00B.Size = new System.Drawing.Size(707, 442);
                    this.DGV00B.TabIndex = 62;
                    // dataGridViewTextBoxColumn1
                    this.dataGridViewTextBoxColumn1.DataPropertyName = "F00";
                    DGV00B_F00Y_Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
                    this.dataGridViewTextBoxColumn1.DefaultCellStyle = DGV00B_F00Y_Style;
                    this.dataGridViewTextBoxColumn1.FillWeight = 89.3401F;
                    this.dataGridViewTextBoxColumn1.HeaderText = "تاريخ الغياب/التأخير";
                    this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
                    this.dataGridViewTextBoxColumn1.ReadOnly = true;
                    this.dataGridViewTextBoxColumn1.Width = 80;
                    // dataGridViewTextBoxColumn2
                    this.dataGridViewTextBoxColumn2.DataPropertyName = "F01";
                    this.dataGridViewTextBoxColumn2.FillWeight = 89.3401F;
                    this.dataGridViewTextBoxColumn2.HeaderText = "الاستاذ";
                    this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
                    this.dataGridViewTextBoxColumn2.ReadOnly = true;
                    // Column5
                    this.Column5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
                    this.Column5.DataPropertyName = "F04";
                    DGV00B_F04_Sty.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
                    this.Column5.DefaultCellStyle = DGV00B_F04_Sty;
                    this.Column5.HeaderText = "ملاحظات";
                    this.Column5.Name = "Column5";
                    this.Column5.ReadOnly = true;
                    // dataGridViewTextBoxColumn3
                    this.dataGridViewTextBoxColumn3.DataPropertyName = "F02";
                    DGV00B_F02_Styl.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
                    this.dataGridViewTextBoxColumn3.DefaultCellStyle = DGV00B_F02_Styl;
                    this.dataGridViewTextBoxColumn3.FillWeight = 89.3401F;
                    this.dataGridViewTextBoxColumn3.HeaderText = "عدد الايام";
                    this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
                    this.dataGridViewTextBoxColumn3.ReadOnly = true;
                    this.dataGridViewTextBoxColumn3.Width = 55;
                    // dataGridViewTextBoxColumn4
                    this.dataGridViewTextBoxColumn4.DataPropertyName = "F03";
                    DGV00B_F03_Styl.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
                    this.dataGridViewTextBoxColumn4.DefaultCellStyle = DGV00B_F03_Styl;
                    this.dataGridViewTextBoxColumn4.FillWeight = 131.9797F;
                    this.dataGridViewTextBoxColumn4.HeaderText = "عدد الساعات";
                    this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
                    this.dataGridViewTextBoxColumn4.ReadOnly = true;
                    this.dataGridViewTextBoxColumn4.Width = 55;
                    // Column3
                    this.Column3.DataPropertyName = "F05";
                    this.Column3.HeaderText = "AIINDX";
                    this.Column3.Name = "Column3";
                    this.Column3.ReadOnly = true;
                    this.Column3.Visible = false;
                    // GrpBx
                    this.GrpBx.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
                    this.GrpBx.BackColor = System.Drawing.SystemColors.Window;
                    this.GrpBx.Controls.Add(this.combAANUMBs00);
                    this.GrpBx.Controls.Add(this.GroupBox2);
                    this.GrpBx.Controls.Add(this.DGV00);
                    this.GrpBx.Location = new System.Drawing.Point(715, 4);
                    this.GrpBx.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
                    this.GrpBx.Name = "GrpBx";
                    this.GrpBx.Padding = new System.Windows.Forms.Padding(0);
                    this.GrpBx.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                    this.GrpBx.Size = new System.Drawing.Size(205, 545);
                    this.GrpBx.TabIndex = 442;
                    this.GrpBx.TabStop = false;
                    this.GrpBx.Text = "الصف ";
                    // combAANUMBs00
                    this.combAANUMBs00.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                    this.combAANUMBs00.FormattingEnabled = true;
                    this.combAANUMBs00.ItemHeight = 13;
                    this.combAANUMBs00.Location = new System.Drawing.Point(0, 20);
                    this.combAANUMBs00.Margin = new System.Windows.Forms.Padding(3, 4, 9, 4);
                    this.combAANUMBs00.MaxDropDownItems = 16;
                    this.combAANUMBs00.Name = "combAANUMBs00";
                    this.combAANUMBs00.Size = new System.Drawing.Size(205, 21);
                    this.combAANUMBs00.TabIndex = 66;
                    this.combAANUMBs00.SelectedValueChanged += new System.EventHandler(this.combAANUMBs00_SelectedValueChanged);
                    // GroupBox2
                    this.GroupBox2.BackColor = System.Drawing.Color.Transparent;
                    this.GroupBox2.Controls.Add(this.rdGrpAll);
                    this.GroupBox2.Controls.Add(this.rdGrp01);
                    this.GroupBox2.Controls.Add(this.rdGrp09);
                    this.GroupBox2.Controls.Add(this.rdGrp05);
                    this.GroupBox2.Controls.Add(this.rdGrp00);
                    this.GroupBox2.Controls.Add(this.rdGrp04);
                    this.GroupBox2.Controls.Add(this.rdGrp08);
                    this.GroupBox2.Controls.Add(this.rdGrp06);
                    this.GroupBox2.Controls.Add(this.rdGrp02);
                    this.GroupBox2.Controls.Add(this.rdGrp03);
                    this.GroupBox2.Controls.Add(this.rdGrp07);
                    this.GroupBox2.Location = new System.Drawing.Point(0, 44);
                    this.GroupBox2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
                    this.GroupBox2.Name = "GroupBox2";
                    this.GroupBox2.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
                    this.GroupBox2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                    this.GroupBox2.Size = new System.Drawing.Size(205, 214);
                    this.GroupBox2.TabIndex = 209;
                    this.GroupBox2.TabStop = false;
                    this.GroupBox2.Text = " الشعبة";
                    // rdGrpAll
                    this.rdGrpAll.Appearance = System.Windows.Forms.Appearance.Button;
                    this.rdGrpAll.AutoEllipsis = true;
                    this.rdGrpAll.BackColor = System.Drawing.Color.Transparent;
                    this.rdGrpAll.Checked = true;
                    this.rdGrpAll.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
                    this.rdGrpAll.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
                    this.rdGrpAll.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
                    this.rdGrpAll.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
                    this.rdGrpAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                    this.rdGrpAll.Font = new System.Drawing.Font("Tahoma", 8F);
                    this.rdGrpAll.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
                    this.rdGrpAll.Location = new System.Drawing.Point(6, 178);
                    this.rdGrpAll.Margin = new System.Windows.Forms.Padding(0);
                    this.rdGrpAll.Name = "rdGrpAll";
                    this.rdGrpAll.Size = new System.Drawing.Size(194, 28);
                    this.rdGrpAll.TabIndex = 127;
                    this.rdGrpAll.TabStop = true;
                    this.rdGrpAll.Tag = "";
                    this.rdGrpAll.Text = "كل الشِـعّبْ";
                    this.rdGrpAll.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                    this.rdGrpAll.UseVisualStyleBackColor = false;
                    this.rdGrpAll.CheckedChanged += new System.EventHandler(this.rdGrp00_CheckedChanged);
                    // rdGrp01
                    this.rdGrp01.Appearance = System.Windows.Forms.Appearance.Button;
                    this.rdGrp01.AutoEllipsis = true;
                    this.rdGrp01.BackColor = System.Drawing.SystemColors.Window;
                    this.rdGrp01.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
                    this.rdGrp01.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
                    this.rdGrp01.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
                    this.rdGrp01.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
                    this.rdGrp01.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                    this.rdGrp01.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
                    this.rdGrp01.Location = new System.Drawing.Point(6, 18);
                    this.rdGrp01.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
                    this.rdGrp01.Name = "rdGrp01";
                    this.rdGrp01.Size = new System.Drawing.Size(96, 30);
                    this.rdGrp01.TabIndex = 117;
                    this.rdGrp01.Tag = "01";
                    this.rdGrp01.Text = "ب";
                    this.rdGrp01.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                    this.rdGrp01.UseVisualStyleBackColor = false;
                    this.rdGrp01.CheckedChanged += new System.EventHandler(this.rdGrp00_CheckedChanged);
                    // rdGrp09
                    this.rdGrp09.Appearance = System.Windows.Forms.Appearance.Button;
                    this.rdGrp09.AutoEllipsis = true;
                    this.rdGrp09.BackColor = System.Drawing.SystemColors.Window;
                    this.rdGrp09.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
                    this.rdGrp09.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
                    this.rdGrp09.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
                    this.rdGrp09.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
                    this.rdGrp09.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                    this.rdGrp09.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
                    this.rdGrp09.Location = new System.Drawing.Point(6, 146);
                    this.rdGrp09.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
                    this.rdGrp09.Name = "rdGrp09";
                    this.rdGrp09.Size = new System.Drawing.Size(96, 30);
                    this.rdGrp09.TabIndex = 125;
                    this.rdGrp09.Tag = "09";
                    this.rdGrp09.Text = "ي";
                    this.rdGrp09.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                    this.rdGrp09.UseVisualStyleBackColor = false;
                    this.rdGrp09.CheckedChanged += new System.EventHandler(this.rdGrp00_CheckedChanged);
                    // rdGrp05
                    this.rdGrp05.Appearance = System.Windows.Forms.Appearance.Button;
                    this.rdGrp05.AutoEllipsis = true;
                    this.rdGrp05.BackColor = System.Drawing.SystemColors.Window;
                    this.rdGrp05.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
                    this.rdGrp05.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
                    this.rdGrp05.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
                    this.rdGrp05.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
                    this.rdGrp05.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                    this.rdGrp05.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
                    this.rdGrp05.Location = new System.Drawing.Point(6, 82);
                    this.rdGrp05.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
                    this.rdGrp05.Name = "rdGrp05";
                    this.rdGrp05.Size = new System.Drawing.Size(96, 30);
                    this.rdGrp05.TabIndex = 121;
                    this.rdGrp05.Tag = "05";
                    this.rdGrp05.Text = "و";
                    this.rdGrp05.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                    this.rdGrp05.UseVisualStyleBackColor = false;
                    this.rdGrp05.CheckedChanged += new System.EventHandler(this.rdGrp00_CheckedChanged);
                    // rdGrp00
                    this.rdGrp00.Appearance = System.Windows.Forms.Appearance.Button;
                    this.rdGrp00.AutoEllipsis = true;
                    this.rdGrp00.BackColor = System.Drawing.SystemColors.Window;
                    this.rdGrp00.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
                    this.rdGrp00.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
                    this.rdGrp00.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
                    this.rdGrp00.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
                    this.rdGrp00.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
                    this.rdGrp00.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                    this.rdGrp00.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
                    this.rdGrp00.Location = new System.Drawing.Point(104, 18);
                    this.rdGrp00.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
                    this.rdGrp00.Name = "rdGrp00";
                    this.rdGrp00.Size = new System.Drawing.Size(96, 30);
                    this.rdGrp00.TabIndex = 116;
                    this.rdGrp00.Tag = "00";
                    this.rdGrp00.Text = "أ";
                    this.rdGrp00.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                    this.rdGrp00.UseVisualStyleBackColor = false;
                    this.rdGrp00.CheckedChanged += new System.EventHandler(this.rdGrp00_CheckedChanged);
                    // rdGrp04
                    this.rdGrp04.Appearance = System.Windows.Forms.Appearance.Button;
                    this.rdGrp04.AutoEllipsis = true;
                    this.rdGrp04.BackColor = System.Drawing.SystemColors.Window;
                    this.rdGrp04.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
                    this.rdGrp04.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
                    this.rdGrp04.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
                    this.rdGrp04.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
                    this.rdGrp04.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
                    this.rdGrp04.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                    this.rdGrp04.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
                    this.rdGrp04.Location = new System.Drawing.Point(104, 82);
                    this.rdGrp04.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
                    this.rdGrp04.Name = "rdGrp04";
                    this.rdGrp04.Size = new System.Drawing.Size(96, 30);
                    this.rdGrp04.TabIndex = 120;
                    this.rdGrp04.Tag = "04";
                    this.rdGrp04.Text = "ه";
                    this.rdGrp04.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                    this.rdGrp04.UseVisualStyleBackColor = false;
                    this.rdGrp04.CheckedChanged += new System.EventHandler(this.rdGrp00_CheckedChanged);
                    // rdGrp08
                    this.rdGrp08.Appearance = System.Windows.Forms.Appearance.Button;
                    this.rdGrp08.AutoEllipsis = true;
                    this.rdGrp08.BackColor = System.Drawing.SystemColors.Window;
                    this.rdGrp08.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
                    this.rdGrp08.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
                    this.rdGrp08.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
                    this.rdGrp08.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
                    this.rdGrp08.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
                    this.rdGrp08.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                    this.rdGrp08.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
                    this.rdGrp08.Location = new System.Drawing.Point(104, 146);
                    this.rdGrp08.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
                    this.rdGrp08.Name = "rdGrp08";
                    this.rdGrp08.Size = new System.Drawing.Size(96, 30);
                    this.rdGrp08.TabIndex = 124;
                    this.rdGrp08.Tag = "08";
                    this.rdGrp08.Text = "ط";
                    this.rdGrp08.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                    this.rdGrp08.UseVisualStyleBackColor = false;
                    this.rdGrp08.CheckedChanged += new System.EventHandler(this.rdGrp00_CheckedChanged);
                    // rdGrp06
                    this.rdGrp06.Appearance = System.Windows.Forms.Appearance.Button;
                    this.rdGrp06.AutoEllipsis = true;
                    this.rdGrp06.BackColor = System.Drawing.SystemColors.Window;
                    this.rdGrp06.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
                    this.rdGrp06.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
                    this.rdGrp06.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
                    this.rdGrp06.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
                    this.rdGrp06.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                    this.rdGrp06.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
                    this.rdGrp06.Location = new System.Drawing.Point(104, 114);
                    this.rdGrp06.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
                    this.rdGrp06.Name = "rdGrp06";
                    this.rdGrp06.Size = new System.Drawing.Size(96, 30);
                    this.rdGrp06.TabIndex = 122;
                    this.rdGrp06.Tag = "06";
                    this.rdGrp06.Text = "ز";
                    this.rdGrp06.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                    this.rdGrp06.UseVisualStyleBackColor = false;
                    this.rdGrp06.CheckedChanged += new System.EventHandler(this.rdGrp00_CheckedChanged);
                    // rdGrp02
                    this.rdGrp02.Appearance = System.Windows.Forms.Appearance.Button;
                    this.rdGrp02.AutoEllipsis = true;
                    this.rdGrp02.BackColor = System.Drawing.SystemColors.Window;
                    this.rdGrp02.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
                    this.rdGrp02.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
                    this.rdGrp02.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
                    this.rdGrp02.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
                    this.rdGrp02.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                    this.rdGrp02.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
                    this.rdGrp02.Location = new System.Drawing.Point(104, 50);
                    this.rdGrp02.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
                    this.rdGrp02.Name = "rdGrp02";
                    this.rdGrp02.Size = new System.Drawing.Size(96, 30);
                    this.rdGrp02.TabIndex = 118;
                    this.rdGrp02.Tag = "02";
                    this.rdGrp02.Text = "ج";
                    this.rdGrp02.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                    this.rdGrp02.UseVisualStyleBackColor = false;
                    this.rdGrp02.CheckedChanged += new System.EventHandler(this.rdGrp00_CheckedChanged);
                    // rdGrp03
                    this.rdGrp03.Appearance = System.Windows.Forms.Appearance.Button;
                    this.rdGrp03.AutoEllipsis = true;
                    this.rdGrp03.BackColor = System.Drawing.SystemColors.Window;
                    this.rdGrp03.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
                    this.rdGrp03.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
                    this.rdGrp03.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
                    this.rdGrp03.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
                    this.rdGrp03.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                    this.rdGrp03.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
                    this.rdGrp03.Location = new System.Drawing.Point(6, 50);
                    this.rdGrp03.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
                    this.rdGrp03.Name = "rdGrp03";
                    this.rdGrp03.Size = new System.Drawing.Size(96, 30);
                    this.rdGrp03.TabIndex = 119;
                    this.rdGrp03.Tag = "03";
                    this.rdGrp03.Text = "د";
                    this.rdGrp03.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                    this.rdGrp03.UseVisualStyleBackColor = false;
                    this.rdGrp03.CheckedChanged += new System.EventHandler(this.rdGrp00_CheckedChanged);
                    // rdGrp07
                    this.rdGrp07.Appearance = System.Windows.Forms.Appearance.Button;
                    this.rdGrp07.AutoEllipsis = true;
                    this.rdGrp07.BackColor = System.Drawing.SystemColors.Window;
                    this.rdGrp07.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
                    this.rdGrp07.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
                    this.rdGrp07.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
                    this.rdGrp07.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
                    this.rdGrp07.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                    this.rdGrp07.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
                    this.rdGrp07.Location = new System.Drawing.Point(6, 114);
                    this.rdGrp07.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
                    this.rdGrp07.Name = "rdGrp07";
                    this.rdGrp07.Size = new System.Drawing.Size(96, 30);
                    this.rdGrp07.TabIndex = 123;
                    this.rdGrp07.Tag = "07";
                    this.rdGrp07.Text = "ح";
                    this.rdGrp07.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                    this.rdGrp07.UseVisualStyleBackColor = false;
                    this.rdGrp07.CheckedChanged += new System.EventHandler(this.rdGrp00_CheckedChanged);
                    // DGV00
                    this.DGV00.AllowUserToAddRows = false;
                    this.DGV00.AllowUserToDeleteRows = false;
                    this.DGV00.AllowUserToOrderColumns = true;
                    this.DGV00.AllowUserToResizeRows = false;
                    DGV00_Col_04_Sty.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
                    DGV00_Col_04_Sty.BackColor = System.Drawing.SystemColors.Control;
                    DGV00_Col_04_Sty.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    DGV00_Col_04_Sty.ForeColor = System.Drawing.SystemColors.WindowText;
                    DGV00_Col_04_Sty.SelectionBackColor = System.Drawing.SystemColors.Highlight;
                    DGV00_Col_04_Sty.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
                    DGV00_Col_04_Sty.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
                    this.DGV00.ColumnHeadersDefaultCellStyle = DGV00_Col_04_Sty;
                    this.DGV00.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
                    this.DGV00.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column4,
            this.D00C00,
            this.Column1,
            this.Column2});
                    DGV00_Col_02_Sty.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
                    DGV00_Col_02_Sty.BackColor = System.Drawing.SystemColors.Window;
                    DGV00_Col_02_Sty.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    DGV00_Col_02_Sty.ForeColor = System.Drawing.SystemColors.ControlText;
                    DGV00_Col_02_Sty.SelectionBackColor = System.Drawing.SystemColors.Highlight;
                    DGV00_Col_02_Sty.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
                    DGV00_Col_02_Sty.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
                    this.DGV00.DefaultCellStyle = DGV00_Col_02_Sty;
                    this.DGV00.Dock = System.Windows.Forms.DockStyle.Bottom;
                    this.DGV00.GridColor = System.Drawing.Color.WhiteSmoke;
                    this.DGV00.Location = new System.Drawing.Point(0, 257);
                    this.DGV00.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
                    this.DGV00.Name = "DGV00";
                    this.DGV00.ReadOnly = true;
                    this.DGV00.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                    this.DGV00.RowHeadersVisible = false;
                    this.DGV00.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
                    this.DGV00.Size = new System.Drawing.Size(205, 288);
                    this.DGV00.TabIndex = 53;
                    this.DGV00.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV00_RowEnter);
                    this.DGV00.MouseDown += new System.Windows.Forms.MouseEventHandler(this.DGV00_MouseDown);
                    // Column4
                    this.Column4.DataPropertyName = "F00";
                    this.Column4.FalseValue = "F";
                    this.Column4.FillWeight = 53.29949F;
                    this.Column4.HeaderText = "";
                    this.Column4.Name = "Column4";
                    this.Column4.ReadOnly = true;
                    this.Column4.TrueValue = "T";
                    this.Column4.Width = 30;
                    // D00C00
                    this.D00C00.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
                    this.D00C00.DataPropertyName = "F01";
                    this.D00C00.FillWeight = 202.8705F;
                    this.D00C00.HeaderText = "الاسم";
                    this.D00C00.Name = "D00C00";
                    this.D00C00.ReadOnly = true;
                    // Column1
                    this.Column1.DataPropertyName = "F02";
                    DGV00_Col_01_Sty.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
                    this.Column1.DefaultCellStyle = DGV00_Col_01_Sty;
                    this.Column1.HeaderText = "الصف";
                    this.Column1.Name = "Column1";
                    this.Column1.ReadOnly = true;
                    this.Column1.Visible = false;
                    // Column2
                    this.Column2.DataPropertyName = "F03";
                    this.Column2.HeaderText = "ADNUMB";
                    this.Column2.Name = "Column2";
                    this.Column2.ReadOnly = true;
                    this.Column2.Visible = false;
                    // butNew00
                    this.butNew00.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
                    this.butNew00.BackColor = System.Drawing.Color.White;
                    this.butNew00.Font = new System.Drawing.Font("Tahoma", 8F);
                    this.butNew00.Location = new System.Drawing.Point(622, 7);
                    this.butNew00.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
                    this.butNew00.Name = "butNew00";
                    this.butNew00.Size = new System.Drawing.Size(86, 55);
                    this.butNew00.TabIndex = 60;
                    this.butNew00.Text = "تسجيل\r";
                    this.butNew00.UseVisualStyleBackColor = false;
                    this.butNew00.Click += new System.EventHandler(this.butNew00_Click);
                    // butUpd00
                    this.butUpd00.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
                    this.butUpd00.BackColor = System.Drawing.Color.White;
                    this.butUpd00.Font = new System.Drawing.Font("Tahoma", 8F);
                    this.butUpd00.Location = new System.Drawing.Point(622, 66);
                    this.butUpd00.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
                    this.butUpd00.Name = "butUpd00";
                    this.butUpd00.Size = new System.Drawing.Size(86, 33);
                    this.butUpd00.TabIndex = 61;
                    this.butUpd00.Text = "تعديل";
                    this.butUpd00.UseVisualStyleBackColor = false;
                    this.butUpd00.Click += new System.EventHandler(this.butUpd00_Click);
                    // tbc01
                    this.tbc01.BackColor = System.Drawing.SystemColors.Window;
                    this.tbc01.Controls.Add(this.panel1);
                    this.tbc01.ForeColor = System.Drawing.SystemColors.ControlText;
                    this.tbc01.Location = new System.Drawing.Point(4, 29);
                    this.tbc01.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
                    this.tbc01.Name = "tbc01";
                    this.tbc01.Size = new System.Drawing.Size(921, 526);
                    this.tbc01.TabIndex = 1;
                    this.tbc01.Text = "New";
                    // panel1
                    this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                    this.panel1.Controls.Add(this.butRemakHlp01);
                    this.panel1.Controls.Add(this.txtANTNAM01);
                    this.panel1.Controls.Add(this.lblANTNAM01);
                    this.panel1.Controls.Add(this.rbANTYPE01_P);
                    this.panel1.Controls.Add(this.lblANNDAY01);
                    this.panel1.Controls.Add(this.lblANNHRS01);
                    this.panel1.Controls.Add(this.txtANNDAY01);
                    this.panel1.Controls.Add(this.rbANTYPE01_R);
                    this.panel1.Controls.Add(this.txtANNHRS01);
                    this.panel1.Controls.Add(this.txtName01);
                    this.panel1.Controls.Add(this.lblANAONB01);
                    this.panel1.Controls.Add(this.Label6);
                    this.panel1.Controls.Add(this.combANAONB01);
                    this.panel1.Controls.Add(this.label4);
                    this.panel1.Controls.Add(this.txtANREMK01);
                    this.panel1.Controls.Add(this.rbANTYPE01_L);
                    this.panel1.Controls.Add(this.rbANTYPE01_A);
                    this.panel1.Controls.Add(this.Label5);
                    this.panel1.Controls.Add(this.dtpANDATE01);
                    this.panel1.Location = new System.Drawing.Point(37, 21);
                    this.panel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
                    this.panel1.Name = "panel1";
                    this.panel1.Size = new System.Drawing.Size(870, 502);
                    this.panel1.TabIndex = 454;
                    // butRemakHlp01
                    this.butRemakHlp01.Location = new System.Drawing.Point(173, 290);
                    this.butRemakHlp01.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
                    this.butRemakHlp01.Name = "butRemakHlp01";
                    this.butRemakHlp01.Size = new System.Drawing.Size(42, 28);
                    this.butRemakHlp01.TabIndex = 452;
                    this.butRemakHlp01.Text = "...";
                    this.butRemakHlp01.UseVisualStyleBackColor = true;
                    this.butRemakHlp01.Click += new System.EventHandler(this.butRemakHlp01_Click);
                    // txtANTNAM01
                    this.txtANTNAM01.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
                    this.txtANTNAM01.Location = new System.Drawing.Point(144, 119);
                    this.txtANTNAM01.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
                    this.txtANTNAM01.MaxLength = 100;
                    this.txtANTNAM01.Name = "txtANTNAM01";
                    this.txtANTNAM01.Size = new System.Drawing.Size(179, 20);
                    this.txtANTNAM01.TabIndex = 451;
                    // lblANTNAM01
                    this.lblANTNAM01.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
                    this.lblANTNAM01.AutoSize = true;
                    this.lblANTNAM01.Font = new System.Drawing.Font("Tahoma", 9F);
                    this.lblANTNAM01.ForeColor = System.Drawing.Color.Black;
                    this.lblANTNAM01.Location = new System.Drawing.Point(331, 121);
                    this.lblANTNAM01.Name = "lblANTNAM01";
                    this.lblANTNAM01.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                    this.lblANTNAM01.Size = new System.Drawing.Size(70, 14);
                    this.lblANTNAM01.TabIndex = 450;
                    this.lblANTNAM01.Text = "اسم الاستاذ";
                    // rbANTYPE01_P
                    this.rbANTYPE01_P.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
                    this.rbANTYPE01_P.Appearance = System.Windows.Forms.Appearance.Button;
                    this.rbANTYPE01_P.BackColor = System.Drawing.Color.White;
                    this.rbANTYPE01_P.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
                    this.rbANTYPE01_P.FlatAppearance.BorderColor = System.Drawing.Color.SteelBlue;
                    this.rbANTYPE01_P.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
                    this.rbANTYPE01_P.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DarkGray;
                    this.rbANTYPE01_P.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
                    this.rbANTYPE01_P.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                    this.rbANTYPE01_P.Font = new System.Drawing.Font("Tahoma", 9F);
                    this.rbANTYPE01_P.Location = new System.Drawing.Point(291, 153);
                    this.rbANTYPE01_P.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
                    this.rbANTYPE01_P.Name = "rbANTYPE01_P";
                    this.rbANTYPE01_P.Padding = new System.Windows.Forms.Padding(0, 0, 6, 0);
                    this.rbANTYPE01_P.RightToLeft = System.Windows.Forms.RightToLeft.No;
                    this.rbANTYPE01_P.Size = new System.Drawing.Size(140, 37);
                    this.rbANTYPE01_P.TabIndex = 449;
                    this.rbANTYPE01_P.Text = "تقارير";
                    this.rbANTYPE01_P.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
                    this.rbANTYPE01_P.UseVisualStyleBackColor = false;
                    this.rbANTYPE01_P.CheckedChanged += new System.EventHandler(this.rbANTYPE01_A_CheckedChanged);
                    // lblANNDAY01
                    this.lblANNDAY01.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
                    this.lblANNDAY01.AutoSize = true;
                    this.lblANNDAY01.Font = new System.Drawing.Font("Tahoma", 9F);
                    this.lblANNDAY01.ForeColor = System.Drawing.Color.Black;
                    this.lblANNDAY01.Location = new System.Drawing.Point(662, 229);
                    this.lblANNDAY01.Name = "lblANNDAY01";
                    this.lblANNDAY01.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                    this.lblANNDAY01.Size = new System.Drawing.Size(59, 14);
                    this.lblANNDAY01.TabIndex = 315;
                    this.lblANNDAY01.Text = "عدد الايام:";
                    // lblANNHRS01
                    this.lblANNHRS01.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
                    this.lblANNHRS01.AutoSize = true;
                    this.lblANNHRS01.Font = new System.Drawing.Font("Tahoma", 9F);
                    this.lblANNHRS01.ForeColor = System.Drawing.Color.Black;
                    this.lblANNHRS01.Location = new System.Drawing.Point(476, 229);
                    this.lblANNHRS01.Name = "lblANNHRS01";
                    this.lblANNHRS01.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                    this.lblANNHRS01.Size = new System.Drawing.Size(79, 14);
                    this.lblANNHRS01.TabIndex = 316;
                    this.lblANNHRS01.Text = "عدد الساعات:";
                    this.lblANNHRS01.Visible = false;
                    // txtANNDAY01
                    this.txtANNDAY01.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
                    this.txtANNDAY01.InputType = CSSControls.TextN.NumericType.Integer;
                    this.txtANNDAY01.Location = new System.Drawing.Point(585, 225);
                    this.txtANNDAY01.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
                    this.txtANNDAY01.MaxLength = 3;
                    this.txtANNDAY01.Name = "txtANNDAY01";
                    this.txtANNDAY01.Size = new System.Drawing.Size(69, 20);
                    this.txtANNDAY01.TabIndex = 317;
                    // rbANTYPE01_R
                    this.rbANTYPE01_R.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
                    this.rbANTYPE01_R.Appearance = System.Windows.Forms.Appearance.Button;
                    this.rbANTYPE01_R.BackColor = System.Drawing.Color.White;
                    this.rbANTYPE01_R.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
                    this.rbANTYPE01_R.FlatAppearance.BorderColor = System.Drawing.Color.SteelBlue;
                    this.rbANTYPE01_R.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
                    this.rbANTYPE01_R.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DarkGray;
                    this.rbANTYPE01_R.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
                    this.rbANTYPE01_R.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                    this.rbANTYPE01_R.Font = new System.Drawing.Font("Tahoma", 9F);
                    this.rbANTYPE01_R.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
                    this.rbANTYPE01_R.Location = new System.Drawing.Point(144, 153);
                    this.rbANTYPE01_R.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
                    this.rbANTYPE01_R.Name = "rbANTYPE01_R";
                    this.rbANTYPE01_R.Padding = new System.Windows.Forms.Padding(0, 0, 6, 0);
                    this.rbANTYPE01_R.RightToLeft = System.Windows.Forms.RightToLeft.No;
                    this.rbANTYPE01_R.Size = new System.Drawing.Size(140, 37);
                    this.rbANTYPE01_R.TabIndex = 448;
                    this.rbANTYPE01_R.Text = "ملاحظات";
                    this.rbANTYPE01_R.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
                    this.rbANTYPE01_R.UseVisualStyleBackColor = false;
                    this.rbANTYPE01_R.CheckedChanged += new System.EventHandler(this.rbANTYPE01_A_CheckedChanged);
                    // txtANNHRS01
                    this.txtANNHRS01.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
                    this.txtANNHRS01.InputType = CSSControls.TextN.NumericType.Integer;
                    this.txtANNHRS01.Location = new System.Drawing.Point(393, 225);
                    this.txtANNHRS01.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
                    this.txtANNHRS01.MaxLength = 3;
                    this.txtANNHRS01.Name = "txtANNHRS01";
                    this.txtANNHRS01.Size = new System.Drawing.Size(75, 20);
                    this.txtANNHRS01.TabIndex = 318;
                    this.txtANNHRS01.Visible = false;
                    // txtName01
                    this.txtName01.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
                    this.txtName01.Location = new System.Drawing.Point(476, 88);
                    this.txtName01.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
                    this.txtName01.Name = "txtName01";
                    this.txtName01.ReadOnly = true;
                    this.txtName01.Size = new System.Drawing.Size(179, 20);
                    this.txtName01.TabIndex = 447;
                    // lblANAONB01
                    this.lblANAONB01.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
                    this.lblANAONB01.AutoSize = true;
                    this.lblANAONB01.Font = new System.Drawing.Font("Tahoma", 9F);
                    this.lblANAONB01.ForeColor = System.Drawing.Color.Black;
                    this.lblANAONB01.Location = new System.Drawing.Point(662, 263);
                    this.lblANAONB01.Name = "lblANAONB01";
                    this.lblANAONB01.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                    this.lblANAONB01.Size = new System.Drawing.Size(45, 14);
                    this.lblANAONB01.TabIndex = 319;
                    this.lblANAONB01.Text = "السبب:";
                    // Label6
                    this.Label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
                    this.Label6.AutoSize = true;
                    this.Label6.Font = new System.Drawing.Font("Tahoma", 9F);
                    this.Label6.ForeColor = System.Drawing.Color.Black;
                    this.Label6.Location = new System.Drawing.Point(662, 90);
                    this.Label6.Name = "Label6";
                    this.Label6.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                    this.Label6.Size = new System.Drawing.Size(66, 14);
                    this.Label6.TabIndex = 445;
                    this.Label6.Text = "اسم التلميذ";
                    // combANAONB01
                    this.combANAONB01.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
                    this.combANAONB01.FormattingEnabled = true;
                    this.combANAONB01.Location = new System.Drawing.Point(221, 257);
                    this.combANAONB01.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
                    this.combANAONB01.Name = "combANAONB01";
                    this.combANAONB01.Size = new System.Drawing.Size(433, 21);
                    this.combANAONB01.TabIndex = 320;
                    // label4
                    this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
                    this.label4.AutoSize = true;
                    this.label4.Font = new System.Drawing.Font("Tahoma", 9F);
                    this.label4.ForeColor = System.Drawing.Color.Black;
                    this.label4.Location = new System.Drawing.Point(662, 293);
                    this.label4.Name = "label4";
                    this.label4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                    this.label4.Size = new System.Drawing.Size(49, 14);
                    this.label4.TabIndex = 321;
                    this.label4.Text = "ملاحظة:";
                    // txtANREMK01
                    this.txtANREMK01.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
                    this.txtANREMK01.Location = new System.Drawing.Point(221, 290);
                    this.txtANREMK01.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
                    this.txtANREMK01.MaxLength = 250;
                    this.txtANREMK01.Multiline = true;
                    this.txtANREMK01.Name = "txtANREMK01";
                    this.txtANREMK01.Size = new System.Drawing.Size(433, 114);
                    this.txtANREMK01.TabIndex = 322;
                    // rbANTYPE01_L
                    this.rbANTYPE01_L.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
                    this.rbANTYPE01_L.Appearance = System.Windows.Forms.Appearance.Button;
                    this.rbANTYPE01_L.BackColor = System.Drawing.Color.White;
                    this.rbANTYPE01_L.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
                    this.rbANTYPE01_L.FlatAppearance.BorderColor = System.Drawing.Color.SteelBlue;
                    this.rbANTYPE01_L.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
                    this.rbANTYPE01_L.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DarkGray;
                    this.rbANTYPE01_L.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
                    this.rbANTYPE01_L.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                    this.rbANTYPE01_L.Font = new System.Drawing.Font("Tahoma", 9F);
                    this.rbANTYPE01_L.Location = new System.Drawing.Point(438, 153);
                    this.rbANTYPE01_L.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
                    this.rbANTYPE01_L.Name = "rbANTYPE01_L";
                    this.rbANTYPE01_L.Padding = new System.Windows.Forms.Padding(0, 0, 6, 0);
                    this.rbANTYPE01_L.RightToLeft = System.Windows.Forms.RightToLeft.No;
                    this.rbANTYPE01_L.Size = new System.Drawing.Size(140, 37);
                    this.rbANTYPE01_L.TabIndex = 314;
                    this.rbANTYPE01_L.Text = "تأخير";
                    this.rbANTYPE01_L.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
                    this.rbANTYPE01_L.UseVisualStyleBackColor = false;
                    this.rbANTYPE01_L.CheckedChanged += new System.EventHandler(this.rbANTYPE01_A_CheckedChanged);
                    // rbANTYPE01_A
                    this.rbANTYPE01_A.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
                    this.rbANTYPE01_A.Appearance = System.Windows.Forms.Appearance.Button;
                    this.rbANTYPE01_A.BackColor = System.Drawing.Color.White;
                    this.rbANTYPE01_A.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
                    this.rbANTYPE01_A.FlatAppearance.BorderColor = System.Drawing.Color.SteelBlue;
                    this.rbANTYPE01_A.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
                    this.rbANTYPE01_A.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DarkGray;
                    this.rbANTYPE01_A.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
                    this.rbANTYPE01_A.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                    this.rbANTYPE01_A.Font = new System.Drawing.Font("Tahoma", 9F);
                    this.rbANTYPE01_A.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
                    this.rbANTYPE01_A.Location = new System.Drawing.Point(585, 153);
                    this.rbANTYPE01_A.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
                    this.rbANTYPE01_A.Name = "rbANTYPE01_A";
                    this.rbANTYPE01_A.Padding = new System.Windows.Forms.Padding(0, 0, 6, 0);
                    this.rbANTYPE01_A.RightToLeft = System.Windows.Forms.RightToLeft.No;
                    this.rbANTYPE01_A.Size = new System.Drawing.Size(140, 37);
                    this.rbANTYPE01_A.TabIndex = 313;
                    this.rbANTYPE01_A.Text = "غياب";
                    this.rbANTYPE01_A.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
                    this.rbANTYPE01_A.UseVisualStyleBackColor = false;
                    this.rbANTYPE01_A.CheckedChanged += new System.EventHandler(this.rbANTYPE01_A_CheckedChanged);
                    // Label5
                    this.Label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
                    this.Label5.AutoSize = true;
                    this.Label5.Font = new System.Drawing.Font("Tahoma", 9F);
                    this.Label5.ForeColor = System.Drawing.Color.Black;
                    this.Label5.Location = new System.Drawing.Point(682, 121);
                    this.Label5.Name = "Label5";
                    this.Label5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                    this.Label5.Size = new System.Drawing.Size(40, 14);
                    this.Label5.TabIndex = 311;
                    this.Label5.Text = "التاريخ:";
                    // dtpANDATE01
                    this.dtpANDATE01.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
                    this.dtpANDATE01.CustomFormat = "yyyy-MM-dd";
                    this.dtpANDATE01.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
                    this.dtpANDATE01.Location = new System.Drawing.Point(547, 116);
                    this.dtpANDATE01.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
                    this.dtpANDATE01.Name = "dtpANDATE01";
                    this.dtpANDATE01.Size = new System.Drawing.Size(107, 20);
                    this.dtpANDATE01.TabIndex = 312;
                    // lblStudCnt
                    this.lblStudCnt.BackColor = System.Drawing.Color.Transparent;
                    this.lblStudCnt.Font = new System.Drawing.Font("Tahoma", 8F);
                    this.lblStudCnt.ForeColor = System.Drawing.SystemColors.ControlText;
                    this.lblStudCnt.Location = new System.Drawing.Point(75, 593);
                    this.lblStudCnt.Name = "lblStudCnt";
                    this.lblStudCnt.Size = new System.Drawing.Size(43, 21);
                    this.lblStudCnt.TabIndex = 433;
                    this.lblStudCnt.Text = "label34";
                    this.lblStudCnt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                    // label35
                    this.label35.AutoSize = true;
                    this.label35.BackColor = System.Drawing.Color.Transparent;
                    this.label35.Font = new System.Drawing.Font("Tahoma", 8F);
                    this.label35.ForeColor = System.Drawing.SystemColors.ControlText;
                    this.label35.Location = new System.Drawing.Point(125, 593);
                    this.label35.Name = "label35";
                    this.label35.Size = new System.Drawing.Size(62, 13);
                    this.label35.TabIndex = 434;
                    this.label35.Text = "عدد التلاميذ";
                    this.label35.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                    // pnlBottom
                    this.pnlBottom.BackColor = System.Drawing.Color.WhiteSmoke;
                    this.pnlBottom.Controls.Add(this.butCancel);
                    this.pnlBottom.Controls.Add(this.btnDel01);
                    this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
                    this.pnlBottom.Location = new System.Drawing.Point(0, 615);
                    this.pnlBottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
                    this.pnlBottom.Name = "pnlBottom";
                    this.pnlBottom.Size = new System.Drawing.Size(959, 62);
                    this.pnlBottom.TabIndex = 453;
                    // butCancel
                    this.butCancel.BackColor = System.Drawing.Color.White;
                    this.butCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                    this.butCancel.Font = new System.Drawing.Font("Tahoma", 8F);
                    this.butCancel.Image = global::BelvaVia.Properties.Resources.icon_Del;
                    this.butCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
                    this.butCancel.Location = new System.Drawing.Point(467, 4);
                    this.butCancel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
                    this.butCancel.Name = "butCancel";
                    this.butCancel.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
                    this.butCancel.RightToLeft = System.Windows.Forms.RightToLeft.No;
                    this.butCancel.Size = new System.Drawing.Size(139, 44);
                    this.butCancel.TabIndex = 66;
                    this.butCancel.Text = "خروج";
                    this.butCancel.UseVisualStyleBackColor = false;
                    this.butCancel.Click += new System.EventHandler(this.btn_Cancel00_Click);
                    // btnDel01
                    this.btnDel01.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
                    this.btnDel01.BackColor = System.Drawing.Color.White;
                    this.btnDel01.Image = global::BelvaVia.Properties.Resources.trash3_full_icon_48;
                    this.btnDel01.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
                    this.btnDel01.Location = new System.Drawing.Point(87, 4);
                    this.btnDel01.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
                    this.btnDel01.Name = "btnDel01";
                    this.btnDel01.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
                    this.btnDel01.RightToLeft = System.Windows.Forms.RightToLeft.No;
                    this.btnDel01.Size = new System.Drawing.Size(118, 42);
                    this.btnDel01.TabIndex = 442;
                    this.btnDel01.Text = "   امحاء";
                    this.btnDel01.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
                    this.btnDel01.UseVisualStyleBackColor = false;
                    this.btnDel01.Click += new System.EventHandler(this.btnDel01_Click);
                    // butSave
                    this.butSave.BackColor = System.Drawing.Color.White;
                    this.butSave.Font = new System.Drawing.Font("Tahoma", 8F);
                    this.butSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
                    this.butSave.Location = new System.Drawing.Point(612, 596);
                    this.butSave.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
                    this.butSave.Name = "butSave";
                    this.butSave.Padding = new System.Windows.Forms.Padding(2, 5, 2, 5);
                    this.butSave.RightToLeft = System.Windows.Forms.RightToLeft.No;
                    this.butSave.Size = new System.Drawing.Size(105, 68);
                    this.butSave.TabIndex = 65;
                    this.butSave.Text = "  حفظ";
                    this.butSave.TextAlign = System.Drawing.ContentAlignment.BottomRight;
                    this.butSave.UseVisualStyleBackColor = false;
                    this.butSave.Click += new System.EventHandler(this.btnSave01_Click);
                    // cMenu00
                    this.cMenu00.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cMenu00Generate});
                    this.cMenu00.Name = "cMenu00";
                    this.cMenu00.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                    this.cMenu00.Size = new System.Drawing.Size(96, 26);
                    // cMenu00Generate
                    this.cMenu00Generate.Image = global::BelvaVia.Properties.Resources.Excel_icon_16;
                    this.cMenu00Generate.Name = "cMenu00Generate";
                    this.cMenu00Generate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                    this.cMenu00Generate.Size = new System.Drawing.Size(95, 22);
                    this.cMenu00Generate.Text = "طبع";
                    this.cMenu00Generate.Click += new System.EventHandler(this.cMenu00Generate_Click);
                    // panel3
                    this.panel3.BackColor = System.Drawing.Color.White;
                    this.panel3.Controls.Add(this.tbc);
                    this.panel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    this.panel3.Location = new System.Drawing.Point(10, 26);
                    this.panel3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
                    this.panel3.Name = "panel3";
                    this.panel3.Size = new System.Drawing.Size(919, 546);
                    this.panel3.TabIndex = 454;
                    // grpBoxMain
                    this.grpBoxMain.BackgroundColor = System.Drawing.Color.White;
                    this.grpBoxMain.BackgroundGradientColor = System.Drawing.Color.White;
                    this.grpBoxMain.BackgroundGradientMode = cs_UserControls.GroupBoxEx.GroupBoxGradientMode.Vertical;
                    this.grpBoxMain.BorderColor = System.Drawing.Color.SteelBlue;
                    this.grpBoxMain.BorderThickness = 1F;
                    this.grpBoxMain.Controls.Add(this.panel3);
                    this.grpBoxMain.CustomGroupBoxColor = System.Drawing.Color.Black;
                    this.grpBoxMain.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
                    this.grpBoxMain.ForeColor = System.Drawing.Color.SteelBlue;
                    this.grpBoxMain.GroupImage = null;
                    this.grpBoxMain.GroupTitle = "برنامج الصفوف الانكليزية";
                    this.grpBoxMain.Location = new System.Drawing.Point(9, 9);
                    this.grpBoxMain.Margin = new System.Windows.Forms.Padding(0);
                    this.grpBoxMain.Name = "grpBoxMain";
                    this.grpBoxMain.Padding = new System.Windows.Forms.Padding(0);
                    this.grpBoxMain.PaintGroupBox = false;
                    this.grpBoxMain.RoundCorners = 15;
                    this.grpBoxMain.ShadowColor = System.Drawing.Color.DarkGray;
                    this.grpBoxMain.ShadowControl = true;
                    this.grpBoxMain.ShadowThickness = 3;
                    this.grpBoxMain.Size = new System.Drawing.Size(941, 583);
                    this.grpBoxMain.TabIndex = 455;
                    this.grpBoxMain.TabStop = false;
                    this.grpBoxMain.Text = "groupBoxEx2";
                    // pnlFR_EN
                    this.pnlFR_EN.BackColor = System.Drawing.Color.DarkSalmon;
                    this.pnlFR_EN.BackgroundImage = global::BelvaVia.Properties.Resources.pic_Fr_En_Midd_02;
                    this.pnlFR_EN.Controls.Add(this.pictureBox2);
                    this.pnlFR_EN.Controls.Add(this.pictureBox1);
                    this.pnlFR_EN.Dock = System.Windows.Forms.DockStyle.Top;
                    this.pnlFR_EN.Location = new System.Drawing.Point(0, 0);
                    this.pnlFR_EN.Name = "pnlFR_EN";
                    this.pnlFR_EN.Size = new System.Drawing.Size(959, 18);
                    this.pnlFR_EN.TabIndex = 456;
                    // pictureBox2
                    this.pictureBox2.BackColor = System.Drawing.SystemColors.Window;
                    this.pictureBox2.BackgroundImage = global::BelvaVia.Properties.Resources.pic_Fr_En_Right_02;
                    this.pictureBox2.Dock = System.Windows.Forms.DockStyle.Right;
                    this.pictureBox2.Location = new System.Drawing.Point(910, 0);
                    this.pictureBox2.Name = "pictureBox2";
                    this.pictureBox2.Size = new System.Drawing.Size(49, 18);
                    this.pictureBox2.TabIndex = 3;
                    this.pictureBox2.TabStop = false;
                    // pictureBox1
                    this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
                    this.pictureBox1.BackgroundImage = global::BelvaVia.Properties.Resources.pic_Fr_En_Left_02;
                    this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Left;
                    this.pictureBox1.Location = new System.Drawing.Point(0, 0);
                    this.pictureBox1.Name = "pictureBox1";
                    this.pictureBox1.Size = new System.Drawing.Size(49, 18);
                    this.pictureBox1.TabIndex = 2;
                    this.pictureBox1.TabStop = false;
                    // frmBehave
                    this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
                    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
                    this.BackColor = System.Drawing.Color.White;
                    this.ClientSize = new System.Drawing.Size(959, 677);
                    this.Controls.Add(this.pnlFR_EN);
                    this.Controls.Add(this.grpBoxMain);
                    this.Controls.Add(this.butSave);
                    this.Controls.Add(this.lblStudCnt);
                    this.Controls.Add(this.label35);
                    this.Controls.Add(this.pnlBottom);
                    this.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
                    this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
                    this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
                    this.MaximizeBox = false;
                    this.Name = "frmBehave";
                    this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
                    this.Text = "السلوك والغياب";
                    this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmBehave_FormClosing);
                    this.Load += new System.EventHandler(this.frmBehave_Load);
                    this.tbc.ResumeLayout(false);
                    this.tbc00.ResumeLayout(false);
                    this.groupBox3.ResumeLayout(false);
                    this.groupBox3.PerformLayout();
                    this.groupBox1.ResumeLayout(false);
                    ((System.ComponentModel.ISupportInitialize)(this.DGV00B)).EndInit();
                    this.GrpBx.ResumeLayout(false);
                    this.GroupBox2.ResumeLayout(false);
                    ((System.ComponentModel.ISupportInitialize)(this.DGV00)).EndInit();
                    this.tbc01.ResumeLayout(false);
                    this.panel1.ResumeLayout(false);
                    this.panel1.PerformLayout();
                    this.pnlBottom.ResumeLayout(false);
                    this.cMenu00.ResumeLayout(false);
                    this.panel3.ResumeLayout(false);
                    this.grpBoxMain.ResumeLayout(false);
                    this.pnlFR_EN.ResumeLayout(false);
                    ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
                    ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
                    this.ResumeLayout(false);
                    this.PerformLayout();

				}
		#endregion

		/// <summary>
		/// Created by initialize_myControle rather than by InitializeComponent.
		/// </summary>
		internal System.Windows.Forms.PictureBox picLogo;
		private System.Windows.Forms.TabControl tbc;
		private System.Windows.Forms.TabPage tbc00;
		internal System.Windows.Forms.Label lblTTLDays00;
		internal System.Windows.Forms.Label lblTTLHrs00;
		internal System.Windows.Forms.GroupBox GrpBx;
		private System.Windows.Forms.GroupBox GroupBox2;
		internal System.Windows.Forms.RadioButton rdGrp01;
		internal System.Windows.Forms.RadioButton rdGrp09;
		internal System.Windows.Forms.RadioButton rdGrp05;
		/// <summary>
		/// The Tags "00" to "09" on rdGrp00 to rdGrp09 are passed as the ADABNB filter. Each
		/// button's Text is the section caption written to the Excel report.
		/// </summary>
		internal System.Windows.Forms.RadioButton rdGrp00;
		internal System.Windows.Forms.RadioButton rdGrp04;
		internal System.Windows.Forms.RadioButton rdGrp08;
		internal System.Windows.Forms.RadioButton rdGrp06;
		internal System.Windows.Forms.RadioButton rdGrp02;
		internal System.Windows.Forms.RadioButton rdGrp03;
		internal System.Windows.Forms.RadioButton rdGrp07;
		/// <summary>
		/// DropDownList style, so a class can only be picked from the bound list, not typed.
		/// </summary>
		internal System.Windows.Forms.ComboBox combAANUMBs00;
		/// <summary>
		/// Read-only with full-row selection. Column 0 is a check box bound to F00 with TrueValue
		/// "T" and FalseValue "F", and hidden column 3 holds ADNUMB.
		/// </summary>
		private System.Windows.Forms.DataGridView DGV00;
		internal System.Windows.Forms.DataGridViewCheckBoxColumn Column4;
		internal System.Windows.Forms.DataGridViewTextBoxColumn D00C00;
		internal System.Windows.Forms.DataGridViewTextBoxColumn Column1;
		internal System.Windows.Forms.DataGridViewTextBoxColumn Column2;
		private System.Windows.Forms.Button butNew00;
		private System.Windows.Forms.Button butExtract00;
		private System.Windows.Forms.Button butUpd00;
		internal System.Windows.Forms.Label label74;
		internal System.Windows.Forms.Label label75;
		internal System.Windows.Forms.Label label76;
		/// <summary>
		/// Read-only totals boxes filled by Fill_Data00B.
		/// </summary>
		internal System.Windows.Forms.TextBox txtTTLDays00;
		internal System.Windows.Forms.TextBox txtTTLHrs00;
		/// <summary>
		/// Column indexes 0 to 5 bind F00, F01, F04, F02, F03 and F05. The width code in
		/// frmBehave_Load and the ANINDX read in Fill_Data01 depend on that order.
		/// </summary>
		private System.Windows.Forms.DataGridView DGV00B;
		private System.Windows.Forms.TextBox txtSADFATH00;
		private System.Windows.Forms.TextBox txtSADNAME00;
		private System.Windows.Forms.TextBox txtSADLAST00;
		private System.Windows.Forms.TabPage tbc01;
		private System.Windows.Forms.RadioButton rbANTYPE01_R;
		internal System.Windows.Forms.TextBox txtName01;
		internal System.Windows.Forms.Label Label6;
		internal System.Windows.Forms.Button btnDel01;
		/// <summary>
		/// Multiline, with MaxLength 250 limiting what is typed by hand; text appended by
		/// butRemakHlp01_Click is set from code.
		/// </summary>
		private System.Windows.Forms.TextBox txtANREMK01;
		internal System.Windows.Forms.Label label4;
		/// <summary>
		/// Reason combo bound in tb01_LayOut to CSBOPT with a blank first entry; its value is
		/// stored as ANBONB.
		/// </summary>
		private CSSControls.ComboBoxN combANAONB01;
		internal System.Windows.Forms.Label lblANAONB01;
		private CSSControls.TextN txtANNHRS01;
		/// <summary>
		/// Day and hour boxes both have MaxLength 3, so counts entered by hand are at most three
		/// characters long.
		/// </summary>
		private CSSControls.TextN txtANNDAY01;
		internal System.Windows.Forms.Label lblANNHRS01;
		internal System.Windows.Forms.Label lblANNDAY01;
		private System.Windows.Forms.RadioButton rbANTYPE01_L;
		private System.Windows.Forms.RadioButton rbANTYPE01_A;
		internal System.Windows.Forms.Label Label5;
		/// <summary>
		/// Shows yyyy-MM-dd; its value is saved as yyyyMMdd text in ANDATE.
		/// </summary>
		private System.Windows.Forms.DateTimePicker dtpANDATE01;
		private System.Windows.Forms.Button butSave;
		internal System.Windows.Forms.RadioButton rdGrpAll;
		private System.Windows.Forms.Label label35;
		private System.Windows.Forms.Label lblStudCnt;
		/// <summary>
		/// Attached to DGV00 only during a right-click on a row, by DGV00_MouseDown.
		/// </summary>
		private System.Windows.Forms.ContextMenuStrip cMenu00;
		private System.Windows.Forms.ToolStripMenuItem cMenu00Generate;
        private System.Windows.Forms.RadioButton rbANTYPE01_P;
        internal System.Windows.Forms.TextBox txtANTNAM01;
        internal System.Windows.Forms.Label lblANTNAM01;
        private System.Windows.Forms.Button butRemakHlp01;
        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.Button butCancel;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.GroupBox groupBox1;
        /// <summary>
        /// CheckOnClick is set, so a single click toggles a type for the next export.
        /// </summary>
        private System.Windows.Forms.CheckedListBox chklstANTYPE00;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        /// <summary>
        /// Its visibility comes from cls_Static.bVis_Beh_Extract00_U6 in frmBehave_Load.
        /// </summary>
        private System.Windows.Forms.Button butExtract00_U6;
		private cs_UserControls.CS_button02 butSearch;
		private cs_UserControls.GroupBoxEx grpBoxMain;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.Panel pnlFR_EN;
		private System.Windows.Forms.PictureBox pictureBox2;
		private System.Windows.Forms.PictureBox pictureBox1;
		/// <summary>
		/// Container created in InitializeComponent for cMenu00 and disposed in Dispose.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
	}
}
