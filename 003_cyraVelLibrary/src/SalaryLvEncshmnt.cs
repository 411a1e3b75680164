using System;

namespace cyraVel.Library
{
    /// <summary>
    /// The leave encashment row of a salary (parameter 01Al04): Amt1 the amount received, Int_1 after
    /// (1) or before (2) retirement, Amt2 the average monthly salary, Int_2 the completed years.
    /// </summary>
    public class SalaryLvEncshmnt
    {
        private Anx_Sal_Othr mRowData;

        public SalaryLvEncshmnt(Anx_Sal_Othr pRowData)
        {
            mRowData = pRowData;
        }

        public Anx_Sal_Othr RowData { get { return mRowData; } }

        public double LvE_Rcvd { get { return mRowData.Amt1; } }
        public int AftrBfrRtrmnt { get { return mRowData.Int_1; } }
        public double AvgMthlySal { get { return mRowData.Amt2; } }
        public int NoCmpltdYrs { get { return mRowData.Int_2; } }

        /// <summary>Every question the working needs is answered.</summary>
        public bool IsValid { get { return AftrBfrRtrmnt != 0 && AvgMthlySal > 0 && NoCmpltdYrs > 0; } }
    }
}
