/*
 * Carries a customer-year's groups, accounts, voucher headers with their detail lines, narrations
 * and particulars as one serializable package. SetOtherItems attaches a flat array of detail lines
 * to headers by key. SetDefaults stamps customer, year and voucher number on the headers and on
 * the lines already attached to them.
 */
using System;
using System.Collections.Generic;
using cyraVel.Library;

namespace ixdeVo.Library
{
    [Serializable]
	public class TranInfo
	{
		public Fa_Cly_Group[] MstClyGrp = new Fa_Cly_Group[0];
		public Fa_Cly_Acc[] MstClyAcc = new Fa_Cly_Acc[0];

		//master classes
		public Fa_Cly_Tran_Mn[] TranMns = new Fa_Cly_Tran_Mn[0];	//Transactions Master Table
		public Fa_Cly_Tran_Othr[] TranOthrs = new Fa_Cly_Tran_Othr[0];	//Transactions Detail Table
		public Fa_Mst_Nrrtn[] MstNrrtn = new Fa_Mst_Nrrtn[0];
		public Mst_Partic[] MasterParticNotes = new Mst_Partic[0];	//Master Particulars

		public void SetDefaults(long pCustId, int pYear)
		{
			int lNum = 1;
			foreach (Fa_Cly_Tran_Mn lMn in this.TranMns)
			{
				lMn.Cust_Id = pCustId;
				lMn.Year_CN = pYear;

				// The counter restarts for each voucher, so its lines get Ctr 1, 2, 3 in array
				// order; lines not yet attached through SetOtherItems are not touched.
				lNum = 1;
				foreach (Fa_Cly_Tran_Othr lOthr in lMn.OtherItems)
				{
					lOthr.Vchr_No = lMn.Vchr_No;
					lOthr.Cust_Id = pCustId;
					lOthr.Year_CN = pYear;
					lOthr.Ctr = lNum++;
				}
			}
		}

		public void SetOtherItems(Fa_Cly_Tran_Othr[] pOtherItems)
		{
			// Segregate all transactions.
			Dictionary<String, FaClyTransOthrColl> lDic = new Dictionary<string, FaClyTransOthrColl>();
			foreach (Fa_Cly_Tran_Mn lMn in this.TranMns)
				lDic[lMn.MnKeyString] = new FaClyTransOthrColl();

			// A line whose key matches no header throws KeyNotFoundException, and a header with no
			// lines gets an empty array.
			foreach (Fa_Cly_Tran_Othr lOthr in pOtherItems)
				lDic[lOthr.MnKeyString].Add(lOthr);

			foreach (Fa_Cly_Tran_Mn lMn in this.TranMns)
				lMn.OtherItems = lDic[lMn.MnKeyString].ToArray();
		}
	}
}
