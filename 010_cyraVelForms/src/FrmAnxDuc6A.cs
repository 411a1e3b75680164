/*
 * Edits one client's Chapter VI-A deductions, split into 80C and other items, plus relief under
 * section 89 and annexure notes. Two NewPrmCtrl controls hold the deduction rows, a grid holds the
 * section 89 rows, and the notes go through a BindingForm. Data is loaded only when the form is
 * shown, not in the constructor, and any later edit raises the ControlsChanged flag, which enables
 * Save. Saving drops rows whose two amounts are both zero, sends everything to the data manager in
 * one D6aInfo and then refreshes the report. Closing with unsaved changes asks whether to save
 * first.
 */
using System;
using System.Collections.Generic;
using cyraVel.Library;
using cyraVel.Forms0708;
using Messages = cyraVel.Forms0708.Messages;
using cyraVel.Common;
using System.ComponentModel;
using System.Windows.Forms;
using abstraction.tattva.winforms;

namespace cyraVel.Forms
{
   public partial class FrmAnxDuc6A : Form
   {
      /// <summary>
      /// Backing field for ControlsChanged; it is reset to false after loading and after a
      /// successful save.
      /// </summary>
      private bool mControlsChanged;
      /// <summary>
      /// Set when loading fails, so ShownFrmAnxD6a closes the form instead of leaving it open
      /// empty.
      /// </summary>
      private bool mCloseThisForm;

      private iClientInterface mClientInterface;
      private iClientGuiManager mGuiMngr;
      private iClientDataManager mDataMngr;
      /// <summary>
      /// Parameter sets passed to ClearParamAmounts when the user clears the form; they are fetched
      /// with the same keys that BindD6a passes to Bind.
      /// </summary>
      private Parameter[] mParams;
      private Parameter[] mParams80C;
      private BindingList<Anx_D6a_Mn> mblRlf89;

      private List<Anx_D6a_Mn> m80cData = new List<Anx_D6a_Mn>();
      private List<Anx_D6a_Mn> mD6aData = new List<Anx_D6a_Mn>();
      /// <summary>
      /// The list behind mblRlf89, so rows added or deleted in the section 89 grid land here, and
      /// DoSave reads it directly.
      /// </summary>
      private List<Anx_D6a_Mn> mRlf89 = new List<Anx_D6a_Mn>();
      private BindingForm mFormAnxNotes = new BindingForm( typeof( Anx_Notes ) );
      private Anx_Notes mAnxNotes;

      private NpcDucHelper npch_6a = new NpcDucHelper();

      public FrmAnxDuc6A( iClientInterface pClientInterface )
      {
         mClientInterface = pClientInterface;
         mDataMngr = mClientInterface.DataManager;
         mGuiMngr = mClientInterface.GuiManager;
         InitializeComponent();
         // Must run after InitializeComponent because it configures the controls created there.
         CustomInitialize();
      }

      private void CustomInitialize()
      {
         SuspendLayout();

         // Setting Basic Controls' Properties
         dgv89.AutoGenerateColumns = false;

         npc80C.ParamDescCol.Width = 330;
         npc80C.Splitter.SplitterDistance = 180;

         npc6a.ParamDescCol.Width = 330;
         npc6a.Splitter.SplitterDistance = 210;

         mGuiMngr.SetFormProperties( this, Constants.KlrForm, null, null );
         mGuiMngr.SetButtonProperties( btnSave, Messages.Gui_ToolTip_BtnSave, false, ConstBttn.KlrSave, "btnSave", Cursors.Hand );
         mGuiMngr.SetButtonProperties( btnClear, Messages.Gui_ToolTip_BtnClear, false, ConstBttn.KlrClear, "btnClear", Cursors.Hand );
         mGuiMngr.SetButtonProperties( btnAnnexList, Messages.Gui_ToolTip_BtnPickAnxNotes, false, ConstBttn.KlrAnxNList, "btnAxNotes", Cursors.Hand );
         mGuiMngr.SetButtonProperties( btnReport, Messages.Gui_ToolTip_BtnReport, false, ConstBttn.KlrReport, "btnReport", Cursors.Hand );
         mGuiMngr.SetButtonProperties( btnFaImport, Messages.FrmAnxIfos_TTipLoadFa, false, ConstBttn.KlrLoadFa, "btnLoad", Cursors.Hand );
         mGuiMngr.SetTabPgKlr( new TabPage[] { tp80C, tpNewParam, tpSec89, tp6aAnxNote }, Constants.KlrScrn_DE, "" );

         // Takes the VIII A notes page off the tab strip; its controls still exist but the user
         // cannot reach them.
         tabControl.Controls.Remove( tp8aAnxNote );

         // Change events are wired before any data loads; RetrieveData resets the flag afterwards,
         // so events raised by binding do not leave the form marked as changed.
         mFormAnxNotes.AddControlsChangedEvent( this, ControlsChangedHandler );
         RetrieveParams();
         npc80C.NpcChanged += ControlsChangedHandler;
         npc6a.NpcChanged += ControlsChangedHandler;
         ResumeLayout( false );
      }

      private void RetrieveParams()
      {
         mParams80C = MasterParams.Instance["061", 5];
         mParams = MasterParams.Instance["062", 5];
      }

      private void RetrieveData()
      {
         try {
            D6aInfo lInfo = mDataMngr.D6aRetrieve();
            // Both deduction controls get the same list of particulars.
            string[] lParticStrings = Mst_Partic.GetStringArray( lInfo.MasterParticNotes );
            npc6a.ParticItems.AddRange( lParticStrings );
            npc80C.ParticItems.AddRange( lParticStrings );

            m80cData.AddRange( lInfo.D80cMn );
            mD6aData.AddRange( lInfo.D6aMn );
            mRlf89.AddRange( lInfo.Rlf89 );

            lbxAnnexList.DataSource = lInfo.MasterAnxNotes;
            lbxAnnexList.DisplayMember = "Anx_Note";
            lbxAnnexList.ValueMember = "Anx_Note";

            BindD6a( lInfo );
            mAnxNotes = lInfo.AnxNotes;
            // A client with no saved notes gets an empty Anx_Notes, so the binding and DoSave
            // always have an object to write into.
            if ( mAnxNotes == null )
               mAnxNotes = new Anx_Notes();
            mFormAnxNotes.Bind( this, mAnxNotes );
            // The ControlsChanged setter never disables Save, so loading turns the button off
            // explicitly.
            ControlsChanged = false;
            btnSave.Enabled = false;
         } catch ( Exception e ) {
            mClientInterface.HandleException( e );
            mCloseThisForm = true;
         }
      }

      private void BindD6a( D6aInfo pInfo )
      {
         // Wraps mRlf89 rather than copying it, so grid edits change the member list itself.
         mblRlf89 = new BindingList<Anx_D6a_Mn>( mRlf89 );
         dgv89.DataSource = mblRlf89;

         npc80C.Bind( mClientInterface, pInfo.D80cMn, MasterParams.Instance["061", 5] );
         npc6a.Bind( mClientInterface, pInfo.D6aMn, MasterParams.Instance["062", 5] );
         dgv89.CellValueChanged += ControlsChangedHandler;
         ControlsChanged = false;
      }

      private void ShownFrmAnxD6a( object sender, EventArgs e )
      {
         Utils_Gui.CycleThroughTabPages( tabControl );
         RetrieveData(); // Retrieve Data From DataBase
         // Set by RetrieveData when loading throws.
         if ( mCloseThisForm ) Close();
         ControlsChanged = false;
      }

      private void ClickBtnAnnexList( object sender, EventArgs e )
      {
         // Both start hidden and are always toggled together, so the list and its heading stay in
         // step.
         lbxAnnexList.Visible = !lbxAnnexList.Visible;
         lblAnnexList.Visible = !lblAnnexList.Visible;
      }

      private void EnterTbAnnexNotes( object sender, EventArgs e )
      {
         lbxAnnexList.Visible = false;
         lblAnnexList.Visible = false;
      }

      private void DblClickLbxAnnexList( object sender, EventArgs e )
      {
         // The helper's return value replaces the whole text of the notes box.
         tbAnx_Note.Text = Utils_Gui.AddAnexNotes( tbAnx_Note, lbxAnnexList );
      }

      #region Related to Saving

      /// <summary>
      /// Setting true enables Save; setting false leaves the button's state to the caller.
      /// </summary>
      bool ControlsChanged
      {
         get { return mControlsChanged; }
         set
         {
            mControlsChanged = value;
            if ( value )
               btnSave.Enabled = true;
         }
      }

      private void ControlsChangedHandler( object pSender, System.EventArgs pEvent )
      {
         ControlsChanged = true;
      }

      private void DataErrDgv( object sender, DataGridViewDataErrorEventArgs e )
      {
         cyraVel.Common.UtilsErrors.DgvDataErrorEvent( (DataGridView)sender, e );
      }

      private void ClickBtnSave( object sender, EventArgs e )
      {
         DoSave();
      }

      /// <summary>
      /// Returns true when there was nothing to save or the save succeeded, and false only when an
      /// exception was handled; FrmClosing uses this to decide whether to cancel the close.
      /// </summary>
      private bool DoSave()
      {
         bool lRet = true;
         if( ControlsChanged ) {
            try {
                // The note text is copied from the text box into the bound object just before
                // building the save payload.
                mAnxNotes.Anx_Note = tbAnx_Note.Text;

               D6aInfo lInfo = new D6aInfo();
               lInfo.D80cMn = FilterBadDataBeforeSaveMn( npc80C.Data<Anx_D6a_Mn>() );
               lInfo.D6aMn = FilterBadDataBeforeSaveMn( npc6a.Data<Anx_D6a_Mn>() );
               // The filter removes rows from mRlf89 itself, so the grid's underlying list shrinks
               // here; ResetBindings below redraws the grid to match.
               lInfo.Rlf89 = FilterBadDataBeforeSaveMn( mRlf89 );
               lInfo.AnxNotes = mAnxNotes;
               lInfo.SetCustId_Ctr( mClientInterface.CurrentClient.Cust_Id );

               mblRlf89.ResetBindings();
               mDataMngr.D6aSave( lInfo );

               string lCustCd = mClientInterface.CurrentClient.Cust_Cd;
               MessageBox.Show( "Duc VI-A Module for Client  '" + lCustCd + "'  Saved . . .",
                  Messages.Gen_HdgModuleSaved,
                                MessageBoxButtons.OK, MessageBoxIcon.Exclamation );
               ControlsChanged = false;
               // After saving, the form returns to the first tab and regenerates the report
               // without showing it, judging by the flag, which ClickBtnReport sets to true.
               tabControl.SelectedIndex = 0;
               mClientInterface.RepManager.Duc6a( false );
            } catch( Exception e ) {
               lRet = false;
               mClientInterface.HandleException( e );
            }
         }
         return lRet;
      }

      /// <summary>
      /// Removes every entry whose D_Amt1 and D_Amt2 are both zero from the list passed in,
      /// changing that list, and returns the rest as an array. Matches are collected first because
      /// removing while the foreach runs would throw. For example, rows with amounts (0,0), (500,0)
      /// and (0,0) leave one row, (500,0); an empty list gives an empty array.
      /// </summary>
      private Anx_D6a_Mn[] FilterBadDataBeforeSaveMn( List<Anx_D6a_Mn> pList )
      {
         List<Anx_D6a_Mn> lBadData = new List<Anx_D6a_Mn>();
         foreach( var lMn in pList ) {
            if( lMn.D_Amt1 == 0 && lMn.D_Amt2 == 0 ) {
               lBadData.Add( lMn );
            }
         }
         foreach( var lMn in lBadData ) {
            pList.Remove( lMn );
         }
         return pList.ToArray();
      }

      #endregion Related to Saving

      private void ClickBtnClear( object sender, EventArgs e )
      {
         var lResult = MessageBox.Show( Messages.Gen_MsgClear_Start,
                                        Messages.Gen_HdgClearStartFresh,
                                        MessageBoxButtons.YesNo,
                                        MessageBoxIcon.Exclamation,
                                        MessageBoxDefaultButton.Button2 );
         if( lResult == DialogResult.Yes ) {
            npc80C.ClearParamAmounts( mParams80C );
            npc6a.ClearParamAmounts( mParams );
            // Clearing the binding list also empties mRlf89, and the grid updates.
            mblRlf89.Clear();
            // Clearing counts as a change, so Save is enabled and closing will prompt.
            ControlsChanged = true;
         }
      }

      private void FrmClosing( object sender, FormClosingEventArgs e )
      {
         if( ControlsChanged ) {
            DialogResult lResult =
                    MessageBox.Show( Messages.Gui_MsgSaveChanges,
                                    Messages.Gui_HdgSaveChanges,
                                    MessageBoxButtons.YesNo,
                                    MessageBoxIcon.Question, MessageBoxDefaultButton.Button1 );

            if( lResult.Equals( DialogResult.Yes ) ) {
               // The close goes ahead only if the save succeeded; a failed save keeps the form
               // open.
               e.Cancel = !DoSave();
            } else {
               // Answering No discards the changes: the form is disposed without saving.
               Dispose( true );
            }
         }
      }

      #region Reports

      private void ClickBtnReport( object sender, EventArgs e )
      {
         mClientInterface.RepManager.Duc6a( true );
      }

      #endregion Reports

      #region Validate Data Events

      /// <summary>
      /// Both deduction controls are wired to this one handler, so they share the same helper.
      /// </summary>
      private void npc6a_ValidateData( NewPrmCtrlEventArgs pEvent )
      {
         npch_6a.HandleValidateDataEvent( pEvent );
      }

      #endregion

      private void dgv89_UDlgR( object sender, DataGridViewRowCancelEventArgs e )
      {
         // Deleting a row does not raise CellValueChanged, so the flag is set here.
         ControlsChanged = true;
      }
   }
}
