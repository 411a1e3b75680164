/*
 * Edits appointment records in a bound grid. When the form is first shown, RetrieveData loads
 * appointments and staff from the data manager, fills customer details from the file-number list
 * form's client dictionary, binds the rows through a BindingList over mAppData, and fills the
 * staff combo column. A cell edit after loading sets the changed flag and enables Save, and an
 * edit in the File # column opens the file-number picker. Saving drops rows with no client or no
 * date, sends the rest and closes the form; closing with unsaved changes asks whether to save
 * first.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using log4net;

using cyraVel.Common;
using abstraction.tattva.winforms;
using cyraVel.Library;
using cyraVel.Reports;

using ixdeVo.Library;

namespace cyraVel.Forms0708
{
	public class FrmUtlAppntmt : Form
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.TextBox tbTo;
		private System.Windows.Forms.Button btnFilter;
		private System.Windows.Forms.Button btnSave;
		private System.Windows.Forms.Label lblTo;
		private System.Windows.Forms.TextBox tbFrom;
		private System.Windows.Forms.Label lblFrom;
		private System.Windows.Forms.DataGridView dgvAppntmnt;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcA_Date_Str;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcA_Time;
		private System.Windows.Forms.DataGridViewComboBoxColumn dgvcStaff_Nm;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCust_Cd;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcA_With;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcA_Purpose;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcTime_Devoted;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcRemarks;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCust_Nm;
		
		private static ILog sLogger = LogManager.GetLogger(typeof(FrmUtlAppntmt).FullName);

		/// <summary>
		/// Set by RetrieveData when loading throws, so that ShownFrmAnxApp closes the form instead
		/// of leaving it half loaded.
		/// </summary>
		private bool mCloseThisForm = false;
		private bool mControlsChanged;

		private iClientInterface mClientInterface;
		private iClientGuiManager mGuiMngr;
		private iClientDataManager mDataMngr;

		private FrmFileNoList mFrmFileNoList;

		#region User Variables
		
		/// <summary>
		/// The grid's BindingList wraps this list, and FilterBadDataBeforeSaveMn removes rows from
		/// it directly, so the binding has to be reset afterwards.
		/// </summary>
		private List<Misc_Appntmnt> mAppData = new List<Misc_Appntmnt>();
		private BindingList<Misc_Appntmnt> mblAppData;
		#endregion


		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lblFrom = new System.Windows.Forms.Label();
            this.tbFrom = new System.Windows.Forms.TextBox();
            this.lblTo = new System.Windows.Forms.Label();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnFilter = new System.Windows.Forms.Button();
            this.tbTo = new System.Windows.Forms.TextBox();
            this.dgvAppntmnt = new System.Windows.Forms.DataGridView();
            this.dgvcA_Date_Str = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcA_Time = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcStaff_Nm = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvcCust_Cd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcA_With = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcA_Purpose = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcTime_Devoted = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcRemarks = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCust_Nm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAppntmnt)).BeginInit();
            this.SuspendLayout();
            // 
            // lblFrom
            // 
            this.lblFrom.BackColor = System.Drawing.Color.Transparent;
            this.lblFrom.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFrom.Location = new System.Drawing.Point(11, 399);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new System.Drawing.Size(43, 15);
            this.lblFrom.TabIndex = 2;
            this.lblFrom.Text = "From";
            this.lblFrom.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbFrom
            // 
            this.tbFrom.Location = new System.Drawing.Point(56, 397);
            this.tbFrom.Name = "tbFrom";
            this.tbFrom.Size = new System.Drawing.Size(88, 21);
            this.tbFrom.TabIndex = 3;
            this.tbFrom.Text = "dd/mm/yyyy";
            this.tbFrom.Enter += new System.EventHandler(this.EnterDate);
            this.tbFrom.Leave += new System.EventHandler(this.LeaveDate);
            this.tbFrom.Validating += new System.ComponentModel.CancelEventHandler(this.ValidatingDate);
            // 
            // lblTo
            // 
            this.lblTo.BackColor = System.Drawing.Color.Transparent;
            this.lblTo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTo.Location = new System.Drawing.Point(157, 399);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(24, 15);
            this.lblTo.TabIndex = 4;
            this.lblTo.Text = "To";
            this.lblTo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(641, 396);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 26);
            this.btnSave.TabIndex = 7;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.ClickBtnSave);
            // 
            // btnFilter
            // 
            this.btnFilter.BackColor = System.Drawing.Color.Orange;
            this.btnFilter.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFilter.Location = new System.Drawing.Point(288, 396);
            this.btnFilter.Name = "btnFilter";
            this.btnFilter.Size = new System.Drawing.Size(75, 23);
            this.btnFilter.TabIndex = 6;
            this.btnFilter.Text = "F i l t e r";
            this.btnFilter.UseVisualStyleBackColor = false;
            this.btnFilter.Click += new System.EventHandler(this.ClickBtnFilter);
            // 
            // tbTo
            // 
            this.tbTo.Location = new System.Drawing.Point(186, 397);
            this.tbTo.Name = "tbTo";
            this.tbTo.Size = new System.Drawing.Size(83, 21);
            this.tbTo.TabIndex = 5;
            this.tbTo.Text = "dd/mm/yyyy";
            this.tbTo.Enter += new System.EventHandler(this.EnterDate);
            this.tbTo.Leave += new System.EventHandler(this.LeaveDate);
            this.tbTo.Validating += new System.ComponentModel.CancelEventHandler(this.ValidatingDate);
            // 
            // dgvAppntmnt
            // 
            this.dgvAppntmnt.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAppntmnt.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcA_Date_Str,
            this.dgvcA_Time,
            this.dgvcStaff_Nm,
            this.dgvcCust_Cd,
            this.dgvcA_With,
            this.dgvcA_Purpose,
            this.dgvcTime_Devoted,
            this.dgvcRemarks,
            this.dgvcCust_Nm});
            this.dgvAppntmnt.Location = new System.Drawing.Point(10, 12);
            this.dgvAppntmnt.Name = "dgvAppntmnt";
            this.dgvAppntmnt.Size = new System.Drawing.Size(757, 378);
            this.dgvAppntmnt.TabIndex = 1;
            this.dgvAppntmnt.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.CllVldtdDgvAppntmt);
            this.dgvAppntmnt.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.CvcDgvAppntmt);
            this.dgvAppntmnt.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DataErrDgv);
            // 
            // dgvcA_Date_Str
            // 
            this.dgvcA_Date_Str.DataPropertyName = "A_Date_Str";
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Andale Mono", 8.25F);
            dataGridViewCellStyle1.Format = "d";
            dataGridViewCellStyle1.NullValue = "dd/mm/yyyy";
            this.dgvcA_Date_Str.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvcA_Date_Str.HeaderText = "App.Date";
            this.dgvcA_Date_Str.MaxInputLength = 10;
            this.dgvcA_Date_Str.Name = "dgvcA_Date_Str";
            // 
            // dgvcA_Time
            // 
            this.dgvcA_Time.DataPropertyName = "A_Time";
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Andale Mono", 8.25F);
            dataGridViewCellStyle2.Format = "t";
            dataGridViewCellStyle2.NullValue = "hh:mm";
            this.dgvcA_Time.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvcA_Time.HeaderText = "App.Time";
            this.dgvcA_Time.MaxInputLength = 5;
            this.dgvcA_Time.Name = "dgvcA_Time";
            // 
            // dgvcStaff_Nm
            // 
            this.dgvcStaff_Nm.DataPropertyName = "Staff_Id";
            this.dgvcStaff_Nm.HeaderText = "Staff";
            this.dgvcStaff_Nm.Name = "dgvcStaff_Nm";
            this.dgvcStaff_Nm.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvcStaff_Nm.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // dgvcCust_Cd
            // 
            this.dgvcCust_Cd.DataPropertyName = "Cust_Cd";
            this.dgvcCust_Cd.HeaderText = "File #";
            this.dgvcCust_Cd.MaxInputLength = 7;
            this.dgvcCust_Cd.Name = "dgvcCust_Cd";
            // 
            // dgvcA_With
            // 
            this.dgvcA_With.DataPropertyName = "A_With";
            this.dgvcA_With.HeaderText = "App-With";
            this.dgvcA_With.Name = "dgvcA_With";
            // 
            // dgvcA_Purpose
            // 
            this.dgvcA_Purpose.DataPropertyName = "A_Purpose";
            this.dgvcA_Purpose.HeaderText = "Purpose";
            this.dgvcA_Purpose.Name = "dgvcA_Purpose";
            // 
            // dgvcTime_Devoted
            // 
            this.dgvcTime_Devoted.DataPropertyName = "Time_Devoted";
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Andale Mono", 8.25F);
            dataGridViewCellStyle3.Format = "N2";
            dataGridViewCellStyle3.NullValue = null;
            this.dgvcTime_Devoted.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvcTime_Devoted.HeaderText = "Time-Devoted";
            this.dgvcTime_Devoted.MaxInputLength = 5;
            this.dgvcTime_Devoted.Name = "dgvcTime_Devoted";
            // 
            // dgvcRemarks
            // 
            this.dgvcRemarks.DataPropertyName = "Remarks";
            this.dgvcRemarks.HeaderText = "Remarks";
            this.dgvcRemarks.Name = "dgvcRemarks";
            // 
            // dgvcCust_Nm
            // 
            this.dgvcCust_Nm.DataPropertyName = "Cust_Nm";
            this.dgvcCust_Nm.HeaderText = "File Name";
            this.dgvcCust_Nm.Name = "dgvcCust_Nm";
            this.dgvcCust_Nm.ReadOnly = true;
            this.dgvcCust_Nm.Width = 250;
            // 
            // FrmUtlAppntmt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Gray;
            this.ClientSize = new System.Drawing.Size(779, 434);
            this.Controls.Add(this.dgvAppntmnt);
            this.Controls.Add(this.btnFilter);
            this.Controls.Add(this.tbTo);
            this.Controls.Add(this.lblTo);
            this.Controls.Add(this.tbFrom);
            this.Controls.Add(this.lblFrom);
            this.Controls.Add(this.btnSave);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(787, 468);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(787, 468);
            this.Name = "FrmUtlAppntmt";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Appointments of Logged-in User";
            this.Shown += new System.EventHandler(this.ShownFrmAnxApp);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmClosing);
            ((System.ComponentModel.ISupportInitialize)(this.dgvAppntmnt)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion Windows Form Designer generated code


		/// <summary>
		/// The managers are assigned before InitializeComponent and CustomInitialize because
		/// CustomInitialize reads both mGuiMngr and mDataMngr.
		/// </summary>
		public FrmUtlAppntmt( iClientInterface pClientInterface )
		{
			this.mClientInterface = pClientInterface;
			this.mDataMngr = this.mClientInterface.DataManager;
			this.mGuiMngr = this.mClientInterface.GuiManager;
			
			InitializeComponent();
			CustomInitialize();
		}
		private void CustomInitialize()
		{
			SuspendLayout();
			{
				// With automatic columns off, only the designer columns appear, each bound to its
				// DataPropertyName.
				this.dgvAppntmnt.AutoGenerateColumns = false;
				this.mGuiMngr.SetFormProperties(this, Constants.KlrForm, null, null);
				this.mGuiMngr.SetButtonProperties(this.btnSave, Messages.Gui_ToolTip_BtnSave, false, ConstBttn.KlrSave, "btnSave", System.Windows.Forms.Cursors.Hand );
				
			}
			
			// Only the staff code "ADMIN" keeps the Staff column visible and gets the all-users
			// title; every other login has that column hidden.
			if (mDataMngr.LoginInfo.Staff.Staff_Cd.Equals( "ADMIN" ) )
			{
				 this.Text = "Appointments for All Users";
			} else
			{
				this.dgvcStaff_Nm.Visible = false;
			}
			ResumeLayout(false);

		}
		private void RetrieveData()
		{
			try
			{
				// This picker is kept in a field so that CvcDgvAppntmt can reuse it; its
				// DicClients supplies the customer details assigned to the loaded rows.
				mFrmFileNoList = new FrmFileNoList( this.mClientInterface, false );

				AppntmtInfo lApPInfo = mDataMngr.AppntmtRetrieve();

				Mst_Cly_Off.AssignCustDetails( mFrmFileNoList.DicClients, lApPInfo.AppMn );
				mAppData.AddRange(lApPInfo.AppMn);
				mblAppData = new BindingList<Misc_Appntmnt>(mAppData);
				dgvAppntmnt.DataSource = mblAppData;

				ArrayList lItems = new ArrayList();
				// The "--" entry with id -1 gives the combo a choice for rows with no staff
				// assigned.
				lItems.Add( new ListControlItem("--", -1L ));
				foreach( Mst_Staff lStaff in lApPInfo.Staffs )
				{
					lItems.Add( new ListControlItem( lStaff.Staff_Nm, lStaff.Staff_Id ));
				}
				ListControlItem.AssignListToDgvcCombo( this.dgvcStaff_Nm, lItems);
				
				// The dirty handler is attached only after DataSource and the combo items are set,
				// so value changes during binding do not mark the form as changed or enable Save.
				dgvAppntmnt.CellValueChanged +=new DataGridViewCellEventHandler( this.ControlsChangedHandler );
				ControlsChanged = false;
				btnSave.Enabled = false;
			} catch( Exception lExcp )
			{
				mClientInterface.HandleException( lExcp );
				mCloseThisForm = true;
				return;
			}
		}
		private void ShownFrmAnxApp(object sender, EventArgs e)
		{
			RetrieveData();
			if (mCloseThisForm)
			{
				Close();
			}
			// Clears any change flag raised while loading, so closing a form that was not touched
			// does not prompt.
			mControlsChanged = false;
		}

		private bool ControlsChanged
		{ get{ return mControlsChanged ;} 
			set{ mControlsChanged = value;}
		}
		private void ControlsChangedHandler(object pSender, System.EventArgs pEvent)
		{
			ControlsChanged = true;
			btnSave.Enabled = true;
		}
		
		private void ValidatingDate(object sender, CancelEventArgs e)
		{
			TextBox tbItem = (TextBox) sender;
			DateTime lDate = UtilsDate.StringToDate( tbItem.Text );
			UtilsDate.ValidatingDate( sender, e );

			// A text that cannot be parsed comes back as DateBad and is left to the shared
			// validation. A parsed date outside the range gets a message, and e.Cancel keeps focus
			// in the box.
			if (lDate != UtilsDate.DateBad)
			{
				if( ! UtilsDate.DateInFinYearRange( lDate, 1 )) // Financial Year - 1, means Current Year
				{
					String lFinYears = UtilsDate.CurrFinStartStr + " - " + UtilsDate.CurrFinEndStr;
					MessageBox.Show( "APPOINTMENT DATE is not in Range !!\n\n" + "Should be between  [ "+ lFinYears +" ]", Messages.Gen_HdgInvalidDate ,MessageBoxButtons.OK, MessageBoxIcon.Error);
					e.Cancel = true;
				}
			}
		}
		private void EnterDate(object sender, EventArgs e)
		{
			UtilsDate.EnterDate(sender, e);
		}
		private void LeaveDate(object sender, EventArgs e)
		{
			UtilsDate.LeaveDate(sender, e);
		}
		
		private void DataErrDgv(object sender, DataGridViewDataErrorEventArgs e)
		{
			// Only the time column passes default(DateTime) to the shared error handler; every
			// other column uses the overload without a fallback value.
			if (dgvAppntmnt.Columns[ e.ColumnIndex ] == dgvcA_Time)
			{
				UtilsErrors.DgvDataErrorEvent( (DataGridView)sender, e, default( DateTime ));
			} else
			{
				UtilsErrors.DgvDataErrorEvent( (DataGridView)sender, e );
			}
		}
		
		private void ClickBtnSave(object sender, System.EventArgs e)
		{
			DoSave();
		}
		/// <summary>
		/// Returns true when nothing changed or the save succeeded. It returns false only when
		/// preparing or saving threw, and FrmClosing uses that result to cancel the close.
		/// </summary>
		private bool DoSave()
		{
			bool lConfirmClosing = true;
			if (ControlsChanged)
			{
				try
				{
					AppntmtInfo lAppntmtInfo = new AppntmtInfo();
					lAppntmtInfo.AppMn = FilterBadDataBeforeSaveMn( this.mAppData );
					if( this.mDataMngr.LoginInfo.Staff.Staff_Id != 1L )
						lAppntmtInfo.SetStaffIdCtr( this.mDataMngr.LoginInfo.Staff.Staff_Id );
					mDataMngr.AppntmtSave( lAppntmtInfo );

					{
						string MsgBox = "APPOINTMENT Module for User  '"+ this.mDataMngr.LoginInfo.Staff.Staff_Nm + "'  Saved . . .";
						MessageBox.Show (MsgBox, Messages.Gen_HdgModuleSaved, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					}

					// The flag is cleared before Close so that FrmClosing does not ask to save
					// again.
					ControlsChanged = false;
					Close();
				} catch ( Exception lExcp )
				{
					lConfirmClosing = false;
					mClientInterface.HandleException( lExcp );
				}
			}
			return lConfirmClosing;
		}
		/// <summary>
		/// Bad rows are collected first and removed afterwards, because removing items from a List
		/// while enumerating it with foreach throws. For example, 3 rows where one has Cust_Id -1
		/// (no client chosen) return 2 items, and that row also disappears from the grid.
		/// </summary>
		private Misc_Appntmnt[] FilterBadDataBeforeSaveMn( List<Misc_Appntmnt> pList )
		{
			List<Misc_Appntmnt> lListBadData = new List<Misc_Appntmnt>();
			foreach (Misc_Appntmnt itm in pList)
			{
				if (( itm.Cust_Id == -1L) || ( ! UtilsDate.HasDate( itm.A_Date ) ))
				{
					lListBadData.Add( itm );
				}
			}
			foreach (Misc_Appntmnt itm in lListBadData)
			{
				pList.Remove( itm );
			}
			mblAppData.ResetBindings();
			
			return pList.ToArray(); 
		}

		/// <summary>
		/// Answering Yes runs DoSave and keeps the form open if it fails. Answering No disposes the
		/// form and lets the close go ahead with the changes lost.
		/// </summary>
		private void FrmClosing(object sender, FormClosingEventArgs e)
		{
			if (mControlsChanged)
			{
				DialogResult lDLResult;
				lDLResult = MessageBox.Show(Messages.Gui_MsgSaveChanges, Messages.Gui_HdgSaveChanges, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);

				if(lDLResult.Equals( DialogResult.Yes))
				{
					e.Cancel = ! DoSave();
				} else
				{
					Dispose(true);
				}
			}
		}

		private void ClickBtnFilter(object sender, System.EventArgs e)
		{
		}

		private void CvcDgvAppntmt(object sender, DataGridViewCellEventArgs e)
		{
			int RowIdx = e.RowIndex;
			int ColIdx = e.ColumnIndex;
			if (( RowIdx >= 0) && (ColIdx >= 0))
			{
				DataGridViewColumn lDgvColumn = dgvAppntmnt.Columns[ ColIdx ];
				// The row bound is checked because the event can fire for an index outside the
				// current rows.
				if (( lDgvColumn == this.dgvcCust_Cd) && ( RowIdx < this.dgvAppntmnt.Rows.Count))
				{
					DataGridViewRow lDgvRow = this.dgvAppntmnt.Rows[ RowIdx ];
					Misc_Appntmnt lAppntmnt = (Misc_Appntmnt)lDgvRow.DataBoundItem;
					// The picker opens with the cell's current code in upper case, or an empty
					// string when there is none. The selected client's id, code and name are
					// written to the bound item directly, so InvalidateRow repaints the row to
					// show them.
					this.mFrmFileNoList.ShowDialog( ( lAppntmnt.Cust_Cd ?? String.Empty ).ToUpper() );
					if( this.mFrmFileNoList.SelectedClient != null )
					{
						lAppntmnt.Cust_Id = this.mFrmFileNoList.SelectedClient.Cust_Id;
						lAppntmnt.Cust_Cd = this.mFrmFileNoList.SelectedClient.Cust_Cd;
						lAppntmnt.Cust_Nm = this.mFrmFileNoList.SelectedClient.Cust_Nm;
					}
					this.dgvAppntmnt.InvalidateRow( RowIdx );
				}
			}
		}
		
		private void CllVldtdDgvAppntmt(object sender, DataGridViewCellEventArgs e)
		{
			DataGridViewRow lDgvRow = dgvAppntmnt.Rows[ e.RowIndex ];
			DataGridViewColumn lDgvColumn = dgvAppntmnt.Columns[ e.ColumnIndex ];
			if ( lDgvRow.DataBoundItem != null)
			{
				Misc_Appntmnt lAppSalaryItm = (Misc_Appntmnt)lDgvRow.DataBoundItem;
				if ( lDgvColumn == this.dgvcCust_Cd )
				{
				}
			}
		}

		private void ClickBtnReport(object sender, System.EventArgs e)
		{
			MessageBox.Show("To Implement . . .");
		}
	}
}
