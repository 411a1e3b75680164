using System;

namespace cyraVel.Library
{
    /// <summary>
    /// The gratuity row of a salary (parameter 01Al02) read through its sub-parameters: Amt1 the gratuity
    /// received, Int_1 whether under the Gratuity Act (1 No, 2 Yes), Int_2 whether retired after 24 Sep 1997
    /// (1 No, 2 Yes), Amt2 the gratuity received before, Amt3 the average monthly salary, Int_3 the
    /// completed years.
    /// </summary>
    public class SalaryGratuity
    {
        private Anx_Sal_Othr mRowData;

        public SalaryGratuity(Anx_Sal_Othr pRowData)
        {
            mRowData = pRowData;
        }

        public Anx_Sal_Othr RowData { get { return mRowData; } }

        public double GratReceived { get { return mRowData.Amt1; } }
        public int GratAct { get { return mRowData.Int_1; } }
        public int Retired_1997 { get { return mRowData.Int_2; } }
        public double PrvYrGrat { get { return mRowData.Amt2; } }
        public double AvgMthlySal { get { return mRowData.Amt3; } }
        public int NoCmpltdYrs { get { return mRowData.Int_3; } }

        /// <summary>
        /// Both questions of the gratuity working are answered.
        /// </summary>
        public bool IsValid { get { return GratAct != 0 && Retired_1997 != 0; } }
    }
}
