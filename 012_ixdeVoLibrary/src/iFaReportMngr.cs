/*
 * Report entry points that take no arguments and return nothing; each report gets its own method.
 */
namespace ixdeVo.Library
{
    public interface iFaReportMngr
    {
        void TrialBal();

        void ProfitLoss();

        void BalSheet();

        void GenLedger();

        void CostCntrSmmry();

        void AccSummry();

        void StFrmgAcc();

        void VchrRegister();

        void DprctnReport();
    }
}
