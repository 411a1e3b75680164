using System;

namespace cyraVel.Library
{
    /// <summary>
    /// The rent free quarters row of the perquisites (parameter 01Pq01): Int_1 the city (1 metro, 2
    /// other), Amt1 the rental value, Amt2 the annual salary, Amt3 the furniture value, Amt4 the rent
    /// paid by the employee.
    /// </summary>
    public class SalaryRfq
    {
        private Anx_Sal_Othr mRowData;

        public SalaryRfq(Anx_Sal_Othr pRowData)
        {
            mRowData = pRowData;
        }

        public Anx_Sal_Othr RowData { get { return mRowData; } }

        public int City { get { return mRowData.Int_1; } }
        public double RentalValue { get { return mRowData.Amt1; } }
        public double AnnualSalary { get { return mRowData.Amt2; } }
        public double Furniture { get { return mRowData.Amt3; } }
        public double RentPd_Emplyee { get { return mRowData.Amt4; } }

        public string CityDesc { get { return City == 1 ? "Metro City" : "Other City"; } }

        /// <summary>Nothing is entered.</summary>
        public bool IsEmpty { get { return City == 0 && RentalValue == 0 && AnnualSalary == 0 && Furniture == 0 && RentPd_Emplyee == 0; } }
        /// <summary>The city and the annual salary are given.</summary>
        public bool IsValid { get { return City != 0 && AnnualSalary > 0; } }
    }
}
