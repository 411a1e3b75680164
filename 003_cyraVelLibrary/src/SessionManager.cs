/*
 * Keeps the in-memory list of logged-in sessions, finds them by session key, and saves each
 * session event through the remote server given at construction. NewSession adds a LoginInfo and
 * logs the login. LockModule assigns modules and a customer to a session, and UnlockModule
 * releases them. The Kill and Drop methods log an event and then remove the session, collecting
 * their targets first so the list is not changed while it is enumerated. Every logged event goes
 * through the private RecordUserAction. It uses the force flag and the tick gap since LastCommand
 * to decide whether to save and whether to move LastCommand forward.
 */
using System;
using System.Collections.Generic;
using cyraVel.Common;

namespace cyraVel.Library
{
    [Serializable]
    public class SessionManager : List<LoginInfo>
    {
        /// <summary>
        /// Receives a Session record through SessionSave for every logged event.
        /// </summary>
        private iEnterpriseRemoteServer mRemoteServer;
        public SessionManager(iEnterpriseRemoteServer pErs)
        {
            mRemoteServer = pErs;
        }
        /// <summary>
        /// Logs with force true and update false. The login record is saved even if no time has
        /// passed, but LastCommand is left unchanged.
        /// </summary>
        public LoginInfo NewSession(Mst_Staff pStaff)
        {
            LoginInfo pInfo = new LoginInfo(pStaff);
            this.Add(pInfo);
            this.RecordUserAction(pInfo, "0 Login", true, false);
            return pInfo;
        }
        /// <summary>
        /// Linear scan; true as soon as any session's CustId equals pCustId.
        /// </summary>
        public bool isFileOpened(long pCustId)
        {
            bool lRetval = false;
            foreach (LoginInfo lSession in this)
            {
                if (pCustId == lSession.CustId)
                {
                    lRetval = true;
                    break;
                }
            }
            return lRetval;
        }

        /// <summary>
        /// Returns the first session with the given key, or null when none matches; it never throws
        /// for an unknown key.
        /// </summary>
        public LoginInfo this[long sk]
        {
            get
            {
                LoginInfo lRetval = null;
                foreach (LoginInfo pSessn in this)
                {
                    if (pSessn.SessionKey == sk)
                    {
                        lRetval = pSessn;
                        break;
                    }
                }
                return lRetval;
            }
        }
        public void KillSessionBySessionKey(long sessionKey)
        {
            this.DropSession(sessionKey, "Session Killed");
        }
        /// <summary>
        /// Keeps the given session and kills every other session of the same staff id; an unknown
        /// key does nothing. It loops over a ToArray copy because each kill removes an item from
        /// this list. Changing a List&lt;T&gt; while enumerating it throws
        /// InvalidOperationException.
        /// </summary>
        public void KillExtraUserSessions(long pSsnKey)
        {
            LoginInfo pSsn = this[pSsnKey];
            if (pSsn == null)
                return;
            foreach (LoginInfo pInfo in this.ToArray())
            {
                if (pInfo.Staff.Staff_Id == pSsn.Staff.Staff_Id &&
                    pInfo.SessionKey != pSsn.SessionKey)
                {
                    this.KillSessionBySessionKey(pInfo.SessionKey);
                }
            }
        }
        public void KillSessionByStaffId(long pStaffId)
        {
            // Targets are collected first, for the same reason: each kill removes the session from
            // the list being scanned.
            List<LoginInfo> lStaffSessions = new List<LoginInfo>();
            foreach (LoginInfo pSessn in this)
            {
                if (pSessn.Staff.Staff_Id == pStaffId)
                {
                    lStaffSessions.Add(pSessn);
                }
            }
            foreach (LoginInfo pSessn in lStaffSessions)
            {
                this.KillSessionBySessionKey(pSessn.SessionKey);
            }
        }
        /// <summary>
        /// Drops every session whose staff id is not 1, logging the action text KILL ALL SESSIONS;
        /// sessions of staff id 1 stay.
        /// </summary>
        public void KillAllSessionsExceptAdmin()
        {
            List<LoginInfo> lStaffSessions = new List<LoginInfo>();
            foreach (LoginInfo pSessn in this)
            {
                if (pSessn.Staff.Staff_Id != 1)
                {
                    lStaffSessions.Add(pSessn);
                }
            }
            foreach (LoginInfo pSessn in lStaffSessions)
            {
                this.DropSession(pSessn, "KILL ALL SESSIONS");
            }
        }
        /// <summary>
        /// An unknown session key is ignored silently.
        /// </summary>
        public void DropSession(long sessionKey, string action)
        {
            LoginInfo lSession = this[sessionKey];
            if (lSession != null)
                this.DropSession(lSession, action);
        }
        private void DropSession(LoginInfo pLoginInfo, string pAction)
        {
            // The action is logged before removal, with force and update set, so the record is
            // always saved and LastCommand moves to the drop time.
            this.RecordUserAction(pLoginInfo, pAction, true, true);
            this.Remove(pLoginInfo);
        }
        public bool isSessionValid(long sessionKey)
        {
            return !(this[sessionKey] == null);
        }
        /// <summary>
        /// Scans every session. A conflict is any session on the same pCustId that already holds
        /// one of the requested modules, not counting shared modules. The caller's own session is
        /// part of the scan, so asking again for a module it already holds for that customer also
        /// throws. A conflict throws ModuleLockedException before the key is checked; otherwise an
        /// unknown key throws InvalidSessionException. On success the requested modules replace,
        /// rather than extend, the session's LockedModules.
        /// </summary>
        public void LockModule(long sessionKey, long pCustId, eModules[] mod)
        {
            bool isLocked = false;
            LoginInfo llUserSession = null;
            string lString = "SESSION HAS EXPIRED ERROR WILL OCCUR";
            lString += "\nArg: " + sessionKey;
            foreach (LoginInfo pSsn in this)
            {
                lString += "\n" + pSsn.Staff.Staff_Cd + ": " + pSsn.SessionKey;
                if (pSsn.SessionKey == sessionKey)
                    llUserSession = pSsn;
                foreach (eModules pModule in mod)
                {
                    if (pSsn.CustId == pCustId && !IsSharedModule(pModule))
                    {
                        foreach (eModules pLockedModule in pSsn.LockedModules)
                        {
                            if (pLockedModule.Equals(pModule))
                                isLocked = true;
                        }
                    }
                }
            }
            if (isLocked)
                throw new ModuleLockedException();
            if (llUserSession == null)
                throw new InvalidSessionException();
            llUserSession.LockedModules = mod;
            llUserSession.CustId = pCustId;
            this.RecordUserAction(llUserSession, "0 Module Locked", true, true);
        }
        /// <summary>
        /// These four modules never count as a conflict, so several sessions can hold them for the
        /// same customer.
        /// </summary>
        private bool IsSharedModule(eModules mod)
        {
            bool lRetVal = false;
            switch (mod)
            {
                case eModules.uCWKEP:
                case eModules.uCTTTPP:
                case eModules.uCqr:
                case eModules.uCDBE17:
                    lRetVal = true;
                    break;
                default:
                    break;
            }
            return lRetVal;
        }
        /// <summary>
        /// Clears the modules and sets CustId to -1, so isFileOpened stops finding this session for
        /// its old customer. An unknown key is ignored.
        /// </summary>
        public void UnlockModule(long sessionKey)
        {
            LoginInfo lSession = this[sessionKey];
            if (lSession != null)
            {
                lSession.LockedModules = new eModules[0];
                lSession.CustId = -1;
                this.RecordUserAction(lSession, "0 Module Released", true, true);
            }
        }
        /// <summary>
        /// Uses force false and update true. A record is saved only when at least one tick has
        /// passed since LastCommand, which then moves to the new time.
        /// </summary>
        public void RecordUserAction(long sessionKey, string action)
        {
            LoginInfo lSession = this[sessionKey];
            if (lSession == null)
                throw new InvalidSessionException();
            this.RecordUserAction(lSession, action, false, true);
        }
        /// <summary>
        /// Uses update false, so this overload never moves LastCommand, whatever force is.
        /// </summary>
        public void RecordUserAction(long sessionKey, string action, bool force)
        {
            LoginInfo lSession = this[sessionKey];
            if (lSession == null)
                throw new InvalidSessionException();
            this.RecordUserAction(lSession, action, force, false);
        }
        /// <summary>
        /// The gap is now minus LastCommand, in 100 ns ticks. When forced, or when the gap is
        /// exactly 0, the thread sleeps 1 ms and measures again. A record is then saved if the gap
        /// is positive or force is set. For example, an unforced call with LastCommand ahead of now
        /// saves nothing. With update, LastCommand moves to the new ticks before LoadSession copies
        /// it into Tyme. Without update, Tyme holds the earlier LastCommand.
        /// </summary>
        private void RecordUserAction(LoginInfo us, string action, bool force, bool update)
        {
            DateTime lTyme = DateTime.Now;
            long lTicks = lTyme.Ticks;
            TimeSpan lDiff = new TimeSpan(lTicks - us.LastCommand);
            if (force || lDiff.Ticks == 0)
            {
                System.Threading.Thread.Sleep(1);
                lTicks = DateTime.Now.Ticks;
                lDiff = new TimeSpan(lTicks - us.LastCommand);
            }

            if (lDiff.Ticks > 0 || force)
            {
                if (update)
                    us.LastCommand = lTicks;

                Session pLoggedAction = new Session();
                LoadSession(us, pLoggedAction, action);
                this.mRemoteServer.SessionSave(us.SessionKey, pLoggedAction);
            }
        }
        /// <summary>
        /// Copies session key, LastCommand, staff id, customer and locked-module text from the
        /// login into the record, along with the action text.
        /// </summary>
        private static void LoadSession(LoginInfo us, Session ss, string action)
        {
            ss.Ssn_Key = us.SessionKey;
            ss.Tyme = us.LastCommand;
            ss.Staff_Id = us.Staff.Staff_Id;
            ss.Cust_Id = us.CustId;
            ss.Module = us.LockedModulesString;
            ss.Action = action;
        }
    }
}
