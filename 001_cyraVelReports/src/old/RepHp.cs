/*
 * Renders the house-property computation table and stores its results as named final values.
 * constructContent picks SOP_1 for a single self-occupied property and SOP_Many otherwise, then
 * prints the module's minor-income item, adds it in and labels the taxable total. SOP_Many calls
 * Hp_Dedns per property, and both Hp_Dedns and SOP_1 use IntOnBc to cap interest, with results
 * flowing back through mdaHpBcInt and mAnyIntOnBc. The rr field holds the most recently added row
 * and later steps edit it in place, so the order of row additions matters.
 */
using abstraction.reporting;
using cyraVel.Common;
using cyraVel.Library;
using System;
using System.Collections.Generic;

namespace cyraVel.Reports.old {
    /// <summary>
    /// Builds the house-property annexure; the module (HpS for self-occupied, HpO for other
    /// property) picks the title, the minor-income item and the computation path.
    /// </summary>
    internal class RepHp : iTaxRLogic {
        private RoHp mRepOptions;
        private iRow rr;
        private string[] rValues;

        /// <summary>
        /// Set once any IntOnBc call yields a positive allowed amount; it is not reset, and it
        /// decides whether "Encl_2hp01_IntBcap" is saved.
        /// </summary>
        private bool mAnyIntOnBc;
        /// <summary>
        /// TDS is summed over properties in SOP_Many only; the SOP_1 path leaves it at 0.
        /// </summary>
        private double mdTotTds;

        private cyraVel.Common.eModules mHpModu = cyraVel.Common.eModules.HpS;

        /// <summary>
        /// Interest allowed per property, indexed by Hp_Ctr - 1; SOP_Many resizes and zeroes it
        /// before Hp_Dedns writes into it, so Hp_Ctr must fall between 1 and the property count.
        /// </summary>
        private double[] mdaHpBcInt = new double[0];

        internal RepHp(RoHp pOptions)
            : base(pOptions) {
            mRepOptions = pOptions;
            mHpModu = mRepOptions.ReportModule;
            // Slab table "02" supplies every percentage and limit read by IntOnBc, SOP_Many and
            // Hp_Dedns.
            mDicParamSlabs = ParamSlabMaster.Instance.GetSlabTable("02");
        }

        public override void DefineLogic() {
            // The report prints when the main info has data or when the minor-income info holds
            // the item matching the module, so a report with no properties can still show minor
            // income.
            if (mRepOptions.Info.HasData || (mRepOptions.ReportModule == cyraVel.Common.eModules.HpO && mRepOptions.MinorInfo.HasData("071_OHP"))
                || (mRepOptions.ReportModule == eModules.HpS && mRepOptions.MinorInfo.HasData("071_SOP"))) {
                constructPageHeader();
                string lTitle = mRepOptions.ReportModule == eModules.HpO ? "OTHER HOUSE PROPERTY" : "SELF OCCUPIED PROPERTY";
                constructPageTitle(lTitle);
                constructContent();
                AnxNotes();
            }

        }

        private void constructPageHeader() {
            //-- Common::Header for the Anx_02
            this.ConstructAnxHeader(mRepOptions.ClyOffInfo);


        } //- END-FUNCTION constructPageHeader



        internal void AnxNotes() {
            AnxNotes(mRepOptions.Info.AnxNotes);
        }

        internal void constructContent() {
            int[] iColWidths = { 0, 12, 14 };
            RHAlignment[] ialign = {RHAlignment.NONE, RHAlignment.RIGHT, RHAlignment.RIGHT };

            iTable iTbl = ConstructDefinedTable(report, iColWidths, ialign);

            Anx_Hp_Mn[] lAnx_Hp_Mn_Coll = mRepOptions.Info.HpsMn;

            double dTotGrsInc = 0;
            // Zero properties, several properties, or any other-property report go through
            // SOP_Many; an empty list yields 0.
            if (lAnx_Hp_Mn_Coll.Length == 1 && mHpModu == eModules.HpS) {
                dTotGrsInc = SOP_1(iTbl, lAnx_Hp_Mn_Coll[0]);
            } else {
                dTotGrsInc = SOP_Many(iTbl);
            }

            string lItem = mHpModu == eModules.HpS ? "071_SOP" : "071_OHP";
            Cal_MinorIncm lcalMI = new Cal_MinorIncm(mRepOptions.MinorInfo, new string[] { lItem });
            Print_MnrIncm(iTbl, lcalMI, 0, 4, dTotGrsInc, false, true, "Mn");
            double dMnrFnl = lcalMI.dMnrFnl;
            
            dTotGrsInc += dMnrFnl;

            string cell2 = "TAXABLE House Property Income";

            // With minor income present, a zero exemption gets a fresh taxable row; a nonzero one
            // takes the table's last row, calls MergeMany(0, 3) on it and relabels it as the
            // taxable total.
            if (lcalMI.bHasData) {
                if (lcalMI.dMnrXmptn == 0) {
                    rValues = new string[] { cell2, "", dTotGrsInc.Num2Pic(2, eZeroStyle.DASHED) };
                    rr = this.AddRowToTable(rValues, iTbl);
                    rr.Cells[rr.Cells.Count - 1].TotalCell = RTotals.DBL_SUM;
                } else {
                    rr = iTbl.Rows[iTbl.Rows.Count - 1];
                    rr.MergeMany(0, 3);
                    rr[0].SetText(cell2);
                    rr.Cells[rr.Cells.Count - 1].TotalCell = RTotals.DBL_SUM;
                }
            } else {
                // Without minor income, several properties get a new taxable row, while a single
                // one relabels the row last held in rr; with no properties no taxable row is
                // written.
                if (lAnx_Hp_Mn_Coll.Length > 0) {
                    if (lAnx_Hp_Mn_Coll.Length > 1) {
                        rValues = new string[] { cell2, "", dTotGrsInc.Num2Pic(2, eZeroStyle.DASHED) };
                        rr = this.AddRowToTable(rValues, iTbl);
                    } else {
                        rr[0].Text = cell2 ;
                    }
                    rr[2].TotalCell = RTotals.DBL_SUM;
                }
            }

            // The keys append the module name, so HpS and HpO results are stored separately; the
            // TDS key is the same for both modules.
            SaveAsFinalValue("MnrFnl_" + mHpModu, dMnrFnl);
            SaveAsFinalValue("FnlOrg_" + mHpModu, dTotGrsInc, false);
            SaveAsFinalValue("HpO_Tds", mdTotTds);

            if (mAnyIntOnBc) {
                SaveAsFinalValue("Encl_2hp01_IntBcap", dTotGrsInc);
            }


        }


        /// <summary>
        /// Lays out one self-occupied property: name, optional address, letable value and municipal
        /// tax only when positive, then an annual value fixed at zero. With exactly one
        /// "02S1_IntBC" entry, O_Amt1 is shown as interest, IntOnBc's second element is printed and
        /// returned negated (a cap of 100 returns -100); otherwise the method returns 0.
        /// </summary>
        internal double SOP_1(iTable iTbl, Anx_Hp_Mn pOneHp) {
            rValues = new string[] { pOneHp.Hp_Name, "", "" };
            rr = this.AddRowToTable(rValues, iTbl);

            if (pOneHp.Hp_Addrs.HasContent()) {
                rValues = new string[] { pOneHp.Hp_Addrs, "", "" };
                rr = this.AddRowToTable(rValues, iTbl);
            }

            if (pOneHp.Hp_NRV > 0) {
                rValues = new string[] { "Annual Letable Value", pOneHp.Hp_NRV.Num2Pic(1), "" };
                rr = this.AddRowToTable(rValues, iTbl);

            }
            if (pOneHp.Hp_MuncplTax > 0) {
                rValues = new string[] { "Municipal Taxes levied & paid during the Year", pOneHp.Hp_MuncplTax.Num2Pic(1), "" };
                rr = this.AddRowToTable(rValues, iTbl);
            }

            rValues = new string[] {"A n n u a l   V a l u e", "" ,  (0).Num2Pic(2, eZeroStyle.DASHED) };
            rr = this.AddRowToTable(rValues, iTbl);

            double dCurFnl = 0; 
            double dIntA4, dIntRsd;
            double[] intBC;

            HpOthrCol lOthrsColl = new HpOthrCol(pOneHp.OthersDedn);

            List<Anx_Hp_Othr> lIntOnBc = lOthrsColl["02S1_IntBC"];
            // Zero or several interest entries skip the interest block entirely, leaving the
            // result at 0.
            if (lIntOnBc.Count == 1) {
                Anx_Hp_Othr lIntChk = lIntOnBc[0];
                dIntRsd = lIntChk.O_Amt1;
                dIntA4 = lIntChk.O_Amt2;

                rValues = new string[] { "Amount of Interest U/s 24 (2)", dIntRsd.Num2Pic(1), "" };
                rr = this.AddRowToTable(rValues, iTbl);

                intBC = this.IntOnBc(dIntRsd, dIntA4);
                mAnyIntOnBc = intBC[0]>0 || mAnyIntOnBc;
                dCurFnl = intBC[1];
 
                rValues = new string[] { "Less:- Rs." + intBC[0] + "/= or Actual Int. whichever is Less", "", dCurFnl.Num2Pic(2) };
                rr = this.AddRowToTable(rValues, iTbl, 0, 2);

                 dCurFnl = -dCurFnl;
                rValues = new string[] { "", "", dCurFnl.Num2Pic(2) };
                rr = this.AddRowToTable(rValues, iTbl);
                rr[2].TotalCell = RTotals.DBL_SUM;

            }

            return dCurFnl;
        }

        /// <summary>
        /// Caps an interest amount in two slices: the part of dIntRs above dIntA4_99 up to slab 1,
        /// then dIntA4_99 up to (slab 2 - slab 1) plus any slab 1 room left unused, returning
        /// {min(dIntRs, cap), cap}. Example with slabs 30 and 150, dIntRs 100 and dIntA4_99 80:
        /// first slice min(20, 30) = 20, leftover 10, second slice min(80, 130) = 80, cap 100,
        /// result {100, 100}.
        /// </summary>
        internal double[] IntOnBc(double dIntRs, double dIntA4_99) {
            double dIntFnl;
            double p_2SlbRs = mDicParamSlabs["02SopSlb1"].DblValue;
            double p_2SlbTot = mDicParamSlabs["02SopSlb2"].DblValue;

            double dAChk = Math.Min((dIntRs - dIntA4_99), p_2SlbRs);

            double dAChk1 = p_2SlbRs - (dIntRs - dIntA4_99);
            dAChk1 = (dAChk1<0) ? 0 : dAChk1;

            dAChk += Math.Min(dIntA4_99, p_2SlbTot - p_2SlbRs + dAChk1);

            dIntFnl = Math.Min(dIntRs, dAChk);

            double[] dRarray = { dIntFnl, dAChk};
            return dRarray;

        }


        /// <summary>
        /// Walks all properties, summing into dGrandCurFnl, keeping each computed net in dCurr24n2
        /// and the index of the largest positive net in iHighOne. An other-property entry without
        /// Hp_Repairs_Chk contributes its NRV directly; every other entry gets a full annual value
        /// computation plus Hp_Dedns.
        /// </summary>
        internal double SOP_Many(iTable iTbl) {

            Anx_Hp_Mn[] lOneHpMn = mRepOptions.Info.HpsMn;

            double dCurFnl = 0;
            double dGrandCurFnl = 0;

            double dNRV, dMuncplTax, dSlabRsLimit;
            double[] dCurr24n2 = new double[lOneHpMn.Length];

            double dHigh = 0;
            int iHighOne = -1;

            string cell1;

            mdaHpBcInt = new double[lOneHpMn.Length];

            for (int i = 0; i < lOneHpMn.Length; i++) {
                dCurr24n2[i] = 0;
                mdaHpBcInt[i] = 0;
                Anx_Hp_Mn lHp = lOneHpMn[i];

                dNRV = lHp.Hp_NRV;
                dMuncplTax = lHp.Hp_MuncplTax;
                mdTotTds += lHp.Tds;

                rValues = new string[] { lHp.Hp_Name, "", "" };
                rr = this.AddRowToTable(rValues, iTbl);

                if (mHpModu.Equals(eModules.HpO) && lHp.Hp_Repairs_Chk) {
                    rr[0].Para.Texts[0].SetUnderlineProperties(RUnderlineStyle.SINGLE, '~');
                }

                if (lHp.Hp_Addrs.HasContent()) {
                    rValues = new string[] { lHp.Hp_Addrs, "", "" };
                    rr = this.AddRowToTable(rValues, iTbl);
                }

                // The NRV goes into the third cell of the last row added, which is the address row
                // when present, else the name row.
                if (mHpModu.Equals(eModules.HpO) && !lHp.Hp_Repairs_Chk) { //Other House
                    rr[2].SetText(dNRV.Num2Pic(1));
                    dGrandCurFnl += dNRV;
                } else {
                    dCurFnl = 0;

                    cell1 = mHpModu.Equals(eModules.HpS) ? "Annual letable Value" : "Annual Rent Received from House Property";

                    rValues = new string[] { cell1, "", dNRV.Num2Pic(2) };
                    rr = AddRowToTable(rValues, iTbl);

                    if (mHpModu.Equals(eModules.HpS)) { //SelfOcc
                        double dPc1 = mDicParamSlabs["02SopPc1"].DblValue;
                        // Example: if 02SopPc1 were 12, an NRV of 12000 adds 1000, and municipal
                        // tax of 500 then gives an annual value of 12500; for other property this
                        // addition stays 0, so the annual value is NRV less tax.
                        dCurFnl = Math.Round(dNRV / dPc1);


                        cell1 = "Add :-  1/" + dPc1 + " th";
                        rValues = new string[] { cell1, "", dCurFnl.Num2Pic(2) };
                        rr = this.AddRowToTable(rValues, iTbl);


                        rValues = new string[] { "", "", (dNRV + dCurFnl).Num2Pic(2) };
                        rr = this.AddRowToTable(rValues, iTbl);
                        rr[2].TotalCell = RTotals.SUM;
                    }

                    rValues = new string[] { "Less :- Municipal Taxes levied & paid during the Year", "", dMuncplTax.Num2Pic(2) };
                    rr = AddRowToTable(rValues, iTbl, 0, 2);
                    dCurFnl = dCurFnl + dNRV - dMuncplTax;

                    cell1 = "A n n u a l   V a l u e";

                    rValues = new string[] { cell1, "", dCurFnl.Num2Pic(2) };
                    rr = this.AddRowToTable(rValues, iTbl);
                    rr[2].TotalCell = RTotals.SUM;


                    // Hp_Dedns returns only the deduction total; the net is worked out here, and
                    // rr now holds Hp_Dedns' final row, which is marked as a double sum.
                    double t_Hp_Dedns = Hp_Dedns(iTbl, lHp, dCurFnl);
                    double dCurr24n2one = dCurFnl - t_Hp_Dedns;
                    dCurr24n2[i] = dCurr24n2one;
                    dGrandCurFnl += dCurr24n2one;
                    rr[2].TotalCell = RTotals.DBL_SUM;

                    // Only a net above the running high (starting at 0) moves the index, so ties
                    // keep the earlier property, and if no net is positive the index stays -1 and
                    // no property is singled out below.
                    iHighOne = (dCurr24n2one > dHigh) ? i : iHighOne;
                    dHigh = Math.Max(dHigh, dCurr24n2one);
                }
            }

            // For self-occupied reports the property with the highest net has that net taken back
            // out of the total and shown as nil, with only its recorded interest, limited to slab
            // 1, subtracted instead. Example with slab 1 of 30: nets 40 and 25 and interest 50 on
            // the first give 65 - 40 - 30 = -5.
            if (mHpModu.Equals(eModules.HpS)) {
                rValues = new string[] { "Total Value of Property", "", "" };
                rr = this.AddRowToTable(rValues, iTbl, 0, 3);
                rr[0].Para.Texts[0].SetUnderlineProperties(RUnderlineStyle.SINGLE, '-');

                for (int i = 0; i < lOneHpMn.Length; i++) {
                    Anx_Hp_Mn lHp = lOneHpMn[i];
                    if (i == iHighOne) {

                        dGrandCurFnl -= dCurr24n2[i];
                        rValues = new string[] { (i + 1) + ". " + lHp.Hp_Name, "", "" };
                        rr = this.AddRowToTable(rValues, iTbl, 0, 3);

                        rValues = new string[] { "Annual Value U/s 23 (2)", "", "" };
                        rr = this.AddRowToTable(rValues, iTbl);
                        rr[0].Para.SetIndent(RIndent.INDENT_LEFT, 3);
                        // This array holds the interest amount Hp_Dedns allowed for the
                        // property.
                        if (mdaHpBcInt[i] != 0) {
                            rr[1].SetText("- NIL -");
                            rValues = new string[] { "Less :- Interest U/s 24 (2)", mdaHpBcInt[i].Num2Pic(2), "" };
                            rr = this.AddRowToTable(rValues, iTbl);
                            rr[0].Para.Texts[0].SetIndent(RIndent.INDENT_LEFT, 3);

                            dSlabRsLimit = mDicParamSlabs["02SopSlb1"].DblValue;

                            double dDsplyRepChk = -Math.Min(dSlabRsLimit, mdaHpBcInt[i]);
                            cell1 = "(Rs." + dSlabRsLimit + " /- or Int. whichever is Less)";

                            rValues = new string[] { cell1, "", dDsplyRepChk.Num2Pic(2) };
                            rr = this.AddRowToTable(rValues, iTbl);
                            rr[0].Para.Texts[0].SetIndent(RIndent.INDENT_LEFT, 5);
                            dGrandCurFnl += dDsplyRepChk;

                        } else {
                            rr[2].SetText("- NIL -");
                        }



                    } else {
                        rValues = new string[] { (i + 1) + ". Annual Value as Computed above", "", dCurr24n2[i].Num2Pic(2) };
                        rr = this.AddRowToTable(rValues, iTbl);
                    }
                }
            }

            return dGrandCurFnl;

        }

        /// <summary>
        /// Prints the section 24(1) deductions for one property and returns their total: a repairs
        /// share of the annual value plus each entry in OthersDedn. Only "02S1_IntBC" entries are
        /// capped by IntOnBc and recorded in mdaHpBcInt; every other entry, including "02O1_IntBC",
        /// counts at its O_Amt1.
        /// </summary>
        internal double Hp_Dedns(iTable iTbl, Anx_Hp_Mn pOneHp, double dCurFnl) {
            string cell1;
            double dRepDedChk;
            double dPC = 0.3;
            double dRpChkTot = 0;

            double dDeductRsChk, dDeductRsActual, dDeduct2u24;
            int iLeftIndice = 0;
            int ctrIdx = pOneHp.Hp_Ctr;

            string cItem = ctrIdx.ToString();

            Parameter lParam;
            HpOthrCol lHpAllDedns = new HpOthrCol(pOneHp.OthersDedn);

            // The 0.3 default is always replaced by the slab value, which is treated as a
            // whole-number percent.
            dPC = mDicParamSlabs["02SopPc2"].DblValue;

            dRepDedChk = 0;
            iLeftIndice = 0;

            rValues = new string[] { "Less :- Deductions allowable under Section 24(1)", "", "" };
            rr = AddRowToTable(rValues, iTbl, 0, 2);
            rr[0].Para.Texts[0].SetUnderlineProperties(RUnderlineStyle.SINGLE, '-');

            // Example: if the slab were 30, an annual value of 12500 gives 3750; a negative annual
            // value gives 0 rather than a negative deduction.
            dRepDedChk = Math.Round(dCurFnl * (dPC / 100));
            dRepDedChk = dRepDedChk < 0 ? 0 : dRepDedChk;
            dRpChkTot += dRepDedChk;
            // Each line is lettered from FormatHelper.alphaLower, advancing one character per
            // deduction.
            cell1 = FormatHelper.alphaLower.Substring(iLeftIndice++, 1) + ". " + dPC + "% of ANNUAL Value in respect of Repairs";

            rValues = new string[] { cell1, dRepDedChk.Num2Pic(1), "" };
            rr = AddRowToTable(rValues, iTbl);

            foreach (Anx_Hp_Othr lAHpDedn in pOneHp.OthersDedn) {
                lParam = MasterParams.Instance.GetByPFixCd(lAHpDedn.P_Fix_Cd);
                cell1 = FormatHelper.alphaLower.Substring(iLeftIndice++, 1);
                cell1 += ". " + (lAHpDedn.P_Fix_Cd.Equals("02S1_IntBC") || lAHpDedn.P_Fix_Cd.Equals("02O1_IntBC") ? lParam.P_Items : lAHpDedn.O_Desc);

                dDeductRsChk = lAHpDedn.O_Amt1;
                dDeductRsActual = lAHpDedn.O_Amt2;
                dDeduct2u24 = dDeductRsChk;

                rValues = new string[] { cell1, dDeductRsChk.Num2Pic(1), "" };
                rr = AddRowToTable(rValues, iTbl);

                if (lAHpDedn.P_Fix_Cd.Equals("02S1_IntBC")) {
                    double[] intBC = this.IntOnBc(dDeductRsChk, dDeductRsActual);
                    dDeduct2u24 = intBC[0];
                    mAnyIntOnBc = intBC[0]>0 || mAnyIntOnBc;

                    rValues = new string[] { "Rs." + dDeduct2u24 + "/= or Actual Int. whichever is Less", "", "" };
                    rr = AddRowToTable(rValues, iTbl, 0, 2);
                    rr[0].Para.Texts[0].SetIndent(RIndent.INDENT_LEFT, 3);
                }

                dRpChkTot += dDeduct2u24;
                // Stored by Hp_Ctr - 1 so SOP_Many can show this property's interest again if it
                // has the highest net.
                if (lAHpDedn.P_Fix_Cd.Equals("02S1_IntBC")) mdaHpBcInt[pOneHp.Hp_Ctr - 1] = dDeduct2u24;
            }

            rValues = new string[] { "", "", dRpChkTot.Num2Pic(2) };
            rr = AddRowToTable(rValues, iTbl);
            rr[1].TotalCell = RTotals.SUM_UNDERLINE;

            rValues = new string[] { "", "", (dCurFnl - dRpChkTot).Num2Pic(2) };
            rr = AddRowToTable(rValues, iTbl);
            rr[2].TotalCell = RTotals.SUM;

            return dRpChkTot;

        }

    }
}
