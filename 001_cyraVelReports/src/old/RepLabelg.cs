/*
 * Prints address labels for every client in the options' collection, two per table row in a
 * three-column table 77 wide. In envelope mode each client instead lands in the right-hand column
 * on its own page. PutAddrsInCell fills a cell with the address chosen by the client's
 * correspondence setting.
 */
using abstraction.reporting;
using cyraVel.Common;
using cyraVel.Library;

namespace cyraVel.Reports.old {
    internal class RepLabelg : iTaxRLogic {
        private RoLabelg mRepoOptions;
        private iRow rr;
        private string[] rValues;

        internal RepLabelg(RoLabelg pOptions): base(pOptions) {
            mRepoOptions = pOptions;
        }


        public override void DefineLogic() {

            ConstructLabels();

        }

        internal void ConstructLabels() {

            int[] iClmSpaces = {1, 36, 36 };
            RHAlignment[] iAlign = { RHAlignment.NONE, RHAlignment.NONE, RHAlignment.NONE };

            iTable iTbl = ConstructDefinedTable(report, 77, iClmSpaces, iAlign);

            Mst_Cly_Off[] lMst_Cly_Off = mRepoOptions.ClientsColl.ToArray();
            int iColl = lMst_Cly_Off.Length;

            // Stepping by two handles a pair per pass; an odd count leaves the last pass with one
            // client, which the j + 1 checks guard.
            for (int j = 0; j < iColl; j += 2) {
                Mst_Cly_Off lCurrRecp = lMst_Cly_Off[j];

                rValues = new string[] { "", "", "" };
                rr = this.AddRowToTable(rValues, iTbl);

                if (!mRepoOptions.Envelope) {
                    this.PutAddrsInCell(rr[1], lCurrRecp);

                    if (j + 1 < iColl) {
                        this.PutAddrsInCell(rr[2], lMst_Cly_Off[j + 1]);
                    }
                } else {
                    this.PutAddrsInCell(rr[2], lCurrRecp);

                    if (j + 1 < iColl) {
                        report.AddPageBreak();
                        iTbl = ConstructDefinedTable(report, 77, iClmSpaces, iAlign);
                        rValues = new string[] { "", "", "" };
                        rr = this.AddRowToTable(rValues, iTbl);
                        this.PutAddrsInCell(rr[2], lMst_Cly_Off[j + 1]);

                        if (j + 2 < iColl) {
                            report.AddPageBreak();
                            iTbl = ConstructDefinedTable(report,77, iClmSpaces, iAlign);
                        }
                    }


                }

                for(int i=0;i<8;i++) {
                    rr[0].Text=" ";
                }
     


                // Breaks the page after every 8 rows (16 clients) unless that pair was the last.
                // Example: with 20 clients a break follows j = 14 but not j = 18, since j + 2 then
                // equals the count.
                if ((j + 2) % 16 == 0 && (j + 2) != iColl) {
                    report.AddPageBreak();
                }

            }

        }

        private void PutAddrsInCell(iCell cll, Mst_Cly_Off pCurrRecp) {
            string cellText = string.Empty;

            int Corr_Addrs = pCurrRecp.ClyPersonal.Corr_Addrs;

            cll.Text = pCurrRecp.Cust_Nm;
            cll.Para.Texts[0].TextStyle = RTextStyle.BOLD;

            // Corr_Addrs 2 selects the residential address and pin; 1 or any other value falls
            // back to the office address and pin.
            switch (Corr_Addrs) {
                case 2:
                    cellText = pCurrRecp.ClyPersonal.Res_Addrs + " " + pCurrRecp.ClyPersonal.Res_Pin;
                    break;
                case 1:
                default:
                    cellText = pCurrRecp.Off_Addrs + " " + pCurrRecp.Off_Pin;
                    break;
            }
            cll.Text = cellText;
        }



    }
}
