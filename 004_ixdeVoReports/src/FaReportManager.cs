/*
 * Opens the financial-accounting reports for the current client. Each public method follows the
 * same steps: it builds a report-options object from the client and its account data, and shows
 * the options dialog. Only on OK does it attach an FaHelper for the chosen year and date range,
 * build the matching report object and pass both to RunReport. GenLedger and StFrmgAcc get their
 * helper from GetFaHelperWithBilling, which merges billing adjustments for the client's billing
 * companies into it. The data managers are read from the three client interfaces once, in the
 * constructor, and every report method reuses them. Any exception raised while preparing,
 * generating or showing a report goes to the client interface's handler and does not reach the
 * caller.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;

using cyraVel.Common;
using cyraVel.Library;

using cyraVel.Reports.old;

using ixdeVo.Library;
using ixdeVo.Reports.old;

using sellaVex.Library;

namespace ixdeVo.Reports
{
    public class FaReportManager : iFaReportMngr
    {
        #region Variables Declaration

        private iClientInterface mClientInterface;
        private iClientDataManager mDataMgr;

        /// <summary>
        /// These managers are read from their interfaces once, in the constructor, and are not read
        /// again.
        /// </summary>
        private iFaClientInterface mFaClient;
        private iFaDataMngr mFaDataMngr;
        private iBillingClientInterface mBylClient;
        private iBillingDataMgr mBylDataMgr;

        #endregion

        #region Constructor

        /// <summary>
        /// Each interface argument is dereferenced to read its data manager, so passing null for
        /// any of them throws a NullReferenceException here.
        /// </summary>
        public FaReportManager(iClientInterface pClientInterface, iFaClientInterface pFaClyInterface,
            iBillingClientInterface pBillClientInterface)
        {
            mClientInterface = pClientInterface;
            mDataMgr = mClientInterface.DataManager;

            mFaClient = pFaClyInterface;
            mFaDataMngr = pFaClyInterface.DataMngr;

            mBylClient = pBillClientInterface;
            mBylDataMgr = mBylClient.DataMgr;
        }

        #endregion

        #region Methods

        public void TrialBal()
        {
            try
            {
                // The options object only holds the user's choices until the dialog closes. The
                // report reads them afterwards, together with the FaHelper attached below.
                RoTrialBal lobRO = new RoTrialBal(mFaClient, mDataMgr.CurrentClient, true);

                FrmRepOptsFa lobForm = new FrmRepOptsFa((eModules)eModules.FA_Trial_Balance, lobRO);
                // The helper is built only after OK, so cancelling the dialog loads no ledger
                // data.
                if (lobForm.ShowDialog() == DialogResult.OK)
                {
                    // eYear.Current maps to 1 and every other choice maps to 2. For example,
                    // picking the previous year gives a year code of 2.
                    int lnYearCN = (lobRO.TB_Year == eYear.Current) ? 1 : 2;
                    // The helper receives the day after the chosen end date. For example, a DateTo
                    // of 31 March is passed as 1 April.
                    lobRO.FaHelper = new FaHelper(mDataMgr.CurrentClient, mFaDataMngr, lnYearCN, lobRO.DateFrom, lobRO.DateTo.AddDays(1));

                    Rep_TrialBal lobRep = new Rep_TrialBal(lobRO);
                    this.RunReport(lobRO, lobRep);
                }
            }
            catch (Exception ex)
            {
                // Errors are reported through the client interface and not rethrown, so a failing
                // report leaves the caller running.
                mClientInterface.HandleException(ex);
            }
        }

        public void ProfitLoss()
        {
            try
            {
                // The account lists for both the current and the previous year are fetched before
                // the dialog opens, so they are loaded even when the user cancels.
                RoProfitLoss lobRO = new RoProfitLoss(mFaClient,
                    mDataMgr.CurrentClient, mDataMgr.UserParamRetrieve(), true,
                    mFaDataMngr.FaClyAccRetrieve((int)eYear.Current), mFaDataMngr.FaClyAccRetrieve((int)eYear.Previous));

                FrmRepOptsFa lobForm = new FrmRepOptsFa((eModules)eModules.FA_Profit_And_Loss, lobRO);
                if (lobForm.ShowDialog() == DialogResult.OK)
                {
                    int lnYearCN = (lobRO.PL_Year == eYear.Current) ? 1 : 2;
                    lobRO.FaHelper = new FaHelper(mDataMgr.CurrentClient, mFaDataMngr, lnYearCN, lobRO.DateFrom, lobRO.DateTo.AddDays(1));

                    Rep_FaPL lobRep = new Rep_FaPL(lobRO);
                    this.RunReport(lobRO, lobRep);
                }
            }
            catch (Exception ex)
            {
                mClientInterface.HandleException(ex);
            }
        }

        public void BalSheet()
        {
            try
            {
                RoBalSheet lobRO = new RoBalSheet(mFaClient, mDataMgr.CurrentClient, true);

                FrmRepOptsFa lobForm = new FrmRepOptsFa((eModules)eModules.FA_Balance_Sheet, lobRO);
                if (lobForm.ShowDialog() == DialogResult.OK)
                {
                    int lnYearCN = (lobRO.BS_Year == eYear.Current) ? 1 : 2;
                    lobRO.FaHelper = new FaHelper(mDataMgr.CurrentClient, mFaDataMngr, lnYearCN, lobRO.DateFrom, lobRO.DateTo.AddDays(1));

                    Rep_FaBS lobRep = new Rep_FaBS(lobRO);
                    this.RunReport(lobRO, lobRep);
                }
            }
            catch (Exception ex)
            {
                mClientInterface.HandleException(ex);
            }
        }

        public void GenLedger()
        {
            try
            {
                RoGenLedger lobRO = new RoGenLedger(mFaClient,
                    mDataMgr.CurrentClient, mDataMgr.UserParamRetrieve(), true,
                    mFaDataMngr.FaClyAccRetrieve((int)eYear.Current), mFaDataMngr.FaClyAccRetrieve((int)eYear.Previous));

                FrmRepOptsFa lobForm = new FrmRepOptsFa((eModules)eModules.FA_General_Ledger, lobRO);
                if (lobForm.ShowDialog() == DialogResult.OK)
                {
                    int lnYearCN = (lobRO.GL_Year == eYear.Current) ? 1 : 2;
                    // The general ledger uses the billing-merged helper, so entries from the
                    // client's billing companies are included in its figures.
                    lobRO.FaHelper = this.GetFaHelperWithBilling(lnYearCN, lobRO.DateFrom, lobRO.DateTo.AddDays(1));

                    Rep_GenLedger lobRep = new Rep_GenLedger(lobRO);
                    this.RunReport(lobRO, lobRep);
                }
            }
            catch (Exception ex)
            {
                mClientInterface.HandleException(ex);
            }
        }

        public void CostCntrSmmry()
        {
            try
            {
                RoCostCntrSmry lobRO = new RoCostCntrSmry(mFaClient,
                    mDataMgr.CurrentClient, true,
                    mFaDataMngr.FaClyAccRetrieve((int)eYear.Current), mFaDataMngr.FaClyAccRetrieve((int)eYear.Previous));

                FrmRepOptsFa lobForm = new FrmRepOptsFa((eModules)eModules.FA_Cst_Cntr_Summary, lobRO);
                if (lobForm.ShowDialog() == DialogResult.OK)
                {
                    int lnYearCN = (lobRO.CCS_Year == eYear.Current) ? 1 : 2;
                    // The cost-centre summary uses the plain helper, without billing data.
                    lobRO.FaHelper = new FaHelper(mDataMgr.CurrentClient, mFaDataMngr, lnYearCN, lobRO.DateFrom, lobRO.DateTo.AddDays(1));

                    Rep_FaCostSmmry lobRep = new Rep_FaCostSmmry(lobRO);
                    this.RunReport(lobRO, lobRep);
                }
            }
            catch (Exception ex)
            {
                mClientInterface.HandleException(ex);
            }
        }

        public void AccSummry()
        {
            try
            {
                RoAccSmry lobRO = new RoAccSmry(mFaClient,
                    mDataMgr.CurrentClient, true,
                    mFaDataMngr.FaClyAccRetrieve((int)eYear.Current), mFaDataMngr.FaClyAccRetrieve((int)eYear.Previous));

                FrmRepOptsFa lobForm = new FrmRepOptsFa((eModules)eModules.FA_Account_Summary, lobRO);
                if (lobForm.ShowDialog() == DialogResult.OK)
                {
                    int lnYearCN = (lobRO.AS_Year == eYear.Current) ? 1 : 2;
                    lobRO.FaHelper = new FaHelper(mDataMgr.CurrentClient, mFaDataMngr, lnYearCN, lobRO.DateFrom, lobRO.DateTo.AddDays(1));

                    Rep_AccSmmry lobRep = new Rep_AccSmmry(lobRO);
                    this.RunReport(lobRO, lobRep);
                }
            }
            catch (Exception ex)
            {
                mClientInterface.HandleException(ex);
            }
        }

        public void VchrRegister()
        {
            try
            {
                RoVchrReg lobRO = new RoVchrReg(mFaClient,
                    mDataMgr.CurrentClient, true,
                    mFaDataMngr.FaClyAccRetrieve((int)eYear.Current), mFaDataMngr.FaClyAccRetrieve((int)eYear.Previous));

                FrmRepOptsFa lobForm = new FrmRepOptsFa((eModules)eModules.FA_Vchr_Register, lobRO);
                if (lobForm.ShowDialog() == DialogResult.OK)
                {
                    int lnYearCN = (lobRO.VR_Year == eYear.Current) ? 1 : 2;
                    // The voucher register uses the plain helper, without billing data.
                    lobRO.FaHelper = new FaHelper(mDataMgr.CurrentClient, mFaDataMngr, lnYearCN, lobRO.DateFrom, lobRO.DateTo.AddDays(1));

                    Rep_FaVchrReg lobRep = new Rep_FaVchrReg(lobRO);
                    this.RunReport(lobRO, lobRep);
                }
            }
            catch (Exception ex)
            {
                mClientInterface.HandleException(ex);
            }
        }

        public void StFrmgAcc()
        {
            try
            {
                RoStFormingAcc lobRO = new RoStFormingAcc(mFaClient,
                    mDataMgr.CurrentClient, mDataMgr.UserParamRetrieve(), true,
                    mFaDataMngr.FaClyAccRetrieve((int)eYear.Current), mFaDataMngr.FaClyAccRetrieve((int)eYear.Previous));

                FrmRepOptsFa lobForm = new FrmRepOptsFa((eModules)eModules.FA_Stand_Format_Account, lobRO);
                if (lobForm.ShowDialog() == DialogResult.OK)
                {
                    int lnYearCN = (lobRO.SFA_Year == eYear.Current) ? 1 : 2;
                    // Like GenLedger, this report gets the billing-merged helper, not the plain
                    // one.
                    lobRO.FaHelper = this.GetFaHelperWithBilling(lnYearCN, lobRO.DateFrom, lobRO.DateTo.AddDays(1));

                    Rep_StFormgAcc lobRep = new Rep_StFormgAcc(lobRO);
                    this.RunReport(lobRO, lobRep);
                }
            }
            catch (Exception ex)
            {
                mClientInterface.HandleException(ex);
            }
        }

        public void DprctnReport()
        {
            try
            {
                // Depreciation rows are loaded for the current year only, whatever year the user
                // picks later in the dialog.
                RoDprctnReg lobRO = new RoDprctnReg(mFaClient,
                    mDataMgr.CurrentClient, true,
                    mFaDataMngr.FaClyAccRetrieve((int)eYear.Current), mFaDataMngr.FaClyAccRetrieve((int)eYear.Previous),
                    mFaDataMngr.FaDprnRetrieve((int)eYear.Current));

                FrmRepOptsFa lobForm = new FrmRepOptsFa((eModules)eModules.FA_Depreciation_Register, lobRO);
                if (lobForm.ShowDialog() == DialogResult.OK)
                {
                    int lnYearCN = (lobRO.DPR_Year == eYear.Current) ? 1 : 2;

                    // The report is built from the options alone. No FaHelper is attached before
                    // RunReport is called.
                    Rep_FaDprctnReg lobRep = new Rep_FaDprctnReg(lobRO);
                    this.RunReport(lobRO, lobRep);
                }
            }
            catch (Exception ex)
            {
                mClientInterface.HandleException(ex);
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Builds the plain helper for the period first, then folds in billing adjustments when the
        /// current client has matching billing companies. If there are none, it returns the plain
        /// helper unchanged.
        /// </summary>
        private FaHelper GetFaHelperWithBilling(int pYearCN, DateTime pDateFrom, DateTime pDateTo)
        {
            FaHelper lobFaHelper = new FaHelper(mDataMgr.CurrentClient, mFaDataMngr, pYearCN, pDateFrom, pDateTo);

            //-- CO IN GROUP
            List<Mst_Byl_Co> lstByl = new List<Mst_Byl_Co>(mBylDataMgr.MstBylCoRetrieve().MstCo);
            // The loop runs over an array copy, because removing items from a List while
            // enumerating it directly would throw InvalidOperationException.
            foreach (Mst_Byl_Co lobC in lstByl.ToArray())
            {
                // Only companies whose Cust_Id equals the current client's are kept. For example,
                // with three billing companies of which one matches, a single company is
                // processed.
                if (lobC.Cust_Id != mDataMgr.CurrentClient.Cust_Id)
                {
                    //-- CO IS NOT NEEDED
                    lstByl.Remove(lobC);
                }
            }

            //-- PROCESS
            if (lstByl.Count > 0)
            {
                Mst_Byl_Co[] larrCoByl = lstByl.ToArray();
                // Every client office is passed to the group helper, which builds the client
                // dictionary that FaBillingHelper uses.
                Mst_Cly_Off[] larrCoCly = mDataMgr.ClientsRetrieve();

                // No client groups are supplied, so the group helper works from the office list
                // alone.
                ClientGroupHelper lobGrpH = new ClientGroupHelper(larrCoCly, new Mst_Cly_Group[] { });
                FaBillingHelper lobFaBlg = new FaBillingHelper(lobGrpH.DicClients, lobFaHelper);

                // The adjustment array matches the company array index by index, so larrAdj[i]
                // always belongs to larrCoByl[i] when both are passed to ProcessBillingData.
                AdjInfo[] larrAdj = new AdjInfo[larrCoByl.Length];
                for (int i = 0; i < larrCoByl.Length; i++)
                {
                    larrAdj[i] = mBylDataMgr.AdjRetrieve(larrCoByl[i].Co_Ctr);
                }

                //-- PROCESS BILLING
                lobFaBlg.ProcessBillingData(larrCoByl, larrAdj);

                // The merge runs after ProcessBillingData, so the helper receives the billing
                // figures only once they have been processed.
                lobFaHelper.Merge(lobFaBlg);
            }

            return lobFaHelper;
        }

        /// <summary>
        /// Generates the report first and shows the display window only when the options ask for
        /// it. Exceptions from generation or display propagate to the calling report method.
        /// </summary>
        private void RunReport(ReportOptionsBasic pOptions, iTaxRLogic pLogic)
        {
            // The window starts as null so the finally block can tell whether it was ever created.
            FrmRepoDisplay lobDisplay = null;
            try
            {
                // Generation happens before any window opens, so a failure here means no display
                // form is created.
                pLogic.GenerateReport();

                // When DisplayReport is false, the report is still generated, but no window is
                // shown.
                if (pOptions.DisplayReport)
                {
                    //-- NO NEED TO GO TO DISPLAY WINDOW IF PRINT BUTTON CLICKED FROM R/O WINDOW

                    lobDisplay = new FrmRepoDisplay(pOptions, mClientInterface);
                    lobDisplay.ShowDialog();
                }
            }
            finally
            {
                // The window is closed even if ShowDialog throws. Errors from Close are swallowed
                // so they cannot replace an exception that is already propagating.
                if (lobDisplay != null)
                {
                    try
                    {
                        lobDisplay.Close();
                    }
                    catch { }
                }
            }
        }

        #endregion
    }
}
