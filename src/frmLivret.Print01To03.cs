/*
 * Builds and opens a per-student mark report for one class and section: first-semester columns
 * always, plus second-semester and full-year columns when psSem is "2". Print00_01_03 first
 * gathers header and weight report parameters, storing the weights in a positional table. It then
 * runs every query through one SQL connection and one reused command. An exam-total query decides
 * which exam columns are filled. For each ranked student ticked in DGV00, it reads their mark rows
 * into a cls_Livret_O_H, accumulates weighted totals and derives results. DGV00 and DT00_ADNUMBs
 * must list students in the same row order, and the collected rows go to frmReport.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;

namespace BelvaVia
{
	public partial class frmLivret : Form
	{
		/// <summary>
		/// psAANUMB and psABNUMB select the class and section for every lookup and query; psAANAMA
		/// and psABNAME only build the header label. psSem is tested against two values. "2"
		/// selects the AGS12A ranking and the second-semester and full-year fields. "1" selects the
		/// AGS1E1 exam column for the exam-total check and leaves out the rank line.
		/// </summary>
		private void Print00_01_03(string psAANUMB, string psABNUMB, string psAANAMA, string psABNAME, string psSemName, string psSem, string psMarkType)
		{
			// The bar is shown and reset, then DoEvents lets the form repaint it before the
			// blocking lookups and queries that follow.
			pBarEx.Visible = true;
			pBarEx.Value = 0;
			Application.DoEvents();
			string fn = "";
			// All three start empty and are filled by ref in Get_AAPMXX. sEx sets the mark scale,
			// sAdMain is passed to sGet_Result for the four semester results, and sExRes is passed
			// for the final result.
			string sAdMain = fn, sExRes = fn, sEx = fn;
			cls_Static.Get_AAPMXX(psAANUMB, ref sAdMain, ref sExRes, ref sEx);
			// iMaxMark is the scale that weighted _G totals are rescaled to before a result is
			// derived; a parsed value of 0 falls back to 20.
			int iMaxMark = cls_Static.iValue(sEx);
			if (iMaxMark == 0) iMaxMark = 20;
			// Exactly 11 parameters, indices 0 to 10. The names given below must match those
			// declared in the report, and the weight names jump from 05 to 08.
			ReportParameter[] parameterList = new ReportParameter[11];
			string s;
			// When the flag is set, the label also carries cls_Static.sCAAANM between the class
			// name and the fixed Arabic section label, giving class name, that value, the label,
			// then psABNAME.
			if (cls_Static.bCANUMBs)
			{
				s = psAANAMA + " " + cls_Static.sCAAANM + " : الشعبة " + psABNAME;
			}
			else
			{
				s = psAANAMA + " : الشعبة " + psABNAME;
			}
			parameterList[0] = new ReportParameter("psClasName", s);
			// The printed date is the picker value when its checkbox is ticked, otherwise the
			// current date; both use the same year-month-day pattern.
			if (chkDate00.Checked)
			{
				s = dtpDate00.Value.ToString("yyyy-MM-dd");
			}
			else
			{
				s = DateTime.Now.ToString("yyyy-MM-dd");
			}
			parameterList[1] = new ReportParameter("psDate", s);
			// dtWeight gets one row per ADD_DR call below, and the loop reads them back by
			// position (rows 0 to 8 in call order), so adding, removing or reordering a call
			// shifts every later index. AFMXMA is typed int because the loop casts it with (int),
			// which needs a non-null int in every row.
			DataTable dtWeight = new DataTable();
			dtWeight.Columns.Add("AFMXMA", typeof(int));
			dtWeight.Columns.Add("AFEXCL");
			dtWeight.Columns.Add("AFREXC");
			string sEx0, sRex0;
			sEx0 = sRex0 = "";
			// Each sGet_AFMXMA call returns the string shown as the matching report parameter and
			// fills sEx0 and sRex0 by ref. ADD_DR stores the same three values in dtWeight, so the
			// per-student loop reuses them without querying again.
			s = cls_Static.sGet_AFMXMA(psAANUMB, "0000000001", ref sEx0, ref sRex0);
			ADD_DR(dtWeight, s, sEx0, sRex0);
			parameterList[2] = new ReportParameter("psAFMXMA01", s);
			// An empty result for code 0000000002 falls back to 0000000020, matching the loop,
			// which treats mark rows with either code as the same slot _02 with dtWeight row 1.
			s = cls_Static.sGet_AFMXMA(psAANUMB, "0000000002", ref sEx0, ref sRex0);
			if (s.Length == 0)
				s = cls_Static.sGet_AFMXMA(psAANUMB, "0000000020", ref sEx0, ref sRex0);
			ADD_DR(dtWeight, s, sEx0, sRex0);
			parameterList[3] = new ReportParameter("psAFMXMA02", s);
			s = cls_Static.sGet_AFMXMA(psAANUMB, "0000000004", ref sEx0, ref sRex0);
			ADD_DR(dtWeight, s, sEx0, sRex0);
			parameterList[4] = new ReportParameter("psAFMXMA03", s);
			// Same fallback for 0000000005 and 0000000021, which share slot _04 and dtWeight row 3
			// in the loop.
			s = cls_Static.sGet_AFMXMA(psAANUMB, "0000000005", ref sEx0, ref sRex0);
			if (s.Length == 0)
				s = cls_Static.sGet_AFMXMA(psAANUMB, "0000000021", ref sEx0, ref sRex0);
			ADD_DR(dtWeight, s, sEx0, sRex0);
			parameterList[5] = new ReportParameter("psAFMXMA04", s);
			// Row 4 comes from code 0000000010 alone. After the reader loop it supplies the weight
			// and flag for the combined slot built from codes 0000000010, 0000000008 and
			// 0000000009.
			s = cls_Static.sGet_AFMXMA(psAANUMB, "0000000010", ref sEx0, ref sRex0);
			ADD_DR(dtWeight, s, sEx0, sRex0);
			parameterList[6] = new ReportParameter("psAFMXMA05", s);
			// Rows 5 to 8 come from codes 13, 18, 19 and 14 and serve slots _08 to _11. The
			// parameter names follow the slot numbers, not the row positions.
			s = cls_Static.sGet_AFMXMA(psAANUMB, "0000000013", ref sEx0, ref sRex0);
			ADD_DR(dtWeight, s, sEx0, sRex0);
			parameterList[7] = new ReportParameter("psAFMXMA08", s);
			s = cls_Static.sGet_AFMXMA(psAANUMB, "0000000018", ref sEx0, ref sRex0);
			ADD_DR(dtWeight, s, sEx0, sRex0);
			parameterList[8] = new ReportParameter("psAFMXMA09", s);
			s = cls_Static.sGet_AFMXMA(psAANUMB, "0000000019", ref sEx0, ref sRex0);
			ADD_DR(dtWeight, s, sEx0, sRex0);
			parameterList[9] = new ReportParameter("psAFMXMA10", s);
			s = cls_Static.sGet_AFMXMA(psAANUMB, "0000000014", ref sEx0, ref sRex0);
			ADD_DR(dtWeight, s, sEx0, sRex0);
			parameterList[10] = new ReportParameter("psAFMXMA11", s);
			// Ranking uses the AGS12A column for semester "2" and AGS1AV otherwise. rankS also
			// drives the student loop, so only students it ranks can be printed, and they appear
			// in its order.
			cls_Students_Rank rankS = null;
			if (psSem == "2")
				rankS = cls_Static.cGet_Students_Rank(psAANUMB, psABNUMB, "AGS12A");
			else
				rankS = cls_Static.cGet_Students_Rank(psAANUMB, psABNUMB, "AGS1AV");
			// One connection and one command serve every query in the method. Each reader is
			// closed before the next ExecuteReader, because a connection without multiple active
			// result sets allows only one open reader.
			System.Data.SqlClient.SqlConnection cn;
			cn = new System.Data.SqlClient.SqlConnection(cls_Static.sConStr);
			cn.Open();
			System.Data.SqlClient.SqlCommand cmd;
			cmd = cn.CreateCommand();
			// Null values become empty strings because AddWithValue with a null value leaves the
			// parameter unsupplied and the query fails.
			cmd.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB ?? "");
			cmd.Parameters.AddWithValue("@CACODE", cls_Static.sCACODE ?? "");
			cmd.Parameters.AddWithValue("@AANUMB", psAANUMB ?? "");
			cmd.Parameters.AddWithValue("@ABNUMB", psABNUMB ?? "");
			// Both queries sum one exam column, converted to money, over the mark rows of all
			// students in this class and section: AGS1E1 for semester "1", AGS2E2 otherwise.
			if (psSem=="1")
				s = "SELECT SUM(CONVERT(money,AGS1E1)) FROM CSAGPT LEFT JOIN CSADPT ON AGBANB=ADBANB AND AGADNB=ADNUMB WHERE AGBANB=@BANUMB AND ADCACD=@CACODE AND ADAANB=@AANUMB AND ADABNB=@ABNUMB";
			else
				s = "SELECT SUM(CONVERT(money,AGS2E2)) FROM CSAGPT LEFT JOIN CSADPT ON AGBANB=ADBANB AND AGADNB=ADNUMB WHERE ADBANB=@BANUMB AND ADCACD=@CACODE AND ADAANB=@AANUMB AND ADABNB=@ABNUMB";
			cmd.CommandText = s;
			System.Data.SqlClient.SqlDataReader rd;
			rd = cmd.ExecuteReader();
			// An aggregate without GROUP BY returns one row. When nothing matches, SUM is NULL,
			// DBNull turns into an empty string, and that text is what decValue receives.
			if (rd.Read())
			{
				s = rd.GetValue(0).ToString();
			}
			else
			{
				s = "";
			}
			// Closing the reader frees the connection, and clearing the parameters lets the loop
			// add @BANUMB again without declaring it twice.
			rd.Close();
			cmd.Parameters.Clear();
			bool _ex;
			// _ex is true when the exam total is non-zero. For example, a total of 0 in semester
			// "1" leaves every exam and first-semester average field unfilled. In semester "2"
			// those fields are filled anyway, and _ex then gates only the second exam, second
			// average and full-year fields.
			if (cls_Static.decValue(s) == 0)
				_ex = false;
			else
				_ex = true;
			// These locals are declared once outside the loop and reset per student. The _05, _06
			// and _07 strings hold raw text from codes 10, 08 and 09 until the combined slot is
			// averaged after the reader closes.
			string sAGAENB, sADNUMB;
			string sAGD12A_05, sAGD12A_06, sAGD12A_07;
			string sAGSxAV_05, sAGSxAV_06, sAGSxAV_07;
			string sAGD34A_05, sAGD34A_06, sAGD34A_07;
			string sAGS2AV_05, sAGS2AV_06, sAGS2AV_07;
			string sAGS12A_05, sAGS12A_06, sAGS12A_07;
			string sGender;
			decimal dblData;
			// iExCnt holds the AFMXMA weight of whichever dtWeight row is in use; iCnt and dblData
			// are the count and sum for the combined-slot means.
			int iData, iExCnt;
			// Each total is a decimal sum plus an int weight count, kept in two copies, _T and _G,
			// that receive the same amounts. _T sums are printed as they stand; _G sums are
			// rescaled by iMaxMark over their weight before sGet_Result.
			decimal dblTTLS1DsAvr_T, dblTTLS1Avr_T, dblTTLS2DsAvr_T, dblTTLS2Avr_T, dblTTLSem12_T;
			int iTTLS1DsAvr_T, iTTLS1Avr_T, iTTLS2DsAvr_T, iTTLS2Avr_T, iTTLSem12_T;
			decimal dblTTLS1DsAvr_G, dblTTLS1Avr_G, dblTTLS2DsAvr_G, dblTTLS2Avr_G, dblTTLSem12_G;
			int iTTLS1DsAvr_G, iTTLS1Avr_G, iTTLS2DsAvr_G, iTTLS2Avr_G, iTTLSem12_G;
			// lO collects one cls_Livret_O_H per printed student and becomes the report's data
			// source.
			cls_Livret_O lO = new cls_Livret_O();
			cls_Livret_O_H lH;
			int iCnt;
			// iAll is only the progress divisor. The bar shows i*100/iAll in integer arithmetic,
			// so student 3 of 8 gives 300/8 = 37; an empty ranking skips the loop, so zero never
			// divides.
			int iAll = rankS.iGet_RanksCount();
			string sDly;
			for (int i = 0; i < rankS.iGet_RanksCount(); i++)
			{
				pBarEx.Value = (i * 100 / iAll);
				Application.DoEvents();
				sADNUMB = rankS.sGet_ADNUMB(i);
				// Linear search of DT00_ADNUMBs column F03 for the ranked student's number. iData
				// stays -1 when it is absent, and that student is skipped.
				iData = -1;
				for (int j = 0; j < DT00_ADNUMBs.Rows.Count; j++)
				{
					Application.DoEvents();
					if (DT00_ADNUMBs.Rows[j]["F03"].ToString() == sADNUMB)
					{
						iData = j;
						break;
					}
				}
				if (iData < 0)
					continue;
				// The same index is used on DGV00, so its rows must follow DT00_ADNUMBs order.
				// Only rows whose first cell reads "T" are printed.
				if (DGV00.Rows[iData].Cells[0].Value.ToString() != "T")
					continue;
				#region initial
				// Everything is reset per student because the variables live outside the loop;
				// otherwise the previous student's totals and raw strings would carry into this
				// one.
				iTTLS1DsAvr_T = iTTLS2Avr_T = iTTLS2DsAvr_T = iTTLS1Avr_T = iTTLSem12_T = 0;
				dblTTLS2Avr_T = dblTTLS1DsAvr_T = dblTTLS1Avr_T = dblTTLSem12_T = dblTTLS2DsAvr_T = 0;
				iTTLS1DsAvr_G = iTTLS2Avr_G = iTTLS2DsAvr_G = iTTLS1Avr_G = iTTLSem12_G = 0;
				dblTTLS2Avr_G = dblTTLS1DsAvr_G = dblTTLS1Avr_G = dblTTLSem12_G = dblTTLS2DsAvr_G = 0;
				sAGD12A_05 = sAGD12A_06 = sAGD12A_07 = "";
				sAGSxAV_05 = sAGSxAV_06 = sAGSxAV_07 = "";
				sAGD34A_05 = sAGD34A_06 = sAGD34A_07 = "";
				sAGS2AV_05 = sAGS2AV_06 = sAGS2AV_07 = "";
				sAGS12A_05 = sAGS12A_06 = sAGS12A_07 = "";
				#endregion
				// A fresh object per student, because lO keeps each one by reference.
				lH = new cls_Livret_O_H();
				lH.sADCNUM = DGV00.Rows[iData].Cells[1].Value.ToString();
				lH.sStudName = DGV00.Rows[iData].Cells[2].Value.ToString();
				// These parameters serve both queries below and are cleared only after the mark
				// reader closes.
				cmd.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB ?? "");
				cmd.Parameters.AddWithValue("@ADNUMB", sADNUMB ?? "");
				// Only ADGEND is used from this row. sGender is empty when the student has no row,
				// and it goes to sGet_Result and the rank label.
				s = "SELECT ADBNUM,ADBDAT,ADBPLA,ADGEND FROM CSADPT WHERE ADBANB=@BANUMB AND ADNUMB=@ADNUMB";
				cmd.CommandText = s;
				rd = cmd.ExecuteReader();
				if (rd.Read())
				{
					sGender = rd.GetValue(rd.GetOrdinal("ADGEND")).ToString().Trim();
				}
				else
				{
					sGender = "";
				}
				rd.Close();
				// All mark rows of the student, ordered by code. Each row is tested against every
				// code block below, and codes with no block are ignored. A code that appears twice
				// overwrites the printed fields and adds to the totals a second time.
				s = "SELECT AGAENB,AGD1P1,AGD1P2,AGD1P3,AGD1P4,AGD1AV,AGD2P1,AGD2P2,AGD2P3,AGD2P4,AGD2AV,AGD12A,AGS1E1,AGS1AV,AGD3P1,AGD3P2,AGD3P3,AGD3P4,AGD3AV,AGD4P1,AGD4P2,AGD4P3,AGD4P4,AGD4AV,AGD34A,AGS2E2,AGS2AV,AGS12A FROM CSAGPT WHERE AGBANB=@BANUMB AND AGADNB=@ADNUMB ORDER BY AGAENB";
				cmd.CommandText = s;
				rd = cmd.ExecuteReader();
				while (rd.Read())
				{
					Application.DoEvents();
					sAGAENB = rd.GetValue(rd.GetOrdinal("AGAENB")).ToString().Trim();
					// The blocks share one pattern. Each pair of period columns (AGD1Pn with
					// AGD2Pn, and for semester "2" AGD3Pn with AGD4Pn) is merged by sMarks_AV,
					// formatted by sMarkPrintValue and stored in period n of the slot. Stored
					// averages and exams are formatted directly. Slot _01 pairs with dtWeight row
					// 0.
					if (sAGAENB == "0000000001")
					{
						#region 1-2
						sDly = rd.GetValue(rd.GetOrdinal("AGD1P1")).ToString().Trim();
						s = rd.GetValue(rd.GetOrdinal("AGD2P1")).ToString().Trim();
						lH.sAGD1P1_01 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sDly, s));
						sDly = rd.GetValue(rd.GetOrdinal("AGD1P2")).ToString().Trim();
						s = rd.GetValue(rd.GetOrdinal("AGD2P2")).ToString().Trim();
						lH.sAGD1P2_01 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sDly, s));
						s = rd.GetValue(rd.GetOrdinal("AGD12A")).ToString().Trim();
						lH.sAGDsAV_01 = cls_Static.sMarkPrintValue(s);
						// Exam and first average are read when the class has a non-zero exam
						// total, or always for semester "2".
						if (_ex || psSem == "2")
						{
							s = rd.GetValue(rd.GetOrdinal("AGS1E1")).ToString().Trim();
							lH.sAGSxEx_01 = cls_Static.sMarkPrintValue(s);
							s = rd.GetValue(rd.GetOrdinal("AGS1AV")).ToString().Trim();
							lH.sAGSxAV_01 = cls_Static.sMarkPrintValue(s);
						}
						//weight
						iExCnt = (int)dtWeight.Rows[0]["AFMXMA"];
						sEx0 = dtWeight.Rows[0]["AFEXCL"].ToString();
						sRex0 = dtWeight.Rows[0]["AFREXC"].ToString();
						// upd_TTLs receives the formatted average, the row's two flags, its
						// weight, and the _T and _G sum/weight pairs by ref. The semester-1
						// average passed second keeps its default when the exam branch above was
						// skipped.
						upd_TTLs(lH.sAGDsAV_01, sEx0, sRex0, iExCnt, ref dblTTLS1DsAvr_T, ref iTTLS1DsAvr_T, ref dblTTLS1DsAvr_G, ref iTTLS1DsAvr_G);
						upd_TTLs(lH.sAGSxAV_01, sEx0, sRex0, iExCnt, ref dblTTLS1Avr_T, ref iTTLS1Avr_T, ref dblTTLS1Avr_G, ref iTTLS1Avr_G);
						// For semester "2" the same row also yields second-semester fields. The
						// three upd_TTLs calls feed the second-semester daily, second-semester and
						// full-year totals, all with this row's weight.
						if (psSem == "2")
						{
							sDly = rd.GetValue(rd.GetOrdinal("AGD3P1")).ToString().Trim();
							s = rd.GetValue(rd.GetOrdinal("AGD4P1")).ToString().Trim();
							lH.sAGD3P1_01 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sDly, s));
							sDly = rd.GetValue(rd.GetOrdinal("AGD3P2")).ToString().Trim();
							s = rd.GetValue(rd.GetOrdinal("AGD4P2")).ToString().Trim();
							lH.sAGD3P2_01 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sDly, s));
							s = rd.GetValue(rd.GetOrdinal("AGD34A")).ToString().Trim();
							lH.sAGDsS2AV_01 = cls_Static.sMarkPrintValue(s);
							if (_ex)
							{
								s = rd.GetValue(rd.GetOrdinal("AGS2E2")).ToString().Trim();
								lH.sAGS2Ex_01 = cls_Static.sMarkPrintValue(s);
								s = rd.GetValue(rd.GetOrdinal("AGS2AV")).ToString().Trim();
								lH.sAGS2AV_01 = cls_Static.sMarkPrintValue(s);
								s = rd.GetValue(rd.GetOrdinal("AGS12A")).ToString().Trim();
								lH.sAGS12A_01 = cls_Static.sMarkPrintValue(s);
							}
							upd_TTLs(lH.sAGDsS2AV_01, sEx0, sRex0, iExCnt, ref dblTTLS2DsAvr_T, ref iTTLS2DsAvr_T, ref dblTTLS2DsAvr_G, ref iTTLS2DsAvr_G);
							upd_TTLs(lH.sAGS2AV_01, sEx0, sRex0, iExCnt, ref dblTTLS2Avr_T, ref iTTLS2Avr_T, ref dblTTLS2Avr_G, ref iTTLS2Avr_G);
							upd_TTLs(lH.sAGS12A_01, sEx0, sRex0, iExCnt, ref dblTTLSem12_T, ref iTTLSem12_T, ref dblTTLSem12_G, ref iTTLSem12_G);
						}
						#endregion
					}
					// Codes 0000000002 and 0000000020 share slot _02 and dtWeight row 1, matching
					// the fallback used when that row was built.
					if (sAGAENB == "0000000002" || sAGAENB == "0000000020")
					{
						#region 3-4
						Application.DoEvents();
						sDly = rd.GetValue(rd.GetOrdinal("AGD1P1")).ToString().Trim();
						s = rd.GetValue(rd.GetOrdinal("AGD2P1")).ToString().Trim();
						lH.sAGD1P1_02 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sDly, s));
						sDly = rd.GetValue(rd.GetOrdinal("AGD1P2")).ToString().Trim();
						s = rd.GetValue(rd.GetOrdinal("AGD2P2")).ToString().Trim();
						lH.sAGD1P2_02 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sDly, s));
						s = rd.GetValue(rd.GetOrdinal("AGD12A")).ToString().Trim();
						lH.sAGDsAV_02 = cls_Static.sMarkPrintValue(s);
						if (_ex || psSem == "2")
						{
							s = rd.GetValue(rd.GetOrdinal("AGS1E1")).ToString().Trim();
							lH.sAGSxEx_02 = cls_Static.sMarkPrintValue(s);
							s = rd.GetValue(rd.GetOrdinal("AGS1AV")).ToString().Trim();
							lH.sAGSxAV_02 = cls_Static.sMarkPrintValue(s);
						}
						//weight
						iExCnt = (int)dtWeight.Rows[1]["AFMXMA"];
						sEx0 = dtWeight.Rows[1]["AFEXCL"].ToString();
						sRex0 = dtWeight.Rows[1]["AFREXC"].ToString();
						upd_TTLs(lH.sAGDsAV_02, sEx0, sRex0, iExCnt, ref dblTTLS1DsAvr_T, ref iTTLS1DsAvr_T, ref dblTTLS1DsAvr_G, ref iTTLS1DsAvr_G);
						upd_TTLs(lH.sAGSxAV_02, sEx0, sRex0, iExCnt, ref dblTTLS1Avr_T, ref iTTLS1Avr_T, ref dblTTLS1Avr_G, ref iTTLS1Avr_G);
						if (psSem == "2")
						{
							sDly = rd.GetValue(rd.GetOrdinal("AGD3P1")).ToString().Trim();
							s = rd.GetValue(rd.GetOrdinal("AGD4P1")).ToString().Trim();
							lH.sAGD3P1_02 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sDly, s));
							sDly = rd.GetValue(rd.GetOrdinal("AGD3P2")).ToString().Trim();
							s = rd.GetValue(rd.GetOrdinal("AGD4P2")).ToString().Trim();
							lH.sAGD3P2_02 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sDly, s));
							s = rd.GetValue(rd.GetOrdinal("AGD34A")).ToString().Trim();
							lH.sAGDsS2AV_02 = cls_Static.sMarkPrintValue(s);
							if (_ex)
							{
								s = rd.GetValue(rd.GetOrdinal("AGS2E2")).ToString().Trim();
								lH.sAGS2Ex_02 = cls_Static.sMarkPrintValue(s);
								s = rd.GetValue(rd.GetOrdinal("AGS2AV")).ToString().Trim();
								lH.sAGS2AV_02 = cls_Static.sMarkPrintValue(s);
								s = rd.GetValue(rd.GetOrdinal("AGS12A")).ToString().Trim();
								lH.sAGS12A_02 = cls_Static.sMarkPrintValue(s);
							}
							upd_TTLs(lH.sAGDsS2AV_02, sEx0, sRex0, iExCnt, ref dblTTLS2DsAvr_T, ref iTTLS2DsAvr_T, ref dblTTLS2DsAvr_G, ref iTTLS2DsAvr_G);
							upd_TTLs(lH.sAGS2AV_02, sEx0, sRex0, iExCnt, ref dblTTLS2Avr_T, ref iTTLS2Avr_T, ref dblTTLS2Avr_G, ref iTTLS2Avr_G);
							upd_TTLs(lH.sAGS12A_02, sEx0, sRex0, iExCnt, ref dblTTLSem12_T, ref iTTLSem12_T, ref dblTTLSem12_G, ref iTTLSem12_G);
						}
						#endregion
					}
					// Code 0000000004 reads all four period pairs into slot _03 and is weighted by
					// dtWeight row 2.
					if (sAGAENB == "0000000004")
					{
						#region 1-3-4
						Application.DoEvents();
						sDly = rd.GetValue(rd.GetOrdinal("AGD1P1")).ToString().Trim();
						s = rd.GetValue(rd.GetOrdinal("AGD2P1")).ToString().Trim();
						lH.sAGD1P1_03 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sDly, s));
						sDly = rd.GetValue(rd.GetOrdinal("AGD1P2")).ToString().Trim();
						s = rd.GetValue(rd.GetOrdinal("AGD2P2")).ToString().Trim();
						lH.sAGD1P2_03 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sDly, s));
						sDly = rd.GetValue(rd.GetOrdinal("AGD1P3")).ToString().Trim();
						s = rd.GetValue(rd.GetOrdinal("AGD2P3")).ToString().Trim();
						lH.sAGD1P3_03 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sDly, s));
						sDly = rd.GetValue(rd.GetOrdinal("AGD1P4")).ToString().Trim();
						s = rd.GetValue(rd.GetOrdinal("AGD2P4")).ToString().Trim();
						lH.sAGD1P4_03 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sDly, s));
						s = rd.GetValue(rd.GetOrdinal("AGD12A")).ToString().Trim();
						lH.sAGDsAV_03 = cls_Static.sMarkPrintValue(s);
						if (_ex || psSem == "2")
						{
							s = rd.GetValue(rd.GetOrdinal("AGS1E1")).ToString().Trim();
							lH.sAGSxEx_03 = cls_Static.sMarkPrintValue(s);
							s = rd.GetValue(rd.GetOrdinal("AGS1AV")).ToString().Trim();
							lH.sAGSxAV_03 = cls_Static.sMarkPrintValue(s);
						}
						//weight
						iExCnt = (int)dtWeight.Rows[2]["AFMXMA"];
						sEx0 = dtWeight.Rows[2]["AFEXCL"].ToString();
						sRex0 = dtWeight.Rows[2]["AFREXC"].ToString();
						upd_TTLs(lH.sAGDsAV_03, sEx0, sRex0, iExCnt, ref dblTTLS1DsAvr_T, ref iTTLS1DsAvr_T, ref dblTTLS1DsAvr_G, ref iTTLS1DsAvr_G);
						upd_TTLs(lH.sAGSxAV_03, sEx0, sRex0, iExCnt, ref dblTTLS1Avr_T, ref iTTLS1Avr_T, ref dblTTLS1Avr_G, ref iTTLS1Avr_G);
						if (psSem == "2")
						{
							sDly = rd.GetValue(rd.GetOrdinal("AGD3P1")).ToString().Trim();
							s = rd.GetValue(rd.GetOrdinal("AGD4P1")).ToString().Trim();
							lH.sAGD3P1_03 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sDly, s));
							sDly = rd.GetValue(rd.GetOrdinal("AGD3P2")).ToString().Trim();
							s = rd.GetValue(rd.GetOrdinal("AGD4P2")).ToString().Trim();
							lH.sAGD3P2_03 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sDly, s));
							sDly = rd.GetValue(rd.GetOrdinal("AGD3P3")).ToString().Trim();
							s = rd.GetValue(rd.GetOrdinal("AGD4P3")).ToString().Trim();
							lH.sAGD3P3_03 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sDly, s));
							sDly = rd.GetValue(rd.GetOrdinal("AGD3P4")).ToString().Trim();
							s = rd.GetValue(rd.GetOrdinal("AGD4P4")).ToString().Trim();
							lH.sAGD3P4_03 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sDly, s));
							s = rd.GetValue(rd.GetOrdinal("AGD34A")).ToString().Trim();
							lH.sAGDsS2AV_03 = cls_Static.sMarkPrintValue(s);
							if (_ex)
							{
								s = rd.GetValue(rd.GetOrdinal("AGS2E2")).ToString().Trim();
								lH.sAGS2Ex_03 = cls_Static.sMarkPrintValue(s);
								s = rd.GetValue(rd.GetOrdinal("AGS2AV")).ToString().Trim();
								lH.sAGS2AV_03 = cls_Static.sMarkPrintValue(s);
								s = rd.GetValue(rd.GetOrdinal("AGS12A")).ToString().Trim();
								lH.sAGS12A_03 = cls_Static.sMarkPrintValue(s);
							}
							upd_TTLs(lH.sAGDsS2AV_03, sEx0, sRex0, iExCnt, ref dblTTLS2DsAvr_T, ref iTTLS2DsAvr_T, ref dblTTLS2DsAvr_G, ref iTTLS2DsAvr_G);
							upd_TTLs(lH.sAGS2AV_03, sEx0, sRex0, iExCnt, ref dblTTLS2Avr_T, ref iTTLS2Avr_T, ref dblTTLS2Avr_G, ref iTTLS2Avr_G);
							upd_TTLs(lH.sAGS12A_03, sEx0, sRex0, iExCnt, ref dblTTLSem12_T, ref iTTLSem12_T, ref dblTTLSem12_G, ref iTTLSem12_G);
						}
						#endregion
					}
					// Codes 0000000005 and 0000000021 share slot _04 and dtWeight row 3, again
					// with all four period pairs.
					if (sAGAENB == "0000000005" || sAGAENB == "0000000021")
					{
						#region 1-2-3-4
						Application.DoEvents();
						sDly = rd.GetValue(rd.GetOrdinal("AGD1P1")).ToString().Trim();
						s = rd.GetValue(rd.GetOrdinal("AGD2P1")).ToString().Trim();
						lH.sAGD1P1_04 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sDly, s));
						sDly = rd.GetValue(rd.GetOrdinal("AGD1P2")).ToString().Trim();
						s = rd.GetValue(rd.GetOrdinal("AGD2P2")).ToString().Trim();
						lH.sAGD1P2_04 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sDly, s));
						sDly = rd.GetValue(rd.GetOrdinal("AGD1P3")).ToString().Trim();
						s = rd.GetValue(rd.GetOrdinal("AGD2P3")).ToString().Trim();
						lH.sAGD1P3_04 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sDly, s));
						sDly = rd.GetValue(rd.GetOrdinal("AGD1P4")).ToString().Trim();
						s = rd.GetValue(rd.GetOrdinal("AGD2P4")).ToString().Trim();
						lH.sAGD1P4_04 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sDly, s));
						s = rd.GetValue(rd.GetOrdinal("AGD12A")).ToString().Trim();
						lH.sAGDsAV_04 = cls_Static.sMarkPrintValue(s);
						if (_ex || psSem == "2")
						{
							s = rd.GetValue(rd.GetOrdinal("AGS1E1")).ToString().Trim();
							lH.sAGSxEx_04 = cls_Static.sMarkPrintValue(s);
							s = rd.GetValue(rd.GetOrdinal("AGS1AV")).ToString().Trim();
							lH.sAGSxAV_04 = cls_Static.sMarkPrintValue(s);
						}
						//weight
						iExCnt = (int)dtWeight.Rows[3]["AFMXMA"];
						sEx0 = dtWeight.Rows[3]["AFEXCL"].ToString();
						sRex0 = dtWeight.Rows[3]["AFREXC"].ToString();
						upd_TTLs(lH.sAGDsAV_04, sEx0, sRex0, iExCnt, ref dblTTLS1DsAvr_T, ref iTTLS1DsAvr_T, ref dblTTLS1DsAvr_G, ref iTTLS1DsAvr_G);
						upd_TTLs(lH.sAGSxAV_04, sEx0, sRex0, iExCnt, ref dblTTLS1Avr_T, ref iTTLS1Avr_T, ref dblTTLS1Avr_G, ref iTTLS1Avr_G);
						if (psSem == "2")
						{
							sDly = rd.GetValue(rd.GetOrdinal("AGD3P1")).ToString().Trim();
							s = rd.GetValue(rd.GetOrdinal("AGD4P1")).ToString().Trim();
							lH.sAGD3P1_04 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sDly, s));
							sDly = rd.GetValue(rd.GetOrdinal("AGD3P2")).ToString().Trim();
							s = rd.GetValue(rd.GetOrdinal("AGD4P2")).ToString().Trim();
							lH.sAGD3P2_04 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sDly, s));
							sDly = rd.GetValue(rd.GetOrdinal("AGD3P3")).ToString().Trim();
							s = rd.GetValue(rd.GetOrdinal("AGD4P3")).ToString().Trim();
							lH.sAGD3P3_04 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sDly, s));
							sDly = rd.GetValue(rd.GetOrdinal("AGD3P4")).ToString().Trim();
							s = rd.GetValue(rd.GetOrdinal("AGD4P4")).ToString().Trim();
							lH.sAGD3P4_04 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sDly, s));
							s = rd.GetValue(rd.GetOrdinal("AGD34A")).ToString().Trim();
							lH.sAGDsS2AV_04 = cls_Static.sMarkPrintValue(s);
							if (_ex)
							{
								s = rd.GetValue(rd.GetOrdinal("AGS2E2")).ToString().Trim();
								lH.sAGS2Ex_04 = cls_Static.sMarkPrintValue(s);
								s = rd.GetValue(rd.GetOrdinal("AGS2AV")).ToString().Trim();
								lH.sAGS2AV_04 = cls_Static.sMarkPrintValue(s);
								s = rd.GetValue(rd.GetOrdinal("AGS12A")).ToString().Trim();
								lH.sAGS12A_04 = cls_Static.sMarkPrintValue(s);
							}
							upd_TTLs(lH.sAGDsS2AV_04, sEx0, sRex0, iExCnt, ref dblTTLS2DsAvr_T, ref iTTLS2DsAvr_T, ref dblTTLS2DsAvr_G, ref iTTLS2DsAvr_G);
							upd_TTLs(lH.sAGS2AV_04, sEx0, sRex0, iExCnt, ref dblTTLS2Avr_T, ref iTTLS2Avr_T, ref dblTTLS2Avr_G, ref iTTLS2Avr_G);
							upd_TTLs(lH.sAGS12A_04, sEx0, sRex0, iExCnt, ref dblTTLSem12_T, ref iTTLSem12_T, ref dblTTLSem12_G, ref iTTLSem12_G);
						}
						#endregion
					}
					// Codes 0000000010, 0000000008 and 0000000009 only format their period values
					// and exams here. Their averages are kept as raw strings and no totals are
					// touched, because all three are merged into slot _05 after the reader closes.
					if (sAGAENB == "0000000010")
					{
						#region 1-2-3
						Application.DoEvents();
						sDly = rd.GetValue(rd.GetOrdinal("AGD1P1")).ToString().Trim();
						s = rd.GetValue(rd.GetOrdinal("AGD2P1")).ToString().Trim();
						lH.sAGD1P1_05 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sDly, s));
						sDly = rd.GetValue(rd.GetOrdinal("AGD1P2")).ToString().Trim();
						s = rd.GetValue(rd.GetOrdinal("AGD2P2")).ToString().Trim();
						lH.sAGD1P2_05 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sDly, s));
						sDly = rd.GetValue(rd.GetOrdinal("AGD1P3")).ToString().Trim();
						s = rd.GetValue(rd.GetOrdinal("AGD2P3")).ToString().Trim();
						lH.sAGD1P3_05 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sDly, s));
						// Kept raw so the later mean parses the stored value rather than its
						// printed form.
						sAGD12A_05 = rd.GetValue(rd.GetOrdinal("AGD12A")).ToString().Trim();
						if (_ex || psSem == "2")
						{
							s = rd.GetValue(rd.GetOrdinal("AGS1E1")).ToString().Trim();
							lH.sAGSxEx_05 = cls_Static.sMarkPrintValue(s);
							sAGSxAV_05 = rd.GetValue(rd.GetOrdinal("AGS1AV")).ToString().Trim();
						}
						if (psSem == "2")
						{
							sDly = rd.GetValue(rd.GetOrdinal("AGD3P1")).ToString().Trim();
							s = rd.GetValue(rd.GetOrdinal("AGD4P1")).ToString().Trim();
							lH.sAGD3P1_05 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sDly, s));
							sDly = rd.GetValue(rd.GetOrdinal("AGD3P2")).ToString().Trim();
							s = rd.GetValue(rd.GetOrdinal("AGD4P2")).ToString().Trim();
							lH.sAGD3P2_05 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sDly, s));
							sDly = rd.GetValue(rd.GetOrdinal("AGD3P3")).ToString().Trim();
							s = rd.GetValue(rd.GetOrdinal("AGD4P3")).ToString().Trim();
							lH.sAGD3P3_05 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sDly, s));
							sAGD34A_05 = rd.GetValue(rd.GetOrdinal("AGD34A")).ToString().Trim();
							if (_ex)
							{
								s = rd.GetValue(rd.GetOrdinal("AGS2E2")).ToString().Trim();
								lH.sAGS2Ex_05 = cls_Static.sMarkPrintValue(s);
								sAGS2AV_05 = rd.GetValue(rd.GetOrdinal("AGS2AV")).ToString().Trim();
								sAGS12A_05 = rd.GetValue(rd.GetOrdinal("AGS12A")).ToString().Trim();
							}
						}
						#endregion
					}
					// Code 0000000008 fills the _06 period and exam fields; its averages go into
					// the _06 strings for the combined slot.
					if (sAGAENB == "0000000008")
					{
						#region 1-2-3
						Application.DoEvents();
						sDly = rd.GetValue(rd.GetOrdinal("AGD1P1")).ToString().Trim();
						s = rd.GetValue(rd.GetOrdinal("AGD2P1")).ToString().Trim();
						lH.sAGD1P1_06 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sDly, s));
						sDly = rd.GetValue(rd.GetOrdinal("AGD1P2")).ToString().Trim();
						s = rd.GetValue(rd.GetOrdinal("AGD2P2")).ToString().Trim();
						lH.sAGD1P2_06 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sDly, s));
						sDly = rd.GetValue(rd.GetOrdinal("AGD1P3")).ToString().Trim();
						s = rd.GetValue(rd.GetOrdinal("AGD2P3")).ToString().Trim();
						lH.sAGD1P3_06 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sDly, s));
						sAGD12A_06 = rd.GetValue(rd.GetOrdinal("AGD12A")).ToString().Trim();
						if (_ex || psSem == "2")
						{
							s = rd.GetValue(rd.GetOrdinal("AGS1E1")).ToString().Trim();
							lH.sAGSxEx_06 = cls_Static.sMarkPrintValue(s);
							sAGSxAV_06 = rd.GetValue(rd.GetOrdinal("AGS1AV")).ToString().Trim();
						}
						if (psSem == "2")
						{
							sDly = rd.GetValue(rd.GetOrdinal("AGD3P1")).ToString().Trim();
							s = rd.GetValue(rd.GetOrdinal("AGD4P1")).ToString().Trim();
							lH.sAGD3P1_06 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sDly, s));
							sDly = rd.GetValue(rd.GetOrdinal("AGD3P2")).ToString().Trim();
							s = rd.GetValue(rd.GetOrdinal("AGD4P2")).ToString().Trim();
							lH.sAGD3P2_06 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sDly, s));
							sDly = rd.GetValue(rd.GetOrdinal("AGD3P3")).ToString().Trim();
							s = rd.GetValue(rd.GetOrdinal("AGD4P3")).ToString().Trim();
							lH.sAGD3P3_06 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sDly, s));
							sAGD34A_06 = rd.GetValue(rd.GetOrdinal("AGD34A")).ToString().Trim();
							if (_ex)
							{
								s = rd.GetValue(rd.GetOrdinal("AGS2E2")).ToString().Trim();
								lH.sAGS2Ex_06 = cls_Static.sMarkPrintValue(s);
								sAGS2AV_06 = rd.GetValue(rd.GetOrdinal("AGS2AV")).ToString().Trim();
								sAGS12A_06 = rd.GetValue(rd.GetOrdinal("AGS12A")).ToString().Trim();
							}
						}
						#endregion
					}
					// Code 0000000009 has one period pair per semester and fills the _07 fields
					// the same way.
					if (sAGAENB == "0000000009")
					{
						#region 1-2
						Application.DoEvents();
						sDly = rd.GetValue(rd.GetOrdinal("AGD1P1")).ToString().Trim();
						s = rd.GetValue(rd.GetOrdinal("AGD2P1")).ToString().Trim();
						lH.sAGD1P1_07 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sDly, s));
						sAGD12A_07 = rd.GetValue(rd.GetOrdinal("AGD12A")).ToString().Trim();
						if (_ex || psSem == "2")
						{
							s = rd.GetValue(rd.GetOrdinal("AGS1E1")).ToString().Trim();
							lH.sAGSxEx_07 = cls_Static.sMarkPrintValue(s);
							sAGSxAV_07 = rd.GetValue(rd.GetOrdinal("AGS1AV")).ToString().Trim();
						}
						if (psSem == "2")
						{
							sDly = rd.GetValue(rd.GetOrdinal("AGD3P1")).ToString().Trim();
							s = rd.GetValue(rd.GetOrdinal("AGD4P1")).ToString().Trim();
							lH.sAGD3P1_07 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sDly, s));
							sAGD34A_07 = rd.GetValue(rd.GetOrdinal("AGD34A")).ToString().Trim();
							if (_ex)
							{
								s = rd.GetValue(rd.GetOrdinal("AGS2E2")).ToString().Trim();
								lH.sAGS2Ex_07 = cls_Static.sMarkPrintValue(s);
								sAGS2AV_07 = rd.GetValue(rd.GetOrdinal("AGS2AV")).ToString().Trim();
								sAGS12A_07 = rd.GetValue(rd.GetOrdinal("AGS12A")).ToString().Trim();
							}
						}
						#endregion
					}
					// Code 0000000013 has three period pairs and fills slot _08, weighted by
					// dtWeight row 5.
					if (sAGAENB == "0000000013")
					{
						#region 1-2-3
						Application.DoEvents();
						sDly = rd.GetValue(rd.GetOrdinal("AGD1P1")).ToString().Trim();
						s = rd.GetValue(rd.GetOrdinal("AGD2P1")).ToString().Trim();
						lH.sAGD1P1_08 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sDly, s));
						sDly = rd.GetValue(rd.GetOrdinal("AGD1P2")).ToString().Trim();
						s = rd.GetValue(rd.GetOrdinal("AGD2P2")).ToString().Trim();
						lH.sAGD1P2_08 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sDly, s));
						sDly = rd.GetValue(rd.GetOrdinal("AGD1P3")).ToString().Trim();
						s = rd.GetValue(rd.GetOrdinal("AGD2P3")).ToString().Trim();
						lH.sAGD1P3_08 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sDly, s));
						s = rd.GetValue(rd.GetOrdinal("AGD12A")).ToString().Trim();
						lH.sAGDsAV_08 = cls_Static.sMarkPrintValue(s);
						if (_ex || psSem == "2")
						{
							s = rd.GetValue(rd.GetOrdinal("AGS1E1")).ToString().Trim();
							lH.sAGSxEx_08 = cls_Static.sMarkPrintValue(s);
							s = rd.GetValue(rd.GetOrdinal("AGS1AV")).ToString().Trim();
							lH.sAGSxAV_08 = cls_Static.sMarkPrintValue(s);
						}
						//weight
						iExCnt = (int)dtWeight.Rows[5]["AFMXMA"];
						sEx0 = dtWeight.Rows[5]["AFEXCL"].ToString();
						sRex0 = dtWeight.Rows[5]["AFREXC"].ToString();
						upd_TTLs(lH.sAGDsAV_08, sEx0, sRex0, iExCnt, ref dblTTLS1DsAvr_T, ref iTTLS1DsAvr_T, ref dblTTLS1DsAvr_G, ref iTTLS1DsAvr_G);
						upd_TTLs(lH.sAGSxAV_08, sEx0, sRex0, iExCnt, ref dblTTLS1Avr_T, ref iTTLS1Avr_T, ref dblTTLS1Avr_G, ref iTTLS1Avr_G);
						if (psSem == "2")
						{
							sDly = rd.GetValue(rd.GetOrdinal("AGD3P1")).ToString().Trim();
							s = rd.GetValue(rd.GetOrdinal("AGD4P1")).ToString().Trim();
							lH.sAGD3P1_08 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sDly, s));
							sDly = rd.GetValue(rd.GetOrdinal("AGD3P2")).ToString().Trim();
							s = rd.GetValue(rd.GetOrdinal("AGD4P2")).ToString().Trim();
							lH.sAGD3P2_08 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sDly, s));
							sDly = rd.GetValue(rd.GetOrdinal("AGD3P3")).ToString().Trim();
							s = rd.GetValue(rd.GetOrdinal("AGD4P3")).ToString().Trim();
							lH.sAGD3P3_08 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sDly, s));
							s = rd.GetValue(rd.GetOrdinal("AGD34A")).ToString().Trim();
							lH.sAGDsS2AV_08 = cls_Static.sMarkPrintValue(s);
							if (_ex)
							{
								s = rd.GetValue(rd.GetOrdinal("AGS2E2")).ToString().Trim();
								lH.sAGS2Ex_08 = cls_Static.sMarkPrintValue(s);
								s = rd.GetValue(rd.GetOrdinal("AGS2AV")).ToString().Trim();
								lH.sAGS2AV_08 = cls_Static.sMarkPrintValue(s);
								s = rd.GetValue(rd.GetOrdinal("AGS12A")).ToString().Trim();
								lH.sAGS12A_08 = cls_Static.sMarkPrintValue(s);
							}
							upd_TTLs(lH.sAGDsS2AV_08, sEx0, sRex0, iExCnt, ref dblTTLS2DsAvr_T, ref iTTLS2DsAvr_T, ref dblTTLS2DsAvr_G, ref iTTLS2DsAvr_G);
							upd_TTLs(lH.sAGS2AV_08, sEx0, sRex0, iExCnt, ref dblTTLS2Avr_T, ref iTTLS2Avr_T, ref dblTTLS2Avr_G, ref iTTLS2Avr_G);
							upd_TTLs(lH.sAGS12A_08, sEx0, sRex0, iExCnt, ref dblTTLSem12_T, ref iTTLSem12_T, ref dblTTLSem12_G, ref iTTLSem12_G);
						}
						#endregion
					}
					// Code 0000000018 has four period pairs and fills slot _09, weighted by
					// dtWeight row 6.
					if (sAGAENB == "0000000018")
					{
						#region 1-2-3-4
						Application.DoEvents();
						sDly = rd.GetValue(rd.GetOrdinal("AGD1P1")).ToString().Trim();
						s = rd.GetValue(rd.GetOrdinal("AGD2P1")).ToString().Trim();
						lH.sAGD1P1_09 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sDly, s));
						sDly = rd.GetValue(rd.GetOrdinal("AGD1P2")).ToString().Trim();
						s = rd.GetValue(rd.GetOrdinal("AGD2P2")).ToString().Trim();
						lH.sAGD1P2_09 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sDly, s));
						sDly = rd.GetValue(rd.GetOrdinal("AGD1P3")).ToString().Trim();
						s = rd.GetValue(rd.GetOrdinal("AGD2P3")).ToString().Trim();
						lH.sAGD1P3_09 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sDly, s));
						sDly = rd.GetValue(rd.GetOrdinal("AGD1P4")).ToString().Trim();
						s = rd.GetValue(rd.GetOrdinal("AGD2P4")).ToString().Trim();
						lH.sAGD1P4_09 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sDly, s));
						s = rd.GetValue(rd.GetOrdinal("AGD12A")).ToString().Trim();
						lH.sAGDsAV_09 = cls_Static.sMarkPrintValue(s);
						if (_ex || psSem == "2")
						{
							s = rd.GetValue(rd.GetOrdinal("AGS1E1")).ToString().Trim();
							lH.sAGSxEx_09 = cls_Static.sMarkPrintValue(s);
							s = rd.GetValue(rd.GetOrdinal("AGS1AV")).ToString().Trim();
							lH.sAGSxAV_09 = cls_Static.sMarkPrintValue(s);
						}
						//weight
						iExCnt = (int)dtWeight.Rows[6]["AFMXMA"];
						sEx0 = dtWeight.Rows[6]["AFEXCL"].ToString();
						sRex0 = dtWeight.Rows[6]["AFREXC"].ToString();
						upd_TTLs(lH.sAGDsAV_09, sEx0, sRex0, iExCnt, ref dblTTLS1DsAvr_T, ref iTTLS1DsAvr_T, ref dblTTLS1DsAvr_G, ref iTTLS1DsAvr_G);
						upd_TTLs(lH.sAGSxAV_09, sEx0, sRex0, iExCnt, ref dblTTLS1Avr_T, ref iTTLS1Avr_T, ref dblTTLS1Avr_G, ref iTTLS1Avr_G);
						if (psSem == "2")
						{
							sDly = rd.GetValue(rd.GetOrdinal("AGD3P1")).ToString().Trim();
							s = rd.GetValue(rd.GetOrdinal("AGD4P1")).ToString().Trim();
							lH.sAGD3P1_09 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sDly, s));
							sDly = rd.GetValue(rd.GetOrdinal("AGD3P2")).ToString().Trim();
							s = rd.GetValue(rd.GetOrdinal("AGD4P2")).ToString().Trim();
							lH.sAGD3P2_09 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sDly, s));
							sDly = rd.GetValue(rd.GetOrdinal("AGD3P3")).ToString().Trim();
							s = rd.GetValue(rd.GetOrdinal("AGD4P3")).ToString().Trim();
							lH.sAGD3P3_09 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sDly, s));
							sDly = rd.GetValue(rd.GetOrdinal("AGD3P4")).ToString().Trim();
							s = rd.GetValue(rd.GetOrdinal("AGD4P4")).ToString().Trim();
							lH.sAGD3P4_09 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sDly, s));
							s = rd.GetValue(rd.GetOrdinal("AGD34A")).ToString().Trim();
							lH.sAGDsS2AV_09 = cls_Static.sMarkPrintValue(s);
							if (_ex)
							{
								s = rd.GetValue(rd.GetOrdinal("AGS2E2")).ToString().Trim();
								lH.sAGS2Ex_09 = cls_Static.sMarkPrintValue(s);
								s = rd.GetValue(rd.GetOrdinal("AGS2AV")).ToString().Trim();
								lH.sAGS2AV_09 = cls_Static.sMarkPrintValue(s);
								s = rd.GetValue(rd.GetOrdinal("AGS12A")).ToString().Trim();
								lH.sAGS12A_09 = cls_Static.sMarkPrintValue(s);
							}
							upd_TTLs(lH.sAGDsS2AV_09, sEx0, sRex0, iExCnt, ref dblTTLS2DsAvr_T, ref iTTLS2DsAvr_T, ref dblTTLS2DsAvr_G, ref iTTLS2DsAvr_G);
							upd_TTLs(lH.sAGS2AV_09, sEx0, sRex0, iExCnt, ref dblTTLS2Avr_T, ref iTTLS2Avr_T, ref dblTTLS2Avr_G, ref iTTLS2Avr_G);
							upd_TTLs(lH.sAGS12A_09, sEx0, sRex0, iExCnt, ref dblTTLSem12_T, ref iTTLSem12_T, ref dblTTLSem12_G, ref iTTLSem12_G);
						}
						#endregion
					}
					// Code 0000000019 has three period pairs and fills slot _10, weighted by
					// dtWeight row 7.
					if (sAGAENB == "0000000019")
					{
						#region 1-2-3
						Application.DoEvents();
						sDly = rd.GetValue(rd.GetOrdinal("AGD1P1")).ToString().Trim();
						s = rd.GetValue(rd.GetOrdinal("AGD2P1")).ToString().Trim();
						lH.sAGD1P1_10 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sDly, s));
						sDly = rd.GetValue(rd.GetOrdinal("AGD1P2")).ToString().Trim();
						s = rd.GetValue(rd.GetOrdinal("AGD2P2")).ToString().Trim();
						lH.sAGD1P2_10 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sDly, s));
						sDly = rd.GetValue(rd.GetOrdinal("AGD1P3")).ToString().Trim();
						s = rd.GetValue(rd.GetOrdinal("AGD2P3")).ToString().Trim();
						lH.sAGD1P3_10 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sDly, s));
						s = rd.GetValue(rd.GetOrdinal("AGD12A")).ToString().Trim();
						lH.sAGDsAV_10 = cls_Static.sMarkPrintValue(s);
						if (_ex || psSem == "2")
						{
							s = rd.GetValue(rd.GetOrdinal("AGS1E1")).ToString().Trim();
							lH.sAGSxEx_10 = cls_Static.sMarkPrintValue(s);
							s = rd.GetValue(rd.GetOrdinal("AGS1AV")).ToString().Trim();
							lH.sAGSxAV_10 = cls_Static.sMarkPrintValue(s);
						}
						//weight
						iExCnt = (int)dtWeight.Rows[7]["AFMXMA"];
						sEx0 = dtWeight.Rows[7]["AFEXCL"].ToString();
						sRex0 = dtWeight.Rows[7]["AFREXC"].ToString();
						upd_TTLs(lH.sAGDsAV_10, sEx0, sRex0, iExCnt, ref dblTTLS1DsAvr_T, ref iTTLS1DsAvr_T, ref dblTTLS1DsAvr_G, ref iTTLS1DsAvr_G);
						upd_TTLs(lH.sAGSxAV_10, sEx0, sRex0, iExCnt, ref dblTTLS1Avr_T, ref iTTLS1Avr_T, ref dblTTLS1Avr_G, ref iTTLS1Avr_G);
						if (psSem == "2")
						{
							sDly = rd.GetValue(rd.GetOrdinal("AGD3P1")).ToString().Trim();
							s = rd.GetValue(rd.GetOrdinal("AGD4P1")).ToString().Trim();
							lH.sAGD3P1_10 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sDly, s));
							sDly = rd.GetValue(rd.GetOrdinal("AGD3P2")).ToString().Trim();
							s = rd.GetValue(rd.GetOrdinal("AGD4P2")).ToString().Trim();
							lH.sAGD3P2_10 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sDly, s));
							sDly = rd.GetValue(rd.GetOrdinal("AGD3P3")).ToString().Trim();
							s = rd.GetValue(rd.GetOrdinal("AGD4P3")).ToString().Trim();
							lH.sAGD3P3_10 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sDly, s));
							s = rd.GetValue(rd.GetOrdinal("AGD34A")).ToString().Trim();
							lH.sAGDsS2AV_10 = cls_Static.sMarkPrintValue(s);
							if (_ex)
							{
								s = rd.GetValue(rd.GetOrdinal("AGS2E2")).ToString().Trim();
								lH.sAGS2Ex_10 = cls_Static.sMarkPrintValue(s);
								s = rd.GetValue(rd.GetOrdinal("AGS2AV")).ToString().Trim();
								lH.sAGS2AV_10 = cls_Static.sMarkPrintValue(s);
								s = rd.GetValue(rd.GetOrdinal("AGS12A")).ToString().Trim();
								lH.sAGS12A_10 = cls_Static.sMarkPrintValue(s);
							}
							upd_TTLs(lH.sAGDsS2AV_10, sEx0, sRex0, iExCnt, ref dblTTLS2DsAvr_T, ref iTTLS2DsAvr_T, ref dblTTLS2DsAvr_G, ref iTTLS2DsAvr_G);
							upd_TTLs(lH.sAGS2AV_10, sEx0, sRex0, iExCnt, ref dblTTLS2Avr_T, ref iTTLS2Avr_T, ref dblTTLS2Avr_G, ref iTTLS2Avr_G);
							upd_TTLs(lH.sAGS12A_10, sEx0, sRex0, iExCnt, ref dblTTLSem12_T, ref iTTLSem12_T, ref dblTTLSem12_G, ref iTTLSem12_G);
						}
						#endregion
					}
					// Code 0000000014 has one pair per semester and fills slot _11, weighted by
					// dtWeight row 8.
					if (sAGAENB == "0000000014")
					{
						#region 1-2
						Application.DoEvents();
						sDly = rd.GetValue(rd.GetOrdinal("AGD1P1")).ToString().Trim();
						s = rd.GetValue(rd.GetOrdinal("AGD2P1")).ToString().Trim();
						lH.sAGD1P1_11 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sDly, s));
						s = rd.GetValue(rd.GetOrdinal("AGD12A")).ToString().Trim();
						lH.sAGDsAV_11 = cls_Static.sMarkPrintValue(s);
						if (_ex || psSem == "2")
						{
							s = rd.GetValue(rd.GetOrdinal("AGS1E1")).ToString().Trim();
							lH.sAGSxEx_11 = cls_Static.sMarkPrintValue(s);
							s = rd.GetValue(rd.GetOrdinal("AGS1AV")).ToString().Trim();
							lH.sAGSxAV_11 = cls_Static.sMarkPrintValue(s);
						}
						//weight
						iExCnt = (int)dtWeight.Rows[8]["AFMXMA"];
						sEx0 = dtWeight.Rows[8]["AFEXCL"].ToString();
						sRex0 = dtWeight.Rows[8]["AFREXC"].ToString();
						upd_TTLs(lH.sAGDsAV_11, sEx0, sRex0, iExCnt, ref dblTTLS1DsAvr_T, ref iTTLS1DsAvr_T, ref dblTTLS1DsAvr_G, ref iTTLS1DsAvr_G);
						upd_TTLs(lH.sAGSxAV_11, sEx0, sRex0, iExCnt, ref dblTTLS1Avr_T, ref iTTLS1Avr_T, ref dblTTLS1Avr_G, ref iTTLS1Avr_G);
						if (psSem == "2")
						{
							sDly = rd.GetValue(rd.GetOrdinal("AGD3P1")).ToString().Trim();
							s = rd.GetValue(rd.GetOrdinal("AGD4P1")).ToString().Trim();
							lH.sAGD3P1_11 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sDly, s));
							s = rd.GetValue(rd.GetOrdinal("AGD34A")).ToString().Trim();
							lH.sAGDsS2AV_11 = cls_Static.sMarkPrintValue(s);
							if (_ex)
							{
								s = rd.GetValue(rd.GetOrdinal("AGS2E2")).ToString().Trim();
								lH.sAGS2Ex_11 = cls_Static.sMarkPrintValue(s);
								s = rd.GetValue(rd.GetOrdinal("AGS2AV")).ToString().Trim();
								lH.sAGS2AV_11 = cls_Static.sMarkPrintValue(s);
								s = rd.GetValue(rd.GetOrdinal("AGS12A")).ToString().Trim();
								lH.sAGS12A_11 = cls_Static.sMarkPrintValue(s);
							}
							upd_TTLs(lH.sAGDsS2AV_11, sEx0, sRex0, iExCnt, ref dblTTLS2DsAvr_T, ref iTTLS2DsAvr_T, ref dblTTLS2DsAvr_G, ref iTTLS2DsAvr_G);
							upd_TTLs(lH.sAGS2AV_11, sEx0, sRex0, iExCnt, ref dblTTLS2Avr_T, ref iTTLS2Avr_T, ref dblTTLS2Avr_G, ref iTTLS2Avr_G);
							upd_TTLs(lH.sAGS12A_11, sEx0, sRex0, iExCnt, ref dblTTLSem12_T, ref iTTLSem12_T, ref dblTTLSem12_G, ref iTTLSem12_G);
						}
						#endregion
					}
				}
				// The mark reader must close before the combined-slot and final-value steps. The
				// parameters are cleared so the next student can add them again.
				rd.Close();
				cmd.Parameters.Clear();
				// The combined slot uses dtWeight row 4 for both its weight and its AFEXCL flag.
				// When the flag is "Y", every raw value is skipped, so the slot stays unset and
				// adds nothing to the totals.
				iExCnt = (int)dtWeight.Rows[4]["AFMXMA"];
				sEx0 = dtWeight.Rows[4]["AFEXCL"].ToString();
				iCnt = 0;
				dblData = 0;
				// Plain mean of the non-empty raw daily averages of codes 10, 08 and 09. For
				// example, "12", "" and "15" give iCnt 2 and 27 / 2 = 13.5, which sMarkDispValue
				// then formats; with no values the field keeps its default.
				if (sAGD12A_05.Length > 0 && sEx0 != "Y")
				{
					iCnt++;
					dblData += cls_Static.decValue(sAGD12A_05);
				}
				if (sAGD12A_06.Length > 0 && sEx0 != "Y")
				{
					iCnt++;
					dblData += cls_Static.decValue(sAGD12A_06);
				}
				if (sAGD12A_07.Length > 0 && sEx0 != "Y")
				{
					iCnt++;
					dblData += cls_Static.decValue(sAGD12A_07);
				}
				if (iCnt > 0)
					lH.sAGDsAV_05 = cls_Static.sMarkDispValue(dblData / iCnt);
				iCnt = 0;
				dblData = 0;
				// Same mean for the three first-semester averages, into sAGSxAV_05.
				if (sAGSxAV_05.Length > 0 && sEx0 != "Y")
				{
					iCnt++;
					dblData += cls_Static.decValue(sAGSxAV_05);
				}
				if (sAGSxAV_06.Length > 0 && sEx0 != "Y")
				{
					iCnt++;
					dblData += cls_Static.decValue(sAGSxAV_06);
				}
				if (sAGSxAV_07.Length > 0 && sEx0 != "Y")
				{
					iCnt++;
					dblData += cls_Static.decValue(sAGSxAV_07);
				}
				if (iCnt > 0)
					lH.sAGSxAV_05 = cls_Static.sMarkDispValue(dblData / iCnt);
				// The combined slot is added once to both copies of the semester-1 totals with row
				// 4's weight, however many of the three codes contributed. The Length checks need
				// the defaults in cls_Livret_O_H to be non-null strings when no mean was set.
				if (lH.sAGDsAV_05.Length > 0 && sEx0 != "Y")
				{
					dblTTLS1DsAvr_T += cls_Static.decValue(lH.sAGDsAV_05);
					iTTLS1DsAvr_T += iExCnt;
					dblTTLS1DsAvr_G += cls_Static.decValue(lH.sAGDsAV_05);
					iTTLS1DsAvr_G += iExCnt;
				}
				if (lH.sAGSxAV_05.Length > 0 && sEx0 != "Y")
				{
					dblTTLS1Avr_T += cls_Static.decValue(lH.sAGSxAV_05);
					iTTLS1Avr_T += iExCnt;
					dblTTLS1Avr_G += cls_Static.decValue(lH.sAGSxAV_05);
					iTTLS1Avr_G += iExCnt;
				}
				// Semester "2" repeats the means for the second daily, second-semester and
				// full-year values, then adds each to its totals with the same weight and flag.
				if (psSem == "2")
				{
					iCnt = 0;
					dblData = 0;
					if (sAGD34A_05.Length > 0 && sEx0 != "Y")
					{
						iCnt++;
						dblData += cls_Static.decValue(sAGD34A_05);
					}
					if (sAGD34A_06.Length > 0 && sEx0 != "Y")
					{
						iCnt++;
						dblData += cls_Static.decValue(sAGD34A_06);
					}
					if (sAGD34A_07.Length > 0 && sEx0 != "Y")
					{
						iCnt++;
						dblData += cls_Static.decValue(sAGD34A_07);
					}
					if (iCnt > 0)
						lH.sAGDsS2AV_05 = cls_Static.sMarkDispValue(dblData / iCnt);
					iCnt = 0;
					dblData = 0;
					if (sAGS2AV_05.Length > 0 && sEx0 != "Y")
					{
						iCnt++;
						dblData += cls_Static.decValue(sAGS2AV_05);
					}
					if (sAGS2AV_06.Length > 0 && sEx0 != "Y")
					{
						iCnt++;
						dblData += cls_Static.decValue(sAGS2AV_06);
					}
					if (sAGS2AV_07.Length > 0 && sEx0 != "Y")
					{
						iCnt++;
						dblData += cls_Static.decValue(sAGS2AV_07);
					}
					if (iCnt > 0)
						lH.sAGS2AV_05 = cls_Static.sMarkDispValue(dblData / iCnt);
					iCnt = 0;
					dblData = 0;
					if (sAGS12A_05.Length > 0 && sEx0 != "Y")
					{
						iCnt++;
						dblData += cls_Static.decValue(sAGS12A_05);
					}
					if (sAGS12A_06.Length > 0 && sEx0 != "Y")
					{
						iCnt++;
						dblData += cls_Static.decValue(sAGS12A_06);
					}
					if (sAGS12A_07.Length > 0 && sEx0 != "Y")
					{
						iCnt++;
						dblData += cls_Static.decValue(sAGS12A_07);
					}
					if (iCnt > 0)
						lH.sAGS12A_05 = cls_Static.sMarkDispValue(dblData / iCnt);
					// As in the first semester, each mean counts once with row 4's weight, in both
					// the _T and _G copies.
					if (lH.sAGDsS2AV_05.Length > 0 && sEx0 != "Y")
					{
						dblTTLS2DsAvr_T += cls_Static.decValue(lH.sAGDsS2AV_05);
						iTTLS2DsAvr_T += iExCnt;
						dblTTLS2DsAvr_G += cls_Static.decValue(lH.sAGDsS2AV_05);
						iTTLS2DsAvr_G += iExCnt;
					}
					if (lH.sAGS2AV_05.Length > 0 && sEx0 != "Y")
					{
						dblTTLS2Avr_T += cls_Static.decValue(lH.sAGS2AV_05);
						iTTLS2Avr_T += iExCnt;
						dblTTLS2Avr_G += cls_Static.decValue(lH.sAGS2AV_05);
						iTTLS2Avr_G += iExCnt;
					}
					if (lH.sAGS12A_05.Length > 0 && sEx0 != "Y")
					{
						dblTTLSem12_T += cls_Static.decValue(lH.sAGS12A_05);
						iTTLSem12_T += iExCnt;
						dblTTLSem12_G += cls_Static.decValue(lH.sAGS12A_05);
						iTTLSem12_G += iExCnt;
					}
				}
				// A printed total is the raw _T sum. Its result uses the _G sum rescaled to
				// iMaxMark: a sum of 30 over weight 40 with iMaxMark 20 gives 30 * 20 / 40 = 15,
				// which goes to sGet_Result with sGender and sAdMain.
				if (iTTLS1DsAvr_T > 0)
				{
					lH.sTTLS1DsAvr = cls_Static.sMarkDispValue(dblTTLS1DsAvr_T);
					// "####" prints the int without leading zeros; the guard above keeps zero,
					// which this pattern would print as empty, from reaching it.
					lH.sTTLS1DsAvrMax = iTTLS1DsAvr_T.ToString("####");
					if (iTTLS1DsAvr_G > 0)
					{
						s = cls_Static.sMarkDispValue(dblTTLS1DsAvr_G * iMaxMark / iTTLS1DsAvr_G);
						lH.sRsltS1DsAvr = cls_Static.sGet_Result(s, sGender, sAdMain);
					}
				}
				if (iTTLS1Avr_T > 0)
				{
					lH.sTTLS1Avr = cls_Static.sMarkDispValue(dblTTLS1Avr_T);
					lH.sTTLS1AvrMax = iTTLS1DsAvr_T.ToString("####");
					if (iTTLS1Avr_G > 0)
					{
						s = cls_Static.sMarkDispValue(dblTTLS1Avr_G * iMaxMark / iTTLS1Avr_G);
						lH.sRsltS1Avr = cls_Static.sGet_Result(s, sGender, sAdMain);
					}
				}
				if (iTTLS2DsAvr_T > 0)
				{
					lH.sTTLS2DsAvr = cls_Static.sMarkDispValue(dblTTLS2DsAvr_T);
					lH.sTTLS2DsAvrMax = iTTLS2DsAvr_T.ToString("####");
					if (iTTLS2DsAvr_G > 0)
					{
						s = cls_Static.sMarkDispValue(dblTTLS2DsAvr_G * iMaxMark / iTTLS2DsAvr_G);
						lH.sRsltS2DsAvr = cls_Static.sGet_Result(s, sGender, sAdMain);
					}
				}
				if (iTTLS2Avr_T > 0)
				{
					lH.sTTLS2Avr = cls_Static.sMarkDispValue(dblTTLS2Avr_T);
					lH.sTTLS2AvrMax = iTTLS2DsAvr_T.ToString("####");
					if (iTTLS2Avr_G > 0)
					{
						s = cls_Static.sMarkDispValue(dblTTLS2Avr_G * iMaxMark / iTTLS2Avr_G);
						lH.sRsltS2Avr = cls_Static.sGet_Result(s, sGender, sAdMain);
					}
				}
				if (iTTLSem12_T > 0)
				{
					// dDecFinalValue receives the shared command and the student's number while no
					// reader is open. The printed total and the _G copy pass through it
					// separately, the latter before rescaling.
					dblTTLSem12_T = cls_Static.dDecFinalValue(cmd, sADNUMB, dblTTLSem12_T);
					lH.sTTLSem12 = cls_Static.sMarkDispValue(dblTTLSem12_T);
					lH.sTTLMax = iTTLS1DsAvr_T.ToString("####");
					if (iTTLSem12_G > 0)
					{
						s = cls_Static.sMarkDispValue(cls_Static.dDecFinalValue(cmd, sADNUMB, dblTTLSem12_G) * iMaxMark / iTTLSem12_G);
						// The final result uses sExRes, while the four semester results use
						// sAdMain.
						lH.sResult = cls_Static.sGet_Result(s, sGender, sExRes);
					}
				}
				// Any semester other than "1" adds a rank line: a fixed Arabic label followed by
				// rankS's rank for this student and gender.
				if (psSem!="1")
					lH.sAGS12A_Top = "الترتيب: " + rankS.sGet_Student_Rank(sADNUMB, sGender);
				// Students skipped by the search or the tick check never reach lO.
				lO.Add(lH);
			}
			// When no student was processed, rd is still the exam-total reader, so Dispose still
			// has a reader to act on.
			rd.Dispose();
			cmd.Dispose();
			cn.Dispose();
			#region report
			frmReport frm;
			// The data source name, the embedded .rdlc resource name, the student list and the 11
			// parameters go to frmReport. The names must match those declared inside the report.
			frm = new frmReport("DataSet1", "", "BelvaVia.rptLivret_01_03.rdlc", lO, null, parameterList, false);
			#endregion
			// The bar is hidden before Show opens the report window; Show returns without waiting
			// for that window to close.
			pBarEx.Visible = false;
			frm.Show();
		}
	}
}
