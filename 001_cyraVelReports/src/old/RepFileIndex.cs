/*
 * Builds the file index report, which lists every client held by the options' client group helper.
 * DefineLogic picks a subheading from the chosen order and writes the common header, headed by the
 * licensed firm name. It then calls ConstructContent, which sorts the clients and writes one row
 * per client into a five-column table. Each row holds a serial number, file code, group code,
 * client name and PAN.
 */
using System.Collections.Generic;
using cyraVel.Library;
using abstraction.reporting;
namespace cyraVel.Reports.old
{
	/// <summary>
	/// Generates the file index report.
	/// </summary>
	internal class RepFileIndex : iTaxRLogic
    {
        // iRow to be used for adding rows to table
        private iRow rr;
        // string array for row header
        private string[] rValues;
        private RoFileNdx mRepOptions;
        private iClientInterface mClient;

        /// <summary>
        /// Widths and alignments pair by position with the five values of each row, so all three
        /// arrays must keep the same order.
        /// </summary>
        private int[] iKSz = new int[] { 4, 7, 6, 0, 12 };
        private RHAlignment[] lrc = new RHAlignment[] {
                        RHAlignment.Centre, RHAlignment.Left, RHAlignment.Left, RHAlignment.Left,
							RHAlignment.Left };


        internal RepFileIndex(RoFileNdx pOptions, iClientInterface pClient) : base(pOptions)
		{
            mRepOptions = pOptions;
            mClient = pClient;

		}

        public override void DefineLogic()
        {
            // The file-code subheading is the default, so FileCodeWise or any other order except
            // name or group keeps it.
            string subheading = "   (File # wise)";
            if (mRepOptions.FileNdxOrder == eMisFileNdxOrder.FileNameWise)
                subheading = "   (File Name wise)";
            if (mRepOptions.FileNdxOrder == eMisFileNdxOrder.GroupWise)
                subheading = "   (Group wise)";


            string header = mClient.DataManager.LoginInfo.License.FirmName;
            ConstructCommonHeader(header, new string[] { "FILE INDEX" + subheading });

            ConstructContent();
        }

        internal void ConstructContent()
        {
            abstraction.reporting.iTable iTbl = iTaxRLogic.ConstructDefinedTable(report,
                    Report.TblDefaultWidth, iKSz,
                    lrc);

            int iCtr = 1;
            string custCode;

            Dictionary<long, Mst_Cly_Group> dicGrps = mRepOptions.ClientGroupHelper.DicGroups;
            ClientColl clients = new ClientColl(mRepOptions.ClientGroupHelper.Clients);

            Mst_Cly_Group loopGrp = null;

            switch (mRepOptions.FileNdxOrder)
            {
                case eMisFileNdxOrder.FileCodeWise:
                    clients.SortByCustCd();
                    break;
                case eMisFileNdxOrder.FileNameWise:
                    clients.SortByCustNm();
                    break;
                case eMisFileNdxOrder.GroupWise:
                    clients.SortByGroupCd(dicGrps);
                    break;
                // For any other order the clients keep the order the helper gave them.
                default:
                    break;
            }

            rValues = new string[] { "Srl", "File #.", "Group",
                        "Client's Name", "P.A.N. #" };
            rr = AddRowToTable(rValues, 
                iTbl);
            rr.Borders = RBorders.Left | RBorders.Centre | RBorders.Right |
                RBorders.Bottom | RBorders.Centre;

            foreach (Mst_Cly_Off loopClient in clients)
            {
                loopGrp = null;
                // A client whose Grp_Id is not in the group dictionary gets an empty group code
                // instead of an exception.
                dicGrps.TryGetValue(loopClient.Grp_Id, out loopGrp);
                custCode = loopGrp == null ? string.Empty : loopGrp.Grp_Code;
                // The serial starts at 1 and rises once per client, so the third client listed
                // gets "3".
                rValues = new string[] { (iCtr++).ToString(), loopClient.Cust_Cd,
                    custCode , loopClient.Cust_Nm,  loopClient.Pan_No};

                rr = AddRowToTable(rValues,
                    iTbl);
            }
            // The table is switched to one left-aligned column before the closing row, which is
            // drawn as an '=' separator line.
            iTbl.ConstructColumns(new int[] { 0 }, new RHAlignment[] { RHAlignment.Left });
            rr = AddRowToTable(iTbl, 1);
            rr[0].SetLineSepMode('=');
        }

    } // end of class RepFileIndex
} // end of namespace cyraVel.Reports.old
