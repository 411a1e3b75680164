/*
 * An admin form with two tools for client files: renaming a client's FILE # and setting a client's
 * password and return-finalised status. When the form is shown, RetrieveData builds a file-number
 * list form. That list form is used both as a picker dialog and as a lookup by FILE #. Validating
 * handlers on the text boxes fill or reject their input through that list. The two button handlers
 * look the client up, call the data manager, then call RetrieveData again so later lookups see the
 * saved values.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

using cyraVel.Common;
using cyraVel.Library;

namespace cyraVel.Forms {
    public partial class FrmAdminUtils : Form {
        

        #region ALL PRIVATE VARIABLE OF FrmAdminUtils

        /// <summary>
        /// Supplies the data and GUI managers and exception handling, and is passed on to each
        /// FrmFileNoList built here.
        /// </summary>
        iClientInterface  mClientInterface = null;
        iClientGuiManager mGuiMngr         = null;
        iClientDataManager mDataMngr = null;
        ClientGroupHelper mClyGrpHelper = null;
        /// <summary>
        /// Stays null until RetrieveData first succeeds. It is replaced after every successful
        /// save, so the indexer reflects the latest stored numbers.
        /// </summary>
        FrmFileNoList mFrmFileNo = null;
        #endregion


        #region BASIC CODE OF FrmAdminUtils  & CONSTRUCTORS

        /// <summary>
        /// The managers are taken from the interface before InitializeComponent, because
        /// CustomInitialize needs mGuiMngr right away.
        /// </summary>
        public FrmAdminUtils( iClientInterface pClientInterface ) {
            mClientInterface = pClientInterface;
            mDataMngr        = mClientInterface.DataManager;
            mGuiMngr         = mClientInterface.GuiManager;

            InitializeComponent();

            CustomInitialize();
        }

        private void CustomInitialize() {
            this.SuspendLayout();

            mGuiMngr.SetFormProperties( this,
                Constants.KlrForm,
                null, null );

            mGuiMngr.SetButtonProperties( btnChangeFileNo,
                "Change the Selected FILE # with the new FILE # . . .",
                false, ConstBttn.KlrSave, "btnSave", Cursors.Hand );

            mGuiMngr.SetButtonProperties( btnLockFileNo,
                "Set the Password / Return Finalised Status for the Selected FILE # . . .",
                false, ConstBttn.KlrSave, "btnSave", Cursors.Hand );


            // Both tab pages get the same screen colour.
            mGuiMngr.SetTabPgKlr(
                new TabPage[] { tpChangeFileNo , tpLockFileNo },
                Constants.KlrScrn_DE, "" );

            this.ResumeLayout( false );
        }



        /// <summary>
        /// Data is loaded on Shown rather than in the constructor, so the form is already visible
        /// when the list form is built.
        /// </summary>
        private void ShownFrmAdminUtils( object sender, System.EventArgs e ) {
            RetrieveData();
        }

        /// <summary>
        /// When construction throws, the exception goes to HandleException and the fields keep
        /// their previous values, or stay null on the first call.
        /// </summary>
        private void RetrieveData() {
            try {
                mFrmFileNo = new FrmFileNoList( mClientInterface, false );
                mClyGrpHelper = new ClientGroupHelper( mFrmFileNo.Clients, mFrmFileNo.Groups );
            }
            catch( Exception expt ) {
                mClientInterface.HandleException( expt );
            }
        }

        /// <summary>
        /// Validating handler shared by the file-number boxes. It opens the list with the typed
        /// text as its start, then writes back the chosen client's Cust_Cd, or clears the box if
        /// nothing was selected. It never cancels validation.
        /// </summary>
        private void VldtgCustCd( object sender, CancelEventArgs e ) {
            TextBox tb = ( TextBox ) sender;

            mFrmFileNo.ShowDialog( tb.Text);

            if ( mFrmFileNo.SelectedClient != null) {
                tb.Text = mFrmFileNo.SelectedClient.Cust_Cd;

                // Only the lock tab also loads the client's current password and finalised flag,
                // so the user edits the existing values.
                if ( tb == tbLockFileNo ) {
                    tbLockFileNoPwd.Text     = mFrmFileNo.SelectedClient.RVak;
                    cbxLockFileNoRetFnl.Checked = mFrmFileNo.SelectedClient.ReturnIsFinalised;
                }
            }
            else {
                tb.Text = string.Empty;

                if ( tb == tbLockFileNo ) {
                    tbLockFileNoPwd.Text        = string.Empty;
                    cbxLockFileNoRetFnl.Checked = false;
                }
            }
        }

        private void ClickBtnChangeFileNo( object sender, System.EventArgs e ) {
            if (! tbChangeFileNoOld.Text.HasContent() ) {
                MessageBox.Show( "No FILE # Selected for Modification . . .", "Empty FILE #  ??",
                    MessageBoxButtons.OK, MessageBoxIcon.Hand );
                return;
            }
            else if (! tbChangeFileNoNew.Text.HasContent() ) {
                MessageBox.Show( "FILE # Can Not be Empty !!\n\nPlease Assign a NEW FILE # & Continue . . .", "Empty FILE #  ??",
                    MessageBoxButtons.OK, MessageBoxIcon.Hand );
                return;
            }


            // Null when no loaded client has the number in the old box.
            Mst_Cly_Off oldClyOff = mFrmFileNo[tbChangeFileNoOld.Text];

            if ( oldClyOff == null ) {
                MessageBox.Show( "Select a Valid FILE # & Continue . . .", "Invalid FILE # . . .",
                    MessageBoxButtons.OK, MessageBoxIcon.Hand );
                return;
            }

            // The change is keyed by the client's Cust_Id, not by the old number. When it returns
            // false, no message is shown and nothing is reloaded.
            bool lyUpdated = mDataMngr.ChangeFileNo( oldClyOff.Cust_Id, tbChangeFileNoNew.Text );

            if ( lyUpdated ) {
                MessageBox.Show( "FILE # was Successfully Modified !!",
                    "Successfully Updated !!",
                    MessageBoxButtons.OK, MessageBoxIcon.Information );

                // Reloads so that the old number no longer resolves and the new one does.
                RetrieveData();
            }
        }

        /// <summary>
        /// Setting e.Cancel keeps focus in the box until the text passes. The duplicate check only
        /// sees clients in the loaded list.
        /// </summary>
        private void VlgTbChangeFileNoNew( object sender, CancelEventArgs e ) {
            if (! FormatHelper.rgxCustCd.IsMatch( tbChangeFileNoNew.Text ) ) {
                e.Cancel = true;

                MessageBox.Show( "Invalid Characters in FILE #  !!\n\n[ Allowed only A-Z & 0-9 ],   Please Correct & Proceed  . . .", "Invalid File # !!",
                    MessageBoxButtons.OK, MessageBoxIcon.Hand );

                return;
            }
            else if ( mFrmFileNo[tbChangeFileNoNew.Text] != null) {
                e.Cancel = true;

                MessageBox.Show( "This New File # is Already assigned to another Client !!", "Duplicate File # !!  S o r r y . . .",
                    MessageBoxButtons.OK, MessageBoxIcon.Hand );
            }
        }

        /// <summary>
        /// Changes the looked-up client object in place, then hands the whole object to LockFileNo.
        /// </summary>
        private void ClickBtnLockFileNo( object sender, EventArgs e ) {
            if (! tbLockFileNo.Text.HasContent() ) {
                MessageBox.Show( "FILE # can Not be Empty !!", "Select FILE # . . .",
                    MessageBoxButtons.OK, MessageBoxIcon.Hand );
                return;
            }

            Mst_Cly_Off newClyOff = mFrmFileNo[tbLockFileNo.Text];

            if ( newClyOff != null ) {
                newClyOff.RVak = tbLockFileNoPwd.Text;
                // A checked box stores 2 and an unchecked one stores 1, never 0.
                newClyOff.Ret_Fynlsd_YN = ( cbxLockFileNoRetFnl.Checked ) ? 2 : 1;

                mDataMngr.LockFileNo( newClyOff );

                // Reloaded before the message, so the in-memory list matches what was saved.
                RetrieveData();

                MessageBox.Show( "File # '" + tbLockFileNo.Text + "' Updated . . .",
                    "Successfully Updated !!",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation );
            }
            else {
                MessageBox.Show( "Select a Valid FILE # & Continue . . .", "Invalid FILE # . . .",
                    MessageBoxButtons.OK, MessageBoxIcon.Hand );

            }
        }
        #endregion BASIC CODE OF FrmAdminUtils  & CONSTRUCTORS

    }
}
