/*
 * Fills a report template by collecting placeholder keys and their text values in one dictionary,
 * then handing all pairs to the report in one call. DefineLogic runs constructContent, which
 * branches on the category counter. Zero fills client fields, month labels, credit sections 5A to
 * 6B with per-row totals, a numbered category list and clause 4 from the first category. Any other
 * value fills clause 4 for that category index only. It then writes the matching embedded template
 * to a numbered file, forces "- NIL -" for empty keys and passes every pair to the report.
 */
using System;
using System.Collections.Generic;
using cyraVel.Library;
using abstraction.reporting;
using System.IO;
using cyraVel.Common;

namespace cyraVel.Reports.old
{
    class RepSrvxTxRet : iTaxRLogic
    {
        /// <summary>
        /// Keys that must read "- NIL -" when they have no value or a value that parses to zero;
        /// checked in constructContent after all data is filled.
        /// </summary>
        List<String> malNilKeys = new List<String>();
        List<string> malYesNoKeys = new List<string>();
        /// <summary>
        /// Placeholder key to replacement text; assignments through the indexer overwrite, so the
        /// last writer of a key wins.
        /// </summary>
        Dictionary<string, string> dicReplacements = new Dictionary<string, string>();

        RoSrvcTxRet mRepOptions;
        /// <summary>
        /// Suffix for template file names, starting at 1 and incremented after each import.
        /// </summary>
        int mFileCtr = 1;
        /// <summary>
        /// Zero selects the whole-return layout; any other value is used as an index into the
        /// premise's STxRetMn array.
        /// </summary>
        int mCategoryCtr;

        /// <summary>
        /// Chains to the two-argument constructor with category zero, giving the whole-return
        /// layout.
        /// </summary>
        internal RepSrvxTxRet(RoSrvcTxRet pOptions)
            : this(pOptions, 0)
        {

        }

        internal RepSrvxTxRet(RoSrvcTxRet pOptions, int pCatCtr) : base(pOptions)
        {
            this.mRepOptions = pOptions;
            this.mCategoryCtr = pCatCtr;
        }

        public override void DefineLogic()
        {
            constructContent();
        }

        /// <summary>
        /// Creates or truncates the file at lName and writes all bytes. The stream is closed in
        /// finally and errors from Close are swallowed, so an exception from Write still reaches
        /// the caller.
        /// </summary>
        void WriteFileTo(byte[] filebytes, string lName)
        {
            FileStream lStream = null;

            try
            {
                lStream = new FileStream(lName, System.IO.FileMode.Create);

                lStream.Write(filebytes, 0, filebytes.Length);
            }
            finally
            {
                if (lStream != null)
                {
                    try
                    {
                        lStream.Close();
                    }
                    catch { }
                }
            }
        }

        void ImportFile(bool pImport, string key)
        {
            if (pImport)
            {
                // With ReportFile "Ret", the first call gives "Ret_1" and leaves the counter at 2,
                // so a later import would not reuse the name.
                string lName = mRepOptions.ReportFile + "_" + mFileCtr++;

                // The report receives the FileInfo before the template bytes are written to that
                // path.
                iFile lFileAddCol = report.AddFile(new FileInfo(lName));

                lFileAddCol.ImportPageSetup = true;

                // ResourceManager.GetObject returns null for an unknown key; the cast then yields
                // null and reading filebytes.Length in WriteFileTo throws.
                this.WriteFileTo((byte[])ReportTemplates.ResourceManager.GetObject(key), lName);
            }
        }

        void constructContent()
        {
            // The data routine runs before the template import, and both run before the nil pass
            // and Replacement below.
            if (this.mCategoryCtr == 0)
            {
                SetData();
                ImportFile(true, "ST_3");
            }
            else
            {
                SetDataCategory();
                ImportFile(true, "ST_3_4");
            }

            // Runs after the data routines so it sees final values. A present key is replaced only
            // if GiveDouble returns 0, and an absent key is added as "- NIL -".
            foreach (String lKey in malNilKeys)
            {
                String lValue = null;

                if (this.dicReplacements.TryGetValue(lKey, out lValue))
                {
                    double lResAmt = lValue.GiveDouble();
                    if (lResAmt == 0)
                    {
                        dicReplacements[lKey] = "- NIL -";
                    }
                }
                else
                {
                    dicReplacements[lKey] = "- NIL -";
                }
            }

            // Called last so the nil markers set above are included in what the report receives.
            Replacement();
        }

        internal void SetData()
        {
            // FirstHalf maps to months April to September; any other period maps to October to
            // March, crossing the year end.
            int[] lQtrData =
                this.mRepOptions.STxR_Period == eSrvcTxRetPrd.FirstHalf
                    ? new int[] { 04, 05, 06, 07, 08, 09 }
                    : new int[] { 10, 11, 12, 01, 02, 03 };

            SrvcTax_Ret_Othr.MonthReplacements(dicReplacements, lQtrData, 0);
            this.dicReplacements.CreateReplFromObject(this.mRepOptions.ClientAllData);
            this.dicReplacements.CreateReplFromObject(this.mRepOptions.ClientAllData.ClyMisc);
            
            // Only premises whose Premise_Ctr equals SelectedPremise are used. If several match,
            // later ones overwrite the same keys.
            foreach (SrvcTax_Mst lItem in this.mRepOptions.STaxRetInfo.Premises)
            {
                if (lItem.Premise_Ctr == this.mRepOptions.SelectedPremise)
                {
                    this.dicReplacements["SrvcTax_Ret_Mn.I_Srvc_Cr"] = lItem.BlankCategory.I_Srvc_Cr;
                    this.dicReplacements["SrvcTax_Ret_Mn.NotPd_Dtls"] = lItem.BlankCategory.NotPd_Dtls;

                    SrvcTaxRetOthrColl lOtrhColl = new SrvcTaxRetOthrColl(lItem.OthrCrCenvat);
                    // Passing true keeps the first half-year; false keeps the second.
                    lOtrhColl.PickHalfYear(this.mRepOptions.STxR_Period == eSrvcTxRetPrd.FirstHalf);
                    if (lOtrhColl.Count > 0)
                    {
                        // Rows are sorted by month before CreateReplFromArray writes them.
                        lOtrhColl.SortByMonth();
                        this.dicReplacements.CreateReplFromArray(lOtrhColl.ToArray(), "5A", true);

                        this.PutTotals(lOtrhColl.ToArray(), "5A");
                    }
                    else
                    {
                        // With no rows, "Not Applicable" is split across cells 2 and 3 so the text
                        // spans both in the template.
                        this.dicReplacements["SrvcTax_Ret_Othr.R_Amt5.5A.2"] = "-- Not App";
                        this.dicReplacements["SrvcTax_Ret_Othr.R_Amt5.5A.3"] = "plicable --";
                    }

                    lOtrhColl = new SrvcTaxRetOthrColl(lItem.OthrCrEdCess);
                    lOtrhColl.PickHalfYear(this.mRepOptions.STxR_Period == eSrvcTxRetPrd.FirstHalf);
                    if (lOtrhColl.Count > 0)
                    {
                        lOtrhColl.SortByMonth();
                        this.dicReplacements.CreateReplFromArray(lOtrhColl.ToArray(), "5B", true);

                        this.PutTotals(lOtrhColl.ToArray(), "5B");
                    }
                    else
                    {
                        this.dicReplacements["SrvcTax_Ret_Othr.R_Amt4.5B.2"] = "-- Not App";
                        this.dicReplacements["SrvcTax_Ret_Othr.R_Amt4.5B.3"] = "plicable --";
                    }

                    lOtrhColl = new SrvcTaxRetOthrColl(lItem.OthrCrIsd);
                    lOtrhColl.PickHalfYear(this.mRepOptions.STxR_Period == eSrvcTxRetPrd.FirstHalf);
                    if (lOtrhColl.Count > 0)
                    {
                        lOtrhColl.SortByMonth();
                        this.dicReplacements.CreateReplFromArray(lOtrhColl.ToArray(), "6A", true);

                        this.PutTotals(lOtrhColl.ToArray(), "6A");
                    }
                    else
                    {
                        this.dicReplacements["SrvcTax_Ret_Othr.R_Amt3.6A.2"] = "-- Not App";
                        this.dicReplacements["SrvcTax_Ret_Othr.R_Amt3.6A.3"] = "plicable --";
                    }

                    lOtrhColl = new SrvcTaxRetOthrColl(lItem.OthrEdCessRcvd);
                    lOtrhColl.PickHalfYear(this.mRepOptions.STxR_Period == eSrvcTxRetPrd.FirstHalf);
                    if (lOtrhColl.Count > 0)
                    {
                        lOtrhColl.SortByMonth();
                        this.dicReplacements.CreateReplFromArray(lOtrhColl.ToArray(), "6B", true);

                        this.PutTotals(lOtrhColl.ToArray(), "6B");
                    }
                    else
                    {
                        this.dicReplacements["SrvcTax_Ret_Othr.R_Amt3.6B.2"] = "-- Not App";
                        this.dicReplacements["SrvcTax_Ret_Othr.R_Amt3.6B.3"] = "plicable --";
                    }

                    // Builds a numbered list with one line per category. For example, three
                    // categories give "1. a", then "2. b" and "3. c" on new lines.
                    if (lItem.STxRetMn.Length > 0)
                    {
                        SrvcTax_Ret_Mn lCategory1 = lItem.STxRetMn[0];
                        System.Text.StringBuilder lTemp1 = new System.Text.StringBuilder();
                        
                        lTemp1.Append("1. " + MasterParams.Instance.GetByPFixCd(lCategory1.P_Fix_Cd).P_Items);
                        for (int i = 1; i < lItem.STxRetMn.Length; i++)
                        {
                            lTemp1.AppendLine();
                            lTemp1.Append(i + 1 + ". " + MasterParams.Instance.GetByPFixCd(lItem.STxRetMn[i].P_Fix_Cd).P_Items);
                        }

                        this.dicReplacements["CategoryList"] = lTemp1.ToString();

                        // In this layout, clause 4 comes only from the first category.
                        this.ProcessClause4(lCategory1);
                    }
                }
            }

            this.ConvertedValues();
        }

        /// <summary>
        /// Fills clause 4A from the category's main payments and 4B from its other payments. Each
        /// is filtered to the chosen half-year and sorted by month, with no empty check.
        /// </summary>
        void ProcessClause4(SrvcTax_Ret_Mn lCategory)
        {
            SrvcTaxRetOthrColl lOtrhColl = new SrvcTaxRetOthrColl(lCategory.OthrPymntMn);
            lOtrhColl.PickHalfYear(this.mRepOptions.STxR_Period == eSrvcTxRetPrd.FirstHalf);
            lOtrhColl.SortByMonth();
            this.dicReplacements.CreateReplFromArray(lOtrhColl.ToArray(), "4A", true);

            lOtrhColl = new SrvcTaxRetOthrColl(lCategory.OthrPymntOthr);
            lOtrhColl.PickHalfYear(this.mRepOptions.STxR_Period == eSrvcTxRetPrd.FirstHalf);
            lOtrhColl.SortByMonth();
            this.dicReplacements.CreateReplFromArray(lOtrhColl.ToArray(), "4B", true);
        }

        internal void SetDataCategory()
        {
            int[] lQtrData =
                this.mRepOptions.STxR_Period == eSrvcTxRetPrd.FirstHalf
                ? new int[] { 04, 05, 06, 07, 08, 09 }
                : new int[] { 10, 11, 12, 01, 02, 03 };

            SrvcTax_Ret_Othr.MonthReplacements(dicReplacements, lQtrData, 0);
            this.dicReplacements.CreateReplFromObject(this.mRepOptions.ClientAllData);
            this.dicReplacements.CreateReplFromObject(this.mRepOptions.ClientAllData.ClyMisc);

            foreach (SrvcTax_Mst lItem in this.mRepOptions.STaxRetInfo.Premises)
            {
                if (lItem.Premise_Ctr == this.mRepOptions.SelectedPremise)
                {
                    this.dicReplacements["SrvcTax_Ret_Mn.I_Srvc_Cr"] = lItem.BlankCategory.I_Srvc_Cr;
                    this.dicReplacements["SrvcTax_Ret_Mn.NotPd_Dtls"] = lItem.BlankCategory.NotPd_Dtls;
                    
                    // A mCategoryCtr at or beyond the array length throws
                    // IndexOutOfRangeException.
                    SrvcTax_Ret_Mn lCategory1 = lItem.STxRetMn[this.mCategoryCtr];
                    
                    this.ProcessClause4(lCategory1);
                }
            }
            
            ConvertedValues();
        }

        /// <summary>
        /// Writes one total per row, using the section's formula. lTot is assigned for each row,
        /// not accumulated. For example, a 5A row with R_Amt1 to R_Amt5 of 10, 20, 0, 0 and 5 and
        /// R_Amt7 of 3 gives 32.
        /// </summary>
        void PutTotals(SrvcTax_Ret_Othr[] pOthers, string pModu)
        {
            double lTot = 0;

            foreach (SrvcTax_Ret_Othr lItem in pOthers)
            {
                switch (pModu)
                {
                    case "5A":
                        lTot = lItem.R_Amt1 + lItem.R_Amt2 + lItem.R_Amt3 + lItem.R_Amt4 + lItem.R_Amt5 - lItem.R_Amt7;
                        break;

                    case "5B":
                        lTot = lItem.R_Amt1 + lItem.R_Amt2 + lItem.R_Amt3 - lItem.R_Amt4;
                        break;

                    case "6A":
                        lTot = lItem.R_Amt1 + lItem.R_Amt2 - lItem.R_Amt3 - lItem.R_Amt4;
                        break;

                    case "6B":
                        lTot = lItem.R_Amt1 + lItem.R_Amt2 - lItem.R_Amt3 - lItem.R_Amt4;
                        break;
                }

                // Row counters are 1-based, so a row with Ctr 3 is stored under suffix 2, for
                // example "SrvcTax_Ret_Othr.Tot.5A.2".
                string lKey = "SrvcTax_Ret_Othr.Tot." + pModu + "." + (lItem.Ctr - 1);

                // The total is formatted with the current culture's default double format.
                this.dicReplacements[lKey] = lTot.ToString();
            }
        }

        void ConvertedValues()
        {
            this.dicReplacements["DEFOLT_ASS_YR"] = Constants.AssYear;
            // Previous-year date is 31 March of Constants.SYr, formatted day/month/four-digit
            // year.
            this.dicReplacements["DEFOLT_PRV_YR"] = new DateTime(Constants.SYr, 3, 31).ToString("dd/MM/yyyy");
            // Uses the local date at the time the report is built.
            this.dicReplacements["TODAYS_DATE"] = DateTime.Now.ToString("dd/MM/yyyy");
            this.dicReplacements["DEFOLT_PLACE"] = this.mRepOptions.UserParams.GetValueByPFixCd("UpFi_Place");
        }
    

        void Replacement()
        {
            // Dictionary Keys and Values enumerate in the same order, so the two arrays line up
            // index by index.
            List<String> keys = new List<String>(this.dicReplacements.Keys);
            List<String> values = new List<String>(this.dicReplacements.Values);

            report.AddReplacements(keys.ToArray(), values.ToArray());
        }
    }
}
