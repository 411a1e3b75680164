using System;
using System.ComponentModel;

using cyraVel.Library;
using cyraVel.Common;

using sellaVex.Library;
using abstraction.tattva.winforms;

namespace sellaVex.Reports {
	/// <summary>
	/// Options for the bill/receipt adjustments register. Browsable(false) members are kept out of
	/// the user-facing options.
	/// </summary>
	public class RoBylRcptAdj : ReportOptionsBasic {
		private iBillingClientInterface mBillClient = null;
		private BillInfo mBillInfo = null;
		private MstBylCoCol mBylCoCol = new MstBylCoCol();
		// local references for the user-criteria that are entered, 
		// that have to be processed further before the logic method is called
		private Int64 mCoCtr = 1;
		private AdjInfo mAdjustments = null;
		private String mSrl_Code = String.Empty;
		/// <summary>
		/// The defaults span 1 April of SYr to 31 March of EYr.
		/// </summary>
		private DateTime mDateFrom = new DateTime(Constants.SYr, 4, 1);
		private DateTime mDateTo = new DateTime(Constants.EYr, 3, 31);

		private eRepAllPartic mAdj_Srl;

		private ClientGroupHelper mClientGroupHelper = null;
		// constructor
		public RoBylRcptAdj(iBillingClientInterface pBillClient,
			Mst_Cly_Off pClientInfo, Boolean pDisplayReport, BillInfo pBillInfo)
			: base(pClientInfo, eModules.BYLRCPT_ADJUST, pDisplayReport) {
			mBillClient = pBillClient;
			mBillInfo = pBillInfo;
			// pBillInfo must be non-null; its company masters are copied in here.
			mBylCoCol.AddRange(mBillInfo.MasterBillCo);
		}

		public iBillingClientInterface BillClient {
			get {
				return mBillClient;
			}
		}

		// code user should choose (as many as he wants)
		[Browsable(false)]
		public MstBylCoCol BylCoColl {
			get {
				return mBylCoCol;
			}
		}

		// code user should choose only one, among any number of such 'codes'
		[ComboBox()]
		[Browsable(true)]
		public Int64 Adj_CoCtr {
			get {
				return mCoCtr;
			}
			set {
				mCoCtr = value;
			}
		}

		[Browsable(true)]
		[RadioButton()]
		public eRepAllPartic Adj_Srl {
			get {
				return mAdj_Srl;
			}
			set {
				mAdj_Srl = value;
			}
		}

		// srl code if any
		[TextBox()]
		public String Srl_Code {
			get {
				return mSrl_Code;
			}
			set {
				mSrl_Code = value;
			}
		}

		public DateTime DateFrom {
			get {
				return mDateFrom;
			}
			set {
				mDateFrom = value;
			}
		}

		[TextBox()]
		public String Adj_DtFrom_Str {
			// Reads and writes the same field as DateFrom, so changing either one changes both.
			get {
				return mDateFrom.DateToString();
			}
			set {
				mDateFrom = value.StringToDate();
			}
		}

		public DateTime DateTo {
			get {
				return mDateTo;
			}
			set {
				mDateTo = value;
			}
		}

		[TextBox()]
		public String Adj_DtTo_Str {
			// Reads and writes the same field as DateTo, so changing either one changes both.
			get {
				return mDateTo.DateToString();
			}
			set {
				mDateTo = value.StringToDate();
			}
		}

		// calculated field (add one day - this is used in comparisons)
		public DateTime CalculatedDateTo {
			get {
				// Example: a DateTo of 31 March yields 1 April 00:00. A "< CalculatedDateTo" test
				// then includes any time on 31 March.
				return mDateTo.AddDays(1);
			}
		}

		[Browsable(false)]
		public AdjInfo Adjustments {
			get {
				return mAdjustments;
			}
			set {
				mAdjustments = value;
			}
		}

		[Browsable(false)]
		public ClientGroupHelper ClientGroupHelper {
			get {
				return mClientGroupHelper;
			}
			set {
				mClientGroupHelper = value;
			}
		}

		public BillInfo BillInfo {
			get {
				return mBillInfo;
			}
		}
	}
}
