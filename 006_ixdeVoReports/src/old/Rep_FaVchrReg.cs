/*
 * Builds a voucher register report. DefineLogic writes a header with the organisation name and
 * either the date range or the voucher number range, then calls ConstructContent. ConstructContent
 * adds a heading row through VR_Hdg, then one row for each transaction line of each voucher, with
 * vouchers sorted by date and lines sorted by debit or credit, and ends with a grand total row.
 * The fields rr and rValues are reused as scratch space for whichever row is being added.
 */
using System;



using System.Windows.Forms;

using cyraVel.Common;

using cyraVel.Reports;
using cyraVel.Reports.old;

using cyraVel.Library;

using ixdeVo.Library;

using abstraction.reporting;


namespace ixdeVo.Reports.old
{
    internal class Rep_FaVchrReg : iTaxRLogic
    {
        private iRow rr;
        private String[] rValues;
        private Int32[] iKSz;
        private RHAlignment[] lrc;
        private RoVchrReg mRepOptions;

        internal Rep_FaVchrReg(RoVchrReg pOptions)
            : base(pOptions)
        {
            // Widths and alignments follow the five columns: voucher number, date, particulars,
            // debit and credit. Only the two amount columns are set to right alignment; the others
            // keep the enum's default value.
            iKSz = new Int32[] { 4, 10, 00, 15, 15 };
            lrc = new RHAlignment[5];
            lrc[3] = RHAlignment.Right;
            lrc[4] = RHAlignment.Right;

            mRepOptions = pOptions;

        }

        public override void DefineLogic()
        {
            String vrRnge = string.Empty;

            String Org = mRepOptions.FaHelper.FaClyMisc.Co_Name;
            // If the company name has no content, the office's full name is used instead.
            Org = (Org.HasContent()) ? Org : mRepOptions.ClyOffInfo.FullName;

            // The range line matches the sort choice: date order shows the period, and any other
            // order shows the voucher number range.
            if (mRepOptions.VR_Order == eVchrOrder.VchrDt)
                vrRnge = "[For the Period : " + mRepOptions.DateFrom.ToString("dd/MM/yyyy") + " To " + mRepOptions.DateTo.ToString("dd/MM/yyyy") + "]";
            else
                vrRnge = "[ Voucher # From : " + mRepOptions.VR_VNoFrom + " To " + mRepOptions.VR_VNoTo + " ]";

            base.ConstructCommonHeader(Org, new String[] { "V o u c h e r    R e g i s t e r", vrRnge });
            ConstructContent();
        }

        internal void ConstructContent()
        {
            Int32 sr;
            String sAccName, sNotes, VrDate;
            Double am1, am2;
            Double trDbTotal = 0.00;
            Double trCrTotal = 0.00;

            Fa_Cly_Acc oacc = null;

            iTable tblData = ConstructDefinedTable(report, 90, iKSz, lrc);


            VR_Hdg(tblData);

            FaClyTransColl ColMns = mRepOptions.FaHelper.FaClyTransColl;
            ColMns.SortByDate();

            foreach (Fa_Cly_Tran_Mn mn in ColMns)
            {
                var VrNo = mn.Vchr_No.ToString();
                VrDate = mn.Vchr_Date_Str;
                // sr counts lines within one voucher. It restarts at 1, so only a voucher's first
                // line shows its number and date.
                sr = 1;

                FaClyTransOthrColl ColOths = new FaClyTransOthrColl(mn.OtherItems);
                ColOths.SortByDrCr();

                foreach (Fa_Cly_Tran_Othr oth in ColOths)
                {
                    oacc = mRepOptions.FaHelper.DicAccounts[oth.Acc_Code];
                    sAccName = oacc.Acc_Name;

                    if (sr > 1)
                    {
                        VrNo = "";
                        VrDate = "";
                    }

                    // Dr_Cr 0 puts the amount in the debit column and 1 puts it in the credit
                    // column. For example, 500 with Dr_Cr 1 gives am1 0 and am2 500. Any other
                    // value adds nothing to either total.
                    am1 = (oth.Dr_Cr == 0) ? oth.Amount : 0;
                    am2 = (oth.Dr_Cr == 1) ? oth.Amount : 0;

                    trDbTotal += am1;
                    trCrTotal += am2;

                    // Zero amounts print blank, so each line shows only its own side.
                    rValues = new String[] { VrNo, VrDate, sAccName,
                                FormatHelper.Num2Pic(am1, 2, 2,eZeroStyle.Blank),
                                FormatHelper.Num2Pic(am2, 2, 2,eZeroStyle.Blank)};

                    rr = AddRowToTable(rValues, tblData);

                    // Account notes get their own row below, wrapped in parentheses and indented
                    // in the particulars column.
                    if (FormatHelper.hasContent(oth.Acc_Notes))
                    {
                        sNotes = "(" + oth.Acc_Notes + ")";
                        rValues = new String[] { "", "", sNotes, "", "" };
                        rr = AddRowToTable(rValues, tblData);
                        rr[2].Para.SetIndent(RIndent.Left, 2);
                    }

                    sr++;
                }

            }

            // Debit and credit totals cover every line of every voucher and are marked for total
            // display.
            rValues = new String[] { "", "", "", FormatHelper.Num2Pic(trDbTotal, 2, 2), FormatHelper.Num2Pic(trCrTotal, 2, 2) };
            rr = AddRowToTable(rValues, tblData);
            rr[3].TotalCell = RTotals.Display;
            rr[4].TotalCell = RTotals.Display;

        }

        private void VR_Hdg(iTable iTbl)
        {
            rValues = new String[] { "Vr.#", "Vchr. Date", "P a r t i c u l a r s", "Amount (Debit)", "Amount (Credit)" };
            rr = AddRowToTable(rValues, iTbl);
            rr.Borders = RBorders.Top | RBorders.Left | RBorders.Right;

        }

    }


}
