/*
 * Builds and shows a class-wide marks report for one class section. Students are read from the
 * database, each subject becomes a report column, and every student gets three printed lines, one
 * for each of the mark columns named by psAGDXX, psAGSXEX and psAGSXAV. The column layout in
 * dt_CRS_RES is built first: group members are brought together with a SUB subtotal column after
 * them, force-merged subjects absorb other subjects, rows flagged S are dropped, and TOTAL,
 * OVER20, RESULT and Rank columns follow along with excluded subjects. Per-student marks then fill
 * dt_NamesMarks and its two copies, while per-column statistics collect in dt_CRS_RES. Group
 * positions are stored as row indexes in dt_AP_AQ, so some row moves and every S-row removal are
 * followed by cls_Static.ShiftRowIndexes calls.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using System.Data.SqlClient;
using System.IO;

namespace BelvaVia
{
    public partial class frmPrintsNamesMarks: Form
    {
        /// <summary>
        /// psAANUMB selects the subjects and groups, while the students come from the form's
        /// sAANUMB00 and sABNUMB00 fields. psAGDXX, psAGSXEX and psAGSXAV are column names in
        /// CSAGPT that are read by name. Each must be one of the six columns selected from that
        /// table, or GetOrdinal throws. psTitle goes to the report unchanged.
        /// </summary>
        private void Print_AvrDet(string psAANUMB, string psABNUMB, string psTitle, string psAGDXX, string psAGSXEX, string psAGSXAV)
        {
            // The DoEvents calls throughout this method process pending window messages. This lets
            // the progress bar repaint while the method runs on the UI thread, and it also lets
            // other UI events run in the middle of the work.
            pBarEx.Visible=true;pBarEx.Value=0;Application.DoEvents();
            string sAANAMA_sABNAME="";
            // The class label passed as psClasName joins the form's sAANAMA00 and sABNAME00 with a
            // fixed Arabic word between them.
            sAANAMA_sABNAME="" + sAANAMA00+" شعبة "+ sABNAME00;
            string sExam,sExam_Date,sSems;sExam="";sExam_Date="";sSems="";
            // Get_AAPMXX fills the exam label, the exam date and sSems for psAANUMB by reference.
            // sSems, read as a number, is the scale of the student average. A result of 0 falls
            // back to 20, so the average is out of 20 unless a nonzero scale is stored. sExam is
            // used again later in sGet_Result.
            cls_Static.Get_AAPMXX(psAANUMB,ref sExam,ref sExam_Date,ref sSems);
            int iAAPMXX=0;
            iAAPMXX=cls_Static.iValue(sSems);
            if(iAAPMXX==0){iAAPMXX=20;}
            // One rank table is built for each mark column. Each is asked later for a student's
            // rank by ADNUMB, and the returned text goes straight into a cell.
            cls_Students_Rank Students_Rank_DXX=cls_Static.cGet_Students_Rank(psAANUMB,psABNUMB,psAGDXX);
            cls_Students_Rank Students_Rank_EX=cls_Static.cGet_Students_Rank(psAANUMB,psABNUMB,psAGSXEX);
            cls_Students_Rank Students_Rank_AV=cls_Static.cGet_Students_Rank(psAANUMB,psABNUMB,psAGSXAV);

            // One connection and one command serve every query in this method. Only CommandText
            // and the values of @APNUMB, @AENUMB and @ADNUMB change between queries. Those three
            // parameters are added here with empty values and filled in inside the loops.
            SqlConnection conn = new SqlConnection(cls_Static.sConStr);
            conn.Open();
            SqlCommand cmd = conn.CreateCommand();
            cmd.Parameters.AddWithValue("@BANUMB",cls_Static.sBANUMB ?? "");
            cmd.Parameters.AddWithValue("@CACODE",cls_Static.sCACODE ?? "");
            cmd.Parameters.AddWithValue("@AANUMB",psAANUMB ?? "");
            cmd.Parameters.AddWithValue("@AANUMB00",sAANUMB00 ?? "");
            cmd.Parameters.AddWithValue("@ABNUMB00",sABNUMB00 ?? "");
            cmd.Parameters.AddWithValue("@APNUMB","");
            cmd.Parameters.AddWithValue("@AENUMB","");
            cmd.Parameters.AddWithValue("@ADNUMB","");

            string sSQL="";
            // Student list. F00 is the class number, F01 the full name built from three parts, F02
            // is ADNUMB, F03 is the ADGEND value passed to sGet_Result, and F04 is the ADSHAM
            // value shown in the optional ADSHAM column. Students with ADQUIT='Y' are left out.
            // Rows come back sorted by full name, which is the print order.
            sSQL="SELECT RTRIM(ADCNUM) AS F00, RTRIM(ADNAME) +' '+ RTRIM(ADFATH) +' '+ RTRIM(ADLAST) AS F01,RTRIM(ADNUMB) AS F02,RTRIM(ADGEND) AS F03,RTRIM(ADSHAM) AS F04 FROM CSADPT "+
            "LEFT JOIN CSAAPT ON ADBANB=AABANB AND ADAANB=AANUMB "+
            "LEFT JOIN CSABPT ON ADBANB=ABBANB AND ADABNB=ABNUMB "+
            "WHERE ADBANB=@BANUMB AND ADCACD=@CACODE AND ADAANB=@AANUMB00 AND ADABNB=@ABNUMB00 AND ADQUIT<>'Y' "+
            "ORDER BY RTRIM(ADNAME) +' '+ RTRIM(ADFATH) +' '+ RTRIM(ADLAST)";

            cmd.CommandText = sSQL;

            SqlDataAdapter da_sqlServer = new SqlDataAdapter(cmd);
            DataTable dt_AVR = new DataTable();
            dt_AVR.Rows.Clear();da_sqlServer.Fill(dt_AVR);

            // iStudentCount is both the student count shown on the report and the divisor of the
            // progress percentage. The loop that divides by it only runs when there is at least
            // one row.
            int iStudentCount=dt_AVR.Rows.Count;

            // Parameter slots: 0 to 4 are fixed header values, 5 to 26 are the names
            // psAENAME00..21, 27 to 48 are the maxima psCrsMax00..21, and 49 is the background
            // image. That leaves room for exactly 22 report columns, the same number as the C and
            // CC columns in the student tables.
            Microsoft.Reporting.WinForms.ReportParameter[] rptParams = new Microsoft.Reporting.WinForms.ReportParameter[50];
            rptParams[0] = new Microsoft.Reporting.WinForms.ReportParameter("psSchoolName",cls_Static.sSchool_Name);
            rptParams[1] = new Microsoft.Reporting.WinForms.ReportParameter("psSchoolYear",cls_Static.sSchool_Year);
            rptParams[2] = new Microsoft.Reporting.WinForms.ReportParameter("psClasName",sAANAMA_sABNAME);
            rptParams[3] = new Microsoft.Reporting.WinForms.ReportParameter("psTitle",psTitle);
            rptParams[4] = new Microsoft.Reporting.WinForms.ReportParameter("psStudentCount",iStudentCount.ToString());

            // dt_CRS_RES holds one row per report column, and a row's position is its C/CC column
            // number in the student tables. This first fill takes the non-excluded subjects in
            // AFPRIO order. The other selected columns start as empty strings and serve as
            // per-column accumulators and flags: extremes, FStud counters, FMarkCount, FMarkTTL
            // and the FCOLTYP tag of non-subject columns.
            sSQL="SELECT '' AS FAPNUMB,AFAENB AS FAENUMB,AFMXMA AS FAFMXMA,AENAME AS FAENAME,'' AS FAFEXCL,'' AS FAFREXC,AFMERG AS FAFMERG,'' AS FAWAENEs,"+
            "'' AS FMark,'' AS FMarkTTL,'' AS FMarkMax,'' AS FMarkMin,'' AS FStudPass,'' AS FStudUb15,'' AS FStudUn05,'' AS FStudB95_10,'' AS FStudB85_95,'' AS FMarkCount,'' AS FCrsAvr,'' AS FCOLTYP,'' AS FMarkTTL_Counted FROM CSAFPT "+
            "LEFT JOIN CSAEPT ON AFBANB=AEBANB AND AFAENB=AENUMB "+
            "WHERE AFBANB=@BANUMB AND AFCACD=@CACODE AND AFAANB=@AANUMB AND AFEXCL<>'Y' "+
            "ORDER BY AFPRIO";
            cmd.CommandText = sSQL;
            // The adapter runs its SelectCommand on every Fill. That is the same cmd object each
            // time, so changing CommandText already changes the next query; the reassignment does
            // not change which command runs.
            da_sqlServer.SelectCommand = cmd;
            DataTable dt_CRS_RES = new DataTable();
            da_sqlServer.Fill(dt_CRS_RES);

            string sFAPNUMB="",sAPNAME="";
            int iPrint_APNUMB_Order=0;

            // Groups of psAANUMB that have at least one member in CSAQPT, in APPRIO order.
            // FiIndx_S and FiIndx_E will hold the first and last dt_CRS_RES index of the group's
            // members once they are placed together, and FiIndx the index of the SUB column after
            // them. All three are stored as strings.
            sSQL="SELECT APNUMB,APNAME,APPRIO,COUNT(AQAPNB),'' AS FiIndx,'' AS FiIndx_S,'' AS FiIndx_E FROM CSAPPT "+
            "LEFT JOIN CSAQPT ON APBANB=AQBANB AND APCACD=AQCACD AND APNUMB=AQAPNB "+
            "WHERE APBANB=@BANUMB AND APCACD=@CACODE AND APAANB=@AANUMB "+
            "GROUP BY APNUMB,APNAME,APPRIO HAVING COUNT(AQAPNB)>0 "+
            "ORDER BY APPRIO";
            cmd.CommandText = sSQL;
            da_sqlServer.SelectCommand = cmd;
            DataTable dt_AP_AQ = new DataTable();
            da_sqlServer.Fill(dt_AP_AQ);

            DataTable dt_AQ = new DataTable();
            DataRow drRow,drDest;
            string sAQAENB,sFAENUMB;
            int iIndx,iIndx_S,iIndx_E,iIndx_F,iTotalMax;
            // Each group's members are placed as consecutive rows, starting at the position of its
            // first member. Example: with rows A,B,C,D and members A and C, A is at 0. C is copied
            // to 1 and the original is removed, giving A,C,B,D with start 0 and end 1. A SUB row
            // then goes in at 2, giving A,C,SUB,B,D.
            for(int i=0;i<dt_AP_AQ.Rows.Count;i++)
            {
                Application.DoEvents();
                sFAPNUMB=dt_AP_AQ.Rows[i]["APNUMB"].ToString();
                sAPNAME=dt_AP_AQ.Rows[i]["APNAME"].ToString();

                sSQL="SELECT AQAENB FROM CSAQPT WHERE AQBANB=@BANUMB AND AQCACD=@CACODE AND AQAANB=@AANUMB AND AQAPNB=@APNUMB ORDER BY AQAENB";
                cmd.Parameters["@APNUMB"].Value=sFAPNUMB;
                cmd.CommandText = sSQL;
                da_sqlServer.SelectCommand = cmd;
                // dt_AQ is reused for every group. Clearing its rows before Fill keeps one group's
                // members from mixing with the previous group's members.
                dt_AQ.Rows.Clear();da_sqlServer.Fill(dt_AQ);
                // A group with fewer than two members is skipped and keeps empty FiIndx fields.
                if(dt_AQ.Rows.Count<2){continue;}

                // The first member in AQAENB order anchors the group. If it is not among the
                // columns, for example because it was filtered out as excluded, the whole group is
                // skipped even when other members are present.
                sAQAENB=dt_AQ.Rows[0]["AQAENB"].ToString().Trim();
                iIndx_F=-1;
                for(int y=0;y<dt_CRS_RES.Rows.Count;y++)
                {
                    Application.DoEvents();
                    // Subject numbers are compared after Trim on both sides, so trailing padding
                    // in either table does not stop a match.
                    if(dt_CRS_RES.Rows[y]["FAENUMB"].ToString().Trim()!=sAQAENB){continue;}
                    iIndx_F=y;break;
                }
                if(iIndx_F<0){continue;}
                dt_AP_AQ.Rows[i]["FiIndx_S"]=iIndx_F.ToString();iIndx_S=iIndx_F;
                for(int x=1;x<dt_AQ.Rows.Count;x++)
                {
                    Application.DoEvents();
                    sAQAENB=dt_AQ.Rows[x]["AQAENB"].ToString().Trim();
                    iIndx=-1;
                    for(int y=0;y<dt_CRS_RES.Rows.Count;y++)
                    {
                        Application.DoEvents();
                        if(dt_CRS_RES.Rows[y]["FAENUMB"].ToString().Trim()!=sAQAENB){continue;}
                        iIndx=y;break;
                    }
                    if(iIndx<0){continue;}
                    // iIndx_F is the slot directly after the last placed member. A member found
                    // anywhere else is moved there. A row already in the table cannot be inserted
                    // a second time, so a new row receives its ItemArray at the slot, and then the
                    // original is removed.
                    ++iIndx_F;
                    if(iIndx_F!=iIndx)
                    {
                        drDest=dt_CRS_RES.Rows[iIndx];
                        drRow=dt_CRS_RES.NewRow();
                        drRow.ItemArray=drDest.ItemArray;
                        dt_CRS_RES.Rows.InsertAt(drRow,iIndx_F);
                        dt_CRS_RES.Rows.Remove(drDest);
                        // When the original sat before the slot, inserting first and removing
                        // second leaves the copy one index lower. Example: with the first member
                        // at 2 and the next member at 0, the copy goes in at 3 and removing index
                        // 0 leaves it at 2, directly after the first member, which is now at 1.
                        // Indexes stored in that range are passed to ShiftRowIndexes, and the
                        // group's start is re-read because that call may have changed it.
                        if(iIndx<iIndx_F){cls_Static.ShiftRowIndexes(dt_AP_AQ,new string[]{"FiIndx","FiIndx_S","FiIndx_E"},iIndx+1,iIndx_F);iIndx_F--;iIndx_S=cls_Static.iValue(dt_AP_AQ.Rows[i]["FiIndx_S"].ToString());}
                        // FiIndx_E follows the last placed member, so the subtotal can later sum
                        // the whole range from FiIndx_S to FiIndx_E.
                        dt_AP_AQ.Rows[i]["FiIndx_E"]=iIndx_F.ToString();
                    }else
                    {
                        dt_AP_AQ.Rows[i]["FiIndx_E"]=iIndx_F.ToString();
                    }
                }
                // If no second member could be placed because the others are not columns, no SUB
                // column is added and FiIndx stays empty, although FiIndx_S has already been
                // written.
                if(iIndx_F<=iIndx_S){continue;}

                // The SUB column goes directly after the last member and carries the group name as
                // its header. Its empty FAENUMB is what later loops use to treat it as a
                // non-subject column: it gets no marks of its own and is left out of the grand
                // maximum.
                dt_AP_AQ.Rows[i]["FiIndx"]=(iIndx_F+1).ToString();
                drRow=dt_CRS_RES.NewRow();
                drRow["FAPNUMB"]=sFAPNUMB;
                drRow["FAENUMB"]="";
                drRow["FAFMXMA"]="";
                drRow["FAENAME"]=sAPNAME;
                drRow["FAFEXCL"]="";
                drRow["FAFREXC"]="";
                drRow["FAFMERG"]="";
                drRow["FAWAENEs"]="";
                drRow["FMark"]="";
                drRow["FMarkTTL"]="";
                drRow["FMarkMax"]="";
                drRow["FMarkMin"]="";
                drRow["FStudPass"]="";
                drRow["FStudUb15"]="";
                drRow["FStudUn05"]="";
                drRow["FStudB95_10"]="";
                drRow["FStudB85_95"]="";
                drRow["FMarkCount"]="";
                drRow["FCrsAvr"]="";
                drRow["FCOLTYP"]="SUB";
                drRow["FMarkTTL_Counted"]="";
                dt_CRS_RES.Rows.InsertAt(drRow,iIndx_F+1);
            }//for(int i=0;i<dt_AP_AQ.Rows.Count;i++)
            // Second pass over the groups: the SUB column's maximum becomes the sum of its
            // members' maxima, so members with maxima 20 and 40 give 60. The format ### prints 0
            // as an empty string, so a group whose members have no maxima shows a blank maximum.
            for(int x=0;x<dt_AP_AQ.Rows.Count;x++)
            {
                Application.DoEvents();
                sFAPNUMB=dt_AP_AQ.Rows[x]["APNUMB"].ToString();
                // This loop and the per-student subtotal loop read FiIndx* through iValue. A group
                // without a SUB row has an empty FiIndx and is skipped.
                if(dt_AP_AQ.Rows[x]["FiIndx"].ToString().Length==0){continue;}
                iIndx_S=cls_Static.iValue(dt_AP_AQ.Rows[x]["FiIndx_S"].ToString());
                iIndx_E=cls_Static.iValue(dt_AP_AQ.Rows[x]["FiIndx_E"].ToString());
                iIndx_F=cls_Static.iValue(dt_AP_AQ.Rows[x]["FiIndx"].ToString());
                iTotalMax=0;
                for(int y=iIndx_S;y<=iIndx_E;y++){iTotalMax+=cls_Static.iValue(dt_CRS_RES.Rows[y]["FAFMXMA"].ToString());}
                dt_CRS_RES.Rows[iIndx_F]["FAFMXMA"]=iTotalMax.ToString("###");
            }

            // Force-merge pass: each AFMERG='F' subject that is a column absorbs the subjects
            // listed for it in CSAWPT. Their numbers are appended, comma-separated, to its
            // FAWAENEs, which the mark loop reads to average their marks. Their names are appended
            // to its header, so column X absorbing Y and Z is headed X,Y,Z.
            sSQL="SELECT AFAENB FROM CSAFPT WHERE AFBANB=@BANUMB AND AFCACD=@CACODE AND AFAANB=@AANUMB AND AFMERG='F' ORDER BY AFPRIO";
            cmd.CommandText = sSQL;
            da_sqlServer.SelectCommand = cmd;
            DataTable dt_FORCE_MERGE = new DataTable();
            da_sqlServer.Fill(dt_FORCE_MERGE);

            string sAFAENB_S,sAFAENB_E,sAFAENB,sAWAENE;
            int iIndx_COMM=0;
            SqlDataReader drsDataReader=null;
            for(int i=0;i<dt_FORCE_MERGE.Rows.Count;i++)
            {
                Application.DoEvents();
                sAFAENB_S=dt_FORCE_MERGE.Rows[i]["AFAENB"].ToString().Trim();
                iIndx_COMM=-1;
                for(int y=0;y<dt_CRS_RES.Rows.Count;y++)
                {
                    Application.DoEvents();
                    if(dt_CRS_RES.Rows[y]["FAENUMB"].ToString().Trim()==sAFAENB_S){iIndx_COMM=y;break;}
                }
                if(iIndx_COMM<0){continue;}
                sSQL="SELECT AWAENE FROM CSAWPT WHERE AWBANB=@BANUMB AND AWCACD=@CACODE AND AWAANB=@AANUMB AND AWAENB=@AENUMB ORDER BY AWAENE";
                cmd.Parameters["@AENUMB"].Value=sAFAENB_S;
                // The reader is closed before the command runs again, inside each outer iteration.
                // A SqlConnection allows only one open reader at a time unless MARS is enabled,
                // and every later query here shares this connection.
                cmd.CommandText = sSQL;drsDataReader = cmd.ExecuteReader();
                while(drsDataReader.Read())
                {
                    Application.DoEvents();
                    sAFAENB_E=drsDataReader.GetValue(drsDataReader.GetOrdinal("AWAENE")).ToString().Trim();
                    iIndx=-1;
                    for(int y=0;y<dt_CRS_RES.Rows.Count;y++)
                    {
                        Application.DoEvents();
                        if(dt_CRS_RES.Rows[y]["FAENUMB"].ToString().Trim()==sAFAENB_E){iIndx=y;break;}
                    }
                    // Only absorbed subjects that are themselves columns at this point are
                    // recorded; any others are ignored.
                    if(iIndx<0){continue;}
                    sAWAENE=dt_CRS_RES.Rows[iIndx_COMM]["FAWAENEs"].ToString().Trim();
                    if(sAWAENE.Length==0){dt_CRS_RES.Rows[iIndx_COMM]["FAWAENEs"]=sAFAENB_E;}else{dt_CRS_RES.Rows[iIndx_COMM]["FAWAENEs"]=sAWAENE+","+sAFAENB_E;}
                    sAPNAME=dt_CRS_RES.Rows[iIndx]["FAENAME"].ToString().Trim();
                    sAWAENE=dt_CRS_RES.Rows[iIndx_COMM]["FAENAME"].ToString().Trim();
                    if(sAWAENE.Length==0){dt_CRS_RES.Rows[iIndx_COMM]["FAENAME"]=sAPNAME;}else{dt_CRS_RES.Rows[iIndx_COMM]["FAENAME"]=sAWAENE+","+sAPNAME;}
                }//while(drsDataReader.Read())
                drsDataReader.Close();
            }//for(int i=0;i<dt_FORCE_MERGE.Rows.Count;i++)

            // Rows whose FAFMERG is 'S' are dropped, walking backward so that RemoveAt does not
            // shift rows still to be checked. Each removal shifts the stored group indexes from
            // i+1 upward. The numbers of dropped subjects can still appear in an absorbing row's
            // FAWAENEs, and their marks are then read from CSAGPT by number.
            for(int i=dt_CRS_RES.Rows.Count-1;i>=0;i--)
            {
                Application.DoEvents();
                if(dt_CRS_RES.Rows[i]["FAFMERG"].ToString().Trim()=="S"){dt_CRS_RES.Rows.RemoveAt(i);cls_Static.ShiftRowIndexes(dt_AP_AQ,new string[]{"FiIndx","FiIndx_S","FiIndx_E"},i+1,int.MaxValue);}
            }

            // Grand maximum for the TOTAL column: the sum of FAFMXMA over real subject columns
            // only. SUB columns have an empty FAENUMB and are skipped, so group members are not
            // counted twice. A merged column contributes only its own maximum, not those of the
            // subjects it absorbed.
            int iTOTAL_MARK_MAX=0;
            for(int i=0;i<dt_CRS_RES.Rows.Count;i++)
            {
                Application.DoEvents();
                sFAENUMB=dt_CRS_RES.Rows[i]["FAENUMB"].ToString().Trim();
                if(sFAENUMB.Length==0){continue;}
                iTOTAL_MARK_MAX+=cls_Static.iValue(dt_CRS_RES.Rows[i]["FAFMXMA"].ToString());
            }
            // iPrint_APNUMB_Order is the index of the TOTAL column. The next three rows take fixed
            // offsets from it: +1 is OVER20, the scaled average with its header maximum fixed at
            // 20; +2 is RESULT; +3 is Rank. The student loop writes cells by these offsets, so
            // their order must not change.
            iPrint_APNUMB_Order=dt_CRS_RES.Rows.Count;
            drRow=dt_CRS_RES.NewRow();
            drRow["FAPNUMB"]="";
            drRow["FAENUMB"]="";
            drRow["FAFMXMA"]=iTOTAL_MARK_MAX.ToString("###");
            drRow["FAENAME"]="المجموع";
            drRow["FAFEXCL"]="";
            drRow["FAFREXC"]="";
            drRow["FAFMERG"]="";
            drRow["FAWAENEs"]="";
            drRow["FMark"]="";
            drRow["FMarkTTL"]="";
            drRow["FMarkMax"]="";
            drRow["FMarkMin"]="";
            drRow["FStudPass"]="";
            drRow["FStudUb15"]="";
            drRow["FStudUn05"]="";
            drRow["FStudB95_10"]="";
            drRow["FStudB85_95"]="";
            drRow["FMarkCount"]="";
            drRow["FCrsAvr"]="";
            drRow["FCOLTYP"]="TOTAL";
            drRow["FMarkTTL_Counted"]="";
            dt_CRS_RES.Rows.Add(drRow);

            drRow=dt_CRS_RES.NewRow();
            drRow["FAPNUMB"]="";
            drRow["FAENUMB"]="";
            drRow["FAFMXMA"]="20";
            drRow["FAENAME"]="المعدل";
            drRow["FAFEXCL"]="";
            drRow["FAFREXC"]="";
            drRow["FAFMERG"]="";
            drRow["FAWAENEs"]="";
            drRow["FMark"]="";
            drRow["FMarkTTL"]="";
            drRow["FMarkMax"]="";
            drRow["FMarkMin"]="";
            drRow["FStudPass"]="";
            drRow["FStudUb15"]="";
            drRow["FStudUn05"]="";
            drRow["FStudB95_10"]="";
            drRow["FStudB85_95"]="";
            drRow["FMarkCount"]="";
            drRow["FCrsAvr"]="";
            drRow["FCOLTYP"]="OVER20";
            drRow["FMarkTTL_Counted"]="";
            dt_CRS_RES.Rows.Add(drRow);

            drRow=dt_CRS_RES.NewRow();
            drRow["FAPNUMB"]="";
            drRow["FAENUMB"]="";
            drRow["FAFMXMA"]="20";
            drRow["FAENAME"]="النتيجة";
            drRow["FAFEXCL"]="";
            drRow["FAFREXC"]="";
            drRow["FAFMERG"]="";
            drRow["FAWAENEs"]="";
            drRow["FMark"]="";
            drRow["FMarkTTL"]="";
            drRow["FMarkMax"]="";
            drRow["FMarkMin"]="";
            drRow["FStudPass"]="";
            drRow["FStudUb15"]="";
            drRow["FStudUn05"]="";
            drRow["FStudB95_10"]="";
            drRow["FStudB85_95"]="";
            drRow["FMarkCount"]="";
            drRow["FCrsAvr"]="";
            drRow["FCOLTYP"]="RESULT";
            drRow["FMarkTTL_Counted"]="";
            dt_CRS_RES.Rows.Add(drRow);

            drRow=dt_CRS_RES.NewRow();
            drRow["FAPNUMB"]="";
            drRow["FAENUMB"]="";
            drRow["FAFMXMA"]="";
            drRow["FAENAME"]="المرتبة";
            drRow["FAFEXCL"]="";
            drRow["FAFREXC"]="";
            drRow["FAFMERG"]="";
            drRow["FAWAENEs"]="";
            drRow["FMark"]="";
            drRow["FMarkTTL"]="";
            drRow["FMarkMax"]="";
            drRow["FMarkMin"]="";
            drRow["FStudPass"]="";
            drRow["FStudUb15"]="";
            drRow["FStudUn05"]="";
            drRow["FStudB95_10"]="";
            drRow["FStudB85_95"]="";
            drRow["FMarkCount"]="";
            drRow["FCrsAvr"]="";
            drRow["FCOLTYP"]="Rank";
            drRow["FMarkTTL_Counted"]="";
            dt_CRS_RES.Rows.Add(drRow);

            // Excluded subjects (AFEXCL='Y') are appended after the fixed columns. Fill adds them
            // to the existing table by column name. FAFMERG and FAWAENEs are not selected, so they
            // stay unset and read back as empty. Their FAFEXCL of 'Y' keeps their marks out of the
            // student totals, but they still appear in the column statistics.
            sSQL="SELECT '' AS FAPNUMB,AFAENB AS FAENUMB,AFMXMA AS FAFMXMA,AENAME AS FAENAME,AFEXCL AS FAFEXCL,AFREXC AS FAFREXC,'' AS FMark,"+
            "'' AS FMarkTTL,'' AS FMarkMax,'' AS FMarkMin,'' AS FStudPass,'' AS FStudUb15,'' AS FStudUn05,'' AS FStudB95_10,'' AS FStudB85_95,'' AS FMarkCount,'' AS FCrsAvr,'' AS FCOLTYP,'' AS FMarkTTL_Counted FROM CSAFPT "+
            "LEFT JOIN CSAEPT ON AFBANB=AEBANB AND AFAENB=AENUMB "+
            "WHERE AFBANB=@BANUMB AND AFCACD=@CACODE AND AFAANB=@AANUMB AND AFEXCL='Y' "+
            "ORDER BY AFPRIO";
            cmd.CommandText = sSQL;
            da_sqlServer.SelectCommand = cmd;
            da_sqlServer.Fill(dt_CRS_RES);
            // Optional last column, added only when the setting is on. Its FCOLTYP 'ADSHAM' makes
            // the mark loop copy the student's F04 value into it, and its empty FAENUMB keeps it
            // out of the mark lookups.
            if(cls_Static.bPri_NameMarks_TotalShadaAlMutawasita==true)
            {
                drRow=dt_CRS_RES.NewRow();
                drRow["FAPNUMB"]="";
                drRow["FAENUMB"]="";
                drRow["FAFMXMA"]="";
                drRow["FAENAME"]="مجموع الشهادة المتوسطة";
                drRow["FAFEXCL"]="";
                drRow["FAFREXC"]="";
                drRow["FAFMERG"]="";
                drRow["FAWAENEs"]="";
                drRow["FMark"]="";
                drRow["FMarkTTL"]="";
                drRow["FMarkMax"]="";
                drRow["FMarkMin"]="";
                drRow["FStudPass"]="";
                drRow["FStudUb15"]="";
                drRow["FStudUn05"]="";
                drRow["FStudB95_10"]="";
                drRow["FStudB85_95"]="";
                drRow["FMarkCount"]="";
                drRow["FCrsAvr"]="";
                drRow["FCOLTYP"]="ADSHAM";
                drRow["FMarkTTL_Counted"]="";
                dt_CRS_RES.Rows.Add(drRow);
            }

            // Headers and maxima go to the report by column index, and the padding loops fill the
            // remaining indexes up to 21 with empty strings. The slot arithmetic holds only while
            // there are at most 22 columns; a 23rd name would land in slot 27, the first maximum
            // slot.
            for(int i=0;i<dt_CRS_RES.Rows.Count;i++)
            {
                Application.DoEvents();
                sAPNAME=dt_CRS_RES.Rows[i]["FAENAME"].ToString();rptParams[5+i] = new Microsoft.Reporting.WinForms.ReportParameter("psAENAME"+i.ToString("00"),sAPNAME);
            }
            for(int i=dt_CRS_RES.Rows.Count;i<22;i++){Application.DoEvents();rptParams[5+i] = new Microsoft.Reporting.WinForms.ReportParameter("psAENAME"+i.ToString("00"),"");}
            for(int i=0;i<dt_CRS_RES.Rows.Count;i++)
            {
                Application.DoEvents();
                sAPNAME=dt_CRS_RES.Rows[i]["FAFMXMA"].ToString();rptParams[27+i] = new Microsoft.Reporting.WinForms.ReportParameter("psCrsMax"+i.ToString("00"),sAPNAME);
            }
            for(int i=dt_CRS_RES.Rows.Count;i<22;i++){Application.DoEvents();rptParams[27+i] = new Microsoft.Reporting.WinForms.ReportParameter("psCrsMax"+i.ToString("00"),"");}

            // These copies are taken once all columns are final and keep separate running column
            // totals (FMarkTTL) for the psAGDXX and psAGSXEX marks. Row x in each copy is the same
            // column as row x in dt_CRS_RES.
            DataTable dt_CRS_RES_Avr_DXX=dt_CRS_RES.Copy();
            DataTable dt_CRS_RES_Avr_EX=dt_CRS_RES.Copy();

            // In the student tables, C00..C21 hold the printed value for each column index and
            // CC00..CC21 hold its background color from sGet_MarkBackColor. Copying the still
            // empty table gives the other two tables the same columns.
            DataTable dt_NamesMarks=new DataTable();
            dt_NamesMarks.Columns.Add("ADNUMB");
            dt_NamesMarks.Columns.Add("ADNAME");
            dt_NamesMarks.Columns.Add("ADCNUM");
            for(int x=0;x<22;x++){Application.DoEvents();dt_NamesMarks.Columns.Add("C"+x.ToString("00"));}
            for(int x=0;x<22;x++){Application.DoEvents();dt_NamesMarks.Columns.Add("CC"+x.ToString("00"));}
            DataTable dt_NamesMarks_Avr_DXX=dt_NamesMarks.Copy();
            DataTable dt_NamesMarks_Avr_EX=dt_NamesMarks.Copy();

            Decimal decMark,decMark_DXX,decMark_EX,decMark_Res;
            Decimal decTemp;
            int iMAX,iMAX_EX,iMAX_AV,iMAX_DXX,iMAX_Res;
            int iStudPass,iStudUb15,iStudUn05,iStudB95_10,iStudB85_95;
            int iMarkCount;

            DataRow drowRow,drowRow_DXX,drowRow_EX;
            string sADNUMB,sADNAME,sADCNUM,sADGEND,sMark;
            string sMark_DXX,sMark_EX,sMark_TOT,sMark_DXX_TOT,sMark_EX_TOT,sMarkMax,sMarkMin;
            string[] arrStrTemp;
            int iTemp;
            // For each student, one row is built in each of the three tables, and all three are
            // added together at the end of the iteration. Index i in all three tables therefore
            // refers to the same student when the print lines are assembled. Progress is an
            // integer percent: the fourth student (i = 3) of 40 gives 300/40 = 7.
            for(int i=0;i<dt_AVR.Rows.Count;i++)
            {
                pBarEx.Value=(i*100)/iStudentCount;Application.DoEvents();
                drowRow=dt_NamesMarks.NewRow();
                drowRow_DXX=dt_NamesMarks_Avr_DXX.NewRow();
                drowRow_EX=dt_NamesMarks_Avr_EX.NewRow();
                sADNUMB=dt_AVR.Rows[i]["F02"].ToString();
                drowRow["ADNUMB"]=sADNUMB;
                drowRow["ADNAME"]=dt_AVR.Rows[i]["F01"].ToString();
                drowRow["ADCNUM"]=cls_Static.iValue(dt_AVR.Rows[i]["F00"].ToString()).ToString();
                sADGEND=dt_AVR.Rows[i]["F03"].ToString();
                // Accumulators are reset for each student. decMark and iMAX_AV total the average
                // mark and its maximum over non-excluded subjects, and decMark_Res and iMAX_Res do
                // the same for the result. The DXX and EX pairs cover the other two mark columns.
                // Each iStud counter ends at 0 or 1 for this student.
                decMark=0;decMark_DXX=0;decMark_EX=0;decMark_Res=0;
                iMAX=0;iMAX_EX=0;iMAX_AV=0;iMAX_DXX=0;iMAX_Res=0;
                iStudPass=0;iStudUb15=0;iStudUn05=0;iStudB95_10=0;iStudB85_95=0;
                iMarkCount=0;
                cmd.Parameters["@ADNUMB"].Value=sADNUMB;
                // For each column x, the ADSHAM column receives F04 and non-subject columns (empty
                // FAENUMB) are skipped. For subjects, the student's CSAGPT row is read and the
                // three requested marks are taken by column name. When there is no CSAGPT row, all
                // three marks are blank.
                for(int x=0;x<dt_CRS_RES.Rows.Count;x++)
                {
                    Application.DoEvents();
                    sFAENUMB=dt_CRS_RES.Rows[x]["FAENUMB"].ToString();
                    iMAX=cls_Static.iValue(dt_CRS_RES.Rows[x]["FAFMXMA"].ToString());
                    if(dt_CRS_RES.Rows[x]["FCOLTYP"].ToString()=="ADSHAM"){drowRow["C"+x.ToString("00")]=dt_AVR.Rows[i]["F04"].ToString();}
                    if(sFAENUMB.Length==0){continue;}
                    sAWAENE=dt_CRS_RES.Rows[x]["FAWAENEs"].ToString();
                    sSQL="SELECT AGD12A,AGS1E1,AGS1AV,AGD34A,AGS2E2,AGS2AV FROM CSAGPT WHERE AGBANB=@BANUMB AND AGADNB=@ADNUMB AND AGAENB=@AENUMB";
                    cmd.Parameters["@AENUMB"].Value=sFAENUMB;
                    cmd.CommandText = sSQL;drsDataReader = cmd.ExecuteReader();
                    if(drsDataReader.Read())
                    {
                        sMark=drsDataReader.GetValue(drsDataReader.GetOrdinal(psAGSXAV)).ToString().Trim();
                        sMark_DXX=drsDataReader.GetValue(drsDataReader.GetOrdinal(psAGDXX)).ToString().Trim();
                        sMark_EX=drsDataReader.GetValue(drsDataReader.GetOrdinal(psAGSXEX)).ToString().Trim();
                    }else{sMark_EX="";sMark_DXX="";sMark="";}
                    drsDataReader.Close();
                    // A merged column shows the mean of the absorbing subject and every absorbed
                    // subject that has a mark. iTemp starts at 1 when the absorbing subject has a mark.
                    // For example, marks 12, 14 and 16 give 42/3 = 14. An absorbed subject with no
                    // mark is left out of both the sum and the divisor.
                    if(sAWAENE.Length>0)
                    {
                        // The averaging below reads FAWAENEs as a list of absorbed subject numbers
                        // split on commas, in the order they were appended.
                        arrStrTemp=sAWAENE.Split(new Char[]{','});
                        iTemp=(sMark.Length==0)?0:1;
                        sMark_TOT=sMark;
                        sMark_DXX_TOT=sMark_DXX;
                        sMark_EX_TOT=sMark_EX;
                        for(int y=0;y<=arrStrTemp.GetUpperBound(0);y++)
                        {
                            Application.DoEvents();
                            sFAENUMB=arrStrTemp[y];
                            sSQL="SELECT AGD12A,AGS1E1,AGS1AV,AGD34A,AGS2E2,AGS2AV FROM CSAGPT WHERE AGBANB=@BANUMB AND AGADNB=@ADNUMB AND AGAENB=@AENUMB";
                            cmd.Parameters["@AENUMB"].Value=sFAENUMB;
                            cmd.CommandText = sSQL;drsDataReader = cmd.ExecuteReader();
                            if(drsDataReader.Read())
                            {
                                sMark=drsDataReader.GetValue(drsDataReader.GetOrdinal(psAGSXAV)).ToString().Trim();
                                sMark_DXX=drsDataReader.GetValue(drsDataReader.GetOrdinal(psAGDXX)).ToString().Trim();
                                sMark_EX=drsDataReader.GetValue(drsDataReader.GetOrdinal(psAGSXEX)).ToString().Trim();
                            }else{sMark_EX="";sMark_DXX="";sMark="";}
                            drsDataReader.Close();
                            if(sMark.Length==0){continue;}
                            iTemp++;
                            // The three totals are carried as strings through sDecStoredValue and
                            // decValue. Only the average mark decides whether an absorbed subject
                            // is counted; its DXX and EX values are added only when that mark is
                            // present.
                            sMark_TOT=cls_Static.sDecStoredValue(cls_Static.decValue(sMark_TOT)+cls_Static.decValue(sMark));
                            sMark_DXX_TOT=cls_Static.sDecStoredValue(cls_Static.decValue(sMark_DXX_TOT)+cls_Static.decValue(sMark_DXX));
                            sMark_EX_TOT=cls_Static.sDecStoredValue(cls_Static.decValue(sMark_EX_TOT)+cls_Static.decValue(sMark_EX));
                        }//for(int y=0;y<=arrStrTemp.GetUpperBound(0);y++)
                        // iTemp is 0 only when neither the absorbing subject nor any absorbed
                        // subject has an average mark, and in that case all three values are
                        // blanked.
                        if(iTemp>0)
                        {
                            sMark=cls_Static.sDecStoredValue(cls_Static.decValue(sMark_TOT) / iTemp);
                            sMark_DXX=cls_Static.sDecStoredValue(cls_Static.decValue(sMark_DXX_TOT) / iTemp);
                            sMark_EX=cls_Static.sDecStoredValue(cls_Static.decValue(sMark_EX_TOT) / iTemp);
                        }else{sMark_EX="";sMark_DXX="";sMark="";}
                    }
                    // A column without an average mark is skipped entirely, so its DXX and EX
                    // marks are not shown or totalled either, even when they exist.
                    if(sMark.Length==0){continue;}
                    // Only subjects whose FAFEXCL is not 'Y' add to the student's totals and
                    // maximum. Each of these also adds to the result totals unless its FAFREXC is
                    // 'Y'. Example: two subjects with 15/20 and 30/40 give decMark 45 and iMAX_AV
                    // 60.
                    if(dt_CRS_RES.Rows[x]["FAFEXCL"].ToString()!="Y")
                    {
                        decMark+=cls_Static.decValue(sMark);
                        iMAX_AV+=iMAX;
                        if(dt_CRS_RES.Rows[x]["FAFREXC"].ToString()!="Y")
                        {
                            decMark_Res+=cls_Static.decValue(sMark);
                            iMAX_Res+=iMAX;
                        }
                    }
                    // Column extremes are gathered over all students who have a mark in the
                    // column; the first mark seen sets both the maximum and the minimum.
                    sMarkMax=dt_CRS_RES.Rows[x]["FMarkMax"].ToString();
                    if(sMarkMax.Length==0){dt_CRS_RES.Rows[x]["FMarkMax"]=sMark;
                    }else if(cls_Static.decValue(sMarkMax)<cls_Static.decValue(sMark)){dt_CRS_RES.Rows[x]["FMarkMax"]=sMark;}
                    sMarkMin=dt_CRS_RES.Rows[x]["FMarkMin"].ToString();
                    if(sMarkMin.Length==0){dt_CRS_RES.Rows[x]["FMarkMin"]=sMark;
                    }else if(cls_Static.decValue(sMarkMin)>cls_Static.decValue(sMark)){dt_CRS_RES.Rows[x]["FMarkMin"]=sMark;}
                    // For the statistics, the mark is scaled to 20: 30 out of 40 gives 15, which
                    // counts as passed (>=10) and falls in the >=15 band. The bands are tested in
                    // order and only the first match counts, so a mark falls in at most one of
                    // >=15, <=5, [9.5,10) and [8.5,9.5). A column with maximum 0 scales to 0 and
                    // counts under <=5.
                    if(iMAX==0){decTemp=0;}else{decTemp=(cls_Static.decValue(sMark)*20)/iMAX;}
                    if(decTemp>=10){dt_CRS_RES.Rows[x]["FStudPass"]=cls_Static.iValue(dt_CRS_RES.Rows[x]["FStudPass"].ToString())+1;}
                    if(decTemp>=15){
                        dt_CRS_RES.Rows[x]["FStudUb15"]=cls_Static.iValue(dt_CRS_RES.Rows[x]["FStudUb15"].ToString())+1;
                    }else if(decTemp<=5){
                        dt_CRS_RES.Rows[x]["FStudUn05"]=cls_Static.iValue(dt_CRS_RES.Rows[x]["FStudUn05"].ToString())+1;
                    }else if(decTemp>=9.5M && decTemp<10){
                        dt_CRS_RES.Rows[x]["FStudB95_10"]=cls_Static.iValue(dt_CRS_RES.Rows[x]["FStudB95_10"].ToString())+1;
                    }else if(decTemp>=8.5M && decTemp<9.5M){
                        dt_CRS_RES.Rows[x]["FStudB85_95"]=cls_Static.iValue(dt_CRS_RES.Rows[x]["FStudB85_95"].ToString())+1;
                    }
                    // FMarkCount is the number of students with a mark in this column. It is the
                    // divisor for the column average and for the pass percentage in the summary
                    // lines.
                    dt_CRS_RES.Rows[x]["FMarkCount"]=cls_Static.iValue(dt_CRS_RES.Rows[x]["FMarkCount"].ToString())+1;
                    drowRow["C"+x.ToString("00")]=cls_Static.sMarkPrintValue(sMark);
                    drowRow["CC"+x.ToString("00")]=cls_Static.sGet_MarkBackColor(sMark,iMAX.ToString());
                    sFAENUMB=dt_CRS_RES.Rows[x]["FMarkTTL"].ToString();
                    // FMarkTTL is the column's running sum of marks. It is kept as a display
                    // string and parsed back with decValue on each addition.
                    dt_CRS_RES.Rows[x]["FMarkTTL"]=cls_Static.sMarkDispValue(cls_Static.decValue(sFAENUMB)+cls_Static.decValue(sMark));
                    // FMarkTTL_Counted is set on the first mark in a column, so the column's
                    // maximum is added to iMarkCount once for the whole run, not once per student.
                    if(dt_CRS_RES.Rows[x]["FMarkTTL_Counted"].ToString()!="Y")
                    {
                        iMarkCount+=iMAX;
                        dt_CRS_RES.Rows[x]["FMarkTTL_Counted"]="Y";
                    }
                    // DXX and EX marks are handled like the average mark, but only for the student
                    // totals, the cell, its color and the copy's FMarkTTL. They feed none of the
                    // band statistics.
                    if(sMark_DXX.Length>0)
                    {
                        if(dt_CRS_RES.Rows[x]["FAFEXCL"].ToString()!="Y")
                        {
                            decMark_DXX+=cls_Static.decValue(sMark_DXX);
                            iMAX_DXX+=iMAX;
                        }
                        drowRow_DXX["C"+x.ToString("00")]=cls_Static.sMarkPrintValue(sMark_DXX);
                        drowRow_DXX["CC"+x.ToString("00")]=cls_Static.sGet_MarkBackColor(sMark_DXX,iMAX.ToString());
                        sFAENUMB=dt_CRS_RES_Avr_DXX.Rows[x]["FMarkTTL"].ToString();
                        dt_CRS_RES_Avr_DXX.Rows[x]["FMarkTTL"]=cls_Static.sMarkDispValue(cls_Static.decValue(sFAENUMB)+cls_Static.decValue(sMark_DXX));
                    }
                    if(sMark_EX.Length>0)
                    {
                        if(dt_CRS_RES.Rows[x]["FAFEXCL"].ToString()!="Y")
                        {
                            decMark_EX+=cls_Static.decValue(sMark_EX);
                            iMAX_EX+=iMAX;
                        }
                        drowRow_EX["C"+x.ToString("00")]=cls_Static.sMarkPrintValue(sMark_EX);
                        drowRow_EX["CC"+x.ToString("00")]=cls_Static.sGet_MarkBackColor(sMark_EX,iMAX.ToString());
                        sFAENUMB=dt_CRS_RES_Avr_EX.Rows[x]["FMarkTTL"].ToString();
                        dt_CRS_RES_Avr_EX.Rows[x]["FMarkTTL"]=cls_Static.sMarkDispValue(cls_Static.decValue(sFAENUMB)+cls_Static.decValue(sMark_EX));
                    }
                }//for(int x=0;x<dt_CRS_RES.Rows.Count;x++)
                // For each group with a SUB column, the SUB cell of all three lines receives the
                // sum of that line's member cells, and the SUB cells' colors are left unset. The
                // sum parses the already formatted cell text, and blank cells add nothing. Members
                // showing 12 and 14.5 give 26.5, while a zero sum leaves the SUB cell blank.
                for(int x=0;x<dt_AP_AQ.Rows.Count;x++)
                {
                    Application.DoEvents();
                    sFAPNUMB=dt_AP_AQ.Rows[x]["APNUMB"].ToString();
                    iIndx_S=cls_Static.iValue(dt_AP_AQ.Rows[x]["FiIndx_S"].ToString());
                    iIndx_E=cls_Static.iValue(dt_AP_AQ.Rows[x]["FiIndx_E"].ToString());
                    iIndx_F=cls_Static.iValue(dt_AP_AQ.Rows[x]["FiIndx"].ToString());
                    if(dt_AP_AQ.Rows[x]["FiIndx"].ToString().Length==0){continue;}
                    decTemp=0.0M;
                    for(int y=iIndx_S;y<=iIndx_E;y++){decTemp+=cls_Static.decValue(drowRow["C"+y.ToString("00")].ToString());}
                    if(decTemp!=0.0M){drowRow["C"+iIndx_F.ToString("00")]=decTemp.ToString("###,##0.##");}
                    decTemp=0.0M;
                    for(int y=iIndx_S;y<=iIndx_E;y++){decTemp+=cls_Static.decValue(drowRow_DXX["C"+y.ToString("00")].ToString());}
                    if(decTemp!=0.0M){drowRow_DXX["C"+iIndx_F.ToString("00")]=decTemp.ToString("###,##0.##");}
                    decTemp=0.0M;
                    for(int y=iIndx_S;y<=iIndx_E;y++){decTemp+=cls_Static.decValue(drowRow_EX["C"+y.ToString("00")].ToString());}
                    if(decTemp!=0.0M){drowRow_EX["C"+iIndx_F.ToString("00")]=decTemp.ToString("###,##0.##");}
                }
                // The TOTAL cell shows the sum of counted marks only when it is above zero. Its
                // color is judged against the summed maximum iMAX_AV.
                if(decMark>0)
                {
                    drowRow["C"+iPrint_APNUMB_Order.ToString("00")]=cls_Static.sMarkDispValue(decMark);
                    drowRow["CC"+iPrint_APNUMB_Order.ToString("00")]=cls_Static.sGet_MarkBackColor(decMark.ToString(),iMAX_AV.ToString());
                }
                // The average line puts its rank in the Rank column (+3). The DXX and EX lines put
                // theirs at +2, the RESULT column index, which those lines otherwise leave blank.
                drowRow["C"+(iPrint_APNUMB_Order+3).ToString("00")]=Students_Rank_AV.sGet_Student_Rank(sADNUMB,"");
                if(decMark_DXX>0)
                {
                    drowRow_DXX["C"+iPrint_APNUMB_Order.ToString("00")]=cls_Static.sMarkDispValue(decMark_DXX);
                    drowRow_DXX["CC"+iPrint_APNUMB_Order.ToString("00")]=cls_Static.sGet_MarkBackColor(decMark_DXX.ToString(),iMAX_DXX.ToString());
                }
                drowRow_DXX["C"+(iPrint_APNUMB_Order+2).ToString("00")]=Students_Rank_DXX.sGet_Student_Rank(sADNUMB,"");
                if(decMark_EX>0)
                {
                    drowRow_EX["C"+iPrint_APNUMB_Order.ToString("00")]=cls_Static.sMarkDispValue(decMark_EX);
                    drowRow_EX["CC"+iPrint_APNUMB_Order.ToString("00")]=cls_Static.sGet_MarkBackColor(decMark_EX.ToString(),iMAX_EX.ToString());
                }
                drowRow_EX["C"+(iPrint_APNUMB_Order+2).ToString("00")]=Students_Rank_EX.sGet_Student_Rank(sADNUMB,"");
                // The average and the result are computed only when the student has at least one
                // counted mark. The average is decMark * iAAPMXX / iMAX_AV, so 45 of 60 with scale
                // 20 gives 15, written to OVER20 (+1). The result text comes from sGet_Result,
                // using the result totals scaled the same way, the ADGEND value and the exam
                // label.
                if(iMAX_AV>0)
                {
                    sFAENUMB=cls_Static.sMarkDispValue((decMark*iAAPMXX)/iMAX_AV);
                    drowRow["C"+(iPrint_APNUMB_Order+1).ToString("00")]=sFAENUMB;
                    drowRow["CC"+(iPrint_APNUMB_Order+1).ToString("00")]=cls_Static.sGet_MarkBackColor(sFAENUMB,iAAPMXX.ToString());
                    if(iMAX_Res>0){
                        sADCNUM=cls_Static.sMarkDispValue((decMark_Res*iAAPMXX)/iMAX_Res);
                        drowRow["C"+(iPrint_APNUMB_Order+2).ToString("00")]=cls_Static.sGet_Result(sADCNUM,sADGEND,sExam);
                        drowRow["CC"+(iPrint_APNUMB_Order+2).ToString("00")]=cls_Static.sGet_MarkBackColor(sADCNUM,iAAPMXX.ToString());
                    }//if(iMAX_Res>0)
                    // The student's average is banded with the same thresholds as the column
                    // marks. The counters, each 0 or 1, are added to the OVER20 row, whose
                    // FMarkCount counts the students who have an average.
                    if(cls_Static.decValue(sFAENUMB)>=10){iStudPass++;}
                    if(cls_Static.decValue(sFAENUMB)>=15){
                        iStudUb15++;
                    }else if(cls_Static.decValue(sFAENUMB)<=5){
                        iStudUn05++;
                    }else if(cls_Static.decValue(sFAENUMB)>=9.5M && cls_Static.decValue(sFAENUMB)<10){
                        iStudB95_10++;
                    }else if(cls_Static.decValue(sFAENUMB)>=8.5M && cls_Static.decValue(sFAENUMB)<9.5M){
                        iStudB85_95++;
                    }
                    drRow=dt_CRS_RES.Rows[iPrint_APNUMB_Order+1];
                    drRow["FStudPass"]=cls_Static.iValue(drRow["FStudPass"].ToString())+iStudPass;
                    drRow["FStudUb15"]=cls_Static.iValue(drRow["FStudUb15"].ToString())+iStudUb15;
                    drRow["FStudUn05"]=cls_Static.iValue(drRow["FStudUn05"].ToString())+iStudUn05;
                    drRow["FStudB95_10"]=cls_Static.iValue(drRow["FStudB95_10"].ToString())+iStudB95_10;
                    drRow["FStudB85_95"]=cls_Static.iValue(drRow["FStudB85_95"].ToString())+iStudB85_95;
                    drRow["FMarkCount"]=cls_Static.iValue(drRow["FMarkCount"].ToString())+1;
                }//if(iMAX_AV>0)
                dt_NamesMarks.Rows.Add(drowRow);
                dt_NamesMarks_Avr_DXX.Rows.Add(drowRow_DXX);
                dt_NamesMarks_Avr_EX.Rows.Add(drowRow_EX);
            }//for(int i=0;i<dt_AVR.Rows.Count;i++)

            // The reader variable is still null if no reader query ran. The connection is released
            // here, and nothing after this point reads the database.
            if(drsDataReader!=null){drsDataReader.Dispose();}
            cmd.Dispose();conn.Dispose();

            // Each student becomes three consecutive print lines with the same ADNUMB. First come
            // the psAGDXX marks with no bottom border. Then come the psAGSXEX marks with no top or
            // bottom border, carrying the class number and the name. Last comes the average line
            // with no top border. Values and colors are copied column by column from the matching
            // table row.
            cls_NamesMarks cls_NamesMarks_1=new cls_NamesMarks();
            cls_NamesMarks_H cls_NamesMarks_H_1;
            for(int i=0;i<dt_NamesMarks.Rows.Count;i++)
            {
                Application.DoEvents();
                cls_NamesMarks_H_1=new cls_NamesMarks_H();
                cls_NamesMarks_H_1.sADNUMB=dt_NamesMarks.Rows[i]["ADNUMB"].ToString();
                cls_NamesMarks_H_1.sHidden01="Y";
                cls_NamesMarks_H_1.sHidden02="Y";
                cls_NamesMarks_H_1.sBorderNone_B="Y";
                cls_NamesMarks_H_1.sAvr_00=dt_NamesMarks_Avr_DXX.Rows[i]["C00"].ToString();
                cls_NamesMarks_H_1.sAvr_C00=dt_NamesMarks_Avr_DXX.Rows[i]["CC00"].ToString();
                cls_NamesMarks_H_1.sAvr_01=dt_NamesMarks_Avr_DXX.Rows[i]["C01"].ToString();
                cls_NamesMarks_H_1.sAvr_C01=dt_NamesMarks_Avr_DXX.Rows[i]["CC01"].ToString();
                cls_NamesMarks_H_1.sAvr_02=dt_NamesMarks_Avr_DXX.Rows[i]["C02"].ToString();
                cls_NamesMarks_H_1.sAvr_C02=dt_NamesMarks_Avr_DXX.Rows[i]["CC02"].ToString();
                cls_NamesMarks_H_1.sAvr_03=dt_NamesMarks_Avr_DXX.Rows[i]["C03"].ToString();
                cls_NamesMarks_H_1.sAvr_C03=dt_NamesMarks_Avr_DXX.Rows[i]["CC03"].ToString();
                cls_NamesMarks_H_1.sAvr_04=dt_NamesMarks_Avr_DXX.Rows[i]["C04"].ToString();
                cls_NamesMarks_H_1.sAvr_C04=dt_NamesMarks_Avr_DXX.Rows[i]["CC04"].ToString();
                cls_NamesMarks_H_1.sAvr_05=dt_NamesMarks_Avr_DXX.Rows[i]["C05"].ToString();
                cls_NamesMarks_H_1.sAvr_C05=dt_NamesMarks_Avr_DXX.Rows[i]["CC05"].ToString();
                cls_NamesMarks_H_1.sAvr_06=dt_NamesMarks_Avr_DXX.Rows[i]["C06"].ToString();
                cls_NamesMarks_H_1.sAvr_C06=dt_NamesMarks_Avr_DXX.Rows[i]["CC06"].ToString();
                cls_NamesMarks_H_1.sAvr_07=dt_NamesMarks_Avr_DXX.Rows[i]["C07"].ToString();
                cls_NamesMarks_H_1.sAvr_C07=dt_NamesMarks_Avr_DXX.Rows[i]["CC07"].ToString();
                cls_NamesMarks_H_1.sAvr_08=dt_NamesMarks_Avr_DXX.Rows[i]["C08"].ToString();
                cls_NamesMarks_H_1.sAvr_C08=dt_NamesMarks_Avr_DXX.Rows[i]["CC08"].ToString();
                cls_NamesMarks_H_1.sAvr_09=dt_NamesMarks_Avr_DXX.Rows[i]["C09"].ToString();
                cls_NamesMarks_H_1.sAvr_C09=dt_NamesMarks_Avr_DXX.Rows[i]["CC09"].ToString();
                cls_NamesMarks_H_1.sAvr_10=dt_NamesMarks_Avr_DXX.Rows[i]["C10"].ToString();
                cls_NamesMarks_H_1.sAvr_C10=dt_NamesMarks_Avr_DXX.Rows[i]["CC10"].ToString();
                cls_NamesMarks_H_1.sAvr_11=dt_NamesMarks_Avr_DXX.Rows[i]["C11"].ToString();
                cls_NamesMarks_H_1.sAvr_C11=dt_NamesMarks_Avr_DXX.Rows[i]["CC11"].ToString();
                cls_NamesMarks_H_1.sAvr_12=dt_NamesMarks_Avr_DXX.Rows[i]["C12"].ToString();
                cls_NamesMarks_H_1.sAvr_C12=dt_NamesMarks_Avr_DXX.Rows[i]["CC12"].ToString();
                cls_NamesMarks_H_1.sAvr_13=dt_NamesMarks_Avr_DXX.Rows[i]["C13"].ToString();
                cls_NamesMarks_H_1.sAvr_C13=dt_NamesMarks_Avr_DXX.Rows[i]["CC13"].ToString();
                cls_NamesMarks_H_1.sAvr_14=dt_NamesMarks_Avr_DXX.Rows[i]["C14"].ToString();
                cls_NamesMarks_H_1.sAvr_C14=dt_NamesMarks_Avr_DXX.Rows[i]["CC14"].ToString();
                cls_NamesMarks_H_1.sAvr_15=dt_NamesMarks_Avr_DXX.Rows[i]["C15"].ToString();
                cls_NamesMarks_H_1.sAvr_C15=dt_NamesMarks_Avr_DXX.Rows[i]["CC15"].ToString();
                cls_NamesMarks_H_1.sAvr_16=dt_NamesMarks_Avr_DXX.Rows[i]["C16"].ToString();
                cls_NamesMarks_H_1.sAvr_C16=dt_NamesMarks_Avr_DXX.Rows[i]["CC16"].ToString();
                cls_NamesMarks_H_1.sAvr_17=dt_NamesMarks_Avr_DXX.Rows[i]["C17"].ToString();
                cls_NamesMarks_H_1.sAvr_C17=dt_NamesMarks_Avr_DXX.Rows[i]["CC17"].ToString();
                cls_NamesMarks_H_1.sAvr_18=dt_NamesMarks_Avr_DXX.Rows[i]["C18"].ToString();
                cls_NamesMarks_H_1.sAvr_C18=dt_NamesMarks_Avr_DXX.Rows[i]["CC18"].ToString();
                cls_NamesMarks_H_1.sAvr_19=dt_NamesMarks_Avr_DXX.Rows[i]["C19"].ToString();
                cls_NamesMarks_H_1.sAvr_C19=dt_NamesMarks_Avr_DXX.Rows[i]["CC19"].ToString();
                cls_NamesMarks_H_1.sAvr_20=dt_NamesMarks_Avr_DXX.Rows[i]["C20"].ToString();
                cls_NamesMarks_H_1.sAvr_C20=dt_NamesMarks_Avr_DXX.Rows[i]["CC20"].ToString();
                cls_NamesMarks_H_1.sAvr_21=dt_NamesMarks_Avr_DXX.Rows[i]["C21"].ToString();
                cls_NamesMarks_H_1.sAvr_C21=dt_NamesMarks_Avr_DXX.Rows[i]["CC21"].ToString();
                cls_NamesMarks_1.Add(cls_NamesMarks_H_1);
                cls_NamesMarks_H_1=new cls_NamesMarks_H();
                cls_NamesMarks_H_1.sADNUMB=dt_NamesMarks.Rows[i]["ADNUMB"].ToString();
                cls_NamesMarks_H_1.sHidden01="Y";
                cls_NamesMarks_H_1.sHidden02="Y";
                cls_NamesMarks_H_1.sBorderNone_T="Y";
                cls_NamesMarks_H_1.sBorderNone_B="Y";
                cls_NamesMarks_H_1.sADCNUM=dt_NamesMarks.Rows[i]["ADCNUM"].ToString();
                sADNAME=dt_NamesMarks.Rows[i]["ADNAME"].ToString();
                // The name's font size comes from sGet_FitFontSize, which is given the name, a
                // width of 40.0782 mm, Arial 10 bold and a Graphics object created from this form.
                cls_NamesMarks_H_1.sStudName=sADNAME;cls_NamesMarks_H_1.sStudName_FS=cls_Static.sGet_FitFontSize(sADNAME,40.0782,GraphicsUnit.Millimeter,"Arial",10,FontStyle.Bold,this.CreateGraphics());
                cls_NamesMarks_H_1.sAvr_00=dt_NamesMarks_Avr_EX.Rows[i]["C00"].ToString();
                cls_NamesMarks_H_1.sAvr_C00=dt_NamesMarks_Avr_EX.Rows[i]["CC00"].ToString();
                cls_NamesMarks_H_1.sAvr_01=dt_NamesMarks_Avr_EX.Rows[i]["C01"].ToString();
                cls_NamesMarks_H_1.sAvr_C01=dt_NamesMarks_Avr_EX.Rows[i]["CC01"].ToString();
                cls_NamesMarks_H_1.sAvr_02=dt_NamesMarks_Avr_EX.Rows[i]["C02"].ToString();
                cls_NamesMarks_H_1.sAvr_C02=dt_NamesMarks_Avr_EX.Rows[i]["CC02"].ToString();
                cls_NamesMarks_H_1.sAvr_03=dt_NamesMarks_Avr_EX.Rows[i]["C03"].ToString();
                cls_NamesMarks_H_1.sAvr_C03=dt_NamesMarks_Avr_EX.Rows[i]["CC03"].ToString();
                cls_NamesMarks_H_1.sAvr_04=dt_NamesMarks_Avr_EX.Rows[i]["C04"].ToString();
                cls_NamesMarks_H_1.sAvr_C04=dt_NamesMarks_Avr_EX.Rows[i]["CC04"].ToString();
                cls_NamesMarks_H_1.sAvr_05=dt_NamesMarks_Avr_EX.Rows[i]["C05"].ToString();
                cls_NamesMarks_H_1.sAvr_C05=dt_NamesMarks_Avr_EX.Rows[i]["CC05"].ToString();
                cls_NamesMarks_H_1.sAvr_06=dt_NamesMarks_Avr_EX.Rows[i]["C06"].ToString();
                cls_NamesMarks_H_1.sAvr_C06=dt_NamesMarks_Avr_EX.Rows[i]["CC06"].ToString();
                cls_NamesMarks_H_1.sAvr_07=dt_NamesMarks_Avr_EX.Rows[i]["C07"].ToString();
                cls_NamesMarks_H_1.sAvr_C07=dt_NamesMarks_Avr_EX.Rows[i]["CC07"].ToString();
                cls_NamesMarks_H_1.sAvr_08=dt_NamesMarks_Avr_EX.Rows[i]["C08"].ToString();
                cls_NamesMarks_H_1.sAvr_C08=dt_NamesMarks_Avr_EX.Rows[i]["CC08"].ToString();
                cls_NamesMarks_H_1.sAvr_09=dt_NamesMarks_Avr_EX.Rows[i]["C09"].ToString();
                cls_NamesMarks_H_1.sAvr_C09=dt_NamesMarks_Avr_EX.Rows[i]["CC09"].ToString();
                cls_NamesMarks_H_1.sAvr_10=dt_NamesMarks_Avr_EX.Rows[i]["C10"].ToString();
                cls_NamesMarks_H_1.sAvr_C10=dt_NamesMarks_Avr_EX.Rows[i]["CC10"].ToString();
                cls_NamesMarks_H_1.sAvr_11=dt_NamesMarks_Avr_EX.Rows[i]["C11"].ToString();
                cls_NamesMarks_H_1.sAvr_C11=dt_NamesMarks_Avr_EX.Rows[i]["CC11"].ToString();
                cls_NamesMarks_H_1.sAvr_12=dt_NamesMarks_Avr_EX.Rows[i]["C12"].ToString();
                cls_NamesMarks_H_1.sAvr_C12=dt_NamesMarks_Avr_EX.Rows[i]["CC12"].ToString();
                cls_NamesMarks_H_1.sAvr_13=dt_NamesMarks_Avr_EX.Rows[i]["C13"].ToString();
                cls_NamesMarks_H_1.sAvr_C13=dt_NamesMarks_Avr_EX.Rows[i]["CC13"].ToString();
                cls_NamesMarks_H_1.sAvr_14=dt_NamesMarks_Avr_EX.Rows[i]["C14"].ToString();
                cls_NamesMarks_H_1.sAvr_C14=dt_NamesMarks_Avr_EX.Rows[i]["CC14"].ToString();
                cls_NamesMarks_H_1.sAvr_15=dt_NamesMarks_Avr_EX.Rows[i]["C15"].ToString();
                cls_NamesMarks_H_1.sAvr_C15=dt_NamesMarks_Avr_EX.Rows[i]["CC15"].ToString();
                cls_NamesMarks_H_1.sAvr_16=dt_NamesMarks_Avr_EX.Rows[i]["C16"].ToString();
                cls_NamesMarks_H_1.sAvr_C16=dt_NamesMarks_Avr_EX.Rows[i]["CC16"].ToString();
                cls_NamesMarks_H_1.sAvr_17=dt_NamesMarks_Avr_EX.Rows[i]["C17"].ToString();
                cls_NamesMarks_H_1.sAvr_C17=dt_NamesMarks_Avr_EX.Rows[i]["CC17"].ToString();
                cls_NamesMarks_H_1.sAvr_18=dt_NamesMarks_Avr_EX.Rows[i]["C18"].ToString();
                cls_NamesMarks_H_1.sAvr_C18=dt_NamesMarks_Avr_EX.Rows[i]["CC18"].ToString();
                cls_NamesMarks_H_1.sAvr_19=dt_NamesMarks_Avr_EX.Rows[i]["C19"].ToString();
                cls_NamesMarks_H_1.sAvr_C19=dt_NamesMarks_Avr_EX.Rows[i]["CC19"].ToString();
                cls_NamesMarks_H_1.sAvr_20=dt_NamesMarks_Avr_EX.Rows[i]["C20"].ToString();
                cls_NamesMarks_H_1.sAvr_C20=dt_NamesMarks_Avr_EX.Rows[i]["CC20"].ToString();
                cls_NamesMarks_H_1.sAvr_21=dt_NamesMarks_Avr_EX.Rows[i]["C21"].ToString();
                cls_NamesMarks_H_1.sAvr_C21=dt_NamesMarks_Avr_EX.Rows[i]["CC21"].ToString();
                cls_NamesMarks_1.Add(cls_NamesMarks_H_1);
                cls_NamesMarks_H_1=new cls_NamesMarks_H();
                cls_NamesMarks_H_1.sADNUMB=dt_NamesMarks.Rows[i]["ADNUMB"].ToString();
                cls_NamesMarks_H_1.sHidden01="Y";
                cls_NamesMarks_H_1.sHidden02="Y";
                cls_NamesMarks_H_1.sBorderNone_T="Y";
                cls_NamesMarks_H_1.sAvr_00=dt_NamesMarks.Rows[i]["C00"].ToString();
                cls_NamesMarks_H_1.sAvr_C00=dt_NamesMarks.Rows[i]["CC00"].ToString();
                cls_NamesMarks_H_1.sAvr_01=dt_NamesMarks.Rows[i]["C01"].ToString();
                cls_NamesMarks_H_1.sAvr_C01=dt_NamesMarks.Rows[i]["CC01"].ToString();
                cls_NamesMarks_H_1.sAvr_02=dt_NamesMarks.Rows[i]["C02"].ToString();
                cls_NamesMarks_H_1.sAvr_C02=dt_NamesMarks.Rows[i]["CC02"].ToString();
                cls_NamesMarks_H_1.sAvr_03=dt_NamesMarks.Rows[i]["C03"].ToString();
                cls_NamesMarks_H_1.sAvr_C03=dt_NamesMarks.Rows[i]["CC03"].ToString();
                cls_NamesMarks_H_1.sAvr_04=dt_NamesMarks.Rows[i]["C04"].ToString();
                cls_NamesMarks_H_1.sAvr_C04=dt_NamesMarks.Rows[i]["CC04"].ToString();
                cls_NamesMarks_H_1.sAvr_05=dt_NamesMarks.Rows[i]["C05"].ToString();
                cls_NamesMarks_H_1.sAvr_C05=dt_NamesMarks.Rows[i]["CC05"].ToString();
                cls_NamesMarks_H_1.sAvr_06=dt_NamesMarks.Rows[i]["C06"].ToString();
                cls_NamesMarks_H_1.sAvr_C06=dt_NamesMarks.Rows[i]["CC06"].ToString();
                cls_NamesMarks_H_1.sAvr_07=dt_NamesMarks.Rows[i]["C07"].ToString();
                cls_NamesMarks_H_1.sAvr_C07=dt_NamesMarks.Rows[i]["CC07"].ToString();
                cls_NamesMarks_H_1.sAvr_08=dt_NamesMarks.Rows[i]["C08"].ToString();
                cls_NamesMarks_H_1.sAvr_C08=dt_NamesMarks.Rows[i]["CC08"].ToString();
                cls_NamesMarks_H_1.sAvr_09=dt_NamesMarks.Rows[i]["C09"].ToString();
                cls_NamesMarks_H_1.sAvr_C09=dt_NamesMarks.Rows[i]["CC09"].ToString();
                cls_NamesMarks_H_1.sAvr_10=dt_NamesMarks.Rows[i]["C10"].ToString();
                cls_NamesMarks_H_1.sAvr_C10=dt_NamesMarks.Rows[i]["CC10"].ToString();
                cls_NamesMarks_H_1.sAvr_11=dt_NamesMarks.Rows[i]["C11"].ToString();
                cls_NamesMarks_H_1.sAvr_C11=dt_NamesMarks.Rows[i]["CC11"].ToString();
                cls_NamesMarks_H_1.sAvr_12=dt_NamesMarks.Rows[i]["C12"].ToString();
                cls_NamesMarks_H_1.sAvr_C12=dt_NamesMarks.Rows[i]["CC12"].ToString();
                cls_NamesMarks_H_1.sAvr_13=dt_NamesMarks.Rows[i]["C13"].ToString();
                cls_NamesMarks_H_1.sAvr_C13=dt_NamesMarks.Rows[i]["CC13"].ToString();
                cls_NamesMarks_H_1.sAvr_14=dt_NamesMarks.Rows[i]["C14"].ToString();
                cls_NamesMarks_H_1.sAvr_C14=dt_NamesMarks.Rows[i]["CC14"].ToString();
                cls_NamesMarks_H_1.sAvr_15=dt_NamesMarks.Rows[i]["C15"].ToString();
                cls_NamesMarks_H_1.sAvr_C15=dt_NamesMarks.Rows[i]["CC15"].ToString();
                cls_NamesMarks_H_1.sAvr_16=dt_NamesMarks.Rows[i]["C16"].ToString();
                cls_NamesMarks_H_1.sAvr_C16=dt_NamesMarks.Rows[i]["CC16"].ToString();
                cls_NamesMarks_H_1.sAvr_17=dt_NamesMarks.Rows[i]["C17"].ToString();
                cls_NamesMarks_H_1.sAvr_C17=dt_NamesMarks.Rows[i]["CC17"].ToString();
                cls_NamesMarks_H_1.sAvr_18=dt_NamesMarks.Rows[i]["C18"].ToString();
                cls_NamesMarks_H_1.sAvr_C18=dt_NamesMarks.Rows[i]["CC18"].ToString();
                cls_NamesMarks_H_1.sAvr_19=dt_NamesMarks.Rows[i]["C19"].ToString();
                cls_NamesMarks_H_1.sAvr_C19=dt_NamesMarks.Rows[i]["CC19"].ToString();
                cls_NamesMarks_H_1.sAvr_20=dt_NamesMarks.Rows[i]["C20"].ToString();
                cls_NamesMarks_H_1.sAvr_C20=dt_NamesMarks.Rows[i]["CC20"].ToString();
                cls_NamesMarks_H_1.sAvr_21=dt_NamesMarks.Rows[i]["C21"].ToString();
                cls_NamesMarks_H_1.sAvr_C21=dt_NamesMarks.Rows[i]["CC21"].ToString();
                cls_NamesMarks_1.Add(cls_NamesMarks_H_1);
            }//for(int i=0;i<dt_NamesMarks.Rows.Count;i++)

            // Slot 49 points the report at a background image through a file URL. The URL is built
            // from the process's current directory, while the RDLC paths below use
            // Application.StartupPath. The two resolve to different folders if the working
            // directory differs.
            rptParams[49] = new Microsoft.Reporting.WinForms.ReportParameter("psImg_Back_img01","file:///"+Directory.GetCurrentDirectory()+"\\images"+"\\"+"Back_img01.png");

            // Summary lines are built as cls_NamesMarksT_H objects, each holding a description and
            // one value per column index set through Set_TXX. They are converted to print lines
            // after all the students. Zero counts are skipped, which leaves those cells blank.
            cls_NamesMarksT cls_NamesMarksT_1=new cls_NamesMarksT();
            cls_NamesMarksT_H cls_NamesMarksT_H_1=new cls_NamesMarksT_H();

            cls_NamesMarksT_H_1.sDesc="المعدل";
            if(iStudentCount>0)
            {
                // Column average scaled to 20 is total / number of marks * 20 / maximum. Marks
                // totalling 300 from 10 students in a column out of 40 give 30 * 20 / 40 = 15.
                // Columns with no maximum, no marks or a zero total are skipped. Because only
                // subject columns collect FMarkTTL, every non-subject column stays blank in this
                // line.
                for(int x=0;x<dt_CRS_RES.Rows.Count;x++)
                {
                    Application.DoEvents();
                    iMAX=cls_Static.iValue(dt_CRS_RES.Rows[x]["FAFMXMA"].ToString());if(iMAX==0){continue;}
                    iMarkCount=cls_Static.iValue(dt_CRS_RES.Rows[x]["FMarkCount"].ToString());if(iMarkCount==0){continue;}
                    decTemp=cls_Static.decValue(dt_CRS_RES.Rows[x]["FMarkTTL"].ToString());if(decTemp==0.0M){continue;}
                    sMark_DXX=cls_Static.sMarkDispValue((decTemp/iMarkCount*20)/iMAX);
                    cls_NamesMarksT_H_1.Set_TXX(x,sMark_DXX);
                }
            }
            cls_NamesMarksT_1.Add(cls_NamesMarksT_H_1);
            cls_NamesMarksT_H_1=new cls_NamesMarksT_H();
            cls_NamesMarksT_H_1.sDesc="اعلى علامة";
            // The highest-mark and lowest-mark lines show the per-column extremes gathered in the
            // student loop, passed through sMarkDispValue.
            for(int x=0;x<dt_CRS_RES.Rows.Count;x++)
            {
                Application.DoEvents();
                sMark=dt_CRS_RES.Rows[x]["FMarkMax"].ToString();
                cls_NamesMarksT_H_1.Set_TXX(x,cls_Static.sMarkDispValue(sMark));
            }
            cls_NamesMarksT_1.Add(cls_NamesMarksT_H_1);
            cls_NamesMarksT_H_1=new cls_NamesMarksT_H();
            cls_NamesMarksT_H_1.sDesc="ادنى علامة";
            for(int x=0;x<dt_CRS_RES.Rows.Count;x++)
            {
                Application.DoEvents();
                sMark=dt_CRS_RES.Rows[x]["FMarkMin"].ToString();
                cls_NamesMarksT_H_1.Set_TXX(x,cls_Static.sMarkDispValue(sMark));
            }
            cls_NamesMarksT_1.Add(cls_NamesMarksT_H_1);
            cls_NamesMarksT_H_1=new cls_NamesMarksT_H();
            cls_NamesMarksT_H_1.sDesc="عدد الطلاب الناجحون";
            // Pass count per column. Under OVER20 this is the number of students whose average
            // reached 10.
            for(int x=0;x<dt_CRS_RES.Rows.Count;x++)
            {
                Application.DoEvents();
                iStudPass=cls_Static.iValue(dt_CRS_RES.Rows[x]["FStudPass"].ToString());if(iStudPass==0){continue;}
                cls_NamesMarksT_H_1.Set_TXX(x,iStudPass.ToString("###"));
            }
            cls_NamesMarksT_1.Add(cls_NamesMarksT_H_1);
            cls_NamesMarksT_H_1=new cls_NamesMarksT_H();
            cls_NamesMarksT_H_1.sDesc="النسبة المئوية للناجحين";
            // Pass percentage is passed * 100 / students with a mark, so 15 of 20 gives 75. The
            // format ##.## prints at most two decimals without trailing zeros. Columns with no
            // passes are left blank rather than showing 0.
            for(int x=0;x<dt_CRS_RES.Rows.Count;x++)
            {
                Application.DoEvents();
                sMark_DXX=dt_CRS_RES.Rows[x]["FStudPass"].ToString();
                if(cls_Static.iValue(sMark_DXX)==0){continue;}
                iMarkCount=cls_Static.iValue(dt_CRS_RES.Rows[x]["FMarkCount"].ToString());if(iMarkCount==0){continue;}
                cls_NamesMarksT_H_1.Set_TXX(x,(Convert.ToDouble(cls_Static.iValue(sMark_DXX))*100/iMarkCount).ToString("##.##"));
            }
            cls_NamesMarksT_1.Add(cls_NamesMarksT_H_1);
            cls_NamesMarksT_H_1=new cls_NamesMarksT_H();
            cls_NamesMarksT_H_1.sDesc="عدد الطلاب فوق 20/15";
            for(int x=0;x<dt_CRS_RES.Rows.Count;x++)
            {
                Application.DoEvents();
                iStudUb15=cls_Static.iValue(dt_CRS_RES.Rows[x]["FStudUb15"].ToString());if(iStudUb15==0){continue;}
                cls_NamesMarksT_H_1.Set_TXX(x,iStudUb15.ToString("###"));
            }
            cls_NamesMarksT_1.Add(cls_NamesMarksT_H_1);
            cls_NamesMarksT_H_1=new cls_NamesMarksT_H();
            cls_NamesMarksT_H_1.sDesc="عدد الطلاب تحت 20/5";
            for(int x=0;x<dt_CRS_RES.Rows.Count;x++)
            {
                Application.DoEvents();
                iStudUn05=cls_Static.iValue(dt_CRS_RES.Rows[x]["FStudUn05"].ToString());if(iStudUn05==0){continue;}
                cls_NamesMarksT_H_1.Set_TXX(x,iStudUn05.ToString("###"));
            }
            cls_NamesMarksT_1.Add(cls_NamesMarksT_H_1);
            cls_NamesMarksT_H_1=new cls_NamesMarksT_H();
            cls_NamesMarksT_H_1.sDesc="عدد الطلاب بين 20/9.5 و20/10";
            for(int x=0;x<dt_CRS_RES.Rows.Count;x++)
            {
                Application.DoEvents();
                iStudB95_10=cls_Static.iValue(dt_CRS_RES.Rows[x]["FStudB95_10"].ToString());if(iStudB95_10==0){continue;}
                cls_NamesMarksT_H_1.Set_TXX(x,iStudB95_10.ToString("###"));
            }
            cls_NamesMarksT_1.Add(cls_NamesMarksT_H_1);
            cls_NamesMarksT_H_1=new cls_NamesMarksT_H();
            cls_NamesMarksT_H_1.sDesc="عدد الطلاب بين 20/8.5 و20/9.5";
            for(int x=0;x<dt_CRS_RES.Rows.Count;x++)
            {
                Application.DoEvents();
                iStudB85_95=cls_Static.iValue(dt_CRS_RES.Rows[x]["FStudB85_95"].ToString());if(iStudB85_95==0){continue;}
                cls_NamesMarksT_H_1.Set_TXX(x,iStudB85_95.ToString("###"));
            }
            cls_NamesMarksT_1.Add(cls_NamesMarksT_H_1);
            // Two lines with ADNUMB "1" and the flags sHidden00 and sHidden02 are placed between
            // the students and the summary. Each summary line uses ADNUMB "2" with sHidden00 and
            // sHidden01, puts its description in the name field, and carries values but no colors.
            cls_NamesMarks_H_1=new cls_NamesMarks_H();
            cls_NamesMarks_H_1.sADNUMB="1";cls_NamesMarks_H_1.sHidden00="Y";cls_NamesMarks_H_1.sHidden02="Y";
            cls_NamesMarks_1.Add(cls_NamesMarks_H_1);
            cls_NamesMarks_H_1=new cls_NamesMarks_H();
            cls_NamesMarks_H_1.sADNUMB="1";cls_NamesMarks_H_1.sHidden00="Y";cls_NamesMarks_H_1.sHidden02="Y";
            cls_NamesMarks_1.Add(cls_NamesMarks_H_1);
            foreach(cls_NamesMarksT_H cls_NamesMarksT_H_1a in cls_NamesMarksT_1)
            {
                Application.DoEvents();
                cls_NamesMarks_H_1=new cls_NamesMarks_H();
                cls_NamesMarks_H_1.sADNUMB="2";cls_NamesMarks_H_1.sHidden00="Y";cls_NamesMarks_H_1.sHidden01="Y";
                cls_NamesMarks_H_1.sStudName=cls_NamesMarksT_H_1a.sDesc;
                cls_NamesMarks_H_1.sAvr_00=cls_NamesMarksT_H_1a.sT_00;
                cls_NamesMarks_H_1.sAvr_01=cls_NamesMarksT_H_1a.sT_01;
                cls_NamesMarks_H_1.sAvr_02=cls_NamesMarksT_H_1a.sT_02;
                cls_NamesMarks_H_1.sAvr_03=cls_NamesMarksT_H_1a.sT_03;
                cls_NamesMarks_H_1.sAvr_04=cls_NamesMarksT_H_1a.sT_04;
                cls_NamesMarks_H_1.sAvr_05=cls_NamesMarksT_H_1a.sT_05;
                cls_NamesMarks_H_1.sAvr_06=cls_NamesMarksT_H_1a.sT_06;
                cls_NamesMarks_H_1.sAvr_07=cls_NamesMarksT_H_1a.sT_07;
                cls_NamesMarks_H_1.sAvr_08=cls_NamesMarksT_H_1a.sT_08;
                cls_NamesMarks_H_1.sAvr_09=cls_NamesMarksT_H_1a.sT_09;
                cls_NamesMarks_H_1.sAvr_10=cls_NamesMarksT_H_1a.sT_10;
                cls_NamesMarks_H_1.sAvr_11=cls_NamesMarksT_H_1a.sT_11;
                cls_NamesMarks_H_1.sAvr_12=cls_NamesMarksT_H_1a.sT_12;
                cls_NamesMarks_H_1.sAvr_13=cls_NamesMarksT_H_1a.sT_13;
                cls_NamesMarks_H_1.sAvr_14=cls_NamesMarksT_H_1a.sT_14;
                cls_NamesMarks_H_1.sAvr_15=cls_NamesMarksT_H_1a.sT_15;
                cls_NamesMarks_H_1.sAvr_16=cls_NamesMarksT_H_1a.sT_16;
                cls_NamesMarks_H_1.sAvr_17=cls_NamesMarksT_H_1a.sT_17;
                cls_NamesMarks_H_1.sAvr_18=cls_NamesMarksT_H_1a.sT_18;
                cls_NamesMarks_H_1.sAvr_19=cls_NamesMarksT_H_1a.sT_19;
                cls_NamesMarks_H_1.sAvr_20=cls_NamesMarksT_H_1a.sT_20;
                cls_NamesMarks_H_1.sAvr_21=cls_NamesMarksT_H_1a.sT_21;
                cls_NamesMarks_1.Add(cls_NamesMarks_H_1);
            }//foreach(cls_NamesMarksT_H cls_NamesMarksT_H_1a in cls_NamesMarksT_1)

            // The report is a patched copy of the template rptNamesMarks_AvrN.rdlc. The template
            // is only read, so every run starts from the unpatched file. Starting at the Tablix2
            // marker, the search moves to the next 0.425in once for each index from 21 down to
            // iPrint_APNUMB_Order, which is 22 - iPrint_APNUMB_Order times. With TOTAL at 18, that
            // is the fourth occurrence after the marker.
            string sTablix_Origianl=File.OpenText(Application.StartupPath+"\\Reports\\"+"rptNamesMarks_AvrN.rdlc").ReadToEnd();
            int iHeigt=sTablix_Origianl.IndexOf("Tablix Name=\"Tablix2\"");
            for(int i=21;i>=iPrint_APNUMB_Order;i--)
            {
                iHeigt=sTablix_Origianl.IndexOf("0.425in",iHeigt+1);
            }
            // That single occurrence is replaced with 0.49213in. 7 is the length of the text
            // 0.425in, so exactly that text is cut out.
            string sNewRDLC=sTablix_Origianl.Substring(0,iHeigt)+"0.49213in"+sTablix_Origianl.Substring(iHeigt+7);

            // The patched copy overwrites rptNamesMarks_Avr.rdlc on every run. frmReport then
            // loads it with data set name DataSet1, the print lines and all 50 parameters.
            File.WriteAllText(Application.StartupPath+"\\Reports\\"+"rptNamesMarks_Avr.rdlc",sNewRDLC);
            frmReport frmRep=new frmReport("DataSet1","",Application.StartupPath+"\\Reports\\"+"rptNamesMarks_Avr.rdlc",cls_NamesMarks_1,null,rptParams,true);
            // The progress bar is hidden and the report window is shown without blocking, so this
            // method returns while the report is still open.
            frmRep.Text="طبع التلاميذ مع العلامات";pBarEx.Visible=false;frmRep.Show();
        }//private void Print_AvrDet()
    }//public partial class frmPrintsNamesMarks: Form
}
