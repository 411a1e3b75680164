using System;

namespace cyraVel.Common
{
    public enum eNegativeStyle
    {
        Dash = 0,
        Bracket = 1,
        Minus = Dash
    }

    public enum eReportOutputFormat
    {
        Text = 0,
        ODT = 1,
        Excel_Csv = 2,
        Default = 3,
        PDF = 4,
        // Other names: plain text, and the office document that the ITax templates fill.
        Text_Plain = Text,
        Text_OpenOffice = ODT,
        ITax = ODT
    }

    /// <summary>
    /// Granted is 0, so an unset or default ePermission reads as Granted.
    /// </summary>
    public enum ePermission
    {
        Granted = 0,
        Denied = 1,
        Login = 2
    }

    public enum eZeroStyle
    {
        Blank = 0,
        Zero = 1,
        Dash = 2,
        Nil = 3,
        // Other names the reports use for the same styles.
        ZsBlank = Blank, ZsBlankAll = Blank, eBlank = Blank, empty = Blank,
        None = Zero, ZeroAsZero = Zero, ShowZero = Zero, NotZero = Zero, Trivial = Zero, Defined = Zero, DefinedIfCombined = Zero,
        DASHED = Dash, ZeroAsDash = Dash, zsDash = Dash,
        blank = Blank
    }

    [Flags]
    public enum eAccessMngmnt : long
    {
        /// <summary>
        /// Bits 0 to 3 are operations and the higher bits are areas. Bits 4 to 6, 13 to 17 and 22
        /// to 25 are unassigned.
        /// </summary>
        List = 1 << 0,
        Insert = 1 << 1,
        Update = 1 << 2,
        Delete = 1 << 3,

        Group = 1 << 7,
        Client = 1 << 8,
        GenInfo = 1 << 9,
        Partic = 1 << 10,
        BillCoMst = 1 << 11,
        UserPara = 1 << 12,

        BasicAnx = 1 << 18,
        Billing = 1 << 19,
        FaDataNtry = 1 << 20,
        SrvcTax = 1 << 21,

        AnnexReports = 1 << 26,
        MISReports = 1 << 27,

        OtherForms = 1 << 28,
        Challan = 1 << 29,
        /// <summary>
        /// 1 &lt;&lt; 30 is the highest shift that stays a positive int.
        /// </summary>
        OPFileMnt = 1 << 30,

        /// <summary>
        /// The 1L matters here. As int, 1 &lt;&lt; 31 is negative and sign-extends to every high
        /// bit when widened to long. 1 &lt;&lt; 32 on int shifts by 0 and yields 1, the same as
        /// List.
        /// </summary>
        BylRcptRepo = 1L << 31,
        FaRepo = 1L << 32

    }

    /// <summary>
    /// Values run 1 to 113 with no gaps up to LAST; the Library's names and then the reports' follow it. No member is 0, so default(eModules)
    /// matches no name.
    /// </summary>
    public enum eModules
    {
        ADM = 1, //var.clsGlobal.MFrmADM
        REF = 2, //var.clsGlobal.MFrmREF
        FNO = 3, //var.clsGlobal.MForNO

        MGrp = 4, //var.clsGlobal.MGroup
        MCly = 5, //var.clsGlobal.MClientMst
        MGi = 6, //var.clsGlobal.MSeventyOne
        MP = 7, //var.clsGlobal.MParticulars
        MAnx = 8, //var.clsGlobal.MAnnexures
        SAL = 9, //var.clsGlobal.SAL

        HpS = 10, //var.clsGlobal.HpS, HpSSubIHdsHrUIIC
        HpO = 11, //var.clsGlobal.HpO, HpOSubIHdsHrUIIC

        BP = 12, //var.clsGlobal.BP, BpLoadSubIHdsHr, ImpBP, ComputeBP
        BpSPF = 13, //var.clsGlobal.BpSPF
        BpURF = 14, //var.clsGlobal.BpURF
        BpSI = 15, //var.clsGlobal.BpSI
        BpPBD = 16, //var.clsGlobal.BpPBD
        BpPI = 17, //var.clsGlobal.BpPI
        CgCmn = 18, //var.clsGlobal.CgCmn
        CgLT = 19, //var.clsGlobal.CgLT
        CgXI = 20, //var.clsGlobal.CgXI
        CgST = 21, //var.clsGlobal.CgST
        CgDI = 22, //var.clsGlobal.CgDI
        CgCur = 23, //var.clsGlobal.CgCur
        CgNxt = 24, //var.clsGlobal.CgNxt
        IFOS = 25, //var.clsGlobal.OS
        ICX = 26, //var.clsGlobal.ICX
        XCT = 27, //var.clsGlobal.XCT
        D6A = 28, //var.clsGlobal.D6A
        TAX = 29, //var.clsGlobal.TAX
        ADV = 30, //var.clsGlobal.ADVTax
        ATC = 31, //var.clsGlobal.ATCDR
        CHL = 32, //var.clsGlobal.CHL
        AgrI = 33, //var.clsGlobal.AgrI
        AOP = 34, //var.clsGlobal.AOP
        MNR = 35, //var.clsGlobal.UAL
        UAL = 36, //var.clsGlobal.UAL
        S71 = 37, //var.clsGlobal.S71
        FBT = 38, //var.clsGlobal.FBT
        LDocA = 39, //var.clsGlobal.LDocA
        LXmtI = 40, //var.clsGlobal.LXmtI
        OTH = 41, //var.clsGlobal.Others
        REP = 42, //var.clsGlobal.MReport
        SofI = 43, //var.clsGlobal.SofI
        ReMIS = 44, //var.clsGlobal.RMIS
        ReISR = 45, //var.clsGlobal.RISR
        ReFI = 46, //var.clsGlobal.RFICS
        ReTDL = 47, //var.clsGlobal.RTDL
        ReBL = 48, //var.clsGlobal.RBL
        ReRFR = 49, //var.clsGlobal.RRFR
        ReRCL = 50, //var.clsGlobal.RRCL
        ReIRL = 51, //var.clsGlobal.RIRL
        ReChR = 52, //var.clsGlobal.RCR
        PDR = 53, //var.clsGlobal.PDR
        ReTSR = 54, //var.clsGlobal.RTSR
        R1 = 55, //var.clsGlobal.BFQR1
        Re1 = 56, //var.clsGlobal.BFQR01
        R2 = 57, //var.clsGlobal.BFQR2
        Re2 = 58, //var.clsGlobal.BFQR02
        R3 = 59, //var.clsGlobal.BFQR3
        Re3 = 60, //var.clsGlobal.BFQR03
        R3A = 61, //var.clsGlobal.BFQ3A
        R3B = 62, //var.clsGlobal.BFQ3B
        R2C = 63, //var.clsGlobal.BFQ2C
        R2D = 64, //var.clsGlobal.BFQ2D
        R2E = 65, //var.clsGlobal.BFQ2E
        ReOF = 66, //var.clsGlobal.RSOF
        LOG = 67, //var.clsGlobal.LOG
        UP = 68, //var.clsGlobal.UP
        IO = 69, //var.clsGlobal.IO
        OP = 70, //var.clsGlobal.MISC_OP
        MLG = 71, //var.clsGlobal.MISC_MLG
        LBG = 72, //var.clsGlobal.MISC_LBG
        Appt = 73, //var.clsGlobal.MISC_Appt
        LIB = 74, //var.clsGlobal.MISC_LIB
        StfM = 75, //var.clsGlobal.MISC_StfM
        BlByl = 76, //var.clsGlobal.BlByl
        BlBR = 77, //var.clsGlobal.BlBR
        BlPR = 78, //var.clsGlobal.BlPR
        BlFRL = 79, //var.clsGlobal.BlFRL
        BlNBL = 80, //var.clsGlobal.BlNBL
        BlB4C = 81, //var.clsGlobal.BlB4C
        BlRct = 82, //var.clsGlobal.BlRct
        BlRR = 83, //var.clsGlobal.BlRR
        BlAdj = 84, //var.clsGlobal.BlAdj
        BlCoM = 85, //var.clsGlobal.BlCoM
        BlBPM = 86, //var.clsGlobal.BlBPM
        BlCM = 87, //var.clsGlobal.BlCM
        BlSTB = 88, //var.clsGlobal.BlSTB
        BlSTR = 89, //var.clsGlobal.BlSTR
        STxM = 90, //var.clsGlobal.STxM
        STxC = 91,
        STxR = 92, //var.clsGlobal.STxR

        FaMG = 93, //var.clsGlobal.FaMg
        FaMA = 94, //var.clsGlobal.FaMa
        FaMN = 95, //var.clsGlobal.FaMn

        FaCG = 96, //var.clsGlobal.FaCG
        FaCA = 97, //var.clsGlobal.FaCA

        FaVR = 98, //var.clsGlobal.FaVR
        FaCM = 99, //var.clsGlobal.FaCM
        FaBR = 100, //var.clsGlobal.FaBR
        FaTB = 101, //var.clsGlobal.FaRptTB
        FaPL = 102, //var.clsGlobal.FaRptPL
        FaBS = 103, //var.clsGlobal.FaRptBS
        FaGL = 104, //var.clsGlobal.FaRptGL
        FaAS = 105, //var.clsGlobal.FaRptAS

        FaCCS = 106, //var.clsGlobal.FaCS

        FaSFA = 107, //var.clsGlobal.FaSFA
        FaDPR = 108, //var.clsGlobal.FaDPR

        CLK = 109, //var.clsGlobal.MISC_CLK
        CCC = 110, //var.clsGlobal.CCC

        MGR = 111, //var.clsGlobal.MISC_MGR
        ALL = 112, //var.clsGlobal.ALL
        LAST = 113,

        // The modules the enterprise client locks as it opens each menu's screen or report.
        MstGroup, MstCly, MstCly_Info, MstPrtc, MstAnxNotes, MstStaff_Clies,
        Anx_Salary, Anx_Bp, Anx_BpSpecI, Anx_BpPtnrBenf, Anx_BpSpf, Anx_BpUrf, Anx_BpPi,
        Anx_Cg_Curr, Anx_Cg_DmdIncm, Anx_Cg_Next, Anx_Ifos, Anx_Duc6A, Anx_UnAbsLoss, Anx_TaxPdAST,
        Anx_Minor, Anx_Xmpt, Anx_Xmpt_11, Anx_AopAgri, Anx_ChllnNtry, Anx_DocXmptList, Anx_AdvTxCal,
        Anx_TdsSal, Anx_CoDstrbtdProfit, Anx_ItFa, Anx_FringeBTax, Fbt_ChllnNtry, FBT_RetFylgReg,
        Rep_Sofi, Rep_Oth_Forms, Rep_Cly_Info, Rep_Fe1, Rep_Fe2, Rep_Fe3, Rep_Fe4, Rep_Fe5, Rep_Fe6,
        Rep_Fe7, Rep_Fe8, Rep_F_Anx,
        Utl_Appntmt, Utl_Library, Utl_InOut, Utl_OpMntnc, Utl_MailLblEml, Utl_PickClient,
        Bil_Bill, Bil_Rcpt, Bil_BillRcptAdj, Bil_MstParticulars, Bil_MstCategory, Bil_MstCompany,
        Bil_BillRegistr, Bil_PndgBillRegstr, Bil_PmntRmndr, Bil_ClyNotBilled, Bil_BillCateg,
        Bil_BillServiceTax, Bil_RcptRegistr, Bil_ShrCollected,
        FaClyGrp, FaClyAccs, FaClyTrans, FaClyDprcn, FaClyMisc, FaClyBnkReco, FaMstGrp, FaMstAccs,
        FaMstNarr, FaRepTrialBal, FaRepPL, FaRepBalSheet, FaRepGenLedgr, FaRepCstCntrSmmry,
        FaRepAccSmmry, FaRepStFrmng,
        SrvcTaxChln, SrvcTaxMst, SrvcTaxRet, AdminMigr, Tds_DdtrMst, Tds_PtyMst,

        // Names the Library gives its notes, annexures and locks; they follow LAST.
        Salary, CorpHP, CorpBP, Anx_Spf, Anx_Urf, ANX_CG_STCG, ANX_CG_LTCG, ANX_CG_SI, ANX_CG_SPCL,
        ITR1, ITR2, ITR5, ITR6, MISC_PARAMETERS, Reports,
        Module_Income, Module_Documents, Module_Exemption, Module_Issues, Module_D6aNotes,
        NAME_TEA, NAME_COF, NAME_RU, NAME_RU_HP, NAME_SB, NAME_NSC, NAME_STAX, NAME_LTAX, NAME_BELILIEV,
        Bp_Incms_Cg_Ltcg_New, Bp_Incms_Cg_XmptIn_New, Bp_Dtls_44As_New,
        uCHTTPM, uCWKEP, uCTTTPP, uCqr, uCDBE17,

        // The house property screens the client opens (FrmAnxHp): self-occupied and other.
        Anx_HpSop, Anx_HpOhp,

        // The names the reports use, after LAST. Each name that GeneralReportManager hands the
        // options form, or an options class reports as its module, is another name of the one
        // the options form reads.
        ABSTRACT_OF_INCOME,
        AFS,
        AgrAop,
        Agricultural,
        AOPForms,
        AstDprn,
        BDayListMisRep,
        BNPForms,
        Bp,
        BP_PI,
        BP_Tds,
        BP_Xm11,
        BpSplFinc,
        CapitalGain,
        CapitalGains,
        catgryListRep,
        CgDeemIncm,
        CgShortTerm,
        CgSt,
        Challan,
        ChallanReg,
        DEEMED_INCOME,
        EmailAllIncomeTaxDepartment,
        FBTax,
        FbTax,
        FileNdxMisRep,
        GeneralBpPi,
        GeneralBpUrf,
        HpOth,
        HpSop,
        IfosRpt,
        IncmGain71,
        InOut,
        InOut_Rep,
        ITR2C,
        ITR2D,
        ITR2E,
        ITR3,
        ITR3A,
        ITR3B,
        ITR4,
        ITRe1,
        ITRe2,
        ITRe3,
        kFindMisRep,
        kNone,
        kPreDefinedReport,
        kRepIncomSum,
        Labelg,
        LabellingRep,
        MailingLblMisRep,
        Mis,
        misQtrRepRegOnly,
        Mo_Data_ClyAll,
        Mo_XPgr_BDays,
        mUnknown,
        NBHp,
        NBOth,
        OTHERREPORTS,
        OthForms,
        OutCompSheet,
        OutCompSheet_S9,
        PartForms,
        RefndLstMisRep,
        RetForm_Part2B,
        RetFylgMisRep,
        Returns,
        RO_ReturnF1,
        RO_ReturnF1E,
        RO_ReturnF2,
        RO_ReturnF2D,
        RO_ReturnF2E,
        RO_ReturnF2e,
        RO_ReturnF2E2,
        RO_ReturnF3,
        RO_ReturnF3A,
        RO_ReturnF3B,
        RO_ReturnF3e,
        RO_SrvcTxRet,
        SelfOccupied,
        ServiceTaxChallan,
        STaxReturn,
        STxChallan,
        SummeryPage,
        TaxationForm26D6a,
        TdsRpt,
        TeleDirectoryList,
        TeleListMisRep,
        TimeSheetRep,
        TotalIncomeSummary,
        UaLoss,
        UsageRemitForm,
        Xmpt11Rpt,
        XMPTINCM,
        XmptRpt,
        zMisFileIndx,
        zUalowLss,
        BDayList = BDayListMisRep,
        CategoryList = catgryListRep,
        FileIndex = FileNdxMisRep,
        Labelling = LabellingRep,
        Mailing = MailingLblMisRep,
        Mo_XPgr_Misc = RetFylgMisRep,
        PymntChlnReg = ChallanReg,
        RefundList = RefndLstMisRep,
        RetFlngReg = RetFylgMisRep,
        Session = TimeSheetRep,
        SessionsMenu = TimeSheetRep,
        TaxationForm26QChallan = ChallanReg,
        TelephoneDir = TeleListMisRep,
        // The capital gains and speculation reports' names of the modes iCGMode.GetCgMode reads;
        // the long-term reports' gains are indexed as CGainColl does in OutCompSheet_S112.
        CgLongTerm = Bp_Incms_Cg_Ltcg_New, CgLt = Bp_Incms_Cg_Ltcg_New, OutCompSheet_S112 = Bp_Incms_Cg_Ltcg_New,
        CgExmptnIncm = Bp_Incms_Cg_XmptIn_New, CgXi = Bp_Incms_Cg_XmptIn_New,
        SpeIncome = Bp_Dtls_44As_New, BpSi = Bp_Dtls_44As_New,
        // The billing reports: the names the billing report manager hands the options form and
        // the options classes report as their module, each another name of the form's own.
        ReportsBillg_Bill = BlByl, BILLING_01 = BlByl, BillgModule = BlByl,
        ReportsBillg_ProvForms = BlRct,
        ReportsBillg_BillReg = BlBR, BILL_REGISTER = BlBR, Bilg_Byl = BlBR,
        ReportsBillg_PndgReg = BlPR, PENDING_BILLS_REG = BlPR, BILLING_11 = BlPR,
        ReportsBillg_RmndrLttr = BlFRL, PYMNT_REMINDER = BlFRL,
        ReportsBillg_ClyNotByld = BlNBL, CLIENT_NOT_BILLED = BlNBL, BilgGrps = BlNBL,
        ReportsBillg_ByldCategory = BlB4C, BILL_4_CATEG = BlB4C,
        ReportsBillg_RcptReg = BlRR, RCPT_REGISTER = BlRR, RegRcpt = BlRR,
        ReportsBillg_RctAdj = BlAdj, BYLRCPT_ADJUST = BlAdj,
        ReportsBillg_SrvcChgd = BlSTB, SRVC_TX_CHARGE = BlSTB, BILLING_21 = BlSTB,
        ReportsBillg_SrvcChgdRqd = BlSTR, SRVC_TX_COLLCtd = BlSTR, STRep = BlSTR,
    }

    /// <summary>
    /// These bit values differ from LicenseModule (Billing is 1 &lt;&lt; 12 there, Bylg is 1
    /// &lt;&lt; 4 here), so the two do not convert into each other. This enum has no [Flags], so
    /// ToString on a combination prints the number.
    /// </summary>
    public enum eLicenseModules
    {
        //ITReturns Licence Module List
        //module id for OtherForms
        OthrForms = 1 << 0,
        CHLN = 1 << 1,
        ITReturns = 1 << 2,
        TBC = 1 << 3,
        //Billing

        //module id for Billing
        Bylg = 1 << 4,
        //module id for BillingWith MultiCompany
        BylgMultiCo = 1 << 5,
        //module id for Billing2FinancialAccounting
        Bylg2FA = 1 << 6,
        //module id for ServiceTax        
        SrvcTax = 1 << 7,
        //module id for TDEStatements
        ETds = 1 << 8,
        //module id for LicenseCopyCheck
        LCNS_COPY = 1 << 9,
    }



    /// <summary>
    /// These are plain int constants starting at 1, so 0 matches neither mode.
    /// </summary>
    public static class iYearMode
    {
         public const int Current = 1;
         public const int Next = 2;
    }

    
    /// <summary>
    /// Both methods start at 1, so 0 matches neither.
    /// </summary>
    public static class iDprMethod
    {
        public const int StraightLine = 1;
        public const int WrittenDnVal = 2;
    }
}
