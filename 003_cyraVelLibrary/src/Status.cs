using System;
using System.Collections;
using abstraction.tattva.winforms;

namespace cyraVel.Library
{
    /// <summary>
    /// The client statuses: each row holds the code shown, the one-letter value stored in
    /// Mst_Cly_Off.Status and its text. Callers test a status against a set of letters with
    /// IsStatusTrue, for example "LTO" for the companies.
    /// </summary>
    public static class Status
    {
        public static readonly string[,] status = new string[,] {
            { "01", "I", "Individual" },
            { "02", "H", "Hindu Undivided Family" },
            { "03", "N", "Hindu Undivided Family" },
            { "04", "B", "Firm (Business)" },
            { "05", "P", "Firm (Profession)" },
            { "06", "A", "Association of Persons / Body of Individuals" },
            { "07", "C", "Co-operative Society" },
            { "08", "L", "Domestic Company" },
            { "09", "T", "Domestic Company" },
            { "10", "O", "Foreign Company" },
            { "11", "G", "Trust" },
        };

        private static int IndexOf(string pStatus)
        {
            for (int i = 0; i < status.GetLength(0); i++)
                if (status[i, 1] == pStatus) return i;
            return -1;
        }

        /// <summary>
        /// True when pStatus is one of the letters in pStatusSet; an empty status never is.
        /// </summary>
        public static bool IsStatusTrue(string pStatus, string pStatusSet)
        {
            return !string.IsNullOrEmpty(pStatus) && pStatusSet.IndexOf(pStatus) > -1;
        }

        /// <summary>
        /// "code - text" for a status, as the client master lists it; empty for an unknown one.
        /// </summary>
        public static string GetStatusCdTxt(string pStatus)
        {
            int i = IndexOf(pStatus);
            return i < 0 ? "" : status[i, 0] + " - " + status[i, 2];
        }

        public static string GetStatusTxt(string pStatus)
        {
            int i = IndexOf(pStatus);
            return i < 0 ? "" : status[i, 2];
        }

        public static string GetStatusNewCd(string pStatus)
        {
            int i = IndexOf(pStatus);
            return i < 0 ? "" : status[i, 0];
        }

        public static ArrayList GetListControlItems()
        {
            ArrayList lItems = new ArrayList();
            for (int i = 0; i < status.GetLength(0); i++)
                lItems.Add(new ListControlItem(status[i, 0] + " - " + status[i, 2], status[i, 1]));
            return lItems;
        }
    }
}
