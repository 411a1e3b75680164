using System;
using System.Reflection;
using System.Windows.Forms;
using abstraction.tattva.winforms;

namespace cyraVel.Library
{
    /// <summary>
    /// Reads a sub-parameter layout (Parameter.P_Option_Desc) such as 1;Int_1;F;0|2|1;|Yes|No or
    /// 10;Amt2;V: input width, the property of the bound type that holds the value, F for a fixed
    /// list of values with their labels, or anything else for a free value.
    /// </summary>
    public class SubParamDetails
    {
        private int mWidth;
        private string mPropertyName = "";
        private Type mBoundType;
        private bool mValuesAreFixed;
        private object[] mFixedValues = new object[0];
        private string[] mDisplayValues = new string[0];

        public SubParamDetails(string pLayout, object pObj) : this(pLayout, pObj.GetType()) { }

        public SubParamDetails(string pLayout, Type pType)
        {
            mBoundType = pType;
            string[] lParts = (pLayout ?? "").Split(Parameter.SubParamConfigSeparatorArray);
            int.TryParse(lParts[0], out mWidth);
            if (lParts.Length > 1) mPropertyName = lParts[1];
            mValuesAreFixed = lParts.Length > 3 && lParts[2] == Parameter.SubParamFixedValues;
            if (mValuesAreFixed)
            {
                string[] lValues = lParts[3].Split(Parameter.SubParamValuesSeparatorArray);
                mFixedValues = new object[lValues.Length];
                for (int i = 0; i < lValues.Length; i++)
                    mFixedValues[i] = Convert.ChangeType(lValues[i], ValueType);
                mDisplayValues = lParts.Length > 4 ? lParts[4].Split(Parameter.SubParamValuesSeparatorArray) : lValues;
            }
        }

        public PropertyInfo ValueProperty { get { return mBoundType.GetProperty(mPropertyName); } }

        public Type ValueType { get { return ValueProperty.PropertyType; } }

        public bool ValuesAreFixed { get { return mValuesAreFixed; } }

        /// <summary>
        /// The fixed values, each of the value property's type; their labels stand at the same
        /// positions in DisplayValues.
        /// </summary>
        public object[] FixedValues { get { return mFixedValues; } }

        public string[] DisplayValues { get { return mDisplayValues; } }

        /// <summary>
        /// A grid column bound to the value property: a drop-down of the labels for fixed values,
        /// else a text box taking at most the layout's width.
        /// </summary>
        public DataGridViewColumn GetDgvc()
        {
            DataGridViewColumn lColumn;
            if (mValuesAreFixed)
            {
                DataGridViewComboBoxColumn lCombo = new DataGridViewComboBoxColumn();
                System.Collections.Generic.List<ListControlItem> lItems = new System.Collections.Generic.List<ListControlItem>();
                for (int i = 0; i < mFixedValues.Length; i++)
                    lItems.Add(new ListControlItem(i < mDisplayValues.Length ? mDisplayValues[i] : "", mFixedValues[i]));
                ListControlItem.AssignListToDgvcCombo(lCombo, lItems);
                lColumn = lCombo;
            }
            else
            {
                DataGridViewTextBoxColumn lText = new DataGridViewTextBoxColumn();
                if (mWidth > 0) lText.MaxInputLength = mWidth;
                lColumn = lText;
            }
            lColumn.Name = mPropertyName;
            lColumn.DataPropertyName = mPropertyName;
            return lColumn;
        }
    }
}
