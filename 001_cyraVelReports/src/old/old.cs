/*
 * Computes tax figures from two dictionaries: parameter slabs looked up by string keys, and stored
 * final values read through TaxUtils. SurChargeCal picks a surcharge threshold and rate by status
 * and applies either a marginal-relief formula or a flat percentage. Give_NetIncmWo_LtSt and
 * Give_NetIncm_Cg split stored results into ordinary income and capital gains. Give_BasicBal
 * combines those two to find how much of the first tax slab is left for special-rate gains, and
 * MyTaxes builds lottery, balance-income and book-profit taxes on top of them. cMyAdvTaxCal turns
 * quarterly DataView amounts into instalments, and Sec115WK charges a percentage per month between
 * two dates; every class does its work in its constructor and exposes results as public fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using cyraVel.Library;

using cyraVel.Common;

namespace cyraVel.Reports.old
{
    /// <summary>
    /// Works out the surcharge once, in the constructor; when no case applies, dSurChrg stays 0 and
    /// both heading strings stay empty.
    /// </summary>
    public class SurChargeCal
    {
        /// <summary>
        /// mGti288A is the income compared with the slabs and passed to FindTax, while mFnlTis is
        /// the amount the flat rate is applied to.
        /// </summary>
        private double mGti288A;
        private double mFnlTis;
        private Dictionary<string, toParamSlab> mDicParamSlabs;
        private string mStatus;
        private Mst_Cly_Off mClyAll;

        public double dSurChrg;
        public string sAxHd1;
        public string sAxHd2;

        public SurChargeCal(double pGti288A, double pFnlTis, Dictionary<string, toParamSlab> pDicParamSlabs, Mst_Cly_Off pClyAll)
        {
            mGti288A = pGti288A;
            mFnlTis = pFnlTis;
            mDicParamSlabs = pDicParamSlabs;
            mClyAll = pClyAll;
            // The status code is cached here because FindSurcharge tests it against several code
            // sets.
            mStatus = mClyAll.Status;

            dSurChrg = 0;
            sAxHd1 = String.Empty;
            sAxHd2 = String.Empty;

            // FindSurcharge must run last, because it reads every field assigned above.
            FindSurcharge();
        }

        private void FindSurcharge()
        {
            double dSlb1 = 0;
            double dSur = 0;
            double dSlb2 = 0;
            double dSlb3 = 0;
            bool bIsLTO = Status.IsStatusTrue(mStatus, "LTOBP");
            string strMrglKey, strTaxKey;
            // Every slab key is the year from Constants.SYr followed by a name, and the Dictionary
            // indexer throws KeyNotFoundException when a key is absent.
            string sAY = Constants.SYr.ToString();

            // For statuses matching LTOBP, only the threshold and rate are read (the "O" case uses
            // Pc2Co), so dSlb2 and dSlb3 stay 0; a status matching "C" but not LTOBP reads
            // nothing, so dSur stays 0 and no surcharge results.
            if (bIsLTO)
            {
                dSlb1 = mDicParamSlabs["" + sAY + "SurChg_Slb1Co"].DblValue;

                dSur = Status.IsStatusTrue(mStatus, "O") ? mDicParamSlabs["" + sAY + "SurChg_Pc2Co"].DblValue : mDicParamSlabs["" + sAY + "SurChg_Pc1Co"].DblValue;
            }
            else if (!Status.IsStatusTrue(mStatus, "C"))
            {
                // Individual keys are the default; a senior citizen takes precedence over the
                // woman case, which needs status "I", Sex 2 and Res_Status 1 together.
                dSlb1 = mDicParamSlabs["" + sAY + "SurChg_Slb1Idvl"].DblValue;
                dSur = mDicParamSlabs["" + sAY + "SurChg_Pc1Idvl"].DblValue;
                strMrglKey = "" + sAY + "SurChg_Slb2MrglIdvl";
                strTaxKey = "" + sAY + "SurChg_Slb3TaxIdvl";

                if (mClyAll.IsSeniorCtzn)
                {
                    strMrglKey = "" + sAY + "SurChg_Slb2MrglSnr";
                    strTaxKey = "" + sAY + "SurChg_Slb3TaxSnr";
                }
                else if (mClyAll.Status == "I" && mClyAll.ClyPersonal.Sex == 2 && mClyAll.Res_Status == 1)
                {
                    strMrglKey = "" + sAY + "SurChg_Slb2MrglWmn";
                    strTaxKey = "" + sAY + "SurChg_Slb3TaxWmn";
                }

                dSlb2 = mDicParamSlabs[strMrglKey].DblValue;
                dSlb3 = mDicParamSlabs[strTaxKey].DblValue;
            }

            // Marginal relief applies only to non-LTOBP statuses whose income lies strictly
            // between dSlb1 and dSlb2. Example: dSlb1 1,000,000, income 1,050,000, dSlb3 300,000
            // and a FindTax result of 310,000 give 300,000 + 50,000 − 310,000 = 40,000.
            if (!bIsLTO && mGti288A > dSlb1 && mGti288A < dSlb2 && mFnlTis > 0 && dSur > 0)
            {
                sAxHd1 = "Add  :- Surcharge as per Marginal Relief";
                double dDifce = mGti288A - dSlb1;
                double dPlusSlb3 = dSlb3 + dDifce;
                double dTaxOnIncm = TaxUtils.FindTax(mGti288A, Constants.SYr, mClyAll.Status, mDicParamSlabs, string.Empty, mClyAll);

                dSurChrg = FormatHelper.Rounding(dPlusSlb3 - dTaxOnIncm, 0);
                sAxHd2 = "(" + dSlb3 + "+Diffce.[" + dDifce + "] - Normal Tax on " + mGti288A + ")";
            }
            else
            {
                // This flat branch covers LTOBP statuses and incomes at or above dSlb2. Example: a
                // 10% rate on mFnlTis 200,000 gives 20,000, rounded to whole units.
                if (mGti288A > dSlb1 && mFnlTis > 0 && dSur > 0)
                {
                    dSurChrg = dSur * mFnlTis / 100;
                    dSurChrg = FormatHelper.Rounding(dSurChrg, 0);
                    sAxHd1 = "Add  :- Surcharge @ " + dSur + "%";
                }
            }

        }
    }

    /// <summary>
    /// Salary is added as stored, even when negative, while house property, business and
    /// other-source results are added only when positive; the 6A deduction is then subtracted.
    /// Example: Sal 500, Hp −100, Bp 200, Os 50 and D6A 100 give 750 before 6A and 650 after.
    /// </summary>
    public class Give_NetIncmWo_LtSt
    {
        private Dictionary<string, Anx_Fnl_Vals> mStoredFinalVals;
        public double dNetIaf_6a;
        public double dNetIb4_6A;

        public Give_NetIncmWo_LtSt(Dictionary<string, Anx_Fnl_Vals> htStordFnlVal)
        {
            mStoredFinalVals = htStordFnlVal;

            dNetIb4_6A = 0;
            dNetIaf_6a = 0;

            Cal_NetIncm();
        }

        private void Cal_NetIncm()
        {
            double dIs = TaxUtils.Pick1StoredFnlValue(mStoredFinalVals, "FnlRslt_Sal");
            double dIhp = TaxUtils.Pick1StoredFnlValue(mStoredFinalVals, "FnlRslt_Hp");
            double dIbp = TaxUtils.Pick1StoredFnlValue(mStoredFinalVals, "FnlRslt_Bp");
            double dIos = TaxUtils.Pick1StoredFnlValue(mStoredFinalVals, "FnlRslt_Os");
            double dCh6A = TaxUtils.Pick1StoredFnlValue(mStoredFinalVals, "FnlCal_D6A");

            dNetIb4_6A = dIs + (dIhp > 0 ? dIhp : 0) + (dIbp > 0 ? dIbp : 0) + (dIos > 0 ? dIos : 0);
            dNetIaf_6a = dNetIb4_6A - dCh6A;
        }
    }

    /// <summary>
    /// Splits stored capital gains into long-term and short-term parts. The constructor order
    /// matters, because Cal_NetIncm_Cg reads dNetLtI and dStActl set by the two earlier calls.
    /// </summary>
    public class Give_NetIncm_Cg
    {
        private Dictionary<string, Anx_Fnl_Vals> htStoredFnlVals;
        public double dNetCg;
        public double dNetLtI;
        public double dStActl;
        public double dNetStI;
        public double dStNorm;
        public double dSt10;

        public Give_NetIncm_Cg(Dictionary<string, Anx_Fnl_Vals> htStordFnlVal)
        {
            htStoredFnlVals = htStordFnlVal;

            dNetCg = 0;
            dNetLtI = 0;
            dNetStI = 0;
            dStActl = 0;
            dStNorm = 0;
            dSt10 = 0;

            Cal_NetIncm_Lt();
            Cal_NetIncm_St();
            Cal_NetIncm_Cg();
        }

        private void Cal_NetIncm_Lt()
        {
            double dIltT = TaxUtils.Pick1StoredFnlValue(htStoredFnlVals, "FnlRslt_Lt");
            // A long-term loss is floored to 0 here.
            dNetLtI = dIltT > 0 ? dIltT : 0;
        }

        private void Cal_NetIncm_St()
        {
            double dIstA = TaxUtils.Pick1StoredFnlValue(htStoredFnlVals, "FnlRslt_St");
            double d10pc = TaxUtils.Pick1StoredFnlValue(htStoredFnlVals, "ST_10pcTot");

            // dStActl keeps the raw short-term figure, loss included, while the other short-term
            // fields are set only when it is positive.
            dStActl = dIstA;

            if (dIstA > 0)
            {
                dNetStI = dIstA;
                dStNorm = dIstA;

                // The 10% portion is capped at the short-term total, and the rest is the normal
                // part. Example: St 800 and ST_10pcTot 300 give dSt10 300 and dStNorm 500; with
                // ST_10pcTot 1000 they give dSt10 800 and dStNorm 0.
                if (d10pc > 0)
                {
                    double d_Bal = dIstA - d10pc;

                    dStNorm = d_Bal <= 0 ? 0 : d_Bal;
                    dSt10 = Math.Min(dIstA, d10pc);
                }
            }
        }

        private void Cal_NetIncm_Cg()
        {
            // Because it uses the raw dStActl, a short-term loss offsets long-term gain before the
            // floor. Example: LT 500 and St −200 give 300.
            double d_Tot = dNetLtI + dStActl;
            dNetCg = d_Tot > 0 ? d_Tot : 0;
        }
    }

    /// <summary>
    /// Works out how much of the first tax slab is used by ordinary income and what is left for 10%
    /// short-term and long-term gains. Both helpers are built before Cal_BasicBal because it reads
    /// their fields.
    /// </summary>
    public class Give_BasicBal
    {
        private Dictionary<string, Anx_Fnl_Vals> htStoredFnlVals;
        private Dictionary<string, toParamSlab> htPSlabs;
        private Give_NetIncmWo_LtSt cNetI_Othr;
        private Give_NetIncm_Cg cNetI_Cg;
        private Mst_Cly_Off mClyAll;
        public double dBasicBal;
        public double dBalBasic4LT;
        public double dBalBasic4ST;
        public double mLottryAmt;

        public Give_BasicBal(Dictionary<string, Anx_Fnl_Vals> htStordFnlVal, Dictionary<string, toParamSlab> htPslab, Mst_Cly_Off pClyAll, double pLottryAmt)
        {
            htStoredFnlVals = htStordFnlVal;
            htPSlabs = htPslab;
            mClyAll = pClyAll;
            mLottryAmt = pLottryAmt;

            dBasicBal = 0;
            dBalBasic4LT = 0;
            dBalBasic4ST = 0;

            cNetI_Othr = new Give_NetIncmWo_LtSt(htStoredFnlVals);
            cNetI_Cg = new Give_NetIncm_Cg(htStoredFnlVals);
            Cal_BasicBal();
        }

        private void Cal_BasicBal()
        {
            string strStat = mClyAll.Status;
            string strAy = "" + Constants.SYr;
            // For statuses matching LTOBP, nothing is computed and all three outputs stay 0.
            if ( ! Status.IsStatusTrue(strStat, "LTOBP"))
            { 
                double dPS = TaxUtils.Pick1StoredFnlValue(htStoredFnlVals, "FnlOrg_AgrI");
                double d1 = cNetI_Othr.dNetIaf_6a;
                double d2 = cNetI_Cg.dStNorm;
                // d3 is the income that fills the slab: net income after 6A, plus normal
                // short-term gain and agricultural income, minus the lottery amount.
                double d3 = d1 + d2 + dPS - mLottryAmt;

                // The "C" key is the default. Other statuses use the individual key, or the senior
                // key, or the woman key (status "I" and Sex 2; residence is not tested here,
                // unlike in SurChargeCal).
                string cs = strAy + "TxSlab1_C";
                if (strStat != "C")
                {
                    cs = strAy + "TxSlab1_I";
                    if (mClyAll.IsSeniorCtzn)
                    {
                        cs = strAy + "TxSlab1Snr";
                    }
                    else if (strStat == "I" && mClyAll.ClyPersonal.Sex == 2)
                    {
                        cs = strAy + "TxSlab1Wmn";
                    }
                }
                double dSlab1 = htPSlabs[cs].DblValue;
                double d5 = 0;

                // dBasicBal becomes min(d3, dSlab1) when d3 is positive; otherwise it stays 0.
                if (d3 > 0 && d3 < dSlab1)
                {
                    dBasicBal = d3;
                }
                else if (d3 > 0 && d3 >= dSlab1)
                {
                    dBasicBal = dSlab1;
                }

                // The unused slab goes first to the 10% short-term gain, and only then to
                // long-term gain. Example: dSlab1 250,000 and d3 180,000 leave 70,000; dSt10
                // 50,000 takes 50,000, and the remaining 20,000 becomes dBalBasic4LT if dNetLtI is
                // positive.
                d5 = dSlab1 - dBasicBal;
                if (d5 > 0)
                {
                    if (cNetI_Cg.dSt10 > 0)
                    {
                        dBalBasic4ST = Math.Min(cNetI_Cg.dSt10, d5);
                    }
                }

                d5 = dSlab1 - (dBasicBal + dBalBasic4ST);

                if (d5 > 0)
                {
                    if (cNetI_Cg.dNetLtI > 0)
                    {
                        dBalBasic4LT = d5;
                    }

                }
            }
        }
    }

    /// <summary>
    /// Turns quarterly amounts into quarterly tax, surcharge, cess and instalments. The slabs,
    /// status, marginal flag and the mdTaxOthr and mdBalBasic arrays are static, so each
    /// construction overwrites them and the static methods work on whatever the latest constructor
    /// set.
    /// </summary>
    public class cMyAdvTaxCal
    {
        private static Dictionary<string, toParamSlab> mhtPSlabs;
        private DataView mdv;
        private static string msStatus, msRStatus, msMargnl;

        /// <summary>
        /// Every array holds four slots, indexed 0 to 3, filled from columns CQ1Amt to CQ4Amt.
        /// </summary>
        private double[] mdQTotOthr = new double[4];
        private double[] mdQTotStN = new double[4];
        private double[] mdQTotSt10 = new double[4];
        private double[] mdQTotLt20 = new double[4];
        private double[] mdQTot6a = new double[4];
        private double[] mdQTotTds = new double[4];
        private double[] mdQSurChrg = new double[4];
        private double[] mdQEduCess = new double[4];
        private static double[] mdTaxOthr;
        private static double[] mdTaxSt10;
        private static double[] mdTaxLt20;
        private static double[] mdBalBasic;

        public double[] mdQTaxes = new double[4];
        public double[] mdQTxScEc = new double[4];
        public double[] mdQAdvTx2Pay = new double[4];

        public cMyAdvTaxCal(Dictionary<string, toParamSlab> pSlabs, DataView dv, string sStat, string sRStat, string sMrgnl)
        {
            mhtPSlabs = pSlabs;
            mdv = dv;
            msStatus = sStat;
            msRStatus = sRStat;
            msMargnl = sMrgnl;

            mdTaxOthr = new double[4];
            mdTaxSt10 = new double[4];
            mdTaxLt20 = new double[4];
            mdBalBasic = new double[4];

            // The order is required, because each step reads arrays filled by the step before:
            // totals, then tax, then surcharge and cess, then instalments.
            Get_Totals();
            Get_Taxes();
            Get_SurC_EduC();
            Get_Qrtr();
        }

        private void Get_Totals()
        {
            string sPFCd;
            double dVal = 0;

            // Each row's PFixCd chooses the bucket its four quarterly amounts add into; rows with
            // any other code are ignored.
            foreach (DataRowView row in mdv)
            {
                sPFCd = row["PFixCd"].ToString();
                for (int i = 1; i < 5; i++)
                {
                    string strFName = "CQ" + i + "Amt";
                    dVal = FormatHelper.GiveDbl(row[strFName]);

                    switch (sPFCd)
                    {
                        case "ATC_SAL":
                        case "ATC_HP":
                        case "ATC_BP":
                        case "ATC_OS":
                            mdQTotOthr[i - 1] += dVal;
                            break;

                        case "ATC_ST_Nrml":
                            mdQTotStN[i - 1] += dVal;
                            break;

                        case "ATC_ST_Spcl":
                            mdQTotSt10[i - 1] += dVal;
                            break;

                        case "ATC_LT20":
                            mdQTotLt20[i - 1] += dVal;
                            break;

                        case "ATC_6A1":
                        case "ATC_6A2":
                        case "ATC_6A3":
                        case "ATC_6A4":
                        case "ATC_6A5":
                        case "ATC_6A6":
                        case "ATC_6A7":
                        case "ATC_6A8":
                        case "ATC_6A9":
                        case "ATC_6A10":
                            mdQTot6a[i - 1] += dVal;
                            break;

                        case "ATC_TDS":
                            mdQTotTds[i - 1] += dVal;
                            break;
                    }
                }
            }
        }

        private void Get_Taxes()
        {
            double dInc;
            double dINrmlCf;
            double dTaxOnSt10 = 0;
            double dTaxOnLt2= 0;

            double LterdiffAdjstd;

            // Statuses that do not match LTOBPC have no first instalment, so slot 0 stays 0.
            int iStart = Status.IsStatusTrue(msStatus, "LTOBPC") ? 0 : 1;

            for (int i = iStart; i < 4; i++)
            {
                dInc = 0;
                dINrmlCf = 0;
                dTaxOnSt10 = 0;
                dTaxOnLt2 = 0;

                double dST10 = 0;
                double dLT20STAmt = 0;

                // Netting of normal and 10% short-term gains. When both are non-negative, both are
                // kept. When the sum is negative, neither is used, and the absolute sum later
                // reduces LT20. Otherwise the non-negative sum goes to the non-negative side: StN
                // −100 with St10 300 gives dST10 200 and dINrmlCf 0.
                if (mdQTotStN[i] >= 0 && mdQTotSt10[i] >= 0)
                {
                    dINrmlCf = mdQTotStN[i];
                    dST10 = mdQTotSt10[i];
                }
                else if ((mdQTotStN[i] < 0 && mdQTotSt10[i] < 0) || (mdQTotStN[i] + mdQTotSt10[i] < 0))
                {
                    dINrmlCf = 0;
                    dLT20STAmt = Math.Abs(mdQTotStN[i] + mdQTotSt10[i]);
                }
                else if (mdQTotStN[i] + mdQTotSt10[i] >= 0)
                {
                    double q =  mdQTotStN[i] + mdQTotSt10[i];


                    dINrmlCf = mdQTotStN[i] < 0 ? 0 : q;
                    dST10 = mdQTotSt10[i] < 0 ? 0 : q;
                }

                // Ordinary income for the quarter is the other heads plus normal short-term gain,
                // minus 6A deductions.
                dInc = mdQTotOthr[i] + dINrmlCf - mdQTot6a[i];

                // This call sets mdTaxOthr[i], and when income does not exceed slab 1 it also
                // records the unused slab in mdBalBasic[i].
                FindTaxNrmlIncm(dInc, i);
                if (dST10 > 0)
                {
                    // The unused slab absorbs the 10% gain first. Example: balance 50,000 and
                    // dST10 80,000 give tax 3,000 and balance 0, while dST10 30,000 leaves a
                    // balance of 20,000 and no tax.
                    double q = dST10 - mdBalBasic[i];
                    if (q > 0)
                    {
                        dTaxOnSt10 = q * 10d / 100d;
                        mdBalBasic[i] = 0;
                    }
                    else
                    {
                        mdBalBasic[i] = Math.Abs(q);
                    }
                }

                if (mdQTotLt20[i] > 0)
                {
                    // LT20 is first reduced by any short-term loss, then by the remaining slab
                    // balance, and whatever is left is taxed at 20%.
                    LterdiffAdjstd = mdQTotLt20[i] - dLT20STAmt;
                    if (LterdiffAdjstd > 0)
                    {
                        double q = LterdiffAdjstd - mdBalBasic[i];
                        if (q > 0)
                        {
                            dTaxOnLt2 = (q * 20d) / 100d;
                        }

                    }

                }

                // Only the ordinary-income part has been rounded; the 10% and 20% parts go in
                // unrounded.
                mdQTaxes[i] = mdTaxOthr[i] + dTaxOnSt10 + dTaxOnLt2;
            }
        }

        /// <summary>
        /// Chooses how ordinary income is taxed. Statuses matching BPLTO use the flat firm rate.
        /// Statuses matching ADE with the marginal flag "Y" use the TaxPc_Margnl rate, with
        /// negative income counted as 0. All others use the slab bands. The result is rounded to
        /// whole units.
        /// </summary>
        public static void FindTaxNrmlIncm(double dNetIncmOthrs, int iQtr)
        {
            double dSlb1, dIncm;

            bool bIsLTOBP = Status.IsStatusTrue(msStatus, "BPLTO");
            bool bIsMrgnlApp = Status.IsStatusTrue(msStatus, "ADE") && msMargnl == "Y";

            if (bIsLTOBP)
            {
                Tax_4FirmCo(dNetIncmOthrs, iQtr);
            }
            else if (bIsMrgnlApp)
            {
                dSlb1 = mhtPSlabs["TaxPc_Margnl"].DblValue;
                dIncm = dNetIncmOthrs < 0 ? 0 : dNetIncmOthrs;

                // Example: income 400,000 at a rate of 30 gives 4,000 × 30 = 120,000.
                double dFTaxPc = dIncm / 100;
                mdTaxOthr[iQtr] = dFTaxPc * dSlb1;
            }
            else
            {
                Tax_4Others(dNetIncmOthrs, iQtr);
            }

            mdTaxOthr[iQtr] = FormatHelper.Rounding(mdTaxOthr[iQtr], 0);
        }

        /// <summary>
        /// Zero or negative income returns early and leaves mdTaxOthr[iQtr] as it was. Otherwise
        /// the rate key is built from Constants.EYr and the status, so 30 on 1,000,000 gives
        /// 300,000.
        /// </summary>
        public static void Tax_4FirmCo(double dNetIncmOthr, int iQtr)
        {
            if (dNetIncmOthr <= 0 )
            {
                return;
            }

            double dTaxAmt = 0;
            
            double dSlb1;
            string sAY = "" + Constants.EYr;

            dSlb1 = mhtPSlabs["Tax" + sAY + msStatus + "_Pc1"].DblValue;
            dTaxAmt = (dSlb1 / 100) * dNetIncmOthr;

            mdTaxOthr[iQtr] = dTaxAmt;
        }

        /// <summary>
        /// Progressive slab tax written into mdTaxOthr[iQtr]. The band limits and the three rates
        /// are read from keys prefixed with Constants.EYr.
        /// </summary>
        public static void Tax_4Others(double dNetIncmOthr, int iQtr)
        {
            double dTaxAmt = 0;
            double dSlb1 = 0;
            double dSlbPl2 = 0;
            double dTotSlb = 1;
            double dSlb2 = 0;
            double dSlb3 = 0;

            double dSlabAmt = 0;
            string sAY = "" + Constants.EYr;

            string sStat = "";
            {
                dTotSlb = mhtPSlabs["Tax" + sAY + "I_TotSlab"].DblValue;
                if (sStat == "S")
                {
                    dSlb1 = mhtPSlabs["Tax" + sAY + "I_Slab1Snr"].DblValue;
                    dSlbPl2 = mhtPSlabs["Tax" + sAY + "I_Slab1Snr"].DblValue;
                    dSlb2 = mhtPSlabs["Tax" + sAY + "I_Slab2Snr"].DblValue;
                }
                else if (sStat == "W")
                {
                    dSlb1 = mhtPSlabs["Tax" + sAY + "I_Slab1Wmn"].DblValue;
                    dSlbPl2 = mhtPSlabs["Tax" + sAY + "I_Slab1Wmn"].DblValue;
                    dSlb2 = mhtPSlabs["Tax" + sAY + "I_Slab2"].DblValue;
                }
                else
                {
                    dSlb1 = mhtPSlabs["Tax" + sAY + "I_Slab1"].DblValue;
                    dSlbPl2 = mhtPSlabs["Tax" + sAY + "I_Slab1"].DblValue;
                    dSlb2 = mhtPSlabs["Tax" + sAY + "I_Slab2"].DblValue;
                }
                dSlb3 = mhtPSlabs["Tax" + sAY + "I_Slab3"].DblValue;

                double dPc1 = mhtPSlabs["Tax" + sAY + "I_Pc1"].DblValue;
                double dPc2 = mhtPSlabs["Tax" + sAY + "I_Pc2"].DblValue;
                double dPc3 = mhtPSlabs["Tax" + sAY + "I_Pc3"].DblValue;

                // At or below slab 1, no tax is computed and the method returns early. The unused
                // slab is stored for the 10% and 20% gains, and when income is negative the whole
                // slab is stored.
                if (dNetIncmOthr <= dSlb1)
                {
                    mdBalBasic[iQtr] = dNetIncmOthr < 0 ? dSlb1 : dSlb1 - dNetIncmOthr;
                    return;
                }

                // The first rate applies between slab 1 and slab 2, the second between slab 2 and
                // slab 3 (or to everything above slab 2 when TotSlab is 2 or less), and the third
                // above slab 3. Example: slabs 200,000, 500,000 and 1,000,000 with rates 10, 20
                // and 30 on 700,000 give 30,000 + 40,000 = 70,000.
                if (dNetIncmOthr > dSlbPl2)
                {
                    if (dNetIncmOthr > dSlb2)
                        dSlabAmt = dSlb2 - dSlbPl2;
                    else
                        dSlabAmt = dNetIncmOthr - dSlbPl2;

                    dTaxAmt += dSlabAmt * (dPc1 / 100);
                }

                if (dNetIncmOthr > dSlb2)
                {
                    if (dTotSlb > 2)
                    {
                        if (dNetIncmOthr > dSlb3)
                            dSlabAmt = dSlb3 - dSlb2;
                        else
                            dSlabAmt = dNetIncmOthr - dSlb2;
                    }
                    else
                        dSlabAmt = dNetIncmOthr - dSlb2;

                    dTaxAmt += dSlabAmt * (dPc2 / 100);
                }

                if (dNetIncmOthr > dSlb3)
                {
                    dSlabAmt = dNetIncmOthr - dSlb3;

                    dTaxAmt += (dSlabAmt * (dPc3 / 100));
                }
            }

            mdTaxOthr[iQtr] = dTaxAmt;
        }

        /// <summary>
        /// Company-type statuses read four instalment percentages for slots 0 to 3; the others read
        /// three for slots 1 to 3, and slot 0 is skipped. Each instalment is the percentage of tax
        /// with surcharge and cess, less TDS, and only when that difference is positive. Example:
        /// 45% of (100,000 − 20,000) gives 36,000.
        /// </summary>
        private void Get_Qrtr()
        {
            string strSurkey;
            double dFcPc = 0;
            double dFcPc2, dFcPc3, dFcPc4;

            int iStart;
            bool bIsTOBPC = Status.IsStatusTrue(msStatus, "LTOBPC");
            if (bIsTOBPC)
            {
                strSurkey = "AdvTx" + Constants.EYr + "Co_Pc";

                dFcPc = mhtPSlabs[strSurkey + "1"].DblValue;

                dFcPc2 = mhtPSlabs[strSurkey + "2"].DblValue;
                dFcPc3 = mhtPSlabs[strSurkey + "3"].DblValue;
                dFcPc4 = mhtPSlabs[strSurkey + "4"].DblValue;

                iStart = 0;
            }
            else
            {
                strSurkey = "AdvTx" + Constants.EYr + "Oth_Pc";
                dFcPc2 = mhtPSlabs[strSurkey + "1"].DblValue;
                dFcPc3 = mhtPSlabs[strSurkey + "2"].DblValue;
                dFcPc4 = mhtPSlabs[strSurkey + "3"].DblValue;

                iStart = 1;
            }

            double[] dArr2 = { dFcPc, dFcPc2, dFcPc3, dFcPc4 };

            for (int i = iStart; i < 4; i++)
            {
                double d1 = mdQTxScEc[i] - mdQTotTds[i];
                if (d1 > 0)
                    mdQAdvTx2Pay[i] = FormatHelper.Rounding(dArr2[i] * d1 / 100, 0);
            }
        }

        /// <summary>
        /// The surcharge applies only when the quarter's tax exceeds dSlb. Cess is then charged on
        /// tax plus surcharge and is not rounded. Example: tax 1,200,000, threshold 1,000,000,
        /// surcharge rate 10 and cess rate 3 give 120,000 and 39,600, for a total of 1,359,600.
        /// </summary>
        private void Get_SurC_EduC()
        {
            string strSurkey = "SurChg" + Constants.EYr + "_Slb";
            string strSurpckey = "SurChg" + Constants.EYr + "_Pc";
            string strEduPckey = "EduCss" + Constants.EYr + "_Pc";

            double dSlb = 0;
            double dSurcCo = 0;
            double dEduCess = 0;

            int iStart;
            bool bIsTOBPC = Status.IsStatusTrue(msStatus, "LTOBPC");
            if (bIsTOBPC)
            {
                dSlb = mhtPSlabs[strSurkey + "2"].DblValue;
                dSurcCo = mhtPSlabs[strSurpckey + "2"].DblValue;
                dEduCess = mhtPSlabs[strEduPckey + "2"].DblValue;

                iStart = 0;
            }
            else
            {
                dSlb = mhtPSlabs[strSurkey + "1"].DblValue;
                dSurcCo = mhtPSlabs[strSurpckey + "1"].DblValue;
                dEduCess = mhtPSlabs[strEduPckey + "1"].DblValue;

                iStart = 1;
            }

            for (int i = iStart; i < 4; i++)
            {
                if (mdQTaxes[i] > dSlb)
                    mdQSurChrg[i] = FormatHelper.Rounding(((dSurcCo * mdQTaxes[i]) / 100), 0);

                mdQEduCess[i] = (mdQTaxes[i] + mdQSurChrg[i]) * (dEduCess / 100);
                mdQTxScEc[i] = mdQTaxes[i] + mdQSurChrg[i] + mdQEduCess[i];
            }
        }


    }

    /// <summary>
    /// The constructor computes agricultural income, the slab balance, lottery tax and
    /// balance-income tax. Get_TaxSt10pc and Get_TaxOnMatCr are called separately, and
    /// Get_TaxOnMatCr adds dTax_St10Pc, so that part counts as 0 if Get_TaxSt10pc has not run
    /// first.
    /// </summary>
    public class MyTaxes
    {
        private Dictionary<string, Anx_Fnl_Vals> htCurrFnlVals;
        private Dictionary<string, toParamSlab> htPSlabs;

        private string sStatus;
        private string sRStatus;
        private string sMargnl;
        private double dTi288A;
        private double dLottryAmt;
        private Mst_Cly_Off mClyAll;

        public Give_BasicBal cBalBsc;
        public double dAgrIncm;
        public double dTax_Lotry;
        public double dTax_St10Pc;
        public double dTax_BalIncm;
        public double dTax_LtG20;
        public double dTax_LtG10;
        public double dFnlSt;
        public double dSt10;
        public double dSt10onAmt;
        public double dStNorm;
        public double dMrgnlDffce;
        public double dBukProfit;
        public double dBukPAfAgrI;
        public double dBukPpc;
        public double dBukProfTax;
        public double dMatSurEdu;
        public double dFnlBalIncm;
        public double dIncm_Spcl;

        public string sHdLotry;
        public bool bMatApplcbl;


        public MyTaxes(Dictionary<string, toParamSlab> pSlabs, Dictionary<string, Anx_Fnl_Vals> curVals, double dGti288A, double dLotryAmt, string sStat, string sRStat, string sMrgnl, Mst_Cly_Off pClyAll)
        {
            htPSlabs = pSlabs;
            htCurrFnlVals = curVals;
            dTi288A = dGti288A;
            dLottryAmt = dLotryAmt;
            sStatus = sStat;
            sRStatus = sRStat;
            sMargnl = sMrgnl;
            mClyAll = pClyAll;

            dAgrIncm = 0;
            dTax_Lotry = 0;
            sHdLotry = string.Empty;
            dTax_St10Pc = 0;
            dFnlSt = 0;
            dSt10 = 0;
            dStNorm = 0;
            dSt10onAmt = 0;
            dFnlBalIncm = 0;
            dIncm_Spcl = 0;

            dTax_LtG20 = 0;
            dTax_LtG10 = 0;
            dTax_BalIncm = 0;
            dMrgnlDffce = 0;
            dBukProfit = 0;
            dBukPAfAgrI = 0;
            dBukPpc = 0;
            dBukProfTax = 0;
            dMatSurEdu = 0;
            bMatApplcbl = false;

            Get_AgriIncm();
            Get_BasicBal(pClyAll);
            Get_TaxLottery();
            Get_TaxOnBalIncm();
        }

        private void Get_AgriIncm()
        {
            object oVal = TaxUtils.PickIfStoredFnlValue(htCurrFnlVals, "FnlOrg_AgrI");
            // A missing agricultural value counts as 0; otherwise the stored object is cast
            // straight to double.
            dAgrIncm = oVal == null ? 0 : (double)oVal;
        }

        private void Get_BasicBal(Mst_Cly_Off pClyAll)
        {
            // The slab balances are kept in the public cBalBsc field for callers to read.
            cBalBsc = new Give_BasicBal(htCurrFnlVals, htPSlabs,pClyAll,dLottryAmt);

        }

        private void Get_TaxLottery()
        {
            double dTaxPc = htPSlabs[Constants.SYr + "TaxPc_Lotry"].DblValue;
            // The flat lottery rate is applied without rounding. Example: 100,000 at 30 gives
            // 30,000, and the lottery amount is added to dIncm_Spcl.
            dTax_Lotry = dLottryAmt * dTaxPc / 100;

            sHdLotry = "Tax @ " + dTaxPc + "% on LOTTERY/HR Incm." + "Rs.";

            dIncm_Spcl += dLottryAmt;
        }

        /// <summary>
        /// The 10% short-term gain left after the given slab balance is taxed at 10%. Example:
        /// 80,000 less 50,000 gives 3,000. Each call adds to dIncm_Spcl again.
        /// </summary>
        public void Get_TaxSt10pc(double dBalBscSt)
        {
            double d = 0;

            Give_NetIncm_Cg cStI = new Give_NetIncm_Cg(htCurrFnlVals);
            d = cStI.dSt10;
            d -= dBalBscSt;

            if (d > 0)
            {
                dSt10onAmt = d;
                dTax_St10Pc = d * 10 / 100;
                dIncm_Spcl += dSt10onAmt;
            }
        }

        private void Get_TaxOnBalIncm()
        {
            Give_NetIncmWo_LtSt cNetI_Othr = new Give_NetIncmWo_LtSt(htCurrFnlVals);
            Give_NetIncm_Cg cNetI_Cg = new Give_NetIncm_Cg(htCurrFnlVals);

            // d21, ordinary income plus all capital gains, decides whether any tax is due. d1 is
            // the amount actually taxed: ordinary income plus normal short-term gain and
            // agricultural income, minus the lottery amount and the exempt value.
            double d21 = cNetI_Othr.dNetIaf_6a + cNetI_Cg.dNetCg;
            double d1 = cNetI_Othr.dNetIaf_6a + cNetI_Cg.dStNorm;
            d1 += dAgrIncm;
            d1 -= dLottryAmt;

            double d19 = TaxUtils.Pick1StoredFnlValue(htCurrFnlVals, "FnlOrg_Xmpt11_CT");
            d1 -= d19;
            // When d21 is not positive, dFnlBalIncm and dTax_BalIncm stay 0.
            if (d21 > 0)
            {
                dFnlBalIncm = d1;
                dTax_BalIncm = TaxUtils.FindTax(d1, Constants.SYr, sStatus, htPSlabs, sMargnl,mClyAll);
            }
        }

        public void Get_TaxOnMatCr()
        {
            // The book-profit tax is compared with the sum of every tax field. Book profit less
            // agricultural income is floored at 0 before the rate is applied.
            double d1 = dTax_Lotry + dTax_St10Pc + dTax_LtG10 + dTax_LtG20 + dTax_BalIncm;
            dBukProfit = TaxUtils.Pick1StoredFnlValue(htCurrFnlVals, "FnlOrg_BpBukProf");
            dBukPAfAgrI = dBukProfit - dAgrIncm;
            dBukPAfAgrI = dBukPAfAgrI <= 0 ? 0 : dBukPAfAgrI;
            dBukPpc = htPSlabs[Constants.SYr + "TaxPc_BukProf"].DblValue;
            dBukProfTax = FormatHelper.Rounding(dBukPAfAgrI * (dBukPpc / 100), -1);
            // The 10% and 2% add-ons apply only when the book-profit tax exceeds the normal taxes.
            // Example: 100,000 gives 10,000 and 2,200, for a total of 112,200.
            if (dBukProfTax > d1)
            {
                double d2 = (dBukProfTax * 10) / 100;
                double d3 = ((dBukProfTax + d2) * 2) / 100;

                bMatApplcbl = true;
                dMatSurEdu = dBukProfTax + d2 + d3;
            }
        }
    }

    /// <summary>
    /// The charge is worked out only when Dt_115WK holds a date. Otherwise d115WkAmt stays 0 and
    /// the working string stays empty.
    /// </summary>
    public class Sec115WK
    {
        private Fbt_Return_Filed mFbtRetDtls;
        private DateTime mRetApplcblDate;
        private double mIntOnRs;
        private Dictionary<string, toParamSlab> mDicParamSlabs;

        public double d115WkAmt;
        public string s115WkWrkg;


        public Sec115WK(double pIntOnRs, Fbt_Return_Filed pAst, DateTime pRetAppDt, Dictionary<string, toParamSlab> pSlabs)
        {
            mFbtRetDtls = pAst;
            mRetApplcblDate = pRetAppDt;
            mIntOnRs = pIntOnRs;
            mDicParamSlabs = pSlabs;

            d115WkAmt = 0;
            s115WkWrkg = "";

            if (UtilsDate.HasDate(mFbtRetDtls.Dt_115WK))
            {
                WrkgSec115WK();
            }
        }

        private void WrkgSec115WK()
        {
            double dPc = mDicParamSlabs["Fbt_Sec115WK_Pc1"].DblValue;

            // The month count comes from SofIUtils.GiveMonths between the applicable date and
            // Dt_115WK. A count of zero or less leaves both outputs unset.
            int iMnths = SofIUtils.GiveMonths(mRetApplcblDate, mFbtRetDtls.Dt_115WK, 0);

            mIntOnRs = TaxUtils.Round100(mIntOnRs);
            if (iMnths > 0)
            {
                // The amount is rounded by TaxUtils.Round100 before the rate is applied. Example:
                // 1% on 50,000 for 3 months gives 1,500.
                d115WkAmt = dPc * mIntOnRs * iMnths / 100;
                d115WkAmt = d115WkAmt > 0 ? FormatHelper.Rounding(d115WkAmt, 0) : 0;
                s115WkWrkg = "(" + dPc + "% x " + mIntOnRs + " x " + iMnths + ")/100)";
            }
        }
    }
}
