/*
 * Imports master data from a folder of pipe-separated DOS export files and saves it through the
 * client data manager. A folder pick starts Migrate, which parses groups, then clients with their
 * satellite records, then saves everything. Groups are keyed by group code and clients by customer
 * code in two dictionaries that are rebuilt on each run. Groups must be saved and re-read before
 * clients, so that each client can take its group's Grp_Id. Each saved or failed record is
 * reported in the text box, and a failing record is logged without stopping the rest.
 */
using abstraction.tattva.csv;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using cyraVel.Common;
using cyraVel.Library;

namespace cyraVel.Forms0708
{
	public class FrmDosMigration : Form
	{
		#region components

		private IContainer components;
		private FolderBrowserDialog fbdCsvFiles;
		private Button btnCsvFolder;
		private TextBox tbUnsavedObjects;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (this.components != null)) this.components.Dispose();

			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.fbdCsvFiles = new System.Windows.Forms.FolderBrowserDialog();
			this.btnCsvFolder = new System.Windows.Forms.Button();
			this.tbUnsavedObjects = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			// 
			// fbdCsvFiles
			// 
			this.fbdCsvFiles.Description = "Folder with CVS Files";
			this.fbdCsvFiles.ShowNewFolderButton = false;
			// 
			// btnCsvFolder
			// 
			this.btnCsvFolder.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
			this.btnCsvFolder.BackColor = System.Drawing.Color.Tan;
			this.btnCsvFolder.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnCsvFolder.Location = new System.Drawing.Point(14, 12);
			this.btnCsvFolder.Name = "btnCsvFolder";
			this.btnCsvFolder.Size = new System.Drawing.Size(313, 23);
			this.btnCsvFolder.TabIndex = 0;
			this.btnCsvFolder.Text = "PICK  \'.Csv\'  FOLDER";
			this.btnCsvFolder.UseVisualStyleBackColor = false;
			this.btnCsvFolder.Click += new System.EventHandler(this.ClickBtnCsvFolder);
			// 
			// tbUnsavedObjects
			// 
			this.tbUnsavedObjects.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
								| AnchorStyles.Left)
								| AnchorStyles.Right)));
			this.tbUnsavedObjects.Location = new System.Drawing.Point(14, 41);
			this.tbUnsavedObjects.Multiline = true;
			this.tbUnsavedObjects.Name = "tbUnsavedObjects";
			this.tbUnsavedObjects.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.tbUnsavedObjects.Size = new System.Drawing.Size(312, 213);
			this.tbUnsavedObjects.TabIndex = 1;
			// 
			// FrmDosMigration
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(341, 266);
			this.Controls.Add(this.tbUnsavedObjects);
			this.Controls.Add(this.btnCsvFolder);
			this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.HelpButton = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FrmDosMigration";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Import  Masters  from  DOS  Software";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		#region private fields

		private iClientInterface mClientInterface;
		private iClientDataManager mDataMgr;
		/// <summary>
		/// Keyed by Grp_Code; after the save pass the entries are replaced with the retrieved
		/// groups, which is where clients get their Grp_Id.
		/// </summary>
		private Dictionary<string, Mst_Cly_Group> mdicGroupCodes;
		/// <summary>
		/// Keyed by Cust_Cd; each value also gathers that client's return, personal, misc, AO and
		/// AoN records.
		/// </summary>
		private Dictionary<string, Mst_Cly_Off> mdicClientCodes;

		#endregion

		#region constructor
		public FrmDosMigration(iClientInterface pClientInterface)
		{
			this.mClientInterface = pClientInterface;
			this.mDataMgr = pClientInterface.DataManager;

			InitializeComponent();
		}
		#endregion
		
		#region Event Handlers
		/// <summary>
		/// The import runs only when the dialog returns OK, so Migrate can rely on SelectedPath
		/// being set.
		/// </summary>
		private void ClickBtnCsvFolder(object sender, EventArgs e)
		{
			if (DialogResult.OK == this.fbdCsvFiles.ShowDialog())
			{
				this.Migrate();
			} 
		}
		#endregion Event Handlers

		#region guts of parsing code


		/// <summary>
		/// The order is required: ParseGroups fills mdicGroupCodes, and SaveClientsAndGroups needs
		/// it to resolve each client's GrpCd.
		/// </summary>
		private void Migrate()
		{
			this.ParseGroups();

			this.ParseClients();

			// and finally

			this.SaveClientsAndGroups();
		}

		private void SaveClientsAndGroups()
		{
			StringBuilder lStatusMessages = new StringBuilder("Data Status");

			// One GroupInfo instance is reused, and its Groups array is replaced on each pass, so
			// every GroupSave call carries exactly one group.
			GroupInfo lGroupInfo = new GroupInfo();
			foreach (Mst_Cly_Group grp in this.mdicGroupCodes.Values)
			{
				GroupInfo grpinfo = lGroupInfo;
				grpinfo.Groups = new Mst_Cly_Group[] { grp };
				try
				{
					this.mDataMgr.GroupSave(lGroupInfo);

					this.tbUnsavedObjects.AppendText("\r\nGroup Saved: " + grp.Grp_Code);
					// Refresh repaints the text box during the loop, since the import runs
					// synchronously on the UI thread.
					this.tbUnsavedObjects.Refresh();
					this.tbUnsavedObjects.ScrollToCaret();
				}
				catch (Exception ex)
				{
					this.tbUnsavedObjects.AppendText("\r\nGroup Failed: " + grp.Grp_Code + "|" + grp.Grp_Name);
					this.tbUnsavedObjects.Refresh();
					this.tbUnsavedObjects.ScrollToCaret();
					Utils_Gui.WARNLOGGER.Error("error saving group", ex);
				}
			}

			// refresh groups after save
			lGroupInfo = this.mDataMgr.GroupsRetrieve();
			foreach (Mst_Cly_Group grp in lGroupInfo.Groups)
			{
				mdicGroupCodes[grp.Grp_Code] = grp;
			}

			foreach (Mst_Cly_Off cly in this.mdicClientCodes.Values)
			{
				try
				{
					Mst_Cly_Group tmpGroup = null;
					// A client whose GrpCd matches no group is still saved, with its Grp_Id left
					// as parsed.
					if (this.mdicGroupCodes.TryGetValue(cly.GrpCd, out tmpGroup))
					{
						cly.Grp_Id = tmpGroup.Grp_Id;
					}

					this.mDataMgr.ClientSave(cly);
					this.tbUnsavedObjects.AppendText("\r\nClient Saved: " + cly.Cust_Cd);
					this.tbUnsavedObjects.Refresh();
					this.tbUnsavedObjects.ScrollToCaret();
				}
				catch (Exception ex)
				{
					this.tbUnsavedObjects.AppendText("\r\nClient Failed: " + cly.Cust_Cd + "|" + cly.Cust_Nm);
					this.tbUnsavedObjects.Refresh();
					this.tbUnsavedObjects.ScrollToCaret();
					Utils_Gui.WARNLOGGER.Error("error saving client", ex);
				}
			}

			MessageBox.Show("done");
		}

		private void ParseGroups()
		{
			Mst_Cly_Group[] tmpData = null;
			this.mdicGroupCodes = new Dictionary<string, Mst_Cly_Group>();
			if (this.DoParsing<Mst_Cly_Group>("_GROUP.PRN", out tmpData))
			{
				// A duplicate Grp_Code overwrites the earlier entry, so the last row wins.
				foreach (Mst_Cly_Group grp in tmpData) mdicGroupCodes[grp.Grp_Code] = grp;
			}
		}

		private void ParseClients()
		{
			Mst_Cly_Off[] tmpData = null;
			mdicClientCodes = new Dictionary<string, Mst_Cly_Off>();
			if (this.DoParsing<Mst_Cly_Off>("_OFF.PRN", out tmpData))
			{
				// A duplicate Cust_Cd keeps the last row, and satellite records then attach to
				// that surviving object.
				foreach (Mst_Cly_Off cly in tmpData) mdicClientCodes[cly.Cust_Cd] = cly;

				// don't parse of did not work
				Mst_Cly_Ret[] dataRet = null;
				if (this.DoParsing<Mst_Cly_Ret>("_RET.PRN", out dataRet))
				{
					foreach (Mst_Cly_Ret ret in dataRet)
					{
						// Satellite rows whose CustCd matches no client are dropped silently.
						if (mdicClientCodes.ContainsKey(ret.CustCd))
							mdicClientCodes[ret.CustCd].ClyReturn = ret;
					}
				}
				Mst_Cly_Prsnl[] dataPersonal = null;
				if (this.DoParsing<Mst_Cly_Prsnl>("_PRSNL.PRN", out dataPersonal))
				{
					foreach (Mst_Cly_Prsnl lPersonal in dataPersonal)
					{
						if (mdicClientCodes.ContainsKey(lPersonal.CustCd))
							mdicClientCodes[lPersonal.CustCd].ClyPersonal = lPersonal;
					}
				}
				Mst_Cly_Misc[] dataMisc = null;
				if (this.DoParsing<Mst_Cly_Misc>("_MISC.PRN", out dataMisc))
				{
					foreach (Mst_Cly_Misc lMisc in dataMisc)
					{
						if (mdicClientCodes.ContainsKey(lMisc.CustCd))
							mdicClientCodes[lMisc.CustCd].ClyMisc = lMisc;
					}
				}
				Mst_Cly_AO[] dataAo = null;
				if (this.DoParsing<Mst_Cly_AO>("_AO.PRN", out dataAo))
				{
					foreach (Mst_Cly_AO lAo in dataAo)
					{
						if (mdicClientCodes.ContainsKey(lAo.CustCd))
							mdicClientCodes[lAo.CustCd].ClyAo = lAo;
					}
				}
				Mst_Cly_AoN[] dataAon = null;
				if (this.DoParsing<Mst_Cly_AoN>("_AON.PRN", out dataAon))
				{
					foreach (Mst_Cly_AoN lAon in dataAon)
					{
						if (mdicClientCodes.ContainsKey(lAon.CustCd))
							mdicClientCodes[lAon.CustCd].ClyAoN = lAon;
					}
				}
			}
		}

		/// <summary>
		/// Returns false with an empty array instead of throwing, so callers can test the result
		/// and still loop over pData.
		/// </summary>
		private bool DoParsing<T>(string pFilename, out T[] pData) where T : new()
		{
			bool lParctd = false;
			Stream lInputStream = null;
			try
			{
				// For example, folder C:\dos and "_OFF.PRN" give C:\dos\_OFF.PRN; a missing file
				// throws and lands in the catch.
				lInputStream = new FileStream(this.fbdCsvFiles.SelectedPath + Path.DirectorySeparatorChar + pFilename, FileMode.Open, FileAccess.Read);

				CsvSerializer<T> lCsvSerializer = new CsvSerializer<T>();
				// The files are read as pipe-separated, with no quoting and no header row, so
				// every line is a record.
				lCsvSerializer.Separator = "|";
				lCsvSerializer.FieldEncloser = "";
				lCsvSerializer.HeaderLine = false;

				pData = lCsvSerializer.Deserialize(lInputStream);

				lParctd = true;
			}
			catch (Exception ex)
			{
				lParctd = false;
				pData = new T[] { };
				this.tbUnsavedObjects.AppendText("\r\nFile Failed: " + pFilename);
				Utils_Gui.WARNLOGGER.Error("error reading " + pFilename, ex);
			}

			finally
			{
				if (lInputStream != null)
				{
					try
					{
						// Errors on close are ignored so they cannot replace the result already
						// set.
						lInputStream.Close();
					}
					catch
					{
					}
				}
			}
			return lParctd;
		}
		#endregion
	}
}
