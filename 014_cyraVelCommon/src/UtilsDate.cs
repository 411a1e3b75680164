using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;

namespace cyraVel.Common
{
	/// <summary>
	/// Dates as the program keeps them: text in dd/MM/yyyy form, and DateBad for a date that is
	/// not set or does not parse. The financial years are those of Constants.
	/// </summary>
	public static class UtilsDate
	{
		public const string DateFormat = "dd/MM/yyyy";
		/// <summary>What a date box shows while it holds no date.</summary>
		public const string DatePlaceholder = "dd/mm/yyyy";
		private static readonly string[] sFormats = { "dd/MM/yyyy", "d/M/yyyy", "dd/MM/yy", "d/M/yy", "dd-MM-yyyy", "d-M-yyyy", "dd.MM.yyyy" };

		public static readonly DateTime DateBad = DateTime.MinValue;

		public static DateTime CurrFinStart { get { return new DateTime(Constants.PYr, 4, 1); } }
		public static DateTime CurrFinEnd { get { return new DateTime(Constants.SYr, 3, 31); } }
		public static DateTime CurrFinEnd_NextDay { get { return CurrFinEnd.AddDays(1); } }
		public static DateTime NextFinStart { get { return new DateTime(Constants.SYr, 4, 1); } }
		public static DateTime NextFinEnd { get { return new DateTime(Constants.EYr, 3, 31); } }
		public static string CurrFinStartStr { get { return DateToString(CurrFinStart); } }
		public static string CurrFinEndStr { get { return DateToString(CurrFinEnd); } }
		public static string NextFinStartStr { get { return DateToString(NextFinStart); } }
		public static string NextFinEndStr { get { return DateToString(NextFinEnd); } }
		/// <summary>National Savings Certificates run six years: older ones earn nothing in this year.</summary>
		public static DateTime NscMinDate { get { return CurrFinStart.AddYears(-6); } }

		public static bool HasDate(this DateTime pDate) {
			return pDate != DateBad;
		}

		/// <summary>The text as a date, DateBad when it is empty or no date.</summary>
		public static DateTime StringToDate(this string pText) {
			DateTime lDate;
			if (pText != null && DateTime.TryParseExact(pText.Trim(), sFormats, CultureInfo.InvariantCulture, DateTimeStyles.None, out lDate))
				return lDate;
			return DateBad;
		}

		/// <summary>The date as dd/MM/yyyy, an empty string for DateBad.</summary>
		public static string DateToString(this DateTime pDate) {
			return HasDate(pDate) ? pDate.ToString(DateFormat, CultureInfo.InvariantCulture) : String.Empty;
		}

		/// <summary>The text re-written as dd/MM/yyyy when it is a date, else an empty string.</summary>
		public static string ValidStringDate(string pText) {
			return DateToString(StringToDate(pText));
		}

		/// <summary>True when the date falls in the current financial year.</summary>
		public static bool DateInFinYearRange(this DateTime pDate) {
			return pDate >= CurrFinStart && pDate <= CurrFinEnd;
		}

		/// <summary>True when the date falls in the financial year pYearCN names (iYearMode: Current or Next).</summary>
		public static bool DateInFinYearRange(this DateTime pDate, int pYearCN) {
			if (pYearCN == iYearMode.Next)
				return pDate >= NextFinStart && pDate <= NextFinEnd;
			return DateInFinYearRange(pDate);
		}

		/// <summary>Validating handler of a date text box: text that is no date is refused.</summary>
		public static void ValidatingDate(object sender, CancelEventArgs e) {
			Control lCtrl = sender as Control;
			if (lCtrl == null || !UtilsString.HasContent(lCtrl.Text) || lCtrl.Text == DatePlaceholder)
				return;
			if (!HasDate(StringToDate(lCtrl.Text))) {
				MessageBox.Show("Invalid date: " + lCtrl.Text + "\nEnter it as " + DateFormat.ToUpper(), "Date");
				e.Cancel = true;
			}
		}

		/// <summary>Enter handler of a date text box: a box with no date starts with today's date, selected.</summary>
		public static void EnterDate(object sender, EventArgs e) {
			TextBoxBase lTb = sender as TextBoxBase;
			if (lTb == null)
				return;
			if (!HasDate(StringToDate(lTb.Text)))
				lTb.Text = DateToString(DateTime.Today);
			lTb.SelectAll();
		}

		/// <summary>Leave handler of a date text box: a date is re-written as dd/MM/yyyy, an empty box shows the placeholder.</summary>
		public static void LeaveDate(object sender, EventArgs e) {
			Control lCtrl = sender as Control;
			if (lCtrl == null)
				return;
			if (HasDate(StringToDate(lCtrl.Text)))
				lCtrl.Text = ValidStringDate(lCtrl.Text);
			else if (!UtilsString.HasContent(lCtrl.Text))
				lCtrl.Text = DatePlaceholder;
		}
	}
}
