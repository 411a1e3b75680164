/*
 * Builds an account summary report: for each selected account it groups the account's transactions
 * into summaries and lays them out either as a vertical statement (opening balance, additions,
 * deductions, closing balance) or as a two-sided T-account. DefineLogic writes the company and
 * period header and then calls ConstructContent, which rebuilds four tables and resets the
 * running-total fields for every account. In the vertical layout, AS_TblHdgs_V writes the headings
 * before any summary rows are added. In the T layout, the debit and credit tables are filled first
 * and ConstructContentT then merges them side by side, so the table and total fields must still
 * hold the current account's values when it runs.
 */
using System;
using System.Collections.Generic;
using System.Collections;

using cyraVel.Reports.old;
using cyraVel.Common;
using ixdeVo.Library;
using sellaVex.Library;
using abstraction.reporting;

namespace ixdeVo.Reports.old
{
    internal class Rep_AccSmmry : iTaxRLogic
    {
        #region Local Variables
        /// <summary>
        /// Larger of the two side totals for the current T-format account; set in ConstructContent
        /// and printed at the foot of both merged columns by ConstructContentT.
        /// </summary>
        double mdFnlTot;
        /// <summary>
        /// mdFnlCrTot always accumulates the amounts placed in iTblDr and mdFnlDrTot those placed
        /// in iTblCr, both for the opening balance and for summary rows; the closing balance row is
        /// not added to either.
        /// </summary>
        double mdFnlDrTot;
        double mdFnlCrTot;
        /// <summary>
        /// Scratch row and values shared by every helper; each AddRowToTable call overwrites them,
        /// so they only describe the row just added.
        /// </summary>
        iRow rr;
        string[] rValues;

        /// <summary>
        /// Opening, addition, deduction and closing tables for the account being built; recreated
        /// per account and read by AS_TblHdgs_V and ConstructContentT.
        /// </summary>
        iTable iTblOb, iTblDr, iTblCr, iTblCb;
        RoAccSmry mRepOptions;
        #endregion Local Variables

        #region Constructors
        internal Rep_AccSmmry(RoAccSmry pOptions)
            : base(pOptions)
        {
            // Kept as the concrete options type so the report's own settings can be read; the base
            // receives the same object.
            mRepOptions = pOptions;
        }
        #endregion Constructors

        public override void DefineLogic()
        {
            // With no data nothing is built, not even the header.
            if (mRepOptions.FaHelper.HasData)
            {
                string sCoName = mRepOptions.FaHelper.FaClyMisc.Co_Name;
                // Falls back to the customer name when the company name has no content.
                sCoName = sCoName.HasContent() ? sCoName : mRepOptions.ClyOffInfo.Cust_Nm;
                string sHdr = "[For the Period : " + mRepOptions.AS_DtFrom_Str + " To " + mRepOptions.AS_DtTo_Str + "]";
                if (mRepOptions.AS_Tformat)
                {
                    ConstructCommonHeader(sCoName, sHdr);
                }
                else
                {
                    ConstructCommonHeader(sCoName, "A c c o u n t    S u m m a r y", sHdr);
                }
                ConstructContent();
            }
        }

        internal void ConstructContent()
        {
            int[] iCA;

            // Both layouts use four columns; only the widths of the first two differ.
            if (mRepOptions.AS_Tformat)
            {
                iCA = new int[] { 0, 26, 15, 15 };
            }
            else
            {
                iCA = new int[] { 2, 0, 15, 15 };
            }

            iTable it;
            RHAlignment[] rha = { RHAlignment.Left, RHAlignment.Left, RHAlignment.Right, RHAlignment.Right };
            string sAdd;
            Fa_Cly_Acc aMstr = null;
            Fa_Cly_Group gMstr = null;

            double dAddTot, dLessTot, dCB;
            int i;
            Fa_Cly_Acc aObj;
            SummaryMaster sm;
            IEnumerable<Summary> isSumm;
            int g;
            double dSmmr;

            for (i = 0; i < mRepOptions.SelFaClyAccs.Length; i++)
            {
                aObj = mRepOptions.SelFaClyAccs[i];
                // Fresh tables per account, so rows never carry over from the previous account.
                iTblOb = ConstructDefinedTable(report, iCA, rha);
                iTblDr = ConstructDefinedTable(report, iCA, rha);
                iTblCr = ConstructDefinedTable(report, iCA, rha);
                iTblCb = ConstructDefinedTable(report, iCA, rha);

                dAddTot = 0;
                dLessTot = 0;
                mdFnlTot = 0;
                mdFnlDrTot = 0;
                mdFnlCrTot = 0;

                aMstr = mRepOptions.FaHelper.DicAccounts[aObj.Acc_Code];
                gMstr = mRepOptions.FaHelper.DicGroups[aMstr.Fa_Grp_Id];

                // Groups the account's transactions into Summary entries; each non-zero entry
                // becomes one row below.
                sm = new SummaryMaster();
                foreach (var v in aMstr.FaClyTransColl)
                {
                    sm.PutInHashtable(v, aMstr.Acc_Code, SummaryMaster.SummaryMode.Account);
                }

                isSumm = sm.htSummaries.Values;
                g = gMstr.Grp_Catgory;
                if (mRepOptions.AS_Tformat)
                {
                    sAdd = "Balance B/f";
                    // Liability-type categories put a positive opening balance on the iTblCr side,
                    // others on the iTblDr side; e.g. an Assets account with Opng_Bal 500 gives
                    // "To Balance B/f" in iTblDr and mdFnlCrTot 500, while Opng_Bal -200 gives "By
                    // Balance B/f" in iTblCr and mdFnlDrTot 200.
                    switch (g)
                    {
                        case (int)FaHelper.eGroupCategory.Capital:
                        case (int)FaHelper.eGroupCategory.Deposits:
                        case (int)FaHelper.eGroupCategory.Loans_Liabilities:
                        case (int)FaHelper.eGroupCategory.Revenues:
                            sAdd = (aMstr.Opng_Bal > 0 ? "To " : "By ") + sAdd;
                            it = (aMstr.Opng_Bal > 0 ? iTblCr : iTblDr);
                            mdFnlCrTot = aMstr.Opng_Bal > 0 ? 0 : Math.Abs(aMstr.Opng_Bal);
                            mdFnlDrTot = aMstr.Opng_Bal > 0 ? aMstr.Opng_Bal : 0;
                            break;
                        default:
                            sAdd = (aMstr.Opng_Bal > 0 ? "To " : "By ") + sAdd;
                            it = (aMstr.Opng_Bal > 0 ? iTblDr : iTblCr);
                            mdFnlCrTot = aMstr.Opng_Bal > 0 ? aMstr.Opng_Bal : 0;
                            mdFnlDrTot = aMstr.Opng_Bal > 0 ? 0 : Math.Abs(aMstr.Opng_Bal);
                            break;
                    }
                    // A zero opening balance adds no row, but the totals above are still set (to
                    // 0).
                    if (!UtilsDouble.CheckExactValue(Math.Abs(aMstr.Opng_Bal), 0))
                    {
                        rValues = new string[] { "", sAdd, FormatHelper.Num2Pic(Math.Abs(aMstr.Opng_Bal), 2, 2), "" };
                        rr = AddRowToTable(rValues, it);
                    }
                }
                else
                {
                    // Headings must be added before the summary loop so they become the first rows
                    // of iTblDr and iTblCr.
                    AS_TblHdgs_V(gMstr.Grp_Catgory, aMstr.Acc_Name, aMstr.Opng_Bal);
                }

                foreach (Summary smr in isSumm)
                {
                    // Credit over debit goes to iTblDr as an addition, the reverse to iTblCr as a
                    // deduction stored as a positive amount; e.g. Credit 100, Debit 350 gives
                    // -250, shown as 250 in iTblCr. Values CheckExactValue treats as zero add no
                    // row.
                    dSmmr = smr.Credit - smr.Debit;
                    if (dSmmr > 0 && !UtilsDouble.CheckExactValue(dSmmr, 0))
                    {
                        rValues = new string[] { "", smr.AccNames(mRepOptions.FaHelper.DicAccounts), FormatHelper.Num2Pic(dSmmr, 2, 2), "" };
                        rr = AddRowToTable(rValues, iTblDr);
                        // The addition row is indented only in the T layout; the deduction row
                        // only in the vertical layout.
                        if (mRepOptions.AS_Tformat) rr[1].Para.SetIndent(RIndent.Left, 2);
                        dAddTot += dSmmr;
                        mdFnlCrTot += dSmmr;
                    }
                    else if (dSmmr < 0 && !UtilsDouble.CheckExactValue(dSmmr, 0))
                    {
                        dSmmr = -dSmmr;
                        rValues = new string[] { "", smr.AccNames(mRepOptions.FaHelper.DicAccounts), FormatHelper.Num2Pic(dSmmr, 2, 2), "" };
                        rr = AddRowToTable(rValues, iTblCr);
                        if (!mRepOptions.AS_Tformat) rr[1].Para.SetIndent(RIndent.Left, 2);
                        dLessTot += dSmmr;
                        mdFnlDrTot += dSmmr;
                    }
                }

                dCB = aMstr.ClosingBalance;
                if (mRepOptions.AS_Tformat)
                {
                    sAdd = "Balance C/f";
                    // The carried-forward row goes on the side opposite to where a positive
                    // opening balance of the same category goes, and is added even when the
                    // closing balance is zero.
                    switch (g)
                    {
                        case (int)FaHelper.eGroupCategory.Capital:
                        case (int)FaHelper.eGroupCategory.Deposits:
                        case (int)FaHelper.eGroupCategory.Loans_Liabilities:
                        case (int)FaHelper.eGroupCategory.Revenues:
                            sAdd = (dCB > 0 ? "To " : "By ") + sAdd;
                            it = (aMstr.ClosingBalance > 0 ? iTblDr : iTblCr);
                            break;
                        default:
                            sAdd = (dCB > 0 ? "To " : "By ") + sAdd;
                            it = (aMstr.ClosingBalance > 0 ? iTblCr : iTblDr);
                            break;
                    }
                    rValues = new string[] { "", sAdd, FormatHelper.Num2Pic(Math.Abs(dCB), 2, 2), "" };
                    rr = AddRowToTable(rValues, it);

                    // Both merged columns show this same foot total; e.g. opening 500 in iTblDr
                    // and a 300 deduction give Max(300, 500) = 500.
                    mdFnlTot = Math.Max(mdFnlDrTot, mdFnlCrTot);
                    // Accounts with no opening balance and no movement get no merged table.
                    if (aMstr.Opng_Bal != 0 || dAddTot != 0 || dLessTot != 0)
                    {
                        ConstructContentT(g, aMstr.Acc_Name);
                    }
                }
                else
                {
                    // Vertical totals: additions subtotal, then OpeningBalAbs plus additions in
                    // the outer column, then the deductions subtotal.
                    rValues = new string[] { "", "", "", FormatHelper.Num2Pic(dAddTot, 2, 2) };
                    rr = AddRowToTable(rValues, iTblDr, 0, 2);
                    rr[2].TotalCell = RTotals.Table;

                    rValues = new string[] { "", "", "", FormatHelper.Num2Pic(aMstr.OpeningBalAbs + dAddTot, 2, 2) };
                    rr = AddRowToTable(rValues, iTblDr, 0, 2);
                    rr[3].TotalCell = RTotals.Column;

                    rValues = new string[] { "", "", "", FormatHelper.Num2Pic(dLessTot, 2, 2) };
                    rr = AddRowToTable(rValues, iTblCr, 0, 2);
                    rr[2].TotalCell = RTotals.Table;

                    // A zero closing balance is labelled Dr.
                    rValues = new string[] { "", "Closing Balance As On " + mRepOptions.AS_DtTo_Str, (dCB >= 0 ? "Dr" : "Cr"), FormatHelper.Num2Pic(Math.Abs(dCB), 2, 2) };
                    rr = AddRowToTable(rValues, iTblCb, 0, 2);
                    rr[3].TotalCell = RTotals.Table2;
                }

                // Accounts with no opening balance and no movement are kept out of print entirely,
                // and no page break is added for them.
                if (aMstr.Opng_Bal == 0 && dAddTot == 0 && dLessTot == 0)
                {
                    iTblOb.Print = false;
                    iTblDr.Print = false;
                    iTblCr.Print = false;
                    iTblCb.Print = false;
                }
                else if (i + 1 != mRepOptions.SelFaClyAccs.Length)
                {
                    // Page breaks separate printed accounts; none follows the last selected
                    // account.
                    report.AddPageBreak();
                }
            }
        }

        /// <summary>
        /// Writes the vertical layout's heading rows: column header, underlined account name and
        /// opening balance in iTblOb, plus the addition and deduction captions that open iTblDr and
        /// iTblCr.
        /// </summary>
        void AS_TblHdgs_V(int sCateg, string sAccNm, double dOpngBal)
        {
            string sDrAdd = "Add :-";
            string sCrLess = "Less :-";

            string sDrCr;

            AS_MnHdg(iTblOb);
            rValues = new string[] { "", sAccNm, "", "" };
            rr = AddRowToTable(rValues, iTblOb, 0, 3);
            rr[1].Para.Texts[0].SetUnderlineProperties(RUnderlineStyle.Dash, '=');

            // Zero or positive opening balance is shown as Dr.
            sDrCr = dOpngBal >= 0 ? "Dr" : "Cr";
            rValues = new string[] { "", "Opening Balance", sDrCr, FormatHelper.Num2Pic(Math.Abs(dOpngBal), 2, 2) };
            rr = AddRowToTable(rValues, iTblOb, 0, 2);

            rr = AddRowToTable(iTblOb, 4);

            // Categories outside both lists keep the bare "Add :-" and "Less :-" captions.
            switch (sCateg)
            {
                case (int)FaHelper.eGroupCategory.Capital:
                case (int)FaHelper.eGroupCategory.Deposits:
                case (int)FaHelper.eGroupCategory.Loans_Liabilities:
                case (int)FaHelper.eGroupCategory.Revenues:
                    sDrAdd = "Add :- Additions (Credits) during the Period";
                    sCrLess = "Less :- Deductions (Debits) during the Period";
                    break;
                default:
                    if (sCateg == (int)FaHelper.eGroupCategory.Assets || sCateg == (int)FaHelper.eGroupCategory.Expenses || sCateg == (int)FaHelper.eGroupCategory.Duties_And_Taxes || sCateg == (int)FaHelper.eGroupCategory.Duties_And_Taxes_Stat)
                    {
                        sDrAdd = "Add :- Additions (Debits) during the Period";
                        sCrLess = "Less :- Deductions (Credits) during the Period";
                    }
                    break;
            }
            // Checked after the switch so it overrides the Assets captions; the name match ignores
            // case, so "Bank", "BANK" or "Bankers" all qualify.
            if (sCateg == (int)FaHelper.eGroupCategory.Assets && sAccNm.ToLower().IndexOf("bank") >= 0)
            {
                sDrAdd = "Add :- Received (Debits) during the Period";
                sCrLess = "Less :- Utilised (Credits) during the Period";
            }
            rValues = new string[] { "", sDrAdd, "", "" };
            rr = AddRowToTable(rValues, iTblDr, 0, 3);
            rr[1].Para.Texts[0].TextStyle = RTextStyle.Bold;
            rValues = new string[] { "", sCrLess, "", "" };
            rr = AddRowToTable(rValues, iTblCr, 0, 3);
            rr[1].Para.Texts[0].TextStyle = RTextStyle.Bold;
        }

        /// <summary>
        /// Tbl Header
        /// </summary>
        /// <param name="iTbl"></param>
        void AS_MnHdg(iTable iTbl)
        {
            // Column header row with a header border, used for the opening table in the vertical
            // layout.
            rValues = new string[] { "", "P a r t i c u l a r s", "Amount (Rs)", "Amount (Rs)" };
            rr = AddRowToTable(rValues, iTbl);
            rr.Borders = RBorders.Header;
        }

        /// <summary>
        /// Merges the already filled iTblDr and iTblCr row by row into one five-column T-account
        /// table, with a blank narrow column between the sides, then hides the originals and adds
        /// the balancing foot row.
        /// </summary>
        internal void ConstructContentT(int sCateg, string sAccName)
        {
            int[] iCA = { 26, 15, 0, 26, 15 };
            int iCount, i;
            iRow rNew, rcDr, rcCr;
            RHAlignment[] rha = { RHAlignment.Left, RHAlignment.Right, RHAlignment.Center, RHAlignment.Left, RHAlignment.Right };

            iTable iTdbl = ConstructDefinedTable(report, 90, iCA, rha);
            iTable iTcDr = iTblDr;
            iTable iTcCr = iTblCr;

            AS_MnHdg_T(iTdbl, sAccName);

            // For liability-type categories the two sides are swapped so each source table lands
            // under the column matching its balances.
            switch (sCateg)
            {
                case (int)FaHelper.eGroupCategory.Capital:
                case (int)FaHelper.eGroupCategory.Deposits:
                case (int)FaHelper.eGroupCategory.Loans_Liabilities:
                case (int)FaHelper.eGroupCategory.Revenues:
                    iTcDr = iTblCr;
                    iTcCr = iTblDr;
                    break;
            }

            // Runs to the longer table's row count; when one side runs out, its cells in the
            // merged row stay empty.
            for (iCount = Math.Max(iTblDr.Rows.Count, iTblCr.Rows.Count), i = 0; i < iCount; i++)
            {
                rNew = iTdbl.NewRow();
                rcDr = null;
                rcCr = null;

                if (i < iTcDr.Rows.Count) rcDr = iTcDr.Rows[i];
                if (i < iTcCr.Rows.Count) rcCr = iTcCr.Rows[i];

                // Copies two cells of the source row into the merged row, the debit side starting
                // at column 0 and the credit side at column 3.
                if (rcDr != null) rNew.ImportCells(rcDr, 1, 0, 2);
                if (rcCr != null) rNew.ImportCells(rcCr, 1, 3, 2);
            }

            // The source tables stay in the report but are not printed, so their rows appear only
            // in the merged table.
            iTblDr.Print = false;
            iTblCr.Print = false;
            rValues = new string[] { "", FormatHelper.Num2Pic(mdFnlTot, 2, 2), "", "", FormatHelper.Num2Pic(mdFnlTot, 2, 2) };
            rr = AddRowToTable(rValues, iTdbl);
            rr[1].TotalCell = RTotals.Table2;
            rr[4].TotalCell = RTotals.Table2;
            iTdbl.TextSize = RTextSize.Small;
        }

        /// <summary>
        /// Tbl Header
        /// </summary>
        /// <param name="iTbl"></param>
        /// <param name="sAccName"></param>
        void AS_MnHdg_T(iTable iTbl, string sAccName)
        {
            // Account title row across all five columns, then the two-sided column header.
            rValues = new string[] { "A/c : " + sAccName, "", "", "", "" };
            rr = AddRowToTable(rValues, iTbl, 0, 5);
            rr[0].HAlign = RHAlignment.Center;
            rValues = new string[] { "P a r t i c u l a r s", "Amount (Dr)", "", "P a r t i c u l a r s", "Amount (Cr)" };
            rr = AddRowToTable(rValues, iTbl);
            rr.Borders = RBorders.Header;
        }
    }
}
