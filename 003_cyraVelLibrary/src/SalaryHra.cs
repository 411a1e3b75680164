using System;

namespace cyraVel.Library
{
    /// <summary>
    /// The house-rent allowance row of a salary (parameter 01Al01) read through its sub-parameters:
    /// Amt1 the HRA received, Int_1 whether another residence is owned (2 Yes, 1 No), Int_2 the
    /// city (1 metro, 2 other), Amt2 the annual salary, Amt3 the rent actually paid.
    /// </summary>
    public class SalaryHra
    {
        private static Parameter sPrmHraCity;

        /// <summary>
        /// The city question among the HRA sub-parameters. Parameter's master list takes it while
        /// it is built, so it is made on first use, whichever of the two classes comes first.
        /// </summary>
        public static Parameter PrmHraCity
        {
            get
            {
                if (sPrmHraCity == null)
                {
                    Parameter lPrm = new Parameter("01Al0102", "HRA in which City ?", null, null, null, null, null, null, "1;Int_2;F;0|1|2;|Metro City|Other City", null);
                    if (sPrmHraCity == null) sPrmHraCity = lPrm;
                }
                return sPrmHraCity;
            }
        }

        private Anx_Sal_Othr mRowData;

        public SalaryHra(Anx_Sal_Othr pRowData)
        {
            mRowData = pRowData;
        }

        public Anx_Sal_Othr RowData { get { return mRowData; } }

        public double HraReceived { get { return mRowData.Amt1; } }
        public int AnyOtherResidence { get { return mRowData.Int_1; } }
        public int City { get { return mRowData.Int_2; } }
        public double AnnualSalary { get { return mRowData.Amt2; } }
        public double ActualRentPaid { get { return mRowData.Amt3; } }

        public string CityDesc { get { return City == 1 ? "Metro City" : "Other City"; } }

        /// <summary>
        /// Every question the HRA working needs is answered: the residence and city choices and
        /// the annual salary.
        /// </summary>
        public bool IsValid { get { return AnyOtherResidence != 0 && City != 0 && AnnualSalary > 0; } }
    }
}
