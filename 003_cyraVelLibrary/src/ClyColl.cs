/*
 * A list of LicensedClient that sorts itself in place. Both sorts order by Cly_City first;
 * SortByClyCd breaks ties by ClientId and SortByClyNm by FirmName.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using cyraVel.Common;
using DataRow = System.Data.DataRow;

namespace cyraVel.Library
{
    public class ClyColl : List<LicensedClient>
    {
        #region ClyCd

        public ClyColl()
        {
        }

        public ClyColl(IEnumerable<LicensedClient> pClients)
            : base(pClients)
        {
        }

        public void SortByClyCd()
        {
            Sort(SortByClyCd);
        }

        /// <summary>
        /// City always decides first; ClientId matters only between clients in the same city.
        /// </summary>
        private int SortByClyCd(LicensedClient pFirst, LicensedClient pSecond)
        {
            int lRes = pFirst.Cly_City.CompareTo(pSecond.Cly_City);
            if (lRes == 0)
                lRes = pFirst.ClientId.CompareTo(pSecond.ClientId);
            return lRes;
        }

        #endregion

        #region ClyNm

        public void SortByClyNm()
        {
            Sort(SortByClyNm);
        }

        private int SortByClyNm(LicensedClient pFirst, LicensedClient pSecond)
        {
            int lRes = pFirst.Cly_City.CompareTo(pSecond.Cly_City);
            if (lRes == 0)
                lRes = pFirst.FirmName.CompareTo(pSecond.FirmName);
            return lRes;
        }

        #endregion ClyNm
    }
}
