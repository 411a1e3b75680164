/*
 * Implements a client-side data manager that forwards nearly every request to a remote enterprise
 * server, reached through the connectivity object given to the constructor. Login stores the
 * returned LoginInfo, and most later calls send its session key, so they need a successful Login
 * first; many also send CurrentClient.Cust_Id and so need a client selected. Save methods for
 * return data call CheckReturnFinalised first, which throws once the current client's return is
 * finalised. Particular items added during the session are queued in memory and merged into the
 * MasterParticNotes of several retrieved records. HandleException turns any exception into an
 * ExceptionInfo for display, and for some exception types it also logs out or disconnects.
 */
namespace cyraVel.Library
{
    using System;
    using System.IO;
    using System.Net.Sockets;
    using System.Data;
    using abstraction.tattva.sql;
    using cyraVel.Common;
    #region Enterprise ClientDataManager

    /// <summary>
    /// Each instance keeps its own login, current client and queue of unsaved particular items.
    /// Every remote call goes through the RemoteServer property, while connecting is done through
    /// mServerConn.
    /// </summary>
    public class EntClientDataManager: iClientDataManager
    {
        /// <summary>
        /// Supplies both the connection state and the RemoteServer proxy; it is assigned only in
        /// the constructor and read on every call.
        /// </summary>
        private iServerConnectivity mServerConn;
        /// <summary>
        /// Null until Login succeeds, and null again after Logout or a failed Login. IsLoggedIn and
        /// Permit test it, and every method that reads SessionKey or Staff needs it to be non-null.
        /// </summary>
        private LoginInfo mLoginInfo;
        /// <summary>
        /// Called back on login success, on logout from HandleException, and to report socket
        /// failures from Logout and UnlockModule.
        /// </summary>
        private iClientInterface mClientInterface;

        /// <summary>
        /// Assigned only through the CurrentClient setter. MinorSave reads this field directly,
        /// while the other per-client methods read the property.
        /// </summary>
        private Mst_Cly_Off mCurrentClient;

        /// <summary>
        /// Items queued by AddNewParticItem are not sent to the server here. They are merged into
        /// the MasterParticNotes of later retrievals, and nothing in this class removes them.
        /// </summary>
        private MstParticList mNewParticItems = new MstParticList();

        public EntClientDataManager(iClientInterface pClientInterface, iServerConnectivity lSrvrConn)
        {
            mClientInterface = pClientInterface;
            mServerConn = lSrvrConn;
        }

        /// <summary>
        /// Read from mServerConn on each use rather than cached, so whichever proxy it holds at
        /// call time is the one used.
        /// </summary>
        private iEnterpriseRemoteServer RemoteServer
        {
            get
            {
                return mServerConn.RemoteServer;
            }
        }


        /// <summary>
        /// The branches are tested in order, and `is` also matches derived types, so a type tested
        /// below its own base type would never reach its branch. Keeping the CyraVelBaseException
        /// branch and the catch-all last lets the more specific types above them get their own
        /// text. For a RemoteServerException the caption starts as the exception's message and is
        /// refined only when the inner exception is a SqlException.
        /// </summary>
        public ExceptionInfo HandleException(Exception pExc)
        {
            ExceptionInfo lExcInfo = new ExceptionInfo(pExc);

            if (pExc is RemoteServerException)
            {
                lExcInfo.Caption = pExc.Message;
                if (pExc.InnerException is SqlException)
                {
                    SqlException sqlExc = (SqlException)  pExc.InnerException;
                    // Only these two error codes are reported as a database connectivity problem.
                    // Any other SQL error is flagged for e-mail and details, with its text
                    // gathered from the inner exception.
                    if (sqlExc.ErrorCode == ErrorCode.FAILED_TO_EXECUTE_QUERY || sqlExc.ErrorCode == ErrorCode.YOU_GOT_ME)
                    {
                        lExcInfo.Caption = "Check Database Connectivity !!";
                        lExcInfo.Message = "Could not Connect to the Database !!\r\n\r\nEnsure that the Database is Up & Retry . . .";
                    }
                    else
                    {
                        lExcInfo.SendEmail = true;
                        lExcInfo.ShowDetails = true;
                        lExcInfo.Message = UtilsErrors.GetMessages(pExc.InnerException);
                    }
                }
            }
            else if (pExc is ClientCountExceededException)
            {
                lExcInfo.Caption = "Maximum Client Sessions Active !!";
                lExcInfo.Message = "More user sessions can not be created...\nContact Halcyon Works to Upgrade your license !!!";
            }
            else if (pExc is AuthenticationException)
            {
                lExcInfo.Caption = "Authentication Exception !!";
                lExcInfo.Message = "The Username / Password given is not Correct !!\n\nPlease Login Correctly . . .";
            }
            else if (pExc is InvalidSessionException)
            {
                // Logs out through the client interface before returning, so handling this
                // exception ends the session as a side effect.
                mClientInterface.Logout();
                lExcInfo.Caption = "Invalid Session Exception !!";
                lExcInfo.Message = "SESSION IS INVALID, YOU WILL HAVE TO LOGIN AGAIN . . .";
            }
            else if (pExc is ModuleLockedException)
            {
                lExcInfo.Caption = "MODULE IN USE !!";
                lExcInfo.Message = "MODULE IS IN USE BY ANOTHER USER, YOU CAN NOT ACCESS IT RIGHT NOW\n\nSORRY !! For the Inconvenience . . .";
            }
            else if (pExc is ServerConnectionFailureException || pExc is SocketException)
            {
                // A failure while disconnecting is swallowed so the ExceptionInfo is still built
                // and returned. No Message is set in this branch, so the text is whatever the
                // ExceptionInfo constructor took from the exception.
                try { mClientInterface.ServerConn.DisconnectFromServer(); }
                catch { }

                lExcInfo.Caption = "Server Not Connected !!";
                lExcInfo.ShowDetails = true;
            }
            else if (pExc is ServerStatusException)
            {
                lExcInfo.Caption = "Server is Initialising";
                lExcInfo.Message = "Server is not ready.\nPlease try after some time";
            }
            else if (pExc is CyraVelBaseException)
            {
                lExcInfo.Caption = "CyraVel Error";
                lExcInfo.ShowDetails = false;
            }
            else
            {
                // Exception types not matched above are flagged for both e-mail and details. A
                // RemoteServerException whose inner exception is not a SqlException gets only the
                // caption set at the top, with neither flag.
                lExcInfo.Caption = "Unknown Error has Occured !!";
                lExcInfo.SendEmail = true;
                lExcInfo.ShowDetails = true;
            }

            return lExcInfo;
        }

        #region Direct SQL

            #region General


        /// <summary>
        /// The result is an untyped Array whose element type the server chooses for pType.
        /// </summary>
        public Array RetrieveAllData(Type pType)
        {
          return RemoteServer.RetrieveAllData(mLoginInfo.SessionKey, pType);
        }

        #endregion General


                #region Server File Ops

        /// <summary>
        /// No session key is sent, unlike most calls in this class.
        /// </summary>
        public ServerFileInfo[] GetFilesSavedWithServer()
        {
            return RemoteServer.GetFilesSavedWithServer();
        }
        /// <summary>
        /// Reads the whole local file into one array sized from FileInfo.Length and sends it in a
        /// single call, so memory use grows with file size. A missing file throws at
        /// FileInfo.Length before the stream opens, which leaves fs_src null and gives the finally
        /// block nothing to close. Errors from Close are ignored so they cannot replace an
        /// exception raised in the try block.
        /// </summary>
        public void SaveFileWithServer(string pFilename, string pLocalFilePath, bool pOverwrite)
        {
            byte[] binData = new byte[0];
            FileStream fs_src = null;
            try
            {
                FileInfo fi_src = new FileInfo(pLocalFilePath);

                binData = new byte[fi_src.Length];
                fs_src = new FileStream(fi_src.FullName,FileMode.Open, FileAccess.Read);
                fs_src.Read(binData, 0, binData.Length);

                RemoteServer.SaveFileWithServer(pFilename, binData, pOverwrite);
            }
            finally
            {
                if (fs_src != null)
                {
                    try { fs_src.Close(); }
                    catch { }
                }
            }
        }

        /// <summary>
        /// Writes the downloaded bytes to a temp_-prefixed name in the temp repository folder.
        /// FileMode.Create truncates any earlier download of the same name. The returned file is
        /// left in place for the caller.
        /// </summary>
        public FileInfo GetFileFromServer(string filename)
        {
          FileInfo lTempDownloadFileInfo = new FileInfo(Constants.PathRepoTemp + Path.DirectorySeparatorChar + "temp_" + filename);
          FileStream lOutAttchFs = new FileStream(lTempDownloadFileInfo.FullName, System.IO.FileMode.Create, System.IO.FileAccess.Write);
          try
          {
            byte[] lFileData = RemoteServer.GetFileFromServer(filename);
            lOutAttchFs.Write(lFileData, 0, lFileData.Length);
            lOutAttchFs.Flush();
          }
          finally
          {
            lOutAttchFs.Close();
          }
          // FileInfo caches attributes such as Length from when it was created, before the write,
          // so it is refreshed before being returned.
          lTempDownloadFileInfo.Refresh();

          return lTempDownloadFileInfo;
        } 

    /// <summary>
    /// Unlike the other server file calls above, this one sends the session key.
    /// </summary>
    public void DeleteOpFileFromServer(string sFileNm)
    {
      RemoteServer.DeleteOpFileFromServer(mLoginInfo.SessionKey, sFileNm);
    }

        #endregion Server File Ops


            #region Login Ops


                        /// <summary>
                        /// Connects first if needed. If the connection is still down, it returns
                        /// without doing anything and without raising an error. No session key is
                        /// sent, so this can run before login.
                        /// </summary>
                        public void ResetAdminPwd()
                        {
                            if (!mServerConn.ServerIsConnected) mServerConn.ConnectToServer();
                            if (mServerConn.ServerIsConnected)
                            {
                                RemoteServer.ResetAdminPwd();
                            }
                        }
        /// <summary>
        /// Connects on demand. If the connection still fails, it returns quietly and leaves the
        /// previous login state untouched. ServerStatus, ClientCountExceeded and Authentication
        /// exceptions are rethrown unchanged so HandleException gives their own texts. Any other
        /// failure is wrapped in ServerConnectionFailureException, which HandleException answers by
        /// disconnecting.
        /// </summary>
        public void Login(string pUsr, string pPwd)
        {
            if (!mServerConn.ServerIsConnected) mServerConn.ConnectToServer();

            if (mServerConn.ServerIsConnected)
            {
                try
                {
                  // mLoginInfo is set before LoginSuccess runs, so a failure inside LoginSuccess
                  // reaches the generic catch and clears it again.
                  mLoginInfo = RemoteServer.Login(pUsr, pPwd) ;

                  mClientInterface.LoginSuccess();
                }
                catch (ServerStatusException)
                {
                    throw;
                }
                catch (ClientCountExceededException)
                {
                    throw;
                }
                catch (AuthenticationException)
                {
                    throw;
                }
                catch (Exception lExc)
                {
                    mLoginInfo = null;
                    throw new ServerConnectionFailureException(lExc);
                }
            }
        }

        public bool IsLoggedIn
        {
            get
            {
                return (mLoginInfo != null);
            }
        }

        /// <summary>
        /// The finally block clears mLoginInfo whatever happens, so the client counts as logged out
        /// even when the server call fails. A SocketException is reported through the client
        /// interface instead of being thrown; any other exception still propagates after the clear.
        /// </summary>
        public void Logout()
        {
            try
            {
                RemoteServer.Logout(mLoginInfo.SessionKey);
            }
            catch (SocketException e)
            {
                mClientInterface.HandleException(new ServerConnectionFailureException(e));
            }
            finally
            {
                mLoginInfo = null;
            }
        }


        public LoginInfo LoginInfo
        {
            get
            {
                return mLoginInfo;
            }
        }

            #endregion Login Ops
        
        #endregion Direct SQL


        #region LoginA


        /// <summary>
        /// Connects on demand. False is returned both when the server reports false and when no
        /// connection could be made. No session key is sent.
        /// </summary>
        public bool UpdatePassword(string pUsername, string pOldPwd, string pNewPwd)
        {
            bool lResult = false;

            if (!mServerConn.ServerIsConnected) mServerConn.ConnectToServer();
            
            if(mServerConn.ServerIsConnected)
            {
                lResult = RemoteServer.UpdatePassword(pUsername, pOldPwd, pNewPwd);
            }
            return lResult;
        }

        /// <summary>
        /// Sends no session key.
        /// </summary>
        public LoginInfo[] GetUserSessions()
        {
          return RemoteServer.GetUserSessions();
        }


        #endregion LoginA
        
                #region Mst_Cly_Off Ops

                /// <summary>Raised after a client is made the current one.</summary>
                public event Action<iClientDataManager> NewClient;

                /// <summary>
                /// Setting a non-null client raises NewClient every time, even when the same client
                /// is set again. Setting null clears the client without raising the event. While it
                /// is null, the per-client Retrieve and Save calls throw NullReferenceException
                /// when they read Cust_Id.
                /// </summary>
                public Mst_Cly_Off CurrentClient
               {
                   get { return mCurrentClient; }
                   set
                   {
                       mCurrentClient = value;
                       if (value != null && NewClient != null)
                           NewClient(this);
                   }
               }

               /// <summary>
               /// Returns the server's long result. Nothing here makes the saved client current.
               /// </summary>
               public long ClientSave(Mst_Cly_Off pClyOff)
               {
                   return RemoteServer.ClientSave(mLoginInfo.SessionKey, pClyOff);
               }
               public void ClientUpdate(Mst_Cly_Off pClyOff)
               {
                   RemoteServer.ClientUpdate(mLoginInfo.SessionKey, pClyOff);
               }

               public void ClientDelete(Mst_Cly_Off pClyOff)
               {
                   RemoteServer.ClientDelete(mLoginInfo.SessionKey, pClyOff);
               }

               public Mst_Cly_Off[] ClientsRetrieve()
               {
                   return RemoteServer.ClientsRetrieve(mLoginInfo.SessionKey);
               }

               /// <summary>
               /// Looks up pCustId rather than CurrentClient, so it works before any client is
               /// selected.
               /// </summary>
               public Mst_Cly_Off ClientRetrieve(long pCustId)
               {
                   return RemoteServer.ClientRetrieve(mLoginInfo.SessionKey, pCustId);
               }

               /// <summary>
               /// Also keyed by pCustId, with the server's boolean result returned unchanged.
               /// </summary>
               public bool ChangeFileNo(long pCustId, string pNewCustCd)
               {
                  return RemoteServer.ChangeFileNo(mLoginInfo.SessionKey, pCustId, pNewCustCd);
               }

               public void LockFileNo(Mst_Cly_Off pClient)
               {
                   RemoteServer.LockFileNo(mLoginInfo.SessionKey, pClient);
               }
                
               #endregion Mst_Cly_Off Ops
               
               
        /// <summary>
        /// Throwing overload used by the Save methods. A finalised return raises
        /// CyraVelBaseException, which HandleException shows as "CyraVel Error" without details,
        /// instead of skipping the save quietly.
        /// </summary>
        public bool CheckReturnFinalised()
        {
            return CheckReturnFinalised(true);
        }

        /// <summary>
        /// With no current client the result is false, so saves are not blocked then. Example: for
        /// a finalised client, pThrow false returns true, while pThrow true throws. The no-argument
        /// overload used by the Save methods therefore only ever returns false.
        /// </summary>
        public bool CheckReturnFinalised(bool pThrow)
        {
            bool lFinalised = false;
            if (CurrentClient != null)
                lFinalised = CurrentClient.ReturnIsFinalised;

            if (lFinalised && pThrow)
                throw new CyraVelBaseException("Return is Finalised  !!   No More Modifications will be Allowed . . .");

            return lFinalised;
        }
        

        #region Gi_Cly_Info Ops

        public GiClyInfo GenInfoRetrieve()
        {
            GiClyInfo lInfo = RemoteServer.GenInfoRetrieve(mLoginInfo.SessionKey, CurrentClient.Cust_Id);

            return lInfo;
        }

        /// <summary>
        /// Sends without CheckReturnFinalised, so general information can still be saved after the
        /// return is finalised.
        /// </summary>
        public void GenInfoSave(GiClyInfo lInfo)
        {
            RemoteServer.GenInfoSave(mLoginInfo.SessionKey, CurrentClient.Cust_Id, lInfo);
        }

        /// <summary>
        /// Categories are keyed by pGroupId, not by the current client.
        /// </summary>
        public Mst_Cly_Category[] ClyCategoryRetrieveByGroup(long pGroupId)
        {
            return RemoteServer.ClyCategoryRetrieveByGroup(mLoginInfo.SessionKey, pGroupId);
        }

        public void ClyCategorySave(Mst_Cly_Category[] pCategs, long pGroupId)
        {
            RemoteServer.ClyCategorySave(mLoginInfo.SessionKey, pCategs, pGroupId);
        }

        #endregion Gi_Cly_Info Ops


                #region Mst_Anx_Notes Ops

        public Mst_Anx_Notes[] MstAnxNotesRetrieve()
        {
            return RemoteServer.MstAnxNotesRetrieve(mLoginInfo.SessionKey);
        }
        /// <summary>
        /// Deletions and insert-or-updates go to the server together in one call, as two arrays.
        /// </summary>
        public void MstAnxNotesSave(Mst_Anx_Notes[] pDeletes, Mst_Anx_Notes[] pInsUpds)
        {
            RemoteServer.MstAnxNotesSave(mLoginInfo.SessionKey, pDeletes, pInsUpds);
        }
        #endregion Mst_Anx_Notes Ops

                #region Mst_Partic Ops

        public Mst_Partic[] MstParticRetrieve()
        {
            return RemoteServer.MstParticRetrieve(mLoginInfo.SessionKey);
        }
        /// <summary>
        /// Same two-array shape as MstAnxNotesSave. Items queued in mNewParticItems are not part of
        /// this call unless the caller includes them.
        /// </summary>
        public void MstParticSave(Mst_Partic[] pDeletes, Mst_Partic[] pInsUpds)
        {
            RemoteServer.MstParticSave(mLoginInfo.SessionKey, pDeletes, pInsUpds);
        }

        /// <summary>
        /// Returns false only when pItem already appears in pList, by exact, case-sensitive Equals.
        /// Otherwise the item is queued with pCategory unless ParticListHasItem finds it already
        /// queued, and true is returned either way. Example: with pList {"Rent","Fees"}, "Rent"
        /// gives false; "Bonus" gives true and is queued; adding "Bonus" again also gives true, and
        /// ParticListHasItem keeps it from being queued twice. A null element in pList throws on
        /// Equals.
        /// </summary>
        public bool AddNewParticItem(string pItem, int pCategory, string[] pList)
        {
            bool lAdded = true;
            for (int lCnt = 0; lCnt < pList.Length; lCnt++)
            {
                if (pList[lCnt].Equals(pItem))
                {
                    lAdded = false;
                    break;
                }
            }

            if (lAdded && !Mst_Partic.ParticListHasItem(mNewParticItems, pItem))
            {
                mNewParticItems.Add(new Mst_Partic(pCategory, pItem));
            }

            return lAdded;
        }

        /// <summary>
        /// Returns the live list, so any change a caller makes alters what later retrievals merge
        /// in.
        /// </summary>
        public MstParticList NewParticItemsList
        {
            get
            {
                return mNewParticItems;
            }
        }

        /// <summary>
        /// Copies the server rows first, then appends queued items whose Modul_Categ equals
        /// pCategPartic or 1, in queue order. Example: with pCategPartic 5 and queued items of
        /// categories 1, 5 and 7, the category 1 and 5 items follow the server rows and the 7 is
        /// left out. The input array itself is not changed, and a null pDbItems throws from the
        /// List constructor.
        /// </summary>
        private Mst_Partic[] CombineUnsavedParticNotes(Mst_Partic[] pDbItems, int pCategPartic)
        {
            System.Collections.Generic.List<Mst_Partic> lParticItems = new System.Collections.Generic.List<Mst_Partic>(pDbItems);
            
            foreach (Mst_Partic lPtc in mNewParticItems)
            {
                if (lPtc.Modul_Categ == pCategPartic || lPtc.Modul_Categ == 1)
                {
                    lParticItems.Add(lPtc);
                }
            }

            return lParticItems.ToArray();
        }
        #endregion MstAnxNotes Ops


        
                #region Group Config (Group / Staff / User Params)
                
                /// <summary>
                /// Group, staff and user-parameter calls send only the session key and need no
                /// current client.
                /// </summary>
                public GroupInfo GroupsRetrieve()
                {
                    return RemoteServer.GroupsRetrieve(mLoginInfo.SessionKey);
                }
                public void GroupSave(GroupInfo pInfo)
                {
                    RemoteServer.GroupSave(mLoginInfo.SessionKey, pInfo);
                }
                public void GroupDelete(GroupInfo pInfo)
                {
                    RemoteServer.GroupDelete(mLoginInfo.SessionKey, pInfo);
                }
                
                
                public StaffInfo StaffRetrieve()
                {
                    return RemoteServer.StaffRetrieve(mLoginInfo.SessionKey);
                }
                public void StaffSave(StaffInfo pInfo)
                {
                    RemoteServer.StaffSave(mLoginInfo.SessionKey, pInfo);
                }
                public void StaffDelete(StaffInfo pInfo)
                {
                    RemoteServer.StaffDelete(mLoginInfo.SessionKey, pInfo);
                }
                                
                public UserParamInfo UserParamRetrieve()
                {
                    return RemoteServer.UserParamRetrieve(mLoginInfo.SessionKey);
                }
                public void UserParamSave(UserParamInfo lInfo)
                {
                    RemoteServer.UserParamSave(mLoginInfo.SessionKey, lInfo);
                }
                
                #endregion Group Config


        #region SalaryInfo Ops

        /// <summary>
        /// The retrieved notes and the value 2 are passed to mNewParticItems.AppendToArray, and its
        /// result replaces lInfo.MasterParticNotes. Other retrievals pass their own values.
        /// </summary>
        public SalaryInfo SalaryRetrieve()
        {
            SalaryInfo lInfo = RemoteServer.SalaryRetrieve(mLoginInfo.SessionKey, CurrentClient.Cust_Id);
            lInfo.MasterParticNotes = mNewParticItems.AppendToArray(lInfo.MasterParticNotes, 2);

            return lInfo;
        }

        public void SalarySave(SalaryInfo lInfo)
        {
            // CheckReturnFinalised throws for a finalised return, so the server save runs only
            // while the return is open.
            if (!CheckReturnFinalised())
                RemoteServer.SalarySave(mLoginInfo.SessionKey, CurrentClient.Cust_Id, lInfo);
        }

        #endregion SalaryInfo Ops

        #region ItFaInfo Ops

        public ItFaInfo ItFaRetrieve(int pYear_CN)
        {
            return RemoteServer.ItFaRetrieve(mLoginInfo.SessionKey, CurrentClient.Cust_Id, pYear_CN);
        }

        public void ItFaSave(ItFaInfo pInfo)
        {
            if (!CheckReturnFinalised())
                RemoteServer.ItFaSave(mLoginInfo.SessionKey, CurrentClient.Cust_Id, pInfo);
        }

        #endregion ItFaInfo Ops



                #region HpInfo Ops
                
                public HpInfo SopRetrieve()
                {
                    HpInfo lInfo = RemoteServer.SopRetrieve(mLoginInfo.SessionKey, CurrentClient.Cust_Id);

                    return lInfo;
                }
                public void SopSave(HpInfo lInfo)
                {
                  if (!CheckReturnFinalised())
                    RemoteServer.SopSave(mLoginInfo.SessionKey, CurrentClient.Cust_Id, lInfo);
                }

                #endregion HpInfo Ops

        #region OhpInfo Ops
        
        /// <summary>
        /// Returns the same HpInfo type as SopRetrieve, but through a separate server call.
        /// </summary>
        public HpInfo OhpRetrieve()
        {
            HpInfo lInfo = RemoteServer.OhpRetrieve(mLoginInfo.SessionKey, CurrentClient.Cust_Id);

            return lInfo;
        }
        public void OhpSave(HpInfo lInfo)
        {
            if(!CheckReturnFinalised())
                RemoteServer.OhpSave(mLoginInfo.SessionKey, CurrentClient.Cust_Id, lInfo);
        }

        #endregion OhpInfo Ops


        #region BpInfo Ops
        
        public BpInfo BpRetrieve()
        {
            BpInfo lInfo = RemoteServer.BpRetrieve(mLoginInfo.SessionKey, CurrentClient.Cust_Id);
            lInfo.MasterParticNotes = mNewParticItems.AppendToArray(lInfo.MasterParticNotes, 4);

            return lInfo;
        }
        public void BpSave(BpInfo lInfo)
        {
            if (!CheckReturnFinalised())
                RemoteServer.BpSave(mLoginInfo.SessionKey, CurrentClient.Cust_Id, lInfo);
        }

        #endregion BpInfo Ops


        #region Spf Info

                public SpfInfo SpfRetrieve()
                {
                    SpfInfo lInfo = RemoteServer.SpfRetrieve(mLoginInfo.SessionKey, CurrentClient.Cust_Id);
                    lInfo.MasterParticNotes = mNewParticItems.AppendToArray(lInfo.MasterParticNotes, 4);

                    return lInfo;
                }
                public void SpfSave(SpfInfo lInfo)
                {
                    if (!CheckReturnFinalised())
                        RemoteServer.SpfSave(mLoginInfo.SessionKey, CurrentClient.Cust_Id, lInfo);
                }

                #endregion Spf Info


                #region UrfInfo Ops
                
                public UrfInfo UrfRetrieve()
                {
                    UrfInfo lInfo = RemoteServer.UrfRetrieve(mLoginInfo.SessionKey, CurrentClient.Cust_Id);
                    lInfo.MasterParticNotes = mNewParticItems.AppendToArray(lInfo.MasterParticNotes, 4);

                    return lInfo;
                }
                public void UrfSave(UrfInfo lInfo)
                {
                  if (!CheckReturnFinalised())
                    RemoteServer.UrfSave(mLoginInfo.SessionKey, CurrentClient.Cust_Id, lInfo);
                }
                
                #endregion UrfInfo Ops


        #region PiInfo Ops
        
        public PiInfo PiRetrieve()
        {
            PiInfo lInfo = RemoteServer.PiRetrieve(mLoginInfo.SessionKey, CurrentClient.Cust_Id);
            lInfo.MasterParticNotes = mNewParticItems.AppendToArray(lInfo.MasterParticNotes, 4);

            return lInfo;
        }
        public void PiSave(PiInfo lInfo)
        {
            if(!CheckReturnFinalised())
                RemoteServer.PiSave(mLoginInfo.SessionKey, CurrentClient.Cust_Id, lInfo);
        }

        #endregion PiInfo Ops

        
        #region Firm Partners Info
        
        public PtnrBInfo PtnrBRetrieve()
        {
            PtnrBInfo lInfo = RemoteServer.PtnrBRetrieve(mLoginInfo.SessionKey, CurrentClient.Cust_Id);

            return lInfo;
        }

        /// <summary>
        /// Looks up pPartnerCustId rather than CurrentClient, and the current client is left
        /// unchanged.
        /// </summary>
        public PtnrBInfo PbPartnerData(long pPartnerCustId)
        {
          PtnrBInfo lInfo = RemoteServer.PbPartnerData(mLoginInfo.SessionKey, pPartnerCustId);

          return lInfo;
        }

        public void PtnrBSave(PtnrBInfo lInfo)
        {
            if (!CheckReturnFinalised())
                RemoteServer.PtnrBSave(mLoginInfo.SessionKey, CurrentClient.Cust_Id, lInfo);
        }
        
        #endregion Firm Partners Info
        

        #region SpecInfo
        
        public SpecInfo SiRetrieve(int pYear_CN)
        {
            return RemoteServer.SiRetrieve(mLoginInfo.SessionKey, CurrentClient.Cust_Id, pYear_CN);
        }

        public void SiSave(SpecInfo pInfo)
        {
          if(!CheckReturnFinalised())
            RemoteServer.SiSave(mLoginInfo.SessionKey, CurrentClient.Cust_Id, pInfo);
        }

        #endregion SpecInfo
        
        #region CgInfo
        public CgInfo CgRetrieve(int pYear_CN)
        {
            CgInfo lInfo = RemoteServer.CgRetrieve(mLoginInfo.SessionKey, CurrentClient.Cust_Id, pYear_CN);

            // This is the only retrieval that merges through CombineUnsavedParticNotes, so queued
            // items of category 5 and of category 1 are appended here.
            lInfo.MasterParticNotes = CombineUnsavedParticNotes(lInfo.MasterParticNotes, 5);
            
            return lInfo;
        }

        public void CgSave(CgInfo pInfo)
        {
            if(!CheckReturnFinalised())
              RemoteServer.CgSave(mLoginInfo.SessionKey, CurrentClient.Cust_Id, pInfo);
        }
        #endregion CgInfo

        #region CgDiInfo
        public CgDiInfo CgDiRetrieve()
        {
            CgDiInfo lInfo = RemoteServer.CgDiRetrieve(mLoginInfo.SessionKey, CurrentClient.Cust_Id);
            lInfo.MasterParticNotes = mNewParticItems.AppendToArray(lInfo.MasterParticNotes, 5);

            return lInfo;
        }

        public void CgDiSave(CgDiInfo lInfo)
        {
            if(!CheckReturnFinalised())
              RemoteServer.CgDiSave(mLoginInfo.SessionKey, CurrentClient.Cust_Id, lInfo);
        }
        #endregion CgDiInfo



        #region IfosInfo
        
        public IfosInfo IfosRetrieve()
        {
            IfosInfo lInfo = RemoteServer.IfosRetrieve(mLoginInfo.SessionKey, CurrentClient.Cust_Id);
            lInfo.MasterParticNotes = mNewParticItems.AppendToArray(lInfo.MasterParticNotes, 6);

            return lInfo;
        }

        public void IfosSave(IfosInfo lInfo)
        {
            if(!CheckReturnFinalised())
                RemoteServer.IfosSave(mLoginInfo.SessionKey, CurrentClient.Cust_Id, lInfo);
        }
        #endregion IfosInfo            



                #region D6aInfo
                
                public D6aInfo D6aRetrieve()
                {
                    D6aInfo lInfo = RemoteServer.D6aRetrieve(mLoginInfo.SessionKey, CurrentClient.Cust_Id);
                    lInfo.MasterParticNotes = mNewParticItems.AppendToArray(lInfo.MasterParticNotes, 7);
                    
                    return lInfo;
                }
                public void D6aSave(D6aInfo lInfo)
                {
                  if(!CheckReturnFinalised())
                    RemoteServer.D6aSave(mLoginInfo.SessionKey, CurrentClient.Cust_Id, lInfo);
                }
                #endregion D6aInfo

        #region Association of Persons
        #region AgrAopInfo
        
        public AgrAopInfo AgrAopRetrieve()
        {
            AgrAopInfo lInfo = RemoteServer.AgrAopRetrieve(mLoginInfo.SessionKey, CurrentClient.Cust_Id);

            return lInfo;
        }
        public void AgrAopSave(AgrAopInfo lInfo)
        {
            if (!CheckReturnFinalised())
                RemoteServer.AgrAopSave(mLoginInfo.SessionKey, CurrentClient.Cust_Id, lInfo);
        }

        #endregion AgrAopInfo
        #endregion Association of Persons
        
        #region TesetObjInfo

        #region XmptIncmInfo
        
        public XmptIncmInfo XmptIncmRetrieve()
        {
            XmptIncmInfo lInfo = RemoteServer.XmptIncmRetrieve(mLoginInfo.SessionKey, CurrentClient.Cust_Id);

            lInfo.MasterParticNotes = mNewParticItems.AppendToArray(lInfo.MasterParticNotes, 1);

            return lInfo;
        }

        public void XmptIncmSave(XmptIncmInfo lInfo)
        {
            if (!CheckReturnFinalised())
                RemoteServer.XmptIncmSave(mLoginInfo.SessionKey, CurrentClient.Cust_Id, lInfo);
        }

        #endregion XmptIncmInfo


        #region Xmpt11Info

        public Xmpt11Info Xmpt11Retrieve()
        {
            Xmpt11Info lInfo = RemoteServer.Xmpt11Retrieve(mLoginInfo.SessionKey, CurrentClient.Cust_Id);

            lInfo.MasterParticNotes = mNewParticItems.AppendToArray(lInfo.MasterParticNotes, 2);

            return lInfo;
        }
        public void Xmpt11Save(Xmpt11Info lInfo)
        {
            if (!CheckReturnFinalised())
                RemoteServer.Xmpt11Save(mLoginInfo.SessionKey, CurrentClient.Cust_Id, lInfo);
        }

        #endregion Xmpt11Info

        
        #region AstPdInfo
        
        public AstPdInfo AstPdRetrieve()
        {
            AstPdInfo lInfo = RemoteServer.AstPdRetrieve(mLoginInfo.SessionKey, CurrentClient.Cust_Id);
            lInfo.MasterParticNotes = mNewParticItems.AppendToArray(lInfo.MasterParticNotes, 8);

            return lInfo;
        }

        public void AstPdSave(AstPdInfo lInfo)
        {
            if (!CheckReturnFinalised())
                RemoteServer.AstPdSave(mLoginInfo.SessionKey, CurrentClient.Cust_Id, lInfo);
        }

        #endregion AstPdInfo


        #region ChllnInfo
        #region Challan 

        /// <summary>pChllnMode: 2 the income-tax challans, 3 the FBT ones.</summary>
        public ChllnInfo ChllnRetrieve(int pChllnMode)
        {
            ChllnInfo lInfo = RemoteServer.ChllnRetrieve(mLoginInfo.SessionKey, CurrentClient.Cust_Id, pChllnMode);
            lInfo.MasterParticNotes = mNewParticItems.AppendToArray(lInfo.MasterParticNotes, 8);

            return lInfo;
        }

        public void ChllnSave(ChllnInfo lInfo)
        {
            if (!CheckReturnFinalised())
                RemoteServer.ChllnSave(mLoginInfo.SessionKey, CurrentClient.Cust_Id, lInfo);
        }

        /// <summary>
        /// Sends only the session key, with no client id.
        /// </summary>
        public Anx_Tax_Pd_Ast[] ChllnAllRetrieve()
        {
            return RemoteServer.ChllnAllRetrieve(mLoginInfo.SessionKey);
        }

        #endregion Challan
        
        #endregion ChllnInfo

        #endregion TesetObjInfo

        #region Dpxy Docs Info
        
        public DocsInfo DocsRetrieve()
        {
            DocsInfo lInfo = RemoteServer.DocsRetrieve(mLoginInfo.SessionKey, CurrentClient.Cust_Id);

            return lInfo;
        }

        public void DocsSave(DocsInfo lInfo)
        {
            if (!CheckReturnFinalised())
                RemoteServer.DocsSave(mLoginInfo.SessionKey, CurrentClient.Cust_Id, lInfo);
        }

        #endregion Dpxy Docs Info
        
        #region UnaLossInfo
        
        public UalInfo UnaLossRetrieve()
        {
            return RemoteServer.UnaLossRetrieve(mLoginInfo.SessionKey, CurrentClient.Cust_Id);
        }

        public void UnaLossSave(UalInfo lInfo)
        {
            if (!CheckReturnFinalised())
                RemoteServer.UnaLossSave(mLoginInfo.SessionKey, CurrentClient.Cust_Id, lInfo);
        }
        #endregion UnaLossInfo


        #region Minors Info
        
        public MinorInfo MinorRetrieve()
        {
            return RemoteServer.MinorRetrieve(mLoginInfo.SessionKey, CurrentClient.Cust_Id);
        }
        public void MinorSave(MinorInfo pInfo)
        {
          if (!CheckReturnFinalised())
            RemoteServer.MinorSave(mLoginInfo.SessionKey, mCurrentClient.Cust_Id, pInfo);
        }
        
        #endregion Minors Info
        
                #region Appntmt

                public AppntmtInfo AppntmtRetrieve()
                {
                    // Keyed by the logged-in staff member's Staff_Id rather than the current
                    // client, so it needs a login but no selected client.
                    AppntmtInfo lInfo = RemoteServer.AppntmtRetrieve(mLoginInfo.SessionKey, mLoginInfo.Staff.Staff_Id);

                    return lInfo;
                }

                public void AppntmtSave(AppntmtInfo lInfo)
                {
                    RemoteServer.AppntmtSave(mLoginInfo.SessionKey, mLoginInfo.Staff.Staff_Id, lInfo);
                }

                #endregion Appntmt

        #region Librry

                public LibrryInfo LibrryRetrieve()
                {
                    LibrryInfo lInfo = RemoteServer.LibrryRetrieve(mLoginInfo.SessionKey);

                    return lInfo;
                }

                public void LibrrySave(LibrryInfo lInfo)
                {
                    // Library data sends only the session key, and the save runs with no finalised
                    // check.
                    RemoteServer.LibrrySave(mLoginInfo.SessionKey, lInfo);
                }


                #region In Out Tray

                public InOutInfo InOutRetrieve()
                {
                    InOutInfo lInfo = RemoteServer.InOutRetrieve(mLoginInfo.SessionKey, CurrentClient.Cust_Id);

                    return lInfo;
                }

                public void InOutSave(InOutInfo lInfo)
                {
                    // Per-client, but saved without CheckReturnFinalised.
                    RemoteServer.InOutSave(mLoginInfo.SessionKey, CurrentClient.Cust_Id, lInfo);
                }
                #endregion In Out Tray

        #endregion Librry
        
        #region FnlVals
        #region Advnc Tax Calc
        
        public AdvTxCalInfo AdvTxCalRetrieve()
        {
            AdvTxCalInfo lInfo = RemoteServer.AdvTxCalRetrieve(mLoginInfo.SessionKey, CurrentClient.Cust_Id);

            return lInfo;
        }

        public void AdvTxCalSave(AdvTxCalInfo lInfo)
        {
            // Saved without CheckReturnFinalised, so advance-tax data stays editable after
            // finalising.
            RemoteServer.AdvTxCalSave(mLoginInfo.SessionKey, CurrentClient.Cust_Id, lInfo);
        }
        #endregion Advnc Tax Calc

                public void FnlValsSave(FnlValsInfo pInfo)
                {
                    // No Cust_Id is sent separately; the server receives only pInfo with the
                    // session key.
                    RemoteServer.FnlValsSave(mLoginInfo.SessionKey, pInfo);
                }
                /// <summary>
                /// Filtered by pCustId. The overload below sends only the session key.
                /// </summary>
                public Anx_Fnl_Vals[] FnlValsRetrieve(long pCustId)
                {
                    return RemoteServer.FnlValsRetrieve(mLoginInfo.SessionKey, pCustId);
                }

      public Anx_Fnl_Vals[] FnlValsRetrieve()
      {
        return RemoteServer.FnlValsRetrieve(mLoginInfo.SessionKey );
      }
        #endregion FnlVals

        #region FbtInfo
        
        public FbtInfo FbtRetrieve(int pYear_CN)
        {
            FbtInfo lInfo = RemoteServer.FbtRetrieve(mLoginInfo.SessionKey, CurrentClient.Cust_Id, pYear_CN);

            return lInfo;
        }

        public void FbtSave(FbtInfo lInfo)
        {
            // Saved without CheckReturnFinalised, unlike the return-data saves above.
            RemoteServer.FbtSave(mLoginInfo.SessionKey, CurrentClient.Cust_Id, lInfo);
        }
        
        #endregion FbtInfo


        #region Permissions Ops
        /// <summary>
        /// lPermHas is read before the login test and defaults to 0 when mLoginInfo is null, so
        /// Staff is never dereferenced without a login. Granting requires every bit of the
        /// requested value to be set in Axes_Area. Example: a request of 6 (binary 110) with
        /// Axes_Area 7 masks to 110, so it is Granted; with Axes_Area 5 it masks to 100, so it is
        /// Denied. A request value of 0 is always granted once logged in.
        /// </summary>
        public ePermission Permit(eAccessMngmnt acm)
        {
            long lPermReq = Convert.ToInt64(acm);
            ePermission lPermit = ePermission.Granted;
            long lPermHas = mLoginInfo != null ? mLoginInfo.Staff.Axes_Area : 0;

            // Not Logged In
            if (!IsLoggedIn)
            {
                lPermit = ePermission.Login;
            }
            // No Permission
            else if ((lPermReq & lPermHas) != lPermReq)
            {
                lPermit = ePermission.Denied;
            }

            return lPermit;
        }
        #endregion Permissions Ops

        #region Locking

        public bool LockModule(eModules[] pModules)
        {
            // Sends -1 as the customer id when no client is current.
            long lCustId = CurrentClient != null ? CurrentClient.Cust_Id : -1;

            return LockModule(pModules, lCustId);
        }

        /// <summary>
        /// The result is true whenever the server call returns; a failure reaches the caller as an
        /// exception rather than as false. pModules is recorded in LockedModules only after the
        /// server call succeeds, and it replaces any earlier list.
        /// </summary>
        public bool LockModule(eModules[] pModules, long pCustId)
        {
            bool lLocked = false;

            RemoteServer.LockModule(mLoginInfo.SessionKey, pCustId, pModules);
            mLoginInfo.LockedModules = pModules;
            
            lLocked = true;

            return lLocked;
        }

        /// <summary>
        /// Names no modules and leaves LockedModules as it was. A SocketException is reported
        /// through the client interface and not rethrown.
        /// </summary>
        public void UnlockModule()
        {
            try
            {
              RemoteServer.UnlockModules(mLoginInfo.SessionKey);
            }
            catch (SocketException e)
            {
              mClientInterface.HandleException(new ServerConnectionFailureException(e));
            }
        }
        #endregion Locking

        #region SalesTax related

        #region General
      
        public STaxMstInfo STaxMstRetrieve()
        {
          return RemoteServer.STaxMstRetrieve(mLoginInfo.SessionKey, CurrentClient.Cust_Id);
        }
      
        public void STaxMstSave(STaxMstInfo lInfo)
        {
          // The sales-tax and service-tax saves, like the TDS saves below, go straight to the
          // server without CheckReturnFinalised.
          RemoteServer.STaxMstSave(mLoginInfo.SessionKey, CurrentClient.Cust_Id, lInfo);
        }

       #endregion General


        #region Challan
      
        public STaxChllnInfo STaxChllnRetrieve()
        {
          STaxChllnInfo lInfo = RemoteServer.STaxChllnRetrieve(mLoginInfo.SessionKey, CurrentClient.Cust_Id);
          // Queued particular items are merged with the value 8, the same value the challan
          // retrieval uses.
          lInfo.MasterParticNotes = mNewParticItems.AppendToArray(lInfo.MasterParticNotes, 8);

          return lInfo;
        }
      
        public void STaxChllnSave(STaxChllnInfo lInfo)
        {
          RemoteServer.STaxChllnSave(mLoginInfo.SessionKey, CurrentClient.Cust_Id, lInfo);
        }
        
        #endregion Challan


        #region Returns

        public SrvcTaxRetInfo SrvcTaxRetRetrieve()
        {
          return RemoteServer.SrvcTaxRetRetrieve(mLoginInfo.SessionKey, CurrentClient.Cust_Id);
        }

        public void SrvcTaxRetSave(SrvcTaxRetInfo lInfo)
        {
          RemoteServer.SrvcTaxRetSave(mLoginInfo.SessionKey, CurrentClient.Cust_Id, lInfo);
        }

        #endregion Returns
      
        #endregion SalesTax related

        #region eTds Deductor Master

        public Tds_MstDdctrInfo TdsMstDdctrRetrieve()
        {
            return RemoteServer.TdsMstDdctrRetrieve(mLoginInfo.SessionKey, CurrentClient.Cust_Id);
        }

        public void TdsMstDdctrSave(Tds_MstDdctrInfo pInfo)
        {
            RemoteServer.TdsMstDdctrSave(mLoginInfo.SessionKey, CurrentClient.Cust_Id, pInfo);
        }

        /// <summary>The client's rows of the group pBasket (a TBasket number).</summary>
        public TdsSalInfo TdsSal_Retrieve(int pBasket)
        {
            return RemoteServer.TdsSal_Retrieve(mLoginInfo.SessionKey, CurrentClient.Cust_Id, pBasket);
        }

        public void TdsSal_Save(TdsSalInfo pInfo)
        {
            RemoteServer.TdsSal_Save(mLoginInfo.SessionKey, CurrentClient.Cust_Id, pInfo);
        }

        /// <summary>
        /// Takes a TBasket value, while TdsSal_Retrieve takes its basket as an int.
        /// </summary>
        public DstrbtProfInfo CoDstrbtdProfRetrieve(TBasket pBasket)
        {
            return RemoteServer.CoDstrbtdProfRetrieve(mLoginInfo.SessionKey, CurrentClient.Cust_Id, pBasket);
        }

        public void CoDstrbtdProfSave(DstrbtProfInfo pInfo)
        {
            RemoteServer.CoDstrbtdProfSave(mLoginInfo.SessionKey, CurrentClient.Cust_Id, pInfo);
        }

        #endregion eTds Deductor Master
        #region eTds Party Master

        public Tds_MstPartyInfo TdsMstPartyRetrieve()
        {
            return RemoteServer.TdsMstPartyRetrieve(mLoginInfo.SessionKey, CurrentClient.Cust_Id);
        }

        public void TdsMstPartySave(Tds_MstPartyInfo pInfo)
        {
            RemoteServer.TdsMstPartySave(mLoginInfo.SessionKey, CurrentClient.Cust_Id, pInfo);
        }

        #endregion eTds Party Master
        #region SessionInfo Ops

        #region Admin Ops
            /// <summary>
            /// Creates or truncates lLocalFile before asking the server, then writes the whole
            /// backup in one write. Default BackupOptions are sent, and no session key.
            /// </summary>
            public void Backup(string lLocalFile)
            {
                FileStream fs = new FileStream(lLocalFile, FileMode.Create);
                try
                {
                    byte[] bytes = RemoteServer.Backup(new BackupOptions());
                    fs.Write(bytes, 0, bytes.Length);
                    fs.Flush();
                }
                finally
                {
                    fs.Close();
                }
            }
            /// <summary>
            /// Needs a login, since it reads mLoginInfo.SessionKey.
            /// </summary>
            public void KillMySessions()
            {
                RemoteServer.KillMySessions(mLoginInfo.SessionKey);
            }

            /// <summary>The pick-up of a last-year client (part 008), which stays out of the build (README).</summary>
            public void Migrate(Mst_Cly_Off pPrevClient, bool pReplaceIfExists)
            {
                throw new NotSupportedException("Pick-up of last year's clients is not in this build: it copies last year's "
                    + "tables to this year's, and this build holds one year's data (cs0607), so it would read and write the "
                    + "same tables (with replace, delete the client it copies).");
            }

        #endregion Admin Ops


        #region Backup Ops

        /// <summary>
        /// Returns the backup bytes for pCustId to the caller instead of writing a file as Backup
        /// does.
        /// </summary>
        public byte[] FileBackup(long pCustId)
        {
            return RemoteServer.FileBackup(mLoginInfo.SessionKey, pCustId);
        }
        public void FileRestore(FileRestoreOptions pOptions)
        {
            RemoteServer.FileRestore(mLoginInfo.SessionKey, pOptions);
        }

        #endregion Backup Ops


        /// <summary>
        /// Sends no session key, so it can run without a login.
        /// </summary>
        public void Restore(RestoreOptions mRestoreOptions, byte[] lFileBytes)
        {
          RemoteServer.Restore(mRestoreOptions, lFileBytes);
        }

        #region MIS & Reporting

        #region Custom Query


        /// <summary>
        /// pQuery goes to ExecuteSelect as text together with the session key, and the rows come
        /// back as a DataTable.
        /// </summary>
        public DataTable Query(string pQuery)
        {
            return RemoteServer.ExecuteSelect( mLoginInfo.SessionKey, pQuery);
        }


        #endregion Custom Query

        #region MIS Report

        /// <summary>
        /// Columns, where-conditions and order columns are sent as objects, and the server returns
        /// the report as a DataTable.
        /// </summary>
        public DataTable MisRep(iColumn[] iColumns, iWhereCondition[] iWhereConditions, iColumn[] pOrders)
        {
            return RemoteServer.MisRep(mLoginInfo.SessionKey, iColumns, iWhereConditions, pOrders);
        }
        #endregion MIS Report


        #endregion MIS & Reporting
        #region Sessions & Backup

          public SessionInfo SessionRetrieve()
          {
            SessionInfo lInfo = RemoteServer.SessionRetrieve(mLoginInfo.SessionKey);

            return lInfo;
          }

        /// <summary>
        /// The deletion is described entirely by lOptions, sent with the caller's session key.
        /// </summary>
        public void SessionDelete(SsnDelOptions lOptions)
        {
            RemoteServer.SessionDelete(mLoginInfo.SessionKey, lOptions);
        }
        
        #endregion Sessions & Backup
        #endregion SessionInfo Ops
    }
    #endregion Enterprise ClientDataManager
}
