using System;
using System.Collections.Generic;
using abstraction.tattva.csv;

namespace cyraVel.Library
{
    /// <summary>
    /// The groups of Anx_Tax_Pd_Ast rows that screens beside the tax-paid annexure keep for a
    /// client, each under the P_Fix_Cd codes that start with its number ("06" for 6); the retrieve
    /// of such a screen names its group.
    /// </summary>
    public enum TBasket
    {
        TdsSal = 6,
        CompanyInfo = 7
    }

    /// <summary>
    /// The salary TDS rows of one client (FrmAnxTdsSal), kept as group TBasket.TdsSal.
    /// </summary>
    [Serializable()]
    public class TdsSalInfo
    {
        public const string PFixCd = "06_TdsSal";

        public Anx_Tax_Pd_Ast[] TxTdsS = new Anx_Tax_Pd_Ast[0];

        /// <summary>
        /// Stamps pCustId and the group's code on every row and numbers them from 1.
        /// </summary>
        public void SetCustId_Ctr(long pCustId)
        {
            int lCount = 1;
            foreach (Anx_Tax_Pd_Ast lTds in TxTdsS)
            {
                lTds.P_Fix_Cd = PFixCd;
                lTds.Cust_Id = pCustId;
                lTds.Ctr = lCount++;
            }
        }
    }

    /// <summary>
    /// The dividends a domestic company distributed (FrmAnxCoDstrbtdProfit), kept as group
    /// TBasket.CompanyInfo.
    /// </summary>
    [Serializable()]
    public class DstrbtProfInfo
    {
        public const string PFixCd = "07_DstrbtProf";

        public Anx_Tax_Pd_Ast[] TxDP = new Anx_Tax_Pd_Ast[0];

        /// <summary>
        /// Stamps pCustId and the group's code on every row and numbers them from 1.
        /// </summary>
        public void SetCustId_Ctr(long pCustId)
        {
            int lCount = 1;
            foreach (Anx_Tax_Pd_Ast lDp in TxDP)
            {
                lDp.P_Fix_Cd = PFixCd;
                lDp.Cust_Id = pCustId;
                lDp.Ctr = lCount++;
            }
        }
    }

    /// <summary>
    /// One line of a salary TDS CSV file, in the order of the screen's columns: employer's name,
    /// address, city, state code, pin, TDS account number, salary, deduction u/VI-A, tax payable,
    /// tax deposited and tax payable or refundable.
    /// </summary>
    public class Anx_TPA_Csv_TdsSal
    {
        [Csv] public string Dedctr_Name { get; set; }
        [Csv] public string Dedctr_Addrs { get; set; }
        [Csv] public string Dedctr_City { get; set; }
        [Csv] public int Dedctr_State { get; set; }
        [Csv] public string Dedctr_Pin { get; set; }
        [Csv] public string Tds_Acc_No { get; set; }
        [Csv] public double Rs_Int { get; set; }
        [Csv] public double Tax_Rate { get; set; }
        [Csv] public double Rs_SurC { get; set; }
        [Csv] public double Amt_Pd_Rcvd { get; set; }
        [Csv] public double Amt_Allwd_Cr { get; set; }

        /// <summary>The lines as salary TDS rows.</summary>
        public static Anx_Tax_Pd_Ast[] AllData(Anx_TPA_Csv_TdsSal[] pLines)
        {
            List<Anx_Tax_Pd_Ast> lRows = new List<Anx_Tax_Pd_Ast>();
            foreach (Anx_TPA_Csv_TdsSal lLine in pLines)
                lRows.Add(new Anx_Tax_Pd_Ast
                {
                    Dedctr_Name = lLine.Dedctr_Name, Dedctr_Addrs = lLine.Dedctr_Addrs, Dedctr_City = lLine.Dedctr_City,
                    Dedctr_State = lLine.Dedctr_State, Dedctr_Pin = lLine.Dedctr_Pin, Tds_Acc_No = lLine.Tds_Acc_No,
                    Rs_Int = lLine.Rs_Int, Tax_Rate = lLine.Tax_Rate, Rs_SurC = lLine.Rs_SurC,
                    Amt_Pd_Rcvd = lLine.Amt_Pd_Rcvd, Amt_Allwd_Cr = lLine.Amt_Allwd_Cr
                });
            return lRows.ToArray();
        }
    }
}
