/*
 * Bundles one client's data, GUI and report managers, its properties, the server connection and
 * the current client behind one interface. The report manager lists one call per report.
 */
using System;
using System.Collections.Generic;
using abstraction.tattva.sql;
using cyraVel.Common;

namespace cyraVel.Library
{
    /// <summary>
    /// implement this interface only to work with ADO data models OR to work
    /// directly with memory data into an emulated database within your application
    /// </summary>
    public interface iClientInterface
    {
        /// <summary>
        /// Each manager is exposed read-only, so callers use the instance the implementation
        /// supplies.
        /// </summary>
        iClientDataManager DataManager { get;}
        iClientGuiManager GuiManager { get;}
        iClientReportManager RepManager { get;}
        ClientProps ClientProps { get;}
        iServerConnectivity ServerConn { get;}
        Mst_Cly_Off CurrentClient { get; set; }
        /// <summary>
        /// Returns nothing, unlike iClientDataManager.HandleException, which returns an
        /// ExceptionInfo.
        /// </summary>
        void HandleException(Exception pExc);
        void LoginSuccess();
        void Logout();
    }

    /// <summary>
    /// interface for all client report managers
    /// </summary>
    public interface iClientReportManager
    {
        /// <summary>
        /// Takes ReportOptionsBasic and saves final values rather than showing a report.
        /// </summary>
        void SaveFinalValues(ReportOptionsBasic pOptions);
        /// <summary>
        /// Most module reports take a pDisplayReport flag that selects whether the report is
        /// displayed.
        /// </summary>
        void Salary(bool pDisplayReport);
        /// <summary>
        /// One call serves both Hp modules, chosen by the eModules argument.
        /// </summary>
        void Hp(bool pDisplayReport, eModules pHpMode);

        void Bp(bool pDisplayReport);
        void BpPi(bool pDisplayReport);
        void BpSpf(bool pDisplayReport);
        void BpUrf(bool pDisplayReport);

        /// <summary>
        /// Year-based reports such as SpecIncm, Cg, FBTax and FBT_RetFylgReg take a year argument
        /// alongside the flag.
        /// </summary>
        void SpecIncm(bool pDisplayReport, int pYearCN);

        void Cg(bool pDisplayReport, int pYearCN);

        void CgDeemIncm(bool pDisplayReport);

        void Ifos(bool pDisplayReport);

        void Tds(bool pDisplayReport);

        void XmptIncm(bool pDisplayReport);

        void Xmpt_11(bool pDisplayReport);

        void Duc6a(bool pDisplayReport);

        void UaLoss(bool pDisplayReport);

        void AgrIncm(bool pDisplayReport);

        void StmntOfIncome();

        void FileIndex();

        void TeleDirList();

        void BDayList();

        void RetFylgReg();

        void FBT_RetFylgReg(int pYear_CN);

        void RefundList();

        void CategoryList();

        /// <summary>
        /// Prints a single challan row of the Anx_Tax_Pd_Ast type that ChllnAllRetrieve returns.
        /// </summary>
        void Challan(Anx_Tax_Pd_Ast pPrintItem);

        void ChallnReg();

        void FormOthers(string pFileName);

        void FBTax(bool pDisplayReport, int pYear_CN);

        void AdvTaxCal(bool pDisplayReport);

        void STxChallan(SrvcTax_Chlln pPrintItem);

        void STxRet();

        void RetForms(eModules pModules);
        /// <summary>
        /// Returns string pairs for a return form, where RetForms returns nothing.
        /// </summary>
        Dictionary<string,string> RetForm_Xml(eModules pModule);

        /// <summary>
        /// Takes the DataTable produced by the data manager's MisRep together with the columns that
        /// built it.
        /// </summary>
        void MisRep(System.Data.DataTable lTable, iColumn[] pColumns);

        void TotalIncome(FnlValsDesc[] fnlValsDesc,
            IncomeItemCondition[] incomeItemCondition,
            long pSelectedClient, long pSelectedGroup, 
            bool pGroupCode, bool pCustCd);

        /// <summary>
        /// Takes the attachments as FileInfo values, the same type that GetFileFromServer returns.
        /// </summary>
        void Mailing(ClientColl pClients,string pSubject,
            string pBody, System.IO.FileInfo[] pServerFiles);

        void Labeling(ClientColl pClients);

        /// <summary>
        /// Takes the same SsnDelOptions that SessionDelete uses, together with a session list.
        /// </summary>
        void SessionRepo(SessionInfo pSsnInfo, SessionColl pSsnColl, SsnDelOptions pOptions);
    }
}
