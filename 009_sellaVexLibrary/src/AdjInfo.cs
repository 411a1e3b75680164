/*
 * Bundles bills, receipts and the adjustments between them as three arrays that start empty rather
 * than null.
 */
using System;

namespace sellaVex.Library
{
    [Serializable]
    public class AdjInfo
    {
        public Bill_Mn[] Bills = new Bill_Mn[0];
        public Rcpt_Mn[] Rcpts = new Rcpt_Mn[0];
        public BylRcpt_Adj[] AdjMn = new BylRcpt_Adj[0];
    }
}
