/*
 * Defines fixed code tables for tax-return entry. Most are static classes holding parallel arrays
 * of descriptions and values matched by index, plus named constants for those values. A few add
 * lookups: Sex.Decode turns an int into its label, the two GiveCode methods turn a section label
 * into its code, DprctnCateg.GetDesc turns a block number into its category name, and
 * iCGMode.GetCgMode turns an eModules value into a capital-gains mode. When no entry matches, the
 * lookups return an empty string, or Short_T in the case of GetCgMode.
 */
using System;

using cyraVel.Common;

namespace cyraVel.Library
{
    public static class Sex
    {
        public static string[] sDesc = new string[] { "Male", "Female" };
        public static int[] iValue = new int[] { 1, 2 };
        public const int Male = 1;
        public const int Female = 2;

        public static string Decode(object value) 
        {
            string sValue = string.Empty;
            // Only a boxed int is decoded. Any other type, such as a long or a string of digits,
            // gives the empty string, and so does an int other than 1 or 2.
            if (value is int) 
            {
                switch ((int)value)
                {
                    case Male: sValue = "Male"; break;
                    case Female: sValue = "Fema"; break;
                }
            }
            return sValue;
        }
    }

    public static class CorrAddrs
    {
        /// <summary>
        /// sDesc and iValue are parallel arrays, so Res (2) pairs with "Residence" at index 1.
        /// </summary>
        public static string[] sDesc = new string[] { "Office", "Residence", "Office & Residence" };
        public static int[] iValue = new int[] { 1, 2, 3 };
        public const int Office = 1;
        public const int Res = 2;
        public const int Both = 3;
    }

    public static class RetFilingSec_IT
    {
        /// <summary>
        /// Scans sDesc for an exact, case-sensitive match and returns the iValue at the same index
        /// as text, e.g. "142" sits at index 1 and gives "12". An unknown label gives an empty
        /// string, and a null pCurStr throws NullReferenceException.
        /// </summary>
        public static string GiveCode(string pCurStr) 
        {
            string vRtStr = string.Empty;
            for (int i = 0; i < sDesc.Length; i++)
            {
                if (pCurStr.Equals(sDesc[i])) 
                {
                    vRtStr = iValue[i].ToString();
                    break;
                }
            } 
            return vRtStr;
        }

        public static string[] sDesc = new string[] { "139", "142", "148", "153" };
        public static int[] iValue = new int[] { 11, 12, 13, 14 };
    }

    public static class RetFilingSec_FBT
    {
        
        /// <summary>
        /// Uses the same scan as RetFilingSec_IT.GiveCode, but the codes are already stored as
        /// strings, e.g. "115WH" at index 2 returns "23".
        /// </summary>
        public static string GiveCode(string pCurStr)
        {
            string vRtStr = string.Empty;
            for (int i = 0; i < sDesc.Length; i++)
            {
                if (pCurStr.Equals(sDesc[i]))
                {
                    vRtStr = sValue[i];
                    break;
                }
            }
            return vRtStr;
        }

        public static string[] sDesc = new string[] { "115WD(1)", "115WD(2)",  "115WH",  "115WD(3)" };
        public static string[] sValue = new string[] { "21", "22", "23", "24" };
    }

    public static class ResdntlStatus
    {
        public static int[] iRStat = new int[] { 1, 2, 3 };
        public static string[] sRStat = new string[] { "Resident", "Non-Resident", "Not Ordinary Resident" };
        /// <summary>
        /// The one-letter code pairs by index with iRStat and sRStat, so NonResident (2) at index 1
        /// gives "N".
        /// </summary>
        public static string[] sRStatCode = new string[] { "R", "N", "O" };
        public const int Resident = 1;
        public const int NonResident = 2;
        public const int NotOrdResident = 3;
    }

    public static class AdvTaxDates
    {
        /// <summary>
        /// The constants below double as indexes into all three arrays. Index 0 is "All", and its
        /// sDate entry is 1 April of Constants.SYr rather than one of the listed dates.
        /// </summary>
        public static string[] sDesc = new string[] { "All", "15/06/" + Constants.SYr, "15/09/" + Constants.SYr, "15/12/" + Constants.SYr, "15/03/" + Constants.EYr, "31/03/" + Constants.EYr };
        public static int[] iValue = new int[] { 0, 1, 2, 3, 4, 5 };
        public static DateTime []sDate = new DateTime[]{new DateTime(Constants.SYr, 4, 1), new DateTime(Constants.SYr, 6, 15), new DateTime(Constants.SYr, 9, 15), new DateTime(Constants.SYr, 12, 15), new DateTime(Constants.EYr, 3, 15), new DateTime(Constants.EYr, 3, 31) };

        public const int All = 0;
        public const int Jun15 = 1;
        public const int Sep15 = 2;
        public const int Dec15 = 3;
        public const int Mar15 = 4;
        public const int Mar31 = 5;
    }

    #region BS Structure

    public static class iBpPLN
    {
        public static int[] iBp_PLN = new int[] { 1, 2, 3 };
        public static string[] sBp_PLN = new string[] { "NIL", "Profit", "Loss" };

        public const int NIL = 1;
        public const int Profit = 2;
        public const int Loss = 3;
    }

    /// <summary>
    /// The depreciation choice of a business (Dpr_Blok_Choys): 2 works it out block by block.
    /// </summary>
    public enum BlocknonBlocK
    {
        NonBlock = 1,
        BlockChoice = 2
    }

    public class DprctnCateg
    {
        /// <summary>
        /// The values are not contiguous, so a lookup must search iValue rather than index by
        /// value, as GetDesc does.
        /// </summary>
        public static int[] iValue = new int[] { 1, 5, 10, 15,20,25,30,35 };
        public static string[] sDesc = new string[] { "Common", "BUILDING", "FURNITURE & FITTINGS", "PLANT & MACHINERY", 
            "SHIPS", "INTANGIBLE ASSETS", "MOTOR CAR", "COMPUTERS" };

        /// <summary>
        /// A linear search returns the description at the matching index, e.g. 15 gives "PLANT
        /// &amp; MACHINERY". Any number not in iValue, such as 2, gives an empty string.
        /// </summary>
        public static string GetDesc(int pBlockNo) 
        {
            string sRtStr = string.Empty;
            for (int i = 0; i < iValue.Length; i++) 
            {
                if (pBlockNo == iValue[i]) 
                {
                    sRtStr = sDesc[i];
                    break;
                }
            }
            return sRtStr;
        }

        public const int Common = 1;
        public const int Bldg = 5;
        public const int Furntr = 10;
        public const int Plant = 15;
        public const int Ship = 20;
        public const int Intangbl = 25;
        public const int MotorCar = 30;
        public const int Computer = 35;
    }
    #endregion

    #region BP Income 44AD

    public static class iPrsmIncmModule 
    {
        public static int[] iCgModes = new int[] { 1, 2, 3  };
        public static string[] sCgModes = new string[] { "44 AD", "44 AE", "44 AF" };

        public const int AD_44 = 1;
        public const int AE_44 = 2;
        public const int AF_44 = 3;

    }


    #endregion

    #region BP Capital Gains

    public static class iCGMode
    {
        public static int[] iCgModes = new int[] { 1, 2, 3 };
        public static string[] sCgModes = new string[] { "Short Term", "Long Term", "Exempt Income" };
        public const int Short_T = 1;
        public const int Long_T = 2;
        public const int Xmpt_Incm = 3;
        /// <summary>
        /// Specu_Incm (4) has no entry in iCgModes or sCgModes, so mapping a mode to its label
        /// through those arrays covers only 1 to 3.
        /// </summary>
        public const int Specu_Incm = 4;

        /// <summary>
        /// Maps three eModules members to Long_T, Xmpt_Incm and Specu_Incm; every other module
        /// falls through to Short_T.
        /// </summary>
        public static int GetCgMode(eModules pModule) 
        {
            int rtCgMode = Short_T;
            switch (pModule)
            {
                case eModules.Bp_Incms_Cg_Ltcg_New: rtCgMode = Long_T; break;
                case eModules.Bp_Incms_Cg_XmptIn_New: rtCgMode = Xmpt_Incm; break;
                case eModules.Bp_Dtls_44As_New: rtCgMode = Specu_Incm; break;
                default: rtCgMode = Short_T;break;
            }
            return rtCgMode;
        }
    }

    public static class iCgSpdType 
    { 
        public static string[] sCgSpdTypes = new string[] { "Shares", "Property", "Debentures" };
        public static int[] iCgSpdTypes = new int[] { 1, 2, 3 };

        public const int Shares = 1;
        public const int Property = 2;
        public const int Debentures = 3;
    }

    #endregion

    #region Clubing of Income
    public static class iClubDtls 
    { 
        /// <summary>
        /// Values start at 0, so each value equals its array index, e.g. SonsWife (2) is sClubg[2].
        /// </summary>
        public static int[] iClubg = new int[] { 0, 1,2,3,4 };
        public static string[] sClubg = new string[] { "Minor Child", "Spouse", "Son's Wife", "Aop", "Other Persons" };


        public const int Minor = 0;
        public const int Spouse = 1;
        public const int SonsWife = 2;
        public const int Aop = 3;
        public const int Others = 4;
    }
    #endregion
}
