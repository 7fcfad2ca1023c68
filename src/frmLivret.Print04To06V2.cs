/*
 * Builds a printable per-student report for one class section and opens it in a report window.
 * First it stores each subject's settings in a small table and sums the section's exam marks to
 * decide whether exam columns are filled. Then it walks the ticked students, either in table order
 * or in rank order, over one shared connection. For each student it reads one CSAGPT row per
 * subject and fills a cls_Livret_O_H header with formatted marks. It also merges two subject
 * groups into combined averages and adds up weighted totals, which are scaled to the pass base.
 * Finally the collected headers and nine report parameters go to frmReport, which is shown
 * non-modally.
 */
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

using Microsoft.Reporting.WinForms;



namespace BelvaVia
{
	public partial class frmLivret : System.Windows.Forms.Form
	{
		/// <summary>
		/// Runs entirely on the UI thread. psAANUMB and psABNUMB pick the class and section used in
		/// every query; psAANAMA and psABNAME only build the heading text. psSem chooses the
		/// semester: "1" gives first-semester columns only, while any other value adds the
		/// second-semester columns, the yearly values and the rank line. DGV00 and DT00_ADNUMBs
		/// must already be loaded, and the code treats row n of each as the same student.
		/// </summary>
		private void Print00_04_06_V2(string psAANUMB, string psABNUMB, string psAANAMA, string psABNAME, string psSemName, string psSem, string psMarkType )
		{
			// DoEvents lets the form repaint the progress bar before the long loop starts. The
			// same call inside the loops keeps the window responsive while all the work stays on
			// the UI thread.
			this.pBarEx.Visible = true; pBarEx.Value = 0; Application.DoEvents();
			// sYear starts as "" and is then used to set the other three strings to "" as well, so
			// each has a value before the ref call below.
			string sYear = "", sNameSSPC, sSem, sGender;
			// Get_AAPMXX fills sSem, sNameSSPC and sYear for the class. sYear is read as a number
			// into dPass, the base every weighted average is scaled to, and it falls back to 20
			// when iValue returns 0. sSem labels the semester results and sNameSSPC the final
			// result in the sGet_Result calls.
			sNameSSPC = sSem = sGender = sYear; cls_Static.Get_AAPMXX( psAANUMB, ref sSem, ref sNameSSPC, ref sYear ); double dPass = (double) cls_Static.iValue( sYear ); if( dPass == 0 ) dPass = 20.0;
			// Nine slots. Index 0 holds the class heading, 1 the print date, and 2 to 8 the AFMXMA
			// values of seven subjects. Every slot is assigned before the array reaches frmReport.
			ReportParameter[] rptP = new ReportParameter[9 + 0];
			string sClass;
			// The heading is the class name, then the sCAAANM text only when bCANUMBs is set, then
			// a fixed Arabic section label and the section name.
			if( cls_Static.bCANUMBs ) sClass = psAANAMA + " " + cls_Static.sCAAANM + " : الشعبة " + psABNAME;
			else sClass = psAANAMA + " : الشعبة " + psABNAME;
			// Parameter names such as psClasName must match the names declared in the report
			// definition loaded at the end.
			rptP[ 0] = new ReportParameter( "psClasName", sClass );
			// sClass is reused for the date text. The picked date is used only when chkDate00 is
			// ticked, otherwise today's date, and both are formatted as yyyy-MM-dd.
			if( chkDate00.Checked ) sClass = dtpDate00.Value.ToString( "yyyy-MM-dd" ); else sClass = System.DateTime.Now.ToString( "yyyy-MM-dd" );
			rptP[ 1] = new ReportParameter( "psDate", sClass );

			// DT06 gets one row per subject with its AFMXMA, AFEXCL and AFREXC values. AFMXMA is
			// typed int, so the (int) casts in the student loop work on the stored value. The loop
			// reads these rows by position, from 0 for Arabic to 11 for Sport, so the order of the
			// twelve ADD_DR calls below must stay as it is.
			DataTable DT06 = new DataTable(); DT06.Columns.Add("AFMXMA", typeof( int ) ); DT06.Columns.Add("AFEXCL"); DT06.Columns.Add("AFREXC");
			// sA1 and sA2 receive each subject's AFEXCL and AFREXC through ref. Later they are
			// reused for other text, so their values here only matter until each ADD_DR call.
			string sA1, sA2; sA1 = sA2 = "";
			// sGet_AFMXMA returns the subject's AFMXMA and fills sA1 and sA2. The three values
			// become DT06 row 0 (Arabic), and the returned value also becomes psAFMXMA01.
			string sAll = cls_Static.sGet_AFMXMA( psAANUMB, cls_Static.sARABIC, ref sA1, ref sA2 );
			ADD_DR( DT06, sAll, sA1, sA2 ); rptP[ 2] = new ReportParameter( "psAFMXMA01", sAll );
			
			// Row 1 is French, which also supplies psAFMXMA02.
			sAll = cls_Static.sGet_AFMXMA( psAANUMB, cls_Static.sFRENCH, ref sA1, ref sA2 );
			ADD_DR( DT06, sAll, sA1, sA2 ); rptP[ 3] = new ReportParameter( "psAFMXMA02", sAll );
			// Row 2 is mathematics, which also supplies psAFMXMA03.
			sAll = cls_Static.sGet_AFMXMA( psAANUMB, cls_Static.sMATH, ref sA1, ref sA2 );
			ADD_DR( DT06, sAll, sA1, sA2 ); rptP[ 4] = new ReportParameter( "psAFMXMA03", sAll );
			// Row 3 is science, which also supplies psAFMXMA04.
			sAll = cls_Static.sGet_AFMXMA( psAANUMB, cls_Static.sSCIENCE, ref sA1, ref sA2 );
			ADD_DR( DT06, sAll, sA1, sA2 ); rptP[ 5] = new ReportParameter( "psAFMXMA04", sAll );
			// Row 4 is Geographic. Its AFMXMA and AFEXCL also set the weight and exclusion flag of
			// the combined Geographic, Tarbia and History group that is worked out after each
			// student's subject loop.
			sAll = cls_Static.sGet_AFMXMA( psAANUMB, cls_Static.sGEOGRAPHIC, ref sA1, ref sA2 );
			ADD_DR( DT06, sAll, sA1, sA2 ); rptP[ 6] = new ReportParameter( "psAFMXMA05", sAll );
			// Rows 5 (Tarbia) and 6 (History) get no report parameter. Their marks count only
			// through the row-4 group, so their own DT06 settings are not read later.
			sAll = cls_Static.sGet_AFMXMA( psAANUMB, cls_Static.sTARBIA, ref sA1, ref sA2 );
			ADD_DR( DT06, sAll, sA1, sA2 );
			sAll = cls_Static.sGet_AFMXMA( psAANUMB, cls_Static.sHISTORY, ref sA1, ref sA2 );
			ADD_DR( DT06, sAll, sA1, sA2 );
			// Row 7 is Technology and supplies psAFMXMA06. Its values also set the weight and flag
			// of the second group, made of Technology, Art, Music and Theatre.
			sAll = cls_Static.sGet_AFMXMA( psAANUMB, cls_Static.sTECHNOLOGY, ref sA1, ref sA2 );
			ADD_DR( DT06, sAll, sA1, sA2 ); rptP[ 7] = new ReportParameter( "psAFMXMA06", sAll );
			// Rows 8 to 10 (Art, Music and Theatre) only feed the row-7 group and have no
			// parameter.
			sAll = cls_Static.sGet_AFMXMA( psAANUMB, cls_Static.sART, ref sA1, ref sA2 );
			ADD_DR( DT06, sAll, sA1, sA2 );
			sAll = cls_Static.sGet_AFMXMA( psAANUMB, cls_Static.sMUSIC, ref sA1, ref sA2 );
			ADD_DR( DT06, sAll, sA1, sA2 );
			sAll = cls_Static.sGet_AFMXMA( psAANUMB, cls_Static.sTHEATRE, ref sA1, ref sA2 );
			ADD_DR( DT06, sAll, sA1, sA2 );
			// Row 11 is Sport, which is totalled on its own like rows 0 to 3.
			sAll = cls_Static.sGet_AFMXMA( psAANUMB, cls_Static.sSPORT, ref sA1, ref sA2 );
			ADD_DR( DT06, sAll, sA1, sA2 );
			// psAFMXMA07 takes the Sport value still held in sAll after the last call, so another
			// call placed between here and the Sport call would change this parameter.
			rptP[ 8] = new ReportParameter( "psAFMXMA07", sAll );

			// Check Marks
			cls_Students_Rank sRank = null; if( psSem == "2" ) sRank = cls_Static.cGet_Students_Rank( psAANUMB, psABNUMB, "AGS12A" ); else sRank = cls_Static.cGet_Students_Rank( psAANUMB, psABNUMB, "AGS1AV" );
			// One connection and one command serve every query in this method. Before each use the
			// parameters are cleared and added again, and each reader is closed before the command
			// runs the next query. The reader, command and connection are disposed only after the
			// student loop.
			SqlConnection SQLC01 = new SqlConnection( cls_Static.sConStr ); SQLC01.Open(); SqlCommand SQLM01 = SQLC01.CreateCommand();
			string sExc1;
			// In semester 1 this sums the section's AGS1E1 exam marks; any other psSem sums
			// AGS2E2. The CSADPT join limits the sum to the current branch, code, class and
			// section.
			if( psSem == "1" )
				sExc1 = "SELECT SUM(CONVERT(money,AGS1E1)) FROM CSAGPT LEFT JOIN CSADPT ON AGBANB=ADBANB AND AGADNB=ADNUMB WHERE AGBANB=@BANUMB AND ADCACD=@CACODE AND ADAANB=@AANUMB AND ADABNB=@ABNUMB";
			else
				sExc1 = "SELECT SUM(CONVERT(money,AGS2E2)) FROM CSAGPT LEFT JOIN CSADPT ON AGBANB=ADBANB AND AGADNB=ADNUMB WHERE AGBANB=@BANUMB AND ADCACD=@CACODE AND ADAANB=@AANUMB AND ADABNB=@ABNUMB";
			// The parameters are cleared first because the command is shared. A null static value
			// or argument is sent as "" instead.
			SQLM01.CommandText = sExc1; SQLM01.Parameters.Clear();
			SQLM01.Parameters.AddWithValue( "@BANUMB", cls_Static.sBANUMB ?? "" ); SQLM01.Parameters.AddWithValue( "@CACODE", cls_Static.sCACODE ?? "" );
			SQLM01.Parameters.AddWithValue( "@AANUMB", psAANUMB ?? "" ); SQLM01.Parameters.AddWithValue( "@ABNUMB", psABNUMB ?? "" );
			// SUM returns one row even when nothing matches, holding NULL, and DBNull's ToString
			// gives "". So sA1 is "" both when no row comes back and when no marks exist.
			SqlDataReader SQLR01 = SQLM01.ExecuteReader(); if( SQLR01.Read() ) sA1 = SQLR01.GetValue( 0 ).ToString(); else sA1 = ""; SQLR01.Close();
			// bEx is true only when decValue reads the section's exam total as non-zero. When it
			// is false, the current semester's exam cells and exam-based averages stay unfilled
			// for every student. For example, if every AGS1E1 is empty or zero in semester 1,
			// AGS1E1 and AGS1AV are not read at all.
			bool bEx; if( cls_Static.decValue( sA1 ) == 0 ) bEx = false; else bEx = true;

			// sADNUMB is the student key. sBNUMB and sCNUMB hold the two column values that are
			// combined into one printed cell.
			string sADNUMB, sBNUMB, sCNUMB;
			// Marks of the seven grouped subjects are kept here as raw text until the group
			// averages are worked out after the subject loop. There are seven sets, one for each
			// column read from CSAGPT: AGD12A, AGS1E1, AGS1AV, AGD34A, AGS2E2, AGS2AV and AGS12A.
			string sGeoD12A, sTarD12A, sHisD12A, sTecD12A, sArtD12A, sMusD12A, sTheD12A;
			string sGeoS1E1, sTarS1E1, sHisS1E1, sTecS1E1, sArtS1E1, sMusS1E1, sTheS1E1;
			string sGeoS1AV, sTarS1AV, sHisS1AV, sTecS1AV, sArtS1AV, sMusS1AV, sTheS1AV;
			string sGeoD34A, sTarD34A, sHisD34A, sTecD34A, sArtD34A, sMusD34A, sTheD34A;
			string sGeoS2E2, sTarS2E2, sHisS2E2, sTecS2E2, sArtS2E2, sMusS2E2, sTheS2E2;
			string sGeoS2AV, sTarS2AV, sHisS2AV, sTecS2AV, sArtS2AV, sMusS2AV, sTheS2AV;
			string sGeoS12A, sTarS12A, sHisS12A, sTecS12A, sArtS12A, sMusS12A, sTheS12A;
			// Running totals and weights, in pairs. iTSemD1/iCoD1 and iTSemD2/iCoSemD2 collect
			// AGD12A. iTSem1/iCo1 and iTSem3/iCoSem collect AGS1AV. In the group code the weights
			// grow by the subject's AFMXMA rather than by one, so they hold summed weights. dSum
			// is scratch space for the group means.
			decimal iTSemD1, iTSemD2, iTSem1, iTSem3, iTFin12, dSum;
			int iCoD1, iCoSemD2, iCo1, iCoSem, iCoFin;
			// The x set mirrors these pairs for semester 2 (AGD34A and AGS2AV). The final pairs
			// iTFin12/iCoFin and iTFin12x/iCoFinx collect AGS12A.
			decimal iTSemD1x, iTSemD2x, iTSem1x, iTSem3x, iTFin12x;
			int iCoD1x, iCoSemD2x, iCo1x, iCoSem3x, iCoFinx;
			// CLivret collects one header per printed student and becomes the report's data
			// source.
			cls_Livret_O CLivret = new cls_Livret_O(); cls_Livret_O_H CHead;
			// iValue is reused: first it holds the student's row in the grid and the table, then
			// each subject's AFMXMA. i is the loop bound.
			int iValue, iExUse, i;
			// In alphabetical mode the loop walks every row of DT00_ADNUMBs in stored order.
			// Otherwise it walks the positions of sRank, built by cGet_Students_Rank on AGS12A
			// when psSem is "2" and on AGS1AV otherwise.
			if( chkOrderAlphatic.Checked ) i = DT00_ADNUMBs.Rows.Count; else i = sRank.iGet_RanksCount();
			for( int iRecord = 0; iRecord < i; iRecord++ )
			{
				// This is integer percent progress: at record 3 of 40 it shows 3 × 100 ÷ 40 = 7.
				// When i is 0 the body never runs, so the division is never reached.
				pBarEx.Value = iRecord * 100 / i; Application.DoEvents();

				if( chkOrderAlphatic.Checked )
				{
					// Only grid rows whose first cell holds "T" are printed; any other row is
					// skipped before any query runs.
					if( DGV00.Rows[iRecord].Cells[0].Value.ToString() != "T" )
						continue;
					// The key is read from the F03 column and then searched for again from the
					// top. With unique keys the search lands on iRecord itself. With a duplicate
					// key it lands on the first row holding that key, and that row's tick and grid
					// cells are used.
					sADNUMB = DT00_ADNUMBs.Rows[iRecord]["F03"].ToString();
					iValue = -1;
					for( int iF03 = 0; iF03 < DT00_ADNUMBs.Rows.Count; iF03++ )
					{
						Application.DoEvents();
						if( DT00_ADNUMBs.Rows[iF03]["F03"].ToString() == sADNUMB )
						{ iValue = iF03; break; }
					}
					// A key that is not found leaves iValue at -1 and the student is skipped.
					if( iValue < 0 ) continue;
					// The tick is checked again on the row the search found, which differs from
					// iRecord only for duplicate keys.
					if( DGV00.Rows[iValue].Cells[0].Value.ToString() != "T" )
						continue;
				}
				else
				{
					// In rank mode the key comes from the rank position, and its row in
					// DT00_ADNUMBs is found by a linear search on F03.
					sADNUMB = sRank.sGet_ADNUMB( iRecord );
					iValue = -1;
					for( int iF03 = 0; iF03 < DT00_ADNUMBs.Rows.Count; iF03++ )
					{
						Application.DoEvents();
						if( DT00_ADNUMBs.Rows[iF03]["F03"].ToString() == sADNUMB )
						{ iValue = iF03; break; }
					}
					// A ranked student who is missing from the table, or whose grid row is not
					// ticked, is skipped. So positions in the loop do not match positions in the
					// printed report.
					if( iValue < 0 ) continue;
					if( DGV00.Rows[iValue].Cells[0].Value.ToString() != "T" )
						continue;
				}

				// Reads the student's CSADPT row, of which only ADGEND is used.
				sExc1 = "SELECT ADBNUM,ADBDAT,ADBPLA,ADGEND FROM CSADPT WHERE ADBANB=@BANUMB AND ADNUMB=@ADNUMB";
				SQLM01.CommandText = sExc1; SQLM01.Parameters.Clear();
				SQLM01.Parameters.AddWithValue( "@BANUMB", cls_Static.sBANUMB ?? "" ); SQLM01.Parameters.AddWithValue( "@ADNUMB", sADNUMB ?? "" );
				// The trimmed gender is "" when no row is found. It is passed to every sGet_Result
				// call and to the rank lookup.
				SQLR01 = SQLM01.ExecuteReader(); if( SQLR01.Read() ) sGender = SQLR01.GetValue( SQLR01.GetOrdinal( "ADGEND" ) ).ToString().Trim(); else sGender = ""; SQLR01.Close();

				// All totals, weights, raw group marks and the header are reset for each student,
				// so nothing carries over from the previous one.
				iTSemD1 = iTSemD2 = iTSem1 = iTSem3 = iTFin12 = 0.0M;
				iCoD1 = iCoSemD2 = iCo1 = iCoSem = iCoFin = 0;
				iTSemD1x = iTSemD2x = iTSem1x = iTSem3x = iTFin12x = 0.0M;
				iCoD1x = iCoSemD2x = iCo1x = iCoSem3x = iCoFinx = 0;
				sGeoD12A = sTarD12A = sHisD12A = sTecD12A = sArtD12A = sMusD12A = sTheD12A = "";
				sGeoS1E1 = sTarS1E1 = sHisS1E1 = sTecS1E1 = sArtS1E1 = sMusS1E1 = sTheS1E1 = "";
				sGeoS1AV = sTarS1AV = sHisS1AV = sTecS1AV = sArtS1AV = sMusS1AV = sTheS1AV = "";
				sGeoD34A = sTarD34A = sHisD34A = sTecD34A = sArtD34A = sMusD34A = sTheD34A = "";
				sGeoS2E2 = sTarS2E2 = sHisS2E2 = sTecS2E2 = sArtS2E2 = sMusS2E2 = sTheS2E2 = "";
				sGeoS2AV = sTarS2AV = sHisS2AV = sTecS2AV = sArtS2AV = sMusS2AV = sTheS2AV = "";
				sGeoS12A = sTarS12A = sHisS12A = sTecS12A = sArtS12A = sMusS12A = sTheS12A = "";
				CHead = new cls_Livret_O_H();

				// The grid's second and third cells give the printed number and name. iValue still
				// holds the grid row here but is overwritten with a subject weight once the first
				// subject row is handled, so these reads must stay before the subject loop.
				CHead.sADCNUM = DGV00.Rows[iValue].Cells[1].Value.ToString();
				CHead.sStudName = DGV00.Rows[iValue].Cells[2].Value.ToString();
				// Returns one row per subject for this student, ordered by subject code. Only the
				// columns listed here can be read through GetOrdinal below.
				sExc1 = "SELECT AGAENB,AGD1P1,AGD1P2,AGD1P3,AGD1P4,AGD1AV,AGD2P1,AGD2P2,AGD2P3,AGD2P4,AGD2AV,AGD12A,AGS1E1,AGS1AV,AGD3P1,AGD3P2,AGD3P3,AGD3P4,AGD3AV,AGD4P1,AGD4P2,AGD4P3,AGD4P4,AGD4AV,AGD34A,AGS2E2,AGS2AV,AGS12A FROM CSAGPT WHERE AGBANB=@BANUMB AND AGADNB=@ADNUMB ORDER BY AGAENB";
				SQLM01.CommandText = sExc1; SQLM01.Parameters.Clear();
				SQLM01.Parameters.AddWithValue( "@BANUMB", cls_Static.sBANUMB ?? "" ); SQLM01.Parameters.AddWithValue( "@ADNUMB", sADNUMB ?? "" );
				SQLR01 = SQLM01.ExecuteReader();
				// Each row is matched by comparing its trimmed AGAENB code with the subject codes
				// in cls_Static. A row matching none of them is ignored, and a subject with no row
				// leaves its header fields as they were when created.
				while( SQLR01.Read() )
				{
					Application.DoEvents();
					sAll = SQLR01.GetValue( SQLR01.GetOrdinal( "AGAENB" ) ).ToString().Trim();
					// Arabic uses DT06 row 0 and has two parts. Each part cell joins the D1 and D2
					// column of that part through sMarks_AV and formats the result with
					// sMarkPrintValue. AGD12A is only formatted.
					if( sAll == cls_Static.sARABIC )
					{
						sBNUMB = SQLR01.GetValue( SQLR01.GetOrdinal( "AGD1P1" ) ).ToString().Trim();
						sCNUMB = SQLR01.GetValue( SQLR01.GetOrdinal( "AGD2P1" ) ).ToString().Trim();
						CHead.sAGD1P1_01 = cls_Static.sMarkPrintValue( cls_Static.sMarks_AV( sBNUMB, sCNUMB ) );
						sBNUMB = SQLR01.GetValue( SQLR01.GetOrdinal( "AGD1P2" ) ).ToString().Trim();
						sCNUMB = SQLR01.GetValue( SQLR01.GetOrdinal( "AGD2P2" ) ).ToString().Trim();
						CHead.sAGD1P2_01 = cls_Static.sMarkPrintValue( cls_Static.sMarks_AV( sBNUMB, sCNUMB ) );
						sBNUMB = SQLR01.GetValue( SQLR01.GetOrdinal( "AGD12A" ) ).ToString().Trim();
						CHead.sAGDsAV_01 = cls_Static.sMarkPrintValue( sBNUMB );
						// The semester-1 exam and AGS1AV cells are filled when the section has
						// exam marks. In semester 2 they are always filled, whatever bEx says.
						if( bEx || ( psSem == "2" ) )
						{
							sBNUMB = SQLR01.GetValue( SQLR01.GetOrdinal( "AGS1E1" ) ).ToString().Trim();
							CHead.sAGSxEx_01 = cls_Static.sMarkPrintValue( sBNUMB );
							sBNUMB = SQLR01.GetValue( SQLR01.GetOrdinal( "AGS1AV" ) ).ToString().Trim();
							CHead.sAGSxAV_01 = cls_Static.sMarkPrintValue( sBNUMB );
						}

						// Arabic's weight and flags are loaded from DT06 row 0 into iValue, sA1
						// and sA2. upd_TTLs takes them with the printed mark and advances the two
						// total/weight pairs passed by ref.
						iValue = (int) DT06.Rows[0]["AFMXMA"]; sA1 = DT06.Rows[0]["AFEXCL"].ToString(); sA2 = DT06.Rows[0]["AFREXC"].ToString();
						// AGD12A feeds the D pairs, and the next line feeds the printed AGS1AV
						// into the semester pairs.
						upd_TTLs( CHead.sAGDsAV_01, sA1, sA2, iValue, ref iTSemD1, ref iCoD1, ref iTSemD2, ref iCoSemD2 );
						upd_TTLs( CHead.sAGSxAV_01, sA1, sA2, iValue, ref iTSem1, ref iCo1, ref iTSem3, ref iCoSem );

						// Semester 2 adds the D3/D4 part cells and AGD34A. Its exam, AGS2AV and
						// AGS12A cells need bEx, which in semester 2 was computed from AGS2E2.
						if( psSem == "2" )
						{
							sBNUMB = SQLR01.GetValue( SQLR01.GetOrdinal( "AGD3P1" ) ).ToString().Trim();
							sCNUMB = SQLR01.GetValue( SQLR01.GetOrdinal( "AGD4P1" ) ).ToString().Trim();
							CHead.sAGD3P1_01 = cls_Static.sMarkPrintValue( cls_Static.sMarks_AV( sBNUMB, sCNUMB ) );
							sBNUMB = SQLR01.GetValue( SQLR01.GetOrdinal( "AGD3P2" ) ).ToString().Trim();
							sCNUMB = SQLR01.GetValue( SQLR01.GetOrdinal( "AGD4P2" ) ).ToString().Trim();
							CHead.sAGD3P2_01 = cls_Static.sMarkPrintValue( cls_Static.sMarks_AV( sBNUMB, sCNUMB ) );
							sBNUMB = SQLR01.GetValue( SQLR01.GetOrdinal( "AGD34A" ) ).ToString().Trim();
							CHead.sAGDsS2AV_01 = cls_Static.sMarkPrintValue( sBNUMB );
							if( bEx )
							{
								sBNUMB = SQLR01.GetValue( SQLR01.GetOrdinal( "AGS2E2" ) ).ToString().Trim();
								CHead.sAGS2Ex_01 = cls_Static.sMarkPrintValue( sBNUMB );
								sBNUMB = SQLR01.GetValue( SQLR01.GetOrdinal( "AGS2AV" ) ).ToString().Trim();
								CHead.sAGS2AV_01 = cls_Static.sMarkPrintValue( sBNUMB );
								sBNUMB = SQLR01.GetValue( SQLR01.GetOrdinal( "AGS12A" ) ).ToString().Trim();
								CHead.sAGS12A_01 = cls_Static.sMarkPrintValue( sBNUMB );
							}

							// Semester-2 values feed the x pairs, and AGS12A feeds the two final
							// pairs.
							upd_TTLs( CHead.sAGDsS2AV_01, sA1, sA2, iValue, ref iTSemD1x, ref iCoD1x, ref iTSemD2x, ref iCoSemD2x );
							upd_TTLs( CHead.sAGS2AV_01, sA1, sA2, iValue, ref iTSem1x, ref iCo1x, ref iTSem3x, ref iCoSem3x );
							upd_TTLs( CHead.sAGS12A_01, sA1, sA2, iValue, ref iTFin12, ref iCoFin, ref iTFin12x, ref iCoFinx );
						}
					}
					// French uses DT06 row 1 and has the same two-part layout and totals as
					// Arabic.
					if( sAll == cls_Static.sFRENCH )
					{
						sBNUMB = SQLR01.GetValue( SQLR01.GetOrdinal( "AGD1P1" ) ).ToString().Trim();
						sCNUMB = SQLR01.GetValue( SQLR01.GetOrdinal( "AGD2P1" ) ).ToString().Trim();
						CHead.sAGD1P1_02 = cls_Static.sMarkPrintValue( cls_Static.sMarks_AV( sBNUMB, sCNUMB ) );
						sBNUMB = SQLR01.GetValue( SQLR01.GetOrdinal( "AGD1P2" ) ).ToString().Trim();
						sCNUMB = SQLR01.GetValue( SQLR01.GetOrdinal( "AGD2P2" ) ).ToString().Trim();
						CHead.sAGD1P2_02 = cls_Static.sMarkPrintValue( cls_Static.sMarks_AV( sBNUMB, sCNUMB ) );
						sBNUMB = SQLR01.GetValue( SQLR01.GetOrdinal( "AGD12A" ) ).ToString().Trim();
						CHead.sAGDsAV_02 = cls_Static.sMarkPrintValue( sBNUMB );
						if( bEx || ( psSem == "2" ) )
						{
							sBNUMB = SQLR01.GetValue( SQLR01.GetOrdinal( "AGS1E1" ) ).ToString().Trim();
							CHead.sAGSxEx_02 = cls_Static.sMarkPrintValue( sBNUMB );
							sBNUMB = SQLR01.GetValue( SQLR01.GetOrdinal( "AGS1AV" ) ).ToString().Trim();
							CHead.sAGSxAV_02 = cls_Static.sMarkPrintValue( sBNUMB );
						}

						// French's weight and flags come from row 1; the order of the upd_TTLs
						// calls does not matter because each touches its own pairs.
						iValue = (int) DT06.Rows[1]["AFMXMA"]; sA1 = DT06.Rows[1]["AFEXCL"].ToString(); sA2 = DT06.Rows[1]["AFREXC"].ToString();
						upd_TTLs( CHead.sAGDsAV_02, sA1, sA2, iValue, ref iTSemD1, ref iCoD1, ref iTSemD2, ref iCoSemD2 );
						upd_TTLs( CHead.sAGSxAV_02, sA1, sA2, iValue, ref iTSem1, ref iCo1, ref iTSem3, ref iCoSem );

						// As for Arabic, the second-semester columns are read only for psSem "2".
						if( psSem == "2" )
						{
							sBNUMB = SQLR01.GetValue( SQLR01.GetOrdinal( "AGD3P1" ) ).ToString().Trim();
							sCNUMB = SQLR01.GetValue( SQLR01.GetOrdinal( "AGD4P1" ) ).ToString().Trim();
							CHead.sAGD3P1_02 = cls_Static.sMarkPrintValue( cls_Static.sMarks_AV( sBNUMB, sCNUMB ) );
							sBNUMB = SQLR01.GetValue( SQLR01.GetOrdinal( "AGD3P2" ) ).ToString().Trim();
							sCNUMB = SQLR01.GetValue( SQLR01.GetOrdinal( "AGD4P2" ) ).ToString().Trim();
							CHead.sAGD3P2_02 = cls_Static.sMarkPrintValue( cls_Static.sMarks_AV( sBNUMB, sCNUMB ) );
							sBNUMB = SQLR01.GetValue( SQLR01.GetOrdinal( "AGD34A" ) ).ToString().Trim();
							CHead.sAGDsS2AV_02 = cls_Static.sMarkPrintValue( sBNUMB );
							if( bEx )
							{
								sBNUMB = SQLR01.GetValue( SQLR01.GetOrdinal( "AGS2E2" ) ).ToString().Trim();
								CHead.sAGS2Ex_02 = cls_Static.sMarkPrintValue( sBNUMB );
								sBNUMB = SQLR01.GetValue( SQLR01.GetOrdinal( "AGS2AV" ) ).ToString().Trim();
								CHead.sAGS2AV_02 = cls_Static.sMarkPrintValue( sBNUMB );
								sBNUMB = SQLR01.GetValue( SQLR01.GetOrdinal( "AGS12A" ) ).ToString().Trim();
								CHead.sAGS12A_02 = cls_Static.sMarkPrintValue( sBNUMB );
							}

							upd_TTLs( CHead.sAGDsS2AV_02, sA1, sA2, iValue, ref iTSemD1x, ref iCoD1x, ref iTSemD2x, ref iCoSemD2x );
							upd_TTLs( CHead.sAGS2AV_02, sA1, sA2, iValue, ref iTSem1x, ref iCo1x, ref iTSem3x, ref iCoSem3x );
							upd_TTLs( CHead.sAGS12A_02, sA1, sA2, iValue, ref iTFin12, ref iCoFin, ref iTFin12x, ref iCoFinx );
						}
					}
					// Mathematics uses DT06 row 2 and has three parts.
					if( sAll == cls_Static.sMATH )
					{
						sBNUMB = SQLR01.GetValue( SQLR01.GetOrdinal( "AGD1P1" ) ).ToString().Trim();
						sCNUMB = SQLR01.GetValue( SQLR01.GetOrdinal( "AGD2P1" ) ).ToString().Trim();
						CHead.sAGD1P1_03 = cls_Static.sMarkPrintValue( cls_Static.sMarks_AV( sBNUMB, sCNUMB ) );
						sBNUMB = SQLR01.GetValue( SQLR01.GetOrdinal( "AGD1P2" ) ).ToString().Trim();
						sCNUMB = SQLR01.GetValue( SQLR01.GetOrdinal( "AGD2P2" ) ).ToString().Trim();
						CHead.sAGD1P2_03 = cls_Static.sMarkPrintValue( cls_Static.sMarks_AV( sBNUMB, sCNUMB ) );
						sBNUMB = SQLR01.GetValue( SQLR01.GetOrdinal( "AGD1P3" ) ).ToString().Trim();
						sCNUMB = SQLR01.GetValue( SQLR01.GetOrdinal( "AGD2P3" ) ).ToString().Trim();
						CHead.sAGD1P3_03 = cls_Static.sMarkPrintValue( cls_Static.sMarks_AV( sBNUMB, sCNUMB ) );
						sBNUMB = SQLR01.GetValue( SQLR01.GetOrdinal( "AGD12A" ) ).ToString().Trim();
						CHead.sAGDsAV_03 = cls_Static.sMarkPrintValue( sBNUMB );
						if( bEx || ( psSem == "2" ) )
						{
							sBNUMB = SQLR01.GetValue( SQLR01.GetOrdinal( "AGS1E1" ) ).ToString().Trim();
							CHead.sAGSxEx_03 = cls_Static.sMarkPrintValue( sBNUMB );
							sBNUMB = SQLR01.GetValue( SQLR01.GetOrdinal( "AGS1AV" ) ).ToString().Trim();
							CHead.sAGSxAV_03 = cls_Static.sMarkPrintValue( sBNUMB );
						}

						// Mathematics' weight and flags come from row 2.
						iValue = (int) DT06.Rows[2]["AFMXMA"]; sA1 = DT06.Rows[2]["AFEXCL"].ToString(); sA2 = DT06.Rows[2]["AFREXC"].ToString();
						upd_TTLs( CHead.sAGDsAV_03, sA1, sA2, iValue, ref iTSemD1, ref iCoD1, ref iTSemD2, ref iCoSemD2 );
						upd_TTLs( CHead.sAGSxAV_03, sA1, sA2, iValue, ref iTSem1, ref iCo1, ref iTSem3, ref iCoSem );

						// Semester 2 reads three parts of D3/D4.
						if( psSem == "2" )
						{
							sBNUMB = SQLR01.GetValue( SQLR01.GetOrdinal( "AGD3P1" ) ).ToString().Trim();
							sCNUMB = SQLR01.GetValue( SQLR01.GetOrdinal( "AGD4P1" ) ).ToString().Trim();
							CHead.sAGD3P1_03 = cls_Static.sMarkPrintValue( cls_Static.sMarks_AV( sBNUMB, sCNUMB ) );
							sBNUMB = SQLR01.GetValue( SQLR01.GetOrdinal( "AGD3P2" ) ).ToString().Trim();
							sCNUMB = SQLR01.GetValue( SQLR01.GetOrdinal( "AGD4P2" ) ).ToString().Trim();
							CHead.sAGD3P2_03 = cls_Static.sMarkPrintValue( cls_Static.sMarks_AV( sBNUMB, sCNUMB ) );
							sBNUMB = SQLR01.GetValue( SQLR01.GetOrdinal( "AGD3P3" ) ).ToString().Trim();
							sCNUMB = SQLR01.GetValue( SQLR01.GetOrdinal( "AGD4P3" ) ).ToString().Trim();
							CHead.sAGD3P3_03 = cls_Static.sMarkPrintValue( cls_Static.sMarks_AV( sBNUMB, sCNUMB ) );
							sBNUMB = SQLR01.GetValue( SQLR01.GetOrdinal( "AGD34A" ) ).ToString().Trim();
							CHead.sAGDsS2AV_03 = cls_Static.sMarkPrintValue( sBNUMB );
							if( bEx )
							{
								sBNUMB = SQLR01.GetValue( SQLR01.GetOrdinal( "AGS2E2" ) ).ToString().Trim();
								CHead.sAGS2Ex_03 = cls_Static.sMarkPrintValue( sBNUMB );
								sBNUMB = SQLR01.GetValue( SQLR01.GetOrdinal( "AGS2AV" ) ).ToString().Trim();
								CHead.sAGS2AV_03 = cls_Static.sMarkPrintValue( sBNUMB );
								sBNUMB = SQLR01.GetValue( SQLR01.GetOrdinal( "AGS12A" ) ).ToString().Trim();
								CHead.sAGS12A_03 = cls_Static.sMarkPrintValue( sBNUMB );
							}

							upd_TTLs( CHead.sAGDsS2AV_03, sA1, sA2, iValue, ref iTSemD1x, ref iCoD1x, ref iTSemD2x, ref iCoSemD2x );
							upd_TTLs( CHead.sAGS2AV_03, sA1, sA2, iValue, ref iTSem1x, ref iCo1x, ref iTSem3x, ref iCoSem3x );
							upd_TTLs( CHead.sAGS12A_03, sA1, sA2, iValue, ref iTFin12, ref iCoFin, ref iTFin12x, ref iCoFinx );
						}
					}
					// Science uses DT06 row 3 and has four parts.
					if( sAll == cls_Static.sSCIENCE )
					{
						sBNUMB = SQLR01.GetValue( SQLR01.GetOrdinal( "AGD1P1" ) ).ToString().Trim();
						sCNUMB = SQLR01.GetValue( SQLR01.GetOrdinal( "AGD2P1" ) ).ToString().Trim();
						CHead.sAGD1P1_04 = cls_Static.sMarkPrintValue( cls_Static.sMarks_AV( sBNUMB, sCNUMB ) );
						sBNUMB = SQLR01.GetValue( SQLR01.GetOrdinal( "AGD1P2" ) ).ToString().Trim();
						sCNUMB = SQLR01.GetValue( SQLR01.GetOrdinal( "AGD2P2" ) ).ToString().Trim();
						CHead.sAGD1P2_04 = cls_Static.sMarkPrintValue( cls_Static.sMarks_AV( sBNUMB, sCNUMB ) );
						sBNUMB = SQLR01.GetValue( SQLR01.GetOrdinal( "AGD1P3" ) ).ToString().Trim();
						sCNUMB = SQLR01.GetValue( SQLR01.GetOrdinal( "AGD2P3" ) ).ToString().Trim();
						CHead.sAGD1P3_04 = cls_Static.sMarkPrintValue( cls_Static.sMarks_AV( sBNUMB, sCNUMB ) );
						sBNUMB = SQLR01.GetValue( SQLR01.GetOrdinal( "AGD1P4" ) ).ToString().Trim();
						sCNUMB = SQLR01.GetValue( SQLR01.GetOrdinal( "AGD2P4" ) ).ToString().Trim();
						CHead.sAGD1P4_04 = cls_Static.sMarkPrintValue( cls_Static.sMarks_AV( sBNUMB, sCNUMB ) );
						sBNUMB = SQLR01.GetValue( SQLR01.GetOrdinal( "AGD12A" ) ).ToString().Trim();
						CHead.sAGDsAV_04 = cls_Static.sMarkPrintValue( sBNUMB );
						if( bEx || ( psSem == "2" ) )
						{
							sBNUMB = SQLR01.GetValue( SQLR01.GetOrdinal( "AGS1E1" ) ).ToString().Trim();
							CHead.sAGSxEx_04 = cls_Static.sMarkPrintValue( sBNUMB );
							sBNUMB = SQLR01.GetValue( SQLR01.GetOrdinal( "AGS1AV" ) ).ToString().Trim();
							CHead.sAGSxAV_04 = cls_Static.sMarkPrintValue( sBNUMB );
						}

						// Science's weight and flags come from row 3.
						iValue = (int) DT06.Rows[3]["AFMXMA"]; sA1 = DT06.Rows[3]["AFEXCL"].ToString(); sA2 = DT06.Rows[3]["AFREXC"].ToString();
						upd_TTLs( CHead.sAGDsAV_04, sA1, sA2, iValue, ref iTSemD1, ref iCoD1, ref iTSemD2, ref iCoSemD2 );
						upd_TTLs( CHead.sAGSxAV_04, sA1, sA2, iValue, ref iTSem1, ref iCo1, ref iTSem3, ref iCoSem );

						// Semester 2 reads four parts of D3/D4.
						if( psSem == "2" )
						{
							sBNUMB = SQLR01.GetValue( SQLR01.GetOrdinal( "AGD3P1" ) ).ToString().Trim();
							sCNUMB = SQLR01.GetValue( SQLR01.GetOrdinal( "AGD4P1" ) ).ToString().Trim();
							CHead.sAGD3P1_04 = cls_Static.sMarkPrintValue( cls_Static.sMarks_AV( sBNUMB, sCNUMB ) );
							sBNUMB = SQLR01.GetValue( SQLR01.GetOrdinal( "AGD3P2" ) ).ToString().Trim();
							sCNUMB = SQLR01.GetValue( SQLR01.GetOrdinal( "AGD4P2" ) ).ToString().Trim();
							CHead.sAGD3P2_04 = cls_Static.sMarkPrintValue( cls_Static.sMarks_AV( sBNUMB, sCNUMB ) );
							sBNUMB = SQLR01.GetValue( SQLR01.GetOrdinal( "AGD3P3" ) ).ToString().Trim();
							sCNUMB = SQLR01.GetValue( SQLR01.GetOrdinal( "AGD4P3" ) ).ToString().Trim();
							CHead.sAGD3P3_04 = cls_Static.sMarkPrintValue( cls_Static.sMarks_AV( sBNUMB, sCNUMB ) );
							sBNUMB = SQLR01.GetValue( SQLR01.GetOrdinal( "AGD3P4" ) ).ToString().Trim();
							sCNUMB = SQLR01.GetValue( SQLR01.GetOrdinal( "AGD4P4" ) ).ToString().Trim();
							CHead.sAGD3P4_04 = cls_Static.sMarkPrintValue( cls_Static.sMarks_AV( sBNUMB, sCNUMB ) );
							sBNUMB = SQLR01.GetValue( SQLR01.GetOrdinal( "AGD34A" ) ).ToString().Trim();
							CHead.sAGDsS2AV_04 = cls_Static.sMarkPrintValue( sBNUMB );
							if( bEx )
							{
								sBNUMB = SQLR01.GetValue( SQLR01.GetOrdinal( "AGS2E2" ) ).ToString().Trim();
								CHead.sAGS2Ex_04 = cls_Static.sMarkPrintValue( sBNUMB );
								sBNUMB = SQLR01.GetValue( SQLR01.GetOrdinal( "AGS2AV" ) ).ToString().Trim();
								CHead.sAGS2AV_04 = cls_Static.sMarkPrintValue( sBNUMB );
								sBNUMB = SQLR01.GetValue( SQLR01.GetOrdinal( "AGS12A" ) ).ToString().Trim();
								CHead.sAGS12A_04 = cls_Static.sMarkPrintValue( sBNUMB );
							}

							upd_TTLs( CHead.sAGDsS2AV_04, sA1, sA2, iValue, ref iTSemD1x, ref iCoD1x, ref iTSemD2x, ref iCoSemD2x );
							upd_TTLs( CHead.sAGS2AV_04, sA1, sA2, iValue, ref iTSem1x, ref iCo1x, ref iTSem3x, ref iCoSem3x );
							upd_TTLs( CHead.sAGS12A_04, sA1, sA2, iValue, ref iTFin12, ref iCoFin, ref iTFin12x, ref iCoFinx );
						}
					}
					// Geographic's part cells are printed here, but its semester marks are not
					// totalled. They are kept in the sGeo strings and averaged with Tarbia and
					// History after the loop, under row 4's weight.
					if( sAll == cls_Static.sGEOGRAPHIC )
					{
						sBNUMB = SQLR01.GetValue( SQLR01.GetOrdinal( "AGD1P1" ) ).ToString().Trim();
						sCNUMB = SQLR01.GetValue( SQLR01.GetOrdinal( "AGD2P1" ) ).ToString().Trim();
						CHead.sAGD1P1_05 = cls_Static.sMarkPrintValue( cls_Static.sMarks_AV( sBNUMB, sCNUMB ) );
						sBNUMB = SQLR01.GetValue( SQLR01.GetOrdinal( "AGD1P2" ) ).ToString().Trim();
						sCNUMB = SQLR01.GetValue( SQLR01.GetOrdinal( "AGD2P2" ) ).ToString().Trim();
						CHead.sAGD1P2_05 = cls_Static.sMarkPrintValue( cls_Static.sMarks_AV( sBNUMB, sCNUMB ) );
						sBNUMB = SQLR01.GetValue( SQLR01.GetOrdinal( "AGD1P3" ) ).ToString().Trim();
						sCNUMB = SQLR01.GetValue( SQLR01.GetOrdinal( "AGD2P3" ) ).ToString().Trim();
						CHead.sAGD1P3_05 = cls_Static.sMarkPrintValue( cls_Static.sMarks_AV( sBNUMB, sCNUMB ) );
						// Kept raw, and printed as well.
						sGeoD12A = SQLR01.GetValue( SQLR01.GetOrdinal( "AGD12A" ) ).ToString().Trim();
						CHead.sAGDsAV_05 = cls_Static.sMarkPrintValue( sGeoD12A );
						if( bEx || ( psSem == "2" ) )
						{
							// The exam mark is both printed and kept, while AGS1AV is only kept
							// for the group mean.
							sGeoS1E1 = SQLR01.GetValue( SQLR01.GetOrdinal( "AGS1E1" ) ).ToString().Trim();
							CHead.sAGSxEx_05 = cls_Static.sMarkPrintValue( sGeoS1E1 );
							sGeoS1AV = SQLR01.GetValue( SQLR01.GetOrdinal( "AGS1AV" ) ).ToString().Trim();
						}

						// Semester 2 keeps AGD34A, AGS2E2, AGS2AV and AGS12A for the group in the
						// same way.
						if( psSem == "2" )
						{
							sBNUMB = SQLR01.GetValue( SQLR01.GetOrdinal( "AGD3P1" ) ).ToString().Trim();
							sCNUMB = SQLR01.GetValue( SQLR01.GetOrdinal( "AGD4P1" ) ).ToString().Trim();
							CHead.sAGD3P1_05 = cls_Static.sMarkPrintValue( cls_Static.sMarks_AV( sBNUMB, sCNUMB ) );
							sBNUMB = SQLR01.GetValue( SQLR01.GetOrdinal( "AGD3P2" ) ).ToString().Trim();
							sCNUMB = SQLR01.GetValue( SQLR01.GetOrdinal( "AGD4P2" ) ).ToString().Trim();
							CHead.sAGD3P2_05 = cls_Static.sMarkPrintValue( cls_Static.sMarks_AV( sBNUMB, sCNUMB ) );
							sBNUMB = SQLR01.GetValue( SQLR01.GetOrdinal( "AGD3P3" ) ).ToString().Trim();
							sCNUMB = SQLR01.GetValue( SQLR01.GetOrdinal( "AGD4P3" ) ).ToString().Trim();
							CHead.sAGD3P3_05 = cls_Static.sMarkPrintValue( cls_Static.sMarks_AV( sBNUMB, sCNUMB ) );
							sGeoD34A = SQLR01.GetValue( SQLR01.GetOrdinal( "AGD34A" ) ).ToString().Trim();
							CHead.sAGDsS2AV_05 = cls_Static.sMarkPrintValue( sGeoD34A );
							if( bEx )
							{
								sGeoS2E2 = SQLR01.GetValue( SQLR01.GetOrdinal( "AGS2E2" ) ).ToString().Trim();
								CHead.sAGS2Ex_05 = cls_Static.sMarkPrintValue( sGeoS2E2 );
								sGeoS2AV = SQLR01.GetValue( SQLR01.GetOrdinal( "AGS2AV" ) ).ToString().Trim();
								sGeoS12A = SQLR01.GetValue( SQLR01.GetOrdinal( "AGS12A" ) ).ToString().Trim();
							}
						}
					}

					// Tarbia has three parts and keeps its semester marks in the sTar strings for
					// the row-4 group.
					if( sAll == cls_Static.sTARBIA )
					{
						sBNUMB = SQLR01.GetValue( SQLR01.GetOrdinal( "AGD1P1" ) ).ToString().Trim();
						sCNUMB = SQLR01.GetValue( SQLR01.GetOrdinal( "AGD2P1" ) ).ToString().Trim();
						CHead.sAGD1P1_06 = cls_Static.sMarkPrintValue( cls_Static.sMarks_AV( sBNUMB, sCNUMB ) );
						sBNUMB = SQLR01.GetValue( SQLR01.GetOrdinal( "AGD1P2" ) ).ToString().Trim();
						sCNUMB = SQLR01.GetValue( SQLR01.GetOrdinal( "AGD2P2" ) ).ToString().Trim();
						CHead.sAGD1P2_06 = cls_Static.sMarkPrintValue( cls_Static.sMarks_AV( sBNUMB, sCNUMB ) );
						sBNUMB = SQLR01.GetValue( SQLR01.GetOrdinal( "AGD1P3" ) ).ToString().Trim();
						sCNUMB = SQLR01.GetValue( SQLR01.GetOrdinal( "AGD2P3" ) ).ToString().Trim();
						CHead.sAGD1P3_06 = cls_Static.sMarkPrintValue( cls_Static.sMarks_AV( sBNUMB, sCNUMB ) );
						sTarD12A = SQLR01.GetValue( SQLR01.GetOrdinal( "AGD12A" ) ).ToString().Trim();
						CHead.sAGDsAV_06 = cls_Static.sMarkPrintValue( sTarD12A );
						if( bEx || ( psSem == "2" ) )
						{
							sTarS1E1 = SQLR01.GetValue( SQLR01.GetOrdinal( "AGS1E1" ) ).ToString().Trim();
							CHead.sAGSxEx_06 = cls_Static.sMarkPrintValue( sTarS1E1 );
							sTarS1AV = SQLR01.GetValue( SQLR01.GetOrdinal( "AGS1AV" ) ).ToString().Trim();
						}

						if( psSem == "2" )
						{
							sBNUMB = SQLR01.GetValue( SQLR01.GetOrdinal( "AGD3P1" ) ).ToString().Trim();
							sCNUMB = SQLR01.GetValue( SQLR01.GetOrdinal( "AGD4P1" ) ).ToString().Trim();
							CHead.sAGD3P1_06 = cls_Static.sMarkPrintValue( cls_Static.sMarks_AV( sBNUMB, sCNUMB ) );
							sBNUMB = SQLR01.GetValue( SQLR01.GetOrdinal( "AGD3P2" ) ).ToString().Trim();
							sCNUMB = SQLR01.GetValue( SQLR01.GetOrdinal( "AGD4P2" ) ).ToString().Trim();
							CHead.sAGD3P2_06 = cls_Static.sMarkPrintValue( cls_Static.sMarks_AV( sBNUMB, sCNUMB ) );
							sBNUMB = SQLR01.GetValue( SQLR01.GetOrdinal( "AGD3P3" ) ).ToString().Trim();
							sCNUMB = SQLR01.GetValue( SQLR01.GetOrdinal( "AGD4P3" ) ).ToString().Trim();
							CHead.sAGD3P3_06 = cls_Static.sMarkPrintValue( cls_Static.sMarks_AV( sBNUMB, sCNUMB ) );
							sTarD34A = SQLR01.GetValue( SQLR01.GetOrdinal( "AGD34A" ) ).ToString().Trim();
							CHead.sAGDsS2AV_06 = cls_Static.sMarkPrintValue( sTarD34A );
							if( bEx )
							{
								sTarS2E2 = SQLR01.GetValue( SQLR01.GetOrdinal( "AGS2E2" ) ).ToString().Trim();
								CHead.sAGS2Ex_06 = cls_Static.sMarkPrintValue( sTarS2E2 );
								sTarS2AV = SQLR01.GetValue( SQLR01.GetOrdinal( "AGS2AV" ) ).ToString().Trim();
								sTarS12A = SQLR01.GetValue( SQLR01.GetOrdinal( "AGS12A" ) ).ToString().Trim();
							}
						}
					}

					// History has a single part. Its AGD12A and AGD34A are only kept for the group
					// mean and get no cell of their own, while its exam marks are printed.
					if( sAll == cls_Static.sHISTORY )
					{
						sBNUMB = SQLR01.GetValue( SQLR01.GetOrdinal( "AGD1P1" ) ).ToString().Trim();
						sCNUMB = SQLR01.GetValue( SQLR01.GetOrdinal( "AGD2P1" ) ).ToString().Trim();
						CHead.sAGD1P1_07 = cls_Static.sMarkPrintValue( cls_Static.sMarks_AV( sBNUMB, sCNUMB ) );
						sHisD12A = SQLR01.GetValue( SQLR01.GetOrdinal( "AGD12A" ) ).ToString().Trim();
						if( bEx || ( psSem == "2" ) )
						{
							sHisS1E1 = SQLR01.GetValue( SQLR01.GetOrdinal( "AGS1E1" ) ).ToString().Trim();
							CHead.sAGSxEx_07 = cls_Static.sMarkPrintValue( sHisS1E1 );
							sHisS1AV = SQLR01.GetValue( SQLR01.GetOrdinal( "AGS1AV" ) ).ToString().Trim();
						}

						if( psSem == "2" )
						{
							sBNUMB = SQLR01.GetValue( SQLR01.GetOrdinal( "AGD3P1" ) ).ToString().Trim();
							sCNUMB = SQLR01.GetValue( SQLR01.GetOrdinal( "AGD4P1" ) ).ToString().Trim();
							CHead.sAGD3P1_07 = cls_Static.sMarkPrintValue( cls_Static.sMarks_AV( sBNUMB, sCNUMB ) );
							sHisD34A = SQLR01.GetValue( SQLR01.GetOrdinal( "AGD34A" ) ).ToString().Trim();
							if( bEx )
							{
								sHisS2E2 = SQLR01.GetValue( SQLR01.GetOrdinal( "AGS2E2" ) ).ToString().Trim();
								CHead.sAGS2Ex_07 = cls_Static.sMarkPrintValue( sHisS2E2 );
								sHisS2AV = SQLR01.GetValue( SQLR01.GetOrdinal( "AGS2AV" ) ).ToString().Trim();
								sHisS12A = SQLR01.GetValue( SQLR01.GetOrdinal( "AGS12A" ) ).ToString().Trim();
							}
						}
					}

					// Technology has four parts. Its semester marks stay in the sTec strings for
					// the row-7 group, and its AGD12A gets no cell of its own.
					if( sAll == cls_Static.sTECHNOLOGY )
					{
						sBNUMB = SQLR01.GetValue( SQLR01.GetOrdinal( "AGD1P1" ) ).ToString().Trim();
						sCNUMB = SQLR01.GetValue( SQLR01.GetOrdinal( "AGD2P1" ) ).ToString().Trim();
						CHead.sAGD1P1_08 = cls_Static.sMarkPrintValue( cls_Static.sMarks_AV( sBNUMB, sCNUMB ) );
						sBNUMB = SQLR01.GetValue( SQLR01.GetOrdinal( "AGD1P2" ) ).ToString().Trim();
						sCNUMB = SQLR01.GetValue( SQLR01.GetOrdinal( "AGD2P2" ) ).ToString().Trim();
						CHead.sAGD1P2_08 = cls_Static.sMarkPrintValue( cls_Static.sMarks_AV( sBNUMB, sCNUMB ) );
						sBNUMB = SQLR01.GetValue( SQLR01.GetOrdinal( "AGD1P3" ) ).ToString().Trim();
						sCNUMB = SQLR01.GetValue( SQLR01.GetOrdinal( "AGD2P3" ) ).ToString().Trim();
						CHead.sAGD1P3_08 = cls_Static.sMarkPrintValue( cls_Static.sMarks_AV( sBNUMB, sCNUMB ) );
						sBNUMB = SQLR01.GetValue( SQLR01.GetOrdinal( "AGD1P4" ) ).ToString().Trim();
						sCNUMB = SQLR01.GetValue( SQLR01.GetOrdinal( "AGD2P4" ) ).ToString().Trim();
						CHead.sAGD1P4_08 = cls_Static.sMarkPrintValue( cls_Static.sMarks_AV( sBNUMB, sCNUMB ) );
						sTecD12A = SQLR01.GetValue( SQLR01.GetOrdinal( "AGD12A" ) ).ToString().Trim();
						if( bEx || ( psSem == "2" ) )
						{
							sTecS1E1 = SQLR01.GetValue( SQLR01.GetOrdinal( "AGS1E1" ) ).ToString().Trim();
							CHead.sAGSxEx_08 = cls_Static.sMarkPrintValue( sTecS1E1 );
							sTecS1AV = SQLR01.GetValue( SQLR01.GetOrdinal( "AGS1AV" ) ).ToString().Trim();
						}

						if( psSem == "2" )
						{
							sBNUMB = SQLR01.GetValue( SQLR01.GetOrdinal( "AGD3P1" ) ).ToString().Trim();
							sCNUMB = SQLR01.GetValue( SQLR01.GetOrdinal( "AGD4P1" ) ).ToString().Trim();
							CHead.sAGD3P1_08 = cls_Static.sMarkPrintValue( cls_Static.sMarks_AV( sBNUMB, sCNUMB ) );
							sBNUMB = SQLR01.GetValue( SQLR01.GetOrdinal( "AGD3P2" ) ).ToString().Trim();
							sCNUMB = SQLR01.GetValue( SQLR01.GetOrdinal( "AGD4P2" ) ).ToString().Trim();
							CHead.sAGD3P2_08 = cls_Static.sMarkPrintValue( cls_Static.sMarks_AV( sBNUMB, sCNUMB ) );
							sBNUMB = SQLR01.GetValue( SQLR01.GetOrdinal( "AGD3P3" ) ).ToString().Trim();
							sCNUMB = SQLR01.GetValue( SQLR01.GetOrdinal( "AGD4P3" ) ).ToString().Trim();
							CHead.sAGD3P3_08 = cls_Static.sMarkPrintValue( cls_Static.sMarks_AV( sBNUMB, sCNUMB ) );
							sBNUMB = SQLR01.GetValue( SQLR01.GetOrdinal( "AGD3P4" ) ).ToString().Trim();
							sCNUMB = SQLR01.GetValue( SQLR01.GetOrdinal( "AGD4P4" ) ).ToString().Trim();
							CHead.sAGD3P4_08 = cls_Static.sMarkPrintValue( cls_Static.sMarks_AV( sBNUMB, sCNUMB ) );
							sTecD34A = SQLR01.GetValue( SQLR01.GetOrdinal( "AGD34A" ) ).ToString().Trim();
							CHead.sAGDsS2AV_08 = cls_Static.sMarkPrintValue( sTecD34A );
							if( bEx )
							{
								sTecS2E2 = SQLR01.GetValue( SQLR01.GetOrdinal( "AGS2E2" ) ).ToString().Trim();
								CHead.sAGS2Ex_08 = cls_Static.sMarkPrintValue( sTecS2E2 );
								sTecS2AV = SQLR01.GetValue( SQLR01.GetOrdinal( "AGS2AV" ) ).ToString().Trim();
								sTecS12A = SQLR01.GetValue( SQLR01.GetOrdinal( "AGS12A" ) ).ToString().Trim();
							}
						}
					}

					// Art has three parts and keeps its semester marks in the sArt strings for the
					// row-7 group.
					if( sAll == cls_Static.sART )
					{
						sBNUMB = SQLR01.GetValue( SQLR01.GetOrdinal( "AGD1P1" ) ).ToString().Trim();
						sCNUMB = SQLR01.GetValue( SQLR01.GetOrdinal( "AGD2P1" ) ).ToString().Trim();
						CHead.sAGD1P1_09 = cls_Static.sMarkPrintValue( cls_Static.sMarks_AV( sBNUMB, sCNUMB ) );
						sBNUMB = SQLR01.GetValue( SQLR01.GetOrdinal( "AGD1P2" ) ).ToString().Trim();
						sCNUMB = SQLR01.GetValue( SQLR01.GetOrdinal( "AGD2P2" ) ).ToString().Trim();
						CHead.sAGD1P2_09 = cls_Static.sMarkPrintValue( cls_Static.sMarks_AV( sBNUMB, sCNUMB ) );
						sBNUMB = SQLR01.GetValue( SQLR01.GetOrdinal( "AGD1P3" ) ).ToString().Trim();
						sCNUMB = SQLR01.GetValue( SQLR01.GetOrdinal( "AGD2P3" ) ).ToString().Trim();
						CHead.sAGD1P3_09 = cls_Static.sMarkPrintValue( cls_Static.sMarks_AV( sBNUMB, sCNUMB ) );
						sArtD12A = SQLR01.GetValue( SQLR01.GetOrdinal( "AGD12A" ) ).ToString().Trim();
						CHead.sAGDsAV_09 = cls_Static.sMarkPrintValue( sArtD12A );
						if( bEx || ( psSem == "2" ) )
						{
							sArtS1E1 = SQLR01.GetValue( SQLR01.GetOrdinal( "AGS1E1" ) ).ToString().Trim();
							CHead.sAGSxEx_09 = cls_Static.sMarkPrintValue( sArtS1E1 );
							sArtS1AV = SQLR01.GetValue( SQLR01.GetOrdinal( "AGS1AV" ) ).ToString().Trim();
						}

						if( psSem == "2" )
						{
							sBNUMB = SQLR01.GetValue( SQLR01.GetOrdinal( "AGD3P1" ) ).ToString().Trim();
							sCNUMB = SQLR01.GetValue( SQLR01.GetOrdinal( "AGD4P1" ) ).ToString().Trim();
							CHead.sAGD3P1_09 = cls_Static.sMarkPrintValue( cls_Static.sMarks_AV( sBNUMB, sCNUMB ) );
							sBNUMB = SQLR01.GetValue( SQLR01.GetOrdinal( "AGD3P2" ) ).ToString().Trim();
							sCNUMB = SQLR01.GetValue( SQLR01.GetOrdinal( "AGD4P2" ) ).ToString().Trim();
							CHead.sAGD3P2_09 = cls_Static.sMarkPrintValue( cls_Static.sMarks_AV( sBNUMB, sCNUMB ) );
							sBNUMB = SQLR01.GetValue( SQLR01.GetOrdinal( "AGD3P3" ) ).ToString().Trim();
							sCNUMB = SQLR01.GetValue( SQLR01.GetOrdinal( "AGD4P3" ) ).ToString().Trim();
							CHead.sAGD3P3_09 = cls_Static.sMarkPrintValue( cls_Static.sMarks_AV( sBNUMB, sCNUMB ) );
							sArtD34A = SQLR01.GetValue( SQLR01.GetOrdinal( "AGD34A" ) ).ToString().Trim();
							CHead.sAGDsS2AV_09 = cls_Static.sMarkPrintValue( sArtD34A );
							if( bEx )
							{
								sArtS2E2 = SQLR01.GetValue( SQLR01.GetOrdinal( "AGS2E2" ) ).ToString().Trim();
								CHead.sAGS2Ex_09 = cls_Static.sMarkPrintValue( sArtS2E2 );
								sArtS2AV = SQLR01.GetValue( SQLR01.GetOrdinal( "AGS2AV" ) ).ToString().Trim();
								sArtS12A = SQLR01.GetValue( SQLR01.GetOrdinal( "AGS12A" ) ).ToString().Trim();
							}
						}
					}

					// Music has four parts and keeps its semester marks in the sMus strings for
					// the row-7 group.
					if( sAll == cls_Static.sMUSIC )
					{
						sBNUMB = SQLR01.GetValue( SQLR01.GetOrdinal( "AGD1P1" ) ).ToString().Trim();
						sCNUMB = SQLR01.GetValue( SQLR01.GetOrdinal( "AGD2P1" ) ).ToString().Trim();
						CHead.sAGD1P1_10 = cls_Static.sMarkPrintValue( cls_Static.sMarks_AV( sBNUMB, sCNUMB ) );
						sBNUMB = SQLR01.GetValue( SQLR01.GetOrdinal( "AGD1P2" ) ).ToString().Trim();
						sCNUMB = SQLR01.GetValue( SQLR01.GetOrdinal( "AGD2P2" ) ).ToString().Trim();
						CHead.sAGD1P2_10 = cls_Static.sMarkPrintValue( cls_Static.sMarks_AV( sBNUMB, sCNUMB ) );
						sBNUMB = SQLR01.GetValue( SQLR01.GetOrdinal( "AGD1P3" ) ).ToString().Trim();
						sCNUMB = SQLR01.GetValue( SQLR01.GetOrdinal( "AGD2P3" ) ).ToString().Trim();
						CHead.sAGD1P3_10 = cls_Static.sMarkPrintValue( cls_Static.sMarks_AV( sBNUMB, sCNUMB ) );
						sBNUMB = SQLR01.GetValue( SQLR01.GetOrdinal( "AGD1P4" ) ).ToString().Trim();
						sCNUMB = SQLR01.GetValue( SQLR01.GetOrdinal( "AGD2P4" ) ).ToString().Trim();
						CHead.sAGD1P4_10 = cls_Static.sMarkPrintValue( cls_Static.sMarks_AV( sBNUMB, sCNUMB ) );
						sMusD12A = SQLR01.GetValue( SQLR01.GetOrdinal( "AGD12A" ) ).ToString().Trim();
						CHead.sAGDsAV_10 = cls_Static.sMarkPrintValue( sMusD12A );
						if( bEx || ( psSem == "2" ) )
						{
							sMusS1E1 = SQLR01.GetValue( SQLR01.GetOrdinal( "AGS1E1" ) ).ToString().Trim();
							CHead.sAGSxEx_10 = cls_Static.sMarkPrintValue( sMusS1E1 );
							sMusS1AV = SQLR01.GetValue( SQLR01.GetOrdinal( "AGS1AV" ) ).ToString().Trim();
						}

						if( psSem == "2" )
						{
							sBNUMB = SQLR01.GetValue( SQLR01.GetOrdinal( "AGD3P1" ) ).ToString().Trim();
							sCNUMB = SQLR01.GetValue( SQLR01.GetOrdinal( "AGD4P1" ) ).ToString().Trim();
							CHead.sAGD3P1_10 = cls_Static.sMarkPrintValue( cls_Static.sMarks_AV( sBNUMB, sCNUMB ) );
							sBNUMB = SQLR01.GetValue( SQLR01.GetOrdinal( "AGD3P2" ) ).ToString().Trim();
							sCNUMB = SQLR01.GetValue( SQLR01.GetOrdinal( "AGD4P2" ) ).ToString().Trim();
							CHead.sAGD3P2_10 = cls_Static.sMarkPrintValue( cls_Static.sMarks_AV( sBNUMB, sCNUMB ) );
							sBNUMB = SQLR01.GetValue( SQLR01.GetOrdinal( "AGD3P3" ) ).ToString().Trim();
							sCNUMB = SQLR01.GetValue( SQLR01.GetOrdinal( "AGD4P3" ) ).ToString().Trim();
							CHead.sAGD3P3_10 = cls_Static.sMarkPrintValue( cls_Static.sMarks_AV( sBNUMB, sCNUMB ) );
							sBNUMB = SQLR01.GetValue( SQLR01.GetOrdinal( "AGD3P4" ) ).ToString().Trim();
							sCNUMB = SQLR01.GetValue( SQLR01.GetOrdinal( "AGD4P4" ) ).ToString().Trim();
							CHead.sAGD3P4_10 = cls_Static.sMarkPrintValue( cls_Static.sMarks_AV( sBNUMB, sCNUMB ) );
							sMusD34A = SQLR01.GetValue( SQLR01.GetOrdinal( "AGD34A" ) ).ToString().Trim();
							CHead.sAGDsS2AV_10 = cls_Static.sMarkPrintValue( sMusD34A );
							if( bEx )
							{
								sMusS2E2 = SQLR01.GetValue( SQLR01.GetOrdinal( "AGS2E2" ) ).ToString().Trim();
								CHead.sAGS2Ex_10 = cls_Static.sMarkPrintValue( sMusS2E2 );
								sMusS2AV = SQLR01.GetValue( SQLR01.GetOrdinal( "AGS2AV" ) ).ToString().Trim();
								sMusS12A = SQLR01.GetValue( SQLR01.GetOrdinal( "AGS12A" ) ).ToString().Trim();
							}
						}
					}

					// Theatre has three parts and keeps its semester marks in the sThe strings for
					// the row-7 group.
					if( sAll == cls_Static.sTHEATRE )
					{
						sBNUMB = SQLR01.GetValue( SQLR01.GetOrdinal( "AGD1P1" ) ).ToString().Trim();
						sCNUMB = SQLR01.GetValue( SQLR01.GetOrdinal( "AGD2P1" ) ).ToString().Trim();
						CHead.sAGD1P1_11 = cls_Static.sMarkPrintValue( cls_Static.sMarks_AV( sBNUMB, sCNUMB ) );
						sBNUMB = SQLR01.GetValue( SQLR01.GetOrdinal( "AGD1P2" ) ).ToString().Trim();
						sCNUMB = SQLR01.GetValue( SQLR01.GetOrdinal( "AGD2P2" ) ).ToString().Trim();
						CHead.sAGD1P2_11 = cls_Static.sMarkPrintValue( cls_Static.sMarks_AV( sBNUMB, sCNUMB ) );
						sBNUMB = SQLR01.GetValue( SQLR01.GetOrdinal( "AGD1P3" ) ).ToString().Trim();
						sCNUMB = SQLR01.GetValue( SQLR01.GetOrdinal( "AGD2P3" ) ).ToString().Trim();
						CHead.sAGD1P3_11 = cls_Static.sMarkPrintValue( cls_Static.sMarks_AV( sBNUMB, sCNUMB ) );
						sTheD12A = SQLR01.GetValue( SQLR01.GetOrdinal( "AGD12A" ) ).ToString().Trim();
						CHead.sAGDsAV_11 = cls_Static.sMarkPrintValue( sTheD12A );
						if( bEx || ( psSem == "2" ) )
						{
							sTheS1E1 = SQLR01.GetValue( SQLR01.GetOrdinal( "AGS1E1" ) ).ToString().Trim();
							CHead.sAGSxEx_11 = cls_Static.sMarkPrintValue( sTheS1E1 );
							sTheS1AV = SQLR01.GetValue( SQLR01.GetOrdinal( "AGS1AV" ) ).ToString().Trim();
						}

						if( psSem == "2" )
						{
							sBNUMB = SQLR01.GetValue( SQLR01.GetOrdinal( "AGD3P1" ) ).ToString().Trim();
							sCNUMB = SQLR01.GetValue( SQLR01.GetOrdinal( "AGD4P1" ) ).ToString().Trim();
							CHead.sAGD3P1_11 = cls_Static.sMarkPrintValue( cls_Static.sMarks_AV( sBNUMB, sCNUMB ) );
							sBNUMB = SQLR01.GetValue( SQLR01.GetOrdinal( "AGD3P2" ) ).ToString().Trim();
							sCNUMB = SQLR01.GetValue( SQLR01.GetOrdinal( "AGD4P2" ) ).ToString().Trim();
							CHead.sAGD3P2_11 = cls_Static.sMarkPrintValue( cls_Static.sMarks_AV( sBNUMB, sCNUMB ) );
							sBNUMB = SQLR01.GetValue( SQLR01.GetOrdinal( "AGD3P3" ) ).ToString().Trim();
							sCNUMB = SQLR01.GetValue( SQLR01.GetOrdinal( "AGD4P3" ) ).ToString().Trim();
							CHead.sAGD3P3_11 = cls_Static.sMarkPrintValue( cls_Static.sMarks_AV( sBNUMB, sCNUMB ) );
							sTheD34A = SQLR01.GetValue( SQLR01.GetOrdinal( "AGD34A" ) ).ToString().Trim();
							CHead.sAGDsS2AV_11 = cls_Static.sMarkPrintValue( sTheD34A );
							if( bEx )
							{
								sTheS2E2 = SQLR01.GetValue( SQLR01.GetOrdinal( "AGS2E2" ) ).ToString().Trim();
								CHead.sAGS2Ex_11 = cls_Static.sMarkPrintValue( sTheS2E2 );
								sTheS2AV = SQLR01.GetValue( SQLR01.GetOrdinal( "AGS2AV" ) ).ToString().Trim();
								sTheS12A = SQLR01.GetValue( SQLR01.GetOrdinal( "AGS12A" ) ).ToString().Trim();
							}
						}
					}

					// Sport uses DT06 row 11, has a single part, and is printed and totalled on
					// its own like Arabic.
					if( sAll == cls_Static.sSPORT )
					{
						sBNUMB = SQLR01.GetValue( SQLR01.GetOrdinal( "AGD1P1" ) ).ToString().Trim();
						sCNUMB = SQLR01.GetValue( SQLR01.GetOrdinal( "AGD2P1" ) ).ToString().Trim();
						CHead.sAGD1P1_12 = cls_Static.sMarkPrintValue( cls_Static.sMarks_AV( sBNUMB, sCNUMB ) );
						sBNUMB = SQLR01.GetValue( SQLR01.GetOrdinal( "AGD12A" ) ).ToString().Trim();
						CHead.sAGDsAV_12 = cls_Static.sMarkPrintValue( sBNUMB );
						if( bEx || ( psSem == "2" ) )
						{
							sBNUMB = SQLR01.GetValue( SQLR01.GetOrdinal( "AGS1E1" ) ).ToString().Trim();
							CHead.sAGSxEx_12 = cls_Static.sMarkPrintValue( sBNUMB );
							sBNUMB = SQLR01.GetValue( SQLR01.GetOrdinal( "AGS1AV" ) ).ToString().Trim();
							CHead.sAGSxAV_12 = cls_Static.sMarkPrintValue( sBNUMB );
						}

						iValue = (int) DT06.Rows[11]["AFMXMA"]; sA1 = DT06.Rows[11]["AFEXCL"].ToString(); sA2 = DT06.Rows[11]["AFREXC"].ToString();
						upd_TTLs( CHead.sAGDsAV_12, sA1, sA2, iValue, ref iTSemD1, ref iCoD1, ref iTSemD2, ref iCoSemD2 );
						upd_TTLs( CHead.sAGSxAV_12, sA1, sA2, iValue, ref iTSem1, ref iCo1, ref iTSem3, ref iCoSem );

						if( psSem == "2" )
						{
							sBNUMB = SQLR01.GetValue( SQLR01.GetOrdinal( "AGD3P1" ) ).ToString().Trim();
							sCNUMB = SQLR01.GetValue( SQLR01.GetOrdinal( "AGD4P1" ) ).ToString().Trim();
							CHead.sAGD3P1_12 = cls_Static.sMarkPrintValue( cls_Static.sMarks_AV( sBNUMB, sCNUMB ) );
							sBNUMB = SQLR01.GetValue( SQLR01.GetOrdinal( "AGD34A" ) ).ToString().Trim();
							CHead.sAGDsS2AV_12 = cls_Static.sMarkPrintValue( sBNUMB );
							if( bEx )
							{
								sBNUMB = SQLR01.GetValue( SQLR01.GetOrdinal( "AGS2E2" ) ).ToString().Trim();
								CHead.sAGS2Ex_12 = cls_Static.sMarkPrintValue( sBNUMB );
								sBNUMB = SQLR01.GetValue( SQLR01.GetOrdinal( "AGS2AV" ) ).ToString().Trim();
								CHead.sAGS2AV_12 = cls_Static.sMarkPrintValue( sBNUMB );
								sBNUMB = SQLR01.GetValue( SQLR01.GetOrdinal( "AGS12A" ) ).ToString().Trim();
								CHead.sAGS12A_12 = cls_Static.sMarkPrintValue( sBNUMB );
							}

							upd_TTLs( CHead.sAGDsS2AV_12, sA1, sA2, iValue, ref iTSemD1x, ref iCoD1x, ref iTSemD2x, ref iCoSemD2x );
							upd_TTLs( CHead.sAGS2AV_12, sA1, sA2, iValue, ref iTSem1x, ref iCo1x, ref iTSem3x, ref iCoSem3x );
							upd_TTLs( CHead.sAGS12A_12, sA1, sA2, iValue, ref iTFin12, ref iCoFin, ref iTFin12x, ref iCoFinx );
						}
					}

				}
				// The reader is closed before the group work and before dDecFinalValue receives
				// the same command, so that command can run again for this student.
				SQLR01.Close(); SQLM01.Parameters.Clear();

				// This handles the group of Geographic, Tarbia and History, with weight and flag
				// from DT06 row 4. Each group cell is the plain mean of the members' non-empty
				// marks. When AFEXCL is "Y" nothing is counted and every group cell stays unset.
				// For example, Geographic 12, Tarbia 15 and an empty History give iExUse 2 and
				// dSum 27, so the cell shows 13.5.
				iValue = (int) DT06.Rows[4]["AFMXMA"]; sA1 = DT06.Rows[4]["AFEXCL"].ToString(); iExUse = 0; dSum = 0.0M;
				if( sGeoD12A.Length > 0 && sA1 != "Y" ) { ++iExUse; dSum += cls_Static.decValue( sGeoD12A ); }
				if( sTarD12A.Length > 0 && sA1 != "Y" ) { ++iExUse; dSum += cls_Static.decValue( sTarD12A ); }
				if( sHisD12A.Length > 0 && sA1 != "Y" ) { ++iExUse; dSum += cls_Static.decValue( sHisD12A ); }
				if( iExUse > 0 ) CHead.sAGDsAV_05x = cls_Static.sMarkDispValue( dSum / (decimal) iExUse );
				// The counter and sum are reset before each column so that members from one column
				// never mix with another.
				iExUse = 0; dSum = 0.0M;
				// The same mean is taken over the exam marks; it is printed but not totalled.
				if( sGeoS1E1.Length > 0 && sA1 != "Y" ) { ++iExUse; dSum += cls_Static.decValue( sGeoS1E1 ); }
				if( sTarS1E1.Length > 0 && sA1 != "Y" ) { ++iExUse; dSum += cls_Static.decValue( sTarS1E1 ); }
				if( sHisS1E1.Length > 0 && sA1 != "Y" ) { ++iExUse; dSum += cls_Static.decValue( sHisS1E1 ); }
				if( iExUse > 0 ) CHead.sAGSxEx_05x = cls_Static.sMarkDispValue( dSum / (decimal) iExUse );
				iExUse = 0; dSum = 0.0M;
				// The same mean is taken over AGS1AV, and the result is the value that counts in
				// the semester total.
				if( sGeoS1AV.Length > 0 && sA1 != "Y" ) { ++iExUse; dSum += cls_Static.decValue( sGeoS1AV ); }
				if( sTarS1AV.Length > 0 && sA1 != "Y" ) { ++iExUse; dSum += cls_Static.decValue( sTarS1AV ); }
				if( sHisS1AV.Length > 0 && sA1 != "Y" ) { ++iExUse; dSum += cls_Static.decValue( sHisS1AV ); }
				if( iExUse > 0 ) CHead.sAGSxAV_05x = cls_Static.sMarkDispValue( dSum / (decimal) iExUse );

				// The group counts once in the totals. Its mean is added to the sum and row 4's
				// AFMXMA to the weight, in both pairs. These lines read the header fields just
				// set, so the means must be worked out first.
				if( CHead.sAGDsAV_05x.Length > 0 && sA1 != "Y" ) { iTSemD1 += cls_Static.decValue( CHead.sAGDsAV_05x ); iCoD1 += iValue; iTSemD2 += cls_Static.decValue( CHead.sAGDsAV_05x ); iCoSemD2 += iValue; }
				if( CHead.sAGSxAV_05x.Length > 0 && sA1 != "Y" ) { iTSem1 += cls_Static.decValue( CHead.sAGSxAV_05x ); iCo1 += iValue; iTSem3 += cls_Static.decValue( CHead.sAGSxAV_05x ); iCoSem += iValue; }

				// Semester 2 repeats the means for AGD34A, AGS2E2 and AGS2AV, still under row 4's
				// flag.
				if( psSem == "2" )
				{
					iExUse = 0; dSum = 0.0M;
					if( sGeoD34A.Length > 0 && sA1 != "Y" ) { ++iExUse; dSum += cls_Static.decValue( sGeoD34A ); }
					if( sTarD34A.Length > 0 && sA1 != "Y" ) { ++iExUse; dSum += cls_Static.decValue( sTarD34A ); }
					if( sHisD34A.Length > 0 && sA1 != "Y" ) { ++iExUse; dSum += cls_Static.decValue( sHisD34A ); }
					if( iExUse > 0 ) CHead.sAGDsS2AV_05x = cls_Static.sMarkDispValue( dSum / (decimal) iExUse );
					iExUse = 0; dSum = 0.0M;
					if( sGeoS2E2.Length > 0 && sA1 != "Y" ) { ++iExUse; dSum += cls_Static.decValue( sGeoS2E2 ); }
					if( sTarS2E2.Length > 0 && sA1 != "Y" ) { ++iExUse; dSum += cls_Static.decValue( sTarS2E2 ); }
					if( sHisS2E2.Length > 0 && sA1 != "Y" ) { ++iExUse; dSum += cls_Static.decValue( sHisS2E2 ); }
					if( iExUse > 0 ) CHead.sAGS2Ex_05x = cls_Static.sMarkDispValue( dSum / (decimal) iExUse );
					iExUse = 0; dSum = 0.0M;
					if( sGeoS2AV.Length > 0 && sA1 != "Y" ) { ++iExUse; dSum += cls_Static.decValue( sGeoS2AV ); }
					if( sTarS2AV.Length > 0 && sA1 != "Y" ) { ++iExUse; dSum += cls_Static.decValue( sTarS2AV ); }
					if( sHisS2AV.Length > 0 && sA1 != "Y" ) { ++iExUse; dSum += cls_Static.decValue( sHisS2AV ); }
					if( iExUse > 0 ) CHead.sAGS2AV_05x = cls_Static.sMarkDispValue( dSum / (decimal) iExUse );
					iExUse = 0; dSum = 0.0M;
					if( sGeoS12A.Length > 0 && sA1 != "Y" ) { ++iExUse; dSum += cls_Static.decValue( sGeoS12A ); }
					if( sTarS12A.Length > 0 && sA1 != "Y" ) { ++iExUse; dSum += cls_Static.decValue( sTarS12A ); }
					if( sHisS12A.Length > 0 && sA1 != "Y" ) { ++iExUse; dSum += cls_Static.decValue( sHisS12A ); }
					// The yearly group cell is not the mean of the members' AGS12A values; those
					// only decide, through iExUse, whether the cell is filled. The value is the
					// mean of the group's two semester averages, so 12 and 14 give 13.
					if( iExUse > 0 ) CHead.sAGS12A_05x = cls_Static.sMarkDispValue( ( cls_Static.decValue( CHead.sAGSxAV_05x ) + cls_Static.decValue( CHead.sAGS2AV_05x ) ) / 2.0M );
					// The semester-2 and yearly group values go into the x and final pairs with
					// row 4's weight.
					if( CHead.sAGDsS2AV_05x.Length > 0 && sA1 != "Y" ) { iTSemD1x += cls_Static.decValue( CHead.sAGDsS2AV_05x ); iCoD1x += iValue; iTSemD2x += cls_Static.decValue( CHead.sAGDsS2AV_05x ); iCoSemD2x += iValue; }
					if( CHead.sAGS2AV_05x.Length > 0 && sA1 != "Y" ) { iTSem1x += cls_Static.decValue( CHead.sAGS2AV_05x ); iCo1x += iValue; iTSem3x += cls_Static.decValue( CHead.sAGS2AV_05x ); iCoSem3x += iValue; }
					if( CHead.sAGS12A_05x.Length > 0 && sA1 != "Y" ) { iTFin12 += cls_Static.decValue( CHead.sAGS12A_05x ); iCoFin += iValue; iTFin12x += cls_Static.decValue( CHead.sAGS12A_05x ); iCoFinx += iValue; }
				}

				// The second group, Technology, Art, Music and Theatre, works the same way under
				// DT06 row 7, and sA1 now holds row 7's AFEXCL. For example, 16, 14, 18 and an
				// empty Theatre give 48 ÷ 3 = 16.
				iValue = (int) DT06.Rows[7]["AFMXMA"]; sA1 = DT06.Rows[7]["AFEXCL"].ToString(); iExUse = 0; dSum = 0.0M;
				if( sTecD12A.Length > 0 && sA1 != "Y" ) { ++iExUse; dSum += cls_Static.decValue( sTecD12A ); }
				if( sArtD12A.Length > 0 && sA1 != "Y" ) { ++iExUse; dSum += cls_Static.decValue( sArtD12A ); }
				if( sMusD12A.Length > 0 && sA1 != "Y" ) { ++iExUse; dSum += cls_Static.decValue( sMusD12A ); }
				if( sTheD12A.Length > 0 && sA1 != "Y" ) { ++iExUse; dSum += cls_Static.decValue( sTheD12A ); }
				if( iExUse > 0 ) CHead.sAGDsAV_08x = cls_Static.sMarkDispValue( dSum / (decimal) iExUse );
				iExUse = 0; dSum = 0.0M;
				if( sTecS1E1.Length > 0 && sA1 != "Y" ) { ++iExUse; dSum += cls_Static.decValue( sTecS1E1 ); }
				if( sArtS1E1.Length > 0 && sA1 != "Y" ) { ++iExUse; dSum += cls_Static.decValue( sArtS1E1 ); }
				if( sMusS1E1.Length > 0 && sA1 != "Y" ) { ++iExUse; dSum += cls_Static.decValue( sMusS1E1 ); }
				if( sTheS1E1.Length > 0 && sA1 != "Y" ) { ++iExUse; dSum += cls_Static.decValue( sTheS1E1 ); }
				if( iExUse > 0 ) CHead.sAGSxEx_08x = cls_Static.sMarkDispValue( dSum / (decimal) iExUse );
				iExUse = 0; dSum = 0.0M;
				if( sTecS1AV.Length > 0 && sA1 != "Y" ) { ++iExUse; dSum += cls_Static.decValue( sTecS1AV ); }
				if( sArtS1AV.Length > 0 && sA1 != "Y" ) { ++iExUse; dSum += cls_Static.decValue( sArtS1AV ); }
				if( sMusS1AV.Length > 0 && sA1 != "Y" ) { ++iExUse; dSum += cls_Static.decValue( sMusS1AV ); }
				if( sTheS1AV.Length > 0 && sA1 != "Y" ) { ++iExUse; dSum += cls_Static.decValue( sTheS1AV ); }
				if( iExUse > 0 ) CHead.sAGSxAV_08x = cls_Static.sMarkDispValue( dSum / (decimal) iExUse );
				// The group's AGD12A and AGS1AV means count once in the semester pairs, with row
				// 7's weight.
				if( CHead.sAGDsAV_08x.Length > 0 && sA1 != "Y" ) { iTSemD1 += cls_Static.decValue( CHead.sAGDsAV_08x ); iCoD1 += iValue; iTSemD2 += cls_Static.decValue( CHead.sAGDsAV_08x ); iCoSemD2 += iValue; }
				if( CHead.sAGSxAV_08x.Length > 0 && sA1 != "Y" ) { iTSem1 += cls_Static.decValue( CHead.sAGSxAV_08x ); iCo1 += iValue; iTSem3 += cls_Static.decValue( CHead.sAGSxAV_08x ); iCoSem += iValue; }

				// Semester 2 follows the same steps as the first group, still under row 7's flag.
				if( psSem == "2" )
				{
					iExUse = 0; dSum = 0.0M;
					if( sTecD34A.Length > 0 && sA1 != "Y" ) { ++iExUse; dSum += cls_Static.decValue( sTecD34A ); }
					if( sArtD34A.Length > 0 && sA1 != "Y" ) { ++iExUse; dSum += cls_Static.decValue( sArtD34A ); }
					if( sMusD34A.Length > 0 && sA1 != "Y" ) { ++iExUse; dSum += cls_Static.decValue( sMusD34A ); }
					if( sTheD34A.Length > 0 && sA1 != "Y" ) { ++iExUse; dSum += cls_Static.decValue( sTheD34A ); }
					if( iExUse > 0 ) CHead.sAGDsS2AV_08x = cls_Static.sMarkDispValue( dSum / (decimal) iExUse );
					iExUse = 0; dSum = 0.0M;
					if( sTecS2E2.Length > 0 && sA1 != "Y" ) { ++iExUse; dSum += cls_Static.decValue( sTecS2E2 ); }
					if( sArtS2E2.Length > 0 && sA1 != "Y" ) { ++iExUse; dSum += cls_Static.decValue( sArtS2E2 ); }
					if( sMusS2E2.Length > 0 && sA1 != "Y" ) { ++iExUse; dSum += cls_Static.decValue( sMusS2E2 ); }
					if( sTheS2E2.Length > 0 && sA1 != "Y" ) { ++iExUse; dSum += cls_Static.decValue( sTheS2E2 ); }
					if( iExUse > 0 ) CHead.sAGS2Ex_08x = cls_Static.sMarkDispValue( dSum / (decimal) iExUse );
					iExUse = 0; dSum = 0.0M;
					if( sTecS2AV.Length > 0 && sA1 != "Y" ) { ++iExUse; dSum += cls_Static.decValue( sTecS2AV ); }
					if( sArtS2AV.Length > 0 && sA1 != "Y" ) { ++iExUse; dSum += cls_Static.decValue( sArtS2AV ); }
					if( sMusS2AV.Length > 0 && sA1 != "Y" ) { ++iExUse; dSum += cls_Static.decValue( sMusS2AV ); }
					if( sTheS2AV.Length > 0 && sA1 != "Y" ) { ++iExUse; dSum += cls_Static.decValue( sTheS2AV ); }
					if( iExUse > 0 ) CHead.sAGS2AV_08x = cls_Static.sMarkDispValue( dSum / (decimal) iExUse );
					iExUse = 0; dSum = 0.0M;
					if( sTecS12A.Length > 0 && sA1 != "Y" ) { ++iExUse; dSum += cls_Static.decValue( sTecS12A ); }
					if( sArtS12A.Length > 0 && sA1 != "Y" ) { ++iExUse; dSum += cls_Static.decValue( sArtS12A ); }
					if( sMusS12A.Length > 0 && sA1 != "Y" ) { ++iExUse; dSum += cls_Static.decValue( sMusS12A ); }
					if( sTheS12A.Length > 0 && sA1 != "Y" ) { ++iExUse; dSum += cls_Static.decValue( sTheS12A ); }
					// As for the first group, the yearly cell is the mean of AGSxAV_08x and
					// AGS2AV_08x, filled only when some member has an AGS12A mark.
					if( iExUse > 0 ) CHead.sAGS12A_08x = cls_Static.sMarkDispValue( ( cls_Static.decValue( CHead.sAGSxAV_08x ) + cls_Static.decValue( CHead.sAGS2AV_08x ) ) / 2.0M );
					if( CHead.sAGDsS2AV_08x.Length > 0 && sA1 != "Y" ) { iTSemD1x += cls_Static.decValue( CHead.sAGDsS2AV_08x ); iCoD1x += iValue; iTSemD2x += cls_Static.decValue( CHead.sAGDsS2AV_08x ); iCoSemD2x += iValue; }
					if( CHead.sAGS2AV_08x.Length > 0 && sA1 != "Y" ) { iTSem1x += cls_Static.decValue( CHead.sAGS2AV_08x ); iCo1x += iValue; iTSem3x += cls_Static.decValue( CHead.sAGS2AV_08x ); iCoSem3x += iValue; }
					if( CHead.sAGS12A_08x.Length > 0 && sA1 != "Y" ) { iTFin12 += cls_Static.decValue( CHead.sAGS12A_08x ); iCoFin += iValue; iTFin12x += cls_Static.decValue( CHead.sAGS12A_08x ); iCoFinx += iValue; }
				}

				// Each total block runs only when some weight was collected. The raw sum is
				// printed as it is, and the scaled average is sum × dPass ÷ summed weights. For
				// example, a sum of 45 with weights adding to 60 and dPass 20 gives 15. That value
				// goes to sGet_Result with the gender and sSem.
				if( iCoD1 > 0 )
				{
					CHead.sTTLS1DsAvr = cls_Static.sMarkDispValue( iTSemD1 );
					if( iCoSemD2 > 0 )
					{
						sA1 = cls_Static.sMarkDispValue( iTSemD2 * (decimal) dPass / (decimal) iCoSemD2 );
						CHead.sTTLS1DsAvr20 = sA1;
						CHead.sRsltS1DsAvr = cls_Static.sGet_Result( sA1, sGender, sSem );
					}
				}

				// The same steps apply to the AGS1AV pairs.
				if( iCo1 > 0 )
				{
					CHead.sTTLS1Avr = cls_Static.sMarkDispValue( iTSem1 );
					if( iCoSem > 0 )
					{
						sA1 = cls_Static.sMarkDispValue( iTSem3 * (decimal) dPass / (decimal) iCoSem );
						CHead.sTTLS1Avr20 = sA1;
						CHead.sRsltS1Avr = cls_Static.sGet_Result( sA1, sGender, sSem );
					}
				}

				// The same steps apply to the semester-2 AGD34A pairs.
				if( iCoD1x > 0 )
				{
					CHead.sTTLS2DsAvr = cls_Static.sMarkDispValue( iTSemD1x );
					if( iCoSemD2x > 0 )
					{
						sA1 = cls_Static.sMarkDispValue( iTSemD2x * (decimal) dPass / (decimal) iCoSemD2x );
						CHead.sTTLS2DsAvr20 = sA1;
						CHead.sRsltS2DsAvr = cls_Static.sGet_Result( sA1, sGender, sSem );
					}
				}

				// The same steps apply to the semester-2 AGS2AV pairs.
				if( iCo1x > 0 )
				{
					CHead.sTTLS2Avr = cls_Static.sMarkDispValue( iTSem1x );
					if( iCoSem3x > 0 )
					{
						sA1 = cls_Static.sMarkDispValue( iTSem3x * (decimal) dPass / (decimal) iCoSem3x );
						CHead.sTTLS2Avr20 = sA1;
						CHead.sRsltS2Avr = cls_Static.sGet_Result( sA1, sGender, sSem );
					}
				}

				// The first final total is passed with the command and student key to
				// dDecFinalValue, and its returned value is printed. The scaled average also runs
				// the second final total through dDecFinalValue before scaling. The result text
				// uses sNameSSPC rather than sSem.
				if( iCoFin > 0 )
				{
					iTFin12 = cls_Static.dDecFinalValue( SQLM01, sADNUMB, iTFin12 );
					CHead.sTTLSem12 = cls_Static.sMarkDispValue( iTFin12 );
					if( iCoFinx > 0 )
					{
						sA1 = cls_Static.sMarkDispValue( cls_Static.dDecFinalValue( SQLM01, sADNUMB, iTFin12x ) * (decimal) dPass / (decimal) iCoFinx );
						CHead.sTTLAV20 = sA1;
						CHead.sResult = cls_Static.sGet_Result( sA1, sGender, sNameSSPC );
					}
				}

				// Any psSem other than "1" adds an Arabic label followed by the student's rank
				// from sRank, looked up with the gender.
				if( psSem != "1" ) CHead.sAGS12A_Top = "الترتيب: " + sRank.sGet_Student_Rank( sADNUMB, sGender );

				// The header is added even when the student had no subject rows, so every ticked
				// student gets a page.
				CLivret.Add( CHead );
			} SQLR01.Dispose(); SQLM01.Dispose();  SQLC01.Dispose();

			// frmReport receives the headers as "DataSet1", the embedded report definition and the
			// nine parameters; the other arguments are passed as they stand.
			frmReport fRep01 = new frmReport( "DataSet1", "", "BelvaVia.rptLivret_04_06_V3.rdlc", CLivret, null, rptP, false );

			// The progress bar is hidden before the report opens. Show is non-modal, so the method
			// returns while the report window stays open.
			this.pBarEx.Visible = false;
			fRep01.Show();
		}
	}
}
