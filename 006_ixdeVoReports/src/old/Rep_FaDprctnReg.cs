/*
 * Produces the depreciation register, one table row per depreciation entry, laid out as gross
 * block, depreciation and net block columns. The constructor records whether the client counts as
 * a company. `DefineLogic` then always writes the common header under the company name, and builds
 * the table only when there are depreciation entries. `ConstructContent_B` sizes the table, calls
 * `DprHdg_B` for the two heading rows and then appends one computed row per entry. The row, value,
 * width and alignment fields are shared scratch state that each of these steps overwrites.
 */
using System;

using abstraction.reporting;
using cyraVel.Common;
using cyraVel.Reports.old;

using ixdeVo.Library;


namespace ixdeVo.Reports.old
{
    class Rep_FaDprctnReg : iTaxRLogic
    {
        iRow rr; string[] rValues; int[] iKSz;
        RHAlignment[] lrc;
        bool mbIsCompany;

        RoDprctnReg mRepOptions;
        internal Rep_FaDprctnReg(RoDprctnReg pOptions) : base(pOptions)
        {
            mRepOptions = pOptions;
            // True when the client's `Status` occurs within the string "LTO"; this flag can bring
            // in the table even when the method is SLM.
            mbIsCompany = "LTO".IndexOf(mRepOptions.ClyOffInfo.Status) != -1;
        }

        public override void DefineLogic()
        {
            string RepTtl = string.Empty;

            // Only the first misc record supplies the company name; when it has no content, the
            // client's full name is used instead.
            Fa_Cly_Misc iFaMisc = mRepOptions.DprInfo.FaClyMisc[0];
            string CoName = iFaMisc.Co_Name;
            if (!CoName.HasContent()) CoName = mRepOptions.ClyOffInfo.FullName;

            ConstructCommonHeader(CoName,"");

            // Only the first entry's method is checked, so one non-SLM first entry brings in the
            // whole table.
            if (mRepOptions.DprInfo.DprMns.Length > 0)
            {
                if (mRepOptions.DprInfo.DprMns[0].Dpr_Method != (int)eDprMethod.SLM || mbIsCompany)
                    ConstructContent_B();
            }
        }

        internal void ConstructContent_B()
        {
            int Sl = 1;
            string Descr; double CurrentYearDepriciated = 0, LoanAdd, Deduction, NetBlock,DeprOpng;

            Fa_Cly_Acc iFaClyAcc = null;
            // Twelve columns, matching the twelve values in each row and the twelve alignments
            // below.
            iKSz = new int[] { 2, 0, 13, 13, 13, 13, 13, 13, 13, 13, 13, 13 };
            lrc = new RHAlignment[] { RHAlignment.Left, RHAlignment.Left, RHAlignment.Right, RHAlignment.Right, RHAlignment.Right, 
                                                RHAlignment.Right, RHAlignment.Right, RHAlignment.Right, RHAlignment.Right,
                                                RHAlignment.Right, RHAlignment.Right, RHAlignment.Right };

            iTable tDepStmt = ConstructDefinedTable(report, 170, iKSz, lrc);

            DprHdg_B(tDepStmt);

            foreach (Fa_Cly_DprMn iMn in mRepOptions.DprInfo.DprMns)
            {
                // The account collection is rebuilt from `MstClyAcc` on every pass, then indexed
                // by the entry's account code to get its name.
                FaClyAccColl FaClyAcs = new FaClyAccColl(mRepOptions.DprInfo.MstClyAcc);

                iFaClyAcc = FaClyAcs[iMn.Acc_Code];
                Descr = iFaClyAcc.Acc_Name;

                LoanAdd = iMn.Dpr_Add_B4S + iMn.Dpr_Add_AfS;
                // Despite its name, this holds the gross block total, which is opening plus both
                // additions less deductions. For example, 1000 + (200 + 0) - 100 = 1100.
                DeprOpng = iMn.Dpr_Opng + LoanAdd - (iMn.Dpr_Dedtns);

                // Current-year charge is the gross total times the rate as a percentage, so 1100
                // at 15 gives 165.
                CurrentYearDepriciated = DeprOpng * (iMn.Dpr_Rate / 100.00);


                // The written-back column is always 0. Total depreciation is the depreciation up
                // to the earlier date plus the current charge, and the net block is the gross
                // total minus that. Only the opening column uses the dash zero style.
                rValues = new string[] { (Sl++).ToString(), Descr, iMn.Dpr_Opng.Num2Pic(2, eZeroStyle.Dash), LoanAdd.Num2Pic(2, default(eZeroStyle)), iMn.Dpr_Dedtns.Num2Pic(2, default(eZeroStyle)), DeprOpng.Num2Pic(2, default(eZeroStyle)),
                                                iMn.Dpr_UpTo31_3.Num2Pic(2, default(eZeroStyle)), CurrentYearDepriciated.Num2Pic(2, default(eZeroStyle)), (0.0).Num2Pic(2, default(eZeroStyle)),
                                                (iMn.Dpr_UpTo31_3 + CurrentYearDepriciated).Num2Pic(2, default(eZeroStyle)), (DeprOpng - (iMn.Dpr_UpTo31_3 + CurrentYearDepriciated)).Num2Pic(2, default(eZeroStyle)), iMn.Net_PrvsYr.Num2Pic(2, default(eZeroStyle)) };
                rr = AddRowToTable(rValues, tDepStmt);
            }
        }

        private void DprHdg_B(iTable iTbl)
        {
            iTbl.TextSize = RTextSize.Small;

            rValues = new string[] { "", "", "", "G R O S S   B L O C K", "", "", "D E P R E C I A T I O N", "", "", "", "N E T   B L O C K", "" };
            // Each group title is spread over its columns by merging, for gross block,
            // depreciation and net block.
            rr = AddRowToTable(rValues, iTbl); rr.MergeMany(3, 3); rr.MergeMany(6, 4); rr.MergeMany(10, 2);
            rValues = new string[] { "Sl", "", "As At", "", "", "", "Provided Upto", "Provided during", "Written Back", "", "As at", "As at" };
            rr = AddRowToTable(rValues, iTbl);
            rr[0].Text = "No"; rr[1].Text = "P a r t i c u l a r s"; rr[2].Text = "31/03/89"; rr[3].Text = ".......Additions"; rr[4].Text = ".....Deductions"; rr[5].Text = "......Total.....";
            rr[6].Text = " 31/03/89"; rr[7].Text = "the Year."; rr[8].Text = "during the Year"; rr[9].Text = "......Total.....";
            rr[10].Text = "31/03/90"; rr[11].Text = "31/03/89";

            // Borders are set only on the second heading row.
            rr.Borders = RBorders.All;
        }
    }
}
