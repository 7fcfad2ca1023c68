/*
 * Builds an Excel workbook of report cards, one printed page per student, for the class given by
 * psAANUMB and the section given by psABNUMB. It first loads the class's subjects into one
 * DataTable: included subjects come first, then excluded ones, and the names of their parts are
 * filled in afterwards. It then walks the students from cls_Students_Rank in order and skips any
 * not ticked in DGV00. For each student it reloads that student's marks into the same DataTable
 * and writes the header, one row per subject plus its part rows, and the summary rows of totals,
 * percentages and pass/fail. It ends each page with the signature block and a page break. psAGXXXX
 * chooses which term columns are filled and which result the signature cell points at.
 */
using System;
using System.Drawing;
using System.Data.SqlClient;
using Microsoft.Office.Interop.Excel;

namespace BelvaVia
{
	public partial class frmLivret : System.Windows.Forms.Form
	{
		// Students report card
		private void Extract00_SIS(string psAANUMB, string psABNUMB, string psAANAMA, string psABNAME, string psAGXXXX)
		{
			// The progress bar runs from 0 to 100 over the students, and DoEvents lets the form
			// repaint while this long method holds the UI thread.
			pBarEx.Visible = true; pBarEx.Value = 0; System.Windows.Forms.Application.DoEvents();
			
			string sAAFPMB = cls_Static.sGet_AAFPMB(cls_Static.sBANUMB, psAANUMB);
			string sAAPMBB = cls_Static.sGet_AAPMBB(psAANUMB);
			cls_Students_Rank cRank;
			// The order of students in this rank object sets the order of the pages in the
			// workbook.
			cRank = cls_Static.cGet_Students_Rank(psAANUMB, psABNUMB, psAGXXXX);
			
			System.Data.DataTable dt = new System.Data.DataTable();
			SqlConnection con = new SqlConnection(cls_Static.sConStr); con.Open();
			SqlCommand cmd = con.CreateCommand();
			// The parameters are added once and reused by every command below; the empty @ADNUMB
			// and @AENUMB are given values later, per student and per subject.
			cmd.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB ?? "");
			cmd.Parameters.AddWithValue("@CACODE", cls_Static.sCACODE ?? "");
			cmd.Parameters.AddWithValue("@AANUMB", psAANUMB ?? "");
			// These two parameters are not used by the first three queries, but they must exist
			// before the per-student marks query sets their Value by name.
			cmd.Parameters.AddWithValue("@ADNUMB", "");
			cmd.Parameters.AddWithValue("@AENUMB", "");
			
			String sql = "";
			// The first query loads the included subjects (AFEXCL not 'Y') in AFPRIO order. The
			// empty '' columns reserve slots that are filled later with marks, part names and the
			// sheet row (FiR).
			sql = "SELECT '' AS FAPNUMB,AFAENB AS FAENUMB,AFEXCL AS FAFEXCL,AFMXMA AS FAFMXMA,AENAME AS FAENAME,AELIVR AS FAELIVR,"
                + "AFTYPD AS FAFTYPD,AFDSNU AS FAFDSNU,AFMXD1 AS FAFMXD1,AFMXD2 AS FAFMXD2,AFMXD3 AS FAFMXD3,AFMXD4 AS FAFMXD4,"
                + "'' AS FAGD1P1,'' AS FAGD1P2,'' AS FAGD1P3,'' AS FAGD1P4,'' AS FAGD1AV,'' AS FAGD2AV,'' AS FAGD12A,"
                + "'' AS FAGS1E1,'' AS FAGS1AV,'' AS FAGD3P1,'' AS FAGD3P2,'' AS FAGD3P3,'' AS FAGD3P4,'' AS FAGD3AV,'' AS FAGD4AV,'' AS FAGD34A,"
                + "'' AS FAGS2E2,'' AS FAGS2AV,'' AS FAGS12A,'' AS FAGD1P1_N,'' AS FAGD1P2_N,'' AS FAGD1P3_N,'' AS FAGD1P4_N,'' AS FiR "
                + "FROM CSAFPT LEFT JOIN CSAEPT ON AFBANB=AEBANB AND AFAENB=AENUMB "
                + "WHERE AFBANB=@BANUMB AND AFCACD=@CACODE AND AFAANB=@AANUMB AND AFEXCL<>'Y' "
                + "ORDER BY AFPRIO";
			cmd.CommandText = sql;
			SqlDataAdapter sda = new SqlDataAdapter(cmd); 
			sda.Fill(dt);
			
            // Excluded subjects are appended after the included ones, so in the DataTable, and on
            // every card, all excluded subjects come last.
            sql = "SELECT '' AS FAPNUMB,AFAENB AS FAENUMB,AFEXCL AS FAFEXCL,AFMXMA AS FAFMXMA,AENAME AS FAENAME,AELIVR AS FAELIVR,"
                + "AFTYPD AS FAFTYPD,AFDSNU AS FAFDSNU,AFMXD1 AS FAFMXD1,AFMXD2 AS FAFMXD2,AFMXD3 AS FAFMXD3,AFMXD4 AS FAFMXD4,"
                + "'' AS FAGD1P1,'' AS FAGD1P2,'' AS FAGD1P3,'' AS FAGD1P4,'' AS FAGD1AV,'' AS FAGD2AV,'' AS FAGD12A,"
                + "'' AS FAGS1E1,'' AS FAGS1AV,'' AS FAGD3P1,'' AS FAGD3P2,'' AS FAGD3P3,'' AS FAGD3P4,'' AS FAGD3AV,'' AS FAGD4AV,'' AS FAGD34A,"
                + "'' AS FAGS2E2,'' AS FAGS2AV,'' AS FAGS12A,'' AS FAGD1P1_N,'' AS FAGD1P2_N,'' AS FAGD1P3_N,'' AS FAGD1P4_N,'' AS FiR "
                + "FROM CSAFPT LEFT JOIN CSAEPT ON AFBANB=AEBANB AND AFAENB=AENUMB "
                + "WHERE AFBANB=@BANUMB AND AFCACD=@CACODE AND AFAANB=@AANUMB AND AFEXCL='Y' "
                + "ORDER BY AFPRIO";
			cmd.CommandText = sql;
			// Filling the same DataTable again adds rows rather than replacing them, because both
			// queries return the same column set.
			sda.SelectCommand = cmd;
			sda.Fill(dt);
			
            // The subject part names are loaded in subject and index order; each one becomes the
            // label of a part row under its subject.
            sql = "SELECT AVAENB,AVINDX,AVNAME FROM CSAVPT WHERE AVBANB=@BANUMB AND AVCACD=@CACODE AND AVAANB=@AANUMB ORDER BY AVAENB,AVINDX";
            cmd.CommandText = sql;
            SqlDataReader dr = cmd.ExecuteReader();
            while (dr.Read())
            {
				string sAGAENB = dr.GetValue(dr.GetOrdinal("AVAENB")).ToString().Trim();
				string sAGINDX = dr.GetValue(dr.GetOrdinal("AVINDX")).ToString().Trim();
				string sAGNAME = dr.GetValue(dr.GetOrdinal("AVNAME")).ToString().Trim();
				for (int iC = 0; iC < dt.Rows.Count; iC++)
                {
					if (dt.Rows[iC]["FAENUMB"].ToString().Trim() == sAGAENB)
                    {
						// Only indexes "01" to "04" are stored. A name with any other index is
						// read but not used.
						if (sAGINDX == "01") dt.Rows[iC]["FAGD1P1_N"] = sAGNAME;
						else if (sAGINDX == "02") dt.Rows[iC]["FAGD1P2_N"] = sAGNAME;
						else if (sAGINDX == "03") dt.Rows[iC]["FAGD1P3_N"] = sAGNAME;
						else if (sAGINDX == "04") dt.Rows[iC]["FAGD1P4_N"] = sAGNAME;
						// The break stops at the first DataTable row with this subject number, so
						// if a subject appeared twice only its first row would get the name.
						break;
					}
				}
            }
			dr.Close();

			// Excel
			int iR = dt.Rows.Count + 8; string sValues = "";
            for (int iC = 0; iC < dt.Rows.Count; iC++)
            {
                sValues = dt.Rows[iC]["FAFDSNU"].ToString().Trim();
                iR += cls_Static.iValue(sValues);
            }
			// Both operands are int, so the quotient is truncated before it is stored. With 40
			// rows 680/40 gives 17, and with 45 rows it gives 15.
			double dR = 680 / iR; // Page vertical size 680
			// Excel is shown at once, so the user watches the sheet being built. This method never
			// saves or closes the workbook.
			Microsoft.Office.Interop.Excel.Application oXL = new Microsoft.Office.Interop.Excel.Application(); oXL.Visible = true;
			Workbook oWB = oXL.Workbooks.Add(Type.Missing);
			Worksheet oSheet = (Worksheet)oWB.Sheets[1];
            // The sheet runs right to left, so column 1 (the subject names) appears at the
            // right-hand edge.
            oSheet.DisplayRightToLeft = true;
			oSheet.PageSetup.TopMargin = oWB.Application.InchesToPoints(0.25);
			oSheet.PageSetup.BottomMargin = oWB.Application.InchesToPoints(0.25);
			oSheet.PageSetup.LeftMargin = oWB.Application.InchesToPoints(0.2);
			oSheet.PageSetup.RightMargin = oWB.Application.InchesToPoints(0.2);
			oSheet.PageSetup.HeaderMargin = oWB.Application.InchesToPoints(0.25);
			oSheet.PageSetup.HeaderMargin = oWB.Application.InchesToPoints(0.25);
			// Column 1 holds labels and subject names, column 2 the maximum mark, and columns 3 to
			// 9 the term marks and averages, matching the title row written later.
			Microsoft.Office.Interop.Excel.Range oRng = (Range)oSheet.Cells[1, 1]; oRng.ColumnWidth = 30;
			oRng = (Range)oSheet.Cells[1, 2]; oRng.ColumnWidth = 5.57;
			oRng = (Range)oSheet.Cells[1, 3]; oRng.ColumnWidth = 8.29;
			oRng = (Range)oSheet.Cells[1, 4]; oRng.ColumnWidth = 8.29;
			oRng = (Range)oSheet.Cells[1, 5]; oRng.ColumnWidth = 8.29;
			oRng = (Range)oSheet.Cells[1, 6]; oRng.ColumnWidth = 8.29;
			oRng = (Range)oSheet.Cells[1, 7]; oRng.ColumnWidth = 8.29;
			oRng = (Range)oSheet.Cells[1, 8]; oRng.ColumnWidth = 8.29;
			oRng = (Range)oSheet.Cells[1, 9]; oRng.ColumnWidth = 8.29;
            int iCount = 0;
			// iClassCount is used only for the progress percentage. When it is zero the loop body
			// never runs, so the division never happens.
			int iClassCount = cRank.iGet_RanksCount(); int iL = 0;
            string sADNUMB = "";
            string sText = "";
            int iPosition = -1;
			// iL advances on every path, including skipped students, while iCount is the next free
			// sheet row and keeps growing across all students.
			while (iL < cRank.iGet_RanksCount())
            {
				// The progress is a percentage of the students handled so far; for example,
				// student 3 of 12 gives 3*100/12 = 25.
				pBarEx.Value = iL * 100 / iClassCount; System.Windows.Forms.Application.DoEvents();
				sADNUMB = cRank.sGet_ADNUMB(iL);
                iPosition = -1;
                // This looks up the student's position in DT00_ADNUMBs by the F03 value; iPosition
                // stays -1 if the student is not listed there.
                for (int iC = 0; iC < DT00_ADNUMBs.Rows.Count; iC++) if (DT00_ADNUMBs.Rows[iC]["F03"].ToString() == sADNUMB) { iPosition = iC; break; }
				// The same index is used in DGV00, so DGV00 rows must follow DT00_ADNUMBs row
				// order. Only rows whose first cell reads "T" get a card.
				if (iPosition < 0 || DGV00.Rows[iPosition].Cells[0].Value.ToString() != "T") { iL++; continue; }
				// The value in cell 4 is used only when choosing the pass/fail formula in the
				// result row.
				string sAGLEVL = DGV00.Rows[iPosition].Cells[4].Value.ToString();
                iCount++;
				string sMLTIP = "", sFLTEX = "", sCodes = "";

				// These are the first of three header rows. Column 1 holds fixed labels, columns 2
				// to 4 are merged for the title and school year, and columns 5 to 9 hold the name,
				// class and number labels and values.
				oRng = (Range)oSheet.Cells[iCount, 1]; oRng.Select(); oRng.RowHeight = 22.5;
				oRng.Font.Size = 9; oRng.Font.Bold = true; oRng.set_Item(1, 1, "الجمهورية اللبنانية");
				oRng = oSheet.get_Range(oSheet.Cells[iCount, 2], oSheet.Cells[iCount, 4]);
				oRng.MergeCells = true; oRng.Font.Size = 16; oRng.Font.Bold = true;
				oRng.HorizontalAlignment = XlHAlign.xlHAlignCenter; oRng.set_Item(1, 1, "بطاقة العلامات");
				oRng = oSheet.get_Range(oSheet.Cells[iCount, 5], oSheet.Cells[iCount, 6]);
				oRng.MergeCells = true; oRng.Font.Size = 14;
				oRng.HorizontalAlignment = XlHAlign.xlHAlignCenter; oRng.set_Item(1, 1, "الاسم والشهرة:");
				oRng = oSheet.get_Range(oSheet.Cells[iCount, 7], oSheet.Cells[iCount, 9]);
				oRng.MergeCells = true; oRng.Font.Size = 11; oRng.set_Item(1, 1, DT00_ADNUMBs.Rows[iPosition]["F02"].ToString());
				oRng = oSheet.get_Range(oSheet.Cells[iCount, 1], oSheet.Cells[iCount, 9]);
				oRng.VerticalAlignment = XlHAlign.xlHAlignCenter;
				iCount++;

				oRng = (Range)oSheet.Cells[iCount, 1]; oRng.RowHeight = 18; oRng.Font.Size = 9; oRng.set_Item(1, 1, "مديرية التعليم الثانوي");
				oRng = oSheet.get_Range(oSheet.Cells[iCount, 2], oSheet.Cells[iCount, 4]);
				oRng.MergeCells = true; oRng.Font.Size = 13; oRng.Font.Bold = true; oRng.HorizontalAlignment = XlHAlign.xlHAlignCenter;
				oRng.set_Item(1, 1, cls_Static.sSchool_Year);
				oRng = oSheet.get_Range(oSheet.Cells[iCount, 5], oSheet.Cells[iCount, 6]);
				oRng.MergeCells = true; oRng.Font.Size = 14; oRng.HorizontalAlignment = XlHAlign.xlHAlignCenter; oRng.set_Item(1, 1, "الصف:");
				oRng = oSheet.get_Range(oSheet.Cells[iCount, 7], oSheet.Cells[iCount, 9]);
				// The class cell joins the class name and the section name, passed in by the
				// caller, around a fixed Arabic word.
				oRng.MergeCells = true; oRng.Font.Size = 10; oRng.set_Item(1, 1, psAANAMA + " شعبة " + psABNAME);
				oRng = oSheet.get_Range(oSheet.Cells[iCount, 1], oSheet.Cells[iCount, 9]);
				oRng.VerticalAlignment = XlHAlign.xlHAlignCenter;
				iCount++;
				
				oRng = (Range)oSheet.Cells[iCount, 1]; oRng.RowHeight = 22.5; oRng.Font.Size = 9; oRng.set_Item(1, 1, cls_Static.sSchool_Name);
				oRng = oSheet.get_Range(oSheet.Cells[iCount, 5], oSheet.Cells[iCount, 6]);
				oRng.MergeCells = true; oRng.Font.Size = 14; oRng.HorizontalAlignment = XlHAlign.xlHAlignCenter; oRng.set_Item(1, 1, "رقم التلميذ:");
				oRng = oSheet.get_Range(oSheet.Cells[iCount, 7], oSheet.Cells[iCount, 9]);
				oRng.MergeCells = true; oRng.Font.Size = 10; oRng.set_Item(1, 1, DT00_ADNUMBs.Rows[iPosition]["F01"].ToString());
				oRng.VerticalAlignment = XlHAlign.xlHAlignCenter;
				// iCount-2 to iCount spans the three header rows just written, so the fonts are
				// set once for all three rows.
				oRng = oSheet.get_Range(oSheet.Cells[iCount - 2, 1], oSheet.Cells[iCount, 1]); oRng.Font.Name = "Tahoma";
				oRng = oSheet.get_Range(oSheet.Cells[iCount - 2, 2], oSheet.Cells[iCount, 6]); oRng.Font.Name = "AdvertisingMedium";
				oRng = oSheet.get_Range(oSheet.Cells[iCount - 2, 7], oSheet.Cells[iCount, 9]); oRng.Font.Name = "Tahoma";
				iCount++;

				// This is a thin spacer row between the header and the marks table.
				oRng = (Range)oSheet.Cells[iCount, 1]; oRng.RowHeight = 12.75;
				iCount++;

				// The title row holds one label per column 1 to 9 and gets a grey fill and full
				// outer and inner vertical borders.
				oRng = (Range)oSheet.Cells[iCount, 1]; oRng.RowHeight = 33;
				oRng.Font.Name = "Tahoma"; oRng.Font.Size = 9; oRng.set_Item(1, 1, "المواد");
				oRng = (Range)oSheet.Cells[iCount, 2]; oRng.set_Item(1, 1, "العلامة القصوى");
				oRng = (Range)oSheet.Cells[iCount, 3]; oRng.set_Item(1, 1, "سعي الفصل الاول");
				oRng = (Range)oSheet.Cells[iCount, 4]; oRng.set_Item(1, 1, "امتحان الفصل الاول");
				oRng = (Range)oSheet.Cells[iCount, 5]; oRng.set_Item(1, 1, "معدل الفصل الاول");
				oRng = (Range)oSheet.Cells[iCount, 6]; oRng.set_Item(1, 1, "سعي الفصل الثاني");
				oRng = (Range)oSheet.Cells[iCount, 7]; oRng.set_Item(1, 1, "امتحان الفصل الثاني");
				oRng = (Range)oSheet.Cells[iCount, 8]; oRng.set_Item(1, 1, "معدل الفصل الثاني");
				oRng = (Range)oSheet.Cells[iCount, 9]; oRng.set_Item(1, 1, "المعدل النهائي");
				oRng = oSheet.get_Range(oSheet.Cells[iCount, 2], oSheet.Cells[iCount, 9]); oRng.Font.Size = 10; oRng.Font.Name = "Arial";
				oRng = oSheet.get_Range(oSheet.Cells[iCount, 1], oSheet.Cells[iCount, 9]);
				oRng.Font.Size = 10; oRng.Font.Bold = true;
				oRng.WrapText = true;
				oRng.HorizontalAlignment = XlHAlign.xlHAlignCenter;
				oRng.VerticalAlignment = XlHAlign.xlHAlignCenter;
				oRng.Interior.Color = ColorTranslator.ToOle(Color.FromArgb(192, 192, 192));
				oRng.Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;
				oRng.Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;
				oRng.Borders[XlBordersIndex.xlEdgeLeft].LineStyle = XlLineStyle.xlContinuous;
				oRng.Borders[XlBordersIndex.xlEdgeRight].LineStyle = XlLineStyle.xlContinuous;
				oRng.Borders[XlBordersIndex.xlInsideVertical].LineStyle = XlLineStyle.xlContinuous;
				// Each flag stays true only while every included subject has a value in that
				// column. Once a value is missing, the percentage formula for that column divides
				// by the matching iMarks_ total instead of the maximum-mark total cell.
				bool bSD12A = true, bSS1E1 = true, bSS1AV = true, bSD34A = true, bSS2E2 = true, bSS2AV = true;
				bool bSS12A = true;
				// These totals add up the maximum mark (FAFMXMA) of the included subjects that
				// have a value in that column. They are the divisors used when the matching flag
				// is false.
				int iMarks_Students = 0, iMarks_Exams = 0, iMarks_SS1AV = 0, iMarks_SD34A = 0;
				int iMarks_SS2E2 = 0, iMarks_SS2AV = 0, iMarks_SS12A = 0;

				// The same DataTable is reused for every student, so each subject row is refreshed
				// from CSAGPT for the current student before it is written.
				for (int iC = 0; iC < dt.Rows.Count; iC++)
				{
					string sAGAENB = dt.Rows[iC]["FAENUMB"].ToString().Trim();
					sql = "SELECT AGD1P1,AGD1P2,AGD1P3,AGD1P4,AGD1AV,AGD2AV,AGD12A,AGS1E1,AGS1AV,AGD3P1,AGD3P2,AGD3P3,AGD3P4,AGD3AV,AGD4AV,AGD34A,AGS2E2,"
					+ "AGS2AV,AGS12A FROM CSAGPT WHERE AGBANB=@BANUMB AND AGADNB=@ADNUMB AND AGAENB=@AENUMB";
					// Only the two parameter values change between runs; @BANUMB is still bound
					// from the start of the method.
					cmd.Parameters["@ADNUMB"].Value = sADNUMB ?? "";
					cmd.Parameters["@AENUMB"].Value = sAGAENB;
					cmd.CommandText = sql; dr = cmd.ExecuteReader();
					// When the student has a marks row, all nineteen mark columns are copied,
					// trimmed, as strings; only the first matching row is read.
					if (dr.Read())
					{
						sCodes = dr.GetValue(dr.GetOrdinal("AGD1P1")).ToString().Trim(); dt.Rows[iC]["FAGD1P1"] = sCodes;
						sCodes = dr.GetValue(dr.GetOrdinal("AGD1P2")).ToString().Trim(); dt.Rows[iC]["FAGD1P2"] = sCodes;
						sCodes = dr.GetValue(dr.GetOrdinal("AGD1P3")).ToString().Trim(); dt.Rows[iC]["FAGD1P3"] = sCodes;
						sCodes = dr.GetValue(dr.GetOrdinal("AGD1P4")).ToString().Trim(); dt.Rows[iC]["FAGD1P4"] = sCodes;
						sCodes = dr.GetValue(dr.GetOrdinal("AGD1AV")).ToString().Trim(); dt.Rows[iC]["FAGD1AV"] = sCodes;
						sCodes = dr.GetValue(dr.GetOrdinal("AGD2AV")).ToString().Trim(); dt.Rows[iC]["FAGD2AV"] = sCodes;
						sCodes = dr.GetValue(dr.GetOrdinal("AGD12A")).ToString().Trim(); dt.Rows[iC]["FAGD12A"] = sCodes;
						sCodes = dr.GetValue(dr.GetOrdinal("AGS1E1")).ToString().Trim(); dt.Rows[iC]["FAGS1E1"] = sCodes;
						sCodes = dr.GetValue(dr.GetOrdinal("AGS1AV")).ToString().Trim(); dt.Rows[iC]["FAGS1AV"] = sCodes;
						sCodes = dr.GetValue(dr.GetOrdinal("AGD3P1")).ToString().Trim(); dt.Rows[iC]["FAGD3P1"] = sCodes;
						sCodes = dr.GetValue(dr.GetOrdinal("AGD3P2")).ToString().Trim(); dt.Rows[iC]["FAGD3P2"] = sCodes;
						sCodes = dr.GetValue(dr.GetOrdinal("AGD3P3")).ToString().Trim(); dt.Rows[iC]["FAGD3P3"] = sCodes;
						sCodes = dr.GetValue(dr.GetOrdinal("AGD3P4")).ToString().Trim(); dt.Rows[iC]["FAGD3P4"] = sCodes;
						sCodes = dr.GetValue(dr.GetOrdinal("AGD3AV")).ToString().Trim(); dt.Rows[iC]["FAGD3AV"] = sCodes;
						sCodes = dr.GetValue(dr.GetOrdinal("AGD4AV")).ToString().Trim(); dt.Rows[iC]["FAGD4AV"] = sCodes;
						sCodes = dr.GetValue(dr.GetOrdinal("AGD34A")).ToString().Trim(); dt.Rows[iC]["FAGD34A"] = sCodes;
						sCodes = dr.GetValue(dr.GetOrdinal("AGS2E2")).ToString().Trim(); dt.Rows[iC]["FAGS2E2"] = sCodes;
						sCodes = dr.GetValue(dr.GetOrdinal("AGS2AV")).ToString().Trim(); dt.Rows[iC]["FAGS2AV"] = sCodes;
						sCodes = dr.GetValue(dr.GetOrdinal("AGS12A")).ToString().Trim(); dt.Rows[iC]["FAGS12A"] = sCodes;
					}
					else {
						dt.Rows[iC]["FAGD1P1"] = "";
						dt.Rows[iC]["FAGD1P2"] = "";
						dt.Rows[iC]["FAGD1P3"] = "";
						dt.Rows[iC]["FAGD1P4"] = "";
						dt.Rows[iC]["FAGD1AV"] = "";
						dt.Rows[iC]["FAGD2AV"] = "";
						dt.Rows[iC]["FAGD12A"] = "";
						dt.Rows[iC]["FAGS1E1"] = "";
						dt.Rows[iC]["FAGS1AV"] = "";
						dt.Rows[iC]["FAGD3P1"] = "";
						dt.Rows[iC]["FAGD3P2"] = "";
						dt.Rows[iC]["FAGD3P3"] = "";
						dt.Rows[iC]["FAGD3P4"] = "";
						dt.Rows[iC]["FAGD3AV"] = "";
						dt.Rows[iC]["FAGD4AV"] = "";
						dt.Rows[iC]["FAGD34A"] = "";
						dt.Rows[iC]["FAGS2E2"] = "";
						dt.Rows[iC]["FAGS2AV"] = "";
						dt.Rows[iC]["FAGS12A"] = "";
					}
					// The reader is closed on every pass, before the next ExecuteReader runs on
					// the same command and connection.
					dr.Close();
				}

				// iR_Count is the title row. Subject rows start below it, and the formatting after
				// this loop covers iR_Count+1 to iCount.
				int iR_Count = iCount; // Results_Row_Count, results are calclulated at the end of table
				for (int iC = 0; iC < dt.Rows.Count; iC++)
				{
					// FiR is reset for every subject and then set only for included subjects. It
					// holds the sheet row of the subject line, which the total formula reads
					// later.
					dt.Rows[iC]["FiR"] = "";
					sFLTEX = dt.Rows[iC]["FAFEXCL"].ToString().Trim();
					string sAENAME = dt.Rows[iC]["FAENAME"].ToString().Trim();
					iCount++;
					// For example, if the title row is 5 and the first subject has two parts, that
					// subject lands on row 6 with FiR "6", and the next subject lands on row 9.
					if (sFLTEX != "Y") 
						dt.Rows[iC]["FiR"] = iCount.ToString();
					// The subject row is bold and carries the name, indented by two spaces, and
					// the maximum mark in column 2.
					oRng = (Range)oSheet.Cells[iCount, 1]; oRng.RowHeight = dR;
					oRng.set_Item(1, 1, "  " + sAENAME);
					string sAGMXMA = dt.Rows[iC]["FAFMXMA"].ToString().Trim();
					oRng = (Range)oSheet.Cells[iCount, 2]; oRng.set_Item(1, 1, sAGMXMA);

					string sAGTYPD = dt.Rows[iC]["FAFTYPD"].ToString().Trim();
					sValues = dt.Rows[iC]["FAFDSNU"].ToString().Trim();
					int iDIVSNU = cls_Static.iValue(sValues);
					string sAGD12A = dt.Rows[iC]["FAGD12A"].ToString().Trim();
					// An included subject with a first-term value adds its maximum mark to
					// iMarks_Students; one without a value clears bSD12A. Excluded subjects change
					// neither.
					if (sAGD12A.Length > 0)
					{
						if (sFLTEX != "Y") iMarks_Students += cls_Static.iValue(sAGMXMA);
					}
					else if (sFLTEX != "Y") bSD12A = false;
					oRng = oSheet.get_Range(oSheet.Cells[iCount, 1], oSheet.Cells[iCount, 9]); oRng.Font.Bold = true;
					// iC_Temp keeps the subject row, so the later term columns can write the
					// subject total there and the parts at offsets below it.
					int iC_Temp = iCount; decimal dAGD1PX = 0;
					// One row is added per part. An index of 3 or more always reads the part 4
					// columns and name, so only four distinct parts can be shown.
					for (int i = 0; i < iDIVSNU; i++)
					{
						iCount++;
						oRng = (Range)oSheet.Cells[iCount, 1]; oRng.RowHeight = dR;
						// Each part row shows the part name in column 1 and its own maximum from
						// FAFMXD1 to FAFMXD4 in column 2.
						if (i == 0) { oRng.set_Item(1, 1, dt.Rows[iC]["FAGD1P1_N"].ToString()); sMLTIP = dt.Rows[iC]["FAFMXD1"].ToString().Trim(); sCodes = dt.Rows[iC]["FAGD1P1"].ToString().Trim(); }
						else if (i == 1) { oRng.set_Item(1, 1, dt.Rows[iC]["FAGD1P2_N"].ToString()); sMLTIP = dt.Rows[iC]["FAFMXD2"].ToString().Trim(); sCodes = dt.Rows[iC]["FAGD1P2"].ToString().Trim(); }
						else if (i == 2) { oRng.set_Item(1, 1, dt.Rows[iC]["FAGD1P3_N"].ToString()); sMLTIP = dt.Rows[iC]["FAFMXD3"].ToString().Trim(); sCodes = dt.Rows[iC]["FAGD1P3"].ToString().Trim(); }
						else { oRng.set_Item(1, 1, dt.Rows[iC]["FAGD1P4_N"].ToString()); sMLTIP = dt.Rows[iC]["FAFMXD4"].ToString().Trim(); sCodes = dt.Rows[iC]["FAGD1P4"].ToString().Trim(); }

						oRng = (Range)oSheet.Cells[iCount, 2]; oRng.set_Item(1, 1, sMLTIP);
						// Blank part marks leave the cell empty and add nothing to dAGD1PX, the
						// running sum compared with the subject total below.
						if (sCodes.Length > 0)
						{
							oRng = (Range)oSheet.Cells[iCount, 3]; oRng.NumberFormat = "General"; oRng.set_Item(1, 1, sCodes);
							dAGD1PX += cls_Static.decValue(sCodes);
						}
					}
					// The subject's first-term cell is written only when the stored FAGD12A value
					// is not empty.
					if (sAGD12A.Length > 0)
					{
						oRng = (Range)oSheet.Cells[iC_Temp + 0, 3];
						oRng.NumberFormat = "#0.00";
						// For type "1", if the stored total equals the sum of the parts, the cell
						// becomes a live SUM over the part rows below it. For example, parts 4, 5
						// and 6 with a stored 15 give =SUM(R[1]C:R[3]C).
						if (sAGTYPD == "1" && iDIVSNU > 0 && cls_Static.decValue(sAGD12A) == dAGD1PX)
							oRng.set_Item(1, 1, "=SUM(R[1]C:R[" + iDIVSNU + "]C)");
						else if (sAGTYPD == "2" && iDIVSNU > 0)
						{
							// For type "2" the stored value must equal the mean of the parts
							// exactly. Parts 4, 5 and 6 with a stored 5 give the SUM divided by 3,
							// while parts that give 14/3 never match a stored 4.67, so the stored
							// text is written instead.
							if (cls_Static.decValue(sAGD12A) == dAGD1PX / iDIVSNU)
								oRng.set_Item(1, 1, "=SUM(R[1]C:R[" + iDIVSNU + "]C)/" + iDIVSNU);
							else oRng.set_Item(1, 1, sAGD12A);
						}
						else
							oRng.set_Item(1, 1, sAGD12A);
					}
					string sAGS1E1 = dt.Rows[iC]["FAGS1E1"].ToString().Trim();
                    // The exam and average columns of the first term (4 and 5) are written and
                    // counted only when bPrintType_Pass accepts psAGXXXX for the "AGS1AV" key.
                    if (bPrintType_Pass(psAGXXXX, "AGS1AV"))
                    {
                        if (sAGS1E1.Length > 0)
                        {
                            if (sFLTEX != "Y") iMarks_Exams += cls_Static.iValue(sAGMXMA);
                            oRng = (Range)oSheet.Cells[iC_Temp + 0, 4]; oRng.NumberFormat = "#0.00"; oRng.set_Item(1, 1, sAGS1E1);
                        }
                        else if (sFLTEX != "Y") bSS1E1 = false;
                    }

                    string sAGS1AV = dt.Rows[iC]["FAGS1AV"].ToString().Trim();
                    if (bPrintType_Pass(psAGXXXX, "AGS1AV"))
                    {
                        if (sAGS1AV.Length > 0)
                        {
                            if (sFLTEX != "Y") iMarks_SS1AV += cls_Static.iValue(sAGMXMA);
                            oRng = (Range)oSheet.Cells[iC_Temp + 0, 5]; oRng.NumberFormat = "#0.00"; oRng.set_Item(1, 1, sAGS1AV);
                        }
                        else if (sFLTEX != "Y") bSS1AV = false;
                    }

					string sAGD34A = dt.Rows[iC]["FAGD34A"].ToString().Trim();
					// Column 6 holds the second-term work. Its part values go to the part rows at
					// iC_Temp+i+1, and its total goes to the subject row.
					if (bPrintType_Pass(psAGXXXX, "AGD34A"))
					{
						// The part sum is reset here so that the first-term part sum does not
						// carry into column 6. The sum is kept but not compared with anything in
						// this block.
						dAGD1PX = 0;
						for (int i = 0; i < iDIVSNU; i++)
						{
							if (i == 0) sCodes = dt.Rows[iC]["FAGD3P1"].ToString().Trim();
							else if (i == 1) sCodes = dt.Rows[iC]["FAGD3P2"].ToString().Trim();
							else if (i == 2) sCodes = dt.Rows[iC]["FAGD3P3"].ToString().Trim();
							else sCodes = dt.Rows[iC]["FAGD3P4"].ToString().Trim();
							if (sCodes.Length > 0)
							{
								oRng = (Range)oSheet.Cells[iC_Temp + i + 1, 6]; oRng.NumberFormat = "General"; oRng.set_Item(1, 1, sCodes);
								dAGD1PX += cls_Static.decValue(sCodes);
							}
						}
						if (sAGD34A.Length > 0)
						{
							if (sFLTEX != "Y") iMarks_SD34A += cls_Static.iValue(sAGMXMA);
							oRng = (Range)oSheet.Cells[iC_Temp + 0, 6]; oRng.NumberFormat = "#0.00"; oRng.set_Item(1, 1, sAGD34A);
						}
						else if (sFLTEX != "Y") bSD34A = false;
					}

					string sAGS2E2 = dt.Rows[iC]["FAGS2E2"].ToString().Trim();
					// Columns 7, 8 and 9 (second-term exam, second-term average and final average)
					// share the "AGS12A" key, so they appear together or not at all.
					if (bPrintType_Pass(psAGXXXX, "AGS12A"))
					{
						if (sAGS2E2.Length > 0)
						{
							if (sFLTEX != "Y") iMarks_SS2E2 += cls_Static.iValue(sAGMXMA);
							oRng = (Range)oSheet.Cells[iC_Temp + 0, 7]; oRng.NumberFormat = "#0.00"; oRng.set_Item(1, 1, sAGS2E2);
						}
						else if (sFLTEX != "Y") bSS2E2 = false;
					}
					string sAGS2AV = dt.Rows[iC]["FAGS2AV"].ToString().Trim();
					if (bPrintType_Pass(psAGXXXX, "AGS12A"))
					{
						if (sAGS2AV.Length > 0)
						{
							if (sFLTEX != "Y") iMarks_SS2AV += cls_Static.iValue(sAGMXMA);
							oRng = (Range)oSheet.Cells[iC_Temp + 0, 8]; oRng.NumberFormat = "#0.00"; oRng.set_Item(1, 1, sAGS2AV);
						}
						else if (sFLTEX != "Y") bSS2AV = false;
					}
					string sAGS12A = dt.Rows[iC]["FAGS12A"].ToString().Trim();
					if (bPrintType_Pass(psAGXXXX, "AGS12A"))
					{
						if (sAGS12A.Length > 0)
						{
							if (sFLTEX != "Y") iMarks_SS12A += cls_Static.iValue(sAGMXMA);
							oRng = (Range)oSheet.Cells[iC_Temp + 0, 9]; oRng.NumberFormat = "#0.00"; oRng.set_Item(1, 1, sAGS12A);
						}
						else if (sFLTEX != "Y") bSS12A = false;
					}

					// Part names are centred only when this subject added part rows; a subject
					// with no parts has iCount equal to iC_Temp.
					if (iCount > iC_Temp)
					{
						oRng = oSheet.get_Range(oSheet.Cells[iC_Temp + 1, 1], oSheet.Cells[iCount, 1]); oRng.HorizontalAlignment = XlHAlign.xlHAlignCenter;
					}
					// Each subject block gets solid outer borders and dotted inner lines, so a
					// subject and its parts read as one boxed group.
					oRng = oSheet.get_Range(oSheet.Cells[iC_Temp, 1], oSheet.Cells[iCount, 9]);
					oRng.Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;
					oRng.Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;
					oRng.Borders[XlBordersIndex.xlEdgeLeft].LineStyle = XlLineStyle.xlContinuous;
					oRng.Borders[XlBordersIndex.xlEdgeRight].LineStyle = XlLineStyle.xlContinuous;
					oRng.Borders[XlBordersIndex.xlInsideVertical].LineStyle = XlLineStyle.xlDot;
					oRng.Borders[XlBordersIndex.xlInsideHorizontal].LineStyle = XlLineStyle.xlDot;
				}
				// Column 1 of every subject and part row gets a smaller Tahoma font, while columns
				// 2 to 9 are centred Arial.
				oRng = oSheet.get_Range(oSheet.Cells[iR_Count + 1, 1], oSheet.Cells[iCount, 1]);
				oRng.Font.Size = 9;
				oRng.Font.Name = "Tahoma";
				oRng.VerticalAlignment = XlHAlign.xlHAlignCenter;

				oRng = oSheet.get_Range(oSheet.Cells[iR_Count + 1, 2], oSheet.Cells[iCount, 9]);
				oRng.HorizontalAlignment = XlHAlign.xlHAlignCenter;
				oRng.VerticalAlignment = XlHAlign.xlHAlignCenter;
				oRng.Font.Size = 10;
				oRng.Font.Name = "Arial";

				// A spacer row of height 12 separates the marks table from the summary rows.
				iCount++;
				oRng = (Range)oSheet.Cells[iCount, 1]; oRng.RowHeight = 12;
				iCount++;

				// Results Result
				sText = "";
                // This builds one relative formula that adds up the included subject rows,
                // measured from the summary row. For example, subjects on rows 6 and 9 with the
                // summary on row 12 give "=R[-6]C+R[-3]C".
                for (int iC = 0; iC < dt.Rows.Count; iC++)
                {
                    string sPosition = dt.Rows[iC]["FiR"].ToString();
					int iPosition_Num = cls_Static.iValue(sPosition);
					if (iPosition_Num == 0) continue;
					// Entries for which cls_Static.iValue returns 0, which includes the empty FiR
					// of excluded subjects, are skipped. When no subject is left, sText stays
					// empty and the total cells are blank.
					if (sText.Length == 0) sText = "=R[" + (iPosition_Num - iCount) + "]C";
					else sText += "+R[" + (iPosition_Num - iCount) + "]C";
				}
				// iSummary_Start marks the first summary row. The signature cell later counts back
				// from the rows that follow it.
				int iSummary_Start = iCount;
				oRng = (Range)oSheet.Cells[iCount, 1]; oRng.RowHeight = dR;
				oRng.set_Item(1, 1, "المعدل العام");
				// Because the formula uses relative column references, the same string in column 2
				// adds up the maximum marks, and in each term column it adds up that column's
				// marks.
				oRng = (Range)oSheet.Cells[iCount, 2]; oRng.set_Item(1, 1, sText);

				oRng = (Range)oSheet.Cells[iCount, 3]; oRng.NumberFormat = "#0.00"; oRng.set_Item(1, 1, sText);
                if (bPrintType_Pass(psAGXXXX, "AGS1AV"))
                {
                    oRng = (Range)oSheet.Cells[iCount, 4]; oRng.NumberFormat = "#0.00"; oRng.set_Item(1, 1, sText);
                    oRng = (Range)oSheet.Cells[iCount, 5]; oRng.NumberFormat = "#0.00"; oRng.set_Item(1, 1, sText);
                }

                if (bPrintType_Pass(psAGXXXX, "AGD34A"))
                {
                    oRng = (Range)oSheet.Cells[iCount, 6]; oRng.NumberFormat = "#0.00"; oRng.set_Item(1, 1, sText);
                }
                if (bPrintType_Pass(psAGXXXX, "AGS12A"))
                {
                    oRng = (Range)oSheet.Cells[iCount, 7]; oRng.NumberFormat = "#0.00"; oRng.set_Item(1, 1, sText);
                    oRng = (Range)oSheet.Cells[iCount, 8]; oRng.NumberFormat = "#0.00"; oRng.set_Item(1, 1, sText);
                    oRng = (Range)oSheet.Cells[iCount, 9]; oRng.NumberFormat = "#0.00"; oRng.set_Item(1, 1, sText);
                }

				iCount++;
				oRng = (Range)oSheet.Cells[iCount, 1]; oRng.RowHeight = dR;
				oRng.set_Item(1, 1, "المعدل");
				// The percentage row puts 100 in column 2. Each term cell scales the total above
				// it to a mark out of 100.
				oRng = (Range)oSheet.Cells[iCount, 2]; oRng.set_Item(1, 1, 100);
				oRng = (Range)oSheet.Cells[iCount, 3]; oRng.NumberFormat = "#0.00";
				// When every included subject has a value, the divisor is the total of maximum
				// marks in column 2 of the row above. For example, 150 out of 200 gives
				// (100*150)/200 = 75.
				if (bSD12A) oRng.set_Item(1, 1, "=(RC[-1]*R[-1]C)/R[-1]C[-1]");
				else oRng.set_Item(1, 1, "=(RC[-1]*R[-1]C)/" + iMarks_Students);
                if (bPrintType_Pass(psAGXXXX, "AGS1AV"))
                {
                    oRng = (Range)oSheet.Cells[iCount, 4]; oRng.NumberFormat = "#0.00";
                    // RC2 and R[-1]C2 point absolutely at column 2, which in column 3 is the same
                    // cell that RC[-1] and R[-1]C[-1] point to.
                    if (bSS1E1) oRng.set_Item(1, 1, "=(RC2*R[-1]C)/R[-1]C2");
                    else oRng.set_Item(1, 1, "=(RC2*R[-1]C)/" + iMarks_Exams);

                    oRng = (Range)oSheet.Cells[iCount, 5]; oRng.NumberFormat = "#0.00";
                    if (bSS1AV) oRng.set_Item(1, 1, "=(RC2*R[-1]C)/R[-1]C2");
                    else oRng.set_Item(1, 1, "=(RC2*R[-1]C)/" + iMarks_SS1AV);
                }

                if (bPrintType_Pass(psAGXXXX, "AGD34A"))
                {
					oRng = (Range)oSheet.Cells[iCount, 6]; oRng.NumberFormat = "#0.00";
					if (bSD34A) oRng.set_Item(1, 1, "=(RC2*R[-1]C)/R[-1]C2");
					else oRng.set_Item(1, 1, "=(RC2*R[-1]C)/" + iMarks_SD34A);
                }

                if (bPrintType_Pass(psAGXXXX, "AGS12A"))
                {
                    oRng = (Range)oSheet.Cells[iCount, 7]; oRng.NumberFormat = "#0.00";
                    if (bSS2E2) oRng.set_Item(1, 1, "=(RC2*R[-1]C)/R[-1]C2");
                    else oRng.set_Item(1, 1, "=(RC2*R[-1]C)/" + iMarks_SS2E2);

                    oRng = (Range)oSheet.Cells[iCount, 8]; oRng.NumberFormat = "#0.00";
                    if (bSS2AV) oRng.set_Item(1, 1, "=(RC2*R[-1]C)/R[-1]C2");
                    else oRng.set_Item(1, 1, "=(RC2*R[-1]C)/" + iMarks_SS2AV);

                    oRng = (Range)oSheet.Cells[iCount, 9]; oRng.NumberFormat = "#0.00";
                    if (bSS12A) oRng.set_Item(1, 1, "=(RC2*R[-1]C)/R[-1]C2");
                    else oRng.set_Item(1, 1, "=(RC2*R[-1]C)/" + iMarks_SS12A);
                }

				iCount++;
				oRng = (Range)oSheet.Cells[iCount, 1]; oRng.RowHeight = dR;
				oRng.set_Item(1, 1, "النتيجة");
				oRng = (Range)oSheet.Cells[iCount, 3];
				// The result row turns each percentage just above into a pass or fail label, with
				// 50 as the threshold; both sAGLEVL branches write the same formula.
				if (sAGLEVL == "F") oRng.set_Item(1, 1, "=IF(R[-1]C>=50,\"ناحج\",\"راسب\")");
				else oRng.set_Item(1, 1, "=IF(R[-1]C>=50,\"ناحج\",\"راسب\")");

                if (bPrintType_Pass(psAGXXXX, "AGS1AV"))
                {
                    oRng = (Range)oSheet.Cells[iCount, 4];
                    if (sAGLEVL == "F") oRng.set_Item(1, 1, "=IF(R[-1]C>=50,\"ناحج\",\"راسب\")");
                    else oRng.set_Item(1, 1, "=IF(R[-1]C>=50,\"ناحج\",\"راسب\")");

                    oRng = (Range)oSheet.Cells[iCount, 5];
                    if (sAGLEVL == "F") oRng.set_Item(1, 1, "=IF(R[-1]C>=50,\"ناحج\",\"راسب\")");
                    else oRng.set_Item(1, 1, "=IF(R[-1]C>=50,\"ناحج\",\"راسب\")");
                }

                if (bPrintType_Pass(psAGXXXX, "AGD34A"))
                {
                    oRng = (Range)oSheet.Cells[iCount, 6];
                    if (sAGLEVL == "F") oRng.set_Item(1, 1, "=IF(R[-1]C>=50,\"ناحج\",\"راسب\")");
                    else oRng.set_Item(1, 1, "=IF(R[-1]C>=50,\"ناحج\",\"راسب\")");
                }

                if (bPrintType_Pass(psAGXXXX, "AGS12A"))
                {
                    oRng = (Range)oSheet.Cells[iCount, 7];
                    if (sAGLEVL == "F") oRng.set_Item(1, 1, "=IF(R[-1]C>=50,\"ناحج\",\"راسب\")");
                    else oRng.set_Item(1, 1, "=IF(R[-1]C>=50,\"ناحج\",\"راسب\")");

                    oRng = (Range)oSheet.Cells[iCount, 8];
                    if (sAGLEVL == "F") oRng.set_Item(1, 1, "=IF(R[-1]C>=50,\"ناحج\",\"راسب\")");
                    else oRng.set_Item(1, 1, "=IF(R[-1]C>=50,\"ناحج\",\"راسب\")");

                    oRng = (Range)oSheet.Cells[iCount, 9];
                    if (sAGLEVL == "F") oRng.set_Item(1, 1, "=IF(R[-1]C>=50,\"ناحج\",\"راسب\")");
                    else oRng.set_Item(1, 1, "=IF(R[-1]C>=50,\"ناحج\",\"راسب\")");
                }

				iCount++;
				oRng = (Range)oSheet.Cells[iCount, 1]; oRng.RowHeight = dR;
				// The behaviour and absence row gets only its label; its cells are left empty,
				// inside the summary borders.
				oRng.set_Item(1, 1, "السلوك / الغياب");

				// The summary block runs from iSummary_Start to the behaviour row, so it spans
				// four rows: total, percentage, result, and behaviour/absence.
				oRng = oSheet.get_Range(oSheet.Cells[iSummary_Start, 1], oSheet.Cells[iCount, 1]);
				oRng.Font.Name = "Tahoma"; oRng.Font.Size = 8; 
				oRng.VerticalAlignment = XlHAlign.xlHAlignCenter; 
				oRng = oSheet.get_Range(oSheet.Cells[iSummary_Start,2],oSheet.Cells[iCount,9]);
				oRng.Font.Name = "Arial"; oRng.Font.Size = 10; oRng.Font.Bold = true;
                oRng = oSheet.get_Range(oSheet.Cells[iSummary_Start, 1], oSheet.Cells[iCount, 9]);
                oRng.HorizontalAlignment = XlHAlign.xlHAlignCenter;
                oRng.VerticalAlignment = XlHAlign.xlHAlignCenter;
                oRng.Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;
                oRng.Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;
                oRng.Borders[XlBordersIndex.xlEdgeLeft].LineStyle = XlLineStyle.xlContinuous;
                oRng.Borders[XlBordersIndex.xlEdgeRight].LineStyle = XlLineStyle.xlContinuous;
                oRng.Borders[XlBordersIndex.xlInsideVertical].LineStyle = XlLineStyle.xlDot;
                oRng.Borders[XlBordersIndex.xlInsideHorizontal].LineStyle = XlLineStyle.xlDot;
				iCount++;
				oRng = (Range)oSheet.Cells[iCount, 1]; oRng.RowHeight = 12;
				iCount++;
				
				// Signature
				int iTableStartBorders = iCount;
				oRng = (Range)oSheet.Cells[iCount, 1]; oRng.Font.Name = "Tahoma"; oRng.Font.Size = 8;
				oRng.VerticalAlignment = XlHAlign.xlHAlignCenter; oRng.set_Item(1, 1, "توقيع وملاحظات الاهل");
				oRng = oSheet.get_Range(oSheet.Cells[iCount, 2], oSheet.Cells[iCount, 5]); oRng.MergeCells = true;
				oRng.HorizontalAlignment = XlHAlign.xlHAlignCenter;
				oRng.Font.Name = "Tahoma"; oRng.Font.Size = 8; oRng.Font.Bold = true; 
				oRng.VerticalAlignment = XlHAlign.xlHAlignCenter; oRng.set_Item(1, 1, "ملاحظات الادارة");
				oRng = (Range)oSheet.Cells[iCount, 6];
                oRng.Font.Name = "Tahoma"; oRng.Font.Size = 10; oRng.Font.Bold = true;
				// From column 6, C[-3], C[-1], C and C[3] reach columns 3, 5, 6 and 9, so the cell
				// repeats the pass/fail result of the term chosen by psAGXXXX. Any other value
				// leaves the cell empty.
				if (psAGXXXX == "AGD12A") oRng.set_Item(1, 1, "=R[-3]C[-3]");
				else if (psAGXXXX == "AGS1AV") oRng.set_Item(1, 1, "=R[-3]C[-1]");
				else if (psAGXXXX == "AGD34A") oRng.set_Item(1, 1, "=R[-3]C");
				else if (psAGXXXX == "AGS12A") oRng.set_Item(1, 1, "=R[-3]C[3]");
				// Three more rows are added, so the bordered signature box covers four rows from
				// iTableStartBorders to iCount.
				iCount++;
				iCount++; iCount++;
				
				// The row height dR is applied to every row of the signature box, and only columns
				// 1 and 6 to 9 get dotted lines between their rows.
				oRng = oSheet.get_Range(oSheet.Cells[iTableStartBorders, 1], oSheet.Cells[iCount, 9]);
				oRng.RowHeight = dR;
				oRng.Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;
				oRng.Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;
				oRng.Borders[XlBordersIndex.xlEdgeLeft].LineStyle = XlLineStyle.xlContinuous;
				oRng.Borders[XlBordersIndex.xlEdgeRight].LineStyle = XlLineStyle.xlContinuous;
				oRng = oSheet.get_Range(oSheet.Cells[iTableStartBorders, 1], oSheet.Cells[iCount, 1]);
				oRng.Borders[XlBordersIndex.xlInsideHorizontal].LineStyle = XlLineStyle.xlDot;
				oRng = oSheet.get_Range(oSheet.Cells[iTableStartBorders, 6], oSheet.Cells[iCount, 9]);
				oRng.Borders[XlBordersIndex.xlInsideHorizontal].LineStyle = XlLineStyle.xlDot;

				// Page Break
				oRng = (Range)oSheet.Cells[iCount + 1, 1];
				// The page break sits below the last row of the signature box, so the next
				// student's card starts on a new printed page.
				oSheet.HPageBreaks.Add(oRng);

				// iL moves to the next ranked student; iCount keeps its value, so the next card
				// continues further down the same sheet.
				iL++;
			}			
			// Selecting A1 brings the view back to the top of the sheet before the progress bar is
			// hidden.
			oRng = (Range)oSheet.Cells[1, 1]; oRng.Select();
			pBarEx.Visible = false;
		}
		
	}
}
