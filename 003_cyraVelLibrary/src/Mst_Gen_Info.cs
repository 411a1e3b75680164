/*
 * Provides a fixed, in-memory master list of general-information categories. Each entry has a
 * short code, a label, a reference string and a maximum row count. The static constructor builds
 * the list once, before the type is first used. MasterData returns that same array on every call,
 * so a change to any element is seen by every caller.
 */
using System;
using System.Collections.Generic;
using abstraction.tattva;
using abstraction.tattva.sql.mysql5;

namespace cyraVel.Library
{
    [Serializable]
    [MysqlTable(typeof(cs0607))]
    public class Mst_Gen_Info
    {
        /// <summary>
        /// Short codes matched against Gi_Code values of master entries.
        /// </summary>
        public const string BankNm = "BK";
        public const string CrCard = "CR";
        public const string NatureBs = "NB";
        public const string ChangeNm = "ON";
        public const string NewAddrs = "NA";
        public const string InvMvblAsst = "MA";
        public const string Acc_MntnAudit = "ACC";
        public const string PE_IndiaOut = "PE";
        public const string BsnsReorgnstn = "BRO";
        public const string ReturnByRepAssee = "RRA";
        public const string CoNature_H = "NCH";
        public const string CoNature_S = "NCS";
        public const string Partic_MD_DSP = "PMD";
        public const string Partic_BenfclOwnr = "PBO";
        public const string More_BP = "MBP";

        private static Mst_Gen_Info[] sMasterData;
        /// <summary>
        /// Builds fourteen entries in the order they are added, which differs from the order of the
        /// constants. For example, ChangeNm and NewAddrs come third and fourth, ahead of NatureBs.
        /// MaxRowCount varies by entry: 0 for the two company-nature entries and the two
        /// particulars entries, 3 for More_BP and 5 for BankNm.
        /// </summary>
        static Mst_Gen_Info()
        {
            sMasterData = new Mst_Gen_Info[0];
            List<Mst_Gen_Info> lList = new List<Mst_Gen_Info>();
            Mst_Gen_Info p = null;
            p = new Mst_Gen_Info(BankNm, "Particulars of Bank Account (Mandatory in Refund cases)", "1.03, 2.03, 3.03", 5);
            lList.Add(p);
            p = new Mst_Gen_Info(CrCard, "Particulars of Credit Card", "1.04, 2.04, 3.04", 2);
            lList.Add(p);
            p = new Mst_Gen_Info(ChangeNm, "If change in Name, Old Name & New Name", "1.01, 2.01, 3.01", 1);
            lList.Add(p);
            p = new Mst_Gen_Info(NewAddrs, "If change in Address, New Address", "1.02, 2.02, 3.02", 1);
            lList.Add(p);
            p = new Mst_Gen_Info(NatureBs, "Nature of Business", "1.15", 1);
            lList.Add(p);
            p = new Mst_Gen_Info(Acc_MntnAudit, "Maintain Accounts / Audit Accounts", "1", 1);
            lList.Add(p);
            p = new Mst_Gen_Info(PE_IndiaOut, "Permanent Establishments (PE) in India / Abroad", "1", 1);
            lList.Add(p);
            p = new Mst_Gen_Info(CoNature_H, "Nature of Company : Holding", "1.09 (A)", 0);
            lList.Add(p);
            p = new Mst_Gen_Info(CoNature_S, "Nature of Company : Subsidiary", "1.09 (B)", 0);
            lList.Add(p);
            p = new Mst_Gen_Info(BsnsReorgnstn, "Business Reorganisation", "1.10", 1);
            lList.Add(p);
            p = new Mst_Gen_Info(ReturnByRepAssee, "Return by Representative", "1.12", 1);
            lList.Add(p);
            p = new Mst_Gen_Info(Partic_MD_DSP, "MD / D / Secretary / PO", "1.13", 0);
            lList.Add(p);
            p = new Mst_Gen_Info(Partic_BenfclOwnr, "Beneficial Owners", "1.14", 0);
            lList.Add(p);
            p = new Mst_Gen_Info(More_BP, "3 Main Business OR Profession, if more than 1", "1.14", 3);
            lList.Add(p);
            sMasterData = lList.ToArray();
        }
        /// <summary>
        /// Returns the shared static array itself, not a copy.
        /// </summary>
        [MasterData]
        public static Mst_Gen_Info[] MasterData
        {
            get { return sMasterData; }
        }

        private string mGi_Code = "";
        private string mGi_Desc = "";
        private string mForm_Used = "";
        private string mGui_Setup = "";
        private int mMaxRowCount = 0;
        public Mst_Gen_Info() { }
        /// <summary>
        /// Sets every field except mGui_Setup, which keeps its empty default.
        /// </summary>
        public Mst_Gen_Info(string pGi_Code, string pGi_Desc, string pForm_Used, int pMaxRowCount)
        {
            mGi_Code = pGi_Code;
            mGi_Desc = pGi_Desc;
            mForm_Used = pForm_Used;
            mMaxRowCount = pMaxRowCount;
        }
        public string  Gi_Code
        {
            get
            {
                return mGi_Code;
            }
            set
            {
                mGi_Code = value;
            }
        }
        public string Gi_Desc
        {
            get
            {
                return mGi_Desc;
            }
            set
            {
                mGi_Desc = value;
            }
        }
        public string Form_Used
        {
            get
            {
                return mForm_Used;
            }
            set
            {
                mForm_Used = value;
            }
        }
        public int MaxRowCount
        {
            get
            {
                return mMaxRowCount;
            }
            set
            {
                mMaxRowCount = value;
            }
        }
    }
}
