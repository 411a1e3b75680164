/*
 * Two enums: eYear (Current 1, Next 2) and eVchrOrder (VchrDt 0, VchrNo 1).
 */
namespace ixdeVo.Library
{
    public enum eYear { Current = 1, Next = 2 }
    public enum eVchrOrder { VchrDt =0,VchrNo=1 }

}
