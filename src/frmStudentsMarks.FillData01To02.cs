/*
 * Fills two mark-entry grids for one class section, DGV01 and DGV02, each from its own group of
 * mark columns. Both methods work the same way. They label the header and text boxes from the
 * passed strings and show or blank the part-mark column headers. They then query every
 * non-quitting student of the section, left-joined to that student's mark row. One grid row is
 * written per student, and a text box is placed over each half of the part-mark columns. The
 * section and the mark set come from the form fields sAANUMB00, sABNUMB00 and sAENUMB00, and from
 * cls_Static.sBANUMB and cls_Static.sCACODE.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace BelvaVia
{
    public partial class frmStudentsMarks : Form
    {
        /// <summary>
        /// Loads DGV01 with the D1/D2 marks. Grid columns 2–6 hold AGD1P1–P4 and AGD1AV, and 7–11
        /// hold the same for D2. The psAFMXD1–psAFMXD4 strings are the headers for the four part
        /// columns in both halves.
        /// </summary>
        private void Fill_Data01(string psAANAME, string psABNAME, string psAENAME, string psAFMXMA,
                                 string psAFMXD1, string psAFMXD2, string psAFMXD3, string psAFMXD4)
        {
            // The section label is psAANAME, a fixed Arabic separator word, then psABNAME. The
            // maximum is also kept in the text box's Tag, so the original value survives edits to
            // Text.
            txtAANAME01.Text = psAANAME + " شعبة " + psABNAME;
            txtAENAME01.Text = psAENAME;
            txtAFMXMA01.Text = psAFMXMA;  txtAFMXMA01.Tag = psAFMXMA;
            // Each part maximum drives two columns at once, k and k+5, so both halves share the
            // same header. When cls_Static.iValue returns 0, both headers and both column Tags
            // become "". For example, psAFMXD1 "20" with a non-zero iValue gives columns 2 and 7
            // the header and Tag "20".
            int nVal = cls_Static.iValue(psAFMXD1);
            if (nVal == 0) { DGV01.Columns[2].HeaderText = ""; DGV01.Columns[7].HeaderText = ""; 
                                             DGV01.Columns[2].Tag = DGV01.Columns[7].Tag = "";     }
            else           { DGV01.Columns[2].HeaderText = psAFMXD1; DGV01.Columns[7].HeaderText = psAFMXD1; 
                                             DGV01.Columns[2].Tag = psAFMXD1; DGV01.Columns[7].Tag = psAFMXD1; }
            nVal = cls_Static.iValue(psAFMXD2);
            if (nVal == 0) { DGV01.Columns[3].HeaderText = ""; DGV01.Columns[8].HeaderText = ""; 
                                             DGV01.Columns[3].Tag = DGV01.Columns[8].Tag = "";     }
            else           { DGV01.Columns[3].HeaderText = psAFMXD2; DGV01.Columns[8].HeaderText = psAFMXD2;
                                             DGV01.Columns[3].Tag = psAFMXD2; DGV01.Columns[8].Tag = psAFMXD2; }
            nVal = cls_Static.iValue(psAFMXD3);
            if (nVal == 0) { DGV01.Columns[4].HeaderText = ""; DGV01.Columns[9].HeaderText = ""; 
                                             DGV01.Columns[4].Tag = DGV01.Columns[9].Tag = "";     }
            else           { DGV01.Columns[4].HeaderText = psAFMXD3; DGV01.Columns[9].HeaderText = psAFMXD3;
                                             DGV01.Columns[4].Tag = psAFMXD3; DGV01.Columns[9].Tag = psAFMXD3; }
            nVal = cls_Static.iValue(psAFMXD4);
            if (nVal == 0) { DGV01.Columns[5].HeaderText = ""; DGV01.Columns[10].HeaderText = ""; 
                                             DGV01.Columns[5].Tag = DGV01.Columns[10].Tag = "";     }
            else           { DGV01.Columns[5].HeaderText = psAFMXD4; DGV01.Columns[10].HeaderText = psAFMXD4; 
                                             DGV01.Columns[5].Tag = psAFMXD4; DGV01.Columns[10].Tag = psAFMXD4; }

            SqlConnection cnnLook = new SqlConnection(cls_Static.sConStr);
            cnnLook.Open();
            SqlCommand cmdLook = cnnLook.CreateCommand();
            // The LEFT JOIN keeps students who have no CSAGPT row for this @AENUMB, and their AG
            // columns come back as DBNull. ADQUIT<>'Y' also drops rows where ADQUIT is NULL,
            // because the comparison is unknown in SQL. Rows come out ordered by ADCNUM, which
            // becomes the grid order.
            String sSqlComm = "SELECT ADNUMB,ADNAME,ADFATH,ADLAST,ADCNUM,AGADNB,AGD1P1,AGD1P2,AGD1P3,AGD1P4,AGD1AV,AGD2P1,AGD2P2,AGD2P3,AGD2P4,AGD2AV,AGD12A,AGS1E1,AGS1AV,AGS2AV,AGS12A FROM CSADPT LEFT JOIN (SELECT * FROM CSAGPT WHERE AGBANB=@BANUMB AND AGAENB=@AENUMB) AS T00 ON ADBANB=T00.AGBANB AND ADNUMB=T00.AGADNB WHERE ADBANB=@BANUMB AND ADCACD=@CACODE AND ADAANB=@AANUMB AND ADABNB=@ABNUMB AND ADQUIT<>'Y' ORDER BY ADCNUM";
            cmdLook.CommandText = sSqlComm;
            // Every parameter falls back to "" when its source is null. AddWithValue then sends a
            // plain string instead of failing on a null value.
            cmdLook.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB ?? "");
            cmdLook.Parameters.AddWithValue("@AENUMB", sAENUMB00 ?? "");
            cmdLook.Parameters.AddWithValue("@CACODE", cls_Static.sCACODE ?? "");
            cmdLook.Parameters.AddWithValue("@AANUMB", sAANUMB00 ?? "");
            cmdLook.Parameters.AddWithValue("@ABNUMB", sABNUMB00 ?? "");
            SqlDataReader drLook = cmdLook.ExecuteReader();
            string sValue, sTemp;
            // nRow starts at -1 and is bumped before each Rows.Add, so it names the row just
            // added. That holds only when DGV01 has no rows before the loop.
            int nRow=-1;
            while (drLook.Read())
            {
                nRow++;
                DGV01.Rows.Add();
                // ADCNUM is passed through cls_Static.iValue and back to text, so cell 0 holds the
                // integer form returned, not the raw trimmed string.
                sValue = drLook.GetValue(drLook. GetOrdinal("ADCNUM")).ToString().Trim();
                DGV01.Rows[nRow].Cells[0].Value = cls_Static.iValue(sValue).ToString();
                // The full name joins ADNAME, ADFATH and ADLAST with single spaces, skipping any
                // empty part. For example, "Sam", "" and "Lee" give "Sam Lee".
                sValue = drLook.GetValue(drLook.GetOrdinal("ADNAME")).ToString().Trim();
                sTemp = drLook.GetValue(drLook.  GetOrdinal("ADFATH")).ToString().Trim();
                if (sTemp.Length > 0) sValue = sValue + " " + sTemp;
                sTemp = drLook.GetValue(drLook.  GetOrdinal("ADLAST")).ToString().Trim();
                if (sTemp.Length > 0) sValue = sValue + " " + sTemp;
                DGV01.Rows[nRow].Cells[1].Value = sValue;
                // Mark columns go through cls_Static.sMarkDispValue for display. The raw trimmed
                // text decides the cell Tag. DBNull from the LEFT JOIN becomes "" through
                // ToString, so the cell gets no tag.
                sValue = drLook.GetValue(drLook.GetOrdinal("AGD1P1")).ToString().Trim();
                DGV01.Rows[nRow].Cells[2].Value = cls_Static.sMarkDispValue(sValue);
                // A cell is tagged "N" only when its source column had a value. Cells for students
                // without a mark row keep a null Tag.
                if (sValue.Length > 0) DGV01.Rows[nRow].Cells[2].Tag = "N";
                sValue = drLook.GetValue(drLook.GetOrdinal("AGD1P2")).ToString().Trim();
                DGV01.Rows[nRow].Cells[3].Value = cls_Static.sMarkDispValue(sValue);
                if (sValue.Length > 0) DGV01.Rows[nRow].Cells[3].Tag = "N";
                sValue = drLook.GetValue(drLook.GetOrdinal("AGD1P3")).ToString().Trim();
                DGV01.Rows[nRow].Cells[4].Value = cls_Static.sMarkDispValue(sValue);
                if (sValue.Length > 0) DGV01.Rows[nRow].Cells[4].Tag = "N";
                sValue = drLook.GetValue(drLook.GetOrdinal("AGD1P4")).ToString().Trim();
                DGV01.Rows[nRow].Cells[5].Value = cls_Static.sMarkDispValue(sValue);
                if (sValue.Length > 0) DGV01.Rows[nRow].Cells[5].Tag = "N";
                sValue = drLook.GetValue(drLook.GetOrdinal("AGD1AV")).ToString().Trim();
                DGV01.Rows[nRow].Cells[6].Value = cls_Static.sMarkDispValue(sValue);
                if (sValue.Length > 0) DGV01.Rows[nRow].Cells[6].Tag = "N";
                sValue = drLook.GetValue(drLook.GetOrdinal("AGD2P1")).ToString().Trim();
                DGV01.Rows[nRow].Cells[7].Value = cls_Static.sMarkDispValue(sValue);
                if (sValue.Length > 0) DGV01.Rows[nRow].Cells[7].Tag = "N";
                sValue = drLook.GetValue(drLook.GetOrdinal("AGD2P2")).ToString().Trim();
                DGV01.Rows[nRow].Cells[8].Value = cls_Static.sMarkDispValue(sValue);
                if (sValue.Length > 0) DGV01.Rows[nRow].Cells[8].Tag = "N";
                sValue = drLook.GetValue(drLook.GetOrdinal("AGD2P3")).ToString().Trim();
                DGV01.Rows[nRow].Cells[9].Value = cls_Static.sMarkDispValue(sValue);
                if (sValue.Length > 0) DGV01.Rows[nRow].Cells[9].Tag = "N";
                sValue = drLook.GetValue(drLook.GetOrdinal("AGD2P4")).ToString().Trim();
                DGV01.Rows[nRow].Cells[10].Value = cls_Static.sMarkDispValue(sValue);
                if (sValue.Length > 0) DGV01.Rows[nRow].Cells[10].Tag = "N";
                sValue = drLook.GetValue(drLook.GetOrdinal("AGD2AV")).ToString().Trim();
                DGV01.Rows[nRow].Cells[11].Value = cls_Static.sMarkDispValue(sValue);
                if (sValue.Length > 0) DGV01.Rows[nRow].Cells[11].Tag = "N";
                // Cell 12 (AGD12A) is displayed but never tagged, unlike the part and half-average
                // cells around it.
                sValue = drLook.GetValue(drLook.GetOrdinal("AGD12A")).ToString().Trim();
                DGV01.Rows[nRow].Cells[12].Value = cls_Static.sMarkDispValue(sValue);
                sValue = drLook.GetValue(drLook.GetOrdinal("AGS1E1")).ToString().Trim();
                DGV01.Rows[nRow].Cells[13].Value = cls_Static.sMarkDispValue(sValue);
                if (sValue.Length > 0) DGV01.Rows[nRow].Cells[13].Tag = "N";
                // Cell 14 (AGS1AV) is also left untagged, while cell 13 (AGS1E1) above it is
                // tagged.
                sValue = drLook.GetValue(drLook.GetOrdinal("AGS1AV")).ToString().Trim();
                DGV01.Rows[nRow].Cells[14].Value = cls_Static.sMarkDispValue(sValue);
                // Cell 15 keeps the student key ADNUMB. Cell 16 keeps AGADNB, the key of the
                // joined mark row, which is "" for a student with no row yet.
                sValue = drLook.GetValue(drLook.GetOrdinal("ADNUMB")).ToString().Trim();
                DGV01.Rows[nRow].Cells[15].Value = sValue;
                sValue = drLook.GetValue(drLook.GetOrdinal("AGADNB")).ToString().Trim();
                DGV01.Rows[nRow].Cells[16].Value = sValue;
                // Cell 17 is cleared to "" for every row. Cell 18 then gets AGS2AV raw, without
                // sMarkDispValue.
                DGV01.Rows[nRow].Cells[17].Value = "";
                sValue = drLook.GetValue(drLook.GetOrdinal("AGS2AV")).ToString().Trim();
                DGV01.Rows[nRow].Cells[18].Value = sValue;
            }
            // The reader, command and connection are disposed only here, after the loop has read
            // every row.
            drLook.Dispose(); cmdLook.Dispose(); cnnLook.Dispose();
            // The live indicator gets the green image and is hidden together with its label.
            pic_Live.Image = BelvaVia.Properties.Resources.Live_Green;
            lblLive.Visible = pic_Live.Visible = false;

            // txtD101 spans grid columns 2–6 exactly, as the sum of their widths.
            txtD101.Width = DGV01.Columns[2].Width + DGV01.Columns[3].Width + DGV01.Columns[4].Width + DGV01.Columns[5].Width + DGV01.Columns[6].Width;
            // The position is measured back from the grid's right edge past columns 0 and 1, so
            // the box sits over columns 2–6 when the columns run right to left. For example, with
            // Left 10, Width 800, columns 0 and 1 at 50 and 200, and columns 2–6 at 40 each,
            // txtD101 is 200 wide at Left 360.
            txtD101.Left = DGV01.Left + DGV01.Width - DGV01.Columns[0].Width - DGV01.Columns[1].Width - txtD101.Width;
            txtD201.Width = DGV01.Columns[7].Width + DGV01.Columns[8].Width + DGV01.Columns[9].Width + DGV01.Columns[10].Width + DGV01.Columns[11].Width;
            // txtD201 spans columns 7–11 and is placed directly to the left of txtD101. In the
            // example above it is 200 wide at Left 160.
            txtD201.Left = txtD101.Left - txtD201.Width;
        }


        /// <summary>
        /// Same steps as Fill_Data01 for DGV02, using the D3/D4 part columns and AGS2E2. The tail
        /// columns are laid out differently, described below.
        /// </summary>
        private void Fill_Data02(string psAANAME, string psABNAME, string psAENAME, string psAFMXMA,
                                 string psAFMXD1, string psAFMXD2, string psAFMXD3, string psAFMXD4)
        {
            txtAANAME02.Text = psAANAME + " شعبة " + psABNAME;
            txtAENAME02.Text = psAENAME;
            txtAFMXMA02.Text = psAFMXMA;  txtAFMXMA02.Tag = psAFMXMA;
            // As in DGV01, each maximum sets the header and Tag of columns k and k+5 together, or
            // blanks both when cls_Static.iValue yields 0.
            int nVal = cls_Static.iValue(psAFMXD1);
            if (nVal == 0) { DGV02.Columns[2].HeaderText = ""; DGV02.Columns[7].HeaderText = "";
                                             DGV02.Columns[2].Tag = DGV02.Columns[7].Tag = ""; }
            else           { DGV02.Columns[2].HeaderText = psAFMXD1; DGV02.Columns[7].HeaderText = psAFMXD1; 
                                             DGV02.Columns[2].Tag = psAFMXD1; DGV02.Columns[7].Tag = psAFMXD1; }
            nVal = cls_Static.iValue(psAFMXD2);
            if (nVal == 0) { DGV02.Columns[3].HeaderText = ""; DGV02.Columns[8].HeaderText = ""; 
                                             DGV02.Columns[3].Tag = DGV02.Columns[8].Tag = ""; }
            else           { DGV02.Columns[3].HeaderText = psAFMXD2; DGV02.Columns[8].HeaderText = psAFMXD2; 
                                             DGV02.Columns[3].Tag = psAFMXD2; DGV02.Columns[8].Tag = psAFMXD2; }            
            nVal = cls_Static.iValue(psAFMXD3);
            if (nVal == 0) { DGV02.Columns[4].HeaderText = ""; DGV02.Columns[9].HeaderText = ""; 
                                             DGV02.Columns[4].Tag = DGV02.Columns[9].Tag = "";     }
            else           { DGV02.Columns[4].HeaderText = psAFMXD3; DGV02.Columns[9].HeaderText = psAFMXD3; 
                                             DGV02.Columns[4].Tag = psAFMXD3; DGV02.Columns[9].Tag = psAFMXD3; }
            nVal = cls_Static.iValue(psAFMXD4);
            if (nVal == 0) { DGV02.Columns[5].HeaderText = ""; DGV02.Columns[10].HeaderText = ""; 
                                             DGV02.Columns[5].Tag = DGV02.Columns[10].Tag = "";     }
            else           { DGV02.Columns[5].HeaderText = psAFMXD4; DGV02.Columns[10].HeaderText = psAFMXD4; 
                                             DGV02.Columns[5].Tag = psAFMXD4; DGV02.Columns[10].Tag = psAFMXD4; }

            SqlConnection cnnLook = new SqlConnection(cls_Static.sConStr);
            cnnLook.Open();
            SqlCommand cmdLook = cnnLook.CreateCommand();
            // Uses the same filters and ordering as the DGV01 query, with the same LEFT JOIN, so
            // students without a mark row still get a grid row with empty mark cells.
            String sSqlComm = "SELECT ADNUMB,ADNAME,ADFATH,ADLAST,ADCNUM,AGADNB,AGS1AV,AGD3P1,AGD3P2,AGD3P3,AGD3P4,AGD3AV,AGD4P1,AGD4P2,AGD4P3,AGD4P4,AGD4AV,AGD34A,AGS2E2,AGS2AV,AGS12A FROM CSADPT LEFT JOIN (SELECT * FROM CSAGPT WHERE AGBANB=@BANUMB AND AGAENB=@AENUMB) AS T00 ON ADBANB=AGBANB AND ADNUMB=T00.AGADNB WHERE ADBANB=@BANUMB AND ADCACD=@CACODE AND ADAANB=@AANUMB AND ADABNB=@ABNUMB AND ADQUIT<>'Y' ORDER BY ADCNUM";
            cmdLook.CommandText = sSqlComm;
            // Binds the same five parameters from the same sources, with "" for nulls.
            cmdLook.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB ?? "");
            cmdLook.Parameters.AddWithValue("@AENUMB", sAENUMB00 ?? "");
            cmdLook.Parameters.AddWithValue("@CACODE", cls_Static.sCACODE ?? "");
            cmdLook.Parameters.AddWithValue("@AANUMB", sAANUMB00 ?? "");
            cmdLook.Parameters.AddWithValue("@ABNUMB", sABNUMB00 ?? "");
            SqlDataReader drLook = cmdLook.ExecuteReader();
            string sValue, sTemp;
            // As before, nRow matches the added row only if DGV02 starts empty.
            int nRow=-1;
            while (drLook.Read())
            {
                nRow++;
                DGV02.Rows.Add();
                sValue = drLook.GetValue(drLook. GetOrdinal("ADCNUM")).ToString().Trim();
                DGV02.Rows[nRow].Cells[0].Value = cls_Static.iValue(sValue).ToString();
                sValue = drLook.GetValue(drLook.GetOrdinal("ADNAME")).ToString().Trim();
                sTemp = drLook.GetValue(drLook.  GetOrdinal("ADFATH")).ToString().Trim();
                if (sTemp.Length > 0) sValue = sValue + " " + sTemp;
                sTemp = drLook.GetValue(drLook.  GetOrdinal("ADLAST")).ToString().Trim();
                if (sTemp.Length > 0) sValue = sValue + " " + sTemp;
                DGV02.Rows[nRow].Cells[1].Value = sValue;
                // Cells 2–6 and 7–11 take AGD3P1–P4 with AGD3AV and AGD4P1–P4 with AGD4AV. Each
                // cell is tagged "N" only when its raw value is non-empty.
                sValue = drLook.GetValue(drLook.GetOrdinal("AGD3P1")).ToString().Trim();
                DGV02.Rows[nRow].Cells[2].Value = cls_Static.sMarkDispValue(sValue);
                if (sValue.Length > 0) DGV02.Rows[nRow].Cells[2].Tag = "N";
                sValue = drLook.GetValue(drLook.GetOrdinal("AGD3P2")).ToString().Trim();
                DGV02.Rows[nRow].Cells[3].Value = cls_Static.sMarkDispValue(sValue);
                if (sValue.Length > 0) DGV02.Rows[nRow].Cells[3].Tag = "N";
                sValue = drLook.GetValue(drLook.GetOrdinal("AGD3P3")).ToString().Trim();
                DGV02.Rows[nRow].Cells[4].Value = cls_Static.sMarkDispValue(sValue);
                if (sValue.Length > 0) DGV02.Rows[nRow].Cells[4].Tag = "N";
                sValue = drLook.GetValue(drLook.GetOrdinal("AGD3P4")).ToString().Trim();
                DGV02.Rows[nRow].Cells[5].Value = cls_Static.sMarkDispValue(sValue);
                if (sValue.Length > 0) DGV02.Rows[nRow].Cells[5].Tag = "N";
                sValue = drLook.GetValue(drLook.GetOrdinal("AGD3AV")).ToString().Trim();
                DGV02.Rows[nRow].Cells[6].Value = cls_Static.sMarkDispValue(sValue);
                if (sValue.Length > 0) DGV02.Rows[nRow].Cells[6].Tag = "N";
                sValue = drLook.GetValue(drLook.GetOrdinal("AGD4P1")).ToString().Trim();
                DGV02.Rows[nRow].Cells[7].Value = cls_Static.sMarkDispValue(sValue);
                if (sValue.Length > 0) DGV02.Rows[nRow].Cells[7].Tag = "N";
                sValue = drLook.GetValue(drLook.GetOrdinal("AGD4P2")).ToString().Trim();
                DGV02.Rows[nRow].Cells[8].Value = cls_Static.sMarkDispValue(sValue);
                if (sValue.Length > 0) DGV02.Rows[nRow].Cells[8].Tag = "N";
                sValue = drLook.GetValue(drLook.GetOrdinal("AGD4P3")).ToString().Trim();
                DGV02.Rows[nRow].Cells[9].Value = cls_Static.sMarkDispValue(sValue);
                if (sValue.Length > 0) DGV02.Rows[nRow].Cells[9].Tag = "N";
                sValue = drLook.GetValue(drLook.GetOrdinal("AGD4P4")).ToString().Trim();
                DGV02.Rows[nRow].Cells[10].Value = cls_Static.sMarkDispValue(sValue);
                if (sValue.Length > 0) DGV02.Rows[nRow].Cells[10].Tag = "N";
                sValue = drLook.GetValue(drLook.GetOrdinal("AGD4AV")).ToString().Trim();
                DGV02.Rows[nRow].Cells[11].Value = cls_Static.sMarkDispValue(sValue);
                if (sValue.Length > 0) DGV02.Rows[nRow].Cells[11].Tag = "N";
                // Cell 12 (AGD34A) is display-only and never tagged.
                sValue = drLook.GetValue(drLook.GetOrdinal("AGD34A")).ToString().Trim();
                DGV02.Rows[nRow].Cells[12].Value = cls_Static.sMarkDispValue(sValue);
                // Cell 13 (AGS2E2) is the only tagged cell past column 11 in this grid.
                sValue = drLook.GetValue(drLook.GetOrdinal("AGS2E2")).ToString().Trim();
                DGV02.Rows[nRow].Cells[13].Value = cls_Static.sMarkDispValue(sValue);
                if (sValue.Length > 0) DGV02.Rows[nRow].Cells[13].Tag = "N";
                // Cells 14–16 show AGS2AV, AGS1AV and AGS12A through sMarkDispValue, all untagged.
                sValue = drLook.GetValue(drLook.GetOrdinal("AGS2AV")).ToString().Trim();
                DGV02.Rows[nRow].Cells[14].Value = cls_Static.sMarkDispValue(sValue);
                sValue = drLook.GetValue(drLook.GetOrdinal("AGS1AV")).ToString().Trim();
                DGV02.Rows[nRow].Cells[15].Value = cls_Static.sMarkDispValue(sValue);
                sValue = drLook.GetValue(drLook.GetOrdinal("AGS12A")).ToString().Trim();
                DGV02.Rows[nRow].Cells[16].Value = cls_Static.sMarkDispValue(sValue);
                // The keys shift two places right compared with DGV01. ADNUMB goes in cell 17 and
                // AGADNB in cell 18, which is "" when no mark row exists. Cell 19 is then cleared
                // to "".
                sValue = drLook.GetValue(drLook.GetOrdinal("ADNUMB")).ToString().Trim();
                DGV02.Rows[nRow].Cells[17].Value = sValue;
                sValue = drLook.GetValue(drLook.GetOrdinal("AGADNB")).ToString().Trim();
                DGV02.Rows[nRow].Cells[18].Value = sValue;
                DGV02.Rows[nRow].Cells[19].Value = "";
            }
            // Disposes the reader, command and connection once all rows are read.
            drLook.Dispose(); cmdLook.Dispose(); cnnLook.Dispose();
            // The indicator is reset the same way as in Fill_Data01.
            pic_Live.Image = BelvaVia.Properties.Resources.Live_Green;
            lblLive.Visible = pic_Live.Visible = false;

            // txtD302 covers columns 2–6 and txtD402 covers columns 7–11. They are measured from
            // the right edge exactly as txtD101 and txtD201 are in DGV01.
            txtD302.Width = DGV02.Columns[2].Width + DGV02.Columns[3].Width + DGV02.Columns[4].Width + DGV02.Columns[5].Width + DGV02.Columns[6].Width;
            txtD302.Left = DGV02.Left + DGV02.Width - DGV02.Columns[0].Width - DGV02.Columns[1].Width - txtD302.Width;
            txtD402.Width = DGV02.Columns[7].Width + DGV02.Columns[8].Width + DGV02.Columns[9].Width + DGV02.Columns[10].Width + DGV02.Columns[11].Width;
            txtD402.Left = txtD302.Left - txtD402.Width;
        }


    }
}
