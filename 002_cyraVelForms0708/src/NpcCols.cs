using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using abstraction.tattva.winforms;
using cyraVel.Library;

namespace cyraVel.Forms0708
{
    /// <summary>
    /// The detail rows (iParameterObjects) NewPrmCtrl holds for all its parameters; the indexer
    /// gives the rows of one parameter code, as a copy, so the caller may remove them from this
    /// list while it walks them.
    /// </summary>
    internal class LstPrmObjs : List<object>
    {
        public List<iParameterObject> this[string pFixCd]
        {
            get { return FindAll(lItem => ((iParameterObject)lItem).P_Fix_Cd == pFixCd).ConvertAll(lItem => (iParameterObject)lItem); }
        }
    }

    /// <summary>
    /// The detail grid columns of a bound type, read from the NpcCol attributes of its properties:
    /// GetColumns gives the columns of one grid configuration (a Parameter's DataGridConfig) in the
    /// order the properties are declared, and hands back the column that shows the particulars list.
    /// </summary>
    internal class NpcCols
    {
        private readonly Type mType;

        public NpcCols(Type pType)
        {
            mType = pType;
        }

        public List<DataGridViewColumn> GetColumns(string pConfig, ref DataGridViewColumn pParticColumn)
        {
            List<DataGridViewColumn> lRet = new List<DataGridViewColumn>();
            foreach (PropertyInfo lProp in mType.GetProperties())
            {
                foreach (NpcColAttribute lAttr in lProp.GetCustomAttributes(typeof(NpcColAttribute), true))
                {
                    if (lAttr.Name != pConfig)
                        continue;
                    DataGridViewTextBoxColumn lCol = new DataGridViewTextBoxColumn();
                    lCol.Name = lProp.Name;
                    lCol.DataPropertyName = lProp.Name;
                    lCol.HeaderText = lAttr.Header ?? lProp.Name;
                    if (lAttr.Width > 0)
                        lCol.Width = lAttr.Width;
                    if (lAttr.Format != null)
                        lCol.DefaultCellStyle.Format = lAttr.Format;
                    if (lAttr.Alignment != DataGridViewContentAlignment.NotSet)
                        lCol.DefaultCellStyle.Alignment = lAttr.Alignment;
                    if (lAttr.ShowParticList)
                        pParticColumn = lCol;
                    lRet.Add(lCol);
                }
            }
            return lRet;
        }
    }

    /// <summary>The particulars category a NewPrmCtrl offers (its ParticConfig).</summary>
    internal static class PrmConfigFlag
    {
        /// <summary>The common particulars alone.</summary>
        public const int ParticOnly = CategPartic.Common;
    }
}
