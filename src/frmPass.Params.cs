/*
 * Supplies per-school setup values keyed by a numeric school code and shows them in form controls.
 * It also loads the stored CSBDPT row and CSAAPT flags into a second group of controls and writes
 * edits back to SQL Server. On request it creates databases and indexes. Fill_Data01 converts the
 * text of txtLSN01 with cls_Static.iValue, asks Get_ParamInfo for a fixed set of school fields and
 * pushes them into the first group of controls; txtLSN01_TextChanged repeats this on edits unless
 * bNActive01 is set. Fill_Data03 and Save_Data03 read and write the same CSBDPT and CSAAPT values,
 * and both fall back to Get_DataInfo, keyed by the same code, when values are missing. Each
 * database method opens its own connection, from cls_Static.sConStr or from a typed connection
 * string, and disposes it at the end of its normal path.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace BelvaVia
{
    public partial class frmPass : Form
    {
        /// <summary>
        /// Looks up hard-coded settings for code piSN and writes them into the ref arguments. Each
        /// case assigns only some fields, and any field a case skips keeps whatever the caller
        /// passed in, so callers must preset every argument; Fill_Data01 presets them all to empty.
        /// For example, code 1030 sets the name, short name, dean name and gender, but leaves the
        /// school number, backup flag, BANBDS value and the rest untouched. Codes 2200 and 2270
        /// change nothing, and a code matching no case clears only the dean name and gender.
        /// </summary>
        void Get_ParamInfo(int piSN, ref string psDeanName, ref string psDeanGend, ref string psInternetBackup, ref string psBANBDS, ref string psFinalValue, ref string psSchoolName, ref string psSchoolShortName, ref string psSchoolNumber, ref string psMarkazTarbawiNumb
                            , ref string psCS_SchoolTarkhissNb, ref string psCS_SchoolTarkhissDate)
        {
            // Codes below 2000 come first and codes from 2010 up follow the SECONDARY marker. In
            // both groups, psBANBDS ("2" or "4"), psInternetBackup ("Y") and psMarkazTarbawiNumb
            // are assigned only by the cases that list them.
            switch (piSN)
            {
                // Case 1010 explicitly blanks psCS_SchoolTarkhissNb and psCS_SchoolTarkhissDate,
                // so those two arguments are emptied even if the caller passed values in.
                case 1010:
                    psSchoolName = @"Sample School 1010";
                    psSchoolShortName = @"Sample 1010";
                    psSchoolNumber = "2306";
                    psMarkazTarbawiNumb = "384";
                    psDeanName = "";
                    psDeanGend = "F";
                    psCS_SchoolTarkhissNb = "";
                    psCS_SchoolTarkhissDate = "";
                    break;
                case 1020:
                    psSchoolName = @"Sample School 1020";
                    psSchoolShortName = @"Sample 1020";
                    psSchoolNumber = "2502";
                    psDeanName = "Alice Sample";
                    psDeanGend = "F";
                    break;
                case 1030:
                    psSchoolName = @"Sample School 1030";
                    psSchoolShortName = "";
                    psDeanName = "";
                    psDeanGend = "M";
                    break;
                case 1040:
                    psSchoolName = @"Sample School 1040";
                    psSchoolShortName = @"Sample 1040";
                    psDeanName = "";
                    psDeanGend = "M";
                    psInternetBackup = "Y";
                    break;
                case 1050:
                    psSchoolName = @"Sample School 1050";
                    psSchoolShortName = @"Sample 1050";
                    psDeanName = "Beth Sample";
                    psDeanGend = "F";
                    break;
                case 1060:
                    psSchoolName = @"Sample School 1060";
                    psSchoolShortName = @"Sample 1060";
                    psDeanName = "";
                    psDeanGend = "F";
                    break;
                case 1070:
                    psSchoolName = @"Sample School 1070";
                    // This short name starts with a space, and Fill_Data01 copies it into the text
                    // box without trimming.
                    psSchoolShortName = @" Sample 1070";
                    psDeanName = "";
                    psDeanGend = "F";
                    break;
                case 1080:
                    psSchoolName = @"Sample School 1080";
                    psSchoolShortName = @"Sample 1080";
                    psSchoolNumber = "2655";
                    psDeanName = "Carla Sample";
                    psDeanGend = "F";
                    break;
                case 1090:
                    psSchoolName = @"Sample School 1090";
                    psSchoolShortName = @"Sample 1090";
                    psSchoolNumber = "2413";
                    psDeanName = "David Sample";
                    psDeanGend = "M";
                    break;
                case 1100:
                    psSchoolName = @"Sample School 1100";
                    psSchoolShortName = @"";
                    psDeanName = "";
                    psDeanGend = "";
                    break;
                case 1110:
                    psSchoolName = @"Sample School 1110";
                    psSchoolShortName = @"";
                    psDeanName = "";
                    psDeanGend = "";
                    break;
                case 1120:
                    psSchoolName = @"Sample School 1120";
                    psSchoolShortName = @"Sample 1120";
                    psSchoolNumber = "2319";
                    psDeanName = "Eva Sample";
                    psDeanGend = "F";
                    psBANBDS = "2";
                    break;
                case 1130:
                    psSchoolName = @"Sample School 1130";
                    psSchoolShortName = @"Sample 1130";
                    psSchoolNumber = "2478";
                    psDeanName = "Fay Sample";
                    psDeanGend = "F";
                    break;
                case 1140:
                    psSchoolName = @"Sample School 1140";
                    psSchoolShortName = @"Sample 1140";
                    psSchoolNumber = "2327";
                    psDeanName = "George Sample";
                    psDeanGend = "M";
                    psBANBDS = "2";
                    break;
                case 1150:
                    psSchoolName = @"Sample School 1150";
                    psSchoolShortName = @"Sample 1150";
                    psSchoolNumber = "1444";
                    psDeanName = "Henry Sample";
                    psDeanGend = "M";
                    // Only cases 1150 and 1210 assign psFinalValue; every other code leaves the
                    // caller's value in place.
                    psFinalValue = "N";
                    break;
                case 1160:
                    psSchoolName = @"Sample School 1160";
                    psSchoolShortName = @"Sample 1160";
                    psSchoolNumber = "2565";
                    psDeanName = "Iris Sample";
                    psDeanGend = "F";
                    break;
                case 1170:
                    psSchoolName = @"Sample School 1170";
                    psSchoolShortName = @"Sample 1170";
                    psDeanName = "Jack Sample";
                    psDeanGend = "M";
                    break;
                case 1180:
                    psSchoolName = @"Sample School 1180";
                    psDeanName = "";
                    psDeanGend = "";
                    break;
                case 1190:
                    psSchoolName = @"Sample School 1190";
                    psDeanName = "";
                    psDeanGend = "";
                    break;
                case 1200:
                    psSchoolName = @"Sample School 1200";
                    psSchoolShortName = @"Sample 1200";
                    psSchoolNumber = "2444";
                    psDeanName = "Kate Sample";
                    psDeanGend = "F";
                    psBANBDS = "2";
                    psInternetBackup = "Y";
                    break;
                case 1210:
                    psSchoolName = @"Sample School 1210";
                    psSchoolShortName = @"Sample 1210";
                    psSchoolNumber = "2314";
                    psMarkazTarbawiNumb = "407";
                    psDeanName = "Laura Sample";
                    psDeanGend = "F";
                    psBANBDS = "2";
                    psFinalValue = "N";
                    break;
                case 1220:
                    psSchoolName = @"Sample School 1220";
                    psSchoolShortName = @"Sample 1220";
                    // An explicit empty string, unlike cases that omit the line, overwrites any
                    // school number the caller passed in.
                    psSchoolNumber = "";
                    psDeanName = "Mark Sample";
                    psDeanGend = "M";
                    psBANBDS = "2";
                    break;
                case 1250:
                    psSchoolName = @"Sample School 1250";
                    psSchoolShortName = @"Sample 1250";
                    psSchoolNumber = "";
                    psDeanName = "";
                    psDeanGend = "F";
                    psBANBDS = "2";
                    break;
                case 1260:
                    psSchoolName = @"Sample School 1260";
                    psSchoolShortName = @"Sample 1260";
                    psSchoolNumber = "";
                    psDeanName = "";
                    psDeanGend = "F";
                    psBANBDS = "2";
                    break;
                case 1270:
                    psSchoolName = @"Sample School 1270";
                    psSchoolShortName = @"Sample School 1270";
                    psSchoolNumber = "";
                    psDeanName = "Nora Sample";
                    psDeanGend = "F";
                    psBANBDS = "2";
                    psInternetBackup = "Y";
                    break;
                case 1290:
                    psSchoolName = @"Sample School 1290";
                    psSchoolShortName = @"Sample 1290";
                    psSchoolNumber = "";
                    psDeanName = "";
                    psDeanGend = "F";
                    psBANBDS = "2";
                    break;
                case 1300:
                    psSchoolName = @"Sample School 1300";
                    psSchoolShortName = @"Sample 1300";
                    psSchoolNumber = "2712";
                    psDeanName = "Oscar Sample";
                    psDeanGend = "M";
                    psBANBDS = "4";
                    break;
                case 1310:
                    psSchoolName = @"Sample School 1310";
                    psSchoolShortName = @"Sample 1310";
                    psSchoolNumber = "2450";
                    psDeanName = "Paula Sample";
                    psDeanGend = "F";
                    psBANBDS = "4";
                    break;
                case 1510:
                    psSchoolName = @"Sample School 1510";
                    psSchoolShortName = @"Sample 1510";
                    psSchoolNumber = "2347";
                    psDeanName = "Quentin Sample";
                    psDeanGend = "M";
                    psBANBDS = "2";
                    psInternetBackup = "Y";
                    break;
                //##########SECONDARY
                case 2010:
                    psSchoolName = @"Sample School 2010";
                    psSchoolShortName = @"Sample 2010";
                    psSchoolNumber = "2017";
                    psMarkazTarbawiNumb = "344";
                    psDeanName = "Robert Sample";
                    psDeanGend = "M";
                    psInternetBackup = "Y";
                    break;
                case 2030:
                    psSchoolName = @"Sample School 2030";
                    psSchoolShortName = @"";
                    psDeanGend = "";
                    psSchoolNumber = "2014";
                    break;
                case 2040:
                    psSchoolName = @"Sample School 2040";
                    psDeanName = "";
                    psDeanGend = "";
                    break;
                case 2060:
                    psSchoolName = @"Sample School 2060";
                    psSchoolShortName = @"Sample 2060";
                    psSchoolNumber = "2019";
                    psMarkazTarbawiNumb = "384";
                    psDeanName = "Sara Sample";
                    psDeanGend = "F";
                    psInternetBackup = "Y";
                    psBANBDS = "2";
                    // This is the only case that sets a non-empty date. Being 8 characters, it
                    // passes Fill_Data01's length test, is parsed with the format yyyyMMdd and
                    // ticks chkSchoolTarkhissDate01.
                    psCS_SchoolTarkhissNb = "11131";
                    psCS_SchoolTarkhissDate = "19621114";
                    break;
                case 2070:
                    psSchoolName = @"Sample School 2070";
                    psSchoolShortName = @"Sample School 2070";
                    psSchoolNumber = "2008";
                    psMarkazTarbawiNumb = "623";
                    psDeanName = "Tom Sample";
                    psDeanGend = "M";
                    break;
                case 2080:
                    psSchoolName = @"Sample School 2080";
                    psSchoolShortName = @"Sample 2080";
                    psSchoolNumber = "2018";
                    psMarkazTarbawiNumb = "383";
                    psDeanName = "Una Sample";
                    psDeanGend = "F";
                    psBANBDS = "2";
                    break;
                case 2090:
                    psSchoolName = @"Sample School 2090";
                    psSchoolShortName = @"Sample 2090";
                    psSchoolNumber = "2013";
                    psDeanName = "";
                    psDeanGend = "";
                    break;
                case 2100:
                    psSchoolName = @"Sample School 2100";
                    psSchoolNumber = "2018";
                    psDeanName = "";
                    psDeanGend = "";
                    break;
                case 2110:
                    psSchoolName = @"Sample School 2110";
                    psSchoolShortName = @"Sample 2110";
                    psSchoolNumber = "";
                    psDeanName = "";
                    psDeanGend = "F";
                    psBANBDS = "2";
                    psCS_SchoolTarkhissNb = "";
                    psCS_SchoolTarkhissDate = "";
                    break;
                case 2120:
                    psSchoolName = @"Sample School 2120";
                    psSchoolShortName = @"Sample School 2120";
                    psSchoolNumber = "2023";
                    psMarkazTarbawiNumb = "730";
                    psDeanName = "Victor Sample";
                    psDeanGend = "M";
                    break;
                case 2130:
                    psSchoolName = @"Sample School 2130";
                    psSchoolShortName = @"Sample School 2130";
                    psDeanName = "Wendy Sample";
                    psDeanGend = "F";
                    break;
                case 2150:
                    psSchoolName = @"Sample School 2150";
                    psSchoolShortName = @"Sample 2150";
                    psSchoolNumber = "93";
                    psMarkazTarbawiNumb = "93";
                    psDeanName = "Xena Sample";
                    psDeanGend = "F";
                    psInternetBackup = "Y";
                    psBANBDS = "4";
                    break;
                case 2170:
                    psSchoolName = @"Sample School 2170";
                    psSchoolShortName = @"Sample 2170";
                    psSchoolNumber = "1042";
                    psDeanName = "Yara Sample";
                    psDeanGend = "F";
                    break;
                // Case 2200 assigns nothing, so every ref argument keeps the caller's value;
                // unlike the default branch, even the dean fields stay as passed.
                case 2200:
                    break;
                case 2210:
                    psSchoolName = @"Sample School 2210";
                    psSchoolShortName = @"Sample School 2210";
                    psSchoolNumber = "2010";
                    psMarkazTarbawiNumb = "674";
                    psDeanName = "";
                    psDeanGend = "F";
                    psBANBDS = "2";
                    break;
                case 2220:
                    psSchoolName = @"Sample School 2220";
                    psSchoolShortName = @"";
                    psDeanName = "";
                    psDeanGend = "";
                    break;
                case 2230:
                    psSchoolName = @"Sample School 2230";
                    psSchoolShortName = @"Sample School 2230";
                    psSchoolNumber = "2014";
                    psMarkazTarbawiNumb = "140";
                    psDeanName = "M";
                    psDeanGend = "F";
                    psBANBDS = "2";
                    break;
                case 2240:
                    psSchoolName = @"Sample School 2240";
                    psSchoolShortName = @"Sample School 2240";
                    psSchoolNumber = "1046";
                    psMarkazTarbawiNumb = "140";
                    psDeanName = "Zoe Sample";
                    psDeanGend = "F";
                    psBANBDS = "4";
                    psInternetBackup = "Y";
                    break;
                case 2260:
                    psSchoolName = @"Sample School 2260";
                    psSchoolShortName = @"Sample 2260";
                    psSchoolNumber = "1043";
                    psDeanName = "";
                    psDeanGend = "";
                    break;
                // Like 2200, this case leaves every argument as the caller supplied it.
                case 2270:
                    break;
                case 2280:
                    psSchoolName = @"Sample School 2280";
                    psSchoolShortName = @"";
                    psSchoolNumber = "2026";
                    psDeanName = "";
                    psDeanGend = "";
                    break;
                case 2290:
                    psSchoolName = @"Sample School 2290";
                    psSchoolShortName = @"";
                    psDeanName = "";
                    psDeanGend = "";
                    break;
                case 2300:
                    psSchoolName = @"Sample School 2300";
                    psSchoolShortName = @"";
                    psDeanName = "";
                    psDeanGend = "";
                    break;
                case 2310:
                    psSchoolName = @"Sample School 2310";
                    psSchoolShortName = @"Sample School 2310";
                    psSchoolNumber = "";
                    psDeanName = "";
                    psDeanGend = "M";
                    break;
                case 2320:
                    psSchoolName = @"Sample School 2320";
                    psSchoolShortName = @"Sample 2320";
                    psSchoolNumber = "";
                    psBANBDS = "2";
                    psDeanName = "Amy Example";
                    psDeanGend = "F";
                    break;
                case 2330:
                    psSchoolName = @"Sample School 2330";
                    psSchoolShortName = @"Sample School 2330";
                    psSchoolNumber = "";
                    psMarkazTarbawiNumb = "";
                    psDeanName = "Bella Example";
                    psDeanGend = "F";
                    psBANBDS = "4";
                    break;
                default:
                    // The chained assignment sets both psDeanName and psDeanGend to an empty
                    // string. Fill_Data01 then selects the F radio because the gender is not "M".
                    psDeanName = psDeanGend = "";
                    break;
            }
        }

        /// <summary>
        /// Saves the third group of settings; all database work and the success message happen in
        /// Save_Data03.
        /// </summary>
        private void butOK03_02_Click(object sender, EventArgs e)
        {
            Save_Data03();
        }
        void Add_BDPT_Params03(SqlCommand pComm, string psGender, string psBDTELB, string psBDCITY, string psBDCADA, string psBDPROV, string psBDSTRE, string psBDPLAD, string psBDMANE, string psBDFRID)
        {
            // The same command object has run other statements before, so the old parameters are
            // removed first so that none of them remain.
            pComm.Parameters.Clear();
            // The ?? operator turns a null argument into an empty string, so every placeholder
            // receives a string value rather than null.
            pComm.Parameters.AddWithValue("@BDGEND", psGender ?? "");
            pComm.Parameters.AddWithValue("@BDTELB", psBDTELB ?? "");
            pComm.Parameters.AddWithValue("@BDCITY", psBDCITY ?? "");
            pComm.Parameters.AddWithValue("@BDCADA", psBDCADA ?? "");
            pComm.Parameters.AddWithValue("@BDPROV", psBDPROV ?? "");
            pComm.Parameters.AddWithValue("@BDSTRE", psBDSTRE ?? "");
            pComm.Parameters.AddWithValue("@BDPLAD", psBDPLAD ?? "");
            pComm.Parameters.AddWithValue("@BDMANE", psBDMANE ?? "");
            pComm.Parameters.AddWithValue("@BDFRID", psBDFRID ?? "");
        }
        /// <summary>
        /// Collects the gender, seven text fields and two check boxes from the third group, fills
        /// blank fields from Get_DataInfo, then writes CSBDPT and the CSAAPT flags over a single
        /// connection. The statements run in a fixed order: a row-existence check, a CSBDPT update
        /// or insert, the AAALPH update, a reset of AAFINR on all rows, and then one AAFINR update
        /// per ticked code.
        /// </summary>
        void Save_Data03()
        {
            // sTmp is reused, both for SQL text and, inside the loop, for the flag value "Y".
            string sTmp = "";
            // sLNomTmp receives unwanted Get_DataInfo outputs, and later holds the text of each
            // ticked list item.
            string sLNomTmp = "";
            string sGender = "";
            string sBDTELB = "";
            string sBDCITY = "";
            string sBDCADA = "";
            string sBDPROV = "";
            string sBDSTRE = "";
            string sBDPLAD = "";
            string sBDMANE = "";
            // sBDFRID and sAAALPH stay empty unless their check boxes are ticked, so an unticked
            // box is stored as an empty string, never as "N".
            string sBDFRID = "";
            string sAAALPH = "";

            SqlConnection cCSConn = new SqlConnection(cls_Static.sConStr);
            cCSConn.Open();
            SqlCommand cCSComm = cCSConn.CreateCommand();

            //--Gender
            if (rbBDGEND03_M.Checked) sGender = "M";
            else sGender = "F";

            sBDTELB = txtBDTELB03.Text;
            sBDCITY = txtBDCITY03.Text;
            sBDCADA = txtBDCADA03.Text;
            sBDPROV = txtBDPROV03.Text;
            sBDSTRE = txtBDSTRE03.Text;
            sBDPLAD = txtBDPLAD03.Text;
            sBDMANE = txtBDMANE03.Text;

            if (chkBDFRID03.Checked) sBDFRID = "Y";
            if (chkAAALPH03.Checked) sAAALPH = "Y";

            // Each blank text box is filled separately. A call passes the matching variable at its
            // own position and sLNomTmp in every other slot, so only that one default is kept and
            // the rest are discarded. For example, if only txtBDCITY03 is empty, just the second
            // call runs and sBDCITY gets the default, while the other six keep the typed text. A
            // field that has text is never replaced.
            if (txtBDTELB03.Text.Length == 0) Get_DataInfo(cls_Static.iValue(txtLSN01.Text), ref sBDTELB, ref sLNomTmp, ref sLNomTmp, ref sLNomTmp, ref sLNomTmp, ref sLNomTmp, ref sLNomTmp, ref sLNomTmp, ref sLNomTmp);
            if (txtBDCITY03.Text.Length == 0) Get_DataInfo(cls_Static.iValue(txtLSN01.Text), ref sLNomTmp, ref sBDCITY, ref sLNomTmp, ref sLNomTmp, ref sLNomTmp, ref sLNomTmp, ref sLNomTmp, ref sLNomTmp, ref sLNomTmp);
            if (txtBDCADA03.Text.Length == 0) Get_DataInfo(cls_Static.iValue(txtLSN01.Text), ref sLNomTmp, ref sLNomTmp, ref sBDCADA, ref sLNomTmp, ref sLNomTmp, ref sLNomTmp, ref sLNomTmp, ref sLNomTmp, ref sLNomTmp);
            if (txtBDPROV03.Text.Length == 0) Get_DataInfo(cls_Static.iValue(txtLSN01.Text), ref sLNomTmp, ref sLNomTmp, ref sLNomTmp, ref sBDPROV, ref sLNomTmp, ref sLNomTmp, ref sLNomTmp, ref sLNomTmp, ref sLNomTmp);
            if (txtBDSTRE03.Text.Length == 0) Get_DataInfo(cls_Static.iValue(txtLSN01.Text), ref sLNomTmp, ref sLNomTmp, ref sLNomTmp, ref sLNomTmp, ref sBDSTRE, ref sLNomTmp, ref sLNomTmp, ref sLNomTmp, ref sLNomTmp);
            if (txtBDPLAD03.Text.Length == 0) Get_DataInfo(cls_Static.iValue(txtLSN01.Text), ref sLNomTmp, ref sLNomTmp, ref sLNomTmp, ref sLNomTmp, ref sLNomTmp, ref sBDPLAD, ref sLNomTmp, ref sLNomTmp, ref sLNomTmp);
            if (txtBDMANE03.Text.Length == 0) Get_DataInfo(cls_Static.iValue(txtLSN01.Text), ref sLNomTmp, ref sLNomTmp, ref sLNomTmp, ref sLNomTmp, ref sLNomTmp, ref sLNomTmp, ref sBDMANE, ref sLNomTmp, ref sLNomTmp);

            // Reads CSBDPT only to learn whether the table holds any row; the value itself is
            // ignored.
            sTmp = "SELECT BDTELB FROM CSBDPT";
            cCSComm.CommandText = sTmp;
            SqlDataReader cNotUsed = cCSComm.ExecuteReader();
            // If at least one row exists the values are updated; an empty table gets a new row
            // instead.
            if (cNotUsed.Read())
            {
                // The reader must be closed before the next command runs. A SqlConnection without
                // multiple active result sets allows only one open reader, and ExecuteNonQuery on
                // it would throw while the reader is open.
                cNotUsed.Close();
                // With no WHERE clause, this UPDATE writes the same values into every CSBDPT row.
                sTmp = "UPDATE CSBDPT SET BDGEND=@BDGEND,BDTELB=@BDTELB,BDCITY=@BDCITY,BDCADA=@BDCADA,BDPROV=@BDPROV,BDSTRE=@BDSTRE,BDPLAD=@BDPLAD,BDMANE=@BDMANE,BDFRID=@BDFRID";
                cCSComm.CommandText = sTmp;
                Add_BDPT_Params03(cCSComm, sGender, sBDTELB, sBDCITY, sBDCADA, sBDPROV, sBDSTRE, sBDPLAD, sBDMANE, sBDFRID);
                cCSComm.ExecuteNonQuery();
                cCSComm.Parameters.Clear();

                // sAAALPH is either "Y" or empty, so the literal becomes AAALPH='Y' or AAALPH=''.
                // Only the rows numbered 01, 02 and 03 are changed.
                sTmp = "UPDATE CSAAPT SET AAALPH='" + sAAALPH + "' WHERE AANUMB IN ('01','02','03') ";
                cCSComm.CommandText = sTmp;
                cCSComm.ExecuteNonQuery();
            }
            else
            {
                cNotUsed.Close();
                // Runs when CSBDPT is empty and creates its first row from the same nine values.
                sTmp = "INSERT INTO CSBDPT (BDGEND,BDTELB,BDCITY,BDCADA,BDPROV,BDSTRE,BDPLAD,BDMANE,BDFRID) VALUES(@BDGEND,@BDTELB,@BDCITY,@BDCADA,@BDPROV,@BDSTRE,@BDPLAD,@BDMANE,@BDFRID)";
                cCSComm.CommandText = sTmp;
                Add_BDPT_Params03(cCSComm, sGender, sBDTELB, sBDCITY, sBDCADA, sBDPROV, sBDSTRE, sBDPLAD, sBDMANE, sBDFRID);
                cCSComm.ExecuteNonQuery();
                cCSComm.Parameters.Clear();

                // This repeats the AAALPH update from the other branch, so the flag is written
                // whichever branch runs.
                sTmp = "UPDATE CSAAPT SET AAALPH='" + sAAALPH + "' WHERE AANUMB IN ('01','02','03') ";
                cCSComm.CommandText = sTmp;
                cCSComm.ExecuteNonQuery();
            }


            // Clears AAFINR on every CSAAPT row first, so a code that has been unticked since the
            // last save loses its flag. The loop below then marks only the ticked codes.
            sTmp = "UPDATE CSAAPT SET AAFINR='' ";
            cCSComm.CommandText = sTmp;
            cCSComm.ExecuteNonQuery();

            // CheckedIndices gives the positions of the ticked items, and each item's text is read
            // back through Items and ToString.
            foreach (int iTCount in chklstAANUMBs03_02.CheckedIndices)
            {
                sLNomTmp = chklstAANUMBs03_02.Items[iTCount].ToString();
                // Every listed code sets sTmp to "Y". Any other text reaches default, and continue
                // skips the UPDATE for it. For example, ticked items "02" and "XY" update only the
                // row whose AANUMB is '02', and "XY" keeps the empty value from the reset.
                switch (sLNomTmp)
                {
                    case "01":
                        sTmp = "Y";
                        break;
                    case "02":
                        sTmp = "Y";
                        break;
                    case "03":
                        sTmp = "Y";
                        break;
                    case "04":
                        sTmp = "Y";
                        break;
                    case "05":
                        sTmp = "Y";
                        break;
                    case "06":
                        sTmp = "Y";
                        break;
                    case "07":
                        sTmp = "Y";
                        break;
                    case "08":
                        sTmp = "Y";
                        break;
                    case "09":
                        sTmp = "Y";
                        break;
                    case "SB":
                        sTmp = "Y";
                        break;
                    case "PH":
                        sTmp = "Y";
                        break;
                    case "PS":
                        sTmp = "Y";
                        break;
                    case "SV":
                        sTmp = "Y";
                        break;
                    //--SG
                    case "SG":
                        sTmp = "Y";
                        break;
                    case "SE":
                        sTmp = "Y";
                        break;
                    //--LH
                    case "LH":
                        sTmp = "Y";
                        break;
                    default:
                        continue;
                }
                // sTmp still holds "Y" here and becomes part of the new statement text, with the
                // item text as the row key.
                sTmp = "UPDATE CSAAPT SET AAFINR='" + sTmp + "' WHERE AANUMB ='" + sLNomTmp + "' ";
                cCSComm.CommandText = sTmp;
                cCSComm.ExecuteNonQuery();
            }

            //--Final
            cNotUsed.Dispose();
            // The reader was already closed in both branches above; here the command and the
            // connection are released.
            cCSComm.Dispose();
            cCSConn.Dispose();

            // This message is reached only after every statement above has run without an
            // exception.
            MessageBox.Show("Success \n Saving Data is Complete");

        }
        /// <summary>
        /// Loads the first group of controls from Get_ParamInfo for the code in txtLSN01. All
        /// eleven locals start empty, so any field the matching case does not assign appears blank.
        /// A code matching no case takes the default branch, which leaves every field empty.
        /// </summary>
        void Fill_Data01()
        {
            string sDeanName = "";
            string sDeanGend = "";
            string sInternetBackup = "";
            string sBANBDS = "";
            string sFinalValue = "";
            string sSchoolName = "";
            string sSchoolShortName = "";
            string sSchoolNumber = "";
            string sMarkazTarbawiNumb = "";
            string sCS_SchoolTarkhissNb = "";
            string sCS_SchoolTarkhissDate = "";




            Get_ParamInfo(
                cls_Static.iValue(txtLSN01.Text),
                ref sDeanName,
                ref sDeanGend,
                ref sInternetBackup,
                ref sBANBDS,
                ref sFinalValue,
                ref sSchoolName,
                ref sSchoolShortName,
                ref sSchoolNumber,
                ref sMarkazTarbawiNumb,
                ref sCS_SchoolTarkhissNb,
                ref sCS_SchoolTarkhissDate
                );
            txtDeanName01.Text = sDeanName;
            // The date picker is hidden first. It becomes visible again through
            // chkSchoolTarkhissDate01_CheckedChanged when the check box below becomes checked.
            dtpSchoolTarkhissDate01.Visible = false;

            // An empty or "F" gender selects the F radio. For example, code 1100 returns "" and F
            // is shown.
            if (sDeanGend == "M") rdDeanGendM01.Checked = true;
            else rdDeanGendF01.Checked = true;

            if (sInternetBackup == "Y") chkInternetBackup01.Checked = true;
            else chkInternetBackup01.Checked = false;


            // The remaining values are copied as returned, including any leading space or empty
            // string.
            txtBANBDS01.Text = sBANBDS;
            txtSchoolName01.Text = sSchoolName;
            txtSchoolShortName01.Text = sSchoolShortName;
            txtSchoolNumber01.Text = sSchoolNumber;
            txtMarkazTarbawiNumb.Text = sMarkazTarbawiNumb;
            txtSchoolTarkhissNb01.Text = sCS_SchoolTarkhissNb;
            // Only an 8-character value is treated as a date; any other length unticks the box and
            // leaves the picker's value alone. ParseExact with a null provider uses the current
            // culture, and throws FormatException when the 8 characters are not a valid yyyyMMdd
            // date.
            string sTtyyyymmdd = sCS_SchoolTarkhissDate;
            if (sTtyyyymmdd.Length == 8)
            {
                chkSchoolTarkhissDate01.Checked = true;
                dtpSchoolTarkhissDate01.Value = DateTime.ParseExact(sTtyyyymmdd, "yyyyMMdd", null);
            }
            else chkSchoolTarkhissDate01.Checked = false;
        }
        /// <summary>
        /// Loads the third group from the database, and uses Get_DataInfo defaults for the code in
        /// txtLSN01 when nothing is stored. chkAAALPH03 is set twice: first from the joined query,
        /// and then again by a second query limited to rows 01, 02 and 03, whose result wins.
        /// </summary>
        void Fill_Data03()
        {
            string sTmp = "";
            string a_sBDTELB = "";
            string a_sBDCITY = "";
            string a_sBDCADA = "";
            string a_sBDPROV = "";
            string a_sBDSTRE = "";
            string a_sBDPLAD = "";
            string a_sBDMANE = "";
            string a_sBDFRID = "";
            string a_sAAALPH = "";

            SqlConnection cCSConn = new SqlConnection(cls_Static.sConStr);
            cCSConn.Open();
            SqlCommand cCSComm = cCSConn.CreateCommand();
            //--BDGEND
            sTmp = "";
            // Listing both tables with no join condition returns every pairing of their rows. A
            // row comes back only when CSBDPT and CSAAPT are both non-empty, and only the first
            // one is read; if either table is empty, the else branch supplies the defaults.
            sTmp = "SELECT BDGEND,BDTELB,BDCITY,BDCADA,BDPROV,BDSTRE,BDPLAD,BDMANE,BDFRID,AAALPH FROM CSBDPT,CSAAPT";
            cCSComm.CommandText = sTmp;
            SqlDataReader cNotUsed = cCSComm.ExecuteReader();
            if (cNotUsed.Read())
            {
                // A database NULL is returned as DBNull, whose ToString is empty. A missing gender
                // therefore selects the F radio, as any value other than "M" does.
                sTmp = cNotUsed.GetValue(cNotUsed.GetOrdinal("BDGEND")).ToString().Trim();
                if (sTmp == "M") rbBDGEND03_M.Checked = true;
                else rbBDGEND03_F.Checked = true;
                // Trim removes surrounding spaces, such as the padding that fixed-length character
                // columns return.
                txtBDTELB03.Text = cNotUsed.GetValue(cNotUsed.GetOrdinal("BDTELB")).ToString().Trim();
                txtBDCITY03.Text = cNotUsed.GetValue(cNotUsed.GetOrdinal("BDCITY")).ToString().Trim();
                txtBDCADA03.Text = cNotUsed.GetValue(cNotUsed.GetOrdinal("BDCADA")).ToString().Trim();
                txtBDPROV03.Text = cNotUsed.GetValue(cNotUsed.GetOrdinal("BDPROV")).ToString().Trim();
                txtBDSTRE03.Text = cNotUsed.GetValue(cNotUsed.GetOrdinal("BDSTRE")).ToString().Trim();
                txtBDPLAD03.Text = cNotUsed.GetValue(cNotUsed.GetOrdinal("BDPLAD")).ToString().Trim();
                txtBDMANE03.Text = cNotUsed.GetValue(cNotUsed.GetOrdinal("BDMANE")).ToString().Trim();

                sTmp = cNotUsed.GetValue(cNotUsed.GetOrdinal("BDFRID")).ToString().Trim();
                if (sTmp == "Y") chkBDFRID03.Checked = true;
                else chkBDFRID03.Checked = false;

                sTmp = cNotUsed.GetValue(cNotUsed.GetOrdinal("AAALPH")).ToString().Trim();
                if (sTmp == "Y") chkAAALPH03.Checked = true;
                else chkAAALPH03.Checked = false;
            }
            else
            {
                // In this branch the gender radios are not touched, so they keep whatever state
                // they had before.
                Get_DataInfo(cls_Static.iValue(txtLSN01.Text), ref a_sBDTELB, ref a_sBDCITY, ref a_sBDCADA, ref a_sBDPROV, ref a_sBDSTRE, ref a_sBDPLAD, ref a_sBDMANE, ref a_sBDFRID, ref a_sAAALPH);
                txtBDTELB03.Text = a_sBDTELB;
                txtBDCITY03.Text = a_sBDCITY;
                txtBDCADA03.Text = a_sBDCADA;
                txtBDPROV03.Text = a_sBDPROV;
                txtBDSTRE03.Text = a_sBDSTRE;
                txtBDPLAD03.Text = a_sBDPLAD;
                txtBDMANE03.Text = a_sBDMANE;
                if (a_sBDFRID == "Y") chkBDFRID03.Checked = true;
                else chkBDFRID03.Checked = false;

                if (a_sAAALPH == "Y") chkAAALPH03.Checked = true;
                else chkAAALPH03.Checked = false;

            }
            // The reader is closed before the command runs a second reader, under the same
            // one-open-reader rule as in Save_Data03.
            cNotUsed.Close();

            //--AAALPH
            sTmp = "SELECT AAALPH FROM CSAAPT WHERE AANUMB IN ('01','02','03')";
            // The first of rows 01, 02 and 03 returned decides the check box. Save_Data03 writes
            // the same AAALPH to all three, so after a save they hold the same value.
            cCSComm.CommandText = sTmp;
            cNotUsed = cCSComm.ExecuteReader();
            if (cNotUsed.Read())
            {
                sTmp = cNotUsed.GetValue(cNotUsed.GetOrdinal("AAALPH")).ToString().Trim();
                if (sTmp == "Y") chkAAALPH03.Checked = true;
                else chkAAALPH03.Checked = false;
            }
            else
            {
                // When none of those rows exists, the AAALPH default from Get_DataInfo is used.
                // The other outputs of this call are not read here.
                Get_DataInfo(cls_Static.iValue(txtLSN01.Text), ref a_sBDTELB, ref a_sBDCITY, ref a_sBDCADA, ref a_sBDPROV, ref a_sBDSTRE, ref a_sBDPLAD, ref a_sBDMANE, ref a_sBDFRID, ref a_sAAALPH);
                if (a_sAAALPH == "Y") chkAAALPH03.Checked = true;
                else chkAAALPH03.Checked = false;
            }

            cNotUsed.Dispose();

            cCSComm.Dispose();
            cCSConn.Dispose();
        }

        /// <summary>
        /// Refills the first group whenever the code text changes. While bNActive01 is true, edits
        /// to the box do not reload the controls.
        /// </summary>
        private void txtLSN01_TextChanged(object sender, EventArgs e)
        {
            if (bNActive01) return;

            Fill_Data01();
        }
        /// <summary>
        /// Creates a database named by txtDBSHARED02 on the server given in txtConStr02, after
        /// checking that the name is not taken and asking for confirmation. If either text box is
        /// blank, the method returns without a message.
        /// </summary>
        private void butCreateDBSHARED02_Click(object sender, EventArgs e)
        {
            if (txtConStr02.Text.Trim().Length == 0) return;
            if (txtDBSHARED02.Text.Trim().Length == 0) return;

            SqlConnection cSConn = null;
            SqlCommand cSComm = null;
            String iValue;
            try
            {
                // Any exception while opening the connection or running the existence query lands
                // in the catch below and is reported as a connection string error, whatever its
                // cause.
                cSConn = new SqlConnection(txtConStr02.Text);
                cSConn.Open();
                cSComm = cSConn.CreateCommand();
                //--Check if DBSHARED Already Exist
                iValue = "Select * from master.dbo.sysdatabases where name=@name";
                cSComm.CommandText = iValue;
                cSComm.Parameters.AddWithValue("@name", txtDBSHARED02.Text);
                int iExistDatabase = cSComm.ExecuteScalar() != null ? 1 : 0;
                cSComm.Parameters.Clear();
                if (iExistDatabase > 0)
                {
                    cSComm.Dispose();
                    cSConn.Dispose();
                    MessageBox.Show("DBSHARED Already Exist");
                    return;

                }

            }
            catch
            {
                MessageBox.Show("Error in Connection String");
                return;
            }

            // Choosing Cancel releases the connection and command without creating anything.
            if (MessageBox.Show("Confirm ?", "Create DBSHARED", MessageBoxButtons.OKCancel) != DialogResult.OK)
            {
                cSComm.Dispose();
                cSConn.Dispose();
            }
            else
            {
                // Doubling ] keeps the name inside the bracket-quoted identifier; for example, a]b
                // becomes [a]]b]. The new database uses the Arabic_CI_AI collation, which is case-
                // and accent-insensitive. This statement runs outside the try, so its errors are
                // not caught in this method.
                iValue = "CREATE DATABASE [" + txtDBSHARED02.Text.Replace("]", "]]") + "] COLLATE Arabic_CI_AI ";
                cSComm.CommandText = iValue;
                cSComm.ExecuteNonQuery();
                cSComm.Dispose();
                cSConn.Dispose();
                MessageBox.Show("Success \n DBSHARED Has been Created...");
            }

        }

        /// <summary>
        /// Works the same way as butCreateDBSHARED02_Click, but uses txtDBTEACHERS02 for the name
        /// and its own messages.
        /// </summary>
        private void butCreateDBTEACHERS02_Click(object sender, EventArgs e)
        {
            if (txtConStr02.Text.Trim().Length == 0) return;
            if (txtDBTEACHERS02.Text.Trim().Length == 0) return;

            SqlConnection cSConn = null;
            SqlCommand cSComm = null;
            String iValue;
            try
            {
                cSConn = new SqlConnection(txtConStr02.Text);
                cSConn.Open();
                cSComm = cSConn.CreateCommand();
                //--Check if DBTEACHERS Already Exist
                iValue = "Select * from master.dbo.sysdatabases where name=@name";
                cSComm.CommandText = iValue;
                cSComm.Parameters.AddWithValue("@name", txtDBTEACHERS02.Text);
                // A non-null scalar means sysdatabases already has a row with that name.
                int iExistDatabase = cSComm.ExecuteScalar() != null ? 1 : 0;
                cSComm.Parameters.Clear();
                if (iExistDatabase > 0)
                {
                    cSComm.Dispose();
                    cSConn.Dispose();
                    MessageBox.Show("DBTEACHERS Already Exist");
                    return;

                }

            }
            catch
            {
                MessageBox.Show("Error in Connection String");
                return;
            }

            if (MessageBox.Show("Confirm ?", "Create DBTEACHERS", MessageBoxButtons.OKCancel) != DialogResult.OK)
            {
                cSComm.Dispose();
                cSConn.Dispose();
            }
            else
            {
                // As in the DBSHARED method, ] is doubled for the bracketed name and the database
                // is created with the Arabic_CI_AI collation.
                iValue = "CREATE DATABASE [" + txtDBTEACHERS02.Text.Replace("]", "]]") + "] COLLATE Arabic_CI_AI ";
                cSComm.CommandText = iValue;
                cSComm.ExecuteNonQuery();
                cSComm.Dispose();
                cSConn.Dispose();

                MessageBox.Show("Success \n DBTEACHERS Has been Created...");

            }

        }

        /// <summary>
        /// Resets the third group to the Get_DataInfo defaults for the current code without reading
        /// or writing the database. Unlike Fill_Data03, it always selects the M gender radio.
        /// </summary>
        private void butDefaultData03_Click(object sender, EventArgs e)
        {
            string a_sBDTELB = "";
            string a_sBDCITY = "";
            string a_sBDCADA = "";
            string a_sBDPROV = "";
            string a_sBDSTRE = "";
            string a_sBDPLAD = "";
            string a_sBDMANE = "";
            string a_sBDFRID = "";
            string a_sAAALPH = "";

            Get_DataInfo(cls_Static.iValue(txtLSN01.Text), ref a_sBDTELB, ref a_sBDCITY, ref a_sBDCADA, ref a_sBDPROV, ref a_sBDSTRE, ref a_sBDPLAD, ref a_sBDMANE, ref a_sBDFRID, ref a_sAAALPH);

            rbBDGEND03_M.Checked = true;
            txtBDTELB03.Text = a_sBDTELB;
            txtBDCITY03.Text = a_sBDCITY;
            txtBDCADA03.Text = a_sBDCADA;
            txtBDPROV03.Text = a_sBDPROV;
            txtBDSTRE03.Text = a_sBDSTRE;
            txtBDPLAD03.Text = a_sBDPLAD;
            txtBDMANE03.Text = a_sBDMANE;
            if (a_sBDFRID == "Y") chkBDFRID03.Checked = true;
            else chkBDFRID03.Checked = false;

            // Here the AAALPH default applies directly, with no lookup of rows 01 to 03.
            if (a_sAAALPH == "Y") chkAAALPH03.Checked = true;
            else chkAAALPH03.Checked = false;


        }

        /// <summary>
        /// Shows and focuses the date picker when the box is ticked, and hides it when the box is
        /// unticked. Fill_Data01 uses this to reveal the picker for a parsed date.
        /// </summary>
        private void chkSchoolTarkhissDate01_CheckedChanged(object sender, EventArgs e)
        {
            if (chkSchoolTarkhissDate01.Checked)
            {
                dtpSchoolTarkhissDate01.Visible = true;
                dtpSchoolTarkhissDate01.Focus();
            }
            else dtpSchoolTarkhissDate01.Visible = false;
        }


        /// <summary>
        /// Adds two nonclustered indexes, each named key01, on CSADPT and CSAGPT through
        /// cls_Static.sConStr. Index names only have to be unique within a table, so both can share
        /// the name.
        /// </summary>
        private void butIndex03_Click(object sender, EventArgs e)
        {

            // The connection is opened outside the try, so a connection failure is not turned into
            // the message below.
            SqlConnection cSConn = new SqlConnection(cls_Static.sConStr);
            cSConn.Open();
            SqlCommand cSComm = cSConn.CreateCommand();

            // An error from either statement, including an index that already exists, shows the
            // same message. If the first index is created and the second fails, the first one
            // stays.
            try
            {
                string sTmp = "CREATE NONCLUSTERED INDEX [key01] ON [dbo].[CSADPT] ([ADBANB] ASC,\t[ADNUMB] ASC) WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, SORT_IN_TEMPDB = OFF, IGNORE_DUP_KEY = OFF, DROP_EXISTING = OFF, ONLINE = OFF, ALLOW_ROW_LOCKS  = ON,  ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]";
                cSComm.CommandText = sTmp;
                cSComm.ExecuteNonQuery();
                sTmp = "CREATE NONCLUSTERED INDEX [key01] ON [dbo].[CSAGPT] ([AGBANB] ASC,\t[AGADNB] ASC) WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, SORT_IN_TEMPDB = OFF, IGNORE_DUP_KEY = OFF, DROP_EXISTING = OFF, ONLINE = OFF, ALLOW_ROW_LOCKS  = ON,  ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]";
                cSComm.CommandText = sTmp;
                cSComm.ExecuteNonQuery();
            }
            catch
            {
                MessageBox.Show("Index Already Done...");
            }

            // The connection and command are released on both the success path and the
            // caught-error path.
            cSConn.Dispose();
            cSComm.Dispose();

        }
    }
}
