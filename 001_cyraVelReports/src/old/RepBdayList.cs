/*
 * Builds a birthday listing report. DefineLogic writes a common header with the firm name, then
 * fills one bordered table with a caption row and one numbered row per qualifying client from the
 * options' group helper, closing with a separator row.
 */
using System;
using System.Collections.Generic;
using abstraction.reporting;
using cyraVel.Common;
using cyraVel.Library;

namespace cyraVel.Reports.old
{
    internal class RepBdayList : iTaxRLogic
    {
        #region Local Declarations

        private iRow rr;
        private String[] rValues;
        /// <summary>
        /// One entry per column, in the same order as the six header captions and the six
        /// alignments below.
        /// </summary>
        private int[] iKSz = { 4, 7, 6, 0, 10, 15 };

        /* Array of column alignments */
        private RHAlignment[] lrc = { RHAlignment.Center, RHAlignment.Left, RHAlignment.Left, RHAlignment.Left, RHAlignment.Left, RHAlignment.Left };

        /* Create Local Options for Report */
        private RoBDayList mRepOptions;
        private iClientInterface mClient;
        #endregion

        #region Constructor

        internal RepBdayList(RoBDayList pOptions, iClientInterface pClient)
            : base(pOptions)
        {
            mRepOptions = pOptions;
            mClient = pClient;
        }

        #endregion

        public override void DefineLogic()
        {
            /* Construct header area */
            ConstructCommonHeader(mClient.DataManager.LoginInfo.License.FirmName, new String[] { "BIRTHDAY LISTING" });
            ConstructContent();
        }

        internal void ConstructContent()
        {
            /* Create and fill Client report content */
            iTable tbl = ConstructDefinedTable(report, Report.TblDefaultWidth, iKSz, lrc);
            RepBdayList rx = this;
            rx.rValues = new String[] { "Srl", "File #.", "Group", "Client's Name", "Birth Date", "Cell Number" };
            rr = rx.AddRowToTable(rValues, tbl);
            rr.Borders = RBorders.Left | RBorders.Right | RBorders.Top | RBorders.Bottom;
            // Serial numbers advance only when a row is written, so skipped clients leave no gaps:
            // with three clients and the second skipped, the rows read 1 and 2.
            int ini = 1;
            Dictionary<long, Mst_Cly_Group> Groups = mRepOptions.ClientGroupHelper.DicGroups;
            ClientColl clyc = new ClientColl(mRepOptions.ClientGroupHelper.Clients);
            Mst_Cly_Group dm = null;
            Mst_Cly_Prsnl dg = null;
            String dmCode;
            foreach (Mst_Cly_Off co in clyc)
            {
                if (co.Status != "I") continue;
                // The Client option applies no month test, so every client passing the status
                // check is listed; any option other than Client or Employee skips every client.
                if (mRepOptions.BL_For == eMisBDayOptn.Client)
                {

                  
                }
                else if (mRepOptions.BL_For == eMisBDayOptn.Employee)
                {
                    if (co.Dt_Brth_Inco.Month != mRepOptions.DateFrom.Month) continue;
                }
                else continue;
                dg = mRepOptions.GetClyPrsnl(co.Cust_Id);
                // When the group id is missing from the dictionary, dm is left null and the group
                // column is written empty.
                Groups.TryGetValue(co.Grp_Id, out dm);
                dmCode = (dm != null) ? dm.Grp_Code : String.Empty;
                rx = this;
                rx.rValues = new String[] { (ini++).ToString(), co.Cust_Cd, dmCode ,co.Cust_Nm  , UtilsDate.ValidStringDate(co.Dt_Brth_Inco_Str), dg.Mobile };
                rr = rx.AddRowToTable(rValues, tbl);
        
            }
            // Reshapes the table to a single column so the closing row spans its width and holds a
            // line of '=' characters.
            tbl.ConstructColumns(new int[1], new RHAlignment[1]);

            rr = AddRowToTable(tbl, 1);
            rr[0].SetLineSepMode('=');
        }
    }
}
