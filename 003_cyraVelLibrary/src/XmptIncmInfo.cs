/*
 * Holds exempt-income rows and notes for the ITR1 module. SetCustIdModule stamps the customer id
 * and module onto every row and onto the notes, and HasData is true whenever any row is present.
 */
using System;
using System.Windows.Forms;

using cyraVel.Common;


using log4net;


namespace cyraVel.Library
{
    [Serializable]
    public class XmptIncmInfo
    {
        private static ILog sLogger = LogManager.GetLogger(typeof(XmptIncmInfo));

        public Anx_Misc_Prm[] XmptIMn = new Anx_Misc_Prm[0];
        public Anx_Notes AnxNotes = new Anx_Notes();
        public Mst_Anx_Notes[] MasterAnxNotes = new Mst_Anx_Notes[0];
        public Mst_Partic[] MasterParticNotes = new Mst_Partic[0];

        /// <summary>
        /// Replaces the current rows with the caller's array; no copy is made.
        /// </summary>
        public void AddXmptIncms(Anx_Misc_Prm[] pModul)
        {
            XmptIMn = pModul;
        }

        public void SetCustIdModule(long pCustId)
        {
            foreach (Anx_Misc_Prm lOtherIncm in XmptIMn)
            {
                lOtherIncm.Cust_Id = pCustId;
                lOtherIncm.Module = cyraVel.Common.eModules.ITR1.ToString();
            }

            AnxNotes.Cust_Id = pCustId;
            AnxNotes.Module = cyraVel.Common.eModules.ITR1.ToString();
        }

        /// <summary>
        /// Any row counts, even one whose amounts are all zero.
        /// </summary>
        public bool HasData { get { return XmptIMn.Length > 0; } }
    }
}
