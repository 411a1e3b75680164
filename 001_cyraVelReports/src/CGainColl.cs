/*
 * Builds per-asset capital gain workings from input rows and sets loss amounts off against the
 * positive gains for the 10 and 20 percent computations. CGainColl holds one CGainItem per main
 * row. Each item works out its book gain, its indexed cost and gain (CostOfIndx looks up index
 * values in the parameter slabs), and its own expense and deduction collections. In
 * OutCompSheet_S112 mode it also works out final gains, the two tax amounts, a preference code and
 * a sort ratio. Cal_S112_SofI then sorts the items by that ratio, spreads five loss amounts over
 * their positive indexed gains, recomputes both tax amounts and adds each item to the 10 or 20
 * percent totals.
 */
#region "Imports directives"
using System;
using System.Collections;
using System.Collections.Generic;

using cyraVel.Common;
using cyraVel.Library;
#endregion

namespace cyraVel.Reports
{
    #region "CGainColl"
    public class CGainColl: CollectionBase
    {
        #region "Public Data Memebers"
        /// <summary>
        /// Built from the common expense rows passed to the constructor.
        /// </summary>
        public CgIndvExpColl cCmnExps;
        /// <summary>
        /// Five loss buckets, filled by Cal_S112_SofI in this order: item losses, current loss, GTI
        /// loss, basic balance deduction, claimed loss.
        /// </summary>
        public double[] daLossRs;
        /// <summary>
        /// Set by Cal_S112_SofI when some positive indexed gain is still left after all losses are
        /// absorbed.
        /// </summary>
        public bool bBalLtGain;
        public bool bAnyDivStrpd;
        /// <summary>
        /// The totals below start at zero only in the constructor; Cal_S112_SofI adds to them.
        /// </summary>
        public double dTot10NdxGn;
        public double dTot10BukGn;
        public double dTot20NdxGn;
        public double dTax_Lt10pc;
        public double dTax_Lt20pc;
        public double dBscBalAftrLt;
        #endregion
        #region "CallGain Constructor"

        ///<summary> 
        /// CGainColl is used to create a collection of CGainItem objects.
        /// </summary>
        public CGainColl(CgMainCol pCgMnItems, Anx_Cg_Othr[] pCmnExps,
                        eModules pCgMode, Dictionary<string, toParamSlab> pDicParamSlabs)
     {
            // Placeholder until Cal_S112_SofI replaces it with the real five-bucket array.
            daLossRs = new double[5];
            bBalLtGain = false;
            bAnyDivStrpd = false;
            foreach(Anx_Cg_Mn Mn_Rw in pCgMnItems)
            {
                // Each item does all of its own working in its constructor, so pCgMode decides
                // whether the S112 fields are filled.
                this.InnerList.Add(new CGainItem(Mn_Rw, pDicParamSlabs, pCgMode));
            }
            this.cCmnExps = new CgIndvExpColl(pCmnExps);
            this.dTax_Lt10pc = 0; this.dTot10BukGn = 0; this.dTot10NdxGn = 0;
            this.dTax_Lt20pc = 0; this.dTot20NdxGn = 0; 
            this.dBscBalAftrLt = 0;
        }
        #endregion

        #region "CgItem"
        public CGainItem this[int index]
        {
            get { return ((CGainItem)InnerList[index]); }
        }
        #endregion

        #region "Sort CGItems" 
    
        /// <summary>
        /// Exchange sort into ascending dPc2I_B order, after which InnerList is rebuilt. Items with
        /// the lowest ratio come first, so they take losses first in every pass of Cal_S112_SofI.
        /// </summary>
        public void SortCGItemsOnPercent()
        {
            CGainItem rw_item;
            CGainItem[] cGnItems = (CGainItem[])InnerList.ToArray(typeof(CGainItem));
            rw_item = null;
            for (int i = 0; i < cGnItems.Length - 1; i++)
            {
                for (int j = (i + 1); j < cGnItems.Length; j++)
                {
                    // Swaps only when strictly greater, so equal ratios stay where they are for
                    // that comparison.
                    if (cGnItems[i].dPc2I_B > cGnItems[j].dPc2I_B)
                    {
                        rw_item = cGnItems[i];
                        cGnItems[i] = cGnItems[j];
                        cGnItems[j] = rw_item;
                        rw_item = null;
                    }
                }
            }
            InnerList.Clear();
            InnerList.AddRange(cGnItems);
        }

        #endregion

        #region "S112 Section - Common Exps, Losses, Giti and Basic Balance"

        /// <summary>
        /// Needs items built in OutCompSheet_S112 mode, because it reads dFnlIndxGn, sPref,
        /// dFnl10Rs, dFnl20Rs and dPc2I_B set there. It writes dLoss2AdjI, dLoss2AdjB and both tax
        /// amounts back into each item.
        /// </summary>
        public void Cal_S112_SofI(double dGtiLoss, double dCurrStLoss,
            double dBasicBalDed,
            double dClmdUaLossLt, bool bJignes)
        {
            double dTempDbl;
            double dGainTemp = 0;
            double dRmnBal = 0, dAdjusted = 0;
            double dAdjLsGain = 0;
            double dLsTotDu = 0, dLsTotAd = 0;
            double dLsTotal = 0;
            double[] UaLossOrg;
            double dStLsWth = 0;
            double dStLsWtho = 0;
            double dNonStGn = 0;
            double dStGn = 0, dStGnt = 0;
            
            #region "Setting up StLs, LtLs and Ua Loss Values"
            
            // Sorts each item's final indexed gain by sign and by whether sPref is "2". Losses
            // feed bucket 0, and positive gains add up in dLsTotDu, the gain still open to absorb
            // losses.
            foreach(CGainItem rw_gn in InnerList)
            {
                dGainTemp = rw_gn.dFnlIndxGn;
                if(rw_gn.sPref == "2" && dGainTemp < 0)
                {
                    dStLsWth += Math.Abs(dGainTemp);
                }
                else if(rw_gn.sPref == "2" && dGainTemp > 0)
                {
                    dStLsWtho += dGainTemp;
                }
                else if(dGainTemp < 0)
                {
                    dNonStGn += Math.Abs(dGainTemp);
                }
                else if(dGainTemp > 0)
                {
                    dStGn += dGainTemp;
                }
                dLsTotDu = dStLsWtho + dStGn;
            }

            #region "Setting up UaLosses and Common Exps"

            // Bucket order matters: losses are absorbed first from bucket 0 and last from bucket
            // 4.
            this.daLossRs = new double[5] { (dStLsWth + dNonStGn),
                                            dCurrStLoss, dGtiLoss, dBasicBalDed, dClmdUaLossLt};
            // Copy kept so the amount absorbed can later be charged back to the buckets one by
            // one.
            UaLossOrg = new double[this.daLossRs.Length];
            this.daLossRs.CopyTo(UaLossOrg, 0);

            dLsTotal = this.daLossRs[0] + this.daLossRs[1] + this.daLossRs[2]
                + this.daLossRs[3] + this.daLossRs[4];

           #endregion 

            #endregion

            // Sorting must come after the first pass and before loss absorption, so absorption
            // follows the ratio order.
            this.SortCGItemsOnPercent(); // Sort CGTable

            // No. of Loss Amounts to be Adjusted.
            for (int i = 0; i < this.daLossRs.Length; i++)
            {
                // dRmnBal carries any unabsorbed remainder into the next bucket. For example, a
                // leftover of 200 plus a next bucket of 900 gives 1100 available.
                dRmnBal += daLossRs[i];
                // First pass covers listed items whose 20 percent amount does not exceed their 10
                // percent amount.
                if (dLsTotDu > 0 && dRmnBal > 0)
                {
                    // STCG Listed Shares and STCG Listed other assets
                    foreach (CGainItem rw_gn in InnerList)
                    {
                        dGainTemp = rw_gn.dFnl20Rs - rw_gn.dFnl10Rs;
                        dGainTemp = dGainTemp < 0 ? 0 : dGainTemp;
                        if (dGainTemp == 0 && rw_gn.dFnlIndxGn > 0 && dRmnBal > 0
                            && rw_gn.bListdYes && rw_gn.dLoss2AdjI != rw_gn.dFnlIndxGn)
                        {
                            // Each item absorbs at most its gain not yet covered. Gain 1000 with
                            // 300 already absorbed and 900 available gives 700 absorbed, leaving
                            // 200.
                            dTempDbl = (rw_gn.dFnlIndxGn - rw_gn.dLoss2AdjI);
                            dAdjusted = dRmnBal >= dTempDbl ? dTempDbl : dRmnBal;
                            dRmnBal -= dAdjusted;
                            dLsTotDu -= dAdjusted;
                            rw_gn.dLoss2AdjI = dAdjusted + rw_gn.dLoss2AdjI;
                        }
                    }
                }

                // Second pass covers unlisted items, whatever their two tax amounts.
                if (dLsTotDu > 0 && dRmnBal > 0)
                {
                    // STCG unListed Shares and STCG unListed other assets
                    foreach (CGainItem rw_gn in InnerList)
                    {
                        if (!rw_gn.bListdYes && rw_gn.dFnlIndxGn > 0 && dRmnBal > 0
                            && rw_gn.dLoss2AdjI != rw_gn.dFnlIndxGn)
                        {
                            dTempDbl = (rw_gn.dFnlIndxGn - rw_gn.dLoss2AdjI);
                            dAdjusted = dRmnBal >= dTempDbl ? dTempDbl : dRmnBal;
                            dRmnBal -= dAdjusted;
                            dLsTotDu -= dAdjusted;
                            rw_gn.dLoss2AdjI = dAdjusted + rw_gn.dLoss2AdjI;
                        }
                    }
                }

                // Last pass covers listed items whose 20 percent amount is higher than their 10
                // percent amount.
                if (dLsTotDu > 0 && dRmnBal > 0)
                {
                    // STCG Listed Shares and STCG Listed other assets - Thro other Preferences
                    foreach (CGainItem rw_gn in InnerList)
                    {
                        dGainTemp = rw_gn.dFnl20Rs - rw_gn.dFnl10Rs;
                        dGainTemp = dGainTemp < 0 ? 0 : dGainTemp;
                        if (dGainTemp > 0 && rw_gn.dFnlIndxGn > 0 && dRmnBal > 0
                            && rw_gn.bListdYes && rw_gn.dLoss2AdjI != rw_gn.dFnlIndxGn)
                        {
                            dTempDbl = (rw_gn.dFnlIndxGn - rw_gn.dLoss2AdjI);
                            dAdjusted = dRmnBal >= dTempDbl ? dTempDbl : dRmnBal;
                            dRmnBal -= dAdjusted;
                            dLsTotDu -= dAdjusted;
                            rw_gn.dLoss2AdjI = dAdjusted + rw_gn.dLoss2AdjI;
                        }
                    }
                }
            }
            // Total absorbed is everything offered minus the unused remainder.
            dLsTotAd = dLsTotal - dRmnBal;

            // from 0 to 4 - Adjust Lt Loss, Ulation Loss and Common Expenditures
            for(int i = 0; i < this.daLossRs.Length; i++)
            {
                // Charges the absorbed total to the original buckets in order, leaving only the
                // unused part in each. Buckets 100, 0, 0, 500, 0 with 400 absorbed become 0, 0, 0,
                // 200, 0.
                if (UaLossOrg[i] > 0 && dLsTotAd > 0)
                {
                    dAdjLsGain = Math.Min(UaLossOrg[i], dLsTotAd);
                    UaLossOrg[i] -= dAdjLsGain;
                    dLsTotAd -= dAdjLsGain;
                }
            }
            // Bucket 3 is the basic balance deduction, so this is what remains of it after
            // absorption.
            this.dBscBalAftrLt = UaLossOrg[3];
            
            #region Setting Btw Indxd Gain and Grs Gain

            foreach(CGainItem rw_gn in InnerList)
            {
                dAdjusted = rw_gn.dLoss2AdjI;
                dStGnt = rw_gn.dLoss2AdjI;

                if (dStGnt > 0) // Indexed Gains
                {
                    // With bJignes set, the book-gain reduction is scaled to keep the book to
                    // indexed ratio. Book 600, indexed 1000 and 400 absorbed give a remaining book
                    // gain of round(0.6 * 600) = 360, so dLoss2AdjB is 240.
                    if (bJignes)
                    {
                        dTempDbl = FormatHelper.Rounding((rw_gn.dFnlBukGn /
                             rw_gn.dFnlIndxGn) * (rw_gn.dFnlIndxGn - dAdjusted), 0);

                        dStGnt = rw_gn.dFnlBukGn - dTempDbl;
                    }
                }
                // Without bJignes, the book gain is reduced by the same amount as the indexed
                // gain.
                rw_gn.dLoss2AdjB = dStGnt;
                // Both amounts are recomputed on the reduced gains. Unlike CgItemWrkg112, no
                // listed check is applied here.
                rw_gn.dFnl10Rs = (rw_gn.dFnlBukGn - dStGnt) / 100 * 10;
                rw_gn.dFnl20Rs = (rw_gn.dFnlIndxGn - dAdjusted) / 100 * 20;
                rw_gn.dFnl10Rs = (rw_gn.dFnl10Rs < 0) ? 0 : rw_gn.dFnl10Rs;
                rw_gn.dFnl10Rs = (rw_gn.dFnl20Rs < 0) ? 0 : rw_gn.dFnl10Rs;
                rw_gn.dFnl20Rs = (rw_gn.dFnl20Rs < 0) ? 0 : rw_gn.dFnl20Rs;
            }
            // dLsTotDu was reduced by every absorption, so a positive value means gain remains.
            bBalLtGain = dLsTotDu > 0;
            #endregion

            #region "Eligibility for S89"

            foreach(CGainItem rw_gn in InnerList)
            {
                double dTax = rw_gn.dFnl10Rs;
                double dTax20pc = rw_gn.dFnl20Rs;

                // Unlisted items and items with iSPD 2 are forced to -1, so they can only fall
                // into the 20 percent totals.
                if (!rw_gn.bListdYes || rw_gn.iSPD.Equals(2))
                {
                    dTax = 0;
                    dGainTemp = -1;
                }
                else
                    dGainTemp = dTax20pc - dTax;
                
                // A listed item goes to the 10 percent totals when its 10 percent amount is the
                // lower one.
                if (dGainTemp > 0)
                {
                    this.dTax_Lt10pc += rw_gn.dFnl10Rs;
                    // Book gain net of its scaled loss share, kept alongside the indexed gain net
                    // of absorbed loss.
                    this.dTot10BukGn += rw_gn.dFnlBukGn - rw_gn.dLoss2AdjB;
                    this.dTot10NdxGn += rw_gn.dFnlIndxGn - rw_gn.dLoss2AdjI;
                }
                else if (dGainTemp < 0 && rw_gn.dFnl20Rs > 0)
                {
                    this.dTax_Lt20pc += rw_gn.dFnl20Rs;
                    this.dTot20NdxGn += rw_gn.dFnlIndxGn - rw_gn.dLoss2AdjI;
                }
                dTax_Lt10pc = FormatHelper.Rounding(dTax_Lt10pc, 0);
                dTax_Lt20pc = FormatHelper.Rounding(dTax_Lt20pc, 0);
            }
            #endregion
        }
        #endregion
    }

    #endregion
    #region "CGItem"
    public class CGainItem
    {
        #region "Data Memebers"
        public Dictionary<string, toParamSlab> mDicParamSlabs;
        #endregion

        #region "Public Data Memebers"
        public CgIndvExpColl cIndvExp;
        public CgIndvDedColl cIndvDed;
        public eModules mCgMode;

        public int iAssetCtr, iCostYr;
        public string sAssetNm, sCostDt, sSaleDt, sPref;
        public int iSPD;
        public Object odTCostDt, odTSaleDt;
        public double dNetVal, dCostVal, dSaleVal, dAmt4IExp, dQty, dBukGn;
        public double dIndx1, dIndx2, dInxdCost, dICostVal, dIndxGn;
        public double dDivStrip;
        public double dFnlBukGn, dFnl10Rs, dFnlIndxGn, dFnl20Rs;
        public double dPc2I_B, dLoss2AdjI, dLoss2AdjB;
        public bool bCurDivStrpd, bListdYes, bSttPd;
        #endregion

        #region "CGItem Constructor"

        /// <summary>
        /// All working happens in this constructor, in a fixed order. CgItemWrkg must run first,
        /// because the deduction collection takes dSaleVal and dIndxGn. The expense collection must
        /// exist before the deductions, which take its total. CgItemWrkg112 runs last, since it
        /// reads both collections.
        /// </summary>
        public CGainItem(Anx_Cg_Mn pMnItm, Dictionary<string, toParamSlab> pDicParamSlabs,
                                         eModules pCgMode)
        {
            this.mDicParamSlabs = pDicParamSlabs;
            this.mCgMode = pCgMode;

            iAssetCtr = pMnItm.Cg_Ctr;
            iSPD = pMnItm.Cg_Spd;
            // bListdYes and bSttPd are true only when the source flag equals 2.
            bListdYes = pMnItm.Lstd_Yn.Equals(2);
            bSttPd = pMnItm.Stt_Pd_Yn.Equals(2);
            sAssetNm = pMnItm.Cg_Name;
            odTCostDt = pMnItm.Cost_Date;
            odTSaleDt = pMnItm.Sale_Date;
            iCostYr = pMnItm.Cost_Year;
            dQty = pMnItm.Qty;
            dNetVal = pMnItm.Cg_Net;
            dCostVal = pMnItm.Cost_Value;
            dSaleVal = pMnItm.Sale_Value;
            // A nonzero net value overrides sale minus cost. Net 0, sale 1500 and cost 1000 give
            // 500.
            dBukGn = dNetVal != 0 ? dNetVal : (dSaleVal - dCostVal);
            dDivStrip = pMnItm.Div_Strpd;
            // Others
            this.bCurDivStrpd = false;
            this.dIndx1 = 0; this.dIndx2 = 0; this.dInxdCost = 0;
            // dIndxGn stays 0 unless CostOfIndx runs, which happens only in the two OutCompSheet
            // modes.
            this.dICostVal = 0; this.dIndxGn = 0; this.dAmt4IExp = 0;
            this.sPref = "";
            this.dFnlBukGn = 0; this.dFnl10Rs = 0; this.dFnlIndxGn = 0; this.dFnl20Rs = 0;
            this.dPc2I_B = 0; this.dLoss2AdjI = 0; this.dLoss2AdjB = 0; 
            
            CgItemWrkg();
            cIndvExp = new CgIndvExpColl(pMnItm.IndividualExpenses);
            cIndvDed = new CgIndvDedColl(pMnItm.Deductions, this.dSaleVal,
                this.dIndxGn, this.cIndvExp.dIExpTot);
            if (this.mCgMode == eModules.OutCompSheet_S112)
            {
                CgItemWrkg112();
            }
        }
        #endregion

        #region "CGItem Functions"
        #region "CGItemWrkg - Asset Ctr, Costyr, Qty, Cost and Sale Details"
        /// <summary>
        /// Fills the display dates and, in the OutCompSheet modes, the indexed values. It also
        /// picks the amount used for individual expenses.
        /// </summary>
        private void CgItemWrkg()
        {
            double dLossWth = 0;
            // For Returns Loss should be Taken other than Divident Stripped
            if (mCgMode.Equals(eModules.Returns) && dBukGn < 0
                            && dDivStrip > 0)
            {
                // In Returns mode a book loss is reduced by the dividend-stripped amount, capped
                // at zero. A loss of -500 with 200 stripped becomes -300; with 700 stripped it
                // becomes 0.
                dLossWth = dBukGn + dDivStrip;
                dBukGn = dLossWth > 0 ? 0 : dLossWth;
                this.bCurDivStrpd = true;
            }
            // Working for 112 and S112 to get Cost & Sale Date
            string saCostDt = iCostYr == 0 ? "" : (this.iCostYr.ToString() + "-"
                                                  + (this.iCostYr + 1).ToString());
            // A bad cost date falls back to a year range, such as "2005-2006" for cost year 2005,
            // or to empty when the cost year is 0.
            this.sCostDt = odTCostDt.Equals(UtilsDate.DateBad) ? saCostDt :
                            ((DateTime)odTCostDt).ToString("dd/MM/yyyy");
            this.sSaleDt = odTSaleDt.Equals(UtilsDate.DateBad) ? (Constants.PYr + "-" + Constants.SYr) :
                            ((DateTime)odTSaleDt).ToString("dd/MM/yyyy");

         
            if (this.mCgMode == eModules.OutCompSheet_S112 || this.mCgMode == eModules.OutCompSheet)
                CostOfIndx();
            //Considerd Cost of Indexed or Net Gain
            //STCG Eligilbe for Deduction
            dAmt4IExp = (mCgMode == eModules.OutCompSheet_S112 || this.mCgMode == eModules.OutCompSheet) ?
                        dIndxGn : dBukGn;
        }
        #endregion
        #region "CGItemWrkg112 - Common Expenditures, Specific Deductions and 10 & 20 Percent Taxes"
        /// <summary>
        /// Works out final gains, the two rounded tax amounts, the sort ratio dPc2I_B and the
        /// preference code read by Cal_S112_SofI.
        /// </summary>
        private void CgItemWrkg112()
        {
            double dTempDbl = this.dIndxGn - this.cIndvExp.dIExpTot;
            // The deduction is capped at indexed gain less expenses, and is zero when that is not
            // positive. Gain 1000, expenses 200 and deductions of 900 give 800.
            cIndvDed.dIDedCalTot = dTempDbl > 0 ? Math.Min(dTempDbl, cIndvDed.dIDedActlTot) : 0;

            this.dFnlBukGn = this.dBukGn - (this.cIndvExp.dIExpTot + cIndvDed.dIDedCalTot);
            this.dFnl10Rs = this.dFnlBukGn * 10 / 100;
            // A negative amount, or an unlisted item, gives a 10 percent amount of zero.
            this.dFnl10Rs = (this.dFnl10Rs < 0 || !this.bListdYes) ? 0 : this.dFnl10Rs;
            this.dFnl10Rs = FormatHelper.Rounding(dFnl10Rs, 0);
            this.dFnlIndxGn = this.dIndxGn - (this.cIndvExp.dIExpTot + cIndvDed.dIDedCalTot);
            this.dFnl20Rs = this.dFnlIndxGn * 20 / 100;
            this.dFnl20Rs = this.dFnl20Rs < 0 ? 0 : this.dFnl20Rs;
            this.dFnl20Rs = FormatHelper.Rounding(dFnl20Rs, 0);

            dTempDbl = Math.Min(this.dFnl10Rs, this.dFnl20Rs);
            // The lower tax amount as a percentage of the final indexed gain. 10 percent amount
            // 60, 20 percent amount 200 and indexed gain 1000 give 6.
            dTempDbl = dTempDbl / this.dFnlIndxGn * 100;
            this.dPc2I_B = dTempDbl < 0 ? 0 : dTempDbl;

            // By C# precedence, sPref is "1" when iSPD is 2, when iSPD is 3, or when the item is
            // unlisted with iSPD 1.
            if (this.iSPD.Equals(2) || (!this.bListdYes &&
                this.iSPD.Equals(1) || this.iSPD.Equals(3)))
            { this.sPref = "1"; return; }
            dTempDbl = this.dFnl20Rs - this.dFnl10Rs;
            // Otherwise "3" when the 20 percent amount is lower, else "2". For example, 60 and 200
            // give "2".
            this.sPref = dTempDbl < 0 ? "3" : "2";
        }
        #endregion

        #region "CostOfIndx - Calculating the Cost Value of an Asset"
        /// <summary>
        /// Fills dIndx1, dIndx2, dInxdCost, dICostVal and dIndxGn from the dates and the
        /// parameter-slab index values.
        /// </summary>
        private void CostOfIndx()
        {
            string saTempStr;
            int intTempDbl;
            // A cost year of 0 falls back to 1981. The sale year comes from PYr in S112 mode and
            // from SYr otherwise.
            int iTempCostYr = this.iCostYr == 0 ? 1981 : this.iCostYr;
            int iTempSaleYr = this.mCgMode == eModules.OutCompSheet_S112 ? Constants.PYr : Constants.SYr;
            double[] CostAndSaleVals;
            #region "Cost and Sale Value Calcs"
            DateTime Eighty;
            DateTime dTempDt, dSaleDt, dCostDt;
            int i;
            CostAndSaleVals = new double[2];
            Eighty = new DateTime(1981, 4, 1);
            dSaleDt = this.odTSaleDt.Equals(UtilsDate.DateBad) ? new DateTime(iTempSaleYr, 4, 1) : 
                      (DateTime)this.odTSaleDt; // Sale Dt or 1-Apr-Sale Yr
            dCostDt = this.odTCostDt.Equals(UtilsDate.DateBad) ? new DateTime(iTempCostYr, 4, 1) : (DateTime)this.odTCostDt; // Cost Dt or 1-Apr-Cost Yr
            // Cost dates before 1 April 1981 are raised to that date.
            dCostDt = (dCostDt <= Eighty) ? Eighty : dCostDt;
            // Index values are looked up only when iSPD is 1 or 2; otherwise dInxdCost stays 0 and
            // plain cost is used.
            if (this.iSPD.Equals(1) || this.iSPD.Equals(2))
            {
                for (i = 0; i < 2; i++)
                {
                    dTempDt = (i == 0) ? dSaleDt : dCostDt;
                    intTempDbl = dTempDt.Year;
                    Eighty = new DateTime(intTempDbl, 4, 1);
                    // A date before 1 April counts in the previous year. 15 Jan 2010 uses key
                    // CG_NdxC2009, and 10 May 2010 uses CG_NdxC2010. A missing key makes the
                    // dictionary indexer throw KeyNotFoundException.
                    if (dTempDt >= Eighty)
                    {
                        saTempStr = "CG_NdxC" + intTempDbl.ToString();
                    } else
                        saTempStr = "CG_NdxC" + (intTempDbl - 1).ToString();
                    CostAndSaleVals[i] = this.mDicParamSlabs[saTempStr].DblValue;
                }
                dIndx1 = CostAndSaleVals[0];
                dIndx2 = CostAndSaleVals[1];
                // Slot 0 holds the sale-date index and slot 1 the cost-date index. Sale index 500,
                // cost index 250 and cost 1000 give 2000.
                dInxdCost = FormatHelper.Rounding((dIndx1 / dIndx2) * dCostVal , 0);
            }
            // An indexed cost of zero falls back to the plain cost value.
            dICostVal = (dInxdCost == 0) ? dCostVal : dInxdCost;
            // The net value overrides again, just as it does for dBukGn.
            dIndxGn = dNetVal != 0 ? dNetVal : (dSaleVal - dICostVal);
            #endregion
        }
        #endregion
        #endregion
    }
    #endregion

    #region "CgIndvExpColl"
    
    public class CgIndvExpColl: CollectionBase
    {
        #region "Private And Public Data Memebers"

        public bool bHasNdvlExp;
        public double dIExpTot;
        
        #endregion
        #region "CgIndvExpColl Constructor"
        public CgIndvExpColl(Anx_Cg_Othr[] pOthrItems)
        {
            Cg_IndvdlExps Othr_Rw;
            dIExpTot = 0;
            // dIExpTot is the plain sum of all row amounts and is zero for an empty array.
            foreach (Anx_Cg_Othr rw_othr in pOthrItems)
            {
                Othr_Rw = new Cg_IndvdlExps(rw_othr);
                this.dIExpTot += Othr_Rw.dExpAmt;
                this.InnerList.Add(Othr_Rw);
            }
            // False only for a single row whose name is empty; any other count, or a named row,
            // gives true.
            this.bHasNdvlExp = InnerList.Count != 1 || !this[0].sExpNm.Equals(string.Empty);
        }
        #endregion
        
        #region " Charerter Indexer"
        public Cg_IndvdlExps this[int index]
        {
            get
            {
                return ((Cg_IndvdlExps)InnerList[index]);
            }
        }
        #endregion
    }

    #endregion
    #region "Cg_IndvdlExps"

    public class Cg_IndvdlExps
    {
        #region "Private And Public Data Members"

        public String sExpNm;
        // Fields
        public double dExpAmt;

        #endregion
        #region "Cg_IndvdlExps Constructor"
        public Cg_IndvdlExps(Anx_Cg_Othr pRowOthr)
        {
            sExpNm = pRowOthr.Cg_Desc;
            dExpAmt = pRowOthr.Cg_Amt;
        }
        #endregion
    }
    #endregion
    #region "CgIndvDedColl"

    public class CgIndvDedColl: CollectionBase
    {
        #region "Private and Public Data Members"
        
        public double dIDedActlTot;
        
        public double dIDedCalTot;

        #endregion
        #region "CgIndvDedColl Constructor"
        
        public CgIndvDedColl(Anx_Cg_Othr[] pIndvlExps, double dSaleVal,
            double IndxGn, double IndvlExp)
        {
            

            // dIDedActlTot is the sum of each row's worked amount. dIDedCalTot stays 0 here and is
            // set later by CgItemWrkg112 with its cap.
            this.dIDedActlTot = 0;
            this.dIDedCalTot = 0;
            Cg_IndvdlDedn Rw_Dedn;
            foreach (Anx_Cg_Othr rw_dedn in pIndvlExps)
            {
                Rw_Dedn = new Cg_IndvdlDedn(rw_dedn, dSaleVal, IndxGn, IndvlExp);
                this.dIDedActlTot += Rw_Dedn.dWrkdAmt;
                this.InnerList.Add(Rw_Dedn);
            }
        }
        #endregion
        #region "Charerter Indexer"
        public Cg_IndvdlDedn this[int index]
        {
            get
            {
                return ((Cg_IndvdlDedn)InnerList[index]);
            }
        }
        #endregion
    }
    #endregion

    #region "Cg_IndvdlDedn"
    public class Cg_IndvdlDedn
    {
        #region"-Data Memebers"
        public String sFixCd;
        public String saDedHds,saSectn;
        public double dActlInv;
        public double dWrkdAmt;
        #endregion

        #region "Cg_IndvdlDedn Constructor"

        public Cg_IndvdlDedn(Anx_Cg_Othr pIndvlDed, double dSaleVal,
            double IndxGn, double IndvlExp)
        {
            
            this.saDedHds = pIndvlDed.Cg_Desc;
            this.saSectn = pIndvlDed.Cg_Sectn;
            sFixCd = pIndvlDed.P_Fix_Cd;
            dActlInv = pIndvlDed.Cg_Amt;
            Cg_NdvlDednWrkg(dSaleVal, IndxGn, IndvlExp);
        }
        #endregion

        #region "Cg_NdvlDednWrkg - Specific Deductions"

        /// <summary>
        /// Works out the allowable amount from the fixed code, based on indexed gain less
        /// individual expenses. Codes not listed below take the actual investment unchanged.
        /// </summary>
        public void Cg_NdvlDednWrkg(double dSaleVal, double IndxGn, double IndvlExp)
        {
            double d2ndPrcnt;
            double dIndxGn_IExp = IndxGn - IndvlExp; // To be Eligilbe for Deduction

            double dActInv = this.dActlInv; // Actual Inv

            this.dWrkdAmt = 0;
            double dTempDbl = 0;
            switch (sFixCd)
            {
                case "LT-54":
                case "LT-54B":
                case "LT-54G":
                case "LT-54D":
                    // Investment capped at the base and floored at zero. Investment 300 with base
                    // 200 gives 200.
                    dTempDbl = Math.Min(dActInv, dIndxGn_IExp); // Actual Inv or Indexed Gain
                    dTempDbl = (dTempDbl > 0) ? dTempDbl : 0;
                    break;

                case "LT-54EC":
                case "LT-54ED":
                    // For this code group the amount stays 0 unless the base is positive.
                    if (dIndxGn_IExp > 0)
                    {
                        if (dActInv >= dSaleVal)
                        {
                            // When investment covers the sale value, the whole base is allowed.
                            // With a sale value of zero, the investment caps it instead.
                            if (dSaleVal == 0)
                                dTempDbl = Math.Min(dActInv, dIndxGn_IExp);
                            else
                                dTempDbl = dIndxGn_IExp;
                            dTempDbl = (dTempDbl <= 0) ? 0 : dTempDbl;
                        }
                        else
                        {
                            dTempDbl = dIndxGn_IExp * dActInv / dIndxGn_IExp;
                            if (dTempDbl > dIndxGn_IExp)
                            {
                                dTempDbl = dIndxGn_IExp;
                            }
                        }
                        dTempDbl = FormatHelper.Rounding(dTempDbl, 0);
                    }
                    break;
                case "LT-54F":
                case "LT-11-1A":
                    if (dIndxGn_IExp > 0)
                    {
                        if (dActInv >= dSaleVal)
                        {
                            if (dSaleVal == 0)
                                dTempDbl = Math.Min(dActInv, dIndxGn_IExp);
                            else
                                dTempDbl = dIndxGn_IExp;
                            dTempDbl = (dTempDbl <= 0) ? 0 : dTempDbl;
                        }
                        else
                        {
                            // Proportional share: base times investment over sale value less
                            // expenses, capped at the base. Base 400, investment 300, sale 1000
                            // and no expenses give 120.
                            d2ndPrcnt = dSaleVal - IndvlExp;
                            dTempDbl = dIndxGn_IExp * dActInv / d2ndPrcnt;
                            if (dTempDbl > dIndxGn_IExp)
                            {
                                dTempDbl = dIndxGn_IExp;
                            }
                        }
                        dTempDbl = FormatHelper.Rounding(dTempDbl, 0);
                    }
                    break;

                default:
                    dTempDbl = dActInv;
                    break;
            }
            this.dWrkdAmt = dTempDbl;
        }

        #endregion
    }
    #endregion
}
