/*
 * A Windows Forms dialog that shows user parameter records in a PropertyGrid and saves them
 * through the client's data manager. When the form is first shown it loads the records, keys them
 * by P_Fix_Cd for the grid's type descriptor, and starts tracking edits. Any grid edit sets the
 * dirty flag and enables Save. Saving sends the whole list back and closes the form. Closing with
 * unsaved edits asks whether to save, and keeps the form open if that save fails.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using cyraVel.Common;
using cyraVel.Library;



namespace cyraVel.Forms0708
{
	public class FrmMstUserPara : Form
	{
		#region Windows Form Designer generated code

		private IContainer components;

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				components?.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.tabControl = new TabControl();
			this.tpUsrPara = new TabPage();
			this.pgUserPara = new PropertyGrid();
			this.lblUserPara = new Label();
			this.btnSave = new Button();
			this.tabControl.SuspendLayout();
			this.tpUsrPara.SuspendLayout();
			base.SuspendLayout();
			this.tabControl.Appearance = TabAppearance.Buttons;
			this.tabControl.Controls.Add(this.tpUsrPara);
			this.tabControl.Font = new Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.tabControl.HotTrack = true;
			this.tabControl.Location = new Point(3, 3);
			this.tabControl.Name = "tabControl";
			this.tabControl.SelectedIndex = 0;
			this.tabControl.ShowToolTips = true;
			this.tabControl.Size = new Size(773, 395);
			this.tabControl.TabIndex = 0;
			this.tabControl.TabStop = false;
			this.tpUsrPara.BorderStyle = BorderStyle.FixedSingle;
			this.tpUsrPara.Controls.Add(this.pgUserPara);
			this.tpUsrPara.Controls.Add(this.lblUserPara);
			this.tpUsrPara.Controls.Add(this.btnSave);
			this.tpUsrPara.Location = new Point(4, 25);
			this.tpUsrPara.Name = "tpUsrPara";
			this.tpUsrPara.Size = new Size(0x2fd, 0x16e);
			this.tpUsrPara.TabIndex = 0;
			this.tpUsrPara.Text = "Parameters";
			this.tpUsrPara.ToolTipText = "Set Various Default Options";
			this.tpUsrPara.UseVisualStyleBackColor = true;
			this.pgUserPara.Font = new Font("Andale Mono", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.pgUserPara.Location = new Point(0x13, 0x18);
			this.pgUserPara.Name = "pgUserPara";
			this.pgUserPara.PropertySort = PropertySort.Categorized;
			this.pgUserPara.Size = new Size(0x27f, 0x151);
			this.pgUserPara.TabIndex = 4;
			this.pgUserPara.ToolbarVisible = false;
			this.lblUserPara.BackColor = Color.Tan;
			this.lblUserPara.Location = new Point(0x12, 6);
			this.lblUserPara.Name = "lblUserPara";
			this.lblUserPara.Size = new Size(640, 0x11);
			this.lblUserPara.TabIndex = 3;
			this.lblUserPara.Text = "Set  various   S/w  Options  as  per  Firm's  Policy";
			this.lblUserPara.TextAlign = ContentAlignment.MiddleCenter;
			this.btnSave.Font = new Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.btnSave.Location = new Point(0x2a4, 0x13c);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new Size(0x48, 0x25);
			this.btnSave.TabIndex = 1;
			this.btnSave.Text = "Save";
			this.btnSave.Click += new EventHandler(ClickBtnSave);
			base.AutoScaleDimensions = new SizeF(7f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.Gray;
			base.ClientSize = new Size(0x303, 0x1b2);
			base.Controls.Add(this.tabControl);
			base.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			base.HelpButton = true;
			base.MaximizeBox = false;
			base.MaximumSize = new Size(0x30b, 0x1d4);
			base.MinimizeBox = false;
			base.MinimumSize = new Size(0x30b, 0x1d4);
			base.Name = "FrmMstUserPara";
			base.ShowIcon = false;
			base.StartPosition = FormStartPosition.CenterScreen;
			this.Text = " User  Parameters  Maintenance";
			base.Shown += new EventHandler(ShownFrmAnxUserP);
			base.FormClosing += new FormClosingEventHandler(FrmClosing);
			this.tabControl.ResumeLayout(false);
			this.tpUsrPara.ResumeLayout(false);
			base.ResumeLayout(false);
		}

		private TabControl tabControl;

		private TabPage tpUsrPara;

		private Label lblUserPara;

		private Button btnSave;

		private PropertyGrid pgUserPara;

		#endregion

		private iClientInterface mClientInterface;

		private iClientGuiManager mGuiMngr;

		private iClientDataManager mDataMngr;

		/// <summary>
		/// Filled by AddRange when the form loads, and sent whole to UserParamSave.
		/// </summary>
		private List<UserParam> mParamUsr = new List<UserParam>();

		public FrmMstUserPara(iClientInterface pClientInterface)
		{
			mClientInterface = pClientInterface;
			mDataMngr = mClientInterface.DataManager;
			mGuiMngr = mClientInterface.GuiManager;
			InitializeComponent();
			CustomInitialize();
		}

		private void CustomInitialize()
		{
			base.SuspendLayout();
			mGuiMngr.SetFormProperties(
				this,
				Constants.KlrForm,
				null,
				null);
			mGuiMngr.SetButtonProperties(
				btnSave,
				Messages.Gui_ToolTip_BtnSave,
				false,
				ConstBttn.KlrSave,
				"btnSave",
				Cursors.Hand);
			mGuiMngr.SetTabPgKlr(
				new[] { tpUsrPara },
				Constants.KlrScrn_DE,
				"");
			base.ResumeLayout(false);
		}


		#region 'Event Handling Methods MENU ITEMS'

		private void RetrieveData()
		{
			try
			{
				var pParam = mDataMngr.UserParamRetrieve();
				mParamUsr.AddRange(pParam.UserPrm);
				var temp = new Dictionary<string, UserParam>();
				foreach (var xx in pParam.UserPrm)
				{
					// The indexer overwrites earlier entries, so the grid shows the last record
					// for a duplicate P_Fix_Cd, while mParamUsr keeps both.
					temp[xx.P_Fix_Cd] = xx;
				}
				pgUserPara.SelectedObject = new UserParamTypeDesc(MasterParams.Instance["UP"], temp);
				pgUserPara.PropertyValueChanged += ControlsChangedHandler;
				ControlsChanged = false;
				btnSave.Enabled = false;
			}
			catch (Exception ex)
			{
				mClientInterface.HandleException(ex);
				// The Shown handler reads this flag after RetrieveData returns and closes the
				// form.
				mCloseThisForm = true;
			}
		}

		private bool mCloseThisForm = false;

		private void ShownFrmAnxUserP(object sender, EventArgs e)
		{
			Utils_Gui.CycleThroughTabPages(tabControl);
			RetrieveData();
			if (mCloseThisForm) Close();
			ControlsChanged = false;
		} // end event handler

		private bool mControlsChanged;

		private bool ControlsChanged
		{
			get
			{
				return mControlsChanged;
			}
			set
			{
				mControlsChanged = value;
			}
		}

		private void ControlsChangedHandler(object pSender, EventArgs pEvent)
		{
			ControlsChanged = true;
			btnSave.Enabled = true;
		}

		private void ClickBtnSave(object sender, EventArgs e)
		{
			DoSave();
		} // end event handler

		/// <summary>
		/// Returns true when nothing changed or the save succeeded, and false only when saving
		/// throws; FrmClosing uses this to cancel the close.
		/// </summary>
		private bool DoSave()
		{
			var retVal = true;
			if (ControlsChanged)
			{
				try
				{
					var pParam = new UserParamInfo();
					pParam.UserPrm = mParamUsr.ToArray();
					mDataMngr.UserParamSave(pParam);
					MessageBox.Show(
						"USER PARAMETER Module  Saved . . .",
						Messages.Gen_HdgModuleSaved,
						MessageBoxButtons.OK,
						MessageBoxIcon.Exclamation);
					// Cleared before Close so that FrmClosing does not ask to save again.
					ControlsChanged = false;
					Close();
				}
				catch (Exception ex)
				{
					retVal = false;
					mClientInterface.HandleException(ex);
				}
			}
			return retVal;
		}


		private void FrmClosing(object sender, FormClosingEventArgs e)
		{
			if (ControlsChanged)
			{
				var pResult = MessageBox.Show(
					Messages.Gui_MsgSaveChanges,
					Messages.Gui_HdgSaveChanges,
					MessageBoxButtons.YesNo,
					MessageBoxIcon.Question,
					MessageBoxDefaultButton.Button1);
				if (pResult.Equals(DialogResult.Yes))
				{
					// Choosing No lets the close go ahead and drops the edits.
					e.Cancel = !DoSave();
				}
			}
		}

		#endregion
	}
}
