/*
 * Defines three report-option classes on ReportOptionsBasic, each passing the client info, a
 * module constant and the display flag to the base, and keeping the billing client plus a
 * MstBylCoCol filled in its constructor. RoBill4Categ and RoRmndrLttr fill that collection from a
 * BillInfo's MasterBillCo, and RoRcpt fills it from a MstBylCoInfo, so the argument supplying it
 * is dereferenced during construction. Dates are stored as DateTime and also exposed as strings
 * converted through UtilsDate, so a form can edit them as text. Settings the constructors don't
 * take, such as RoRmndrLttr's Adjustments and ClientGroupHelper, have to be assigned through their
 * setters afterwards.
 */
using System;
using System.Collections.Generic;
using System.Text;using cyraVel.Common;
using cyraVel.Library;using sellaVex.Library;
using abstraction.tattva.winforms;
using System.ComponentModel;

namespace sellaVex.Reports
{
	/// <summary>
	/// Options for the B4C module; the reporting logic reads the company collection and BillInfo it
	/// exposes.
	/// </summary>
	public class RoBill4Categ : ReportOptionsBasic
	{
		#region Template Elements
			private iBillingClientInterface mBillClient;
		private MstBylCoCol mBylCoCol = new MstBylCoCol();
		private BillInfo mBillInfo;
		public iBillingClientInterface BillClient { get { return this.mBillClient; } }
		private MstCategInfo mBylMCategInfo = new MstCategInfo();
		public BillInfo BillInfo { get { return this.mBillInfo; } }
		public MstBylCoCol BylCoColl { get { return this.mBylCoCol; } }
		public MstCategInfo BylMCategInfo { get { return this.mBylMCategInfo; } set { this.mBylMCategInfo = value; } }
		#endregion
		#region Report Scope
		/// <summary>
		/// Company counter of the selected firm; it starts at 1 until the combo box changes it.
		/// </summary>
		private long mCoCtr = 1; [ComboBox] [Browsable(true)] public long B4C_FirmNo { get { return this.mCoCtr; } set { this.mCoCtr = value; } }
		/// <summary>
		/// Default range runs from 1 April of Constants.SYr to 31 March of Constants.EYr, e.g. SYr
		/// 2015 and EYr 2016 give 01-Apr-2015 to 31-Mar-2016.
		/// </summary>
		private DateTime mDateFrom = new DateTime(Constants.SYr, 4, 1);
		private DateTime mDateTo = new DateTime(Constants.EYr, 3, 31);
		public DateTime DateFrom { get { return this.mDateFrom; } set { this.mDateFrom = value; } }
		[TextBox]
		public string B4C_DtFrom_Str { get { return UtilsDate.DateToString(this.DateFrom); } set { this.DateFrom = UtilsDate.StringToDate(value); } }
		public DateTime DateTo { get { return this.mDateTo; } set { this.mDateTo = value; } }
		[TextBox]
		public string B4C_DtTo_Str { get { return UtilsDate.DateToString(this.DateTo); } set { this.DateTo = UtilsDate.StringToDate(value); } }
		/// <summary>
		/// Exclusive upper bound one day past DateTo, so a filter "date &lt; CalculatedDateTo"
		/// keeps every time on the last day; DateTo 31-Mar gives 1-Apr.
		/// </summary>
		public DateTime CalculatedDateTo { get { return this.DateTo.AddDays(1); } }
		#endregion
		public RoBill4Categ(iBillingClientInterface pBillClient
		,bool pDisplayReport
		,BillInfo pBillInfo
		,Mst_Cly_Off pClientInfo)
			: base(pClientInfo, Constants.Modules.B4C, pDisplayReport)
		{
			this.mBillClient = pBillClient;
			this.mBillInfo = pBillInfo;
			// Copies the BillInfo's MasterBillCo into the company collection, so pBillInfo must
			// not be null.
			this.mBylCoCol.AddRange(this.mBillInfo.MasterBillCo);
		}
	}
}

namespace sellaVex.Reports
{
	/// <summary>
	/// Options for printing the given receipts; it carries the receipts, adjustments and company
	/// list, and has no date range.
	/// </summary>
	public class RoRcpt : ReportOptionsBasic
	{
		#region Template Elements
		private iBillingClientInterface mBillClient;
		private MstBylCoCol mBylCoCol = new MstBylCoCol();
		private ClientColl mClientColl = new ClientColl();
		public iBillingClientInterface BillClient { get { return this.mBillClient; } }
		#endregion
		#region Format Elements
		/// <summary>
		/// Starts as an empty array so Rcpts is never null before the constructor replaces it with
		/// pRcpts.
		/// </summary>
		private Rcpt_Mn[] mRcpts = new Rcpt_Mn[0];
		private AdjInfo mAdjInfo;
		private bool mHalfPage;
		private int mLetterPadLines;
		[Browsable(false)]
		public Rcpt_Mn[] Rcpts { get { return this.mRcpts; } }
		public AdjInfo Adjustments { get { return this.mAdjInfo; } }
		public MstBylCoCol BylCoCol { get { return this.mBylCoCol; } }
		[CheckBox]
		[Browsable(true)]
		public bool HalfPage { get { return this.mHalfPage; } set { this.mHalfPage = value; } }
		[TextBox]
		public int LetterPadLines { get { return this.mLetterPadLines; } set { this.mLetterPadLines = value; } }
		public ClientColl Clients { get { return this.mClientColl; } }
		#endregion
		public RoRcpt(iBillingClientInterface pBillClient, Mst_Cly_Off pClientInfo, bool pDisplayReport
			, Rcpt_Mn[] pRcpts, MstBylCoInfo pCoInfo, AdjInfo pAdjInfo)
			: base(pClientInfo, Constants.Modules.Bill_Rct, pDisplayReport)
		{
			this.mBillClient = pBillClient;
			this.mRcpts = pRcpts;
			// The company list comes from pCoInfo.MstCo, not from a BillInfo as in the other two
			// classes.
			this.mBylCoCol.AddRange(pCoInfo.MstCo);
			this.mAdjInfo = pAdjInfo;
		}
	}
}

namespace sellaVex.Reports
{
	public class RoRmndrLttr : ReportOptionsBasic
	{
		#region Template Elements
			private iBillingClientInterface mBillClient;
		private MstBylCoCol mBylCoCol = new MstBylCoCol();
		private BillInfo mBillInfo;
		public iBillingClientInterface BillClient { get { return this.mBillClient; } }
		[Browsable(false)]
		public MstBylCoCol BylCoColl { get { return this.mBylCoCol; } }
		#endregion
		#region Report Scope
		/// <summary>
		/// Company counter for the reminder letters, starting at 1.
		/// </summary>
		private long mCoCtr = 1; [ComboBox] [Browsable(true)] public long BlFRL_CoCtr { get { return this.mCoCtr; } set { this.mCoCtr = value; } }
		private eRepBillOrder mOrder_CGB; [RadioButton] [Browsable(true)] public eRepBillOrder BlFRL_Order { get { return this.mOrder_CGB; } set { this.mOrder_CGB = value; } }

		/// <summary>
		/// GroupId and ClientId start at -1, and nothing in these classes sets them otherwise.
		/// </summary>
		private long mGroupId = -1;
		private long mClientId = -1;
		public long GroupId { get { return this.mGroupId; } set { this.mGroupId = value; } }
		public long ClientId { get { return this.mClientId; } set { this.mClientId = value; } }

		
		/// <summary>
		/// Page choice for the letters, defaulting to eRepPage.Last.
		/// </summary>
		private eRepPage mBlFRL_Page = eRepPage.Last; [RadioButton] [Browsable(true)] public eRepPage BlFRL_Page { get { return this.mBlFRL_Page; } set { this.mBlFRL_Page = value; } }
		private int mLetterPadLines; [TextBox] public int LetterPadLines { get { return this.mLetterPadLines; } set { this.mLetterPadLines = value; } }
		/// <summary>
		/// The reminder date defaults to the moment the options object is created, not to midnight.
		/// </summary>
		private DateTime mRmndrDate = DateTime.Now;
		public DateTime RmndrDate { get { return this.mRmndrDate;} set { this.mRmndrDate = value; } }
		[TextBox]
		public string BlFRL_RmndrDt_Str { get { return UtilsDate.DateToString(this.RmndrDate); } set { this.RmndrDate = UtilsDate.StringToDate(value); } }

		private AdjInfo mAdjustments;
		private ClientGroupHelper mClientGroupHelper;
		/// <summary>
		/// Adjustments and ClientGroupHelper are not set by the constructor and stay null until
		/// assigned.
		/// </summary>
		[Browsable(false)]
		public AdjInfo Adjustments { get { return this.mAdjustments;} set { this.mAdjustments = value; } }
		[Browsable(false)]
		public ClientGroupHelper ClientGroupHelper { get { return this.mClientGroupHelper; } set { this.mClientGroupHelper = value; } }
		#endregion
		#region Format Elements
		public BillInfo BillInfo { get { return this.mBillInfo; } }
		#endregion
		#region Constructor(s)
		/// <summary>
		/// Builds the company collection from pBillInfo.MasterBillCo, so pBillInfo must be
		/// non-null.
		/// </summary>
		public RoRmndrLttr(iBillingClientInterface pBillClient, Mst_Cly_Off pClientInfo, bool pDisplayReport, BillInfo pBillInfo)
			: base(pClientInfo, Constants.Modules.BilRmndr, pDisplayReport)
		{
			this.mBillClient = pBillClient;
			this.mBillInfo = pBillInfo;
			this.mBylCoCol.AddRange(this.mBillInfo.MasterBillCo);
		}
		#endregion

	}
}
