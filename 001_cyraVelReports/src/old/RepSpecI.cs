/*
 * Builds the speculation-income report page. DefineLogic decides whether there is anything to
 * print, then writes the header, title, content and annex notes in that order. constructContent
 * drives the figures: CG_MainTbl lists each gain item, adds per-item expense workings through
 * IndvdlExpense and returns book gain less individual expenses; CommonExps then prints and
 * subtracts the shared expenses, and minor income is added on top. Running state lives in fields
 * shared across these calls: the row buffers, the property and share flags, the quarterly buckets
 * and the security-transaction total. The net result, deductions and enclosure markers are stored
 * through SaveAsFinalValue.
 */
using System;
using cyraVel.Library;
using cyraVel.Common;
using abstraction.reporting;
using System.Windows.Forms;

namespace cyraVel.Reports.old
{
    /// <summary>
    /// Report logic for one speculation-income annexure, created through GetLogicInstance or the
    /// internal constructor; its work starts in DefineLogic.
    /// </summary>
    class RepSpecI : iTaxRLogic
    {
        #region Declarations

        #region Stuff for constructor

        /// <summary>
        /// Source of the gain items, common expenses, minor-income data, year code and annex notes
        /// used below.
        /// </summary>
        RoSpecI mRepOptions;

        /// <summary>
        /// Entries picked from Info.MainItems by the report module; its Count decides in
        /// DefineLogic whether the page prints.
        /// </summary>
        private CgMainCol mCgMainColl;

        #endregion

        private iColumn[] cols;
        /// <summary>
        /// Shared row buffers: each helper fills rValues, adds it, then styles the returned row
        /// through rr, so both only hold until the next AddRowToTable call.
        /// </summary>
        private iRow rr;
        private string[] rValues;
        /// <summary>
        /// Both flags are only ever turned on, in CG_MainTbl, from each item's iSPD, and are read
        /// afterwards to save the enclosure markers.
        /// </summary>
        bool mAnyProprty,          // True If Property Is Sold (or) Exchanged
            mAnyShr;               // True If Share Is Sold

        // 15.03.13 - Quarterly_Report_Startup
        double dTot15J,
            dTot15S,
            dTot15D,
            dTot15M,
            dTot31M;
        /// <summary>
        /// Sum of gain less individual expense for items flagged bSttPd; printed as its own line
        /// and saved as Si_SecTranIncm.
        /// </summary>
        double dSpecI_SecTranIncm; // 2013-01-20 - BugFix_MissingSecTran

        /// <summary>
        /// Set to "SI" in DefineLogic and appended to the saved-value and enclosure keys in
        /// constructContent, so DefineLogic has to set it first.
        /// </summary>
        private string mStrCg;
        #endregion
        /// <summary>
        /// Static entry point that just wraps the internal constructor.
        /// </summary>
        public static iTaxRLogic GetLogicInstance(RoSpecI pOptions)
        { // 05.03.13 - ReportLogicReflectionLoad
            return new RepSpecI(pOptions);
        }

        /// <summary>
        /// Widths of the five columns of the expense and totals tables, paired index by index with
        /// lrcD; the second column has width 0.
        /// </summary>
        int[] iKSzD = {
			3 /* Description etc                	*/
			,0
			,12/* Form 108/Bank Statem            */
			,12 /* Editable cell/Cheque No         */
			,14 /* Editable cell                  	*/
		};
        /// <summary>
        /// Alignment of the five detail columns: the two text columns left, the amount columns
        /// right.
        /// </summary>
        RHAlignment[] lrcD = {
			RHAlignment.Left
			,RHAlignment.Left
			,RHAlignment.Right
			,RHAlignment.Right
			,RHAlignment.Right
		};
        /// <summary>
        /// Page width for the detail tables; constructContent declares a local constant of 120 with
        /// the same name, so it reaches this 78 through this.iPgWdth.
        /// </summary>
        int iPgWdth = 78;

        internal RepSpecI(RoSpecI pOptions)
            : base(pOptions)
        {
            mRepOptions = pOptions;
            // Slab table fetched under key "04"; it is passed to CGainColl when the content is
            // built.
            mDicParamSlabs = ParamSlabMaster.Instance.GetSlabTable("04");
            // Indexing the collection built from Info.MainItems by the report module gives the
            // entries this report prints.
            mCgMainColl = new CgMainCol(mRepOptions.Info.MainItems)[mRepOptions.ReportModule]; // 2013-03-01 - SalRestruct_Prtng
        }

        public override void DefineLogic()
        {
            // Print only when there are gain entries, or when year code 1 has minor data under
            // "071_SI"; otherwise nothing is added to the report.
            if (mCgMainColl.Count > 0
                || (mRepOptions.Info.Year_CN == 1 && mRepOptions.MinorInfo.HasData("071_SI")) // 2013-03-28 - MinorUpdate_SpecI
                )
            {
                constructPageHeader();
                // Must be set before constructContent, whose saved keys end with this suffix.
                mStrCg = "SI";
                string strPageTitle = "SPECULATION INCOME";
                // With year code 2 the title also carries the assessment year built from
                // Constants.EYr and Constants.NYr.
                if (mRepOptions.Info.Year_CN == 2)
                {
                    strPageTitle += "(ASS-YEAR " + Constants.EYr + "-" + Constants.NYr + ")";
                }
                constructPageTitle(strPageTitle);
                constructContent();
                AnxNotes();
            }
        }

        private void constructPageHeader()
        {   // 26.12.12 - UpdtPrtg_DBox_PrintCrossChecks // 03.01.13 - UpdtPrtg_DBox_PrintCC
            ConstructAnxHeader(mRepOptions.ClyOffInfo);
        }

        internal void AnxNotes()
        {
            // Prints the annex notes held in the options, after the content tables.
            AnxNotes(mRepOptions.Info.AnxNotes);
        }

        internal void constructContent()
        {
            #region Table(s)
            // iTbl gets the gain items, iTbl2 has the same layout but is hidden in CG_MainTbl, and
            // iTblED gets per-item expense workings.
            iTable iTbl,            // Table for Given Data
                iTbl2,
                iTblED;             // Table for Exp(& Deduc if Any)
            int[] kol;
            RHAlignment[] lrc;
            // Eight column widths for the gain table, one per heading in CGTblHdg: serial,
            // particulars, quantity, sale date, sale value, cost date, cost value, book gain.
            kol = new int[] { 4, 0,
				8 /* PbL Cost                    	*/
				,10 /* Book Gain                    	*/
				,13 /* Abs/Stt                    	*/
				,10 /* Sale Value                  	*/
				,13 /* C Gain                  		*/
                ,13 /* C Gain Less Ded             	*/
            };
            lrc = new RHAlignment[]
			{
				 RHAlignment.Left
				 ,RHAlignment.Left
				,RHAlignment.Right
				,RHAlignment.Center
				,RHAlignment.Right
				,RHAlignment.Center
				,RHAlignment.Right
				,RHAlignment.Right                
			};

            // Wider page for the eight-column gain tables; inside this method it hides the 78-wide
            // field.
            const int iPgWdth = 120;

            iTbl = ConstructDefinedTable(report, iPgWdth, kol, lrc);
            iTbl2 = ConstructDefinedTable(report, iPgWdth, kol, lrc);
            iTblED = ConstructDefinedTable(report, this.iPgWdth, iKSzD, lrcD);
            #endregion

            // Running net: book gain less item expenses, then less common expenses, then plus
            // minor income. Example: gains 10,000 with 1,000 item expenses give 9,000; 500 common
            // expenses leave 8,500; a minor final of 200 makes 8,700, the value saved as
            // SpcI_NetPL.
            double dTot = 0;
            bool bHasIndvlExp = false;
            bool dvlExp = false;

            #region CG Table Construct
            // Combines the gain entries, common expenses, report module and slab table into the
            // items CG_MainTbl walks.
            CGainColl cgColl = new CGainColl(mCgMainColl, mRepOptions.Info.CommonExp
                , mRepOptions.ReportModule, mDicParamSlabs //2013-03-01 - SalRestruct_Prtng
				);
            // Besides the net, this call sets bHasIndvlExp, the property and share flags, the
            // quarterly totals and the security-transaction total.
            dTot = CG_MainTbl(iTbl, iTbl2, iTblED, ref bHasIndvlExp, cgColl);
            cols = iTbl.ConstructColumns(iKSzD, lrcD);

            #endregion
            #region Minor Income
            // 28.03.13 - MinorUpdate_SpecI
            Cal_MinorIncm mnrIncomClX = new Cal_MinorIncm(mRepOptions.MinorInfo, "071_SI");
            // True when minor income exists under "071_SI"; it controls the Total Gains row, the
            // common-expense closing line and the final underline.
            dvlExp = mnrIncomClX.bHasData;

            double dMnrFnl = 0;
            #endregion

            #region Exp and Loss Deduction from other heads of Income/Total Income
            //**** Total of Gains ****
            iTbl = ConstructDefinedTable(report, iKSzD, lrcD);
            string[] sRow;
            // The Total Gains row is shown only when no item had its own expenses and either
            // common expenses or minor income follow, giving the subtraction below a starting
            // figure.
            if (!bHasIndvlExp) // 2013-02-15 - BugFix_Exp_PL_CG
            {   // 2012-11-05 - ExpPdLoss_ConvType1
                if (cgColl.cCmnExps.dIExpTot > 0 || dvlExp)
                {
                    sRow = new string[] { "T o t a l    G a i n s ---->", "", "", "", dTot.Num2Pic(2) };
                    rValues = sRow;
                    rr = AddRowToTable(rValues, iTbl, 0, 2);
                }
            }
            // 2013-03-15 - Quarterly_Report_Startup: Enable Quarterly Reports
            double dExp = CommonExps(iTbl, dTot, cgColl.cCmnExps, dvlExp);
            dTot -= dExp;
            // Minor income is printed against the total after expenses; its final figure is read
            // back from the calculator afterwards and then added.
            Print_MnrIncm(iTbl, mnrIncomClX, 0, 4, dTot, false, false, "Mn");
            dMnrFnl = mnrIncomClX.dMnrFnl;
            cols = iTbl.ConstructColumns(iKSzD, lrcD);
            dTot += dMnrFnl;
            // Stored values: minor final, net result, common-expense deduction, the same net again
            // as FnlOrg_SI, and the security-transaction total.
            SaveAsFinalValue("MnrFnl_" + mStrCg, dMnrFnl);
            SaveAsFinalValue("SpcI_NetPL", dTot);
            SaveAsFinalValue("SpcI_Dedn", dExp);
            SaveAsFinalValue("FnlOrg_SI", dTot, false);
            SaveAsFinalValue("Si_SecTranIncm", dSpecI_SecTranIncm);
            #endregion
            cols = iTbl.ConstructColumns(iKSzD, lrcD);
            string sh = "TOTAL NET CAPITAL " + (dTot >= 0 ? "GAINS" : "LOSS");
            // The security-transaction line appears only when bSttPd items exist and their gains
            // do not sum to zero.
            if (dSpecI_SecTranIncm != 0)
            {
                sRow = new string[] { "** Security Transaction Income", "", "", dSpecI_SecTranIncm.Num2Pic(1), "" };
                rValues = sRow;
                rr = AddRowToTable(rValues, iTbl, 0, 3);
            }
            // Label follows the sign: zero or above reads INCOME, below zero LOSS.
            sh = "TOTAL SPECULATION " + (dTot >= 0 ? "INCOME" : "LOSS");
            sRow = new string[] { sh, "", "", "", dTot.Num2Pic(2, eZeroStyle.ZsBlankAll) };
            rValues = sRow;
            rr = AddRowToTable(rValues, iTbl, 0, 2);
            #region Totals Formating
            rr[0].TextStyle = RTextStyle.Bold;
            // Single underline when minor income was printed, double underline otherwise.
            rr[4].TotalCell = dvlExp ? RTotals.UnderLine : RTotals.UnderLineDouble;
            rr[4].TextStyle = RTextStyle.Bold;
            #endregion

            #region Enclosures
            // 18.02.13 - Bug Fixes
            if (mAnyProprty)
            {
                // Enclosure markers are saved under the suffix once any property or any share sale
                // was seen in CG_MainTbl.
                SaveAsFinalValue("Encl_4cg03_SaleAgrt" + mStrCg.ToString(), 1); // 2013-03-06 - StngEncl_PrintingC
            }
            if (mAnyShr)
            {
                SaveAsFinalValue("Encl_4cg01_BrokrByl" + mStrCg.ToString(), 1);
            }
            #endregion
        }




        #region CGain (Main) Table
        /// <summary>
        /// calculates Net Capital Gain(Loss)
        /// </summary>
        /// <param name="iTbl"></param>
        /// <param name="iTbl2"></param>
        /// <param name="iTblED"></param>
        /// <param name="bHasIndvlExp"></param>
        /// <param name="pCgColl"></param>
        private double CG_MainTbl(iTable iTbl, iTable iTbl2, iTable iTblED, ref bool bHasIndvlExp, CGainColl pCgColl)
        {
            // Serial numbers for the printed rows start at 1.
            int j = 1;
            double dCostVal = 0, dSaleVal = 0, dBukGn = 0, dIndXGn = 0, dTIExp = 0, dTIDed = 0, dNetCG;
            // Heading and borders are added only when there are items, so an empty collection
            // leaves the gain table without rows.
            if (pCgColl.Count > 0)
            {
                CGTblHdg(iTbl);
                iTbl.Borders = RBorders.SBTop | RBorders.SBBottom | RBorders.SBLeft | RBorders.SBRight;
            }
            // 06.03.13 - Income_Amt_Print_Or_NotList
            foreach (CGainItem cgC in pCgColl)
            {
                #region Calculations
                dCostVal += cgC.dCostVal;
                dSaleVal += cgC.dSaleVal;
                dBukGn += cgC.dBukGn;
                dIndXGn += cgC.dIndxGn;
                dTIExp += cgC.cIndvExp.dIExpTot;
                dTIDed += cgC.cIndvDed.dIDedCalTot;
                // Becomes true once any item has individual expenses and stays true.
                bHasIndvlExp = bHasIndvlExp || cgC.cIndvExp.dIExpTot > 0;
                // An iSPD of 2 marks property and any other value marks shares, so each item turns
                // on one of the two flags.
                mAnyProprty = (cgC.iSPD.Equals(2)) || mAnyProprty;
                mAnyShr = (cgC.iSPD != 2) || mAnyShr;
                #endregion
                // Expense workings for this item go to iTblED, separate from its gain row in iTbl.
                IndvdlExpense(iTblED, cgC);

                // A missing sale date falls back to 15 April of Constants.PYr, which places the
                // item in the first quarter bucket below.
                DateTime dSaleDt = (!cgC.odTSaleDt.Equals(UtilsDate.DateBad) ? (DateTime)cgC.odTSaleDt : new DateTime(Constants.PYr, 4, 15));

                // A leading "* " marks items with bCurDivStrpd set.
                string sTypePath = (cgC.bCurDivStrpd ? "* " : "") + cgC.sAssetNm;
                rValues = new string[]
						{
							j++.ToString()
	                       ,sTypePath
						   ,cgC.dQty.Num2Pic(0, eZeroStyle.ZsBlank)
						   ,cgC.sSaleDt
	                       ,cgC.dSaleVal.Num2Pic(1)                       
						   ,cgC.sCostDt
						   ,cgC.dCostVal.Num2Pic(1)
						   ,cgC.dBukGn.Num2Pic(1)
						  };
                rr = AddRowToTable(rValues, iTbl);

                // 15.03.13 - Quarterly_Report_Startup
                double dGain = cgC.dBukGn - cgC.cIndvExp.dIExpTot;
                // The gain here is book gain less the item's own expenses; bSttPd items also add
                // it to the security-transaction total.
                if (cgC.bSttPd) // 2013-01-20 - BugFix_MissingSecTran
                {
                    dSpecI_SecTranIncm += dGain;
                }
                // Hanging indent only when the particulars cell holds text, since Texts[0] exists
                // only then.
                if (rr[1].Para.Texts.Count > 0)
                {
                    rr[1].Para.Texts[0].SetIndent(RIndent.HangingIndent, 2);
                }
                // Buckets by sale date: up to 15 June, 15 September and 15 December of PYr, then
                // 15 March and 31 March of SYr. Example: a sale on 1 August of PYr fails the June
                // test and lands in dTot15S. Any later date shows a message box and adds to no
                // bucket.
                if (dSaleDt <= new DateTime(Constants.PYr, 6, 15))
                {
                    dTot15J += dGain;
                }
                else if (dSaleDt <= new DateTime(Constants.PYr, 9, 15))
                {
                    dTot15S += dGain;
                }
                else if (dSaleDt <= new DateTime(Constants.PYr, 12, 15))
                {
                    dTot15D += dGain;
                }
                else if (dSaleDt <= new DateTime(Constants.SYr, 3, 15))
                {
                    dTot15M += dGain;
                }
                else if (dSaleDt <= new DateTime(Constants.SYr, 3, 31))
                {
                    dTot31M += dGain;
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("Quarter Totals Not Added. \nWrong Sale Date : " + dSaleDt);
                }
            }

            // The second table is built but not printed.
            iTbl2.Print = false;
            #region Sum's of the Records
            // Totals row only when there were items: sale value, cost value and book gain in
            // columns 4, 6 and 7, each underlined.
            if (pCgColl.Count > 0)
            {
                rValues = new string[]
						{
							""
							,""
							,""
							,""
	                        ,dSaleVal.Num2Pic(1)
	                        ,""
	                        ,dCostVal.Num2Pic(1)
	                        ,dBukGn.Num2Pic(1)
						};
                rr = AddRowToTable(rValues, iTbl);
                rr.Borders = RBorders.SBTop; // Don'nt use ".Bottom"(Messes Up for MS Word)
                rr[4].TotalCell = RTotals.UnderLine;
                rr[6].TotalCell = RTotals.UnderLine;
                rr[7].TotalCell = RTotals.UnderLine;
                iTbl.TextSize = RTextSize.sSmall;
            }
            #endregion
            // Only book gain less individual expenses is returned; common expenses are taken off
            // later by the caller.
            dNetCG = dBukGn - dTIExp;
            return dNetCG;
        }
        /// <summary>
        /// Prints CG Table Heading
        /// </summary>
        /// <param name="iTbl"></param>
        private void CGTblHdg(iTable iTbl)
        {
            // Eight headings, one per column of the kol layout.
            rValues = new string[]
					{
						"Sl.#"
						,"Particulars"
						,"Quantity"
						,"Sale-Date"
						,"Sale-Value"
						,"Cost-Date"
						,"Cost-Value"
						,"Book-Gain"
					};
            rr = AddRowToTable(rValues, iTbl);
            // Keeps "Sl.#" from being hyphen-split in the narrow first column.
            rr[0].Para.Texts[0].HyphenSplit = false;
            rr.Borders = RBorders.SBHeaderTop | RBorders.SBHeaderBottom | RBorders.SBTop | RBorders.SBBottom;
        }
        /// <summary>
        /// Handles the Indvdl Exp in the CG Table - For Each Row
        /// </summary>
        /// <param name="iTblED"></param>
        /// <param name="cgi"></param>
        private void IndvdlExpense(iTable iTblED, CGainItem cgi)
        {
            // Items without individual expenses add nothing to iTblED.
            if (cgi.cIndvExp.dIExpTot > 0)
            {
                // Item line shows the asset counter, name and dAmt4IExp, the amount the expenses
                // are taken from.
                rValues = new string[] 
						{ 
							cgi.iAssetCtr.ToString(),
							cgi.sAssetNm,
							"",
							"",
							cgi.dAmt4IExp.Num2Pic(2)
						};
                rr = AddRowToTable(rValues, iTblED);

                rValues = new string[] 
						{ 
							"",
							"Less :- Expenses Incurred",
							"",
							"",
							""	
						};
                rr = AddRowToTable(rValues, iTblED);
                // With itemized expenses each is listed in column 3 and a total row follows;
                // otherwise the total goes straight into column 4 of the Less row.
                if (cgi.cIndvExp.bHasNdvlExp)
                {
                    rr[1].Para.Texts[0].SetUnderlineProperties(RUnderlineStyle.Straight, '-');
                    foreach (Cg_IndvdlExps cgIE in cgi.cIndvExp)
                    {
                        rValues = new string[] 
						{ 
							"",
							cgIE.sExpNm,
							"",
							cgIE.dExpAmt.Num2Pic(1),
							""
						};
                        rr = AddRowToTable(rValues, iTblED, 2, 2);
                    }
                    rValues = new string[] 
						{ 
							"",
							"",
							"",
							"",
							cgi.cIndvExp.dIExpTot.Num2Pic(1)
						};
                    rr = AddRowToTable(rValues, iTblED);
                    rr[3].TotalCell = RTotals.InnerLine; // 03.04.13 - Under_Line_Needed
                }
                else
                {
                    rr[4].SetText(cgi.cIndvExp.dIExpTot.Num2Pic(1));
                }

                // Net line is dAmt4IExp less the expense total; for example 5,000 less 600 prints
                // 4,600.00.
                rValues = new string[] 
						{ 
							"",
							"Net Capital Gains",
							"",
							"",
							(cgi.dAmt4IExp - cgi.cIndvExp.dIExpTot).Num2Pic(2)
						};
                rr = AddRowToTable(rValues, iTblED);
                // An underline closes the block when the item has no actual deductions; otherwise
                // an overline is used.
                if (cgi.cIndvDed.dIDedActlTot.Equals(0))
                {
                    rr[4].TotalCell = RTotals.UnderLine;
                }
                else
                {
                    rr[4].TotalCell = RTotals.OverLine;
                }
            }
        }
        /// <summary>
        /// Prints the common-expense block into the totals table and returns its total for the
        /// caller to subtract; curTot only feeds the printed net line.
        /// </summary>
        private double CommonExps(iTable iTblED, double curTot, CgIndvExpColl cComnExp, bool bHasMnr)
        {
            int j = 1;
            #region Exp
            double dTIExp = cComnExp.dIExpTot;
            if (dTIExp > 0)
            {
                rValues = new string[] 
						{ 
							"Less :- Expenses Incurred",
							"",
							"",
							"",
							""	
						};
                rr = AddRowToTable(rValues, iTblED, 0, 2);
                // Itemized entries are numbered from 1 through j; without itemization the total is
                // written into column 4 of the Less row.
                if (cComnExp.bHasNdvlExp)
                {
                    rr[0].Para.Texts[0].SetUnderlineProperties(RUnderlineStyle.Straight, '-');
                    foreach (Cg_IndvdlExps cgIE in cComnExp)
                    {
                        rValues = new string[] 
						{ 
							(j++).ToString(),
							cgIE.sExpNm,
							"",
							cgIE.dExpAmt.Num2Pic(1),
							""
						};
                        rr = AddRowToTable(rValues, iTblED);
                    }
                    rValues = new string[] 
						{ 
							"",
							"",
							"",
							"",
							dTIExp.Num2Pic(1)
						};
                    rr = AddRowToTable(rValues, iTblED);
                    rr[3].TotalCell = RTotals.InnerLine; // 03.04.13 - Under_Line_Needed
                }
                else
                {
                    rr[4].SetText(dTIExp.Num2Pic(1));
                }

                rValues = new string[] 
						{ 
							"",
							"",
							"",
							"",
							(curTot - dTIExp).Num2Pic(1)
						};
                rr = AddRowToTable(rValues, iTblED);
                // Overline when minor income follows, underline otherwise.
                rr[4].TotalCell = bHasMnr ? RTotals.OverLine : RTotals.UnderLine;
            }
            #endregion

            return dTIExp;
        }
        #endregion
    }
}
