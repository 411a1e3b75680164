/*
 * Models presumptive-income entries and a client-level container for them. Anx_Bp_Pi_Mn holds up
 * to two deemed incomes plus arrays of addition and deduction lines, and it sums them into
 * TotAddn, TotDedn and NetValue. PiInfo keeps one array per section, together with the notes.
 * SetCustIdCtr stamps keys from the top down: each entry gets the client, its section's module and
 * a counter, and then its lines copy those keys and get their own PI_IE and counter. Counters come
 * from array positions, so they are reassigned on every call.
 */
using System;
using System.Windows.Forms;
using abstraction.tattva;
using abstraction.tattva.sql;
using abstraction.tattva.sql.mysql5;
using abstraction.tattva.winforms;
using cyraVel.Common;

namespace cyraVel.Library
{
    /// <summary>
    /// One presumptive-income entry (sections 44AD, 44AE, 44AF, by PI_Modu as in iPrsmIncmModule).
    /// The key is Cust_Id, PI_Modu and PI_Ctr; Anx_Bp_Pi_Othr lines hang under it as additions
    /// (PI_IE 1) and deductions (PI_IE 2). Gross_Amt2, No_Month2 and Deemd_Incm2 are the second
    /// vehicle class of 44AE.
    /// </summary>
    [Serializable]
    [MysqlTable(typeof(cs0607), DatabaseEngine.InnoDB)]
    public class Anx_Bp_Pi_Mn
    {
        private long mCust_Id = -1;
        private int mPI_Modu = 0;
        private int mPI_Ctr = 0;
        private string mCo_Name = "";
        private double mGross_Amt = 0;
        private int mNo_Month = 0;
        private double mDeemd_Incm = 0;
        private double mGross_Amt2 = 0;
        private int mNo_Month2 = 0;
        private double mDeemd_Incm2 = 0;
        /// <summary>
        /// Both arrays start empty rather than null. Sum enumerates them, so a null array would
        /// make TotAddn, TotDedn and NetValue throw.
        /// </summary>
        private Anx_Bp_Pi_Othr[] mIndividualAddns = new Anx_Bp_Pi_Othr[0];
        private Anx_Bp_Pi_Othr[] mIndividualDedns = new Anx_Bp_Pi_Othr[0];

        [MysqlReferenceColumn(typeof(Mst_Cly_Off), ReferenceRule.Cascade, ReferenceRule.Cascade, PrimaryKey = true)]
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [Data(20, NullValue = -1L)]
        public long Cust_Id { get { return mCust_Id; } set { mCust_Id = value; } }

        [MysqlPrimaryKeyColumn(NotNull = true)]
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [Data(1)]
        public int PI_Modu { get { return mPI_Modu; } set { mPI_Modu = value; } }

        [MysqlPrimaryKeyColumn(NotNull = true)]
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [Data(2)]
        public int PI_Ctr { get { return mPI_Ctr; } set { mPI_Ctr = value; } }

        [MysqlColumn(NotNull = false)]
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [Data(50, NullValue = "")]
        public string Co_Name { get { return mCo_Name; } set { mCo_Name = value; } }

        [MysqlColumn(NotNull = false)]
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [Data(15, Decimals = 2, NullValue = 0d)]
        public double Gross_Amt { get { return mGross_Amt; } set { mGross_Amt = value; } }

        [MysqlColumn(NotNull = false)]
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [Data(2, NullValue = 0)]
        public int No_Month { get { return mNo_Month; } set { mNo_Month = value; } }

        [MysqlColumn(NotNull = false)]
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [Data(15, Decimals = 2, NullValue = 0d)]
        public double Deemd_Incm { get { return mDeemd_Incm; } set { mDeemd_Incm = value; } }

        [MysqlColumn(NotNull = false)]
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [Data(15, Decimals = 2, NullValue = 0d)]
        public double Gross_Amt2 { get { return mGross_Amt2; } set { mGross_Amt2 = value; } }

        [MysqlColumn(NotNull = false)]
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [Data(2, NullValue = 0)]
        public int No_Month2 { get { return mNo_Month2; } set { mNo_Month2 = value; } }

        [MysqlColumn(NotNull = false)]
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [Data(15, Decimals = 2, NullValue = 0d)]
        public double Deemd_Incm2 { get { return mDeemd_Incm2; } set { mDeemd_Incm2 = value; } }

        /// <summary>
        /// Carries no column attribute. The lines are separate Anx_Bp_Pi_Othr objects keyed back to
        /// this entry.
        /// </summary>
        public Anx_Bp_Pi_Othr[] IndividualAddns { get { return mIndividualAddns; } set { mIndividualAddns = value; } }

        public Anx_Bp_Pi_Othr[] IndividualDedns { get { return mIndividualDedns; } set { mIndividualDedns = value; } }

        public double TotAddn { get { return Sum(mIndividualAddns); } }

        public double TotDedn { get { return Sum(mIndividualDedns); } }

        /// <summary>
        /// Both deemed incomes, plus the additions, less the deductions.
        /// </summary>
        public double NetValue { get { return Deemd_Incm + Deemd_Incm2 + TotAddn - TotDedn; } }

        /// <summary>
        /// Adds O_Amt over the lines, and an empty array gives 0. For example, with Deemd_Incm
        /// 80000, Deemd_Incm2 20000, additions of 5000 and 1500 and a deduction of 3000, TotAddn is
        /// 6500 and NetValue is 80000 + 20000 + 6500 - 3000 = 103500.
        /// </summary>
        private static double Sum(Anx_Bp_Pi_Othr[] pItems)
        {
            double lSum = 0;
            foreach (Anx_Bp_Pi_Othr lItem in pItems) { lSum += lItem.O_Amt; }
            return lSum;
        }
    }

    /// <summary>
    /// The presumptive-income entries of a client, one array per section, with their notes.
    /// </summary>
    [Serializable]
    public class PiInfo
    {
        /// <summary>
        /// Which array holds an entry decides the PI_Modu that SetCustIdCtr gives it, so moving an
        /// entry to another array changes its module.
        /// </summary>
        public Anx_Bp_Pi_Mn[] MnItems_44AD = new Anx_Bp_Pi_Mn[0];
        public Anx_Bp_Pi_Mn[] MnItems_44AE = new Anx_Bp_Pi_Mn[0];
        public Anx_Bp_Pi_Mn[] MnItems_44AF = new Anx_Bp_Pi_Mn[0];
        public Anx_Notes AnxNotes = new Anx_Notes();
        public Mst_Anx_Notes[] MasterAnxNotes = new Mst_Anx_Notes[0];
        public Mst_Partic[] MasterParticNotes = new Mst_Partic[0];

        /// <summary>
        /// Counts only the entries. Notes alone do not make HasData true.
        /// </summary>
        public bool HasData { get { return MnItems_44AD.Length + MnItems_44AE.Length + MnItems_44AF.Length > 0; } }

        /// <summary>
        /// Gives every entry this client, its section's PI_Modu and a counter from 1 within the
        /// section; each addition and deduction line gets its parent's keys, its PI_IE and a
        /// counter from 1 within its parent's additions or deductions.
        /// </summary>
        public void SetCustIdCtr(long pCustId)
        {
            SetKeys(MnItems_44AD, pCustId, iPrsmIncmModule.AD_44);
            SetKeys(MnItems_44AE, pCustId, iPrsmIncmModule.AE_44);
            SetKeys(MnItems_44AF, pCustId, iPrsmIncmModule.AF_44);
            // The notes get the client and the BpPI module name but no counter.
            AnxNotes.Cust_Id = pCustId;
            AnxNotes.Module = eModules.BpPI.ToString();
        }

        private static void SetKeys(Anx_Bp_Pi_Mn[] pItems, long pCustId, int pModu)
        {
            // The counter restarts for each section, and PI_Modu keeps the keys apart. For
            // example, two 44AD entries and one 44AE entry become (AD_44,1), (AD_44,2) and
            // (AE_44,1).
            int lCtr = 1;
            foreach (Anx_Bp_Pi_Mn lMn in pItems)
            {
                lMn.Cust_Id = pCustId;
                lMn.PI_Modu = pModu;
                lMn.PI_Ctr = lCtr++;
                // Must run after the parent's keys are set, because the lines copy them. Run
                // earlier, the lines would take the parent's old values.
                SetKeys(lMn, lMn.IndividualAddns, iPrsmIncmSubModule.IndivAddn);
                SetKeys(lMn, lMn.IndividualDedns, iPrsmIncmSubModule.IndivDedn);
            }
        }

        private static void SetKeys(Anx_Bp_Pi_Mn pMn, Anx_Bp_Pi_Othr[] pOthr, int pIE)
        {
            // The counter restarts for each parent and for each of its two arrays, and PI_IE keeps
            // additions and deductions apart. For example, three additions get PI_SCtr 1 to 3 and
            // two deductions get 1 to 2.
            int lSCtr = 1;
            foreach (Anx_Bp_Pi_Othr lOthr in pOthr)
            {
                lOthr.Cust_Id = pMn.Cust_Id;
                lOthr.PI_Modu = pMn.PI_Modu;
                lOthr.PI_Ctr = pMn.PI_Ctr;
                lOthr.PI_IE = pIE;
                lOthr.PI_SCtr = lSCtr++;
            }
        }
    }
}
