using System;
using System.Collections.Generic;
using System.Windows.Forms;
using cyraVel.Common;
using abstraction.tattva;
using abstraction.tattva.sql;
using abstraction.tattva.winforms;
using abstraction.tattva.sql.mysql5;

namespace cyraVel.Library
{
    /// <summary>
    /// Master list of standard particulars, each under one module category (CategPartic). A row
    /// not yet saved keeps Row_Id -1.
    /// </summary>
    [Serializable]
    [MysqlTable(typeof(cs0607), DatabaseEngine.InnoDB)]
    public class Mst_Partic
    {
        private long mRow_Id = -1;
        private int mModul_Categ = CategPartic.Common;
        private string mPartic_Desc = "";

        public Mst_Partic()
        {
        }

        public Mst_Partic(int pModul_Categ, string pPartic_Desc)
        {
            mModul_Categ = pModul_Categ;
            mPartic_Desc = pPartic_Desc;
        }

        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [MysqlPrimaryKeyColumn(NotNull = true, AutoGenerate = true)]
        [Data(20, NullValue = -1L)]
        public long Row_Id
        {
            get { return mRow_Id; }
            set { mRow_Id = value; }
        }

        [ComboBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [MysqlColumn(NotNull = true)]
        [Data(2, NullValue = 0)]
        public int Modul_Categ
        {
            get { return mModul_Categ; }
            set { mModul_Categ = value; }
        }

        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [MysqlColumn(NotNull = true)]
        [Data(225, NullValue = "")]
        public string Partic_Desc
        {
            get { return mPartic_Desc; }
            set { mPartic_Desc = value; }
        }

        /// <summary>
        /// The descriptions in array order, for the particulars drop-downs.
        /// </summary>
        public static string[] GetStringArray(Mst_Partic[] pItems)
        {
            List<string> lList = new List<string>();
            foreach (Mst_Partic lItem in pItems) lList.Add(lItem.Partic_Desc);
            return lList.ToArray();
        }

        public static bool ParticListHasItem(IEnumerable<Mst_Partic> pList, string pItem)
        {
            foreach (Mst_Partic lItem in pList)
            {
                if (lItem.Partic_Desc.Equals(pItem)) return true;
            }
            return false;
        }
    }

    /// <summary>
    /// Particulars added on the client and not yet saved.
    /// </summary>
    [Serializable]
    public class MstParticList : List<Mst_Partic>
    {
        /// <summary>
        /// Returns the given items followed by the pending ones of this category or of the common
        /// category.
        /// </summary>
        public Mst_Partic[] AppendToArray(Mst_Partic[] pItems, int pCategPartic)
        {
            List<Mst_Partic> lList = new List<Mst_Partic>(pItems);
            foreach (Mst_Partic lItem in this)
            {
                if (lItem.Modul_Categ == pCategPartic || lItem.Modul_Categ == CategPartic.Common) lList.Add(lItem);
            }
            return lList.ToArray();
        }
    }
}
