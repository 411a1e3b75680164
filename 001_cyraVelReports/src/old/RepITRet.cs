/*
 * Builds the printed income-tax return for the module chosen in the report options. It copies each
 * needed page template out of embedded resources into numbered files that the report picks up. It
 * also fills one string-to-string replacement map that the report applies to those templates.
 * DefineLogic runs constructContent, which first calls SetData to load client, document, challan,
 * final-value and loss data. It then imports the module's pages, adds FBT and annexure-status
 * entries, turns chosen amounts into '- NIL -' and chosen codes into Yes/No, and hands every pair
 * to the report. All helpers write into the shared dicReplacements, so a later write to a key
 * replaces an earlier one and call order decides the final text.
 */
namespace cyraVel.Reports.old
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Windows.Forms;

    using abstraction.reporting;
    using cyraVel.Common;
    using cyraVel.Library;

    /// <summary>
    /// Report logic for the income-tax return modules. Its only public entry is DefineLogic.
    /// Everything else prepares template files and the replacement map that are handed to the
    /// inherited report object.
    /// </summary>
    internal class RepITRet : iTaxRLogic
    {
        /// <summary>
        /// Copied once from R2D_AnxTotals in the constructor. SetData uses it to choose which group
        /// of stored final values feeds the RQRD_ amount keys.
        /// </summary>
        bool mb2D_AnxTots;
        /// <summary>
        /// Options for this run. Every method reads the module, page flags, client data and stored
        /// final values from here.
        /// </summary>
        RoRetForms mRepOptions;

        /// <summary>
        /// Keys that constructContent turns into '- NIL -' when they are missing or zero. The
        /// switch fills it per module, and it is never cleared, so a second run appends the same
        /// keys and repeats the same check.
        /// </summary>
        List<string> malNilKeys = new List<string>();
        /// <summary>
        /// Keys whose stored numeric codes constructContent rewrites as 'Yes', 'No' or empty text.
        /// Filled just before that rewrite.
        /// </summary>
        List<string> malYesNoKeys = new List<string>();
        /// <summary>
        /// Placeholder key to text for the templates. Internal, so other code in the assembly can
        /// read or add entries. Replacement sends whatever it holds at that moment to the report.
        /// </summary>
        internal Dictionary<string, string> dicReplacements = new Dictionary<string, string>();

        /// <summary>
        /// Suffix for the next imported template file. It starts at 1 and ImportFile advances it
        /// after use, so files are named ReportFile_1, ReportFile_2 and so on in import order.
        /// </summary>
        private int mFileCtr = 1;

        /// <summary>
        /// Passes the options to the base report logic and keeps them for all later steps. The
        /// R2D_AnxTotals flag is read here once, so changing it on the options afterwards has no
        /// effect on this instance.
        /// </summary>
        internal RepITRet(RoRetForms pOptions)
            : base(pOptions)
        {
            mRepOptions = pOptions;
            mb2D_AnxTots = mRepOptions.R2D_AnxTotals;
        }

        /// <summary>
        /// Runs the build in a fixed order: data, template files, FBT and annexure overrides, NIL
        /// and Yes/No conversion, and Replacement last. Replacement must stay last because it
        /// snapshots the dictionary, and entries written after it would never reach the report.
        /// </summary>
        private void constructContent()
        {
            //Create data
            SetData();
            // Each case adds that module's NIL keys and imports its page templates in print order.
            // A page is imported only when its option flag is true. A module not matched by any
            // case imports nothing and adds no NIL keys.
            switch (mRepOptions.ReportModule)
            {
                case eModules.ITRe1:

                    string[] lkStrings_Nil = {
												 "Fv.SI_FnlTaxPybl"
												 , "Fv.SI_FnlTaxRfndbl"};
                    malNilKeys.AddRange(lkStrings_Nil);

                    // Each ImportFile call with a true flag writes its own numbered file. The
                    // acknowledgement template named twice therefore produces two files holding
                    // the same page.
                    ImportFile(mRepOptions.R1_PgNoAck, "ITR1_1");				   // Acknowledgement
                    ImportFile(mRepOptions.R1_PgNoAck, "ITR1_1");				   // Acknowledgement
                    ImportFile(mRepOptions.R1_PgNo3, "ITR1_3");					   // pg3_Personal info
                    ImportFile(mRepOptions.R1_PgNo4, "ITR1_4");					   // pg4_Other Info
                    ImportFile(mRepOptions.R1_PgNo5, "ITR1_5");					   // pg5_income
                    ImportFile(mRepOptions.R1_PgNo6, "ITR1_6");					   // pg6_deductions
                    ImportFile(mRepOptions.R1_PgNo7, "ITR1_7");					   // pg7_tax
                    ImportFile(mRepOptions.R1_PgNo8, "ITR1_8");					   // pg8_Refund
                    ImportFile(mRepOptions.R1_PgNo9, "ITR1_9");					   // pg9_Verification
                    ImportFile(mRepOptions.R1_PgNo10, "ITR1_10");				   // pg10_Bank account details
                    ImportFile(mRepOptions.R1_PgNo11, "ITR1_11");				   // pg11_Contact details
                    ImportFile(mRepOptions.R1_PgNo12, "ITR1_12");				   // pg12_Declaration
                    ImportFile(mRepOptions.R1_PgNo13, "ITR1_13");				   // pg13_single side verification
                    ImportFile(mRepOptions.R1_PgNo14, "ITR1_14");				   // pg14_Special side
                    break;

                case eModules.ITR2:

                    string[] lkStrings_Nil_2 =
											{ 
												 "Fv.SI_FnlTaxPybl"
												 , "Fv.SI_FnlTaxRfndbl"
											};
                    malNilKeys.AddRange(lkStrings_Nil_2);

                    ImportFile(mRepOptions.R2_PgNoAck, "ITR2_1");				   // Acknowledgement
                    ImportFile(mRepOptions.R2_PgNoAck, "ITR2_1");				   // Acknowledgement
                    ImportFile(mRepOptions.R2_PgNo3, "ITR2_3");					   // pg3_Personal info
                    ImportFile(mRepOptions.R2_PgNo4, "ITR2_4");					   // pg4_Other Info
                    ImportFile(mRepOptions.R2_PgNo5, "ITR2_5");					   // pg5_income
                    ImportFile(mRepOptions.R2_PgNo6, "ITR2_6");					   // pg6_deductions
                    ImportFile(mRepOptions.R2_PgNo7, "ITR2_7");					   // pg7_tax
                    ImportFile(mRepOptions.R2_PgNo8, "ITR2_8");					   // pg8_Refund
                    ImportFile(mRepOptions.R2_PgNo9, "ITR2_9");					   // pg9_Verification
                    ImportFile(mRepOptions.R2_PgNo10, "ITR2_10");				   // pg10_Bank account details
                    ImportFile(mRepOptions.R2_PgNo11, "ITR2_11");				   // pg11_Contact details
                    break;

                case eModules.ITRe2:

                    string[] lkStrings_Nil_2e =
											{ 
												 "Fv.SI_FnlTaxPybl"
												 , "Fv.SI_FnlTaxRfndbl"
											};
                    malNilKeys.AddRange(lkStrings_Nil_2e);

                    ImportFile(mRepOptions.Re2_PgNoAck, "ITRe2_1");				   // Acknowledgement              
                    ImportFile(mRepOptions.Re2_PgNo2, "ITRe2_2");				   // pg2_ITR-2_2
                    ImportFile(mRepOptions.Re2_PgNo3, "ITRe2_3");				   // pg3_ITR-2_3
                    ImportFile(mRepOptions.Re2_PgNo4, "ITRe2_4");				   // pg4_ITR-2_4
                    ImportFile(mRepOptions.Re2_PgNo5, "ITRe2_5");				   // pg5_ITR-2_5
                    ImportFile(mRepOptions.Re2_PgNo6, "ITRe2_6");				   // pg6_ITR-2_6
                    ImportFile(mRepOptions.Re2_PgNo7, "ITRe2_7");				   // pg7_ITR-2_7
                    ImportFile(mRepOptions.Re2_PgNo8, "ITRe2_8");				   // pg8_ITR-2_8
                    ImportFile(mRepOptions.Re2_PgNo9, "ITRe2_9");				   // pg9_ITR-2_9
                    ImportFile(mRepOptions.Re2_PgNo10, "ITRe2_10");				   // pg10_ITR-2_10
                    ImportFile(mRepOptions.Re2_PgNo11, "ITRe2_11");				   // pg11_ITR-2_11			  		
                    ImportFile(mRepOptions.Re2_PgNo12, "ITRe2_12");				   // pg12_ITR-2_12_Fbt
                    ImportFile(mRepOptions.Re2_PgNo13, "ITRe2_13");				   // pg13_ITR-2_Buk_Pft
                    ImportFile(mRepOptions.Re2_PgNo14, "ITRe2_14");				   // pg14_ITR-2_Sell_Lnd
                    ImportFile(mRepOptions.Re2_PgNo15, "ITRe2_15");				   // pg15_ITR-2_Spcl
                    ImportFile(mRepOptions.Re2_PgNo16, "ITRe2_16");				   // pg16_ITR-2_Spcl
                    break;

                // ITR2C always imports its single page, since the flag is the literal true rather
                // than an option.
                case eModules.ITR2C:	  //Call w/s

                    ImportFile(true, "ITR2C_1");
                    break;

                // ITR2D lists every head total and tax figure below as NIL-able. Any of these
                // amounts that is absent, or whose text GiveDouble reads as zero, prints as '- NIL
                // -' instead of a number.
                case eModules.ITR2D:
                    string[] lkStrings_Nil_2d =
											{ 
												"RQRD_Sal"			   //S 1_2_1_Sal
												,"RQRD_Hp"			   //S 1_2_1_Hp
												,"RQRD_Bp"			   //S 1_2_1_Bp
												,"RQRD_Cg" 			   //S 1_2_1_Cg
												,"RQRD_Os"			   //S 1_2_1_OS
												,"Fv.FnlCal_GTI"	   //S 1_1_1_GTI
												,"Fv.FnlCal_D6A"	   //S 1_1_1_Inc/Lossas per rule6A
												,"Fv.SI_TotIncmAf6A" //S 1_1_1_Out of fermula 6A
												,"Fv.FnlOrg_AgrI"	   //S 1_1_1_Total Opr	
												,"Fv.FnlOrg_XmptIncm"// S 1_1_1_Loss EI
												,"Fv.SI_TaxB4Reb"	   //S 1_2_2_1_2		Tax B4 Reb			
												,"Fv.FnlCal_TotReb"	   //S 1_2_2_1_3			Reb
												,"Fv.SI_TaxAfReb"	   //S 1_2_2_2_1			TaxAfr
												,"Fv.SI_SurCharge"	   //S 1_2_2_2_2			Surcharge
												,"Fv.SI_EduCss"		   //S 1_2_2_3_1			EduCss
												,"Fv.SI_TaxWthEduC"	   //S 1_2_2_4_1			TaxAfrEducss
												,"Fv.FnlCal_Rlf89"	   //S 1_2_3_1_2			Rlf
												,"Fv.SI_TaxAfRlf"	   //S 1_2_3_1_3			TaxAfrRlf
												,"Fv.FnlOrg_Tds"	   //S 1_2			   	Tds			
												,"Fv.FnlOrg_AdvTx"     //S 1_2			   	AdvTax
												,"Fv.SI_234Tot"        //S 1_2_3_3_1			234Tot
												,"Fv.SaTax_Tot"        //S 1_2			   	SaTax_TAX
												,"Fv.SI_FnlTax_P_R"	   //S 1_2_3_6_3			Payable or Refdable
											};
                    malNilKeys.AddRange(lkStrings_Nil_2d);

                    // The two ITR2D pages are gated by their own option flags, so either can be
                    // left out independently.
                    ImportFile(mRepOptions.R2D_PgNo1, "ITR2D_1");				   // pg1_ITR2D_1	
                    ImportFile(mRepOptions.R2D_PgNo2, "ITR2D_2");				   // pg2_ITR2D_2	
                    break;

                // Like ITR2C, ITR2E imports its one page unconditionally.
                case eModules.ITR2E:

                    ImportFile(true, "ITR2E_1");                      // pg1_ITR2E_1	
                    break;

                case eModules.ITR3:

                    string[] lkStrings_Nil_3 =
											{ 
												 "Fv.SI_FnlTaxPybl"
												 , "Fv.SI_FnlTaxRfndbl"
											 };
                    malNilKeys.AddRange(lkStrings_Nil_3);

                    ImportFile(mRepOptions.R3_PgNoAck, "ITR3_1");					// Acknowledgement
                    ImportFile(mRepOptions.R3_PgNoAck, "ITR3_1");					// Acknowledgement
                    ImportFile(mRepOptions.R3_PgNo3, "ITR3_3");						// pg3_Personal info
                    ImportFile(mRepOptions.R3_PgNo4, "ITR3_4");						// pg4_Other Info
                    ImportFile(mRepOptions.R3_PgNo5, "ITR3_5");						// pg5_income
                    ImportFile(mRepOptions.R3_PgNo6, "ITR3_6");						// pg6_deductions
                    ImportFile(mRepOptions.R3_PgNo7, "ITR3_7");						// pg7_tax
                    ImportFile(mRepOptions.R3_PgNo8, "ITR3_8");						// pg8_Refund
                    ImportFile(mRepOptions.R3_PgNo9, "ITR3_9");						// pg9_Verification
                    break;

                case eModules.ITRe3:

                    string[] lkStrings_Nil_3e =
											{ 
												 "Fv.SI_FnlTaxPybl"
												 , "Fv.SI_FnlTaxRfndbl"
											 };
                    malNilKeys.AddRange(lkStrings_Nil_3e);

                    ImportFile(mRepOptions.Re3_PgNoAck, "ITRe3_1");				   // Acknowledgement
                    ImportFile(mRepOptions.Re3_PgNo2, "ITRe3_2");				   // pg2_ITR-3_2
                    ImportFile(mRepOptions.Re3_PgNo3, "ITRe3_3");				   // pg3_ITR-3_3
                    ImportFile(mRepOptions.Re3_PgNo4, "ITRe3_4");				   // pg4_ITR-3_4
                    ImportFile(mRepOptions.Re3_PgNo5, "ITRe3_5");				   // pg5_ITR-3_5
                    ImportFile(mRepOptions.Re3_PgNo6, "ITRe3_6");				   // pg6_ITR-3_6
                    ImportFile(mRepOptions.Re3_PgNo7, "ITRe3_7");				   // pg7_ITR-3_7
                    break;


                case eModules.ITR3A:

                    ImportFile(mRepOptions.R3A_PgNoAck, "ITR3A_1");					// Acknowledgement
                    ImportFile(mRepOptions.R3A_PgNoAck, "ITR3A_1");					// Acknowledgement
                    ImportFile(mRepOptions.R3A_PgNo3, "ITR3A_3");					// pg3_Personal info
                    ImportFile(mRepOptions.R3A_PgNo4, "ITR3A_4");					// pg4_Other Info
                    ImportFile(mRepOptions.R3A_PgNo5, "ITR3A_5");					// pg5_income
                    ImportFile(mRepOptions.R3A_PgNo6, "ITR3A_6");					// pg6_deductions
                    ImportFile(mRepOptions.R3A_PgNo7, "ITR3A_7");					// pg7_tax
                    ImportFile(mRepOptions.R3A_PgNo8, "ITR3A_8");					// pg8_Refund
                    ImportFile(mRepOptions.R3A_PgNo9, "ITR3A_9");					// pg9_Verification
                    ImportFile(mRepOptions.R3A_PgNo10, "ITR3A_10");					// pg10_Bank account details
                    ImportFile(mRepOptions.R3A_PgNo11, "ITR3A_11");					// pg11_Contact details
                    ImportFile(mRepOptions.R3A_PgNo12, "ITR3A_12");					// pg12_Declaration
                    ImportFile(mRepOptions.R3A_PgNo13, "ITR3A_13");					// pg13_single side verification		
                    break;

                case eModules.ITR3B:

                    ImportFile(mRepOptions.R3B_PgNoAck, "ITR3B_1");					// Acknowledgement
                    ImportFile(mRepOptions.R3B_PgNo2, "ITR3B_2");					// pg2_Other Info
                    ImportFile(mRepOptions.R3B_PgNo3, "ITR3B_3");					// pg3_Verification
                    ImportFile(mRepOptions.R3B_PgNo4, "ITR3B_4");					// pg4_Bank account details						
                    break;

                case eModules.ITR4:

                    ImportFile(mRepOptions.R1_PgNoAck, "ST_3");			// Nil Return 3 pages for ay15-16
                    break;

                // AFS adds no template file in this switch; for it the method only fills
                // replacements.
                case eModules.AFS:
                    break;
            }

            // FBT entries are built only for these four modules. FbtModule reads Fbt_Info,
            // including FbtReturnDtls, which it dereferences without a null check, so that must be
            // set for these modules.
            if (mRepOptions.ReportModule == eModules.ITR3B
                || mRepOptions.ReportModule == eModules.AFS
                || mRepOptions.ReportModule == eModules.ITRe2
                || mRepOptions.ReportModule == eModules.ITRe3)
                FbtModule();

            // Annexure status lines are written for every module except ITR3B and AFS. ITRe2 and
            // ITRe3 therefore get both FBT entries and annexure status lines.
            if (mRepOptions.ReportModule != eModules.ITR3B
                && mRepOptions.ReportModule != eModules.AFS)
                AsPerAnx_Na();

            // A NIL key that is missing is added as '- NIL -'. One that is present is replaced
            // only when UtilsDouble.GiveDouble reads its text as exactly 0. So a value read as 0
            // becomes '- NIL -', while one read as 125 keeps its original text.
            foreach (String astrKey in malNilKeys)
            {
                string lstrResult = null;
                if (dicReplacements.TryGetValue(astrKey, out lstrResult))
                {
                    double lValue = UtilsDouble.GiveDouble(lstrResult);
                    if (lValue == 0)
                        dicReplacements[astrKey] = "- NIL -";
                }
                else
                    dicReplacements[astrKey] = "- NIL -";
            }
            // Client return fields stored as numeric codes that the templates show as Yes or No.
            string[] lkStrings_YN =
										{ 
											"Mst_Cly_Ret.Indn_Ctzn"
											, "Mst_Cly_Ret.Indn_Orign"
											, "Mst_Cly_Ret.First_Assmt"
											, "Mst_Cly_Ret.Ass2Wlth_Tax"
											, "Mst_Cly_Ret.Nri_12A"
											, "Mst_Cly_Ret.Huf_TI_AY"
											, "Mst_Cly_Ret.Dbl_Txn_W"
											, "Mst_Cly_Ret.Dbl_Txn_Wo"
											, "Mst_Cly_Ret.Audit_Accs"
											, "Mst_Cly_Ret.Rep_Frnshd"
									 };
            malYesNoKeys.AddRange(lkStrings_YN);

            // Only keys already in the dictionary are converted, and missing keys stay missing.
            // Each stored code goes through GiveDouble and then Give_YesNo, so 2 becomes 'Yes', 1
            // becomes 'No', and 0 becomes empty text.
            foreach (string astrKey in malYesNoKeys)
            {
                string lstrResult = string.Empty;
                if (dicReplacements.TryGetValue(astrKey, out lstrResult))
                {
                    double lValue = UtilsDouble.GiveDouble(lstrResult);
                    dicReplacements[astrKey] = Give_YesNo(lValue);
                }
            }

            // Every key and value gathered above is handed to the report in one call.
            Replacement();
        }

        /* ITRRED Changes*/
        internal void New_123()
        {
            // Runs only from SetData for ITRe1 and AFS. It fills the ITR code keys and a set of
            // derived totals, each computed from stored final values and written through
            // uITR.ParseReplValueByType.
            Dictionary<string, Anx_Fnl_Vals> ldicFnlValuesStore = mRepOptions.FnlValsInfo.DicFnlVals;

            // Give_YesNo_ItCd turns a stored 2 into '1' and any other value, including 0, into
            // '2'.
            dicReplacements["Is1st_Ass"] = Give_YesNo_ItCd(mRepOptions.ClientAllData.ClyReturn.First_Assmt);
            dicReplacements["DblTxnRlf_W"] = Give_YesNo_ItCd(mRepOptions.ClientAllData.ClyReturn.Dbl_Txn_W);
            dicReplacements["DblTxnRlf_Wo"] = Give_YesNo_ItCd(mRepOptions.ClientAllData.ClyReturn.Dbl_Txn_Wo);

            string lstrRvsdOrgnl = mRepOptions.ClientAllData.ClyMisc.Ret_Rcpt_No;
            // The code is '2' when Ret_Rcpt_No has content and '1' when it is empty or null.
            dicReplacements["RET_ORGNL_RVSD_Cd"] = (UtilsString.HasContent(lstrRvsdOrgnl)) ? "2" : "1";

            // The saved section is mapped to its code by RetFilingSec_IT before storing.
            string lstrSection = RetFilingSec_IT.GiveCode(mRepOptions.ClientAllData.ClyMisc.Ret_Sectn);
            dicReplacements["RetFilingSecnCd_IT"] = lstrSection;

            // Sex_Cd is written only for a positive stored value: 1 gives '1' and any other
            // positive value gives '2'. For 0 or less, this method leaves the key untouched.
            if (mRepOptions.ClientAllData.ClyPersonal.Sex > 0)
                dicReplacements["Sex_Cd"] = (mRepOptions.ClientAllData.ClyPersonal.Sex == 1) ? "1" : "2";

            //Income Upto 10 Lacs Need to pass S1, P5, HP, BP, CG. Hard Coding for AY 15-16
            dicReplacements["IncomeUs10_Flg"] = "2";

            // XI_LtXmptI is written only when the stored value is above zero. A zero or negative
            // amount leaves the key as earlier steps set it.
            double ldValue = TaxUtils.Pick1StoredFnlValue(ldicFnlValuesStore, "FnlOrg_XLT");
            if (ldValue > 0)
                uITR.ParseReplValueByType(dicReplacements, "XI_LtXmptI", ldValue);
            double ldNetPl = TaxUtils.Pick1StoredFnlValue(ldicFnlValuesStore, "BpGT_NetPL");
            double ldIcs = TaxUtils.Pick1StoredFnlValue(ldicFnlValuesStore, "BpGT_Ics");
            double ldDcs = TaxUtils.Pick1StoredFnlValue(ldicFnlValuesStore, "BpGT_Dcs");
            // For example, a net profit of 100000, Ics of 20000 and Dcs of 5000 give (100000 -
            // 20000) + 5000 = 85000.
            double ldNetBP = (ldNetPl - ldIcs) + ldDcs;
            uITR.ParseReplValueByType(dicReplacements, "BpNetAftrIcsDcs", ldNetBP);

            ldValue = TaxUtils.Pick1StoredFnlValue(ldicFnlValuesStore, "BpGT_DcsDprctn");
            double ldDcsOfDepr = ldValue;
            ldValue = TaxUtils.Pick1StoredFnlValue(ldicFnlValuesStore, "FnlOrg_BpDpr");
            double ldDeprca = ldValue;
            // The depreciation step continues from that figure. Adding DcsOfDepr 3000 and
            // subtracting depreciation 10000 turns 85000 into 78000, and ldNetBP now holds this
            // later value.
            ldNetBP = (ldNetBP + ldDcsOfDepr) - ldDeprca;
            uITR.ParseReplValueByType(dicReplacements, "BpNetAftrDprctn", ldNetBP);

            double ldSpf_Ded = TaxUtils.Pick1StoredFnlValue(ldicFnlValuesStore, "FnlOrg_BpSPF");
            double ldUrf_Ded = TaxUtils.Pick1StoredFnlValue(ldicFnlValuesStore, "FnlOrg_BpURF");
            uITR.ParseReplValueByType(dicReplacements, "SpfUrf", ldSpf_Ded + ldUrf_Ded);

            double ldpi_Ded = TaxUtils.Pick1StoredFnlValue(ldicFnlValuesStore, "FnlOrg_BpPI");
            double ldOdIcm = TaxUtils.Pick1StoredFnlValue(ldicFnlValuesStore, "BpGT_OthrIncm");
            // Uses ldNetBP after depreciation, not the earlier figure. With 78000, SPF 2000, URF
            // 1000, PI 500 and other income 4000, the total is 85500.
            uITR.ParseReplValueByType(dicReplacements, "TotWthSpfUrf", ldNetBP + ldSpf_Ded + ldUrf_Ded + ldpi_Ded + ldOdIcm);

            double ldBkAddn = TaxUtils.Pick1StoredFnlValue(ldicFnlValuesStore, "BpTotBukP_Add");
            double ldBkDed = TaxUtils.Pick1StoredFnlValue(ldicFnlValuesStore, "BpTotBukP_Ded");
            // Book-profit net adjustment is additions minus deductions: 15000 - 6000 gives 9000,
            // and a result below zero is passed on as is.
            uITR.ParseReplValueByType(dicReplacements, "BukP_AddDed", ldBkAddn - ldBkDed);

            double ldStWthone = TaxUtils.Pick1StoredFnlValue(ldicFnlValuesStore, "FnlOrg_ST_WthDeemI");
            double lgStWtht0 = TaxUtils.Pick1StoredFnlValue(ldicFnlValuesStore, "ST_10pcTot");
            // The normal short-term figure excludes the 10 percent portion. For example, 50000
            // with deemed income less 12000 gives 38000.
            uITR.ParseReplValueByType(dicReplacements, "StNrmlWoDi", ldStWthone - lgStWtht0);

            double ldPropSaleCons = TaxUtils.Pick1StoredFnlValue(ldicFnlValuesStore, "LT_PrprtyTotSale");
            double ldPropCstInd = TaxUtils.Pick1StoredFnlValue(ldicFnlValuesStore, "LT_PrprtyTotICost");
            double ldPropExpnMade = TaxUtils.Pick1StoredFnlValue(ldicFnlValuesStore, "LT_PrprtyTotIndvlExp");
            // Property balance is sale consideration less indexed cost less expenses. For example,
            // 500000 - 300000 - 20000 = 180000.
            uITR.ParseReplValueByType(dicReplacements, "LtBalProprty", ldPropSaleCons - ldPropCstInd - ldPropExpnMade);

            double ldShareSaleCons = TaxUtils.Pick1StoredFnlValue(ldicFnlValuesStore, "LT_ShreTotSale");
            double ldShareCstInd = TaxUtils.Pick1StoredFnlValue(ldicFnlValuesStore, "LT_ShreTotICost");
            double ldShareExpnMade = TaxUtils.Pick1StoredFnlValue(ldicFnlValuesStore, "LT_ShreTotIndvlExp");
            // LtICost_Expr holds cost plus expenses for shares, while LtBalShare holds the sale
            // balance after both.
            uITR.ParseReplValueByType(dicReplacements, "LtICost_Expr", ldShareCstInd + ldShareExpnMade);
            uITR.ParseReplValueByType(dicReplacements, "LtBalShare", ldShareSaleCons - ldShareCstInd - ldShareExpnMade);

            // ldStWthone is reused here for the combined long-term balance of property and shares;
            // its short-term meaning above no longer applies. With property 180000 and shares
            // 40000, the total is 220000.
            ldStWthone = (ldPropSaleCons - ldPropCstInd - ldPropExpnMade) + (ldShareSaleCons - ldShareCstInd - ldShareExpnMade);
            uITR.ParseReplValueByType(dicReplacements, "LtTotPropShr", ldStWthone);

            double ldDedFrmLT = TaxUtils.Pick1StoredFnlValue(ldicFnlValuesStore, "LT_TotDedn");
            // The balance after long-term deductions is the combined balance less LT_TotDedn, for
            // example 220000 - 50000 = 170000.
            uITR.ParseReplValueByType(dicReplacements, "LtBalAftrDedn", ldStWthone - ldDedFrmLT);

            // Each call adds its own entries and returns an array that is read at slots 0 to 8
            // below, so it must hold at least nine values. Slot n of the two arrays is summed into
            // one Tot_ key.
            double[] larrHPInfo = uITR.CreateReplForHp(dicReplacements, mRepOptions.HpS_Info, 1);
            double[] larrHPInfo1 = uITR.CreateReplForHp(dicReplacements, mRepOptions.HpO_Info, 2);

            uITR.ParseReplValueByType(dicReplacements, "Tot_LetValue", larrHPInfo[0] + larrHPInfo1[0]);
            uITR.ParseReplValueByType(dicReplacements, "Tot_MuncplTax", larrHPInfo[1] + larrHPInfo1[1]);
            uITR.ParseReplValueByType(dicReplacements, "Tot_RentUnRlsd", larrHPInfo[2] + larrHPInfo1[2]);
            uITR.ParseReplValueByType(dicReplacements, "Tot_AnnlValue", larrHPInfo[3] + larrHPInfo1[3]);
            uITR.ParseReplValueByType(dicReplacements, "Tot_AV30", larrHPInfo[4] + larrHPInfo1[4]);
            uITR.ParseReplValueByType(dicReplacements, "Tot_IntBC", larrHPInfo[5] + larrHPInfo1[5]);
            uITR.ParseReplValueByType(dicReplacements, "Tot_Balance", larrHPInfo[6] + larrHPInfo1[6]);
            uITR.ParseReplValueByType(dicReplacements, "Tot_Arr25A", larrHPInfo[7] + larrHPInfo1[7]);
            uITR.ParseReplValueByType(dicReplacements, "Tot_Arr25B", larrHPInfo[8] + larrHPInfo1[8]);

            double ldSI_TaxLotry = TaxUtils.Pick1StoredFnlValue(ldicFnlValuesStore, "SI_TaxLotry");
            double ldSI_TaxLt10 = TaxUtils.Pick1StoredFnlValue(ldicFnlValuesStore, "SI_TaxLt10");
            double ldSI_TaxLt20 = TaxUtils.Pick1StoredFnlValue(ldicFnlValuesStore, "SI_TaxLt20");
            double ldSI_TaxSt10 = TaxUtils.Pick1StoredFnlValue(ldicFnlValuesStore, "SI_TaxSt10");
            // The special-rate tax total adds the four stored taxes, for example 3000 + 1000 +
            // 2000 + 1500 = 7500.
            uITR.ParseReplValueByType(dicReplacements, "Tot_SpclTax", ldSI_TaxLotry + ldSI_TaxLt10 + ldSI_TaxLt20 + ldSI_TaxSt10);
        }

        /// <summary>
        /// Loads all data-driven replacements in a set order. The client record and its personal,
        /// return and misc parts are copied first, so any later step writing the same key replaces
        /// them. ConvertedValues runs last and has the final say on its keys.
        /// </summary>
        internal void SetData()
        {
            //From Client Tables
            uITR.CreateReplFromObject(dicReplacements, mRepOptions.ClientAllData);
            uITR.CreateReplFromObject(dicReplacements, mRepOptions.ClientAllData.ClyPersonal);
            uITR.CreateReplFromObject(dicReplacements, mRepOptions.ClientAllData.ClyReturn);
            uITR.CreateReplFromObject(dicReplacements, mRepOptions.ClientAllData.ClyMisc);
            // Document counts and their words are added only when DocNos exists. Prefixing with ""
            // turns a null result into empty text instead of a null entry.
            if (mRepOptions.DocXInfo.DocNos != null)
            {
                uITR.CreateReplFromObject(dicReplacements, mRepOptions.DocXInfo.DocNos);
                dicReplacements["S_Of_I.Words"] = "" + NumberInWordsChlln.Figures2WordsIndian(mRepOptions.DocXInfo.DocNos.S_Of_I);
                dicReplacements["S_Of_Acc.Words"] = "" + NumberInWordsChlln.Figures2WordsIndian(mRepOptions.DocXInfo.DocNos.S_Of_Acc);
                dicReplacements["Tds_Crtfct.Words"] = "" + NumberInWordsChlln.Figures2WordsIndian(mRepOptions.DocXInfo.DocNos.Tds_Crtfct);
                dicReplacements["Audt_Repo.Words"] = "" + NumberInWordsChlln.Figures2WordsIndian(mRepOptions.DocXInfo.DocNos.Audt_Repo);
                dicReplacements["Challns.Words"] = "" + NumberInWordsChlln.Figures2WordsIndian(mRepOptions.DocXInfo.DocNos.Challns);
                dicReplacements["Others.Words"] = "" + NumberInWordsChlln.Figures2WordsIndian(mRepOptions.DocXInfo.DocNos.Others);
                dicReplacements["Form_16.Words"] = "" + NumberInWordsChlln.Figures2WordsIndian(mRepOptions.DocXInfo.DocNos.Form_16);
            }
            //From Fbt_Anex
            if (mRepOptions.ReportModule == eModules.ITR3B && mRepOptions.Fbt_Info.FbtReturnDtls != null)
            {
                // FBT return details are copied only for ITR3B, and only when present. Fbt_Sectn
                // then takes the raw saved section text.
                uITR.CreateReplFromObject(dicReplacements, mRepOptions.Fbt_Info.FbtReturnDtls);
                dicReplacements["Fbt_Sectn"] = mRepOptions.Fbt_Info.FbtReturnDtls.FRet_Sectn;
            }

            //From Tax_Pd_Ast
            if (mRepOptions.ReportModule == eModules.ITRe1 || mRepOptions.ReportModule == eModules.AFS)
            {
                // Nine extra general-info groups are loaded by code only for ITRe1 and AFS.
                // New_123 then adds its codes and totals, before the common steps below.
                uITR.CreateReplForClyGenInfo(dicReplacements, mRepOptions.GiClyInfo.GiMn, "ON");
                uITR.CreateReplForClyGenInfo(dicReplacements, mRepOptions.GiClyInfo.GiMn, "NA");
                uITR.CreateReplForClyGenInfo(dicReplacements, mRepOptions.GiClyInfo.GiMn, "BRO");
                uITR.CreateReplForClyGenInfo(dicReplacements, mRepOptions.GiClyInfo.GiMn, "RRA");
                uITR.CreateReplForClyGenInfo(dicReplacements, mRepOptions.GiClyInfo.GiMn, "PMD");
                uITR.CreateReplForClyGenInfo(dicReplacements, mRepOptions.GiClyInfo.GiMn, "PBO");
                uITR.CreateReplForClyGenInfo(dicReplacements, mRepOptions.GiClyInfo.GiMn, "MBP");
                uITR.CreateReplForClyGenInfo(dicReplacements, mRepOptions.GiClyInfo.GiMn, "NCH");
                uITR.CreateReplForClyGenInfo(dicReplacements, mRepOptions.GiClyInfo.GiMn, "NCS");
                New_123();
            }

            // Self-assessment and advance-tax challans, then four more general-info groups, are
            // added for every module.
            uITR.CreateReplFromArray(dicReplacements, mRepOptions.AstPdInfo.TxSa, "Sa");
            uITR.CreateReplFromArray(dicReplacements, mRepOptions.AstPdInfo.TxAdv, "Adv");
            uITR.CreateReplForClyGenInfo(dicReplacements, mRepOptions.GiClyInfo.GiMn, "BK");
            uITR.CreateReplForClyGenInfo(dicReplacements, mRepOptions.GiClyInfo.GiMn, "CR");
            uITR.CreateReplForClyGenInfo(dicReplacements, mRepOptions.GiClyInfo.GiMn, "ACC");
            uITR.CreateReplForClyGenInfo(dicReplacements, mRepOptions.GiClyInfo.GiMn, "PE");

            // ADDRS_CHNGD is '1' when any NA row exists and '2' otherwise. ADDRS_CHNGD_YN states
            // the same fact as 'Yes' or 'No' by passing 2 or 1 to Give_YesNo.
            bool lbExits = uITR.AnyRowInClyGenInfo(mRepOptions.GiClyInfo.GiMn, "NA");
            dicReplacements["ADDRS_CHNGD"] = (lbExits) ? "1" : "2";
            dicReplacements["ADDRS_CHNGD_YN"] = Give_YesNo((lbExits) ? 2 : 1);

            //From Anx_Fn1_Vals
            uITR.CreateReplFromFnlVals(dicReplacements, mRepOptions.FnlValsInfo.FinalValues);

            //From Modules
            double ldSal = 0;
            double ldHp = 0;
            double ldBp = 0;
            double ldLt = 0;
            double ldCg = 0;
            double ldOs = 0;

            Dictionary<string, Anx_Fnl_Vals> mFnlVals = mRepOptions.FnlValsInfo.DicFnlVals;
            // With annexure totals on, head amounts come from the original-value keys; otherwise
            // they come from the computed-result keys. Both branches fill the same locals, so the
            // RQRD_ keys below do not depend on which was used.
            if (mb2D_AnxTots)
            {
                ldSal = TaxUtils.Pick1StoredFnlValue(mFnlVals, "FnlOrg_Sal");
                ldHp = TaxUtils.Pick1StoredFnlValue(mFnlVals, "s71_Org_AllHP");
                ldBp = TaxUtils.Pick1StoredFnlValue(mFnlVals, "s71_Org_AllBP");
                ldLt = TaxUtils.Pick1StoredFnlValue(mFnlVals, "FnlOrg_LTIndxGn");
                ldCg = TaxUtils.Pick1StoredFnlValue(mFnlVals, "s71_Org_AllCG");
                ldOs = TaxUtils.Pick1StoredFnlValue(mFnlVals, "FnlOrg_OS");
            }
            else
            {
                ldSal = TaxUtils.Pick1StoredFnlValue(mFnlVals, "FnlCal71_Sal");
                ldHp = TaxUtils.Pick1StoredFnlValue(mFnlVals, "FnlRslt_Hp");
                ldBp = TaxUtils.Pick1StoredFnlValue(mFnlVals, "FnlRslt_Bp");
                ldLt = TaxUtils.Pick1StoredFnlValue(mFnlVals, "FnlRslt_Lt");
                ldCg = TaxUtils.Pick1StoredFnlValue(mFnlVals, "FnlRslt_Cg");
                ldOs = TaxUtils.Pick1StoredFnlValue(mFnlVals, "FnlRslt_Os");
            }
            // The five RQRD_ head amounts are formatted with two decimals. For ITR2D they are also
            // NIL keys, so constructContent later prints '- NIL -' when their text reads as zero.
            dicReplacements["RQRD_Sal"] = FormatHelper.Num2Pic(ldSal, 2);
            dicReplacements["RQRD_Hp"] = FormatHelper.Num2Pic(ldHp, 2);
            dicReplacements["RQRD_Bp"] = FormatHelper.Num2Pic(ldBp, 2);
            dicReplacements["RQRD_Cg"] = FormatHelper.Num2Pic(ldCg, 2);
            dicReplacements["RQRD_Os"] = FormatHelper.Num2Pic(ldOs, 2);

            // The 6A message appears only when a FnlOrg_D6A value is stored at all, whatever its
            // amount.
            bool lbOut = (TaxUtils.PickIfStoredFnlValue(mFnlVals, "FnlOrg_D6A") != null);
            dicReplacements["RQRD_6A_MSG"] = (lbOut) ? "As per Annexure" : "";

            // A negative total is clamped to 0 before conversion to words, so -5000 is written out
            // as zero.
            double ldTotInc = TaxUtils.Pick1StoredFnlValue(mFnlVals, "SI_TotIncmAf6A");
            ldTotInc = (ldTotInc > 0) ? ldTotInc : 0;
            dicReplacements["INCM_WORDS"] = uITR.Get_TotIncmWords(ldTotInc);
            // Concatenating with "" stores empty text when Anx_Note is null.
            dicReplacements["DOCS_ATTACHD"] = "" + mRepOptions.DocXInfo.AnxNoteDoc.Anx_Note;

            // Unabsorbed-loss entries are built only for these six modules.
            if (mRepOptions.ReportModule == eModules.ITRe1
                || mRepOptions.ReportModule == eModules.AFS
                || mRepOptions.ReportModule == eModules.ITR2
                || mRepOptions.ReportModule == eModules.ITRe2
                || mRepOptions.ReportModule == eModules.ITR3
                || mRepOptions.ReportModule == eModules.ITRe3)
            {
                double[] larrLosses;
                double[] larrClmd;

                // Both arrays have seven slots and share positions. Slot 5 pairs short-term plus
                // long-term capital loss with the claimed short- and long-term amount. Slot 4 of
                // both, and slot 6 of the claimed array, are never set and stay 0.
                larrLosses = new double[7];
                larrLosses[0] = TaxUtils.Pick1StoredFnlValue(mFnlVals, "SI_CurLoss_Hp");
                larrLosses[1] = TaxUtils.Pick1StoredFnlValue(mFnlVals, "SI_CurLoss_Spc");
                larrLosses[2] = TaxUtils.Pick1StoredFnlValue(mFnlVals, "SI_CurLoss_Bp");
                larrLosses[3] = TaxUtils.Pick1StoredFnlValue(mFnlVals, "SI_Cur_DprCfd");
                // For example, a short-term loss of 10000 and a long-term loss of 25000 put 35000
                // in slot 5.
                larrLosses[5] = TaxUtils.Pick1StoredFnlValue(mFnlVals, "SI_CurLoss_St") + TaxUtils.Pick1StoredFnlValue(mFnlVals, "SI_CurLoss_Lt");
                larrLosses[6] = TaxUtils.Pick1StoredFnlValue(mFnlVals, "SI_CurLoss_Hr");

                larrClmd = new double[7];
                larrClmd[0] = TaxUtils.Pick1StoredFnlValue(mFnlVals, "Clmd_FromHp_PrvLoss_Hp");
                larrClmd[1] = TaxUtils.Pick1StoredFnlValue(mFnlVals, "Clmd_UL_SpecI");
                larrClmd[2] = TaxUtils.Pick1StoredFnlValue(mFnlVals, "Clmd_FromBp_PrvLoss_Bp");
                larrClmd[3] = TaxUtils.Pick1StoredFnlValue(mFnlVals, "Clmd_PrvLoss_Dpr");
                larrClmd[5] = TaxUtils.Pick1StoredFnlValue(mFnlVals, "Clmd_FromCg_PrvLoss_StLt");

                // The loss table rows, the claimed amounts and the current losses are passed
                // together to build the loss entries.
                uITR.CreateReplForUnabLoss(dicReplacements, mRepOptions.UAL_Info.UalMn, larrClmd, larrLosses);
            }

            // Derived display values are written last, so they replace any same-named keys copied
            // from objects earlier in SetData.
            ConvertedValues();
        }

        /// <summary>
        /// Adds date, place, year, status, residency, sex, name, return type and
        /// correspondence-address entries.
        /// </summary>
        private void ConvertedValues()
        {
            // The '/' in a custom date format is the current culture's date separator, so the
            // printed separator follows the machine's culture.
            dicReplacements["TODAYS_DATE"] = System.DateTime.Now.ToString("dd/MM/yyyy");
            dicReplacements["DEFOLT_PLACE"] = mRepOptions.UserParams.GetValueByPFixCd("UpFi_Place");
            dicReplacements["DEFOLT_ASS_YR"] = Constants.AssYear;
            // The previous-year date is 31 March of Constants.SYr. For example, SYr 2015 gives
            // 31/03/2015 under a culture that uses '/'.
            dicReplacements["DEFOLT_PRV_YR"] = new System.DateTime(Constants.SYr, 3, 31).ToString("dd/MM/yyyy");

            dicReplacements["Status_CdTxt"] = Status.GetStatusCdTxt(mRepOptions.ClientAllData.Status);
            dicReplacements["Status_Txt"] = Status.GetStatusTxt(mRepOptions.ClientAllData.Status);
            dicReplacements["Status_NewCd"] = Status.GetStatusNewCd(mRepOptions.ClientAllData.Status);

            // Res_Status is used as a 1-based index into sRStat, so it must be at least 1 and no
            // more than the array length or the lookup throws. For example, 2 gives '02-' followed
            // by sRStat[1].
            dicReplacements["RStatus_Txt"] = "0" + mRepOptions.ClientAllData.Res_Status + "-" + ResdntlStatus.sRStat[mRepOptions.ClientAllData.Res_Status - 1];
            dicReplacements["RStatus_Cd"] = "" + mRepOptions.ClientAllData.Res_Status;

            dicReplacements["Sex_Txt"] = mRepOptions.ClientAllData.ClyPersonal.SexText;
            // The name falls back to the customer name only for status I, as decided by
            // Give_IName.
            dicReplacements["RET_I_NAME"] = Give_IName();

            // Both the text and the code depend only on whether Ret_Rcpt_No has content: 'Revised'
            // and '2' when it does, 'Original' and '1' when it does not.
            string lstrRvsdOrgnl = mRepOptions.ClientAllData.ClyMisc.Ret_Rcpt_No;
            dicReplacements["RET_ORGNL_RVSD"] = (UtilsString.HasContent(lstrRvsdOrgnl)) ? "Revised" : "Original";
            dicReplacements["FRET_OrgnlRvsdCd"] = (UtilsString.HasContent(lstrRvsdOrgnl)) ? "2" : "1";

            uITR.GetCorrAddrs(dicReplacements, mRepOptions.ClientAllData);
            dicReplacements["RET_ORGNL_RVSD"] = mRepOptions.ClientAllData.ClyMisc.Rvsd_Orgnl;
        }

        /// <summary>
        /// An input of 2 returns '1'. Every other value, including 0 and 1, returns '2'.
        /// </summary>
        private string Give_YesNo_ItCd(int pVal)
        {
            return (pVal == 2) ? "1" : "2";   // 1- No, 2- Yes
        }

        private string Give_IName()
        {
            string lTxt = mRepOptions.ClientAllData.ClyReturn.I_Name;

            if (mRepOptions.ClientAllData.Status == "I"
                && !UtilsString.HasContent(lTxt))
                lTxt = mRepOptions.ClientAllData.Cust_Nm;
            return lTxt;
        }

        /// <summary>
        /// The report framework's entry point; all the work happens in constructContent.
        /// </summary>
        public override void DefineLogic()
        {
            constructContent();
        }

        /// <summary>
        /// Writes the bytes to lName, creating the file or truncating an existing one.
        /// </summary>
        private void WriteFileTo(byte[] filebytes, string lName)
        {
            System.IO.FileStream outstream = null;
            try
            {
                outstream = new System.IO.FileStream(lName, System.IO.FileMode.Create);
                outstream.Write(filebytes, 0, filebytes.Length);
            }
            finally
            {
                // Errors from Close are swallowed, so an exception thrown by Write is the one that
                // propagates.
                if (outstream != null) { try { outstream.Close(); } catch { } }
            }
        }

        /// <summary>
        /// Does nothing when pImport is false, and then the counter does not advance, so skipped
        /// pages leave no gaps in the file numbers.
        /// </summary>
        private void ImportFile(bool pImport, string key)
        {
            if (pImport)
            {
                // The counter is read and then incremented, so with mFileCtr at 3 the file is
                // ReportFile_3 and the next one will be ReportFile_4.
                string lFileName = mRepOptions.ReportFile + "_" + (mFileCtr++);
                // The file is registered with the report, with page-setup import turned on, before
                // its bytes are written. key must name a byte-array resource in ReportTemplates.
                abstraction.reporting.iFile lIFile = report.AddFile(new System.IO.FileInfo(lFileName));
                lIFile.ImportPageSetup = true;
                WriteFileTo((byte[])ReportTemplates.ResourceManager.GetObject(key), lFileName);
            }
        }

        /// <summary>
        /// Only a positive value yields text: exactly 2 gives 'Yes', and any other positive value,
        /// such as 1 or 3, gives 'No'. Zero or negative gives empty text.
        /// </summary>
        private string Give_YesNo(double pVal)
        {
            string lTxt = string.Empty;
            if (pVal > 0)
                lTxt = (pVal == 2) ? "Yes" : "No";
            return lTxt;
        }

        /// <summary>
        /// Adds FBT challan arrays, per-parameter FBT totals, FBT Yes/No codes, the employee-share
        /// taxable value and the FBT filing-section code.
        /// </summary>
        private void FbtModule()
        {
            Anx_Tax_Pd_Ast[] larrAdvCur = mRepOptions.Fbt_Info.FbtChln_AdvCur;
            Anx_Tax_Pd_Ast[] larrSa = mRepOptions.Fbt_Info.FbtChln_Sa;
            Fbt_Return_Filed lMinAssmtTax = mRepOptions.Fbt_Info.FbtReturnDtls;

            // Advance/current challans are stored under the FbtA prefix and self-assessment
            // challans under FbtS.
            uITR.CreateReplFromArray(dicReplacements, larrAdvCur, "FbtA");
            uITR.CreateReplFromArray(dicReplacements, larrSa, "FbtS");


            // Each FBT entry writes seven totals under its parameter code, then again under the
            // parameter's option description. If two entries share a code or description, the
            // later entry's values win.
            foreach (Fbt_Anex lFbt in mRepOptions.Fbt_Info.FbtMn)
            {
                uITR.ParseReplValueByType(dicReplacements, lFbt.P_Fix_Cd + ".PL", lFbt.F_Tot_PL);
                uITR.ParseReplValueByType(dicReplacements, lFbt.P_Fix_Cd + ".BS", lFbt.F_Tot_BS);
                uITR.ParseReplValueByType(dicReplacements, lFbt.P_Fix_Cd + ".RI", lFbt.F_Tot_RI);
                uITR.ParseReplValueByType(dicReplacements, lFbt.P_Fix_Cd + ".OHd", lFbt.F_Tot_OHd);
                uITR.ParseReplValueByType(dicReplacements, lFbt.P_Fix_Cd + ".Ded", lFbt.F_Tot_Ded);
                uITR.ParseReplValueByType(dicReplacements, lFbt.P_Fix_Cd + ".Gross", lFbt.F_TotGross);
                uITR.ParseReplValueByType(dicReplacements, lFbt.P_Fix_Cd + ".Net", lFbt.F_TaxblAmt);

                // The option description is itself stored as the .Code value, and the percent,
                // gross and net amounts are repeated under that description.
                Parameter lParam = MasterParams.Instance.GetByPFixCd(lFbt.P_Fix_Cd);
                dicReplacements[lParam.P_Option_Desc + ".Code"] = lParam.P_Option_Desc;
                uITR.ParseReplValueByType(dicReplacements, lParam.P_Option_Desc + ".pc", lFbt.F_PerCent);
                uITR.ParseReplValueByType(dicReplacements, lParam.P_Option_Desc + ".Gross", lFbt.F_TotGross);
                uITR.ParseReplValueByType(dicReplacements, lParam.P_Option_Desc + ".Net", lFbt.F_TaxblAmt);
            }

            // Each flag is '1', '2' or empty, as returned by GiveFbtYN_Cd.
            dicReplacements["FbtM44AA"] = (this.GiveFbtYN_Cd("FbtM44AA"));
            dicReplacements["FbtM44ABa"] = (this.GiveFbtYN_Cd("FbtM44ABa"));
            dicReplacements["FbtM44ABc"] = (this.GiveFbtYN_Cd("FbtM44ABc"));
            dicReplacements["FbtMPE_I"] = (this.GiveFbtYN_Cd("FbtMPE_I"));
            dicReplacements["FbtMPE_OI"] = (this.GiveFbtYN_Cd("FbtMPE_OI"));
            dicReplacements["FbtM_Emplyee"] = (this.GiveFbtYN_Cd("FbtM_Emplyee"));
            dicReplacements["FbtM_SeprtBuks"] = (this.GiveFbtYN_Cd("FbtM_SeprtBuks"));
            // GiveTxblFbVal also writes the two employee amounts as their own keys while computing
            // this value.
            dicReplacements["FBT_TxblFbVal"] = (this.GiveTxblFbVal());
            // No section saved falls back to the first entry.
            dicReplacements["RetFilingSecnCd_FBT"] = UtilsString.HasContent(lMinAssmtTax.FRet_Sectn) ? lMinAssmtTax.FRet_Sectn : RetFilingSec_FBT.sValue[0];
        }

        /// <summary>
        /// Finds the employee-part and total amounts in FbtMisc, stores each as text, and returns
        /// the FBT value apportioned to the employee part, formatted with two decimals.
        /// </summary>
        private string GiveTxblFbVal()
        {
            double ldI_FrAftr = 0, ldTot_FrAftr = 0;
            foreach (Fbt_Anex lFbt in mRepOptions.Fbt_Info.FbtMisc)
            {
                if (lFbt.P_Fix_Cd == "FbtM_EmplyeeI")
                {
                    ldI_FrAftr = lFbt.F_TaxblAmt;
                    // double.ToString uses the current culture, so the decimal separator follows
                    // the machine settings. If several entries share the code, the last one wins.
                    dicReplacements[lFbt.P_Fix_Cd] = ldI_FrAftr.ToString();
                }
                if (lFbt.P_Fix_Cd == "FbtM_EmplyeeTot")
                {
                    ldTot_FrAftr = lFbt.F_TaxblAmt;
                    dicReplacements[lFbt.P_Fix_Cd] = ldTot_FrAftr.ToString();
                }
            }

            Dictionary<string, Anx_Fnl_Vals> ldicFnlValuesStore = mRepOptions.FnlValsInfo.DicFnlVals;

            double ldFbtTax = TaxUtils.Pick1StoredFnlValue(ldicFnlValuesStore, "FBT_ValTot");
            double ldFbtVal = 0;

            // The proportion is computed only when the FBT total is nonzero and both amounts are
            // positive, which also keeps the divisor from being zero. For example, 12000 * 30000 /
            // 120000 = 3000; otherwise the result is 0.
            if (ldFbtTax != 0 && ldI_FrAftr > 0 && ldTot_FrAftr > 0)
            {
                ldFbtVal = ldFbtTax * ldI_FrAftr / ldTot_FrAftr;
            }
            return FormatHelper.Num2Pic(ldFbtVal, 2);
        }

        /// <summary>
        /// Returns the code for the first FbtMisc entry with this parameter, '1' or '2' only when
        /// its amount is exactly 1 or 2. Otherwise, or when there is no match, it returns empty
        /// text.
        /// </summary>
        private string GiveFbtYN_Cd(string pPrmCd)
        {
            string lstrPrmVal = string.Empty;
            foreach (Fbt_Anex lFbt in mRepOptions.Fbt_Info.FbtMisc)
            {
                if (lFbt.P_Fix_Cd == pPrmCd)
                {
                    // Concatenating the double with "" turns 1 into '1' and 2 into '2'. Other
                    // amounts keep the empty default.
                    lstrPrmVal = (lFbt.F_TaxblAmt == 1 || lFbt.F_TaxblAmt == 2) ? "" + lFbt.F_TaxblAmt : lstrPrmVal;
                    if (pPrmCd == "FbtM44ABa" || pPrmCd == "FbtM44ABc")
                    {
                        // For the two 44AB parameters, the entry's date is stored under the key
                        // plus '_Dt', but only when HasDate accepts it.
                        if (UtilsString.HasDate(lFbt.F_Date_Str))
                            dicReplacements[pPrmCd + "_Dt"] = lFbt.F_Date_Str;
                        break;
                    }
                    break;
                }
            }
            return lstrPrmVal;
        }

        /// <summary>
        /// Writes an 'As per Annexure' or 'Not Applicable' line for each income head, depending
        /// only on whether its stored final-value keys exist, not on their amounts.
        /// </summary>
        private void AsPerAnx_Na()
        {
            Dictionary<string, Anx_Fnl_Vals> ldicFnlValuesStore = mRepOptions.FnlValsInfo.DicFnlVals;

            // Salary is checked through PickIfStoredFnlValue returning non-null; the other heads
            // test the dictionary keys directly.
            object lval = TaxUtils.PickIfStoredFnlValue(ldicFnlValuesStore, "FnlOrg_Sal");
            dicReplacements["ANX_STAT_SAL"] = (lval != null) ? "- -  As  per  Annexure  - -" : "- - -  Not  Applicable  - - -";

            bool lbOut = ldicFnlValuesStore.ContainsKey("FnlOrg_HpS") || ldicFnlValuesStore.ContainsKey("FnlOrg_HpO");
            dicReplacements["ANX_STAT_HP"] = (lbOut) ? "- -  As  per  Annexure  - -" : "- - -  Not  Applicable  - - -";

            // Business income counts as present when any of five keys exists, including the SPF,
            // URF and PI deduction keys.
            lbOut = ldicFnlValuesStore.ContainsKey("FnlOrg_BP")
                || ldicFnlValuesStore.ContainsKey("FnlOrg_BpSPF")
                || ldicFnlValuesStore.ContainsKey("FnlOrg_BpURF")
                || ldicFnlValuesStore.ContainsKey("FnlOrg_BpPI")
                || ldicFnlValuesStore.ContainsKey("FnlOrg_SI");
            dicReplacements["ANX_STAT_BP"] = (lbOut) ? "- -  As  per  Annexure  - -" : "- - -  Not  Applicable  - - -";

            // The capital-gains line covers both short-term and long-term keys. The separate ST
            // and LT lines below each test only their own subset.
            lbOut = ldicFnlValuesStore.ContainsKey("FnlOrg_ST")
                || ldicFnlValuesStore.ContainsKey("FnlOrg_STDeemI")
                || ldicFnlValuesStore.ContainsKey("FnlOrg_LTIndxGn");
            dicReplacements["ANX_STAT_CG"] = (lbOut) ? "- -  As  per  Annexure  - -" : "- - -  Not  Applicable  - - -";

            lbOut = ldicFnlValuesStore.ContainsKey("FnlOrg_ST")
                || ldicFnlValuesStore.ContainsKey("FnlOrg_STDeemI");
            dicReplacements["ANX_STAT_ST"] = (lbOut) ? "- -  As  per  Annexure  - -" : "- - -  Not  Applicable  - - -";

            lbOut = ldicFnlValuesStore.ContainsKey("FnlOrg_LTIndxGn");
            dicReplacements["ANX_STAT_LT"] = (lbOut) ? "- -  As  per  Annexure  - -" : "- - -  Not  Applicable  - - -";

            lbOut = ldicFnlValuesStore.ContainsKey("FnlOrg_OS");
            dicReplacements["ANX_STAT_OS"] = (lbOut) ? "- -  As  per  Annexure  - -" : "- - -  Not  Applicable  - - -";

            lbOut = ldicFnlValuesStore.ContainsKey("FnlTot_XmptIncm");
            dicReplacements["ANX_STAT_XI"] = (lbOut) ? "- -  As  per  Annexure  - -" : "- - -  Not  Applicable  - - -";
        }

        /// <summary>
        /// Hands the whole dictionary to the report as two parallel arrays.
        /// </summary>
        private void Replacement()
        {
            // Dictionary keeps its Keys and Values in matching order, so index i in both lists
            // belongs to the same entry.
            List<string> lkDestList = new List<string>(dicReplacements.Keys);
            List<string> lkValList = new List<string>(dicReplacements.Values);

            //For Design purpose
            for (int i = 0; i < lkValList.Count; i++)
            {
                // Only a value exactly equal to 'dd/mm/yyyy', compared case-sensitively, is
                // blanked before printing. Other text containing it is left alone.
                if ("dd/mm/yyyy".Equals(lkValList[i]))
                    lkValList[i] = string.Empty;
            }
            // The arrays reflect the dictionary at this point; later changes to dicReplacements
            // are not sent.
            report.AddReplacements(lkDestList.ToArray(), lkValList.ToArray());
        }
    }
}
