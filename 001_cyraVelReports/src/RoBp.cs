/*
 * Report options for the Bp module that keep the BpInfo and MinorInfo given to the constructor and
 * expose them read-only.
 */
using cyraVel.Library;
using cyraVel.Common;
using abstraction.reporting;

namespace cyraVel.Reports
{
	public class RoBp : ReportOptionsBasic
  {
    private BpInfo mInfo;
    private MinorInfo mMinorInfo;

    public RoBp(Mst_Cly_Off pClientInfo, BpInfo pInfo, MinorInfo pMinorInfo, bool pDisplayReport) : base(pClientInfo, eModules.Bp, pDisplayReport)
    {
      this.mInfo = pInfo;
      this.mMinorInfo = pMinorInfo;
    }

    public BpInfo Info{
      get{ return this.mInfo;}
    }

    public MinorInfo MinorInfo{
      get{ return this.mMinorInfo;}
    }
  }
}
