/*
 * Two contracts: one exposes a customer's id, code and name, the other a customer's group id, code
 * and name. Cust_Id is read-only in both.
 */
namespace cyraVel.Library
{
    public interface iCustDetails
    {
        long Cust_Id { get;}
        string Cust_Cd { get; set;}
        string Cust_Nm { get; set;}
    }

    public interface iGrpDetails
    {
        long Cust_Id { get; }
        long Grp_Id { get; set; }
        string Grp_Code { get; set; }
        string Grp_Name { get; set; }
    }
}
