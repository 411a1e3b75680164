using System;
using System.Collections.Generic;
using cyraVel.Common;

namespace cyraVel.Library
{
    /// <summary>
    /// Clients for the registers, labels and mailings, with the sorts and filters of their
    /// options. Each filter returns a new collection; each sort orders this one.
    /// </summary>
    [Serializable]
    public class ClientColl : List<Mst_Cly_Off>
    {
        public ClientColl() { }
        public ClientColl(IEnumerable<Mst_Cly_Off> pClients) : base(pClients) { }

        /// <summary>
        /// The client with the Cust_Id; null when none has it.
        /// </summary>
        public Mst_Cly_Off this[long pCustId] { get { return Find(delegate(Mst_Cly_Off c) { return c.Cust_Id == pCustId; }); } }

        private ClientColl Where(Predicate<Mst_Cly_Off> pMatch)
        {
            return new ClientColl(FindAll(pMatch));
        }

        public ClientColl FilterByGroupId(long pGrpId) { return Where(delegate(Mst_Cly_Off c) { return c.Grp_Id == pGrpId; }); }
        public ClientColl FilterByAoCode(string pAoCode) { return Where(delegate(Mst_Cly_Off c) { return c.Ao_Code == pAoCode; }); }
        public ClientColl FilterByWardNo(string pWardNo) { return Where(delegate(Mst_Cly_Off c) { return c.Ward_No == pWardNo; }); }
        public ClientColl FilterByStatus(string pStatus) { return Where(delegate(Mst_Cly_Off c) { return c.Status == pStatus; }); }

        public void SortByCustCd() { Sort(delegate(Mst_Cly_Off a, Mst_Cly_Off b) { return string.Compare(a.Cust_Cd, b.Cust_Cd); }); }
        public void SortByCustNm() { Sort(delegate(Mst_Cly_Off a, Mst_Cly_Off b) { return string.Compare(a.Cust_Nm, b.Cust_Nm); }); }

        /// <summary>
        /// Orders by the code of each client's group, then by client code. A group missing from
        /// the lookup counts as an empty code.
        /// </summary>
        public void SortByGroupCd(Dictionary<long, Mst_Cly_Group> pGroups)
        {
            Sort(delegate(Mst_Cly_Off a, Mst_Cly_Off b)
            {
                int lRes = string.Compare(GroupCode(pGroups, a.Grp_Id), GroupCode(pGroups, b.Grp_Id));
                return lRes != 0 ? lRes : string.Compare(a.Cust_Cd, b.Cust_Cd);
            });
        }

        public void SortByAoCode() { SortBy(delegate(Mst_Cly_Off c) { return c.Ao_Code; }); }
        public void SortByWard() { SortBy(delegate(Mst_Cly_Off c) { return c.Ward_No; }); }
        public void SortByStatus() { SortBy(delegate(Mst_Cly_Off c) { return c.Status; }); }

        private void SortBy(Converter<Mst_Cly_Off, string> pKey)
        {
            Sort(delegate(Mst_Cly_Off a, Mst_Cly_Off b)
            {
                int lRes = string.Compare(pKey(a), pKey(b));
                return lRes != 0 ? lRes : string.Compare(a.Cust_Cd, b.Cust_Cd);
            });
        }

        private static string GroupCode(Dictionary<long, Mst_Cly_Group> pGroups, long pGrpId)
        {
            Mst_Cly_Group lGroup;
            return pGroups.TryGetValue(pGrpId, out lGroup) ? lGroup.Grp_Code : "";
        }
    }
}
