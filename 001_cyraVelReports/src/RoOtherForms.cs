/*
 * Holds the options for an other-reports run: the form name is fixed at construction, while client
 * data, final values and FBT data are assigned by callers afterwards.
 */
using cyraVel.Common;
using cyraVel.Library;
using abstraction.tattva;

namespace cyraVel.Reports
{
    public class RoOtherForms : ReportOptionsBasic
    {
        private string mFormName = "";
        private Mst_Cly_Off mClientAllData;
        private Anx_Fnl_Vals[] mFnlVals;
        private FnlValsInfo mFnlValsInfo;
        private FbtInfo mFbtInfo;

        public RoOtherForms(Mst_Cly_Off pClientInfo, string pFormName, bool pDisplayReport)
            : base(pClientInfo, eModules.OTHERREPORTS, pDisplayReport)
        {
            mFormName = pFormName;
        }

        public string FormName
        {
            get { return mFormName; }
        }

        public Mst_Cly_Off ClientAllData
        {
            get { return this.mClientAllData; }
            set { this.mClientAllData = value; }
        }

        public Anx_Fnl_Vals[] FnlVals
        {
            get { return mFnlVals; }
            set
            {
                mFnlVals = value;
                // Assigning FnlVals rebuilds the wrapper for the abstract-of-income module, so
                // FnlValsInfo stays null until FnlVals is first set and follows each later
                // assignment.
                mFnlValsInfo = new FnlValsInfo(eModules.ABSTRACT_OF_INCOME, mFnlVals);
            }
        }

        public FnlValsInfo FnlValsInfo { get { return mFnlValsInfo; } }

        public FbtInfo Fbt_Info
        {
            get { return mFbtInfo; }
            set { mFbtInfo = value; }
        }
    }
}
