/*
 * Builds the short-term capital gains annexure of a tax report and saves its figures as named
 * final values for later lookup. The constructor loads a slab table, the previously saved final
 * values and the main items for the report module. DefineLogic then decides whether anything is
 * printed, and drives the header, title, content and notes in that order. constructContent calls
 * CG_MainTbl to list each sale and build up quarter-wise and section-split totals in instance
 * fields. It then subtracts common expenses, adds minor income, prints the net total and hands the
 * quarter totals to QrtrTotal_PryntSave, which prints and saves them.
 */
using System;
using System.Linq;
using cyraVel.Library;
using cyraVel.Common;
using abstraction.reporting;
using System.Windows.Forms;

namespace cyraVel.Reports.old
{
    internal class RepCgSt : iTaxRLogic
    {
        #region Class Level Variables
        private RoCGain mRepOptions;
        private CgMainCol mCgMainColl;

        /// <summary>
        /// Scratch state shared by every row helper: rValues holds the cells of the row being built
        /// and rr the row most recently added, so each helper overwrites what the previous one
        /// left.
        /// </summary>
        private iColumn[] cols;
        private iRow rr;
        private string[] rValues;

        private bool mAnyDivStrp, mAnyProprty, mAnyShr;
        /// <summary>
        /// Running totals filled by CG_MainTbl and constructContent; they are only ever added to,
        /// so one instance builds the report once.
        /// </summary>
        private double dTot15J, dTot15S, dTot15D, dTot15M, dTot31M, mTot15J_111A, mTot15S_111A, mTot15D_111A, mTot15M_111A, mTot31M_111A, mTot15J_Othr, mTot15S_Othr, mTot15D_Othr, mTot15M_Othr, mTot31M_Othr, dTotStNorm, dTotSt10pc;
        /// <summary>
        /// Five-column layout on the 78-wide page, used for the expense detail table and for the
        /// summary rows that follow the main table.
        /// </summary>
        private int[] iKSzD = new int[] { 3, 0, 12, 12, 14 };
        private RHAlignment[] lrcD = new RHAlignment[] { RHAlignment.Left, RHAlignment.Left, RHAlignment.Right, RHAlignment.Right, RHAlignment.Right };
        private int iPgWdth = 78;
        /// <summary>
        /// Key suffix for saved values; set to "ST" in DefineLogic and required before
        /// constructContent, which appends it to key names.
        /// </summary>
        private string mStrCg;
        #endregion Class Level Variables
        #region StaticCreation
        public static iTaxRLogic GetLogicInstance(RoCGain pOptions)
        {
            return new RepCgSt(pOptions);
        }
        internal RepCgSt(RoCGain pOptions)
            : base(pOptions)
        {
            this.mRepOptions = pOptions;
            this.mDicParamSlabs = ParamSlabMaster.Instance.GetSlabTable("04");
            // Indexes the earlier final values by Kiy so stored figures such as the deemed income
            // can be read back; a later entry with the same key replaces an earlier one.
            foreach (Anx_Fnl_Vals vals in pOptions.FnlVals)
                mRetrievedFinalValues[vals.Kiy] = vals;
            
            // The collection indexer narrows the main items to those of the report module.
            this.mCgMainColl = new CgMainCol(this.mRepOptions.Info.MainItems)[this.mRepOptions.ReportModule];
        }
        #endregion StaticCreation
        #region Override Methods
        #region DefineLogic

        public override void DefineLogic()
        {
            // The annexure is produced when there are main items, or when Year_CN is 1 and minor
            // income exists under either short-term prefix code; otherwise nothing is added.
            if ((this.mCgMainColl.Count) > 0 || ((this.mRepOptions.Info.Year_CN == 1) && this.mRepOptions.MinorInfo.HasData("071_STG10")) || ((this.mRepOptions.Info.Year_CN == 1) && this.mRepOptions.MinorInfo.HasData("071_STG")))
            {
                this.constructPageHeader();
                this.mStrCg = "ST";
                string Cgs = "SHORT TERM CAPITAL GAINS";
                // For Year_CN 2 the title also carries the assessment-year range.
                if (this.mRepOptions.Info.Year_CN == 2)
                    Cgs = Cgs + "(ASS-YEAR " + Constants.EYr + "-" + Constants.NYr + ")";
                this.constructPageTitle(Cgs);
                this.constructContent();
                this.AnxNotes();
            }
        }
        #endregion DefineLogic
        #endregion Override Methods
        #region AnexumSplAttachments

        private void constructPageHeader()
        {
            base.ConstructAnxHeader(this.mRepOptions.ClyOffInfo);
        }

        internal void AnxNotes()
        {
            base.AnxNotes(this.mRepOptions.Info.AnxNotesSt);
        }

        #endregion AnexumSplAttachments

        #region Short-Term Details

        internal void constructContent()
        {
            double dCGainTot = 0.00;
            double dCmnExpTot;
            string sCntnt;
            bool bHasIndvlExp = false;
            bool bMnrHasAmt = false;

            int[] iKSzC = { 4, 0, 8, 10, 13, 10, 13, 13 };
            RHAlignment[] lrcC = { RHAlignment.Left, RHAlignment.Left, RHAlignment.Right, RHAlignment.Center, RHAlignment.Right, RHAlignment.Center, RHAlignment.Right, RHAlignment.Right };

            // The main table lists ordinary sales, the second table collects the rows that
            // CG_MainTbl routes to section 111A, and the third holds the per-item expense
            // breakdowns.
            iTable iTblCG = ConstructDefinedTable(report, 120, iKSzC, lrcC);
            iTable iTbl15pc = ConstructDefinedTable(report, 120, iKSzC, lrcC);
            iTable iTblED = ConstructDefinedTable(report, iPgWdth, iKSzD, lrcD);

            CGainColl cgColl = new CGainColl(mCgMainColl, mRepOptions.Info.CommonExp, mRepOptions.ReportModule, mDicParamSlabs);
            // The result is the book-gain total less all individual expenses, and it seeds the
            // running net total.
            dCGainTot = CG_MainTbl(iTblCG, iTbl15pc, iTblED, ref bHasIndvlExp, cgColl);

            cols = iTblCG.ConstructColumns(iKSzD, lrcD);

            Cal_MinorIncm cmi = new Cal_MinorIncm(this.mRepOptions.MinorInfo, new string[2] { "071_STG", "071_STG10" });
            bMnrHasAmt = cmi.bHasData;

            // Builds a fresh table in the narrow layout, so every summary row below goes to it
            // rather than to the wide sale table.
            iTblCG = ConstructDefinedTable(report, iKSzD, lrcD);
            // Prints a gross "Total Gains" line only when no item has its own expenses and there
            // is either a common expense or minor income to subtract from or add to it.
            if (!bHasIndvlExp)
            {
                if ((cgColl.cCmnExps.dIExpTot > 0.00) || bMnrHasAmt)
                {
                    rValues = new string[] { "T o t a l    G a i n s ---->", "", "", "", dCGainTot.Num2Pic(2) };
                    rr = AddRowToTable(rValues, iTblCG, 0, 2);
                }
            }
            // Worked example: 10000 book gain less 500 individual expenses gives 9500; a common
            // expense of 300 leaves 9200, and minor income of 800 later brings the total to 10000.
            dCmnExpTot = CommonExps(iTblCG, dCGainTot, cgColl.cCmnExps, bMnrHasAmt);
            dCGainTot = dCGainTot - dCmnExpTot;
            SaveAsFinalValue("ST_TotExpCommn", dCmnExpTot);

            Print_MnrIncm(iTblCG, cmi, 0, 4, dCGainTot, false, false, "Mn");
            if (cmi.alMnr_Amt.Count > 0)
            {
                // Minor amounts are split by prefix code onto the totals already built per item; a
                // code other than the two listed is counted in neither.
                for (int i = 0; i < cmi.alMnr_Amt.Count; i++)
                {
                    dTotStNorm += (cmi.alMnr_pFxCds[i] == "071_STG" ? cmi.alMnr_Amt[i] : 0.00);
                    dTotSt10pc += (cmi.alMnr_pFxCds[i] == "071_STG10" ? cmi.alMnr_Amt[i] : 0.00);
                }
            }
            // The minor-income final figure is added to the net gain before the total line is
            // printed.
            dCGainTot += cmi.dMnrFnl;
            SaveAsFinalValue("MnrFnl_" + mStrCg, cmi.dMnrFnl);

            cols = iTblCG.ConstructColumns(iKSzD, lrcD);
            SaveAsFinalValue("FnlOrg_" + mStrCg, dCGainTot, false);
            SaveAsFinalValue("ST_NrmlTot", dTotStNorm);
            SaveAsFinalValue("ST_10pcTot", dTotSt10pc);

            if (mAnyDivStrp)
            {
                rValues = new string[] { "* Scripts of Dividend stripped U/s.94(7)", "", "", "", "" };
                rr = AddRowToTable(rValues, iTblCG, 0, 4);
            }

            // Each line is printed only when its total is not zero.
            if (dTotStNorm != 0.00)
            {
                sCntnt = "ST Gain / Loss other than Secn.111A";
                rValues = new string[] { sCntnt, "", "", dTotStNorm.Num2Pic(1), "" };
                rr = AddRowToTable(rValues, iTblCG, 0, 3);
            }
            if (dTotSt10pc != 0.00)
            {
                sCntnt = "ST Gain / Loss u/s 111A";
                rValues = new string[] { sCntnt, "", "", dTotSt10pc.Num2Pic(1), "" };
                rr = AddRowToTable(rValues, iTblCG, 0, 3);
            }

            // The label switches to LOSS for a negative total.
            sCntnt = "TOTAL NET CAPITAL " + (dCGainTot >= 0.00 ? "GAINS" : "LOSS");
            rValues = new string[] { sCntnt, "", "", "", dCGainTot.Num2Pic(2, eZeroStyle.NotZero) };
            rr = AddRowToTable(rValues, iTblCG, 0, 2);
            rr[0].TextStyle = RTextStyle.Bold;
            // With minor income present the net line is marked as the grand total, otherwise as
            // the final total.
            rr[4].TotalCell = (bMnrHasAmt ? RTotals.GrandTotal : RTotals.FinalTotal);
            rr[4].TextStyle = RTextStyle.Bold;

            //   Deemed Income Addditions
            dCmnExpTot = TaxUtils.Pick1StoredFnlValue(mRetrievedFinalValues, "FnlOrg_STDeemI");
            // dCmnExpTot is reused here to hold the stored deemed income; a nonzero value adds a
            // combined short-term line and saves that sum separately.
            if (dCmnExpTot != 0.00)
            {
                rValues = new string[] { "Deemed Income", "", "", "", dCmnExpTot.Num2Pic(2) };
                rr = AddRowToTable(rValues, iTblCG, 0, 2);
                rValues = new string[] { "Total Short Term", "", "", "", (dCGainTot + dCmnExpTot).Num2Pic(2) };
                rr = AddRowToTable(rValues, iTblCG, 0, 2);
                rr[4].TotalCell = RTotals.GrandTotal;
                SaveAsFinalValue("FnlOrg_ST_WthDeemI", dCGainTot + dCmnExpTot);
            }

            QrtrTotal_PryntSave();

            // A flag value of 1 is saved when any item is property (iSPD 2), and another when any
            // item is not.
            if (mAnyProprty)
                SaveAsFinalValue("Encl_4cg03_SaleAgrt" + mStrCg.ToString(), 1);
            if (mAnyShr)
                SaveAsFinalValue("Encl_4cg01_BrokrByl" + mStrCg.ToString(), 1);
        }

        /// <summary>
        /// Adds one row per item and builds the instance totals as it goes. Quarter and section
        /// totals use the gain net of the item's own expenses, while the printed Book-Gain column
        /// and its total stay gross.
        /// </summary>
        private double CG_MainTbl(iTable iTbl, iTable iTbl2, iTable iTblED, ref bool bHasIndvlExp, CGainColl pCgColl)
        {
            int i = 1, rSttPDSlNo = 1;
            double dCstTot = 0.00, dSalTot = 0.00, dGnCalTot = 0.00, dExpCstTot = 0.00, dCGIBkGn = 0.00;

            string sAsstNm;

            // The heading is added only when there is at least one item.
            if (pCgColl.Count > 0)
            {
                CGTblHdg(iTbl);
                iTbl.Borders = RBorders.DoubleLine | RBorders.Horizontal | RBorders.Top;
            }
            foreach (CGainItem cgi in pCgColl)
            {
                dCstTot += cgi.dCostVal;
                dSalTot += cgi.dSaleVal;
                dGnCalTot = dGnCalTot + cgi.dBukGn;
                dExpCstTot = dExpCstTot + cgi.cIndvExp.dIExpTot;
                // These flags only turn on, so one matching item is enough to set each for the
                // whole run.
                bHasIndvlExp = bHasIndvlExp || (cgi.cIndvExp.dIExpTot > 0.00);
                mAnyProprty = mAnyProprty || (cgi.iSPD.Equals(2));
                mAnyShr = mAnyShr || (!cgi.iSPD.Equals(2));

                IndvdlExpense(iTblED, cgi);

                // A sale date equal to DateBad becomes 15 April of Constants.PYr; for Year_CN 1
                // that falls in the first quarter bucket.
                DateTime odSaleDate = (cgi.odTSaleDt.Equals(UtilsDate.DateBad)) ? new DateTime(Constants.PYr, 04, 15) : (DateTime)cgi.odTSaleDt;
                mAnyDivStrp = mAnyDivStrp || cgi.bCurDivStrpd;
                sAsstNm = (cgi.bCurDivStrpd ? "* " : "") + cgi.sAssetNm;

                // The serial number is taken from i before routing, so a row sent to the second
                // table takes its own serial and i is stepped back to keep the main-table
                // numbering unbroken.
                rValues = new string[] { (i++).ToString(), sAsstNm, cgi.dQty.Num2Pic(0, eZeroStyle.ShowZero), cgi.sSaleDt, cgi.dSaleVal.Num2Pic(1), cgi.sCostDt, cgi.dCostVal.Num2Pic(1), cgi.dBukGn.Num2Pic(1) };
                // Items with bSttPd that are not property go to the second table; all others stay
                // in the main table.
                if (cgi.bSttPd && (cgi.iSPD != 2))
                {
                    rValues[0] = (rSttPDSlNo++).ToString();
                    rr = AddRowToTable(rValues, iTbl2);
                    i--;
                }
                else
                    rr = AddRowToTable(rValues, iTbl);

                dCGIBkGn = cgi.dBukGn - cgi.cIndvExp.dIExpTot;
                if (rr[1].Para.Texts.Count > 0)
                    rr[1].Para.Texts[0].SetIndent(RIndent.SubLineStart, 2);

                // The bucket years move with Year_CN: the June to December limits use minDt and
                // the March limits use maxDt.
                int minDt = ((this.mRepOptions.Info.Year_CN == 1) ? Constants.PYr : Constants.SYr);
                int maxDt = ((this.mRepOptions.Info.Year_CN == 1) ? Constants.SYr : Constants.EYr);
                bool b111A = (cgi.iSPD.Equals(1) && cgi.bSttPd);
                // Buckets are checked in date order, so a sale on 20 September of minDt misses the
                // 15 June and 15 September limits and is added to dTot15D. Any date before 15 June
                // of minDt lands in the first bucket, and a date after 31 March of maxDt shows a
                // message and joins no bucket.
                if (odSaleDate <= new DateTime(minDt, 06, 15))
                {
                    dTot15J = dTot15J + dCGIBkGn;
                    mTot15J_111A += b111A ? dCGIBkGn : 0;
                    mTot15J_Othr += b111A ? 0 : dCGIBkGn;
                }
                else if (odSaleDate <= new DateTime(minDt, 09, 15))
                {
                    dTot15S = dTot15S + dCGIBkGn;
                    mTot15S_111A += b111A ? dCGIBkGn : 0;
                    mTot15S_Othr += b111A ? 0 : dCGIBkGn;
                }
                else if (odSaleDate <= new DateTime(minDt, 12, 15))
                {
                    dTot15D = dTot15D + dCGIBkGn;
                    mTot15D_111A += b111A ? dCGIBkGn : 0;
                    mTot15D_Othr += b111A ? 0 : dCGIBkGn;
                }
                else if (odSaleDate <= new DateTime(maxDt, 03, 15))
                {
                    dTot15M = dTot15M + dCGIBkGn;
                    mTot15M_111A += b111A ? dCGIBkGn : 0;
                    mTot15M_Othr += b111A ? 0 : dCGIBkGn;
                }
                else if (odSaleDate <= new DateTime(maxDt, 03, 31))
                {
                    dTot31M = dTot31M + dCGIBkGn;
                    mTot31M_111A += b111A ? dCGIBkGn : 0;
                    mTot31M_Othr += b111A ? 0 : dCGIBkGn;
                }
                else
                    MessageBox.Show("Quarter Totals Not Added. \nWrong Sale Date : " + odSaleDate);
                // This section split uses iSPD 1 with bSttPd and applies whether or not the date
                // found a bucket.
                if (cgi.iSPD.Equals(1) && cgi.bSttPd)
                    dTotSt10pc += dCGIBkGn;
                else
                    dTotStNorm += dCGIBkGn;
            }

            // The second table is not printed on its own; its rows are copied into the main table
            // below a separator line.
            iTbl2.Print = false;
            if (iTbl2.Rows.Count > 0)
            {
                // Because i is one past the last main-table serial, a value above 1 means the main
                // table has at least one row, and only then is the separator added.
                if (i > 1)
                {
                    rr = AddRowToTable(iTbl, 8);
                    rr[1].SetText("--------- Short Term u/s 111A ----------");
                }
                iTbl.ImportRows(iTbl2);
            }

            if (pCgColl.Count > 0)
            {
                rValues = new string[] { "", "", "", "", dSalTot.Num2Pic(1), "", dCstTot.Num2Pic(1), dGnCalTot.Num2Pic(1) };
                rr = AddRowToTable(rValues, iTbl);
                rr.Borders = RBorders.Bottom | RBorders.DoubleLine | RBorders.Top | RBorders.Left;
                rr[4].TotalCell = RTotals.GrandTotal;
                rr[6].TotalCell = RTotals.GrandTotal;
                rr[7].TotalCell = RTotals.GrandTotal;
                iTbl.TextSize = RTextSize.Small;
            }

            double dGCalTot = dGnCalTot;
            SaveAsFinalValue("ST_TotSale", dSalTot);
            // The saved cost includes the items' own expenses.
            SaveAsFinalValue("ST_TotCost", dCstTot + dExpCstTot);

            return dGCalTot - dExpCstTot;
        }
        private void CGTblHdg(iTable iTbl)
        {
            rValues = new string[] { "Sl.#", "Particulars", "Quantity", "Sale-Date", "Sale-Value", "Cost-Date", "Cost-Value", "Book-Gain" };
            rr = AddRowToTable(rValues, iTbl);
            // Hyphen splitting is turned off for the serial-number heading cell.
            rr[0].Para.Texts[0].HyphenSplit = false;
            rr.Borders = RBorders.Left | RBorders.Top | RBorders.Bottom | RBorders.DoubleLine | RBorders.Right | RBorders.Horizontal;
        }

        /// <summary>
        /// Prints the five bucket totals under their date-range labels and saves each bucket as a
        /// total, an ordinary part and a 111A part, keyed as "CG" plus mStrCg plus the bucket code.
        /// </summary>
        private void QrtrTotal_PryntSave()
        {
            int[] iKSzC = new int[] { 14, 14, 14, 14, 14 };
            RHAlignment[] lrcC = new RHAlignment[] { RHAlignment.Right, RHAlignment.Right, RHAlignment.Right, RHAlignment.Right, RHAlignment.Right };
            iTable iTblCG = ConstructDefinedTable(report, iKSzC, lrcC);

            rValues = new string[] { "Quarter-wise Totals", "", "", "", "" };
            rr = AddRowToTable(rValues, iTblCG, 0, 5);
            rr[0].Para.Texts[0].HAlign = RHAlignment.Center;
            rr[0].Para.Texts[0].SetUnderlineProperties(RUnderlineStyle.Line, '~');

            // The labels follow the date limits used in CG_MainTbl.
            rValues = new string[] { "UpTo - 15/06", "16/06 - 15/09", "16/09 - 15/12", "16/12 - 15/03", "16/03 - 31/03" };
            rr = AddRowToTable(rValues, iTblCG);
            rValues = new string[] { dTot15J.Num2Pic(2), dTot15S.Num2Pic(2), dTot15D.Num2Pic(2), dTot15M.Num2Pic(2), dTot31M.Num2Pic(2) };
            rr = AddRowToTable(rValues, iTblCG);
            rr[0].TotalCell = RTotals.GrandTotal;
            rr[1].TotalCell = RTotals.GrandTotal;
            rr[2].TotalCell = RTotals.GrandTotal;
            rr[3].TotalCell = RTotals.GrandTotal;
            rr[4].TotalCell = RTotals.GrandTotal;

            string sFindKey = "CG" + mStrCg.ToString();
            SaveAsFinalValue(sFindKey + "_Q15J", dTot15J);
            SaveAsFinalValue(sFindKey + "_Q15S", dTot15S);
            SaveAsFinalValue(sFindKey + "_Q15D", dTot15D);
            SaveAsFinalValue(sFindKey + "_Q15M", dTot15M);
            SaveAsFinalValue(sFindKey + "_Q31M", dTot31M);

            SaveAsFinalValue(sFindKey + "_Q15J_Nrml", mTot15J_Othr);
            SaveAsFinalValue(sFindKey + "_Q15S_Nrml", mTot15S_Othr);
            SaveAsFinalValue(sFindKey + "_Q15D_Nrml", mTot15D_Othr);
            SaveAsFinalValue(sFindKey + "_Q15M_Nrml", mTot15M_Othr);
            SaveAsFinalValue(sFindKey + "_Q31M_Nrml", mTot31M_Othr);

            SaveAsFinalValue(sFindKey + "_Q15J_111A", mTot15J_111A);
            SaveAsFinalValue(sFindKey + "_Q15S_111A", mTot15S_111A);
            SaveAsFinalValue(sFindKey + "_Q15D_111A", mTot15D_111A);
            SaveAsFinalValue(sFindKey + "_Q15M_111A", mTot15M_111A);
            SaveAsFinalValue(sFindKey + "_Q31M_111A", mTot31M_111A);


        }

        /// <summary>
        /// Prints an expense breakdown only for an item with expenses above zero. It shows
        /// dAmt4IExp, then either each expense with a total line or just the total on the "Less"
        /// row, depending on bHasNdvlExp, and then the net amount after expenses.
        /// </summary>
        private void IndvdlExpense(iTable iTblED, CGainItem cgi)
        {
            if (cgi.cIndvExp.dIExpTot > 0.00)
            {
                rValues = new string[] { cgi.iAssetCtr.ToString(), cgi.sAssetNm, "", "", cgi.dAmt4IExp.Num2Pic(2) };
                rr = AddRowToTable(rValues, iTblED);
                rValues = new string[] { "", "Less :- Expenses Incurred", "", "", "" };
                rr = AddRowToTable(rValues, iTblED);
                if (cgi.cIndvExp.bHasNdvlExp)
                {
                    rr[1].Para.Texts[0].SetUnderlineProperties(RUnderlineStyle.Line, '-');
                    foreach (Cg_IndvdlExps objIE in cgi.cIndvExp)
                    {
                        rValues = new string[] { "", objIE.sExpNm, "", objIE.dExpAmt.Num2Pic(1), "" };
                        rr = AddRowToTable(rValues, iTblED, 2, 2);
                    }
                    rValues = new string[] { "", "", "", "", cgi.cIndvExp.dIExpTot.Num2Pic(1) };
                    rr = AddRowToTable(rValues, iTblED);
                    rr[3].TotalCell = RTotals.RowTotal;
                }
                else
                    rr[4].SetText(cgi.cIndvExp.dIExpTot.Num2Pic(1));

                rValues = new string[] { "", "Net Capital Gains", "", "", (cgi.dAmt4IExp - cgi.cIndvExp.dIExpTot).Num2Pic(2) };
                rr = AddRowToTable(rValues, iTblED);
                // The net line is marked as the grand total when the item has no actual
                // deductions, otherwise as a subtotal.
                if (cgi.cIndvDed.dIDedActlTot.Equals(0.00))
                    rr[4].TotalCell = RTotals.GrandTotal;
                else
                    rr[4].TotalCell = RTotals.SubTotal;
            }
        }

        /// <summary>
        /// Prints the common expenses with their own serial numbers and the net after them,
        /// following the same itemized or single-line pattern as IndvdlExpense.
        /// </summary>
        private double CommonExps(iTable iTblED, double curTot, CgIndvExpColl cComnExp, bool bHasMnr)
        {
            int i = 1;
            double dCmnExpTot = cComnExp.dIExpTot;
            if (dCmnExpTot > 0.00)
            {
                rValues = new string[] { "Less :- Expenses Incurred", "", "", "", "" };
                rr = AddRowToTable(rValues, iTblED, 0, 2);

                if (cComnExp.bHasNdvlExp)
                {
                    rr[0].Para.Texts[0].SetUnderlineProperties(RUnderlineStyle.Line, '-');
                    foreach (Cg_IndvdlExps objCE in cComnExp)
                    {
                        rValues = new string[] { (i++).ToString(), objCE.sExpNm, "", objCE.dExpAmt.Num2Pic(1), "" };
                        rr = AddRowToTable(rValues, iTblED);
                    }
                    rValues = new string[] { "", "", "", "", dCmnExpTot.Num2Pic(1) };
                    rr = AddRowToTable(rValues, iTblED);
                    rr[3].TotalCell = RTotals.RowTotal;
                }
                else
                    rr[4].SetText(dCmnExpTot.Num2Pic(1));

                rValues = new string[] { "", "", "", "", (curTot - dCmnExpTot).Num2Pic(1) };
                rr = AddRowToTable(rValues, iTblED);
                // When minor income follows, the net is only a subtotal, since constructContent
                // still adds that income.
                rr[4].TotalCell = (bHasMnr) ? RTotals.SubTotal : RTotals.GrandTotal;
            }
            // The total is returned even when it is zero or less, in which case nothing is printed
            // but the caller still subtracts it.
            return dCmnExpTot;
        }

        #endregion Short-Term Details
    }
}
