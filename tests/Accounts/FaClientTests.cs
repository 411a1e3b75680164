/*
 * Drives the accounts (FA) data manager obtained through FaClientInterface against the shared
 * server fixture, always as a freshly logged-in admin client. Each test makes its own client file,
 * groups, accounts or narrations, tagged with a fresh Guid so rows left by earlier tests never
 * match. Selecting a file through CurrentClient comes first, because the FA retrieves and FaHelper
 * then read that file's books. Balances are checked through FaHelper after a voucher is saved, and
 * a backed-up file is checked again once restored under a second code.
 */
using System;
using System.Collections.Generic;
using cyraVel.Library;
using cyraVel.Server;
using cyraVel.Tests.Server;
using ixdeVo.Forms0708;
using ixdeVo.Library;
using sellaVex.Forms;
using Xunit;

namespace cyraVel.Tests.Accounts
{
	/// <summary>
	/// The accounts screens' data path, behind the client's FA licence gate: the program's
	/// FaClientInterface on the server stand-in.
	/// </summary>
	[Collection("server")]
	public class FaClientTests
	{
		/// <summary>
		/// One fixture instance is shared by every test in the "server" collection, so data saved
		/// by one test stays visible to the next.
		/// </summary>
		private readonly ServerFixture mServer;

		public FaClientTests(ServerFixture pServer) {
			mServer = pServer;
		}

		/// <summary>
		/// Resetting the admin password before logging in keeps the login working whatever an
		/// earlier test did to it; every test gets its own Client.
		/// </summary>
		private Client LoggedIn() {
			Client lClient = new Client(mServer.Uri);
			lClient.Data.ResetAdminPwd();
			lClient.Data.Login(EnterpriseServer.cAdminCd, EnterpriseServer.cAdminPwd);
			return lClient;
		}

		/// <summary>A new client file, made the client being worked on.</summary>
		private static Mst_Cly_Off NewFile(Client pClient, string pCode) {
			Mst_Cly_Off lFile = new Mst_Cly_Off();
			lFile.Cust_Cd = pCode;
			lFile.Cust_Nm = "Accounts client";
			if (pClient.Data.GroupsRetrieve().Groups.Length == 0)
				pClient.Data.GroupSave(new GroupInfo { Groups = new[] { new Mst_Cly_Group(-1, "TEST", "Test group", null, null, null, null) } });
			lFile.Grp_Id = pClient.Data.GroupsRetrieve().Groups[0].Grp_Id;
			// ClientSave returns the new Cust_Id, which the accounts and vouchers are later
			// stamped with through SetCustIdAndYear and SetDefaults.
			lFile.Cust_Id = pClient.Data.ClientSave(lFile);
			pClient.CurrentClient = lFile;
			return lFile;
		}

		/// <summary>Voucher 1: 400 drawn from the bank into cash.</summary>
		private static TranInfo CashWithdrawn(long pCustId, Fa_Cly_Acc pCash, Fa_Cly_Acc pBank) {
			// The header amount of 400 equals each line's amount, so the voucher balances: cash
			// debited 400, bank credited 400.
			Fa_Cly_Tran_Mn lVoucher = new Fa_Cly_Tran_Mn(-1, 1, 1, new DateTime(2005, 7, 15), 400, "Cash withdrawn", 0);
			lVoucher.OtherItems = new[] {
				new Fa_Cly_Tran_Othr(-1, 1, 1, pCash.Acc_Code, pCash.Acc_Code, 0, DrCr.Dr, 400, "", "", cyraVel.Common.UtilsDate.DateBad),
				new Fa_Cly_Tran_Othr(-1, 1, 1, pBank.Acc_Code, pBank.Acc_Code, 0, DrCr.Cr, 400, "", "", cyraVel.Common.UtilsDate.DateBad) };
			TranInfo lTrans = new TranInfo { TranMns = new[] { lVoucher } };
			// Year 1 matches the year the accounts are saved and read under, so the voucher lands
			// in the same books.
			lTrans.SetDefaults(pCustId, 1);
			return lTrans;
		}

		[Fact]
		public void TheMasterNarrationsAreSavedAsOneNumberedList() {
			Client lClient = LoggedIn();
			iFaDataMngr lFa = new FaClientInterface(lClient, lClient, new BillingClientInterface(lClient, lClient)).DataMngr;
			FaMstNrrtnInfo lNrrtns = lFa.MstNrrtnRetrieve();
			// The array is copied into a list so entries can be added and removed before it is
			// written back whole.
			List<Fa_Mst_Nrrtn> lList = new List<Fa_Mst_Nrrtn>(lNrrtns.MstNrrtnMn);
			string lTag = Guid.NewGuid().ToString("N");
			lList.Add(new Fa_Mst_Nrrtn(0, "Rent paid for " + lTag));
			lList.Add(new Fa_Mst_Nrrtn(0, "Cash deposited " + lTag));
			// Dropping the first entry after two were added keeps the list non-empty, so
			// RemoveAt(0) cannot throw even on an empty master.
			lList.RemoveAt(0);
			lNrrtns.MstNrrtnMn = lList.ToArray();
			lNrrtns.SetCtr();
			lFa.MstNrrtnSave(lNrrtns);

			Fa_Mst_Nrrtn[] lSaved = lFa.MstNrrtnRetrieve().MstNrrtnMn;
			// The retrieved rows are sorted by Ctr so the comparison goes by counter, not by the
			// order the server returns them in.
			Array.Sort(lSaved, (a, b) => a.Ctr.CompareTo(b.Ctr));
			Assert.Equal(Fa_Mst_Nrrtn.GetStringArray(lList.ToArray()), Fa_Mst_Nrrtn.GetStringArray(lSaved));
			Assert.Equal(lList.Count, lSaved[lSaved.Length - 1].Ctr);
		}

		[Fact]
		public void AVoucherSavedThroughTheFaClientMovesTheBalancesOfItsAccounts() {
			Client lClient = LoggedIn();
			string lTag = Guid.NewGuid().ToString("N").Substring(0, 8);
			Mst_Cly_Off lFile = NewFile(lClient, "F" + lTag.Substring(0, 6));
			iFaDataMngr lFa = new FaClientInterface(lClient, lClient, new BillingClientInterface(lClient, lClient)).DataMngr;

			// The standard group and account (FA > Master Groups, Master Accounts).
			Fa_Mst_Group lGroup = new Fa_Mst_Group();
			lGroup.Grp_Name = "Banks " + lTag;
			lGroup.Grp_Catgory = GroupTypes.BA;
			lFa.MstGrpSave(new FaMstGrpInfo { MstGrpMn = new[] { lGroup } });
			// The group is read back by its unique name to pick up the Fa_Grp_Id the save gave it.
			lGroup = Array.Find(lFa.MstGrpRetrieve().MstGrpMn, g => g.Grp_Name == "Banks " + lTag);
			Fa_Mst_Acc lMstAcc = new Fa_Mst_Acc();
			lMstAcc.Acc_Name = "Bank " + lTag;
			lMstAcc.Fa_Grp_Id = lGroup.Fa_Grp_Id;
			lMstAcc.Acc_Type = AccountTypes.BNK;
			lFa.MstAccSave(new FaMstAccInfo { MstAccMn = new[] { lMstAcc } });

			// The client's accounts: the standard ones copied for the year, as the accounts screen
			// does for an empty master, the bank's opening balance, and a cash account of its own.
			FaClyAccInfo lAccs = lFa.FaClyAccTemplate(1, true);
			Fa_Cly_Acc lBank = Array.Find(lAccs.MstClyAccMn, a => a.Acc_Name == "Bank " + lTag);
			lBank.Opng_Bal = 1000;
			Fa_Cly_Acc lCash = new Fa_Cly_Acc();
			lCash.Acc_Name = "Cash " + lTag;
			lCash.Fa_Grp_Id = lBank.Fa_Grp_Id;
			lCash.Acc_Type = AccountTypes.CSH;
			lAccs = new FaClyAccInfo { MstClyAccMn = new[] { lBank, lCash } };
			lAccs.SetCustIdAndYear(lFile.Cust_Id, 1);
			lFa.FaClyAccSave(lAccs);
			// The cash account is new, so it is read back to get the Acc_Code the voucher's lines
			// must use.
			lCash = Array.Find(lFa.FaClyAccRetrieve(1).MstClyAccMn, a => a.Acc_Name == "Cash " + lTag);

			// The client's details for the accounts (FA > Client Miscellaneous), over the row the
			// copy made with the client's name.
			Fa_Cly_Misc lMisc = new Fa_Cly_Misc();
			lMisc.Co_Name = "ACCOUNTS CLIENT";
			FaMiscInfo lMiscInfo = new FaMiscInfo { FaClyMisc = new[] { lMisc } };
			lMiscInfo.SetCustId(lFile.Cust_Id, 1);
			lFa.FaMiscSave(lMiscInfo);

			lFa.FaTranSave(CashWithdrawn(lFile.Cust_Id, lCash, lBank));

			// FaHelper reads year 1 of this file through the same data manager, building
			// per-account closing balances keyed by Acc_Code.
			FaHelper lBooks = new FaHelper(lFile, lFa, 1);
			Assert.Equal(600, lBooks.DicAccounts[lBank.Acc_Code].ClosingBalance);
			Assert.Equal(400, lBooks.DicAccounts[lCash.Acc_Code].ClosingBalance);
			Assert.Single(lBooks.FaClyTransColl);
			Assert.Equal("ACCOUNTS CLIENT", lBooks.FaClyMisc.Co_Name);
		}

		[Fact]
		public void AFileRestoredUnderANewFileNoStandsUnderBothWithItsAccountsAndVoucher() {
			Client lClient = LoggedIn();
			string lTag = Guid.NewGuid().ToString("N").Substring(0, 6);
			Mst_Cly_Off lFile = NewFile(lClient, "A" + lTag);
			iFaDataMngr lFa = new FaClientInterface(lClient, lClient, new BillingClientInterface(lClient, lClient)).DataMngr;
			// A standard group to copy, whatever the tests before left in the master.
			lFa.MstGrpSave(new FaMstGrpInfo { MstGrpMn = new[] { new Fa_Mst_Group { Grp_Name = "Banks " + lTag, Grp_Catgory = GroupTypes.BA } } });
			// Both the original and the restored file are expected to hold exactly this many
			// groups for year 1.
			int lGroups = lFa.FaClyGroupTemplate(1, false).MstClyGrpMn.Length;
			Fa_Cly_Acc lBank = new Fa_Cly_Acc(), lCash = new Fa_Cly_Acc();
			lBank.Acc_Name = "Bank"; lBank.Acc_Type = AccountTypes.BNK; lBank.Opng_Bal = 1000;
			lCash.Acc_Name = "Cash"; lCash.Acc_Type = AccountTypes.CSH;
			lBank.Fa_Grp_Id = lCash.Fa_Grp_Id = lFa.FaClyGrpRetrieve(1).MstClyGrpMn[0].Fa_Grp_Id;
			FaClyAccInfo lAccs = new FaClyAccInfo { MstClyAccMn = new[] { lBank, lCash } };
			lAccs.SetCustIdAndYear(lFile.Cust_Id, 1);
			lFa.FaClyAccSave(lAccs);
			Fa_Cly_Acc[] lSaved = lFa.FaClyAccRetrieve(1).MstClyAccMn;
			lBank = Array.Find(lSaved, a => a.Acc_Name == "Bank");
			lCash = Array.Find(lSaved, a => a.Acc_Name == "Cash");
			lFa.FaTranSave(CashWithdrawn(lFile.Cust_Id, lCash, lBank));

			// The restored copy takes the same tag under a different first letter, so the two
			// codes differ while both stay unique to this run.
			FileRestoreOptions lOptions = new FileRestoreOptions { Data = lClient.Data.FileBackup(lFile.Cust_Id), CustCd = "B" + lTag };
			lClient.Data.FileRestore(lOptions);
			// Switching CurrentClient redirects the same lFa to each file in turn; both must show
			// the one voucher and the 600/400 balances, so the restore copies and leaves the
			// original intact.
			foreach (string lCode in new[] { lFile.Cust_Cd, lOptions.CustCd }) {
				lClient.CurrentClient = Array.Find(lClient.Data.ClientsRetrieve(), c => c.Cust_Cd == lCode);
				Assert.Equal(lGroups, lFa.FaClyGrpRetrieve(1).MstClyGrpMn.Length);
				FaHelper lBooks = new FaHelper(lClient.CurrentClient, lFa, 1);
				Assert.Single(lBooks.FaClyTransColl);
				// Assert.Single with a predicate also returns the one matching account, failing if
				// the name is missing or repeated.
				Assert.Equal(600, Assert.Single(lBooks.DicAccounts.Values, a => a.Acc_Name == "Bank").ClosingBalance);
				Assert.Equal(400, Assert.Single(lBooks.DicAccounts.Values, a => a.Acc_Name == "Cash").ClosingBalance);
			}
		}
	}
}
