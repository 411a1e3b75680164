/*
 * Builds the challan register report: a header with the firm name and title, then one row per
 * challan with a positive tax amount, grouped by client. DefineLogic appends a period note only
 * for the 09Chln_AdvNxt type with a non-zero instalment, then calls ConstructContent.
 * ConstructContent filters the challans for each client, sorts them and writes rows into a
 * seven-column table whose headings come from Rep_Hdg. The table ends with an '=' separator row.
 */
using System.Collections.Generic;

using cyraVel.Library;
using cyraVel.Common;
using abstraction.reporting;

namespace cyraVel.Reports.old
{
	class RepChllnReg : iTaxRLogic
	{
		private iRow rr;
		private string[] rValues;
    private RoChllnReg mRepOptions;
    private iClientInterface mClient;

		internal RepChllnReg(RoChllnReg pOptions, iClientInterface pClient) : base(pOptions)
		{
			this.mRepOptions = pOptions;
      this.mClient = pClient;
		}

		public override void DefineLogic()
    {
      string sPrdUptoMonth = string.Empty;
      if( (this.mRepOptions.ChallanInstlmnt != 0) && (this.mRepOptions.ChallanType == "09Chln_AdvNxt")){
        // The instalment number indexes AdvTaxDates.sDesc directly.
        sPrdUptoMonth = "  [Period upto : "+ AdvTaxDates.sDesc[this.mRepOptions.ChallanInstlmnt] +"]";
      }

			//
			// CommonHeader
			//
			string sCompProp = this.mClient.DataManager.LoginInfo.License.FirmName;
			this.ConstructCommonHeader(sCompProp, new string[]{"Challan Register" + sPrdUptoMonth});

			//
			// Content of Report
			//
			this.ConstructContent();
		}

		internal void ConstructContent()
		{
			//
			// Create Table For Report
			//
			int[] colAttribs = new int[] {4, 7, 6,0,12, 10, 7};
			RHAlignment[] alignment = new RHAlignment[7];
      // The other columns keep the enum's default value.
      alignment[4] = RHAlignment.Right;  // Amounts data
      alignment[5] = RHAlignment.Center;  // date
			
			iTable iTbl = iTaxRLogic.ConstructDefinedTable(this.report, 90, colAttribs, alignment);

			//
			// Add Report Rows
			//
			this.Rep_Hdg(iTbl);
			string Clientnm;
			string grp_cd, str_chln_pfx_nm;
			// The serial number counts printed rows only, starting at 1.
			int cur_row = 1;

			Dictionary<long, Mst_Cly_Group> svGroups = mRepOptions.ClientGroupHelper.DicGroups;

			Mst_Cly_Group selGroup;

      ClientColl allClients = new ClientColl(mRepOptions.ClientGroupHelper.Clients);
			ChllnColl allChllns = new ChllnColl(mRepOptions.AllChllns);
			ChllnColl fltrChallans;
			
			foreach(Mst_Cly_Off clnt in allClients)
			{
				// Each client starts from a fresh copy of all challans, and a non-empty
				// ChallanType narrows the list further by type and instalment.
				fltrChallans = new ChllnColl(allChllns);
				fltrChallans = fltrChallans.FilterByCustId(clnt.Cust_Id);
				if(mRepOptions.ChallanType != "")
					fltrChallans = fltrChallans.FilterByCustIdPfxcd(clnt.Cust_Id, mRepOptions.ChallanType, mRepOptions.ChallanInstlmnt);

				if(fltrChallans.Count > 0)
				{
					fltrChallans.SortByCustIdPfxcdDt();

					selGroup = null;
					// A client whose Grp_Id is not in the dictionary gets an empty group code.
					svGroups.TryGetValue(clnt.Grp_Id, out selGroup);
					if (selGroup != null)
						grp_cd = selGroup.Grp_Code;
					else
						grp_cd = string.Empty;
					Clientnm = clnt.Cust_Nm;
					foreach(Anx_Tax_Pd_Ast pd in fltrChallans)
					{
						str_chln_pfx_nm = string.Empty;
						// Codes not listed here leave the module column empty.
						switch(pd.P_Fix_Cd)
						{
							case "082_AdvTax":
								str_chln_pfx_nm = "It-AdvC";
								break;
							case "09Chln_AdvNxt":
								str_chln_pfx_nm = "It-AdvN";
								break;
							case "083_SaTax":
								str_chln_pfx_nm = "It-Sa";
								break;
							case "09Chln_TdsCur":
								str_chln_pfx_nm = "Tds-C";
								break;
							case "09Chln_TdsNxt":
								str_chln_pfx_nm = "Tds-N";
								break;
							case "09Chln_FbtCur":
								str_chln_pfx_nm = "F-AdvC";
								break;
							case "09Chln_FbtNxt":
								str_chln_pfx_nm = "F-AdvN";
								break;
							case "09Chln_FbtSa":
								str_chln_pfx_nm = "F-Sa";
								break;
							case "09Chln_SttCur":
								str_chln_pfx_nm = "Stt";
								break;
						}																
						if (pd.Rs_Tax > 0.0)
						{
							string stchlndt = "";
							// The placeholder text dd/mm/yyyy is printed as a blank date.
							if(pd.Chln_Dt_Str == "dd/mm/yyyy")
								stchlndt = "";
							else
								stchlndt = pd.Chln_Dt_Str;

							this.rValues = new string[] { 
							cur_row++.ToString(),
							clnt.Cust_Cd,
							grp_cd,
							Clientnm,
							FormatHelper.Num2Pic(pd.Rs_Tax, 2),
							stchlndt, 
							str_chln_pfx_nm};
							this.rr = this.AddRowToTable(rValues, iTbl);
							// Clearing the name means it prints only on a client's first row, and
							// later rows show the other columns only.
							Clientnm = "";
						}				
					}
				}	
			}
			// The table is redefined as a single column before the last row, which carries the '='
			// separator line.
			iTbl.ConstructColumns(new int[1], new RHAlignment[1]);
			this.rr = this.AddRowToTable(iTbl, 1);
			this.rr[0].SetLineSepMode('=');
			iTbl.TextSize = RTextSize.Condensed;

		}//end of ConstructContent()


		//
		// ======== User Defined functions =========
		//

		/// <summary>
		/// Adds the heading rows of the register.
		/// </summary>
		/// <param name="iTbl"></param>
		private void Rep_Hdg(iTable iTbl)
		{
			// The labels follow the column order used in ConstructContent.
			this.rValues = new string[] { 
        "Srl.", "File-No", "Group", "Client's Name", "Challan", "Challan", "Module"};
			this.rr = this.AddRowToTable(rValues, iTbl);
			this.rr[0].Text = "No.";
			this.rr[4].Text = "Amount";
			this.rr[5].Text = "Date";
			this.rr.Borders = RBorders.Left | RBorders.Right | RBorders.Top | RBorders.Bottom;
		}

	}
}
