/*
 * Edits one year's speculation income for the current client: a grid of income entries, a grid of
 * common expenses and a notes text box. The constructor stores the year and the client's managers.
 * On Shown, RetrieveData loads a SpecInfo into two plain lists. Each list is wrapped in a
 * BindingList and bound to its grid. Any edit sets ControlsChanged, which enables Save. DoSave
 * strips empty rows out of those same lists and sends a fresh SpecInfo to the data manager. CSV
 * import numbers its valid rows from the shared row counter and appends them to the entry list.
 */
#region Using Directives

using cyraVel.Common;
using cyraVel.Library;

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using abstraction.tattva.winforms;
using abstraction.tattva.csv;
using System.IO;

#endregion Using Directives

namespace cyraVel.Forms
{
	public class FrmAnxBpSpecI : Form
	{
		#region Instance Variables

		/// <summary>
		/// Year key, replaced by the constructor argument. It is passed to SiRetrieve, to the saved
		/// SpecInfo, to the date-range checks and to both report calls.
		/// </summary>
		int mYear_CN = 1;

		/// <summary>
		/// Set only when RetrieveData fails; ShownFrmAnxSi then closes the form.
		/// </summary>
		bool mCloseThisForm;
		bool mControlsChanged;
		/// <summary>
		/// Last serial number given out. It starts at the number of loaded entries and goes up by
		/// one for each row added from the grid or from CSV. With 3 loaded rows, a new grid row
		/// gets 4 and two imported rows get 5 and 6. Deleting or clearing rows does not lower it.
		/// </summary>
		int mDgvMainRowCount;

		iClientInterface mClientInterface;
		iClientGuiManager mGuiMngr;
		iClientDataManager mDataMngr;

		/// <summary>
		/// The BindingList wraps this same list. Removals made by FilterBadDataBeforeSaveMn
		/// therefore also change what the grid shows, which is why bindings are reset after saving.
		/// </summary>
		List<Anx_Cg_Mn> mSiMain = new List<Anx_Cg_Mn>();
		List<Anx_Cg_Othr> mSiCmnExps = new List<Anx_Cg_Othr>();
		BindingList<Anx_Cg_Mn> mblSiMain;
		BindingList<Anx_Cg_Othr> mblSiCmnExps;

		Anx_Notes mAnxNotes;
		BindingForm mFormAnxNotes = new BindingForm(typeof(Anx_Notes));

		/// <summary>
		/// Names offered as autocomplete in the Asset Name column. Seeded from the master partic
		/// notes and passed to AddAutoCompleteItem after each cell change.
		/// </summary>
		List<string> mParticList = new List<string>();

		#endregion Instance Variables

		#region Constructor

		public FrmAnxBpSpecI(iClientInterface pClientInterface, int pYear_CN)
		{
			mYear_CN = pYear_CN;

			mClientInterface = pClientInterface;
			mDataMngr = mClientInterface.DataManager;
			mGuiMngr = mClientInterface.GuiManager;

			InitializeComponent();
			CustomInitialize();
		}

		#endregion Constructor

		#region Initializing Form

		/// <summary>
		/// Must run after InitializeComponent because it styles controls created there. With
		/// AutoGenerateColumns off, the grids show only the designer columns, bound through their
		/// DataPropertyName.
		/// </summary>
		void CustomInitialize()
		{
			SuspendLayout();

			dgvCgMain.AutoGenerateColumns = false;
			dgvComnExp.AutoGenerateColumns = false;

			mGuiMngr.SetFormProperties(this, Constants.KlrForm, null, null);
			mGuiMngr.SetButtonProperties(btnSave, Messages.Gui_ToolTip_BtnSave, false, ConstBttn.KlrSave, "btnSave", Cursors.Hand);
			mGuiMngr.SetButtonProperties(btnClear, Messages.Gui_ToolTip_BtnClear, false, ConstBttn.KlrClear, "btnClear", Cursors.Hand);
			mGuiMngr.SetButtonProperties(btnAnnexList, Messages.Gui_ToolTip_BtnPickAnxNotes, false, ConstBttn.KlrAnxNList, "btnAxNotes", Cursors.Hand);
			mGuiMngr.SetButtonProperties(btnReport, Messages.Gui_ToolTip_BtnReport, false, ConstBttn.KlrReport, "btnReport", Cursors.Hand);
			mGuiMngr.SetButtonProperties(btnFaImport, Messages.FrmAnxCg_TTipLoadFa, false, ConstBttn.KlrLoadFa, "btnLoad", Cursors.Hand);

			mGuiMngr.SetButtonProperties(btnImportCsv, Messages.FrmAnxCg_TTipErrImportXcelFile, false, ConstBttn.KlrLoad, "btnLoad", Cursors.Hand);
			mGuiMngr.SetButtonProperties(btnTracer, Messages.FrmAnxCg_TTipErrImportXcelFile, false, ConstBttn.KlrFind, "btnFind", Cursors.Hand);

			mGuiMngr.SetTabPgKlr(new TabPage[] { tpCgMain, tpComnExp, tpAnxNote }, Constants.KlrScrn_DE, string.Empty);

			mFormAnxNotes.AddControlsChangedEvent(this, ControlsChangedHandler);
			// Gives the Sec.Tran. combo column its Yes/No items, so stored Stt_Pd_Yn values can be
			// displayed; imported rows are set to 1.
			ListControlItem.AssignListToDgvcCombo(dgvcStt_Pd_Yn, UtilsMain.YesNoList(false));

			ResumeLayout(false);
		}

		/// <summary>
		/// Items are added to the plain lists before they are wrapped and before ListChanged is
		/// hooked, so loaded rows keep their stored serials and only later additions are numbered.
		/// Any exception is reported and sets mCloseThisForm instead of propagating.
		/// </summary>
		void RetrieveData()
		{
			try
			{
				SpecInfo lSiInfo = mDataMngr.SiRetrieve(mYear_CN);

				mParticList.AddRange(Mst_Partic.GetStringArray(lSiInfo.MasterParticNotes));

				// MainInfo
				mSiMain.AddRange(lSiInfo.MainItems);
				mDgvMainRowCount = lSiInfo.MainItems.Length;
				mblSiMain = new BindingList<Anx_Cg_Mn>(mSiMain);
				mblSiMain.ListChanged += mSiMainBindList_ListChanged;
				dgvCgMain.DataSource = mblSiMain;

				// OtherInfo
				mSiCmnExps.AddRange(lSiInfo.CommonExp);
				mblSiCmnExps = new BindingList<Anx_Cg_Othr>(mSiCmnExps);
				dgvComnExp.DataSource = mblSiCmnExps;

				// Attach Events
				dgvCgMain.CellValueChanged += new DataGridViewCellEventHandler(ControlsChangedHandler);
				dgvComnExp.CellValueChanged += new DataGridViewCellEventHandler(ControlsChangedHandler);

				// AnnexNotes
				mAnxNotes = lSiInfo.AnxNotes;
				// A null notes object is replaced with an empty one so that Bind and DoSave always
				// have an instance to work on.
				if (mAnxNotes == null)
				{
					mAnxNotes = new Anx_Notes();
				}
				mFormAnxNotes.Bind(this, mAnxNotes);

				// Binding can raise change events through the handlers attached above. Clearing
				// the flag here and disabling Save by hand starts the form unchanged, because the
				// setter never disables the button.
				ControlsChanged = false;
				btnSave.Enabled = false;
			}
			catch (Exception e)
			{
				mClientInterface.HandleException(e);
				mCloseThisForm = true;
			}
		}

		#endregion Initializing Form

		#region Event Handlers

		/// <summary>
		/// Loading runs here rather than in the constructor, so a failed load can close a form that
		/// is already shown.
		/// </summary>
		void ShownFrmAnxSi(object sender, EventArgs e)
		{
			Utils_Gui.CycleThroughTabPages(tabControl);

			RetrieveData();

			if (mCloseThisForm)
			{
				Close();
			}
			ControlsChanged = false;
		}

		void ClickBtnAnnexList(object sender, EventArgs e)
		{
			// Toggles the list and its caption together so both stay in step; entering the text
			// box hides both.
			lbxAnnexList.Visible = !lbxAnnexList.Visible;
			lblAnnexList.Visible = !lblAnnexList.Visible;
		}

		void EnterTbAnnexNotes(object sender, EventArgs e)
		{
			lbxAnnexList.Visible = false;
			lblAnnexList.Visible = false;
		}

		void DblClickLbxAnnexList(object sender, EventArgs e)
		{
			tbAnx_Note.Text = Utils_Gui.AddAnexNotes(tbAnx_Note, lbxAnnexList);
		}

		#endregion Event Handlers

		#region Control Changed

		/// <summary>
		/// Setting true enables Save, but setting false leaves the button as it is. Callers that
		/// want Save disabled must also set btnSave.Enabled.
		/// </summary>
		bool ControlsChanged
		{
			get
			{
				return mControlsChanged;
			}
			set
			{
				mControlsChanged = value;
				if (value == true)
				{
					btnSave.Enabled = true;
				}
			}
		}

		void ControlsChangedHandler(object pSender, EventArgs pEvent)
		{
			ControlsChanged = true;
			btnSave.Enabled = true;
		}

		#endregion Control Changed

		#region Save Data

		/// <summary>
		/// Gives the editing text box of the Asset Name column the current names as autocomplete
		/// items.
		/// </summary>
		void EcsDgvCgMn(object sender, DataGridViewEditingControlShowingEventArgs e)
		{
			Utils_Gui.SetAutoCompleteItemsInTextBox(dgvcCg_Name, e, mParticList.ToArray(), true);
		}

		void CvcDgvCgMn(object sender, DataGridViewCellEventArgs e)
		{
			Utils_Gui.AddAutoCompleteItem(mDataMngr, dgvCgMain, e, dgvcCg_Name, mParticList, 5);
		}

		void ClickBtnSave(object sender, EventArgs e)
		{
			DoSave();
		}

		/// <summary>
		/// Returns true when nothing changed or the save succeeded, and false only when an
		/// exception was caught. FrmClosing relies on this to decide whether to cancel closing.
		/// </summary>
		bool DoSave()
		{
			bool lSaved = true;
			if (ControlsChanged)
			{
				try
				{
					mAnxNotes.Anx_Note = (abstraction.tattva.sql.Text)tbAnx_Note.Text;
					SpecInfo lSiInfo = new SpecInfo(mYear_CN);
					// Both filters remove rows from the bound lists in place. Discarded rows
					// vanish from the grids too, and ResetBindings afterwards redraws them.
					lSiInfo.MainItems = FilterBadDataBeforeSaveMn(mSiMain);
					lSiInfo.CommonExp = FilterBadDataBeforeSaveOthr(mSiCmnExps);
					lSiInfo.SetDefaults(mDataMngr.CurrentClient.Cust_Id);

					mDataMngr.SiSave(lSiInfo);
					mblSiMain.ResetBindings();
					mblSiCmnExps.ResetBindings();

					string lCustCd = mClientInterface.CurrentClient.Cust_Cd;
					MessageBox.Show
					(
						"SPECULATION INCOME Module for Client  '" + lCustCd + "'  Saved . . .",
						Messages.Gen_HdgModuleSaved,
						MessageBoxButtons.OK, MessageBoxIcon.Exclamation
					);

					// The change flag is cleared only after a successful save and its message. The
					// form then returns to the first tab and calls the report manager with false,
					// whereas the Report button passes true.
					ControlsChanged = false;
					tabControl.SelectedIndex = 0;

					mClientInterface.RepManager.SpecIncm(false, mYear_CN);
				}
				catch (Exception ex)
				{
					lSaved = false;
					mClientInterface.HandleException(ex);
				}
			}
			return lSaved;
		}


		/// <summary>
		/// Collects rows first and removes them in a second loop, because removing from a List
		/// during its foreach would throw. A row is dropped when it has no name content, or when
		/// its cost, sale and net are all zero. A row named "X" with Cost 0, Sale 0 and Net 500 is
		/// kept; a blank-named row is dropped whatever its values.
		/// </summary>
		Anx_Cg_Mn[] FilterBadDataBeforeSaveMn(List<Anx_Cg_Mn> pList)
		{
			List<Anx_Cg_Mn> lList = new List<Anx_Cg_Mn>();

			foreach (Anx_Cg_Mn lRow in pList)
			{
				if (
						(UtilsString.HasContent(lRow.Cg_Name) == false)
						|| (lRow.Cost_Value == 0 && lRow.Sale_Value == 0 && lRow.Cg_Net == 0)
					)
				{
					lList.Add(lRow);
				}
			}

			foreach (Anx_Cg_Mn lRow in lList)
			{
				pList.Remove(lRow);
			}

			return pList.ToArray();
		}

		/// <summary>
		/// Drops every common-expense row whose amount is zero, whatever its description; the same
		/// two-pass removal applies.
		/// </summary>
		Anx_Cg_Othr[] FilterBadDataBeforeSaveOthr(List<Anx_Cg_Othr> pList)
		{
			List<Anx_Cg_Othr> lList = new List<Anx_Cg_Othr>();

			foreach (Anx_Cg_Othr lRow in pList)
			{
				if (lRow.Cg_Amt == 0)
				{
					lList.Add(lRow);
				}
			}

			foreach (Anx_Cg_Othr lRow in lList)
			{
				pList.Remove(lRow);
			}

			return pList.ToArray();
		}

		/// <summary>
		/// Fires for rows the user adds in the grid. The pre-increment means that, after 3 loaded
		/// rows, the first new row gets 4. CSV rows are added to mSiMain directly, bypass this
		/// event and are numbered in ClickBtnImport instead.
		/// </summary>
		void mSiMainBindList_ListChanged(object sender, ListChangedEventArgs e)
		{
			if (e.ListChangedType == ListChangedType.ItemAdded)
			{
				mblSiMain[e.NewIndex].Cg_Ctr = ++mDgvMainRowCount;
			}
		}

		#endregion Save Data

		#region On_Closing Form

		/// <summary>
		/// Clearing a BindingList also empties the list it wraps; the notes and the serial counter
		/// are left as they are. The default button is No, so pressing Enter does not clear.
		/// </summary>
		void ClickBtnClear(object sender, EventArgs e)
		{
			if (MessageBox.Show
				(
				Messages.Gen_MsgClear_Start, Messages.Gen_HdgClearStartFresh,
				MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2
				) == DialogResult.Yes)
			{
				mblSiMain.Clear();
				mblSiCmnExps.Clear();
				ControlsChanged = true;
			}
		}

		/// <summary>
		/// With no pending changes the form closes normally. Answering Yes cancels the close if
		/// DoSave fails. Answering No disposes the form without saving.
		/// </summary>
		void FrmClosing(object sender, FormClosingEventArgs e)
		{
			if (ControlsChanged)
			{
				DialogResult lResult = MessageBox.Show
				(
					Messages.Gui_MsgSaveChanges,
					Messages.Gui_HdgSaveChanges,
					MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1
				);

				if (lResult.Equals(DialogResult.Yes))
				{
					{
						e.Cancel = !DoSave();
					}
				}
				else
				{
					Dispose(true);
				}
			}
		}

		#endregion On_Closing Form

		#region Report Tab

		void ClickBtnReport(object sender, EventArgs e)
		{
			mClientInterface.RepManager.SpecIncm(true, mYear_CN);
		}

		#endregion Report Tab

		#region CSV
		/// <summary>
		/// The CSV's first line is read as a header. RefineData is called with pShowErr false, so
		/// invalid rows are dropped without messages. Valid rows are numbered, appended to mSiMain
		/// and shown through ResetBindings. The form is marked changed only when at least one row
		/// survives.
		/// </summary>
		void ClickBtnImport(object sender, EventArgs e)
		{
			if (DialogResult.OK == ofdCsvImport.ShowDialog())
			{
				CsvSerializer<Anx_Cg_Mn> lCsvReader = new CsvSerializer<Anx_Cg_Mn>();
				lCsvReader.HeaderLine = true;
				try
				{
					Anx_Cg_Mn[] lImportedRows =
						lCsvReader.Deserialize(new FileStream(ofdCsvImport.FileName, FileMode.Open, FileAccess.Read));
					MessageBox.Show("FOUND Entries : " + lImportedRows.Length, "Imported Entries . . .", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

					Anx_Cg_Mn[] lDataRows = RefineData(lImportedRows, false);
					foreach (Anx_Cg_Mn lRow in lDataRows)
					{
						lRow.Cg_Ctr = ++mDgvMainRowCount;
					}

					if (lDataRows.Length > 0)
					{
						ControlsChangedHandler(sender, e);

						mSiMain.AddRange(lDataRows);
						mblSiMain.ResetBindings();
					}
					else
					{
						MessageBox.Show("No refined data");
					}
				}
				catch (Exception ex)
				{
					mClientInterface.HandleException(ex);
				}
			}
		}

		/// <summary>
		/// Changes the imported objects in place and returns only those that pass EntryIsValid, in
		/// their original order.
		/// </summary>
		Anx_Cg_Mn[] RefineData(Anx_Cg_Mn[] pImportedRows, bool pShowErr)
		{
			List<Anx_Cg_Mn> lAdjusted = new List<Anx_Cg_Mn>();

			foreach (Anx_Cg_Mn lRow in pImportedRows)
			{
				// ADJUSTMENTS
				if (EntryIsValid(lRow, pShowErr))
				{
					// Only rows that pass validation get these defaults and are returned.
					lRow.Cg_Module = 4;

					lRow.Stt_Pd_Yn = 1;
					lAdjusted.Add(lRow);
				}
			}
			return lAdjusted.ToArray();
		}
		/// <summary>
		/// Applies two rules. A sale date, if present, must fall in the financial year of mYear_CN;
		/// a missing sale date passes. When the cost date is blank, Cost_Year must be nonzero. A
		/// row with a blank cost date and Cost_Year 0 fails, while the same row with a Cost_Year
		/// passes. The message is built every time but shown only when bShowError is true.
		/// </summary>
		bool EntryIsValid(Anx_Cg_Mn pMnRow, bool bShowError)
		{
			StringBuilder lErrMsg = new StringBuilder("Validation Errors : (" + pMnRow.Cg_Ctr + ")" + pMnRow.Cg_Name + "\n\n");

			bool lGood = true;

			if
			(
					UtilsDate.HasDate(pMnRow.Sale_Date)
					&& (UtilsDate.DateInFinYearRange(pMnRow.Sale_Date, mYear_CN) == false)
			)
			{
				string lDatesStr = UtilsDate.CurrFinStartStr + " - " + UtilsDate.CurrFinEndStr;
				lErrMsg.Append("Sale Date not in Range. Should be within " + lDatesStr + "\n");
				lGood = false;
			}

			if (UtilsDate.HasDate(pMnRow.Cost_Date) == false && pMnRow.Cost_Year == 0)
			{
				lErrMsg.Append("Cost Date is Blank !!\n");
				lGood = false;
			}

			if (lGood == false && bShowError)
			{
				MessageBox.Show(lErrMsg.ToString(), "Import : Data Entry Errors !!",
					MessageBoxButtons.OK, MessageBoxIcon.Error);
			}

			return lGood;
		}
		#endregion CSV


		#region DataGridView Events

		/// <summary>
		/// Checks date text before it is committed; cancelling keeps the user in the cell. Text
		/// that parses to DateBad passes, and any exception is swallowed. The cost date is compared
		/// with the row's already committed Sale_Date.
		/// </summary>
		void CllVldtgDgvCgMain(object sender, DataGridViewCellValidatingEventArgs e)
		{
			DataGridViewRow lRow = dgvCgMain.Rows[e.RowIndex];
			DataGridViewColumn lCol = dgvCgMain.Columns[e.ColumnIndex];

			if (lRow.DataBoundItem != null)
			{
				Anx_Cg_Mn lAnxRow = (Anx_Cg_Mn)lRow.DataBoundItem;

				if (lCol == dgvcSale_Date)
				{
					try
					{
						DateTime lSaleDate = UtilsDate.StringToDate((string)e.FormattedValue);
						if
						(
							lSaleDate != UtilsDate.DateBad
							&& UtilsDate.DateInFinYearRange(lSaleDate, mYear_CN) == false
						)
						{
							MessageBox.Show
							(
								"Sale Date is not in Range !!\n\nShould be between  [ " +
									UtilsDate.CurrFinStart + " - " + UtilsDate.CurrFinEnd_NextDay + " ]",

								Messages.Gen_HdgInvalidDate, MessageBoxButtons.OK, MessageBoxIcon.Error
							);

							e.Cancel = true;
						}
					}
					catch { }
				}
				else if (lCol == dgvcCost_Date)
				{
					try
					{
						DateTime lCostDate = UtilsDate.StringToDate((string)e.FormattedValue);
						if
						(
							lCostDate != UtilsDate.DateBad
							&& lAnxRow.Sale_Date != UtilsDate.DateBad
							&& lCostDate > lAnxRow.Sale_Date
						)
						{
							MessageBox.Show
							(
								"Cost Date is not in Range !!\n\nShould be On OR Before "
									+ lAnxRow.Sale_Date + " . . .",

								Messages.Gen_HdgInvalidDate, MessageBoxButtons.OK, MessageBoxIcon.Error
							);
							e.Cancel = true;
						}
					}
					catch { }
				}
			}
		}

		/// <summary>
		/// Fills Sale_Value and Cost_Value from Qty times the rate only while they are zero, so a
		/// value already entered is kept. With Qty 10, Sale_Rate 25 and Sale_Value 0, Sale_Value
		/// becomes 250. If the rate later changes to 30, it stays 250.
		/// </summary>
		void CllVldtdDgvCgMain(object sender, DataGridViewCellEventArgs e)
		{
			DataGridViewRow lRow = dgvCgMain.Rows[e.RowIndex];
			DataGridViewColumn lCol = dgvCgMain.Columns[e.ColumnIndex];

			if (lRow != null && lRow.DataBoundItem != null)
			{
				Anx_Cg_Mn lAnxRow = (Anx_Cg_Mn)lRow.DataBoundItem;

				if (lCol == dgvcQty || lCol == dgvcSale_Rate || lCol == dgvcSale_Value || lCol == dgvcCost_Rate || lCol == dgvcCost_Value)
				{
					if (lAnxRow.Sale_Value == 0)
					{
						lAnxRow.Sale_Value = lAnxRow.Qty * lAnxRow.Sale_Rate;
					}
					if (lAnxRow.Cost_Value == 0)
					{
						lAnxRow.Cost_Value = lAnxRow.Qty * lAnxRow.Cost_Rate;
					}

					mblSiMain.ResetBindings();
				}
			}
		}

		void DataErrDgvCgMain(object sender, DataGridViewDataErrorEventArgs e)
		{
			UtilsErrors.DgvDataErrorEvent((DataGridView)sender, e);
		}

		/// <summary>
		/// Shared by both grids; any row deletion marks the form changed.
		/// </summary>
		void UsrDeletgRowDgv(object sender, DataGridViewRowCancelEventArgs e)
		{
			ControlsChanged = true;
		}

		void RwVlgDgvCgMain(object sender, DataGridViewCellCancelEventArgs e)
		{
			DataGridViewRow lRow = dgvCgMain.Rows[e.RowIndex];
			if (lRow != null && lRow.DataBoundItem != null)
			{
				Anx_Cg_Mn lAnxRow = (Anx_Cg_Mn)lRow.DataBoundItem;
			}
		}

		void CccDgvCgMain(object sender, DataGridViewCellEventArgs e)
		{
			// Header clicks arrive with RowIndex -1 and are ignored.
			if (e.RowIndex < 0)
			{
				return;
			}
			DataGridViewColumn lCol = dgvCgMain.Columns[e.ColumnIndex];
			DataGridViewRow lRow = dgvCgMain.Rows[e.RowIndex];
			if (lRow != null && lRow.DataBoundItem != null)
			{
				Anx_Cg_Mn lAnxRow = (Anx_Cg_Mn)lRow.DataBoundItem;
				if (lCol == dgvcBtnInvdlExp)
				{
					// The dialog edits a copy of the row's expenses, passed in as a BindingList.
					// It also receives ControlsChangedHandler so it can mark this form changed.
					List<Anx_Cg_Othr> lOthrList = new List<Anx_Cg_Othr>(lAnxRow.IndividualExpenses);
					BindingList<Anx_Cg_Othr> blOthrList = new BindingList<Anx_Cg_Othr>(lOthrList);

					FrmAnxCGainsDedExp lForm = new FrmAnxCGainsDedExp(lAnxRow, blOthrList, new EventHandler(ControlsChangedHandler));
					lForm.ShowSectionsColumn = false;
					lForm.ShowDialog();

					// Runs after the modal dialog returns, however it was closed, and writes the
					// copy's contents back to the row.
					lAnxRow.IndividualExpenses = lOthrList.ToArray();
				}
			}
		}

		#endregion DataGridView Events

		#region Form Generated Code

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout and event wiring. The date columns bind to the string properties
		/// Sale_Date_Str and Cost_Date_Str, which is why the validation handlers parse text.
		/// dgvComnExp reuses the entry grid's delete and data-error handlers.
		/// </summary>
		void InitializeComponent()
		{
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
			this.lbxParticMst = new System.Windows.Forms.ListBox();
			this.btnImportCsv = new System.Windows.Forms.Button();
			this.tpCgMain = new System.Windows.Forms.TabPage();
			this.btnTracer = new System.Windows.Forms.Button();
			this.lblCgMain = new System.Windows.Forms.Label();
			this.dgvCgMain = new System.Windows.Forms.DataGridView();
			this.dgvcCg_Ctr = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcCg_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcStt_Pd_Yn = new System.Windows.Forms.DataGridViewComboBoxColumn();
			this.dgvcQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcSale_Rate = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcSale_Value = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcSale_Date = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcCost_Rate = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcCost_Value = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcCost_Date = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcCost_Year = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcCg_Net = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcBtnInvdlExp = new System.Windows.Forms.DataGridViewButtonColumn();
			this.btnClear = new System.Windows.Forms.Button();
			this.btnFaImport = new System.Windows.Forms.Button();
			this.tpAnxNote = new System.Windows.Forms.TabPage();
			this.btnAnnexList = new System.Windows.Forms.Button();
			this.lblAnnexList = new System.Windows.Forms.Label();
			this.lbxAnnexList = new System.Windows.Forms.ListBox();
			this.tbAnx_Note = new System.Windows.Forms.TextBox();
			this.btnReport = new System.Windows.Forms.Button();
			this.btnSave = new System.Windows.Forms.Button();
			this.tabControl = new System.Windows.Forms.TabControl();
			this.tpComnExp = new System.Windows.Forms.TabPage();
			this.dgvComnExp = new System.Windows.Forms.DataGridView();
			this.dgvcComn_Desc = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcComn_Amt = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.lblComnExp = new System.Windows.Forms.Label();
			this.ofdCsvImport = new System.Windows.Forms.OpenFileDialog();
			this.tpCgMain.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvCgMain)).BeginInit();
			this.tpAnxNote.SuspendLayout();
			this.tabControl.SuspendLayout();
			this.tpComnExp.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvComnExp)).BeginInit();
			this.SuspendLayout();
			// 
			// lbxParticMst
			// 
			this.lbxParticMst.BackColor = System.Drawing.SystemColors.Info;
			this.lbxParticMst.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lbxParticMst.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbxParticMst.Location = new System.Drawing.Point(516, 104);
			this.lbxParticMst.Name = "lbxParticMst";
			this.lbxParticMst.Size = new System.Drawing.Size(240, 275);
			this.lbxParticMst.TabIndex = 1;
			// 
			// btnImportCsv
			// 
			this.btnImportCsv.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnImportCsv.Location = new System.Drawing.Point(8, 334);
			this.btnImportCsv.Name = "btnImportCsv";
			this.btnImportCsv.Size = new System.Drawing.Size(128, 26);
			this.btnImportCsv.TabIndex = 5;
			this.btnImportCsv.Text = "Import  \'*.csv\'";
			this.btnImportCsv.Click += new System.EventHandler(this.ClickBtnImport);
			// 
			// tpCgMain
			// 
			this.tpCgMain.Controls.Add(this.btnImportCsv);
			this.tpCgMain.Controls.Add(this.btnTracer);
			this.tpCgMain.Controls.Add(this.lblCgMain);
			this.tpCgMain.Controls.Add(this.dgvCgMain);
			this.tpCgMain.Location = new System.Drawing.Point(4, 25);
			this.tpCgMain.Name = "tpCgMain";
			this.tpCgMain.Size = new System.Drawing.Size(765, 366);
			this.tpCgMain.TabIndex = 0;
			this.tpCgMain.Text = "Incomes";
			this.tpCgMain.ToolTipText = "Details of Shares, Properties, Debentures etc.";
			this.tpCgMain.UseVisualStyleBackColor = true;
			// 
			// btnTracer
			// 
			this.btnTracer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnTracer.Location = new System.Drawing.Point(629, 334);
			this.btnTracer.Name = "btnTracer";
			this.btnTracer.Size = new System.Drawing.Size(128, 26);
			this.btnTracer.TabIndex = 6;
			this.btnTracer.Text = "Error  Tracer";
			this.btnTracer.Visible = false;
			// 
			// lblCgMain
			// 
			this.lblCgMain.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.lblCgMain.BackColor = System.Drawing.Color.Tan;
			this.lblCgMain.Location = new System.Drawing.Point(8, 5);
			this.lblCgMain.Name = "lblCgMain";
			this.lblCgMain.Size = new System.Drawing.Size(748, 15);
			this.lblCgMain.TabIndex = 4;
			this.lblCgMain.Text = "Details  of  All  Speculation  Income  Entries";
			this.lblCgMain.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// dgvCgMain
			// 
			this.dgvCgMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.dgvCgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvCgMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcCg_Ctr,
            this.dgvcCg_Name,
            this.dgvcStt_Pd_Yn,
            this.dgvcQty,
            this.dgvcSale_Rate,
            this.dgvcSale_Value,
            this.dgvcSale_Date,
            this.dgvcCost_Rate,
            this.dgvcCost_Value,
            this.dgvcCost_Date,
            this.dgvcCost_Year,
            this.dgvcCg_Net,
            this.dgvcBtnInvdlExp});
			this.dgvCgMain.Location = new System.Drawing.Point(8, 21);
			this.dgvCgMain.Name = "dgvCgMain";
			this.dgvCgMain.RowHeadersWidth = 25;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle1.NullValue = null;
			this.dgvCgMain.RowsDefaultCellStyle = dataGridViewCellStyle1;
			this.dgvCgMain.Size = new System.Drawing.Size(748, 307);
			this.dgvCgMain.TabIndex = 3;
			this.dgvCgMain.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.UsrDeletgRowDgv);
			this.dgvCgMain.RowValidating += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.RwVlgDgvCgMain);
			this.dgvCgMain.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.CllVldtdDgvCgMain);
			this.dgvCgMain.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.CllVldtgDgvCgMain);
			this.dgvCgMain.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.CvcDgvCgMn);
			this.dgvCgMain.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DataErrDgvCgMain);
			this.dgvCgMain.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.EcsDgvCgMn);
			this.dgvCgMain.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.CccDgvCgMain);
			// 
			// dgvcCg_Ctr
			// 
			this.dgvcCg_Ctr.DataPropertyName = "Cg_Ctr";
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle2.Format = "N0";
			dataGridViewCellStyle2.NullValue = null;
			this.dgvcCg_Ctr.DefaultCellStyle = dataGridViewCellStyle2;
			this.dgvcCg_Ctr.Frozen = true;
			this.dgvcCg_Ctr.HeaderText = "Srl.#";
			this.dgvcCg_Ctr.MaxInputLength = 5;
			this.dgvcCg_Ctr.Name = "dgvcCg_Ctr";
			this.dgvcCg_Ctr.ReadOnly = true;
			this.dgvcCg_Ctr.Width = 40;
			// 
			// dgvcCg_Name
			// 
			this.dgvcCg_Name.DataPropertyName = "Cg_Name";
			this.dgvcCg_Name.Frozen = true;
			this.dgvcCg_Name.HeaderText = "Asset Name";
			this.dgvcCg_Name.Name = "dgvcCg_Name";
			this.dgvcCg_Name.Width = 200;
			// 
			// dgvcStt_Pd_Yn
			// 
			this.dgvcStt_Pd_Yn.DataPropertyName = "Stt_Pd_Yn";
			this.dgvcStt_Pd_Yn.DisplayStyleForCurrentCellOnly = true;
			this.dgvcStt_Pd_Yn.Frozen = true;
			this.dgvcStt_Pd_Yn.HeaderText = "Sec.Tran.";
			this.dgvcStt_Pd_Yn.Name = "dgvcStt_Pd_Yn";
			this.dgvcStt_Pd_Yn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.dgvcStt_Pd_Yn.ToolTipText = "Specify whether the Entry is Security Transaction Income  OR  Not  . . .";
			this.dgvcStt_Pd_Yn.Width = 75;
			// 
			// dgvcQty
			// 
			this.dgvcQty.DataPropertyName = "Qty";
			dataGridViewCellStyle3.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle3.Format = "N2";
			dataGridViewCellStyle3.NullValue = null;
			this.dgvcQty.DefaultCellStyle = dataGridViewCellStyle3;
			this.dgvcQty.HeaderText = "Quantity";
			this.dgvcQty.Name = "dgvcQty";
			this.dgvcQty.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.dgvcQty.Width = 70;
			// 
			// dgvcSale_Rate
			// 
			this.dgvcSale_Rate.DataPropertyName = "Sale_Rate";
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle4.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle4.Format = "N2";
			dataGridViewCellStyle4.NullValue = null;
			this.dgvcSale_Rate.DefaultCellStyle = dataGridViewCellStyle4;
			this.dgvcSale_Rate.HeaderText = "Sale Rate";
			this.dgvcSale_Rate.MaxInputLength = 15;
			this.dgvcSale_Rate.Name = "dgvcSale_Rate";
			this.dgvcSale_Rate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// dgvcSale_Value
			// 
			this.dgvcSale_Value.DataPropertyName = "Sale_Value";
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle5.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle5.Format = "N0";
			dataGridViewCellStyle5.NullValue = null;
			this.dgvcSale_Value.DefaultCellStyle = dataGridViewCellStyle5;
			this.dgvcSale_Value.HeaderText = "Sale Value";
			this.dgvcSale_Value.MaxInputLength = 15;
			this.dgvcSale_Value.Name = "dgvcSale_Value";
			this.dgvcSale_Value.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// dgvcSale_Date
			// 
			this.dgvcSale_Date.DataPropertyName = "Sale_Date_Str";
			dataGridViewCellStyle6.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle6.NullValue = null;
			this.dgvcSale_Date.DefaultCellStyle = dataGridViewCellStyle6;
			this.dgvcSale_Date.HeaderText = "Sale Date";
			this.dgvcSale_Date.Name = "dgvcSale_Date";
			// 
			// dgvcCost_Rate
			// 
			this.dgvcCost_Rate.DataPropertyName = "Cost_Rate";
			dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle7.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle7.Format = "N2";
			dataGridViewCellStyle7.NullValue = null;
			this.dgvcCost_Rate.DefaultCellStyle = dataGridViewCellStyle7;
			this.dgvcCost_Rate.HeaderText = "Cost Rate";
			this.dgvcCost_Rate.MaxInputLength = 15;
			this.dgvcCost_Rate.Name = "dgvcCost_Rate";
			this.dgvcCost_Rate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// dgvcCost_Value
			// 
			this.dgvcCost_Value.DataPropertyName = "Cost_Value";
			dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle8.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle8.Format = "N0";
			dataGridViewCellStyle8.NullValue = null;
			this.dgvcCost_Value.DefaultCellStyle = dataGridViewCellStyle8;
			this.dgvcCost_Value.HeaderText = "Cost Value";
			this.dgvcCost_Value.MaxInputLength = 15;
			this.dgvcCost_Value.Name = "dgvcCost_Value";
			this.dgvcCost_Value.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// dgvcCost_Date
			// 
			this.dgvcCost_Date.DataPropertyName = "Cost_Date_Str";
			dataGridViewCellStyle9.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle9.Format = "d";
			dataGridViewCellStyle9.NullValue = null;
			this.dgvcCost_Date.DefaultCellStyle = dataGridViewCellStyle9;
			this.dgvcCost_Date.HeaderText = "Cost Date";
			this.dgvcCost_Date.Name = "dgvcCost_Date";
			// 
			// dgvcCost_Year
			// 
			this.dgvcCost_Year.DataPropertyName = "Cost_Year";
			dataGridViewCellStyle10.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle10.Format = "#";
			dataGridViewCellStyle10.NullValue = null;
			this.dgvcCost_Year.DefaultCellStyle = dataGridViewCellStyle10;
			this.dgvcCost_Year.HeaderText = "Cost Year";
			this.dgvcCost_Year.MaxInputLength = 4;
			this.dgvcCost_Year.Name = "dgvcCost_Year";
			this.dgvcCost_Year.ToolTipText = "Cost Year is to be Fed in,  Only if  COST DATE  is not Available . . .";
			// 
			// dgvcCg_Net
			// 
			this.dgvcCg_Net.DataPropertyName = "Cg_Net";
			dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle11.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle11.Format = "N0";
			dataGridViewCellStyle11.NullValue = null;
			this.dgvcCg_Net.DefaultCellStyle = dataGridViewCellStyle11;
			this.dgvcCg_Net.HeaderText = "Net Gain";
			this.dgvcCg_Net.MaxInputLength = 15;
			this.dgvcCg_Net.Name = "dgvcCg_Net";
			this.dgvcCg_Net.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.dgvcCg_Net.ToolTipText = "Feed NET GAIN only if Details of Sale & Cost are not Available . . .";
			// 
			// dgvcBtnInvdlExp
			// 
			this.dgvcBtnInvdlExp.HeaderText = "Expenses";
			this.dgvcBtnInvdlExp.Name = "dgvcBtnInvdlExp";
			this.dgvcBtnInvdlExp.Text = "Feed";
			this.dgvcBtnInvdlExp.ToolTipText = "Click here to Feed Individual Expenses  . . .";
			this.dgvcBtnInvdlExp.UseColumnTextForButtonValue = true;
			this.dgvcBtnInvdlExp.Width = 70;
			// 
			// btnClear
			// 
			this.btnClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnClear.Location = new System.Drawing.Point(492, 402);
			this.btnClear.Name = "btnClear";
			this.btnClear.Size = new System.Drawing.Size(75, 25);
			this.btnClear.TabIndex = 3;
			this.btnClear.Text = "Clear";
			this.btnClear.Click += new System.EventHandler(this.ClickBtnClear);
			// 
			// btnFaImport
			// 
			this.btnFaImport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnFaImport.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnFaImport.Location = new System.Drawing.Point(16, 403);
			this.btnFaImport.Name = "btnFaImport";
			this.btnFaImport.Size = new System.Drawing.Size(128, 23);
			this.btnFaImport.TabIndex = 8;
			this.btnFaImport.Text = "FA Import";
			// 
			// tpAnxNote
			// 
			this.tpAnxNote.Controls.Add(this.btnAnnexList);
			this.tpAnxNote.Controls.Add(this.lblAnnexList);
			this.tpAnxNote.Controls.Add(this.lbxAnnexList);
			this.tpAnxNote.Controls.Add(this.tbAnx_Note);
			this.tpAnxNote.Location = new System.Drawing.Point(4, 25);
			this.tpAnxNote.Margin = new System.Windows.Forms.Padding(1);
			this.tpAnxNote.Name = "tpAnxNote";
			this.tpAnxNote.Size = new System.Drawing.Size(765, 366);
			this.tpAnxNote.TabIndex = 2;
			this.tpAnxNote.Text = "Annexure Notes";
			this.tpAnxNote.ToolTipText = "All the Notes FED here will be printed below the Annexure";
			this.tpAnxNote.UseVisualStyleBackColor = true;
			// 
			// btnAnnexList
			// 
			this.btnAnnexList.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnAnnexList.Location = new System.Drawing.Point(639, 329);
			this.btnAnnexList.Name = "btnAnnexList";
			this.btnAnnexList.Size = new System.Drawing.Size(112, 34);
			this.btnAnnexList.TabIndex = 4;
			this.btnAnnexList.Text = "Select  Anex  Notes ";
			this.btnAnnexList.Click += new System.EventHandler(this.ClickBtnAnnexList);
			// 
			// lblAnnexList
			// 
			this.lblAnnexList.BackColor = System.Drawing.Color.Silver;
			this.lblAnnexList.Location = new System.Drawing.Point(384, 6);
			this.lblAnnexList.Name = "lblAnnexList";
			this.lblAnnexList.Size = new System.Drawing.Size(227, 16);
			this.lblAnnexList.TabIndex = 2;
			this.lblAnnexList.Text = "A n n e x u r e     N o t e s     L i s t ";
			this.lblAnnexList.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblAnnexList.Visible = false;
			// 
			// lbxAnnexList
			// 
			this.lbxAnnexList.BackColor = System.Drawing.Color.Silver;
			this.lbxAnnexList.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbxAnnexList.HorizontalScrollbar = true;
			this.lbxAnnexList.Location = new System.Drawing.Point(177, 22);
			this.lbxAnnexList.Name = "lbxAnnexList";
			this.lbxAnnexList.Size = new System.Drawing.Size(572, 303);
			this.lbxAnnexList.TabIndex = 0;
			this.lbxAnnexList.Visible = false;
			this.lbxAnnexList.DoubleClick += new System.EventHandler(this.DblClickLbxAnnexList);
			// 
			// tbAnx_Note
			// 
			this.tbAnx_Note.Font = new System.Drawing.Font("Andale Mono", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbAnx_Note.Location = new System.Drawing.Point(9, 9);
			this.tbAnx_Note.Multiline = true;
			this.tbAnx_Note.Name = "tbAnx_Note";
			this.tbAnx_Note.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.tbAnx_Note.Size = new System.Drawing.Size(598, 351);
			this.tbAnx_Note.TabIndex = 1;
			this.tbAnx_Note.Enter += new System.EventHandler(this.EnterTbAnnexNotes);
			// 
			// btnReport
			// 
			this.btnReport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnReport.Location = new System.Drawing.Point(690, 402);
			this.btnReport.Name = "btnReport";
			this.btnReport.Size = new System.Drawing.Size(75, 25);
			this.btnReport.TabIndex = 4;
			this.btnReport.Text = "Report";
			this.btnReport.Click += new System.EventHandler(this.ClickBtnReport);
			// 
			// btnSave
			// 
			this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnSave.Location = new System.Drawing.Point(593, 402);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(75, 25);
			this.btnSave.TabIndex = 2;
			this.btnSave.Text = "Save";
			this.btnSave.Click += new System.EventHandler(this.ClickBtnSave);
			// 
			// tabControl
			// 
			this.tabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.tabControl.Appearance = System.Windows.Forms.TabAppearance.Buttons;
			this.tabControl.Controls.Add(this.tpCgMain);
			this.tabControl.Controls.Add(this.tpComnExp);
			this.tabControl.Controls.Add(this.tpAnxNote);
			this.tabControl.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tabControl.HotTrack = true;
			this.tabControl.Location = new System.Drawing.Point(3, 3);
			this.tabControl.Name = "tabControl";
			this.tabControl.SelectedIndex = 0;
			this.tabControl.ShowToolTips = true;
			this.tabControl.Size = new System.Drawing.Size(773, 395);
			this.tabControl.TabIndex = 0;
			this.tabControl.TabStop = false;
			// 
			// tpComnExp
			// 
			this.tpComnExp.Controls.Add(this.dgvComnExp);
			this.tpComnExp.Controls.Add(this.lblComnExp);
			this.tpComnExp.Location = new System.Drawing.Point(4, 25);
			this.tpComnExp.Name = "tpComnExp";
			this.tpComnExp.Size = new System.Drawing.Size(765, 366);
			this.tpComnExp.TabIndex = 1;
			this.tpComnExp.Text = "Common Expenses";
			this.tpComnExp.ToolTipText = "All Expenses to be deducted from the Total Gains";
			this.tpComnExp.UseVisualStyleBackColor = true;
			// 
			// dgvComnExp
			// 
			this.dgvComnExp.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvComnExp.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcComn_Desc,
            this.dgvcComn_Amt});
			this.dgvComnExp.Location = new System.Drawing.Point(151, 41);
			this.dgvComnExp.Name = "dgvComnExp";
			this.dgvComnExp.RowHeadersWidth = 25;
			this.dgvComnExp.Size = new System.Drawing.Size(456, 193);
			this.dgvComnExp.TabIndex = 6;
			this.dgvComnExp.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.UsrDeletgRowDgv);
			this.dgvComnExp.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DataErrDgvCgMain);
			// 
			// dgvcComn_Desc
			// 
			this.dgvcComn_Desc.DataPropertyName = "Cg_Desc";
			dataGridViewCellStyle12.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dgvcComn_Desc.DefaultCellStyle = dataGridViewCellStyle12;
			this.dgvcComn_Desc.HeaderText = "P a r t i c u l a r s";
			this.dgvcComn_Desc.MaxInputLength = 50;
			this.dgvcComn_Desc.Name = "dgvcComn_Desc";
			this.dgvcComn_Desc.Width = 320;
			// 
			// dgvcComn_Amt
			// 
			this.dgvcComn_Amt.DataPropertyName = "Cg_Amt";
			dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle13.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle13.Format = "N0";
			dataGridViewCellStyle13.NullValue = null;
			this.dgvcComn_Amt.DefaultCellStyle = dataGridViewCellStyle13;
			this.dgvcComn_Amt.HeaderText = "Amount";
			this.dgvcComn_Amt.MaxInputLength = 15;
			this.dgvcComn_Amt.Name = "dgvcComn_Amt";
			this.dgvcComn_Amt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.dgvcComn_Amt.Width = 90;
			// 
			// lblComnExp
			// 
			this.lblComnExp.BackColor = System.Drawing.Color.Tan;
			this.lblComnExp.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblComnExp.Location = new System.Drawing.Point(151, 24);
			this.lblComnExp.Name = "lblComnExp";
			this.lblComnExp.Size = new System.Drawing.Size(456, 16);
			this.lblComnExp.TabIndex = 2;
			this.lblComnExp.Text = "Common  Expenses";
			this.lblComnExp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// ofdCsvImport
			// 
			this.ofdCsvImport.Filter = "CSV Files|*.csv";
			this.ofdCsvImport.Title = "Import CSV File";
			// 
			// FrmAnxBpSpecI
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(779, 434);
			this.Controls.Add(this.btnFaImport);
			this.Controls.Add(this.btnClear);
			this.Controls.Add(this.btnSave);
			this.Controls.Add(this.tabControl);
			this.Controls.Add(this.lbxParticMst);
			this.Controls.Add(this.btnReport);
			this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.HelpButton = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(787, 468);
			this.Name = "FrmAnxBpSpecI";
			this.ShowIcon = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Speculation  Income  Entries";
			this.Shown += new System.EventHandler(this.ShownFrmAnxSi);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmClosing);
			this.tpCgMain.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgvCgMain)).EndInit();
			this.tpAnxNote.ResumeLayout(false);
			this.tpAnxNote.PerformLayout();
			this.tabControl.ResumeLayout(false);
			this.tpComnExp.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgvComnExp)).EndInit();
			this.ResumeLayout(false);

		}

		IContainer components;
		Label lblAnnexList;
		TabPage tpComnExp;
		ListBox lbxAnnexList;
		Button btnTracer;
		TabControl tabControl;
		Button btnAnnexList;
		TextBox tbAnx_Note;
		Button btnSave;
		Button btnReport;
		TabPage tpAnxNote;
		Button btnFaImport;
		Button btnClear;
		TabPage tpCgMain;
		Button btnImportCsv;
		ListBox lbxParticMst;
		Label lblComnExp;
		DataGridView dgvCgMain;
		Label lblCgMain;
		DataGridView dgvComnExp;
		private DataGridViewTextBoxColumn dgvcComn_Desc;
		private DataGridViewTextBoxColumn dgvcComn_Amt;
		private OpenFileDialog ofdCsvImport;
		private DataGridViewTextBoxColumn dgvcCg_Ctr;
		private DataGridViewTextBoxColumn dgvcCg_Name;
		private DataGridViewComboBoxColumn dgvcStt_Pd_Yn;
		private DataGridViewTextBoxColumn dgvcQty;
		private DataGridViewTextBoxColumn dgvcSale_Rate;
		private DataGridViewTextBoxColumn dgvcSale_Value;
		/// <summary>
		/// The validation handlers compare against this column object and dgvcCost_Date by
		/// reference to tell which date is being edited.
		/// </summary>
		private DataGridViewTextBoxColumn dgvcSale_Date;
		private DataGridViewTextBoxColumn dgvcCost_Rate;
		private DataGridViewTextBoxColumn dgvcCost_Value;
		private DataGridViewTextBoxColumn dgvcCost_Date;
		private DataGridViewTextBoxColumn dgvcCost_Year;
		private DataGridViewTextBoxColumn dgvcCg_Net;
		private DataGridViewButtonColumn dgvcBtnInvdlExp;

		#endregion Form Generated Code
	}
}
