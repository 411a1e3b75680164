using System;
using cyraVel.Common;
using cyraVel.Library;
using cyraVel.Server;
using cyraVel.Tests.Server;
using sellaVex.Forms;
using sellaVex.Library;

namespace cyraVel.Tests.Billing
{
	/// <summary>
	/// The billing module as the client builds it, on the server stand-in: a logged-in client, the
	/// real BillingClientInterface on its connection, a bill company and a customer of this run.
	/// </summary>
	internal class Billing
	{
		public readonly Client Client;
		public readonly BillingClientInterface Module;
		public readonly Mst_Byl_Co Company;
		public readonly Mst_Cly_Off Customer;

		public Billing(ServerFixture pServer) {
			Client = new Client(pServer.Uri);
			Client.Data.ResetAdminPwd();
			Client.Data.Login(EnterpriseServer.cAdminCd, EnterpriseServer.cAdminPwd);
			Module = new BillingClientInterface(Client, Client);

			string lRun = Guid.NewGuid().ToString("N").Substring(0, 8);
			GroupInfo lGroups = Client.Data.GroupsRetrieve();
			if (lGroups.Groups.Length == 0) {
				Client.Data.GroupSave(new GroupInfo { Groups = new Mst_Cly_Group[] { new Mst_Cly_Group(-1, "TEST", "Test group", null, null, null, null) } });
				lGroups = Client.Data.GroupsRetrieve();
			}
			Customer = new Mst_Cly_Off { Cust_Cd = "B" + lRun.Substring(0, 6), Cust_Nm = "Kiran Traders", Bill_Addrs = "12 Mill Road", Grp_Id = lGroups.Groups[0].Grp_Id };
			Customer.Cust_Id = Client.Data.ClientSave(Customer);

			Mst_Byl_Co lCo = new Mst_Byl_Co { Co_Name = "Rao & Co " + lRun, Co_Addr = "1 Fort Street", Co_Tel = "2200", Profession = "Chartered Accountants", Byl_Head = "Professional fees", Rem_Subj = "Fees due" };
			Module.DataMgr.MstBylCoSave(new MstBylCoInfo { MstCo = new Mst_Byl_Co[] { lCo } });
			Company = Array.Find(Module.DataMgr.MstBylCoRetrieve().MstCo, c => c.Co_Name == lCo.Co_Name);
		}

		/// <summary>The next bill of the company in serial A, numbered as the billing screen numbers it.</summary>
		public Bill_Mn RaiseBill(double pFees, double pTaxable) {
			Bill_Mn lBill = new Bill_Mn { Co_Ctr = Company.Co_Ctr, Bl_Fin_Yr = Constants.SYr, Bl_Srl = "A", Cust_Id = Customer.Cust_Id,
				Bl_Dt = new DateTime(Constants.SYr, 6, 1), Tot_Bl = pFees, Tot_STx = pTaxable, STx_Pc = 12 };
			lBill.Bl_No = Module.DataMgr.BillMaxBillNo(new MaxBillNoOpts(Company.Co_Ctr, Constants.SYr, "A")) + 1;
			lBill.OtherItems = new Bill_Othr[] { new Bill_Othr { Bl_Ctr = 1, Bl_Desc = "Preparing & Filing the Income-Tax Return", Bl_Amt = pFees, Bl_STx_Yn = pTaxable > 0 ? 2 : 1, Categ = "IT" } };
			BillInfo lInfo = new BillInfo { BylMn = new Bill_Mn[] { lBill } };
			lInfo.SetDefaults();
			Module.DataMgr.BillSave(lInfo);
			return lBill;
		}

		/// <summary>The company's next receipt, set off in full against pBill, pSrvcTax of it as
		/// the service tax collected.</summary>
		public Rcpt_Mn ReceiveAgainst(Bill_Mn pBill, double pAmount, double pSrvcTax = 0) {
			Rcpt_Mn lRcpt = new Rcpt_Mn { Co_Ctr = Company.Co_Ctr, RFin_Yr = Constants.SYr, Cust_Id = Customer.Cust_Id,
				Rcpt_Dt = new DateTime(Constants.SYr, 7, 1), Rcpt_Amt = pAmount, Pay_Mode = RcptPayMode.Cash };
			lRcpt.Rcpt_No = Module.DataMgr.MaxRcptNo(new MaxRcptNoOpts(Company.Co_Ctr, Constants.SYr)) + 1;
			Module.DataMgr.RcptSave(new RcptInfo { RcptMn = new Rcpt_Mn[] { lRcpt } });
			BylRcpt_Adj lAdj = new BylRcpt_Adj { Setoff_Amt = pAmount - pSrvcTax, S_Tx_Collctd = pSrvcTax };
			lAdj.SetValues(pBill);
			lAdj.SetValues(lRcpt);
			Module.DataMgr.AdjSave(new AdjInfo { AdjMn = new BylRcpt_Adj[] { lAdj } });
			return lRcpt;
		}
	}
}
