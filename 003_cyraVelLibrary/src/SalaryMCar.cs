using System;

namespace cyraVel.Library
{
    /// <summary>
    /// The motor car row of the perquisites (parameter 01Pq04): Int_1 maintained by the employer, Int_2
    /// horse power above 16, Int_3 driven by a chauffeur (each 2 Yes, 1 No).
    /// </summary>
    public class SalaryMCar
    {
        private Anx_Sal_Othr mRowData;

        public SalaryMCar(Anx_Sal_Othr pRowData)
        {
            mRowData = pRowData;
        }

        public Anx_Sal_Othr RowData { get { return mRowData; } }

        public int ByEmployer { get { return mRowData.Int_1; } }
        public int Hp_16 { get { return mRowData.Int_2; } }
        public int ByChauffr { get { return mRowData.Int_3; } }

        /// <summary>Nothing is entered.</summary>
        public bool IsEmpty { get { return ByEmployer == 0 && Hp_16 == 0 && ByChauffr == 0; } }
        /// <summary>All three questions are answered.</summary>
        public bool IsValid { get { return ByEmployer != 0 && Hp_16 != 0 && ByChauffr != 0; } }
    }
}
