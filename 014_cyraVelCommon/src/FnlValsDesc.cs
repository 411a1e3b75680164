/*
 * Lists chosen public static string fields of a type for display. FnlValsDescAttribute marks a
 * field with a caption, a group and an order index. GetFnlValsDesc reflects over a type and wraps
 * each marked field in an FnlValsDesc. That object can read the field's current value, build
 * ListView or TreeView entries that carry it in Tag, and sort by group and then index.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using System.Collections.Generic;


namespace cyraVel.Common
{
    /// <summary>
    /// Only fields can carry this attribute. The two shorter constructors default the group to
    /// empty and the index to 0.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class FnlValsDescAttribute : Attribute
    {
        private string mDesc = string.Empty;
        private string mGroup = string.Empty;
        private int mIndex;

        public FnlValsDescAttribute(string pDesc)
            : this(pDesc, string.Empty)
        {
        }

        public FnlValsDescAttribute(string pDesc, string pGroup)
            : this(pDesc, pGroup, 0)
        {
        }

        public FnlValsDescAttribute(string pDesc, string pGroup, int pIndex)
        {
            mDesc = pDesc;
            mGroup = pGroup;
            mIndex = pIndex;
        }

        public string Desc
        {
            get { return mDesc; }
        }

        public string Group
        {
            get { return mGroup; }
        }

        public int Index
        {
            get { return mIndex; }
        }
    }

    public class FnlValsDesc : System.IComparable
    {
        private FnlValsDescAttribute mAttr;
        private FieldInfo mField;

        public static void GetFnlValsDesc(Type pType, FnlValsDescColl lCollection)
        {
            // Only public static fields are inspected, so instance or non-public fields are
            // ignored even when they are marked.
            BindingFlags bFlags = BindingFlags.Static | BindingFlags.Public;
            Type aType = typeof(FnlValsDescAttribute);
            FieldInfo[] lFields = pType.GetFields(bFlags);
            foreach (FieldInfo lFld in lFields)
            {
                FnlValsDescAttribute lAttr = (FnlValsDescAttribute)System.Attribute.GetCustomAttribute(lFld, aType);
                if (lAttr != null)
                {
                    // Entries are appended to whatever the collection already holds and the
                    // collection is not cleared, so calling twice with the same collection
                    // duplicates entries.
                    lCollection.Add(new FnlValsDesc(lAttr, lFld));
                }
            }
        }

        public FnlValsDesc(FnlValsDescAttribute pAttr, FieldInfo pField)
        {
            mAttr = pAttr;
            mField = pField;
        }

        public FnlValsDescAttribute Attribute
        {
            get { return mAttr; }
        }

        public System.Reflection.FieldInfo Field
        {
            get { return mField; }
        }

        public string GetValue()
        {
            // Passing null reads the static field. The cast requires the field to hold a string or
            // null; otherwise it throws InvalidCastException.
            return (string)mField.GetValue(null);
        }

        public ListViewItem Lvi()
        {
            ListViewItem lItem = new ListViewItem(mAttr.Desc);
            // Tag holds this descriptor so a selection handler can get back to the field and its
            // value.
            lItem.Tag = this;
            return lItem;
        }

        public ListViewItem Lvi(ListViewGroup pGroup)
        {
            ListViewItem lItem = new ListViewItem(mAttr.Desc, pGroup);
            lItem.Tag = this;
            return lItem;
        }

        public TreeNode TreeNode(TreeNode pNode)
        {
            TreeNode lNode = new TreeNode(mAttr.Desc);
            lNode.Tag = this;
            // The new node is attached as a child of pNode before being returned.
            pNode.Nodes.Add(lNode);
            return lNode;
        }

        #region IComparable Members

        /// <summary>
        /// Sorts by group, then by index within the group
        /// </summary>
        public int CompareTo(object obj)
        {
            int direction = 0;

            // Anything that is not an FnlValsDesc, null included, makes this instance sort after
            // it.
            if (obj is FnlValsDesc)
            {
                FnlValsDesc temp = (FnlValsDesc)obj;
                // Group names compare with string.CompareTo, which is culture-sensitive. Entries
                // in the same group fall back to Index, so ("A",2) sorts after ("A",1) and both
                // sort before ("B",0).
                direction = mAttr.Group.CompareTo(temp.Attribute.Group);
                if (direction == 0)
                    direction = mAttr.Index.CompareTo(temp.Attribute.Index);
            }
            else
                direction = 1;

            return direction;
        }

        #endregion
    }

    /// <summary>
    /// Collection of Final Value Descriptions
    /// </summary>
    public class FnlValsDescColl : List<FnlValsDesc>
    {
    }
}
