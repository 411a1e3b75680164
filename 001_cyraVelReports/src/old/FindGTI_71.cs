/*
 * Computes a gross total income schedule from stored final head values: each head becomes a
 * current income or a current loss, current losses are set against other heads' incomes, then
 * brought-forward losses and depreciation are set against what remains, and every figure is
 * published under string keys. All work runs once in the constructor through four private steps in
 * fixed order, each reading fields the previous one filled. Per-head arrays run salary, HP, BP,
 * OS, ST, LT during current set-off and are reordered to salary, HP, BP, ST, LT, OS afterwards.
 * Results are read from htGti71 or its dicGti71 wrapper.
 */
using op = System.Collections;
using System.Collections.Generic;
using cyraVel.Library;
using cyraVel.Common;
using System;

namespace cyraVel.Reports.old
{
    /// <summary>
    /// Each instance does the whole computation in its constructor and has no method to rerun it,
    /// so changed stored values need a new instance.
    /// </summary>
    public class FindGTI_71
    {

        /// <summary>
        /// Stored final values keyed by name; every input figure is pulled from here through the
        /// TaxUtils helpers.
        /// </summary>
        private Dictionary<string, Anx_Fnl_Vals> dicStoredFnlVals;
        /// <summary>
        /// Of these return settings only the Cfd_CurLoss_Bp flag is read, to decide whether a
        /// negative BP joins the current set-off.
        /// </summary>
        private Mst_Cly_Ret mClyRet;
        /// <summary>
        /// Builds a fresh dictionary on every get, wrapping each htGti71 entry in an Anx_Fnl_Vals
        /// carrying the IncmGain71 module name and the same key, so callers see htGti71 as it
        /// stands at the time of the call.
        /// </summary>
        public Dictionary<string, Anx_Fnl_Vals> dicGti71
        {
            get
            {
                Dictionary<string, Anx_Fnl_Vals> dicGt71 = new Dictionary<string, Anx_Fnl_Vals>();
                foreach (string str in htGti71.Keys)
                {
                    dicGt71[str] = new cyraVel.Library.Anx_Fnl_Vals(-1, eModules.IncmGain71.ToString(), str, htGti71[str]);
                }
                return dicGt71;
            }
        }
        #region vars
        /// <summary>
        /// Output table filled by PutValuesInHashTbl at the end of construction; it is public and
        /// mutable, and dicGti71 reflects any later change to it.
        /// </summary>
        public Dictionary<string, double> htGti71 = new Dictionary<string, double>();
        /// <summary>
        /// Slot numbers for the layout used after current set-off and by the brought-forward step:
        /// salary, HP, BP, ST, LT, OS.
        /// </summary>
        const int mSL = 0;
        const int mHP = 1;
        const int mBP = 2;
        const int mST = 3;
        const int mLT = 4;
        const int mOS = 5;

        /// <summary>
        /// Slot numbers for the layout used while current losses are set off: salary, HP, BP, OS,
        /// ST, LT, matching the order of dAList in Cal_SchdlSec71CurYr.
        /// </summary>
        const int iloSL = 0;
        const int iloHP = 1;
        const int iloBP = 2;
        const int iloST = 4;
        const int iloLT = 5;
        const int iloOS = 3;

        /// <summary>
        /// When false, the LT indexed gain is left out of the current heads and dLT stays 0.
        /// </summary>
        private bool bLT;

        /// <summary>
        /// Final figure per head in the m layout: the negative of a current loss still unabsorbed,
        /// otherwise the income left after brought-forward claims.
        /// </summary>
        public double[] dAFnlHdIncm;

        /// <summary>
        /// One five-slot row per head: income before set-off, HP loss used, BP loss used, slot-3
        /// (OS) loss used, income left; rows end up in m order.
        /// </summary>
        public op.ArrayList dACurIncmSch;

        /// <summary>
        /// Current loss per head as a positive amount, lowered as other heads absorb it; it follows
        /// the ilo layout until the reorder and the m layout after.
        /// </summary>
        public double[] dACurLoss;
        private double dGTI = 0;

        /// <summary>
        /// Current income per head, never negative; each set-off lowers it in place, so after a
        /// step it holds what remains.
        /// </summary>
        private double[] dACurIncm;

        /// <summary>
        /// Total current loss absorbed by each head's income, indexed like dACurIncm.
        /// </summary>
        private double[] dClmdAnyCurLoss;
        /// <summary>
        /// Each row has five slots: income before, three brought-forward amounts, income left; rows
        /// go salary, HP, BP, ST, LT, OS.
        /// </summary>
        public op.ArrayList dAFnlIncm_UL;  //stores arrays after adjusting prior year losses

        private double dGtiActlTot;	// gross total income as is(actual)
        /// <summary>
        /// Sum of brought-forward amounts absorbed by HP, BP, the capital gain heads and OS; taken
        /// off dGTI for FnlCal_GTI.
        /// </summary>
        private double dTotClmdPLoss;
        /// <summary>
        /// Current loss absorbed by LT income from slots 1 to 3 of the set-off loop.
        /// </summary>
        private double dCurOLAdjInLt;
        /// <summary>
        /// Total income after current set-off but before the FnlOrg_Xmpt11_CT amount is subtracted;
        /// dGTI holds the figure after.
        /// </summary>
        private double dGtiWoXmpt11;

        private double dSal;
        private double dHP;
        private double dBP;
        private double dST;
        private double dLT;
        private double dCG;
        private double dOS;
        private double dAOP;
        private double dCTrust;

        //values related to depreciation
        private double dCurYrDpr;
        /// <summary>
        /// Part of dCurYrDpr actually set against income, capped at the positive total of heads.
        /// </summary>
        private double dClmdCYrDpr;
        private double dClmdHP;
        private double dClmdBP;
        /// <summary>
        /// Special income absorbed by unabsorbed special loss.
        /// </summary>
        private double dClmdSpecI;
        private double dClmdST;
        private double dClmdLT;
        private double dClmdOS;
        /// <summary>
        /// Brought-forward depreciation absorbed, summed across every head that takes some.
        /// </summary>
        private double dClmdPYrDpr;
        /// <summary>
        /// Third brought-forward amount absorbed by BP.
        /// </summary>
        private double dClmd35_4;
        /// <summary>
        /// Brought-forward amounts absorbed by ST and LT income, and per-head totals for BP,
        /// capital gains, HP and OS that make up dTotClmdPLoss.
        /// </summary>
        private double dClmdTotFromSt;
        private double dClmdTotFromLt;
        private double dClmdTotBp;
        private double dClmdTotCg;
        private double dClmdTotHp;
        private double dClmdTotOs;

        private op.ArrayList dAL_CurLossAdjdInCurIncm;   //stores arrays for amount of cur-loss adjusted in cur-income
        /// <summary>
        /// Per head, the three brought-forward amounts absorbed, in that head's offer order; the
        /// salary row is all zero.
        /// </summary>
        private op.ArrayList dAL_PrvLossAdjdInCurIncm;
        #endregion


        /// <summary>
        /// The four calls at the end must stay in this order: each reads fields and list rows the
        /// previous one wrote, and PutValuesInHashTbl indexes six rows in every list.
        /// </summary>
        public FindGTI_71(Dictionary<string, Anx_Fnl_Vals> htStordFnlVal, bool bLTerm, Mst_Cly_Ret pClyRet)
        {
            dicStoredFnlVals = htStordFnlVal;
            bLT = bLTerm;
            mClyRet = pClyRet;
            // Every accumulator starts at zero because the later steps add into them with +=.
            dGTI = 0;
            dGtiActlTot = 0;
            dTotClmdPLoss = 0;
            dCurOLAdjInLt = 0;
            dGtiWoXmpt11 = 0;

            dSal = 0;
            dHP = 0;
            dBP = 0;
            dST = 0;
            dLT = 0;
            dCG = 0;
            dOS = 0;
            dAOP = 0;
            dCTrust = 0;

            dCurYrDpr = 0;
            dClmdCYrDpr = 0;
            dClmdHP = 0;
            dClmdBP = 0;
            dClmdSpecI = 0;
            dClmdST = 0;
            dClmdLT = 0;
            dClmdOS = 0;
            dClmdPYrDpr = 0;
            dClmd35_4 = 0;
            dClmdTotHp = 0;
            dClmdTotBp = 0;
            dClmdTotFromSt = 0;
            dClmdTotFromLt = 0;
            dClmdTotCg = 0;
            dClmdTotOs = 0;

            // Six slots each, one per head; the lists start empty and each step appends one row
            // per head.
            dACurIncm = new double[6];
            dACurLoss = new double[6];
            dAFnlHdIncm = new double[6];
            dClmdAnyCurLoss = new double[6];
            dACurIncmSch = new op.ArrayList();
            dAFnlIncm_UL = new op.ArrayList();

            dAL_CurLossAdjdInCurIncm = new op.ArrayList();
            dAL_PrvLossAdjdInCurIncm = new op.ArrayList();
            Cal_IndvlHdTot();
            Cal_SchdlSec71CurYr();
            Cal_AdjPYrLoss();
            PutValuesInHashTbl();

        }//==========================================================================

        /// <summary>
        /// Reads each head's total from the stored values, folds special income and ST deemed
        /// income into the heads, and sets the current year's depreciation against the sum of
        /// heads, taking the claimed part off BP.
        /// </summary>
        private void Cal_IndvlHdTot()
        {
            double dFnl_SI = 0;
            // Pick1StoredFnlValue reads one key; PickAllStoredFnlValue below combines several keys
            // for HP and BP.
            dSal = TaxUtils.Pick1StoredFnlValue(dicStoredFnlVals, "FnlOrg_Sal");

            dHP = TaxUtils.PickAllStoredFnlValue(dicStoredFnlVals, "FnlOrg_HpS", "FnlOrg_HpO");
            dBP = TaxUtils.PickAllStoredFnlValue(dicStoredFnlVals, "FnlOrg_BP", "FnlOrg_BpSPF", "FnlOrg_BpURF", "FnlOrg_BpPI");
            // Fixed at N, so the depreciation cap below always uses the sum of all heads rather
            // than BP alone.
            string dFrnSal = "N";
            dOS=TaxUtils.Pick1StoredFnlValue(dicStoredFnlVals, "FnlOrg_OS");
             dAOP=TaxUtils.Pick1StoredFnlValue(dicStoredFnlVals, "FnlOrg_AOP");
             // The same key is read again in Cal_SchdlSec71CurYr and subtracted from dGTI there.
             dCTrust=TaxUtils.Pick1StoredFnlValue(dicStoredFnlVals, "FnlOrg_Xmpt11_CT");
            //Special Income
            dFnl_SI = TaxUtils.Pick1StoredFnlValue(dicStoredFnlVals, "FnlOrg_SI");
            // A negative special income is treated as zero, so no special loss enters BP.
            if(dFnl_SI < 0)
                dFnl_SI = 0;
            if(dFnl_SI>0)
                {
                    // Unabsorbed special loss takes special income first and only the rest joins
                    // BP. Example: special income 400 and special loss 150 give 150 claimed and
                    // 250 added to dBP; a special loss of 0 or less claims nothing and all 400
                    // joins BP.
                    double dFnl_Spec_Ul = TaxUtils.Pick1StoredFnlValue(dicStoredFnlVals, "UL_FnlOrg_Spec");

                    double tTmp = 0;
                    if (dFnl_Spec_Ul>0)
                    {
                        tTmp=Math.Min(dFnl_SI,dFnl_Spec_Ul);
                    }
                        dFnl_SI -= tTmp;
                        dFnl_Spec_Ul -= tTmp;
                        dClmdSpecI =tTmp;
                        dBP += dFnl_SI;
                    }
            // ST includes deemed short-term income read under its own key.
            dST = TaxUtils.Pick1StoredFnlValue(dicStoredFnlVals, "FnlOrg_ST");
		     double tStDeemI = TaxUtils.Pick1StoredFnlValue(dicStoredFnlVals, "FnlOrg_STDeemI"); 
            dST += tStDeemI;
            // LT is taken only when bLT is set, and a negative value is clamped to 0, so LT brings
            // no loss into this step.
            if (bLT)
            {
                dLT = TaxUtils.Pick1StoredFnlValue(dicStoredFnlVals, "FnlOrg_LTIndxGn");
                dLT = dLT < 0 ? 0 : dLT;
            }
            // Combined capital gain floored at 0: ST -300 with LT 200 gives 0; ST -100 with LT 400
            // gives 300.
            dCG = dLT + dST > 0 ? dLT + dST : 0;
            // Depreciation is handled only when positive; the claimed part comes off BP, which may
            // then go negative.
            dCurYrDpr = TaxUtils.Pick1StoredFnlValue(dicStoredFnlVals, "FnlOrg_BpDpr"); //current year's depr Fnl
            {
                if(dCurYrDpr>0)
                {
                    double tTest71=0;
                    if(dFrnSal == "N")
                        tTest71=dSal+dHP+dBP+dCG+dOS+dAOP;
                    else tTest71=dBP;
                    if(tTest71>0)
                    {
                        // Depreciation is claimed only up to a positive total of heads. Example:
                        // total 500 and depreciation 300 give 300 claimed. Depreciation 800 gives
                        // 500 claimed. A total of 0 or less claims nothing. dCurYrDpr keeps the
                        // whole depreciation: the statement of income carries forward it less
                        // the claim.
                        if(dCurYrDpr<=tTest71)
                        {
                            dClmdCYrDpr=dCurYrDpr;
                        }
                        else if(tTest71>0 && dCurYrDpr>tTest71)
                        {
                            dClmdCYrDpr=tTest71;
                        }
                    }
                    // BP bears the whole claim, even when the total it was capped against came
                    // from other heads.
                    dBP-=dClmdCYrDpr;
                }
            }
        }//---------------------------------------------------------------------
        /// <summary>
        /// Splits the six heads into income and loss, sets each head's income against the current
        /// HP, BP and slot-3 losses in that order, reorders every per-head structure to the m
        /// layout and totals what remains into dGTI.
        /// </summary>
        private void Cal_SchdlSec71CurYr()
        {

            double[] tmpArCurIncm, tmpArCurLoss, tmpAdjInCurIncm;
            double[] tmpAdjInCIncow = new double[5];
            double tIncOtherThanSt = 0;
            int i, j;
            double[] dArTmp;

            // When Cfd_CurLoss_Bp is 1 a negative BP becomes 0, so that loss takes no part in
            // current set-off and never reaches dACurLoss.
            tIncOtherThanSt = mClyRet.Cfd_CurLoss_Bp == 1 && dBP < 0 ? 0 : dBP;
            // Order here is salary, HP, BP, OS, ST, LT (the ilo layout); slot 3 means OS until the
            // reorder.
            double[] dAList = new double[6] { dSal, dHP, tIncOtherThanSt, dOS, dST, dLT };
            for (i = 0; i <= dAList.Length - 1; i++)
            {
                // A zero head counts as income of 0; only negatives land in dACurLoss, stored as
                // positive amounts.
                if (dAList[i] >= 0)
                {
                    dACurIncm[i] = dAList[i];
                }
                else
                {
                    dACurLoss[i] = Math.Abs(dAList[i]);
                }
            }
            //depreciation adj
            if(dClmdCYrDpr>0)
            {
                // Claimed depreciation is added to the loss in slot 5, the LT slot in this layout;
                // the set-off lists built below keep slots 4 and 5 at zero, and after the reorder
                // this amount sits under mLT.
                dACurLoss[5]=dACurLoss[5]+dClmdCYrDpr;
            }

            // Each head with income is offered the current losses of slots 1 to 3 in turn, and
            // each loss shrinks as it is absorbed. Example: salary 1000, HP -300, BP -500, OS 200:
            // salary absorbs HP 300 and keeps 700; OS absorbs 200 of BP, leaving BP loss 300,
            // because salary is never offered BP loss.
            for (i = 0; i <= dAList.Length - 1; i++)
            {
                //set-off current year's profits and current year's losses
                tmpArCurIncm = new double[5];
                // Amounts of the HP, BP and slot-3 losses absorbed by this head.
                tmpAdjInCurIncm = new double[3];
                // tmpArCurIncm starts with the full losses offered; partly absorbed or unabsorbed
                // slots are overwritten below and slot 4 gets the income left, so afterwards slots
                // 1 to 3 show how much of each loss this head took.
                if (dACurIncm[i] > 0)
                {
                    // Salary is offered the HP and slot-3 losses but never the BP loss.
                    if (i == 0)
                    {
                        tmpArCurLoss = new double[6] { 0, dACurLoss[mHP], 0, dACurLoss[mST], 0, 0 };
                        tmpArCurIncm = new double[5] { dACurIncm[i], dACurLoss[mHP], 0, dACurLoss[mST], 0 };
                    }
                    else
                    {
                        tmpArCurLoss = new double[6] { 0, dACurLoss[mHP], dACurLoss[mBP], dACurLoss[mST], 0, 0 };
                        tmpArCurIncm = new double[5] { dACurIncm[i], dACurLoss[mHP], dACurLoss[mBP], dACurLoss[mST], 0 };
                    }
                }
                else { tmpArCurLoss = new double[6]; }

                // Slots 4 and 5 of tmpArCurLoss are always zero, so only j = 1 to 3 set anything
                // off here.
                for (j = 1; j <= dAList.Length - 1; j++)
                {//adjust amount
                    if (tmpArCurLoss[j] != 0)
                    {
                        if (dACurIncm[i] > 0)
                        {
                            double tAmt = 0;
                            // If the income covers the loss, the loss is cleared; otherwise the
                            // income is used up and the loss keeps the rest.
                            tAmt = dACurIncm[i] - tmpArCurLoss[j];
                            if (tAmt >= 0)
                            {
                                dACurIncm[i] -= tmpArCurLoss[j];
                                dClmdAnyCurLoss[i] += tmpArCurLoss[j];
                                tmpAdjInCurIncm[j - 1] = tmpArCurLoss[j];
                                if (i == iloLT)
                                    dCurOLAdjInLt += tmpArCurLoss[j];
                                tmpArCurLoss[j] = 0;
                            }
                            else
                            {
                                tmpArCurLoss[j] -= dACurIncm[i];
                                dClmdAnyCurLoss[i] += dACurIncm[i];
                                tmpAdjInCurIncm[j - 1] = dACurIncm[i];
                                tmpArCurIncm[j] = dACurIncm[i];
                                if (i == iloLT)
                                    dCurOLAdjInLt += dACurIncm[i];
                                dACurIncm[i] = 0;
                            }
                            // Writes the remainder back so the next head is offered only what is
                            // left of this loss.
                            dACurLoss[j] = tmpArCurLoss[j];
                        }
                        else
                        {
                            // Income is already used up, so this loss is not absorbed and its
                            // offered amount is wiped from the row.
                            tmpArCurIncm[j] = 0;
                        }
                    }
                    // At the last step for LT income, the ST current loss in slot 4 is set against
                    // the LT income remaining. This is not counted in dClmdAnyCurLoss,
                    // dCurOLAdjInLt or slots 1 to 3; only the income left in slot 4 reflects it.
                    if (i == 5 && j == 5)
                    {
                        if (dACurLoss[4] != 0)
                        {
                            if (dACurIncm[i] > 0)
                            {
                                double tAmt = 0;
                                tAmt = dACurIncm[i] - dACurLoss[4];
                                if (tAmt >= 0)
                                {
                                    dACurIncm[i] -= dACurLoss[4];
                                    dACurLoss[4] = 0;
                                }
                                else
                                {
                                    dACurLoss[4] -= dACurIncm[i];
                                    dACurIncm[i] = 0;
                                }
                            }
                        }
                    }
                }
                tmpArCurIncm[4] = dACurIncm[i];//if any adj-in-cur-incm
                // Rows are appended in ilo order; the OS row is moved to the end after the loop.
                dACurIncmSch.Add(tmpArCurIncm);
                dAL_CurLossAdjdInCurIncm.Add(tmpAdjInCurIncm);
                // Keeps the OS row (index 3 in this order) so it can be moved to the end of the
                // list.
                if (i == 3)
                    tmpAdjInCIncow = tmpArCurIncm;
            }

            //now setting the order as sal, hp, bp, st, lt, os
            dArTmp = new double[3] { dACurIncm[3], dACurIncm[4], dACurIncm[5] };
            // Rotates slots 3, 4, 5 from OS, ST, LT to ST, LT, OS; losses and claims get the same
            // rotation so all three arrays agree with the m constants.
            dACurIncm[3] = dArTmp[1];
            dACurIncm[4] = dArTmp[2];
            dACurIncm[5] = dArTmp[0];

            dArTmp = new double[3] { dACurLoss[3], dACurLoss[4], dACurLoss[5] };
            dACurLoss[3] = dArTmp[1];
            dACurLoss[4] = dArTmp[2];
            dACurLoss[5] = dArTmp[0];

            dArTmp = new double[3] { dClmdAnyCurLoss[3], dClmdAnyCurLoss[4], dClmdAnyCurLoss[5] };
            dClmdAnyCurLoss[3] = dArTmp[1];
            dClmdAnyCurLoss[4] = dArTmp[2];
            dClmdAnyCurLoss[5] = dArTmp[0];

            // Appending before removing keeps index 3 on the OS row, so the list ends as salary,
            // HP, BP, ST, LT, OS.
            dACurIncmSch.Add(tmpAdjInCIncow);
            dACurIncmSch.RemoveAt(3);

            // Same move for the rows of current losses absorbed.
            dArTmp = (double[])dAL_CurLossAdjdInCurIncm[3];
            dAL_CurLossAdjdInCurIncm.Add(dArTmp);
            dAL_CurLossAdjdInCurIncm.RemoveAt(3);

            //and now calculate 
            for (i = 0; i <= dACurIncm.Length - 1; i++)
            {
                // dGTI sums incomes left after current set-off; dGtiActlTot sums the raw heads,
                // with BP as possibly zeroed by the Cfd_CurLoss_Bp rule.
                dGTI += dACurIncm[i];		//after setoff from losses
                dGtiActlTot += dAList[i];		//before setoff from losses
            }
            double tXmpt = TaxUtils.Pick1StoredFnlValue(dicStoredFnlVals, "FnlOrg_Xmpt11_CT");
            // Copied before the subtraction so both figures reach htGti71.
            dGtiWoXmpt11 = dGTI;
            dGTI -= tXmpt;
        }//---------------------------

        /// <summary>
        /// Sets brought-forward losses and depreciation against each head's income left after
        /// current set-off, in the order salary, HP, BP, ST, LT, OS. Depreciation and ST loss left
        /// by one head are offered to the next, so reordering the blocks changes who absorbs them.
        /// Each head appends one row to dAFnlIncm_UL and one to dAL_PrvLossAdjdInCurIncm, six each,
        /// which PutValuesInHashTbl reads by position.
        /// </summary>
        private void Cal_AdjPYrLoss()
        {
            #region local vars

            double[] tmpAr1, tmpAr2, tmparePYrLoss, tmParePYrLoss;
            double tamt;
            int i2;

            #endregion

            // A negative stored LT indexed gain replaces the LT current loss with its absolute
            // value; this read does not depend on bLT.
            double tLtCgLkd = TaxUtils.Pick1StoredFnlValue(dicStoredFnlVals, "FnlOrg_LTIndxGn");
            dACurLoss[4] = tLtCgLkd < 0 ? Math.Abs(tLtCgLkd) : dACurLoss[4];

            // Stays 0 in this method, so the third amount offered to BP is 0 and the loop never
            // absorbs it.
            double tX11CT = 0;

            double dFnl_HP = 0, dFnl_BP = 0;
            dFnl_HP = TaxUtils.Pick1StoredFnlValue(dicStoredFnlVals, "UL_FnlOrg_HP");
            dFnl_BP = TaxUtils.Pick1StoredFnlValue(dicStoredFnlVals, "UL_FnlOrg_BP");
            // tDpr_1 is shared: each head absorbs from it and leaves the rest for the next head.
            double tDpr_1 = TaxUtils.Pick1StoredFnlValue(dicStoredFnlVals, "UL_FnlOrg_Dpr");
            // tSt1 is offered first to ST income and then, whatever remains, to LT income.
            double tSt1 = TaxUtils.Pick1StoredFnlValue(dicStoredFnlVals, "UL_FnlOrg_ST");
            double tLT = TaxUtils.Pick1StoredFnlValue(dicStoredFnlVals, "UL_FnlOrg_LT");
            double tOS = TaxUtils.Pick1StoredFnlValue(dicStoredFnlVals, "UL_FnlOrg_OS");
            //salary income is the most easy one to handle

            dAFnlIncm_UL.Add(new double[5] { 0, 0, 0, 0, dACurIncm[0] });

            // Salary takes no brought-forward amounts: the row just added carries only its
            // remaining income in slot 4, and its absorbed row is all zero.
            dAL_PrvLossAdjdInCurIncm.Add(new double[3] { 0, 0, 0 });

            // Heads with no income left keep these all-zero rows.
            tmparePYrLoss = new double[5];
            tmParePYrLoss = new double[3];
            //HouseProperty
            #region HouseProperty
            if (dACurIncm[mHP] > 0)
            {
                // Slots 1 and 2 start as the amounts offered (HP loss, depreciation) and are
                // overwritten with the amounts absorbed; slot 4 gets the income left.
                tmparePYrLoss = new double[5] { dACurIncm[mHP], dFnl_HP, tDpr_1, 0, 0 };
                tmpAr1 = new double[2] { dFnl_HP, tDpr_1 };

                tmpAr2 = new double[2];
                #region adj cur_incom with prev_hp_loss

                // Each offered amount is absorbed up to the income left, in list order; tmpAr2 and
                // tmParePYrLoss record what was absorbed, tmpAr1 what remains.
                for (i2 = 0; i2 <= tmpAr2.Length - 1; i2++)
                {
                    if (dACurIncm[mHP] > 0 && tmpAr1[i2] > 0)
                    {
                        tamt = dACurIncm[mHP] - tmpAr1[i2];
                        if (tamt >= 0)
                        {
                            tmpAr2[i2] = tmpAr1[i2];
                            dACurIncm[mHP] -= tmpAr1[i2];
                            tmParePYrLoss[i2] = tmpAr1[i2];
                            tmparePYrLoss[i2 + 1] = tmpAr1[i2];
                            tmpAr1[i2] = 0;
                        }
                        else
                        {
                            tmpAr2[i2] = dACurIncm[mHP];
                            tmpAr1[i2] -= dACurIncm[mHP];
                            tmParePYrLoss[i2] = dACurIncm[mHP];
                            tmparePYrLoss[i2 + 1] = dACurIncm[mHP];
                            // A partial HP loss absorption uses up the income, so the depreciation
                            // slot is reset to 0 absorbed.
                            if (i2 == 0)
                            { tmparePYrLoss[2] = 0; }
                            dACurIncm[mHP] = 0;
                        }
                    }
                }
                // Remainders flow on: tDpr_1 is now what BP and the later heads can still take.
                dFnl_HP = tmpAr1[0];
                tDpr_1 = tmpAr1[1];

                dClmdTotHp= tmpAr2[0] + tmpAr2[1];
                dClmdHP = tmpAr2[0];
                // Uses += because depreciation absorbed by each head adds into one total.
                dClmdPYrDpr += tmpAr2[1];

                tmparePYrLoss[4] = dACurIncm[mHP];
            }
            #endregion
            dAFnlIncm_UL.Add(tmparePYrLoss);
            dAL_PrvLossAdjdInCurIncm.Add(tmParePYrLoss);
            #endregion
            //Business or Profession -----> mBP
            #region Business

            tmparePYrLoss = new double[5];
            tmParePYrLoss = new double[3];
            if (dACurIncm[mBP] > 0)
            {
                tmparePYrLoss = new double[5] { dACurIncm[mBP], dFnl_BP, tDpr_1, tX11CT, 0 };
                tmpAr1 = new double[3] { dFnl_BP, tDpr_1, tX11CT };
                tmpAr2 = new double[3];

                #region adj-cur-in with prev years's losses from bp
                // Example: income 1000, BP loss 600, depreciation 800: 600 is absorbed, then 400
                // of depreciation brings income to 0; the row becomes 1000, 600, 400, 0, 0 and
                // tDpr_1 falls to 400 for ST.
                for (i2 = 0; i2 <= tmpAr2.Length - 1; i2++)
                {
                    if (dACurIncm[mBP] > 0 && tmpAr1[i2] > 0)
                    {
                        tamt = dACurIncm[mBP] - tmpAr1[i2];
                        if (tamt >= 0)
                        {
                            tmpAr2[i2] = tmpAr1[i2];
                            dACurIncm[mBP] -= tmpAr1[i2];
                            tmParePYrLoss[i2] = tmpAr1[i2];
                            tmparePYrLoss[i2 + 1] = tmpAr1[i2];
                            tmpAr1[i2] = 0;
                        }
                        else
                        {
                            tmpAr2[i2] = dACurIncm[mBP];
                            tmpAr1[i2] -= dACurIncm[mBP];
                            tmParePYrLoss[i2] = dACurIncm[mBP];
                            tmparePYrLoss[i2 + 1] = dACurIncm[mBP];
                            // A partial absorption zeroes the later slots, since nothing after it
                            // is absorbed.
                            if (i2 == 0)
                            {
                                tmparePYrLoss[2] = 0;
                                tmparePYrLoss[3] = 0;
                            }
                            else if (i2 == 1)
                            {
                                tmparePYrLoss[3] = 0;
                            }
                            dACurIncm[mBP] = 0;
                        }
                    }
                }
                // dClmdTotBp covers all three amounts; dClmdBP only the BP loss.
                dClmdTotBp= tmpAr2[0] + tmpAr2[1] + tmpAr2[2];
                dClmdBP = tmpAr2[0];
                dClmdPYrDpr += tmpAr2[1];
                dClmd35_4 = tmpAr2[2];

                // Remainders of BP loss and depreciation; tDpr_1 passes on to ST.
                dFnl_BP = tmpAr1[0];
                tDpr_1 = tmpAr1[1];
                tX11CT = tmpAr1[2];
                tmparePYrLoss[4] = dACurIncm[mBP];
            }
            #endregion
            dAFnlIncm_UL.Add(tmparePYrLoss);
            dAL_PrvLossAdjdInCurIncm.Add(tmParePYrLoss);
            #endregion
            //ST---> mST
            #region ShortTerm
            tmparePYrLoss = new double[5];
            tmParePYrLoss = new double[3];
            if (dACurIncm[mST] > 0)
            {
                // ST income is offered the ST loss, then depreciation; every absorbed amount,
                // depreciation included, also goes into dClmdST and dClmdTotCg.
                tmparePYrLoss = new double[5] { dACurIncm[mST], tSt1, tDpr_1, 0, 0 };
                tmpAr1 = new double[2] { tSt1, tDpr_1 };

                tmpAr2 = new double[2];

                #region adj with prev st_loss
                for (i2 = 0; i2 <= tmpAr2.Length - 1; i2++)
                {
                    if (dACurIncm[mST] > 0 && tmpAr1[i2] > 0)
                    {
                        tamt = dACurIncm[mST] - tmpAr1[i2];
                        if (tamt >= 0)
                        {
                            dClmdTotFromSt += tmpAr1[i2];
                            tmpAr2[i2] = tmpAr1[i2];
                            dACurIncm[mST] -= tmpAr1[i2];
                            tmParePYrLoss[i2] = tmpAr1[i2];
                            tmparePYrLoss[i2 + 1] = tmpAr1[i2];
                            tmpAr1[i2] = 0;

                            dClmdST += tmpAr2[i2];
                            // Only the second offered amount (i2 == 1) is depreciation.
                            dClmdPYrDpr += i2 == 1 ? tmpAr2[i2] : 0;
                            dClmdTotCg += tmpAr2[i2];
                        }
                        else
                        {
                            dClmdTotFromSt += dACurIncm[mST];

                            tmpAr2[i2] = dACurIncm[mST];
                            tmpAr1[i2] -= dACurIncm[mST];

                            tmParePYrLoss[i2] = dACurIncm[mST];
                            tmparePYrLoss[i2 + 1] = dACurIncm[mST];

                            dClmdST += dACurIncm[mST];
                            dClmdTotCg += dACurIncm[mST];
                            dClmdPYrDpr += i2 == 1 ? dACurIncm[mST] : 0;
                            if (i2 == 0)
                            { tmparePYrLoss[2] = 0; }
                            dACurIncm[mST] = 0;
                        }
                    }
                }
                // The ST loss left in tSt1 is offered to LT next.
                tSt1 = tmpAr1[0];
                tDpr_1 = tmpAr1[1];

                tmparePYrLoss[4] = dACurIncm[mST];
            }
            #endregion

            dAFnlIncm_UL.Add(tmparePYrLoss);
            dAL_PrvLossAdjdInCurIncm.Add(tmParePYrLoss);

            #endregion
            //LT--->mLT
            #region Long_Term
            tmparePYrLoss = new double[5];
            tmParePYrLoss = new double[3];
            if (dACurIncm[mLT] > 0)
            {
                // Slot 1 starts as LT and ST losses together; with three offered amounts the loop
                // writes LT absorbed to slot 1, ST absorbed to slot 2 and depreciation absorbed to
                // slot 3.
                tmparePYrLoss = new double[5] { dACurIncm[mLT], tLT + tSt1, tDpr_1, 0, 0 };
                // Offer order: LT loss, the ST loss left over from ST income, then depreciation.
                tmpAr1 = new double[3] { tLT, tSt1, tDpr_1 };

                tmpAr2 = new double[3];

                #region lt_incom_adj
                for (i2 = 0; i2 <= tmpAr2.Length - 1; i2++)
                {
                    if (dACurIncm[mLT] > 0 && tmpAr1[i2] > 0)
                    {
                        tamt = dACurIncm[mLT] - tmpAr1[i2];
                        if (tamt >= 0)
                        {
                            // Every absorbed amount goes into dClmdLT and dClmdTotCg; the ST part
                            // also into dClmdST and the depreciation part into dClmdPYrDpr.
                            dClmdTotFromLt += tmpAr1[i2];
                            tmpAr2[i2] = tmpAr1[i2];
                            dACurIncm[mLT] -= tmpAr1[i2];
                            dClmdLT += tmpAr1[i2];
                            dClmdST += i2 == 1 ? tmpAr1[i2] : 0;
                            dClmdPYrDpr += i2 == 2 ? tmpAr1[i2] : 0;
                            tmParePYrLoss[i2] = tmpAr1[i2];
                            tmparePYrLoss[i2 + 1] = tmpAr1[i2];
                            tmpAr1[i2] = 0;
                            dClmdTotCg += tmpAr2[i2];
                        }
                        else
                        {
                            dClmdTotFromLt += dACurIncm[mLT];

                            tmpAr2[i2] = dACurIncm[mLT];
                            tmpAr1[i2] -= dACurIncm[mLT];
                            dClmdLT += dACurIncm[mLT];
                            dClmdTotCg += dACurIncm[mLT];
                            dClmdST += i2 == 1 ? dACurIncm[mLT] : 0;
                            dClmdPYrDpr += i2 == 2 ? dACurIncm[mLT] : 0;
                            tmParePYrLoss[i2] = dACurIncm[mLT];
                            tmparePYrLoss[i2 + 1] = dACurIncm[mLT];

                            // After a partial LT absorption slot 2, which held depreciation
                            // offered, is cleared; slot 3 starts at 0.
                            if (i2 == 0)
                            { tmparePYrLoss[2] = 0; }
                            dACurIncm[mLT] = 0;
                        }
                    }
                }
                tLT = tmpAr1[0];
                tSt1 = tmpAr1[1];
                tDpr_1 = tmpAr1[2];

                tmparePYrLoss[4] = dACurIncm[mLT];
            }
            #endregion

            dAFnlIncm_UL.Add(tmparePYrLoss);
            dAL_PrvLossAdjdInCurIncm.Add(tmParePYrLoss);
            #endregion
            //os---mOS------------------
            #region Other_Sources
            tmparePYrLoss = new double[5];
            tmParePYrLoss = new double[3];
            if (dACurIncm[mOS] > 0)
            {
                // OS takes its own loss, then whatever depreciation the earlier heads left.
                tmparePYrLoss = new double[5] { dACurIncm[mOS], tOS, tDpr_1, 0, 0 };
                tmpAr1 = new double[2] { tOS, tDpr_1 };

                tmpAr2 = new double[2];

                #region adj cur_incom with prev yr's os_loss
                for (i2 = 0; i2 <= tmpAr2.Length - 1; i2++)
                {
                    if (dACurIncm[mOS] > 0 && tmpAr1[i2] > 0)
                    {
                        tamt = dACurIncm[mOS] - tmpAr1[i2];

                        if (tamt >= 0)
                        {
                            tmpAr2[i2] = tmpAr1[i2];
                            dACurIncm[mOS] -= tmpAr1[i2];
                            tmParePYrLoss[i2] = tmpAr1[i2];
                            tmparePYrLoss[i2 + 1] = tmpAr1[i2];
                            tmpAr1[i2] = 0;
                        }
                        else
                        {
                            tmpAr2[i2] = dACurIncm[mOS];
                            tmpAr1[i2] -= dACurIncm[mOS];
                            tmParePYrLoss[i2] = dACurIncm[mOS];
                            tmparePYrLoss[i2 + 1] = dACurIncm[mOS];
                            if (i2 == 0)
                            {
                                tmparePYrLoss[2] = 0;
                            }
                            dACurIncm[mOS] = 0;
                        }
                    }
                }
                // Loss and depreciation absorbed are kept apart, as for HP; the depreciation joins
                // the shared total.
                dClmdTotOs= tmpAr2[0] + tmpAr2[1];
                dClmdOS = tmpAr2[0];
                dClmdPYrDpr += tmpAr2[1];
                tOS = tmpAr1[0];
                tDpr_1 = tmpAr1[1];

                tmparePYrLoss[4] = dACurIncm[mOS];
            }
            #endregion
            dAFnlIncm_UL.Add(tmparePYrLoss);
            dAL_PrvLossAdjdInCurIncm.Add(tmParePYrLoss);
            #endregion
            //final result
            dAFnlHdIncm = new double[6] {  (double)((double[])dAFnlIncm_UL[0])[4],
		                                         (double)dACurLoss[mHP] > 0 ? -dACurLoss[mHP]:((double[])dAFnlIncm_UL[mHP])[4],
                                                  (double)dACurLoss[mBP] > 0 ? -dACurLoss[mBP]:((double[])dAFnlIncm_UL[mBP])[4],
                                                  (double)dACurLoss[mST] > 0 ? -dACurLoss[mST]:((double[])dAFnlIncm_UL[mST])[4],
                                                  (double)dACurLoss[mLT] > 0 ? -dACurLoss[mLT]:((double[])dAFnlIncm_UL[mLT])[4],
                                                  (double)dACurLoss[mOS] > 0 ? -dACurLoss[mOS]:((double[])dAFnlIncm_UL[mOS])[4]
        	                                        };

            // dAFnlHdIncm above holds, per head, the negative of any current loss still left,
            // otherwise the income left after brought-forward claims; salary takes its slot 4
            // directly. The total below counts ST and LT through dClmdTotCg.
            dTotClmdPLoss = dClmdTotHp + dClmdTotBp + dClmdTotCg + dClmdTotOs;

        }//-==========================================================================

        /// <summary>
        /// Copies the computed fields and rows into htGti71 under fixed keys; rows are read by
        /// position, so it needs the six-row lists in m order left by the earlier steps.
        /// </summary>
        private void PutValuesInHashTbl()
        {

            //-----s71_BL_Gen
            htGti71["FnlOrg_GTI"] = dGTI;
            htGti71["FnlOrg_GTI_woX11"] = dGtiWoXmpt11;
            // Total after current set-off and the exemption, less every brought-forward amount
            // absorbed.
            htGti71["FnlCal_GTI"] = dGTI - dTotClmdPLoss;

            //------- loss due to dpreciation
            htGti71["Clmd_CurLoss_Dpr"] = dClmdCYrDpr;
            // Full current depreciation, against the claimed part above.
            htGti71["SI_CurLoss_Dpr"] = dCurYrDpr;

            //------- hp
            htGti71["s71_Org_AllHP"] = dHP;
            // Loss keys give the magnitude of a negative head total, or 0; BP here already
            // includes special income and has the depreciation claim taken off.
            htGti71["s71_Org_AllHpLoss"] = dHP < 0 ? Math.Abs(dHP) : 0;

            //-------- bp
            htGti71["s71_Org_AllBP"] = dBP;
            htGti71["s71_Org_AllBpLoss"] = dBP < 0 ? Math.Abs(dBP) : 0;
            //-------st
            htGti71["s71_Org_AllST"] = dST;
            //------lt
            htGti71["s71_Org_AllCG"] = dCG;
            //----os
            htGti71["s71_Org_OsLoss"] = dOS < 0 ? Math.Abs(dOS) : 0;

            //-------primary
            htGti71["s71_CI_Sal"] = (double)((double[])dACurIncmSch[0])[4];
            // Slot 4 of each current set-off row: income left after current losses.
            htGti71["s71_CI_Hp"] = (double)((double[])dACurIncmSch[1])[4];
            htGti71["s71_CI_Bp"] = (double)((double[])dACurIncmSch[2])[4];
            htGti71["s71_CI_St"] = (double)((double[])dACurIncmSch[3])[4];
            htGti71["s71_CI_Lt"] = (double)((double[])dACurIncmSch[4])[4];
            htGti71["s71_CI_Os"] = (double)((double[])dACurIncmSch[5])[4];
            // Sum of the six incomes left after current set-off, the same figure as dGtiWoXmpt11.
            htGti71["s71_CI_Tot_F"] = (double)((double[])dACurIncmSch[0])[4] + (double)((double[])dACurIncmSch[1])[4] + (double)((double[])dACurIncmSch[2])[4] + (double)((double[])dACurIncmSch[3])[4] + (double)((double[])dACurIncmSch[4])[4] + (double)((double[])dACurIncmSch[5])[4];

            // Slot 0: income before current set-off; 0 for heads that were a loss.
            htGti71["s71_CI_Sal_I"] = (double)((double[])dACurIncmSch[0])[0];
            htGti71["s71_CI_Hp_I"] = (double)((double[])dACurIncmSch[1])[0];
            htGti71["s71_CI_Bp_I"] = (double)((double[])dACurIncmSch[2])[0];
            htGti71["s71_CI_St_I"] = (double)((double[])dACurIncmSch[3])[0];
            htGti71["s71_CI_Lt_I"] = (double)((double[])dACurIncmSch[4])[0];
            htGti71["s71_CI_Os_I"] = (double)((double[])dACurIncmSch[5])[0];

            // Slots 1 to 3 give how much of the HP, BP and OS current losses each head absorbed;
            // each key pairs the loss with the absorbing head.
            htGti71["s71_CL_Hp_Sal"] = (double)((double[])dACurIncmSch[0])[1];
            htGti71["s71_CL_Hp_Bp"] = (double)((double[])dACurIncmSch[2])[1];
            htGti71["s71_CL_Hp_St"] = (double)((double[])dACurIncmSch[3])[1];
            htGti71["s71_CL_Hp_Lt"] = (double)((double[])dACurIncmSch[4])[1];
            htGti71["s71_CL_Hp_Os"] = (double)((double[])dACurIncmSch[5])[1];

            htGti71["s71_CL_Bp_Hp"] = (double)((double[])dACurIncmSch[1])[2];
            htGti71["s71_CL_Bp_St"] = (double)((double[])dACurIncmSch[3])[2];
            htGti71["s71_CL_Bp_Lt"] = (double)((double[])dACurIncmSch[4])[2];
            htGti71["s71_CL_Bp_Os"] = (double)((double[])dACurIncmSch[5])[2];

            htGti71["s71_CL_Os_Sal"] = (double)((double[])dACurIncmSch[0])[3];
            htGti71["s71_CL_Os_Hp"] = (double)((double[])dACurIncmSch[1])[3];
            htGti71["s71_CL_Os_Bp"] = (double)((double[])dACurIncmSch[2])[3];
            htGti71["s71_CL_Os_St"] = (double)((double[])dACurIncmSch[3])[3];
            htGti71["s71_CL_Os_Lt"] = (double)((double[])dACurIncmSch[4])[3];

            // Current losses still unabsorbed, in the m layout; the LT one reflects the overwrite
            // in Cal_AdjPYrLoss.
            htGti71["s71_CurLoss_Hp"] = dACurLoss[mHP];
            htGti71["s71_CurLoss_Bp"] = dACurLoss[mBP];
            htGti71["s71_CurLoss_St"] = dACurLoss[mST];
            htGti71["s71_CurLoss_Lt"] = dACurLoss[mLT];
            htGti71["s71_CurLoss_Os"] = dACurLoss[mOS];
            // These keys are always written as 0.
            htGti71["s71_CFnl_Hp"] = 0;
            htGti71["s71_CFnl_Bp"] = 0;
            htGti71["s71_CFnl_St"] = 0;
            htGti71["s71_CFnl_Lt"] = 0;
            htGti71["s71_CFnl_Os"] = 0;
            //-----clmd_curloss
            htGti71["Clmd_CurLoss_FromSal"] = dClmdAnyCurLoss[mSL];
            htGti71["Clmd_CurLoss_FromHp"] = dClmdAnyCurLoss[mHP];
            htGti71["Clmd_CurLoss_FromBp"] = dClmdAnyCurLoss[mBP];
            htGti71["Clmd_CurLoss_FromSt"] = dClmdAnyCurLoss[mST];
            htGti71["Clmd_CurLoss_FromLt"] = dClmdAnyCurLoss[mLT];
            htGti71["Clmd_CurLoss_FromOs"] = dClmdAnyCurLoss[mOS];

            // Slot 0 is HP loss, 1 BP loss and 2 OS loss absorbed by the named head.
            htGti71["Clmd_FromSal_CurLoss_Hp"] = (double)((double[])dAL_CurLossAdjdInCurIncm[0])[0];
            htGti71["Clmd_FromSal_CurLoss_Bp"] = (double)((double[])dAL_CurLossAdjdInCurIncm[0])[1];
            htGti71["Clmd_FromSal_CurLoss_Os"] = (double)((double[])dAL_CurLossAdjdInCurIncm[0])[2];

            htGti71["Clmd_FromHp_CurLoss_Bp"] = (double)((double[])dAL_CurLossAdjdInCurIncm[1])[1];
            htGti71["Clmd_FromHp_CurLoss_Os"] = (double)((double[])dAL_CurLossAdjdInCurIncm[1])[2];

            htGti71["Clmd_FromBp_CurLoss_Hp"] = (double)((double[])dAL_CurLossAdjdInCurIncm[2])[0];
            htGti71["Clmd_FromBp_CurLoss_Os"] = (double)((double[])dAL_CurLossAdjdInCurIncm[2])[2];

            htGti71["Clmd_FromSt_CurLoss_Hp"] = (double)((double[])dAL_CurLossAdjdInCurIncm[3])[0];
            htGti71["Clmd_FromSt_CurLoss_Bp"] = (double)((double[])dAL_CurLossAdjdInCurIncm[3])[1];
            htGti71["Clmd_FromSt_CurLoss_Os"] = (double)((double[])dAL_CurLossAdjdInCurIncm[3])[2];

            htGti71["Clmd_FromLt_CurLoss_Hp"] = (double)((double[])dAL_CurLossAdjdInCurIncm[4])[0];
            htGti71["Clmd_FromLt_CurLoss_Bp"] = (double)((double[])dAL_CurLossAdjdInCurIncm[4])[1];
            htGti71["Clmd_FromLt_CurLoss_Os"] = (double)((double[])dAL_CurLossAdjdInCurIncm[4])[2];

            htGti71["Clmd_FromOs_CurLoss_Hp"] = (double)((double[])dAL_CurLossAdjdInCurIncm[5])[0];
            htGti71["Clmd_FromOs_CurLoss_Bp"] = (double)((double[])dAL_CurLossAdjdInCurIncm[5])[1];

            //----adjusted with prev yr's losses[indicates final result]
            htGti71["FnlRslt_Sal"] = dAFnlHdIncm[mSL];
            htGti71["FnlRslt_Hp"] = dAFnlHdIncm[mHP];
            htGti71["FnlRslt_Bp"] = dAFnlHdIncm[mBP];
            htGti71["FnlRslt_St"] = dAFnlHdIncm[mST];
            htGti71["FnlRslt_Lt"] = dAFnlHdIncm[mLT];
            htGti71["FnlRslt_Os"] = dAFnlHdIncm[mOS];

            double tFnlBp = 0, tFnlCG = 0;
            // A negative BP result counts as 0 whenever salary is positive.
            tFnlBp = dAFnlHdIncm[mBP] < 0 && dAFnlHdIncm[mSL] > 0 ? 0 : dAFnlHdIncm[mBP];
            // A negative LT result is dropped, then ST nets against LT with the sum floored at 0:
            // ST -150 with LT 400 gives 250; ST -500 with LT 400 gives 0.
            double tLT = dAFnlHdIncm[mLT] < 0 ? 0 : dAFnlHdIncm[mLT];
            double tCG = tLT + dAFnlHdIncm[mST];
            tFnlCG = tCG > 0 ? tCG : 0;
            htGti71["FnlRslt_Cg"] = tFnlCG;
            // HP and OS enter as they are, so a negative HP or OS still lowers this total.
            double dGti = (double)dAFnlHdIncm[mSL] + dAFnlHdIncm[mHP] + tFnlBp + dAFnlHdIncm[mOS] + tFnlCG;
            htGti71["FnlRslt_Gti"] = dGti;
            htGti71["FnlRslt_GtiWoSal"] = dGti - dAFnlHdIncm[mSL];

            // Slot 4 of each brought-forward row: income left after both set-offs; 0 for heads
            // with no income left after current set-off.
            htGti71["FnlCal71_Sal"] = (double)((double[])dAFnlIncm_UL[0])[4];
            htGti71["FnlCal71_HP"] = (double)((double[])dAFnlIncm_UL[mHP])[4];
            htGti71["FnlCal71_BP"] = (double)((double[])dAFnlIncm_UL[mBP])[4];
            htGti71["FnlCal71_ST"] = (double)((double[])dAFnlIncm_UL[mST])[4];
            htGti71["FnlCal71_LT"] = (double)((double[])dAFnlIncm_UL[mLT])[4];
            htGti71["FnlCal71_OS"] = (double)((double[])dAFnlIncm_UL[mOS])[4];
            // Combined capital gain from Cal_IndvlHdTot, before any set-off.
            htGti71["FnlCal_CG"] = dCG;
            htGti71["FnlCal71_Tot"] = (double)((double[])dAFnlIncm_UL[0])[4] + (double)((double[])dAFnlIncm_UL[mHP])[4] + (double)((double[])dAFnlIncm_UL[mBP])[4] + (double)((double[])dAFnlIncm_UL[mST])[4] + (double)((double[])dAFnlIncm_UL[mLT])[4] + (double)((double[])dAFnlIncm_UL[mOS])[4];
            // Slot 0: income offered to brought-forward amounts, that is, left after current
            // set-off.
            htGti71["s71_CI_ACL_Sal"] = (double)((double[])dAFnlIncm_UL[0])[0];
            htGti71["s71_CI_ACL_Hp"] = (double)((double[])dAFnlIncm_UL[1])[0];
            htGti71["s71_CI_ACL_Bp"] = (double)((double[])dAFnlIncm_UL[2])[0];
            htGti71["s71_CI_ACL_St"] = (double)((double[])dAFnlIncm_UL[3])[0];
            htGti71["s71_CI_ACL_Lt"] = (double)((double[])dAFnlIncm_UL[4])[0];
            htGti71["s71_CI_ACL_Os"] = (double)((double[])dAFnlIncm_UL[5])[0];

            // Slots 1 to 3 as left by Cal_AdjPYrLoss; for the LT row they hold LT, ST and
            // depreciation absorbed in turn.
            htGti71["s71_TL_Bfd_Hp"] = (double)((double[])dAFnlIncm_UL[1])[1];
            htGti71["s71_TL_Bfd_Bp"] = (double)((double[])dAFnlIncm_UL[2])[1];
            htGti71["s71_TL_Bfd_St"] = (double)((double[])dAFnlIncm_UL[3])[1];
            htGti71["s71_TL_Bfd_Lt"] = (double)((double[])dAFnlIncm_UL[4])[1];
            htGti71["s71_TL_Bfd_Os"] = (double)((double[])dAFnlIncm_UL[5])[1];

            htGti71["s71_Dpr_Bfd_Hp"] = (double)((double[])dAFnlIncm_UL[1])[2];
            htGti71["s71_Dpr_Bfd_Bp"] = (double)((double[])dAFnlIncm_UL[2])[2];
            htGti71["s71_Dpr_Bfd_St"] = (double)((double[])dAFnlIncm_UL[3])[2];
            htGti71["s71_Dpr_Bfd_Lt"] = (double)((double[])dAFnlIncm_UL[4])[2];
            htGti71["s71_Dpr_Bfd_Os"] = (double)((double[])dAFnlIncm_UL[5])[2];

            htGti71["s71_A35_Bfd_Hp"] = (double)((double[])dAFnlIncm_UL[1])[3];
            htGti71["s71_A35_Bfd_Bp"] = (double)((double[])dAFnlIncm_UL[2])[3];
            htGti71["s71_A35_Bfd_St"] = (double)((double[])dAFnlIncm_UL[3])[3];
            htGti71["s71_A35_Bfd_Lt"] = (double)((double[])dAFnlIncm_UL[4])[3];
            htGti71["s71_A35_Bfd_Os"] = (double)((double[])dAFnlIncm_UL[5])[3];

            htGti71["Clmd_FromHp_PrvLoss_Tot"] = dClmdTotHp;
            htGti71["Clmd_FromBp_PrvLoss_Tot"] = dClmdTotBp;
            htGti71["Clmd_FromSt_PrvLoss_Tot"] = dClmdTotFromSt;
            htGti71["Clmd_FromLt_PrvLoss_Tot"] = dClmdTotFromLt;
            htGti71["Clmd_FromOs_PrvLoss_Tot"] = dClmdTotOs;

            // Absorbed amounts in each head's offer order; LT offers three, so its depreciation
            // sits at index 2.
            htGti71["Clmd_FromHp_PrvLoss_Hp"] = (double)((double[])dAL_PrvLossAdjdInCurIncm[1])[0];
            htGti71["Clmd_FromHp_PrvLoss_Dpr"] = (double)((double[])dAL_PrvLossAdjdInCurIncm[1])[1];

            htGti71["Clmd_FromBp_PrvLoss_Bp"] = (double)((double[])dAL_PrvLossAdjdInCurIncm[2])[0];
            htGti71["Clmd_FromBp_PrvLoss_Dpr"] = (double)((double[])dAL_PrvLossAdjdInCurIncm[2])[1];
            htGti71["Clmd_FromBp_PrvLoss_35_4"] = (double)((double[])dAL_PrvLossAdjdInCurIncm[2])[2];

            htGti71["Clmd_FromSt_PrvLoss_St"] = (double)((double[])dAL_PrvLossAdjdInCurIncm[3])[0];
            htGti71["Clmd_FromSt_PrvLoss_Dpr"] = (double)((double[])dAL_PrvLossAdjdInCurIncm[3])[1];

            htGti71["Clmd_FromLt_PrvLoss_Lt"] = (double)((double[])dAL_PrvLossAdjdInCurIncm[4])[0];
            htGti71["Clmd_FromLt_PrvLoss_St"] = (double)((double[])dAL_PrvLossAdjdInCurIncm[4])[1];
            htGti71["Clmd_FromLt_PrvLoss_Dpr"] = (double)((double[])dAL_PrvLossAdjdInCurIncm[4])[2];

            // ST loss absorbed by ST income plus LT and ST losses absorbed by LT income.
            htGti71["Clmd_FromCg_PrvLoss_StLt"] = (double)((double[])dAL_PrvLossAdjdInCurIncm[3])[0] + (double)((double[])dAL_PrvLossAdjdInCurIncm[4])[0] + (double)((double[])dAL_PrvLossAdjdInCurIncm[4])[1];

            htGti71["Clmd_FromOs_PrvLoss_Os"] = (double)((double[])dAL_PrvLossAdjdInCurIncm[5])[0];
            htGti71["Clmd_FromOs_PrvLoss_Dpr"] = (double)((double[])dAL_PrvLossAdjdInCurIncm[5])[1];

            // Depreciation absorbed across heads, reading index 2 for LT and index 1 for the rest.
            htGti71["Clmd_PrvLoss_Dpr"] = (double)((double[])dAL_PrvLossAdjdInCurIncm[1])[1]
            + (double)((double[])dAL_PrvLossAdjdInCurIncm[2])[1] + (double)((double[])dAL_PrvLossAdjdInCurIncm[3])[1] + (double)((double[])dAL_PrvLossAdjdInCurIncm[4])[2] + (double)((double[])dAL_PrvLossAdjdInCurIncm[5])[1];

            // Running totals from the brought-forward step; dClmdST also holds ST loss absorbed by
            // LT and depreciation absorbed by ST, and dClmdLT counts all LT absorption.
            htGti71["Clmd_UL_Hp"] = dClmdHP;
            htGti71["Clmd_UL_Bp"] = dClmdBP;
            htGti71["Clmd_UL_St"] = dClmdST;
            htGti71["Clmd_UL_Lt"] = dClmdLT;
            htGti71["Clmd_UL_Os"] = dClmdOS;
            htGti71["Clmd_UL_Dpr"] = dClmdPYrDpr;
            // Special income absorbed by special loss in Cal_IndvlHdTot.
            htGti71["Clmd_UL_SpecI"] = dClmdSpecI;

            htGti71["Clmd_UL_35_4"] = dClmd35_4;
            // Current loss absorbed by LT income from slots 1 to 3 only.
            htGti71["Clmd_CurOL_In_Lt"] = dCurOLAdjInLt;
            htGti71["Clmd_TotPrvLoss"] = dTotClmdPLoss;
        }//======================================================
    }
}
