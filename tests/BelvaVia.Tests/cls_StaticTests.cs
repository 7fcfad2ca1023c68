/*
 * Checks cls_Static's mark arithmetic on strings, the conversions between stored and shown marks,
 * letter grades and their bands, pass or fail wording, numbers in Arabic words, settings-line
 * encryption and in-place sorting of a DataTable. Marks travel as text, and a blank string means
 * no mark, so most tests pin both a normal value and the blank or invalid case. The tests share no
 * state and can run in any order.
 */
using System.Data;
using BelvaVia;
using Xunit;

namespace BelvaVia.Tests
{
    /// <summary>The marks, results and text rules of cls_Static that the marks, report-card and statistics screens rest on.</summary>
    public class cls_StaticTests
    {
        // ---- a blank mark is left out of sums and averages

        [Fact]
        public void BlankMarkIsLeftOutOfAverage()
        {
            // (12 + 15) / 2 = 13.5: the empty and whitespace-only marks are left out of the
            // divisor as well as the sum.
            Assert.Equal("13.5", cls_Static.sMarks_AV("12", "", "15", " "));
            Assert.Equal("", cls_Static.sGet_MarkSemAvr("", ""));
        }

        [Fact]
        public void UnitResultIsMeanOfFilledMarks()
        {
            // The marks grid adds the filled cells of a unit, then divides by their count.
            string sSum = cls_Static.sMarks_Add(cls_Static.sMarks_Add("", "12"), "14");
            // sMarks_Add starts from "" as if from nothing, giving "26"; dividing by 2 gives "13",
            // with no decimal part written.
            Assert.Equal("13", cls_Static.sMarks_Div(sSum, 2));
        }

        // ---- marks stored and shown

        [Fact]
        public void MarkIsStoredWithAPointAndAtMostTwoDecimals()
        {
            // The trailing zero is dropped. Text that is not a number stores as blank rather than
            // throwing. A blank decValue reads as 0, and iValue gives 9 for "9.5" rather than
            // rounding up to 10.
            Assert.Equal("13.5", cls_Static.sMarkStoredValue("13.50"));
            // 37 / 3 = 12.333..., shown with two decimals.
            Assert.Equal("12.33", cls_Static.sMarkDispValue(37m / 3m));
            Assert.Equal("", cls_Static.sMarkStoredValue("abc"));
            Assert.Equal(0m, cls_Static.decValue(""));
            Assert.Equal(9, cls_Static.iValue("9.5"));
        }

        [Fact]
        public void RescaledMarkRoundsToQuarter()
        {
            // Rounds to the nearest quarter: 7.63 is 0.12 from 7.75 and 0.13 from 7.5, while 7.6
            // is 0.10 from 7.5 and 0.15 from 7.75.
            Assert.Equal(7.75m, cls_Static.decValue25(7.63m));
            Assert.Equal(7.5m, cls_Static.decValue25(7.6m));
        }

        // ---- letter grades

        [Fact]
        public void LetterGradeGoesToItsStoredValueAndBack()
        {
            // A letter is stored as its numeric value as text, and that text maps back to the same
            // letter; a blank letter stays blank.
            string sStored = cls_Static.sStoredAlpha("ب");
            Assert.Equal("15", sStored);
            Assert.Equal("ب", cls_Static.sDisplayedAlphaValue(sStored));
            Assert.Equal("", cls_Static.sStoredAlpha(""));
        }

        [Fact]
        public void LetterBandsAreTwoPointsWideFrom16Down()
        {
            // 16 is the floor of the top band, 8 still falls in the "ه" band and 7.99 drops one
            // band lower. The _V2 variant puts 15.5 in the top band, although the averaging test
            // below gives "ب" for 15.5.
            Assert.Equal("ا", cls_Static.sDisplayedAlphaValue(16m));
            Assert.Equal("ه", cls_Static.sDisplayedAlphaValue(8m));
            Assert.Equal("و", cls_Static.sDisplayedAlphaValue(7.99m));
            Assert.Equal("ا", cls_Static.sDisplayedAlphaValue_V2(15.5m));
        }

        [Fact]
        public void LetterAverageIsTheLetterOfTheMeanOfStoredValues()
        {
            // (18 + 13) / 2 = 15.5, which is "ب"; a blank letter is left out.
            Assert.Equal("ب", cls_Static.sGet_MarkD12Avr_DispAlpha("ا", "ج"));
            // With one filled letter, the mean is that letter's own stored value, so the letter
            // comes back unchanged.
            Assert.Equal("ج", cls_Static.sGet_MarkSemAvr_DispAlpha("ج", ""));
        }

        // ---- results at the pass mark

        [Fact]
        public void ResultAtThePassMarkPasses()
        {
            // The pass mark is inclusive: 9.5 passes at 9.5, and 9.49 fails. "F" gives the
            // feminine form of the word, and a blank mark gives a blank result.
            Assert.Equal("ناجح", cls_Static.sGet_Result("9.5", "M", "9.5"));
            Assert.Equal("راسبة", cls_Static.sGet_Result("9.49", "F", "9.5"));
            Assert.Equal("", cls_Static.sGet_Result("", "M", "10"));
        }

        [Fact]
        public void LetterResultUsesItsStoredValue()
        {
            // Grades 01-03 pass at 8: "ه" (9) passes, "و" (4) fails.
            Assert.Equal("ناجحة", cls_Static.sGet_ResultAlpha("ه", "F", "8"));
            Assert.Equal("راسب", cls_Static.sGet_ResultAlpha("و", "M", "8"));
        }

        // ---- numbers in Arabic words

        [Fact]
        public void YearInArabicWords()
        {
            // The year text is read as a number, so zero decimals such as ".0000" add no words.
            Assert.Equal("ألفان وخمسة وعشرون", cls_Static.sGet_TifkitYearA("2025"));
            Assert.Equal("مليون وخمسمئة ألف", cls_Static.sGet_TifkitYearA("1500000.0000"));
        }

        [Fact]
        public void MarkInArabicWordsKeepsItsDecimals()
        {
            Assert.Equal("أربعة عشر فاصل خمسة", cls_Static.sGet_TifkitMarkA("14.5", true));
            Assert.Equal("ثلاثة وثلاثون", cls_Static.sGet_TifkitMarkA("33", true));
        }

        // ---- settings file and sorting

        [Fact]
        public void SettingsLineSurvivesEncryption()
        {
            string sLine = "CS_ConStr=Data Source=(local);Password=كلمة";
            string sEnc = cls_Static.sEncrypt(sLine);
            // The encrypted line must differ from the plain line and decrypt back exactly,
            // including '=', ';', brackets and Arabic text.
            Assert.NotEqual(sLine, sEnc);
            Assert.Equal(sLine, cls_Static.sDecrypt(sEnc));
        }

        [Fact]
        public void SortDataTableOrdersRowsInPlace()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("F05");
            dt.Columns.Add("F00", typeof(int));
            // F05 holds zero-padded text, so ordering the text gives the same order as the
            // numbers.
            dt.Rows.Add("00000012.00", 2);
            dt.Rows.Add("00000015.50", 3);
            dt.Rows.Add("00000012.00", 1);
            cls_Static.SortDataTable(dt, "F05 DESC,F00");
            // 15.50 comes first under DESC. The two 12.00 rows are ordered by F00 ascending,
            // giving 1 before 2, and the same dt object now holds the new order.
            Assert.Equal(new object[] { 3, 1, 2 }, new object[] { dt.Rows[0]["F00"], dt.Rows[1]["F00"], dt.Rows[2]["F00"] });
        }
    }
}
