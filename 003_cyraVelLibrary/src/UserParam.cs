using System;
using System.Collections.Generic;
using System.Windows.Forms;
using abstraction.tattva;
using abstraction.tattva.sql;
using abstraction.tattva.sql.mysql5;
using abstraction.tattva.winforms;

namespace cyraVel.Library
{
    /// <summary>
    /// The value a user gave one user parameter (a "UP" master parameter), keyed by its P_Fix_Cd.
    /// </summary>
    [Serializable]
    [MysqlTable(typeof(cs0607), DatabaseEngine.InnoDB)]
    public class UserParam
    {
        private static UserParam[] sMstInitialData = new UserParam[0];

        /// <summary>
        /// One row per "UP" master parameter. A parameter with a fixed list of values (layout such
        /// as S;F;Y|N) starts at the first value of its list; a free number (N;V;) starts at 0, as
        /// the billing screen reads its tax rates as numbers; any other free value starts empty.
        /// </summary>
        static UserParam()
        {
            List<UserParam> lRows = new List<UserParam>();
            foreach (Parameter lParam in MasterParams.Instance[Parameter.PrmUsrParaPrefix])
            {
                UserParam lRow = new UserParam();
                lRow.P_Fix_Cd = lParam.P_Fix_Cd;
                string[] lLayout = (lParam.P_Option_Desc ?? "").Split(Parameter.SubParamConfigSeparatorArray);
                if (lLayout.Length > 2 && lLayout[1] == Parameter.SubParamFixedValues)
                    lRow.U_Value = lLayout[2].Split(Parameter.SubParamValuesSeparatorArray)[0];
                else if (lLayout[0] == "N")
                    lRow.U_Value = "0";
                lRows.Add(lRow);
            }
            sMstInitialData = lRows.ToArray();
        }

        [InitialData]
        public static UserParam[] InitialMstData
        {
            get { return sMstInitialData; }
        }

        private string mP_Fix_Cd = "";
        private string mU_Value = "";

        [MysqlPrimaryKeyColumn(NotNull = true)]
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [Data(20, NullValue = "")]
        public string P_Fix_Cd { get { return mP_Fix_Cd; } set { mP_Fix_Cd = value; } }

        [MysqlColumn(NotNull = false)]
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [Data(50, NullValue = "")]
        public string U_Value { get { return mU_Value; } set { mU_Value = value; } }
    }

    /// <summary>
    /// A list of user parameters with lookups by P_Fix_Cd; each gives null when none matches.
    /// </summary>
    [Serializable]
    public class UserParams : List<UserParam>
    {
        public UserParam this[string pFixCd]
        {
            get { return GetByPFixCd(pFixCd); }
        }

        public UserParam GetByPFixCd(string pFixCd)
        {
            return Find(delegate(UserParam u) { return u.P_Fix_Cd == pFixCd; });
        }

        public string GetValueByPFixCd(string pFixCd)
        {
            UserParam lFound = GetByPFixCd(pFixCd);
            return lFound == null ? null : lFound.U_Value;
        }
    }

    [Serializable]
    public class UserParamInfo
    {
        public UserParam[] UserPrm = new UserParam[0];
    }
}
