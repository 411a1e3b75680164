/*
 * Formats exceptions into text and then shows them, logs them or recovers from them. The message
 * walkers recurse down the InnerException chain, with GetMessages collecting only messages and
 * GetAllExceptionInfo adding type, source and stack trace, and the display and log methods build
 * on them; the DataGridView handlers replace a bad cell value with a default.
 */
using System.Windows.Forms;
using System;
using System.Text;

namespace cyraVel.Common
{
	public static class UtilsErrors
	{
		public static void DisplayErrorMessages(String pErrMsg)
		{
			DisplayErrorMessages(pErrMsg, Messages.Err_Caption_Gen);
		}

		public static void DisplayErrorMessages(String pErrMsg, String pCaption)
		{
			DisplayErrorMessages(pErrMsg, pCaption, null);
		}

		public static void DisplayErrorMessages(Exception pExc)
		{
			DisplayErrorMessages(Messages.Err_Prefix_Gen, Messages.Err_Caption_Gen, pExc);
		}
		/// <summary>
		/// A null prefix or a null exception is simply skipped, so the box may show only the prefix
		/// line; lines are joined with '\n'.
		/// </summary>
		public static void DisplayErrorMessages(String pPrefixMsg, String pCaption, Exception pExc)
		{
			StringBuilder error = new StringBuilder();
			if(pPrefixMsg != null) {
				error.Append(pPrefixMsg + '\n');
			}
			if(pExc != null) {
				GetMessages(error, pExc);
			} 
			MessageBox.Show(error.ToString(), pCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
		}

		public static String GetMessages(Exception pExc)
		{
			StringBuilder buff = new StringBuilder();
			GetMessages(buff, pExc);
			return buff.ToString();
		}

		/// <summary>
		/// For an outer exception with one inner exception the result is "outer message\ninner
		/// message", with no trailing newline.
		/// </summary>
		public static void GetMessages(StringBuilder pBuilder, Exception pExc)
		{
			pBuilder.Append(pExc.Message);
			if(pExc.InnerException != null) {
				pBuilder.Append('\n');
				GetMessages(pBuilder, pExc.InnerException);
			}
		}

		public static String GetAllExceptionInfo(Exception pExc) {
			StringBuilder strBuilder = new StringBuilder();
			GetAllExceptionInfo(strBuilder, pExc, true);
			return strBuilder.ToString();
		}

		/// <summary>
		/// Only the outermost call writes the header, which carries the date without the time;
		/// nested calls pass false, so the whole chain shares one header.
		/// </summary>
		public static void GetAllExceptionInfo(StringBuilder pBuilder, Exception pExc, Boolean pHeader) {
			if(pHeader) {
				pBuilder.Append("==========");
				pBuilder.Append(DateTime.Now.ToLongDateString());
				pBuilder.Append('\n');
			}

			pBuilder.Append(pExc.GetType().FullName);
			pBuilder.Append('-');
			pBuilder.Append(pExc.Source);
			pBuilder.Append('\n');
			pBuilder.Append(pExc.Message);
			pBuilder.Append('\n');
			pBuilder.Append(pExc.StackTrace);
			pBuilder.Append('\n');

			if(pExc.InnerException != null) {
				GetAllExceptionInfo(pBuilder, pExc.InnerException, false);
			}
		}

		public static void LogErrorMessages(Exception pExc) {
			// Appends to a file named after the running executable plus ".log", creating it when
			// absent, so errors from repeated runs accumulate.
			System.IO.StreamWriter wr = new System.IO.StreamWriter(new System.IO.FileStream(Application.ExecutablePath + ".log", System.IO.FileMode.Append));
			StringBuilder strBuilder = new StringBuilder();
			GetAllExceptionInfo(strBuilder, pExc, true);
			wr.Write(strBuilder.ToString());
			wr.Close();
		}

		public static void DgvDataErrorEvent(DataGridView dgv, DataGridViewDataErrorEventArgs e) {
			// Indexes outside the grid skip the handler entirely and leave the event arguments
			// untouched.
			if(e.ColumnIndex >= 0 && e.ColumnIndex < dgv.Columns.Count && e.RowIndex >= 0 && e.RowIndex < dgv.Rows.Count)
				DgvDataErrorEvent(dgv, e, UtilsGeneral.GetDefaultValueForType(dgv[e.ColumnIndex, e.RowIndex].ValueType));
		}

		public static void DgvDataErrorEvent(DataGridView dgv, DataGridViewDataErrorEventArgs e, Object pDefaultValue) {
			DataGridViewColumn col = dgv.Columns[e.ColumnIndex];
			Object value = dgv[e.ColumnIndex, e.RowIndex].Value;
			value = pDefaultValue;
			// A null default cancels the change and shows a notice; otherwise the default is
			// written into the cell. ThrowException is false in both branches, so the grid does
			// not rethrow.
			if(value == null) {
				e.Cancel = true;
				e.ThrowException = false;
				MessageBox.Show("This is value is not valid. Correct it to proceed");
			}
			else {
				e.Cancel = false;
				e.ThrowException = false;
				dgv[e.ColumnIndex, e.RowIndex].Value = value;
			}
		}
	}
}
