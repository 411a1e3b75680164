/*
 * Edits client groups through a grid and a detail panel, and on a second tab assigns clients to
 * the selected group by checking them in a list. The constructor takes the data and GUI managers
 * from the client interface, builds and styles the controls, then binds the grid to mGroups.
 * Choosing a grid row sets CurrentGroup, which rebinds the detail controls through mBindingData.
 * Any edit sets ControlsChanged, enables Save and disables the grid. Save and delete each send a
 * one-group GroupInfo to the data manager and then reload the groups with RetrieveData.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using abstraction.tattva.winforms;

using cyraVel.Library;
using cyraVel.Common;

using Cts = cyraVel.Common.Constants;

namespace cyraVel.Forms0708
{
	public partial class FrmMstGroup : Form
	{
		/// <summary>
		/// The managers are read before CustomInitialize because it calls mGuiMngr. Binding runs
		/// after InitializeComponent because it needs dgvGroupsList to exist.
		/// </summary>
		public FrmMstGroup(iClientInterface pClientInterface) 
		{
			mClientInterface = pClientInterface;
			mDataMngr = mClientInterface.DataManager;
			mGuiMngr = mClientInterface.GuiManager;
			
			InitializeComponent();
			CustomInitialize();
			Binding();
		}
		
		//-----------------
		// Private members
		//-----------------
		Groups mGroups = new Groups();
		/// <summary>
		/// When this is true at the end of the Shown handler, the form closes right after loading.
		/// </summary>
		bool mCloseThisForm;
		
		private Mst_Cly_Group mCurrentGroup;
		/// <summary>
		/// Assigning the same instance does nothing. The changed-event handler is detached while
		/// the new group fills the controls, so that filling is not counted as a user edit, and is
		/// then attached again.
		/// </summary>
		private Mst_Cly_Group CurrentGroup 
		{		
			get {return mCurrentGroup;}
			set 
			{	
				if(value != mCurrentGroup)
				{
					mBindingData.RemoveControlsChangedEvent(this, new EventHandler(ControlsChangedHandler));
					mCurrentGroup = value;
					mBindingData.Bind(this, mCurrentGroup);
					ControlsChanged = false;
					btnDelete.Enabled = true;
					mBindingData.AddControlsChangedEvent(this, new EventHandler(ControlsChangedHandler));
					
					tbGrp_Code.Focus();
				}
			}
		}
		
		/// <summary>
		/// Moves values between this form's controls and a Mst_Cly_Group instance.
		/// </summary>
		BindingForm mBindingData = BindingForm.Instantiate(typeof(Mst_Cly_Group));
		
		/// <summary>
		/// Null until the first RetrieveData, which loads the clients once and keeps them for the
		/// life of the form.
		/// </summary>
		Mst_Cly_Off[] mClients;
		
		private 	void CustomInitialize()
		{
			mGuiMngr.SetFormProperties(this, Cts.KlrForm, null, null);
			
			mGuiMngr.SetButtonProperties(	btnNew, 
											Messages.Gui_ToolTip_BtnNew, 
											false, 
											ConstBttn.KlrClear, 
											"btnClear", 
											Cursors.Hand);
			mGuiMngr.SetButtonProperties(		btnSave, 					
												Messages.Gui_ToolTip_BtnSave, 
												false, 
												ConstBttn.KlrSave, 
												nameof( btnSave), 
												Cursors.Hand);
			mGuiMngr.SetButtonProperties(		btnDelete, 					
												Messages.FrmMstGroup_TTipDelete,
												false, 
												ConstBttn.KlrDelete, 
												nameof( btnDelete), 
												Cursors.Hand);
			mGuiMngr.SetButtonProperties(		btnCancel, 					
												Messages.Gui_ToolTip_BtnCancel, 
												false, 
												ConstBttn.KlrCancel, 
												nameof( btnCancel), 
												Cursors.Hand);
			mGuiMngr.SetTabPgKlr(new TabPage[] {tpMaster, tpCategory}, Cts.KlrScrn_DE, "");

			// The grid cannot edit, add or remove rows through the collection. Changes go only
			// through the detail controls.
			mGroups.AllowEdit = false;
			mGroups.AllowNew = false;
			mGroups.AllowRemove = false;
			
			// Only the designer's columns appear, and each is matched to a property by its
			// DataPropertyName.
			dgvGroupsList.AutoGenerateColumns = false;
		}
		
		private void ShownFrmAnxMstGrp(object sender, EventArgs e)
		{
			Utils_Gui.CycleThroughTabPages(tabControl);
			
			RetrieveData();
			
			if(mCloseThisForm)
			{
				Close();
			}

			// Loading rebinds the grid and may fire change events. The flag is reset so the load
			// itself does not mark the form as edited.
			ControlsChanged = false;
		}
		
		private void RetrieveData()
		{
			
			if(mClients == null)
			{
				// The client list is sorted by customer code and shown in the checked list by
				// CodeName.
				var tmpColl = new ClientColl(mDataMngr.ClientsRetrieve());
				tmpColl.SortByCustCd();
				
				mClients = tmpColl.ToArray();
				
				var clbx = clbxCategories;
				clbx.DataSource = mClients;
				clbx.DisplayMember = nameof(Mst_Cly_Off.CodeName);
			}
			
			// Groups are cleared and refilled on every call. ResetBindings then makes the grid
			// redraw from the new contents.
			mGroups.Clear();
			
			foreach(var grp in mDataMngr.GroupsRetrieve().Groups)
			{
				mGroups.Add(grp);
			}
												
			mGroups.ResetBindings();
		}
		
		private void Binding()
		{
			dgvGroupsList.DataSource = mGroups;
			mBindingData.SetDataAttributes(this);
		}

		bool mControlsChanged;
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
		
		/// <summary>
		/// Runs on any bound control change while a group is bound.
		/// </summary>
		private void ControlsChangedHandler(Object pSender, EventArgs pEvent)
		{
			ControlsChanged = true;
			
			btnSave.Enabled = true;
			// The grid stays disabled while edits are pending, so the user cannot move to another
			// row. Cancel or a successful save turns it back on.
			dgvGroupsList.Enabled = false;
		}

		iClientInterface mClientInterface;
		iClientGuiManager mGuiMngr;
		iClientDataManager mDataMngr;
		/// <summary>
		/// The code is checked first and the name only if the code passed, so at most one message
		/// appears. Focus moves to the empty box.
		/// </summary>
		private bool ValidateForm()
		{
			bool result = true;
			
			if(!FormatHelper.hasContent(tbGrp_Code))
			{
				result = false;
				MessageBox.Show(	Messages.Gen_Msg_CodeIsEmpty, 
						  			Messages.Gui_HdgValidationError,
									MessageBoxButtons.OK, MessageBoxIcon.Error);
				tbGrp_Code.Focus();
			}
			
			if(result && !FormatHelper.hasContent(tbGrp_Name))
			{
				result = false;
				MessageBox.Show(	Messages.Gen_Msg_NameIsEmpty, 
						  			Messages.Gui_HdgValidationError,
									MessageBoxButtons.OK, MessageBoxIcon.Error);
				tbGrp_Name.Focus();
			}
			
			return result;
		}
		
		#region Event Handlers
		
		//-------------------------------------//
		// Group Codes Validation
		//-------------------------------------//
		private void VldtngTbGrp_Code(object sender, CancelEventArgs e)
		{
			var code = tbGrp_Code.Text;
			// A code that matches another group is rejected. A match with the current group itself
			// is allowed, so an existing group can be re-saved. Cancelling keeps focus in the code
			// box.
			var grp =  mGroups[code];
			
			if((grp != null) && (grp != CurrentGroup))
			{
				e.Cancel = true;
				MessageBox.Show(	Messages.FrmMstGroup_GroupCodeExists,
									Messages.Gui_HdgValidationError, 
									MessageBoxButtons.OK,
									MessageBoxIcon.Error);
			}
		}
		
		private void CccDgvGroupsList(object sender, EventArgs e)
		{
			// CurrentRow is null when the grid has no rows.
			if(dgvGroupsList.CurrentRow != null)
			{
				CurrentGroup = (Mst_Cly_Group)dgvGroupsList.CurrentRow.DataBoundItem;
			}
		}
		
		private void ClickBtnNew(object sender, EventArgs e)
		{
			CurrentGroup = new Mst_Cly_Group();
			// The CurrentGroup setter turns Delete on, so it is turned off again here for a group
			// that has never been saved.
			btnDelete.Enabled = false;
		}
		
		private void ClickBtnSave(object sender, EventArgs e)
		{
			DoSave();
		}
		
		/// <summary>
		/// Returns true when nothing changed or the save succeeded, and false when validation fails
		/// or the save throws. WriteValue copies the controls into CurrentGroup before it is sent.
		/// </summary>
		private bool DoSave()
		{
			bool result = true;
			
			if(ControlsChanged)
			{
				if(ValidateForm())
				{
					try
					{
						mBindingData.WriteValue(this, CurrentGroup);
						
						var grpInfo = new GroupInfo	{	Groups = new Mst_Cly_Group[] 
																{	CurrentGroup
																}
													};
						
						mDataMngr.GroupSave(grpInfo);					// DB - save

						ControlsChanged = false;
						btnSave.Enabled = false;
						dgvGroupsList.Enabled = true;
						
						// Reloading replaces every item in mGroups, so the grid shows the saved
						// data.
						RetrieveData();
					}
					catch(Exception except)
					{
						result = false;
						mClientInterface.HandleException(except);
					}
				}
				else
					result = false;
			}
		
			return result;
		}
		
		private void ClickBtnDelete(object sender, EventArgs e)
		{
			var result = 
					MessageBox.Show( 	Messages.FrmMstGroup_MsgGrpCdDelete,
										Messages.FrmMstGroup_HdgGrpCdDelete, 
										MessageBoxButtons.YesNo, 
										MessageBoxIcon.Question, 
										MessageBoxDefaultButton.Button1);
			
			// Yes is the default button, so pressing Enter confirms the delete.
			if(result.Equals(DialogResult.Yes))
			{
				try
				{
					var grpInfo = new GroupInfo	{	Groups = new Mst_Cly_Group[] 
															{	CurrentGroup
															}
												};
					
					mDataMngr.GroupDelete(grpInfo);					// DB - Delete
					ControlsChanged = false;
					RetrieveData();
				}
				catch(Exception except)
				{
					mClientInterface.HandleException(except);
				}
			}
		}
		
		private void FrmClosing(object sender, FormClosingEventArgs e)
		{
			if(ControlsChanged)
			{
				DialogResult result = 
						MessageBox.Show(	Messages.Gui_MsgSaveChanges,
										Messages.Gui_HdgSaveChanges, 
										MessageBoxButtons.YesNo, 
										MessageBoxIcon.Question, 
										MessageBoxDefaultButton.Button1);
				
				if(result.Equals(DialogResult.Yes))
				{
					// The close goes ahead only when DoSave returns true. A failed check or an
					// exception during the save keeps the form open.
					e.Cancel = ! DoSave();
				}
				else 
				{
					// On No the form is disposed and the close goes ahead without saving.
					Dispose(true);
				}
			}
		}
		
		private void sltdTabControl(object sender, TabControlEventArgs e)
		{
			if(e.TabPage == tpCategory && CurrentGroup != null)
			{
				// A Grp_Id of -1 is treated as a group not yet saved. Categories can only be
				// edited once the group exists in the database.
				if(CurrentGroup.Grp_Id != -1)
				{
					try
					{
						lblSelectedGrp.Text = "Selected  Group --> " + CurrentGroup.Grp_Name;
						var comColl = mDataMngr.ClyCategoryRetrieveByGroup(CurrentGroup.Grp_Id);
						
						// Each client is checked when its Cust_Id has a category row for this
						// group. For example, with clients 5, 7 and 9 and one row for 7, only the
						// second item is checked.
						var dic = new Dictionary<long, Mst_Cly_Category>();							// KEY = custId
						foreach(var comMst in comColl)
						{
							dic[comMst.Cust_Id] = comMst;
						}
						
						Mst_Cly_Category chk = null;
						for(int i = 0; i < clbxCategories.Items.Count;i++)
						{
							var custId = ((Mst_Cly_Off)clbxCategories.Items[i]).Cust_Id;
							clbxCategories.SetItemChecked(i, dic.TryGetValue(custId, out chk));
						}
					}
					catch(Exception except)
					{
						mClientInterface.HandleException(except);
						// On failure the user is sent back to the master tab.
						tabControl.SelectedTab = tpMaster;
					}
				}
				else
				{
					MessageBox.Show( 	"Editing Categories for Saved Groups Only . . .",
										"NEW GROUP yet to be Saved !!", 
										MessageBoxButtons.OK, 
										MessageBoxIcon.Warning);
					tabControl.SelectedTab = tpMaster;
				}
			}		
		}
		
		private void ClickBtnSaveCateg(object sender, EventArgs e)
		{
			try
			{
				var lst = new List<Mst_Cly_Category>();
				
				foreach(Mst_Cly_Off mstClyOff in clbxCategories.CheckedItems)
				{
					// One category row is built for each checked client, all with the current
					// group's id. Unchecked clients add nothing.
					lst.Add(new Mst_Cly_Category(mstClyOff.Cust_Id, CurrentGroup.Grp_Id));
				}
				
				mDataMngr.ClyCategorySave(lst.ToArray(), CurrentGroup.Grp_Id);
				
				
				MessageBox.Show( 	"CATEGORIES Saved  . . .",
									"Saved Successfully !!", 
									MessageBoxButtons.OK, 
									MessageBoxIcon.Warning);
			}
			catch(Exception except)
			{
				mDataMngr.HandleException(except);
				
				tabControl.SelectedTab = tpMaster;
			}
		}
		
		
		private void RwVlgDgvGroupsList(object sender, DataGridViewCellCancelEventArgs e)
		{
			// The default button is No. Unless the user answers Yes, the row change is cancelled
			// and focus returns to the code box.
			if(ControlsChanged)
			{
				var result = 
					MessageBox.Show(Messages.Gen_DataNotSaved, 
									Messages.Gen_HdgWarningUnSaved, 
									MessageBoxButtons.YesNo, 
									MessageBoxIcon.Warning,
									MessageBoxDefaultButton.Button2);
			
				if(result != DialogResult.Yes)
				{
					e.Cancel = true;
					tbGrp_Code.Focus();
				}
			}
		}
		
		private void ClickBtnCancel(object sender, EventArgs e)
		{
			// Reloads the controls from CurrentGroup, discarding unsaved edits, and turns the grid
			// back on.
			mBindingData.ReadValue(this, CurrentGroup);
						
			mControlsChanged = false;
			
			tbGrp_Code.Focus();
			dgvGroupsList.Enabled = true; 
		}
		#endregion
		
	}
}
