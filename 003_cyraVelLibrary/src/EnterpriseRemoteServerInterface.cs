/*
 * Defines the calls a remote server offers. The basic part covers license data, bulk retrieval,
 * named files and backup and restore. The extended part adds login sessions, groups, staff,
 * clients and a paired Save and Retrieve for each income and tax module. Most calls take a session
 * key first and, for data belonging to one client, a customer id. The licence, file-by-name, whole
 * Backup and Restore, registration, login, password and session-list calls take no session key.
 */
using System;
using abstraction.tattva.sql;
using System.Data;
using cyraVel.Common;

namespace cyraVel.Library {
    /// <summary>
    /// Calls shared by every server form. Backup returns bytes that Restore can take back together
    /// with its options.
    /// </summary>
    public interface iBasicEnterpriseRemoteServer {

        LicensedClient GetLicenseData();

        //Interface methods to query database
        Array RetrieveAllData(long pSessionKey, Type pType);

        //RemoteInterface methods to manipulate files
        void SaveFileWithServer(string pName, byte[] pFileData, bool pOverwrite);
        /// <summary>
        /// Unlike the other file calls, deleting a file needs a session key.
        /// </summary>
        void DeleteOpFileFromServer(long pSessionKey,string sFileNm);
        ServerFileInfo[] GetFilesSavedWithServer();
        byte[] GetFileFromServer(string pName);

        //Backup and Restore
        byte[] Backup(BackupOptions pOptions);
        void Restore(RestoreOptions pOptions, byte[] pFileBytes);

        /// <summary>
        /// Backs up a single customer's data as bytes. FileRestore gets its bytes, overwrite flag
        /// and customer id and code inside FileRestoreOptions rather than as separate arguments.
        /// </summary>
        byte[] FileBackup(long pSessionKey, long pCustId);
        void FileRestore(long pSessionKey, FileRestoreOptions pOptions);
    }

    //only for .net remote interfaces
    public interface iEnterpriseRemoteServer : iBasicEnterpriseRemoteServer
    {
        /// <summary>
        /// Takes only a version string. Login then returns the LoginInfo used for the session.
        /// </summary>
        void RegisterEnterpriseClient(string pVersion); 

        //RemoteInterface methods to manage clients
        LoginInfo Login(string pUsr, string pPwd);
        /// <summary>
        /// Logout ends the session named by its key. KillMySessions also takes a key, and
        /// GetUserSessions lists the sessions as LoginInfo.
        /// </summary>
        void Logout(long pSessionKey);
        bool UpdatePassword(string pUsername, string pOldPwd, string pNewPwd);
        void KillMySessions(long pSessionKey);
        void ResetAdminPwd();
        LoginInfo[] GetUserSessions();

        /// <summary>
        /// Groups and staff travel as one GroupInfo or StaffInfo object per call rather than as
        /// arrays.
        /// </summary>
        GroupInfo GroupsRetrieve(long pSessionKey);
        void GroupSave(long pSessionKey,GroupInfo pInfo);
        void GroupDelete(long pSessionKey, GroupInfo pInfo);

        StaffInfo StaffRetrieve(long pSessionKey);
        void StaffSave(long pSessionKey, StaffInfo pInfo);
        void StaffDelete(long pSessionKey, StaffInfo pInfo);

        /// <summary>
        /// ClientSave is the only client write that returns a value, a long. Update and delete take
        /// the same Mst_Cly_Off.
        /// </summary>
        long ClientSave(long pSessionKey, Mst_Cly_Off pClyOff);
        void ClientUpdate(long pSessionKey, Mst_Cly_Off pClyOff);
        void ClientDelete(long pSessionKey, Mst_Cly_Off pClyOff);
        Mst_Cly_Off[] ClientsRetrieve(long pSessionKey);
        Mst_Cly_Off ClientRetrieve(long pSessionKey, long pCustId);
        void GenInfoSave(long pSessionKey,long pCustId, GiClyInfo pInfo);
        GiClyInfo GenInfoRetrieve(long pSessionKey, long pCustId);
        Mst_Cly_Category[] ClyCategoryRetrieveByGroup(long pSessionKey,long pGroupId);
        /// <summary>
        /// Categories are saved as a whole array for one group id, the same shape that
        /// ClyCategoryRetrieveByGroup returns.
        /// </summary>
        void ClyCategorySave(long pSessionKey, Mst_Cly_Category[] pCategs, long pGroupId);
        Mst_Anx_Notes[] MstAnxNotesRetrieve(long pSessionKey);
        /// <summary>
        /// A single call carries the rows to delete and the rows to insert or update as two
        /// separate arrays. MstParticSave works the same way.
        /// </summary>
        void MstAnxNotesSave(long pSessionKey, Mst_Anx_Notes[] pDeletes, Mst_Anx_Notes[] pInsUpds);
        Mst_Partic[] MstParticRetrieve(long pSessionKey);
        void MstParticSave(long pSessionKey, Mst_Partic[] pDeletes, Mst_Partic[] pInsUpds);

        SalaryInfo SalaryRetrieve(long pSessionKey, long pCustId);
        void SalarySave(long pSessionKey, long pCustId, SalaryInfo pInfo);
        /// <summary>
        /// The retrieve takes a year argument pYear_CN, but the matching save has none. SiRetrieve,
        /// CgRetrieve and FbtRetrieve follow the same pattern.
        /// </summary>
        ItFaInfo ItFaRetrieve(long pSessionKey, long pCustId, int pYear_CN);
        void ItFaSave(long pSessionKey, long pCustId, ItFaInfo pInfo);

        /// <summary>
        /// The Sop and Ohp modules share the HpInfo type and differ only in which pair of calls is
        /// used.
        /// </summary>
        HpInfo SopRetrieve(long pSessionKey, long pCustId);
        void SopSave(long pSessionKey, long pCustId, HpInfo pInfo);
        HpInfo OhpRetrieve(long pSessionKey, long pCustId);
        void OhpSave(long pSessionKey, long pCustId, HpInfo pInfo);

        BpInfo BpRetrieve(long pSessionKey, long pCustId);
        void BpSave(long pSessionKey, long pCustId, BpInfo pInfo);

        void SpfSave(long pSessionKey, long pCustId, SpfInfo pInfo);
        SpfInfo SpfRetrieve(long pSessionKey, long pCustId);

        void UrfSave(long pSessionKey, long pCustId, UrfInfo pInfo);
        UrfInfo UrfRetrieve(long pSessionKey, long pCustId);

        PiInfo PiRetrieve(long pSessionKey, long pCustId);
        void PiSave(long pSessionKey, long pCustId, PiInfo pInfo);
        void PtnrBSave(long pSessionKey, long pCustId, PtnrBInfo pInfo);
        /// <summary>
        /// Keyed by the partner's customer id instead of the client being edited.
        /// </summary>
        PtnrBInfo PbPartnerData(long pSessionKey, long pPartnerCustId);
        PtnrBInfo PtnrBRetrieve(long pSessionKey, long pCustId);

        void SiSave(long pSessionKey, long pCust_Id, SpecInfo pInfo);
        SpecInfo SiRetrieve(long pSessionKey, long pCustId, int pYear_CN);
        void CgSave(long pSessionKey, long pCust_Id, CgInfo pInfo);
        CgInfo CgRetrieve(long pSessionKey, long pCustId, int pYear_CN);

        void CgDiSave(long pSessionKey, long pCustId, CgDiInfo pInfo);
        CgDiInfo CgDiRetrieve(long pSessionKey, long pCustId);

        void IfosSave(long pSessionKey, long pCustId, IfosInfo pInfo);
        IfosInfo IfosRetrieve(long pSessionKey, long pCustId);

        void D6aSave(long pSessionKey, long pCustId, D6aInfo pInfo);
        D6aInfo D6aRetrieve(long pSessionKey, long pCustId);

        void AgrAopSave(long pSessionKey, long pCustId, AgrAopInfo pInfo);
        AgrAopInfo AgrAopRetrieve(long pSessionKey, long pCustId);

        UalInfo UnaLossRetrieve(long pSessionKey, long pCustId);
        void UnaLossSave(long pSessionKey, long pCustId, UalInfo lInfo);
        XmptIncmInfo XmptIncmRetrieve(long pSessionKey, long pCustId);
        void XmptIncmSave(long pSessionKey, long pCustId, XmptIncmInfo pInfo);

        void Xmpt11Save(long pSessionKey, long pCustId, Xmpt11Info pInfo);
        Xmpt11Info Xmpt11Retrieve(long pSessionKey, long pCustId);

        void AstPdSave(long pSessionKey, long pCustId, AstPdInfo pInfo);
        AstPdInfo AstPdRetrieve(long pSessionKey, long pCustId);

        void ChllnSave(long pSessionKey, long pCustId, ChllnInfo pInfo);
        /// <summary>
        /// Filters challans by an integer mode. ChllnAllRetrieve takes no customer id at all.
        /// </summary>
        ChllnInfo ChllnRetrieve(long pSessionKey, long pCustId, int pChllnMode);
        Anx_Tax_Pd_Ast[] ChllnAllRetrieve(long pSessionKey);

        void DocsSave(long pSessionKey, long pCustId, DocsInfo pInfo);
        DocsInfo DocsRetrieve(long pSessionKey, long pCustId);

        void AppntmtSave(long pSessionKey, long pStaffId, AppntmtInfo pInfo);
        AppntmtInfo AppntmtRetrieve(long pSessionKey, long pStaffId);

        void LibrrySave(long pSessionKey, LibrryInfo pInfo);
        LibrryInfo LibrryRetrieve(long pSessionKey);

        void InOutSave(long pSessionKey, long pCustId, InOutInfo pInfo);
        InOutInfo InOutRetrieve(long pSessionKey, long pCustId);

        void AdvTxCalSave(long pSessionKey, long pCustId, AdvTxCalInfo pInfo);
        AdvTxCalInfo AdvTxCalRetrieve(long pSessionKey, long pCustId);

        /// <summary>
        /// FnlValsSave takes no customer id. FnlValsRetrieve comes in two overloads, one with a
        /// customer id and one with only the session key.
        /// </summary>
        void FnlValsSave(long pSessionKey, FnlValsInfo pInfo);
        Anx_Fnl_Vals[] FnlValsRetrieve(long pSessionKey, long pCustId);
        Anx_Fnl_Vals[] FnlValsRetrieve(long pSessionKey);

        void MinorSave(long pSessionKey, long pCustId, MinorInfo pInfo);
        MinorInfo MinorRetrieve(long pSessionKey, long pCustId);

        void UserParamSave(long pSessionKey, UserParamInfo pInfo);
        UserParamInfo UserParamRetrieve(long pSessionKey);
        void SessionSave(long pSessionKey, Session ss);

        void FbtSave(long pSessionKey, long pCustId, FbtInfo pInfo);
        FbtInfo FbtRetrieve(long pSessionKey, long pCustId, int pYear_CN);

        void STaxMstSave(long pSessionKey, long pCustId, STaxMstInfo pInfo);
        STaxMstInfo STaxMstRetrieve(long pSessionKey, long pCustId);

        void STaxChllnSave(long pSessionKey, long pCustId, STaxChllnInfo pInfo);
        STaxChllnInfo STaxChllnRetrieve(long pSessionKey, long pCustId);

        void SrvcTaxRetSave(long pSessionKey, long pCustId, SrvcTaxRetInfo pInfo);
        SrvcTaxRetInfo SrvcTaxRetRetrieve(long pSessionKey, long pCustId);
        void TdsMstDdctrSave(long pSessionKey, long pCustId, Tds_MstDdctrInfo pInfo);
        Tds_MstDdctrInfo TdsMstDdctrRetrieve(long pSessionKey, long pCustId);
        void TdsSal_Save(long pSessionKey, long pCustId, TdsSalInfo pInfo);
        /// <summary>
        /// TDS salary is read by an int basket, while distributed profit is read by a TBasket
        /// value.
        /// </summary>
        TdsSalInfo TdsSal_Retrieve(long pSessionKey, long pCustId, int pBasket);
        void CoDstrbtdProfSave(long pSessionKey, long pCustId, DstrbtProfInfo pInfo);
        DstrbtProfInfo CoDstrbtdProfRetrieve(long pSessionKey, long pCustId, TBasket pBasket);
        void TdsMstPartySave(long pSessionKey, long pCustId, Tds_MstPartyInfo pInfo);
        Tds_MstPartyInfo TdsMstPartyRetrieve(long pSessionKey, long pCustId);

        /// <summary>
        /// Locking names both a customer and the modules. UnlockModules takes only the session key.
        /// </summary>
        void LockModule(long pSessionKey, long pCustId, eModules[] pModules);
        void UnlockModules(long pSessionKey);

        /// <summary>
        /// Runs a query string given by the caller and returns the rows as a DataTable.
        /// </summary>
        DataTable ExecuteSelect(long pSessionKey, string pQuery);
        /// <summary>
        /// Returns a bool rather than throwing to report the outcome of the file-number change.
        /// </summary>
        bool ChangeFileNo(long pSessionKey, long pCustId, string pNewCustCd);
        void LockFileNo(long pSessionKey, Mst_Cly_Off pClient);

        /// <summary>
        /// Builds a report from chosen columns, where-conditions and ordering columns.
        /// </summary>
        DataTable MisRep(long pSessionKey, iColumn[] iColumns, iWhereCondition[] iWhereConditions, iColumn[] pOrders);

        SessionInfo SessionRetrieve(long pSessionKey);
        /// <summary>
        /// Takes its session key as pSsnKey together with options that choose what is deleted.
        /// </summary>
        void SessionDelete(long pSsnKey, SsnDelOptions pOptions);
    }
}
