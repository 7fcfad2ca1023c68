/*
 * Builds a per-student grade booklet for one class section and one semester, then shows it in a
 * report viewer form. Print00_07_09 first builds the report header parameters. It also loads, for
 * sixteen evaluation slots, a maximum mark and two flag strings into a DataTable whose rows are
 * read by position. It then walks the students in the order of a rank object and skips those not
 * ticked in DGV00. For each student it reads gender and mark rows over one reused SqlConnection
 * and SqlCommand, fills a cls_Livret_O_H, accumulates totals through upd_TTLs and derives scaled
 * averages. Finally frmReport receives the collected rows and parameters.
 */
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using Microsoft.Reporting.WinForms;

namespace BelvaVia
{
	public partial class frmLivret : System.Windows.Forms.Form
	{
		/// <summary>
		/// psSem "1" selects the first-semester columns inside the student loop, and any other
		/// value takes the second-semester branch there. The header flag and the ranking column
		/// instead test psSem against "2". psAANUMB keys every configuration lookup, and together
		/// with psABNUMB it selects the ranked students. psAANAMA, psABNAME and psSemName only
		/// reach report parameters. All work runs on the UI thread, which is kept repainting by
		/// Application.DoEvents calls inside the loops. The method opens and disposes its own
		/// connection.
		/// </summary>
		private void Print00_07_09(string psAANUMB, string psABNUMB, string psAANAMA, string psABNAME, string psSemName, string psSem, string psMarkType)
		{
			// The progress bar is shown and reset before any lookup runs. DoEvents lets the form
			// paint it before the long, blocking work starts.
			pBarEx.Visible = true;
			pBarEx.Value = 0;
			Application.DoEvents();

			// Get_AAPMXX returns three strings by ref, and C# requires ref arguments to be
			// definitely assigned before the call, so all three start as the empty string.
			string s = "";
			string sExcel;
			string sResult;
			string gClassRoomName;
			// sExcel is later passed to sGet_Result for semester "1" and sResult for the other
			// semester. gClassRoomName is only used to derive the scale below.
			gClassRoomName = sResult = sExcel = s;
			cls_Static.Get_AAPMXX(psAANUMB, ref sExcel, ref sResult, ref gClassRoomName);
			// The third string from Get_AAPMXX is parsed with iValue into the scale that every
			// average is multiplied by. When that gives zero, 20 is used. For example, 150 points
			// earned out of a counted maximum of 200 on a scale of 20 prints as 150 * 20 / 200 =
			// 15.
			int iTotalMax = cls_Static.iValue(gClassRoomName);
			if (iTotalMax == 0) { iTotalMax = 20; }

			// The 24 slots are laid out as follows. Indices 0 to 3 hold header values, 4 to 19
			// hold one maximum-mark string per evaluation slot (psAFMXMA01 to psAFMXMA16), and 20
			// to 23 hold course captions. Both branches at the end fill 20 to 23, so every entry
			// is set before the array reaches frmReport.
			ReportParameter[] prmPara = new ReportParameter[24];
			prmPara[0] = new ReportParameter("psSem", psSemName);
			string sSub;
			// The class title is the class name and the section caption. When bCANUMBs is set,
			// sCAAANM is inserted between them.
			if (cls_Static.bCANUMBs) { sSub = psAANAMA + " " + cls_Static.sCAAANM + " : الشعبة " + psABNAME; }
			else { sSub = psAANAMA + " : الشعبة " + psABNAME; }
			prmPara[1] = new ReportParameter("psClasName", sSub);
			// psHidden is the empty string for semester "2" and "Y" for any other semester value.
			if (psSem == "2") { sSub = ""; } else { sSub = "Y"; }
			prmPara[2] = new ReportParameter("psHidden", sSub);
			// The printed date is the picker value when chkDate00 is ticked, otherwise the current
			// date. Both use the fixed yyyy-MM-dd pattern.
			if (chkDate00.Checked) { sSub = dtpDate00.Value.ToString("yyyy-MM-dd"); }
			else { sSub = System.DateTime.Now.ToString("yyyy-MM-dd"); }
			prmPara[3] = new ReportParameter("psDate", sSub);

			// dtEVALUATIOS holds the per-slot configuration in the order the ADD_DR calls below
			// run. The student loop reads it only by position, from Rows[0] for the first call up
			// to Rows[15] for the sixteenth. Inserting, removing or reordering a lookup therefore
			// shifts every later row index the loop depends on.
			DataTable dtEVALUATIOS = new DataTable();
			dtEVALUATIOS.Columns.Add("AFMXMA", typeof(int));
			dtEVALUATIOS.Columns.Add("AFEXCL");
			dtEVALUATIOS.Columns.Add("AFREXC");

			// These two strings are shared by all sixteen lookups through ref. Each ADD_DR copies
			// them right after its own lookup, so each row gets the values as they stand at that
			// moment.
			string sAFEXCL;
			string sAFREXC;
			sAFEXCL = sAFREXC = "";

			// Slot 1 uses evaluation code "0000000001". The same string fills the table row and
			// report parameter psAFMXMA01.
			string sAFMXMA01 = cls_Static.sGet_AFMXMA(psAANUMB, "0000000001", ref sAFEXCL, ref sAFREXC);
			ADD_DR(dtEVALUATIOS, sAFMXMA01, sAFEXCL, sAFREXC);
			prmPara[4] = new ReportParameter("psAFMXMA01", sAFMXMA01);

			string sAFMXMA02 = cls_Static.sGet_AFMXMA(psAANUMB, "0000000002", ref sAFEXCL, ref sAFREXC);
			// When code "0000000002" yields an empty string, slot 2 falls back to code
			// "0000000020". The student loop accepts either code for Rows[1], so marks stored
			// under either code land in the _02 fields.
			if (sAFMXMA02.Length == 0) { sAFMXMA02 = cls_Static.sGet_AFMXMA(psAANUMB, "0000000020", ref sAFEXCL, ref sAFREXC); }
			ADD_DR(dtEVALUATIOS, sAFMXMA02, sAFEXCL, sAFREXC);
			prmPara[5] = new ReportParameter("psAFMXMA02", sAFMXMA02);

			string sAFMXMA03 = cls_Static.sGet_AFMXMA(psAANUMB, "0000000003", ref sAFEXCL, ref sAFREXC);
			ADD_DR(dtEVALUATIOS, sAFMXMA03, sAFEXCL, sAFREXC);
			prmPara[6] = new ReportParameter("psAFMXMA03", sAFMXMA03);

			string sAFMXMA04 = cls_Static.sGet_AFMXMA(psAANUMB, "0000000004", ref sAFEXCL, ref sAFREXC);
			ADD_DR(dtEVALUATIOS, sAFMXMA04, sAFEXCL, sAFREXC);
			prmPara[7] = new ReportParameter("psAFMXMA04", sAFMXMA04);

			string sAFMXMA05 = cls_Static.sGet_AFMXMA(psAANUMB, "0000000005", ref sAFEXCL, ref sAFREXC);
			// Slot 5 uses the same fallback pattern: code "0000000021" replaces an empty result
			// for "0000000005". The loop accepts both codes for Rows[4].
			if (sAFMXMA05.Length == 0) { sAFMXMA05 = cls_Static.sGet_AFMXMA(psAANUMB, "0000000021", ref sAFEXCL, ref sAFREXC); }
			ADD_DR(dtEVALUATIOS, sAFMXMA05, sAFEXCL, sAFREXC);
			prmPara[8] = new ReportParameter("psAFMXMA05", sAFMXMA05);

			string sAFMXMA06 = cls_Static.sGet_AFMXMA(psAANUMB, "0000000006", ref sAFEXCL, ref sAFREXC);
			ADD_DR(dtEVALUATIOS, sAFMXMA06, sAFEXCL, sAFREXC);
			prmPara[9] = new ReportParameter("psAFMXMA06", sAFMXMA06);

			string sAFMXMA07 = cls_Static.sGet_AFMXMA(psAANUMB, "0000000007", ref sAFEXCL, ref sAFREXC);
			ADD_DR(dtEVALUATIOS, sAFMXMA07, sAFEXCL, sAFREXC);
			prmPara[10] = new ReportParameter("psAFMXMA07", sAFMXMA07);

			// From here slot numbers and evaluation codes diverge. Slot 08 uses code "0000000010",
			// slot 09 uses "0000000008" and slot 10 uses "0000000009". The loop repeats the same
			// pairing with Rows[7], Rows[8] and Rows[9].
			string sAFMXMA08 = cls_Static.sGet_AFMXMA(psAANUMB, "0000000010", ref sAFEXCL, ref sAFREXC);
			ADD_DR(dtEVALUATIOS, sAFMXMA08, sAFEXCL, sAFREXC);
			prmPara[11] = new ReportParameter("psAFMXMA08", sAFMXMA08);

			string sAFMXMA09 = cls_Static.sGet_AFMXMA(psAANUMB, "0000000008", ref sAFEXCL, ref sAFREXC);
			ADD_DR(dtEVALUATIOS, sAFMXMA09, sAFEXCL, sAFREXC);
			prmPara[12] = new ReportParameter("psAFMXMA09", sAFMXMA09);

			string sAFMXMA10 = cls_Static.sGet_AFMXMA(psAANUMB, "0000000009", ref sAFEXCL, ref sAFREXC);
			ADD_DR(dtEVALUATIOS, sAFMXMA10, sAFEXCL, sAFREXC);
			prmPara[13] = new ReportParameter("psAFMXMA10", sAFMXMA10);

			string sAFMXMA11 = cls_Static.sGet_AFMXMA(psAANUMB, "0000000011", ref sAFEXCL, ref sAFREXC);
			ADD_DR(dtEVALUATIOS, sAFMXMA11, sAFEXCL, sAFREXC);
			prmPara[14] = new ReportParameter("psAFMXMA11", sAFMXMA11);

			string sAFMXMA12 = cls_Static.sGet_AFMXMA(psAANUMB, "0000000012", ref sAFEXCL, ref sAFREXC);
			ADD_DR(dtEVALUATIOS, sAFMXMA12, sAFEXCL, sAFREXC);
			prmPara[15] = new ReportParameter("psAFMXMA12", sAFMXMA12);

			string sAFMXMA13 = cls_Static.sGet_AFMXMA(psAANUMB, "0000000013", ref sAFEXCL, ref sAFREXC);
			ADD_DR(dtEVALUATIOS, sAFMXMA13, sAFEXCL, sAFREXC);
			prmPara[16] = new ReportParameter("psAFMXMA13", sAFMXMA13);

			// Slot 14 uses code "0000000018", which the loop reads back as Rows[13].
			string sAFMXMA14 = cls_Static.sGet_AFMXMA(psAANUMB, "0000000018", ref sAFEXCL, ref sAFREXC);
			ADD_DR(dtEVALUATIOS, sAFMXMA14, sAFEXCL, sAFREXC);
			prmPara[17] = new ReportParameter("psAFMXMA14", sAFMXMA14);

			string sAFMXMA15;
			// When cls_Static.iSN equals 2060, slot 15 takes its configuration from code
			// "0000000024", otherwise from "0000000019". The loop matches only code "0000000019"
			// against Rows[14]. In the 2060 case, the slot-15 display fields are filled after the
			// loop by Get_AM_Marks.
			if (cls_Static.iSN == 2060) {
				sAFMXMA15 = cls_Static.sGet_AFMXMA(psAANUMB, "0000000024", ref sAFEXCL, ref sAFREXC);
			} else {
				sAFMXMA15 = cls_Static.sGet_AFMXMA(psAANUMB, "0000000019", ref sAFEXCL, ref sAFREXC);
			}
			ADD_DR(dtEVALUATIOS, sAFMXMA15, sAFEXCL, sAFREXC);
			prmPara[18] = new ReportParameter("psAFMXMA15", sAFMXMA15);

			// Slot 16 uses code "0000000014" and is the last row, Rows[15].
			string sAFMXMA16 = cls_Static.sGet_AFMXMA(psAANUMB, "0000000014", ref sAFEXCL, ref sAFREXC);
			ADD_DR(dtEVALUATIOS, sAFMXMA16, sAFEXCL, sAFREXC);
			prmPara[19] = new ReportParameter("psAFMXMA16", sAFMXMA16);

			// The slot-15 caption parameters depend on the same iSN test. When iSN is 2060, the
			// report gets one caption and three empty sub-captions. Otherwise it gets a caption
			// and three non-empty sub-captions.
			if (cls_Static.iSN == 2060)
			{
				prmPara[20] = new ReportParameter("psCrsName15", "تربية دينية");
				prmPara[21] = new ReportParameter("psCrsName1501", "");
				prmPara[22] = new ReportParameter("psCrsName1502", "");
				prmPara[23] = new ReportParameter("psCrsName1503", "");
			}
			else
			{
				prmPara[20] = new ReportParameter("psCrsName15", "مسرح");
				prmPara[21] = new ReportParameter("psCrsName1501", "التمثيل");
				prmPara[22] = new ReportParameter("psCrsName1502", "اعداد العرض");
				prmPara[23] = new ReportParameter("psCrsName1503", "الثقافة والتذوق الفني");
			}
			cls_Students_Rank cSTDS;
			cSTDS = null;
			// The ranking object is built from column AGS12A for semester "2" and from AGS1AV
			// otherwise. Its order fixes the order of students in the report. It also supplies
			// each student's rank string at the end of the loop.
			if (psSem == "2") { cSTDS = cls_Static.cGet_Students_Rank(psAANUMB, psABNUMB, "AGS12A"); }
			else { cSTDS = cls_Static.cGet_Students_Rank(psAANUMB, psABNUMB, "AGS1AV"); }

			// One connection serves every query in the loop. Without multiple active result sets,
			// a connection allows only one open SqlDataReader. That is why each reader is closed
			// before the next ExecuteReader and before xcmd is handed to dDecFinalValue.
			SqlConnection SqlConX = new SqlConnection(cls_Static.sConStr);
			SqlConX.Open();
			SqlCommand xcmd = SqlConX.CreateCommand();
			// objDR starts as null so the final disposal check works even when no student reaches
			// a query.
			SqlDataReader objDR = null;
			string sSQL;
			string sADNUMB;
			string sAGAENB;

			// These are per-student running totals, all updated by ref through upd_TTLs.
			// dblSx_AV/iTTLSemBC take the period averages and dblSxSEM/iTTLMaxSemBC take the exam
			// marks, both through the shorter overload.
			// dblSx_Exam/iTTLMaxSem/dblAM_AV_RADT/iAM_AV_RANK take the semester averages.
			// dblTTLSem/iTTLSem/dblAM_AV/iAM_AV take the yearly averages, only in the
			// second-semester branch.
			int iTTLSemBC = 0;
			int iTTLMaxSemBC = 0;

			int iTTLSem = 0;
			int iTTLMaxSem = 0;

			decimal dblTTLSem = 0;
			decimal dblSx_Exam = 0;
			decimal dblSxSEM = 0;
			decimal dblSx_AV = 0;

			int iAM_AV = 0;
			int iAM_AV_RANK = 0;

			decimal dblAM_AV = 0;
			decimal dblAM_AV_RADT = 0;

			// cLIVRTS collects one cls_Livret_O_H per printed student, in ranking order. After the
			// loop it becomes the report's data source.
			cls_Livret_O cLIVRTS = new cls_Livret_O();
			cls_Livret_O_H clLIVRT;
			// iAFMXMA and the two _Chk strings hold the configuration of the slot being processed.
			// They are reloaded from dtEVALUATIOS at the top of each matched code block before any
			// upd_TTLs call uses them.
			int iAFMXMA = 0;
			string sAFEXCL_Chk = "";
			string sAFREXC_Chk = "";
			string sTemp;
			string sGND;
			int iRanksCount;

			// The count is read once for the progress calculation, while the loop condition calls
			// iGet_RanksCount again on each pass. With zero students the loop body never runs, so
			// the division by iRanksCount below never divides by zero.
			iRanksCount = cSTDS.iGet_RanksCount();
			for (int i = 0; i <= cSTDS.iGet_RanksCount() - 1; i++)
			{
				// This is an integer percentage of students started so far. With 25 students the
				// last pass gives 24 * 100 / 25 = 96, so the bar does not reach 100 inside the
				// loop.
				pBarEx.Value = ((i * 100) / iRanksCount);
				Application.DoEvents();
				sADNUMB = cSTDS.sGet_ADNUMB(i);

				// This is a linear search for the student number in column F03 of DT00_ADNUMBs.
				// The index found is also used to address DGV00 rows, so the table and the grid
				// must keep the same row order.
				int iRow = -1;
				for (int ii = 0; ii <= DT00_ADNUMBs.Rows.Count - 1; ii++)
				{
					if (DT00_ADNUMBs.Rows[ii]["F03"].ToString() == sADNUMB)
					{
						iRow = ii;
						break;
					}
				}

				// A ranked student missing from DT00_ADNUMBs is skipped. So is one whose first
				// grid cell is not exactly "T", which the next check tests.
				if (iRow < 0) { continue; }

				// Check Show Student or Not ;
				if (DGV00.Rows[iRow].Cells[0].Value.ToString() != "T") { continue; }

				// The gender code is read from CSADPT by the branch key and student number. A null
				// sBANUMB is sent as the empty string.
				sSQL = "SELECT ADBNUM,ADBDAT,ADBPLA,ADGEND FROM CSADPT WHERE ADBANB=@ADBANB AND ADNUMB=@ADNUMB";
				xcmd.CommandText = sSQL;
				xcmd.Parameters.AddWithValue("@ADBANB", cls_Static.sBANUMB ?? "");
				xcmd.Parameters.AddWithValue("@ADNUMB", sADNUMB);
				objDR = xcmd.ExecuteReader();
				// sGND stays empty when no CSADPT row exists. That empty value is still passed on
				// to sGet_Result and sGet_Student_Rank.
				if (objDR.Read())
				{
					sGND = objDR.GetValue(objDR.GetOrdinal("ADGEND")).ToString().Trim();
				}
				else
				{
					sGND = "";
				}
				// The reader must be closed before the command runs again on this connection.
				// Clearing the parameters lets the next query carry only its own @AGBANB and
				// @AGADNB values.
				objDR.Close();
				xcmd.Parameters.Clear();

				// Every accumulator is reset for each student. Without this, one student's totals
				// and counts would carry into the averages of the next.
				dblTTLSem = 0;
				iTTLSem = 0;
				dblSx_AV = 0;
				iAM_AV = 0;
				iAM_AV_RANK = 0;
				iTTLSemBC = 0;
				iTTLMaxSemBC = 0;
				dblAM_AV = 0;
				dblAM_AV_RADT = 0;

				dblSx_Exam = 0;
				dblSxSEM = 0;
				iTTLMaxSem = 0;
				// A fresh holder per student means a student lacking some evaluation rows gets the
				// class defaults in those fields, not values left over from the previous student.
				clLIVRT = new cls_Livret_O_H();

				// Grid cells 1 and 2 of the matched row provide the number and name printed for
				// the student.
				clLIVRT.sADCNUM = DGV00.Rows[iRow].Cells[1].Value.ToString();
				clLIVRT.sStudName = DGV00.Rows[iRow].Cells[2].Value.ToString();

				// The query fetches every evaluation row of the student, ordered by AGAENB. Each
				// row is dispatched by its trimmed code to one of the sixteen independent blocks
				// below, and rows whose code matches no block are ignored. A second row with the
				// same code overwrites that slot's fields and is added into the totals again.
				sSQL = "SELECT AGAENB,AGD1P1,AGD1P2,AGD1P3,AGD1P4,AGD1AV,AGD2P1,AGD2P2,AGD2P3,AGD2P4,AGD2AV,AGD12A,AGS1E1,AGS1AV,AGD3P1,AGD3P2,AGD3P3,AGD3P4,AGD3AV,AGD4P1,AGD4P2,AGD4P3,AGD4P4,AGD4AV,AGD34A,AGS2E2,AGS2AV,AGS12A FROM CSAGPT WHERE AGBANB=@AGBANB AND AGADNB=@AGADNB ORDER BY AGAENB";
				xcmd.CommandText = sSQL;
				xcmd.Parameters.AddWithValue("@AGBANB", cls_Static.sBANUMB ?? "");
				xcmd.Parameters.AddWithValue("@AGADNB", sADNUMB);
				objDR = xcmd.ExecuteReader();
				while (objDR.Read())
				{
					// DoEvents on each mark row keeps the form responsive while a student with
					// many rows is read.
					Application.DoEvents();
					sAGAENB = objDR.GetValue(objDR.GetOrdinal("AGAENB")).ToString().Trim();

					if (sAGAENB == "0000000001")
					{
						// The slot configuration comes from Rows[0], which the first lookup
						// filled. The unboxing cast needs the AFMXMA cell to hold an int.
						iAFMXMA = (int)dtEVALUATIOS.Rows[0]["AFMXMA"];
						sAFEXCL_Chk = dtEVALUATIOS.Rows[0]["AFEXCL"].ToString();
						sAFREXC_Chk = dtEVALUATIOS.Rows[0]["AFREXC"].ToString();

						// Semester "1" reads the D1 and D2 period columns with D12A, S1E1 and
						// S1AV. Any other value reads D3 and D4 with D34A, S2E2 and S2AV, plus the
						// yearly column S12A.
						if (psSem == "1")
						{
							// Each displayed part mark is sMarks_AV of the same part from the two
							// periods, for example AGD1P1 with AGD2P1. The result is formatted by
							// sMarkPrintValue.
							sTemp = objDR.GetValue(objDR.GetOrdinal("AGD1P1")).ToString().Trim();
							sSub = objDR.GetValue(objDR.GetOrdinal("AGD2P1")).ToString().Trim();
							clLIVRT.sAGD1P1_01 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp, sSub));

							sTemp = objDR.GetValue(objDR.GetOrdinal("AGD1P2")).ToString().Trim();
							sSub = objDR.GetValue(objDR.GetOrdinal("AGD2P2")).ToString().Trim();
							clLIVRT.sAGD1P2_01 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp, sSub));

							// The period average, exam mark and semester average are taken from
							// the row as stored and only formatted for display.
							sSub = objDR.GetValue(objDR.GetOrdinal("AGD12A")).ToString().Trim();
							clLIVRT.sAGDsAV_01 = cls_Static.sMarkPrintValue(sSub);

							sSub = objDR.GetValue(objDR.GetOrdinal("AGS1E1")).ToString().Trim();
							clLIVRT.sAGSxEx_01 = cls_Static.sMarkPrintValue(sSub);

							sSub = objDR.GetValue(objDR.GetOrdinal("AGS1AV")).ToString().Trim();
							clLIVRT.sAGSxAV_01 = cls_Static.sMarkPrintValue(sSub);
						}
						else
						{
							// The second-semester branch mirrors the first, using D3 and D4 in
							// place of D1 and D2 for each part.
							sTemp = objDR.GetValue(objDR.GetOrdinal("AGD3P1")).ToString().Trim();
							sSub = objDR.GetValue(objDR.GetOrdinal("AGD4P1")).ToString().Trim();
							clLIVRT.sAGD1P1_01 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp, sSub));

							sTemp = objDR.GetValue(objDR.GetOrdinal("AGD3P2")).ToString().Trim();
							sSub = objDR.GetValue(objDR.GetOrdinal("AGD4P2")).ToString().Trim();
							clLIVRT.sAGD1P2_01 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp, sSub));

							sSub = objDR.GetValue(objDR.GetOrdinal("AGD34A")).ToString().Trim();
							clLIVRT.sAGDsAV_01 = cls_Static.sMarkPrintValue(sSub);

							sSub = objDR.GetValue(objDR.GetOrdinal("AGS2E2")).ToString().Trim();
							clLIVRT.sAGSxEx_01 = cls_Static.sMarkPrintValue(sSub);

							sSub = objDR.GetValue(objDR.GetOrdinal("AGS2AV")).ToString().Trim();
							clLIVRT.sAGSxAV_01 = cls_Static.sMarkPrintValue(sSub);

							// Only this branch reads AGS12A. The yearly accumulators therefore
							// stay zero for semester "1", and only the second-semester totals at
							// the end use them.
							sSub = objDR.GetValue(objDR.GetOrdinal("AGS12A")).ToString().Trim();
							clLIVRT.sAGS12A_01 = cls_Static.sMarkPrintValue(sSub);

							// The longer upd_TTLs overload receives both configuration strings and
							// the slot maximum, and updates two sum-and-count pairs at once.
							upd_TTLs(clLIVRT.sAGS12A_01, sAFEXCL_Chk, sAFREXC_Chk, iAFMXMA, ref dblTTLSem, ref iTTLSem, ref dblAM_AV, ref iAM_AV);
						}

						// These three calls run for both semesters. They pass the display strings
						// produced by sMarkPrintValue, not the raw column values, and use the slot
						// maximum loaded at the top of the block.
						upd_TTLs(clLIVRT.sAGDsAV_01, sAFEXCL_Chk, iAFMXMA, ref dblSx_AV, ref iTTLSemBC);
						upd_TTLs(clLIVRT.sAGSxEx_01, sAFEXCL_Chk, iAFMXMA, ref dblSxSEM, ref iTTLMaxSemBC);
						upd_TTLs(clLIVRT.sAGSxAV_01, sAFEXCL_Chk, sAFREXC_Chk, iAFMXMA, ref dblSx_Exam, ref iTTLMaxSem, ref dblAM_AV_RADT, ref iAM_AV_RANK);
					}

					// Slot 2 accepts both the primary and the fallback code, matching the lookup
					// that filled Rows[1]. Like slot 1, it shows two part marks per semester.
					if ((sAGAENB == "0000000002") || (sAGAENB == "0000000020"))
					{
						iAFMXMA = (int)dtEVALUATIOS.Rows[1]["AFMXMA"];
						sAFEXCL_Chk = dtEVALUATIOS.Rows[1]["AFEXCL"].ToString();
						sAFREXC_Chk = dtEVALUATIOS.Rows[1]["AFREXC"].ToString();

						if (psSem == "1")
						{
							sTemp = objDR.GetValue(objDR.GetOrdinal("AGD1P1")).ToString().Trim();
							sSub = objDR.GetValue(objDR.GetOrdinal("AGD2P1")).ToString().Trim();
							clLIVRT.sAGD1P1_02 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp, sSub));

							sTemp = objDR.GetValue(objDR.GetOrdinal("AGD1P2")).ToString().Trim();
							sSub = objDR.GetValue(objDR.GetOrdinal("AGD2P2")).ToString().Trim();
							clLIVRT.sAGD1P2_02 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp, sSub));

							sSub = objDR.GetValue(objDR.GetOrdinal("AGD12A")).ToString().Trim();
							clLIVRT.sAGDsAV_02 = cls_Static.sMarkPrintValue(sSub);

							sSub = objDR.GetValue(objDR.GetOrdinal("AGS1E1")).ToString().Trim();
							clLIVRT.sAGSxEx_02 = cls_Static.sMarkPrintValue(sSub);

							sSub = objDR.GetValue(objDR.GetOrdinal("AGS1AV")).ToString().Trim();
							clLIVRT.sAGSxAV_02 = cls_Static.sMarkPrintValue(sSub);
						}
						else
						{
							sTemp = objDR.GetValue(objDR.GetOrdinal("AGD3P1")).ToString().Trim();
							sSub = objDR.GetValue(objDR.GetOrdinal("AGD4P1")).ToString().Trim();
							clLIVRT.sAGD1P1_02 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp, sSub));

							sTemp = objDR.GetValue(objDR.GetOrdinal("AGD3P2")).ToString().Trim();
							sSub = objDR.GetValue(objDR.GetOrdinal("AGD4P2")).ToString().Trim();
							clLIVRT.sAGD1P2_02 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp, sSub));

							sSub = objDR.GetValue(objDR.GetOrdinal("AGD34A")).ToString().Trim();
							clLIVRT.sAGDsAV_02 = cls_Static.sMarkPrintValue(sSub);

							sSub = objDR.GetValue(objDR.GetOrdinal("AGS2E2")).ToString().Trim();
							clLIVRT.sAGSxEx_02 = cls_Static.sMarkPrintValue(sSub);

							sSub = objDR.GetValue(objDR.GetOrdinal("AGS2AV")).ToString().Trim();
							clLIVRT.sAGSxAV_02 = cls_Static.sMarkPrintValue(sSub);

							sSub = objDR.GetValue(objDR.GetOrdinal("AGS12A")).ToString().Trim();
							clLIVRT.sAGS12A_02 = cls_Static.sMarkPrintValue(sSub);

							upd_TTLs(clLIVRT.sAGS12A_02, sAFEXCL_Chk, sAFREXC_Chk, iAFMXMA, ref dblTTLSem, ref iTTLSem, ref dblAM_AV, ref iAM_AV);
						}

						upd_TTLs(clLIVRT.sAGDsAV_02, sAFEXCL_Chk, iAFMXMA, ref dblSx_AV, ref iTTLSemBC);
						upd_TTLs(clLIVRT.sAGSxEx_02, sAFEXCL_Chk, iAFMXMA, ref dblSxSEM, ref iTTLMaxSemBC);
						upd_TTLs(clLIVRT.sAGSxAV_02, sAFEXCL_Chk, sAFREXC_Chk, iAFMXMA, ref dblSx_Exam, ref iTTLMaxSem, ref dblAM_AV_RADT, ref iAM_AV_RANK);
					}

					// Slot 3 (Rows[2]) also shows two part marks.
					if (sAGAENB == "0000000003")
					{
						iAFMXMA = (int)dtEVALUATIOS.Rows[2]["AFMXMA"];
						sAFEXCL_Chk = dtEVALUATIOS.Rows[2]["AFEXCL"].ToString();
						sAFREXC_Chk = dtEVALUATIOS.Rows[2]["AFREXC"].ToString();

						if (psSem == "1")
						{
							sTemp = objDR.GetValue(objDR.GetOrdinal("AGD1P1")).ToString().Trim();
							sSub = objDR.GetValue(objDR.GetOrdinal("AGD2P1")).ToString().Trim();
							clLIVRT.sAGD1P1_03 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp, sSub));

							sTemp = objDR.GetValue(objDR.GetOrdinal("AGD1P2")).ToString().Trim();
							sSub = objDR.GetValue(objDR.GetOrdinal("AGD2P2")).ToString().Trim();
							clLIVRT.sAGD1P2_03 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp, sSub));

							sSub = objDR.GetValue(objDR.GetOrdinal("AGD12A")).ToString().Trim();
							clLIVRT.sAGDsAV_03 = cls_Static.sMarkPrintValue(sSub);

							sSub = objDR.GetValue(objDR.GetOrdinal("AGS1E1")).ToString().Trim();
							clLIVRT.sAGSxEx_03 = cls_Static.sMarkPrintValue(sSub);

							sSub = objDR.GetValue(objDR.GetOrdinal("AGS1AV")).ToString().Trim();
							clLIVRT.sAGSxAV_03 = cls_Static.sMarkPrintValue(sSub);
						}
						else
						{
							sTemp = objDR.GetValue(objDR.GetOrdinal("AGD3P1")).ToString().Trim();
							sSub = objDR.GetValue(objDR.GetOrdinal("AGD4P1")).ToString().Trim();
							clLIVRT.sAGD1P1_03 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp, sSub));

							sTemp = objDR.GetValue(objDR.GetOrdinal("AGD3P2")).ToString().Trim();
							sSub = objDR.GetValue(objDR.GetOrdinal("AGD4P2")).ToString().Trim();
							clLIVRT.sAGD1P2_03 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp, sSub));

							sSub = objDR.GetValue(objDR.GetOrdinal("AGD34A")).ToString().Trim();
							clLIVRT.sAGDsAV_03 = cls_Static.sMarkPrintValue(sSub);

							sSub = objDR.GetValue(objDR.GetOrdinal("AGS2E2")).ToString().Trim();
							clLIVRT.sAGSxEx_03 = cls_Static.sMarkPrintValue(sSub);

							sSub = objDR.GetValue(objDR.GetOrdinal("AGS2AV")).ToString().Trim();
							clLIVRT.sAGSxAV_03 = cls_Static.sMarkPrintValue(sSub);

							sSub = objDR.GetValue(objDR.GetOrdinal("AGS12A")).ToString().Trim();
							clLIVRT.sAGS12A_03 = cls_Static.sMarkPrintValue(sSub);

							upd_TTLs(clLIVRT.sAGS12A_03, sAFEXCL_Chk, sAFREXC_Chk, iAFMXMA, ref dblTTLSem, ref iTTLSem, ref dblAM_AV, ref iAM_AV);
						}

						upd_TTLs(clLIVRT.sAGDsAV_03, sAFEXCL_Chk, iAFMXMA, ref dblSx_AV, ref iTTLSemBC);
						upd_TTLs(clLIVRT.sAGSxEx_03, sAFEXCL_Chk, iAFMXMA, ref dblSxSEM, ref iTTLMaxSemBC);
						upd_TTLs(clLIVRT.sAGSxAV_03, sAFEXCL_Chk, sAFREXC_Chk, iAFMXMA, ref dblSx_Exam, ref iTTLMaxSem, ref dblAM_AV_RADT, ref iAM_AV_RANK);
					}

					// Slot 4 (Rows[3]) shows three part marks, adding the P3 columns.
					if (sAGAENB == "0000000004")
					{
						iAFMXMA = (int)dtEVALUATIOS.Rows[3]["AFMXMA"];
						sAFEXCL_Chk = dtEVALUATIOS.Rows[3]["AFEXCL"].ToString();
						sAFREXC_Chk = dtEVALUATIOS.Rows[3]["AFREXC"].ToString();

						if (psSem == "1")
						{
							sTemp = objDR.GetValue(objDR.GetOrdinal("AGD1P1")).ToString().Trim();
							sSub = objDR.GetValue(objDR.GetOrdinal("AGD2P1")).ToString().Trim();
							clLIVRT.sAGD1P1_04 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp, sSub));

							sTemp = objDR.GetValue(objDR.GetOrdinal("AGD1P2")).ToString().Trim();
							sSub = objDR.GetValue(objDR.GetOrdinal("AGD2P2")).ToString().Trim();
							clLIVRT.sAGD1P2_04 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp, sSub));

							// The third part pairs AGD1P3 with AGD2P3 in semester 1 and AGD3P3
							// with AGD4P3 otherwise.
							sTemp = objDR.GetValue(objDR.GetOrdinal("AGD1P3")).ToString().Trim();
							sSub = objDR.GetValue(objDR.GetOrdinal("AGD2P3")).ToString().Trim();
							clLIVRT.sAGD1P3_04 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp, sSub));

							sSub = objDR.GetValue(objDR.GetOrdinal("AGD12A")).ToString().Trim();
							clLIVRT.sAGDsAV_04 = cls_Static.sMarkPrintValue(sSub);

							sSub = objDR.GetValue(objDR.GetOrdinal("AGS1E1")).ToString().Trim();
							clLIVRT.sAGSxEx_04 = cls_Static.sMarkPrintValue(sSub);

							sSub = objDR.GetValue(objDR.GetOrdinal("AGS1AV")).ToString().Trim();
							clLIVRT.sAGSxAV_04 = cls_Static.sMarkPrintValue(sSub);
						}
						else
						{
							sTemp = objDR.GetValue(objDR.GetOrdinal("AGD3P1")).ToString().Trim();
							sSub = objDR.GetValue(objDR.GetOrdinal("AGD4P1")).ToString().Trim();
							clLIVRT.sAGD1P1_04 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp, sSub));

							sTemp = objDR.GetValue(objDR.GetOrdinal("AGD3P2")).ToString().Trim();
							sSub = objDR.GetValue(objDR.GetOrdinal("AGD4P2")).ToString().Trim();
							clLIVRT.sAGD1P2_04 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp, sSub));

							sTemp = objDR.GetValue(objDR.GetOrdinal("AGD3P3")).ToString().Trim();
							sSub = objDR.GetValue(objDR.GetOrdinal("AGD4P3")).ToString().Trim();
							clLIVRT.sAGD1P3_04 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp, sSub));

							sSub = objDR.GetValue(objDR.GetOrdinal("AGD34A")).ToString().Trim();
							clLIVRT.sAGDsAV_04 = cls_Static.sMarkPrintValue(sSub);

							sSub = objDR.GetValue(objDR.GetOrdinal("AGS2E2")).ToString().Trim();
							clLIVRT.sAGSxEx_04 = cls_Static.sMarkPrintValue(sSub);

							sSub = objDR.GetValue(objDR.GetOrdinal("AGS2AV")).ToString().Trim();
							clLIVRT.sAGSxAV_04 = cls_Static.sMarkPrintValue(sSub);

							sSub = objDR.GetValue(objDR.GetOrdinal("AGS12A")).ToString().Trim();
							clLIVRT.sAGS12A_04 = cls_Static.sMarkPrintValue(sSub);

							upd_TTLs(clLIVRT.sAGS12A_04, sAFEXCL_Chk, sAFREXC_Chk, iAFMXMA, ref dblTTLSem, ref iTTLSem, ref dblAM_AV, ref iAM_AV);
						}

						upd_TTLs(clLIVRT.sAGDsAV_04, sAFEXCL_Chk, iAFMXMA, ref dblSx_AV, ref iTTLSemBC);
						upd_TTLs(clLIVRT.sAGSxEx_04, sAFEXCL_Chk, iAFMXMA, ref dblSxSEM, ref iTTLMaxSemBC);
						upd_TTLs(clLIVRT.sAGSxAV_04, sAFEXCL_Chk, sAFREXC_Chk, iAFMXMA, ref dblSx_Exam, ref iTTLMaxSem, ref dblAM_AV_RADT, ref iAM_AV_RANK);
					}

					// Slot 5 accepts code "0000000005" or its fallback "0000000021" and reads
					// Rows[4]. It is one of two slots that show four part marks.
					if ((sAGAENB == "0000000005") || (sAGAENB == "0000000021"))
					{
						iAFMXMA = (int)dtEVALUATIOS.Rows[4]["AFMXMA"];
						sAFEXCL_Chk = dtEVALUATIOS.Rows[4]["AFEXCL"].ToString();
						sAFREXC_Chk = dtEVALUATIOS.Rows[4]["AFREXC"].ToString();

						if (psSem == "1")
						{
							sTemp = objDR.GetValue(objDR.GetOrdinal("AGD1P1")).ToString().Trim();
							sSub = objDR.GetValue(objDR.GetOrdinal("AGD2P1")).ToString().Trim();
							clLIVRT.sAGD1P1_05 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp, sSub));

							sTemp = objDR.GetValue(objDR.GetOrdinal("AGD1P2")).ToString().Trim();
							sSub = objDR.GetValue(objDR.GetOrdinal("AGD2P2")).ToString().Trim();
							clLIVRT.sAGD1P2_05 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp, sSub));

							sTemp = objDR.GetValue(objDR.GetOrdinal("AGD1P3")).ToString().Trim();
							sSub = objDR.GetValue(objDR.GetOrdinal("AGD2P3")).ToString().Trim();
							clLIVRT.sAGD1P3_05 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp, sSub));

							// The fourth part exists only for slots 5 and 14.
							sTemp = objDR.GetValue(objDR.GetOrdinal("AGD1P4")).ToString().Trim();
							sSub = objDR.GetValue(objDR.GetOrdinal("AGD2P4")).ToString().Trim();
							clLIVRT.sAGD1P4_05 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp, sSub));

							sSub = objDR.GetValue(objDR.GetOrdinal("AGD12A")).ToString().Trim();
							clLIVRT.sAGDsAV_05 = cls_Static.sMarkPrintValue(sSub);

							sSub = objDR.GetValue(objDR.GetOrdinal("AGS1E1")).ToString().Trim();
							clLIVRT.sAGSxEx_05 = cls_Static.sMarkPrintValue(sSub);

							sSub = objDR.GetValue(objDR.GetOrdinal("AGS1AV")).ToString().Trim();
							clLIVRT.sAGSxAV_05 = cls_Static.sMarkPrintValue(sSub);
						}
						else
						{
							sTemp = objDR.GetValue(objDR.GetOrdinal("AGD3P1")).ToString().Trim();
							sSub = objDR.GetValue(objDR.GetOrdinal("AGD4P1")).ToString().Trim();
							clLIVRT.sAGD1P1_05 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp, sSub));

							sTemp = objDR.GetValue(objDR.GetOrdinal("AGD3P2")).ToString().Trim();
							sSub = objDR.GetValue(objDR.GetOrdinal("AGD4P2")).ToString().Trim();
							clLIVRT.sAGD1P2_05 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp, sSub));

							sTemp = objDR.GetValue(objDR.GetOrdinal("AGD3P3")).ToString().Trim();
							sSub = objDR.GetValue(objDR.GetOrdinal("AGD4P3")).ToString().Trim();
							clLIVRT.sAGD1P3_05 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp, sSub));

							sTemp = objDR.GetValue(objDR.GetOrdinal("AGD3P4")).ToString().Trim();
							sSub = objDR.GetValue(objDR.GetOrdinal("AGD4P4")).ToString().Trim();
							clLIVRT.sAGD1P4_05 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp, sSub));

							sSub = objDR.GetValue(objDR.GetOrdinal("AGD34A")).ToString().Trim();
							clLIVRT.sAGDsAV_05 = cls_Static.sMarkPrintValue(sSub);

							sSub = objDR.GetValue(objDR.GetOrdinal("AGS2E2")).ToString().Trim();
							clLIVRT.sAGSxEx_05 = cls_Static.sMarkPrintValue(sSub);

							sSub = objDR.GetValue(objDR.GetOrdinal("AGS2AV")).ToString().Trim();
							clLIVRT.sAGSxAV_05 = cls_Static.sMarkPrintValue(sSub);

							sSub = objDR.GetValue(objDR.GetOrdinal("AGS12A")).ToString().Trim();
							clLIVRT.sAGS12A_05 = cls_Static.sMarkPrintValue(sSub);

							upd_TTLs(clLIVRT.sAGS12A_05, sAFEXCL_Chk, sAFREXC_Chk, iAFMXMA, ref dblTTLSem, ref iTTLSem, ref dblAM_AV, ref iAM_AV);
						}

						upd_TTLs(clLIVRT.sAGDsAV_05, sAFEXCL_Chk, iAFMXMA, ref dblSx_AV, ref iTTLSemBC);
						upd_TTLs(clLIVRT.sAGSxEx_05, sAFEXCL_Chk, iAFMXMA, ref dblSxSEM, ref iTTLMaxSemBC);
						upd_TTLs(clLIVRT.sAGSxAV_05, sAFEXCL_Chk, sAFREXC_Chk, iAFMXMA, ref dblSx_Exam, ref iTTLMaxSem, ref dblAM_AV_RADT, ref iAM_AV_RANK);
					}

					// Slot 6 (Rows[5]) shows three part marks.
					if (sAGAENB == "0000000006")
					{
						iAFMXMA = (int)dtEVALUATIOS.Rows[5]["AFMXMA"];
						sAFEXCL_Chk = dtEVALUATIOS.Rows[5]["AFEXCL"].ToString();
						sAFREXC_Chk = dtEVALUATIOS.Rows[5]["AFREXC"].ToString();

						if (psSem == "1")
						{
							sTemp = objDR.GetValue(objDR.GetOrdinal("AGD1P1")).ToString().Trim();
							sSub = objDR.GetValue(objDR.GetOrdinal("AGD2P1")).ToString().Trim();
							clLIVRT.sAGD1P1_06 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp, sSub));

							sTemp = objDR.GetValue(objDR.GetOrdinal("AGD1P2")).ToString().Trim();
							sSub = objDR.GetValue(objDR.GetOrdinal("AGD2P2")).ToString().Trim();
							clLIVRT.sAGD1P2_06 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp, sSub));

							sTemp = objDR.GetValue(objDR.GetOrdinal("AGD1P3")).ToString().Trim();
							sSub = objDR.GetValue(objDR.GetOrdinal("AGD2P3")).ToString().Trim();
							clLIVRT.sAGD1P3_06 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp, sSub));

							sSub = objDR.GetValue(objDR.GetOrdinal("AGD12A")).ToString().Trim();
							clLIVRT.sAGDsAV_06 = cls_Static.sMarkPrintValue(sSub);

							sSub = objDR.GetValue(objDR.GetOrdinal("AGS1E1")).ToString().Trim();
							clLIVRT.sAGSxEx_06 = cls_Static.sMarkPrintValue(sSub);

							sSub = objDR.GetValue(objDR.GetOrdinal("AGS1AV")).ToString().Trim();
							clLIVRT.sAGSxAV_06 = cls_Static.sMarkPrintValue(sSub);
						}
						else
						{
							sTemp = objDR.GetValue(objDR.GetOrdinal("AGD3P1")).ToString().Trim();
							sSub = objDR.GetValue(objDR.GetOrdinal("AGD4P1")).ToString().Trim();
							clLIVRT.sAGD1P1_06 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp, sSub));

							sTemp = objDR.GetValue(objDR.GetOrdinal("AGD3P2")).ToString().Trim();
							sSub = objDR.GetValue(objDR.GetOrdinal("AGD4P2")).ToString().Trim();
							clLIVRT.sAGD1P2_06 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp, sSub));

							sTemp = objDR.GetValue(objDR.GetOrdinal("AGD3P3")).ToString().Trim();
							sSub = objDR.GetValue(objDR.GetOrdinal("AGD4P3")).ToString().Trim();
							clLIVRT.sAGD1P3_06 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp, sSub));

							sSub = objDR.GetValue(objDR.GetOrdinal("AGD34A")).ToString().Trim();
							clLIVRT.sAGDsAV_06 = cls_Static.sMarkPrintValue(sSub);

							sSub = objDR.GetValue(objDR.GetOrdinal("AGS2E2")).ToString().Trim();
							clLIVRT.sAGSxEx_06 = cls_Static.sMarkPrintValue(sSub);

							sSub = objDR.GetValue(objDR.GetOrdinal("AGS2AV")).ToString().Trim();
							clLIVRT.sAGSxAV_06 = cls_Static.sMarkPrintValue(sSub);

							sSub = objDR.GetValue(objDR.GetOrdinal("AGS12A")).ToString().Trim();
							clLIVRT.sAGS12A_06 = cls_Static.sMarkPrintValue(sSub);

							upd_TTLs(clLIVRT.sAGS12A_06, sAFEXCL_Chk, sAFREXC_Chk, iAFMXMA, ref dblTTLSem, ref iTTLSem, ref dblAM_AV, ref iAM_AV);
						}

						upd_TTLs(clLIVRT.sAGDsAV_06, sAFEXCL_Chk, iAFMXMA, ref dblSx_AV, ref iTTLSemBC);
						upd_TTLs(clLIVRT.sAGSxEx_06, sAFEXCL_Chk, iAFMXMA, ref dblSxSEM, ref iTTLMaxSemBC);
						upd_TTLs(clLIVRT.sAGSxAV_06, sAFEXCL_Chk, sAFREXC_Chk, iAFMXMA, ref dblSx_Exam, ref iTTLMaxSem, ref dblAM_AV_RADT, ref iAM_AV_RANK);
					}

					// Slot 7 (Rows[6]) shows three part marks.
					if (sAGAENB == "0000000007")
					{
						iAFMXMA = (int)dtEVALUATIOS.Rows[6]["AFMXMA"];
						sAFEXCL_Chk = dtEVALUATIOS.Rows[6]["AFEXCL"].ToString();
						sAFREXC_Chk = dtEVALUATIOS.Rows[6]["AFREXC"].ToString();

						if (psSem == "1")
						{
							sTemp = objDR.GetValue(objDR.GetOrdinal("AGD1P1")).ToString().Trim();
							sSub = objDR.GetValue(objDR.GetOrdinal("AGD2P1")).ToString().Trim();
							clLIVRT.sAGD1P1_07 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp, sSub));

							sTemp = objDR.GetValue(objDR.GetOrdinal("AGD1P2")).ToString().Trim();
							sSub = objDR.GetValue(objDR.GetOrdinal("AGD2P2")).ToString().Trim();
							clLIVRT.sAGD1P2_07 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp, sSub));

							sTemp = objDR.GetValue(objDR.GetOrdinal("AGD1P3")).ToString().Trim();
							sSub = objDR.GetValue(objDR.GetOrdinal("AGD2P3")).ToString().Trim();
							clLIVRT.sAGD1P3_07 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp, sSub));

							sSub = objDR.GetValue(objDR.GetOrdinal("AGD12A")).ToString().Trim();
							clLIVRT.sAGDsAV_07 = cls_Static.sMarkPrintValue(sSub);

							sSub = objDR.GetValue(objDR.GetOrdinal("AGS1E1")).ToString().Trim();
							clLIVRT.sAGSxEx_07 = cls_Static.sMarkPrintValue(sSub);

							sSub = objDR.GetValue(objDR.GetOrdinal("AGS1AV")).ToString().Trim();
							clLIVRT.sAGSxAV_07 = cls_Static.sMarkPrintValue(sSub);
						}
						else
						{
							sTemp = objDR.GetValue(objDR.GetOrdinal("AGD3P1")).ToString().Trim();
							sSub = objDR.GetValue(objDR.GetOrdinal("AGD4P1")).ToString().Trim();
							clLIVRT.sAGD1P1_07 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp, sSub));

							sTemp = objDR.GetValue(objDR.GetOrdinal("AGD3P2")).ToString().Trim();
							sSub = objDR.GetValue(objDR.GetOrdinal("AGD4P2")).ToString().Trim();
							clLIVRT.sAGD1P2_07 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp, sSub));

							sTemp = objDR.GetValue(objDR.GetOrdinal("AGD3P3")).ToString().Trim();
							sSub = objDR.GetValue(objDR.GetOrdinal("AGD4P3")).ToString().Trim();
							clLIVRT.sAGD1P3_07 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp, sSub));

							sSub = objDR.GetValue(objDR.GetOrdinal("AGD34A")).ToString().Trim();
							clLIVRT.sAGDsAV_07 = cls_Static.sMarkPrintValue(sSub);

							sSub = objDR.GetValue(objDR.GetOrdinal("AGS2E2")).ToString().Trim();
							clLIVRT.sAGSxEx_07 = cls_Static.sMarkPrintValue(sSub);

							sSub = objDR.GetValue(objDR.GetOrdinal("AGS2AV")).ToString().Trim();
							clLIVRT.sAGSxAV_07 = cls_Static.sMarkPrintValue(sSub);

							sSub = objDR.GetValue(objDR.GetOrdinal("AGS12A")).ToString().Trim();
							clLIVRT.sAGS12A_07 = cls_Static.sMarkPrintValue(sSub);

							upd_TTLs(clLIVRT.sAGS12A_07, sAFEXCL_Chk, sAFREXC_Chk, iAFMXMA, ref dblTTLSem, ref iTTLSem, ref dblAM_AV, ref iAM_AV);
						}

						upd_TTLs(clLIVRT.sAGDsAV_07, sAFEXCL_Chk, iAFMXMA, ref dblSx_AV, ref iTTLSemBC);
						upd_TTLs(clLIVRT.sAGSxEx_07, sAFEXCL_Chk, iAFMXMA, ref dblSxSEM, ref iTTLMaxSemBC);
						upd_TTLs(clLIVRT.sAGSxAV_07, sAFEXCL_Chk, sAFREXC_Chk, iAFMXMA, ref dblSx_Exam, ref iTTLMaxSem, ref dblAM_AV_RADT, ref iAM_AV_RANK);
					}

					// Code "0000000010" maps to Rows[7] and the _08 fields, as set up by the
					// eighth lookup.
					if (sAGAENB == "0000000010")
					{
						iAFMXMA = (int)dtEVALUATIOS.Rows[7]["AFMXMA"];
						sAFEXCL_Chk = dtEVALUATIOS.Rows[7]["AFEXCL"].ToString();
						sAFREXC_Chk = dtEVALUATIOS.Rows[7]["AFREXC"].ToString();

						if (psSem == "1")
						{
							sTemp = objDR.GetValue(objDR.GetOrdinal("AGD1P1")).ToString().Trim();
							sSub = objDR.GetValue(objDR.GetOrdinal("AGD2P1")).ToString().Trim();
							clLIVRT.sAGD1P1_08 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp, sSub));

							sTemp = objDR.GetValue(objDR.GetOrdinal("AGD1P2")).ToString().Trim();
							sSub = objDR.GetValue(objDR.GetOrdinal("AGD2P2")).ToString().Trim();
							clLIVRT.sAGD1P2_08 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp, sSub));

							sTemp = objDR.GetValue(objDR.GetOrdinal("AGD1P3")).ToString().Trim();
							sSub = objDR.GetValue(objDR.GetOrdinal("AGD2P3")).ToString().Trim();
							clLIVRT.sAGD1P3_08 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp, sSub));

							sSub = objDR.GetValue(objDR.GetOrdinal("AGD12A")).ToString().Trim();
							clLIVRT.sAGDsAV_08 = cls_Static.sMarkPrintValue(sSub);

							sSub = objDR.GetValue(objDR.GetOrdinal("AGS1E1")).ToString().Trim();
							clLIVRT.sAGSxEx_08 = cls_Static.sMarkPrintValue(sSub);

							sSub = objDR.GetValue(objDR.GetOrdinal("AGS1AV")).ToString().Trim();
							clLIVRT.sAGSxAV_08 = cls_Static.sMarkPrintValue(sSub);
						}
						else
						{
							sTemp = objDR.GetValue(objDR.GetOrdinal("AGD3P1")).ToString().Trim();
							sSub = objDR.GetValue(objDR.GetOrdinal("AGD4P1")).ToString().Trim();
							clLIVRT.sAGD1P1_08 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp, sSub));

							sTemp = objDR.GetValue(objDR.GetOrdinal("AGD3P2")).ToString().Trim();
							sSub = objDR.GetValue(objDR.GetOrdinal("AGD4P2")).ToString().Trim();
							clLIVRT.sAGD1P2_08 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp, sSub));

							sTemp = objDR.GetValue(objDR.GetOrdinal("AGD3P3")).ToString().Trim();
							sSub = objDR.GetValue(objDR.GetOrdinal("AGD4P3")).ToString().Trim();
							clLIVRT.sAGD1P3_08 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp, sSub));

							sSub = objDR.GetValue(objDR.GetOrdinal("AGD34A")).ToString().Trim();
							clLIVRT.sAGDsAV_08 = cls_Static.sMarkPrintValue(sSub);

							sSub = objDR.GetValue(objDR.GetOrdinal("AGS2E2")).ToString().Trim();
							clLIVRT.sAGSxEx_08 = cls_Static.sMarkPrintValue(sSub);

							sSub = objDR.GetValue(objDR.GetOrdinal("AGS2AV")).ToString().Trim();
							clLIVRT.sAGSxAV_08 = cls_Static.sMarkPrintValue(sSub);

							sSub = objDR.GetValue(objDR.GetOrdinal("AGS12A")).ToString().Trim();
							clLIVRT.sAGS12A_08 = cls_Static.sMarkPrintValue(sSub);

							upd_TTLs(clLIVRT.sAGS12A_08, sAFEXCL_Chk, sAFREXC_Chk, iAFMXMA, ref dblTTLSem, ref iTTLSem, ref dblAM_AV, ref iAM_AV);
						}

						upd_TTLs(clLIVRT.sAGDsAV_08, sAFEXCL_Chk, iAFMXMA, ref dblSx_AV, ref iTTLSemBC);
						upd_TTLs(clLIVRT.sAGSxEx_08, sAFEXCL_Chk, iAFMXMA, ref dblSxSEM, ref iTTLMaxSemBC);
						upd_TTLs(clLIVRT.sAGSxAV_08, sAFEXCL_Chk, sAFREXC_Chk, iAFMXMA, ref dblSx_Exam, ref iTTLMaxSem, ref dblAM_AV_RADT, ref iAM_AV_RANK);
					}

					// Code "0000000008" maps to Rows[8] and the _09 fields.
					if (sAGAENB == "0000000008")
					{
						iAFMXMA = (int)dtEVALUATIOS.Rows[8]["AFMXMA"];
						sAFEXCL_Chk = dtEVALUATIOS.Rows[8]["AFEXCL"].ToString();
						sAFREXC_Chk = dtEVALUATIOS.Rows[8]["AFREXC"].ToString();

						if (psSem == "1")
						{
							sTemp = objDR.GetValue(objDR.GetOrdinal("AGD1P1")).ToString().Trim();
							sSub = objDR.GetValue(objDR.GetOrdinal("AGD2P1")).ToString().Trim();
							clLIVRT.sAGD1P1_09 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp, sSub));

							sTemp = objDR.GetValue(objDR.GetOrdinal("AGD1P2")).ToString().Trim();
							sSub = objDR.GetValue(objDR.GetOrdinal("AGD2P2")).ToString().Trim();
							clLIVRT.sAGD1P2_09 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp, sSub));

							sTemp = objDR.GetValue(objDR.GetOrdinal("AGD1P3")).ToString().Trim();
							sSub = objDR.GetValue(objDR.GetOrdinal("AGD2P3")).ToString().Trim();
							clLIVRT.sAGD1P3_09 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp, sSub));

							sSub = objDR.GetValue(objDR.GetOrdinal("AGD12A")).ToString().Trim();
							clLIVRT.sAGDsAV_09 = cls_Static.sMarkPrintValue(sSub);

							sSub = objDR.GetValue(objDR.GetOrdinal("AGS1E1")).ToString().Trim();
							clLIVRT.sAGSxEx_09 = cls_Static.sMarkPrintValue(sSub);

							sSub = objDR.GetValue(objDR.GetOrdinal("AGS1AV")).ToString().Trim();
							clLIVRT.sAGSxAV_09 = cls_Static.sMarkPrintValue(sSub);
						}
						else
						{
							sTemp = objDR.GetValue(objDR.GetOrdinal("AGD3P1")).ToString().Trim();
							sSub = objDR.GetValue(objDR.GetOrdinal("AGD4P1")).ToString().Trim();
							clLIVRT.sAGD1P1_09 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp, sSub));

							sTemp = objDR.GetValue(objDR.GetOrdinal("AGD3P2")).ToString().Trim();
							sSub = objDR.GetValue(objDR.GetOrdinal("AGD4P2")).ToString().Trim();
							clLIVRT.sAGD1P2_09 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp, sSub));

							sTemp = objDR.GetValue(objDR.GetOrdinal("AGD3P3")).ToString().Trim();
							sSub = objDR.GetValue(objDR.GetOrdinal("AGD4P3")).ToString().Trim();
							clLIVRT.sAGD1P3_09 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp, sSub));

							sSub = objDR.GetValue(objDR.GetOrdinal("AGD34A")).ToString().Trim();
							clLIVRT.sAGDsAV_09 = cls_Static.sMarkPrintValue(sSub);

							sSub = objDR.GetValue(objDR.GetOrdinal("AGS2E2")).ToString().Trim();
							clLIVRT.sAGSxEx_09 = cls_Static.sMarkPrintValue(sSub);

							sSub = objDR.GetValue(objDR.GetOrdinal("AGS2AV")).ToString().Trim();
							clLIVRT.sAGSxAV_09 = cls_Static.sMarkPrintValue(sSub);

							sSub = objDR.GetValue(objDR.GetOrdinal("AGS12A")).ToString().Trim();
							clLIVRT.sAGS12A_09 = cls_Static.sMarkPrintValue(sSub);

							upd_TTLs(clLIVRT.sAGS12A_09, sAFEXCL_Chk, sAFREXC_Chk, iAFMXMA, ref dblTTLSem, ref iTTLSem, ref dblAM_AV, ref iAM_AV);
						}

						upd_TTLs(clLIVRT.sAGDsAV_09, sAFEXCL_Chk, iAFMXMA, ref dblSx_AV, ref iTTLSemBC);
						upd_TTLs(clLIVRT.sAGSxEx_09, sAFEXCL_Chk, iAFMXMA, ref dblSxSEM, ref iTTLMaxSemBC);
						upd_TTLs(clLIVRT.sAGSxAV_09, sAFEXCL_Chk, sAFREXC_Chk, iAFMXMA, ref dblSx_Exam, ref iTTLMaxSem, ref dblAM_AV_RADT, ref iAM_AV_RANK);
					}

					// Code "0000000009" maps to Rows[9] and the _10 fields. This slot has a single
					// part mark.
					if (sAGAENB == "0000000009")
					{
						iAFMXMA = (int)dtEVALUATIOS.Rows[9]["AFMXMA"];
						sAFEXCL_Chk = dtEVALUATIOS.Rows[9]["AFEXCL"].ToString();
						sAFREXC_Chk = dtEVALUATIOS.Rows[9]["AFREXC"].ToString();

						if (psSem == "1")
						{
							sTemp = objDR.GetValue(objDR.GetOrdinal("AGD1P1")).ToString().Trim();
							sSub = objDR.GetValue(objDR.GetOrdinal("AGD2P1")).ToString().Trim();
							clLIVRT.sAGD1P1_10 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp, sSub));

							sSub = objDR.GetValue(objDR.GetOrdinal("AGD12A")).ToString().Trim();
							clLIVRT.sAGDsAV_10 = cls_Static.sMarkPrintValue(sSub);

							sSub = objDR.GetValue(objDR.GetOrdinal("AGS1E1")).ToString().Trim();
							clLIVRT.sAGSxEx_10 = cls_Static.sMarkPrintValue(sSub);

							sSub = objDR.GetValue(objDR.GetOrdinal("AGS1AV")).ToString().Trim();
							clLIVRT.sAGSxAV_10 = cls_Static.sMarkPrintValue(sSub);
						}
						else
						{
							sTemp = objDR.GetValue(objDR.GetOrdinal("AGD3P1")).ToString().Trim();
							sSub = objDR.GetValue(objDR.GetOrdinal("AGD4P1")).ToString().Trim();
							clLIVRT.sAGD1P1_10 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp, sSub));

							sSub = objDR.GetValue(objDR.GetOrdinal("AGD34A")).ToString().Trim();
							clLIVRT.sAGDsAV_10 = cls_Static.sMarkPrintValue(sSub);

							sSub = objDR.GetValue(objDR.GetOrdinal("AGS2E2")).ToString().Trim();
							clLIVRT.sAGSxEx_10 = cls_Static.sMarkPrintValue(sSub);

							sSub = objDR.GetValue(objDR.GetOrdinal("AGS2AV")).ToString().Trim();
							clLIVRT.sAGSxAV_10 = cls_Static.sMarkPrintValue(sSub);

							sSub = objDR.GetValue(objDR.GetOrdinal("AGS12A")).ToString().Trim();
							clLIVRT.sAGS12A_10 = cls_Static.sMarkPrintValue(sSub);

							upd_TTLs(clLIVRT.sAGS12A_10, sAFEXCL_Chk, sAFREXC_Chk, iAFMXMA, ref dblTTLSem, ref iTTLSem, ref dblAM_AV, ref iAM_AV);
						}

						upd_TTLs(clLIVRT.sAGDsAV_10, sAFEXCL_Chk, iAFMXMA, ref dblSx_AV, ref iTTLSemBC);
						upd_TTLs(clLIVRT.sAGSxEx_10, sAFEXCL_Chk, iAFMXMA, ref dblSxSEM, ref iTTLMaxSemBC);
						upd_TTLs(clLIVRT.sAGSxAV_10, sAFEXCL_Chk, sAFREXC_Chk, iAFMXMA, ref dblSx_Exam, ref iTTLMaxSem, ref dblAM_AV_RADT, ref iAM_AV_RANK);
					}

					// Slot 11 (Rows[10]) shows three part marks.
					if (sAGAENB == "0000000011")
					{
						iAFMXMA = (int)dtEVALUATIOS.Rows[10]["AFMXMA"];
						sAFEXCL_Chk = dtEVALUATIOS.Rows[10]["AFEXCL"].ToString();
						sAFREXC_Chk = dtEVALUATIOS.Rows[10]["AFREXC"].ToString();

						if (psSem == "1")
						{
							sTemp = objDR.GetValue(objDR.GetOrdinal("AGD1P1")).ToString().Trim();
							sSub = objDR.GetValue(objDR.GetOrdinal("AGD2P1")).ToString().Trim();
							clLIVRT.sAGD1P1_11 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp, sSub));

							sTemp = objDR.GetValue(objDR.GetOrdinal("AGD1P2")).ToString().Trim();
							sSub = objDR.GetValue(objDR.GetOrdinal("AGD2P2")).ToString().Trim();
							clLIVRT.sAGD1P2_11 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp, sSub));

							sTemp = objDR.GetValue(objDR.GetOrdinal("AGD1P3")).ToString().Trim();
							sSub = objDR.GetValue(objDR.GetOrdinal("AGD2P3")).ToString().Trim();
							clLIVRT.sAGD1P3_11 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp, sSub));

							sSub = objDR.GetValue(objDR.GetOrdinal("AGD12A")).ToString().Trim();
							clLIVRT.sAGDsAV_11 = cls_Static.sMarkPrintValue(sSub);

							sSub = objDR.GetValue(objDR.GetOrdinal("AGS1E1")).ToString().Trim();
							clLIVRT.sAGSxEx_11 = cls_Static.sMarkPrintValue(sSub);

							sSub = objDR.GetValue(objDR.GetOrdinal("AGS1AV")).ToString().Trim();
							clLIVRT.sAGSxAV_11 = cls_Static.sMarkPrintValue(sSub);
						}
						else
						{
							sTemp = objDR.GetValue(objDR.GetOrdinal("AGD3P1")).ToString().Trim();
							sSub = objDR.GetValue(objDR.GetOrdinal("AGD4P1")).ToString().Trim();
							clLIVRT.sAGD1P1_11 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp, sSub));

							sTemp = objDR.GetValue(objDR.GetOrdinal("AGD3P2")).ToString().Trim();
							sSub = objDR.GetValue(objDR.GetOrdinal("AGD4P2")).ToString().Trim();
							clLIVRT.sAGD1P2_11 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp, sSub));

							sTemp = objDR.GetValue(objDR.GetOrdinal("AGD3P3")).ToString().Trim();
							sSub = objDR.GetValue(objDR.GetOrdinal("AGD4P3")).ToString().Trim();
							clLIVRT.sAGD1P3_11 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp, sSub));

							sSub = objDR.GetValue(objDR.GetOrdinal("AGD34A")).ToString().Trim();
							clLIVRT.sAGDsAV_11 = cls_Static.sMarkPrintValue(sSub);

							sSub = objDR.GetValue(objDR.GetOrdinal("AGS2E2")).ToString().Trim();
							clLIVRT.sAGSxEx_11 = cls_Static.sMarkPrintValue(sSub);

							sSub = objDR.GetValue(objDR.GetOrdinal("AGS2AV")).ToString().Trim();
							clLIVRT.sAGSxAV_11 = cls_Static.sMarkPrintValue(sSub);

							sSub = objDR.GetValue(objDR.GetOrdinal("AGS12A")).ToString().Trim();
							clLIVRT.sAGS12A_11 = cls_Static.sMarkPrintValue(sSub);

							upd_TTLs(clLIVRT.sAGS12A_11, sAFEXCL_Chk, sAFREXC_Chk, iAFMXMA, ref dblTTLSem, ref iTTLSem, ref dblAM_AV, ref iAM_AV);
						}

						upd_TTLs(clLIVRT.sAGDsAV_11, sAFEXCL_Chk, iAFMXMA, ref dblSx_AV, ref iTTLSemBC);
						upd_TTLs(clLIVRT.sAGSxEx_11, sAFEXCL_Chk, iAFMXMA, ref dblSxSEM, ref iTTLMaxSemBC);
						upd_TTLs(clLIVRT.sAGSxAV_11, sAFEXCL_Chk, sAFREXC_Chk, iAFMXMA, ref dblSx_Exam, ref iTTLMaxSem, ref dblAM_AV_RADT, ref iAM_AV_RANK);
					}

					// Slot 12 (Rows[11]) shows three part marks.
					if (sAGAENB == "0000000012")
					{
						iAFMXMA = (int)dtEVALUATIOS.Rows[11]["AFMXMA"];
						sAFEXCL_Chk = dtEVALUATIOS.Rows[11]["AFEXCL"].ToString();
						sAFREXC_Chk = dtEVALUATIOS.Rows[11]["AFREXC"].ToString();

						if (psSem == "1")
						{
							sTemp = objDR.GetValue(objDR.GetOrdinal("AGD1P1")).ToString().Trim();
							sSub = objDR.GetValue(objDR.GetOrdinal("AGD2P1")).ToString().Trim();
							clLIVRT.sAGD1P1_12 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp, sSub));

							sTemp = objDR.GetValue(objDR.GetOrdinal("AGD1P2")).ToString().Trim();
							sSub = objDR.GetValue(objDR.GetOrdinal("AGD2P2")).ToString().Trim();
							clLIVRT.sAGD1P2_12 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp, sSub));

							sTemp = objDR.GetValue(objDR.GetOrdinal("AGD1P3")).ToString().Trim();
							sSub = objDR.GetValue(objDR.GetOrdinal("AGD2P3")).ToString().Trim();
							clLIVRT.sAGD1P3_12 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp, sSub));

							sSub = objDR.GetValue(objDR.GetOrdinal("AGD12A")).ToString().Trim();
							clLIVRT.sAGDsAV_12 = cls_Static.sMarkPrintValue(sSub);

							sSub = objDR.GetValue(objDR.GetOrdinal("AGS1E1")).ToString().Trim();
							clLIVRT.sAGSxEx_12 = cls_Static.sMarkPrintValue(sSub);

							sSub = objDR.GetValue(objDR.GetOrdinal("AGS1AV")).ToString().Trim();
							clLIVRT.sAGSxAV_12 = cls_Static.sMarkPrintValue(sSub);
						}
						else
						{
							sTemp = objDR.GetValue(objDR.GetOrdinal("AGD3P1")).ToString().Trim();
							sSub = objDR.GetValue(objDR.GetOrdinal("AGD4P1")).ToString().Trim();
							clLIVRT.sAGD1P1_12 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp, sSub));

							sTemp = objDR.GetValue(objDR.GetOrdinal("AGD3P2")).ToString().Trim();
							sSub = objDR.GetValue(objDR.GetOrdinal("AGD4P2")).ToString().Trim();
							clLIVRT.sAGD1P2_12 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp, sSub));

							sTemp = objDR.GetValue(objDR.GetOrdinal("AGD3P3")).ToString().Trim();
							sSub = objDR.GetValue(objDR.GetOrdinal("AGD4P3")).ToString().Trim();
							clLIVRT.sAGD1P3_12 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp, sSub));

							sSub = objDR.GetValue(objDR.GetOrdinal("AGD34A")).ToString().Trim();
							clLIVRT.sAGDsAV_12 = cls_Static.sMarkPrintValue(sSub);

							sSub = objDR.GetValue(objDR.GetOrdinal("AGS2E2")).ToString().Trim();
							clLIVRT.sAGSxEx_12 = cls_Static.sMarkPrintValue(sSub);

							sSub = objDR.GetValue(objDR.GetOrdinal("AGS2AV")).ToString().Trim();
							clLIVRT.sAGSxAV_12 = cls_Static.sMarkPrintValue(sSub);

							sSub = objDR.GetValue(objDR.GetOrdinal("AGS12A")).ToString().Trim();
							clLIVRT.sAGS12A_12 = cls_Static.sMarkPrintValue(sSub);

							upd_TTLs(clLIVRT.sAGS12A_12, sAFEXCL_Chk, sAFREXC_Chk, iAFMXMA, ref dblTTLSem, ref iTTLSem, ref dblAM_AV, ref iAM_AV);
						}

						upd_TTLs(clLIVRT.sAGDsAV_12, sAFEXCL_Chk, iAFMXMA, ref dblSx_AV, ref iTTLSemBC);
						upd_TTLs(clLIVRT.sAGSxEx_12, sAFEXCL_Chk, iAFMXMA, ref dblSxSEM, ref iTTLMaxSemBC);
						upd_TTLs(clLIVRT.sAGSxAV_12, sAFEXCL_Chk, sAFREXC_Chk, iAFMXMA, ref dblSx_Exam, ref iTTLMaxSem, ref dblAM_AV_RADT, ref iAM_AV_RANK);
					}

					// Slot 13 (Rows[12]) shows three part marks.
					if (sAGAENB == "0000000013")
					{
						iAFMXMA = (int)dtEVALUATIOS.Rows[12]["AFMXMA"];
						sAFEXCL_Chk = dtEVALUATIOS.Rows[12]["AFEXCL"].ToString();
						sAFREXC_Chk = dtEVALUATIOS.Rows[12]["AFREXC"].ToString();

						if (psSem == "1")
						{
							sTemp = objDR.GetValue(objDR.GetOrdinal("AGD1P1")).ToString().Trim();
							sSub = objDR.GetValue(objDR.GetOrdinal("AGD2P1")).ToString().Trim();
							clLIVRT.sAGD1P1_13 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp, sSub));

							sTemp = objDR.GetValue(objDR.GetOrdinal("AGD1P2")).ToString().Trim();
							sSub = objDR.GetValue(objDR.GetOrdinal("AGD2P2")).ToString().Trim();
							clLIVRT.sAGD1P2_13 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp, sSub));

							sTemp = objDR.GetValue(objDR.GetOrdinal("AGD1P3")).ToString().Trim();
							sSub = objDR.GetValue(objDR.GetOrdinal("AGD2P3")).ToString().Trim();
							clLIVRT.sAGD1P3_13 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp, sSub));

							sSub = objDR.GetValue(objDR.GetOrdinal("AGD12A")).ToString().Trim();
							clLIVRT.sAGDsAV_13 = cls_Static.sMarkPrintValue(sSub);

							sSub = objDR.GetValue(objDR.GetOrdinal("AGS1E1")).ToString().Trim();
							clLIVRT.sAGSxEx_13 = cls_Static.sMarkPrintValue(sSub);

							sSub = objDR.GetValue(objDR.GetOrdinal("AGS1AV")).ToString().Trim();
							clLIVRT.sAGSxAV_13 = cls_Static.sMarkPrintValue(sSub);
						}
						else
						{
							sTemp = objDR.GetValue(objDR.GetOrdinal("AGD3P1")).ToString().Trim();
							sSub = objDR.GetValue(objDR.GetOrdinal("AGD4P1")).ToString().Trim();
							clLIVRT.sAGD1P1_13 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp, sSub));

							sTemp = objDR.GetValue(objDR.GetOrdinal("AGD3P2")).ToString().Trim();
							sSub = objDR.GetValue(objDR.GetOrdinal("AGD4P2")).ToString().Trim();
							clLIVRT.sAGD1P2_13 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp, sSub));

							sTemp = objDR.GetValue(objDR.GetOrdinal("AGD3P3")).ToString().Trim();
							sSub = objDR.GetValue(objDR.GetOrdinal("AGD4P3")).ToString().Trim();
							clLIVRT.sAGD1P3_13 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp, sSub));

							sSub = objDR.GetValue(objDR.GetOrdinal("AGD34A")).ToString().Trim();
							clLIVRT.sAGDsAV_13 = cls_Static.sMarkPrintValue(sSub);

							sSub = objDR.GetValue(objDR.GetOrdinal("AGS2E2")).ToString().Trim();
							clLIVRT.sAGSxEx_13 = cls_Static.sMarkPrintValue(sSub);

							sSub = objDR.GetValue(objDR.GetOrdinal("AGS2AV")).ToString().Trim();
							clLIVRT.sAGSxAV_13 = cls_Static.sMarkPrintValue(sSub);

							sSub = objDR.GetValue(objDR.GetOrdinal("AGS12A")).ToString().Trim();
							clLIVRT.sAGS12A_13 = cls_Static.sMarkPrintValue(sSub);

							upd_TTLs(clLIVRT.sAGS12A_13, sAFEXCL_Chk, sAFREXC_Chk, iAFMXMA, ref dblTTLSem, ref iTTLSem, ref dblAM_AV, ref iAM_AV);
						}

						upd_TTLs(clLIVRT.sAGDsAV_13, sAFEXCL_Chk, iAFMXMA, ref dblSx_AV, ref iTTLSemBC);
						upd_TTLs(clLIVRT.sAGSxEx_13, sAFEXCL_Chk, iAFMXMA, ref dblSxSEM, ref iTTLMaxSemBC);
						upd_TTLs(clLIVRT.sAGSxAV_13, sAFEXCL_Chk, sAFREXC_Chk, iAFMXMA, ref dblSx_Exam, ref iTTLMaxSem, ref dblAM_AV_RADT, ref iAM_AV_RANK);
					}

					// Code "0000000018" maps to Rows[13] and the _14 fields, which show four part
					// marks.
					if (sAGAENB == "0000000018")
					{
						iAFMXMA = (int)dtEVALUATIOS.Rows[13]["AFMXMA"];
						sAFEXCL_Chk = dtEVALUATIOS.Rows[13]["AFEXCL"].ToString();
						sAFREXC_Chk = dtEVALUATIOS.Rows[13]["AFREXC"].ToString();

						if (psSem == "1")
						{
							sTemp = objDR.GetValue(objDR.GetOrdinal("AGD1P1")).ToString().Trim();
							sSub = objDR.GetValue(objDR.GetOrdinal("AGD2P1")).ToString().Trim();
							clLIVRT.sAGD1P1_14 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp, sSub));

							sTemp = objDR.GetValue(objDR.GetOrdinal("AGD1P2")).ToString().Trim();
							sSub = objDR.GetValue(objDR.GetOrdinal("AGD2P2")).ToString().Trim();
							clLIVRT.sAGD1P2_14 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp, sSub));

							sTemp = objDR.GetValue(objDR.GetOrdinal("AGD1P3")).ToString().Trim();
							sSub = objDR.GetValue(objDR.GetOrdinal("AGD2P3")).ToString().Trim();
							clLIVRT.sAGD1P3_14 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp, sSub));

							sTemp = objDR.GetValue(objDR.GetOrdinal("AGD1P4")).ToString().Trim();
							sSub = objDR.GetValue(objDR.GetOrdinal("AGD2P4")).ToString().Trim();
							clLIVRT.sAGD1P4_14 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp, sSub));

							sSub = objDR.GetValue(objDR.GetOrdinal("AGD12A")).ToString().Trim();
							clLIVRT.sAGDsAV_14 = cls_Static.sMarkPrintValue(sSub);

							sSub = objDR.GetValue(objDR.GetOrdinal("AGS1E1")).ToString().Trim();
							clLIVRT.sAGSxEx_14 = cls_Static.sMarkPrintValue(sSub);

							sSub = objDR.GetValue(objDR.GetOrdinal("AGS1AV")).ToString().Trim();
							clLIVRT.sAGSxAV_14 = cls_Static.sMarkPrintValue(sSub);
						}
						else
						{
							sTemp = objDR.GetValue(objDR.GetOrdinal("AGD3P1")).ToString().Trim();
							sSub = objDR.GetValue(objDR.GetOrdinal("AGD4P1")).ToString().Trim();
							clLIVRT.sAGD1P1_14 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp, sSub));

							sTemp = objDR.GetValue(objDR.GetOrdinal("AGD3P2")).ToString().Trim();
							sSub = objDR.GetValue(objDR.GetOrdinal("AGD4P2")).ToString().Trim();
							clLIVRT.sAGD1P2_14 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp, sSub));

							sTemp = objDR.GetValue(objDR.GetOrdinal("AGD3P3")).ToString().Trim();
							sSub = objDR.GetValue(objDR.GetOrdinal("AGD4P3")).ToString().Trim();
							clLIVRT.sAGD1P3_14 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp, sSub));

							sTemp = objDR.GetValue(objDR.GetOrdinal("AGD3P4")).ToString().Trim();
							sSub = objDR.GetValue(objDR.GetOrdinal("AGD4P4")).ToString().Trim();
							clLIVRT.sAGD1P4_14 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp, sSub));

							sSub = objDR.GetValue(objDR.GetOrdinal("AGD34A")).ToString().Trim();
							clLIVRT.sAGDsAV_14 = cls_Static.sMarkPrintValue(sSub);

							sSub = objDR.GetValue(objDR.GetOrdinal("AGS2E2")).ToString().Trim();
							clLIVRT.sAGSxEx_14 = cls_Static.sMarkPrintValue(sSub);

							sSub = objDR.GetValue(objDR.GetOrdinal("AGS2AV")).ToString().Trim();
							clLIVRT.sAGSxAV_14 = cls_Static.sMarkPrintValue(sSub);

							sSub = objDR.GetValue(objDR.GetOrdinal("AGS12A")).ToString().Trim();
							clLIVRT.sAGS12A_14 = cls_Static.sMarkPrintValue(sSub);

							upd_TTLs(clLIVRT.sAGS12A_14, sAFEXCL_Chk, sAFREXC_Chk, iAFMXMA, ref dblTTLSem, ref iTTLSem, ref dblAM_AV, ref iAM_AV);
						}

						upd_TTLs(clLIVRT.sAGDsAV_14, sAFEXCL_Chk, iAFMXMA, ref dblSx_AV, ref iTTLSemBC);
						upd_TTLs(clLIVRT.sAGSxEx_14, sAFEXCL_Chk, iAFMXMA, ref dblSxSEM, ref iTTLMaxSemBC);
						upd_TTLs(clLIVRT.sAGSxAV_14, sAFEXCL_Chk, sAFREXC_Chk, iAFMXMA, ref dblSx_Exam, ref iTTLMaxSem, ref dblAM_AV_RADT, ref iAM_AV_RANK);
					}

					// Code "0000000019" maps to Rows[14] and the _15 fields, which show three part
					// marks. A row with code "0000000024" never matches here.
					if (sAGAENB == "0000000019")
					{
						iAFMXMA = (int)dtEVALUATIOS.Rows[14]["AFMXMA"];
						sAFEXCL_Chk = dtEVALUATIOS.Rows[14]["AFEXCL"].ToString();
						sAFREXC_Chk = dtEVALUATIOS.Rows[14]["AFREXC"].ToString();

						if (psSem == "1")
						{
							sTemp = objDR.GetValue(objDR.GetOrdinal("AGD1P1")).ToString().Trim();
							sSub = objDR.GetValue(objDR.GetOrdinal("AGD2P1")).ToString().Trim();
							clLIVRT.sAGD1P1_15 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp, sSub));

							sTemp = objDR.GetValue(objDR.GetOrdinal("AGD1P2")).ToString().Trim();
							sSub = objDR.GetValue(objDR.GetOrdinal("AGD2P2")).ToString().Trim();
							clLIVRT.sAGD1P2_15 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp, sSub));

							sTemp = objDR.GetValue(objDR.GetOrdinal("AGD1P3")).ToString().Trim();
							sSub = objDR.GetValue(objDR.GetOrdinal("AGD2P3")).ToString().Trim();
							clLIVRT.sAGD1P3_15 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp, sSub));

							sSub = objDR.GetValue(objDR.GetOrdinal("AGD12A")).ToString().Trim();
							clLIVRT.sAGDsAV_15 = cls_Static.sMarkPrintValue(sSub);

							sSub = objDR.GetValue(objDR.GetOrdinal("AGS1E1")).ToString().Trim();
							clLIVRT.sAGSxEx_15 = cls_Static.sMarkPrintValue(sSub);

							sSub = objDR.GetValue(objDR.GetOrdinal("AGS1AV")).ToString().Trim();
							clLIVRT.sAGSxAV_15 = cls_Static.sMarkPrintValue(sSub);
						}
						else
						{
							sTemp = objDR.GetValue(objDR.GetOrdinal("AGD3P1")).ToString().Trim();
							sSub = objDR.GetValue(objDR.GetOrdinal("AGD4P1")).ToString().Trim();
							clLIVRT.sAGD1P1_15 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp, sSub));

							sTemp = objDR.GetValue(objDR.GetOrdinal("AGD3P2")).ToString().Trim();
							sSub = objDR.GetValue(objDR.GetOrdinal("AGD4P2")).ToString().Trim();
							clLIVRT.sAGD1P2_15 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp, sSub));

							sTemp = objDR.GetValue(objDR.GetOrdinal("AGD3P3")).ToString().Trim();
							sSub = objDR.GetValue(objDR.GetOrdinal("AGD4P3")).ToString().Trim();
							clLIVRT.sAGD1P3_15 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp, sSub));

							sSub = objDR.GetValue(objDR.GetOrdinal("AGD34A")).ToString().Trim();
							clLIVRT.sAGDsAV_15 = cls_Static.sMarkPrintValue(sSub);

							sSub = objDR.GetValue(objDR.GetOrdinal("AGS2E2")).ToString().Trim();
							clLIVRT.sAGSxEx_15 = cls_Static.sMarkPrintValue(sSub);

							sSub = objDR.GetValue(objDR.GetOrdinal("AGS2AV")).ToString().Trim();
							clLIVRT.sAGSxAV_15 = cls_Static.sMarkPrintValue(sSub);

							sSub = objDR.GetValue(objDR.GetOrdinal("AGS12A")).ToString().Trim();
							clLIVRT.sAGS12A_15 = cls_Static.sMarkPrintValue(sSub);

							upd_TTLs(clLIVRT.sAGS12A_15, sAFEXCL_Chk, sAFREXC_Chk, iAFMXMA, ref dblTTLSem, ref iTTLSem, ref dblAM_AV, ref iAM_AV);
						}

						upd_TTLs(clLIVRT.sAGDsAV_15, sAFEXCL_Chk, iAFMXMA, ref dblSx_AV, ref iTTLSemBC);
						upd_TTLs(clLIVRT.sAGSxEx_15, sAFEXCL_Chk, iAFMXMA, ref dblSxSEM, ref iTTLMaxSemBC);
						upd_TTLs(clLIVRT.sAGSxAV_15, sAFEXCL_Chk, sAFREXC_Chk, iAFMXMA, ref dblSx_Exam, ref iTTLMaxSem, ref dblAM_AV_RADT, ref iAM_AV_RANK);
					}

					// Code "0000000014" maps to the last table row, Rows[15], and the _16 fields.
					// This slot has a single part mark.
					if (sAGAENB == "0000000014")
					{
						iAFMXMA = (int)dtEVALUATIOS.Rows[15]["AFMXMA"];
						sAFEXCL_Chk = dtEVALUATIOS.Rows[15]["AFEXCL"].ToString();
						sAFREXC_Chk = dtEVALUATIOS.Rows[15]["AFREXC"].ToString();

						if (psSem == "1")
						{
							sTemp = objDR.GetValue(objDR.GetOrdinal("AGD1P1")).ToString().Trim();
							sSub = objDR.GetValue(objDR.GetOrdinal("AGD2P1")).ToString().Trim();
							clLIVRT.sAGD1P1_16 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp, sSub));

							sSub = objDR.GetValue(objDR.GetOrdinal("AGD12A")).ToString().Trim();
							clLIVRT.sAGDsAV_16 = cls_Static.sMarkPrintValue(sSub);

							sSub = objDR.GetValue(objDR.GetOrdinal("AGS1E1")).ToString().Trim();
							clLIVRT.sAGSxEx_16 = cls_Static.sMarkPrintValue(sSub);

							sSub = objDR.GetValue(objDR.GetOrdinal("AGS1AV")).ToString().Trim();
							clLIVRT.sAGSxAV_16 = cls_Static.sMarkPrintValue(sSub);
						}
						else
						{
							sTemp = objDR.GetValue(objDR.GetOrdinal("AGD3P1")).ToString().Trim();
							sSub = objDR.GetValue(objDR.GetOrdinal("AGD4P1")).ToString().Trim();
							clLIVRT.sAGD1P1_16 = cls_Static.sMarkPrintValue(cls_Static.sMarks_AV(sTemp, sSub));

							sSub = objDR.GetValue(objDR.GetOrdinal("AGD34A")).ToString().Trim();
							clLIVRT.sAGDsAV_16 = cls_Static.sMarkPrintValue(sSub);

							sSub = objDR.GetValue(objDR.GetOrdinal("AGS2E2")).ToString().Trim();
							clLIVRT.sAGSxEx_16 = cls_Static.sMarkPrintValue(sSub);

							sSub = objDR.GetValue(objDR.GetOrdinal("AGS2AV")).ToString().Trim();
							clLIVRT.sAGSxAV_16 = cls_Static.sMarkPrintValue(sSub);

							sSub = objDR.GetValue(objDR.GetOrdinal("AGS12A")).ToString().Trim();
							clLIVRT.sAGS12A_16 = cls_Static.sMarkPrintValue(sSub);

							upd_TTLs(clLIVRT.sAGS12A_16, sAFEXCL_Chk, sAFREXC_Chk, iAFMXMA, ref dblTTLSem, ref iTTLSem, ref dblAM_AV, ref iAM_AV);
						}

						upd_TTLs(clLIVRT.sAGDsAV_16, sAFEXCL_Chk, iAFMXMA, ref dblSx_AV, ref iTTLSemBC);
						upd_TTLs(clLIVRT.sAGSxEx_16, sAFEXCL_Chk, iAFMXMA, ref dblSxSEM, ref iTTLMaxSemBC);
						upd_TTLs(clLIVRT.sAGSxAV_16, sAFEXCL_Chk, sAFREXC_Chk, iAFMXMA, ref dblSx_Exam, ref iTTLMaxSem, ref dblAM_AV_RADT, ref iAM_AV_RANK);
					}
				}
				// The reader is closed and the parameters are cleared before any later call reuses
				// xcmd. dDecFinalValue in the second-semester branch receives this same command.
				objDR.Close();
				xcmd.Parameters.Clear();

				// When iSN is 2060, Get_AM_Marks for code "0000000024" replaces the slot-15
				// display fields. No upd_TTLs call follows, so these marks appear in the report
				// cells but add nothing to the totals or averages.
				if (cls_Static.iSN == 2060)
				{
					// All nine ref arguments must be assigned before the call, so each starts as
					// the empty string.
					string sTemp01 = "";
					string sTemp02 = sTemp01;
					string sTemp03 = sTemp01;
					string sTemp04 = sTemp01;
					string sTemp05 = sTemp01;
					string sTemp06 = sTemp01;
					string sTemp07 = sTemp01;
					string sTemp08 = sTemp01;
					string sTemp09 = sTemp01;
					Get_AM_Marks(sADNUMB, "0000000024", ref sTemp01, ref sTemp02, ref sTemp03, ref sTemp04, ref sTemp05, ref sTemp06, ref sTemp07, ref sTemp08, ref sTemp09);
					// Semester "1" uses the first four outputs: part, period average, exam and
					// semester average. The other semester uses outputs five to nine, which
					// include the yearly value.
					if (psSem == "1")
					{
						clLIVRT.sAGD1P1_15 = cls_Static.sMarkPrintValue(sTemp01);
						clLIVRT.sAGDsAV_15 = cls_Static.sMarkPrintValue(sTemp02);
						clLIVRT.sAGSxEx_15 = cls_Static.sMarkPrintValue(sTemp03);
						clLIVRT.sAGSxAV_15 = cls_Static.sMarkPrintValue(sTemp04);
					}
					else
					{
						clLIVRT.sAGD1P1_15 = cls_Static.sMarkPrintValue(sTemp05);
						clLIVRT.sAGDsAV_15 = cls_Static.sMarkPrintValue(sTemp06);
						clLIVRT.sAGSxEx_15 = cls_Static.sMarkPrintValue(sTemp07);
						clLIVRT.sAGSxAV_15 = cls_Static.sMarkPrintValue(sTemp08);
						clLIVRT.sAGS12A_15 = cls_Static.sMarkPrintValue(sTemp09);
					}
				}

				// The semester total shown is dblSx_Exam for both semesters. It is the sum that
				// the longer upd_TTLs overload built from the sAGSxAV values.
				clLIVRT.sTTLSemx = cls_Static.sMarkDispValue(dblSx_Exam);
				// The custom format "###" prints zero as an empty string, so a counted maximum of
				// 0 leaves the cell blank while 185 prints as "185".
				clLIVRT.sTTLMax = iTTLMaxSem.ToString("###");

				if (psSem == "1")
				{
					// The semester average is rescaled to iTotalMax. For example, dblSx_Exam 150
					// with iTTLMaxSem 200 and iTotalMax 20 gives 15. The guard avoids a decimal
					// divide-by-zero, and with no counted maximum sTTLAV20 keeps its default.
					if (iTTLMaxSem > 0) { clLIVRT.sTTLAV20 = cls_Static.sMarkDispValue(((dblSx_Exam * iTotalMax) / iTTLMaxSem)); }
					if (iAM_AV_RANK > 0)
					{
						// The result text is derived from a second scaled average, dblAM_AV_RADT
						// over iAM_AV_RANK. sGet_Result receives it with the gender and the sExcel
						// string returned by Get_AAPMXX.
						sSub = cls_Static.sMarkDispValue(((dblAM_AV_RADT * iTotalMax) / iAM_AV_RANK));
						clLIVRT.sResult = cls_Static.sGet_Result(sSub, sGND, sExcel);
					}
					// The rank string comes from the same ranking object that set the loop order,
					// and it takes the gender into account.
					clLIVRT.sAGS12A_Top = cSTDS.sGet_Student_Rank(sADNUMB, sGND);
				}
				else
				{
					// The yearly total passes through dDecFinalValue before being shown and
					// averaged. It runs on xcmd only after the mark reader has been closed.
					dblTTLSem = cls_Static.dDecFinalValue(xcmd, sADNUMB, dblTTLSem);
					clLIVRT.sTTLSem12 = cls_Static.sMarkDispValue(dblTTLSem);

					// The yearly average is scaled the same way. For example, a total of 220 over
					// a counted maximum of 280 on a scale of 20 gives about 15.71 before
					// sMarkDispValue formats it.
					if (iTTLSem > 0) { clLIVRT.sTTLAV20 = cls_Static.sMarkDispValue(((dblTTLSem * iTotalMax) / iTTLSem)); }
					if (iAM_AV > 0)
					{
						// The other yearly sum is also passed through dDecFinalValue and scaled.
						// sGet_Result then uses the sResult string from Get_AAPMXX instead of
						// sExcel.
						sSub = cls_Static.sMarkDispValue(((cls_Static.dDecFinalValue(xcmd, sADNUMB, dblAM_AV) * iTotalMax) / iAM_AV));
						clLIVRT.sResult = cls_Static.sGet_Result(sSub, sGND, sResult);
					}
					clLIVRT.sAGS12A_Top = cSTDS.sGet_Student_Rank(sADNUMB, sGND);
				}


				// The student's row is added in ranking order, which becomes the row order of the
				// report.
				cLIVRTS.Add(clLIVRT);
			}
			// The reader, command and connection are disposed before the report opens, since
			// frmReport only receives the in-memory collection and parameters.
			if (objDR != null) { objDR.Dispose(); }
			xcmd.Dispose();
			SqlConX.Dispose();
			// frmReport gets the dataset name "DataSet1", the embedded report definition name, the
			// cls_Livret_O collection and the 24 parameters.
			frmReport F = new frmReport("DataSet1", "", "BelvaVia.rptLivret_07_09.rdlc", cLIVRTS, null, prmPara, false);

			// The progress bar is hidden before Show. Show returns at once without waiting for the
			// report window to close.
			pBarEx.Visible = false;
			F.Show();
		}
	}
}
