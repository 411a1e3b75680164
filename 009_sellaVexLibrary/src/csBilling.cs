/*
 * Groups one instance each of seven record types, from Mst_Byl_Co to BylRcpt_Adj, behind get-only
 * properties, under the MysqlSchemaAttribute marker. No member of this class assigns the private
 * fields, so each property returns whatever its field holds.
 */
using abstraction.tattva;
using abstraction.tattva.sql;
using abstraction.tattva.sql.mysql5;
using cyraVel.Library;

namespace sellaVex.Library
{
    [MysqlSchemaAttribute]
    public class csBilling
    {
        //Local declarations
        private Mst_Byl_Co mMst_Byl_Co;
        private Mst_Byl_Catgory mMst_Byl_Catgory;
        private Mst_Byl_Partic mMst_Byl_Partic;
        private Bill_Mn mBillMn;
        private Bill_Othr mBill_Othr;

        private Rcpt_Mn mRcpt_Main;
        private BylRcpt_Adj mBillRcpt_Adj;

        //End of Local declarations

        public Mst_Byl_Co Mst_Byl_Co
        {
            get { return mMst_Byl_Co; }
        }
        public Mst_Byl_Catgory Mst_Byl_Catgory
        {
            get { return mMst_Byl_Catgory; }
        }
        public Mst_Byl_Partic Mst_Byl_Partic
        {
            get { return mMst_Byl_Partic; }
        }
        public Bill_Mn BillMn
        {
            get { return mBillMn; }
        }
        public Bill_Othr Bill_Othr
        {
            get { return mBill_Othr; }
        }

        public Rcpt_Mn Rcpt_Main
        {
            get { return mRcpt_Main; }
        }

        public BylRcpt_Adj BillRcpt_Adj
        {
            get { return mBillRcpt_Adj; }
        }
    }
}
