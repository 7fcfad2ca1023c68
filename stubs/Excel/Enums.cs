// Stand-in for Excel's COM interop (Microsoft.Office.Interop.Excel), written for BelvaVia: the enums and constants the code uses.
namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Each enum holds only some members of the Excel enum of the same name.
    /// </summary>
    public enum Constants { xlBottom = -4107, xlCenter = -4108, xlRTL = -5004, xlRight = -4152, xlTop = -4160 }
    public enum XlBorderWeight { xlHairline = 1, xlThin = 2, xlMedium = -4138 }
    public enum XlBordersIndex { xlEdgeLeft = 7, xlEdgeTop = 8, xlEdgeBottom = 9, xlEdgeRight = 10, xlInsideVertical = 11, xlInsideHorizontal = 12 }
    public enum XlChartType { xlColumnClustered = 51 }
    public enum XlColorIndex { xlColorIndexAutomatic = -4105 }
    public enum XlDVAlertStyle { xlValidAlertStop = 1 }
    public enum XlDVType { xlValidateList = 3 }
    public enum XlFormatConditionOperator { xlBetween = 1 }
    public enum XlHAlign { xlHAlignCenter = -4108, xlHAlignLeft = -4131, xlHAlignRight = -4152 }
    public enum XlLineStyle { xlContinuous = 1, xlDash = -4115, xlDot = -4118, xlLineStyleNone = -4142 }
    public enum XlPageOrientation { xlPortrait = 1, xlLandscape = 2 }
    public enum XlPaperSize { xlPaperA4 = 9 }
    public enum XlPattern { xlPatternGray16 = 17 }
    public enum XlReadingOrder { xlRTL = -5004 }
    public enum XlThemeColor { xlThemeColorDark1 = 1, xlThemeColorLight2 = 4, xlThemeColorAccent1 = 5, xlThemeColorAccent2 = 6, xlThemeColorAccent6 = 10 }
    public enum XlVAlign { xlVAlignBottom = -4107, xlVAlignCenter = -4108, xlVAlignDistributed = -4117, xlVAlignJustify = -4130, xlVAlignTop = -4160 }
    public enum XlWindowView { xlPageBreakPreview = 2 }
}
