/*
 * Works out interest on shortfalls in quarterly advance tax payments and records the workings as
 * text. The constructor stores its inputs and runs the whole calculation at once. A company status
 * gets four instalments, and any other status gets three. Each instalment's cumulative tax due is
 * either a slab percentage of the final tax after TDS (the simple mode) or a fresh tax run on the
 * income for the quarter, done by GvGti4_234C and QtrTx_SL. The due amount is compared with the
 * advance tax paid so far, and interest is charged on the shortfall. Results go into d234cAmt,
 * s234cWrkg, alWrkg and d234CTot.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using cyraVel.Library;
using System.Windows.Forms;
using cyraVel.Common;

namespace cyraVel.Reports.old {
    public class Sec234C {
        /// <summary>
        /// Stored final values, read by key through TaxUtils.Pick1StoredFnlValue and
        /// PickAllStoredFnlValue.
        /// </summary>
        Dictionary<string, Anx_Fnl_Vals> mCurrFinalVals;
        /// <summary>
        /// Slab parameters keyed by name; each percentage and limit used here is read from it, and
        /// a missing key throws KeyNotFoundException.
        /// </summary>
        private Dictionary<string, toParamSlab> htPslabs;

        /// <summary>
        /// Final tax after TDS, tax on lottery income, and the three rebates that are subtracted
        /// from each quarter's computed tax.
        /// </summary>
        double dFnlAftrTds, dTxOnLotry, dRebAgr, dRebAOP, dReb8A;
        /// <summary>
        /// When true, each instalment's due amount is a plain percentage of dFnlAftrTds instead of
        /// a quarter-by-quarter tax recalculation.
        /// </summary>
        bool bSimple234;

        /// <summary>
        /// Sum of the four d234cAmt slots, set once at the end of the constructor.
        /// </summary>
        public double d234CTot;
        /// <summary>
        /// Interest per instalment. The non-company path fills only slots 0 to 2, so slot 3 stays 0
        /// for it.
        /// </summary>
        public double[] d234cAmt = new double[] {0, 0, 0, 0 };
        /// <summary>
        /// sHd1 and sHd2 are per-quarter header lines that QtrTx_SL overwrites and the callers
        /// append to alWrkg right after that call.
        /// </summary>
        private string msStatus, sHd1 = "", sHd2 = "", sHdSurCMrgl = "";
        private string sMargnl;
        private Mst_Cly_Off mClyAll;
        private MyTaxes mMyTax;
        /// <summary>
        /// Formula text per instalment, written only when interest is computed and not taken from a
        /// stored amount.
        /// </summary>
        public string[] s234cWrkg = new string[] { "", "", "", "" };
        /// <summary>
        /// Working lines appended in calculation order, quarter by quarter, so the order of the Add
        /// calls decides how the working reads.
        /// </summary>
        public ArrayList alWrkg = new ArrayList();
        /// <summary>
        /// Stored instalment amounts. A positive value replaces the computed interest for its
        /// instalment.
        /// </summary>
        Anx_Tax_Pd_Ast mAst;

        #region Instructor

        /// <summary>
        /// Every result is ready when the constructor returns. There is no separate compute call,
        /// and the public fields must not be read before construction ends.
        /// </summary>
        public Sec234C(Dictionary<string, toParamSlab> pSlabs, Dictionary<string, Anx_Fnl_Vals> htStoredFnlVal,
            double FnlAftrTds, double TxOnLotry, double RebAgr, double RebAOP, double Reb8A,
            bool Simple234, string sStat, string sMrgnl, 
            Mst_Cly_Off pClyAll, MyTaxes pMyTax, AstPdInfo  pAst) {

            htPslabs = pSlabs; mCurrFinalVals = htStoredFnlVal;
            dFnlAftrTds = FnlAftrTds; dTxOnLotry = TxOnLotry; dRebAgr = RebAgr; dRebAOP = RebAOP;
            dReb8A = Reb8A; bSimple234 = Simple234; msStatus = sStat; sMargnl = sMrgnl;
            mClyAll = pClyAll; mMyTax = pMyTax;
            // Only the TxSec234_AB part of pAst is kept, and its Rs_* fields serve as the stored
            // per-instalment amounts.
            mAst = pAst.TxSec234_AB;
            d234CTot = 0;

            // d234CTot is summed only after WrkgSec234C has filled d234cAmt. If the two lines were
            // swapped, the total would stay 0.
            WrkgSec234C();
            d234CTot = d234cAmt[0] + d234cAmt[1] + d234cAmt[2] + d234cAmt[3];
        }// Instructor Sec234c()

        #endregion

        #region Methods
        /// <summary>
        /// Chooses the company or non-company path, unless the tax is too small for any interest.
        /// </summary>
        private void WrkgSec234C() {
            double dMinLimit = htPslabs["SI_Sec234CSlb1"].DblValue;

            // If the final tax after TDS is at or below the SI_Sec234CSlb1 limit, the method
            // returns at once and every amount stays 0.
            if (dFnlAftrTds <= dMinLimit) {
                return;
            }

            // Statuses that match "LTO" take the four-instalment company path. All others take the
            // three-instalment path.
            if (Status.IsStatusTrue(msStatus, "LTO")) {
                WrkgSec234C_Co();
            } else {
                WrkgSec234C_NonCo();
            }
        }// WrkgSec234C()

        /// <summary>
        /// Four-instalment path. For each quarter it builds the cumulative tax due, tests it
        /// against cumulative advance tax paid, and charges interest on the gap.
        /// </summary>
        private void WrkgSec234C_Co() {
            double[] dtaxPc = new double[4] { 0, 0, 0, 0 };
            double[] dcgtaxPc = new double[4] { 0, 0, 0, 0 };
            double[] dtaxAmt = new double[4] { 0, 0, 0, 0 };
            // Instalment i takes its stored amount from Rs_Tax, Rs_EduCss, Rs_SurC and Rs_Int in
            // that order.
            double[] dsaveTx = new double[4] { mAst.Rs_Tax, mAst.Rs_EduCss, mAst.Rs_SurC, mAst.Rs_Int };
            double onlyTaxAmt = 0, dQtrSurC = 0;

            // Cumulative percentage of the tax that is due by each instalment.
            dtaxPc[0] = htPslabs["SI_Sec234C_Co_Pc1"].DblValue;
            dtaxPc[1] = htPslabs["SI_Sec234C_Co_Pc2"].DblValue;
            dtaxPc[2] = htPslabs["SI_Sec234C_Co_Pc3"].DblValue;
            dtaxPc[3] = htPslabs["SI_Sec234C_Co_Pc4"].DblValue;

            // Interest percentage charged on each instalment's shortfall.
            dcgtaxPc[0] = htPslabs["SI_Sec234C_Co_Pc5"].DblValue;
            dcgtaxPc[1] = htPslabs["SI_Sec234C_Co_Pc6"].DblValue;
            dcgtaxPc[2] = htPslabs["SI_Sec234C_Co_Pc7"].DblValue;
            dcgtaxPc[3] = htPslabs["SI_Sec234C_Co_Pc8"].DblValue;

            // Applied only to the first two instalments, to scale the due amount down before the
            // shortfall test.
            double dIntPc = htPslabs["SI_Sec234C_Co_Pc9"].DblValue;

            double dost_TaxTd = TaxUtils.Pick1StoredFnlValue(mCurrFinalVals, "FnlOrg_Tds");
            double dmat_Tx = TaxUtils.Pick1StoredFnlValue(mCurrFinalVals, "Clmd_UL_Mat");
            // Running totals: dtaxAmt[i] holds all advance tax paid up to and including instalment
            // i.
            dtaxAmt[0] = TaxUtils.Pick1StoredFnlValue(mCurrFinalVals, "AdvTaxB15_6");
            dtaxAmt[1] = dtaxAmt[0] + TaxUtils.Pick1StoredFnlValue(mCurrFinalVals, "AdvTaxB15_9");
            dtaxAmt[2] = dtaxAmt[1] + TaxUtils.Pick1StoredFnlValue(mCurrFinalVals, "AdvTaxB15_12");
            dtaxAmt[3] = dtaxAmt[2] + TaxUtils.Pick1StoredFnlValue(mCurrFinalVals, "AdvTaxB15_3");

            double dclmUlSt = TaxUtils.Pick1StoredFnlValue(mCurrFinalVals, "Clmd_FromSt_PrvLoss_Tot");
            double dclmUlLt = TaxUtils.Pick1StoredFnlValue(mCurrFinalVals, "Clmd_FromLt_PrvLoss_Tot");
            double dclmUlHp = TaxUtils.Pick1StoredFnlValue(mCurrFinalVals, "Clmd_FromHp_PrvLoss_Tot");
            double dclmUlBp = TaxUtils.Pick1StoredFnlValue(mCurrFinalVals, "Clmd_FromBp_PrvLoss_Tot");
            double dclmUlOs = TaxUtils.Pick1StoredFnlValue(mCurrFinalVals, "Clmd_FromOs_PrvLoss_Tot");

            double[] dqtrLt = new double[4] { 0, 0, 0, 0 };
            double[] dqtrSt = new double[4] { 0, 0, 0, 0 };

            // Quarterly capital gains are loaded, as running totals, only for the full
            // calculation. Otherwise dqtrLt and dqtrSt stay 0.
            if (!bSimple234 || !mMyTax.bMatApplcbl) {
                dqtrLt[0] = TaxUtils.Pick1StoredFnlValue(mCurrFinalVals, "CGLT_Q15J");
                dqtrLt[1] = dqtrLt[0] + TaxUtils.Pick1StoredFnlValue(mCurrFinalVals, "CGLT_Q15S");
                dqtrLt[2] = dqtrLt[1] + TaxUtils.Pick1StoredFnlValue(mCurrFinalVals, "CGLT_Q15D");
                dqtrLt[3] = dqtrLt[2] + TaxUtils.Pick1StoredFnlValue(mCurrFinalVals, "CGLT_Q15M");

                dqtrSt[0] = TaxUtils.Pick1StoredFnlValue(mCurrFinalVals, "CGST_Q15J");
                dqtrSt[1] = dqtrSt[0] + TaxUtils.Pick1StoredFnlValue(mCurrFinalVals, "CGST_Q15S");
                dqtrSt[2] = dqtrSt[1] + TaxUtils.Pick1StoredFnlValue(mCurrFinalVals, "CGST_Q15D");
                dqtrSt[3] = dqtrSt[2] + TaxUtils.Pick1StoredFnlValue(mCurrFinalVals, "CGST_Q15M");
            }

            double dTx = 0, dGvQrtIncmTx;

            // dTx carries each quarter's due amount into the shortfall test below. Both branches
            // set it before that test.
            for (int iQtr = 0; iQtr < 4; iQtr++) {
                dGvQrtIncmTx = 0;
                onlyTaxAmt = 0;

                //Simple 234C = Yes, lets go with earlier logic.
                if (bSimple234 || mMyTax.bMatApplcbl) {
                    // Simple mode or MAT: with a percentage of 30 and dFnlAftrTds of 100000, dTx =
                    // 30000.
                    dTx = dtaxPc[iQtr] / 100 * (dFnlAftrTds);
                    dTx = dTx < 0 ? 0 : FormatHelper.Rounding(dTx, 0);
                    dGvQrtIncmTx = dTx;
                    string s234C = dtaxPc[iQtr] + "% of " + dFnlAftrTds + "/- = "
                            + dTx + (bSimple234 ? "/-  (Simple 234='Yes)" : "");
                    alWrkg.Add(s234C);
                } else {
                    //Simple 234C = No
                    double dFnlFig = GvGti4_234C();
                    // Income-head loss claims are taken from the income total here, while
                    // capital-gain claims go to QtrTx_SL separately.
                    dFnlFig -= (dclmUlHp + dclmUlBp + dclmUlOs);

                    double dTotRebate = dRebAgr + dRebAOP + dReb8A;
                    // The call also rewrites sHd1 and sHd2, which is why they are appended only
                    // after it returns.
                    double[] dqtrArr = QtrTx_SL(iQtr, dqtrSt[iQtr], dqtrLt[iQtr]
                                    , dclmUlSt, dclmUlLt, dFnlFig, dTotRebate);

                    double dctrTax = dqtrArr[0] + dTxOnLotry;
                    double dcltrTax = dqtrArr[1];
                    double dtrSurC = dqtrArr[2];

                    // Index 3 holds the flat 10% tax on short-term gains, and index 2 holds the
                    // surcharge from SurChargeCal.
                    double dcgTax = dqtrArr[3];
                    alWrkg.Add(sHd1);
                    alWrkg.Add(sHd2);

                    // Slab tax plus lottery tax, long-term tax and the flat short-term tax, less
                    // all three rebates.
                    double dtaxX = (dctrTax + dcltrTax + dcgTax) - (dTotRebate); //b

                    double dQtrSurC_Pc = 2;

                    double dtaxTemp1 = dtaxX + dtrSurC;
                    if (dtaxTemp1 > 0) {
                        // 2% of tax plus surcharge, rounded: with dtaxTemp1 = 50000, dQtrSurC =
                        // 1000.
                        dQtrSurC = FormatHelper.Rounding(dQtrSurC_Pc * dtaxTemp1 / 100, 0);
                    }

                    // TDS and claimed MAT credit come off the total, and a negative result is
                    // treated as 0.
                    dGvQrtIncmTx = dtaxX + dtrSurC + dQtrSurC - (dost_TaxTd + dmat_Tx);
                    dGvQrtIncmTx = dGvQrtIncmTx < 0 ? 0 : FormatHelper.Rounding(dGvQrtIncmTx, 0);

                    string s234C = "  b) (-)Reb: Agr+Aop+8A=" + (dRebAgr + dRebAOP + dReb8A) 
                        + ", (+)SurC=" + dtrSurC + ", (-)Tds+Mat=" + dost_TaxTd + "+" +dmat_Tx;
                    alWrkg.Add(s234C);

                    // The due amount for the quarter is its cumulative percentage of the
                    // recomputed net tax.
                    dTx = dtaxPc[iQtr] / 100 * dGvQrtIncmTx;
                    dTx = dTx < 0 ? 0 : FormatHelper.Rounding(dTx, 0);
                    // At 100% the working line also shows dFnlAftrTds. Only the text differs, and
                    // dTx is computed the same way.
                    if (dtaxPc[iQtr].Equals(100)) {
                        s234C = "  c) Minm."+ dtaxPc[iQtr] + "% of " + dGvQrtIncmTx
                            + " (a&b) = " + dTx + "/- & Rs." +dFnlAftrTds + "/-";
                        alWrkg.Add(s234C);
                    } else {
                        s234C = "  c) " + dtaxPc[iQtr] + "% of " + dGvQrtIncmTx
                            + " (a&b) = " + dTx + "/-";
                        alWrkg.Add(s234C);
                    }
                }

                // Example: with dTx = 30000 and dIntPc = 12, quarters 0 and 1 test the paid amount
                // against 3600. Quarters 2 and 3 test it against the full dTx.
                if (iQtr < 2) {
                    onlyTaxAmt = (dTx * dIntPc) / 100;
                } else {
                    onlyTaxAmt = dTx;
                }

                if (dtaxAmt[iQtr] < onlyTaxAmt) {
                    // The due amount and the final tax are each rounded with Round100, and the
                    // smaller one becomes the base for interest.
                    double dx1 = TaxUtils.Round100(dTx);
                    double dx2 = TaxUtils.Round100(dFnlAftrTds);

                    dx1 = Math.Min(dx1, dx2);

                    // Example: with a 1% rate, dx1 = 30000 and 18000 paid, dx3 = 1 × 12000 / 100 =
                    // 120. A negative result is stored as 0.
                    double dx3 = dcgtaxPc[iQtr] * (dx1 - dtaxAmt[iQtr]) / 100;

                    // A positive stored amount is used as is, and s234cWrkg keeps its empty text
                    // for that instalment.
                    if (dsaveTx[iQtr] > 0) {
                        d234cAmt[iQtr] = dsaveTx[iQtr];
                    }
                    else {
                        d234cAmt[iQtr] = dx3 < 0 ? 0 : dx3;
                        s234cWrkg[iQtr] = "(" + dcgtaxPc[iQtr] + "% x (" + dx1 + " - " + dtaxAmt[iQtr] + "))";
                    }
                }
            }
        }//WrkgSec234C_Co()

        /// <summary>
        /// Three-instalment path for non-company statuses. It is like the company path but adds the
        /// education cess, has no MAT credit or dIntPc scaling, and ignores bMatApplcbl.
        /// </summary>
        private void WrkgSec234C_NonCo() {
            double[] dtaxPc = new double[3] { 0, 0, 0 };
            double[] dcgtaxPc = new double[3] { 0, 0, 0};
            double[] dtaxAmt = new double[3] { 0, 0, 0 };
            // Instalment i takes its stored amount from Rs_EduCss, Rs_SurC and Rs_Int in that
            // order. Rs_Tax is not used here.
            double[] dsaveTx = new double[3] { mAst.Rs_EduCss, mAst.Rs_SurC, mAst.Rs_Int };
            
            dtaxPc[0] = htPslabs["SI_Sec234C_O_Pc1"].DblValue;
            dtaxPc[1] = htPslabs["SI_Sec234C_O_Pc2"].DblValue;
            dtaxPc[2] = htPslabs["SI_Sec234C_O_Pc3"].DblValue;

            dcgtaxPc[0] = htPslabs["SI_Sec234C_O_Pc4"].DblValue;
            dcgtaxPc[1] = htPslabs["SI_Sec234C_O_Pc5"].DblValue;
            dcgtaxPc[2] = htPslabs["SI_Sec234C_O_Pc6"].DblValue;

            double dEduC_Pc = htPslabs[Constants.SYr + "EduCss_Pc1"].DblValue;
            // The first instalment counts the June and September advance payments together, and
            // the later ones add December and March.
            dtaxAmt[0] = TaxUtils.PickAllStoredFnlValue(mCurrFinalVals, "AdvTaxB15_6", "AdvTaxB15_9" );
            dtaxAmt[1] = dtaxAmt[0] +TaxUtils.Pick1StoredFnlValue(mCurrFinalVals, "AdvTaxB15_12");
            dtaxAmt[2] = dtaxAmt[1] + TaxUtils.Pick1StoredFnlValue(mCurrFinalVals, "AdvTaxB15_3");

            double dclmUlSt = TaxUtils.Pick1StoredFnlValue(mCurrFinalVals, "Clmd_UL_St");
            double dclmUlLt = TaxUtils.Pick1StoredFnlValue(mCurrFinalVals, "Clmd_UL_Lt");
            double dclmUlHp = TaxUtils.Pick1StoredFnlValue(mCurrFinalVals, "Clmd_UL_Hp");
            double dclmUlBp = TaxUtils.Pick1StoredFnlValue(mCurrFinalVals, "Clmd_UL_Bp");
            double dclmUlOs = TaxUtils.Pick1StoredFnlValue(mCurrFinalVals, "Clmd_UL_Os");

            double dost_TaxTds = TaxUtils.Pick1StoredFnlValue(mCurrFinalVals, "FnlOrg_Tds");

            double[] dqtrLt = new double[3] { 0, 0, 0 };
            double[] dqtrSt = new double[3] { 0, 0, 0 };

            // The June and September gains are likewise combined into the first of three running
            // totals.
            if (!bSimple234) {
                dqtrLt[0] = TaxUtils.PickAllStoredFnlValue(mCurrFinalVals, "CGLT_Q15J", "CGLT_Q15S");
                dqtrLt[1] = dqtrLt[0] + TaxUtils.Pick1StoredFnlValue(mCurrFinalVals, "CGLT_Q15D");
                dqtrLt[2] = dqtrLt[1] + TaxUtils.Pick1StoredFnlValue(mCurrFinalVals, "CGLT_Q15M");

                dqtrSt[0] = TaxUtils.PickAllStoredFnlValue(mCurrFinalVals, "CGST_Q15J", "CGST_Q15S");
                dqtrSt[1] = dqtrSt[0] + TaxUtils.Pick1StoredFnlValue(mCurrFinalVals, "CGST_Q15D");
                dqtrSt[2] = dqtrSt[1] + TaxUtils.Pick1StoredFnlValue(mCurrFinalVals, "CGST_Q15M");
            }

            double dTx = 0, dEduC = 0, dGvQrtIncmTx;

            // dEduC and dTx are declared outside the loop, so each quarter overwrites them.
            for (int iQtr = 0; iQtr < 3; iQtr++) {
                dGvQrtIncmTx = 0;

                //Simple 234C = Yes, lets go with earlier logic.
                if (bSimple234) {
                    dTx = dtaxPc[iQtr] / 100 * (dFnlAftrTds);
                    dTx = dTx < 0 ? 0 : FormatHelper.Rounding(dTx, 0);
                    dGvQrtIncmTx = dTx;
                    string s234C = dtaxPc[iQtr] + "% of " + dFnlAftrTds + "/- = " 
                            + dTx + "/-  (Simple 234='Yes)" ;
                    alWrkg.Add(s234C);
                } else {
                    //Simple 234C = No

                    //A) GV= GTI - 4(Th 234C)
                    double dFnlFig = GvGti4_234C();

                    // The HP, BP and OS loss claims come off the total, and the ST and LT claims
                    // go to QtrTx_SL.
                    dFnlFig -= ( dclmUlHp + dclmUlBp + dclmUlOs );

                    //B) ST on GL Uptoyr
                    double[] dStV = GvSt4_234C(iQtr, "N", dqtrSt[iQtr] );

                    //C)Cal Tax:
                    double dTotRebate = dRebAgr + dRebAOP + dReb8A;
                    // Returns slab tax, long-term tax, surcharge and the flat short-term tax, and
                    // leaves sHd1 and sHd2 ready to append.
                    double[] dqtrArr = QtrTx_SL(iQtr, dqtrSt[iQtr], dqtrLt[iQtr]
                                    , dclmUlSt, dclmUlLt, dFnlFig, dTotRebate);
                    double dctrTax = dqtrArr[0] + dTxOnLotry;
                    double dcltrTax = dqtrArr[1];
                    double dtrSurC = dqtrArr[2];
                    double dcgTax = dqtrArr[3];

                    alWrkg.Add(sHd1);
                    alWrkg.Add(sHd2);

                    //D)Cal the Total tax for that quarter
                    double dTaxX = (dctrTax + dcltrTax + dcgTax) - dTotRebate;
                    double dSum = dTaxX + dtrSurC;
                    // The cess is a percentage of tax plus surcharge, rounded: at 4% on 50000 it
                    // is 2000.
                    dEduC = FormatHelper.Rounding(dEduC_Pc * (dSum) / 100, 0);

                    // Only TDS is subtracted here. A negative result becomes 0 before the
                    // instalment percentage is applied.
                    dGvQrtIncmTx = (dTaxX + dtrSurC + dEduC) - dost_TaxTds;
                    dGvQrtIncmTx = dGvQrtIncmTx < 0 ? 0 : FormatHelper.Rounding(dGvQrtIncmTx, 0);

                    string s234C = "b) (-)Reb: Agr+Aop+8A=" + (dRebAgr + dRebAOP + dReb8A) + ", (+)SurC="
                        + dtrSurC + ", (+)EduCss=" + dEduC + ", (-)Tds=" + dost_TaxTds;
                    alWrkg.Add(s234C);

                    // The marginal-relief surcharge line is added only when it has content.
                    if (FormatHelper.hasContent( sHdSurCMrgl )) {
                        alWrkg.Add(sHdSurCMrgl);
                    }

                    dTx = dtaxPc[iQtr] / 100 * dGvQrtIncmTx;
                    dTx = dTx < 0 ? 0 : FormatHelper.Rounding(dTx, 0);
                    if (dtaxPc[iQtr].Equals(100)) {
                        s234C = "c) Minm." + dtaxPc[iQtr] + "% of " + dGvQrtIncmTx 
                            + " (a&b) = " + dTx + "/-  & Rs." + dFnlAftrTds + "/-";
                        alWrkg.Add(s234C);
                    } else {
                        s234C = "c) " + dtaxPc[iQtr] + "% of " + dGvQrtIncmTx + " (a&b) = " + dTx + "/-";
                        alWrkg.Add(s234C);
                    }
                }

                // Unlike the company path, every instalment compares the paid amount with the full
                // due amount dTx.
                if (dtaxAmt[iQtr] < dTx) {
                    double dx1 = TaxUtils.Round100(dTx);
                    double dx2 = TaxUtils.Round100(dFnlAftrTds);

                    dx1 = Math.Min(dx1, dx2);

                    double dx3 = dcgtaxPc[iQtr] * (dx1 - dtaxAmt[iQtr]) / 100;

                    if (dsaveTx[iQtr] > 0) {
                        d234cAmt[iQtr] = dsaveTx[iQtr];
                    } else {
                        d234cAmt[iQtr] = dx3 < 0 ? 0 : dx3;
                        s234cWrkg[iQtr] = "(" + dcgtaxPc[iQtr] + "% x (" + dx1 + " - " + dtaxAmt[iQtr] + "))";
                    }
                }
            }

        }//WrkgSec234C_NonCo()

        /// <summary>
        /// Builds the income total for the full calculation: positive income heads plus AOP share,
        /// less current-year loss set-offs, the FnlOrg_Xmpt11_CT amount and the FnlCal_D6A amount.
        /// The result is never below 0.
        /// </summary>
        private double GvGti4_234C() {
            //A) GV= GTI - 4(Th 234C)

            #region Caln'e of GTI
            //Salary
            double dIncmSal = TaxUtils.Pick1StoredFnlValue(mCurrFinalVals, "FnlOrg_Sal");
            double dFnlOrg_NetHP = TaxUtils.PickAllStoredFnlValue(mCurrFinalVals, "FnlOrg_HpS", "FnlOrg_HpO");
            double dFnlBp = TaxUtils.PickAllStoredFnlValue(mCurrFinalVals, "FnlOrg_BP", "FnlOrg_BpSPF", "FnlOrg_BpURF", "FnlOrg_BpPI");
            double dFnlOs = TaxUtils.Pick1StoredFnlValue(mCurrFinalVals, "FnlOrg_OS");
            TaxUtils.Pick1StoredFnlValue(mCurrFinalVals, "Os_LotryIncm");
            double dAscOnSec89 = TaxUtils.Pick1StoredFnlValue(mCurrFinalVals, "FnlCal_D6A");
            double dFnlAop = TaxUtils.Pick1StoredFnlValue(mCurrFinalVals, "FnlOrg_AOP");
            TaxUtils.Pick1StoredFnlValue(mCurrFinalVals, "FnlOrg_AgrI");
            double dMin5pc = TaxUtils.Pick1StoredFnlValue(mCurrFinalVals, "FnlOrg_Xmpt11_CT");

            double dSpIn = TaxUtils.Pick1StoredFnlValue(mCurrFinalVals, "FnlOrg_SI");

            // Negative special income is ignored. A positive amount, less the earlier speculation
            // loss it absorbs, is added to business income.
            if (dSpIn < 0) { dSpIn = 0; } 

            // Example: special income 50000 with a stored loss of 20000 adds 30000 to business
            // income. A loss of 80000 takes out all 50000 and adds 0.
            if (dSpIn > 0) {
                double dBpUl = TaxUtils.Pick1StoredFnlValue(mCurrFinalVals, "UL_FnlOrg_Spec");
                if (dBpUl > 0) {
                    dSpIn -= Math.Min(dSpIn, dBpUl);
                }

                dFnlBp += dSpIn;
            }

            double dDdcUL = TaxUtils.PickAllStoredFnlValue(mCurrFinalVals, "Clmd_CurLoss_FromSal", "Clmd_CurLoss_FromHp"
                                                            , "Clmd_CurLoss_FromBp", "Clmd_CurLoss_FromOs");
            //Update : Neg Figs are removed.
            dFnlOrg_NetHP = dFnlOrg_NetHP > 0 ? dFnlOrg_NetHP : 0;
            // The zeroing comes after special income has been added, so that income can bring a
            // negative business figure back up.
            dFnlBp = dFnlBp > 0 ? dFnlBp : 0;
            dFnlOs = dFnlOs > 0 ? dFnlOs : 0;

            // Salary and AOP are not floored at 0, so only the final clamp keeps the total from
            // going negative.
            double dFnlFig = dIncmSal + dFnlOrg_NetHP + dFnlBp + dFnlOs + dFnlAop 
                - (dDdcUL + dMin5pc + dAscOnSec89);
            dFnlFig = dFnlFig < 0 ? 0 : dFnlFig;
            #endregion CAL GTI

            return dFnlFig;
        }//GvGti4_234C()

        /// <summary>
        /// Returns a two-element array. Element 0 is the stored deemed short-term figure, floored
        /// at 0, and element 1 is always 0.
        /// </summary>
        private double[] GvSt4_234C(int iQtr, string sCo_Non, double dStQ) {
            double dNetSt = TaxUtils.Pick1StoredFnlValue(mCurrFinalVals, "FnlOrg_STDeemI");
            double dOnlyST = dNetSt;
            double dstAmt1 = 0;
            // The quarter's short-term gain is added only for company quarters 0 and 1, or the
            // non-company quarter 0.
            if ((sCo_Non == "C" && iQtr < 2) || (sCo_Non == "N" && iQtr == 0)) {
                dOnlyST += dStQ;
            }

            dOnlyST = dOnlyST < 0 ? 0 : dOnlyST;
            dstAmt1 = dstAmt1 < 0 ? 0 : dstAmt1;

            double[] sa = new double[2] { dOnlyST, dstAmt1 };

            return sa;
        }//GvSt4_234C()

        /// <summary>
        /// Taxes one quarter's income. Slab tax on other income, flat tax on long-term gains,
        /// optional flat 10% on short-term gains, and surcharge on the total come back as [slab,
        /// LT, surcharge, ST 10%]. The sHd1 and sHd2 fields are set as a side effect.
        /// </summary>
        private double[] QtrTx_SL(int iQtr, double dQtrST, double dQtrLT
                                   , double dClmdUL_St, double dClmdUL_Lt, double dOthrIncm, double dTotReb) {
            Give_NetIncm_Cg GvNetIncmCg = new Give_NetIncm_Cg(mCurrFinalVals);

            double[] dqtrTxTempArr = new double[] { 0, 0, 0, 0 };

            // Long-term gains are taxed at 20% when mMyTax.dTax_LtG20 is positive, and at 10%
            // otherwise.
            double tax20Pc = mMyTax.dTax_LtG20 > 0 ? 20 : 10;
            double taxLT = 0, taxOI = 0;
            // Captured before lottery income is subtracted. If neither gain is positive, the
            // surcharge base below still includes lottery income.
            double dtmpIncomeTotal = dOthrIncm;
            double dqtrNetST = 0, dqtrSTor10Pc = 0, dqtrNetSTTax = 0, dqtrSurc = 0;

            //Update for Lotery Quarter by quarter tax
            double dLotryInc = TaxUtils.Pick1StoredFnlValue(mCurrFinalVals, "Os_LotryIncm"); ;
            string lotryQrt = dTxOnLotry > 0 ? "+LotryTx=" + dTxOnLotry : "";
            // Lottery income is kept out of slab tax because the callers add dTxOnLotry on their
            // own.
            dOthrIncm = dOthrIncm - dLotryInc;

            //Cal net tax on OI.
            taxOI = TaxUtils.FindTax(dOthrIncm, Constants.SYr, msStatus, htPslabs, sMargnl, mClyAll);

            // Default headers for the case where neither quarterly gain is positive. The gain
            // branches below replace them.
            sHd1 = "ST-UnL=" + 0 + ", LT-UnL=" + 0 + ", OI=" + dOthrIncm;
            sHd2 = "a) Tax : LT=" + taxLT + " @" + tax20Pc + "%, OI=" + taxOI 
                                + ", Tot=" + ( taxLT + taxOI ) + lotryQrt;

            // Both gains are positive. Each is reduced by its own claimed loss and floored at 0
            // before being taxed.
            if (dQtrST > 0 && dQtrLT > 0) {
                dqtrNetST = dQtrST - dClmdUL_St;
                dqtrNetST = dqtrNetST <= 0 ? 0 : dqtrNetST;

                // When dStNorm is not positive, the net short-term gain is taken out of slab
                // income and taxed flat at 10%. For example, 40000 gives 4000 in dqtrSurc.
                if (GvNetIncmCg.dStNorm <= 0) {
                    dqtrSTor10Pc = dqtrNetST;
                    dqtrNetST = 0;
                    dqtrNetSTTax = 10;
                    dqtrSurc = FormatHelper.Rounding(dqtrSTor10Pc * dqtrNetSTTax / 100, 0);
                }

                // Slab tax is recomputed with any short-term gain that stayed in slab income.
                taxOI = TaxUtils.FindTax(dOthrIncm + dqtrNetST, Constants.SYr, msStatus, htPslabs, sMargnl, mClyAll);

                double dqtrNetLT = dQtrLT - dClmdUL_Lt;
                dqtrNetLT = dqtrNetLT <= 0 ? 0 : dqtrNetLT;

                taxLT = FormatHelper.Rounding(dqtrNetLT * tax20Pc / 100, 0);


                sHd1 = "ST-UnL=" + dqtrNetST + ", LT-UnL=" + dqtrNetLT + ", OI=" + dOthrIncm;
                sHd2 = "a) Tax : LT=" + taxLT + " @" + tax20Pc + "%, ST 10%=" + dqtrSurc
                        + ", OI=" + taxOI + ", Tot=" + (taxLT + dqtrSurc + taxOI) + lotryQrt;

                // The surcharge base includes the short-term gain, whether it is slab-taxed or
                // flat-taxed, and the long-term gain.
                dtmpIncomeTotal = dOthrIncm + dqtrNetST + dqtrSTor10Pc + dqtrNetLT;

            } else if (dQtrST > 0 && dQtrLT <= 0) {
                dqtrNetST = dQtrST - dClmdUL_St;
                dqtrNetST = dqtrNetST <= 0 ? 0 : dqtrNetST;

                if (GvNetIncmCg.dStNorm <= 0) {
                    dqtrSTor10Pc = dqtrNetST;
                    dqtrNetST = 0;
                    dqtrNetSTTax = 10;
                    dqtrSurc = FormatHelper.Rounding(dqtrSTor10Pc * dqtrNetSTTax / 100, 0);
                }

                taxOI = TaxUtils.FindTax(dOthrIncm + dqtrNetST, Constants.SYr, msStatus, htPslabs, sMargnl, mClyAll);

                sHd1 = "ST-UnL=" + dqtrNetST + ", LT-UnL=" + 0 + ", OI=" + dOthrIncm;
                sHd2 = "a) Tax : LT=" + 0 + " @" + 0 + "%, ST 10%=" + dqtrSurc
                        + ", OI=" + taxOI + ", Tot=" + (taxLT + dqtrSurc + taxOI) + lotryQrt;


                dtmpIncomeTotal = dOthrIncm + dqtrNetST + dqtrSTor10Pc;

            } else if (dQtrST <= 0 && dQtrLT > 0) {
                // A short-term loss offsets the long-term gain. For example, LT 100000, ST −20000
                // and claims of 10000 and 5000 give 65000, which at 20% is 13000.
                double dqtrNetLT = dQtrLT + dQtrST - (dClmdUL_Lt + dClmdUL_St);

                dqtrNetLT = dqtrNetLT <= 0 ? 0 : dqtrNetLT;

                taxLT = FormatHelper.Rounding(dqtrNetLT * tax20Pc / 100, 0);

                sHd1 = "ST-UnL=" + 0 + ", LT-UnL=" + dqtrNetLT + ", OI=" + dOthrIncm;
                sHd2 = "a) Tax : LT=" + taxLT + " @" + tax20Pc + "%, OI=" + taxOI 
                            + ", Tot=" + (taxLT  + taxOI) + lotryQrt;

                dtmpIncomeTotal = dOthrIncm + dqtrNetLT;
            }

            // The quarter number, counted from 1, is put in front of the header.
            sHd1 = "Qrtr # " + (iQtr + 1) + " : " + sHd1;

            double dTax = taxOI + taxLT + dqtrSurc;
            // The surcharge is computed on total tax against the combined income figure.
            SurChargeCal oSurC = new SurChargeCal(dtmpIncomeTotal, dTax, htPslabs, mClyAll);



            // Callers rely on this order: index 0 is slab tax, 1 is long-term tax, 2 is surcharge
            // and 3 is the flat short-term tax.
            dqtrTxTempArr[0] = taxOI;
            dqtrTxTempArr[1] = taxLT;
            dqtrTxTempArr[2] = oSurC.dSurChrg;
            dqtrTxTempArr[3] = dqtrSurc;

            return dqtrTxTempArr;
        }//QtrTx_SL()

        #endregion
    }//Sec234C
}//NameSpc
