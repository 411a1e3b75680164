/*
 * Lets the user view, edit, import and save the fringe benefit tax annex for the current client
 * and the year chosen by mYear_CN. The constructor stores the client's managers and the year, and
 * CustomInitialize then adjusts the designer controls. When the form is shown, RetrieveData loads
 * one FbtInfo into two binding lists for the grids and binds the return-filed details, then hooks
 * change events so that any edit enables Save. DoSave writes the controls back, keeps only rows
 * that have values, and saves. The CSV import overwrites the quarterly columns of matching rows,
 * and closing with unsaved edits asks whether to save first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using abstraction.tattva;
using abstraction.tattva.csv;
using abstraction.tattva.winforms;

using log4net;

using cft = cyraVel.Common.UtilsString;
using cfd = cyraVel.Common.UtilsDate;

using cidm = cyraVel.Library.iClientDataManager;
using library = cyraVel.Library;

using comm = cyraVel.Common;
using ctrl = cyraVel.Common.Constants;
using bttn = cyraVel.Common.ConstBttn;
using drw = System.Drawing;

namespace cyraVel.Forms0708
{
  public partial class FrmAnxFringeBTax : Form
  {
    /// <summary>
    /// Set when RetrieveData fails, so that ShownFrmAnxFbt closes the form right after loading.
    /// </summary>
    private bool mCloseThisForm = false;
    /// <summary>
    /// Backing field for ControlsChanged. DoSave skips saving while it is false, and FrmClosing
    /// asks about saving only while it is true.
    /// </summary>
    private bool mControlsChanged = false;
    /// <summary>
    /// Passed on to FbtRetrieve, FbtInfo and RepManager.FBTax. The value 2 adds a year to the
    /// heading and removes the Miscellaneous tab, and only the value 1 sets a default filing
    /// section on load.
    /// </summary>
    private int mYear_CN = 1;

    private library.iClientInterface mClientInterface;
    private library.iClientGuiManager mGuiMngr;
    private library.iClientDataManager mDataMngr;

    /// <summary>
    /// mblFbtData wraps this list, so grid edits change the same objects that DoSave filters and
    /// saves.
    /// </summary>
    List<library.Fbt_Anex> mFbtData = new List<library.Fbt_Anex>();
    private BindingList<library.Fbt_Anex> mblFbtData = null;

    List<library.Fbt_Anex> mFbtMisc = new List<library.Fbt_Anex>();
    private BindingList<library.Fbt_Anex> mblFbtMisc = null;

    /// <summary>
    /// Return-filed details from the last retrieve. DoSave writes the bound control values into
    /// this object and saves it only when a date or receipt number was entered.
    /// </summary>
    library.Fbt_Return_Filed mFbtRet = null;

    /// <summary>
    /// Bound to the return controls in RetrieveData and read back through WriteValue in DoSave.
    /// </summary>
    private BindingForm mFormFbtRet = new BindingForm(typeof(library.Fbt_Return_Filed));

    #region cTor - public FrmAnxFringeBTax(cyraVel.Library.iClientInterface pClientInterface)
    /// <summary>
    /// Form for Entering Fringe Benefit Tax Details
    /// </summary>
    /// <param name="pClientInterface">Client Interface passed from Script Interpreter</param>
    /// <param name="pYear_CN">One or Two Years Back</param>
    public FrmAnxFringeBTax(library.iClientInterface pClientInterface, int pYear_CN)
    {
      mClientInterface = pClientInterface;
      mDataMngr = mClientInterface.DataManager;
      mGuiMngr = mClientInterface.GuiManager;
      mYear_CN = pYear_CN;

      // Must run before CustomInitialize, which changes controls that InitializeComponent creates.
      InitializeComponent();
      CustomInitialize();
    }
    #endregion

    #region functions 2 : CustomInitialize()
    private void CustomInitialize()
    {
      this.SuspendLayout();
      // For year 2 the Miscellaneous tab, and with it the return-filed controls, is taken off the
      // form.
      if (mYear_CN == 2)
      {
        lblAdvTxCal.Text= "Items  For  Fringe  Benefit  Tax  Calculation   ["+ctrl.YearAssNext+"]";
        tabControl.Controls.Remove(tpMisc);
      }
      // Turned off so that only the designer columns appear, each matched to a Fbt_Anex property
      // by its DataPropertyName.
      dgvFbt.AutoGenerateColumns = false;
      dgvMisc.AutoGenerateColumns = false;

      mGuiMngr.SetFormProperties(this, ctrl.KlrForm, null, null);
      mGuiMngr.SetButtonProperties(btnSave, Messages.Gui_ToolTip_BtnSave, false, bttn.KlrSave, "btnSave", Cursors.Hand);
      mGuiMngr.SetButtonProperties(btnReport, Messages.Gui_ToolTip_BtnReport, false, bttn.KlrReport, "btnReport", Cursors.Hand);
      mGuiMngr.SetButtonProperties(btnImportCsv,
                                   Messages.FrmAnxFbt_TTipErrImportXcelFile,
                                   false, bttn.KlrLoad
                                   , "btnLoad", Cursors.Hand);
      mGuiMngr.SetTabPgKlr(new TabPage[] { tpFbt, tpMisc }, ctrl.KlrScrn_DE, "");

      // Fills the section combo from the RetFilingSec_FBT description and value arrays, so
      // SelectedValue holds a code from sValue.
      ListControlItem.AssignListToListControl(
        cmbFRet_Sectn, library.UtilsMain.StringPairs(
          library.RetFilingSec_FBT.sDesc, library.RetFilingSec_FBT.sValue, false
          ));
      this.ResumeLayout(false);
    }
    #endregion

    #region functions 3 - RetrieveData()
    private void RetrieveData()
    {
      try
      {
        // Loads the main rows, the miscellaneous rows and the return details for the chosen year
        // in a single call.
        library.FbtInfo lInfo = mDataMngr.FbtRetrieve(mYear_CN);

        library.Fbt_Anex[] lA;
        lA = library.Fbt_Anex.ConstructGridDisplayData(lInfo.FbtMn);
        mFbtData.AddRange(lA);
        mblFbtData = new BindingList<library.Fbt_Anex>(mFbtData);
        dgvFbt.DataSource = mblFbtData;

        lA = library.Fbt_Anex.ConstructGridDisplayMisc(lInfo.FbtMisc);
        mFbtMisc.AddRange(lA);
        mblFbtMisc = new BindingList<library.Fbt_Anex>(mFbtMisc);
        dgvMisc.DataSource = mblFbtMisc;

        mFbtRet = lInfo.FbtReturnDtls;
        // Binds the return controls to the same object held in mFbtRet, which DoSave later writes
        // back into.
        mFormFbtRet.Bind(this, lInfo.FbtReturnDtls);

        if (mYear_CN == 1)
        {
          // An empty stored section shows as sValue[1].
          cmbFRet_Sectn.SelectedValue = (mFbtRet.FRet_Sectn == "") ? library.RetFilingSec_FBT.sValue[1] : mFbtRet.FRet_Sectn;
        }
        //*********************************************
        // Control's Changed Event
        //*********************************************
        dgvFbt.CellValueChanged += new DataGridViewCellEventHandler(ControlsChangedHandler);
        // The change handlers are attached only after all binding is done, so that loading the
        // data does not count as a user edit.
        dgvMisc.CellValueChanged += new DataGridViewCellEventHandler(ControlsChangedHandler);
        mFormFbtRet.AddControlsChangedEvent(this, new EventHandler(ControlsChangedHandler));
        cmbFRet_Sectn.SelectedIndexChanged += new EventHandler(ControlsChangedHandler);

        ControlsChanged = false;
        btnSave.Enabled = false;
      }

      catch (Exception eR)
      {
        // The exception goes to the client interface, and the flag makes ShownFrmAnxFbt close the
        // form.
        mClientInterface.HandleException(eR);
        mCloseThisForm = true;
      }
    }
    #endregion

    #region Events - Load - Events
    private void ShownFrmAnxFbt(object sender, EventArgs e)
    {
      library.Utils_Gui.CycleThroughTabPages(tabControl);
      RetrieveData();

      // Closing here happens after the form is first shown, because RetrieveData runs in the Shown
      // event and not in the constructor.
      if (mCloseThisForm)
      {
        this.Close();
      }
      mControlsChanged = false;
    }
    #endregion

    #region Controls Changed managing
    private bool ControlsChanged
    {
      get { return mControlsChanged; }
      set { mControlsChanged = value; }
    }

    /// <summary>
    /// Shared by both grids, the bound return controls, the section combo and the CSV import, so
    /// that every kind of edit both marks the form changed and enables Save.
    /// </summary>
    private void ControlsChangedHandler(object pSender, EventArgs pEvent)
    {
      ControlsChanged = true;
      btnSave.Enabled = true;
    }
    #endregion

    #region Events - Button Click - Save
    private void ClickBtnSave(object sender, EventArgs e)
    {
      DoSave();
    }
    //*********************
    //save
    //*********************
    private bool DoSave()
    {
      // Returns true when nothing has changed or the save succeeds, and false only when an
      // exception is caught. FrmClosing uses this result to decide whether to cancel the close.
      bool lRes = true;
      if (ControlsChanged) //has changed
      {
        try
        {
          // The control values are written into mFbtRet first, so the checks below see what the
          // user entered.
          mFormFbtRet.WriteValue(this, mFbtRet);
          library.FbtInfo lInfo = new library.FbtInfo(mYear_CN);
          lInfo.FbtMn = FilterBadDataBeforeSaveMn(mFbtData);
          lInfo.FbtMisc = FilterBadDataBeforeSaveMn(mFbtMisc);
          // The return details are saved only when either date box holds a date or a receipt
          // number is present. Otherwise FbtSave receives null for them.
          lInfo.FbtReturnDtls = null;

          if (cft.HasDate(tbFRet_Rcpt_Dt_Str.Text) || cft.HasDate(tbDt_115WK_Str.Text) || cft.HasContent(tbFRet_Rcpt_No.Text))
          {
            // A missing section defaults to sValue[1], and the combo's index 1 is selected so that
            // it shows this default.
            if (mFbtRet.FRet_Sectn == "")
            {
              mFbtRet.FRet_Sectn = library.RetFilingSec_FBT.sValue[1];
              cmbFRet_Sectn.SelectedIndex = 1;
            }
            lInfo.FbtReturnDtls = mFbtRet;
          }

          // SetDefaults receives the current client's Cust_Id before the data is handed to
          // FbtSave.
          lInfo.SetDefaults(mClientInterface.CurrentClient.Cust_Id);
          mDataMngr.FbtSave(lInfo); //save FBT Anex
          mblFbtData.ResetBindings();
          string lClient = mClientInterface.CurrentClient.Cust_Cd;
          MessageBox.Show("FRINGE BENEFIT TAX Module for Client  '" + lClient + "'  Saved . . .",
                           Messages.Gen_HdgModuleSaved, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
          // Cleared only after a successful save. After an exception the flag stays true, so
          // closing the form still asks about saving.
          ControlsChanged = false;
          tabControl.SelectedIndex = 0;

          // refresh CT - added on 01/07/09
          mClientInterface.RepManager.FBTax(false, mYear_CN);
        }

        catch (Exception eS)
        {
          lRes = false;
          mClientInterface.HandleException(eS);
        }
      }
      return lRes;
    }

    /// <summary>
    /// Returns Non - blank entries
    /// </summary>
    private library.Fbt_Anex[] FilterBadDataBeforeSaveMn(List<library.Fbt_Anex> pList)
    {
      // Builds a new array holding the rows whose RowHasValue is true. An empty list gives an
      // empty array, which is what gets saved.
      List<library.Fbt_Anex> ml = new List<library.Fbt_Anex>();
      foreach (library.Fbt_Anex m in pList)
      {
        if (m.RowHasValue)
        {
          ml.Add(m);
        }
      }
      return ml.ToArray();
    }
    #endregion

    #region Events - Form Closing
    private void FrmClosing(object sender, FormClosingEventArgs e)
    {
      if (ControlsChanged) //has changed
      {
        DialogResult lAns = MessageBox.Show(
          Messages.Gui_MsgSaveChanges, Messages.Gui_HdgSaveChanges
          , MessageBoxButtons.YesNo, MessageBoxIcon.Question
          , MessageBoxDefaultButton.Button1);

        if (lAns.Equals(DialogResult.Yes))
        {
          // Answering Yes saves first, and a failed save cancels the close so the edits are not
          // lost.
          e.Cancel = !DoSave();
        }
        else
        {
          // Answering No disposes the form without saving.
          this.Dispose(true);
        }
      }
    }
    #endregion

    #region btn Report & Import
    //***********************
    //btn - Show Report
    //***********************
    private void ClickBtnReport(object sender, EventArgs e)
    {
      // Passes true, while DoSave calls the same report method with false after saving.
      mClientInterface.RepManager.FBTax(true, mYear_CN);
    }

    //***********************
    //btn - Import File
    //***********************
     // The FBT heads' codes (P_Fix_Cd) in the order of the file's counters F_Ctr 1 to 22.
     string[] mCols = {"", "Fbt01", "Fbt02", "Fbt03", "Fbt04", "Fbt05", "Fbt06", "Fbt07", "Fbt08", "Fbt09", "Fbt10", "Fbt11", "Fbt12", "Fbt13", "Fbt14", "Fbt15", "Fbt16", "Fbt17", "Fbt18", "Fbt04b", "Fbt08b", "Fbt09b", "Fbt10b"};

    private void ClickBtnImport(object sender, EventArgs e)
    {
      // mCols has 23 entries, so lCnt is 23 and the file must hold 22 data rows.
      int lCnt = mCols.Length;
      if (DialogResult.OK == ofdCsvImport.ShowDialog())
      {
        CsvSerializer<library.Fbt_Anex> lCsv = new CsvSerializer<library.Fbt_Anex>();
        // The first line is read as a header, so the file is header plus 22 rows.
        lCsv.HeaderLine = true;
        try
        {
          library.Fbt_Anex[] lZat;
          using (System.IO.FileStream lFs = new System.IO.FileStream(ofdCsvImport.FileName, System.IO.FileMode.Open, System.IO.FileAccess.Read))
          {
            // A file that fails to open or deserialize throws, and the catch below reports it
            // without changing any rows.
            lZat = lCsv.Deserialize(lFs);
          }
          // The count is shown before it is checked, so a wrong file still shows its row count
          // first.
          MessageBox.Show("FOUND Entries : " + lZat.Length, "Imported Entries . . .", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
          // The file must hold exactly mCols.Length - 1 = 22 data rows after the header; any other
          // count changes nothing and only shows an error.
          if (lZat.Length == (lCnt - 1))
          {
            // Marks the form changed and enables Save before any row is overwritten.
            ControlsChangedHandler(sender, e); //set ControlsChanged ON

            foreach (library.Fbt_Anex lGrd in lZat)
            {
              // F_Ctr from the file indexes mCols, so only 1 to 22 is used; 0 would map to the
              // empty first entry and is skipped, as is any value out of range.
              if ((lGrd.F_Ctr > 0) && (lGrd.F_Ctr < lCnt))
              {
                // Searches the grid rows for the head whose P_Fix_Cd matches. For example, F_Ctr
                // 19 selects mCols[19], "Fbt04b", and only the first matching row is updated. A
                // code with no matching row is skipped.
                foreach (library.Fbt_Anex lRow in mblFbtData)
                {
                  if (lRow.P_Fix_Cd == mCols[lGrd.F_Ctr])
                  {
                    lRow.F_GrossQ1 = lGrd.F_GrossQ1;
                    lRow.F_GrossQ2 = lGrd.F_GrossQ2;
                    lRow.F_GrossQ3 = lGrd.F_GrossQ3;
                    lRow.F_GrossQ4 = lGrd.F_GrossQ4;

                    lRow.F_BSQ1 = lGrd.F_BSQ1;
                    lRow.F_BSQ2 = lGrd.F_BSQ2;
                    lRow.F_BSQ3 = lGrd.F_BSQ3;
                    lRow.F_BSQ4 = lGrd.F_BSQ4;

                    lRow.F_ReimbQ1 = lGrd.F_ReimbQ1;
                    lRow.F_ReimbQ2 = lGrd.F_ReimbQ2;
                    lRow.F_ReimbQ3 = lGrd.F_ReimbQ3;
                    lRow.F_ReimbQ4 = lGrd.F_ReimbQ4;

                    lRow.F_OHdQ1 = lGrd.F_OHdQ1;
                    lRow.F_OHdQ2 = lGrd.F_OHdQ2;
                    lRow.F_OHdQ3 = lGrd.F_OHdQ3;
                    lRow.F_OHdQ4 = lGrd.F_OHdQ4;

                    lRow.F_DedQ1 = lGrd.F_DedQ1;
                    lRow.F_DedQ2 = lGrd.F_DedQ2;
                    lRow.F_DedQ3 = lGrd.F_DedQ3;
                    lRow.F_DedQ4 = lGrd.F_DedQ4;
                    
                    // Recomputed with the same formula that CllVldtdDgvFbt uses. The percentage is
                    // not imported, so the grid's own percentage is kept. For example, a total
                    // gross of 50000 at 20 gives 10000.
                    lRow.F_TaxblAmt = lRow.F_TotGross * lRow.F_PerCent / 100;
                    break;
                  }
                }
              }
            }
            // Refreshes the grid, because the rows were changed directly rather than through the
            // grid.
            mblFbtData.ResetBindings(); //reset bindings 2 Grid
          }
          else
          {
            MessageBox.Show("Imported Rows Does NOT Tally with CYRAVEL's required Rows (Hdr+"
                            + (lCnt - 1) + ")  !!\n\nPlease Recheck all '.csv' File Entries  . . .", "ERROR in Importing Entries . . .", MessageBoxButtons.OK, MessageBoxIcon.Asterisk); ;
          }
        }
        catch (Exception eL)
        {
          mClientInterface.HandleException(eL);
        }
      }
    }
    #endregion

    #region DataGrid Events
    //*******************
    //DataGrid Events
    //*******************
    //10/08/07 - Cut+ Pst Error
    //*******************
    //Global Error Handling Function
    //********************
    private void DataErrDgv(object sender, DataGridViewDataErrorEventArgs e)
    {
      comm.UtilsErrors.DgvDataErrorEvent((DataGridView)sender, e);
    }
    /// <summary>
    /// Fbt_Anex : dgvFbt
    /// </summary>
    private void CllVldtdDgvFbt(object sender, DataGridViewCellEventArgs e)
    {
      // Runs after a cell of the main grid is validated, and recomputes that row's taxable amount
      // from its current values.
      DataGridViewRow lR = dgvFbt.Rows[e.RowIndex];
      DataGridViewColumn lC = dgvFbt.Columns[e.ColumnIndex];

      if (lR != null && lR.DataBoundItem != null)
      {
        library.Fbt_Anex lA = (library.Fbt_Anex)lR.DataBoundItem;
        // Skips the description and taxable-amount columns, which are both read-only.
        if (lC != dgvcF_Desc && lC != dgvcF_TaxblAmt)
        {
          lA.F_TaxblAmt = lA.F_TotGross * lA.F_PerCent / 100;
          // Refreshes all the bound rows so the grid shows the recomputed value.
          mblFbtData.ResetBindings(); //reset all services 4 rnd
        }
      }
    }

    /// <summary>
    /// Fbt_Anex : dgvMisc
    /// </summary>
    private void RwEntDgvFbtMisc(object sender, DataGridViewCellEventArgs e)
    {
      // Checks that both indexes are inside the grid before its row's bound item is read.
      if ((library.Utils_Gui.IsValidDgvColumnIndex(dgvMisc, e.ColumnIndex))
          && (library.Utils_Gui.IsValidDgvRowIndex(dgvMisc, e.RowIndex)))
      {
        library.Fbt_Anex lA = (library.Fbt_Anex)dgvMisc.Rows[e.RowIndex].DataBoundItem;
      }
    }
    #endregion date events

    #region textbox Validation
    //**************************

    ///Dt_115WK
    /// <summary>
    /// To Check lesser than AY StDt
    /// </summary>
    private void ValidatingDateFbt(object sender, System.ComponentModel.CancelEventArgs e)
    {
      string lS;
      // The lower bound is 1 April of ctrl.SYr, and an earlier entered date is rejected.
      DateTime lD = new DateTime(ctrl.SYr, 4, 1);

      // The general date check runs first, and the range check below runs only if that check
      // accepted the text.
      cfd.ValidatingDate(sender, e);
      if (!e.Cancel)
      {
        string lStr = ((TextBox)sender).Text;
        // The placeholder text and an empty box mean no date was entered, so they are not range-checked.
        if (!lStr.Equals("dd/mm/yyyy") && cft.HasContent(lStr))
        {
          DateTime lDate = DateTime.Parse(lStr);
          if (lDate < lD)
          {
            // The message shows the day after CurrFinEnd, formatted as dd/MM/yyyy.
            lS = "Wrong Date  !!\n\nShould be After  "+ comm.UtilsDate.CurrFinEnd.AddDays(1).ToString("dd/MM/yyyy") +"  . . .";
            MessageBox.Show(lS,
                         Messages.Gen_HdgInvalidDate, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            // Cancelling keeps the focus in the date box until a valid date is entered.
            e.Cancel = true;
          }
        }
      }
    }

    /// <summary>
    /// Enter and Leave are shared by both date boxes and hand their work to the common date
    /// helpers.
    /// </summary>
    private void EnterDateFbt(object sender, System.EventArgs e)
    {
      cfd.EnterDate(sender, e);
    }

    private void LeaveDateFbt(object sender, System.EventArgs e)
    {
      cfd.LeaveDate(sender, e);
    }
    #endregion

  }
}
