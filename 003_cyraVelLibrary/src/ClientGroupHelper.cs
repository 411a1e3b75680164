/*
 * Keeps an array of client records and an array of group records together and answers lookups and
 * derived views over them. The two indexers scan the client array in order and return null when
 * nothing matches. DicGroups and DicClients build a new id-keyed dictionary on every read.
 * LocalDicClients builds one on its first read and then keeps it. AoCodes and WardNos collect the
 * distinct values of one client field and return them sorted.
 */
using System;
using System.Collections.Generic;

namespace cyraVel.Library
{
    /// <summary>
    /// Mainly To put two objects namely Client and Group in one place.
    /// </summary>
    public class ClientGroupHelper
    {
        /// <summary>
        /// The arrays are stored by reference and replace the empty defaults. A null argument makes
        /// every loop over it throw.
        /// </summary>
        public ClientGroupHelper(Mst_Cly_Off[] pClients, Mst_Cly_Group[] pGroups)
        {
            this.mGroups = pGroups;
            this.mClients = pClients;
        }

        /// <summary>
        /// Null until LocalDicClients is first read. It is never rebuilt, so later changes to the
        /// client array's elements do not reach it.
        /// </summary>
        Dictionary<long, Mst_Cly_Off> mLocalDicClients;
        private Mst_Cly_Group[] mGroups = new Mst_Cly_Group[] { };
        private Mst_Cly_Off[] mClients = new Mst_Cly_Off[] { };

        #region Indexer

        public Mst_Cly_Off this[string pCustCd]
        {
            get
            {
                Mst_Cly_Off cli = null;
                foreach (var item in mClients)
                {
                    // The string comparison is case-sensitive, so "tsi" does not find a client
                    // whose code is "TSI".
                    if (item.Cust_Cd.Equals(pCustCd))
                    {
                        cli = item;
                        break;
                    }
                }
                return cli;
            }
        }

        public Mst_Cly_Off this[long pCustId]
        {
            get
            {
                // If two clients share an id, the first one in array order is returned.
                Mst_Cly_Off cli = null;
                foreach (var item in mClients)
                {
                    if (item.Cust_Id == pCustId)
                    {
                        cli = item;
                        break;
                    }
                }
                return cli;
            }
        }

        #endregion

        #region Readony properties

        public Mst_Cly_Off[] Clients
        {
            get
            {
                return this.mClients;
            }
        }

        public Mst_Cly_Group[] Groups
        {
            get
            {
                return this.mGroups;
            }
        }
        #endregion

        #region Extra Derived data

        public Dictionary<long, Mst_Cly_Group> DicGroups
        {
            get
            {
                Dictionary<long, Mst_Cly_Group> dic = new Dictionary<long, Mst_Cly_Group>();
                foreach (Mst_Cly_Group g in this.mGroups)
                {
                    // The indexer assignment is used rather than Add, so a duplicate Grp_Id keeps
                    // the last group instead of throwing.
                    dic[g.Grp_Id] = g;
                }
                return dic;
            }
        }

        public Dictionary<long, Mst_Cly_Off> LocalDicClients
        {
            get
            {
                if (this.mLocalDicClients == null)
                {
                    // Copies one DicClients build, which every later call then reuses.
                    this.mLocalDicClients = DicClients;
                }
                return mLocalDicClients;
            }
        }

        public Dictionary<long, Mst_Cly_Off> DicClients
        {
            get
            {
                Dictionary<long, Mst_Cly_Off> dic = new Dictionary<long, Mst_Cly_Off>();
                foreach (Mst_Cly_Off c in this.mClients)
                {
                    dic[c.Cust_Id] = c;
                }
                return dic;
            }
        }

        public List<string> AoCodes
        {
            get
            {
                Dictionary<string, string> dic = new Dictionary<string, string>();
                foreach (Mst_Cly_Off c in this.mClients)
                {
                    string aoCode = c.Ao_Code;
                    // The dictionary acts as a set. For codes "B", "A", "B", the result is ["A",
                    // "B"].
                    if (!dic.ContainsKey(aoCode)) dic[aoCode] = aoCode;
                }
                List<string> codes = new List<string>(dic.Keys);
                codes.Sort();
                return codes;
            }
        }

        public List<string> WardNos
        {
            get
            {
                Dictionary<string, string> dic = new Dictionary<string, string>();
                foreach (Mst_Cly_Off c in this.mClients)
                {
                    var x = c.Ward_No;
                    // Uses the same distinct-then-sort approach as AoCodes, applied to Ward_No.
                    if (!dic.ContainsKey(x)) dic[x] = x;
                }
                List<string> codes = new List<string>(dic.Keys);
                codes.Sort();
                return codes;
            }
        }
        #endregion

    }
}
