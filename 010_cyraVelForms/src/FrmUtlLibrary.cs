/*
 * Lets the user edit the library book list in a grid and store it back through the client data
 * manager. On Shown the records are fetched, wrapped in a BindingList over mlLibrry and bound to
 * the designer columns. Edits and row deletions mark the form changed and enable Save. Saving
 * drops rows lacking a book code or title before passing the rest to LibrrySave. Closing with
 * unsaved changes asks whether to save, and the form stays open if that save fails.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.ComponentModel;

using cyraVel.Common;
using cyraVel.Library;
using cyraVel.Reports;


namespace cyraVel.Forms
{ 
	//Library book maintenance
	public class FrmUtlLibrary: Form
	{
		#region class level variable declarations

		/// <summary>
		/// Set when retrieval fails, so the Shown handler closes the form right after the error is
		/// reported.
		/// </summary>
		private bool mCloseThisForm;
		/// <summary>
		/// Backing field of ControlsChanged; the Shown handler resets it directly and disables Save
		/// itself.
		/// </summary>
		private bool mControlsChanged;

		private iClientInterface mClientInterface;

		private iClientGuiManager mGuiMngr;
		private iClientDataManager mDataMngr;

		private BindingList<Misc_Library> mblLibrry;

		/// <summary>
		/// Rows the grid edits: mblLibrry wraps this list, so added, changed and deleted grid rows
		/// show up here, and DoSave reads from it.
		/// </summary>
		private List<Misc_Library> mlLibrry = new List<Misc_Library>();

		#endregion
		
		#region objects dragged from control panel
		
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Button btnSave;
		private System.Windows.Forms.DataGridView dgvLibrry;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcBook_Cd;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcPublished_Yr;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcBook_Title;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCategory;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcAuthor;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcPublished_By;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcSubject;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCost;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcPurchase_Dt_Str;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcStored_Place;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIssued_To;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIssued_Dt_Str;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcRemarks;
		#endregion
		
		#region constructor

		public FrmUtlLibrary(iClientInterface pClientInterface)
		{
			mClientInterface = pClientInterface;

			mDataMngr = mClientInterface.DataManager;
			mGuiMngr = mClientInterface.GuiManager;

			
			InitializeComponent();
			
			// Must follow InitializeComponent because it styles btnSave and the grid created
			// there.
			CustomInitialize();
		}

		private void CustomInitialize()
		{
			SuspendLayout();
			
			// Only the designer columns appear, each tied to a Misc_Library property by
			// DataPropertyName.
			dgvLibrry.AutoGenerateColumns = false;

			mGuiMngr.SetFormProperties(this ,Constants.KlrForm,null,null);
			mGuiMngr.SetButtonProperties(btnSave ,"Save this Module permanently in Database . . ."
		                            		,false,ConstBttn.KlrSave,"btnSave",System.Windows.Forms.Cursors.Hand);

			ResumeLayout(false);
		}

		#endregion

		#region Form events

		private void ShownFrmMstLibrry(object sender, EventArgs e)
		{
			this.RetrieveData();

			if (this.mCloseThisForm)
			{
				Close();
			}
			// Runs after binding, so loading the rows never counts as a user change and Save stays
			// disabled until an edit.
			mControlsChanged = false;
			btnSave.Enabled = false;
		}
		#endregion

		#region retrieve data
		private void RetrieveData()
		{
			try
			{
			LibrryInfo lInfo = mDataMngr.LibrryRetrieve();
			// AddRange appends to whatever the list already holds; it runs once per Shown.
			this.mlLibrry.AddRange(lInfo.Librry);
			this.mblLibrry = new BindingList<Misc_Library>(this.mlLibrry);

			this.dgvLibrry.DataSource = this.mblLibrry;

			// Attached after DataSource is set so that binding the rows raises no change.
			this.dgvLibrry.CellValueChanged += new DataGridViewCellEventHandler(this.ControlsChangedHandler);
			this.dgvLibrry.UserDeletedRow += new DataGridViewRowEventHandler(this.ControlsChangedHandler);

			}
			catch (Exception e)
			{
				this.mClientInterface.HandleException(e);
				this.mCloseThisForm = true;
			}
		}

		#endregion

		#region save data
		
		private bool ControlsChanged
		{
			get {return this.mControlsChanged;}
			set 
			{
				this.mControlsChanged = value;
				if (value)
				{
					// Setting false leaves the button as it is; callers that need it disabled do
					// that themselves.
					this.btnSave.Enabled = true;
				}
			}
		}

		private void ControlsChangedHandler(object pSender, EventArgs pEvent)
		{
			this.ControlsChanged = true;
		}

		private void DataErrDgv(object sender, DataGridViewDataErrorEventArgs e)
		{
			UtilsErrors.DgvDataErrorEvent((DataGridView)sender, e);
		}

		/// <summary>
		/// Fires before the row is removed; UserDeletedRow, hooked in RetrieveData, sets the same
		/// flag after removal.
		/// </summary>
		private void UsrDeletgRowDgv(object sender, DataGridViewRowCancelEventArgs e)
		{
			this.ControlsChanged = true;
		}

		private void ClickBtnSave(object sender, EventArgs e)
		{
			this.DoSave();
			// The form closes whether or not the save worked; after a failed save ControlsChanged
			// stays true, so FrmClosing asks again.
			Close();
		}

		private bool DoSave()
		{
			bool success = true;

			try
			{
				LibrryInfo lInfo = new LibrryInfo();
				lInfo.Librry = this.FilterBadDataBeforeSave(this.mlLibrry);
				mDataMngr.LibrrySave(lInfo);
				MessageBox.Show("LIBRARY Module  Saved . . ."
									, Messages.Gen_HdgModuleSaved 
									, MessageBoxButtons.OK
								, MessageBoxIcon.Exclamation);

				this.ControlsChanged = false;
			}
			catch (Exception e)
			{
				success = false;
				this.mClientInterface.HandleException(e);
			}
			return success;
		}

		private Misc_Library[] FilterBadDataBeforeSave(List<Misc_Library> pList)
		{
			List<Misc_Library> filteredList = new List<Misc_Library>();

			foreach (Misc_Library aLibrry in pList)
			{
				// A row with code "B12" and an empty title is left out of the array passed to
				// LibrrySave, but it stays in mlLibrry and the grid.
				if (UtilsString.HasContent(aLibrry.Book_Cd) && (UtilsString.HasContent(aLibrry.Book_Title)))
				{
					filteredList.Add(aLibrry);
				}
			}
			return filteredList.ToArray();
		}

		private void FrmClosing(object sender, FormClosingEventArgs e)
		{
			if (ControlsChanged)
			{
				DialogResult result = MessageBox.Show(Messages.Gui_MsgSaveChanges,
					Messages.Gui_HdgSaveChanges,
					MessageBoxButtons.YesNo,
					MessageBoxIcon.Question,
					MessageBoxDefaultButton.Button1);
				if (result.Equals(DialogResult.Yes))
				{
					// A failed save cancels the close so the edits are not lost.
					e.Cancel = !this.DoSave();
				}
				else
				{
					// Choosing No discards the edits and lets the close continue.
					this.Dispose(true);
				}
			}
		}
		#endregion

		#region datagridview methods
		private void CllVldtdDgvLibrry(object sender, DataGridViewCellEventArgs e)
		{
			// Fires after a cell passes validation; only the Book_Cd and Category columns are
			// changed.
			DataGridViewRow aLibrry1 = this.dgvLibrry.Rows[e.RowIndex];
			DataGridViewColumn col = this.dgvLibrry.Columns[e.ColumnIndex];

			if ((aLibrry1 != null) && (aLibrry1.DataBoundItem != null))
			{
				Misc_Library aLibrry = (Misc_Library)aLibrry1.DataBoundItem;
				if (col == this.dgvcBook_Cd)
				{
					// Null cells are skipped; otherwise "abc1" becomes "ABC1" in the bound object,
					// and InvalidateCell repaints the cell to show it.
					if (aLibrry.Book_Cd != null)
						aLibrry.Book_Cd = aLibrry.Book_Cd.ToUpper();
					this.dgvLibrry.InvalidateCell(e.ColumnIndex, e.RowIndex);
				}
				else if (col == this.dgvcCategory)
				{
					if (aLibrry.Category != null)
						aLibrry.Category = aLibrry.Category.ToUpper();
					this.dgvLibrry.InvalidateCell(e.ColumnIndex, e.RowIndex);
				}
			}
		}

		#endregion

		#region methods dragged from control panel
		protected override void Dispose (bool disposing)
		{
			if (disposing && components != null)
				{
					components.Dispose();
				}
			base.Dispose(disposing);
		}
		
		#region form general initialization
		private void InitializeComponent()
		{
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();

			this.btnSave = new System.Windows.Forms.Button();
			this.dgvLibrry = new System.Windows.Forms.DataGridView();
			this.dgvcBook_Cd = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcPublished_Yr = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcBook_Title = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcCategory = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcAuthor = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcPublished_By = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcSubject = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcCost = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcPurchase_Dt_Str = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcStored_Place = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcIssued_To = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcIssued_Dt_Str = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcRemarks = new System.Windows.Forms.DataGridViewTextBoxColumn();
			((System.ComponentModel.ISupportInitialize)(this.dgvLibrry)).BeginInit();
			this.SuspendLayout();
			// 
			// btnSave
			// 
			this.btnSave.Location = new System.Drawing.Point(692, 402);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(75, 26);
			this.btnSave.TabIndex = 1;
			this.btnSave.Text = "Save";
			this.btnSave.Click += new System.EventHandler(this.ClickBtnSave);
			// 
			// dgvLibrry
			// 
			this.dgvLibrry.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvLibrry.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcBook_Cd,
            this.dgvcPublished_Yr,
            this.dgvcBook_Title,
            this.dgvcCategory,
            this.dgvcAuthor,
            this.dgvcPublished_By,
            this.dgvcSubject,
            this.dgvcCost,
            this.dgvcPurchase_Dt_Str,
            this.dgvcStored_Place,
            this.dgvcIssued_To,
            this.dgvcIssued_Dt_Str,
            this.dgvcRemarks});
			this.dgvLibrry.Location = new System.Drawing.Point(12, 12);
			this.dgvLibrry.Name = "dgvLibrry";
			this.dgvLibrry.RowHeadersWidth = 25;
			this.dgvLibrry.Size = new System.Drawing.Size(755, 386);
			this.dgvLibrry.TabIndex = 2;
			this.dgvLibrry.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.UsrDeletgRowDgv);
			this.dgvLibrry.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.CllVldtdDgvLibrry);
			this.dgvLibrry.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DataErrDgv);
			// 
			// dgvcBook_Cd
			// 
			this.dgvcBook_Cd.DataPropertyName = "Book_Cd";
			this.dgvcBook_Cd.Frozen = true;
			this.dgvcBook_Cd.HeaderText = "Book\u00A0Code";
			this.dgvcBook_Cd.Name = "dgvcBook_Cd";
			this.dgvcBook_Cd.Width = 80;
			// 
			// dgvcPublished_Yr
			// 
			this.dgvcPublished_Yr.DataPropertyName = "Published_Yr";
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle1.Format = "#";
			this.dgvcPublished_Yr.DefaultCellStyle = dataGridViewCellStyle1;
			this.dgvcPublished_Yr.Frozen = true;
			this.dgvcPublished_Yr.HeaderText = "Year";
			this.dgvcPublished_Yr.Name = "dgvcPublished_Yr";
			this.dgvcPublished_Yr.Width = 50;
			// 
			// dgvcBook_Title
			// 
			this.dgvcBook_Title.DataPropertyName = "Book_Title";
			this.dgvcBook_Title.Frozen = true;
			this.dgvcBook_Title.HeaderText = "Book\u00A0Title";
			this.dgvcBook_Title.Name = "dgvcBook_Title";
			this.dgvcBook_Title.Width = 200;
			// 
			// dgvcCategory
			// 
			this.dgvcCategory.DataPropertyName = "Category";
			this.dgvcCategory.Frozen = true;
			this.dgvcCategory.HeaderText = "Category";
			this.dgvcCategory.Name = "dgvcCategory";
			this.dgvcCategory.Width = 80;
			// 
			// dgvcAuthor
			// 
			this.dgvcAuthor.DataPropertyName = "Author";
			this.dgvcAuthor.HeaderText = "Author";
			this.dgvcAuthor.Name = "dgvcAuthor";
			// 
			// dgvcPublished_By
			// 
			this.dgvcPublished_By.DataPropertyName = "Published_By";
			this.dgvcPublished_By.HeaderText = "Published\u00A0By";
			this.dgvcPublished_By.Name = "dgvcPublished_By";
			// 
			// dgvcSubject
			// 
			this.dgvcSubject.DataPropertyName = "Subject";
			this.dgvcSubject.HeaderText = "Subject";
			this.dgvcSubject.Name = "dgvcSubject";
			// 
			// dgvcCost
			// 
			this.dgvcCost.DataPropertyName = "Cost";
			this.dgvcCost.HeaderText = "Price";
			this.dgvcCost.Name = "dgvcCost";
			// 
			// dgvcPurchase_Dt_Str
			// 
			this.dgvcPurchase_Dt_Str.DataPropertyName = "Purchase_Dt_Str";
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle2.Format = "d";
			dataGridViewCellStyle2.NullValue = "dd/mm/yyyy";
			this.dgvcPurchase_Dt_Str.DefaultCellStyle = dataGridViewCellStyle2;
			this.dgvcPurchase_Dt_Str.HeaderText = "Purchase\u00A0Date";
			this.dgvcPurchase_Dt_Str.Name = "dgvcPurchase_Dt_Str";
			// 
			// dgvcStored_Place
			// 
			this.dgvcStored_Place.DataPropertyName = "Stored_Place";
			this.dgvcStored_Place.HeaderText = "Stored\u00A0Rack";
			this.dgvcStored_Place.Name = "dgvcStored_Place";
			// 
			// dgvcIssued_To
			// 
			this.dgvcIssued_To.DataPropertyName = "Issued_To";
			this.dgvcIssued_To.HeaderText = "Issued\u00A0To";
			this.dgvcIssued_To.Name = "dgvcIssued_To";
			// 
			// dgvcIssued_Dt_Str
			// 
			this.dgvcIssued_Dt_Str.DataPropertyName = "Issued_Dt_Str";
			dataGridViewCellStyle3.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle3.Format = "d";
			dataGridViewCellStyle3.NullValue = "dd/mm/yyyy";
			this.dgvcIssued_Dt_Str.DefaultCellStyle = dataGridViewCellStyle3;
			this.dgvcIssued_Dt_Str.HeaderText = "Issued\u00A0Date";
			this.dgvcIssued_Dt_Str.Name = "dgvcIssued_Dt_Str";
			// 
			// dgvcRemarks
			// 
			this.dgvcRemarks.DataPropertyName = "Remarks";
			this.dgvcRemarks.HeaderText = "Remarks";
			this.dgvcRemarks.Name = "dgvcRemarks";
			// 
			// FrmUtlLibrary
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Gray;
			this.ClientSize = new System.Drawing.Size(779, 434);
			this.Controls.Add(this.dgvLibrry);
			this.Controls.Add(this.btnSave);
			this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.HelpButton = true;
			this.MaximizeBox = false;
			this.MaximumSize = new System.Drawing.Size(787, 468);
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(787, 468);
			this.Name = "FrmUtlLibrary";
			this.ShowIcon = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = " Library  Maintenance";
			this.Shown += new System.EventHandler(this.ShownFrmMstLibrry);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmClosing);
			((System.ComponentModel.ISupportInitialize)(this.dgvLibrry)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
		
		#endregion
	}
}
