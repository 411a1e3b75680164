/*
 * Builds a billing summary that totals billed amounts by category for each company. The bills are
 * limited to the chosen date range and, if one is picked, to a single firm. They are then sorted
 * by company and read in one pass. Amounts from each bill's other items are added up per category
 * code, and a block of totals is written out each time the company changes. Category descriptions
 * come from a lookup that the constructor builds from the category master data. The rr and rValues
 * fields are scratch space that every row-building method reuses.
 */
using System.Windows.Forms;
using cyraVel.Common;
using cyraVel.Library;
using cyraVel.Reports;
using cyraVel.Reports.old;
using sellaVex.Library;

using reporting = abstraction.reporting;

namespace sellaVex.Reports.old
{
    internal class RepByl4Categ : iTaxRLogic
    {
        RoBill4Categ mRepOptions;
        BillsColl mBillsColl = new BillsColl();
        /// <summary>
        /// Maps category code to its master record; if two records share a code, the later one
        /// replaces the earlier.
        /// </summary>
        System.Collections.Generic.Dictionary<string, Mst_Byl_Catgory> mDicCatg
            = new System.Collections.Generic.Dictionary<string, Mst_Byl_Catgory>();

        reporting.iRow rr;
        string[] rValues;
        internal RepByl4Categ(RoBill4Categ pOptions)
            : base(pOptions)
        {
            mRepOptions = pOptions;
            mBillsColl.AddRange(mRepOptions.BillInfo.BylMn);

            foreach (Mst_Byl_Catgory x in mRepOptions.BylMCategInfo.MstCtgMn) {
                mDicCatg[x.Catgory_Code] = x;
            }
        }
        public override void DefineLogic()
        {
            // A firm number of -1 means all firms; the heading then uses company 1's name.
            long lCoCtr = mRepOptions.B4C_FirmNo == -1L ? 1L : mRepOptions.B4C_FirmNo;

            Mst_Byl_Co lCompany = mRepOptions.BylCoColl[lCoCtr];

            string lCompName = lCompany.Co_Name;
            base.ConstructCommonHeader(lCompName, "CATEGORY wise Billing Summary");

            ConstructContent();
        }

        internal void ConstructContent()
        {
            // Three columns: code, description and amount, with only the amount aligned right.
            int[] iKsz = new int[] { 10, 0, 14 };
            reporting.RHAlignment[] lrc = new reporting.RHAlignment[] {
                                                                      reporting.RHAlignment.None,
                                                                      reporting.RHAlignment.None, 
                                                                      reporting.RHAlignment.Right
                                                                  };

            reporting.iTable mTable = ConstructDefinedTable(report, iKsz, lrc);
            BylCHdg(mTable);

            BillsColl nBillsColl = mBillsColl.FilterByFromToDate(mRepOptions.DateFrom,
                                    mRepOptions.DateTo);

            if (mRepOptions.B4C_FirmNo != -1L)
            {
                nBillsColl = nBillsColl.FilterByCoCtr(mRepOptions.B4C_FirmNo);
            }

            // Sorting by company puts each company's bills next to each other, which the
            // change-of-company check below depends on.
            nBillsColl.SortByCoCtr();

            System.Collections.Generic.Dictionary<string, double> lDicCatg = 
                new System.Collections.Generic.Dictionary<string, double>();

            // With no bills, lCoCtr stays -1, so only the heading row is printed.
            Bill_Mn lBillMn = nBillsColl.Count > 0 ? nBillsColl[0] : null;
            long lCoCtr = lBillMn == null ? -1L : lBillMn.Co_Ctr;
            
            foreach (Bill_Mn lBill in nBillsColl)
            {
                // When the company changes, the finished company's totals are printed and the
                // totals are cleared. For example, bills for companies 1, 1 and 2 print company
                // 1's block when the first company-2 bill arrives.
                if (lBill.Co_Ctr != lCoCtr)
                {
                    DisplayTots(mTable, lDicCatg, lCoCtr);
                    lDicCatg.Clear();
                    lCoCtr = lBill.Co_Ctr;
                }

                foreach (Bill_Othr lBillOthr in lBill.OtherItems)
                {
                    // The first amount for a category starts its total, and later amounts are
                    // added to it: items of 100 and 50 in category A give 150.
                    lDicCatg[lBillOthr.Categ] = lDicCatg.ContainsKey(lBillOthr.Categ) ?
                                lDicCatg[lBillOthr.Categ] + lBillOthr.Bl_Amt :
                                lBillOthr.Bl_Amt;
                }
            }

            // The last company's block is printed here, because no further change of company
            // triggers it inside the loop.
            if (lCoCtr != -1L)
            {
                DisplayTots(mTable, lDicCatg, lCoCtr);
            }
        }

        private void DisplayTots(reporting.iTable iTbl,
            System.Collections.Generic.Dictionary<string, double> pDic, long pCo)
        {
            // A company that has no category amounts gets no block at all, not even its name row.
            if (pDic.Count > 0)
            {
                Mst_Byl_Co lCompany = mRepOptions.BylCoColl[pCo];
                rValues = new string[] { lCompany.Co_Name, "", "" };
                rr = this.AddRowToTable(rValues, iTbl, 0, 2);

                // The company name row is underlined with dashes.
                rr[0].Para.Texts[0].SetUnderlineProperties(reporting.RUnderlineStyle.Continuous, '-');

                double lCoTot = 0;
                Mst_Byl_Catgory lBylMCateg;

                foreach (string s in pDic.Keys) {
                    lBylMCateg = null;
                    // Only codes found in the category master print a row, and only those rows
                    // count towards the company total. Amounts under an unknown code are dropped
                    // from both.
                    if (mDicCatg.TryGetValue(s, out lBylMCateg)) {
                        rValues = new string[]
                            { s
                            , lBylMCateg.Catgory_Desc
                            , pDic[s].Num2Pic(2)
                            };


                        rr = this.AddRowToTable(rValues, iTbl);
                        lCoTot += pDic[s];
                    }
                }
                rValues = new string[] { "", "Grand Total --->", lCoTot.Num2Pic(2) };
                rr = this.AddRowToTable(rValues, iTbl);
                rr[1].Para.SetIndent(reporting.RIndent.FirstLineIndent, 3);
                // Marks the amount cell as a Builtin1 total cell for the reporting library.
                rr[2].TotalCell = reporting.RTotals.Builtin1;

                // Add a Blank Byl
                rr = this.AddRowToTable(iTbl, 3);
            }
        }
        #region BylCHdg()

        /// <summary>
        /// Writes the single bordered heading row, with its labels matching the three content
        /// columns.
        /// </summary>
        private void BylCHdg(reporting.iTable iTbl)
        {
            rValues = new string[] { "Code", "Category", "Billed Amount" };

            rr = this.AddRowToTable(rValues, iTbl);

            rr.Borders = reporting.RBorders.LeftSide | reporting.RBorders.TopSide |
                reporting.RBorders.RightSide | reporting.RBorders.BottomSide |
                reporting.RBorders.InnerVertical | reporting.RBorders.InnerHorizontal;
        }
        #endregion
    }
}
