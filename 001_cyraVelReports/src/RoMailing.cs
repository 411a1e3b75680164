/*
 * Carries what a bulk mailing report needs. The client interface, client collection, subject, body
 * and server files are fixed at construction. The mail date, page choice and letter-pad line count
 * can be changed afterwards through the attributed properties. The base class always gets the
 * interface's current client and the EmailAllIncomeTaxDepartment module.
 */
using System;
using System.IO;
using abstraction.reporting;
using cyraVel.Common;
using cyraVel.Library;
using abstraction.tattva.winforms;

namespace cyraVel.Reports
{
    /// <summary>
    /// Description of RoMailing.
    /// </summary>
    public class RoMailing : ReportOptionsBasic
    {
        private iClientInterface mClient;
        private ClientColl mClients;
        private string mSubject = string.Empty;
        private string mBody = string.Empty;
        private FileInfo[] mServerFiles = new FileInfo[]{};
        /// <summary>
        /// Defaults to the moment the options object is created, until MailDate or MLG_MailDate_Str
        /// sets it.
        /// </summary>
        private DateTime mMailDate = DateTime.Now;
        /// <summary>
        /// Defaults to FirstPageOnly until MLG_Page is set.
        /// </summary>
        private eRepPage mMLG_Page = eRepPage.FirstPageOnly;
        /// <summary>
        /// Starts at zero until set through MLG_LetterPadLines.
        /// </summary>
        private int mLetterPadLines;

        public RoMailing(iClientInterface pClient, bool pDisplayReport, ClientColl pClients, string pSubject, string pBody, FileInfo[] pServerFiles
                        ) : base(pClient.CurrentClient, eModules.EmailAllIncomeTaxDepartment, pDisplayReport)
        {
            this.mClient = pClient;
            this.mClients = pClients;
            mSubject = pSubject;
            mBody = pBody;
            mServerFiles = pServerFiles;
        }

        public iClientInterface ClientInterface
        {
            get
            {
                return mClient;
            }
        }

        public FileInfo[] ServerFiles
        {
            get
            {
                return mServerFiles;
            }
        }


        public ClientColl ClientsColl
        {
            get
            {
                return mClients;
            }
        } 

        public string Subject
        {
            get { return mSubject; }
        }

        public string Body
        {
            get { return mBody; }
        }

        public DateTime MailDate
        {
            get { return mMailDate; }
            set { mMailDate = value; }
        }

        /// <summary>
        /// Edits MailDate as text. Both directions go through UtilsDate, so the accepted format is
        /// whatever DateToString and StringToDate agree on.
        /// </summary>
        [TextBox]
        public string MLG_MailDate_Str
        {
            get { return UtilsDate.DateToString(MailDate); }
            set { MailDate = UtilsDate.StringToDate(value); }
        }

        [RadioButton]
        public eRepPage MLG_Page
        {
            get { return mMLG_Page; }
            set { mMLG_Page = value; }
        }

        [TextBox]
        public int MLG_LetterPadLines
        {
            get { return mLetterPadLines; }
            set { mLetterPadLines = value; }
        }
    }
}
