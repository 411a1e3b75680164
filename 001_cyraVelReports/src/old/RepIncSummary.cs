using System;
using System.Data;

using abstraction.reporting;
using cyraVel.Library;
using cyraVel.Common;


namespace cyraVel.Reports.old
{
    /// <summary>
    /// This Report Generates a Total Income Summary Display based on the User-defined Settings
    /// </summary>
    internal class RepIncSummary : iTaxRLogic
    {
        #region Local Variables
        private RoTotalIncome mRepOptions;
        private iClientInterface mClient;
        private DataTable dtFnlValsData;
        #endregion

        /// <summary>
        /// The Contructor initiates the Report Display created based on the Options defined by User
        /// </summary>
        /// <param name="pOptions">RoTotalIncome Defined based on User Settings</param>
        /// <param name="pClient">ClientInterface class object which Points to the Client in Context</param>
        internal RepIncSummary(RoTotalIncome pOptions, iClientInterface pClient)
            : base(pOptions)
        {
            mRepOptions = pOptions;
            mClient = pClient;

            // The query runs once, here, so DefineLogic always lays out the rows fetched when the
            // report was built.
            RetrieveData();
        }

        /// <summary>
        ///  The main Method to Retrieve data
        /// </summary>
        private void RetrieveData()
        {
            dtFnlValsData = mRepOptions.Client.DataManager.Query(mRepOptions.GetQuery());
        }

        /// <summary>
        /// Defines the Structure and layout of the Report Display
        /// </summary>
        public override void DefineLogic()
        {
            string firmName = mClient.DataManager.LoginInfo.License.FirmName;
            ConstructCommonHeader(firmName, "Total Income Summary Register");
            constructContent();
        }



        #region Construction of the Total Income Summary Report

        /// <summary>
        /// The main method to construct contents within the HostedReport Structure
        /// </summary>
        internal void constructContent()
        {
            #region Structure of the ReportTable
            // columnCount counts the leading text columns (name, plus file number and group code
            // when chosen); the value columns start at this index.
            int columnCount = 1;
            int tableWidth = 42;
            // bFlag is the index of the name column: 1 when the file number takes index 0,
            // otherwise 0.
            int bFlag = 0;
            int iColCount = 2;

            if (mRepOptions.PrintCustCd)
            {
                columnCount++;
                tableWidth += 9;
                bFlag = 1; //Change the Start Point of each element of the Cell
            }

            if (mRepOptions.PrintGroupCode)
            {
                columnCount++;
                tableWidth += 8;
            }

            // Example: with file number, group code and three value columns, tableWidth is 42 + 9
            // + 8 + 3 * 15 = 104.
            tableWidth += mRepOptions.Columns.Length * 15;

            int[] columnSize = new int[mRepOptions.Columns.Length + columnCount];
            RHAlignment[] columnAlignment = new RHAlignment[columnSize.Length];
            string[] rowVals = new string[columnSize.Length];

            //------Name Column Setting-----

            // Name
            columnSize[bFlag] = 40;
            columnAlignment[bFlag] = RHAlignment.Left;
            rowVals[bFlag] = "Client's Name";

            //-----File Number Setting-----
            if (mRepOptions.PrintCustCd)
            {
                columnSize[0] = 7;
                columnAlignment[0] = RHAlignment.Left;
                rowVals[0] = "File #";
            }

            //------Group Code Settings------
            if (mRepOptions.PrintGroupCode)
            {
                iColCount = mRepOptions.PrintCustCd ? 2 : 1;
                columnSize[iColCount] = 6;
                columnAlignment[iColCount] = RHAlignment.Left;
                rowVals[iColCount] = "Grp.Cd";
            }

            //-------Column Settings Completed------

            for (int i = 0; i < mRepOptions.Columns.Length; i++)
            {
                columnSize[i + columnCount] = 14;
                columnAlignment[i + columnCount] = RHAlignment.Right;
                rowVals[i + columnCount] = mRepOptions.Columns[i].Attribute.Desc;
            }
            #endregion

            //Construct the Row Set
            iTable tbl = ConstructDefinedTable(
                report, tableWidth, columnSize, columnAlignment);
            //Give Border
            tbl.Borders = RBorders.Out;

            //Add a Headings Row
            iRow row = AddRowToTable(rowVals, tbl);
            row.Borders = RBorders.Out | RBorders.In;

            DataView dvNewData = new DataView(dtFnlValsData);
            // rowVals is reused for every data row. Each slot is written again on every pass, so
            // nothing from the headings or the previous row stays.
            foreach (DataRowView drvWise in dvNewData)
            {
                DataRow drWise = drvWise.Row;

                //The Name Element is always the Person's Name
                rowVals[bFlag] = drWise["Cust_Nm"].ToString();

                if (mRepOptions.PrintCustCd)
                {
                    // Add First Element
                    rowVals[0] = drWise["Cust_Cd"].ToString();
                }

                if (mRepOptions.PrintGroupCode)
                {
                    rowVals[bFlag == 1 ? 2 : 1] = drWise["Grp_Cd"].ToString();
                }

                for (int i = 0; i < mRepOptions.Columns.Length; i++)
                {
                    // Each value column reads the field named by its item's GetValue(), in the
                    // same order as its heading.
                    rowVals[i + columnCount] = FormatHelper.Num2Pic(drWise[mRepOptions.Columns[i].GetValue()]
                        ,1, eZeroStyle.Trivial);
                }

                AddRowToTable(rowVals, tbl);
            }

        }
        #endregion
    }
}
