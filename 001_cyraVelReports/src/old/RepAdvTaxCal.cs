using cyraVel.Library;
using cyraVel.Common;
using abstraction.reporting;

namespace cyraVel.Reports.old
{
    /// <summary>
    /// The advance tax calculation: each item of the FrmAnxAdvTxCal grid that holds an amount,
    /// with its four instalment amounts and the current year's income, and the column totals.
    /// </summary>
    internal class RepAdvTaxCal : iTaxRLogic
    {
        private RoAdvTaxCal mRepOptions;

        internal RepAdvTaxCal(RoAdvTaxCal pOptions)
            : base(pOptions)
        {
            mRepOptions = pOptions;
        }

        public override void DefineLogic()
        {
            if (mRepOptions.Info.HasData)
            {
                ConstructAnxHeader(mRepOptions.ClyOffInfo);
                constructPageTitle("ADVANCE  TAX  CALCULATION");
                constructContent();
            }
        }

        private void constructContent()
        {
            int[] iKSz = { 40, 12, 12, 12, 12, 12 };
            RHAlignment[] lrc = {
                RHAlignment.left, RHAlignment.right, RHAlignment.right,
                RHAlignment.right, RHAlignment.right, RHAlignment.right };
            iTable iTbl = ConstructDefinedTable(report, 110, iKSz, lrc);
            iRow rr = AddRowToTable(new string[] {
                "Particulars", "Upto 15-Jun", "Upto 15-Sep", "Upto 15-Dec", "Upto 15-Mar", "Current Year" }, iTbl);
            rr.Borders = RBorders.all;

            double[] lTot = new double[5];
            foreach (Anx_AdvTax_Cal lAtc in Anx_AdvTax_Cal.ConstructGridDisplayData(mRepOptions.Info.AtcMn, mRepOptions.Info.FnlVals))
            {
                if (!lAtc.RowHasValue) continue;
                double[] lAmts = { lAtc.C_Q1Amt, lAtc.C_Q2Amt, lAtc.C_Q3Amt, lAtc.C_Q4Amt, lAtc.CurrIncm };
                string[] rValues = new string[6];
                rValues[0] = lAtc.C_Desc;
                for (int i = 0; i < lAmts.Length; i++)
                {
                    lTot[i] += lAmts[i];
                    rValues[i + 1] = FormatHelper.Num2Pic(lAmts[i], 1, eZeroStyle.ZeroAsDash);
                }
                rr = AddRowToTable(rValues, iTbl);
            }

            rr.Borders = RBorders.top;
            rr = AddRowToTable(new string[] { "",
                FormatHelper.Num2Pic(lTot[0], 1, eZeroStyle.ZeroAsZero), FormatHelper.Num2Pic(lTot[1], 1, eZeroStyle.ZeroAsZero),
                FormatHelper.Num2Pic(lTot[2], 1, eZeroStyle.ZeroAsZero), FormatHelper.Num2Pic(lTot[3], 1, eZeroStyle.ZeroAsZero),
                FormatHelper.Num2Pic(lTot[4], 1, eZeroStyle.ZeroAsZero) }, iTbl);
            rr.TotalCell(RTotals.underline, 1, 5);
        }
    }
}
