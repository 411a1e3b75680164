/*
 * A dialog collects a licensee's details and a choice of modules, writes them as XML to a request
 * file in the application home folder, and opens a mail compose dialog with that file attached.
 * The controls are bound to one LicenseRequest instance through a BindingForm. On the email click,
 * the bound values, the checked modules and a processor id are copied into that instance before it
 * is serialized.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Xml.Serialization;

using cyraVel.Common;
using cyraVel.Library;

using abstraction.tattva.winforms;

using ROOT.CIMV2.Win32;

namespace cyraVel.Forms
{
	public class FrmLicenseReq : System.Windows.Forms.Form
	{
		#region Variable Declaration

		private iClientInterface mClientInterface;
		private iClientGuiManager mGuiMngr;

		private LicenseRequest mLicReq = new LicenseRequest();
		/// <summary>
		/// Built for the LicenseRequest type; Bind pairs this form with mLicReq once at start-up
		/// and again in BindData just before each save.
		/// </summary>
		private BindingForm mfrmLicenseClient = new BindingForm( typeof( LicenseRequest )); 

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		private System.Windows.Forms.Label lblPrimaryEmail;
		private System.Windows.Forms.TextBox tbPrimaryEmail;
		private System.Windows.Forms.TextBox tbSecondaryEmail;
		private System.Windows.Forms.TextBox tbFirmName;
		private System.Windows.Forms.TextBox tbProprietorName;
		private System.Windows.Forms.TextBox tbContactNameOne;
		private System.Windows.Forms.TextBox tbContactNameTwo;
		private System.Windows.Forms.TextBox tbAddress;
		private System.Windows.Forms.TextBox tbPhone;
		private System.Windows.Forms.TextBox tbAgent;
		private System.Windows.Forms.Label lblSecondaryEmail;
		private System.Windows.Forms.Label lblFirmName;
		private System.Windows.Forms.Label lblProprietorName;
		private System.Windows.Forms.Label lblContactName;
		private System.Windows.Forms.Label lblContactTwo;
		private System.Windows.Forms.Label lblAddress;
		private System.Windows.Forms.Label lblPhones;
		private System.Windows.Forms.Label lblAgent;
		private System.Windows.Forms.CheckedListBox clbxLicenseModules;
		private System.Windows.Forms.Button btnEmail;
		private System.Windows.Forms.Label lblClientCount;
		private System.Windows.Forms.TextBox tbClientCount;
		private System.Windows.Forms.Label lblL_Fees;
		private System.Windows.Forms.TextBox tbL_Fees;

		#endregion

		#region Constructor/Destructor

		public FrmLicenseReq( iClientInterface pClientInterface )
		{
			mClientInterface = pClientInterface;
			// The GUI manager is read once here, so pClientInterface must be non-null.
			mGuiMngr = mClientInterface.GuiManager;

			// Runs before CustomInitialize, because binding, button setup and list filling all
			// need the controls to exist.
			InitializeComponent();
			CustomInitialize();
		}

		#endregion

		#region Local methods

		private void CustomInitialize()
		{
			mGuiMngr.SetButtonProperties( btnEmail, 
				"Send your New Request to ORBITAL WORKS for a New License File . . .", 
				false, ConstBttn.KlrEmail, "btnEmail", Cursors.Hand );

			mfrmLicenseClient.Bind( this, mLicReq );

			List<ListControlItem> Items = new List<ListControlItem>();
			List<LicenseModule> mLMs = new List<LicenseModule>();
			// Takes every LicenseModule value in enum order. The three removals below drop modules
			// from the list, and the rest keep that order in the list box.
			mLMs.AddRange( 
				(LicenseModule[])Enum.GetValues( typeof( LicenseModule ) )
				);
			mLMs.Remove( LicenseModule.TaxOptimizer );
			mLMs.Remove( LicenseModule.ElectionDesk );
			mLMs.Remove( LicenseModule.Documents );

			foreach ( LicenseModule lm in mLMs )
			{
				// Each remaining module is shown under the name looked up for it in
				// dicModuleNames, with the enum value carried alongside.
				Items.Add( new ListControlItem( LicensingHelper.dicModuleNames[ lm ], lm ));
			}

			ListControlItem.AssignListToListControl( clbxLicenseModules, Items );

		}

		private void ClickBtnEmail( object sender, EventArgs e )
		{
			if ( IsRequestValid() )
			{
				// Binding runs first so the file holds what is on screen at the moment of the
				// click.
				BindData();
				SaveFileAndAttachToEmail();
			}
		}

		private void SaveFileAndAttachToEmail()
		{
			Stream str = null;
			string licFile = Constants.PathAppHome + Path.DirectorySeparatorChar + "license.req";

			try 
			{
				// FileMode.Create overwrites any earlier license.req, so only the latest request
				// is kept.
				str = new FileStream( licFile, FileMode.Create, FileAccess.Write );
				XmlSerializer Writer = new XmlSerializer( typeof( cyraVel.Common.LicenseRequest ));
				Writer.Serialize( str, mLicReq );
				// Flushed before the compose dialog opens, so the attachment already holds the
				// full XML while the stream stays open until finally.
				str.Flush();

				MapiCompose mc = new  MapiCompose( this.Handle);
				mc.AddTo( "Orbital Licensing", "license@orbitalworks.example" );
				mc.Add( "License Request", licFile );
				mc.SendDialog();

			} 
			catch
			{
				// Reached on any failure in writing the file or in opening the mail dialog.
				MessageBox.Show( "could not create license request" );
			}
			finally
			{
				// str stays null when the FileStream constructor itself threw.
				if ( str != null)
				{ 
					try 
					{
						str.Close(); 
					}
					catch
					{} 
				}
			}
		}


		private void Encrypt()
		{
			MessageBox.Show( LicensingHelper.EncrptRequest( mLicReq ) );
		}

		private void BindData()
		{
			mfrmLicenseClient.Bind( this, mLicReq );
			mLicReq.ReadCheckedListBox( clbxLicenseModules);
			// Reads ProcessorId from the WMI processor instance keyed "cpu0", so the request
			// carries an identifier of this machine.
			Processor proc = new Processor("cpu0");
			mLicReq.ProcessorId = proc.ProcessorId;
		}

		private bool IsRequestValid()
		{
			return true;
		}

		#endregion
		#region Generated

		/// <summary>
		/// Clean up any resources being used.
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
			this.lblPrimaryEmail = new System.Windows.Forms.Label();
			this.tbPrimaryEmail = new System.Windows.Forms.TextBox();
			this.tbSecondaryEmail = new System.Windows.Forms.TextBox();
			this.tbFirmName = new System.Windows.Forms.TextBox();
			this.tbProprietorName = new System.Windows.Forms.TextBox();
			this.tbContactNameOne = new System.Windows.Forms.TextBox();
			this.tbContactNameTwo = new System.Windows.Forms.TextBox();
			this.tbAddress = new System.Windows.Forms.TextBox();
			this.tbPhone = new System.Windows.Forms.TextBox();
			this.tbAgent = new System.Windows.Forms.TextBox();
			this.lblSecondaryEmail = new System.Windows.Forms.Label();
			this.lblFirmName = new System.Windows.Forms.Label();
			this.lblProprietorName = new System.Windows.Forms.Label();
			this.lblContactName = new System.Windows.Forms.Label();
			this.lblContactTwo = new System.Windows.Forms.Label();
			this.lblAddress = new System.Windows.Forms.Label();
			this.lblPhones = new System.Windows.Forms.Label();
			this.lblAgent = new System.Windows.Forms.Label();
			this.clbxLicenseModules = new System.Windows.Forms.CheckedListBox();
			this.btnEmail = new System.Windows.Forms.Button();
			this.lblClientCount = new System.Windows.Forms.Label();
			this.tbClientCount = new System.Windows.Forms.TextBox();
			this.lblL_Fees = new System.Windows.Forms.Label();
			this.tbL_Fees = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			// 
			// lblPrimaryEmail
			// 
			this.lblPrimaryEmail.AutoSize = true;
			this.lblPrimaryEmail.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblPrimaryEmail.Location = new System.Drawing.Point(14, 15);
			this.lblPrimaryEmail.Name = "lblPrimaryEmail";
			this.lblPrimaryEmail.Size = new System.Drawing.Size(101, 13);
			this.lblPrimaryEmail.TabIndex = 0;
			this.lblPrimaryEmail.Text = "Primary  eMail";
			// 
			// tbPrimaryEmail
			// 
			this.tbPrimaryEmail.Location = new System.Drawing.Point(139, 11);
			this.tbPrimaryEmail.Name = "tbPrimaryEmail";
			this.tbPrimaryEmail.Size = new System.Drawing.Size(116, 20);
			this.tbPrimaryEmail.TabIndex = 1;
			// 
			// tbSecondaryEmail
			// 
			this.tbSecondaryEmail.Location = new System.Drawing.Point(139, 37);
			this.tbSecondaryEmail.Name = "tbSecondaryEmail";
			this.tbSecondaryEmail.Size = new System.Drawing.Size(116, 20);
			this.tbSecondaryEmail.TabIndex = 2;
			// 
			// tbFirmName
			// 
			this.tbFirmName.Location = new System.Drawing.Point(139, 63);
			this.tbFirmName.Name = "tbFirmName";
			this.tbFirmName.Size = new System.Drawing.Size(116, 20);
			this.tbFirmName.TabIndex = 3;
			// 
			// tbProprietorName
			// 
			this.tbProprietorName.Location = new System.Drawing.Point(139, 89);
			this.tbProprietorName.Name = "tbProprietorName";
			this.tbProprietorName.Size = new System.Drawing.Size(116, 20);
			this.tbProprietorName.TabIndex = 4;
			// 
			// tbContactNameOne
			// 
			this.tbContactNameOne.Location = new System.Drawing.Point(139, 115);
			this.tbContactNameOne.Name = "tbContactNameOne";
			this.tbContactNameOne.Size = new System.Drawing.Size(116, 20);
			this.tbContactNameOne.TabIndex = 5;
			// 
			// tbContactNameTwo
			// 
			this.tbContactNameTwo.Location = new System.Drawing.Point(139, 141);
			this.tbContactNameTwo.Name = "tbContactNameTwo";
			this.tbContactNameTwo.Size = new System.Drawing.Size(116, 20);
			this.tbContactNameTwo.TabIndex = 6;
			// 
			// tbAddress
			// 
			this.tbAddress.Location = new System.Drawing.Point(139, 167);
			this.tbAddress.Name = "tbAddress";
			this.tbAddress.Size = new System.Drawing.Size(116, 20);
			this.tbAddress.TabIndex = 7;
			// 
			// tbPhone
			// 
			this.tbPhone.Location = new System.Drawing.Point(139, 193);
			this.tbPhone.Name = "tbPhone";
			this.tbPhone.Size = new System.Drawing.Size(116, 20);
			this.tbPhone.TabIndex = 8;
			// 
			// tbAgent
			// 
			this.tbAgent.Location = new System.Drawing.Point(139, 219);
			this.tbAgent.Name = "tbAgent";
			this.tbAgent.Size = new System.Drawing.Size(116, 20);
			this.tbAgent.TabIndex = 9;
			// 
			// lblSecondaryEmail
			// 
			this.lblSecondaryEmail.AutoSize = true;
			this.lblSecondaryEmail.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblSecondaryEmail.Location = new System.Drawing.Point(14, 40);
			this.lblSecondaryEmail.Name = "lblSecondaryEmail";
			this.lblSecondaryEmail.Size = new System.Drawing.Size(118, 13);
			this.lblSecondaryEmail.TabIndex = 10;
			this.lblSecondaryEmail.Text = "Secondary  eMail";
			// 
			// lblFirmName
			// 
			this.lblFirmName.AutoSize = true;
			this.lblFirmName.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblFirmName.Location = new System.Drawing.Point(14, 66);
			this.lblFirmName.Name = "lblFirmName";
			this.lblFirmName.Size = new System.Drawing.Size(93, 13);
			this.lblFirmName.TabIndex = 11;
			this.lblFirmName.Text = "Firm\'s  Name";
			// 
			// lblProprietorName
			// 
			this.lblProprietorName.AutoSize = true;
			this.lblProprietorName.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblProprietorName.Location = new System.Drawing.Point(14, 92);
			this.lblProprietorName.Name = "lblProprietorName";
			this.lblProprietorName.Size = new System.Drawing.Size(119, 13);
			this.lblProprietorName.TabIndex = 12;
			this.lblProprietorName.Text = "Proprietor  Name";
			// 
			// lblContactName
			// 
			this.lblContactName.AutoSize = true;
			this.lblContactName.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblContactName.Location = new System.Drawing.Point(14, 119);
			this.lblContactName.Name = "lblContactName";
			this.lblContactName.Size = new System.Drawing.Size(121, 13);
			this.lblContactName.TabIndex = 13;
			this.lblContactName.Text = "Contact  Person 1";
			// 
			// lblContactTwo
			// 
			this.lblContactTwo.AutoSize = true;
			this.lblContactTwo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblContactTwo.Location = new System.Drawing.Point(14, 145);
			this.lblContactTwo.Name = "lblContactTwo";
			this.lblContactTwo.Size = new System.Drawing.Size(121, 13);
			this.lblContactTwo.TabIndex = 14;
			this.lblContactTwo.Text = "Contact  Person 2";
			// 
			// lblAddress
			// 
			this.lblAddress.AutoSize = true;
			this.lblAddress.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblAddress.Location = new System.Drawing.Point(14, 172);
			this.lblAddress.Name = "lblAddress";
			this.lblAddress.Size = new System.Drawing.Size(60, 13);
			this.lblAddress.TabIndex = 15;
			this.lblAddress.Text = "Address";
			// 
			// lblPhones
			// 
			this.lblPhones.AutoSize = true;
			this.lblPhones.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblPhones.Location = new System.Drawing.Point(14, 196);
			this.lblPhones.Name = "lblPhones";
			this.lblPhones.Size = new System.Drawing.Size(112, 13);
			this.lblPhones.TabIndex = 16;
			this.lblPhones.Text = "Phones / Mobile";
			// 
			// lblAgent
			// 
			this.lblAgent.AutoSize = true;
			this.lblAgent.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblAgent.Location = new System.Drawing.Point(14, 222);
			this.lblAgent.Name = "lblAgent";
			this.lblAgent.Size = new System.Drawing.Size(45, 13);
			this.lblAgent.TabIndex = 17;
			this.lblAgent.Text = "Agent";
			// 
			// clbxLicenseModules
			// 
			this.clbxLicenseModules.CheckOnClick = true;
			this.clbxLicenseModules.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.clbxLicenseModules.FormattingEnabled = true;
			this.clbxLicenseModules.Location = new System.Drawing.Point(276, 37);
			this.clbxLicenseModules.Name = "clbxLicenseModules";
			this.clbxLicenseModules.Size = new System.Drawing.Size(234, 196);
			this.clbxLicenseModules.TabIndex = 18;
			// 
			// btnEmail
			// 
			this.btnEmail.BackColor = System.Drawing.Color.Tan;
			this.btnEmail.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnEmail.Location = new System.Drawing.Point(276, 238);
			this.btnEmail.Name = "btnEmail";
			this.btnEmail.Size = new System.Drawing.Size(234, 33);
			this.btnEmail.TabIndex = 19;
			this.btnEmail.Text = "eMail  to  Orbital  Works";
			this.btnEmail.UseVisualStyleBackColor = false;
			this.btnEmail.Click += new System.EventHandler(this.ClickBtnEmail);
			// 
			// lblClientCount
			// 
			this.lblClientCount.AutoSize = true;
			this.lblClientCount.Location = new System.Drawing.Point(275, 16);
			this.lblClientCount.Name = "lblClientCount";
			this.lblClientCount.Size = new System.Drawing.Size(78, 13);
			this.lblClientCount.TabIndex = 20;
			this.lblClientCount.Text = "No. of Users";
			// 
			// tbClientCount
			// 
			this.tbClientCount.Location = new System.Drawing.Point(359, 10);
			this.tbClientCount.MaxLength = 2;
			this.tbClientCount.Name = "tbClientCount";
			this.tbClientCount.Size = new System.Drawing.Size(31, 20);
			this.tbClientCount.TabIndex = 21;
			// 
			// lblL_Fees
			// 
			this.lblL_Fees.AutoSize = true;
			this.lblL_Fees.Location = new System.Drawing.Point(16, 251);
			this.lblL_Fees.Name = "lblL_Fees";
			this.lblL_Fees.Size = new System.Drawing.Size(46, 13);
			this.lblL_Fees.TabIndex = 22;
			this.lblL_Fees.Text = "F e e s";
			// 
			// tbL_Fees
			// 
			this.tbL_Fees.Location = new System.Drawing.Point(139, 248);
			this.tbL_Fees.Name = "tbL_Fees";
			this.tbL_Fees.Size = new System.Drawing.Size(116, 20);
			this.tbL_Fees.TabIndex = 23;
			// 
			// FrmLicenseReq
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(523, 284);
			this.Controls.Add(this.tbL_Fees);
			this.Controls.Add(this.lblL_Fees);
			this.Controls.Add(this.tbClientCount);
			this.Controls.Add(this.lblClientCount);
			this.Controls.Add(this.btnEmail);
			this.Controls.Add(this.clbxLicenseModules);
			this.Controls.Add(this.lblAgent);
			this.Controls.Add(this.lblPhones);
			this.Controls.Add(this.lblAddress);
			this.Controls.Add(this.lblContactTwo);
			this.Controls.Add(this.lblContactName);
			this.Controls.Add(this.lblProprietorName);
			this.Controls.Add(this.lblFirmName);
			this.Controls.Add(this.lblSecondaryEmail);
			this.Controls.Add(this.tbAgent);
			this.Controls.Add(this.tbPhone);
			this.Controls.Add(this.tbAddress);
			this.Controls.Add(this.tbContactNameTwo);
			this.Controls.Add(this.tbContactNameOne);
			this.Controls.Add(this.tbProprietorName);
			this.Controls.Add(this.tbFirmName);
			this.Controls.Add(this.tbSecondaryEmail);
			this.Controls.Add(this.tbPrimaryEmail);
			this.Controls.Add(this.lblPrimaryEmail);
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.HelpButton = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FrmLicenseReq";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = " License Request";
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		#endregion
	}
}
