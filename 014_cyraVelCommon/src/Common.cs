/*
 * Defines integer codes for a yes/no choice and for return sections, plus helpers that turn the
 * yes/no codes into display text.
 */
using System;

namespace cyraVel.Common
{
    //  R e c o r d   E n u m e r a t o r

	public static class iYesNo
	{
        public const int Blank = 0;
		public const int No = 1;
		public const int Yes = 2;

		/// <summary>
		/// Only a boxed int equal to No or Yes gives text; Blank, any other int, null and non-int
		/// values all give an empty string.
		/// </summary>
		public static String Decode(object value) {
			String result = String.Empty;
			if(value is int)
				switch((int)value)
				{	
					case iYesNo.No:
						result = "No";
						break;
					case iYesNo.Yes:
						result = "Yes";
						break;
				}
			return result;
		}

		public static string[] sNoYes {
			get {
				return new string[] {"No","Yes"};
			}
		}

		public static int[] iNoYes {
			get {
				return new int [] {No,Yes};
			}
		}
	}
	
	public static class FbtRetSectn
	{
		public const int Blank = 0;
		public const int I115WD_1 = 1;
		public const int I115WD_2 = 2;
		public const int I115WH = 3;

		public static String[] sSectn {
			get {
				return new String[] { "", "21", "22", "23" };
			}
		}
	}
}
