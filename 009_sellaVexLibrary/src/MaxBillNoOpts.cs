/*
 * Holds a company counter, financial year and serial as public fields, all three set by the only
 * constructor.
 */
using System;
using cyraVel.Common;

namespace sellaVex.Library
{
    [Serializable]
    public class MaxBillNoOpts
    {
        public long mCoCtr = -1;
        public int mFinYr = Constants.SYr;
        public string mSerial;

        public MaxBillNoOpts(long pCoCtr, int pFinYr, string pSerial)
        {
            mCoCtr = pCoCtr;
            mFinYr = pFinYr;
            mSerial = pSerial;
        }
    }
}
