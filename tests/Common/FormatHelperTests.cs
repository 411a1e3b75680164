/*
 * Pins down the shared helpers by example: Indian digit grouping in lakhs and crores, the zero and
 * negative display styles, half-up rounding, day/month/year dates and the financial-year range
 * check, and how nested exception messages are collected into one text.
 */
using cyraVel.Common;
using Xunit;

namespace cyraVel.Tests.Common
{
	public class FormatHelperTests
	{
		[Fact]
		public void IndianCurrencyGroupsLakhsAndCrores() {
			Assert.Equal("12,34,567", FormatHelper.inIndianKrncy(1234567, 2));
			// With 1 as the second argument only the last three digits are grouped, giving
			// "1234,567"; with 2 the rest is grouped in twos.
			Assert.Equal("1234,567", FormatHelper.inIndianKrncy(1234567, 1));
			Assert.Equal("-1,23,456.50", FormatHelper.inIndianKrncy(-123456.5, 2, 2));
		}

		[Fact]
		public void Num2PicAppliesZeroAndNegativeStyles() {
			Assert.Equal("--", FormatHelper.Num2Pic(0, 2, eZeroStyle.Dash));
			Assert.Equal("- NIL -", FormatHelper.Num2Pic(0, 2, eZeroStyle.Nil));
			Assert.Equal("(1,50,000)", FormatHelper.Num2Pic(-150000, 2, eNegativeStyle.Bracket));
		}

		[Fact]
		public void RoundingRoundsHalfUpAtTheScale() {
			// Compared to six decimal places: 12.345 rounds up to 12.35 and 12.344 to one place
			// gives 12.3.
			Assert.Equal(12.35, FormatHelper.Rounding(12.345, 2), 6);
			Assert.Equal(12.3, FormatHelper.Rounding(12.344, 1), 6);
			// A negative value rounds by its magnitude: -1.236 gives -1.24.
			Assert.Equal(-1.24, FormatHelper.Rounding(-1.236, 2), 6);
		}

		[Fact]
		public void DatesReadAndWriteAsDayMonthYear() {
			Assert.Equal(new System.DateTime(2006, 4, 1), UtilsDate.StringToDate("01/04/2006"));
			// An impossible date gives DateBad rather than throwing, and DateBad prints as an
			// empty string.
			Assert.Equal(UtilsDate.DateBad, UtilsDate.StringToDate("31/02/2006"));
			Assert.Equal("", UtilsDate.DateToString(UtilsDate.DateBad));
			Assert.True(new System.DateTime(2007, 3, 31).DateInFinYearRange());
			// 1 April 2007 falls in the Next range but not the Current one, while 31 March 2007 is
			// in range with the default mode.
			Assert.False(new System.DateTime(2007, 4, 1).DateInFinYearRange(iYearMode.Current));
			Assert.True(new System.DateTime(2007, 4, 1).DateInFinYearRange(iYearMode.Next));
		}
	}

	public class UtilsErrorsTests
	{
		[Fact]
		public void GetMessagesJoinsInnerExceptionMessagesLineByLine() {
			var lExc = new System.Exception("Could not connect", new System.Exception("Timeout", new System.Exception("Refused")));
			// Messages are joined with "\n", outermost first, down the InnerException chain.
			Assert.Equal("Could not connect\nTimeout\nRefused", UtilsErrors.GetMessages(lExc));
		}

		[Fact]
		public void AllExceptionInfoNamesEachExceptionType() {
			string lInfo = UtilsErrors.GetAllExceptionInfo(new System.InvalidOperationException("outer", new System.ArgumentException("inner")));
			Assert.Contains("InvalidOperationException", lInfo);
			Assert.Contains("ArgumentException", lInfo);
			Assert.Contains("inner", lInfo);
		}
	}
}
