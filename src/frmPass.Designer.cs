using System;
using System.Data;
using System.Data.SqlClient;

namespace BelvaVia
{
    partial class frmPass
    {
        private void combBANUMBs00_SelectedValueChanged(object sender, EventArgs e)
        {
            if (bNACT00) return;
            if (cls_Static.bCANUMBs)
            {
                grpCANUMBs00.Visible = true;
                DataRowView currentRow = (DataRowView)combBANUMBs00.SelectedItem;
                string sBANUMB = currentRow == null ? "" : currentRow[combBANUMBs00.ValueMember].ToString();
                SqlConnection sqlConnect = new SqlConnection(cls_Static.sConStr);
                sqlConnect.Open();
                SqlCommand sqlComm = sqlConnect.CreateCommand();
                string sSql = "SELECT CACODE,CANAME,CAAANM,CASYMB FROM CSCAPT WHERE CABANB=@CABANB ORDER BY CAPRIO";
                sqlComm.CommandText = sSql;
                sqlComm.Parameters.AddWithValue("@CABANB", sBANUMB);
                SqlDataReader sqlRead = sqlComm.ExecuteReader();
                string sCACODE, sCANAME, sCAAANM, sCASYMB;
                int iSqlRead = 0;
                while (sqlRead.Read())
                {
                    sCACODE = sqlRead.GetValue(sqlRead.GetOrdinal("CACODE")).ToString().Trim();
                    sCANAME = sqlRead.GetValue(sqlRead.GetOrdinal("CANAME")).ToString().Trim();
                    sCAAANM = sqlRead.GetValue(sqlRead.GetOrdinal("CAAANM")).ToString().Trim();
                    sCASYMB = sqlRead.GetValue(sqlRead.GetOrdinal("CASYMB")).ToString().Trim();
                    iSqlRead++;
                    switch (iSqlRead)
                    {
                        case 1:
                            rbCANUMB00_1.Text = sCANAME;
                            rbCANUMB00_1.Tag = sCACODE;
                            rbCANUMB00_1.Checked = true;
                            cls_Static.sCACODE_1 = sCACODE;
                            cls_Static.sCANAME_1 = sCANAME;
                            cls_Static.sCAAANM_1 = sCAAANM;
                            cls_Static.sCASYMB_1 = sCASYMB;
                            break;
                        case 2:
                            rbCANUMB00_2.Text = sCANAME;
                            rbCANUMB00_2.Tag = sCACODE + ";" + sCAAANM;
                            cls_Static.sCACODE_2 = sCACODE;
                            cls_Static.sCANAME_2 = sCANAME;
                            cls_Static.sCAAANM_2 = sCAAANM;
                            cls_Static.sCASYMB_2 = sCASYMB;
                            break;
                        default:
                            break;
                    }
                }
                sqlRead.Close();
                sqlRead.Dispose();
                sqlComm.Dispose();
                sqlConnect.Dispose();
            }
            else
                grpCANUMBs00.Visible = false;
        }

        private void checkData_TF()
        {
            SqlConnection sqlConnect = new SqlConnection(cls_Static.sConStr);
            sqlConnect.Open();
            SqlCommand sqlComm = sqlConnect.CreateCommand();
            string sSql;

            if (!bTable_Exist(sqlConnect, "CSCAPT"))
            {
                sSql = "CREATE TABLE CSCAPT (CABANB varchar(10),CACODE varchar(2),CANAME varchar(100),CAAANM varchar(50),CASYMB varchar(2),CAPRIO varchar(3))";
                sqlComm.CommandText = sSql;
                sqlComm.ExecuteNonQuery();

                string[,] sVals = { { "", "برنامج الصفوف الفرنسية", "فرنسي", "FR", "001" }, { "EN", "برنامج الصفوف الانكليزية", "إنكليزي", "EN", "002" } };

                sqlComm.Parameters.AddWithValue("@CABANB", cls_Static.sBANUMB ?? "");
                for (int i = 0; i <= sVals.GetUpperBound(0); i++)
                {
                    sSql = "INSERT INTO CSCAPT (CABANB,CACODE,CANAME,CAAANM,CASYMB,CAPRIO) " +
                        "VALUES(@CABANB,'" + sVals[i, 0] + "','" + sVals[i, 1] + "','" + sVals[i, 2] + "','" + sVals[i, 3] + "','" + sVals[i, 4] + "')";
                    sqlComm.CommandText = sSql;
                    sqlComm.ExecuteNonQuery();
                }
                sqlComm.Parameters.Clear();
            }

            if (!cls_Static.bField_Exist_SQL(cls_Static.sConStr, "CSACPT", "ACCACD"))
            {
                sSql = "ALTER TABLE CSACPT ADD ACCACD varchar(2)";
                sqlComm.CommandText = sSql;
                sqlComm.ExecuteNonQuery();
                sSql = "UPDATE CSACPT SET ACCACD='' ";
                sqlComm.CommandText = sSql;
                sqlComm.ExecuteNonQuery();
                sSql = "ALTER TABLE CSADPT ADD ADCACD varchar(2)";
                sqlComm.CommandText = sSql;
                sqlComm.ExecuteNonQuery();
                sSql = "UPDATE CSADPT SET ADCACD='' ";
                sqlComm.CommandText = sSql;
                sqlComm.ExecuteNonQuery();
                sSql = "ALTER TABLE CSAFPT ADD AFCACD varchar(2)";
                sqlComm.CommandText = sSql;
                sqlComm.ExecuteNonQuery();
                sSql = "UPDATE CSAFPT SET AFCACD='' ";
                sqlComm.CommandText = sSql;
                sqlComm.ExecuteNonQuery();
                sSql = "ALTER TABLE CSAJPT ADD AJCACD varchar(2)";
                sqlComm.CommandText = sSql;
                sqlComm.ExecuteNonQuery();
                sSql = "UPDATE CSAJPT SET AJCACD='' ";
                sqlComm.CommandText = sSql;
                sqlComm.ExecuteNonQuery();
                sSql = "ALTER TABLE CSAKPT ADD AKCACD varchar(2)";
                sqlComm.CommandText = sSql;
                sqlComm.ExecuteNonQuery();
                sSql = "UPDATE CSAKPT SET AKCACD='' ";
                sqlComm.CommandText = sSql;
                sqlComm.ExecuteNonQuery();
                sSql = "ALTER TABLE CSAPPT ADD APCACD varchar(2)";
                sqlComm.CommandText = sSql;
                sqlComm.ExecuteNonQuery();
                sSql = "UPDATE CSAPPT SET APCACD='' ";
                sqlComm.CommandText = sSql;
                sqlComm.ExecuteNonQuery();
                sSql = "ALTER TABLE CSAQPT ADD AQCACD varchar(2)";
                sqlComm.CommandText = sSql;
                sqlComm.ExecuteNonQuery();
                sSql = "UPDATE CSAQPT SET AQCACD='' ";
                sqlComm.CommandText = sSql;
                sqlComm.ExecuteNonQuery();
                sSql = "ALTER TABLE CSAVPT ADD AVCACD varchar(2)";
                sqlComm.CommandText = sSql;
                sqlComm.ExecuteNonQuery();
                sSql = "UPDATE CSAVPT SET AVCACD='' ";
                sqlComm.CommandText = sSql;
                sqlComm.ExecuteNonQuery();
                sSql = "ALTER TABLE CSAWPT ADD AWCACD varchar(2)";
                sqlComm.CommandText = sSql;
                sqlComm.ExecuteNonQuery();
                sSql = "UPDATE CSAWPT SET AWCACD='' ";
                sqlComm.CommandText = sSql;
                sqlComm.ExecuteNonQuery();
                sSql = "ALTER TABLE CSAZPT ADD AZCACD varchar(2)";
                sqlComm.CommandText = sSql;
                sqlComm.ExecuteNonQuery();
                sSql = "UPDATE CSAZPT SET AZCACD='' ";
                sqlComm.CommandText = sSql;
                sqlComm.ExecuteNonQuery();
                sSql = "ALTER TABLE CSBQPT ADD BQCACD varchar(2)";
                sqlComm.CommandText = sSql;
                sqlComm.ExecuteNonQuery();
                sSql = "UPDATE CSBQPT SET BQCACD='' ";
                sqlComm.CommandText = sSql;
                sqlComm.ExecuteNonQuery();
                sSql = "ALTER TABLE CSBRPT ADD BRCACD varchar(2)";
                sqlComm.CommandText = sSql;
                sqlComm.ExecuteNonQuery();
                sSql = "UPDATE CSBRPT SET BRCACD='' ";
                sqlComm.CommandText = sSql;
                sqlComm.ExecuteNonQuery();
            }

            sqlComm.Dispose();
            sqlConnect.Dispose();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
