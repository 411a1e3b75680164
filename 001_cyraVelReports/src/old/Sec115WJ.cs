/*
 * Works out five interest amounts and a line of working text for each quarter, then adds the five
 * amounts into d115WjTot. The constructor keeps the percentage slabs, the current final values and
 * the challan list, and runs WrkgSec115Wj. That method turns the quarterly amounts due into
 * running totals and grosses each one up by three percentages. It charges a per-quarter percentage
 * per month on any shortfall against cumulative advances. The fifth amount comes from IntOnBalSa,
 * which uses the gaps between successive challans.
 */
using System;
using System.Collections.Generic;
using cyraVel.Library;
using cyraVel.Common;

namespace cyraVel.Reports.old
{
    public class Sec115WJ
    {
        Dictionary<string, double> mCurrFnlVals;
        Dictionary<string, toParamSlab> mDicParamSlabs;
        FbtInfo mFbtInfo;
        public double d115WjTot;
        /// <summary>
        /// Indexes 0 to 3 hold one amount per quarter, and index 4 holds the result of IntOnBalSa.
        /// </summary>
        public double[] d115Wj = new double[5];
        /// <summary>
        /// Working text for each quarter; it stays empty when that quarter has no shortfall.
        /// </summary>
        public string[] s115WjWrkg = new string[] { "", "", "", "" };
        public string s115Wj4_2ndLn = "";
        public Sec115WJ(Dictionary<string, toParamSlab> pSlabs, Dictionary<string, double> pCurrFnlVals, FbtInfo pFbtI) {
            mDicParamSlabs = pSlabs;
            mCurrFnlVals = pCurrFnlVals;
            mFbtInfo = pFbtI;
            d115WjTot = 0.00;
            WrkgSec115Wj();
            // The sum must come after WrkgSec115Wj, because that call fills d115Wj.
            d115WjTot = d115Wj[0] + d115Wj[1] + d115Wj[2] + d115Wj[3] + d115Wj[4];
        }

        private void WrkgSec115Wj() {
            double lW;
            double lInt;
            string lwrkg;
            double lFbtTaxPc = mDicParamSlabs["FbtTaxPc"].DblValue;
            double lSurChrgPc = mDicParamSlabs["FbtSurChrgPc"].DblValue;
            double lCessPc = mDicParamSlabs["FbtEdCessPc"].DblValue;
            DateTime yrSt = new DateTime(cyraVel.Common.Constants.SYr, 4, 1);
            // Months from 1 April of SYr to the first challan's date, giving the fourth quarter's
            // month factor; with no challans a default DateTime is passed instead.
            int months2Int = SofIUtils.GiveMonths(yrSt, (mFbtInfo.FbtChln_Sa.Length > 0 ? mFbtInfo.FbtChln_Sa[0].Chln_Dt : new DateTime()), 2);
            months2Int = (months2Int < 0 ? 0 : months2Int);
            double[] Pc = { mDicParamSlabs["Fbt_Sec115WJ_Pc1"].DblValue, mDicParamSlabs["Fbt_Sec115WJ_Pc2"].DblValue,
                            mDicParamSlabs["Fbt_Sec115WJ_Pc3"].DblValue, mDicParamSlabs["Fbt_Sec115WJ_Pc4"].DblValue };
            double[] Months = { 1, 3, 3, months2Int };
            double[] CurQArPyble = new double[4];
            mCurrFnlVals.TryGetValue("FBT_ValQ1", out CurQArPyble[0]);
            mCurrFnlVals.TryGetValue("FBT_ValQ2", out CurQArPyble[1]);
            mCurrFnlVals.TryGetValue("FBT_ValQ3", out CurQArPyble[2]);
            mCurrFnlVals.TryGetValue("FBT_ValQ4", out CurQArPyble[3]);
            // Running totals are built from the highest index down, so each line still adds the
            // earlier entries before they are summed; 10, 20, 30, 40 becomes 10, 30, 60, 100.
            CurQArPyble[3] += CurQArPyble[0] + CurQArPyble[1] + CurQArPyble[2];
            CurQArPyble[2] += CurQArPyble[0] + CurQArPyble[1];
            CurQArPyble[1] += CurQArPyble[0];
            
            double[] AdvQArPyble = new double[5];
            mCurrFnlVals.TryGetValue("FbtAdvQ1", out  AdvQArPyble[0]);
            mCurrFnlVals.TryGetValue("FbtAdvQ2", out AdvQArPyble[1]);
            mCurrFnlVals.TryGetValue("FbtAdvQ3", out AdvQArPyble[2]);
            mCurrFnlVals.TryGetValue("FbtAdvQ4", out AdvQArPyble[3]);
            mCurrFnlVals.TryGetValue("FbtAdvQ5", out AdvQArPyble[4]);
            // Index 4 is kept out of the running totals and is used only in the fourth quarter.
            AdvQArPyble[3] += AdvQArPyble[0] + AdvQArPyble[1] + AdvQArPyble[2];
            AdvQArPyble[2] += AdvQArPyble[0] + AdvQArPyble[1];
            AdvQArPyble[1] += AdvQArPyble[0];
            double Adj4th = 0.00;
            for (int q = 0; q < 4; q++) {
                // With percentages of 30, 10 and 3 on 1000, this gives 300, then 330, then 339.9,
                // which rounds to 340.
                lW = lFbtTaxPc * CurQArPyble[q] / 100;
                lW += lSurChrgPc * lW / 100;
                lW += lCessPc * lW / 100;
                lW = FormatHelper.Rounding(lW, 0);
                // One month is charged on the shortfall before index 4 is added. The month count
                // then drops by one, so the next block charges the remaining months on the smaller
                // shortfall.
                if (q == 3 && AdvQArPyble[4] > 0 && lW > AdvQArPyble[q]) {
                    lW = TaxUtils.Round100(lW);
                    Adj4th = (lW - AdvQArPyble[q]) * 1 * Pc[q] /100;
                    lwrkg = "(" + Pc[q] + "% x 1 x (" + lW + "-" + AdvQArPyble[q] + "))";
                    s115Wj4_2ndLn = lwrkg;
                    Months[q] --;
                    AdvQArPyble[q] += AdvQArPyble[4];
                }
                // With Pc 1, 3 months and a due amount of 5000 against 3000 paid, the interest is
                // 1 x 3 x 2000 / 100 = 60.
                if (lW > AdvQArPyble[q] && Months[q] > 0) {
                    lW = TaxUtils.Round100(lW);
                    lInt = (lW - AdvQArPyble[q]) * Months[q] * Pc[q] / 100;
                    d115Wj[q] = FormatHelper.Rounding(lInt, 0);
                    lwrkg = "(" + Pc[q] + "% x " + Months[q] + " x (" + lW + "-" + AdvQArPyble[q] + "))" ;
                    s115WjWrkg[q] = lwrkg;
                }
            }
            d115Wj[3] += FormatHelper.Rounding(Adj4th, 0);
            // When the one-month adjustment ran, the two fourth-quarter lines are swapped so the
            // adjustment working comes first.
            if (UtilsString.HasContent(s115Wj4_2ndLn)) {
                lwrkg = s115WjWrkg[3];
                s115WjWrkg[3] = s115Wj4_2ndLn;
                s115Wj4_2ndLn = lwrkg ;
            }
            
            d115Wj[4] = IntOnBalSa();
        }
        
        /// <summary>
        /// Starts from the pre-interest balance and subtracts the challan totals in order. For each
        /// gap between consecutive challans, it charges 1% per month on a positive balance after
        /// Round100; for example, 10000 over 2 months gives 200.
        /// </summary>
        double IntOnBalSa() {
            double lInt115Wj = 0;
            double TaxBalIntB4 = 0;
            mCurrFnlVals.TryGetValue("FBT_TaxPyblB4Int", out TaxBalIntB4);
            if (mFbtInfo.FbtChln_Sa.Length > 1) {
                for (int i = 1; i < mFbtInfo.FbtChln_Sa.Length; i++) {
                    TaxBalIntB4 -= mFbtInfo.FbtChln_Sa[i - 1].Tot_Amt;
                    // Gaps are counted only when the first challan has a date.
                    if (UtilsDate.HasDate(mFbtInfo.FbtChln_Sa[0].Chln_Dt)) {
                        int months = SofIUtils.GiveMonths(mFbtInfo.FbtChln_Sa[i - 1].Chln_Dt, mFbtInfo.FbtChln_Sa[i].Chln_Dt, 0);
                        if (TaxBalIntB4 > 0 && months > 0) {
                            TaxBalIntB4 = TaxUtils.Round100(TaxBalIntB4);
                            lInt115Wj += (TaxBalIntB4 * months * 1 / 100);
                        }
                    }
                }
            }
            
            return lInt115Wj;
        }
    }
}
