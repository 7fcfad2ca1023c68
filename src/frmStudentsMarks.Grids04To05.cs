/*
 * Saves the third grid's marks and keeps the fourth and fifth grids' derived mark columns up to
 * date as cells change. SaveData03 walks DGV03 row by row and writes CSAGPT and CSAIPT through one
 * shared command, with sAISEMB00 choosing which set of columns the marks fill. DGV04_AfterEdit and
 * DGV05_AfterEdit rebuild group results and running averages from the entered cells, with
 * sAFTYPD00 choosing average or sum and cls_Static doing the number and display conversions. The
 * clear handlers blank cells first, then call EditRowChanged and AfterEdit for each cleared cell.
 * The remaining handlers draw the current-row divider, build DGV04's right-click menu and dispose
 * the form.
 */
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;


namespace BelvaVia
{
	public partial class frmStudentsMarks : Form
	{
		/// <summary>
		/// Opens one connection and reuses one command for every DGV03 row, sending up to two
		/// statements per row. Column 21 supplies the key for inserts, and sAISEMB00 decides
		/// whether marks fill the "2" column set or the other one.
		/// </summary>
		private void SaveData03()
		{
			string sSQLCmd;
			string sDGV03OMIT,
                    sDGV03IBCD1, sDGV03IBCD2,
                    sDGV03IBCD3, sDGV03IBCD4,
                    sDGV03IBCD5, sDGV03IBCD6,
                    sDGV03IBCDA,
                    sDGV03IBCD7, sDGV03IBCD8,
                    sDGV03IBCD9, sDGV03IBCDB,
                    sDGV03IAGD3, sDGV03IAGD4,
                    sDGV03IAGD12, sDGV03IAGS1,
                    sDGV03IAGD34, sDGV03IBCVIX,
                    sDGV03NEED, sDGV03IBCDU,
                    sDGV03IAGD2;

			SqlConnection conn = new SqlConnection(cls_Static.sConStr);
			conn.Open();
            SqlCommand cmd = conn.CreateCommand();
			
            for (int i = 0; i < DGV03.Rows.Count; i++)
			{
				if (DGV03.Rows[i].Cells[28].Value == null) sDGV03NEED = "";
				else sDGV03NEED = DGV03.Rows[i].Cells[28].Value.ToString();
                
				// A row with an empty column 28 is skipped entirely, so neither table is written
				// for it.
				if (sDGV03NEED.Length == 0) continue;

                if (DGV03.Rows[i].Cells[21].Value == null) sDGV03IBCDU = "";
				else sDGV03IBCDU = DGV03.Rows[i].Cells[21].Value.ToString();

                // Column 22 holds the key of an existing CSAGPT row. It is empty when no such row
                // exists yet, which is what selects insert over update below.
                if (DGV03.Rows[i].Cells[22].Value == null) sDGV03IAGD2 = "";
				else sDGV03IAGD2 = DGV03.Rows[i].Cells[22].Value.ToString();

                if (DGV03.Rows[i].Cells[25].Value == null) sDGV03OMIT = "";
				else sDGV03OMIT = DGV03.Rows[i].Cells[25].Value.ToString();

                // Only an exact "Y" in column 25 writes CSAGPT. Any other value, including empty,
                // goes straight on to the CSAIPT write.
                if (sDGV03OMIT == "Y")
                {
                    // Columns 16, 17, 18 and 20 become @M1 to @M4 in that order. Column 19 is not
                    // read here.
                    if (DGV03.Rows[i].Cells[16].Value == null) sDGV03IAGD3 = "";
                    else sDGV03IAGD3 = DGV03.Rows[i].Cells[16].Value.ToString();

                    if (DGV03.Rows[i].Cells[17].Value == null) sDGV03IAGD4 = "";
                    else sDGV03IAGD4 = DGV03.Rows[i].Cells[17].Value.ToString();

                    if (DGV03.Rows[i].Cells[18].Value == null) sDGV03IAGS1 = "";
                    else sDGV03IAGS1 = DGV03.Rows[i].Cells[18].Value.ToString();

                    if (DGV03.Rows[i].Cells[20].Value == null) sDGV03IAGD34 = "";
                    else sDGV03IAGD34 = DGV03.Rows[i].Cells[20].Value.ToString();

                    if (sDGV03IAGD2.Length == 0)
                    {
                        if (sAISEMB00 == "2")
                        {
                            // The VALUES list must keep 34 entries, one per listed column. The
                            // blank groups of 10, 10 and 3 fill AGD1P1 through AGD4AV, which puts
                            // @M1 at AGD34A.
                            sSQLCmd = "INSERT INTO CSAGPT (AGBANB,AGADNB,AGAENB,AGD1P1,AGD1P2,AGD1P3,AGD1P4,AGD1AV,AGD2P1,AGD2P2,AGD2P3,AGD2P4,AGD2AV,AGD12A,AGS1E1,AGS1AV,AGD3P1,AGD3P2,AGD3P3,AGD3P4,AGD3AV,AGD4P1,AGD4P2,AGD4P3,AGD4P4,AGD4AV,AGD34A,AGS2E2,AGS2AV,AGS12A,AGUPDU,AGUPDD,AGCRTU,AGCRTD) VALUES(@BANB,@ADNB,@AENB," +
                                "'','','','','','','','','',''," +
                                "'','','','','','','','','',''," +
                                "'','',''," +
                                "@M1,@M2,@M3,@M4,'','',@USER,@DATE)";
                        }
                        else
                        {
                            // For any sAISEMB00 other than "2", @M1 to @M3 land in AGD12A, AGS1E1
                            // and AGS1AV after the first ten blanks, and @M4 lands in AGS12A. The
                            // AGD3/AGD4 parts and the AGS2 pair stay blank.
                            sSQLCmd = "INSERT INTO CSAGPT (AGBANB,AGADNB,AGAENB,AGD1P1,AGD1P2,AGD1P3,AGD1P4,AGD1AV,AGD2P1,AGD2P2,AGD2P3,AGD2P4,AGD2AV,AGD12A,AGS1E1,AGS1AV,AGD3P1,AGD3P2,AGD3P3,AGD3P4,AGD3AV,AGD4P1,AGD4P2,AGD4P3,AGD4P4,AGD4AV,AGD34A,AGS2E2,AGS2AV,AGS12A,AGUPDU,AGUPDD,AGCRTU,AGCRTD) VALUES(@BANB,@ADNB,@AENB," +
                                "'','','','','','','','','',''," +
                                "@M1,@M2,@M3," +
                                "'','','','','','','','','',''," +
                                "'','',''," +
                                "@M4,'','',@USER,@DATE)";
                        }
                    }
                    else
                    {
                        // Both updates write three fields of the chosen set plus AGS12A and the
                        // update stamp. The creation fields set by the insert are left as they
                        // were.
                        if (sAISEMB00 == "2")
                        {
                            sSQLCmd = "UPDATE CSAGPT SET AGD34A=@M1,AGS2E2=@M2,AGS2AV=@M3,AGS12A=@M4,AGUPDU=@USER,AGUPDD=@DATE WHERE AGBANB=@BANB AND AGADNB=@ADNB2 AND AGAENB=@AENB";
                        }
                        else
                        {
                            sSQLCmd = "UPDATE CSAGPT SET AGD12A=@M1,AGS1E1=@M2,AGS1AV=@M3,AGS12A=@M4,AGUPDU=@USER,AGUPDD=@DATE WHERE AGBANB=@BANB AND AGADNB=@ADNB2 AND AGAENB=@AENB";
                        }
                    }
                    cmd.CommandText = sSQLCmd;
                    // The command is shared by every statement in the loop, so the previous
                    // statement's parameters are dropped before this one's are added.
                    cmd.Parameters.Clear();
                    // Both @ADNB and @ADNB2 are added whichever statement was picked. The insert
                    // keys on column 21 through @ADNB, and the update matches column 22 through
                    // @ADNB2.
                    AddParam(cmd, "@ADNB", sDGV03IBCDU);
                    AddParam(cmd, "@ADNB2", sDGV03IAGD2);
                    AddParam(cmd, "@BANB", cls_Static.sBANUMB);
                    AddParam(cmd, "@AENB", sAENUMB00);
                    AddParam(cmd, "@M1", cls_Static.sMarkStoredValue(sDGV03IAGD3));
                    AddParam(cmd, "@M2", cls_Static.sMarkStoredValue(sDGV03IAGD4));
                    AddParam(cmd, "@M3", cls_Static.sMarkStoredValue(sDGV03IAGS1));
                    AddParam(cmd, "@M4", cls_Static.sMarkStoredValue(sDGV03IAGD34));
                    AddParam(cmd, "@USER", cls_Static.sBBUSER);
                    // The stamp is today's local date as an eight-digit year, month, day string.
                    // It goes to the creation date on insert and the update date on update.
                    AddParam(cmd, "@DATE", DateTime.Now.ToString("yyyyMMdd"));
                    cmd.ExecuteNonQuery();
                }

                // Columns 5 to 15 become @M1 to @M11 in column order. Where each lands is set by
                // that order, not by the variable names: column 11 becomes the fifth mark and
                // column 12 the sixth.
                if (DGV03.Rows[i].Cells[5].Value == null) sDGV03IBCD1 = "";
                else sDGV03IBCD1 = DGV03.Rows[i].Cells[5].Value.ToString();

                if (DGV03.Rows[i].Cells[6].Value == null) sDGV03IBCD2 = "";
                else sDGV03IBCD2 = DGV03.Rows[i].Cells[6].Value.ToString();

                if (DGV03.Rows[i].Cells[7].Value == null) sDGV03IBCD3 = "";
                else sDGV03IBCD3 = DGV03.Rows[i].Cells[7].Value.ToString();

                if (DGV03.Rows[i].Cells[8].Value == null) sDGV03IBCD4 = "";
                else sDGV03IBCD4 = DGV03.Rows[i].Cells[8].Value.ToString();

                if (DGV03.Rows[i].Cells[9].Value == null) sDGV03IBCD5 = "";
                else sDGV03IBCD5 = DGV03.Rows[i].Cells[9].Value.ToString();

                if (DGV03.Rows[i].Cells[10].Value == null) sDGV03IBCD6 = "";
                else sDGV03IBCD6 = DGV03.Rows[i].Cells[10].Value.ToString();

                if (DGV03.Rows[i].Cells[11].Value == null) sDGV03IBCDA = "";
                else sDGV03IBCDA = DGV03.Rows[i].Cells[11].Value.ToString();

                if (DGV03.Rows[i].Cells[12].Value == null) sDGV03IBCD7 = "";
                else sDGV03IBCD7 = DGV03.Rows[i].Cells[12].Value.ToString();

                if (DGV03.Rows[i].Cells[13].Value == null) sDGV03IBCD8 = "";
                else sDGV03IBCD8 = DGV03.Rows[i].Cells[13].Value.ToString();

                if (DGV03.Rows[i].Cells[14].Value == null) sDGV03IBCD9 = "";
                else sDGV03IBCD9 = DGV03.Rows[i].Cells[14].Value.ToString();

                if (DGV03.Rows[i].Cells[15].Value == null) sDGV03IBCDB = "";
                else sDGV03IBCDB = DGV03.Rows[i].Cells[15].Value.ToString();

                // Column 23 is what an insert stores as AIAVIX, while the update matches on column
                // 24.
                if (DGV03.Rows[i].Cells[23].Value == null) sDGV03IAGD12 = "";
                else sDGV03IAGD12 = DGV03.Rows[i].Cells[23].Value.ToString();

                if (DGV03.Rows[i].Cells[24].Value == null) sDGV03IBCVIX = "";
                else sDGV03IBCVIX = DGV03.Rows[i].Cells[24].Value.ToString();

				// Every row that passes the column 28 check writes CSAIPT, whatever column 25
				// holds. An empty column 24 means insert; otherwise the update matches on year, key,
				// AENB and the column 24 value.
				if (sDGV03IBCVIX.Length == 0)
                {
                    if (sAISEMB00 == "2")
                    {
                        // With sAISEMB00 "2", eleven blanks fill the AIS1 columns and @M1 to @M11
                        // fill AIS2O1 through AIS2AV. The next two blanks leave the update pair
                        // empty, while @USER and @DATE set the creation pair.
                        sSQLCmd = "INSERT INTO CSAIPT (AIBANB,AIADNB,AIAENB,AIAVIX,AIS1O1,AIS1O2,AIS1O3,AIS1O4,AIS1OA,AIS1M1,AIS1M2,AIS1M3,AIS1M4,AIS1MA,AIS1AV,AIS2O1,AIS2O2,AIS2O3,AIS2O4,AIS2OA,AIS2M1,AIS2M2,AIS2M3,AIS2M4,AIS2MA,AIS2AV,AIUPDU,AIUPDD,AICRTU,AICRTD) VALUES(@BANB,@ADNB,@AENB,@VIX," +
                            "'','','','','','','','','',''," +
                            "''," +
                            "@M1,@M2,@M3,@M4,@M5,@M6,@M7,@M8,@M9,@M10,@M11," +
                            "'','',@USER,@DATE)";
                    }
                    else
                    {
                        // The mirror case puts @M1 to @M11 into AIS1O1 through AIS1AV and leaves
                        // all eleven AIS2 columns blank.
                        sSQLCmd = "INSERT INTO CSAIPT (AIBANB,AIADNB,AIAENB,AIAVIX,AIS1O1,AIS1O2,AIS1O3,AIS1O4,AIS1OA,AIS1M1,AIS1M2,AIS1M3,AIS1M4,AIS1MA,AIS1AV,AIS2O1,AIS2O2,AIS2O3,AIS2O4,AIS2OA,AIS2M1,AIS2M2,AIS2M3,AIS2M4,AIS2MA,AIS2AV,AIUPDU,AIUPDD,AICRTU,AICRTD) VALUES(@BANB,@ADNB,@AENB,@VIX," +
                            "@M1,@M2,@M3,@M4,@M5,@M6,@M7,@M8,@M9,@M10,@M11," +
                            "'','','','','','','','','',''," +
                            "''," +
                            "'','',@USER,@DATE)";
                    }
                }
				else
				{
					if (sAISEMB00 == "2")
                    {
                        // Each update writes only the set chosen by sAISEMB00, so the other set's
                        // stored marks are kept.
                        sSQLCmd = "UPDATE CSAIPT SET AIS2O1=@M1,AIS2O2=@M2,AIS2O3=@M3,AIS2O4=@M4,AIS2OA=@M5,AIS2M1=@M6,AIS2M2=@M7,AIS2M3=@M8,AIS2M4=@M9,AIS2MA=@M10,AIS2AV=@M11,AIUPDU=@USER,AIUPDD=@DATE WHERE AIBANB=@BANB AND AIADNB=@ADNB AND AIAENB=@AENB AND AIAVIX=@VIX2";
                    }
                    else
                    {
                        sSQLCmd = "UPDATE CSAIPT SET AIS1O1=@M1,AIS1O2=@M2,AIS1O3=@M3,AIS1O4=@M4,AIS1OA=@M5,AIS1M1=@M6,AIS1M2=@M7,AIS1M3=@M8,AIS1M4=@M9,AIS1MA=@M10,AIS1AV=@M11,AIUPDU=@USER,AIUPDD=@DATE WHERE AIBANB=@BANB AND AIADNB=@ADNB AND AIAENB=@AENB AND AIAVIX=@VIX2";
                    }
				}
                cmd.CommandText = sSQLCmd;
                cmd.Parameters.Clear();
                AddParam(cmd, "@ADNB", sDGV03IBCDU);
                AddParam(cmd, "@BANB", cls_Static.sBANUMB);
                AddParam(cmd, "@AENB", sAENUMB00);
                AddParam(cmd, "@VIX", sDGV03IAGD12);
                AddParam(cmd, "@VIX2", sDGV03IBCVIX);
                AddParam(cmd, "@M1", cls_Static.sMarkStoredValue(sDGV03IBCD1));
                AddParam(cmd, "@M2", cls_Static.sMarkStoredValue(sDGV03IBCD2));
                AddParam(cmd, "@M3", cls_Static.sMarkStoredValue(sDGV03IBCD3));
                AddParam(cmd, "@M4", cls_Static.sMarkStoredValue(sDGV03IBCD4));
                AddParam(cmd, "@M5", cls_Static.sMarkStoredValue(sDGV03IBCD5));
                AddParam(cmd, "@M6", cls_Static.sMarkStoredValue(sDGV03IBCD6));
                AddParam(cmd, "@M7", cls_Static.sMarkStoredValue(sDGV03IBCDA));
                AddParam(cmd, "@M8", cls_Static.sMarkStoredValue(sDGV03IBCD7));
                AddParam(cmd, "@M9", cls_Static.sMarkStoredValue(sDGV03IBCD8));
                AddParam(cmd, "@M10", cls_Static.sMarkStoredValue(sDGV03IBCD9));
                AddParam(cmd, "@M11", cls_Static.sMarkStoredValue(sDGV03IBCDB));
                AddParam(cmd, "@USER", cls_Static.sBBUSER);
                AddParam(cmd, "@DATE", DateTime.Now.ToString("yyyyMMdd"));
                cmd.ExecuteNonQuery();
			}
			// Command and connection are released once the loop has finished with every row.
			cmd.Dispose(); conn.Dispose();
		}
		
		/// <summary>
		/// Rebuilds one DGV04 row after a change at piCol. Columns 2 to 5 feed column 6 and columns
		/// 7 to 10 feed column 11, and each group is rebuilt only when the edit fell inside it.
		/// Columns 12 and 14 are rebuilt on every call, so editing column 13 still refreshes 14.
		/// </summary>
		private void DGV04_AfterEdit(int piRow, int piCol)
		{
			if (piCol < 2 && piCol > 13) return;

			string sMarkEntered,
					sMarkIA1,sMarkIA2,sMarkIA12,sMarkSem,sMarkOw;

			decimal dTtl=0;
			decimal dNumb=0;
			// The two input ranges do not overlap, so at most one loop below runs per call and
			// iTtl starts from zero for whichever group is summed.
			int iTtl=0;

			if (piCol > 1 && piCol < 6) //Row Totals
			{
				for (int i = 2; i < 6; i++)
				{
					sMarkEntered = DGV04.sGet_CellValue(piRow, i);
					// Empty cells count toward neither the divisor nor the sum, so they do not
					// lower an average.
					if (sMarkEntered.Length > 0)
					{
						iTtl = iTtl + 1;
						dNumb = dNumb + cls_Static.dStoredAlpha(sMarkEntered);
					}
				}

				// "2" stores the average of the filled cells and "1" their sum; any other value
				// leaves column 6 unchanged. Example: if dStoredAlpha gives 8, 6 and 10 with one
				// cell empty, iTtl is 3 and dNumb 24, so "2" formats 8 and "1" formats 24.
				if (sAFTYPD00 == "2")
				{
					// With no filled cells the result is blanked, which also keeps the average
					// from dividing by zero.
					if (iTtl == 0) DGV04.Rows[piRow].Cells[6].Value = "";
					else
					{
						// When cls_Static.iSN equals 1210, sDisplayedAlphaValue_V2 turns the
						// number into display text; otherwise sDisplayedAlphaValue does.
						if (cls_Static.iSN == 1210)
							DGV04.Rows[piRow].Cells[6].Value = cls_Static.sDisplayedAlphaValue_V2(dNumb / iTtl);
						else
							DGV04.Rows[piRow].Cells[6].Value = cls_Static.sDisplayedAlphaValue(dNumb / iTtl);
					}
				}
				else if (sAFTYPD00 == "1")
				{
					if (iTtl == 0) DGV04.Rows[piRow].Cells[6].Value = "";
					else
					{
						if (cls_Static.iSN == 1210)
							DGV04.Rows[piRow].Cells[6].Value = cls_Static.sDisplayedAlphaValue_V2(dNumb);
						else
							DGV04.Rows[piRow].Cells[6].Value = cls_Static.sDisplayedAlphaValue(dNumb);
					}
				}
			}
		
			// Read after the block above, so this is either the fresh column 6 or the value it
			// already held when the edit was elsewhere.
			sMarkIA1 = DGV04.sGet_CellValue(piRow, 6);					
			
			if (piCol > 6 && piCol < 11) //Row Totals
			{
				for (int i = 7; i < 11; i++)
				{
					sMarkEntered = DGV04.sGet_CellValue(piRow, i);
					if (sMarkEntered.Length > 0)
					{
						iTtl = iTtl + 1;
						dTtl = dTtl + cls_Static.dStoredAlpha(sMarkEntered);
					}
				}
				
				// Same average-or-sum rules as column 6, applied to columns 7 to 10 and written to
				// column 11.
				if (sAFTYPD00 == "2")
				{
					if (iTtl == 0) DGV04.Rows[piRow].Cells[11].Value = "";
					else
					{
						if (cls_Static.iSN == 1210)
							DGV04.Rows[piRow].Cells[11].Value = cls_Static.sDisplayedAlphaValue_V2(dTtl / iTtl);
						else
							DGV04.Rows[piRow].Cells[11].Value = cls_Static.sDisplayedAlphaValue(dTtl / iTtl);
					}
				}
				else if (sAFTYPD00 == "1")
				{
					if (iTtl == 0) DGV04.Rows[piRow].Cells[11].Value = "";
					else
					{
						if (cls_Static.iSN == 1210)
							DGV04.Rows[piRow].Cells[11].Value = cls_Static.sDisplayedAlphaValue_V2(dTtl);
						else
							DGV04.Rows[piRow].Cells[11].Value = cls_Static.sDisplayedAlphaValue(dTtl);
					}
				}
			}
			
			sMarkIA2 = DGV04.sGet_CellValue(piRow, 11);
			// Combines the two group results into column 12 even when either is empty; blanks are
			// handled inside sGet_MarkD12Avr_DispAlpha.
			sMarkIA12 = cls_Static.sGet_MarkD12Avr_DispAlpha(sMarkIA1, sMarkIA2);
			DGV04.Rows[piRow].Cells[12].Value = sMarkIA12;

			sMarkSem = DGV04.sGet_CellValue(piRow, 13);
			// Column 14 is derived from the new column 12 and the entered column 13, so it always
			// follows an edit to any earlier group.
			sMarkOw = cls_Static.sGet_MarkSemAvr_DispAlpha(sMarkIA12, sMarkSem);
			DGV04.Rows[piRow].Cells[14].Value = sMarkOw;
		}
		
		/// <summary>
		/// Same recalculation as DGV04_AfterEdit, but for DGV05, with one more step: column 16 is
		/// derived from column 15 and the new column 14.
		/// </summary>
		private void DGV05_AfterEdit(int piRow, int piCol)
		{
			if (piCol < 2 && piCol > 13) return;

			string sMarkEntered,
					sMarkIA1,sMarkIA2,sMarkIA12,sMarkSem,sMarkOw,
					sMark;

			decimal dTtl=0;
			decimal dNumb=0;
			int iTtl=0;

			if (piCol > 1 && piCol < 6) //Row Totals
			{
				for (int i = 2; i < 6; i++)
				{
					sMarkEntered = DGV05.sGet_CellValue(piRow, i);
					if (sMarkEntered.Length > 0)
					{
						iTtl = iTtl + 1;
						dNumb = dNumb + cls_Static.dStoredAlpha(sMarkEntered);
					}
				}
				if (sAFTYPD00 == "2")
				{
					if (iTtl == 0) DGV05.Rows[piRow].Cells[6].Value = "";
					else
					{
						if (cls_Static.iSN == 1210)
							DGV05.Rows[piRow].Cells[6].Value = cls_Static.sDisplayedAlphaValue_V2(dNumb / iTtl);
						else
							DGV05.Rows[piRow].Cells[6].Value = cls_Static.sDisplayedAlphaValue(dNumb / iTtl);
					}
				}
				// sAFTYPD00 cannot equal both "2" and "1", so this plain if picks the same branch
				// an else if would.
				if (sAFTYPD00 == "1")
				{
					if (iTtl == 0) DGV05.Rows[piRow].Cells[6].Value = "";
					else
					{
						if (cls_Static.iSN == 1210)
							DGV05.Rows[piRow].Cells[6].Value = cls_Static.sDisplayedAlphaValue_V2(dNumb);
						else
							DGV05.Rows[piRow].Cells[6].Value = cls_Static.sDisplayedAlphaValue(dNumb);
					}
				}
			}
			sMarkIA1 = DGV05.sGet_CellValue(piRow, 6);
			
			if (piCol > 6 && piCol < 11) //Row Totals
			{
				for (int i = 7; i < 11; i++)
				{
					sMarkEntered = DGV05.sGet_CellValue(piRow, i);
					if (sMarkEntered.Length > 0)
					{
						iTtl = iTtl + 1;
						dTtl = dTtl + cls_Static.dStoredAlpha(sMarkEntered);
					}
				}
				
				if (sAFTYPD00 == "2")
				{
					if (iTtl == 0) DGV05.Rows[piRow].Cells[11].Value = "";
					else
					{
						if (cls_Static.iSN == 1210)
							DGV05.Rows[piRow].Cells[11].Value = cls_Static.sDisplayedAlphaValue_V2(dTtl / iTtl);
						else
							DGV05.Rows[piRow].Cells[11].Value = cls_Static.sDisplayedAlphaValue(dTtl / iTtl);
					}
				}
				else if (sAFTYPD00 == "1")
				{
					if (iTtl == 0) DGV05.Rows[piRow].Cells[11].Value = "";
					else
					{
						if (cls_Static.iSN == 1210)
							DGV05.Rows[piRow].Cells[11].Value = cls_Static.sDisplayedAlphaValue_V2(dTtl);
						else
							DGV05.Rows[piRow].Cells[11].Value = cls_Static.sDisplayedAlphaValue(dTtl);
					}
				}
			}
			sMarkIA2 = DGV05.sGet_CellValue(piRow, 11);
			sMarkIA12 = cls_Static.sGet_MarkD12Avr_DispAlpha(sMarkIA1, sMarkIA2);
			DGV05.Rows[piRow].Cells[12].Value = sMarkIA12;

			sMarkSem = DGV05.sGet_CellValue(piRow, 13);
			sMarkOw = cls_Static.sGet_MarkSemAvr_DispAlpha(sMarkIA12, sMarkSem);
			DGV05.Rows[piRow].Cells[14].Value = sMarkOw;

			sMark = DGV05.sGet_CellValue(piRow, 15);
			// sGet_FMarkAvr_DispAlpha gets column 15 first and the overall mark second.
			string sFMarkAvr = cls_Static.sGet_FMarkAvr_DispAlpha(sMark, sMarkOw);
			DGV05.Rows[piRow].Cells[16].Value = sFMarkAvr;
		}
		
		/// <summary>
		/// Sets the row's ERC04 cell to "1", turns pic_Live to the red image and shows lblLive.
		/// Repeating the call for the same row changes nothing more.
		/// </summary>
		private void DGV04_EditRowChanged(int piRow)
		{
			DGV04.Rows[piRow].Cells["ERC04"].Value = "1";
			pic_Live.Image = BelvaVia.Properties.Resources.Live_Red;
			lblLive.Visible = true;
		}
		
		/// <summary>
		/// DGV05 counterpart, flagging the row through its ERC05 cell.
		/// </summary>
		private void DGV05_EditRowChanged(int piRow)
		{
			DGV05.Rows[piRow].Cells["ERC05"].Value = "1";
			pic_Live.Image = BelvaVia.Properties.Resources.Live_Red;
			lblLive.Visible = true;
		}

		/// <summary>
		/// Blanks every selected DGV04 cell outside columns 0 and 1, then recalculates. All cells
		/// are cleared in a first pass so a selected derived cell, such as column 6, is blanked
		/// before its row is rebuilt and not after, which would wipe the rebuilt value.
		/// </summary>
		private void cMenu04Clear_Click(object sender, EventArgs e)
		{
			foreach (DataGridViewTextBoxCell cell in DGV04.SelectedCells)
			{
				if (cell.ColumnIndex == 0) continue;
				if (cell.ColumnIndex == 1) continue;

				cell.Value = "";
			}

			foreach (DataGridViewTextBoxCell cell in DGV04.SelectedCells)
            {
                if (cell.ColumnIndex == 0) continue;
                if (cell.ColumnIndex == 1) continue;

                // Each remaining cell triggers a full row rebuild, so a row with several selected
                // cells is rebuilt once per cell.
                DGV04_EditRowChanged(cell.RowIndex);
                DGV04_AfterEdit(cell.RowIndex, cell.ColumnIndex);
			}
		}
		
		/// <summary>
		/// Same two-pass clear for DGV05; its rebuild also refreshes column 16.
		/// </summary>
		private void cMenu05Clear_Click(object sender, EventArgs e)
		{
			foreach (DataGridViewTextBoxCell cell in DGV05.SelectedCells)
			{
				if (cell.ColumnIndex == 0) continue;
				if (cell.ColumnIndex == 1) continue;

				cell.Value = "";
			}

			foreach (DataGridViewTextBoxCell cell in DGV05.SelectedCells)
			{
				if (cell.ColumnIndex == 0) continue;
				if (cell.ColumnIndex == 1) continue;
		
				DGV05_EditRowChanged(cell.RowIndex);
				DGV05_AfterEdit(cell.RowIndex, cell.ColumnIndex);
			}
		}

        /// <summary>
        /// Gives the row being entered a three-pixel divider, which RowLeave resets to zero, so
        /// only the current row carries the thick line. A negative RowIndex is ignored.
        /// </summary>
        private void DGV04_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            DGV04.Rows[e.RowIndex].DividerHeight = 3;
        }

        private void DGV05_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            DGV05.Rows[e.RowIndex].DividerHeight = 3;
        }

        private void DGV04_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            DGV04.Rows[e.RowIndex].DividerHeight = 0;
        }

        private void DGV05_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            DGV05.Rows[e.RowIndex].DividerHeight = 0;
        }
		
		/// <summary>
		/// Shows the DGV04 context menu on a right-click. The strip is detached at every press, so
		/// a left-click or a right-click on an excluded column leaves no menu attached; otherwise
		/// cMenu01 is attached and shown at the mouse position.
		/// </summary>
		private void DGV04_MouseDown(object sender, MouseEventArgs e)
		{
            if (DGV04.ContextMenuStrip != null)
                DGV04.ContextMenuStrip = (ContextMenuStrip)null;

			if (e.Button == System.Windows.Forms.MouseButtons.Right)
			{
                System.Windows.Forms.DataGridViewHitTestType hitTest = DGV04.HitTest(e.X, e.Y).Type;
				// iMCol01 is a form field, so the clicked column stays available to other members
				// after this handler returns.
				iMCol01 = DGV04.HitTest(e.X, e.Y).ColumnIndex;

                // Columns 0 and 1 never get a menu, and neither do 12 and 14, which
                // DGV04_AfterEdit writes.
                if (iMCol01 == 0 || iMCol01 == 1 || iMCol01 == 12 || iMCol01 == 14) return;

				// A header click selects the column in every row and shows Copy and TransferFrom,
				// plus Paste when the clipboard holds "Csv" data. Clear is hidden.
				if (hitTest == DataGridViewHitTestType.ColumnHeader)
				{
					// The current cell moves to row 0 of the column only when the grid has rows,
					// so an empty grid is never indexed.
					if (DGV04.Rows.Count > 0) DGV04.CurrentCell = DGV04.Rows[0].Cells[iMCol01];
					for (int i = 0; i < DGV04.Rows.Count; i++) DGV04.Rows[i].Cells[iMCol01].Selected = true;	
			
					cMenu01Clear.Visible = false;
					cMenu01Copy.Visible = true;
                    cMenu01TransferFrom.Visible = true;
                    cMenu01TransferFromMarkMax.Text = "";

					if (Clipboard.ContainsData("Csv")) 
                        cMenu01Paste.Visible = true;
					else 
                        cMenu01Paste.Visible = false;

					DGV04.ContextMenuStrip = cMenu01;
					DGV04.ContextMenuStrip.Show(DGV04, DGV04.PointToClient(Control.MousePosition));
					
				}
				else
				{
					// A body right-click shows only Clear. A negative RowIndex, from a spot
					// outside any row, ends the handler.
					int rowIndex = DGV04.HitTest(e.X, e.Y).RowIndex;
					if (rowIndex < 0) return;
		
					int colIndex = DGV04.HitTest(e.X, e.Y).ColumnIndex;
					if (colIndex == 0 || colIndex == 1) return;
					
					cMenu01Clear.Visible = true;
					cMenu01Copy.Visible = cMenu01Paste.Visible = false;
                    cMenu01TransferFrom.Visible = false;
					
					// A right-click inside the current selection keeps it, so Clear acts on every
					// selected cell. Anywhere else, the selection becomes just the clicked cell.
					if (!DGV04.Rows[rowIndex].Cells[colIndex].Selected)
					{
						DGV04.ClearSelection();
						DGV04.Rows[rowIndex].Cells[colIndex].Selected = true;
						DGV04.CurrentCell = DGV04.Rows[rowIndex].Cells[colIndex];
					}
					DGV04.ContextMenuStrip = cMenu01;
                    DGV04.ContextMenuStrip.Show(DGV04, DGV04.PointToClient(Control.MousePosition));
				}
			}
		}

        /// <summary>
        /// Shows or hides pnlFR_EN and gives pnlBottom the passed colour.
        /// </summary>
        public void setButton1Visible(bool flag, Color pC_Fr_En)
        {
            pnlFR_EN.Visible = flag;
            pnlBottom.BackColor = pC_Fr_En;
        }

        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit dispose and when it exists,
            // before the base Form releases its own resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
	}
}
