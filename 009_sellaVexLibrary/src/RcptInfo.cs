/*
 * Carries receipt rows and billing companies together as one serializable object.
 */
using System;

namespace sellaVex.Library 
{
    [Serializable]
    public class RcptInfo
    {
        public Rcpt_Mn[] RcptMn = new Rcpt_Mn[0];
        public Mst_Byl_Co[] MasterBillCo = new Mst_Byl_Co[0];
    }
}
