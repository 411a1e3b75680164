/*
 * Builds a profit and loss statement as a report table: a heading, up to three
 * expense-versus-income sections drawn from categorised account groups, and optionally a signature
 * block. DefineLogic picks either a single-year five-column layout (ConstructContent) or a
 * six-column layout with previous-year figures (ConstructContent_P). Both layouts use the same
 * three helpers for each section. Get_iTables_EI fills a pair of side tables, Add2FnlTbl copies
 * them side by side into the final table, and Totals adds the balancing row and the total row.
 * Each section's result is brought forward into the next, and the last one is saved as a named
 * final value. The fields rr and rValues are scratch state that almost every method overwrites.
 */
using cyraVel.Common;
using ixdeVo.Library;
using abstraction.reporting;
using cyraVel.Reports;
using System.Collections.Generic;
using System.Linq;

namespace ixdeVo.Reports.old
{
    /// <summary>
    /// Report logic for the profit and loss statement; the base class supplies the table-building
    /// calls used throughout (ConstructDefinedTable, AddRowToTable, SaveAsFinalValue).
    /// </summary>
    internal class Rep_FaPL : iTaxRLogic
    {
        /// <summary>
        /// The same options object handed to the base constructor, kept here with its concrete type
        /// so the P&amp;L settings and FaHelper data can be read.
        /// </summary>
        RoProfitLoss mRepOptions;
        /// <summary>
        /// The row most recently added by any method; it is reassigned on every AddRowToTable or
        /// NewRow call and only used right after.
        /// </summary>
        iRow rr;
        /// <summary>
        /// Scratch array of cell texts for the next row to add, shared by all methods.
        /// </summary>
        string[] rValues;

        #region Construct Report
        internal Rep_FaPL(RoProfitLoss pOptions)
            : base(pOptions)
        {
            mRepOptions = pOptions;
        }

        /// <summary>
        /// Emits nothing at all when the options report no data.
        /// </summary>
        public override void DefineLogic()
        {
            if (mRepOptions.HasData)
            {
                //Get Heading Text
                string sHdg = "Profit & Loss A/c for the Year Ended ";
                string sLHdgL1 = mRepOptions.FaHelper.FaClyMisc.Co_Name;
                // Falls back to the customer name when the company name has no content.
                sLHdgL1 = FormatHelper.hasContent(sLHdgL1) ? sLHdgL1 : mRepOptions.ClyOffInfo.Cust_Nm;
                // PL_Headg 1 gives a trading account heading and 3 an income and expenditure
                // heading; any other value keeps the plain profit and loss wording.
                if (mRepOptions.FaHelper.FaClyMisc.PL_Headg == 1) { sHdg = "Trading & Profit & Loss A/c for the Year Ended "; }
                else if (mRepOptions.FaHelper.FaClyMisc.PL_Headg == 3) { sHdg = "Income & Expenditure A/c for the Year Ended "; }
                string sLHdgL2 = sHdg + mRepOptions.DateTo.ToString("dd/MM/yyyy");

                ConstructCommonHeader(sLHdgL1, sLHdgL2);

                // The previous-year layout replaces the single-year one, so the return keeps both
                // from being built.
                if (mRepOptions.PL_PrvYrDtls)
                {
                    ConstructContent_P();
                    return;
                }

                ConstructContent();
            }
        }

        /// <summary>
        /// Adds the balancing "c/d" row and the totals row for one section. dTots is {current
        /// expense, current income, prior expense, prior income}, as returned by Get_iTables_EI.
        /// Example: expense 800 and income 1000 give diffC 200, so 200 is written on the expense
        /// side under sE and both sides total 1000. bCurr selects the five-column single-year
        /// layout; otherwise the six-column layout is used.
        /// </summary>
        internal double[] Totals(bool bCurr, double[] dTots, string sE, string sI, iTable iTblF)
        {
            string sET = "";
            string sIT = "";
            // dETB/dITB are the current-year balancing amounts and dEB/dIB the prior-year ones;
            // each is zero on the side that does not need balancing.
            double dETC = dTots[0], dITC = dTots[1], dETP = dTots[2], dITP = dTots[3], dETB = 0, dITB = 0, diffC, diffP, dEB = 0, dIB = 0;
            diffC = dITC - dETC;
            // The current-year label is left blank when CheckExactValue reports the difference as
            // zero.
            bool bNoDebSpacng = !diffC.CheckExactValue(0);
            if (diffC > 0) { sET = bNoDebSpacng ? sE : string.Empty; dETB = diffC; dETC += dETB; }
            else if (diffC < 0) { sIT = bNoDebSpacng ? sI : string.Empty; dITB = System.Math.Abs(diffC); dITC += dITB; }

            // Prior-year balancing works the same way. It may land on the opposite side from the
            // current year, so in the six-column layout both sides can carry a label.
            diffP = dITP - dETP;
            if (diffP > 0) { sET = sE; dEB = diffP; dETP += dEB; }
            else if (diffP < 0) { sIT = sI; dIB = System.Math.Abs(diffP); dITP += dIB; }
            // In single-year mode the prior-year amounts are computed but not shown.
            if (bCurr)
            {
                rValues = new string[] { sET, dETB.Num2Pic(2, 2, default(eZeroStyle)), "", sIT, dITB.Num2Pic(2, 2, default(eZeroStyle)) };
                rr = AddRowToTable(rValues, iTblF);
                // Indents the balancing label two tab stops so it stands apart from account names.
                if (sET.hasContent()) rr[0].Para.Texts[0].SetIndent(RIndent.NEXT_TAB, 2);
                if (sIT.hasContent()) rr[3].Para.Texts[0].SetIndent(RIndent.NEXT_TAB, 2);
                rValues = new string[] { "", dETC.Num2Pic(), "", "", dITC.Num2Pic() };
                rr = AddRowToTable(rValues, iTblF);
                // Marks the amount cells of the second row as total cells for the renderer.
                rr[1].TotalCell = RTotals.CREDIT;
                rr[4].TotalCell = RTotals.CREDIT;
            }
            else
            {
                // Six-column order on each side is prior amount, label, current amount, matching
                // the layout built by Add2FnlTbl with bPrv set.
                rValues = new string[] { dEB.Num2Pic(2, 2, default(eZeroStyle)), sET, dETB.Num2Pic(2, 2, default(eZeroStyle)), dIB.Num2Pic(2, 2, default(eZeroStyle)), sIT, dITB.Num2Pic(2, 2, default(eZeroStyle)) };
                rr = AddRowToTable(rValues, iTblF);
                if (sET.hasContent()) rr[1].Para.Texts[0].SetIndent(RIndent.NEXT_TAB, 3);
                if (sIT.hasContent()) rr[4].Para.Texts[0].SetIndent(RIndent.NEXT_TAB, 3);
                rValues = new string[] { dETP.Num2Pic(), "", dETC.Num2Pic(), dITP.Num2Pic(), "", dITC.Num2Pic() };
                rr = AddRowToTable(rValues, iTblF);
                rr[0].TotalCell = RTotals.CREDIT;
                rr[2].TotalCell = RTotals.CREDIT;
                rr[3].TotalCell = RTotals.CREDIT;
                rr[5].TotalCell = RTotals.CREDIT;
            }
            // Positive values mean income exceeded expense (profit), negative mean loss. Callers
            // use the sign to decide which side the brought-forward row goes on.
            return new double[] { diffC, diffP };
        }

        /// <summary>
        /// Single-year layout: expense label and amount on the left, a zero-width spacer column,
        /// then income label and amount on the right.
        /// </summary>
        internal void ConstructContent()
        {
            int[] kolWdth = new int[] { 26, 15, 0, 26, 15 };
            RHAlignment[] kolAlign = new RHAlignment[] { RHAlignment.Auto, RHAlignment.Right, RHAlignment.Center, RHAlignment.Auto, RHAlignment.Right };
            iTable iTblExp = null, iTblInc = null, iTblExp2 = null, iTblInc2 = null, iTblExp3 = null, iTblInc3 = null;
            double[] rsC = new double[2], totsGr = new double[4], totsPls = new double[4], totsCap = new double[4];

            iTable iTblFnl = ConstructDefinedTable(report, 90, kolWdth, kolAlign);
            Hdg_PL(iTblFnl);

            // Category pairs 3/4, 5/6 and 7/8 give the gross, profit-and-loss and capital
            // sections, each as expense/income side tables plus their totals.
            totsGr = Get_iTables_EI(ref iTblExp, ref iTblInc, new int[] { 26, 15, 15 }, 3, 4);
            totsPls = Get_iTables_EI(ref iTblExp2, ref iTblInc2, new int[] { 26, 15, 15 }, 5, 6);
            totsCap = Get_iTables_EI(ref iTblExp3, ref iTblInc3, new int[] { 26, 15, 15 }, 7, 8);

            // A section is shown only if either side has at least one row. If the first section is
            // skipped, rsC stays {0,0} and nothing is brought forward.
            if (iTblExp.Rows.Count > 0 || iTblInc.Rows.Count > 0)
            {
                Add2FnlTbl(iTblExp, iTblInc, iTblFnl, 0, 3, false);
                rsC = Totals(true, totsGr, "Gross Profit C/d", "Gross Loss C/d", iTblFnl);
            }
            if (iTblExp2.Rows.Count > 0 || iTblInc2.Rows.Count > 0)
            {
                // A gross profit is brought forward on the income side and added to income; a
                // gross loss goes on the expense side and is added to expense. The next section's
                // balance therefore includes it.
                if (rsC[0] > 0)
                {
                    iTblFnl.NewRow();
                    rValues = new string[] { "", "", "", "Gross Profit B/f", rsC[0].Num2Pic() };
                    rr = AddRowToTable(rValues, iTblFnl);
                    totsPls[1] += rsC[0];
                }
                else if (rsC[0] < 0)
                {
                    iTblFnl.NewRow();
                    rValues = new string[] { "Gross Loss B/f", System.Math.Abs(rsC[0]).Num2Pic(), "", "", "" };
                    rr = AddRowToTable(rValues, iTblFnl);
                    totsPls[0] += System.Math.Abs(rsC[0]);
                }
                Add2FnlTbl(iTblExp2, iTblInc2, iTblFnl, 0, 3, false);
                string sET, sIT;
                // The profit-and-loss section transfers directly to capital only when no capital
                // section follows.
                if (iTblExp3.Rows.Count > 0 || iTblInc3.Rows.Count > 0) { sET = "Profit C/d"; sIT = "Loss C/d"; }
                else { sET = "NET PROFIT TRANSFERRED TO CAPITAL A/c"; sIT = "NET LOSS TRANSFERRED TO CAPITAL A/c"; }
                rsC = Totals(true, totsPls, sET, sIT, iTblFnl);
            }
            // rsC here is the result of whichever earlier section ran last. After this block it
            // holds the figure saved as the current-year profit or loss, still 0 if no section had
            // rows.
            if (iTblExp3.Rows.Count > 0 || iTblInc3.Rows.Count > 0)
            {
                if (rsC[0] > 0)
                {
                    rValues = new string[] { "", "", "", "Profit B/f", rsC[0].Num2Pic() };
                    rr = AddRowToTable(rValues, iTblFnl);
                    totsCap[1] += rsC[0];
                }
                else if (rsC[0] < 0)
                {
                    rValues = new string[] { "Loss B/f", System.Math.Abs(rsC[0]).Num2Pic(), "", "", "" };
                    rr = AddRowToTable(rValues, iTblFnl);
                    totsCap[0] += System.Math.Abs(rsC[0]);
                }
                Add2FnlTbl(iTblExp3, iTblInc3, iTblFnl, 0, 3, false);

                string sET, sIT;
                sET = "NET PROFIT TRANSFERRED TO CAPITAL A/c";
                sIT = "NET LOSS TRANSFERRED TO CAPITAL A/c";
                rsC = Totals(true, totsCap, sET, sIT, iTblFnl);
            }

            //Save Current Year Net Profit
            SaveAsFinalValue("Fa_Cur_ProfLoss", rsC[0]);
            // Shrinks the text of the whole final table.
            iTblFnl.TextSize = RTextSize.Small;

            // The notes and signature block is optional and is built as a separate table after the
            // statement.
            if (mRepOptions.PL_Notes)
            {
                PL_Bottom();
            }
        }

        /// <summary>
        /// Unbordered column captions for the single-year layout.
        /// </summary>
        void Hdg_PL(iTable iTbl)
        {
            rValues = new string[] { "E x p e n s e s", "Amount", "", "I n c o m e s", "Amount" };
            rr = AddRowToTable(rValues, iTbl);
            rr.Borders = RBorders.NoBorder;
        }

        /// <summary>
        /// Same section flow as ConstructContent, but every total carries a prior-year figure. Each
        /// Totals result is a {current, prior} pair, so the two years can fall on opposite sides.
        /// </summary>
        internal void ConstructContent_P()
        {
            //PL Depiction for previous year option
            int[] kolWdth = new int[] { 15, 22, 15, 15, 22, 15 };
            RHAlignment[] kolAlign = new RHAlignment[] { RHAlignment.Right, RHAlignment.Auto, RHAlignment.Right, RHAlignment.Right, RHAlignment.Auto, RHAlignment.Right };
            iTable iTblExp = null, iTblInc = null, iTblExp2 = null, iTblInc2 = null, iTblExp3 = null, iTblInc3 = null;
            double[] rsC = new double[2], totsGr = new double[4], totsPls = new double[4], totsCap = new double[4];

            // Six columns per row: prior amount, name, current amount on the expense side, then
            // the same three on the income side.
            iTable iTblFnl = ConstructDefinedTable(report, 111, kolWdth, kolAlign);
            PL_Hdg_P(iTblFnl);

            totsGr = Get_iTables_EI(ref iTblExp, ref iTblInc, new int[] { 22, 15, 15 }, 3, 4);
            totsPls = Get_iTables_EI(ref iTblExp2, ref iTblInc2, new int[] { 22, 15, 15 }, 5, 6);
            totsCap = Get_iTables_EI(ref iTblExp3, ref iTblInc3, new int[] { 22, 15, 15 }, 7, 8);

            if (iTblExp.Rows.Count > 0 || iTblInc.Rows.Count > 0)
            {
                // Start columns 1 and 4 place name and current amount in columns 1-2 and 4-5; bPrv
                // puts the prior amount one column to their left.
                Add2FnlTbl(iTblExp, iTblInc, iTblFnl, 1, 4, true);
                rsC = Totals(false, totsGr, "Gross Profit C/d", "Gross Loss C/d", iTblFnl);
            }
            if (iTblExp2.Rows.Count > 0 || iTblInc2.Rows.Count > 0)
            {
                // Profits and losses are brought forward in separate rows. Index 0 holds the current
                // year and index 1 the prior year.
                if (rsC[0] > 0 || rsC[1] > 0)
                {
                    iTblFnl.NewRow();
                    rValues = new string[] { "", "", "", "", "Gross Profit B/f", "" };
                    rValues[3] = rsC[1] > 0 ? rsC[1].Num2Pic() : "";
                    rValues[5] = rsC[0] > 0 ? rsC[0].Num2Pic() : "";
                    rr = AddRowToTable(rValues, iTblFnl);
                    // The totals indices follow Totals' order: 0 current expense, 1 current
                    // income, 2 prior expense, 3 prior income.
                    totsPls[1] += rsC[0] > 0 ? rsC[0] : 0;
                    totsPls[3] += rsC[1] > 0 ? rsC[1] : 0;
                }
                // Not an else: if one year made a profit and the other a loss, both the profit row
                // and the loss row appear, each filling only its own year's column.
                if (rsC[0] < 0 || rsC[1] < 0)
                {
                    iTblFnl.NewRow();
                    rValues = new string[] { "", "Gross Loss B/f", "", "", "", "" };
                    rValues[0] = rsC[1] < 0 ? System.Math.Abs(rsC[1]).Num2Pic() : "";
                    rValues[2] = rsC[0] < 0 ? System.Math.Abs(rsC[0]).Num2Pic() : "";
                    rr = AddRowToTable(rValues, iTblFnl);
                    totsPls[0] += rsC[0] < 0 ? System.Math.Abs(rsC[0]) : 0;
                    totsPls[2] += rsC[1] < 0 ? System.Math.Abs(rsC[1]) : 0;
                }
                Add2FnlTbl(iTblExp2, iTblInc2, iTblFnl, 1, 4, true);
                string sET, sIT;
                // As in the single-year layout, the carry-down wording depends on whether a
                // capital section follows.
                if (iTblExp3.Rows.Count > 0 || iTblInc3.Rows.Count > 0) { sET = "Profit C/d"; sIT = "Loss C/d"; }
                else { sET = "NET PROFIT TRANSFERRED TO CAPITAL A/c"; sIT = "NET LOSS TRANSFERRED TO CAPITAL A/c"; }
                rsC = Totals(false, totsPls, sET, sIT, iTblFnl);
            }
            if (iTblExp3.Rows.Count > 0 || iTblInc3.Rows.Count > 0)
            {
                // Brings the profit-and-loss section's result into the capital section, year by
                // year, as in the gross-to-profit step above.
                if (rsC[0] > 0 || rsC[1] > 0)
                {
                    rValues = new string[] { "", "", "", "", "Profit B/f", "" };
                    rValues[3] = rsC[1] > 0 ? rsC[1].Num2Pic() : "";
                    rValues[5] = rsC[0] > 0 ? rsC[0].Num2Pic() : "";
                    rr = AddRowToTable(rValues, iTblFnl);
                    totsCap[1] += rsC[0] > 0 ? rsC[0] : 0;
                    totsCap[3] += rsC[1] > 0 ? rsC[1] : 0;
                }
                if (rsC[0] < 0 || rsC[1] < 0)
                {
                    iTblFnl.NewRow();
                    rValues = new string[] { "", "Loss B/f", "", "", "", "" };
                    rValues[0] = rsC[1] < 0 ? System.Math.Abs(rsC[1]).Num2Pic() : "";
                    rValues[2] = rsC[0] < 0 ? System.Math.Abs(rsC[0]).Num2Pic() : "";
                    rr = AddRowToTable(rValues, iTblFnl);
                    totsCap[0] += rsC[0] < 0 ? System.Math.Abs(rsC[0]) : 0;
                    totsCap[2] += rsC[1] < 0 ? System.Math.Abs(rsC[1]) : 0;
                }
                Add2FnlTbl(iTblExp3, iTblInc3, iTblFnl, 1, 4, true);

                string sET, sIT;
                sET = "NET PROFIT TRANSFERRED TO CAPITAL A/c";
                sIT = "NET LOSS TRANSFERRED TO CAPITAL A/c";
                rsC = Totals(false, totsCap, sET, sIT, iTblFnl);
            }
            //Save Current & Previous Year Net Profit
            SaveAsFinalValue("Fa_Cur_ProfLoss", rsC[0]);
            // Also saves the prior-year result, taken from the same last-computed pair as the
            // current-year value.
            SaveAsFinalValue("Fa_Prv_ProfLoss", rsC[1]);
            iTblFnl.TextSize = RTextSize.Small;

            if (mRepOptions.PL_Notes)
            {
                PL_Bottom();
            }
        }
        void PL_Hdg_P(iTable iTbl)
        {
            rValues = new string[] { "A m o u n t", "E x p e n s e s", "A m o u n t", "A m o u n t", "I n c o m e s", "A m o u n t" };
            rr = AddRowToTable(rValues, iTbl);
            rr[0].Text = "Previous Year";
            rr[2].Text = "Current Year";
            rr[3].Text = "Previous Year";
            rr[5].Text = "Current Year";
            rr.Borders = RBorders.NoBorder;
        }

        /// <summary>
        /// Fills a three-column side table (name, current balance, prior balance) for the expense
        /// category iE and another for the income category iI. Categories are numbered from 1 by
        /// position in CategorisedGroups. Returns {current expense, current income, prior expense,
        /// prior income}, the order Totals expects.
        /// </summary>
        internal double[] Get_iTables_EI(ref iTable iTblExp, ref iTable iTblInc, int[] iKolWdth, int iE, int iI)
        {
            int[] kolWdth = iKolWdth;
            RHAlignment[] kolAlign = new RHAlignment[] { RHAlignment.Auto, RHAlignment.Right, RHAlignment.Right };
            bool bAccPrinted;
            double totE = 0, prvBalE = 0, totI = 0, prvBalI = 0;
            iTblExp = ConstructDefinedTable(report, 60, kolWdth, kolAlign);
            iTblInc = ConstructDefinedTable(report, 60, kolWdth, kolAlign);
            FaHelper h = mRepOptions.FaHelper;
            for (int i = 0; i < h.CategorisedGroups.Length; i++)
            {
                int curCat = (i + 1);
                if (curCat == iE || curCat == iI)
                {
                    List<Fa_Cly_Group> cL = h.CategorisedGroups[i];
                    foreach (var g in cL)
                    {
                        bAccPrinted = false;
                        foreach (var a in g.FaClyAccColl)
                        {
                            // Lists an account only if its closing balance is non-zero, or, in the
                            // previous-year layout, if its prior balance is non-zero. Groups with
                            // no listed accounts get no heading.
                            if (!a.ClosingBalance.CheckExactValue(0) || (mRepOptions.PL_PrvYrDtls && !a.Prvs_Bal.CheckExactValue(0)))
                            {
                                if (curCat == iE)
                                {
                                    // The group heading is written once, before the first listed
                                    // account of the group, and only when group headings are
                                    // enabled.
                                    if (!bAccPrinted && mRepOptions.PL_GrpHdg)
                                    {
                                        // NewRow adds a blank spacer row ahead of the group
                                        // heading.
                                        iTblExp.NewRow();
                                        rValues = new string[] { g.Grp_Name, "", "" };
                                        rr = AddRowToTable(rValues, iTblExp);

                                        // Excel output marks the heading in bold. Other formats
                                        // add an underline row of dashes instead, capped at the
                                        // shorter of the group name and the cell width.
                                        if (mRepOptions.OutputFormat == eReportOutputFormat.Excel) rr[0].Para.Texts[0].TextStyle = RTextStyle.Bold;
                                        else
                                        {
                                            rr = iTblExp.NewRow();
                                            rr[0].SetLineSepMode('-', System.Math.Min(g.Grp_Name.Length, rr[0].Width));
                                        }
                                        bAccPrinted = true;
                                    }
                                    // Expense balances are shown and summed as stored.
                                    rValues = new string[] { a.Acc_Name, a.ClosingBalance.Num2Pic(), a.Prvs_Bal.Num2Pic() };
                                    rr = AddRowToTable(rValues, iTblExp);
                                    rr[0].Para.Texts[0].SetIndent(RIndent.NEXT_TAB, 3);
                                    totE += a.ClosingBalance;
                                    prvBalE += a.Prvs_Bal;
                                }
                                else if (curCat == iI)
                                {
                                    if (!bAccPrinted && mRepOptions.PL_GrpHdg)
                                    {
                                        iTblInc.NewRow();
                                        rValues = new string[] { g.Grp_Name, "", "" };
                                        rr = AddRowToTable(rValues, iTblInc);

                                        if (mRepOptions.OutputFormat == eReportOutputFormat.Excel) rr[0].Para.Texts[0].TextStyle = RTextStyle.Bold;
                                        else
                                        {
                                            rr = iTblInc.NewRow();
                                            rr[0].SetLineSepMode('-', System.Math.Min(g.Grp_Name.Length, rr[0].Width));
                                        }
                                        bAccPrinted = true;
                                    }
                                    // Income balances are negated for display and totals, so a
                                    // stored -500 shows as 500 and adds 500 to the income total.
                                    rValues = new string[] { a.Acc_Name, (-a.ClosingBalance).Num2Pic(), (-a.Prvs_Bal).Num2Pic() };
                                    rr = AddRowToTable(rValues, iTblInc);
                                    rr[0].Para.Texts[0].SetIndent(RIndent.NEXT_TAB, 3);
                                    totI -= a.ClosingBalance;
                                    prvBalI -= a.Prvs_Bal;
                                }
                            }
                        }
                    }
                }
            }
            return new double[] { totE, totI, prvBalE, prvBalI };
        }

        /// <summary>
        /// Merges the expense and income side tables row by row into the final table, starting
        /// their cells at columns iFnl1Start and iFnl2Start. Example: 4 expense rows and 6 income
        /// rows give 6 final rows, and the last 2 leave the expense cells empty.
        /// </summary>
        internal void Add2FnlTbl(iTable iTblExp, iTable iTblInc, iTable iTblFnl, int iFnl1Start, int iFnl2Start, bool bPrv)
        {
            int maxRows = System.Math.Max(iTblExp.Rows.Count, iTblInc.Rows.Count);
            for (int i = 0; i < maxRows; i++)
            {
                var fnlRow = iTblFnl.NewRow();
                iRow iExpRow = null, iIncRow = null;
                if (i < iTblExp.Rows.Count) { iExpRow = iTblExp.Rows[i]; }
                if (i < iTblInc.Rows.Count) { iIncRow = iTblInc.Rows[i]; }
                if (iExpRow != null)
                {
                    // Copies the name and current-amount cells. With bPrv, the prior-amount cell
                    // goes into the column just before them.
                    fnlRow.ImportCells(iExpRow, 0, iFnl1Start, 2);
                    if (bPrv)
                        fnlRow.ImportCells(iExpRow, 2, iFnl1Start - 1, 1);
                }
                if (iIncRow != null)
                {
                    fnlRow.ImportCells(iIncRow, 0, iFnl2Start, 2);
                    if (bPrv)
                        fnlRow.ImportCells(iIncRow, 2, iFnl2Start - 1, 1);
                }
            }

            // Hides the side tables so their rows appear only through the final table.
            iTblExp.Print = false;
            iTblInc.Print = false;
        }

        /// <summary>
        /// Builds the closing block as a separate two-column table: an optional notes line, a rule,
        /// the report reference, then the auditor's signature details on the left and the company's
        /// on the right.
        /// </summary>
        void PL_Bottom()
        {
            int[] kolWdth = new int[] { 35, 0 };
            RHAlignment[] kolAlign = new RHAlignment[] { RHAlignment.Auto, RHAlignment.Right };
            iTable iTbl = ConstructDefinedTable(report, kolWdth, kolAlign);

            rr = AddRowToTable(iTbl, 2);
            // The notes line appears only when Note_Line_YN is 2.
            if (mRepOptions.FaHelper.FaClyMisc.Note_Line_YN == 2)
            {
                rValues = new string[] { "Notes forming part of Accounts attached.", "" };
                rr = AddRowToTable(rValues, iTbl, 0, 2);
            }
            // A blank row merged across both columns and drawn as a separator line.
            rr = AddRowToTable(iTbl, 2);
            rr.MergeMany(0, 2);
            rr[0].SetLineSepMode();
            rValues = new string[] { "As per our Report of even date attached.", "" };
            rr = AddRowToTable(rValues, iTbl, 0, 2);
            rr = AddRowToTable(iTbl, 2);

            // The two "For ..." lines put the auditor firm on the left and the company on the
            // right of the same row.
            string sCAName = "For " + mRepOptions.FaHelper.FaClyMisc.CA_Name;
            string sCoName = "For " + mRepOptions.FaHelper.FaClyMisc.Co_Name;
            rValues = new string[] { sCAName, sCoName };
            rr = AddRowToTable(rValues, iTbl);
            rValues = new string[] { "CHARTERED ACCOUNTANTS", "" };
            rr = AddRowToTable(rValues, iTbl);

            // Three blank rows leave room for a signature above the signer's name.
            rr = AddRowToTable(iTbl, 2);
            rr = AddRowToTable(iTbl, 2);
            rr = AddRowToTable(iTbl, 2);

            rValues = new string[] { mRepOptions.FaHelper.FaClyMisc.Sign_Person, "" };
            rr = AddRowToTable(rValues, iTbl);
            string sDtls = "( " + mRepOptions.FaHelper.FaClyMisc.CA_Dsgntn + " )";
            rValues = new string[] { sDtls, "" };
            rr = AddRowToTable(rValues, iTbl);
            sDtls = "MEMBERSHIP # " + mRepOptions.FaHelper.FaClyMisc.CA_MmbrShip_No;
            rValues = new string[] { sDtls, "" };
            rr = AddRowToTable(rValues, iTbl);
            rr = AddRowToTable(iTbl, 2);
            // Place and date share one line, taken as stored text.
            sDtls = "Place : " + mRepOptions.FaHelper.FaClyMisc.Sign_Place + "   Dated : " + mRepOptions.FaHelper.FaClyMisc.Sign_Date_Str;
            rValues = new string[] { sDtls, "" };
            rr = AddRowToTable(rValues, iTbl);
        }
        #endregion
    }
}
