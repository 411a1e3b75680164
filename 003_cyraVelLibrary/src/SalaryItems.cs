namespace cyraVel.Library
{
    // The salary rows whose sub-parameters (Parameter's master list, 01Al02 to 01Al08 and 01Pq01 to
    // 01Pq04) ask further questions, read through those answers like SalaryHra. IsValid: every
    // question the working needs is answered; IsEmpty (perquisites): nothing is entered at all.

    /// <summary>Gratuity (01Al02): Amt1 received, Int_1 under the Gratuity Act (2 Yes, 1 No),
    /// Int_2 retired after 24/09/1997 (2 Yes, 1 No), Amt2 received before, Amt3 average monthly
    /// salary, Int_3 completed years.</summary>
    public class SalaryGratuity
    {
        private Anx_Sal_Othr mRowData;
        public SalaryGratuity(Anx_Sal_Othr pRowData) { mRowData = pRowData; }
        public Anx_Sal_Othr RowData { get { return mRowData; } }
        public double GratReceived { get { return mRowData.Amt1; } }
        public int GratAct { get { return mRowData.Int_1; } }
        public int Retired_1997 { get { return mRowData.Int_2; } }
        public double PrvYrGrat { get { return mRowData.Amt2; } }
        public double AvgMthlySal { get { return mRowData.Amt3; } }
        public int NoCmpltdYrs { get { return mRowData.Int_3; } }
        public bool IsValid { get { return GratAct != 0 && Retired_1997 != 0 && AvgMthlySal > 0 && NoCmpltdYrs > 0; } }
    }

    /// <summary>Voluntary retirement (01Al03): Amt1 received, Int_1 approved by the Commissioner
    /// (2 Yes, 1 No), Amt2 received before.</summary>
    public class SalaryVolRtrmnt
    {
        private Anx_Sal_Othr mRowData;
        public SalaryVolRtrmnt(Anx_Sal_Othr pRowData) { mRowData = pRowData; }
        public Anx_Sal_Othr RowData { get { return mRowData; } }
        public double VR_Rcvd { get { return mRowData.Amt1; } }
        public int CmmsnrApproved { get { return mRowData.Int_1; } }
        public double PrvYrVR { get { return mRowData.Amt2; } }
        public bool IsValid { get { return CmmsnrApproved != 0; } }
    }

    /// <summary>Leave encashment (01Al04): Amt1 received, Int_1 after (1) or before (2)
    /// retirement, Amt2 average monthly salary, Int_2 completed years.</summary>
    public class SalaryLvEncshmnt
    {
        private Anx_Sal_Othr mRowData;
        public SalaryLvEncshmnt(Anx_Sal_Othr pRowData) { mRowData = pRowData; }
        public Anx_Sal_Othr RowData { get { return mRowData; } }
        public double LvE_Rcvd { get { return mRowData.Amt1; } }
        public int AftrBfrRtrmnt { get { return mRowData.Int_1; } }
        public double AvgMthlySal { get { return mRowData.Amt2; } }
        public int NoCmpltdYrs { get { return mRowData.Int_2; } }
        public bool IsValid { get { return AftrBfrRtrmnt != 0 && AvgMthlySal > 0 && NoCmpltdYrs > 0; } }
    }

    /// <summary>Conveyance allowance (01Al05): Amt1 received, Int_1 months, Amt2 excess.</summary>
    public class SalaryConvync
    {
        private Anx_Sal_Othr mRowData;
        public SalaryConvync(Anx_Sal_Othr pRowData) { mRowData = pRowData; }
        public Anx_Sal_Othr RowData { get { return mRowData; } }
        public double Convyc_Rcvd { get { return mRowData.Amt1; } }
        public int NoMnths { get { return mRowData.Int_1; } }
        public double Excess { get { return mRowData.Amt2; } }
        public bool IsValid { get { return NoMnths > 0; } }
    }

    /// <summary>Commuted pension (01Al07): Amt1 received, Amt2 the deduction claimed.</summary>
    public class SalaryCmmtdPnsn
    {
        private Anx_Sal_Othr mRowData;
        public SalaryCmmtdPnsn(Anx_Sal_Othr pRowData) { mRowData = pRowData; }
        public Anx_Sal_Othr RowData { get { return mRowData; } }
        public double CP_Rcvd { get { return mRowData.Amt1; } }
        public double Deduction { get { return mRowData.Amt2; } }
        public bool IsValid { get { return Deduction > 0; } }
    }

    /// <summary>Retrenchment (01Al08): Amt1 received, Int_1 approved by the Central Government
    /// (2 Yes, 1 No).</summary>
    public class SalaryRtrnchmnt
    {
        private Anx_Sal_Othr mRowData;
        public SalaryRtrnchmnt(Anx_Sal_Othr pRowData) { mRowData = pRowData; }
        public Anx_Sal_Othr RowData { get { return mRowData; } }
        public double RtrncmntRcvd { get { return mRowData.Amt1; } }
        public int CGovtApproved { get { return mRowData.Int_1; } }
        public bool IsValid { get { return CGovtApproved != 0; } }
    }

    /// <summary>Rent-free quarters (01Pq01): Int_1 city (1 metro, 2 other), Amt1 rental value,
    /// Amt2 annual salary, Amt3 furniture, Amt4 rent paid by the employee.</summary>
    public class SalaryRfq
    {
        private Anx_Sal_Othr mRowData;
        public SalaryRfq(Anx_Sal_Othr pRowData) { mRowData = pRowData; }
        public Anx_Sal_Othr RowData { get { return mRowData; } }
        public int City { get { return mRowData.Int_1; } }
        public string CityDesc { get { return City == 1 ? "Metro City" : "Other City"; } }
        public double RentalValue { get { return mRowData.Amt1; } }
        public double AnnualSalary { get { return mRowData.Amt2; } }
        public double Furniture { get { return mRowData.Amt3; } }
        public double RentPd_Emplyee { get { return mRowData.Amt4; } }
        public bool IsEmpty { get { return City == 0 && RentalValue == 0 && AnnualSalary == 0 && Furniture == 0 && RentPd_Emplyee == 0; } }
        public bool IsValid { get { return City != 0 && AnnualSalary > 0; } }
    }

    /// <summary>Concessional rental accommodation (01Pq02): Int_1 city (1 metro, 2 other), Amt1
    /// rental value, Amt2 annual salary, Amt3 rent recovered.</summary>
    public class SalaryCra
    {
        private Anx_Sal_Othr mRowData;
        public SalaryCra(Anx_Sal_Othr pRowData) { mRowData = pRowData; }
        public Anx_Sal_Othr RowData { get { return mRowData; } }
        public int City { get { return mRowData.Int_1; } }
        public string CityDesc { get { return City == 1 ? "Metro City" : "Other City"; } }
        public double RentalValue { get { return mRowData.Amt1; } }
        public double AnnualSalary { get { return mRowData.Amt2; } }
        public double RentRcvrd { get { return mRowData.Amt3; } }
        public bool IsEmpty { get { return City == 0 && RentalValue == 0 && AnnualSalary == 0 && RentRcvrd == 0; } }
        public bool IsValid { get { return City != 0 && RentalValue > 0 && AnnualSalary > 0; } }
    }

    /// <summary>Educational facilities (01Pq03): Int_1 children, Int_2 school run by the employer
    /// (2 Yes, 1 No), Amt1 net amount.</summary>
    public class SalaryEduFacility
    {
        private Anx_Sal_Othr mRowData;
        public SalaryEduFacility(Anx_Sal_Othr pRowData) { mRowData = pRowData; }
        public Anx_Sal_Othr RowData { get { return mRowData; } }
        public int NoOfChildrn { get { return mRowData.Int_1; } }
        public int ByEmployer { get { return mRowData.Int_2; } }
        public double NetAmt { get { return mRowData.Amt1; } }
        public bool IsEmpty { get { return NoOfChildrn == 0 && ByEmployer == 0 && NetAmt == 0; } }
        public bool IsValid { get { return NoOfChildrn > 0 && ByEmployer != 0; } }
    }

    /// <summary>Motor car (01Pq04): Int_1 maintained by the employer, Int_2 over 16 horse power,
    /// Int_3 driven by a chauffeur (each 2 Yes, 1 No).</summary>
    public class SalaryMCar
    {
        private Anx_Sal_Othr mRowData;
        public SalaryMCar(Anx_Sal_Othr pRowData) { mRowData = pRowData; }
        public Anx_Sal_Othr RowData { get { return mRowData; } }
        public int ByEmployer { get { return mRowData.Int_1; } }
        public int Hp_16 { get { return mRowData.Int_2; } }
        public int ByChauffr { get { return mRowData.Int_3; } }
        public bool IsEmpty { get { return ByEmployer == 0 && Hp_16 == 0 && ByChauffr == 0; } }
        public bool IsValid { get { return ByEmployer != 0 && Hp_16 != 0 && ByChauffr != 0; } }
    }
}
