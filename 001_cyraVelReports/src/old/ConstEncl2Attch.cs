/*
 * Defines the keys that identify enclosure items and maps each key to the text shown for it. Each
 * of the 28 constants has one entry in sDicEnclText, which the static constructor fills. Keys
 * follow the shape Encl_ plus group digits, section letters, a two-digit serial and a short
 * suffix, so the keys of one enclosure group share a prefix. RepTds saves its totals under three
 * of these key strings, written out literally rather than through the constants.
 */
using System;
using System.Collections.Generic;
using abstraction.reporting;

namespace cyraVel.Reports.old
{
	public class ConstEncl2Attch
	{
		public const String rpSKyEncl1_SalF16 = "Encl_1sal01_F16";
		public const String rpSKyEncl2_IntHpBcap = "Encl_2hp01_IntBcap";
		public const String rpSKyEncl3_Pl_Ie_Bs = "Encl_3bp01_Pl_Ie_Bs";
		public const String rpSKyEncl4_BrokrBill = "Encl_4cg01_BrokrByl";
		public const String rpSKyEncl4_SaleAgrmt = "Encl_4cg03_SaleAgrt";
		public const String Encl5_DebInt = "Encl_5os01_DebInt";
		public const String Encl5_SecInt = "Encl_5os01_SecInt";
		public const String Encl5_LoanInt = "Encl_5os02_LoanInt";
		public const String rpSKyEncl5_FdInt = "Encl_5os03_FdInt";
		public const String rpSKyEncl5_LicCmsn = "Encl_5os04_LicCmsn";
		public const String rpSKyEncl5_UtiMfCmsn = "Encl_5os05_UtiMfCmsn";
		public const String rpSKyEncl6_80D = "Encl_66a01_80D";
		public const String rpSKyEncl6_80G = "Encl_66a02_80G";
		public const String rpSKyEncl6_80GG = "Encl_66a03_80GG";
		public const String rpSKyEncl6_80JJAA = "Encl_66a05_80JJAA";
		public const String rpSKyEncl6_88_Lip = "Encl_68a01_88_Lip";
		public const String rpSKyEncl6_88_Ppf = "Encl_68a02_88_Ppf";
		public const String rpSKyEncl6_88_Infra = "Encl_68a03_88_Infra";
		public const String rpSKyEncl6_88_PurRHs = "Encl_68a04_88_PurRHs";
		public const String rpSKyEncl6_88_Ulip = "Encl_68a05_88_Ulip";
		public const String rpSKyEncl6_88_Nsc = "Encl_68a06_88_Nsc";
		public const String rpSKyEncl7_XiWarrnts = "Encl_7oth01_XIncm";
		public const String rpSKyEncl7_AgrIncm = "Encl_7oth02_AgrIncm";
		public const String rpSKyEncl7_Tds = "Encl_7oth03_Tds";
		public const String rpSKyEncl7_AdvTxChln = "Encl_7oth04_AdvTxChln";
		public const String rpSKyEncl7_SaTxChln = "Encl_7oth05_SaTxChln";
		public const String rpSKyEncl7_SnrCtzn = "Encl_7oth06_SnrCtzn";
		public const String rpSKyEncl7_Mat = "Encl_7oth07_Mat";

		/// <summary>
		/// The field is public and assignable, so any caller can replace or change the map. The
		/// static constructor fills it before the first access to any static field. Reading a const
		/// key does not trigger it, because const values are compiled into the caller.
		/// </summary>
		public static Dictionary<String, String> sDicEnclText = null;
		static ConstEncl2Attch()
		{
			// Entries are added through the indexer, so a repeated key would overwrite the earlier
			// text instead of throwing as Add would.
			sDicEnclText = new Dictionary<string, string>();
			sDicEnclText[ConstEncl2Attch.rpSKyEncl1_SalF16] = "Form 16 - Salary Certificate";
			sDicEnclText[ConstEncl2Attch.rpSKyEncl2_IntHpBcap] = "Interest Certificate for Borrowed Capital";
			sDicEnclText[ConstEncl2Attch.rpSKyEncl3_Pl_Ie_Bs] = "P & L / I & E and Balance Sheet";
			sDicEnclText[ConstEncl2Attch.rpSKyEncl4_BrokrBill] = "Broker's Bill / Contract Note";
			sDicEnclText[ConstEncl2Attch.rpSKyEncl4_SaleAgrmt] = "Agreement for Sale / Sale Deed / Sales Bill";
			sDicEnclText[ConstEncl2Attch.Encl5_DebInt] = "Debenture Interest Warrant Counterfoils";
			sDicEnclText[ConstEncl2Attch.Encl5_SecInt] = "Security Interest Warrant Counterfoils";
			sDicEnclText[ConstEncl2Attch.Encl5_LoanInt] = "Loan Confirmation Letter";
			sDicEnclText[ConstEncl2Attch.rpSKyEncl5_FdInt] = "FD Interest Warrant Counterfoils";
			sDicEnclText[ConstEncl2Attch.rpSKyEncl5_LicCmsn] = "Form 16A - TDS Certificate (LIC)";
			sDicEnclText[ConstEncl2Attch.rpSKyEncl5_UtiMfCmsn] = "Form 16A - TDS Certificate (UTI/MF/PO)";
			// The 80-series section codes are padded with spaces to eight characters, for example
			// 80-D plus four spaces and 80-JJAA plus one. This makes the descriptions start in the
			// same column when printed in a fixed-width font.
			sDicEnclText[ConstEncl2Attch.rpSKyEncl6_80D] = "80-D    MEDICLAIM Receipt";
			sDicEnclText[ConstEncl2Attch.rpSKyEncl6_80G] = "80-G    DONATION Receipt";
			sDicEnclText[ConstEncl2Attch.rpSKyEncl6_80GG] = "80-GG   Rent Receipts";
			sDicEnclText[ConstEncl2Attch.rpSKyEncl6_80JJAA] = "80-JJAA CA Audit reports in Form # 10DA";
			// The 88-series entries pad their code to four characters in the same way.
			sDicEnclText[ConstEncl2Attch.rpSKyEncl6_88_Lip] = "88  LIC Receipt";
			sDicEnclText[ConstEncl2Attch.rpSKyEncl6_88_Ppf] = "88  PPF Receipt";
			sDicEnclText[ConstEncl2Attch.rpSKyEncl6_88_Infra] = "88  Infrastructure Bond Allotment Certificates/Letter";
			sDicEnclText[ConstEncl2Attch.rpSKyEncl6_88_PurRHs] = "88  Receipts for Purchase of Residential House from Builder/Vendor";
			sDicEnclText[ConstEncl2Attch.rpSKyEncl6_88_Ulip] = "88  ULIP Receipts";
			sDicEnclText[ConstEncl2Attch.rpSKyEncl6_88_Nsc] = "88  NSC Certificates";
			sDicEnclText[ConstEncl2Attch.rpSKyEncl7_XiWarrnts] = "Warrant/Income certificates for amount claimed exempt";
			sDicEnclText[ConstEncl2Attch.rpSKyEncl7_AgrIncm] = "Details of Income & Expenses from Agricultural Income";
			// These three texts pair with the keys that RepTds passes to SaveAsFinalValue for the
			// TDS, advance tax and self-assessment tax totals.
			sDicEnclText[ConstEncl2Attch.rpSKyEncl7_Tds] = "TDS Certificates";
			sDicEnclText[ConstEncl2Attch.rpSKyEncl7_AdvTxChln] = "Advance Tax Challan";
			sDicEnclText[ConstEncl2Attch.rpSKyEncl7_SaTxChln] = "Self Assessment Tax Challan";
			sDicEnclText[ConstEncl2Attch.rpSKyEncl7_SnrCtzn] = "Proof of Senior Citizen";
			sDicEnclText[ConstEncl2Attch.rpSKyEncl7_Mat] = "115JB Audit Report in Form 29B";
		}
	}
}
