using System;
using System.Collections;
using abstraction.tattva.winforms;

namespace cyraVel.Common
{
	/// <summary>
	/// The states and union territories a client, deductor or partner is in: each row holds the
	/// state's code (as the return forms number them) and its name.
	/// </summary>
	public static class States
	{
		public static readonly string[,] state = {
			{ "1", "Andaman and Nicobar Islands" }, { "2", "Andhra Pradesh" }, { "3", "Arunachal Pradesh" },
			{ "4", "Assam" }, { "5", "Bihar" }, { "6", "Chandigarh" }, { "7", "Dadra and Nagar Haveli" },
			{ "8", "Daman and Diu" }, { "9", "Delhi" }, { "10", "Goa" }, { "11", "Gujarat" }, { "12", "Haryana" },
			{ "13", "Himachal Pradesh" }, { "14", "Jammu and Kashmir" }, { "15", "Karnataka" }, { "16", "Kerala" },
			{ "17", "Lakshadweep" }, { "18", "Madhya Pradesh" }, { "19", "Maharashtra" }, { "20", "Manipur" },
			{ "21", "Meghalaya" }, { "22", "Mizoram" }, { "23", "Nagaland" }, { "24", "Orissa" },
			{ "25", "Pondicherry" }, { "26", "Punjab" }, { "27", "Rajasthan" }, { "28", "Sikkim" },
			{ "29", "Tamil Nadu" }, { "30", "Tripura" }, { "31", "Uttar Pradesh" }, { "32", "West Bengal" },
			{ "33", "Chhattisgarh" }, { "34", "Uttarakhand" }, { "35", "Jharkhand" }, { "99", "Foreign" }
		};

		/// <summary>The states as list items: the name shown, the code (a short) as the value.</summary>
		public static IList Names()
		{
			ArrayList lRet = new ArrayList();
			for (int i = 0; i < state.GetLength(0); i++)
				lRet.Add(new ListControlItem(state[i, 1], short.Parse(state[i, 0])));
			return lRet;
		}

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
