/*
 * Builds a balance sheet into report tables, in one of three layouts chosen by the print-style
 * option. The detailed layout lists every account on two sides, the schedule layout gives one
 * lettered row per group, and the annexure lists accounts under lettered group headings. The
 * detailed and schedule builders first fill hidden scratch tables for the liability and asset
 * sides and keep running totals in shared fields. The layout methods then copy those scratch rows
 * side by side into one wide printed table. Because the builders reset and fill the total fields,
 * the totals and difference rows can only be added after the builder has run. For non-companies
 * the profit is split by ratio into capital accounts, and for companies it goes into one
 * profit-and-loss account; debit results move to the asset side.
 */
namespace ixdeVo.Reports.old
{
    using abstraction.reporting;
    using cyraVel.Common;
    using cyraVel.Reports.old;
    using ixdeVo.Library;
    using System;

    /// <summary>
    /// Uses one options object both as the base report's setup and as the source of account data,
    /// dates, layout flags and signature details.
    /// </summary>
    internal class Rep_FaBS : iTaxRLogic
    {
        /// <summary>
        /// Report options, and also the source of the account helper, the period end date and every
        /// layout flag read below.
        /// </summary>
        private RoBalSheet mRepOptions;
        /// <summary>
        /// Copied from the options in DefineLogic before any content is built. It decides whether
        /// an account or group with a zero current balance but a non-zero previous balance still
        /// gets a row.
        /// </summary>
        private bool mbPrintPrvsYrDtls;
        /// <summary>
        /// Set when the client status marks a company. It chooses between one profit-and-loss
        /// account taking the whole profit and capital accounts sharing it by ratio.
        /// </summary>
        private bool mbIsCompany;
        /// <summary>
        /// Running total of current-year liabilities. Each scratch-table builder zeroes it first,
        /// and the totals and difference rows read it afterwards.
        /// </summary>
        private double mdTotLiabC;
        /// <summary>
        /// Running total of current-year assets, including any loss rows placed on the asset side.
        /// </summary>
        private double mdTotAsstC;
        /// <summary>
        /// Previous-year counterpart of the liability total, filled by the same builders.
        /// </summary>
        private double mdTotLiabP;
        /// <summary>
        /// Previous-year counterpart of the asset total.
        /// </summary>
        private double mdTotAsstP;
        /// <summary>
        /// The last row added. Every method reuses it as scratch, so its value only means something
        /// right after the call that set it.
        /// </summary>
        private iRow rr;
        /// <summary>
        /// Cell texts for the next row to add. Each method builds a fresh array before every add,
        /// and its length must match the column count of the target table.
        /// </summary>
        private string[] rValues;

        internal Rep_FaBS(RoBalSheet pOptions) : base(pOptions)
        {
            this.mRepOptions = pOptions;
            // The status is searched for inside the fixed string, so the flag is set when the
            // status is any substring of it. "T" is found at index 1 and counts as a company,
            // while "X" gives -1 and does not. A null status makes IndexOf throw.
            this.mbIsCompany = !"LTO".IndexOf(this.mRepOptions.ClyOffInfo.Status).Equals(-1);
        }

        /// <summary>
        /// Entry point for building content. Without data nothing is added, not even the heading.
        /// Style 1 gives the detailed layout, style 2 the schedule layout and style 3 the annexure;
        /// styles 1 and 2 each come with or without previous-year columns. Any other style leaves
        /// only the heading.
        /// </summary>
        public override void DefineLogic()
        {
            if (this.mRepOptions.HasData)
            {
                string coName = this.mRepOptions.FaHelper.FaClyMisc.Co_Name;
                // Falls back to the client's customer name when the stored company name has no
                // content.
                coName = coName.HasContent() ? coName : this.mRepOptions.ClyOffInfo.Cust_Nm;
                string subHdg = "Balance Sheet As On ";
                // The annexure style gets its own heading wording. Both wordings end with the
                // period end date formatted as day, month and four-digit year.
                if (this.mRepOptions.BS_PryntStyle == 3)
                {
                    subHdg = "Balance Sheet Annexures As On ";
                }
                subHdg = subHdg + this.mRepOptions.DateTo.ToString("dd/MM/yyyy");
                base.ConstructCommonHeader(coName, new string[] { subHdg });
                // Must be set before any builder runs, because the builders and profit adjusters
                // read this field and not the option.
                this.mbPrintPrvsYrDtls = this.mRepOptions.BS_PrvYrDtls;
                if (this.mRepOptions.BS_PryntStyle == 1)
                {
                    if (this.mbPrintPrvsYrDtls)
                    {
                        this.ConstructContentD_P();
                    }
                    else
                    {
                        this.ConstructContentD();
                    }
                    // The notes and signature block follow only the two balance-sheet layouts,
                    // never the annexure.
                    if (this.mRepOptions.BS_Notes)
                    {
                        this.BS_Bottom();
                    }
                }
                else if (this.mRepOptions.BS_PryntStyle == 2)
                {
                    if (this.mbPrintPrvsYrDtls)
                    {
                        this.ConstructContentS_P();
                    }
                    else
                    {
                        this.ConstructContentS();
                    }
                    if (this.mRepOptions.BS_Notes)
                    {
                        this.BS_Bottom();
                    }
                }
                else if (this.mRepOptions.BS_PryntStyle == 3)
                {
                    this.ConstructContentA();
                }
            }
        }

        /// <summary>
        /// Adds a group heading to a scratch table: first a blank separator row, then the name row.
        /// Console output makes the name bold. Other formats add a further row holding a dash line
        /// as long as the name but capped at the first cell's width, so a 40-character name in a
        /// 26-wide column gets 26 dashes. A heading therefore takes two rows on console and three
        /// otherwise, which changes how the two sides line up once merged by index.
        /// </summary>
        internal void SetHeader(ref iTable iTbl, string sGNm)
        {
            // The returned row is not kept. It stays empty and separates this group from the one
            // above.
            iTbl.NewRow();
            this.rValues = new string[] { sGNm, "", "" };
            this.rr = base.AddRowToTable(this.rValues, iTbl);
            if (this.mRepOptions.OutputFormat == eReportOutputFormat.Console)
            {
                ((iContent) this.rr[0].Para.Texts[0]).TextStyle = RTextStyle.Bold;
            }
            else
            {
                this.rr = iTbl.NewRow();
                this.rr.Cells[0].SetLineSepMode('-', Math.Min(sGNm.Length, ((iWidth) this.rr.Cells[0]).Width));
            }
        }

        /// <summary>
        /// Folds a partner's profit share into a capital account and places the result by its sign.
        /// Balances are credit-negative, so the share is subtracted. A closing balance of -50,000
        /// with a share of 10,000 gives -60,000, printed as 60,000 under the liability group. A
        /// loss share of -70,000 gives +20,000, a debit, which goes to the loss table printed on
        /// the asset side. Returns whether the liability group heading now exists, so the caller
        /// can pass that on to the group's next account.
        /// </summary>
        internal bool AdjProfitLossInCapital(double pdShareCur, double pdSharePrv, double dClsgCur, double dClsgPrv, ref iTable iTblLoss, ref iTable iTblLiab, string sGNme, string sANme, bool bGrpHdrCurrAdded)
        {
            double dCurAmt = -pdShareCur;
            double dPrvAmt = -pdSharePrv;
            double dPrvShown = 0.0;
            bool bLiabHdrAdded = bGrpHdrCurrAdded;
            // The loss table has no per-group flag. Once it holds any row no further heading is
            // added, so it carries only the first group heading ever placed there.
            bool bLossHdrAdded = iTblLoss.Rows.Count > 0;
            string sGNm = sGNme;
            dCurAmt += dClsgCur;
            dPrvAmt += dClsgPrv;
            // A negative current result is a credit balance, so the account stays among the
            // liabilities.
            if (dCurAmt < 0.0)
            {
                if (!bLiabHdrAdded)
                {
                    this.SetHeader(ref iTblLiab, sGNm);
                    bLiabHdrAdded = true;
                }
                // The previous year shares this row only when it was also a credit. A debit
                // previous year prints 0 here and, with previous details on, gets its own row in
                // the loss table below.
                dPrvShown = (dPrvAmt < 0.0) ? Math.Abs(dPrvAmt) : 0.0;
                if (dPrvShown >= 0.0)
                {
                    this.rValues = new string[] { sANme, FormatHelper.Num2Pic(Math.Abs(dCurAmt), 2, 2), FormatHelper.Num2Pic(Math.Abs(dPrvShown), 2, 2) };
                    this.rr = base.AddRowToTable(this.rValues, iTblLiab);
                }
                // Previous year was a debit while the current year is a credit: a loss-side row
                // with a blank current column.
                if ((dPrvAmt > 0.0) && this.mbPrintPrvsYrDtls)
                {
                    if (!bLossHdrAdded)
                    {
                        this.SetHeader(ref iTblLoss, sGNm);
                        bLossHdrAdded = true;
                    }
                    this.rValues = new string[] { sANme, "", FormatHelper.Num2Pic(dPrvAmt, 2, 2) };
                    this.rr = base.AddRowToTable(this.rValues, iTblLoss);
                }
                // Liability totals take the magnitude, which keeps the liability side positive.
                this.mdTotLiabC += Math.Abs(dCurAmt);
                this.mdTotLiabP += dPrvShown;
                return bLiabHdrAdded;
            }
            // The current result is zero or a debit. A previous-year credit is printed on the
            // liability side with a blank current column.
            if (((dPrvAmt < 0.0) && this.mbPrintPrvsYrDtls))
            {
                if (!bLiabHdrAdded)
                {
                    this.SetHeader(ref iTblLiab, sGNm);
                    bLiabHdrAdded = true;
                }
                this.rValues = new string[] { sANme, "", FormatHelper.Num2Pic(Math.Abs(dPrvAmt), 2, 2) };
                this.rr = base.AddRowToTable(this.rValues, iTblLiab);
            }
            if (!bLossHdrAdded)
            {
                this.SetHeader(ref iTblLoss, sGNm);
                bLossHdrAdded = true;
            }
            // Only a debit previous year is shown on the loss row; a credit one was handled just
            // above.
            dPrvShown = (dPrvAmt < 0.0) ? 0.0 : dPrvAmt;
            this.rValues = new string[] { sANme, FormatHelper.Num2Pic(dCurAmt, 2, 2), FormatHelper.Num2Pic(dPrvShown, 2, 2) };
            this.rr = base.AddRowToTable(this.rValues, iTblLoss);
            // Loss rows print on the asset side, so they count toward the asset totals.
            this.mdTotAsstC += dCurAmt;
            this.mdTotAsstP += dPrvShown;
            return bLiabHdrAdded;
        }

        /// <summary>
        /// Uses the same placement rules as the capital version, with three differences. The share
        /// is the whole profit, the row is always labelled as the profit-and-loss account, and the
        /// loss-side heading is a fixed caption instead of the group name. A loss of -7,000 against
        /// a zero closing balance gives +7,000, which lands on the asset side.
        /// </summary>
        internal bool AdjProfitLossOfCo(double pdShareCur, double pdSharePrv, double dClsgCur, double dClsgPrv, ref iTable iTblLoss, ref iTable iTblLiab, string sGNme, bool bGrpHdrCurrAdded)
        {
            double dCurAmt = -pdShareCur;
            double dPrvAmt = -pdSharePrv;
            double dPrvShown = 0.0;
            bool bLiabHdrAdded = bGrpHdrCurrAdded;
            bool bLossHdrAdded = iTblLoss.Rows.Count > 0;
            string sGNm = sGNme;
            string sANme = "Profit & Loss A/c";
            dCurAmt += dClsgCur;
            dPrvAmt += dClsgPrv;
            if (dCurAmt < 0.0)
            {
                if (!bLiabHdrAdded)
                {
                    this.SetHeader(ref iTblLiab, sGNm);
                    bLiabHdrAdded = true;
                }
                dPrvShown = (dPrvAmt < 0.0) ? Math.Abs(dPrvAmt) : 0.0;
                if (dPrvShown >= 0.0)
                {
                    this.rValues = new string[] { sANme, FormatHelper.Num2Pic(Math.Abs(dCurAmt), 2, 2), FormatHelper.Num2Pic(Math.Abs(dPrvShown), 2, 2) };
                    this.rr = base.AddRowToTable(this.rValues, iTblLiab);
                }
                if ((dPrvAmt > 0.0) && this.mbPrintPrvsYrDtls)
                {
                    if (!bLossHdrAdded)
                    {
                        this.SetHeader(ref iTblLoss, "PROFIT & LOSS A/C");
                        bLossHdrAdded = true;
                    }
                    this.rValues = new string[] { sANme, "", FormatHelper.Num2Pic(dPrvAmt, 2, 2) };
                    this.rr = base.AddRowToTable(this.rValues, iTblLoss);
                }
                this.mdTotLiabC += Math.Abs(dCurAmt);
                this.mdTotLiabP += dPrvShown;
                return bLiabHdrAdded;
            }
            if (((dPrvAmt < 0.0) && this.mbPrintPrvsYrDtls))
            {
                if (!bLiabHdrAdded)
                {
                    this.SetHeader(ref iTblLiab, sGNm);
                    bLiabHdrAdded = true;
                }
                this.rValues = new string[] { sANme, "", FormatHelper.Num2Pic(Math.Abs(dPrvAmt), 2, 2) };
                this.rr = base.AddRowToTable(this.rValues, iTblLiab);
            }
            if (!bLossHdrAdded)
            {
                this.SetHeader(ref iTblLoss, "PROFIT & LOSS A/C");
                bLossHdrAdded = true;
            }
            dPrvShown = (dPrvAmt < 0.0) ? 0.0 : dPrvAmt;
            this.rValues = new string[] { sANme, FormatHelper.Num2Pic(dCurAmt, 2, 2), FormatHelper.Num2Pic(dPrvShown, 2, 2) };
            this.rr = base.AddRowToTable(this.rValues, iTblLoss);
            this.mdTotAsstC += dCurAmt;
            this.mdTotAsstP += dPrvShown;
            return bLiabHdrAdded;
        }

        /// <summary>
        /// Fills three scratch tables for the detailed layouts. Liabilities come from the first
        /// category and assets from the second. A loss table collects debit results of
        /// profit-adjusted accounts. All three use the passed column widths for name, current and
        /// previous amount. The four running totals are zeroed first, so a second call does not
        /// double them.
        /// </summary>
        internal void Get_iTables_LA(ref iTable iTblLiab, ref iTable iTblAsst, ref iTable iTblLoss, int[] iKolWdth)
        {
            int[] widths = iKolWdth;
            RHAlignment[] horizAligns = new RHAlignment[] { RHAlignment.Left, RHAlignment.Right, RHAlignment.Right };
            double dRatio = 0.0;
            double dShareCur = 0.0;
            double dSharePrv = 0.0;
            this.mdTotLiabC = 0.0;
            this.mdTotAsstC = 0.0;
            this.mdTotLiabP = 0.0;
            this.mdTotAsstP = 0.0;
            // The scratch tables serve only as row sources; the caller hides them once their cells
            // are copied.
            iTblLiab = iTaxRLogic.ConstructDefinedTable(base.report, 60, widths, horizAligns);
            iTblAsst = iTaxRLogic.ConstructDefinedTable(base.report, 60, widths, horizAligns);
            iTblLoss = iTaxRLogic.ConstructDefinedTable(base.report, 60, widths, horizAligns);
            FaHelper faHelper = this.mRepOptions.FaHelper;
            if (this.mRepOptions.BS_AccAlfabetically)
            {
                faHelper.SortByName();
            }
            // Only the first two categories are used; any further ones are passed over by the
            // check below.
            for (int j = 0; j < faHelper.CategorisedGroups.Length; j++)
            {
                int iCatNo = j + 1;
                if ((iCatNo == 1) || (iCatNo == 2))
                {
                    FaClyGroupColl coll = faHelper.CategorisedGroups[j];
                    foreach (Fa_Cly_Group group in coll)
                    {
                        bool bGrpHdrAdded = false;
                        foreach (Fa_Cly_Acc acc in group.FaClyAccColl)
                        {
                            // An account gets a row when its closing balance is non-zero, or when
                            // its previous balance is non-zero and previous-year columns are
                            // printed.
                            bool bInclude = !acc.ClosingBalanceAbs.CheckExactValue(0) || (this.mbPrintPrvsYrDtls && !acc.Prvs_Bal.CheckExactValue(0));
                            // For a non-company, a type 1 account takes its ratio of the profit: a
                            // ratio of 25 on a profit of 80,000 gives a share of 20,000. A
                            // non-zero share in either year forces the account in even when its
                            // balances are zero.
                            if (!this.mbIsCompany && acc.Acc_Type == 1)
                            {
                                dRatio = acc.Profit_Ratio;
                                dShareCur = dRatio * this.mRepOptions.FaHelper.CurrYrProfit / 100.0;
                                dSharePrv = dRatio * this.mRepOptions.FaHelper.PrevYrProfit / 100.0;
                                bInclude = (!dShareCur.CheckExactValue(0) || !dSharePrv.CheckExactValue(0)) ? true : bInclude;
                            }
                            else if (this.mbIsCompany && acc.Acc_Type == 11)
                            {
                                dShareCur = this.mRepOptions.FaHelper.CurrYrProfit;
                                dSharePrv = this.mRepOptions.FaHelper.PrevYrProfit;
                                bInclude = (!dShareCur.CheckExactValue(0) || !dSharePrv.CheckExactValue(0)) ? true : bInclude;
                            }
                            if (!bInclude)
                            {
                                continue;
                            }
                            // The share locals are read only in the branches that set them earlier
                            // in this same pass, so values left over from an earlier account are
                            // never used.
                            if (iCatNo == 1)
                            {
                                // Liability balances are stored as negative credits and are
                                // negated for printing: a closing balance of -30,000 prints as
                                // 30,000.
                                double dCur = -acc.ClosingBalance;
                                double dPrv = -acc.Prvs_Bal;
                                if (!this.mbIsCompany && acc.Acc_Type == 1)
                                {
                                    bGrpHdrAdded = this.AdjProfitLossInCapital(dShareCur, dSharePrv, acc.ClosingBalance, acc.Prvs_Bal, ref iTblLoss, ref iTblLiab, group.Grp_Name, acc.Acc_Name, bGrpHdrAdded);
                                }
                                else if (this.mbIsCompany && acc.Acc_Type == 11)
                                {
                                    bGrpHdrAdded = this.AdjProfitLossOfCo(dShareCur, dSharePrv, acc.ClosingBalance, acc.Prvs_Bal, ref iTblLoss, ref iTblLiab, group.Grp_Name, bGrpHdrAdded);
                                }
                                else if (!dCur.CheckExactValue(0) || (this.mbPrintPrvsYrDtls && !dPrv.CheckExactValue(0)))
                                {
                                    if (!bGrpHdrAdded)
                                    {
                                        this.SetHeader(ref iTblLiab, group.Grp_Name);
                                        bGrpHdrAdded = true;
                                    }
                                    this.rValues = new string[] { acc.Acc_Name, FormatHelper.Num2Pic(dCur, 2, 2), FormatHelper.Num2Pic(dPrv, 2, 2) };
                                    this.rr = base.AddRowToTable(this.rValues, iTblLiab);
                                    // Indents the account under its group heading.
                                    this.rr[0].Para.SetIndent(RIndent.TabSpace, 2);
                                    this.mdTotLiabC += dCur;
                                    this.mdTotLiabP += dPrv;
                                }
                            }
                            else if (iCatNo == 2)
                            {
                                double dCur = acc.ClosingBalance;
                                double dPrv = acc.Prvs_Bal;
                                if (!dCur.CheckExactValue(0) || (this.mbPrintPrvsYrDtls && !dPrv.CheckExactValue(0)))
                                {
                                    if (!bGrpHdrAdded)
                                    {
                                        this.SetHeader(ref iTblAsst, group.Grp_Name);
                                        bGrpHdrAdded = true;
                                    }
                                    this.rValues = new string[] { acc.Acc_Name, FormatHelper.Num2Pic(dCur, 2, 2), FormatHelper.Num2Pic(dPrv, 2, 2) };
                                    this.rr = base.AddRowToTable(this.rValues, iTblAsst);
                                    this.rr[0].Para.SetIndent(RIndent.TabSpace, 2);
                                    this.mdTotAsstC += dCur;
                                    this.mdTotAsstP += dPrv;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Detailed layout without the previous year. Liabilities go in columns 0-1, an empty
        /// spacer column follows, and assets go in columns 3-4. Scratch rows are paired by index,
        /// so the shorter side leaves blank cells. Loss rows follow on the asset side only, after
        /// the longer of the two lists.
        /// </summary>
        internal void ConstructContentD()
        {
            iTable tblLiab;
            iRow row;
            iRow rowLiab;
            iRow rowAsst;
            int[] widths = new int[] { 0x1a, 15, 0, 0x1a, 15 };
            RHAlignment[] horizAligns = new RHAlignment[] { RHAlignment.Left, RHAlignment.Right, RHAlignment.Center, RHAlignment.Left, RHAlignment.Right };
            tblLiab = null;
            iTable tblAsst = null;
            iTable tblLoss = null;
            // The scratch tables still carry a previous-year column, which this layout does not
            // copy.
            this.Get_iTables_LA(ref tblLiab, ref tblAsst, ref tblLoss, new int[] { 0x1a, 15, 15 });
            iTable tblBS = iTaxRLogic.ConstructDefinedTable(base.report, 90, widths, horizAligns);
            this.BS_Hdg_D(tblBS);
            for (int i = 0; i < Math.Max(tblLiab.Rows.Count, tblAsst.Rows.Count); i++)
            {
                row = tblBS.NewRow();
                rowLiab = null;
                rowAsst = null;
                if (i < tblLiab.Rows.Count)
                {
                    rowLiab = tblLiab.Rows[i];
                }
                if (i < tblAsst.Rows.Count)
                {
                    rowAsst = tblAsst.Rows[i];
                }
                if (rowLiab != null)
                {
                    // Copies the name and current-year cells into the liability columns.
                    row.ImportCells(rowLiab, 0, 0, 2);
                }
                if (rowAsst != null)
                {
                    // Copies the asset row's name and current amount to the right of the spacer.
                    row.ImportCells(rowAsst, 0, 3, 2);
                }
            }
            if (tblLoss.Rows.Count > 0)
            {
                for (int j = 0; j < tblLoss.Rows.Count; j++)
                {
                    row = tblBS.NewRow();
                    rowAsst = tblLoss.Rows[j];
                    row.ImportCells(rowAsst, 0, 3, 2);
                }
            }
            // Hidden, so the scratch tables do not print on their own after their rows have been
            // copied.
            tblLiab.Print = false;
            tblAsst.Print = false;
            tblLoss.Print = false;
            // The totals row, using the sums gathered while the scratch tables were filled.
            this.rValues = new string[] { "", FormatHelper.Num2Pic(this.mdTotLiabC, 2, 2), "", "", FormatHelper.Num2Pic(this.mdTotAsstC, 2, 2) };
            this.rr = base.AddRowToTable(this.rValues, tblBS);
            this.rr[1].TotalCell = RTotals.Double;
            this.rr[4].TotalCell = RTotals.Double;
            string sLiabDiffHdg = "";
            double dLiabDiff = 0.0;
            string sAsttDiffHdg = "";
            double dAsstDiff = 0.0;
            // A surplus on one side is shown on the other so that both columns balance. Assets of
            // 105,000 against liabilities of 100,000 put 5,000 under liabilities, and the empty
            // asset cell uses the dash style for zero.
            double dDiff = this.mdTotAsstC - this.mdTotLiabC;
            if (dDiff > 0.0)
            {
                sLiabDiffHdg = "D i f f e r e n c e";
                dLiabDiff = dDiff;
            }
            else if (dDiff < 0.0)
            {
                sAsttDiffHdg = "D i f f e r e n c e";
                dAsstDiff = Math.Abs(dDiff);
            }
            // The row is added only when the helper's comparison says the two totals differ.
            if (!UtilsDouble.IsDiffZero(this.mdTotAsstC, this.mdTotLiabC))
            {
                this.rValues = new string[] { sLiabDiffHdg, FormatHelper.Num2Pic(dLiabDiff, 2, 2, eZeroStyle.DashZero), "", sAsttDiffHdg, FormatHelper.Num2Pic(dAsstDiff, 2, 2, eZeroStyle.DashZero) };
                this.rr = base.AddRowToTable(this.rValues, tblBS);
            }
            tblBS.TextSize = RTextSize.Small;
        }

        /// <summary>
        /// Heading row for the five-column layout; the spacer column gets an empty cell.
        /// </summary>
        private void BS_Hdg_D(iTable iTbl)
        {
            this.rValues = new string[] { "L i a b i l i t i e s", "Amount", "", "A s s e t s", "Amount" };
            this.rr = base.AddRowToTable(this.rValues, iTbl);
            this.rr.Borders = RBorders.All;
        }

        /// <summary>
        /// Detailed layout with the previous year: each side shows previous amount, name and
        /// current amount, in that order. The scratch tables get a narrower name column (22) so
        /// that six columns fit in the wider table.
        /// </summary>
        internal void ConstructContentD_P()
        {
            iTable tblLiab;
            iRow row;
            iRow rowLiab;
            iRow rowAsst;
            int[] widths = new int[] { 15, 0x16, 15, 15, 0x16, 15 };
            RHAlignment[] horizAligns = new RHAlignment[] { RHAlignment.Right, RHAlignment.Left, RHAlignment.Right, RHAlignment.Right, RHAlignment.Left, RHAlignment.Right };
            tblLiab = null;
            iTable tblAsst = null;
            iTable tblLoss = null;
            this.Get_iTables_LA(ref tblLiab, ref tblAsst, ref tblLoss, new int[] { 0x16, 15, 15 });
            iTable tblBS = iTaxRLogic.ConstructDefinedTable(base.report, 111, widths, horizAligns);
            this.BS_Hdg_DP(tblBS);
            for (int i = 0; i < Math.Max(tblLiab.Rows.Count, tblAsst.Rows.Count); i++)
            {
                row = tblBS.NewRow();
                rowLiab = null;
                rowAsst = null;
                if (i < tblLiab.Rows.Count)
                {
                    rowLiab = tblLiab.Rows[i];
                }
                if (i < tblAsst.Rows.Count)
                {
                    rowAsst = tblAsst.Rows[i];
                }
                if (rowLiab != null)
                {
                    // Scratch column 2, the previous-year amount, goes in front of the name; the
                    // name and current amount follow it.
                    row.ImportCells(rowLiab, 2, 0, 1);
                    row.ImportCells(rowLiab, 0, 1, 2);
                }
                if (rowAsst != null)
                {
                    row.ImportCells(rowAsst, 2, 3, 1);
                    row.ImportCells(rowAsst, 0, 4, 2);
                }
            }
            if (tblLoss.Rows.Count > 0)
            {
                for (int j = 0; j < tblLoss.Rows.Count; j++)
                {
                    row = tblBS.NewRow();
                    rowAsst = tblLoss.Rows[j];
                    row.ImportCells(rowAsst, 2, 3, 1);
                    row.ImportCells(rowAsst, 0, 4, 2);
                }
            }
            tblLiab.Print = false;
            tblAsst.Print = false;
            tblLoss.Print = false;
            // Four totals, each under its own amount column.
            this.rValues = new string[] { FormatHelper.Num2Pic(this.mdTotLiabP, 2, 2), "", FormatHelper.Num2Pic(this.mdTotLiabC, 2, 2), FormatHelper.Num2Pic(this.mdTotAsstP, 2, 2), "", FormatHelper.Num2Pic(this.mdTotAsstC, 2, 2) };
            this.rr = base.AddRowToTable(this.rValues, tblBS);
            this.rr[0].TotalCell = RTotals.Double;
            this.rr[2].TotalCell = RTotals.Double;
            this.rr[3].TotalCell = RTotals.Double;
            this.rr[5].TotalCell = RTotals.Double;
            string sLiabDiffHdg = "";
            double dLiabDiffC = 0.0;
            double dLiabDiffP = 0.0;
            string sAsttDiffHdg = "";
            double dAsstDiffC = 0.0;
            double dAsstDiffP = 0.0;
            // Current and previous differences get separate rows. Each is placed on the side
            // opposite the larger total, and each appears only when that year's totals are not
            // exactly equal.
            double dDiffC = this.mdTotAsstC - this.mdTotLiabC;
            if (dDiffC > 0.0)
            {
                sLiabDiffHdg = "D i f f e r e n c e";
                dLiabDiffC = dDiffC;
            }
            else if (dDiffC < 0.0)
            {
                sAsttDiffHdg = "D i f f e r e n c e";
                dAsstDiffC = Math.Abs(dDiffC);
            }
            if (dDiffC != 0.0)
            {
                this.rValues = new string[] { "", sLiabDiffHdg, FormatHelper.Num2Pic(dLiabDiffC, 2, 2, eZeroStyle.DashZero), "", sAsttDiffHdg, FormatHelper.Num2Pic(dAsstDiffC, 2, 2, eZeroStyle.DashZero) };
                this.rr = base.AddRowToTable(this.rValues, tblBS);
            }
            // The previous-year difference lands in the previous-amount columns beside its
            // caption.
            double dDiffP = this.mdTotAsstP - this.mdTotLiabP;
            if (dDiffP > 0.0)
            {
                sLiabDiffHdg = "Difference";
                dLiabDiffP = dDiffP;
            }
            else if (dDiffP < 0.0)
            {
                sAsttDiffHdg = "Difference";
                dAsstDiffP = Math.Abs(dDiffP);
            }
            if (dDiffP != 0.0)
            {
                this.rValues = new string[] { FormatHelper.Num2Pic(dLiabDiffP, 2, 2, eZeroStyle.DashZero), sLiabDiffHdg, "", FormatHelper.Num2Pic(dAsstDiffP, 2, 2, eZeroStyle.DashZero), sAsttDiffHdg, "" };
                this.rr = base.AddRowToTable(this.rValues, tblBS);
            }
            tblBS.TextSize = RTextSize.Regular;
        }

        /// <summary>
        /// Heading for the six-column layout. Each amount cell is written twice: once through the
        /// value array, and once with its year caption through the Text property.
        /// </summary>
        private void BS_Hdg_DP(iTable iTbl)
        {
            this.rValues = new string[] { "A m o u n t", "Liabilities", "A m o u n t", "A m o u n t", "Assets", "A m o u n t" };
            this.rr = base.AddRowToTable(this.rValues, iTbl);
            this.rr[0].Text = "Previous Year";
            this.rr[2].Text = "Current Year";
            this.rr[3].Text = "Previous Year";
            this.rr[5].Text = "Current Year";
            this.rr.Borders = RBorders.All;
        }

        /// <summary>
        /// Annexure: lists every printed account under its group as a magnitude. Groups holding a
        /// share account also get a "Profit / Loss" line, and every group ends with a double-ruled
        /// total. Groups are lettered A, B, C and so on in print order. The counter moves only when
        /// a heading is printed, so skipped groups leave no gaps.
        /// </summary>
        internal void ConstructContentA()
        {
            int[] widths = new int[] { 0, 15, 15 };
            RHAlignment[] horizAligns = new RHAlignment[] { RHAlignment.Left, RHAlignment.Right, RHAlignment.Right };
            double dGrpTotCur = 0.0;
            double dGrpTotPrv = 0.0;
            double pdProf_Ratio = 0.0;
            double dShareCur = 0.0;
            double dSharePrv = 0.0;
            bool bPrvYr = this.mRepOptions.BS_PrvYrDtls;
            bool bHasShare = false;
            int pI_Cntr = 0;
            iTable tblAnx = iTaxRLogic.ConstructDefinedTable(base.report, widths, horizAligns);
            this.BSA_Hdg(tblAnx);
            FaHelper faHelper = this.mRepOptions.FaHelper;
            if (this.mRepOptions.BS_AccAlfabetically)
            {
                faHelper.SortByName();
            }
            for (int i = 0; i < faHelper.CategorisedGroups.Length; i++)
            {
                int iCatNo = i + 1;
                if ((iCatNo == 1) || (iCatNo == 2))
                {
                    FaClyGroupColl coll = faHelper.CategorisedGroups[i];
                    foreach (Fa_Cly_Group group in coll)
                    {
                        dGrpTotCur = 0.0;
                        dGrpTotPrv = 0.0;
                        bool bGrpHdrAdded = false;
                        foreach (Fa_Cly_Acc acc in group.FaClyAccColl)
                        {
                            // Unlike the other layouts, type 1 is checked here without regard to
                            // the company flag.
                            if (acc.Acc_Type.Equals(1))
                            {
                                bHasShare = true;
                                pdProf_Ratio = acc.Profit_Ratio;
                                dShareCur = (pdProf_Ratio * this.mRepOptions.FaHelper.CurrYrProfit) / 100.0;
                                dSharePrv = (pdProf_Ratio * this.mRepOptions.FaHelper.PrevYrProfit) / 100.0;
                            }
                            // Uses the same inclusion rule as the detailed layout: a non-zero
                            // closing balance, or a non-zero previous balance when previous
                            // details are on.
                            if (!acc.ClosingBalanceAbs.CheckExactValue(0) || (this.mbPrintPrvsYrDtls && !acc.Prvs_Bal.CheckExactValue(0)))
                            {
                                if (!bGrpHdrAdded)
                                {
                                    // The heading carries the group's letter in quotes; the
                                    // counter is shared by all groups in both categories.
                                    string sGrpHdg = group.Grp_Name + " - '" + FormatHelper.alphaUpper.Substring(pI_Cntr++, 1) + "'";
                                    this.rValues = new string[] { sGrpHdg, "", "" };
                                    this.rr = base.AddRowToTable(this.rValues, tblAnx);
                                    ((iContent) this.rr[0].Para.Texts[0]).SetUnderlineProperties(RUnderlineStyle.Line, '-');
                                    bGrpHdrAdded = true;
                                }
                                string sAccName = acc.Acc_Name;
                                // Amounts are shown as magnitudes, so credit and debit balances
                                // print alike. Both -30,000 and 30,000 print as 30,000 and add
                                // 30,000 to the group total.
                                double dCur = Math.Abs(acc.ClosingBalance);
                                double dPrv = Math.Abs(acc.Prvs_Bal);
                                this.rValues = new string[] { sAccName, FormatHelper.Num2Pic(dCur, 2), "" };
                                this.rr = base.AddRowToTable(this.rValues, tblAnx);
                                // The previous column is filled only when previous details are on,
                                // but both totals still accumulate either way.
                                if (bPrvYr)
                                {
                                    this.rr[2].SetText(FormatHelper.Num2Pic(dPrv, 2));
                                }
                                dGrpTotCur += dCur;
                                dGrpTotPrv += dPrv;
                            }
                        }
                        if (bGrpHdrAdded)
                        {
                            // The share row is signed, unlike the account rows. Accounts of 40,000
                            // and 10,000 with a share of 20,000 give a total of 70,000, while a
                            // loss share of -20,000 gives 30,000. The flag is cleared once the row
                            // is written.
                            if (bHasShare)
                            {
                                bHasShare = false;
                                this.rValues = new string[] { "Profit / Loss", FormatHelper.Num2Pic(dShareCur, 2), "" };
                                this.rr = base.AddRowToTable(this.rValues, tblAnx);
                                dGrpTotCur += dShareCur;
                                dGrpTotPrv += dSharePrv;
                                if (bPrvYr)
                                {
                                    this.rr[2].SetText(FormatHelper.Num2Pic(dSharePrv, 2));
                                }
                            }
                            this.rValues = new string[] { "T o t a l   - - - >", FormatHelper.Num2Pic(dGrpTotCur, 2), "" };
                            this.rr = base.AddRowToTable(this.rValues, tblAnx);
                            this.rr[0].Para.SetIndent(RIndent.Space, 2);
                            this.rr[1].TotalCell = RTotals.Double;
                            if (bPrvYr)
                            {
                                this.rr[2].SetText(FormatHelper.Num2Pic(dGrpTotPrv, 2));
                                this.rr[2].TotalCell = RTotals.Double;
                            }
                        }
                    }
                }
            }
            // Closing marker row after the last group.
            this.rValues = new string[] { "*--- End ---*", "", "" };
            this.rr = base.AddRowToTable(this.rValues, tblAnx);
            this.rr.PageBreakUnlessMinLines = 2;
        }

        /// <summary>
        /// Heading for the annexure's three columns, with the particulars caption centred. Each
        /// amount cell is written through both the value array and Text.
        /// </summary>
        private void BSA_Hdg(iTable iTbl)
        {
            this.rValues = new string[] { "P a r t i c u l a r s", "Current Year", "Previous Year" };
            this.rr = base.AddRowToTable(this.rValues, iTbl);
            this.rr[1].Text = "A m o u n t";
            this.rr[2].Text = "A m o u n t";
            ((iContent) this.rr[0]).HAlign = RHAlignment.Center;
            this.rr.Borders = RBorders.All;
        }

        /// <summary>
        /// Fills two scratch tables for the schedule layouts, with one row per group: name,
        /// schedule letter, current total and previous total. A positive profit share is folded
        /// into its group's total. A negative share is collected separately, so a loss ends up as a
        /// single row on the asset side. Totals are zeroed first and take in every group, whether
        /// printed or not.
        /// </summary>
        internal void Get_iTablesS_LA(ref iTable iTblLiab, ref iTable iTblAsst, int[] iKolWdth, bool bPrvs)
        {
            int iSchNo = 0;
            int[] widths = iKolWdth;
            RHAlignment[] horizAligns = new RHAlignment[] { RHAlignment.Left, RHAlignment.Center, RHAlignment.Right, RHAlignment.Right };
            bool bIsLiab = false;
            bool bHasShare = false;
            string sAccName = "";
            double dGrpCur = 0.0;
            double dGrpPrv = 0.0;
            this.mdTotLiabC = 0.0;
            this.mdTotAsstC = 0.0;
            this.mdTotLiabP = 0.0;
            this.mdTotAsstP = 0.0;
            double dRatio = 0.0;
            double dShareCur = 0.0;
            double dSharePrv = 0.0;
            double dLossCur = 0.0;
            double dLossPrv = 0.0;
            double dGrpLossCur = 0.0;
            double dGrpLossPrv = 0.0;
            iTblLiab = iTaxRLogic.ConstructDefinedTable(base.report, 65, widths, horizAligns);
            iTblAsst = iTaxRLogic.ConstructDefinedTable(base.report, 65, widths, horizAligns);
            FaHelper faHelper = this.mRepOptions.FaHelper;
            if (this.mRepOptions.BS_AccAlfabetically)
            {
                faHelper.SortByName();
            }
            for (int i = 0; i < faHelper.CategorisedGroups.Length; i++)
            {
                int iCatNo = i + 1;
                if ((iCatNo == 1) || (iCatNo == 2))
                {
                    FaClyGroupColl coll = faHelper.CategorisedGroups[i];
                    foreach (Fa_Cly_Group group in coll)
                    {
                        bIsLiab = false;
                        sAccName = "";
                        dGrpCur = 0.0;
                        dGrpPrv = 0.0;
                        dGrpLossCur = 0.0;
                        dGrpLossPrv = 0.0;
                        foreach (Fa_Cly_Acc acc in group.FaClyAccColl)
                        {
                            // The profit share is subtracted from the credit-negative group sum,
                            // so a profit increases the liability. A loss share is kept aside as a
                            // positive amount. A share of 20,000 adds -20,000 to the group, while
                            // a share of -12,000 adds 12,000 to the loss sum instead.
                            if (!this.mbIsCompany && acc.Acc_Type.Equals(1))
                            {
                                dRatio = acc.Profit_Ratio;
                                bHasShare = true;
                                dShareCur = (dRatio * this.mRepOptions.FaHelper.CurrYrProfit) / 100.0;
                                dSharePrv = (dRatio * this.mRepOptions.FaHelper.PrevYrProfit) / 100.0;
                                dGrpCur += (dShareCur > 0.0) ? -dShareCur : 0.0;
                                dGrpPrv += (dSharePrv > 0.0) ? -dSharePrv : 0.0;
                                dGrpLossCur += (dShareCur < 0.0) ? -dShareCur : 0.0;
                                dGrpLossPrv += (dSharePrv < 0.0) ? -dSharePrv : 0.0;
                            }
                            else if (this.mbIsCompany && acc.Acc_Type.Equals(0xb))
                            {
                                bHasShare = true;
                                dShareCur = this.mRepOptions.FaHelper.CurrYrProfit;
                                dSharePrv = this.mRepOptions.FaHelper.PrevYrProfit;
                                dGrpCur += (dShareCur > 0.0) ? -dShareCur : 0.0;
                                dGrpPrv += (dSharePrv > 0.0) ? -dSharePrv : 0.0;
                                dGrpLossCur += (dShareCur < 0.0) ? -dShareCur : 0.0;
                                dGrpLossPrv += (dSharePrv < 0.0) ? -dSharePrv : 0.0;
                            }
                            // A group counts as a liability only when it has at least one account
                            // in the first category. An empty group leaves the flag false and
                            // falls to the asset branch, where its zero sums add nothing and get
                            // no row.
                            if (iCatNo == 1)
                            {
                                bIsLiab = true;
                                sAccName = group.Grp_Name;
                                dGrpCur += acc.ClosingBalance;
                                dGrpPrv += acc.Prvs_Bal;
                            }
                            else if (iCatNo == 2)
                            {
                                sAccName = group.Grp_Name;
                                dGrpCur += acc.ClosingBalance;
                                dGrpPrv += acc.Prvs_Bal;
                            }
                        }
                        // Built from the raw sums. The liability branch overwrites both amounts
                        // after flipping their sign, and the asset branch prints them as they are.
                        this.rValues = new string[] { sAccName, "", FormatHelper.Num2Pic(dGrpCur, 2, 2), FormatHelper.Num2Pic(dGrpPrv, 2, 2) };
                        if (bIsLiab)
                        {
                            // Credit sums become positive: -60,000 prints as 60,000. A liability
                            // group with a debit sum prints as negative.
                            dGrpCur = (dGrpCur < 0.0) ? Math.Abs(dGrpCur) : -dGrpCur;
                            dGrpPrv = (dGrpPrv < 0.0) ? Math.Abs(dGrpPrv) : -dGrpPrv;
                            if (bHasShare)
                            {
                                bHasShare = false;
                                // A negative share moves to the asset side instead. A share of
                                // -12,000 adds 12,000 to dLossCur and to the asset
                                // total, and it is printed later as its own row.
                                if (dGrpLossCur > 0.0)
                                {
                                    dLossCur += dGrpLossCur;
                                    this.mdTotAsstC += dGrpLossCur;
                                }
                                if (dGrpLossPrv > 0.0)
                                {
                                    dLossPrv += dGrpLossPrv;
                                    this.mdTotAsstP += dGrpLossPrv;
                                }
                            }
                            // Totals are added before the zero check. A group can therefore add a
                            // previous-year amount to the totals even when it gets no row of its
                            // own.
                            this.mdTotLiabC += dGrpCur;
                            this.mdTotLiabP += dGrpPrv;
                            this.rValues[2] = FormatHelper.Num2Pic(dGrpCur, 2, 2);
                            this.rValues[3] = FormatHelper.Num2Pic(dGrpPrv, 2, 2);
                            if (!dGrpCur.CheckExactValue(0) || (this.mbPrintPrvsYrDtls && !dGrpPrv.CheckExactValue(0)))
                            {
                                // A blank row separates groups but is not placed before the first
                                // one.
                                if (iTblLiab.Rows.Count > 0)
                                {
                                    iTblLiab.NewRow();
                                }
                                // One letter counter serves both sides and liabilities are handled
                                // first, so three liability groups take A to C and the first asset
                                // group gets D.
                                this.rValues[1] = FormatHelper.alphaUpper.Substring(iSchNo++, 1);
                                this.rr = base.AddRowToTable(this.rValues, iTblLiab);
                            }
                        }
                        else
                        {
                            this.mdTotAsstC += dGrpCur;
                            this.mdTotAsstP += dGrpPrv;
                            if (!dGrpCur.CheckExactValue(0) || (this.mbPrintPrvsYrDtls && !dGrpPrv.CheckExactValue(0)))
                            {
                                if (iTblAsst.Rows.Count > 0)
                                {
                                    iTblAsst.NewRow();
                                }
                                this.rValues[1] = FormatHelper.alphaUpper.Substring(iSchNo++, 1);
                                this.rr = base.AddRowToTable(this.rValues, iTblAsst);
                            }
                        }
                    }
                }
            }
            // The loss row is labelled as the profit-and-loss account for a company and as the
            // capital account otherwise.
            string sPLName = this.mbIsCompany ? "PROFIT & LOSS A/c" : "CAPITAL A/c";
            this.rValues = new string[] { sPLName, "", "", "" };
            // The loss amounts were already added to the asset totals group by group. Here they
            // only get their row, after a blank row, when either year has a loss.
            if ((dLossCur > 0.0) || (dLossPrv > 0.0))
            {
                this.rValues[2] = FormatHelper.Num2Pic(dLossCur, 2, 2);
                this.rValues[3] = FormatHelper.Num2Pic(dLossPrv, 2, 2);
                iTblAsst.NewRow();
                this.rr = base.AddRowToTable(this.rValues, iTblAsst);
            }
        }

        /// <summary>
        /// Schedule layout without the previous year. Columns 0-2 hold the liability name, letter
        /// and current amount, and columns 3-5 hold the same for assets. The scratch tables' fourth
        /// column holds the previous-year amount and is not copied.
        /// </summary>
        internal void ConstructContentS()
        {
            int[] widths = new int[] { 0x18, 3, 15, 0, 3, 15 };
            RHAlignment[] horizAligns = new RHAlignment[] { RHAlignment.Left, RHAlignment.Center, RHAlignment.Right, RHAlignment.Left, RHAlignment.Center, RHAlignment.Right };
            iTable tblLiab = null;
            iTable tblAsst = null;
            this.Get_iTablesS_LA(ref tblLiab, ref tblAsst, new int[] { 0x18, 3, 15, 15 }, false);
            iTable tblBS = iTaxRLogic.ConstructDefinedTable(base.report, 91, widths, horizAligns);
            this.BS_Hdg_S(tblBS);
            for (int i = 0; i < Math.Max(tblLiab.Rows.Count, tblAsst.Rows.Count); i++)
            {
                iRow row = tblBS.NewRow();
                iRow rowLiab = null;
                iRow rowAsst = null;
                if (i < tblLiab.Rows.Count)
                {
                    rowLiab = tblLiab.Rows[i];
                }
                if (i < tblAsst.Rows.Count)
                {
                    rowAsst = tblAsst.Rows[i];
                }
                if (rowLiab != null)
                {
                    // Takes the name, letter and current amount from the liability scratch row.
                    row.ImportCells(rowLiab, 0, 0, 3);
                }
                if (rowAsst != null)
                {
                    row.ImportCells(rowAsst, 0, 3, 3);
                }
            }
            tblLiab.Print = false;
            tblAsst.Print = false;
            this.rValues = new string[] { "", "", FormatHelper.Num2Pic(this.mdTotLiabC, 2, 2), "", "", FormatHelper.Num2Pic(this.mdTotAsstC, 2, 2) };
            this.rr = base.AddRowToTable(this.rValues, tblBS);
            this.rr[2].TotalCell = RTotals.Double;
            this.rr[5].TotalCell = RTotals.Double;
            string sLiabDiffHdg = "";
            double dLiabDiff = 0.0;
            string sAsttDiffHdg = "";
            double dAsstDiff = 0.0;
            // This layout tests the difference itself for exact zero rather than comparing the two
            // totals.
            double dDiff = this.mdTotAsstC - this.mdTotLiabC;
            if ((dDiff > 0.0) && !dDiff.CheckExactValue(0))
            {
                sLiabDiffHdg = "D i f f e r e n c e";
                dLiabDiff = dDiff;
            }
            else if ((dDiff < 0.0) && !dDiff.CheckExactValue(0))
            {
                sAsttDiffHdg = "D i f f e r e n c e";
                dAsstDiff = Math.Abs(dDiff);
            }
            if (!dDiff.CheckExactValue(0))
            {
                // A single difference row, placed under the side with the smaller total.
                this.rValues = new string[] { sLiabDiffHdg, "", FormatHelper.Num2Pic(dLiabDiff, 2, 2, eZeroStyle.DashZero), sAsttDiffHdg, "", FormatHelper.Num2Pic(dAsstDiff, 2, 2, eZeroStyle.DashZero) };
                this.rr = base.AddRowToTable(this.rValues, tblBS);
            }
            tblBS.TextSize = RTextSize.Regular;
        }

        /// <summary>
        /// Heading for the six-column schedule layout, with a letter column on each side.
        /// </summary>
        private void BS_Hdg_S(iTable iTbl)
        {
            this.rValues = new string[] { "Liabilities", "Sch", "A m o u n t", "Assets", "Sch", "A m o u n t" };
            this.rr = base.AddRowToTable(this.rValues, iTbl);
            this.rr.Borders = RBorders.All;
        }

        /// <summary>
        /// Schedule layout with the previous year. Each side holds previous amount, name, letter
        /// and current amount, so the scratch name column shrinks to 20 to fit eight columns.
        /// </summary>
        internal void ConstructContentS_P()
        {
            int[] widths = new int[] { 15, 0x14, 3, 15, 15, 0, 3, 15 };
            RHAlignment[] horizAligns = new RHAlignment[] { RHAlignment.Right, RHAlignment.Left, RHAlignment.Center, RHAlignment.Right, RHAlignment.Right, RHAlignment.Left, RHAlignment.Center, RHAlignment.Right };
            iTable tblLiab = null;
            iTable tblAsst = null;
            this.Get_iTablesS_LA(ref tblLiab, ref tblAsst, new int[] { 20, 3, 15, 15 }, true);
            iTable tblBS = iTaxRLogic.ConstructDefinedTable(base.report, 115, widths, horizAligns);
            this.BS_Hdg_SP(tblBS);
            for (int i = 0; i < Math.Max(tblLiab.Rows.Count, tblAsst.Rows.Count); i++)
            {
                iRow row = tblBS.NewRow();
                iRow rowLiab = null;
                iRow rowAsst = null;
                if (i < tblLiab.Rows.Count)
                {
                    rowLiab = tblLiab.Rows[i];
                }
                if (i < tblAsst.Rows.Count)
                {
                    rowAsst = tblAsst.Rows[i];
                }
                if (rowLiab != null)
                {
                    // Scratch column 3, the previous-year total, goes first; the name, letter and
                    // current total follow.
                    row.ImportCells(rowLiab, 3, 0, 1);
                    row.ImportCells(rowLiab, 0, 1, 3);
                }
                if (rowAsst != null)
                {
                    row.ImportCells(rowAsst, 3, 4, 1);
                    row.ImportCells(rowAsst, 0, 5, 3);
                }
            }
            tblLiab.Print = false;
            tblAsst.Print = false;
            this.rValues = new string[] { FormatHelper.Num2Pic(this.mdTotLiabP, 2, 2), "", "", FormatHelper.Num2Pic(this.mdTotLiabC, 2, 2), FormatHelper.Num2Pic(this.mdTotAsstP, 2, 2), "", "", FormatHelper.Num2Pic(this.mdTotAsstC, 2, 2) };
            this.rr = base.AddRowToTable(this.rValues, tblBS);
            this.rr[0].TotalCell = RTotals.Double;
            this.rr[3].TotalCell = RTotals.Double;
            this.rr[4].TotalCell = RTotals.Double;
            this.rr[7].TotalCell = RTotals.Double;
            string sLiabDiffHdg = "";
            double dLiabDiffC = 0.0;
            double dLiabDiffP = 0.0;
            string sAsttDiffHdg = "";
            double dAsstDiffC = 0.0;
            double dAsstDiffP = 0.0;
            // Current and previous differences are handled separately, as in the detailed
            // previous-year layout, each only when that year's totals differ.
            double dDiffC = this.mdTotAsstC - this.mdTotLiabC;
            if (dDiffC > 0.0)
            {
                sLiabDiffHdg = "D i f f e r e n c e";
                dLiabDiffC = dDiffC;
            }
            else if (dDiffC < 0.0)
            {
                sAsttDiffHdg = "D i f f e r e n c e";
                dAsstDiffC = Math.Abs(dDiffC);
            }
            if (dDiffC != 0.0)
            {
                this.rValues = new string[] { "", sLiabDiffHdg, "", FormatHelper.Num2Pic(dLiabDiffC, 2, 2, eZeroStyle.DashZero), "", sAsttDiffHdg, "", FormatHelper.Num2Pic(dAsstDiffC, 2, 2, eZeroStyle.DashZero) };
                this.rr = base.AddRowToTable(this.rValues, tblBS);
            }
            double dDiffP = this.mdTotAsstP - this.mdTotLiabP;
            if (dDiffP > 0.0)
            {
                sLiabDiffHdg = "Difference";
                dLiabDiffP = dDiffP;
            }
            else if (dDiffP < 0.0)
            {
                sAsttDiffHdg = "Difference";
                dAsstDiffP = Math.Abs(dDiffP);
            }
            if (dDiffP != 0.0)
            {
                // The previous-year difference goes in the previous-amount columns beside its
                // caption.
                this.rValues = new string[] { FormatHelper.Num2Pic(dLiabDiffP, 2, 2, eZeroStyle.DashZero), sLiabDiffHdg, "", "", FormatHelper.Num2Pic(dAsstDiffP, 2, 2, eZeroStyle.DashZero), sAsttDiffHdg, "", "" };
                this.rr = base.AddRowToTable(this.rValues, tblBS);
            }
            tblBS.TextSize = RTextSize.Regular;
        }

        /// <summary>
        /// Heading for the eight-column schedule layout; the year captions are written through
        /// Text.
        /// </summary>
        private void BS_Hdg_SP(iTable iTbl)
        {
            this.rValues = new string[] { "A m o u n t", "Liabilities", "Sch", "A m o u n t", "A m o u n t", "Assets", "Sch", "A m o u n t" };
            this.rr = base.AddRowToTable(this.rValues, iTbl);
            this.rr[0].Text = "Previous Year";
            this.rr[3].Text = "Current Year";
            this.rr[4].Text = "Previous Year";
            this.rr[7].Text = "Current Year";
            this.rr.Borders = RBorders.All;
        }

        /// <summary>
        /// Appends the notes and signature block below the sheet in a separate two-column table.
        /// The accountant's firm is on the left and the company on the right, followed by the
        /// signer, designation, membership number, place and signing date. Rows added without
        /// values act as spacing between these parts.
        /// </summary>
        private void BS_Bottom()
        {
            string sLeft = "For " + this.mRepOptions.FaHelper.FaClyMisc.CA_Name;
            // Uses the company name as stored, without the customer-name fallback applied to the
            // heading.
            string sRight = "For " + this.mRepOptions.FaHelper.FaClyMisc.Co_Name;
            int[] widths = new int[] { 0x23, 0 };
            RHAlignment[] horizAligns = new RHAlignment[] { RHAlignment.Left, RHAlignment.Right };
            iTable tblBottom = iTaxRLogic.ConstructDefinedTable(base.report, widths, horizAligns);
            this.rr = base.AddRowToTable(tblBottom, 2);
            // The notes line is printed only when that option holds 2.
            if (this.mRepOptions.FaHelper.FaClyMisc.Note_Line_YN == 2)
            {
                this.rValues = new string[] { "Notes forming part of Accounts attached.", "" };
                this.rr = base.AddRowToTable(this.rValues, tblBottom, 0, 2);
            }
            this.rr = base.AddRowToTable(tblBottom, 2);
            // Merging both cells lets the separator line run across the full width.
            this.rr.MergeMany(0, 2);
            this.rr[0].SetLineSepMode();
            this.rValues = new string[] { "As per our Report of even date attached.", "" };
            this.rr = base.AddRowToTable(this.rValues, tblBottom, 0, 2);
            this.rr = base.AddRowToTable(tblBottom, 2);
            this.rValues = new string[] { sLeft, sRight };
            this.rr = base.AddRowToTable(this.rValues, tblBottom);
            this.rValues = new string[] { "CHARTERED ACCOUNTANTS", "" };
            this.rr = base.AddRowToTable(this.rValues, tblBottom);
            this.rr = base.AddRowToTable(tblBottom, 2);
            this.rr = base.AddRowToTable(tblBottom, 2);
            this.rr = base.AddRowToTable(tblBottom, 2);
            this.rValues = new string[] { this.mRepOptions.FaHelper.FaClyMisc.Sign_Person, "" };
            this.rr = base.AddRowToTable(this.rValues, tblBottom);
            sLeft = "( " + this.mRepOptions.FaHelper.FaClyMisc.CA_Dsgntn + " )";
            this.rValues = new string[] { sLeft, "" };
            this.rr = base.AddRowToTable(this.rValues, tblBottom);
            sLeft = "MEMBERSHIP # " + this.mRepOptions.FaHelper.FaClyMisc.CA_MmbrShip_No;
            this.rValues = new string[] { sLeft, "" };
            this.rr = base.AddRowToTable(this.rValues, tblBottom);
            this.rr = base.AddRowToTable(tblBottom, 2);
            sLeft = "Place : " + this.mRepOptions.FaHelper.FaClyMisc.Sign_Place + "   Dated : " + this.mRepOptions.FaHelper.FaClyMisc.Sign_Date_Str;
            this.rValues = new string[] { sLeft, "" };
            this.rr = base.AddRowToTable(this.rValues, tblBottom);
        }
    }
}
