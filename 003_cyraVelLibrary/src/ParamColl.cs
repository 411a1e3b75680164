using System;
using System.Collections.Generic;
using cyraVel.Common;

namespace cyraVel.Library
{
    /// <summary>
    /// A list of parameters with lookups by P_Code prefix (case-sensitive), by P_Code prefix and
    /// length (a parent's children are its code plus two digits), and by P_Fix_Cd.
    /// </summary>
    public class ParamColl : List<Parameter>
    {
        public Parameter[] this[string pPrefix]
        {
            get { return FindAll(delegate(Parameter p) { return p.P_Code != null && p.P_Code.StartsWith(pPrefix); }).ToArray(); }
        }

        public Parameter[] this[string pPrefix, int pCodeLength]
        {
            get { return FindAll(delegate(Parameter p) { return p.P_Code != null && p.P_Code.StartsWith(pPrefix) && p.P_Code.Length == pCodeLength; }).ToArray(); }
        }

        /// <summary>
        /// The first parameter with this P_Fix_Cd, or null when none has it.
        /// </summary>
        public Parameter GetByPFixCd(string pFixCd)
        {
            return Find(delegate(Parameter p) { return p.P_Fix_Cd == pFixCd; });
        }

        /// <summary>
        /// The parameters that carry an accounts option, which links an account to an income-tax
        /// code.
        /// </summary>
        public Parameter[] FilterByAccOptions()
        {
            return FindAll(delegate(Parameter p) { return UtilsString.HasContent(p.P_Acc_Option); }).ToArray();
        }

        public static implicit operator ParamColl(Parameter[] pParams)
        {
            ParamColl lColl = new ParamColl();
            lColl.AddRange(pParams);
            return lColl;
        }
    }

    /// <summary>
    /// The single shared copy of the master parameters, filled once from Parameter.MasterData.
    /// </summary>
    public class MasterParams : ParamColl
    {
        private MasterParams()
        {
            AddRange(Parameter.MasterData);
        }

        private static MasterParams sInstance = new MasterParams();
        public static MasterParams Instance { get { return sInstance; } }
    }
}
