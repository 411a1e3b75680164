/*
 * Groups one minor child's name record with a set of income records, all of them Anx_Misc_Prm
 * rows. The constructor takes the child's rows, takes the one with sub-counter 0 as the name, and
 * matches the rest against the parameter list MasterParams.Instance["071"], making blank items for
 * parameters that have no row. SetNumbering stamps the customer, the child counter and the
 * sub-counters on all of them, and SaveItems returns only the incomes that have a description or
 * an amount.
 */
using System;
using System.Collections.Generic;

using abstraction.tattva;
using cyraVel.Common;

namespace cyraVel.Library
{
    [Serializable]
    public class MinorChild
    {

        #region -- properties --

        Anx_Misc_Prm mName;
        public Anx_Misc_Prm NameItem
        {
            get { return mName; }
            set { mName = value; }
        }
        public string Name
        {
            get
            {
                if (mName == null) return string.Empty;
                return mName.M_Desc;
            }
        }
        
        Anx_Misc_Prm[] mIncomes=new Anx_Misc_Prm[0];
        public Anx_Misc_Prm[] Incomes
        {
            get { return mIncomes; }
            set { mIncomes = value; }
        }


        #endregion

        public MinorChild()
            : this(new List<Anx_Misc_Prm>())
        { 
        }

        /// <summary>
        /// The caller's list is changed: the first row with M_SCtr 0 becomes the name and is
        /// removed from pData. If there is no such row, a new empty Anx_Misc_Prm is used.
        /// </summary>
        public MinorChild(List<Anx_Misc_Prm> pData)
        {
            //pick name item from pData and remove the same
            foreach (Anx_Misc_Prm x in pData)
            {
                if (x.M_SCtr == 0)
                {
                    mName = x;
                    break;
                }
            }
            if (mName != null) pData.Remove(mName);
            else mName = new Anx_Misc_Prm();

            // Incomes follow the order and length of this parameter list. A row whose P_Fix_Cd
            // matches no parameter is left out, and when two rows share a code only the first is
            // used.
            Parameter[] Params = MasterParams.Instance["071"];

            Anx_Misc_Prm[] Incs = new Anx_Misc_Prm[Params.Length];
            Parameter Param;
            for (int i = 0; i < Incs.Length; i++)
            {
                Param = Params[i];

                foreach (Anx_Misc_Prm x in pData)
                {
                    if (Param.P_Fix_Cd.Equals(x.P_Fix_Cd))
                    {
                        Incs[i] = x;
                        // The loaded row takes the parameter's P_Items.
                        x.P_Items = Param.P_Items;
                        break;
                    }
                }
                if (Incs[i] == null)
                {
                    // A parameter with no matching row still gets a slot, so Incomes always has
                    // one item per parameter.
                    Incs[i] = Anx_Misc_Prm.CreateBlankItem(Param);
                }
            }
            mIncomes = Incs;
        }

        /// <summary>
        /// Numbers the name as sub-counter 0 with P_Fix_Cd "NIL", and the incomes 1 to n in array
        /// order, so three incomes get 1, 2 and 3. All rows get the same customer and child
        /// counter.
        /// </summary>
        internal void SetNumbering(long pCustId, int pChildCtr)
        {
            mName.Cust_Id = pCustId;
            mName.M_Ctr = pChildCtr;
            mName.P_Fix_Cd = "NIL";
            mName.M_SCtr = 0;
            mName.Module = eModules.MISC_PARAMETERS.ToString();

            int i = 1;
            foreach (Anx_Misc_Prm x in mIncomes)
            {
                x.Cust_Id = pCustId;
                x.M_Ctr = pChildCtr;
                x.M_SCtr = i++;
                x.Module = eModules.MISC_PARAMETERS.ToString();
            }
        }

        /// <summary>
        /// Purpose of this is to skip saving those which do not have any description
        /// or amount.
        /// </summary>
        internal Anx_Misc_Prm[] SaveItems()
        {
            // The name row is never included. An income with an empty description and an amount of
            // 0 is skipped.
            List<Anx_Misc_Prm> x = new List<Anx_Misc_Prm>();
            foreach (Anx_Misc_Prm mi in mIncomes)
            {
                if (UtilsString.HasContent(mi.M_Desc) || mi.M_Amt1 != 0)
                {
                    x.Add(mi);
                }
            }
            return x.ToArray();
        }
    }
}
