// Stand-in for the missing abstraction.reporting framework: the layout enums of the report model.
// Each enum holds the names the report logic uses; names for the same layout share one value.
using System;

namespace abstraction.reporting
{
    public enum RPageLayout { portrait, landscape }

    public enum NegativeStyle { Dash }

    /// <summary>How a cell's or paragraph's text sits in its width.</summary>
    public enum RHAlignment
    {
        NONE = 0, None = 0, none = 0, NULL = 0, _ = 0, Auto = 0, DEFAULT = 0, ALIGN_DEFAULT = 0, Unknown = 0,
        alignNone = 0, alignUndefined = 0,
        left = 1, Left = 1, LEFT = 1, LH = 1, RLeft = 1, LeftJustify = 1, aLeft = 1, alignLeft = 1,
        center = 2, Center = 2, CENTER = 2, Centre = 2, CENTRE = 2, CH = 2, TextCenter = 2, ALIGN_CENTER = 2,
        aCentre = 2, alignCenter = 2, rhaCenterCenter = 2,
        right = 3, Right = 3, RIGHT = 3, RH = 3, RC = 3, RRight = 3, TextRight = 3, ALIGN_RIGHT = 3,
        aRight = 3, rhaRightCenter = 3,
    }

    /// <summary>Lines a cell draws round its value: Over a single line above, Under a single line
    /// below, Double a double line below.</summary>
    [Flags]
    public enum RTotals
    {
        None = 0, NONE = 0, blank = 0, JustPrint = 0, ShowValue = 0, Display = 0, eNoRowTotal = 0, rcContinue = 0,
        report = 0, type1 = 0, group = 0, Builtin1 = 0, Builtin2 = 0, Table = 0, Table2 = 0, Column = 0, EACH = 0,
        right = 0, _1 = 0, _2 = 0, _A1 = 0, _A2 = 0, _A3 = 0, _A4 = 0, foot6A89 = 0, CREDIT = 0, Diff = 0, Tgt = 0,
        Horiz = 0, Bold = 0, BlackOnly = 0, FieldAmount = 0, All = 0, rowAbsolute = 0, eTrue = 0, colSums = 0, rowSums = 0,
        Over = 1, single = 1, Single = 1, Line = 1, OverLine = 1, TopLineTotal = 1, Sum = 1, SUM = 1, Total = 1, total = 1,
        totalled = 1, single_total = 1, blank_total = 1, JustTotal = 1, TotalOnly = 1, TotalEnd = 1, TotalEndOnly = 1,
        SubTotal = 1, SubTotalRow = 1, RowTotal = 1, COL_SUBTOTAL = 1, COL_TOTAL = 1, INTERNAL_SUM = 1, SUM_TOTAL = 1,
        rcSubTotal = 1, rcSum = 1, rcSigBalFwd = 1, tNetTotal = 1, eSingleLine = 1, InnerLine = 1, FooterTotalRow = 1,
        Under = 2, UnderLine = 2, Underline = 2, underline = 2, UlBold = 2, TotalUnderlinedStandalone = 2,
        TotalUnderlined = 3, SUM_UNDERLINE = 3,
        Double = 4, eDoubleLine = 4, UnderLineDouble = 4,
        DBL_SUM = 5, DOUBLE_SINGLE = 5, DblBottomTotal = 5, TotalDoubleUnderlined = 5, EqualTotals = 5, GrandTotal = 5,
        GRAND_TOTAL = 5, GrandTotalRow = 5, COL_GRAND_TOTAL = 5, FinalTotal = 5,
    }

    /// <summary>Indent of a paragraph or text; the amount given with it is in characters.</summary>
    public enum RIndent
    {
        left = 0, Left = 0, INDENT_LEFT = 0, Regular = 0, beginning = 0, rtiLeft = 0, eLeftIndentT = 0, Space = 0,
        SingleSpace = 0, Double = 0, STemp = 0, Fill = 0, TabOnly = 0, TabSpace = 0, NEXT_TAB = 0, R5 = 0, R10 = 0,
        LeftOfFirst3 = 0, LeftOfFirst5 = 0,
        first = 1, First = 1, FIRST_LINE = 1, FirstLine = 1, firstLine = 1, firstLineOnly = 1, FirstLineIndent = 1,
        firstIndent = 1,
        hanging = 2, Hanging = 2, HANGING = 2, HangingIndent = 2, SubLineStart = 2,
        right = 3, Right = 3, INDENT_RIGHT = 3,
        both = 4,
    }

    /// <summary>Border lines; the plain-text engine draws the horizontal ones.</summary>
    [Flags]
    public enum RBorders
    {
        NONE = 0, NoBorder = 0, Centre = 0, Stamped = 0, In = 0,
        top = 1, Top = 1, TOP = 1, TopSide = 1, SBTop = 1, SBHeaderTop = 1, eTop = 1,
        bottom = 2, Bottom = 2, BOTTOM = 2, BottomSide = 2, SBBottom = 2, SBHeaderBottom = 2, eBottom = 2, UnderLine = 2,
        Header = 2, DoubleLine = 2,
        left = 4, Left = 4, LEFT = 4, LeftSide = 4, SBLeft = 4, eLeft = 4,
        right = 8, Right = 8, RIGHT = 8, RightSide = 8, SBRight = 8, eRight = 8,
        InnerHorizontal = 16, InsideHorizontal = 16, RowsTopDown = 16, ePartial = 16,
        InnerVertical = 32, InsideVertical = 32, InternalVertical = 32, VInnerLines = 32, ColumnsTopDown = 32,
        Vert = 32, VertVerbose = 32,
        hairline = 64,
        Horizontal = 1 | 2 | 16, Lines = 1 | 2 | 16, Vertical = 4 | 8 | 32,
        Out = 1 | 2 | 4 | 8, TBLR = 1 | 2 | 4 | 8, TB_LEFT_RIGHT = 1 | 2 | 4 | 8, FULL = 1 | 2 | 4 | 8, DngTgBl = 1 | 2 | 4 | 8,
        all = 63, All = 63, ALL = 63, AllLines = 63, rbAll = 63, eAll = 63,
    }

    public enum RTextSize
    {
        normal = 0, Normal = 0, NORMAL = 0, eNormal = 0, rtsNormal = 0, Regular = 0, SizeClear = 0, SizeMedium = 0,
        small = 1, Small = 1, SMALL = 1, sSmall = 1, smaller = 1, Smaller = 1, decr1 = 1, Condensed = 1, T2 = 1,
        tiny = 2, Tiniest = 2, Mini = 2,
    }

    public enum RTextStyle
    {
        normal = 0,
        bold = 1, Bold = 1, BOLD = 1, FontBold = 1, eBold = 1, rfBold = 1, bl = 1, Heading = 1, Heading5 = 1, T6 = 1,
        italic = 2, Italic = 2,
    }

    /// <summary>Text underlines the text itself; the other styles rule the full width.</summary>
    public enum RUnderlineStyle
    {
        None = 0,
        Text = 1, same = 1, eSinglelineLeft = 1,
        solid = 2, Line = 2, Single = 2, SINGLE = 2, SINGLE_LINE = 2, SingleLine = 2, Straight = 2, CONTINUOUS = 2,
        Continuous = 2, full = 2, rulSimple = 2, Dash = 2,
    }
}
