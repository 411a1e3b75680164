/*
 * Builds a fixed catalogue of Parameter rows for income, deduction, tax-paid, challan, service
 * tax, TDS, user option, FBT, financial-statement and form entries, and names the codes other code
 * uses to find them. The static constructor creates every row once, in a set order, and MasterData
 * hands out the resulting array. Each row pairs a display code (P_Code) with a lookup code
 * (P_Fix_Cd). It also carries a status filter, editing flags and P_Option_Desc text that marks it
 * as a data-grid row, a property-grid row or a sub-parameter field. SetAmounts writes totals onto
 * rows by P_Fix_Cd, and each change to a row's amount raises P_AmountChanged.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Reflection.Emit;

using abstraction.tattva; using abstraction.tattva.winforms; using abstraction.tattva.sql;
using abstraction.tattva.sql.mysql5;

using cyraVel.Common;

namespace cyraVel.Library
{
    /// <summary>
    /// Serializable covers every instance field below, including amounts and counters. MysqlTable
    /// ties the type to cs0607 and DatabaseEngine.INNODB. Of the members, only P_Code, P_Fix_Cd and
    /// P_Amount carry further Mysql or Data markings.
    /// </summary>
    [Serializable]
    [MysqlTable(typeof(cs0607), DatabaseEngine.INNODB)]
    public class Parameter : iParameterObject
    {
        /// <summary>
        /// Matches the P_Code of the allowance rows built below ("01Al01" to "01Al09") and of their
        /// child rows such as "01Al0101". It does not match their P_Fix_Cd values, which begin with
        /// "01_Mn" instead, so code that filters by prefix must pick the field that goes with this
        /// constant.
        /// </summary>
        public const string pcSalAllcPrefix = "01Al";
        /// <summary>
        /// Plays the same role for perquisites: the P_Codes "01Pq01" to "01Pq06" and children like
        /// "01Pq0101" start with it. Their P_Fix_Cd values start with "01Prk" instead.
        /// </summary>
        public const string pcSalPrqPrefix = "01Pq";

        /// <summary>
        /// Every allowance lookup code below starts with this text, including "01_Mn_DrnsAllwc" and
        /// PrmSalOthers ("01_MnOthers"), so a StartsWith test against P_Fix_Cd selects the whole
        /// allowance group.
        /// </summary>
        public const string PrmSalMnOthrPrefix = "01_Mn";   //1.1 'Other Allowances'
        /// <summary>
        /// Prefix shared by every PrmSalPrq* lookup code, from "01PrkRFQ" to "01PrkOthers"; the
        /// same rows' P_Codes use "01Pq".
        /// </summary>
        public const string PrmSalPqOthrPrefix = "01Prk";   //1.2 'Perquisites'
        /// <summary>
        /// Prefix of PrmSalDdnOthr only; the deductions row that carries it has P_Code "01Dn01",
        /// which starts with neither this text nor the other salary P_Code prefixes.
        /// </summary>
        public const string PrmSalDdnOthrPrefix = "01Ddn";  //1.2 ' -Deductions'

        /// <summary>
        /// P_Fix_Cd of the salary "Deductions" row, which is edited through the "dg;dt2" data-grid
        /// configuration and has P_Edit_Amt "N", so its amount is read-only in AmountIsReadonly.
        /// </summary>
        public const string PrmSalDdnOthr  = "01DdnOthers";

        /// <summary>
        /// Lookup code of the HRA row, whose P_Option_Desc starts with "prm" and so makes it a
        /// property-grid row. Its children "01Al0101", "01Al0103", "01Al0104" and the
        /// SalaryHra.PrmHraCity object are added right after it.
        /// </summary>
        public const string PrmSalHra = "01_Mn_HRA";
        /// <summary>
        /// Lookup code of the gratuity row; five children "01Al0201" to "01Al0205" follow it in the
        /// list, each one naming its own field (Int_1, Int_2, Amt2, Amt3, Int_3) in its option
        /// text.
        /// </summary>
        public const string PrmSalGrat = "01_Mn_Gratuity";
        /// <summary>
        /// Used by "01Al03", whose two children ask a Yes/No question and an earlier amount through
        /// fields Int_1 and Amt2.
        /// </summary>
        public const string PrmSalVolRet = "01_Mn_VolRtrmnt";
        /// <summary>
        /// Used by "01Al04"; its first child's choice text "0|1|2;|After|Before" lists values and
        /// labels of equal length, three each.
        /// </summary>
        public const string PrmSalLvEncash = "01_Mn_LvEncshmnt";
        public const string PrmSalCmmtdPnsn = "01_Mn_CmmtdPnsn";
        public const string PrmSalRtrnchmt = "01_Mn_Rtrncmnt";
        /// <summary>
        /// Used by "01Al05", a property-grid row whose description text holds an empty "(Excess
        /// Amount = )" note after the fields "Amt1" and "V".
        /// </summary>
        public const string PrmSalConvAllc = "01_Mn_ConvncAllwc";
        /// <summary>
        /// "01_MnOthers" has no underscore after "01_Mn", unlike its siblings, yet still starts
        /// with PrmSalMnOthrPrefix; its row is a "dg;dt2" data grid.
        /// </summary>
        public const string PrmSalOthers = "01_MnOthers";

        /// <summary>
        /// Rent-free quarters row: its option text "prm;;;..." is a property grid whose second
        /// field is empty, and five children "01Pq0101" to "01Pq0105" follow it.
        /// </summary>
        public const string PrmSalPrqRfq = "01PrkRFQ";
        public const string PrmSalPrqCra = "01PrkCRA";
        /// <summary>
        /// Educational facilities row; its P_Option_Desc is exactly PropertyGridPrefix, so
        /// splitting on ';' yields one field and DataGridConfig returns null for it.
        /// </summary>
        public const string PrmSalPrqEduF = "01PrkEF";
        public const string PrmSalPrqMCar = "01PrkMC";
        /// <summary>
        /// Medical reimbursement row: option text "1;Amt1" has only two fields and begins with
        /// neither "dg" nor "prm", so it is neither grid kind.
        /// </summary>
        public const string PrmSalPrqMedReImb = "01PrkMedReImb";
        public const string PrmSalPrqOthers = "01PrkOthers";

        /// <summary>
        /// "02S1" starts both the P_Codes "02S101"/"02S102" and the lookup codes
        /// "02S1_IntBC"/"02S1_Others", so a test on this prefix matches either field.
        /// </summary>
        public const string PrmSopPrefix = "02S1"; //2.1 'Self Occupied House'
        /// <summary>
        /// Row "02S101" carries P_Acc_Option text and one child "02S10101" with DgvcWidth 435 and
        /// field "O_Amt2".
        /// </summary>
        public const string pfcSopDedIntBC = "02S1_IntBC";  //2.2.1 'Intrs.on Bor.Cptl.'
        public const string pfcSopDedOther = "02S1_Others"; //2.2.30 'Other Deductions'

        /// <summary>
        /// Same double use as PrmSopPrefix: "02O1" starts P_Codes "02O101"/"02O102" and lookup
        /// codes "02O1_IntBC"/"02O1_Others".
        /// </summary>
        public const string PrmOhpPrefix = "02O1"; //2.3 'Other House Property'
        public const string pfcOhpDedIntBC = "02O1_IntBC"; //2.4.1 'Intrs.on Bor.Cptl.'
        public const string pfcOhpDedOther = "02O1_Others"; //2.4.29 'Other Deductions'

        /// <summary>
        /// Starts both the P_Codes "0302ICS01" to "0302ICS07" and lookup codes such as
        /// "0302IcsDiv"; only the case of "ICS"/"Ics" differs, which matters for ordinal
        /// comparisons.
        /// </summary>
        public const string PrmBpIcsPrefix = "0302"; // 3.2 'I.C.S.'
        public const string PrmBpDcsPrefix = "0303"; // 3.3 'D.C.S.'
        /// <summary>
        /// Lookup code of the "0302ICS07" data-grid row, the only ICS row with P_Edit_Amt "N"; the
        /// six rows before it have "Y" and no option text.
        /// </summary>
        public const string PrmBpIcsOthers = "0302IcsOthers"; //3.2.07 < Other Items received during the Year >

        /// <summary>
        /// Lookup code of "0303DCS09", whose P_Sections text is "43B" and whose option text
        /// "dg;dt2" makes it a data-grid row.
        /// </summary>
        public const string PrmBpDcs43B = "0303_43B";             //3.3.09 <other items deductible on actual payment >
        /// <summary>
        /// Lookup code of "0303DCS10", an editable row with no option text and an account-option
        /// label.
        /// </summary>
        public const string pfcBpDcsDprctn = "0303DcsDpr"; //3.3.10  'Depreciation'
        /// <summary>
        /// Lookup code of "0303DCS16", the last DCS row and a "dg;dt2" data grid.
        /// </summary>
        public const string PrmBpDcsOthers = "0303_Others";   //3.3.16 <other expenditure incurred during the Year >

        /// <summary>
        /// Rows "0304Expns" and "0305Incm" give P_Edit_Amt "N" and P_Option_Desc "N".
        /// AmountIsReadonly is therefore true, and the lone "N" begins with neither grid prefix.
        /// </summary>
        public const string PrmBpExpns = "0304_Expenses";   //3.4 'Less : Expenses'
        public const string PrmBpIncms = "0305_Incomes";    //3.5 'Add : Incomes'

        /// <summary>
        /// The six codes from here down pair an addition row with a deduction row
        /// ("0306Add"/"0307Ded" and so on); each of those rows is read-only through P_Edit_Amt "N".
        /// </summary>
        public const string PrmBpAddAD = "0306_Addn44AD";
        public const string PrmBpDedAD = "0307_Dedn44AD";
        public const string PrmBpAddAE = "0308_Addn44AE";
        public const string PrmBpDedAE = "0309_Dedn44AE";
        public const string PrmBpAddAF = "0310_Addn44AF";
        public const string PrmBpDedAF = "0311_Dedn44AF";

        /// <summary>
        /// Used by "0312Add"/"0313Ded", which follow the same read-only "N" pattern as the
        /// 44AD/AE/AF pairs.
        /// </summary>
        public const string PrmBpAddBukP = "0312_AddnBukProp";
        public const string PrmBpDedBukP = "0313_DednBukProp";

        /// <summary>
        /// Lookup code of "0303DCS03", a property-grid row whose four children have DgvcWidth 120,
        /// 117, 120 and 120, summing to 477.
        /// </summary>
        public const string pfcBpDcs_35D = "0303_35D";  //3.3.3 'Amrtstn.of Prlmry.Exps'

        /// <summary>
        /// "03SPF_DEDN" is upper-case while PrmSpfXmpt10_2A is "03Spf_10_2A", so a case-sensitive
        /// prefix of "03SPF" matches only this one.
        /// </summary>
        public const string PrmSpfDedn = "03SPF_DEDN";
        public const string PrmSpfXmpt10_2A = "03Spf_10_2A";
        /// <summary>
        /// Lookup code of row "03Urf02"; like PrmSpfDedn it is built with every editing field null,
        /// so its amount is read-only.
        /// </summary>
        public const string PrmUrfDedn = "03URF_DEDN";

        /// <summary>
        /// Starts the P_Codes "04LD01" to "04LD09" only; those rows' lookup codes start with "LT-"
        /// instead.
        /// </summary>
        public const string PrmCgLtDedPrefix = "04LD";    //5.4 'LTCG.DEDUCTNS.'

        /// <summary>
        /// Lookup code of row "04ST1"; "04STCG_CmnExp" of row "04ST2" also starts with this text,
        /// so a StartsWith test on it selects both rows.
        /// </summary>
        public const string pfcCgST = "04STCG";   //5 short term cg income  ... as l-o-f : [tot-stcg=rcpts-cost] transferred to [profit-} calcltrs 
        /// <summary>
        /// Lookup code of "04LT1". It is also the start of PrmCgLTXmpt ("04LTCG_Xmpt"), so a
        /// StartsWith match on "04LTCG" covers both.
        /// </summary>
        public const string pfcCgLT = "04LTCG";   //6 long term  cg income  ... as l-o-f : [tot-ltcg=rcpts-idx_cost-ltcg_xmpt]              "  
        public const string pfcCgLTXmpt = "04LTCG_Xmpt";  //added on 13 May, 2005

        /// <summary>
        /// Starts most IFOS lookup codes and the P_Codes "05101" to "05129". PrmIfosVc12 and
        /// PrmIfosVccTrust begin "05V" and do not match it.
        /// </summary>
        public const string pcIfosPrefix = "051";  //7.1 - 7.8
        // will be used to add Deduction for Expenses in Some of the Parameters
        public const string PrmIfosLotry = "051Lotry";    //7.1 'Lottery'
        /// <summary>
        /// Row "05102" with this code is editable (P_Edit_Amt "Y") and has no option text, like the
        /// lottery row before it.
        /// </summary>
        public const string PrmIfosHorse = "051HRace";    //7.2 'Horse Race'
        public const string PrmIfosDebInt = "051DebInt";  //7.3 'Debenture Intns'
        public const string PrmIfosSecInt = "051SecInt";  //7.4 'Sec Intn'
        public const string PrmIfosFdInt = "051FDInt";    //7.5 'FD with Co. Intn'
        public const string PrmIfosLoanInt = "051LoanInt"; //7.6 'Loan Intn'
        public const string PrmIfosNscEncshd = "051NscEnc"; //7.9 'NSC.Encashd'
        public const string PrmIfosNscAcc = "051NscAcc";    //7.10 'NSC.Accrd'
        /// <summary>
        /// Row "05107" is a property grid whose children "0510701" and "0510702" name fields Os_Qty
        /// and Os_Tds; their labels end with a non-breaking space before "?".
        /// </summary>
        public const string PrmIfosLic = "051Lic";    //7.12 'LIC'
        public const string PrmIfosUtiMf = "051UtiMF";//7.13 'UTI/MF'
        public const string PrmIfosFmlyPnsn = "051FPnsn"; //7.15 'Family Pensn'
        public const string PrmIfosGiftTax = "051Gift56_2v";

        /// <summary>
        /// Unlike the other IFOS codes this begins "05V", so it is outside pcIfosPrefix; its row
        /// also carries P_Status "GDEW".
        /// </summary>
        public const string PrmIfosVc12 = "05VolCon12";
        public const string PrmIfosVccTrust = "05VcCorpusTrust";
        public const string PrmIfosGovtSec = "051GovtSec";
        public const string PrmIfosBnkInt = "051BnkInt";
        public const string PrmIfosInfraB = "051InfraB";
        public const string PrmIfosHsgFinInt = "051HsgFinInt";
        /// <summary>
        /// Two deposit-interest rows use this and pfcIfosIntHsgBDeposit; both are editable with no
        /// option text and no account-option label.
        /// </summary>
        public const string pfcIfosIntFinCoDeposit = "051DepFH";
        public const string pfcIfosIntHsgBDeposit = "051DepHB";
        public const string pfcIfosOthrInt = "051OthrInt";
        public const string pfcIfosDivNotXmptd = "051DivNotXmptd";
        public const string pfcIfosRentalIncm = "051RentalIncm";
        public const string pfcIfosDprctn = "051Dprctn";

        /// <summary>
        /// Lookup code of "05129", a "dg;dt4" data grid built with ParticColumn true.
        /// </summary>
        public const string PrmIfosOthers = "051Others";    //7.19 'Others'

        /// <summary>
        /// Starts with "052", not "051", so interest paid falls outside pcIfosPrefix; its row has
        /// P_Sections "INT".
        /// </summary>
        public const string PrmIfosIntPd = "052IntPd";    //7.24 'Intrs.Pd.'

        /// <summary>
        /// Starts with "053"; its row "05301" has P_Sections "EXP" and read-only amount through
        /// P_Edit_Amt "N".
        /// </summary>
        public const string PrmIfosExpI = "053ExpI";    //7.25 'Expns.Incl'

        // modified charactor Prefix 'D' to '6' on 24 Jun, 2005
        public const string pfDed6aPrefix = "06";  //8.1.1 - 8.29.1

        /// <summary>
        /// Along with pfDed6aPrefix ("06") above, this splits the deduction rows: codes starting
        /// "061" cover P_Codes "06101" to "06114" and the "061_80c..." lookup codes. The "062"
        /// codes below cover the rest, and both start with "06".
        /// </summary>
        public const string PrmD6a_80cPrefix = "061";
        /// <summary>
        /// No row built here uses "061_80C"; the 80C rows use the longer "061_80c..." codes, which
        /// differ in case after "061_80".
        /// </summary>
        public const string PrmD6a_80C = "061_80C";  //8.1.1 'Contrbns.u/s 80C'
        public const string PrmD6a_80c_Lip= "061_80cLIP";  //8.1.1.01 'LIP.Premiums.'
        public const string PrmD6a_80c_Ppf = "061_80cPPF";  //8.1.1.03 'PPF.Pymts.'
        public const string PrmD6a_80c_Infra = "061_80cISB";    //8.1.1.04 'ISBs issue..Infrstrctr...'
        public const string PrmD6a_80c_NscIntAcc = "061_80cANSC";    //8.1.1.12 'Intrs.Acrd.on..NSC-VIII.'
        /// <summary>
        /// Lookup code of "06114", a "dg;dt2" data grid with P_Sections "80C".
        /// </summary>
        public const string PrmD6a_80c_Others = "061_80cOTHRS";//8.1.1.51 'Others'

        /// <summary>
        /// Starts the P_Codes "06202" to "06225" and every "062_..." lookup code from 80CCC to
        /// 80IC.
        /// </summary>
        public const string PrmD6aPrefix = "062";

        public const string PrmD6a_80CCC = "062_80CCC";  //8.1.2 'Cntrbn.u/s 80CCC'
        public const string PrmD6a_80CCD = "062_80CCD";  //8.1.3 'Cntrbn.u/s 80CCD'

        /// <summary>
        /// Row "06204" is a property grid ("prm;D_Amt1;V") with P_Status "HNI" and one child
        /// "0620401" of width 477.
        /// </summary>
        public const string PrmD6a_80D = "062_80D";//8.1.4 'Ded.u/s 80D'

        public const string PrmD6a_80DD = "062_80DD";    //8.1.5 'Ded.u/s 80DD'
        public const string PrmD6a_80DDB = "062_80DDB";  //8.1.6 'Ded.u/s 80DDB'
        public const string PrmD6a_80E = "062_80E";  //8.1.7 'Ded.u/s 80E'

        /// <summary>
        /// No row uses "062_80G" itself, but it starts "062_80G1", "062_80G2", "062_80G3" and also
        /// "062_80GG..." codes, so a StartsWith test on it selects all of them.
        /// </summary>
        public const string PrmD6a_80G = "062_80G"; //8.1.8.1 'Ded.u/s 80G'
        public const string PrmD6a_80G1 = "062_80G1"; //8.1.8.2 'Amt_Qtfyng_Don_50%'
        public const string PrmD6a_80G2 = "062_80G2"; //8.1.8.3 'Wtot_QfyngAmtLmt_Don_50%'
        public const string PrmD6a_80G3 = "062_80G3"; //8.1.8.4 'Don.100%.u/s.80G'

        /// <summary>
        /// "062_80GG" is itself a prefix of "062_80GGA", "062_80GGB" and "062_80GGC", so prefix
        /// matching on it would take in four rows.
        /// </summary>
        public const string PrmD6a_80GG = "062_80GG";    //8.1.9.01 'Ded.u/s 80GG'

        public const string PrmD6a_80GGA = "062_80GGA";    //8.1.9.03 'Ded.u/s 80GGA'
        public const string PrmD6a_80GGB = "062_80GGB";    //8.1.9.04 'Ded.u/s 80GGB'
        public const string PrmD6a_80GGC = "062_80GGC";    //8.1.9.05 'Ded.u/s 80GGC'

        /// <summary>
        /// Row "06215" has P_Status "ACHNIBPLTGDEW" and one child asking a rate in field D_Amt2.
        /// </summary>
        public const string PrmD6a_80IA = "062_80IA";  //8.1.10 'Gain.u/s 80IA'

        public const string PrmD6a_80IB = "062_80IB";  //8.1.11 'Gain.u/s 80IB'
        public const string PrmD6a_80IC = "062_80IC";    //8.1.12 'Gain.u/s 80IC'

        public const string PrmD6a_80JJA = "062_80JJA";    //8.1.13 'Ded.u/s 80JJA'
        public const string PrmD6a_80JJAA = "062_80JJAA";  //8.1.14 'Ded.u/s 80JJAA'

        public const string PrmD6a_80LA = "062_80LA";  //8.1.15 'Ded.u/s 80LA'

        /// <summary>
        /// Row "06220" sets CodeForIT to an empty string, the same value the field starts with.
        /// </summary>
        public const string PrmD6a_80P = "062_80P";  //8.1.16 'Ded u/s 80P'

        public const string PrmD6a_80QQB = "062_80QQB";    //8.1.17 'Ded.u/s 80QQB'

        public const string PrmD6a_80RRB = "062_80RRB";    //8.1.18 'Ded.u/s 80RRB'

        public const string PrmD6a_80U = "062_80U";    //8.1.19 'Ded.u/s 80U'

        /// <summary>
        /// Row "06224" sets no CodeForIT, so its value stays the empty default.
        /// </summary>
        public const string PrmD6a_88E = "062_88E"; //8.1.20 'Ded.u/s 88E'

        /// <summary>
        /// Starts the Relief row's P_Code "06501" and lookup code "065_89Rlf"; both start with "06"
        /// too.
        /// </summary>
        public const string PrmD6a89Prefix = "065";   //Relief u/s 89[1]
        public const string PrmD6a89 = "065_89Rlf";    //8.5.01 'Relief'

        /// <summary>
        /// Starts the P_Codes "07101" to "07111" and every PrmMinor* lookup code.
        /// </summary>
        public const string PrmMinorPrefix = "071";

        public const string PrmMinorSop = "071_SOP";  //9.01 'Minor-S O P'
        public const string PrmMinorOhp = "071_OHP";  //9.02 'Minor-S O P'
        public const string PrmMinorBp = "071_BP";    //9.03 'Minor-B & P'
        public const string PrmMinorSpf = "071_SP";   //9.04 'Minor-Spf'
        public const string PrmMinorSpec = "071_SI";  //9.05 'Minor-SI'
        public const string PrmMinorSt10 = "071_STG10";   //9.06 'Minor-ST-10%'
        /// <summary>
        /// "071_STG" is a prefix of PrmMinorSt10 ("071_STG10"), so a StartsWith test on this code
        /// also matches the 10% row.
        /// </summary>
        public const string PrmMinorSt20 = "071_STG";   //9.07 'Minor-ST-20%'
        public const string PrmMinorLt10 = "071_LTG10";   //9.09 'Minor-LT-10%'
        public const string PrmMinorLt20 = "071_LTG20";   //9.10 'Minor-LT-20%'
        public const string PrmMinorIfos = "071_IFOS";   //9.12 'Minor-IFOS'
        public const string PrmMinorD6a = "071_VIA";   //9.13 'Minor-D6A'

        /// <summary>
        /// Matches the P_Codes "07201" to "07220" only; the exempt-income lookup codes below begin
        /// with "Xi" instead.
        /// </summary>
        public const string PrmXmptIPrefix = "072";
        public const string pfcXmptIPpfInt = "Xi01PPFInt"; //10.01 'PPF.Intrs.u/s 10(11)
        public const string pfcXmptIOthrInt = "XiOthrInt"; //10.05 'Othr.Intereest'
        public const string pfcXmptIDivIncm = "Xi02DivIncm";   //10.02  'Divdn.fm Indn Co.'
        public const string pfcXmptIOthers = "Xi19Others";  //10.19 'Others'

        /// <summary>
        /// Starts the P_Codes "073101" to "073106" and the "073_..." lookup codes.
        /// </summary>
        public const string PrmXmpt11Prefix = "073";
        public const string PrmXmpt11AmtSpent = "073_AS_CT";   //11.2 'Amt spnt for Charitable Trusts'
        public const string PrmXmpt11AmtDmdSpent = "073_ADS_EYr";   //11.3 'Amt deemd 2b spnt in earl. Yr'
        public const string PrmXmpt11Others = "073_Others";   //11.6 <Others>

        /// <summary>
        /// Both this and PrmAopIncm begin with "074_", and their rows "07401"/"07402" are read-only
        /// through P_Edit_Amt "N".
        /// </summary>
        public const string PrmAgrIncm = "074_AgrIncm";  //Agriculture Income

        public const string PrmAopIncm = "074_AopIncm";  //Share of Firms/Aop

        /// <summary>
        /// Starts both the P_Codes "ATC01" to "ATC20" and the "ATC_..." lookup codes of the
        /// advance-tax rows.
        /// </summary>
        public const string PrmAdvTxCalPrefix = "ATC";
#region    TaxesPaid
        /// <summary>
        /// "08" starts the TDS ("081"), advance tax ("082"), self-assessment ("083"), 234 interest
        /// ("084") and prepared-by ("085") prefixes below.
        /// </summary>
        public const string PrmTxAstPrefix = "08";    //12 — TAXES PAID  ;; suffix added after this prefix in [0x01x]

        /// <summary>
        /// Starts P_Codes "08101" to "08121" and lookup codes such as "081_Salary" and
        /// "081_051DebInt".
        /// </summary>
        public const string PrmTxTdsPrefix = "081";  //12.1  T.D.S.

#region " *** TDS-OTHERS *** "

        /// <summary>
        /// Used by row "08118"; like the other TDS rows it has null editing fields, so its amount
        /// is read-only.
        /// </summary>
        public const string PrmTxTdsSal = "081_Salary";   //12.1.1 TDS FROM [SALARIES]

        public const string PrmTxTdsHpO = "081_HPO";  //12.1.2 TDS ON [HP-OTHRS.]

        public const string PrmTxTdsBp = "081_BP";    //12.1.3 TDS-B&P

        public const string PrmTxTdsOthers = "081_Others"; //12.1.4 TDS-OTHERS

#endregion

        /// <summary>
        /// Starts P_Code "08201" and lookup code "082_AdvTax".
        /// </summary>
        public const string PrmTxAdvPrefix = "082";   //12.2 — ADVANCE TAX PAID
        public const string PrmTxAdv = "082_AdvTax";

        public const string PrmTxSaPrefix = "083";   //12.3 - Self-Assessment Tax Paid
        public const string PrmTxSa = "083_SaTax";

        /// <summary>
        /// Starts P_Code "08401" and lookup code "084_234AB".
        /// </summary>
        public const string PrmTxS234Prefix = "084"; //12.4 - 234 {AB} Interest paid
        public const string PrmTxS234_AB = "084_234AB";

        /// <summary>
        /// Starts P_Code "08501" and lookup code "085_PriprdBy".
        /// </summary>
        public const string pcPrprdByPrefix = "085"; //12.5 Data Prepared By [SERIAL-NO]
        public const string pfcPrprdBy = "085_PriprdBy";

#endregion
#region       Challan Particulars

        /// <summary>
        /// "09" starts both challan P_Codes ("09Chln01"...) and lookup codes ("09Chln_AdvNxt"...).
        /// </summary>
        public const string PrmChllnPrefix = "09";

        public const string PrmChllnAdvNext = "09Chln_AdvNxt"; //13.1 - C of Sp - AdvTaxPd -09 NEXT year
        public const string PrmChllnTdsCurr  = "09Chln_TdsCur"; //13.2 - C of Sp - TDS -09 Curr year
        public const string PrmChllnTdsNext  = "09Chln_TdsNxt"; //13.3 - C of Sp - TDS -09 NEXT year
        public const string PrmChllnFbtCurr = "09Chln_FbtCur";
        public const string PrmChllnFbtNext = "09Chln_FbtNxt";
        public const string PrmChllnFbtSa = "09Chln_FbtSa";
        /// <summary>
        /// Used by the STT challan row "09Chln08".
        /// </summary>
        public const string PrmChllnSttCurr = "09Chln_SttCur";
#endregion
#region         A	Calculation of Advance Tax Payable during current year

        /// <summary>
        /// The ATC lookup codes below are used by rows "ATC01" to "ATC09". Those rows pass "N" as
        /// P_Edit_Desc and leave P_Edit_Amt null except for "ATC09", so all of them read as
        /// read-only.
        /// </summary>
        public const string PrmAdvTxCalSal = "ATC_SAL";
        public const string PrmAdvTxCalHp = "ATC_HP"; //House Property
        public const string PrmAdvTxCalBp = "ATC_BP";       //Business & Profession income

        public const string PrmAdvTxCalStN = "ATC_ST_Nrml";
        public const string PrmAdvTxCalSt10 = "ATC_ST_Spcl";
        public const string PrmAdvTxCalLt10 = "ATC_LT10";
        public const string PrmAdvTxCalLt20 = "ATC_LT20";

        public const string PrmAdvTxCalOs = "ATC_OS";       //Income from Other Sources

        /// <summary>
        /// Row "ATC09" has P_Edit_Amt "N", which is read-only just like the null of "ATC01" to
        /// "ATC08".
        /// </summary>
        public const string PrmAdvTxCalEstIncm = "ATC_EI";

        /// <summary>
        /// Not a lookup code: the TDS row "TdsCd05" uses this value as its P_Status.
        /// </summary>
        public const string PrmTdsSecInt = "94A";
        /// <summary>
        /// Starts the P_Codes "REF01", "REF03", "REF04" and "REF05"; those rows have null P_Fix_Cd.
        /// </summary>
        public const string PrmRefrncePrefix = "REF";
        /// <summary>
        /// Used three ways by one row: as its P_Code, its P_Fix_Cd and, through the three-argument
        /// constructor, the code pair of the "NIL ITEM" row.
        /// </summary>
        public const string PrmNil = "NIL";
        /// <summary>
        /// Starts the form rows "FOI01" to "FOI70", which have null P_Fix_Cd.
        /// </summary>
        public const string PrmOthrFormPrefix = "FOI";

        /// <summary>
        /// Starts with "09Chln_" like the other challan codes and is used by row "09Chln10".
        /// </summary>
        public const string PrmSTxChllnCurr = "09Chln_STaxCur";

#endregion

#region         Service Tax

        #region     Parameter Prefixes

        /// <summary>
        /// Joined with two digits to make P_Codes "STxCd00" to "STxCd82" at run time.
        /// </summary>
        public const string PrmSTxPrefixSTxCd = "STxCd";
        /// <summary>
        /// P_Fix_Cd of the "Blank" service-tax row; the other service-tax code rows use "101" to
        /// "182".
        /// </summary>
        public const string PrmSTxBlankPFixCd = "100";

        /// <summary>
        /// Each page prefix here is joined with "01", "02"... to form P_Codes, e.g. "STxR01" + "01"
        /// gives "STxR0101".
        /// </summary>
        public const string PrmSTxPrefixPyMn = "STxR01"; // Main - Page
        public const string PrmSTxPrefixPyOthr = "STxR02";  // Othr - Page
        public const string PrmSTxPrefixCrCnvt = "STxR03";   // CrCnvt - Page
        public const string PrmSTxPrefixCrECess = "STxR04";  // ECess - Page
        public const string PrmSTxPrefixCrIsd = "STxR05";      // Isd - Page
        public const string PrmSTxPrefixECssRcvd = "STxR06";    // ECssRcvd - Page

        #endregion      Parameter Prefixes

#endregion      Service Tax

#region       Table USR-PARAs

#region  " -- Prefix & Section-wise Prefix -- "

        /// <summary>
        /// Starts the user-option P_Codes "UP0101"..., while their lookup codes start with
        /// mixed-case "Up", which an ordinal comparison treats as different.
        /// </summary>
        public const string PrmUsrParaPrefix = "UP";

        /// <summary>
        /// Each Up* constant below is the P_Fix_Cd of one user-option row; the stored text is the
        /// constant's own name except for UpSi_PryntSch71Tot and UpSi_PryntFirmName.
        /// </summary>
        public const string UpAx_DprBlock = "UpAx_DprBlock";
        public const string UpAx_PryntNsc = "UpAx_PryntNsc";
        public const string UpAx_PryntDocsAList = "UpAx_PryntDocsAList";
        public const string UpAx_PryntUnAbLoss = "UpAx_PryntUnAbLoss";
        public const string UpAx_PryntGenEncl = "UpAx_PryntGenEncl";

        public const string UpSi_DefoChoys = "UpSi_DefoChoys";
        public const string UpSi_LockChoys = "UpSi_LockChoys";
        public const string UpSi_PryntFyleNo = "UpSi_PryntFyleNo";
        public const string UpSi_PryntBnkNm = "UpSi_PryntBnkNm";
        public const string UpSi_PryntLastYrDtl = "UpSi_PryntLastYrDtl";
        public const string UpSi_PryntSch71Tot = "UpSi_PryntSch71Tots";
        public const string UpSi_Ask234C = "UpSi_Ask234C";
        public const string UpSi_234CSimple = "UpSi_234CSimple";
        public const string UpSi_Prynt112Ltg = "UpSi_Prynt112Ltg";
        public const string UpSi_AdjLtIL_BL = "UpSi_AdjLtIL_BL";
        /// <summary>
        /// The stored text is "UpSi_FirmsNameOnSofI", not the constant's name, so searches by text
        /// must use that value.
        /// </summary>
        public const string UpSi_PryntFirmName = "UpSi_FirmsNameOnSofI";

        /// <summary>
        /// No row in the master data below carries this code or UpFc_TdsChllnLnNo.
        /// </summary>
        public const string UpFc_SaChllnLnNo = "UpFc_SaChllnLnNo";
        public const string UpFc_TdsChllnLnNo = "UpFc_TdsChllnLnNo";
        public const string UpFc_TelNoOnRet = "UpFc_TelNoOnRet";

        public const string UpBl_Pg_FH = "UpBl_Pg_FH";
        public const string UpBl_FileNo = "UpBl_FileNo";
        public const string UpBl_FinYrOnBill = "UpBl_FinYrOnBill";

        public const string UpFi_Profession = "UpFi_Profession";
        public const string UpFi_SigngBy = "UpFi_SigngBy";
        public const string UpFi_PtnrProp = "UpFi_PtnrProp";
        public const string UpFi_MmbrshpNo = "UpFi_MmbrshpNo";
        public const string UpFi_Place = "UpFi_Place";

        public const string UpFa_GL_AccNewPg = "UpFa_GL_AccNewPg";
        public const string UpFa_PL_GrpHdg = "UpFa_PL_GrpHdg";

        /// <summary>
        /// Used by row "UP1001", whose label is built from Constants.EYr and Constants.NYr when the
        /// static constructor runs.
        /// </summary>
        public const string UpMc_IndexCost = "UpMc_IndexCost";
        public const string UpMc_SrvcTaxPc = "UpMc_SrvcTaxPc";
        public const string UpMc_EduCessPc = "UpMc_EduCessPc";
        public const string UpMc_HghrEC_Pc = "UpMc_HghrEC_Pc";

#endregion

#endregion
#region           Table FBT

#region        Pefixes/Variables

        /// <summary>
        /// "Fbt" is also the start of every "FbtM..." and "FbtR..." code, so a prefix test on it
        /// alone selects all FBT rows, misc and return rows included.
        /// </summary>
        public const string pcFbtCalPrefix = "Fbt";
        public const string pcFbtMiscPrefix = "FbtM";
        /// <summary>
        /// Starts only pfcF_RetDtls among the codes here.
        /// </summary>
        public const string pcFbtRetDtls = "FbtR";

        /// <summary>
        /// The FbtM* constants here are the lookup codes of rows "FbtM01" to "FbtM09", in the same
        /// order.
        /// </summary>
        public const string pfcF_44AA = "FbtM44AA";
        public const string pfcF_44ABa = "FbtM44ABa";
        public const string pfcF_44ABc = "FbtM44ABc";
        public const string pfcF_PE_I = "FbtMPE_I";
        public const string pfcF_PE_OI = "FbtMPE_OI";
        public const string pfcF_Emplyee = "FbtM_Emplyee";
        public const string pfcF_SeprtBuks = "FbtM_SeprtBuks";
        public const string pfcF_EmplyeeI = "FbtM_EmplyeeI";
        public const string pfcF_EmplyeeTot = "FbtM_EmplyeeTot";

        /// <summary>
        /// Begins with pcFbtRetDtls ("FbtR"); no row below uses it.
        /// </summary>
        public const string pfcF_RetDtls = "FbtRetDtls";

#endregion

#endregion

#region          Miscellaneous Constants 

        /// <summary>
        /// AmountIsReadonly compares P_Edit_Amt with this value. Most rows below also pass it as
        /// P_Edit_Desc, one place before P_Edit_Amt, so editing depends on the argument after it.
        /// </summary>
        public const string EditAmountNo = "N";
        /// <summary>
        /// IsDataGrid tests P_Option_Desc against this prefix, e.g. "dg;dt2".
        /// </summary>
        public const string DataGridPrefix = "dg";
        /// <summary>
        /// IsPropertyGrid tests P_Option_Desc against this prefix. Several rows use it alone, and
        /// others use "prm;..." forms.
        /// </summary>
        public const string PropertyGridPrefix = "prm";  
        /// <summary>
        /// DataGridConfig splits on this array; it and SubParamConfigSeparator are both ';', so the
        /// same text splits identically either way.
        /// </summary>
        public const char DataGridConfigSeparator = ';';
        public static readonly char[] DataGridConfigSeparatorArray = new char[] { DataGridConfigSeparator };
        /// <summary>
        /// Sub-parameter option texts below use ';' between fields, e.g. "10;Amt2;V" has three
        /// fields.
        /// </summary>
        public const char SubParamConfigSeparator = ';';
        public static readonly char[] SubParamConfigSeparatorArray = new char[] { SubParamConfigSeparator };
        /// <summary>
        /// Separates entries inside a field, e.g. the values "0|2|1" and labels "|Yes|No" in a
        /// fixed-choice option.
        /// </summary>
        public const char SubParamValuesSeparator = '|';
        public static readonly char[] SubParamValuesSeparatorArray = new char[] { SubParamValuesSeparator };
        /// <summary>
        /// Appears as the third field of fixed-choice child options, e.g.
        /// "1;Int_1;F;0|2|1;|Yes|No". Variable child options use SubParamVariableValues there
        /// instead, e.g. "10;Amt2;V".
        /// </summary>
        public const string SubParamFixedValues = "F";
        public const string SubParamVariableValues = "V";

#endregion

        #region         Helper Methods
        /// <summary>
        /// For each catalogue row, sums P_Amount over every object in pParamObjs whose P_Fix_Cd
        /// equals the row's, then stores the sum. Example: objects coded "051BnkInt" with 100 and
        /// 250.5 give that row 350.5; rows with no match get 0. Each param needs a non-null
        /// P_Fix_Cd because Equals is called on it.
        /// </summary>
        public static void SetAmounts(Parameter[] pParams, System.Collections.IList pParamObjs)
        {
            // Reset for each row, so a row's total never carries over from the previous row.
            double dAmount;
            foreach (Parameter param in pParams)
            {
                dAmount = 0;
                // The inner loop walks the whole object list once per row, so the work grows as
                // rows times objects.
                foreach (iParameterObject po in pParamObjs)
                {
                    // Objects whose P_Fix_Cd is null simply never match, since Equals on the row's
                    // code returns false for null.
                    if (param.P_Fix_Cd.Equals(po.P_Fix_Cd))
                        dAmount += po.P_Amount;
                }
                // Goes through the P_Amount setter, so P_AmountChanged fires only for rows whose
                // total differs from their stored amount.
                param.P_Amount = dAmount;
            }
        }
        #endregion
        
        #region Master Data

        /// <summary>
        /// Starts as an empty array and is replaced once, at the end of the static constructor,
        /// with the built catalogue.
        /// </summary>
        private static Parameter[] sMasterData = new Parameter[0];
        /// <summary>
        /// MasterData hands out the shared array itself, so changes callers make to its elements,
        /// such as P_Amount written by SetAmounts, are seen by every other reader.
        /// </summary>
        [MasterData()]
        public static Parameter[] MasterData
        {
            get { return Parameter.sMasterData; }
        }
        /// <summary>
        /// Runs once before first use of Parameter. It adds rows in the order written, each parent
        /// followed by its children, and the list order becomes the array order. Reading
        /// SalaryHra.PrmHraCity, AppConstants.PageId_SalaryHra and Constants.EYr/NYr here makes
        /// those classes initialise during this one.
        /// </summary>
        static Parameter()
        {
            System.Collections.Generic.List<Parameter> oDataList =
                new System.Collections.Generic.List<Parameter>();
            // Reused for each parent row so that later lines can set PgHelp, CodeForIT or other
            // properties before or after the Add.
            Parameter p = null;

            // These starred rows pass null for every editing field and option text.
            // AmountIsReadonly is true, neither grid test passes, and P_Status is null.
            p = new Parameter("010101", "*Salary", null, null, "01_Salary", null, null, null, null, "Salary Received");
                oDataList.Add(p);

            p = new Parameter("010102", "*Professional Tax", null, null, "01_ProfTax", null, null, null, null, "Salary - Professional Tax");
                oDataList.Add(p);

            p = new Parameter("010103", "*TDS on Salary", null, null, "01_Tds", null, null, null, null, "Salary - TDS");
                oDataList.Add(p);

            // The fifth argument is the P_Fix_Cd and the sixth, "N", lands in P_Edit_Desc. The
            // seventh, "Y", is P_Edit_Amt, so this amount is editable, and the "prm;..." option
            // text makes it a property grid.
            p = new Parameter("01Al01", "HRA Received", null, null, PrmSalHra, EditAmountNo
                                                , "Y", "Y", "prm;Amt1;V;Annual Salary = (Basic Salary + D A + Commission)", null);
                // PgHelp has no constructor argument, so it is set afterwards; every other row
                // keeps the empty default.
                p.PgHelp = AppConstants.PageId_SalaryHra;
                oDataList.Add(p);

                // A child row: its P_Code is the parent's "01Al01" plus two digits, which is what
                // SubParams' length of P_Code.Length + 2 (6 + 2 = 8) lines up with. Its fixed
                // choice lists values "0|2|1" and labels "|Yes|No", three of each.
                oDataList.Add(new Parameter("01Al0101", "Own any other Residence ?", null, null, null, null, null, null, "1;Int_1;F;0|2|1;|Yes|No", null));
                // The object SalaryHra supplies is stored as is, so the same instance is shared
                // between that class and MasterData.
                oDataList.Add(SalaryHra.PrmHraCity);
                // Children name their own fields; the parent's option text names Amt1, and these
                // children use Amt2 and Amt3 with "V" as third field.
                oDataList.Add(new Parameter("01Al0103", "Annual Salary Amount Rs. ?", null, null, null, null, null, null, "10;Amt2;V", null));
                oDataList.Add(new Parameter("01Al0104", "Actual Rent Paid Rs. ?", null, null, null, null, null, null, "10;Amt3;V", null));

            // The gratuity row follows the HRA pattern: editable amount, property grid with
            // "Amt1", and an explanatory note as the fourth field.
            p = new Parameter("01Al02", "Gratuity Received", null, null, PrmSalGrat, EditAmountNo
                                            , "Y", "Y", "prm;Amt1;V;( Average Monthly Salary = Basic Salary Last Drawn + DA + Comssn.)", null);
                oDataList.Add(p);

                // This child lists "0|1|2;|No|Yes" while others use "0|2|1;|Yes|No". If values and
                // labels pair by position, both forms give No the value 1 and Yes the value 2.
                oDataList.Add(new Parameter("01Al0201", "Received under Gratuity Act ?", null, null, null, null, null, null, "1;Int_1;F;0|1|2;|No|Yes", null));
                oDataList.Add(new Parameter("01Al0202", "Retired after 24th Sep, 1997 ?", null, null, null, null, null, null, "1;Int_2;F;0|1|2;|No|Yes", null));
                oDataList.Add(new Parameter("01Al0203", "Gratuity Previously Received Rs. ?", null, null, null, null, null, null, "10;Amt2;V", null));
                oDataList.Add(new Parameter("01Al0204", "Average Monthly Salary / Wages Rs. ?", null, null, null, null, null, null, "10;Amt3;V", null));
                oDataList.Add(new Parameter("01Al0205", "Number of Completed Years ?", null, null, null, null, null, null, "2;Int_3;V", null));

            p = new Parameter("01Al03", "Voluntary Retirement", null, null, PrmSalVolRet, EditAmountNo
                                                , "Y", "Y", "prm;Amt1;V", null);
                oDataList.Add(p);

                oDataList.Add(new Parameter("01Al0301", "Approved by Commissioner of Income Tax ?", null, null, null, null, null, null, "1;Int_1;F;0|2|1;|Yes|No", null));
                oDataList.Add(new Parameter("01Al0302", "VR Amount previously Received Rs. ?", null, null, null, null, null, null, "10;Amt2;V", null));

            p = new Parameter("01Al04", "Leave Encashment", null, null, PrmSalLvEncash, EditAmountNo
                                            , "Y", "Y", "prm;Amt1;V;Average Monthly Salary = (Basic Salary + D A + Commission)", null);
                oDataList.Add(p);

                // By the same positional reading, "0|1|2;|After|Before" gives After the value 1
                // and Before the value 2.
                oDataList.Add(new Parameter("01Al0401", "LE is After / Before Retirement ?", null, null, null, null, null, null, "1;Int_1;F;0|1|2;|After|Before", null));
                oDataList.Add(new Parameter("01Al0402", "Average Monthly Salary Rs. ?", null, null, null, null, null, null, "10;Amt2;V", null));
                oDataList.Add(new Parameter("01Al0403", "Number of Completed Years ?", null, null, null, null, null, null, "2;Int_2;V", null));

            p = new Parameter("01Al05", "Conveyance Allowance", null, null, PrmSalConvAllc, EditAmountNo
                        , "Y", "Y", "prm;Amt1;V;(Excess Amount = )", null);
                oDataList.Add(p);

                oDataList.Add(new Parameter("01Al0501", "Conveyance for No. of Months  ?", null, null, null, null, null, null, "2;Int_1;V", null));
                oDataList.Add(new Parameter("01Al0502", "Any Excess Amount ?", null, null, null, null, null, null, "10;Amt2;V", null));

            // Dearness allowance has an editable amount and plain "10;Amt1;V" option text. It is
            // neither grid kind, has P_Option_YN "N" and no child rows.
            p = new Parameter("01Al06", "Dearness Allowance", null, null, "01_Mn_DrnsAllwc", EditAmountNo, "Y", "N", "10;Amt1;V", null);
                oDataList.Add(p);

            p = new Parameter("01Al07", "Commuted Pension", null, null, PrmSalCmmtdPnsn, EditAmountNo, "Y", "Y", "prm;Amt1;V", null);
                oDataList.Add(p);

                oDataList.Add(new Parameter("01Al0701", "Deduction Amount to be Claimed ?", null, null, null, null, null, null, "10;Amt2;V", null));

            p = new Parameter("01Al08", "Retrenchment", null, null, PrmSalRtrnchmt, EditAmountNo, "Y", "Y", "prm;Amt1;V", null);
                oDataList.Add(p);

                oDataList.Add(new Parameter("01Al0801", "Approved by Central Govt. of India ?", null, null, null, null, null, null, "1;Int_1;F;0|2|1;|Yes|No", null));

            // "dg;dt2" makes IsDataGrid true, and DataGridConfig returns "dt2", the second ';'
            // field.
            p = new Parameter("01Al09", "Others", null, null, PrmSalOthers, EditAmountNo, "N", "Y", "dg;dt2", null);
                oDataList.Add(p);
            
            // Option text "prm;;;..." splits into "prm", "", "" and the note. DataGridConfig
            // therefore returns an empty string rather than null here.
            p = new Parameter("01Pq01", "Rent Free Quarters", null, null, PrmSalPrqRfq, EditAmountNo, "N", "Y"
                                            , "prm;;;Annual Salary = (Basic Salary + Bonus + Fees + Commission + All Taxable Allowances + DA)", null);
                oDataList.Add(p);

                oDataList.Add(new Parameter("01Pq0101", "RFQ in which City ?", null, null, null, null, null, null, "1;Int_1;F;0|1|2;|Metro City|Other City", null));
                oDataList.Add(new Parameter("01Pq0102", "Rental value of Accomodation Rs. ?", null, null, null, null, null, null, "10;Amt1;V", null));
                oDataList.Add(new Parameter("01Pq0103", "Annual Salary Amount Rs. ?", null, null, null, null, null, null, "10;Amt2;V", null));
                oDataList.Add(new Parameter("01Pq0104", "Value of Furniture & Other Household Appliances Rs. ?", null, null, null, null, null, null, "10;Amt3;V", null));
                oDataList.Add(new Parameter("01Pq0105", "Actual Rent paid by Employee, if any, Rs. ?", null, null, null, null, null, null, "10;Amt4;V", null));

            p = new Parameter("01Pq02", "Concessional Rental Accommodation by Employer", null, null, PrmSalPrqCra, EditAmountNo, "N", "Y"
                                            , "prm;;;Annual Salary = (Basic Salary + Bonus + Fees + Commission + All Taxable Allowances - DA)", null);
                oDataList.Add(p);

                oDataList.Add(new Parameter("01Pq0201", "CRA in which City ?", null, null, null, null, null, null, "1;Int_1;F;0|1|2;|Metro City|Other City", null));
                oDataList.Add(new Parameter("01Pq0202", "Annual Rental value of Accomodation Rs. ?", null, null, null, null, null, null, "10;Amt1;V", null));
                oDataList.Add(new Parameter("01Pq0203", "Annual Salary Amount Rs. ?", null, null, null, null, null, null, "10;Amt2;V", null));
                oDataList.Add(new Parameter("01Pq0204", "Amount of Rent Recovered Rs. ?", null, null, null, null, null, null, "10;Amt3;V", null));

            // The option text is just "prm", so IsPropertyGrid is true and the single split field
            // leaves DataGridConfig null.
            p = new Parameter("01Pq03", "Educational Facilities", null, null, PrmSalPrqEduF, EditAmountNo, "N"
                                                    , "Y", PropertyGridPrefix, null);
                oDataList.Add(p);

                oDataList.Add(new Parameter("01Pq0301", "Number of Children ?", null, null, null, null, null, null, "2;Int_1;V", null));
                oDataList.Add(new Parameter("01Pq0302", "School maintained / patronised by Employer ?", null, null, null, null, null, null, "1;Int_2;F;0|2|1;|Yes|No", null));
                oDataList.Add(new Parameter("01Pq0303", "Net Amount of Free Concessional Educational Facilities Rs. ?", null, null, null, null, null, null, "10;Amt1;V", null));

            p = new Parameter("01Pq04", "Motor Car", null, null, PrmSalPrqMCar, EditAmountNo, "N"
                                                            , "Y", PropertyGridPrefix, null);
                oDataList.Add(p);

                oDataList.Add(new Parameter("01Pq0401", "Maintained by Employer ?", null, null, null, null, null, null, "1;Int_1;F;0|2|1;|Yes|No", null));
                oDataList.Add(new Parameter("01Pq0402", "Horse Power is > 16 ?", null, null, null, null, null, null, "1;Int_2;F;0|2|1;|Yes|No", null));
                oDataList.Add(new Parameter("01Pq0403", "Driven by Chauffeur ?", null, null, null, null, null, null, "1;Int_3;F;0|2|1;|Yes|No", null));

            // Editable ("Y") but with P_Option_YN "N" and a two-field option text; it has no
            // children.
            p = new Parameter("01Pq05", "Re-imbursement of Medical Expenses", null, null, PrmSalPrqMedReImb, EditAmountNo
                        , "Y", "N", "1;Amt1", null);
                oDataList.Add(p);

            p = new Parameter("01Pq06", "Others", null, null, PrmSalPrqOthers, EditAmountNo, "N", "Y", "dg;dt2", null);
                oDataList.Add(p);

            // The P_Code "01Dn01" sits outside both salary P_Code prefixes while its lookup code
            // uses PrmSalDdnOthr.
            p = new Parameter("01Dn01", "Deductions", null, null, PrmSalDdnOthr, EditAmountNo, "N", "N", "dg;dt2", null);
                oDataList.Add(p);

            // P_Acc_Option holds a label as the tenth argument. The option text is exactly
            // PropertyGridPrefix, so the row is a property grid with a single child.
            p = new Parameter("02S101", "Interest on Borrowed Capital", null, null, pfcSopDedIntBC, EditAmountNo, "Y", "Y", PropertyGridPrefix, "HP, OHP - Interest on Borrowed Capital");
                oDataList.Add(p);

                // Unlike most children this one passes edit flags ("N" then "Y"), so it is
                // editable. The object initializer sets DgvcWidth, which no constructor takes.
                oDataList.Add(new Parameter("02S10101", "Interest after 1/4/1999 in above Amount Rs.", null, null, null, EditAmountNo
                                        , "Y", "N", "10;O_Amt2", null){ DgvcWidth = 435 });

            p = new Parameter("02S102", "Others", null, null, pfcSopDedOther, EditAmountNo, "N", "Y", "dg;dt2", "HP, OHP - Other Deductions (24)");
                oDataList.Add(p);

            // Option text "prm;" starts with "prm" and splits into "prm" and "", so DataGridConfig
            // gives an empty string.
            p = new Parameter("02O101", "Interest on Borrowed Capital", null, null, pfcOhpDedIntBC, EditAmountNo, "Y", "Y"
                        , "prm;", "HP, SOP - Interest on Borrowed Capital");
                oDataList.Add(p);
                // Same layout as the "02S10101" child, with the same DgvcWidth of 435.
                oDataList.Add(new Parameter("02O10101", "Interest after 1/4/1999 in above Amount Rs./-", null, null, null, EditAmountNo
                                            , "Y", "N", "10;O_Amt2", null){DgvcWidth = 435 });
            p = new Parameter("02O102", "Others", null, null, pfcOhpDedOther, EditAmountNo, "N", "Y", "dg;dt2", "HP, SOP - Other Deductions (24)");
                oDataList.Add(p);

            // A starred TDS row with null editing fields, read-only like the salary TDS row.
            p = new Parameter("02O203", "*TDS on House Property", null, null, "02O_Tds", null, null, null, null, "HP, OHP - TDS");
                oDataList.Add(p);

            // P_Acc_Option carries "(B&P) Business Income" while all editing fields stay null.
            p = new Parameter("0301", "*Business Income", null, null, "03_BusnsIncome", null, null, null, null, "(B&P) Business Income");
                oDataList.Add(p);

            // The ICS rows through "0302ICS06" are editable with P_Option_YN "N" and no option
            // text, so DataGridConfig is null for them.
            p = new Parameter("0302ICS01", "Dividend", null, null, "0302IcsDiv", EditAmountNo, "Y", "N", null, null);
                oDataList.Add(p);
            p = new Parameter("0302ICS02", "Income Tax Refund", null, null, "0302IcsITRef", EditAmountNo, "Y", "N", null, null);
                oDataList.Add(p);
            p = new Parameter("0302ICS03", "Excess Provision of I Tax written back", null, null, "0302IcsXcesIt", EditAmountNo, "Y", "N", null, null);
                oDataList.Add(p);
            p = new Parameter("0302ICS04", "Rent", null, null, "0302IcsRent", EditAmountNo, "Y", "N", null, null);
                oDataList.Add(p);
            p = new Parameter("0302ICS05", "Profit on Sale of Fixed Assets", null, null, "0302IcsFa", EditAmountNo, "Y", "N", null, null);
                oDataList.Add(p);
            p = new Parameter("0302ICS06", "Profit on Sale of Shares", null, null, "0302IcsShr", EditAmountNo, "Y", "N", null, null);
                oDataList.Add(p);
            p = new Parameter("0302ICS07", "Others", null, null, PrmBpIcsOthers, EditAmountNo
                    , "N", "Y", "dg;dt2", "(B&P) Less :- ICS  (Others)");
                oDataList.Add(p);

            // P_Sections holds "35A" and the child repeats that text, so section-based grouping
            // keeps parent and child together.
            p = new Parameter("0303DCS01", "Expdtr. on Acquisition of Patent/Copy Rights", "35A", null, "0303_35A", EditAmountNo
                                    , "Y", "Y", PropertyGridPrefix, null);
                oDataList.Add(p);

                // A single child with DgvcWidth 477 and field "O_Amt2" in a 12-field-wide variable
                // entry.
                oDataList.Add(new Parameter("0303DCS0101", "Amount Debited to Profit & Loss Account Rs.", "35A", null, null, null, null, null, "12;O_Amt2;V", null){ DgvcWidth = 477 });

            // Parent of two children whose widths 255 and 222 add up to 477, as with the 80P and
            // 80U pairs later.
            p = new Parameter("0303DCS02", "Expenditure on account of Know-How", "35AB", null, "0303_35AB", EditAmountNo
                                  , "Y", "Y", PropertyGridPrefix, null);
                oDataList.Add(p);

                oDataList.Add(new Parameter("0303DCS0201", "Amount Debited to Profit & Loss Account Rs.", "35AB", null, null, null, null, null, "12;O_Amt2;V", null){DgvcWidth = 255});
                // The fixed choice values "0|3|6" go with labels "|1/3rd|1/6th", three entries
                // each.
                oDataList.Add(new Parameter("0303DCS0202", "Know How Rate  ...  1/3  OR 1/6  ... <3/6>", "35AB", null, null, null, null, null, "1;O_Amt3;F;0|3|6;|1/3rd|1/6th", null){ DgvcWidth = 222 });

            p = new Parameter("0303DCS03", "Amortisation of Preliminary Expenses", "35D", null, pfcBpDcs_35D, EditAmountNo
                                  , "N", "Y", PropertyGridPrefix, null);
                oDataList.Add(p);

                // First of four children whose widths 120 + 117 + 120 + 120 also total 477.
                oDataList.Add(new Parameter("0303DCS0301", "Amount Debited to Profit & Loss Account Rs.", "35D", null, null, null, null, null, "10;O_Amt1;V", null){ DgvcWidth = 120 });
                oDataList.Add(new Parameter("0303DCS0302", "Prior To 31/03/98   ...   <Y>es / <N>o", "35D", null, null, null, null, null, "1;O_Amt2;F;0|1|2;|No|Yes", null){ DgvcWidth = 117 });
                // This option has four fields with "N" third and "V" fourth, unlike the
                // three-field "10;O_Amt1;V" form above.
                oDataList.Add(new Parameter("0303DCS0303", "Higher of Capital Employed/Cost of Project", "35D", null, null, null, null, null, "10;O_Amt3;N;V", null){ DgvcWidth = 120 });
                oDataList.Add(new Parameter("0303DCS0304", "Preliminary Expenses to be Amortised   Rs.", null, null, null, null, null, null, "10;O_Amt4;N;V", null){ DgvcWidth = 120 });

            p = new Parameter("0303DCS04", "Amortisation of Volutary Retirement Scheme", "35DDA", null, "0303_35DDA", EditAmountNo, "Y", "N", null, null);
                oDataList.Add(p);
            p = new Parameter("0303DCS05", "Donation to National Lab.for Scientific Rsrch", "35(2AA)", null, "0303_35_2AA", EditAmountNo, "Y", "N", null, null);
                oDataList.Add(p);
            p = new Parameter("0303DCS06", "Expenditure on In-house Scientific Research", "35(2AB)", null, "0303_35_2AB", EditAmountNo, "Y", "N", null, null);
                oDataList.Add(p);

            // P_Status "BP" makes IsApplicableToStatus true for "B", "P" or "BP" and false for a
            // status such as "C".
            p = new Parameter("0303DCS07", "Salary/Bonus/Commission/Remunrtn. to Partner", "40(b)", "BP", "0303_40b", EditAmountNo
                                , "Y", "Y", PropertyGridPrefix, "(B&P) DCS - Salary/Bonus/Comn./Rmunrtn. to Partner");
                oDataList.Add(p); 
                // Child field "O_Amt2" with full width 477, the same as single children elsewhere.
                oDataList.Add(new Parameter("0303DCS0701", "Enter the Actual Amount to be Deducted Rs.", "40(b)", null, null, null, null, null, "10;O_Amt2;V", null) { DgvcWidth = 477 });

            p = new Parameter("0303DCS08", "Interest To Partners", null, null, "0303_Int2P", EditAmountNo, "Y", "N", null, null);
                oDataList.Add(p);

            // A data grid with P_Sections "43B"; its lookup code is PrmBpDcs43B.
            p = new Parameter("0303DCS09", "Tax, Duty/Cess or Fees, Bonus etc. paid", "43B", null, PrmBpDcs43B, EditAmountNo, "N", "Y", "dg;dt2", null);
                oDataList.Add(p);

            // Editable DCS row with an account-option label and no option text.
            p = new Parameter("0303DCS10", "Depreciation", null, null, pfcBpDcsDprctn, EditAmountNo, "Y", "N", null, "(B&P) DCS - Depreciation");
                oDataList.Add(p);
            p = new Parameter("0303DCS11", "Provision for Taxation", null, null, "0303DcsProvTx", EditAmountNo, "Y", "N", null, null);
                oDataList.Add(p);
            p = new Parameter("0303DCS12", "Donation", null, null, "0303_Donatn", EditAmountNo, "Y", "N", null, null);
                oDataList.Add(p);
            p = new Parameter("0303DCS13", "Provision for Gratuity", null, null, "0303_Prov4Grat", EditAmountNo, "Y", "N", null, null);
                oDataList.Add(p);
            p = new Parameter("0303DCS14", "Loss on Sale of Fixed Assets", null, null, "0303_FaLoss", EditAmountNo, "Y", "N", null, null);
                oDataList.Add(p);
            p = new Parameter("0303DCS15", "Motor Car Expenses for Personal Use", null, null, "0303_MCpUse", EditAmountNo, "Y", "N", null, null);
                oDataList.Add(p);
            p = new Parameter("0303DCS16", "Others", null, null, PrmBpDcsOthers, EditAmountNo
                    , "N", "Y", "dg;dt2", "(B&P) Add  :- DCS  (Others)");
                oDataList.Add(p);

            // P_Option_Desc is the single letter "N", which is neither "dg" nor "prm", so neither
            // grid test passes and DataGridConfig is null.
            p = new Parameter("0304Expns", "*Less : Expenses", null, null, PrmBpExpns, EditAmountNo, "N", "N", "N", "(B&P) Less : Expenses");
                oDataList.Add(p);
            p = new Parameter("0305Incm", "*Add : Incomes", null, null, PrmBpIncms, EditAmountNo, "N", "N", "N", "(B&P) Add  : Incomes");
                oDataList.Add(p);

            // Addition and deduction rows share the P_Items "*Add : Additions"/"*Less :
            // Deductions", so only P_Code or P_Fix_Cd tells the 44AD, 44AE, 44AF and book pairs
            // apart.
            p = new Parameter("0306Add", "*Add : Additions", null, null, PrmBpAddAD, EditAmountNo, "N", "N", "N", null);
                oDataList.Add(p);
            p = new Parameter("0307Ded", "*Less : Deductions", null, null, PrmBpDedAD, EditAmountNo, "N", "N", "N", null);
                oDataList.Add(p);

            p = new Parameter("0308Add", "*Add : Additions", null, null, PrmBpAddAE, EditAmountNo, "N", "N", "N", null);
                oDataList.Add(p);
            p = new Parameter("0309Ded", "*Less : Deductions", null, null, PrmBpDedAE, EditAmountNo, "N", "N", "N", null);
                oDataList.Add(p);

            p = new Parameter("0310Add", "*Add : Additions", null, null, PrmBpAddAF, EditAmountNo, "N", "N", "N", null);
                oDataList.Add(p);
            p = new Parameter("0311Ded", "*Less : Deductions", null, null, PrmBpDedAF, EditAmountNo, "N", "N", "N", null);
                oDataList.Add(p);

            p = new Parameter("0312Add", "*Add : Additions", null, null, PrmBpAddBukP, EditAmountNo, "N", "N", "N", null);
                oDataList.Add(p);
            p = new Parameter("0313Ded", "*Less : Deductions", null, null, PrmBpDedBukP, EditAmountNo, "N", "N", "N", null);
                oDataList.Add(p);

            // Starred presumptive-income rows with null edit fields; their lookup codes start
            // "03BP_", while the "03PI..." rows below use "03PI_".
            p = new Parameter("037PI1", "*Presumptive Income u/s 44AD", null, null, "03BP_44AD_GR", null, null, null, null, "(B&P) 44AD - Gross Receipts");
                oDataList.Add(p);
            p = new Parameter("037PI2", "*u/s 44AD - Additions", null, null, "03BP_44AD_Add", null, null, null, null, "(B&P) 44AD - Additions");
                oDataList.Add(p);
            p = new Parameter("037PI3", "*u/s 44AD - Deductions", null, null, "03BP_44AD_Ded", null, null, null, null, "(B&P) 44AD - Deductions");
                oDataList.Add(p);

            p = new Parameter("038PI1", "*Presumptive Income u/s 44AE", null, null, "03BP_44AE_GR", null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("038PI2", "*u/s 44AE - Additions", null, null, "03BP_44AE_Add", null, null, null, null, "(B&P) 44AE - Additions");
                oDataList.Add(p);
            p = new Parameter("038PI3", "*u/s 44AE - Deductions", null, null, "03BP_44AE_Ded", null, null, null, null, "(B&P) 44AE - Deductions");
                oDataList.Add(p);

            p = new Parameter("039PI1", "*Presumptive Income u/s 44AF", null, null, "03BP_44AF_GR", null, null, null, null, "(B&P) 44AF - Gross Receipts");
                oDataList.Add(p);
            p = new Parameter("039PI2", "*u/s 44AF - Additions", null, null, "03BP_44AF_Add", null, null, null, null, "(B&P) 44AF - Additions");
                oDataList.Add(p);
            p = new Parameter("039PI3", "*u/s 44AF - Deductions", null, null, "03BP_44AF_Ded", null, null, null, null, "(B&P) 44AF - Deductions");
                oDataList.Add(p);

            // P_Sections "10 (2A)" includes a space, and P_Option_YN is null.
            p = new Parameter("03FD01", "Exempt u/s 10(2A)", "10 (2A)", null, "03F_10_2A", EditAmountNo, "Y", null, null, null);
                oDataList.Add(p);

            // "03PI01" has no leading star in P_Items, while its additions and deductions rows do.
            p = new Parameter("03PI01", "Presumptive Income u/s 44AD", null, null, "03PI_44AD_GR", null, null, null, null, "(PI) 44AD - Gross Receipts");
                oDataList.Add(p);
            // This P_Code adds one character to "03PI01" ("03PI012", seven characters), so it is
            // not at the parent's length plus two that SubParams passes.
            p = new Parameter("03PI012", "*u/s 44AD - Additions", null, null, "03PI_44AD_Add", null, null, null, null, "(PI) 44AD - Additions");
                oDataList.Add(p);
            p = new Parameter("03PI013", "*u/s 44AD - Deductions", null, null, "03PI_44AD_Ded", null, null, null, null, "(PI) 44AD - Deductions");
                oDataList.Add(p);

            p = new Parameter("03PI02", "Presumptive Income u/s 44AE", null, null, "03PI_44AE_GR", null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("03PI022", "*u/s 44AE - Additions", null, null, "03PI_44AE_Add", null, null, null, null, "(PI) 44AE - Additions");
                oDataList.Add(p);
            p = new Parameter("03PI023", "*u/s 44AE - Deductions", null, null, "03PI_44AE_Ded", null, null, null, null, "(PI) 44AE - Deductions");
                oDataList.Add(p);

            p = new Parameter("03PI03", "Presumptive Income u/s 44AF", null, null, "03PI_44AF_GR", null, null, null, null, "(PI) 44AF - Gross Receipts");
                oDataList.Add(p);
            p = new Parameter("03PI032", "*u/s 44AF - Additions", null, null, "03PI_44AF_Add", null, null, null, null, "(PI) 44AF - Additions");
                oDataList.Add(p);
            p = new Parameter("03PI033", "*u/s 44AF - Deductions", null, null, "03PI_44AF_Ded", null, null, null, null, "(PI) 44AF - Deductions");
                oDataList.Add(p);

            p = new Parameter("03SI1", "*Speculation Income", null, null, "03SI_SpecIncm", null, null, null, null, "Speculation Income");
                oDataList.Add(p);
            p = new Parameter("03SI2", "*Speculation Income (Common Exp)", null, null, "03SI_ComnExp", null, null, null, null, "Speculation Income (Common Expenses)");
                oDataList.Add(p);

            // The share-profit rows pass null editing fields, so all five are read-only; "03Spf05"
            // also has no account-option label.
            p = new Parameter("03Spf01", "*Share Profit Of Firms (Profit)", null, null, "03SPF_Profit", null, null, null, null, "Share Profit Of Firms (Profit)");
                oDataList.Add(p);
            p = new Parameter("03Spf02", "*Share Profit Of Firms (Interest)", null, null, "03SPF_Interest", null, null, null, null, "Share Profit Of Firms (Interest)");
                oDataList.Add(p);
            p = new Parameter("03Spf03", "*Share Profit Of Firms (Sal/Remnrtn)", null, null, "03SPF_SalRem", null, null, null, null, "Share Profit Of Firms (Sal/Remnrtn)");
                oDataList.Add(p);
            p = new Parameter("03Spf04", "*Share Profit Of Firms (Deductions)", null, null, PrmSpfDedn, null, null, null, null, "Share Profit Of Firms (Deductions)");
                oDataList.Add(p);
            p = new Parameter("03Spf05", "Exempt u/s 10(2A)", null, null, PrmSpfXmpt10_2A, null, null, null, null, null);
                oDataList.Add(p);

            p = new Parameter("03Urf01", "*Share of URF/AOP/BOI", null, null, "03URF_Share", null, null, null, null, "Share of URF/AOP/BOI");
                oDataList.Add(p);
            p = new Parameter("03Urf02", "*Share of URF/AOP/BOI (Deductions)", null, null, PrmUrfDedn, null, null, null, null, "Share Of URF/AOP/BOI (Deductions)");
                oDataList.Add(p);

            // The 04LD rows give P_Sections such as "54" and "54B", editable amounts and null
            // P_Option_YN.
            p = new Parameter("04LD01", "Sale of Resdntl.House & Inv. in Resdntl.House", "54", null, "LT-54", EditAmountNo, "Y", null, null, null);
                oDataList.Add(p);
            p = new Parameter("04LD02", "Transfer of Land used for Agricultural purpose", "54B", null, "LT-54B", EditAmountNo, "Y", null, null, null);
                oDataList.Add(p);
            p = new Parameter("04LD03", "Compulsory Acqsn.of Lands & Bldg...owning IU", "54D", null, "LT-54D", EditAmountNo, "Y", null, null, null);
                oDataList.Add(p);
            p = new Parameter("04LD04", "Investment of C-Gain in LT Specified Assets", "54EC", null, "LT-54EC", EditAmountNo, "Y", null, null, null);
                oDataList.Add(p);
            p = new Parameter("04LD05", "On transfer of certain Listed Securities/Unit", "54ED", null, "LT-54ED", EditAmountNo, "Y", null, null, null);
                oDataList.Add(p);
            p = new Parameter("04LD06", "Sale of Other Asset & Investment in Res.House", "54F", null, "LT-54F", EditAmountNo, "Y", null, null, null);
                oDataList.Add(p);
            p = new Parameter("04LD07", "Capital Gains on shifting IU from Urban Areas", "54G", null, "LT-54G", EditAmountNo, "Y", null, null, null);
                oDataList.Add(p);
            // This row alone in the group has P_Status "GDEW", so it is applicable only to
            // statuses contained in that text.
            p = new Parameter("04LD08", "Deductions U/s 11(1A) for Charitable Trust", "11(1A)", "GDEW", "LT-11-1A", EditAmountNo, "Y", null, null, null);
                oDataList.Add(p);
            // Here P_Edit_Desc is "Y" instead of EditAmountNo, and P_Option_YN is "N"; the amount
            // is still editable through P_Edit_Amt "Y".
            p = new Parameter("04LD09", "Others", null, null, "LT-Others", "Y", "Y", "N", null, null);
                oDataList.Add(p);
            // Capital-gains rows with null editing fields; "04LTX1" carries the exempt lookup code
            // PrmCgLTXmpt.
            p = new Parameter("04DI1", "*Deemed Income", null, null, "04DI", null, null, null, null, "Cg - Deemed Income");
                oDataList.Add(p);
            p = new Parameter("04LT1", "*Long Term Capital Gains", null, null, pfcCgLT, null, null, null, null, "Cg - Long Term Capital Gains");
                oDataList.Add(p);
            p = new Parameter("04LTX1", "*Exempt Long Term Capital Gains", null, null, pfcCgLTXmpt, null, null, null, null, "Cg - Exempt Long Term CG u/s 10(36,38)");
                oDataList.Add(p);
            p = new Parameter("04ST1", "*Short Term Capital Gains", null, null, pfcCgST, null, null, null, null, "Cg - Short Term Capital Gains");
                oDataList.Add(p);
            p = new Parameter("04ST2", "*Short Term CG (Common Expenses)", null, null, "04STCG_CmnExp", null, null, null, null, "Cg - Short Term CG (Common Expenses)");
                oDataList.Add(p);
            
            // Editable row with P_Option_YN "N" and no option text, so it has no grid or child
            // rows.
            p = new Parameter("05101", "Winnings from Lottery,C/W Puzzle,Card Gme.etc", null, null, PrmIfosLotry
                                    ,EditAmountNo, "Y", "N", null, "IFOS - Lottery Income");
                oDataList.Add(p);

            p = new Parameter("05102", "From owning & maintaining Race Horses", null, null, PrmIfosHorse
                                    , EditAmountNo, "Y", "N", null, "IFOS - Horse Race Income");
                oDataList.Add(p);

            // The eleven-argument constructor sets ParticColumn true for this data grid. The
            // 10-argument form used elsewhere leaves it false.
            p = new Parameter("05103", "Debenture Interest", null, null, PrmIfosDebInt, EditAmountNo, "N", "Y", "dg;dt4", "IFOS - Debenture Interest", true);
                oDataList.Add(p);
            p = new Parameter("05104", "Interest on Securities", null, null, PrmIfosSecInt, EditAmountNo, "N", "Y", "dg;dt4", "IFOS - Securities Interest", true);
                oDataList.Add(p);
            p = new Parameter("05105", "Interest on Loan", null, null, PrmIfosLoanInt, EditAmountNo, "N", "Y", "dg;dt3", "IFOS - Loan Interest  (Rcvd)");
                oDataList.Add(p);
            p = new Parameter("05106", "Interest on FD with Companies", null, null, PrmIfosFdInt, EditAmountNo, "N", "Y", "dg;dt4", "IFOS - FD with Co. Interest");
                oDataList.Add(p);

            // A property grid with editable amount and two children whose widths are 235 and 210.
            p = new Parameter("05107", "Commission Income from LIC", null, null, PrmIfosLic, EditAmountNo, "Y", "Y", PropertyGridPrefix, "IFOS - Commission Income - LIC");
                oDataList.Add(p);

            p = new Parameter("0510701", "First Year Commission Amount\u00A0?", null, null, null, null, null, null, "12;Os_Qty;V", null){ DgvcWidth = 235 };
                oDataList.Add(p);
            p = new Parameter("0510702", "Renewal Commission Amount\u00A0?", null, null, null, null, null, null, "12;Os_Tds;V", null){ DgvcWidth = 210 };
                oDataList.Add(p);

            p = new Parameter("05108", "Commission Income from UTI/MF/PO", null, null, PrmIfosUtiMf, EditAmountNo, "Y", "N", null, "IFOS - Commission Income - UTI/MF");
                oDataList.Add(p);

            p = new Parameter("05109", "Income from Family Pension", null, null, PrmIfosFmlyPnsn, EditAmountNo, "Y", "N", null, "IFOS - Family Pension");
                oDataList.Add(p);

            p = new Parameter("05110", "Gift taxable as Income U/s.56(2)(v)", null, null, PrmIfosGiftTax, EditAmountNo, "Y", "N", null, "IFOS - Gifts Received");
                oDataList.Add(p);

            p = new Parameter("05111", "Interest From Finance Company for Housing", null, null, PrmIfosHsgFinInt, EditAmountNo
                                , "N", "Y", "dg;dt3", "Interest from Hsg. Finance Co.");
                oDataList.Add(p);
            p = new Parameter("05112", "Interest on Security of Central / State Govt.", null, null, PrmIfosGovtSec, EditAmountNo
                                , "N", "Y", "dg;dt3", "Interest on Security of Central / State Govt.");
                oDataList.Add(p);
            p = new Parameter("05113", "Bank Interest", null, null, PrmIfosBnkInt, EditAmountNo, "N", "Y", "dg;dt3", "Bank Interest");
                oDataList.Add(p);
            p = new Parameter("05114", "Interest on N.S.C. encashed", null, null, PrmIfosNscEncshd, EditAmountNo, "Y", "N", null, "Interest on NSC Encashed");
                oDataList.Add(p);
            // This data grid passes false for ParticColumn explicitly, the same value the shorter
            // constructor would set.
            p = new Parameter("05115", "Interest Accrued on N.S.C.", null, null, PrmIfosNscAcc, EditAmountNo, "N", "Y", "dg;dtNsc", "NSC Interest Accrued", false);
                oDataList.Add(p);
            p = new Parameter("05116", "Interest on Infrastructure Bonds", null, null, PrmIfosInfraB, EditAmountNo, "N", "Y", "dg;dt4", "Infrastructure Bonds Interest");
                oDataList.Add(p);

            p = new Parameter("05117", "Interest on Deposits with Finance Co. for Housing", null, null, pfcIfosIntFinCoDeposit, EditAmountNo, "Y", "N", null, null);
                oDataList.Add(p);
            p = new Parameter("05118", "Interest on Deposits with Housing Boards,etc.", null, null, pfcIfosIntHsgBDeposit, EditAmountNo, "Y", "N", null, null);
                oDataList.Add(p);

            // P_Status "GDEW" here sits in the third argument slot's neighbour, P_Status, while
            // P_Sections stays null.
            p = new Parameter("05119", "Voluntary contrbutn. received U/s 12", null, "GDEW", PrmIfosVc12, EditAmountNo, "Y", "N", null, null);
                oDataList.Add(p);
            p = new Parameter("05120", "Voluntary contrbutn. towards corpus of Trust", null, "GDEW", PrmIfosVccTrust, EditAmountNo, "Y", "N", null, null);
                oDataList.Add(p);

            p = new Parameter("05121", "Other Interest", null, null, pfcIfosOthrInt, EditAmountNo, "N", "Y", "dg;dt4", "IFOS - Other Interest", true);
                oDataList.Add(p);
            p = new Parameter("05122", "Dividend Income (Not Exempted)", null, null, pfcIfosDivNotXmptd, EditAmountNo, "N", "Y", "dg;dt4", "IFOS - Dividends (Not Exempted)", true);
                oDataList.Add(p);

            p = new Parameter("05123", "Rental Income from Machinery, Plants etc.", null, null, pfcIfosRentalIncm, EditAmountNo, "Y", "N", null, "IFOS - Rental Income on Machinery, plants etc.");
                oDataList.Add(p);

            // The last IFOS income row, a "dg;dt4" data grid with ParticColumn true.
            p = new Parameter("05129", "Others", null, null, PrmIfosOthers, EditAmountNo, "N", "Y", "dg;dt4", "IFOS - Others", true);
                oDataList.Add(p);

            // P_Sections "INT" and P_Edit_Amt "N"; the amount is read-only.
            p = new Parameter("05201", "Interest Paid", "INT", null, PrmIfosIntPd, EditAmountNo, "N", "N", null, "IFOS - Interest Paid");
                oDataList.Add(p);

            // P_Sections "EXP", read-only amount, no option text.
            p = new Parameter("05301", "Expenses Incurred", "EXP", null, PrmIfosExpI, EditAmountNo, "N", "N", null, "IFOS - Expenses Incurred");
                oDataList.Add(p);

        ////////////////////////////////////////////////////////////////////////////////  
        // modified charactor Prefix 'D6a' to '6' on 24 Jun 2005
        ////////////////////////////////////////////////////////////////////////////////  
            /* {01}{01} - {01}{12} 80c
               {02}{01} - {02}{02} 80CCC
               {02}{03} - {02}{03} 80CCD
               {02}{04} - {02}{04} 80D
               {02}{05} - {02}{05} 80DD
               {02}{06} - {02}{06} 80DDB
               {02}{07} - {02}{07} 80E
               {02}{08} - {02}{08} 80G
               {02}{09} - {02}{09} 80GG
               {02}{10} - {02}{10} 80IA
               {02}{11} - {02}{11} 80IB
               {02}{12} - {02}{12} 80IC
               {02}{13} - {02}{13} 80JJA
               {02}{14} - {02}{14} 80JJAA
               {02}{15} - {02}{15} 80LA
               {02}{16} - {02}{16} 80P
               {02}{17} - {02}{17} 80QQB
               {02}{18} - {02}{18} 80RRB
               {02}{19} - {02}{19} 80U
               {02}{20} - {02}{20} 88E
               {05}{01} - {05}{01} Relief u/s 89*/

            p = new Parameter("06101", "Life Insurance Premium", "80C", null, PrmD6a_80c_Lip, EditAmountNo, "N", "Y", "dg;dtLIP", "80C - Life Insurance Premium");
                // CodeForIT has no constructor argument, so it is assigned after construction for
                // rows that have one. Rows such as "06102" keep the empty default.
                p.CodeForIT = "262";
                oDataList.Add(p);

            // An editable 80C row whose option text "10;D_Amt1;V" starts with neither grid prefix;
            // P_Option_YN is null.
            p = new Parameter("06102", "Subscriptions to Public Provident Fund", "80C", null, PrmD6a_80c_Ppf, EditAmountNo, "Y", null, "10;D_Amt1;V", "80C - PPF");
                oDataList.Add(p);

            // Same shape as "06102" but without an account-option label.
            p = new Parameter("06103", "Contribution to Recognised Provident Fund", "80C", null, "061_80cPF", EditAmountNo, "Y", null, "10;D_Amt1;V", null);
                oDataList.Add(p);

            // The only 80C data grid besides "06114", configured as "dt2".
            p = new Parameter("06104", "Issue for opertg. New Infrastructure Facility", "80C", null, PrmD6a_80c_Infra, EditAmountNo, "N", "Y", "dg;dt2", "80C - New Infrastructure Facility");
                oDataList.Add(p);

            p = new Parameter("06105", "Payment for the Purchase of Residential House", "80C", null, "061_80cPRH", EditAmountNo, "Y", null, "10;D_Amt1;V", "80C - Purchase of Residential House");
                oDataList.Add(p);
            p = new Parameter("06106", "Payment for Construction of Residential House", "80C", null, "061_80cCRH", EditAmountNo, "Y", null, "10;D_Amt1;V", "80C - Construction of Residential House");
                oDataList.Add(p);
            // Editable with no option text, so DataGridConfig is null and no sub-parameter text
            // exists.
            p = new Parameter("06107", "Repayment of Housing Loan", "80C", null, "061_80cRepayHL", EditAmountNo, "Y", null, null, "80C - Repayment of Housing Loan");
                oDataList.Add(p);

            p = new Parameter("06108", "Contribution made to Family Pension Scheme", "80C", null, "061_80cFPS", EditAmountNo, "Y", null, "10;D_Amt1;V", null);
                oDataList.Add(p);
            p = new Parameter("06109", "Deposits 10/15 Yr. in P O Savings Bank", "80C", null, "061_80cPO", EditAmountNo, "Y", null, "10;D_Amt1;V", null);
                oDataList.Add(p);
            p = new Parameter("06110", "Contr. in Unit-Linked Insurance Plan 71-UTI", "80C", null, "061_80cULIP", EditAmountNo, "Y", null, "10;D_Amt1;V", null);
                oDataList.Add(p);
            p = new Parameter("06111", "Subscription to N.S.C.", "80C", null, "061_80cSNSC", EditAmountNo, "Y", null, "10;D_Amt1;V", "80C - NSC Subscription");
                oDataList.Add(p);
            p = new Parameter("06112", "Interest Accrued on N.S.C.", "80C", null, PrmD6a_80c_NscIntAcc, EditAmountNo, "Y", null, "10;D_Amt1;V", null);
                oDataList.Add(p);
            p = new Parameter("06113", "Tuition Fees of Children", "80C", null, "061_80cTtnFees", EditAmountNo, "Y", null, "10;D_Amt1;V", "80C - Tuition Fees");
                oDataList.Add(p);

            // Last 80C row, a "dg;dt2" data grid with P_Sections "80C".
            p = new Parameter("06114", "Others", "80C", null, PrmD6a_80c_Others, EditAmountNo, "N", "Y", "dg;dt2", "80C - Others");
                oDataList.Add(p);

            ///// 80CCC
            p = new Parameter("06202", "Contribution to certain Pension Funds (23AAB)", "80CCC", "I", PrmD6a_80CCC, EditAmountNo, "Y", null, "10;D_Amt1;V", "80CCC - Pension Funds (23AAB)");
                // Row "06202" has P_Status "I", so IsApplicableToStatus is true only when the
                // current status text is contained in "I".
                p.CodeForIT = "235";
                oDataList.Add(p);

            ///// 80CCD
            p = new Parameter("06203", "Contribution to Pension scheme of C-Govt.", "80CCD", "I", PrmD6a_80CCD, EditAmountNo, "Y", null, "10;D_Amt1;V", "80CCD - Pension Scheme of C-Govt.");
                p.CodeForIT = "300";
                oDataList.Add(p);

            ///// 80D
            p = new Parameter("06204", "Medical Insurance Premia (MediClaim)", "80D", "HNI", PrmD6a_80D, EditAmountNo, "Y", "Y", "prm;D_Amt1;V", "80D - MediClaim");
                // Row "06204" has P_Status "HNI": a current status of "N" gives IndexOf 1 and
                // true, while "C" gives -1 and false.
                p.CodeForIT = "236";
                oDataList.Add(p);

                // Child of "06204" with field "D_Amt2"; its parent's option names "D_Amt1".
                oDataList.Add(new Parameter("0620401", "SENIOR CITIZEN's share included in above Amount", null, null, null, null, null, null, "6;D_Amt2;V", null){ DgvcWidth = 477 });

            ///// 80DD
            p = new Parameter("06205", "Medical Treatment of Handicapped dependents", "80DD", "HNI", PrmD6a_80DD, EditAmountNo, "Y", "Y", "prm;D_Amt1;V", "80DD  - Treatment of Handicapped dependents");
                p.CodeForIT = "237";
                oDataList.Add(p);

                // Yes/No child using "0|2|1;|Yes|No", the same lists as the HRA question.
                oDataList.Add(new Parameter("0620501", "DISABILITY accounts to >= 80 %   ...  <Y>es / <N>o", null, null, null, null, null, null, "1;D_Amt2;F;0|2|1;|Yes|No", null){ DgvcWidth = 477 });

            ///// 80DDB
            p = new Parameter("06206", "Deduction in respect of Medical Treatment", "80DDB", "HNI", PrmD6a_80DDB, EditAmountNo, "Y", "Y", "prm;D_Amt1;V", null);
                p.CodeForIT = "240";
                oDataList.Add(p);

                // Same child layout as the one under "06204", attached to "06206".
                oDataList.Add(new Parameter("0620601", "SENIOR CITIZEN's share included in above Amount", null, null, null, null, null, null, "6;D_Amt2;V", null){ DgvcWidth = 477 });

            ///// 80E
            p = new Parameter("06207", "Interest on Loan taken for Higher Education", "80E", "I", PrmD6a_80E, EditAmountNo, "Y", null, "10;D_Amt1;V", null);
                p.CodeForIT = "239";
                oDataList.Add(p);

            ///// 80G
            p = new Parameter("06208", "Donations-50% with Qualifying Amount limit", "80G", "ACHNIBPLTGDEW", PrmD6a_80G1, EditAmountNo, "N", "Y", "dg;dt2", "80G  - Donation 50% with Qualifying Amount limit");
                // Row "06208" has P_Status "ACHNIBPLTGDEW". "T" is found at index 8 and gives
                // true, and "HN", a two-letter substring, also gives true, since the test is
                // substring search.
                p.CodeForIT = "242";
                oDataList.Add(p);
            // This and "06210" set no CodeForIT, so only "06208" among the 80G rows carries one.
            p = new Parameter("06209", "Donations-50% without Qulfyg. Amount limit", "80G", "ACHNIBPLTGDEW", PrmD6a_80G2, EditAmountNo, "N", "Y", "dg;dt2", "80G  - Donation 50% without Qulfyg. Amt.");
                oDataList.Add(p);
            p = new Parameter("06210", "Donations-100% to C-Gvt./ PM's Fund", "80G", "ACHNIBPLTGDEW", PrmD6a_80G3, EditAmountNo, "N", "Y", "dg;dt2", "80G  - Donation 100% to C-Gvt./ PM's Fund");
                oDataList.Add(p);

            ///// 80GG
            p = new Parameter("06211", "Deduction in respect of Rents paid", "80GG", "HNI", PrmD6a_80GG, EditAmountNo, "Y", "Y", "prm;D_Amt1;V", "80GG  - Rents paid");
                p.CodeForIT = "243";
                oDataList.Add(p);

                // Child option "2;D_Amt2;N;V" has "N" as its third field, like the 35D children.
                oDataList.Add(new Parameter("0621101", "No. of Months", null, null, null, null, null, null, "2;D_Amt2;N;V", null){ DgvcWidth = 477 });

            ///// 80GGA
            p = new Parameter("06212", "Deduction - Scientific Research of Rural Dev.", "80GGA", "ACHNIBPLTGDEW", PrmD6a_80GGA, EditAmountNo, "Y", null, "10;D_Amt1;V", null);
                p.CodeForIT = "248";
                oDataList.Add(p);

            ///// 80GGB
            p = new Parameter("06213", "Contribution made by Co. to political party", "80GGB", null, PrmD6a_80GGB, EditAmountNo, "Y", null, "10;D_Amt1;V", null);
                p.CodeForIT = "264";
                oDataList.Add(p);

            ///// 80GGC
            p = new Parameter("06214", "Contribution by any Person to political party", "80GGC", null, PrmD6a_80GGC, EditAmountNo, "Y", null, "10;D_Amt1;V", null);
                p.CodeForIT = "263";
                oDataList.Add(p);

            ///// 80IA
            p = new Parameter("06215", "Profit/Gain - Indstrl.U/takings in some cases", "80IA", "ACHNIBPLTGDEW", PrmD6a_80IA, EditAmountNo, "Y", "Y", "prm;D_Amt1;V", null);
                p.CodeForIT = "292";
                oDataList.Add(p);

                // Child asking a rate; the parent row "06215" is editable and a property grid.
                oDataList.Add(new Parameter("0621501", "Enter (Rate) % age of Deduction", null, null, null, null, null, null, "6;D_Amt2;V", null){ DgvcWidth = 477 });

            ///// 80IB
            p = new Parameter("06216", "Gain-Indstrl.U/tkg not engaged in Infrastrucr.", "80IB", null, PrmD6a_80IB, EditAmountNo, "Y", "Y", "prm;D_Amt1;V", null);
                p.CodeForIT = "295";
                oDataList.Add(p);

                // Same rate child as under "06215", attached to "06216", whose P_Status is null.
                oDataList.Add(new Parameter("0621601", "Enter (Rate) % age of Deduction", null, null, null, null, null, null, "6;D_Amt2;V", null){ DgvcWidth = 477 });

            ///// 80JJA
            p = new Parameter("06217", "Profit/Gain from Bio-degradabl.waste business", "80JJA", "ACHNIBPLTGDEW", PrmD6a_80JJA, EditAmountNo, "Y", null, "10;D_Amt1;V", null);
                p.CodeForIT = "256";
                oDataList.Add(p);

            ///// 80JJAA
            p = new Parameter("06218", "Deduction for Employing new Workmen", "80JJAA", "LT", PrmD6a_80JJAA, EditAmountNo, "Y", null, "10;D_Amt1;V", null);
                // Row "06218" has P_Status "LT", so statuses "L", "T" and "LT" apply.
                p.CodeForIT = "257";
                oDataList.Add(p);

            ///// 80LA
            p = new Parameter("06219", "Income of offshore Banking Units", "80LA", null, PrmD6a_80LA, EditAmountNo, "Y", "N", "10;D_Amt1;V", null);
                // Row "06219" has P_Option_YN "N" and plain option text, so it has no children.
                p.CodeForIT = "261";
                oDataList.Add(p);

            ///// 80P
            p = new Parameter("06220", "Income of Co-operative Societies", "80P", "C", PrmD6a_80P, EditAmountNo, "N", "Y", "prm;D_Amt1;V", null);
                // Row "06220" has P_Status "C" and a read-only amount through P_Edit_Amt "N".
                p.CodeForIT = "";
                oDataList.Add(p); 

                // Its field "D_Amt1" is the same name the parent's "prm;D_Amt1;V" lists; the
                // sibling uses "D_Amt2". Widths are 255 and 222.
                oDataList.Add(new Parameter("0622001", "Enter Amount for Deductions U/s 80 P(2) - 100%", null, null, null, null, null, null, "11;D_Amt1;V", null){DgvcWidth = 255});
                oDataList.Add(new Parameter("0622002", "Enter Amount for Deductions U/s 80 P(2)(c)", null, null, null, null, null, null, "11;D_Amt2;V", null){ DgvcWidth = 222 });

            ///// 80QQB
            p = new Parameter("06221", "Royalty Income of Authors", "80QQB", null, PrmD6a_80QQB, EditAmountNo, "Y", null, "10;D_Amt1;V", "80QQB - Royalty Income of Authors");
                p.CodeForIT = "275";
                oDataList.Add(p);

            ///// 80RRB
            p = new Parameter("06222", "Income from Royalty on Patents", "80RRB", null, PrmD6a_80RRB, EditAmountNo, "Y", null, "10;D_Amt1;V", "80RRB - Royalty on Patents");
                p.CodeForIT = "282";
                oDataList.Add(p);

            ///// 80U
            p = new Parameter("06223", "Income of Blind or Handicapped persons", "80U", "I", PrmD6a_80U, EditAmountNo, "N", "Y", "prm;D_Amt1;V", null);
                // Row "06223" is a property grid with read-only amount ("N") and P_Status "I".
                p.CodeForIT = "283";
                oDataList.Add(p); 

                // Both children of "06223" are Yes/No choices, widths 255 and 222.
                oDataList.Add(new Parameter("0622301", "Would like to Select this SECTION  .. <Y>es / <N>o", null, null, null, null, null, null, "1;D_Amt1;F;0|2|1;|Yes|No", null){ DgvcWidth = 255 });
                oDataList.Add(new Parameter("0622302", "DISABILITY accounts to >= 80\u00A0%     .. <Y>es / <N>o", null, null, null, null, null, null, "1;D_Amt2;F;0|2|1;|Yes|No", null){ DgvcWidth = 222 });

            ///// 88E
            p = new Parameter("06224", "Security Transaction Tax paid (Business)", "88E", null, PrmD6a_88E, EditAmountNo, "Y", "Y", "prm;D_Amt1;V", "88E   - STT paid  (Business)");
                // Row "06224" sets no CodeForIT, so it keeps the empty default.
                oDataList.Add(p);

                // The child passes edit flags and an account-option label, so unlike most children
                // its amount is editable.
                oDataList.Add(new Parameter("0622401", "Security Transaction Tax paid (Speculation Income)", null, null, null, EditAmountNo, "Y", "Y", "11;D_Amt2;V", "88E   - STT paid  (Speculation Income)"){ DgvcWidth = 477 });

            ///// 80IC
            p = new Parameter("06225", "Undertakings/Enterprise in special category states", "80IC", null, PrmD6a_80IC, EditAmountNo, "Y", "N", "10;D_Amt1;V", null);
                // Row "06225" is appended after 88E, so its place in MasterData follows insertion
                // order rather than section number.
                p.CodeForIT = "252";
                oDataList.Add(p);

        ///// Relief
            p = new Parameter("06501", "Relief for Arrears u/s 89, 90, 91", "89", null, PrmD6a89, EditAmountNo, "N", "N", null, "89(1) - Relief");
                // Relief row: read-only amount and no option text; P_Sections "89".
                oDataList.Add(p);

            // The minor rows are editable with null P_Option_YN and no option text, one per
            // PrmMinor* code.
            p = new Parameter("07101", "Self Occupied Property", null, null, PrmMinorSop, EditAmountNo, "Y", null, null, null);
                oDataList.Add(p);
            p = new Parameter("07102", "Other House Property", null, null, PrmMinorOhp, EditAmountNo, "Y", null, null, null);
                oDataList.Add(p);
            p = new Parameter("07103", "Business Income", null, null, PrmMinorBp, EditAmountNo, "Y", null, null, null);
                oDataList.Add(p);
            p = new Parameter("07104", "Share Profit of Firms", null, null, PrmMinorSpf, EditAmountNo, "Y", null, null, null);
                oDataList.Add(p);
            p = new Parameter("07105", "Speculation Income", null, null, PrmMinorSpec, EditAmountNo, "Y", null, null, null);
                oDataList.Add(p);
            p = new Parameter("07106", "Short Term C-Gains (111A)", null, null, PrmMinorSt10, EditAmountNo, "Y", null, null, null);
                oDataList.Add(p);
            p = new Parameter("07107", "Short Term C-Gains (Others)", null, null, PrmMinorSt20, EditAmountNo, "Y", null, null, null);
                oDataList.Add(p);
            p = new Parameter("07108", "Long Term C-Gains  (10%)", null, null, PrmMinorLt10, EditAmountNo, "Y", null, null, null);
                oDataList.Add(p);
            p = new Parameter("07109", "Long Term C-Gains  (20%)", null, null, PrmMinorLt20, EditAmountNo, "Y", null, null, null);
                oDataList.Add(p);
            p = new Parameter("07110", "Income From Other Sources", null, null, PrmMinorIfos, EditAmountNo, "Y", null, null, null);
                oDataList.Add(p);
            p = new Parameter("07111", "Chapter VI-A Deductions except 80C", null, null, PrmMinorD6a, EditAmountNo, "Y", null, null, null);
                oDataList.Add(p);

            // Exempt-income rows are data grids built with ParticColumn true; their lookup codes
            // start "Xi" rather than PrmXmptIPrefix.
            p = new Parameter("07201", "Income from PPF Interest", "10(11)", null, pfcXmptIPpfInt, EditAmountNo, "N", "Y", "dg;dt2", "Xmpt Income - PPF Interest - 10(11)", true);
                oDataList.Add(p);
            p = new Parameter("07202", "Dividend from Indian Company", "10(34)", null, pfcXmptIDivIncm, EditAmountNo, "N", "Y", "dg;dt2", "Xmpt Income - Dividend from Indian Co.", true);
                oDataList.Add(p);
            p = new Parameter("07203", "Income of units from UTI", "10(35)", null, "Xi03UtiIncm", EditAmountNo, "N", "Y", "dg;dt2", "Xmpt Income - Units from UTI - 10(35)", true);
                oDataList.Add(p);
            p = new Parameter("07204", "Income from Mutual Funds", "10(35)", null, "Xi04MFIncm", EditAmountNo, "N", "Y", "dg;dt2", "Xmpt Income - Mutual Funds - 10(35)", true);
                oDataList.Add(p);
            p = new Parameter("07205", "Other Interest", "10", null, pfcXmptIOthrInt, EditAmountNo, "N", "Y", "dg;dt2", "Xmpt Income - Others Interest u/s 10", true);
                oDataList.Add(p);
            p = new Parameter("07206", "Other Income Exempt u/s 10", "10", null, "Xi18OthrIncm", EditAmountNo, "N", "Y", "dg;dt2", "Xmpt Income - Others Exempt u/s 10", true);
                oDataList.Add(p);

            p = new Parameter("07220", "Others", null, null, pfcXmptIOthers, EditAmountNo, "N", "Y", "dg;dt2", "Xmpt Income - Others", true);
                oDataList.Add(p);

            // Charitable-trust rows are editable with null P_Option_YN; only "073106" below is a
            // data grid.
            p = new Parameter("073101", "Amt.set apart for future, not exceeding 15%", null, null, "073_AF_15", EditAmountNo, "Y", null, null, null);
                oDataList.Add(p);

            p = new Parameter("073102", "Amount spend for Charitable Trusts", null, null, PrmXmpt11AmtSpent, EditAmountNo, "Y", null, null, null);
                oDataList.Add(p);

            p = new Parameter("073103", "Amt.deemed to be spent in earlier Years", null, null, PrmXmpt11AmtDmdSpent, EditAmountNo, "Y", null, null, null);
                oDataList.Add(p);

            p = new Parameter("073104", "Amt.deemed to be spent U/s 11(1)", null, null, "073_AD_11", EditAmountNo, "Y", null, null, null);
                oDataList.Add(p);

            p = new Parameter("073105", "Amt.accumultd.for specific purpose U/s 11(2)", null, null, "073_AA_SP11", EditAmountNo, "Y", null, null, null);
                oDataList.Add(p);

            p = new Parameter("073106", "Others", null, null, PrmXmpt11Others, EditAmountNo, "N", "Y", "dg;dt2", null);
                oDataList.Add(p);

            // Read-only through P_Edit_Amt "N", with an account-option label.
            p = new Parameter("07401", "Agriculture Income", null, null, PrmAgrIncm, EditAmountNo, "N", "N", null, "Agriculture Income");
                oDataList.Add(p);

#region        TaxesPaid (Exempt Income[07][3--12])
            // Read-only like the agriculture row, with no account-option label.
            p = new Parameter("07402", "Aop Income", null, null, PrmAopIncm, EditAmountNo, "N", "N", null, null);
                oDataList.Add(p);

            // Only this TDS row carries P_Sections "TDS"; the rest of the group leave it null.
            p = new Parameter("08101", "Interest on Debenture", "TDS", null, "081_051DebInt", null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("08102", "Interest on Securities", null, null, "081_051SecInt", null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("08103", "Interest on Loan", null, null, "081_051LoanInt", null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("08104", "Interest on FD with Companies", null, null, "081_051FDInt", null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("08105", "Bank Interest", null, null, "081_052BnkInt", null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("08106", "Interest on Infrastructure Bonds", null, null, "081_052InfraB", null, null, null, null, null);
                oDataList.Add(p);

            // TDS rows by source; every editing field is null, so all are read-only.
            p = new Parameter("08118", "TDS on Salary", null, null, PrmTxTdsSal, null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("08119", "TDS on Business & Profession", null, null, PrmTxTdsBp, null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("08120", "TDS on House Property", null, null, PrmTxTdsHpO, null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("08121", "TDS Others", null, null, PrmTxTdsOthers, null, null, null, null, null);
                oDataList.Add(p);

            // Advance tax row with an account-option label; the self-assessment, 234 and
            // prepared-by rows after it have none.
            p = new Parameter("08201", "Advance Tax Items", null, null, PrmTxAdv, null, null, null, null, "Advance Tax Paid");
                oDataList.Add(p);
            p = new Parameter("08301", "Self Assessment Challan", null, null, PrmTxSa, null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("08401", "Section 234 (A & B)", null, null, PrmTxS234_AB, null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("08501", "Prepared By", null, null, pfcPrprdBy, null, null, null, null, null);
                oDataList.Add(p);

#region        Challan-Particulars[09][1--12]

            // Challan rows pass only code, label and lookup code, with nulls elsewhere, so none is
            // editable or a grid.
            p = new Parameter("09Chln01", "Advance Tax Challan   (Next Year)", null, null, PrmChllnAdvNext, null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("09Chln02", "Tds Challan    (Current Year)", null, null, PrmChllnTdsCurr, null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("09Chln03", "Tds Challan    (Next Year)", null, null, PrmChllnTdsNext, null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("09Chln04", "Fringe Benefit Tax (Curr. Year)", null, null, PrmChllnFbtCurr, null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("09Chln05", "Fringe Benefit Tax (Next Year)", null, null, PrmChllnFbtNext, null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("09Chln06", "Fringe Benefit Tax (SA)", null, null, PrmChllnFbtSa, null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("09Chln08", "Security Transaction Tax Challan", null, null, PrmChllnSttCurr, null, null, null, null, null);
                oDataList.Add(p);

            p = new Parameter("09Chln10", "Service Tax Challan", null, null, PrmSTxChllnCurr, null, null, null, null, null);
                oDataList.Add(p);

#endregion
#endregion
#region         Advance Tax Challan

            // P_Edit_Desc is "N" while P_Edit_Amt stays null, so AmountIsReadonly is true for
            // "ATC01" to "ATC08".
            p = new Parameter("ATC01", "Salary Income", null, null, PrmAdvTxCalSal, "N", null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("ATC02", "House Property", null, null, PrmAdvTxCalHp, "N", null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("ATC03", "Business & Profession", null, null, PrmAdvTxCalBp, "N", null, null, null, null);
                oDataList.Add(p);

            p = new Parameter("ATC04", "ST-Capital Gains (Normal)", null, null, PrmAdvTxCalStN, "N", null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("ATC05", "ST-Capital Gains (u/s 111A)", null, null, PrmAdvTxCalSt10, "N", null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("ATC06", "LT-Capital Gains @ 10%", null, null, PrmAdvTxCalLt10, "N", null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("ATC07", "LT-Capital Gains @ 20%", null, null, PrmAdvTxCalLt20, "N", null, null, null, null);
                oDataList.Add(p);

            p = new Parameter("ATC08", "Income from Other Sources", null, null, PrmAdvTxCalOs, "N", null, null, null, null);
                oDataList.Add(p);
            // "ATC09" sets P_Edit_Amt "N", which is also read-only.
            p = new Parameter("ATC09", "ESTIMATED INCOME", null, null, PrmAdvTxCalEstIncm, "N", "N", null, null, null);
                oDataList.Add(p);

            // "ATC10" to "ATC19" pass "Y" for both edit fields, so these ten amounts are editable.
            p = new Parameter("ATC10", "DUC VIA-1", null, null, "ATC_6A1", "Y", "Y", null, null, null);
                oDataList.Add(p);
            p = new Parameter("ATC11", "DUC VIA-2", null, null, "ATC_6A2", "Y", "Y", null, null, null);
                oDataList.Add(p);
            p = new Parameter("ATC12", "DUC VIA-3", null, null, "ATC_6A3", "Y", "Y", null, null, null);
                oDataList.Add(p);
            p = new Parameter("ATC13", "DUC VIA-4", null, null, "ATC_6A4", "Y", "Y", null, null, null);
                oDataList.Add(p);
            p = new Parameter("ATC14", "DUC VIA-5", null, null, "ATC_6A5", "Y", "Y", null, null, null);
                oDataList.Add(p);
            p = new Parameter("ATC15", "DUC VIA-6", null, null, "ATC_6A6", "Y", "Y", null, null, null);
                oDataList.Add(p);
            p = new Parameter("ATC16", "DUC VIA-7", null, null, "ATC_6A7", "Y", "Y", null, null, null);
                oDataList.Add(p);
            p = new Parameter("ATC17", "DUC VIA-8", null, null, "ATC_6A8", "Y", "Y", null, null, null);
                oDataList.Add(p);
            p = new Parameter("ATC18", "DUC VIA-9", null, null, "ATC_6A9", "Y", "Y", null, null, null);
                oDataList.Add(p);
            p = new Parameter("ATC19", "DUC VIA-10", null, null, "ATC_6A10", "Y", "Y", null, null, null);
                oDataList.Add(p);
            // "ATC20" has P_Edit_Desc "N" but P_Edit_Amt "Y", so it is editable too, since only
            // P_Edit_Amt is tested.
            p = new Parameter("ATC20", "T.D.S.", null, null, "ATC_TDS", "N", "Y", null, null, null);
                oDataList.Add(p);

#endregion
#region        TableValues
            //See to it that this list & [Fix_Cd.cs > Props] & [BlReader_FV] are in Same Order.
            oDataList.Add(new Parameter("FV_101FnlOrg_Sal", "Salary (Anx)", null, null, "FnlOrg_Sal", null, null, null, null, null));
            // Each FV row has null editing fields; their P_Codes begin "FV_" and their lookup
            // codes begin "FnlOrg_", "FnlCal_", "SI_" or "UL_".
            oDataList.Add(new Parameter("FV_102FnlCal_Sal", "Salary (Fnl)", null, null, "FnlCal_Sal", null, null, null, null, null));
            oDataList.Add(new Parameter("FV_201FnlOrg_HPS", "S O P (Anx)", null, null, "FnlOrg_HPO", null, null, null, null, null));                   //Signify 'ERROR' Convey
            oDataList.Add(new Parameter("FV_202FnlOrg_HPO", "O H P (Anx)", null, null, "FnlOrg_HPS", null, null, null, null, null));                   //Signify 'ERROR' Convey
            oDataList.Add(new Parameter("FV_203FnlCal_HP", "H P (Fnl)", null, null, "FnlCal_HP", null, null, null, null, null));
            oDataList.Add(new Parameter("FV_301FnlOrg_BP", "B & P (Anx)", null, null, "FnlOrg_BP", null, null, null, null, null));
            oDataList.Add(new Parameter("FV_302FnlCal_BP", "B & P (Fnl)", null, null, "FnlCal_BP", null, null, null, null, null));
            oDataList.Add(new Parameter("FV_303FnlOrg_BpSPF", "Shr.Profit (Anx)", null, null, "FnlOrg_BpSPF", null, null, null, null, null));
            oDataList.Add(new Parameter("FV_304FnlOrg_BpURF", "URF Profit (Anx)", null, null, "FnlOrg_BpURF", null, null, null, null, null));

            oDataList.Add(new Parameter("FV_401FnlOrg_ST", "ST-Gain (Anx)", null, null, "FnlOrg_ST", null, null, null, null, null));
            oDataList.Add(new Parameter("FV_402FnlCal_ST", "ST-Gain (Fnl)", null, null, "FnlCal_ST", null, null, null, null, null));
            oDataList.Add(new Parameter("FV_403FnlCal_DmdIncm", "Dmd.Incm. (Anx)", null, null, "FnlOrg_STDeemI", null, null, null, null, null));     //Signify 'ERROR' Convey
            oDataList.Add(new Parameter("FV_404FnlOrg_LT", "LT-Gain (Anx)", null, null, "FnlOrg_LT", null, null, null, null, null));
            oDataList.Add(new Parameter("FV_405FnlCal_LT", "LT-Gain (Fnl)", null, null, "FnlCal_LT", null, null, null, null, null));
            oDataList.Add(new Parameter("FV_406FnlCal_CG", "C Gain (Fnl)", null, null, "FnlCal_CG", null, null, null, null, null));

            oDataList.Add(new Parameter("FV_501FnlOrg_OS", "I F O S (Anx)", null, null, "FnlOrg_OS", null, null, null, null, null));
            oDataList.Add(new Parameter("FV_502FnlCal_Ifos", "I F O S (Fnl)", null, null, "FnlCal_Ifos", null, null, null, null, null));
            oDataList.Add(new Parameter("FV_503FnlOrg_XCT_11", "Xmpt.Incm. U/s.11", null, null, "FnlOrg_XCT_11", null, null, null, null, null));
            oDataList.Add(new Parameter("FV_504FnlOrg_XmptInc", "Exempt Incm.", null, null, "FnlOrg_XmptIncm", null, null, null, null, null));       //Signify 'ERROR' Convey
            oDataList.Add(new Parameter("FV_601FnlOrg_D6A", "Ded. VI-A (Anx)", null, null, "FnlOrg_D6A", null, null, null, null, null));
            oDataList.Add(new Parameter("FV_602Fnl_Gti", "Gti (u/s 288A)", null, null, "SI_TotIncm288A", null, null, null, null, null));
            oDataList.Add(new Parameter("FV_604FnlOrg_D88", "Rebate 88 (Anx)", null, null, "FnlOrg_D88", null, null, null, null, null));
            oDataList.Add(new Parameter("FV_606FnlOrg_R89", "FnlOrg_R89", null, null, "FnlOrg_R89", null, null, null, null, null));

            oDataList.Add(new Parameter("FV_701FnlOrg_AgrI", "Agri.Income", null, null, "FnlOrg_AgrI", null, null, null, null, null));
            oDataList.Add(new Parameter("FV_702FnlOrg_Tds", "T.D.S.", null, null, "FnlOrg_Tds", null, null, null, null, null));
            oDataList.Add(new Parameter("FV_703FnlOrg_Adv", "Advance Tax", null, null, "FnlOrg_Adv", null, null, null, null, null));

            oDataList.Add(new Parameter("FV_901SI_SurCharge", "Surcharge", null, null, "SI_SurCharge", null, null, null, null, null));
            oDataList.Add(new Parameter("FV_902SI_EducCss", "Eductn.Cess", null, null, "SI_EduCss", null, null, null, null, null));
            oDataList.Add(new Parameter("FV_907SI_Int234", "Int.u/s234", null, null, "SI_234Tot", null, null, null, null, null));
            oDataList.Add(new Parameter("FV_910SI_Tax_PR", "Tax Pay/Rfnd", null, null, "SI_FnlTax_P_R", null, null, null, null, null));

            // The "FV_UL_..." rows use lookup codes starting "UL_Clmd_", one per income head
            // listed.
            oDataList.Add(new Parameter("FV_UL_Clmd_BP", "Prv.Loss Clmd.BP", null, null, "UL_Clmd_BP", null, null, null, null, null));
            oDataList.Add(new Parameter("FV_UL_Clmd_Dpr", "Prv.Loss Clmd.Dpr", null, null, "UL_Clmd_Dpr", null, null, null, null, null));
            oDataList.Add(new Parameter("FV_UL_Clmd_HP", "Prv.Loss Clmd.HP", null, null, "UL_Clmd_HP", null, null, null, null, null));
            oDataList.Add(new Parameter("FV_UL_Clmd_LT", "Prv.Loss Clmd.LT", null, null, "UL_Clmd_LT", null, null, null, null, null));
            oDataList.Add(new Parameter("FV_UL_Clmd_OS", "Prv.Loss Clmd.OS", null, null, "UL_Clmd_OS", null, null, null, null, null));
            oDataList.Add(new Parameter("FV_UL_Clmd_SpecI", "Prv.Loss Clmd.Spec", null, null, "UL_Clmd_SpecI", null, null, null, null, null));
            oDataList.Add(new Parameter("FV_UL_Clmd_ST", "Prv.Loss Clmd.ST", null, null, "UL_Clmd_ST", null, null, null, null, null));
#endregion
#region    Reference-Values ... as Seperate Arrays
            //P_Fix_Cd is Unquo, so that, Reading Text-Values from these P_Options is normal (no pre.post processing, instead of when reading Quoted-strings)

            //Location [R_ITRates] - See point 2 in [Spl_ShowReference]
            p = new Parameter("REF01", "RATES OF INCOME-TAX", null, null, null, "N", "Y", null, "R_ITRates", null);
            oDataList.Add(p);
            // The REF rows have null P_Fix_Cd, P_Edit_Desc "N", P_Edit_Amt "Y" and option text
            // such as "R_NscInt", which is neither grid kind.
            p = new Parameter("REF03", "INTEREST ON NSC-VIII ISSUE", null, null, null, "N", "Y", null, "R_NscInt", null);
            oDataList.Add(p);
            p = new Parameter("REF04", "NOTIFICATION ON COST INFLATION INDEX", null, null, null, "N", "Y", null, "R_IndxCofI", null);
            oDataList.Add(p);
            p = new Parameter("REF05", "VALUATION OF GOLD AND SILVER", null, null, null, "N", "Y", null, "R_GoldSilv", null);
            oDataList.Add(p);
#endregion

#region         SERVICE TAX[STxCd]

            // P_Code is PrmSTxPrefixSTxCd + "00", i.e. "STxCd00", and the lookup code is
            // PrmSTxBlankPFixCd.
            p = new Parameter(PrmSTxPrefixSTxCd + "00", "Blank", "00440000", null, PrmSTxBlankPFixCd, null, null, null, null, null);
            oDataList.Add(p);

            // Service-tax code rows put the code number in P_Fix_Cd ("101"...) and numeric text in
            // P_Sections. Only this first one has null P_Option_Desc; the others hold a second
            // numeric text there.
            oDataList.Add(new Parameter(PrmSTxPrefixSTxCd + "01", "101 - Telephone Billing", "00440003", null, "101", null, null, null, null, null));
            oDataList.Add(new Parameter(PrmSTxPrefixSTxCd + "02", "102 - General Insurance Premia", "00440005", null, "102", null, null, null, "00440006", null));
            oDataList.Add(new Parameter(PrmSTxPrefixSTxCd + "03", "103 - Stock Brokerage Commission", "00440008", null, "103", null, null, null, "00440009", null));
            oDataList.Add(new Parameter(PrmSTxPrefixSTxCd + "04", "104 - Advertising Services", "00440013", null, "104", null, null, null, "00440016", null));
            oDataList.Add(new Parameter(PrmSTxPrefixSTxCd + "05", "105 - Courier Services", "00440014", null, "105", null, null, null, "00440018", null));
            oDataList.Add(new Parameter(PrmSTxPrefixSTxCd + "06", "106 - Radio Paging Services", "00440015", null, "106", null, null, null, "00440020", null));
            oDataList.Add(new Parameter(PrmSTxPrefixSTxCd + "07", "107 - Custom House Agent Services", "00440026", null, "107", null, null, null, "00440027", null));
            oDataList.Add(new Parameter(PrmSTxPrefixSTxCd + "08", "108 - Steamer Agent Services", "00440029", null, "108", null, null, null, "00440030", null));
            oDataList.Add(new Parameter(PrmSTxPrefixSTxCd + "09", "109 - Air Travel Agent Services", "00440032", null, "109", null, null, null, "00440033", null));
            oDataList.Add(new Parameter(PrmSTxPrefixSTxCd + "10", "110 - Mandap Keeper Services", "00440035", null, "110", null, null, null, "00440036", null));
            oDataList.Add(new Parameter(PrmSTxPrefixSTxCd + "11", "111 - Clearing & Forwarding Agent Services", "00440045", null, "111", null, null, null, "00440046", null));
            oDataList.Add(new Parameter(PrmSTxPrefixSTxCd + "12", "112 - Rent-a-Cab Scheme Operator Services", "00440048", null, "112", null, null, null, "00440049", null));
            oDataList.Add(new Parameter(PrmSTxPrefixSTxCd + "13", "113 - Outdoor Caterers Services", "00440051", null, "113", null, null, null, "00440052", null));
            oDataList.Add(new Parameter(PrmSTxPrefixSTxCd + "14", "114 - Pandal or Shamiana Contractors Services", "00440054", null, "114", null, null, null, "00440055", null));
            oDataList.Add(new Parameter(PrmSTxPrefixSTxCd + "15", "115 - Consulting Engineer Services", "00440057", null, "115", null, null, null, "00440058", null));
            oDataList.Add(new Parameter(PrmSTxPrefixSTxCd + "16", "116 - Man Power Recruitment Services", "00440060", null, "116", null, null, null, "00440061", null));
            oDataList.Add(new Parameter(PrmSTxPrefixSTxCd + "17", "117 - Tour Operator Services", "00440063", null, "117", null, null, null, "00440064", null));
            oDataList.Add(new Parameter(PrmSTxPrefixSTxCd + "18", "118 - Goods Transport operator Services", "00440067", null, "118", null, null, null, "00440068", null));
            oDataList.Add(new Parameter(PrmSTxPrefixSTxCd + "19", "119 - Architect Services", "00440072", null, "119", null, null, null, "00440073", null));
            oDataList.Add(new Parameter(PrmSTxPrefixSTxCd + "20", "120 - Interior Decorator / Designers Services", "00440076", null, "120", null, null, null, "00440077", null));
            oDataList.Add(new Parameter(PrmSTxPrefixSTxCd + "21", "121 - Mechanised Slaughter House Services", "00440080", null, "121", null, null, null, "00440081", null));
            oDataList.Add(new Parameter(PrmSTxPrefixSTxCd + "22", "122 - Under Writer Services", "00440084", null, "122", null, null, null, "00440085", null));
            oDataList.Add(new Parameter(PrmSTxPrefixSTxCd + "23", "123 - Credit Rating Agency Services", "00440088", null, "123", null, null, null, "00440089", null));
            oDataList.Add(new Parameter(PrmSTxPrefixSTxCd + "24", "124 - Chartered Accountant Services", "00440092", null, "124", null, null, null, "00440093", null));
            oDataList.Add(new Parameter(PrmSTxPrefixSTxCd + "25", "125 - Cost Accountant Services", "00440096", null, "125", null, null, null, "00440097", null));
            oDataList.Add(new Parameter(PrmSTxPrefixSTxCd + "26", "126 - Company Secretary Services", "00440100", null, "126", null, null, null, "00440101", null));
            oDataList.Add(new Parameter(PrmSTxPrefixSTxCd + "27", "127 - Real Estate Agent / Consultant Services", "00440104", null, "127", null, null, null, "00440105", null));
            oDataList.Add(new Parameter(PrmSTxPrefixSTxCd + "28", "128 - Security / Detective Agency Services", "00440108", null, "128", null, null, null, "00440109", null));
            oDataList.Add(new Parameter(PrmSTxPrefixSTxCd + "29", "129 - Market Research Agency Services", "00440112", null, "129", null, null, null, "00440113", null));
            oDataList.Add(new Parameter(PrmSTxPrefixSTxCd + "30", "130 - Management Consultant Services", "00440116", null, "130", null, null, null, "00440117", null));
            oDataList.Add(new Parameter(PrmSTxPrefixSTxCd + "31", "131 - Scientfic & Technical Consultancy Service", "00440125", null, "131", null, null, null, "00440126", null));
            oDataList.Add(new Parameter(PrmSTxPrefixSTxCd + "32", "132 - Photography Service", "00440129", null, "132", null, null, null, "00440130", null));
            oDataList.Add(new Parameter(PrmSTxPrefixSTxCd + "33", "133 - Convention Service", "00440133", null, "133", null, null, null, "00440134", null));
            oDataList.Add(new Parameter(PrmSTxPrefixSTxCd + "34", "134 - Leased Circuits Service", "00440137", null, "134", null, null, null, "00440138", null));
            oDataList.Add(new Parameter(PrmSTxPrefixSTxCd + "35", "135 - Telegraph Service", "00440141", null, "135", null, null, null, "00440142", null));
            oDataList.Add(new Parameter(PrmSTxPrefixSTxCd + "36", "136 - Telex Service", "00440145", null, "136", null, null, null, "00440146", null));
            oDataList.Add(new Parameter(PrmSTxPrefixSTxCd + "37", "137 - Facsimile Service", "00440149", null, "137", null, null, null, "00440150", null));
            oDataList.Add(new Parameter(PrmSTxPrefixSTxCd + "38", "138 - On-line information and database access and / or retrieval Service", "00440153", null, "138", null, null, null, "00440154", null));
            oDataList.Add(new Parameter(PrmSTxPrefixSTxCd + "39", "139 - Video Tape Production Service", "00440157", null, "139", null, null, null, "00440158", null));
            oDataList.Add(new Parameter(PrmSTxPrefixSTxCd + "40", "140 - Sound recording Service", "00440161", null, "140", null, null, null, "00440162", null));
            oDataList.Add(new Parameter(PrmSTxPrefixSTxCd + "41", "141 - Broadcasting Service", "00440165", null, "141", null, null, null, "00440166", null));
            oDataList.Add(new Parameter(PrmSTxPrefixSTxCd + "42", "142 - Insurance auxiliary Service", "00440169", null, "142", null, null, null, "00440170", null));
            oDataList.Add(new Parameter(PrmSTxPrefixSTxCd + "43", "143 - Banking and other Financial Services", "00440173", null, "143", null, null, null, "00440174", null));
            oDataList.Add(new Parameter(PrmSTxPrefixSTxCd + "44", "144 - Port Services", "00440177", null, "144", null, null, null, "00440178", null));
            oDataList.Add(new Parameter(PrmSTxPrefixSTxCd + "45", "145 - Services or repair provided by authorised service station for motor car and two wheeled motor vehicle", "00440181", null, "145", null, null, null, "00440182", null));
            oDataList.Add(new Parameter(PrmSTxPrefixSTxCd + "46", "146 - Life Insurance Service including insurance auxiliary services relating to Life Insurance", "00440185", null, "146", null, null, null, "00440186", null));
            oDataList.Add(new Parameter(PrmSTxPrefixSTxCd + "47", "147 - Cargo Handling services", "00440189", null, "147", null, null, null, "00440190", null));
            oDataList.Add(new Parameter(PrmSTxPrefixSTxCd + "48", "148 - Storage and Warehouse Services", "00440193", null, "148", null, null, null, "00440194", null));
            oDataList.Add(new Parameter(PrmSTxPrefixSTxCd + "49", "149 - Event Management Services", "00440197", null, "149", null, null, null, "00440198", null));
            oDataList.Add(new Parameter(PrmSTxPrefixSTxCd + "50", "150 - Rail Travel Agent Services", "00440201", null, "150", null, null, null, "00440202", null));
            oDataList.Add(new Parameter(PrmSTxPrefixSTxCd + "51", "151 - Health Club and Fitness Centers Services", "00440205", null, "151", null, null, null, "00440206", null));
            oDataList.Add(new Parameter(PrmSTxPrefixSTxCd + "52", "152 - Beauty Parlours Services", "00440209", null, "152", null, null, null, "00440210", null));
            oDataList.Add(new Parameter(PrmSTxPrefixSTxCd + "53", "153 - Fashion Designing Services", "00440213", null, "153", null, null, null, "00440214", null));
            oDataList.Add(new Parameter(PrmSTxPrefixSTxCd + "54", "154 - Cable Operators Services", "00440217", null, "154", null, null, null, "00440218", null));
            oDataList.Add(new Parameter(PrmSTxPrefixSTxCd + "55", "155 - Dry Cleaning Services", "00440221", null, "155", null, null, null, "00440222", null));
            oDataList.Add(new Parameter(PrmSTxPrefixSTxCd + "56", "156 - Business auxiliary Service", "00440225", null, "156", null, null, null, "00440226", null));
            oDataList.Add(new Parameter(PrmSTxPrefixSTxCd + "57", "157 - Commercial training and coaching centre", "00440229", null, "157", null, null, null, "00440230", null));
            oDataList.Add(new Parameter(PrmSTxPrefixSTxCd + "58", "158 - Commissioning and installation Service", "00440233", null, "158", null, null, null, "00440234", null));
            oDataList.Add(new Parameter(PrmSTxPrefixSTxCd + "59", "159 - Franchise Service", "00440237", null, "159", null, null, null, "00440238", null));
            oDataList.Add(new Parameter(PrmSTxPrefixSTxCd + "60", "160 - Internet cafe", "00440241", null, "160", null, null, null, "00440242", null));
            oDataList.Add(new Parameter(PrmSTxPrefixSTxCd + "61", "161 - Maintenance and Repair Service", "00440245", null, "161", null, null, null, "00440246", null));
            oDataList.Add(new Parameter(PrmSTxPrefixSTxCd + "62", "162 - Technical testing & analvsis : technical inspection and certification Service", "00440249", null, "162", null, null, null, "00440250", null));
            oDataList.Add(new Parameter(PrmSTxPrefixSTxCd + "63", "163 - Business Exhibition Services", "00440254", null, "163", null, null, null, "00440255", null));
            oDataList.Add(new Parameter(PrmSTxPrefixSTxCd + "64", "164 - Airport Services", "00440258", null, "164", null, null, null, "00440259", null));
            oDataList.Add(new Parameter(PrmSTxPrefixSTxCd + "65", "165 - Transport of Goods by Road", "00440262", null, "165", null, null, null, "00440263", null));
            oDataList.Add(new Parameter(PrmSTxPrefixSTxCd + "66", "166 - Transport of Goods by Air", "00440266", null, "166", null, null, null, "00440267", null));
            oDataList.Add(new Parameter(PrmSTxPrefixSTxCd + "67", "167 - Survey and Exploration of Minerals", "00440270", null, "167", null, null, null, "00440271", null));
            oDataList.Add(new Parameter(PrmSTxPrefixSTxCd + "68", "168 - Opinion poll Services", "00440274", null, "168", null, null, null, "00440275", null));
            oDataList.Add(new Parameter(PrmSTxPrefixSTxCd + "69", "169 - Intellectual property services other than copyright", "00440278", null, "169", null, null, null, "00440279", null));
            oDataList.Add(new Parameter(PrmSTxPrefixSTxCd + "70", "170 - Forward contract Services", "00440282", null, "170", null, null, null, "00440283", null));
            oDataList.Add(new Parameter(PrmSTxPrefixSTxCd + "71", "171 - TV or Radio programme production", "00440286", null, "171", null, null, null, "00440287", null));
            oDataList.Add(new Parameter(PrmSTxPrefixSTxCd + "72", "172 - Construction services in respect of commercial or industrial buildings and civil structures", "00440290", null, "172", null, null, null, "00440291", null));
            oDataList.Add(new Parameter(PrmSTxPrefixSTxCd + "73", "173 - Tax on Travel agents (other than air / rail travel agents)", "00440294", null, "173", null, null, null, "00440295", null));
            oDataList.Add(new Parameter(PrmSTxPrefixSTxCd + "74", "174 - Transport of goods through pipeline or other conduit", "00440302", null, "174", null, null, null, "00440303", null));
            oDataList.Add(new Parameter(PrmSTxPrefixSTxCd + "75", "175 - Site formation and clearance, excavation and earth moving and demolition services, other than those provided to agriculture, irrigation and water shed development", "00440306", null, "175", null, null, null, "00440307", null));
            oDataList.Add(new Parameter(PrmSTxPrefixSTxCd + "76", "176 - Dredging service of river, port harbour, backwater or estuary", "00440310", null, "176", null, null, null, "00440311", null));
            oDataList.Add(new Parameter(PrmSTxPrefixSTxCd + "77", "177 - Survey and map making other than those by Govt.department", "00440314", null, "177", null, null, null, "00440315", null));
            oDataList.Add(new Parameter(PrmSTxPrefixSTxCd + "78", "178 - Cleaning services other than in relation to agriculture, horticulture, animal husbandry or dairying", "004403218", null, "178", null, null, null, "00440319", null));
            oDataList.Add(new Parameter(PrmSTxPrefixSTxCd + "79", "179 - Membership of Club or Assosiation with specified exclusion", "00440322", null, "179", null, null, null, "00440323", null));
            oDataList.Add(new Parameter(PrmSTxPrefixSTxCd + "80", "180 - Packaging services", "00440326", null, "180", null, null, null, "00440327", null));
            oDataList.Add(new Parameter(PrmSTxPrefixSTxCd + "81", "181 - Mailing list compilation and mailing", "00440330", null, "181", null, null, null, "00440331", null));
            oDataList.Add(new Parameter(PrmSTxPrefixSTxCd + "82", "182 - Construction of residential complexes having more than 12 residential houses or apartment together with common area and other appurtenancen", "00440334", null, "182", null, null, null, "00440335", null));

#region Service-Tax Main
            // P_Code is "STxR01" + "01" = "STxR0101", and so on up to "STxR0118"; all editing
            // fields are null.
            oDataList.Add(new Parameter(PrmSTxPrefixPyMn + "01", "Amount received towards taxable service(s) provided", null, null, "PyMnRcvdTxbl", null, null, null, null, null));
            oDataList.Add(new Parameter(PrmSTxPrefixPyMn + "02", "Amount received in advance towards taxable service(s) to be provided", null, null, "PyMnRcvdAdv", null, null, null, null, null));
            oDataList.Add(new Parameter(PrmSTxPrefixPyMn + "03", "Amount Billed Gross", null, null, "PyMnByldGross", null, null, null, null, null));
            oDataList.Add(new Parameter(PrmSTxPrefixPyMn + "04", "Amount Billed for exempted Services other than Export", null, null, "PyMnByldXmpt", null, null, null, null, null));
            oDataList.Add(new Parameter(PrmSTxPrefixPyMn + "05", "Amount Billed for Exported Sevices, without payment of Tax", null, null, "PyMnByldExport", null, null, null, null, null));
            oDataList.Add(new Parameter(PrmSTxPrefixPyMn + "06", "Amount Billed for Services on which tax is to be paid", null, null, "PyMnByldSrvc", null, null, null, null, null));
            oDataList.Add(new Parameter(PrmSTxPrefixPyMn + "07", "Abatement claimed - Value", null, null, "PyMnAbtmnt", null, null, null, null, null));
            oDataList.Add(new Parameter(PrmSTxPrefixPyMn + "08", "Notification number of Abatement", null, null, "PyMnNotyNoAb", null, null, null, null, null));
            oDataList.Add(new Parameter(PrmSTxPrefixPyMn + "09", "Notification number of Exemption", null, null, "PyMnNotyNoXmpt", null, null, null, null, null));
            oDataList.Add(new Parameter(PrmSTxPrefixPyMn + "10", "Provisional Assessment Order No.", null, null, "PyMnAoNoProv", null, null, null, null, null));
            oDataList.Add(new Parameter(PrmSTxPrefixPyMn + "11", "Service Tax payable", null, null, "PyMnStxPybl", null, null, null, null, null));
            oDataList.Add(new Parameter(PrmSTxPrefixPyMn + "12", "Education Cess payable", null, null, "PyMnEdCssPybl", null, null, null, null, null));
            oDataList.Add(new Parameter(PrmSTxPrefixPyMn + "13", "Service Tax paid in Cash", null, null, "PyMnStxCash", null, null, null, null, null));
            oDataList.Add(new Parameter(PrmSTxPrefixPyMn + "14", "Challan Number", null, null, "PyMnChllnNo", null, null, null, null, null));
            oDataList.Add(new Parameter(PrmSTxPrefixPyMn + "15", "Challan Date", null, null, "PyMnChllnDt", null, null, null, null, null));
            oDataList.Add(new Parameter(PrmSTxPrefixPyMn + "16", "Service Tax paid through Cenvat Credit", null, null, "PyMnPdCnvtCr", null, null, null, null, null));
            oDataList.Add(new Parameter(PrmSTxPrefixPyMn + "17", "Education cess paid in Cash", null, null, "PyMnECssCash", null, null, null, null, null));
            oDataList.Add(new Parameter(PrmSTxPrefixPyMn + "18", "Education cess paid through Education cess Credit", null, null, "PyMnECssCr", null, null, null, null, null));
#endregion

#region Service-Tax Others
            // The "other payments" page rows, P_Codes "STxR0201" to "STxR0206".
            oDataList.Add(new Parameter(PrmSTxPrefixPyOthr + "01", "Arrear of Service Tax", null, null, "PyOthrArrearSTx", null, null, null, null, null));
            oDataList.Add(new Parameter(PrmSTxPrefixPyOthr + "02", "Education Cess", null, null, "PyOthrEdCess", null, null, null, null, null));
            oDataList.Add(new Parameter(PrmSTxPrefixPyOthr + "03", "Interest", null, null, "PyOthrInterest", null, null, null, null, null));
            oDataList.Add(new Parameter(PrmSTxPrefixPyOthr + "04", "Penalty", null, null, "PyOthrPenlty", null, null, null, null, null));
            oDataList.Add(new Parameter(PrmSTxPrefixPyOthr + "05", "Miscellaneous", null, null, "PyOthrMisc", null, null, null, null, null));
            oDataList.Add(new Parameter(PrmSTxPrefixPyOthr + "06", "Excess Amount paid & adjusted subsequently**", null, null, "PyOthrExcess", null, null, null, null, null));
#endregion

#region Service-Tax Credit Converted

            // Credit-converted page rows, "STxR0301" to "STxR0308", ending with a closing-balance
            // row.
            oDataList.Add(new Parameter(PrmSTxPrefixCrCnvt + "01", "Opening Balance", null, null, "CrCnvtOpng", null, null, null, null, null));
            oDataList.Add(new Parameter(PrmSTxPrefixCrCnvt + "02", "Credit availed on Inputs", null, null, "CrCnvtInput", null, null, null, null, null));
            oDataList.Add(new Parameter(PrmSTxPrefixCrCnvt + "03", "Credit availed on Capital Goods", null, null, "CrCnvtCapital", null, null, null, null, null));
            oDataList.Add(new Parameter(PrmSTxPrefixCrCnvt + "04", "Credit availed on Input Services", null, null, "CrCnvtRcvdInSrvc", null, null, null, null, null));
            oDataList.Add(new Parameter(PrmSTxPrefixCrCnvt + "05", "Credit Rcvd.from Inputs Service Distriburor", null, null, "CrCnvtRcvdInDstrbtr", null, null, null, null, null));
            oDataList.Add(new Parameter(PrmSTxPrefixCrCnvt + "06", "Total Credit availed", null, null, "CrCnvtTotal", null, null, null, null, null));
            oDataList.Add(new Parameter(PrmSTxPrefixCrCnvt + "07", "Credit utilized towards payment of Service Tax", null, null, "CrCnvtPymnt", null, null, null, null, null));
            oDataList.Add(new Parameter(PrmSTxPrefixCrCnvt + "08", "Closing Balance", null, null, "CrCnvtClsgBal", null, null, null, null, null));

#endregion

#region Service-Tax Credit Educ-Cess

            // Education-cess credit rows, "STxR0401" to "STxR0405".
            oDataList.Add(new Parameter(PrmSTxPrefixCrECess + "01", "Opening Balance", null, null, "CrEcssOpng", null, null, null, null, null));
            oDataList.Add(new Parameter(PrmSTxPrefixCrECess + "02", "Credit of Education Cess availed on Goods", null, null, "CrEcssGoods", null, null, null, null, null));
            oDataList.Add(new Parameter(PrmSTxPrefixCrECess + "03", "Credit of Education Cess availed on Services", null, null, "CrEcssSrvcs", null, null, null, null, null));
            oDataList.Add(new Parameter(PrmSTxPrefixCrECess + "04", "Credit of Education Cess utilized for Payment of Service Tax", null, null, "CrEcssPymnt", null, null, null, null, null));
            oDataList.Add(new Parameter(PrmSTxPrefixCrECess + "05", "Closing Balance", null, null, "CrEcssClsgBal", null, null, null, null, null));
            
#endregion

#region Service-Tax Credit Isd

            // ISD credit rows, "STxR0501" to "STxR0505".
            oDataList.Add(new Parameter(PrmSTxPrefixCrIsd + "01", "Opening Balance", null, null, "IsdOpng", null, null, null, null, null));
            oDataList.Add(new Parameter(PrmSTxPrefixCrIsd + "02", "Credit of Service Tax received", null, null, "IsdCrStRcvd", null, null, null, null, null));
            oDataList.Add(new Parameter(PrmSTxPrefixCrIsd + "03", "Credit of Service Tax distributed", null, null, "IsdCrStDstrbtd", null, null, null, null, null));
            oDataList.Add(new Parameter(PrmSTxPrefixCrIsd + "04", "Credit of Service Tax not eligible to be distributed*", null, null, "IsdCrStNotElgbl", null, null, null, null, null));
            oDataList.Add(new Parameter(PrmSTxPrefixCrIsd + "05", "Closing Balance", null, null, "IsdCrClsgBal", null, null, null, null, null));

#endregion

#region Service-Tax Educ-Cess - Rcvd

            // Cess-received rows, "STxR0601" to "STxR0605".
            oDataList.Add(new Parameter(PrmSTxPrefixECssRcvd + "01", "Opening Balance", null, null, "EcssRcvdOpng", null, null, null, null, null));
            oDataList.Add(new Parameter(PrmSTxPrefixECssRcvd + "02", "Credit of Education Cess received", null, null, "EcssRcvd", null, null, null, null, null));
            oDataList.Add(new Parameter(PrmSTxPrefixECssRcvd + "03", "Credit of Education Cess distributed", null, null, "EcssDstrbtd", null, null, null, null, null));
            oDataList.Add(new Parameter(PrmSTxPrefixECssRcvd + "04", "Credit of Education Cess not eligible to be distributed*", null, null, "EcssNotElgbl", null, null, null, null, null));
            oDataList.Add(new Parameter(PrmSTxPrefixECssRcvd + "05", "Closing Balance", null, null, "EcssClsgBal", null, null, null, null, null));

#endregion
#endregion         SERVICE TAX

#region         TDS / TCS[TdsCd]

            // TDS/TCS code rows keep their short code in P_Status and have null P_Fix_Cd, so they
            // can only be found by P_Code or P_Status.
            p = new Parameter("TdsCd01", "192    - Payment to Govt.Employees Other than Union Govt. Employees", null, "92A", null, null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("TdsCd02", "192    - Payment of Employees Other than Govt. Employees", null, "92B", null, null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("TdsCd03", "193    - Interest on Securities", null, "193", null, null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("TdsCd04", "194    - Dividend", null, "194", null, null, null, null, null, null);
                oDataList.Add(p);
            // P_Status comes from PrmTdsSecInt rather than a literal.
            p = new Parameter("TdsCd05", "194A  - Interest other than Interest on Securities", null, PrmTdsSecInt, null, null, null, null, null, null);
                oDataList.Add(p);

            p = new Parameter("TdsCd06", "194B  - Winnings from Lotteries & Crossword Puzzles.", null, "94B", null, null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("TdsCd07", "194BB - Winnings from Horse race", null, "4BB", null, null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("TdsCd08", "194C  - Payment of Contractors & Sub-Contractor", null, "94C", null, null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("TdsCd09", "194D  - Insurance Commission", null, "94D", null, null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("TdsCd10", "194E  - Payments to Non-resident Sportsmen/S-Ass", null, "94E", null, null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("TdsCd11", "194EE - Payments i.r.o. deposits under NSS", null, "4EE", null, null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("TdsCd12", "194F  - Payments on A/c of re-purchase of units", null, "94F", null, null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("TdsCd13", "194G  - Commsn.,Prize etc. on sale of Lottery Tckt", null, "94G", null, null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("TdsCd14", "194H  - Commission or Brokerage", null, "94H", null, null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("TdsCd15", "194I  - Rent", null, "94I", null, null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("TdsCd16", "194J  - Fees for Professional or Technical Services", null, "94J", null, null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("TdsCd17", "194K  - Income payable to Resident Assessee", null, "94K", null, null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("TdsCd18", "195    - Other Sums payable to a Non-Resident", null, "195", null, null, null, null, null, null);
                oDataList.Add(p);

            p = new Parameter("TdsCd19", "196A  - Income i.r.o units of Non-Residents", null, "96A", null, null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("TdsCd20", "196B  - Payments i.r.o units to an Offshore Fund", null, "96B", null, null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("TdsCd21", "196C  - Income from Foreign currency bonds/share", null, "96C", null, null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("TdsCd22", "196D  - Income of foreign Institutional investor", null, "96D", null, null, null, null, null, null);
                oDataList.Add(p);

            // The 206C rows use P_Status "6CA" to "6CE".
            p = new Parameter("TdsCd23", "206C  - C at S from Liquor for Human consumption", null, "6CA", null, null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("TdsCd24", "206C  - C at S from Timber obtnd.under Forest lease", null, "6CB", null, null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("TdsCd25", "206C  - C at S from Timber obtnd.other than Forest lease", null, "6CC", null, null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("TdsCd26", "206C  - C at S from other Forest Produce-not Tendu lease", null, "6CD", null, null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("TdsCd27", "206C  - Collection at Source from Scrap", null, "6CE", null, null, null, null, null, null);
                oDataList.Add(p);

#endregion

#region         USER-PARAMETERS[UP_]

#region  " -- Options -- "

            // UP0101-UP0199 : Depreciation Block & ANX
            p = new Parameter("UP0101", "Depreciation Annexure working in BLOCK ?             .. Y/N", "Annexures", null, UpAx_DprBlock, EditAmountNo, "Y", "N", "S;F;Y|N", null);
                // User-option rows put their heading in P_Sections ("Annexures", ...), edit flags
                // "N"/"Y", P_Option_YN "N". The option "S;F;Y|N" has the choice list in its third
                // field, not the fifth as in sub-parameter children.
                oDataList.Add(p);

            // UP0109-UP0109 : Print NSC Ninth Issue
            p = new Parameter("UP0109", "Print along with ALL ANNEXURE ? NSC                  .. Y/N", "Annexures", null, UpAx_PryntNsc, EditAmountNo, "Y", "N", "S;F;Y|N", null);
                oDataList.Add(p);

            // UP0112-UP0112: Prt.UnAbsorbed Loss in ANX
            p = new Parameter("UP0112", "Print along with ALL ANNEXURE ? UnAbsorbed Loss      .. Y/N", "Annexures", null, UpAx_PryntUnAbLoss, EditAmountNo, "Y", "N", "S;F;N|Y", null);
                // This option lists "N|Y" while its neighbours list "Y|N".
                oDataList.Add(p);

            // UP0115-UP0115 : 'Print Docs in List ?'
            p = new Parameter("UP0115", "Print along with ALL ANNEXURE ? Docmts.Attached List .. Y/N", "Annexures", null, UpAx_PryntDocsAList, EditAmountNo, "Y", "N", "S;F;Y|N", null);
                oDataList.Add(p);

            // UP0118-UP0118 : 'Generate Encls on SOFI/FINAL/ITR ?'
            p = new Parameter("UP0118", "Print along with ALL ANNEXURE ? Generate Enclosures  .. Y/N", "Annexures", null, UpAx_PryntGenEncl, EditAmountNo, "Y", "N", "S;F;Y|N", null);
                oDataList.Add(p);

            // UP0201-UP0201 : Print Order Last/Curr
            p = new Parameter("UP0201", "S of I Default Option ... <1=S / 2=S&A / 3=D / 4=Dtl & Sum>", "Statement of Income", null, UpSi_DefoChoys, EditAmountNo, "Y", "N", "I;F;1|2|3|4", null);
                // Option "I;F;1|2|3|4" has "I" as its first field and four choices.
                oDataList.Add(p);

            // UP0202-UP0202 : Print Default Order
            p = new Parameter("UP0202", "Lock Statement of Income's 1st Four Default Options  .. Y/N", "Statement of Income", null, UpSi_LockChoys, EditAmountNo, "Y", "N", "S;F;Y|N", null);
                oDataList.Add(p);

            // UP0204-UP0204 : 'D.It.FileNo Prt.In S.o.I. & Anx
            p = new Parameter("UP0204", "Print FILE # in Statement of Income & ANNEXURES ?    .. Y/N", "Statement of Income", null, UpSi_PryntFyleNo, EditAmountNo, "Y", "N", "S;F;Y|N", null);
                oDataList.Add(p);

            // UP0206-UP0206 : 'D.It.BnkAcc.&BnkNam Prt.In S.o.I.
            p = new Parameter("UP0206", "Print BANK A/c & BANK NAME in Statement of Income ?  .. Y/N", "Statement of Income", null, UpSi_PryntBnkNm, EditAmountNo, "Y", "N", "S;F;Y|N", null);
                oDataList.Add(p);

            // UP0209-UP0209 : Ln[Last/Return/Date] Print in SofI
            p = new Parameter("UP0209", "Print RETURN FILED Details of LAST YEAR in S of I ?  .. Y/N", "Statement of Income", null, UpSi_PryntLastYrDtl, EditAmountNo, "Y", "N", "S;F;Y|N", null);
                oDataList.Add(p);

            // UP0211-UP0211 : 'Print Orgnl/Shd.Totals in S.o.I'
            p = new Parameter("UP0211", "Print All Original Anex Totals  [Else Sch.71 Totals] .. Y/N", "Statement of Income", null, UpSi_PryntSch71Tot, EditAmountNo, "Y", "N", "S;F;Y|N", null);
                oDataList.Add(p);

            // UP0212-UP0212 : [234C/234B] in S.o.I.
            p = new Parameter("UP0212", "Calculate 234-C by Default in Statement of Income ?  .. Y/N", "Statement of Income", null, UpSi_Ask234C, EditAmountNo, "Y", "N", "S;F;Y|N", null);
                oDataList.Add(p);
            // UP0215-UP0215 : [Simple234C]
            p = new Parameter("UP0215", "Calculate Simple 234-C ? (ie. on Final Tax incldg.LT).. Y/N", "Statement of Income", null, UpSi_234CSimple, EditAmountNo, "Y", "N", "S;F;Y|N", null);
                // Its comment line above has no blank line before it; the row itself follows the
                // common "S;F;Y|N" form.
                oDataList.Add(p);

            // UP0218-UP0218 : Print 112 Ltg Working
            p = new Parameter("UP0218", "Print 112 working if LT Gain Annexure applicable ?   .. Y/N", "Statement of Income", null, UpSi_Prynt112Ltg, EditAmountNo, "Y", "N", "S;F;Y|N", null);
                oDataList.Add(p);

            // UP0224-UP0224 : Bl._AdjLtIL_BL
            p = new Parameter("UP0224", "Adjust LONG TERM INDEX LOSS with BOOK GAIN for 112 ? .. Y/N", "Statement of Income", null, UpSi_AdjLtIL_BL, EditAmountNo, "Y", "N", "S;F;Y|N", null);
                oDataList.Add(p);

            // UP0226-UP0226 : [FirmName] Print in SofI
            p = new Parameter("UP0226", "Print the Firm's Name on Statement of Income ?       .. Y/N", "Statement of Income", null, UpSi_PryntFirmName, EditAmountNo, "Y", "N", "S;F;Y|N", null);
                oDataList.Add(p);

            // UP0304-UP0304 : 'Print TelNo.on IT Return'
            p = new Parameter("UP0304", "Print TELEPHONE # in RETURN Forms ?                  .. Y/N", "IT Returns ", null, UpFc_TelNoOnRet, EditAmountNo, "Y", "N", "S;F;Y|N", null);
                // P_Sections is "IT Returns " with a trailing space, which is not equal to "IT
                // Returns" in a text comparison.
                oDataList.Add(p);

            // UP0401-UP0401 : 'BILL Pg.printing F/H'
            p = new Parameter("UP0401", "BILL Printing on BLANK Paper ?  Full / Half page     .. F/H", "Billing", null, UpBl_Pg_FH, EditAmountNo, "Y", "N", "S;F;F|H", null);
                oDataList.Add(p);

            // UP0402-UP0402 : 'BILL - Bl.F_No. Print'
            p = new Parameter("UP0402", "Print FILE No. in BILL Printing ?                    .. Y/N", "Billing", null, UpBl_FileNo, EditAmountNo, "Y", "N", "S;F;Y|N", null);
                oDataList.Add(p);
            // UP0403-UP0403 : 'BILL - Fin.Yr. after Bill #', read by the bill print options
            p = new Parameter("UP0403", "Print FINANCIAL YEAR after BILL # ?                  .. Y/N", "Billing", null, UpBl_FinYrOnBill, EditAmountNo, "Y", "N", "S;F;Y|N", null);
                oDataList.Add(p);


            // UP0601-UP0601 : Bl._FirmsProfession
            p = new Parameter("UP0601", "Signing Person's Name", "Firm's Informations", null, UpFi_SigngBy, EditAmountNo, "Y", "N", "S;V;", null);
                // Free-text options use "S;V;", whose third field is empty.
                oDataList.Add(p);
            // UP0602-UP0602 : Bl._FirmsProfession
            p = new Parameter("UP0602", "Partner / Proprietor", "Firm's Informations", null, UpFi_PtnrProp, EditAmountNo, "Y", "N", "S;V;", null);
                oDataList.Add(p);
            // UP0603-UP0603 : Bl._FirmsProfession
            p = new Parameter("UP0603", "Membership Number", "Firm's Informations", null, UpFi_MmbrshpNo, EditAmountNo, "Y", "N", "S;V;", null);
                oDataList.Add(p);
            // UP0605-UP0605 : Bl._FirmsProfession
            p = new Parameter("UP0605", "Place", "Firm's Informations", null, UpFi_Place, EditAmountNo, "Y", "N", "S;V;", null);
                oDataList.Add(p);
            // UP0606-UP0606 : Bl._FirmsProfession
            p = new Parameter("UP0606", "Profession", "Firm's Informations", null, UpFi_Profession, EditAmountNo, "Y", "N", "S;V;", null);
                oDataList.Add(p);

            // UP0801-UP0801 : Print Acs on new page
            p = new Parameter("UP0801", "Print each ACCOUNTS on New Page in General Leger ?   .. Y/N", "Financial A/cg", null, UpFa_GL_AccNewPg, EditAmountNo, "Y", "N", "S;F;Y|N", null);
                oDataList.Add(p);

            // UP0803-UP0803 : 'FA-Grp.Hdg' 
            p = new Parameter("UP0803", "Print GROUP Heading in Profit & Loss A/c ?           .. Y/N", "Financial A/cg", null, UpFa_PL_GrpHdg, EditAmountNo, "Y", "N", "S;F;Y|N", null);
                oDataList.Add(p);

            // UP1001-UP1001 : CoII Prt.Idx.Co
            p = new Parameter("UP1001", "Cost of Inflation Index  [" + Constants.EYr + "-" + Constants.NYr + " ]", "Miscellaneous", null, UpMc_IndexCost, EditAmountNo, "Y", "N", "N;V;", null);
                // Label is concatenated once from Constants.EYr and Constants.NYr when the static
                // constructor runs. Option "N;V;" differs from the text ones only in its first
                // field.
                oDataList.Add(p);
            // UP1003-UP1003 : 'Srv.Tax' Prt.StCd.1 & 2 ... 'Tolerance' Prt.Doc.No.
            p = new Parameter("UP1003", "Service Tax % ?", "Miscellaneous", null, UpMc_SrvcTaxPc, EditAmountNo, "Y", "N", "N;V;", null);
                oDataList.Add(p);
            // UP1004-UP1004 : 'Ed.Cess' Prt.EdCss.1 & EdCss.2
            p = new Parameter("UP1004", "Education Cess % ?", "Miscellaneous", null, UpMc_EduCessPc, EditAmountNo, "Y", "N", "N;V;", null);
                oDataList.Add(p);
            // UP1005-UP1005 : 'Hghr.Ed.Cess', read by the billing screen
            p = new Parameter("UP1005", "Higher Education Cess % ?", "Miscellaneous", null, UpMc_HghrEC_Pc, EditAmountNo, "Y", "N", "N;V;", null);
                oDataList.Add(p);

#endregion

#endregion

#region         FBT[Fbt]

#region  Opnd 1 - FBT BENEFITS OR AMENITIES SECTION 115WB - As per cl.(1)
            // FBT rows put a section in P_Sections, decimal text such as "100.00" in P_Status and
            // four-digit text in P_Option_Desc. P_Edit_Amt is null, so the amount is read-only.
            p = new Parameter("Fbt01", "Free or concessional tickets provided for private journeys of Employees or their family members", "115WB(1)(b)", "100.00", "Fbt01", EditAmountNo, null, null, "8551", null);
                oDataList.Add(p);
            p = new Parameter("Fbt02", "Contribution to an approved superannuation fund for Employees", "115WB(1)(c)", "100.00", "Fbt02", EditAmountNo, null, null, "8552", null);
                oDataList.Add(p);
#endregion
#region Opnd 2 - 100% - As per clause (2)
            // Because P_Status holds decimal text here, IsApplicableToStatus on these rows is a
            // substring test against "50.00" or "20.00".
            p = new Parameter("Fbt03", "Scholarships", "115WB(2)(P)", "50.00", "Fbt03", EditAmountNo, null, null, "8572", null);         ///--Cl.(p)
                oDataList.Add(p);
            p = new Parameter("Fbt04", "Festival Celebration", "115WB(2)(L)", "50.00", "Fbt04", EditAmountNo, null, null, "8568", null);       ///--Cl.(l)
                oDataList.Add(p);
            p = new Parameter("Fbt05", "Gifts", "115WB(2)(O)", "50.00", "Fbt05", EditAmountNo, null, null, "8571", null);              ///--Cl.(o)
                oDataList.Add(p);
            p = new Parameter("Fbt06", "Use of any other Club facilities", "115WB(2)(N)", "50.00", "Fbt06", EditAmountNo, null, null, "8570", null);   ///--Cl.(n)
                oDataList.Add(p);
            p = new Parameter("Fbt07", "Use of health club and similar facilities", "115WB(2)(M)", "50.00", "Fbt07", EditAmountNo, null, null, "8569", null);     ///--Cl.(m)
                oDataList.Add(p);
            p = new Parameter("Fbt08", "Use of telephone (including mobile phone) other than expenditure on leased telephone lines", "115WB(2)(J)", "20.00", "Fbt08", EditAmountNo, null, null, "8566", null);  ///--Cl.(j)
                oDataList.Add(p);
#endregion
#region Opnd 3 - BUSINESS ERA AND ORGANISATION OF SPECIAL EVENTS - As per clause (2)
            p = new Parameter("Fbt09", "Entertainment", "115WB(2)(A)", "20.00", "Fbt09", EditAmountNo, null, null, "8553", null);         ///--Cl.(a)
                oDataList.Add(p);
            p = new Parameter("Fbt10", "Hospitality in the business other than the business of hotel", "115WB(2)(B)", "20.00", "Fbt10", EditAmountNo, null, null, "8554", null);   ///--Cl.(b)
                oDataList.Add(p);
            p = new Parameter("Fbt11", "Repair, running (including fuel), maintenance of motor cars and the amount of depreciation thereon in the business other than the business of carriage of passengers or goods by motor car", "115WB(2)(H)", "20.00", "Fbt11", EditAmountNo, null, null, "8563", null); ///--Cl.(h)
                oDataList.Add(p);
            p = new Parameter("Fbt12", "Conference", "115WB(2)(C)", "20.00", "Fbt12", EditAmountNo, null, null, "8556", null);          ///--Cl.(c)
                oDataList.Add(p);
            p = new Parameter("Fbt13", "Sale promotion including publicity ", "115WB(2)(D)", "20.00", "Fbt13", EditAmountNo, null, null, "8557", null);   ///--Cl.(d)
                oDataList.Add(p);
            p = new Parameter("Fbt14", "Employee's welfare", "115WB(2)(E)", "20.00", "Fbt14", EditAmountNo, null, null, "8558", null);      ///--Cl.(e)
                oDataList.Add(p);
            p = new Parameter("Fbt15", "Conveyance, tour and travel (including foreign travel) in the business other than the business of construction, or in the business of manufacture or production of pharmaceuticals or computer software", "115WB(2)(F)", "20.00", "Fbt15", EditAmountNo, null, null, "8559", null); ///--Cl.(f)
                oDataList.Add(p);
            p = new Parameter("Fbt16", "Use of hotel, boarding and lodging facilities in the business other than the business of manufacture or production of pharmaceuticals or computer software", null, "20.00", "Fbt16", EditAmountNo, null, null, "8561", null); ///--Cl.(G)
                oDataList.Add(p);
            p = new Parameter("Fbt17", "Repair, running (including fuel) and maintenance of aircrafts and the amount of depreciation thereon in the business other than the business of carriage of passengers or goods by aircraft", "115WB(2)(I)", "20.00", "Fbt17", EditAmountNo, null, null, "8565", null);    ///--Cl.(i)
                oDataList.Add(p);
            p = new Parameter("Fbt18", "Maintenance of any accommodation in the nature of guest house other than accommodation used for training purposes", "115WB(2)(K)", "20.00", "Fbt18", EditAmountNo, null, null, "8567", null);   ///--Cl.(k)
                oDataList.Add(p);
#endregion
#region Opnd 4 - ERA'S FBT comgn.belo 2LACS - As per clause (2)
            // From "Fbt26" on, the lookup codes ("Fbt04b", "Fbt08b"...) no longer equal the P_Code
            // as they do for "Fbt01" to "Fbt18".
            p = new Parameter("Fbt26", "Hospitality in the business of hotel", null, "5.00", "Fbt04b", EditAmountNo, null, null, "8555", null);   ///--Cl.(b)
                oDataList.Add(p);
            p = new Parameter("Fbt27", "Conveyance, tour and travel (including foreign travel) in business of construction, or in the business of manufacture or production of pharmaceuticals or computer software", "115WB(2)(Q)", "5.00", "Fbt08b", EditAmountNo, null, null, "8560", null);  ///--Cl.(q)
                oDataList.Add(p);
            p = new Parameter("Fbt28", "Use of hotel, boarding and lodging facilities in the business of manufacture or production of pharmaceuticals or computer software.", "115WB(2)(G)", "5.00", "Fbt09b", EditAmountNo, null, null, "8562", null);  ///--Cl.(G)
                oDataList.Add(p);
            p = new Parameter("Fbt29", "Repair, running (including fuel), maintenance of motor cars and the amount of depreciation thereon in the business of carriage of passengers or goods by motor car", null, "5.00", "Fbt10b", EditAmountNo, null, null, "8564", null);    ///--Cl.(h)
                oDataList.Add(p);
#endregion

            // FbtM rows use the FbtM constants as lookup codes in the same order and leave
            // P_Edit_Amt null.
            p = new Parameter("FbtM01", "Liable to maintain A/cs as per Sec.44AA ? (Yes=1, No=2)", null, null, pfcF_44AA, EditAmountNo, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("FbtM02", "Liable to audit u/s 44AB(a)/(b) ?  (Yes=1 & Date, No=2)", null, null, pfcF_44ABa, EditAmountNo, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("FbtM03", "Liable to audit u/s 44AB(c) ?      (Yes=1 & Date, No=2)", null, null, pfcF_44ABc, EditAmountNo, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("FbtM04", "Case of Non-resident, is there a PE in India ?   (Yes=1, No=2)", null, null, pfcF_PE_I, EditAmountNo, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("FbtM05", "Case of Resident, is there a PE outside India ? ( Yes=1, No=2)", null, null, pfcF_PE_OI, EditAmountNo, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("FbtM06", "a.Have employees based both in & outside India ? (Yes=1, No=2)", null, null, pfcF_Emplyee, EditAmountNo, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("FbtM07", "b.If yes, maintains seperate Books of A/cs ?     (Yes=1, No=2)", null, null, pfcF_SeprtBuks, EditAmountNo, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("FbtM08", "c.If not separate, No.of Employees based in India ?", null, null, pfcF_EmplyeeI, EditAmountNo, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("FbtM09", "  Total No.of Employees both in & outside India ?", null, null, pfcF_EmplyeeTot, EditAmountNo, null, null, null, null);
                oDataList.Add(p);

#endregion

#region         FA annexure[ItBs, ItPl, ItOi]

            // The codes of the FA annexure's balance sheet, P&L and other info sections, in the
            // order of the form's import tables. Each row's label is its code.
#region Balance Sheet
            p = new Parameter("ItBsCptlAthrsd", "ItBsCptlAthrsd", null, null, "ItBsCptlAthrsd", null, null, null, null, null);
                // Each financial-statement row repeats one code as P_Code, P_Items and P_Fix_Cd
                // and leaves every other field null.
                oDataList.Add(p);
            p = new Parameter("ItBsCptl", "ItBsCptl", null, null, "ItBsCptl", null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("ItBsCptlSAM", "ItBsCptlSAM", null, null, "ItBsCptlSAM", null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("ItBsRsrvReval", "ItBsRsrvReval", null, null, "ItBsRsrvReval", null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("ItBsRsrvCaptl", "ItBsRsrvCaptl", null, null, "ItBsRsrvCaptl", null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("ItBsRsrvStatry", "ItBsRsrvStatry", null, null, "ItBsRsrvStatry", null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("ItBsRsrvRdmtn", "ItBsRsrvRdmtn", null, null, "ItBsRsrvRdmtn", null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("ItBsRsrvSecPrm", "ItBsRsrvSecPrm", null, null, "ItBsRsrvSecPrm", null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("ItBsRsrvDebRdm", "ItBsRsrvDebRdm", null, null, "ItBsRsrvDebRdm", null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("ItBsRsrvGnrl", "ItBsRsrvGnrl", null, null, "ItBsRsrvGnrl", null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("ItBsRsrvOthr", "ItBsRsrvOthr", null, null, "ItBsRsrvOthr", null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("ItBsRsrvPL", "ItBsRsrvPL", null, null, "ItBsRsrvPL", null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("ItBsSlDeb", "ItBsSlDeb", null, null, "ItBsSlDeb", null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("ItBsSlFc", "ItBsSlFc", null, null, "ItBsSlFc", null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("ItBsSlRBnk", "ItBsSlRBnk", null, null, "ItBsSlRBnk", null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("ItBsSlROthr", "ItBsSlROthr", null, null, "ItBsSlROthr", null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("ItBsUlLtBnk", "ItBsUlLtBnk", null, null, "ItBsUlLtBnk", null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("ItBsUlLtOthr", "ItBsUlLtOthr", null, null, "ItBsUlLtOthr", null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("ItBsUlStBnk", "ItBsUlStBnk", null, null, "ItBsUlStBnk", null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("ItBsUlStOthr", "ItBsUlStOthr", null, null, "ItBsUlStOthr", null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("ItBsDfrdTax", "ItBsDfrdTax", null, null, "ItBsDfrdTax", null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("ItBsFaGross", "ItBsFaGross", null, null, "ItBsFaGross", null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("ItBsFaDpr", "ItBsFaDpr", null, null, "ItBsFaDpr", null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("ItBsFaCWinP", "ItBsFaCWinP", null, null, "ItBsFaCWinP", null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("ItBsIvLiQtd", "ItBsIvLiQtd", null, null, "ItBsIvLiQtd", null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("ItBsIvLiUQtd", "ItBsIvLiUQtd", null, null, "ItBsIvLiUQtd", null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("ItBsIvTiEqty", "ItBsIvTiEqty", null, null, "ItBsIvTiEqty", null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("ItBsIvTiPrfc", "ItBsIvTiPrfc", null, null, "ItBsIvTiPrfc", null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("ItBsIvTiDeb", "ItBsIvTiDeb", null, null, "ItBsIvTiDeb", null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("ItBsStkStore", "ItBsStkStore", null, null, "ItBsStkStore", null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("ItBsStkRawM", "ItBsStkRawM", null, null, "ItBsStkRawM", null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("ItBsStkSip", "ItBsStkSip", null, null, "ItBsStkSip", null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("ItBsStkFgTg", "ItBsStkFgTg", null, null, "ItBsStkFgTg", null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("ItBsSDrSix", "ItBsSDrSix", null, null, "ItBsSDrSix", null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("ItBsSDrOthr", "ItBsSDrOthr", null, null, "ItBsSDrOthr", null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("ItBsBalCash", "ItBsBalCash", null, null, "ItBsBalCash", null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("ItBsBalBank", "ItBsBalBank", null, null, "ItBsBalBank", null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("ItBsOthrCAsst", "ItBsOthrCAsst", null, null, "ItBsOthrCAsst", null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("ItBsAdvSCo", "ItBsAdvSCo", null, null, "ItBsAdvSCo", null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("ItBsAdvRcvrbl", "ItBsAdvRcvrbl", null, null, "ItBsAdvRcvrbl", null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("ItBsAdvDepost", "ItBsAdvDepost", null, null, "ItBsAdvDepost", null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("ItBsAdvRvnuA", "ItBsAdvRvnuA", null, null, "ItBsAdvRvnuA", null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("ItBsClSndryCr", "ItBsClSndryCr", null, null, "ItBsClSndryCr", null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("ItBsClLsdAsst", "ItBsClLsdAsst", null, null, "ItBsClLsdAsst", null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("ItBsClUnpdDiv", "ItBsClUnpdDiv", null, null, "ItBsClUnpdDiv", null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("ItBsClUnpdMd", "ItBsClUnpdMd", null, null, "ItBsClUnpdMd", null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("ItBsClUnpdCm", "ItBsClUnpdCm", null, null, "ItBsClUnpdCm", null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("ItBsClIntAccrd", "ItBsClIntAccrd", null, null, "ItBsClIntAccrd", null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("ItBsClIntUndue", "ItBsClIntUndue", null, null, "ItBsClIntUndue", null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("ItBsProvIt", "ItBsProvIt", null, null, "ItBsProvIt", null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("ItBsProvFbt", "ItBsProvFbt", null, null, "ItBsProvFbt", null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("ItBsProvWt", "ItBsProvWt", null, null, "ItBsProvWt", null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("ItBsProvLSG", "ItBsProvLSG", null, null, "ItBsProvLSG", null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("ItBsProvOthr", "ItBsProvOthr", null, null, "ItBsProvOthr", null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("ItBsProvPDiv", "ItBsProvPDiv", null, null, "ItBsProvPDiv", null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("ItBsProvTDiv", "ItBsProvTDiv", null, null, "ItBsProvTDiv", null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("ItBsMiscExp", "ItBsMiscExp", null, null, "ItBsMiscExp", null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("ItBsDfrdTxA", "ItBsDfrdTxA", null, null, "ItBsDfrdTxA", null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("ItBsPLacc", "ItBsPLacc", null, null, "ItBsPLacc", null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("ItBsTotSDr", "ItBsTotSDr", null, null, "ItBsTotSDr", null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("ItBsTotSCr", "ItBsTotSCr", null, null, "ItBsTotSCr", null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("ItBsTotSinT", "ItBsTotSinT", null, null, "ItBsTotSinT", null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("ItBsCashBal", "ItBsCashBal", null, null, "ItBsCashBal", null, null, null, null, null);
                oDataList.Add(p);
#endregion
#region P & L
            // P&L rows follow the same single-code layout, starting with "ItPl".
            p = new Parameter("ItPlSales", "ItPlSales", null, null, "ItPlSales", null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("ItPlTxRued", "ItPlTxRued", null, null, "ItPlTxRued", null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("ItPlTxRstx", "ItPlTxRstx", null, null, "ItPlTxRstx", null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("ItPlTxRvat", "ItPlTxRvat", null, null, "ItPlTxRvat", null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("ItPlTxRothr", "ItPlTxRothr", null, null, "ItPlTxRothr", null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("ItPlOiRent", "ItPlOiRent", null, null, "ItPlOiRent", null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("ItPlOiComsn", "ItPlOiComsn", null, null, "ItPlOiComsn", null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("ItPlOiDiv", "ItPlOiDiv", null, null, "ItPlOiDiv", null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("ItPlOiInt", "ItPlOiInt", null, null, "ItPlOiInt", null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("ItPlOiPonFa", "ItPlOiPonFa", null, null, "ItPlOiPonFa", null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("ItPlOiPonSTT", "ItPlOiPonSTT", null, null, "ItPlOiPonSTT", null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("ItPlOiPonInv", "ItPlOiPonInv", null, null, "ItPlOiPonInv", null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("ItPlOiPonCf", "ItPlOiPonCf", null, null, "ItPlOiPonCf", null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("ItPlOiAgri", "ItPlOiAgri", null, null, "ItPlOiAgri", null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("ItPlOiOthr", "ItPlOiOthr", null, null, "ItPlOiOthr", null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("ItPlClsgStk", "ItPlClsgStk", null, null, "ItPlClsgStk", null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("ItPlOpngStk", "ItPlOpngStk", null, null, "ItPlOpngStk", null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("ItPlPurchase", "ItPlPurchase", null, null, "ItPlPurchase", null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("ItPlTxPcd", "ItPlTxPcd", null, null, "ItPlTxPcd", null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("ItPlTxPcvd", "ItPlTxPcvd", null, null, "ItPlTxPcvd", null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("ItPlTxPsad", "ItPlTxPsad", null, null, "ItPlTxPsad", null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("ItPlTxPued", "ItPlTxPued", null, null, "ItPlTxPued", null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("ItPlTxPstx", "ItPlTxPstx", null, null, "ItPlTxPstx", null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("ItPlTxPvat", "ItPlTxPvat", null, null, "ItPlTxPvat", null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("ItPlTxPothr", "ItPlTxPothr", null, null, "ItPlTxPothr", null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("ItPlFrghtIn", "ItPlFrghtIn", null, null, "ItPlFrghtIn", null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("ItPlConsmptnSSP", "ItPlConsmptnSSP", null, null, "ItPlConsmptnSSP", null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("ItPlPower", "ItPlPower", null, null, "ItPlPower", null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("ItPlRent", "ItPlRent", null, null, "ItPlRent", null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("ItPlRepairBldg", "ItPlRepairBldg", null, null, "ItPlRepairBldg", null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("ItPlRepairMchnry", "ItPlRepairMchnry", null, null, "ItPlRepairMchnry", null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("ItPlC2eSalWgs", "ItPlC2eSalWgs", null, null, "ItPlC2eSalWgs", null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("ItPlC2eBonus", "ItPlC2eBonus", null, null, "ItPlC2eBonus", null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("ItPlC2eRme", "ItPlC2eRme", null, null, "ItPlC2eRme", null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("ItPlC2eLnEncsh", "ItPlC2eLnEncsh", null, null, "ItPlC2eLnEncsh", null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("ItPlC2eLvTB", "ItPlC2eLvTB", null, null, "ItPlC2eLvTB", null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("ItPlC2eAsf", "ItPlC2eAsf", null, null, "ItPlC2eAsf", null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("ItPlC2eRpf", "ItPlC2eRpf", null, null, "ItPlC2eRpf", null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("ItPlC2eRgf", "ItPlC2eRgf", null, null, "ItPlC2eRgf", null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("ItPlC2eOthrF", "ItPlC2eOthrF", null, null, "ItPlC2eOthrF", null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("ItPlC2eOthrB", "ItPlC2eOthrB", null, null, "ItPlC2eOthrB", null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("ItPlC2eFbt", "ItPlC2eFbt", null, null, "ItPlC2eFbt", null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("ItPlInsMdcl", "ItPlInsMdcl", null, null, "ItPlInsMdcl", null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("ItPlInsLife", "ItPlInsLife", null, null, "ItPlInsLife", null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("ItPlInsKeym", "ItPlInsKeym", null, null, "ItPlInsKeym", null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("ItPlInsOthr", "ItPlInsOthr", null, null, "ItPlInsOthr", null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("ItPlWSwelfare", "ItPlWSwelfare", null, null, "ItPlWSwelfare", null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("ItPlEntrtnmt", "ItPlEntrtnmt", null, null, "ItPlEntrtnmt", null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("ItPlHsptlty", "ItPlHsptlty", null, null, "ItPlHsptlty", null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("ItPlConfrnc", "ItPlConfrnc", null, null, "ItPlConfrnc", null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("ItPlSalesPromtn", "ItPlSalesPromtn", null, null, "ItPlSalesPromtn", null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("ItPlAdvrtsmnt", "ItPlAdvrtsmnt", null, null, "ItPlAdvrtsmnt", null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("ItPlCommssn", "ItPlCommssn", null, null, "ItPlCommssn", null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("ItPlHotel", "ItPlHotel", null, null, "ItPlHotel", null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("ItPlTavelExp", "ItPlTavelExp", null, null, "ItPlTavelExp", null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("ItPlConvy", "ItPlConvy", null, null, "ItPlConvy", null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("ItPlTele", "ItPlTele", null, null, "ItPlTele", null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("ItPlGustHs", "ItPlGustHs", null, null, "ItPlGustHs", null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("ItPlClub", "ItPlClub", null, null, "ItPlClub", null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("ItPlFstvl", "ItPlFstvl", null, null, "ItPlFstvl", null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("ItPlSchlrshp", "ItPlSchlrshp", null, null, "ItPlSchlrshp", null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("ItPlGift", "ItPlGift", null, null, "ItPlGift", null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("ItPlDonatn", "ItPlDonatn", null, null, "ItPlDonatn", null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("ItPlRtPued", "ItPlRtPued", null, null, "ItPlRtPued", null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("ItPlRtPstx", "ItPlRtPstx", null, null, "ItPlRtPstx", null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("ItPlRtPvat", "ItPlRtPvat", null, null, "ItPlRtPvat", null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("ItPlRtPcss", "ItPlRtPcss", null, null, "ItPlRtPcss", null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("ItPlRtPothr", "ItPlRtPothr", null, null, "ItPlRtPothr", null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("ItPlAudtFee", "ItPlAudtFee", null, null, "ItPlAudtFee", null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("ItPlOthrExp", "ItPlOthrExp", null, null, "ItPlOthrExp", null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("ItPlBadDebts", "ItPlBadDebts", null, null, "ItPlBadDebts", null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("ItPlProvBadD", "ItPlProvBadD", null, null, "ItPlProvBadD", null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("ItPlOthrProv", "ItPlOthrProv", null, null, "ItPlOthrProv", null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("ItPlInterest", "ItPlInterest", null, null, "ItPlInterest", null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("ItPlDprctn", "ItPlDprctn", null, null, "ItPlDprctn", null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("ItPlProvCurTx", "ItPlProvCurTx", null, null, "ItPlProvCurTx", null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("ItPlProvFbt", "ItPlProvFbt", null, null, "ItPlProvFbt", null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("ItPlProvDfrdTx", "ItPlProvDfrdTx", null, null, "ItPlProvDfrdTx", null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("ItPlBalBfd", "ItPlBalBfd", null, null, "ItPlBalBfd", null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("ItPlAppRSrpls", "ItPlAppRSrpls", null, null, "ItPlAppRSrpls", null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("ItPlAppPDiv", "ItPlAppPDiv", null, null, "ItPlAppPDiv", null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("ItPlAppTxDiv", "ItPlAppTxDiv", null, null, "ItPlAppTxDiv", null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("ItPlAppDivEYr", "ItPlAppDivEYr", null, null, "ItPlAppDivEYr", null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("ItPlGRcpts", "ItPlGRcpts", null, null, "ItPlGRcpts", null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("ItPlGProfit", "ItPlGProfit", null, null, "ItPlGProfit", null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("ItPlExpns", "ItPlExpns", null, null, "ItPlExpns", null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("ItPlNetProfit", "ItPlNetProfit", null, null, "ItPlNetProfit", null, null, null, null, null);
                oDataList.Add(p);
#endregion
#region Other Info
            // Other-information rows start with "ItOi" and use the same layout.
            p = new Parameter("ItOiAcgMthd", "ItOiAcgMthd", null, null, "ItOiAcgMthd", null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("ItOiAcgMthdChng", "ItOiAcgMthdChng", null, null, "ItOiAcgMthdChng", null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("ItOiPlDvtn", "ItOiPlDvtn", null, null, "ItOiPlDvtn", null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("ItOiClsgStkRM", "ItOiClsgStkRM", null, null, "ItOiClsgStkRM", null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("ItOiClsgStkFG", "ItOiClsgStkFG", null, null, "ItOiClsgStkFG", null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("ItOiCSValnChngs", "ItOiCSValnChngs", null, null, "ItOiCSValnChngs", null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("ItOiPlDvtn2", "ItOiPlDvtn2", null, null, "ItOiPlDvtn2", null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("ItOiSec28Itms", "ItOiSec28Itms", null, null, "ItOiSec28Itms", null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("ItOiPrfrmaCr", "ItOiPrfrmaCr", null, null, "ItOiPrfrmaCr", null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("ItOiEscltnClaim", "ItOiEscltnClaim", null, null, "ItOiEscltnClaim", null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("ItOiIncmOI", "ItOiIncmOI", null, null, "ItOiIncmOI", null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("ItOiCaptlRcpt", "ItOiCaptlRcpt", null, null, "ItOiCaptlRcpt", null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("ItOiCrUed", "ItOiCrUed", null, null, "ItOiCrUed", null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("ItOiCrStx", "ItOiCrStx", null, null, "ItOiCrStx", null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("ItOiCrVat", "ItOiCrVat", null, null, "ItOiCrVat", null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("ItOiCrOthr", "ItOiCrOthr", null, null, "ItOiCrOthr", null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("ItOiPG33", "ItOiPG33", null, null, "ItOiPG33", null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("ItOiTax41", "ItOiTax41", null, null, "ItOiTax41", null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("ItOiIE_DrCr", "ItOiIE_DrCr", null, null, "ItOiIE_DrCr", null, null, null, null, null);
                oDataList.Add(p);
#endregion

#endregion

#region         Annexures

            // Form rows hold the form number in P_Sections and a code starting with "I" in
            // P_Status, with null P_Fix_Cd.
            p = new Parameter("FOI01", "Audit Report u/s 44AB of IT Act, 1961 in case where A/cs of B&P audited", "3CA", "I3CA", null, null, null, null, null, null);
                oDataList.Add(p);
            
            p = new Parameter("FOI02", "Audit Report u/s 44AB of IT Act, 1961 in clause (b) of sub-rule (1) of rule 6G", "3CB", "I3CB", null, null, null, null, null, null);
                oDataList.Add(p);
            
            p = new Parameter("FOI03", "St.of particulars required to be furnished u/s 44AB of IT Act, 1961", "3CD", "I3CD", null, null, null, null, null, null);
                oDataList.Add(p);
            
            // Its P_Status "I3CD_Anx" has an extra suffix compared with "I3CD" above, so the two
            // differ in text tests.
            p = new Parameter("FOI04", "FBT Annexure forming part of Form 3CD", "3CD-Fbt", "I3CD_Anx", null, null, null, null, null, null);
                oDataList.Add(p);
            
            p = new Parameter("FOI12", "Audit Report u/s 12A(b) of IT Act, 1961 in case of trusts", "10B", "I10B", null, null, null, null, null, null);
                oDataList.Add(p);
            
            p = new Parameter("FOI15", "Application for grant of approval or continuance u/s 80G (5)(iv) of IT Act, 1961", "10G", "I10G", null, null, null, null, null, null);
                oDataList.Add(p);
            
            p = new Parameter("FOI20", "St.showing particulars of perquisites etc.in lieu of salary", "12BA", "I12BA", null, null, null, null, null, null);
                oDataList.Add(p);

            p = new Parameter("FOI25", "Application by a person for a certificate u/s 197 of IT Act, 1961", "13", "I13", null, null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("FOI30", "Declaration u/s 197A(1A) of IT Act, 1961", "15G", "I15G", null, null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("FOI35", "Declaration u/s 197A(1A) of IT Act, 1961", "15H", "I15H", null, null, null, null, null, null);
                oDataList.Add(p);
            
            p = new Parameter("FOI40", "Certificate u/s 203 of IT Act, 1961 for TDS from 'Salaries'", "16", "I16", null, null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("FOI45", "Certificate of deduction of tax at source u/s 203 of ITAct, 1961", "16A", "I16A", null, null, null, null, null, null);
                oDataList.Add(p);

            p = new Parameter("FOI50", "Report u/s 115JB of the IT Act, 1961 for computing the book profits of Co.", "29B", "I29B", null, null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("FOI55", "Claim for Refund of Tax", "30", "I30", null, null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("FOI57", "Application for certificate U/s 230(1) of IT Act, 1961", "31", "I31", null, null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("FOI60", "Appeal to the Commissioner of Income-tax (Appeals)", "35", "I35", null, null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("FOI65", "Form of Appeal to the Appellate Tribunal", "36", "I36", null, null, null, null, null, null);
                oDataList.Add(p);
            p = new Parameter("FOI70", "Report u/s 10B of IT Act, 1961", "56G", "I56G", null, null, null, null, null, null);
                oDataList.Add(p);

            // Built through the three-argument constructor, so its other string fields are empty
            // strings rather than null. The null checks in AmountIsReadonly and the grid tests do
            // not short-circuit for it.
            p = new Parameter(PrmNil, "NIL ITEM", PrmNil);
                oDataList.Add(p);

#endregion

            // The array replaces the empty initial one in a single assignment; rows added to
            // oDataList after this point would not appear.
            sMasterData = oDataList.ToArray();
        }
        #endregion

        #region Ctor
        /// <summary>
        /// Passes string.Empty for every field not given, which differs from the ten-argument rows
        /// that pass null.
        /// </summary>
        internal Parameter(String pCode, String pItems, String pFixCd) :
            this(pCode, pItems, string.Empty, string.Empty, pFixCd, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty)
        {
        }
        /// <summary>
        /// Forwards to the full constructor with ParticColumn false; most catalogue rows use this
        /// form.
        /// </summary>
        internal Parameter(String pP_Code, String pP_Items, String pP_Sections, String pP_Status, String pP_Fix_Cd
                , String pP_Edit_Desc, String pP_Edit_Amt, String pP_Option_YN, String pP_Option_Desc, String pP_Acc_Option) :
            this(pP_Code, pP_Items, pP_Sections, pP_Status, pP_Fix_Cd
                , pP_Edit_Desc, pP_Edit_Amt, pP_Option_YN, pP_Option_Desc, pP_Acc_Option, false)
        {
        }

        /// <summary>
        /// Stores each argument as given, with no checks; nulls are accepted in every field.
        /// </summary>
        internal Parameter(String pP_Code, String pP_Items, String pP_Sections, String pP_Status, String pP_Fix_Cd
                , String pP_Edit_Desc, String pP_Edit_Amt, String pP_Option_YN, String pP_Option_Desc, String pP_Acc_Option, bool pParticColumn)
        {
            // P_Code, P_Items, P_Sections and P_Status come first in the argument list, matching
            // the column order of the catalogue calls above.
            this.P_Code     = pP_Code    ; 
            this.P_Items    = pP_Items   ;
            this.P_Sections = pP_Sections;
            this.P_Status   = pP_Status  ;

            // The fifth argument is the lookup code; passing it in the wrong place shifts every
            // later field.
            this.P_Fix_Cd   = pP_Fix_Cd  ;
            this.P_Edit_Desc= pP_Edit_Desc;
            this.P_Edit_Amt = pP_Edit_Amt;
            this.P_Option_YN= pP_Option_YN;

            this.P_Option_Desc = pP_Option_Desc;
            this.P_Acc_Option  = pP_Acc_Option;

            // P_Amount, DgvcWidth, CodeForIT, P_Ctr and PgHelp are not set here and keep their
            // field defaults.
            this.ParticColumn = pParticColumn;
        }

        /// <summary>
        /// Leaves every code field null, P_Ctr at -1, CodeForIT and PgHelp empty, DgvcWidth 0 and
        /// P_Amount 0.
        /// </summary>
        public Parameter() { }

        #endregion

        #region Variables & Properties
        /// <summary>
        /// Backing field for the primary-key column; the catalogue rows give each one a distinct
        /// code.
        /// </summary>
        private string mP_Code;
        /// <summary>
        /// P_Code and P_Fix_Cd both carry Data(20, ...); a code such as "FV_504FnlOrg_XmptInc" is
        /// exactly 20 characters.
        /// </summary>
        [MysqlPrimaryKeyColumn(NotNull=true)]
        [Data(20, NullValue = "")]
        [TextBox(DataSourceUpdateMode=DataSourceUpdateMode.Never, ControlUpdateMode=ControlUpdateMode.Never)]
        public String P_Code
        {
            get { return this.mP_Code; }
            set { this.mP_Code = value; }
        }

        /// <summary>
        /// Display label of the row, often with a leading "*".
        /// </summary>
        private string mP_Items;
        /// <summary>
        /// Every string property here passes the WinForms "Never" values for both update modes to
        /// its TextBox attribute.
        /// </summary>
        [TextBox(DataSourceUpdateMode=DataSourceUpdateMode.Never, ControlUpdateMode=ControlUpdateMode.Never)]
        public String P_Items
        {
            get { return this.mP_Items; }
            set { this.mP_Items = value; }
        }

        /// <summary>
        /// Holds section text such as "80C" or "35A" for tax rows, or a group heading for
        /// user-option rows.
        /// </summary>
        private string mP_Sections;
        [TextBox(DataSourceUpdateMode=DataSourceUpdateMode.Never, ControlUpdateMode=ControlUpdateMode.Never)]
        public String P_Sections
        {
            get { return this.mP_Sections; }
            set { this.mP_Sections = value; }
        }

        /// <summary>
        /// Read by IsApplicableToStatus as a set of characters to search in; some rows store other
        /// text here, such as TDS codes or FBT percentages.
        /// </summary>
        private string mP_Status;
        [TextBox(DataSourceUpdateMode=DataSourceUpdateMode.Never, ControlUpdateMode=ControlUpdateMode.Never)]
        public String P_Status
        {
            get { return this.mP_Status; }
            set { this.mP_Status = value; }
        }

        /// <summary>
        /// Lookup code used by SetAmounts, by the prefix constants and by the Unique column
        /// marking.
        /// </summary>
        private string mP_Fix_Cd;
        /// <summary>
        /// Marked Unique, so two stored rows must not share one lookup code. Many catalogue rows
        /// leave it null instead.
        /// </summary>
        [Data(20, NullValue = "")]
        [MysqlColumn(Unique = true)]
        [TextBox(DataSourceUpdateMode=DataSourceUpdateMode.Never, ControlUpdateMode=ControlUpdateMode.Never)]
        public String P_Fix_Cd
        {
            get { return this.mP_Fix_Cd; }
            set { this.mP_Fix_Cd = value; }
        }

        /// <summary>
        /// In most catalogue rows this receives EditAmountNo, the argument before P_Edit_Amt;
        /// nothing in this class reads it.
        /// </summary>
        private string mP_Edit_Desc;
        [TextBox(DataSourceUpdateMode=DataSourceUpdateMode.Never, ControlUpdateMode=ControlUpdateMode.Never)]
        public String P_Edit_Desc
        {
            get { return this.mP_Edit_Desc; }
            set { this.mP_Edit_Desc = value; }
        }

        /// <summary>
        /// The only field AmountIsReadonly reads; null and "N" both make the amount read-only.
        /// </summary>
        private string mP_Edit_Amt;
        [TextBox(DataSourceUpdateMode=DataSourceUpdateMode.Never, ControlUpdateMode=ControlUpdateMode.Never)]
        public String P_Edit_Amt
        {
            get { return this.mP_Edit_Amt; }
            set { this.mP_Edit_Amt = value; }
        }

        /// <summary>
        /// Holds "Y", "N" or null; nothing in this class reads it.
        /// </summary>
        private string mP_Option_YN;
        [TextBox(DataSourceUpdateMode=DataSourceUpdateMode.Never, ControlUpdateMode=ControlUpdateMode.Never)]
        public String P_Option_YN
        {
            get { return this.mP_Option_YN; }
            set { this.mP_Option_YN = value; }
        }

        /// <summary>
        /// Drives IsDataGrid, IsPropertyGrid, DataGridConfig and the SubParamDetails helpers.
        /// </summary>
        private string mP_Option_Desc;
        [TextBox(DataSourceUpdateMode=DataSourceUpdateMode.Never, ControlUpdateMode=ControlUpdateMode.Never)]
        public String P_Option_Desc
        {
            get { return this.mP_Option_Desc; }
            set { this.mP_Option_Desc = value; }
        }

        /// <summary>
        /// Holds a label for rows that have one, or option text for REF-like rows.
        /// </summary>
        private string mP_Acc_Option;
        [TextBox(DataSourceUpdateMode=DataSourceUpdateMode.Never, ControlUpdateMode=ControlUpdateMode.Never)]
        public String P_Acc_Option
        {
            get { return this.mP_Acc_Option; }
            set { this.mP_Acc_Option = value; }
        }

        /// <summary>
        /// True only for rows built through the eleven-argument constructor with true.
        /// </summary>
        private bool mParticColumn;
        public bool ParticColumn
        {
            get { return this.mParticColumn; }
            set { this.mParticColumn = value; }
        }

        /// <summary>
        /// Zero unless a catalogue row sets it through an object initializer, e.g. 477 or 255.
        /// </summary>
        private int mDgvcWidth;
        public int DgvcWidth
        {
            get { return this.mDgvcWidth; }
            set { this.mDgvcWidth = value; }
        }

        /// <summary>
        /// Starts empty, so rows without an assigned code return an empty string rather than null.
        /// </summary>
        private string mCodeForIT = string.Empty;
        public string CodeForIT
        {
            get { return this.mCodeForIT; }
            set { this.mCodeForIT = value; }
        }

        /// <summary>
        /// Backing field for P_Amount; starts at 0.
        /// </summary>
        private double mAmount;
        /// <summary>
        /// Raised only when P_Amount's setter sees a different value, including the writes
        /// SetAmounts makes.
        /// </summary>
        public event EventHandler P_AmountChanged;
        /// <summary>
        /// P_Amount is the only property with Data decimals set, and it carries no TextBox
        /// attribute.
        /// </summary>
        [Data(15, Decimals = 2, NullValue = 0D)]
        public double P_Amount
        {
            get { return mAmount; }
            set
            {
                // Exact double comparison: writing the same stored value raises nothing, while any
                // difference at all, even 0.0000001, does.
                if ( this.mAmount != value )
                {
                    this.mAmount = value;
                    // The event fires after the new value is stored, so handlers reading P_Amount
                    // see the new amount.
                    RaisePAmtChangedEvent();
                }
            }
        }
        /// <summary>
        /// Sends this row as sender and a new, empty EventArgs.
        /// </summary>
        protected void RaisePAmtChangedEvent()
        {
            // Without handlers the delegate is null and nothing is called.
            if (P_AmountChanged != null)
            {
                P_AmountChanged(this, new EventArgs());
            }

        }

        /// <summary>
        /// Starts at -1 for every row, including ones from the parameterless constructor.
        /// </summary>
        private int mPCtr = -1;
        public int P_Ctr
        {
            get { return mPCtr; }
            set { mPCtr = value; }
        }

        /// <summary>
        /// Starts empty; only the HRA row assigns it in this file.
        /// </summary>
        private string mPgHelp = string.Empty;
        public string PgHelp
        {
            get { return mPgHelp; }
            set { mPgHelp = value; }
        }
        #endregion

        #region Methods and Calculated Variables

        /// <summary>
        /// Returns true when P_Status has no content. Otherwise it returns true when pCurrStatus
        /// occurs anywhere in P_Status. With P_Status "BP", "P" gives IndexOf 1 and true, while "C"
        /// gives -1 and false.
        /// </summary>
        public bool IsApplicableToStatus(string pCurrStatus)
        {            
            // Start from true for rows whose P_Status has no content, as UtilsString.HasContent
            // reports it; those rows apply to every status.
            bool bIsApplicableToStatus = UtilsString.HasContent(P_Status) == false;
            bool bPCurrHasContent = UtilsString.HasContent(pCurrStatus);

            // The substring search runs only when P_Status has content, and then pCurrStatus must
            // not be null, since IndexOf throws on null.
            if (bIsApplicableToStatus == false)
                bIsApplicableToStatus = (P_Status.IndexOf(pCurrStatus) > -1);

            return bIsApplicableToStatus;
        }

        public bool AmountIsReadonly
        {
            get {
                // The test ignores P_Edit_Desc: "ATC20" with "N" there but "Y" here reads as
                // editable.
                return P_Edit_Amt == null || P_Edit_Amt.Equals(EditAmountNo);
            }
        }

        public bool IsDataGrid
        {
            get
            {
                // A prefix test only: "dg;dt4" and "dgX" both pass, and null gives false without
                // throwing.
                return P_Option_Desc != null && P_Option_Desc.StartsWith(DataGridPrefix);
            }
        }

        /// <summary>
        /// Returns the second ';' field of P_Option_Desc, or null when there is none. "dg;dt2"
        /// gives "dt2"; "dg" gives null.
        /// </summary>
        public string DataGridConfig
        {
            get
            {
                string rtVal = null;
                if (P_Option_Desc != null)
                {
                    // Split does not test the "dg" prefix, so a property-grid text like
                    // "prm;Amt1;V" also yields "Amt1"; pair this with IsDataGrid when only grids
                    // matter.
                    string[] sa = P_Option_Desc.Split(DataGridConfigSeparatorArray);
                    // One field means no separator was present, so the null result stands.
                    if (sa.Length > 1)
                    {
                        rtVal = sa[1];
                    }
                }
                return rtVal;
            }
        }

        /// <summary>
        /// Prefix test against "prm"; "prm", "prm;" and "prm;D_Amt1;V" all pass.
        /// </summary>
        public bool IsPropertyGrid
        {
            get
            {
                return P_Option_Desc != null && P_Option_Desc.StartsWith(PropertyGridPrefix);
            }
        }

        /// <summary>
        /// Child rows in the catalogue carry the parent's P_Code plus two more characters, e.g.
        /// "06204" to "0620401".
        /// </summary>
        public Parameter[] SubParams
        {
            get {
                // Indexes MasterParams.Instance with this row's code and its length plus two; for
                // "01Al01" that is 6 + 2 = 8. P_Code must not be null here.
                return MasterParams.Instance[this.P_Code, this.P_Code.Length+2];
            }
        }

        /// <summary>
        /// Builds a new SubParamDetails from this row's option text and the given object on each
        /// call.
        /// </summary>
        public SubParamDetails GetSubParamData(object pObj)
        {
            return new SubParamDetails(this.P_Option_Desc, pObj);
        }
        /// <summary>
        /// Same as GetSubParamData but passes a Type instead of an object.
        /// </summary>
        public SubParamDetails GetSubParamDetails(Type pType)
        {
            return new SubParamDetails(this.P_Option_Desc, pType);
        }

        #endregion
    }
}
