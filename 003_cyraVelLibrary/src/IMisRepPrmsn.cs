namespace cyraVel.Library
{
    public enum eSrvcTxRetPrd {
        FirstHalf, SecondHalf
    }

    public enum eMisMainOrder
    {
        FileNo, Group, Ward, AoCode, Status
    }

    public enum eMisRetDate {
        All, D31_7, D31_10
    }

    public enum eMisRetDateField
    {
        Pan, Gir
    }

    public enum eMisBDayOptn
    {
        All, Month, Date
    }

    public enum eFileUsrOrder { 
        FileNo,Staff
    }

    public enum eMisAllPartic { 
        All, Partic
    }

    public enum eMisRefundEntries { 
        All,Pending
    }

    public enum eRepPage { 
        LetterPad,PlainPaper
    }

    public enum eMisRetEntries {
        All,Pending,Filed
    }

    public enum eMisFileNdxOrder {
        FileNo, FileNm, Group
    }
}
