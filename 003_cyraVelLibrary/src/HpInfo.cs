/*
 * Collects one customer's main records and annex notes for a module chosen by the constructor
 * flag, where 1 gives CorpHP and any other value gives CorpBP. AddHpOthr attaches extra rows to
 * the main records, SetNumbering stamps keys on them, and HasData and Tds summarize them.
 */
using System;
using System.Collections.Generic;
using cyraVel.Common;
using log4net;
using System.Xml.Serialization;


namespace cyraVel.Library
{
    [Serializable]
    public class HpInfo
    {
        static private ILog sLogger = LogManager.GetLogger(typeof(HpInfo));
        public Anx_Hp_Mn[] HpsMn = new Anx_Hp_Mn[0];
        public Anx_Notes AnxNotes = new Anx_Notes();
        public Mst_Anx_Notes[] MasterAnxNotes = new Mst_Anx_Notes[0];
        private int mSorO;
        private eModules mHpModule = eModules.CorpHP;

        public HpInfo(int pSorO)
        {
            mSorO = pSorO;
            mHpModule = mSorO == 1 ? eModules.CorpHP : eModules.CorpBP;
        }
        /// <summary>
        /// Each main record's OthersDedn is rebuilt from pOthr alone, so a main record with no
        /// matching Hp_Ctr ends up with an empty array. A row whose Hp_Ctr matches no main record
        /// makes the dictionary lookup throw.
        /// </summary>
        public void AddHpOthr(Anx_Hp_Othr[] pOthr)
        {
            Dictionary<int, Anx_Hp_Mn> dicHpMn = new Dictionary<int, Anx_Hp_Mn>();
            Dictionary<Anx_Hp_Mn, List<Anx_Hp_Othr>> dicHpOthr = new Dictionary<Anx_Hp_Mn, List<Anx_Hp_Othr>>();
            foreach (Anx_Hp_Mn mn in HpsMn)
            {
                dicHpMn[mn.Hp_Ctr] = mn; dicHpOthr[mn] = new List<Anx_Hp_Othr>();
            }
            foreach (Anx_Hp_Othr o in pOthr)
            {
                dicHpOthr[dicHpMn[o.Hp_Ctr]].Add(o);
            }
            foreach (Anx_Hp_Mn mn in dicHpOthr.Keys)
            {
                mn.OthersDedn = dicHpOthr[mn].ToArray();
            }
        }
        public void SetNumbering(long pCustId)
        {
            // Numbers run from 1 in array order, so three main records get 1, 2 and 3.
            int i = 1;
            foreach (Anx_Hp_Mn n in HpsMn)
                n.SetKeys(pCustId, i++, mSorO);
            AnxNotes.Cust_Id = pCustId;
            AnxNotes.Module = mHpModule.ToString();
        }
        public bool HasData
        {
            get { return HpsMn.Length > 0; }
        }
        public double Tds
        {
            get
            {
                double o = 0d;
                foreach (Anx_Hp_Mn m in this.HpsMn)
                {
                    o += m.Tds;
                }
                return o;
            }
        }
    }
}
