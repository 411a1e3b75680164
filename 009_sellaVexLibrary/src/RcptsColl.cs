/*
 * A list of receipts with a running total, a lookup by adjustment and two filters. The company
 * indexer and FilterByClientId each return a new RcptsColl holding the same receipt objects, empty
 * rather than null when nothing matches.
 */
using System.Collections.Generic;

namespace sellaVex.Library
{
    public class RcptsColl : List<Rcpt_Mn>
    {
        public RcptsColl()
        {

        }

        public RcptsColl(IEnumerable<Rcpt_Mn> pRcpts)
            : base(pRcpts)
        {

        }

        /// <summary>
        /// Adds Rcpt_Amt over every receipt in list order; an empty list gives 0.
        /// </summary>
        public double Total
        {
            get
            {
                double ldTtl = 0;
                foreach (Rcpt_Mn lMn in this)
                {
                    ldTtl = ldTtl + lMn.Rcpt_Amt;
                }

                return ldTtl;
            }
        }

        /// <summary>
        /// First receipt the adjustment BelongsTo by year, company and number, or null when none
        /// matches.
        /// </summary>
        public Rcpt_Mn this[BylRcpt_Adj pAdj]
        {
            get
            {
                Rcpt_Mn lRet = null;
                foreach (Rcpt_Mn lMn in this)
                {
                    if (pAdj.BelongsTo(lMn))
                    {
                        lRet = lMn;
                        break;
                    }
                }

                return lRet;
            }
        }

        public RcptsColl FilterByClientId(long pCustId)
        {
            RcptsColl lRet = new RcptsColl();

            foreach (Rcpt_Mn lMn in this)
            {
                if (lMn.Cust_Id == pCustId)
                {
                    lRet.Add(lMn);
                }
            }

            return lRet;
        }

        /// <summary>
        /// Indexing by a long selects by company counter and returns a collection, not a single
        /// receipt.
        /// </summary>
        public RcptsColl this[long pCoCtr]
        {
            get
            {
                RcptsColl lRet = new RcptsColl();
                foreach (Rcpt_Mn lMn in this)
                {
                    if (lMn.Co_Ctr == pCoCtr)
                    {
                        lRet.Add(lMn);
                    }
                }

                return lRet;
            }
        }
    }
}
