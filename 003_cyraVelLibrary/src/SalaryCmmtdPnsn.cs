using System;

namespace cyraVel.Library
{
    /// <summary>
    /// The commuted pension row of a salary (parameter 01Al07): Amt1 the pension received, Amt2 the
    /// deduction claimed.
    /// </summary>
    public class SalaryCmmtdPnsn
    {
        private Anx_Sal_Othr mRowData;

        public SalaryCmmtdPnsn(Anx_Sal_Othr pRowData)
        {
            mRowData = pRowData;
        }

        public Anx_Sal_Othr RowData { get { return mRowData; } }

        public double CP_Rcvd { get { return mRowData.Amt1; } }
        public double Deduction { get { return mRowData.Amt2; } }

        /// <summary>The deduction claimed is given.</summary>
        public bool IsValid { get { return Deduction > 0; } }
    }
}
