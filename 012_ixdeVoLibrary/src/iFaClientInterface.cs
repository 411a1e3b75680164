/*
 * Gives callers the data manager and the report manager together.
 */
namespace ixdeVo.Library
{
    public interface iFaClientInterface
    {
        iFaDataMngr DataMngr { get; }
		iFaReportMngr ReportMngr { get; }
    }
}
