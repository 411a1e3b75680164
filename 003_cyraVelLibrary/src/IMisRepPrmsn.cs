/*
 * Enumerations for report choices, such as the service tax half-year, sort order, return dates,
 * birthday scope, page style and entry filters. The later names in each enum are aliases that
 * share a value with an earlier member. A switch therefore cannot list both an alias and its
 * target, because the labels would duplicate.
 */
namespace cyraVel.Library
{
    public enum eSrvcTxRetPrd {
        FirstHalf, SecondHalf
    }

    public enum eMisMainOrder
    {
        FileNo, Group, Ward, AoCode, Status,
        // Other names the reports use.
        ClyCd = FileNo, ClientId = FileNo, GroupCd = Group, ClyWard = Ward, AOCode = AoCode
    }

    public enum eMisRetDate {
        All, D31_7, D31_10,
        Before_31July = D31_7, After_31Oct = D31_10
    }

    public enum eMisRetDateField
    {
        Pan, Gir,
        PAN = Pan
    }

    public enum eMisBDayOptn
    {
        /// <summary>
        /// Date has no alias; Client equals All (0) and Employee equals Month (1).
        /// </summary>
        All, Month, Date,
        // The birthday list: every client, or the employees born in the month.
        Client = All, Employee = Month
    }

    public enum eFileUsrOrder { 
        FileNo,Staff,
        FileUser = FileNo, UserFile = Staff
    }

    public enum eMisAllPartic { 
        All, Partic,
        Particular = Partic
    }

    public enum eMisRefundEntries { 
        All,Pending,
        AllReports = All, NotPaid = Pending
    }

    /// <summary>
    /// FirstPageOnly equals LetterPad (0). FIRM_LTR and Last both equal PlainPaper, so
    /// (int)eRepPage.Last is 1.
    /// </summary>
    public enum eRepPage { 
        LetterPad,PlainPaper,
        FirstPageOnly = LetterPad,
        // The reminder letter prints the firm's letterhead on plain paper, its default.
        FIRM_LTR = PlainPaper, Last = PlainPaper
    }

    public enum eMisRetEntries {
        All,Pending,Filed,
        NotFiled = Pending, Completed = Filed
    }

    public enum eMisFileNdxOrder {
        FileNo, FileNm, Group,
        FileCodeWise = FileNo, FileNameWise = FileNm, FileName = FileNm, GroupWise = Group, GroupCd = Group
    }
}
