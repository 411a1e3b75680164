/*
 * Builds a per-account cost-centre summary report, printed either as a two-sided T-account or as a
 * vertical opening/additions/deductions/closing statement depending on CCS_Tformat. For each
 * selected account, SummaryMaster groups the account's transactions into Summary buckets.
 * Rep_FaCostSmmry then merges those buckets by display name, sorts them and routes each amount
 * into debit-side or credit-side tables according to the account group's category. The report
 * instance shares its working tables, running totals and current row in fields, which each account
 * iteration of ConstructContent resets before use. In T format, ConstructContentT runs last for
 * each account and merges the two side tables into one five-column table.
 */
using System;
using System.Collections.Generic;
using System.Text;

using abstraction.reporting;

using cyraVel.Common;
using cyraVel.Library;
using cyraVel.Reports.old;

using ixdeVo.Library;


namespace ixdeVo.Reports.old
{
    /// <summary>
    /// Report logic holding per-account working state in fields; ConstructContent reassigns them on
    /// each account iteration, so the helper methods below only act on the account currently being
    /// processed.
    /// </summary>
    class Rep_FaCostSmmry : iTaxRLogic
    {
        /// <summary>
        /// Running totals of the left (Dr) and right (Cr) sides of the T-format table, plus the
        /// larger of the two, which is printed as both column totals.
        /// </summary>
        double mdFnlTot = 0; double mdFnlDrTot = 0; double mdFnlCrTot = 0;
        iRow rr; string[] rValues;
        /// <summary>
        /// Opening, additions, deductions and closing tables for one account. In vertical format
        /// iTblDr holds the "Add" rows and iTblCr the "Less" rows. In T format they become the two
        /// halves of the merged table.
        /// </summary>
        iTable iTblOb, iTblDr, iTblCr, iTblCb; 
        RoCostCntrSmry mRepOptions;

        internal Rep_FaCostSmmry(RoCostCntrSmry pOptions)
            : base(pOptions) { mRepOptions = pOptions; }
        /// <summary>
        /// Writes nothing unless the helper reports data. Falls back to the office's full name when
        /// the configured company name has no content.
        /// </summary>
        public override void DefineLogic()
        {
            if (mRepOptions.FaHelper.HasData)
            {
                string lCompName = mRepOptions.FaHelper.FaClyMisc.Co_Name;
                lCompName = (UtilsString.HasContent(lCompName)) ? lCompName : mRepOptions.ClyOffInfo.FullName;
                string lDateRange = string.Concat(@"[For the Period : ", mRepOptions.CCS_DtFrom_Str, " To ", mRepOptions.CCS_DtTo_Str, "]");
                // The T format passes no spaced-out title to the header. The vertical format adds
                // one between the company name and the period.
                if (mRepOptions.CCS_Tformat)
                {
                    ConstructCommonHeader(lCompName, lDateRange);
                }
                else
                {
                    ConstructCommonHeader(lCompName, @"C o s t    C e n t r e    S u m m a r y", lDateRange);
                }
                ConstructContent();
            }
        }
        internal void ConstructContent()
        {
            int[] lSNo;
            // Column widths per format. T format uses a wide particulars column in slot 1, and
            // vertical format a narrow leading slot 0.
            if (mRepOptions.CCS_Tformat) { lSNo = new int[] { 0, 26, 15, 15 }; }
            else { lSNo = new int[] { 2, 0, 15, 15 }; }

            iTable iTblFnl;
            RHAlignment[] lHAls = { RHAlignment.left, RHAlignment.left, RHAlignment.right, RHAlignment.right };
            string lBalCF; Fa_Cly_Acc lCostCnt = null; Fa_Cly_Group lGroup = null; double lDrTot = 0, lCrTot = 0;
            // One pass per selected account. A fresh set of tables and zeroed totals keeps amounts
            // from leaking between accounts.
            for (int i = 0; i < mRepOptions.SelFaClyAccs.Length; i++)
            {
                Fa_Cly_Acc rFca = mRepOptions.SelFaClyAccs[i];

                iTblOb = ConstructDefinedTable(report, lSNo, lHAls);
                iTblDr = ConstructDefinedTable(report, lSNo, lHAls);
                iTblCr = ConstructDefinedTable(report, lSNo, lHAls);
                iTblCb = ConstructDefinedTable(report, lSNo, lHAls);
                iTblFnl = null;
                lDrTot = 0;
                lCrTot = 0;
                mdFnlTot = 0; mdFnlDrTot = 0; mdFnlCrTot = 0;
                // Looks up the full account record and its group by code. A code missing from
                // DicAccounts makes the Dictionary indexer throw KeyNotFoundException.
                lCostCnt = mRepOptions.FaHelper.DicAccounts[rFca.Acc_Code];
                lGroup = mRepOptions.FaHelper.DicGroups[lCostCnt.Fa_Grp_Id];

                // Cost mode keys each transaction line by its Smry_Code, so each resulting Summary
                // carries exactly one code.
                SummaryMaster lSummaryMaster = new SummaryMaster();
                for (int k = 0; k < lCostCnt.FaClyTransColl.Count; k++)
                {
                    lSummaryMaster.PutInHashtable(lCostCnt.FaClyTransColl[k], lCostCnt.Acc_Code, SummaryMaster.SummaryMode.Cost);
                }

                ICollection<Summary> lSums = lSummaryMaster.htSummaries.Values;
                // Categories 1, 4, 6 and 8 swap the role of the two tables throughout this method
                // and ConstructContentT. In those categories credits are written to iTblDr and
                // debits to iTblCr, and the merged T table later swaps them back so credits print
                // on the right.
                int lCrGrpType = lGroup.Grp_Catgory;
                if (mRepOptions.CCS_Tformat)
                {

                    lBalCF = "Balance B/f";
                    switch (lCrGrpType)
                    {
                        case 1:
                        case 4:
                        case 6:
                        case 8:
                            lBalCF = ((lCostCnt.Opng_Bal > 0) ? "To " : "By ") + lBalCF;
                            // A positive opening balance goes to the table that ends up on the
                            // left (Dr) side after the category swap. For example, in category 4 a
                            // balance of 1200 goes to iTblCr, which ConstructContentT places on
                            // the left.
                            iTblFnl = ((lCostCnt.Opng_Bal > 0) ? iTblCr : iTblDr);
                            // Seeds the side totals with the opening balance. For example, 1200
                            // gives Dr 1200 and Cr 0, and -300 gives Dr 0 and Cr 300.
                            mdFnlCrTot = (lCostCnt.Opng_Bal > 0) ? 0 : Math.Abs(lCostCnt.Opng_Bal);
                            mdFnlDrTot = (lCostCnt.Opng_Bal > 0) ? lCostCnt.Opng_Bal : 0;
                            break;
                        default:
                            lBalCF = ((lCostCnt.Opng_Bal > 0) ? "To " : "By ") + lBalCF;
                            iTblFnl = ((lCostCnt.Opng_Bal > 0) ? iTblDr : iTblCr);
                            mdFnlCrTot = (lCostCnt.Opng_Bal > 0) ? 0 : Math.Abs(lCostCnt.Opng_Bal);
                            mdFnlDrTot = (lCostCnt.Opng_Bal > 0) ? lCostCnt.Opng_Bal : 0;
                            break;
                    }
                    // An exactly-zero opening balance prints no B/f row.
                    if (!UtilsDouble.CheckExactValue(lCostCnt.Opng_Bal, 0))
                    {
                        rValues = new string[] { "", lBalCF, FormatHelper.Num2Pic(Math.Abs(lCostCnt.Opng_Bal), 2), "" };
                        rr = AddRowToTable(rValues, iTblFnl);
                    }
                }
                else
                {
                    CS_TblHdgs_V(lGroup.Grp_Catgory, lCostCnt.Acc_Name, lCostCnt.Opng_Bal);
                }


                Dictionary<string, Summary> lDicSums = new Dictionary<string, Summary>();
                foreach (Summary lSum in lSums)
                {
                    // Keys are display names so that rows print alphabetically. Two summaries
                    // resolving to the same names share one key, and their amounts are combined.
                    string lName = lSum.AccNames(mRepOptions.FaHelper.DicAccounts);
                    Summary lPrev;
                    if (lDicSums.TryGetValue(lName, out lPrev)) { lPrev.mDebit += lSum.mDebit; lPrev.mCredit += lSum.mCredit; }
                    else { lDicSums[lName] = lSum; }
                }
                // Sorting the display-name keys fixes the print order. The Summary objects were
                // merged in place, so their amounts already include any duplicates.
                List<string> lSKeys = new List<string>(lDicSums.Keys);
                lSKeys.Sort();

                foreach (string lSKey in lSKeys)
                {
                    Summary lSum = lDicSums[lSKey];
                    double lBalance = 0;
                    // With net totals on, each counterpart prints one net figure. For example,
                    // Credit 500 and Debit 200 give 300, printed as a credit row; Credit 100 and
                    // Debit 250 give -150, printed as a debit row of 150. With net totals off, the
                    // credit and the debit each print as their own row.
                    if (mRepOptions.CCS_NetTotal) { lBalance = lSum.Credit - lSum.Debit; }
                    else { lBalance = lSum.Credit; }
                    if (lBalance > 0 && !UtilsDouble.CheckExactValue(lBalance, 0))
                    {
                        rValues = new string[] { "", lSKey, FormatHelper.Num2Pic(lBalance, 2), "" };
                        // Credits go to iTblDr for categories 1, 4, 6 and 8 and to iTblCr
                        // otherwise, matching the swap described above.
                        switch (lCrGrpType)
                        {
                            case 1:
                            case 4:
                            case 6:
                            case 8:
                                rr = AddRowToTable(rValues, iTblDr);
                                break;
                            default:
                                rr = AddRowToTable(rValues, iTblCr);
                                break;
                        }
                        // Indent applies only in T format here, whereas AddNetTotalInfoToReport
                        // indents only in vertical format.
                        if (mRepOptions.CCS_Tformat) { rr[1].Para.SetIndent(RIndent.firstLineOnly, 2); }
                        lCrTot += lBalance;
                        mdFnlCrTot += lBalance;
                    }
                    else if (mRepOptions.CCS_NetTotal && lBalance < 0 && !UtilsDouble.CheckExactValue(lBalance, 0))
                    {
                        // Negative net balances are flipped positive inside the helper and added
                        // to the debit totals.
                        AddNetTotalInfoToReport(ref lDrTot, lCrGrpType, lSKey, ref lBalance);
                    }
                    // Without net totals the debit side is printed separately after the credit
                    // row, so a counterpart can appear twice.
                    if (!mRepOptions.CCS_NetTotal)
                    {
                        lBalance = lSum.Debit;
                        if (!UtilsDouble.CheckExactValue(lBalance, 0))
                        {
                            AddNetTotalInfoToReport(ref lDrTot, lCrGrpType, lSKey, ref lBalance);
                        }
                    }
                }
                // Returns 0 unless the selected account is of type 1. Otherwise it returns the
                // account's signed share of current-year profit, already written as a row.
                double lPLHelper = PrintProfLossShareIfCapital(iTblDr, iTblCr, rFca);
                if (lPLHelper != 0)
                {
                    // A positive share counts as credit and a negative one as debit. For example,
                    // -800 adds 800 to both debit totals.
                    lDrTot += (lPLHelper > 0) ? 0 : Math.Abs(lPLHelper);
                    lCrTot += (lPLHelper > 0) ? lPLHelper : 0;
                    mdFnlDrTot += (lPLHelper > 0) ? 0 : Math.Abs(lPLHelper);
                    mdFnlCrTot += (lPLHelper > 0) ? lPLHelper : 0;
                }

                // The share is taken out of the closing balance. For example, closing 5000 with a
                // share of 2000 carries forward 3000.
                double lBalanceCarriedForward = lCostCnt.ClosingBalance - lPLHelper;

                if (mRepOptions.CCS_Tformat)
                {
                    lBalCF = "Balance C/f";
                    switch (lCrGrpType)
                    {
                        case 1:
                        case 4:
                        case 6:
                        case 8:
                            // The carried-forward row sits on the side opposite its sign's natural
                            // side, with "To"/"By" chosen so positive and negative balances read
                            // correctly for each category group.
                            lBalCF = ((lBalanceCarriedForward > 0) ? "By " : "To ") + lBalCF;
                            iTblFnl = (lBalanceCarriedForward > 0) ? iTblDr : iTblCr;
                            break;
                        default:
                            lBalCF = ((lBalanceCarriedForward > 0) ? "To " : "By ") + lBalCF;
                            iTblFnl = (lBalanceCarriedForward > 0) ? iTblCr : iTblDr;
                            break;
                    }
                    rValues = new string[] { "", lBalCF, FormatHelper.Num2Pic(Math.Abs(lBalanceCarriedForward), 2), "" };
                    rr = AddRowToTable(rValues, iTblFnl);
                    // The C/f row is not added into either running total, so both column totals
                    // print the larger side. For example, Dr 1000 and Cr 1500 print 1500 on both
                    // sides.
                    mdFnlTot = Math.Max(mdFnlDrTot, mdFnlCrTot);
                    // Replaces iTblFnl with the merged T table so the empty-account check below
                    // can hide it too.
                    ConstructContentT(lCrGrpType, lCostCnt.Acc_Name, out iTblFnl);
                }
                else
                {
                    double lDr = 0, lCr = 0; ;
                    // For categories 1, 4, 6 and 8 the credit total feeds the Add subtotal,
                    // because those categories placed credits in iTblDr.
                    switch (lCrGrpType)
                    {
                        case 1:
                        case 4:
                        case 6:
                        case 8:
                            lDr = lCrTot; lCr = lDrTot;
                            break;
                        default:                         
                            lDr = lDrTot; lCr = lCrTot; 
                            break;
                   }
                    // Subtotal row for the additions. The TotalCell markers tell the reporting
                    // layer how to treat each figure.
                    rValues = new string[] { "", "", "", FormatHelper.Num2Pic(lDr, 2) };
                    rr = AddRowToTable(rValues, iTblDr);
                    rr[2].TotalCell = RTotals.rowSums;

                    // Opening balance (absolute) plus additions gives the running figure before
                    // deductions. For example, 1000 + 400 = 1400.
                    rValues = new string[] { "", "", "", FormatHelper.Num2Pic(lCostCnt.OpeningBalAbs + lDr, 2) };
                    rr = AddRowToTable(rValues, iTblDr);
                    rr[3].TotalCell = RTotals.colSums;

                    rValues = new string[] { "", "", "", FormatHelper.Num2Pic(lCr, 2) };
                    rr = AddRowToTable(rValues, iTblCr);
                    rr[2].TotalCell = RTotals.rowSums;

                    // Labels the closing balance Dr when zero or positive and Cr when negative,
                    // printing its absolute value.
                    rValues = new string[] { "", string.Concat("Closing Balance As On ", mRepOptions.CCS_DtTo_Str), 
                        (lBalanceCarriedForward >= 0) ? "Dr" : "Cr",  FormatHelper.Num2Pic(Math.Abs(lBalanceCarriedForward), 2) };
                    rr = AddRowToTable(rValues, iTblCb, 0, 2);
                    rr[3].TotalCell = RTotals.rowAbsolute;
                }
                // An account with no opening balance and no movement is hidden entirely rather
                // than printed empty. Such accounts also trigger no page break.
                if (lCostCnt.Opng_Bal == 0 && lDrTot == 0 && lCrTot == 0)
                {
                    iTblOb.Print = false; iTblDr.Print = false; iTblCr.Print = false; iTblCb.Print = false;
                    if (iTblFnl != null) { iTblFnl.Print = false; }
                }
                else
                {
                    // No break after the last account, so the report doesn't end on a blank page.
                    if (mRepOptions.CCS_AccOnNewPg && i + 1 < mRepOptions.SelFaClyAccs.Length) { report.AddPageBreak(); }
                }
            }
        }
        /// <summary>
        /// Writes one debit-side row and adds it to both debit totals. The balance is passed by ref
        /// because it is negated in place when net totals are on.
        /// </summary>
        private void AddNetTotalInfoToReport(ref double dDrTot, int lCrGrpType, string lSumAccName, ref double lBalance)
        {
            // Under net totals the caller passes a negative net balance, and negating it prints a
            // positive amount.
            if (mRepOptions.CCS_NetTotal) { lBalance = -lBalance; }
            rValues = new string[] { "", lSumAccName, FormatHelper.Num2Pic(lBalance, 2), "" };
            switch (lCrGrpType)
            {
                case 1:
                case 4:
                case 6:
                case 8:
                    rr = AddRowToTable(rValues, iTblCr);
                    break;
                default:
                    rr = AddRowToTable(rValues, iTblDr);
                    break;
            }
            // Indent applies only in vertical format, the reverse of the credit rows in
            // ConstructContent.
            if (!mRepOptions.CCS_Tformat) { rr[1].Para.SetIndent(RIndent.firstLineOnly, 2); }
            dDrTot = dDrTot + lBalance;
            mdFnlDrTot += lBalance;
        }
        /// <summary>
        /// Adds a row for a capital account's share of the current year's result and returns the
        /// signed amount so the caller can adjust totals.
        /// </summary>
        internal double PrintProfLossShareIfCapital(iTable iTblDr, iTable iTblCr, Fa_Cly_Acc rFca)
        {
            double lPLHelper = 0;
            if (rFca.Acc_Type == 1)
            {
                // Profit_Ratio is a percentage. For example, 25 with a current profit of 8000
                // gives 2000.
                lPLHelper = rFca.Profit_Ratio * mRepOptions.FaHelper.CurrYrProfit / 100;
                if (!UtilsDouble.CheckExactValue(lPLHelper, 0))
                {
                    string lPLString = (lPLHelper > 0) ? "Net Profit b/d (P&L A/c)" : "Net Loss b/d (P&L A/c)";
                    // Later checks override earlier ones, so the I & E heading wins over the "BP"
                    // status wording, which wins over the default wording.
                    if (Status.IsStatusTrue(mRepOptions.ClyOffInfo.Status, "BP"))
                    {
                        lPLString = (lPLHelper > 0) ? "Share of Profit (P&L A/c) @ " + rFca.Profit_Ratio + "%" : "Share of Loss (P&L A/c) @ " + rFca.Profit_Ratio + "%";
                    }
                    if (mRepOptions.FaHelper.FaClyMisc.PL_Headg == PL_Hdg.IE)
                    {
                        lPLString = (lPLHelper > 0) ? "Net Surplus as per I & E A/c" : "Net Defecit as per I & E A/c";
                    }
                    // Profit goes to iTblDr and loss to iTblCr.
                    iTable iTbl = (lPLHelper > 0) ? iTblDr : iTblCr;
                    if (mRepOptions.CCS_Tformat)
                    {
                        rValues = new string[] { "", lPLString, FormatHelper.Num2Pic(Math.Abs(lPLHelper), 2), "" };
                    }
                    else { rValues = new string[] { "", lPLString, FormatHelper.Num2Pic(Math.Abs(lPLHelper), 2), "" }; }
                    rr = AddRowToTable(rValues, iTbl); rr[1].Para.SetIndent(RIndent.firstLineOnly, 2);
                }
            }
            return lPLHelper;
        }
        /// <summary>
        /// Builds the vertical format's opening block and labels the Add and Less tables with
        /// wording chosen by the group category.
        /// </summary>
        private void CS_TblHdgs_V(int lCrGrpType, string sAccNm, double dOpngBal)
        {
            string sOB, sAdInfoAdd = "Add :-", sAdInfoLess = "Less :-";
            CS_MnHdg_V(iTblOb);
            rValues = new string[] { "", sAccNm, "", "" };
            rr = AddRowToTable(rValues, iTblOb, 0, 2);
               rr = AddRowToTable(iTblOb, 4);
            // Underlines the account name with '~', sized to the name length but never wider than
            // the cell.
            rr.Cells[0].SetLineSepMode('~', Math.Min(sAccNm.Length, rr.Cells[0].Width));
            // The opening balance is labelled Dr when zero or positive, and its absolute value is
            // printed.
            sOB = (dOpngBal >= 0) ? "Dr" : "Cr"; rValues = new string[] { "", "Opening Balance", sOB, FormatHelper.Num2Pic(Math.Abs(dOpngBal), 2) };
            rr = AddRowToTable(rValues, iTblOb, 0, 2);
            rr = AddRowToTable(iTblOb, 4);

            // Categories outside 1 to 8 keep the bare "Add :-" and "Less :-" labels.
            switch (lCrGrpType)
            {
                case 1:
                case 4:
                case 6:
                case 8:
                    sAdInfoAdd = "Add :- Additions (Credits) during the Period";
                    sAdInfoLess = "Less :- Deductions (Debits) during the Period";
                    break;
                case 2:
                case 3:
                case 5:
                case 7:
                    sAdInfoAdd = "Add :- Additions (Debits) during the Period";
                    sAdInfoLess = "Less :- Deductions (Credits) during the Period";
                    break;
            }
            // A category-2 account whose name contains "bank" in any letter case gets
            // received/utilised wording instead.
            if (lCrGrpType == 2 && sAccNm.ToLower().IndexOf("bank") >= 0)
            { sAdInfoAdd = "Add :- Received (Debits) during the Period"; sAdInfoLess = "Less :- Utilised (Credits) during the Period"; }

            rValues = new string[] { "", sAdInfoAdd, "", "" };
            rr = AddRowToTable(rValues, iTblDr, 0, 3); rr[1].Para.Texts[0].TextStyle = RTextStyle.italic;
            rValues = new string[] { "", sAdInfoLess, "", "" };
            rr = AddRowToTable(rValues, iTblCr, 0, 3); rr[1].Para.Texts[0].TextStyle = RTextStyle.italic;
        }
        /// <summary>
        /// Column heading row shared by the vertical opening table.
        /// </summary>
        private void CS_MnHdg_V(iTable iTbl)
        {
            rValues = new string[] { "", "P a r t i c u l a r s", "Amount (Rs)", "Amount (Rs)" };
            rr = AddRowToTable(rValues, iTbl); rr.Borders = RBorders.all;//63=111111
        }
        /// <summary>
        /// Merges the side tables row by row into a five-column T table (Dr particulars, Dr amount,
        /// a zero-width gap, Cr particulars, Cr amount). It then hides the side tables and adds
        /// equal column totals.
        /// </summary>
        internal void ConstructContentT(int sCateg, string sAccName, out iTable iTblFnl)
        {
            int[] lSNo = new int[] { 26, 15, 0, 26, 15 };

            iRow lRow; RHAlignment[] lHAls = { RHAlignment.none, RHAlignment.right, RHAlignment.center, RHAlignment.none, RHAlignment.right };
            iTblFnl = ConstructDefinedTable(report, 90, lSNo, lHAls);
            // For categories 1, 4, 6 and 8 iTblCr becomes the left side, which undoes the swap
            // made while filling the tables.
            iTable lTblDr = iTblDr, lTblCr = iTblCr;
            CS_MnHdg_T(iTblFnl, sAccName);
            switch (sCateg)
            {
                case 1:
                case 4:
                case 6:
                case 8:
                    lTblDr = iTblCr; lTblCr = iTblDr;
                    break;
                default:
                    break;
            }
            // Runs to the longer side's row count. Where one side has fewer rows, that half of the
            // merged row is left empty.
            for (int i = 0; i < Math.Max(iTblDr.Rows.Count, iTblCr.Rows.Count); i++)
            {
                lRow = iTblFnl.NewRow();
                iRow rLeft = null, rRight = null;
                if (i < lTblDr.Rows.Count) { rLeft = lTblDr.Rows[i]; }
                if (i < lTblCr.Rows.Count) { rRight = lTblCr.Rows[i]; }
                // Copies the particulars and amount cells of each side row into its half of the
                // merged row.
                if (rLeft != null) { lRow.ImportCells(rLeft, 1, 0, 2); }
                if (rRight != null) { lRow.ImportCells(rRight, 1, 3, 2); }
            }
            // The side tables stay in the report but stop printing, so their contents appear only
            // through the merged table.
            iTblDr.Print = false; iTblCr.Print = false;
            // Both sides print mdFnlTot, the larger of the two running side totals.
            rValues = new string[] { "", FormatHelper.Num2Pic(mdFnlTot, 2), "", "", FormatHelper.Num2Pic(mdFnlTot, 2) };
            rr = AddRowToTable(rValues, iTblFnl);
            rr[1].TotalCell = RTotals.rowAbsolute; rr[4].TotalCell = RTotals.rowAbsolute;
            rr = AddRowToTable(iTblFnl, 5);
            iTblFnl.TextSize = RTextSize.smaller;
        }
        private void CS_MnHdg_T(iTable iTbl, string sAccName)
        {
            rValues = new string[] { "A/c : " + sAccName, "", "", "", "" };
            rr = AddRowToTable(rValues, iTbl, 0, 5); rr[0].HAlign = RHAlignment.center;
            rValues = new string[] { "P a r t i c u l a r s", "Amount (Dr)", "", "P a r t i c u l a r s", "Amount (Cr)" };
            rr = AddRowToTable(rValues, iTbl); rr.Borders = RBorders.all;//63 = 111111
        }
    }
    /// <summary>
    /// Groups one account's transaction lines into Summary buckets keyed by a comma-joined list of
    /// codes.
    /// </summary>
    class SummaryMaster
    {
        /// <summary>
        /// Key format is each code followed by a comma. For example, codes {12, 40} give "12,40,".
        /// </summary>
        public Dictionary<string, Summary> htSummaries = new Dictionary<string, Summary>();
        /// <summary>
        /// The two-argument overload always uses Account mode.
        /// </summary>
        public void PutInHashtable(Fa_Cly_Tran_Mn pTransMn, int pAccCode) { PutInHashtable(pTransMn, pAccCode, SummaryMode.Account); }
        public void PutInHashtable(Fa_Cly_Tran_Mn pTransMn, long pAccCode, SummaryMode pMode)
        {
            Fa_Cly_Tran_Othr lFcto = pTransMn.GetItemWithAccCode(pAccCode);
            Fa_Cly_Tran_Othr[] lDrItems = pTransMn.GetDrCrItems(DrCr.Dr).ToArray(),
                lCrItems = pTransMn.GetDrCrItems(DrCr.Cr).ToArray();

            // Items on this account's own side of the entry, and items on the opposite side.
            Fa_Cly_Tran_Othr[] lSelfItemS = (lFcto.Dr_Cr == DrCr.Dr) ? lDrItems : lCrItems;
            Fa_Cly_Tran_Othr[] lOthrItemS = (lFcto.Dr_Cr == DrCr.Dr) ? lCrItems : lDrItems;
            // Every line of the entry posted to this account, which may be more than one.
            Fa_Cly_Tran_Othr[] lFcots = pTransMn.GetItemsWithAccCode(pAccCode);
            switch (pMode)
            {
                case SummaryMode.Cost:
                    PutCostSummaryInHashtable(lFcots);
                    break;
                case SummaryMode.Account:
                default:
                    PutAccountSummaryInHashtable(lFcots, lSelfItemS, lOthrItemS);
                    break;
            }
        }
        /// <summary>
        /// Cost mode adds each line to the bucket for its own Smry_Code, as debit or credit by the
        /// line's side.
        /// </summary>
        private void PutCostSummaryInHashtable(Fa_Cly_Tran_Othr[] rfctos)
        {
            Summary lSummary;
            foreach (Fa_Cly_Tran_Othr lItem in rfctos)
            {
                lSummary = GetSummary(new long[] { lItem.Smry_Code });
                if (lItem.Dr_Cr == DrCr.Dr) { lSummary.mDebit += lItem.Amount; }
                else { lSummary.mCredit += lItem.Amount; }
            }
        }
        /// <summary>
        /// Account mode credits the account's whole amount in the entry to its counterpart
        /// accounts.
        /// </summary>
        private void PutAccountSummaryInHashtable(Fa_Cly_Tran_Othr[] rfctos, Fa_Cly_Tran_Othr[] selfItems, Fa_Cly_Tran_Othr[] othrItems)
        {
            Summary lSummary = null; double lTotal = 0;
            foreach (Fa_Cly_Tran_Othr lItem in rfctos)
            {
                lTotal += lItem.Amount;
            }
            // When other accounts share this account's side, the counterparts can't be split
            // one-to-one, so all distinct opposite-side codes are sorted into one combined bucket
            // that receives the total. For example, if accounts 10 and 11 are debited against 20
            // and 30, account 10 gets one bucket "20,30,".
            if (selfItems.Length != rfctos.Length)
            {
                List<long> lSorter = new List<long>();
                for (int i = 0; i < othrItems.Length; i++)
                {
                    long lItemAccCode = othrItems[i].Acc_Code;
                    if (!lSorter.Contains(lItemAccCode)) { lSorter.Add(lItemAccCode); }
                }
                lSorter.Sort();
                long[] lCodes = lSorter.ToArray();
                lSummary = GetSummary(lCodes);
                if (rfctos[0].Dr_Cr == DrCr.Dr) { lSummary.mDebit += lTotal; }
                else { lSummary.mCredit += lTotal; }
            }
            else
            {
                // With this account alone on its side, each opposite-side line gets its own bucket
                // with its own amount.
                foreach (Fa_Cly_Tran_Othr lItem in othrItems)
                {
                    lSummary = GetSummary(new long[] { lItem.Acc_Code });
                    if (rfctos[0].Dr_Cr == DrCr.Dr) { lSummary.mDebit += lItem.Amount; }
                    else { lSummary.mCredit += lItem.Amount; }
                }
            }
        }
        /// <summary>
        /// Returns the bucket for the given codes, creating it on first use. Callers must pass
        /// codes already sorted, or the same set would produce a different key.
        /// </summary>
        private Summary GetSummary(long[] pSortedCodes)
        {
            StringBuilder lStr = new StringBuilder();
            for (int i = 0; i < pSortedCodes.Length; i++) { lStr.Append(pSortedCodes[i] + ","); }
            string lKey = lStr.ToString();
            Summary lRetVal = null;
            if (!htSummaries.TryGetValue(lKey, out lRetVal)) { lRetVal = new Summary(pSortedCodes, lKey); htSummaries[lKey] = lRetVal; }
            return lRetVal;
        }
        public enum SummaryMode { Account, Cost }
    }
    /// <summary>
    /// Debit and credit amounts for one set of account codes. The fields are internal so
    /// SummaryMaster and the report can add to them in place.
    /// </summary>
    class Summary
    {
        public double Debit { get { return mDebit; } }
        public double Credit { get { return mCredit; } }
        internal double mDebit = 0, mCredit = 0;
        internal long[] mSortedAccCodes;
        internal string mAccCodes = "";
        internal Summary(long[] pSortedCodes, string pAccCodes)
        {
            mSortedAccCodes = pSortedCodes; mAccCodes = pAccCodes;
        }
        /// <summary>
        /// Joins the names of the stored codes with ", ". It needs at least one code, and every
        /// code must be a key of the dictionary or the indexer throws.
        /// </summary>
        public string AccNames(Dictionary<long, Fa_Cly_Acc> htAccs)
        {
            StringBuilder lStr = new StringBuilder();
            int lIndex = 0; Fa_Cly_Acc lAcc = htAccs[mSortedAccCodes[lIndex]]; lStr.Append(lAcc.Acc_Name);
            for (lIndex = 1; lIndex < mSortedAccCodes.Length; lIndex++)
            {
                lStr.Append(", ");
                lAcc = htAccs[mSortedAccCodes[lIndex]];
                lStr.Append(lAcc.Acc_Name);
            }
            return lStr.ToString();
        }
    }
}
