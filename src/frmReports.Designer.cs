namespace BelvaVia
{
    partial class frmReports
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        private void Extract_ADPOFA_V2()
        {
            Microsoft.Office.Interop.Excel.Application   _App;     //Excel 应用对象
            Microsoft.Office.Interop.Excel._Workbook      _Prj;     //Excel 工作文件
            Microsoft.Office.Interop.Excel._Worksheet     _Sht;     //Excel 工作簿表
            Microsoft.Office.Interop.Excel.Range          _Range;   //Excel 当前工作范围

            //打开 Excel 启动它
            _App = new Microsoft.Office.Interop.Excel.ApplicationClass();
            _App.Visible = true; //显示它

            //打开/创建 工作文件
            _Prj = _App.Workbooks.Add(System.Type.Missing);


            //打开/创建 当前工作表
            _Sht = (Microsoft.Office.Interop.Excel._Worksheet)_Prj.Sheets[1];

            //定义这是个右至左展示表
            _Sht.DisplayRightToLeft = true;

            _Sht.PageSetup.LeftMargin = _Prj.Application.CentimetersToPoints(0.5);

            _Sht.PageSetup.RightMargin = _Prj.Application.CentimetersToPoints(0.5);

            _Sht.PageSetup.TopMargin = _Prj.Application.CentimetersToPoints(0.5);

            _Sht.PageSetup.BottomMargin = _Prj.Application.CentimetersToPoints(0.5);

            _Sht.PageSetup.PrintTitleRows = "$1:$7";

            _Sht.PageSetup.Orientation = Microsoft.Office.Interop.Excel.XlPageOrientation.xlLandscape;

            //定义列宽
            _Range = (Microsoft.Office.Interop.Excel.Range)_Sht.Cells[1, 1];
            _Range.ColumnWidth = 6.86;
            _Range = (Microsoft.Office.Interop.Excel.Range)_Sht.Cells[1, 2];
            _Range.ColumnWidth = 8.43;
            _Range = (Microsoft.Office.Interop.Excel.Range)_Sht.Cells[1, 3];
            _Range.ColumnWidth = 14;
            _Range = (Microsoft.Office.Interop.Excel.Range)_Sht.Cells[1, 4];
            _Range.ColumnWidth = 31.5;
            _Range = (Microsoft.Office.Interop.Excel.Range)_Sht.Cells[1, 5];
            _Range.ColumnWidth = 34.5;
            _Range = (Microsoft.Office.Interop.Excel.Range)_Sht.Cells[1, 6];
            _Range.ColumnWidth = 15.5;
            _Range = (Microsoft.Office.Interop.Excel.Range)_Sht.Cells[1, 7];
            _Range.ColumnWidth = 15.5;
            _Range = (Microsoft.Office.Interop.Excel.Range)_Sht.Cells[1, 8];
            _Range.ColumnWidth = 15.5;
            _Range = (Microsoft.Office.Interop.Excel.Range)_Sht.Cells[1, 9];
            _Range.ColumnWidth = 11.83;
            _Range = (Microsoft.Office.Interop.Excel.Range)_Sht.Cells[1, 10];
            _Range.ColumnWidth = 18;
            _Range = (Microsoft.Office.Interop.Excel.Range)_Sht.Cells[1, 11];
            _Range.ColumnWidth = 0.5;

            //写入标题1

            _Range = _Sht.get_Range(_Sht.Cells[1, 1], _Sht.Cells[1, 10]);
            _Range.MergeCells = true;
            _Range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            _Range.RowHeight = 23.25;
            _Range.Font.Size = 18;
            _Range.Font.Bold = true;
            _Range.Value2 = @"العام الدراسي: " + cls_Static.sSchool_Year;

            _Range = _Sht.get_Range(_Sht.Cells[2, 1], _Sht.Cells[2, 9]);
            _Range.MergeCells = true;
            _Range.RowHeight = 21;
            _Range.Font.Size = 16;
            _Range.Font.Bold = true;
            _Range.Value2 = @"البرنامج الوطني لدعم الاسر الاكثر فقراً-فاتورة مدرسة رسمية أو ثانوية رسمية-رقم المدرسة في البرنامج الوطني لدعم الاسر الاكثر فقراً ";
            _Range = (Microsoft.Office.Interop.Excel.Range)_Sht.Cells[2, 10];
            _Range.Font.Color = System.Drawing.Color.Red;

            _Range = _Sht.get_Range(_Sht.Cells[3, 1], _Sht.Cells[3, 3]);
            _Range.MergeCells = true;
            _Range.RowHeight = 18.75;
            _Range.ShrinkToFit = true;
            _Range.Value2 = @"تاريخ استلام الفاتورة من المدرسة";
            _Range = (Microsoft.Office.Interop.Excel.Range)_Sht.Cells[3, 4];
            _Range.Font.Color = System.Drawing.Color.Red;
            _Range = _Sht.get_Range(_Sht.Cells[3, 5], _Sht.Cells[3, 6]);
            _Range.MergeCells = true;
            _Range.Value2 = @"تاريخ انجاز الفاتورة";
            _Range = (Microsoft.Office.Interop.Excel.Range)_Sht.Cells[3, 7];
            _Range.Font.Color = System.Drawing.Color.Red;
            _Range = _Sht.get_Range(_Sht.Cells[3, 8], _Sht.Cells[3, 9]);
            _Range.MergeCells = true;
            _Range.ShrinkToFit = true;
            _Range.Value2 = @"تاريخ ارسال الفاتورة الى المركز الرئيسي";
            _Range = (Microsoft.Office.Interop.Excel.Range)_Sht.Cells[3, 10];
            _Range.Font.Color = System.Drawing.Color.Red;

            _Range = _Sht.get_Range(_Sht.Cells[3, 1], _Sht.Cells[3, 10]);
            _Range.Font.Size = 14;

            _Range = _Sht.get_Range(_Sht.Cells[4, 1], _Sht.Cells[4, 3]);
            _Range.MergeCells = true;
            _Range.RowHeight = 18.75;
            _Range.Value2 = @"اسم المدرسة أو الثانوية :";
            _Range = (Microsoft.Office.Interop.Excel.Range)_Sht.Cells[4, 4];
            _Range.Font.Color = System.Drawing.Color.Red;
            _Range.ShrinkToFit = true;
            _Range.Value2 = @"" + cls_Static.sSchool_Name;
            _Range = (Microsoft.Office.Interop.Excel.Range)_Sht.Cells[4, 5];
            _Range.Value2 = @"المحافظة";
            _Range = (Microsoft.Office.Interop.Excel.Range)_Sht.Cells[4, 6];
            _Range.Font.Color = System.Drawing.Color.Red;
            _Range.Value2 = @"" + cls_Static.sSchool_BDPROV;
            _Range = (Microsoft.Office.Interop.Excel.Range)_Sht.Cells[4, 7];
            _Range.Value2 = @"القضاء";
            _Range = (Microsoft.Office.Interop.Excel.Range)_Sht.Cells[4, 8];
            _Range.Font.Color = System.Drawing.Color.Red;
            _Range.Value2 = @"" + cls_Static.sSchool_BDCADA;
            _Range = (Microsoft.Office.Interop.Excel.Range)_Sht.Cells[4, 9];
            _Range.Value2 = @"المدينة أو القرية";
            _Range = (Microsoft.Office.Interop.Excel.Range)_Sht.Cells[4, 10];
            _Range.Font.Color = System.Drawing.Color.Red;

            _Range = _Sht.get_Range(_Sht.Cells[4, 1], _Sht.Cells[4, 10]);
            _Range.Font.Size = 14;

            _Range = _Sht.get_Range(_Sht.Cells[5, 1], _Sht.Cells[5, 2]);
            _Range.MergeCells = true;
            _Range.RowHeight = 18.75;
            _Range.Value2 = @"هاتف المدرسة";
            _Range = (Microsoft.Office.Interop.Excel.Range)_Sht.Cells[5, 3];
            _Range.Font.Color = System.Drawing.Color.Red;
            _Range.Value2 = @"" + cls_Static.sSchool_BDTELB;
            _Range = (Microsoft.Office.Interop.Excel.Range)_Sht.Cells[5, 4];
            _Range.Value2 = @"اسم المدير";
            _Range = _Sht.get_Range(_Sht.Cells[5, 5], _Sht.Cells[5, 6]);
            _Range.MergeCells = true;
            _Range.Font.Color = System.Drawing.Color.Red;
            _Range.Value2 = @"" + cls_Static.sSchool_Dean_Name;
            _Range = (Microsoft.Office.Interop.Excel.Range)_Sht.Cells[5, 7];
            _Range.Value2 = @"هاتف المدير";
            _Range = _Sht.get_Range(_Sht.Cells[5, 8], _Sht.Cells[5, 10]);
            _Range.MergeCells = true;
            _Range.Font.Color = System.Drawing.Color.Red;
            _Range.Value2 = @"";

            _Range = _Sht.get_Range(_Sht.Cells[5, 1], _Sht.Cells[5, 10]);
            _Range.Font.Size = 14;

            _Range = _Sht.get_Range(_Sht.Cells[6, 1], _Sht.Cells[6, 2]);
            _Range.MergeCells = true;
            _Range.RowHeight = 18.75;
            _Range.Value2 = @"اسم المصرف ";
            _Range = (Microsoft.Office.Interop.Excel.Range)_Sht.Cells[6, 3];
            _Range.Font.Color = System.Drawing.Color.Red;
            _Range.Value2 = @"";
            _Range = (Microsoft.Office.Interop.Excel.Range)_Sht.Cells[6, 4];
            _Range.Value2 = @"اسم الفرع";
            _Range = _Sht.get_Range(_Sht.Cells[6, 5], _Sht.Cells[6, 6]);
            _Range.MergeCells = true;
            _Range.Font.Color = System.Drawing.Color.Red;
            _Range.Value2 = @"";
            _Range = _Sht.get_Range(_Sht.Cells[6, 8], _Sht.Cells[6, 10]);
            _Range.MergeCells = true;
            _Range.Font.Color = System.Drawing.Color.Red;
            _Range.Value2 = @"";
            _Range = (Microsoft.Office.Interop.Excel.Range)_Sht.Cells[6, 7];
            _Range.ShrinkToFit = true;
            _Range.Value2 = @"(28 Characters)  IBAN";
            _Range = _Sht.get_Range(_Sht.Cells[6, 8], _Sht.Cells[6, 10]);
            _Range.MergeCells = true;
            _Range.Value2 = @"";

            _Range = _Sht.get_Range(_Sht.Cells[6, 1], _Sht.Cells[6, 10]);
            _Range.Font.Size = 14;

            _Range = (Microsoft.Office.Interop.Excel.Range)_Sht.Cells[7, 2];
            _Range.RowHeight = 42;
            _Range.Value2 = @"رقم الفرد";
            _Range = (Microsoft.Office.Interop.Excel.Range)_Sht.Cells[7, 3];
            _Range.Value2 = @"رقم بطاقة البرنامج";
            _Range = (Microsoft.Office.Interop.Excel.Range)_Sht.Cells[7, 4];
            _Range.Value2 = @"الاسم الثلاثي للتلميذ";
            _Range = (Microsoft.Office.Interop.Excel.Range)_Sht.Cells[7, 5];
            _Range.Value2 = @"الصف";
            _Range = (Microsoft.Office.Interop.Excel.Range)_Sht.Cells[7, 6];
            _Range.Value2 = @"رسم الخزينة";
            _Range = (Microsoft.Office.Interop.Excel.Range)_Sht.Cells[7, 7];
            _Range.Value2 = @"التسجيل";
            _Range = (Microsoft.Office.Interop.Excel.Range)_Sht.Cells[7, 8];
            _Range.Value2 = @"مجلس الاهل";
            _Range = (Microsoft.Office.Interop.Excel.Range)_Sht.Cells[7, 9];
            _Range.Value2 = @"الكتب";
            _Range = (Microsoft.Office.Interop.Excel.Range)_Sht.Cells[7, 10];
            _Range.Value2 = @"المجموع";

            _Range = _Sht.get_Range(_Sht.Cells[7, 1], _Sht.Cells[7, 10]);
            _Range.Font.Size = 16;
            _Range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            _Range.WrapText = true;

            _Range = _Sht.get_Range(_Sht.Cells[1, 1], _Sht.Cells[7, 10]);
            _Range.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeTop].LineStyle =
                Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            _Range.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeLeft].LineStyle =
                Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            _Range.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].LineStyle =
                Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            _Range.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeRight].LineStyle =
                Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            _Range.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideHorizontal].LineStyle =
                Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            _Range.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideVertical].LineStyle =
                Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;

            int lineFirst = 7;
            int rows = 7;
            int lineNumber = 0;
            int _rowsig1;

            string _Command;
            string _SlectStr;
            string _TextLine;

            System.Data.SqlClient.SqlConnection DBConnection = new System.Data.SqlClient.SqlConnection(cls_Static.sConStr);

            DBConnection.Open();
            System.Data.SqlClient.SqlCommand DBCommand = DBConnection.CreateCommand();

            System.Data.SqlClient.SqlDataReader DBReader = null;

            _Command = "";
            _Command +=             "SELECT ADNAME,ADFATH,ADLAST,ADFARD,ADSHOU,AANAMA,ADRECV";
            _Command += " FROM CSADPT LEFT JOIN CSAAPT ON ADBANB=AABANB AND ADAANB=AANUMB";
            _Command += @" WHERE ADBANB=@BANUMB AND ADQUIT<>'Y' AND LEN(ADSHOU)>0";
            _Command += " ORDER BY RTRIM(ADNAME)+' '+RTRIM(ADFATH)+' '+RTRIM(ADLAST)";
            DBCommand.CommandText = _Command;
            DBCommand.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB ?? string.Empty);

            DBReader = DBCommand.ExecuteReader();

            _rowsig1 = lineFirst + 1;

            while (DBReader.Read() == true)
            {
                rows = rows + 1;
                lineNumber = lineNumber + 1;

                //row number
                _Range = (Microsoft.Office.Interop.Excel.Range)_Sht.Cells[rows, 1];
                _Range.Select();
                _Range.Value2 = lineNumber.ToString();

                //رقم الفرد
                _Range = (Microsoft.Office.Interop.Excel.Range)_Sht.Cells[rows, 2];
                _Range.Select();
                _TextLine = DBReader.GetValue(DBReader.GetOrdinal("ADFARD")).ToString().Trim();
                _Range.Value2 = @"" + _TextLine;


                //البطاقة رقم
                _Range = (Microsoft.Office.Interop.Excel.Range)_Sht.Cells[rows, 3];
                _Range.Select();
                _TextLine = DBReader.GetValue(DBReader.GetOrdinal("ADSHOU")).ToString().Trim();
                _Range.Value2 = @"" + _TextLine;

                //تلميذ اسم
                _Range = (Microsoft.Office.Interop.Excel.Range)_Sht.Cells[rows, 4];
                _Range.Select();
                _SlectStr = DBReader.GetValue(DBReader.GetOrdinal("ADNAME")).ToString().Trim();
                _TextLine = DBReader.GetValue(DBReader.GetOrdinal("ADFATH")).ToString().Trim();
                if (_TextLine.Length > 0) _SlectStr +=" " + _TextLine;
                _TextLine = DBReader.GetValue(DBReader.GetOrdinal("ADLAST")).ToString().Trim();
                if (_TextLine.Length > 0) _SlectStr +=" " + _TextLine;
                _Range.Value2 = @"" + _SlectStr;

                //صف
                _Range = (Microsoft.Office.Interop.Excel.Range)_Sht.Cells[rows, 5];
                _Range.Select();
                _TextLine = DBReader.GetValue(DBReader.GetOrdinal("AANAMA")).ToString().Trim();
                _Range.Value2 = @"" + _TextLine;

                //رسم الخزينة
                _Range = (Microsoft.Office.Interop.Excel.Range)_Sht.Cells[rows, 6];
                _Range.Select();
                _TextLine = DBReader.GetValue(DBReader.GetOrdinal("ADRECV")).ToString().Trim();
                _Range.Value2 = @"" + _TextLine;

                //مجموع
                _Range = (Microsoft.Office.Interop.Excel.Range)_Sht.Cells[rows, 10];
                _Range.Select();
                _Range.Value2 = @"=SUM(RC[-4]:RC[-1])";
            }

            DBReader.Close();
            if (DBReader != null) DBReader.Dispose();
            DBCommand.Dispose();
            DBConnection.Dispose();

            _Range = _Sht.get_Range(_Sht.Cells[_rowsig1, 1], _Sht.Cells[rows, 10]);
            _Range.RowHeight = 18.75;
            _Range.Font.Size = 14;


            _Range.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeTop].LineStyle =
                Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            _Range.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeLeft].LineStyle =
                Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            _Range.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].LineStyle =
                Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            _Range.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeRight].LineStyle =
                Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            _Range.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideHorizontal].LineStyle =
                Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            _Range.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideVertical].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;

            _Range = _Sht.get_Range(_Sht.Cells[_rowsig1, 1], _Sht.Cells[rows, 1]);
            _Range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;

            _Range = _Sht.get_Range(_Sht.Cells[_rowsig1, 6], _Sht.Cells[rows, 10]);
            _Range.NumberFormat = "#,##0";
        }
    }
}
