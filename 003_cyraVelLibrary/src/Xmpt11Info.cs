/*
 * Holds exempt-income rows and notes for the ITR6 module. SetCustIdModule stamps the customer id
 * and module onto every row and onto the notes. HasData reports whether any rows are present.
 */
using log4net;
using cyraVel.Common;

namespace cyraVel.Library
{
    [System.Serializable]
    public class Xmpt11Info
    {
        private static ILog sLogger = LogManager.GetLogger(typeof(Xmpt11Info));

        public Anx_Misc_Prm[] XmptMn = new Anx_Misc_Prm[0];
        public Anx_Notes AnxNotes = new Anx_Notes();
        public Mst_Anx_Notes[] MasterAnxNotes = new Mst_Anx_Notes[0];
        public Mst_Partic[] MasterParticNotes = new Mst_Partic[0];

        /// <summary>
        /// Keeps the caller's array, not a copy.
        /// </summary>
        public void AddXmptIncms(Anx_Misc_Prm[] pModul)
        {
            XmptMn = pModul;
        }

        public void SetCustIdModule(long pCustId)
        {
            foreach (Anx_Misc_Prm lOtherIncm in XmptMn)
            {
                lOtherIncm.Cust_Id = pCustId;
                lOtherIncm.Module = eModules.ITR6.ToString();
            }

            AnxNotes.Cust_Id = pCustId;
            AnxNotes.Module = eModules.ITR6.ToString();
        }

        /// <summary>
        /// Counts rows regardless of their amounts, so a row holding all zeros still makes this
        /// true.
        /// </summary>
        public bool HasData { get { return XmptMn.Length > 0; } }
    }
}
