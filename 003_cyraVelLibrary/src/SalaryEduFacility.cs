using System;

namespace cyraVel.Library
{
    /// <summary>
    /// The educational facilities row of the perquisites (parameter 01Pq03): Int_1 the number of
    /// children, Int_2 whether the school is maintained by the employer (2 Yes, 1 No), Amt1 the net amount.
    /// </summary>
    public class SalaryEduFacility
    {
        private Anx_Sal_Othr mRowData;

        public SalaryEduFacility(Anx_Sal_Othr pRowData)
        {
            mRowData = pRowData;
        }

        public Anx_Sal_Othr RowData { get { return mRowData; } }

        public int NoOfChildrn { get { return mRowData.Int_1; } }
        public int ByEmployer { get { return mRowData.Int_2; } }
        public double NetAmt { get { return mRowData.Amt1; } }

        /// <summary>Nothing is entered.</summary>
        public bool IsEmpty { get { return NoOfChildrn == 0 && ByEmployer == 0 && NetAmt == 0; } }
        /// <summary>The children and the employer question are given.</summary>
        public bool IsValid { get { return NoOfChildrn > 0 && ByEmployer != 0; } }
    }
}
