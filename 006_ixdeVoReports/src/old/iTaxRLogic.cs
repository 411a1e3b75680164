/*
 * Exposes the shared report-logic base class in this namespace and passes the report options
 * straight to its constructor.
 */
using System.Windows.Forms;

using cyraVel.Common;
using cyraVel.Library;
using cyraVel.Reports;
using cyraVel.Reports.old;

using ixdeVo.Library;

using abstraction.reporting;


namespace ixdeVo.Reports.old
{
    public abstract class iTaxRLogic : cyraVel.Reports.old.iTaxRLogic
    {
        public iTaxRLogic(cyraVel.Library.ReportOptionsBasic pOptions)
            : base(pOptions)
        { }
    }
}
