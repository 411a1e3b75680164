/*
 * Loads one client's inward and outward document entries into two editable grids, tracks whether
 * the user has changed anything, and saves both lists back through the data manager. When the form
 * is shown, the data is retrieved and bound through binding lists that wrap mInData and mOutData,
 * and only then are change handlers attached, so loading alone never enables Save. The Save
 * button, and closing with unsaved changes, both go through DoSave, which drops rows whose
 * document date is UtilsDate.DateBad before sending them. Document-date cells are checked against
 * the current financial year while the user edits them.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using cyraVel.Library;
using cyraVel.Common;

namespace cyraVel.Forms
{
  public partial class FrmUtlInOut : Form
  {
    /// <summary>
    /// Set when retrieval fails, so the Shown handler closes the form instead of leaving it open
    /// with empty grids.
    /// </summary>
    private bool mCloseThisForm;
    private bool mControlsChanged;               // instead of using DataCurrent , as blank record is also saved !

    private iClientInterface mClientInterface;
    private iClientGuiManager mGuiMngr;
    private iClientDataManager mDataMngr;

    /// <summary>
    /// These lists are the backing store of mblInData and mblOutData, so rows edited or added in
    /// the grids end up here, and DoSave reads these lists directly.
    /// </summary>
    List<Anx_InOut> mInData = new List<Anx_InOut>();
    List<Anx_InOut> mOutData = new List<Anx_InOut>();

    private BindingList<Anx_InOut> mblInData;
    private BindingList<Anx_InOut> mblOutData;

    public FrmUtlInOut(iClientInterface pClientInterface)
    {
      mClientInterface = pClientInterface;
      mDataMngr = mClientInterface.DataManager;
      mGuiMngr = mClientInterface.GuiManager;

      // CustomInitialize configures controls that InitializeComponent creates, so it must run
      // second.
      InitializeComponent();
      CustomInitialize();
    }

    /// <summary>
    ///     CustomInitialize
    /// </summary>
    private void CustomInitialize()
    {
      this.SuspendLayout();

      // Only the designer columns are shown, each bound to its DataPropertyName.
      dgvInw.AutoGenerateColumns       = false;
      dgvOutw.AutoGenerateColumns     = false;

      mGuiMngr.SetFormProperties(this, Constants.KlrForm);

      // Save starts disabled, and only the ControlsChanged setter enables it.
      mGuiMngr.SetButtonProperties( btnSave, Messages.Gui_ToolTip_BtnSave, _enabled:false, pImageIndex:ConstBttn.KlrSave, pName:"btnSave");
      mGuiMngr.SetButtonProperties( btnReport, Messages.Gui_ToolTip_BtnReport, _enabled: false, pImageIndex: ConstBttn.KlrReport, pName: "btnReport" );

      mGuiMngr.SetTabPgKlr( new TabPage[] { tpIn, tpOut }, Constants.KlrScrn_DE );

      ListControlItem.AssignListToDgvcCombo( dgvcIRsponded_YN, UtilsMain.YesNoList( false ) );
      ListControlItem.AssignListToDgvcCombo(dgvcORsponded_YN, UtilsMain.YesNoList(false));

      this.ResumeLayout( false );


    }


    private void RetrieveData()
    {
      try
      {
        InOutInfo mData;

        mData = mDataMngr.InOutRetrieve();
        
        this.mInData.AddRange(mData.InMn);
        mblInData = new BindingList<Anx_InOut>( mInData );
        dgvInw.DataSource =  mblInData;

        this.mOutData.AddRange(mData.OutMn);
        mblOutData = new BindingList<Anx_InOut>(mOutData);
        dgvOutw.DataSource = mblOutData ;

        // The handlers are attached after DataSource is set, so the cell changes caused by binding
        // do not mark the form as changed.
        dgvInw.CellValueChanged += new DataGridViewCellEventHandler(this.ControlsChangedHandler);
        dgvOutw.CellValueChanged += new DataGridViewCellEventHandler(this.ControlsChangedHandler);

        ControlsChanged = false;
        btnSave.Enabled = false;
      }
      catch(Exception lEx)
      {
        // The form is not closed here; ShownFrmAnxInOut checks mCloseThisForm after this method
        // returns.
        mClientInterface.HandleException ( lEx );
        this.mCloseThisForm = true;
      }
    }


    private void ShownFrmAnxInOut(object sender, EventArgs e)
    {
      Utils_Gui.CycleThroughTabPages( tabControl );

      RetrieveData();

      if (this.mCloseThisForm)
        Close();


      ControlsChanged = false;                  // So ControlsChangedHandler not to work !!
    }


    /// <summary>
    /// Setting this to true enables Save, but setting it to false leaves btnSave as it is.
    /// </summary>
    private bool ControlsChanged
    {
      get { return mControlsChanged; }
      set 
      {
        mControlsChanged = value ;
        if ( value )  btnSave.Enabled = value ;
      }
    }

    private void ControlsChangedHandler( object pSender, EventArgs pEvent)
    {
      ControlsChanged = true;
    }

    private void ClickBtnSave(object sender, EventArgs e)
    {
      DoSave();
    }
 

    /// <summary>
    /// Returns false only when saving throws. With no changes it returns true and does not contact
    /// the data manager.
    /// </summary>
    private bool DoSave()
    {
      bool lRetStat = true;
      InOutInfo mSaveToDB;

      if (  ControlsChanged )
      {
        try
        {

          mSaveToDB = new InOutInfo();

          // The filter removes rows from the backing lists in place, so ResetBindings is then
          // needed to refresh the grids without those rows.
          mSaveToDB.InMn  = FilterBadDataBeforeSaveMn( mInData  );
          mSaveToDB.OutMn = FilterBadDataBeforeSaveMn( mOutData ); 

          mblInData.ResetBindings();
          mblOutData.ResetBindings();


          // Stamps the current client's id onto the data before it is saved.
          mSaveToDB.SetCustId_Ctr( mClientInterface.CurrentClient.Cust_Id );

          mDataMngr.InOutSave(anxInData : mSaveToDB);

          string lCustCd = mClientInterface.CurrentClient.Cust_Cd;

          MessageBox.Show( "INWARD / OUTWARD Module for Client  '" + lCustCd + "'  Saved . . ."
                           ,  Messages.Gen_HdgModuleSaved
                           , MessageBoxButtons.OK
                           , MessageBoxIcon.Exclamation);

          ControlsChanged = false;
          tabControl.SelectedIndex = 0;
          mClientInterface.RepManager.Ifos(false);

        }
        catch (Exception lEx)
        {
          lRetStat = false;
          mClientInterface.HandleException(lEx);

        }

      }
      return lRetStat;
    }

    /// <summary>
    /// Uses two passes because removing items from a List inside its own foreach would throw. For
    /// example, three rows with a DateBad Doc_Dt in the middle give an array of two, and pList is
    /// also left with two.
    /// </summary>
    private Anx_InOut[] FilterBadDataBeforeSaveMn(List<Anx_InOut> pList)
    {
      List<Anx_InOut> mBadItems = new List<Anx_InOut>();

      foreach ( Anx_InOut mItem in pList ) 
        if ( mItem.Doc_Dt == UtilsDate.DateBad ) 
          mBadItems.Add(mItem);

      foreach ( Anx_InOut mItem in mBadItems )
        pList.Remove ( mItem);

      return pList.ToArray ()  ;
    }


    private void FrmClosing(object sender, FormClosingEventArgs e)
    {
      if ( this.ControlsChanged )
      {
        DialogResult lRes = MessageBox.Show( Messages.Gui_MsgSaveChanges
                                              , Messages.Gui_HdgSaveChanges
                                              , MessageBoxButtons.YesNo
                                              , MessageBoxIcon.Question
                                              , MessageBoxDefaultButton.Button1);

        // On Yes, closing is cancelled if the save fails. On No, the form is disposed and closes
        // without saving.
        if ( lRes.Equals (DialogResult.Yes) ) e.Cancel = ( DoSave() == false ) ;
        else Dispose(true);
      }
    }

    private void ClickBtnReport(object sender, EventArgs e)
    {
      MessageBox.Show("To Implement");
    }

    #region Validations


    /// <summary>
    /// Only the Doc_Dt_Str column is checked. Other columns, and rows with no bound item such as
    /// the new-row placeholder, always pass.
    /// </summary>
    private void CllVldtgDgvInDate(object sender, DataGridViewCellValidatingEventArgs e)
    {
      string lNewStr = (string)e.FormattedValue;
      DataGridViewRow lRow    = dgvInw.Rows[e.RowIndex];
      DataGridViewColumn lCol = dgvInw.Columns[e.ColumnIndex];

      if (lRow != null ) 
      {
        if ( lRow.DataBoundItem != null ) 
        {
          Anx_InOut lRowData = ( Anx_InOut ) lRow.DataBoundItem;

          if ( lCol == this.dgvcIDoc_Dt_Str) e.Cancel = ! ( CheckDocDate(e) ) ;
        }
      }

    }

    private void CllVldtgDgvOutDate(object sender, DataGridViewCellValidatingEventArgs e)
    {
      string lNewStr = (string)e.FormattedValue;
      DataGridViewRow lRow    = dgvOutw.Rows[e.RowIndex];
      DataGridViewColumn lCol = dgvOutw.Columns[e.ColumnIndex];

      if (lRow != null ) 
      {
        if ( lRow.DataBoundItem != null ) 
        {
          Anx_InOut lRowData = ( Anx_InOut ) lRow.DataBoundItem;

          if ( lCol == this.dgvcODoc_Dt_Str) e.Cancel = ! CheckDocDate(e) ;
        }
      }

    }


    /// <summary>
    /// Returns false only for a date that parses but falls outside the current financial year.
    /// Unparseable text, which gives DateBad, and any exception both pass here, and such rows are
    /// removed later when saving.
    /// </summary>
    private bool CheckDocDate(DataGridViewCellValidatingEventArgs e)
    {
      bool lRetStat = true;

      try
      {
        DateTime lDate = UtilsDate.StringToDate( (string)e.FormattedValue) ;

        if ( (lDate != UtilsDate.DateBad) && ( ! UtilsDate.DateInFinYearRange(lDate)) ) 
        {
            string lRng = UtilsDate.CurrFinStartStr + " - " + UtilsDate.CurrFinEndStr;

            MessageBox.Show ( "DOCUMENT DATE is not in Range !!"
                        + "\n\nShould be between  [ " + lRng + " ]"
                        , Messages.Gen_HdgInvalidDate
                        , MessageBoxButtons.OK
                        , MessageBoxIcon.Stop);

            lRetStat = false;
        }    
      }
      catch
      {}

      return lRetStat;
    }

    private void DataErrDgv(object sender, DataGridViewDataErrorEventArgs e)
    {
      UtilsErrors.DgvDataErrorEvent( (DataGridView) sender, e);
    }


    /// <summary>
    /// Deleting a row raises no CellValueChanged, so the change is recorded here to enable Save.
    /// </summary>
    private void UsrDeletgRowDgv(object sender, DataGridViewRowCancelEventArgs e)
    {
      this.ControlsChanged = true;

    }

    #endregion

  }

}
