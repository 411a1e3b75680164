using System;
using System.Reflection;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Data;

using abstraction.tattva;
using abstraction.tattva.winforms;
using abstraction.tattva.sql;
using abstraction.tattva.sql.mysql5;
using abstraction.tattva.csv;

using cyraVel.Common;

namespace cyraVel.Library
{
	public static class uITR
	{
        public static string Get_TotIncmWords(double dAmt)
        {            
            // " Only" is left off for a zero amount.
            string sAmount = NumberInWordsChlln.Figures2WordsIndian(dAmt).ToString() + (dAmt != 0 ? " Only" : "");
            return sAmount;
        }

        // Gets the assessee's address ie, which address is his choice - Office or Residence
        public static void GetCorrAddrs(Dictionary<string, string> dicReplacements, Mst_Cly_Off pData)
        {   //All values related to correspondence address are decided and assigned in this method
            string sAddrs, sPin, sTel1; // All 3 values will be decided based on the corr. addrs. setting
            string sOffRes = "Office"; // default
            // Only 2 selects the residence. Any other value, including the default 1 and 0, falls
            // back to the office address.
            if (pData.ClyPersonal.Corr_Addrs == 2) // residence
            {
                sAddrs = pData.ClyPersonal.Res_Addrs;
                sPin = pData.ClyPersonal.Res_Pin;
                sTel1 = pData.ClyPersonal.Res_Tel1;
                sOffRes = "Residence";
            }
            else
            {
                sAddrs = pData.Off_Addrs;
                sPin = pData.Off_Pin;
                sTel1 = pData.Off_Tel1;
            }
            dicReplacements["ADDRS_OFF_RES"] = sOffRes;
            dicReplacements["ADDRS_TO_PRINT"] = sAddrs;
            dicReplacements["PIN_TO_PRINT"] = sPin;
            dicReplacements["TELE1_TO_PRINT"] = sTel1;
            // The space is always added, even when the pin is empty.
            dicReplacements["ADDRS_WTH_PIN"] = sAddrs + " " + sPin;
        }

		/// <summary>
		/// Extracts all data from the object by uing the DataItem attribute 
        /// Usage: Only to be used with Domain objects - with Attributes specifying
        /// fillup rules related only to ITR printing
        /// pData - Object which acts as a source for parsing, dicRepl - Destination object
         /// Assigns the values to the Dictionary object dicReplacements
		/// </summary>
		/// <param name="pData"></param>
		/// <param name="dicRepl"></param>
        public static void CreateReplFromObject(this Dictionary<string, string> dicRepl, object pData)
		{
			// A null source adds nothing to the dictionary.
			if(pData != null)
			{
				Type lType = pData.GetType();
				PropertyInfo[] pProps = lType.GetProperties();
				foreach(PropertyInfo lProp in pProps)
				{					
					DataAttribute lDataAttr = Attribute.GetCustomAttribute(lProp,typeof(DataAttribute)) as DataAttribute;
                    if (lDataAttr != null)
                    {
                        ParseObjectProperty(lDataAttr, lProp, pData, dicRepl);
                    }
				}
			}
			
		}

        /// <summary>
        /// Creates replacement contents for class mst_cly_gi 
        /// </summary>
        /// <param name="pData"></param>
        /// <param name="dicRepl"></param>
        /// pModu - Module[RRA,BK,ISOF,IO,IOI,IOO,ISDD,...]
        public static void CreateReplForClyGenInfo(Dictionary<string, string> dicRepl, Mst_Cly_Gi[] pGi,string pModu)
        {
            
            int cnt = 0;
            string tmpStr;
            Type t1 = typeof(Mst_Cly_Gi);
            Dictionary <PropertyInfo, DataGridViewColumnAttribute[]> diPrpAttr = new Dictionary<PropertyInfo,DataGridViewColumnAttribute[]>();
            
            {
                bool isCoOwnr = false;
                foreach (PropertyInfo p1 in t1.GetProperties(BindingFlags.Instance | BindingFlags.Public))
                {
                    // The list of properties comes only from Mst_Cly_Gi's public instance
                    // properties, not from the runtime type of the rows.
                    DataGridViewColumnAttribute[] attrs = Attribute.GetCustomAttributes(p1, typeof(DataGridViewColumnAttribute)) as DataGridViewColumnAttribute[];
                    foreach (DataGridViewColumnAttribute attr in attrs)
                    {
                        if (attr.TableStyle.Equals(pModu))
                        {
                            // The first attribute whose TableStyle equals pModu is enough. The
                            // full attribute array is stored, and only the key set is used later.
                            diPrpAttr[p1] = attrs; break;
                        }
                    }
                }
                foreach (Mst_Cly_Gi ly1 in pGi)
                {
                    if (ly1.Gi_Code == pModu)
                    {
                        isCoOwnr = true;
                        foreach (var item in diPrpAttr.Keys)
                        {
                            // Key form: Mst_Cly_Gi.<property>.<module>.<n>. Here n counts only
                            // rows of this module, so the first matching row is 0 even if other
                            // rows come before it.
                            ParseReplValueByType(dicRepl, t1.Name + "." + item.Name + "." + pModu + "." + cnt, item.GetGetMethod().Invoke(ly1, new object[] { }));                            
                            if (pModu == "BK")
                            {
                                if (item.Name == "Str3")
                                {
                                    tmpStr = (item.GetGetMethod().Invoke(ly1, new object[] { })).ToString();
                                    // Str3 equal to "current" in any case gives "11". Any other
                                    // text gives "10".
                                    dicRepl["BnkAccType_Cd" + "." + cnt] = tmpStr.ToUpper() == "CURRENT" ? "11" : "10";
                                }
                            }
                        }
                        cnt++;
                    }
                }
                if (pModu == "RRA")
                {
                    // "1" when at least one RRA row exists, otherwise "2". No other module writes
                    // this key.
                    dicRepl["CoRetByRepAssee_YN"] = (isCoOwnr ? "1" : "2");
                }
            }
        }

        public static bool AnyRowInClyGenInfo(Mst_Cly_Gi[] pGi, string pModu)
        {            
            int cnt = 0;
            foreach (Mst_Cly_Gi ly1 in pGi)
            {
                if (ly1.Gi_Code == pModu)
                {
                    cnt++;                    
                }
            }
            // An empty array, or one with no row of this module, gives false.
            return (cnt > 0);           
        }

        /// <summary>
        /// Creates replacement contents for the unabsorbed losses of the earlier years
        /// along with their totals and the losses to be carried forward
        /// pClmdLoss - losses set off in the current year, pCurLoss - losses of the current year
        /// </summary>
        public static void CreateReplForUnabLoss(Dictionary<string, string> dicRepl, Anx_UAL_Mn[] pULs, double[] pClmdLoss, double[] pCurLoss)
        {
            Type t1 = typeof(Anx_UAL_Mn);
            // Slots in order: Hp_L, Spec_L, Busns_L, Dprctn_L, Alwc_35_4_L, Cg_L, R_Horse_L. The
            // Tot and Cfd keys below index it the same way.
            double[] dTot = new double[7];
            foreach (Anx_UAL_Mn lUl in pULs)
            {
                // The key suffix counts years back from Constants.SYr. Two records with the same
                // Ass_Yr write the same keys, so the last one wins, but both are still added to
                // the totals.
                int iYr = Constants.SYr - lUl.Ass_Yr;
                foreach (PropertyInfo p1 in t1.GetProperties())
                {
                    ParseReplValueByType(dicRepl, "UL." + p1.Name + "." + iYr, p1.GetGetMethod().Invoke(lUl, new object[] { }));
                }
                dTot[0] += lUl.Hp_L;
                dTot[1] += lUl.Spec_L;
                dTot[2] += lUl.Busns_L;
                dTot[3] += lUl.Dprctn_L;
                dTot[4] += lUl.Alwc_35_4_L;
                dTot[5] += lUl.Cg_L;
                dTot[6] += lUl.R_Horse_L;
            }
            ParseReplValueByType(dicRepl, "UL.TotHp", dTot[0]);
            ParseReplValueByType(dicRepl, "UL.TotSpec", dTot[1]);
            ParseReplValueByType(dicRepl, "UL.TotBp", dTot[2]);
            ParseReplValueByType(dicRepl, "UL.TotDpr", dTot[3]);
            ParseReplValueByType(dicRepl, "UL.Tot35", dTot[4]);
            ParseReplValueByType(dicRepl, "UL.TotCg", dTot[5]);
            ParseReplValueByType(dicRepl, "UL.TotRH", dTot[6]);
            // Carried forward = earlier years' total - amount set off this year + this year's
            // loss, e.g. 50000 - 20000 + 10000 = 40000. pClmdLoss and pCurLoss need at least 7
            // entries, in the same order as dTot.
            ParseReplValueByType(dicRepl, "UL.CfdHp", dTot[0] - pClmdLoss[0] + pCurLoss[0]);
            ParseReplValueByType(dicRepl, "UL.CfdSpec", dTot[1] - pClmdLoss[1] + pCurLoss[1]);
            ParseReplValueByType(dicRepl, "UL.CfdBp", dTot[2] - pClmdLoss[2] + pCurLoss[2]);
            ParseReplValueByType(dicRepl, "UL.CfdDpr", dTot[3] - pClmdLoss[3] + pCurLoss[3]);
            ParseReplValueByType(dicRepl, "UL.Cfd35", dTot[4] - pClmdLoss[4] + pCurLoss[4]);
            ParseReplValueByType(dicRepl, "UL.CfdCg", dTot[5] - pClmdLoss[5] + pCurLoss[5]);
            ParseReplValueByType(dicRepl, "UL.CfdRH", dTot[6] - pClmdLoss[6] + pCurLoss[6]);
        }

        /// <summary>
        /// Creates replacement contents for the house properties and returns their totals
        /// pS_O - 1 for self occupied property
        /// </summary>
        public static double[] CreateReplForHp(Dictionary<string, string> dicRepl, HpInfo pInfo, int pS_O)
        {
            Type t1 = typeof(Anx_Hp_Mn);
            int cnt = 0;
            // Slots: 0 NRV, 1 municipal tax, 2 unrealised rent, 3 annual value, 4 the
            // Annual_Val_30 deduction, 5 interest, 6 balance, 7 arrears 25A, 8 arrears 25B.
            double[] dTot = new double[9];
            // a single self occupied property adds only its interest to the totals
            bool isSnglSelfOcc = pS_O == 1 && pInfo.HpsMn.Length == 1;
            foreach (Anx_Hp_Mn lHp in pInfo.HpsMn)
            {
                foreach (PropertyInfo p1 in t1.GetProperties())
                {
                    ParseReplValueByType(dicRepl, "HP." + lHp.ItCd_SO + "." + p1.Name + "." + cnt, p1.GetGetMethod().Invoke(lHp, new object[] { }));
                }
                double dIntBC = 0;
                foreach (Anx_Hp_Othr lOth in lHp.OthersDedn)
                {
                    // If more than one row matches, the last one sets both the key and dIntBC.
                    if (lOth.P_Fix_Cd == "02S1_IntBC" || lOth.P_Fix_Cd == "02O1_IntBC")
                    {
                        ParseReplValueByType(dicRepl, "HP." + lHp.ItCd_SO + ".IntOnBC." + cnt, lOth.O_Amt1);
                        dIntBC = lOth.O_Amt1;
                    }
                }
                // e.g. 100000 - 30000 - 20000 = 50000. With no matching interest row, dIntBC stays
                // 0.
                double dBal = lHp.Annual_Val - lHp.Annual_Val_30 - dIntBC;
                ParseReplValueByType(dicRepl, "HP." + lHp.ItCd_SO + ".Balance." + cnt, dBal);
                dTot[0] += isSnglSelfOcc ? 0d : lHp.Hp_NRV;
                dTot[1] += isSnglSelfOcc ? 0d : lHp.Hp_MuncplTax;
                dTot[2] += isSnglSelfOcc ? 0d : lHp.Rent_UnRealised;
                dTot[3] += isSnglSelfOcc ? 0d : lHp.Annual_Val;
                dTot[4] += isSnglSelfOcc ? 0d : lHp.Annual_Val_30;
                // Interest always goes into slot 5, even for a single self occupied property.
                dTot[5] += dIntBC;
                dTot[6] += isSnglSelfOcc ? -dIntBC : dBal;
                dTot[7] += lHp.Hp_Arr_25A;
                dTot[8] += lHp.Hp_Arr_25B;
            }
            return dTot;
        }

        /// <summary>
        /// Inner method used by CreateReplFromObject to parse a single value
        /// since setting values to dictionary items, by 'values from columns' strategy of parsing 
        /// is not enough for some additional attribute based parsings that is required 
        /// for printing.
        /// pDataAttr - Attribute
        /// pProp - PropertyInfo of a single property of the object
        /// pData - Object where Atribute and Property was taken from
        /// dicRepl - dictionary which contains the 'key value' pairs for replacement
        /// </summary>
        /// <param name="pDataAttr"></param>
        /// <param name="pProp"></param>
        /// <param name="pData"></param>
        /// <param name="dicRepl"></param>
        private static void ParseObjectProperty(DataAttribute pDataAttr, PropertyInfo pProp, object pData, Dictionary<string, string> dicRepl)
        {
            object lValue = GetParsedObjectFromProperty(pDataAttr, pProp, pData);
            // The key uses the declaring type's name, so an inherited property is keyed under its
            // base class.
            ParseReplValueByType(dicRepl, pProp.DeclaringType.Name + "." + pProp.Name, lValue);
        }

        private static object GetParsedObjectFromProperty(DataAttribute pDataAttr, PropertyInfo pProp, object pData)
        {
            object lValue = pProp.GetGetMethod().Invoke(pData, new object[] { });
            // Handle null case
            if (lValue == null)
            {
                // A null is replaced by the attribute's NullValue, or by an empty string, so this
                // path never passes null on to ParseReplValueByType.
                lValue = pDataAttr.NullValue != null ? pDataAttr.NullValue : string.Empty;
            }
            return lValue;
        }

        public static void ParseReplValueByType(Dictionary<string, string> dicRepl, string pKey, object pValue)
        {
            ParseReplValueByType(dicRepl, pKey, pValue, false);
        }

        /// <summary>
        /// lValue must not be null: a null reaches the final branch and ToString throws.
        /// </summary>
        public static void ParseReplValueByType(Dictionary<string, string> dicRepl, string lKey, object lValue,bool pNilPrynt)
		{
            string lData = string.Empty;

			if(lValue is DateTime)
			{
				DateTime lDate = (DateTime) lValue;
				// get rid of blank date to empty string
                lData = lValue.Equals(cyraVel.Common.UtilsDate.DateBad) ? string.Empty : lDate.ToString("dd/MM/yyyy");
			}
			else if(lValue is int)
			{
				lData = FormatHelper.Num2Pic(lValue, 0, eZeroStyle.Zero);
			}
			else if(lValue is double)
			{
                // A double also writes .0, .1 and .2 keys with 0, 1 and 2 decimals, and .10, .11
                // and .12 keys from inIndianKrncy. pNilPrynt changes only the zero style of the
                // Num2Pic keys. An int gets only the plain key.
                if (pNilPrynt)
                {
                    lData = FormatHelper.Num2Pic(lValue, 2, eZeroStyle.Nil);
                    dicRepl[lKey + ".0"] = FormatHelper.Num2Pic(lValue, 0, eZeroStyle.Nil);
                    dicRepl[lKey + ".1"] = FormatHelper.Num2Pic(lValue, 1, eZeroStyle.Nil);
                    dicRepl[lKey + ".2"] = FormatHelper.Num2Pic(lValue, 2, eZeroStyle.Nil);

                    double a = (double)lValue;

                    dicRepl[lKey + ".10"] = FormatHelper.inIndianKrncy(a, 0, 2);
                    dicRepl[lKey + ".11"] = FormatHelper.inIndianKrncy(a, 1, 2);
                    dicRepl[lKey + ".12"] = FormatHelper.inIndianKrncy(a, 2, 2);
                }
                else
                {
                    lData = FormatHelper.Num2Pic(lValue, 2);
                    dicRepl[lKey + ".0"] = FormatHelper.Num2Pic(lValue, 0);
                    dicRepl[lKey + ".1"] = FormatHelper.Num2Pic(lValue, 1);
                    dicRepl[lKey + ".2"] = FormatHelper.Num2Pic(lValue, 2);

                    double a = (double)lValue;

                    dicRepl[lKey + ".10"] = FormatHelper.inIndianKrncy(a, 0, 2);
                    dicRepl[lKey + ".11"] = FormatHelper.inIndianKrncy(a, 1, 2);
                    dicRepl[lKey + ".12"] = FormatHelper.inIndianKrncy(a, 2, 2);
                }
			}
			else if(lValue is Text)
			{                
				lData = ((Text) lValue).TextValue;
			}
			else
			{
                lData = lValue.ToString();
			}			
			// The plain key is written last, for every type.
			dicRepl[lKey] = lData;
		}

        /// <summary>
        /// Extracts all data from the table Anx_Fnl_Vals i.e., the array of Final_Vals objects
        /// and assigns the values to the Dictionary object dicReplacements. 
        /// fillup rules related only to ITR printing
        /// Each of the item must be singleton
        /// Usage: Used only when final values tables have columns predefined by ITR 
        /// Form attributes or data fetched from excel forms.
        /// Prefix - "Fv."
        /// </summary>
        /// <param name="dicReplacements"></param>
        /// <param name="pFnlVals"></param>
        public static void CreateReplFromFnlVals(Dictionary<string, string> dicReplacements, Anx_Fnl_Vals[] pFnlVals)
		{
			foreach (Anx_Fnl_Vals lFnlVal in pFnlVals)
			{
                // Key "Fv." plus Kiy. A repeated Kiy overwrites the earlier amount.
                ParseReplValueByType(dicReplacements, "Fv." + lFnlVal.Kiy, lFnlVal.Amt);
			}			
		}
		
		/// <summary>
        /// Creates the dictionary for replacing the keys for a fresh printing
        /// Only the array items and the type information is required as inputs
        /// The method will take of the attributes, columns and the rules of the data items
		/// </summary>
		/// <param name="dicReplacements"></param>
		/// <param name="pItems"></param>
        public static void CreateReplFromArray(this Dictionary<string, string> dicReplacements, Array pItems)
		{			
            CreateReplFromArray(dicReplacements, pItems, string.Empty);			
		}

        /// <summary>
        /// Creates replacement dict items from an array of objects with a suffix as
        /// some array items require multiple column alignment and fonts. So the 
        /// replacement is on another replacement key with some ending to maintain the uniqueness
        /// </summary>
        /// <param name="dicReplacements"></param>
        /// <param name="pItems"></param>
        /// <param name="pSuffix"></param>
        public static void CreateReplFromArray(this Dictionary<string, string> dicReplacements, Array pItems, string pSuffix)
		{			
			// A suffix with content gets a trailing dot, giving Type.Prop.suffix.index. Otherwise
			// the key is Type.Prop.index.
			pSuffix = FormatHelper.hasContent(pSuffix) ? pSuffix + "." : string.Empty;
			// The element type comes from the array's declared type, so properties that exist only
			// on derived items are not read.
			Type lArrType = pItems.GetType().GetElementType();
			foreach(PropertyInfo lProp in lArrType.GetProperties())
			{
				DataAttribute lDataAttr = Attribute.GetCustomAttribute(lProp,typeof(DataAttribute)) as DataAttribute;
				if(lDataAttr != null)
				{
					// The index is the array position, starting at 0.
					for(int lCtr = 0;lCtr < pItems.Length; lCtr++)
					{
						object lItem = pItems.GetValue(lCtr);
						object lVal = GetParsedObjectFromProperty(lDataAttr,lProp,lItem);
                        ParseReplValueByType(dicReplacements, lArrType.Name + "." + lProp.Name + "." + pSuffix + lCtr, lVal);
					}				
				}
			}			
		}

        public static void CreateReplFromArray(this Dictionary<string, string> dicReplacements, SrvcTax_Ret_Othr[] pItems, string pSuffix, bool bNilPrynt)
        {
            pSuffix = FormatHelper.hasContent(pSuffix) ? pSuffix + "." : string.Empty;
            Type lArrType = pItems.GetType().GetElementType();
            foreach (PropertyInfo lProp in lArrType.GetProperties())
            {
                DataAttribute lDataAttr = Attribute.GetCustomAttribute(lProp, typeof(DataAttribute)) as DataAttribute;
                if (lDataAttr != null)
                {
                    for (int lCtr = 0; lCtr < pItems.Length; lCtr++)
                    {
                        SrvcTax_Ret_Othr lItem = pItems[lCtr];
                        object lVal = GetParsedObjectFromProperty(lDataAttr, lProp, lItem);
                        // The index is (Ctr - 1) % 6, so Ctr 1 to 6 map to 0 to 5 and Ctr 7 maps
                        // back to 0, writing over the keys of Ctr 1. A Ctr of 0 gives -1, because
                        // the C# remainder keeps the sign of the dividend.
                        ParseReplValueByType(dicReplacements, lArrType.Name + "." + lProp.Name + "." + pSuffix + ((lItem.Ctr - 1) % 6), lVal,bNilPrynt);
                    }
                }
            }
        }

	}

	[MysqlTable(typeof(cs0607), DatabaseEngine.Leased, Alias="Personal")]
	[Serializable]
	public class Mst_Cly_Prsnl
	{
        /// <summary>
        /// The static constructor replaces this empty array with one sample row.
        /// </summary>
        private static Mst_Cly_Prsnl[] sMstInitialData = new Mst_Cly_Prsnl[] {};
        [InitialData]
        public static Mst_Cly_Prsnl[] InitialMstData 
        {
            get { return sMstInitialData; } 
        }
        static Mst_Cly_Prsnl()
        {
            List<Mst_Cly_Prsnl> lstResult = new List<Mst_Cly_Prsnl>();
            Mst_Cly_Prsnl l = null;
            // Corr_Addrs 1 selects the office address in GetCorrAddrs.
            l = new Mst_Cly_Prsnl(1, null, null, null, null, null, null, 1, "Sample Assessee", 1, null);            
            lstResult.Add(l);
            sMstInitialData = lstResult.ToArray();
        }

        /// <summary>
        /// -1 matches the NullValue of Cust_Id.
        /// </summary>
        private long mCust_Id = -1;
		private string mRes_Addrs = "", mRes_Pin = "", mRes_Tel1 = "", mRes_Tel2 = "", mRes_Fax = "",
            mMobile = "", mFather_Nm = "";
		/// <summary>
		/// Default 1, which GetCorrAddrs treats as office.
		/// </summary>
		private int mCorr_Addrs = 1;
		private string mMinor_FM_Nm = "", mProprtr_Of = "";

        private int mSex;
        [Csv]
        public string CustCd { get { return mCustCd; } set { mCustCd = value; } }
        string mCustCd = string.Empty;
		public Mst_Cly_Prsnl()
		{
		}

		
		/// <summary>
		/// Arguments are stored as given, so a null here replaces the "" defaults of the fields.
		/// </summary>
		public Mst_Cly_Prsnl(long pCust_Id, string pRes_Addrs, string pRes_Pin, string pRes_Tel1, string pRes_Tel2, string pRes_Fax,
			string pMobile,int pSex,string pFather_Nm,int pCorr_Addrs,string pMinor_FM_Nm)
		{			
			mCust_Id = pCust_Id;
			mRes_Addrs = pRes_Addrs;
			mRes_Pin = pRes_Pin;
			mRes_Tel1 = pRes_Tel1;
			mRes_Tel2 = pRes_Tel2;
			mRes_Fax = pRes_Fax;
			mMobile = pMobile;
			mSex = pSex;
			mFather_Nm = pFather_Nm;
			mCorr_Addrs = pCorr_Addrs;
			mMinor_FM_Nm = pMinor_FM_Nm;
		}

		[DataAttribute(20, NullValue = -1L)]
        [MysqlReferenceColumn(typeof(Mst_Cly_Off), ReferenceRule.Cascade, ReferenceRule.Cascade, PrimaryKey = true)]
        [TextBoxAttribute(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        public long Cust_Id
		{
			get{ return mCust_Id; }
			set{ mCust_Id = value; }
		}

        [Csv]
        [MysqlColumn(NotNull = false, Alias="Res.Address")]
        [TextBoxAttribute(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [DataAttribute(140, NullValue = "")]
		public string Res_Addrs
		{
			get{ return mRes_Addrs; }
			set{ mRes_Addrs = value; }
		}

        [Csv]
        [MysqlColumn(NotNull = false, Alias="Res.Pin")]        
        [DataAttribute(7, NullValue = "")]
        [TextBoxAttribute(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
		public string Res_Pin
		{
			get{ return mRes_Pin; }
			set{ mRes_Pin = value; }
		}
        /// <summary>
        /// The city and the state (a code of States.state, 0 for none) the bill adds to the
        /// residence address; no screen enters them and no table column holds them.
        /// </summary>
		public string Res_City { get; set; } = "";
		public int Res_State { get; set; }

        [Csv]
        [MysqlColumn(NotNull = false, Alias="R-Tel 1")]        
        [DataAttribute(15, NullValue = "")]
        [TextBoxAttribute(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
		public string Res_Tel1
		{
			get{ return mRes_Tel1; }
			set{ mRes_Tel1 = value; }
		}

        [Csv]
        [DataAttribute(15, NullValue = "")]
        [MysqlColumn(NotNull = false, Alias="R-Tel 2")]        
        [TextBoxAttribute(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
		public string Res_Tel2
		{
			get{ return mRes_Tel2; }
			set{ mRes_Tel2 = value; }
		}
        [Csv]
        [DataAttribute(15, NullValue = "")]
        [MysqlColumn(NotNull = false, Alias="R-Fax")]
        [TextBoxAttribute(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
		public string Res_Fax
		{
			get{ return mRes_Fax; }
			set{ mRes_Fax = value; }
		}
        [Csv]
        [MysqlColumn(NotNull = false, Alias="Mobile")]
        [DataAttribute(15, NullValue = "")]
        [TextBoxAttribute(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
		public string Mobile
		{
			get{ return mMobile; }
			set{ mMobile = value; }
		}

        [Csv]
        [MysqlColumn(NotNull = false, Alias="Sex")]
        [DataAttribute(1, NullValue = 0,RepoWidth = 4)]
        [Decode(typeof(Sex))]
        [ComboBoxAttribute(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
		public int Sex
		{
			get{ return mSex; }
			set{ mSex = value; }
		}
		
		public string SexText
		{
			get
			{			
				string lRet = string.Empty;
				// 0 gives an empty string, 1 gives "Male", and any other non-zero value gives
				// "Female".
				if(mSex != 0)
				{
					lRet = mSex == 1 ? "Male" : "Female";
				}
				return lRet;
			}
		}

        [Csv]
        [MysqlColumn(NotNull = false, Alias="Father's Name")]
        [DataAttribute(50, NullValue = "")]
        [TextBoxAttribute(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
		public string Father_Nm
		{
			get{ return mFather_Nm; }
			set{ mFather_Nm = value; }
		}

        [Csv]
        [ComboBoxAttribute(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [DataAttribute(1, NullValue = 0)]
		[MysqlColumn(NotNull = false, IncludeInQueryBuilding = false)]
		public int Corr_Addrs
		{
			get{ return mCorr_Addrs; }
			set{ mCorr_Addrs = value; }
		}
        [TextBoxAttribute(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [DataAttribute(50, NullValue = "")]
        [MysqlColumn(NotNull = false, Alias="Minor's Father/Mother Name")]
        [Csv]
        public string Minor_FM_Nm
		{
			get{ return mMinor_FM_Nm; }
			set{ mMinor_FM_Nm = value; }
		}
		
        [MysqlColumn(NotNull = false, Alias="Proprietor Of")]
        [DataAttribute(50, NullValue = "")]
        [TextBoxAttribute(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
		public string Proprtr_Of
		{
			get{ return mProprtr_Of; }
			set{ mProprtr_Of = value; }
		}
		
	}

    [Serializable]
    public class LibrryInfo
    {
        public Misc_Library[] Librry = new Misc_Library[0];
        /// <summary>
        /// Empty until Librry is given items.
        /// </summary>
        public bool HasData { get { return (Librry.Length > 0); } }
    }
	
}
