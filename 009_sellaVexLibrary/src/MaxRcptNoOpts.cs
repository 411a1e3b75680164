/*
 * Holds a company counter and financial year as public fields, both overwritten by the only
 * constructor.
 */
using System;
using cyraVel.Common;

namespace sellaVex.Library
{
    [Serializable]
    public class MaxRcptNoOpts
    {
        public long mCoCtr = -1;
        public int mFinYr = Constants.SYr;

        public MaxRcptNoOpts(long pCoCtr, int pFinYr)
        {
            mCoCtr = pCoCtr;
            mFinYr = pFinYr;
        }
    }
}
