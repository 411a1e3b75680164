// Part of the enterprise server stand-in (see Program.cs): billing and receipts
// (iEnterpriseRemoteBillingServer) on the same object, stored in the csBilling schema.
using System;
using System.Collections.Generic;
using System.Data;
using abstraction.tattva.sql;
using abstraction.tattva.sql.mysql5;
using cyraVel.Library;
using sellaVex.Library;

namespace cyraVel.Server
{
	public partial class EnterpriseServer : sellaVex.Library.iEnterpriseRemoteBillingServer
	{
		private const string cCo = "Co_Ctr";

		public MstBylCoInfo MstBylCoRetrieve(long pSessionKey) { return Run(pSessionKey, e => new MstBylCoInfo { MstCo = (Mst_Byl_Co[])e.ExecuteSelect(typeof(Mst_Byl_Co)) }); }
		public void MstBylCoSave(long pSessionKey, MstBylCoInfo pInfo) { Run(pSessionKey, e => e.SmartInsert(pInfo.MstCo)); }
		public void MstBylCoDelete(long pSessionKey, MstBylCoInfo pInfo) { Run(pSessionKey, e => e.Delete(pInfo.MstCo)); }

		public MstCategInfo MstBylCatgryRetrieve(long pSessionKey) { return Run(pSessionKey, e => new MstCategInfo { MstCtgMn = (Mst_Byl_Catgory[])e.ExecuteSelect(typeof(Mst_Byl_Catgory)) }); }
		public void MstBylCatgrySave(long pSessionKey, MstCategInfo pInfo) { Run(pSessionKey, e => { e.ExecuteInsUpdDel(e.GetDeletor(typeof(Mst_Byl_Catgory))); e.Insert(pInfo.MstCtgMn); }); }

		public MstBParticInfo MstBylParticRetrieve(long pSessionKey) {
			return Run(pSessionKey, e => new MstBParticInfo {
				MstParticMn = (Mst_Byl_Partic[])e.ExecuteSelect(typeof(Mst_Byl_Partic)), MstCtgMn = (Mst_Byl_Catgory[])e.ExecuteSelect(typeof(Mst_Byl_Catgory))
			});
		}
		public void MstBylParticSave(long pSessionKey, MstBParticInfo pInfo) { Run(pSessionKey, e => { e.ExecuteInsUpdDel(e.GetDeletor(typeof(Mst_Byl_Partic))); e.Insert(pInfo.MstParticMn); }); }

		/// <summary>Company -1 is every company, as the reports ask for all bills and receipts.</summary>
		private static string Co(long pCoCtr) { return pCoCtr == -1 ? null : cCo; }

		/// <summary>Year 0 is every year: the billing screens list every bill with no year chosen.</summary>
		private static object[] Year(string pColumn, Int32 pYear) { return pYear == 0 ? new object[0] : new object[] { pColumn, pYear }; }

		/// <summary>The company's bills of the year with their items, and the masters.</summary>
		public BillInfo BillRetrieve(long pSessionKey, long pCoCtr, Int32 pYear) {
			return Run(pSessionKey, e => {
				BillInfo lInfo = new BillInfo();
				lInfo.BylMn = Store.Select<Bill_Mn>(e, Co(pCoCtr), pCoCtr, Year("Bl_Fin_Yr", pYear));
				lInfo.SetBylItems(Store.Select<Bill_Othr>(e, Co(pCoCtr), pCoCtr, Year("Bl_Fin_Yr", pYear)));
				lInfo.MasterBillCo = (Mst_Byl_Co[])e.ExecuteSelect(typeof(Mst_Byl_Co));
				lInfo.MasterBillPartic = (Mst_Byl_Partic[])e.ExecuteSelect(typeof(Mst_Byl_Partic));
				return lInfo;
			});
		}

		private static object[] BillKey(Bill_Mn pBill) {
			return new object[] { "Bl_Fin_Yr", pBill.Bl_Fin_Yr, "Bl_Srl", pBill.Bl_Srl, "Bl_No", pBill.Bl_No };
		}

		/// <summary>Each bill given, its items replacing those it had.</summary>
		public void BillSave(long pSessionKey, BillInfo pInfo) {
			Run(pSessionKey, e => { foreach (Bill_Mn lBill in pInfo.BylMn) Store.Save(e, lBill, cCo, lBill.Co_Ctr, BillKey(lBill)); });
		}

		public void BillDelete(long pSessionKey, Bill_Mn pCurrentBill) {
			Run(pSessionKey, e => {
				Delete(e, typeof(Bill_Othr), cCo, pCurrentBill.Co_Ctr, BillKey(pCurrentBill));
				Delete(e, typeof(Bill_Mn), cCo, pCurrentBill.Co_Ctr, BillKey(pCurrentBill));
			});
		}

		/// <summary>The highest number among the rows of pTable within the scope; 0 when there is none.</summary>
		private static int MaxOf(iExecutor pExe, Type pTable, string pColumn, long pCoCtr, params object[] pScope) {
			int lMax = 0;
			foreach (object lRow in Store.Select(pExe, pTable, cCo, pCoCtr, pScope)) lMax = Math.Max(lMax, Convert.ToInt32(pTable.GetProperty(pColumn).GetValue(lRow, null)));
			return lMax;
		}

		/// <summary>Of the company's bills of the year, in the serial when one is given.</summary>
		public Int32 BillMaxBillNo(long pSsnKey, MaxBillNoOpts pOptions) {
			return Run(pSsnKey, e => MaxOf(e, typeof(Bill_Mn), "Bl_No", pOptions.mCoCtr,
				pOptions.mSerial == null ? new object[] { "Bl_Fin_Yr", pOptions.mFinYr } : new object[] { "Bl_Fin_Yr", pOptions.mFinYr, "Bl_Srl", pOptions.mSerial }));
		}

		public RcptInfo RcptRetrieve(long pSessionKey, long pCoCtr, Int32 pYear) {
			return Run(pSessionKey, e => new RcptInfo { RcptMn = Store.Select<Rcpt_Mn>(e, Co(pCoCtr), pCoCtr, Year("RFin_Yr", pYear)), MasterBillCo = (Mst_Byl_Co[])e.ExecuteSelect(typeof(Mst_Byl_Co)) });
		}
		public void RcptSave(long pSessionKey, RcptInfo pInfo) { Run(pSessionKey, e => e.SmartInsert(pInfo.RcptMn)); }
		public Int32 MaxRcptNo(long pSsnKey, MaxRcptNoOpts pOptions) { return Run(pSsnKey, e => MaxOf(e, typeof(Rcpt_Mn), "Rcpt_No", pOptions.mCoCtr, "RFin_Yr", pOptions.mFinYr)); }

		/// <summary>The bank accounts (Acc_Type BNK) of the year in the accounts of the company's client.</summary>
		public DataTable BankAccounts(long pSessionKey, Int32 pYearCN, long pCustId) {
			return Run(pSessionKey, e => {
				iTable lAcc = e.GetTable(typeof(ixdeVo.Library.Fa_Cly_Acc)), lCo = e.GetTable(typeof(Mst_Byl_Co));
				List<object> lArgs = new List<object> { pCustId, pYearCN, ixdeVo.Library.AccountTypes.BNK };
				return Named(((MysqlExecutor)e).Query("select a.Acc_Code, a.Acc_Name from " + lAcc.ToSql() + " a, " + lCo.ToSql() + " c"
					+ " where c.Co_Ctr = @p0 and a.Cust_Id = c.Cust_Id and a.Year_CN = @p1 and a.Acc_Type = @p2", lArgs));
			});
		}

		public AdjInfo AdjRetrieve(long pSessionKey, long pCoCtr) { return AdjRetrieve(pSessionKey, false, null, pCoCtr); }

		/// <summary>The company's bills, receipts and adjustments; of the given client, or with
		/// pGroupWise of the clients of its group.</summary>
		public AdjInfo AdjRetrieve(long pSessionKey, bool pGroupWise, Mst_Cly_Off lClient, long pCoCtr) {
			return Run(pSessionKey, e => {
				object[] lScope = new object[0];
				if (lClient != null) {
					List<long> lCustIds = new List<long> { lClient.Cust_Id };
					if (pGroupWise) foreach (Mst_Cly_Off lOne in Store.Select<Mst_Cly_Off>(e, "Grp_Id", lClient.Grp_Id)) lCustIds.Add(lOne.Cust_Id);
					lScope = new object[] { "Cust_Id", lCustIds };
				}
				return new AdjInfo { Bills = Store.Select<Bill_Mn>(e, Co(pCoCtr), pCoCtr, lScope), Rcpts = Store.Select<Rcpt_Mn>(e, Co(pCoCtr), pCoCtr, lScope), AdjMn = Store.Select<BylRcpt_Adj>(e, Co(pCoCtr), pCoCtr) };
			});
		}

		public void AdjSave(long pSessionKey, AdjInfo pInfo) { Run(pSessionKey, e => { e.SmartInsert(pInfo.AdjMn); e.Update(pInfo.Bills); e.Update(pInfo.Rcpts); }); }
	}
}
