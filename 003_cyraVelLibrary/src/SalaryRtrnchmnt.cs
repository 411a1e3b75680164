using System;

namespace cyraVel.Library
{
    /// <summary>
    /// The retrenchment row of a salary (parameter 01Al08): Amt1 the amount received, Int_1 whether
    /// approved by the Central Government (2 Yes, 1 No).
    /// </summary>
    public class SalaryRtrnchmnt
    {
        private Anx_Sal_Othr mRowData;

        public SalaryRtrnchmnt(Anx_Sal_Othr pRowData)
        {
            mRowData = pRowData;
        }

        public Anx_Sal_Othr RowData { get { return mRowData; } }

        public double RtrncmntRcvd { get { return mRowData.Amt1; } }
        public int CGovtApproved { get { return mRowData.Int_1; } }

        /// <summary>The approval question is answered.</summary>
        public bool IsValid { get { return CGovtApproved != 0; } }
    }
}
