/*
 * Builds a cost centre summary for each selected account, in either a two-sided T format or a
 * vertical format. For each account, Rep_FaCostSmmry creates four fresh tables (opening, debit,
 * credit, closing). It groups the account's transaction lines by summary code through
 * SummaryMaster in Cost mode, and writes one net row per summary, ordered by account names, to the
 * side its group category dictates. It then adds a capital account's profit or loss share and a
 * closing balance. In T format, ConstructContentT merges the debit and credit tables side by side;
 * otherwise vertical total rows are added. The fields rr, rValues, the four tables and the running
 * totals are shared by all helpers and reset per account.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Text;
using abstraction.reporting;
using ixdeVo.Library;
using cyraVel.Common;
using cyraVel.Library;
using cyraVel.Reports;
using cyraVel.Reports.old;

namespace ixdeVo.Reports.old
{
    class Rep_FaCostSmmry : iTaxRLogic
    {
        /// <summary>
        /// Running totals for the T format: the Dr and Cr totals accumulate per account, and
        /// mdFnlTot takes the larger of the two for the final total row.
        /// </summary>
        double mdFnlTot = 0;
        double mdFnlDrTot = 0;
        double mdFnlCrTot = 0;

        // display related
        iRow rr;
        /// <summary>
        /// Scratch row values reused by every helper before each AddRowToTable call.
        /// </summary>
        string[] rValues;
        iTable iTblOb;
        iTable iTblDr;
        iTable iTblCr;
        iTable iTblCb;
        RoCostCntrSmry mRepOptions;

        internal Rep_FaCostSmmry(RoCostCntrSmry pOptions) : base(pOptions) {
            mRepOptions = pOptions;
        }

        public override void DefineLogic() {
            // Nothing is written when FaHelper has no data.
            if (mRepOptions.FaHelper.HasData) {
                string lCoNm = mRepOptions.FaHelper.FaClyMisc.Co_Name;
                // Falls back to the customer name when the company name has no content.
                lCoNm = UtilsString.HasContent(lCoNm) ? lCoNm : mRepOptions.ClyOffInfo.Cust_Nm;
                string lDptDtls = "[For the Period : " + mRepOptions.CCS_DtFrom_Str + " To " + mRepOptions.CCS_DtTo_Str + "]";
                // The T format header carries only the company name and the period; the vertical
                // format also prints the spaced title.
                if (mRepOptions.CCS_Tformat) { ConstructCommonHeader(lCoNm, lDptDtls); } else { ConstructCommonHeader(lCoNm, "C o s t    C e n t r e    S u m m a r y", lDptDtls); }

                ConstructContent();
            }
        }

        internal void ConstructContent() {
            int[] Cols;
            if (mRepOptions.CCS_Tformat) {
                // Four column widths per format; the T format widens the second (particulars)
                // column to 26.
                Cols = new int[] { 0, 26, 15, 15 };
            } else {
                Cols = new int[] { 2, 0, 15, 15 };
            }
            iTable lTblFnl;
            RHAlignment[] lRHAlgn = new RHAlignment[] { RHAlignment.Left, RHAlignment.Left, RHAlignment.Right, RHAlignment.Right };
            iTable lTbl;
            Fa_Cly_Acc lFCA = null;
            Fa_Cly_Group lFCG = null;
            double lSaleTot = 0D, lPurTot = 0D, lTotal, lPLShare;
            for (int lCntr = 0; lCntr < mRepOptions.SelFaClyAccs.Length; lCntr++)
            {
                Fa_Cly_Acc lFca = mRepOptions.SelFaClyAccs[lCntr];
                // New tables for each account keep one account's rows and Print flags from
                // reaching the next.
                iTblOb = ConstructDefinedTable(report, Cols, lRHAlgn);
                iTblDr = ConstructDefinedTable(report, Cols, lRHAlgn);
                iTblCr = ConstructDefinedTable(report, Cols, lRHAlgn);
                iTblCb = ConstructDefinedTable(report, Cols, lRHAlgn);

                lTblFnl = null;
                lSaleTot = 0; lPurTot = 0;
                mdFnlTot = 0; mdFnlDrTot = 0; mdFnlCrTot = 0;

                // Get Account in memory
                lFCA = mRepOptions.FaHelper.DicAccounts[lFca.Acc_Code];
                // Both lookups use dictionary indexers, so an account or group missing from
                // FaHelper throws rather than being skipped.
                lFCG = mRepOptions.FaHelper.DicGroups[lFCA.Fa_Grp_Id];

                SummaryMaster lSummaryMaster = new SummaryMaster();
                // Cost mode adds each transaction line of this account to a Summary keyed by its
                // Smry_Code.
                foreach (Fa_Cly_Tran_Mn lFCTM in lFCA.FaClyTransColl) { lSummaryMaster.PutInHashtable(lFCTM, lFCA.Acc_Code, SummaryMaster.SummaryMode.Cost); }

                IEnumerable<Summary> lSummaries = lSummaryMaster.htSummaries.Values;

                // Categories 1, 4, 6 and 8 swap which table receives credit-side and debit-side
                // amounts throughout this method.
                int lSubType = lFCG.Grp_Catgory;
                if (mRepOptions.CCS_Tformat) {
                    string lAccStr = "Balance B/f";
                    switch (lSubType) {
                        // E.g. category 1 with Opng_Bal 500 gives "To Balance B/f" in iTblCr and
                        // mdFnlDrTot 500; with -300 it gives "By Balance B/f" in iTblDr and
                        // mdFnlCrTot 300.
                        case 1: case 4: case 6: case 8:
                            lAccStr = (lFCA.Opng_Bal > 0 ? "To " : "By ") + lAccStr;
                            lTbl = lFCA.Opng_Bal > 0 ? iTblCr : iTblDr;
                            mdFnlCrTot = lFCA.Opng_Bal > 0 ? 0 : Math.Abs(lFCA.Opng_Bal);
                            mdFnlDrTot = lFCA.Opng_Bal > 0 ? lFCA.Opng_Bal : 0;
                            break;
                        default:
                            // E.g. another category with Opng_Bal 500 gives "To Balance B/f" in
                            // iTblDr and mdFnlDrTot 500.
                            lAccStr = (lFCA.Opng_Bal > 0 ? "To " : "By ") + lAccStr;
                            lTbl = lFCA.Opng_Bal > 0 ? iTblDr : iTblCr;
                            mdFnlCrTot = lFCA.Opng_Bal > 0 ? 0 : Math.Abs(lFCA.Opng_Bal);
                            mdFnlDrTot = lFCA.Opng_Bal > 0 ? lFCA.Opng_Bal : 0;
                            break;
                    }

                    // A zero opening balance prints no row, but the totals above were still reset
                    // from it.
                    if (!UtilsDouble.CheckExactValue(lFCA.Opng_Bal, 0)) {
                        rValues = new string[] { "", lAccStr, FormatHelper.Num2Pic(Math.Abs(lFCA.Opng_Bal), 2, 2), "" };
                        rr = AddRowToTable(rValues, lTbl);
                    }
                } else {
                    // The vertical format writes the account heading, the opening balance and the
                    // Add/Less captions instead of a B/f row.
                    CS_TblHdgs_V(lFCG.Grp_Catgory, lFCA.Acc_Name, lFCA.Opng_Bal);
                }

                Dictionary<string, Summary> lSortedDic = new Dictionary<string, Summary>();
                // Keys are the joined account names, so summaries resolving to the same name
                // string share one entry, the later one replacing the earlier; keys are then
                // sorted alphabetically.
                foreach (Summary lSmry in lSummaries) { lSortedDic[lSmry.AccNames(mRepOptions.FaHelper.DicAccounts)] = lSmry; }
                List<string> lKeys = new List<string>(lSortedDic.Keys); lKeys.Sort();

                foreach (string lKey in lKeys) {
                    Summary lSmry = lSortedDic[lKey];

                    double lTot = 0;
                    // Net credit over debit; e.g. credit 700 and debit 200 give 500, added to
                    // lSaleTot and mdFnlCrTot and placed in iTblDr for categories 1, 4, 6 and 8,
                    // else in iTblCr.
                    lTot = lSmry.Credit - lSmry.Debit;

                    if (lTot > 0 && !UtilsDouble.CheckExactValue(lTot, 0)) {
                        rValues = new string[] { "", lKey, FormatHelper.Num2Pic(lTot, 2, 2), "" };
                        switch (lSubType) {
                            case 1: case 4: case 6: case 8:
                                rr = AddRowToTable(rValues, iTblDr); break;
                            default: rr = AddRowToTable(rValues, iTblCr); break;
                        }

                        if (mRepOptions.CCS_Tformat) rr[1].Para.SetIndent(RIndent.Hanging, 2);

                        lSaleTot += lTot;
                        mdFnlCrTot += lTot;
                    } else if (lTot < 0 && !UtilsDouble.CheckExactValue(lTot, 0)) {
                        // Negated so the row shows a positive amount; it counts toward lPurTot and
                        // mdFnlDrTot.
                        lTot = -lTot;
                        rValues = new string[] { "", lKey, FormatHelper.Num2Pic(lTot, 2, 2), "" };
                        switch (lSubType) {
                            case 1: case 4: case 6: case 8:
                                rr = AddRowToTable(rValues, iTblCr); break;
                            default: rr = AddRowToTable(rValues, iTblDr); break;
                        }

                        if (!mRepOptions.CCS_Tformat) rr[1].Para.SetIndent(RIndent.Hanging, 2);
                        lPurTot += lTot;
                        mdFnlDrTot += lTot;
                    }
                }

                //Profit or Loss Share (if capital account)
                lPLShare = PrintProfLossShareIfCapital(iTblDr, iTblCr, lFca);
                // A positive share adds to the sale and credit totals, a negative one (as its
                // absolute value) to the purchase and debit totals.
                if (lPLShare != 0) {
                    lSaleTot += lPLShare > 0 ? lPLShare : 0;
                    lPurTot += lPLShare > 0 ? 0 : Math.Abs(lPLShare);
                    mdFnlDrTot += lPLShare > 0 ? 0 : Math.Abs(lPLShare);
                    mdFnlCrTot += lPLShare > 0 ? lPLShare : 0;
                }
                // The closing figure excludes the share, e.g. ClosingBalance 1000 with a share of
                // 200 gives 800.
                lTotal = lFCA.ClosingBalance - lPLShare;

                if (mRepOptions.CCS_Tformat) {
                    //Print Closing Balance Line
                    string lAccStr = "Balance C/f";
                    switch (lSubType) {
                        case 1: case 4: case 6: case 8:
                            // E.g. category 1 with lTotal 800 gives "By Balance C/f" in iTblDr;
                            // other categories put it in iTblCr as "To Balance C/f".
                            lAccStr = (lTotal > 0 ? "By " : "To ") + lAccStr;
                            lTbl = lTotal > 0 ? iTblDr : iTblCr;
                            break;
                        default:
                            lAccStr = (lTotal > 0 ? "To " : "By ") + lAccStr;
                            lTbl = lTotal > 0 ? iTblCr : iTblDr;
                            break;
                    }

                    rValues = new string[] { "", lAccStr, FormatHelper.Num2Pic(Math.Abs(lTotal), 2, 2), "" };
                    rr = AddRowToTable(rValues, lTbl);

                    // Must be set before ConstructContentT, which prints mdFnlTot on both sides of
                    // the merged table.
                    mdFnlTot = Math.Max(mdFnlDrTot, mdFnlCrTot);
                    ConstructContentT(lFCG.Grp_Catgory, lFCA.Acc_Name, out lTblFnl);
                } else {
                    double lDouble1 = 0, lDouble2 = 0;
                    switch (lSubType) {
                        case 1: case 4: case 6: case 8:
                            // lDouble1 is the additions-side total and lDouble2 the
                            // deductions-side total, chosen to match the Add/Less captions from
                            // CS_TblHdgs_V.
                            lDouble1 = lSaleTot;
                            lDouble2 = lPurTot;
                            break;
                        default:
                            lDouble1 = lPurTot;
                            lDouble2 = lSaleTot;
                            break;
                    }

                    rValues = new string[] { "", "", "", FormatHelper.Num2Pic(lDouble1, 2, 2) };
                    rr = AddRowToTable(rValues, iTblDr);
                    rr[2].TotalCell = RTotals.Horiz;
                    // Subtotal row: the absolute opening balance plus additions, e.g. 500 + 1200 =
                    // 1700.
                    rValues = new string[] { "", "", "", FormatHelper.Num2Pic(lFCA.OpeningBalAbs + lDouble1, 2, 2) };
                    rr = AddRowToTable(rValues, iTblDr); rr[3].TotalCell = RTotals.SubTotal;

                    rValues = new string[] { "", "", "", FormatHelper.Num2Pic(lDouble2, 2, 2) };
                    rr = AddRowToTable(rValues, iTblCr);
                    rr[2].TotalCell = RTotals.Horiz;

                    // A zero or positive closing figure is labelled Dr, a negative one Cr, and it
                    // is shown as an absolute value.
                    rValues = new string[] { "", "Closing Balance As On " + mRepOptions.CCS_DtTo_Str, lTotal >= 0D ? "Dr" : "Cr", FormatHelper.Num2Pic(Math.Abs(lTotal), 2, 2) };
                    rr = AddRowToTable(rValues, iTblCb, 0, 2);
                    rr[3].TotalCell = RTotals.Total;
                }

                // blank
                if (lFCA.Opng_Bal == 0 && lSaleTot == 0 && lPurTot == 0) {
                    // Reached when the opening balance is exactly zero and nothing was added to
                    // either total; every table for this account is hidden, including the merged T
                    // table. Otherwise, when the page-per-account option is set, a page break
                    // follows every account except the last.
                    iTblOb.Print = false;
                    iTblDr.Print = false;
                    iTblCr.Print = false;
                    iTblCb.Print = false;
                    if (lTblFnl != null) lTblFnl.Print = false;
                } else if (mRepOptions.CCS_AccOnNewPg && lCntr + 1 < mRepOptions.SelFaClyAccs.Length) { report.AddPageBreak(); }
            }
        }

        /// <summary>
        /// Only capital accounts get a share, computed as Profit_Ratio × CurrYrProfit / 100; e.g. a
        /// ratio of 25 and a profit of 40000 give 10000, written as a profit row in iTblDr.
        /// Non-capital accounts return 0, and a value CheckExactValue treats as zero adds no row
        /// but is still returned.
        /// </summary>
        internal double PrintProfLossShareIfCapital(iTable iTblDr, iTable iTblCr, Fa_Cly_Acc rFca) {
            double lDbl = 0;
            if (rFca.Acc_Type == Fa_Cly_Acc.AccType.Cap) {
                lDbl = (rFca.Profit_Ratio * mRepOptions.FaHelper.CurrYrProfit) / 100D;
                if (!UtilsDouble.CheckExactValue(lDbl, 0)) {
                    string prflossStr = lDbl > 0 ? "Net Profit b/d (P&L A/c)" : "Net Loss b/d (P&L A/c)";

                    // The "BP" status label includes the ratio; the non-profit heading check runs
                    // last, so its surplus/deficit wording wins when both apply.
                    if (Status.IsStatusTrue(mRepOptions.ClyOffInfo.Status, "BP")) {
                        prflossStr = lDbl > 0 ?
                            ("Share of Profit (P&L A/c) @ " + rFca.Profit_Ratio + "%") :
                            ("Share of Loss (P&L A/c) @ " + rFca.Profit_Ratio + "%");
                    }
                    if (mRepOptions.FaHelper.FaClyMisc.PL_Headg == (int)eCoyCats.NonProfit) {
                        prflossStr = lDbl > 0 ? "Net Surplus as per I & E A/c" : "Net Defecit as per I & E A/c";
                    }
                    // A profit goes to the debit table and a loss to the credit table, regardless
                    // of group category.
                    iTable lTb = lDbl > 0 ? iTblDr : iTblCr;
                    if (mRepOptions.CCS_Tformat) { rValues = new string[] { "", prflossStr, FormatHelper.Num2Pic(Math.Abs(lDbl), 2, 2), "" }; } else { rValues = new string[] { "", prflossStr, FormatHelper.Num2Pic(Math.Abs(lDbl), 2, 2), "" }; }

                    rr = AddRowToTable(rValues, lTb); rr[1].Para.SetIndent(RIndent.Hanging, 2);
                }
            }
            return lDbl;
        }

        // initialisations for above
        private void CS_TblHdgs_V(int lCrGrpType, string sAccNm, double dOpngBal) {
            // Fills the vertical opening table with the column heading, the account name
            // underlined, and the opening balance with Dr for zero or positive values, then puts
            // italic Add and Less captions at the top of the debit and credit tables.
            string sStr;
            string sStr1 = "Add :-";
            string sStr2 = "Less :-";

            CS_MnHdg_V(iTblOb);
            rValues = new string[] { "", sAccNm, "", "" };
            rr = AddRowToTable(rValues, iTblOb, 0, 2);
            rr = AddRowToTable(iTblOb, 4);
            // The underline is as long as the name but never wider than the cell.
            rr.Cells[0].SetLineSepMode('~', Math.Min(sAccNm.Length, rr.Cells[0].Width));
            sStr = dOpngBal >= 0 ? "Dr" : "Cr";   // o/b for report purposes

            rValues = new string[] { "", "Opening Balance", sStr, FormatHelper.Num2Pic(Math.Abs(dOpngBal), 2, 2) };
            rr = AddRowToTable(rValues, iTblOb, 0, 2);
            rr = AddRowToTable(iTblOb, 4);

            // In categories 1, 4, 6 and 8 credits are additions; in 2, 3, 5 and 7 debits are; any
            // other category keeps the bare "Add :-" and "Less :-".
            switch (lCrGrpType) {
                case 1: case 4: case 6: case 8:
                    sStr1 = "Add :- Additions (Credits) during the Period";
                    sStr2 = "Less :- Deductions (Debits) during the Period";
                    break;
                default:
                    if (lCrGrpType == 2 || lCrGrpType == 3 || lCrGrpType == 5 || lCrGrpType == 7) {
                        sStr1 = "Add :- Additions (Debits) during the Period";
                        sStr2 = "Less :- Deductions (Credits) during the Period";
                    }
                    break;
            }

            // Category 2 accounts whose name contains "bank" (case-insensitive) get
            // received/utilised wording instead.
            if (lCrGrpType == 2 && sAccNm.ToLower().IndexOf("bank") >= 0) {
                sStr1 = "Add :- Received (Debits) during the Period";
                sStr2 = "Less :- Utilised (Credits) during the Period";
            }

            rValues = new string[] { "", sStr1, "", "" };
            rr = AddRowToTable(rValues, iTblDr, 0, 3); rr[1].Para.Texts[0].TextStyle = RTextStyle.Italic;

            rValues = new string[] { "", sStr2, "", "" };
            rr = AddRowToTable(rValues, iTblCr, 0, 3); rr[1].Para.Texts[0].TextStyle = RTextStyle.Italic;
        }

        private void CS_MnHdg_V(iTable iTbl) {
            rValues = new string[] { "", "P a r t i c u l a r s", "Amount (Rs)", "Amount (Rs)" };
            rr = AddRowToTable(rValues, iTbl);
            rr.Borders = RBorders.Left | RBorders.Right | RBorders.Bottom | RBorders.VertVerbose;
        }

        /// <summary>
        /// Merges the debit and credit tables into a five-column table of width 90, the debit table
        /// on the left except in categories 1, 4, 6 and 8, where the credit table goes left. It
        /// then hides both source tables and adds the mdFnlTot total row on each side.
        /// </summary>
        internal void ConstructContentT(int sCateg, string sAccName, out iTable iTblFnl) {
            int[] Cols = new int[] { 26, 15, 0, 26, 15 };
            RHAlignment[] RHAlgn = new RHAlignment[] { RHAlignment.Left, RHAlignment.Right, RHAlignment.Center, RHAlignment.Left, RHAlignment.Right };
            iTblFnl = ConstructDefinedTable(report, 90, Cols, RHAlgn);
            iTable iTbl = iTblDr, iTbl1 = iTblCr;

            CS_MnHdg_T(iTblFnl, sAccName);
            switch (sCateg) {
                case 1: case 4: case 6: case 8:
                    iTbl = iTblCr; iTbl1 = iTblDr;
                    break;
            }

            // Runs for the longer table's row count; e.g. 3 debit rows and 5 credit rows give 5
            // merged rows, with two left blank on the shorter side.
            for (int i = Math.Max(iTblDr.Rows.Count, iTblCr.Rows.Count), i1 = 0; i1 < i; ++i1) {
                iRow lRow = iTblFnl.NewRow();
                iRow iRr1 = null;
                iRow iRr2 = null;
                if (i1 < iTbl.Rows.Count) iRr1 = iTbl.Rows[i1];
                if (i1 < iTbl1.Rows.Count) iRr2 = iTbl1.Rows[i1];
                if (iRr1 != null) lRow.ImportCells(iRr1, 1, 0, 2);
                if (iRr2 != null) lRow.ImportCells(iRr2, 1, 3, 2);
            }
            iTblDr.Print = false; iTblCr.Print = false;
            rValues = new string[] { "", FormatHelper.Num2Pic(mdFnlTot, 2, 2), "", "", FormatHelper.Num2Pic(mdFnlTot, 2, 2) };
            rr = AddRowToTable(rValues, iTblFnl); rr[1].TotalCell = RTotals.Total; rr[4].TotalCell = RTotals.Total;
            rr = AddRowToTable(iTblFnl, 5); iTblFnl.TextSize = RTextSize.Mini;
        }
        /// <summary>
        /// Writes the centred account title across all five columns, then the two-sided column
        /// heading.
        /// </summary>
        private void CS_MnHdg_T(iTable iTbl, string sAccName) {
            rValues = new string[] { "A/c : " + sAccName, "", "", "", "" };
            rr = AddRowToTable(rValues, iTbl, 0, 5);
            rr[0].HAlign = RHAlignment.Center;
            rValues = new string[] { "P a r t i c u l a r s", "Amount (Dr)", "", "P a r t i c u l a r s", "Amount (Cr)" };
            rr = AddRowToTable(rValues, iTbl);
            rr.Borders = RBorders.Left | RBorders.Right | RBorders.Bottom | RBorders.VertVerbose;
        }
    }

    /// <summary>
    /// Groups a voucher's transaction lines into Summary objects in htSummaries, keyed by a
    /// comma-joined code string, so repeated codes accumulate into one entry.
    /// </summary>
    class SummaryMaster
    {
        public enum SummaryMode { Account, Cost }
        public Dictionary<string, Summary> htSummaries = new Dictionary<string, Summary>();

        /// <summary>
        /// The int overload always uses Account mode.
        /// </summary>
        public void PutInHashtable(Fa_Cly_Tran_Mn pTransMn, int pAccCode) { PutInHashtable(pTransMn,  pAccCode, SummaryMode.Account); }
        
        public void PutInHashtable(Fa_Cly_Tran_Mn pTransMn, long pAccCode, SummaryMode pMode) {

            // The account's own line decides which side counts as "self"; e.g. if it is a debit,
            // the debit lines are self items and the credit lines other items.
            Fa_Cly_Tran_Othr TOfSelf = pTransMn.GetItemWithAccCode(pAccCode);
            Fa_Cly_Tran_Othr[] DrItems = pTransMn.GetDrCrItems(Fa_Cly_Tran_Othr.TranMode.Debit).ToArray();
            Fa_Cly_Tran_Othr[] CrItems = pTransMn.GetDrCrItems(Fa_Cly_Tran_Othr.TranMode.Credit).ToArray();

            Fa_Cly_Tran_Othr[] SelfItems = TOfSelf.Dr_Cr == Fa_Cly_Tran_Othr.TranMode.Debit ? DrItems : CrItems;
            Fa_Cly_Tran_Othr[] OthrItems = TOfSelf.Dr_Cr == Fa_Cly_Tran_Othr.TranMode.Credit ? DrItems : CrItems;

            Fa_Cly_Tran_Othr[] AccItems = pTransMn.GetItemsWithAccCode(pAccCode);

            switch (pMode) {
                // Cost mode uses only the account's own lines and ignores the self/other split.
                case SummaryMode.Cost: PutCostSummaryInHashtable(AccItems); break;
                case SummaryMode.Account: default: PutAccountSummaryInHashtable(AccItems, SelfItems, OthrItems); break;
            }
        }

        /// <summary>
        /// Each line is keyed by its single Smry_Code and adds its amount to that summary's debit
        /// or credit.
        /// </summary>
        private void PutCostSummaryInHashtable(Fa_Cly_Tran_Othr[] rfctos) {
            Summary lSmry;
            foreach (Fa_Cly_Tran_Othr lFCTO in rfctos) {
                lSmry = GetSummary(new long[] { (lFCTO).Smry_Code });
                if (lFCTO.Dr_Cr == Fa_Cly_Tran_Othr.TranMode.Debit) lSmry.mDebit += lFCTO.Amount; else lSmry.mCredit += lFCTO.Amount;
            }
        }

        /// <summary>
        /// Sums the account's own lines. If the account owns only part of its side, that whole sum
        /// goes to one summary keyed by the sorted distinct other-side codes; otherwise each
        /// other-side line gets its own summary. Direction follows the first account line, so
        /// rfctos must not be empty. E.g. Dr A 150, Cr C 100, Cr D 50 for account A gives debits of
        /// 100 under "C," and 50 under "D,".
        /// </summary>
        private void PutAccountSummaryInHashtable(Fa_Cly_Tran_Othr[] rfctos, Fa_Cly_Tran_Othr[] selfItems, Fa_Cly_Tran_Othr[] othrItems) {
            Summary lSmry = null;
            double lAmount = 0;
            foreach (Fa_Cly_Tran_Othr lFCTO in rfctos) { lAmount += lFCTO.Amount; }

            if (selfItems.Length != rfctos.Length) {
                List<long> lAccCodes = new List<long>();
                for (int i = 0; i < othrItems.Length; ++i) {
                    long c = othrItems[i].Acc_Code;
                    if (!lAccCodes.Contains(c)) lAccCodes.Add(c);
                }
                lAccCodes.Sort();
                long[] ls = lAccCodes.ToArray();
                lSmry = GetSummary(ls);
                if (rfctos[0].Dr_Cr == Fa_Cly_Tran_Othr.TranMode.Debit) lSmry.mDebit += lAmount; else lSmry.mCredit += lAmount;

            } else {
                foreach (Fa_Cly_Tran_Othr lFCTO in othrItems) {
                    lSmry = GetSummary(new long[] { (lFCTO).Acc_Code });
                    if (rfctos[0].Dr_Cr == Fa_Cly_Tran_Othr.TranMode.Debit) lSmry.mDebit += lFCTO.Amount; else lSmry.mCredit += lFCTO.Amount;
                }
            }
        }
        /// <summary>
        /// Builds the key by appending each code and a comma, e.g. [3, 7] becomes "3,7,", and
        /// creates the summary on first use.
        /// </summary>
        private Summary GetSummary(long[] pSortedCodes) {
            StringBuilder lSb = new StringBuilder();
            for (int i = 0; i < pSortedCodes.Length; ++i) { lSb.Append(pSortedCodes[i] + ","); }
            string lTempAccCodes = lSb.ToString();
            Summary lSmry = null;
            if (!htSummaries.TryGetValue(lTempAccCodes, out lSmry)) {
                lSmry = new Summary(pSortedCodes, lTempAccCodes);
                htSummaries[lTempAccCodes] = lSmry;
            }
            return lSmry;
        }
    }

    /// <summary>
    /// One row of the summary: debit and credit totals for a set of codes, filled in by
    /// SummaryMaster.
    /// </summary>
    class Summary
    {

        internal double mDebit = 0, mCredit = 0;
        internal long[] mSortedAccCodes;
        internal string mAccCodes = "";
        internal Summary(long[] pSortedCodes, string pAccCodes) {
            mSortedAccCodes = pSortedCodes;
            mAccCodes = pAccCodes;
        }

        public double Debit { get { return mDebit; } }
        public double Credit { get { return mCredit; } }

        /// <summary>
        /// Joins account names with ", " in code order; it needs at least one code, and every code
        /// must be present in htAccs or the indexer throws.
        /// </summary>
        public string AccNames(Dictionary<long, Fa_Cly_Acc> htAccs) {
            StringBuilder lSb = new StringBuilder();
            Fa_Cly_Acc lFCA = htAccs[mSortedAccCodes[0]];
            lSb.Append(lFCA.Acc_Name);
            for (int i = 1; i < mSortedAccCodes.Length; ++i) {
                lSb.Append(", ");
                lFCA = htAccs[mSortedAccCodes[i]];
                lSb.Append(lFCA.Acc_Name);
            }
            return lSb.ToString();
        }
    }
}
