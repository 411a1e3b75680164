namespace sellaVex.Library
{
    public enum eChqCash
    {
        Cash = 1,
        Chq = 2,
    }
    public enum eRepAllPartic
    {
        All = 0,
        Partic = 1,
        // Other names the billing reports use.
        Particular = Partic, Code = Partic, Specfd = Partic,
    }
    /// <summary>
    /// Values are explicit. All is 4, after the single orderings, unlike All = 0 in eRepAllPartic.
    /// </summary>
    public enum eRepBillOrder
    {
        Client = 0,
        Group = 1,
        BillNo = 2,
        BillDt = 3,
        All = 4,
        // Other names the billing reports use: one client, a group's clients, or every receipt.
        name = Client, Custwise = Client, Slct = Client, AL_CLNT_1L_BL = Client,
        group = Group, GroupCode = Group, CltC = Group, ALPH_CLNTS = Group,
        BillSrl = BillNo, BillDate = BillDt, Acnt = All,
    }
    public enum eRepBillRetFiledStat
    {
        Filed = 0,
        NotFiled = 1,
        Both = 2,
        filed = Filed, notFiled = NotFiled, all = Both,
    }
}
