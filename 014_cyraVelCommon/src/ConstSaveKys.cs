/*
 * Defines string keys as public constants, in blocks for salary, house property, business, capital
 * gains, exempt and other income, deductions, losses, tax and FBT. Each constant pairs a C# name
 * with a key string, and the two often differ, so code must use the constant rather than a string
 * built from its name. Some constants carry FnlValsDescAttribute with a caption, a group name and
 * a number that counts up within that group. Only code that reads the attribute by reflection sees
 * these values. Constants without the attribute have no caption or position.
 */
namespace cyraVel.Common
{
    /// <summary>
    /// Because these are const, each string is compiled into every assembly that uses it, so after
    /// changing a value every calling assembly must be rebuilt or it keeps the old key.
    /// </summary>
    public static class ConstSaveKys
    {
        /// <summary>
        /// The Salary group has two captioned keys, position 1 here and position 2 on rpSKySal_Tds
        /// below.
        /// </summary>
        [FnlValsDescAttribute("Salary (Org)", "Salary", 1)]
        public const string FnlOrgSal = "FnlOrg_Sal";
        //Breakup to Ease in Uniqueness Validation..., Modified on 26-Apr-2012..., <Added>
        public const string rpSKySal_GIAUS = "Sal_GIAUS";
        /// <summary>
        /// The name says ProTax but the key is Sal_ProfTax.
        /// </summary>
        public const string rpSKySal_ProTax = "Sal_ProfTax";
        //Breakup to Ease in Uniqueness Validation..., Modified on 26-Apr-2012..., </Added>
        [FnlValsDescAttribute("Salary (Tds)", "Salary", 2)]
        public const string rpSKySal_Tds = "Sal_Tds";
        /// <summary>
        /// Has no FnlValsDescAttribute, so it gets no caption and no place in the Salary group.
        /// </summary>
        public const string rpSKySal_Prqs = "Sal_Prqs";

        /// <summary>
        /// The Hp group runs from 1 to 3: HP SOP, HP OHP, then OHP (Tds).
        /// </summary>
        [FnlValsDescAttribute("HP SOP", "Hp", 1)]
        public const string FnlOrgHpS = "FnlOrg_HpS";
        [FnlValsDescAttribute("HP OHP", "Hp", 2)]
        public const string FnlOrgHpO = "FnlOrg_HpO";
        /// <summary>
        /// The name starts with Hp_, but the key starts with HpO_, matching the OHP caption.
        /// </summary>
        [FnlValsDescAttribute("OHP (Tds)", "Hp", 3)]
        public const string Hp_Tds = "HpO_Tds";

        /// <summary>
        /// The B &amp; Prof captioned keys are numbered 1 to 7, ending at FnlOrgBpDpr; the
        /// undecorated keys between them take no position.
        /// </summary>
        [FnlValsDescAttribute("B & P (Org)", "B & Prof", 1)]
        public const string FnlOrgBp = "FnlOrg_BP";
        public const string FnlOrgBpBukProf = "FnlOrg_BpBukProf";
        [FnlValsDescAttribute("SPofFirm (Org)", "B & Prof", 2)]
        public const string FnlOrgBpSpf = "FnlOrg_BpSPF";
        public const string BpSpf10_2A = "Bp_Spf_10_2A"; //Modified on 09-Jul-2012
        [FnlValsDescAttribute("ShrOfURF (Org)", "B & Prof", 3)]
        public const string FnlOrgBpUrf = "FnlOrg_BpURF";
        [FnlValsDescAttribute("Prsmtv.Incm (Org)", "B & Prof", 4)]
        public const string FnlOrgBpPi = "FnlOrg_BpPI";
        [FnlValsDescAttribute("Spec.Incm.(Org)", "B & Prof", 5)]
        public const string FnlOrgSpecI = "FnlOrg_SI";
        public const string FnlCalBpBukProf = "FnlCal_BpBukProf";
        [FnlValsDescAttribute("B&P Tds (Org)", "B & Prof", 6)]
        public const string Bp_Tds = "Bp_Tds";
        /// <summary>
        /// Bp_OrgSBR and Bp_CalSBR hold the same string, Bp_CalSBR, so both names are one key and
        /// any lookup by either matches the other.
        /// </summary>
        public const string Bp_OrgSBR = "Bp_CalSBR"; //Sp01-02 Changes...
        public const string Bp_CalSBR = "Bp_CalSBR";
        public const string Bp_SecTranIncm = "Bp_SecTranIncm";
        /// <summary>
        /// The speculation keys use Si_ and SpcI_ prefixes, not Bp_, even though their constant
        /// names start with Bp.
        /// </summary>
        public const string BpSi_SecTranIncm = "Si_SecTranIncm";
        public const string BpSi_Spc_NetPL = "SpcI_NetPL";
        public const string BpSi_Spc_Dedn = "SpcI_Dedn";
        /// <summary>
        /// Holds Tot_SecTranIncm, with no Bp prefix, next to the Bp_ and Si_ forms of the same key
        /// above.
        /// </summary>
        public const string Bp_TSecTranIncm = "Tot_SecTranIncm";
        public const string Bp_TBukP = "BpTotBukP";
        public const string Bp_TBukP_Add = "BpTotBukP_Add";
        public const string Bp_TBukP_Ded = "BpTotBukP_Ded";
        /// <summary>
        /// These five keys share the BpGT_ prefix; Bp_GtDcsDpr spells its key out as
        /// BpGT_DcsDprctn.
        /// </summary>
        public const string Bp_GtNetPL = "BpGT_NetPL";
        public const string Bp_GtIcs = "BpGT_Ics";
        public const string Bp_GtDcs = "BpGT_Dcs";
        public const string Bp_GtDcsDpr = "BpGT_DcsDprctn";
        public const string Bp_GtOthrIncm = "BpGT_OthrIncm";
        [FnlValsDescAttribute("Dprctn. (Org)", "B & Prof", 7)]
        public const string FnlOrgBpDpr = "FnlOrg_BpDpr";
        public const string FnlOrgDprCYrBal = "FnlOrg_Dpr_CYrBal";

        /// <summary>
        /// The C Gain group starts here at position 1; Dmd.Incm. takes 2 and LT Indx.Gn. takes 3.
        /// </summary>
        [FnlValsDescAttribute("S Term (Org)", "C Gain", 1)]
        public const string FnlOrgSTerm = "FnlOrg_ST";

        public const string ST_Tot10pc = "ST_10pcTot";
        public const string ST_TotNorm = "ST_NrmlTot";

        /// <summary>
        /// Five short-term keys share the CGST_Q prefix, with suffixes 15J, 15S, 15D, 15M and 31M.
        /// </summary>
        public const string ST_Qtr15J = "CGST_Q15J";
        public const string ST_Qtr15S = "CGST_Q15S";
        public const string ST_Qtr15D = "CGST_Q15D";
        public const string ST_Qtr15M = "CGST_Q15M";
        public const string ST_Qtr31M = "CGST_Q31M";
        public const string ST_TotSale = "ST_TotSale";
        public const string ST_TotCost = "ST_TotCost";
        public const string ST_TotExpCommn = "ST_TotExpCommn";

        [FnlValsDescAttribute("Dmd.Incm.(Org)", "C Gain", 2)]
        public const string FnlOrgSTDeemI = "FnlOrg_STDeemI";
        public const string FnlOrgST_WthDeemI = "FnlOrg_ST_WthDeemI";

        [FnlValsDescAttribute("LT Indx.Gn.(Org)", "C Gain", 3)]
        public const string FnlOrgLTIndxGn = "FnlOrg_LTIndxGn";

        /// <summary>
        /// These are the same five suffixes under CGLT_Q, so each short-term key has a long-term
        /// twin that differs only in ST versus LT.
        /// </summary>
        public const string LT_Qtr15J = "CGLT_Q15J";
        public const string LT_Qtr15S = "CGLT_Q15S";
        public const string LT_Qtr15D = "CGLT_Q15D";
        public const string LT_Qtr15M = "CGLT_Q15M";
        public const string LT_Qtr31M = "CGLT_Q31M";
        /// <summary>
        /// The property and share keys come in parallel triples: TotSale, TotICost and TotIndvlExp.
        /// </summary>
        public const string LT_PrprtyTotSale = "LT_PrprtyTotSale";
        public const string LT_PrprtyTotICost = "LT_PrprtyTotICost";
        public const string LT_PrprtyTotIndvlExp = "LT_PrprtyTotIndvlExp";
        public const string LT_ShreTotSale = "LT_ShreTotSale";
        public const string LT_ShreTotICost = "LT_ShreTotICost";
        public const string LT_ShreTotIndvlExp = "LT_ShreTotIndvlExp";
        public const string LT_TotDedn = "LT_TotDedn";
        [FnlValsDescAttribute("LT Xmpt.(Org)", "C Gain", 3)]
        public const string FnlOrgXmptLt = "FnlOrg_XLT";
        public const string FnlOrgNxtYrLt = "FnlOrg_LtNYr";

        /// <summary>
        /// The Misc. group spans several blocks. Its positions 1 to 14 run from here through
        /// Agr.Incm., Aop, Tds, the advance tax total and instalments, Sa Tax, SurCharge and
        /// Edu.Cess, and end at Total Tax.
        /// </summary>
        [FnlValsDescAttribute("Xmpt.Incm.(Tot)", "Misc.", 1)]
        public const string FnlOrgXmptIncm = "FnlOrg_XmptIncm";
        public const string FnlTotXmptIncm = "FnlTot_XmptIncm";
        /// <summary>
        /// From here the keys switch to the XI_Tot prefix, unlike the FnlTot_ key on the line
        /// above.
        /// </summary>
        public const string FnlTotXmptIncmAgri = "XI_TotXiAgri";
        public const string XI_Int = "XI_TotInt";
        public const string XI_Div = "XI_TotDiv";
        public const string XI_Othrs = "XI_TotOthrs";
        public const string FnlOrgX11Ct = "FnlOrg_Xmpt11_CT";

        /// <summary>
        /// The Ifos caption is on this constant alone; the Ifos_ constants below hold keys that
        /// start with Os_.
        /// </summary>
        [FnlValsDescAttribute("Ifos (Org)", "Ifos", 1)]
        public const string FnlOrgIfos = "FnlOrg_OS"; //Ifos_BalIncm
        public const string Ifos_LotryIncm = "Os_LotryIncm";
        public const string Ifos_HorseLoss = "Os_HorseLoss";
        public const string Ifos_HorseIncm = "Os_HorseIncm";
        public const string Ifos_DivNotXmptd = "Os_DivNotXmptd";
        public const string Ifos_RentalIncm = "Os_RentalIncm";
        public const string Ifos_IntIncm = "Os_IntIncm";
        public const string Ifos_OthrIncm = "Os_OthrIncm";
        public const string Ifos_IncmWoHrLtry = "Os_IncmWoHR_Ltry";
        public const string Ifos_Exp_Int = "Os_Exp_Int";
        /// <summary>
        /// Holds Os_BalIncmWoHR_Ltry, which adds Bal to the key of Ifos_IncmWoHrLtry above.
        /// </summary>
        public const string Ifos_IncmWoHrLtryAftrExp = "Os_BalIncmWoHR_Ltry";

        [FnlValsDescAttribute("Ded-6A (Org)", "Ded-6A", 1)]
        public const string FnlOrgD6A = "FnlOrg_D6A";
        public const string FnlCalD6A = "FnlCal_D6A";
        /// <summary>
        /// The D6A_ names hold keys that start with a section number (80C_, 80U_, 88E_), not D6A.
        /// </summary>
        public const string D6A_80C = "80C_Total";
        public const string D6A_80UHandiCapd = "80U_HandiCapd";
        public const string D6A_88ETot = "88E_Bp_SpecI";
        
        /// <summary>
        /// Holds FnlCal_88E, which is a different key from D6A_88ETot's 88E_Bp_SpecI.
        /// </summary>
        public const string FnlCal88E = "FnlCal_88E";
        public const string FnlCalTotReb88 = "FnlCal_TotReb";
        public const string FnlOrgR89 = "FnlOrg_Rlf89";
        public const string FnlCalR89 = "FnlCal_Rlf89";
        [FnlValsDescAttribute("Agr.Incm.(Org)", "Misc.", 2)]
        public const string FnlOrgAgrI = "FnlOrg_AgrI";
        public const string FnlCalAgrI = "FnlCal_AgrI";
        public const string FnlCalAgrIRlf = "FnlCal_AgrIRlf";
        [FnlValsDescAttribute("Aop Incm.(Org)", "Misc.", 3)]
        public const string FnlOrgAop = "FnlOrg_AOP";
        public const string SI_AopRlf = "SI_AopRlf"; //Used only in Xml...
        /// <summary>
        /// The SI_CurLoss_ keys cover eight heads: Hp, Bp, Spc, Dpr, St, Lt, Os and Hr.
        /// </summary>
        public const string rpSKyCurLoss_Hp = "SI_CurLoss_Hp";
        public const string rpSKyCurLoss_Bp = "SI_CurLoss_Bp";
        public const string rpSKyCurLoss_Spc = "SI_CurLoss_Spc";
        public const string rpSKyCurLoss_Dpr = "SI_CurLoss_Dpr";
        public const string rpSKyCurLoss_St = "SI_CurLoss_St";
        public const string rpSKyCurLoss_Lt = "SI_CurLoss_Lt";
        public const string rpSKyCurLoss_Os = "SI_CurLoss_Os";
        public const string rpSKyCurLoss_Hr = "SI_CurLoss_Hr";
        public const string sCurYrMatCr = "SI_CurYrMatCr";
        public const string rpSKyCur_DprCfd = "SI_Cur_DprCfd";

        /// <summary>
        /// The UL_FnlOrg_ keys cover the same heads plus Mat. Their casing differs from the
        /// SI_CurLoss_ set (HP, BP, ST, LT, OS against Hp, Bp, St, Lt, Os), so keys from the two
        /// sets can't be formed from one list of head names.
        /// </summary>
        public const string ULFnlOrgHp = "UL_FnlOrg_HP";
        public const string ULFnlOrgBp = "UL_FnlOrg_BP";
        public const string ULFnlOrgSpec = "UL_FnlOrg_Spec";
        public const string ULFnlOrgDpr = "UL_FnlOrg_Dpr";
        public const string ULFnlOrgST = "UL_FnlOrg_ST";
        public const string ULFnlOrgLT = "UL_FnlOrg_LT";
        public const string ULFnlOrgOs = "UL_FnlOrg_OS";
        public const string ULFnlOrgHr = "UL_FnlOrg_Hr";
        public const string ULFnlOrgMat = "UL_FnlOrg_Mat";

        /// <summary>
        /// The first two Clmd_ keys are for current-year amounts. The Clmd_UL_ keys cover the nine
        /// UL heads plus 35_4.
        /// </summary>
        public const string rpSKyClmdCYrDpr = "Clmd_CurLoss_Dpr";
        public const string rpSKyClmdCYrOLinLt = "Clmd_CurOL_In_Lt";
        public const string rpSKyClmdULHp = "Clmd_UL_Hp";
        public const string rpSKyClmdULBp = "Clmd_UL_Bp";
        public const string rpSKyClmdULSpecI = "Clmd_UL_SpecI";
        public const string rpSKyClmdULDpr = "Clmd_UL_Dpr";
        public const string rpSKyClmdULSt = "Clmd_UL_St";
        public const string rpSKyClmdULLt = "Clmd_UL_Lt";
        public const string rpSKyClmdULOs = "Clmd_UL_Os";
        public const string rpSKyClmdULHr = "Clmd_UL_Hr";
        public const string rpSKyClmdULMat = "Clmd_UL_Mat";
        public const string rpSKyClmdUL35_4 = "Clmd_UL_35_4";
        /// <summary>
        /// Holds FnlRslt_Sal, the only key in the class with the FnlRslt_ prefix.
        /// </summary>
        public const string rpSKyFnlRslt_Sal = "FnlRslt_Sal";

        [FnlValsDescAttribute("Tds (Tot)", "Misc.", 4)]
        public const string FnlOrgTds = "FnlOrg_Tds";

        /// <summary>
        /// The advance tax total takes Misc. position 5, ahead of its five instalments.
        /// </summary>
        [FnlValsDescAttribute("Adv.Tax (Tot)", "Misc.", 5)]
        public const string FnlOrgAdvTx = "FnlOrg_AdvTx";
        /// <summary>
        /// Each instalment key is AdvTaxB plus a two-number suffix. The captions pair 15_6 with
        /// Jun, 15_9 with Sep, 15_12 with Dec, 15_3 with 15 Mar and 31_3 with 31 Mar, numbered 6 to
        /// 10.
        /// </summary>
        [FnlValsDescAttribute("Adv.Tax (Jun)", "Misc.", 6)]
        public const string rpSKyAdvTx15_6 = "AdvTaxB15_6";
        [FnlValsDescAttribute("Adv.Tax (Sep)", "Misc.", 7)]
        public const string rpSKyAdvTx15_9 = "AdvTaxB15_9";
        [FnlValsDescAttribute("Adv.Tax (Dec)", "Misc.", 8)]
        public const string rpSKyAdvTx15_12 = "AdvTaxB15_12";
        [FnlValsDescAttribute("Adv.Tax (15 Mar)", "Misc.", 9)]
        public const string rpSKyAdvTx15_3 = "AdvTaxB15_3";
        [FnlValsDescAttribute("Adv.Tax (31 Mar)", "Misc.", 10)]
        public const string rpSKyAdvTx31_3 = "AdvTaxB31_3";

        [FnlValsDescAttribute("Sa Tax (Tot)", "Misc.", 11)]
        public const string rpSKySaTaxTot = "SaTax_Tot";
        /// <summary>
        /// These two SI_ keys are undecorated and sit between the Sa Tax and SurCharge captions
        /// without taking a position.
        /// </summary>
        public const string rpSKyTotIncmAftr6A = "SI_TotIncmAf6A";
        public const string rpSKyTotIncm288A = "SI_TotIncm288A";

        [FnlValsDescAttribute("SurCharge", "Misc.", 12)]
        public const string rpSKySiSurChrg = "SI_SurCharge";
        [FnlValsDescAttribute("Edu.Cess", "Misc.", 13)]
        public const string rpSKySiEduCs = "SI_EduCss";
        /// <summary>
        /// SI_SurC_EduC has no caption, unlike SI_SurCharge and SI_EduCss above it.
        /// </summary>
        public const string rpSKySiSurEdu = "SI_SurC_EduC";
        public const string rpSKySiTaxLotry = "SI_TaxLotry";
        public const string rpSKySiBalBasic4LT = "SI_BalBasc4LT";
        public const string rpSKySiTaxMat = "SI_TaxMat";
        public const string rpSKySiTaxMatOrgl = "SI_TaxMatOrgl";
        /// <summary>
        /// The St10, Lt10 and Lt20 keys come in pairs, an SI_Tax key and an SI_ Amt key, and Lt10
        /// adds an Ndx amount.
        /// </summary>
        public const string rpSKySiTaxSt10 = "SI_TaxSt10";
        public const string rpSKySiSt10Amt = "SI_St10Amt";
        public const string rpSKySiTaxLt10 = "SI_TaxLt10";
        public const string rpSKySiTaxLt20 = "SI_TaxLt20";
        public const string rpSKySiLt10Amt = "SI_Lt10Amt";
        public const string rpSKySiLt10NdxAmt = "SI_Lt10NdxAmt";
        public const string rpSKySiLt20Amt = "SI_Lt20Amt";
        public const string rpSKySiTaxBalIncm = "SI_TaxBalIncm";
        public const string rpSKySiTaxNrml = "SI_TaxNrml";
        public const string rpSKySiTaxSpcl = "SI_TaxSpcl";
        public const string rpSKySiIncmNrml = "SI_IncmNrml";
        public const string rpSKySiIncmSpcl = "SI_IncmSpcl";

        /// <summary>
        /// Position 14 closes the Misc. group; none of the SI_Tax keys after it carries a caption.
        /// </summary>
        [FnlValsDescAttribute("Total Tax", "Misc.", 14)]
        public const string rpSKySiTaxB4Reb = "SI_TaxB4Reb";
        public const string rpSKySiTaxAftrReb = "SI_TaxAfReb";
        public const string rpSKySiTaxWthSurC = "SI_TaxWthSurC";
        public const string rpSKySiTaxWthEduC = "SI_TaxWthEduC";
        public const string rpSKySiTaxAftrRlf = "SI_TaxAfRlf";
        public const string rpSKySiTaxAftrTds = "SI_TaxAfTds";
        public const string rpSKySiTaxB4S234 = "SI_TaxB4S234";

        /// <summary>
        /// These keys hold SI_234A, SI_234B and SI_234C and their total, SI_234Tot.
        /// </summary>
        public const string rpSKySi234A = "SI_234A";
        public const string rpSKySi234B = "SI_234B";
        public const string rpSKySi234C = "SI_234C";
        public const string rpSKySi234Tot = "SI_234Tot";
        public const string rpSKySiTaxSurcEc234 = "SI_TaxSurcEc234";
        public const string rpSKySiTaxWthS234 = "SI_TaxWthS234";
        public const string rpSKySiTaxAftrSaPd = "SI_TaxAfSaPd";
        public const string rpSKySiTot_TdsAdvSa = "SI_TotTdsAdvSa";
        public const string rpSKySiTxSurEd234_Reb = "SI_TxSurEd234_Reb";
        public const string rpSKySiTaxAftrMatCr = "SI_TaxAfMatCr";

        /// <summary>
        /// Three keys share the SI_FnlTax prefix, with suffixes Pybl, Rfndbl and _P_R.
        /// </summary>
        public const string rpSKySiBalTaxPybl = "SI_FnlTaxPybl";
        public const string rpSKySiBalTaxRfnd = "SI_FnlTaxRfndbl";
        public const string rpSKySiBalTax_P_R = "SI_FnlTax_P_R";
        public const string rpSKySiAvgTax88E = "SI_Tax_Avg88E";

        /// <summary>
        /// Four quarter keys and a total, all starting FBT_Val.
        /// </summary>
        public const string FbtValueTot = "FBT_ValTot";
        public const string FbtValueQ1 = "FBT_ValQ1";
        public const string FbtValueQ2 = "FBT_ValQ2";
        public const string FbtValueQ3 = "FBT_ValQ3";
        public const string FbtValueQ4 = "FBT_ValQ4";

        public const string FbtOrgTaxPybl = "FBT_OrgTaxPybl";
        public const string FbtSurChrg = "FBT_SurChrg";
        public const string FbtEduCess = "FBT_EduCess";
        public const string FbtTaxPyblB4AdvTx = "FBT_TaxPyblB4AdvTx";
        public const string FbtTotAdvTxPd = "FBT_TotAdvTxPd";
        /// <summary>
        /// The FBT advance tax keys run Q1 to Q5, one more than the value quarters, and use FbtAdvQ
        /// rather than the FBT_ prefix.
        /// </summary>
        public const string FbtTotAdvTxQ1 = "FbtAdvQ1";
        public const string FbtTotAdvTxQ2 = "FbtAdvQ2";
        public const string FbtTotAdvTxQ3 = "FbtAdvQ3";
        public const string FbtTotAdvTxQ4 = "FbtAdvQ4";
        public const string FbtTotAdvTxQ5 = "FbtAdvQ5";
        /// <summary>
        /// The 3CD totals share FBT_3CDTot_ with the suffixes PL, BS, RI, OH, Ded, Add, Net and
        /// Fbt.
        /// </summary>
        public const string FbtTot3CD_PL = "FBT_3CDTot_PL";
        public const string FbtTot3CD_BS = "FBT_3CDTot_BS";
        public const string FbtTot3CD_RI = "FBT_3CDTot_RI";
        public const string FbtTot3CD_OH = "FBT_3CDTot_OH";
        public const string FbtTot3CD_Ded = "FBT_3CDTot_Ded";
        public const string FbtTot3CD_Add = "FBT_3CDTot_Add";
        public const string FbtTot3CD_Net = "FBT_3CDTot_Net";
        public const string FbtTot3CD_Fbt = "FBT_3CDTot_Fbt";
        

        public const string FbtTaxPyblB4Int = "FBT_TaxPyblB4Int";
        /// <summary>
        /// The names end in Wj and Wk, but the keys end in upper-case WJ and WK.
        /// </summary>
        public const string FbtInt115Wj = "FBT_115WJ";
        public const string FbtInt115Wk = "FBT_115WK";
        public const string FbtTaxPyblB4Sa = "FBT_TaxPyblB4Sa";
        public const string FbtTotSaTxPd = "FBT_TotSaTxPd";
        public const string FbtTotAdvSa = "FBT_TotAdvSa";
        public const string FbtFnlTaxPybl = "FBT_FnlTaxPybl";
        public const string FbtFnlTaxRfnd = "FBT_FnlTaxRfndbl";
        public const string FbtFnlTaxPyRfnd = "FBT_FnlTaxPyRfnd";

        /// <summary>
        /// The name says IncSumAllClients but the value is PROCESS_ALL_CLIENTS.
        /// </summary>
        public const string rpSKyIncSumAllClients = "PROCESS_ALL_CLIENTS";
    }
}
