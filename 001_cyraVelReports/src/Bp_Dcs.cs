/*
 * Computes deduction figures from a main record's Dcs rows and lays them out in eight parallel
 * slots for a report. The constructor stores the rows and the slab dictionary, then runs Wrkg_Dcs
 * at once, so all public arrays are filled when construction returns. Wrkg_Dcs routes each row by
 * its P_Fix_Cd to a worker that writes one slot: 0 for 0303_35A, 1 for 0303_35AB, 2 for 0303_35D,
 * 3 for 0303_35DDA, 4 and 5 for the two 0303_35_2A codes, 6 for 0303_40b and 7 for 0303_Int2P.
 * Rows with other codes are skipped, and a later row with the same code overwrites the slot.
 */
using System;
using System.Collections.Generic ;

using cyraVel.Library;
using cyraVel.Common;
using abstraction.reporting;

namespace cyraVel.Reports
{
	public class Bp_Dcs
	{			
		private Anx_BP_Mn drM;
		private Anx_BP_Othr[] dvO;

    /// <summary>
    /// A slot with no matching row keeps empty strings here and zeros in the amount arrays, so the
    /// report can read all eight slots.
    /// </summary>
    public string[] asFixCd = new string[8] { "", "", "", "", "", "", "", "" };
    public string[] asHd_Actl = new string[8] { "", "", "", "", "", "", "", "" };
    public string[] asHd_Cal1 = new string[8] { "", "", "", "", "", "", "", "" };
    public string[] asHd_Cal2 = new string[8] { "", "", "", "", "", "", "", "" };

		public double[] adAmt_Actl = new double[8];
		public double[] adAmt_Cal = new double[8];
		public double[] adAmt_Spnd = new double[8];
		/// <summary>
		/// Only Wrkg_AmoPrlExp sets these two values, so they stay zero when no 0303_35D row
		/// exists.
		/// </summary>
		public double dCal2_AmoPrlExp = 0;
		public double dAmt2Amrts = 0;

		private Dictionary<string, toParamSlab> htPSlabs = new Dictionary<string,toParamSlab>();

		public Bp_Dcs(Anx_BP_Mn pBpMn, Dictionary<string, toParamSlab> pSlabs){

			this.drM = pBpMn;
			this.dvO = pBpMn.Dcs;
			this.htPSlabs = pSlabs;

			Wrkg_Dcs();
		}

		private void Wrkg_Dcs(){
		
			string sPFix_Cd;
      foreach (Anx_BP_Othr drO in this.dvO) {

				sPFix_Cd = drO.P_Fix_Cd;

				switch(sPFix_Cd){

					case "0303_35A":
					case "0303_35AB":
					case "0303_35DDA":
						Wrkg_CrKhVrs(drO);
						break;

					case "0303_35_2AA":
					case "0303_35_2AB":
						Wrkg_SRsrch_N_I(drO);
						break;				
		
					case "0303_35D":
						Wrkg_AmoPrlExp(drO);
						break;
		
					case "0303_Int2P":
						Wrkg_Int2Prtnr(drO);                            
						break;	

					case "0303_40b":
						this.asHd_Actl[6] = drO.O_Desc;
						this.adAmt_Actl[6] = drO.O_Amt1;
						this.adAmt_Spnd[6] = drO.O_Amt2;                      
						this.asFixCd[6] = drO.P_Fix_Cd;
						break;
				}
			}    
		}//end-of Wrkg_Dcs

		private void Wrkg_CrKhVrs(Anx_BP_Othr drO) {

			int iArrIndex = 0;
			double dAmt2Cal = 0.0;
			double dSlabVal = 0.0;
			string sSlabKey = "";

      // 0303_35DDA divides O_Amt1, and the other two codes divide O_Amt2. Example: O_Amt2 of 50000
      // with slab 5 gives the heading 1/5 of the Amount and a calculated amount of 10000.
      dAmt2Cal = drO.P_Fix_Cd == "0303_35DDA" ? drO.O_Amt1 : drO.O_Amt2;

			if(drO.P_Fix_Cd == "0303_35A") {
				iArrIndex = 0;
				sSlabKey = "BpDcs_35A";
			}
			else if (drO.P_Fix_Cd == "0303_35AB") {
				iArrIndex = 1;
				// O_Amt3 equal to 3 selects the first 35AB slab, and any other value selects the
				// second.
				sSlabKey = ((drO.O_Amt3) == 3 ? "BpDcs_35AB1" : "BpDcs_35AB2");
			}
			else if (drO.P_Fix_Cd == "0303_35DDA"){
				iArrIndex = 3;
				sSlabKey = "BpDcs_35DDA";
			}

			asFixCd[iArrIndex] = drO.P_Fix_Cd;
			// The dictionary indexer throws KeyNotFoundException if the slab key is absent.
			dSlabVal = htPSlabs[sSlabKey].DblValue;
			this.adAmt_Actl[iArrIndex] = drO.O_Amt1;
			this.asHd_Actl[iArrIndex] = drO.O_Desc;
			this.asHd_Cal1[iArrIndex] = "1/" + dSlabVal + " of the Amount";
			this.adAmt_Cal[iArrIndex] = FormatHelper.Rounding((dAmt2Cal / dSlabVal), 0);
			this.adAmt_Spnd[iArrIndex] = dAmt2Cal;                      
		}

		private void Wrkg_SRsrch_N_I(Anx_BP_Othr drO) {

			int iArrIndex = 0;
			double dSlabVal;
		  string sSlabKey = "";
			string sSlabDesc = "";

			if(drO.P_Fix_Cd == "0303_35_2AA") {
				iArrIndex = 4;
				sSlabKey = "BpDcs_35_2AA";
				sSlabDesc = "U/s.35(2AA)";
			}
			else if (drO.P_Fix_Cd == "0303_35_2AB") {
				iArrIndex = 5;
				sSlabKey = "BpDcs_35_2AB";
				sSlabDesc = "U/s.35(2AB)";
			}

			asFixCd[iArrIndex] = drO.P_Fix_Cd;
			dSlabVal = htPSlabs[sSlabKey].DblValue;
			this.adAmt_Actl[iArrIndex] = drO.O_Amt1;
			this.adAmt_Spnd[iArrIndex] = drO.O_Amt1;
			this.asHd_Actl[iArrIndex] = drO.O_Desc;
			this.asHd_Cal1[iArrIndex] = "Deduction U/s " + sSlabDesc + " @ " + dSlabVal + "%";
			// The slab value is applied as a percentage of O_Amt1, so 100000 at 50 gives 50000.
			this.adAmt_Cal[iArrIndex] = FormatHelper.Rounding((adAmt_Actl[iArrIndex] * (dSlabVal / 100)), 0);
		}

		private void Wrkg_AmoPrlExp(Anx_BP_Othr drO) {

			int iArrIndex = 2;
			double dTempAmt1 = 0.0, dSlabVal1 = 0.0, dSlabVal2 = 0.0, dSlabVal3 = 0.0, dSlabVal4 = 0.0, dTempRupees = 0.0;
		  string sSlabVal3Str = "";

			dSlabVal1 = htPSlabs["BpDcs_35D1"].DblValue;
			dSlabVal2 = htPSlabs["BpDcs_35D2"].DblValue;
			dSlabVal3 = htPSlabs["BpDcs_35D3"].DblValue;
			dSlabVal4 = htPSlabs["BpDcs_35D4"].DblValue;
			// O_Amt2 equal to 2 selects slabs 1 and 3, and any other value selects slabs 2 and 4.
			dTempAmt1 = (drO.O_Amt2 == 2 ? dSlabVal1 : dSlabVal2);

			this.adAmt_Actl[iArrIndex] = drO.O_Amt1;
			this.adAmt_Spnd[iArrIndex] = drO.O_Amt3;
			this.asHd_Actl[iArrIndex] = drO.O_Desc;
			// Example: O_Amt3 of 1000000 at 5% gives 50000, and an O_Amt1 of 30000 then caps it at
			// 30000.
			adAmt_Cal[iArrIndex] = FormatHelper.Rounding(dTempAmt1 * adAmt_Spnd[iArrIndex] / 100, 0);
			// The cap, and the whichever-is-less wording, apply only when O_Amt1 exceeds 1.
			if(adAmt_Actl[iArrIndex] > 1)
				adAmt_Cal[iArrIndex] = Math.Min(adAmt_Cal[iArrIndex], adAmt_Actl[iArrIndex]);
			if(adAmt_Actl[iArrIndex] > 1)
				sSlabVal3Str = " or Amt.whichever is less";
			else
				sSlabVal3Str = "";
			asHd_Cal1[iArrIndex] = dTempAmt1 + "% of Capital Employed" + sSlabVal3Str;

			dTempAmt1 = (drO.O_Amt2 == 2 ? dSlabVal3 : dSlabVal4);
			asHd_Cal2[iArrIndex] = "Lower of 1/" + dTempAmt1 + " of Rs." + adAmt_Cal[iArrIndex] + " & Amt.w/off";

			// Continuing the example with divisor 5: 30000 / 5 = 6000, and the lower of 6000 and
			// O_Amt1 (30000) is 6000.
			dTempRupees = FormatHelper.Rounding(adAmt_Cal[iArrIndex] / dTempAmt1, 0);
			dAmt2Amrts = drO.O_Amt1;
			dCal2_AmoPrlExp = Math.Min(dTempRupees, dAmt2Amrts);

			asFixCd[iArrIndex] = drO.P_Fix_Cd;
		}

		private void Wrkg_Int2Prtnr(Anx_BP_Othr drO) {

			int iArrIndex = 7;
			double dSlabVal = 0.0, dTempAmt2 = 0.0, dTempRupees = 0.0;

			this.adAmt_Actl[iArrIndex] = drO.O_Amt1;
			dSlabVal = htPSlabs["BpDcs_I2P"].DblValue;
			dTempAmt2 = drO.O_Amt2;
			// No spent amount is reported for this slot.
			this.adAmt_Spnd[iArrIndex] = 0;
			this.asHd_Actl[iArrIndex] = drO.O_Desc;
			// O_Amt2 is the divisor. Example: O_Amt1 24000, slab 12 and O_Amt2 18 give 16000,
			// which is below 24000 and is kept.
			dTempRupees = FormatHelper.Rounding(adAmt_Actl[iArrIndex] * dSlabVal / dTempAmt2, 0);
			this.adAmt_Cal[iArrIndex] = Math.Min(dTempRupees, adAmt_Actl[iArrIndex]);
			asFixCd[iArrIndex] = drO.P_Fix_Cd;
		}
	}//end-of class declaration
}
