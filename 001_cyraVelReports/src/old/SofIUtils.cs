/*
 * Computes depreciation, a rebate and month-based interest figures from annexure data. SofIUtils
 * holds stateless static helpers: splitting asset additions around a cutoff date, block
 * depreciation, mapping a block and rate to an index, and counting months between dates.
 * AgrIRebate, Sec234A and Sec234B each take their inputs in the constructor, run their calculation
 * at once and expose the results through public fields, so the results can be read straight after
 * construction. GiveMonths, Sec234A and Sec234B count months in years that start in April, tied to
 * Constants.SYr. Rates and thresholds are read from the toParamSlab dictionary by string key, and
 * a missing key throws KeyNotFoundException.
 */
#region AnxRVATI CLASSES
using System;
using System.Collections;
using cyraVel.Common;
using cyraVel.Library;
using System.Collections.Generic;

namespace cyraVel.Reports.old
{
    /// <summary>
    /// Contains the routines for the evaluation of Depreciation
    /// </summary>

    public class SofIUtils
    {
        /// <summary>
        /// Returns a two-element array: [0] sums Addn_Amt of additions dated on or before the
        /// cutoff, and [1] sums those dated after it. Rows without an Addn_Date are ignored, and an
        /// empty array gives {0, 0}.
        /// </summary>
        public static double[] Cal_TotDprAddtn(Anx_Bp_Dpr_Othr[] dvO)
        {
            double getDprAddtn;
            double totDprAddtnC = 0;
            double totDprAddtnP = 0;
            DateTime bAddnDate;
            // The cutoff is 179 days before 31 March of Constants.SYr. That is 3 October of the
            // previous year, or 4 October when Constants.SYr is a leap year. Additions made
            // exactly on the cutoff count in the first total.
            DateTime convAssessYr = new DateTime(Constants.SYr, 3, 31);
            convAssessYr = convAssessYr.AddDays(-179);
            foreach (Anx_Bp_Dpr_Othr tdO in dvO)
            {
                if (UtilsDate.HasDate(tdO.Addn_Date))
                {
                    getDprAddtn = tdO.Addn_Amt;
                    bAddnDate = tdO.Addn_Date;
                    totDprAddtnC += bAddnDate <= convAssessYr ?
                        getDprAddtn : 0;
                    totDprAddtnP += bAddnDate > convAssessYr ?
                        getDprAddtn : 0;
                }
            }
            return new double[] { totDprAddtnC, totDprAddtnP };
        }



        /// <summary>
        /// Computation of Depreciation if block of assets has closed
        /// </summary>
        public static double[] Cal_Dprctn(double dOpng, double dBSep,
            double dASep, double dDedn, double dRt,
            bool bBlkYes)
        {
            // Returns a two-element array. When the block total is negative, [0] holds its
            // absolute value and [1] stays 0. When the total is zero both are 0. When the total is
            // positive but bBlkYes is false, both are also 0.
            double dTotblk, dDifflc, dRate;
            double[] dRsDprctn = new double[2];
            dTotblk = dOpng + dBSep + dASep - dDedn;
            if (dTotblk < 0)
                dRsDprctn[0] = Math.Abs(dTotblk);
            else if (dTotblk > 0)
            {
                if (bBlkYes)
                {
                    // The part of the block not made up of dASep gets the full rate, and dASep
                    // gets half the rate, each rounded to 0 digits. For example, opening 100000,
                    // dBSep 20000, dASep 40000, deduction 10000 and rate 15 give a total of
                    // 150000. The full-rate part is 110000 × 15% = 16500, the half-rate part is
                    // 40000 × 7.5% = 3000, and the result is {0, 19500}.
                    dDifflc = dTotblk - dASep;
                    if (dDifflc > 0)
                        dRsDprctn[1] +=
                            FormatHelper.Rounding(dDifflc * dRt / 100, 0);
                    if (dASep > 0)
                    {
                        // The half rate is used only when FormatHelper.hasContent accepts dRt;
                        // otherwise this part adds nothing.
                        dRate = FormatHelper.hasContent(dRt)
                             ? dRt / 2 : 0;
                        // Math.Min caps the half-rate base at the block total, so deductions
                        // larger than the earlier amounts shrink it.
                        dRsDprctn[1] += FormatHelper.Rounding(
                            Math.Min(dTotblk, dASep) * dRate / 100, 0);
                    }
                }
            }
            return dRsDprctn;
        }

        /// <summary>
        /// Calculations for Changed block AgrI
        /// </summary>
        public static int BlockChanged(int pBlock, double pRate)
        {
            // Maps a block and rate to an index by exact double comparison. Block 5 gives 0 for
            // rate 5, 1 for rate 10 and 2 for any other rate. Block 10 gives 0 for rate 10 and 1
            // otherwise. Blocks 15, 20, 30 and 35 map rates 15, 20, 30, 40, 50, 60 and 80 to 0
            // through 6, and any other rate to 7. Any other block gives 0.
            int rtIndx = 0;
            if (pBlock == 5)
            {
                rtIndx = 2;
                if (pRate == 5 || pRate == 10)
                    rtIndx = pRate == 5 ? 0 : 1;
            }
            else if (pBlock == 10)
                rtIndx = pRate == 10 ? 0 : 1;
            else if (pBlock == 15 || pBlock == 20 ||
                pBlock == 30 || pBlock == 35)
            {
                rtIndx = 7;
                if (pRate == 15) { rtIndx = 0; }
                else if (pRate == 20) { rtIndx = 1; }
                else if (pRate == 30) { rtIndx = 2; }
                else if (pRate == 40) { rtIndx = 3; }
                else if (pRate == 50) { rtIndx = 4; }
                else if (pRate == 60) { rtIndx = 5; }
                else if (pRate == 80) { rtIndx = 6; }
            }
            else rtIndx = 0;
            return rtIndx;
        }

        /// <summary>
        /// Give number of months 
        /// </summary>
        public static int GiveMonths(DateTime pAppcblDueDt,
            DateTime pFilingDt, int pXtraMnths)
        {
            // Returns 0 unless both dates carry a date, as tested by HasDate. pXtraMnths is added
            // to the month count in both branches.
            int dMonth2, dMonth1;
            int dDueMonth =
                pAppcblDueDt.HasDate() ? pAppcblDueDt.Month : 0;
            int dAppMonth =
                pFilingDt.HasDate() ? pFilingDt.Month : 0;
            int dAppcan = pFilingDt.Year;
            int dStndAssment = Constants.SYr;
            int dAppcnYr = 0;
            int cnfrmCalc;
            if (dAppMonth > 0 && dDueMonth > 0)
            {
                // This branch is taken when filing falls after March of the year following
                // Constants.SYr, or any time from two years after Constants.SYr. The count spans
                // whole years from Constants.EYr, when the due month is January to March, or from
                // Constants.SYr otherwise. This result is not clamped and can be negative.
                if ((dAppcan > dStndAssment && dAppMonth > 3)
                    || dAppcan > dStndAssment + 1)
                {
                    cnfrmCalc = dDueMonth < 4
                        ? Constants.EYr : dStndAssment;
                    dAppcnYr = dAppMonth - dDueMonth +
                        (dAppcan - cnfrmCalc) * 12 + pXtraMnths;
                }
                else
                {
                    // Within the same April-based year, January to March become 13 to 15 so they
                    // sort after December. For example, a due month of July and a filing month of
                    // February give 14 − 7 = 7 months before pXtraMnths is added. Negative results
                    // become 0.
                    dMonth2 = dDueMonth < 4
                        ? 12 + dDueMonth : dDueMonth;
                    dMonth1 = dAppMonth < 4
                        ? 12 + dAppMonth : dAppMonth;
                    dAppcnYr = dMonth1 - dMonth2 + pXtraMnths;
                    dAppcnYr = dAppcnYr < 0 ? 0 : dAppcnYr;
                }
            }
            return dAppcnYr;
        }

    }
    #endregion

    /// <summary>
    /// Find Agru-income Rebate available if pertinent in the status Individual
    /// </summary>
    public class AgrIRebate
    {
        /// <summary>
        /// These inputs are kept only for FindAgriRebate, which the constructor calls once.
        /// </summary>
        private double dAgrIncm;
        private double dCurTot;
        private string sStatus;
        private string sMargnl;
        private Dictionary<string, toParamSlab> htPslabs;
        private Mst_Cly_Off mClyAll;

        /// <summary>
        /// Results are filled in by the constructor: dSlabAgrI is the slab amount, dAgrTot is
        /// agricultural income plus that slab, and dAgrReb is the tax computed on the capped total.
        /// </summary>
        public double dSlabAgrI;
        public double dAgrTot;
        public double dAgrReb;

        public AgrIRebate(double dAgrI, double dCurRs,
            string sStat, Dictionary<string, toParamSlab> htPslab,
            string sMrgnl, Mst_Cly_Off pClyAll)
        {
            dAgrIncm = dAgrI;
            dCurTot = dCurRs;
            sStatus = sStat;
            htPslabs = htPslab;
            sMargnl = sMrgnl;
            mClyAll = pClyAll;
            dSlabAgrI = 0;
            dAgrTot = 0;
            dAgrReb = 0;
            FindAgriRebate();
        }

        private void FindAgriRebate()
        {
            string sTaxYr, wrkSlabg, wrkRbate;
            double dagrRw;
            int imTaxYr = Constants.SYr;
            sTaxYr = imTaxYr.ToString();
            wrkSlabg = "_I";
            wrkRbate = "I";
            if (Status.IsStatusTrue(sStatus, "LTO"))
            {
                wrkSlabg = "_Co";
                wrkRbate = sStatus;
            }
            else if (Status.IsStatusTrue(sStatus, "BP"))
            {
                wrkSlabg = "_Fm";
                wrkRbate = sStatus;
            }
            // Check for I - Senior Citizen or Women 
            else if (Status.IsStatusTrue(sStatus, "I"))
            {
                if (mClyAll.IsSeniorCtzn)
                    wrkSlabg = "Snr";
                else if (mClyAll.ClyPersonal.Sex == 2 &&
                    mClyAll.Res_Status == 1)
                    wrkSlabg = "Wmn";
            }
            // Agri Calculations - call the routin
            dSlabAgrI =
                htPslabs[sTaxYr + "TxSlab1" + wrkSlabg].DblValue;
            dagrRw =
                htPslabs[sTaxYr + "TxPc1_" + wrkRbate].DblValue;
            // The agricultural total is capped at the current total income before tax is computed
            // on it through TaxUtils.FindTax with the same status, slabs and marginal setting.
            dAgrTot = dAgrIncm + dSlabAgrI;
            dagrRw = Math.Min(dAgrTot, dCurTot);
            //Call for Computation of Rebate by taxing the Agri Total
            dAgrReb = TaxUtils.FindTax(dagrRw, Constants.SYr, sStatus,
                htPslabs, sMargnl, mClyAll);
        }
    }

    /// <summary>
    /// Wrkg Of sec234A
    /// </summary>
    public class Sec234A
    {
        /// <summary>
        /// When pAst has no Chq_Dt, the constructor skips the calculation, leaving d234Aamt at 0,
        /// s234Awrkg empty and dTFylgDtA at default(DateTime).
        /// </summary>
        private Anx_Tax_Pd_Ast dvTAS;
        private DateTime dTRetAppDt;
        private double dIntOnRs;
        private Dictionary<string, toParamSlab> htPslabs;
        public DateTime dTFylgDtA;
        public double d234Aamt;
        public string s234Awrkg;

        public Sec234A(Anx_Tax_Pd_Ast pAst,
            DateTime RetAppDt, double IntOnRs,
            Dictionary<string, toParamSlab> pSlabs)
        {
            dvTAS = pAst;
            dTRetAppDt = RetAppDt;
            dIntOnRs = IntOnRs;
            htPslabs = pSlabs;
            dTFylgDtA = new DateTime();
            d234Aamt = 0;
            s234Awrkg = "";
            if (dvTAS.Chq_Dt.HasDate())
                WrkgSec234A();
        }

        /// <summary>
        /// Wrkg Of sec234A
        /// </summary>
        private void WrkgSec234A()
        {
            dTFylgDtA = dvTAS.Chq_Dt;
            int intrstCnt, fdgrCm, mBlkm;
            int fdgrExtYr;
            // The count runs from the month of RetAppDt to the month of Chq_Dt. The Chq_Dt year
            // decides which branch is taken.
            int dDueMonth = dTFylgDtA.Month;
            int dAppcanMonth = dTRetAppDt.Month;
            int dAppcan = dTFylgDtA.Year;
            int dStndAssment = Constants.SYr;
            if (dDueMonth > 0 && dAppcanMonth > 0)
            {
                double intPc = htPslabs["SI_Sec234APc"].DblValue;
                if ((dAppcan > dStndAssment && dDueMonth > 3)
                          || dAppcan > dStndAssment + 1)
                {
                    // In this later-payment branch the count spans whole years. For example,
                    // Chq_Dt in June of Constants.SYr+1 and RetAppDt in July use Constants.SYr as
                    // the base, giving 6 − 7 + 12 = 11 months.
                    fdgrExtYr = dAppcanMonth < 4
                        ? Constants.EYr : dStndAssment;
                    intrstCnt = dDueMonth - dAppcanMonth +
                        (dAppcan - fdgrExtYr) * 12;
                }
                else
                {
                    // Same April-based shift as GiveMonths, with negative counts clamped to 0.
                    fdgrCm = dAppcanMonth < 4
                        ? 12 + dAppcanMonth : dAppcanMonth;
                    mBlkm = dDueMonth < 4
                        ? 12 + dDueMonth : dDueMonth;
                    intrstCnt = mBlkm - fdgrCm;
                    intrstCnt = intrstCnt < 0 ? 0 : intrstCnt;
                }
                // Interest is rate × amount × months / 100, for example "(1% x 50000 x 11)/100)".
                // The same figures are also kept as text in s234Awrkg.
                d234Aamt = intPc * dIntOnRs
                    * intrstCnt / 100;
                d234Aamt = d234Aamt < 0 ? 0 : d234Aamt;
                s234Awrkg = "(" + intPc + "% x " + dIntOnRs
                    + " x " + intrstCnt + ")/100)";
            }
        }
    }

    /// <summary>
    /// Wrkg Of sec234B
    /// </summary>
    public class Sec234B
    {
        /// <summary>
        /// The calculation runs only when FnlAftrAdvTx is positive and TxSec234_AB has a Chln_Dt;
        /// otherwise d234Bamt stays 0 and al234Bwrkg empty. al234Bwrkg receives one text line for
        /// each interest period.
        /// </summary>
        private AstPdInfo dvTAS;
        private DateTime dTRetAppDt;
        private double dRsAftrAdvTx;
        private double dRsAftrTds;
        private double dRs234C;
        private Dictionary<string, Anx_Fnl_Vals> htStoredFnlVals;
        private Dictionary<string, toParamSlab> htPslabs;
        public DateTime dTFylgDtB;
        public double d234Bamt;
        public ArrayList al234Bwrkg;

        public Sec234B(AstPdInfo dv, DateTime RetAppDt,
            Dictionary<string, toParamSlab> pSlabs,
            Dictionary<string, Anx_Fnl_Vals> htStoredFnlVal,
            double FnlAftrTds, double FnlAftrAdvTx, double Rs234C)
        {
            dvTAS = dv;
            dTRetAppDt = RetAppDt;
            htPslabs = pSlabs;
            htStoredFnlVals = htStoredFnlVal;
            dRsAftrAdvTx = FnlAftrAdvTx;
            dRsAftrTds = FnlAftrTds;
            dRs234C = Rs234C;
            dTFylgDtB = new DateTime();
            d234Bamt = 0;
            al234Bwrkg = new ArrayList();
            if (FnlAftrAdvTx > 0 && dvTAS.TxSec234_AB != null &&
                dvTAS.TxSec234_AB.Chln_Dt.HasDate())
            {
                Wrkg_Sec234B();
            }
        }

        /// <summary>
        /// Wrkg Of sec234B
        /// </summary>
        private void Wrkg_Sec234B()
        {
            // No interest arises when the amount after TDS does not exceed the SI_Sec234BSlb1
            // threshold.
            double dAftrTdsx = htPslabs["SI_Sec234BSlb1"].DblValue;
            if (dvTAS.TxSec234_AB == null || dRsAftrTds <= dAftrTdsx)
                return;
            dTFylgDtB = dvTAS.TxSec234_AB.Chln_Dt;
            int dPayMonth = dTFylgDtB.Month;
            int dPayYear = dTFylgDtB.Year;
            int dFyng_Year = Constants.SYr;
            int intrstCnt, subIntCnt, subyrCnt, subMCnt;
            int cnfrmCnt = 0;
            int cnt = 1;
            double cnfrmdPrd, cPrd;
            double dAdTxPd = TaxUtils.Pick1StoredFnlValue(htStoredFnlVals,
              "FnlOrg_AdvTx");
            double dClcAdvTDS = 0;
            double intRs;
            string s234Bwrkg;
            bool bIsFrgn = false;
            cPrd = htPslabs["SI_Sec234BPc1"].DblValue;
            cnfrmdPrd = htPslabs["SI_Sec234BPc2"].DblValue;
            dClcAdvTDS = (cnfrmdPrd / 100.0) * dRsAftrTds;
            // Interest applies only when advance tax already paid, taken from the stored
            // FnlOrg_AdvTx value, is below the SI_Sec234BPc2 percentage of the amount after TDS.
            if (dAdTxPd < dClcAdvTDS)
            {
                // Counts months from April of Constants.SYr to the payment month inclusive. For
                // example, a payment in September of Constants.SYr+1 gives 12 + 6 = 18.
                intrstCnt =
                     (dPayYear - dFyng_Year) * 12 + (dPayMonth - 4 + 1);
                // TxSa entries are taken in array order. Subtracting cnfrmCnt turns each
                // cumulative count into the months since the previous dated entry, which holds
                // only when the entries are in date order. An entry is skipped once the
                // outstanding balance is no longer positive.
                foreach (Anx_Tax_Pd_Ast drAs in dvTAS.TxSa)
                {
                    if (dRsAftrAdvTx > 0 && drAs.Chln_Dt.HasDate())
                    {
                        bIsFrgn = true;
                        subyrCnt =
                        drAs.Chln_Dt.Year;
                        subMCnt =
                        drAs.Chln_Dt.Month;
                        subIntCnt = (subyrCnt - dFyng_Year) * 12 +
                            (subMCnt - 4 + 1);
                        subIntCnt -= cnfrmCnt;
                        cnfrmCnt += subIntCnt;
                        intRs = dRsAftrAdvTx * subIntCnt * (cPrd / 100);
                        s234Bwrkg = "(" + cPrd + "% x " + dRsAftrAdvTx
                            + " x " + subIntCnt + ")/100)";
                        al234Bwrkg.Add(s234Bwrkg);
                        d234Bamt += intRs;
                        // After each period the balance drops by the amount paid and grows by the
                        // interest just charged. The first counted entry also adds the Rs234C
                        // amount.
                        dRsAftrAdvTx -= drAs.Tot_Amt;
                        dRsAftrAdvTx += intRs;
                        dRsAftrAdvTx += cnt == 1 ? dRs234C : 0;
                        cnt++;
                    }
                }
                // Any months left after the last counted entry are charged on the remaining
                // balance. If no entry was counted, the full payment count is used.
                subMCnt = intrstCnt - (bIsFrgn ? cnfrmCnt : 0);
                if (dRsAftrAdvTx > 0 && subMCnt > 0)
                {
                    d234Bamt += dRsAftrAdvTx * subMCnt * (cPrd / 100);
                    s234Bwrkg = "(" + cPrd + "% x " + dRsAftrAdvTx
                        + " x " + subMCnt + ")/100)";
                    al234Bwrkg.Add(s234Bwrkg);
                }
                // The total is rounded by FormatHelper.Rounding to 0 digits and floored at 0.
                d234Bamt = FormatHelper.Rounding(d234Bamt, 0);
                d234Bamt = d234Bamt < 0 ? 0 : d234Bamt;
            }
        }
    }
}
