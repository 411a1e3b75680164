/*
 * Holds billing option and lookup values; BillRetrievalOptions filter arrays start empty rather
 * than null, and AccgSystem keeps codes and display names in parallel arrays.
 */
using System;

namespace sellaVex.Library
{
    public class ConstBillg
    {
    }

    public class BillRetrievalOptions
    {
        public long[] CoCtr = new long[] { };
        public long[] CustId = new long[] { };
        public Int32[] FinYear = new Int32[] { };
        public long[] GrpId = new long[] { };
    }
    public static class AccgSystem
    {
        public const Int32 None = 0;
        public const Int32 Cash = 1;
        public const Int32 Merc = 2;

        /// <summary>
        /// Index i here pairs with index i of sAccgSystem, so 2 shows as Mercantile.
        /// </summary>
        public static Int32[] iAccgSystem = { None, Cash, Merc };
        public static string[] sAccgSystem = { "None", "Cash", "Mercantile" };
    }
}
