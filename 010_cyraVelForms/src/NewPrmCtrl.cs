/*
 * A two-grid parameter editor: the upper grid is bound to a Parameter array, and the lower grid
 * shows the items of the selected parameter. Bind copies every item into lstData. Entering a
 * parameter row copies that parameter's items into mblLstCurrData and mCurrDataFinal and builds
 * the columns. Validating raises ValidateData, keeps the CurrFinal it returns, and
 * OverwriteOldDataWithNew swaps that parameter's items in lstData for mCurrDataFinal. The row and
 * validation handlers read mblLstCurrData, mCurrDataFinal, mNpcCols and mCurrentClient, which Bind
 * sets and Unbind nulls, so Bind has to come first.
 */
#region using

using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

using cyraVel.Common;
using cyraVel.Library;

using log4net;

#endregion

namespace cyraVel.Forms
{
	/// <summary>
	/// This control is the main control used in the parameter tabs of this system.
	/// The upper grid lists the parameters with their amounts; the lower grid shows
	/// the detail items of the selected parameter.
	/// 
	/// Bind is called with the client, the typed data items and the parameters.
	/// Data/CurrData return typed lists of all data and of the data shown for
	/// the current parameter.
	/// ClearParamAmounts clears all amounts shown and the data managed by the control.
	/// 
	/// Property grid type of params are handled by filling the data grid with
	/// exactly one item of the bound type.
	/// </summary>
	internal class NewPrmCtrl : UserControl
	{
		/// <summary>
		/// PostInitialisation changes grids and a label that InitializeComponent creates, so it has
		/// to run second.
		/// </summary>
		public NewPrmCtrl()
		{
			InitializeComponent();
			PostInitialisation();
		}

		#region designer

		private IContainer components;
		private SplitContainer split;
		private Label lblParamDesc;
		private DataGridView dgvData;
		private DataGridView dgvParam;
		private DataGridViewTextBoxColumn dgvcParamSection;
		private DataGridViewTextBoxColumn dgvcParamDesc;
		private DataGridViewTextBoxColumn dgvcParamAmt;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Lays out a horizontal split with the parameter grid on top and the description label and
		/// data grid below, and wires the handlers. The amount column starts editable;
		/// CustomiseForParam and the not-applicable branch of dgvParam_RowEnter switch its ReadOnly
		/// for each parameter.
		/// </summary>
		private void InitializeComponent()
		{
			DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
			this.split = new SplitContainer();
			this.dgvParam = new DataGridView();
			this.dgvcParamSection = new DataGridViewTextBoxColumn();
			this.dgvcParamDesc = new DataGridViewTextBoxColumn();
			this.dgvcParamAmt = new DataGridViewTextBoxColumn();
			this.dgvData = new DataGridView();
			this.lblParamDesc = new Label();
			this.split.Panel1.SuspendLayout();
			this.split.Panel2.SuspendLayout();
			this.split.SuspendLayout();
			((ISupportInitialize)(this.dgvParam)).BeginInit();
			((ISupportInitialize)(this.dgvData)).BeginInit();
			this.SuspendLayout();
			// 
			// split
			// 
			this.split.Dock = DockStyle.Fill;
			this.split.Location = new Point(0, 0);
			this.split.Name = "split";
			this.split.Orientation = Orientation.Horizontal;
			// 
			// split.Panel1
			// 
			this.split.Panel1.AutoScroll = true;
			this.split.Panel1.Controls.Add(this.dgvParam);
			// 
			// split.Panel2
			// 
			this.split.Panel2.AutoScroll = true;
			this.split.Panel2.BackColor = Color.SkyBlue;
			this.split.Panel2.Controls.Add(this.dgvData);
			this.split.Panel2.Controls.Add(this.lblParamDesc);
			this.split.Size = new Size(505, 316);
			this.split.SplitterDistance = 116;
			this.split.TabIndex = 0;
			this.split.TabStop = false;
			// 
			// dgvParam
			// 
			this.dgvParam.AllowUserToAddRows = false;
			this.dgvParam.AllowUserToDeleteRows = false;
			this.dgvParam.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle1.BackColor = SystemColors.Control;
			dataGridViewCellStyle1.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
			this.dgvParam.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.dgvParam.ColumnHeadersVisible = false;
			this.dgvParam.Columns.AddRange(new DataGridViewColumn[] {
				this.dgvcParamSection,
				this.dgvcParamDesc,
				this.dgvcParamAmt});
			this.dgvParam.Location = new Point(3, 2);
			this.dgvParam.MinimumSize = new Size(200, 50);
			this.dgvParam.MultiSelect = false;
			this.dgvParam.Name = "dgvParam";
			this.dgvParam.RowHeadersVisible = false;
			this.dgvParam.RowTemplate.DefaultCellStyle.Font = new Font("Andale Mono", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.dgvParam.RowTemplate.Height = 18;
			this.dgvParam.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			this.dgvParam.Size = new Size(499, 110);
			this.dgvParam.StandardTab = true;
			this.dgvParam.TabIndex = 1;
			this.dgvParam.RowValidating += new DataGridViewCellCancelEventHandler(this.dgvParam_RowVlg);
			this.dgvParam.RowEnter += new DataGridViewCellEventHandler(this.dgvParam_RowEnter);
			this.dgvParam.DataError += new DataGridViewDataErrorEventHandler(this.dgv_DataError);
			// 
			// dgvcParamSection
			// 
			this.dgvcParamSection.DataPropertyName = "P_Sections";
			dataGridViewCellStyle2.Font = new Font("Andale Mono", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.dgvcParamSection.DefaultCellStyle = dataGridViewCellStyle2;
			this.dgvcParamSection.HeaderText = "Section";
			this.dgvcParamSection.Name = "dgvcParamSection";
			this.dgvcParamSection.ReadOnly = true;
			this.dgvcParamSection.Width = 70;
			// 
			// dgvcParamDesc
			// 
			this.dgvcParamDesc.DataPropertyName = "P_Items";
			dataGridViewCellStyle3.Font = new Font("Andale Mono", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.dgvcParamDesc.DefaultCellStyle = dataGridViewCellStyle3;
			this.dgvcParamDesc.HeaderText = "P a r t i c u l a r s";
			this.dgvcParamDesc.MaxInputLength = 50;
			this.dgvcParamDesc.Name = "dgvcParamDesc";
			this.dgvcParamDesc.ReadOnly = true;
			this.dgvcParamDesc.Width = 300;
			// 
			// dgvcParamAmt
			// 
			this.dgvcParamAmt.DataPropertyName = "P_Amount";
			dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle4.Font = new Font("Andale Mono", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle4.Format = "N0";
			this.dgvcParamAmt.DefaultCellStyle = dataGridViewCellStyle4;
			this.dgvcParamAmt.HeaderText = "A m o u n t";
			this.dgvcParamAmt.MaxInputLength = 15;
			this.dgvcParamAmt.Name = "dgvcParamAmt";
			// 
			// dgvData
			// 
			this.dgvData.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle5.BackColor = SystemColors.Control;
			dataGridViewCellStyle5.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle5.ForeColor = SystemColors.WindowText;
			dataGridViewCellStyle5.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle5.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle5.WrapMode = DataGridViewTriState.True;
			this.dgvData.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
			this.dgvData.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle6.BackColor = SystemColors.Window;
			dataGridViewCellStyle6.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle6.ForeColor = SystemColors.ControlText;
			dataGridViewCellStyle6.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle6.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle6.WrapMode = DataGridViewTriState.False;
			this.dgvData.DefaultCellStyle = dataGridViewCellStyle6;
			this.dgvData.Location = new Point(3, 26);
			this.dgvData.Name = "dgvData";
			dataGridViewCellStyle7.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.dgvData.RowsDefaultCellStyle = dataGridViewCellStyle7;
			this.dgvData.RowTemplate.Height = 18;
			this.dgvData.Size = new Size(499, 167);
			this.dgvData.TabIndex = 3;
			this.dgvData.CellValueChanged += new DataGridViewCellEventHandler(this.dgvData_CVC);
			this.dgvData.DataError += new DataGridViewDataErrorEventHandler(this.dgv_DataError);
			this.dgvData.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(this.dgvData_ECS);
			this.dgvData.Validating += new CancelEventHandler(this.dgvData_Vlg);
			// 
			// lblParamDesc
			// 
			this.lblParamDesc.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.lblParamDesc.AutoEllipsis = true;
			this.lblParamDesc.Font = new Font("Verdana", 8F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.lblParamDesc.Location = new Point(3, 6);
			this.lblParamDesc.MinimumSize = new Size(50, 17);
			this.lblParamDesc.Name = "lblParamDesc";
			this.lblParamDesc.RightToLeft = RightToLeft.No;
			this.lblParamDesc.Size = new Size(499, 17);
			this.lblParamDesc.TabIndex = 0;
			this.lblParamDesc.Text = "lbl";
			this.lblParamDesc.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// NewPrmCtrl
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Controls.Add(this.split);
			this.MinimumSize = new Size(300, 200);
			this.Name = "NewPrmCtrl";
			this.Size = new Size(505, 316);
			this.Validating += new CancelEventHandler(this.NewPrmCtrl_Vlg);
			this.split.Panel1.ResumeLayout(false);
			this.split.Panel2.ResumeLayout(false);
			this.split.ResumeLayout(false);
			((ISupportInitialize)(this.dgvParam)).EndInit();
			((ISupportInitialize)(this.dgvData)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion

		/// <summary>
		/// Every bound item. Indexing by a parameter's P_Fix_Cd gives the set that
		/// BindDataWithColumns shows and OverwriteOldDataWithNew replaces.
		/// </summary>
		LstPrmObjs lstData = new LstPrmObjs();

		/// <summary>
		/// Autocomplete entries for the partic column: dgvData_CVC adds to them and dgvData_ECS
		/// offers them.
		/// </summary>
		List<string> mParticItems = new List<string>();
		/// <summary>
		/// Passed unchanged to Utils_Gui.AddAutoCompleteItem through ParticConfig.
		/// </summary>
		int mParticConfig = 1;
		/// <summary>
		/// Turning off AutoGenerateColumns keeps both grids to the designer columns and the columns
		/// built from NpcCols.
		/// </summary>
		private void PostInitialisation()
		{
			this.dgvParam.AutoGenerateColumns = false;
			this.lblParamDesc.Text = String.Empty;

			this.dgvData.AutoGenerateColumns = false;

			SetupNpcChanged();
		}

		/// <summary>
		/// Also decides whether CustomiseForParam puts "P_Sections : " before the item text in the
		/// label.
		/// </summary>
		public bool SectionsColumnVisible
		{
			get
			{
				return this.dgvcParamSection.Visible ;
			}
			set
			{
				this.dgvcParamSection.Visible = value ;
			}
		}

		[Browsable(true)]
		public SplitContainer Splitter
		{
			get
			{
				return this.split;
			}
		}

		public DataGridViewColumn ParamDescCol
		{
			get
			{
				return this.dgvcParamDesc;
			}
		}
		public DataGridView DgvParam
		{
			get
			{
				return this.dgvParam ;
			}
		}
		public DataGridView DgvData
		{
			get
			{
				return this.dgvData ;
			}
		}
		/// <summary>
		/// The client is stored first because dgvParam_RowEnter checks mCurrentClient.Status.
		/// Amounts are set from a List copy of the data. The parameters are bound last, so row
		/// events from that binding find lstData and the empty current lists ready.
		/// </summary>
		public void Bind<T>(iClientInterface pClient, IEnumerable<T> pData, Parameter[] pParams) where T : iParameterObject
		{
			mClient = pClient;
			mCurrentClient = mClient.CurrentClient;
			Parameter.SetAmounts(pParams, new List<T>(pData));
			Bind(pData);
			Bind(pParams);
		}

		/// <summary>
		/// Setting null first makes the grid rebind even when the same array instance is passed
		/// again.
		/// </summary>
		private void Bind(Parameter[] pParams)
		{
			this.dgvParam.DataSource = null;
			this.dgvParam.DataSource = pParams;
		}

		/// <summary>
		/// Taken from the client once per Bind, so a later change of CurrentClient is not seen
		/// until the next Bind.
		/// </summary>
		Mst_Cly_Off mCurrentClient;
		iClientInterface mClient;
	
		/// <summary>
		/// The items committed for the current parameter; ValidateData's CurrFinal replaces it, and
		/// OverwriteOldDataWithNew writes it back into lstData.
		/// </summary>
		IList mCurrDataFinal;
		/// <summary>
		/// The typed BindingList&lt;T&gt; shown in dgvData; it holds the working copy of the
		/// current parameter's items.
		/// </summary>
		IBindingList mblLstCurrData;
		Type mBindType;
		NpcCols mNpcCols;
		DataGridViewColumn mParticColumn;


		/// <summary>
		/// Resets lstData, creates empty typed working lists for T, builds the column factory for T
		/// and adds each item. Nothing is shown in dgvData until a parameter row is entered.
		/// </summary>
		private void Bind<T>(IEnumerable<T> pData) where T : iParameterObject 
		{
            
            lstData.Clear();

			this.mBindType = typeof(T);

			BindingList<T> lTempBindingList = new BindingList<T>();
		
			this.mblLstCurrData = lTempBindingList ;

			mCurrDataFinal = new List<T>();
			

			mNpcCols = new NpcCols(typeof(T));

			foreach (T t in pData)
			{
				iParameterObject c = (iParameterObject)t;
                lstData.Add(c);

			}

		}

		void lTempBindingList_ListChanged(object sender, ListChangedEventArgs e)
		{
			sLogger.Debug("list changed: ListChangedType[" + e.ListChangedType + "] NewIndex[" + e.NewIndex + "] OldIndex[" + e.OldIndex + "] PropDesc[" + e.PropertyDescriptor + "]");

			sLogger.Debug("list changed stack trace: " + new StackTrace().ToString()) ;

		}
		

		/// <summary>
		/// Each item is cast to T, so an item of another type throws InvalidCastException. The list
		/// returned is new; adding to or removing from it leaves lstData unchanged.
		/// </summary>
		public List<T> Data<T>() 
		{
			List<T> lTypedList = new List<T>();

			foreach (iParameterObject c in lstData)
			{
					T t = (T)c;
					lTypedList.Add(t);
			}

			return lTypedList;
		}
		/// <summary>
		/// A snapshot of the working list. Calling it after Unbind fails because mblLstCurrData is
		/// null.
		/// </summary>
		public List<T> CurrData<T>()
		{
			List<T> lTypedList = new List<T>();

			foreach(T t in mblLstCurrData)
			{
				lTypedList.Add(t);
			}

			return lTypedList;
		}
		public IList CurrData()
		{
			return new ArrayList(mblLstCurrData);
		}

		public void Unbind()
		{
			this.dgvParam.DataSource = null;
			this.dgvData.DataSource = null;
			lstData.Clear();
			this.mNpcCols = null;
			this.mCurrDataFinal = null;
			this.mblLstCurrData = null;
			this.mBindType = null;
		}

		/// <summary>
		/// Null when there is no current row or the row has no bound item.
		/// </summary>
		public Parameter CurrentParam
		{
			get
			{
				Parameter lParam = null;
				if(this.dgvParam.CurrentRow != null && this.dgvParam.CurrentRow.DataBoundItem != null)
				{
					lParam = (Parameter)this.dgvParam.CurrentRow.DataBoundItem;
				}
				return lParam;
			}
		}


		
		private static ILog sLogger = LogManager.GetLogger(typeof(NewPrmCtrl));


		/// <summary>
		/// Reloads only when the entered row's Parameter differs from CurrentParam, so entering the
		/// same parameter again keeps the pending working list.
		/// </summary>
		private void dgvParam_RowEnter(object sender, DataGridViewCellEventArgs e)
		{
			sLogger.Debug("dgv param row enter: " + mblLstCurrData.Count);

			if (Utils_Gui.IsValidDgvRowIndex(this.dgvParam, e.RowIndex))
			{
				Parameter p = (Parameter)this.dgvParam.Rows[e.RowIndex].DataBoundItem;

				Parameter c = this.CurrentParam;
				if (c != p)
				{


					// The grid is detached before the lists are cleared and refilled.
					this.dgvData.DataSource = null;
					sLogger.Debug("cleared mblLstCurrData");
					this.mblLstCurrData.Clear();
					this.mCurrDataFinal.Clear();
					mParticColumn = null;
					// When the parameter does not apply to the client's status, the lists stay
					// empty, the grid is hidden and the amount becomes read-only.
					if (p.IsApplicableToStatus(mCurrentClient.Status))
					{
						BindDataWithColumns(p);
						CustomiseForParam(p);
	
					}
					else
					{
						this.lblParamDesc.Text = "Selected  Item  is Not Applicable to Status : '" + this.mCurrentClient.StatusText + "'";
						this.DgvData.Visible = false;
						this.dgvcParamAmt.ReadOnly = true;
					}

				}
			}
			sLogger.Debug("dgv param row enter: " + mblLstCurrData.Count);

		}

		/// <summary>
		/// The data grid is hidden unless the parameter is a data grid or a property grid. Adding
		/// and deleting rows is allowed only for a data grid, so a parameter that is only a
		/// property grid keeps exactly one row.
		/// </summary>
		private void CustomiseForParam(Parameter lNewParam)
		{
			this.dgvData.Visible = false;
			this.lblParamDesc.Text = string.Empty;

			this.dgvcParamAmt.ReadOnly = lNewParam.AmountIsReadonly;

			if ((lNewParam.IsDataGrid || lNewParam.IsPropertyGrid))
			{
				this.dgvData.Visible = true;
				this.lblParamDesc.Text = (this.SectionsColumnVisible ? lNewParam.P_Sections + " : " : String.Empty) + lNewParam.P_Items;
				bool lValue = lNewParam.IsDataGrid;
				this.dgvData.AllowUserToAddRows = lValue;
				this.dgvData.AllowUserToDeleteRows = lValue;

				if (lNewParam.IsPropertyGrid)
				{
					SetupPropertyGrid(lNewParam);
					return;
				}
			}
		
		}

		/// <summary>
		/// Adds one column per sub-parameter after the columns BindDataWithColumns set, and the
		/// last sub-parameter flagged ParticColumn becomes the autocomplete column. With a count of
		/// 0 or 3, the list is cleared and BindingList&lt;T&gt;.AddNew creates one item; a count of
		/// 1 is kept. The new item goes only into mblLstCurrData, and mCurrDataFinal gets it only
		/// through ValidateData's CurrFinal.
		/// </summary>
		private void SetupPropertyGrid(Parameter pNewParam)
		{
			Parameter[] lSubParams = pNewParam.SubParams;
			foreach (Parameter lSubParam in lSubParams)
			{
				SubParamDetails lSPD = lSubParam.GetSubParamDetails(mBindType);
				DataGridViewColumn lCol = lSPD.GetDgvc();
				lCol.HeaderText = lSubParam.P_Items;
				this.dgvData.Columns.Add(lCol);

				if(lSubParam.ParticColumn && lCol is DataGridViewTextBoxColumn)
				{
					this.mParticColumn = lCol ;
				}
				if(lSubParam.DgvcWidth > 0)
				{
					lCol.Width = lSubParam.DgvcWidth;
				}

			}

			sLogger.Debug("filling mblLstCurrData with exactly one item");
			if(this.mblLstCurrData.Count != 1)
			{
				this.mblLstCurrData.Clear();
				this.mblLstCurrData.AddNew();
			}
		}

		/// <summary>
		/// Both lists receive the same objects, so property edits show in both. The column set is
		/// rebuilt from DataGridConfig, and GetColumns may set mParticColumn through ref.
		/// </summary>
		private void BindDataWithColumns(Parameter pNewParam)
		{
            sLogger.Debug("populating mblLstCurrData with data");

            foreach (object lTempData in lstData[pNewParam.P_Fix_Cd])
			{
				this.mblLstCurrData.Add(lTempData);
                this.mCurrDataFinal.Add(lTempData);				
			}

			this.dgvData.Columns.Clear();
			mParticColumn = null ;
			this.dgvData.Columns.AddRange((DataGridViewColumn[])this.mNpcCols.GetColumns(pNewParam.DataGridConfig,ref mParticColumn).ToArray());
			this.dgvData.DataSource = this.mblLstCurrData;
		}

		/// <summary>
		/// Example: if the indexer returns A and B for the current parameter and mCurrDataFinal
		/// holds A and C, then A and B are removed and A and C are added.
		/// </summary>
		private void OverwriteOldDataWithNew()
		{
			if(this.lstData != null && this.CurrentParam != null)
			{
				foreach (iParameterObject c in lstData[this.CurrentParam.P_Fix_Cd])
				{
					lstData.Remove(c);
				}


				if (mCurrDataFinal != null)
				{
					foreach (iParameterObject c in this.mCurrDataFinal)
					{
						lstData.Add(c);
					}
				}
			}
		}

		/// <summary>
		/// Runs when leaving a parameter row. With a ValidateData handler and an editable amount,
		/// the working list is brought to one item that carries the grid's amount, and handlers see
		/// it through CurrData. Unlike dgvData_Vlg, a cancel here only shows the message and keeps
		/// the old mCurrDataFinal, because e.Cancel is not set. The write-back below runs in every
		/// case.
		/// </summary>
		private void dgvParam_RowVlg(object sender, DataGridViewCellCancelEventArgs e)
		{
			sLogger.Debug("dgv param row vlg: " + mblLstCurrData.Count);
			if ((this.ValidateData != null) && ( ! this.CurrentParam.AmountIsReadonly) )
			{
				this.dgvData.DataSource = null;

				sLogger.Debug("filling mblLstCurrData with exactly one item");
				if (this.mblLstCurrData.Count != 1)
				{
					this.mblLstCurrData.Clear();
					this.mblLstCurrData.AddNew();
				}

				iParameterObject c = (iParameterObject)this.mblLstCurrData[0];
				c.P_Amount = this.CurrentParam.P_Amount;

				NewPrmCtrlEventArgs lPrmEvtArgs = new NewPrmCtrlEventArgs(this);
				this.ValidateData(lPrmEvtArgs);

				if (!lPrmEvtArgs.Cancel)
				{
					mCurrDataFinal = lPrmEvtArgs.CurrFinal;
				}
				else if (lPrmEvtArgs.CancelMessage.HasContent())
				{
					MessageBox.Show(lPrmEvtArgs.CancelMessage);
				}
				this.dgvData.DataSource = this.mblLstCurrData;
			}
					
			OverwriteOldDataWithNew();
			sLogger.Debug("dgv param row vlg: " + mblLstCurrData.Count);


		}

		private void dgvData_Leave(object sender, EventArgs e)
		{
			this.dgvData.EndEdit();
			this.dgvData.RefreshEdit();
		}

		/// <summary>
		/// Items captured at the last DataError that are missing from the working list are added
		/// back before validating. e.Cancel follows the handler's Cancel, and a successful result
		/// replaces mCurrDataFinal.
		/// </summary>
		private void dgvData_Vlg(object sender, CancelEventArgs e)
		{
			sLogger.Debug("dgv data vlg: " + (mblLstCurrData == null ? 0 : mblLstCurrData.Count));

			if (this.ValidateData != null && this.mblLstCurrData != null)
			{
				this.dgvData.DataSource = null;
				sLogger.Debug("this is where the error is raised from");
				if (mDataErrorCatchList != null)
				{
					foreach (object lOneDataItem in this.mDataErrorCatchList)
					{
						if (!this.mblLstCurrData.Contains(lOneDataItem))
						{
							this.mblLstCurrData.Add(lOneDataItem);
						}
					}
					this.mDataErrorCatchList = null;
				}

				if (CurrentParam.IsPropertyGrid && !CurrentParam.AmountIsReadonly)
				{
					iParameterObject c = (iParameterObject)this.mblLstCurrData[0];
					c.P_Amount = this.CurrentParam.P_Amount;
				}


				NewPrmCtrlEventArgs lPrmEvtArgs = new NewPrmCtrlEventArgs(this);
				this.ValidateData(lPrmEvtArgs);

				e.Cancel = lPrmEvtArgs.Cancel;

				if (!lPrmEvtArgs.Cancel)
				{
					mCurrDataFinal = lPrmEvtArgs.CurrFinal;
				}
				else if (lPrmEvtArgs.CancelMessage.HasContent())
				{
					MessageBox.Show(lPrmEvtArgs.CancelMessage);
				}

				// Makes the amount cell of the current parameter row current, and RefreshEdit
				// redisplays its value.
				this.dgvParam.CurrentCell = this.dgvParam[this.dgvcParamAmt.Index ,this.dgvParam.CurrentRow.Index ];
				
				this.dgvParam.RefreshEdit();
				this.dgvData.DataSource = this.mblLstCurrData;

			}
		
			sLogger.Debug("dgv data vlg: " + (mblLstCurrData == null ? 0 : mblLstCurrData.Count));

		}

		/// <summary>
		/// Handlers receive NewPrmCtrlEventArgs built from this control and report Cancel,
		/// CancelMessage and CurrFinal.
		/// </summary>
		public event NewPrmCtrlEventHandler ValidateData;
		public event EventHandler NpcChanged;

		/// <summary>
		/// NpcChanged fires for value changes in either grid and for rows the user adds or deletes
		/// in dgvData.
		/// </summary>
		private void SetupNpcChanged()
		{
			this.DgvParam.CellValueChanged +=new DataGridViewCellEventHandler(NpcChangedHandler);
			this.dgvData.CellValueChanged +=new DataGridViewCellEventHandler(NpcChangedHandler);
			this.dgvData.UserAddedRow +=new DataGridViewRowEventHandler(NpcChangedHandler);
			this.dgvData.UserDeletingRow +=new DataGridViewRowCancelEventHandler(NpcChangedHandler);
		}

		/// <summary>
		/// The sender is replaced by this control, and the original event args are passed on.
		/// </summary>
		public void NpcChangedHandler(object sender, EventArgs e)
		{	
			if (NpcChanged != null)
			{
				NpcChanged(this, e);
			}
		}

		/// <summary>
		/// When the whole control validates, the current parameter's final items are written back
		/// so that Data&lt;T&gt; reflects them.
		/// </summary>
		private void NewPrmCtrl_Vlg(object sender, CancelEventArgs e)
		{
			sLogger.Debug("prm ctrl vlg: " + (mblLstCurrData == null ? 0 : mblLstCurrData.Count));
			OverwriteOldDataWithNew();
			sLogger.Debug("prm ctrl vlg: " + (mblLstCurrData == null ? 0 : mblLstCurrData.Count));

		}
		/// <summary>
		/// A snapshot of the working list taken on a dgvData data error; dgvData_Vlg uses it once
		/// and then clears it.
		/// </summary>
		ArrayList mDataErrorCatchList;

		private void dgv_DataError(object sender, DataGridViewDataErrorEventArgs e)
		{

			if (sender == this.dgvData)
			{
				mDataErrorCatchList = new ArrayList(this.mblLstCurrData);
			}

			sLogger.Debug("dgv data error: " + mblLstCurrData.Count);

			UtilsErrors.DgvDataErrorEvent((DataGridView)sender, e);

			sLogger.Debug("dgv data error: " + mblLstCurrData.Count);

		}


		/// <summary>
		/// Both grids are detached while the lists are emptied and every amount is set to 0. This
		/// needs a prior Bind, because mblLstCurrData and mCurrDataFinal must not be null.
		/// </summary>
		internal void ClearParamAmounts(Parameter[] pParams)
		{
			this.dgvParam.DataSource = null;
			this.dgvData.DataSource = null;

			sLogger.Debug("clearing mblLstCurrData from clear param amounts");
			mblLstCurrData.Clear();
			mCurrDataFinal.Clear();
			lstData.Clear();


			foreach (Parameter lParam in pParams)
			{
				lParam.P_Amount = 0;
			}

			this.dgvData.DataSource = this.mblLstCurrData;
			this.dgvParam.DataSource = pParams;

		}

		/// <summary>
		/// Loads mParticItems into the editing control's autocomplete, passing mParticColumn as the
		/// target column.
		/// </summary>
		private void dgvData_ECS(object sender, DataGridViewEditingControlShowingEventArgs e)
		{
			Utils_Gui.WARNLOGGER
.Debug("partic column: " + this.mParticColumn);
			Utils_Gui.WARNLOGGER.Debug("partic  count: " +mParticItems.Count) ;
			
			Utils_Gui.SetAutoCompleteItemsInTextBox( this.mParticColumn, e, this.mParticItems.ToArray(), true);
		}

		[Browsable(false)]
		public List<string> ParticItems
		{
			get
			{
				return this.mParticItems;
			}
		}

		[Browsable(false)]
		public int ParticConfig
		{
			get
			{
				return mParticConfig;
			}
			set
			{
				mParticConfig = value;
			}
		}

		/// <summary>
		/// When the current parameter is flagged ParticColumn, the edited cell's value is passed to
		/// Utils_Gui.AddAutoCompleteItem for the autocomplete list.
		/// </summary>
		private void dgvData_CVC(object sender, DataGridViewCellEventArgs e)
		{
			if (this.CurrentParam.ParticColumn)
			{
				Utils_Gui.AddAutoCompleteItem(mClient.DataManager, this.dgvData, e, this.mParticColumn, this.mParticItems, this.ParticConfig);
			}
		}
		
	}
}
