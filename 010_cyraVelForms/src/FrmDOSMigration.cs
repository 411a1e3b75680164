/*
 * Imports client master data from pipe-separated files in a folder the user picks, then saves it
 * through the client data manager. Migrate runs three steps in fixed order: ParseGroups fills the
 * group dictionary, ParseClients fills the client dictionary and attaches the return, personal,
 * misc, AO and AoN rows to each client, and SaveClientsAndGroups writes groups first and then
 * clients. Both parse steps read files through DoParsing, and every step reports progress and
 * failures in the text box, so one bad file or record does not stop the rest.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using cyraVel.Library;
using cyraVel.Common;
using abstraction.tattva;
using abstraction.tattva.csv;
using log4net;

namespace cyraVel.Forms
{
    public partial class FrmDosMigration : Form
    {
        /// <summary>
        /// The data manager and both dictionaries are rebuilt on each import; the dictionaries are
        /// keyed by group code and customer code.
        /// </summary>
        private iClientInterface mClientInterface;
        private iClientDataManager mDataMgr;
        private Dictionary<String, Mst_Cly_Group> mdicGroupCodes;
        private Dictionary<String, Mst_Cly_Off> mdicClientCodes;

        public FrmDosMigration(iClientInterface pClientInterface)
        {
            mClientInterface = pClientInterface;
            mDataMgr = pClientInterface.DataManager;
            InitializeComponent();
        }

        private void ClickBtnCsvFolder(object sender, EventArgs e)
        {
            // The import starts only when the folder dialog returns OK, and DoParsing reads every
            // file from that dialog's SelectedPath.
            if (DialogResult.OK == fbdCsvFiles.ShowDialog())
            {
                Migrate();
            }
        }

        private void Migrate()
        {
            this.ParseGroups();
            this.ParseClients();
            this.SaveClientsAndGroups();
        }

        /// <summary>
        /// Each group is saved on its own through a one-element array, so a failed group is logged
        /// and the loop goes on.
        /// </summary>
        private void SaveClientsAndGroups()
        {
            GroupInfo grpInfo = new GroupInfo();
            foreach (Mst_Cly_Group grp in mdicGroupCodes.Values)
            {
                grpInfo.Groups = new Mst_Cly_Group[] { grp };
                try
                {
                    mDataMgr.GroupSave(grpInfo);
                    tbUnsavedObjects.AppendText("\r\nGroup Saved: " + grp.Grp_Code);
                    tbUnsavedObjects.Refresh();
                    tbUnsavedObjects.ScrollToCaret();
                }
                catch (Exception e)
                {
                    tbUnsavedObjects.AppendText("\r\nGroup Failed: " + grp.Grp_Code + "|" + grp.Grp_Name);
                    tbUnsavedObjects.Refresh();
                    tbUnsavedObjects.ScrollToCaret();
                    Utils_Gui.WARNLOGGER.Error("error saving group", e);
                }
            }
            // Groups are read back after saving and replace the parsed entries by code, so a
            // client can take its group's Grp_Id; stored groups that were not in the file are
            // added as well.
            grpInfo = mDataMgr.GroupsRetrieve();
            foreach (Mst_Cly_Group grp in grpInfo.Groups)
            {
                mdicGroupCodes[grp.Grp_Code] = grp;
            }
            Mst_Cly_Group grpTemp;
            foreach (Mst_Cly_Off cli in mdicClientCodes.Values)
            {

                try
                {
                    grpTemp = null;
                    // A client whose GrpCd matches no group keeps its own Grp_Id and is still
                    // saved.
                    if (mdicGroupCodes.TryGetValue(cli.GrpCd, out grpTemp))
                    {
                        cli.Grp_Id = grpTemp.Grp_Id;
                    }
                    mDataMgr.ClientSave(cli);
                    tbUnsavedObjects.AppendText("\r\nClient Saved: " + cli.Cust_Cd);
                    tbUnsavedObjects.Refresh();
                    tbUnsavedObjects.ScrollToCaret();
                }
                catch (Exception e)
                {
                    tbUnsavedObjects.AppendText("\r\nClient Failed: " + cli.Cust_Cd + "|" + cli.Cust_Nm);
                    tbUnsavedObjects.Refresh();
                    tbUnsavedObjects.ScrollToCaret();
                    Utils_Gui.WARNLOGGER.Error("error saving client", e);
                }
            }
            MessageBox.Show("done");
        }

        private void ParseGroups()
        {
            Mst_Cly_Group[] mstGroups = null;
            // The dictionary is recreated on each run, and a later row with the same Grp_Code
            // overwrites an earlier one.
            mdicGroupCodes = new Dictionary<String, Mst_Cly_Group>();
            if (DoParsing<Mst_Cly_Group>("_GROUP.PRN", out mstGroups))
            {
                foreach (Mst_Cly_Group grp in mstGroups)
                {
                    mdicGroupCodes[grp.Grp_Code] = grp;
                }
            }
        }

        private void ParseClients()
        {
            Mst_Cly_Off[] clientCodes = null;
            mdicClientCodes = new Dictionary<String, Mst_Cly_Off>();
            // The satellite files are read only when _OFF.PRN parses; if it fails, the client
            // dictionary stays empty and no clients are saved.
            if (DoParsing<Mst_Cly_Off>("_OFF.PRN", out clientCodes))
            {
                foreach (Mst_Cly_Off cCd in clientCodes)
                {
                    mdicClientCodes[cCd.Cust_Cd] = cCd;
                }
                Mst_Cly_Ret[] mSets;
                if (DoParsing<Mst_Cly_Ret>("_RET.PRN", out mSets))
                {
                    foreach (Mst_Cly_Ret rSet in mSets)
                    {
                        // Rows whose CustCd is not a parsed client are ignored, and a later row
                        // for the same client replaces an earlier one; the same applies to the
                        // four blocks below.
                        if (mdicClientCodes.ContainsKey(rSet.CustCd))
                        {
                            mdicClientCodes[rSet.CustCd].ClyReturn = rSet;
                        }
                    }
                }
                Mst_Cly_Prsnl[] mclyPersonals;
                if (DoParsing<Mst_Cly_Prsnl>("_PRSNL.PRN", out mclyPersonals))
                {
                    foreach (Mst_Cly_Prsnl mstClyP in mclyPersonals)
                    {
                        if (mdicClientCodes.ContainsKey(mstClyP.CustCd))
                        {
                            mdicClientCodes[mstClyP.CustCd].ClyPersonal = mstClyP;
                        }
                    }
                }
                Mst_Cly_Misc[] clyMisc;
                if (DoParsing<Mst_Cly_Misc>("_MISC.PRN", out clyMisc))
                {
                    foreach (Mst_Cly_Misc cmisc in clyMisc)
                    {
                        if (mdicClientCodes.ContainsKey(cmisc.CustCd))
                        {
                            mdicClientCodes[cmisc.CustCd].ClyMisc = cmisc;
                        }
                    }
                }
                Mst_Cly_AO[] clyAo;
                if (DoParsing<Mst_Cly_AO>("_AO.PRN", out clyAo))
                {
                    foreach (Mst_Cly_AO ao in clyAo)
                    {
                        if (mdicClientCodes.ContainsKey(ao.CustCd))
                        {
                            mdicClientCodes[ao.CustCd].ClyAo = ao;
                        }
                    }
                }
                Mst_Cly_AoN[] clyAoN;
                if (DoParsing<Mst_Cly_AoN>("_AON.PRN", out clyAoN))
                {
                    foreach (Mst_Cly_AoN aon in clyAoN)
                    {
                        if (mdicClientCodes.ContainsKey(aon.CustCd))
                        {
                            mdicClientCodes[aon.CustCd].ClyAoN = aon;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns true with the parsed rows, or false with an empty array after logging, so
        /// callers can skip a missing or malformed file.
        /// </summary>
        private Boolean DoParsing<T>(String pFilename, out T[] pData) where T : new()
        {
            bool isSuccess = false;
            Stream reader = null;
            try
            {
                // The path is folder plus separator plus name, for example C:\Data and _GROUP.PRN
                // give C:\Data\_GROUP.PRN; FileShare.ReadWrite lets the file open while another
                // process still has it open for writing.
                reader = new FileStream(fbdCsvFiles.SelectedPath + Path.DirectorySeparatorChar + pFilename, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                CsvSerializer<T> serializer =
                    new CsvSerializer<T>();
                ((CsvConfig)serializer).Separator = "|";
                ((CsvConfig)serializer).FieldEncloser = "";
                // Rows are split on '|', fields have no enclosing quotes, and the first line is
                // read as data, not as a header.
                serializer.HeaderLine = false;
                pData = serializer.Deserialize(reader);
                isSuccess = true;
            }
            catch (Exception e)
            {
                isSuccess = false;
                pData = new T[0];
                tbUnsavedObjects.AppendText("\r\nFile Failed: " + pFilename);
                Utils_Gui.WARNLOGGER.Error("error reading " + pFilename, e);
            }
            finally
            {
                if (reader != null) { try { reader.Close(); } catch { } }
            }
            return isSuccess;
        }
    }
}
