/*
 * Holds a customer's partner-share rows and their notes. SetCustId_Ctr stamps the customer id onto
 * each row and numbers the rows 1, 2, 3 and so on.
 */
using System;
using cyraVel.Common;
using log4net;

namespace cyraVel.Library
{
    [Serializable]
    public class PtnrBInfo
    {
        private static ILog sLogger = LogManager.GetLogger(typeof(PtnrBInfo));
        public Anx_Ptnr_Benf_Mn[] PbdMn = new Anx_Ptnr_Benf_Mn[0];
        public Anx_Notes AnxNotes = new Anx_Notes();

        /// <summary>
        /// Stores the given array itself, so later changes through PbdMn affect the caller's rows.
        /// </summary>
        public void FillModule(Anx_Ptnr_Benf_Mn[] pModul)
        {
            PbdMn = pModul;
        }

        public void SetCustId_Ctr(long pCustId)
        {
            int lCtr = 1;
            foreach (Anx_Ptnr_Benf_Mn lPtnr in PbdMn)
            {
                lPtnr.Cust_Id = pCustId;
                lPtnr.PCtr = lCtr++;
            }
        }
    }
}
