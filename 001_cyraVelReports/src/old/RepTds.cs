/*
 * Adds the tax-paid part of a report from RoTds: a TDS table, an advance-tax table and a
 * self-assessment total. Each total is stored with SaveAsFinalValue under fixed keys. DefineLogic
 * must run first, since it creates the two element collections that constructContent fills.
 * ModuleTds has to run before ModuleAdvTax, because the advance-tax elements are identified as
 * those added after the count taken once the TDS table is in place. ModuleSaTax adds no table,
 * only totals.
 */
using System;
using System.Collections.Generic;
using abstraction.reporting;
using cyraVel.Library;
using cyraVel.Common;

namespace cyraVel.Reports.old
{
	class RepTds : iTaxRLogic
	{
		internal IElementCollection iecTdsItems;
		internal IElementCollection iecAdvTxItems;

		private RoTds mRepOptions = null;

		iRow rr;
		String[] rValues;

		internal RepTds(RoTds pOptions) : base(pOptions)
		{
			this.mRepOptions = pOptions;
		}

		public override void DefineLogic()
		{
			iecTdsItems = new IElementCollection(this.Report);
			iecAdvTxItems = new IElementCollection(this.Report);

			this.constructPageHeader();

			this.constructContent();
		}

		private void constructPageHeader()
		{
			this.ConstructAnxHeader(mRepOptions.ClyOffInfo);
		}

		internal void constructContent()
		{
			this.ModuleTds();
			// Everything in the report so far, header included, goes into iecTdsItems, and
			// llLength marks where the advance-tax elements will begin.
			iecTdsItems.AddRange(this.Report.Elements);
			int llLength = iecTdsItems.Count;

			this.ModuleAdvTax();
			for (int i = llLength; i < this.Report.Elements.Count; i++)
			{
				iecAdvTxItems.Add(Report.Elements[i]);
			}

			this.ModuleSaTax();
		}

		internal void ModuleTds()
		{
			iTable tdsTab = null;
			int[] keySize = new int[] { 0, 12, 14 };
			RHAlignment[] lrc = new RHAlignment[] { 
				RHAlignment.Left, RHAlignment.Center, RHAlignment.Center };

			double ldAmount = 0;

			int liStlit = mRepOptions.Info.TxTds.Length;
			if (liStlit > 0)
			{
				// With one entry, its amount goes straight into the last column. With several,
				// each amount goes into the middle column and a total row follows with the sum in
				// the last column. For example, entries of 500 and 700 sit in the middle column,
				// and 1200 then appears below them in the last column.
				int limulIndx = liStlit == 1 ? 2 : 1;

				tdsTab = ConstructDefinedTable(report, keySize, lrc);

				rValues = new String[] { "Tax Deducted At Source", "", "" };
				rr = AddRowToTable(rValues, tdsTab);
				rr[0].TextStyle = RTextStyle.Bold;
				rr[0].Para.Texts[0].SetUnderlineProperties(RUnderlineStyle.Line, '-');

				foreach (Anx_Tax_Pd_Ast drTds in mRepOptions.Info.TxTds)
				{
					double lo = (drTds.Rs_Tax);
					ldAmount = ldAmount + lo;

					rValues = new String[] { drTds.Drawn_On, "", "" };

					rValues[limulIndx] = FormatHelper.Num2Pic(lo, liStlit == 1 ? 2 : 1);
					rr = AddRowToTable(rValues, tdsTab);
				}
				if (liStlit > 1)
				{
					rValues = new String[] { "", "", FormatHelper.Num2Pic(ldAmount, 2) };
					rr = AddRowToTable(rValues, tdsTab);
					rr[1].TotalCell = RTotals.Underline;
				}

				// Nothing is saved when TxTds is empty, so these keys stay unset rather than zero.
				SaveAsFinalValue("FnlOrg_Tds", ldAmount);
				SaveAsFinalValue("Encl_7oth03_Tds", ldAmount);
			}
		}

		/// <summary>
		/// Joins the BSR code and challan serial with a comma when both are present, and returns
		/// just the one present otherwise. With neither present it returns empty, and the caller
		/// then adds no row.
		/// </summary>
		private String GetBsrCodeLine(Anx_Tax_Pd_Ast drv)
		{
			String psLine = String.Empty;
			if (UtilsString.HasContent(drv.Bnk_BSR_Cd))
			{
				psLine = "BSR Code : " + drv.Bnk_BSR_Cd;
			}
			if (UtilsString.HasContent(drv.Chln_SrlNo))
			{
				psLine = psLine + (UtilsString.HasContent(psLine) ? ", " : "") + "Chlln.Srl : " + drv.Chln_SrlNo;
			}
			return psLine;
		}

		internal void ModuleAdvTax()
		{
			iTable resultTab = null;
			String[] rValues;
			// These locals shadow the class-level rr and rValues that ModuleTds writes.
			iRow rr;

			int[] keySize = new int[] { 0, 12, 14 };
			RHAlignment[] lrc = new RHAlignment[] { RHAlignment.Left, 
				RHAlignment.Center, RHAlignment.Center};

			double ldAmount = 0d;
			double ldAmountChl6 = 0d;
			double ldAmountChl9 = 0d;
			double ldAmountChl12 = 0d;
			double ldAmountChl3 = 0d;
			double ldAmountChl31 = 0d;

			int liStlit = mRepOptions.Info.TxAdv.Length;
			if (liStlit > 0)
			{
				int limulIndx = liStlit == 1 ? 2 : 1;

				resultTab = ConstructDefinedTable(report, keySize, lrc);

				rValues = new String[] { "Advance Tax Paid", "", "" };
				rr = AddRowToTable(rValues, resultTab);
				rr[0].TextStyle = RTextStyle.Bold;
				rr[0].Para.Texts[0].SetUnderlineProperties(RUnderlineStyle.Line, '-');

				foreach (Anx_Tax_Pd_Ast drTds in mRepOptions.Info.TxAdv)
				{
					double lo = (drTds.Tot_Amt);
					ldAmount = ldAmount + lo;

					rValues = new String[] { drTds.Chln_Dt_Str + " " + drTds.Pymnt_Rcvd_Bnk, "", "" };
					rValues[limulIndx] = FormatHelper.Num2Pic(lo, liStlit == 1 ? 2 : 1);
					rr = AddRowToTable(rValues, resultTab);

					String lcBsrSerial = GetBsrCodeLine(drTds);
					if (UtilsString.HasContent(lcBsrSerial))
					{
						rValues = new String[] { lcBsrSerial, "", "" };
						rr = AddRowToTable(rValues, resultTab);
						rr[0].Para.SetIndent(RIndent.FirstLine, 3);
					}
					// Each payment is added to the first bucket whose cutoff it does not pass: 15
					// Jun, 15 Sep and 15 Dec of Constants.PYr, then 15 Mar and 31 Mar of
					// Constants.SYr. For example, a challan dated 1 Oct of PYr lands in the 15 Dec
					// bucket. A date after 31 Mar still counts toward ldAmount but joins no
					// bucket, and a message box reports it. The comparisons include time of day.
					DateTime pdt = drTds.Chln_Dt;
					if (pdt <= new DateTime(Constants.PYr, 6, 15))
					{
						ldAmountChl6 = ldAmountChl6 + lo;
					}
					else if (pdt <= new DateTime(Constants.PYr, 9, 15))
					{
						ldAmountChl9 = ldAmountChl9 + lo;
					}
					else if (pdt <= new DateTime(Constants.PYr, 12, 15))
					{
						ldAmountChl12 = ldAmountChl12 + lo;
					}
					else if (pdt <= new DateTime(Constants.SYr, 3, 15))
					{
						ldAmountChl3 = ldAmountChl3 + lo;
					}
					else if (pdt <= new DateTime(Constants.SYr, 3, 31))
					{
						ldAmountChl31 = ldAmountChl31 + lo;
					}
					else
					{
						System.Windows.Forms.MessageBox.Show("Quarter Totals Not Added. \nWrong Advance Tax Date : " + pdt);
					}
				}
				if (liStlit > 1)
				{
					rValues = new String[] { "", "", FormatHelper.Num2Pic(ldAmount, 2) };
					rr = AddRowToTable(rValues, resultTab);
					rr[1].TotalCell = RTotals.Underline;
				}

				SaveAsFinalValue("FnlOrg_AdvTx", ldAmount);

				// All five buckets are saved, zero or not, whenever at least one advance-tax entry
				// exists.
				SaveAsFinalValue("AdvTaxB15_6", ldAmountChl6);
				SaveAsFinalValue("AdvTaxB15_9", ldAmountChl9);
				SaveAsFinalValue("AdvTaxB15_12", ldAmountChl12);
				SaveAsFinalValue("AdvTaxB15_3", ldAmountChl3);
				SaveAsFinalValue("AdvTaxB31_3", ldAmountChl31);

				SaveAsFinalValue("Encl_7oth04_AdvTxChln", ldAmount);
			}
		}

		internal void ModuleSaTax()
		{
			double lo;
			double ldAmount = 0d;

			int liStlit = mRepOptions.Info.TxSa.Length;
			if(liStlit > 0)
			{
				foreach (Anx_Tax_Pd_Ast drv in mRepOptions.Info.TxSa)
				{
					lo = (drv.Tot_Amt);
					ldAmount = ldAmount + lo;
				}

				SaveAsFinalValue("SaTax_Tot", ldAmount);
				// The self-assessment total is saved under both keys only when TxSa has entries.
				SaveAsFinalValue("Encl_7oth05_SaTxChln", ldAmount);
			}
		}
	}
}
