using System.Windows.Forms;

using cyraVel.Common0708;
using cyraVel.Library0708;
using cyraVel.Reports0708;
using cyraVel.Reports0708.old;

using ixdeVo.Library0708;

using abstraction.reporting;


namespace ixdeVo.Reports.old
{
    /// <summary>
    /// Report base for this module that only forwards the options to the shared base of the same
    /// name.
    /// </summary>
    public abstract class iTaxRLogic : cyraVel.Reports0708.old.iTaxRLogic
    {
        public iTaxRLogic(cyraVel.Library0708.ReportOptionsBasic pOptions)
            : base(pOptions)
        { }
    }
}
