/*
 * A fixed-size dialog that lists the printable forms held in the master parameter collection under
 * FOI and passes the chosen one to the report manager. Rows are loaded when the form is first
 * shown, not in the constructor. Double-clicking a row and pressing Report both run CreateReport,
 * which hands the selected row's third value to RepManager.FormOthers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using cyraVel.Library;
using cyraVel.Common;

namespace cyraVel.Reports.old
{
	public class FrmRepOtherForm : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Button btnReport;
		private System.Windows.Forms.ColumnHeader chFormDesc;
		private System.Windows.Forms.ListView lvOForms;
		private System.Windows.Forms.ColumnHeader chFormNo;
		private iClientInterface mClientInterface; 
		private iClientGuiManager mGuiMngr;
		private iClientDataManager mDataMngr;
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if ( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#region Windows Form Designer generated code

		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
			this.btnReport = new Button();
			this.lvOForms = new ListView();
			this.chFormNo = new ColumnHeader();
			this.chFormDesc = new ColumnHeader();
			this.SuspendLayout();
			// 
			// btnReport
			// 
			this.btnReport.Location = new System.Drawing.Point(459, 406);
			this.btnReport.Name = "btnReport";
			this.btnReport.Size = new Size(80, 26);
			this.btnReport.TabIndex = 3;
			this.btnReport.Text = "Report";
			this.btnReport.Click += new EventHandler(ClickBtnReport);
			// 
			// lvOForms
			// 
			this.lvOForms.BackColor = System.Drawing.SystemColors.Info;
			this.lvOForms.Columns.AddRange(new ColumnHeader[] { this.chFormNo, this.chFormDesc });
			this.lvOForms.FullRowSelect = true;
			this.lvOForms.GridLines = true;
			this.lvOForms.HideSelection = false;
			this.lvOForms.Location = new System.Drawing.Point(14, 9);
			this.lvOForms.MultiSelect = false;
			this.lvOForms.Name = "lvOForms";
			this.lvOForms.ShowItemToolTips = true;
			this.lvOForms.Size = new Size(525, 392);
			this.lvOForms.TabIndex = 0;
			this.lvOForms.UseCompatibleStateImageBehavior = false;
			this.lvOForms.View = System.Windows.Forms.View.Details;
			this.lvOForms.DoubleClick += new System.EventHandler(DblClickLvOForms);
			// 
			// chFormNo
			// 
			this.chFormNo.Text = "Form #";
			// 
			// chFormDesc
			// 
			this.chFormDesc.Text = "D e s c r i p t i o n";
			this.chFormDesc.Width = 440;
			// 
			// FrmRepOtherForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(553, 436);
			this.Controls.Add(this.btnReport);
			this.Controls.Add(this.lvOForms);
			this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.MaximizeBox = false;
			this.MaximumSize = new System.Drawing.Size(559, 460);
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(559, 460);
			this.Name = "FrmRepOtherForm";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "  Forms  available  for  Printing";
			this.Shown += new System.EventHandler(this.ShownFrmOthrForms);
			this.ResumeLayout(false);

		}
		#endregion

		public FrmRepOtherForm()
		{
			InitializeComponent();
		}

		public FrmRepOtherForm(iClientInterface pClientInterface)
		{
			//
			// Required for Screen Properties
			//

			mClientInterface = pClientInterface;
			// The managers must be set before CustomInitialize runs, because it uses mGuiMngr to
			// style the form and the button.
			mDataMngr = mClientInterface.DataManager;
			mGuiMngr = mClientInterface.GuiManager;
			InitializeComponent();
			CustomInitialize();
		}
		#region "Custom code"
		#region "0. Initialize the Screen"
		private void CustomInitialize()
		{
			this.SuspendLayout();

			mGuiMngr.SetFormProperties(this, Constants.KlrForm, null, null);
			mGuiMngr.SetButtonProperties(this.btnReport, "Prepare, View &&& Print the Selected Form . . .", false, ConstBttn.KlrReport, "btnReport", Cursors.Hand);

			this.ResumeLayout(false);
		}

		#endregion

		#region "1. Retrieve and Populate the Data"

		private void RetrieveData()
		{
			foreach (Parameter dr in ((ParamColl)MasterParams.Instance)["FOI"])
			{
				// Each row stores P_Sections, P_Items and P_Status. The list has only two columns,
				// so P_Status is kept as a hidden third subitem that CreateReport reads.
				this.lvOForms.Items.Add(new ListViewItem(new string[] { dr.P_Sections, dr.P_Items, dr.P_Status }));
			}
		}

		#endregion

		#region "X. Events to take action on Control Changes / Focus Changes"

		/// <summary>
		/// Shown fires once, on first display, so the list is filled a single time.
		/// </summary>
		private void ShownFrmOthrForms(object sender, EventArgs e)
		{
			this.RetrieveData();
		}

		private void DblClickLvOForms(object sender, EventArgs e)
		{
			this.CreateReport();
		}

		private void ClickBtnReport(object sender, System.EventArgs e)
		{
			this.CreateReport();
		}

		#endregion

		private void CreateReport()
		{
			// MultiSelect is off, so at most one row is selected and item 0 is that row.
			if (this.lvOForms.SelectedIndices.Count > 0)
			{
        ListViewItem lvi = this.lvOForms.SelectedItems[0];
        string sForm = lvi.SubItems[2].Text;

        // With no selection, a message box is shown instead and nothing is sent.
        this.mClientInterface.RepManager.FormOthers(sForm);
			}
			else
				MessageBox.Show("No FORM Selected for Viewing / Printing !!", "Please Select a FORM . . .",
												MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		#endregion "Custom code"


	}
}
