/*
 * Lays out the advance tax report. It starts with a common header: the firm name, a title with
 * Constants.YearAssNext, and the client's code and name. Below that is one six-column table whose
 * first row holds the captions with all borders. Each item that has a value then adds its
 * description and five amounts.
 */
using System;
using abstraction.reporting;
using cyraVel.Common;
using cyraVel.Library;

namespace cyraVel.Reports.old
{
    /// <summary>
    /// The advance tax calculation of the client (FrmAnxAdvTxCal's report): each item with an
    /// amount, by instalment, and the current year's income.
    /// </summary>
    internal class RepAdvTaxCal : iTaxRLogic
    {
        private AdvTxCalInfo mInfo;
        private iClientInterface mClient;

        internal RepAdvTaxCal(ReportOptionsBasic pOptions, AdvTxCalInfo pInfo, iClientInterface pClient)
            : base(pOptions)
        {
            mInfo = pInfo;
            mClient = pClient;
        }

        public override void DefineLogic()
        {
            Mst_Cly_Off lClient = mClient.CurrentClient;
            ConstructCommonHeader(mClient.DataManager.LoginInfo.License.FirmName,
                "ADVANCE  TAX  CALCULATION  [" + Constants.YearAssNext + "]", lClient.Cust_Cd + " - " + lClient.Cust_Nm);
            // One width of 40 plus five of 13 match the six captions and the six cells added per
            // row. The first column is left-aligned text and the rest are right-aligned amounts.
            iTable lTable = ConstructDefinedTable(report, 120, new int[] { 40, 13, 13, 13, 13, 13 },
                new RHAlignment[] { RHAlignment.Left, RHAlignment.Right, RHAlignment.Right, RHAlignment.Right, RHAlignment.Right, RHAlignment.Right });
            iRow lHeader = AddRowToTable(new string[] { "Particulars", "Upto 15 Jun", "Upto 15 Sep", "Upto 15 Dec", "Upto 15 Mar", "Curr. Year" }, lTable);
            lHeader.Borders = RBorders.All;
            foreach (Anx_AdvTax_Cal lItem in mInfo.AtcMn)
            {
                // Items whose RowHasValue is false print no row.
                if (!lItem.RowHasValue) continue;
                // Zero amounts print as a dash.
                AddRowToTable(new string[] { lItem.C_Desc,
                    FormatHelper.Num2Pic(lItem.C_Q1Amt, 1, eZeroStyle.ZeroAsDash), FormatHelper.Num2Pic(lItem.C_Q2Amt, 1, eZeroStyle.ZeroAsDash),
                    FormatHelper.Num2Pic(lItem.C_Q3Amt, 1, eZeroStyle.ZeroAsDash), FormatHelper.Num2Pic(lItem.C_Q4Amt, 1, eZeroStyle.ZeroAsDash),
                    FormatHelper.Num2Pic(lItem.CurrIncm, 1, eZeroStyle.ZeroAsDash) }, lTable);
            }
        }
    }
}
