/*
 * Defines a serializable row of quarterly amounts for one client, year and parameter code.
 * Attributes map it to a MySQL table, bind it to read-only WinForms text boxes, and mark the
 * amount and counter fields for CSV. Two static builders merge the stored rows with the master
 * parameter list into grid rows, in the parameter list's order. `ConstructGridDisplayData` takes
 * the "Fbt" group, leaving out any code that begins "FbtM". `ConstructGridDisplayMisc` takes the
 * "FbtM" group. The derived totals sum each category's four quarters and then combine the
 * categories, with deductions subtracted.
 */
using System;
using System.Collections.Generic;
using cyraVel.Common;
using abstraction.tattva;
using abstraction.tattva.sql.mysql5;
using System.Windows.Forms;
using abstraction.tattva.winforms;
using abstraction.tattva.csv;


namespace cyraVel.Library
{
    /// <summary>
    /// One instance is one grid and table row. It holds five groups of four quarterly amounts
    /// (gross, BS, reimbursement, OHd and deduction), plus a percentage, a taxable amount, a date
    /// and a counter.
    /// </summary>
    [Serializable]
    [MysqlTable(typeof(cs0607))]
    public class Fbt_Anex
    {
        /// <summary>
        /// These four quarterly amounts make up `F_Tot_PL` and are the first term of each
        /// `F_TotQnGross` property.
        /// </summary>
        double mF_GrossQ1;
        double mF_GrossQ2;
        double mF_GrossQ3;
        double mF_GrossQ4;

        /// <summary>
        /// `F_PerCent` is filled from the parameter status only when `ConstructGridDisplayData`
        /// creates a row. This class reads `mF_TaxblAmt` only in `RowHasValue` and never computes
        /// it.
        /// </summary>
        double mF_PerCent;
        double mF_TaxblAmt;

        double mF_BSQ1;
        double mF_BSQ2;
        double mF_BSQ3;
        double mF_BSQ4;

        double mF_ReimbQ1;
        double mF_ReimbQ2;
        double mF_ReimbQ3;
        double mF_ReimbQ4;

        double mF_OHdQ1;
        double mF_OHdQ2;
        double mF_OHdQ3;
        double mF_OHdQ4;

        /// <summary>
        /// The deduction quarters are the one group subtracted rather than added in `F_TotGross`
        /// and the per-quarter totals.
        /// </summary>
        double mF_DedQ1;
        double mF_DedQ2;
        double mF_DedQ3;
        double mF_DedQ4;

        /// <summary>
        /// `F_Ctr` carries a `Csv` attribute but no `Data` or `MysqlColumn` attribute, unlike the
        /// amount properties.
        /// </summary>
        int mF_Ctr;


        /// <summary>
        /// Walks the "Fbt" parameters in order and skips codes that begin "FbtM". For each
        /// remaining code it reuses the first item in `pItems` with an equal code, or else creates
        /// a blank row. Items in `pItems` whose code is not in the list are dropped. Example:
        /// parameters A, B, FbtM1 with `pItems` = [B] give [new A, stored B].
        /// </summary>
        public static Fbt_Anex[] ConstructGridDisplayData(Fbt_Anex[] pItems)
        {
            List<Fbt_Anex> iTemp = new List<Fbt_Anex>();

            foreach (Parameter iVal in MasterParams.Instance["Fbt"])
            {
                // The `!=` test is an ordinal, case-sensitive comparison of the first four
                // characters. This keeps the "FbtM" codes, which `ConstructGridDisplayMisc`
                // handles, out of this list.
                if (iVal.P_Fix_Cd.Substring(0, 4) != "FbtM")
                {
                    Fbt_Anex i = null;

                    foreach (Fbt_Anex ix in pItems)
                    {
                        // A stored item is returned as the same instance, not a copy, so changes
                        // made through the grid reach the caller's objects. If two items share a
                        // code, only the first is used.
                        if (ix.P_Fix_Cd.Equals(iVal.P_Fix_Cd))
                        {
                            i = ix;
                            break;
                        }
                    }

                    // A new row keeps the field defaults: `Cust_Id` -1, `Year_CN` 1, `F_Date`
                    // `UtilsDate.DateBad` and all amounts zero. Only its description, code and
                    // percentage are set.
                    if (i == null)
                    {
                        i = new Fbt_Anex();
                        i.F_Desc = iVal.P_Items;
                        i.P_Fix_Cd = iVal.P_Fix_Cd;
                        // The percentage comes from the parameter's `P_Status` text via
                        // `UtilsDouble.GiveDouble`. A row that already exists keeps its saved
                        // percentage even if the parameter's status differs.
                        i.F_PerCent = UtilsDouble.GiveDouble(iVal.P_Status);
                    }
                    iTemp.Add(i);
                }
            }
            return iTemp.ToArray();
        }


        /// <summary>
        /// Same merge as `ConstructGridDisplayData`, but over the "FbtM" group, with no prefix
        /// filter. New rows get no percentage, so their `F_PerCent` stays 0.
        /// </summary>
        public static Fbt_Anex[] ConstructGridDisplayMisc(Fbt_Anex[] pItems)
        {
            List<Fbt_Anex> iTemp = new List<Fbt_Anex>();

            foreach (Parameter iVal in MasterParams.Instance["FbtM"])
            {
                Fbt_Anex i = null;

                foreach (Fbt_Anex ix in pItems)
                {
                    if (ix.P_Fix_Cd.Equals(iVal.P_Fix_Cd))
                    {
                        i = ix;
                        break;
                    }
                }

                if (i == null)
                {
                    i = new Fbt_Anex();
                    i.F_Desc = iVal.P_Items;
                    i.P_Fix_Cd = iVal.P_Fix_Cd;
                }
                iTemp.Add(i);
            }
            return iTemp.ToArray();
        }


        /// <summary>
        /// -1 matches the `NullValue` declared on `Cust_Id`, and "" matches those on `P_Fix_Cd` and
        /// `F_Desc`.
        /// </summary>
        long mCustId = -1;
        int mYear_CN = 1;
        string mP_Fix_Cd = "";
        string mF_Desc = "";

        /// <summary>
        /// Starts at `UtilsDate.DateBad` rather than `DateTime`'s default; `F_Date_Str` converts
        /// this value to and from text.
        /// </summary>
        DateTime mF_Date = UtilsDate.DateBad;


        public Fbt_Anex()
        {

        }


        /// <summary>
        /// Cust_Id, Year_CN and P_Fix_Cd are the primary key, so a client holds at most one row
        /// per benefit category and year. Both references cascade from Mst_Cly_Off and Parameter.
        /// </summary>
        [MysqlReferenceColumn(typeof(Mst_Cly_Off), ReferenceRule.Cascade, ReferenceRule.Cascade, PrimaryKey = true)]
        [Data(20, NullValue = -1L)]
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        public long Cust_Id
        {
            get { return mCustId; }
            set { mCustId = value; }
        }

        /// <summary>
        /// `Year_CN` forms the composite primary key together with `Cust_Id` and `P_Fix_Cd`.
        /// </summary>
        [MysqlPrimaryKeyColumn]
        [Data(1)]
        public int Year_CN
        {
            get { return mYear_CN; }
            set { mYear_CN = value; }
        }


        [Data(20, NullValue = "")]
        [MysqlReferenceColumn(typeof(Parameter), ReferenceRule.Cascade, ReferenceRule.Cascade, PrimaryKey = true)]
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        public string P_Fix_Cd
        {
            get { return mP_Fix_Cd; }
            set { mP_Fix_Cd = value; }
        }

        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [Data(150, NullValue = "")]
        [MysqlColumn(NotNull=false)]
        public string F_Desc
        {
            get { return mF_Desc; }
            set { mF_Desc = value; }
        }

        /// <summary>
        /// The counter is exported to CSV but has no `TextBox` binding, unlike the amount
        /// properties.
        /// </summary>
        [Csv]
        public int F_Ctr
        {
            get { return mF_Ctr; }
            set { mF_Ctr = value; }
        }

        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [Data(15, NullValue = 0.0, Decimals = 2)]
        [Csv]
        [MysqlColumn(NotNull = false)]
        public double F_GrossQ1
        {
            get { return mF_GrossQ1; }
            set { mF_GrossQ1 = value; }
        }

        [Csv]
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [Data(15, NullValue = 0.0, Decimals = 2)]
        [MysqlColumn(NotNull = false)]
        public double F_GrossQ2
        {
            get { return mF_GrossQ2; }
            set { mF_GrossQ2 = value; }
        }

        [Csv]
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [Data(15, NullValue = 0.0, Decimals = 2)]
        [MysqlColumn(NotNull = false)]
        public double F_GrossQ3
        {
            get { return mF_GrossQ3; }
            set { mF_GrossQ3 = value; }
        }

        [Csv]
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [Data(15, NullValue = 0.0, Decimals = 2)]
        [MysqlColumn(NotNull = false)]
        public double F_GrossQ4
        {
            get { return mF_GrossQ4; }
            set { mF_GrossQ4 = value; }
        }

        /// <summary>
        /// Computed on each read and has no attributes, so it is neither stored nor exported.
        /// Example: quarters 100, 200, 0, 50 give 350.
        /// </summary>
        public double F_Tot_PL
        {
            get
            {
                return F_GrossQ1 + F_GrossQ2 + F_GrossQ3 + F_GrossQ4;
            }
        }


        /// <summary>
        /// Width -1 with an empty-string `NullValue` describes this date column, unlike the numeric
        /// columns' width 15.
        /// </summary>
        [Data(-1, NullValue = "")]
        [MysqlColumn(NotNull = false)]
        public DateTime F_Date
        {
            get { return mF_Date; }
            set { mF_Date = value; }
        }

        /// <summary>
        /// Reading formats `F_Date` with `UtilsDate.DateToString`. Writing parses with
        /// `UtilsDate.StringToDate` and replaces `F_Date`, so the text box edits the stored date
        /// indirectly.
        /// </summary>
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        public string F_Date_Str
        {
            get { return UtilsDate.DateToString(F_Date); }
            set { F_Date = UtilsDate.StringToDate(value); }
        }

        [Csv]
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [Data(15, NullValue = 0.0, Decimals = 2)]
        [MysqlColumn(NotNull = false)]
        public double F_BSQ1
        {
            get { return mF_BSQ1; }
            set { mF_BSQ1 = value; }
        }

        [Csv]
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [Data(15, NullValue = 0.0, Decimals = 2)]
        [MysqlColumn(NotNull = false)]
        public double F_BSQ2
        {
            get { return mF_BSQ2; }
            set { mF_BSQ2 = value; }
        }

        [Csv]
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [Data(15, NullValue = 0.0, Decimals = 2)]
        [MysqlColumn(NotNull = false)]
        public double F_BSQ3
        {
            get { return mF_BSQ3; }
            set { mF_BSQ3 = value; }
        }

        [Csv]
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [Data(15, NullValue = 0.0, Decimals = 2)]
        [MysqlColumn(NotNull = false)]
        public double F_BSQ4
        {
            get { return mF_BSQ4; }
            set { mF_BSQ4 = value; }
        }

        /// <summary>
        /// Balance-sheet total over the four `F_BSQ` quarters, computed the same way as `F_Tot_PL`.
        /// </summary>
        public double F_Tot_BS
        {
            get
            {
                return F_BSQ1 + F_BSQ2 + F_BSQ3 + F_BSQ4;
            }
        }

        [Csv]
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [Data(15, NullValue = 0.0, Decimals = 2)]
        [MysqlColumn(NotNull = false)]
        public double F_ReimbQ1
        {
            get { return mF_ReimbQ1; }
            set { mF_ReimbQ1 = value; }
        }

        [Csv]
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [Data(15, NullValue = 0.0, Decimals = 2)]
        [MysqlColumn(NotNull = false)]
        public double F_ReimbQ2
        {
            get { return mF_ReimbQ2; }
            set { mF_ReimbQ2 = value; }
        }

        [Csv]
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [Data(15, NullValue = 0.0, Decimals = 2)]
        [MysqlColumn(NotNull = false)]
        public double F_ReimbQ3
        {
            get { return mF_ReimbQ3; }
            set { mF_ReimbQ3 = value; }
        }

        [Csv]
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [Data(15, NullValue = 0.0, Decimals = 2)]
        [MysqlColumn(NotNull = false)]
        public double F_ReimbQ4
        {
            get { return mF_ReimbQ4; }
            set { mF_ReimbQ4 = value; }
        }

        /// <summary>
        /// Reimbursement total over the four `F_ReimbQ` quarters.
        /// </summary>
        public double F_Tot_RI
        {
            get
            {
                return F_ReimbQ1 + F_ReimbQ2 + F_ReimbQ3 + F_ReimbQ4;
            }
        }

        [Csv]
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [Data(15, NullValue = 0.0, Decimals = 2)]
        [MysqlColumn(NotNull = false)]
        public double F_OHdQ1
        {
            get { return mF_OHdQ1; }
            set { mF_OHdQ1 = value; }
        }

        [Csv]
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [Data(15, NullValue = 0.0, Decimals = 2)]
        [MysqlColumn(NotNull = false)]
        public double F_OHdQ2
        {
            get { return mF_OHdQ2; }
            set { mF_OHdQ2 = value; }
        }

        [Csv]
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [Data(15, NullValue = 0.0, Decimals = 2)]
        [MysqlColumn(NotNull = false)]
        public double F_OHdQ3
        {
            get { return mF_OHdQ3; }
            set { mF_OHdQ3 = value; }
        }

        [Csv]
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [Data(15, NullValue = 0.0, Decimals = 2)]
        [MysqlColumn(NotNull = false)]
        public double F_OHdQ4
        {
            get { return mF_OHdQ4; }
            set { mF_OHdQ4 = value; }
        }

        /// <summary>
        /// Total over the four `F_OHdQ` quarters.
        /// </summary>
        public double F_Tot_OHd
        {
            get
            {
                return F_OHdQ1 + F_OHdQ2 + F_OHdQ3 + F_OHdQ4;
            }
        }

        [Csv]
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [Data(15, NullValue = 0.0, Decimals = 2)]
        [MysqlColumn(NotNull = false)]
        public double F_DedQ1
        {
            get { return mF_DedQ1; }
            set { mF_DedQ1 = value; }
        }

        [Csv]
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [Data(15, NullValue = 0.0, Decimals = 2)]
        [MysqlColumn(NotNull = false)]
        public double F_DedQ2
        {
            get { return mF_DedQ2; }
            set { mF_DedQ2 = value; }
        }

        [Csv]
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [Data(15, NullValue = 0.0, Decimals = 2)]
        [MysqlColumn(NotNull = false)]
        public double F_DedQ3
        {
            get { return mF_DedQ3; }
            set { mF_DedQ3 = value; }
        }

        [Csv]
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [Data(15, NullValue = 0.0, Decimals = 2)]
        [MysqlColumn(NotNull = false)]
        public double F_DedQ4
        {
            get { return mF_DedQ4; }
            set { mF_DedQ4 = value; }
        }

        /// <summary>
        /// Deduction total; it is added into nothing and only subtracted in `F_TotGross`.
        /// </summary>
        public double F_Tot_Ded
        {
            get
            {
                return F_DedQ1 + F_DedQ2 + F_DedQ3 + F_DedQ4;
            }
        }


        /// <summary>
        /// The sum of the four additive category totals, leaving out deductions. Example: PL 350,
        /// BS 50, RI 0, OHd 100 give 500.
        /// </summary>
        public double F_Tot_Add
        {
            get
            {
                return F_Tot_PL + F_Tot_BS + F_Tot_RI + F_Tot_OHd;
            }
        }

        /// <summary>
        /// Equals `F_Tot_Add` minus `F_Tot_Ded`. Continuing the example, a deduction total of 80
        /// gives 420. The result can be negative when deductions exceed additions.
        /// </summary>
        public double F_TotGross
        {
            get
            {
                return F_Tot_PL + F_Tot_BS + F_Tot_RI + F_Tot_OHd - F_Tot_Ded;
            }
        }


        /// <summary>
        /// The net for one quarter across all five groups. `F_TotQ1Gross` through `F_TotQ4Gross`
        /// sum to `F_TotGross`, up to floating-point rounding.
        /// </summary>
        public double F_TotQ1Gross
        {
            get
            {
                return F_GrossQ1 + F_BSQ1 + F_ReimbQ1 + F_OHdQ1 - F_DedQ1;
            }
        }

        public double F_TotQ2Gross
        {
            get
            {
                return F_GrossQ2 + F_BSQ2 + F_ReimbQ2 + F_OHdQ2 - F_DedQ2;
            }
        }

        public double F_TotQ3Gross
        {
            get
            {
                return F_GrossQ3 + F_BSQ3 + F_ReimbQ3 + F_OHdQ3 - F_DedQ3;
            }
        }

        public double F_TotQ4Gross
        {
            get
            {
                return F_GrossQ4 + F_BSQ4 + F_ReimbQ4 + F_OHdQ4 - F_DedQ4;
            }
        }

        /// <summary>
        /// Stored with two decimals. It is set only by `ConstructGridDisplayData` for new rows, or
        /// through this setter.
        /// </summary>
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [Data (15, NullValue = 0.0, Decimals = 2)]
        [MysqlColumn(NotNull = false)]
        public double F_PerCent
        {
            get { return mF_PerCent; }
            set { mF_PerCent = value; }
        }

        /// <summary>
        /// The one value `RowHasValue` checks; the quarterly amounts do not feed into it in this
        /// class.
        /// </summary>
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [Data(15, NullValue = 0.0, Decimals = 2)]
        [MysqlColumn(NotNull = false)]
        public double F_TaxblAmt
        {
            get { return mF_TaxblAmt; }
            set { mF_TaxblAmt = value; }
        }

        /// <summary>
        /// True only when `F_TaxblAmt` is strictly above zero. A zero or negative taxable amount
        /// gives false even if every quarterly amount is non-zero.
        /// </summary>
        public bool RowHasValue
        {
            get
            {
                return this.F_TaxblAmt > 0;
            }
        }
    }

        
}
