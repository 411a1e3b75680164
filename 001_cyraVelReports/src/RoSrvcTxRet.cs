/*
 * Holds the settings for a service tax return report on top of ReportOptionsBasic: a return
 * period, a selected premise number, the client record and three info objects. The values are kept
 * in plain get/set properties and are filled after construction, since the constructor only passes
 * the client, module and display flag to the base class.
 */
using cyraVel.Library;

namespace cyraVel.Reports
{
	internal class RoSrvcTxRet : ReportOptionsBasic
	{
		private eSrvcTxRetPrd mSTxR_Period;
		private int mSelectedPremise;
		private Mst_Cly_Off mClientAllData;
		private STaxMstInfo mSTaxMstInfo;
		private SrvcTaxRetInfo mSTaxRetInfo;
		private AstPdInfo mAstPdInfo;

		public RoSrvcTxRet(Mst_Cly_Off pClientInfo, bool pDisplay, Common.eModules pModule)
			: base(pClientInfo, pModule, pDisplay)
		{
		}
        /// <summary>
        /// STxR_Period is the only property here marked Browsable(true), so a property grid lists
        /// it whatever default the base class applies.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
		public eSrvcTxRetPrd STxR_Period
		{
			get { return mSTxR_Period; }
			set { mSTxR_Period = value; }
		}
		public int SelectedPremise
		{
			get { return mSelectedPremise; }
			set { mSelectedPremise = value; }
		}
		public Mst_Cly_Off ClientAllData
		{
			get { return mClientAllData; }
			set { mClientAllData = value; }
		}
		public STaxMstInfo STaxMstInfo
		{
			get { return mSTaxMstInfo; }
			set { mSTaxMstInfo = value; }
		}
		public SrvcTaxRetInfo STaxRetInfo
		{
			get { return mSTaxRetInfo; }
			set { mSTaxRetInfo = value; }
		}
		public AstPdInfo AstPdInfo
		{
			get { return mAstPdInfo; }
			set { mAstPdInfo = value; }
		}
	}
}
