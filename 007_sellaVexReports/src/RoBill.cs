/*
 * Holds the data and print choices for a billing report under module BILLING_01: the billing
 * client, the bills to print, company records from the supplied company info, and toggles for half
 * page, dues, year printing and letter-pad line count. The constructor passes the client info and
 * display flag to ReportOptionsBasic and fills the fields. The toggles are then changed through
 * properties that carry CheckBox and TextBox attributes. Personnel records assigned through
 * ClyPrsnl are looked up per customer by GetClyPrsnl.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using sellaVex.Library;
using cyraVel.Library;
using cyraVel.Common;
using abstraction.tattva.winforms;

namespace sellaVex.Reports
{
    public class RoBill : ReportOptionsBasic
    {

        #region Class Level Variable/s

        private iBillingClientInterface mBillClient;
        /// <summary>
        /// Starts as an empty array rather than null, and the constructor replaces it with the
        /// caller's pBills array reference.
        /// </summary>
        private Bill_Mn[] mBills = new Bill_Mn[0];
        /// <summary>
        /// Defaults are HalfPage false, BillDues and BillYrPrint true, and LetterPadLines 0.
        /// </summary>
        private bool mHalfPage;
        private bool mBillDues = true;
        private bool mBillYrPrint = true;
        private MstBylCoCol mBylCoCol = new MstBylCoCol();
        private int mLetterPadLines;
        private ClientColl mClientColl = new ClientColl();
        private Mst_Cly_Prsnl[] mClyPrsnl = new Mst_Cly_Prsnl[0];

        #endregion


        #region Initialise
        /// <summary>
        /// This function is called by report consolePadConsole_Load to initialise the data
        /// </summary>
        public RoBill(iBillingClientInterface pBillClient, Mst_Cly_Off pClientInfo,
                                        bool pDisplayReport, Bill_Mn[] pBills, MstBylCoInfo pCoInfo)
            : base(pClientInfo, eModules.BILLING_01, pDisplayReport)
        {
            mBillClient = pBillClient;
            mBills = pBills;

            // pCoInfo must not be null. Its MstCo entries are added to the collection created when
            // the field was initialised, so BylCoCol holds them as soon as the object is built.
            mBylCoCol.AddRange(pCoInfo.MstCo);
        }
        #endregion

        #region Property/ies
        public iBillingClientInterface BillClient
        {
            get { return mBillClient; }
        }

        [Browsable(false)]
        public Bill_Mn[] Bills
        {
            get { return mBills; }
        }

        public MstBylCoCol BylCoCol
        {
            get { return mBylCoCol; }
        }

        [CheckBoxAttribute()]
        [Browsable(true)]
        public bool HalfPage
        {
            get { return mHalfPage; }
            set { mHalfPage = value; }
        }

        [CheckBoxAttribute()]
        public bool BillDues
        {
            get { return mBillDues; }
            set { mBillDues = value; }
        }

        [CheckBoxAttribute()]
        public bool BillYrPrint
        {
            get { return mBillYrPrint; }
            set { mBillYrPrint = value; }
        }

        [TextBoxAttribute()]
        public int LetterPadLines
        {
            get { return mLetterPadLines; }
            set { mLetterPadLines = value; }
        }

        public ClientColl Clients
        {
            get { return mClientColl; }
        }

        /// <summary>
        /// Used to print letter for each bill
        /// </summary>
        public Mst_Cly_Prsnl[] ClyPrsnl
        {
            get { return mClyPrsnl; }
            set { mClyPrsnl = value; }
        }

        /// <summary>
        /// Checks every entry without stopping early, so when Cust_Id values repeat, the last match
        /// wins. Returns null if nothing matches or the array is empty. ClyPrsnl must not be set to
        /// null, because the loop reads it directly.
        /// </summary>
        public Mst_Cly_Prsnl GetClyPrsnl(long pCustId)
        {
            Mst_Cly_Prsnl clyPrsnl = null;
            foreach (Mst_Cly_Prsnl eachPrsnl in mClyPrsnl)
            {
                if (eachPrsnl.Cust_Id == pCustId)
                {
                    clyPrsnl = eachPrsnl;

                }
            }

            return clyPrsnl;
        }

        #endregion
    }
}
