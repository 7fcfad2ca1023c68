/*
 * Builds a printable report of per-student mark sheets for one class section and semester, showing
 * every mark through the alphabetic display conversion. Print00_01_03_Alpha first reads an
 * exclusion flag for each subject into the shared asMarkExcl array and ranks the section. It then
 * walks the ranked students, keeps only those whose grid row is ticked "T", and reads each one's
 * gender and per-subject mark rows from CSADPT and CSAGPT. Each subject row fills a numbered slot
 * of a cls_Livret_O_H, and subjects that are not excluded feed running totals that become semester
 * averages and result texts. Subjects 0000000010, 0000000008 and 0000000009 are merged into one
 * averaged slot after the reader closes, and the filled list goes to frmReport with eleven report
 * parameters.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
namespace BelvaVia
{
    public partial class frmLivret : Form
    {
		#region Prints saisies

		/// <summary>
		/// psAANUMB and psABNUMB select the class and section for every query below. psSem chooses
		/// the semester: the value "2" ranks on AGS12A and turns on all the second-semester
		/// columns, while other values rank on AGS1AV.
		/// </summary>
		private void Print00_01_03_Alpha(string psAANUMB, string psABNUMB, string psAANAMA, string psABNAME,
			string psSemName, string psSem, string psMarkType)
		{
			// The wait form and the busy cursor stay up for the whole build. They are removed just
			// before the report form is shown.
			frmWait fWait = new frmWait();
			fWait.Show();
			this.Cursor = Cursors.AppStarting;
			string sAAANNB, sAATPSX, sAANGRA;
			// Pumps the message queue a million times before any database work starts, so the
			// newly shown wait form and the cursor change get processed first.
			for(int S = 0; S < 1000000; S++) { Application.DoEvents(); }
			// asMarkExcl is a form-level array shared with the rest of the class. The first 15
			// entries are cleared here, and entries 0 to 8 are refilled below. Every later test
			// compares an entry with "Y" to leave that subject out of all totals and counts.
			for(int i = 0; i < 15; i++) { asMarkExcl[i] = ""; }

			// Get_AAPMXX fills the three strings by ref. sAAANNB is later passed to every
			// per-semester result lookup, and sAATPSX to the overall yearly result.
			sAAANNB = sAATPSX = sAANGRA = "";
			cls_Static.Get_AAPMXX(psAANUMB, ref sAAANNB, ref sAATPSX, ref sAANGRA);
			// Indexes 0 and 1 hold the class label and the print date. Indexes 2 to 10 hold the
			// nine per-subject parameters, all given empty values.
			Microsoft.Reporting.WinForms.ReportParameter[] parameters = new Microsoft.Reporting.WinForms.ReportParameter[11];

			string s;
			// When cls_Static.bCANUMBs is set, cls_Static.sCAAANM is inserted between the class
			// name and the Arabic section label. Otherwise the label follows the class name
			// directly.
			if(cls_Static.bCANUMBs) s = psAANAMA + " " + cls_Static.sCAAANM + "  الشعبة : " + psABNAME;
			else s = psAANAMA + "  الشعبة : " + psABNAME;
			parameters[0] = new Microsoft.Reporting.WinForms.ReportParameter("psClasName", s);
			// Uses the picker's date only when chkDate00 is ticked, otherwise the current date.
			// Either way it is formatted as year-month-day.
			if(this.chkDate00.Checked) s = dtpDate00.Value.ToString("yyyy-MM-dd");
			else s = DateTime.Now.ToString("yyyy-MM-dd");
			parameters[1] = new Microsoft.Reporting.WinForms.ReportParameter("psDate", s);

			// Each sGet_AFMXMA call writes the subject's exclusion flag into sws by ref, and that
			// flag is copied into asMarkExcl. The returned text s only decides the two fallbacks
			// below. The mapping is: 0 for 0000000001, 1 for 0000000002 or 0000000020, 2 for
			// 0000000004, 3 for 0000000005 or 0000000021, 4 for 0000000010, 5 for 0000000013, 6
			// for 0000000018, 7 for 0000000019, and 8 for 0000000014.
			string sws = "";
			s = cls_Static.sGet_AFMXMA(psAANUMB, "0000000001", ref sws); asMarkExcl[0] = sws;
			parameters[2] = new Microsoft.Reporting.WinForms.ReportParameter("psAFMXMA01", "");
			s = cls_Static.sGet_AFMXMA(psAANUMB, "0000000002", ref sws);
			// When the lookup for 0000000002 returns an empty string, code 0000000020 is tried
			// instead. The copy into asMarkExcl[1] sits outside the if, so it always runs and
			// takes the flag from whichever lookup ran last.
			if(s.Length == 0) s = cls_Static.sGet_AFMXMA(psAANUMB, "0000000020", ref sws); asMarkExcl[1] = sws;
			parameters[3] = new Microsoft.Reporting.WinForms.ReportParameter("psAFMXMA02", "");
			s = cls_Static.sGet_AFMXMA(psAANUMB, "0000000004", ref sws); asMarkExcl[2] = sws;
			parameters[4] = new Microsoft.Reporting.WinForms.ReportParameter("psAFMXMA03", "");
			s = cls_Static.sGet_AFMXMA(psAANUMB, "0000000005", ref sws);
			// Same fallback for slot 3: 0000000005 first, then 0000000021 when the first lookup
			// returns empty.
			if(s.Length == 0) s = cls_Static.sGet_AFMXMA(psAANUMB, "0000000021", ref sws); asMarkExcl[3] = sws;
			parameters[5] = new Microsoft.Reporting.WinForms.ReportParameter("psAFMXMA04", "");
			s = cls_Static.sGet_AFMXMA(psAANUMB, "0000000010", ref sws); asMarkExcl[4] = sws;
			parameters[6] = new Microsoft.Reporting.WinForms.ReportParameter("psAFMXMA05", "");
			s = cls_Static.sGet_AFMXMA(psAANUMB, "0000000013", ref sws); asMarkExcl[5] = sws;
			parameters[7] = new Microsoft.Reporting.WinForms.ReportParameter("psAFMXMA08", "");
			s = cls_Static.sGet_AFMXMA(psAANUMB, "0000000018", ref sws); asMarkExcl[6] = sws;
			parameters[8] = new Microsoft.Reporting.WinForms.ReportParameter("psAFMXMA09", "");
			s = cls_Static.sGet_AFMXMA(psAANUMB, "0000000019", ref sws); asMarkExcl[7] = sws;
			parameters[9] = new Microsoft.Reporting.WinForms.ReportParameter("psAFMXMA10", "");
			s = cls_Static.sGet_AFMXMA(psAANUMB, "0000000014", ref sws); asMarkExcl[8] = sws;
			parameters[10] = new Microsoft.Reporting.WinForms.ReportParameter("psAFMXMA11", "");

			// Only the ranking for the chosen semester is built. SR is the one the student loop
			// walks, and S2 also supplies the printed rank at the end of each student.
			cls_Students_Rank SR = null, S1 = null, S2 = null;
			if(psSem == "2")
			{
				// The ranking call receives the section and the marks column AGS12A for semester
				// "2". The subject list 0000000008, 0000000009 and 0000000010 is the same group
				// that is merged into slot 05 further down.
				S2 = cls_Static.cGet_Students_Rank(psAANUMB, psABNUMB, "AGS12A", "('0000000008','0000000009','0000000010')");
				SR = S2;
			}
			else
			{
				S1 = cls_Static.cGet_Students_Rank(psAANUMB, psABNUMB, "AGS1AV", "('0000000008','0000000009','0000000010')");
				SR = S1;
			}

			// One connection serves every query in this method. It stays open across the student
			// loop and is disposed after the last student.
			SqlConnection conn = new SqlConnection(cls_Static.sConStr);
			conn.Open();
			SqlCommand comm = conn.CreateCommand();
			// Sums the class's exam column for the chosen semester (AGS1E1 for "1", AGS2E2
			// otherwise) over the section's students. The total only decides whether exam and
			// semester-average columns are shown.
			if(psSem == "1") s = "SELECT SUM(CONVERT(money,AGS1E1)) FROM CSAGPT LEFT JOIN CSADPT"
					+ " ON AGBANB=ADBANB AND AGADNB=ADNUMB"
					+ " WHERE AGBANB=@BANB AND ADCACD=@CACD"
					+ " AND ADAANB=@AANB AND ADABNB=@ABNB";
			else s = "SELECT SUM(CONVERT(money,AGS2E2)) FROM CSAGPT LEFT JOIN CSADPT"
					+ " ON AGBANB=ADBANB AND AGADNB=ADNUMB"
					+ " WHERE ADBANB=@BANB AND ADCACD=@CACD"
					+ " AND ADAANB=@AANB AND ADABNB=@ABNB";
			comm.CommandText = s;
			// Parameters are bound by name, and a null argument is sent as an empty string so
			// AddWithValue always gets a value.
			comm.Parameters.AddWithValue("@BANB", cls_Static.sBANUMB ?? "");
			comm.Parameters.AddWithValue("@CACD", cls_Static.sCACODE ?? "");
			comm.Parameters.AddWithValue("@AANB", psAANUMB ?? "");
			comm.Parameters.AddWithValue("@ABNB", psABNUMB ?? "");
			SqlDataReader sdr = comm.ExecuteReader();
			// SUM over no matching rows yields one row holding a database null, whose ToString is
			// an empty string, so s is empty in that case too.
			if(sdr.Read()) s = sdr.GetValue(0).ToString();
			else s = "";
			sdr.Close();
			bool bZeros;
			// bZeros is true when the class exam total is non-zero. In semester 1 the exam and
			// semester-average columns are filled only when it is true. In semester 2 the
			// semester-1 columns are always filled, but the semester-2 exam, semester average and
			// yearly average still require it.
			if(cls_Static.decValue(s) == 0) bZeros = false;
			else bZeros = true;

			string ADNUMB;
			string AGAENB, s1, s2, s3, s4;
			// These hold the raw AGD12A, AGS1AV, AGD34A, AGS2AV and AGS12A values of subjects
			// 0000000010, 0000000008 and 0000000009. They are averaged into slot 05 only after all
			// rows of a student have been read.
			string sD12A_10, sD12A_08, sD12A_09, sS1AV_10, sS1AV_08, sS1AV_09;
			string sD34A_10, sD34A_08, sD34A_09, sS2AV_10, sS2AV_08, sS2AV_09, sS12A_10, sS12A_08, sS12A_09;
			int S1DavCount, S1SynthCount;
			int S2DavCount, S2SynthCount;
			int Ms2SynthCount;
			cls_Livret_O LO = new cls_Livret_O();
			int j;
			string ADGEND;
			cls_Livret_O_H ac;
			// Students are visited in ranking order, so the order of entries in LO, and hence of
			// pages in the report, follows SR and not the grid.
			for(int k = 0; k < SR.iGet_RanksCount(); k++)
			{
				ADNUMB = SR.sGet_ADNUMB(k);
				j = -1;
				// Linear search for the student's row in DT00_ADNUMBs by column F03. The found
				// index j is then used on DGV00 as well, so the grid's rows must line up
				// one-to-one with that table's rows.
				for(int k1 = 0; k1 < DT00_ADNUMBs.Rows.Count; k1++) if(DT00_ADNUMBs.Rows[k1]["F03"].ToString() == ADNUMB)
					{
						j = k1;
						break;
					}
				// A ranked student with no row in the table is skipped without output.
				if(j < 0) continue;
				// Only rows whose first cell reads "T" are printed. Any other value, including an
				// unticked box, skips the student.
				if(DGV00.Rows[j].Cells[0].Value.ToString() != "T") continue;
				// All counters, sums and raw holders are reset for each student. Without this, one
				// student's marks would leak into the next student's averages.
				S1DavCount = 0; S1SynthCount = 0;
				S2DavCount = 0; S2SynthCount = 0;
				Ms2SynthCount = 0;
				decimal dS1DsAvrTtl4Moy = 0, dS1AvrTtl4Moy = 0;
				decimal dS2DsAvrTtl4Moy = 0, dS2AvrTtl4Moy = 0;
				decimal dSemTtl4Moy = 0;
				s = s1 = s2 = s3 = s4 = "";
				sD12A_10 = sD12A_08 = sD12A_09 = sS1AV_10 = sS1AV_08 = sS1AV_09 = "";
				sD34A_10 = sD34A_08 = sD34A_09 = sS2AV_10 = sS2AV_08 = sS2AV_09 = "";
				sS12A_10 = sS12A_08 = sS12A_09 = "";
				ac = new cls_Livret_O_H();
				// The student number and name come from grid cells 1 and 2 of the matched row, not
				// from the database.
				ac.sADCNUM = DGV00.Rows[j].Cells[1].Value.ToString();
				ac.sStudName = DGV00.Rows[j].Cells[2].Value.ToString();
				// The command object is reused, so its parameters are cleared before rebinding.
				// Both student queries below share the @BANB and @ADNB values bound here.
				comm.Parameters.Clear();
				comm.Parameters.AddWithValue("@BANB", cls_Static.sBANUMB ?? "");
				comm.Parameters.AddWithValue("@ADNB", ADNUMB ?? "");
				// Of the four selected columns only ADGEND is read. When no row comes back, an
				// empty gender is passed on to the result and rank lookups.
				s = "SELECT ADBNUM,ADBDAT,ADBPLA,ADGEND FROM CSADPT WHERE"
						+ " ADBANB=@BANB AND ADNUMB=@ADNB";
				comm.CommandText = s;
				sdr = comm.ExecuteReader();
				if(sdr.Read()) ADGEND = sdr.GetValue(sdr.GetOrdinal("ADGEND")).ToString().Trim();
				else ADGEND = "";
				sdr.Close();

				// Returns one row per subject for the student, ordered by AGAENB. Columns D1 to D4
				// hold parts P1 to P4 and an average per period, D12A and D34A combine periods per
				// semester, S1/S2 hold the exam and semester averages, and S12A the yearly
				// average.
				s = "SELECT AGAENB,AGD1P1,AGD1P2,AGD1P3,AGD1P4,AGD1AV"
						+ ",AGD2P1,AGD2P2,AGD2P3,AGD2P4,AGD2AV,AGD12A"
						+ ",AGS1E1,AGS1AV"
						+ ",AGD3P1,AGD3P2,AGD3P3,AGD3P4,AGD3AV"
						+ ",AGD4P1,AGD4P2,AGD4P3,AGD4P4,AGD4AV,AGD34A"
						+ ",AGS2E2,AGS2AV,AGS12A"
						+ " FROM CSAGPT WHERE AGBANB=@BANB AND AGADNB=@ADNB"
						+ " ORDER BY AGAENB";
				comm.CommandText = s;
				sdr = comm.ExecuteReader();
				while(sdr.Read())
				{
					// Keeps the window responsive while each mark row is processed.
					Application.DoEvents();
					AGAENB = sdr.GetValue(sdr.GetOrdinal("AGAENB")).ToString().Trim();
					// Subject 0000000001 fills slot 01 and is filtered by asMarkExcl[0]. It shows
					// two parts per semester.
					if(AGAENB == "0000000001")
					{
						// sGet_MarkD12Avr_DispAlpha merges a part's period-1 and period-2 values
						// into one displayed mark. The semester-2 block below does the same with
						// periods 3 and 4.
						s3 = sdr.GetValue(sdr.GetOrdinal("AGD1P1")).ToString().Trim();
						s4 = sdr.GetValue(sdr.GetOrdinal("AGD2P1")).ToString().Trim();
						ac.sAGD1P1_01 = cls_Static.sGet_MarkD12Avr_DispAlpha(s3, s4);
						s3 = sdr.GetValue(sdr.GetOrdinal("AGD1P2")).ToString().Trim();
						s4 = sdr.GetValue(sdr.GetOrdinal("AGD2P2")).ToString().Trim();
						ac.sAGD1P2_01 = cls_Static.sGet_MarkD12Avr_DispAlpha(s3, s4);
						// s1 keeps the raw AGD12A so the total at the next step can reuse it after
						// s has been overwritten.
						s1 = sdr.GetValue(sdr.GetOrdinal("AGD12A")).ToString().Trim();
						s = cls_Static.sDisplayedAlphaValue(s1);
						ac.sAGDsAV_01 = s;
						if(bZeros || psSem == "2")
						{
							// The raw semester average is kept in s2 because the semester-1
							// synthesis total below needs it.
							s = sdr.GetValue(sdr.GetOrdinal("AGS1E1")).ToString().Trim();
							ac.sAGSxEx_01 = cls_Static.sDisplayedAlphaValue(s);
							s2 = sdr.GetValue(sdr.GetOrdinal("AGS1AV")).ToString().Trim();
							s = cls_Static.sDisplayedAlphaValue(s2);
							ac.sAGSxAV_01 = s;
						}
						// The gate tests the displayed string and the exclusion flag. The amount
						// added goes through sDisplayedAlphaValue and then dStoredAlpha, so totals
						// are built from the display-converted value rather than the raw column.
						if(ac.sAGDsAV_01.Length > 0 && asMarkExcl[0] != "Y")
						{
							dS1AvrTtl4Moy = dS1AvrTtl4Moy + cls_Static.dStoredAlpha(cls_Static.sDisplayedAlphaValue(s1));
							S1DavCount++;
						}
						// This must run before s2 is reused for AGD34A in the semester-2 block,
						// otherwise the semester-1 total would pick up the wrong column. When the
						// exam columns were not filled, this slot's average field was never set in
						// this method.
						if(ac.sAGSxAV_01.Length > 0 && asMarkExcl[0] != "Y")
						{
							dS1DsAvrTtl4Moy = dS1DsAvrTtl4Moy + cls_Static.dStoredAlpha(cls_Static.sDisplayedAlphaValue(s2));
							S1SynthCount++;
						}
						if(psSem == "2")
						{
							// s3 and s4 are reused as scratch for part marks here. They are then
							// reassigned to AGS2AV and AGS12A, which the last two totals of this
							// block depend on.
							s3 = sdr.GetValue(sdr.GetOrdinal("AGD3P1")).ToString().Trim();
							s4 = sdr.GetValue(sdr.GetOrdinal("AGD4P1")).ToString().Trim();
							ac.sAGD3P1_01 = cls_Static.sGet_MarkD12Avr_DispAlpha(s3, s4);
							s3 = sdr.GetValue(sdr.GetOrdinal("AGD3P2")).ToString().Trim();
							s4 = sdr.GetValue(sdr.GetOrdinal("AGD4P2")).ToString().Trim();
							ac.sAGD3P2_01 = cls_Static.sGet_MarkD12Avr_DispAlpha(s3, s4);
							s2 = sdr.GetValue(sdr.GetOrdinal("AGD34A")).ToString().Trim();
							s = cls_Static.sDisplayedAlphaValue(s2);
							ac.sAGDsS2AV_01 = s;
							if(bZeros)
							{
								s = sdr.GetValue(sdr.GetOrdinal("AGS2E2")).ToString().Trim();
								ac.sAGS2Ex_01 = cls_Static.sDisplayedAlphaValue(s);
								s3 = sdr.GetValue(sdr.GetOrdinal("AGS2AV")).ToString().Trim();
								s = cls_Static.sDisplayedAlphaValue(s3);
								ac.sAGS2AV_01 = s;
								s4 = sdr.GetValue(sdr.GetOrdinal("AGS12A")).ToString().Trim();
								s = cls_Static.sDisplayedAlphaValue(s4);
								ac.sAGS12A_01 = s;
							}
							// Three further semester-2 totals follow, each with its own counter:
							// period average into S2DavCount, semester average into S2SynthCount,
							// and yearly average into Ms2SynthCount.
							if(ac.sAGDsS2AV_01.Length > 0 && asMarkExcl[0] != "Y")
							{
								dS2AvrTtl4Moy = dS2AvrTtl4Moy + cls_Static.dStoredAlpha(cls_Static.sDisplayedAlphaValue(s2));
								S2DavCount++;
							}
							if(ac.sAGS2AV_01.Length > 0 && asMarkExcl[0] != "Y")
							{
								dS2DsAvrTtl4Moy = dS2DsAvrTtl4Moy + cls_Static.dStoredAlpha(cls_Static.sDisplayedAlphaValue(s3));
								S2SynthCount++;
							}
							if(ac.sAGS12A_01.Length > 0 && asMarkExcl[0] != "Y")
							{
								dSemTtl4Moy = dSemTtl4Moy + cls_Static.dStoredAlpha(cls_Static.sDisplayedAlphaValue(s4));
								Ms2SynthCount++;
							}
						}
					}
					// Subject 0000000002 or 0000000020 fills slot 02 under asMarkExcl[1]. A
					// student with rows for both codes gets both added to the totals, and the slot
					// shows the 0000000020 row because it is read later.
					if(AGAENB == "0000000002" || AGAENB == "0000000020")
					{
						s3 = sdr.GetValue(sdr.GetOrdinal("AGD1P1")).ToString().Trim();
						s4 = sdr.GetValue(sdr.GetOrdinal("AGD2P1")).ToString().Trim();
						ac.sAGD1P1_02 = cls_Static.sGet_MarkD12Avr_DispAlpha(s3, s4);
						s3 = sdr.GetValue(sdr.GetOrdinal("AGD1P2")).ToString().Trim();
						s4 = sdr.GetValue(sdr.GetOrdinal("AGD2P2")).ToString().Trim();
						ac.sAGD1P2_02 = cls_Static.sGet_MarkD12Avr_DispAlpha(s3, s4);
						s1 = sdr.GetValue(sdr.GetOrdinal("AGD12A")).ToString().Trim();
						s = cls_Static.sDisplayedAlphaValue(s1);
						ac.sAGDsAV_02 = s;
						if(bZeros || psSem == "2")
						{
							s = sdr.GetValue(sdr.GetOrdinal("AGS1E1")).ToString().Trim();
							ac.sAGSxEx_02 = cls_Static.sDisplayedAlphaValue(s);
							s2 = sdr.GetValue(sdr.GetOrdinal("AGS1AV")).ToString().Trim();
							s = cls_Static.sDisplayedAlphaValue(s2);
							ac.sAGSxAV_02 = s;
						}
						if(ac.sAGDsAV_02.Length > 0 && asMarkExcl[1] != "Y")
						{
							dS1AvrTtl4Moy = dS1AvrTtl4Moy + cls_Static.dStoredAlpha(cls_Static.sDisplayedAlphaValue(s1));
							S1DavCount++;
						}
						if(ac.sAGSxAV_02.Length > 0 && asMarkExcl[1] != "Y")
						{
							dS1DsAvrTtl4Moy = dS1DsAvrTtl4Moy + cls_Static.dStoredAlpha(cls_Static.sDisplayedAlphaValue(s2));
							S1SynthCount++;
						}
						if(psSem == "2")
						{
							s3 = sdr.GetValue(sdr.GetOrdinal("AGD3P1")).ToString().Trim();
							s4 = sdr.GetValue(sdr.GetOrdinal("AGD4P1")).ToString().Trim();
							ac.sAGD3P1_02 = cls_Static.sGet_MarkD12Avr_DispAlpha(s3, s4);
							s3 = sdr.GetValue(sdr.GetOrdinal("AGD3P2")).ToString().Trim();
							s4 = sdr.GetValue(sdr.GetOrdinal("AGD4P2")).ToString().Trim();
							ac.sAGD3P2_02 = cls_Static.sGet_MarkD12Avr_DispAlpha(s3, s4);
							s2 = sdr.GetValue(sdr.GetOrdinal("AGD34A")).ToString().Trim();
							s = cls_Static.sDisplayedAlphaValue(s2);
							ac.sAGDsS2AV_02 = s;
							if(bZeros)
							{
								s = sdr.GetValue(sdr.GetOrdinal("AGS2E2")).ToString().Trim();
								ac.sAGS2Ex_02 = cls_Static.sDisplayedAlphaValue(s);
								s3 = sdr.GetValue(sdr.GetOrdinal("AGS2AV")).ToString().Trim();
								s = cls_Static.sDisplayedAlphaValue(s3);
								ac.sAGS2AV_02 = s;
								s4 = sdr.GetValue(sdr.GetOrdinal("AGS12A")).ToString().Trim();
								s = cls_Static.sDisplayedAlphaValue(s4);
								ac.sAGS12A_02 = s;
							}
							if(ac.sAGDsS2AV_02.Length > 0 && asMarkExcl[1] != "Y")
							{
								dS2AvrTtl4Moy = dS2AvrTtl4Moy + cls_Static.dStoredAlpha(cls_Static.sDisplayedAlphaValue(s2));
								S2DavCount++;
							}
							if(ac.sAGS2AV_02.Length > 0 && asMarkExcl[1] != "Y")
							{
								dS2DsAvrTtl4Moy = dS2DsAvrTtl4Moy + cls_Static.dStoredAlpha(cls_Static.sDisplayedAlphaValue(s3));
								S2SynthCount++;
							}
							if(ac.sAGS12A_02.Length > 0 && asMarkExcl[1] != "Y")
							{
								dSemTtl4Moy = dSemTtl4Moy + cls_Static.dStoredAlpha(cls_Static.sDisplayedAlphaValue(s4));
								Ms2SynthCount++;
							}
						}
					}
					// Subject 0000000004 fills slot 03 under asMarkExcl[2] and shows four parts
					// per semester.
					if(AGAENB == "0000000004")
					{
						s3 = sdr.GetValue(sdr.GetOrdinal("AGD1P1")).ToString().Trim();
						s4 = sdr.GetValue(sdr.GetOrdinal("AGD2P1")).ToString().Trim();
						ac.sAGD1P1_03 = cls_Static.sGet_MarkD12Avr_DispAlpha(s3, s4);
						s3 = sdr.GetValue(sdr.GetOrdinal("AGD1P2")).ToString().Trim();
						s4 = sdr.GetValue(sdr.GetOrdinal("AGD2P2")).ToString().Trim();
						ac.sAGD1P2_03 = cls_Static.sGet_MarkD12Avr_DispAlpha(s3, s4);
						s3 = sdr.GetValue(sdr.GetOrdinal("AGD1P3")).ToString().Trim();
						s4 = sdr.GetValue(sdr.GetOrdinal("AGD2P3")).ToString().Trim();
						ac.sAGD1P3_03 = cls_Static.sGet_MarkD12Avr_DispAlpha(s3, s4);
						s3 = sdr.GetValue(sdr.GetOrdinal("AGD1P4")).ToString().Trim();
						s4 = sdr.GetValue(sdr.GetOrdinal("AGD2P4")).ToString().Trim();
						ac.sAGD1P4_03 = cls_Static.sGet_MarkD12Avr_DispAlpha(s3, s4);
						s1 = sdr.GetValue(sdr.GetOrdinal("AGD12A")).ToString().Trim();
						s = cls_Static.sDisplayedAlphaValue(s1);
						ac.sAGDsAV_03 = s;
						if(bZeros || psSem == "2")
						{
							s = sdr.GetValue(sdr.GetOrdinal("AGS1E1")).ToString().Trim();
							ac.sAGSxEx_03 = cls_Static.sDisplayedAlphaValue(s);
							s2 = sdr.GetValue(sdr.GetOrdinal("AGS1AV")).ToString().Trim();
							s = cls_Static.sDisplayedAlphaValue(s2);
							ac.sAGSxAV_03 = s;
						}
						if(ac.sAGDsAV_03.Length > 0 && asMarkExcl[2] != "Y")
						{
							dS1AvrTtl4Moy = dS1AvrTtl4Moy + cls_Static.dStoredAlpha(cls_Static.sDisplayedAlphaValue(s1));
							S1DavCount++;
						}
						if(ac.sAGSxAV_03.Length > 0 && asMarkExcl[2] != "Y")
						{
							dS1DsAvrTtl4Moy = dS1DsAvrTtl4Moy + cls_Static.dStoredAlpha(cls_Static.sDisplayedAlphaValue(s2));
							S1SynthCount++;
						}
						if(psSem == "2")
						{
							s3 = sdr.GetValue(sdr.GetOrdinal("AGD3P1")).ToString().Trim();
							s4 = sdr.GetValue(sdr.GetOrdinal("AGD4P1")).ToString().Trim();
							ac.sAGD3P1_03 = cls_Static.sGet_MarkD12Avr_DispAlpha(s3, s4);
							s3 = sdr.GetValue(sdr.GetOrdinal("AGD3P2")).ToString().Trim();
							s4 = sdr.GetValue(sdr.GetOrdinal("AGD4P2")).ToString().Trim();
							ac.sAGD3P2_03 = cls_Static.sGet_MarkD12Avr_DispAlpha(s3, s4);
							s3 = sdr.GetValue(sdr.GetOrdinal("AGD3P3")).ToString().Trim();
							s4 = sdr.GetValue(sdr.GetOrdinal("AGD4P3")).ToString().Trim();
							ac.sAGD3P3_03 = cls_Static.sGet_MarkD12Avr_DispAlpha(s3, s4);
							s3 = sdr.GetValue(sdr.GetOrdinal("AGD3P4")).ToString().Trim();
							s4 = sdr.GetValue(sdr.GetOrdinal("AGD4P4")).ToString().Trim();
							ac.sAGD3P4_03 = cls_Static.sGet_MarkD12Avr_DispAlpha(s3, s4);
							s2 = sdr.GetValue(sdr.GetOrdinal("AGD34A")).ToString().Trim();
							s = cls_Static.sDisplayedAlphaValue(s2);
							ac.sAGDsS2AV_03 = s;
							if(bZeros)
							{
								s = sdr.GetValue(sdr.GetOrdinal("AGS2E2")).ToString().Trim();
								ac.sAGS2Ex_03 = cls_Static.sDisplayedAlphaValue(s);
								s3 = sdr.GetValue(sdr.GetOrdinal("AGS2AV")).ToString().Trim();
								s = cls_Static.sDisplayedAlphaValue(s3);
								ac.sAGS2AV_03 = s;
								s4 = sdr.GetValue(sdr.GetOrdinal("AGS12A")).ToString().Trim();
								s = cls_Static.sDisplayedAlphaValue(s4);
								ac.sAGS12A_03 = s;
							}
							if(ac.sAGDsS2AV_03.Length > 0 && asMarkExcl[2] != "Y")
							{
								dS2AvrTtl4Moy = dS2AvrTtl4Moy + cls_Static.dStoredAlpha(cls_Static.sDisplayedAlphaValue(s2));
								S2DavCount++;
							}
							if(ac.sAGS2AV_03.Length > 0 && asMarkExcl[2] != "Y")
							{
								dS2DsAvrTtl4Moy = dS2DsAvrTtl4Moy + cls_Static.dStoredAlpha(cls_Static.sDisplayedAlphaValue(s3));
								S2SynthCount++;
							}
							if(ac.sAGS12A_03.Length > 0 && asMarkExcl[2] != "Y")
							{
								dSemTtl4Moy = dSemTtl4Moy + cls_Static.dStoredAlpha(cls_Static.sDisplayedAlphaValue(s4));
								Ms2SynthCount++;
							}
						}
					}
					// Subject 0000000005 or 0000000021 fills slot 04 under asMarkExcl[3], with
					// four parts. The two-code behaviour is the same as for slot 02.
					if(AGAENB == "0000000005" || AGAENB == "0000000021")
					{
						s3 = sdr.GetValue(sdr.GetOrdinal("AGD1P1")).ToString().Trim();
						s4 = sdr.GetValue(sdr.GetOrdinal("AGD2P1")).ToString().Trim();
						ac.sAGD1P1_04 = cls_Static.sGet_MarkD12Avr_DispAlpha(s3, s4);
						s3 = sdr.GetValue(sdr.GetOrdinal("AGD1P2")).ToString().Trim();
						s4 = sdr.GetValue(sdr.GetOrdinal("AGD2P2")).ToString().Trim();
						ac.sAGD1P2_04 = cls_Static.sGet_MarkD12Avr_DispAlpha(s3, s4);
						s3 = sdr.GetValue(sdr.GetOrdinal("AGD1P3")).ToString().Trim();
						s4 = sdr.GetValue(sdr.GetOrdinal("AGD2P3")).ToString().Trim();
						ac.sAGD1P3_04 = cls_Static.sGet_MarkD12Avr_DispAlpha(s3, s4);
						s3 = sdr.GetValue(sdr.GetOrdinal("AGD1P4")).ToString().Trim();
						s4 = sdr.GetValue(sdr.GetOrdinal("AGD2P4")).ToString().Trim();
						ac.sAGD1P4_04 = cls_Static.sGet_MarkD12Avr_DispAlpha(s3, s4);
						s1 = sdr.GetValue(sdr.GetOrdinal("AGD12A")).ToString().Trim();
						s = cls_Static.sDisplayedAlphaValue(s1);
						ac.sAGDsAV_04 = s;
						if(bZeros || psSem == "2")
						{
							s = sdr.GetValue(sdr.GetOrdinal("AGS1E1")).ToString().Trim();
							ac.sAGSxEx_04 = cls_Static.sDisplayedAlphaValue(s);
							s2 = sdr.GetValue(sdr.GetOrdinal("AGS1AV")).ToString().Trim();
							s = cls_Static.sDisplayedAlphaValue(s2);
							ac.sAGSxAV_04 = s;
						}
						if(ac.sAGDsAV_04.Length > 0 && asMarkExcl[3] != "Y")
						{
							dS1AvrTtl4Moy = dS1AvrTtl4Moy + cls_Static.dStoredAlpha(cls_Static.sDisplayedAlphaValue(s1));
							S1DavCount++;
						}
						if(ac.sAGSxAV_04.Length > 0 && asMarkExcl[3] != "Y")
						{
							dS1DsAvrTtl4Moy = dS1DsAvrTtl4Moy + cls_Static.dStoredAlpha(cls_Static.sDisplayedAlphaValue(s2));
							S1SynthCount++;
						}
						if(psSem == "2")
						{
							s3 = sdr.GetValue(sdr.GetOrdinal("AGD3P1")).ToString().Trim();
							s4 = sdr.GetValue(sdr.GetOrdinal("AGD4P1")).ToString().Trim();
							ac.sAGD3P1_04 = cls_Static.sGet_MarkD12Avr_DispAlpha(s3, s4);
							s3 = sdr.GetValue(sdr.GetOrdinal("AGD3P2")).ToString().Trim();
							s4 = sdr.GetValue(sdr.GetOrdinal("AGD4P2")).ToString().Trim();
							ac.sAGD3P2_04 = cls_Static.sGet_MarkD12Avr_DispAlpha(s3, s4);
							s3 = sdr.GetValue(sdr.GetOrdinal("AGD3P3")).ToString().Trim();
							s4 = sdr.GetValue(sdr.GetOrdinal("AGD4P3")).ToString().Trim();
							ac.sAGD3P3_04 = cls_Static.sGet_MarkD12Avr_DispAlpha(s3, s4);
							s3 = sdr.GetValue(sdr.GetOrdinal("AGD3P4")).ToString().Trim();
							s4 = sdr.GetValue(sdr.GetOrdinal("AGD4P4")).ToString().Trim();
							ac.sAGD3P4_04 = cls_Static.sGet_MarkD12Avr_DispAlpha(s3, s4);
							s2 = sdr.GetValue(sdr.GetOrdinal("AGD34A")).ToString().Trim();
							s = cls_Static.sDisplayedAlphaValue(s2);
							ac.sAGDsS2AV_04 = s;
							if(bZeros)
							{
								s = sdr.GetValue(sdr.GetOrdinal("AGS2E2")).ToString().Trim();
								ac.sAGS2Ex_04 = cls_Static.sDisplayedAlphaValue(s);
								s3 = sdr.GetValue(sdr.GetOrdinal("AGS2AV")).ToString().Trim();
								s = cls_Static.sDisplayedAlphaValue(s3);
								ac.sAGS2AV_04 = s;
								s4 = sdr.GetValue(sdr.GetOrdinal("AGS12A")).ToString().Trim();
								s = cls_Static.sDisplayedAlphaValue(s4);
								ac.sAGS12A_04 = s;
							}
							if(ac.sAGDsS2AV_04.Length > 0 && asMarkExcl[3] != "Y")
							{
								dS2AvrTtl4Moy = dS2AvrTtl4Moy + cls_Static.dStoredAlpha(cls_Static.sDisplayedAlphaValue(s2));
								S2DavCount++;
							}
							if(ac.sAGS2AV_04.Length > 0 && asMarkExcl[3] != "Y")
							{
								dS2DsAvrTtl4Moy = dS2DsAvrTtl4Moy + cls_Static.dStoredAlpha(cls_Static.sDisplayedAlphaValue(s3));
								S2SynthCount++;
							}
							if(ac.sAGS12A_04.Length > 0 && asMarkExcl[3] != "Y")
							{
								dSemTtl4Moy = dSemTtl4Moy + cls_Static.dStoredAlpha(cls_Static.sDisplayedAlphaValue(s4));
								Ms2SynthCount++;
							}
						}
					}
					// Subject 0000000010 fills slot 05's parts and exam marks. Its averages are
					// only stored raw here, and nothing is added to the totals until the group
					// average is formed after the reader closes.
					if(AGAENB == "0000000010")
					{
						s3 = sdr.GetValue(sdr.GetOrdinal("AGD1P1")).ToString().Trim();
						s4 = sdr.GetValue(sdr.GetOrdinal("AGD2P1")).ToString().Trim();
						ac.sAGD1P1_05 = cls_Static.sGet_MarkD12Avr_DispAlpha(s3, s4);
						s3 = sdr.GetValue(sdr.GetOrdinal("AGD1P2")).ToString().Trim();
						s4 = sdr.GetValue(sdr.GetOrdinal("AGD2P2")).ToString().Trim();
						ac.sAGD1P2_05 = cls_Static.sGet_MarkD12Avr_DispAlpha(s3, s4);
						s3 = sdr.GetValue(sdr.GetOrdinal("AGD1P3")).ToString().Trim();
						s4 = sdr.GetValue(sdr.GetOrdinal("AGD2P3")).ToString().Trim();
						ac.sAGD1P3_05 = cls_Static.sGet_MarkD12Avr_DispAlpha(s3, s4);
						// Raw text is kept, not the displayed form, because the group average
						// below converts with decValue before dividing.
						sD12A_10 = sdr.GetValue(sdr.GetOrdinal("AGD12A")).ToString().Trim();
						if(bZeros || psSem == "2")
						{
							s = sdr.GetValue(sdr.GetOrdinal("AGS1E1")).ToString().Trim();
							ac.sAGSxEx_05 = cls_Static.sDisplayedAlphaValue(s);
							sS1AV_10 = sdr.GetValue(sdr.GetOrdinal("AGS1AV")).ToString().Trim();
						}
						if(psSem == "2")
						{
							s3 = sdr.GetValue(sdr.GetOrdinal("AGD3P1")).ToString().Trim();
							s4 = sdr.GetValue(sdr.GetOrdinal("AGD4P1")).ToString().Trim();
							ac.sAGD3P1_05 = cls_Static.sGet_MarkD12Avr_DispAlpha(s3, s4);
							s3 = sdr.GetValue(sdr.GetOrdinal("AGD3P2")).ToString().Trim();
							s4 = sdr.GetValue(sdr.GetOrdinal("AGD4P2")).ToString().Trim();
							ac.sAGD3P2_05 = cls_Static.sGet_MarkD12Avr_DispAlpha(s3, s4);
							s3 = sdr.GetValue(sdr.GetOrdinal("AGD3P3")).ToString().Trim();
							s4 = sdr.GetValue(sdr.GetOrdinal("AGD4P3")).ToString().Trim();
							ac.sAGD3P3_05 = cls_Static.sGet_MarkD12Avr_DispAlpha(s3, s4);
							sD34A_10 = sdr.GetValue(sdr.GetOrdinal("AGD34A")).ToString().Trim();
							if(bZeros)
							{
								s = sdr.GetValue(sdr.GetOrdinal("AGS2E2")).ToString().Trim();
								ac.sAGS2Ex_05 = cls_Static.sDisplayedAlphaValue(s);
								sS2AV_10 = sdr.GetValue(sdr.GetOrdinal("AGS2AV")).ToString().Trim();
								sS12A_10 = sdr.GetValue(sdr.GetOrdinal("AGS12A")).ToString().Trim();
							}
						}
					}
					// Subject 0000000008 shows parts and exams in slot 06. Its averages only feed
					// the slot-05 group average and are never displayed or counted on their own.
					if(AGAENB == "0000000008")
					{
						s3 = sdr.GetValue(sdr.GetOrdinal("AGD1P1")).ToString().Trim();
						s4 = sdr.GetValue(sdr.GetOrdinal("AGD2P1")).ToString().Trim();
						ac.sAGD1P1_06 = cls_Static.sGet_MarkD12Avr_DispAlpha(s3, s4);
						s3 = sdr.GetValue(sdr.GetOrdinal("AGD1P2")).ToString().Trim();
						s4 = sdr.GetValue(sdr.GetOrdinal("AGD2P2")).ToString().Trim();
						ac.sAGD1P2_06 = cls_Static.sGet_MarkD12Avr_DispAlpha(s3, s4);
						s3 = sdr.GetValue(sdr.GetOrdinal("AGD1P3")).ToString().Trim();
						s4 = sdr.GetValue(sdr.GetOrdinal("AGD2P3")).ToString().Trim();
						ac.sAGD1P3_06 = cls_Static.sGet_MarkD12Avr_DispAlpha(s3, s4);
						sD12A_08 = sdr.GetValue(sdr.GetOrdinal("AGD12A")).ToString().Trim();
						if(bZeros || psSem == "2")
						{
							s = sdr.GetValue(sdr.GetOrdinal("AGS1E1")).ToString().Trim();
							ac.sAGSxEx_06 = cls_Static.sDisplayedAlphaValue(s);
							sS1AV_08 = sdr.GetValue(sdr.GetOrdinal("AGS1AV")).ToString().Trim();
						}
						if(psSem == "2")
						{
							s3 = sdr.GetValue(sdr.GetOrdinal("AGD3P1")).ToString().Trim();
							s4 = sdr.GetValue(sdr.GetOrdinal("AGD4P1")).ToString().Trim();
							ac.sAGD3P1_06 = cls_Static.sGet_MarkD12Avr_DispAlpha(s3, s4);
							s3 = sdr.GetValue(sdr.GetOrdinal("AGD3P2")).ToString().Trim();
							s4 = sdr.GetValue(sdr.GetOrdinal("AGD4P2")).ToString().Trim();
							ac.sAGD3P2_06 = cls_Static.sGet_MarkD12Avr_DispAlpha(s3, s4);
							s3 = sdr.GetValue(sdr.GetOrdinal("AGD3P3")).ToString().Trim();
							s4 = sdr.GetValue(sdr.GetOrdinal("AGD4P3")).ToString().Trim();
							ac.sAGD3P3_06 = cls_Static.sGet_MarkD12Avr_DispAlpha(s3, s4);
							sD34A_08 = sdr.GetValue(sdr.GetOrdinal("AGD34A")).ToString().Trim();
							if(bZeros)
							{
								s = sdr.GetValue(sdr.GetOrdinal("AGS2E2")).ToString().Trim();
								ac.sAGS2Ex_06 = cls_Static.sDisplayedAlphaValue(s);
								sS2AV_08 = sdr.GetValue(sdr.GetOrdinal("AGS2AV")).ToString().Trim();
								sS12A_08 = sdr.GetValue(sdr.GetOrdinal("AGS12A")).ToString().Trim();
							}
						}
					}
					// Subject 0000000009 shows one part and the exams in slot 07. Like 0000000008,
					// its averages only feed the slot-05 group.
					if(AGAENB == "0000000009")
					{
						s3 = sdr.GetValue(sdr.GetOrdinal("AGD1P1")).ToString().Trim();
						s4 = sdr.GetValue(sdr.GetOrdinal("AGD2P1")).ToString().Trim();
						ac.sAGD1P1_07 = cls_Static.sGet_MarkD12Avr_DispAlpha(s3, s4);
						sD12A_09 = sdr.GetValue(sdr.GetOrdinal("AGD12A")).ToString().Trim();
						if(bZeros || psSem == "2")
						{
							s = sdr.GetValue(sdr.GetOrdinal("AGS1E1")).ToString().Trim();
							ac.sAGSxEx_07 = cls_Static.sDisplayedAlphaValue(s);
							sS1AV_09 = sdr.GetValue(sdr.GetOrdinal("AGS1AV")).ToString().Trim();
						}
						if(psSem == "2")
						{
							s3 = sdr.GetValue(sdr.GetOrdinal("AGD3P1")).ToString().Trim();
							s4 = sdr.GetValue(sdr.GetOrdinal("AGD4P1")).ToString().Trim();
							ac.sAGD3P1_07 = cls_Static.sGet_MarkD12Avr_DispAlpha(s3, s4);
							sD34A_09 = sdr.GetValue(sdr.GetOrdinal("AGD34A")).ToString().Trim();
							if(bZeros)
							{
								s = sdr.GetValue(sdr.GetOrdinal("AGS2E2")).ToString().Trim();
								ac.sAGS2Ex_07 = cls_Static.sDisplayedAlphaValue(s);
								sS2AV_09 = sdr.GetValue(sdr.GetOrdinal("AGS2AV")).ToString().Trim();
								sS12A_09 = sdr.GetValue(sdr.GetOrdinal("AGS12A")).ToString().Trim();
							}
						}
					}
					// Subject 0000000013 fills slot 08 under asMarkExcl[5] with three parts, using
					// the same display and total pattern as slot 01.
					if(AGAENB == "0000000013")
					{
						s3 = sdr.GetValue(sdr.GetOrdinal("AGD1P1")).ToString().Trim();
						s4 = sdr.GetValue(sdr.GetOrdinal("AGD2P1")).ToString().Trim();
						ac.sAGD1P1_08 = cls_Static.sGet_MarkD12Avr_DispAlpha(s3, s4);
						s3 = sdr.GetValue(sdr.GetOrdinal("AGD1P2")).ToString().Trim();
						s4 = sdr.GetValue(sdr.GetOrdinal("AGD2P2")).ToString().Trim();
						ac.sAGD1P2_08 = cls_Static.sGet_MarkD12Avr_DispAlpha(s3, s4);
						s3 = sdr.GetValue(sdr.GetOrdinal("AGD1P3")).ToString().Trim();
						s4 = sdr.GetValue(sdr.GetOrdinal("AGD2P3")).ToString().Trim();
						ac.sAGD1P3_08 = cls_Static.sGet_MarkD12Avr_DispAlpha(s3, s4);
						s1 = sdr.GetValue(sdr.GetOrdinal("AGD12A")).ToString().Trim();
						s = cls_Static.sDisplayedAlphaValue(s1);
						ac.sAGDsAV_08 = s;
						if(bZeros || psSem == "2")
						{
							s = sdr.GetValue(sdr.GetOrdinal("AGS1E1")).ToString().Trim();
							ac.sAGSxEx_08 = cls_Static.sDisplayedAlphaValue(s);
							s2 = sdr.GetValue(sdr.GetOrdinal("AGS1AV")).ToString().Trim();
							s = cls_Static.sDisplayedAlphaValue(s2);
							ac.sAGSxAV_08 = s;
						}
						if(ac.sAGDsAV_08.Length > 0 && asMarkExcl[5] != "Y")
						{
							dS1AvrTtl4Moy = dS1AvrTtl4Moy + cls_Static.dStoredAlpha(cls_Static.sDisplayedAlphaValue(s1));
							S1DavCount++;
						}
						if(ac.sAGSxAV_08.Length > 0 && asMarkExcl[5] != "Y")
						{
							dS1DsAvrTtl4Moy = dS1DsAvrTtl4Moy + cls_Static.dStoredAlpha(cls_Static.sDisplayedAlphaValue(s2));
							S1SynthCount++;
						}
						if(psSem == "2")
						{
							s3 = sdr.GetValue(sdr.GetOrdinal("AGD3P1")).ToString().Trim();
							s4 = sdr.GetValue(sdr.GetOrdinal("AGD4P1")).ToString().Trim();
							ac.sAGD3P1_08 = cls_Static.sGet_MarkD12Avr_DispAlpha(s3, s4);
							s3 = sdr.GetValue(sdr.GetOrdinal("AGD3P2")).ToString().Trim();
							s4 = sdr.GetValue(sdr.GetOrdinal("AGD4P2")).ToString().Trim();
							ac.sAGD3P2_08 = cls_Static.sGet_MarkD12Avr_DispAlpha(s3, s4);
							s3 = sdr.GetValue(sdr.GetOrdinal("AGD3P3")).ToString().Trim();
							s4 = sdr.GetValue(sdr.GetOrdinal("AGD4P3")).ToString().Trim();
							ac.sAGD3P3_08 = cls_Static.sGet_MarkD12Avr_DispAlpha(s3, s4);
							s2 = sdr.GetValue(sdr.GetOrdinal("AGD34A")).ToString().Trim();
							s = cls_Static.sDisplayedAlphaValue(s2);
							ac.sAGDsS2AV_08 = s;
							if(bZeros)
							{
								s = sdr.GetValue(sdr.GetOrdinal("AGS2E2")).ToString().Trim();
								ac.sAGS2Ex_08 = cls_Static.sDisplayedAlphaValue(s);
								s3 = sdr.GetValue(sdr.GetOrdinal("AGS2AV")).ToString().Trim();
								s = cls_Static.sDisplayedAlphaValue(s3);
								ac.sAGS2AV_08 = s;
								s4 = sdr.GetValue(sdr.GetOrdinal("AGS12A")).ToString().Trim();
								s = cls_Static.sDisplayedAlphaValue(s4);
								ac.sAGS12A_08 = s;
							}
							if(ac.sAGDsS2AV_08.Length > 0 && asMarkExcl[5] != "Y")
							{
								dS2AvrTtl4Moy = dS2AvrTtl4Moy + cls_Static.dStoredAlpha(cls_Static.sDisplayedAlphaValue(s2));
								S2DavCount++;
							}
							if(ac.sAGS2AV_08.Length > 0 && asMarkExcl[5] != "Y")
							{
								dS2DsAvrTtl4Moy = dS2DsAvrTtl4Moy + cls_Static.dStoredAlpha(cls_Static.sDisplayedAlphaValue(s3));
								S2SynthCount++;
							}
							if(ac.sAGS12A_08.Length > 0 && asMarkExcl[5] != "Y")
							{
								dSemTtl4Moy = dSemTtl4Moy + cls_Static.dStoredAlpha(cls_Static.sDisplayedAlphaValue(s4));
								Ms2SynthCount++;
							}
						}
					}
					// Subject 0000000018 fills slot 09 under asMarkExcl[6] with four parts.
					if(AGAENB == "0000000018")
					{
						s3 = sdr.GetValue(sdr.GetOrdinal("AGD1P1")).ToString().Trim();
						s4 = sdr.GetValue(sdr.GetOrdinal("AGD2P1")).ToString().Trim();
						ac.sAGD1P1_09 = cls_Static.sGet_MarkD12Avr_DispAlpha(s3, s4);
						s3 = sdr.GetValue(sdr.GetOrdinal("AGD1P2")).ToString().Trim();
						s4 = sdr.GetValue(sdr.GetOrdinal("AGD2P2")).ToString().Trim();
						ac.sAGD1P2_09 = cls_Static.sGet_MarkD12Avr_DispAlpha(s3, s4);
						s3 = sdr.GetValue(sdr.GetOrdinal("AGD1P3")).ToString().Trim();
						s4 = sdr.GetValue(sdr.GetOrdinal("AGD2P3")).ToString().Trim();
						ac.sAGD1P3_09 = cls_Static.sGet_MarkD12Avr_DispAlpha(s3, s4);
						s3 = sdr.GetValue(sdr.GetOrdinal("AGD1P4")).ToString().Trim();
						s4 = sdr.GetValue(sdr.GetOrdinal("AGD2P4")).ToString().Trim();
						ac.sAGD1P4_09 = cls_Static.sGet_MarkD12Avr_DispAlpha(s3, s4);
						s1 = sdr.GetValue(sdr.GetOrdinal("AGD12A")).ToString().Trim();
						s = cls_Static.sDisplayedAlphaValue(s1);
						ac.sAGDsAV_09 = s;
						if(bZeros || psSem == "2")
						{
							s = sdr.GetValue(sdr.GetOrdinal("AGS1E1")).ToString().Trim();
							ac.sAGSxEx_09 = cls_Static.sDisplayedAlphaValue(s);
							s2 = sdr.GetValue(sdr.GetOrdinal("AGS1AV")).ToString().Trim();
							s = cls_Static.sDisplayedAlphaValue(s2);
							ac.sAGSxAV_09 = s;
						}
						if(ac.sAGDsAV_09.Length > 0 && asMarkExcl[6] != "Y")
						{
							dS1AvrTtl4Moy = dS1AvrTtl4Moy + cls_Static.dStoredAlpha(cls_Static.sDisplayedAlphaValue(s1));
							S1DavCount++;
						}
						if(ac.sAGSxAV_09.Length > 0 && asMarkExcl[6] != "Y")
						{
							dS1DsAvrTtl4Moy = dS1DsAvrTtl4Moy + cls_Static.dStoredAlpha(cls_Static.sDisplayedAlphaValue(s2));
							S1SynthCount++;
						}
						if(psSem == "2")
						{
							s3 = sdr.GetValue(sdr.GetOrdinal("AGD3P1")).ToString().Trim();
							s4 = sdr.GetValue(sdr.GetOrdinal("AGD4P1")).ToString().Trim();
							ac.sAGD3P1_09 = cls_Static.sGet_MarkD12Avr_DispAlpha(s3, s4);
							s3 = sdr.GetValue(sdr.GetOrdinal("AGD3P2")).ToString().Trim();
							s4 = sdr.GetValue(sdr.GetOrdinal("AGD4P2")).ToString().Trim();
							ac.sAGD3P2_09 = cls_Static.sGet_MarkD12Avr_DispAlpha(s3, s4);
							s3 = sdr.GetValue(sdr.GetOrdinal("AGD3P3")).ToString().Trim();
							s4 = sdr.GetValue(sdr.GetOrdinal("AGD4P3")).ToString().Trim();
							ac.sAGD3P3_09 = cls_Static.sGet_MarkD12Avr_DispAlpha(s3, s4);
							s3 = sdr.GetValue(sdr.GetOrdinal("AGD3P4")).ToString().Trim();
							s4 = sdr.GetValue(sdr.GetOrdinal("AGD4P4")).ToString().Trim();
							ac.sAGD3P4_09 = cls_Static.sGet_MarkD12Avr_DispAlpha(s3, s4);
							s2 = sdr.GetValue(sdr.GetOrdinal("AGD34A")).ToString().Trim();
							s = cls_Static.sDisplayedAlphaValue(s2);
							ac.sAGDsS2AV_09 = s;
							if(bZeros)
							{
								s = sdr.GetValue(sdr.GetOrdinal("AGS2E2")).ToString().Trim();
								ac.sAGS2Ex_09 = cls_Static.sDisplayedAlphaValue(s);
								s3 = sdr.GetValue(sdr.GetOrdinal("AGS2AV")).ToString().Trim();
								s = cls_Static.sDisplayedAlphaValue(s3);
								ac.sAGS2AV_09 = s;
								s4 = sdr.GetValue(sdr.GetOrdinal("AGS12A")).ToString().Trim();
								s = cls_Static.sDisplayedAlphaValue(s4);
								ac.sAGS12A_09 = s;
							}
							if(ac.sAGDsS2AV_09.Length > 0 && asMarkExcl[6] != "Y")
							{
								dS2AvrTtl4Moy = dS2AvrTtl4Moy + cls_Static.dStoredAlpha(cls_Static.sDisplayedAlphaValue(s2));
								S2DavCount++;
							}
							if(ac.sAGS2AV_09.Length > 0 && asMarkExcl[6] != "Y")
							{
								dS2DsAvrTtl4Moy = dS2DsAvrTtl4Moy + cls_Static.dStoredAlpha(cls_Static.sDisplayedAlphaValue(s3));
								S2SynthCount++;
							}
							if(ac.sAGS12A_09.Length > 0 && asMarkExcl[6] != "Y")
							{
								dSemTtl4Moy = dSemTtl4Moy + cls_Static.dStoredAlpha(cls_Static.sDisplayedAlphaValue(s4));
								Ms2SynthCount++;
							}
						}
					}
					// Subject 0000000019 fills slot 10 under asMarkExcl[7] with three parts.
					if(AGAENB == "0000000019")
					{
						s3 = sdr.GetValue(sdr.GetOrdinal("AGD1P1")).ToString().Trim();
						s4 = sdr.GetValue(sdr.GetOrdinal("AGD2P1")).ToString().Trim();
						ac.sAGD1P1_10 = cls_Static.sGet_MarkD12Avr_DispAlpha(s3, s4);
						s3 = sdr.GetValue(sdr.GetOrdinal("AGD1P2")).ToString().Trim();
						s4 = sdr.GetValue(sdr.GetOrdinal("AGD2P2")).ToString().Trim();
						ac.sAGD1P2_10 = cls_Static.sGet_MarkD12Avr_DispAlpha(s3, s4);
						s3 = sdr.GetValue(sdr.GetOrdinal("AGD1P3")).ToString().Trim();
						s4 = sdr.GetValue(sdr.GetOrdinal("AGD2P3")).ToString().Trim();
						ac.sAGD1P3_10 = cls_Static.sGet_MarkD12Avr_DispAlpha(s3, s4);
						s1 = sdr.GetValue(sdr.GetOrdinal("AGD12A")).ToString().Trim();
						s = cls_Static.sDisplayedAlphaValue(s1);
						ac.sAGDsAV_10 = s;
						if(bZeros || psSem == "2")
						{
							s = sdr.GetValue(sdr.GetOrdinal("AGS1E1")).ToString().Trim();
							ac.sAGSxEx_10 = cls_Static.sDisplayedAlphaValue(s);
							s2 = sdr.GetValue(sdr.GetOrdinal("AGS1AV")).ToString().Trim();
							s = cls_Static.sDisplayedAlphaValue(s2);
							ac.sAGSxAV_10 = s;
						}
						if(ac.sAGDsAV_10.Length > 0 && asMarkExcl[7] != "Y")
						{
							dS1AvrTtl4Moy = dS1AvrTtl4Moy + cls_Static.dStoredAlpha(cls_Static.sDisplayedAlphaValue(s1));
							S1DavCount++;
						}
						if(ac.sAGSxAV_10.Length > 0 && asMarkExcl[7] != "Y")
						{
							dS1DsAvrTtl4Moy = dS1DsAvrTtl4Moy + cls_Static.dStoredAlpha(cls_Static.sDisplayedAlphaValue(s2));
							S1SynthCount++;
						}
						if(psSem == "2")
						{
							s3 = sdr.GetValue(sdr.GetOrdinal("AGD3P1")).ToString().Trim();
							s4 = sdr.GetValue(sdr.GetOrdinal("AGD4P1")).ToString().Trim();
							ac.sAGD3P1_10 = cls_Static.sGet_MarkD12Avr_DispAlpha(s3, s4);
							s3 = sdr.GetValue(sdr.GetOrdinal("AGD3P2")).ToString().Trim();
							s4 = sdr.GetValue(sdr.GetOrdinal("AGD4P2")).ToString().Trim();
							ac.sAGD3P2_10 = cls_Static.sGet_MarkD12Avr_DispAlpha(s3, s4);
							s3 = sdr.GetValue(sdr.GetOrdinal("AGD3P3")).ToString().Trim();
							s4 = sdr.GetValue(sdr.GetOrdinal("AGD4P3")).ToString().Trim();
							ac.sAGD3P3_10 = cls_Static.sGet_MarkD12Avr_DispAlpha(s3, s4);
							s2 = sdr.GetValue(sdr.GetOrdinal("AGD34A")).ToString().Trim();
							s = cls_Static.sDisplayedAlphaValue(s2);
							ac.sAGDsS2AV_10 = s;
							if(bZeros)
							{
								s = sdr.GetValue(sdr.GetOrdinal("AGS2E2")).ToString().Trim();
								ac.sAGS2Ex_10 = cls_Static.sDisplayedAlphaValue(s);
								s3 = sdr.GetValue(sdr.GetOrdinal("AGS2AV")).ToString().Trim();
								s = cls_Static.sDisplayedAlphaValue(s3);
								ac.sAGS2AV_10 = s;
								s4 = sdr.GetValue(sdr.GetOrdinal("AGS12A")).ToString().Trim();
								s = cls_Static.sDisplayedAlphaValue(s4);
								ac.sAGS12A_10 = s;
							}
							if(ac.sAGDsS2AV_10.Length > 0 && asMarkExcl[7] != "Y")
							{
								dS2AvrTtl4Moy = dS2AvrTtl4Moy + cls_Static.dStoredAlpha(cls_Static.sDisplayedAlphaValue(s2));
								S2DavCount++;
							}
							if(ac.sAGS2AV_10.Length > 0 && asMarkExcl[7] != "Y")
							{
								dS2DsAvrTtl4Moy = dS2DsAvrTtl4Moy + cls_Static.dStoredAlpha(cls_Static.sDisplayedAlphaValue(s3));
								S2SynthCount++;
							}
							if(ac.sAGS12A_10.Length > 0 && asMarkExcl[7] != "Y")
							{
								dSemTtl4Moy = dSemTtl4Moy + cls_Static.dStoredAlpha(cls_Static.sDisplayedAlphaValue(s4));
								Ms2SynthCount++;
							}
						}
					}
					// Subject 0000000014 fills slot 11 under asMarkExcl[8] with a single part.
					if(AGAENB == "0000000014")
					{
						s3 = sdr.GetValue(sdr.GetOrdinal("AGD1P1")).ToString().Trim();
						s4 = sdr.GetValue(sdr.GetOrdinal("AGD2P1")).ToString().Trim();
						ac.sAGD1P1_11 = cls_Static.sGet_MarkD12Avr_DispAlpha(s3, s4);
						s1 = sdr.GetValue(sdr.GetOrdinal("AGD12A")).ToString().Trim();
						s = cls_Static.sDisplayedAlphaValue(s1);
						ac.sAGDsAV_11 = s;
						if(bZeros || psSem == "2")
						{
							s = sdr.GetValue(sdr.GetOrdinal("AGS1E1")).ToString().Trim();
							ac.sAGSxEx_11 = cls_Static.sDisplayedAlphaValue(s);
							s2 = sdr.GetValue(sdr.GetOrdinal("AGS1AV")).ToString().Trim();
							s = cls_Static.sDisplayedAlphaValue(s2);
							ac.sAGSxAV_11 = s;
						}
						if(ac.sAGDsAV_11.Length > 0 && asMarkExcl[8] != "Y")
						{
							dS1AvrTtl4Moy = dS1AvrTtl4Moy + cls_Static.dStoredAlpha(cls_Static.sDisplayedAlphaValue(s1));
							S1DavCount++;
						}
						if(ac.sAGSxAV_11.Length > 0 && asMarkExcl[8] != "Y")
						{
							dS1DsAvrTtl4Moy = dS1DsAvrTtl4Moy + cls_Static.dStoredAlpha(cls_Static.sDisplayedAlphaValue(s2));
							S1SynthCount++;
						}
						if(psSem == "2")
						{
							s3 = sdr.GetValue(sdr.GetOrdinal("AGD3P1")).ToString().Trim();
							s4 = sdr.GetValue(sdr.GetOrdinal("AGD4P1")).ToString().Trim();
							ac.sAGD3P1_11 = cls_Static.sGet_MarkD12Avr_DispAlpha(s3, s4);
							s2 = sdr.GetValue(sdr.GetOrdinal("AGD34A")).ToString().Trim();
							s = cls_Static.sDisplayedAlphaValue(s2);
							ac.sAGDsS2AV_11 = s;
							if(bZeros)
							{
								s = sdr.GetValue(sdr.GetOrdinal("AGS2E2")).ToString().Trim();
								ac.sAGS2Ex_11 = cls_Static.sDisplayedAlphaValue(s);
								s3 = sdr.GetValue(sdr.GetOrdinal("AGS2AV")).ToString().Trim();
								s = cls_Static.sDisplayedAlphaValue(s3);
								ac.sAGS2AV_11 = s;
								s4 = sdr.GetValue(sdr.GetOrdinal("AGS12A")).ToString().Trim();
								s = cls_Static.sDisplayedAlphaValue(s4);
								ac.sAGS12A_11 = s;
							}
							if(ac.sAGDsS2AV_11.Length > 0 && asMarkExcl[8] != "Y")
							{
								dS2AvrTtl4Moy = dS2AvrTtl4Moy + cls_Static.dStoredAlpha(cls_Static.sDisplayedAlphaValue(s2));
								S2DavCount++;
							}
							if(ac.sAGS2AV_11.Length > 0 && asMarkExcl[8] != "Y")
							{
								dS2DsAvrTtl4Moy = dS2DsAvrTtl4Moy + cls_Static.dStoredAlpha(cls_Static.sDisplayedAlphaValue(s3));
								S2SynthCount++;
							}
							if(ac.sAGS12A_11.Length > 0 && asMarkExcl[8] != "Y")
							{
								dSemTtl4Moy = dSemTtl4Moy + cls_Static.dStoredAlpha(cls_Static.sDisplayedAlphaValue(s4));
								Ms2SynthCount++;
							}
						}
					}
				}
				// The reader must be closed before the connection's next ExecuteReader, which
				// happens for the next student.
				sdr.Close();

				// From here the 0000000010, 0000000008 and 0000000009 values are merged into slot
				// 05. All of them are gated by asMarkExcl[4], the flag of 0000000010.
				string sMoySS, sMoyS1, sMoyD34;
				int iCount;
				decimal d, avgS1ds, avgS1, avgS2ds, avgS2;
				sMoySS = sMoyS1 = sMoyD34 = "";
				iCount = 0; d = 0;
				// Only non-empty values count. For example, AGD12A values 12.50 and 14.00 with
				// 0000000009 empty give d = 26.50 and iCount = 2, so sMoySS = 26.50 / 2 = 13.25.
				if(sD12A_10.Length > 0 && asMarkExcl[4] != "Y")
				{
					iCount++;
					d = d + cls_Static.decValue(sD12A_10);
				}
				if(sD12A_08.Length > 0 && asMarkExcl[4] != "Y")
				{
					iCount++;
					d = d + cls_Static.decValue(sD12A_08);
				}
				if(sD12A_09.Length > 0 && asMarkExcl[4] != "Y")
				{
					iCount++;
					d = d + cls_Static.decValue(sD12A_09);
				}
				if(iCount > 0)
				{
					// The "##0.00" format rounds the average to two decimals before display
					// conversion. When no value was present, sMoySS stays empty and the slot is
					// left as it was.
					sMoySS = (d / iCount).ToString("##0.00");
					s = cls_Static.sDisplayedAlphaValue(sMoySS);
					ac.sAGDsAV_05 = s;
				}
				iCount = 0; d = 0;
				// Same averaging for the three semester-1 averages. These are only present when
				// the exam columns were read (bZeros, or semester 2).
				if(sS1AV_10.Length > 0 && asMarkExcl[4] != "Y")
				{
					iCount++;
					d = d + cls_Static.decValue(sS1AV_10);
				}
				if(sS1AV_08.Length > 0 && asMarkExcl[4] != "Y")
				{
					iCount++;
					d = d + cls_Static.decValue(sS1AV_08);
				}
				if(sS1AV_09.Length > 0 && asMarkExcl[4] != "Y")
				{
					iCount++;
					d = d + cls_Static.decValue(sS1AV_09);
				}
				if(iCount > 0)
				{
					sMoyS1 = (d / iCount).ToString("##0.00");
					s = cls_Static.sDisplayedAlphaValue(sMoyS1);
					ac.sAGSxAV_05 = s;
				}
				// The merged group adds exactly one entry to each semester-1 total, however many
				// of its three subjects had values.
				if(ac.sAGDsAV_05.Length > 0 && asMarkExcl[4] != "Y")
				{
					dS1AvrTtl4Moy = dS1AvrTtl4Moy + cls_Static.dStoredAlpha(cls_Static.sDisplayedAlphaValue(sMoySS));
					S1DavCount++;
				}
				if(ac.sAGSxAV_05.Length > 0 && asMarkExcl[4] != "Y")
				{
					// The displayed value is passed through sDisplayedAlphaValue a second time
					// before dStoredAlpha, unlike the other totals, which start from the raw text.
					dS1DsAvrTtl4Moy = dS1DsAvrTtl4Moy + cls_Static.dStoredAlpha(cls_Static.sDisplayedAlphaValue(ac.sAGSxAV_05));
					S1SynthCount++;
				}
				if(psSem == "2")
				{
					// Semester-2 counterparts of the group averages, built the same way from
					// AGD34A, AGS2AV and AGS12A.
					iCount = 0; d = 0;
					if(sD34A_10.Length > 0 && asMarkExcl[4] != "Y")
					{
						iCount++;
						d = d + cls_Static.decValue(sD34A_10);
					}
					if(sD34A_08.Length > 0 && asMarkExcl[4] != "Y")
					{
						iCount++;
						d = d + cls_Static.decValue(sD34A_08);
					}
					if(sD34A_09.Length > 0 && asMarkExcl[4] != "Y")
					{
						iCount++;
						d = d + cls_Static.decValue(sD34A_09);
					}
					if(iCount > 0)
					{
						sMoyD34 = (d / iCount).ToString("##0.00");
						s = cls_Static.sDisplayedAlphaValue(sMoyD34);
						ac.sAGDsS2AV_05 = s;
					}
					iCount = 0; d = 0;
					if(sS2AV_10.Length > 0 && asMarkExcl[4] != "Y")
					{
						iCount++;
						d = d + cls_Static.decValue(sS2AV_10);
					}
					if(sS2AV_08.Length > 0 && asMarkExcl[4] != "Y")
					{
						iCount++;
						d = d + cls_Static.decValue(sS2AV_08);
					}
					if(sS2AV_09.Length > 0 && asMarkExcl[4] != "Y")
					{
						iCount++;
						d = d + cls_Static.decValue(sS2AV_09);
					}
					if(iCount > 0)
					{
						// sS2AV_10 is overwritten with the group average. From this point it no
						// longer holds subject 0000000010's own value, and the total below reads
						// it in that sense.
						sS2AV_10 = (d / iCount).ToString("##0.00");
						s = cls_Static.sDisplayedAlphaValue(sS2AV_10);
						ac.sAGS2AV_05 = s;
					}
					iCount = 0; d = 0;
					if(sS12A_10.Length > 0 && asMarkExcl[4] != "Y")
					{
						iCount++;
						d = d + cls_Static.decValue(sS12A_10);
					}
					if(sS12A_08.Length > 0 && asMarkExcl[4] != "Y")
					{
						iCount++;
						d = d + cls_Static.decValue(sS12A_08);
					}
					if(sS12A_09.Length > 0 && asMarkExcl[4] != "Y")
					{
						iCount++;
						d = d + cls_Static.decValue(sS12A_09);
					}
					if(iCount > 0)
					{
						// sS12A_10 likewise now holds the group's yearly average, which feeds the
						// yearly total below.
						sS12A_10 = (d / iCount).ToString("##0.00");
						s = cls_Static.sDisplayedAlphaValue(sS12A_10);
						ac.sAGS12A_05 = s;
					}
					// As in semester 1, the group adds a single entry to each of the three
					// semester-2 totals.
					if(ac.sAGDsS2AV_05.Length > 0 && asMarkExcl[4] != "Y")
					{
						dS2AvrTtl4Moy = dS2AvrTtl4Moy + cls_Static.dStoredAlpha(cls_Static.sDisplayedAlphaValue(sMoyD34));
						S2DavCount++;
					}
					if(ac.sAGS2AV_05.Length > 0 && asMarkExcl[4] != "Y")
					{
						dS2DsAvrTtl4Moy = dS2DsAvrTtl4Moy + cls_Static.dStoredAlpha(cls_Static.sDisplayedAlphaValue(sS2AV_10));
						S2SynthCount++;
					}
					if(ac.sAGS12A_05.Length > 0 && asMarkExcl[4] != "Y")
					{
						dSemTtl4Moy = dSemTtl4Moy + cls_Static.dStoredAlpha(cls_Static.sDisplayedAlphaValue(sS12A_10));
						Ms2SynthCount++;
					}
				}
				// Each average is its total divided by its own count, and it is computed only when
				// at least one subject contributed. For example, 15, 12 and 9 over three subjects
				// give 36 / 3 = 12. Note that the period-average total lands in sTTLS1DsAvr and
				// the synthesis total in sTTLS1Avr.
				if(S1DavCount > 0)
				{
					avgS1 = dS1AvrTtl4Moy / S1DavCount;
					s = cls_Static.sDisplayedAlphaValue(avgS1);
					ac.sTTLS1DsAvr = s;
					// sGet_ResultAlpha turns the displayed average, the gender and the sAAANNB
					// value into the result text for this column.
					ac.sRsltS1DsAvr = cls_Static.sGet_ResultAlpha(s, ADGEND, sAAANNB);
				}
				if(S1SynthCount > 0)
				{
					avgS1ds = dS1DsAvrTtl4Moy / S1SynthCount;
					s = cls_Static.sDisplayedAlphaValue(avgS1ds);
					ac.sTTLS1Avr = s;
					ac.sRsltS1Avr = cls_Static.sGet_ResultAlpha(s, ADGEND, sAAANNB);
				}
				if(S2DavCount > 0)
				{
					// Semester-2 averages follow the same rule. With psSem "1" their counts stay
					// zero, so these fields are never set.
					avgS2 = dS2AvrTtl4Moy / S2DavCount;
					s = cls_Static.sDisplayedAlphaValue(avgS2);
					ac.sTTLS2DsAvr = s;
					ac.sRsltS2DsAvr = cls_Static.sGet_ResultAlpha(s, ADGEND, sAAANNB);
				}
				if(S2SynthCount > 0)
				{
					avgS2ds = dS2DsAvrTtl4Moy / S2SynthCount;
					s = cls_Static.sDisplayedAlphaValue(avgS2ds);
					ac.sTTLS2Avr = s;
					ac.sRsltS2Avr = cls_Static.sGet_ResultAlpha(s, ADGEND, sAAANNB);
				}
				if(Ms2SynthCount > 0)
				{
					// avgS2 is reused for the yearly average. Only this result is looked up with
					// sAATPSX instead of sAAANNB.
					avgS2 = dSemTtl4Moy / Ms2SynthCount;
					s = cls_Static.sDisplayedAlphaValue(avgS2);
					ac.sTTLSem12 = s;
					ac.sResult = cls_Static.sGet_ResultAlpha(s, ADGEND, sAATPSX);
				}
				// For any psSem other than "1", the rank from S2 for this student and gender is
				// appended to the Arabic rank label.
				if(psSem != "1") ac.sAGS12A_Top = "الترتيب: " + S2.sGet_Student_Rank(ADNUMB, ADGEND);
				// Only ticked, found students reach this line, so LO holds one entry per printed
				// student in ranking order.
				LO.Add(ac);
			}
			// Disposing the connection closes it, after which no further queries run.
			sdr.Dispose();
			comm.Dispose();
			conn.Dispose();

			// The report binds LO to the data set named DataSet1 of the embedded rptLivret_01_03
			// definition and receives the eleven parameters built at the start.
			frmReport frmRpt = new frmReport("DataSet1", "", "BelvaVia.rptLivret_01_03.rdlc", LO, null, parameters, false);

			// The wait form goes away only after the report form has been constructed, and the
			// report is shown last.
			fWait.Dispose();
			this.Cursor = Cursors.Default;
			frmRpt.Show();
		}

        #endregion
    }
}
