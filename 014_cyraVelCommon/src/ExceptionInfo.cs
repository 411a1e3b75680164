/*
 * Bundles an exception with text for showing it: the constructor fills Message with the chained
 * messages and Details with the type, source and stack text of each nested exception, both through
 * UtilsErrors, while Caption starts empty and both flags start false.
 */
using System;

namespace cyraVel.Common
{
	public class ExceptionInfo
	{
		private Exception mExc;
		public Exception Exc {
			get { return mExc; }
		}

		private String mMessage = String.Empty;
		private String mCaption = String.Empty;
		private String mDetails = String.Empty;
		private Boolean mShowDetails;
		private Boolean mSendEmail;

		/// <summary>
		/// pExc must be non-null, because both UtilsErrors calls read its members.
		/// </summary>
		public ExceptionInfo(Exception pExc) {
			mExc = pExc;
			mMessage = UtilsErrors.GetMessages(pExc);
			mDetails = UtilsErrors.GetAllExceptionInfo(pExc);
		}

		#region Public Properties

		public bool ShowDetails {
			get { return this.mShowDetails; }
			set { this.mShowDetails = value; }
		}

		public bool SendEmail {
			get { return this.mSendEmail; }
			set { this.mSendEmail = value; }
		}

		public String Message {
			get { return this.mMessage; }
			set { this.mMessage = value; }
		}

		public String Caption {
			get { return this.mCaption; }
			set { this.mCaption = value; }
		}

		public String Details {
			get { return this.mDetails; }
			set { this.mDetails = value; }
		}

		#endregion
	}
}
