using System.Drawing;
using System.Windows.Forms;

using cyraVel.Library;
using cyraVel.Common;

namespace cyraVel.Forms
{
	public partial class FrmMstCly : System.Windows.Forms.Form
	{
		#region Windows Form Designer generated code

		/// <summary>
		/// Holds the non-control components that live alongside the form's controls. It stays null
		/// when none are added, which is why Dispose checks it before use.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Control fields start out null and get a value only when the form's controls are built.
		/// Reading one before then throws NullReferenceException. Labels carry the lbl prefix, text
		/// boxes tb and combo boxes cmb, with the field name after the prefix. Keep a control and
		/// its label paired when renaming.
		/// </summary>
		private System.Windows.Forms.Label lblByl_Audit_Yn;
		private System.Windows.Forms.TextBox tbI_Name;
		private System.Windows.Forms.TextBox tbOff_Pin;
		private System.Windows.Forms.TextBox tbGir_No;
		private System.Windows.Forms.Label lblOff_Fax;
		private System.Windows.Forms.Label lblCapacity;
		private System.Windows.Forms.Label lblCustStatus;
		private System.Windows.Forms.Label lblAi_A_Rect;
		private System.Windows.Forms.TabPage tpClientReturn;
		private System.Windows.Forms.Label lblDbl_Txn_Wo;
		private System.Windows.Forms.Label lblHuf_TI_AY;
		private System.Windows.Forms.Label lblRep_Frnshd;
		private System.Windows.Forms.Label lblPte_No;
		private System.Windows.Forms.TextBox tbCapacity;
		private System.Windows.Forms.TextBox tbRes_Tel1;
		private System.Windows.Forms.TabPage tpClientPersonal;
		private System.Windows.Forms.TextBox tbRes_Tel2;
		private System.Windows.Forms.Label lblRect_App_Dt_Str;
		private System.Windows.Forms.ComboBox cmbA_DueDt_Str;
		private System.Windows.Forms.Label lblStatus;
		private System.Windows.Forms.ComboBox cmbByl_Audit_Yn;
		private System.Windows.Forms.Label lblDbl_Txn_W;
		private System.Windows.Forms.Label lblPDeed_Crtfd;
		private System.Windows.Forms.TextBox tbRet_Rcpt_No;
		private System.Windows.Forms.TextBox tbRes_Fax;
		private System.Windows.Forms.Label lblBill_Addrs;
		private System.Windows.Forms.TextBox tbCst_No;
		private System.Windows.Forms.Label lblRes_Tel2;
		private System.Windows.Forms.ComboBox cmbR_DueDt_Str;
		private System.Windows.Forms.Label lblAo_Dt_Str;
		private System.Windows.Forms.Label lblRect_OE_Dt_Str;
		private System.Windows.Forms.Label lblItat_Ordr_Dt_Str;
		private System.Windows.Forms.Label lblR_DueDt_Str;
		private System.Windows.Forms.TextBox tbAo_Notes_Str;
		private System.Windows.Forms.TextBox tbDT_Contry_Nme;
		private System.Windows.Forms.Label lblEmail2;
		private System.Windows.Forms.Label lblEmail1;
		private System.Windows.Forms.Label lblOff_Tel1;
		private System.Windows.Forms.Label lblMobile;
		private System.Windows.Forms.TextBox tbCust_Cd;
		private System.Windows.Forms.TextBox tbRvsd_Rcpt_Dt_Str;
		private System.Windows.Forms.Label lblMrgnl_Rate;
		private System.Windows.Forms.Label lblAudit_Accs;
		private System.Windows.Forms.Label lblCustName;
		private System.Windows.Forms.TextBox tbAo_Dt_Str;
		private System.Windows.Forms.Button btnSameAsOff;
		private System.Windows.Forms.TextBox tbMinor_FM_Nm;
		private System.Windows.Forms.TextBox tbOff_Fax;
		private System.Windows.Forms.Label lblRvsd_Rcpt_No;
		private System.Windows.Forms.TextBox tbRvsd_Rcpt_No;
		private System.Windows.Forms.TextBox tbRes_Addrs;
		private System.Windows.Forms.Label lblAge_65YN;
		private System.Windows.Forms.Label lblRet_Area;
		private System.Windows.Forms.Label lblWard_No_Old;
		private System.Windows.Forms.TextBox tbDtls_Given_Dt_Str;
		private System.Windows.Forms.Label lblTx_Pd_Rect;
		private System.Windows.Forms.TabPage tpAnxNote;
		private System.Windows.Forms.TextBox tbPte_No;
		private System.Windows.Forms.Label Pan_No;
		private System.Windows.Forms.TextBox tbRet_Area;
		private System.Windows.Forms.ComboBox cmbRes_Status;
		private System.Windows.Forms.TabPage tpClientAON;
		private System.Windows.Forms.TextBox tbRfnd_Rcvd_Dt_Str;
		private System.Windows.Forms.Label lblA_Cmpltd_Sec;
		private System.Windows.Forms.Label lblCustRetIndnCtzn;
		private System.Windows.Forms.TextBox tbAuthrstn_No;
		private System.Windows.Forms.TextBox tbBill_Addrs;
		private System.Windows.Forms.TextBox tbFather_Nm;
		private System.Windows.Forms.TextBox tbWard_No_Old;
		private System.Windows.Forms.Label lblI_Name;
		private System.Windows.Forms.ComboBox cmbDbl_Txn_Wo;
		private System.Windows.Forms.Label lblTx_Aoe;
		private System.Windows.Forms.ComboBox cmbMrgnl_Rate;
		private System.Windows.Forms.ComboBox cmbCustRStatus;
		private System.Windows.Forms.Label lblAo_Code;
		private System.Windows.Forms.Label lblDt_Brth_Inco_Str;
		private System.Windows.Forms.TextBox tbRect_OE_Dt_Str;
		private System.Windows.Forms.TextBox tbDt_Brth_Inco_Str;
		private System.Windows.Forms.Label lblGir_No;
		private System.Windows.Forms.Label lblRes_Status;
		private System.Windows.Forms.Label lblAss2Wlth_Tax;
		private System.Windows.Forms.TextBox tbCust_Nm;
		private System.Windows.Forms.TextBox tbAi_Tx_Rect;
		private System.Windows.Forms.Label lblDT_Contry_Nme;
		private System.Windows.Forms.Label lblRvsd_Rcpt_Dt_Str;
		private System.Windows.Forms.ComboBox cmbDbl_Txn_W;
		private System.Windows.Forms.Label lblAssd_Incm;
		private System.Windows.Forms.ComboBox cmbSex;
		private System.Windows.Forms.TextBox tbRfnd_Rcvd_Amt;
		private System.Windows.Forms.Label lblOff_Tel2;
		private System.Windows.Forms.Label lblOff_Tel3;
		private System.Windows.Forms.ComboBox cmbByl_Status;
		private System.Windows.Forms.Label lblRfnd_Rcvd_Amt;
		private System.Windows.Forms.Label lblTx_Pd_Rglr_A;
		private System.Windows.Forms.TextBox tbRof_Roc_No;
		private System.Windows.Forms.TextBox tbAo_Code;
		private System.Windows.Forms.Label lblInt_Ai;
		private System.Windows.Forms.TabPage tpClientAO;
		private System.Windows.Forms.Label lblPtr_No;
		private System.Windows.Forms.Label lblRet_Sectn;
		private System.Windows.Forms.Label lblByl_Status;
		private System.Windows.Forms.Label lblRes_Fax;
		private System.Windows.Forms.TextBox tbOff_Tel3;
		private System.Windows.Forms.TextBox tbOff_Tel1;
		private System.Windows.Forms.Label lblFather_Nm;
		private System.Windows.Forms.Label lblRes_Tel1;
		private System.Windows.Forms.Label lblClyMiscCSTNo;
		private System.Windows.Forms.Label lblAuthrstn_No;
		private System.Windows.Forms.Label lblRfnd_Rcvd_Dt_Str;
		private System.Windows.Forms.TextBox tbCustName;
		private System.Windows.Forms.Label lblRes_Addrs;
		private System.Windows.Forms.TextBox tbTax_Ai;
		private System.Windows.Forms.Label lblFirst_Assmt;
		private System.Windows.Forms.TextBox tbApplt_O_Dt_Str;
		private System.Windows.Forms.Label lblCust_Nm;
		private System.Windows.Forms.Label lblTds_No;
		private System.Windows.Forms.TextBox tbA_B4_Dcit_Dt_Str;
		private System.Windows.Forms.ComboBox cmbStatus;
		private System.Windows.Forms.Label lblApplt_O_Dt_Str;
		private System.Windows.Forms.Label lblOff_Addrs;
		private System.Windows.Forms.ComboBox cmbRespact;
		private System.Windows.Forms.Label lblTrust_Soc_No;
		private System.Windows.Forms.Label lblIndn_Orign;
		private System.Windows.Forms.Label lblCustGroup;
		private System.Windows.Forms.TextBox tbRes_Pin;
		private System.Windows.Forms.ComboBox cmbNri_12A;
		private System.Windows.Forms.TextBox tbPtr_No;
		private System.Windows.Forms.Label lblNature_Bp;
		private System.Windows.Forms.ComboBox cmbSocty_Type;
		private System.Windows.Forms.TextBox tbAi_A_Rect;
		private System.Windows.Forms.ComboBox cmbAudit_Accs;
		private System.Windows.Forms.Label lblMinor_FM_Nm;
		private System.Windows.Forms.ComboBox cmbCustName;
		private System.Windows.Forms.ComboBox cmbAge_65YN;
		private System.Windows.Forms.TabPage tpClientOffice;
		private System.Windows.Forms.TextBox tbItat_Ordr_Dt_Str;
		private System.Windows.Forms.Label lblWard_No;
		private System.Windows.Forms.Label lblNri_12A;
		private System.Windows.Forms.TextBox tbAppl_B4_Itat_Dt_Str;
		private System.Windows.Forms.ComboBox cmbRet_Sectn;
		private System.Windows.Forms.Label lblBill_Pin;
		private System.Windows.Forms.Button btnSave;
		private System.Windows.Forms.TextBox tbOff_Addrs;
		private System.Windows.Forms.Label lblOff_Pin;
		private System.Windows.Forms.Label lblSex;
		private System.Windows.Forms.Button btnFileNoPick;
		private System.Windows.Forms.ComboBox cmbIndn_Ctzn;
		private System.Windows.Forms.ComboBox cmbFirst_Assmt;
		private System.Windows.Forms.TextBox tbTx_Pd_Rglr_A;
		private System.Windows.Forms.TextBox tbNature_Bp;
		private System.Windows.Forms.TextBox tbRet_Rcpt_Dt_Str;
		private System.Windows.Forms.TextBox tbTds_No;
		private System.Windows.Forms.Label lblBst_No;
		private System.Windows.Forms.TextBox tbAnx_Note;
		private System.Windows.Forms.Label lblSocty_Type;
		private System.Windows.Forms.ComboBox cmbIndn_Orign;
		private System.Windows.Forms.ComboBox cmbCorr_Addrs;
		private System.Windows.Forms.TextBox tbRect_App_Dt_Str;
		private System.Windows.Forms.TextBox tbInt_Ai;
		private System.Windows.Forms.ComboBox cmbRep_Frnshd;
		private System.Windows.Forms.TextBox tbPDeed_Crtfd;
		private System.Windows.Forms.Label lblAppl_B4_Itat_Dt_Str;
		private System.Windows.Forms.Label lblCustCd;
		private System.Windows.Forms.Label lblStk_V_Mthd;
		private System.Windows.Forms.Label lblCust_Cd;
		private System.Windows.Forms.Label lblRes_Pin;
		private System.Windows.Forms.Label lblCustRStatus;
		private System.Windows.Forms.Label lblRet_Rcpt_Dt_Str;
		private System.Windows.Forms.TextBox tbBill_Pin;
		private System.Windows.Forms.Label lblTax_Ai;
		private System.Windows.Forms.TabPage tpClientMisc;
		private System.Windows.Forms.ComboBox cmbAss2Wlth_Tax;
		private System.Windows.Forms.Label lblA_DueDt_Str;
		private System.Windows.Forms.ComboBox cmbStk_V_Mthd;
		private System.Windows.Forms.Label lblCst_No;
		private System.Windows.Forms.ComboBox cmbHuf_TI_AY;
		private System.Windows.Forms.TextBox tbA_Cmpltd_Sec;
		private System.Windows.Forms.Label lblDtls_Given_Dt_Str;
		private System.Windows.Forms.Label lblAi_Tx_Rect;
		private System.Windows.Forms.TextBox tbBst_No;
		private System.Windows.Forms.Label lblCorr_Addrs;
		private System.Windows.Forms.TextBox tbPan_No;
		private System.Windows.Forms.TextBox tbEmail2;
		private System.Windows.Forms.TextBox tbEmail1;
		private System.Windows.Forms.TextBox tbTx_Aoe;
		private System.Windows.Forms.TextBox tbAssd_Incm;
		private System.Windows.Forms.TextBox tbOff_Tel2;
		private System.Windows.Forms.ComboBox cmbCustStatus;
		private System.Windows.Forms.Label lblA_B4_Dcit_Dt_Str;
		private System.Windows.Forms.TextBox tbWard_No;
		private System.Windows.Forms.Button btnDelete;
		private System.Windows.Forms.TextBox tbAi_Aoe;
		private System.Windows.Forms.TabControl tabControl;
		private System.Windows.Forms.Label lblAi_Aoe;
		private System.Windows.Forms.Label lblRet_Rcpt_No;
		private System.Windows.Forms.TextBox tbTx_Pd_Rect;
		private System.Windows.Forms.TextBox tbTrust_Soc_No;
		private System.Windows.Forms.TextBox tbMobile;
		private System.Windows.Forms.Label lblRof_Roc_No;
		private System.Windows.Forms.TabPage tpGroups;
		private System.Windows.Forms.DataGridViewComboBoxColumn dataGridViewComboBoxColumn1;
		private System.Windows.Forms.ComboBox cmbGrp_Id;
		private System.Windows.Forms.Label lblGrp_Code;
		private System.Windows.Forms.CheckedListBox clbxCategories;
		private System.Windows.Forms.TextBox tbCin_No;
		private System.Windows.Forms.Label lblCin_No;
		private System.Windows.Forms.TextBox tbSrvcTx_Regn;
		private System.Windows.Forms.Label lblSrvcTx_Regn;
		private System.Windows.Forms.TextBox tbSrvcTx_Code;
		private System.Windows.Forms.Label lblSrvcTx_Code;
		private System.Windows.Forms.TextBox tbDin_No;
		private System.Windows.Forms.Label lblDin_No;
		private System.Windows.Forms.ComboBox cmbCfd_CurLoss_Bp;
		private System.Windows.Forms.Label lblCfd_CurLoss_Bp;
		private System.Windows.Forms.TextBox tbReg_No_12A;
		private System.Windows.Forms.Label lblReg_No_12A;
		private System.Windows.Forms.TextBox tbReg_Dt_12A_Str;
		private System.Windows.Forms.Label lblReg_Dt_12A_Str;
		private System.Windows.Forms.ComboBox cmbFA_DueDt_Str;
		private System.Windows.Forms.Label lblFA_DueDt_Str;
		private System.Windows.Forms.TextBox tbProprtr_Of;
		private System.Windows.Forms.Label lblProprtr_Of;		

		/// <summary>
		/// Makes every control this form declares, named as its field. Each input box (tb, cmb, cbx
		/// and the name of the property it shows) goes, under its label (lbl and the same name; the
		/// PAN's, the Indian-citizen's and the group's are declared under names of their own), on
		/// the tab page of the client record part that holds the property; the notes and the groups
		/// fill their own pages, and the buttons stand below the tabs.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Reflection.FieldInfo[] lFields = typeof(FrmMstCly).GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
			foreach (System.Reflection.FieldInfo lField in lFields)
			{
				if (typeof(System.ComponentModel.Component).IsAssignableFrom(lField.FieldType) && lField.GetValue(this) == null)
				{
					System.ComponentModel.Component lNew = (System.ComponentModel.Component)System.Activator.CreateInstance(lField.FieldType);
					if (lNew is Control) ((Control)lNew).Name = lField.Name;
					lField.SetValue(this, lNew);
				}
			}
			this.SuspendLayout();
			TabPage[] lPages = { tpClientOffice, tpClientReturn, tpClientPersonal, tpClientMisc, tpGroups, tpClientAO, tpClientAON, tpAnxNote };
			string[] lTitles = { "Office", "Return", "Personal", "Misc.", "Groups", "A.O.", "A.O. Notes", "Notes" };
			System.Type[] lParts = { typeof(Mst_Cly_Off), typeof(Mst_Cly_Ret), typeof(Mst_Cly_Prsnl), typeof(Mst_Cly_Misc), null, typeof(Mst_Cly_AO), typeof(Mst_Cly_AoN), null };
			int[] lRows = new int[lPages.Length];
			for (int i = 0; i < lPages.Length; i++)
			{
				lPages[i].Text = lTitles[i];
				lPages[i].AutoScroll = true;
				this.tabControl.TabPages.Add(lPages[i]);
			}
			foreach (System.Reflection.FieldInfo lField in lFields)
			{
				Control lBox = lField.GetValue(this) as Control;
				string lName = lField.Name;
				string lProp = lName.StartsWith("tb") ? lName.Substring(2) : lName.StartsWith("cmb") || lName.StartsWith("cbx") ? lName.Substring(3) : null;
				if (lBox == null || lProp == null || lBox == tbAnx_Note) continue;
				int lPage = 0;
				for (int i = 0; i < lParts.Length; i++)
					if (lParts[i] != null && lParts[i].GetProperty(lProp) != null) { lPage = i; break; }
				int lRow = lRows[lPage]++;
				Point lAt = new Point(10 + (lRow % 2) * 380, 10 + (lRow / 2) * 26);
				System.Reflection.FieldInfo lLabelField = typeof(FrmMstCly).GetField("lbl" + lProp, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
				Label lLabel = lLabelField != null ? (Label)lLabelField.GetValue(this) : lBox == tbPan_No ? Pan_No : lBox == cmbIndn_Ctzn ? lblCustRetIndnCtzn : lBox == cmbGrp_Id ? lblGrp_Code : null;
				if (lLabel != null)
				{
					lLabel.Text = lProp.Replace("_Str", "").Replace('_', ' ');
					lLabel.Location = lAt;
					lLabel.Size = new Size(150, 20);
					lPages[lPage].Controls.Add(lLabel);
				}
				lBox.Location = new Point(lAt.X + 155, lAt.Y);
				lBox.Size = new Size(200, 20);
				if (lBox is ComboBox) ((ComboBox)lBox).DropDownStyle = ComboBoxStyle.DropDownList;
				if (lProp.EndsWith("Dt_Str") && lBox is TextBox)
				{
					lBox.Validating += new System.ComponentModel.CancelEventHandler(this.ValidatingDate);
					lBox.Enter += new System.EventHandler(this.EnterDate);
					lBox.Leave += new System.EventHandler(this.LeaveDate);
				}
				lPages[lPage].Controls.Add(lBox);
			}
			this.cmbR_DueDt_Str.DropDownStyle = this.cmbA_DueDt_Str.DropDownStyle = this.cmbFA_DueDt_Str.DropDownStyle = ComboBoxStyle.DropDown;
			// A due-date box with no date shows the placeholder, as the screens' date boxes start and
			// leave, and ValidateForm takes it for the first due date; set from code (a client bound),
			// not typed into, the box shows it at once, with no due date picked: Mono keeps the one picked
			// before when the box is emptied from code (Windows drops it), and ValidateForm's pick of the
			// first would change nothing.
			foreach (ComboBox lDue in new ComboBox[] { this.cmbR_DueDt_Str, this.cmbA_DueDt_Str, this.cmbFA_DueDt_Str })
			{
				lDue.Leave += new System.EventHandler(this.LeaveDate);
				lDue.TextChanged += (s, e) => { ComboBox lBox = (ComboBox)s; if (!lBox.ContainsFocus) { if (lBox.Text == "") lBox.SelectedIndex = -1; this.LeaveDate(s, e); } };
				lDue.Text = UtilsDate.DatePlaceholder;
			}
			this.tbCust_Cd.Validating += new System.ComponentModel.CancelEventHandler(this.ValidatingCustCode);
			this.tbCust_Cd.Leave += new System.EventHandler(this.LeaveCustCode);
			this.tbAnx_Note.Multiline = true;
			this.tbAnx_Note.Dock = DockStyle.Fill;
			this.tpAnxNote.Controls.Add(this.tbAnx_Note);
			this.clbxCategories.Dock = DockStyle.Fill;
			this.clbxCategories.CheckOnClick = true;
			this.tpGroups.Controls.Add(this.clbxCategories);
			this.btnSameAsOff.Text = "Same as Office";
			this.btnSameAsOff.Location = new Point(10 + (lRows[2] % 2) * 380, 10 + (lRows[2] / 2 + 1) * 26);
			this.btnSameAsOff.Size = new Size(150, 24);
			this.btnSameAsOff.Click += new System.EventHandler(this.ClickBtnSameAsOffice);
			this.tpClientPersonal.Controls.Add(this.btnSameAsOff);

			this.tabControl.Location = new Point(0, 0);
			this.tabControl.Size = new Size(780, 500);
			this.tabControl.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			Button[] lButtons = { btnFileNoPick, btnSave, btnDelete };
			string[] lTexts = { "Pick File", "Save", "Delete" };
			for (int i = 0; i < lButtons.Length; i++)
			{
				lButtons[i].Text = lTexts[i];
				lButtons[i].Location = new Point(440 + i * 110, 510);
				lButtons[i].Size = new Size(100, 26);
				lButtons[i].Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
				this.Controls.Add(lButtons[i]);
			}
			this.btnFileNoPick.Click += new System.EventHandler(this.ClickBtnFileNoPick);
			this.btnSave.Click += new System.EventHandler(this.ClickBtnSave);
			this.btnDelete.Click += new System.EventHandler(this.ClickBtnDelete);
			this.Controls.Add(this.tabControl);
			this.ClientSize = new Size(780, 545);
			this.Name = "FrmMstCly";
			this.Text = "Client  Master";
			this.Shown += new System.EventHandler(this.ShownFrmMstCly);
			this.FormClosing += new FormClosingEventHandler(this.FrmClosing);
			this.ResumeLayout(false);
		}
		#endregion

		/// <summary>
		/// As a bool field this starts false, so a new form is not marked to close until code sets
		/// it.
		/// </summary>
		private bool mCloseThisForm;
		/// <summary>
		/// Starts false like any bool field, so a freshly opened form counts as unchanged until
		/// code sets it.
		/// </summary>
		private bool mControlsChanged;
		/// <summary>
		/// Interface-typed fields default to null. This one and the two managers below must be
		/// assigned before any member is called through them.
		/// </summary>
		private iClientInterface mClientInterface;
		private iClientGuiManager mGuiMngr;
		private iClientDataManager mDataMngr;
 
		private Mst_Cly_Off mCurrentClyOff;

		/// <summary>
		/// Follows the Component dispose pattern. disposing is true when Dispose() is called
		/// explicitly and false when the finalizer runs.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed objects are released only on the explicit path. During finalization they may
			// already have been finalized themselves, so touching them there is not allowed.
			if( disposing )
			{
				// components stays null when no non-control components were added, and calling
				// Dispose on it then would throw.
				if( components != null )
				{
					components.Dispose();
				}
			}
			// This sits outside the disposing check so it runs on both paths. Form's own cleanup
			// happens here: the window handle and the child controls. Skipping it would leave
			// those to the finalizer or leak the handle. It comes last so the form's own
			// components are released before the base tears down.
			base.Dispose( disposing );
		}
	}
}
