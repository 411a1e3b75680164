/*
 * Carries the settings for one report run: the base gets the client record, the XMPTINCM module
 * and the display flag, the info object is read-only, and the final-value array is set later.
 */
using cyraVel.Common;
using cyraVel.Library;

namespace cyraVel.Reports {
    public class RoXmptIncm : ReportOptionsBasic {

		private XmptIncmInfo mInfo;

        Anx_Fnl_Vals[] mFnlVals;

        public RoXmptIncm(Mst_Cly_Off pClientInfo, XmptIncmInfo pInfo, bool pDisplayReport)
            : base(pClientInfo, eModules.XMPTINCM, pDisplayReport) {
			mInfo = pInfo;
        }

        public XmptIncmInfo Info {
            get { return mInfo; }
        }

        public Anx_Fnl_Vals[] FnlVals {
            get { return mFnlVals; }
            set { mFnlVals = value; }
        }
    }

}
