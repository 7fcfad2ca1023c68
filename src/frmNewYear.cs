/*
 * Shows the current school year and the next one, and on confirmation opens a new year in the
 * database. Load fills both read-only boxes from cls_Static. The OK click first requires that no
 * more than two forms are open, then asks for confirmation, then calls Create_NewYear.
 * Create_NewYear runs all of its statements in one transaction: it marks the current CSBAPT row
 * done, inserts a new CSBAPT row under the next number, copies the current year's rows in the CS
 * tables to that number, and adds two fixed programme rows. The public fields carry the new number
 * and years back to the caller.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace BelvaVia
{
    public partial class frmNewYear : Form
    {
        //----------------------------------
        public string sBANUMB_New = "";
        /// <summary>
        /// Create_NewYear sets these two fields and sBANUMB_New. If the dialog is cancelled they
        /// keep their previous values, but sBANUMB_New is cleared on Load.
        /// </summary>
        public string sBAYEA1_New = "";
        public string sBAYEA2_New = "";
        //----------------------------------
        string sYearNew;
        //----------------------------------
        public frmNewYear()
        {
            InitializeComponent();
        }

        private void frmNewYear_Load(object sender, EventArgs e)
        {
            // Images are assigned here from resources, so the designer code sets none apart from
            // the form icon.
            BackgroundImage = Properties.Resources.New_Pic01;

            btn_OK.Image = Properties.Resources.accept_icon;
            butCancel.Image = Properties.Resources.icon_Del;

            pnlBottom.BackgroundImage = Properties.Resources.frm_Bottom;

            picLogo.BackgroundImage = Properties.Resources.LORRATEC_One_48x48_WBack;

            txtYear00.Text = cls_Static.sSchool_Year;

            // Adds one to the number that iValue takes from sBAYEA2 and pads it to four digits.
            // For example, "2023" gives "2023 - 2024".
            sYearNew = cls_Static.sBAYEA2 + " - " + (cls_Static.iValue(cls_Static.sBAYEA2) + 1).ToString("0000");
            txtYearNew00.Text = sYearNew;

            // Clearing the field lets a caller treat an empty sBANUMB_New as meaning that no year
            // was created while this form was open.
            sBANUMB_New = "";
        }
        //------------------------------------------------------------
        private void butCancel_Click(object sender, EventArgs e)
        {
            // butCancel is also the form's CancelButton and has DialogResult.Cancel in the
            // designer, so Escape ends the dialog the same way.
            DialogResult = DialogResult.Cancel;
            Close();
        }
        //------------------------------------------------------------
        private void butOK_Click(object sender, EventArgs e)
        {
            // The open-window check runs before the confirmation box, so the user is never asked
            // to confirm when other windows are still open.
            if (!bOK()) return;
            // Any answer other than OK returns without changes. The year here is iValue + 1 joined
            // as a plain integer with no "0000" padding, so it matches sYearNew only for
            // four-digit years.
            if(MessageBox.Show("متأكد من فتح سنة دراسية جديدة  " + cls_Static.sBAYEA2 + "-" + (cls_Static.iValue(cls_Static.sBAYEA2) + 1), 
                "فتح سنة دراسية جديدة", MessageBoxButtons.OKCancel) != DialogResult.OK) return;
            //----------------- فتح سنة دراسية جديدة ---------------
                Create_NewYear();
            //-------------------------------------------------------
                MessageBox.Show(" تم فتح السنة الدراسية الجديدة \n "
                    + cls_Static.sBAYEA2 + " - " + (cls_Static.iValue(cls_Static.sBAYEA2) + 1) + " \n سيتم إغلاق البرنامج الرجاء إعادة فتحه");

                // This line is reached only if Create_NewYear returned normally. Its exceptions
                // propagate out of this handler, so a failure leaves DialogResult unset.
                DialogResult = DialogResult.OK;
        }
        //------------------------------------------------------------
        bool bOK()
        {
            FormCollection fc = Application.OpenForms;

            // Application.OpenForms includes this form. The limit of two therefore allows exactly
            // one other open form.
            if (fc.Count > 2)
             {
                MessageBox.Show("You need to close all windows for this application before continue");
                return false;
            }
            return true;
        }
        //------------------------------------+
        void Create_NewYear()
        {
            // The new year spans iYear to iYear + 1, so the current year's second part becomes the
            // new year's first part.
            int iYear = cls_Static.iValue(cls_Static.sBAYEA2);
            SqlConnection Con = new SqlConnection(cls_Static.sConStr); Con.Open();
            SqlCommand Com = Con.CreateCommand();
            // The command is enlisted in the transaction before any statement runs. Every
            // statement below uses this one command, so all of them commit or roll back together.
            SqlTransaction Tr = Con.BeginTransaction(); Com.Transaction = Tr;
            try
            {
            // These parameters stay on the command for every later statement. Null static values
            // are sent as empty strings. @BANUMB holds the current year's number, and each copy
            // statement uses it as its filter.
            Com.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB ?? "");
            Com.Parameters.AddWithValue("@BBUSER", cls_Static.sBBUSER ?? "");
            Com.Parameters.AddWithValue("@BAFEES", cls_Static.sBAFEES ?? "");
            Com.Parameters.AddWithValue("@BAFEEE", cls_Static.sBAFEEE ?? "");
            //--------------------- done =Y ---------------------------
            string sSql = "UPDATE CSBAPT SET BADONE='Y' WHERE BANUMB=@BANUMB";
            // The current year is marked done before the new number is read. All statements run in
            // one transaction, so a failure in any later statement rolls every change back.
            Com.CommandText = sSql;Com.ExecuteNonQuery();

            // The highest BANUMB is taken across the whole table, not only the current year. The
            // new number is that value plus one.
            sSql = "SELECT TOP 1 BANUMB FROM CSBAPT ORDER BY BANUMB DESC";
            Com.CommandText = sSql;
            // The reader must be closed before the next ExecuteNonQuery on the same command and
            // connection. If the table has no rows, iN stays 0 and the new number becomes 1.
            SqlDataReader oRPT = Com.ExecuteReader();int iN = 0;if (oRPT.Read()) iN = cls_Static.iValue(oRPT.GetValue(0).ToString().Trim());oRPT.Close();
            iN++;

            // For example, a highest number of "0000000007" gives iN = 8, which is stored as
            // "0000000008".
            sBANUMB_New = iN.ToString("0000000000");
            // For example, iYear = 2023 gives "2023" and "2024".
            sBAYEA1_New = iYear.ToString("0000");
            sBAYEA2_New = (iYear + 1).ToString("0000");
            //---------------------------------------------------------
            sSql = "INSERT INTO CSBAPT (BANUMB,BAYEA1,BAYEA2,BAFEES,BAFEEE,BADONE,BAUPDU,BAUPDD,BACRTU,BACRTD) "
                 + "VALUES('"
                 + sBANUMB_New + "','"
                 + sBAYEA1_New + "','"
                 + sBAYEA2_New + "',"
                 + "@BAFEES,"
                 + "@BAFEEE,"
                 + "'',"
                 + "'',"
                 + "'',"
                 + "@BBUSER,"
                 + "'" + DateTime.Now.ToString("yyyyMMdd") + "'" + ")";
            // The new year row takes its fees from the @BAFEES and @BAFEEE parameters. BADONE and
            // the update user and date are empty, the creator is @BBUSER, and the creation date is
            // today as yyyyMMdd.
            Com.CommandText = sSql; Com.ExecuteNonQuery();
            //---------------------------------------------------------
            sSql = "INSERT INTO CSAAPT (AABANB,AANUMB,AANAMA,AANMAS,AANAAL,AANAAS,AALAWN,AANAME,AAALPH,AAFPMB,AAPMBB,AAPMOV,AAPRIO,AAUPDU,AAUPDD,AACRTU,AACRTD) "
                 + "SELECT '" + sBANUMB_New + "',"
                 + "AANUMB,"
                 + "AANAMA,"
                 + "AANMAS,"
                 + "AANAAL,"
                 + "AANAAS,"
                 + "AALAWN,"
                 + "AANAME,"
                 + "AAALPH,"
                 + "AAFPMB,"
                 + "AAPMBB,"
                 + "AAPMOV,"
                 + "AAPRIO,"
                 + "'',"
                 + "'',"
                 + "@BBUSER,"
                 + "'" + DateTime.Now.ToString("yyyyMMdd") + "'" + " FROM CSAAPT WHERE AABANB=@BANUMB";
            // Each copy statement from here on works the same way. It selects the rows whose year
            // column equals @BANUMB, puts the new number in that column, keeps the data columns,
            // clears any update user and date, and stamps @BBUSER with today's date.
            Com.CommandText = sSql; Com.ExecuteNonQuery();
            //---------------------------------------------------------
            sSql = "INSERT INTO CSABPT (ABBANB,ABNUMB,ABNAME) "
                 + "SELECT '" + sBANUMB_New + "',"
                 + "ABNUMB,"
                 + "ABNAME"
                 +  " FROM CSABPT WHERE ABBANB=@BANUMB";
            // CSABPT and CSAEPT have no audit columns, so only the year column is replaced in
            // their copies.
            Com.CommandText = sSql; Com.ExecuteNonQuery();
            //---------------------------------------------------------
            sSql = "INSERT INTO CSACPT (ACBANB,ACCACD,ACAANB,ACABNB,ACUPDU,ACUPDD,ACCRTU,ACCRTD) "
                 + "SELECT '" + sBANUMB_New + "',"
                 + "ACCACD,"
                 + "ACAANB,"
                 + "ACABNB,"
                 + "'',"
                 + "'',"
                 + "@BBUSER,"
                 + "'" + DateTime.Now.ToString("yyyyMMdd") + "'" +" FROM CSACPT WHERE ACBANB=@BANUMB";
            Com.CommandText = sSql; Com.ExecuteNonQuery();
            //---------------------------------------------------------
            sSql = "INSERT INTO CSAEPT (AEBANB,AENUMB,AENAME,AESHRT,AELIVR,AECODE) "
                 + "SELECT '" + sBANUMB_New + "',"
                 + "AENUMB,"
                 + "AENAME,"
                 + "AESHRT,"
                 + "AELIVR,"
                 + "AECODE"+ " FROM CSAEPT WHERE AEBANB=@BANUMB";
            Com.CommandText = sSql; Com.ExecuteNonQuery();
            //---------------------------------------------------------
            sSql = "INSERT INTO CSAFPT (AFBANB,AFCACD,AFAANB,AFAENB,AFMXMA,AFMXD1,AFMXD2,AFMXD3,AFMXD4,AFTYPD,AFAENM,AFEXCL,AFDSNU,AFMERG,AFREXC,AFPRIO,AFUPDU,AFUPDD,AFCRTU,AFCRTD) "
                 + "SELECT '" + sBANUMB_New + "',"
                 + "AFCACD,AFAANB,"
                 + "AFAENB,"
                 + "AFMXMA,"
                 + "AFMXD1,"
                 + "AFMXD2,"
                 + "AFMXD3,"
                 + "AFMXD4,"
                 + "AFTYPD,"
                 + "AFAENM,"
                 + "AFEXCL,"
                 + "AFDSNU,"
                 + "AFMERG,"
                 + "AFREXC,"
                 + "AFPRIO,"
                 + "'',"
                 + "'',"
                 + "@BBUSER,"
                 + "'" + DateTime.Now.ToString("yyyyMMdd") + "'" + " FROM CSAFPT WHERE AFBANB=@BANUMB";
            // In CSAFPT every column except the audit ones is carried over, including the priority
            // AFPRIO.
            Com.CommandText = sSql; Com.ExecuteNonQuery();
            //---------------------------------------------------------
            sSql = "INSERT INTO CSAPPT (APBANB,APCACD,APAANB,APNUMB,APNAME,APPRIO,APUPDU,APUPDD,APCRTU,APCRTD) "
                 + "SELECT '" + sBANUMB_New + "',"
                 + "APCACD,APAANB,"
                 + "APNUMB,"
                 + "APNAME,"
                 + "APPRIO,"
                 + "'',"
                 + "'',"
                 + "@BBUSER,"
                 + "'" + DateTime.Now.ToString("yyyyMMdd") + "'" +" FROM CSAPPT WHERE APBANB=@BANUMB"; 
            Com.CommandText = sSql; Com.ExecuteNonQuery();
            //---------------------------------------------------------
            sSql = "INSERT INTO CSAQPT (AQBANB,AQCACD,AQAANB,AQAPNB,AQAENB,AQUPDU,AQUPDD,AQCRTU,AQCRTD) "
                 + "SELECT '" + sBANUMB_New + "',"
                 + "AQCACD,AQAANB,"
                 + "AQAPNB,"
                 + "AQAENB,"
                 + "'',"
                 + "'',"
                 + "@BBUSER,"
                 + "'" + DateTime.Now.ToString("yyyyMMdd") + "'" + " FROM CSAQPT WHERE AQBANB=@BANUMB";
            Com.CommandText = sSql; Com.ExecuteNonQuery();
            //---------------------------------------------------------
            sSql = "INSERT INTO CSAVPT (AVBANB,AVCACD,AVAANB,AVAENB,AVINDX,AVNAME,AVUPDU,AVUPDD,AVCRTU,AVCRTD) "
                 + "SELECT '" + sBANUMB_New + "',"
                 + "AVCACD,AVAANB,"
                 + "AVAENB,"
                 + "AVINDX,"
                 + "AVNAME,"
                 + "'',"
                 + "'',"
                 + "@BBUSER,"
                 + "'" + DateTime.Now.ToString("yyyyMMdd") + "'" + " FROM CSAVPT WHERE AVBANB=@BANUMB";
            Com.CommandText = sSql; Com.ExecuteNonQuery();
            //---------------------------------------------------------
            sSql = "INSERT INTO CSAWPT (AWBANB,AWCACD,AWAANB,AWAENB,AWAENE,AWUPDU,AWUPDD,AWCRTU,AWCRTD) "
                 + "SELECT '" + sBANUMB_New + "',"
                 + "AWCACD,AWAANB,"
                 + "AWAENB,"
                 + "AWAENE,"
                 + "'',"
                 + "'',"
                 + "@BBUSER,"
                 + "'" + DateTime.Now.ToString("yyyyMMdd") + "'" +" FROM CSAWPT WHERE AWBANB=@BANUMB"; 
            Com.CommandText = sSql; Com.ExecuteNonQuery();
            //---------------------------------------------------------
 // french program
            sSql = "INSERT INTO CSCAPT (CABANB,CACODE,CANAME,CAAANM,CASYMB,CAPRIO) VALUES("

                +"'" + sBANUMB_New + "'," + "'','برنامج الصفوف الفرنسية','فرنسي','FR'," + "'001') "
                 ;
            // The French and English programmes are added fresh rather than copied. Their codes, ''
            // (as checkData_TF gives the French one) and EN, and their order 001 and 002, are the
            // same every year.
            Com.CommandText = sSql; Com.ExecuteNonQuery();
            // This is the second fixed programme row, which follows the French row inserted just
            // above it.
            sSql = "INSERT INTO CSCAPT (CABANB,CACODE,CANAME,CAAANM,CASYMB,CAPRIO) VALUES("

                +"'" + sBANUMB_New + "'," + "'EN','برنامج الصفوف الانكليزية','إنكليزي','EN'," + "'002') ";
            Com.CommandText = sSql; Com.ExecuteNonQuery();
            //---------------------------------------------------------


            Tr.Commit();
            }
            catch
            {
                // The rollback undoes the BADONE update and all inserts. The rethrow then stops
                // butOK_Click before its success message. The public fields keep any values
                // assigned before the failure.
                Tr.Rollback();
                throw;
            }
            finally
            {
                // Disposal runs on commit and on failure alike. The reader was already closed
                // inside the try block.
                Com.Dispose(); Con.Dispose();
            }
        }
        //---------------------------------------------------
        protected override void Dispose(bool disposing)
        {
            // components is null unless the designer creates components that need it. The base
            // call disposes the child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
