// Part of the enterprise server stand-in (see Program.cs): financial accounts
// (iEnterpriseRemoteFaServer) on the same object, stored in the accounts' schema.
using System;
using System.Collections.Generic;
using abstraction.tattva.sql;
using cyraVel.Library;
using ixdeVo.Library;

namespace cyraVel.Server
{
	public partial class EnterpriseServer : iEnterpriseRemoteFaServer
	{
		private const string cYear = "Year_CN";

		public FaMstNrrtnInfo FaMstNrrtnRetrieve(long pSessionKey) { return Run(pSessionKey, e => new FaMstNrrtnInfo { MstNrrtnMn = (Fa_Mst_Nrrtn[])e.ExecuteSelect(typeof(Fa_Mst_Nrrtn)) }); }
		public void FaMstNrrtnSave(long pSessionKey, FaMstNrrtnInfo pInfo) { Run(pSessionKey, e => { e.ExecuteInsUpdDel(e.GetDeletor(typeof(Fa_Mst_Nrrtn))); e.Insert(pInfo.MstNrrtnMn); }); }

		public FaMstGrpInfo FaMstGrpRetrieve(long pSessionKey) { return Run(pSessionKey, e => new FaMstGrpInfo { MstGrpMn = (Fa_Mst_Group[])e.ExecuteSelect(typeof(Fa_Mst_Group)) }); }
		public void FaMstGrpSave(long pSessionKey, FaMstGrpInfo pInfo) { Run(pSessionKey, e => e.SmartInsert(pInfo.MstGrpMn)); }
		public void FaMstGrpDelete(long pSessionKey, FaMstGrpInfo pInfo) { Run(pSessionKey, e => e.Delete(pInfo.MstGrpMn)); }

		public FaMstAccInfo FaMstAccRetrieve(long pSessionKey) {
			return Run(pSessionKey, e => new FaMstAccInfo { MstGrpMn = (Fa_Mst_Group[])e.ExecuteSelect(typeof(Fa_Mst_Group)), MstAccMn = (Fa_Mst_Acc[])e.ExecuteSelect(typeof(Fa_Mst_Acc)) });
		}
		public void FaMstAccSave(long pSessionKey, FaMstAccInfo pInfo) { Run(pSessionKey, e => e.SmartInsert(pInfo.MstAccMn)); }
		public void FaMstAccDelete(long pSessionKey, FaMstAccInfo pInfo) { Run(pSessionKey, e => e.Delete(pInfo.MstAccMn)); }

		public FaClyGrpInfo FaClyGrpRetrieve(long pSessionKey, long pCustId, int pYear_CN) { return Run(pSessionKey, e => Store.Fill(e, new FaClyGrpInfo(), cCust, pCustId, cYear, pYear_CN)); }
		public void FaClyGrpSave(long pSessionKey, FaClyGrpInfo pInfo) { Run(pSessionKey, e => e.SmartInsert(pInfo.MstClyGrpMn)); }
		public void FaClyGrpDelete(long pSessionKey, FaClyGrpInfo lInfo) { Run(pSessionKey, e => e.Delete(lInfo.MstClyGrpMn)); }

		/// <summary>Copies the standard groups into the client's year, and with CreateAll the
		/// standard accounts under them too. The client's groups and accounts hang on its
		/// Fa_Cly_Misc row of the year, so one is made first, under the client's name, when there
		/// is none.</summary>
		private void Template(long pSessionKey, FaClyAccOptions pOpts) {
			Run(pSessionKey, e => {
				if (Store.Select<Fa_Cly_Misc>(e, cCust, pOpts.CustId, cYear, pOpts.YearCN).Length == 0)
					e.Insert(new object[] { new Fa_Cly_Misc { Cust_Id = pOpts.CustId, Year_CN = pOpts.YearCN, Co_Name = pOpts.CustNm } });
				Dictionary<long, long> lGroupIds = new Dictionary<long, long>();
				foreach (Fa_Mst_Group lMaster in (Fa_Mst_Group[])e.ExecuteSelect(typeof(Fa_Mst_Group))) {
					Fa_Cly_Group lGroup = new Fa_Cly_Group(lMaster, pOpts);
					e.Insert(new object[] { lGroup });
					lGroupIds[lMaster.Fa_Grp_Id] = lGroup.Fa_Grp_Id;
				}
				if (!pOpts.CreateAll) return;
				foreach (Fa_Mst_Acc lMaster in (Fa_Mst_Acc[])e.ExecuteSelect(typeof(Fa_Mst_Acc))) {
					if (lGroupIds.ContainsKey(lMaster.Fa_Grp_Id)) e.Insert(new object[] { new Fa_Cly_Acc(lMaster, pOpts, lGroupIds[lMaster.Fa_Grp_Id]) });
				}
			});
		}
		public FaClyGrpInfo FaClyGroupTemplate(long pSessionKey, FaClyAccOptions pOpts) {
			Template(pSessionKey, pOpts);
			return FaClyGrpRetrieve(pSessionKey, pOpts.CustId, pOpts.YearCN);
		}
		public FaClyAccInfo FaClyAccTemplate(long pSessionKey, FaClyAccOptions lOpts) {
			Template(pSessionKey, lOpts);
			return FaClyAccRetrieve(pSessionKey, lOpts.CustId, lOpts.YearCN);
		}

		public FaClyAccInfo FaClyAccRetrieve(long pSessionKey, long pCustId, int pYear_CN) { return Run(pSessionKey, e => Store.Fill(e, new FaClyAccInfo(), cCust, pCustId, cYear, pYear_CN)); }
		public void FaClyAccSave(long pSessionKey, FaClyAccInfo pInfo) { Run(pSessionKey, e => e.SmartInsert(pInfo.MstClyAccMn)); }
		public void FaClyAccDelete(long pSsnKey, FaClyAccInfo pInfo) { Run(pSsnKey, e => e.Delete(pInfo.MstClyAccMn)); }
		/// <summary>Stores one account; returns the code the server gave it.</summary>
		public long FaClyQuickAccSave(long p, Fa_Cly_Acc pAccount) { return Run(p, e => { e.SmartInsert(new object[] { pAccount }); return pAccount.Acc_Code; }); }

		public FaMiscInfo FaMiscRetrieve(long pSessionKey, long pCustId, int pYear_CN) { return Run(pSessionKey, e => Store.Fill(e, new FaMiscInfo(), cCust, pCustId, cYear, pYear_CN)); }
		public void FaMiscSave(long pSessionKey, long pCustId, FaMiscInfo pInfo) { Run(pSessionKey, e => e.SmartInsert(pInfo.FaClyMisc)); }
		public void FaMiscDelete(long pSessionKey, long pCustId, FaMiscInfo pInfo) { Run(pSessionKey, e => e.Delete(pInfo.FaClyMisc)); }

		/// <summary>The year's vouchers with their items, the client's groups and accounts, and the masters.</summary>
		public TranInfo FaTranRetrieve(long pSessionKey, long pCustId, int pYear_CN) {
			return Run(pSessionKey, e => {
				TranInfo lInfo = Store.Fill(e, new TranInfo(), cCust, pCustId, cYear, pYear_CN);
				lInfo.SetOtherItems(lInfo.TranOthrs);
				return lInfo;
			});
		}

		/// <summary>The vouchers of pInfo and their items.</summary>
		private static object[] Vouchers(TranInfo pInfo) {
			List<int> lNumbers = new List<int>();
			foreach (Fa_Cly_Tran_Mn lMn in pInfo.TranMns) lNumbers.Add(lMn.Vchr_No);
			return new object[] { cYear, pInfo.TranMns.Length > 0 ? pInfo.TranMns[0].Year_CN : 0, "Vchr_No", lNumbers, typeof(Fa_Cly_Group), typeof(Fa_Cly_Acc) };
		}

		/// <summary>Each voucher given, its items replacing those it had.</summary>
		public void FaTranSave(long pSessionKey, long pCustId, TranInfo pInfo) { Run(pSessionKey, e => Store.Save(e, pInfo, cCust, pCustId, Vouchers(pInfo))); }
		public void FaTranDelete(long pSessionKey, long pCustId, TranInfo pInfo) {
			Run(pSessionKey, e => { foreach (Type lTable in new[] { typeof(Fa_Cly_Tran_Othr), typeof(Fa_Cly_Tran_Mn) }) Delete(e, lTable, cCust, pCustId, Vouchers(pInfo)); });
		}

		/// <summary>Numbers the year's vouchers from 1 in the order of their dates.</summary>
		public void FaTranRenumber(long pSessionKey, long pCustId, int pYear_CN) {
			Run(pSessionKey, e => {
				TranInfo lInfo = new TranInfo { TranMns = Store.Select<Fa_Cly_Tran_Mn>(e, cCust, pCustId, cYear, pYear_CN) };
				lInfo.SetOtherItems(Store.Select<Fa_Cly_Tran_Othr>(e, cCust, pCustId, cYear, pYear_CN));
				Array.Sort(lInfo.TranMns, (a, b) => a.Vchr_Date != b.Vchr_Date ? a.Vchr_Date.CompareTo(b.Vchr_Date) : a.Vchr_No.CompareTo(b.Vchr_No));
				int lNumber = 1;
				foreach (Fa_Cly_Tran_Mn lMn in lInfo.TranMns) lMn.Vchr_No = lNumber++;
				lInfo.SetDefaults(pCustId, pYear_CN);
				Store.Save(e, lInfo, cCust, pCustId, cYear, pYear_CN, typeof(Fa_Cly_Group), typeof(Fa_Cly_Acc));
			});
		}

		/// <summary>The year's depreciation with the client's groups, accounts and year settings.</summary>
		public DprctnInfo FaDprnRetrieve(long pSessionKey, long pCustId, int pYear_CN) { return Run(pSessionKey, e => Store.Fill(e, new DprctnInfo(), cCust, pCustId, cYear, pYear_CN)); }
		public void FaDprnSave(long pSessionKey, long pCustId, DprctnInfo pInfo) {
			Run(pSessionKey, e => e.SmartInsert(pInfo.DprMns));
		}
		public void FaDprnDelete(long pSessionKey, long pCustId, DprctnInfo pInfo) { Run(pSessionKey, e => e.Delete(pInfo.DprMns)); }
	}
}
