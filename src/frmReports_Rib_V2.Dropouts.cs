/*
 * Builds two Excel reports of students from SQL Server data, each opened as a new visible
 * right-to-left workbook. Both methods read the connection string and the value matched against
 * ADBANB from cls_Static, load every matching row into a DataTable and close the connection, then
 * write the rows one per line. Extract_ADQUIT writes the rows flagged ADQUIT='Y' under a fixed
 * title block. Extract_ADPOFA writes the rows flagged ADPOFA='Y' in pages of 25, with
 * Extract_ADPOFA_H and Extract_ADPOFA_F writing each page's header and footer. Those two helpers
 * share the running row number through a ref parameter.
 */
using Microsoft.Office.Interop.Excel;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace BelvaVia
{
  public partial class frmReports_Rib_V2 : Form
  {
    /// <summary>
    /// Builds its sheet in a fixed order: a merged title block in rows 1 to 3, column headings in
    /// row 4, one student per row from row 5, and finally formatting over rows 5 to the last
    /// written row. The sheet is created before the query runs, so an empty result still leaves a
    /// titled sheet open.
    /// </summary>
    private void Extract_ADQUIT()
    {
      // Excel is made visible at once, so the cells fill in on screen while the loop runs.
      Microsoft.Office.Interop.Excel.Application excel = new ApplicationClass();
      excel.Visible = true;
      Microsoft.Office.Interop.Excel.Workbook workbook = excel.Workbooks.Add(Type.Missing);
      Worksheet worksheet1 = (Worksheet) workbook.Sheets[1];
      worksheet1.DisplayRightToLeft = true;
      // set_Item(1, 1, ...) on a merged range writes into its top-left cell, which shows across
      // the whole merged area.
      Microsoft.Office.Interop.Excel.Range range1 = worksheet1.get_Range(worksheet1.Cells[1, 1], worksheet1.Cells[2, 2]);
      range1.MergeCells = true;
      range1.Font.Size = 18;
      range1.VerticalAlignment = XlVAlign.xlVAlignCenter;
      range1.HorizontalAlignment = XlHAlign.xlHAlignCenter;
      range1.set_Item(1, 1, "الجمهورية اللبنانية");
      Microsoft.Office.Interop.Excel.Range range2 = worksheet1.get_Range(worksheet1.Cells[2, 3], worksheet1.Cells[2, 4]);
      range2.MergeCells = true;
      range2.Font.Size = 14;
      range2.HorizontalAlignment = XlHAlign.xlHAlignCenter;
      // The current school year from cls_Static is appended to the title text.
      range2.set_Item(1, 1, "  لائحة باسماء التلاميذ المنقطعين  " + cls_Static.sSchool_Year);
      Microsoft.Office.Interop.Excel.Range range3 = worksheet1.get_Range(worksheet1.Cells[3, 1], worksheet1.Cells[3, 4]);
      range3.MergeCells = true;
      range3.IndentLevel = 1;
      range3.Font.Size = 12;
      range3.Font.Bold = true;
      range3.HorizontalAlignment = XlHAlign.xlHAlignLeft;
      range3.VerticalAlignment = XlVAlign.xlVAlignCenter;
      range3.set_Item(1, 1, cls_Static.sSchool_Name);
      // Each heading cell also sets the width of its whole column, so these widths apply to the
      // data rows below.
      Microsoft.Office.Interop.Excel.Range range4 = (Microsoft.Office.Interop.Excel.Range) worksheet1.Cells[4, 1];
      range4.ColumnWidth = 5;
      range4.set_Item(1, 1, "رقم");
      Microsoft.Office.Interop.Excel.Range range5 = (Microsoft.Office.Interop.Excel.Range) worksheet1.Cells[4, 2];
      range5.ColumnWidth = 27;
      range5.set_Item(1, 1, "الاسم الثلاثي");
      Microsoft.Office.Interop.Excel.Range range6 = (Microsoft.Office.Interop.Excel.Range) worksheet1.Cells[4, 3];
      range6.ColumnWidth = 32;
      range6.set_Item(1, 1, "الصف");
      Microsoft.Office.Interop.Excel.Range range7 = (Microsoft.Office.Interop.Excel.Range) worksheet1.Cells[4, 4];
      range7.ColumnWidth = 20;
      range7.set_Item(1, 1, "تاريخ المغادرة");
      // Column 5 gets no heading and a width of 0.5, leaving a narrow empty column beside the
      // table.
      Microsoft.Office.Interop.Excel.Range range8 = (Microsoft.Office.Interop.Excel.Range) worksheet1.Cells[4, 5];
      range8.ColumnWidth = 0.5;
      // Borders and bold go on headings 1 to 4 only; column 5 stays outside the grid.
      Microsoft.Office.Interop.Excel.Range range9 = worksheet1.get_Range(worksheet1.Cells[4, 1], worksheet1.Cells[4, 4]);
      range9.WrapText = true;
      range9.Font.Bold = true;
      range9.HorizontalAlignment = XlHAlign.xlHAlignCenter;
      range9.VerticalAlignment = XlVAlign.xlVAlignCenter;
      range9.Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;
      range9.Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;
      range9.Borders[XlBordersIndex.xlEdgeLeft].LineStyle = XlLineStyle.xlContinuous;
      range9.Borders[XlBordersIndex.xlEdgeRight].LineStyle = XlLineStyle.xlContinuous;
      range9.Borders[XlBordersIndex.xlInsideVertical].LineStyle = XlLineStyle.xlContinuous;
      range9.Borders[XlBordersIndex.xlInsideHorizontal].LineStyle = XlLineStyle.xlContinuous;
      SqlConnection sqlConnection = new SqlConnection(cls_Static.sConStr);
      sqlConnection.Open();
      SqlCommand command = sqlConnection.CreateCommand();
      // Left joins keep a student even when no CSAAPT or CSABPT row matches; the class columns
      // then come back as DBNull, and ToString turns that into an empty string. Rows are ordered
      // by AAPRIO, then ABNUMB, then ADBNUM.
      string sSql = "SELECT ADNUMB,ADNAME,ADFATH,ADLAST,ADBNUM,ADQUIT,ADQDAT,AANAMA,ABNAME" + " FROM CSADPT LEFT JOIN CSAAPT ON ADBANB=AABANB AND ADAANB=AANUMB" + " LEFT JOIN CSABPT ON ADBANB=ABBANB AND ADABNB=ABNUMB" + " WHERE ADBANB=@BANUMB AND ADQUIT='Y'" + " ORDER BY AAPRIO,ABNUMB,ADBNUM";
      command.CommandText = sSql;
      // A null sBANUMB is sent as DBNull. Under SQL Server's default null handling, ADBANB=NULL
      // matches nothing, so the table comes back empty.
      command.Parameters.AddWithValue("@BANUMB", (object) cls_Static.sBANUMB ?? DBNull.Value);
      SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(command);
      DataTable dataTable = new DataTable();
      sqlDataAdapter.Fill(dataTable);
      sqlDataAdapter.Dispose();
      command.Dispose();
      // The connection is released once Fill has copied the rows, so no database resource is held
      // while Excel is written to.
      sqlConnection.Dispose();
      // iRow is the last row written. It is incremented before each student, so the first student
      // lands on row 5.
      int iRow = 4;
      for (int index = 0; index < dataTable.Rows.Count; ++index)
      {
        ++iRow;
        Microsoft.Office.Interop.Excel.Range range10 = (Microsoft.Office.Interop.Excel.Range) worksheet1.Cells[iRow, 1];
        range10.Select();
        // The printed number is the row position plus one, not ADNUMB, so numbering always runs 1,
        // 2, 3 in query order.
        string sNumber = (index + 1).ToString();
        range10.set_Item(1, 1, sNumber);
        string sName = dataTable.Rows[index]["ADNAME"].ToString().Trim();
        string sADFATH = dataTable.Rows[index]["ADFATH"].ToString().Trim();
        // Father and last names are appended only when non-empty after trimming, so a missing part
        // leaves no doubled or trailing space.
        if (sADFATH.Length > 0)
          sName = sName + " " + sADFATH;
        string sADLAST = dataTable.Rows[index]["ADLAST"].ToString().Trim();
        if (sADLAST.Length > 0)
          sName = sName + " " + sADLAST;
        Microsoft.Office.Interop.Excel.Range range11 = (Microsoft.Office.Interop.Excel.Range) worksheet1.Cells[iRow, 2];
        range11.set_Item(1, 1, sName);
        string sClass = dataTable.Rows[index]["AANAMA"].ToString().Trim();
        string sABNAME = dataTable.Rows[index]["ABNAME"].ToString().Trim();
        // The section name ABNAME is added after the class name only when present.
        if (sABNAME.Length > 0)
          sClass = sClass + " " + sABNAME;
        range11 = (Microsoft.Office.Interop.Excel.Range) worksheet1.Cells[iRow, 3];
        range11.set_Item(1, 1, sClass);
        string sADQDAT = dataTable.Rows[index]["ADQDAT"].ToString().Trim();
        // Only an eight-character value is reformatted, by slicing 4, 2 and 2 characters, so
        // 12345678 becomes 1234/56/78. Any other length, including an empty value from a null
        // column, leaves the cell blank.
        string sQuitDate = sADQDAT.Length != 8 ? "" : sADQDAT.Substring(0, 4) + "/" + sADQDAT.Substring(4, 2) + "/" + sADQDAT.Substring(6, 2);
        range11 = (Microsoft.Office.Interop.Excel.Range) worksheet1.Cells[iRow, 4];
        range11.set_Item(1, 1, sQuitDate);
      }
      // With no rows iRow stays 4, so these ranges run from row 4 to row 5.
      Microsoft.Office.Interop.Excel.Range range12 = worksheet1.get_Range(worksheet1.Cells[5, 1], worksheet1.Cells[iRow, 1]);
      range12.WrapText = true;
      range12.RowHeight = 20;
      range12.HorizontalAlignment = XlHAlign.xlHAlignCenter;
      range12.VerticalAlignment = XlVAlign.xlVAlignCenter;
      // Columns 2 to 4 are set to left alignment here, and the next range sets column 4 back to
      // centred; swapping the two blocks would leave the date column left-aligned.
      Microsoft.Office.Interop.Excel.Range range13 = worksheet1.get_Range(worksheet1.Cells[5, 2], worksheet1.Cells[iRow, 4]);
      range13.WrapText = true;
      range13.IndentLevel = 1;
      range13.HorizontalAlignment = XlHAlign.xlHAlignLeft;
      range13.VerticalAlignment = XlVAlign.xlVAlignCenter;
      Microsoft.Office.Interop.Excel.Range range14 = worksheet1.get_Range(worksheet1.Cells[5, 4], worksheet1.Cells[iRow, 4]);
      range14.HorizontalAlignment = XlHAlign.xlHAlignCenter;
      range14.VerticalAlignment = XlVAlign.xlVAlignCenter;
      // Draws a full grid over the data block, matching the borders on the heading row.
      Microsoft.Office.Interop.Excel.Range range15 = worksheet1.get_Range(worksheet1.Cells[5, 1], worksheet1.Cells[iRow, 4]);
      range15.WrapText = true;
      range15.Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;
      range15.Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;
      range15.Borders[XlBordersIndex.xlEdgeLeft].LineStyle = XlLineStyle.xlContinuous;
      range15.Borders[XlBordersIndex.xlEdgeRight].LineStyle = XlLineStyle.xlContinuous;
      range15.Borders[XlBordersIndex.xlInsideVertical].LineStyle = XlLineStyle.xlContinuous;
      range15.Borders[XlBordersIndex.xlInsideHorizontal].LineStyle = XlLineStyle.xlContinuous;
      // Selecting A1 last leaves the view at the top of the sheet rather than on the last row
      // written.
      Microsoft.Office.Interop.Excel.Range range16 = (Microsoft.Office.Interop.Excel.Range) worksheet1.Cells[1, 1];
      range16.Select();
    }

    /// <summary>
    /// Runs the ADPOFA report on the UI thread, so the form stays unresponsive until Excel has been
    /// filled.
    /// </summary>
    private void butADPOFA_Click(object sender, EventArgs e)
    {
      this.Extract_ADPOFA();
    }

    /// <summary>
    /// Queries first and opens Excel only when rows exist. It then writes rows in pages of 25, each
    /// wrapped by a header from Extract_ADPOFA_H and a footer from Extract_ADPOFA_F.
    /// </summary>
    private void Extract_ADPOFA()
    {
      SqlConnection sqlConnection = new SqlConnection(cls_Static.sConStr);
      sqlConnection.Open();
      SqlCommand command = sqlConnection.CreateCommand();
      // The full name is built in SQL by joining RTRIM'd parts with single spaces. Sorting on
      // CONVERT(int, ADRECN) orders ADRECN numerically, so 9 comes before 10.
      string sSql = "SELECT ADNUMB,RTRIM(ADNAME)+' '+RTRIM(ADFATH)+' '+RTRIM(ADLAST) AS F00" + ",ADAANB,AANAAS,ADRECN" + " FROM CSADPT LEFT JOIN CSAAPT ON ADBANB=AABANB AND ADAANB=AANUMB" + " LEFT JOIN CSABPT ON ADBANB=ABBANB AND ADABNB=ABNUMB" + " WHERE ADBANB=@BANUMB AND ADPOFA='Y'" + " ORDER BY CONVERT(int,ADRECN)";
      command.CommandText = sSql;
      command.Parameters.AddWithValue("@BANUMB", (object) cls_Static.sBANUMB ?? DBNull.Value);
      SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(command);
      DataTable dataTable = new DataTable();
      sqlDataAdapter.Fill(dataTable);
      sqlDataAdapter.Dispose();
      command.Dispose();
      sqlConnection.Dispose();
      // With no rows, only a message box is shown and no workbook is created.
      if (dataTable.Rows.Count == 0)
      {
        MessageBox.Show("لا يوجد تلاميذ من الأسر الأكثر فقراً");
      }
      else
      {
        Microsoft.Office.Interop.Excel.Application excel = new ApplicationClass();
        excel.Visible = true;
        Microsoft.Office.Interop.Excel.Workbook workbook = excel.Workbooks.Add(Type.Missing);
        Worksheet worksheet = (Worksheet) workbook.Sheets[1];
        worksheet.DisplayRightToLeft = true;
        // Landscape orientation and narrow margins are set through InchesToPoints, since the
        // PageSetup margin properties take points.
        worksheet.PageSetup.Orientation = XlPageOrientation.xlLandscape;
        worksheet.PageSetup.TopMargin = workbook.Application.InchesToPoints(0.15);
        worksheet.PageSetup.BottomMargin = workbook.Application.InchesToPoints(0.15);
        worksheet.PageSetup.LeftMargin = workbook.Application.InchesToPoints(0.11);
        worksheet.PageSetup.RightMargin = workbook.Application.InchesToPoints(0.2);
        worksheet.PageSetup.HeaderMargin = workbook.Application.InchesToPoints(0.11);
        Microsoft.Office.Interop.Excel.Range range1 = (Microsoft.Office.Interop.Excel.Range) worksheet.Cells[1, 1];
        // Widths are set through row-1 cells but apply to whole columns. Column 10 is narrowed to
        // 1 and holds nothing.
        range1.ColumnWidth = 6.86;
        Microsoft.Office.Interop.Excel.Range range2 = (Microsoft.Office.Interop.Excel.Range) worksheet.Cells[1, 2];
        range2.ColumnWidth = 13.29;
        Microsoft.Office.Interop.Excel.Range range3 = (Microsoft.Office.Interop.Excel.Range) worksheet.Cells[1, 3];
        range3.ColumnWidth = 27.14;
        Microsoft.Office.Interop.Excel.Range range4 = (Microsoft.Office.Interop.Excel.Range) worksheet.Cells[1, 4];
        range4.ColumnWidth = 15.29;
        Microsoft.Office.Interop.Excel.Range range5 = (Microsoft.Office.Interop.Excel.Range) worksheet.Cells[1, 5];
        range5.ColumnWidth = 15.0;
        Microsoft.Office.Interop.Excel.Range range6 = (Microsoft.Office.Interop.Excel.Range) worksheet.Cells[1, 6];
        range6.ColumnWidth = 15.0;
        Microsoft.Office.Interop.Excel.Range range7 = (Microsoft.Office.Interop.Excel.Range) worksheet.Cells[1, 7];
        range7.ColumnWidth = 15.0;
        Microsoft.Office.Interop.Excel.Range range8 = (Microsoft.Office.Interop.Excel.Range) worksheet.Cells[1, 8];
        range8.ColumnWidth = 15.0;
        Microsoft.Office.Interop.Excel.Range range9 = (Microsoft.Office.Interop.Excel.Range) worksheet.Cells[1, 9];
        range9.ColumnWidth = 15.0;
        Microsoft.Office.Interop.Excel.Range range10 = (Microsoft.Office.Interop.Excel.Range) worksheet.Cells[1, 10];
        range10.ColumnWidth = 1.0;
        string sName = "";
        string sAANAAS = "";
        // iRow is the last row written. iPageTop is the first data row of the current page. iCounter is
        // the row count handed to the footer.
        int iRow = 1;
        int iPageTop = 0;
        int iCounter = 0;
        for (int index = 0; index < dataTable.Rows.Count; ++index)
        {
          // The first row triggers only a header; later page breaks also need a footer for the
          // page that just ended.
          if (index == 0)
          {
            // The header advances iRow through ref, so iPageTop points at the row just after the
            // header.
            this.Extract_ADPOFA_H(worksheet, ref iRow);
            iPageTop = iRow + 1;
            // iCounter is set to 0 only here, so at each later footer it holds the running count since
            // the first row.
            iCounter = 0;
          }
          else if (index % 25 == 0)
          {
            // Runs when index is 25, 50 and so on, before the 26th, 51st and later rows, closing
            // the previous page before its header is written.
            this.Extract_ADPOFA_F(worksheet, iPageTop, iCounter, ref iRow);
            // Moves one row past where the footer leaves iRow before the next header starts.
            ++iRow;
            this.Extract_ADPOFA_H(worksheet, ref iRow);
            iPageTop = iRow + 1;
          }
          // iCounter and iRow advance before the cell writes, so the row lands on the line after
          // the header or after the previous row.
          ++iCounter;
          ++iRow;
          Microsoft.Office.Interop.Excel.Range range11 = (Microsoft.Office.Interop.Excel.Range) worksheet.Cells[iRow, 1];
          range11.Select();
          // The sequence number is written as an integer, index plus one, and continues across
          // pages rather than restarting.
          range11.set_Item(1, 1, index + 1);
          Microsoft.Office.Interop.Excel.Range range12 = (Microsoft.Office.Interop.Excel.Range) worksheet.Cells[iRow, 2];
          range12.Select();
          // Column 2 is explicitly written as empty.
          range12.set_Item(1, 1, "");
          sName = dataTable.Rows[index]["F00"].ToString().Trim();
          Microsoft.Office.Interop.Excel.Range range13 = (Microsoft.Office.Interop.Excel.Range) worksheet.Cells[iRow, 3];
          range13.set_Item(1, 1, sName);
          sAANAAS = dataTable.Rows[index]["AANAAS"].ToString().Trim();
          Microsoft.Office.Interop.Excel.Range range14 = (Microsoft.Office.Interop.Excel.Range) worksheet.Cells[iRow, 4];
          range14.set_Item(1, 1, sAANAAS);
          string sADAANB = dataTable.Rows[index]["ADAANB"].ToString().Trim();
          // Only ADAANB values 07, 08 and 09 get the fixed amount in column 5; for any other
          // value, column 5 stays empty.
          switch (sADAANB)
          {
            case "07":
            case "08":
            case "09":
              Microsoft.Office.Interop.Excel.Range range15 = (Microsoft.Office.Interop.Excel.Range) worksheet.Cells[iRow, 5];
              range15.set_Item(1, 1, "20000");
              break;
          }
          Microsoft.Office.Interop.Excel.Range range16 = (Microsoft.Office.Interop.Excel.Range) worksheet.Cells[iRow, 7];
          // Column 7 gets the same fixed amount on every row.
          range16.set_Item(1, 1, "90000");
          Microsoft.Office.Interop.Excel.Range range17 = (Microsoft.Office.Interop.Excel.Range) worksheet.Cells[iRow, 9];
          // In the R1C1 form, RC[-4] and RC[-2] name columns 5 and 7 of the same row, counted from
          // column 9.
          range17.set_Item(1, 1, "=SUM(RC[-4]+RC[-2])");
        }
        // Closes the last page, which may be partial. For 60 rows, footers run at index 25 and 50,
        // and this call runs with iCounter at 60.
        this.Extract_ADPOFA_F(worksheet, iPageTop, iCounter, ref iRow);
        Microsoft.Office.Interop.Excel.Range range18 = (Microsoft.Office.Interop.Excel.Range) worksheet.Cells[1, 1];
        range18.Select();
      }
    }
  }
}
