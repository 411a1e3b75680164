/*
 * Holds billing receipt adjustments as a list and offers views over them: indexers filter by one
 * receipt, several receipts or a bill, and properties filter or sum their amounts. The bill
 * indexer also adds the matching adjustments' amounts into the public total fields of this
 * collection, not of the returned one, so those fields are read after the lookup. Receipt lookups
 * go through each adjustment's BelongsTo, and GetRcptsForAdjs maps adjustments back to receipts
 * through the collection passed in.
 */
using System.Collections.Generic;
using System.Linq;

namespace sellaVex.Library
{
    public class AdjColl : List<BylRcpt_Adj>
    {
        /// <summary>
        /// Running totals written only by the bill indexer; each starts at zero and is added to on
        /// every lookup, with no reset here, so a second bill lookup adds onto the first.
        /// </summary>
        public double dAdjB_TotSetOff;
        public double dAdjB_TotDisc;
        public double dAdjB_TotTdsDedctd;
        public double dAdjB_TotSTaxColld;
        public double dAdjB_TotECssColld;
        public double dAdjB_Tot;

        public AdjColl()
            : base()
        {

        }

        public AdjColl(IEnumerable<BylRcpt_Adj> pItems)
            : base(pItems)
        {

        }
        public AdjColl this[Rcpt_Mn pRcpt]
        {
            get
            {
                AdjColl lRetColl = new AdjColl();

                foreach (BylRcpt_Adj lV in this)
                {
                    if (lV.BelongsTo(pRcpt))
                    {
                        lRetColl.Add(lV);
                    }
                }

                return lRetColl;
            }
        }

        /// <summary>
        /// Concatenates the single-receipt results in the order of pRcpts; a repeated receipt, or
        /// an adjustment belonging to two listed receipts, appears more than once.
        /// </summary>
        public AdjColl this[Rcpt_Mn[] pRcpts]
        {
            get
            {
                AdjColl lRetColl = new AdjColl();

                foreach (Rcpt_Mn lV in pRcpts)
                {
                    lRetColl.AddRange(this[lV]);
                }

                return lRetColl;
            }
        }
        public AdjColl this[Bill_Mn pBill]
        {
            get
            {
                AdjColl lRetColl = new AdjColl();

                foreach (BylRcpt_Adj lV in this)
                {
                    if (lV.BelongsTo(pBill))
                    {
                        lRetColl.Add(lV);

                        dAdjB_TotSetOff += lV.Setoff_Amt;
                        dAdjB_TotDisc += lV.Adjstd_Amt;
                        dAdjB_TotTdsDedctd += lV.Tds_Dedctd;
                        dAdjB_TotSTaxColld += lV.S_Tx_Collctd;
                        dAdjB_TotECssColld += lV.EduCs_Collctd;
                    }
                }

                // For example, one matching adjustment with set-off 500, adjusted 20 and TDS 50 on
                // a fresh collection gives 570.
                dAdjB_Tot = (dAdjB_TotSetOff + dAdjB_TotDisc + dAdjB_TotTdsDedctd + dAdjB_TotSTaxColld
                    + dAdjB_TotECssColld);

                return lRetColl;
            }
        }

        public BylRcpt_Adj[] ValidAdjs
        {
            get
            {
                AdjColl lRetColl = new AdjColl();

                foreach (BylRcpt_Adj lV in this)
                {
                    // Exact comparison: an adjustment is left out only when its bills total is
                    // exactly zero.
                    if (lV.BillsTotal != 0d)
                    {
                        lRetColl.Add(lV);
                    }
                }

                return lRetColl.ToArray();
            }
        }

        /// <summary>
        /// Gives the Total of Bill Amounts for these Adjustments
        /// </summary>
        public double BillsTotal
        {
            get
            {
                double lRet = 0d;

                foreach (BylRcpt_Adj lV in this)
                {
                    lRet += lV.BillsTotal;
                }

                return lRet;
            }
        }

        /// <summary>
        /// Gives the Total of Receipt Amounts for these Adjustments
        /// </summary>
        public double RcptsTotal
        {
            get
            {
                double lRet = 0d;

                foreach (BylRcpt_Adj lV in this)
                {
                    lRet += lV.RcptTotal;
                }

                return lRet;
            }
        }

        /// <summary>
        /// The amounts adjusted and the TDS deducted, summed over these adjustments.
        /// </summary>
        public double AdjstdTds_Total
        {
            // An empty collection sums to 0.
            get { return this.Sum(lV => lV.Adjstd_Amt + lV.Tds_Dedctd); }
        }

        public RcptsColl GetRcptsForAdjs(RcptsColl mRcptsColl)
        {
            RcptsColl lRet_RcptsColl = new RcptsColl();
            Rcpt_Mn lRcpt;
            foreach (BylRcpt_Adj lV in this)
            {
                // Adjustments whose receipt the lookup does not find give null and are skipped;
                // several adjustments for one receipt add that receipt once per adjustment.
                lRcpt = mRcptsColl[lV];

                if (lRcpt != null)
                {
                    lRet_RcptsColl.Add(lRcpt);
                }
            }

            return lRet_RcptsColl;
        }
    }
}
