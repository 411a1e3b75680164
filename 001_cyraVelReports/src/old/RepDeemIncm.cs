/*
 * Builds the annexure for deemed income under section 50. When the options hold data, it prints
 * the client's annexure header, a title, a five-column table of sale value against cost, and the
 * annexure notes. The net total is then stored as a final value so other code can read it.
 */
using System;
using cyraVel.Library;
using abstraction.reporting;
using cyraVel.Common;

namespace cyraVel.Reports.old
{
	internal class RepDeemIncm : iTaxRLogic
	{
		RoDeemIncm mRepoOptions;
		iRow rr;
		String[] rValues;

		public static iTaxRLogic GetLogicInstance(ReportOptionsBasic pOptions)
		{
			return new RepDeemIncm((RoDeemIncm)pOptions);
		}

		internal RepDeemIncm(RoDeemIncm pOptions)
			: base(pOptions)
		{
			mRepoOptions = pOptions;
		}

		public override void DefineLogic()
		{
			// Without data, nothing is added to the report, not even the header or title.
			if (mRepoOptions.Info.HasData)
			{
                constructPageHeader();
                constructPageTitle("DEEMED INCOME u/s 50");
				constructContent();
                AnxNotes();
			}
		}

		private void constructPageHeader()
		{
			ConstructAnxHeader(mRepoOptions.ClyOffInfo);
		}

		internal void AnxNotes()
		{
			AnxNotes(mRepoOptions.Info.AnxNotes);
		}
		internal void constructContent()
		{
			double di, saleVal, cosVal, lossGain;
			double totSale = 0;
			double totCost = 0;
			

			int iSrl = 1;

			int[] DispSz ={ 2, 0, 12, 12, 14 };
			RHAlignment[] Cols ={ RHAlignment.None, RHAlignment.None, RHAlignment.Right, RHAlignment.Right, RHAlignment.Right };
			iTable RepoTable=ConstructDefinedTable(report, DispSz, Cols);
			// These five captions also fix the column count that every later row must match.
			rValues = new string[] { "#", "Particulars", "Sale Value", "Cost Value", "Income / Loss"};

			rr = AddRowToTable(rValues, RepoTable);
			rr.Borders = RBorders.Bottom | RBorders.Top;
			foreach (Anx_CG_Deem anxDeem in mRepoOptions.Info.DiMn)
			{
				di = anxDeem.Di_SV_Amt;
				cosVal = anxDeem.Di_WDV_Amt;
				// Income or loss is sale value minus the written-down value, e.g. 100000 - 80000 =
				// 20000; a negative result is a loss.
				lossGain = di - cosVal;


				totSale += di;
				totCost += cosVal;

				rValues = new string[] {  (iSrl++).ToString(), anxDeem.Di_Desc,
                   FormatHelper.Num2Pic(di, 2), 
                   FormatHelper.Num2Pic(cosVal, 2), 
                   FormatHelper.Num2Pic(lossGain, 2) };

				rr = AddRowToTable(rValues, RepoTable);
				// Indents only the Particulars text of each item row, so items sit in from the
				// headings.
				rr[1].Para.Texts[0].SetIndent(RIndent.FirstLine, 2);
			}
			// The total row leaves the serial and description blank and repeats the running sums,
			// e.g. sales 150000 and costs 120000 give a net of 30000.
			rValues = new string[] { "", "", 
                   FormatHelper.Num2Pic(totSale, 2), 
                   FormatHelper.Num2Pic(totCost, 2), 
                   FormatHelper.Num2Pic(totSale - totCost, 2) };

			rr = AddRowToTable(rValues, RepoTable);

			// Marks the three amount cells as sum totals; the net saved next is the same totSale -
			// totCost shown in the last column.
			rr[2].TotalCell = RTotals.Sum;
			rr[3].TotalCell = RTotals.Sum;
			rr[4].TotalCell = RTotals.Sum;

			// Save this values
			SaveAsFinalValue("FnlOrg_STDeemI", totSale - totCost, false);
		}
	}
}
