/*
 * Holds the choices for one report: a mode value and a set of true/false switches, plus references
 * to the data objects used to build it. The class stores values and does no work of its own.
 * Callers construct it with a client record, set the properties they need, and pass the object on.
 * A new instance starts in Simplified mode with every switch false and every data reference null,
 * so only what a caller sets differs from those defaults.
 */
using System.Windows.Forms;

using abstraction.tattva.winforms;
using cyraVel.Common;
using cyraVel.Library;

namespace cyraVel.Reports
{
	/// <summary>
	/// Adds the module's own switches and data slots to what ReportOptionsBasic provides, and fixes
	/// the module to eModules.SofI.
	/// </summary>
	public class RoSofI : ReportOptionsBasic
	{
		#region Members

		/// <summary>
		/// Simplified is used unless a caller sets SofI_Style.
		/// </summary>
		private eSofIMode mSofI_Style = eSofIMode.Simplified;
		
		/// <summary>
		/// These ten Anex flags start false, so a new instance selects none of them.
		/// </summary>
		private bool mSofI_AnexSal = false;
		private bool mSofI_AnexHp = false;
		private bool mSofI_AnexBp = false;
		private bool mSofI_AnexStGain = false;
		private bool mSofI_AnexLtGain = false;
		private bool mSofI_AnexIfos = false;
		private bool mSofI_AnexSch71 = false;
		private bool mSofI_AnexDuc = false;
		private bool mSofI_AnexTds = false;
		private bool mSofI_AnexAdvTx = false;

		/// <summary>
		/// The Choys flags also start false and must be switched on one by one.
		/// </summary>
		private bool mSofI_ChoysUaLossAnx = false;
		private bool mSofI_ChoysNscAnx = false;
		private bool mSofI_ChoysDocsAttchdList = false;
		private bool mSofI_ChoysEncl2Attch = false;
		private bool mSofI_ChoysLt112 = false;
				
		/// <summary>
		/// Each of these flags is stored separately, so any mix of the three 234C-prefixed ones can
		/// be set at once.
		/// </summary>
		private bool mSofI_Choys234Ccalcu = false;
		private bool mSofI_Choys234Csimple = false;
		private bool mSofI_Choys234Cdetail = false;
		private bool mSofI_ChoysTotOfSch71 = false;
		private bool mSofI_ChoysIncmBnfcry = false;
		private bool mSofI_ChoysBnfcryTxblIncm = false;

		/// <summary>
		/// These references stay null until their setters run; the constructor does not fill them.
		/// </summary>
		private Mst_Cly_Off mClientAllData;
		private Anx_Fnl_Vals[] mFnlVals;
		private AstPdInfo mAstPdInfo;
		private DocsInfo mDocsInfo;
		private PtnrBInfo mPtnrBnfInfo;
		private GiClyInfo mGenInfos;


		#endregion Members

		#region Constructor

		/// <summary>
		/// The module is always eModules.SofI, whatever the caller passes; pClyOff and pDisplay go
		/// straight to the base constructor.
		/// </summary>
		public RoSofI(Mst_Cly_Off pClyOff, bool pDisplay) :
			base(pClyOff, eModules.SofI, pDisplay)
		{
			
		}

		#endregion Constructor

		#region Properties

		/// <summary>
		/// Takes any eSofIMode value without checking it.
		/// </summary>
		public eSofIMode SofI_Style
		{
			get
			{
				return mSofI_Style;
			}

			set
			{
				mSofI_Style = value;
			}
		}

		/// <summary>
		/// Every bool switch below carries the CheckBox attribute and is a plain get/set on its
		/// field.
		/// </summary>
		[CheckBox]
		public bool SofI_AnexSal
		{
			get { return mSofI_AnexSal; }
			set { mSofI_AnexSal = value; }
		}

		[CheckBox]
		public bool SofI_AnexHp
		{
			get { return mSofI_AnexHp; }
			set { mSofI_AnexHp = value; }
		}

		[CheckBox]
		public bool SofI_AnexBp
		{
			get { return mSofI_AnexBp; }
			set { mSofI_AnexBp = value; }
		}

		[CheckBox]
		public bool SofI_AnexStGain
		{
			get { return mSofI_AnexStGain; }
			set { mSofI_AnexStGain = value; }
		}

		[CheckBox]
		public bool SofI_AnexLtGain
		{
			get { return mSofI_AnexLtGain; }
			set { mSofI_AnexLtGain = value; }
		}

		[CheckBox]
		public bool SofI_AnexIfos
		{
			get { return mSofI_AnexIfos; }
			set { mSofI_AnexIfos = value; }
		}

		[CheckBox]
		public bool SofI_AnexSch71
		{
			get { return mSofI_AnexSch71; }
			set { mSofI_AnexSch71 = value; }
		}

		[CheckBox]
		public bool SofI_AnexDuc
		{
			get { return mSofI_AnexDuc; }
			set { mSofI_AnexDuc = value; }
		}

		[CheckBox]
		public bool SofI_AnexTds
		{
			get { return mSofI_AnexTds; }
			set { mSofI_AnexTds = value; }
		}

		[CheckBox]
		public bool SofI_AnexAdvTx
		{
			get { return mSofI_AnexAdvTx; }
			set { mSofI_AnexAdvTx = value; }
		}

		[CheckBox]
		public bool SofI_ChoysUaLossAnx
		{
			get
			{
				return mSofI_ChoysUaLossAnx;
			}
			set
			{
				mSofI_ChoysUaLossAnx = value;
			}
		}

		[CheckBox]
		public bool SofI_ChoysNscAnx
		{
			get
			{
				return mSofI_ChoysNscAnx;
			}
			set
			{
				mSofI_ChoysNscAnx = value;
			}
		}

		[CheckBox]
		public bool SofI_ChoysDocsAttchdList
		{
			get
			{
				return mSofI_ChoysDocsAttchdList;
			}

			set
			{
				mSofI_ChoysDocsAttchdList = value;
			}
		}

		[CheckBox]
		public bool SofI_ChoysEncl2Attch
		{
			get
			{
				return mSofI_ChoysEncl2Attch;
			}

			set
			{
				mSofI_ChoysEncl2Attch = value;
			}
		}

		[CheckBox]
		public bool SofI_ChoysLt112
		{
			get { return mSofI_ChoysLt112; }
			set { mSofI_ChoysLt112 = value; }
		}

		[CheckBox]
		public bool SofI_Choys234Ccalcu
		{
			get
			{
				return mSofI_Choys234Ccalcu;
			}
			set
			{
				mSofI_Choys234Ccalcu = value;
			}
		}

		[CheckBox]
		public bool SofI_Choys234Csimple
		{
			get
			{
				return mSofI_Choys234Csimple;
			}
			set
			{
				mSofI_Choys234Csimple = value;
			}
		}

		[CheckBox]
		public bool SofI_Choys234Cdetail
		{
			get
			{
				return mSofI_Choys234Cdetail;
			}
			set
			{
				mSofI_Choys234Cdetail = value;
			}
		}

		[CheckBox]
		public bool SofI_ChoysTotOfSch71
		{
			get
			{
				return mSofI_ChoysTotOfSch71;
			}
			set
			{
				mSofI_ChoysTotOfSch71 = value;
			}
		}

		[CheckBox]
		public bool SofI_ChoysIncmBnfcry
		{
			get
			{
				return mSofI_ChoysIncmBnfcry;
			}
			set
			{
				mSofI_ChoysIncmBnfcry = value;
			}
		}

		[CheckBox]
		public bool SofI_ChoysBnfcryTxblIncm
		{
			get
			{
				return mSofI_ChoysBnfcryTxblIncm;
			}
			set
			{
				mSofI_ChoysBnfcryTxblIncm = value;
			}
		}

		/// <summary>
		/// Separate from the pClyOff given to the constructor: that record is not copied here, so
		/// this stays null until it is assigned.
		/// </summary>
		public Mst_Cly_Off ClientAllData
		{
			get
			{
				return mClientAllData;
			}

			set
			{
				mClientAllData = value;
			}
		}

		/// <summary>
		/// The setter keeps the caller's array reference, so later changes to that array show
		/// through this property; null is accepted.
		/// </summary>
		public Anx_Fnl_Vals[] FnlVals
		{
			get
			{
				return mFnlVals;
			}

			set
			{
				mFnlVals = value;
			}
		}

		public AstPdInfo AstPdInfo
		{
			get
			{
				return mAstPdInfo;
			}

			set
			{
				mAstPdInfo = value;
			}
		}

		public DocsInfo DocsInfo
		{
			get
			{
				return mDocsInfo;
			}

			set
			{
				mDocsInfo = value;
			}
		}

		public PtnrBInfo PtnrBnfInfo
		{
			get
			{
				return mPtnrBnfInfo;
			}

			set
			{
				mPtnrBnfInfo = value;
			}
		}

		/// <summary>
		/// Like the other data properties, this one returns null until it has been set.
		/// </summary>
		public GiClyInfo GenInfos
		{
			get
			{
				return mGenInfos;
			}

			set
			{
				mGenInfos = value;
			}
		}

		#endregion Properties
	}
}
