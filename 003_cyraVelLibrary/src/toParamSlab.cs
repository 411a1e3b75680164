using System;
using System.Collections.Generic;
using abstraction.tattva;

namespace cyraVel.Library
{
    /// <summary>
    /// One rate or limit of the tax rules. Catgory_Code names the table it belongs to (its prefix
    /// is what ParamSlabCollection.GetSlabTable selects on), Catgory_Ctr orders slabs within a
    /// table, Tax_Code is the key the reports look the slab up by, and DblValue or IntValue holds
    /// the figure.
    /// </summary>
    [Serializable]
    public class toParamSlab
    {
        private string mCatgory_Code = "";
        private int mCatgory_Ctr = 0;
        private string mTax_Code = "";
        private double mDblValue = 0;
        private int mIntValue = 0;

        public toParamSlab() { }

        public toParamSlab(string pCatgory_Code, int pCatgory_Ctr, string pTax_Code, double pDblValue, int pIntValue)
        {
            mCatgory_Code = pCatgory_Code;
            mCatgory_Ctr = pCatgory_Ctr;
            mTax_Code = pTax_Code;
            mDblValue = pDblValue;
            mIntValue = pIntValue;
        }

        [Data(20, NullValue = "")]
        public string Catgory_Code { get { return mCatgory_Code; } set { mCatgory_Code = value; } }

        [Data(4, NullValue = 0)]
        public int Catgory_Ctr { get { return mCatgory_Ctr; } set { mCatgory_Ctr = value; } }

        [Data(30, NullValue = "")]
        public string Tax_Code { get { return mTax_Code; } set { mTax_Code = value; } }

        [Data(15, Decimals = 4, NullValue = 0d)]
        public double DblValue { get { return mDblValue; } set { mDblValue = value; } }

        [Data(10, NullValue = 0)]
        public int IntValue { get { return mIntValue; } set { mIntValue = value; } }

        private static toParamSlab[] sMasterData = new toParamSlab[0];

        [MasterData()]
        public static toParamSlab[] MasterData
        {
            get { return sMasterData; }
        }

        static toParamSlab()
        {
            List<toParamSlab> lSlabs = new List<toParamSlab>();
            sMasterData = lSlabs.ToArray();
        }
    }
}
