/*
 * Runs the financial-accounts reports for the current client. Each public method builds an options
 * object, shows it in an FrmRepOptsFa dialog, and continues only on OK. All but the depreciation
 * report then attach a FaHelper for the chosen year and date range; GetFaHelperWithBilling also
 * merges in the client's billing data, while the voucher register uses a plain helper. RunReport
 * then generates the report and may display it. Any exception from these steps goes to the client
 * interface's HandleException. FaHelper must be set on an options object before its HasData is
 * read, because HasData dereferences it.
 */
using System;
using ixdeVo.Library;
using ixdeVo.Reports.old;
using cyraVel.Reports.old;
using sellaVex.Library;
using System.Collections.Generic;
using cyraVel.Library;
using abstraction.tattva.winforms;

namespace ixdeVo.Reports
{
	/// <summary>
	/// Has no state of its own beyond the interfaces and data managers set by the constructor, so
	/// each report call starts from fresh options.
	/// </summary>
	public class FaReportManager : iFaReportMngr 
	{
		#region Constructor
		/// <summary>
		/// Stores the three interfaces and reads each one's data manager once. The report methods
		/// later use these cached managers rather than asking the interfaces again, except
		/// VchrRegister, which reads CurrentClient through mClientInterface.DataManager.
		/// </summary>
		public FaReportManager(iClientInterface pClientInterface, iFaClientInterface pFaClyInterface,
			sellaVex.Library.iBillingClientInterface pBillClientInterface)
		{
			this.mClientInterface = pClientInterface;
			this.mDataMgr = this.mClientInterface.DataManager;

			this.mFaClient = pFaClyInterface;
			this.mFaDataMngr = pFaClyInterface.DataMngr;

			this.mBylClient = pBillClientInterface;
			this.mBylDataMgr = this.mBylClient.DataMgr;

		}
		#endregion

		private cyraVel.Library.iClientInterface mClientInterface;

		/// <summary>
		/// Provides CurrentClient, user parameters and the client list that the reports and
		/// GetFaHelperWithBilling use.
		/// </summary>
		private cyraVel.Library.iClientDataManager mDataMgr;

		private ixdeVo.Library.iFaClientInterface mFaClient;

		private ixdeVo.Library.iFaDataMngr mFaDataMngr;

		private iBillingClientInterface mBylClient;

		/// <summary>
		/// Read only by GetFaHelperWithBilling, for the billing company list and the adjustments
		/// for each company.
		/// </summary>
		private iBillingDataMgr mBylDataMgr;

		#region TrialBal
		public void TrialBal()
		{
			try 
			{
				// The true argument is the display flag, so RunReport opens the viewer unless the
				// options dialog clears DisplayReport.
				RoTrialBal roTB = new RoTrialBal(this.mFaClient, this.mDataMgr.CurrentClient,  true);
				FrmRepOptsFa frmRepOptsFa = new FrmRepOptsFa(cyraVel.Common.eModules.FaTB, roTB);
				// Any result other than OK, such as a cancel, returns without loading data or
				// building a report.
				if (frmRepOptsFa.ShowDialog() == System.Windows.Forms.DialogResult.OK)
				{
					// eYear.Current maps to 1 and every other value maps to 2; this code becomes
					// the year argument of FaHelper.
					int year = roTB.TB_Year == eYear.Current ? 1 : 2;
					// Passes the day after DateTo. For example, a DateTo of 31 March becomes 1
					// April, which is the same value CalculatedDateTo returns.
					roTB.FaHelper = GetFaHelperWithBilling(year, roTB.DateFrom, roTB.DateTo.AddDays(1));

					Rep_TrialBal Rep_TrialBal = new Rep_TrialBal(roTB);
					RunReport(roTB, Rep_TrialBal);
				}
			}
			catch (Exception e) 
			{
				mClientInterface.HandleException(e);
			}
		}
		#endregion

		#region ProfitLoss
		public void ProfitLoss()
		{
			try 
			{
				// Also receives the user parameters and the account info for year codes 1 and 2,
				// loaded before the dialog opens so the options can use both years.
				RoProfitLoss roPL = new RoProfitLoss(this.mFaClient, this.mDataMgr.CurrentClient, this.mDataMgr.UserParamRetrieve(), true, 
					this.mFaDataMngr.FaClyAccRetrieve(1), this.mFaDataMngr.FaClyAccRetrieve(2));
				FrmRepOptsFa frmRepOptsFa = new FrmRepOptsFa(cyraVel.Common.eModules.FaPL, roPL);
				if (frmRepOptsFa.ShowDialog() == System.Windows.Forms.DialogResult.OK)
				{
					int year = roPL.PL_Year == eYear.Current ? 1 : 2;
					roPL.FaHelper = GetFaHelperWithBilling(year, roPL.DateFrom, roPL.DateTo.AddDays(1));
					Rep_FaPL Rep_FaPL = new Rep_FaPL(roPL);
					RunReport(roPL, Rep_FaPL);
				}
			}
			catch (Exception e) 
			{
				mClientInterface.HandleException(e);
			}
		}
		#endregion

		#region BalSheet
		public void BalSheet()
		{
			try 
			{
				RoBalSheet roBS = new RoBalSheet(this.mFaClient, this.mDataMgr.CurrentClient,  true);
				FrmRepOptsFa frmRepOptsFa = new FrmRepOptsFa(cyraVel.Common.eModules.FaBS, roBS);
				if (frmRepOptsFa.ShowDialog() == System.Windows.Forms.DialogResult.OK)
				{
					// Same year mapping as the other reports: Current gives 1 and Next gives 2.
					int year = roBS.BS_Year == eYear.Current ? 1 : 2;
					roBS.FaHelper = GetFaHelperWithBilling(year, roBS.DateFrom, roBS.DateTo.AddDays(1));

					Rep_FaBS Rep_FaBS = new Rep_FaBS(roBS);
					RunReport(roBS, Rep_FaBS);
				}
			}
			catch (Exception e) 
			{
				mClientInterface.HandleException(e);
			}
		}
		#endregion

		#region GenLedger
		public void GenLedger()
		{
			try 
			{
				// Loads the same inputs as ProfitLoss: user parameters plus account info for codes
				// 1 and 2.
				RoGenLedger roGL = new RoGenLedger(this.mFaClient, this.mDataMgr.CurrentClient, this.mDataMgr.UserParamRetrieve(),
					true, this.mFaDataMngr.FaClyAccRetrieve(1), this.mFaDataMngr.FaClyAccRetrieve(2));

				FrmRepOptsFa frmRepOptsFa = new FrmRepOptsFa(cyraVel.Common.eModules.FaGL, roGL);
				if (frmRepOptsFa.ShowDialog() == System.Windows.Forms.DialogResult.OK)
				{
					int year = roGL.GL_Year == eYear.Current ? 1 : 2;
					roGL.FaHelper = GetFaHelperWithBilling(year, roGL.DateFrom, roGL.DateTo.AddDays(1));

					Rep_GenLedger Rep_GenLedger = new Rep_GenLedger(roGL);
					RunReport(roGL, Rep_GenLedger);
				}
			}
			catch (Exception e) 
			{
				mClientInterface.HandleException(e);
			}
		}
		#endregion

		#region CostCntrSmmry
		public void CostCntrSmmry()
		{
			try 
			{
				// Takes the account info for codes 1 and 2 but not the user parameters.
				RoCostCntrSmry roCCS = new RoCostCntrSmry(this.mFaClient, this.mDataMgr.CurrentClient, 
					true, this.mFaDataMngr.FaClyAccRetrieve(1), this.mFaDataMngr.FaClyAccRetrieve(2));
				FrmRepOptsFa frmRepOptsFa = new FrmRepOptsFa(cyraVel.Common.eModules.FaCCS, roCCS);
				if (frmRepOptsFa.ShowDialog() == System.Windows.Forms.DialogResult.OK)
				{
					int year = roCCS.CCS_Year == eYear.Current ? 1 : 2;
					roCCS.FaHelper = GetFaHelperWithBilling(year, roCCS.DateFrom, roCCS.DateTo.AddDays(1));

					Rep_FaCostSmmry Rep_FaCostSmmry = new Rep_FaCostSmmry(roCCS);
					RunReport(roCCS, Rep_FaCostSmmry);
				}
			}
			catch (Exception e) 
			{
				mClientInterface.HandleException(e);
			}
		}
		#endregion

		#region AccSummry
		public void AccSummry()
		{
			try 
			{
				// Built like the cost-centre summary options, with account info for codes 1 and 2
				// and no user parameters.
				RoAccSmry roAS = new RoAccSmry(this.mFaClient, this.mDataMgr.CurrentClient,  true, 
					this.mFaDataMngr.FaClyAccRetrieve(1), this.mFaDataMngr.FaClyAccRetrieve(2));
				FrmRepOptsFa frmRepOptsFa = new FrmRepOptsFa(cyraVel.Common.eModules.FaAS, roAS);
				if (frmRepOptsFa.ShowDialog() == System.Windows.Forms.DialogResult.OK)
				{
					int year = roAS.AS_Year == eYear.Current ? 1 : 2;
					roAS.FaHelper = GetFaHelperWithBilling(year, roAS.DateFrom, roAS.DateTo.AddDays(1));

					Rep_AccSmmry Rep_AccSmmry = new Rep_AccSmmry(roAS);
					RunReport(roAS, Rep_AccSmmry);
				}
			}
			catch (Exception e) 
			{
				mClientInterface.HandleException(e);
			}
		}
		#endregion

		#region VchrRegister
		/// <summary>
		/// Unlike the other dated reports, builds FaHelper directly, so billing companies and
		/// adjustments are never merged into the voucher register.
		/// </summary>
		public void VchrRegister()
		{
            try
            {
                RoVchrReg roVR = new RoVchrReg(this.mFaClient, this.mDataMgr.CurrentClient,
                    true, this.mFaDataMngr.FaClyAccRetrieve(1), this.mFaDataMngr.FaClyAccRetrieve(2));
                FrmRepOptsFa frmRepOptsFa = new FrmRepOptsFa(cyraVel.Common.eModules.FaVR, roVR);
                if (frmRepOptsFa.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    int year = roVR.VR_Year == eYear.Current ? 1 : 2;
                    // mClientInterface.DataManager is the same object the constructor stored in
                    // mDataMgr, so this reads the same current client as the other reports.
                    roVR.FaHelper = new FaHelper(this.mClientInterface.DataManager.CurrentClient,
                        this.mFaDataMngr, year, roVR.DateFrom, roVR.DateTo.AddDays(1));

                    Rep_FaVchrReg Rep_FaVchrReg = new Rep_FaVchrReg(roVR);
                    RunReport(roVR, Rep_FaVchrReg);
                }
            }
            catch (Exception e)
            {
                mClientInterface.HandleException(e);
            }
        }
		#endregion

		#region Statement of Forming accounts
		public void StFrmgAcc()
		{
			try 
			{
				// Receives user parameters and account info for both year codes, like ProfitLoss
				// and GenLedger.
				RoStFormingAcc roSFA = new RoStFormingAcc(this.mFaClient, this.mDataMgr.CurrentClient, this.mDataMgr.UserParamRetrieve(),
					true, this.mFaDataMngr.FaClyAccRetrieve(1), this.mFaDataMngr.FaClyAccRetrieve(2));
				FrmRepOptsFa frmRepOptsFa = new FrmRepOptsFa(cyraVel.Common.eModules.FaSFA, roSFA);
				if (frmRepOptsFa.ShowDialog() == System.Windows.Forms.DialogResult.OK)
				{
					int year = roSFA.SFA_Year == eYear.Current ? 1 : 2;
					roSFA.FaHelper = GetFaHelperWithBilling(year, roSFA.DateFrom, roSFA.DateTo.AddDays(1));

					Rep_StFormgAcc Rep_StFormgAcc = new Rep_StFormgAcc(roSFA);
					RunReport(roSFA, Rep_StFormgAcc);
				}
			}
			catch (Exception e) 
			{
				mClientInterface.HandleException(e);
			}
		}
		#endregion

		#region DprciationRegister	
		/// <summary>
		/// No year mapping and no FaHelper here; the report logic works from the depreciation info
		/// stored in the options.
		/// </summary>
		public void DprctnReport()
		{
			try 
			{
				// Depreciation info is retrieved only for year code 1, whatever DPR_Year the user
				// chooses in the dialog.
				RoDprctnReg roDpr = new RoDprctnReg(this.mFaClient, this.mDataMgr.CurrentClient,
					true, this.mFaDataMngr.FaClyAccRetrieve(1), this.mFaDataMngr.FaClyAccRetrieve(2),
				    this.mFaDataMngr.FaDprnRetrieve(1));

				FrmRepOptsFa frmRepOptsFa = new FrmRepOptsFa(cyraVel.Common.eModules.FaDPR, roDpr);

				if (frmRepOptsFa.ShowDialog() == System.Windows.Forms.DialogResult.OK)
				{
					Rep_FaDprctnReg Rep_FaDprctnReg = new Rep_FaDprctnReg(roDpr);
					RunReport(roDpr, Rep_FaDprctnReg);
				}
			}
			catch (Exception e) 
			{
				mClientInterface.HandleException(e);
			}
		}
		#endregion

		#region Get Fa Helper With Billing
		/// <summary>
		/// First builds the plain FaHelper, then filters the billing companies down to the current
		/// client's. If any remain, it fetches one adjustment record per company, processes both
		/// through FaBillingHelper, and merges the result into the helper. With no matching
		/// company, the plain helper is returned unchanged.
		/// </summary>
		private ixdeVo.Library.FaHelper GetFaHelperWithBilling(int pYearCN, DateTime pDateFrom, DateTime pDateTo)
		{
			// 1. prepare FaHelper
			ixdeVo.Library.FaHelper pFaHelper = new ixdeVo.Library.FaHelper(
						this.mDataMgr.CurrentClient, this.mFaDataMngr, pYearCN, pDateFrom, pDateTo);

			// 2. prepare Billing Helper
			List<Mst_Byl_Co> mBylCoList = new List<Mst_Byl_Co>(this.mBylDataMgr.MstBylCoRetrieve().MstCo);
			// Iterates over a copy made by ToArray, because removing items from a List while
			// enumerating that same list throws InvalidOperationException.
			foreach (Mst_Byl_Co inst in mBylCoList.ToArray())
				if (inst.Cust_Id != this.mDataMgr.CurrentClient.Cust_Id)
					mBylCoList.Remove(inst);

			// With zero matching companies the client list and adjustments are never fetched.
			if (mBylCoList.Count > 0)
			{
				Mst_Byl_Co[] mBylArray = mBylCoList.ToArray();
				Mst_Cly_Off[] mCustArray = this.mDataMgr.ClientsRetrieve();
				// Passes an empty group array, so the lookup comes only from the client list.
				ClientGroupHelper pGroupHelper = new ClientGroupHelper(mCustArray, new Mst_Cly_Group[0]);
				FaBillingHelper pBillHelper = new FaBillingHelper(pGroupHelper.DicClients, pFaHelper);
				// adjArray is parallel to mBylArray: the adjustment at index i belongs to the
				// company at index i, fetched by that company's Co_Ctr.
				AdjInfo[] adjArray = new AdjInfo[mBylArray.Length];
				for (int i1 = 0; i1 < mBylArray.Length; i1++)
					adjArray[i1] = this.mBylDataMgr.AdjRetrieve(mBylArray[i1].Co_Ctr);
				pBillHelper.ProcessBillingData(mBylArray, adjArray);
				// Merging happens after ProcessBillingData, so the helper already passed to
				// FaBillingHelper receives the processed billing figures.
				pFaHelper.Merge(pBillHelper);
			}
			return pFaHelper;
		}
		#endregion


		#region RunReport
		/// <summary>
		/// GenerateReport runs even when DisplayReport is false, so data preparation always happens
		/// and only the viewer is optional. If GenerateReport throws, no form exists yet and the
		/// exception reaches the caller's catch block.
		/// </summary>
		private void RunReport(ReportOptionsBasic pOptions, ixdeVo.Reports.old.iTaxRLogic pLogic)
		{
			FrmRepoDisplay frmDispReport = null;
			try 
			{
				pLogic.GenerateReport();	// this will prepare data ... and Display it within Report Viewer
				if (pOptions.DisplayReport)
				{
					frmDispReport = new FrmRepoDisplay(pOptions, this.mClientInterface);
					frmDispReport.ShowDialog();
				}
			}
			finally
			{
				// The form is closed after ShowDialog returns or throws. Any exception from Close
				// is swallowed so it cannot replace the original outcome.
				if (frmDispReport != null)
				{
					try { frmDispReport.Close(); }
					catch { }
				}
			}
		}
		#endregion

	}




	/// <summary>
	/// Options for the depreciation register: keeps the depreciation info passed in and a year
	/// choice that defaults to Current.
	/// </summary>
	public class RoDprctnReg : cyraVel.Library.ReportOptionsBasic 
	{
		#region Variables
		private ixdeVo.Library.DprctnInfo mDprInfo;
		private ixdeVo.Library.Fa_Cly_Misc mFaClyMisc = new ixdeVo.Library.Fa_Cly_Misc();
		private ixdeVo.Library.eYear mDPR_Year = eYear.Current;

		#endregion
		#region Constructor
		public RoDprctnReg(ixdeVo.Library.iFaClientInterface pFaClient, cyraVel.Library.Mst_Cly_Off pClientInfo, bool pDisplayReport,
			ixdeVo.Library.FaClyAccInfo pCurr, ixdeVo.Library.FaClyAccInfo pNext, ixdeVo.Library.DprctnInfo pDprInfo)
			: base(pClientInfo, cyraVel.Common.eModules.FaVR, pDisplayReport)
		{
			mDprInfo = pDprInfo;
		}
		#endregion

		#region Properties
		public ixdeVo.Library.DprctnInfo DprInfo { get { return mDprInfo; } }

		/// <summary>
		/// Browsable(true) exposes DPR_Year to property-driven option editors.
		/// </summary>
		[System.ComponentModel.Browsable(true)]
		public ixdeVo.Library.eYear DPR_Year
		{
			get { return this.mDPR_Year; }
			set { this.mDPR_Year = value; }
		}
		#endregion

	}

	/// <summary>
	/// Options for the voucher register: year, voucher ordering, a voucher-number range, a date
	/// range, and the FaHelper that VchrRegister attaches after the dialog.
	/// </summary>
	public class RoVchrReg : cyraVel.Library.ReportOptionsBasic 
	{
		#region Variables
		private ixdeVo.Library.iFaClientInterface mFaClient;
		private ixdeVo.Library.eVchrOrder mVR_Order;
		private ixdeVo.Library.eYear mVR_Year = eYear.Current;
		private int mVR_VNoFrom;
		private int mVR_VNoTo;
		/// <summary>
		/// The default range runs from 1 April of Constants.PYr to 31 March of Constants.SYr.
		/// </summary>
		private DateTime mDateFrom = new DateTime(cyraVel.Common.Constants.PYr, 4, 1);
		private DateTime mDateTo = new DateTime(cyraVel.Common.Constants.SYr, 3, 31);
		private ixdeVo.Library.FaHelper mFaHelper;
		private ixdeVo.Library.Fa_Cly_Misc mFaClyMisc = new ixdeVo.Library.Fa_Cly_Misc();

		#endregion
		#region Constructor
		public RoVchrReg(ixdeVo.Library.iFaClientInterface pFaClient, cyraVel.Library.Mst_Cly_Off pClientInfo, bool pDisplayReport,
			ixdeVo.Library.FaClyAccInfo pCurr, ixdeVo.Library.FaClyAccInfo pNext)
			: base(pClientInfo, cyraVel.Common.eModules.FaVR, pDisplayReport)
		{ this.mFaClient = pFaClient; }
		#endregion

		#region Properties
		public ixdeVo.Library.iFaClientInterface FaClient
		{ get { return this.mFaClient; } }

		#region VR_Year
		[System.ComponentModel.Browsable(true)]
		public ixdeVo.Library.eYear VR_Year
		{
			get { return this.mVR_Year; }
			set { this.mVR_Year = value; }
		}
		#endregion
		#region VR_Order
		[System.ComponentModel.Browsable(true)]
		public ixdeVo.Library.eVchrOrder VR_Order
		{
			get { return this.mVR_Order; }
			set { this.mVR_Order = value; }
		}
		#endregion
		#region VR_VNoFrom
		/// <summary>
		/// The TextBox attribute marks the voucher-number bounds for text entry; this class never
		/// compares From and To.
		/// </summary>
		[TextBox()]
		public int VR_VNoFrom
		{
			get { return this.mVR_VNoFrom; }
			set { this.mVR_VNoFrom = value; }
		}
		#endregion
		#region VR_VNoTo
		[TextBox()]
		public int VR_VNoTo
		{
			get { return this.mVR_VNoTo; }
			set { this.mVR_VNoTo = value; }
		}
		#endregion

		#region DateFrom
		public DateTime DateFrom
		{
			get 
			{
				// When VR_Year is Next, the getter ignores the stored date. The setter still
				// writes it, so that value returns once the year is set back to Current.
				if (this.VR_Year == ixdeVo.Library.eYear.Next)
					return cyraVel.Common.UtilsDate.NextFinStart;
				return this.mDateFrom;
			}
			set { this.mDateFrom = value; }
		}
		#endregion
		#region VR_DtFrom_Str
		[TextBox()]
		public string VR_DtFrom_Str
		{
			// The string form goes through UtilsDate both ways. Setting it writes through the
			// DateFrom setter, so the Next-year override still applies on read.
			get { return cyraVel.Common.UtilsDate.DateToString(this.DateFrom); }
			set { this.DateFrom = cyraVel.Common.UtilsDate.StringToDate(value); }
		}
		#endregion

		#region DateTo
		public DateTime DateTo
		{
			get 
			{
				// Mirrors DateFrom: Next returns NextFinEnd, and any other year returns the stored
				// end date.
				if (this.VR_Year == ixdeVo.Library.eYear.Next)
					return cyraVel.Common.UtilsDate.NextFinEnd;
				return this.mDateTo;
			}
			set { this.mDateTo = value; }
		}
		#endregion
		#region VR_DtTo_Str
		[TextBox()]
		public string VR_DtTo_Str
		{
			get { return cyraVel.Common.UtilsDate.DateToString(this.DateTo); }
			set { this.DateTo = cyraVel.Common.UtilsDate.StringToDate(value); }
		}
		#endregion
		#region CalculatedDateTo
		/// <summary>
		/// One day after DateTo. For example, 31 March gives 1 April, matching the end value the
		/// report methods pass to FaHelper.
		/// </summary>
		public DateTime CalculatedDateTo
		{ get { return this.DateTo.AddDays(1); } }
		#endregion

		#region FaHelper
		public ixdeVo.Library.FaHelper FaHelper
		{ get { return this.mFaHelper; } set { this.mFaHelper = value; } }
		#endregion

		#endregion
		#region HasData
		/// <summary>
		/// Throws NullReferenceException if read before FaHelper is assigned; the report methods
		/// assign it only after the dialog returns OK.
		/// </summary>
		public bool HasData { get { return this.mFaHelper.HasData; } }
		#endregion
	}

	/// <summary>
	/// Options for the trial balance: year, a group-heading flag that defaults to false, a date
	/// range, and the FaHelper attached after the dialog.
	/// </summary>
	public class RoTrialBal : cyraVel.Library.ReportOptionsBasic 
	{
		#region Variables
		private ixdeVo.Library.iFaClientInterface mFaClient;
		private ixdeVo.Library.eYear mTB_Year = eYear.Current;
		private bool mTB_GrpHdg = false;
		private DateTime mDateFrom = new DateTime(cyraVel.Common.Constants.PYr, 4, 1);
		private DateTime mDateTo = new DateTime(cyraVel.Common.Constants.SYr, 3, 31);
		private ixdeVo.Library.FaHelper mFaHelper;
		#endregion
		#region Constructor
		public RoTrialBal(ixdeVo.Library.iFaClientInterface pFaClient, cyraVel.Library.Mst_Cly_Off pClientInfo, bool pDisplayReport)
			: base(pClientInfo, cyraVel.Common.eModules.FaTB, pDisplayReport)
		{ this.mFaClient = pFaClient; }
		#endregion

		#region Properties
		public ixdeVo.Library.iFaClientInterface FaClient
		{ get { return mFaClient; } }

		#region TB_Year
		[System.ComponentModel.Browsable(true)]
		public ixdeVo.Library.eYear TB_Year
		{
			get { return this.mTB_Year; }
			set { this.mTB_Year = value; }
		}
		#endregion
		#region TB_GrpHdg
		/// <summary>
		/// The CheckBox attribute marks this flag for check-box entry in the options dialog.
		/// </summary>
		[System.ComponentModel.Browsable(true)]
		[CheckBox()]
		public bool TB_GrpHdg
		{
			get { return this.mTB_GrpHdg; }
			set { this.mTB_GrpHdg = value; }
		}
		#endregion

		#region DateFrom
		public DateTime DateFrom
		{
			get 
			{
				// When TB_Year is Next, the start date switches to the next financial year. DateTo
				// below switches to the next financial year's end in the same way.
				if (this.TB_Year == ixdeVo.Library.eYear.Next)
					return cyraVel.Common.UtilsDate.NextFinStart;
				return this.mDateFrom;
			}
			set { this.mDateFrom = value; }
		}
		#endregion
		#region TB_DtFrom_Str
		/// <summary>
		/// Reading gives the effective start date as text, including the Next-year override.
		/// Writing parses the text and stores it through DateFrom.
		/// </summary>
		public string TB_DtFrom_Str
		{
			get { return cyraVel.Common.UtilsDate.DateToString(this.DateFrom); }
			set { this.DateFrom = cyraVel.Common.UtilsDate.StringToDate(value); }
		}
		#endregion

		#region DateTo
		/// <summary>
		/// The setter always stores the value, but the getter returns NextFinEnd whenever TB_Year
		/// is Next.
		/// </summary>
		public DateTime DateTo
		{
			get 
			{
				if (this.TB_Year == ixdeVo.Library.eYear.Next)
					return cyraVel.Common.UtilsDate.NextFinEnd;
				return mDateTo;
			}
			set { this.mDateTo = value; }
		}
		#endregion
		#region TB_DtTo_Str
		[TextBox()]
		public string TB_DtTo_Str
		{
			get { return cyraVel.Common.UtilsDate.DateToString(this.DateTo); }
			set { this.DateTo = cyraVel.Common.UtilsDate.StringToDate(value); }
		}
		#endregion
		#region CalculatedDateTo
		/// <summary>
		/// Same one-day shift as in RoVchrReg: a DateTo of 31 March yields 1 April.
		/// </summary>
		public DateTime CalculatedDateTo
		{ get { return this.DateTo.AddDays(1); } }
		#endregion

		#region FaHelper
		public ixdeVo.Library.FaHelper FaHelper
		{ get { return this.mFaHelper; } set { this.mFaHelper = value; } }
		#endregion

		#endregion
		#region HasData
		/// <summary>
		/// Depends on FaHelper being set first; TrialBal assigns it from GetFaHelperWithBilling
		/// before building the report.
		/// </summary>
		public bool HasData { get { return this.mFaHelper.HasData; } }
		#endregion
	}
}
