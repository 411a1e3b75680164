/*
 * Defines the row type Anx_Ifos_Mn and two holders for sets of these rows. IfosInfo first splits a
 * flat array of rows into three arrays by P_Fix_Cd. SetCustId_Ctr then stamps a customer id on
 * every row and renumbers the two special groups, so SplitIfosModules should run first when both
 * are used. Anx_Ifos_Mn has stored columns plus alias properties that show the same stored values
 * under other headers for the grid layouts dt3, dt4 and dtNsc. IfosCollection is a list that can
 * filter rows by code, sort them two ways and total their amounts.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using abstraction.tattva;
using abstraction.tattva.sql;
using abstraction.tattva.sql.mysql5;
using abstraction.tattva.winforms;
using log4net;
using cyraVel.Common;

namespace cyraVel.Library
{
    [Serializable]
    public class IfosInfo
    {
        private static ILog sLogger = LogManager.GetLogger(typeof(IfosInfo));
        /// <summary>
        /// Holds rows whose P_Fix_Cd matched neither special code. All arrays start empty rather
        /// than null, so HasData and the loops in SetCustId_Ctr work before any split.
        /// </summary>
        public Anx_Ifos_Mn[] IfosMn = new Anx_Ifos_Mn[0];
        public Anx_Ifos_Mn[] IfosExp = new Anx_Ifos_Mn[0];
        public Anx_Ifos_Mn[] IfosIntPd = new Anx_Ifos_Mn[0];
        public Anx_Notes AnxNotes = new Anx_Notes();
        public Mst_Anx_Notes[] MasterAnxNotes = new Mst_Anx_Notes[0];
        public Mst_Partic[] MasterParticNotes = new Mst_Partic[0];

        /// <summary>
        /// Replaces all three arrays in one pass and keeps input order inside each group. For
        /// example, codes [A, 053ExpI, 052IntPd, 053ExpI] give IfosMn one row, IfosExp two rows and
        /// IfosIntPd one row. Matching is exact and case-sensitive. A null pModul throws at the
        /// foreach.
        /// </summary>
        public void SplitIfosModules(Anx_Ifos_Mn[] pModul)
        {
            List<Anx_Ifos_Mn> lIfosModul = new List<Anx_Ifos_Mn>();
            List<Anx_Ifos_Mn> lIfosExp = new List<Anx_Ifos_Mn>();
            List<Anx_Ifos_Mn> lIfosIntPd = new List<Anx_Ifos_Mn>();
            foreach (Anx_Ifos_Mn lIfos in pModul)
            {
                switch (lIfos.P_Fix_Cd)
                {
                    case "052IntPd":
                        lIfosIntPd.Add(lIfos);
                        break;
                    case "053ExpI":
                        lIfosExp.Add(lIfos);
                        break;
                    default:
                        lIfosModul.Add(lIfos);
                        break;
                }
            }
            IfosMn = lIfosModul.ToArray();
            IfosIntPd = lIfosIntPd.ToArray();
            IfosExp = lIfosExp.ToArray();
        }
        /// <summary>
        /// IfosMn rows keep their own codes and counters and only get the customer id. Each of the
        /// other two groups has its code re-stamped and Os_Ctr renumbered from 1. For example,
        /// three IfosExp rows become 1,2,3. Cust_Id, P_Fix_Cd and Os_Ctr form the key, so this
        /// keeps keys unique inside each group.
        /// </summary>
        public void SetCustId_Ctr(long pCustId)
        {
            foreach (Anx_Ifos_Mn l in IfosMn)
            {
                l.Cust_Id = pCustId;
            }
            int t = 1;
            foreach (Anx_Ifos_Mn l in this.IfosExp)
            {
                l.P_Fix_Cd = "053ExpI";
                l.Cust_Id = pCustId;
                l.Os_Ctr = t++;
            }
            // The counter restarts for the second group. Its rows carry a different P_Fix_Cd, so
            // equal counter values in the two groups do not clash.
            t = 1;
            foreach (Anx_Ifos_Mn l in this.IfosIntPd)
            {
                l.P_Fix_Cd = "052IntPd";
                l.Cust_Id = pCustId;
                l.Os_Ctr = t++;
            }
            {/*Call for Anx_Notes*/
                // The notes record gets the same customer id and a fixed module name taken from
                // eModules.uCHTTPM.
                this.AnxNotes.Cust_Id = pCustId;
                this.AnxNotes.Module = eModules.uCHTTPM.ToString();
            }
        }
        /// <summary>
        /// Looks only at the three row arrays; AnxNotes and the master arrays do not affect the
        /// result.
        /// </summary>
        public bool HasData
        {
            get
            {
                return IfosMn.Length > 0 || IfosExp.Length > 0 || IfosIntPd.Length > 0;
            }
        }
    }
    [Serializable]
    [MysqlTable(typeof(cs0607))]
    public class Anx_Ifos_Mn : iParameterObject
    {
        /// <summary>
        /// Stays -1 until a customer is assigned, as SetCustId_Ctr does.
        /// </summary>
        private long mCust_Id = -1;
        private string mP_Fix_Cd = "";
        private int mOs_Ctr = 0;
        private double mOs_Amt = 0;
        private double mOs_Qty = 0;
        private double mOs_Tds = 0;
        private string mP_Sections = "";
        private string mOs_Desc = "";
        private DateTime mOs_Date = UtilsDate.DateBad;

        public Anx_Ifos_Mn()
        {
        }

        /// <summary>
        /// Cust_Id, P_Fix_Cd and Os_Ctr together form the primary key. The first two also reference
        /// other tables, with cascade rules on both reference actions.
        /// </summary>
        [MysqlReferenceColumn(typeof(Mst_Cly_Off), ReferenceRule.Cascade, ReferenceRule.Cascade, PrimaryKey = true)]
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [Data(20)]
        public long Cust_Id
        {
            get
            {
                return mCust_Id;
            }
            set
            {
                mCust_Id = value;
            }
        }
        [MysqlReferenceColumn(typeof(Parameter), ReferenceRule.Cascade, ReferenceRule.Cascade, PrimaryKey = true)]
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [Data(20)]
        public string P_Fix_Cd
        {
            get
            {
                return mP_Fix_Cd;
            }
            set
            {
                mP_Fix_Cd = value;
            }
        }
        [MysqlPrimaryKeyColumn(NotNull = true)]
        [Data(4)]
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        public int Os_Ctr
        {
            get
            {
                return mOs_Ctr;
            }
            set
            {
                mOs_Ctr = value;
            }
        }
        [MysqlColumn(NotNull = false)]
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [Data(10, NullValue = "")]
        public string P_Sections
        {
            get
            {
                return mP_Sections;
            }
            set
            {
                mP_Sections = value;
            }
        }
        /// <summary>
        /// The same stored text shows as a description in the dt3 and dt4 layouts and as a
        /// certificate number in dtNsc.
        /// </summary>
        [MysqlColumn(NotNull = false)]
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [NpcCol("dt3", Header = "D e s c r i p t i o n", Width = 260, ShowParticList = true)]
        [NpcCol("dt4", Header = "D e s c r i p t i o n", Width = 290, ShowParticList = true)]
        [NpcCol("dtNsc", Header = "Certificate #", Width = 155)]
        [ParamDataColumn(new string[] { "dt3", "dt4", "dtNsc" }, Header = "D e s c r i p t i o n", Width = 290, ShowParticList = true)]
        [Data(50, NullValue = "")]
        public string Os_Desc
        {
            get
            {
                return mOs_Desc;
            }
            set
            {
                mOs_Desc = value;
            }

        }
        [MysqlColumn(NotNull = false)]
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [NpcCol("dt4", Header = "A m o u n t", Width = 110, Alignment = DataGridViewContentAlignment.MiddleRight, Format = "N2")]
        [NpcCol("dt3", Header = "A m o u n t", Width = 105, Alignment = DataGridViewContentAlignment.MiddleRight, Format = "N2")]
        [ParamDataColumn(new string[] { "dt3", "dt4" }, Width = 110, Header = "A m o u n t", Format = "N2", Alignment = "MiddleRight")]
        [Data(15, Decimals = 2, NullValue = 0d)]
        public double Os_Amt
        {
            get
            {
                return mOs_Amt;
            }
            set
            {
                mOs_Amt = value;
            }
        }
        /// <summary>
        /// Has no field of its own: it reads and writes Os_Qty. So in the dtNsc layout, the Amount
        /// column edits the stored quantity column.
        /// </summary>
        [NpcCol("dtNsc", Header = "A m o u n t", Width = 100, Alignment = DataGridViewContentAlignment.MiddleRight, Format = "N0")]
        [ParamDataColumn(new string[] { "dtNsc" }, Header = "A m o u n t", Width = 100, Format = "N2", Alignment = "MiddleRight")]
        public double Os_Nsc_Amt
        {
            get
            {
                return this.Os_Qty;
            }
            set
            {
                this.Os_Qty = value;
            }
        }
        [MysqlColumn(NotNull = false)]
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [ParamDataColumn(new string[] { "dt4" }, Width = 70, Header = "Quantity", Format = "N2", Alignment = "MiddleRight")]
        [NpcCol("dt4", Header = "Quantity", Width = 70, Alignment = DataGridViewContentAlignment.MiddleRight, Format = "N2")]
        [Data(15, Decimals = 2, NullValue = 0d)]
        public double Os_Qty
        {
            get
            {
                return mOs_Qty;
            }
            set
            {
                mOs_Qty = value;
            }
        }
        /// <summary>
        /// Converts to and from Os_Date through UtilsDate, so edits in the Purchase-Date column
        /// land in the stored date.
        /// </summary>
        [NpcCol("dtNsc", Header = "Purchase-Date", Width = 110, Format = "dd/MM/yyyy")]
        [ParamDataColumn(new string[] { "dtNsc" }, Header = "Purchase-Date", Width = 110, Format = "dd/MM/yyyy")]
        public string Os_Date_Str
        {
            get
            {
                return UtilsDate.DateToString(this.Os_Date);
            }
            set
            {
                this.Os_Date = UtilsDate.StringToDate(value);
            }
        }
        /// <summary>
        /// Aliases Os_Amt. The values shown as Interest in dtNsc are therefore the ones TotalAmount
        /// and TotNscIntAccrd add up.
        /// </summary>
        [NpcCol("dtNsc", Header = "Interest", Width = 80, Alignment = DataGridViewContentAlignment.MiddleRight, Format = "N2")]
        [ParamDataColumn(new string[] { "dtNsc" }, Header = "Interest", Width = 80, Format = "N0", Alignment = "MiddleRight")]
        public double Os_Nsc_Int
        {
            get
            {
                return this.Os_Amt;
            }
            set
            {
                this.Os_Amt = value;
            }
        }
        [MysqlColumn(NotNull = false)]
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [NpcCol("dt3", Header = "T.D.S.", Width = 80, Alignment = DataGridViewContentAlignment.MiddleRight, Format = "N0")]
        [NpcCol("dt4", Header = "T.D.S.", Width = 80, Alignment = DataGridViewContentAlignment.MiddleRight, Format = "N0")]
        [ParamDataColumn(new string[] { "dt3", "dt4" }, Header = "T.D.S.", Width = 86, Format = "N0", Alignment = "MiddleRight")]
        [Data(15, Decimals = 2, NullValue = 0d)]
        public double Os_Tds
        {
            get
            {
                return mOs_Tds;
            }
            set
            {
                mOs_Tds = value;
            }
        }
        [MysqlColumn(NotNull = false)]
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [Data(-1, NullValue = "")]
        public DateTime Os_Date
        {
            get
            {
                return mOs_Date;
            }
            set
            {
                mOs_Date = value;
            }

        }

        #region iParameterObject Members
        /// <summary>
        /// Exposes Os_Amt for iParameterObject; reading or writing it changes the same stored
        /// amount.
        /// </summary>
        public double P_Amount
        {
            get
            {
                return this.Os_Amt;
            }
            set
            {
                this.Os_Amt = value;
            }
        }

        /// <summary>
        /// Exposes Os_Ctr for iParameterObject, so it shares the key counter that SetCustId_Ctr
        /// renumbers.
        /// </summary>
        public int P_Ctr
        {
            get
            {
                return this.Os_Ctr;
            }
            set
            {
                this.Os_Ctr = value;
            }
        }
        #endregion
    }
    #region -- public class IfosCollection : List<Anx_Ifos_Mn> --
    public class IfosCollection : List<Anx_Ifos_Mn>
    {
        public IfosCollection() { }
        public IfosCollection(IEnumerable<Anx_Ifos_Mn> pItems)
            : base(pItems)
        {
        }
        /// <summary>
        /// Returns a new collection holding the same row objects whose P_Fix_Cd equals pFixCd
        /// exactly. With no match it returns an empty collection. pFixCd must not be null, because
        /// Equals is called on it.
        /// </summary>
        public IfosCollection this[string pFixCd]
        {
            get
            {
                IfosCollection lRetVal = new IfosCollection();
                foreach (Anx_Ifos_Mn l in this)
                {
                    if (pFixCd.Equals(l.P_Fix_Cd))
                        lRetVal.Add(l);
                }
                return lRetVal;
            }
        }
        /// <summary>
        /// Sorts in place by ascending Os_Ctr. List.Sort is not stable, so rows with equal counters
        /// may change their relative order.
        /// </summary>
        public void SortByCounter()
        {
            this.Sort(new Comparison<Anx_Ifos_Mn>(CompareCounter));
        }
        private int CompareCounter(Anx_Ifos_Mn lFirst, Anx_Ifos_Mn lSecond)
        {
            return lFirst.Os_Ctr - lSecond.Os_Ctr;
        }
        public void SortByDescription()
        {
            this.Sort(new Comparison<Anx_Ifos_Mn>(CompareDescription));
        }
        private int CompareDescription(Anx_Ifos_Mn lFirst, Anx_Ifos_Mn lSecond)
        {
            // string.CompareTo compares by the current culture, not ordinally, so the order can
            // depend on culture settings.
            return lFirst.Os_Desc.CompareTo(lSecond.Os_Desc);
        }
        /// <summary>
        /// Sums Os_Amt over all rows; an empty collection gives 0.
        /// </summary>
        public double TotalAmount
        {
            get
            {
                double lRetVal = 0;
                foreach (Anx_Ifos_Mn l in this)
                    lRetVal += l.Os_Amt;
                return lRetVal;
            }
        }
        public double TotalTds
        {
            get
            {
                double lRetVal = 0;
                foreach (Anx_Ifos_Mn l in this)
                    lRetVal += l.Os_Tds;
                return lRetVal;
            }
        }
        /// <summary>
        /// Adds Os_Amt only for rows dated strictly after 31 March of Constants.SYr minus six. For
        /// example, SYr 2020 gives a cutoff of 31 Mar 2014. A row dated on that day is left out,
        /// and one dated 1 Apr 2014 is counted.
        /// </summary>
        public double TotNscIntAccrd
        {
            get
            {
                DateTime lTarget = new DateTime(Constants.SYr - 6, 3, 31);
                double lRetVal = 0;
                foreach (Anx_Ifos_Mn l in this)
                    if (l.Os_Date > lTarget)
                        lRetVal += l.Os_Amt;
                return lRetVal;
            }
        }
    }
    #endregion
}
