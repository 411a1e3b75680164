/*
 * Maintains master groups in a list view and one editing panel. Data loaded through mFaDataMngr is
 * sorted, split into per-category lists and shown. Drag-and-drop reorders rows, and OrderGroups
 * renumbers each category from 1 and saves the renumbered groups. Double-click or Enter binds a
 * group to the editing controls through mFormMstFaGrp, and Save writes the controls back, persists
 * and reloads. The ControlsChanged flag, raised by the binding's change event, drives the
 * unsaved-changes prompts when switching groups and when closing.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using ixdeVo.Library;
using cyraVel.Common;
using cyraVel.Library;
using log4net;

using abstraction.tattva.winforms;

namespace ixdeVo.Forms0708
{
	public partial class FrmFaMstGrp : Form
	{
		private static readonly ILog sLogger = LogManager.GetLogger(typeof(FrmFaMstGrp));

		#region variables	

		/// <summary>
		/// Set when RetrieveData fails; ShownFrmMstGrp then closes the form.
		/// </summary>
		bool mCloseThisForm;

		bool mControlsChanged;

		iClientInterface	mClientInterface;
		iClientGuiManager mGuiMngr;
		iClientDataManager mDataMngr;
		iFaDataMngr	mFaDataMngr;

		Fa_Mst_Group mCurrentMstGrp;

		/// <summary>
		/// Per-category lists from the last retrieval; DoSave reads list v-1 for category value v,
		/// so value 2 uses the second list.
		/// </summary>
		List<Fa_Mst_Group>[] mGrpCats;

		BindingForm mFormMstFaGrp = new BindingForm(typeof(Fa_Mst_Group));

		#endregion

		#region Constructor

		/// <summary>
		/// The managers are assigned before CustomInitialize runs, because it styles controls
		/// through mGuiMngr.
		/// </summary>
		public FrmFaMstGrp(iClientInterface pClientInterface, iFaClientInterface pFaClient)
		{
			mClientInterface = pClientInterface;
			mDataMngr	= mClientInterface.DataManager;
			mGuiMngr = mClientInterface.GuiManager;
			mFaDataMngr	= pFaClient.DataMngr;
			InitializeComponent();
			CustomInitialize();
		}

		#endregion

		#region Properties

		/// <summary>
		/// Assigning the same instance does nothing. If edits are pending, a Yes/No prompt
		/// defaulting to No decides whether to switch. The change handler is detached while Bind
		/// fills the controls, so that filling does not count as a user edit, and is then
		/// reattached.
		/// </summary>
		Fa_Mst_Group	CurrentMstGrp 
		{
			get		{	return mCurrentMstGrp;	}
			set			
			{
				bool lContinue = true;

				if(mCurrentMstGrp != value)
				{
					if(ControlsChanged)
					{
						DialogResult lRsltMsgBx = MessageBox.Show(Messages.Gen_DataNotSaved, 
							Messages.Gen_HdgWarningUnSaved,  MessageBoxButtons.YesNo,
							MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);  

						lContinue = lRsltMsgBx == DialogResult.Yes ? true : false;
					}
					
					if (lContinue)
					{
						mFormMstFaGrp.RemoveControlsChangedEvent(this, this.ControlsChangedHandler);
						mCurrentMstGrp = value;
						mFormMstFaGrp.Bind(this, mCurrentMstGrp);
						ControlsChanged = false;
						btnDelete.Enabled = true;
						mFormMstFaGrp.AddControlsChangedEvent(this, this.ControlsChangedHandler);
						tbGrp_Name.Focus();
					}
				}
			}
		}

		#endregion

		#region Private & Protected

		#region Data Handling / Update & Show

		/// <summary>
		/// The display is cleared and rebuilt from storage. OrderGroups then repairs gaps in
		/// Grp_Order, and SetNewGroup leaves a blank group in the editor. On failure the form is
		/// marked for closing.
		/// </summary>
		private void RetrieveData()
		{
			try
			{
				lvGroupList.Items.Clear();

				FaMstGrpInfo lFaMstInfo = mFaDataMngr.MstGrpRetrieve();

				List<Fa_Mst_Group> lFaMstGrps = new List<Fa_Mst_Group>(lFaMstInfo.MstGrpMn);
				lFaMstGrps.Sort();

				mGrpCats = Fa_Mst_Group.Classify(lFaMstGrps);

				foreach (Fa_Mst_Group lGrp in lFaMstGrps)
				{
					lvGroupList.Items.Add(lGrp.Lvi());	
				}

				OrderGroups();
				SetNewGroup();
				ControlsChanged = false; 
				btnSave.Enabled = false;
			}
			catch (Exception lEx)
			{
				mClientInterface.HandleException(lEx);
				mCloseThisForm = true;
			}
		}

		/// <summary>
		/// Reads the groups back from the list view and refills it category by category, numbering
		/// each category's groups 1..n in their current sequence. Only groups whose order changed
		/// are sent to MstGrpSave, though the call is made even when none changed.
		/// </summary>
		private void OrderGroups()
		{
			List<Fa_Mst_Group>[] lGrpCats = Fa_Mst_Group.Classify(lvGroupList);
			List<Fa_Mst_Group> lUpdateOrders = new List<Fa_Mst_Group>();

			lvGroupList.Items.Clear();

			foreach (List<Fa_Mst_Group> lFaGrpTypes in lGrpCats)
			{
				for (int lIndx = 0; lIndx < lFaGrpTypes.Count; lIndx++)
				{
					Fa_Mst_Group lFaMstGrp = lFaGrpTypes[lIndx];

					// Example: a category whose groups hold orders 1, 3, 4 becomes 1, 2, 3, and
					// the last two are queued for saving.
					if ((lIndx + 1) != lFaMstGrp.Grp_Order)
					{
						lFaMstGrp.Grp_Order = lIndx + 1;
						lUpdateOrders.Add(lFaMstGrp);
					}
					lvGroupList.Items.Add(lFaMstGrp.Lvi());
				}
			}

			try
			{
				sLogger.Debug("updating in ordering messages");
				FaMstGrpInfo lFaMstGrpInfo = new FaMstGrpInfo();
				lFaMstGrpInfo.MstGrpMn = lUpdateOrders.ToArray();
				mFaDataMngr.MstGrpSave(lFaMstGrpInfo);
			}
			catch (Exception lEx)
			{
				mClientInterface.HandleException(lEx);	
			}
		}
		#endregion

		#region Miscellaneous

		/// <summary>
		/// Layout is suspended while buttons, tooltips and colours are styled and the category
		/// combo is filled from the GroupTypes description/value pairs.
		/// </summary>
		private void CustomInitialize()
		{
			SuspendLayout();

			mGuiMngr.SetFormProperties(this, Constants.KlrForm, null, null);
			mGuiMngr.SetButtonProperties(btnSave, "Save this Module permanently in Database . . .", false, ConstBttn.KlrSave, "btnSave", Cursors.Hand);
			mGuiMngr.SetButtonProperties(btnDelete, Messages.FrmMstGrp_TipDelete, false, ConstBttn.KlrDelete, "btnDelete", Cursors.Hand);
			mGuiMngr.SetButtonProperties(btnNew, Messages.FrmMstGrp_TipNew, false, ConstBttn.KlrClear, "btnClear", Cursors.Hand);

            ToolTip lToolTip = new ToolTip();
			lToolTip.SetToolTip(cmbGrp_Catgory, Messages.FrmMstGrp_TipSelectCateg);
			lToolTip.SetToolTip(lvGroupList, Messages.FrmMstGrp_TipSelectGroup);

			gbxMstGroup.BackColor = Constants.KlrScrn_DE;
			chOrder.TextAlign = HorizontalAlignment.Right;

			ListControlItem.AssignListToListControl(	cmbGrp_Catgory, 
												UtilsMain.StringPairs(GroupTypes.GrpTypeDesc, GroupTypes.GrpTypeVal, false));
			ResumeLayout(false);

		}

		#endregion

		#region Event Handling

		/// <summary>
		/// Loading happens after the form is shown, so a failed load can close a visible form.
		/// </summary>
		private void ShownFrmMstGrp(object sender, System.EventArgs e)
		{
			RetrieveData();

			if (mCloseThisForm)
			{
				this.Close();
			}

			ControlsChanged = false;
			btnSave.Enabled = false;
		}

		private bool ControlsChanged
		{
			get { return mControlsChanged; }
			set { mControlsChanged = value; }
		}
		/// <summary>
		/// Raised by the binding for edits to bound controls; this is what makes Save available.
		/// </summary>
		private void ControlsChangedHandler(object pSender, System.EventArgs pEvent)
		{
			ControlsChanged = true;
			btnSave.Enabled = true;
		}

		private void DblClickLviMstGrp(object sender, System.EventArgs e)
		{
			ListView.SelectedListViewItemCollection lselectedItems = lvGroupList.SelectedItems;

			if (lselectedItems.Count == 1)
			{
				btnSave.Text = "Update";
				CurrentMstGrp = (Fa_Mst_Group) lselectedItems[0].Tag;
			}
		}

		private void ClickBtnNew(object sender, System.EventArgs e)
		{
			SetNewGroup();
		}
		#endregion
		#endregion

		#region Drag n Drop handling

		/// <summary>
		/// Only list items start a move drag; DragEnter and DragOver reject any other data.
		/// </summary>
		private void ItemDragListView(object sender, ItemDragEventArgs e)
		{
			if (e.Item is ListViewItem)
			{
				lvGroupList.DoDragDrop(e.Item, DragDropEffects.Move);
			}
		}

		private void DragEnterListView(object sender, DragEventArgs e)
		{
			if (e.Data.GetDataPresent(typeof(ListViewItem)))
			{
				e.Effect = DragDropEffects.Move;
			} 
			else 
			{
				e.Effect = DragDropEffects.None;
			}
		}

		/// <summary>
		/// A drop on empty space moves the item to the end. A drop on an item inserts clones of the
		/// selection at its index, plus one when moving downward, and then removes the originals.
		/// Example: dragging row 1 onto row 3 inserts at 4, and after row 1 is removed the item
		/// sits at index 3. OrderGroups then renumbers the rows and saves them.
		/// </summary>
		private void DragDropListView(object sender, DragEventArgs e)
		{
			ListViewItem lDragItem = (ListViewItem) e.Data.GetData(typeof(ListViewItem));
			Point lPoint = lvGroupList.PointToClient(new Point(e.X, e.Y));
			ListViewItem lDropItem = lvGroupList.GetItemAt(lPoint.X, lPoint.Y);

			if (lDropItem == null)
			{
				lvGroupList.Items.Remove(lDragItem);
				lvGroupList.Items.Add(lDragItem);
			} 
			else 
			{
				int lTargetIndex = lDropItem.Index;
				if (lTargetIndex > lvGroupList.SelectedItems[0].Index)
				{ 
					lTargetIndex = lTargetIndex + 1;
				}
				List<ListViewItem> lVisible = new List<ListViewItem> (lvGroupList.SelectedItems.Count);

				foreach (ListViewItem lItem in lvGroupList.SelectedItems)
				{
					lVisible.Add((ListViewItem) lItem.Clone());
				}

				for (int lIndx = lVisible.Count - 1; lIndx >= 0 ; lIndx--)
				{
					lvGroupList.Items.Insert(lTargetIndex, lVisible[lIndx]);
				}

				foreach (ListViewItem lItem in lvGroupList.SelectedItems)
				{
					lvGroupList.Items.Remove(lItem);
				}
			}
			OrderGroups();
		}

		/// <summary>
		/// Scrolls the row under the cursor into view, so drags can reach rows outside the visible
		/// area.
		/// </summary>
		private void DragOverListView(object sender, DragEventArgs e)
		{
			if (!e.Data.GetDataPresent(typeof(ListViewItem)))
			{
				e.Effect = DragDropEffects.None;
			}
			else
			{
				Point lPoint = lvGroupList.PointToClient(new Point(e.X, e.Y));
				ListViewItem lItemAt = lvGroupList.GetItemAt(lPoint.X, lPoint.Y);
				if (lItemAt != null)
				{
					lItemAt.EnsureVisible();
				}
			}
		}

		private void KeyUpListView(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			ListView.SelectedListViewItemCollection lselectedItems = lvGroupList.SelectedItems;

			if ((lselectedItems.Count == 1) && (e.KeyCode == System.Windows.Forms.Keys.Return ))
			{
				CurrentMstGrp = (Fa_Mst_Group) lselectedItems[0].Tag;
			}
		}
		#endregion

		#region Save Data

		private void ClickBtnSave(object sender, System.EventArgs e)
		{
			DoSave();
		}
		/// <summary>
		/// Returns false when validation fails or saving throws; FrmClosing uses this to cancel the
		/// close. A new group (Fa_Grp_Id -1), or one moved to another category, goes to the end of
		/// its target category. Example: a target category holding five groups gives Grp_Order 6.
		/// The array already references CurrentMstGrp, so that order is included in the save.
		/// </summary>
		private bool DoSave()
		{
			bool lRetVal = true;

			if (FormValidated())
			{
				try
				{
					int lOldGrpCategory = CurrentMstGrp.Grp_Catgory;

					mFormMstFaGrp.WriteValue(this, CurrentMstGrp);

					FaMstGrpInfo lFaMstGrpInfo = new FaMstGrpInfo();

					lFaMstGrpInfo.MstGrpMn = new Fa_Mst_Group[] { CurrentMstGrp };

					if ((lOldGrpCategory != CurrentMstGrp.Grp_Catgory) || (CurrentMstGrp.Fa_Grp_Id == -1))
					{
						CurrentMstGrp.Grp_Order = mGrpCats[((int) cmbGrp_Catgory.SelectedValue) - 1].Count + 1;
					}

					mFaDataMngr.MstGrpSave(lFaMstGrpInfo);

					// The wording follows the button caption, which is "Update" after a
					// double-click selection and "Save" for a new group.
					string lSavedUpdated = btnSave.Text.Equals("Save") ? "Saved . . ." : "Updated . . .";

                    MessageBox.Show(
						"COMMON GROUP " + lSavedUpdated, 
						Messages.Gen_HdgModuleSaved, 
						MessageBoxButtons.OK,
						MessageBoxIcon.Warning); 
					
					RetrieveData();
					ControlsChanged = false;
					btnSave.Enabled = false;
				}
				catch (Exception lEx)
				{
					lRetVal = false;
					mClientInterface.HandleException(lEx);
				}
			}
			else
			{
				lRetVal = false;
			}
			return lRetVal;
		}

		#endregion

		#region Form Validation

		/// <summary>
		/// Collects every failed check into one message box instead of stopping at the first.
		/// </summary>
		private bool FormValidated()
		{
			bool lFormValid = true;

			StringBuilder lErrors = new StringBuilder();

			lErrors.Append("Errors :\n");

			string lGrpName = tbGrp_Name.Text.Trim();

			if (lGrpName.Equals(String.Empty))
			{
				lFormValid = false;
				lErrors.Append("\nGroup Name Can Not be Empty !!");
			}
			
			if (cmbGrp_Catgory.SelectedIndex == -1)
			{
				lFormValid = false;
				lErrors.Append("\nSelect a Valid Group Category !!");
			}

			if (!lFormValid)
			{
				MessageBox.Show(lErrors.ToString());
			}
			return lFormValid;
		}

		#endregion

		#region Close

		/// <summary>
		/// With pending edits, Yes saves and keeps the form open if the save fails; No disposes the
		/// form and lets it close.
		/// </summary>
		private void FrmClosing(object sender, FormClosingEventArgs e)
		{
			if (ControlsChanged)
			{
				DialogResult lRsltMsgBx = MessageBox.Show(Messages.Gui_MsgSaveChanges, Messages.Gui_HdgSaveChanges, MessageBoxButtons.YesNo,
										MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);

				if (lRsltMsgBx.Equals(DialogResult.Yes))
				{
					e.Cancel = !DoSave();
				}
				else
				{
					Dispose(true);
				}
			}
		}
		#endregion


		/// <summary>
		/// The flag is cleared before the assignment so the CurrentMstGrp setter does not prompt.
		/// This also makes the reload after save or delete skip the prompt.
		/// </summary>
		private void SetNewGroup()
		{
			ControlsChanged = false;
			CurrentMstGrp = new Fa_Mst_Group();
			btnDelete.Enabled = false;
			btnSave.Text = "Save";
		}

		/// <summary>
		/// Deletes the bound group after confirmation, with Yes as the default button, then reloads
		/// the list.
		/// </summary>
		private void ClickBtnDelete(object sender, System.EventArgs e)
		{
			DialogResult lRsltMsgBx = MessageBox.Show(Messages.FrmMstGrp_MsgDelete, Messages.Gen_HdgWarning, MessageBoxButtons.YesNo,
				MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);

			if (lRsltMsgBx.Equals(DialogResult.Yes))
			{
				try
				{
					FaMstGrpInfo lFaMstGrpInfo = new FaMstGrpInfo();

					lFaMstGrpInfo.MstGrpMn = new Fa_Mst_Group[] { CurrentMstGrp };

					mFaDataMngr.MstGrpDelete(lFaMstGrpInfo);

					ControlsChanged = false;

					RetrieveData();
				}
				catch (Exception lEx)
				{
					mClientInterface.HandleException(lEx);
				}
			}
		}
	}
}
