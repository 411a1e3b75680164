using System;

namespace cyraVel.Library
{
    /// <summary>
    /// A client's FA annexure for one year: balance sheet, P&amp;L, other info and quantitative
    /// amounts, and the trading, raw-material and finished-goods items.
    /// </summary>
    [Serializable]
    public class ItFaInfo
    {
        public Anx_ItFa[] FaBs = new Anx_ItFa[0];
        public Anx_ItFa[] FaPl = new Anx_ItFa[0];
        public Anx_ItFa[] FaOi = new Anx_ItFa[0];
        public Anx_ItFa[] FaQd = new Anx_ItFa[0];
        public Anx_ItFaQd[] FaQdTrdg = new Anx_ItFaQd[0];
        public Anx_ItFaQd[] FaQdRm = new Anx_ItFaQd[0];
        public Anx_ItFaQd[] FaQdFg = new Anx_ItFaQd[0];

        private int mYear_CN = 1;

        public ItFaInfo(int pYear_CN)
        {
            mYear_CN = pYear_CN;
        }

        public int Year_CN { get { return mYear_CN; } }

        /// <summary>
        /// Ties every row to the client and the year, gives each item its kind and numbers the
        /// items of each kind from 1.
        /// </summary>
        public void SetDefaults(long pCustId)
        {
            foreach (Anx_ItFa[] lList in new Anx_ItFa[][] { FaBs, FaPl, FaOi, FaQd })
                foreach (Anx_ItFa item in lList)
                {
                    item.Cust_Id = pCustId;
                    item.Year_CN = mYear_CN;
                }
            SetDefaults(FaQdTrdg, pCustId, Anx_ItFaQd.QdTrdg);
            SetDefaults(FaQdRm, pCustId, Anx_ItFaQd.QdRm);
            SetDefaults(FaQdFg, pCustId, Anx_ItFaQd.QdFg);
        }

        private void SetDefaults(Anx_ItFaQd[] pItems, long pCustId, int pQd_Type)
        {
            for (int i = 0; i < pItems.Length; i++)
            {
                pItems[i].Cust_Id = pCustId;
                pItems[i].Year_CN = mYear_CN;
                pItems[i].Qd_Type = pQd_Type;
                pItems[i].Qd_Ctr = i + 1;
            }
        }
    }
}
