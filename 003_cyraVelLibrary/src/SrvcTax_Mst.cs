/*
 * Holds one master record keyed by Cust_Id and Premise_Ctr: a set of string columns plus child
 * return objects, namely the STxRetMn array of SrvcTax_Ret_Mn, an optional BlankCategory, and four
 * arrays of SrvcTax_Ret_Othr. ExtractOtherData takes a flat array of SrvcTax_Ret_Othr rows and
 * hands those for this premise, by R_Module code, either to the four master-level arrays or to the
 * matching return's OthrPymntMn and OthrPymntOthr. SetNumbering goes the other way, stamping key
 * values, module codes and P_Fix_Cd onto the children. STxRetMn must be filled before
 * ExtractOtherData runs, since its buckets are built from it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using abstraction.tattva;
using abstraction.tattva.sql;
using abstraction.tattva.sql.mysql5;
using abstraction.tattva.winforms;

namespace cyraVel.Library {
    [MysqlTable(typeof(cs0607))]
    [Serializable()]
    public class SrvcTax_Mst {
        /// <summary>
        /// These constants are passed as the size argument of DataAttribute for Assee_Tel1 and
        /// Assee_Addrs, so changing them changes those declared sizes.
        /// </summary>
        private const int TRIM_PHONE = 15;
        private const int TRIM_ADDRS = 140;
        /// <summary>
        /// Starts at -1 rather than 0; the SetNumbering methods stamp ids onto child objects only
        /// and never assign this field, so it must be set separately.
        /// </summary>
        private long mCust_Id = -1;
        private int mPremiseCtr;
        private string mAssee_Name = "";
        private string mAssee_Addrs = "";
        private string mAssee_Tel1 = "";
        private string mAssee_CodeNo = "";
        private string mLocatn_CodeNo = "";
        private string mCmmssnerate = "";
        private string mRegNo_Premise = "";
        private string mAccg_Collctrte = "";
        private string mAccg_CodeNo = "";
        private string mDivision = "";
        private string mDvsn_CodeNo = "";
        private string mRange = "";
        private string mRange_CodeNo = "";
        private string mBank_Name = "";
        private string mBank_Branch = "";
        private string mBank_CodeNo = "";
        private string mFocal_Bnk_Name = "";
        private string mFocal_Bnk_Branch = "";
        private string mFocal_Bnk_CodeNo = "";

        public SrvcTax_Mst() {
        }

        /// <summary>
        /// Cust_Id is a reference to Mst_Cly_Off with both ReferenceRule arguments set to Restrict,
        /// and it also forms the primary key together with Premise_Ctr.
        /// </summary>
        [MysqlReferenceColumn(typeof(Mst_Cly_Off), ReferenceRule.Restrict, ReferenceRule.Restrict,
            PrimaryKey=true)]
        [DataAttribute(20)]
        [TextBox(DataSourceUpdateMode=DataSourceUpdateMode.Never)]
        public long Cust_Id { get { return mCust_Id; } set { mCust_Id = value; } }

        /// <summary>
        /// Premise_Ctr also decides which rows ExtractOtherData keeps: it takes only
        /// SrvcTax_Ret_Othr rows with the same Premise_Ctr.
        /// </summary>
        [MysqlPrimaryKeyColumn]
        [DataAttribute(2)]
        [TextBox(DataSourceUpdateMode=DataSourceUpdateMode.Never)]
        public int Premise_Ctr { get { return mPremiseCtr; } set { mPremiseCtr = value; } }


        [TextBox(DataSourceUpdateMode=DataSourceUpdateMode.Never)]
        [DataAttribute(50, NullValue="")]
        [MysqlColumn(NotNull=false)]
        public string Assee_Name { get { return mAssee_Name; } set { mAssee_Name=value; } }
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [DataAttribute(TRIM_ADDRS, NullValue = "")]
        [MysqlColumn(NotNull = false)]
        public string Assee_Addrs { get { return mAssee_Addrs; } set { mAssee_Addrs=value; } }
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [MysqlColumn(NotNull = false)]
        [DataAttribute(TRIM_PHONE, NullValue = "")]
        public string Assee_Tel1 { get { return mAssee_Tel1; } set { mAssee_Tel1=value; } }

        [TextBox(DataSourceUpdateMode=DataSourceUpdateMode.Never)]
        [DataAttribute(30, NullValue="")]
        [MysqlColumn(NotNull=false)]
        public string Assee_CodeNo { get { return mAssee_CodeNo; } set { mAssee_CodeNo=value; } }

        [TextBox(DataSourceUpdateMode=DataSourceUpdateMode.Never)]
        [DataAttribute(30, NullValue="")]
        [MysqlColumn(NotNull=false)]
        public string Locatn_CodeNo { get { return mLocatn_CodeNo; } set { mLocatn_CodeNo=value; } }

        [MysqlColumn(NotNull=false)]
        [TextBox(DataSourceUpdateMode=DataSourceUpdateMode.Never)]
        [DataAttribute(30, NullValue="")]
        public string Cmmssnerate { get { return mCmmssnerate; } set { mCmmssnerate=value; } }

        [TextBox(DataSourceUpdateMode=DataSourceUpdateMode.Never)]
        [DataAttribute(30, NullValue="")]
        [MysqlColumn(NotNull=false)]
        public string RegNo_Premise { get { return mRegNo_Premise; } set { mRegNo_Premise=value; } }

        [DataAttribute(30, NullValue="")]
        [TextBox(DataSourceUpdateMode=DataSourceUpdateMode.Never)]
        [MysqlColumn(NotNull=false)]
        public string Accg_Collctrte { get { return mAccg_Collctrte; } set { mAccg_Collctrte=value; } }

        [DataAttribute(30, NullValue="")]
        [MysqlColumn(NotNull=false)]
        [TextBox(DataSourceUpdateMode=DataSourceUpdateMode.Never)]
        public string Accg_CodeNo { get { return mAccg_CodeNo; } set { mAccg_CodeNo=value; } }

        [MysqlColumn(NotNull=false)]
        [TextBox(DataSourceUpdateMode=DataSourceUpdateMode.Never)]
        [DataAttribute(30, NullValue="")]
        public string Division { get { return mDivision; } set { mDivision=value; } }

        [DataAttribute(30, NullValue="")]
        [MysqlColumn(NotNull=false)]
        [TextBox(DataSourceUpdateMode=DataSourceUpdateMode.Never)]
        public string Dvsn_CodeNo { get { return mDvsn_CodeNo; } set { mDvsn_CodeNo=value; } }

        [MysqlColumn(NotNull=false)]
        [TextBox(DataSourceUpdateMode=DataSourceUpdateMode.Never)]
        [DataAttribute(30, NullValue="")]
        public string Range { get { return mRange; } set { mRange=value; } }

        [MysqlColumn(NotNull=false)]
        [TextBox(DataSourceUpdateMode=DataSourceUpdateMode.Never)]
        [DataAttribute(30, NullValue="")]
        public string Range_CodeNo { get { return mRange_CodeNo; } set { mRange_CodeNo=value; } }

        [MysqlColumn(NotNull=false)]
        [DataAttribute(40, NullValue="")]
        [TextBox(DataSourceUpdateMode=DataSourceUpdateMode.Never)]
        public string Bank_Name { get { return mBank_Name; } set { mBank_Name=value; } }

        [DataAttribute(30, NullValue="")]
        [MysqlColumn(NotNull=false)]
        [TextBox(DataSourceUpdateMode=DataSourceUpdateMode.Never)]
        public string Bank_Branch { get { return mBank_Branch; } set { mBank_Branch=value; } }
        
        [TextBox(DataSourceUpdateMode=DataSourceUpdateMode.Never)]
        [MysqlColumn(NotNull=false)]
        [DataAttribute(30, NullValue="")]
        public string Bank_CodeNo { get { return mBank_CodeNo; } set { mBank_CodeNo=value; } }

        [TextBox(DataSourceUpdateMode=DataSourceUpdateMode.Never)]
        [DataAttribute(40, NullValue="")]
        [MysqlColumn(NotNull=false)]
        public string Focal_Bnk_Name { get { return mFocal_Bnk_Name; } set { mFocal_Bnk_Name=value; } }

        [TextBox(DataSourceUpdateMode=DataSourceUpdateMode.Never)]
        [DataAttribute(30, NullValue="")]
        [MysqlColumn(NotNull=false)]
        public string Focal_Bnk_Branch { get { return mFocal_Bnk_Branch; } set { mFocal_Bnk_Branch=value; } }

        [TextBox(DataSourceUpdateMode=DataSourceUpdateMode.Never)]
        [DataAttribute(30, NullValue="")]
        [MysqlColumn(NotNull=false)]
        public string Focal_Bnk_CodeNo { get { return mFocal_Bnk_CodeNo; } set { mFocal_Bnk_CodeNo=value; } }

        /// <summary>
        /// These auto-properties start as empty strings, matching the field initializers of the
        /// other string columns.
        /// </summary>
        [TextBox(DataSourceUpdateMode=DataSourceUpdateMode.Never)]
        [DataAttribute(7, NullValue="")]
        [MysqlColumn(NotNull=false)]
        public string Assee_Pin { get; set; } = "";

        [TextBox(DataSourceUpdateMode=DataSourceUpdateMode.Never)]
        [DataAttribute(15, NullValue="")]
        [MysqlColumn(NotNull=false)]
        public string STC_No { get; set; } = "";

        [TextBox(DataSourceUpdateMode=DataSourceUpdateMode.Never)]
        [DataAttribute(30, NullValue="")]
        [MysqlColumn(NotNull=false)]
        public string Cmmssnerate_Cd { get; set; } = "";

        /// <summary>
        /// Null by default; SetNumbering numbers it and the four master-level arrays only when it
        /// is set, and gives them all the P_Fix_Cd "100".
        /// </summary>
        private SrvcTax_Ret_Mn mBlankCategory;
        public SrvcTax_Ret_Mn BlankCategory {
            get { return mBlankCategory; } set { mBlankCategory=value; }
        }

        /// <summary>
        /// The child arrays start empty, so the loops in ExtractOtherData and SetNumbering run zero
        /// times on a fresh instance; the setters accept null, and a null array would make those
        /// loops throw.
        /// </summary>
        private SrvcTax_Ret_Mn[] mSTxRetMn = new SrvcTax_Ret_Mn[0];
        public SrvcTax_Ret_Mn[] STxRetMn {
            get { return mSTxRetMn; } set { mSTxRetMn=value; }
        }


        /// <summary>
        /// OthrCrCenvat, OthrCrEdCess, OthrCrIsd and OthrEdCessRcvd hold the rows whose R_Module is
        /// 5A, 5B, 6A and 6B respectively, as split out by ExtractOtherData and re-stamped by
        /// SetNumbering.
        /// </summary>
        private SrvcTax_Ret_Othr[] mOthrCrCenvat = new SrvcTax_Ret_Othr[0];
        public SrvcTax_Ret_Othr[] OthrCrCenvat {
            get { return mOthrCrCenvat; } set { mOthrCrCenvat=value; }
        }

        private SrvcTax_Ret_Othr[] mOthrCrEdCess = new SrvcTax_Ret_Othr[0];
        public SrvcTax_Ret_Othr[] OthrCrEdCess {
            get { return mOthrCrEdCess; } set { mOthrCrEdCess=value; }
        }
        
        private SrvcTax_Ret_Othr[] mOthrCrIsd = new SrvcTax_Ret_Othr[0];
        public SrvcTax_Ret_Othr[] OthrCrIsd {
            get { return mOthrCrIsd; } set { mOthrCrIsd=value; }
        }

        private SrvcTax_Ret_Othr[] mOthrEdCessRcvd = new SrvcTax_Ret_Othr[0];
        public SrvcTax_Ret_Othr[] OthrEdCessRcvd {
            get { return mOthrEdCessRcvd; } set { mOthrEdCessRcvd=value; }
        }

        /// <summary>
        /// Rebuilds the four master-level arrays and each return's OthrPymntMn and OthrPymntOthr
        /// from pRetOthrs, replacing what they held. Rows with a different Premise_Ctr or an
        /// unlisted R_Module are dropped, and Cust_Id is not compared. The locals share names with
        /// the properties, so the final assignments use this. to reach the properties.
        /// </summary>
        internal void ExtractOtherData(SrvcTax_Ret_Othr[] pRetOthrs) {
            SrvcTaxRetOthrColl OthrCrCenvat = new SrvcTaxRetOthrColl();
            SrvcTaxRetOthrColl OthrCrEdCess = new SrvcTaxRetOthrColl();
            SrvcTaxRetOthrColl OthrCrIsd = new SrvcTaxRetOthrColl();
            SrvcTaxRetOthrColl OthrEdCessRcvd = new SrvcTaxRetOthrColl();
            // Builds one bucket per P_Fix_Cd in STxRetMn. If two returns share a P_Fix_Cd, the
            // later assignment replaces the earlier bucket, so both returns end up reading the
            // same bucket.
            Dictionary<string, SrvcTaxCategoryClause4> lClause4 = new Dictionary<string, SrvcTaxCategoryClause4>();
            foreach (SrvcTax_Ret_Mn lRet in this.STxRetMn) {
                lClause4[lRet.P_Fix_Cd] = new SrvcTaxCategoryClause4();
            }
            foreach (SrvcTax_Ret_Othr lOthr in pRetOthrs) {
                if (lOthr.Premise_Ctr == this.Premise_Ctr) {
                    switch (lOthr.R_Module) {
                        case "5A":
                            OthrCrCenvat.Add(lOthr);
                            break;
                        case "5B":
                            OthrCrEdCess.Add(lOthr);
                            break;
                        case "6A":
                            OthrCrIsd.Add(lOthr);
                            break;
                        case "6B":
                            OthrEdCessRcvd.Add(lOthr);
                            break;
                        // A 4A or 4B row whose P_Fix_Cd has no matching return makes the
                        // dictionary indexer throw KeyNotFoundException, which aborts the call
                        // before any array is replaced. Example: with Premise_Ctr 2, a row
                        // {Premise_Ctr 2, R_Module "4A", P_Fix_Cd "101"} goes into bucket "101"
                        // and then into OthrPymntMn of the return with P_Fix_Cd "101"; the same
                        // row with Premise_Ctr 3 is skipped.
                        case "4A":
                            lClause4[lOthr.P_Fix_Cd].List4A.Add(lOthr);
                            break;
                        case "4B":
                            lClause4[lOthr.P_Fix_Cd].List4B.Add(lOthr);
                            break;
                    }
                }
            }

            this.OthrCrCenvat = OthrCrCenvat.ToArray();
            this.OthrCrEdCess = OthrCrEdCess.ToArray();
            this.OthrCrIsd = OthrCrIsd.ToArray();
            this.OthrEdCessRcvd = OthrEdCessRcvd.ToArray();

            // Every return gets both arrays assigned, so a return with no matching rows ends up
            // with empty arrays rather than keeping its old ones.
            foreach (SrvcTax_Ret_Mn lRet in this.STxRetMn) {
                lRet.OthrPymntMn = lClause4[lRet.P_Fix_Cd].List4A.ToArray();
                lRet.OthrPymntOthr = lClause4[lRet.P_Fix_Cd].List4B.ToArray();
            }
        }
        /// <summary>
        /// Stamps pCustId and pPremiseCtr onto the children and writes the same R_Module codes that
        /// ExtractOtherData routes on, so rows numbered here go back to the same places.
        /// Master-level rows get P_Fix_Cd "100" only while BlankCategory is set; without it those
        /// four arrays keep their old values. Each return keeps its own P_Fix_Cd and passes it on
        /// to its 4A and 4B rows.
        /// </summary>
        internal void SetNumbering(long pCustId, int pPremiseCtr) {
            if (this.mBlankCategory != null) {
                this.mBlankCategory.Cust_Id = pCustId;
                this.mBlankCategory.Premise_Ctr = pPremiseCtr;
                this.mBlankCategory.P_Fix_Cd = "100";
                SetNumbering(this.OthrCrCenvat, pCustId, pPremiseCtr, "5A", "100");
                SetNumbering(this.OthrCrEdCess, pCustId, pPremiseCtr, "5B", "100");
                SetNumbering(this.OthrCrIsd, pCustId, pPremiseCtr, "6A", "100");
                SetNumbering(this.OthrEdCessRcvd, pCustId, pPremiseCtr, "6B", "100");
            }
            foreach (SrvcTax_Ret_Mn lRetMn in this.STxRetMn) {
                lRetMn.Cust_Id = pCustId;
                lRetMn.Premise_Ctr = pPremiseCtr;
                SetNumbering(lRetMn.OthrPymntMn, pCustId, pPremiseCtr, "4A", lRetMn.P_Fix_Cd);
                SetNumbering(lRetMn.OthrPymntOthr, pCustId, pPremiseCtr, "4B", lRetMn.P_Fix_Cd);
            }
        }
        /// <summary>
        /// Overwrites the four key fields of each row with the given values; an empty sequence
        /// changes nothing and a null one throws.
        /// </summary>
        internal void SetNumbering(IEnumerable<SrvcTax_Ret_Othr> lOthrs, long pCustId, int pPremiseCtr, string pModule, string pFixCd) {
            foreach (SrvcTax_Ret_Othr lOthr in lOthrs) {
                lOthr.Cust_Id = pCustId;
                lOthr.Premise_Ctr = pPremiseCtr;
                lOthr.R_Module = pModule;
                lOthr.P_Fix_Cd = pFixCd;
            }
        }
    }
    /// <summary>
    /// A per-P_Fix_Cd bucket for ExtractOtherData: List4A gathers the 4A rows and List4B the 4B
    /// rows, which are later copied to the return's OthrPymntMn and OthrPymntOthr.
    /// </summary>
    public class SrvcTaxCategoryClause4 {
        public SrvcTaxRetOthrColl List4A = new SrvcTaxRetOthrColl();
        public SrvcTaxRetOthrColl List4B = new SrvcTaxRetOthrColl();
    }
}
