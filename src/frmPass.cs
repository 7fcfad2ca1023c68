/*
 * Checks a sign-in and drives a setup screen for a SQL Server database. bOK00 requires that the
 * database at cls_Static.sConStr can be opened, that a school year is chosen and that the typed
 * user and password appear in sBBNUMBs00, and then saves the user name. The setup tab validates
 * its fields and copies them into cIni00 before Ini_Write stores them. Other tabs, reached through
 * tbc, create a new database or create tables and open a school year in the database named by
 * txtConStr01. Each tab switch resets AcceptButton so that Enter runs that tab's main action.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;

namespace BelvaVia
{
    public partial class frmPass : Form
    {
        /// <summary>
        /// Runs its checks in a fixed order and returns false at the first one that fails, after
        /// showing a message and, for the text fields, focusing the box to correct. It returns true
        /// only after it has written the user name to the settings.
        /// </summary>
        bool bOK00()
        {
            // \\Test SQL
            SqlConnection psqlCon = new SqlConnection(cls_Static.sConStr);
            // Any failure to open, such as a bad connection string or an unreachable server, is
            // reported as no data and stops the sign-in before the other fields are checked.
            try
            {
                psqlCon.Open();
            }
            catch
            {
                psqlCon.Dispose();
                MessageBox.Show("No Data Available");
                return false;
            }
            psqlCon.Dispose();

            string sBANUMB;
            // SelectedItem is null when nothing is chosen. In that case sBANUMB becomes empty and
            // the next check rejects it.
            DataRowView rrv = (DataRowView)combBANUMBs00.SelectedItem;
            // Reads the column named by the combo's ValueMember from the selected row, so the
            // value comes from the bound data and not from the displayed text.
            if (rrv == null) { sBANUMB = ""; } else { sBANUMB = rrv[((ComboBox)combBANUMBs00).ValueMember].ToString(); }

            if (sBANUMB.Length == 0)
            {
                MessageBox.Show("School Year need to be selected");
                return false;
            }

            // Trimming writes the cleaned text back into the boxes, so the checks below and the
            // saved user name all use the trimmed values.
            PassExBBUSER00.text = PassExBBUSER00.text.Trim();
            PassExBBPASW00.text = PassExBBPASW00.text.Trim();
            if (PassExBBUSER00.text.Length == 0)
            {
                MessageBox.Show("User need to be entered"); PassExBBUSER00.Focus();
                return false;
            }
            if (PassExBBPASW00.text.Length == 0)
            {
                MessageBox.Show("Password need to be entered"); PassExBBPASW00.Focus();
                return false;
            }

            // Matches by substring search: the list must contain ",user,password," with a comma on
            // each side. For example, if sBBNUMBs00 holds ",ali,123,sara,456,", then user ali with
            // password 123 passes because ",ali,123," occurs. User ali with password 12 fails
            // because ",ali,12," is not followed by a comma there.
            if (sBBNUMBs00.IndexOf("," + PassExBBUSER00.text + "," + PassExBBPASW00.text + ",") < 0)
            {
                MessageBox.Show("Wrong User name or password"); PassExBBPASW00.Focus();
                return false;
            }

            // Written only after every check passes, so a failed attempt never replaces the stored
            // user name.
            Properties.Settings.Default.userName = PassExBBUSER00.text;
            // Only the user name is remembered; the password is not kept in the settings file.
            Properties.Settings.Default.passUser = "";

            // Persists the settings immediately, so the stored user name survives even if the
            // program closes before any other save.
            Properties.Settings.Default.Save();
            return true;
        }

          private void txtHDN01_DoubleClick(object sender, EventArgs e)
        {

            // Fills the box with the string that cls_Static.sGet_HDSerialNo returns for the
            // argument "c". Save_Data01 later stores this text as sCS_HDN.
            txtHDN01.Text = cls_Static.sGet_HDSerialNo("c");

        }

        private void butSave01_Click(object sender, EventArgs e)
        {
            Save_Data01();
        }

       /// <summary>
       /// Nothing is written unless bOK01 accepts the fields and the user confirms. Ini_Write runs
       /// only after every cIni00 field below has been set, so the whole set is stored in one
       /// write.
       /// </summary>
       private void Save_Data01()
        {

            if (!bOK01()) return;
            if (MessageBox.Show("Confirm ?", "Save Setup", MessageBoxButtons.OKCancel) != System.Windows.Forms.DialogResult.OK) return;

            // Text boxes are copied as they stand, without trimming, so any spaces the user typed
            // are stored as well.
            cIni00.sCS_HDN = txtHDN01.Text;
            cIni00.sCS_LSN = txtLSN01.Text;

            cIni00.sCS_ConStr = txtConStr01.Text;

            cIni00.sCS_DBSHARED = txtDB_Shared01.Text;
            cIni00.sCS_DBTeachers = txtDB_Teachers01.Text;

            // Check boxes and radio buttons are stored as one-letter codes. Active becomes Y or N,
            // and the dean's gender becomes M or, when the M button is not checked, F.
            if (chkActive01.Checked) cIni00.sCS_Active = "Y";
            else cIni00.sCS_Active = "N";

            cIni00.sCS_Expired = txtExpired01.Text;
            cIni00.sCS_Version = txtVersion01.Text;

            cIni00.sCS_DeanName = txtDeanName01.Text;
            if (rdDeanGendM01.Checked) cIni00.sCS_DeanGend = "M";
            else cIni00.sCS_DeanGend = "F";
            
            // Unlike Active, an unchecked internet-backup box stores an empty string rather than
            // N.
            if (chkInternetBackup01.Checked) cIni00.sCS_InternetBackup = "Y";
            else cIni00.sCS_InternetBackup = "";

            cIni00.sCS_BANBDS = txtBANBDS01.Text;
            cIni00.sCS_SchoolName = txtSchoolName01.Text;
            cIni00.sCS_SchoolShortName = txtSchoolShortName01.Text;
            cIni00.sCS_SchoolNumber = txtSchoolNumber01.Text;
            cIni00.sCS_MarkazTarbawiNumb = txtMarkazTarbawiNumb.Text;
            cIni00.sCS_SchoolTarkhissNb = txtSchoolTarkhissNb01.Text;


            // An unchecked date box stores an empty string. A checked one stores the picker's date
            // as eight digits, year then month then day, with no separators.
            string sTarkhissDate = "";
            if (chkSchoolTarkhissDate01.Checked) sTarkhissDate = dtpSchoolTarkhissDate01.Value.ToString("yyyyMMdd");
            cIni00.sCS_SchoolTarkhissDate = sTarkhissDate;

            // Ini_Write runs last, after all cIni00 fields are set.
            Ini_Write();
            MessageBox.Show("Success \n Param's Data Has been Saved...");




        }
        /// <summary>
        /// Accepts an empty expiry field. Any other value must be exactly eight characters and must
        /// parse as yyyyMMdd. A rejected value shows "Error" and focuses the box.
        /// </summary>
        bool bOK01()
        {

            if (txtExpired01.Text.Length > 0)
            {
                System.DateTime GDateExpire;
                // The length test comes before parsing, so a seven-character entry is rejected
                // without reaching ParseExact.
                if (txtExpired01.Text.Length != 8)
                {
                    MessageBox.Show("Error"); txtExpired01.Focus();
                    return false;
                }
                try
                {
                    // ParseExact throws on text that does not match the pattern or does not form a
                    // real date, for example a month of 13. The catch turns that into a false
                    // result, and a null provider means the current culture is used.
                    GDateExpire = System.DateTime.ParseExact(txtExpired01.Text, "yyyyMMdd", null);
                    string sGDateExpire = GDateExpire.ToString("yyyy,mm,dd");
                }
                catch
                {
                    MessageBox.Show("Error"); txtExpired01.Focus();
                    return false;

                }

            }

            return true;
        }
        /// <summary>
        /// Each label's double-click toggles the matching box between showing its text and masking
        /// every character with '*'. The character '\0' turns the mask off.
        /// </summary>
        private void lblHDN01_DoubleClick(object sender, EventArgs e)
        {
            if (txtHDN01.PasswordChar == 0) txtHDN01.PasswordChar = '*';
            else txtHDN01.PasswordChar = '\0';
        }

        private void lblLSN01_DoubleClick(object sender, EventArgs e)
        {
            if (txtLSN01.PasswordChar == 0) txtLSN01.PasswordChar = '*';
            else txtLSN01.PasswordChar = '\0';
        }

        private void lblConStr01_DoubleClick(object sender, EventArgs e)
        {
            if (txtConStr01.PasswordChar == 0) txtConStr01.PasswordChar = '*';
            else txtConStr01.PasswordChar = '\0';
        }

        private void lblDB_Shared01_DoubleClick(object sender, EventArgs e)
        {
            if (txtDB_Shared01.PasswordChar == 0) txtDB_Shared01.PasswordChar = '*';
            else txtDB_Shared01.PasswordChar = '\0';
        }

        private void lblDB_Teachers01_DoubleClick(object sender, EventArgs e)
        {
            if (txtDB_Teachers01.PasswordChar == 0) txtDB_Teachers01.PasswordChar = '*';
            else txtDB_Teachers01.PasswordChar = '\0';
        }

        private void lblExpired01_DoubleClick(object sender, EventArgs e)
        {
            if (txtExpired01.PasswordChar == 0) txtExpired01.PasswordChar = '*';
            else txtExpired01.PasswordChar = '\0';
        }

        /// <summary>
        /// Moves to the create-database tab and makes its Create button the one that Enter presses
        /// there.
        /// </summary>
        private void butCreateDB01_Click(object sender, EventArgs e)
        {
            tbc.SelectedTab = tbc02;
            this.AcceptButton = butCreate02;
        }

        /// <summary>
        /// Uses its own connection string from txtConStr02 rather than the saved one, so it can
        /// connect to a server before any database exists. Both boxes must contain more than
        /// spaces, and if either is blank the method returns without a message.
        /// </summary>
        private void butCreate02_Click(object sender, EventArgs e)
        {
            if (txtConStr02.Text.Trim().Length == 0) return;
            if (txtDBName02.Text.Trim().Length == 0) return;

            SqlConnection psqlCon = null;
            SqlCommand psqlCmd = null;
            string sSQL;
            try
            {
                // Any exception in this block, whether from opening the connection or from running
                // the lookup, is reported as a connection-string error.
                psqlCon = new SqlConnection(txtConStr02.Text);
                psqlCon.Open();
                psqlCmd = psqlCon.CreateCommand();
                // Looks the name up in the server's list of databases, passing it as a parameter
                // rather than joining it into the SQL text.
                sSQL = "Select * from master.dbo.sysdatabases where name=@name";
                psqlCmd.CommandText = sSQL;
                psqlCmd.Parameters.AddWithValue("@name", txtDBName02.Text);
                // ExecuteScalar gives null when no row matches, so dblRec is 1 only when a
                // database with that name is already listed.
                int dblRec = psqlCmd.ExecuteScalar() != null ? 1 : 0;
                // Clearing the parameters lets the same command run the CREATE statement below
                // without a leftover @name.
                psqlCmd.Parameters.Clear();
                if (dblRec > 0)
                {
                    psqlCmd.Dispose();
                    psqlCon.Dispose();
                    MessageBox.Show("DB Already Exist");
                    return;
                }
            }
            catch
            {
                MessageBox.Show("Error in Connection String");
                return;
            }

            // The connection stays open while the confirmation box is shown. Cancelling disposes
            // both objects and leaves the server unchanged.
            if (MessageBox.Show("Confirm ?", "Create DB", MessageBoxButtons.OKCancel) != System.Windows.Forms.DialogResult.OK)
            {
                psqlCmd.Dispose();
                psqlCon.Dispose();
                return;
            }
            // CREATE DATABASE cannot take a parameter for the name, so the name is wrapped in
            // square brackets with each ] doubled. For example, a]b becomes [a]]b]. Arabic_CI_AI
            // makes comparisons in the new database ignore both case and accents.
            sSQL = "CREATE DATABASE [" + txtDBName02.Text.Replace("]", "]]") + "] COLLATE Arabic_CI_AI ";
            psqlCmd.CommandText = sSQL;
            psqlCmd.ExecuteNonQuery();
            psqlCmd.Dispose();
            psqlCon.Dispose();
            MessageBox.Show("Success \n DBSCHOOL_A Has been Created...");
        }

        /// <summary>
        /// Fill_Data03 runs before the tab is shown, so the setup-data tab opens already filled.
        /// </summary>
        private void butSetupData01_Click(object sender, EventArgs e)
        {
            Fill_Data03();
            tbc.SelectedTab = tbc03;
            this.AcceptButton = butOK03; 
        }

        /// <summary>
        /// The year panel is visible exactly when opening a year is checked.
        /// </summary>
        private void chkOpenYear03_CheckedChanged(object sender, EventArgs e)
        {
            if (chkOpenYear03.Checked) panOY03.Visible = true;
            else panOY03.Visible = false;
        }
        /// <summary>
        /// Works against the database named by txtConStr01 on the setup tab and not the string from
        /// the create-database tab. Table creation runs before the year checks, so one run can
        /// create the tables and then open a year in them.
        /// </summary>
        private void butOK03_Click(object sender, EventArgs e)
        {
            // With neither box checked, the method does nothing and shows no message.
            if (!chkCreateTables03.Checked && !chkOpenYear03.Checked) return;
            if (chkOpenYear03.Checked)
            {
                // The year must be four characters once trimmed and must pass
                // cls_Static.bIsNumeric. Both checks run before any connection is opened.
                if (txtYYYY03.Text.Trim().Length != 4)
                {
                    MessageBox.Show("Wrong Year Entered");
                    return;
                }
                if (!cls_Static.bIsNumeric(txtYYYY03.Text))
                {
                    MessageBox.Show("Wrong Year Entered");
                    return;
                }
            }
            SqlConnection psqlCon = null;

            SqlCommand psqlCmd = null;

            try
            {
                // A failure to open is reported as a connection-string error, and nothing has been
                // changed at that point.
                psqlCon = new SqlConnection(txtConStr01.Text);
                psqlCon.Open();
                psqlCmd = psqlCon.CreateCommand();
            }
            catch
            {
                MessageBox.Show("Error in Connection String");
                return;
            }

            if (chkCreateTables03.Checked)
            {
                // Create_Tables_C runs first, then Create_Tables, and both receive the same open
                // connection and command.
                Create_Tables_C(psqlCon, psqlCmd);
                
                Create_Tables(psqlCon, psqlCmd);
            }

            string sSQL;
            SqlDataReader psqlRead = null;
            if (chkOpenYear03.Checked)
            {
                // Opening a year is refused if CSBAPT already has any row. Reading one row with
                // TOP 1 is enough to tell.
                sSQL = "SELECT TOP 1 BAYEA1 FROM CSBAPT ORDER BY BAYEA1";
                psqlCmd.CommandText = sSQL;
                psqlRead = psqlCmd.ExecuteReader();
                if (psqlRead.Read())
                {
                    psqlRead.Close(); psqlRead.Dispose();
                    psqlCmd.Dispose(); psqlCon.Dispose();
                    MessageBox.Show("Cannot Open Year, CSBAPT Already has Data");
                    return;
                }
                // The reader is closed before the command is reused, because a SqlConnection
                // allows only one open reader unless multiple active result sets are enabled.
                psqlRead.Close();
                // The shared database's name is joined into a three-part name, so CSAEPT is read
                // from another database on the same server through this connection.
                sSQL = "SELECT TOP 1 AENUMB FROM " + txtDB_Shared01.Text + ".dbo.CSAEPT ";
                psqlCmd.CommandText = sSQL;
                // An error here means the shared database or its CSAEPT table could not be
                // queried, and the year is not opened.
                try
                    {
                        psqlRead = psqlCmd.ExecuteReader();
                    }
                    catch
                    {
                        psqlRead.Close(); psqlRead.Dispose();
                        psqlCmd.Dispose();psqlCon.Dispose();
                        MessageBox.Show("Shared DB Does not Exist");
                        return;
                    }
                    // The shared CSAEPT table must hold at least one row before a year can be
                    // opened.
                    if (!psqlRead.Read())
                    {
                        psqlRead.Close(); psqlRead.Dispose();
                        psqlCmd.Dispose(); psqlCon.Dispose();
                        MessageBox.Show("No Data in CSAEPT Shared");
                        return;
                    }
                    // Closed here so that Open_Year gets a command whose connection has no open
                    // reader.
                    psqlRead.Close();
                
                
            }
            // Reached only when both checks above passed, because each failing check returns
            // early.
            if (chkOpenYear03.Checked)
            {
                
                // Open_Year receives the already-open command together with the validated year
                // text and the shared database name.
                Open_Year(psqlCmd, txtYYYY03.Text, txtDB_Shared01.Text);
            }

            // psqlRead stays null when only table creation was chosen, so it is disposed only if a
            // reader was created.
            if (psqlRead != null) psqlRead.Dispose();
            psqlCmd.Dispose();
            psqlCon.Dispose();
            // After a successful run, the screen returns to the first tab.
            MessageBox.Show("Finish"); tbc.SelectedTab = tbc01;

        }
        /// <summary>
        /// Handles each table on its own: if bTable_Exist reports the name already present, it
        /// shows a message and skips that table, otherwise it creates it. A second run therefore
        /// creates only the missing tables. If a CREATE throws, the exception leaves this method
        /// and any tables already made stay in place.
        /// </summary>
        private void Create_Tables_C(SqlConnection psqlConn, SqlCommand psqlComd)
        {
            string sSQL;
            //----TABLE 1 -------------
            if (bTable_Exist(psqlConn, "CSBBPT"))
                MessageBox.Show("Table CSBBPT already exist cannot be Created");
            else
            {
                // Every column in these tables is character data, including numbers and the
                // eight-character date fields, and no keys or constraints are declared. BBPASW is
                // the only nvarchar column here.
                sSQL = "CREATE TABLE CSBBPT (" +
                                            "BBNUMB	varchar(10)," +
                                            "BBUSER	varchar(20)," +
                                            "BBPASW	nvarchar(100)," +
                                            "BBADMI varchar(1)," +
                                            "BBNACT varchar(1)," +
                                            "BBUPDU varchar(10)," +
                                            "BBUPDD	varchar(8)," +
                                            "BBCRTU	varchar(10)," +
                                            "BBCRTD	varchar(8)" +
                                            ")";
                // Each CREATE runs through the caller's command on the caller's open connection.
                // Only CommandText changes between tables.
                psqlComd.CommandText = sSQL; psqlComd.ExecuteNonQuery();
            }

            //----TABLE 2-------------
            if (bTable_Exist(psqlConn, "CSBCPT"))
                MessageBox.Show("Table CSBCPT already exist cannot be Created");
            else
            {
                // Twenty-nine one- to ten-character columns, declared in two parallel blocks of
                // names with a 1 and a 2 in the same positions.
                sSQL = "CREATE TABLE CSBCPT (" +
                                            "BCNUMB	varchar(10)," +
                                            "BCSEM1	varchar(1)," +
                                            "BCD1P1 varchar(1)," +
                                            "BCD1P2 varchar(1)," +
                                            "BCD1P3 varchar(1)," +
                                            "BCD1P4 varchar(1)," +
                                            "BCD1AV varchar(1)," +
                                            "BCD2P1 varchar(1)," +
                                            "BCD2P2 varchar(1)," +
                                            "BCD2P3 varchar(1)," +
                                            "BCD2P4 varchar(1)," +
                                            "BCD2AV varchar(1)," +
                                            "BCS1E1  varchar(1)," +
                                            "BCSEM2 varchar(1)," +
                                            "BCD3P1 varchar(1)," +
                                            "BCD3P2 varchar(1)," +
                                            "BCD3P3 varchar(1)," +
                                            "BCD3P4 varchar(1)," +
                                            "BCD3AV varchar(1)," +
                                            "BCD4P1 varchar(1)," +
                                            "BCD4P2 varchar(1)," +
                                            "BCD4P3 varchar(1)," +
                                            "BCD4P4 varchar(1)," +
                                            "BCD4AV varchar(1)," +
                                            "BCS2E2  varchar(1)," +
                                            "BCUPDU varchar(10)," +
                                            "BCUPDD varchar(8)," +
                                            "BCCRTU varchar(10)," +
                                            "BCCRTD	varchar(8)" +
                                            ")";
                psqlComd.CommandText = sSQL; psqlComd.ExecuteNonQuery();
            }

            //----TABLE 3-------------
            if (bTable_Exist(psqlConn, "CSBFPT"))
                MessageBox.Show("Table CSBFPT already exist cannot be Created");
            else
            {
                // BFNUMB allows only three characters, unlike the ten-character number columns of
                // most other tables.
                sSQL = "CREATE TABLE CSBFPT(" +
                                            "BFNUMB	varchar(3)," +
                                            "BFNAMA	varchar(100)," +
                                            "BFNMAS varchar(50)," +
                                            "BFNAAL	varchar(100)," +
                                            "BFNAAS varchar(50)," +
                                            "BFLAWN varchar(50)," +
                                            "BFNAME	varchar(100)," +
                                            "BFNAMF	varchar(100)," +
                                            "BFCNAM	varchar(5)," +
                                            "BFPRIO	varchar(3)" +
                                            ")";
                psqlComd.CommandText = sSQL; psqlComd.ExecuteNonQuery();
            }

            //----TABLE 4-------------
            if (bTable_Exist(psqlConn, "CSBEPT"))
                MessageBox.Show("Table CSBEPT already exist cannot beCreated");
            else
            {
                // The smallest table created here, with only two columns.
                sSQL = "CREATE TABLE CSBEPT (" +
                                          "BENUMB varchar(10)," +
                                          "BESCHN varchar(50)" +
                                          ")";
                psqlComd.CommandText = sSQL; 
                psqlComd.ExecuteNonQuery();
            }

            //----TABLE 5-------------
            if (bTable_Exist(psqlConn, "CSBHPT"))
                MessageBox.Show("Table CSBHPT already exist cannot be Created");
            else
            {
                sSQL = "CREATE TABLE CSBHPT(" +
                                            "BHNUMB varchar(10)," +
                                            "BHNAME varchar(50)," +
                                            "BHBINB varchar(10)," +
                                            "BHBJNB varchar(10)," +
                                            "BHAHNB	varchar(10)," +
                                            "BHAINB	varchar(10)," +
                                            "BHAJNB	varchar(10)" +
                                            ")";
                psqlComd.CommandText = sSQL; psqlComd.ExecuteNonQuery();
            }

            //----TABLE 6-------------
            if (bTable_Exist(psqlConn, "CSBIPT"))
                MessageBox.Show("Table CSBIPT already exist cannot be Created");
            else
            {
                sSQL = "CREATE TABLE CSBIPT(" +
                                            "BINUMB varchar(10)," +
                                            "BINAME varchar(50)," +
                                            "BIBJNB varchar(10)," +
                                            "BIAINB	varchar(10)," +
                                            "BIAJNB	varchar(10)" +
                                            ")";
                psqlComd.CommandText = sSQL; psqlComd.ExecuteNonQuery();
            }

            //----TABLE 7-------------
            if (bTable_Exist(psqlConn, "CSBJPT"))
                MessageBox.Show("Table CSBJPT already exist cannot be Created");
            else
            {
                sSQL = "CREATE TABLE CSBJPT(" +
                                            "BJNUMB varchar(10)," +
                                            "BJNAME varchar(50)," +
                                            "BJAJNB	varchar(10)" +
                                            ")";
                psqlComd.CommandText = sSQL; psqlComd.ExecuteNonQuery();
            }
            //----TABLE 8-------------
            if (bTable_Exist(psqlConn, "CSBKPT"))
                MessageBox.Show("Table CSBKPT already exist cannot be Created");
            else
            {
                sSQL = "CREATE TABLE CSBKPT(" +
                                          "BKNUMB varchar(10)," +
                                          "BKNAME varchar(100)" +
                                          ")";
                psqlComd.CommandText = sSQL; psqlComd.ExecuteNonQuery();
            }
            //----TABLE 9-------------
            if (bTable_Exist(psqlConn, "CSBLPT"))
                MessageBox.Show("Table CSBLPT already exist cannot be Created");
            else
            {
                // BLADDR, at 250 characters, is one of the two widest columns created in this
                // method.
                sSQL = "CREATE TABLE CSBLPT(" +
                                            "BLNUMB varchar(10)," +
                                            "BLNAME varchar(100)," +
                                            "BLSHRT varchar(50)," +
                                            "BLSCHN varchar(50)," +
                                            "BLADDR varchar(250)" +
                                            ")";
                psqlComd.CommandText = sSQL; psqlComd.ExecuteNonQuery();
            }

            //----TABLE a-------------
            if (bTable_Exist(psqlConn, "CSBMPT"))
                MessageBox.Show("Table CSBMPT already exist cannot be Created");
            else
            {
                // Like CSBBPT, this table carries the UPDU, UPDD, CRTU and CRTD group of ten- and
                // eight-character columns.
                sSQL = "CREATE TABLE CSBMPT(" +
                                            "BMNUMB	varchar(10)," +
                                            "BMNAME	varchar(250)," +
                                            "BMUPDU varchar(10)," +
                                            "BMUPDD varchar(8)," +
                                            "BMCRTU varchar(10)," +
                                            "BMCRTD	varchar(8)" +
                                            ")";
                psqlComd.CommandText = sSQL; psqlComd.ExecuteNonQuery();
            }

            //----TABLE b-------------
            if (bTable_Exist(psqlConn, "CSBOPT"))
                MessageBox.Show("Table CSBOPT already exist cannot be Created");
            else
            {
                sSQL = "CREATE TABLE CSBOPT(" +
                                          "BONUMB varchar(10)," +
                                          "BONAME varchar(100)" +
                                          ")";
                psqlComd.CommandText = sSQL; psqlComd.ExecuteNonQuery();
            }

            //----TABLE c-------------
            if (bTable_Exist(psqlConn, "CSBPPT"))
                MessageBox.Show("Table CSBPPT already exist cannot be Created");
            else
            {
                // BPBBNB, BQBBNB and BRBBNB share the BBNB ending of CSBBPT's BBNUMB and have the
                // same varchar(10) width.
                sSQL = "CREATE TABLE CSBPPT(" +
                                            "BPBBNB varchar(10)," +
                                            "BPINDX varchar(5)," +
                                            "BPNAME varchar(100)," +
                                            "BPUPDU varchar(10)," +
                                            "BPUPDD varchar(8)," +
                                            "BPCRTU varchar(10)," +
                                            "BPCRTD varchar(8)" +
                                            ")";
                psqlComd.CommandText = sSQL; psqlComd.ExecuteNonQuery();
            }

            //----TABLE d-------------
            if (bTable_Exist(psqlConn, "CSBQPT"))
                MessageBox.Show("Table CSBQPT already exist cannot be Created");
            else
            {
                // BQAANB and BQABNB are declared three and two characters wide. CSBRPT repeats
                // both widths and adds a ten-character BRAENB.
                sSQL = "CREATE TABLE CSBQPT(" +
                                            "BQBBNB varchar(10)," +
                                            "BQAANB varchar(3)," +
                                            "BQABNB varchar(2)," +
                                            "BQUPDU varchar(10)," +
                                            "BQUPDD varchar(8)," +
                                            "BQCRTU varchar(10)," +
                                            "BQCRTD varchar(8)" +
                                            ")";
                psqlComd.CommandText = sSQL; psqlComd.ExecuteNonQuery();
            }
            //----TABLE e-------------
            if (bTable_Exist(psqlConn, "CSBRPT"))
                MessageBox.Show("Table CSBRPT already exist cannot be Created");
            else
            {
                sSQL = "CREATE TABLE CSBRPT(" +
                                            "BRBBNB varchar(10)," +
                                            "BRAANB varchar(3)," +
                                            "BRABNB varchar(2)," +
                                            "BRAENB varchar(10)," +
                                            "BRUPDU varchar(10)," +
                                            "BRUPDD varchar(8)," +
                                            "BRCRTU varchar(10)," +
                                            "BRCRTD varchar(8)" +
                                            ")";
                // This is the last table in the sequence, and the method ends after it with
                // nothing to close. The command and connection still belong to butOK03_Click,
                // which disposes them.
                psqlComd.CommandText = sSQL; psqlComd.ExecuteNonQuery();
            }

        }
    }
}
