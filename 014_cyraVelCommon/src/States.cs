using System;

namespace cyraVel.Common
{
	/// <summary>
	/// The states of India by the codes of the income-tax return forms: state[i, 0] is the code,
	/// state[i, 1] the name.
	/// </summary>
	public static class States
	{
		public static readonly string[,] state = {
			{ "01", "Andaman and Nicobar Islands" }, { "02", "Andhra Pradesh" }, { "03", "Arunachal Pradesh" },
			{ "04", "Assam" }, { "05", "Bihar" }, { "06", "Chandigarh" }, { "07", "Dadra and Nagar Haveli" },
			{ "08", "Daman and Diu" }, { "09", "Delhi" }, { "10", "Goa" }, { "11", "Gujarat" }, { "12", "Haryana" },
			{ "13", "Himachal Pradesh" }, { "14", "Jammu and Kashmir" }, { "15", "Karnataka" }, { "16", "Kerala" },
			{ "17", "Lakshadweep" }, { "18", "Madhya Pradesh" }, { "19", "Maharashtra" }, { "20", "Manipur" },
			{ "21", "Meghalaya" }, { "22", "Mizoram" }, { "23", "Nagaland" }, { "24", "Orissa" },
			{ "25", "Pondicherry" }, { "26", "Punjab" }, { "27", "Rajasthan" }, { "28", "Sikkim" },
			{ "29", "Tamil Nadu" }, { "30", "Tripura" }, { "31", "Uttar Pradesh" }, { "32", "West Bengal" },
			{ "33", "Chhattisgarh" }, { "34", "Uttaranchal" }, { "35", "Jharkhand" }, { "99", "Outside India" }
		};

		/// <summary>
		/// The name of the state with the code; for a code that is none of them, an empty string
		/// when pBlankWhenNone, else the code itself.
		/// </summary>
		public static string GetName(int pCode, bool pBlankWhenNone)
		{
			for (int i = 0; i < state.GetLength(0); i++)
			{
				if (Convert.ToInt32(state[i, 0]) == pCode) return state[i, 1];
			}
			return pBlankWhenNone ? string.Empty : pCode.ToString();
		}
	}
}
