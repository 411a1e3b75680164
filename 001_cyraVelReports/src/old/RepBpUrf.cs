/*
 * Builds an annexure that lists each share amount from the info's UrfMn entries, totals them,
 * subtracts any UrfDedn deductions, and records the net as final value "FnlOrg_BpURF". DefineLogic
 * emits the header, title, table and notes in that order, but only when the info reports data;
 * otherwise nothing is printed or saved. The rr and rValues fields are scratch state reused by
 * every row added.
 */
using abstraction.reporting;
using cyraVel.Common;
using cyraVel.Library;

namespace cyraVel.Reports.old {
    internal class RepBpUrf : iTaxRLogic {

        private RoUrf mRepoOptions;
        private iRow rr;
        private string[] rValues;

        /// <summary>
        /// Factory form for callers holding the base options type; the cast throws
        /// InvalidCastException if the options are not a RoUrf.
        /// </summary>
        public static iTaxRLogic GetLogicInstance(ReportOptionsBasic pOptions) {
            return new RepBpUrf((RoUrf)pOptions);
        }

        internal RepBpUrf(RoUrf pOptions)
            : base(pOptions) {
            mRepoOptions = pOptions;
        }


        public override void DefineLogic() {

            if (mRepoOptions.Info.HasData) {
                //-- Page header for the Anx_02
                constructPageHeader();
                //-- Client/State/AssessYr/REAL FORM NO
                constructPageTitle("SHARE OF URF/AOP/BOI");

                constructContent();
                AnxNotes();
            }


        }

        private void constructPageHeader() {
            //-- Common::Header for the Anx_02
            this.ConstructAnxHeader(mRepoOptions.ClyOffInfo);


        } //- END-FUNCTION constructPageHeader

        internal void AnxNotes() {
            AnxNotes(mRepoOptions.Info.AnxNotes);
        }

        internal void constructContent() {

            double dO_AmtA, dCurFnl, dO_AmtDed;
            dCurFnl = 0;
            dO_AmtDed = 0;
            int k = 1;

            int[] iColWidths = { 2, 0, 12, 14 };
            RHAlignment[] iAlign2 = { RHAlignment.NONE, RHAlignment.NONE, RHAlignment.RIGHT };

            int[] iColWidths5 = { 2, 0, 14 };
            RHAlignment[] iAlign = { RHAlignment.NONE, RHAlignment.NONE, RHAlignment.RIGHT, RHAlignment.RIGHT };

            // The table starts with three columns for the header and share rows; ConstructColumns
            // below widens it to four before any deduction row is added.
            iTable iTbl = ConstructDefinedTable(report, iColWidths5, iAlign2);
            
            rValues = new string[] {"#","Particulars", "A m o u n t" };
            rr = AddRowToTable(rValues, iTbl);
            rr.Borders = RBorders.TB_LEFT_RIGHT;

            foreach (Anx_Spf_Urf_Mn lOneUrfMn in mRepoOptions.Info.UrfMn) {
                dO_AmtA = lOneUrfMn.Prof_Amt;
                dCurFnl += dO_AmtA;

                rValues = new string[] { (k++).ToString(),  lOneUrfMn.Descrptn, dO_AmtA.Num2Pic(2)};
                rr = AddRowToTable(rValues, iTbl);
                rr[1].Para.Texts[0].SetIndent(RIndent.INDENT_RIGHT, 2);
            }
            // Switches to the four-column layout so deductions can sit in the third column and
            // their total and the net in the fourth.
            iTbl.ConstructColumns(iColWidths, iAlign);

            
            Anx_Spf_Urf_Othr[] lAnx_Spf_URF_Othr_Coll = mRepoOptions.Info.UrfDedn;

            // With no deductions only the net row is printed, and dO_AmtDed stays 0, so the saved
            // value equals the share total.
            if (lAnx_Spf_URF_Othr_Coll.Length > 0) {
                rValues = new string[] { "", "T o t a l", "", dCurFnl.Num2Pic(2) };
                rr = AddRowToTable(rValues, iTbl);
                rr[3].TotalCell = RTotals.SUM;

                rValues = new string[] { "", "Less :- Deductions Allowed", "" , ""};
                rr = AddRowToTable(rValues, iTbl, 0, 3);
                rr[1].Para.Texts[0].SetUnderlineProperties(RUnderlineStyle.SINGLE,'-');

                // Deduction rows are numbered from 1 again, independent of the share rows.
                k = 1;
                foreach (Anx_Spf_Urf_Othr lOneUrfDedn in lAnx_Spf_URF_Othr_Coll) {
                    dO_AmtA = lOneUrfDedn.O_Amt;
                    dO_AmtDed += dO_AmtA;

                    rValues = new string[] { (k++).ToString(), lOneUrfDedn.O_Desc, dO_AmtA.Num2Pic(1) , ""};
                    rr = AddRowToTable(rValues, iTbl);
                    rr[1].Para.Texts[0].SetIndent(RIndent.INDENT_RIGHT, 2);
                }

                rValues = new string[] { "", "", "", dO_AmtDed.Num2Pic(2) };
                rr = AddRowToTable(rValues, iTbl,0,2);
                rr[2].TotalCell = RTotals.SUM_UNDERLINE;

                // Example: shares of 5000 and 3000 give a total of 8000; a single deduction of
                // 1000 leaves 7000 here and in the saved final value.
                rValues = new string[] { "", "Share From URF/AOP/BOI" , "", (dCurFnl - dO_AmtDed).Num2Pic(2) };
                rr = AddRowToTable(rValues, iTbl,0,2);
                rr[3].TotalCell = RTotals.DBL_SUM;
            } else {
                rValues = new string[] { "", "Share From URF/AOP/BOI", "", dCurFnl.Num2Pic(2) };
                rr = AddRowToTable(rValues, iTbl, 0,2);
                rr[3].TotalCell = RTotals.DBL_SUM;
            }

            SaveAsFinalValue("FnlOrg_BpURF", dCurFnl - dO_AmtDed, false); 
        }

    }
}
