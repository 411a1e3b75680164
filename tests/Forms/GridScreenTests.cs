/*
 * Opens screens through ScreenClient as a user would, types with ScreenClient.Type, saves, and
 * then checks the stored rows through DataManager. Where the check is about drawing, the grid is
 * rendered with DrawToBitmap and its pixels are counted. MiddleInk gives such counts, and tests
 * compare two rows drawn the same way rather than fixed numbers, so font and theme sizes do not
 * matter. Screens that take the FA interface get a FaClientInterface built over a
 * BillingClientInterface, both on the client's own connection.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using cyraVel.Forms;
using cyraVel.Forms0708;
using cyraVel.Library;
using cyraVel.Server;
using cyraVel.Tests.Server;
using Xunit;

namespace cyraVel.Tests.Forms
{
	/// <summary>Screens whose grids Mono's DataGridView handles otherwise than Windows'
	/// (UtilsGrid): a detail grid hidden with the focus, a dialog with a grid shown on its own, a
	/// row added to a shown grid's list by the screen itself.</summary>
	[Collection("server")]
	public class GridScreenTests
	{
		private readonly ServerFixture mServer;

		public GridScreenTests(ServerFixture pServer) {
			mServer = pServer;
		}

		[Fact]
		public void BankInterestTypedAfterTheHiddenDetailGridLostTheFocusIsSavedAndItsHeadDrawn() {
			using (ScreenClient lClient = new ScreenClient(mServer.Uri)) {
				lClient.DataManager.Login(EnterpriseServer.cAdminCd, EnterpriseServer.cAdminPwd);
				ScreenTests.NewClient(lClient);
				FrmAnxIfos lScreen = lClient.Open(new FrmAnxIfos(lClient, new ixdeVo.Forms0708.FaClientInterface(lClient.ServerConn, lClient, new sellaVex.Forms.BillingClientInterface(lClient.ServerConn, lClient))));
				NewPrmCtrl lNpc = (NewPrmCtrl)lScreen.Controls.Find("npcIfos", true)[0];
				DataGridView lParams = lNpc.DgvParam;
				// The first head has no details: its detail grid, hidden, holds the focus as the screen opens.
				lParams.Focus();
				using (Bitmap lShot = new Bitmap(lParams.Width, lParams.Height)) {
					lParams.DrawToBitmap(lShot, new Rectangle(Point.Empty, lShot.Size));
					// The head cell of row 0's description column.
					Rectangle lHead = lParams.GetCellDisplayRectangle(lNpc.ParamDescCol.Index, 0, false);
					// The background is taken near the cell's right edge; some pixel in its left
					// half must differ from it, which shows the head's text was drawn.
					Color lBack = lShot.GetPixel(lHead.Right - 2, lHead.Top + lHead.Height / 2);
					Assert.Contains(Enumerable.Range(lHead.Left, lHead.Width / 2), x => lShot.GetPixel(x, lHead.Top + lHead.Height / 2) != lBack);
				}
				// Moves to the bank interest head, whose rows the detail grid then shows.
				lParams.CurrentCell = lParams[lNpc.ParamDescCol.Index, lParams.Rows.Cast<DataGridViewRow>().First(r => ((Parameter)r.DataBoundItem).P_Fix_Cd == Parameter.PrmIfosBnkInt).Index];
				DataGridView lDetails = lNpc.DgvData;
				lDetails.Focus();
				// The amount column is found by its bound property, not by its name.
				string lAmount = lDetails.Columns.Cast<DataGridViewColumn>().First(c => c.DataPropertyName == "Os_Amt").Name;
				ScreenClient.Type(lDetails, lAmount, 0, "20000");
				ScreenClient.Click(lScreen, "btnSave");

				Assert.Null(lClient.Handled);
				// Exactly one saved row of the bank interest head, with the typed amount.
				Anx_Ifos_Mn lSaved = Assert.Single(lClient.DataManager.IfosRetrieve().IfosMn, m => m.P_Fix_Cd == Parameter.PrmIfosBnkInt);
				Assert.Equal(20000, lSaved.Os_Amt);
				lClient.DataManager.Logout();
			}
		}

		[Fact]
		public void ADepreciationAdditionTypedInItsDialogStaysWithTheBlock() {
			using (ScreenClient lClient = new ScreenClient(mServer.Uri)) {
				lClient.DataManager.Login(EnterpriseServer.cAdminCd, EnterpriseServer.cAdminPwd);
				ScreenTests.NewClient(lClient);
				FrmAnxBp lScreen = lClient.Open(new FrmAnxBp(lClient, new ixdeVo.Forms0708.FaClientInterface(lClient.ServerConn, lClient, new sellaVex.Forms.BillingClientInterface(lClient.ServerConn, lClient))));
				DataGridView lBlocks = (DataGridView)lScreen.Controls.Find("dgvDprctn", true)[0];
				TabControl lTabs = (TabControl)lScreen.Controls.Find("tabControl", true)[0];
				// Selects the tab that holds the depreciation grid.
				lTabs.SelectedTab = (TabPage)lBlocks.Parent;
				// The page picked is the one on top, where the user clicks.
				Assert.Same(lBlocks.Parent, lTabs.GetChildAtPoint(lTabs.DisplayRectangle.Location + new Size(5, 5), GetChildAtPointSkip.Invisible));
				lBlocks.Focus();
				// Typing into the grid's last (new) row names a block in row 0.
				ScreenClient.Type(lBlocks, "dgvcDpr_Name", lBlocks.Rows.Count - 1, "Plant");
				Exception lThrown = null;
				// The additions dialog opens modally inside the click, so its typing has to run
				// from this timer's tick; the tick stops the timer first so it runs once.
				Timer lTyper = new Timer { Interval = 200 };
				lTyper.Tick += (s, e) => {
					lTyper.Stop();
					// The last open form is taken as the dialog.
					Form lDialog = Application.OpenForms.Cast<Form>().Last();
					try {
						DataGridView lAdditions = (DataGridView)lDialog.Controls.Find("dgvDprOthr", true)[0];
						ScreenClient.Type(lAdditions, "dgvcAddn_Desc", lAdditions.Rows.Count - 1, "Lathe");
						ScreenClient.Type(lAdditions, "dgvcAddn_Amt", 0, "50000");
					} catch (Exception lExc) {
						// Kept to be asserted after the modal call returns, rather than thrown
						// into the message loop.
						lThrown = lExc;
					}
					// Closing the dialog lets OnCellContentClick return.
					lDialog.Close();
				};
				// An exception from an event handler on the UI thread goes to ThreadException and
				// is recorded the same way.
				System.Threading.ThreadExceptionEventHandler lCatch = (s, e) => lThrown = e.Exception;
				Application.ThreadException += lCatch;
				try {
					lTyper.Start();
					// Clicks the additions button of row 0 through the grid's protected handler.
					typeof(DataGridView).GetMethod("OnCellContentClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(lBlocks, new object[] { new DataGridViewCellEventArgs(lBlocks.Columns["dgvcBtnDprAddn"].Index, 0) });
				} finally {
					Application.ThreadException -= lCatch;
					lTyper.Dispose();
				}

				Assert.Null(lThrown);
				// The addition belongs to the block bound to row 0.
				Anx_Bp_Dpr_Othr lAdded = Assert.Single(((Anx_Bp_Dpr_Mn)lBlocks.Rows[0].DataBoundItem).IndvdlDprAddtns);
				Assert.Equal("Lathe", lAdded.Addn_Desc);
				Assert.Equal(50000, lAdded.Addn_Amt);
				lClient.DataManager.Logout();
			}
		}

		[Fact]
		public void TaxPaidOpensOnASalaryWithTdsAndSavesItsTdsRow() {
			using (ScreenClient lClient = new ScreenClient(mServer.Uri)) {
				lClient.DataManager.Login(EnterpriseServer.cAdminCd, EnterpriseServer.cAdminPwd);
				ScreenTests.NewClient(lClient);
				SalaryInfo lSalary = new SalaryInfo();
				// One salary of 300000 with 20000 TDS.
				lSalary.SalariesMn = new[] { new Anx_Sal_Mn { Co_Ctr = 1, Co_Name = "Acme Ltd", Sal_Amt = 300000, TDS = 20000 } };
				lSalary.SetNumbering(lClient.CurrentClient.Cust_Id);
				lClient.DataManager.SalarySave(lSalary);

				FrmAnxTaxPd_AST lScreen = lClient.Open(new FrmAnxTaxPd_AST(lClient));
				// Opening the screen with that salary handled nothing.
				Assert.Null(lClient.Handled);
				DataGridView lTds = (DataGridView)lScreen.Controls.Find("dgvTds", true)[0];
				// The TDS grid shows a row of 20000 taken from the salary.
				Assert.Contains(lTds.Rows.Cast<DataGridViewRow>(), r => r.DataBoundItem is Anx_Tax_Pd_Ast && ((Anx_Tax_Pd_Ast)r.DataBoundItem).Rs_Tax == 20000);
				ScreenClient.Click(lScreen, "btnSave");

				Assert.Null(lClient.Handled);
				// Saved as salary TDS under PrmTxTdsSal with the same 20000.
				Assert.Equal(20000, Assert.Single(lClient.DataManager.AstPdRetrieve().TxTds, t => t.P_Fix_Cd == Parameter.PrmTxTdsSal).Rs_Tax);
				lClient.DataManager.Logout();
			}
		}

		[Fact]
		public void AnAmpersandTypedIntoANoteIsDrawnOnceTheCellIsLeftAndWhenTheNotesAreReopened() {
			using (ScreenClient lClient = new ScreenClient(mServer.Uri)) {
				lClient.DataManager.Login(EnterpriseServer.cAdminCd, EnterpriseServer.cAdminPwd);
				// A random suffix keeps the note unique across runs; the second text has a blank
				// where the ampersand was, so both have the same length.
				string lWith = "Larsen & Toubro " + new Random().Next(100000, 1000000), lWithout = lWith.Replace('&', ' ');
				FrmMstAnxNotes lScreen = lClient.Open(new FrmMstAnxNotes(lClient));
				DataGridView lNotes = (DataGridView)lScreen.Controls.Find("dgvMstAnxNotes", true)[0];
				lNotes.Focus();
				// The last row is the grid's new row.
				int lRow = lNotes.Rows.Count - 1;
				ScreenClient.Type(lNotes, "dgvcAnx_Note", lRow, lWith);
				// Typing into the new row adds a row, so lRow + 1 is the new row again.
				ScreenClient.Type(lNotes, "dgvcAnx_Note", lRow + 1, lWithout);
				// Where the "&" is left out, the text is laid out as the one with a blank in its place.
				Assert.True(MiddleInk(lNotes, lRow) > MiddleInk(lNotes, lRow + 1));
				ScreenClient.Click(lScreen, "btnSave");

				Assert.Null(lClient.Handled);
				// Exactly one stored note has the ampersand text.
				Assert.Single(lClient.DataManager.MstAnxNotesRetrieve(), n => n.Anx_Note == lWith);
				lScreen = lClient.Open(new FrmMstAnxNotes(lClient));
				lNotes = (DataGridView)lScreen.Controls.Find("dgvMstAnxNotes", true)[0];
				// Rows are found by their note text, not by index.
				Func<string, int> lRowOf = pNote => lNotes.Rows.Cast<DataGridViewRow>().First(r => r.DataBoundItem is Mst_Anx_Notes && ((Mst_Anx_Notes)r.DataBoundItem).Anx_Note == pNote).Index;
				Assert.True(MiddleInk(lNotes, lRowOf(lWith)) > MiddleInk(lNotes, lRowOf(lWithout)));
				lScreen.Close();
				lClient.DataManager.Logout();
			}
		}

		/// <summary>Capital Gains: the tab control's Font, set after its pages were added, shrank them while
		/// Mono took their controls' anchors; the assets' grid and the notes lie within their pages all the same.</summary>
		[Fact]
		public void TheCapitalGainsGridAndNotesLieWithinTheirPages() {
			using (ScreenClient lClient = new ScreenClient(mServer.Uri)) {
				lClient.DataManager.Login(EnterpriseServer.cAdminCd, EnterpriseServer.cAdminPwd);
				ScreenTests.NewClient(lClient);
				FrmAnxCg lScreen = lClient.Open(new FrmAnxCg(lClient, 1, new ixdeVo.Forms0708.FaClientInterface(lClient.ServerConn, lClient, new sellaVex.Forms.BillingClientInterface(lClient.ServerConn, lClient))));
				foreach (string lName in new[] { "dgvCgMain", "tbAnx_Note" }) {
					Control lControl = lScreen.Controls.Find(lName, true)[0];
					// Each control's right and bottom edges must lie within its parent page; the
					// message gives its bounds and the page size.
					Assert.True(lControl.Right <= lControl.Parent.Width && lControl.Bottom <= lControl.Parent.Height, lName + " " + lControl.Bounds + " in " + lControl.Parent.Size);
				}
				lScreen.Close();
				lClient.DataManager.Logout();
			}
		}

		/// <summary>The dark pixels on the middle lines of the row's note, as the grid draws it.</summary>
		private static int MiddleInk(DataGridView pNotes, int pRow) {
			// Makes the note's cell current and clears the selection so the row is not drawn
			// highlighted; DoEvents lets it repaint.
			pNotes.CurrentCell = pNotes["dgvcAnx_Note", pRow];
			pNotes.ClearSelection();
			Application.DoEvents();
			using (Bitmap lShot = new Bitmap(pNotes.Width, pNotes.Height)) {
				pNotes.DrawToBitmap(lShot, new Rectangle(Point.Empty, lShot.Size));
				// The cell's area as shown, clipped to the grid.
				Rectangle lCell = pNotes.GetCellDisplayRectangle(pNotes.Columns["dgvcAnx_Note"].Index, pRow, true);
				int lMiddle = lCell.Top + lCell.Height / 2;
				// Counts pixels darker than 0.5 brightness on the five lines from two above the
				// middle to two below it, across the cell's width; a cell 100 pixels wide gives
				// 500 pixels checked.
				return Enumerable.Range(lCell.Left, lCell.Width).Sum(x => Enumerable.Range(lMiddle - 2, 5).Count(y => lShot.GetPixel(x, y).GetBrightness() < 0.5f));
			}
		}
	}
}
