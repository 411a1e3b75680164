/*
 * Fixed codes: short strings naming billing categories such as tax kinds, TDS and other, and
 * integer receipt payment modes, cash 1 and cheque 2.
 */
using System;

namespace sellaVex.Library
{
    public static class CategBillg
    {
        public const string iTax = "IT";
        public const string gTax = "GT";
        public const string sTax = "ST";
        public const string srvcTax = "SRVTX";
        public const string Tds = "TDS";
        public const string Other = "OTH";
        public const string wTax = "WT";
    }

    public static class RcptPayMode
    {
        public const Int32 Cash = 1;
        public const Int32 Cheque = 2;
    }
}
