/*
 * Stores the print options for a set of return-form reports, together with the data objects those
 * reports read. Each form's page check-box properties are thin wrappers over one shared pool of
 * boolean page flags. A flag set through one form's property therefore shows as set through every
 * other property backed by the same field. Callers fill in the data properties after construction.
 * FnlVals must be assigned before FnlValsInfo is read, because only its setter builds that summary
 * object.
 */
using System.Windows.Forms;
using abstraction.tattva.winforms;
using abstraction.reporting;

using cyraVel.Common;
using cyraVel.Library;

namespace cyraVel.Reports
{
		/// <summary>
		/// Extends ReportOptionsBasic with per-page selection flags and report data holders. Beyond
		/// storing values, its only behaviour is deriving FnlValsInfo from FnlVals.
		/// </summary>
		internal class RoRetForms : ReportOptionsBasic
		{
				#region Private Variables
				/// <summary>
				/// Page flags 15 to 17 are backed only by Re2_PgNo15 to Re2_PgNo17, so no other
				/// form's properties touch them.
				/// </summary>
				private	bool	mPgNo15 = false;
				private	bool	mPgNo16 = false;
				private	bool	mPgNo17 = false;
				/// <summary>
				/// mPgNoAck is the most widely shared flag. It backs the acknowledgement page of
				/// Forms 16 Part B, 2, 2(Expanded), 3, 3 Expanded, 3a and 3B, and page 1 of Forms
				/// 2C, 2D and 2E. For example, setting R2C_PgNo1 to true makes R1_PgNoAck and
				/// R3B_PgNoAck read true as well.
				/// </summary>
				private	bool	mPgNoAck = false;				
				/// <summary>
				/// Flags 3 and 4 are shared by seven forms: 16 Part B, 2, 2(Expanded), 3, 3
				/// Expanded, 3a and 3B. Flags 5 to 9 are shared by all of these except 3B. Flags 10
				/// and 11 are shared by 16 Part B, 2, 2(Expanded) and 3a. Flags 12 and 13 are
				/// shared by 16 Part B, 2(Expanded) and 3a. Flag 14 is shared by 16 Part B and
				/// 2(Expanded) only.
				/// </summary>
				private	bool	mPgNo3 = false;
				private	bool	mPgNo4 = false;
				private	bool	mPgNo5 = false;
				private	bool	mPgNo6 = false;
				private	bool	mPgNo7 = false;
				private	bool	mPgNo8 = false;
				private	bool	mPgNo9 = false;
				private	bool	mPgNo10 = false;
				private	bool	mPgNo11 = false;
				private	bool	mPgNo12 = false;
				private	bool	mPgNo13 = false;
				private	bool	mPgNo14 = false;
				/// <summary>
				/// This flag is read and written only by the page 2 properties of Forms 2(Expanded),
				/// 3 Expanded, 2C, 2D, 2E and 3B.
				/// </summary>
				private	bool	mPgNo2 = false;
				/// <summary>
				/// Backs only R2D_AnxTotals. Unlike the page flags, it has no page number and is
				/// not shared with any other form.
				/// </summary>
				private	bool	mR2D_AnxTotals = false;
				/// <summary>
				/// Kept separately from the pClientInfo given to the constructor, which goes to the
				/// base class. It stays null until ClientAllData is assigned.
				/// </summary>
				private	Mst_Cly_Off							mClientAllData;
				/// <summary>
				/// Only the FnlVals setter writes this array, and it writes mFnlValsInfo in the
				/// same step, so the two fields change together.
				/// </summary>
				private Anx_Fnl_Vals[]					mFnlVals;
				/// <summary>
				/// Never assigned on its own, so it always reflects the array last passed to
				/// FnlVals, or is null if none has been.
				/// </summary>
				private FnlValsInfo						mFnlValsInfo;
				/// <summary>
				/// These data holders start null and the constructor does not fill them, so a
				/// consumer sees null for any holder the caller has not assigned.
				/// </summary>
				private AstPdInfo							mAstPdInfo = null;
				private GiClyInfo							mGiClyInfo = null;
				private DocsInfo							mDocXInfo = null;
				private FbtInfo								mFbt_Info = null;
				private UalInfo								mUAL_Info = null;
				/// <summary>
				/// Both fields are HpInfo. HpS_Info reads and writes mInfoS, while HpO_Info reads
				/// and writes mInfoO.
				/// </summary>
				private HpInfo								mInfoS = null;
				private HpInfo								mInfoO = null;
				#endregion

				/// <summary>
				/// Note the argument order: pDisplay is this constructor's second parameter but is
				/// passed last to the base constructor, after pModule. All page flags start false,
				/// so no page is selected until a property sets one.
				/// </summary>
				public RoRetForms(Mst_Cly_Off pClientInfo, bool pDisplay, eModules pModule) 
						: base(pClientInfo, pModule, pDisplay)
				{
				}

				#region Form16 - Part B(Generic)
				/// <summary>
				/// Every page check box in this class carries DataSourceUpdateMode.Never. In
				/// WinForms binding, that mode means a bound control does not write its changes
				/// back to the property. The setters themselves still store whatever value they are
				/// given.
				/// </summary>
				[CheckBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
				public bool R1_PgNoAck
				{
						get{return mPgNoAck; }
						set{mPgNoAck = value ;}
				}		

				[CheckBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
				public bool R1_PgNo3
				{
						get{return mPgNo3; }
						set{mPgNo3 = value ;}
				}		

				[CheckBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
				public bool R1_PgNo4
				{
						get{return mPgNo4; }
						set{mPgNo4 = value ;}
				}		

				[CheckBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
				public bool R1_PgNo5
				{
						get{return mPgNo5; }
						set{mPgNo5 = value ;}
				}		

				[CheckBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
				public bool R1_PgNo6
				{
						get{return mPgNo6; }
						set{mPgNo6 = value ;}
				}		

				[CheckBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
				public bool R1_PgNo7
				{
						get{return mPgNo7; }
						set{mPgNo7 = value ;}
				}		

				[CheckBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
				public bool R1_PgNo8
				{
						get{return mPgNo8; }
						set{mPgNo8 = value ;}
				}		

				[CheckBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
				public bool R1_PgNo9
				{
						get{return mPgNo9; }
						set{mPgNo9 = value ;}
				}		

				[CheckBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
				public bool R1_PgNo10
				{
						get{return mPgNo10; }
						set{mPgNo10 = value ;}
				}		

				[CheckBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
				public bool R1_PgNo11
				{
						get{return mPgNo11; }
						set{mPgNo11 = value ;}
				}		

				[CheckBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
				public bool R1_PgNo12
				{
						get{return mPgNo12; }
						set{mPgNo12 = value ;}
				}		

				[CheckBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
				public bool R1_PgNo13
				{
						get{return mPgNo13; }
						set{mPgNo13 = value ;}
				}		

				[CheckBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
				public bool R1_PgNo14
				{
						get{return mPgNo14; }
						set{mPgNo14 = value ;}
				}		
				#endregion

				#region Form 2
				/// <summary>
				/// Form 2 reuses the acknowledgement flag and flags 3 to 11 from Form 16 Part B.
				/// Setting R2_PgNo5 is the same as setting R1_PgNo5.
				/// </summary>
				[CheckBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
				public bool R2_PgNoAck
				{
						get{return mPgNoAck; }
						set{mPgNoAck = value ;}
				}		

				[CheckBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
				public bool R2_PgNo3
				{
						get{return mPgNo3; }
						set{mPgNo3 = value ;}
				}		

				[CheckBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
				public bool R2_PgNo4
				{
						get{return mPgNo4; }
						set{mPgNo4 = value ;}
				}		

				[CheckBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
				public bool R2_PgNo5
				{
						get{return mPgNo5; }
						set{mPgNo5 = value ;}
				}		

				[CheckBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
				public bool R2_PgNo6
				{
						get{return mPgNo6; }
						set{mPgNo6 = value ;}
				}		

				[CheckBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
				public bool R2_PgNo7
				{
						get{return mPgNo7; }
						set{mPgNo7 = value ;}
				}		

				[CheckBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
				public bool R2_PgNo8
				{
						get{return mPgNo8; }
						set{mPgNo8 = value ;}
				}		

				[CheckBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
				public bool R2_PgNo9
				{
						get{return mPgNo9; }
						set{mPgNo9 = value ;}
				}		

				[CheckBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
				public bool R2_PgNo10
				{
						get{return mPgNo10; }
						set{mPgNo10 = value ;}
				}		

				[CheckBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
				public bool R2_PgNo11
				{
						get{return mPgNo11; }
						set{mPgNo11 = value ;}
				}		
				#endregion

				#region Form 2(Expanded)
				/// <summary>
				/// Form 2(Expanded) exposes the acknowledgement page and pages 2 to 17. It
				/// therefore reaches every page flag, and only mR2D_AnxTotals is outside it.
				/// </summary>
				[CheckBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
				public bool Re2_PgNoAck
				{
						get{return mPgNoAck; }
						set{mPgNoAck = value ;}
				}		

				[CheckBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
				public bool Re2_PgNo2
				{
						get{return mPgNo2; }
						set{mPgNo2 = value ;}
				}		

				[CheckBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
				public bool Re2_PgNo3
				{
						get{return mPgNo3; }
						set{mPgNo3 = value ;}
				}		

				[CheckBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
				public bool Re2_PgNo4
				{
						get{return mPgNo4; }
						set{mPgNo4 = value ;}
				}		

				[CheckBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
				public bool Re2_PgNo5
				{
						get{return mPgNo5; }
						set{mPgNo5 = value ;}
				}		

				[CheckBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
				public bool Re2_PgNo6
				{
						get{return mPgNo6; }
						set{mPgNo6 = value ;}
				}		

				[CheckBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
				public bool Re2_PgNo7
				{
						get{return mPgNo7; }
						set{mPgNo7 = value ;}
				}		

				[CheckBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
				public bool Re2_PgNo8
				{
						get{return mPgNo8; }
						set{mPgNo8 = value ;}
				}		

				[CheckBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
				public bool Re2_PgNo9
				{
						get{return mPgNo9; }
						set{mPgNo9 = value ;}
				}		

				[CheckBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
				public bool Re2_PgNo10
				{
						get{return mPgNo10; }
						set{mPgNo10 = value ;}
				}		

				[CheckBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
				public bool Re2_PgNo11
				{
						get{return mPgNo11; }
						set{mPgNo11 = value ;}
				}		

				[CheckBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
				public bool Re2_PgNo12
				{
						get{return mPgNo12; }
						set{mPgNo12 = value ;}
				}		

				[CheckBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
				public bool Re2_PgNo13
				{
						get{return mPgNo13; }
						set{mPgNo13 = value ;}
				}		

				[CheckBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
				public bool Re2_PgNo14
				{
						get{return mPgNo14; }
						set{mPgNo14 = value ;}
				}		

				/// <summary>
				/// Pages 15 to 17 exist only on this form, so these three setters leave every other
				/// form's options unchanged.
				/// </summary>
				[CheckBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
				public bool Re2_PgNo15
				{
						get{return mPgNo15; }
						set{mPgNo15 = value ;}
				}		

				[CheckBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
				public bool Re2_PgNo16
				{
						get{return mPgNo16; }
						set{mPgNo16 = value ;}
				}		

				[CheckBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
				public bool Re2_PgNo17
				{
						get{return mPgNo17; }
						set{mPgNo17 = value ;}
				}		

				#endregion

				#region Form 3.Generic 
				/// <summary>
				/// Form 3 exposes the acknowledgement page and pages 3 to 9 but has no page-2
				/// property. Its flags are the same fields used by Form 3 Expanded below.
				/// </summary>
				[CheckBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
				public bool R3_PgNoAck
				{
						get{return mPgNoAck; }
						set{mPgNoAck = value ;}
				}		

				[CheckBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
				public bool R3_PgNo3
				{
						get{return mPgNo3; }
						set{mPgNo3 = value ;}
				}		

				[CheckBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
				public bool R3_PgNo4
				{
						get{return mPgNo4; }
						set{mPgNo4 = value ;}
				}		

				[CheckBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
				public bool R3_PgNo5
				{
						get{return mPgNo5; }
						set{mPgNo5 = value ;}
				}		

				[CheckBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
				public bool R3_PgNo6
				{
						get{return mPgNo6; }
						set{mPgNo6 = value ;}
				}		

				[CheckBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
				public bool R3_PgNo7
				{
						get{return mPgNo7; }
						set{mPgNo7 = value ;}
				}		

				[CheckBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
				public bool R3_PgNo8
				{
						get{return mPgNo8; }
						set{mPgNo8 = value ;}
				}		

				[CheckBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
				public bool R3_PgNo9
				{
						get{return mPgNo9; }
						set{mPgNo9 = value ;}
				}		
				#endregion

				#region Form 3 Expanded
				[CheckBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
				public bool Re3_PgNoAck
				{
						get{return mPgNoAck; }
						set{mPgNoAck = value ;}
				}		

				/// <summary>
				/// Unlike Form 3, the expanded variant reaches mPgNo2. Ticking this box also ticks
				/// page 2 of Forms 2(Expanded), 2C, 2D, 2E and 3B.
				/// </summary>
				[CheckBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
				public bool Re3_PgNo2
				{
						get{return mPgNo2; }
						set{mPgNo2 = value ;}
				}		

				[CheckBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
				public bool Re3_PgNo3
				{
						get{return mPgNo3; }
						set{mPgNo3 = value ;}
				}		

				[CheckBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
				public bool Re3_PgNo4
				{
						get{return mPgNo4; }
						set{mPgNo4 = value ;}
				}		

				[CheckBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
				public bool Re3_PgNo5
				{
						get{return mPgNo5; }
						set{mPgNo5 = value ;}
				}		

				[CheckBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
				public bool Re3_PgNo6
				{
						get{return mPgNo6; }
						set{mPgNo6 = value ;}
				}		

				[CheckBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
				public bool Re3_PgNo7
				{
						get{return mPgNo7; }
						set{mPgNo7 = value ;}
				}		

				[CheckBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
				public bool Re3_PgNo8
				{
						get{return mPgNo8; }
						set{mPgNo8 = value ;}
				}		

				[CheckBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
				public bool Re3_PgNo9
				{
						get{return mPgNo9; }
						set{mPgNo9 = value ;}
				}		
				#endregion


				#region Form 2C
				/// <summary>
				/// There is no mPgNo1 field, so page 1 of this form is stored in the
				/// acknowledgement flag. Page 2 goes to the shared mPgNo2.
				/// </summary>
				[CheckBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
				public bool R2C_PgNo1
				{
						get{return mPgNoAck; }
						set{mPgNoAck = value ;}
				}		

				[CheckBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
				public bool R2C_PgNo2
				{
						get{return mPgNo2; }
						set{mPgNo2 = value ;}
				}		
				#endregion

				#region Form 2D
				/// <summary>
				/// Form 2D follows the same two-page mapping as 2C and 2E: page 1 uses mPgNoAck and
				/// page 2 uses mPgNo2.
				/// </summary>
				[CheckBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
				public bool R2D_PgNo1
				{
						get{return mPgNoAck; }
						set{mPgNoAck = value ;}
				}		

				[CheckBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
				public bool R2D_PgNo2
				{
						get{return mPgNo2; }
						set{mPgNo2 = value ;}
				}		

				/// <summary>
				/// This is the only option in the class that is not a page flag, and only Form 2D
				/// exposes it.
				/// </summary>
				[CheckBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
				public bool R2D_AnxTotals
				{
						get{return mR2D_AnxTotals; }
						set{mR2D_AnxTotals = value ;}
				}		
				#endregion

				#region Form 2E
				/// <summary>
				/// As with Form 2C, page 1 here is the acknowledgement flag. Setting R2E_PgNo1 also
				/// sets R2C_PgNo1 and R2D_PgNo1.
				/// </summary>
				[CheckBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
				public bool R2E_PgNo1
				{
						get{return mPgNoAck; }
						set{mPgNoAck = value ;}
				}		

				[CheckBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
				public bool R2E_PgNo2
				{
						get{return mPgNo2; }
						set{mPgNo2 = value ;}
				}		
				#endregion

				#region Form 3a
				/// <summary>
				/// Form 3a skips page 2 and runs from page 3 to page 13. It shares flags 12 and 13
				/// with Forms 16 Part B and 2(Expanded). It shares flags 10 and 11 with those forms
				/// and with Form 2.
				/// </summary>
				[CheckBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
				public bool R3A_PgNoAck
				{
						get{return mPgNoAck; }
						set{mPgNoAck = value ;}
				}		

				[CheckBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
				public bool R3A_PgNo3
				{
						get{return mPgNo3; }
						set{mPgNo3 = value ;}
				}		

				[CheckBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
				public bool R3A_PgNo4
				{
						get{return mPgNo4; }
						set{mPgNo4 = value ;}
				}		

				[CheckBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
				public bool R3A_PgNo5
				{
						get{return mPgNo5; }
						set{mPgNo5 = value ;}
				}		

				[CheckBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
				public bool R3A_PgNo6
				{
						get{return mPgNo6; }
						set{mPgNo6 = value ;}
				}		

				[CheckBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
				public bool R3A_PgNo7
				{
						get{return mPgNo7; }
						set{mPgNo7 = value ;}
				}		

				[CheckBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
				public bool R3A_PgNo8
				{
						get{return mPgNo8; }
						set{mPgNo8 = value ;}
				}		

				[CheckBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
				public bool R3A_PgNo9
				{
						get{return mPgNo9; }
						set{mPgNo9 = value ;}
				}		

				[CheckBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
				public bool R3A_PgNo10
				{
						get{return mPgNo10; }
						set{mPgNo10 = value ;}
				}		

				[CheckBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
				public bool R3A_PgNo11
				{
						get{return mPgNo11; }
						set{mPgNo11 = value ;}
				}		

				[CheckBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
				public bool R3A_PgNo12
				{
						get{return mPgNo12; }
						set{mPgNo12 = value ;}
				}		

				[CheckBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
				public bool R3A_PgNo13
				{
						get{return mPgNo13; }
						set{mPgNo13 = value ;}
				}		
				#endregion

				#region From 3B
				/// <summary>
				/// Form 3B exposes the acknowledgement page and pages 2 to 4 only. Unlike Forms 3
				/// and 3a, it shares page 2 with the expanded and two-page forms.
				/// </summary>
				[CheckBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
				public bool R3B_PgNoAck
				{
						get{return mPgNoAck; }
						set{mPgNoAck = value ;}
				}		

				[CheckBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
				public bool R3B_PgNo2
				{
						get{return mPgNo2; }
						set{mPgNo2 = value ;}
				}		

				[CheckBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
				public bool R3B_PgNo3
				{
						get{return mPgNo3; }
						set{mPgNo3 = value ;}
				}		

				[CheckBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
				public bool R3B_PgNo4
				{
						get{return mPgNo4; }
						set{mPgNo4 = value ;}
				}		
				#endregion


				/// <summary>
				/// A plain get/set with no link to the client object held by the base class.
				/// Assigning it does not change what the constructor passed to the base.
				/// </summary>
				public Mst_Cly_Off ClientAllData
				{
						get{return mClientAllData; }
						set{mClientAllData = value;}
				}
				
				/// <summary>
				/// Assigning the array also rebuilds the FnlValsInfo summary. Each assignment, even
				/// of the same array reference, replaces mFnlValsInfo with a new FnlValsInfo
				/// object.
				/// </summary>
				public Anx_Fnl_Vals[] FnlVals
				{
						get { return mFnlVals; }
						set 
						{ 
								mFnlVals = value;
								// The summary is always built for eModules.RetForm_Part2B,
								// whatever module was passed to the constructor. Options created
								// with a different pModule still get a Part 2B summary here.
								mFnlValsInfo = new FnlValsInfo(eModules.RetForm_Part2B, mFnlVals);
						}
				}

				/// <summary>
				/// Read-only. It changes only when FnlVals is assigned, and returns null before the
				/// first assignment.
				/// </summary>
				public FnlValsInfo FnlValsInfo
				{
						get{ return mFnlValsInfo; }
				}

				/// <summary>
				/// This and the following info properties are plain holders with no validation or
				/// side effects. Assigning null simply clears the stored value.
				/// </summary>
				public AstPdInfo AstPdInfo
				{
						get{return mAstPdInfo;}
						set{mAstPdInfo = value;}
				}

				public GiClyInfo GiClyInfo
				{
						get{return mGiClyInfo;}
						set{mGiClyInfo = value;}
				}

				public DocsInfo DocXInfo
				{
						get{return mDocXInfo;}
						set{mDocXInfo = value;}
				}

				public FbtInfo Fbt_Info
				{
						get{return mFbt_Info; }
						set{mFbt_Info = value;}
				}

				/// <summary>
				/// Stores and returns mUAL_Info as given, and nothing else in the class reads it.
				/// </summary>
				public UalInfo UAL_Info
				{
						get { return mUAL_Info; }
						set { mUAL_Info = value; }
				}

				/// <summary>
				/// Returns mInfoS. HpO_Info below uses the other HpInfo field, mInfoO, so the two
				/// are independent.
				/// </summary>
				public HpInfo HpS_Info
				{
						get { return mInfoS; }
						set { mInfoS = value; }
				}

				/// <summary>
				/// Reads and writes mInfoO only, separate from the mInfoS value behind HpS_Info.
				/// </summary>
				public HpInfo HpO_Info
				{
						get { return mInfoO; }
						set { mInfoO = value; }
				}
		}
}
