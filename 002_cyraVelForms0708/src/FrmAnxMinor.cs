/*
 * A Windows Forms editor for a list of persons whose income is clubbed with the current client's
 * income. Each person (MinorChild) has a NameItem, bound to the form's controls, and an array of
 * Anx_Misc_Prm income rows shown in the grid. Data is loaded when the form is shown and the
 * persons are bound to cmbChildNames. Choosing a person goes through the CurrentChild setter,
 * which unbinds the old person and binds cloned copies of the new one's rows. Save Person writes
 * the edits back into the person and Save Module stores the whole list. Two flags steer the
 * prompts: ControlsChanged for unwritten edits to the current person, and FormChanged for an
 * unsaved module.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using cyraVel.Library;
using cyraVel.Common;
using abstraction.tattva.winforms;


namespace cyraVel.Forms0708
{
	public class FrmAnxMinor : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Button btnNew;
		private System.Windows.Forms.Button btnSaveMinor;
		private System.Windows.Forms.ComboBox cmbChildNames;
		private System.Windows.Forms.Label lblSelectChildNm;
		private System.Windows.Forms.Button btnSave;
		private System.Windows.Forms.TextBox tbM_Desc;
		private System.Windows.Forms.Label lblChildName;
		private System.Windows.Forms.Button btnDelete;
		private System.Windows.Forms.DataGridView dgvMinor;
		private System.Windows.Forms.Label lblMinor;
		private System.Windows.Forms.TextBox tbMinorCustCd;
		private System.Windows.Forms.Label lblCustCode;
		private System.Windows.Forms.Button btnLoadMinorData;
		private System.Windows.Forms.ComboBox cmbM_Type;
		private System.Windows.Forms.Label lblM_Type;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcP_Items;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcM_Desc;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcM_Amt1;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcM_Amt2;
		private System.Windows.Forms.Label lblP_Sections;
		private System.Windows.Forms.TextBox tbP_Sections;
		
		/// <summary>
		/// True while the module has changes not yet stored by DoSave; checked by DoSave and by the
		/// closing prompt.
		/// </summary>
		private bool mFormChanged;
		/// <summary>
		/// True while the current person has edits not yet written back by SaveCurrentMinor.
		/// </summary>
		private bool mControlsChanged;
        private iClientInterface mClientInterface;
        private iClientGuiManager mGuiMngr;
        private iClientDataManager mDataMngr;
        private Parameter[] mParams;
		/// <summary>
		/// Set when RetrieveData fails, so the Shown handler closes the form.
		/// </summary>
		private bool mCloseThisForm;
		
		/// <summary>
		/// Wraps mChildren, so code that changes mChildren directly must call ResetBindings for the
		/// combo box to show the change.
		/// </summary>
		private BindingList<MinorChild> mBindChildren;
		private BindingList<Anx_Misc_Prm> mCurrentChildBindingDetails;
	

		/// <summary>
		/// Cleared briefly by ResetCmbChildSelToCurrentChild so its own change of selection does
		/// not re-enter the CurrentChild setter.
		/// </summary>
		private bool mFireSicCmbCoSelEvent = true;
		
		/// <summary>
		/// Binds the form's controls to the current person's NameItem and reports edits made in
		/// those controls.
		/// </summary>
		private BindingForm mBindingForm = new BindingForm(typeof(Anx_Misc_Prm));
		private List<MinorChild> mChildren = new List<MinorChild>();
		/// <summary>
		/// Working copy of the current person's Incomes as clones; the grid edits these, and only
		/// SaveCurrentMinor copies them back into the person.
		/// </summary>
		private List<Anx_Misc_Prm> mCurrentChildDetails = new List<Anx_Misc_Prm>();
		/// <summary>
		/// Created in RetrieveData; looks up clients by id in BindChild and by code in
		/// LeaveTbMinorCustCd.
		/// </summary>
		private FrmFileNoList mFrmFileNoList;

		/// <summary>
		/// The managers are assigned before CustomInitialize because it uses mGuiMngr; the data
		/// itself is loaded later, in the Shown handler.
		/// </summary>
		public FrmAnxMinor(iClientInterface pClientInterface)
		{
			mClientInterface = pClientInterface;
			mDataMngr = mClientInterface.DataManager;
			mGuiMngr = mClientInterface.GuiManager;
			InitializeComponent();				
			CustomInitialize();
			RetrieveParams();
		}
		
		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 =
				new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 =
				new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 =
				new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 =
				new System.Windows.Forms.DataGridViewCellStyle();
			this.btnDelete = new System.Windows.Forms.Button();
			this.lblChildName = new System.Windows.Forms.Label();
			this.tbM_Desc = new System.Windows.Forms.TextBox();
			this.btnSave = new System.Windows.Forms.Button();
			this.lblSelectChildNm = new System.Windows.Forms.Label();
			this.cmbChildNames = new System.Windows.Forms.ComboBox();
			this.btnSaveMinor = new System.Windows.Forms.Button();
			this.btnNew = new System.Windows.Forms.Button();
			this.dgvMinor = new System.Windows.Forms.DataGridView();
			this.dgvcP_Items = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcM_Desc = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcM_Amt1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcM_Amt2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.lblMinor = new System.Windows.Forms.Label();
			this.tbMinorCustCd = new System.Windows.Forms.TextBox();
			this.lblCustCode = new System.Windows.Forms.Label();
			this.btnLoadMinorData = new System.Windows.Forms.Button();
			this.cmbM_Type = new System.Windows.Forms.ComboBox();
			this.lblM_Type = new System.Windows.Forms.Label();
			this.lblP_Sections = new System.Windows.Forms.Label();
			this.tbP_Sections = new System.Windows.Forms.TextBox();
			((System.ComponentModel.ISupportInitialize)(this.dgvMinor)).BeginInit();
			this.SuspendLayout();
			// 
			// btnDelete
			// 
			this.btnDelete.Location = new System.Drawing.Point(562, 372);
			this.btnDelete.Name = "btnDelete";
			this.btnDelete.Size = new System.Drawing.Size(82, 36);
			this.btnDelete.TabIndex = 6;
			this.btnDelete.Text = "Delete Person";
			this.btnDelete.Click += new System.EventHandler(ClickBtnDelMinor);
			// 
			// lblChildName
			// 
			this.lblChildName.BackColor = System.Drawing.Color.Transparent;
			this.lblChildName.Font = new System.Drawing.Font(
				"Verdana", 8.25F, System.Drawing.FontStyle.Bold,
				System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblChildName.Location = new System.Drawing.Point(30, 87);
			this.lblChildName.Name = "lblChildName";
			this.lblChildName.Size = new System.Drawing.Size(109, 15);
			this.lblChildName.TabIndex = 1;
			this.lblChildName.Text = "Person\'s  Name";
			this.lblChildName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// tbM_Desc
			// 
			this.tbM_Desc.Font = new System.Drawing.Font(
				"Verdana", 8.25F, System.Drawing.FontStyle.Regular,
				System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbM_Desc.Location = new System.Drawing.Point(142, 84);
			this.tbM_Desc.Name = "tbM_Desc";
			this.tbM_Desc.Size = new System.Drawing.Size(296, 21);
			this.tbM_Desc.TabIndex = 0;
			// 
			// btnSave
			// 
			this.btnSave.Location = new System.Drawing.Point(661, 372);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(82, 36);
			this.btnSave.TabIndex = 5;
			this.btnSave.Text = "Save Module";
			this.btnSave.Click += new System.EventHandler(ClickBtnSaveModule);
			// 
			// lblSelectChildNm
			// 
			this.lblSelectChildNm.BackColor = System.Drawing.Color.Transparent;
			this.lblSelectChildNm.Font = new System.Drawing.Font(
				"Verdana", 8.25F, System.Drawing.FontStyle.Bold,
				System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSelectChildNm.Location = new System.Drawing.Point(20, 15);
			this.lblSelectChildNm.Name = "lblSelectChildNm";
			this.lblSelectChildNm.Size = new System.Drawing.Size(121, 17);
			this.lblSelectChildNm.TabIndex = 9;
			this.lblSelectChildNm.Text = "Select the Person";
			this.lblSelectChildNm.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cmbChildNames
			// 
			this.cmbChildNames.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbChildNames.Font = new System.Drawing.Font(
				"Verdana", 8.25F, System.Drawing.FontStyle.Regular,
				System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmbChildNames.Location = new System.Drawing.Point(143, 13);
			this.cmbChildNames.Name = "cmbChildNames";
			this.cmbChildNames.Size = new System.Drawing.Size(180, 21);
			this.cmbChildNames.TabIndex = 2;
			this.cmbChildNames.SelectedIndexChanged += new System.EventHandler(SicCmbChildNames);
			// 
			// btnSaveMinor
			// 
			this.btnSaveMinor.Location = new System.Drawing.Point(463, 372);
			this.btnSaveMinor.Name = "btnSaveMinor";
			this.btnSaveMinor.Size = new System.Drawing.Size(82, 36);
			this.btnSaveMinor.TabIndex = 7;
			this.btnSaveMinor.Text = "Save  Person";
			this.btnSaveMinor.Click += new System.EventHandler(ClickBtnSaveMinor);
			// 
			// btnNew
			// 
			this.btnNew.Location = new System.Drawing.Point(359, 372);
			this.btnNew.Name = "btnNew";
			this.btnNew.Size = new System.Drawing.Size(82, 36);
			this.btnNew.TabIndex = 8;
			this.btnNew.Text = "New";
			this.btnNew.Click += new System.EventHandler(ClickBtnNew);
			// 
			// dgvMinor
			// 
			this.dgvMinor.AllowUserToAddRows = false;
			this.dgvMinor.AllowUserToDeleteRows = false;
			this.dgvMinor.AllowUserToResizeColumns = false;
			this.dgvMinor.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvMinor.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
						this.dgvcP_Items,
						this.dgvcM_Desc,
						this.dgvcM_Amt1,
						this.dgvcM_Amt2});
			this.dgvMinor.Location = new System.Drawing.Point(40, 136);
			this.dgvMinor.Name = "dgvMinor";
			this.dgvMinor.RowHeadersVisible = false;
			this.dgvMinor.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font(
				"Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular,
				System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dgvMinor.RowTemplate.Height = 18;
			this.dgvMinor.Size = new System.Drawing.Size(703, 221);
			this.dgvMinor.TabIndex = 10;
			this.dgvMinor.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(DataErrDgv);
			// 
			// dgvcP_Items
			// 
			this.dgvcP_Items.DataPropertyName = "P_Items";
			dataGridViewCellStyle1.Font = new System.Drawing.Font(
				"Verdana", 8.25F, System.Drawing.FontStyle.Regular,
				System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dgvcP_Items.DefaultCellStyle = dataGridViewCellStyle1;
			this.dgvcP_Items.FillWeight = 250F;
			this.dgvcP_Items.HeaderText = "Module Heads";
			this.dgvcP_Items.Name = "dgvcP_Items";
			this.dgvcP_Items.ReadOnly = true;
			this.dgvcP_Items.Width = 230;
			// 
			// dgvcM_Desc
			// 
			this.dgvcM_Desc.DataPropertyName = "M_Desc";
			dataGridViewCellStyle2.Font = new System.Drawing.Font(
				"Verdana", 8.25F, System.Drawing.FontStyle.Regular,
				System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dgvcM_Desc.DefaultCellStyle = dataGridViewCellStyle2;
			this.dgvcM_Desc.FillWeight = 250F;
			this.dgvcM_Desc.HeaderText = "P a r t i c u l a r s";
			this.dgvcM_Desc.MaxInputLength = 50;
			this.dgvcM_Desc.Name = "dgvcM_Desc";
			this.dgvcM_Desc.Width = 260;
			// 
			// dgvcM_Amt1
			// 
			this.dgvcM_Amt1.DataPropertyName = "M_Amt1";
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle3.Font = new System.Drawing.Font(
				"Andale Mono", 8.25F, System.Drawing.FontStyle.Regular,
				System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle3.Format = "N0";
			dataGridViewCellStyle3.NullValue = null;
			this.dgvcM_Amt1.DefaultCellStyle = dataGridViewCellStyle3;
			this.dgvcM_Amt1.HeaderText = "A m o u n t";
			this.dgvcM_Amt1.MaxInputLength = 10;
			this.dgvcM_Amt1.Name = "dgvcM_Amt1";
			// 
			// dgvcM_Amt2
			// 
			this.dgvcM_Amt2.DataPropertyName = "M_Amt2";
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle4.Font = new System.Drawing.Font(
				"Andale Mono", 8.25F, System.Drawing.FontStyle.Regular,
				System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle4.Format = "N0";
			dataGridViewCellStyle4.NullValue = null;
			this.dgvcM_Amt2.DefaultCellStyle = dataGridViewCellStyle4;
			this.dgvcM_Amt2.HeaderText = "10(32)\u00A0Xmptn.";
			this.dgvcM_Amt2.MaxInputLength = 10;
			this.dgvcM_Amt2.Name = "dgvcM_Amt2";
			this.dgvcM_Amt2.Width = 110;
			// 
			// lblMinor
			// 
			this.lblMinor.BackColor = System.Drawing.Color.Tan;
			this.lblMinor.Font = new System.Drawing.Font(
				"Verdana", 8.5F, System.Drawing.FontStyle.Bold);
			this.lblMinor.Location = new System.Drawing.Point(40, 116);
			this.lblMinor.Name = "lblMinor";
			this.lblMinor.Size = new System.Drawing.Size(703, 19);
			this.lblMinor.TabIndex = 11;
			this.lblMinor.Text = "Details  for  the  Selected  Person";
			this.lblMinor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// tbMinorCustCd
			// 
			this.tbMinorCustCd.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.tbMinorCustCd.Location = new System.Drawing.Point(639, 16);
			this.tbMinorCustCd.Name = "tbMinorCustCd";
			this.tbMinorCustCd.Size = new System.Drawing.Size(100, 21);
			this.tbMinorCustCd.TabIndex = 12;
			this.tbMinorCustCd.Leave += new System.EventHandler(LeaveTbMinorCustCd);
			// 
			// lblCustCode
			// 
			this.lblCustCode.AutoSize = true;
			this.lblCustCode.Location = new System.Drawing.Point(465, 20);
			this.lblCustCode.Name = "lblCustCode";
			this.lblCustCode.Size = new System.Drawing.Size(170, 13);
			this.lblCustCode.TabIndex = 13;
			this.lblCustCode.Text = "File # of Clubbing Person";
			this.lblCustCode.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// btnLoadMinorData
			// 
			this.btnLoadMinorData.BackColor = System.Drawing.Color.Gold;
			this.btnLoadMinorData.Location = new System.Drawing.Point(591, 84);
			this.btnLoadMinorData.Name = "btnLoadMinorData";
			this.btnLoadMinorData.Size = new System.Drawing.Size(152, 23);
			this.btnLoadMinorData.TabIndex = 14;
			this.btnLoadMinorData.Text = "Load Data For File #";
			this.btnLoadMinorData.UseVisualStyleBackColor = false;
			this.btnLoadMinorData.Click += new System.EventHandler(ClickBtnLoadMinorData);
			// 
			// cmbM_Type
			// 
			this.cmbM_Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbM_Type.Font = new System.Drawing.Font(
				"Verdana", 8.25F, System.Drawing.FontStyle.Regular,
				System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmbM_Type.FormattingEnabled = true;
			this.cmbM_Type.Location = new System.Drawing.Point(143, 49);
			this.cmbM_Type.Name = "cmbM_Type";
			this.cmbM_Type.Size = new System.Drawing.Size(180, 21);
			this.cmbM_Type.TabIndex = 16;
			// 
			// lblM_Type
			// 
			this.lblM_Type.BackColor = System.Drawing.Color.Transparent;
			this.lblM_Type.Font = new System.Drawing.Font(
				"Verdana", 8.25F, System.Drawing.FontStyle.Bold,
				System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblM_Type.Location = new System.Drawing.Point(77, 52);
			this.lblM_Type.Name = "lblM_Type";
			this.lblM_Type.Size = new System.Drawing.Size(62, 15);
			this.lblM_Type.TabIndex = 17;
			this.lblM_Type.Text = "Relation";
			this.lblM_Type.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblP_Sections
			// 
			this.lblP_Sections.AutoSize = true;
			this.lblP_Sections.BackColor = System.Drawing.Color.Transparent;
			this.lblP_Sections.Location = new System.Drawing.Point(589, 52);
			this.lblP_Sections.Name = "lblP_Sections";
			this.lblP_Sections.Size = new System.Drawing.Size(46, 13);
			this.lblP_Sections.TabIndex = 18;
			this.lblP_Sections.Text = "PAN #";
			// 
			// tbP_Sections
			// 
			this.tbP_Sections.Location = new System.Drawing.Point(639, 49);
			this.tbP_Sections.Name = "tbP_Sections";
			this.tbP_Sections.Size = new System.Drawing.Size(100, 21);
			this.tbP_Sections.TabIndex = 19;
			// 
			// FrmAnxMinor
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(781, 436);
			this.Controls.Add(this.tbP_Sections);
			this.Controls.Add(this.lblP_Sections);
			this.Controls.Add(this.lblM_Type);
			this.Controls.Add(this.cmbM_Type);
			this.Controls.Add(this.btnLoadMinorData);
			this.Controls.Add(this.lblCustCode);
			this.Controls.Add(this.tbMinorCustCd);
			this.Controls.Add(this.lblMinor);
			this.Controls.Add(this.dgvMinor);
			this.Controls.Add(this.lblSelectChildNm);
			this.Controls.Add(this.btnNew);
			this.Controls.Add(this.btnSaveMinor);
			this.Controls.Add(this.btnDelete);
			this.Controls.Add(this.btnSave);
			this.Controls.Add(this.cmbChildNames);
			this.Controls.Add(this.lblChildName);
			this.Controls.Add(this.tbM_Desc);
			this.Font = new System.Drawing.Font(
				"Verdana", 8.25F, System.Drawing.FontStyle.Bold,
				System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.HelpButton = true;
			this.MaximizeBox = false;
			this.MaximumSize = new System.Drawing.Size(787, 468);
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(787, 468);
			this.Name = "FrmAnxMinor";
			this.ShowIcon = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = " INCOME  TO  BE  CLUBBED";
			this.Shown += new System.EventHandler(ShownFrmAnxMinor);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(FrmClosing);
			((System.ComponentModel.ISupportInitialize)(this.dgvMinor)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private void CustomInitialize()
		{
			SuspendLayout();

			// Only the designer columns, matched by DataPropertyName, appear in the grid.
			dgvMinor.AutoGenerateColumns = false;
			
			mGuiMngr.SetFormProperties(this, Constants.KlrForm, null, null);
			mGuiMngr.SetButtonProperties(
				btnSave, Messages.Gui_ToolTip_BtnSave, false,
				ConstBttn.KlrSave, "btnSave", Cursors.Hand);
			
			mGuiMngr.SetButtonProperties(
				btnNew, Messages.Gui_ToolTip_BtnClear, false,
				ConstBttn.KlrClear, "btnClear", Cursors.Hand);
			
			mGuiMngr.SetButtonProperties(
		    	btnDelete, Messages.FrmAnxMinor_TTipDelete, false,
				ConstBttn.KlrDelete, "btnDelete", Cursors.Hand);
			
			mGuiMngr.SetButtonProperties(
				btnSaveMinor, Messages.FrmAnxMinor_TTipSaveMinor, false,
				ConstBttn.KlrSaveCtr, "btnSaveCtr", Cursors.Hand);						

			ToolTip tpSetting = new ToolTip();
			tpSetting.SetToolTip(cmbChildNames, "Select the MINOR to work with . . .");
			tpSetting.SetToolTip(btnLoadMinorData, "Load Total Amounts for each Annexure from the given Minor's FILE #  . . .");

			ListControlItem.AssignListToListControl(cmbM_Type, UtilsMain.StringPairs(iClubDtls.sClubg, iClubDtls.iClubg, false));
			
			
			ResumeLayout(false);
		}
		
		private void RetrieveParams()
		{
			mParams = ((ParamColl)MasterParams.Instance)["071", 5];
		}
		
		/// <summary>
		/// When no persons exist, a blank MinorChild is bound so the form can be filled in; it
		/// joins mChildren only when saved. Assigning the combo's DataSource can select the first
		/// entry, which passes through SicCmbChildNames into CurrentChild.
		/// </summary>
		private void RetrieveData()
		{
			try
			{
				mFrmFileNoList = new FrmFileNoList(mClientInterface, false);
				
				MinorInfo mFormData = mDataMngr.MinorRetrieve();
				
				if (mFormData.Children.Length > 0)
					mChildren.AddRange(mFormData.Children);
				else
					CurrentChild = new MinorChild();
				
				mBindChildren = new BindingList<MinorChild>(mChildren);
				cmbChildNames.DataSource = mBindChildren;
				cmbChildNames.DisplayMember = "Name";
				
				// Clears the flag after binding so the initial fill of the controls does not count
				// as an edit.
				ControlsChanged = false;
				btnSave.Enabled = false;
				
			}
			catch (Exception pEx)
			{
				mCloseThisForm = true;
				mClientInterface.HandleException(pEx);
			}
		}
			
		/// <summary>
		/// Ignores the event while no entry is selected and while the selection is being restored
		/// programmatically.
		/// </summary>
		private void SicCmbChildNames(object sender, System.EventArgs e)
		{
			if (mFireSicCmbCoSelEvent && cmbChildNames.SelectedIndex != -1)
				CurrentChild = (MinorChild)(cmbChildNames.SelectedValue);
		}
		
		private MinorChild mCurrentChild;
		
		/// <summary>
		/// Assigning the same reference does nothing. With unsaved edits the user must confirm the
		/// switch (the default is No); on No the combo box is moved back to the current person and
		/// the edits stay.
		/// </summary>
		public MinorChild CurrentChild
		{
			get{return mCurrentChild;}
			set
			{
				if (mCurrentChild != value)
				{
					bool lAssignNew = true;
			
					if (ControlsChanged)
					{
						DialogResult lResult = MessageBox.Show(
							Messages.Gen_DataNotSaved, Messages.Gen_HdgWarning,
							MessageBoxButtons.YesNo, MessageBoxIcon.Warning,
							MessageBoxDefaultButton.Button2);
					
						lAssignNew = (lResult == DialogResult.Yes) ? true : false;
					}
					
					if (lAssignNew)
					{
						// Unbinding before the swap keeps the detach and clear steps from firing
						// the change handlers against the new person.
						UnbindChild();
						mCurrentChild = value;
						BindChild();
					}
					else
						ResetCmbChildSelToCurrentChild();
				}
			}
		}
		
		/// <summary>
		/// The person's rows are cloned into mCurrentChildDetails, and the grid may not add or
		/// remove rows. An MCust_Id of -1 means no linked file; an id the file list cannot resolve
		/// is reset to -1. The change handlers are attached last, after ControlsChanged is cleared,
		/// so filling the controls is not seen as an edit.
		/// </summary>
		private void BindChild()
		{
			if (mCurrentChild != null)
			{
				mBindingForm.Bind(this,mCurrentChild.NameItem);
				UtilsGeneral.CopyArrayItemClonesToList(mCurrentChildDetails,mCurrentChild.Incomes);
				mCurrentChildBindingDetails = new BindingList<Anx_Misc_Prm>(mCurrentChildDetails);
				mCurrentChildBindingDetails.AllowNew = false;
				mCurrentChildBindingDetails.AllowRemove = false;
				dgvMinor.DataSource = mCurrentChildBindingDetails;
                if(mCurrentChild.NameItem.MCust_Id != -1)
                {
                    Mst_Cly_Off mClient = this.mFrmFileNoList[mCurrentChild.NameItem.MCust_Id];
                    if( mClient != null )
                        tbMinorCustCd.Text = mClient.Cust_Cd;
                    else
                    {
                        tbMinorCustCd.Text = string.Empty;
                        mCurrentChild.NameItem.MCust_Id = -1;
                    }
                }
                else
                {
                    tbMinorCustCd.Text = string.Empty;
                }
			}
			ControlsChanged = false;
			tbM_Desc.Focus();
			
			mBindingForm.AddControlsChangedEvent(this, new EventHandler(ControlsChangedHandler));
			dgvMinor.CellValueChanged += new DataGridViewCellEventHandler(CvcDgvMinor);
		}
		
		private void UnbindChild()
		{
			// The handlers are detached first so clearing the grid and the list does not mark the
			// person as edited.
			mBindingForm.RemoveControlsChangedEvent(this, new EventHandler(ControlsChangedHandler));
			dgvMinor.CellValueChanged -= new DataGridViewCellEventHandler(CvcDgvMinor);
			
			if (mCurrentChild != null)
			{
				dgvMinor.DataSource = null;
			}
			// The grid source is cleared beforehand so the grid does not keep showing a list that
			// is being emptied.
			mCurrentChildDetails.Clear();
		}
		
		private void ResetCmbChildSelToCurrentChild()
		{
			mFireSicCmbCoSelEvent = false;
			// IndexOf returns -1 for a blank person not yet in mChildren, which clears the
			// selection.
			cmbChildNames.SelectedIndex = mChildren.IndexOf(CurrentChild);
			mFireSicCmbCoSelEvent = true;
		
			tbM_Desc.Focus();
		}
		
		/// <summary>
		/// Setting true also marks the module changed and enables Save; setting false leaves
		/// FormChanged and the Save button as they are.
		/// </summary>
		private bool ControlsChanged
		{
			get {return mControlsChanged;}
			set
			{
				mControlsChanged = value;				
				if (value)
				{
					btnSave.Enabled = true;
					FormChanged = true;
				}
			}
		}
		
		private void ControlsChangedHandler(object pSender, EventArgs pEvent)
		{
			FormChanged = true;
			ControlsChanged = true;
			btnSave.Enabled = true;
		}
		
		/// <summary>
		/// Setting true enables Save; setting false does not disable it.
		/// </summary>
		private bool FormChanged
		{
			get {return mFormChanged;}
			set
			{
				if (value)
				   btnSave.Enabled = true;
				mFormChanged = value;				
			}
		}
		
		private void CvcDgvMinor(object sender, DataGridViewCellEventArgs e)
		{
			ControlsChanged = true;
			btnSave.Enabled = true;
		}
		
		private void DataErrDgv(object sender, DataGridViewDataErrorEventArgs e)
		{
			UtilsErrors.DgvDataErrorEvent((DataGridView)sender, e);
		}

		/// <summary>
		/// After a successful save, ResetBindings makes the combo box show the new or renamed
		/// entry. The blank person that follows raises no prompt because the save has already
		/// cleared ControlsChanged.
		/// </summary>
		private void ClickBtnSaveMinor(object sender, EventArgs e)
		{
			if (SaveCurrentMinor())
			{
				mBindChildren.ResetBindings();
				CurrentChild = new MinorChild();
				cmbChildNames.SelectedIndex = -1;
			}
		}
		
		/// <summary>
		/// Writes the controls into NameItem and clones the working rows back into Incomes, so
		/// later grid edits do not reach the stored person until the next save. A person is added
		/// to mChildren only once, checked by reference. FormChanged is set because the module
		/// still has to be stored.
		/// </summary>
		private bool SaveCurrentMinor()
		{
			bool lSuccess = false;
			if (IsDataEntryValid())
			{
				mBindingForm.WriteValue(this, CurrentChild.NameItem);
				List<Anx_Misc_Prm> lIncomes = new List<Anx_Misc_Prm>();
				UtilsGeneral.CopyArrayItemClonesToList(lIncomes, mCurrentChildDetails.ToArray());
				CurrentChild.Incomes = lIncomes.ToArray();
				ControlsChanged = false;
				FormChanged = true;

				if (!mChildren.Contains(CurrentChild))
					mChildren.Add(CurrentChild);
				
				lSuccess = true;
			}
			return lSuccess;
		}

		/// <summary>
		/// Only the name is checked; a name that UtilsString.HasContent rejects blocks the save and
		/// shows the collected errors.
		/// </summary>
		private bool IsDataEntryValid()
		{
			bool lValid = true;
			
			System.Text.StringBuilder lErrors = new System.Text.StringBuilder();
			lErrors.Append("Errors :");
			
			if (!UtilsString.HasContent(tbM_Desc.Text))
			{
				lValid = false;
				lErrors.Append("\nChild Name is Not Valid !!");
			}
			
			if (!lValid)
				MessageBox.Show(lErrors.ToString());
			
			return lValid;
		}

		/// <summary>
		/// With unsaved edits, Yes saves first and clears the form only if that save passes
		/// validation; No keeps the current person and its edits, and the form is not cleared.
		/// </summary>
		private void ClickBtnNew(object sender, EventArgs e)
		{
			bool lVoidChild = true;
			
			if (ControlsChanged)
			{
				DialogResult lDialogResult = MessageBox.Show(
					Messages.FrmAnxSal_UnsavedInfo, Messages.Gen_HdgWarning,
					MessageBoxButtons.YesNo, MessageBoxIcon.Warning,
					MessageBoxDefaultButton.Button2);
				
				if (DialogResult.Yes == lDialogResult)
					lVoidChild = SaveCurrentMinor();
				else
					lVoidChild = false;
			}
			
			if (lVoidChild)
			{
				mBindChildren.ResetBindings();
				CurrentChild = new MinorChild();
				cmbChildNames.SelectedIndex = -1;
			}

		}
		
		private void ClickBtnSaveModule(object sender, EventArgs e)
		{
			DoSave();
		}
		
		/// <summary>
		/// Returns true when there is nothing to save. Pending person edits are saved first, and a
		/// failed validation returns false without storing anything. The full list is numbered with
		/// the current client's Cust_Id and stored, and then each RepManager method is called with
		/// false. The flags are cleared only on success; after an exception they stay set and false
		/// is returned.
		/// </summary>
		private bool DoSave()
		{
			bool lSuccess = true;
			
			if (FormChanged)
			{
				bool lSaveCurrent = true;
				
				if (ControlsChanged)
					lSaveCurrent = SaveCurrentMinor();
				
				if (lSaveCurrent)
				{
					try
					{
						MinorInfo minor = new MinorInfo();
						minor.Children = mChildren.ToArray();
						minor.SetNumbering(mClientInterface.CurrentClient.Cust_Id);
						mDataMngr.MinorSave(minor);
						
						string lCustCd = mClientInterface.CurrentClient.Cust_Cd;
						MessageBox.Show("MINOR Module for Client  '"+ lCustCd +"'  Saved . . .",
						                Messages.Gen_HdgModuleSaved, MessageBoxButtons.OK,
						                MessageBoxIcon.Warning);
						
						mClientInterface.RepManager.Hp(false, eModules.HpO);
						mClientInterface.RepManager.Hp(false, eModules.HpS);
						mClientInterface.RepManager.Bp(false);
						mClientInterface.RepManager.BpSpf(false);
						mClientInterface.RepManager.SpecIncm(false,1);
						mClientInterface.RepManager.Ifos(false);						
						mClientInterface.RepManager.Duc6a(false);

						ControlsChanged = false;
						FormChanged = false;
					}
					catch (Exception pEx)
					{
						lSuccess = false;
						mClientInterface.HandleException(pEx);
					}
				}
				else
					lSuccess = false;
			}
			
			return lSuccess;
		}
		
		private void ClickBtnDelMinor(object sender, EventArgs e)
		{
			if (cmbChildNames.SelectedIndex != -1)
			{
				string lMsgDelete =  "Delete Selected Company : ??? xtract co name"
						  			+"\n\nAre You Sure  ??";
				
				DialogResult lDialogResult = MessageBox.Show(
					lMsgDelete, Messages.Gen_HdgWarning,
					MessageBoxButtons.YesNo, MessageBoxIcon.Warning,
					MessageBoxDefaultButton.Button2);

				if (DialogResult.Yes == lDialogResult)
				{
					// The combo index matches the index in mChildren because the combo box is
					// bound to a list that wraps mChildren.
					mChildren.RemoveAt(cmbChildNames.SelectedIndex);
					mBindChildren.ResetBindings();
					// Cleared before the blank person is assigned, so the setter does not ask
					// about the deleted person's edits.
					ControlsChanged = false;
					FormChanged = true;
					
					CurrentChild = new MinorChild();
					cmbChildNames.SelectedIndex = -1;
				}
			}
			else
			{
				MessageBox.Show(
					Messages.Gen_InvalidSelection, Messages.Gen_HdgInvalidSelection,
					MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}
		
		/// <summary>
		/// Yes stores the module, and a failed or throwing save cancels the close; No closes and
		/// drops the changes.
		/// </summary>
		private void FrmClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			if (FormChanged)
			{
				DialogResult lResult = MessageBox.Show(
					Messages.Gui_MsgSaveChanges, Messages.Gui_HdgSaveChanges,
					MessageBoxButtons.YesNo, MessageBoxIcon.Question,
					MessageBoxDefaultButton.Button1);
				
				if (lResult.Equals(DialogResult.Yes))
				{
					try{
						if (!DoSave())
							e.Cancel = true;
					} catch (Exception){
						e.Cancel = true;
					}
				}
			}
		}

		/// <summary>
		/// Loading here, and not in the constructor, lets a load failure close the already created
		/// form through mCloseThisForm.
		/// </summary>
		private void ShownFrmAnxMinor(object sender, EventArgs e)
		{
			RetrieveData();
			if (mCloseThisForm)
				Close();	
			
			ControlsChanged = false;
		}
		
	    /// <summary>
	    /// Empty text skips the lookup. Otherwise the typed code is passed to
	    /// mFrmFileNoList.ShowDialog, and the box is set to the chosen client's Cust_Cd, or emptied
	    /// if no client was chosen.
	    /// </summary>
	    private void LeaveTbMinorCustCd(object sender, System.EventArgs e)
	    {
	        string lChildCustCd = tbMinorCustCd.Text;
	        if (UtilsString.HasContent(lChildCustCd))
	        {
	        	mFrmFileNoList.ShowDialog(lChildCustCd);
				if (mFrmFileNoList.SelectedClient != null)
					tbMinorCustCd.Text = mFrmFileNoList.SelectedClient.Cust_Cd;
				else
					tbMinorCustCd.Text = string.Empty;
	        }
	    }
	    
	    /// <summary>
	    /// Runs only when the box holds the code of the client picked in the file list, so a code
	    /// typed or changed without a lookup is ignored. A blank name is filled from that client's
	    /// Cust_Nm. Income rows whose M_Amt1 is still 0 receive the matching total, and amounts
	    /// already entered are kept. The person is then linked by MCust_Id and marked edited, so
	    /// Save Person is still needed.
	    /// </summary>
	    private void ClickBtnLoadMinorData(object sender, System.EventArgs e)
	    {
	    	if (UtilsString.HasContent(tbMinorCustCd.Text) && mFrmFileNoList.SelectedClient != null && mFrmFileNoList.SelectedClient.Cust_Cd.Equals(tbMinorCustCd.Text))
	    	{
				if (!UtilsString.HasContent(tbM_Desc.Text))
					tbM_Desc.Text = mFrmFileNoList.SelectedClient.Cust_Nm;				
				try
		    	{
			    	long chiCustIdFilNo = mFrmFileNoList.SelectedClient.Cust_Id;
			    	Anx_Fnl_Vals[] lAnxFnlVals = mDataMngr.FnlValsRetrieve(chiCustIdFilNo);
			    	
			    	Dictionary<String,Double> lTotalsOfMinor = new Dictionary<string, double>();
			    	
			    	// The indexer overwrites, so when a key appears twice the later value wins.
			    	foreach (Anx_Fnl_Vals v in lAnxFnlVals)
			    		lTotalsOfMinor[v.Kiy] = v.Amt;
			    	
			    	foreach (Anx_Misc_Prm mp in mCurrentChildDetails)
			    	{
			    		double mA = 0;
			    		
			    		switch (mp.P_Fix_Cd)
			    		{
				    		case "071_SOP":	if (mp.M_Amt1 == 0 && lTotalsOfMinor.TryGetValue("FnlOrg_HpS", out mA))
			    							  mp.M_Amt1 = mA;
											break;
				    		
				    		case "071_OHP":	if (mp.M_Amt1 == 0 && lTotalsOfMinor.TryGetValue("FnlOrg_HpO", out mA)) 
							    			mp.M_Amt1 = mA;
											break;
				    		
				    		case "071_BP":	if (mp.M_Amt1 == 0 && lTotalsOfMinor.TryGetValue("FnlOrg_BP", out mA)) 
							    			mp.M_Amt1 = mA;
											break;
				    		
				    		case "071_SP":	if (mp.M_Amt1 == 0 && lTotalsOfMinor.TryGetValue("FnlOrg_BpSPF", out mA)) 
							    			mp.M_Amt1 = mA;
											break;
				    		
				    		case "071_SI":	if (mp.M_Amt1 == 0 && lTotalsOfMinor.TryGetValue("FnlOrg_SI", out mA)) 
							    			mp.M_Amt1 = mA;
											break;
				    		
				    		case "071_STG10":	if (mp.M_Amt1 == 0 && lTotalsOfMinor.TryGetValue("ST_10pcTot", out mA)) 
							    			mp.M_Amt1 = mA;
											break;
				    		
				    		case "071_STG":	if (mp.M_Amt1 == 0 && lTotalsOfMinor.TryGetValue("ST_NrmlTot", out mA)) 
							    			mp.M_Amt1 = mA;
											break;
				    		
				    		case "071_IFOS":  if (mp.M_Amt1 == 0 && lTotalsOfMinor.TryGetValue("FnlOrg_OS", out mA)) 
							    			mp.M_Amt1 = mA;
											break;
				    		
				    		// This row gets the D6A total minus the 80C total: 150000 and 100000
				    		// give 50000; when the 80C key is missing mS stays 0, so the row gets
				    		// the full 150000.
				    		case "071_VIA":	double mS = 0;
				    						lTotalsOfMinor.TryGetValue("80C_Total", out mS);
											if (mp.M_Amt1 == 0 && lTotalsOfMinor.TryGetValue("FnlOrg_D6A", out mA)) 
							    				mp.M_Amt1 = mA - mS;
											break;
			    		}

			    	}

		    		// Makes the grid show the amounts that were changed in place on the bound
		    		// rows.
		    		mCurrentChildBindingDetails.ResetBindings();
		    		CurrentChild.NameItem.MCust_Id = chiCustIdFilNo;
		    		ControlsChanged = true;
		    	}
		    	catch (Exception _Exc)
		    	{
                    this.mClientInterface.HandleException( _Exc );
		    	}
	    	}
	    }
	}
	
}
