/*
 * Exercises the salary parameter control outside any screen. A host form holds a NewPrmCtrl, and
 * Validate binds it to a hand-made client and rows, makes one parameter current and passes the
 * resulting event arguments to NpcSalaryHelper. The tests then inspect the verdict in those
 * arguments: Cancel, CancelMessage, CurrFinal and the parameter's total. FormsClient supplies only
 * the current client; its managers are null, and any exception handed to it is thrown straight
 * back, so an error inside the control fails the test. Each test instance gets its own host and
 * control, which xUnit releases through Dispose.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using cyraVel.Forms0708;
using cyraVel.Common;
using cyraVel.Library;
using Xunit;

namespace cyraVel.Tests.Forms
{
	/// <summary>
	/// The salary parameter grid as the salary screen joins it: a NewPrmCtrl bound to the salary
	/// parameters and rows, a parameter row entered, then NpcSalaryHelper judging its rows.
	/// </summary>
	public class NewPrmCtrlTests : IDisposable
	{
		/// <summary>
		/// Disposing the host in Dispose also disposes the control placed in it.
		/// </summary>
		private readonly Form mHost = new Form();
		private readonly NewPrmCtrl mNpc = new NewPrmCtrl();

		public NewPrmCtrlTests() {
			mNpc.Dock = DockStyle.Fill;
			mHost.Controls.Add(mNpc);
			UtilsGrid.Prepare(mHost);
		}

		public void Dispose() {
			mHost.Dispose();
		}

		private static Anx_Sal_Othr Row(string pFixCd, double pAmt1) {
			Anx_Sal_Othr lRow = new Anx_Sal_Othr();
			lRow.P_Fix_Cd = pFixCd;
			lRow.Amt1 = pAmt1;
			return lRow;
		}

		/// <summary>Binds the rows, enters the parameter's row and lets the salary helper judge it.</summary>
		private NewPrmCtrlEventArgs Validate(string pFixCd, params Anx_Sal_Othr[] pRows) {
			Mst_Cly_Off lClient = new Mst_Cly_Off();
			lClient.Status = "I";
			Parameter[] lParams = MasterParams.Instance["01", 6];
			mNpc.Bind<Anx_Sal_Othr>(new FormsClient(lClient), pRows, lParams);
			mHost.Show();
			// FindIndex gives -1 for a code not in the list, and the cell lookup below then
			// throws, so pFixCd must be one of these parameters.
			int lIndex = Array.FindIndex(lParams, p => p.P_Fix_Cd == pFixCd);
			// Making the parameter's row current is what selects it. Assert.Same confirms that
			// CurrentParam followed the cell before the helper runs.
			mNpc.DgvParam.CurrentCell = mNpc.DgvParam[0, lIndex];
			Assert.Same(lParams[lIndex], mNpc.CurrentParam);
			// The arguments are built from the control as it stands and passed to the helper
			// directly, not through the ValidateData event.
			NewPrmCtrlEventArgs lArgs = new NewPrmCtrlEventArgs(mNpc);
			new NpcSalaryHelper().HandleValidateDataEvent(lArgs);
			return lArgs;
		}

		[Fact]
		public void AnHraRowWithQuestionsOpenHoldsTheSaveButKeepsTheRow() {
			NewPrmCtrlEventArgs lArgs = Validate(Parameter.PrmSalHra, Row(Parameter.PrmSalHra, 60000));
			Assert.True(lArgs.Cancel);
			// The message names HRA and the save is held, yet CurrFinal still holds the row, now
			// numbered 1 in P_Ctr.
			Assert.Contains("HRA", lArgs.CancelMessage);
			Anx_Sal_Othr lKept = Assert.IsType<Anx_Sal_Othr>(Assert.Single(lArgs.CurrFinal));
			Assert.Equal(1, lKept.P_Ctr);
		}

		[Fact]
		public void AnAnsweredHraRowIsKept() {
			Anx_Sal_Othr lHra = Row(Parameter.PrmSalHra, 60000);
			// Filling Int_1, Int_2, Amt2 and Amt3 is what lets the same row through without a
			// cancel, as the same object.
			lHra.Int_1 = 1; lHra.Int_2 = 1; lHra.Amt2 = 400000; lHra.Amt3 = 90000;
			NewPrmCtrlEventArgs lArgs = Validate(Parameter.PrmSalHra, lHra);
			Assert.False(lArgs.Cancel);
			Assert.Same(lHra, Assert.Single(lArgs.CurrFinal));
		}

		[Fact]
		public void AnAnswerPickedFromADropDownStoresItsCode() {
			Anx_Sal_Othr lHra = Row(Parameter.PrmSalHra, 60000);
			Validate(Parameter.PrmSalHra, lHra);
			DataGridView lDetail = mNpc.DgvData;
			lDetail.CurrentCell = lDetail.Rows[0].Cells["Int_1"];
			// Every 200 ms this timer closes the first modal form it finds, so a form opened while
			// the drop-down cell edits cannot block the test.
			Timer lCloser = new Timer { Interval = 200 };
			lCloser.Tick += (s, e) => { foreach (Form lOpen in Application.OpenForms) if (lOpen.Modal) { lOpen.Close(); break; } };
			lCloser.Start();
			lDetail.BeginEdit(true);
			((ComboBox)lDetail.EditingControl).SelectedIndex = 1;
			lDetail.EndEdit();
			lCloser.Dispose();
			// Item index 1 stores the code 2, so the bound row keeps the picked item's code, not
			// its position.
			Assert.Equal(2, ((Anx_Sal_Othr)lDetail.Rows[0].DataBoundItem).Int_1);
		}

		[Fact]
		public void ClosingOnADeductionThatDoesNotApplyToTheClientRaisesNoError() {
			Mst_Cly_Off lClient = new Mst_Cly_Off();
			lClient.Status = "C";
			Parameter[] lParams = MasterParams.Instance["062", 5];
			mNpc.Bind<Anx_D6a_Mn>(new FormsClient(lClient), new Anx_D6a_Mn[0], lParams);
			// Only this case attaches a helper to ValidateData, so that closing the host raises
			// the event the way a screen does.
			mNpc.ValidateData += new NpcDucHelper().HandleValidateDataEvent;
			mHost.Show();
			mNpc.DgvParam.CurrentCell = mNpc.DgvParam[0, Array.FindIndex(lParams, p => p.P_Fix_Cd == Parameter.PrmD6a_80D)];
			Exception lThrown = null;
			// Errors thrown on the UI thread while the host closes go to
			// Application.ThreadException, not to this method, so the handler records them. It is
			// removed in finally so that it cannot catch errors from later tests.
			System.Threading.ThreadExceptionEventHandler lCatch = (s, e) => lThrown = e.Exception;
			Application.ThreadException += lCatch;
			try {
				mHost.Close();
			} finally {
				Application.ThreadException -= lCatch;
			}
			Assert.Null(lThrown);
		}

		[Fact]
		public void OtherAllowancesKeepTheRowsWithAnAmountAndTotalThem() {
			// The amounts are 100, 0 and 250. The zero row is dropped from CurrFinal, and the
			// parameter's P_Amount becomes 100 + 250 = 350.
			Anx_Sal_Othr lFirst = Row(Parameter.PrmSalOthers, 100), lZero = Row(Parameter.PrmSalOthers, 0), lSecond = Row(Parameter.PrmSalOthers, 250);
			NewPrmCtrlEventArgs lArgs = Validate(Parameter.PrmSalOthers, lFirst, lZero, lSecond);
			Assert.False(lArgs.Cancel);
			Assert.Equal(new object[] { lFirst, lSecond }, lArgs.CurrFinal);
			Assert.Equal(350, lArgs.Param.P_Amount);
		}
	}

	/// <summary>The client as a screen's controls see it: the client being worked on, nothing more.</summary>
	internal class FormsClient : iClientInterface
	{
		public FormsClient(Mst_Cly_Off pClient) {
			CurrentClient = pClient;
		}
		/// <summary>
		/// Only CurrentClient carries data; every manager and ClientProps return null.
		/// </summary>
		public iClientDataManager DataManager { get { return null; } }
		public iClientGuiManager GuiManager { get { return null; } }
		public iClientReportManager RepManager { get { return null; } }
		public ClientProps ClientProps { get { return null; } }
		public iServerConnectivity ServerConn { get { return null; } }
		public Mst_Cly_Off CurrentClient { get; set; }
		/// <summary>
		/// Rethrows, so an exception the control reports surfaces in the test instead of being
		/// swallowed.
		/// </summary>
		public void HandleException(Exception pExc) { throw pExc; }
		public void LoginSuccess() { }
		public void Logout() { }
	}
}
