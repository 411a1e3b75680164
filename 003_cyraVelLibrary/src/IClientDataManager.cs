/*
 * Defines the client-side data layer that screens call. It mirrors the remote server's calls, but
 * none of them takes a session key and most module calls take no customer id. The interface
 * exposes LoginInfo and CurrentClient as properties. It also adds members with no server
 * counterpart, such as HandleException, IsLoggedIn, CheckReturnFinalised, Permit, AddNewParticItem
 * and Migrate. SaveFileWithServer takes a local file path where the server takes bytes.
 */
using System;
using System.Data;
using cyraVel.Common;
using abstraction.tattva.sql;
using System.IO;

namespace cyraVel.Library
{
    public interface iClientDataManager
    {
        /// <summary>
        /// Turns an exception into an ExceptionInfo, the type that
        /// iClientGuiManager.DisplayException shows.
        /// </summary>
        ExceptionInfo HandleException(Exception lExc);

        //Query Methods
        Array RetrieveAllData(Type pType);
        DataTable Query(string pQuery);

        //session and login methods
        void Login(string pUsr, string pPwd);
        /// <summary>
        /// Login returns nothing, so success is seen through IsLoggedIn and LoginInfo.
        /// </summary>
        void Logout();
        bool IsLoggedIn {get;}
        LoginInfo LoginInfo { get; }
        bool UpdatePassword(string pUsername, string pOldPwd, string pNewPwd);
        void ResetAdminPwd();
        /// <summary>
        /// Session reads and deletes take no key here; SessionDelete still takes SsnDelOptions.
        /// </summary>
        SessionInfo SessionRetrieve();
        void SessionDelete(SsnDelOptions lOptions);

        //Groups Methods
        GroupInfo GroupsRetrieve();
        void GroupSave(GroupInfo pInfo);
        void GroupDelete(GroupInfo pInfo);

        //Staff Methods
        StaffInfo StaffRetrieve();
        void StaffSave(StaffInfo pInfo);
        void StaffDelete(StaffInfo pInfo);

        //Client Methods
        Mst_Cly_Off CurrentClient { get; set;}
        /// <summary>
        /// ClientsRetrieve and ClientRetrieve keep their customer-id arguments, unlike the module
        /// calls.
        /// </summary>
        Mst_Cly_Off[] ClientsRetrieve();
        Mst_Cly_Off ClientRetrieve(long pCustId);
        long ClientSave(Mst_Cly_Off pClyOff);
        void ClientUpdate(Mst_Cly_Off pClyOff);
        void ClientDelete(Mst_Cly_Off pClyOff);
        /// <summary>
        /// Keeps an explicit customer id and returns a bool, as the server call does.
        /// </summary>
        bool ChangeFileNo(long pCustId,string pNewCustCd);
        void LockFileNo(Mst_Cly_Off pClient);
        /// <summary>
        /// Returns a bool and has no counterpart on the server interface.
        /// </summary>
        bool CheckReturnFinalised();
        void GenInfoSave(GiClyInfo lInfo);
        GiClyInfo GenInfoRetrieve();
        Mst_Cly_Category[] ClyCategoryRetrieveByGroup(long pGroupId);
        void ClyCategorySave(Mst_Cly_Category[] pCategs, long pGroupId);
        Mst_Anx_Notes[] MstAnxNotesRetrieve();
        void MstAnxNotesSave(Mst_Anx_Notes[] pDeletes, Mst_Anx_Notes[] pInsUpd);
        void MstParticSave(Mst_Partic[] pDeletes, Mst_Partic[] pInsUpd);
        Mst_Partic[] MstParticRetrieve();
        /// <summary>
        /// Returns a bool for the new item. NewParticItemsList is read-only.
        /// </summary>
        bool AddNewParticItem(string pItem, int pCategory, string [] pList);
        MstParticList NewParticItemsList{get;}

        //Income/Expense Methods
        SalaryInfo SalaryRetrieve();
        void SalarySave(SalaryInfo lInfo);
        /// <summary>
        /// Takes a year, as do SiRetrieve, CgRetrieve and FbtRetrieve; their saves take no year.
        /// </summary>
        ItFaInfo ItFaRetrieve(int pYear_CN);
        void ItFaSave(ItFaInfo pInfo);

        HpInfo SopRetrieve();
        void SopSave(HpInfo lInfo);

        HpInfo OhpRetrieve();
        void OhpSave(HpInfo lInfo);

        BpInfo BpRetrieve();
        void BpSave(BpInfo lInfo);

        SpfInfo SpfRetrieve();
        void SpfSave(SpfInfo lInfo);

        UrfInfo UrfRetrieve();
        void UrfSave(UrfInfo lInfo);

        PiInfo PiRetrieve();
        void PiSave(PiInfo lInfo);

        PtnrBInfo PtnrBRetrieve();
        /// <summary>
        /// Looks up data by the partner's customer id rather than by the client being edited.
        /// </summary>
        PtnrBInfo PbPartnerData(long pPartnerCustId);
        void PtnrBSave(PtnrBInfo lInfo);

        void SiSave(SpecInfo pInfo);
        SpecInfo SiRetrieve(int pYear_CN);

        void CgSave(CgInfo pInfo);
        CgInfo CgRetrieve(int pYear_CN);

        void CgDiSave(CgDiInfo lInfo);
        CgDiInfo CgDiRetrieve();

        void IfosSave(IfosInfo lInfo);
        IfosInfo IfosRetrieve();

        void D6aSave(D6aInfo lInfo);
        D6aInfo D6aRetrieve();

        void AgrAopSave(AgrAopInfo lInfo);
        AgrAopInfo AgrAopRetrieve();

        void XmptIncmSave(XmptIncmInfo lInfo);
        XmptIncmInfo XmptIncmRetrieve();

        void Xmpt11Save(Xmpt11Info pInfo);
        Xmpt11Info Xmpt11Retrieve();

        void AstPdSave(AstPdInfo pInfo);
        AstPdInfo AstPdRetrieve();

        void ChllnSave(ChllnInfo pInfo);
        ChllnInfo ChllnRetrieve(int pChllnMode);
        Anx_Tax_Pd_Ast[] ChllnAllRetrieve();
        
        void DocsSave(DocsInfo pInfo);
        DocsInfo DocsRetrieve();

        void AppntmtSave(AppntmtInfo pInfo);
        AppntmtInfo AppntmtRetrieve();

        void LibrrySave(LibrryInfo pInfo);
        LibrryInfo LibrryRetrieve();

        void InOutSave(InOutInfo pInfo);
        InOutInfo InOutRetrieve();

        void AdvTxCalSave(AdvTxCalInfo pInfo);
        AdvTxCalInfo AdvTxCalRetrieve();

        void UnaLossSave(UalInfo pInfo);
        UalInfo UnaLossRetrieve();

        void FnlValsSave(FnlValsInfo pInfo);
        /// <summary>
        /// The overload with lCustId names a customer; the one without an argument does not.
        /// </summary>
        Anx_Fnl_Vals[] FnlValsRetrieve(long lCustId);
        Anx_Fnl_Vals[] FnlValsRetrieve();

        void MinorSave(MinorInfo lInfo);
        MinorInfo MinorRetrieve();

        void UserParamSave(UserParamInfo pInfo);
        UserParamInfo UserParamRetrieve();

        void FbtSave(FbtInfo pInfo);
        FbtInfo FbtRetrieve(int pYear_CN);

        void STaxMstSave(STaxMstInfo pInfo);
        STaxMstInfo STaxMstRetrieve();

        void STaxChllnSave(STaxChllnInfo pInfo);
        STaxChllnInfo STaxChllnRetrieve();

        void SrvcTaxRetSave(SrvcTaxRetInfo pInfo);
        SrvcTaxRetInfo SrvcTaxRetRetrieve();

        void TdsMstDdctrSave(Tds_MstDdctrInfo pInfo);
        Tds_MstDdctrInfo TdsMstDdctrRetrieve();
        void TdsSal_Save(TdsSalInfo pInfo);
        TdsSalInfo TdsSal_Retrieve(int pBasket);
        void CoDstrbtdProfSave(DstrbtProfInfo pInfo);
        DstrbtProfInfo CoDstrbtdProfRetrieve(TBasket pBasket);
        void TdsMstPartySave(Tds_MstPartyInfo pInfo);
        Tds_MstPartyInfo TdsMstPartyRetrieve();

        //RemoteInterface methods to manipulate files
        void SaveFileWithServer(string pFilename, string pLocalFilePath, bool pOverwrite);
        /// <summary>
        /// Deletes by file name only; the server version also takes the session key.
        /// </summary>
        void DeleteOpFileFromServer(string sFileNm);
        /// <summary>
        /// Returns a FileInfo, where the server version returns the file's bytes.
        /// </summary>
        FileInfo GetFileFromServer(string filename);
        ServerFileInfo[] GetFilesSavedWithServer();
        /// <summary>
        /// Maps an access-management item to a permission.
        /// </summary>
        ePermission Permit(eAccessMngmnt acm);
        /// <summary>
        /// Both overloads return a bool, while the server's LockModule returns nothing. The second
        /// overload names the customer explicitly.
        /// </summary>
        bool LockModule(eModules[] pModules);
        bool LockModule(eModules[] pModules, long pCustId);
        void UnlockModule();
        void KillMySessions();
        /// <summary>
        /// Takes a previous client and a flag for replacing existing data. No server counterpart
        /// appears.
        /// </summary>
        void Migrate(Mst_Cly_Off pPrevClient, bool pReplaceIfExists);
        /// <summary>
        /// Same signature as the server's Restore.
        /// </summary>
        void Restore(RestoreOptions mRestoreOptions, byte[] lFileBytes);

        //mis report
        DataTable MisRep(iColumn[] iColumn,
            iWhereCondition[] iWhereCondition, iColumn[] pOrders);

        LoginInfo[] GetUserSessions();
        /// <summary>
        /// Keeps the customer id, like the server's FileBackup, minus the session key.
        /// </summary>
        byte[] FileBackup(long pCustId);
        void FileRestore(FileRestoreOptions pOptions);
    }
}
