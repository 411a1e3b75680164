using System;

namespace cyraVel.Library
{
    /// <summary>
    /// The concessional rent accommodation row of the perquisites (parameter 01Pq02): Int_1 the city (1
    /// metro, 2 other), Amt1 the annual rental value, Amt2 the annual salary, Amt3 the rent recovered.
    /// </summary>
    public class SalaryCra
    {
        private Anx_Sal_Othr mRowData;

        public SalaryCra(Anx_Sal_Othr pRowData)
        {
            mRowData = pRowData;
        }

        public Anx_Sal_Othr RowData { get { return mRowData; } }

        public int City { get { return mRowData.Int_1; } }
        public double RentalValue { get { return mRowData.Amt1; } }
        public double AnnualSalary { get { return mRowData.Amt2; } }
        public double RentRcvrd { get { return mRowData.Amt3; } }

        public string CityDesc { get { return City == 1 ? "Metro City" : "Other City"; } }

        /// <summary>Nothing is entered.</summary>
        public bool IsEmpty { get { return City == 0 && RentalValue == 0 && AnnualSalary == 0 && RentRcvrd == 0; } }
        /// <summary>The city, the rental value and the annual salary are given.</summary>
        public bool IsValid { get { return City != 0 && RentalValue > 0 && AnnualSalary > 0; } }
    }
}
