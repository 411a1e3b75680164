/*
 * Builds a telephone-directory table of clients from RoTeleList. It sorts the group helper's
 * clients by file number, file name or group code as chosen, then writes a header row. Each client
 * then gets one row with office numbers, residence numbers and mobile/e-mail, taking the group
 * code from DicGroups and personal details from GetClyPrsnl.
 */
using System;
using System.Collections.Generic;
using abstraction.reporting;
using cyraVel.Common;
using cyraVel.Library;

namespace cyraVel.Reports.old
{
    class RepTeleDir : iTaxRLogic
	{
		iRow rr;
		String[] rValues;
		int[] iKSz = new int[] { 4, 7, 6, 40, 15, 15, 0 };
		RHAlignment[] lrc = new RHAlignment[] { RHAlignment.Left, RHAlignment.Center, 
			    RHAlignment.Center, RHAlignment.Left, RHAlignment.Left, RHAlignment.Left, RHAlignment.Left };



		private RoTeleList mRepOptions = null;
		private iClientInterface mClient = null;

		internal RepTeleDir(RoTeleList pOptions, iClientInterface pClient)
			: base(pOptions)
		{
			mRepOptions = pOptions;
			mClient = pClient;
		}

		public override void DefineLogic()
		{
			#region [ Page Header ]

			// The subtitle stays File # wise for FileNo and for any order value other than
			// FileName or GroupCd.
			String lcAddr = "   (File # wise)";
			if (mRepOptions.TDL_NdxOrder == eMisFileNdxOrder.FileName)
			{
				lcAddr = "   (File Name wise)";
			}
			if (mRepOptions.TDL_NdxOrder == eMisFileNdxOrder.GroupCd)
			{
				lcAddr = "   (Group wise)";
			}

			String hFirmName = mClient.DataManager.LoginInfo.License.FirmName;
			this.ConstructCommonHeader(hFirmName, new String[] { "TELEPHONE DIRECTORY" + lcAddr });
			#endregion

			ConstructContent();
		}

		internal void ConstructContent()
		{
			// The seven widths and alignments in iKSz and lrc match the seven header cells below.
			iTable lTable = ConstructDefinedTable(report, 120, iKSz, lrc);
			Dictionary<long, Mst_Cly_Group> lDicGroups = mRepOptions.ClientGroupHelper.DicGroups;
			ClientColl lClients = new ClientColl(mRepOptions.ClientGroupHelper.Clients);
			Mst_Cly_Group lGroup = null;
			Mst_Cly_Prsnl lPrsnl = null;
			String lcGrpCode;
			int liSrl = 1;

			// An order value outside these three cases leaves the clients in the order ClientColl
			// holds them.
			switch (mRepOptions.TDL_NdxOrder)
			{
				case eMisFileNdxOrder.FileNo:
					lClients.SortByCustCd();
					break;
				case eMisFileNdxOrder.FileName:
					lClients.SortByCustNm();
					break;
				case eMisFileNdxOrder.GroupCd:
					lClients.SortByGroupCd(lDicGroups);
					break;
			}

			rValues = new String[] { "Srl", "File #.", "Group", "Client's Name", 
				"Office Nos.", "Residence Nos.", "Mobile & E-Mail" };
			rr = AddRowToTable(rValues, lTable);
			rr.Borders = RBorders.All;

			foreach (Mst_Cly_Off lClient in lClients)
			{
				// GetClyPrsnl returns null when no record matches, and the row below reads lPrsnl
				// members directly. Each listed client therefore must have a record in ClyPrsnl.
				lPrsnl = mRepOptions.GetClyPrsnl(lClient.Cust_Id);
				// A Grp_Id with no entry in DicGroups leaves lGroup null, which becomes an empty
				// group code.
				lDicGroups.TryGetValue(lClient.Grp_Id, out lGroup);
				lcGrpCode = lGroup != null ? lGroup.Grp_Code : String.Empty;

				// liSrl is post-incremented, so rows are numbered 1, 2, 3 in sorted order.
				rValues = new String[] { (liSrl++).ToString(), lClient.Cust_Cd, lcGrpCode, lClient.Cust_Nm, 
					lClient.Off_Tel1, lPrsnl.Res_Tel1, "Mob:" + lPrsnl.Mobile };
				rr = AddRowToTable(rValues, lTable);
				rr[4].Text = lClient.Off_Tel2;
				rr[5].Text = lPrsnl.Res_Tel2;
				rr[6].Text = lClient.Email1;

				if (UtilsString.HasContent(lClient.Off_Tel3))
				{
					rr[4].Text = lClient.Off_Tel3;
				}
				if (UtilsString.HasContent(lClient.Off_Fax))
				{
					rr[4].Text = "Fx-" + lClient.Off_Fax;
				}
				if (UtilsString.HasContent(lPrsnl.Res_Fax))
				{
					rr[5].Text = "Fx-" + lPrsnl.Res_Fax;
				}
				if (UtilsString.HasContent(lClient.Email2))
				{
					rr[6].Text = lClient.Email2;
				}
			}

			// After the clients, the table switches to one column so that the closing row can
			// carry a separator of '=' characters.
			lTable.ConstructColumns(new int[] { 0 }, new RHAlignment[] { RHAlignment.Left });
			rr = AddRowToTable(lTable, 1);
			rr[0].SetLineSepMode('=');
		}


	}
}
