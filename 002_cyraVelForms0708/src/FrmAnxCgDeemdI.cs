using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.ComponentModel;

using cyraVel.Library;
using cyraVel.Common;
using cyraVel.Reports;
using abstraction.tattva.sql;
using abstraction.tattva.winforms;

namespace cyraVel.Forms0708
{
    public partial class FrmAnxCgDeemdI : Form
    {
        private bool mControlsChanged;
        private bool mCloseThisForm;

        private iClientInterface mClientInterface;
        private iClientGuiManager mGuiMngr;
        private iClientDataManager mDataMngr;
        private List<Anx_CG_Deem> mDiData = new List<Anx_CG_Deem>();
        private BindingList<Anx_CG_Deem> mblDiData;
        private Anx_Notes mAnxNotes;

        private BindingForm mFormAnxNotes = new BindingForm(typeof(Anx_Notes));
        private List<string> mParticList = new List<string>();



        /// <summary>
        /// Initializes a new instance of this Form.
        /// </summary>
        public FrmAnxCgDeemdI(iClientInterface pClientInterface)
        {
            mClientInterface = pClientInterface;
            mDataMngr = mClientInterface.DataManager;
            mGuiMngr = mClientInterface.GuiManager;
            InitializeComponent();
            CustomInitialize();
        }


        /// <summary>
        /// Performs custom initialization activities
        /// such as customizing the appearance of this form
        /// and instantiating ToolTips
        /// </summary>
        private void CustomInitialize()
        {
            this.SuspendLayout();
            // Only the three designer columns are shown. They bind through their DataPropertyName.
            dgvDeemdIncm.AutoGenerateColumns = false;

            // _____________________________________________ Set Look & Feel, Properties
            mGuiMngr.SetFormProperties(this, Constants.KlrForm, null, null);
            mGuiMngr.SetButtonProperties(btnSave, Messages.Gui_ToolTip_BtnSave,
                false, ConstBttn.KlrSave, "btnSave", Cursors.Hand);
            mGuiMngr.SetButtonProperties(btnAnnexList, Messages.Gui_ToolTip_BtnPickAnxNotes,
                false, ConstBttn.KlrAnxNList, "btnAxNotes", Cursors.Hand);
            mGuiMngr.SetButtonProperties(btnReport, Messages.Gui_ToolTip_BtnReport,
                false, ConstBttn.KlrReport, "btnReport", Cursors.Hand);

            ToolTip Tip1 = new ToolTip();
            Tip1.SetToolTip(btnReLoad, "Pick up All unpicked DATA from Depreciation Module");

            mGuiMngr.SetTabPgKlr(new TabPage[] { tpDeemdIncm, tpAnxNote }, Constants.KlrScrn_DE, "");
            // ___________________________________________________________________________________

            mFormAnxNotes.AddControlsChangedEvent(this, ControlsChangedHandler);

            this.ResumeLayout(false);
        }


        /// <summary>
        /// Retrieve Data for binding to Controls
        /// </summary>
        private void RetrieveData()
        {
            try
            {
                CgDiInfo pCgDiInfo = mDataMngr.CgDiRetrieve();
                // Appends to mDiData. Retrieval runs once per form, on Shown.
                mDiData.AddRange(pCgDiInfo.DiMn);
                BindCgDi();

                lbxAnnexList.DataSource = pCgDiInfo.MasterAnxNotes;
                lbxAnnexList.DisplayMember = "Anx_Note";
                lbxAnnexList.ValueMember = "Anx_Note";

                mAnxNotes = pCgDiInfo.AnxNotes;
                // A client with no stored notes gets an empty object, so binding and saving always
                // have one to work on.
                if (mAnxNotes == null) mAnxNotes = new Anx_Notes();

                mFormAnxNotes.Bind(this, mAnxNotes);
                ControlsChanged = false;   //is true due to the To be bound stuff set
                btnSave.Enabled = false;
            }
            catch (Exception e)
            {
                mClientInterface.HandleException(e);
                // Checked after RetrieveData returns, in ShownFrmAnxDi.
                mCloseThisForm = true;
            }
        }

        private void BindCgDi()
        {
            // The BindingList wraps mDiData rather than copying it, so grid edits and new rows
            // land in mDiData, which DoSave reads.
            mblDiData = new BindingList<Anx_CG_Deem>(mDiData);
            dgvDeemdIncm.DataSource = mblDiData;
            ControlsChanged = false;   //is true due to the To be bound stuff set
            tabControl.SelectedTab = tpDeemdIncm;
            // Subscribed only after the DataSource is set, so loading the rows does not count as a
            // user change.
            dgvDeemdIncm.CellValueChanged += new DataGridViewCellEventHandler(ControlsChangedHandler);
        }


        /// <summary>
        /// Gets called when this form is shown.
        /// Cycles through the TabPages, retrieves the data
        /// and closes the form if retrieval failed
        /// </summary>
        private void ShownFrmAnxDi(object sender,EventArgs e)
        {
            // Pages are cycled before data is retrieved and bound.
            Utils_Gui.CycleThroughTabPages(tabControl);
            RetrieveData();
            // Retrieval failed, so the form closes before the user can edit an empty screen.
            if (mCloseThisForm) Close();
            // Cleared again after retrieval so that loading alone never triggers the save prompt
            // on close.
            ControlsChanged = false;
        }


        /// <summary>
        /// Called when the user clicks the Annexure List button
        /// in order to show OR  Closes the Annexure List which was lauched
        /// when the  button was clicked
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ClickBtnAnnexList(object sender, EventArgs e)
        {
            // Both controls start hidden and are toggled together, so they stay in step.
            lbxAnnexList.Visible = !lbxAnnexList.Visible;
            lblAnnexList.Visible = !lblAnnexList.Visible;
        }

        /// <summary>
        /// Hides the annexure list if it is visible when user moves
        /// cursor from the list-box to the text-box
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void EnterTbAnnexNotes(object sender, EventArgs e)
        {
            lbxAnnexList.Visible = false;
            lblAnnexList.Visible = false;
        }

        private void DblClickLbxAnnexList(object sender, EventArgs e)
        {
            tbAnx_Note.Text = Utils_Gui.AddAnexNotes(tbAnx_Note, lbxAnnexList);
        }
 
        /// <summary>
        /// This is a handy Boolean Property. Is true when controls 
        /// have been changed since data was last Retrieved or Saved
        /// </summary>
        private bool ControlsChanged  
        {
            get { return mControlsChanged;}
            // Setting false does not disable btnSave. Callers that want it disabled must do that
            // themselves, as RetrieveData does.
            set {    mControlsChanged = value;
                        if (value)
                        {   // if any of 'em is changed go and Save
                            btnSave.Enabled = true;
                        }
                    }
        }


        /// <summary>
        /// The event-catcher indicates a change in data
        /// </summary>
        private void ControlsChangedHandler(Object pSender, EventArgs pEvent)
        {
            ControlsChanged = true;
        }

        /// <summary>
        /// Bad data is entered by user, it is not in DB
        /// </summary>
        private void DataErrDgv(object sender, DataGridViewDataErrorEventArgs e)
        {
            UtilsErrors.DgvDataErrorEvent((DataGridView)sender, e);
        }

        /// <summary> DELETION of rows
        /// Marks the data as changed when the user deletes a row
        /// </summary>
        private void UsrDeletgRowDgv(object sender, DataGridViewRowCancelEventArgs e)
        {
            // Row deletion does not raise CellValueChanged, so it has to mark the data as changed
            // here.
            ControlsChanged = true;
        }

        /// <summary>
        /// Forms a Data Bean with tbxes n Lbxes data and Asks Data
        /// Manager to store this data
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ClickBtnSave(object sender, EventArgs e)
        {
            DoSave();
        }

        /// <summary>
        /// Actual Save takes place in this method
        /// </summary>
        private bool DoSave()
        {
            bool pSaveOk = true;
            // With nothing changed this saves nothing and reports success, so closing goes ahead.
            if (ControlsChanged)
            {
                try
                {
                    // The note is read from the text box at save time, so text picked from the
                    // list is included.
                    mAnxNotes.Anx_Note = tbAnx_Note.Text;

                    CgDiInfo pDetails = new CgDiInfo();
                    // Only rows passing validation are sent. The rest are discarded from the grid
                    // as well.
                    pDetails.DiMn =FilterBadDataBeforeSave(mDiData);
                    pDetails.AnxNotes = mAnxNotes;
                    pDetails.SetCustId_Ctr(mClientInterface.CurrentClient.Cust_Id);

                    mDataMngr.CgDiSave(pDetails);

                    string pCustCode = mClientInterface.CurrentClient.Cust_Cd;
                    MessageBox.Show("DEEMED INCOME Module for Client  '" + pCustCode +
                        "'  Saved . . .",
                        Messages.Gen_HdgModuleSaved,
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                    ControlsChanged = false;
                    tabControl.SelectedIndex = 0;
                    mClientInterface.RepManager.CgDeemIncm(false);
                }
                catch (Exception e)
                {
                    pSaveOk = false;
                    mClientInterface.HandleException(e);
                }
            }
            return pSaveOk;
        }


        /// <summary>
        /// Removes rows whose IsValidEntry is false from the given list itself. Since that list is
        /// the one behind the grid, dropped rows also vanish on screen. With three rows and the
        /// middle one invalid, two rows are saved and two remain shown.
        /// </summary>
        private Anx_CG_Deem[] FilterBadDataBeforeSave(List<Anx_CG_Deem> pList)
        {
            List<Anx_CG_Deem> pListTobeRemoved = new List<Anx_CG_Deem>();
            foreach (Anx_CG_Deem pDD in pList)
            {
                if ( !(pDD.IsValidEntry))
                {
                    pListTobeRemoved.Add(pDD);
                }
            }
            // Removal runs in a second pass because removing from a List while enumerating it with
            // foreach throws.
            foreach (Anx_CG_Deem pDD in pListTobeRemoved)
            {
                pList.Remove(pDD);
            }
            // The rows were removed from the underlying list, not through the BindingList, so the
            // grid has to be told to refresh.
            mblDiData.ResetBindings();
            return pList.ToArray();
        }

        /// <summary>
        /// This gets called before this form is closed. 
        /// If some data was changed, asks the user whether to Save;
        /// closing is cancelled when the Save fails
        /// </summary>
        private void FrmClosing(object sender, FormClosingEventArgs e)
        {
            if (ControlsChanged)
            {
                DialogResult pRetVal;
                pRetVal = MessageBox.Show(
                    Messages.Gui_MsgSaveChanges, Messages.Gui_HdgSaveChanges,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                    MessageBoxDefaultButton.Button1);
                if (pRetVal.Equals(DialogResult.Yes))
                {
                    // A failed save keeps the form open. The return skips the Dispose below.
                    e.Cancel = !DoSave();
                    return;
                }
                // Reached only on "No": the changes are dropped and the form is disposed.
                Dispose(true);
            }
        }


        private void ClickBtnReport(object sender, EventArgs e)
        {
            mClientInterface.RepManager.CgDeemIncm(true);
        }

        private void ClickBtnReloadDprctn(object sender, EventArgs e)
        {
            MessageBox.Show("Arvel - To Implement");
        }

        /// <summary>
        /// Overrides base Dispose to dispose the components owned by the
        /// class but not yet disposed.
        /// </summary>
        /// <param name="disposing">
        /// If true, indicates that Dispose is being called by user
        /// code and not by the Garbage Collector, so dispose of managed
        /// resources
        /// </param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
