/*
 * Declares the contract for an account: a long code and a name, both read-write.
 */
namespace cyraVel.Common
{
    public interface Acc_Basic
    {
        long Acc_Code { get; set; }
        string Acc_Name { get; set; }
    }
}
