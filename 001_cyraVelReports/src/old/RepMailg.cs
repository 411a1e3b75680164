/*
 * Builds one letter per client in the mailing options and appends all of them to the shared
 * report. Each letter has a letterhead or blank pad lines, a table with the date and the client's
 * address, an optional underlined subject, the body text and any matching server files.
 * DefineLogic only delegates to constructMails, which walks ClientsColl in order and calls
 * PutAddrsInCell for the address cell.
 */
using System;
using System.Linq;
using System.IO;
using cyraVel;
using cyraVel.Library;
using cyraVel.Common;
using abstraction.reporting;


namespace cyraVel.Reports.old
{
    class RepMailg : iTaxRLogic
    {
        RoMailing mRepoOptions;
        /// <summary>
        /// rr and rValues are scratch holders reused for every row added; each AddRowToTable call
        /// overwrites them.
        /// </summary>
        iRow rr;
        string[] rValues;

        internal RepMailg(RoMailing pOptions)
            : base(pOptions)
        {
            mRepoOptions = pOptions;
        }

        public override void DefineLogic()
        {
            constructMails();
        }

        void constructMails()
        {
            // Starts at -1 so the first increment gives 0, keeping bCount equal to the current
            // client's position in ClientsColl.
            int bCount=-1;
            foreach (Mst_Cly_Off iCurrRecp in mRepoOptions.ClientsColl)
            {
                bCount++;

                iTable iTbl = ConstructDefinedTable(report,
                    76,
                    new int[] {13,22,0,10},
                    new RHAlignment[] {RHAlignment.Unknown,RHAlignment.Unknown,
                    RHAlignment.Right,RHAlignment.Right});

                // A pad line count of zero prints the letterhead from the profession parameter and
                // the login licence; any other count leaves that many empty paragraphs in place of
                // a letterhead.
                if (mRepoOptions.MLG_LetterPadLines == 0)
                {
                    CoLetterHead(
                        mRepoOptions.UserParams.GetValueByPFixCd("UpFi_Profession"),
                        mRepoOptions.ClientInterface.DataManager.LoginInfo.License);
                }
                else if (mRepoOptions.MLG_LetterPadLines != 0)
                {
                    for (int i = 0; i < mRepoOptions.MLG_LetterPadLines; i++)
                    {
                        report.AddPara();
                    }
                }

                iTbl = ConstructDefinedTable(report, 76, new int[] { 0, 14 },
                    new RHAlignment[] { RHAlignment.Unknown, RHAlignment.Right });

                // The right-aligned second column puts the mail date at the right edge of the
                // "To," row.
                rValues = new string[] { "To,", mRepoOptions.MLG_MailDate_Str };
                rr = AddRowToTable(rValues, iTbl);
                rr[1].HAlign = abstraction.reporting.RHAlignment.Right;
                
                rValues = new string[] { "", "" };
                rr = AddRowToTable(rValues, iTbl);
                PutAddrsInCell(rr[0], iCurrRecp);
                AddRowToTable(iTbl,2);

                AddRowToTable(iTbl,2);

                //' Add the Subject String
                if(mRepoOptions.Subject.HasContent())
                {
                    rValues = new string[] { "Sub : " + mRepoOptions.Subject, "" };
                    rr = AddRowToTable(rValues, iTbl);
                    rr[0].Para.SetIndent(RIndent.TabOnly, 5);
                    rr[0].Para.Texts[0].SetUnderlineProperties(RUnderlineStyle.Single, '-');
                    AddRowToTable(iTbl,2);
                }

                //' Add the Body Text
                report.AddPara(FormatHelper.ArrayOfLines(mRepoOptions.Body));
                
                // Only files whose lowercased extension equals the value from ExtensionByFormat
                // are included; FileInfo.Extension carries its leading dot, so the two must match
                // in that form. Each matching file is fetched from the server by name and starts
                // on a new page.
                if (mRepoOptions.ServerFiles.Length > 0)
                {
                    string lFormat = mRepoOptions.ExtensionByFormat();

                    foreach (FileInfo file in mRepoOptions.ServerFiles)
                    {
                        try
                        {
                            if (file.Extension.ToLower().Equals(lFormat))
                            {
                                FileInfo fl= mRepoOptions.ClientInterface.DataManager.
                                    GetFileFromServer(file.Name);

                                report.AddPageBreak();                         //'Add the Document
                                report.AddFile(fl);
                            }
                        }
                        catch
                        { }

                    }
                }
                
                // Page breaks go only between letters: with three clients, breaks follow indices 0
                // and 1 but not 2, so the report does not end on an empty page.
                if (bCount != mRepoOptions.ClientsColl.Count - 1)
                {
                    report.AddPageBreak();
                }
            }

        }

        void PutAddrsInCell(iCell cll, Mst_Cly_Off pCurrRecp)
        {
            string lAddr = string.Empty;
            int lCorr = pCurrRecp.ClyPersonal.Corr_Addrs;

            cll.Text = pCurrRecp.Cust_Nm;
            cll.Para.Texts[0].TextStyle = RTextStyle.Bold;
            // A Corr_Addrs value of 2 selects the residential address and pin; every other value
            // falls to the office address and pin, joined to it by a space.
            switch (lCorr)
            {
                case 2:
                    lAddr = pCurrRecp.ClyPersonal.Res_Addrs + " " +
                        pCurrRecp.ClyPersonal.Res_Pin;
                    break;
                default:
                    lAddr = pCurrRecp.Off_Addrs + " " +
                        pCurrRecp.Off_Pin;
                    break;
            }
            cll.Text = lAddr;
        }





    }
}
