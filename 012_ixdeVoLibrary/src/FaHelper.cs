/*
 * Loads a client's accounting groups, accounts and transactions for one year and classifies the
 * groups by group type. It then derives each account's opening balance and its debit and credit
 * totals for a date window. Every constructor sets the window and the data, then runs
 * ClassifyIntoCollections followed by CountProfit. Data comes either from a supplied TranInfo and
 * FaMiscInfo or from an iFaDataMngr. Merge later folds a FaBillingHelper's transactions into the
 * same accounts and party accounts, re-sorts the transactions and recomputes profit. Balances
 * accumulate in place on shared Fa_Cly_Acc objects, so running classification or a merge again
 * over the same data would add the amounts twice.
 */
using System;
using System.Collections.Generic;

using System.Windows.Forms;

using cyraVel.Common;
using cyraVel.Library;

namespace ixdeVo.Library
{
    public class FaHelper
    {
        private Mst_Cly_Off mCurrentClient;
        private int mYearCN = 1;

        /// <summary>
        /// The default window runs from 1 April of Constants.PYr to 1 April of Constants.SYr, end
        /// exclusive. Constructors switch to SYr..EYr for year 2.
        /// </summary>
        private DateTime mFromDate = new DateTime(Constants.PYr, 4, 1);
        private DateTime mToDate = new DateTime(Constants.SYr, 4, 1);

        /// <summary>
        /// Holds one group collection per entry of GroupTypes.GrpTypeVal, index-aligned with it;
        /// CountProfit reads both arrays by the same index.
        /// </summary>
        private FaClyGroupColl[] mCatGroups = new FaClyGroupColl[GroupTypes.GrpTypeVal.Length];

        Dictionary<long, Fa_Cly_Group> mdicGroups;

        Dictionary<long, Fa_Cly_Acc> mdicAccounts = new Dictionary<long, Fa_Cly_Acc>();

        FaClyTransColl mFaClyTransColl = new FaClyTransColl();

        private Fa_Cly_Group[] mFaClyGroups = new Fa_Cly_Group[0];
        private Fa_Cly_Acc[] mFaClyAccs = new Fa_Cly_Acc[0];
        private Fa_Cly_Misc mFaClyMisc;
        private Fa_Cly_Tran_Mn[] mFaClyTransMns = new Fa_Cly_Tran_Mn[0];

        private FaBillingHelper mBillingHelper;

        private iFaDataMngr mFaDataMgr;
        private double mPrevYrProfit;
        private double mCurrYrProfit;

        /// <summary>
        /// Always uses the SYr..EYr window whatever pYearCN is, and takes already-retrieved data
        /// instead of calling a data manager.
        /// </summary>
        public FaHelper(int pYearCN, FaMiscInfo pMiscInfo, TranInfo pTranInfo)
        {
            this.mYearCN = pYearCN;
            this.mFromDate = new DateTime(Constants.SYr, 4, 1);
            this.mToDate = new DateTime(Constants.EYr, 4, 1);

            this.SetRetrievedData(pMiscInfo, pTranInfo);
            ClassifyIntoCollections();
            CountProfit();
        }

        public FaHelper(Mst_Cly_Off pCurrentClient, iFaDataMngr pFaDataMgr, int pYearCN)
            : this(pCurrentClient, pFaDataMgr, pYearCN, DateTime.MinValue, DateTime.MinValue)
        {

        }

        /// <summary>
        /// A pFromDate of DateTime.MinValue keeps the default window and ignores pToDate. Otherwise
        /// the from date must lie in [start, end) and the to date in (start, end] of the default
        /// window, and a reversed pair is swapped. For example, in year 2 (1 Apr SYr to 1 Apr EYr),
        /// passing 1 Jan EYr and then 1 Oct SYr gives a window of 1 Oct SYr to 1 Jan EYr.
        /// </summary>
        public FaHelper(Mst_Cly_Off pCurrentClient, iFaDataMngr pFaDataMgr, int pYearCN, DateTime pFromDate, DateTime pToDate)
        {
            this.mCurrentClient = pCurrentClient;
            this.mFaDataMgr = pFaDataMgr;
            this.mYearCN = pYearCN;
            if (mYearCN == 2)
            {
                this.mFromDate = new DateTime(Constants.SYr, 4, 1);
                this.mToDate = new DateTime(Constants.EYr, 4, 1);
            }
            if (!pFromDate.Equals(DateTime.MinValue))
            {
                if (pFromDate < mToDate && pFromDate >= mFromDate
                    && pToDate <= mToDate && pToDate > mFromDate)
                {
                    if (pToDate < pFromDate)
                    {
                        this.mFromDate = pToDate;
                        this.mToDate = pFromDate;
                    }
                    else
                    {
                        this.mFromDate = pFromDate;
                        this.mToDate = pToDate;
                    }
                }
                else
                {
                    // The two dates, formatted dd/MM/yyyy, are passed as the exception's
                    // parameter-name argument.
                    throw new ArgumentOutOfRangeException(pFromDate.ToString("dd/MM/yyyy") + " - " + pToDate.ToString("dd/MM/yyyy"), "Dates are not in range");
                }
            }

            this.RetrieveData();
            ClassifyIntoCollections();
            CountProfit();
        }

        public FaHelper(Mst_Cly_Off pCurrentClient, int pYearCN, TranInfo pTranInfo)
            : this(pCurrentClient, DateTime.MinValue, DateTime.MinValue, pYearCN, pTranInfo)
        {
        }

        /// <summary>
        /// Applies the same window rules as the data-manager constructor but takes accounts, groups
        /// and transactions from pTranInfo. mFaClyMisc and mFaDataMgr stay null.
        /// </summary>
        public FaHelper(Mst_Cly_Off pCurrentClient, DateTime pFromDate, DateTime pToDate, int pYearCN, TranInfo pTranInfo)
        {
            this.mCurrentClient = pCurrentClient;
            this.mYearCN = pYearCN;
            if (mYearCN == 2)
            {
                this.mFromDate = new DateTime(Constants.SYr, 4, 1);
                this.mToDate = new DateTime(Constants.EYr, 4, 1);
            }
            if (!pFromDate.Equals(DateTime.MinValue))
            {
                if (pFromDate < mToDate && pFromDate >= mFromDate
                    && pToDate <= mToDate && pToDate > mFromDate)
                {
                    if (pToDate < pFromDate)
                    {
                        this.mFromDate = pToDate;
                        this.mToDate = pFromDate;
                    }
                    else
                    {
                        this.mFromDate = pFromDate;
                        this.mToDate = pToDate;
                    }
                }
                else
                {
                    throw new ArgumentOutOfRangeException(pFromDate.ToString("dd/MM/yyyy") + " - " + pToDate.ToString("dd/MM/yyyy"), "Dates are not in range");
                }
            }

            this.mFaClyAccs = pTranInfo.MstClyAcc;
            this.mFaClyGroups = pTranInfo.MstClyGrp;
            this.mFaClyTransMns = pTranInfo.TranMns;
            ClassifyIntoCollections();
            CountProfit();
        }

        private void RetrieveData()
        {
            FaMiscInfo lMiscInfo = this.mFaDataMgr.FaMiscRetrieve(this.mYearCN);
            TranInfo lTransInfo = this.mFaDataMgr.FaTranRetrieve(this.mYearCN);

            this.SetRetrievedData(lMiscInfo, lTransInfo);
        }

        private void SetRetrievedData(FaMiscInfo lMiscInfo, TranInfo lTransInfo)
        {
            // Uses the first misc entry, or a new Fa_Cly_Misc when the array is null or empty.
            this.mFaClyMisc = lMiscInfo.FaClyMisc != null && lMiscInfo.FaClyMisc.Length > 0 ? lMiscInfo.FaClyMisc[0] : new Fa_Cly_Misc();

            this.mFaClyAccs = lTransInfo.MstClyAcc;
            this.mFaClyGroups = lTransInfo.MstClyGrp;
            this.mFaClyTransMns = lTransInfo.TranMns;

        }

        /// <summary>
        /// Classify all groups and accounts into arrays and collections for easier access. 
        /// </summary>
        private void ClassifyIntoCollections()
        {
            mCatGroups = Fa_Cly_Group.Classify(mFaClyGroups);
            mdicGroups = Fa_Cly_Group.Dictionary(mFaClyGroups);

            // Each account is indexed by Acc_Code, where a repeated code keeps the last account,
            // and is attached to its group. An account whose Fa_Grp_Id has no group throws
            // KeyNotFoundException.
            foreach (Fa_Cly_Acc item in mFaClyAccs)
            {
                mdicAccounts[item.Acc_Code] = item;
                mdicGroups[item.Fa_Grp_Id].FaClyAccColl.Add(item);
            }
            // Sorting runs after all accounts are attached, so each group's list is complete when
            // ordered.
            SortByOrder();

            // Every transaction goes into the collection, including those dated outside the
            // window.
            mFaClyTransColl.AddRange(mFaClyTransMns);

            Fa_Cly_Acc lAcc;
            Fa_Cly_Group lGroup;
            foreach (Fa_Cly_Tran_Mn lMain in mFaClyTransMns)
            {
                foreach (Fa_Cly_Tran_Othr lOther in lMain.OtherItems)
                {
                    // Every line's Acc_Code must belong to a loaded account, otherwise the lookup
                    // throws.
                    lAcc = mdicAccounts[lOther.Acc_Code];
                    lGroup = mdicGroups[lAcc.Fa_Grp_Id];

                    // Vouchers before the window fold into the opening balance, with Dr_Cr 0
                    // adding and any other value subtracting; for example, a credit of 500 makes
                    // Opng_Bal -500. Vouchers on or after mToDate do not affect balances.
                    if (lMain.Vchr_Date < mFromDate)
                    {
                        lAcc.Opng_Bal += (lOther.Dr_Cr == 0 ? lOther.Amount : -lOther.Amount);
                    }
                    else if (lMain.Vchr_Date < mToDate)
                    {
                        // A voucher with several lines on the same account is listed only once in
                        // that account's transactions.
                        if(!lAcc.FaClyTransColl.Contains(lMain))
                        {
                            lAcc.FaClyTransColl.Add(lMain);
                        }
                        if (lOther.Dr_Cr == 0)
                        {
                            lAcc.DrTotal += lOther.Amount;
                        }
                        else
                        {
                            lAcc.CrTotal += lOther.Amount;
                        }
                    }
                }

            }
        }

        /// <summary>
        /// Sort by name of account
        /// </summary>
        public void SortByName()
        {
            // Groups keep their group order; only the accounts inside each group are reordered by
            // name.
            foreach (FaClyGroupColl lCat in mCatGroups)
            {
                lCat.SortByGroupOrder();

                foreach (Fa_Cly_Group lGroup in lCat)
                {
                    lGroup.FaClyAccColl.SortByName();
                }
            }
        }

        /// <summary>
        /// Sort by GroupOrder of The Account
        /// </summary>
        public void SortByOrder()
        {
            // Accounts in each group are ordered by SortByGroups against mdicGroups, so the
            // dictionary must be built before this runs.
            foreach (FaClyGroupColl lCat in mCatGroups)
            {
                lCat.SortByGroupOrder();

                foreach (Fa_Cly_Group lGroup in lCat)
                {
                    lGroup.FaClyAccColl.SortByGroups(this.mdicGroups);
                }
            }
        }

        /// <summary>
        /// Count The profit
        /// </summary>
        private void CountProfit()
        {
            // Both totals restart from zero, so a call after Merge recomputes them rather than
            // adding to them.
            mCurrYrProfit = 0;
            mPrevYrProfit = 0;

            int lVal;
            FaClyGroupColl lCat;
            for (int i = 0; i < mCatGroups.Length; i++)
            {
                lVal = GroupTypes.GrpTypeVal[i];

                // Categories with type value 1 or 2 are left out of profit.
                if (1 == lVal || 2 == lVal)
                {
                    continue;
                }

                lCat = mCatGroups[i];
                foreach (Fa_Cly_Group lGroup in lCat)
                {
                    foreach (Fa_Cly_Acc lAcc in lGroup.FaClyAccColl)
                    {
                        // For type values 3 to 8, each account's ClosingBalance is subtracted from
                        // the current profit and its Prvs_Bal from the previous profit; other
                        // values add nothing. For example, one type-4 account with a
                        // ClosingBalance of 200 gives a CurrYrProfit of -200.
                        switch (lVal)
                        {
                            case 3:
                            case 5:
                            case 7:
                                this.mCurrYrProfit -= lAcc.ClosingBalance;
                                this.mPrevYrProfit -= lAcc.Prvs_Bal;
                                break;

                            case 4:
                            case 6:
                            case 8:
                                this.mCurrYrProfit -= lAcc.ClosingBalance;
                                this.mPrevYrProfit -= lAcc.Prvs_Bal;
                                break;
                        }
                    }
                }
            }
        }

        public Mst_Cly_Off CurrentClient
        {
            get { return this.mCurrentClient; }
        }

        public int YearCN
        {
            get { return this.mYearCN; }
        }

        public DateTime FromDate
        {
            get { return this.mFromDate; }
        }


        public DateTime ToDate
        {
            get { return this.mToDate; }
        }

        public double PrevYrProfit
        {
            get { return this.mPrevYrProfit; }
        }

        public double CurrYrProfit
        {
            get { return this.mCurrYrProfit; }
        }

        public FaClyGroupColl[] CategorisedGroups
        {
            get { return this.mCatGroups; }
        }

        public Dictionary<long, Fa_Cly_Group> DicGroups
        {
            get { return this.mdicGroups; }
        }

        public Dictionary<long, Fa_Cly_Acc> DicAccounts
        {
            get { return this.mdicAccounts; }
        }

        public FaClyTransColl FaClyTransColl
        {
            get { return mFaClyTransColl; }
        }

        public Boolean HasData
        {
            get
            {
                // Returns true at the first account with a nonzero opening balance or a positive
                // debit or credit total, and false when there are no accounts. Party accounts from
                // Merge are not in mFaClyAccs, so they are not checked.
                foreach (Fa_Cly_Acc lAcc in this.mFaClyAccs)
                {
                    if (lAcc.Opng_Bal != 0 || lAcc.DrTotal > 0 || lAcc.CrTotal > 0)
                    {
                        return true;
                    }
                }

                return false;
            }
        }

        public Fa_Cly_Misc FaClyMisc
        {
            get { return this.mFaClyMisc; }
        }

        public Fa_Cly_Group[] FaClyGroups
        {
            get { return this.mFaClyGroups; }
        }

        public Fa_Cly_Acc[] FaClyAccs
        {
            get { return this.mFaClyAccs; }
        }

        public Fa_Cly_Tran_Mn[] FaClyTransMns
        {
            get { return this.mFaClyTransMns; }
        }

        public FaBillingHelper BillingHelper
        {
            get { return this.mBillingHelper; }
        }

        /// <summary>
        /// Merge the billing information into FaHelper
        /// </summary>
        /// <param name="pBillingHelper"> The BillingHelper to be merged </param>
        public void Merge(FaBillingHelper pBillingHelper)
        {
            // The helper is stored even when its accounts are invalid, but nothing is posted in
            // that case.
            this.mBillingHelper = pBillingHelper;

            if (mBillingHelper.AccTypeClfn.AccountsAreValid)
            {
                // Billing transactions dated before this start are dropped. The start is 1 April
                // SYr for year 2 and 1 April PYr otherwise.
                DateTime lBillingStartDate = (mYearCN == 2) ? new DateTime(Constants.SYr, 4, 1) : new DateTime(Constants.PYr, 4, 1);
                foreach (Fa_Cly_Tran_Mn lMain in mBillingHelper.mBillingTrans)
                {
                    if (lMain.Vchr_Date >= lBillingStartDate)
                    {
                        if (lMain.Vchr_Date < this.mFromDate)
                        {

                            // Lines dated before the window go to opening balances, with the same
                            // sign rule as ClassifyIntoCollections.
                            foreach (Fa_Cly_Tran_Othr lOther in lMain.OtherItems)
                            {
                                Fa_Cly_Acc lAcc = null;
                                // An Acc_Code of -1 marks a party line, which is resolved through
                                // the billing helper's party accounts. A line with both codes -1
                                // is skipped.
                                if (lOther.Acc_Code != -1)
                                {
                                    lAcc = this.DicAccounts[lOther.Acc_Code];
                                }
                                else if (lOther.PartyAcc != -1)
                                {
                                    lAcc = mBillingHelper.mdicPartyAcc[lOther.PartyAcc];
                                }
                                if (lAcc != null)
                                {
                                    lAcc.Opng_Bal += (lOther.Dr_Cr == 0 ? lOther.Amount : -lOther.Amount);
                                }

                            }
                        }
                        else if (lMain.Vchr_Date < this.mToDate)
                        {
                            // In-window vouchers are added to the shared collection and to each
                            // account they touch. Vouchers on or after mToDate are dropped.
                            mFaClyTransColl.Add(lMain);
                            foreach (Fa_Cly_Tran_Othr lOther in lMain.OtherItems)
                            {

                                Fa_Cly_Acc lAcc = null;
                                if (lOther.Acc_Code != -1)
                                {
                                    lAcc = this.DicAccounts[lOther.Acc_Code];
                                }
                                else if (lOther.PartyAcc != -1)
                                {
                                    lAcc = mBillingHelper.mdicPartyAcc[lOther.PartyAcc];
                                }
                                if (lAcc != null)
                                {

                                    if (lOther.Dr_Cr == 0)
                                    {
                                        lAcc.DrTotal += lOther.Amount;
                                    }
                                    else
                                    {
                                        lAcc.CrTotal += lOther.Amount;
                                    }
                                    lAcc.FaClyTransColl.Add(lMain);
                                }

                            }
                        }
                    }

                }

                // Sorts the transactions by date and copies them back to the array so that
                // FaClyTransMns reflects the merge. Profit is then recomputed over the updated
                // balances.
                mFaClyTransColl.SortByDate();
                mFaClyTransMns = mFaClyTransColl.ToArray();
                CountProfit();
            }
        }
    }
}
