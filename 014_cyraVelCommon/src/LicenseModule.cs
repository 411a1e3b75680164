using System;

namespace cyraVel.Common
{
    /// <summary>
    /// Bits are sparse, with 11 and 14 unused, and members combine with bitwise OR.
    /// </summary>
    [Flags()]
    public enum LicenseModule : long
    {
        ITax = 1 << 0,
        OtherForms = 1 << 1,
        Challan = 1 << 2,
        ItReturn = 1 << 3,
        TaxOptimizer = 1 << 4,
        ElectionDesk = 1 << 5,
        Documents = 1 << 6,
        // The billing screens' options: new bill companies, file numbers and accounting style
        // on the company master, and the bank on receipts.
        short_term = 1 << 7,
        behera = 1 << 9,
        Protected = 1 << 10,
        FA = 1 << 8,
        Billing = 1 << 12,
        Bill2Fa = 1 << 13,
        ServiceTax = 1 << 15,
        MultiCoBillg = 1 << 16,
        MultiLicnse = 1 << 17,
        MultiInstance = 1 << 18,

    }

}
