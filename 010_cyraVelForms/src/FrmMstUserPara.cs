/*
 * Loads the user parameters when the form is first shown, shows them in a property grid, and saves
 * them back on request or when the form closes. RetrieveData fills mParamUsr and hands a
 * code-keyed dictionary to the grid's descriptor; grid edits raise ControlsChangedHandler, which
 * sets the dirty flag and enables Save. DoSave writes mParamUsr only while that flag is set, and
 * FrmClosing asks about unsaved changes and cancels the close if the save fails.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using cyraVel.Common;
using cyraVel.Library;

namespace cyraVel.Forms
{
    /// <summary>
    /// Maintenance form for the user parameters,
    /// edited through a property grid
    /// </summary>
    public partial class FrmMstUserPara : Form
    {
        // INSTANCE VARS
        private bool mCloseThisForm;
        /// <summary>
        /// Dirty flag set by grid edits and cleared after loading and after a successful save.
        /// </summary>
        private bool mControlsChanged;

        // REF VARS
        private iClientInterface mClientInterface;
        private iClientGuiManager mGuiMngr;
        private iClientDataManager mDataMngr;
        // DATA VARS
        private List<UserParam> mParamUsr = new List<UserParam>();
        private BindingList<UserParam> mblParamUsr;

        /// <summary>
        /// InitializeComponent must run before CustomInitialize, because the styling calls use
        /// btnSave and tpUsrPara, which it creates.
        /// </summary>
        public FrmMstUserPara(iClientInterface pClientInterface)
        {
            mClientInterface = pClientInterface;
            mDataMngr = mClientInterface.DataManager;
            mGuiMngr = mClientInterface.GuiManager;
            InitializeComponent();
            CustomInitialize();
        }

        private void CustomInitialize()
        {
            //Suspend the control...
            this.SuspendLayout();
            //Set colour preferences on various Controls
            mGuiMngr.SetFormProperties(this, Constants.KlrForm, null, null);
            mGuiMngr.SetButtonProperties(btnSave, Messages.Gui_ToolTip_BtnSave, false, ConstBttn.KlrSave, "btnSave", Cursors.Hand);
            mGuiMngr.SetTabPgKlr(new TabPage[] { tpUsrPara }, Constants.KlrScrn_DE, "");
            //Resume the control now..
            this.ResumeLayout(false);
        }

        /// <summary>
        /// RETRIEVE DATA
        /// </summary>
        private void RetrieveData()
        {
            try
            {
                UserParamInfo clyParamInfo = mDataMngr.UserParamRetrieve();
                mParamUsr.AddRange(clyParamInfo.UserPrm);
                // When two parameters share a P_Fix_Cd, the later one wins in this dictionary,
                // while mParamUsr keeps both.
                Dictionary<string, UserParam> userPrm = new Dictionary<string, UserParam>();
                foreach (UserParam user in clyParamInfo.UserPrm)
                {
                    userPrm[user.P_Fix_Cd] = user;
                }
                pgUserPara.SelectedObject = 
                    new UserParamTypeDesc(MasterParams.Instance["UP"], userPrm);
                // The handler is attached after SelectedObject is set, so loading the grid does
                // not mark the form as changed.
                pgUserPara.PropertyValueChanged += new PropertyValueChangedEventHandler(ControlsChangedHandler);
                ControlsChanged = false;
                btnSave.Enabled = false;
            }
            catch (Exception e)
            {
                mClientInterface.HandleException(e);
                // On load failure the flag makes the Shown handler close the form right after the
                // error is handled.
                mCloseThisForm = true;
            }
        }

        ///<summary>
        ///SHOWN FRM SETUP DRIVER 
        /// When Form is Shown, Cycle Thru TabPages and Retrieve Data
        /// </summary>
        private void ShownFrmAnxUserP(object sender, EventArgs e)
        {
            Utils_Gui.CycleThroughTabPages(tabControl);
            this.RetrieveData();
            if (mCloseThisForm)
            {
                // The flag is still false at this point, so closing here raises no save prompt.
                this.Close();
            }
            ControlsChanged = false;
        }

        /// <summary>
        /// Controls Changed 
        /// </summary>
        private Boolean ControlsChanged
        {
            get { return mControlsChanged; }
            set { mControlsChanged = value; }
        }
        /// <summary>
        /// Controls_Changed HANDLER 
        /// </summary>
        private void ControlsChangedHandler(object pSender, EventArgs pEvent)
        {
            ControlsChanged = true;
            btnSave.Enabled = true;
        }
        /// <summary>
        /// CLICK SAVE 
        /// </summary>
        private void ClickBtnSave(object sender, EventArgs e)
        {
            DoSave();
        }

        /// <summary>
        /// DO Save DRIVER 
        /// </summary>
        private Boolean DoSave()
        {
            Boolean isSuccess = true;
            // With nothing changed no save happens and true is returned, so a close is never
            // blocked.
            if (ControlsChanged)
            {
                try
                {
                    UserParamInfo clyParamInfo = new UserParamInfo();
                    clyParamInfo.UserPrm = mParamUsr.ToArray();
                    mDataMngr.UserParamSave(clyParamInfo);
                    System.Windows.Forms.MessageBox.Show("USER PARAMETER Module  Saved . . .", Messages.Gen_HdgModuleSaved, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    ControlsChanged = false;
                    // The form closes only after the save succeeds and the flag is cleared, so
                    // FrmClosing does not prompt again.
                    this.Close();
                }
                catch (Exception e)
                {
                    // Returning false keeps the form open when the save is called from FrmClosing.
                    isSuccess = false;
                    mClientInterface.HandleException(e);
                }
            }
            return isSuccess;
        }

        /// <summary>
        /// Form CLOSING EVENT..
        /// Varify Changes have been Saved and then Release All Resources..
       /// </summary>
        private void FrmClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            if (ControlsChanged)
            {
                System.Windows.Forms.DialogResult response =
                    System.Windows.Forms.MessageBox.Show(Messages.Gui_MsgSaveChanges, 
                    Messages.Gui_HdgSaveChanges, MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                    MessageBoxDefaultButton.Button1);
                // Answering No lets the close go ahead and the edits are discarded.
                if (response.Equals(DialogResult.Yes))
                {
                    e.Cancel = !this.DoSave();
                }
                else
                {
                }
            }
        }
    }
}
