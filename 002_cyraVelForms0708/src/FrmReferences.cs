/*
 * Shows one reference image at a time, chosen from a drop-down of topics. The topics come from the
 * shared parameter collection, and each item's P_Option_Desc is the key of an image in the
 * ReferencesTemplates resources. When the selection changes, that image is loaded into the picture
 * box inside a scrolling panel. Only one live instance is kept, handed out by the static Form
 * accessor.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using cyraVel.Common;
using cyraVel.Library;

namespace cyraVel.Forms0708
{
    public partial class FrmReferences : Form
    {
        #region Singleton Form
        private static FrmReferences sForm;

        /// <summary>
        /// Reuses the cached form until it is disposed; while it lives, the client passed on later
        /// calls is ignored.
        /// </summary>
        public static FrmReferences Form(iClientInterface pClient)
        {
            if (sForm == null || sForm.IsDisposed)
            {
                sForm = new FrmReferences(pClient);
            }

            return (sForm);
        }

        #endregion

        #region Objects / Variables
        private iClientInterface mClientInterface;

        private iClientGuiManager mGuiMngr;

        private iClientDataManager mDataMngr;

        private Parameter[] mParams;

        #endregion

        #region Form Constructor
        private FrmReferences(iClientInterface pClientInterface)
        {
            mClientInterface = pClientInterface;
            mDataMngr = mClientInterface.DataManager;
            mGuiMngr = mClientInterface.GuiManager;

            InitializeComponent();

            CustomInitialize();
        }

        private void CustomInitialize()
        {
            this.SuspendLayout();
            // Set the form's visual properties
            mGuiMngr.SetFormProperties(this, Constants.KlrForm, null, null);

            // Add ToolTip
            ToolTip lTip = new ToolTip();
            lTip.SetToolTip(cmbImages, "Select the Topic to be Referred . . .");

            this.ResumeLayout(false);

            RetrievParams();
        }

        private void RetrievParams()
        {
            // The combo is bound to these Parameter objects: P_Items is the text shown, and
            // SelectedValue yields P_Option_Desc, the resource key that LoadImage uses.
            mParams = ((ParamColl)MasterParams.Instance)["REF",5];
            cmbImages.DisplayMember = "P_Items";
            cmbImages.ValueMember = "P_Option_Desc";
            cmbImages.DataSource = mParams;
            cmbImages.SelectedIndex = 0;
        }
        #endregion

        #region Event Handlers
        private void sicCmbImages(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected, so no lookup is made then.
            if (cmbImages.SelectedIndex >= 0)
            {
                LoadImage(cmbImages.SelectedValue.ToString());
            }
        }

        private void LoadImage(String filename)
        {
            try
            {
                pctRefFile.Image = (Bitmap)ReferencesTemplates.ResourceManager.GetObject(filename);
                if (pctRefFile.Image != null)
                {
                    // Sizing the picture box to the bitmap lets the AutoScroll panel scroll images
                    // larger than its view; a missing resource leaves the image null and the size
                    // unchanged.
                    pctRefFile.ClientSize = new Size(pctRefFile.Image.Width, pctRefFile.Image.Height);
                }
            }

            catch (Exception exc)
            {
                mClientInterface.HandleException(exc);
            }
        }
        #endregion
    }
}
