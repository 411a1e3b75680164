/*
 * Loads one client's deduction and relief records into a fixed-size tabbed form, lets the user
 * edit them, and writes them back. The constructor takes the data and GUI managers from the client
 * interface, and CustomInitialize styles the controls and reads two parameter sets. Data is loaded
 * only when the form is first shown: RetrieveData fills four lists and binds them, through
 * BindD6a, to two parameter controls and two grids. Grid edits, row deletions, parameter-control
 * changes and note edits all set the ControlsChanged flag, which enables Save and makes closing
 * ask before discarding. DoSave drops rows whose two amounts are both zero, sends the rest with
 * the annexure notes to the data manager, and then regenerates the report.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using abstraction.tattva.sql;
using abstraction.tattva.winforms;

using cyraVel.Common;
using cyraVel.Library;

#endregion

namespace cyraVel.Forms0708
{
    public class FrmAnxDuc6A : Form
    {
        #region Declarations and Constructor

        private List<Anx_D6a_Mn> m80cData = new List<Anx_D6a_Mn>();
        private List<Anx_D6a_Mn> mD6aData = new List<Anx_D6a_Mn>();
        /// <summary>
        /// These two lists back the relief grids through mblRlf89 and mblRlf90, so grid edits land
        /// in them. DoSave filters them in place, so zero rows are removed from the live lists.
        /// </summary>
        private List<Anx_D6a_Mn> mRlf89 = new List<Anx_D6a_Mn>();
        private List<Anx_D6a_Mn> mRlf90 = new List<Anx_D6a_Mn>();

        private NpcDucHelper npch_6a = new NpcDucHelper();

        /// <summary>
        /// Backing field of ControlsChanged, the unsaved-edits flag that FrmClosing and DoSave
        /// consult.
        /// </summary>
        private bool mControlsChanged;
        /// <summary>
        /// Set only when RetrieveData fails; ShownFrmAnxD6a then closes the form.
        /// </summary>
        private bool mCloseThisForm;

        private iClientInterface mClientInterface;
        private iClientGuiManager mGuiMngr;
        private iClientDataManager mDataMngr;

        /// <summary>
        /// Parameter sets for the two parameter controls, needed by ClickBtnClear to reset their
        /// amounts.
        /// </summary>
        private Parameter[] mParams;
        private Parameter[] mParams80C;

        private BindingList<Anx_D6a_Mn> mblRlf89;
        private BindingList<Anx_D6a_Mn> mblRlf90;

        /// <summary>
        /// Binds the Anx_Notes properties to this form's controls; mAnxNotes is the instance bound
        /// once data is loaded.
        /// </summary>
        private BindingForm mFormAnxNotes = new BindingForm( typeof ( Anx_Notes ) );
        private Anx_Notes mAnxNotes;

        public FrmAnxDuc6A( iClientInterface pClientInterface )
        {
            // The managers must be assigned before CustomInitialize runs, because it calls
            // mGuiMngr.
            mClientInterface = pClientInterface;
            mDataMngr = mClientInterface.DataManager;
            mGuiMngr = mClientInterface.GuiManager;

            InitializeComponent();
            CustomInitialize();
        }

        private void CustomInitialize()
        {
            this.SuspendLayout();

            //CustomInitialize[Settings For DGVs] : START
            dgv89.AutoGenerateColumns = false;
            dgv90.AutoGenerateColumns = false;
            //CustomInitialize[Settings For DGVs] : END

            //CustomInitialize[Settings For NpcNewParam] : START
            npc80C.ParamDescCol.Width = 330;
            npc80C.Splitter.SplitterDistance = 180;

            npc6a.ParamDescCol.Width = 330;
            npc6a.Splitter.SplitterDistance = 210;
            //CustomInitialize[Settings For NpcNewParam] : END

            //CustomInitialize[gui configurations] : START
            mGuiMngr.SetFormProperties(
                this , Constants.KlrForm , null , null );

            mGuiMngr.SetButtonProperties(
                btnSave , Messages.Gui_ToolTip_BtnSave ,
                false , ConstBttn.KlrSave , "btnSave" , Cursors.Hand );

            mGuiMngr.SetButtonProperties(
                btnClear , Messages.Gui_ToolTip_BtnClear ,
                false , ConstBttn.KlrClear , "btnClear" , Cursors.Hand );

            mGuiMngr.SetButtonProperties(
                btnAnnexList , Messages.Gui_ToolTip_BtnPickAnxNotes ,
                false , ConstBttn.KlrAnxNList , "btnAxNotes" , Cursors.Hand );

            mGuiMngr.SetButtonProperties(
                btnReport , Messages.Gui_ToolTip_BtnReport ,
                false , ConstBttn.KlrReport , "btnReport" , Cursors.Hand );

            mGuiMngr.SetButtonProperties(
                btnFaImport , Messages.FrmAnxIfos_TTipLoadFa ,
                false , ConstBttn.KlrLoadFa , "btnLoad" , Cursors.Hand );

            mGuiMngr.SetTabPgKlr(
                new TabPage[] { tp80C , tpNewParam , tpSec89 , tpSec90 , tp6aAnxNote } ,
                Constants.KlrScrn_DE , "" );

            // The VIII A notes page is taken out after the tab pages are coloured, so it never
            // appears on this form.
            tabControl.Controls.Remove( tp8aAnxNote );
            //CustomInitialize[gui configurations] : END

            mFormAnxNotes.AddControlsChangedEvent( this ,
                ControlsChangedHandler );

            // Parameter sets are read here, before any data exists, so Clear can use them once
            // data is bound.
            RetrieveParams();

            npc80C.NpcChanged += ControlsChangedHandler;
            npc6a.NpcChanged += ControlsChangedHandler;

            this.ResumeLayout( false );
        }

        #endregion Declarations and Constructor

        #region Data Manipulation

        /// <summary>
        /// Looks up the two parameter sets from MasterParams by string key and second index.
        /// BindD6a repeats the same two lookups when binding the controls.
        /// </summary>
        private void RetrieveParams()
        {
            mParams80C = MasterParams.Instance[
            "061" ,
            5 ];

            mParams = MasterParams.Instance[
                "062" ,
                5 ];
        }

        private void RetrieveData()
        {
            try
            {
                // One call returns every collection the form shows. If it throws, the catch below
                // handles the error.
                D6aInfo info = mDataMngr.D6aRetrieve();

                // The same particular strings feed both parameter controls.
                String[] partics = Mst_Partic.GetStringArray( info.MasterParticNotes );
                npc6a.ParticItems.AddRange( partics );
                npc80C.ParticItems.AddRange( partics );

                m80cData.AddRange( info.D80cMn );
                mD6aData.AddRange( info.D6aMn );
                mRlf89.AddRange( info.Rlf89 );
                mRlf90.AddRange( info.Rlf90 );

                // Display and value both use Anx_Note, so the list offers the note text itself.
                lbxAnnexList.DataSource = info.MasterAnxNotes;
                lbxAnnexList.DisplayMember = "Anx_Note";
                lbxAnnexList.ValueMember = "Anx_Note";

                BindD6a( info );

                mAnxNotes = info.AnxNotes;
                // A client with no saved notes gets a blank Anx_Notes, so binding and DoSave
                // always have an object to write into.
                if ( mAnxNotes == null )
                {
                    mAnxNotes = new Anx_Notes();
                }
                mFormAnxNotes.Bind( this , mAnxNotes );

                // Binding can raise change events, so the flag is cleared afterwards and Save
                // starts disabled.
                ControlsChanged = false;
                btnSave.Enabled = false;
            }
            catch ( Exception pSqlEx_Any )
            {
                // Any failure is reported through the client interface and marks the form to
                // close, leaving it without data.
                mClientInterface.HandleException( pSqlEx_Any );
                mCloseThisForm = true;
            }
        }

        /// <summary>
        /// Wraps the relief lists in binding lists so the grids' row additions and deletions reach
        /// mRlf89 and mRlf90. The parameter controls are bound to the arrays from pInfo rather than
        /// to the m lists. The change handlers are attached only after the DataSource assignments.
        /// </summary>
        private void BindD6a( D6aInfo pInfo )
        {
            mblRlf89 = new BindingList<Anx_D6a_Mn>( mRlf89 );
            dgv89.DataSource = mblRlf89;

            mblRlf90 = new BindingList<Anx_D6a_Mn>( mRlf90 );
            dgv90.DataSource = mblRlf90;

            npc80C.Bind<Anx_D6a_Mn>( mClientInterface , pInfo.D80cMn ,
                MasterParams.Instance[
                    "061" , 5 ] );

            npc6a.Bind<Anx_D6a_Mn>( mClientInterface , pInfo.D6aMn ,
                MasterParams.Instance[
                    "062" , 5 ] );

            dgv89.CellValueChanged += ControlsChangedHandler;
            dgv90.CellValueChanged += ControlsChangedHandler;
            ControlsChanged = false;
        }

        #endregion Data Manipulation

        #region Event Handlers

        /// <summary>
        /// Visits the tab pages, then loads the data. If loading failed, the form closes itself.
        /// </summary>
        private void ShownFrmAnxD6a( object sender , EventArgs e )
        {
            Utils_Gui.CycleThroughTabPages( tabControl );

            RetrieveData();

            if ( mCloseThisForm )
            {
                Close();
            }

            ControlsChanged = false;
        }

        private void ClickBtnAnnexList( object sender , EventArgs e )
        {
            // The list and its caption start hidden and toggle together.
            lbxAnnexList.Visible = !lbxAnnexList.Visible;
            lblAnnexList.Visible = !lblAnnexList.Visible;
        }

        /// <summary>
        /// Moving into the notes box hides the picker.
        /// </summary>
        private void EnterTbAnnexNotes( object sender , EventArgs e )
        {
            lbxAnnexList.Visible = false;
            lblAnnexList.Visible = false;
        }

        private void DblClickLbxAnnexList(
            object sender , EventArgs e )
        {
            // The helper builds the new text from the box and the list selection, and the result
            // replaces the box's text.
            tbAnx_Note.Text = Utils_Gui.AddAnexNotes(
                tbAnx_Note , lbxAnnexList );
        }

        /// <summary>
        /// Setting true enables Save, but setting false leaves the button as it is. A later click
        /// then does nothing, because DoSave returns early when the flag is false.
        /// </summary>
        private bool ControlsChanged
        {
            get
            {
                return mControlsChanged;
            }
            set
            {
                mControlsChanged = value;
                if ( value )
                {
                    btnSave.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Shared by the grids, both parameter controls and the notes binding.
        /// </summary>
        private void ControlsChangedHandler(
            Object pSender , EventArgs pEvent )
        {
            ControlsChanged = true;
        }

        private void DataErrDgv( object sender ,
            DataGridViewDataErrorEventArgs e )
        {
            UtilsErrors.DgvDataErrorEvent(
                sender as DataGridView , e );
        }

        private void ClickBtnSave( object sender , EventArgs e )
        {
            DoSave();
        }

        /// <summary>
        /// Returns true when nothing needed saving or the save succeeded, and false only when an
        /// exception was caught. FrmClosing uses the result to decide whether to cancel the close.
        /// </summary>
        private bool DoSave()
        {
            bool save = true;
            if ( ControlsChanged )
            {
                try
                {
                    // The text box is copied into mAnxNotes explicitly before the notes are added
                    // to info.
                    mAnxNotes.Anx_Note = tbAnx_Note.Text;

                    D6aInfo info = new D6aInfo();
                    // The parameter controls hand back their rows, which are then filtered.
                    info.D80cMn = FilterBadDataBeforeSaveMn( npc80C.Data<Anx_D6a_Mn>() );
                    info.D6aMn = FilterBadDataBeforeSaveMn( npc6a.Data<Anx_D6a_Mn>() );
                    info.Rlf89 = FilterBadDataBeforeSaveMn( mRlf89 );
                    info.Rlf90 = FilterBadDataBeforeSaveMn( mRlf90 );
                    info.AnxNotes = mAnxNotes;
                    info.SetCustId_Ctr( mClientInterface.CurrentClient.Cust_Id );

                    // The filter removed rows from the underlying lists directly, bypassing the
                    // binding lists. ResetBindings makes the grids drop rows that no longer exist.
                    mblRlf89.ResetBindings();
                    mblRlf90.ResetBindings();

                    mDataMngr.D6aSave( info );
                    String cust_cd = mClientInterface.CurrentClient.Cust_Cd;
                    MessageBox.Show(
                        "Duc VI-A Module for Client  '" + cust_cd + "'  Saved . . .",
                         Messages.Gen_HdgModuleSaved ,
                         MessageBoxButtons.OK , MessageBoxIcon.Exclamation );
                    // Cleared only after the data manager returns, so a failed save leaves the
                    // form dirty.
                    ControlsChanged = false;
                    tabControl.SelectedIndex = 0;

                    //Regenerate the report after SAVE
                    mClientInterface.RepManager.Duc6a( false );
                }
                catch ( Exception pExcep )
                {
                    // The caught exception is reported, and returning false keeps a closing form
                    // open.
                    save = false;
                    mClientInterface.HandleException( pExcep );
                }
            }
            return save;
        }

        /// <summary>
        /// Collects candidates first and removes them in a second pass, because removing items
        /// during a foreach over a List throws. Example: rows with amounts (0,0), (500,0) and (0,0)
        /// give a one-element array, and the caller's list also shrinks to that single row.
        /// </summary>
        private Anx_D6a_Mn[] FilterBadDataBeforeSaveMn( List<Anx_D6a_Mn> pList )
        {
            List<Anx_D6a_Mn> toRemove = new List<Anx_D6a_Mn>();

            foreach ( Anx_D6a_Mn mn in pList )
            {
                // A row survives if either amount is nonzero, negatives included.
                if ( mn.D_Amt1 == 0 && mn.D_Amt2 == 0 )
                {
                    toRemove.Add( mn );
                }
            }
            foreach ( Anx_D6a_Mn mn in toRemove )
            {
                pList.Remove( mn );
            }

            return pList.ToArray();
        }

        /// <summary>
        /// Asks first, with No as the default button. It resets the parameter amounts and empties
        /// both grids through their binding lists so the grids update. Nothing is written until
        /// Save.
        /// </summary>
        private void ClickBtnClear( object sender , EventArgs e )
        {
            DialogResult dr = MessageBox.Show(
                Messages.Gen_MsgClear_Start ,
                Messages.Gen_HdgClearStartFresh ,
                MessageBoxButtons.YesNo , MessageBoxIcon.Exclamation ,
                MessageBoxDefaultButton.Button2 );

            if ( dr == DialogResult.Yes )
            {
                npc80C.ClearParamAmounts( mParams80C );
                npc6a.ClearParamAmounts( mParams );

                mblRlf89.Clear();
                mblRlf90.Clear();

                // Marks the cleared state as unsaved, so closing will prompt.
                ControlsChanged = true;
            }
        }

        /// <summary>
        /// Closes silently when nothing changed. Otherwise Yes saves and cancels the close if
        /// saving fails, and No disposes the form without saving.
        /// </summary>
        private void FrmClosing( object sender , FormClosingEventArgs e )
        {
            if ( ControlsChanged )
            {
                DialogResult dr = MessageBox.Show(
                    Messages.Gui_MsgSaveChanges ,
                    Messages.Gui_HdgSaveChanges ,
                    MessageBoxButtons.YesNo , MessageBoxIcon.Question ,
                    MessageBoxDefaultButton.Button1 );

                if ( dr.Equals( DialogResult.Yes ) )
                {
                    e.Cancel = !DoSave();
                }
                else
                {
                    Dispose( true );
                }
            }
        }

        private void ClickBtnReport( object sender , EventArgs e )
        {
            // Opens the report with true, whereas DoSave regenerates it with false.
            mClientInterface.RepManager.Duc6a( true );
        }

        /// <summary>
        /// Both parameter controls route ValidateData here, so the single npch_6a helper validates
        /// both.
        /// </summary>
        private void npc6a_ValidateData( NewPrmCtrlEventArgs pEvent )
        {
            npch_6a.HandleValidateDataEvent( pEvent );
        }

        /// <summary>
        /// Wired to UserDeletingRow on both grids. It only marks the form dirty and never cancels
        /// the deletion.
        /// </summary>
        private void dgv89_UDlgR( object sender , DataGridViewRowCancelEventArgs e )
        {
            ControlsChanged = true;
        }

        #endregion Event Handlers

        #region InitializeComponent

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.TabPage tp80C;
        private System.Windows.Forms.Button btnReport;
        private System.Windows.Forms.Button btnAnnexList;
        private System.Windows.Forms.TabPage tpSec89;
        private System.Windows.Forms.TabPage tp6aAnxNote;
        private System.Windows.Forms.TabPage tp8aAnxNote;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.TextBox tb8aAnxNote;
        private System.Windows.Forms.Button btnFaImport;
        private System.Windows.Forms.DataGridView dgv89;
        private System.Windows.Forms.Label lbl89;
        private System.Windows.Forms.Label lblAnnexList;
        private System.Windows.Forms.ListBox lbxAnnexList;
        private System.Windows.Forms.TextBox tbAnx_Note;
        private System.Windows.Forms.Button btn8aAnxNotes;
        private System.Windows.Forms.Label lbl80c;
        private System.Windows.Forms.TabPage tpNewParam;
        private cyraVel.Forms0708.NewPrmCtrl npc6a;
        private cyraVel.Forms0708.NewPrmCtrl npc80C;
        private System.Windows.Forms.Label lblDuc6a;
        private System.Windows.Forms.TabPage tpSec90;
        private System.Windows.Forms.Label lbl90;
        private System.Windows.Forms.DataGridView dgv90;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcD_Desc1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcD_Amt1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvc90D_Desc1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvc90D_Amt1;

        protected override void Dispose( bool disposing )
        {
            if ( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Designer layout. Both grids use a 50-character description column and a 10-character
        /// right-aligned amount column formatted N0. The form's minimum and maximum sizes are
        /// equal, so it cannot be resized.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnFaImport = new System.Windows.Forms.Button();
            this.tb8aAnxNote = new System.Windows.Forms.TextBox();
            this.btnClear = new System.Windows.Forms.Button();
            this.tp8aAnxNote = new System.Windows.Forms.TabPage();
            this.tp6aAnxNote = new System.Windows.Forms.TabPage();
            this.btn8aAnxNotes = new System.Windows.Forms.Button();
            this.lbxAnnexList = new System.Windows.Forms.ListBox();
            this.lblAnnexList = new System.Windows.Forms.Label();
            this.tbAnx_Note = new System.Windows.Forms.TextBox();
            this.btnAnnexList = new System.Windows.Forms.Button();
            this.tpSec89 = new System.Windows.Forms.TabPage();
            this.lbl89 = new System.Windows.Forms.Label();
            this.dgv89 = new System.Windows.Forms.DataGridView();
            this.btnReport = new System.Windows.Forms.Button();
            this.tp80C = new System.Windows.Forms.TabPage();
            this.npc80C = new cyraVel.Forms0708.NewPrmCtrl();
            this.lbl80c = new System.Windows.Forms.Label();
            this.btnSave = new System.Windows.Forms.Button();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tpNewParam = new System.Windows.Forms.TabPage();
            this.lblDuc6a = new System.Windows.Forms.Label();
            this.npc6a = new cyraVel.Forms0708.NewPrmCtrl();
            this.tpSec90 = new System.Windows.Forms.TabPage();
            this.lbl90 = new System.Windows.Forms.Label();
            this.dgv90 = new System.Windows.Forms.DataGridView();
            this.dgvcD_Desc1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcD_Amt1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvc90D_Desc1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvc90D_Amt1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tp8aAnxNote.SuspendLayout();
            this.tp6aAnxNote.SuspendLayout();
            this.tpSec89.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv89)).BeginInit();
            this.tp80C.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.tpNewParam.SuspendLayout();
            this.tpSec90.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv90)).BeginInit();
            this.SuspendLayout();
            // 
            // btnFaImport
            // 
            this.btnFaImport.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFaImport.Location = new System.Drawing.Point(10, 401);
            this.btnFaImport.Name = "btnFaImport";
            this.btnFaImport.Size = new System.Drawing.Size(96, 26);
            this.btnFaImport.TabIndex = 8;
            this.btnFaImport.Text = "FA Import";
            // 
            // tb8aAnxNote
            // 
            this.tb8aAnxNote.Font = new System.Drawing.Font("Andale Mono", 9F);
            this.tb8aAnxNote.Location = new System.Drawing.Point(8, 6);
            this.tb8aAnxNote.Multiline = true;
            this.tb8aAnxNote.Name = "tb8aAnxNote";
            this.tb8aAnxNote.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tb8aAnxNote.Size = new System.Drawing.Size(615, 354);
            this.tb8aAnxNote.TabIndex = 4;
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(496, 401);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(75, 26);
            this.btnClear.TabIndex = 5;
            this.btnClear.Text = "Clear";
            this.btnClear.Click += new System.EventHandler(this.ClickBtnClear);
            // 
            // tp8aAnxNote
            // 
            this.tp8aAnxNote.Controls.Add(this.tb8aAnxNote);
            this.tp8aAnxNote.Location = new System.Drawing.Point(4, 25);
            this.tp8aAnxNote.Name = "tp8aAnxNote";
            this.tp8aAnxNote.Size = new System.Drawing.Size(765, 366);
            this.tp8aAnxNote.TabIndex = 4;
            this.tp8aAnxNote.Text = "Annexure Notes (VIII A)";
            this.tp8aAnxNote.ToolTipText = "Notes which gets Printed below Chapter VIII A Annexure";
            this.tp8aAnxNote.UseVisualStyleBackColor = true;
            // 
            // tp6aAnxNote
            // 
            this.tp6aAnxNote.Controls.Add(this.btn8aAnxNotes);
            this.tp6aAnxNote.Controls.Add(this.lbxAnnexList);
            this.tp6aAnxNote.Controls.Add(this.lblAnnexList);
            this.tp6aAnxNote.Controls.Add(this.tbAnx_Note);
            this.tp6aAnxNote.Controls.Add(this.btnAnnexList);
            this.tp6aAnxNote.Location = new System.Drawing.Point(4, 25);
            this.tp6aAnxNote.Name = "tp6aAnxNote";
            this.tp6aAnxNote.Size = new System.Drawing.Size(765, 366);
            this.tp6aAnxNote.TabIndex = 3;
            this.tp6aAnxNote.Text = "Annexure Notes (VI A)";
            this.tp6aAnxNote.ToolTipText = "Notes which gets Printed below Chapter VI A Annexure";
            this.tp6aAnxNote.UseVisualStyleBackColor = true;
            // 
            // btn8aAnxNotes
            // 
            this.btn8aAnxNotes.Font = new System.Drawing.Font("Verdana", 8F);
            this.btn8aAnxNotes.Location = new System.Drawing.Point(646, 329);
            this.btn8aAnxNotes.Name = "btn8aAnxNotes";
            this.btn8aAnxNotes.Size = new System.Drawing.Size(112, 29);
            this.btn8aAnxNotes.TabIndex = 6;
            this.btn8aAnxNotes.Text = "Select  Anex  Notes ";
            this.btn8aAnxNotes.Click += new System.EventHandler(this.ClickBtnAnnexList);
            // 
            // lbxAnnexList
            // 
            this.lbxAnnexList.BackColor = System.Drawing.Color.Silver;
            this.lbxAnnexList.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbxAnnexList.HorizontalScrollbar = true;
            this.lbxAnnexList.Location = new System.Drawing.Point(177, 21);
            this.lbxAnnexList.Name = "lbxAnnexList";
            this.lbxAnnexList.Size = new System.Drawing.Size(581, 303);
            this.lbxAnnexList.TabIndex = 5;
            this.lbxAnnexList.Visible = false;
            this.lbxAnnexList.DoubleClick += new System.EventHandler(this.DblClickLbxAnnexList);
            // 
            // lblAnnexList
            // 
            this.lblAnnexList.BackColor = System.Drawing.Color.Silver;
            this.lblAnnexList.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAnnexList.Location = new System.Drawing.Point(448, 8);
            this.lblAnnexList.Name = "lblAnnexList";
            this.lblAnnexList.Size = new System.Drawing.Size(235, 15);
            this.lblAnnexList.TabIndex = 4;
            this.lblAnnexList.Text = "A n n e x u r e     N o t e s     L i s t ";
            this.lblAnnexList.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblAnnexList.Visible = false;
            // 
            // tbAnx_Note
            // 
            this.tbAnx_Note.Font = new System.Drawing.Font("Andale Mono", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbAnx_Note.Location = new System.Drawing.Point(8, 6);
            this.tbAnx_Note.Multiline = true;
            this.tbAnx_Note.Name = "tbAnx_Note";
            this.tbAnx_Note.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tbAnx_Note.Size = new System.Drawing.Size(615, 354);
            this.tbAnx_Note.TabIndex = 0;
            this.tbAnx_Note.Enter += new System.EventHandler(this.EnterTbAnnexNotes);
            // 
            // btnAnnexList
            // 
            this.btnAnnexList.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAnnexList.Location = new System.Drawing.Point(621, 364);
            this.btnAnnexList.Name = "btnAnnexList";
            this.btnAnnexList.Size = new System.Drawing.Size(112, 29);
            this.btnAnnexList.TabIndex = 2;
            this.btnAnnexList.Text = "Select  Anex  Notes ";
            this.btnAnnexList.Click += new System.EventHandler(this.ClickBtnAnnexList);
            // 
            // tpSec89
            // 
            this.tpSec89.Controls.Add(this.lbl89);
            this.tpSec89.Controls.Add(this.dgv89);
            this.tpSec89.Location = new System.Drawing.Point(4, 25);
            this.tpSec89.Name = "tpSec89";
            this.tpSec89.Size = new System.Drawing.Size(765, 366);
            this.tpSec89.TabIndex = 2;
            this.tpSec89.Text = "Relief U/s 89";
            this.tpSec89.ToolTipText = "Relief to be Claimed u/s 89";
            this.tpSec89.UseVisualStyleBackColor = true;
            // 
            // lbl89
            // 
            this.lbl89.BackColor = System.Drawing.Color.Tan;
            this.lbl89.Location = new System.Drawing.Point(160, 19);
            this.lbl89.Name = "lbl89";
            this.lbl89.Size = new System.Drawing.Size(464, 15);
            this.lbl89.TabIndex = 2;
            this.lbl89.Text = "Relief  U/s  89";
            this.lbl89.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dgv89
            // 
            this.dgv89.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv89.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcD_Desc1,
            this.dgvcD_Amt1});
            this.dgv89.Location = new System.Drawing.Point(161, 35);
            this.dgv89.Name = "dgv89";
            this.dgv89.Size = new System.Drawing.Size(463, 213);
            this.dgv89.TabIndex = 1;
            this.dgv89.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.dgv89_UDlgR);
            this.dgv89.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DataErrDgv);
            // 
            // btnReport
            // 
            this.btnReport.Location = new System.Drawing.Point(692, 401);
            this.btnReport.Name = "btnReport";
            this.btnReport.Size = new System.Drawing.Size(75, 26);
            this.btnReport.TabIndex = 4;
            this.btnReport.Text = "Report";
            this.btnReport.Click += new System.EventHandler(this.ClickBtnReport);
            // 
            // tp80C
            // 
            this.tp80C.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tp80C.Controls.Add(this.npc80C);
            this.tp80C.Controls.Add(this.lbl80c);
            this.tp80C.Location = new System.Drawing.Point(4, 25);
            this.tp80C.Name = "tp80C";
            this.tp80C.Size = new System.Drawing.Size(765, 366);
            this.tp80C.TabIndex = 1;
            this.tp80C.Text = "VIA  [80 C]";
            this.tp80C.ToolTipText = "Deductions under Chapter VIII A";
            this.tp80C.UseVisualStyleBackColor = true;
            // 
            // npc80C
            // 
            this.npc80C.Location = new System.Drawing.Point(108, 20);
            this.npc80C.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.npc80C.MinimumSize = new System.Drawing.Size(400, 200);
            this.npc80C.Name = "npc80C";
            this.npc80C.ParticConfig = 1;
            this.npc80C.SectionsColumnVisible = true;
            this.npc80C.Size = new System.Drawing.Size(528, 334);
            this.npc80C.TabIndex = 11;
            this.npc80C.ValidateData += new cyraVel.Forms0708.NewPrmCtrlEventHandler(this.npc6a_ValidateData);
            // 
            // lbl80c
            // 
            this.lbl80c.BackColor = System.Drawing.Color.Tan;
            this.lbl80c.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl80c.Location = new System.Drawing.Point(111, 4);
            this.lbl80c.Name = "lbl80c";
            this.lbl80c.Size = new System.Drawing.Size(521, 16);
            this.lbl80c.TabIndex = 10;
            this.lbl80c.Text = "Deductions  under  Chapter  VI-A   [ 80C ]";
            this.lbl80c.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(594, 401);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 26);
            this.btnSave.TabIndex = 2;
            this.btnSave.TabStop = false;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.ClickBtnSave);
            // 
            // tabControl
            // 
            this.tabControl.Appearance = System.Windows.Forms.TabAppearance.Buttons;
            this.tabControl.Controls.Add(this.tp80C);
            this.tabControl.Controls.Add(this.tpNewParam);
            this.tabControl.Controls.Add(this.tpSec89);
            this.tabControl.Controls.Add(this.tpSec90);
            this.tabControl.Controls.Add(this.tp6aAnxNote);
            this.tabControl.Controls.Add(this.tp8aAnxNote);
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
            // tpNewParam
            // 
            this.tpNewParam.Controls.Add(this.lblDuc6a);
            this.tpNewParam.Controls.Add(this.npc6a);
            this.tpNewParam.Location = new System.Drawing.Point(4, 25);
            this.tpNewParam.Name = "tpNewParam";
            this.tpNewParam.Padding = new System.Windows.Forms.Padding(3);
            this.tpNewParam.Size = new System.Drawing.Size(765, 366);
            this.tpNewParam.TabIndex = 5;
            this.tpNewParam.Text = "VIA  [Others]";
            this.tpNewParam.UseVisualStyleBackColor = true;
            // 
            // lblDuc6a
            // 
            this.lblDuc6a.BackColor = System.Drawing.Color.Tan;
            this.lblDuc6a.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDuc6a.Location = new System.Drawing.Point(110, 4);
            this.lblDuc6a.Name = "lblDuc6a";
            this.lblDuc6a.Size = new System.Drawing.Size(521, 17);
            this.lblDuc6a.TabIndex = 11;
            this.lblDuc6a.Text = "Deductions  under  Chapter  VI-A   [ Others ]";
            this.lblDuc6a.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // npc6a
            // 
            this.npc6a.Location = new System.Drawing.Point(106, 21);
            this.npc6a.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.npc6a.MinimumSize = new System.Drawing.Size(400, 200);
            this.npc6a.Name = "npc6a";
            this.npc6a.ParticConfig = 1;
            this.npc6a.SectionsColumnVisible = true;
            this.npc6a.Size = new System.Drawing.Size(528, 334);
            this.npc6a.TabIndex = 0;
            this.npc6a.ValidateData += new cyraVel.Forms0708.NewPrmCtrlEventHandler(this.npc6a_ValidateData);
            // 
            // tpSec90
            // 
            this.tpSec90.Controls.Add(this.lbl90);
            this.tpSec90.Controls.Add(this.dgv90);
            this.tpSec90.Location = new System.Drawing.Point(4, 25);
            this.tpSec90.Name = "tpSec90";
            this.tpSec90.Size = new System.Drawing.Size(765, 366);
            this.tpSec90.TabIndex = 6;
            this.tpSec90.Text = "Relief U/s 90/91";
            this.tpSec90.ToolTipText = "Relief to be Claimed u/s 90/91";
            this.tpSec90.UseVisualStyleBackColor = true;
            // 
            // lbl90
            // 
            this.lbl90.BackColor = System.Drawing.Color.Tan;
            this.lbl90.Location = new System.Drawing.Point(160, 19);
            this.lbl90.Name = "lbl90";
            this.lbl90.Size = new System.Drawing.Size(464, 15);
            this.lbl90.TabIndex = 4;
            this.lbl90.Text = "Relief  U/s  90/91";
            this.lbl90.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dgv90
            // 
            this.dgv90.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv90.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvc90D_Desc1,
            this.dgvc90D_Amt1});
            this.dgv90.Location = new System.Drawing.Point(161, 35);
            this.dgv90.Name = "dgv90";
            this.dgv90.Size = new System.Drawing.Size(463, 213);
            this.dgv90.TabIndex = 3;
            this.dgv90.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.dgv89_UDlgR);
            this.dgv90.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DataErrDgv);
            // 
            // dgvcD_Desc1
            // 
            this.dgvcD_Desc1.DataPropertyName = "D_Desc1";
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvcD_Desc1.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvcD_Desc1.HeaderText = "P a r t i c u l a r s";
            this.dgvcD_Desc1.MaxInputLength = 50;
            this.dgvcD_Desc1.Name = "dgvcD_Desc1";
            this.dgvcD_Desc1.Width = 300;
            // 
            // dgvcD_Amt1
            // 
            this.dgvcD_Amt1.DataPropertyName = "D_Amt1";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.Format = "N0";
            dataGridViewCellStyle2.NullValue = null;
            this.dgvcD_Amt1.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvcD_Amt1.HeaderText = "Amount";
            this.dgvcD_Amt1.MaxInputLength = 10;
            this.dgvcD_Amt1.Name = "dgvcD_Amt1";
            this.dgvcD_Amt1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dgvc90D_Desc1
            // 
            this.dgvc90D_Desc1.DataPropertyName = "D_Desc1";
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvc90D_Desc1.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvc90D_Desc1.HeaderText = "P a r t i c u l a r s";
            this.dgvc90D_Desc1.MaxInputLength = 50;
            this.dgvc90D_Desc1.Name = "dgvc90D_Desc1";
            this.dgvc90D_Desc1.Width = 300;
            // 
            // dgvc90D_Amt1
            // 
            this.dgvc90D_Amt1.DataPropertyName = "D_Amt1";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.Format = "N0";
            dataGridViewCellStyle4.NullValue = null;
            this.dgvc90D_Amt1.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvc90D_Amt1.HeaderText = "Amount";
            this.dgvc90D_Amt1.MaxInputLength = 10;
            this.dgvc90D_Amt1.Name = "dgvc90D_Amt1";
            this.dgvc90D_Amt1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // FrmAnxDuc6A
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(779, 434);
            this.Controls.Add(this.btnFaImport);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.btnReport);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(787, 468);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(787, 468);
            this.Name = "FrmAnxDuc6A";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Deductions  U/c  VI-A  &  VIII-A";
            this.Shown += new System.EventHandler(this.ShownFrmAnxD6a);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmClosing);
            this.tp8aAnxNote.ResumeLayout(false);
            this.tp8aAnxNote.PerformLayout();
            this.tp6aAnxNote.ResumeLayout(false);
            this.tp6aAnxNote.PerformLayout();
            this.tpSec89.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv89)).EndInit();
            this.tp80C.ResumeLayout(false);
            this.tabControl.ResumeLayout(false);
            this.tpNewParam.ResumeLayout(false);
            this.tpSec90.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv90)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion InitializeComponent
    }
}
