namespace cyraVel.Reports
{
	#region Using directives

	using System;
	using System.IO;
	using System.Data;
	using System.Windows.Forms;

	using abstraction.tattva.sql;
	using cyraVel.Library;
	using cyraVel.Common;
	using cyraVel.Reports.old;

	#endregion

	/// <summary>
	/// Report manager specific of tax to be released to client labs
	/// </summary>
	public class GeneralReportManager : iClientReportManager
	{
		#region Fields

		/// <summary>
		/// Location where reports are executed
		/// </summary>
		DirectoryInfo mTempDir;
		/// <summary>
		/// Location where report templates are
		/// </summary>
		DirectoryInfo mPermDir;

		/// <summary>
		/// Source of the current client, the GUI manager and the shared exception handler. Every
		/// public report method sends its failures to HandleException instead of throwing.
		/// </summary>
		iClientInterface mClientInterface;

		/// <summary>
		/// Read once from mClientInterface.DataManager in the constructor. A DataManager swapped on
		/// the interface later is not seen here.
		/// </summary>
		iClientDataManager mDataMgr;

        #endregion

		#region Constructor

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="pTempDir">Working directory</param>
		/// <param name="pPermDir">Report repository directory</param>
        public GeneralReportManager(DirectoryInfo pTempDir, DirectoryInfo pPermDir, iClientInterface pClientInterface)
		{
            // pClientInterface is dereferenced on the next line, so a null argument fails at
            // construction and not at the first report.
            mClientInterface = pClientInterface;
            mDataMgr = mClientInterface.DataManager;

			mTempDir = pTempDir;
			mPermDir = pPermDir;
		}

        #endregion

        #region With calculations

        #region Salary

        /// <summary>
        /// Generate Salary report
        /// </summary>
        /// <param name="pDisplayReport">true if we want to display rather than print</param>
        public void Salary(bool pDisplayReport)
        {
            // Builds the options from the current client's salary data, lets the user adjust them
            // when displaying, then generates the report through RunReport.
            try
            {
                RoSalary lReportOptions = new RoSalary(mClientInterface.CurrentClient, mDataMgr.SalaryRetrieve(), pDisplayReport);

                //Show the options form
                FrmRepOptsMis lOptionsForm = new FrmRepOptsMis(eModules.Salary, lReportOptions, mClientInterface);
                // The same pattern is used in every calculation report. When printing
                // (pDisplayReport false) the short-circuit skips ShowDialog, so the options form
                // is never shown and the report runs with the options as the constructor set them.
                // Only a display run can be cancelled here.
                if (!pDisplayReport || lOptionsForm.ShowDialog() == DialogResult.OK)
                {
                    RepSalary lLogic = new RepSalary(lReportOptions);

                    //Generate the report
                    RunReport(lReportOptions, lLogic);
                }
            }
            catch (Exception exc)
            {
                mClientInterface.HandleException(exc);
            }
        }

        #endregion

        #region House property

        /// <summary>
        /// Generate House property report
        /// </summary>
        /// <param name="pDisplayReport">true if we want to display rather than print</param>
        /// <param name="pHpMode">Selected oprtion i.e. OwnHp or SelfOccupied</param>
        public void Hp(bool pDisplayReport, eModules pHpMode)
        {
            try
            {
                // pHpMode picks both the data and the options-form module. HpS reads the
                // self-occupied data; any other mode falls through to the other house property
                // data.
                RoHp lReportOptions = new RoHp(mClientInterface.CurrentClient, pHpMode, 
                    (pHpMode == eModules.HpS) ? mDataMgr.SopRetrieve() : mDataMgr.OhpRetrieve(), 
                    mDataMgr.MinorRetrieve(), pDisplayReport);

                //Show the options form
                FrmRepOptsMis lOptionsForm = new FrmRepOptsMis(pHpMode, lReportOptions, mClientInterface);
                if (!pDisplayReport || lOptionsForm.ShowDialog() == DialogResult.OK)
                {
                    RepHp lLogic = new RepHp(lReportOptions);

                    //Generate the report
                    RunReport(lReportOptions, lLogic);
                }
            }
            catch (Exception exc)
            {
                mClientInterface.HandleException(exc);
            }
        }

        #endregion

        #region Business / profession

        /// <summary>
        /// Generate Business / propfession report
        /// </summary>
        /// <param name="pDisplayReport">true if we want to display rather than print</param>
        public void Bp(bool pDisplayReport)
        {
            try
            {
                // Minor information is passed in alongside the business data so the report can
                // include it.
                RoBp lReportOptions = new RoBp(mClientInterface.CurrentClient, mDataMgr.BpRetrieve(), 
                    mDataMgr.MinorRetrieve(), pDisplayReport);

                //Show the options form
                FrmRepOptsMis lOptionsForm = new FrmRepOptsMis(eModules.BP, lReportOptions, mClientInterface);
                if (!pDisplayReport || lOptionsForm.ShowDialog() == DialogResult.OK)
                {
                    RepBp lLogic = new RepBp(lReportOptions);

                    //Generate the report
                    RunReport(lReportOptions, lLogic);
                }
            }
            catch (Exception exc)
            {
                mClientInterface.HandleException(exc);
            }
        }

        #endregion

        #region Business / profession - prsmptv incm

        /// <summary>
        /// Generate General Bp - Prsmptv Incm report
        /// </summary>
        /// <param name="pDisplayReport">true if we want to display rather than print</param>
        public void BpPi(bool pDisplayReport)
        {
            try
            {
                RoBpPi lReportOptions = new RoBpPi(mClientInterface.CurrentClient, mDataMgr.PiRetrieve(), pDisplayReport);

                //Show the options form
                FrmRepOptsMis lOptionsForm = new FrmRepOptsMis(eModules.GeneralBpPi, lReportOptions, mClientInterface);
                if (!pDisplayReport || lOptionsForm.ShowDialog() == DialogResult.OK)
                {
                    RepBpPrsmIncm lLogic = new RepBpPrsmIncm(lReportOptions);

                    //Generate the report
                    RunReport(lReportOptions, lLogic);
                }
            }
            catch (Exception exc)
            {
                mClientInterface.HandleException(exc);
            }
        }

        #endregion

        #region Business / profession - special income

        /// <summary>
        /// Generate General Bp -  Special incm report
        /// </summary>
        /// <param name="pDisplayReport">true if we want to display rather than print</param>
        public void BpSpf(bool pDisplayReport)
        {
            try
            {
                RoSpf lReportOptions = new RoSpf(mClientInterface.CurrentClient, mDataMgr.SpfRetrieve(), mDataMgr.MinorRetrieve(), pDisplayReport);

                //Show the options form
                FrmRepOptsMis lOptionsForm = new FrmRepOptsMis(eModules.BpSplFinc, lReportOptions, mClientInterface);
                if (!pDisplayReport || lOptionsForm.ShowDialog() == DialogResult.OK)
                {
                    RepBpSpf lLogic = new RepBpSpf(lReportOptions);

                    //Generate the report
                    RunReport(lReportOptions, lLogic);
                }
            }
            catch (Exception exc)
            {
                mClientInterface.HandleException(exc);
            }
        }

        #endregion

        #region Business / profession - urf

        /// <summary>
        /// Generate General Bp - ursued profit report
        /// </summary>
        /// <param name="pDisplayReport">true if we want to display rather than print</param>
        public void BpUrf(bool pDisplayReport)
        {
            try
            {
                RoUrf lReportOptions = new RoUrf(mClientInterface.CurrentClient, mDataMgr.UrfRetrieve(), pDisplayReport);

                //Show the options form
                FrmRepOptsMis lOptionsForm = new FrmRepOptsMis(eModules.GeneralBpUrf, lReportOptions, mClientInterface);
                if (!pDisplayReport || lOptionsForm.ShowDialog() == DialogResult.OK)
                {
                    RepBpUrf lLogic = new RepBpUrf(lReportOptions);

                    //Generate the report
                    RunReport(lReportOptions, lLogic);
                }
            }
            catch (Exception exc)
            {
                mClientInterface.HandleException(exc);
            }
        }

        #endregion

        #region Special income

        /// <summary>
        /// Generate Spcl incm report
        /// </summary>
        /// <param name="pDisplayReport">true if we want to display rather than print</param>
        /// <param name="pYearCN">Current year id</param>
        public void SpecIncm(bool pDisplayReport, int pYearCN)
        {
            try
            {
                // Special income and capital gain are the only calculation reports here that read
                // their data for a given year id. The same pYearCN is also handed to the options.
                SpecInfo lSpc = mDataMgr.SiRetrieve(pYearCN);
                MinorInfo lMInfo = mDataMgr.MinorRetrieve();

                RoSpecI lReportOptions = new RoSpecI(mClientInterface.CurrentClient, pDisplayReport, eModules.SpeIncome, lSpc, lMInfo, pYearCN);

                //Show the options form
                FrmRepOptsMis lOptionsForm = new FrmRepOptsMis(eModules.SpeIncome, lReportOptions, mClientInterface);
                if (!pDisplayReport || lOptionsForm.ShowDialog() == DialogResult.OK)
                {
                    iTaxRLogic lLogic = new RepSpecI(lReportOptions);

                    //Generate the report
                    RunReport(lReportOptions, lLogic);
                }
            }
            catch (Exception exc)
            {
                mClientInterface.HandleException(exc);
            }
        }

        #endregion

        #region Capital gain

        /// <summary>
        /// Generate Cg report
        /// </summary>
        /// <param name="pDisplayReport">true if we want to display rather than print</param>
        /// <param name="pYearCN">Current year id</param>
        public void Cg(bool pDisplayReport, int pYearCN)
        {
            try
            {
                CgInfo lCg = mDataMgr.CgRetrieve(pYearCN);
                MinorInfo lMInfo = mDataMgr.MinorRetrieve();
                iTaxRLogic lLogic = null;

                // A plain options object drives the single options form. Its output format and
                // special-character setting are copied into each of the three capital gain
                // sub-reports below.
                ReportOptionsBasic lReportOptions = new ReportOptionsBasic(mClientInterface.CurrentClient, eModules.CapitalGain, pDisplayReport);
                FrmRepOptsMis lOptionsForm = new FrmRepOptsMis(eModules.CapitalGain, lReportOptions, mClientInterface);
                // Becomes true once a short-term or long-term report has been produced in display
                // mode. The exemption report uses it to decide whether it still has to run.
                bool lSTPressed = false;

                if (!pDisplayReport || lOptionsForm.ShowDialog() == DialogResult.OK)
                {
                    RoCGain lReportSTOptions = new RoCGain(mClientInterface.CurrentClient, pDisplayReport, eModules.CgShortTerm, lCg, lMInfo, pYearCN);
                    // When printing, all three sub-reports run whatever their data. When
                    // displaying, a sub-report without data is skipped.
                    if (!pDisplayReport || lReportSTOptions.HasData)
                    {
                        lSTPressed = pDisplayReport && lReportSTOptions.HasData;
                        lReportSTOptions.OutputFormat = lReportOptions.OutputFormat;
                        lReportSTOptions.PrintSpecialCharacters = lReportOptions.PrintSpecialCharacters;
                        // Only the short-term report gets final values. The long-term and
                        // exemption options are left without them.
                        lReportSTOptions.FnlVals = mDataMgr.FnlValsRetrieve(mDataMgr.CurrentClient.Cust_Id);
                        lLogic = new RepCgSt(lReportSTOptions);

                        //Generate the report
                        RunReport(lReportSTOptions, lLogic);
                    }

                    RoCGain lReportLTOptions = new RoCGain(mClientInterface.CurrentClient, pDisplayReport, eModules.CgLongTerm, lCg, lMInfo, pYearCN);
                    if (!pDisplayReport || lReportLTOptions.HasData)
                    {
                        lSTPressed = lSTPressed || (pDisplayReport && lReportLTOptions.HasData);
                        lReportLTOptions.OutputFormat = lReportOptions.OutputFormat;
                        lReportLTOptions.PrintSpecialCharacters = lReportOptions.PrintSpecialCharacters;
                        lLogic = new RepCgLt(lReportLTOptions);

                        //Generate the report
                        RunReport(lReportLTOptions, lLogic);
                    }

                    RoCGain lReportDAIOptions = new RoCGain(mClientInterface.CurrentClient, pDisplayReport, eModules.CgExmptnIncm, lCg, lMInfo, pYearCN);
                    // In display mode the exemption report runs when it has data or when neither
                    // earlier report ran. For example, with no short-term or long-term data, the
                    // exemption report still shows, so the user never gets an empty result after
                    // pressing OK.
                    if (!pDisplayReport || lReportDAIOptions.HasData || !lSTPressed)
                    {
                        lReportDAIOptions.OutputFormat = lReportOptions.OutputFormat;
                        lReportDAIOptions.PrintSpecialCharacters = lReportOptions.PrintSpecialCharacters;
                        lLogic = new RepCgXi(lReportDAIOptions);

                        //Generate the report
                        RunReport(lReportDAIOptions, lLogic);
                    }
                }
            }
            catch (Exception exc)
            {
                mClientInterface.HandleException(exc);
            }
        }

        #endregion

        #region Deem incm

        /// <summary>
        /// Generate Deem Incm report
        /// </summary>
        /// <param name="pDisplayReport">true if we want to display rather than print</param>
        public void CgDeemIncm(bool pDisplayReport)
        {
            try
            {
                RoDeemIncm lReportOptions = new RoDeemIncm(mClientInterface.CurrentClient, mDataMgr.CgDiRetrieve(), pDisplayReport);

                //Show the options form
                FrmRepOptsMis lOptionsForm = new FrmRepOptsMis(eModules.CgDeemIncm, lReportOptions, mClientInterface);
                if (!pDisplayReport || lOptionsForm.ShowDialog() == DialogResult.OK)
                {
                    RepDeemIncm lLogic = new RepDeemIncm(lReportOptions);

                    //Generate the report
                    RunReport(lReportOptions, lLogic);
                }
            }
            catch (Exception exc)
            {
                mClientInterface.HandleException(exc);
            }
        }

        #endregion

        #region Other Income From Owning Specific Assets (IFOS)

        /// <summary>
        /// Generates the income-from-other-sources report from the client's IFOS data and minor
        /// information, with the usual print/display switch.
        /// </summary>
        public void Ifos(bool pDisplayReport)
        {
            try
            {
                RoIfos lReportOptions = new RoIfos(mClientInterface.CurrentClient, mDataMgr.IfosRetrieve(),
                    mDataMgr.MinorRetrieve(), pDisplayReport);

                //Show the options form
                FrmRepOptsMis lOptionsForm = new FrmRepOptsMis(eModules.IfosRpt, lReportOptions, mClientInterface);
                if (!pDisplayReport || lOptionsForm.ShowDialog() == DialogResult.OK)
                {
                    RepIfos lLogic = new RepIfos(lReportOptions);

                    //Generate the report
                    RunReport(lReportOptions, lLogic);
                }
            }
            catch (Exception exc)
            {
                mClientInterface.HandleException(exc);
            }
        }

        #endregion

        #region Tax Deducted at Source

        /// <summary>
        /// Generates the tax deducted at source report. Its data comes from the same tax-paid
        /// retrieval used by the statement of income and the returns.
        /// </summary>
        public void Tds(bool pDisplayReport)
        {
            try
            {
                RoTds lReportOptions = new RoTds(mClientInterface.CurrentClient, mDataMgr.AstPdRetrieve(), pDisplayReport);

                //Show the options form
                FrmRepOptsMis lOptionsForm = new FrmRepOptsMis(eModules.TdsRpt, lReportOptions, mClientInterface);
                if (!pDisplayReport || lOptionsForm.ShowDialog() == DialogResult.OK)
                {
                    RepTds lLogic = new RepTds(lReportOptions);

                    //Generate the report
                    RunReport(lReportOptions, lLogic);
                }
            }
            catch (Exception exc)
            {
                mClientInterface.HandleException(exc);
            }
        }

        #endregion

        #region Exempt Income

        /// <summary>
        /// Generate Xmpt incm report
        /// </summary>
        /// <param name="pDisplayReport">true if we want to display rather than print</param>
        public void XmptIncm(bool pDisplayReport)
        {
            try
            {
                RoXmptIncm lReportOptions = new RoXmptIncm(mClientInterface.CurrentClient, mDataMgr.XmptIncmRetrieve(), pDisplayReport);

                //Show the options form
                FrmRepOptsMis lOptionsForm = new FrmRepOptsMis(eModules.XmptRpt, lReportOptions, mClientInterface);
                if (!pDisplayReport || lOptionsForm.ShowDialog() == DialogResult.OK)
                {
                    // Final values are read only once the report is certain to run, so a cancelled
                    // dialog costs no database read.
                    lReportOptions.FnlVals = mDataMgr.FnlValsRetrieve(mDataMgr.CurrentClient.Cust_Id);
                    RepXmptIncm lLogic = new RepXmptIncm(lReportOptions);

                    //Generate the report
                    RunReport(lReportOptions, lLogic);
                }
            }
            catch (Exception exc)
            {
                mClientInterface.HandleException(exc);
            }
        }

        #endregion

        #region Exempt Income Under. Section 11

        /// <summary>
        /// Generate Xmpt11 report
        /// </summary>
        /// <param name="pDisplayReport">true if we want to display rather than print</param>
        public void Xmpt_11(bool pDisplayReport)
        {
            try
            {
                RoXmpt11 lReportOptions = new RoXmpt11(mClientInterface.CurrentClient, mDataMgr.Xmpt11Retrieve(), pDisplayReport);

                //Show the options form
                FrmRepOptsMis lOptionsForm = new FrmRepOptsMis(eModules.Xmpt11Rpt, lReportOptions, mClientInterface);
                if (!pDisplayReport || lOptionsForm.ShowDialog() == DialogResult.OK)
                {
                    RepXmpt11 lLogic = new RepXmpt11(lReportOptions);

                    //Generate the report
                    RunReport(lReportOptions, lLogic);
                }
            }
            catch (Exception exc)
            {
                mClientInterface.HandleException(exc);
            }
        }

        #endregion

        #region Depreciation 6.A

        /// <summary>
        /// Generate Duc6a report
        /// </summary>
        /// <param name="pDisplayReport">true if we want to display rather than print</param>
        public void Duc6a(bool pDisplayReport)
        {
            try
            {
                // Unlike the other calculation reports, this one is built from the full client
                // record re-read by id, not from the interface's current-client object.
                RoD6a lReportOptions = new RoD6a(mDataMgr.ClientRetrieve(mClientInterface.CurrentClient.Cust_Id),
                    mDataMgr.D6aRetrieve(), mDataMgr.MinorRetrieve(), pDisplayReport);

                //Show the options form
                FrmRepOptsMis lOptionsForm = new FrmRepOptsMis(eModules.AstDprn, lReportOptions, mClientInterface);
                if (!pDisplayReport || lOptionsForm.ShowDialog() == DialogResult.OK)
                {
                    lReportOptions.FnlVals = mDataMgr.FnlValsRetrieve(mDataMgr.CurrentClient.Cust_Id);
                    RepDuc6a lLogic = new RepDuc6a(lReportOptions);

                    //Generate the report
                    RunReport(lReportOptions, lLogic);
                }
            }
            catch (Exception exc)
            {
                mClientInterface.HandleException(exc);
            }
        }

        #endregion

        #region Unabsorbed loss

        /// <summary>
        /// Generate Unabsorbed loss report
        /// </summary>
        /// <param name="pDisplayReport">true if we want to display rather than print</param>
        public void UaLoss(bool pDisplayReport)
        {
            try
            {
                RoUaLoss lReportOptions = new RoUaLoss(mClientInterface.CurrentClient, mDataMgr.UnaLossRetrieve(), pDisplayReport);

                //Show the options form
                FrmRepOptsMis lOptionsForm = new FrmRepOptsMis(eModules.UaLoss, lReportOptions, mClientInterface);
                if (!pDisplayReport || lOptionsForm.ShowDialog() == DialogResult.OK)
                {
                    RepUaLoss lLogic = new RepUaLoss(lReportOptions);

                    //Generate the report
                    RunReport(lReportOptions, lLogic);
                }
            }
            catch (Exception exc)
            {
                mClientInterface.HandleException(exc);
            }
        }

        #endregion

        #region Taxed at Special rates of Agr incm

        /// <summary>
        /// Generate Agr Incm report
        /// </summary>
        /// <param name="pDisplayReport">true if we want to display rather than print</param>
        public void AgrIncm(bool pDisplayReport)
        {
            try
            {
                RoAgrIncm lReportOptions = new RoAgrIncm(mClientInterface.CurrentClient, mDataMgr.AgrAopRetrieve(), pDisplayReport);

                //Show the options form
                FrmRepOptsMis lOptionsForm = new FrmRepOptsMis(eModules.AgrAop, lReportOptions, mClientInterface);
                if (!pDisplayReport || lOptionsForm.ShowDialog() == DialogResult.OK)
                {
                    RepAgrAop lLogic = new RepAgrAop(lReportOptions);

                    //Generate the report
                    RunReport(lReportOptions, lLogic);
                }
            }
            catch (Exception exc)
            {
                mClientInterface.HandleException(exc);
            }
        }

        #endregion

        #region Statement Of Income

        /// <summary>
        /// Generate Statement of Income / Intrest received report
        /// </summary>
        public void StmntOfIncome()
        {
            try
            {
                // Here the form creates the options object itself, so it is taken from the form
                // only after OK.
                FrmRepSofI lOptionsForm = new FrmRepSofI(mClientInterface);

                //Show the options form
                if (lOptionsForm.ShowDialog() == DialogResult.OK)
                {
                    RoSofI lReportOptions = lOptionsForm.SofIOptions;

                    //Handle any data preparation that might have to be done. This can't be part of the form
                    //because the form is created before the report is even run
                    lReportOptions.ClientAllData = mDataMgr.ClientRetrieve(mClientInterface.DataManager.CurrentClient.Cust_Id);
                    lReportOptions.AstPdInfo = mDataMgr.AstPdRetrieve();
                    lReportOptions.DocsInfo = mDataMgr.DocsRetrieve();
                    lReportOptions.FnlVals = mDataMgr.FnlValsRetrieve(mDataMgr.CurrentClient.Cust_Id);
                    lReportOptions.PtnrBnfInfo = mDataMgr.PtnrBRetrieve();
                    lReportOptions.GenInfos = mDataMgr.GenInfoRetrieve();
                    lReportOptions.UserParams.AddRange(mDataMgr.UserParamRetrieve().UserPrm);

                    RepSofI lLogic = new RepSofI(lReportOptions, mClientInterface);

                    //Generate the report
                    RunReport(lReportOptions, lLogic);
                }
            }
            catch (Exception exc)
            {
                mClientInterface.HandleException(exc);
            }
        }
        #endregion
        #endregion

        #region Reports that are not based on calculations

        #region MIS

        /// <summary>
        /// Generate MIS report
        /// </summary>
        /// <param name="lTable">report data</param>
        /// <param name="pColumns">Table columns</param>
        public void MisRep(DataTable lTable, iColumn[] pColumns)
        {
            try
            {
                // Reports not based on calculations have no print-only path. The options form is
                // always shown and Cancel always aborts.
                RoClyInfo lReportOptions = new RoClyInfo(mClientInterface, lTable, pColumns);

                //Show the options form
                FrmRepOptsMis lOptionsForm = new FrmRepOptsMis(eModules.Mis, lReportOptions, mClientInterface);
                if (lOptionsForm.ShowDialog() == DialogResult.OK)
                {
                    //Generate the report
                    RLMis lLogic = new RLMis(lReportOptions, mClientInterface);

                    RunReport(lReportOptions, lLogic);
                }
            }
            catch (Exception exc)
            {
                mClientInterface.HandleException(exc);
            }
        }

        #endregion

        #region Total income

        /// <summary>
        /// Total income report
        /// </summary>
        /// <param name="pFnlVals">Final values information</param>
        /// <param name="pConditions">Conditions to filter clients</param>
        public void TotalIncome(FnlValsDesc[] pFnlVals, 
            IncomeItemCondition[] pConditions, long pSelectedClient,
            long pSelectedGroup, bool pGroupCode, bool pCustCd)
        {
            try
            {
                RoTotalIncome lReportOptions = new RoTotalIncome(mClientInterface,
                    pFnlVals, pConditions);
                // Selection and print flags are set before the form is shown, so they are already
                // on the options object the form edits.
                lReportOptions.SelectedClient = pSelectedClient;
                lReportOptions.SelectedGroup = pSelectedGroup;
                lReportOptions.PrintGroupCode = pGroupCode;
                lReportOptions.PrintCustCd = pCustCd;

                //Show the options form
                FrmRepOptsMis lOptionsForm = new FrmRepOptsMis(eModules.TotalIncomeSummary, lReportOptions, mClientInterface);
                if (lOptionsForm.ShowDialog() == DialogResult.OK)
                {
                    RepIncSummary lLogic = new RepIncSummary(lReportOptions, mClientInterface);

                    //Generate the report
                    RunReport(lReportOptions, lLogic);
                }
            }
            catch (Exception exc)
            {
                mClientInterface.HandleException(exc);
            }
        }

        #endregion

        #region File index

        /// <summary>
        /// Generate the File locator
        /// </summary>
        public void FileIndex()
        {
            try
            {
                // Options and logic are built before the form. On Cancel both are simply dropped
                // and nothing is read from the database.
                RoFileNdx lReportOptions = new RoFileNdx(mClientInterface, mDataMgr.CurrentClient, true);
                RepFileIndex lLogic = new RepFileIndex(lReportOptions, mClientInterface);

                //Show the options form
                FrmRepOptsMis lOptionsForm = new FrmRepOptsMis(eModules.FileIndex, lReportOptions, mClientInterface);
                if (lOptionsForm.ShowDialog() == DialogResult.OK)
                {
                    // The client and group lists are loaded only after OK, because they can be
                    // large and are wasted on Cancel.
                    lReportOptions.ClientGroupHelper = new ClientGroupHelper(mDataMgr.ClientsRetrieve(), mDataMgr.GroupsRetrieve().Groups);
                    RunReport(lReportOptions, lLogic);
                }
            }
            catch (Exception exc)
            {
                mClientInterface.HandleException(exc);
            }
        }

        #endregion

        #region Return filling register

        /// <summary>
        /// Retun Filling Register
        /// </summary>
        public void RetFylgReg()
        {
            RetFylgReg(false);
        }

        /// <summary>
        /// FBT Return Filling Register: the same register over every client's FBT return. pYear_CN is
        /// the FBT screens' year mode; only this year's (1) screen keeps the return details.
        /// </summary>
        public void FBT_RetFylgReg(int pYear_CN)
        {
            RetFylgReg(true);
        }

        private void RetFylgReg(bool pFbt)
        {
            try
            {
                RoRetFylgReg lReportOptions = new RoRetFylgReg(mClientInterface, mDataMgr.CurrentClient, true);
                RepRetFylgReg lLogic = new RepRetFylgReg(lReportOptions, mClientInterface);

                //Show the options form
                FrmRepOptsMis lOptionsForm = new FrmRepOptsMis(eModules.RetFlngReg, lReportOptions, mClientInterface);
                if (lOptionsForm.ShowDialog() == DialogResult.OK)
                {
                    // RetrieveAllData is cast to the concrete array type. A result of another type
                    // throws InvalidCastException, which the catch below hands to HandleException.
                    lReportOptions.ClyMiscs = (Mst_Cly_Misc[])mDataMgr.RetrieveAllData(typeof(Mst_Cly_Misc));
                    lReportOptions.ClyRets = (Mst_Cly_Ret[])mDataMgr.RetrieveAllData(typeof(Mst_Cly_Ret));
                    if (pFbt) lReportOptions.FbtRets = (Fbt_Return_Filed[])mDataMgr.RetrieveAllData(typeof(Fbt_Return_Filed));
                    lReportOptions.ClientGroupHelper = new ClientGroupHelper(mDataMgr.ClientsRetrieve(), mDataMgr.GroupsRetrieve().Groups);
                    RunReport(lReportOptions, lLogic);
                }
            }
            catch (Exception exc)
            {
                mClientInterface.HandleException(exc);
            }
        }

        #endregion

        #region Refund list

        /// <summary>
        /// Refund list
        /// </summary>
        public void RefundList()
        {
            try
            {
                RoRefundList lReportOptions = new RoRefundList(mClientInterface, mDataMgr.CurrentClient, true);
                RepRefndReg lLogic = new RepRefndReg(lReportOptions, mClientInterface);

                //Show the options form
                FrmRepOptsMis lOptionsForm = new FrmRepOptsMis(eModules.RefundList, lReportOptions, mClientInterface);
                if (lOptionsForm.ShowDialog() == DialogResult.OK)
                {
                    lReportOptions.ClyMiscs = (Mst_Cly_Misc[])mDataMgr.RetrieveAllData(typeof(Mst_Cly_Misc));
                    lReportOptions.ClientGroupHelper = new ClientGroupHelper(mDataMgr.ClientsRetrieve(), mDataMgr.GroupsRetrieve().Groups);
                    // This call passes no customer id, unlike the per-client reports that call
                    // FnlValsRetrieve with Cust_Id.
                    lReportOptions.FnlVals = mDataMgr.FnlValsRetrieve();
                    RunReport(lReportOptions, lLogic);
                }
            }
            catch (Exception exc)
            {
                mClientInterface.HandleException(exc);
            }
        }

        #endregion

        #region Telephone directory

        /// <summary>
        /// Generate the Telephone and Mobile Directory
        /// </summary>
        public void TeleDirList()
        {
            try
            {
                RoTeleList lReportOptions = new RoTeleList(mClientInterface, mDataMgr.CurrentClient, true);
                RepTeleDir lLogic = new RepTeleDir(lReportOptions, mClientInterface);

                //Show the options form
                FrmRepOptsMis lOptionsForm = new FrmRepOptsMis(eModules.TelephoneDir, lReportOptions, mClientInterface);
                if (lOptionsForm.ShowDialog() == DialogResult.OK)
                {
                    // Personal details are loaded for every client, and the group helper is
                    // applied to that data afterwards.
                    lReportOptions.ClyPrsnl = (Mst_Cly_Prsnl[])mDataMgr.RetrieveAllData(typeof(Mst_Cly_Prsnl));
                    lReportOptions.ClientGroupHelper = new ClientGroupHelper(mDataMgr.ClientsRetrieve(), mDataMgr.GroupsRetrieve().Groups);
                    RunReport(lReportOptions, lLogic);
                }
            }
            catch (Exception exc)
            {
                mClientInterface.HandleException(exc);
            }
        }

        #endregion

        #region Birthday list

        /// <summary>
        /// Generate Birthday list
        /// </summary>
        public void BDayList()
        {
            try
            {
                RoBDayList lReportOptions = new RoBDayList(mClientInterface, mDataMgr.CurrentClient, true);
                RepBdayList lLogic = new RepBdayList(lReportOptions, mClientInterface);

                //Show the options form
                FrmRepOptsMis lOptionsForm = new FrmRepOptsMis(eModules.BDayList, lReportOptions, mClientInterface);
                if (lOptionsForm.ShowDialog() == DialogResult.OK)
                {
                    lReportOptions.ClyPrsnl = (Mst_Cly_Prsnl[])mDataMgr.RetrieveAllData(typeof(Mst_Cly_Prsnl));
                    lReportOptions.ClientGroupHelper = new ClientGroupHelper(mDataMgr.ClientsRetrieve(), mDataMgr.GroupsRetrieve().Groups);
                    RunReport(lReportOptions, lLogic);
                }
            }
            catch (Exception exc)
            {
                mClientInterface.HandleException(exc);
            }
        }

        #endregion

        #region Category List

        /// <summary>
        /// Generate Category list
        /// </summary>
        public void CategoryList()
        {
            try
            {
                RoCatgryList lReportOptions = new RoCatgryList(mClientInterface, mDataMgr.CurrentClient, true);
                RepCatgryList lLogic = new RepCatgryList(lReportOptions, mClientInterface);

                //Show the options form
                FrmRepOptsMis lOptionsForm = new FrmRepOptsMis(eModules.CategoryList, lReportOptions, mClientInterface);
                if (lOptionsForm.ShowDialog() == DialogResult.OK)
                {
                    lReportOptions.ClyCatgrys = (Mst_Cly_Category[])mDataMgr.RetrieveAllData(typeof(Mst_Cly_Category));
                    lReportOptions.ClientGroupHelper = new ClientGroupHelper(mDataMgr.ClientsRetrieve(), mDataMgr.GroupsRetrieve().Groups);
                    RunReport(lReportOptions, lLogic);
                }
            }
            catch (Exception exc)
            {
                mClientInterface.HandleException(exc);
            }
        }

        #endregion

        #region Fringe benifit

        /// <summary>
        /// Generate the Fringe benefit report
        /// </summary>
        /// <param name="pDisplayReport">true if we want to display rather than print</param>
        /// <param name="pYear_CN">1 this year's entries, 2 the next year's</param>
        public void FBTax(bool pDisplayReport, int pYear_CN)
        {
            try
            {
                RoFBTax lReportOptions = new RoFBTax(mClientInterface.CurrentClient, mDataMgr.FbtRetrieve(pYear_CN), pDisplayReport);

                //Show the options form
                FrmRepOptsMis lOptionsForm = new FrmRepOptsMis(eModules.FBTax, lReportOptions, mClientInterface);
                if (!pDisplayReport || lOptionsForm.ShowDialog() == DialogResult.OK)
                {
                    lReportOptions.ClientAllData = mDataMgr.ClientRetrieve(mClientInterface.DataManager.CurrentClient.Cust_Id);
                    RepFBTax lLogic = new RepFBTax(lReportOptions);

                    //Generate the report
                    RunReport(lReportOptions, lLogic);
                }
            }
            catch (Exception exc)
            {
                mClientInterface.HandleException(exc);
            }
        }

        #endregion

        #region Advance tax calculation

        /// <summary>
        /// Generate the advance tax calculation of the current client
        /// </summary>
        /// <param name="pDisplayReport">true if we want to display rather than print</param>
        public void AdvTaxCal(bool pDisplayReport)
        {
            try
            {
                ReportOptionsBasic lReportOptions = new ReportOptionsBasic(mClientInterface.CurrentClient, eModules.ADV, pDisplayReport);
                RunReport(lReportOptions, new RepAdvTaxCal(lReportOptions, mDataMgr.AdvTxCalRetrieve(), mClientInterface));
            }
            catch (Exception exc)
            {
                mClientInterface.HandleException(exc);
            }
        }

        #endregion

        #region Income tax challan

        /// <summary>
        /// Generate the ITax Challan
        /// </summary>
        /// <param name="pPrintItem">Payment being printed</param>
        public void Challan(Anx_Tax_Pd_Ast pPrintItem)
        {
            try
            {
                // The display flag is fixed to true, so the options form is always shown and a
                // result is shown on screen.
                RoChallan lReportOptions = new RoChallan(mClientInterface.DataManager.CurrentClient, pPrintItem, true);
                FrmRepOptsMis lOptionsForm = new FrmRepOptsMis(eModules.Challan, lReportOptions, mClientInterface);

                //Before we display the options form, we turn off the reportfile radio button because ITax template does not need to be selected
                //Only RTF templates can be selected
                lOptionsForm.DisableText();

                if (lOptionsForm.ShowDialog() == DialogResult.OK)
                {
                    lReportOptions.ClientAllData = mDataMgr.ClientRetrieve(mClientInterface.DataManager.CurrentClient.Cust_Id);
                    // Only the ITax output format produces a challan. Any other choice accepted on
                    // the form ends the call without a report and without saving final values.
                    if (lReportOptions.OutputFormat == eReportOutputFormat.ITax)
                    {
                        RepoChln lLogic = new RepoChln(lReportOptions);

                        //Generate the report
                        RunReport(lReportOptions, lLogic);
                    }
                }
            }
            catch (Exception exc)
            {
                mClientInterface.HandleException(exc);
            }
        }

        #endregion

        #region Payment challan register

        /// <summary>
        /// Generate Challan Register report
        /// </summary>
        public void ChallnReg()
        {
            try
            {
                RoChllnReg lReportOptions = new RoChllnReg(mClientInterface, mDataMgr.CurrentClient, true);
                RepChllnReg lLogic = new RepChllnReg(lReportOptions, mClientInterface);

                //Show the options form
                FrmRepOptsMis lOptionsForm = new FrmRepOptsMis(eModules.PymntChlnReg, lReportOptions, mClientInterface);
                if (lOptionsForm.ShowDialog() == DialogResult.OK)
                {
                    lReportOptions.ClientGroupHelper = new ClientGroupHelper(mDataMgr.ClientsRetrieve(), mDataMgr.GroupsRetrieve().Groups);
                    lReportOptions.AllChllns = mDataMgr.ChllnAllRetrieve();
                    RunReport(lReportOptions, lLogic);
                }
            }
            catch (Exception exc)
            {
                mClientInterface.HandleException(exc);
            }
        }

        #endregion

        #region Service Tax Module

        #region Service tax challan

        /// <summary>
        /// Generate the Service Tax Challan
        /// </summary>
        /// <param name="pPrintItem">Payment being printed</param>
        public void STxChallan(SrvcTax_Chlln pPrintItem)
        {
            try
            {
                RoSTxChallan lReportOptions = new RoSTxChallan(mClientInterface.DataManager.CurrentClient, pPrintItem, true);
                FrmRepOptsMis lOptionsForm = new FrmRepOptsMis(eModules.STxChallan, lReportOptions, mClientInterface);

                //Before we display the options form, we turn off the reportfile radio button because ITax template does not need to be selected
                //Only RTF templates can be selected
                lOptionsForm.DisableText();

                if (lOptionsForm.ShowDialog() == DialogResult.OK)
                {
                    lReportOptions.ClientAllData = mDataMgr.ClientRetrieve(mClientInterface.DataManager.CurrentClient.Cust_Id);
                    // The service tax master data is loaded even when the format check below ends
                    // the call without a report.
                    lReportOptions.MstSrvcTaxInfo = mDataMgr.STaxMstRetrieve();
                    if (lReportOptions.OutputFormat == eReportOutputFormat.ITax)
                    {
                        RepoSTxChln lLogic = new RepoSTxChln(lReportOptions);

                        //Generate the report
                        RunReport(lReportOptions, lLogic);
                    }
                }
            }
            catch (Exception exc)
            {
                mClientInterface.HandleException(exc);
            }
        }

        #endregion

        #region Service tax return

        /// <summary>
        /// Generate Service Tax Return
        /// </summary>
        public void STxRet()
        {
            try
            {
                // The return data is attached before the form is shown, so the form can offer the
                // client's premises for selection.
                RoSrvcTxRet lReportOptions = new RoSrvcTxRet(mDataMgr.CurrentClient, true, eModules.RO_SrvcTxRet);
                lReportOptions.STaxRetInfo = mDataMgr.SrvcTaxRetRetrieve();
                FrmRepOptsReturn lOptionsForm = new FrmRepOptsReturn(eModules.RO_SrvcTxRet, lReportOptions, mClientInterface.GuiManager);

                //Before we display the options form, we turn off the reportfile radio button because ITax template does not need to be selected
                //Only RTF templates can be selected
                lOptionsForm.DisableText();

                if (lOptionsForm.ShowDialog() == DialogResult.OK)
                {
                    // All further data is loaded only after OK and is then shared by reference
                    // with every extra premise run below.
                    long lCustCd = mDataMgr.CurrentClient.Cust_Id;
                    lReportOptions.UserParams.AddRange(mDataMgr.UserParamRetrieve().UserPrm);
                    lReportOptions.ClientAllData = mDataMgr.ClientRetrieve(lCustCd);
                    lReportOptions.STaxMstInfo = mDataMgr.STaxMstRetrieve();
                    lReportOptions.AstPdInfo = mDataMgr.AstPdRetrieve();
                    RepSrvxTxRet lLogic = new RepSrvxTxRet(lReportOptions);

                    // This first run covers the premise as the user selected it, in whatever
                    // format was chosen on the form.
                    RunReport(lReportOptions, lLogic);

                    // Generating return for all backup premises

                    SrvcTax_Mst lMasterData = null;
                    // Finds the master record of the selected premise. If several records share
                    // that counter, the last one wins; if none matches, no extra runs follow.
                    foreach (SrvcTax_Mst lMaster in lReportOptions.STaxRetInfo.Premises)
                    {
                        if (lMaster.Premise_Ctr == lReportOptions.SelectedPremise)
                            lMasterData = lMaster;
                    }

                    // Entry 0 needs no extra run, so only a premise with more than one STxRetMn
                    // entry gets any. For example, a Length of 3 yields extra runs for indexes 1
                    // and 2, that is two more reports.
                    if (lMasterData != null && lMasterData.STxRetMn.Length > 1)
                    {
                        for (int i = 1; i < lMasterData.STxRetMn.Length; i++)
                        {
                            // Each extra run gets fresh options so that its forced format and
                            // index do not change the options used by the first run.
                            RoSrvcTxRet lPremiseOptions = new RoSrvcTxRet(mDataMgr.CurrentClient, true, eModules.RO_SrvcTxRet);
                            lPremiseOptions.SelectedPremise = lMasterData.Premise_Ctr;
                            // User parameters are copied into the new options' own list, while the
                            // return, client, master and tax-paid data are shared.
                            lPremiseOptions.UserParams.AddRange(lReportOptions.UserParams);
                            lPremiseOptions.STaxRetInfo = lReportOptions.STaxRetInfo;
                            lPremiseOptions.ClientAllData = lReportOptions.ClientAllData;
                            lPremiseOptions.STaxMstInfo = lReportOptions.STaxMstInfo;
                            lPremiseOptions.AstPdInfo = lReportOptions.AstPdInfo;

                            // Important - Set to generate ITax file.
                            lPremiseOptions.OutputFormat = eReportOutputFormat.ITax;

                            // The index tells the logic which STxRetMn entry to produce. Each run
                            // also saves final values through RunReport.
                            lLogic = new RepSrvxTxRet(lPremiseOptions, i);
                            RunReport(lPremiseOptions, lLogic);
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                mClientInterface.HandleException(exc);
            }
        }

        #endregion

        #endregion

        #region ITax Return

        /// <summary>
        /// This is used to generate and return values to DataEntry Forms Itax import
        /// </summary>
        /// <param name="pModule">(ITRetForm15(MF), ITRetForm2, ITRetForm3 or ITRetForm4)</param>
        /// <returns>return a dictionary instance containing form values</returns>
        public System.Collections.Generic.Dictionary< string, string > RetForm_Xml( eModules pModule)
        { 
            // Builds return values for data-entry import without any options form and without
            // RunReport. No report file is produced and no final values are saved.
            RoRetForms lReportOptions = new RoRetForms(mDataMgr.CurrentClient, false, pModule);

            // Unlike RetForms, this path has no try/catch, so retrieval or logic errors reach the
            // caller directly.
            RepITRet lLogic = new RepITRet(lReportOptions);
            long lCustCd = mDataMgr.CurrentClient.Cust_Id;
            lReportOptions.ClientAllData = mDataMgr.ClientRetrieve(lCustCd);
            lReportOptions.FnlVals = mDataMgr.FnlValsRetrieve(lCustCd);
            lReportOptions.AstPdInfo = mDataMgr.AstPdRetrieve();
            lReportOptions.GiClyInfo = mDataMgr.GenInfoRetrieve();
            lReportOptions.DocXInfo = mDataMgr.DocsRetrieve();
            lReportOptions.UserParams.AddRange(mDataMgr.UserParamRetrieve().UserPrm);
            lReportOptions.UAL_Info = mDataMgr.UnaLossRetrieve();
            lReportOptions.HpS_Info = mDataMgr.SopRetrieve();
            lReportOptions.HpO_Info = mDataMgr.OhpRetrieve();
            // Fringe benefit data is always loaded here, whatever the module, unlike RetForms
            // where it depends on the form type.
            lReportOptions.Fbt_Info = mDataMgr.FbtRetrieve(iYearMode.Current);

            // Only DefineLogic is called, which fills dicReplacements. GenerateReport is never
            // called on this path.
            lLogic.DefineLogic();

            return lLogic.dicReplacements;
        }

        /// <summary>
        /// Generate Itax return based on form information entered for different forms
        /// </summary>
        /// <param name="pModule">eModules module</param>
        public void RetForms(eModules pModule)
        {
            try
            {
                // Display is fixed to true, so the generated return is always shown once the form
                // is accepted.
                RoRetForms lReportOptions = new RoRetForms(mDataMgr.CurrentClient, true, pModule);
                FrmRepOptsReturn lOptionsForm = new FrmRepOptsReturn(pModule, lReportOptions, mClientInterface.GuiManager);

                //Before we display the options form, we turn off the reportfile radio button because ITax template does not need to be selected
                //Only RTF templates can be selected
                lOptionsForm.DisableText();

                if (lOptionsForm.ShowDialog() == DialogResult.OK)
                {
                    long lCustCd = mDataMgr.CurrentClient.Cust_Id;
                    lReportOptions.ClientAllData = mDataMgr.ClientRetrieve(lCustCd);
                    lReportOptions.FnlVals = mDataMgr.FnlValsRetrieve(lCustCd);
                    lReportOptions.AstPdInfo = mDataMgr.AstPdRetrieve();
                    lReportOptions.GiClyInfo = mDataMgr.GenInfoRetrieve();
                    lReportOptions.DocXInfo = mDataMgr.DocsRetrieve();
                    lReportOptions.UserParams.AddRange(mDataMgr.UserParamRetrieve().UserPrm);
                    lReportOptions.UAL_Info = mDataMgr.UnaLossRetrieve();
                    lReportOptions.HpS_Info = mDataMgr.SopRetrieve();
                    lReportOptions.HpO_Info = mDataMgr.OhpRetrieve();

                    // Fringe Benefit Tax - #That Forms: the forms whose logic fills the FBT pages
                    if (pModule == eModules.ITRe2 || pModule == eModules.ITRe3 || pModule == eModules.ITR3B)
                        lReportOptions.Fbt_Info = mDataMgr.FbtRetrieve(iYearMode.Current);

                    // For the other forms, Fbt_Info is left as the constructor set it.
                    RepITRet lLogic = new RepITRet(lReportOptions);

                    RunReport(lReportOptions, lLogic);
                }
            }
            catch (Exception exc)
            {
                mClientInterface.HandleException(exc);
            }
        }

        /// <summary>
        /// Generate Other forms based on name of form selected
        /// </summary>
        /// <param name="pFormName">Form name selected</param>
        public void FormOthers(string pFormName)
        {
            try
            {
                RoOtherForms lReportOptions = new RoOtherForms(mClientInterface.DataManager.CurrentClient, pFormName, true);
                FrmRepOptsMis lOptionsForm = new FrmRepOptsMis(eModules.OthForms, lReportOptions, mClientInterface);
                // As with the challans, the report-file option is turned off before the form is
                // shown.
                lOptionsForm.DisableText();

                if (lOptionsForm.ShowDialog() == DialogResult.OK)
                {
                    lReportOptions.ClientAllData = mDataMgr.ClientRetrieve(mClientInterface.DataManager.CurrentClient.Cust_Id);
                    // Only the ITax format generates the form. The extra data below is read only
                    // in that case, and any other format ends the call after loading the client
                    // record.
                    if (lReportOptions.OutputFormat == eReportOutputFormat.ITax)
                    {
                        lReportOptions.UserParams.AddRange(mDataMgr.UserParamRetrieve().UserPrm);
                        lReportOptions.FnlVals = mDataMgr.FnlValsRetrieve(mDataMgr.CurrentClient.Cust_Id);
                        lReportOptions.Fbt_Info = mDataMgr.FbtRetrieve(iYearMode.Current);

                        RepOtherForms lLogic = new RepOtherForms(lReportOptions);
                        RunReport(lReportOptions, lLogic);
                    }
                }
            }
            catch (Exception exc)
            {
                mClientInterface.HandleException(exc);
            }
        }

        #endregion

        #region Mailing

        /// <summary>
        /// Generate Mailing
        /// </summary>
        /// <param name="pClients">List of Clients selected</param>
        /// <param name="pServerFiles">Files Location</param>
        public void Mailing(ClientColl pClients, string pSubject, string pBody, FileInfo[] pServerFiles)
        {
            try
            {
                // The subject, body and attached files reach the report through the options. User
                // parameters are added only after the form is accepted.
                RoMailing lReportOptions = new RoMailing(mClientInterface, true, pClients, pSubject, pBody, pServerFiles);

                FrmRepOptsMis lOptionsForm = new FrmRepOptsMis(eModules.Mailing, lReportOptions, mClientInterface);

                if (lOptionsForm.ShowDialog() == DialogResult.OK)
                {
                    lReportOptions.UserParams.AddRange(mDataMgr.UserParamRetrieve().UserPrm);
                    iTaxRLogic lLogic = new RepMailg(lReportOptions);
                    RunReport(lReportOptions, lLogic);
                }
            }
            catch (Exception exc)
            {
                mClientInterface.HandleException(exc);
            }
        }

        #endregion

        #region Labeling

        /// <summary>
        /// Generate Labeling
        /// </summary>
        /// <param name="pClients">List of Clients selected</param>
        public void Labeling(ClientColl pClients)
        {
            try
            {
                RoLabelg lReportOptions = new RoLabelg(mClientInterface, true, pClients);

                FrmRepOptsMis lOptionsForm = new FrmRepOptsMis(eModules.Labelling, lReportOptions, mClientInterface);

                if (lOptionsForm.ShowDialog() == DialogResult.OK)
                {
                    iTaxRLogic lLogic = new RepLabelg(lReportOptions);
                    RunReport(lReportOptions, lLogic);
                }
            }
            catch (Exception exc)
            {
                mClientInterface.HandleException(exc);
            }
        }
        #endregion

        #region Session Report

        /// <summary>
        /// Generate Session Report
        /// </summary>
        public void SessionRepo(SessionInfo pSsnInfo, SessionColl pSsnColl, SsnDelOptions pOptions)
        {
            try
            {
                RoSessionReg lReportOptions = new RoSessionReg(mClientInterface, true, pSsnInfo, pSsnColl, pOptions);

                FrmRepOptsMis lOptionsForm = new FrmRepOptsMis(eModules.Session, lReportOptions, mClientInterface);

                if (lOptionsForm.ShowDialog() == DialogResult.OK)
                {
                    // The session register is generated by the time sheet logic. The deletion
                    // options are passed in with the session data.
                    iTaxRLogic lLogic = new RepTimeSheet(lReportOptions, mClientInterface);
                    RunReport(lReportOptions, lLogic);
                }
            }
            catch (Exception exc)
            {
                mClientInterface.HandleException(exc);
            }
        }
        #endregion

        #endregion

        #region Private methods

        /// <summary>
        /// Prepares temp work space & runs reports
        /// </summary>
        /// <param name="pOptions">report input options</param>
        /// <param name="pLogic">report logic</param>
        private void RunReport(ReportOptionsBasic pOptions, iTaxRLogic pLogic)
        {
            // Shared by every report: generate, save final values, and optionally show the result.
            // The caller's own catch is reached only for failures before this call.
            Form frmpDisplay = null;
            try
            {
                // A wait cursor is shown while the report logic generates its output, which can
                // take a while for large client lists.
                Cursor.Current = Cursors.WaitCursor;
                pLogic.GenerateReport();
                Cursor.Current = Cursors.Default;

                // Final values are saved for every generated report, including printed ones that
                // are never displayed. This step runs only when GenerateReport returned normally.
                SaveFinalValues(pOptions);

                if (pOptions.DisplayReport)
                {
                    //Create the display form
                    frmpDisplay = new FrmRepoDisplay(pOptions, mClientInterface);
                    // Modal, so in multi-report paths such as capital gains the next report is
                    // generated only after this window is closed.
                    frmpDisplay.ShowDialog();
                }
            }
            catch (Exception exc)
            {
                // Exceptions are handled here, so callers that run several reports in a row carry
                // on after a failed one.
                mClientInterface.HandleException(exc);
            }
            finally
            {
                if (frmpDisplay != null)
                {
                    try
                    {
                        // Close runs after the modal window has returned. Any exception from Close
                        // is swallowed so the finally block never throws over a handled error.
                        frmpDisplay.Close();
                    }
                    catch
                    {
                    }
                }
            }
        }

        /// <summary>
        /// Save final values
        /// </summary>
        /// <param name="pOptions">Information about the reports specific for some conditions</param>
		public void SaveFinalValues(ReportOptionsBasic pOptions)
		{
            // The module, customer id and values are taken from the options, so each report saves
            // under its own module for the client it ran for. The next year's FBT statement and
            // capital gains are not this year's return: they save nothing over this year's values.
            if (pOptions is RoFBTax && ((RoFBTax)pOptions).Info.Year_CN != iYearMode.Current) return;
            if (pOptions is RoCGain && ((RoCGain)pOptions).Info.Year_CN != iYearMode.Current) return;
            FnlValsInfo lColl = new FnlValsInfo(pOptions.ReportModule, pOptions.CustId, pOptions.SaveFinalValues);
            mDataMgr.FnlValsSave(lColl);
		}

        /// <summary>
        /// Copy report template from server
        /// </summary>
        /// <param name="pOptions">report information</param>
        private void CopyTemplateFromResource(ReportOptionsBasic pOptions)
        {
            FileStream lOut = null;
            try
            {
                // FileMode.Create replaces any existing file at ReportFile. The written content is
                // always the same embedded template, whatever the options' module.
                lOut = new FileStream(pOptions.ReportFile, FileMode.Create);
                byte[] lFileToSave = ReportTemplates.Chln_280;
                lOut.Write(lFileToSave, 0, lFileToSave.Length);
            }
            finally
            {
                if (lOut != null)
                {
                    try
                    {
                        lOut.Close();
                    }
                    catch
                    {
                    }
                }
            }
        }

        #endregion
    }
}
