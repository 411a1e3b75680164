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
    }
    public enum eRepBillRetFiledStat
    {
        Filed = 0,
        NotFiled = 1,
        Both = 2,
    }
}
