/*
 * Builds the statement of total income report by chaining many head-of-income sub-reports and a
 * long tax computation. The constructor runs the Chapter VI-A report and the set-off calculation
 * (FindGTI_71) up front, and stores their results as named final values. DefineLogic prints a
 * header and calls constructContent. That method first prints each income head, either as a full
 * annexure or as a one-line summary. It then carries one running amount through deductions, tax,
 * rebates, reliefs, surcharge, cess, prepaid taxes, interest and self-assessment tax, saving each
 * stage under an SI_ or FnlCal_ key. The fields iTbl, rr and rValues hold the current table, the
 * last row and the scratch cell texts. Several steps edit the row left behind by the step before
 * them, so the order of calls matters.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Collections;

using cyraVel.Common;
using cyraVel.Library;

using TaxUtils = cyraVel.Reports.old.TaxUtils;
using UtilsString = cyraVel.Common.UtilsString;
using FormatHelper = cyraVel.Common.FormatHelper;

using abstraction.tattva;
using abstraction.reporting;

namespace cyraVel.Reports.old
{
	/// <summary>
	/// Report logic for the statement of total income. Base members such as report,
	/// mRetrievedFinalValues, mDicParamSlabs and SaveAsFinalValue come from iTaxRLogic.
	/// </summary>
	internal class RepSofI : iTaxRLogic
	{
		/// <summary>
		/// Table that the current print step writes to. Most steps replace it with a fresh
		/// ConstructDefinedTable before adding rows.
		/// </summary>
		private iTable iTbl;
		/// <summary>
		/// Last row added. Later steps read it back or change it, for example to set its TotalCell
		/// marker or to overwrite its amount cell with SetText, so it links consecutive print
		/// steps.
		/// </summary>
		private iRow rr;

		/// <summary>
		/// Scratch array of cell texts, rebuilt for every row. Its length must match the column
		/// count of the table it is added to.
		/// </summary>
		private string[] rValues;

		private RoSofI mRepOptions;
		private MinorInfo	mMinorInfo;
		private iClientInterface mClientInterface;
		/// <summary>
		/// Working set of final values that the head and loss methods read. It starts from the
		/// set-off dictionary and is rebuilt through CurrentFinalValues at several points in
		/// constructContent.
		/// </summary>
		private Dictionary<string, Anx_Fnl_Vals> htCurFnlVals = new Dictionary<string, Anx_Fnl_Vals>();

		/// <summary>
		/// Standard four-column layout: a description column followed by three amount columns.
		/// Index iKSz.Length-1 (3) is the rightmost amount column, used for running balances. Index
		/// iKSz.Length-2 (2) is the middle column, used for subtotals.
		/// </summary>
		private int[] iKSz = {0, 11, 12, 14};
		/// <summary>
		/// One alignment per entry in iKSz: the text column is left aligned and the three amount
		/// columns are right aligned.
		/// </summary>
		private RHAlignment[] lrc = {
										RHAlignment.Left, 
										RHAlignment.Right, 
										RHAlignment.Right, 
										RHAlignment.Right
									};

		/// <summary>
		/// Set in constructContent when the status is found in "LTO". It gates MAT credit
		/// adjustment and is passed to the schedule 71 printout.
		/// </summary>
		private bool mbCoStat;
		/// <summary>
		/// When true, head amounts come from the set-off result keys (FnlRslt_/FnlCal71_). When
		/// false, they come from the originally entered or schedule 71 original keys. The
		/// constructor sets it to the opposite of SofI_ChoysTotOfSch71.
		/// </summary>
		private bool mbSec71Totals = true;

		/// <summary>
		/// Set by Cal_112LtTax from the long-term gain working. Together with SofI_ChoysLt112 it
		/// decides whether the section 112 annexure is printed at the end.
		/// </summary>
		private bool bLtWrkdFlag = false;
		/// <summary>
		/// Set by Smry_CgLt when the long-term gain is printed in the middle column. ModuleUptoGTI
		/// then adds a combined capital gains total line in the rightmost column.
		/// </summary>
		private bool bSubCg = false;

		private string sStatus;
		private string sRStatus;
		
		/// <summary>
		/// dLotryAmt is the Os_LotryIncm final value. dTotClmdUnALoss is the total previous-year
		/// loss claimed in the set-off. mMatCr is the MAT credit of this year, filled only when MAT
		/// applies and listed among the carried-forward items.
		/// </summary>
		private double dLotryAmt,
					   dTotClmdUnALoss,
					   mMatCr;

		/// <summary>
		/// Set-off engine. htGti71 holds the named results, dicGti71 the final-value view, and
		/// dACurLoss the current-year losses per head.
		/// </summary>
		private FindGTI_71 mFndGti_71;
		/// <summary>
		/// Sub-report instances. Each Anx_ method replaces its own when it runs. rCgLt is always
		/// built by Anx_CgLt, whatever the options, because the tax steps read its cgc working
		/// afterwards.
		/// </summary>
		private RepSalary rSal;
		private RepHp
			rHpS,
			rHpO;
		private RepSpecI rBpSpec;
		private RepBpSpf rBpSpf;
		private RepBpUrf rBpUrf;
		private RepBpPrsmIncm rBpPi;
		private RepBp rBp;
		private RepCgSt rCgSt;
		private RepDeemIncm rCgDI;
		private RepCgLt rCgLt;
		private RepCgXi rCgLtXi;
		private RepIfos rIfos;
		private RepXmptIncm rXmptIncm;
		private RepXmpt11 rXCt11;
		private RepDuc6a rDuc;
		private RepTds rTds;
		private RepUaLoss rUaL;

		/// <summary>
		/// Current-year losses to carry forward, per head. The constructor seeds them from the
		/// set-off engine, the head methods refresh them, and Losses_Cfd may zero some of them
		/// before printing and saving them.
		/// </summary>
		private double 
			dCurL_Hp = 0d,
			dCurL_St = 0d,
			dCurL_Lt = 0d,
			dCurL_Bp = 0d,
			dCurL_Dpr = 0d,
			dCurL_Spc = 0d,
			dCurL_Os = 0d,
			dCurL_Hr = 0d;

		/// <summary>
		/// Exactly one of these flags is true when SofI_Style is one of the five listed modes:
		/// summary only, summary with annexures, detail, detailed, or annexures only.
		/// </summary>
		private bool 
			bSSumry = false,
			bSSumryAnx = false,
			bSDetail = false,
			bSSumryDtld = false,
			bSAnex = false;

		/// <summary>
		/// Enclosure keys and texts, added when MAT applies or the assessee is a senior citizen.
		/// </summary>
		private Dictionary<string,string> dicEnclosures = new Dictionary<string,string> ();

		/// <summary>
		/// Checked by DefineLogic before anything is printed. It is initialised true and not
		/// reassigned in this class.
		/// </summary>
		private bool bRepoHasData = true;

		/// <summary>
		/// Prepares everything the print pass needs. It copies the stored final values into
		/// mRetrievedFinalValues keyed by Kiy, where a later duplicate Kiy overwrites an earlier
		/// one. It then runs the Chapter VI-A report and saves its final values through RepManager.
		/// Finally it runs FindGTI_71 over the retrieved values and writes every set-off result
		/// back as a final value.
		/// </summary>
		internal RepSofI(RoSofI pOptions, iClientInterface pClientInterface):
			base(pOptions)
		{
			mRepOptions = pOptions;
			mClientInterface = pClientInterface;
			mMinorInfo = mClientInterface.DataManager.MinorRetrieve();
			
			// Tax slab and rate parameters for this report. They are passed on to MyTaxes,
			// SurChargeCal, AgrIRebate, the section 234 calculators and the education cess lookup.
			mDicParamSlabs = ParamSlabMaster.Instance.GetSlabTable("SI");
			mbSec71Totals = !mRepOptions.SofI_ChoysTotOfSch71;

			foreach (Anx_Fnl_Vals fnlVal in pOptions.FnlVals)
			{
				mRetrievedFinalValues [fnlVal.Kiy] = fnlVal;
			}

			#region initialise properties	
			iTbl = null;

			bLtWrkdFlag = false;
			bSubCg = false;

			dCurL_Hp = 0;
			dCurL_St = 0;
			dCurL_Lt = 0;
			dCurL_Bp = 0;
			dCurL_Dpr = 0;
			dCurL_Spc = 0;
			dCurL_Os = 0;
			dCurL_Hr = 0;

			// The style flags are compared once here. The rest of the class tests only the
			// booleans, never SofI_Style.
			bSSumry = (mRepOptions.SofI_Style == eSofIMode.SummaryOnly);
			bSSumryAnx = (mRepOptions.SofI_Style == eSofIMode.SummaryWAnx);
			bSDetail = (mRepOptions.SofI_Style == eSofIMode.Detail);
			bSSumryDtld = (mRepOptions.SofI_Style == eSofIMode.Detailed);
			bSAnex = (mRepOptions.SofI_Style == eSofIMode.OnlyAnxe);
			#endregion

			#region Chapter 6A Logic
			
			// A Chapter VI-A report is built here only to compute and store its final values.
			// Anx_D6a and Print_BalAnex build separate instances when the annexure is printed.
			RoD6a d6A = 
				new RoD6a(
					mRepOptions.ClyOffInfo, 
					mClientInterface.DataManager.D6aRetrieve(), 
					mMinorInfo, 
					false);
			d6A.FnlVals = mRepOptions.FnlVals;
			rDuc = new RepDuc6a(d6A);

			// DefineLogic runs first so that SetFinalValuesInOptions has computed values to copy
			// into the options before RepManager saves them.
			rDuc.DefineLogic();
			rDuc.SetFinalValuesInOptions();

			mClientInterface.RepManager.SaveFinalValues(d6A);

			#endregion Chapter 6A Logic

			#region find 71
			// The set-off engine works on the final values copied above and the return data of the
			// client.
			mFndGti_71 = 
				new FindGTI_71(
					mRetrievedFinalValues, 
					true,
					mRepOptions.ClientAllData.ClyReturn);
			// Used to decide whether to print "Less : Previous Year Losses set off" under entered
			// totals, and whether the schedule 71 printout flags previous-year losses.
			dTotClmdUnALoss = mFndGti_71.htGti71["Clmd_TotPrvLoss"];
			htCurFnlVals = mFndGti_71.dicGti71;
			
			// Set-off keys in this list are saved with false as the third argument of
			// SaveAsFinalValue. Every other key from htGti71 is saved with true.
			ArrayList alAlreadySet = 
				new ArrayList
					{
						"FnlRslt_Sal",
						"FnlRslt_Hp",
						"FnlRslt_Bp",
						"FnlRslt_St",
						"FnlRslt_Lt",
						"FnlRslt_Os",
						"FnlRslt_Cg",
						"FnlRslt_Gti",
						"FnlCal71_Sal",
						"FnlCal71_HP",
						"FnlCal71_BP",
						"FnlCal71_ST",
						"FnlCal71_LT",
						"FnlCal71_OS"
					};
			// store the values obtained from sch71 as final values
			foreach (string sKey in mFndGti_71.htGti71.Keys)
			{
				SaveAsFinalValue( sKey, 
					FormatHelper.GiveDbl( mFndGti_71.htGti71[sKey] ),
					!alAlreadySet.Contains( sKey ) );
			}
			// Slots 1 to 5 of dACurLoss map, in order, to house property, business, short-term,
			// long-term and other sources. Slot 0 is not read here.
			dCurL_Hp = mFndGti_71.dACurLoss[1];
			dCurL_Bp = mFndGti_71.dACurLoss[2];
			dCurL_St = mFndGti_71.dACurLoss[3];
			dCurL_Lt = mFndGti_71.dACurLoss[4];
			dCurL_Os = mFndGti_71.dACurLoss[5];
			#endregion

		}

		/// <summary>
		/// Annexure-only mode uses the annexure header instead of the page header and title. Every
		/// other mode prints the statement title before the content.
		/// </summary>
		public override void DefineLogic()
		{
			if (bRepoHasData)
			{
				if (!bSAnex)
				{
					constructPageHeader();
					constructPageTitle("S T A T E M E N T   O F   T O T A L   I N C O M E");
				}
				else
				{
					ConstructAnxHeader(mRepOptions.ClyOffInfo);
				}
				constructContent();
			}
		}

		private void constructPageHeader()
		{
			ConstructSofIHeader(mRepOptions, mClientInterface);
		}

		internal void AnxNotes ()
		{
			AnxNotes (mRepOptions.DocsInfo.AnxNoteSi);
		}

		/// <summary>
		/// Prints the statement body and computes the tax, saving each intermediate figure. It
		/// returns early in annexure-only mode, for minor assessees, and for trusts in Def_Trust's
		/// "F" case, so none of the later SI_ values are saved in those cases. From the tax line
		/// onward, dBalIncm4_112 is the running balance, and every relief, rebate, tax paid and
		/// interest amount is applied to it in sequence.
		/// </summary>
		internal void constructContent()
		{
			string sMsg = "";
			double dGTIV = 0, dBalForLt = 0, dTotIncm288A = 0, dIncm4Rate, dIncm4_88E, dBalIncm4_112;
			double dBalBasic4LT = 0, dBalBasic4ST = 0;
			double dTax10Norml = 0, dTax20Norml = 0, dTaxLtG10 = 0, dTaxLtG20 = 0, dTaxBalance = 0, dTaxNrml, dTaxAfSlab;
			double dActlDuc6A = 0, dAgrIncm, dTotAgrn, dRlfForAgrn = 0, dAopRlfAmt = 0, d88ERebate;
			double dSurChrg, dEduCess, dRlf89AllwdAmt = 0, dMatCrAdj;
			double dOrg88 = 0, dSlabDeduct = 0, dSlabDeductFStatus = 0, dSlab2Rebate = 0;
			double dBukProfit = 0, dBukProfitShr = 0, dTaxAmt4MatCr = 0;
			double dTDS, dAdvTx, dTaxAfTds, dTax4S234, dTaxAfRlf, dSaTaxPd;
			double dOrgS234A, dOrgS234B, dOrgS234C, dS234;
			double dTotTdsAdvSa, dTxSurEd234;
			double dTot, dAmt;

			// Res_Status is one-based, so 1 is subtracted to index sRStatCode. A value outside 1
			// to the array length throws.
			sRStatus = ResdntlStatus.sRStatCode[ mRepOptions.ClientAllData.Res_Status-1 ];
			sStatus = mRepOptions.ClientAllData.Status;
			mbCoStat = ("LTO".IndexOf(sStatus) > -1);

			DateTime dt = mRepOptions.ClientAllData.ClyReturn.A_DueDt;
			bool bRaise;
			// SetMarginalVal reads sStatus, so it must run after sStatus is assigned above.
			string sMrgnl = SetMarginalVal(mRepOptions.ClientAllData.ClyReturn.Mrgnl_Rate);

			// The head methods called by ModuleUptoGTI read htCurFnlVals, so it is rebuilt from
			// the set-off view first.
			htCurFnlVals = CurrentFinalValues(mFndGti_71.dicGti71); 

			ModuleUptoGTI();

			// Annexure-only mode prints the remaining annexures and stops before any tax is
			// computed.
			if (bSAnex)
			{
				Print_BalAnex();
				return;
			}

			#region GTI Logic
			double dEntered_GTI = TaxUtils.Pick1StoredFnlValue(htCurFnlVals, "FnlOrg_GTI");
			double dGTI_Calc = TaxUtils.Pick1StoredFnlValue(htCurFnlVals, "FnlCal_GTI");
			double dEntered_D6a = TaxUtils.Pick1StoredFnlValue(mRetrievedFinalValues , "FnlOrg_D6A");
			double dRlf89EntrdAmt = TaxUtils.Pick1StoredFnlValue(mRetrievedFinalValues, "FnlOrg_Rlf89");
			double dAopRelief = TaxUtils.Pick1StoredFnlValue(mRetrievedFinalValues, "FnlOrg_AOP");
			dLotryAmt = TaxUtils.Pick1StoredFnlValue(mRetrievedFinalValues, "Os_LotryIncm");
			
			// The printed gross total depends on mbSec71Totals. The next assignment then resets
			// dGTIV to the calculated figure, so all later arithmetic uses the calculated gross
			// total whichever option is chosen.
			dGTIV = mbSec71Totals ? dGTI_Calc : dEntered_GTI;

			Print_GtiIncmLoss(dGTIV, dGTI_Calc);

			dGTIV = dGTI_Calc;

			#endregion
			#region Minor Assessee Logic
			// For a clubbed minor, Mnr_Assee prints the clubbing line and all annexures and
			// returns true, which ends the statement here.
			if ( Mnr_Assee(mRepOptions.ClientAllData, dGTIV) )
				return;
			#endregion
			#region Deemed Individual, Trusts
			// A trust whose marginal code is "F" has its income reduced to nil by Def_Trust, which
			// prints TDS, advance tax, the refund and the annexures before returning true.
			if ( Def_Trust(dGTIV, sMrgnl) )
				return;
			#endregion

			#region Chapter 6A Logic
			// bRaise is passed to Cal_ActlDuc6A as its print switch. When false, the VI-A
			// deduction table is built but hidden.
			if ( bSSumry || bSSumryAnx || (bSSumryDtld && !mRepOptions.SofI_AnexDuc) )
			{
				bRaise = true;
			}
			else
			{
				bRaise = false;
			}
			// In summary-with-annexures mode the VI-A annexure is not printed here, because
			// OnlyAnnexures prints it after the section break.
			Anx_D6a(!bSSumryAnx);//don't compel if we are showing anx with sum

			// The deduction allowed is capped by net income and by the gross total. Subtracting it
			// gives total income before rounding.
			dActlDuc6A = Cal_ActlDuc6A(dEntered_D6a, dGTIV, bRaise);
			dGTIV = dGTIV - dActlDuc6A;
		
			// The explicit cast chooses the Dictionary-typed overload of CurrentFinalValues for
			// the null argument.
			htCurFnlVals = CurrentFinalValues((Dictionary<string, Anx_Fnl_Vals>)null);
			dBalForLt = dGTIV;
			dTotIncm288A = dGTIV;
			SaveAsFinalValue("SI_TotIncmAf6A", dBalForLt, false);

			#endregion Chapter 6A Logic

			#region 288A Logic
			// Only a positive total income is rounded and printed with a dotted separator row. A
			// zero or negative total keeps its unrounded value in dTotIncm288A.
			if ( dGTIV > 0 )
			{
				dGTIV = FormatHelper.Rounding(dGTIV, -1);
				dTotIncm288A = dGTIV;
			
				iTbl = ConstructDefinedTable(report, TblDefaultWidth, iKSz, lrc);
				rr = AddRowToTable(iTbl, 4);
				rr[3].SetLineSepMode('.');
				rValues = new string[] { "T O T A L    I N C O M E    (Rounded U/s.288A)", "", "", dTotIncm288A.Num2Pic( 2 ) };
				rr = AddRowToTable(rValues, iTbl, 0, iKSz.Length-1);
				rr[iKSz.Length-1].TotalCell = RTotals.EqualTotals;
			}
			else
			{
				// No new row is added in this branch. It marks the last row left by the gross
				// total or VI-A step.
				rr[iKSz.Length - 1].TotalCell = RTotals.JustPrint;
			}
			SaveAsFinalValue("SI_TotIncm288A", dTotIncm288A);
			#endregion 288A Logic

			#region Working for Exempted Income
			Print_IncmCldmXmpt();
			#endregion
			
			#region Calculate and Print Taxes
			// MyTaxes works out the tax components: lottery tax, short-term tax at the special
			// rate, tax on balance income, agricultural income and MAT figures. It uses the slab
			// table, the current final values, the rounded total income, the lottery amount and
			// the status codes.
			MyTaxes MyTax = new MyTaxes(
				mDicParamSlabs, 
				htCurFnlVals,
				dTotIncm288A, 
				dLotryAmt, 
				sStatus,
				sRStatus,
				sMrgnl,
				mRepOptions.ClientAllData );

			#region 1st cg(1)
			// The long-term working takes the basic exemption left for long-term gains before the
			// short-term special-rate tax is computed from its own remaining exemption.
			dBalBasic4LT = MyTax.cBalBsc.dBalBasic4LT;
			Cal_112LtTax(dBalBasic4LT);

			dBalBasic4ST = MyTax.cBalBsc.dBalBasic4ST;
			MyTax.Get_TaxSt10pc(dBalBasic4ST);
			#endregion

			#region Agrn Sal 288C(6)
			// Non-zero agricultural income is added to total income only to fix the rate, and
			// dIncm4Rate keeps that sum for the agricultural relief below.
			dAgrIncm = Print_AgrIncm(MyTax, dGTIV);
			dGTIV = dGTIV + dAgrIncm;
			dIncm4Rate = dGTIV;
			#endregion
			#region Tot_TaxBef Slab

			Print_Taxes(MyTax, rCgLt);

			#region get tax gain vals
			dTax10Norml = MyTax.dTax_Lotry;
			dTax20Norml = MyTax.dTax_St10Pc;
			dTaxBalance = MyTax.dTax_BalIncm;
			// Long-term special-rate taxes are read only when the long-term report produced
			// elements. Otherwise they stay zero.
			if ( ((CollectionBase)rCgLt.Report.Elements).Count > 0 )
			{
				dTaxLtG10 = rCgLt.cgc.dTax_Lt10pc;
				dTaxLtG20 = rCgLt.cgc.dTax_Lt20pc;
			}
			// Written back into MyTax because Sec234C receives the same MyTaxes instance later.
			MyTax.dTax_LtG10 = dTaxLtG10;
			MyTax.dTax_LtG20 = dTaxLtG20;
			#endregion

			if ( Status.IsStatusTrue(sStatus, "LTO") )
			{
				MyTax.Get_TaxOnMatCr();
			}

			dTot = dTax10Norml + dTax20Norml + dTaxLtG10 + dTaxLtG20 + dTaxBalance;
			sMsg = "T A X    P A Y A B L E";
			if ( Status.IsStatusTrue(sStatus, "LTO") )
			{
				double dCus, dSecCus;

				Print_TaxOnMat(MyTax, dTot);

				// When MAT applies, the credit is MAT with its add-ons minus normal tax with its
				// add-ons. Example: dTot 1000 gives dCus 100 and dSecCus (1000+100)*2/100 = 22, so
				// normal tax comes to 1122, and a dMatSurEdu of 1500 leaves mMatCr 378. The tax
				// line then shows the book-profit tax instead of dTot.
				if ( MyTax.bMatApplcbl )
				{
					dCus = dTot*10/100;
					dSecCus = (dTot + dCus) * 2/100;
					mMatCr = MyTax.dMatSurEdu 
								- (dTot + dCus + dSecCus);
					sMsg = "MINIMUM ALTERNATIVE TAX (MAT) U/s 115JB";
					dTot = MyTax.dBukProfTax;
					SaveAsFinalValue("SI_TaxMat", dTot);
					dicEnclosures["Encl_7oth07_Mat"] = "115JB Audit Report in Form 29B";
				}
				// Saved for every L, T or O status, whether or not MAT ends up applicable.
				SaveAsFinalValue("SI_TaxMatOrgl", MyTax.dBukProfTax);
			}
				
			dTot = FormatHelper.Rounding(dTot, 0);

			// From here dBalIncm4_112 is the running tax balance. dTot stays as the tax before any
			// relief and is used as the AOP and 88E base.
			dBalIncm4_112 = dTot;

			// Tax at special rates only: lottery, short-term special rate and both long-term
			// rates. Tax on balance income is saved separately as the normal tax.
			dTaxAfSlab = dTax10Norml + dTax20Norml + dTaxLtG10 + dTaxLtG20;
			dTaxNrml = MyTax.dTax_BalIncm;

			SaveAsFinalValue("SI_TaxNrml", dTaxNrml, false);
			SaveAsFinalValue("SI_TaxSpcl", dTaxAfSlab, false);
			SaveAsFinalValue("SI_TaxB4Reb", dBalIncm4_112); 

			#region Display Tax
			iTbl = ConstructDefinedTable(report, TblDefaultWidth, iKSz, lrc);
			rValues = new string[] { sMsg, "", "", dTot.Num2Pic( 2, eZeroStyle.Defined ) };
			rr = AddRowToTable(rValues, iTbl, 0, iKSz.Length-1);
			rr.TextStyle = RTextStyle.Bold;
			#endregion

			// Agricultural relief is skipped when MAT applies. The income used for the rebate
			// excludes lottery income and is floored at zero.
			if ( dAgrIncm > 0 && !MyTax.bMatApplcbl )
			{
				dTotAgrn = dIncm4Rate - dLotryAmt;
				dTotAgrn = dTotAgrn < 0d ? 0d : dTotAgrn;
				dRlfForAgrn = CalPrn_RlfAgrIncm(dAgrIncm, dTotAgrn, dBalIncm4_112, sStatus, sMrgnl);
				dBalIncm4_112 = dBalIncm4_112 - dRlfForAgrn; 
			}
			if ( dAopRelief > 0 )
			{
				dAopRlfAmt = CalPrn_RlfAopIncm(dAopRelief, dTot, dTotIncm288A, dBalIncm4_112);
				dBalIncm4_112 = dBalIncm4_112 - dAopRlfAmt;
			}

			if ( mRepOptions.ClientAllData.IsSeniorCtzn )
			{
				dicEnclosures["Encl_7oth06_SnrCtzn"] = "Proof of Senior Citizen";
			}
			#endregion

			#region u/s 88E
			// The 88E rebate and the surcharge both use book profit or the tax balance when MAT
			// applies, and otherwise the rounded total income, as their income base.
			dIncm4_88E = MyTax.bMatApplcbl ? MyTax.dBukProfit : dTotIncm288A;
			d88ERebate = Cal_88E(dBalIncm4_112, dIncm4_88E, dTot); 
			dBalIncm4_112 = dBalIncm4_112 - d88ERebate;
			SaveAsFinalValue("FnlCal_88E", d88ERebate);
			SaveAsFinalValue("SI_TaxAfReb", dBalIncm4_112);
			#endregion
			#region surcharge & edu cess
			dAmt = MyTax.bMatApplcbl ? dBalIncm4_112 : dTotIncm288A;

			SurChargeCal sc = new SurChargeCal(dAmt, dBalIncm4_112, mDicParamSlabs, mRepOptions.ClientAllData);
			Print_SurCharge(sc, dBalIncm4_112);
			dSurChrg = sc.dSurChrg;
			// Surcharge is added before education cess is computed, so the cess is charged on tax
			// plus surcharge.
			dBalIncm4_112 = dBalIncm4_112 + dSurChrg;

			SaveAsFinalValue("SI_SurCharge", dSurChrg);
			SaveAsFinalValue("SI_TaxWthSurC", dBalIncm4_112);

			dEduCess = Cal_EduCess(dBalIncm4_112);
			dBalIncm4_112 = dBalIncm4_112 + dEduCess;

			SaveAsFinalValue("SI_SurC_EduC", dSurChrg+dEduCess, false);
			SaveAsFinalValue("SI_TaxWthEduC", dBalIncm4_112);
			#endregion
			#region Mat Cr (When MAT Calc)
			// Subtracts any MAT credit of earlier years that is set off against this year's tax.
			// The method returns zero unless its own conditions hold.
			dMatCrAdj = MatCrAdjustmt(sStatus, dBukProfit, dBukProfitShr, dTaxAmt4MatCr, dSurChrg, dBalIncm4_112);
			dBalIncm4_112 = dBalIncm4_112 - dMatCrAdj;
			#endregion
			#region u/s 89
			// Section 89 relief is computed only when an amount was entered. FnlCal_Rlf89 is saved
			// either way and is zero when nothing was entered.
			if ( dRlf89EntrdAmt > 0 )
			{
				dRlf89AllwdAmt 
					= Cal_ActlRlf89(
						dBalIncm4_112, 
						dRlf89EntrdAmt,
						dOrg88,
						dTaxBalance,
						dSlabDeduct + dSlabDeductFStatus,
						dTaxLtG10 + dTaxLtG20,
						dSurChrg,
						dEduCess);
				dBalIncm4_112 = dBalIncm4_112 - dRlf89AllwdAmt;
			}
			SaveAsFinalValue("FnlCal_Rlf89", dRlf89AllwdAmt);
			SaveAsFinalValue("SI_TaxAfRlf", dBalIncm4_112);
			#endregion

			// Snapshot of tax after all reliefs. dTxSurEd234 grows by the section 234 interest
			// further on and is saved as SI_TxSurEd234_Reb.
			dTaxAfRlf = dBalIncm4_112;
			dTxSurEd234 = dBalIncm4_112;

			#region TDS & Advance Tax
			dTDS = TaxUtils.Pick1StoredFnlValue(mRetrievedFinalValues, "FnlOrg_Tds");
			Anx_Tds(!bSSumryAnx);
			// The summary row gets the balance before TDS is subtracted, so its subtotal line
			// shows the balance after TDS. Advance tax below follows the same pattern.
			Smry_Tds(true, dBalIncm4_112);
			dBalIncm4_112 = dBalIncm4_112 - dTDS;
			dTaxAfTds = dBalIncm4_112;
			SaveAsFinalValue("SI_TaxAfTds", dBalIncm4_112);

			dAdvTx = TaxUtils.Pick1StoredFnlValue(mRetrievedFinalValues, "FnlOrg_AdvTx");
			Anx_AdvTx(!bSSumryAnx);
			Smry_AdvTx(true, dBalIncm4_112);
			dBalIncm4_112 = dBalIncm4_112 - dAdvTx;
			#endregion

			#region Interest u/s 234
			// Interest under section 234 is computed on the balance after TDS and advance tax,
			// rounded by Round100. The unrounded balance is the one saved.
			dTax4S234 = TaxUtils.Round100(dBalIncm4_112);
			SaveAsFinalValue("SI_TaxB4S234", dBalIncm4_112);

			Anx_Tax_Pd_Ast ast234AB = mRepOptions.AstPdInfo.TxSec234_AB;
			Sec234A s234A = new Sec234A(ast234AB, dt, dTax4S234, mDicParamSlabs);
			dOrgS234A = s234A.d234Aamt;
			SaveAsFinalValue("SI_234A", dOrgS234A);

			// The 234C calculator is always built, because its working can be printed. Its total
			// counts towards interest only when SofI_Choys234Ccalcu is set.
			dOrgS234C = 0;
			// The working set is rebuilt from the set-off view before it is passed to the 234C and
			// 234B calculators.
			htCurFnlVals = CurrentFinalValues(mFndGti_71.dicGti71);
			Sec234C s234C = new Sec234C(
				mDicParamSlabs, 
				htCurFnlVals, 
				dTaxAfTds, 
				dTax10Norml, 
				dRlfForAgrn, 
				dAopRlfAmt, 
				dSlab2Rebate + d88ERebate + dRlf89AllwdAmt, 
				mRepOptions.SofI_Choys234Csimple, 
				sStatus, 
				sMrgnl, 
				mRepOptions.ClientAllData, 
				MyTax, 
				mRepOptions.AstPdInfo);
			bool b234CYes = mRepOptions.SofI_Choys234Ccalcu;
			if ( b234CYes )
			{
				dOrgS234C = s234C.d234CTot;
			}
			SaveAsFinalValue("SI_234C", dOrgS234C);

			// Sec234B receives the 234C amount, so 234C must be settled before 234B is
			// constructed.
			Sec234B s234B = new Sec234B(mRepOptions.AstPdInfo, dt, mDicParamSlabs, htCurFnlVals, dTaxAfTds, dTax4S234, dOrgS234C);
			dOrgS234B = s234B.d234Bamt;
			SaveAsFinalValue("SI_234B", dOrgS234B);

			dS234 = dOrgS234A + dOrgS234B + dOrgS234C;
			dTxSurEd234 += dS234;
			// The interest block is printed and added to the balance only when the combined
			// interest is positive.
			if ( dS234 > 0 )
			{
				Print_S234(s234A, s234B, s234C, dS234, b234CYes);
				dBalIncm4_112 = dBalIncm4_112 + dS234;
			}
			// A positive balance is rounded. A negative balance is a refund and is left as it is.
			dBalIncm4_112 = dBalIncm4_112 > 0 ? FormatHelper.Rounding(dBalIncm4_112, -1) : dBalIncm4_112;
			SaveAsFinalValue("SI_TaxWthS234", dBalIncm4_112);
			SaveAsFinalValue("SI_234Tot", dS234);
			SaveAsFinalValue("SI_TaxSurcEc234", dTaxAfRlf + dS234, false);
			#endregion

			#region Self Assessment Tax
			// The payable or refundable line goes first. Print_SaTax_Pd then lists self-assessment
			// payments and returns their stored total, which is taken off the balance.
			Print_SaTax_Pybl(dBalIncm4_112, mRepOptions.AstPdInfo.TxSa);
			dSaTaxPd = Print_SaTax_Pd(dBalIncm4_112, mRepOptions.AstPdInfo.TxSa);
			dBalIncm4_112 = dBalIncm4_112 - dSaTaxPd;

			dTotTdsAdvSa = dTDS + dAdvTx + dSaTaxPd;
			SaveAsFinalValue("SI_TotTdsAdvSa", dTotTdsAdvSa);
			SaveAsFinalValue("SI_TxSurEd234_Reb", dTxSurEd234);
			SaveAsFinalValue("SI_TaxAfSaPd", dBalIncm4_112);
			SaveAsFinalValue("SI_FnlTax_P_R", dBalIncm4_112);
			// Only one of SI_FnlTaxRfndbl and SI_FnlTaxPybl is saved, chosen by the sign of the
			// balance after self-assessment tax. A zero balance counts as payable.
			if ( dBalIncm4_112 < 0 )
			{
				SaveAsFinalValue("SI_FnlTaxRfndbl", Math.Abs(dBalIncm4_112));
			}
			else
			{
				SaveAsFinalValue("SI_FnlTaxPybl", dBalIncm4_112);
			}

			// Adjusts the total marker on the last amount cell: Total or JustTotal becomes
			// JustPrint, and None becomes EqualTotals. Any other marker is left unchanged.
			if ( rr[iKSz.Length - 1].TotalCell == RTotals.Total || rr[iKSz.Length - 1].TotalCell == RTotals.JustTotal )
			{
				rr[iKSz.Length - 1].TotalCell = RTotals.JustPrint;
			}
			else if ( rr[iKSz.Length - 1].TotalCell == RTotals.None )
			{
				rr[iKSz.Length - 1].TotalCell = RTotals.EqualTotals;
			}
			#endregion
			#endregion

			// These trailing sections follow the tax computation in a fixed order: assessee notes,
			// losses carried forward, last-year filing details, annexure notes, then the optional
			// prepared-by, allocation, working and enclosure pages.
			Snr_Women();
			Losses_Cfd();
			LastYrDtls();
			AnxNotes();
			if ( UtilsString.HasContent(mRepOptions.AstPdInfo.PreprdBy.Drawn_On) )
			{
				Print_PrprdBy();
			}
			// Allocation among partners or beneficiaries is printed for statuses B, P, D, E and W.
			if ( Status.IsStatusTrue(sStatus, "BPDEW") )
			{
				Print_Alloctn();
			}
			if ( !bSAnex && mRepOptions.SofI_Choys234Cdetail )
			{
				if ( b234CYes )
				{
					Print_DtlWrkg234c(s234C);
				}
			}
			if ( mRepOptions.SofI_ChoysLt112 && bLtWrkdFlag )
			{
				Print_S112Anx();
			}
			if ( bSSumryAnx )
			{
				Anx_Hdr();
				OnlyAnnexures();
			}
			if ( mRepOptions.SofI_ChoysEncl2Attch )
			{
				Print_Encl2Attach();
			}
		}

		/// <summary>
		/// Runs the section 112 long-term working inside the long-term report's cgc. It passes the
		/// long-term current loss claimed, the short-term loss from schedule 71, the basic
		/// exemption left for long-term gains, the previous-year long-term loss claimed, and a flag
		/// that is true when user parameter UpSi_AdjLtIL_BL is "N". A negative s71_Org_AllST of
		/// -5000 becomes a short-term loss of 5000, and a positive balance gives zero.
		/// </summary>
		internal void Cal_112LtTax(double dBalBasic4LT)
		{
			bool bEntrdLtILBLLoss = mBasicOptions.UserParams["UpSi_AdjLtIL_BL"].U_Value.Equals("N");
			double dCG_BPLs_THIS = htCurFnlVals.ContainsKey("Clmd_CurLoss_FromLt") ? htCurFnlVals["Clmd_CurLoss_FromLt"].Amt : 0d;
			double dLongLose_PY_Cl = htCurFnlVals.ContainsKey("Clmd_UL_Lt") ? htCurFnlVals["Clmd_UL_Lt"].Amt : 0d;
			//for 112 - short term losses are not considered as part ability of longterm income.
			double dstBal = TaxUtils.Pick1StoredFnlValue(htCurFnlVals, "s71_Org_AllST");
			double dST_Lossamt = dstBal < 0 ? Math.Abs(dstBal) : 0;
			// Skipped when the long-term report is empty. bLtWrkdFlag then keeps its earlier
			// value.
			if (((CollectionBase) rCgLt.Report.Elements).Count > 0)
			{
				rCgLt.cgc.Cal_S112_SofI(
					dCG_BPLs_THIS, 
					dST_Lossamt, 
					dBalBasic4LT, 
					dLongLose_PY_Cl, 
					bEntrdLtILBLLoss );
				bLtWrkdFlag = rCgLt.cgc.bBalLtGain;
			}
		}
        
		/// <summary>
		/// Returns the marginal-rate code: "Y", "N", "F" or an empty string. For status A it is "Y"
		/// only when iActlMrgnl is 2. For D or E it is "Y" when a FnlOrg_BP value is stored.
		/// Without one, D gives "F" if SofI_ChoysIncmBnfcry is set and E gives "Y" if
		/// SofI_ChoysBnfcryTxblIncm is set, both otherwise empty. Every other status gets an empty
		/// string. An "F" result sends constructContent into Def_Trust.
		/// </summary>
		internal string SetMarginalVal(int iActlMrgnl)
		{
			string sMrgnl="";
			bool bBP = 
				TaxUtils.PickIfStoredFnlValue(mRetrievedFinalValues, "FnlOrg_BP") == null ? false : true;
			if (Status.IsStatusTrue(sStatus, "A"))
			{
				sMrgnl = (iActlMrgnl == 2 ) ? "Y" : "N";
			}
			else if (Status.IsStatusTrue(sStatus, "DE"))
			{
				if ( bBP )
				{
					sMrgnl = "Y";
				}
				else if (Status.IsStatusTrue(sStatus, "D"))
				{
					sMrgnl = mRepOptions.SofI_ChoysIncmBnfcry ? "F" : "";
				}
				else
				{
					sMrgnl = mRepOptions.SofI_ChoysBnfcryTxblIncm ? "Y" : "";
				}
			}
			return sMrgnl;
		}

		/// <summary>
		/// Prints total exempt income: the claimed exempt income plus the FnlOrg_XLT and
		/// Bp_Spf_10_2A amounts when positive. Example: 1000 claimed, 500 under 10(2A) and -200
		/// exempt gain gives 1500. XI_TotXiAgri is always saved as agricultural income plus that
		/// total.
		/// </summary>
		internal void Print_IncmCldmXmpt()
		{
			double dIUXmpt = TaxUtils.Pick1StoredFnlValue(mRetrievedFinalValues, "FnlOrg_XmptIncm");
			double dSpc10_2a = TaxUtils.Pick1StoredFnlValue(mRetrievedFinalValues, "Bp_Spf_10_2A");
			double dST_Exempt = TaxUtils.Pick1StoredFnlValue(mRetrievedFinalValues, "FnlOrg_XLT");
			double dXiAgri = TaxUtils.Pick1StoredFnlValue(mRetrievedFinalValues, "FnlOrg_AgrI");
			double dLT_Exempt = TaxUtils.Pick1StoredFnlValue(mRetrievedFinalValues, "FnlOrg_XLT");
			double dTotTot = dIUXmpt + (dSpc10_2a > 0 ? dSpc10_2a : 0) + (dST_Exempt > 0 ? dST_Exempt : 0);

			if ( dTotTot > 0 )
			{
				iTbl = ConstructDefinedTable(report, TblDefaultWidth, iKSz, lrc);
				rValues = new string[] { "INCOME CLAIMED TO BE EXEMPT FROM INCOME-TAX", "", "", dTotTot.Num2Pic( 2 ) };
				rr = AddRowToTable(rValues, iTbl, 0, iKSz.Length - 1);
				rr[iKSz.Length - 1].TotalCell = RTotals.EqualTotals;
				rr.TextStyle = RTextStyle.Bold;
				SaveAsFinalValue("FnlTot_XmptIncm", dTotTot);
			}
			dXiAgri += (dTotTot > 0 ? dTotTot : 0);
			SaveAsFinalValue("XI_TotXiAgri", dXiAgri);

		}
		
		/// <summary>
		/// Prints every income head up to gross total income. For each head the annexure runs first
		/// and then the summary line. The summary methods print only when that head's annexure is
		/// off or in summary-with-annexures mode. In that mode bSSmry is false, which defers all
		/// annexures to OnlyAnnexures.
		/// </summary>
		internal void ModuleUptoGTI()
		{
			bool bCGHdr = false;
			bool bSSmry = (!bSSumryAnx);

			#region Salary
			Anx_Sal(bSSmry);
			Smry_Sal();
			#endregion Salary
			#region House Property
			Anx_Hp(bSSmry);
			Smry_Hp();
			#endregion  House Property
			#region BP
			Anx_Bp(bSSmry);
			Smry_Bp();
			#endregion BP
			#region Short Term Gain
			bCGHdr = Anx_CgSt(bSSmry);
			bCGHdr = Smry_CgSt();
			#endregion 
			#region Long Term Gain
			Anx_CgLt(bSSmry);
			// The long-term summary prints the capital gains heading only if no heading was
			// printed for short-term gains, which is why the flag is passed in.
			bCGHdr = Smry_CgLt(bCGHdr);
			#endregion
			#region CG
			// The combined capital gains total is added when the long-term line used the middle
			// column, in summary-with-annexures mode or when a heading was printed and both gain
			// annexures are off.
			if (bSSumryAnx || (bCGHdr && !mRepOptions.SofI_AnexStGain && !mRepOptions.SofI_AnexLtGain))
			{
				if (bSubCg)
				{
					iTbl = ConstructDefinedTable(report, TblDefaultWidth, iKSz, lrc);
					string sCGFnlVal = mbSec71Totals ? "FnlRslt_Cg" : "s71_Org_AllCG";
					double dAmt = TaxUtils.Pick1StoredFnlValue(htCurFnlVals, sCGFnlVal);
					rValues = new string[] { "", "", "", dAmt.Num2Pic( 2, eZeroStyle.Defined ) };
					rr = AddRowToTable(rValues, iTbl);
					// The total marker sits in the middle column, over the head amounts above it.
					// PageBreakUnlessMinLines 8 asks for a page break when fewer than eight lines
					// are left, so the total is not left alone at the foot of a page.
					rr[iKSz.Length - 2].TotalCell = RTotals.JustTotal;
					rr.PageBreakUnlessMinLines = 8;
				}
			}
			#endregion CG
			#region Long Term Exempt
			Anx_CgLtX(bSSmry);
			#endregion
			
			#region OS
			Anx_Ifos(bSSmry);
			Smry_Ifos();
			#endregion  IFOS

			#region Sch 71
			// In summary-with-annexures mode the schedule 71 working is printed by OnlyAnnexures
			// instead, after the section break.
			if (mRepOptions.SofI_AnexSch71 && (!bSSumryAnx))
			{
			  Print_Sec71CYr( mbCoStat, mFndGti_71.dACurIncmSch, mFndGti_71.dAFnlIncm_UL, (dTotClmdUnALoss > 0) );
			}
			#endregion
		}

		/// <summary>
		/// Annexure set for a clubbed minor. Every head is forced with true, while each Anx_ method
		/// still checks its own option. The header section break is added only in
		/// summary-with-annexures mode.
		/// </summary>
		internal void MinorModules()
		{
			Anx_Hdr();

			Anx_Sal(true);
			Anx_Hp(true);
			Anx_Bp(true);
			Anx_CgSt(true);
			Anx_CgLt(true);
			Anx_CgLtX(true);
			Anx_Ifos(true);
			Anx_D6a(true);
			Anx_Tds(true);
			Anx_AdvTx(true);
			if (mRepOptions.SofI_ChoysUaLossAnx)
			{
				Anx_UaL(true);
			}

			if (mRepOptions.SofI_ChoysDocsAttchdList)
			{
				Anx_DocsAttchdList(true);
			}
		}

		/// <summary>
		/// Same annexure sequence as for a minor, used after the trust statement has been printed
		/// by Def_Trust.
		/// </summary>
		internal void DefTrustModules()
		{
			Anx_Hdr();

			Anx_Sal(true);
			Anx_Hp(true);
			Anx_Bp(true);
			Anx_CgSt(true);
			Anx_CgLt(true);
			Anx_CgLtX(true);
			Anx_Ifos(true);
			Anx_D6a(true);
			Anx_Tds(true);
			Anx_AdvTx(true);
			if (mRepOptions.SofI_ChoysUaLossAnx)
			{
				Anx_UaL(true);
			}

			if (mRepOptions.SofI_ChoysDocsAttchdList)
			{
				Anx_DocsAttchdList(true);
			}
		}

		/// <summary>
		/// Used in annexure-only mode after the heads. It appends the VI-A, TDS and advance tax
		/// lists and the optional unabsorbed loss and document annexures. A '=' separator is added
		/// only after a list that has items.
		/// </summary>
		private void Print_BalAnex()
		{
			if ( mRepOptions.SofI_AnexDuc )
			{
				RoD6a d6A = 
					new RoD6a(
					    mRepOptions.ClyOffInfo,
					    mClientInterface.DataManager.D6aRetrieve(),
					    mMinorInfo,
					    false);
				d6A.FnlVals = mRepOptions.FnlVals;
				rDuc = new RepDuc6a(d6A);
				rDuc.DefineLogic();
				
				if ( ((CollectionBase)rDuc.iecCh6aItems).Count > 0 )
				{
					report.Elements.AddRange( rDuc.iecCh6aItems );
					this.Report.AddLineSeparator('=');
				}
			}

			if ( mRepOptions.SofI_AnexTds )
			{
				RoTds lRo = new RoTds(
					mRepOptions.ClyOffInfo,
					mRepOptions.AstPdInfo,
					false);
				rTds = new RepTds(lRo);
				rTds.DefineLogic();
				
				if ( ((CollectionBase)rTds.iecTdsItems).Count > 0 )
				{
					report.Elements.AddRange( rTds.iecTdsItems );
					this.Report.AddLineSeparator('=');
				}

				if ( ((CollectionBase)rTds.iecAdvTxItems).Count > 0 )
				{
					report.Elements.AddRange( rTds.iecAdvTxItems );
					this.Report.AddLineSeparator('=');
				}
			}


			if (mRepOptions.SofI_ChoysUaLossAnx)
			{
				Anx_UaL(true);
			}

			if (mRepOptions.SofI_ChoysDocsAttchdList)
			{
				Anx_DocsAttchdList(true);
			}

		}
		#region text content
		/// <summary>
		/// Labels the figure INCOME or LOSS by its sign, so zero reads as income. When entered
		/// totals are shown and previous-year losses were claimed, it adds the loss row and the
		/// calculated gross total below it.
		/// </summary>
		private void Print_GtiIncmLoss(double dGTI, double dGtiCalAmt)
		{
			iTbl = ConstructDefinedTable(report, TblDefaultWidth, iKSz, lrc);
			string sVal = "GROSS TOTAL " + (dGTI >= 0 ? "INCOME" : "LOSS" );
			rValues = new string[] { sVal, "", "", dGTI.Num2Pic( 2, eZeroStyle.Defined ) };
			rr = AddRowToTable(rValues, iTbl);
			rr[iKSz.Length - 1].TotalCell = RTotals.Total;
			rr.TextStyle = RTextStyle.Bold;
			if ( dTotClmdUnALoss > 0 && !mbSec71Totals )
			{
				sVal = "Less : Previous Year Losses set off";
				rValues = new string[] { sVal, "", "", dTotClmdUnALoss.Num2Pic( 2, eZeroStyle.Defined ) };
				rr = AddRowToTable(rValues, iTbl, 0, iKSz.Length - 2);
				rValues = new string[] { "", "", "", dGtiCalAmt.Num2Pic( 2, eZeroStyle.Defined ) };
				rr = AddRowToTable(rValues, iTbl);
				rr[iKSz.Length - 1].TotalCell = RTotals.Total;
			}
		}

		/// <summary>
		/// Prints the section 234 interest block. 234A and 234B each show their amount in the
		/// middle column and then their working lines. For 234C the number of non-zero periods
		/// decides the column: with two or more, each period goes in the first amount column under
		/// a subtotal in the middle column; with one, it goes straight into the middle column.
		/// Example: period amounts {0, 150, 0, 90} give two entries and a subtotal of 240.
		/// </summary>
		internal void Print_S234(
			Sec234A s234A,
			Sec234B s234B,
			Sec234C s234C,
			double dS234,
			bool b234CYes )
		{
			iTbl = ConstructDefinedTable(report, TblDefaultWidth, iKSz, lrc);
			rValues = new string[] { "Add  :- Interest U/s 234", "", "", "" };
			rr = AddRowToTable(rValues, iTbl, 0, iKSz.Length - 2);
			rr[0].Para.Texts[0].SetUnderlineProperties(RUnderlineStyle.Text, '-');

			#region 234A
			if ( s234A.d234Aamt > 0 )
			{
				rValues = new string[] { "U/s 234 A", "", s234A.d234Aamt.Num2Pic( 1 ), "" };
				rr = AddRowToTable(rValues, iTbl, 0, iKSz.Length - 2);
				rValues = new string[] { s234A.s234Awrkg, "", "", "" };
				rr = AddRowToTable(rValues, iTbl, 0, iKSz.Length - 1);
				rr[0].Para.SetIndent(RIndent.First, 2);
			}
			#endregion 234A
			#region 234B
			if ( s234B.d234Bamt > 0 )
			{
				rValues = new string[] { "U/s 234 B", "", s234B.d234Bamt.Num2Pic( 1 ), "" };
				rr = AddRowToTable(rValues, iTbl, 0, iKSz.Length - 2);
				for ( int i = 0; i < s234B.al234Bwrkg.Count; i++ )
				{
					rValues = new string[] { s234B.al234Bwrkg[i].ToString(), "", "", "" };
					rr = AddRowToTable(rValues, iTbl, 0, iKSz.Length - 2);
					rr[0].Para.SetIndent(RIndent.First, 2);
				}
			}
			#endregion 234B
			#region 234C
			if ( b234CYes )
			{
				int iAnzah = 0;
				for ( int i = 0; i < s234C.d234cAmt.Length; i++ )
				{
					iAnzah += s234C.d234cAmt[i] > 0 ? 1 : 0;  
				}
				int kol = iAnzah > 1 ? 1 : 2;
				for ( int i = 0; i < s234C.d234cAmt.Length; i++ )
				{
					if ( s234C.d234cAmt[i] > 0 )
					{
						// Period labels are one-based, so array slot i is printed as 234 C(i+1).
						string sPrd = "U/s 234 C("+(i+1)+")";
						rValues = new string[] { sPrd, "", "", "" };
						rValues[kol] = s234C.d234cAmt[i].Num2Pic( 1 );
						rr = AddRowToTable(rValues, iTbl);
						rValues = new string[] { s234C.s234cWrkg[i], "", "", "" };
						rr = AddRowToTable(rValues, iTbl, 0, iKSz.Length - 2);
						rr[0].Para.SetIndent(RIndent.First, 2);
					}
				}
				// Need this only if it has been caluculated
				if ( iAnzah > 1 )
				{
					rValues = new string[] { "", "", s234C.d234CTot.Num2Pic( 1 ), "" };
					rr = AddRowToTable(rValues, iTbl);
					rr[1].TotalCell = RTotals.JustTotal;
				}
			}
			#endregion 234C
			#region tot234
			// Grand total of interest in the rightmost column, marked as the total of the middle
			// column above it.
			rValues = new string[] { "", "", "", dS234.Num2Pic( 2 ) };
			rr = AddRowToTable(rValues, iTbl);
			rr[iKSz.Length - 2].TotalCell = RTotals.JustTotal;
			#endregion tot234
		}

		/// <summary>
		/// Prints each 234C working line in a single full-width column. Lines that do not start
		/// with "Qrtr" are indented under the quarter heading that comes before them.
		/// </summary>
		internal void Print_DtlWrkg234c( Sec234C s234C )
		{
			iTable lTbl = ConstructDefinedTable(report, TblDefaultWidth, new int[1]{0}, new RHAlignment[1] {RHAlignment.Left});
			if ( s234C.alWrkg.Count > 0 )
			{
				rValues = new string[] { "Detailed Working for 234-C" };
				rr = AddRowToTable(rValues, lTbl);
				rr[0].Para.Texts[0].SetUnderlineProperties(RUnderlineStyle.Text, '-');
				for ( int i = 0; i < s234C.alWrkg.Count; i++ )
				{
					string sVal = s234C.alWrkg[i].ToString();
					rValues = new string[] { sVal };
					rr = AddRowToTable(rValues, lTbl);
					if( !sVal.StartsWith("Qrtr") )
					{
						rr[0].Para.Texts[0].SetIndent(RIndent.First, 3);
					}
				}
			}	
		}

		#endregion text content

		#region Annexure Related
		/// <summary>
		/// Annexures printed after the section break in summary-with-annexures mode. The order is
		/// the income heads, schedule 71, VI-A, TDS, advance tax, then the optional losses and
		/// documents.
		/// </summary>
		private void OnlyAnnexures()
		{
			Anx_Sal(true);
			Anx_Hp(true);
			Anx_Bp(true);
			Anx_CgSt(true);
			Anx_CgLt(true);
			Anx_CgLtX(true);
			Anx_Ifos(true);
			if ( mRepOptions.SofI_AnexSch71 )
			{	
				Print_Sec71CYr( mbCoStat, mFndGti_71.dACurIncmSch, mFndGti_71.dAFnlIncm_UL, (dTotClmdUnALoss > 0) );
			}
			Anx_D6a(true);
			Anx_Tds(true);
			Anx_AdvTx(true);
			if (mRepOptions.SofI_ChoysUaLossAnx)
			{
				Anx_UaL(true);
			}

			if (mRepOptions.SofI_ChoysDocsAttchdList)
			{
				Anx_DocsAttchdList(true);
			}
		}

		/// <summary>
		/// Only summary-with-annexures mode starts a new section. Its page number is taken from the
		/// first cell of the new header.
		/// </summary>
		private void Anx_Hdr()
		{
			if ( bSSumryAnx )
			{
				iSectionBreak lSb = report.AddSectionBreak();
				ConstructSectionAnxHeader(mRepOptions.ClientAllData, lSb.NewHeader);
				lSb.NewPgNo = lSb.NewHeader[0][0];
			}
		}

		/// <summary>
		/// The salary annexure is built only when its option is set and bCompul is true. The loss
		/// adjustment rows are added into the salary report before it is merged.
		/// </summary>
		private void Anx_Sal(bool bCompul)
		{
			if (mRepOptions.SofI_AnexSal)
			{
				if ( bCompul )
				{
					RoSalary lRo = new RoSalary(
						mRepOptions.ClyOffInfo,
						mClientInterface.DataManager.SalaryRetrieve(),
						false);
					rSal = new RepSalary(lRo);
					rSal.DefineLogic();
					Losses_Sal(rSal.Report);
					AddAnxModule(rSal, 8);
				}
			}
		}

		/// <summary>
		/// Whether to print depends on FnlOrg_Sal being stored. The amount itself is then read from
		/// the working set under the key chosen by mbSec71Totals.
		/// </summary>
		private void Smry_Sal()
		{
			if (!mRepOptions.SofI_AnexSal || bSSumryAnx)
			{
				if ( mRetrievedFinalValues.ContainsKey("FnlOrg_Sal") )
				{
					string sHeadvalue = mbSec71Totals ? "FnlCal71_Sal" : "FnlOrg_Sal";

					AddSmryModule( "SALARY", sHeadvalue, 3, false, 0, 0);
				}
			}
		}
		/// <summary>
		/// Adds the rows for current-year losses set off against salary into the given page.
		/// Nothing is printed unless the total claimed from salary is positive, and then only the
		/// positive parts appear, each followed by a blank row.
		/// </summary>
		private void Losses_Sal(iPage curPg)
		{
			double dTo_Hp  = TaxUtils.Pick1StoredFnlValue(htCurFnlVals, "Clmd_CurLoss_FromSal");
			double dSal_Hp = TaxUtils.Pick1StoredFnlValue(htCurFnlVals, "Clmd_FromSal_CurLoss_Hp");
			double dSal_Os = TaxUtils.Pick1StoredFnlValue(htCurFnlVals, "Clmd_FromSal_CurLoss_Os");

			if ( dTo_Hp > 0 )
			{
				iTbl = ConstructDefinedTable(curPg, TblDefaultWidth, iKSz, lrc);
				if ( dSal_Hp > 0 )
				{
					rValues = new string[] { "** Cur.Yr. HP Loss Adjusted from Salary", "", dSal_Hp.Num2Pic( 1 ), "" };
					rr = AddRowToTable(rValues, iTbl, 0, iKSz.Length - 2);
					rr = AddRowToTable(iTbl, iKSz.Length);
				}
				if ( dSal_Os > 0 )
				{
					rValues = new string[] { "** Cur.Yr. OS Loss Adjusted from Salary", "", dSal_Os.Num2Pic( 1 ), "" };
					rr = AddRowToTable(rValues, iTbl, 0, iKSz.Length - 2);
					rr = AddRowToTable(iTbl, iKSz.Length);
				}
			}
		}


		/// <summary>
		/// Builds the self-occupied and other property reports and merges the non-empty ones. When
		/// exactly one has content, the loss rows go into that report. When both do, Totals_Hp
		/// prints a combined total and puts the loss rows in the main report.
		/// </summary>
		private void Anx_Hp(bool bCompul)
		{
			if (mRepOptions.SofI_AnexHp)
			{
				if ( bCompul )
				{
					RoHp lRo = new RoHp(
						mRepOptions.ClyOffInfo,
						eModules.HpS,
						mClientInterface.DataManager.SopRetrieve(),
						mMinorInfo,
						false);
					rHpS = new RepHp(lRo);
					rHpS.DefineLogic();
					lRo = new RoHp(
						mRepOptions.ClyOffInfo,
						eModules.HpO,
						mClientInterface.DataManager.OhpRetrieve(),
						mMinorInfo,
						false);
					rHpO = new RepHp(lRo);
					rHpO.DefineLogic();
					
					int nAnxCtr = 0;
					if ( ((CollectionBase)rHpS.Report.Elements).Count > 0 || ((CollectionBase)rHpO.Report.Elements).Count > 0 )
					{
						RepHp lTmpLast = null;
						if ( ((CollectionBase)rHpS.Report.Elements).Count > 0 )
						{
							lTmpLast = rHpS;
							nAnxCtr++;
						}
						if ( ((CollectionBase)rHpO.Report.Elements).Count > 0 )
						{
							lTmpLast = rHpO;
							nAnxCtr++;
						}
						if ( nAnxCtr == 1 )
						{
							Losses_Hp(lTmpLast.Report);
						}
						if ( ((CollectionBase)rHpS.Report.Elements).Count > 0 )
						{
							AddAnxModule(rHpS, 8);
						}
						if ( ((CollectionBase)rHpO.Report.Elements).Count > 0 )
						{
							AddAnxModule(rHpO, 8);
						}
						Totals_Hp(nAnxCtr);
					}		
				}
			}
		}

		/// <summary>
		/// The summary appears when FnlOrg_HpS or FnlOrg_HpO is stored. The previous-year house
		/// property loss claimed is passed as the last argument.
		/// </summary>
		private void Smry_Hp()
		{
			if (!mRepOptions.SofI_AnexHp || bSSumryAnx)
			{
				bool bAgri = (mRetrievedFinalValues.ContainsKey("FnlOrg_HpS") || mRetrievedFinalValues.ContainsKey("FnlOrg_HpO"));
				if ( bAgri )
				{
					double dAmt = TaxUtils.Pick1StoredFnlValue(htCurFnlVals, "Clmd_UL_Hp");
					string sFnlVl = mbSec71Totals ? "FnlRslt_Hp" : "s71_Org_AllHP";
					AddSmryModule("HOUSE PROPERTY", sFnlVl, 3, false, 0, dAmt);
				}
			}
		}

		/// <summary>
		/// Prints set-off rows for the house property head when a current-year loss was claimed
		/// from it or a previous-year loss was set off. Only positive components appear, followed
		/// by one blank row.
		/// </summary>
		private void Losses_Hp(iPage curPg)
		{
			double dTo_Hp  = TaxUtils.Pick1StoredFnlValue(htCurFnlVals, "Clmd_CurLoss_FromHp");
			double dHp_Bp = TaxUtils.Pick1StoredFnlValue(htCurFnlVals, "Clmd_FromHp_CurLoss_Bp");
			double dHp_Os = TaxUtils.Pick1StoredFnlValue(htCurFnlVals, "Clmd_FromHp_CurLoss_Os");
			double dHP_Ul = TaxUtils.Pick1StoredFnlValue(htCurFnlVals, "Clmd_UL_Hp");
			double dHp_Prv = TaxUtils.Pick1StoredFnlValue(htCurFnlVals, "Clmd_FromHp_PrvLoss_Hp");
			double dHp_Dpr = TaxUtils.Pick1StoredFnlValue(htCurFnlVals, "Clmd_FromHp_PrvLoss_Dpr");

			if ( dTo_Hp > 0 || dHP_Ul > 0 )
			{
				iTbl = ConstructDefinedTable(curPg, TblDefaultWidth, iKSz, lrc);
				if ( dHp_Bp > 0 )
				{
					rValues = new string[] { "** Cur.Yr. BP Loss Adjusted from HP", "", dHp_Bp.Num2Pic( 1 ), "" };
					rr = AddRowToTable(rValues, iTbl, 0, iKSz.Length - 2);
				}
				if ( dHp_Os > 0 )
				{
					rValues = new string[] { "** Cur.Yr. OS Loss Adjusted from HP", "", dHp_Os.Num2Pic( 1 ), "" };
					rr = AddRowToTable(rValues, iTbl, 0, iKSz.Length - 2);
				}

				if ( dHp_Prv > 0 )
				{
					rValues = new string[] { "** Prv.Yr. HP Loss Adjusted from HP", "", dHp_Prv.Num2Pic( 1 ), "" };
					rr = AddRowToTable(rValues, iTbl, 0, iKSz.Length - 2);
				}
				if ( dHp_Dpr > 0 )
				{
					rValues = new string[] { "** Prv.Yr. Dpr.Loss Adjusted from HP", "", dHp_Dpr.Num2Pic( 1 ), "" };
					rr = AddRowToTable(rValues, iTbl, 0, iKSz.Length - 2);
				}
				rr = AddRowToTable(iTbl, iKSz.Length);
			}
		}

		/// <summary>
		/// Returns early for a single annexure, since Anx_Hp has already placed the loss rows in
		/// it. Otherwise it prints each stored property amount and their total in the middle
		/// column. The unboxing casts need the stored objects to be doubles.
		/// </summary>
		private void Totals_Hp(int iAnxCtr)
		{			

			if ( iAnxCtr == 1 )
			{
				return;
			}

			double dAmt, dTot = 0;
			object oDblSty, oDblSpl;

			oDblSty = TaxUtils.PickIfStoredFnlValue(mRetrievedFinalValues, "FnlOrg_HpS");
			oDblSpl = TaxUtils.PickIfStoredFnlValue(mRetrievedFinalValues, "FnlOrg_HpO");

			if ( oDblSty != null || oDblSpl != null )
			{
				iTbl = ConstructDefinedTable(report, TblDefaultWidth, iKSz, lrc);
				if ( oDblSty != null )
				{
					dAmt = (double)oDblSty;
					rValues = new string[] { "Self Occupied Property", "", dAmt.Num2Pic( 1 ), "" };
					rr = AddRowToTable(rValues, iTbl, 0, iKSz.Length - 2);
					rr.TextStyle = RTextStyle.Bold;
					dTot = dTot + dAmt;
				}
				if ( oDblSpl != null )
				{
					dAmt = (double)oDblSpl;
					rValues = new string[] { "Other House Property", "", dAmt.Num2Pic( 1 ), "" };
					rr = AddRowToTable(rValues, iTbl, 0, iKSz.Length - 2);
					rr.TextStyle = RTextStyle.Bold;
					dTot += dAmt;
				}
				rValues = new string[] { "INCOME UNDER THE HEAD HOUSE PROPERTY", "", "", dTot.Num2Pic( 2 ) };
				rr = AddRowToTable(rValues, iTbl, 0, iKSz.Length - 2);
				rr[iKSz.Length - 2].TotalCell = RTotals.JustTotal;
				rr.TextStyle = RTextStyle.Bold;

				Losses_Hp(this.Report);
				if ( bSAnex || bSSumryAnx )
				{
					this.Report.AddLineSeparator('=');	
				}
			}
		}

		/// <summary>
		/// dCurL_Bp is refreshed first, even when no annexure is printed. The five business reports
		/// follow the same one-versus-many pattern as house property, where Totals_Bp prints the
		/// combined figures when more than one has content.
		/// </summary>
		private void Anx_Bp(bool bCompul)
		{
			dCurL_Bp = Get_BpTot_Sch71();
			if (mRepOptions.SofI_AnexBp)
			{
				if ( bCompul )
				{
					RoSpecI lRo = new RoSpecI(
						mRepOptions.ClyOffInfo,
						false,
						eModules.BpSi,
						mClientInterface.DataManager.SiRetrieve(1),
						mMinorInfo,
						1);
					rBpSpec = new RepSpecI(lRo);
					rBpSpec.DefineLogic();
					RoSpf lRospf = new RoSpf(
						mRepOptions.ClyOffInfo,
						mClientInterface.DataManager.SpfRetrieve(),
						mMinorInfo,
						false);
					rBpSpf = new RepBpSpf( lRospf );
					rBpSpf.DefineLogic();
					RoUrf lRoUrf = new RoUrf(
						mRepOptions.ClyOffInfo,
						mClientInterface.DataManager.UrfRetrieve(),
						false);
					rBpUrf = new RepBpUrf( lRoUrf );
					rBpUrf.DefineLogic();
					RoBpPi lRoPi = new RoBpPi(
						mRepOptions.ClyOffInfo,
						mClientInterface.DataManager.PiRetrieve(),
						false);
					rBpPi = new RepBpPrsmIncm( lRoPi );
					rBpPi.DefineLogic();
					RoBp lRoBp = new RoBp(
						mRepOptions.ClyOffInfo,
						mClientInterface.DataManager.BpRetrieve(),
						mMinorInfo,
						false);
					rBp = new RepBp(lRoBp);
					rBp.DefineLogic();

					int nAnxCtr = 0;
					if ( ((CollectionBase)rBpSpec.Report.Elements).Count > 0
						|| ((CollectionBase)rBpSpf.Report.Elements).Count > 0
						|| ((CollectionBase)rBpUrf.Report.Elements).Count > 0
						|| ((CollectionBase)rBpPi.Report.Elements).Count > 0
						|| ((CollectionBase)rBp.Report.Elements).Count > 0 )
					{
						iTaxRLogic lLastBp = null;
						if ( ((CollectionBase)rBpSpec.Report.Elements).Count > 0 )
						{
							lLastBp = rBpSpec;
							nAnxCtr++;
						}
						
						if ( ((CollectionBase)rBpSpf.Report.Elements).Count > 0 )
						{
							lLastBp = rBpSpf;
							nAnxCtr++;
						}

						if ( ((CollectionBase)rBpUrf.Report.Elements).Count > 0 )
						{
							lLastBp = rBpUrf;
							nAnxCtr++;
						}
						
						if ( ((CollectionBase)rBpPi.Report.Elements).Count > 0 )
						{
							lLastBp = rBpPi;
							nAnxCtr++;
						}

						if ( ((CollectionBase)rBp.Report.Elements).Count > 0 )
						{
							lLastBp = rBp;
							nAnxCtr++;
						}
						if ( nAnxCtr == 1 )
						{
							Losses_Bp(lLastBp.Report);
						}

						if ( ((CollectionBase)rBpSpec.Report.Elements).Count > 0 )
						{
							AddAnxModule(rBpSpec, 8);
						}

						if ( ((CollectionBase)rBpSpf.Report.Elements).Count > 0 )
						{
							AddAnxModule(rBpSpf, 8);
						}

						if ( ((CollectionBase)rBpUrf.Report.Elements).Count > 0 )
						{
							AddAnxModule(rBpUrf, 8);
						}

						if ( ((CollectionBase)rBpPi.Report.Elements).Count > 0 )
						{
							AddAnxModule(rBpPi, 8);
						}

						if ( ((CollectionBase)rBp.Report.Elements).Count > 0 )
						{
							AddAnxModule(rBp, 8);
						}
						Totals_Bp(nAnxCtr);
					}		
				}
			}
		}

		/// <summary>
		/// Returns the business loss to carry forward. When Cfd_CurLoss_Bp is 1 it is the absolute
		/// schedule 71 amount, whatever its sign. Otherwise only a negative FnlRslt_Bp counts:
		/// -3000 gives 3000 and 2000 gives 0.
		/// </summary>
		private double Get_BpTot_Sch71()
		{
			double dBpLoss = 0;

			if ( mRepOptions.ClientAllData.ClyReturn.Cfd_CurLoss_Bp == 1 )
			{
				dBpLoss = Math.Abs(TaxUtils.Pick1StoredFnlValue(htCurFnlVals, "s71_Org_AllBP"));
			}
			else
			{
				double dBP = TaxUtils.Pick1StoredFnlValue(htCurFnlVals, "FnlRslt_Bp");
				dBpLoss = dBP < 0 ? Math.Abs(dBP) : 0;
			}
			return dBpLoss;
		}

		/// <summary>
		/// The summary appears when any of the five business final values is stored. The
		/// previous-year business loss claimed is passed to AddSmryModule.
		/// </summary>
		private void Smry_Bp()
		{
			dCurL_Bp = Get_BpTot_Sch71();
			
			if (!mRepOptions.SofI_AnexBp || bSSumryAnx)
			{
				bool bAgri = (mRetrievedFinalValues.ContainsKey("FnlOrg_BP") || mRetrievedFinalValues.ContainsKey("FnlOrg_BpSPF"))
								|| (mRetrievedFinalValues.ContainsKey("FnlOrg_BpURF") || mRetrievedFinalValues.ContainsKey("FnlOrg_BpPI")
								|| mRetrievedFinalValues.ContainsKey("FnlOrg_SI"));
				if ( bAgri )
				{
					double dAmt = TaxUtils.Pick1StoredFnlValue(htCurFnlVals, "Clmd_FromBp_PrvLoss_Tot");
					string sFnlVl = mbSec71Totals ? "FnlRslt_Bp" : "s71_Org_AllBP";
					AddSmryModule("BUSINESS & PROFESSION", sFnlVl, 3, false, 0, dAmt);
				}
			}
		}

		/// <summary>
		/// Lists the current and previous-year losses set off against business income, including
		/// 35(4) and speculation losses, in the given page. Nothing is printed unless a
		/// current-year loss, a previous-year loss or the speculation loss claimed is positive.
		/// </summary>
		private void Losses_Bp(iPage lastBp)
		{
			double dTo_Bp  = TaxUtils.Pick1StoredFnlValue(htCurFnlVals, "Clmd_CurLoss_FromBp");
			double dBP_Hp = TaxUtils.Pick1StoredFnlValue(htCurFnlVals, "Clmd_FromBp_CurLoss_Hp");
			double dBP_Os = TaxUtils.Pick1StoredFnlValue(htCurFnlVals, "Clmd_FromBp_CurLoss_Os");
			double dBP_Prv = TaxUtils.Pick1StoredFnlValue(htCurFnlVals, "Clmd_FromBp_PrvLoss_Tot");
			double dBp_Bp = TaxUtils.Pick1StoredFnlValue(htCurFnlVals, "Clmd_FromBp_PrvLoss_Bp");
			double dBp_Dpr = TaxUtils.Pick1StoredFnlValue(htCurFnlVals, "Clmd_FromBp_PrvLoss_Dpr");
			double dBp_35_4 = TaxUtils.Pick1StoredFnlValue(htCurFnlVals, "Clmd_FromBp_PrvLoss_35_4");
			double dUL_Spec = TaxUtils.Pick1StoredFnlValue(htCurFnlVals, "Clmd_UL_SpecI");

			if ( dTo_Bp > 0 || dBP_Prv > 0 || dUL_Spec > 0 )
			{
				iTbl = ConstructDefinedTable(lastBp, TblDefaultWidth, iKSz, lrc);
				if ( dBP_Hp > 0 )
				{
					rValues = new string[] { "** Cur.Yr. HP Loss Adjusted under this Head", "", dBP_Hp.Num2Pic( 1 ), "" };
					rr = AddRowToTable(rValues, iTbl, 0, iKSz.Length - 2);
				}
				if ( dBP_Os > 0 )
				{
					rValues = new string[] { "** Cur.Yr. OS Loss Adjusted under this Head", "", dBP_Os.Num2Pic( 1 ), "" };
					rr = AddRowToTable(rValues, iTbl, 0, iKSz.Length - 2);
				}
				if ( dBp_Bp > 0 )
				{
					rValues = new string[] { "** Prv.Yr. BP Loss Adjusted under this Head", "", dBp_Bp.Num2Pic( 1 ), "" };
					rr = AddRowToTable(rValues, iTbl, 0, iKSz.Length - 2);
				}
				if ( dBp_Dpr > 0 )
				{
					rValues = new string[] { "** Prv.Yr. Dpr.Loss Adjusted under this Head", "", dBp_Dpr.Num2Pic( 1 ), "" };
					rr = AddRowToTable(rValues, iTbl, 0, iKSz.Length - 2);
				}
				if ( dBp_35_4 > 0 )
				{
					rValues = new string[] { "** Prv.Yr.35(4) Loss Adjusted under this Head", "", dBp_35_4.Num2Pic( 1 ), "" };
					rr = AddRowToTable(rValues, iTbl, 0, iKSz.Length - 2);
				}
				if ( dUL_Spec > 0 )
				{
					rValues = new string[] { "** Prv.Yr. Spec.Loss Adjusted under this Head", "", dUL_Spec.Num2Pic( 1 ), "" };
					rr = AddRowToTable(rValues, iTbl, 0, iKSz.Length - 2);
				}
				rr = AddRowToTable(iTbl, iKSz.Length);
			}
		}

		/// <summary>
		/// Totals the business sub-heads. Speculation income counts only when positive, and the
		/// previous-year speculation loss is then subtracted. Example: speculation 5000, previous
		/// speculation loss 1200 and firm share 3000 give 6800, while speculation of -400 adds
		/// nothing. Both amount columns of the total row get total markers.
		/// </summary>
		private void Totals_Bp(int iAnxCtr)
		{			
			if ( iAnxCtr == 1 )
			{
				return;
			}

			double dAmt, dTot = 0;
			object oDblSpe, oDblSpf, oDblUrf, oDblPri, oDblBP;

			oDblSpe = TaxUtils.PickIfStoredFnlValue(mRetrievedFinalValues, "FnlOrg_SI");
			oDblSpf = TaxUtils.PickIfStoredFnlValue(mRetrievedFinalValues, "FnlOrg_BpSPF");
			oDblUrf = TaxUtils.PickIfStoredFnlValue(mRetrievedFinalValues, "FnlOrg_BpURF");
			oDblPri = TaxUtils.PickIfStoredFnlValue(mRetrievedFinalValues, "FnlOrg_BpPI");
			oDblBP = TaxUtils.PickIfStoredFnlValue(mRetrievedFinalValues, "FnlOrg_BP");

			double dUL_Spec = TaxUtils.Pick1StoredFnlValue(htCurFnlVals, "Clmd_UL_SpecI");
			if ( oDblSpe != null || oDblSpf != null || oDblUrf != null || oDblPri != null || oDblBP != null  )
			{
				iTbl = ConstructDefinedTable(report, TblDefaultWidth, iKSz, lrc);
				if ( oDblSpe != null )
				{
					dAmt = (double)oDblSpe;
					rValues = new string[] { "Speculation Income", "", dAmt.Num2Pic( 1 ), "" };
					rr = AddRowToTable(rValues, iTbl, 0, iKSz.Length - 2);
					rr.TextStyle = RTextStyle.Bold;
					dTot += dAmt > 0 ? dAmt : 0; //only if +ve; -ve has losses with itself
					
					if ( dUL_Spec > 0 )
					{
						rValues = new string[] { "Prvs.Year Speculation Loss", "", (-dUL_Spec).Num2Pic( 1 ), "" };
						rr = AddRowToTable(rValues, iTbl, 0, iKSz.Length - 2);
						dTot -= dUL_Spec;
					}
				}
				if ( oDblSpf != null )
				{
					dAmt = (double)oDblSpf;
					rValues = new string[] { "Share Profit Of Firms", "", dAmt.Num2Pic( 1 ), "" };
					rr = AddRowToTable(rValues, iTbl, 0, iKSz.Length - 2);
					rr.TextStyle = RTextStyle.Bold;
					dTot += dAmt;
				}
				if ( oDblUrf != null )
				{
					dAmt = (double)oDblUrf;
					rValues = new string[] { "Share of URF / AOP / BOI", "", dAmt.Num2Pic( 1 ), "" };
					rr = AddRowToTable(rValues, iTbl, 0, iKSz.Length - 2);
					rr.TextStyle = RTextStyle.Bold;
					dTot += dAmt;
				}
				if ( oDblPri != null )
				{
					dAmt = (double)oDblPri;
					rValues = new string[] { "Presumptive Income", "", dAmt.Num2Pic( 1 ), "" };
					rr = AddRowToTable(rValues, iTbl, 0, iKSz.Length - 2);
					rr.TextStyle = RTextStyle.Bold;
					dTot += dAmt;
				}
				if ( oDblBP != null )
				{
					dAmt = (double)oDblBP;
					rValues = new string[] { "Business / Profession Income", "", dAmt.Num2Pic( 1 ), "" };
					rr = AddRowToTable(rValues, iTbl, 0, iKSz.Length - 2);
					rr.TextStyle = RTextStyle.Bold;
					dTot += dAmt;
				}
				rValues = new string[] { "INCOME UNDER THE HEAD BUSNESS & PROFESSION", "", "", dTot.Num2Pic( 2 ) };
				rr = AddRowToTable(rValues, iTbl, 0, iKSz.Length - 2);
				rr[iKSz.Length - 2].TotalCell = RTotals.JustTotal;
				rr[iKSz.Length - 1].TotalCell = RTotals.EqualTotals;
				rr.TextStyle = RTextStyle.Bold;

				Losses_Bp(report);
				if ( bSAnex || bSSumryAnx )
				{
					this.Report.AddLineSeparator('=');	
				}
			}
		}

		/// <summary>
		/// Refreshes the short-term loss to carry forward from FnlRslt_St, then builds the
		/// short-term and deemed-income reports when the option and bCompul allow. Returns true
		/// when either report has content, and the loss rows are attached to the short-term report.
		/// </summary>
		private bool Anx_CgSt(bool bCompul)
		{
			bool bCGHdr = false;

			double dShrtD1 = TaxUtils.Pick1StoredFnlValue(htCurFnlVals, "FnlRslt_St");
			dCurL_St = dShrtD1 < 0 ? Math.Abs(dShrtD1) : 0;
			bool bBukSt = (TaxUtils.PickIfStoredFnlValue(mRetrievedFinalValues, "FnlOrg_ST") == null);
			bool bBukSp = (TaxUtils.PickIfStoredFnlValue(mRetrievedFinalValues, "FnlOrg_STDeemI") == null);
			if (mRepOptions.SofI_AnexStGain)
			{
				if ( bCompul )
				{
					RoCGain lRo = new RoCGain(
						mRepOptions.ClyOffInfo,
						false,
						eModules.CgSt,
						mClientInterface.DataManager.CgRetrieve(1),
						mMinorInfo,
						1);
					lRo.FnlVals = mRepOptions.FnlVals;
					rCgSt = new RepCgSt(lRo);

					rCgSt.DefineLogic();
					RoDeemIncm lRo1 = new RoDeemIncm(
						mRepOptions.ClyOffInfo,
						mClientInterface.DataManager.CgDiRetrieve(),
						false);
					rCgDI = new RepDeemIncm(lRo1);
					rCgDI.DefineLogic();

					if ( ((CollectionBase)rCgSt.Report.Elements).Count > 0 || ((CollectionBase)rCgDI.Report.Elements).Count > 0 )
					{
						bCGHdr = true;
						if ( ((CollectionBase)rCgSt.Report.Elements).Count > 0 )
						{
							Losses_St(rCgSt.Report);
							AddAnxModule(rCgSt, 5);
						}
						if ( ((CollectionBase)rCgDI.Report.Elements).Count > 0 )
						{
							if ( ((CollectionBase)rCgSt.Report.Elements).Count == 0 )
							{
								Losses_St(rCgSt.Report);
							}
							AddAnxModule(rCgDI, 5);
						}
					}
				}
			}
			return bCGHdr;
		}

		/// <summary>
		/// Prints the short-term summary when FnlOrg_ST or FnlOrg_STDeemI is stored. The capital
		/// gains heading is printed only when the long-term annexure is off, and true is returned
		/// only in that case. The amount goes in the middle column if a long-term gain also exists,
		/// so the two can be summed, and in the rightmost column otherwise.
		/// </summary>
		private bool Smry_CgSt()
		{
			bool bCGHdr = false;

			double dShrtD1 = TaxUtils.Pick1StoredFnlValue(htCurFnlVals, "FnlRslt_St");
			dCurL_St = dShrtD1 < 0 ? Math.Abs(dShrtD1) : 0;

			bool bBukShrtD1 = (TaxUtils.PickIfStoredFnlValue(mRetrievedFinalValues, "FnlOrg_ST") != null);
			bool bBukShrtD2 = (TaxUtils.PickIfStoredFnlValue(mRetrievedFinalValues, "FnlOrg_STDeemI") != null);
			bool bBukLt = (TaxUtils.PickIfStoredFnlValue(mRetrievedFinalValues, "FnlOrg_LTIndxGn") != null);
			
			if (!mRepOptions.SofI_AnexStGain || bSSumryAnx)
			{
				if ( bBukShrtD1 || bBukShrtD2 )
				{
					if ( !bSAnex )
					{
						if ( !mRepOptions.SofI_AnexLtGain )
						{
							bCGHdr = Print_CgHdg();
						}
						int iKol = (bBukLt ? 2 : 3);
                        string sShortFnlRes = mbSec71Totals ? "FnlCal71_ST" : "s71_Org_AllST";
                        AddSmryModule("SHORT TERM CAPITAL GAINS", sShortFnlRes, iKol, false, 0, 0);
					}
				}
			}
			return bCGHdr;
		}

		/// <summary>
		/// Prints set-off rows for the short-term head between two blank rows. Nothing is printed
		/// unless current plus previous-year claims from it are positive.
		/// </summary>
		private void Losses_St(iPage curPg)
		{
			double dTo_St   = TaxUtils.Pick1StoredFnlValue(htCurFnlVals, "Clmd_CurLoss_FromSt");
			double dSt_Hp   = TaxUtils.Pick1StoredFnlValue(htCurFnlVals, "Clmd_FromSt_CurLoss_Hp");
			double dSt_Bp  = TaxUtils.Pick1StoredFnlValue(htCurFnlVals, "Clmd_FromSt_CurLoss_Bp");
			double dSt_Os  = TaxUtils.Pick1StoredFnlValue(htCurFnlVals, "Clmd_FromSt_CurLoss_Os");
			double dSt_Prv = TaxUtils.Pick1StoredFnlValue(htCurFnlVals, "Clmd_FromSt_PrvLoss_Tot");
			double dLt_St  = TaxUtils.Pick1StoredFnlValue(htCurFnlVals, "Clmd_FromSt_PrvLoss_St");
			double dLt_Dpr = TaxUtils.Pick1StoredFnlValue(htCurFnlVals, "Clmd_FromSt_PrvLoss_Dpr");

			if ( dTo_St+dSt_Prv > 0 )
			{
				iTbl = ConstructDefinedTable(curPg, TblDefaultWidth, iKSz, lrc);
				rr = AddRowToTable(iTbl, iKSz.Length);

				if ( dSt_Hp > 0 )
				{
					rValues = new string[] { "** Cur.Yr. HP Loss Adjusted from S-Term", "", dSt_Hp.Num2Pic( 1 ), "" };
					rr = AddRowToTable(rValues, iTbl, 0, iKSz.Length - 2);
				}
				if ( dSt_Bp > 0 )
				{
					rValues = new string[] { "** Cur.Yr. BP Loss Adjusted from S-Term", "", dSt_Bp.Num2Pic( 1 ), "" };
					rr = AddRowToTable(rValues, iTbl, 0, iKSz.Length - 2);
				}
				if ( dSt_Os > 0 )
				{
					rValues = new string[] { "** Cur.Yr. OS Loss Adjusted from S-Term", "", dSt_Os.Num2Pic( 1 ), "" };
					rr = AddRowToTable(rValues, iTbl, 0, iKSz.Length - 2);
				}
				
				if ( dLt_St > 0 )
				{
					rValues = new string[] { "** Prv.Yr. ST Loss Adjusted from S-Term", "", dLt_St.Num2Pic( 1 ), "" };
					rr = AddRowToTable(rValues, iTbl, 0, iKSz.Length - 2);
				}
				if ( dLt_Dpr > 0 )
				{
					rValues = new string[] { "** Prv.Yr. Dpr.Loss Adjusted from S-Term", "", dLt_Dpr.Num2Pic( 1 ), "" };
					rr = AddRowToTable(rValues, iTbl, 0, iKSz.Length - 2);
				}
				rr = AddRowToTable(iTbl, iKSz.Length);
			}
		}

		/// <summary>
		/// Prints the underlined CAPITAL GAINS heading in a one-column table, then rebuilds that
		/// table with the standard four columns. Always returns true.
		/// </summary>
		private bool Print_CgHdg()
		{
			iTbl = ConstructDefinedTable(report, TblDefaultWidth, new int[1]{0}, new RHAlignment[1] {RHAlignment.Left});
			rValues = new string[] { "CAPITAL GAINS" };
			rr = AddRowToTable(rValues, iTbl);
			rr.TextStyle = RTextStyle.Bold;
			rr[0].Para.Texts[0].SetUnderlineProperties(RUnderlineStyle.Text, '-' );
			iTbl.ConstructColumns(iKSz, lrc);

			return true;
		}

		/// <summary>
		/// The long-term report is built and run every time, because its cgc working feeds the
		/// section 112 tax, Print_Taxes and the section 112 annexure. It is merged into the report
		/// only when the option and bCompul allow and it has content.
		/// </summary>
		private void Anx_CgLt(bool bCompul)
		{
			
			double dLongGaing1 = TaxUtils.Pick1StoredFnlValue(mRetrievedFinalValues, "FnlOrg_LTIndxGn");
			dCurL_Lt = dLongGaing1 < 0 ? Math.Abs(dLongGaing1) : 0;

			RoCGain lRo = new RoCGain(
				mRepOptions.ClyOffInfo,
				false,
				eModules.CgLt,
				mClientInterface.DataManager.CgRetrieve(1),
				mMinorInfo,
				1);
			rCgLt = new RepCgLt(lRo);

			rCgLt.DefineLogic();

			if (mRepOptions.SofI_AnexLtGain)
			{
				if ( bCompul )
				{
					if ( ((CollectionBase)rCgLt.Report.Elements).Count > 0 )
					{
						Losses_Lt(rCgLt.Report);
						AddAnxModule(rCgLt, 6);
					}
				}
			}
		}

		/// <summary>
		/// The exempt long-term gain report is always run. It is merged only when the long-term
		/// annexure option is on, bCompul is true and its options report HasData.
		/// </summary>
		private void Anx_CgLtX(bool bCompul)
		{
			double dCGLXamt  = TaxUtils.Pick1StoredFnlValue(mRetrievedFinalValues, "FnlOrg_XLT");
			RoCGain lRo = new RoCGain(
				mRepOptions.ClyOffInfo,
				false,
				eModules.CgXi,
				mClientInterface.DataManager.CgRetrieve(1),
				mMinorInfo,
				1);
			rCgLtXi = new RepCgXi(lRo);
			rCgLtXi.DefineLogic();
			if (mRepOptions.SofI_AnexLtGain)
			{
				if ( bCompul )
				{
					if ( lRo.HasData )
					{
						AddAnxModule(rCgLtXi, 6);
					}
				}
			}
		}

		/// <summary>
		/// Prints the long-term summary when FnlOrg_LTIndxGn is stored. The middle column is used
		/// when a short-term figure exists or the long-term figure is negative, and bSubCg records
		/// that so ModuleUptoGTI adds the combined total. Example: with a short-term gain present,
		/// iKol is 2 and bSubCg is true.
		/// </summary>
		private bool Smry_CgLt(bool bCGHdr)
		{
			double dLongGaing1 = TaxUtils.Pick1StoredFnlValue(mRetrievedFinalValues, "FnlOrg_LTIndxGn");
			dCurL_Lt = dLongGaing1 < 0 ? Math.Abs(dLongGaing1) : 0;
			bool bBukShrtD1 = (TaxUtils.PickIfStoredFnlValue(mRetrievedFinalValues, "FnlOrg_ST") != null);
			bool bBukShrtD2 = (TaxUtils.PickIfStoredFnlValue(mRetrievedFinalValues, "FnlOrg_STDeemI") != null);
			bool bBukLt = (TaxUtils.PickIfStoredFnlValue(mRetrievedFinalValues, "FnlOrg_LTIndxGn") != null);

			if (!mRepOptions.SofI_AnexLtGain || bSSumryAnx)
			{
				if ( bBukLt && (!bSAnex) )
				{
					if ( !bCGHdr && (!mRepOptions.SofI_AnexStGain) )
					{
						bCGHdr = Print_CgHdg();
					}
					int iKol = (bBukShrtD1 || bBukShrtD2 ? 2 : 3);
					if ( dLongGaing1 < 0 )
					{
						iKol = 2;
					}
					bSubCg = (iKol == 2);
                    string sShortFnlRes = mbSec71Totals ? "FnlRslt_Lt" : "FnlOrg_LTIndxGn";
                    AddSmryModule("LONG TERM CAPITAL GAINS", sShortFnlRes, iKol, false, 0, 0);
				}
			}

			return bCGHdr;
		}

		/// <summary>
		/// Prints set-off rows for the long-term head between two blank rows, including
		/// previous-year short-term losses absorbed by it. Nothing is printed unless current plus
		/// previous-year claims from it are positive.
		/// </summary>
		private void Losses_Lt(iPage curPg)
		{
			double dTo_Lt   = TaxUtils.Pick1StoredFnlValue(htCurFnlVals, "Clmd_CurLoss_FromLt");
			double dLt_Hp   = TaxUtils.Pick1StoredFnlValue(htCurFnlVals, "Clmd_FromLt_CurLoss_Hp");
			double dLt_Bp  = TaxUtils.Pick1StoredFnlValue(htCurFnlVals, "Clmd_FromLt_CurLoss_Bp");
			double dLt_Os  = TaxUtils.Pick1StoredFnlValue(htCurFnlVals, "Clmd_FromLt_CurLoss_Os");
			double dLt_Prv = TaxUtils.Pick1StoredFnlValue(htCurFnlVals, "Clmd_FromLt_PrvLoss_Tot");
			double dLt_Lt  = TaxUtils.Pick1StoredFnlValue(htCurFnlVals, "Clmd_FromLt_PrvLoss_Lt");
			double dLt_St = TaxUtils.Pick1StoredFnlValue(htCurFnlVals, "Clmd_FromLt_PrvLoss_St");
			double dLt_Dpr = TaxUtils.Pick1StoredFnlValue(htCurFnlVals, "Clmd_FromLt_PrvLoss_Dpr");

			if ( dTo_Lt + dLt_Prv > 0 )
			{
				iTbl = ConstructDefinedTable(curPg, TblDefaultWidth, iKSz, lrc);
				rr = AddRowToTable(iTbl, iKSz.Length);

				if ( dLt_Hp > 0 )
				{
					rValues = new string[] { "** Cur.Yr. HP Loss Adjusted from L-Term", "", dLt_Hp.Num2Pic( 1 ), "" };
					rr = AddRowToTable(rValues, iTbl, 0, iKSz.Length - 2);
				}
				if ( dLt_Bp > 0 )
				{
					rValues = new string[] { "** Cur.Yr. BP Loss Adjusted from L-Term", "", dLt_Bp.Num2Pic( 1 ), "" };
					rr = AddRowToTable(rValues, iTbl, 0, iKSz.Length - 2);
				}
				if ( dLt_Os > 0 )
				{
					rValues = new string[] { "** Cur.Yr. OS Loss Adjusted from L-Term", "", dLt_Os.Num2Pic( 1 ), "" };
					rr = AddRowToTable(rValues, iTbl, 0, iKSz.Length - 2);
				}
				if ( dLt_Lt > 0 )
				{
					rValues = new string[] { "** Prv.Yr. LT Loss Adjusted from L-Term", "", dLt_Lt.Num2Pic( 1 ), "" };
					rr = AddRowToTable(rValues, iTbl, 0, iKSz.Length - 2);
				}
				if ( dLt_St > 0 )
				{
					rValues = new string[] { "** Prv.Yr. ST Loss Adjusted from L-Term", "", dLt_St.Num2Pic( 1 ), "" };
					rr = AddRowToTable(rValues, iTbl, 0, iKSz.Length - 2);
				}
				if ( dLt_Dpr > 0 )
				{
					rValues = new string[] { "** Prv.Yr. Dpr.Loss Adjusted from L-Term", "", dLt_Dpr.Num2Pic( 1 ), "" };
					rr = AddRowToTable(rValues, iTbl, 0, iKSz.Length - 2);
				}
				rr = AddRowToTable(iTbl, iKSz.Length);
			}
		}

		/// <summary>
		/// Builds the other-sources, section 11 and exempt income reports. The other-sources loss
		/// rows are attached before merging. NSC items are appended on their own and only when
		/// SofI_ChoysNscAnx is set.
		/// </summary>
		private void Anx_Ifos(bool bCompul)
		{
			
			if (mRepOptions.SofI_AnexIfos)
			{
				if ( bCompul )
				{
					RoIfos lRoIfos = new RoIfos(
						mRepOptions.ClyOffInfo,
						mClientInterface.DataManager.IfosRetrieve(),
						mMinorInfo,
						false);
					rIfos = new RepIfos(lRoIfos);
					rIfos.DefineLogic();
					rIfos.RemoveNSCItems();
					Losses_Os(rIfos.Report);
					RoXmpt11 lRo11 = new RoXmpt11(
						mRepOptions.ClyOffInfo,
						mClientInterface.DataManager.Xmpt11Retrieve(),
						false);
					rXCt11 = new RepXmpt11(lRo11);
					rXCt11.DefineLogic();
					RoXmptIncm lRoXmt = new RoXmptIncm(
						mRepOptions.ClyOffInfo,
						mClientInterface.DataManager.XmptIncmRetrieve(),
						false);
					lRoXmt.FnlVals = mRepOptions.FnlVals;
					rXmptIncm = new RepXmptIncm(lRoXmt);
					
					rXmptIncm.DefineLogic();

					if ( ((CollectionBase)rIfos.Report.Elements).Count > 0
						|| ((CollectionBase)rIfos.iecNscItems).Count > 0
						|| ((CollectionBase)rXCt11.Report.Elements).Count > 0
						|| ((CollectionBase)rXmptIncm.Report.Elements).Count > 0 )
					{
						if ( ((CollectionBase)rIfos.Report.Elements).Count > 0 )
						{
							AddAnxModule(rIfos, 10);
						}

						if ( mRepOptions.SofI_ChoysNscAnx && ((CollectionBase)rIfos.iecNscItems).Count > 0 )
						{
							report.Elements.AddRange( rIfos.iecNscItems );
							if ( bSAnex || bSSumryAnx )
							{
								this.Report.AddLineSeparator('=');	
							}
						}
						if ( ((CollectionBase)rXCt11.Report.Elements).Count > 0 )
						{
							AddAnxModule(rXCt11, 8);
						}
						if ( ((CollectionBase)rXmptIncm.Report.Elements).Count > 0 )
						{
							AddAnxModule(rXmptIncm, 8);
						}


					}
				}
			}
		}

		/// <summary>
		/// The other-sources line depends on FnlOrg_OS being stored. A separate deduction line for
		/// income exempted under section 11 is added when FnlOrg_Xmpt11_CT is stored.
		/// </summary>
		private void Smry_Ifos()
		{
			if (!mRepOptions.SofI_AnexIfos || bSSumryAnx)
			{
				if ( mRetrievedFinalValues.ContainsKey("FnlOrg_OS") )
				{
					double dAmt = TaxUtils.Pick1StoredFnlValue(htCurFnlVals, "Clmd_UL_Os");
                    string sOtherSourceFnl = mbSec71Totals ? "FnlRslt_Os" : "FnlOrg_OS";
                    AddSmryModule("INCOME FROM OTHER SOURCES", sOtherSourceFnl, 3, false, 0, dAmt);
				}

				bool bAgri = ( TaxUtils.PickIfStoredFnlValue(mRetrievedFinalValues, "FnlOrg_Xmpt11_CT") == null ) ? false : true;
				if ( bAgri )
				{
					AddSmryModule(
						"Less :- INCOME EXEMPTED U/s 11",
						"FnlOrg_Xmpt11_CT",
						3, 
						false,
						0,
						0);
				}
			}
		}

		/// <summary>
		/// Prints set-off rows for other sources when a loss was claimed from that head or
		/// previous-year other-source losses were set off. Only positive parts appear, followed by
		/// a blank row.
		/// </summary>
		private void Losses_Os(iPage curPg)
		{
			double dTo_Os  = TaxUtils.Pick1StoredFnlValue(htCurFnlVals, "Clmd_CurLoss_FromOs");
			double dOs_Hp   = TaxUtils.Pick1StoredFnlValue(htCurFnlVals, "Clmd_FromOs_CurLoss_Hp");
			double dOs_Bp  = TaxUtils.Pick1StoredFnlValue(htCurFnlVals, "Clmd_FromOs_CurLoss_Bp");
			double dOSUL = TaxUtils.Pick1StoredFnlValue(htCurFnlVals, "Clmd_UL_Os");
			double dNsc_Os = TaxUtils.Pick1StoredFnlValue(htCurFnlVals, "Clmd_FromOs_PrvLoss_Os");
			double dOs_Dpr  = TaxUtils.Pick1StoredFnlValue(htCurFnlVals, "Clmd_FromOs_PrvLoss_Dpr");

			if ( dTo_Os > 0 || dOSUL >0 )
			{
				iTbl = ConstructDefinedTable(curPg, TblDefaultWidth, iKSz, lrc);
				if ( dOs_Hp > 0 )
				{
					rValues = new string[] { "** Cur.Yr. HP Loss Adjusted under this Head", "", dOs_Hp.Num2Pic( 1 ), "" };
					rr = AddRowToTable(rValues, iTbl, 0, iKSz.Length - 2);
				}
				if ( dOs_Bp > 0 )
				{
					rValues = new string[] { "** Cur.Yr. BP Loss Adjusted under this Head", "", dOs_Bp.Num2Pic( 1 ), "" };
					rr = AddRowToTable(rValues, iTbl, 0, iKSz.Length - 2);
				}
				if ( dNsc_Os > 0 )
				{
					rValues = new string[] { "** Prv.Yr. OS Loss Adjusted under this Head", "", dNsc_Os.Num2Pic( 1 ), "" };
					rr = AddRowToTable(rValues, iTbl, 0, iKSz.Length - 2);
				}
				if ( dOs_Dpr > 0 )
				{
					rValues = new string[] { "** Prv.Yr. Dprctn. Adjusted under this Head", "", dOs_Dpr.Num2Pic( 1 ), "" };
					rr = AddRowToTable(rValues, iTbl, 0, iKSz.Length - 2);
				}
				rr = AddRowToTable(iTbl, iKSz.Length);
			}
		}

		/// <summary>
		/// Builds a fresh VI-A report for the annexure and adds its items with a '=' separator only
		/// when there are any.
		/// </summary>
		private void Anx_D6a(bool bCompul)
		{
			if ( mRepOptions.SofI_AnexDuc )
			{
				if ( bCompul )
				{
					RoD6a d6A = 
						new RoD6a(
							mRepOptions.ClyOffInfo,
							mClientInterface.DataManager.D6aRetrieve(),
							mMinorInfo,
							false);
					d6A.FnlVals = mRepOptions.FnlVals;
					rDuc = new RepDuc6a(d6A);
					rDuc.DefineLogic();

					if ( ((CollectionBase)rDuc.iecCh6aItems).Count > 0 )
					{
						report.Elements.AddRange( rDuc.iecCh6aItems );
						this.Report.AddLineSeparator('=');
					}
				}
			}
		}

		/// <summary>
		/// TDS and advance tax come from one RepTds run. This method appends only its TDS item
		/// list.
		/// </summary>
		private void Anx_Tds(bool bCompul)
		{
			if (mRepOptions.SofI_AnexTds)
			{
				if ( bCompul )
				{
					RoTds lRo = new RoTds(
						mRepOptions.ClyOffInfo,
						mRepOptions.AstPdInfo,
						false);
					rTds = new RepTds(lRo);
					rTds.DefineLogic();
					if ( ((CollectionBase)rTds.iecTdsItems).Count > 0 )
					{
						report.Elements.AddRange( rTds.iecTdsItems );
						this.Report.AddLineSeparator('=');
					}
				}
			}
		}

		/// <summary>
		/// With bSubTot true, the row shows dCurFnl minus the stored TDS as a subtotal under the
		/// deduction line.
		/// </summary>
		private void Smry_Tds(bool bSubTot, double dCurFnl)
		{
			if (!mRepOptions.SofI_AnexTds || bSSumryAnx)
			{
				AddSmryModule("Less :- Tax Deducted at Source", "FnlOrg_Tds", 3, bSubTot, dCurFnl, 0  );
			}
		}

		/// <summary>
		/// Builds its own RepTds and appends only the advance tax item list.
		/// </summary>
		private void Anx_AdvTx(bool bCompul)
		{
			if (mRepOptions.SofI_AnexAdvTx)
			{
				if ( bCompul )
				{
					RoTds lRo = new RoTds(
						mRepOptions.ClyOffInfo,
						mRepOptions.AstPdInfo,
						false);
					rTds = new RepTds(lRo);
					rTds.DefineLogic();
					if ( ((CollectionBase)rTds.iecAdvTxItems).Count > 0 )
					{
						report.Elements.AddRange( rTds.iecAdvTxItems );
						this.Report.AddLineSeparator('=');
					}
				}
			}
		}

		private void Smry_AdvTx(bool bSubTot, double dCurFnl)
		{
			if (!mRepOptions.SofI_AnexAdvTx || bSSumryAnx)
			{
				AddSmryModule("Less :- Advance Tax Paid", "FnlOrg_AdvTx", 3, bSubTot, dCurFnl, 0);
			}
		}

		/// <summary>
		/// The unabsorbed loss annexure is merged whenever its option is set and bCompul is true.
		/// AddAnxModule skips it if it is empty.
		/// </summary>
		private void Anx_UaL(bool bCompul)
		{
			if (mRepOptions.SofI_ChoysUaLossAnx)
			{
				if ( bCompul )
				{
					RoUaLoss lRo = new RoUaLoss(
						mRepOptions.ClyOffInfo,
						mClientInterface.DataManager.UnaLossRetrieve(),
						false);
					rUaL = new RepUaLoss(lRo);
					rUaL.DefineLogic();
					AddAnxModule(rUaL, 7);
				}
			}
		}

		/// <summary>
		/// Printed only when the documents note has content. The note is placed in one row spanning
		/// all four columns, under a centred heading.
		/// </summary>
		private void Anx_DocsAttchdList(bool bCompul)
		{
			string sTxt = mRepOptions.DocsInfo.AnxNoteDoc.Anx_Note.TextValue;
			if ( UtilsString.HasContent(sTxt) )
			{
				if ( bCompul )
				{
					iTbl = ConstructDefinedTable(report, TblDefaultWidth, iKSz, lrc);
					rValues = new string[] { "DOCUMENTS ATTACHED LIST", "", "", "" };
					rr = AddRowToTable(rValues, iTbl, 0, iKSz.Length);
					rr[0].HAlign = RHAlignment.Center;
					rValues = new string[] { sTxt, "", "", "" };
					rr = AddRowToTable(rValues, iTbl, 0, iKSz.Length);
					this.Report.AddLineSeparator('=');
				}
			}
		}

		/// <summary>
		/// Copies a sub-report's title and elements into this report when it has elements. Title
		/// indentation and underline are applied only outside the two annexure modes. The title
		/// gets the full report width and a minimum-lines page-break rule, so it is not stranded at
		/// the foot of a page. In annexure modes a '=' separator follows.
		/// </summary>
		private void AddAnxModule(iTaxRLogic log, int iMinLines)
		{
			if ( ((CollectionBase)log.Report.Elements).Count > 0 )
			{
				iTbl = ConstructDefinedTable(report, TblDefaultWidth, iKSz, lrc);
				if ( !bSAnex && !bSSumryAnx )
				{
					log.Report.Title.HAlign = RHAlignment.Left;
					log.Report.Title.Texts[0].SetIndent(RIndent.First, 1);
					log.Report.Title.Texts[0].SetUnderlineProperties(RUnderlineStyle.Text, '~' );
				}
				log.Report.Title.Width = report.Width;
				log.Report.Title.PageBreakUnlessMinLines = iMinLines;
				report.Elements.Add(log.Report.Title);
				report.Elements.AddRange(log.Report.Elements);
				if ( bSAnex || bSSumryAnx )
				{
					this.Report.AddLineSeparator('=');	
				}
			}
		}

		/// <summary>
		/// Prints one summary line for a head from the working set. It does nothing when the key is
		/// absent or in annexure-only mode. The amount goes into column iKol, with an "( As per
		/// Annexure )" line under it. With bSubTot set, a running balance row of dCurFnl minus the
		/// amount follows, for example 50000 less 12000 TDS gives 38000.
		/// </summary>
		private void AddSmryModule(string sAnxHdg, string sFnlValCd, int iKol, bool bSubTot, double dCurFnl, 
									double dPrvYrLoss)
		{
			object obj;
			double dAmt = 0;
			obj = TaxUtils.PickIfStoredFnlValue(htCurFnlVals, sFnlValCd);
			if ( obj != null && !bSAnex )
			{
				iTbl = ConstructDefinedTable(report, TblDefaultWidth, iKSz, lrc);
				dAmt = (double)obj;
				rValues = new string[] { sAnxHdg, "", "", "" };
				rValues[iKol] = dAmt.Num2Pic( 2, eZeroStyle.Defined );
				rr = AddRowToTable(rValues, iTbl, 0, iKSz.Length - 2);
				rr.TextStyle = RTextStyle.Bold;

				rValues = new string[] { "( As per Annexure )", "", "", "" };
				rr = AddRowToTable(rValues, iTbl, 0,iKSz.Length - 2);
				rr[0].Para.Texts[0].SetIndent(RIndent.First, 3);

				if ( bSubTot )
				{
					rr[iKSz.Length-1].TotalCell = RTotals.JustTotal;
					rValues = new string[] { "", "", "", (dCurFnl - dAmt).Num2Pic( 2 ) };
					rr = AddRowToTable(rValues, iTbl);
				}
			}
		}

		/// <summary>
		/// Returns MyTax.dAgrIncm as it is and prints the rate-purpose total only when that value
		/// is non-zero.
		/// </summary>
		private double Print_AgrIncm(MyTaxes MyTax, double dCurFnl)
		{
            double dAgrIncm = MyTax.dAgrIncm;
            if ( dAgrIncm != 0 )
			{
				iTbl = ConstructDefinedTable(report, TblDefaultWidth, iKSz, lrc);
				rValues = new string[] { "AGRICULTURAL INCOME", "", "", dAgrIncm.Num2Pic( 2 ) };
				rr = AddRowToTable(rValues, iTbl);
				rValues = new string[] { "Total Income for Rate purpose", "", "", (dAgrIncm + dCurFnl).Num2Pic( 2 ) };
				rr = AddRowToTable(rValues, iTbl);
				rr[iKSz.Length - 1].TotalCell = RTotals.JustPrint;
			}
			return dAgrIncm;
		}

		/// <summary>
		/// AgrIRebate computes the relief from the first slab amount plus the agricultural income.
		/// The relief allowed is the lower of that rebate and the current tax, so a rebate of 3000
		/// against tax of 2500 allows 2500 and leaves 0. The amount allowed is saved as
		/// FnlCal_AgrI.
		/// </summary>
		private double CalPrn_RlfAgrIncm(double dAgrI, double dIncm4Rate, double dCurRs, string sStat, string sMrgnl)
		{
            double dAgrRelief = 0;

			iTable lTbl = ConstructDefinedTable(report, TblDefaultWidth, iKSz, lrc);
			AgrIRebate aR = new AgrIRebate(
                dAgrI, 
				dIncm4Rate, 
                sStat, 
				mDicParamSlabs, 
				sMrgnl,
				mRepOptions.ClientAllData);
			
			rValues = new string[] { "Less :- Relief for Agricultural Income", "", "", "" };
			rr = AddRowToTable(rValues, lTbl, 0, iKSz.Length-2);
			rValues = new string[] { "a. Amount of 1st Slab Rs/=", "", aR.dSlabAgrI.Num2Pic( 1 ), "" };
			rr = AddRowToTable(rValues, lTbl, 0, iKSz.Length-2);
			rValues = new string[] { "b. Add :- Agricultural Income", "", dAgrI.Num2Pic( 1 ), "" };
			rr = AddRowToTable(rValues, lTbl, 0, iKSz.Length-2);
			rValues = new string[] { "", "", aR.dAgrTot.Num2Pic( 1 ), "" };
			rr = AddRowToTable(rValues, lTbl, 0, iKSz.Length-2);
			rr[iKSz.Length-2].TotalCell = RTotals.Total;
			rValues = new string[] { "Allowable Relief Amount ....", "", "", aR.dAgrReb.Num2Pic( 2 ) };
			rr = AddRowToTable(rValues, lTbl, 0, iKSz.Length-2);

            dAgrRelief = Math.Min(aR.dAgrReb, dCurRs);
            rValues = new string[] { "", "", "", (dCurRs - dAgrRelief).Num2Pic( 2 ) };
			rr = AddRowToTable(rValues, lTbl); 
			rr[iKSz.Length - 1].TotalCell = RTotals.Total;

            SaveAsFinalValue("FnlCal_AgrI", dAgrRelief);

            return dAgrRelief;
		}

		/// <summary>
		/// The relief is tax times AOP share over total income, for example 20000 * 50000 / 200000
		/// = 5000, and is saved as SI_AopRlf. Only the printed balance is floored at zero. The full
		/// relief is returned and subtracted by the caller.
		/// </summary>
		private double CalPrn_RlfAopIncm(double dAopI, double dOrgTotTax, double dGti, double dCurRs)
		{
			iTable lTbl = ConstructDefinedTable(report, TblDefaultWidth, iKSz, lrc);
			double dAopRlf = 0;
			dAopRlf = (dOrgTotTax * dAopI) / dGti;
			SaveAsFinalValue("SI_AopRlf", dAopRlf);
			rValues = new string[] { "Less :- Relief on SHARE from AOP U/s 86", "", "", dAopRlf.Num2Pic( 2 ) };
			rr = AddRowToTable(rValues, lTbl, 0, iKSz.Length-1);

            double dAopReliefAmount;
			dAopReliefAmount = dCurRs - dAopRlf;
			dAopReliefAmount = dAopReliefAmount < 0 ? 0 : dAopReliefAmount;

			rValues = new string[] { "(Tax Payable x AOP Income) / Total Income", "", "", "" };
			rr = AddRowToTable(rValues, lTbl, 0, iKSz.Length-1);
			rr[0].Para.Texts[0].SetIndent(RIndent.First, 5);
			rValues = new string[] { "", "", "", dAopReliefAmount.Num2Pic( 2, eZeroStyle.Defined ) };
			rr = AddRowToTable(rValues, lTbl, 0, iKSz.Length-1);
			rr[iKSz.Length - 1].TotalCell = RTotals.Total;

            return dAopRlf;
		}

		/// <summary>
		/// Nothing is printed for a zero surcharge. Otherwise it prints the surcharge, an optional
		/// second heading line, and the balance including surcharge.
		/// </summary>
		private void Print_SurCharge( SurChargeCal sc, double dCurFnlAmt )
		{
			iTable lTbl = ConstructDefinedTable(report, TblDefaultWidth, iKSz, lrc);

			if ( sc.dSurChrg > 0 )
			{
				rValues = new string[] { sc.sAxHd1, "", "", sc.dSurChrg.Num2Pic( 2 ) };
				rr = AddRowToTable(rValues, lTbl, 0, iKSz.Length - 2);
				if ( UtilsString.HasContent(sc.sAxHd2 ) )
				{
					rValues = new string[] { sc.sAxHd2, "", "", "" };
					rr = AddRowToTable(rValues, lTbl, 0, iKSz.Length - 1);
				}
				rValues = new string[] { "", "", "", (dCurFnlAmt + sc.dSurChrg).Num2Pic( 2 ) };
				rr = AddRowToTable(rValues, lTbl, 0, iKSz.Length - 2);
				rr[iKSz.Length-1].TotalCell = RTotals.Total;
			}
		}

		/// <summary>
		/// Works out the VI-A deduction allowed. Entered deductions are first capped by net income
		/// from GiveNetIncome, floored at zero. If that exceeds the current gross total, nothing is
		/// allowed when the gross total is negative, and otherwise the gross total is allowed.
		/// Example: entered 150000, net 120000, gross 100000 allows 100000. Otherwise the capped
		/// amount is written into the heading row. FnlCal_D6A is saved only when there is something
		/// to deduct.
		/// </summary>
		private double Cal_ActlDuc6A(double pdOrg6A, double pdCurFnl, bool bPrynt)
		{
			GiveNetIncome gNetIn = new GiveNetIncome(mRetrievedFinalValues, mFndGti_71.dAFnlHdIncm);
			double dNetIncm = gNetIn.dNetIwoLtWthStN;
			dNetIncm = dNetIncm < 0 ? 0 : dNetIncm;
			string sMsg = "";
			double dActlDuc = 0;
			double dLoss2Adj = Math.Min(pdOrg6A, dNetIncm);

			if ( dLoss2Adj > 0 )
			{
				iTbl = ConstructDefinedTable(report, TblDefaultWidth, iKSz, lrc);
				rValues = new string[] { "Less :- Deductions under Chapter VI-A", "", "", "" };
				rr = AddRowToTable(rValues, iTbl, 0, iKSz.Length-2);
				if ( dLoss2Adj > pdCurFnl )
				{	
					rValues = new string[] { "(As per Chapter VI-A Annexure)", "", "", "" };
					rr = AddRowToTable(rValues, iTbl, 0, iKSz.Length-2);
					rr[0].Para.Texts[0].SetIndent(RIndent.First, 3);
                    if (pdCurFnl < 0)
                        sMsg = "UnClaimed Deductions Rs." + dLoss2Adj + "/= because of Loss";
                    else
                    {
                        sMsg = "To the Extent available Rs." + dLoss2Adj + "/=";
						dActlDuc = pdCurFnl;
                    }
					rValues = new string[] { sMsg, "", "", dActlDuc.Num2Pic( 2 ) };
					rr = AddRowToTable(rValues, iTbl, 0, iKSz.Length-2);
				}
				else
				{
					dActlDuc = dLoss2Adj;
					// Here the deduction amount is written into the heading row's rightmost cell
					// instead of a separate row.
					rr[iKSz.Length - 1].SetText( dActlDuc.Num2Pic( 2 ) );
					rValues = new string[] { "(As per Chapter VI-A Annexure)", "", "", "" };
					rr = AddRowToTable(rValues, iTbl, 0, iKSz.Length-1);
					rr[0].Para.Texts[0].SetIndent(RIndent.First, 3);
					if ( pdCurFnl != dNetIncm )
					{
						rValues = new string[] { "(To the extent available)", "", "", "" };
						rr = AddRowToTable(rValues, iTbl, 0, iKSz.Length-1);
						rr[0].Para.Texts[0].SetIndent(RIndent.First, 3);
					}
				}
				rValues = new string[] { "", "", "", (pdCurFnl - dActlDuc).Num2Pic( 2 ) };
				rr = AddRowToTable(rValues, iTbl);
				rr[iKSz.Length - 1].TotalCell = RTotals.Total;

				SaveAsFinalValue("FnlCal_D6A", dActlDuc);
				if ( !bPrynt )
				{
					iTbl.Print = false;
				}
			}
			return dActlDuc;
		}

		/// <summary>
		/// Works out section 89 relief. The cap is dTaxOI plus surcharge plus cess. An entry above
		/// the cap allows the lower of the cap and the current balance, or zero if the balance is
		/// not positive. An entry above the balance only allows the balance. Otherwise the full
		/// entry is written into the heading row. Example: entry 8000, dTaxOI 5000, cess 100 and
		/// balance 9000 allow 5100.
		/// </summary>
		private double Cal_ActlRlf89(double dCurFnl, double dOrg89, double dOrg88, double dTaxOI, double dReb88BC, double dTaxLt, double dSurChrg, double dEduCss)
		{
			string sMsg = "";
			double d88CBukRebate_tot;
			double d89Allwd = dOrg89;
			double d112Bukgn = dTaxOI;
			double d112LtTot = d112Bukgn + dSurChrg + dEduCss;
			iTbl = ConstructDefinedTable(report, TblDefaultWidth, iKSz, lrc);

			rValues = new string[] { "Less :- Relief U/s 89", "", "", "" };
			rr = AddRowToTable(rValues, iTbl, 0, iKSz.Length-2);

			if ( dOrg88 == 0 && dReb88BC > 0 && dTaxLt > 0 )
			{
				d88CBukRebate_tot = dReb88BC - dTaxLt;
                d88CBukRebate_tot = d88CBukRebate_tot > 0 ? d88CBukRebate_tot : 0;
				
				d112Bukgn -= d88CBukRebate_tot;
				d112Bukgn = d112Bukgn < 0 ? 0 : d112Bukgn;
			}
            if ( dOrg89 > d112LtTot )
			{
				if ( dCurFnl > 0 )
				{
					d89Allwd = Math.Min( d112LtTot, dCurFnl );
				}
				else
				{
					d89Allwd = 0;
				}
                sMsg = "To the extent available Rs." + dOrg89 + "/=";
				rValues = new string[] { sMsg, "", "", d89Allwd.Num2Pic( 2 ) };
				rr = AddRowToTable(rValues, iTbl, 0, iKSz.Length-2);
			}
			else if (dOrg89 > dCurFnl)
			{
				d89Allwd = dCurFnl > 0 ? dCurFnl : 0; 
                sMsg = "To the extent available Rs." + dOrg89 + "/=";
				rValues = new string[] { sMsg, "", "", d89Allwd.Num2Pic( 2 ) };
				rr = AddRowToTable(rValues, iTbl, 0, iKSz.Length-2);
			}
			else
			{
				rr[iKSz.Length - 1].SetText( d89Allwd.Num2Pic( 2 ) );
			}
			rValues = new string[] { "", "", "", (dCurFnl - d89Allwd).Num2Pic( 2 ) };
			rr = AddRowToTable(rValues, iTbl, 0, iKSz.Length-2);
			rr[iKSz.Length - 1].TotalCell = RTotals.Total;

            return d89Allwd;
		}

		/// <summary>
		/// Applies MAT credit of earlier years only for L, T or O statuses with dBukProfit zero, a
		/// positive unabsorbed MAT credit and a positive balance. The credit is capped at
		/// dTaxAmt4MatCr plus surcharge minus dBukProfitShr, and the amount set off is saved as
		/// Clmd_UL_Mat.
		/// </summary>
		private double MatCrAdjustmt(
			string sStatus, 
			double dBukProfit, 
			double dBukProfitShr, 
			double dTaxAmt4MatCr, 
			double dSurChrgRs,
			double dCurFnl)
		{
			double dMatCr = 0;
			double dTot;
			double dUAMat = TaxUtils.Pick1StoredFnlValue(mRetrievedFinalValues, "UL_FnlOrg_Mat");
			if ( mbCoStat && dBukProfit == 0)
			{
				if ( dUAMat > 0 && dCurFnl > 0)
				{
					iTbl = ConstructDefinedTable(report, TblDefaultWidth, iKSz, lrc);
					rValues = new string[] { "Less :- Tax Cr.set off for prvs.Ass.Years", "", "", "" };
					rr = AddRowToTable(rValues, iTbl, 0, iKSz.Length-2);
					dMatCr = dUAMat;
					
					dTot = dTaxAmt4MatCr + dSurChrgRs - dBukProfitShr;
					if ( dMatCr > dTot )
					{
						dMatCr = dTot;
						rr[iKSz.Length - 1].SetText( dMatCr.Num2Pic( 2 ) );
						rValues = new string[] { "To the extent available", "", "", "" };
						rr = AddRowToTable(rValues, iTbl, 0, iKSz.Length-2);
					}
					rr[iKSz.Length - 1].SetText( dMatCr.Num2Pic( 2 ) );
					dTot = dCurFnl - dMatCr;
					rValues = new string[] { "", "", "", dTot.Num2Pic( 2 ) };
					rr = AddRowToTable(rValues, iTbl, 0, iKSz.Length-2);
					rr[iKSz.Length - 1].TotalCell = RTotals.Total;
					SaveAsFinalValue("Clmd_UL_Mat", dMatCr);
				}
			}
			return dMatCr;
		}

		/// <summary>
		/// The cess rate is read from the slab table under Constants.SYr plus "EduCss_Pc1", and the
		/// cess is rounded by FormatHelper.Rounding with 0. Example: a rate of 2 on 10000 gives
		/// 200. A zero or negative balance gets no cess, and SI_EduCss is then not saved.
		/// </summary>
		private double Cal_EduCess(double dCurFnl)
		{
			double dEduCess = 0;

			if ( dCurFnl > 0 )
			{
				double dEdu = mDicParamSlabs[Constants.SYr + "EduCss_Pc1"].DblValue;
				iTbl = ConstructDefinedTable(report, TblDefaultWidth, iKSz, lrc);
				dEduCess = FormatHelper.Rounding( (dEdu*dCurFnl)/100, 0 );
				string sPer = "Add  :- Education Cess @ "+dEdu+"%";
				rValues = new string[] { sPer, "", "", dEduCess.Num2Pic( 2 ) };
				rr = AddRowToTable(rValues, iTbl, 0, iKSz.Length - 2);
				rValues = new string[] { "", "", "", (dCurFnl + dEduCess).Num2Pic( 2 ) };
				rr = AddRowToTable(rValues, iTbl, 0, iKSz.Length - 2);
				rr[iKSz.Length - 1].TotalCell = RTotals.Total;

				SaveAsFinalValue("SI_EduCss", dEduCess);
			}

			return dEduCess;
		}

		/// <summary>
		/// Computes the rebate for securities transaction tax paid. The income it applies to is
		/// Bp_SecTranIncm plus a positive Si_SecTranIncm, saved as Tot_SecTranIncm every time. The
		/// rebate is the least of the average tax rate times that income, the current balance and
		/// the entered rebate. Example: tax 30000 on 200000 is 15 percent, 15 percent of 40000 is
		/// 6000, the balance is 25000 and the entry is 4500, so 4500 is allowed.
		/// </summary>
		private double Cal_88E(double dCurFnl, double dTot288A, double dTotTax)
		{
			double dRebte = 0 ;
			double dEntrdRbte88e;
			double dAllwdRbt;

			double dBukSecTrns = TaxUtils.Pick1StoredFnlValue(mRetrievedFinalValues, "Bp_SecTranIncm");
			double dBukSecLt = TaxUtils.Pick1StoredFnlValue(mRetrievedFinalValues, "Si_SecTranIncm");
			dBukSecLt = (dBukSecLt > 0 ? dBukSecLt : 0d);
			double dBukTotSecTran = dBukSecTrns + dBukSecLt;

			SaveAsFinalValue("Tot_SecTranIncm", dBukTotSecTran);

			dEntrdRbte88e = TaxUtils.Pick1StoredFnlValue(mRetrievedFinalValues, "88E_Bp_SpecI");

			if ( dCurFnl > 0 && dBukTotSecTran > 0 && dTot288A > 0 )
			{
				double dTot, dAmt, dAvrgAmt;
                dAmt = dTot288A;

				dTot = dTotTax;
                dAvrgAmt = (dTot * 100) / dAmt;
                dAllwdRbt = (dAvrgAmt * dBukTotSecTran) / 100;
				dRebte = Math.Min(dAllwdRbt, dCurFnl);
				dRebte = Math.Min(dRebte, dEntrdRbte88e);
				if ( dRebte > 0 )
				{
					string sMsg, sMsg1;
					iTbl = ConstructDefinedTable(report, TblDefaultWidth, iKSz, lrc);
                    rValues = new string[] { "Less :- Rebate for Sec.Trn.Tax paid (88-E)", "", "", "" };
					rr = AddRowToTable(rValues, iTbl, 0, iKSz.Length - 2);
					
					#region print
					sMsg = "Average Rate of Tax on ST Income";
					sMsg1 = "[((" + dTot + " x 100 / " + dAmt + ") x " + dBukTotSecTran + ")/100]";
                    rValues = new string[] { sMsg, "", dAllwdRbt.Num2Pic(1), "" };
					rr = AddRowToTable(rValues, iTbl, 0, iKSz.Length - 2);
					SaveAsFinalValue("SI_Tax_Avg88E", dAllwdRbt);

					rr[0].Para.SetIndent(RIndent.First, 3);
					rValues = new string[] { sMsg1, "", "", "" };
					rr = AddRowToTable(rValues, iTbl, 0, iKSz.Length - 2);
					rr[0].Para.SetIndent(RIndent.First, 3);

					rValues = new string[] { "Rebate Amount", "", dEntrdRbte88e.Num2Pic( 1 ), "" };
					rr = AddRowToTable(rValues, iTbl, 0, iKSz.Length - 2);
					rr[0].Para.SetIndent(RIndent.First, 3);

					sMsg = "Least of the above Two";
					rValues = new string[] { sMsg, "", "", dRebte.Num2Pic( 2 ) };
					rr = AddRowToTable(rValues, iTbl, 0, iKSz.Length - 2);
					rr[0].Para.SetIndent(RIndent.First, 3);
					rr[2].TotalCell = RTotals.JustTotal;
					#endregion
					dAmt = dCurFnl - dRebte;
					dAmt = dAmt < 0 ? 0 : dAmt;
					rValues = new string[] { "", "", "", dAmt.Num2Pic( 2 ) };
					rr = AddRowToTable(rValues, iTbl, 0, iKSz.Length-2);
					rr[iKSz.Length - 1].TotalCell = RTotals.Total;
				}
			}
			return dRebte;
		}

		/// <summary>
		/// Prints book profit, less any agricultural income, the book-profit tax and the tax on
		/// total income for comparison, marked as equal totals in the middle column. A note row
		/// follows when MAT is not applicable.
		/// </summary>
		private void Print_TaxOnMat(MyTaxes MyTax, double dTotTax)
		{
			iTbl = ConstructDefinedTable(report, TblDefaultWidth, iKSz, lrc);
			rValues = new string[] { "MAT CALCULATION", "", "", "" };
			rr = AddRowToTable(rValues, iTbl, 0, iKSz.Length-2);
			rValues = new string[] { "Book Profits as per Companies Act", "", MyTax.dBukProfit.Num2Pic( 1 ), "" };
			rr = AddRowToTable(rValues, iTbl, 0, iKSz.Length-2);
			if ( MyTax.dAgrIncm > 0 )
			{
				rValues = new string[] { "Less :- Agricultural Income", "", MyTax.dAgrIncm.Num2Pic( 1 ), "" };
				rr = AddRowToTable(rValues, iTbl, 0, iKSz.Length-2);
				double dNetBkProf = MyTax.dBukProfit - MyTax.dAgrIncm;
                rValues = new string[] { "", "", dNetBkProf.Num2Pic(1), "" };
				rr = AddRowToTable(rValues, iTbl, 0, iKSz.Length-2);
				rr[iKSz.Length-2].TotalCell = RTotals.Total;
			}
            
            string sMsg = MyTax.dBukPpc + " % of Book Profit";
			rValues = new string[] { sMsg, "", MyTax.dBukProfTax.Num2Pic( 1 ), "" };
			rr = AddRowToTable(rValues, iTbl, 0, iKSz.Length-2);

			rValues = new string[] { "Tax on TOTAL INCOME calculated for MAT purpose", "", dTotTax.Num2Pic( 1 ), "" };
			rr = AddRowToTable(rValues, iTbl, 0, iKSz.Length-2);
			rr[iKSz.Length - 2].TotalCell = RTotals.EqualTotals;
			if (!MyTax.bMatApplcbl)
			{
				rr = iTbl.NewRow();
				rr[0].Text = "Since TAX on TOTAL INCOME is not less than 7.5% of the";
				rr[0].Text = "BOOK PROFIT  as per  Co's Act,  MAT is not applicable.";
				rr.MergeMany(0, iKSz.Length - 1);
			}
		}

		/// <summary>
		/// Prints the payable or refundable figure. If the last row has a label, or its amount
		/// differs from the balance, a new row with the absolute amount is added. Otherwise the
		/// last unlabelled total row already shows this balance and is relabelled in place. Its
		/// total marker depends on whether self-assessment payments exist.
		/// </summary>
		private void Print_SaTax_Pybl(double dCurFnl, Anx_Tax_Pd_Ast[] dv)
		{
			double dAmt = dCurFnl;
			string sMsg = "";
			if (dCurFnl >= 0)
			{
				sMsg = "SA TAX PAYABLE  (Rounded U/s 288B)";
			}
			else
			{
				sMsg = "REFUNDABLE AMOUNT Rs.";
			}
			bool bCond = FormatHelper.hasContent(rr[0].Text);
			string sFrm = dAmt.Num2Pic( 2, eZeroStyle.Defined );
			if ( bCond || (!bCond && rr[iKSz.Length-1].Text != sFrm) )
			{
				dAmt = Math.Abs(dCurFnl);
				iTbl = ConstructDefinedTable(report, TblDefaultWidth, iKSz, lrc);
				rValues = new string[] { sMsg, "", "", dAmt.Num2Pic( 2, eZeroStyle.Defined ) };
				rr = AddRowToTable(rValues, iTbl, 0, iKSz.Length - 2);
				rr[iKSz.Length-1].TotalCell = dv.Length > 0 ? RTotals.Total : RTotals.JustPrint;
			}
			else
			{
				if (rr[iKSz.Length-1].Text == ( 0 ).Num2Pic( 2, eZeroStyle.Defined ) )
				{
					rr[iKSz.Length-1].SetText( ( 0 ).Num2Pic( 2, eZeroStyle.Defined ) );
					rr[iKSz.Length - 1].TotalCell = dv.Length > 0 ? RTotals.Total : RTotals.JustPrint;
				}
				else
				{
					rr[iKSz.Length - 1].TotalCell = FormatTotal(rr[iKSz.Length - 1].TotalCell);
				}
				rr[0].Text = sMsg;
			}
			rr.TextStyle = RTextStyle.Bold;
		}

		/// <summary>
		/// Lists each self-assessment challan as date, bank, BSR code and serial number, leaving
		/// out the empty parts and showing a blank date pattern when there is no valid date. The
		/// total subtracted is the stored SaTax_Tot, not a sum of the listed rows. Returns 0 when
		/// there are no payments.
		/// </summary>
		private double Print_SaTax_Pd(double dCurFnl, Anx_Tax_Pd_Ast[] dv)
		{
			double dAmt, dTotSATx = 0;
			string sDesp = "";
			string sBkNm, sBsrCd, sChlnNo, sDt;

			if ( dv.Length > 0 )
			{
				dTotSATx = TaxUtils.Pick1StoredFnlValue(mRetrievedFinalValues, "SaTax_Tot");
				iTbl = ConstructDefinedTable(report, TblDefaultWidth, iKSz, lrc);
				rValues = new string[] { "Less :- Self-Assessment Paid", "", "", "" };
				rr = AddRowToTable(rValues, iTbl, 0, iKSz.Length - 2);
				for ( int i = 0; i < dv.Length; i++ )
				{
					dAmt = dv[i].Tot_Amt;
					sBkNm = dv[i].Pymnt_Rcvd_Bnk;
					sBsrCd = dv[i].Bnk_BSR_Cd;
					sChlnNo = dv[i].Chln_SrlNo;
					if ( !Convert.IsDBNull(dv[i].Chln_Dt) && UtilsDate.HasDate(dv[i].Chln_Dt) )
					{
						sDt = dv[i].Chln_Dt_Str;
					}
					else
					{
						sDt = "    /  /";
					}

					sDesp = sDt + (FormatHelper.hasContent(sBkNm) ? ", " + sBkNm : "") + (FormatHelper.hasContent(sBsrCd) ? ", " + sBsrCd : "") 
							+ (FormatHelper.hasContent(sChlnNo) ? ", " + sChlnNo : "");
                    rValues = new string[] { sDesp, "", dAmt.Num2Pic(1), "" };
					rr = AddRowToTable(rValues, iTbl, 0, iKSz.Length - 2);
					rr[0].Para.Texts[0].SetIndent(RIndent.First, 3);
				}
				rValues = new string[] { "", "", "", dTotSATx.Num2Pic( 2 ) };
				rr = AddRowToTable(rValues, iTbl);
				rr[iKSz.Length - 2].TotalCell = RTotals.JustTotal;
				dAmt = dCurFnl - dTotSATx;
				sDesp = dAmt >= 0 ? "NET TAX PAYABLE Rs." : "NET TAX REFUNDABLE Rs.";
				rValues = new string[] { sDesp, "", "", Math.Abs(dAmt).Num2Pic( 2, eZeroStyle.Defined ) };
				rr = AddRowToTable(rValues, iTbl);
				rr[iKSz.Length - 1].TotalCell = RTotals.JustPrint;
				rr.TextStyle = RTextStyle.Bold;
			}
			return dTotSATx;
		}

		private void Snr_Women()
		{
			if ( mRepOptions.ClientAllData.IsSeniorCtzn )
			{
				iTbl = ConstructDefinedTable(report, TblDefaultWidth, iKSz, lrc);
				rValues = new string[] { "**  Assessee is a SENIOR CITIZEN", "", "", "" };
				rr = AddRowToTable(rValues, iTbl, 0, iKSz.Length);
			}
			else if (mRepOptions.ClientAllData.Status == "I" 
				&& mRepOptions.ClientAllData.ClyPersonal.Sex == 2
				&& mRepOptions.ClientAllData.Res_Status == 1)
			{
				iTbl = ConstructDefinedTable(report, TblDefaultWidth, iKSz, lrc);
				rValues = new string[] { "**  Assessee is a WOMEN assessee", "", "", "" };
				rr = AddRowToTable(rValues, iTbl, 0, iKSz.Length);
			}
		}

		/// <summary>
		/// Lists losses to carry forward, pairing each head's current-year loss with its unabsorbed
		/// previous-year balance, plus MAT credit figures. The two arrays below are parallel and
		/// must keep the same order and length. The SI_ current-loss values are saved after the
		/// date check, so a zeroed loss is also saved as zero.
		/// </summary>
		private void Losses_Cfd()
		{
			dCurL_Spc = TaxUtils.Pick1StoredFnlValue(htCurFnlVals, "FnlOrg_SI");
			dCurL_Spc = dCurL_Spc < 0 ? Math.Abs(dCurL_Spc) : 0;

			dCurL_Hr = TaxUtils.Pick1StoredFnlValue(htCurFnlVals, "Os_HorseLoss");
			dCurL_Hr = dCurL_Hr < 0 ? Math.Abs(dCurL_Hr) : 0;

			double dUL_Hp = TaxUtils.Pick1StoredFnlValue(htCurFnlVals, "UL_FnlOrg_HP");
			double dUL_St = TaxUtils.Pick1StoredFnlValue(htCurFnlVals, "UL_FnlOrg_ST");
			double dUL_Lt = TaxUtils.Pick1StoredFnlValue(htCurFnlVals, "UL_FnlOrg_LT");
			double dUL_Bp = TaxUtils.Pick1StoredFnlValue(htCurFnlVals, "UL_FnlOrg_BP");
			double dUL_Dpr = TaxUtils.Pick1StoredFnlValue(htCurFnlVals, "UL_FnlOrg_Dpr");
			double dUL_Spec = TaxUtils.Pick1StoredFnlValue(htCurFnlVals, "UL_FnlOrg_Spec");
			double dUL_Os = TaxUtils.Pick1StoredFnlValue(htCurFnlVals, "UL_FnlOrg_OS");
			double dUL_Hr = TaxUtils.Pick1StoredFnlValue(htCurFnlVals, "UL_FnlOrg_Hr");
			double dUL_Mat = TaxUtils.Pick1StoredFnlValue(htCurFnlVals, "UL_FnlOrg_Mat");

			double dClmd_Hp = TaxUtils.Pick1StoredFnlValue(htCurFnlVals, "Clmd_UL_Hp");
			double dClmd_St = TaxUtils.Pick1StoredFnlValue(htCurFnlVals, "Clmd_UL_St");
			double dClmd_Lt = TaxUtils.Pick1StoredFnlValue(htCurFnlVals, "Clmd_UL_Lt");
			double dClmd_Bp = TaxUtils.Pick1StoredFnlValue(htCurFnlVals, "Clmd_UL_Bp");
			double dClmd_Dpr = TaxUtils.Pick1StoredFnlValue(htCurFnlVals, "Clmd_UL_Dpr");
			double dClmd_Spec = TaxUtils.Pick1StoredFnlValue(htCurFnlVals, "Clmd_UL_SpecI");
			double dClmd_Os = TaxUtils.Pick1StoredFnlValue(htCurFnlVals, "Clmd_UL_Os");
			double dClmd_Hr = TaxUtils.Pick1StoredFnlValue(htCurFnlVals, "Clmd_UL_Hr");
			double dClmd_Mat = TaxUtils.Pick1StoredFnlValue(htCurFnlVals, "Clmd_UL_Mat");

			// Dpr Loss Calculations
			double d_SumTotDpr = TaxUtils.Pick1StoredFnlValue( htCurFnlVals, "SI_CurLoss_Dpr" );
			double d_SumTotDprAdj = TaxUtils.Pick1StoredFnlValue( htCurFnlVals, "Clmd_CurLoss_Dpr" );
			// Current-year depreciation to carry forward is the depreciation total less the part
			// claimed in the set-off.
			dCurL_Dpr = d_SumTotDpr - d_SumTotDprAdj;

			iTbl = ConstructDefinedTable(report, TblDefaultWidth, iKSz, lrc);
			DateTime dt_EYr = new DateTime(Constants.EYr, 04, 01);
			DateTime dt_SYr = new DateTime(Constants.SYr, 04, 01);

			bool bFlag = false;
			dt_SYr = mRepOptions.ClientAllData.ClyReturn.A_DueDt;
			
			// A valid 234A/B cheque date replaces the default end date. If that date is after the
			// due date, the current-year business, speculation, short-term, long-term,
			// other-source and horse-race losses are zeroed, while house property and depreciation
			// are kept.
			DateTime dt_Chqdt_234AB = mRepOptions.AstPdInfo.TxSec234_AB.Chq_Dt;
			if ( !dt_Chqdt_234AB.Equals(UtilsDate.DateBad) )
			{
				dt_EYr = dt_Chqdt_234AB;
			}
			if ( dt_EYr > dt_SYr )
			{
				dCurL_Bp = 0;
				dCurL_Spc = 0;
				dCurL_St = 0;
				dCurL_Lt = 0;
				dCurL_Os = 0;
				dCurL_Hr = 0;
			}
			double[] vLossAmt = {dCurL_Hp,
				dUL_Hp - dClmd_Hp,
				dCurL_St,
				dUL_St - dClmd_St,
				dCurL_Lt,
				dUL_Lt - dClmd_Lt,
				dCurL_Bp,
				dUL_Bp - dClmd_Bp,
				dCurL_Dpr,
				dUL_Dpr - dClmd_Dpr,
				dCurL_Spc,
				dUL_Spec - dClmd_Spec,
				dCurL_Os,
				dUL_Os - dClmd_Os,
				dCurL_Hr,
				dUL_Hr - dClmd_Hr,
				dUL_Mat - dClmd_Mat,
				mMatCr
			};

			SaveAsFinalValue("SI_CurLoss_Hp", dCurL_Hp);
			SaveAsFinalValue("SI_CurLoss_Bp", dCurL_Bp);
			SaveAsFinalValue("SI_Cur_DprCfd", dCurL_Dpr);
			SaveAsFinalValue("SI_CurLoss_Spc", dCurL_Spc);
			SaveAsFinalValue("SI_CurLoss_St", dCurL_St);
			SaveAsFinalValue("SI_CurLoss_Lt", dCurL_Lt);
			SaveAsFinalValue("SI_CurLoss_Os", dCurL_Os);
			SaveAsFinalValue("SI_CurLoss_Hr", dCurL_Hr);

			SaveAsFinalValue("SI_CurYrMatCr", mMatCr);

			string[] sLossDesp = {
				CfdN_HpC, 
				CfdN_HpP, 
				CfdN_StC, 
				CfdN_StP, 
				CfdN_LtC,
				CfdN_LtP,
				CfdN_BpC, 
				CfdN_BpP, 
				CfdN_DprC, 
				CfdN_DprP, 
				CfdN_SpC,
				CfdN_SpP,
				CfdN_OsC, 
				CfdN_OsP, 
				CfdN_HrC, 
				CfdN_HrP, 
				CfdN_MatP,
				CfdN_MatCr
			};

			for ( int i = 0; i < vLossAmt.Length; i++ )
			{
				if ( vLossAmt[i] > 0 )
				{
					bFlag = true;
					rValues = new string[] { sLossDesp[i], "", "", vLossAmt[i].Num2Pic( 2 ) };
					rr = AddRowToTable(rValues, iTbl, 0, iKSz.Length - 1);
				}
			}
			// The table is hidden when no amount is positive. Otherwise a blank row closes it.
			if ( !bFlag )
			{
				iTbl.Print = false;
			}
			else
			{
				rr = AddRowToTable(iTbl, iKSz.Length);
			}
		}

		/// <summary>
		/// Prints last year's filing details when user parameter UpSi_PryntLastYrDtl is "Y". The
		/// schema name is "IT" followed by the last two digits of PYr and of SYr. Only a query
		/// returning exactly one row fills in the receipt date, number and ward. Any exception is
		/// swallowed, and the finally block prints whichever message is current, so the blank
		/// template appears on failure.
		/// </summary>
		private void LastYrDtls()
		{
			bool Pryntdft = mBasicOptions.UserParams["UpSi_PryntLastYrDtl"].U_Value.Equals("Y");
			if ( Pryntdft )
			{
				string sMsg, sSql, sYr, prdt_Entity;
				DataTable dtRcpt;
				DataRow drRcpt;
				sYr = (Constants.PYr).ToString().Substring(2,2) + Constants.SYr.ToString().Substring(2, 2);
				prdt_Entity = "IT" + sYr;
				sMsg = "** Last RETURN for A-Yr." + Constants.PYr + "-" + Constants.SYr + " Filed on    /  /     vide RECEIPT #          in WARD # ";
				try
				{
					// Single quotes in the customer code are doubled before it is placed inside
					// the quoted SQL literal.
					string sCustCd = (mRepOptions.ClyOffInfo.Cust_Cd ?? "").Replace("'", "''");
					sSql = "Select msc.*, off.Ward_No from "
						+ prdt_Entity 
						+ ".Mst_Cly_Misc msc, "
						+ prdt_Entity
						+ ".mst_cly_off off where off.Cust_cd = '"
						+ sCustCd + "' and msc.cust_cd = off.cust_cd";
					dtRcpt = mClientInterface.DataManager.Query(sSql);
				
					if ( dtRcpt.Rows.Count == 1 )
					{
						drRcpt = dtRcpt.Rows[0];
						sMsg = "** Last RETURN for A-Yr." + Constants.PYr + "-" + Constants.SYr 
                                + " Filed on " + FormatHelper.convertFromQuerySql(drRcpt["Ret_Rcpt_Dt"], "d")
                                + " vide RECEIPT # " + drRcpt["Ret_Rcpt_No"] 
                                + "  in WARD # " + drRcpt["Ward_No"];
					}
				}
				catch (Exception )
				{
				}
				finally
				{

					iTbl = ConstructDefinedTable(report, TblDefaultWidth, iKSz, lrc);
					rValues = new string[] { sMsg, "", "", "" };
					rr = AddRowToTable(rValues, iTbl, 0, iKSz.Length);
					rr[0].Para.SetIndent(RIndent.Left, 3);
				}
			}
		}

		/// <summary>
		/// Prints the special-rate tax rows: lottery, short-term at 10%, long-term at 20% and
		/// long-term at 10%. The balance-income row is added only after at least one of them, and
		/// then closes the block with a middle-column total. SI_IncmSpcl sums MyTax.dIncm_Spcl with
		/// the long-term indexed and book gains taxed here.
		/// </summary>
		private void Print_Taxes( 
			MyTaxes MyTax, 
			RepCgLt rCgLt )
		{
			double dLotryGnAmt = TaxUtils.Pick1StoredFnlValue(mRetrievedFinalValues, "Os_LotryIncm");

			double dTaxLotry = MyTax.dTax_Lotry;

			double dTaxSt10 = MyTax.dTax_St10Pc;
			double dTaxLt10 = 0;
			double dTaxLt20 = 0;
			double dIncm_10 = 0;
			double dLt_12 = MyTax.dIncm_Spcl;

			bool flg = false;
			if ( ((CollectionBase)rCgLt.Report.Elements).Count > 0 )
			{
				dTaxLt10 = rCgLt.cgc.dTax_Lt10pc;
				dIncm_10 = rCgLt.cgc.dTot10NdxGn;
				dTaxLt20 = rCgLt.cgc.dTax_Lt20pc;
			}

			double dBalIncm4Ratesl, dTaxBalance;

			iTbl = ConstructDefinedTable(report, TblDefaultWidth, iKSz, lrc);
			if ( dTaxLotry > 0 )
			{
				iTbl = ConstructDefinedTable(report, TblDefaultWidth, iKSz, lrc);
				rValues = new string[] { MyTax.sHdLotry, dLotryGnAmt.Num2Pic( 1 ), dTaxLotry.Num2Pic( 1 ), "" };
				rr = AddRowToTable(rValues, iTbl);
				SaveAsFinalValue("SI_TaxLotry", dTaxLotry);
				flg = true;
			}
			if ( dTaxSt10 > 0 )
			{
				iTbl = ConstructDefinedTable(report, TblDefaultWidth, iKSz, lrc);
				rValues = new string[] { "Tax @ 10% U/s 111A, ST Gain Rs.", MyTax.dSt10onAmt.Num2Pic( 1 ), dTaxSt10.Num2Pic( 1 ), "" };
				rr = AddRowToTable(rValues, iTbl);
				SaveAsFinalValue("SI_St10Amt", MyTax.dSt10onAmt);
				SaveAsFinalValue("SI_TaxSt10", dTaxSt10);
				flg = true;
			}
			// The long-term rows go into whichever table the lottery or short-term step built
			// last, or into the table built at the start of the method.
			if ( dTaxLt20 > 0 )
			{
				double dTemp = rCgLt.cgc.dTot20NdxGn;
				dLt_12 += dTemp;
				rValues = new string[] { "Tax @ 20% on Capital Gains  Rs.", dTemp.Num2Pic( 1 ), dTaxLt20.Num2Pic( 1 ), "" };
				rr = AddRowToTable(rValues, iTbl);
				SaveAsFinalValue("SI_Lt20Amt", dTemp);
				SaveAsFinalValue("SI_TaxLt20", dTaxLt20);
				flg = true;
			}
			if ( dTaxLt10 > 0 )
			{
				double dTemp = rCgLt.cgc.dTot10BukGn;
				dLt_12 += dTemp;
				rValues = new string[] { "Tax @ 10% U/s 112 Book Gain Rs.", dTemp.Num2Pic( 1 ), dTaxLt10.Num2Pic( 1 ), "" };
				rr = AddRowToTable(rValues, iTbl);
				if ( dIncm_10 > 0 )
				{
					rValues = new string[] { "(Indexed Gain Rs." + dIncm_10.Num2Pic( 1 ) + "/=)", "", "", "" };
					rr = AddRowToTable(rValues, iTbl, 0, iKSz.Length - 1);
					rr[0].Para.Texts[0].SetIndent(RIndent.First, 3);
				}
				SaveAsFinalValue("SI_Lt10Amt", dTemp);
				SaveAsFinalValue("SI_Lt10NdxAmt", dIncm_10);
				SaveAsFinalValue("SI_TaxLt10", dTaxLt10);
				flg = true;
			}

			dBalIncm4Ratesl = MyTax.dFnlBalIncm;
			dTaxBalance	= MyTax.dTax_BalIncm;

			if ( dTaxBalance > 0 )
			{
				if ( flg )
				{
					rValues = new string[] { "Tax On  Balance Income  of  Rs.", dBalIncm4Ratesl.Num2Pic( 1 ), dTaxBalance.Num2Pic( 2 ), "" };
					rr = AddRowToTable(rValues, iTbl);
					rr = AddRowToTable(iTbl, iKSz.Length);
					rr[iKSz.Length - 2].TotalCell = RTotals.JustTotal;
				}
				SaveAsFinalValue("SI_TaxBalIncm", dBalIncm4Ratesl);
                SaveAsFinalValue("SI_IncmNrml", dBalIncm4Ratesl, false);
			}
            SaveAsFinalValue("SI_IncmSpcl", dLt_12, false);
		}

		/// <summary>
		/// For B or P statuses it builds a partners table with share percentage, profit, interest,
		/// salary and row totals. Other statuses get a beneficiaries table with percentage and
		/// share. Both end with a totals row summed over PbdMn.
		/// </summary>
		private void Print_Alloctn()
		{
			iTable lTbl;
			int[] kSz = {0, 6, 9, 9, 9, 12};

			RHAlignment[] lr = {	
								   RHAlignment.Left, 
								   RHAlignment.Right, 
								   RHAlignment.Right, 
								   RHAlignment.Right, 
								   RHAlignment.Right,
								   RHAlignment.Right
							   }; 

			double dPrct, dTotPrct, dPrft, dTotPrft, dInt, dTotInt, dTot, dSal, dTotSal;

			dTotPrct = dTotPrft = dTotInt = dTotSal = 0;

			if (Status.IsStatusTrue(sStatus, "BP"))
			{
				lTbl = ConstructDefinedTable(report, TblDefaultWidth, kSz, lr);
				rValues = new string[] { "A L L O C A T I O N   A M O N G   P A R T N E R S", "", "", "", "", "" };
				rr = AddRowToTable(rValues, lTbl, 0, kSz.Length);
				rr.HAlign = RHAlignment.Center;

				rValues = new string[] { "N a m e", "% age", "Profit", "Interest", "Salary /", "T o t a l" };
				rr = AddRowToTable(rValues, lTbl);

				rr[4].Text = "Rmunertn.";
				rr.Borders = RBorders.Left | RBorders.Right | RBorders.Top | RBorders.Bottom | RBorders.Horizontal | RBorders.Vertical;
		
				foreach (Anx_Ptnr_Benf_Mn pts in mRepOptions.PtnrBnfInfo.PbdMn)
				{
					string sNme = pts.PName;
					dPrct = pts.Prof_Pc;
					dPrft = pts.Prof_Amt;
					dInt = pts.Int_Amt;
					dSal = pts.Sal_Rem_Amt;
					dTotPrct += dPrct;
					dTotPrft += dPrft;
					dTotInt += dInt;
					dTotSal += dSal;
					dTot = dPrft + dInt + dSal;

					rValues = new string[] { sNme, dPrct.Num2Pic( 1 ), dPrft.Num2Pic( 1 ), dInt.Num2Pic( 1 ), dSal.Num2Pic( 1 ), dTot.Num2Pic( 1 ) };
					rr = AddRowToTable(rValues, lTbl);
				}
				dTot = dTotPrft + dTotInt + dTotSal;
				rValues = new string[] { "", dTotPrct.Num2Pic( 1 ), dTotPrft.Num2Pic( 1 ), dTotInt.Num2Pic( 1 ), dTotSal.Num2Pic( 1 ), dTot.Num2Pic( 1 ) };
				rr = AddRowToTable(rValues, lTbl);
		
				rr[1].TotalCell = RTotals.JustPrint;
				rr[2].TotalCell = RTotals.JustPrint;
				rr[3].TotalCell = RTotals.JustPrint;
				rr[4].TotalCell = RTotals.JustPrint;
				rr[5].TotalCell = RTotals.JustPrint;
				lTbl.Borders = RBorders.Left | RBorders.Right | RBorders.Top | RBorders.Bottom;
			}
			else
			{
				int[] kSz1 = {0, 6, 12};

				RHAlignment[] lr1 = {
										RHAlignment.Left, 
										RHAlignment.Right, 
										RHAlignment.Right
				}; 
				lTbl = ConstructDefinedTable(report, TblDefaultWidth, kSz1, lr1);
				rValues = new string[] { "A L L O C A T I O N   A M O N G   B E N E F I C I A R I E S", "", "" };

				rr = AddRowToTable(rValues, lTbl, 0, kSz1.Length);
				rr.HAlign = RHAlignment.Center;

				rValues = new string[] { "N a m e", "% age", "S h a r e" };
				rr = AddRowToTable(rValues, lTbl);
			
				rr.Borders = RBorders.Left | RBorders.Right | RBorders.Top | RBorders.Bottom | RBorders.Horizontal | RBorders.Vertical;

				foreach (Anx_Ptnr_Benf_Mn pts in mRepOptions.PtnrBnfInfo.PbdMn)
				{
					string sNme = pts.PName;
					dPrct = pts.Prof_Pc;
					dPrft = pts.Prof_Amt;
					dTotPrct += dPrct;
					dTotPrft += dPrft;
					rValues = new string[] { sNme, dPrct.Num2Pic( 1 ), dPrft.Num2Pic( 1 ) };
					rr = AddRowToTable(rValues, lTbl);
				}
				rValues = new string[] { "", dTotPrct.Num2Pic( 1 ), dTotPrft.Num2Pic( 1 ) };
				rr = AddRowToTable(rValues, lTbl);
		
				rr[1].TotalCell = RTotals.JustPrint;
				rr[2].TotalCell = RTotals.JustPrint;

				lTbl.Borders = RBorders.Left | RBorders.Right | RBorders.Top | RBorders.Bottom;
			}
		}

		/// <summary>
		/// Prints the prepared-by line from Drawn_On. constructContent calls it only when that text
		/// has content.
		/// </summary>
		void Print_PrprdBy()
		{
			int[] kSz = {0, 3};

			RHAlignment[] lr = {
				RHAlignment.Left,
				RHAlignment.Right
			}; 
	
			iTable lTbl = ConstructDefinedTable(report, TblDefaultWidth, kSz, lr);
			rValues = new string[] { "# Prepared By : "+mRepOptions.AstPdInfo.PreprdBy.Drawn_On, "" };
			rr = AddRowToTable(rValues, lTbl);
		}

		/// <summary>
		/// Builds the enclosures list from final-value keys. All keys starting Encl_4cg01 collapse
		/// into one broker entry and all starting Encl_4cg03 into one sale agreement entry. Other
		/// Encl_ keys are looked up one by one in ConstEncl2Attch.sDicEnclText. Entries are sorted
		/// by key and numbered from 1 on a new page, under a heading added before the first entry.
		/// </summary>
		void Print_Encl2Attach()
		{
			Dictionary<string,string> dicTmp = new Dictionary<string,string> ();
				
			int[] kSz = {2, 0};

			RHAlignment[] lr = {
								   RHAlignment.Left,
								   RHAlignment.Left
							   };
			bool bFlag = true;
			int nAnz = 1;
			foreach ( string fKy in mRetrievedFinalValues.Keys )
			{
				if ( fKy.StartsWith("Encl_4cg01") )
				{
					if ( ! dicTmp.ContainsKey("Encl_4cg01_BrokrByl") )
						dicTmp["Encl_4cg01_BrokrByl"] = ConstEncl2Attch.sDicEnclText["Encl_4cg01_BrokrByl"];
				}
				else if ( fKy.StartsWith("Encl_4cg03") )
				{
					if ( ! dicTmp.ContainsKey("Encl_4cg03_SaleAgrt") )
						dicTmp["Encl_4cg03_SaleAgrt"] = ConstEncl2Attch.sDicEnclText["Encl_4cg03_SaleAgrt"];
				}
				else if ( fKy.Substring(0,5).Equals("Encl_") )
				{
					dicTmp[fKy] = ConstEncl2Attch.sDicEnclText[fKy]; 
				}
			}
			List<string> alKeys = new List<string> ( dicTmp.Keys );
			if ( alKeys.Count > 0 )
			{
				this.report.AddPageBreak();
				iTable lTbl = ConstructDefinedTable(report, TblDefaultWidth, kSz, lr);
				alKeys.Sort();
				foreach ( string str in alKeys )
				{
					if (bFlag)
					{
						bFlag = false;
						rValues = new string[] { "Enclosures To Be Attached", "" };
						rr = AddRowToTable(rValues, lTbl, 0, kSz.Length);
						rr[0].HAlign = RHAlignment.Center;
						rr[0].Para.Texts[0].SetUnderlineProperties(RUnderlineStyle.Text, '~' );
					}
					rValues = new string[] { nAnz++.ToString(), dicTmp[str] };
					rr = AddRowToTable(rValues, lTbl);
				}
			}

		}
		

		/// <summary>
		/// Prints the section 112 working per long-term asset, with totals of book gain, indexed
		/// gain and loss adjusted. For unlisted assets, or when iSPD equals 2, the 10% column is
		/// zeroed and the lower-of column takes the 20% amount. Otherwise it takes the lower of the
		/// two. A summary of the taxes and of losses set off other than long-term follows.
		/// </summary>
		void Print_S112Anx()
		{
			CGainColl cgc = rCgLt.cgc;
			if ( cgc.Count == 0 )
				return;
			double dmyBkGn=0, dmyIxGn=0, dmyLsdAdI=0, dmyTax20=0;
			int i = 1;
			this.report.AddPageBreak();
			int[] kSz = { 3, 0, 10, 12, 10, 12, 12, 12, 11, 11 ,11 };
			RHAlignment[] lr = {
				RHAlignment.Left,
				RHAlignment.Left,
				RHAlignment.Left,
				RHAlignment.Right,
				RHAlignment.Right,
				RHAlignment.Right,
				RHAlignment.Right,
				RHAlignment.Right,
				RHAlignment.Right,
				RHAlignment.Right,
				RHAlignment.Right
			};
			int[] kSz1 = { 0, 12, 12 };
			RHAlignment[] lr1 = {
				RHAlignment.Left,
				RHAlignment.Right,
				RHAlignment.Right
			};

			iText it = this.report.AddText("LONG TERM CAPITAL GAINS (WORKING U/S 112)");
			it.TextStyle = RTextStyle.Bold;
			it.HAlign = RHAlignment.Center;
			iTable lTbl = ConstructDefinedTable(report, 135, kSz, lr);
			Print_S112_Hdg(lTbl);
			lTbl.Borders = RBorders.Left | RBorders.Right | RBorders.Vertical;
			foreach ( CGainItem cgi in cgc )
			{
				dmyBkGn += cgi.dBukGn;
				dmyIxGn += cgi.dIndxGn;
				dmyLsdAdI += cgi.dLoss2AdjI;
				double d10 = cgi.dFnl10Rs;
				double d20 = cgi.dFnl20Rs;
				double d76;
				if ( !cgi.bListdYes || cgi.iSPD.Equals(2) )
				{
					d10 = 0;
					d76 = cgi.dFnl20Rs;
					dmyTax20 = -1;
				}
				else
				{
					d76 = Math.Min(cgi.dFnl10Rs, cgi.dFnl20Rs);
					dmyTax20 = d20 - d10;
				}

				rValues = new string[] {
					(i++).ToString(),
					cgi.sAssetNm, cgi.sSaleDt, cgi.dSaleVal.Num2Pic( 1 ), cgi.dInxdCost.Num2Pic( 1 ),
					cgi.dBukGn.Num2Pic( 1 ), cgi.dIndxGn.Num2Pic( 1 ), cgi.dLoss2AdjI.Num2Pic( 1 ),
					d10.Num2Pic( 1, eZeroStyle.DefinedIfCombined ),
					d20.Num2Pic( 1 ), 
					d76.Num2Pic( 1 )
				};
				rr = AddRowToTable(rValues, lTbl);
				rr[1].Para.Texts[0].SetIndent(RIndent.Left, 2);
				rr[2].Text = cgi.sCostDt;
				rr[3].Text = cgi.dCostVal.Num2Pic( 1 );
				rr[4].Text = cgi.dIndx1+"/"+cgi.dIndx2;
			}
			rValues = new string[] { "", "", "", "", "", 
				dmyBkGn.Num2Pic( 1 ), dmyIxGn.Num2Pic( 1 ), dmyLsdAdI.Num2Pic( 1 ),
				"", "", "" };
			rr = AddRowToTable(rValues, lTbl);
			rr.Borders = RBorders.Left | RBorders.Right | RBorders.Top | RBorders.Bottom;
			rr[5].TotalCell = RTotals.JustPrint;
			rr[6].TotalCell = RTotals.JustPrint;
			rr[7].TotalCell = RTotals.JustPrint;
			lTbl.TextSize = RTextSize.Tiniest;

			//summary
			lTbl = ConstructDefinedTable(report, TblDefaultWidth, kSz1, lr1);
			if ( cgc.dTax_Lt20pc > 0 )
			{
				rValues = new string[] { "Tax @ 20% to be Calculated on INDEXED Gain Rs.", cgc.dTot20NdxGn.Num2Pic( 1 ), cgc.dTax_Lt20pc.Num2Pic( 2 ) };
				rr = AddRowToTable(rValues, lTbl);
			}
			if ( cgc.dTax_Lt10pc > 0 )
			{
				rValues = new string[] { "Tax @ 10% to be Calculated  on  BOOK Gain  Rs.", cgc.dTot10BukGn.Num2Pic( 1 ), cgc.dTax_Lt10pc.Num2Pic( 2 ) };
				rr = AddRowToTable(rValues, lTbl);
				rValues = new string[] { "(Indexed Gain Rs." + cgc.dTot10NdxGn + "/=)", "", "" };
				rr = AddRowToTable(rValues, lTbl);
				rr[0].Para.Texts[0].SetIndent(RIndent.First, 5);
			}

			// Slots 1 to 4 of daLossRs line up with the labels in sMsg, and slot 0 is not used.
			// The loop below runs to daLossRs.Length, so sMsg must have at least that many
			// entries.
			double dShortLoss = (cgc.daLossRs[1] + cgc.daLossRs[2] + cgc.daLossRs[3] + cgc.daLossRs[4]);
			string[] sMsg;
			sMsg = new string[5] {
				 "",
				 "SHORT TERM Loss (Current Year) of .......  Rs.",
				 "OTHER Loss (Current Year) of ............  Rs.",
				 "BASIC Exemption of ......................  Rs.",
				 "Loss (Previous Year) of .................  Rs."
			};
			if ( dShortLoss > 0 )
			{
				rValues = new string[] { "LOSS Adjusted other than Current Year LONG TERM Loss includes :", "", "" };
				rr = AddRowToTable(rValues, lTbl, 0, kSz1.Length);
				rr[0].Para.Texts[0].SetUnderlineProperties(RUnderlineStyle.Text, '-' );
				for ( i = 1; i < cgc.daLossRs.Length; i++ )
				{
					if ( cgc.daLossRs[i] > 0 )
					{
						rValues = new string[] { sMsg[i], "", cgc.daLossRs[i].Num2Pic( 2 ) };
						rr = AddRowToTable(rValues, lTbl, 0, kSz1.Length - 1);
					}
				}
			}
		}
		/// <summary>
		/// Writes the two heading rows of the 11-column section 112 table: the column captions and
		/// the numbered row (1) to (11).
		/// </summary>
		void Print_S112_Hdg(iTable iTbl)
		{
			rValues = new string[] { "SrlNo.", 
				"Particulars", "Sale-Date", "Sale-Value", 
				"Index-Cost", "Book-Gain /", "Indexed-Gain",
				"Amt-of-Loss", " Amt.After", " Amt.After",
				"Lower of"
			};
			rr = AddRowToTable(rValues, iTbl);
			rr.Borders = RBorders.Top;
			rr[2].Text = "Cost-Date";
			rr[3].Text = "Cost-Value";
			rr[4].Text = "Index";
			rr[5].Text = " Loss";
			rr[6].Text = " Loss";
			rr[7].Text = "Adjusted";
			rr[8].Text = "Exp.& Bnfts";
			rr[8].Text = " Tax @ 10%";
			rr[9].Text = "Exp.& Bnfts";
			rr[9].Text = " Tax @ 20%";
			rr[10].Text = "10% & 20%";
			rr[0].Para.Texts[0].HyphenSplit = false;
			rValues = new string[] { "(1)", "(2)", "(3)", "(4)", "(5)", "(6)", "(7)",
				"(8)", "(9)", "(10)", "(11)" };
			rr = AddRowToTable(rValues, iTbl);
			rr.HAlign = RHAlignment.Center;
			rr.Borders = RBorders.Left | RBorders.Right | RBorders.Top | RBorders.Bottom | RBorders.Horizontal | RBorders.Vertical;
		}
		

		/// <summary>
		/// For a minor assessee with no stored 80U_HandiCapd amount, it shows the whole income as
		/// clubbed with the parent named in Minor_FM_Nm and a nil total. It then prints exempt
		/// income, notes and the minor annexures, and returns true so constructContent stops.
		/// </summary>
		private bool Mnr_Assee(Mst_Cly_Off pClyOff, double dCurRs)
		{
			bool bFlag = false;
		
			bool bDsblty = !(TaxUtils.Pick1StoredFnlValue(mRetrievedFinalValues, "80U_HandiCapd") == 0);

			string sDesp;

			string sPapa = pClyOff.ClyPersonal.Minor_FM_Nm;
			if (pClyOff.IsMinorAssee && !bDsblty)
			{
				iTbl = ConstructDefinedTable(report, TblDefaultWidth, iKSz, lrc);
				bFlag = true;
				sDesp = "Less :- Clubbed U/s 64(1A) in the hands of " + sPapa;
				rValues = new string[] { sDesp, "", "", dCurRs.Num2Pic( 2 ) };
				rr = AddRowToTable(rValues, iTbl, 0, iKSz.Length - 1);
				rr.TextStyle = RTextStyle.Bold;
				rValues = new string[] { "", "", "", ( 0 ).Num2Pic( 2, eZeroStyle.Defined ) };
				rr = AddRowToTable(rValues, iTbl, 0, iKSz.Length - 1);
				rr[iKSz.Length - 1].TotalCell = RTotals.JustPrint;
				Print_IncmCldmXmpt();
				AnxNotes();
				MinorModules();
			}
			return bFlag;
		}

		/// <summary>
		/// For status D with marginal code "F", the income is shown as fully deducted, leaving nil.
		/// When TDS or advance tax exists, each is shown and the balance becomes a refund, printed
		/// as an absolute amount. SI_TaxAfTds is saved on that path. Allocation, notes and
		/// annexures follow, and true stops constructContent.
		/// </summary>
		private bool Def_Trust(double dCurRs, string sMrgnl)
		{
			bool bFlag = false;
			double dTDS = 0;
			double dAdTx = 0;

			if ( Status.IsStatusTrue(sStatus, "D") && sMrgnl == "F" )
			{
				bFlag = true;
				dTDS = TaxUtils.Pick1StoredFnlValue(mRetrievedFinalValues, "FnlOrg_Tds");
				dAdTx = TaxUtils.Pick1StoredFnlValue(mRetrievedFinalValues, "FnlOrg_AdvTx");

				iTbl = ConstructDefinedTable(report, TblDefaultWidth, iKSz, lrc);
					
				string sDesp = "Less :- Deduction U/s 166";
				rValues = new string[] { sDesp, "", "", dCurRs.Num2Pic( 2 ) };
				rr = AddRowToTable(rValues, iTbl, 0, iKSz.Length - 1);
				rr.TextStyle = RTextStyle.Bold;
					
				dCurRs = 0;
				rValues = new string[] { "", "", "", dCurRs.Num2Pic( 2, eZeroStyle.Defined ) };
				rr = AddRowToTable(rValues, iTbl, 0, iKSz.Length - 1);
						
				if ( dTDS + dAdTx > 0 )
				{
					rr[iKSz.Length - 1].TotalCell = RTotals.Total;
					Anx_Tds(!bSSumryAnx);
					Smry_Tds(true, dCurRs);
					dCurRs = dCurRs - dTDS;
					SaveAsFinalValue("SI_TaxAfTds", dCurRs);

					Anx_AdvTx(!bSSumryAnx);
					Smry_AdvTx(true, dCurRs);
					dCurRs = dCurRs - dAdTx;
					//refund calcultion
					rValues = new string[] { "REFUNDABLE AMOUNT Rs/-",
						"",
						"",
						Math.Abs(dCurRs).Num2Pic( 2 ) };
					rr = AddRowToTable(rValues, iTbl, 0, iKSz.Length - 1);
					rr.TextStyle = RTextStyle.Bold;
				}
				else
				{
					rr[iKSz.Length - 1].TotalCell = RTotals.JustPrint;
				}
				Print_Alloctn();
				AnxNotes();
				DefTrustModules();
			}
			return bFlag;
		}

		#endregion Annexure Related
	}
}
