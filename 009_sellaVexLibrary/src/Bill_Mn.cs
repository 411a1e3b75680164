/*
 * Models a bill header stored as a MySQL row keyed by company counter, financial year, serial and
 * number, and derives the tax, cess, net and balance figures from its stored totals. The three
 * rounded tax and cess getters feed both Tot_Net and STax_EdCss, and Balance subtracts
 * TotalSetoff, which has no attributes and must be filled by the caller. OtherItems holds the
 * bill's line items, attached by BillInfo.SetBylItems through BillMainKey. Customer code and name
 * have no Mysql column attribute, and the group fields have none at all.
 */
using System;
using abstraction.tattva;
using abstraction.tattva.sql;
using abstraction.tattva.sql.mysql5;
using cyraVel.Common;
using cyraVel.Library;

namespace sellaVex.Library
{
    [Serializable]
    [MysqlTable(typeof(csBilling), DatabaseEngine.InnoDB)]
    public class Bill_Mn : iCustDetails, iGrpDetails
    {
        private long mCo_Ctr = -1;
        private int mBl_Fin_Yr = Constants.SYr;
        private string mBl_Srl = "A";
        private int mBl_No;
        private DateTime mBl_Dt = UtilsDate.DateBad;
        private long mCust_Id = -1;
        private double mTot_Bl = 0;
        private double mTot_STx = 0;
        private double mSTx_Pc = 0;
        private double mTot_EduCs = 0;
        private double mEduCs_Pc = 0;
        private double mEduCs_Pc2 = 0;
        private double mTot_EduCs2 = 0;
        private string mPrefix = "";
        private string mSufix = "";
        private string mCust_Cd = "";
        private string mCust_Nm = "";
        private Bill_Othr[] mOtherItems = new Bill_Othr[0];

        private double mTotalSetoff = 0;

        private long mGrpId = -1;
        private string mGrpCode = string.Empty;
        private string mGrpName = string.Empty;

        /// <summary>
        /// First part of the composite primary key (Co_Ctr, Bl_Fin_Yr, Bl_Srl, Bl_No); it
        /// references Mst_Byl_Co with Cascade given for both reference rules.
        /// </summary>
        [DataAttribute(20)]
        [MysqlReferenceColumn(typeof(Mst_Byl_Co), ReferenceRule.Cascade, ReferenceRule.Cascade, PrimaryKey = true)]
        public long Co_Ctr
        {
            get { return mCo_Ctr; }
            set { mCo_Ctr = value; }
        }

        [DataAttribute(4)]
        [MysqlPrimaryKeyColumn(NotNull = true)]
        public int Bl_Fin_Yr
        {
            get { return mBl_Fin_Yr; }
            // A year of 0 is stored as Constants.SYr, so the field never keeps 0; any other value,
            // negative included, is kept as given.
            set { mBl_Fin_Yr = (value == 0) ? Constants.SYr : value; }
        }

        /// <summary>
        /// Year 2023 gives "23-24", the width of the registers' year column.
        /// </summary>
        public string Bl_ShortFinYr
        {
            get { return Bl_Fin_Yr_Str.Substring(2); }
        }

        public string Bl_Fin_Yr_Str
        {
            get
            {
                // Needs Bl_Fin_Yr + 1 to have at least four digits for Substring(2, 2); 2023 gives
                // "2023-24".
                string lToStr = (mBl_Fin_Yr + 1).ToString().Substring(2, 2);
                return mBl_Fin_Yr + "-" + lToStr;
            }
        }
        [DataAttribute(1)]
        [MysqlPrimaryKeyColumn(NotNull = true)]
        public string Bl_Srl
        {
            get { return mBl_Srl; }
            set { mBl_Srl = value; }
        }
        [DataAttribute(5)]
        [MysqlPrimaryKeyColumn(NotNull = true)]
        public int Bl_No
        {
            get { return mBl_No; }
            set { mBl_No = value; }
        }
        [DataAttribute(20)]
        [MysqlColumn(NotNull = true)]
        public long Cust_Id
        {
            get { return mCust_Id; }
            set { mCust_Id = value; }
        }

        [MysqlColumn(NotNull = true)]
        [DataAttribute(-1)]
        public DateTime Bl_Dt
        {
            get { return mBl_Dt; }
            set { mBl_Dt = value; }
        }

        [DataAttribute(10, NullValue = "")]
        public string Bl_Dt_Str
        {
            // Text view of Bl_Dt through UtilsDate; setting it replaces Bl_Dt, so the two always
            // stay in step.
            get
            {
                return UtilsDate.DateToString(this.Bl_Dt);
            }
            set
            {
                this.Bl_Dt = UtilsDate.StringToDate(value);
            }
        }

        [DataAttribute(15, Decimals = 2)]
        [MysqlColumn(NotNull = true)]
        public double Tot_Bl
        {
            get { return mTot_Bl; }
            set { mTot_Bl = value; }
        }

        [DataAttribute(15, Decimals = 2, NullValue = 0d)]
        [MysqlColumn(NotNull = false)]
        public double Tot_STx
        {
            get { return mTot_STx; }
            set { mTot_STx = value; }
        }


        [DataAttribute(5, Decimals = 2, NullValue = 0d)]
        [MysqlColumn(NotNull = false)]
        public double STx_Pc
        {
            get { return mSTx_Pc; }
            set { mSTx_Pc = value; }
        }

        [DataAttribute(15, Decimals = 2, NullValue = 0d)]
        [MysqlColumn(NotNull = false)]
        public double Tot_EduCs
        {
            get { return mTot_EduCs; }
            set { mTot_EduCs = value; }
        }

        [DataAttribute(5, Decimals = 2, NullValue = 0d)]
        [MysqlColumn(NotNull = false)]
        public double EduCs_Pc
        {
            get { return mEduCs_Pc; }
            set { mEduCs_Pc = value; }
        }

        [DataAttribute(5, Decimals = 2, NullValue = 0d)]
        [MysqlColumn(NotNull = false)]
        public double EduCs_Pc2
        {
            get { return mEduCs_Pc2; }
            set { mEduCs_Pc2 = value; }
        }

        [DataAttribute( 15, Decimals = 2, NullValue = 0d)]
        [MysqlColumn(NotNull = false)]
        public double Tot_EduCs2
        {
            get { return mTot_EduCs2; }
            set { mTot_EduCs2 = value; }
        }

        [DataAttribute(6, NullValue = "")]
        [MysqlColumn(NotNull = false)]
        public string Prefix
        {
            get { return mPrefix; }
            set { mPrefix = value; }
        }

        [DataAttribute(6, NullValue = "")]
        [MysqlColumn(NotNull = false)]
        public string Sufix
        {
            get { return mSufix; }
            set { mSufix = value; }
        }

        public string Srl_BillNo
        {
            get
            {
                // Serial "A" and number 17 give "A-17".
                return Bl_Srl + "-" + Bl_No;
            }
        }

        public double BillAmtWoSTax
        {
            get
            {
                // Tot_Bl less Tot_STx: Tot_Bl 1000 and Tot_STx 800 give 200.
                return Tot_Bl - Tot_STx;
            }
        }

        public double ServiceTax
        {
            // Treats Tot_STx as the base and STx_Pc as a percentage: base 1000 at 12 gives 120,
            // then passed to FormatHelper.Rounding with 0.
            get { return FormatHelper.Rounding(Tot_STx * STx_Pc / 100, 0); }
        }

        public double EducCess
        {
            get { return FormatHelper.Rounding(Tot_EduCs * EduCs_Pc / 100, 0); }
        }

        /// <summary>
        /// The higher education cess, the same pattern on Tot_EduCs2 and EduCs_Pc2.
        /// </summary>
        public double EducCessHghr
        {
            get { return FormatHelper.Rounding(Tot_EduCs2 * EduCs_Pc2 / 100, 0); }
        }

        public double STax_EdCss
        {
            // Sum of the same three rounded figures that Tot_Net adds, so Tot_Net equals Tot_Bl
            // plus this.
            get { return ServiceTax + EducCess + EducCessHghr; }
        }

        /// <summary>
        /// Tot_Bl 1000, ServiceTax 120, EducCess 2 and EducCessHghr 1 give 1123.
        /// </summary>
        public double Tot_Net
        {
            get
            {
                return Tot_Bl + ServiceTax + EducCess + EducCessHghr;
            }
        }

        /// <summary>
        /// Not mapped by any attribute, so it stays 0 until a caller sets it, and until then
        /// Balance equals Tot_Net.
        /// </summary>
        public double TotalSetoff
        {
            get { return mTotalSetoff; }
            set { mTotalSetoff = value; }
        }

        /// <summary>
        /// Cust_Cd and Cust_Nm have a DataAttribute but no Mysql column; BillsColl.SortByClientCd
        /// sorts on Cust_Cd after calling Mst_Cly_Off.AssignCustDetails.
        /// </summary>
        [DataAttribute(7, NullValue = "")]
        public string Cust_Cd
        {
            get { return mCust_Cd; }
            set { mCust_Cd = value; }
        }

        [DataAttribute(50, NullValue = "")]
        public string Cust_Nm
        {
            get { return mCust_Nm; }
            set { mCust_Nm = value; }
        }

        public double Balance
        {
            get
            {
                // Tot_Net 1123 with TotalSetoff 1000 gives 123; a negative result means more was
                // set off than the net total.
                return Tot_Net - TotalSetoff;
            }
        }

        /// <summary>
        /// Starts as an empty array; BillInfo.SetBylItems replaces it with the matched items sorted
        /// by Bl_Ctr.
        /// </summary>
        public Bill_Othr[] OtherItems
        {
            get { return mOtherItems; }
            set { mOtherItems = value; }
        }

        public string BillMainKey
        {
            get
            {
                // Colon-joined primary key: company 5, year 2023, serial A and bill 17 give
                // "5:2023:A:17". Bill_Othr builds the same format, which is what lets
                // BillInfo.SetBylItems match items to bills.
                return Co_Ctr + ":" + Bl_Fin_Yr + ":" + Bl_Srl + ":" + Bl_No;
            }
        }


        /// <summary>
        /// The group fields carry no data or Mysql attributes, so they start at -1 and empty and
        /// change only when callers set them.
        /// </summary>
        public long Grp_Id
        {
            get
            {
                return mGrpId;
            }
            set
            {
                mGrpId = value;
            }
        }

        public string Grp_Code
        {
            get
            {
                return mGrpCode;
            }
            set
            {
                mGrpCode = value;
            }
        }

        public string Grp_Name
        {
            get
            {
                return mGrpName;
            }
            set
            {
                mGrpName = value;
            }
        }
    }
}
