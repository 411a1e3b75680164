using System;

namespace cyraVel.Library
{
    /// <summary>
    /// The voluntary retirement row of a salary (parameter 01Al03): Amt1 the amount received, Int_1
    /// whether approved by the Commissioner (2 Yes, 1 No), Amt2 the amount received before.
    /// </summary>
    public class SalaryVolRtrmnt
    {
        private Anx_Sal_Othr mRowData;

        public SalaryVolRtrmnt(Anx_Sal_Othr pRowData)
        {
            mRowData = pRowData;
        }

        public Anx_Sal_Othr RowData { get { return mRowData; } }

        public double VR_Rcvd { get { return mRowData.Amt1; } }
        public int CmmsnrApproved { get { return mRowData.Int_1; } }
        public double PrvYrVR { get { return mRowData.Amt2; } }

        /// <summary>The approval question is answered.</summary>
        public bool IsValid { get { return CmmsnrApproved != 0; } }
    }
}
