using System;
using System.Collections.Generic;
using abstraction.reporting;
using cyraVel.Library;
namespace cyraVel.Reports.old
{
    /// <summary>
    /// Generates client category listing report.
    /// </summary>
    /// <references>
    ///     <add type = "Type" value="cyraVel.Reports.old.iTaxRLogic" />
    /// </references>
    internal class RepCatgryList : iTaxRLogic
    {
        //  iRow to be used for adding rows to table
        private iRow rr;

        //  string array for row header
        private string[] rValues;

        private RoCatgryList mRepOptions;
        private iClientInterface mClient;

        /// <summary>
        /// One width per column, in the same order as lrc and the heading row; all three must keep
        /// five entries.
        /// </summary>
        private int[] iKSz = new int[] { 4, 7, 0, 6, 35 };

        private RHAlignment[] lrc = new RHAlignment[] {
            RHAlignment.Centre, RHAlignment.Left, RHAlignment.Left, RHAlignment.Left,
            RHAlignment.Left };


        /// <summary>
        /// Initializes a new instance of the <see cref="RepCatgryList"/> class.
        /// </summary>
        /// <param name="pOptions">report options</param>
        /// <param name="pClient">client interface to the schema</param>
        internal RepCatgryList(RoCatgryList pOptions, iClientInterface pClient) : base(pOptions)
        {
            mRepOptions = pOptions;
            mClient = pClient;
        }

        /// <summary>
        /// This method is called by the base class to build the report.
        /// </summary>
        public override void DefineLogic()
        {

            //  if categories not found, return without doing anything
            if (mRepOptions.ClyCatgrys.Length <= 0)
                return;

            // The firm name from the login licence heads the listing.
            string header = mClient.DataManager.LoginInfo.License.FirmName;
            ConstructCommonHeader(header, new string[] { "CATEGORY LISTING" });

            ConstructContent();
        }

        /// <summary>
        /// A group heading row is added each time Grp_Id differs from the previous category, so one
        /// group's rows share a heading only when the sort keeps them adjacent.
        /// </summary>
        internal void ConstructContent()
        {
            int iCtr = 1;
            string custCode;
            string custName;

            abstraction.reporting.iTable iTbl = iTaxRLogic.ConstructDefinedTable(report,
                92, iKSz, lrc);

            CtgryListHdg(iTbl);

            Mst_Cly_Group loopGrp = null;
            Mst_Cly_Off loopCust = null;

            Dictionary<long, Mst_Cly_Group> dicGrps = mRepOptions.ClientGroupHelper.DicGroups;
            Dictionary<long, Mst_Cly_Off> dicClients = mRepOptions.ClientGroupHelper.DicClients;
            // assign ptrs to clients from dicClient
            Mst_Cly_Off.AssignCustDetails(dicClients, mRepOptions.ClyCatgrys);
            Mst_Cly_Group.AssignGrpDetails(dicGrps, mRepOptions.ClyCatgrys);

            List<Mst_Cly_Category> mstCatList = new List<Mst_Cly_Category>(mRepOptions.ClyCatgrys);
            // A CtgryGroupId of -1 lists every category; any other id keeps only categories of
            // that group.
            if (mRepOptions.CtgryGroupId != -1)
            {
                ClyCatgryColl catColl = new ClyCatgryColl(mRepOptions.ClyCatgrys);
                catColl = catColl.FilterByGroupId(mRepOptions.CtgryGroupId);
                mstCatList = catColl;
            }
            mstCatList.Sort(Mst_Cly_Category.SortByCodes);

            // Starting at -1 forces a heading before the first category, unless that category's
            // Grp_Id is itself -1.
            long lastCustGroupId = -1;

            foreach (Mst_Cly_Category clyCat in mstCatList)
            {
                if (clyCat.Grp_Id != lastCustGroupId)
                {
                    lastCustGroupId = clyCat.Grp_Id;
                    // The serial number restarts for each group, so two groups of three print 1,
                    // 2, 3 then 1, 2, 3.
                    iCtr = 1;
                    rr = AddRowToTable(iTbl, 5);
                    // TryGetValue leaves loopGrp null for an unknown group, which prints a blank
                    // heading instead of throwing.
                    dicGrps.TryGetValue(clyCat.Grp_Id, out loopGrp);
                    custName = loopGrp == null ? string.Empty : loopGrp.Grp_Name;
                    rValues = new string[] { "",custName,"","","" };

                    rr = AddRowToTable(rValues, iTbl, 1, 3);
                    rr[1].Para.Texts[0].SetUnderlineProperties(RUnderlineStyle.SingleLine, '-');
                }
                // Unlike the group lookups, this indexer throws KeyNotFoundException when the
                // category's client is not in dicClients.
                loopCust = dicClients[clyCat.Cust_Id];
                // The group columns show the client's own group, which need not be the group in
                // the heading above.
                dicGrps.TryGetValue(loopCust.Grp_Id, out loopGrp);
                custCode = loopGrp == null ? string.Empty : loopGrp.Grp_Code;
                custName = loopGrp == null ? string.Empty : loopGrp.Grp_Name;

                rValues = new string[] { (iCtr++).ToString(), clyCat.Cust_Cd,clyCat.Cust_Nm ,custCode, custName};

                rr = AddRowToTable(rValues, iTbl);
                rr[2].Para.SetIndent(RIndent.FirstLine, 3);
                rr[3].Para.SetIndent(RIndent.FirstLine, 3);
            }

            // Rows after this use a single column; the next one is the closing '=' separator line.
            iTbl.ConstructColumns(new int[] { 0 }, new RHAlignment[] { RHAlignment.Left });

            rr = AddRowToTable(iTbl, 1);
            rr[0].SetLineSepMode('=');
        }

        /// <summary>
        /// Adds the headings to the report table.
        /// </summary>
        /// <param name="iTbl">table of the report to which heading
        /// are to be added</param>
        private void CtgryListHdg(iTable iTbl)
        {
            iTbl.TextSize = RTextSize.Small;
            rValues = new string[] { "Srl.", "File No", "Client's Name", "Group",
                "Group Name" };
            rr = AddRowToTable(rValues, iTbl);
            rr.Borders = RBorders.Left | RBorders.Centre | RBorders.Right |
                RBorders.Bottom | RBorders.Centre;
        }
    }
}
