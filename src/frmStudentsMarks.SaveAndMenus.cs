/*
 * Saves the marks in grids DGV02, DGV04 and DGV05 to table CSAGPT, and runs the right-click menus,
 * clipboard copy and paste, and mark rescaling for grids DGV01 and DGV02. Each save method opens
 * its own connection and reuses one SqlCommand for every row, clearing its parameters before each
 * row. A row with no stored CSAGPT key is inserted; otherwise its record is updated. DGV02 and
 * DGV05 write the AGD3/AGD4/AGS2 half of the record, and DGV04 writes the AGD1/AGD2/AGS1 half. A
 * right-click stores the clicked column in iMCol01 or iMCol02, and Paste and the rescaling
 * commands later write to that column.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace BelvaVia
{
    public partial class frmStudentsMarks : System.Windows.Forms.Form
    {
        /// <summary>
        /// Writes DGV02 to CSAGPT, first storing the new maximum mark in CSAFPT when pbMaxChanged
        /// is true. Each row with a non-empty column 19 becomes one INSERT or one UPDATE, chosen by
        /// whether column 18 already holds a stored key. Only the AGD3, AGD4 and AGS2 columns and
        /// AGS12A come from the grid, so an update leaves the AGD1, AGD2 and AGS1 values written by
        /// Save_Data04 in place.
        /// </summary>
        private void Save_Data02(bool pbMaxChanged)
        {
            string Qry01;

            string sMarkM1P1;
            string sMarkM1P2;
            string sMarkM1P3;
            string sMarkM1P4;
            string sMarkM1AV;

            string sMarkM2P1;
            string sMarkM2P2;
            string sMarkM2P3;
            string sMarkM2P4;
            string sMarkM2AV;
            string sMarkMMAV;

            string sMarkE1;
            string sMarkEEAV;
            string sMarkEMAV;
            string sMarkEEBE;

            string sADNUMB;
            string sAGADNB;

            // The connection and command are disposed only at the end of the method, after every
            // row has been written.
            SqlConnection cnn = new SqlConnection(cls_Static.sConStr);
            cnn.Open();
            SqlCommand cmd = cnn.CreateCommand();
            // The maximum is written once, before the row loop. It is keyed by the shared sBANUMB
            // and sCACODE values and by the form's sAANUMB00 and sAENUMB00.
            if (pbMaxChanged)
            {
                Qry01 = "UPDATE CSAFPT SET AFMXMA=@AFMXMA "
                      + "WHERE AFBANB=@AFBANB AND AFCACD=@AFCACD "
                      + "AND AFAANB=@AFAANB AND AFAENB=@AFAENB";
                cmd.CommandText = Qry01;
                AddMarkParam(cmd, "@AFMXMA", txtAFMXMA02.Text);
                AddMarkParam(cmd, "@AFBANB", cls_Static.sBANUMB);
                AddMarkParam(cmd, "@AFCACD", cls_Static.sCACODE);
                AddMarkParam(cmd, "@AFAANB", sAANUMB00);
                AddMarkParam(cmd, "@AFAENB", sAENUMB00);
                cmd.ExecuteNonQuery();
            }
            
             // The loop visits every grid row, but only rows whose column 19 holds text are saved.
             // Rows with an empty column 19 are skipped without any database call.
             for (int i = 0; i < DGV02.Rows.Count; i++)
             {
                 if (DGV02.sGet_CellValue(i, 19).Length == 0) continue;

                 // The grid columns do not follow the variable names. Columns 2–5 go to AGD3P1–P4,
                 // column 6 to AGD3AV, columns 7–10 to AGD4P1–P4, column 11 to AGD4AV and column
                 // 12 to AGD34A. Each value is converted with sMarkStoredValue before binding.
                 sMarkM2P1 = cls_Static.sMarkStoredValue(DGV02.sGet_CellValue(i, 2));
                 sMarkM2P2 = cls_Static.sMarkStoredValue(DGV02.sGet_CellValue(i, 3));
                 sMarkM2P3 = cls_Static.sMarkStoredValue(DGV02.sGet_CellValue(i, 4));
                 sMarkM2P4 = cls_Static.sMarkStoredValue(DGV02.sGet_CellValue(i, 5));
                 sMarkM1AV = cls_Static.sMarkStoredValue(DGV02.sGet_CellValue(i, 6));

                 sMarkM1P1 = cls_Static.sMarkStoredValue(DGV02.sGet_CellValue(i, 7));
                 sMarkM1P2 = cls_Static.sMarkStoredValue(DGV02.sGet_CellValue(i, 8));
                 sMarkM1P3 = cls_Static.sMarkStoredValue(DGV02.sGet_CellValue(i, 9));
                 sMarkM1P4 = cls_Static.sMarkStoredValue(DGV02.sGet_CellValue(i, 10));
                 sMarkM2AV = cls_Static.sMarkStoredValue(DGV02.sGet_CellValue(i, 11));
                 sMarkMMAV = cls_Static.sMarkStoredValue(DGV02.sGet_CellValue(i, 12));

                 sMarkE1 = cls_Static.sMarkStoredValue(DGV02.sGet_CellValue(i, 13));
                 sMarkEEAV = cls_Static.sMarkStoredValue(DGV02.sGet_CellValue(i, 14));
                 sMarkEMAV = cls_Static.sMarkStoredValue(DGV02.sGet_CellValue(i, 15));
                 sMarkEEBE = cls_Static.sMarkStoredValue(DGV02.sGet_CellValue(i, 16));

                 // Both key cells are used as they stand. Column 17 supplies the key for a new
                 // record, and column 18 holds the key of an existing one.
                 sADNUMB = DGV02.sGet_CellValue(i, 17);
                 sAGADNB = DGV02.sGet_CellValue(i, 18);

                 // The command is reused, so the previous row's parameters, or the CSAFPT update's
                 // parameters on the first pass, must be removed first. Otherwise the same names
                 // would be added twice.
                 cmd.Parameters.Clear();

                 // An empty stored key means no CSAGPT record exists yet. The INSERT fills the
                 // other half's mark columns and the AGUPDU/AGUPDD columns with empty strings,
                 // keys the record by column 17, and sets AGS12A to column 14 as it stands.
                 if (sAGADNB.Length == 0)
                 {
                     Qry01 = "INSERT INTO CSAGPT "
                           + "(AGBANB,AGADNB,AGAENB,AGD1P1,AGD1P2,AGD1P3,AGD1P4,AGD1AV,AGD2P1,AGD2P2,AGD2P3,AGD2P4,AGD2AV,AGD12A,AGS1E1,AGS1AV,AGD3P1,AGD3P2,AGD3P3,AGD3P4,AGD3AV,AGD4P1,AGD4P2,AGD4P3,AGD4P4,AGD4AV,AGD34A,AGS2E2,AGS2AV,AGS12A,AGUPDU,AGUPDD,AGCRTU,AGCRTD) VALUES ("
                           + "@AGBANB,@AGADNB,@AGAENB,"
                           + "'','','','','',"
                           + "'','','','','','',"
                           + "'','',"
                           + "@AGD3P1,@AGD3P2,@AGD3P3,@AGD3P4,@AGD3AV,"
                           + "@AGD4P1,@AGD4P2,@AGD4P3,@AGD4P4,@AGD4AV,@AGD34A,"
                           + "@AGS2E2,@AGS2AV,@AGS12A,"
                           + "'','',"
                           + "@AGCRTU,@AGCRTD)";
                     AddMarkParam(cmd, "@AGADNB", sADNUMB);
                     AddMarkParam(cmd, "@AGS12A", sMarkEEAV);
                     AddMarkParam(cmd, "@AGCRTU", cls_Static.sBBUSER);
                     AddMarkParam(cmd, "@AGCRTD", DateTime.Now.ToString("yyyyMMdd"));
                 }
                else
                 {
                     // On update, AGS12A is not column 14 alone. It is sGet_FMarkAvr applied to
                     // column 15 and column 14, in that order.
                     sMarkEMAV = cls_Static.sGet_FMarkAvr(sMarkEMAV, sMarkEEAV);
                     Qry01 = "UPDATE CSAGPT SET "
                           + "AGD3P1=@AGD3P1,AGD3P2=@AGD3P2,AGD3P3=@AGD3P3,AGD3P4=@AGD3P4,AGD3AV=@AGD3AV,"
                           + "AGD4P1=@AGD4P1,AGD4P2=@AGD4P2,AGD4P3=@AGD4P3,AGD4P4=@AGD4P4,AGD4AV=@AGD4AV,AGD34A=@AGD34A,"
                           + "AGS2E2=@AGS2E2,AGS2AV=@AGS2AV,AGS12A=@AGS12A,"
                           + "AGUPDU=@AGUPDU,AGUPDD=@AGUPDD"
                           + " WHERE AGBANB=@AGBANB AND AGADNB=@AGADNB AND AGAENB=@AGAENB";
                     // The WHERE clause uses the stored key from column 18, not column 17.
                     AddMarkParam(cmd, "@AGADNB", sAGADNB);
                     AddMarkParam(cmd, "@AGS12A", sMarkEMAV);
                     AddMarkParam(cmd, "@AGUPDU", cls_Static.sBBUSER);
                     AddMarkParam(cmd, "@AGUPDD", DateTime.Now.ToString("yyyyMMdd"));
                 }

                 // These parameters are shared by both statements. Both the INSERT and the UPDATE
                 // text use every one of them, so they are added after the branch.
                 AddMarkParam(cmd, "@AGBANB", cls_Static.sBANUMB);
                 AddMarkParam(cmd, "@AGAENB", sAENUMB00);
                 AddMarkParam(cmd, "@AGD3P1", sMarkM2P1);
                 AddMarkParam(cmd, "@AGD3P2", sMarkM2P2);
                 AddMarkParam(cmd, "@AGD3P3", sMarkM2P3);
                 AddMarkParam(cmd, "@AGD3P4", sMarkM2P4);
                 AddMarkParam(cmd, "@AGD3AV", sMarkM1AV);
                 AddMarkParam(cmd, "@AGD4P1", sMarkM1P1);
                 AddMarkParam(cmd, "@AGD4P2", sMarkM1P2);
                 AddMarkParam(cmd, "@AGD4P3", sMarkM1P3);
                 AddMarkParam(cmd, "@AGD4P4", sMarkM1P4);
                 AddMarkParam(cmd, "@AGD4AV", sMarkM2AV);
                 AddMarkParam(cmd, "@AGD34A", sMarkMMAV);
                 AddMarkParam(cmd, "@AGS2E2", sMarkE1);
                 AddMarkParam(cmd, "@AGS2AV", sMarkEEAV);

                 // The statement text is set only now, after all parameters are bound, and one
                 // ExecuteNonQuery runs per saved row.
                 cmd.CommandText = Qry01;
                 cmd.ExecuteNonQuery();
             }
            cmd.Dispose();
            cnn.Dispose();
        }

        /// <summary>
        /// Writes DGV04 to CSAGPT in the same insert-or-update way as Save_Data02, but fills the
        /// AGD1, AGD2 and AGS1 columns and AGS12A. An update leaves the AGD3, AGD4 and AGS2 half
        /// untouched, and an insert sets that half to empty strings. Values pass through
        /// sStoredAlpha instead of sMarkStoredValue, and the CSAFPT maximum is not written here.
        /// </summary>
        private void Save_Data04(bool pbMaxChanged)
        {
            string Qry01;

            string sMarkM1P1;
            string sMarkM1P2;
            string sMarkM1P3;
            string sMarkM1P4;
            string sMarkM1AV;

            string sMarkM2P1;
            string sMarkM2P2;
            string sMarkM2P3;
            string sMarkM2P4;
            string sMarkM2AV;
            string sMarkMMAV;

            string sMarkE1;
            string sMarkEEAV;
            string sMarkEMAV;

            string sADNUMB;
            string sAGADNB;
            


            SqlConnection cnn = new SqlConnection(cls_Static.sConStr);
            cnn.Open();
            SqlCommand cmd = cnn.CreateCommand();

            for (int i = 0; i < DGV04.Rows.Count; i++)
            {
                // Qry01 is used here only to hold the ERC04 text. A null cell counts as empty, and
                // only rows with non-empty ERC04 text are written.
                if (DGV04.Rows[i].Cells["ERC04"].Value == null) Qry01 = ""; else Qry01 = DGV04.Rows[i].Cells["ERC04"].Value.ToString();
                if (Qry01.Length == 0) continue;

                // Here the mapping follows the variable names. Columns 2–6 go to AGD1P1–AGD1AV,
                // 7–11 to AGD2P1–AGD2AV, 12 to AGD12A, 13 to AGS1E1 and 14 to AGS1AV.
                sMarkM1P1 = cls_Static.sStoredAlpha(DGV04.sGet_CellValue(i, 2));
                sMarkM1P2 = cls_Static.sStoredAlpha(DGV04.sGet_CellValue(i, 3));
                sMarkM1P3 = cls_Static.sStoredAlpha(DGV04.sGet_CellValue(i, 4));
                sMarkM1P4 = cls_Static.sStoredAlpha(DGV04.sGet_CellValue(i, 5));
                sMarkM1AV = cls_Static.sStoredAlpha(DGV04.sGet_CellValue(i, 6));

                sMarkM2P1 = cls_Static.sStoredAlpha(DGV04.sGet_CellValue(i, 7));
                sMarkM2P2 = cls_Static.sStoredAlpha(DGV04.sGet_CellValue(i, 8));
                sMarkM2P3 = cls_Static.sStoredAlpha(DGV04.sGet_CellValue(i, 9));
                sMarkM2P4 = cls_Static.sStoredAlpha(DGV04.sGet_CellValue(i, 10));
                sMarkM2AV = cls_Static.sStoredAlpha(DGV04.sGet_CellValue(i, 11));
                sMarkMMAV = cls_Static.sStoredAlpha(DGV04.sGet_CellValue(i, 12));

                sMarkE1 = cls_Static.sStoredAlpha(DGV04.sGet_CellValue(i, 13));
                sMarkEEAV = cls_Static.sStoredAlpha(DGV04.sGet_CellValue(i, 14));
                
                // Qry01 again holds cell text for a moment before it is given the SQL statement
                // below. The sAGS2AV04 value feeds only the AGS12A computation on update.
                Qry01 = DGV04.Rows[i].Cells["sAGS2AV04"].Value.ToString();
                sMarkEMAV = cls_Static.sStoredAlpha(Qry01);
                

                // Unlike the ERC04 read above, these named cells are read with no null check, so
                // each must hold a value for the row to be processed.
                sADNUMB = DGV04.Rows[i].Cells["sADNUMB04"].Value.ToString();
                sAGADNB = DGV04.Rows[i].Cells["sAGADNB04"].Value.ToString();

                cmd.Parameters.Clear();
                 
                 // The INSERT binds @AGS12A to column 14 as it stands and sets every
                 // AGD3/AGD4/AGS2 column to an empty string.
                 if (sAGADNB.Length == 0)
                 {
                     Qry01 = "INSERT INTO CSAGPT "
                           + "(AGBANB,AGADNB,AGAENB,AGD1P1,AGD1P2,AGD1P3,AGD1P4,AGD1AV,AGD2P1,AGD2P2,AGD2P3,AGD2P4,AGD2AV,AGD12A,AGS1E1,AGS1AV,AGD3P1,AGD3P2,AGD3P3,AGD3P4,AGD3AV,AGD4P1,AGD4P2,AGD4P3,AGD4P4,AGD4AV,AGD34A,AGS2E2,AGS2AV,AGS12A,AGUPDU,AGUPDD,AGCRTU,AGCRTD) VALUES ("
                           + "@AGBANB,@AGADNB,@AGAENB,"
                           + "@AGD1P1,@AGD1P2,@AGD1P3,@AGD1P4,@AGD1AV,"
                           + "@AGD2P1,@AGD2P2,@AGD2P3,@AGD2P4,@AGD2AV,@AGD12A,"
                           + "@AGS1E1,@AGS1AV,"
                           + "'','','','','',"
                           + "'','','','','','',"
                           + "'','',"
                           + "@AGS12A,'','',"
                           + "@AGCRTU,@AGCRTD)";
                     AddMarkParam(cmd, "@AGADNB", sADNUMB);
                     AddMarkParam(cmd, "@AGS12A", sMarkEEAV);
                     AddMarkParam(cmd, "@AGCRTU", cls_Static.sBBUSER);
                     AddMarkParam(cmd, "@AGCRTD", DateTime.Now.ToString("yyyyMMdd"));
                 }
                else
                 {
                     // The arguments go to sGet_FMarkAvr in the opposite order to Save_Data02:
                     // this grid's column 14 first, then the stored sAGS2AV04 value.
                     sMarkEMAV = cls_Static.sGet_FMarkAvr(sMarkEEAV, sMarkEMAV);
                     Qry01 = "UPDATE CSAGPT SET "
                           + "AGD1P1=@AGD1P1,AGD1P2=@AGD1P2,AGD1P3=@AGD1P3,AGD1P4=@AGD1P4,AGD1AV=@AGD1AV,"
                           + "AGD2P1=@AGD2P1,AGD2P2=@AGD2P2,AGD2P3=@AGD2P3,AGD2P4=@AGD2P4,AGD2AV=@AGD2AV,AGD12A=@AGD12A,"
                           + "AGS1E1=@AGS1E1,AGS1AV=@AGS1AV,AGS12A=@AGS12A,"
                           + "AGUPDU=@AGUPDU,AGUPDD=@AGUPDD"
                           + " WHERE AGBANB=@AGBANB AND AGADNB=@AGADNB AND AGAENB=@AGAENB";
                     AddMarkParam(cmd, "@AGADNB", sAGADNB);
                     AddMarkParam(cmd, "@AGS12A", sMarkEMAV);
                     AddMarkParam(cmd, "@AGUPDU", cls_Static.sBBUSER);
                     AddMarkParam(cmd, "@AGUPDD", DateTime.Now.ToString("yyyyMMdd"));
                 }

                 // All of these parameters are named in both the INSERT and the UPDATE text, so
                 // they are bound once after the branch.
                 AddMarkParam(cmd, "@AGBANB", cls_Static.sBANUMB);
                 AddMarkParam(cmd, "@AGAENB", sAENUMB00);
                 AddMarkParam(cmd, "@AGD1P1", sMarkM1P1);
                 AddMarkParam(cmd, "@AGD1P2", sMarkM1P2);
                 AddMarkParam(cmd, "@AGD1P3", sMarkM1P3);
                 AddMarkParam(cmd, "@AGD1P4", sMarkM1P4);
                 AddMarkParam(cmd, "@AGD1AV", sMarkM1AV);
                 AddMarkParam(cmd, "@AGD2P1", sMarkM2P1);
                 AddMarkParam(cmd, "@AGD2P2", sMarkM2P2);
                 AddMarkParam(cmd, "@AGD2P3", sMarkM2P3);
                 AddMarkParam(cmd, "@AGD2P4", sMarkM2P4);
                 AddMarkParam(cmd, "@AGD2AV", sMarkM2AV);
                 AddMarkParam(cmd, "@AGD12A", sMarkMMAV);
                 AddMarkParam(cmd, "@AGS1E1", sMarkE1);
                 AddMarkParam(cmd, "@AGS1AV", sMarkEEAV);

                 cmd.CommandText = Qry01;
                 cmd.ExecuteNonQuery();
             }
            cmd.Dispose();
            cnn.Dispose();
        }

        /// <summary>
        /// Writes DGV05 to CSAGPT with the same column mapping and insert-or-update rules as
        /// Save_Data02. The differences are that rows are chosen by the ERC05 cell, values go
        /// through sStoredAlpha, keys come from named cells, and no CSAFPT maximum is written.
        /// </summary>
        private void Save_Data05(bool pbMaxChanged)
        {
            string Qry01;

            string sMarkM1P1;
            string sMarkM1P2;
            string sMarkM1P3;
            string sMarkM1P4;
            string sMarkM1AV;

            string sMarkM2P1;
            string sMarkM2P2;
            string sMarkM2P3;
            string sMarkM2P4;
            string sMarkM2AV;
            string sMarkMMAV;

            string sMarkE1;
            string sMarkEEAV;
            string sMarkEMAV;
            string sMarkEEBE;

            string sADNUMB;
            string sAGADNB;
            


            SqlConnection cnn = new SqlConnection(cls_Static.sConStr);
            cnn.Open();
            SqlCommand cmd = cnn.CreateCommand();



            for (int i = 0; i < DGV05.Rows.Count; i++)
            {
                // A null ERC05 cell is treated as empty, and such rows are skipped.
                if (DGV05.Rows[i].Cells["ERC05"].Value == null) Qry01 = ""; else Qry01 = DGV05.Rows[i].Cells["ERC05"].Value.ToString();
                if (Qry01.Length == 0) continue;

                // As in Save_Data02, columns 2–6 feed the AGD3 fields, columns 7–12 feed the AGD4
                // fields and AGD34A, and columns 13 and 14 feed AGS2E2 and AGS2AV.
                sMarkM2P1 = cls_Static.sStoredAlpha(DGV05.sGet_CellValue(i, 2));
                sMarkM2P2 = cls_Static.sStoredAlpha(DGV05.sGet_CellValue(i, 3));
                sMarkM2P3 = cls_Static.sStoredAlpha(DGV05.sGet_CellValue(i, 4));
                sMarkM2P4 = cls_Static.sStoredAlpha(DGV05.sGet_CellValue(i, 5));
                sMarkM1AV = cls_Static.sStoredAlpha(DGV05.sGet_CellValue(i, 6));

                sMarkM1P1 = cls_Static.sStoredAlpha(DGV05.sGet_CellValue(i, 7));
                sMarkM1P2 = cls_Static.sStoredAlpha(DGV05.sGet_CellValue(i, 8));
                sMarkM1P3 = cls_Static.sStoredAlpha(DGV05.sGet_CellValue(i, 9));
                sMarkM1P4 = cls_Static.sStoredAlpha(DGV05.sGet_CellValue(i, 10));
                sMarkM2AV = cls_Static.sStoredAlpha(DGV05.sGet_CellValue(i, 11));
                sMarkMMAV = cls_Static.sStoredAlpha(DGV05.sGet_CellValue(i, 12));

                sMarkE1 = cls_Static.sStoredAlpha(DGV05.sGet_CellValue(i, 13));
                sMarkEEAV = cls_Static.sStoredAlpha(DGV05.sGet_CellValue(i, 14));
                sMarkEMAV = cls_Static.sStoredAlpha(DGV05.sGet_CellValue(i, 15));
                sMarkEEBE = cls_Static.sStoredAlpha(DGV05.sGet_CellValue(i, 16));
                 

                // These key cells are read with no null check, so each saved row must have both
                // cells set.
                sADNUMB = DGV05.Rows[i].Cells["sADNUMB05"].Value.ToString();
                sAGADNB = DGV05.Rows[i].Cells["sAGADNB05"].Value.ToString();

                cmd.Parameters.Clear();
                 
                 // A missing stored key leads to an INSERT keyed by sADNUMB05 with AGS12A equal to
                 // column 14. Otherwise the UPDATE below runs, keyed by sAGADNB05.
                 if (sAGADNB.Length == 0)
                 {
                     Qry01 = "INSERT INTO CSAGPT "
                           + "(AGBANB,AGADNB,AGAENB,AGD1P1,AGD1P2,AGD1P3,AGD1P4,AGD1AV,AGD2P1,AGD2P2,AGD2P3,AGD2P4,AGD2AV,AGD12A,AGS1E1,AGS1AV,AGD3P1,AGD3P2,AGD3P3,AGD3P4,AGD3AV,AGD4P1,AGD4P2,AGD4P3,AGD4P4,AGD4AV,AGD34A,AGS2E2,AGS2AV,AGS12A,AGUPDU,AGUPDD,AGCRTU,AGCRTD) VALUES ("
                           + "@AGBANB,@AGADNB,@AGAENB,"
                           + "'','','','','',"
                           + "'','','','','','',"
                           + "'','',"
                           + "@AGD3P1,@AGD3P2,@AGD3P3,@AGD3P4,@AGD3AV,"
                           + "@AGD4P1,@AGD4P2,@AGD4P3,@AGD4P4,@AGD4AV,@AGD34A,"
                           + "@AGS2E2,@AGS2AV,@AGS12A,"
                           + "'','',"
                           + "@AGCRTU,@AGCRTD)";
                     AddMarkParam(cmd, "@AGADNB", sADNUMB);
                     AddMarkParam(cmd, "@AGS12A", sMarkEEAV);
                     AddMarkParam(cmd, "@AGCRTU", cls_Static.sBBUSER);
                     AddMarkParam(cmd, "@AGCRTD", DateTime.Now.ToString("yyyyMMdd"));
                 }
                else
                 {
                     // On update, AGS12A becomes sGet_FMarkAvr of column 15 and column 14, in the
                     // same order as Save_Data02.
                     sMarkEMAV = cls_Static.sGet_FMarkAvr(sMarkEMAV, sMarkEEAV);
                     Qry01 = "UPDATE CSAGPT SET "
                           + "AGD3P1=@AGD3P1,AGD3P2=@AGD3P2,AGD3P3=@AGD3P3,AGD3P4=@AGD3P4,AGD3AV=@AGD3AV,"
                           + "AGD4P1=@AGD4P1,AGD4P2=@AGD4P2,AGD4P3=@AGD4P3,AGD4P4=@AGD4P4,AGD4AV=@AGD4AV,AGD34A=@AGD34A,"
                           + "AGS2E2=@AGS2E2,AGS2AV=@AGS2AV,AGS12A=@AGS12A,"
                           + "AGUPDU=@AGUPDU,AGUPDD=@AGUPDD"
                           + " WHERE AGBANB=@AGBANB AND AGADNB=@AGADNB AND AGAENB=@AGAENB";
                     AddMarkParam(cmd, "@AGADNB", sAGADNB);
                     AddMarkParam(cmd, "@AGS12A", sMarkEMAV);
                     AddMarkParam(cmd, "@AGUPDU", cls_Static.sBBUSER);
                     AddMarkParam(cmd, "@AGUPDD", DateTime.Now.ToString("yyyyMMdd"));
                 }

                 AddMarkParam(cmd, "@AGBANB", cls_Static.sBANUMB);
                 AddMarkParam(cmd, "@AGAENB", sAENUMB00);
                 AddMarkParam(cmd, "@AGD3P1", sMarkM2P1);
                 AddMarkParam(cmd, "@AGD3P2", sMarkM2P2);
                 AddMarkParam(cmd, "@AGD3P3", sMarkM2P3);
                 AddMarkParam(cmd, "@AGD3P4", sMarkM2P4);
                 AddMarkParam(cmd, "@AGD3AV", sMarkM1AV);
                 AddMarkParam(cmd, "@AGD4P1", sMarkM1P1);
                 AddMarkParam(cmd, "@AGD4P2", sMarkM1P2);
                 AddMarkParam(cmd, "@AGD4P3", sMarkM1P3);
                 AddMarkParam(cmd, "@AGD4P4", sMarkM1P4);
                 AddMarkParam(cmd, "@AGD4AV", sMarkM2AV);
                 AddMarkParam(cmd, "@AGD34A", sMarkMMAV);
                 AddMarkParam(cmd, "@AGS2E2", sMarkE1);
                 AddMarkParam(cmd, "@AGS2AV", sMarkEEAV);

                 cmd.CommandText = Qry01;
                 cmd.ExecuteNonQuery();
             }
            cmd.Dispose();
            cnn.Dispose();
        }

        /// <summary>
        /// Binds every save parameter as a string and replaces null with an empty string. SqlClient
        /// treats a parameter whose Value is null as not supplied, so this keeps every placeholder
        /// bound.
        /// </summary>
        private static void AddMarkParam(SqlCommand pCmd, string psName, string psValue)
        {
            pCmd.Parameters.AddWithValue(psName, psValue ?? "");
        }

        
        /// <summary>
        /// Only a lowercase 's' triggers a save, for tab tbc01 or tbc02. The key is ignored on any
        /// other tab.
        /// </summary>
        private void frmStudentMarks_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != 's') return;

            if (tbc.SelectedTab == tbc01)
                butSave01_Click();
            else if (tbc.SelectedTab == tbc02)
                butSave02_Click();
        }

        /// <summary>
        /// Runs the first- or second-semester marks loader, whichever radio button is checked. If
        /// neither is checked, nothing happens.
        /// </summary>
        private void butMarks00_Click(object sender, EventArgs e)
        {
            if (rbSem100.Checked)
            {
                butSem100_Click();
            }
            else if (rbSem200.Checked)
                butSem200_Click();
        }


        /// <summary>
        /// Builds and shows cMenu01 by hand on a right-click. A click on a column header offers
        /// Copy, Paste and rescaling for the whole column, and a click on a cell offers only Clear.
        /// </summary>
        private void DGV01_MouseDown(object sender, MouseEventArgs e)
        {

            // The menu is detached on every mouse press and attached again just before Show. This
            // way the grid never opens it by itself, for example on a left-click or on an excluded
            // column.
            if (DGV01.ContextMenuStrip != null) DGV01.ContextMenuStrip = null;
            if (e.Button != MouseButtons.Right) return;

            DataGridViewHitTestType HTT = DGV01.HitTest(e.X, e.Y).Type;
            // iMCol01 is saved before the exclusion check. Paste and TransferFromMarkMax01 later
            // read it as the target column.
            iMCol01 = DGV01.HitTest(e.X, e.Y).ColumnIndex;
            
            // Columns 0, 1, 12 and 14 get no menu at all.
            if (iMCol01 == 0 || iMCol01 == 1 || iMCol01 == 12 || iMCol01 == 14) return;

            if (HTT == DataGridViewHitTestType.ColumnHeader)
            {

                // The whole column is selected so that Copy takes every row's value of that
                // column.
                if (DGV01.Rows.Count > 0) DGV01.CurrentCell = DGV01.Rows[0].Cells[iMCol01];
                for (int i = 0; i < DGV01.Rows.Count; i++) DGV01.Rows[i].Cells[iMCol01].Selected = true;

                cMenu01Clear.Visible = false;
                cMenu01Copy.Visible = true;
                cMenu01TransferFrom.Visible = true;
                cMenu01TransferFromMarkMax.Text = "";
                // Paste is offered only when the clipboard holds CSV data, such as a copy from a
                // spreadsheet or a grid.
                if (Clipboard.ContainsData("Csv")) cMenu01Paste.Visible = true; else cMenu01Paste.Visible = false;
                DGV01.ContextMenuStrip = cMenu01;
                // The menu opens at the mouse position converted to grid coordinates.
                DGV01.ContextMenuStrip.Show(DGV01, DGV01.PointToClient(Cursor.Position));
            }
            else
            {
                // A negative row index means the press was not on a data row, so no menu appears.
                int iMRow = DGV01.HitTest(e.X, e.Y).RowIndex;
                if (iMRow < 0) return;
                
                int iMCol = DGV01.HitTest(e.X, e.Y).ColumnIndex;
                if (iMCol == 0 || iMCol == 1) return;

                

                cMenu01Clear.Visible = true;
                cMenu01Copy.Visible = cMenu01Paste.Visible = false;
                cMenu01TransferFrom.Visible = false;
                // An existing selection that contains the clicked cell is kept, so Clear acts on
                // every selected cell. A click outside the selection narrows it to the clicked
                // cell.
                if (!DGV01.Rows[iMRow].Cells[iMCol].Selected)
                {
                    DGV01.ClearSelection();
                    DGV01.Rows[iMRow].Cells[iMCol].Selected = true;
                    DGV01.CurrentCell = DGV01.Rows[iMRow].Cells[iMCol];
                }
                DGV01.ContextMenuStrip = cMenu01;
                DGV01.ContextMenuStrip.Show(DGV01, DGV01.PointToClient(Cursor.Position));
            }
        }

        /// <summary>
        /// Works like DGV01_MouseDown, for DGV02 and cMenu02, but column 11 is also excluded.
        /// </summary>
        private void DGV02_MouseDown(object sender, MouseEventArgs e)
        {

            if (DGV02.ContextMenuStrip != null) DGV02.ContextMenuStrip = null;
            if (e.Button != MouseButtons.Right) return;

            DataGridViewHitTestType HTT = DGV02.HitTest(e.X, e.Y).Type;
            iMCol02 = DGV02.HitTest(e.X, e.Y).ColumnIndex;

            // Columns 0, 1, 11, 12 and 14 get no menu.
            if (iMCol02 == 0 || iMCol02 == 1 || iMCol02 == 11 || iMCol02 == 12 || iMCol02 == 14) return;

            if (HTT == DataGridViewHitTestType.ColumnHeader)
            {

                if (DGV02.Rows.Count > 0) DGV02.CurrentCell = DGV02.Rows[0].Cells[iMCol02];
                for (int i = 0; i < DGV02.Rows.Count; i++) DGV02.Rows[i].Cells[iMCol02].Selected = true;

                cMenu02Clear.Visible = false;
                cMenu02Copy.Visible = true;
                cMenu02TransferFrom.Visible = true;
                cMenu02TransferFromMarkMax.Text = "";
                if (Clipboard.ContainsData("Csv")) cMenu02Paste.Visible = true; else cMenu02Paste.Visible = false;
                DGV02.ContextMenuStrip = cMenu02;
                DGV02.ContextMenuStrip.Show(DGV02, DGV02.PointToClient(Cursor.Position));
            }
            else
            {
                int iMRow = DGV02.HitTest(e.X, e.Y).RowIndex;
                if (iMRow < 0) return;
                
                int iMCol = DGV02.HitTest(e.X, e.Y).ColumnIndex;
                if (iMCol == 0 || iMCol == 1) return;

                

                cMenu02Clear.Visible = true;
                cMenu02Copy.Visible = cMenu02Paste.Visible = false;
                cMenu02TransferFrom.Visible = false;
                if (!DGV02.Rows[iMRow].Cells[iMCol].Selected)
                {
                    DGV02.ClearSelection();
                    DGV02.Rows[iMRow].Cells[iMCol].Selected = true;
                    DGV02.CurrentCell = DGV02.Rows[iMRow].Cells[iMCol];
                }
                DGV02.ContextMenuStrip = cMenu02;
                DGV02.ContextMenuStrip.Show(DGV02, DGV02.PointToClient(Cursor.Position));
            }
        }
               
        /// <summary>
        /// Empties every selected cell outside columns 0 and 1. Then, in a second pass, it runs the
        /// row and cell callbacks for each cleared cell.
        /// </summary>
        private void cMenu01Clear_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewTextBoxCell cc in DGV01.SelectedCells)
            {
                if (cc.ColumnIndex == 0) continue;
                if (cc.ColumnIndex == 1) continue;
                cc.Value = "";
            }
            // The callbacks run only after every selected cell is already blank, so each one sees
            // all the clears. A row with several selected cells gets the callbacks once per cell.
            foreach (DataGridViewTextBoxCell cc in DGV01.SelectedCells)
            {
                if (cc.ColumnIndex == 0) continue;
                if (cc.ColumnIndex == 1) continue;
                DGV01_EditRowChanged(cc.RowIndex);
                DGV01_AfterEdit(cc.RowIndex, cc.ColumnIndex);
            }


        }

        /// <summary>
        /// Same two-pass clear for DGV02: first blank every selected cell outside columns 0 and 1,
        /// then call DGV02_EditRowChanged and DGV02_AfterEdit for each one.
        /// </summary>
        private void cMenu02Clear_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewTextBoxCell cc in DGV02.SelectedCells)
            {
                if (cc.ColumnIndex == 0) continue;
                if (cc.ColumnIndex == 1) continue;
                cc.Value = "";
            }
            foreach (DataGridViewTextBoxCell cc in DGV02.SelectedCells)
            {
                if (cc.ColumnIndex == 0) continue;
                if (cc.ColumnIndex == 1) continue;
                DGV02_EditRowChanged(cc.RowIndex);
                DGV02_AfterEdit(cc.RowIndex, cc.ColumnIndex);
            }
            

        }

        private void cMenu01Copy_Click(object sender, EventArgs e)
        {
            Copy_Selection(DGV01);
        }

        private void cMenu02Copy_Click(object sender, EventArgs e)
        {
            Copy_Selection(DGV02);
        }

        /// <summary>
        /// Shared by both Copy menu items. It copies the grid's current selection, which a header
        /// right-click has set to the whole column.
        /// </summary>
        private static void Copy_Selection(DataGridView pDGV)
        {
            // The copied text, in both text formats, ends with a line break, as a spreadsheet's
            // copy does, so the paste keeps a last empty mark.
            DataObject doCopy = pDGV.GetClipboardContent();
            string sCopy = doCopy.GetText() + "\r\n";
            doCopy.SetText(sCopy);
            doCopy.SetText(sCopy, TextDataFormat.Text);
            Clipboard.SetDataObject(doCopy);
        }

        /// <summary>
        /// Writes the first tab-separated field of each clipboard line into column iMCol01, from
        /// row 0 downward, whatever cell is selected. After each write it runs DGV01_AfterEdit and
        /// DGV01_EditRowChanged for that row.
        /// </summary>
        private void cMenu01Paste_Click(object sender, EventArgs e)
        {

            String KVal = Clipboard.GetText();
            // A single leading tab is dropped, so the first line's first field is the value and
            // not an empty field.
            if (KVal.Length > 1) if (KVal.Substring(0, 1) == "\t") KVal = KVal.Substring(1);
            // Lines are split on '\n' only. With CRLF text, each field keeps its trailing '\r' and
            // passes it to Filter_NonNumeric.
            string[] lines = KVal.Split('\n');
            string SVal;
            int j = -1;
            foreach (string aL in lines)
            {
                string[] Serie_data = aL.Split('\t');
                // Only the first field is used, so a multi-column paste fills just the one target
                // column.
                SVal = Serie_data[0];                
                j++;
                // Lines beyond the last grid row are dropped. A trailing newline gives one extra
                // empty line, which is not written.
                if (j >= DGV01.Rows.Count) break;
                // Example: "12\r\n15\r\n" gives three lines, "12\r", "15\r" and "". Rows 0 and 1
                // are written, and the empty third line stops the loop. An empty line in the
                // middle is still written.
                if (j == lines.Length - 1 && aL.Trim().Length == 0) break;
                // Each pasted value goes through Filter_NonNumeric before it is stored in the
                // cell.
                DGV01.Rows[j].Cells[iMCol01].Value = cls_Static.Filter_NonNumeric(SVal);
                DGV01_AfterEdit(j, iMCol01);
                DGV01_EditRowChanged(j);
            }
        }

        /// <summary>
        /// Same paste logic as cMenu01Paste_Click, writing to DGV02 column iMCol02 and running the
        /// DGV02 callbacks.
        /// </summary>
        private void cMenu02Paste_Click(object sender, EventArgs e)
        {

            String KVal = Clipboard.GetText();
            if (KVal.Length > 1) if (KVal.Substring(0, 1) == "\t") KVal = KVal.Substring(1);
            string[] lines = KVal.Split('\n');
            string SVal;
            int j = -1;
            foreach (string aL in lines)
            {
                string[] Serie_data = aL.Split('\t');
                SVal = Serie_data[0];
                j++;
                if (j >= DGV02.Rows.Count) break;
                if (j == lines.Length - 1 && aL.Trim().Length == 0) break;
                DGV02.Rows[j].Cells[iMCol02].Value = cls_Static.Filter_NonNumeric(SVal);
                DGV02_AfterEdit(j, iMCol02);
                DGV02_EditRowChanged(j);
            }
        }

        /// <summary>
        /// Runs when Enter is pressed in the menu's text box, which the header right-click left
        /// empty. It rescales the column from the maximum mark typed in the box.
        /// </summary>
        private void cMenu01TransferFromMarkMax_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '\x0D') return;

            string sMarkMax_from = cMenu01TransferFromMarkMax.Text;
            // The text is read before the menu closes. The menu is closed even when the entry
            // turns out to be invalid.
            cMenu01.Close();
            int MarkMax_from = cls_Static.iValue(sMarkMax_from);
            
            // An entry that parses to zero or less does nothing, which also rules out dividing by
            // zero in the rescale.
            if (MarkMax_from <= 0) return;

            TransferFromMarkMax01(MarkMax_from);
        }

        private void pnlBottom_Paint(object sender, PaintEventArgs e)
        {

        }

        private void panel8_Paint(object sender, PaintEventArgs e)
        {

        }

        private void picLogo_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// DGV02 counterpart: on Enter, reads the typed maximum, closes cMenu02, and rescales
        /// column iMCol02 when that maximum is positive.
        /// </summary>
        private void cMenu02TransferFromMarkMax_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '\x0D') return;

            string sMarkMax_from = cMenu02TransferFromMarkMax.Text;
            cMenu02.Close();
            int MarkMax_from = cls_Static.iValue(sMarkMax_from);

            if (MarkMax_from <= 0) return;

            TransferFromMarkMax02(MarkMax_from);
        }
        
        /// <summary>
        /// Rescales every positive mark in column iMCol01 from a scale out of piMarkMax_from to the
        /// column's own maximum. It rewrites each cell with the display form and runs the edit
        /// callbacks for its row.
        /// </summary>
        private void TransferFromMarkMax01(int piMarkMax_from)
        {
            string sMarkMax_to;

            // Only columns 2–5 and 7–10 carry their own maximum in the column Tag. Any other
            // column uses the form-wide maximum below.
            if (iMCol01 >= 2 && iMCol01 <= 5) 
                sMarkMax_to = DGV01.Columns[iMCol01].Tag.ToString();
            else if (iMCol01 >= 7 && iMCol01 <= 10) 
                sMarkMax_to = DGV01.Columns[iMCol01].Tag.ToString();
            else 
                sMarkMax_to = "";

            int MarkMax_to = cls_Static.iValue(sMarkMax_to);
            // If the column has no usable maximum, the form's AFMXMA box is used. If that also
            // gives zero, nothing is changed.
            if (MarkMax_to == 0) MarkMax_to = cls_Static.iValue(txtAFMXMA01.Text);
            if (MarkMax_to == 0) return;

            decimal dMark;

            for (int i = 0; i < DGV01.Rows.Count; i++)
            {
                // sMarkMax_to is reused here to hold each cell's text.
                if (DGV01.Rows[i].Cells[iMCol01].Value == null) sMarkMax_to = ""; else sMarkMax_to = DGV01.Rows[i].Cells[iMCol01].Value.ToString();
                dMark = cls_Static.decValue(sMarkMax_to);
                // Cells whose value parses to zero or less are left unchanged.
                if (dMark <= decimal.Zero) continue;

                // Example: marks out of 20 moved to a column out of 10 turn 15 into 10 × 15 / 20 =
                // 7.5. The result then goes through decValue25 before it is displayed.
                dMark = MarkMax_to * dMark / piMarkMax_from;
                dMark = cls_Static.decValue25(dMark);
                DGV01.Rows[i].Cells[iMCol01].Value = cls_Static.sMarkDispValue(dMark);

                // The callbacks run only for rows whose mark was rescaled.
                DGV01_AfterEdit(i, iMCol01);
                DGV01_EditRowChanged(i);

            }
        }

        /// <summary>
        /// DGV02 version of the rescale. It uses iMCol02, the DGV02 column Tags and the txtAFMXMA02
        /// maximum.
        /// </summary>
        private void TransferFromMarkMax02(int piMarkMax_from)
        {
            string sMarkMax_to;

            if (iMCol02 >= 2 && iMCol02 <= 5) 
                sMarkMax_to = DGV02.Columns[iMCol02].Tag.ToString();
            else if (iMCol02 >= 7 && iMCol02 <= 10) 
                sMarkMax_to = DGV02.Columns[iMCol02].Tag.ToString();
            else 
                sMarkMax_to = "";

            int MarkMax_to = cls_Static.iValue(sMarkMax_to);
            if (MarkMax_to == 0) MarkMax_to = cls_Static.iValue(txtAFMXMA02.Text);
            if (MarkMax_to == 0) return;

            decimal dMark;

            for (int i = 0; i < DGV02.Rows.Count; i++)
            {
                if (DGV02.Rows[i].Cells[iMCol02].Value == null) sMarkMax_to = ""; else sMarkMax_to = DGV02.Rows[i].Cells[iMCol02].Value.ToString();
                dMark = cls_Static.decValue(sMarkMax_to);
                if (dMark <= decimal.Zero) continue;

                dMark = MarkMax_to * dMark / piMarkMax_from;
                dMark = cls_Static.decValue25(dMark);
                DGV02.Rows[i].Cells[iMCol02].Value = cls_Static.sMarkDispValue(dMark);

                DGV02_AfterEdit(i, iMCol02);
                DGV02_EditRowChanged(i);
            }
        }

        /// <summary>
        /// Marks the current row with a 3-pixel divider. RowLeave sets it back to 0, so only the
        /// current row shows one.
        /// </summary>
        private void DGV01_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            DGV01.Rows[e.RowIndex].DividerHeight = 3;
        }

        private void DGV01_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            DGV01.Rows[e.RowIndex].DividerHeight = 0;
        }

        /// <summary>
        /// Same current-row divider marker for DGV02.
        /// </summary>
        private void DGV02_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            DGV02.Rows[e.RowIndex].DividerHeight = 3;
        }

        private void DGV02_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            DGV02.Rows[e.RowIndex].DividerHeight = 0;
        }

        /// <summary>
        /// Runs the export for whichever of tabs tbc01 and tbc02 is selected. On any other tab the
        /// button does nothing.
        /// </summary>
        private void btnExportToInternet01_Click(object sender, EventArgs e)
        {
            if (tbc.SelectedTab == tbc01)
            {
                ExportToInternet_01();
            }
            else if (tbc.SelectedTab == tbc02)
            {
                ExportToInternet_02();
            }
            
        }



    }
}
