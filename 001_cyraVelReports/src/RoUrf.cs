/*
 * Bundles the options for a usage remit form report, passing the client and display flag to the
 * base under that module and exposing the form info read-only.
 */
using cyraVel.Library;
using cyraVel.Common;
using System.Windows.Forms;
using cyraVel.Reports;

namespace cyraVel.Reports
{
    public class RoUrf:ReportOptionsBasic
    {
       private UrfInfo mInfo;
       public RoUrf(Mst_Cly_Off pClientInfo, UrfInfo pInfo,bool pDisplayReport):base(pClientInfo,eModules.UsageRemitForm,pDisplayReport)
       {
           mInfo=pInfo;
       }
       public UrfInfo Info { get { return mInfo; } }
    }
}
