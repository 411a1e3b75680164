/*
 * Provides a fixed table of text labels indexed by module number, filled once by a static
 * constructor. The labels run in blocks split by marker comments: 1 to 41, reports from 42 to 54,
 * return forms from 55 to 66, login and user parameter at 67 and 68, then office, billing, receipt
 * and service tax items up to 92, FA items from 93 to 107, file operations from 109 to 111, and
 * All at 112.
 */
using System;

namespace cyraVel.Common
{
    /// <summary>
    /// Only static members are used and there is no instance state, though the class can still be
    /// instantiated because it is not declared static.
    /// </summary>
    public class ModuleDesc
    {
		/// <summary>
		/// Holds 113 slots, so valid indices are 0 to 112, and anything outside that range throws
		/// IndexOutOfRangeException. Slots 0, 50, 52, 56, 58, 60, 62, 81 and 108 are never assigned
		/// and stay null, so callers must handle null for those numbers. The field is public and
		/// not readonly, so any code can change entries or replace the array.
		/// </summary>
		public static string[] ModuDesc = new string[113];

		/// <summary>
		/// Runs once, before the first use of ModuDesc, because C# guarantees that a static
		/// constructor completes before any static member of the class is used; the field
		/// initializer creates the array first, so every assignment here lands in an existing slot.
		/// Each index is set exactly once, so the order of the statements does not change the
		/// result. To use an index of 113 or more, the array size must be raised first.
		/// </summary>
		static ModuleDesc()
		{
		// file = 3 
			ModuDesc[3] ="File #";
		// admin = 1
			ModuDesc[1] ="Admin";
		// ref = 2
			ModuDesc[2] ="Reference";
		// group = 4
			ModuDesc[4] ="Mst Group";
		// client = 5
			ModuDesc[5] ="Mst Client";
		// dir = 6
			ModuDesc[6] ="Mst Gen Info";
		// fam = 7
			ModuDesc[7] ="Mst Particular";
		// abk = 8
			ModuDesc[8] ="Mst Annexure Note";
		// sal = 9
			ModuDesc[9] ="Salary";
		// sop = 10
			ModuDesc[10] ="Hp Sop";
		// ohp = 11
			ModuDesc[11] ="Hp Ohp";
		// bap = 12
			ModuDesc[12] ="B & P";
		// sof = 13
			ModuDesc[13] ="S of Firms";
		// sou = 14
			ModuDesc[14] ="S of URF";
		// spe = 15
			ModuDesc[15] ="Speculation";
		// ban = 16
			ModuDesc[16] ="Partner / Beneficiary";
		// huf = 17
			ModuDesc[17] ="Presumtive Income";
		// cgla = 18
			ModuDesc[18] ="C Gain";
		// colt = 19
			ModuDesc[19] ="Cg LT";
		// colx = 20
			ModuDesc[20] ="Cg XI";
		// cost = 21
			ModuDesc[21] ="Cg ST";
		// cocu = 22
			ModuDesc[22] ="Cg DI";
		// cond = 23
			ModuDesc[23] ="Cg Cur";
		// cond = 24
			ModuDesc[24] ="Cg Nxt";
		// ifos = 25
			ModuDesc[25] ="Ifos";
		// ei = 26
			ModuDesc[26] ="Income claimed Exempt";
		// exc = 27
			ModuDesc[27] ="Exempt u/s 11 (CT)";
		// 6a = 28
			ModuDesc[28] ="Duc 6A";
		// TaxPaid = 29
			ModuDesc[29] ="Tax Paid";
		// TaxAdv = 30
			ModuDesc[30] ="Advance Tax Paid";
		// TaxAdvCal = 31
			ModuDesc[31] ="Advance Tax Calculation";
		// Challans = 32
			ModuDesc[32] ="Challans";
		// Agri = 33
			ModuDesc[33] ="Agriculture / Aop";
		// Aop = 34
			ModuDesc[34] ="Association of persons";
		// Minor = 35
			ModuDesc[35] ="Minor";
		// uloss = 36
			ModuDesc[36] ="UnAbsorbed Loss";
		// 71 = 37
			ModuDesc[37] ="Schedule of Section 71";
		// fbt = 38
			ModuDesc[38] ="Fringe Benefit Tax";
		// da = 39
			ModuDesc[39] ="List - Documents Attached";
		// ei = 40
			ModuDesc[40] ="List - Exempt Income";
		// others = 41
			ModuDesc[41] ="Other";
		// ======================
		//	Reports = 42
			ModuDesc[42] ="Reports";
		//	SoI = 43
			ModuDesc[43] ="S of I";
		// 	Mis = 44
			ModuDesc[44] ="Report MIS";
		// 	inco = 45
			ModuDesc[45] ="Report Income Summary";
		// 	file = 46
			ModuDesc[46] ="Report File Index";
		// 	tel = 47
			ModuDesc[47] ="Report Tel Directory";
		// 	bdaylist = 48
			ModuDesc[48] ="Report B'day List";
		// 	retfil = 49
			ModuDesc[49] ="Report Return Filing";
		// 	refund = 51
			ModuDesc[51] ="Report Income-Tax Refund List";
		// 	preDef = 53
			ModuDesc[53] ="Report Pre-Defined";
		// 	timesheet = 54
			ModuDesc[54] = "Reports Time Sheet";
		// ========================
		// 	formOne = 55
			ModuDesc[55] ="Return Form - 1";
		// 	formTwo = 57
			ModuDesc[57] ="Return Form - 2";
		// 	formThree = 59
			ModuDesc[59] ="Return Form - 3";
		// 	formThreeA = 61
			ModuDesc[61] ="Return Form - 3A";
		//	FormTwoC = 63
			ModuDesc[63] ="Return Form - 2C";
		//	FormtwoD = 64
			ModuDesc[64] = "Return Form - 2D (Saral)";
		//	FormTwoE = 65
			ModuDesc[65] = "Return Form - 2E";
		//  Others = 66
			ModuDesc[66] = "Other Forms";
		// ===================================
		// lgin = 67
			ModuDesc[67] ="Lgin / Logout";
		// usr_para_rght = 68
			ModuDesc[68] ="User Parameter";
		// ========================
		// inward/owd = 69
			ModuDesc[69] ="Inward / Outward";
		// ofile maint = 70
			ModuDesc[70] ="O/p File maintenance";
		// mail = 71
			ModuDesc[71] ="Mailing";
		// lbl = 72
			ModuDesc[72] ="Labelling";
		// appoint = 73
			ModuDesc[73] ="Appointments";
		// library = 74
			ModuDesc[74] ="Library";
		// staff = 75
			ModuDesc[75] = "Staff Master";
		// Billing
			ModuDesc[76]  ="Billing";
		// RptBillReg = 77
			ModuDesc[77] = "Report Bill Register";
		// RptPendBillReg =78
			ModuDesc[78] = "Report Pending Bill Register";
		// RptReminderFees =79
			ModuDesc[79] = "Report Fees Reminder Letter";
		// RptNotBillClients  =80
			ModuDesc[80] = "Report Clients not Billed List"; 
		// ==================
		// receipt = 82
			ModuDesc[82] = "Receipts";
		// RptReceiptRegister = 83
			ModuDesc[83] = "Report Receipt Register";
		// BillReceiptsAdjs = 84
			ModuDesc[84] = "Bill Receipts Adjustments";
		// ====================
		// mst_billing_company = 85
			ModuDesc[85] = "Mst Billing Company";
		// mst_billing_particular = 86
			ModuDesc[86] = "Mst Billing Particular";
		// mst_billing_category = 87
			ModuDesc[87] = "Mst Billing Category";
		// ========================
		// stax = 88
			ModuDesc[88]  ="Service Tax Charged";
		// stc = 89
			ModuDesc[89]  ="Service Tax Collected";
		// mst_servie_tax = 90
			ModuDesc[90]  ="Mst Service Tax";
		// Challan = 91
			ModuDesc[91] ="Service Tax Challan";
		// Return = 92
			ModuDesc[92] ="Service Tax Return";
		// ======================
		// FA_Master_Group = 93
			ModuDesc[93] ="FA Master Group";
		// FA_Master_Account = 94
			ModuDesc[94] ="FA Master Account";
		// FA_Master_Narations = 95
			ModuDesc[95] ="FA Master Narrations";
		// FA_Client_Group = 96
			ModuDesc[96] ="FA Client Group";
		// FA_Client_Account = 97
			ModuDesc[97]  ="FA Client Account";
		// FA_Client_Transactions = 98
			ModuDesc[98]  ="FA Client Transactions";
		// FA_CLient_Miscellaneous = 99
			ModuDesc[99]  ="FA Client Miscellaneous";
		// FA_Client_Bank_Reconciliation = 100
			ModuDesc[100]  ="FA Client Bank Reconciliation";
		// FA_TrialBalance = 101
			ModuDesc[101] ="FA - Trial Balance";
		// FA_pl_ac = 102
			ModuDesc[102] ="FA - P & L A/c";
		// FA_balancesheet = 103
			ModuDesc[103] ="FA - Bal. Sheet";
		// FA_RptOnLedger = 104
			ModuDesc[104] ="FA - General Ledger";
		// FA_AccountSummary = 105
			ModuDesc[105] ="FA - Account Summary";
		// FA_CCSummary = 106
			ModuDesc[106] ="FA - Cost Centre Summary";
		// FA_AccountFormingPart = 107
			ModuDesc[107]  ="FA - Statement Forming part of A/c";
		// =============
		// Lock file
			ModuDesc[  109]  = "Lock File #";
		// Change file
			ModuDesc[  110]  = "Change File #";
		// Migration
			ModuDesc[  111]  = "Migration";
		// =============
		// All = 112
			ModuDesc[112] ="All";
		}
    }
}
