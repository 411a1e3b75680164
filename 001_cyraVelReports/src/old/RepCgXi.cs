/*
 * Builds a capital-gains annexure for the gains described by the title below, using the items of
 * the chosen report module. When there are items, it writes the annex header, a title, and an
 * eight-column table with one row per asset and a totals row. It then adds a closing row with the
 * net total in a new five-column table, and finally the notes. The net total is book gain minus
 * individual expenses minus deductions, and it is also saved as a final value. Flags set while the
 * rows are built decide which enclosure values are saved afterwards. The fields rValues and rr
 * hold the row being built, so every helper overwrites them.
 */
#region Using Directives

using System;

using abstraction.reporting;

using cyraVel.Common;
using cyraVel.Library;

#endregion //Using Directives

namespace cyraVel.Reports.old
{
    /// <summary>
    /// Summary description for RepCgXi.
    /// </summary>
    internal class RepCgXi : iTaxRLogic
    {
        #region Member Variables

        /// <summary>
        /// Supplies the client and office info, main items, common expenses, report module, year
        /// code and notes used throughout.
        /// </summary>
        private RoCGain mRepOptions;
        /// <summary>
        /// Holds the main items for the current report module, picked in the constructor;
        /// DefineLogic writes nothing when this is empty.
        /// </summary>
        private CgMainCol mCgMainColl;
        private iColumn[] cols;
        private iRow rr;
        private String[] rValues;
        /// <summary>
        /// Set inside the CG_MainTbl loop and read later in constructContent, so CG_MainTbl must
        /// run first. mAnyProprty becomes true once any item has iSPD 2; mAnyShr becomes true once
        /// any item has an iSPD other than 2; neither is reset.
        /// </summary>
        private bool mAnyProprty, mAnyShr;
        /// <summary>
        /// Suffix added to the enclosure keys; it is assigned in DefineLogic before
        /// constructContent reads it.
        /// </summary>
        private String mStrCg;

        #endregion // Variables

        #region Constructor

        // Method(s)

        public static iTaxRLogic GetLogicInstance(RoCGain pOptions)
        {
            return new RepCgXi(pOptions);
        }

        /// <summary>
        /// The five-column widths and alignments used by the expense detail table and by the table
        /// that holds the closing total row.
        /// </summary>
        int[] iKSzD = { 3, 0, 12, 12, 14 };
        RHAlignment[] lrcD = { RHAlignment.aLeft, RHAlignment.aLeft, RHAlignment.aRight, RHAlignment.aRight, RHAlignment.aRight };
        int iPgWdth = 78;
        internal RepCgXi(RoCGain pOptions)
            : base(pOptions)
        {
            mRepOptions = pOptions;
            // The slab table fetched under key "04" is later passed to CGainColl when the
            // per-asset values are computed.
            mDicParamSlabs = ParamSlabMaster.Instance.GetSlabTable("04");
            // Indexes the main-item collection by the report module, so only that module's items
            // are reported.
            mCgMainColl = new CgMainCol(mRepOptions.Info.MainItems)[mRepOptions.ReportModule];
        }

        #endregion //Constructor

        #region Define Report

        /// <summary>
        /// Implementation of the defination of the Report to be printed.
        /// </summary>
        public override void DefineLogic()
        {
            if (this.mCgMainColl.Count > 0)
            {
                constructPageHeader();

                mStrCg = "XI";
                String strTitle = "LONG TERM CAPITAL GAINS  EXEMPT U/s 10(36) / 10(38)";
                // Only a year code of 2 adds the assessment-year range to the title.
                if (mRepOptions.Info.Year_CN == 2)
                    strTitle += "(ASS-YEAR " + Constants.EYr + "-" + Constants.NYr + ")";
                constructPageTitle(strTitle);

                // Content is built after the header and title, and notes come last, so the
                // sections print in that order.
                constructContent();

                AnxNotes();
            }
        }

        #endregion //Define Report

        #region Report Construction

        /// <summary>
        /// Construct the Page Header
        /// </summary>
        private void constructPageHeader()
        {
            ConstructAnxHeader(mRepOptions.ClyOffInfo);
        }

        internal void AnxNotes()
        {
            AnxNotes(mRepOptions.Info.AnxNotesXi);
        }

        /// <summary>
        /// Construction of the content for the report.
        /// </summary>
        internal void constructContent()
        {
            // These eight widths and alignments match the eight headings that CGTblHdg writes.
            int[] lrcwD = {    4, 0, 8,10,13, 10, 13, 13 };
            RHAlignment[]lrcaD = {   RHAlignment.aLeft, RHAlignment.aLeft, RHAlignment.aRight, RHAlignment.aCentre,
                                    RHAlignment.aRight, RHAlignment.aCentre, RHAlignment.aRight, RHAlignment.aRight };
            iTable iMainTbl = iTaxRLogic.ConstructDefinedTable(report, 120, lrcwD, lrcaD);
            iTable iIdExps = iTaxRLogic.ConstructDefinedTable(report, 120, lrcwD, lrcaD);
            iTable iKpTbl = iTaxRLogic.ConstructDefinedTable(report, iPgWdth, iKSzD, lrcD);
            double iTotGains = 0;

            String FnlOrg = "FnlOrg_XLT";
            bool bHasIndvl = false,
                bHasComnExp = false;

            // Combines the main items with the common expenses, module and slab table; each
            // CGainItem it yields becomes one row.
            CGainColl CGnColl = new CGainColl(mCgMainColl, mRepOptions.Info.CommonExp, mRepOptions.ReportModule, mDicParamSlabs);
            #region Exemption Details Table

            // Returns the net gain. For example, a book gain of 50,000 with expenses of 5,000 and
            // deductions of 2,000 gives 43,000.
            iTotGains = CG_MainTbl(iMainTbl, iIdExps, iKpTbl, ref bHasIndvl, CGnColl);

            cols = iMainTbl.ConstructColumns(iKSzD, lrcD);
            // iMainTbl now points to a new five-column table, so the closing total row below goes
            // there and not into the eight-column detail table.
            iMainTbl = iTaxRLogic.ConstructDefinedTable(report, iKSzD, lrcD);
            cols = iMainTbl.ConstructColumns(iKSzD, lrcD);

            #endregion //Exemption Details Table

            // Stores the net total under the "FnlOrg_XLT" key.
            SaveAsFinalValue(FnlOrg, iTotGains, false);

            // The label follows the sign: a total of -1,200 reads "LOSS", and zero or more reads
            // "GAINS".
            string TotGainH = "TOTAL NET CAPITAL " + (iTotGains >= 0 ? "GAINS" : "LOSS");
            rValues = new String[] {    TotGainH, "", "", "", FormatHelper.Num2Pic((Object)(iTotGains), 2, eZeroStyle.eBlank) };
            rr = AddRowToTable(rValues, iMainTbl, 0, 2);
            rr[0].TextStyle = RTextStyle.eBold;
            // Uses a single rule when common expenses are flagged and a double rule otherwise.
            rr[4].TotalCell = (bHasComnExp == true ? RTotals.eSingleLine : RTotals.eDoubleLine);
            rr[4].TextStyle = RTextStyle.eBold;

            // Each enclosure value is stored as 1 under a key ending with mStrCg, for example
            // "Encl_4cg03_SaleAgrtXI".
            if (mAnyProprty)
                SaveAsFinalValue("Encl_4cg03_SaleAgrt" + mStrCg.ToString(), 1);
            if (mAnyShr)
                SaveAsFinalValue("Encl_4cg01_BrokrByl" + mStrCg.ToString(), 1);
        }

        private double CG_MainTbl(iTable iTbl, iTable iTbl2, iTable iTblED, ref bool bHasIndvlExp, CGainColl pCgColl)
        {
            int iSlNo = 1;
            double tCost = 0, tSale = 0, tBukGn = 0, tIdxGn = 0, tExps = 0, tDedu = 0;
            // The heading row is added before any item row, so it stays at the top of the table.
            CGTblHdg(iTbl);
            iTbl.Borders = (RBorders.eLeft | RBorders.eRight | RBorders.ePartial);

            String sAssts;
            string[] Tmprs;
            foreach (CGainItem cgi in pCgColl)
            {
                tCost = tCost + cgi.dCostVal;
                tSale = tSale + cgi.dSaleVal;
                tBukGn = tBukGn + cgi.dBukGn;
                tIdxGn = tIdxGn + cgi.dIndxGn;
                tExps = tExps + cgi.cIndvExp.dIExpTot;
            
                tDedu = tDedu + cgi.cIndvDed.dIDedCalTot;
                // Once an item with a positive expense total is seen, the flag stays true for the
                // rest of the loop.
                bHasIndvlExp = (bHasIndvlExp == false ? cgi.cIndvExp.dIExpTot > 0 : true);
                mAnyProprty = (cgi.iSPD.Equals(2) ? true : mAnyProprty);
                mAnyShr = (cgi.iSPD == 2 ? mAnyShr : true);

                // Expense detail rows for this item go into the separate expense table before its
                // row is added here.
                IndvdlExpense(iTblED, cgi);

                sAssts = cgi.sAssetNm;

                // Serial numbers start at 1 and increase by one per item.
                Tmprs = new String[] {  (iSlNo++).ToString(), sAssts,
                FormatHelper.Num2Pic(cgi.dQty),
                cgi.sSaleDt,
				FormatHelper.Num2Pic(cgi.dSaleVal,1),
                cgi.sCostDt,
                FormatHelper.Num2Pic(cgi.dCostVal, 1),
                FormatHelper.Num2Pic(cgi.dBukGn, 1) };
                rValues = Tmprs;
                rr = AddRowToTable(rValues, iTbl);

                // The indent is applied only when the particulars cell has a text run.
                if (rr[1].Para.Texts.Count > 0)
                    rr[1].Para.Texts[0].SetIndent(RIndent.eLeftIndentT, 2);
            }
            // Totals
            Tmprs = new String[] {  "", "", "", "", FormatHelper.Num2Pic(tSale,1),
                                    "", FormatHelper.Num2Pic( tCost, 1), FormatHelper.Num2Pic(tBukGn, 1) };
            rValues = Tmprs;
            rr = AddRowToTable(rValues, iTbl);
            rr.Borders = (RBorders.eTop | RBorders.eBottom | RBorders.eLeft | RBorders.eRight);
            rr[4].TotalCell = RTotals.eSingleLine;
            rr[6].TotalCell = RTotals.eSingleLine;
            rr[7].TotalCell = RTotals.eSingleLine;

            iTbl.TextSize = RTextSize.eNormal;
            // Index gain is summed but left out here; only book gain minus expenses and deductions
            // is returned.
            return tBukGn - tExps - tDedu;
        }

        private void CGTblHdg(iTable iTbl)
        {
            rValues = new String[] { "Sl.#", "Particulars", "Quantity",
												"Sale-Date", "Sale-Value", "Cost-Date",
												"Cost-Value", "Book-Gain"};
            rr = AddRowToTable(rValues, iTbl);
            // Keeps the "Sl.#" heading from being split at a hyphen.
            rr[0].Para.Texts[0].HyphenSplit = false;
            rr.Borders = RBorders.eAll;
        }

        private void IndvdlExpense(iTable iTblED, CGainItem cgi)
        {
            // Items whose expense total is zero or less add no rows to the expense table.
            if (cgi.cIndvExp.dIExpTot > 0)
            {
                rValues = new String[] { cgi.iAssetCtr.ToString(), cgi.sAssetNm,
                    "", "", 
                    FormatHelper.Num2Pic(cgi.dAmt4IExp,2)};
                rr = AddRowToTable(rValues, iTblED);

                rValues = new String[] { "", "Less :- Expenses Incurred",
                "", "", ""};
                rr = AddRowToTable(rValues, iTblED);

                // With itemised expenses, each one gets its own line plus a total line. Otherwise
                // the total goes in the amount column of the "Less" line.
                if (cgi.cIndvExp.bHasNdvlExp)
                {
                    rr[1].Para.Texts[0].SetUnderlineProperties(RUnderlineStyle.eSinglelineLeft, '-');
                    foreach (Cg_IndvdlExps Exp in cgi.cIndvExp)
                    {
                        rValues = new String[] {    "", Exp.sExpNm,
                        "", FormatHelper.Num2Pic(Exp.dExpAmt, 1), ""};
                        rr = AddRowToTable(rValues, iTblED, 2, 2);
                    }

                    rValues = new String[] {    "", "",
                    "", "", FormatHelper.Num2Pic(cgi.cIndvExp.dIExpTot,1)};
                    rr = AddRowToTable(rValues, iTblED);
                    // Column 3 of the expense-total line is left out of row totals.
                    rr[3].TotalCell = RTotals.eNoRowTotal;
                }
                else
                    rr[4].SetText(FormatHelper.Num2Pic(cgi.cIndvExp.dIExpTot, 1));

                // Net is the gain amount minus the expense total. For example, 80,000 minus 6,500
                // gives 73,500.
                rValues = new String[] {    "", "Net Capital Gains",
                "", "", FormatHelper.Num2Pic((cgi.dAmt4IExp - cgi.cIndvExp.dIExpTot), 2)};
                rr = AddRowToTable(rValues, iTblED);
                // A single rule is drawn when actual deductions total zero; otherwise the cell is
                // marked with eTrue.
                if (cgi.cIndvDed.dIDedActlTot.Equals(0))
                    rr[4].TotalCell = RTotals.eSingleLine;
                else
                    rr[4].TotalCell = RTotals.eTrue;
            }
        }

        /// <summary>
        /// Writes common expenses in the same layout as individual ones, and shows curTot minus
        /// their total. It returns that total whether or not any rows were added.
        /// </summary>
        private double CommonExps(iTable iTblED, double curTot, CgIndvExpColl cComnExp, bool bHasMnr)
        {
            int iSlNo = 1;
            double tDed = cComnExp.dIExpTot;
            if (tDed > 0)
            {
                // Common Expense
                rValues = new String[] {    "Less :- Expenses Incurred", 
                                                "", "", "", "" };
                rr = AddRowToTable(rValues, iTblED, 0, 2);
                if (cComnExp.bHasNdvlExp)
                {
                    rr[0].Para.Texts[0].SetUnderlineProperties(RUnderlineStyle.eSinglelineLeft, '-');
                    foreach (Cg_IndvdlExps Exp in cComnExp)
                    {
                        rValues = new String[] {    (iSlNo++).ToString(),Exp.sExpNm,
                        "", FormatHelper.Num2Pic((Exp.dExpAmt), 1), ""};
                        rr = AddRowToTable(rValues, iTblED);
                    }

                    rValues = new String[] {    "", "",
                    "", "", FormatHelper.Num2Pic(tDed,1)};
                    rr = AddRowToTable(rValues, iTblED);
                    rr[3].TotalCell = RTotals.eNoRowTotal;
                }
                else
                    rr[4].SetText(FormatHelper.Num2Pic((tDed), 1));
                rValues = new String[] {    "", "",
                "", "", FormatHelper.Num2Pic(curTot - tDed, 1)};
                rr = AddRowToTable(rValues, iTblED);
                // bHasMnr picks eTrue for the total cell; otherwise a single rule is drawn.
                rr[4].TotalCell = (bHasMnr == true ? RTotals.eTrue : RTotals.eSingleLine);
            }
            return tDed;
        }
        #endregion //Report Construction
    }
}
