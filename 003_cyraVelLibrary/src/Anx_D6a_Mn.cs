/*
 * Maps one row of the Anx_D6a_Mn MyISAM table, declared under the cs0607 schema, to an object
 * whose attributes also drive text-box binding and two grid layouts keyed "dt2" and "dtLIP". A row
 * is identified by customer id, P_Fix_Cd and counter together. The customer id references
 * Mst_Cly_Off with cascading update and delete rules. D6aCollection holds such rows, picks out
 * those with one P_Fix_Cd, orders them by counter and totals their first amount.
 */
using System;
using System.Collections.Generic;
using abstraction.tattva;
using abstraction.tattva.sql;
using abstraction.tattva.sql.mysql5;
using abstraction.tattva.winforms;
using cyraVel.Common;
using cyraVel.Library;
using System.Windows.Forms;

namespace cyraVel.Library
{
   /* Class for table Anx_D6a_Mn */
   [Serializable]
   [MysqlTable (typeof(cs0607), DatabaseEngine.MyISAM)]
   public class Anx_D6a_Mn : iParameterObject 
   {
//int
      private int mD_Ctr = 0; 
//double
      private double mD_Amt1 = 0.0; 
      private double mD_Amt2 = 0.0; 
//long
      private long mCust_Id = -1; 
//string
      private string mP_Fix_Cd = "";
      private string mP_Sections = "";
      private string mD_Desc1 = "";
      private string mD_Str1 = "";
      private string mD_Str2 = "";
//DateTime
      private DateTime mD_Date1 = UtilsDate.DateBad; 
      /// <summary>
      /// Defaults come from the field initializers: Cust_Id -1, empty strings, zero numbers and
      /// UtilsDate.DateBad as the date, so a new row carries Cust_Id -1 until one is assigned.
      /// </summary>
      public Anx_D6a_Mn()
      {
       }

/*public props start*/ 
      [TextBox (DataSourceUpdateMode = DataSourceUpdateMode.Never)]
      [Data(20)]
      [MysqlReferenceColumn (typeof(Mst_Cly_Off), ReferenceRule.Cascade, ReferenceRule.Cascade, PrimaryKey = true)]
      public long Cust_Id { 
       get { return mCust_Id; } 
       set { mCust_Id = value;}
      }
      /// <summary>
      /// Second part of the composite primary key with Cust_Id and D_Ctr, declared NOT NULL; it is
      /// also the value D6aCollection's indexer matches on.
      /// </summary>
      [TextBox (DataSourceUpdateMode = DataSourceUpdateMode.Never)]
      [Data (20)]
      [MysqlPrimaryKeyColumn(NotNull = true)]
      public string P_Fix_Cd { 
       get { return mP_Fix_Cd; } 
       set { mP_Fix_Cd = value;}
      }
      /// <summary>
      /// Third key column, so rows sharing customer and code are told apart only by this counter,
      /// which SortByCounter orders by.
      /// </summary>
      [Data (4, NullValue = 0)]
      [TextBox (DataSourceUpdateMode = DataSourceUpdateMode.Never)]
      [MysqlPrimaryKeyColumn(NotNull = false)]
      public int D_Ctr { 
       get { return mD_Ctr; } 
       set { mD_Ctr = value;}
      }
      [TextBox (DataSourceUpdateMode = DataSourceUpdateMode.Never)]
      [Data (10, NullValue = "")]
      [MysqlColumn(NotNull = false)]
      public string P_Sections { 
       get { return mP_Sections; } 
       set { mP_Sections = value;}
      }
      /// <summary>
      /// Shown in both grid layouts, 370 wide under "dt2" and 295 under "dtLIP".
      /// </summary>
      [Data (50, NullValue = "")]
      [NpcCol ("dt2", Header = "D e s c r i p t i o n", Width = 370, ShowParticList = true)]
      [NpcCol ("dtLIP", Header = "D e s c r i p t i o n", Width = 295)]
      [ParamDataColumn(new string[]{"dt2", "dtLIP"}, Header = "D e s c r i p t i o n", Width = 370)]
      [MysqlColumn(NotNull = false)]
      [TextBox (DataSourceUpdateMode = DataSourceUpdateMode.Never)]
      public string D_Desc1 { 
       get { return mD_Desc1; } 
       set { mD_Desc1 = value;}
      }
      [Data (20, NullValue = "")]
      [MysqlColumn(NotNull = false)]
      [TextBox (DataSourceUpdateMode = DataSourceUpdateMode.Never)]
      public string D_Str1 { 
       get { return mD_Str1; } 
       set { mD_Str1 = value;}
      }
      [Data (20, NullValue = "")]
      [MysqlColumn(NotNull = false)]
      [TextBox (DataSourceUpdateMode = DataSourceUpdateMode.Never)]
      public string D_Str2 { 
       get { return mD_Str2; } 
       set { mD_Str2 = value;}
      }
      [Data (15, Decimals = 2, NullValue = 0.0)]
      [MysqlColumn(NotNull = false)]
      [TextBox (DataSourceUpdateMode = DataSourceUpdateMode.Never)]
      [NpcCol ("dt2", Header = "A m o u n t", Width = 100, Format = "N2", Alignment = DataGridViewContentAlignment.MiddleRight)]
      [ParamDataColumn(new string[]{"dt2"}, Header = "A m o u n t", Width = 100, Format = "N2", Alignment = "MiddleRight")]
      public double D_Amt1 { 
       get { return mD_Amt1; } 
       set { mD_Amt1 = value;}
      }
      /// <summary>
      /// Lic_Prem reads and writes D_Amt1 and has no column of its own, so the same stored value
      /// appears as "Amount" in the dt2 layout and as "Premium" in dtLIP.
      /// </summary>
      [NpcCol ("dtLIP", Header = "Premium", Width = 80, Format = "N2", Alignment = DataGridViewContentAlignment.MiddleRight)]
      [ParamDataColumn(new string[]{"dtLIP"}, Header = "Premium", Width = 80, Format = "N2", Alignment = "MiddleRight")]
      public double Lic_Prem { 
       get { return D_Amt1; } 
       set { D_Amt1 = value;}
      }
      /// <summary>
      /// Shown only in the dtLIP layout; the non-breaking space in the header keeps its two words
      /// on one line.
      /// </summary>
      [Data (15, Decimals = 2, NullValue = 0.0)]
      [NpcCol ("dtLIP", Header = "Sum\u00A0Assured", Width = 100, Format = "N2", Alignment = DataGridViewContentAlignment.MiddleRight)]
      [MysqlColumn(NotNull = false)]
      [TextBox (DataSourceUpdateMode = DataSourceUpdateMode.Never)]
      [ParamDataColumn(new string[]{"dtLIP"}, Header = "Sum\u00A0Assured", Width = 100, Format = "N2", Alignment = "MiddleRight")]
      public double D_Amt2 { 
       get { return mD_Amt2; } 
       set { mD_Amt2 = value;}
      }
      [Data (-1, NullValue = "")]
      [MysqlColumn(NotNull = false)]
      [TextBox (DataSourceUpdateMode = DataSourceUpdateMode.Never)]
      public DateTime D_Date1 { 
       get { return mD_Date1; } 
       set { mD_Date1 = value;}
      }
      /// <summary>
      /// Further aliases: P_Amount shares D_Amt1 and P_Ctr shares D_Ctr, so writing either changes
      /// the stored column directly.
      /// </summary>
      public double P_Amount { get { return D_Amt1; } set { D_Amt1 = value; } }
      public int P_Ctr { get { return D_Ctr; } set { D_Ctr = value; } }
   } // class Anx_D6a_Mn

   #region D6aCollection

   public class D6aCollection: List<Anx_D6a_Mn>
   {
      public D6aCollection() { }
      public D6aCollection(IEnumerable<Anx_D6a_Mn> pItems) : base(pItems) { }

      /// <summary>
      /// Builds a new collection of the rows whose P_Fix_Cd equals pFixCd exactly (case-sensitive),
      /// keeping their order; no match gives an empty collection, and the rows are the same
      /// objects, not copies.
      /// </summary>
      public D6aCollection this[string pFixCd]
      {
         get
         {
            D6aCollection coll = new D6aCollection();
            foreach(Anx_D6a_Mn d6a in this)
               if (pFixCd.Equals(d6a.P_Fix_Cd))
                  coll.Add(d6a);

            return coll;
         }
      }

      /// <summary>
      /// Sorts in place ascending by D_Ctr; List.Sort is not stable, so rows with equal counters
      /// may change their relative order.
      /// </summary>
      public void SortByCounter()
      {
         Sort(CompareCounter);
      }

      /// <summary>
      /// The sign of the difference gives the order: counters 3 and 5 yield -2, placing the first
      /// row earlier.
      /// </summary>
      private int CompareCounter(Anx_D6a_Mn lFirst, Anx_D6a_Mn lSecond)
      {
         return (lFirst.D_Ctr - lSecond.D_Ctr);
      }

      /// <summary>
      /// Sum of D_Amt1 over all rows, 0.0 when empty; amounts 100.50 and 200.25 give 300.75, within
      /// double rounding.
      /// </summary>
      public double TotalAmount
      {
         get
         {
            double dTotal = 0.0;
            foreach(Anx_D6a_Mn item in this)
               dTotal += item.D_Amt1;

            return dTotal;
         }
      }
   }

   #endregion
} // namespace cyraVel.Library
