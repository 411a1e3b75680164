/*
 * Runs the billing reports: each public method builds a report options object, shows it in
 * FrmRepOptsBillg for the user's criteria, and continues only on DialogResult.OK. Only after OK
 * does it load the extra data the chosen criteria depend on, such as adjustments for the selected
 * company counter, the clients, groups or personnel. It then builds the matching report logic and
 * hands both objects to RunReport, which generates the report and may display it. Bill and Receipt
 * work on records and a display flag passed in by the caller. The other methods always pass true
 * and load all bills or receipts with BillRetrieve(-1, 0) or RcptRetrieve(-1, 0). Every exception
 * is passed to the client interface's HandleException and goes no further.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using cyraVel.Library;
using cyraVel.Common;
using sellaVex.Library;
using cyraVel.Reports.old;

namespace sellaVex.Reports {
	public class BillingReportManager : iBillingReportManager {

		/// <summary>
		/// The two interfaces and their data managers are held for the object's lifetime; all
		/// report methods read data through mDataMgr and mBillDataMgr and report errors through
		/// mClientInterface.
		/// </summary>
		private iClientInterface mClientInterface = null;
		private iClientDataManager mDataMgr = null;
		private iBillingClientInterface mBillingClient = null;
		private iBillingDataMgr mBillDataMgr = null;

		/// <summary>
		/// Both data managers are read here, so a null interface argument fails in the constructor
		/// rather than in a later report call.
		/// </summary>
		public BillingReportManager(iClientInterface pClientInterface,
			iBillingClientInterface pBillingInterface) {
			mClientInterface = pClientInterface;
			mDataMgr = mClientInterface.DataManager;
			mBillingClient = pBillingInterface;
			mBillDataMgr = pBillingInterface.DataMgr;
		}

		/// <summary>
		/// Prints the given bills; pDisplayReport decides whether RunReport opens the display form
		/// after generation.
		/// </summary>
		public void Bill(bool pDisplayReport, Bill_Mn[] pBills) {
			try {
				RoBill vBillOptions = new RoBill(mBillingClient,
					mClientInterface.CurrentClient, pDisplayReport, pBills,
					mBillDataMgr.MstBylCoRetrieve());
				// User parameters are added before the dialog opens, while clients and personnel
				// are loaded only after the user confirms.
				vBillOptions.UserParams.AddRange(mDataMgr.UserParamRetrieve().UserPrm);

				old.FrmRepOptsBillg vRepOpts =
					new old.FrmRepOptsBillg(vBillOptions.ReportModule,
					vBillOptions);

				// Cancelling the dialog skips every later retrieval and report generation.
				if (vRepOpts.ShowDialog() == DialogResult.OK) {
					vBillOptions.Clients.AddRange(mDataMgr.ClientsRetrieve());
					// The cast requires RetrieveAllData to return a Mst_Cly_Prsnl array for this
					// type; anything else throws InvalidCastException, which the catch below
					// handles.
					vBillOptions.ClyPrsnl = (Mst_Cly_Prsnl[])mDataMgr.RetrieveAllData(typeof(Mst_Cly_Prsnl));
					old.RepBilling vBillLogic = new old.RepBilling(vBillOptions);
					RunReport(vBillOptions, vBillLogic);
				}
			} catch (Exception e) {
				mClientInterface.HandleException(e);
			}
		}

		/// <summary>
		/// Unlike the register methods, adjustments here are fetched before the dialog, for the
		/// caller's pCoCtr rather than a value chosen in the dialog.
		/// </summary>
		public void Receipt(bool pDisplayReport, Rcpt_Mn[] pRcpts, Int64 pCoCtr) {
			try {
				RoRcpt vRcptOptions = new RoRcpt(mBillingClient, mClientInterface.CurrentClient,
					pDisplayReport, pRcpts, mBillDataMgr.MstBylCoRetrieve(),
					mBillDataMgr.AdjRetrieve(pCoCtr));

				old.FrmRepOptsBillg vRepOpts =
						new old.FrmRepOptsBillg(vRcptOptions.ReportModule,
						vRcptOptions);

				if (vRepOpts.ShowDialog() == DialogResult.OK) {
					vRcptOptions.Clients.AddRange(mDataMgr.ClientsRetrieve());
					old.RepReceipts vRcptLogic = new old.RepReceipts(vRcptOptions);
					RunReport(vRcptOptions, vRcptLogic);
				}
			} catch (Exception e) {
				mClientInterface.HandleException(e);
			}
		}

		/// <summary>
		/// The register is always displayed, since true is passed as the display flag.
		/// </summary>
		public void BillRegister() {
			try {
				RoBillReg vByl_Reg = new RoBillReg(mBillingClient, mDataMgr.CurrentClient,
					true, mBillDataMgr.BillRetrieve(-1, 0));
				old.FrmRepOptsBillg vRepOpts =
						new old.FrmRepOptsBillg(eModules.BILL_REGISTER, vByl_Reg,
						mClientInterface);

				if (vRepOpts.ShowDialog() == DialogResult.OK) {
					// Adjustments must be fetched after the dialog, because BYR_FirmNo holds the
					// company the user picked there.
					vByl_Reg.Adjustments = mBillDataMgr.AdjRetrieve(
						vByl_Reg.BYR_FirmNo);

					old.RepBylReg vBylRegLogic = new old.RepBylReg(vByl_Reg);
					RunReport(vByl_Reg, vBylRegLogic);
				}
			} catch (Exception e) {
				mClientInterface.HandleException(e);
			}
		}

		public void PndgBillReg() {
			try {
				RoPndgReg vPndgReg = new RoPndgReg(mBillingClient, mDataMgr.CurrentClient,
					true, mBillDataMgr.BillRetrieve(-1, 0));
				old.FrmRepOptsBillg vRepOpts =
						new old.FrmRepOptsBillg(eModules.PENDING_BILLS_REG, vPndgReg,
						mClientInterface);

				if (vRepOpts.ShowDialog() == DialogResult.OK) {
					vPndgReg.Adjustments = mBillDataMgr.AdjRetrieve(
						vPndgReg.BlPR_CoCtr);

					old.RepPndgBylReg vPendBillRegLogic = new old.RepPndgBylReg(vPndgReg);
					RunReport(vPndgReg, vPendBillRegLogic);
				}
			} catch (Exception e) {
				mClientInterface.HandleException(e);
			}
		}

		/// <summary>
		/// Besides adjustments for the chosen company, the reminder letters get a ClientGroupHelper
		/// built from all clients and groups.
		/// </summary>
		public void PymntReminder() {
			try {
				RoRmndrLttr vRoRmndrLttr = new RoRmndrLttr(mBillingClient, mDataMgr.CurrentClient,
					true, mBillDataMgr.BillRetrieve(-1, 0));
				old.FrmRepOptsBillg vRepOpts =
						new old.FrmRepOptsBillg(eModules.PYMNT_REMINDER, vRoRmndrLttr,
						mClientInterface);

				if (vRepOpts.ShowDialog() == DialogResult.OK) {
					vRoRmndrLttr.Adjustments = mBillDataMgr.AdjRetrieve(
						vRoRmndrLttr.BlFRL_CoCtr);
					vRoRmndrLttr.ClientGroupHelper =
						new ClientGroupHelper(mDataMgr.ClientsRetrieve(), mDataMgr.GroupsRetrieve().Groups);
					old.RepRmndrLttr vRmndrLttr = new old.RepRmndrLttr(vRoRmndrLttr);
					RunReport(vRoRmndrLttr, vRmndrLttr);
				}
			} catch (Exception e) {
				mClientInterface.HandleException(e);
			}
		}

		/// <summary>
		/// No adjustments are loaded here, but the ClientGroupHelper must be set before RunReport:
		/// RepSrvcTxChgd reads its DicClients to fill customer details.
		/// </summary>
		public void SrvcTaxChargedReg() {
			try {
				RoSrvcTxChgd vSrvcTxChgd = new RoSrvcTxChgd(mBillingClient, mDataMgr.CurrentClient,
					true, mBillDataMgr.BillRetrieve(-1, 0));
				old.FrmRepOptsBillg vRepOpts =
						new old.FrmRepOptsBillg(eModules.SRVC_TX_CHARGE, vSrvcTxChgd);

				if (vRepOpts.ShowDialog() == DialogResult.OK) {
					vSrvcTxChgd.ClientGroupHelper =
						new ClientGroupHelper(mDataMgr.ClientsRetrieve(), mDataMgr.GroupsRetrieve().Groups);
					old.RepSrvcTxChgd vSrvcTxChgdLogic = new old.RepSrvcTxChgd(vSrvcTxChgd);
					RunReport(vSrvcTxChgd, vSrvcTxChgdLogic);
				}
			} catch (Exception e) {
				mClientInterface.HandleException(e);
			}
		}

		/// <summary>
		/// Loads client miscellaneous records and a ClientGroupHelper after OK for the
		/// clients-not-billed logic.
		/// </summary>
		public void ClyNotBilled() {
			try {
				RoClyNotByld vCnBld = new RoClyNotByld(mBillingClient, mDataMgr.CurrentClient,
					true, mBillDataMgr.BillRetrieve(-1, 0));
				old.FrmRepOptsBillg vRepOpts =
						new old.FrmRepOptsBillg(eModules.CLIENT_NOT_BILLED, vCnBld,
						mClientInterface);

				if (vRepOpts.ShowDialog() == DialogResult.OK) {
					vCnBld.ClientMiscs = (Mst_Cly_Misc[])mDataMgr.RetrieveAllData(typeof(Mst_Cly_Misc));
					vCnBld.ClientGroupHelper =
						new ClientGroupHelper(mDataMgr.ClientsRetrieve(), mDataMgr.GroupsRetrieve().Groups);
					old.RepClyNotByld vCnBldLogic = new old.RepClyNotByld(vCnBld);
					RunReport(vCnBld, vCnBldLogic);
				}
			} catch (Exception e) {
				mClientInterface.HandleException(e);
			}
		}

		/// <summary>
		/// Built from receipts instead of bills; adjustments follow the company chosen in
		/// BlRR_CoCtr.
		/// </summary>
		public void RcptRegister() {
			try {
				RoRcptReg vRcpt_Reg = new RoRcptReg(mBillingClient, mDataMgr.CurrentClient,
					true, mBillDataMgr.RcptRetrieve(-1, 0));
				old.FrmRepOptsBillg vRepOpts =
						new old.FrmRepOptsBillg(eModules.RCPT_REGISTER, vRcpt_Reg,
						mClientInterface);

				if (vRepOpts.ShowDialog() == DialogResult.OK) {
					vRcpt_Reg.Adjustments = mBillDataMgr.AdjRetrieve(
						vRcpt_Reg.BlRR_CoCtr);

					old.RepRcptReg vRcptRegLogic = new old.RepRcptReg(vRcpt_Reg);
					RunReport(vRcpt_Reg, vRcptRegLogic);
				}
			} catch (Exception e) {
				mClientInterface.HandleException(e);
			}
		}

		/// <summary>
		/// Receipt-based like RcptRegister; it needs both adjustments for BlSTR_CoCtr and a
		/// ClientGroupHelper.
		/// </summary>
		public void SrvcTaxCollctdReg() {
			try {
				RoSrvcTxColld vSrvcTxColld = new RoSrvcTxColld(mBillingClient, mDataMgr.CurrentClient,
					true, mBillDataMgr.RcptRetrieve(-1, 0));
				old.FrmRepOptsBillg vRepOpts =
						new old.FrmRepOptsBillg(eModules.SRVC_TX_COLLCtd, vSrvcTxColld);
				if (vRepOpts.ShowDialog() == DialogResult.OK) {
					vSrvcTxColld.Adjustments = mBillDataMgr.AdjRetrieve(vSrvcTxColld.BlSTR_CoCtr);
					vSrvcTxColld.ClientGroupHelper =
						new ClientGroupHelper(mDataMgr.ClientsRetrieve(), mDataMgr.GroupsRetrieve().Groups);
					old.RepSrvcTxColld vSrvcTxColldLogic = new old.RepSrvcTxColld(vSrvcTxColld);
					RunReport(vSrvcTxColld, vSrvcTxColldLogic);
				}
			} catch (Exception e) {
				mClientInterface.HandleException(e);
			}
		}

		/// <summary>
		/// Adjustments are loaded for the company selected through the Adj_CoCtr combo box.
		/// </summary>
		public void AdjRegister() {
			try {
				RoBylRcptAdj vAdjReg = new RoBylRcptAdj(mBillingClient, mDataMgr.CurrentClient,
					true, mBillDataMgr.BillRetrieve(-1, 0));
				old.FrmRepOptsBillg vRepOpts =
						new old.FrmRepOptsBillg(eModules.BYLRCPT_ADJUST, vAdjReg,
						mClientInterface);

				if (vRepOpts.ShowDialog() == DialogResult.OK) {
					vAdjReg.Adjustments =
						mBillDataMgr.AdjRetrieve(vAdjReg.Adj_CoCtr);
					old.RepAdjReg vAdjReg_Logic = new old.RepAdjReg(vAdjReg);
					RunReport(vAdjReg, vAdjReg_Logic);
				}
			} catch (Exception e) {
				mClientInterface.HandleException(e);
			}
		}

		public void Bill4Categ() {
			try {
				// This constructor takes the display flag before the bill data and the current
				// client last, unlike the other option types.
				RoBill4Categ vByl_Reg = new RoBill4Categ(mBillingClient, true,
					mBillDataMgr.BillRetrieve(-1, 0), mDataMgr.CurrentClient);
				old.FrmRepOptsBillg vRepOpts =
						new old.FrmRepOptsBillg(eModules.BILL_4_CATEG, vByl_Reg,
						mClientInterface);

				if (vRepOpts.ShowDialog() == DialogResult.OK) {
					vByl_Reg.BylMCategInfo = mBillDataMgr.MstBylCatgryRetrieve();
					old.RepByl4Categ vByl4Categ = new old.RepByl4Categ(vByl_Reg);
					RunReport(vByl_Reg, vByl4Categ);
				}
			} catch (Exception e) {
				mClientInterface.HandleException(e);
			}
		}

		/// <summary>
		/// Report generation always comes first; the display form is created only when the options
		/// request display. The finally block closes a form that was opened even if generation or
		/// display throws, and any error from Close is swallowed so it cannot replace the original
		/// exception.
		/// </summary>
		private void RunReport(ReportOptionsBasic pOptions, old.iTaxRLogic pLogic) {
			FrmRepoDisplay vDispForm = null;
			try {
				pLogic.GenerateReport();
				if (pOptions.DisplayReport) {
					vDispForm = new FrmRepoDisplay(pOptions, mClientInterface);
					vDispForm.ShowDialog();
				}
			} finally {
				if (vDispForm != null) {
					try {
						vDispForm.Close();
					} catch { }
				}
			}
		}
	}
}
