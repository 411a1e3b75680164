/*
 * Turns each billing company's bills and receipts into accounting transactions (a Fa_Cly_Tran_Mn
 * header with line items) and collects them in mBillingTrans, which FaHelper.Merge later folds
 * into the books. ProcessBillingData walks parallel arrays of companies and their data. It sends
 * each company down the merc path (bills, then receipts with party lines and TDS or discount
 * lines) or the cash path (receipts only, without party lines). Ledger accounts are picked by
 * fixed indexes into AccountTypeClfn.mAccounts, which is built from the FaHelper's accounts, and
 * bank accounts are picked by bank code. A client's party account is created on first use and
 * cached in mdicPartyAcc, where Merge resolves party lines.
 */
using System.Collections.Generic;

using cyraVel.Library;
using cyraVel.Common;

using sellaVex.Library;

namespace ixdeVo.Library
{
    public class FaBillingHelper
    {
        /// <summary>
        /// Supplies YearCN for every posted line. In the constructor it also supplies the accounts
        /// that AccountTypeClfn is built from.
        /// </summary>
        private FaHelper mFaHelper;
        internal AccountTypeClfn mAccTypeClfn;

        /// <summary>
        /// Clients keyed by customer id. Merc bills and receipts for a customer missing from this
        /// map are not posted, and on the cash path a missing customer only changes the narration.
        /// </summary>
        private Dictionary<long, Mst_Cly_Off> mdicClients;
        /// <summary>
        /// Customer ids of bills skipped in MercBills. Key and value are the same id, so repeats
        /// collapse into one entry.
        /// </summary>
        private Dictionary<long, long> mdicMissingClients;

        /// <summary>
        /// One party account per customer id, filled by ProcessPartyAcc. Merge resolves lines with
        /// Acc_Code -1 through this map, so every PartyAcc set on a line needs an entry here.
        /// </summary>
        internal Dictionary<long, Fa_Cly_Acc> mdicPartyAcc = new Dictionary<long, Fa_Cly_Acc>();

        /// <summary>
        /// Every transaction built here, in the order it was built. Merge filters these by date and
        /// sorts them afterwards.
        /// </summary>
        internal FaClyTransColl mBillingTrans = new FaClyTransColl();
        
        public FaBillingHelper(Dictionary<long, Mst_Cly_Off>pClients, FaHelper pFaHelper)
        {
            this.mFaHelper = pFaHelper;
            // AccountTypeClfn is built from the accounts the FaHelper has already loaded, so that
            // FaHelper must be fully constructed first.
            this.mAccTypeClfn = new AccountTypeClfn(pFaHelper.FaClyAccs);

            this.mdicClients = pClients;
            this.mdicMissingClients = new Dictionary<long, long>();
        }

        public AccountTypeClfn AccTypeClfn
        {
            get { return this.mAccTypeClfn; }
        }

        public Dictionary<long, Fa_Cly_Acc> PartyAccs
        {
            get { return this.mdicPartyAcc; }
        }
        #region ProcessBillingData
        public void ProcessBillingData(Mst_Byl_Co[] pBillingCo, AdjInfo[] pBillingData)
        {
            // When AccountsAreValid is false no transactions are built at all. Merge applies the
            // same check before posting.
            if (AccTypeClfn.AccountsAreValid)
            {
                // pBillingCo and pBillingData are parallel arrays: entry i of each belongs to the
                // same company, and pBillingCo must be at least as long as pBillingData.
                for (int i = 0; i < pBillingData.Length; i++)
                {
                    Mst_Byl_Co lCurrentCo = pBillingCo[i];
                    AdjInfo lAdjInfo = pBillingData[i];
                    RcptsColl lRcptsColl = new RcptsColl(lAdjInfo.Rcpts);
                    AdjColl lAdjColl = new AdjColl(lAdjInfo.AdjMn);
                    // A Cash_Merc of 2 selects the merc path, which posts bills and routes
                    // receipts through party accounts. Any other value posts receipts only.
                    if (lCurrentCo.Cash_Merc == 2)
                    {
                        BillsColl lBillsColl = new BillsColl(lAdjInfo.Bills);
                        MercBills(lCurrentCo, lBillsColl);
                        MercRcpts(lCurrentCo, lRcptsColl, lAdjColl);
                    }
                    else
                    {
                        CashRcpts(lCurrentCo, lRcptsColl, lAdjColl);
                    }
                }
            }
        }

        void MercBills(Mst_Byl_Co lCurrentCo, BillsColl lBillsColl)
        {
            // Sorting first makes the bill transactions enter mBillingTrans in bill-date order.
            lBillsColl.SortByBillDate();

            string lNarration;
            Fa_Cly_Tran_Mn lMain;
            FaClyTransOthrColl lOthrColl;
            Fa_Cly_Tran_Othr lOther;
            long lCdChrgs, lSvcTax, lEduCess;
            foreach (Bill_Mn lBills in lBillsColl)
            {
                // Bills for unknown clients are not posted; their customer ids are recorded in
                // mdicMissingClients instead.
                if (mdicClients.ContainsKey(lBills.Cust_Id))
                {
                    lNarration = "Professional Fees for services rendered";
                    lMain = new Fa_Cly_Tran_Mn(lCurrentCo.Cust_Id, mFaHelper.YearCN, lBills.Bl_No, lBills.Bl_Dt, lBills.Tot_Net, lNarration, 0);

                    // The bill serial is appended to the company prefix to form the voucher
                    // prefix.
                    lMain.Prefix = lCurrentCo.Prefix + lBills.Bl_Srl;
                    lMain.Suffix = lCurrentCo.Sufix;

                    lOthrColl = new FaClyTransOthrColl();
                    // The first line is the party line: account code -1 with PartyAcc set to the
                    // client, carrying Tot_Net.
                    lOther = new Fa_Cly_Tran_Othr(lCurrentCo.Cust_Id, mFaHelper.YearCN, lBills.Bl_No, -1, -1, 1, 0, lBills.Tot_Net, lNarration, string.Empty, UtilsDate.DateBad);
                    lOther.PartyAcc = lBills.Cust_Id;

                    // Creates the client's party account the first time it is needed, so that
                    // Merge can resolve the party line.
                    ProcessPartyAcc(lBills.Cust_Id, lCurrentCo.Cust_Id);
                    lOthrColl.Add(lOther);
                    // The second line posts Tot_Bl to the account at index 9 of mAccounts.
                    lCdChrgs = this.mAccTypeClfn.mAccounts[9].Acc_Code;

                    lOther = new Fa_Cly_Tran_Othr(
                        lCurrentCo.Cust_Id, mFaHelper.YearCN, lBills.Bl_No, lCdChrgs, lCdChrgs, 2, 1,
                        lBills.Tot_Bl, lNarration, string.Empty, UtilsDate.DateBad);
                    lOthrColl.Add(lOther);

                    if (lBills.ServiceTax > 0.0)
                    {
                        lNarration = "Being Srvc.Tax on Profssnl.Fees transferred to STx.payable";
                        lSvcTax = mAccTypeClfn.mAccounts[5].Acc_Code;


                        lOther = new Fa_Cly_Tran_Othr(
                            lCurrentCo.Cust_Id, mFaHelper.YearCN, lBills.Bl_No, lSvcTax, lSvcTax, lOthrColl.Count + 1, 1,
                            lBills.ServiceTax, lNarration, string.Empty, UtilsDate.DateBad);
                        lOthrColl.Add(lOther);
                    }

                    if (lBills.EducCess > 0.0)
                    {
                        lNarration = "Being Eductn.Cess on Profssnl.Fees transferred to ECess payable";
                        lEduCess = mAccTypeClfn.mAccounts[4].Acc_Code;

                        lOther = new Fa_Cly_Tran_Othr(
                            lCurrentCo.Cust_Id, mFaHelper.YearCN, lBills.Bl_No, lEduCess, lEduCess, lOthrColl.Count + 1, 1,
                            lBills.EducCess, lNarration, string.Empty, UtilsDate.DateBad);
                        lOthrColl.Add(lOther);
                    }

                    lMain.OtherItems = lOthrColl.ToArray();
                    this.mBillingTrans.Add(lMain);
                }
                else
                {
                    this.mdicMissingClients[lBills.Cust_Id] = lBills.Cust_Id;
                }
            }
        }


        /// <summary>
        /// Creates a party account for pCustId under the group of the account at index 6, using the
        /// client's name, billing address and Pan_No, and caches it. A second call for the same id
        /// does nothing. pCustId must be in mdicClients or the indexer throws KeyNotFoundException,
        /// so callers check first. pFileNoId is the company's Cust_Id.
        /// </summary>
        void ProcessPartyAcc(long pCustId, long pFileNoId)
        {
            Fa_Cly_Acc lPartyAcc = null;
            if (!mdicPartyAcc.TryGetValue(pCustId, out lPartyAcc))
            {
                long lDebtorsGrpId = this.mAccTypeClfn.mAccounts[6].Fa_Grp_Id;
                Mst_Cly_Off lCurClient = mdicClients[pCustId];
                lPartyAcc = new Fa_Cly_Acc(pFileNoId, mFaHelper.YearCN, lDebtorsGrpId, pCustId, lCurClient.Cust_Nm, lCurClient.Bill_Addrs, lCurClient.Pan_No, 0, 6, 0.0, 0.0, 0.0, 1, string.Empty);
                mdicPartyAcc[pCustId] = lPartyAcc;
            }
        }

        void MercRcpts(Mst_Byl_Co lCurrentCo, RcptsColl lRcptsColl, AdjColl lAdjColl)
        {
            foreach (Rcpt_Mn lMain in lRcptsColl)
            {
                // Receipts with Cust_Id -1 or an unknown client are skipped. The && order matters:
                // MercRcptsBnk reads mdicClients[Cust_Id] for its narration, and adjustments are
                // posted only when the receipt itself was posted.
                if (lMain.Cust_Id != -1 && mdicClients.ContainsKey(lMain.Cust_Id)
                    && MercRcptsBnk(lCurrentCo, lMain))
                {
                    MercRcptsTdsDis(lCurrentCo, lMain, lAdjColl[lMain]);
                }
            }
        }

        void MercRcptsTdsDis(Mst_Byl_Co pCurrentCo, Rcpt_Mn pMain, AdjColl pAdjColl)
        {
            string lNarration;
            Fa_Cly_Tran_Mn lTran;
            FaClyTransOthrColl lOthrColl;
            Fa_Cly_Tran_Othr lOther;
            long lPfRecd, lTdsOnCmssn;
            foreach (BylRcpt_Adj lRcptAdj in pAdjColl)
            {
                if (lRcptAdj.Tds_Dedctd > 0 || lRcptAdj.Adjstd_Amt > 0)
                {
                    lNarration = "Being TDS deducted by client";
                    // The header carries the receipt's number and full receipt amount, not the
                    // adjustment amount.
                    lTran = new Fa_Cly_Tran_Mn(pCurrentCo.Cust_Id, mFaHelper.YearCN, pMain.Rcpt_No, pMain.Rcpt_Dt, pMain.Rcpt_Amt, lNarration, 0);

                    lTran.Prefix = "R";
                    lTran.Suffix = "TDS";

                    lOthrColl = new FaClyTransOthrColl();

                    lOther = null;


                    if (lRcptAdj.Adjstd_Amt > 0)
                    {
                        lNarration = "Being Fees adjusted as Discount";

                        lPfRecd = this.mAccTypeClfn.mAccounts[9].Acc_Code;

                        lOther = new Fa_Cly_Tran_Othr(pCurrentCo.Cust_Id, mFaHelper.YearCN, pMain.Rcpt_No, lPfRecd, lPfRecd, lOthrColl.Count + 1, 0,
                            lRcptAdj.Adjstd_Amt, lNarration, string.Empty, UtilsDate.DateBad);

                        lOthrColl.Add(lOther);
                    }

                    if (lRcptAdj.Tds_Dedctd > 0)
                    {
                        lNarration = "Being TDS deducted by Client";
                        lTdsOnCmssn = this.mAccTypeClfn.mAccounts[7].Acc_Code;

                        lOther = new Fa_Cly_Tran_Othr(pCurrentCo.Cust_Id, mFaHelper.YearCN, pMain.Rcpt_No, lTdsOnCmssn, lTdsOnCmssn, lOthrColl.Count + 1, 0,
                            lRcptAdj.Tds_Dedctd, lNarration, string.Empty, UtilsDate.DateBad);

                        lOthrColl.Add(lOther);
                    }

                    lNarration = "Being TDS deducted by Client";
                    lOther = new Fa_Cly_Tran_Othr(pCurrentCo.Cust_Id, mFaHelper.YearCN, pMain.Rcpt_No, -1, -1, lOthrColl.Count + 1, 1,
                            lRcptAdj.Tds_Dedctd + lRcptAdj.Adjstd_Amt, lNarration, string.Empty, UtilsDate.DateBad);
                    lOther.PartyAcc = pMain.Cust_Id;
                    ProcessPartyAcc(pMain.Cust_Id, pCurrentCo.Cust_Id);
                    lOthrColl.Add(lOther);

                    lTran.OtherItems = lOthrColl.ToArray();
                    this.mBillingTrans.Add(lTran);
                }
            }

        }

        /// <summary>
        /// Posts one receipt. Cheque receipts go to the bank account registered for Bnk_Cd and
        /// others to the account at index 2, and a party line for the client carries the same
        /// Rcpt_Amt. Returns false and posts nothing when a cheque's bank code has no account.
        /// Cust_Id must be in mdicClients because the narration indexes it directly.
        /// </summary>
        bool MercRcptsBnk(Mst_Byl_Co pCurrentCo, Rcpt_Mn lMain)
        {
            Fa_Cly_Acc lAcc = null;
            if (lMain.PayModeChq)
            {
                if (mAccTypeClfn.mBankAccounts.ContainsKey(lMain.Bnk_Cd))
                {
                    lAcc = mAccTypeClfn.mBankAccounts[lMain.Bnk_Cd];
                }
            }
            else
            {
                lAcc = mAccTypeClfn.mAccounts[2];
            }
            bool lCorrect = false;
            if (lAcc != null)
            {
                string lNarration = "Being Fees received from " + mdicClients[lMain.Cust_Id].Cust_Nm + ".";

                Fa_Cly_Tran_Mn lTran = new Fa_Cly_Tran_Mn(pCurrentCo.Cust_Id, mFaHelper.YearCN, lMain.Rcpt_No, lMain.Rcpt_Dt, lMain.Rcpt_Amt, lNarration, 0);

                lTran.Prefix = "R";

                FaClyTransOthrColl lOtherColl = new FaClyTransOthrColl();

                Fa_Cly_Tran_Othr lOther;
                lOther = new Fa_Cly_Tran_Othr(pCurrentCo.Cust_Id, mFaHelper.YearCN, lMain.Rcpt_No, lAcc.Acc_Code, lAcc.Acc_Code, 1, 0, lMain.Rcpt_Amt, lNarration, string.Empty, UtilsDate.DateBad);
                lOtherColl.Add(lOther);

                lOther = new Fa_Cly_Tran_Othr(pCurrentCo.Cust_Id, mFaHelper.YearCN, lMain.Rcpt_No, -1, -1, 2, 1, lMain.Rcpt_Amt, lNarration, string.Empty, UtilsDate.DateBad);
                lOther.PartyAcc = lMain.Cust_Id;
                ProcessPartyAcc(lMain.Cust_Id, pCurrentCo.Cust_Id);
                lOtherColl.Add(lOther);

                lTran.OtherItems = lOtherColl.ToArray();
                this.mBillingTrans.Add(lTran);

                lCorrect = true;
            }

            return lCorrect;
        }

        void CashRcpts(Mst_Byl_Co pCurrentCo, RcptsColl lRcptsColl, AdjColl lAdjColl)
        {
            // There is no client check here: the cash helpers fall back to generic narrations for
            // unknown clients, and the cash path never creates party accounts.
            foreach (Rcpt_Mn lMain in lRcptsColl)
            {
                if (CashRcptsBnk(pCurrentCo, lMain))
                {
                    CashRcptsTds(pCurrentCo, lMain, lAdjColl[lMain]);
                }
            }
        }

        void CashRcptsTds(Mst_Byl_Co lCurrentCo, Rcpt_Mn lMain, AdjColl pAdjs)
        {

            string lNarration;
            Fa_Cly_Tran_Mn lTran;
            FaClyTransOthrColl lOthrColl;
            long lTdsOnCmssn;
            Fa_Cly_Tran_Othr lOther;
            long lPfRecd;

            foreach (BylRcpt_Adj lRcptAdj in pAdjs)
            {
                if ( lRcptAdj.Tds_Dedctd > 0)
                {
                    lNarration = mdicClients.ContainsKey(lMain.Cust_Id) ? "Being TDS deducted by " + mdicClients[lMain.Cust_Id].Cust_Nm : "Being TDS deducted by client";
                    lTran = new Fa_Cly_Tran_Mn(lCurrentCo.Cust_Id, mFaHelper.YearCN, lMain.Rcpt_No, lMain.Rcpt_Dt, lMain.Rcpt_Amt, lNarration, 0);

                    lTran.Prefix = "R";
                    lTran.Suffix = "TDS";

                    lOthrColl = new FaClyTransOthrColl();

                    lTdsOnCmssn = mAccTypeClfn.mAccounts[7].Acc_Code;

                    lOther = new Fa_Cly_Tran_Othr(lCurrentCo.Cust_Id, mFaHelper.YearCN, lMain.Rcpt_No, lTdsOnCmssn, lTdsOnCmssn, 1, 0,
                        lRcptAdj.Tds_Dedctd, lNarration, string.Empty, UtilsDate.DateBad);

                    lOthrColl.Add(lOther);

                    lPfRecd = this.mAccTypeClfn.mAccounts[9].Acc_Code;

                    lOther = new Fa_Cly_Tran_Othr(lCurrentCo.Cust_Id, mFaHelper.YearCN, lMain.Rcpt_No, lPfRecd, lPfRecd, 2, 1,
                        lRcptAdj.Tds_Dedctd, lNarration, string.Empty, UtilsDate.DateBad);

                    lOthrColl.Add(lOther);

                    lTran.OtherItems = lOthrColl.ToArray();
                    this.mBillingTrans.Add(lTran);
                }

            }
        }

        /// <summary>
        /// Uses the same account choice as MercRcptsBnk and also returns false for an unknown bank
        /// code. Here, though, the second line goes to the account at index 9 rather than a party
        /// account, and an unknown client only changes the narration.
        /// </summary>
        bool CashRcptsBnk(Mst_Byl_Co pCurrentCo, Rcpt_Mn lMain)
        {
            Fa_Cly_Acc lAcc = null;
            if (lMain.PayModeChq)
            {
                if (mAccTypeClfn.mBankAccounts.ContainsKey(lMain.Bnk_Cd))
                {
                    lAcc = mAccTypeClfn.mBankAccounts[lMain.Bnk_Cd];
                }
            }
            else
            {
                lAcc = mAccTypeClfn.mAccounts[2];
            }
            bool lCorrect = false;
            if (lAcc != null)
            {
                string lNarration = mdicClients.ContainsKey(lMain.Cust_Id) ? "Being Fees received from " + mdicClients[lMain.Cust_Id].Cust_Nm + "." : "Being Fees received.";

                Fa_Cly_Tran_Mn lTran = new Fa_Cly_Tran_Mn(pCurrentCo.Cust_Id, mFaHelper.YearCN, lMain.Rcpt_No, lMain.Rcpt_Dt, lMain.Rcpt_Amt, lNarration, 0);

                lTran.Prefix = "R";

                FaClyTransOthrColl lOtherColl = new FaClyTransOthrColl();

                Fa_Cly_Tran_Othr lOther;
                lOther = new Fa_Cly_Tran_Othr(pCurrentCo.Cust_Id, mFaHelper.YearCN, lMain.Rcpt_No, lAcc.Acc_Code, lAcc.Acc_Code, 1, 0, lMain.Rcpt_Amt, lNarration, string.Empty, UtilsDate.DateBad);
                lOtherColl.Add(lOther);

                long lPfRecd = this.mAccTypeClfn.mAccounts[9].Acc_Code;

                lOther = new Fa_Cly_Tran_Othr(pCurrentCo.Cust_Id, mFaHelper.YearCN, lMain.Rcpt_No, lPfRecd, lPfRecd, 2, 1, lMain.Rcpt_Amt, lNarration, string.Empty, UtilsDate.DateBad);
                lOtherColl.Add(lOther);

                lTran.OtherItems = lOtherColl.ToArray();
                this.mBillingTrans.Add(lTran);

                lCorrect = true;
            }

            return lCorrect;
        }
        #endregion ProcessBillingData
    }
}
