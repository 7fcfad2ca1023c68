/*
 * Builds and seeds a year database, checks the login fields against a loaded user list, and saves
 * and loads the program's settings file. Create_Tables issues one CREATE TABLE per table through
 * the caller's command, skipping any table that bTable_Exist already finds in the connection's
 * schema. Open_Year then uses the same command to insert the first rows for year record
 * "0000000001" into CSBAPT, CSAAPT, CSABPT and CSAEPT, so those tables must already exist.
 * Ini_Write stores the cIni00 settings as encrypted "key=value" strings, and Ini_Read with
 * cIni_Add reads that format back into cIni00.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.IO;

namespace BelvaVia {

    public partial class frmPass : System.Windows.Forms.Form {

        /// <summary>
        /// Creates every table of the year database, one after another, in a fixed order. For each
        /// table it first asks bTable_Exist. If the table is found, it shows a message and leaves
        /// that table as it is; otherwise it runs the CREATE through psqlComd. The existence check
        /// reads psqlConn, while the CREATE runs on whatever connection psqlComd holds, so both
        /// must point at the same database for the check to mean anything. Existing tables are
        /// never altered, so a changed column list here only reaches new databases.
        /// </summary>
        private void Create_Tables(SqlConnection psqlConn, SqlCommand psqlComd) {
            // BAPT
            string sSQL;
            // A table that already exists is reported but never counts as an error, so calling
            // this method again on the same database only creates the tables that are still
            // missing.
            if (bTable_Exist(psqlConn, "CSBAPT"))
                MessageBox.Show("Table CSBAPT already exist cannot be Created");
            else {
                // Every column is varchar, and all the tables follow the same layout. Each column
                // name starts with the table's two letters. Most tables carry an xxBANB
                // varchar(10) column sized to hold this table's BANUMB, which Open_Year fills with
                // "0000000001". Most also end with two user and date pairs of widths 10 and 8; the
                // 8 fits the yyyyMMdd dates Open_Year writes.
                sSQL = "CREATE TABLE CSBAPT (BANUMB varchar(10),BAYEA1 varchar(4),BAYEA2 varchar(4),BAFEES varchar(10),BAFEEE varchar(10),BADONE varchar(1),BASNUM varchar(10),BASMCO varchar(1),BATELB varchar(100),BAUPDU varchar(10),BAUPDD varchar(8),BACRTU varchar(10),BACRTD varchar(8))";
                psqlComd.CommandText = sSQL;
                // If ExecuteNonQuery throws, the exception leaves the method, so the tables later
                // in the list are not created. Tables created before the failure remain in place.
                psqlComd.ExecuteNonQuery();
            }
            //AAPT
            if (bTable_Exist(psqlConn, "CSAAPT"))
                MessageBox.Show("Table CSAAPT already exist cannot be Created");
            else {
                // AANUMB is varchar(3) and must fit every grade code Open_Year inserts, such as
                // "KG1", "01" or "SB". AAPRIO likewise holds "001" to "019". The three pass-mark
                // columns are varchar(15) and store numbers as text, for example "9.5".
                sSQL = "CREATE TABLE CSAAPT(AABANB varchar(10),AANUMB varchar(3),AANAMA varchar(100),AANMAS varchar(50),AANAAL varchar(100),AANAAS varchar(50),AANAME varchar(100),AALAWN varchar(50),AAALPH varchar(1),AACNAM varchar(5),AAFPMB varchar(15),AAPMBB varchar(15),AAPMOV varchar(15),AAPRIO varchar(3),AAUPDU varchar(10),AAUPDD varchar(8),AACRTU varchar(10),AACRTD varchar(8))";
                psqlComd.CommandText = sSQL;
                psqlComd.ExecuteNonQuery();
            }
            //ABPT
            if (bTable_Exist(psqlConn, "CSABPT"))
                MessageBox.Show("Table CSABPT already exist cannot be Created");
            else {
                // ABNUMB varchar(2) takes the two-digit indices "00" to "09" that Open_Year
                // writes, and ABNAME varchar(1) holds exactly one letter each.
                sSQL = "CREATE TABLE CSABPT(ABBANB varchar(10),ABNUMB varchar(2),ABNAME varchar(1))";
                psqlComd.CommandText = sSQL;
                psqlComd.ExecuteNonQuery();
            }
            //ACPT
            if (bTable_Exist(psqlConn, "CSACPT"))
                MessageBox.Show("Table CSACPT already exist cannot be Created");
            else {
                // Rows of this table pair a year (ACBANB) with a grade code of AANUMB's width 3
                // and an index of ABNUMB's width 2.
                sSQL = "CREATE TABLE CSACPT(ACBANB varchar(10),ACAANB varchar(3),ACABNB varchar(2),ACUPDU varchar(10),ACUPDD varchar(8),ACCRTU varchar(10),ACCRTD varchar(8))";
                psqlComd.CommandText = sSQL;
                psqlComd.ExecuteNonQuery();
            }
            //ADPT
            if (bTable_Exist(psqlConn, "CSADPT"))
                MessageBox.Show("Table CSADPT already exist cannot be Created");
            else {
                // The widest table. Its grade and index columns, ADAANB varchar(3) and ADABNB
                // varchar(2), keep the same widths as AANUMB and ABNUMB. The date columns ADBDAT,
                // ADRECD and ADQDAT are varchar(8).
                sSQL = "CREATE TABLE CSADPT(ADBANB varchar(10),ADNUMB varchar(10),ADNAME varchar(100),ADFATH  varchar(100),ADLAST varchar(100),ADGEND varchar(1),ADTELE varchar(100),ADAANB varchar(3),ADABNB varchar(2),ADCNUM varchar(10),ADBNUM varchar(10),ADBDAT varchar(8),ADBPLA varchar(100),ADIDNB varchar(50),ADFMNB varchar(50),ADNLEB varchar(1),ADNATI varchar(100),ADCADR varchar(100),ADADDR varchar(100),ADBHNB varchar(10),ADBHNM varchar(100),ADBINB varchar(10),ADBINM varchar(100),ADBJNB  varchar(10),ADBJNM varchar(100),ADRECN varchar(50),ADRECD varchar(8),ADRECV varchar(15),ADNEWB varchar(1),ADNPAS varchar(1),ADLNUM varchar(50),ADLCLS varchar(100),ADLFAV varchar(100),ADLRES varchar(100),ADBLNB varchar(10),ADBLNM varchar(100),ADBLNU varchar(50),ADBLAD varchar(250),ADCENU varchar(50),ADCEYR varchar(50),ADCEDA varchar(50),ADCETA varchar(50),ADCEY2 varchar(50),ADCEY3 varchar(50),ADIFAN varchar(50),ADIFAY varchar(50),ADTNUM varchar(10),ADDENM varchar(100),ADDERE varchar(100),ADBKNB varchar(10),ADBKNM varchar(100),ADDEAD varchar(100),ADDEED varchar(100),ADMONM varchar(100),ADBKN2 varchar(10),ADBKM2 varchar(100),ADMOED varchar(100),ADMOTE varchar(50),ADTRAN varchar(1),ADQUIT varchar(1),ADQDAT varchar(8),ADSHAM varchar(10),ADLYBA varchar(10),ADLYAD varchar(10),ADCELU varchar(100),ADEMAI varchar(100),ADCEFO varchar(100),ADMATA varchar(100),ADMLNU varchar(100),ADMFER varchar(100),ADMDAW varchar(100),ADUPDU varchar(10),ADUPDD varchar(8),ADCRTU varchar(10),ADCRTD varchar(8))";
                psqlComd.CommandText = sSQL;
                psqlComd.ExecuteNonQuery();
            }
            //AEPT
            if (bTable_Exist(psqlConn, "CSAEPT"))
                MessageBox.Show("Table CSAEPT already exist cannot be Created");
            else {
                // Open_Year fills only AENUMB and AENAME here, copying them from the shared
                // database; the other columns get empty strings.
                sSQL = "CREATE TABLE CSAEPT(AEBANB varchar(10),AENUMB varchar(10),AENAME varchar(100),AESHRT varchar(50),AELIVR varchar(100),AECODE varchar(10),AEUPDU varchar(10),AEUPDD varchar(8),AECRTU varchar(10),AECRTD varchar(8))";
                psqlComd.CommandText = sSQL;
                psqlComd.ExecuteNonQuery();
            }
            //AFPT
            if (bTable_Exist(psqlConn, "CSAFPT"))
                MessageBox.Show("Table CSAFPT already exist cannot be Created");
            else {
                // AFAANB and AFAENB use the widths of AANUMB (3) and AENUMB (10).
                sSQL = "CREATE TABLE CSAFPT(AFBANB varchar(10),AFAANB varchar(3),AFAENB varchar(10),AFAZNB varchar(10),AFMXMA varchar(15),AFMXD1 varchar(15),AFMXD2 varchar(15),AFMXD3 varchar(15),AFMXD4 varchar(15),AFTYPD varchar(1),AFAENM varchar(100),AFEXCL varchar(1),AFDSNU varchar(2),AFMERG varchar(1),AFREXC varchar(1),AFPRIO varchar(3),AFUPDU varchar(10),AFUPDD varchar(8),AFCRTU varchar(10),AFCRTD varchar(8))";
                psqlComd.CommandText = sSQL;
                psqlComd.ExecuteNonQuery();
            }
            //AGPT
            if (bTable_Exist(psqlConn, "CSAGPT"))
                MessageBox.Show("Table CSAGPT already exist cannot be Created");
            else {
                // Holds about thirty mark values as varchar(15) text. CSAMPT repeats the same
                // column layout under the AM prefix.
                sSQL = "CREATE TABLE CSAGPT(AGBANB varchar(10),AGADNB varchar(10),AGAENB varchar(10),AGD1P1 varchar(15),AGD1P2 varchar(15),AGD1P3 varchar(15),AGD1P4 varchar(15),AGD1AV varchar(15),AGD2P1 varchar(15),AGD2P2 varchar(15),AGD2P3 varchar(15),AGD2P4 varchar(15),AGD2AV varchar(15),AGD12A varchar(15),AGS1E1 varchar(15),AGS1AV varchar(15),AGD3P1 varchar(15),AGD3P2 varchar(15),AGD3P3 varchar(15),AGD3P4 varchar(15),AGD3AV varchar(15),AGD4P1 varchar(15),AGD4P2 varchar(15),AGD4P3 varchar(15),AGD4P4 varchar(15),AGD4AV varchar(15),AGD34A varchar(15),AGS2E2 varchar(15),AGS2AV varchar(15),AGS12A varchar(15),AGUPDU varchar(10),AGUPDD varchar(8),AGCRTU varchar(10),AGCRTD varchar(8))";
                psqlComd.CommandText = sSQL;
                psqlComd.ExecuteNonQuery();
            }
            //AHPT
            if (bTable_Exist(psqlConn, "CSAHPT"))
                MessageBox.Show("Table CSAHPT already exist cannot be Created");
            else {
                sSQL = "CREATE TABLE CSAHPT(AHAANB varchar(10),AHABNB varchar(3),AHAENB varchar(10),AHADNB varchar(10),AHUPDU varchar(10),AHUPDD varchar(8),AHCRTU varchar(10),AHCRTD varchar(8))";
                psqlComd.CommandText = sSQL;
                psqlComd.ExecuteNonQuery();
            }
            //AIPT
            if (bTable_Exist(psqlConn, "CSAIPT"))
                MessageBox.Show("Table CSAIPT already exist cannot be Created");
            else {
                // The four AIS1OA, AIS1MA, AIS2OA and AIS2MA columns are wider, at varchar(255);
                // the other values use 15.
                sSQL = "CREATE TABLE CSAIPT(AIBANB varchar(10),AIADNB varchar(10),AIAENB varchar(10),AIAVIX varchar(2),AIS1O1 varchar(15),AIS1O2 varchar(15),AIS1O3 varchar(15),AIS1O4 varchar(15),AIS1OA varchar(255),AIS1M1 varchar(15),AIS1M2 varchar(15),AIS1M3 varchar(15),AIS1M4 varchar(15),AIS1MA varchar(255),AIS1AV varchar(15),AIS2O1 varchar(15),AIS2O2 varchar(15),AIS2O3 varchar(15),AIS2O4 varchar(15),AIS2OA varchar(255),AIS2M1 varchar(15),AIS2M2 varchar(15),AIS2M3 varchar(15),AIS2M4 varchar(15),AIS2MA varchar(255),AIS2AV varchar(15),AIUPDU varchar(10),AIUPDD varchar(8),AICRTU varchar(10),AICRTD varchar(8))";
                psqlComd.CommandText = sSQL;
                psqlComd.ExecuteNonQuery();
            }
            //AMPT
            if (bTable_Exist(psqlConn, "CSAMPT"))
                MessageBox.Show("Table CSAMPT already exist cannot be Created");
            else {
                sSQL = "CREATE TABLE CSAMPT(AMBANB varchar(10),AMADNB varchar(10),AMAENB varchar(10),AMD1P1 varchar(15),AMD1P2 varchar(15),AMD1P3 varchar(15),AMD1P4 varchar(15),AMD1AV varchar(15),AMD2P1 varchar(15),AMD2P2 varchar(15),AMD2P3 varchar(15),AMD2P4 varchar(15),AMD2AV varchar(15),AMD12A varchar(15),AMS1E1 varchar(15),AMS1AV varchar(15),AMD3P1 varchar(15),AMD3P2 varchar(15),AMD3P3 varchar(15),AMD3P4 varchar(15),AMD3AV varchar(15),AMD4P1 varchar(15),AMD4P2 varchar(15),AMD4P3 varchar(15),AMD4P4 varchar(15),AMD4AV varchar(15),AMD34A varchar(15),AMS2E2 varchar(15),AMS2AV varchar(15),AMS12A varchar(15),AMUPDU varchar(10),AMUPDD varchar(8),AMCRTU varchar(10),AMCRTD varchar(8))";
                psqlComd.CommandText = sSQL;
                psqlComd.ExecuteNonQuery();
            }
            //ANPT
            if (bTable_Exist(psqlConn, "CSANPT"))
                MessageBox.Show("Table CSANPT already exist cannot be Created");
            else {
                // ANDATE is varchar(8), the same width as the yyyyMMdd dates used elsewhere.
                // ANREMK allows up to 250 characters.
                sSQL = "CREATE TABLE CSANPT(ANBANB varchar(10),ANADNB varchar(10),ANINDX varchar(3),ANDATE varchar(8),ANTYPE varchar(1),ANNDAY varchar(3),ANNHRS varchar(3),ANBONB varchar(10),ANTNAM varchar(100),ANREMK varchar(250),ANUPDU varchar(10),ANUPDD varchar(8),ANCRTU varchar(10),ANCRTD varchar(8))";
                psqlComd.CommandText = sSQL;
                psqlComd.ExecuteNonQuery();
            }
            //AOPT
            if (bTable_Exist(psqlConn, "CSAOPT"))
                MessageBox.Show("Table CSAOPT already exist cannot be Created");
            else {
                sSQL = "CREATE TABLE CSAOPT(AOBANB varchar(10),AOADNB varchar(10),AOINDX varchar(3),AODATE varchar(8),AOIFAD varchar(3),AODESC varchar(100),AOUPDU varchar(10),AOUPDD varchar(8),AOCRTU varchar(10),AOCRTD varchar(8))";
                psqlComd.CommandText = sSQL;
                psqlComd.ExecuteNonQuery();
            }
            //APPT
            if (bTable_Exist(psqlConn, "CSAPPT"))
                MessageBox.Show("Table CSAPPT already exist cannot be Created");
            else {
                sSQL = "CREATE TABLE CSAPPT(APBANB varchar(10),APAANB varchar(3),APNUMB varchar(3),APNAME varchar(100),APPRIO varchar(3),APUPDU varchar(10),APUPDD varchar(8),APCRTU varchar(10),APCRTD varchar(8))";
                psqlComd.CommandText = sSQL;
                psqlComd.ExecuteNonQuery();
            }
            //AQPT
            if (bTable_Exist(psqlConn, "CSAQPT"))
                MessageBox.Show("Table CSAQPT already exist cannot be Created");
            else {
                sSQL = "CREATE TABLE CSAQPT(AQBANB varchar(10),AQAANB varchar(3),AQAPNB varchar(3),AQAENB varchar(10),AQUPDU varchar(10),AQUPDD varchar(8),AQCRTU varchar(10),AQCRTD varchar(8))";
                psqlComd.CommandText = sSQL;
                psqlComd.ExecuteNonQuery();
            }
            //AVPT
            if (bTable_Exist(psqlConn, "CSAVPT"))
                MessageBox.Show("Table CSAVPT already exist cannot be Created");
            else {
                // AVINDX is varchar(2), like the two-digit index widths used in other tables.
                sSQL = "CREATE TABLE CSAVPT(AVBANB varchar(10),AVAANB varchar(3),AVAENB varchar(10),AVINDX varchar(2),AVNAME varchar(100),AVMXMA varchar(15),AVPERC varchar(15),AVUPDU varchar(10),AVUPDD varchar(8),AVCRTU varchar(10),AVCRTD varchar(8))";
                psqlComd.CommandText = sSQL;
                psqlComd.ExecuteNonQuery();
            }
            //AWPT
            if (bTable_Exist(psqlConn, "CSAWPT"))
                MessageBox.Show("Table CSAWPT already exist cannot be Created");
            else {
                sSQL = "CREATE TABLE CSAWPT(AWBANB varchar(10),AWAANB varchar(3),AWAENB varchar(10),AWAENE varchar(10),AWUPDU varchar(10),AWUPDD varchar(8),AWCRTU varchar(10),AWCRTD varchar(8))";
                psqlComd.CommandText = sSQL;
                psqlComd.ExecuteNonQuery();
            }
            //AXPT
            if (bTable_Exist(psqlConn, "CSAXPT"))
                MessageBox.Show("Table CSAXPT already exist cannot be Created");
            else {
                sSQL = "CREATE TABLE CSAXPT(AXBANB varchar(10),AXNUMB varchar(10),AXNAME varchar(100),AXNBCO varchar(5),AXNBRO varchar(5),AXNBAD varchar(5),AXPRIO varchar(5),AXUPDU varchar(10),AXUPDD varchar(8),AXCRTU varchar(10),AXCRTD varchar(8))";
                psqlComd.CommandText = sSQL;
                psqlComd.ExecuteNonQuery();
            }
            //AYPT
            if (bTable_Exist(psqlConn, "CSAYPT"))
                MessageBox.Show("Table CSAYPT already exist cannot be Created");
            else {
                // This table has no audit columns. It stores AYROWB and AYCOLB as varchar(3) text,
                // together with a one-character AYXXBB.
                sSQL = "CREATE TABLE CSAYPT(AYBANB varchar(10),AYAXNB varchar(10),AYROWB varchar(3),AYCOLB varchar(3),AYXXBB varchar(1))";
                psqlComd.CommandText = sSQL;
                psqlComd.ExecuteNonQuery();
            }
            //ARPT
            if (bTable_Exist(psqlConn, "CSARPT"))
                MessageBox.Show("Table CSARPT already exist cannot be Created");
            else {
                // ARDATE is varchar(12), wider than the 8-character dates in the other tables.
                sSQL = "CREATE TABLE CSARPT(ARBANB varchar(10),ARNUMB varchar(10),ARNAME varchar(100),ARNBAD varchar(5),ARNBAX varchar(5),ARDATE varchar(12),ARUPDU varchar(10),ARUPDD varchar(8),ARCRTU varchar(10),ARCRTD varchar(8))";
                psqlComd.CommandText = sSQL;
                psqlComd.ExecuteNonQuery();
            }
            //ASPT
            if (bTable_Exist(psqlConn, "CSASPT"))
                MessageBox.Show("Table CSASPT already exist cannot be Created");
            else {
                sSQL = "CREATE TABLE CSASPT(ASBANB varchar(10),ASARNB varchar(10),ASAANB varchar(3),ASABNB varchar(2))";
                psqlComd.CommandText = sSQL;
                psqlComd.ExecuteNonQuery();
            }
            //ATPT
            if (bTable_Exist(psqlConn, "CSATPT"))
                MessageBox.Show("Table CSATPT already exist cannot be Created");
            else {
                sSQL = "CREATE TABLE CSATPT(ATBANB varchar(10),ATARNB varchar(10),ATASNB varchar(10))";
                psqlComd.CommandText = sSQL;
                psqlComd.ExecuteNonQuery();
            }
            //AZPT
            if (bTable_Exist(psqlConn, "CSAZPT"))
                MessageBox.Show("Table CSAZPT already exist cannot be Created");
            else {
                // This table has its own name columns, AZNAME and AZNAMU, but no audit columns.
                sSQL = "CREATE TABLE CSAZPT (AZBANB varchar(10),AZNUMB varchar(10),AZNAME varchar(100),AZNAMU varchar(100))";
                psqlComd.CommandText = sSQL;
                psqlComd.ExecuteNonQuery();
            }
        }
        /// <summary>
        /// Returns true when at least one row of the connection's "Tables" schema collection has
        /// this table name. The connection must already be open for GetSchema to work. The filter
        /// compares only the name, so a table with that name in any schema of the database counts
        /// as present.
        /// </summary>
        private bool bTable_Exist(SqlConnection psqlConn, string psPT_Name) {
            DataRow[] drw00;
            // The name is inserted inside single quotes in a DataTable.Select filter expression.
            // The column name in a filter is matched without regard to case, so "Table_Name" finds
            // the TABLE_NAME schema column.
            drw00 = psqlConn.GetSchema("Tables").Select(String.Format("Table_Name = '{0}'", psPT_Name));
            return (drw00.Length != 0);
        }
        /// <summary>
        /// Writes the starting rows of a new year. First comes one CSBAPT row with parameters. Then
        /// comes one CSAAPT row for each checked grade code the switch knows, followed by ten
        /// CSABPT letter rows. Last, CSAEPT is copied from the shared database named by
        /// psDBNAME_Shared. Every statement runs through psqlComd in this order. Any failure throws
        /// and leaves the rows written so far in place.
        /// </summary>
        private void Open_Year(SqlCommand psqlComd, string psBAYEA1, string psDBNAME_Shared) {
            // The fixed year key written to every xxBANB column below. Its 10 characters match the
            // varchar(10) width of BANUMB.
            string sBANUMB = "0000000001";
            string sUser = PassExBBUSER00.text;
            string sDateToday;
            // The yyyyMMdd format gives exactly eight characters, which matches the varchar(8)
            // date columns.
            sDateToday = DateTime.Now.ToString("yyyyMMdd");
            string psBAYEA2;
            // The end year is the start year's integer value plus one, padded to four digits. For
            // example, 2023 gives "2024", and 99 would give "0100".
            psBAYEA2 = (cls_Static.iValue(psBAYEA1) + 1).ToString("0000");
            string sSQL, sGoogleSMCC;
            // BASMCO receives "Y" when the checkbox is ticked and an empty string when it is not.
            if (chkBASMCO03.Checked)
                sGoogleSMCC = "Y";
            else
                sGoogleSMCC = "";
            //BAPT
            sSQL = "INSERT INTO CSBAPT (BANUMB,BAYEA1,BAYEA2,BAFEES,BAFEEE,BADONE,BASMCO,BAUPDU,BAUPDD,BACRTU,BACRTD) VALUES(@BANUMB,@BAYEA1,@BAYEA2,@BAFEES,@BAFEEE,'',@BASMCO,'','',@BACRTU,@BACRTD)";
            // BASNUM and BATELB are not in the column list, so they stay NULL. BADONE, BAUPDU and
            // BAUPDD are written as empty strings.
            psqlComd.CommandText = sSQL;
            psqlComd.Parameters.AddWithValue("@BANUMB", sBANUMB);
            psqlComd.Parameters.AddWithValue("@BAYEA1", psBAYEA1 ?? "");
            psqlComd.Parameters.AddWithValue("@BAYEA2", psBAYEA2);
            // The ?? "" turns a null result from sDecStoredValue into an empty string before it
            // becomes a parameter value. The same applies to psBAYEA1 and sUser.
            psqlComd.Parameters.AddWithValue("@BAFEES", cls_Static.sDecStoredValue(txtBAFEES03.Text) ?? "");
            psqlComd.Parameters.AddWithValue("@BAFEEE", cls_Static.sDecStoredValue(txtBAFEEE03.Text) ?? "");
            psqlComd.Parameters.AddWithValue("@BASMCO", sGoogleSMCC);
            psqlComd.Parameters.AddWithValue("@BACRTU", sUser ?? "");
            psqlComd.Parameters.AddWithValue("@BACRTD", sDateToday);
            psqlComd.ExecuteNonQuery();
            // Empties the parameter collection so the later concatenated statements run on
            // psqlComd without these values. A repeat call also starts without duplicate parameter
            // names. The Add calls above expect the collection to be empty when the method starts.
            psqlComd.Parameters.Clear();
            string sAANUMB, sAANAMA, sAANMAS, sAANAAL, sAANAAS, sAANAME, sAALAWN, sAAALPH, sAACNAM;
            string sAAFPMB, sAAPMBB, sAAPMOV;
            string sAAPRIO;
            // Goes through the checked entries in the order of CheckedIndices. Each one gives the
            // text of a list item, and that text is the grade code.
            foreach (int iIndex00 in chklstAANUMBs03.CheckedIndices) {
                sAANUMB = chklstAANUMBs03.Items[iIndex00].ToString();
                // Each known code sets all twelve fields before the insert. In the kindergarten
                // cases, AAFPMB, AAPMBB and AAPMOV are left empty.
                switch (sAANUMB) {
                    case "KG1":
                        
                        sAANAMA = "روضة أولى";
                        sAANMAS = "روضة أولى";
                        sAANAAL = "الروضة الأولى";
                        sAANAAS = "الروضة الأولى";
                        sAANAME = "روضة 1";
                        sAAALPH = "";
                        // AAPRIO numbers the grades in three digits, from "001" for KG1 up to
                        // "019" for LH, in the order of these cases.
                        sAAPRIO = "001";
                        // For the kindergarten cases, sAALAWN is the code itself, whereas the
                        // other grades use a longer label.
                        sAALAWN = "KG1";
                        sAACNAM = "";
                        sAAFPMB = "";
                        sAAPMBB = "";
                        sAAPMOV = "";
                        break;
                    case "KG2":
                        
                        sAANAMA = "روضة ثانية";
                        sAANMAS = "روضة ثانية";
                        sAANAAL = "الروضة الثانية";
                        sAANAAS = "الروضة الثانية";
                        sAANAME = "روضة 2";
                        sAAALPH = "";
                        sAAPRIO = "002";
                        sAALAWN = "KG2";
                        sAACNAM = "";
                        sAAFPMB = "";
                        sAAPMBB = "";
                        sAAPMOV = "";
                        break;
                    case "KG3":
                        
                        sAANAMA = "روضة ثالثة";
                        sAANMAS = "روضة ثالثة";
                        sAANAAL = "الروضة الثالثة";
                        sAANAAS = "الروضة الثالثة";
                        sAANAME = "روضة 3";
                        sAAALPH = "";
                        sAAPRIO = "003";
                        sAALAWN = "KG3";
                        sAACNAM = "";
                        sAAFPMB = "";
                        sAAPMBB = "";
                        sAAPMOV = "";
                        break;
                    case "01":
                        
                        sAANAMA = "أول أساسي";
                        sAANMAS = "أول أساسي";
                        sAANAAL = "الأول أساسي";
                        sAANAAS = "الأول أساسي";
                        sAANAME = "الأول";
                        sAALAWN = "Grade One";

                        // The pass marks are out of 20, on the scale AAPMOV of every grade: grades 01
                        // to 03 pass at 8, grades 04 and above at 10 (9.5 for the year). The
                        // kindergarten grades leave the three values empty.
                        sAAFPMB = "8";
                        sAAPMBB = "8";
                        sAAPMOV = "20";

                        sAAPRIO = "004";
                        sAAALPH = "";
                        sAACNAM = "";
                        break;
                    case "02":

                        sAANAMA = "ثاني أساسي";
                        sAANMAS = "ثاني أساسي";
                        sAANAAL = "الثاني أساسي";
                        sAANAAS = "الثاني أساسي";
                        sAANAME = "الثاني";
                        sAALAWN = "Grade Tow";
                        sAAFPMB = "8";
                        sAAPMBB = "8";
                        sAAPMOV = "20";

                        sAAPRIO = "005";
                        sAAALPH = "";
                        sAACNAM = "";
                        break;
                    case "03":

                        sAANAMA = "ثالث أساسي";
                        sAANMAS = "ثالث أساسي";
                        sAANAAL = "الثالث أساسي";
                        sAANAAS = "الثالث أساسي";
                        sAANAME = "الثالث";
                        sAALAWN = "Grade Three";
                        sAAFPMB = "8";
                        sAAPMBB = "8";
                        sAAPMOV = "20";

                        sAAPRIO = "006";
                        sAAALPH = "";
                        sAACNAM = "";
                        break;
                    case "04":

                        sAANAMA = "رابع أساسي";
                        sAANMAS = "رابع أساسي";
                        sAANAAL = "الرابع أساسي";
                        sAANAAS = "الرابع أساسي";
                        sAANAME = "الرابع";
                        sAALAWN = "Grade Four";
                        sAAFPMB = "9.5";
                        sAAPMBB = "10";
                        sAAPMOV = "20";

                        sAAPRIO = "007";
                        sAAALPH = "";
                        sAACNAM = "";
                        break;
                    case "05":

                        sAANAMA = "خامس أساسي";
                        sAANMAS = "خامس أساسي";
                        sAANAAL = "الخامس أساسي";
                        sAANAAS = "الخامس أساسي";
                        sAANAME = "الخامس";
                        sAALAWN = "Grade Five";
                        sAAFPMB = "9.5";
                        sAAPMBB = "10";
                        sAAPMOV = "20";

                        sAAPRIO = "008";
                        sAAALPH = "";
                        sAACNAM = "";
                        break;
                    case "06":

                        sAANAMA = "سادس أساسي";
                        sAANMAS = "سادس أساسي";
                        sAANAAL = "السادس أساسي";
                        sAANAAS = "السادس أساسي";
                        sAANAME = "السادس";
                        sAALAWN = "Grade Six";
                        sAAFPMB = "9.5";
                        sAAPMBB = "10";
                        sAAPMOV = "20";

                        sAAPRIO = "009";
                        sAAALPH = "";
                        sAACNAM = "";
                        break;
                    case "07":

                        sAANAMA = "سابع أساسي";
                        sAANMAS = "سابع أساسي";
                        sAANAAL = "السابع أساسي";
                        sAANAAS = "السابع أساسي";
                        sAANAME = "السابع";
                        sAALAWN = "Grade Seven";
                        sAAFPMB = "9.5";
                        sAAPMBB = "10";
                        sAAPMOV = "20";

                        sAAPRIO = "010";
                        sAAALPH = "";
                        sAACNAM = "";
                        break;
                    case "08":

                        sAANAMA = "ثامن أساسي";
                        sAANMAS = "ثامن أساسي";
                        sAANAAL = "الثامن أساسي";
                        sAANAAS = "الثامن أساسي";
                        sAANAME = "الثامن";
                        sAALAWN = "Grade Eight";
                        sAAFPMB = "9.5";
                        sAAPMBB = "10";
                        sAAPMOV = "20";

                        sAAPRIO = "011";
                        sAAALPH = "";
                        sAACNAM = "";
                        break;
                    case "09":

                        sAANAMA = "تاسع أساسي";
                        sAANMAS = "تاسع أساسي";
                        sAANAAL = "التاسع أساسي";
                        sAANAAS = "التاسع أساسي";
                        sAANAME = "التاسع";
                        sAALAWN = "Grade Nine";
                        sAAFPMB = "9.5";
                        sAAPMBB = "10";
                        sAAPMOV = "20";

                        sAAPRIO = "012";
                        sAAALPH = "";
                        sAACNAM = "";
                        break;
                    case "SB":

                        sAANAMA = "أول ثانوي";
                        sAANMAS = "أول ثانوي";
                        sAANAAL = "الأول ثانوي";
                        sAANAAS = "الأول ثانوي";
                        sAANAME = "اول ث";
                        sAALAWN = "grade-10";
                        sAAFPMB = "9.5";
                        sAAPMBB = "10";
                        sAAPMOV = "20";

                        sAAPRIO = "013";
                        sAAALPH = "";
                        sAACNAM = "";
                        break;
                    case "PH":

                        sAANAMA = "ثاني ثانوي إنسانيات";
                        sAANMAS = "ثاني انسانيات";
                        sAANAAL = "الثاني ثانوي إنسانيات";
                        sAANAAS = "الثاني إنسانيات";
                        sAANAME = "ث إنسانيات";
                        sAALAWN = "Grade-11-H";
                        sAAFPMB = "9.5";
                        sAAPMBB = "10";
                        sAAPMOV = "20";

                        sAAPRIO = "014";
                        sAAALPH = "";
                        sAACNAM = "";
                        break;
                    case "PS":

                        sAANAMA = "ثاني ثانوي علمي";
                        sAANMAS = "ثاني علوم";
                        sAANAAL = "الثاني ثانوي علمي";
                        sAANAAS = "الثاني علوم";
                        sAANAME = "ث علوم";
                        sAALAWN = "grade-11-S";
                        sAAFPMB = "9.5";
                        sAAPMBB = "10";
                        sAAPMOV = "20";

                        sAAPRIO = "015";
                        sAAALPH = "";
                        sAACNAM = "";
                        break;
                    case "SV":

                        sAANAMA = "ثالث ثانوي علوم حياة";
                        sAANMAS = "ثالث علوم حياة";
                        sAANAAL = "الثالث ثانوي علوم حياة";
                        sAANAAS = "الثالث علوم حياة";
                        sAANAME = "ع حياة";
                        sAALAWN = "life sc";
                        sAAFPMB = "9.5";
                        sAAPMBB = "10";
                        sAAPMOV = "20";

                        sAAPRIO = "016";
                        sAAALPH = "";
                        sAACNAM = "";
                        break;
                    case "SG":

                        sAANAMA = "ثالث ثانوي علوم عامة";
                        sAANMAS = "ثالث علوم عامة";
                        sAANAAL = "الثالث ثانوي علوم عامة";
                        sAANAAS = "الثالث علوم عامة";
                        sAANAME = "ع عامة";
                        sAALAWN = "Te.GS";
                        sAAFPMB = "9.5";
                        sAAPMBB = "10";
                        sAAPMOV = "20";

                        sAAPRIO = "017";
                        sAAALPH = "";
                        sAACNAM = "";
                        break;
                    case "SE":

                        sAANAMA = "ثالث ثانوي إقتصاد وإجتماع";
                        sAANMAS = "ثالث إقتصاد وإجتماع";
                        sAANAAL = "الثالث ثانوي إقتصاد وإجتماع";
                        sAANAAS = "الثالث إقتصاد وإجتماع";
                        sAANAME = "إقتصاد وإجتماع";
                        sAALAWN = "Te. Econ";
                        sAAFPMB = "9.5";
                        sAAPMBB = "10";
                        sAAPMOV = "20";

                        sAAPRIO = "018";
                        sAAALPH = "";
                        sAACNAM = "";
                        break;
                    case "LH":

                        sAANAMA = "ثالث ثانوي إنسانيات";
                        sAANMAS = "ثالث ثانوي إنسانيات";
                        sAANAAL = "الثالث ثانوي انسانيات";
                        sAANAAS = "الثالث إنسانيات";
                        sAANAME = "ثالث انسانيات";
                        sAALAWN = "Grade-12-H";
                        sAAFPMB = "9.5";
                        sAAPMBB = "10";
                        sAAPMOV = "20";

                        sAAPRIO = "019";
                        sAAALPH = "";
                        sAACNAM = "";
                        break;
                    default:
                        // A checked item whose text matches none of the cases skips the insert;
                        // the continue moves straight on to the next checked index.
                        continue;
                }

                //AAPT
                sSQL = "INSERT INTO CSAAPT (AABANB,AANUMB,AANAMA,AANMAS,AANAAL,AANAAS,AALAWN,AANAME,AAALPH,AACNAM,AAFPMB,AAPMBB,AAPMOV,AAPRIO,AAUPDU,AAUPDD,AACRTU,AACRTD) VALUES('" + sBANUMB + "','" + sAANUMB + "','" + sAANAMA + "','" + sAANMAS + "','" + sAANAAL + "','" + sAANAAS + "','" + sAANAME + "','" + sAALAWN + "','" + sAAALPH + "','" + sAACNAM + "','" + sAAFPMB + "','" + sAAPMBB + "','" + sAAPMOV + "','" + sAAPRIO + "'"
                + ",'','','','')";
                // The row values are joined into the SQL text as quoted literals. The four user
                // and date columns at the end get empty strings rather than the current user and
                // date.
                psqlComd.CommandText = sSQL;
                psqlComd.ExecuteNonQuery();
            }
            //ABPT
            string[] sALpha00;
            // Ten letters. Their positions 0 to 9 become the ABNUMB values "00" to "09".
            sALpha00 = new string[] {
		"ا",
		"ب",
		"ج",
		"د",
		"ه",
		"و",
		"ز",
		"ح",
		"ط",
		"ي"};
            // GetUpperBound(0) is 9 here, so the loop writes exactly ten rows, one for each
            // letter.
            for (int i = 0; i <= sALpha00.GetUpperBound(0); i++) {
                // With the format "00", i = 3 becomes "03", which fills the varchar(2) ABNUMB
                // column.
                sSQL = "INSERT INTO CSABPT (ABBANB,ABNUMB,ABNAME) VALUES('" + sBANUMB + "','" + i.ToString("00") + "','" + sALpha00[i] + "')";
                psqlComd.CommandText = sSQL;
                psqlComd.ExecuteNonQuery();
            }
            //AEPT
            sSQL = "INSERT INTO CSAEPT (AEBANB,AENUMB,AENAME,AESHRT,AELIVR,AECODE,AEUPDU,AEUPDD,AECRTU,AECRTD) SELECT '" + sBANUMB + "',AENUMB,AENAME,'','','','','','','' FROM " + psDBNAME_Shared + ".dbo.CSAEPT";
            psqlComd.CommandText = sSQL;
            psqlComd.ExecuteNonQuery();
        }
        /// <summary>
        /// Shows an open or closed key picture depending on whether the typed user name and
        /// password match an entry in sBBNUMBs00.
        /// </summary>
        private void PassExBBUSER00_TextChanged(object sender, System.EventArgs e) {
            //Close if sBBNUMBs00 not Ready
            if (sBBNUMBs00.Length == 0)
                return;

            // If or Change whether Password or UserName it has to be looked UP
            if (PassExBBUSER00.text.Length > 0 & PassExBBPASW00.text.Length > 0) {
                // A match requires the substring ",user,password," to appear in sBBNUMBs00, with a
                // comma on both sides. For example, with user "u1" and password "p1", the list
                // must contain ",u1,p1,".
                if (sBBNUMBs00.IndexOf("," + PassExBBUSER00.text + "," + PassExBBPASW00.text + ",") >= 0) {
                    // The handler only changes the picture; it does not store or report the result
                    // anywhere else.
                    _picture.BackgroundImage = Properties.Resources.Key_Open_128;
                } else {
                    _picture.BackgroundImage = Properties.Resources.Key_Closed_128;
                    return;
                }
            } else {
                // If either field is empty, the picture shows the closed key without searching the
                // list.
                _picture.BackgroundImage = Properties.Resources.Key_Closed_128;
            }
        }
        /// <summary>
        /// Loads the settings file named by sFName00_ini into cIni00, one length-prefixed string at
        /// a time, in the format that Ini_Write produces. If the file is missing, opening it throws
        /// before the try block begins.
        /// </summary>
        private void Ini_Read() {
            string sInputLine;
            System.IO.BinaryReader Reader = new System.IO.BinaryReader(new System.IO.FileStream(sFName00_ini, System.IO.FileMode.Open));
            try {
                // ReadString never returns null, so this loop ends when the reader throws at the
                // end of the stream. The empty catch absorbs that exception. An exception from
                // cIni_Add also stops the reading at that line, and the entries filled before it
                // are kept.
                while ((sInputLine = Reader.ReadString()) != null) {
                    cIni_Add(sInputLine);
                }
            } catch {
            }
            // Closing the reader also closes the FileStream it wraps.
            Reader.Close();
        }
        /// <summary>
        /// Writes the 18 settings from cIni00 as encrypted "key=value" strings in a fixed order.
        /// FileMode.Create replaces any existing file. BinaryWriter puts a length prefix before
        /// each string, which is what ReadString in Ini_Read expects.
        /// </summary>
        private void Ini_Write() {
            string sLine;
            System.IO.BinaryWriter Writer = new System.IO.BinaryWriter(new System.IO.FileStream(sFName00_ini, System.IO.FileMode.Create));

            // The encryption covers the whole "key=value" text, so the key is not visible in the
            // file. cIni_Add decrypts first and then looks for the "=".
            sLine = cls_Static.sEncrypt("CS_Version=" + cIni00.sCS_Version);
            Writer.Write(sLine);
            sLine = cls_Static.sEncrypt("CS_HDN=" + cIni00.sCS_HDN);
            Writer.Write(sLine);
            sLine = cls_Static.sEncrypt("CS_LSN=" + cIni00.sCS_LSN);
            Writer.Write(sLine);
            // The connection-string value contains "=" characters of its own. It survives the
            // round trip because cIni_Add splits only at the first "=".
            sLine = cls_Static.sEncrypt("CS_ConStr=" + cIni00.sCS_ConStr);
            Writer.Write(sLine);
            sLine = cls_Static.sEncrypt("CS_Active=" + cIni00.sCS_Active);
            Writer.Write(sLine);
            sLine = cls_Static.sEncrypt("CS_Expired=" + cIni00.sCS_Expired);
            Writer.Write(sLine);
            sLine = cls_Static.sEncrypt("CS_DBSHARED=" + cIni00.sCS_DBSHARED);
            Writer.Write(sLine);
            // Fill receives the key exactly as written before the "=", so a key here must match
            // the spelling that Fill expects.
            sLine = cls_Static.sEncrypt("CS_DBTEACHERS=" + cIni00.sCS_DBTeachers);
            Writer.Write(sLine);
            sLine = cls_Static.sEncrypt("CS_DeanName=" + cIni00.sCS_DeanName);
            Writer.Write(sLine);
            sLine = cls_Static.sEncrypt("CS_DeanGend=" + cIni00.sCS_DeanGend);
            Writer.Write(sLine);
            sLine = cls_Static.sEncrypt("CS_InternetBackup=" + cIni00.sCS_InternetBackup);
            Writer.Write(sLine);
            sLine = cls_Static.sEncrypt("CS_BANBDS=" + cIni00.sCS_BANBDS);
            Writer.Write(sLine);
            sLine = cls_Static.sEncrypt("CS_SchoolName=" + cIni00.sCS_SchoolName);
            Writer.Write(sLine);
            sLine = cls_Static.sEncrypt("CS_SchoolShortName=" + cIni00.sCS_SchoolShortName);
            Writer.Write(sLine);
            sLine = cls_Static.sEncrypt("CS_SchoolNumber=" + cIni00.sCS_SchoolNumber);
            Writer.Write(sLine);
            sLine = cls_Static.sEncrypt("CS_MarkazTarbawiNumb=" + cIni00.sCS_MarkazTarbawiNumb);
            Writer.Write(sLine);
            sLine = cls_Static.sEncrypt("CS_SchoolTarkhissNb=" + cIni00.sCS_SchoolTarkhissNb);
            Writer.Write(sLine);
            sLine = cls_Static.sEncrypt("CS_SchoolTarkhissDate=" + cIni00.sCS_SchoolTarkhissDate);
            Writer.Write(sLine);

            // The writer is closed only after the last Write. If a Write throws, the method leaves
            // before this Close call.
            Writer.Close();
        }
        /// <summary>
        /// Decrypts one stored line, splits it into a field and a value, and passes both to
        /// cIni00.Fill. A line with no "=" is skipped.
        /// </summary>
        private void cIni_Add(string psLine) {
            string sLine, sField, sValue;
            sLine = cls_Static.sDecrypt(psLine);
            // IndexOf finds the first "=", so the key is the text before it and the value may
            // contain more "=" signs.
            int iPos = sLine.IndexOf("=");
            if (iPos < 0)
                return;
            sField = sLine.Substring(0, iPos);
            // For "CS_ConStr=a=b", sField is "CS_ConStr" and sValue is "a=b". For "CS_Version=",
            // the value is an empty string.
            sValue = sLine.Substring(iPos + 1);

            cIni00.Fill(sField, sValue);
        }
    }
}
