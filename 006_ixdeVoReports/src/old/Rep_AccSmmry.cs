/*
 * Renders an account summary report with one section per selected account, in either a two-sided T
 * layout or a vertical Add/Less layout chosen by AS_Tformat. DefineLogic writes the header only
 * when FaHelper has data, then calls ConstructContent. ConstructContent groups each account's
 * transactions into summaries with SummaryMaster, files each net amount into a Dr or Cr table, and
 * adds the opening and closing balance rows. In the T layout, ConstructContentT then merges the Dr
 * and Cr tables side by side under a grand total taken from the side totals. The scratch fields rr
 * and rValues are shared by all the helpers and are overwritten on each row.
 */
using System;
using System.Linq;

using abstraction.reporting;
using ixdeVo.Library;
using cyraVel.Common;
using cyraVel.Reports;
using cyraVel.Reports.old;

namespace ixdeVo.Reports.old
{
    internal class Rep_AccSmmry : iTaxRLogic
    {
        #region Declaration
        /// <summary>
        /// These are the side totals for the T layout and are reset for each account. They are
        /// seeded from the opening balance, raised by every summary row, and read by
        /// ConstructContentT through mdFnlTot.
        /// </summary>
        double mdFnlTot, mdFnlDrTot, mdFnlCrTot;
        abstraction.reporting.iRow rr;
        string[] rValues;

        /// <summary>
        /// These per-account tables hold the opening heading, the two summary sides and the closing
        /// balance. They are rebuilt on each loop pass and written to directly by the helpers.
        /// </summary>
        abstraction.reporting.iTable iTblOb, iTblDr, iTblCr, iTblCb;
        #endregion

        #region Constructor
        RoAccSmry mRepOptions;
        internal
            Rep_AccSmmry(RoAccSmry pOptions)
            : base(pOptions)
        {
            mRepOptions = pOptions;
        }
        #endregion

        public override void DefineLogic()
        {
            if (mRepOptions.FaHelper.HasData)
            {
                string lsClyName;
                string lsDateCaption;

                lsClyName = mRepOptions.FaHelper.FaClyMisc.Co_Name;
                // Falls back to the client's full name when the company name has no content.
                lsClyName = (lsClyName).HasContent() ? lsClyName : mRepOptions.ClyOffInfo.FullName;
                lsDateCaption = "[For the Period : " + mRepOptions.AS_DtFrom_Str + " To " + mRepOptions.AS_DtTo_Str + "]";

                // The T layout header carries no title line; the vertical header adds the spaced
                // title between the name and the period.
                if (mRepOptions.AS_Tformat)
                    base.ConstructCommonHeader(lsClyName, lsDateCaption);
                else
                    base.ConstructCommonHeader(lsClyName, "A c c o u n t    S u m m a r y", lsDateCaption);

                ConstructContent();
            }
        }

        internal void ConstructContent()
        {
            int[] larrWidth;
            if (mRepOptions.AS_Tformat)
                larrWidth = new int[] { 0, 26, 15, 15 };
            else
                larrWidth = new int[] { 2, 0, 15, 15 };

            RHAlignment[] larrAlignment = new RHAlignment[] { RHAlignment.LH, RHAlignment.LH, RHAlignment.RH, RHAlignment.RH };

            //Write a separate report for each account
            Fa_Cly_Acc lFaClyAcc = null;
            Fa_Cly_Group lFaClyGrp;

            string lsBalStatus;
            double ldDrTot = 0, ldCrTot = 0, ldBal = 0;

            int li, lnCatg;
            Fa_Cly_Acc lFaClyAccTmp;
            SummaryMaster lSummaryMaster;
            System.Collections.Generic.IEnumerable<Summary> lSmrys;
            double ldAmt;
            abstraction.reporting.iTable lTblBal;

            // Each selected account gets its own fresh tables and zeroed totals, so nothing
            // carries over from the previous account.
            for (li = 0; li < mRepOptions.SelFaClyAccs.Length; li++)
            {
                lFaClyAccTmp = mRepOptions.SelFaClyAccs[li];
                iTblOb = ConstructDefinedTable(report, larrWidth, larrAlignment);
                iTblDr = ConstructDefinedTable(report, larrWidth, larrAlignment);
                iTblCr = ConstructDefinedTable(report, larrWidth, larrAlignment);
                iTblCb = ConstructDefinedTable(report, larrWidth, larrAlignment);

                ldDrTot = 0;
                ldCrTot = 0;
                mdFnlTot = 0;
                mdFnlDrTot = 0;
                mdFnlCrTot = 0;

                // The selected entry supplies only Acc_Code; the account, its transactions and its
                // group all come from FaHelper's lookups.
                lFaClyAcc = mRepOptions.FaHelper.DicAccounts[lFaClyAccTmp.Acc_Code];
                lFaClyGrp = mRepOptions.FaHelper.DicGroups[lFaClyAcc.Fa_Grp_Id];

                lSummaryMaster = new SummaryMaster();
                // Transactions are collected into htSummaries in Account mode, so the rows below
                // list summaries rather than single transactions.
                foreach (Fa_Cly_Tran_Mn tranMn in lFaClyAcc.FaClyTransColl)
                    lSummaryMaster.PutInHashtable(tranMn, lFaClyAcc.Acc_Code, SummaryMaster.SummaryMode.Account);

                lSmrys = lSummaryMaster.htSummaries.Values;

                lnCatg = lFaClyGrp.Grp_Catgory;

                // The opening balance seeds the side totals. For Debtors, Creditors, Sales and
                // Loans_Advances a positive opening goes to mdFnlDrTot, otherwise to mdFnlCrTot;
                // other categories do the reverse. The B/f row's table follows the sign of the
                // opening balance, so it lands on the side its amount is totalled on.
                if (mRepOptions.AS_Tformat)
                {
                    lsBalStatus = "Balance B/f";
                    switch (lnCatg)
                    {
                        case (int)Fa_Grpwise_Catgs.Debtors:
                        case (int)Fa_Grpwise_Catgs.Creditors:
                        case (int)Fa_Grpwise_Catgs.Sales:
                        case (int)Fa_Grpwise_Catgs.Loans_Advances:
                            lsBalStatus = (lFaClyAcc.Opng_Bal > 0 ? "To " : "By ") + lsBalStatus;
                            lTblBal = lFaClyAcc.Opng_Bal > 0 ? iTblCr : iTblDr;
                            mdFnlCrTot = lFaClyAcc.Opng_Bal > 0 ? 0 : Math.Abs(lFaClyAcc.Opng_Bal);
                            mdFnlDrTot = lFaClyAcc.Opng_Bal > 0 ? lFaClyAcc.Opng_Bal : 0;
                            break;
                        default:
                            lsBalStatus = (lFaClyAcc.Opng_Bal > 0 ? "To " : "By ") + lsBalStatus;
                            lTblBal = lFaClyAcc.Opng_Bal > 0 ? iTblDr : iTblCr;
                            mdFnlCrTot = lFaClyAcc.Opng_Bal > 0 ? lFaClyAcc.Opng_Bal : 0;
                            mdFnlDrTot = lFaClyAcc.Opng_Bal > 0 ? 0 : Math.Abs(lFaClyAcc.Opng_Bal);
                            break;
                    }
                    // No B/f row is written when CheckExactValue holds for the absolute opening
                    // balance, but the side totals above are seeded either way.
                    if (!UtilsDouble.CheckExactValue(Math.Abs(lFaClyAcc.Opng_Bal)))
                    {
                        rValues = new string[] { "", lsBalStatus, FormatHelper.Num2Pic(Math.Abs(lFaClyAcc.Opng_Bal), 2, 2), "" };
                        rr = AddRowToTable(rValues, lTblBal);
                    }
                }
                else
                    AS_TblHdgs_V(lFaClyGrp.Grp_Catgory, lFaClyAcc.Acc_Name, lFaClyAcc.Opng_Bal);

                foreach (Summary smr in lSmrys)
                {
                    // This is the net of each summary. Credit 300 and Debit 100 give 200, which is
                    // written to iTblDr and added to ldDrTot and mdFnlCrTot. Credit 100 and Debit
                    // 300 give -200, which is flipped to 200 and added to iTblCr, ldCrTot and
                    // mdFnlDrTot.
                    ldAmt = smr.Credit - smr.Debit;
                    if (ldAmt > 0 && !UtilsDouble.CheckExactValue(ldAmt))
                    {
                        rValues = new string[] { "", smr.AccNames(mRepOptions.FaHelper.DicAccounts), FormatHelper.Num2Pic(ldAmt, 2, 2), "" };
                        rr = AddRowToTable(rValues, iTblDr);

                        if (mRepOptions.AS_Tformat)
                            rr[1].Para.SetIndent(RIndent.Fill, 2);
                        ldDrTot += ldAmt;
                        mdFnlCrTot += ldAmt;
                    }
                    else if (ldAmt < 0 && !UtilsDouble.CheckExactValue(ldAmt))
                    {
                        ldAmt = -ldAmt;
                        rValues = new string[] { "", smr.AccNames(mRepOptions.FaHelper.DicAccounts), FormatHelper.Num2Pic(ldAmt, 2, 2), "" };
                        rr = AddRowToTable(rValues, iTblCr);

                        if (!mRepOptions.AS_Tformat)
                            rr[1].Para.SetIndent(RIndent.Fill, 2);
                        ldCrTot += ldAmt;
                        mdFnlDrTot += ldAmt;
                    }
                }
                // The closing figure comes from the account's ClosingBalance, not from the totals
                // built here, and it is not added to mdFnlDrTot or mdFnlCrTot.
                ldBal = lFaClyAcc.ClosingBalance;

                if (mRepOptions.AS_Tformat)
                {
                    lsBalStatus = "Balance C/f";
                    switch (lnCatg)
                    {
                        case (int)Fa_Grpwise_Catgs.Debtors:
                        case (int)Fa_Grpwise_Catgs.Creditors:
                        case (int)Fa_Grpwise_Catgs.Sales:
                        case (int)Fa_Grpwise_Catgs.Loans_Advances:
                            lsBalStatus = (ldBal > 0 ? "To " : "By ") + lsBalStatus;
                            // The C/f row goes to the table opposite the one a B/f of the same
                            // sign uses. For example, Debtors with a positive balance put B/f in
                            // iTblCr and C/f in iTblDr.
                            lTblBal = lFaClyAcc.ClosingBalance > 0 ? iTblDr : iTblCr;
                            break;
                        default:
                            lsBalStatus = (ldBal > 0 ? "To " : "By ") + lsBalStatus;
                            lTblBal = lFaClyAcc.ClosingBalance > 0 ? iTblCr : iTblDr;
                            break;
                    }
                    rValues = new string[] { "", lsBalStatus, FormatHelper.Num2Pic(Math.Abs(ldBal), 2, 2), "" };
                    rr = AddRowToTable(rValues, lTblBal);

                    // Both grand totals print this larger side. For example, a 500 opening in a
                    // default category seeds mdFnlCrTot with 500, and a -200 summary adds 200 to
                    // mdFnlDrTot, giving 500.
                    mdFnlTot = Math.Max(mdFnlDrTot, mdFnlCrTot);

                    // The merged T table is built only for accounts with an opening balance or
                    // some movement; the all-zero case is hidden below.
                    if (lFaClyAcc.Opng_Bal != 0 || ldCrTot != 0 || ldDrTot != 0)
                        ConstructContentT(lnCatg, lFaClyAcc.Acc_Name);
                }
                else
                {
                    // In the vertical layout each side gets a subtotal row, and the addition side
                    // also gets a total of the absolute opening balance plus ldDrTot. The closing
                    // table shows the balance as Dr for zero or more and Cr for less.
                    rValues = new string[] { "", "", "", FormatHelper.Num2Pic(ldDrTot, 2, 2) };
                    rr = AddRowToTable(rValues, iTblDr, 0, 2);
                    rr[2].TotalCell = RTotals.SubTotal;

                    rValues = new string[] { "", "", "", FormatHelper.Num2Pic(lFaClyAcc.OpeningBalAbs + ldDrTot, 2, 2) };
                    rr = AddRowToTable(rValues, iTblDr, 0, 2);
                    rr[3].TotalCell = RTotals.Total;

                    rValues = new string[] { "", "", "", FormatHelper.Num2Pic(ldCrTot, 2, 2) };
                    rr = AddRowToTable(rValues, iTblCr, 0, 2);
                    rr[2].TotalCell = RTotals.SubTotal;

                    rValues = new string[] { "", "Closing Balance As On " + mRepOptions.AS_DtTo_Str, ldBal >= 0 ? "Dr" : "Cr", FormatHelper.Num2Pic(Math.Abs(ldBal), 2, 2) };
                    rr = AddRowToTable(rValues, iTblCb, 0, 2);
                    rr[3].TotalCell = RTotals.GrandTotal;
                }

                // Accounts with no opening balance and no movement print nothing. Otherwise a page
                // break separates this account from the next, but none follows the last one.
                if (lFaClyAcc.Opng_Bal == 0 && ldCrTot == 0 && ldDrTot == 0)
                {
                    iTblOb.Print = false;
                    iTblDr.Print = false;
                    iTblCr.Print = false;
                    iTblCb.Print = false;
                }
                else
                    if (li + 1 != mRepOptions.SelFaClyAccs.Length)
                        report.AddPageBreak();
            }//for
        }

        /// <summary>
        /// Writes the top part of the vertical layout: the column heading and account name in
        /// iTblOb, the signed opening balance and a further row, then the italic Add and Less
        /// captions that open iTblDr and iTblCr.
        /// </summary>
        private void AS_TblHdgs_V(int sCateg, string sAccNm, double dOpngBal)
        {
            string lsAdd = "Add :-";
            string lsLess = "Less :-";
            string lsDrCr;

            AS_MnHdg(iTblOb);
            rValues = new string[] { "", sAccNm, "", "" };
            rr = AddRowToTable(rValues, iTblOb, 0, 3);
            rr[1].Para.Texts[0].SetUnderlineProperties(RUnderlineStyle.Single, '=');

            // Zero counts as Dr; for example, -250 shows Cr with an amount of 250.
            lsDrCr = (dOpngBal >= 0 ? "Dr" : "Cr");
            rValues = new string[] { "", "Opening Balance", lsDrCr, FormatHelper.Num2Pic(Math.Abs(dOpngBal), 2, 2) };
            rr = AddRowToTable(rValues, iTblOb, 0, 2);
            rr = AddRowToTable(iTblOb, 4);

            // Debtors, Sales, Loans_Advances and Creditors add credits and deduct debits, while
            // Purchase, Expenses, Bank_Accounts and Income do the reverse. Any other category
            // keeps the bare Add and Less captions.
            switch (sCateg)
            {
                case (int)Fa_Grpwise_Catgs.Debtors:
                case (int)Fa_Grpwise_Catgs.Sales:
                case (int)Fa_Grpwise_Catgs.Loans_Advances:
                case (int)Fa_Grpwise_Catgs.Creditors:
                    lsAdd = "Add :- Additions (Credits) during the Period";
                    lsLess = "Less :- Deductions (Debits) during the Period";
                    break;
                default:
                    if (sCateg == (int)Fa_Grpwise_Catgs.Purchase || sCateg == (int)Fa_Grpwise_Catgs.Expenses ||
                        sCateg == (int)Fa_Grpwise_Catgs.Bank_Accounts || sCateg == (int)Fa_Grpwise_Catgs.Income)
                    {
                        lsAdd = "Add :- Additions (Debits) during the Period";
                        lsLess = "Less :- Deductions (Credits) during the Period";
                    }
                    break;
            }
            // Within Bank_Accounts, names containing "bank" in any case, e.g. "Main BANK A/c",
            // switch to Received and Utilised wording. Other names such as "Cash" keep the
            // debit-based captions.
            if (sCateg == (int)Fa_Grpwise_Catgs.Bank_Accounts && sAccNm.ToLower().IndexOf("bank") >= 0)
            {
                lsAdd = "Add :- Received (Debits) during the Period";
                lsLess = "Less :- Utilised (Credits) during the Period";
            }
            rValues = new string[] { "", lsAdd, "", "" };
            rr = AddRowToTable(rValues, iTblDr, 0, 3);
            rr[1].Para.Texts[0].TextStyle = RTextStyle.Italic;

            rValues = new string[] { "", lsLess, "", "" };
            rr = AddRowToTable(rValues, iTblCr, 0, 3);
            rr[1].Para.Texts[0].TextStyle = RTextStyle.Italic;
        }

        private void AS_MnHdg(abstraction.reporting.iTable iTbl)
        {
            rValues = new string[] { "", "P a r t i c u l a r s", "Amount (Rs)", "Amount (Rs)" };
            rr = AddRowToTable(rValues, iTbl);
            rr.Borders = RBorders.Stamped;
        }

        /// <summary>
        /// Builds the T layout for one account by pairing the rows of the Dr and Cr tables by index
        /// in a new five-column table. It must run after ConstructContent has added the C/f row and
        /// set mdFnlTot.
        /// </summary>
        internal void ConstructContentT(int sCateg, string sAccName)
        {
            int[] larrWidth;
            int li, lnRows;
            iRow lrrow, lrLeft, lrRight;
            RHAlignment[] larrAlignment;
            larrWidth = new int[] { 26, 15, 0, 26, 15 };

            larrAlignment = new RHAlignment[] { RHAlignment.LH, RHAlignment.RH, RHAlignment.CH, RHAlignment.LH, RHAlignment.RH };
            iTable iTblTotal = ConstructDefinedTable(report, 90, larrWidth, larrAlignment);

            iTable iTblLeft = iTblDr;
            iTable iTblRight = iTblCr;

            AS_MnHdg_T(iTblTotal, sAccName);

            // For these categories the deductions table takes the Dr side. So in every category
            // the B/f row of a positive opening balance lands on the left.
            switch (sCateg)
            {
                case (int)Fa_Grpwise_Catgs.Debtors:
                case (int)Fa_Grpwise_Catgs.Creditors:
                case (int)Fa_Grpwise_Catgs.Sales:
                case (int)Fa_Grpwise_Catgs.Loans_Advances:
                    iTblLeft = iTblCr;
                    iTblRight = iTblDr;
                    break;
            }

            // The merged table has as many rows as the longer side, and cells stay empty where one
            // side runs out. For example, 3 left rows and 5 right rows give 5 merged rows with 2
            // blank on the left.
            lnRows = Math.Max(iTblDr.Rows.Count, iTblCr.Rows.Count);
            for (li = 0; li < lnRows; li++)
            {
                lrrow = iTblTotal.NewRow();
                lrLeft = null;
                lrRight = null;

                if (li < iTblLeft.Rows.Count)
                    lrLeft = iTblLeft.Rows[li];

                if (li < iTblRight.Rows.Count)
                    lrRight = iTblRight.Rows[li];

                // Left rows fill from column 0 and right rows from column 3, with the centre
                // column left between the two sides.
                if (lrLeft != null)
                    lrrow.ImportCells(lrLeft, 1, 0, 2);

                if (lrRight != null)
                    lrrow.ImportCells(lrRight, 1, 3, 2);
            }

            // The source tables are hidden so that only the merged table prints.
            iTblDr.Print = false;
            iTblCr.Print = false;

            // Both sides close with the same figure, mdFnlTot, marked as grand totals.
            rValues = new string[] { "", FormatHelper.Num2Pic(mdFnlTot, 2, 2), "", "", FormatHelper.Num2Pic(mdFnlTot, 2, 2) };
            rr = AddRowToTable(rValues, iTblTotal);
            rr[1].TotalCell = RTotals.GrandTotal;
            rr[4].TotalCell = RTotals.GrandTotal;

            iTblTotal.TextSize = RTextSize.Small;
        }
        /// <summary>
        /// Writes a centred account title across all five columns, then the stamped Dr/Cr column
        /// heading.
        /// </summary>
        private void AS_MnHdg_T(abstraction.reporting.iTable iTbl, string sAccName)
        {
            rValues = new string[] { "A/c : " + sAccName, "", "", "", "" };
            rr = AddRowToTable(rValues, iTbl, 0, 5);
            rr[0].HAlign = RHAlignment.CH;
            rValues = new string[] { "P a r t i c u l a r s", "Amount (Dr)", "", "P a r t i c u l a r s", "Amount (Cr)" };
            rr = AddRowToTable(rValues, iTbl);
            rr.Borders = RBorders.Stamped;
        }
    }
}
