/*
 * Declares a MySQL schema as a class whose read-only properties each expose one table type,
 * covering license, parameter, master, annex, FBT, session and service-tax tables. Table classes
 * name it in their own attributes, as Anx_D6a_Mn does through MysqlTable(typeof(cs0607)). Every
 * member is a private field paired with a getter of the same type, and no member of the class
 * assigns any field, so inside this class each property returns null.
 */
using cyraVel.Library;
using abstraction.tattva;
using abstraction.tattva.sql;
using abstraction.tattva.sql.mysql5;

namespace cyraVel.Library
{
	/// <summary>
	/// The MysqlSchema attribute marks the class for the abstraction.tattva MySQL layer, while, as
	/// Anx_D6a_Mn shows, each table type carries its own column, key and engine attributes.
	/// </summary>
	[MysqlSchema]
	 public class cs0607
	 {
		 private DbLicense mDbLicense;
		 private Parameter mParam;
		 private Mst_Anx_Notes mMstAnxNotes;
		 private Mst_Partic mMstPartic;
		 private Mst_Staff mMstStaff;
		 private Mst_Misc mMstMisc;
		 private Mst_Cly_Group mMstClyGroup;
		 /// <summary>
		 /// Mst_Cly_Off is the table that Anx_D6a_Mn.Cust_Id references with cascading update and
		 /// delete rules.
		 /// </summary>
		 private Mst_Cly_Off mMstClyOff;
		 private Mst_Cly_Prsnl mMstClyPrsnl;
		 private Mst_Cly_Ret mMstClyRet;
		 private Mst_Cly_Misc mMstClyMisc;
		 private Mst_Cly_AO mMstClyAO;
		 private Mst_Cly_AoN mMstClyAON;
		 private Mst_Cly_Category mMstClyCategory;
		 private Mst_Cly_Gi mMstClyGI;
		 private Anx_Sal_Mn mSalMain;
		 private Anx_Sal_Othr mSal_Othr;
		 private Anx_ItFa mItFa;
		 private Anx_ItFaQd mItFaQd;
		 private Anx_Hp_Mn mHp_Main;
		 private Anx_Hp_Othr mHp_Othr;
		 private Anx_BP_Mn mBp_Main;
		 private Anx_BP_Othr mBp_Othr;
		 private Anx_Bp_Dpr_Mn mBpDpr_Main;
		 private Anx_Bp_Dpr_Othr mBpDpr_Othr;
		 private Anx_Bp_Pi_Mn mBpPi_Main;
		 private Anx_Bp_Pi_Othr mBpPi_Othr;
		 private Anx_Spf_Urf_Mn mSpfUrf_Main;
		 private Anx_Spf_Urf_Othr mSpfUrf_Othr;
		 private Anx_Ptnr_Benf_Mn mPtnrBenf;
		 private Anx_CG_Deem mCg_DeemdI;
		 private Anx_Cg_Mn mCg_Main;
		 private Anx_Cg_Othr mCg_Othr;
		 private Anx_Ifos_Mn mIfos_Mn;
		 /// <summary>
		 /// Anx_D6a_Mn points back to this class in its MysqlTable attribute and is declared there
		 /// for the MyISAM engine.
		 /// </summary>
		 private Anx_D6a_Mn mD6a_Mn;
		 private Anx_Tax_Pd_Ast mTaxPd_Ast;
		 private Anx_Doc_Nos mDocNos;
		 private Anx_Fnl_Vals mAnxFnlVals;
		 private Anx_Misc_Prm mAnx_Misc;
		 private Anx_Notes mAnxNotes;
		 private Anx_AdvTax_Cal mAdvTax_Cal;
		 private Anx_UAL_Mn mUnAbLoss;
		 private Misc_Appntmnt mAppntmnt;
		 private Misc_Library mLibrary;
		 private Anx_InOut mInwdOutwd;
		 /// <summary>
		 /// Fbt_Anex and Fbt_Return_Filed are the row types that FbtInfo gathers and stamps with a
		 /// customer id and year.
		 /// </summary>
		 private Fbt_Anex mFbt_Anex;
		 private Fbt_Return_Filed mFbt_Return_Filed;
		 private Session mSession;
		 private UserParam mUserParam;
		 private SrvcTax_Mst mSrvcTaxMst;
		 private SrvcTax_Chlln mSrvcTaxChlln;
         private SrvcTax_Ret_Mn mSrvcTax_Ret_Mn;
         private SrvcTax_Ret_Othr mSrvcTax_Ret_Othr;

		 /// <summary>
		 /// Each property has only a getter and returns its backing field unchanged; names mostly
		 /// drop the field's m prefix, but some differ, such as AdvTaxCal for mAdvTax_Cal.
		 /// </summary>
		 public DbLicense DbLicense
		 {
			 get { return mDbLicense; }
		 }

		 public Parameter Param
		 {
			 get { return mParam; }
		 }

		 public Mst_Anx_Notes MstAnxNotes
		 {
			 get { return mMstAnxNotes; }
		 }

		 public Mst_Partic MstPartic
		 {
			 get { return mMstPartic; }
		 }

		 public Mst_Staff MstStaff
		 {
			 get { return mMstStaff; }
		 }

		 public Mst_Misc MstMisc
		 {
			 get { return mMstMisc; }
		 }

		 public Mst_Cly_Group MstClyGroup
		 {
			 get { return mMstClyGroup; }
		 }

		 public Mst_Cly_Off MstClyOff
		 {
			 get { return mMstClyOff; }
		 }

		 public Mst_Cly_Prsnl MstClyPrsnl
		 {
			 get { return mMstClyPrsnl; }
		 }

		 public Mst_Cly_Ret MstClyRet
		 {
			 get { return mMstClyRet; }
		 }

		 public Mst_Cly_Misc MstClyMisc
		 {
			 get { return mMstClyMisc; }
		 }

		 public Mst_Cly_AO MstClyAO
		 {
			 get { return mMstClyAO; }
		 }

		 public Mst_Cly_AoN MstClyAON
		 {
			 get { return mMstClyAON; }
		 }

		 public Mst_Cly_Category MstClyCategory
		 {
			 get { return mMstClyCategory; }
		 }

		 public Mst_Cly_Gi MstClyGI
		 {
			 get { return mMstClyGI; }
		 }

		 public Anx_Sal_Mn SalMain
		 {
			 get { return mSalMain; }
		 }

		 public Anx_Sal_Othr Sal_Othr
		 {
			 get { return mSal_Othr; }
		 }

		 public Anx_ItFa ItFa
		 {
			 get { return mItFa; }
		 }

		 public Anx_ItFaQd ItFaQd
		 {
			 get { return mItFaQd; }
		 }

		 public Anx_Hp_Mn Hp_Main
		 {
			 get { return mHp_Main; }
		 }

		 public Anx_Hp_Othr Hp_Othr
		 {
			 get { return mHp_Othr; }
		 }

		 public Anx_BP_Mn Bp_Main
		 {
			 get { return mBp_Main; }
		 }

		 public Anx_BP_Othr Bp_Othr
		 {
			 get { return mBp_Othr; }
		 }

		 public Anx_Bp_Dpr_Mn BpDpr_Main
		 {
			 get { return mBpDpr_Main; }
		 }

		 public Anx_Bp_Dpr_Othr BpDpr_Othr
		 {
			 get { return mBpDpr_Othr; }
		 }

		 public Anx_Bp_Pi_Mn BpPi_Main
		 {
			 get { return mBpPi_Main; }
		 }

		 public Anx_Bp_Pi_Othr BpPi_Othr
		 {
			 get { return mBpPi_Othr; }
		 }

		 public Anx_Spf_Urf_Mn SpfUrf_Main
		 {
			 get { return mSpfUrf_Main; }
		 }

		 public Anx_Spf_Urf_Othr SpfUrf_Othr
		 {
			 get { return mSpfUrf_Othr; }
		 }

		 public Anx_Ptnr_Benf_Mn PtnrBenf
		 {
			 get { return mPtnrBenf; }
		 }

		 public Anx_CG_Deem Cg_DeemdI
		 {
			 get { return mCg_DeemdI; }
		 }

		 public Anx_Cg_Mn Cg_Main
		 {
			 get { return mCg_Main; }
		 }

		 public Anx_Cg_Othr Cg_Othr
		 {
			 get { return mCg_Othr; }
		 }

		 public Anx_Ifos_Mn Ifos_Mn
		 {
			 get { return mIfos_Mn; }
		 }

		 /// <summary>
		 /// The one table in this schema whose row class is shown alongside, with its composite key
		 /// of Cust_Id, P_Fix_Cd and D_Ctr.
		 /// </summary>
		 public Anx_D6a_Mn D6a_Mn
		 {
			 get { return mD6a_Mn; }
		 }

		 public Anx_Tax_Pd_Ast TaxPd_Ast
		 {
			 get { return mTaxPd_Ast; }
		 }

		 public Anx_Doc_Nos DocNos
		 {
			 get { return mDocNos; }
		 }

		 public Anx_Fnl_Vals AnxFnlVals
		 {
			 get { return mAnxFnlVals; }
		 }

		 public Anx_Misc_Prm Anx_Misc
		 {
			 get { return mAnx_Misc; }
		 }

		 public Anx_Notes AnxNotes
		 {
			 get { return mAnxNotes; }
		 }

		 public Anx_AdvTax_Cal AdvTaxCal
		 {
			 get { return mAdvTax_Cal; }
		 }

		 public Anx_UAL_Mn UnAbLoss
		 {
			 get { return mUnAbLoss; }
		 }

		 /// <summary>
		 /// Tds_MstParty's field sits beside its getter instead of in the field block above, but is
		 /// exposed the same way.
		 /// </summary>
		 private Tds_MstParty mTdsMstParty;
		 public Tds_MstParty TdsMstParty
		 {
			 get { return mTdsMstParty; }
		 }

		 public Misc_Appntmnt Appntmnt
		 {
			 get { return mAppntmnt; }
		 }

		 public Misc_Library Library
		 {
			 get { return mLibrary; }
		 }

		 public Anx_InOut InwdOutwd
		 {
			 get { return mInwdOutwd; }
		 }

		 public Fbt_Anex Fbt_Anex
		 {
			 get { return mFbt_Anex; }
		 }

		 public Fbt_Return_Filed Fbt_Return_Filed
		 {
			 get { return mFbt_Return_Filed; }
		 }

		 public Session Session
		 {
			 get { return mSession; }
		 }

		 public UserParam UserParam
		 {
			 get { return mUserParam; }
		 }

		 public SrvcTax_Mst SrvcTaxMst
		 {
			 get { return mSrvcTaxMst; }
		 }

		 public SrvcTax_Chlln SrvcTaxChlln
		 {
             get { return mSrvcTaxChlln; }
		 }

        public SrvcTax_Ret_Mn SrvcTax_Ret_Mn
        {
            get { return mSrvcTax_Ret_Mn; }
        }

        public SrvcTax_Ret_Othr SrvcTax_Ret_Othr
        {
            get { return mSrvcTax_Ret_Othr; }
        }

		 /// <summary>
		 /// Like Tds_MstParty, Tds_MstDdctr keeps its field next to its getter, at the end of the
		 /// class.
		 /// </summary>
		 private Tds_MstDdctr mTdsMstDdctr;
		 public Tds_MstDdctr TdsMstDdctr
		 {
			 get { return mTdsMstDdctr; }
		 }
	 }
}
