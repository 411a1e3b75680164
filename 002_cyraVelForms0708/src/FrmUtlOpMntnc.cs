/*
 * Shows the files held on the server in a list and lets the user view, save, delete or upload
 * them. The constructor takes the data and GUI managers from the client interface, builds and
 * styles the controls, then fills the list through LoadFileInfo, which gets its rows from
 * ReportFilesList. The Load button and a double-click both go to LoadOneFile, which fetches the
 * selected file and either opens it in a report viewer or offers to save a copy. Delete and upload
 * call the data manager and then rebuild the list.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;

using cyraVel.Common;
using cyraVel.Library;


namespace cyraVel.Forms0708
{
	public class FrmUtlOpMntnc : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Button btnDelete;
		private System.Windows.Forms.Button btnLoad;
		private System.Windows.Forms.ColumnHeader chDate;
		private System.Windows.Forms.ColumnHeader chName;
		private System.Windows.Forms.ListView lvFiles;
  private System.Windows.Forms.Button btnUploadToServer;

      #region References
        /// <summary>
        /// Set once in the constructor; the data and GUI managers are read from the client
        /// interface rather than passed in separately.
        /// </summary>
        private iClientInterface  mClientInterface ;
        private iClientGuiManager mGuiMngr         ;
		private iClientDataManager mDataMngr       ;
		#endregion



		/// <summary>
		/// The component container is released only on an explicit dispose, not when called from
		/// finalization.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.lvFiles = new System.Windows.Forms.ListView();
            this.chName = new System.Windows.Forms.ColumnHeader();
            this.chDate = new System.Windows.Forms.ColumnHeader();
            this.btnLoad = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnUploadToServer = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lvFiles
            // 
            this.lvFiles.BackColor = System.Drawing.SystemColors.Info;
            this.lvFiles.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chName,
            this.chDate});
            this.lvFiles.FullRowSelect = true;
            this.lvFiles.GridLines = true;
            this.lvFiles.HideSelection = false;
            this.lvFiles.Location = new System.Drawing.Point(11, 5);
            this.lvFiles.MultiSelect = false;
            this.lvFiles.Name = "lvFiles";
            this.lvFiles.Size = new System.Drawing.Size(405, 396);
            this.lvFiles.TabIndex = 0;
            this.lvFiles.UseCompatibleStateImageBehavior = false;
            this.lvFiles.View = System.Windows.Forms.View.Details;
            this.lvFiles.DoubleClick += new System.EventHandler(this.lvFiles_DblClick);
            // 
            // chName
            // 
            this.chName.Text = "File Name";
            this.chName.Width = 246;
            // 
            // chDate
            // 
            this.chDate.Text = "Last Modified On";
            this.chDate.Width = 155;
            // 
            // btnLoad
            // 
            this.btnLoad.Location = new System.Drawing.Point(239, 405);
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.Size = new System.Drawing.Size(80, 26);
            this.btnLoad.TabIndex = 3;
            this.btnLoad.Text = "Load";
            this.btnLoad.Click += new System.EventHandler(this.ClickBtnLoad);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(335, 405);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(80, 26);
            this.btnDelete.TabIndex = 2;
            this.btnDelete.Text = "Delete";
            this.btnDelete.Click += new System.EventHandler(this.ClickBtnDelete);
            // 
            // btnUploadToServer
            // 
            this.btnUploadToServer.Location = new System.Drawing.Point(11, 405);
            this.btnUploadToServer.Name = "btnUploadToServer";
            this.btnUploadToServer.Size = new System.Drawing.Size(80, 26);
            this.btnUploadToServer.TabIndex = 4;
            this.btnUploadToServer.Text = "Upload";
            this.btnUploadToServer.UseVisualStyleBackColor = true;
            this.btnUploadToServer.Click += new System.EventHandler(this.btnUploadToServer_Click);
            // 
            // FrmUtlOpMntnc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(426, 436);
            this.Controls.Add(this.btnUploadToServer);
            this.Controls.Add(this.btnLoad);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.lvFiles);
            this.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmUtlOpMntnc";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Saved Files with Server  -  [";
            this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Order matters: CustomInitialize needs both mGuiMngr and the buttons created by
		/// InitializeComponent, and LoadFileInfo needs lvFiles to exist.
		/// </summary>
		public FrmUtlOpMntnc(iClientInterface pClientInterface)
		{
			mClientInterface   = pClientInterface       ;
			mDataMngr          = mClientInterface.DataManager   ;
			mGuiMngr           = mClientInterface.GuiManager    ;
			//
			InitializeComponent();
			//
			CustomInitialize();
		   // 
        LoadFileInfo();
		}

      #region CustomInitialize
      private void CustomInitialize()
      {
         this.SuspendLayout();

         // Replaces the designer title, which ends in a bare "[", with the repository path closed
         // by "\ ]".
         this.Text = "Saved Files with Server  -  [ " + 
               Constants.PathRepoCommon + @"\ ]"; 

         mGuiMngr.SetFormProperties ( this, Constants.KlrForm, null, null ) ;

         mGuiMngr.SetButtonProperties( btnLoad, 
															"Load the Selected Report File for Viewing / Modifications  !!", 
															false, ConstBttn.KlrLoad,
															"btnLoad", Cursors.Hand ) ;

         mGuiMngr.SetButtonProperties( btnDelete, 
															"Delete the Selected Report File permanently  . . .", 
															false, ConstBttn.KlrDelete,
															"btnDelete", Cursors.Hand ) ;

         // Takes the same colour constant and name argument as the Load button.
         mGuiMngr.SetButtonProperties( btnUploadToServer, 
              "Transfer the Selected Report File between Computers/Folders . . .", 
              false, ConstBttn.KlrLoad,
              "btnLoad", Cursors.Hand ) ;

         this.ResumeLayout(false);
      }
      #endregion

      #region LoadFileInfo
      private void  LoadFileInfo()
		{
			// Cleared first so that a refresh after a delete or upload does not duplicate rows.
			lvFiles.Items.Clear();

			ServerFileInfo[] DirInfo ;

			try
			{

				// An IOException is handled inside ReportFilesList and yields an empty array, so
				// only other exceptions reach the catch below.
				DirInfo = ReportFilesList();

				foreach( ServerFileInfo ReportFileInfo in DirInfo )
				{
					// The date column uses day-first order with two-digit day and month and a
					// four-digit year; "/" is replaced by the current culture's date separator.
					lvFiles.Items.Add( new ListViewItem(
										new string[] {	ReportFileInfo.Name ,
										ReportFileInfo.LastWriteTime.ToString("dd/MM/yyyy") } ));
				}
			}
			catch( Exception excp )
			{
				mClientInterface.HandleException( excp ) ;
			}
		}
		#endregion

		#region ReportFilesList
		private ServerFileInfo[] ReportFilesList()
		{
			// Starting with an empty array means a caught IOException returns zero rows instead of
			// null, so the caller's foreach still runs.
			ServerFileInfo[] DirInfo = new ServerFileInfo[0] ;
			try
			{
				DirInfo = mDataMngr.GetFilesSavedWithServer();
			}
			catch( IOException excp )
			{
				mClientInterface.HandleException( excp ) ;
			}
			return ( DirInfo ) ;
		}
		#endregion
		
		#region Buttons
		private void ClickBtnDelete(object sender, System.EventArgs e)
		{
			// MultiSelect is off, so the count is either 0 or 1, and 0 shows the message below.
			if( lvFiles.SelectedIndices.Count == 1 )
			{
				string Filename = lvFiles.SelectedItems[0].SubItems[0].Text;
				// Button2 is the default, so pressing Enter answers No.
				if( DialogResult.Yes == 
					MessageBox.Show(    "Delete Report File : " + Filename + "  ??" ,
					"Are you sure  ??"               ,
					MessageBoxButtons.YesNo          ,
					MessageBoxIcon.Question          ,
					MessageBoxDefaultButton.Button2 ) ) 
				{
					try
					{ 
						mDataMngr.DeleteOpFileFromServer(Filename);
						// The list is rebuilt only after a successful delete; if the delete
						// throws, this refresh is skipped.
						LoadFileInfo();
					}
					catch( Exception excp )
					{
						mClientInterface.HandleException( excp ) ;
					}
				}
			}
			else
			{	
				MessageBox.Show( "No Files Selected for Deletion !!",
					"Please Select a File . . .",
					MessageBoxButtons.OK,
					MessageBoxIcon.Asterisk );
			}
		}

        /// <summary>
        /// Delete given filename
        /// </summary>
        /// <param name="filename"></param>
        public void DeleteOpFile(string filename)
        {
            // Works on a local file under Constants.PathRepoCommon, not through the data manager;
            // "a.txt" becomes PathRepoCommon plus the separator plus "a.txt".
            try
            {
                
                    FileInfo fi = new FileInfo(Constants.PathRepoCommon + 
                        System.IO.Path.DirectorySeparatorChar + filename);
                    fi.Delete();

                
            }
            catch (Exception Excp)
            {
                mClientInterface.HandleException(Excp);
            }
        }
	
		private void ClickBtnLoad(object sender, System.EventArgs e)
		{
			LoadOneFile() ;
		}


		private void lvFiles_DblClick(object sender, System.EventArgs e)
		{
			LoadOneFile() ;
		}


		private void LoadOneFile()
		{
			if( lvFiles.SelectedIndices.Count == 1 )
			{
				try
				{
					string fileName          = lvFiles.SelectedItems[0].SubItems[0].Text ;
					//
					FileInfo fileInfo = mDataMngr.GetFileFromServer(fileName); 
                  ReportOptionsBasic rOptions ;

					// The switch is case-sensitive, so only these four spellings open in the
					// viewer; ".Txt" falls to the save branch.
					switch (fileInfo.Extension)
                  {

						case ".ODT":
						case ".odt":
						case ".txt":
						case ".TXT":
                     // The viewer gets the full path of the file as returned by the data manager.
                     rOptions = new ReportOptionsBasic(null, eModules.OP, true, fileInfo.FullName);
                     cyraVel.Reports.old.FrmRepoDisplay frmReport = new cyraVel.Reports.old.FrmRepoDisplay(rOptions, fileName, mClientInterface);
                     frmReport.ShowDialog();
                     break;
						//
						default:
							// For any other extension the user can save a copy; cancelling the
							// dialog copies nothing.
							SaveFileDialog sFileDialog = new SaveFileDialog();
							sFileDialog.OverwritePrompt = true;
							if (sFileDialog.ShowDialog() == DialogResult.OK)
							{
								// Overwrite is allowed because the dialog has already asked about
								// replacing an existing file.
								fileInfo.CopyTo(sFileDialog.FileName, true);
							}
							break;

                  }
				}
				catch( Exception excp )
				{
					mClientInterface.HandleException( excp ) ;
				}
			}
			else
			{	
				MessageBox.Show( "No Files Selected for Viewing !!",
					"Please Select a File . . .",
					MessageBoxButtons.OK,
					MessageBoxIcon.Asterisk );
			}
		}

      #endregion

    private void btnUploadToServer_Click(object sender, EventArgs e)
    {
      OpenFileDialog fileDialog = new OpenFileDialog();
      fileDialog.Title = "Select a File to Upload to Server";
      fileDialog.CheckFileExists = true;
      fileDialog.Multiselect = false;

      DialogResult dialogResult = fileDialog.ShowDialog();
      if (dialogResult == DialogResult.OK)
      {
        FileInfo fi = new FileInfo(fileDialog.FileName);
        // Sends the bare file name and the full source path, then rebuilds the list so the upload
        // appears.
        mDataMngr.SaveFileWithServer(fi.Name, fi.FullName,
          false);
        LoadFileInfo();
      }
    }
    
	}
}
