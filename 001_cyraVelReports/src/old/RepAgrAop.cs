/*
 * Report logic that, when DefineLogic runs, saves M_Amt1 of Info.AgrIncm and Info.AopIncm as final
 * values under the keys FnlOrg_AgrI and FnlOrg_AOP.
 */
using cyraVel.Library;

namespace cyraVel.Reports.old
{
    internal class RepAgrAop: iTaxRLogic
    {
        private RoAgrIncm mRepOptions;

        internal RepAgrAop(RoAgrIncm pOptions) : base(pOptions) 
        {
            // Kept so that constructContent reads Info from the same options object handed to the
            // base constructor.
            mRepOptions = pOptions;
        }

        public override void DefineLogic() 
        {
            constructContent();
        }

        internal void constructContent() 
        {
            SaveAsFinalValue("FnlOrg_AgrI", mRepOptions.Info.AgrIncm.M_Amt1);
            SaveAsFinalValue("FnlOrg_AOP", mRepOptions.Info.AopIncm.M_Amt1);
        }
    }
}
