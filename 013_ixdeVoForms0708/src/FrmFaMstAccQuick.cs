using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using ixdeVo.Library;
using cyraVel.Common;
using cyraVel.Library;

using abstraction.tattva.winforms;

namespace ixdeVo.Forms0708
{
	/// <summary>
	/// Creates a client account from the voucher screen when a typed account name matches none:
	/// the name comes filled in, the group and type are chosen, and the account is saved at once
	/// through FaClyQuickAccSave. OK hands the saved account back as NewFaClyAcc.
	/// </summary>
	public partial class FrmFaMstAccQuick : Form
	{
		#region variables

		iClientInterface mClientInterface;
		iClientGuiManager mGuiMngr;
		iFaDataMngr mFaDataMngr;

		Fa_Cly_Group[] mGroups;

		Fa_Cly_Acc mNewFaClyAcc;

		BindingForm mFormClyAcc = new BindingForm(typeof(Fa_Cly_Acc));

		#endregion

		#region Constructor

		public FrmFaMstAccQuick(string pAccName, iClientInterface pClientInterface, iFaDataMngr pFaDataMngr, Fa_Cly_Group[] pGroups, int pYearCN)
		{
			mClientInterface = pClientInterface;
			mGuiMngr = mClientInterface.GuiManager;
			mFaDataMngr = pFaDataMngr;
			mGroups = pGroups;
			InitializeComponent();
			CustomInitialize();

			mNewFaClyAcc = new Fa_Cly_Acc();
			mNewFaClyAcc.Cust_Id = mClientInterface.CurrentClient.Cust_Id;
			mNewFaClyAcc.Year_CN = pYearCN;
			mNewFaClyAcc.Acc_Name = pAccName;
			mFormClyAcc.Bind(this, mNewFaClyAcc);
			// No group is taken for granted: the user picks one.
			cmbFa_Grp_Id.SelectedIndex = -1;
		}

		#endregion

		#region Properties

		/// <summary>
		/// The saved account, with the code the database gave it; read it after OK.
		/// </summary>
		public Fa_Cly_Acc NewFaClyAcc
		{
			get { return mNewFaClyAcc; }
		}

		#endregion

		#region Private

		private void CustomInitialize()
		{
			SuspendLayout();

			mGuiMngr.SetFormProperties(this, Constants.KlrForm, null, null);
			mGuiMngr.SetButtonProperties(btnSave, "Save this Account permanently in Database . . .", false, ConstBttn.KlrSave, "btnSave", Cursors.Hand);

			ToolTip lToolTip = new ToolTip();
			lToolTip.SetToolTip(cmbFa_Grp_Id, Messages.FrmMstAcc_TipSelectGroup);
			lToolTip.SetToolTip(cmbAcc_Type, Messages.FrmMstAcc_TipSelectAccType);

			gbxQuickAcc.BackColor = Constants.KlrScrn_DE;

			cmbFa_Grp_Id.DataSource = new List<Fa_Cly_Group>(mGroups);
			cmbFa_Grp_Id.DisplayMember = "Grp_Name";
			cmbFa_Grp_Id.ValueMember = "Fa_Grp_Id";
			ListControlItem.AssignListToListControl(cmbAcc_Type, UtilsMain.StringPairs(AccountTypes.AccTypeDesc, AccountTypes.AccTypeVal, false));
			ResumeLayout(false);
		}

		private bool FormValidated()
		{
			bool lFormValid = true;

			StringBuilder lErrors = new StringBuilder();
			lErrors.Append("Errors :\n");

			if (tbAcc_Name.Text.Trim().Equals(String.Empty))
			{
				lFormValid = false;
				lErrors.Append("\nAccountName Can Not be Empty !!");
			}

			if (cmbFa_Grp_Id.SelectedIndex == -1)
			{
				lFormValid = false;
				lErrors.Append("\nSelect a Valid Group Category !!");
			}

			if (cmbAcc_Type.SelectedIndex == -1)
			{
				lFormValid = false;
				lErrors.Append("\nSelect a Valid A/c Type !!");
			}

			if (!lFormValid)
			{
				MessageBox.Show(lErrors.ToString());
			}
			return lFormValid;
		}

		private void ClickBtnSave(object sender, EventArgs e)
		{
			if (FormValidated())
			{
				try
				{
					mFormClyAcc.WriteValue(this, mNewFaClyAcc);
					mNewFaClyAcc.Acc_Name = mNewFaClyAcc.Acc_Name.Trim();
					// The account goes at the end of its group.
					foreach (Fa_Cly_Group lGroup in mGroups)
					{
						if (lGroup.Fa_Grp_Id == mNewFaClyAcc.Fa_Grp_Id)
						{
							mNewFaClyAcc.Acc_Order = lGroup.FaClyAccColl.Count + 1;
						}
					}

					mNewFaClyAcc.Acc_Code = mFaDataMngr.FaClyQuickAccSave(mNewFaClyAcc);

					DialogResult = DialogResult.OK;
				}
				catch (Exception lEx)
				{
					mClientInterface.HandleException(lEx);
				}
			}
		}

		#endregion
	}
}
