/*
 * Lays out one printed bill per entry of the options' Bills array, building each on a single table
 * whose columns are redefined as it moves from the header, to the salutation and bill heading, to
 * the item lines, to the signature block. For each bill it looks up the billing company and
 * client, then prints numbered item lines, prior dues from GetBillDues when enabled, tax and cess
 * lines, padding rows on full-page output, and the net amount in words and figures. GetBillDues
 * runs two SQL sums through the billing client's data manager. Between bills it inserts a page
 * break, or, in half-page mode, places two bills on each page.
 */
using System;
using sellaVex.Library;
using cyraVel.Library;
using cyraVel.Common;
using cyraVel.Reports.old;
using abstraction.reporting;
using abstraction.tattva;
using System.Data;

namespace sellaVex.Reports.old
{
    internal class RepBilling : iTaxRLogic
    {
        private RoBill mRepOptions;
        private bool mbPryntFileNo;

        internal RepBilling(RoBill pOptions)
            : base(pOptions)
        {
            this.mRepOptions = pOptions;
            // The file number replaces the bill date in the header only when the user parameter
            // UpBl_FileNo is exactly "Y"; any other value prints the date.
            this.mbPryntFileNo = this.mRepOptions.UserParams["UpBl_FileNo"].U_Value.Equals("Y");
        }

        public override void DefineLogic()
        {
            this.constructContent();
        }

        private void constructContent()
        {
            int[] columnLengths = new int[] { 1, 3, 0, 15 };
            RHAlignment[] columnAlignments = new RHAlignment[] { RHAlignment.alignNone, RHAlignment.alignNone, RHAlignment.alignNone, RHAlignment.alignLeft };
            iRow r;
            string[] rValues;
            // Counts bills laid out in half-page mode; its parity decides whether a page break
            // follows a bill.
            int i = 0;

            for (int j = 0; j < this.mRepOptions.Bills.Length; j++) 
            {
            string sStr;
            Bill_Mn bill = this.mRepOptions.Bills[j];
            iTable b = null;
            // Company counter of the bill selects the billing company, whose prefix, suffix,
            // heading, PAN and signature appear on the bill.
            Mst_Byl_Co byl = this.mRepOptions.BylCoCol[bill.Co_Ctr];

            // With letter-pad lines set, blank paragraphs reserve space at the top and the company
            // letterhead below is not printed; with zero, the letterhead is printed instead.
            if (this.mRepOptions.LetterPadLines != 0)
                for (int h = 0; h < this.mRepOptions.LetterPadLines; h++)
                    base.report.AddPara();

            //	three columns Table for Header, To and DesignateContent.
            b = ConstructDefinedTable(this.report, 76, new int[] { 10, 15, 0 }, new RHAlignment[] { RHAlignment.alignNone, RHAlignment.alignNone, RHAlignment.alignNone });

            if (this.mRepOptions.LetterPadLines == 0)
                CoLetterHead(byl, b);

            rValues = new string[] { "", "B  I  L  L", "" };
            r = AddRowToTable(rValues, b, 0, 3);
            r[1].HAlign = RHAlignment.alignCenter;
            r.TextStyle = RTextStyle.T6;

            Mst_Cly_Off mClient = this.mRepOptions.Clients[bill.Cust_Id];
            // Bill number is prefix + serial + suffix, e.g. "A/" + 125 + "/X" gives "A/125/X", and
            // BillYrPrint appends "/" plus the short financial year.
            string sBillNo = byl.Prefix + bill.Srl_BillNo + byl.Sufix;
            string fullBillStr = sBillNo + ((this.mRepOptions.BillYrPrint) ? "/" + bill.Bl_ShortFinYr : "");
            rValues = new string[] { "Bill #", fullBillStr, "To," };
            r = AddRowToTable(rValues, b);
            r[1].Para.Texts[0].TextStyle = RTextStyle.T6;
            // Each assignment to a cell's Text appears to add a line; the first clears nothing
            // visible and the second writes the caption under "Bill #".
            r[0].Text = ""; r[0].Text = "Bill Date";
            if (this.mbPryntFileNo)
            {
                r[0].Text = ""; r[0].Text = "File #";
            }
            r[1].Text = ""; r[1].Text = bill.Bl_Dt_Str;
            if (this.mbPryntFileNo)
            {
                // With file numbers on, the client's Cust_Cd is written under the bill number in
                // place of the bill date.
                r[1].Text = ""; r[1].Text = mClient.Cust_Cd;
            }
            string custAdd = mClient.Bill_Addrs;
            string custPin = mClient.Bill_Pin;

            // Without a billing address, the personal record supplies the residential address,
            // city and state name, but only when its Corr_Addrs is 2; otherwise the address and
            // pin stay as read.
            if (!UtilsString.HasContent(custAdd))
            {
                Mst_Cly_Prsnl prsn = this.mRepOptions.GetClyPrsnl(mClient.Cust_Id);
                if (prsn.Corr_Addrs == 2)
                {
                    sStr = States.GetName(mClient.ClyPersonal.Res_State, true);

                    custAdd = prsn.Res_Addrs + " " + prsn.Res_City + " " + sStr;
                    custPin = prsn.Res_Pin;
                }
            }

            r[2].Text = mClient.FullName;
            // Texts[1] is the client's name line, coming after the "To," text placed when the row
            // was added.
            r[2].Para.Texts[1].TextStyle = RTextStyle.T6;
            r[2].Text = custAdd;
            r[2].Text = custPin;

            r.Borders = RBorders.Right | RBorders.Top | RBorders.Left | RBorders.Bottom | RBorders.InsideVertical;

            // Redefines the table as one column so the salutation and bill heading span the full
            // width.
            b.ConstructColumns(new int[] { 0 }, new RHAlignment[] { RHAlignment.alignNone });

            r = AddRowToTable(b, 1);
            rValues = new string[] { "Dear Sirs," };
            r = AddRowToTable(rValues, b);
            r = AddRowToTable(b, 1);

            rValues = new string[] { byl.Byl_Head };
            r = AddRowToTable(rValues, b);
            r.Borders = RBorders.Top;

            b.Borders = RBorders.Right | RBorders.Top | RBorders.Bottom;
            // Switches to the four item columns: service-tax marker, serial, description and
            // amount.
            b.ConstructColumns(columnLengths, columnAlignments);
            b.Borders = RBorders.Right | RBorders.Top | RBorders.Left | RBorders.Bottom | RBorders.InsideVertical;

            Bill_Othr[] oOthrs = bill.OtherItems;
            int iSrl = 1;

            foreach (Bill_Othr oth in oOthrs)
            {

                // On full-page bills each item is preceded by a spacer row; half-page bills omit
                // it to save height.
                if (!this.mRepOptions.HalfPage)
                    r = AddRowToTable(b, 4);

                // Items with Bl_STx_Yn of 2 carry "*", tying them to the service-tax footnote
                // printed later.
                sStr = oth.Bl_STx_Yn == 2 ? "*" : "";

                // Items with zero or negative amounts are not printed and do not take a serial
                // number, so numbering stays consecutive.
                if (oth.Bl_Amt > 0)
                {
                    rValues = new string[] { sStr, (iSrl++) + ".", oth.Bl_Desc, FormatHelper.Num2Pic(oth.Bl_Amt, 4) };
                    r = AddRowToTable(rValues, b);
                }
            }

            double dSrvcTx = bill.ServiceTax;
            double dEducationCess = bill.EducCess;
            double dEducationCess2 = bill.EducCessHghr;
            double dBillDues = 0;

            // Prior dues are printed only when the BillDues option is on and the computed balance
            // is positive.
            if (this.mRepOptions.BillDues == true)
            {
                dBillDues = this.GetBillDues(bill.Cust_Id, bill.Bl_Dt, bill.Co_Ctr);
                if (dBillDues > 0)
                {
                    r = AddRowToTable(b, 4);
                    sStr = "**  DUES AS ON " + bill.Bl_Dt_Str + " : Rs." + FormatHelper.Num2Pic(dBillDues, 2) + "/=";
                    rValues = new string[] { "", "", sStr, "" };
                    r = AddRowToTable(rValues, b);
                }
            }

            // Each tax line appears only when its amount is positive; the service tax line also
            // gets a spacer row above it.
            if (dSrvcTx > 0)
            {
                r = AddRowToTable(b, 4);
                rValues = new string[] { "", "", "Service Tax @ " + bill.STx_Pc + "%", FormatHelper.Num2Pic(dSrvcTx, 2) };
                r = AddRowToTable(rValues, b);
            }
            if (dEducationCess > 0)
            {
                rValues = new string[] { "", "", "Education Cess Tax @ " + bill.EduCs_Pc + "%", FormatHelper.Num2Pic(dEducationCess, 2) };
                r = AddRowToTable(rValues, b);
            }
            if (dEducationCess2 > 0)
            {
                rValues = new string[] { "", "", "S & H Education Cess Tax @ " + bill.EduCs_Pc2 + "%", FormatHelper.Num2Pic(dEducationCess2, 2) };
                r = AddRowToTable(rValues, b);
            }

            if (!this.mRepOptions.HalfPage)
            {
                // Pads the item area to a roughly fixed height: (12 − item count) × 2 rows, minus
                // 8 with dues or 6 without. For example, 5 items and no dues give 14 − 6 = 8 blank
                // rows; 9 or more items give none. The count uses every OtherItems entry,
                // including those skipped for a non-positive amount.
                int iLinesToBeAdded = (12 - oOthrs.Length) * 2;
                iLinesToBeAdded -= dBillDues > 0 ? 8 : 6;

                for (; iLinesToBeAdded > 0; iLinesToBeAdded--)
                    r = AddRowToTable(b, 4);
            }

            if (dSrvcTx > 0)
            {
                rValues = new string[] { "*", "", "Professional Services Eligible for SERVICE TAX", "" };
                r = AddRowToTable(rValues, b);
            }

            double iTotalNet = bill.Tot_Net;
            // The net total is written in words using Indian numbering and also in figures, and
            // the figure cell is marked as the net total.
            sStr = "Rupees " + NumberInWordsChlln.Figures2WordsIndian(iTotalNet) + " Only";
            rValues = new string[] { "", "", sStr, FormatHelper.Num2Pic(iTotalNet, 2) };
            r = AddRowToTable(rValues, b, 0, 2);
            r[3].TotalCell = RTotals.tNetTotal;
            r.Borders = RBorders.Right | RBorders.Top | RBorders.Left | RBorders.Bottom | RBorders.InsideVertical;

            string sPAN = UtilsString.HasContent(byl.Pan_No) ? "PAN # " + byl.Pan_No : "";
            string sSTR = UtilsString.HasContent(byl.Srvc_Tax_No) ? "STR # " + byl.Srvc_Tax_No : "";
            // Final layout of two columns: notes, PAN and service tax number on the left, company
            // name and signatory heading on the right.
            b.ConstructColumns(new int[] { 35, 0 }, new RHAlignment[] { RHAlignment.alignNone, RHAlignment.alignLeft });
            rValues = new string[] { "E. & O. E.", "For " + byl.Co_Name };
            r = AddRowToTable(rValues, b);
            r[1].Para.Texts[0].TextStyle = RTextStyle.T6;
            r[0].Text = ""; r[1].Text = "";
            r[0].Text = sPAN; r[1].Text = "";
            r[0].Text = ""; r[1].Text = "";
            r[0].Text = sSTR; r[1].Text = "(" + byl.Sign_Head + ")";

            r.Borders = RBorders.Right | RBorders.Top | RBorders.Left | RBorders.Bottom;

            // Nothing is added after the last bill. Otherwise full-page mode always breaks the
            // page; half-page mode breaks after every second bill (i is 1, 3, …) and puts two
            // blank paragraphs after the first of each pair.
            if (j + 1 != this.mRepOptions.Bills.Length)
            {
                if (!this.mRepOptions.HalfPage)
                    this.report.AddPageBreak();
                else
                {
                    if (i++ % 2 == 1)
                        this.report.AddPageBreak();
                    else
                    {
                        this.report.AddPara();
                        this.report.AddPara();
                    }
                }
            }
            }
        }

        /// <summary>
        /// Returns the client's outstanding balance before the bill date for the same company:
        /// billed amounts minus receipts, both strictly earlier than the bill date, so same-day
        /// bills and receipts are excluded. For example, bills totalling 5000 and receipts of 3500
        /// give 1500.
        /// </summary>
        private double GetBillDues(long pCustId, DateTime dtBylDt, long pCoCtr)
        {
            double dBilAmt = 0;
            double dRcptAmt = 0;

            // Each bill counts Tot_Bl plus Tot_STx × STx_Pc/100 plus Tot_EduCs × EduCs_Pc/100,
            // with nulls taken as 0; for example, 1000 billed with 1000 taxable at 10% counts as
            // 1100.
            string sqlBillAmt = "select cast(sum(ifnull(Tot_Bl, 0) + (ifnull(Tot_STx, 0) * (ifnull(STx_Pc, 0)/100)) + (ifnull(Tot_EduCs, 0) * (ifnull(EduCs_Pc, 0)/100))) as decimal) BillAmt  ";
            string sqlRcptAmt = "select sum(ifnull(Rcpt_Amt, 0)) RcptAmt ";
            sqlBillAmt += "from csbilling.Bill_Mn ";
            sqlRcptAmt += "from csbilling.Rcpt_Mn ";
            sqlBillAmt += "where Cust_Id = '" + pCustId + "' and Co_Ctr = " + pCoCtr + " and Bl_Dt < " + dtBylDt.convertForQuerySql();
            sqlRcptAmt += "where Cust_Id = '" + pCustId + "' and Co_Ctr = " + pCoCtr + " and Rcpt_Dt < " + dtBylDt.convertForQuerySql();

            try
            {
                DataTable dtBillAmt = this.mRepOptions.BillClient.DataMgr.ExecuteSelect(sqlBillAmt);
                foreach (DataRow dr in dtBillAmt.Rows)
                    dBilAmt += dr["BillAmt"].GiveDbl();
            }
            catch (Exception e)
            {
                this.report.AddPara(Utilities.ExceptionInfo(e));
                dBilAmt = 0;
            }
            try
            {
                DataTable dtRcptAmt = this.mRepOptions.BillClient.DataMgr.ExecuteSelect(sqlRcptAmt);
                foreach (DataRow dr in dtRcptAmt.Rows)
                    dRcptAmt += dr["RcptAmt"].GiveDbl();
            }
            catch (Exception e)
            {
                this.report.AddPara(Utilities.ExceptionInfo(e));
                dRcptAmt = 0;
            }

            return dBilAmt - dRcptAmt;
        }

    }
}
