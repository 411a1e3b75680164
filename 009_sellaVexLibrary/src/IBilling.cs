/*
 * Declares the billing contracts: a remote server whose every method takes a session key first, a
 * client-side data manager with mostly the same calls minus that key, a report manager of report
 * actions, and a client interface bundling the data and report managers. Retrieve calls return
 * Info objects of the kind the matching Save calls take back.
 */
using System;
using System.Data;
using cyraVel.Library;

namespace sellaVex.Library
{
    public interface iEnterpriseRemoteBillingServer : iBasicEnterpriseRemoteServer
    {
        MstBylCoInfo MstBylCoRetrieve(long pSessionKey);
        void MstBylCoSave(long pSessionKey, MstBylCoInfo pInfo);
        void MstBylCoDelete(long pSessionKey, MstBylCoInfo pInfo);

        MstCategInfo MstBylCatgryRetrieve(long pSessionKey);
        void MstBylCatgrySave(long pSessionKey, MstCategInfo pInfo);

        MstBParticInfo MstBylParticRetrieve(long pSessionKey);
        void MstBylParticSave(long pSessionKey, MstBParticInfo pInfo);

        BillInfo BillRetrieve(long pSessionKey, long pCoCtr, Int32 pYear);
        void BillSave(long pSessionKey, BillInfo pInfo);
        Int32 BillMaxBillNo(long pSsnKey, MaxBillNoOpts pOptions);
        void BillDelete(long pSessionKey, Bill_Mn pCurrentBill);

        RcptInfo RcptRetrieve(long pSessionKey, long pCoCtr, Int32 pYear);
        void RcptSave(long pSessionKey, RcptInfo pInfo);
        /// <summary>
        /// The third parameter here is a customer id, while the data manager's BankAccounts takes a
        /// company counter in that place.
        /// </summary>
        DataTable BankAccounts(long pSessionKey, Int32 pYearCN, long pCustId);

        Int32 MaxRcptNo(long pSsnKey, MaxRcptNoOpts pOptions);

        AdjInfo AdjRetrieve(long pSessionKey, long pCoCtr);
        /// <summary>
        /// This overload also takes a client record; the data manager's group-wise AdjRetrieve has
        /// no client parameter.
        /// </summary>
        AdjInfo AdjRetrieve(long pSessionKey, bool pGroupWise, Mst_Cly_Off lClient, long pCoCtr);
        void AdjSave(long pSessionKey, AdjInfo pInfo);

        /// <summary>
        /// Takes a query as plain text and returns its result as a DataTable.
        /// </summary>
        DataTable ExecuteSelect(long pSessionKey, string pQuery);
    }

    public interface iBillingClientInterface
    {
        iBillingDataMgr DataMgr { get; }
        iBillingReportManager ReportMgr { get; }
    }

    /// <summary>
    /// Report actions return nothing; Bill and Receipt take the selected records and a flag for
    /// displaying the report, and the rest take no arguments.
    /// </summary>
    public interface iBillingReportManager
    {
        void Bill(bool pDisplayReport, Bill_Mn[] pSelectedBills);
        void Receipt(bool pDisplayReport, Rcpt_Mn[] pSelectedRcpts, long pCoCtr);

        void BillRegister();
        void PndgBillReg();
        void PymntReminder();
        void SrvcTaxChargedReg();
        void ClyNotBilled();

        void RcptRegister();
        void SrvcTaxCollctdReg();

        void AdjRegister();

        void Bill4Categ();
    }

    public interface iBillingDataMgr
    {
        DataTable ExecuteSelect(string pQuery);

        MstBylCoInfo MstBylCoRetrieve();
        void MstBylCoSave(MstBylCoInfo pInfo);
        void MstBylCoDelete(MstBylCoInfo pInfo);

        MstCategInfo MstBylCatgryRetrieve();
        void MstBylCatgrySave(MstCategInfo pInfo);

        MstBParticInfo MstBylParticRetrieve();
        void MstBylParticSave(MstBParticInfo pInfo);

        BillInfo BillRetrieve(long pCoCtr, Int32 pYear);
        void BillSave(BillInfo lInfo);
        Int32 BillMaxBillNo(MaxBillNoOpts pOptions);
        void BillDelete(Bill_Mn CurrentBill);

        RcptInfo RcptRetrieve(long pCoCtr, Int32 pYear);
        void RcptSave(RcptInfo lInfo);
        DataTable BankAccounts(Int32 pYearCN, long pCoCtr);
        Int32 MaxRcptNo(MaxRcptNoOpts pOptions);

        AdjInfo AdjRetrieve(bool pGroupWise, long pCoCtr);
        void AdjSave(AdjInfo lInfo);
        AdjInfo AdjRetrieve(long pCoCtr);
    }
}
