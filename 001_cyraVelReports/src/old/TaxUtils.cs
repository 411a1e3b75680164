/*
 * Static tax helpers. FindTax chooses one of three calculations from the status flags and the
 * marginal-rate flag. It reads rates and slab limits from a parameter dictionary whose keys begin
 * with the year number. The remaining helpers read amounts from stored-value dictionaries,
 * returning 0 or null when a key is absent. They also upsert Key/Amount rows in a DataTable by
 * filtering its DefaultView and then clearing the filter.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using cyraVel.Library;
using cyraVel.Common;
using System.Windows.Forms;
using System.Data;

namespace cyraVel.Reports.old
{
    public class TaxUtils
    {
        #region " Generic Tax Calcs "

        /// <summary>
        /// BPLTO is tested first, so it wins over ADE. ADE gives a flat marginal rate only when
        /// sMargnlRt is exactly "Y". A key missing for the given year makes the dictionary indexer
        /// throw KeyNotFoundException.
        /// </summary>
        public static double FindTax(
            double dIncm4Tax,int pYearCurNxt, string sStatus,
            Dictionary<string,toParamSlab> htPslabs,
            string sMargnlRt,Mst_Cly_Off pClyAll)
        {
            string sCurAdv =  pYearCurNxt.ToString();
            double dTotalTax = 0.0;
            bool bBplto = Status.IsStatusTrue(sStatus, "BPLTO");
            bool bAdeNoRelief = Status.IsStatusTrue(sStatus, "ADE") && (sMargnlRt == "Y");

            if (bBplto)
            { // Firms Companies and other such - Fixed Pc
                dTotalTax = Tax_4FirmCo(dIncm4Tax, sCurAdv, sStatus, htPslabs);
            }
            else if (bAdeNoRelief)
            {
                // Apply the same tax rate as marginal rate
                double dMgnlrt = htPslabs[sCurAdv + "TaxPc_Margnl"].DblValue;
                // Negative income counts as zero in this branch, so the flat-rate tax is never
                // negative; e.g. 50000 at 30 gives (50000/100)*30 = 15000.
                double dIncm4Chk = (dIncm4Tax < 0) ? 0 : dIncm4Tax;
                dTotalTax = (dIncm4Chk / 100) * dMgnlrt;
            }
            else
            { // People and AoPs and such
                dTotalTax = Tax_4Others(dIncm4Tax, sCurAdv, htPslabs, sStatus,pClyAll);// Person can be NRI
            }
            return FormatHelper.Rounding(dTotalTax, 0);
        }

        #region " Tax Calc Helpers "

        /// <summary>
        /// Three-band progressive tax: each band's percentage applies only to the income between
        /// its lower and upper limits. Status "C" uses the _C keys; every other status uses the _I
        /// keys. For those, IsSeniorCtzn swaps in the Snr first and second limits, and otherwise
        /// Sex 2 with status "I" and Res_Status 1 swaps in the Wmn first limit.
        /// </summary>
        public static double Tax_4Others(
            double dIncm4Tax, string sCurAdv,
            Dictionary<string, toParamSlab> htPslabs,
            string sStat, Mst_Cly_Off pClyAll)
        {
            // For persons all types AOPs etc
            double dTxPay = 0.0;
            double dMinTxble = 0.0;
            // Only compared with 2 below, to decide whether the second band stops at dSlab3.
            double dTxSlabTotal = 1;
            double dSlab1 = 0;
            double dSlab2 = 0;
            double dSlab3 = 0;
            double dPc1;
            double dPc2;
            double dPc3;
            double dTaxIncomeSlab = 0;
            // dTaxIncomeSlab stays 0 for "C", so the early return below only catches income of
            // zero or less.
            if (sStat == "C")
            {
                dTxSlabTotal = htPslabs[sCurAdv + "TxSlabTot_C"].DblValue;
                dSlab1 = htPslabs[sCurAdv + "TxSlab1_C"].DblValue;
                dSlab2 = htPslabs[sCurAdv + "TxSlab2_C"].DblValue;
                dSlab3 = htPslabs[sCurAdv + "TxSlab3_C"].DblValue;
                dPc1 = htPslabs[sCurAdv + "TxPc1_C"].DblValue;
                dPc2 = htPslabs[sCurAdv + "TxPc2_C"].DblValue;
                dPc3 = htPslabs[sCurAdv + "TxPc3_C"].DblValue;
            }
            else
            { // For Individuals
                dTxSlabTotal = htPslabs[sCurAdv + "TxSlabTot_I"].DblValue;
                dSlab1 = htPslabs[sCurAdv + "TxSlab1_I"].DblValue;
                dSlab2 = htPslabs[sCurAdv + "TxSlab2_I"].DblValue;
                dSlab3 = htPslabs[sCurAdv + "TxSlab3_I"].DblValue;

                dPc1 = htPslabs[sCurAdv + "TxPc1_I"].DblValue;
                dPc2 = htPslabs[sCurAdv + "TxPc2_I"].DblValue;
                dPc3 = htPslabs[sCurAdv + "TxPc3_I"].DblValue;

                if (pClyAll.IsSeniorCtzn)
                {// Senior Citizen
                    dSlab1 = htPslabs[(sCurAdv) + "TxSlab1Snr"].DblValue;
                    dSlab2 = htPslabs[(sCurAdv) + "TxSlab2Snr"].DblValue;
                }
                else if ((pClyAll.ClyPersonal.Sex == 2) && (sStat == "I") && (pClyAll.Res_Status == 1))
                { // Means is Woman is Indian and is a Resident
                    dSlab1 = htPslabs[(sCurAdv) + "TxSlab1Wmn"].DblValue;
                }
                dTaxIncomeSlab = dSlab1;// this is the non-taxable part
            }

            // Trace: limits 250000/500000/1000000, rates 5/20/30, income 700000. The first band
            // gives 250000*5% = 12500 and the second gives 200000*20% = 40000, for a total of
            // 52500.
            if (dIncm4Tax <= dTaxIncomeSlab) { return 0; };

            if (dIncm4Tax > dSlab1)
            {
                if (dIncm4Tax > dSlab2)
                {
                    dMinTxble = dSlab2 - dSlab1;
                }
                else
                {
                    dMinTxble = dIncm4Tax - dSlab1;
                }
                dTxPay = dMinTxble * (dPc1 / (Double)100);
            }

            if (dIncm4Tax > dSlab2)
            {
                // With two slabs or fewer, the second rate covers all income above dSlab2. The
                // dSlab3 block further down is still checked on its own.
                if (dTxSlabTotal > 2)
                {
                    if (dIncm4Tax > dSlab3)
                    {
                        dMinTxble = dSlab3 - dSlab2;
                    }
                    else
                    {
                        dMinTxble = dIncm4Tax - dSlab2;
                    }
                }
                else
                {
                    dMinTxble = dIncm4Tax - dSlab2;
                }
                dTxPay = dTxPay + (dMinTxble * (dPc2 / (Double)100));
            }

            if (dIncm4Tax > dSlab3)
            {
                dMinTxble = dIncm4Tax - dSlab3;
                dTxPay = dTxPay + (dMinTxble * (dPc3 / (Double)100));
            }

            return dTxPay;
        }


        /// <summary>
        /// One flat percentage, read from the year prefix plus "TxPc1_" plus the whole status
        /// string. Income is not clamped here, so negative income gives negative tax.
        /// </summary>
        public static double Tax_4FirmCo(
            double dIncm4Tax, string sCurAdv,
            string sStatus,
            Dictionary<string, toParamSlab> htPslabs)
        {
            string sBplto = sCurAdv + "TxPc1_" + sStatus;

            double dTaxpay = 0.0;
            double dRate_All = htPslabs[sBplto].DblValue;
            dTaxpay = (dRate_All / (Double)100) * (dIncm4Tax);
            return dTaxpay;
        }



        #endregion



        #endregion

        #region "Stored Final Vals Helpers"

        /// <summary>
        /// First rounds through FormatHelper, then for values above 100 replaces the last two
        /// characters of the string form with "00"; e.g. 12346 becomes 12300. Values of 100 or
        /// less, negatives included, keep only the first rounding.
        /// </summary>
        public static double Round100(double dVal)
        {
            double dVal1 = FormatHelper.Rounding(dVal, 0);
            if (dVal > (double)100)
            {// only for non 0 and -Ve values
                string sVal1 = dVal1.ToString();
                string sVal2 = sVal1.Substring(0, sVal1.Length - 2) + "00";
                dVal1 = Convert.ToDouble(sVal2);
            }
            return dVal1;

        }

        #region "Get Values From Stored Final Values"

        /// <summary>
        /// Adds the amount for each key; absent keys add 0, and passing no keys returns 0.
        /// </summary>
        public static double PickAllStoredFnlValue(Dictionary<string, Anx_Fnl_Vals> htStoredFnlValues, params string[] sKys)
        {
            double dRt = 0;
            foreach (string sKy in sKys)
            {
                dRt += Pick1StoredFnlValue(htStoredFnlValues, sKy);
            }
            return dRt;
        }

        /// <summary>
        /// An absent key yields 0, so a missing value and a stored zero look the same.
        /// </summary>
        public static double Pick1StoredFnlValue(Dictionary<string, Anx_Fnl_Vals> htStoredFnlValues, string key)
        {
            Anx_Fnl_Vals aStr;
            double dRt = 0;
            if (htStoredFnlValues.TryGetValue(key, out aStr))
            {
                dRt = aStr.Amt;
            }
            return dRt;
        }

        public static double Pick1StoredFnlValue(Dictionary<string, double> htStoredFnlValues, string key)
        {
            double dRt = 0;
            // TryGetValue sets dRt to 0 when the key is absent.
            htStoredFnlValues.TryGetValue(key, out dRt);
            return dRt;
        }

        /// <summary>
        /// Returns null for an absent key, unlike Pick1StoredFnlValue, so callers can tell a
        /// missing value from a stored zero; a found amount comes back boxed.
        /// </summary>
        public static object PickIfStoredFnlValue(Dictionary<string, Anx_Fnl_Vals> htStoredFnlValues, string sKy)
        {
            if (htStoredFnlValues.ContainsKey(sKy))
            {
                return htStoredFnlValues[sKy].Amt;
            }
            return null;
        } 
        #endregion


        /// <summary>
        /// Keys come from each row's Key column. DBNull amounts become 0, and a later row with the
        /// same key overwrites an earlier one.
        /// </summary>
        public static Hashtable GetStoredFinalValuesFromDataTable(DataTable dt)
        {
            Hashtable htStoredFinalValues = new Hashtable();
            double pAmount = 0;
            foreach (DataRow aRow in dt.Rows)
            {
                htStoredFinalValues[aRow["Key"]] =
                    (aRow["Amount"].GetType().Equals(typeof(DBNull))) ? (object)pAmount : aRow["Amount"];
            }

            return htStoredFinalValues;
        }


        public static void StoreFinalValues(
            DataTable dtFnlValues,
            string sKy, double dFAmt)
        {
            // Defaults to skipping zero amounts.
            StoreFinalValues(dtFnlValues, sKy, dFAmt, true);
        }

        /// <summary>
        /// With bZeroChk set, a zero amount is neither stored nor removed, so any existing row for
        /// the key keeps its old amount.
        /// </summary>
        public static void StoreFinalValues(
            DataTable dtFnlValues,
            string sKy, double dFAmt, bool bZeroChk)
        {
            bool bDpkAmount = true;
            if (bZeroChk)
            {
                bDpkAmount = (dFAmt != (double)0);
            }
            // Single quotes are doubled so the key stays a valid RowFilter literal; a null key
            // filters on the empty string.
            dtFnlValues.DefaultView.RowFilter = "Key = '" + (sKy ?? "").Replace("'", "''") + "'";
            DataRow dRow = null;
            if (bDpkAmount)
            {
                if (dtFnlValues.DefaultView.Count > 0)
                {
                    // If several rows share the key, only the first one in the view is updated.
                    dRow = dtFnlValues.DefaultView[0].Row;
                }
                else
                {
                    dRow = dtFnlValues.NewRow();
                    dRow["Key"] = sKy;
                    dtFnlValues.Rows.Add(dRow);
                }
                dRow["Amount"] = dFAmt;
            }
            // The filter is cleared before returning so that later readers of DefaultView see
            // every row.
            dtFnlValues.DefaultView.RowFilter = "";
        }
        #endregion
    }
}
