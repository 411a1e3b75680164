/*
 * Builds three reports on the iTaxRLogic base, and each one starts from DefineLogic. RepUaLoss
 * lists unabsorbed losses by assessment year in a table, adds a totals row and saves those totals
 * as final values. RepoChln first writes a challan form template from resources to the report
 * file. It then passes report a set of key and value replacements built from client data, the
 * chosen years and the challan amounts. RepRetFylgReg filters and sorts clients from its options
 * and prints a return filing register for either income-tax or FBT returns, with two rows per
 * client.
 */
using System.Collections.Generic;
using System.IO;
using System.Resources;

using cyraVel.Library;
using cyraVel.Reports;
using cyraVel.Common;
using abstraction.reporting;


namespace cyraVel.Reports.old
{
    #region -- With no ReportTemplate,only via report methods (Test Reports) --
    #region -- [TEST] RepUaLoss --
    /// <summary>
    /// Unabsorbed loss annexure that draws its table directly through the base's row and table
    /// methods.
    /// </summary>
    internal class RepUaLoss : iTaxRLogic
    {
        #region -- vars --
        /// <summary>
        /// Typed copy of the options the base also receives, so Info and ClyOffInfo can be read
        /// without casting.
        /// </summary>
        private RoUaLoss mRepOptions;

        /// <summary>
        /// The row most recently added. constructContent reads it after the loop to restyle the
        /// last printed row.
        /// </summary>
        private iRow rr;
        private string[] rValues;
        #endregion -- vars --


        /// <summary>
        /// Factory that casts the basic options to RoUaLoss. Options of any other type throw
        /// InvalidCastException here.
        /// </summary>
        public static iTaxRLogic GetLogicInstance(ReportOptionsBasic pOptions)
        {
            return new RepUaLoss((RoUaLoss)pOptions);
        }

        #region -- Constructor --
        internal RepUaLoss(RoUaLoss pOptions)
            : base(pOptions)
        {
            mRepOptions = pOptions;
        }
        #endregion -- Constructor --

        #region -- DefineLogic --
        public override void DefineLogic()
        {
            // With no data, the report gets neither a header nor a table.
            if (mRepOptions.Info.HasData)
            {
                constructPageHeader();
                constructPageTitle("UNABSORBED LOSS B/Fd FROM EARLIER YEARS");

                constructContent();
            }
        }
        #endregion -- DefineLogic --

        private void constructPageHeader()
        {
            ConstructAnxHeader(mRepOptions.ClyOffInfo);
        }

        #region -- constructContent --
        internal void constructContent()
        {
            // Eight widths and eight alignments give one year column, left aligned, and seven
            // right-aligned amount columns, matching the eight cells of every row.
            int[] iKSz = { 9, 12, 12, 12, 12, 12, 12, 12 };
            RHAlignment[] lrc = {
							RHAlignment.left,
							RHAlignment.right,RHAlignment.right,
							RHAlignment.right,RHAlignment.right,
							RHAlignment.right,RHAlignment.right,RHAlignment.right,
			};
            iTable iTbl = ConstructDefinedTable(report, 110, iKSz, lrc);

            iTbl.TextSize = RTextSize.smaller;

            double vTotHP = 0;
            double vTotSpec = 0;
            double vTotBP = 0;
            double vTotDpr = 0;
            double vTotST = 0;
            double vTotLT = 0;
            double vTotOS = 0;
            double vTotMat = 0;

            // Mat has no heading here. It only affects whether a year prints and what is saved as
            // a final value.
            rValues = new string[] { 
				"Ass.Years" ,
				"House-Prpty." ,
				"Speculation" ,
				"Business",
				"Depreciation",
				"Short Term",
				"Long Term" ,
				"Other Source"};
            rr = AddRowToTable(rValues, iTbl);
            rr.Borders = RBorders.all;
            // XOR clears the left flag from all, so the table keeps every border but the left one.
            iTbl.Borders = RBorders.all ^ RBorders.left;

            foreach (Anx_UAL_Mn curr in mRepOptions.Info.UalMn)
            {
                double vHP = curr.Hp_L;
                double vSpec = curr.Spec_L;
                double vBusns = curr.Busns_L;
                double vDprctn = curr.Dprctn_L;
                double vShortTrm = curr.S_Term_L;
                double vLngTrm = curr.L_Term_L;
                double vOfSr = curr.Ifos_L;
                double vMat = curr.Mat;

                // The row sum includes Mat, so a year whose only loss is Mat still prints a row,
                // with dashes in every shown column.
                double vRowVal = vHP + vSpec + vBusns + vDprctn + vShortTrm + vLngTrm + vOfSr + vMat;

                // Totals gather every year, including years skipped below because their sum is
                // zero. A skipped row is all zeros, so it leaves the totals unchanged.
                vTotHP += vHP;
                vTotSpec += vSpec;
                vTotBP += vBusns;
                vTotDpr += vDprctn;
                vTotST += vShortTrm;
                vTotLT += vLngTrm;
                vTotOS += vOfSr;
                vTotMat += vMat;
                // Example: a year with Hp_L 5000 and every other loss 0 gives a row sum of 5000,
                // so it prints. A year with all zeros gives no row.
                if (vRowVal != 0)
                {


                    // Zero amounts in year rows print as dashes, while the totals row below prints
                    // zeros as zero.
                    rValues = new string[] {
							curr.Ass_Yr2,
							FormatHelper.Num2Pic(vHP,1,eZeroStyle.ZeroAsDash),
							FormatHelper.Num2Pic(vSpec,1,eZeroStyle.ZeroAsDash),
							FormatHelper.Num2Pic(vBusns,1,eZeroStyle.ZeroAsDash),
							FormatHelper.Num2Pic(vDprctn,1,eZeroStyle.ZeroAsDash),
							FormatHelper.Num2Pic(vShortTrm,1,eZeroStyle.ZeroAsDash),
							FormatHelper.Num2Pic(vLngTrm,1,eZeroStyle.ZeroAsDash),
							FormatHelper.Num2Pic(vOfSr,1,eZeroStyle.ZeroAsDash)
							};
                    rr = AddRowToTable(rValues, iTbl);
                }
            }

            // rr is the last year row printed. If no year printed, it is the heading row, whose
            // all borders this replaces with top only.
            rr.Borders = RBorders.top;
            rValues = new string[] { 
				"" ,
				FormatHelper.Num2Pic(vTotHP,1,eZeroStyle.ZeroAsZero) ,
				FormatHelper.Num2Pic(vTotSpec,1,eZeroStyle.ZeroAsZero) ,
				FormatHelper.Num2Pic(vTotBP,1,eZeroStyle.ZeroAsZero),
				FormatHelper.Num2Pic(vTotDpr,1,eZeroStyle.ZeroAsZero),
				FormatHelper.Num2Pic(vTotST,1,eZeroStyle.ZeroAsZero),
				FormatHelper.Num2Pic(vTotLT,1,eZeroStyle.ZeroAsZero) ,
				FormatHelper.Num2Pic(vTotOS,1,eZeroStyle.ZeroAsZero)};
            rr = AddRowToTable(rValues, iTbl);

            // Underlines the totals row over the amount cells, 1 through 7, which leaves the blank
            // year cell alone.
            rr.TotalCell(RTotals.underline, 1, 7);

            //save As FinalValue
            SaveAsFinalValue("UL_FnlOrg_HP", vTotHP);
            // These totals are stored under fixed keys. Mat's total is saved here even though the
            // table never shows it.
            SaveAsFinalValue("UL_FnlOrg_Spec", vTotSpec);
            SaveAsFinalValue("UL_FnlOrg_BP", vTotBP);
            SaveAsFinalValue("UL_FnlOrg_Dpr", vTotDpr);
            SaveAsFinalValue("UL_FnlOrg_ST", vTotST);
            SaveAsFinalValue("UL_FnlOrg_LT", vTotLT);
            SaveAsFinalValue("UL_FnlOrg_OS", vTotOS);
            SaveAsFinalValue("UL_FnlOrg_Mat", vTotMat);
        }
        #endregion -- constructContent --
    }
    #endregion -- [TEST] RepUaLoss --
    #endregion -- With No ReportTemplate,only via report methods (Test Reports) --

    #region -- RepoChln (Challan : iTax-Conversion 8-Oct-2008) --
    /// <summary>
    /// ConSign
    /// </summary>
    internal class RepoChln : iTaxRLogic
    {
        #region -- vars --
        /// <summary>
        /// Typed options giving the challan record and the client data the replacements are built
        /// from.
        /// </summary>
        private RoChallan mRepOptions;

        /// <summary>
        /// Collects each replacement key with its text. Later writes to the same key overwrite
        /// earlier ones.
        /// </summary>
        private Dictionary<string, string> dicReplacements = new Dictionary<string, string>();
        #endregion -- vars --

        internal RepoChln(RoChallan pOptions)
            : base(pOptions)
        {
            mRepOptions = pOptions;
        }

        public override void DefineLogic()
        {
            constructContent();
        }

        #region -- constructContent --
        private void constructContent()
        {
            #region -- ClientAllData & Constant values --
            // Client fields go in first, so the fixed challan keys set below take precedence over
            // any that share a name.
            uITR.CreateReplFromObject(dicReplacements, mRepOptions.ClientAllData);
            uITR.CreateReplFromObject(dicReplacements, mRepOptions.ClientAllData.ClyPersonal);
            uITR.GetCorrAddrs(dicReplacements, mRepOptions.ClientAllData);
            // This default financial year is overwritten near the end by vFinYr, which the challan
            // code can move to the next year.
            dicReplacements["DEFOLT_ASS_YR"] = Constants.AssYear;
            dicReplacements["DEFOLT_FIN_YR"] = Constants.FinYear;
            #endregion -- ClientAllData & Constant values --

            #region -- Challan info binding --
            double vTax = 0;
            double vED = 0;
            double vSurC = 0;
            double vInt = 0;
            double vPnlty = 0;
            double vOthrs = 0;
            double vChlnTtl = 0;

            // Filler printed in any place-value slot left empty while the total is positive, so
            // the slot is not blank.
            string vNoChqin = " * * *";

            string vChlnFrm = "280";
            string _vChln2Yr = Constants.AssYear;
            string vFinYr = Constants.FinYear;

            #region -- Calculate Challan form & AssYear & FinYear --
            // Picks the challan form number, which names the template resource, and may move the
            // years forward. Example: "09Chln_FbtNxt" selects 283 with the next assessment year
            // and next financial year, while "09Chln_FbtCur" selects 283 and keeps both years. Any
            // unlisted code keeps 280 and the current years.
            switch (mRepOptions.Challan.P_Fix_Cd)
            {
                case "09Chln_AdvNxt":
                    vChlnFrm = "280";
                    _vChln2Yr = Constants.AssYrNext;
                    break;

                case "083_SaTax":
                    vChlnFrm = "280";
                    break;

                case "09Chln_TdsCur":
                case "09Chln_TdsNxt":
                    vChlnFrm = "281";
                    // Only the "Nxt" code of this pair moves the assessment year. The financial
                    // year stays current for TDS.
                    _vChln2Yr = mRepOptions.Challan.P_Fix_Cd == "09Chln_TdsCur"
                        ? _vChln2Yr
                        : Constants.AssYrNext;
                    break;

                case "09Chln_SttCur":
                    vChlnFrm = "282";
                    break;

                case "09Chln_FbtCur":
                case "09Chln_FbtNxt":
                    vChlnFrm = "283";
                    _vChln2Yr = mRepOptions.Challan.P_Fix_Cd == "09Chln_FbtCur"
                        ? _vChln2Yr
                        : Constants.AssYrNext;
                    vFinYr = mRepOptions.Challan.P_Fix_Cd == "09Chln_FbtCur"
                        ? vFinYr
                        : Constants.FinYrNext;
                    break;

                case "09Chln_FbtSa":
                    vChlnFrm = "283";
                    break;

                default:
                    break;
            }
            #endregion -- Calculate Challan form & AssYear & FinYear --

            #region -- Resource File - Template Copy to Local Directory --
            // FileMode.Create replaces any existing report file with the template's bytes. This
            // happens before any replacement is registered.
            using (FileStream fs = new FileStream(mBasicOptions.ReportFile, FileMode.Create))
            {
                // The resource name joins "Chln_" with the form number, so each form chosen above
                // needs a resource of that name.
                byte[] template = (byte[])ReportTemplates.ResourceManager.GetObject("Chln_" + vChlnFrm);
                fs.Write(template, 0, template.Length);
            }
            #endregion -- Resource File - Template Copy to Local Directory --

            #region -- Calculate Challan Amounts --
            vTax = mRepOptions.Challan.Rs_Tax;
            vED = mRepOptions.Challan.Rs_EduCss;
            vSurC = mRepOptions.Challan.Rs_SurC;
            vInt = mRepOptions.Challan.Rs_Int;
            vPnlty = mRepOptions.Challan.Rs_Pnlty;
            vOthrs = mRepOptions.Challan.Rs_Othrs;

            // The total is the plain sum of the six amounts. Its sign decides the zero style, the
            // filler and the words below.
            vChlnTtl =
                vTax
                + vED
                + vSurC
                + vInt
                + vPnlty
                + vOthrs;
            #endregion -- Calculate Challan Amounts --


            #region -- Retreiving Challan Number, Date & drwan on --

            string _vChqNo;
            string _vDrawnOn;

            _vChqNo = mRepOptions.Challan.Chq_No;
            _vDrawnOn = mRepOptions.Challan.Drawn_On;
            #endregion -- Retreiving Challan Number, Date & drwan on --
            #endregion -- Challan info binding --

            #region -- Obtaining Number's in Words --
            // The same conversion runs twice. The string form supplies the words line, and the
            // structured form supplies the place-value parts.
            string strRsInWords = NumberInWordsChlln.Figures2WordsIndian(vChlnTtl).ToString();
            NumberInWordsDecimal dRsInWords = NumberInWordsChlln.Figures2WordsIndian(vChlnTtl);
            NumberInWords cr1 = dRsInWords.WholeNum;
            #endregion -- Obtaining Number's in Words --

            #region -- Dictionarys --
            // A positive total prints zero amounts as zero. A zero or negative total uses the
            // empty style for every amount.
            eZeroStyle vZeroStyle = (vChlnTtl > 0) ? eZeroStyle.ZeroAsZero : eZeroStyle.empty;
            dicReplacements["CHLN_Tax"] = FormatHelper.Num2Pic(vTax, 2, vZeroStyle);
            dicReplacements["CHLN_SurC"] = FormatHelper.Num2Pic(vSurC, 2, vZeroStyle);
            dicReplacements["CHLN_EduCss"] = FormatHelper.Num2Pic(vED, 2, vZeroStyle);
            dicReplacements["CHLN_Int"] = FormatHelper.Num2Pic(vInt, 2, vZeroStyle);
            dicReplacements["CHLN_Pnlty"] = FormatHelper.Num2Pic(vPnlty, 2, vZeroStyle);
            dicReplacements["CHLN_Othr"] = FormatHelper.Num2Pic(vOthrs, 2, vZeroStyle);

            dicReplacements["CHLN_Total"] = FormatHelper.Num2Pic(vChlnTtl, 2, vZeroStyle);

            // The same rule applies to crores, lacs, thousands, hundreds, tens and units: an empty
            // part becomes the filler only when the total is positive, and otherwise passes
            // through as returned.
            string crore = !FormatHelper.hasContent(cr1.Crores) && vChlnTtl > 0 ? vNoChqin : cr1.Crores;
            dicReplacements["CHLN_Crore"] = crore;
            string lacs = !FormatHelper.hasContent(cr1.Lacs) && vChlnTtl > 0 ? vNoChqin : cr1.Lacs;
            dicReplacements["CHLN_Lacs"] = lacs;
            string Thousands = !FormatHelper.hasContent(cr1.Thousands) && vChlnTtl > 0 ? vNoChqin : cr1.Thousands;
            dicReplacements["CHLN_Thous"] = Thousands;
            string Hundreds = !FormatHelper.hasContent(cr1.Hundreds) && vChlnTtl > 0 ? vNoChqin : cr1.Hundreds;
            dicReplacements["CHLN_Hund"] = Hundreds;
            string Tens = !FormatHelper.hasContent(cr1.Tens) && vChlnTtl > 0 ? vNoChqin : cr1.Tens;
            dicReplacements["CHLN_Tens"] = Tens;
            string Units = !FormatHelper.hasContent(cr1.Units) && vChlnTtl > 0 ? vNoChqin : cr1.Units;
            dicReplacements["CHLN_Units"] = Units;


            // The words line gets " Only" appended for a positive total and is empty otherwise.
            dicReplacements["CHLN_Words"] = vChlnTtl > 0
                ? strRsInWords + " Only"
                : "";


            dicReplacements["CHLN_ChqNo"] = _vChqNo;
            // The dates go through ParseReplValueByType rather than being set directly, unlike the
            // cheque number and drawn-on strings.
            uITR.ParseReplValueByType(dicReplacements, "CHLN_ChqDt", mRepOptions.Challan.Chq_Dt);
            dicReplacements["CHLN_DrawnOn"] = _vDrawnOn;
            uITR.ParseReplValueByType(dicReplacements, "CHLN_ChlnDt", mRepOptions.Challan.Chln_Dt);
            dicReplacements["CHLN_TdsCd"] = mRepOptions.Challan.Tds_Code;
            dicReplacements["CHLN_FileNo"] = "File # " + mRepOptions.ClientAllData.Cust_Cd;
            dicReplacements["CHLN_ASS_YR"] = _vChln2Yr;
            // Overwrites the default financial year set earlier, so FBT "Nxt" challans print the
            // next financial year.
            dicReplacements["DEFOLT_FIN_YR"] = vFinYr;
            #endregion -- Dictionarys --

            Replacement();
        }
        #endregion -- constructContent --

        #region -- Replacement --
        /// <summary>
        /// Passes the collected pairs to the report as two parallel arrays.
        /// </summary>
        private void Replacement()
        {
            #region -- Variables --
            // A Dictionary enumerates Keys and Values in the same order, so each key's index
            // matches its value's index.
            List<string> rplList = new List<string>(dicReplacements.Keys);
            List<string> rplValList = new List<string>(dicReplacements.Values);
            #endregion -- Variables --

            report.AddReplacements(rplList.ToArray(), rplValList.ToArray());
        }
        #endregion -- Replacement --
    }
    #endregion -- RepoChln (Challan : iTax-Conversion 8-Oct-2008) --

    #region -- iTax --
    /// <summary>
    /// RetFiledReg
    /// </summary>
    internal class RepRetFylgReg : iTaxRLogic
    {
        /// <summary>
        /// The current row and cell texts, reused by the heading, every client's two rows and the
        /// closing line.
        /// </summary>
        private iRow rr;
        private string[] rValues;
        private int[] iKSz;
        private RHAlignment[] lrc;
        private RoRetFylgReg mRepOptions;
        /// <summary>
        /// Client interface, used only to read the licensed firm name for the page header.
        /// </summary>
        private iClientInterface mClient;

        internal RepRetFylgReg(RoRetFylgReg pOptions, iClientInterface pClient)
            : base(pOptions)
        {
            // There are eight widths and alignments, one per cell of the heading and data rows.
            iKSz = new int[] { 4, 7, 0, 10, 10, 15, 20, 10 };
            lrc = new RHAlignment[] {
							RHAlignment.Centre, RHAlignment.left, RHAlignment.left, RHAlignment.left,
							RHAlignment.left, RHAlignment.left, RHAlignment.left, RHAlignment.left,
			};
            mRepOptions = pOptions;
            mClient = pClient;
        }

        #region -- DefineLogic --
        public override void DefineLogic()
        {
            // A non-null FbtRets switches the whole register to FBT. That covers the title here,
            // the due date and the receipt source below.
            string firmName = mClient.DataManager.LoginInfo.License.FirmName;
            ConstructCommonHeader(firmName, mRepOptions.FbtRets != null ? "FBT-RETURN FILING REGISTER" : "IT-RETURN FILING REGISTER");
            ConstructContent();
        }
        #endregion -- DefineLogic --

        #region -- ConstructContent --
        internal void ConstructContent()
        {
            // Table width 115 with the eight column widths and alignments from the constructor.
            iTable iTbl = ConstructDefinedTable(report, 115, iKSz, lrc);

            //Printing Header
            RetFylgHdg(iTbl);

            //Printing Content
            Dictionary<long, Mst_Cly_Group> _dicGroups = mRepOptions.ClientGroupHelper.DicGroups;
            // A fresh ClientColl is built, so the filters and sorts below work on this collection
            // and not on the helper's clients.
            ClientColl _clients = new ClientColl(mRepOptions.ClientGroupHelper.Clients);

            //Filtering,Sorting & Looping
            if (mRepOptions.RFR_ClyGrp == eMisAllPartic.Particular)
            {
                // Particular mode keeps only the clients matching the chosen value and then sorts
                // them. For ClientId, the collection is replaced by that single client.
                eMisMainOrder _vrOrBy = mRepOptions.RFR_Order;
                switch (_vrOrBy)
                {
                    case eMisMainOrder.ClientId:
                        Mst_Cly_Off _currClient = _clients[mRepOptions.ValClientId];
                        _clients = new ClientColl();
                        _clients.Add(_currClient);
                        break;
                    case eMisMainOrder.Group:
                        _clients = _clients.FilterByGroupId(mRepOptions.ValGroupId);
                        _clients.SortByGroupCd(_dicGroups);
                        break;
                    case eMisMainOrder.AoCode:
                        _clients = _clients.FilterByAoCode(mRepOptions.ValAoCd);
                        _clients.SortByAoCode();
                        break;
                    case eMisMainOrder.Ward:
                        _clients = _clients.FilterByWardNo(mRepOptions.ValWard);
                        _clients.SortByWard();
                        break;
                    case eMisMainOrder.Status:
                        _clients = _clients.FilterByStatus(mRepOptions.ValStatus);
                        _clients.SortByStatus();
                        break;
                }
            }
            else
            {
                // All mode keeps every client and only sorts by the chosen order. An unlisted
                // order leaves the incoming sequence.
                eMisMainOrder _vrOrBy = mRepOptions.RFR_Order;
                switch (_vrOrBy)
                {
                    case eMisMainOrder.ClientId:
                        _clients.SortByCustCd();
                        break;
                    case eMisMainOrder.Group:
                        _clients.SortByGroupCd(_dicGroups);
                        break;
                    case eMisMainOrder.Status:
                        _clients.SortByStatus();
                        break;
                    case eMisMainOrder.Ward:
                        _clients.SortByWard();
                        break;
                    case eMisMainOrder.AoCode:
                        _clients.SortByAoCode();
                        break;
                }
            }

            // The serial number rises only when a client is printed, so filtered-out clients leave
            // no gaps.
            int SlNo = 1;
            Mst_Cly_Ret _currClyRet = null;
            Mst_Cly_Misc _currClyMisc = null;
            Mst_Cly_Group _currGroup = null;
            foreach (Mst_Cly_Off _currCllyOff in _clients)
            {
                //Obtaining ClientReturn & ClientMisc
                _currClyRet = mRepOptions.GetClyRet(_currCllyOff.Cust_Id);
                // For FBT, the FBT return is mapped into the shape of a misc record, so the entry
                // filter and Print_Row handle both registers the same way.
                _currClyMisc = mRepOptions.FbtRets == null
                    ? mRepOptions.GetClyMisc(_currCllyOff.Cust_Id)
                    : FbtReceipt(mRepOptions.GetFbtRet(_currCllyOff.Cust_Id));
                // TryGetValue sets _currGroup to null when the group id is missing, which gives an
                // empty group code.
                _dicGroups.TryGetValue(_currCllyOff.Grp_Id, out _currGroup);
                string _grpCd = _currGroup != null ? _currGroup.Grp_Code : string.Empty;


                // With All, short-circuit evaluation skips DueDt entirely. Otherwise the due date
                // string must equal 31 July or 31 October of Constants.SYr.
                if (
                    mRepOptions.RFR_RDate == eMisRetDate.All
                    || ((mRepOptions.RFR_RDate == eMisRetDate.Before_31July)
                    && (DueDt(_currClyRet) == "31/07/" + Constants.SYr))
                    || ((mRepOptions.RFR_RDate == eMisRetDate.After_31Oct)
                    && (DueDt(_currClyRet) == "31/10/" + Constants.SYr))
                    )
                {
                    // NotFiled keeps clients whose receipt number has no content, and Completed
                    // keeps those with one.
                    if (mRepOptions.RFR_Entry == eMisRetEntries.All
                    || ((mRepOptions.RFR_Entry == eMisRetEntries.NotFiled)
                    && (!_currClyMisc.Ret_Rcpt_No.HasContent()))
                    || ((mRepOptions.RFR_Entry == eMisRetEntries.Completed)
                    && (_currClyMisc.Ret_Rcpt_No.HasContent()))
                    )
                    {
                        Print_Row(iTbl, SlNo, _currCllyOff, _currClyMisc, _grpCd);
                        SlNo++;
                    }
                }
            }

            // After the client rows, the table is reset to one column so the closing row can hold
            // a single '=' line separator.
            iTbl.ConstructColumns(new int[] { 0 }, new RHAlignment[] { RHAlignment.left });
            rr = AddRowToTable(iTbl, 1);
            rr[0].SetLineSepMode('=');
        }
        #endregion -- ConstructContent --

        #region -- Return Filling Register --
        /// <summary>
        /// The FBT register's due date is the client's FBT due date ("Fbt Due Date").
        /// </summary>
        private string DueDt(Mst_Cly_Ret pClyRet)
        {
            // The income-tax register compares A_DueDt_Str instead.
            return mRepOptions.FbtRets != null ? pClyRet.FA_DueDt_Str : pClyRet.A_DueDt_Str;
        }

        /// <summary>
        /// The FBT return's receipt, date, section and ward, where the register prints the
        /// income-tax return's; without an FBT return they are empty (not filed). The FBT screen
        /// keeps the section's return-form code ("22"); the register prints the section picked
        /// ("115WD(2)"), as the income-tax register does.
        /// </summary>
        private static Mst_Cly_Misc FbtReceipt(Fbt_Return_Filed pFbtRet)
        {
            // With no FBT return, this empty record is returned. It has no receipt number, so the
            // client counts as not filed.
            Mst_Cly_Misc lReceipt = new Mst_Cly_Misc();
            if (pFbtRet != null)
            {
                // sValue and sDesc are parallel. Where the stored section is found, the
                // description at the same index is printed; an unknown code prints as stored.
                int lSectn = System.Array.IndexOf(RetFilingSec_FBT.sValue, pFbtRet.FRet_Sectn);
                lReceipt.Ret_Rcpt_No = pFbtRet.FRet_Rcpt_No;
                lReceipt.Ret_Rcpt_Dt = pFbtRet.FRet_Rcpt_Dt;
                lReceipt.Ret_Sectn = lSectn < 0 ? pFbtRet.FRet_Sectn : RetFilingSec_FBT.sDesc[lSectn];
                lReceipt.Ret_Area = pFbtRet.FRet_Filed_Ward;
            }
            return lReceipt;
        }

        #region -- Print_Row --
        /// <summary>
        /// Adds two rows per client, matching the two-line headings.
        /// </summary>
        private void Print_Row(
            iTable iTbl,
            int iS,
            Mst_Cly_Off pCurrClyOff,
            Mst_Cly_Misc pCurrClyMisc,
            string pGrpCd)
        {
            // The PAN or GIR choice follows the same option as the heading, so the column and its
            // label agree.
            string _panGir = mRepOptions.RFR_Field == eMisRetDateField.PAN
                ? pCurrClyOff.Pan_No
                : pCurrClyOff.Gir_No;

            rValues = new string[]{                                         
                                iS.ToString(),
                                pCurrClyOff.Cust_Cd,
                                pCurrClyOff.Cust_Nm,
                                pCurrClyMisc.Ret_Rcpt_No,
                                UtilsDate.ValidStringDate(pCurrClyMisc.Ret_Rcpt_Dt_Str),
                                pCurrClyMisc.Ret_Area,
                                _panGir,
                                UtilsDate.ValidStringDate(pCurrClyMisc.Dtls_Given_Dt_Str)
                            };
            rr = AddRowToTable(rValues, iTbl);

            // The second row puts the group code under File No and the section under Receipt Area,
            // matching the heading's second lines.
            rValues = new string[] {"", 
                pGrpCd,
                "",
                "",
                "",
                pCurrClyMisc.Ret_Sectn,
                "",
                ""
            };
            rr = AddRowToTable(rValues, iTbl);
        }
        #endregion -- Print_Row --

        #region -- RetFylgHdg --
        private void RetFylgHdg(iTable iTbl)
        {
            #region -- Constructing HEaders --
            string _panGir = mRepOptions.RFR_Field == eMisRetDateField.PAN
                ? "PAN"
                : "GIR";

            // The smaller text size is set once on the table before any row is added, and every
            // later row uses it.
            iTbl.TextSize = RTextSize.smaller;
            rValues = new string[]{"Srl",
								"File No","Client's Name",
								"Return","Return","Receipt Area & ",
								_panGir + " Number","Details"};
            rr = AddRowToTable(rValues, iTbl);
            // Text is set on cells 0, 1, 3, 4, 5 and 7 of the heading row just added. Cells 2 and
            // 6 keep only the text passed in.
            rr[0].Text = "No.";
            rr[1].Text = "& Group";
            rr[3].Text = "Recpt.#";
            rr[4].Text = "Recpt.Date";
            rr[5].Text = "Section";
            rr[7].Text = "Given on";
            rr.Borders = RBorders.all;
            #endregion -- Constructing HEaders --
        }
        #endregion -- RetFylgHdg --
        #endregion -- Return Filling Register --
    }
    #endregion -- iTax --
}
