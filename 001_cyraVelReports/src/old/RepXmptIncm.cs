/*
 * Builds the "income claimed exempt" annexure when the options report data. The constructor
 * gathers the stored final values by key. constructContent turns two of them, the 10(2A) amount
 * and the 10(36)/10(38) amount, into extra entries beside the stored exempt-income entries. It
 * then walks the "072" master parameters plus those two codes, renders each code that has entries
 * through GenericContent or Others, and sorts the returned amounts into interest, dividend and
 * other totals. The totals are saved as final values and a grand total row closes the table,
 * followed by the annexure notes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using cyraVel;
using cyraVel.Library;
using cyraVel.Common;
using abstraction.reporting;

namespace cyraVel.Reports.old
{
    class RepXmptIncm : iTaxRLogic
    {
        RoXmptIncm mRepoOptions;
        /// <summary>
        /// Clamped copies of the stored 10(2A) and 10(36)/10(38) amounts; they are included in the
        /// printed total but subtracted from the saved exempt income.
        /// </summary>
        double mdRs10_2A;        // Spf_10_2A
        double mdRs10_38;        // FnlOrg_XLT
        /// <summary>
        /// Running serial number shared by the renderers: Others advances it for each row, and the
        /// default branch advances it after each GenericContent call.
        /// </summary>
        int mSrl = 1;
        iRow rr;
        string[] rValues;


        internal RepXmptIncm(RoXmptIncm pOptions)
            : base(pOptions)
        {
            mRepoOptions = pOptions;
            // mDicParamSlabs and mRetrievedFinalValues are filled here, before DefineLogic runs;
            // final values are stored under their Kiy so Pick1StoredFnlValue can look them up.
            mDicParamSlabs = ParamSlabMaster.Instance.GetSlabTable("072");

            foreach (Anx_Fnl_Vals fnlVal in pOptions.FnlVals)
            {
                mRetrievedFinalValues[fnlVal.Kiy] = fnlVal;
            }
        }

        public override void DefineLogic()
        {
            if (mRepoOptions.Info.HasData == true)
            {
                constructPageHeader();
                constructPageTitle("INCOME CLAIMED EXEMPT");
                constructContent();
                AnxNotes();
            }
        }

        void constructPageHeader()
        {
            ConstructAnxHeader(mRepoOptions.ClyOffInfo);
        }

        internal void AnxNotes()
        {
            AnxNotes(mRepoOptions.Info.AnxNotes);
        }

        internal void constructContent()
        {

            double S_Amt; double Int_Amt; double Div_Amt; double Other_Amt; double Cur_Amt;

            Int_Amt = 0.0;
            Div_Amt = 0.0;
            Other_Amt = 0.0;
            S_Amt = 0.0;

            XmptIncmCollection iCollNew = new XmptIncmCollection(mRepoOptions.Info.XmptIMn);


            int[] cellWidths = new int[] { 3, 0, 12, 14 };
            RHAlignment[] cellAligns = new RHAlignment[] { RHAlignment.Unknown, RHAlignment.Unknown, RHAlignment.Right, RHAlignment.Right };
            iTable iTbl = ConstructDefinedTable(report, cellWidths, cellAligns);

            //'Construct additional Collections, if exemption claimed under
            //' 10(2A), 10(36), 10(38) are greater than 0
            double dRs = TaxUtils.Pick1StoredFnlValue(mRetrievedFinalValues, "Bp_Spf_10_2A");
            // A zero or negative stored value becomes 0, so no extra entry is added and nothing is
            // subtracted later.
            mdRs10_2A = dRs > 0.0 ? dRs : 0.0;
            Anx_Misc_Prm prm = null;
            if (mdRs10_2A > 0.0)
            {
                prm = new Anx_Misc_Prm();
                prm.M_Desc = "Exempt u/s 10(2A)";
                // This P_Fix_Cd must match a code appended to ParmCollNature below, or the walk
                // never reaches this entry.
                prm.P_Fix_Cd = "03Spf_10_2A";
                prm.M_Amt1 = mdRs10_2A;
                iCollNew.Add(prm);

            }

            dRs = TaxUtils.Pick1StoredFnlValue(mRetrievedFinalValues, "FnlOrg_XLT");
            mdRs10_38 = dRs > 0.0 ? dRs : 0.0;
            if (mdRs10_38 > 0.0)
            {
                prm = new Anx_Misc_Prm();
                prm.M_Desc = "Exempt u/s 10(36) / 10(38)";
                prm.P_Fix_Cd = "04LTCG_Xmpt";
                prm.M_Amt1 = mdRs10_38;
                iCollNew.Add(prm);
            }

            ///'Define the Nature of Params Collection
            ParamColl ParmCollNature = new ParamColl();
            // The two extra codes are appended after the "072" parameters, so their rows come last
            // in the table.
            ParmCollNature.AddRange(MasterParams.Instance["072"]);
            ParmCollNature.Add(MasterParams.Instance.GetByPFixCd("03Spf_10_2A"));
            ParmCollNature.Add(MasterParams.Instance.GetByPFixCd("04LTCG_Xmpt"));

            // Laying out the Collection based on P_Fix_Cds
            string sPfixCd;
            XmptIncmCollection iSubColl = null;

            foreach (Parameter Param in ParmCollNature)
            {
                sPfixCd = Param.P_Fix_Cd;
                iSubColl = iCollNew[sPfixCd];
                if (iSubColl.Count > 0)
                {
                    switch (sPfixCd)
                    {
                        // Xi19Others and the 10(2A) entry print row by row and count toward
                        // Other_Amt; the 10(36)/10(38) entry adds only to the grand total and to
                        // no category.
                        case "Xi19Others":
                        case "03Spf_10_2A":
                            {
                                Cur_Amt = Others(iTbl, iSubColl, sPfixCd);
                                S_Amt += Cur_Amt;
                                Other_Amt += Cur_Amt;
                                break;
                            }

                        case "04LTCG_Xmpt":
                            {
                                S_Amt += Others(iTbl, iSubColl, sPfixCd);
                                break;
                            }
                        case "Xi01PPFInt":
                        case "XiOthrInt":
                            {
                                Cur_Amt = GenericContent(iTbl, iSubColl, Param);
                                S_Amt += Cur_Amt;
                                Int_Amt += Cur_Amt;
                                break;
                            }

                        case "Xi02DivIncm":
                            {
                                Cur_Amt = GenericContent(iTbl, iSubColl, Param);
                                S_Amt += Cur_Amt;
                                Div_Amt += Cur_Amt;
                                break;
                            }
                        default:
                            {
                                Cur_Amt = GenericContent(iTbl, iSubColl, Param);
                                S_Amt += Cur_Amt;
                                Other_Amt += Cur_Amt;
                                mSrl++;
                                break;
                            }
                    } //switch
                } //if
            } //foreach

            // Example: entries totalling 150000, including 20000 under 10(2A) and 30000 under
            // 10(38), save 100000 here and in Encl_7oth01_XIncm, while the printed grand total
            // stays 150000.
            SaveAsFinalValue("FnlOrg_XmptIncm", S_Amt-mdRs10_2A-mdRs10_38, false);
            SaveAsFinalValue("Encl_7oth01_XIncm", S_Amt-mdRs10_2A-mdRs10_38);
            SaveAsFinalValue("XI_TotInt", Int_Amt);
            SaveAsFinalValue("XI_TotDiv", Div_Amt);
            SaveAsFinalValue("XI_TotOthrs", Other_Amt);

            //' Now Construct the Grand Total Row at the last
            rValues = new string[] { "", "TOTAL Income Claimed Exempt", "", FormatHelper.Num2Pic(S_Amt,2) };
            rr = AddRowToTable(rValues, iTbl, 1, 2);
            rr[3].TotalCell = RTotals.Bold;
        }


        internal double GenericContent(iTable iTbl, XmptIncmCollection pSubColl, Parameter pParam)
        {

            string PfixCd = pParam.P_Fix_Cd;

            // Locate respective Parameter
            Parameter Param = MasterParams.Instance.GetByPFixCd(PfixCd);

            //'Get the Sub-Desc for this P_Fix_Cd, by sorting it with M_Ctr
            pSubColl.SortBySubCtr();

            double dSubAmt=0.0;
            double dRowAmt=0.0;

            // First check if only one row with no desc, then do not print desc
            Anx_Misc_Prm EachRow = pSubColl[0];
            // One entry with no description prints as a single line under the parameter caption. A
            // single entry that has a description falls through to the itemised layout below.
            if (pSubColl.Count == 1 && !EachRow.M_Desc.HasContent())
            {
                dSubAmt = EachRow.M_Amt1;
                rValues = new string[] { mSrl.ToString() + ".", EachRow.M_Desc.HasContent() == true ? EachRow.M_Desc : Param.P_Items, "", FormatHelper.Num2Pic(dSubAmt) };
                rr = AddRowToTable(rValues, iTbl, 1, 2);
            }
            else
            {
                // fBlnkRows ends true when any entry has a description.
                bool fBlnkRows = false;
                foreach (Anx_Misc_Prm sRow in pSubColl)
                {
                    fBlnkRows = fBlnkRows || sRow.M_Desc.HasContent();
                }

                // Normal flow, first check if any blnk recs are present?
                if (!fBlnkRows)
                {
                    // With no descriptions at all, only the collection's TotalAmount is printed,
                    // on one line under the caption.
                    dSubAmt = pSubColl.TotalAmount;
                    rValues = new string[] { mSrl.ToString() + ".", Param.P_Items, "", FormatHelper.Num2Pic(dSubAmt)};
                    rr = AddRowToTable(rValues, iTbl,1,2);

                }
                else
                {
                    /* Construct the Descrption row and Line it with '-' */
                    rValues = new string[] { mSrl.ToString() + ".", Param.P_Items, "", "" };
                    rr = AddRowToTable(rValues, iTbl);
                    rr[1].Para.Texts[0].SetUnderlineProperties(RUnderlineStyle.Single, '-');

                    /* Dump all the SubRows */
                    int bSubCtr = 0;
                    // dSubAmt adds up each printed sub-row, so the total row and the return value
                    // match the listed amounts.
                    foreach (Anx_Misc_Prm eRow in pSubColl)
                    {
                        dRowAmt = eRow.M_Amt1;
                        dSubAmt += dRowAmt;
                        rValues = new string[] { "", ((++bSubCtr).ToString()).PadLeft(3) + ". " + eRow.M_Desc,  FormatHelper.Num2Pic(dRowAmt,1), ""};

                        rr = AddRowToTable(rValues, iTbl);
                        rr[1].Para.Texts[0].SetIndent(RIndent.SingleSpace, 5);
                    }
                    /* Add row for Total Desc */
                    rValues = new string[] { "", "T o t a l", "", FormatHelper.Num2Pic(dSubAmt) };
                    rr = AddRowToTable(rValues, iTbl);
                    rr[1].Para.SetIndent(RIndent.TabOnly, 3);
                    rr[2].TotalCell = RTotals.UlBold;
                }

            }
            return dSubAmt;
        }

        /// <summary>
        /// Prints every entry as its own serial-numbered line with its description and its amount
        /// in the total column, advancing mSrl for each row, and returns the sum.
        /// </summary>
        internal double Others(iTable iTbl, XmptIncmCollection pSubColl, string FilterPfixCd)
        {
            /* Sort by Sub Ctr */
            pSubColl.SortBySubCtr();

            double dSubAmt = 0.0;
            double dTotAmt = 0.0;

            /* No of Rows */
            if (pSubColl.Count > 0)
            {
                /* Dump all the Rows */
                foreach (Anx_Misc_Prm eRow in pSubColl)
                {
                    dSubAmt = eRow.M_Amt1;
                    dTotAmt += dSubAmt;
                    rValues = new string[] { (mSrl++).ToString(), eRow.M_Desc, "", FormatHelper.Num2Pic(dSubAmt) };

                    rr = AddRowToTable(rValues, iTbl, 1, 2);
                    rr[1].Para.SetIndent(RIndent.SingleSpace, 2, 0);
                }
            }
            return dTotAmt;
        }


    }
}
