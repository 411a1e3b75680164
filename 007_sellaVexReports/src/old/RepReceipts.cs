/*
 * Prints one payment receipt per entry in the options' receipt list, each as a bordered table in
 * the report. GetLogicInstance builds the logic from a RoRcpt, and DefineLogic hands off to
 * constructContent, which reads company, client, adjustment and bill data from those same options.
 * For each receipt it writes a title, number and date, then a sentence naming the payer, the
 * amount, the payment mode and the bills it settles. It ends with the company signature, the
 * formatted amount and optional PAN, cheque and remark lines, then separates receipts by page
 * breaks or, in half-page mode, two per page.
 */
using abstraction.reporting;
using sellaVex.Library;
using cyraVel.Reports.old;
using cyraVel.Library;
using cyraVel.Common;
using System.Text;

namespace sellaVex.Reports.old {
    /// <summary>
    /// Specific Report Logic [RepReceipts] Acknowledgement of payments received.
    /// </summary>
    internal class RepReceipts : iTaxRLogic {
        /// <summary>
        /// Options for this run; the base class gets the same object, and this typed copy gives
        /// access to the receipt-specific members.
        /// </summary>
        private RoRcpt mRepOptions;
        #region Class Constructors ================================================

        /// <summary>
        /// The Static entry to the Report
        /// </summary>
        /// <param name="pOptions"></param>
        /// <returns></returns>
        public static iTaxRLogic GetLogicInstance(RoRcpt pOptions) {
            // Static entry for callers that only need the iTaxRLogic interface.
            return new RepReceipts(pOptions);
        }

        internal RepReceipts(RoRcpt pOptions) : base(pOptions) {
            mRepOptions = pOptions;
        }

        #endregion ================================================ Class Constructors

        #region Methods ============================================= 1 Method 0 Variable
        // 1st Method is for defining the logic

        /// <summary>
        /// Abstract method from RLogic class.
        /// This one defines the logic of the Report
        /// </summary>
        public override void DefineLogic() {
            // All content is built in one pass from the options held since construction.
            constructContent();
        }

        // This Report starts from here
        private void constructContent() {
            iRow _row;
            string[] _cells;
            // Counts the gaps written between receipts in half-page mode, so that every second gap
            // becomes a page break.
            int nooh = 0;

            // Collections of the adjustments and bills
            AdjColl adjMn = new AdjColl(mRepOptions.Adjustments.AdjMn);
            BillsColl bills = new BillsColl(mRepOptions.Adjustments.Bills);

            for (int i = 0; i < mRepOptions.Rcpts.Length; i++) {
                Rcpt_Mn rcpt = mRepOptions.Rcpts[i];
                iTable _tabl = null;
                double _chrgs = 0, st = 0, ec = 0, tds = 0;

                // Company for this receipt, keyed by the receipt's Co_Ctr; its name is used in the
                // signature line and its PAN in the footer.
                Mst_Byl_Co co = mRepOptions.BylCoCol[rcpt.Co_Ctr];
                if (mRepOptions.LetterPadLines != 0) {
                    for (int j = 0; j < mRepOptions.LetterPadLines; j++) {
                        report.AddPara();
                    }
                }
                
                // Define the table
                _tabl = ConstructDefinedTable(report, 76, new int[] { 13, 22, 0, 10 },
                    new RHAlignment[] { 0, 0, RHAlignment.Right, RHAlignment.Right });

                if (mRepOptions.LetterPadLines == 0) {
                    CoLetterHead(co, _tabl);
                }
                string[] _ac = new string[4] { "", "R  E  C  E  I  P  T", "", "" };
                _cells = _ac;

                _row = AddRowToTable(_cells, _tabl, 0, 4);
                _row[1].HAlign = RHAlignment.Center;
                _row.TextStyle = RTextStyle.Heading;

                string[] _ad = new string[4] { "", "", "", "" };
                _cells = _ad;
                
                _row = AddRowToTable(_cells, _tabl, 0, 4);
                string[] _ae = new string[4]{"Receipt No.", rcpt.Rcpt_No.ToString(),
                        "Receipt Date", rcpt.Rcpt_Dt_Str};
                _cells = _ae;

                _row = AddRowToTable(_cells, _tabl);
                _row[1].HAlign = RHAlignment.Left;
                // Redefines the table as a single column so the receipt sentence below can span
                // the full width.
                _tabl.ConstructColumns(new int[] { 0 },
                    new RHAlignment[] { RHAlignment.Left });

                AddRowToTable(_tabl, 1);
                
                StringBuilder rcpttext = new StringBuilder();

                Mst_Cly_Off off = mRepOptions.Clients[rcpt.Cust_Id];
                rcpttext.Append("Received with thanks from " + off.Respact + " " +
                    off.FullName + " the sum of Rupees " + rcpt.Rcpt_Amt + "/-");

                // Pay_Mode 2 is treated as cheque; any other value prints as cash.
                if (rcpt.Pay_Mode == 2) {
                    rcpttext.Append(" vide cheque # " + rcpt.Chq_No + " drawn on " + rcpt.Bnk_Nm);
                    // The cheque date is added only when UtilsDate.HasDate accepts it.
                    if (UtilsDate.HasDate(rcpt.Chq_Dt)) {
                        rcpttext.Append(" dated " + rcpt.Chq_Dt_Str);
                    }
                } else {
                    rcpttext.Append(" by Cash");
                }

                // Adjustments recorded against this receipt; with none, the whole amount is
                // acknowledged as an advance.
                AdjColl brac = adjMn[rcpt];
                
                if (brac.Count == 0) {
                    rcpttext.Append(" as Advance.");
                } else {
                    double _adtotal = 0;
                    double _rptotal = rcpt.Rcpt_Amt;
                    foreach (BylRcpt_Adj brp in brac) {
                        Bill_Mn bl = bills[brp];
                        double _bltotal = brp.BillsTotal;
                        double _tt_period = bl.Tot_Net;
                        // An adjustment smaller than the bill's Tot_Net reads as Part payment,
                        // otherwise Full. For example, 3000 adjusted against a bill with a net of
                        // 3000 prints Full.
                        rcpttext.Append(" as " +
                            ((_bltotal < _tt_period) ? "Part" : "Full") +
                            " payment against Bill # ");
                        // The bill serial is printed before the number, joined by a hyphen, only
                        // when it is not empty.
                        if (!brp.Bl_Srl.Equals("")) {
                            rcpttext.Append(brp.Bl_Srl + "-");
                        }
                        rcpttext.Append(brp.Bl_No + " Dated " + bl.Bl_Dt.ToString("dd/MM/yyyy")+ ",");
                        _adtotal = _adtotal + _bltotal;
                    }
                    // Each bill clause ends with a comma, and this drops the last one. At least
                    // one clause has been written here, since the count is non-zero.
                    rcpttext.Remove(rcpttext.Length - 1,1);
                    // The unapplied remainder is shown as an advance. For example, a receipt of
                    // 5000 with 3000 adjusted ends with and balance as Advance, while 5000 fully
                    // adjusted ends with a full stop.
                    if (_adtotal <_rptotal ) {
                        rcpttext.Append(" and balance as Advance.");
                    } else {
                        rcpttext.Append(".");
                    }
                }
                string[] _af = new string[1]{rcpttext.ToString()};
                _cells = _af;
                _row = AddRowToTable(_cells, _tabl);

                if (_chrgs + st + ec + tds > 0) {
                    AddRowToTable(_tabl, 1);
                    if (st > 0) {
                        string[] _ag = new string[1] {"Service Tax - "+st};
                        _cells = _ag;
                        _row = AddRowToTable(_cells, _tabl);
                    }

                    if (ec > 0) {
                        string[] _ag = new string[1] { "Education Cess - " + ec };
                        _cells = _ag;
                        _row = AddRowToTable(_cells, _tabl);
                    }

                    if (tds > 0) {
                        string[] _ag = new string[1] { "TDS Deducted - " + tds };
                        _cells = _ag;
                        _row = AddRowToTable(_cells, _tabl);
                    }

                    if (_chrgs > 0) {
                        string[] _ag = new string[1] {"Discount - "+_chrgs};
                        _cells = _ag;
                        _row = AddRowToTable(_cells, _tabl);
                    }
                }

                AddRowToTable(_tabl, 1);
                AddRowToTable(_tabl, 1);

                string[] _ah = new string[1] {"For "+ co.Co_Name};
                _cells = _ah;

                _row = AddRowToTable(_cells, _tabl);
                // The company signature is right-aligned and its first text run is set to the
                // heading style.
                _row[0].HAlign = RHAlignment.Right;
                _row[0].Para.Texts[0].TextStyle = RTextStyle.Heading;
    
                // Switches to four columns so the amount can sit in the 20-wide first column.
                _tabl.ConstructColumns(new int[] { 20, 0, 5, 10 },
                    new RHAlignment[] { 0, 0 , 0, 0 });

                _row = AddRowToTable(_tabl, 4);
                // FormatHelper.Num2Pic is called with 2, and the result is wrapped as Rs. amount
                // /-.
                string _amt = "Rs."+ FormatHelper.Num2Pic(rcpt.Rcpt_Amt, 2) + "/-";
                string[] _tot = new string[4]{_amt,
                    "", "",
                    ""};
                _cells = _tot;
                _row = AddRowToTable(_cells, _tabl);
                AddRowToTable(_tabl, 4);

                if (UtilsString.HasContent(co.Pan_No)) {
                    _cells = new string[4] { "Our PAN # " + co.Pan_No,
                    "", "", ""};

                    _row = AddRowToTable(_cells, _tabl, 0, 4);
                }
                // Cheque receipts get a reminder that they are valid subject to realisation.
                if (rcpt.Pay_Mode.Equals(2)) {
                    _cells = new string[4] { "Receipt is valid subject to realisation of cheque",
                        "", "", ""};

                    _row = AddRowToTable(_cells, _tabl, 0, 4);
                }
                if (UtilsString.HasContent(rcpt.Remarks)) {
                    _cells = new string[4] { rcpt.Remarks,
                        "", "",
                        ""};
                    _row = AddRowToTable(_cells, _tabl, 0, 4);
                }


                // If more receipt is to be printed
                if (i + 1 != mRepOptions.Rcpts.Length) {
                    if (!mRepOptions.HalfPage) {
                        report.AddPageBreak();
                    } else {
                        // Post-increment: the first gap (nooh 0) gives two blank paragraphs, and
                        // the second gap (nooh 1) gives a page break, which puts two receipts on
                        // each page.
                        if (nooh++ % 2 == 1) {
                            report.AddPageBreak();
                        } else {
                            report.AddPara();
                            report.AddPara();
                        }
                    }
                }
                // Borders are set after all rows of this receipt's table have been added.
                _tabl.Borders = RBorders.Lines;
            }
        }
        #endregion ========================================= Methods

    }
}
