/*
 * Groups Anx_Tax_Pd_Ast rows into holders and into a list that can be filtered and sorted.
 * AstPdInfo sorts a mixed array into buckets by the first three characters of P_Fix_Cd. Its
 * SetCustId_Ctr then rewrites codes, customer id and a Ctr counted from 1 within each bucket.
 * Cust_Id, P_Fix_Cd and Ctr together make up the row class's MySQL key, so this numbering keeps
 * keys distinct. ChllnInfo numbers one screen's challans the same way, and ChllnColl filters and
 * orders an in-memory list. Anx_Tax_Pd_Ast maps its columns through attributes and derives Tot_Amt
 * from six amounts.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using cyraVel.Common;
using abstraction.tattva;
using abstraction.tattva.sql;
using abstraction.tattva.sql.mysql5;
using abstraction.tattva.winforms;

namespace cyraVel.Library
{
    #region AstPdInfo

    [Serializable()]
    public class AstPdInfo
    {
        /// <summary>
        /// TxTds, TxAdv and TxSa each hold many rows and are rebuilt by SplitAstModules.
        /// TxSec234_AB and PreprdBy hold one row each and start as fresh default rows rather than
        /// null.
        /// </summary>
        public Anx_Tax_Pd_Ast[] TxTds = new Anx_Tax_Pd_Ast[0];
        public Anx_Tax_Pd_Ast[] TxAdv = new Anx_Tax_Pd_Ast[0];
        public Anx_Tax_Pd_Ast[] TxSa = new Anx_Tax_Pd_Ast[0];
        public Anx_Tax_Pd_Ast TxSec234_AB = new Anx_Tax_Pd_Ast();
        public Anx_Tax_Pd_Ast PreprdBy = new Anx_Tax_Pd_Ast();
        /// <summary>
        /// No method in this class reads or writes MasterParticNotes.
        /// </summary>
        public Mst_Partic[] MasterParticNotes = new Mst_Partic[0];
        
        /// <summary>
        /// Sends '081' and any unlisted prefix to TxTds, '082' to TxAdv and '083' to TxSa. '084'
        /// and '085' replace the single rows, and 'Fbt' rows are dropped. The three arrays are
        /// rebuilt from scratch. A single row keeps its earlier value when no row has its prefix,
        /// and the last match wins when several rows do. Example: codes '082_AdvTax', '081_Others'
        /// and 'XYZ' give TxAdv one row and TxTds two.
        /// </summary>
        public void SplitAstModules(Anx_Tax_Pd_Ast[] pModul)
        {
            List<Anx_Tax_Pd_Ast> lLstTds = new List<Anx_Tax_Pd_Ast>();
            List<Anx_Tax_Pd_Ast> lLstAdv = new List<Anx_Tax_Pd_Ast>();
            List<Anx_Tax_Pd_Ast> lLstSa = new List<Anx_Tax_Pd_Ast>();
            foreach (Anx_Tax_Pd_Ast lMdl in pModul)
            {
                // Every code must be at least three characters long; Substring throws on shorter
                // ones, including the empty default of P_Fix_Cd.
                switch (lMdl.P_Fix_Cd.Substring(0, 3))
                {
                    case "Fbt":
                        break;
                    case "081":
                        lLstTds.Add(lMdl);
                        break;
                    case "082":
                        lLstAdv.Add(lMdl);
                        break;
                    case "083":
                        lLstSa.Add(lMdl);
                        break;
                    case "084":
                        TxSec234_AB = lMdl;
                        break;
                    case "085":
                        PreprdBy = lMdl;
                        break;
                    default:
                        lLstTds.Add(lMdl);
                        break;
                }

            }
            TxTds = lLstTds.ToArray();
            TxAdv = lLstAdv.ToArray();
            TxSa = lLstSa.ToArray();
        }

        /// <summary>
        /// Writes pCustId into every row and counts each bucket 1, 2, 3 on its own, so rows sharing
        /// a code get distinct Ctr values. Example: three TxTds rows get Ctr 1, 2, 3 and two TxAdv
        /// rows get 1, 2. TxTds rows keep any code they already have, so '081' codes and other
        /// codes in that bucket share one counter.
        /// </summary>
        public void SetCustId_Ctr(long pCustId)
        {
            int lCount = 1;
            foreach (Anx_Tax_Pd_Ast lTds in TxTds)
            {
                // When HasContent is false the row takes '081_Others', whose prefix
                // SplitAstModules maps back to TxTds.
                if (!lTds.P_Fix_Cd.HasContent())
                    lTds.P_Fix_Cd = "081_Others";
                lTds.Cust_Id = pCustId;
                lTds.Ctr = lCount++;
            }
            lCount = 1;
            foreach (Anx_Tax_Pd_Ast lTds in TxAdv)
            {
                // TxAdv and TxSa rows always get their bucket's fixed code, matching the '082' and
                // '083' prefixes that SplitAstModules used to pick them.
                lTds.P_Fix_Cd = "082_AdvTax";
                lTds.Cust_Id = pCustId;
                lTds.Ctr = lCount++;
            }
            lCount = 1;
            foreach (Anx_Tax_Pd_Ast lTds in TxSa)
            {
                lTds.P_Fix_Cd = "083_SaTax";
                lTds.Cust_Id = pCustId;
                lTds.Ctr = lCount++;
            }
            // Each single row gets Ctr 1 because only one exists per code. The null checks matter
            // only if a caller assigned null, since both fields start as new rows.
            if (TxSec234_AB != null)
            {
                TxSec234_AB.P_Fix_Cd = "084_234AB";
                TxSec234_AB.Cust_Id = pCustId;
                TxSec234_AB.Ctr = 1;
            }
            if (PreprdBy != null)
            {
                PreprdBy.P_Fix_Cd = "085_PriprdBy";
                PreprdBy.Cust_Id = pCustId;
                PreprdBy.Ctr = 1;
            }
        }
    }

    #endregion

    /// <summary>
    /// Challans for one customer and one challan screen's mode (2 income-tax, 3 FBT). Numbering
    /// leaves P_Fix_Cd unchanged, so Ctr must stay unique within each code for the key to hold.
    /// </summary>
    [Serializable()]
    public class ChllnInfo
    {
        /// <summary>
        /// Numbered in array order by SetCustId_Ctr.
        /// </summary>
        public Anx_Tax_Pd_Ast[] TxChln = new Anx_Tax_Pd_Ast[0];
        public Mst_Partic[] MasterParticNotes = new Mst_Partic[0];

        /// <summary>
        /// Always overwritten by the only constructor; ChllnMode exposes it read-only.
        /// </summary>
        private int mChllnMode = 2;

        public ChllnInfo(int pChllnMode)
        {
            mChllnMode = pChllnMode;
        }

        public int ChllnMode { get { return mChllnMode; } }

        /// <summary>
        /// Writes the customer id and pChllnMode into Module on every row and numbers the rows 1,
        /// 2, 3 in array order. pChllnMode is passed separately and is not compared with ChllnMode.
        /// </summary>
        public void SetCustId_Ctr(long pCustId, int pChllnMode)
        {
            int lCount = 1;
            foreach (Anx_Tax_Pd_Ast lTax in TxChln)
            {
                lTax.Cust_Id = pCustId;
                lTax.Module = pChllnMode;
                lTax.Ctr = lCount++;
            }
        }

    }

    /// <summary>
    /// Only carries a challan array; it has no numbering or filtering logic.
    /// </summary>
    [Serializable()]
    public class ChllnRegInfo
    {
        public Anx_Tax_Pd_Ast[] TxChlns = new Anx_Tax_Pd_Ast[0];
    }


    /// <summary>
    /// The filters return new collections that hold references to the same row objects, so editing
    /// a filtered row edits the original.
    /// </summary>
    public class ChllnColl : List<Anx_Tax_Pd_Ast>
    {
        public ChllnColl()
        {
        }

        public ChllnColl(IEnumerable<Anx_Tax_Pd_Ast> pChllns):
            base(pChllns)
        {
        }

        /// <summary>
        /// Keeps the list order, and returns an empty collection when no row matches.
        /// </summary>
        public ChllnColl FilterByCustId(long pCustId)
        {
            ChllnColl lRes = new ChllnColl();
            foreach (Anx_Tax_Pd_Ast lChln in this)
                if (lChln.Cust_Id == pCustId)
                    lRes.Add(lChln);
            return lRes;
        }

        /// <summary>
        /// Keeps rows whose customer and exact code both match. For code '09Chln_AdvNxt', pInstlmnt
        /// narrows the result further. A value of 0 keeps every such row, and 5 also keeps rows
        /// without a date. Otherwise a row stays when Chln_Dt lies between
        /// AdvTaxDates.sDate[pInstlmnt - 1] and sDate[pInstlmnt], both ends inclusive. Example:
        /// pInstlmnt 2 keeps dates from sDate[1] through sDate[2].
        /// </summary>
        public ChllnColl FilterByCustIdPfxcd(long pCustId, string pFxCd, int pInstlmnt)
        {
            ChllnColl lRes = new ChllnColl();
            foreach (Anx_Tax_Pd_Ast lChln in this)
                if (lChln.Cust_Id == pCustId)
                    if (lChln.P_Fix_Cd == pFxCd)
                    {
                        // Every other code starts as accepted, so only '09Chln_AdvNxt' rows are
                        // filtered by date.
                        bool lShouldAdd = (lChln.P_Fix_Cd == "09Chln_AdvNxt") ? false : true;
                        if (lChln.P_Fix_Cd == "09Chln_AdvNxt")
                        {
                            // The 0 test short-circuits before any sDate index is read. Any other
                            // value must be 1 or more and within sDate, or the array access
                            // throws. A date equal to a shared boundary matches two neighbouring
                            // installments.
                            if ((pInstlmnt == 0) ||
                                ((pInstlmnt == 5) && (!lChln.Chln_Dt.HasDate())) ||
                                ((lChln.Chln_Dt >= AdvTaxDates.sDate[pInstlmnt - 1]) && (lChln.Chln_Dt <= AdvTaxDates.sDate[pInstlmnt])))
                               lShouldAdd = true;
                        }
                        if (lShouldAdd) 
                            lRes.Add(lChln);
                    }
            return lRes;
        }

        /// <summary>
        /// Sorts the list in place by customer id, then by code using string CompareTo
        /// (culture-sensitive), then by Chln_Dt.
        /// </summary>
        public void SortByCustIdPfxcdDt()
        {
            Sort(SortByCustIdPfxcdDt);
        }

        private int SortByCustIdPfxcdDt(Anx_Tax_Pd_Ast pFirst, Anx_Tax_Pd_Ast pSecond)
        {
            int lRes = pFirst.Cust_Id.CompareTo(pSecond.Cust_Id);
            if (lRes == 0)
            {
                lRes = pFirst.P_Fix_Cd.CompareTo(pSecond.P_Fix_Cd);
                if (lRes == 0)
                    lRes = pFirst.Chln_Dt.CompareTo(pSecond.Chln_Dt);
            }

            // Clamps the result to -1, 0 or 1; List.Sort only uses the sign.
            if (lRes != 0)
                return (lRes < 0) ? -1 : 1;

            return 0;
        }
    }

    #region Anx_Tax_Pd_Ast Tbl Clz

    /// <summary>
    /// The MySQL key is Cust_Id, P_Fix_Cd and Ctr. Cust_Id also references Mst_Cly_Off, with both
    /// reference rules set to Cascade.
    /// </summary>
    [Serializable()]
    [MysqlTableAttribute(typeof(cs0607), DatabaseEngine.All)]
    public class Anx_Tax_Pd_Ast
    {
        /// <summary>
        /// Holds the same text as the P_Fix_Cd property name.
        /// </summary>
        public const string col_PFixCd = "P_Fix_Cd";

        /// <summary>
        /// Stays -1 until a customer id is written in, for example by SetCustId_Ctr.
        /// </summary>
        private long mCust_Id = -1;

        [TextBoxAttribute(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [DataAttribute(20)]
        [MysqlReferenceColumnAttribute(
            typeof(Mst_Cly_Off),
            ReferenceRule.Cascade,
            ReferenceRule.Cascade,
            PrimaryKey = true)]
        public long Cust_Id
        {
            get { return mCust_Id; }
            set { mCust_Id = value; }
        }


        private string mP_Fix_Cd = "";

        [TextBoxAttribute(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [MysqlPrimaryKeyColumn]
        [DataAttribute(20)]
        public string P_Fix_Cd
        {
            get { return mP_Fix_Cd; }
            set { mP_Fix_Cd = value; }
        }


        private int mCtr = 0;


        /// <summary>
        /// A key column with NotNull = false. SetCustId_Ctr numbers it from 1 within each group of
        /// rows.
        /// </summary>
        [TextBoxAttribute(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [DataAttribute(2)]
        [MysqlPrimaryKeyColumn(NotNull = false)]
        public int Ctr
        {
            get { return mCtr; }
            set { mCtr = value; }
        }

        private int mModule = 0;

        /// <summary>
        /// The challan screen's mode that saved the row: 2 income-tax challans, 3 FBT challans.
        /// </summary>
        [DataAttribute(1)]
        [MysqlColumnAttribute(NotNull = false)]
        public int Module
        {
            get { return mModule; }
            set { mModule = value; }
        }

        /// <summary>
        /// The six amount fields start at 0 and map a database null to 0 with two decimals; Tot_Amt
        /// adds them up.
        /// </summary>
        private double mRs_Tax = 0;

        [TextBoxAttribute(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [DataAttribute(15, NullValue = 0d, Decimals = 2)]
        [MysqlColumnAttribute(NotNull = false)]
        public double Rs_Tax
        {
            get { return mRs_Tax; }
            set { mRs_Tax = value; }
        }

        double mRs_EduCss = 0;

        [TextBoxAttribute(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [DataAttribute(15, NullValue = 0d, Decimals = 2)]
        [MysqlColumnAttribute(NotNull = false)]
        public double Rs_EduCss
        {
            get { return mRs_EduCss; }
            set { mRs_EduCss = value; }
        }

        double mRs_SurC = 0;

        [TextBoxAttribute(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [DataAttribute(15, NullValue = 0d, Decimals = 2)]
        [MysqlColumnAttribute(NotNull = false)]
        public double Rs_SurC
        {
            get { return mRs_SurC; }
            set { mRs_SurC = value; }
        }

        double mRs_Int = 0;

        [TextBoxAttribute(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [DataAttribute(15, NullValue = 0d, Decimals = 2)]
        [MysqlColumnAttribute(NotNull = false)]
        public double Rs_Int
        {
            get { return mRs_Int; }
            set { mRs_Int = value; }
        }

        double mRs_Pnlty = 0;

        [TextBoxAttribute(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [DataAttribute(15, NullValue = 0d, Decimals = 2)]
        [MysqlColumnAttribute(NotNull = false)]
        public double Rs_Pnlty
        {
            get { return mRs_Pnlty; }
            set { mRs_Pnlty = value; }
        }

        double mRs_Othrs = 0;

        [TextBoxAttribute(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [DataAttribute(15, NullValue = 0d, Decimals = 2)]
        [MysqlColumnAttribute(NotNull = false)]
        public double Rs_Othrs
        {
            get { return mRs_Othrs; }
            set { mRs_Othrs = value; }
        }

        private string mChq_No = "";

        [TextBoxAttribute(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [DataAttribute(7, NullValue = "")]
        [MysqlColumnAttribute(NotNull = false)]
        public string Chq_No
        {
            get { return mChq_No; }
            set { mChq_No = value; }
        }

        /// <summary>
        /// Starts as UtilsDate.DateBad; Chq_Dt_Str reads and writes this field through UtilsDate
        /// string conversion.
        /// </summary>
        private DateTime mChq_Dt = UtilsDate.DateBad;

        [TextBoxAttribute(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [DataAttribute(ColumnLength:-1, NullValue = "")]
        [MysqlColumnAttribute(NotNull = false)]
        public DateTime Chq_Dt
        {
            get { return mChq_Dt; }
            set { mChq_Dt = value; }
        }

        /// <summary>
        /// A text view of Chq_Dt with no Mysql column attribute; setting it parses the text back
        /// into Chq_Dt.
        /// </summary>
        [TextBoxAttribute(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [DataAttribute(10, NullValue = "")]
        public string Chq_Dt_Str
        {
            get { return UtilsDate.DateToString(Chq_Dt); }
            set { Chq_Dt = UtilsDate.StringToDate(value); }
        }

        private string mDrawn_On = "";

        [TextBoxAttribute(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [DataAttribute(50, NullValue = "")]
        [MysqlColumnAttribute(NotNull = false)]
        public string Drawn_On
        {
            get { return mDrawn_On; }
            set { mDrawn_On = value; }
        }

        private string mPymnt_Rcvd_Bnk = "";

        [TextBoxAttribute(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [DataAttribute(50, NullValue = "")]
        [MysqlColumnAttribute(NotNull = false)]
        public string Pymnt_Rcvd_Bnk
        {
            get { return mPymnt_Rcvd_Bnk; }
            set { mPymnt_Rcvd_Bnk = value; }
        }

        private string mPymnt_Rcvd_BnkBr = "";

        [TextBoxAttribute(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [DataAttribute(50, NullValue = "")]
        [MysqlColumnAttribute(NotNull = false)]
        public string Pymnt_Rcvd_BnkBr
        {
            get { return mPymnt_Rcvd_BnkBr; }
            set { mPymnt_Rcvd_BnkBr = value; }
        }

        /// <summary>
        /// Starts as UtilsDate.DateBad; FilterByCustIdPfxcd tests it with HasDate and compares it
        /// against AdvTaxDates.
        /// </summary>
        private DateTime mChln_Dt = UtilsDate.DateBad;

        [TextBoxAttribute(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [DataAttribute(ColumnLength:-1, NullValue = "")]
        [MysqlColumnAttribute(NotNull = false)]
        public DateTime Chln_Dt
        {
            get { return mChln_Dt; }
            set { mChln_Dt = value; }
        }

        /// <summary>
        /// Like Chq_Dt_Str, a text view of Chln_Dt with no Mysql column attribute.
        /// </summary>
        [TextBoxAttribute(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [DataAttribute(10, NullValue = "")]
        public string Chln_Dt_Str
        {
            get { return UtilsDate.DateToString(Chln_Dt); }
            set { Chln_Dt = UtilsDate.StringToDate(value); }
        }

        private string mBnk_BSR_Cd = "";

        [TextBoxAttribute(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [DataAttribute(12, NullValue = "")]
        [MysqlColumnAttribute(NotNull = false)]
        public string Bnk_BSR_Cd
        {
            get { return mBnk_BSR_Cd; }
            set { mBnk_BSR_Cd = value; }
        }

        private string mChln_SrlNo = "";

        [TextBoxAttribute(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [DataAttribute(10, NullValue = "")]
        [MysqlColumnAttribute(NotNull = false)]
        public string Chln_SrlNo
        {
            get { return mChln_SrlNo; }
            set { mChln_SrlNo = value; }
        }

        private string mTds_Code = "";
        [ComboBoxAttribute(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [DataAttribute(5, NullValue = "")]
        [MysqlColumnAttribute(NotNull = false)]
        public string Tds_Code
        {
            get { return mTds_Code; }
            set { mTds_Code = value; }
        }

        int mCopy_Rcvd_YN = 0;
        [TextBoxAttribute(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [DataAttribute(1, NullValue = 0)]
        [MysqlColumnAttribute(NotNull = false)]
        public int Copy_Rcvd_YN
        {
            get { return mCopy_Rcvd_YN; }
            set { mCopy_Rcvd_YN = value; }
        }

        private string mDedctr_Name = "";

        [TextBoxAttribute(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [DataAttribute(50, NullValue = "")]
        [MysqlColumnAttribute(NotNull = false)]
        public string Dedctr_Name
        {
            get { return mDedctr_Name; }
            set { mDedctr_Name = value; }
        }

        private string mDedctr_Addrs = "";

        [TextBoxAttribute(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [DataAttribute(100, NullValue = "")]
        [MysqlColumnAttribute(NotNull = false)]
        public string Dedctr_Addrs
        {
            get { return mDedctr_Addrs; }
            set { mDedctr_Addrs = value; }
        }

        private string mDedctr_City = "";

        [TextBoxAttribute(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [DataAttribute(25, NullValue = "")]
        [MysqlColumnAttribute(NotNull = false)]
        public string Dedctr_City
        {
            get { return mDedctr_City; }
            set { mDedctr_City = value; }
        }

        int mDedctr_State = 0;

        /// <summary>
        /// The deductor's state code (States); the distributed-profit rows keep the dividend type
        /// here, 1 for interim and 2 for final.
        /// </summary>
        [ComboBoxAttribute(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [DataAttribute(2, NullValue = 0)]
        [MysqlColumnAttribute(NotNull = false)]
        public int Dedctr_State
        {
            get { return mDedctr_State; }
            set { mDedctr_State = value; }
        }

        private string mDedctr_Pin = "";

        [TextBoxAttribute(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [DataAttribute(6, NullValue = "")]
        [MysqlColumnAttribute(NotNull = false)]
        public string Dedctr_Pin
        {
            get { return mDedctr_Pin; }
            set { mDedctr_Pin = value; }
        }

        private string mTds_Acc_No = "";

        [TextBoxAttribute(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [DataAttribute(10, NullValue = "")]
        [MysqlColumnAttribute(NotNull = false)]
        public string Tds_Acc_No
        {
            get { return mTds_Acc_No; }
            set { mTds_Acc_No = value; }
        }

        double mTax_Rate = 0;

        [TextBoxAttribute(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [DataAttribute(15, NullValue = 0d, Decimals = 2)]
        [MysqlColumnAttribute(NotNull = false)]
        public double Tax_Rate
        {
            get { return mTax_Rate; }
            set { mTax_Rate = value; }
        }

        double mAmt_Pd_Rcvd = 0;

        [TextBoxAttribute(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [DataAttribute(15, NullValue = 0d, Decimals = 2)]
        [MysqlColumnAttribute(NotNull = false)]
        public double Amt_Pd_Rcvd
        {
            get { return mAmt_Pd_Rcvd; }
            set { mAmt_Pd_Rcvd = value; }
        }

        double mAmt_Allwd_Cr = 0;

        [TextBoxAttribute(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [DataAttribute(15, NullValue = 0d, Decimals = 2)]
        [MysqlColumnAttribute(NotNull = false)]
        public double Amt_Allwd_Cr
        {
            get { return mAmt_Allwd_Cr; }
            set { mAmt_Allwd_Cr = value; }
        }

        /// <summary>
        /// Read-only and without a Mysql column attribute, so it is computed each time. Example:
        /// Rs_Tax 1000 and Rs_EduCss 30, with the other four amounts at 0, give 1030.
        /// </summary>
        [TextBoxAttribute(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [DataAttribute(ColumnLength:15, Decimals = 2)]
        public double Tot_Amt
        {
            get
            {
                return (Rs_Tax + Rs_EduCss + Rs_SurC + Rs_Int + Rs_Pnlty + Rs_Othrs);
            }
        }

    }

    #endregion
}
