/*
 * Shows, recalculates, checks and stores student marks across the grids on this form's tabs.
 * Fill_Data05 loads DGV05 from a left join of students and their mark rows. The AfterEdit handlers
 * rebuild a row's derived cells on DGV01 and DGV02, and the EditRowChanged handlers flag the row
 * and turn the indicator red. The save button dispatches on the selected tab: it checks marks
 * against maxima through the bOK functions, asks for confirmation, and writes through the Save
 * functions. It then returns to tbc00, reloads it with Fill_DataL00(sAANUMB00) and reselects row
 * iRowB00. State is shared through form fields such as sAANUMB00, sAENUMB00, sABNUMB00, sAFTYPD00,
 * iRowB00 and bNACT00.
 */
using System.Windows.Forms;
using System.Data.SqlClient;

namespace BelvaVia
{
	public partial class frmStudentsMarks : System.Windows.Forms.Form
	{
		#region"CS_CB_Function_Fill_Data_05"
		/// <summary>
		/// Adds one DGV05 row per student of the selected section and reads that student's marks
		/// for exam sAENUMB00. iRow counts up from 0, so the rows written match the rows added only
		/// when DGV05 is empty on entry.
		/// </summary>
		private void Fill_Data05(string psAANAME,string psABNAME,string psAENAME)
		{
			string sADNAME,sVal;
			// The header joins the two names with a fixed Arabic word placed between them.
			txtAANAME05.Text=psAANAME + " شعبة " + psABNAME;
			txtAENAME05.Text=psAENAME;

			#region"Read Data"
			SqlConnection oConnection=new SqlConnection(cls_Static.sConStr);
			oConnection.Open();
			SqlCommand oCommand=oConnection.CreateCommand();
			// The subquery narrows CSAGPT to this branch and exam before the LEFT JOIN. A student
			// with no mark row still appears, with NULL mark columns and NULL AGADNB. ADQUIT<>'Y'
			// also drops rows where ADQUIT is NULL, because that comparison is unknown in SQL.
			// ORDER BY ADCNUM sets the grid order.
			string sSQL="SELECT ADNUMB,ADNAME,ADFATH,ADLAST,ADCNUM,AGADNB," +
				"AGS1AV,AGD3P1,AGD3P2,AGD3P3,AGD3P4,AGD3AV,AGD4P1,AGD4P2,AGD4P3,AGD4P4,AGD4AV,AGD34A,AGS2E2,AGS2AV,AGS12A " +
				"FROM CSADPT LEFT JOIN (SELECT * FROM CSAGPT WHERE AGBANB=@BANUMB AND AGAENB=@AENUMB) AS T00 ON ADBANB=AGBANB AND ADNUMB=T00.AGADNB " +
				"WHERE ADBANB=@BANUMB AND ADCACD=@CACODE AND ADAANB=@AANUMB AND ADABNB=@ABNUMB AND ADQUIT<>'Y' ORDER BY ADCNUM";
			oCommand.CommandText=sSQL;
			// Each null field is bound as an empty string instead, so every parameter carries a
			// value when the command runs.
			oCommand.Parameters.AddWithValue("@BANUMB",cls_Static.sBANUMB ?? "");
			oCommand.Parameters.AddWithValue("@AENUMB",sAENUMB00 ?? "");
			oCommand.Parameters.AddWithValue("@CACODE",cls_Static.sCACODE ?? "");
			oCommand.Parameters.AddWithValue("@AANUMB",sAANUMB00 ?? "");
			oCommand.Parameters.AddWithValue("@ABNUMB",sABNUMB00 ?? "");
			SqlDataReader oSet=oCommand.ExecuteReader();
			// iRow is incremented before use, so the first row read fills index 0.
			int iRow=-1;
			while (oSet.Read())
			{
				iRow++;
				DGV05.Rows.Add();
				// The value passes through cls_Static.iValue, so the cell shows that integer's
				// text rather than the raw column text.
				sVal=oSet.GetValue(oSet.GetOrdinal("ADCNUM")).ToString().Trim();
				DGV05.Rows[iRow].Cells[0].Value=cls_Static.iValue(sVal).ToString();

				// The name is built from the first, father and last parts, and blank parts are
				// skipped so no double spaces appear. For example, "Sami", "" and "Haddad" give
				// "Sami Haddad".
				sADNAME=oSet.GetValue(oSet.GetOrdinal("ADNAME")).ToString().Trim();
				sVal=oSet.GetValue(oSet.GetOrdinal("ADFATH")).ToString().Trim();
				if(sVal.Length>0) sADNAME=sADNAME + " " + sVal;
				sVal=oSet.GetValue(oSet.GetOrdinal("ADLAST")).ToString().Trim();
				if(sVal.Length>0) sADNAME=sADNAME + " " + sVal;
				DGV05.Rows[iRow].Cells[1].Value=sADNAME;

				//"ROW 1 D3 **********
				sVal=oSet.GetValue(oSet.GetOrdinal("AGD3P1")).ToString().Trim();
				// A NULL from the join turns into "" through ToString. Only cells whose stored
				// text is non-empty get Tag "N".
				DGV05.Rows[iRow].Cells[2].Value=cls_Static.sDisplayedAlphaValue(sVal);
				if(sVal.Length>0) DGV05.Rows[iRow].Cells[2].Tag="N";
				sVal=oSet.GetValue(oSet.GetOrdinal("AGD3P2")).ToString().Trim();
				DGV05.Rows[iRow].Cells[3].Value=cls_Static.sDisplayedAlphaValue(sVal);
				if(sVal.Length>0) DGV05.Rows[iRow].Cells[3].Tag="N";
				sVal=oSet.GetValue(oSet.GetOrdinal("AGD3P3")).ToString().Trim();
				DGV05.Rows[iRow].Cells[4].Value=cls_Static.sDisplayedAlphaValue(sVal);
				if(sVal.Length>0) DGV05.Rows[iRow].Cells[4].Tag="N";
				sVal=oSet.GetValue(oSet.GetOrdinal("AGD3P4")).ToString().Trim();
				DGV05.Rows[iRow].Cells[5].Value=cls_Static.sDisplayedAlphaValue(sVal);
				if(sVal.Length>0) DGV05.Rows[iRow].Cells[5].Tag="N";
				sVal=oSet.GetValue(oSet.GetOrdinal("AGD3AV")).ToString().Trim();
				DGV05.Rows[iRow].Cells[6].Value=cls_Static.sDisplayedAlphaValue(sVal);
				if(sVal.Length>0) DGV05.Rows[iRow].Cells[6].Tag="N";

				//"ROW 1 D4 **********
				sVal=oSet.GetValue(oSet.GetOrdinal("AGD4P1")).ToString().Trim();
				DGV05.Rows[iRow].Cells[7].Value=cls_Static.sDisplayedAlphaValue(sVal);
				if(sVal.Length>0) DGV05.Rows[iRow].Cells[7].Tag="N";
				sVal=oSet.GetValue(oSet.GetOrdinal("AGD4P2")).ToString().Trim();
				DGV05.Rows[iRow].Cells[8].Value=cls_Static.sDisplayedAlphaValue(sVal);
				if(sVal.Length>0) DGV05.Rows[iRow].Cells[8].Tag="N";
				sVal=oSet.GetValue(oSet.GetOrdinal("AGD4P3")).ToString().Trim();
				DGV05.Rows[iRow].Cells[9].Value=cls_Static.sDisplayedAlphaValue(sVal);
				if(sVal.Length>0) DGV05.Rows[iRow].Cells[9].Tag="N";
				sVal=oSet.GetValue(oSet.GetOrdinal("AGD4P4")).ToString().Trim();
				DGV05.Rows[iRow].Cells[10].Value=cls_Static.sDisplayedAlphaValue(sVal);
				if(sVal.Length>0) DGV05.Rows[iRow].Cells[10].Tag="N";
				sVal=oSet.GetValue(oSet.GetOrdinal("AGD4AV")).ToString().Trim();
				DGV05.Rows[iRow].Cells[11].Value=cls_Static.sDisplayedAlphaValue(sVal);
				if(sVal.Length>0) DGV05.Rows[iRow].Cells[11].Tag="N";
				sVal=oSet.GetValue(oSet.GetOrdinal("AGD34A")).ToString().Trim();
				// The combined column 12 is displayed but gets no Tag, unlike the D3 and D4 part
				// cells.
				DGV05.Rows[iRow].Cells[12].Value=cls_Static.sDisplayedAlphaValue(sVal);

				//"ROW 2 **********
				sVal=oSet.GetValue(oSet.GetOrdinal("AGS2E2")).ToString().Trim();
				// Only column 13 is tagged here. Columns 14 to 16 are display only, and column 15
				// takes AGS1AV even though it is read after AGS2AV.
				DGV05.Rows[iRow].Cells[13].Value=cls_Static.sDisplayedAlphaValue(sVal);
				if(sVal.Length>0) DGV05.Rows[iRow].Cells[13].Tag="N";
				sVal=oSet.GetValue(oSet.GetOrdinal("AGS2AV")).ToString().Trim();
				DGV05.Rows[iRow].Cells[14].Value=cls_Static.sDisplayedAlphaValue(sVal);
				sVal=oSet.GetValue(oSet.GetOrdinal("AGS1AV")).ToString().Trim();
				DGV05.Rows[iRow].Cells[15].Value=cls_Static.sDisplayedAlphaValue(sVal);
				sVal=oSet.GetValue(oSet.GetOrdinal("AGS12A")).ToString().Trim();
				DGV05.Rows[iRow].Cells[16].Value=cls_Static.sDisplayedAlphaValue(sVal);

				// These hidden cells keep the keys. sADNUMB05 always holds the student number,
				// while sAGADNB05 is empty when no mark row matched.
				sVal=oSet.GetValue(oSet.GetOrdinal("ADNUMB")).ToString().Trim();
				DGV05.Rows[iRow].Cells["sADNUMB05"].Value=sVal;
				sVal=oSet.GetValue(oSet.GetOrdinal("AGADNB")).ToString().Trim();
				DGV05.Rows[iRow].Cells["sAGADNB05"].Value=sVal;
				DGV05.Rows[iRow].Cells["ERC05"].Value="";
			}
			// The reader, command and connection are released in the reverse order of their
			// creation.
			oSet.Dispose();
			oCommand.Dispose();
			oConnection.Dispose();
			#endregion
			// The indicator is set back to green and hidden, because a fresh load has no edited
			// rows.
			pic_Live.Image = BelvaVia.Properties.Resources.Live_Green;
			lblLive.Visible=pic_Live.Visible=false;

			// txtD305 spans columns 2 to 6 and is placed from the grid's right edge leftward. For
			// example, Left 10, Width 900, column 0 at 50, column 1 at 200 and a span of 300 give
			// Left 10+900-50-200-300=360.
			txtD305.Width=DGV05.Columns[2].Width + DGV05.Columns[3].Width + DGV05.Columns[4].Width + DGV05.Columns[5].Width + DGV05.Columns[6].Width;
			txtD305.Left=DGV05.Left + DGV05.Width - DGV05.Columns[0].Width - DGV05.Columns[1].Width - txtD305.Width;
			txtD405.Width=DGV05.Columns[7].Width + DGV05.Columns[8].Width + DGV05.Columns[9].Width + DGV05.Columns[10].Width + DGV05.Columns[11].Width;
			// txtD405 spans columns 7 to 11 and sits directly to the left of txtD305.
			txtD405.Left=txtD305.Left - txtD405.Width;
		}
		#endregion

		#region"CS_CB_Sub_butCancel00_Click"
		private void butCancel00_Click(object sender, System.EventArgs e)
		{
			Close();
		}
		#endregion

		#region"CS_CB_Sub_Live_Cell_Changed"
		// Tab 01 ************************************************************************
		private void DGV01_EditRowChanged(int piRow)
		{
			// A "1" in column 17 flags the row as edited. bOK01 (when the maximum is unchanged)
			// and Save_Data01 process only flagged rows. The red indicator shows that edits are
			// pending.
			DGV01.Rows[piRow].Cells[17].Value="1";
			pic_Live.Image = BelvaVia.Properties.Resources.Live_Red;
			lblLive.Visible=pic_Live.Visible=true;
		}
		// Tab 02 ************************************************************************
		private void DGV02_EditRowChanged(int piRow)
		{
			// DGV02 keeps its edit flag in column 19, which is the column bOK02 checks.
			DGV02.Rows[piRow].Cells[19].Value="1";
			pic_Live.Image = BelvaVia.Properties.Resources.Live_Red;
			lblLive.Visible=pic_Live.Visible=true;
		}
		#endregion

		#region"CS_CB_Sub_Calculate_Mark_01"
		/// <summary>
		/// Rebuilds one DGV01 row. An edit in columns 2 to 5 recomputes column 6, and an edit in
		/// columns 7 to 10 recomputes column 11. Columns 12 and 14 are then recomputed from
		/// whatever columns 6, 11 and 13 hold.
		/// </summary>
		private void DGV01_AfterEdit(int piRow,int piCol)
		{
			if( piCol <2 && piCol >13) return;

			// Calculate
			string sVal,sD1M1;
			string sD2M1,sD12Avr;
			string sSeMark,sSe1Mark,sFMark;

			sD1M1=sD2M1="";
			// iCount is shared by both blocks, but their column ranges do not overlap, so at most
			// one block runs and the count covers only its cells.
			int iCount=0;

			#region"CS_CB_Block_01"
			// Blank cells are skipped when accumulating. With three non-blank parts, type "2"
			// shows sMarks_Div(sum, 3) and type "1" shows the accumulation itself. If no part is
			// filled, column 6 is set to "". Any other sAFTYPD00 leaves column 6 unchanged.
			if(piCol >1 && piCol <6)
			{
				for(int i=2;i<6;i++)
				{
					sVal=DGV01.sGet_CellValue(piRow,i);
					if(sVal.Length > 0)
					{
						iCount+=1;
						sD1M1=cls_Static.sMarks_Add(sD1M1, sVal);
					}
				}
				if(sAFTYPD00=="2")
				{
					if(iCount==0)
						DGV01.Rows[piRow].Cells[6].Value="";
					else
					{
						sVal=cls_Static.sMarks_Div(sD1M1,iCount);
						DGV01.Rows[piRow].Cells[6].Value=cls_Static.sMarkDispValue(sVal);
					}
				}
				else if(sAFTYPD00=="1")
				{
					if(iCount==0)
						DGV01.Rows[piRow].Cells[6].Value="";
					else
					{
						DGV01.Rows[piRow].Cells[6].Value=cls_Static.sMarkDispValue(sD1M1);
					}
				}
			}
			#endregion

			// Column 6 is read after the block, so it holds the fresh result or, for edits
			// elsewhere, its existing value.
			sD12Avr=DGV01.sGet_CellValue(piRow,6);

			#region"CS_CB_Block_02"
			// This mirrors block 01 for parts 7 to 10, with the result written to column 11.
			if(piCol >6 && piCol <11)
			{
				for(int i=7;i<11;i++)
				{
					sVal=DGV01.sGet_CellValue(piRow,i);
					if(sVal.Length > 0)
					{
						iCount+=1;
						sD2M1=cls_Static.sMarks_Add(sD2M1, sVal);
					}
				}
				if(sAFTYPD00=="2")
				{
					if(iCount==0)
						DGV01.Rows[piRow].Cells[11].Value="";
					else
					{
						sVal=cls_Static.sMarks_Div(sD2M1,iCount);
						DGV01.Rows[piRow].Cells[11].Value=cls_Static.sMarkDispValue(sVal);
					}
				}
				else if(sAFTYPD00=="1")
				{
					if(iCount==0)
						DGV01.Rows[piRow].Cells[11].Value="";
					else
						DGV01.Rows[piRow].Cells[11].Value=cls_Static.sMarkDispValue(sD2M1);
				}
			}
			#endregion

			// sD2M1 is reused to hold column 11's current value.
			sD2M1=DGV01.sGet_CellValue(piRow,11);

			// ------------------------------
			sSeMark=cls_Static.sGet_MarkD12Avr(sD12Avr,sD2M1);
			DGV01.Rows[piRow].Cells[12].Value=cls_Static.sMarkDispValue(sSeMark);
			// ------------------------------
			if(DGV01.Rows[piRow].Cells[13].Value==null) 
				sSe1Mark="";
			else sSe1Mark=DGV01.Rows[piRow].Cells[13].Value.ToString();
			// A null column 13 counts as "". The raw result for column 12 (not its display text)
			// is combined with column 13 into column 14.
			sFMark=cls_Static.sGet_MarkSemAvr(sSeMark,sSe1Mark);
			DGV01.Rows[piRow].Cells[14].Value=cls_Static.sMarkDispValue(sFMark);

		}
		#endregion

		#region"CS_CB_Sub_Calculate_Mark_02"
		/// <summary>
		/// Works the same way as DGV01_AfterEdit and then also rebuilds column 16 from column 15
		/// and the new column 14 value.
		/// </summary>
		private void DGV02_AfterEdit(int piRow,int piCol)
		{
			if( piCol <2 && piCol >13) return;

			// Calculate
			string sVal,sD1M1;
			string sD2M1,sD12Avr;
			string sSeMark,sSe1Mark,sFMark;

			sD1M1=sD2M1="";
			int iCount=0;

			#region"CS_CB_Block_01"
			if(piCol >1 && piCol <6)
			{
				for(int i=2;i<6;i++)
				{
					sVal=DGV02.sGet_CellValue(piRow,i);
					if(sVal.Length > 0)
					{
						iCount+=1;
						sD1M1=cls_Static.sMarks_Add(sD1M1, sVal);
					}
				}
				if(sAFTYPD00=="2")
				{
					if(iCount==0)
						DGV02.Rows[piRow].Cells[6].Value="";
					else
					{
						sVal=cls_Static.sMarks_Div(sD1M1,iCount);
						DGV02.Rows[piRow].Cells[6].Value=cls_Static.sMarkDispValue(sVal);
					}
				}
				else if(sAFTYPD00=="1")
				{
					if(iCount==0)
						DGV02.Rows[piRow].Cells[6].Value="";
					else
						DGV02.Rows[piRow].Cells[6].Value=cls_Static.sMarkDispValue(sD1M1);
				}
			}
			#endregion

			sD12Avr=DGV02.sGet_CellValue(piRow,6);

			#region"CS_CB_Block_02"
			if(piCol >6 && piCol <11)
			{
				for(int i=7;i<11;i++)
				{
					sVal=DGV02.sGet_CellValue(piRow,i);
					if(sVal.Length > 0)
					{
						iCount+=1;
						sD2M1=cls_Static.sMarks_Add(sD2M1, sVal);
					}
				}
				if(sAFTYPD00=="2")
				{
					if(iCount==0)
						DGV02.Rows[piRow].Cells[11].Value="";
					else
					{
						sVal=cls_Static.sMarks_Div(sD2M1,iCount);
						DGV02.Rows[piRow].Cells[11].Value=cls_Static.sMarkDispValue(sVal);
					}
				}
				else if(sAFTYPD00=="1")
				{
					if(iCount==0)
						DGV02.Rows[piRow].Cells[11].Value="";
					else
						DGV02.Rows[piRow].Cells[11].Value=cls_Static.sMarkDispValue(sD2M1);
				}
			}
			#endregion

			sD2M1=DGV02.sGet_CellValue(piRow,11);

			// ------------------------------
			sSeMark=cls_Static.sGet_MarkD12Avr(sD12Avr,sD2M1);
			DGV02.Rows[piRow].Cells[12].Value=cls_Static.sMarkDispValue(sSeMark);
			// ------------------------------
			if(DGV02.Rows[piRow].Cells[13].Value==null) 
				sSe1Mark="";
			else sSe1Mark=DGV02.Rows[piRow].Cells[13].Value.ToString();
			sFMark=cls_Static.sGet_MarkSemAvr(sSeMark,sSe1Mark);
			DGV02.Rows[piRow].Cells[14].Value=cls_Static.sMarkDispValue(sFMark);

			// Column 15 must hold a value here, because ToString is called on it without a null
			// check.
			string sSeAverage=DGV02.Rows[piRow].Cells[15].Value.ToString();
			string sYearAverage=cls_Static.sGet_FMarkAvr(sSeAverage,sFMark);
			DGV02.Rows[piRow].Cells[16].Value=cls_Static.sMarkDispValue(sYearAverage);
		}
		#endregion

		#region"CS_CB_Sub_butSave01_Click"
		/// <summary>
		/// Tabs 01 and 02 hand off to the helpers below. Tab 03 validates with bOK03 first, while
		/// tabs 04 and 05 only ask for confirmation. Each path then sets bNACT00 to true while
		/// switching to tbc00. For tabs 03 and 05 the reload runs while the flag is still true; for
		/// tab 04 it runs after the flag is reset.
		/// </summary>
		private void butSave01_Click(object sender, System.EventArgs e)
		{
			if(tbc.SelectedTab==tbc01)
			{
				butSave01_Click();
				return;
			}
			else if(tbc.SelectedTab==tbc02)
			{
				butSave02_Click();
				return;
			}
			else if(tbc.SelectedTab==tbc03)
			{
				if(!bOK03()) return;
				if(MessageBox.Show("Confirm ? ","Save Data",MessageBoxButtons.OKCancel) != DialogResult.OK) return;

				SaveData03();

				bNACT00=true;
				tbc.SelectedTab=tbc00;
				Fill_DataL00(sAANUMB00);
				bNACT00=false;

				// The reload can return fewer rows, so iRowB00 is reselected only if it is still
				// in range.
				if(iRowB00 < DGVB00.Rows.Count) DGVB00.CurrentCell=DGVB00.Rows[iRowB00].Cells[0];
			}
			else if(tbc.SelectedTab==tbc04)
			{
				bool ZbMaxChanged=false;
				if(MessageBox.Show("Confirm ? ","Save Data",MessageBoxButtons.OKCancel) != DialogResult.OK) return;

				Save_Data04(ZbMaxChanged);

				bNACT00=true;
				tbc.SelectedTab=tbc00;
				bNACT00=false;
		
				Fill_DataL00(sAANUMB00);
				if(iRowB00 < DGVB00.Rows.Count) DGVB00.CurrentCell=DGVB00.Rows[iRowB00].Cells[0];
			}
			else if(tbc.SelectedTab==tbc05)
			{
				bool ZbMaxChanged=false;
				if(MessageBox.Show("Confirm ? ","Save Data",MessageBoxButtons.OKCancel) != DialogResult.OK) return;

				Save_Data05(ZbMaxChanged);

				// Open Tabs ********** 
				bNACT00=true;
				tbc.SelectedTab=tbc00;
				Fill_DataL00(sAANUMB00);
				bNACT00=false;
		
				if(iRowB00 < DGVB00.Rows.Count) DGVB00.CurrentCell=DGVB00.Rows[iRowB00].Cells[0];
			}
		}
		/// <summary>
		/// The maximum counts as changed when the integer in the text differs from the one in the
		/// Tag. For example, Tag "20" and text "25" give true, which makes bOK01 check every row
		/// and makes Save_Data01 update AFMXMA. The Tag must be non-null.
		/// </summary>
		private void butSave01_Click()
		{
			bool bMaxChanged=false;
			if(cls_Static.iValue(txtAFMXMA01.Text)!=
				cls_Static.iValue(txtAFMXMA01.Tag.ToString()))
				bMaxChanged=true;

			if(!bOK01(bMaxChanged)) return;
			if(MessageBox.Show("Confirm ? ","Save Data",MessageBoxButtons.OKCancel) != DialogResult.OK) return;

			Save_Data01(bMaxChanged);

			// Open Tabs ********** 
			bNACT00=true;
			tbc.SelectedTab=tbc00;
			Fill_DataL00(sAANUMB00);
			bNACT00=false;
		
			if(iRowB00 < DGVB00.Rows.Count) DGVB00.CurrentCell=DGVB00.Rows[iRowB00].Cells[0];
		}
		private void butSave02_Click()
		{
			bool bMaxChanged=false;
			if(cls_Static.iValue(txtAFMXMA02.Text)!=
				cls_Static.iValue(txtAFMXMA02.Tag.ToString()))
				bMaxChanged=true;

			if(!bOK02(bMaxChanged)) return;
			if(MessageBox.Show("Confirm ? ","Save Data",MessageBoxButtons.OKCancel) != DialogResult.OK) return;

			Save_Data02(bMaxChanged);

			// Open Tabs ********** 
			bNACT00=true;
			tbc.SelectedTab=tbc00;
			bNACT00=false;
		
			Fill_DataL00(sAANUMB00);
			if(iRowB00 < DGVB00.Rows.Count) DGVB00.CurrentCell=DGVB00.Rows[iRowB00].Cells[0];
		}
		#endregion

		#region"CS_CB_Function_OK_01"
		/// <summary>
		/// Checks columns 2 to 13 of every row, or only flagged rows when the maximum is unchanged.
		/// Part columns 2 to 5 and 7 to 10 use their column Tag as the limit, and a Tag of 0 falls
		/// back to the form maximum. For example, Tag "10" with 12 entered fails. The first failure
		/// focuses that cell and returns false.
		/// </summary>
		private bool bOK01(bool pbMaxChanged)
		{
			string sVal,sQ;
			int iMaxVal=cls_Static.iValue(txtAFMXMA01.Text);
			int iv;

			for(int i=0;i< DGV01.Rows.Count; i++)
			{
				if(!pbMaxChanged)
				{
					sQ=DGV01.sGet_CellValue(i,17);
					if(sQ.Length==0) continue;
				}
				for(int j=2;j< 14;j++)
				{
					sVal=DGV01.sGet_CellValue(i,j);
					if(sVal.Length==0) continue;

					if(j >=2 && j<=5)
						sQ=DGV01.Columns[j].Tag.ToString();
					else if(j >=7 && j<=10)
						sQ=DGV01.Columns[j].Tag.ToString();
					else sQ="";
					iv=cls_Static.iValue(sQ);
					if(iv == 0) iv = iMaxVal;
					// The mark is compared as a decimal against the integer limit, so 10.5 exceeds
					// a limit of 10.
					if(cls_Static.decValue(sVal) > iv)
					{
						MessageBox.Show("العلامة المدخلة تفوق العلامة القصوى?   الرجاء تصحيحها  ","خطء في ادخال العلامات",MessageBoxButtons.OK,MessageBoxIcon.Information);
						DGV01.CurrentCell=DGV01.Rows[i].Cells[j];
						return false;
					}
				}
			}
			return true;
		}
		#endregion

		#region"CS_CB_Function_OK_02"
		/// <summary>
		/// Works the same way as bOK01 for DGV02, except that edited rows are found through column
		/// 19.
		/// </summary>
		private bool bOK02(bool pbMaxChanged)
		{
			string sVal,sQ;
			int iMaxVal=cls_Static.iValue(txtAFMXMA02.Text);
			int iv;

			for(int i=0;i< DGV02.Rows.Count; i++)
			{
				if(!pbMaxChanged)
				{
					sQ=DGV02.sGet_CellValue(i,19);
					if(sQ.Length==0) continue;
				}
				for(int j=2;j< 14;j++)
				{
					sVal=DGV02.sGet_CellValue(i,j);
					if(sVal.Length==0) continue;

					if(j >=2 && j<=5)
						sQ=DGV02.Columns[j].Tag.ToString();
					else if(j >=7 && j<=10)
						sQ=DGV02.Columns[j].Tag.ToString();
					else sQ="";
					iv=cls_Static.iValue(sQ);
					if(iv == 0) iv = iMaxVal;
					if(cls_Static.decValue(sVal) > iv)
					{
						MessageBox.Show("العلامة المدخلة تفوق العلامة القصوى?   الرجاء تصحيحها  ","خطء في ادخال العلامات",MessageBoxButtons.OK,MessageBoxIcon.Information);
						DGV02.CurrentCell=DGV02.Rows[i].Cells[j];
						return false;
					}
				}
			}
			return true;
		}
		#endregion

		#region"CS_CB_Function_OK_04"
		/// <summary>
		/// Every non-blank cell in columns 2 to 13 is checked against the single limit from
		/// combAFMXMA04, and rows are flagged in column 17.
		/// </summary>
		private bool bOK04(bool pbMaxChanged)
		{
			string sVal,sQ;
			decimal dMaxVal=cls_Static.dStoredAlpha(combAFMXMA04.Text);

			for(int i=0;i< DGV04.Rows.Count; i++)
			{
				if(!pbMaxChanged)
				{
					sQ=DGV04.sGet_CellValue(i,17);
					if(sQ.Length==0) continue;
				}
				for(int j=2;j< 14;j++)
				{
					sVal=DGV04.sGet_CellValue(i,j);
					if(sVal.Length==0) continue;

					if(cls_Static.dStoredAlpha(sVal) > dMaxVal)
					{
						MessageBox.Show("العلامة المدخلة تفوق العلامة القصوى?   الرجاء تصحيحها  ","خطء في ادخال العلامات",MessageBoxButtons.OK,MessageBoxIcon.Information);
						DGV04.CurrentCell=DGV04.Rows[i].Cells[j];
						return false;
					}
				}
			}
			return true;
		}
		#endregion

		#region"CS_CB_Function_OK_05"
		/// <summary>
		/// Works the same way as bOK04 but reads DGV05, combAFMXMA05 and flag column 19.
		/// </summary>
		private bool bOK05(bool pbMaxChanged)
		{
			string sVal,sQ;
			decimal dMaxVal=cls_Static.dStoredAlpha(combAFMXMA05.Text);

			for(int i=0;i< DGV05.Rows.Count; i++)
			{
				if(!pbMaxChanged)
				{
					sQ=DGV05.sGet_CellValue(i,19);
					if(sQ.Length==0) continue;
				}
				for(int j=2;j< 14;j++)
				{
					sVal=DGV05.sGet_CellValue(i,j);
					if(sVal.Length==0) continue;

					if(cls_Static.dStoredAlpha(sVal) > dMaxVal)
					{
						MessageBox.Show("العلامة المدخلة تفوق العلامة القصوى?   الرجاء تصحيحها  ","خطء في ادخال العلامات",MessageBoxButtons.OK,MessageBoxIcon.Information);
						DGV05.CurrentCell=DGV05.Rows[i].Cells[j];
						return false;
					}
				}
			}
			return true;
		}
		#endregion

		#region"CS_CB_Function_Save_Data_01"
		/// <summary>
		/// Uses one connection and one command for the optional maximum update and for every row
		/// write.
		/// </summary>
		private void Save_Data01(bool pbMaxChanged)
		{
			#region"Prepare Main Factors"
			SqlConnection oConnection=new SqlConnection(cls_Static.sConStr);
			oConnection.Open();
			SqlCommand oCommand=oConnection.CreateCommand();
			string sSQL;

			if(pbMaxChanged)
			{
				sSQL="UPDATE CSAFPT SET AFMXMA=@AFMXMA " +
					"WHERE AFBANB=@BANUMB AND AFCACD=@CACODE AND AFAANB=@AANUMB AND AFAENB=@AENUMB";
				oCommand.CommandText=sSQL;
				oCommand.Parameters.AddWithValue("@AFMXMA",txtAFMXMA01.Text);
				oCommand.Parameters.AddWithValue("@BANUMB",cls_Static.sBANUMB ?? "");
				oCommand.Parameters.AddWithValue("@CACODE",cls_Static.sCACODE ?? "");
				oCommand.Parameters.AddWithValue("@AANUMB",sAANUMB00 ?? "");
				oCommand.Parameters.AddWithValue("@AENUMB",sAENUMB00 ?? "");
				oCommand.ExecuteNonQuery();
			}
			#endregion

			string sQ,sD1P1,sD1P2,sD1P3,sD1P4,sD1AV,sD2P1,sD2P2,sD2P3,sD2P4,sD2AV,sD12A;
			string sS1E1,sS1AV,sS2AV,sADNB;

			for(int i=0;i< DGV01.Rows.Count; i++)
			{
				// Rows without the edit flag in column 17 are skipped.
				sQ=DGV01.sGet_CellValue(i,17);
				if(sQ.Length==0) continue;

				sD1P1=cls_Static.sMarkStoredValue(DGV01.sGet_CellValue(i,2));
				sD1P2=cls_Static.sMarkStoredValue(DGV01.sGet_CellValue(i,3));
				sD1P3=cls_Static.sMarkStoredValue(DGV01.sGet_CellValue(i,4));
				sD1P4=cls_Static.sMarkStoredValue(DGV01.sGet_CellValue(i,5));
				sD1AV=cls_Static.sMarkStoredValue(DGV01.sGet_CellValue(i,6));

				sD2P1=cls_Static.sMarkStoredValue(DGV01.sGet_CellValue(i,7));
				sD2P2=cls_Static.sMarkStoredValue(DGV01.sGet_CellValue(i,8));
				sD2P3=cls_Static.sMarkStoredValue(DGV01.sGet_CellValue(i,9));
				sD2P4=cls_Static.sMarkStoredValue(DGV01.sGet_CellValue(i,10));
				sD2AV=cls_Static.sMarkStoredValue(DGV01.sGet_CellValue(i,11));

				sD12A=cls_Static.sMarkStoredValue(DGV01.sGet_CellValue(i,12));

				sS1E1=cls_Static.sMarkStoredValue(DGV01.sGet_CellValue(i,13));
				sS1AV=cls_Static.sMarkStoredValue(DGV01.sGet_CellValue(i,14));
				// Column 18 is used only to build AGS12A on the update path.
				sS2AV=cls_Static.sMarkStoredValue(DGV01.sGet_CellValue(i,18));

				// Column 15 supplies AGADNB for a new row. Column 16 holds the existing AGADNB,
				// and when it is empty the row is inserted.
				sQ=DGV01.sGet_CellValue(i,15);
				sADNB=DGV01.sGet_CellValue(i,16);

				#region"Update Details"
				// The command is reused, so clearing the parameters stops the names from the
				// previous row (or from the maximum update) from being added twice.
				oCommand.Parameters.Clear();
				if(sADNB.Length==0)
				{
					// An insert fills the D1, D2 and S1 marks, writes empty text into the thirteen
					// D3, D4 and S2 columns, copies S1AV into AGS12A, and leaves the update user
					// and date empty.
					sSQL="INSERT INTO CSAGPT (AGBANB,AGADNB,AGAENB,AGD1P1,AGD1P2,AGD1P3,AGD1P4,AGD1AV," +
						"AGD2P1,AGD2P2,AGD2P3,AGD2P4,AGD2AV,AGD12A,AGS1E1,AGS1AV,AGD3P1,AGD3P2,AGD3P3,AGD3P4,AGD3AV," +
						"AGD4P1,AGD4P2,AGD4P3,AGD4P4,AGD4AV,AGD34A,AGS2E2,AGS2AV,AGS12A," + 
						"AGUPDU,AGUPDD,AGCRTU,AGCRTD) " +
						"VALUES(@BANUMB,@ADNB,@AENUMB," +
						"@D1P1,@D1P2,@D1P3,@D1P4,@D1AV," +
						"@D2P1,@D2P2,@D2P3,@D2P4,@D2AV,@D12A," +
						"@S1E1,@S1AV," +
						"'','','','','','','','','','','','','',@S1AV,'','',@BBUSER,@DATE)"; 
					oCommand.Parameters.AddWithValue("@ADNB",sQ);
				}
				else
				{
					// An update recomputes AGS12A from S1AV and column 18 and stamps the update
					// user and date.
					string sS12AV=cls_Static.sGet_FMarkAvr(sS1AV,sS2AV);
					sSQL="UPDATE CSAGPT SET AGD1P1=@D1P1,AGD1P2=@D1P2,AGD1P3=@D1P3," +
						"AGD1P4=@D1P4,AGD1AV=@D1AV, " +
						"AGD2P1=@D2P1,AGD2P2=@D2P2,AGD2P3=@D2P3,AGD2P4=@D2P4," +
						"AGD2AV=@D2AV,AGD12A=@D12A, " + 
						"AGS1E1=@S1E1,AGS1AV=@S1AV,AGS12A=@S12A," +
						"AGUPDU=@BBUSER,AGUPDD=@DATE " +
						"WHERE AGBANB=@BANUMB AND AGADNB=@ADNB AND AGAENB=@AENUMB";
					oCommand.Parameters.AddWithValue("@ADNB",sADNB);
					oCommand.Parameters.AddWithValue("@S12A",sS12AV ?? "");
				}
				oCommand.Parameters.AddWithValue("@BANUMB",cls_Static.sBANUMB ?? "");
				oCommand.Parameters.AddWithValue("@AENUMB",sAENUMB00 ?? "");
				oCommand.Parameters.AddWithValue("@D1P1",sD1P1 ?? "");
				oCommand.Parameters.AddWithValue("@D1P2",sD1P2 ?? "");
				oCommand.Parameters.AddWithValue("@D1P3",sD1P3 ?? "");
				oCommand.Parameters.AddWithValue("@D1P4",sD1P4 ?? "");
				oCommand.Parameters.AddWithValue("@D1AV",sD1AV ?? "");
				oCommand.Parameters.AddWithValue("@D2P1",sD2P1 ?? "");
				oCommand.Parameters.AddWithValue("@D2P2",sD2P2 ?? "");
				oCommand.Parameters.AddWithValue("@D2P3",sD2P3 ?? "");
				oCommand.Parameters.AddWithValue("@D2P4",sD2P4 ?? "");
				oCommand.Parameters.AddWithValue("@D2AV",sD2AV ?? "");
				oCommand.Parameters.AddWithValue("@D12A",sD12A ?? "");
				oCommand.Parameters.AddWithValue("@S1E1",sS1E1 ?? "");
				oCommand.Parameters.AddWithValue("@S1AV",sS1AV ?? "");
				oCommand.Parameters.AddWithValue("@BBUSER",cls_Static.sBBUSER ?? "");
				// The date is stored as eight-digit year, month and day text.
				oCommand.Parameters.AddWithValue("@DATE",System.DateTime.Now.ToString("yyyyMMdd"));
				oCommand.CommandText=sSQL;
				oCommand.ExecuteNonQuery();

				#endregion
			}
			// The command and connection are released once, after every flagged row has been
			// written.
			oCommand.Dispose();
			oConnection.Dispose();
		}
		#endregion
	}
}
