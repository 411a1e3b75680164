/*
 * Holds one salary record keyed by customer and company counter, mapped to a MySQL InnoDB table
 * through attributes, with each property also tagged for a WinForms control bound with
 * DataSourceUpdateMode.Never. Three arrays of Anx_Sal_Othr child rows hang off each record for
 * allowances, perquisites and deductions. SetKeys pushes the record's Cust_Id and Co_Ctr down into
 * every child, so children always carry their parent's key.
 */
using System;
using System.Windows.Forms;

using abstraction.tattva;
using abstraction.tattva.sql;
using abstraction.tattva.sql.mysql5;
using abstraction.tattva.winforms;

namespace cyraVel.Library
{
  /// <summary>
  /// Serializable, so the record and its three child arrays are included when the object is
  /// serialized; the table attribute gives cs0607 as the mapping type and InnoDB as the engine.
  /// </summary>
  [Serializable]
  [MysqlTable(typeof(cs0607), DatabaseEngine.InnoDB)]
  public class Anx_Sal_Mn
  {
    // --- mysql members start
    long mCust_Id;
    int mCo_Ctr;
    string mCo_Name = "";
    /// <summary>
    /// Defaults for new records are Catgory 3, Drctor_YN 1 and Mnths_Wrkd 12, with strings empty
    /// rather than null; the full constructor overwrites every one of them.
    /// </summary>
    int mCatgory = 3;
    int mDrctor_YN = 1;
    double mProf_Tax;
    double mTDS;
    int mMnths_Wrkd = 12;
    string mCo_Addrs = "";
    double mSal_Amt;

    public Anx_Sal_Mn()
    { }
    
    /// <summary>
    /// Sets every column field, while the child arrays stay empty until they are assigned through
    /// their properties.
    /// </summary>
    public Anx_Sal_Mn(long pCust_Id, int pCo_Ctr,
      string pCo_Name, int pCatgory, int pDrctor_YN, double pProf_Tax,
      double pTDS, int pMnths_Wrkd, string pCo_Addrs, double pSal_Amt)
    {
      mCust_Id = pCust_Id;
      mCo_Ctr = pCo_Ctr;
      mCo_Name = pCo_Name;
      mCatgory = pCatgory;
      mDrctor_YN = pDrctor_YN;
      mProf_Tax = pProf_Tax;
      mTDS = pTDS;
      mMnths_Wrkd = pMnths_Wrkd;
      mCo_Addrs = pCo_Addrs;
      mSal_Amt = pSal_Amt;
    }

    /// <summary>
    /// First part of the composite primary key and a foreign key to Mst_Cly_Off with cascade rules,
    /// so these rows follow changes to that master row.
    /// </summary>
    [MysqlReferenceColumn(typeof(Mst_Cly_Off), ReferenceRule.Cascade, ReferenceRule.Cascade, PrimaryKey = true)]
    [TextBox(DataSourceUpdateMode=DataSourceUpdateMode.Never)]
    [Data(20, NullValue=-1L)]
    public long Cust_Id { get { return mCust_Id; } set { mCust_Id = value; } }
    
    /// <summary>
    /// Second part of the primary key, together with Cust_Id; SetKeys rewrites it.
    /// </summary>
    [MysqlPrimaryKeyColumn]
    [Data(2, NullValue=0)]
    [TextBox(DataSourceUpdateMode=DataSourceUpdateMode.Never)]
    public int Co_Ctr { get { return mCo_Ctr; } set { mCo_Ctr = value; } }
    
    [Data(50, NullValue="")]
    [TextBox(DataSourceUpdateMode=DataSourceUpdateMode.Never)]
    [MysqlColumn(NotNull=false)]
    public string Co_Name { get { return mCo_Name; } set { mCo_Name = value; } }
    
    [Data(1, NullValue=0)]
    [ComboBox(DataSourceUpdateMode=DataSourceUpdateMode.Never)]
    [MysqlColumn(NotNull=true)]
    public int Catgory { get { return mCatgory; } set { mCatgory = value; } }
    
    [Data(1, NullValue=0)]
    [ComboBox(DataSourceUpdateMode=DataSourceUpdateMode.Never)]
    [MysqlColumn(NotNull=true)]
    public int Drctor_YN { get { return mDrctor_YN; } set { mDrctor_YN = value; } }
    
    [Data(15, NullValue=0d, Decimals=2)]
    [TextBox(DataSourceUpdateMode=DataSourceUpdateMode.Never)]
    [MysqlColumn(NotNull=false)]
    public double Prof_Tax { get { return mProf_Tax; } set { mProf_Tax = value; } }
    
    [Data(15, NullValue=0d, Decimals=2)]
    [TextBox(DataSourceUpdateMode=DataSourceUpdateMode.Never)]
    [MysqlColumn(NotNull=false)]
    public double TDS { get { return mTDS; } set { mTDS = value; } }
    
    [Data(2, NullValue=0)]
    [TextBox(DataSourceUpdateMode=DataSourceUpdateMode.Never)]
    [MysqlColumn(NotNull=true)]
    public int Mnths_Wrkd { get { return mMnths_Wrkd; } set { mMnths_Wrkd = value; } }
    
    [Data(140, NullValue="")]
    [TextBox(DataSourceUpdateMode=DataSourceUpdateMode.Never)]
    [MysqlColumn(NotNull=false)]
    public string Co_Addrs { get { return mCo_Addrs; } set { mCo_Addrs = value; } }
    
    [Data(15, NullValue=0d, Decimals=2)]
    [TextBox(DataSourceUpdateMode=DataSourceUpdateMode.Never)]
    [MysqlColumn(NotNull=false)]
    public double Sal_Amt { get { return mSal_Amt; } set { mSal_Amt = value; } }


    /// <summary>
    /// Child arrays start empty, not null, so SetKeys can loop over them on a freshly built record.
    /// </summary>
    Anx_Sal_Othr[] mOthersAllc = new Anx_Sal_Othr[0];
    public Anx_Sal_Othr[] OthersAllc { get { return mOthersAllc; } set { mOthersAllc = value; } }
    
    Anx_Sal_Othr[] mOthersPrqs = new Anx_Sal_Othr[0];
    public Anx_Sal_Othr[] OthersPrqs { get { return mOthersPrqs; } set { mOthersPrqs = value; } }
    
    Anx_Sal_Othr[] mOthersDedn = new Anx_Sal_Othr[0];
    public Anx_Sal_Othr[] OthersDedn { get { return mOthersDedn; } set { mOthersDedn = value; } }
    
    /// <summary>
    /// Copies the parent keys into all three child arrays, then renumbers only the deductions. Each
    /// deduction gets the fixed P_Fix_Cd shown and Sub_Ctr values 1, 2, 3 in array order, while
    /// allowance and perquisite children keep their own codes and counters.
    /// </summary>
    public void SetKeys(long pCustId, int pCoCtr)
    {
      Cust_Id = pCustId;
      Co_Ctr = pCoCtr;
      SetCustIdInOtherArray(mOthersDedn, pCustId, pCoCtr);
      SetCustIdInOtherArray(mOthersAllc, pCustId, pCoCtr);
      SetCustIdInOtherArray(mOthersPrqs, pCustId, pCoCtr);
      int i = 1;
      foreach (Anx_Sal_Othr lOth in mOthersDedn)
      {
        lOth.P_Fix_Cd = "01DdnOthers";
        lOth.Sub_Ctr = i++;
      }
    }
    
    /// <summary>
    /// Null or empty arrays are skipped; children are changed in place, so the caller's array sees
    /// the new keys.
    /// </summary>
    void SetCustIdInOtherArray(Anx_Sal_Othr[] pOthers, long pCustId, int pCoCtr)
    {
      if (pOthers != null && pOthers.Length > 0)
      {
        foreach (Anx_Sal_Othr pO in pOthers)
        {
          pO.Cust_Id = pCustId;
          pO.Co_Ctr = pCoCtr;
        }
      }
    }
  }
}
