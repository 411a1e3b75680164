namespace ixdeVo.Library
{
    /// <summary>
    /// Account types by the names the ledger reports test Acc_Type against. Capital and Bank are
    /// AccountTypes' CAP and BNK; no account type of AccountTypes is an income or an expense one,
    /// so Income and Expense take codes no account carries.
    /// </summary>
    public enum eAccType
    {
        Capital = AccountTypes.CAP,
        Bank = AccountTypes.BNK,
        Income = 12,
        Expense = 13
    }

    /// <summary>
    /// Depreciation methods as Dpr_Method stores them: the depreciation screen offers Straight
    /// Line as 1 and Written Down Value as 2.
    /// </summary>
    public enum eDprMethod
    {
        SLM = 1
    }

    /// <summary>
    /// The group categories (GroupTypes, Grp_Catgory) that the account summary words its
    /// additions and deductions by: creditors the liabilities, debtors and bank accounts the
    /// assets, purchases and sales the trading side, expenses and income the profit and loss side,
    /// loans and advances the appropriation incomes.
    /// </summary>
    public enum Fa_Grpwise_Catgs
    {
        Creditors = GroupTypes.BL,
        Debtors = GroupTypes.BA,
        Bank_Accounts = GroupTypes.BA,
        Purchase = GroupTypes.TE,
        Sales = GroupTypes.TI,
        Expenses = GroupTypes.PE,
        Income = GroupTypes.PI,
        Loans_Advances = GroupTypes.AI
    }
}
