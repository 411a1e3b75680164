using System;

namespace cyraVel.Library
{
    /// <summary>
    /// The conveyance allowance row of a salary (parameter 01Al05): Amt1 the amount received, Int_1 the months it was received for,
    /// Amt2 any excess amount.
    /// </summary>
    public class SalaryConvync
    {
        private Anx_Sal_Othr mRowData;

        public SalaryConvync(Anx_Sal_Othr pRowData)
        {
            mRowData = pRowData;
        }

        public Anx_Sal_Othr RowData { get { return mRowData; } }

        public int NoMnths { get { return mRowData.Int_1; } }
        public double Excess { get { return mRowData.Amt2; } }

        public double Convyc_Rcvd { get { return mRowData.Amt1; } }

        /// <summary>The months are given.</summary>
        public bool IsValid { get { return NoMnths > 0; } }
    }
}
