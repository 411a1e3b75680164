using System;
using System.Collections.Generic;
using abstraction.tattva;

namespace cyraVel.Library
{
    /// <summary>
    /// One rate or limit of the tax rules. Catgory_Code names the table it belongs to (its prefix
    /// is what ParamSlabCollection.GetSlabTable selects on), Catgory_Ctr orders slabs within a
    /// table, Tax_Code is the key the reports look the slab up by, and DblValue or IntValue holds
    /// the figure.
    /// </summary>
    [Serializable]
    public class toParamSlab
    {
        private string mCatgory_Code = "";
        private int mCatgory_Ctr = 0;
        private string mTax_Code = "";
        private double mDblValue = 0;
        private int mIntValue = 0;

        public toParamSlab() { }

        public toParamSlab(string pCatgory_Code, int pCatgory_Ctr, string pTax_Code, double pDblValue, int pIntValue)
        {
            mCatgory_Code = pCatgory_Code;
            mCatgory_Ctr = pCatgory_Ctr;
            mTax_Code = pTax_Code;
            mDblValue = pDblValue;
            mIntValue = pIntValue;
        }

        [Data(20, NullValue = "")]
        public string Catgory_Code { get { return mCatgory_Code; } set { mCatgory_Code = value; } }

        [Data(4, NullValue = 0)]
        public int Catgory_Ctr { get { return mCatgory_Ctr; } set { mCatgory_Ctr = value; } }

        [Data(30, NullValue = "")]
        public string Tax_Code { get { return mTax_Code; } set { mTax_Code = value; } }

        [Data(15, Decimals = 4, NullValue = 0d)]
        public double DblValue { get { return mDblValue; } set { mDblValue = value; } }

        [Data(10, NullValue = 0)]
        public int IntValue { get { return mIntValue; } set { mIntValue = value; } }

        private static toParamSlab[] sMasterData = new toParamSlab[0];

        [MasterData()]
        public static toParamSlab[] MasterData
        {
            get { return sMasterData; }
        }

        /// <summary>
        /// The rates and limits of assessment year 2007-08 (financial year 2006-07) that the
        /// annexures and the statement of income look up, one slab per key. Keys beginning with a
        /// year ("2007...", Constants.SYr) are that assessment year's.
        /// </summary>
        static toParamSlab()
        {
            List<toParamSlab> lSlabs = new List<toParamSlab>();

            // 01 Salary: HRA 10% of salary off the rent paid, 50% metro / 40% other; gratuity
            // ceilings (retired after 24/09/1997, else under and outside the Gratuity Act); VRS,
            // leave encashment (10 months' average, ceiling), retrenchment; rent-free and
            // concessional accommodation (10% of salary in cities over 4 lakh, 7.5% elsewhere,
            // furniture 10% a year); education Rs.100 a month a child; motor car a month by cubic
            // capacity (over / up to 1.6 litres), expenses by employer (R) or employee (E), and the
            // chauffeur; medical reimbursement; transport allowance a month.
            Add(lSlabs, "01Sal", "HRA_PC_Sal1", 10); Add(lSlabs, "01Sal", "HRA_PC_Sal2", 50); Add(lSlabs, "01Sal", "HRA_PC_Sal3", 40);
            Add(lSlabs, "01Sal", "GRT_RtrdA1", 350000); Add(lSlabs, "01Sal", "GRT_RtrdA2", 100000); Add(lSlabs, "01Sal", "GRT_RtrdA3", 100000);
            Add(lSlabs, "01Sal", "VR_Max1", 500000); Add(lSlabs, "01Sal", "LvE_Month", 10); Add(lSlabs, "01Sal", "LvE_Max", 300000);
            Add(lSlabs, "01Sal", "Rtrnch1", 500000);
            Add(lSlabs, "01Sal", "RFQ_MpcSal", 10); Add(lSlabs, "01Sal", "RFQ_OpcSal", 7.5);
            Add(lSlabs, "01Sal", "RFQ_MpcFH", 10); Add(lSlabs, "01Sal", "RFQ_OpcFH", 10);
            Add(lSlabs, "01Sal", "RAE_MpcSal1", 10); Add(lSlabs, "01Sal", "RAE_OpcSal1", 7.5);
            Add(lSlabs, "01Sal", "EF_Max", 100);
            Add(lSlabs, "01Sal", "MC_R_GT_HP16", 1600); Add(lSlabs, "01Sal", "MC_R_LT_HP16", 1200);
            Add(lSlabs, "01Sal", "MC_E_GT_HP16", 600); Add(lSlabs, "01Sal", "MC_E_LT_HP16", 400); Add(lSlabs, "01Sal", "MC_CHAUFR_Y", 600);
            Add(lSlabs, "01Sal", "RMed_Max", 15000); Add(lSlabs, "01Sal", "ConvAllc", 800);

            // 02 House property: interest on borrowed capital for a self-occupied house, Rs.30,000,
            // or Rs.1,50,000 in all for a loan after 01/04/1999; the 1/12th the report adds; the
            // 30% deduction on the annual value.
            Add(lSlabs, "02Hp", "02SopSlb1", 30000); Add(lSlabs, "02Hp", "02SopSlb2", 150000);
            Add(lSlabs, "02Hp", "02SopPc1", 12); Add(lSlabs, "02Hp", "02SopPc2", 30);

            // 03 Business: presumptive income (44AD 8% and 44AF 5% up to a turnover of Rs.40 lakh,
            // 44AE a month for a heavy and for any other goods carriage); 35A over 14 years, 35AB
            // over 3 or 6, 35DDA over 5; 35(2AA) 125%, 35(2AB) 150%; 35D: 2.5% (before 01/04/1998,
            // over 10 years) or 5% (over 5 years); interest to partners 12%; remuneration to partners
            // (40(b)): 90% of the first slab of book profit or Rs.50,000 whichever more, 60% of the
            // next, 40% of the rest, the slabs Rs.75,000 for a business (B) and Rs.1,00,000 for a
            // profession (P).
            Add(lSlabs, "03Bp", "03PI_44ADPc", 8); Add(lSlabs, "03Bp", "03PI_44ADMax", 4000000);
            Add(lSlabs, "03Bp", "03PI_44AFPc", 5); Add(lSlabs, "03Bp", "03PI_44AFMax", 4000000);
            Add(lSlabs, "03Bp", "03PI_44AEHvy", 3500); Add(lSlabs, "03Bp", "03PI_44AECrg", 3150);
            Add(lSlabs, "03Bp", "BpDcs_35A", 14); Add(lSlabs, "03Bp", "BpDcs_35AB1", 3); Add(lSlabs, "03Bp", "BpDcs_35AB2", 6);
            Add(lSlabs, "03Bp", "BpDcs_35DDA", 5); Add(lSlabs, "03Bp", "BpDcs_35_2AA", 125); Add(lSlabs, "03Bp", "BpDcs_35_2AB", 150);
            Add(lSlabs, "03Bp", "BpDcs_35D1", 2.5); Add(lSlabs, "03Bp", "BpDcs_35D2", 5); Add(lSlabs, "03Bp", "BpDcs_35D3", 10); Add(lSlabs, "03Bp", "BpDcs_35D4", 5);
            Add(lSlabs, "03Bp", "BpDcs_I2P", 12);
            Add(lSlabs, "03Bp", "BpDcsSBR_B_Slb1", 75000); Add(lSlabs, "03Bp", "BpDcsSBR_B_Slb2", 150000); Add(lSlabs, "03Bp", "BpDcsSBR_B_Slb3", 50000);
            Add(lSlabs, "03Bp", "BpDcsSBR_B_Pc1", 90); Add(lSlabs, "03Bp", "BpDcsSBR_B_Pc2", 60); Add(lSlabs, "03Bp", "BpDcsSBR_B_Pc3", 40);
            Add(lSlabs, "03Bp", "BpDcsSBR_P_Slb1", 100000); Add(lSlabs, "03Bp", "BpDcsSBR_P_Slb2", 200000); Add(lSlabs, "03Bp", "BpDcsSBR_P_Slb3", 50000);
            Add(lSlabs, "03Bp", "BpDcsSBR_P_Pc1", 90); Add(lSlabs, "03Bp", "BpDcsSBR_P_Pc2", 60); Add(lSlabs, "03Bp", "BpDcsSBR_P_Pc3", 40);

            // 04 Capital gains: the cost inflation index of each financial year, by the year it
            // starts (1981-82 = 100), up to 2007-08, the year of the next year's sales.
            double[] lIndex = { 100, 109, 116, 125, 133, 140, 150, 161, 172, 182, 199, 223, 244, 259, 281, 305, 331, 351, 389, 406, 426, 447, 463, 480, 497, 519, 551 };
            for (int i = 0; i < lIndex.Length; i++) Add(lSlabs, "04CgNdx", "CG_NdxC" + (1981 + i), lIndex[i]);

            // 05 Other sources: family pension, 1/3rd up to Rs.15,000; gifts over Rs.50,000;
            // insurance agents with commission up to Rs.60,000: 1/3rd, or 50% of first-year and
            // 15% of renewal commission, up to Rs.20,000; mutual fund agents up to Rs.60,000: 20%.
            Add(lSlabs, "051Os", "051FPnsn1", 3); Add(lSlabs, "051Os", "051FPnsn2", 15000);
            Add(lSlabs, "051Os", "051Gift56_2v1", 50000);
            Add(lSlabs, "051Os", "051LIC_Mn1", 60000); Add(lSlabs, "051Os", "051LIC_Mn2", 20000); Add(lSlabs, "051Os", "051LIC1_3", 3);
            Add(lSlabs, "051Os", "051LIC_PcYr1", 50); Add(lSlabs, "051Os", "051LIC_PcRnl", 15);
            Add(lSlabs, "051Os", "051UtiMf1", 60000); Add(lSlabs, "051Os", "051UtiMf2", 20);

            // 052NSCAcc: interest accrued on Rs.100 of NSC VIII issue in each of its six years, one
            // series per rate, from the date the rate began (Tax_Code). Series i holds counters
            // 10i to 10i+5, as ParamSlabNsc.Interest counts them.
            AddNsc(lSlabs, 1, "15/01/2000", 11);
            AddNsc(lSlabs, 2, "01/03/2001", 9.5);
            AddNsc(lSlabs, 3, "01/03/2002", 9);
            AddNsc(lSlabs, 4, "01/03/2003", 8);

            // 06 Deductions (chapter VI-A): 80C in all (with 80CCC, 80CCD) Rs.1,00,000, PPF
            // Rs.70,000, life insurance premium up to 20% of the sum assured; 80CCC Rs.10,000;
            // 80CCD 10% of salary; 80D Rs.10,000 (Rs.15,000 for a senior citizen); 80DD and 80U
            // Rs.50,000 (Rs.75,000 severe); 80DDB Rs.40,000 (Rs.60,000 senior citizen); 80E,
            // 80GGA, 80GGB, 80GGC, 80JJA, 80LA 100%, 80JJAA 30%; 80G 50% within 10% of the adjusted
            // total income, 50% or 100% without limit; 80GG the least of rent over 10% of total
            // income, 25% of it and Rs.2,000 a month; 80P Rs.50,000 (other) or Rs.1,00,000
            // (consumer society); 80QQB and 80RRB Rs.3,00,000.
            Add(lSlabs, "06Duc", "061_80C1", 100000); Add(lSlabs, "06Duc", "061_80cPpf", 70000); Add(lSlabs, "06Duc", "061_80cLIP1", 20);
            Add(lSlabs, "06Duc", "062_80CCC1", 10000); Add(lSlabs, "06Duc", "062_80CCD1", 10); Add(lSlabs, "06Duc", "062_80CCD2", 100000);
            Add(lSlabs, "06Duc", "062_80D1", 10000); Add(lSlabs, "06Duc", "062_80D2", 15000);
            Add(lSlabs, "06Duc", "062_80DD1", 50000); Add(lSlabs, "06Duc", "062_80DD2", 75000);
            Add(lSlabs, "06Duc", "062_80DDB1", 40000); Add(lSlabs, "06Duc", "062_80DDB2", 60000);
            Add(lSlabs, "06Duc", "062_80U1", 50000); Add(lSlabs, "06Duc", "062_80U2", 75000);
            Add(lSlabs, "06Duc", "062_80E1", 100); Add(lSlabs, "06Duc", "062_80GGA1", 100); Add(lSlabs, "06Duc", "062_80GGB1", 100);
            Add(lSlabs, "06Duc", "062_80GGC1", 100); Add(lSlabs, "06Duc", "062_80JJA1", 100); Add(lSlabs, "06Duc", "062_80JJAA1", 30);
            Add(lSlabs, "06Duc", "062_80LA1", 100);
            Add(lSlabs, "06Duc", "062_80G11", 10); Add(lSlabs, "06Duc", "062_80G12", 50); Add(lSlabs, "06Duc", "062_80G21", 50); Add(lSlabs, "06Duc", "062_80G31", 100);
            Add(lSlabs, "06Duc", "062_80GG1", 10); Add(lSlabs, "06Duc", "062_80GG2", 25); Add(lSlabs, "06Duc", "062_80GG3", 2000);
            Add(lSlabs, "06Duc", "062_80P1", 50000); Add(lSlabs, "06Duc", "062_80P2", 100000);
            Add(lSlabs, "06Duc", "062_80QQB1", 300000); Add(lSlabs, "06Duc", "062_80RRB1", 300000);

            // SI Statement of income, financial year 2006-07. Individuals, HUF, AOP: nil up to
            // Rs.1,00,000 (a resident woman Rs.1,35,000, a senior citizen Rs.1,85,000), 10% up to
            // Rs.1,50,000, 20% up to Rs.2,50,000, 30% above. Co-operative societies: 10% up to
            // Rs.10,000, 20% up to Rs.20,000, 30% above. Firms and domestic companies 30%, foreign
            // companies 40%; the maximum marginal rate 30%; lotteries 30%; minimum alternate tax
            // 10% of book profit; education cess 2%. Surcharge 10% over Rs.10 lakh with marginal
            // relief (the tax on Rs.10 lakh, and the income where relief ends), for companies and
            // firms over Rs.1 crore, 2.5% for a foreign company. Interest: 234A and 234B 1% a
            // month, 234B when advance tax paid is under 90% of the tax and the tax is Rs.5,000 or
            // more; 234C on instalments of 15/45/75/100% (companies, 80% of the first two is
            // enough) or 30/60/100% (others), 1% a month for 3, 3, 3 and 1 months.
            Add(lSlabs, "SI", "2007TxSlabTot_I", 3); Add(lSlabs, "SI", "2007TxSlab1_I", 100000); Add(lSlabs, "SI", "2007TxSlab2_I", 150000); Add(lSlabs, "SI", "2007TxSlab3_I", 250000);
            Add(lSlabs, "SI", "2007TxPc1_I", 10); Add(lSlabs, "SI", "2007TxPc2_I", 20); Add(lSlabs, "SI", "2007TxPc3_I", 30);
            Add(lSlabs, "SI", "2007TxSlab1Wmn", 135000); Add(lSlabs, "SI", "2007TxSlab1Snr", 185000); Add(lSlabs, "SI", "2007TxSlab2Snr", 185000);
            Add(lSlabs, "SI", "2007TxSlabTot_C", 3); Add(lSlabs, "SI", "2007TxSlab1_C", 0); Add(lSlabs, "SI", "2007TxSlab2_C", 10000); Add(lSlabs, "SI", "2007TxSlab3_C", 20000);
            Add(lSlabs, "SI", "2007TxPc1_C", 10); Add(lSlabs, "SI", "2007TxPc2_C", 20); Add(lSlabs, "SI", "2007TxPc3_C", 30);
            Add(lSlabs, "SI", "2007TxSlab1_Co", 0); Add(lSlabs, "SI", "2007TxSlab1_Fm", 0);
            Add(lSlabs, "SI", "2007TxPc1_B", 30); Add(lSlabs, "SI", "2007TxPc1_P", 30); Add(lSlabs, "SI", "2007TxPc1_L", 30); Add(lSlabs, "SI", "2007TxPc1_T", 30); Add(lSlabs, "SI", "2007TxPc1_O", 40);
            Add(lSlabs, "SI", "2007TaxPc_Margnl", 30); Add(lSlabs, "SI", "2007TaxPc_Lotry", 30); Add(lSlabs, "SI", "2007TaxPc_BukProf", 10);
            Add(lSlabs, "SI", "2007EduCss_Pc1", 2);
            Add(lSlabs, "SI", "2007SurChg_Slb1Idvl", 1000000); Add(lSlabs, "SI", "2007SurChg_Pc1Idvl", 10);
            Add(lSlabs, "SI", "2007SurChg_Slb3TaxIdvl", 250000); Add(lSlabs, "SI", "2007SurChg_Slb2MrglIdvl", 1037314);
            Add(lSlabs, "SI", "2007SurChg_Slb3TaxWmn", 246500); Add(lSlabs, "SI", "2007SurChg_Slb2MrglWmn", 1036792);
            Add(lSlabs, "SI", "2007SurChg_Slb3TaxSnr", 238000); Add(lSlabs, "SI", "2007SurChg_Slb2MrglSnr", 1035523);
            Add(lSlabs, "SI", "2007SurChg_Slb1Co", 10000000); Add(lSlabs, "SI", "2007SurChg_Pc1Co", 10); Add(lSlabs, "SI", "2007SurChg_Pc2Co", 2.5);
            Add(lSlabs, "SI", "SI_Sec234APc", 1); Add(lSlabs, "SI", "SI_Sec234BPc1", 1); Add(lSlabs, "SI", "SI_Sec234BPc2", 90); Add(lSlabs, "SI", "SI_Sec234BSlb1", 5000);
            Add(lSlabs, "SI", "SI_Sec234CSlb1", 5000);
            Add(lSlabs, "SI", "SI_Sec234C_Co_Pc1", 15); Add(lSlabs, "SI", "SI_Sec234C_Co_Pc2", 45); Add(lSlabs, "SI", "SI_Sec234C_Co_Pc3", 75); Add(lSlabs, "SI", "SI_Sec234C_Co_Pc4", 100);
            Add(lSlabs, "SI", "SI_Sec234C_Co_Pc5", 3); Add(lSlabs, "SI", "SI_Sec234C_Co_Pc6", 3); Add(lSlabs, "SI", "SI_Sec234C_Co_Pc7", 3); Add(lSlabs, "SI", "SI_Sec234C_Co_Pc8", 1);
            Add(lSlabs, "SI", "SI_Sec234C_Co_Pc9", 80);
            Add(lSlabs, "SI", "SI_Sec234C_O_Pc1", 30); Add(lSlabs, "SI", "SI_Sec234C_O_Pc2", 60); Add(lSlabs, "SI", "SI_Sec234C_O_Pc3", 100);
            Add(lSlabs, "SI", "SI_Sec234C_O_Pc4", 3); Add(lSlabs, "SI", "SI_Sec234C_O_Pc5", 3); Add(lSlabs, "SI", "SI_Sec234C_O_Pc6", 1);

            // Fbt Fringe benefit tax: 30%, surcharge 10%, education cess 2%; interest 1% a month
            // on short advance tax (115WJ) and on a late return (115WK).
            Add(lSlabs, "Fbt", "FbtTaxPc", 30); Add(lSlabs, "Fbt", "FbtSurChrgPc", 10); Add(lSlabs, "Fbt", "FbtEdCessPc", 2);
            Add(lSlabs, "Fbt", "Fbt_Sec115WJ_Pc1", 1); Add(lSlabs, "Fbt", "Fbt_Sec115WJ_Pc2", 1); Add(lSlabs, "Fbt", "Fbt_Sec115WJ_Pc3", 1); Add(lSlabs, "Fbt", "Fbt_Sec115WJ_Pc4", 1);
            Add(lSlabs, "Fbt", "Fbt_Sec115WK_Pc1", 1);

            sMasterData = lSlabs.ToArray();
        }

        /// <summary>
        /// Adds a slab numbered after the last of its table; a whole figure is its IntValue too.
        /// </summary>
        private static void Add(List<toParamSlab> pSlabs, string pCategory, string pTaxCode, double pValue)
        {
            int lCtr = pSlabs.FindAll(delegate(toParamSlab s) { return s.Catgory_Code == pCategory; }).Count + 1;
            pSlabs.Add(new toParamSlab(pCategory, lCtr, pTaxCode, pValue, pValue == Math.Floor(pValue) ? (int)pValue : 0));
        }

        /// <summary>
        /// One NSC series: the interest on Rs.100 in year k at pRate% compounded half-yearly.
        /// </summary>
        private static void AddNsc(List<toParamSlab> pSlabs, int pSeries, string pFrom, double pRate)
        {
            double lHalf = 1 + pRate / 200;
            for (int k = 1; k <= 6; k++)
            {
                double lInterest = Math.Round(100 * Math.Pow(lHalf, 2 * (k - 1)) * (lHalf * lHalf - 1), 2);
                pSlabs.Add(new toParamSlab("052NSCAcc", 10 * pSeries - 1 + k, pFrom, lInterest, 0));
            }
        }
    }
}
