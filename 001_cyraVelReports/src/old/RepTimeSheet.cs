/*
 * Prints a time sheet register for filtered sessions. DefineLogic writes a header with the firm
 * name and date range, then groups rows by user then file, or by file then user, according to
 * TSR_Order. Each grouping loops over every pair of keys and asks the session collection for that
 * pair within the date range. PryntSessions then adds a row for each session key and module with
 * at least a minute spent. A running minute count and a heading flag are passed by reference
 * across the inner loop, so each group gets at most one heading and one total line.
 */
using System;
using abstraction.reporting;
using cyraVel.Common;
using cyraVel.Library;

namespace cyraVel.Reports.old
{
    /// <summary>
    /// Time sheet register report of the sessions.
    /// </summary>
    class RepTimeSheet : iTaxRLogic
    {
        private iRow rr;
        private string[] rValues;
        /// <summary>
        /// Column widths and alignments used by both groupings: serial, name, module, date and
        /// time.
        /// </summary>
        int[] iKSz = { 4, 0, 25, 10, 7 };
        private RHAlignment[] lrc = { RHAlignment.Left, RHAlignment.Left, RHAlignment.Left, RHAlignment.Left, RHAlignment.Right };
        private RoSessionReg mRepOptions;
        private iClientInterface mClient;

        internal RepTimeSheet(RoSessionReg pOptions, iClientInterface pClient) : base(pOptions)
        {
            mRepOptions = pOptions;
            mClient = pClient;
        }

        public override void DefineLogic()
        {
            string title = "TIME SHEET REGISTER  : From " + mRepOptions.SsnFromDate_Str + " To " + mRepOptions.SsnToDate_Str;
            string firmName = mClient.DataManager.LoginInfo.License.FirmName;
            ConstructCommonHeader(firmName, title);
            // UserFile groups by user. Every other order value falls through to the file grouping.
            if (mRepOptions.TSR_Order == eFileUsrOrder.UserFile)
            {
                ConstructContent_Staff();
            }
            else
            {
                ConstructContent_File();
            }
        }

        #region PRIVATE_MEMBERS
        internal void ConstructContent_File()
        {
            int iTotHrs;
            bool bPryntHd;
            iTable rTbl = iTaxRLogic.ConstructDefinedTable(report, 90, iKSz, lrc);
            Rep_Hdg(rTbl);
            // A missing or empty file filter means every file in the session collection. The user
            // filter below works the same way.
            long[] fileKeys = mRepOptions.SsnOptions.mFilterFiles;
            if (fileKeys == null || fileKeys.Length == 0)
            {
                fileKeys = mRepOptions.SessnColl.AllFiles;
            }
            long[] userKeys = mRepOptions.SsnOptions.mFilterUsers;
            if (userKeys == null || userKeys.Length == 0)
            {
                userKeys = mRepOptions.SessnColl.AllUsers;
            }
            foreach (long lFileKey in fileKeys)
            {
                // Reset for each file, so the total and the heading cover all users' sessions for
                // that file.
                iTotHrs = 0; bPryntHd = false;
                foreach (long lUserKey in userKeys)
                {
                    SessionColl lSessnColl = mRepOptions.SessnColl[lUserKey, lFileKey
                        , mRepOptions.SsnOptions.mFilterFromDate
                        , mRepOptions.SsnOptions.mFilterToDate];
                    PryntSessions(ref iTotHrs, ref bPryntHd, rTbl, lSessnColl);
                } //// each user
                // A file with no session of a minute or more gets neither a heading nor a total
                // line.
                if (iTotHrs > 0)
                {
                    Print_TotLine(rTbl, iTotHrs);
                }
            } //// each file
        }

        internal void ConstructContent_Staff()
        {
            int iTotHrs;
            bool bPryntHd;
            iTable rTbl = iTaxRLogic.ConstructDefinedTable(report, 90, iKSz, lrc);
            Rep_Hdg(rTbl);
            long[] fileKeys = mRepOptions.SsnOptions.mFilterFiles;
            if (fileKeys == null || fileKeys.Length == 0)
            {
                fileKeys = mRepOptions.SessnColl.AllFiles;
            }
            long[] userKeys = mRepOptions.SsnOptions.mFilterUsers;
            if (userKeys == null || userKeys.Length == 0)
            {
                userKeys = mRepOptions.SessnColl.AllUsers;
            }
            foreach (long lUserKey in userKeys)
            {
                // Reset for each user, so the total and the heading cover that user's sessions
                // across all files.
                iTotHrs = 0; bPryntHd = false;
                foreach (long lFileKey in fileKeys)
                {
                    SessionColl lSessnColl = mRepOptions.SessnColl[lUserKey, lFileKey
                        , mRepOptions.SsnOptions.mFilterFromDate
                        , mRepOptions.SsnOptions.mFilterToDate];
                    PryntSessions(ref iTotHrs, ref bPryntHd, rTbl, lSessnColl);
                } //// each file
                if (iTotHrs > 0)
                {
                    Print_TotLine(rTbl, iTotHrs);
                }
            } //// each user
        }

        private void PryntSessions(ref int iTotHrs, ref bool bPryntHd, iTable iTbl, SessionColl lSubSsnColl)
        {
            string sFileName, sUsrName, sDate, sHrs;
            int iSwarnNo = 1;
            Session ss;
            // Names come from the first session in this user-file slice. An empty slice leaves
            // them blank, and the loops below then add nothing.
            if (lSubSsnColl.Count > 0)
            {
                ss = lSubSsnColl[0]; 
                sUsrName = ss.Staff_Nm;
                sFileName = ss.Cust_Nm;
            }
            else
            {
                sUsrName = sFileName = string.Empty;
            }
            long[] ssnKeys = lSubSsnColl.SessionKeys;
            foreach(long ssnKey in ssnKeys)
            {
                // Splits the slice by session key and then by module, so one row is printed for
                // each key-module pair. The key is read as a tick count for the date column.
                SessionColl lCurSsnCollw = lSubSsnColl.FilterBySessionKey(ssnKey);
                string[] modules = lCurSsnCollw.AllModules;
                foreach(string sModule in modules)
                {
                    SessionColl lCurSsnColl = lCurSsnCollw.FilterByModule(sModule);
                    string sModName = lCurSsnColl[0].ModuleStr;
                    TimeSpan lTs = lCurSsnColl.TimeSpent;
                    sDate = new DateTime(ssnKey).ToString("dd/MM/yyyy");
                    // Pairs under one whole minute are skipped and do not trigger the group
                    // heading.
                    if ((int)lTs.TotalMinutes > 0)
                    {
                        if (!bPryntHd)
                        {
                            // For FileUser, the heading names the file's client and the rows name
                            // the user. Otherwise the heading names the user and the rows name the
                            // client.
                            string sHd = mRepOptions.TSR_Order == eFileUsrOrder.FileUser ? sFileName : sUsrName;
                            rValues = new string[] { sHd, "", "", "", "" };
                            rr = AddRowToTable(rValues, iTbl, 0, 4);
                            if (UtilsString.HasContent(sHd))
                            {
                                (rr[0].Para.Texts[0]).SetUnderlineProperties(RUnderlineStyle.Dash);
                            }
                            bPryntHd = true;
                        }
                        // Splits the minutes into hours and minutes: 135 minutes gives 2 and 15,
                        // shown as "  2:15". iTotHrs collects minutes, not hours.
                        int iHrs = (int)lTs.TotalMinutes / 60;
                        int iMins = (int)lTs.TotalMinutes - ((int)lTs.TotalMinutes / 60 * 60);
                        iTotHrs += (int)lTs.TotalMinutes;
                        sHrs = iHrs.ToString().PadLeft(3) + ":" + iMins.ToString().PadLeft(2, '0');
                        // The serial restarts at 1 for each user-file slice, because iSwarnNo is
                        // local to this call.
                        rValues = new string[] { "" + (iSwarnNo++), 
                            mRepOptions.TSR_Order == eFileUsrOrder.FileUser ? sUsrName : sFileName
                            , sModName, sDate, sHrs 
                        };
                        rr = AddRowToTable(rValues, iTbl);
                        rr[1].Para.SetIndent(RIndent.Left, 3);
                        rr[2].Para.SetIndent(RIndent.Left, 3);
                    } //// if
                } //// module
            } //// ssns
        }

        private void Print_TotLine(iTable iTbl, int pHours)
        {
            // pHours is a minute count. For example, 1500 minutes gives 25 hours and 0 minutes,
            // printed as " 25:00".
            int iHrs = pHours / 60;
            int iMins = (int)(pHours - (pHours / 60 * 60));
            string sHrs = iHrs.ToString().PadLeft(3) + ":" + iMins.ToString().PadLeft(2, '0');
            rValues = new string[] { "", "T o t a l   T i m e -->", "", "", sHrs };
            rr = AddRowToTable(rValues, iTbl);
            rr[4].TotalCell = RTotals.FooterTotalRow;
        }

        private void Rep_Hdg(iTable iTbl)
        {
            iTbl.TextSize = RTextSize.Regular;
            rValues = new string[] { "Srl", "User's Name", "Module", "Date", "Hours" };
            // Only UserFile relabels the name column, matching rows that then list clients.
            if (mRepOptions.TSR_Order == eFileUsrOrder.UserFile)
            {
                rValues[1] = "Client's Name";
            }
            rr = AddRowToTable(rValues, iTbl);
            // The first and last cells are overwritten after the row is added, so they read No.
            // and Devoted instead of Srl and Hours.
            rr[0].Text = "No.";
            rr[4].Text = "Devoted";
            rr.Borders = RBorders.ColumnsTopDown | RBorders.RowsTopDown;
        }

        #endregion
    }
}
