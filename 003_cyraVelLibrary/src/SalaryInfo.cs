using System;
using System.Collections.Generic;
using abstraction.tattva ;
using abstraction.tattva.sql ;
using abstraction.tattva.sql.mysql5 ;
using cyraVel.Common ;
using log4net;

namespace cyraVel.Library
{
    /// <summary>
    /// Represents the complete salary information for an organisation.
    /// </summary>
    [Serializable]
    public class SalaryInfo
    {
        private static ILog sLogger = LogManager.GetLogger(typeof(SalaryInfo));
        /// <summary>
        /// Provides the basic salary information. Note: This member is not populated by
        /// default. Populated by the UI Driven, FormShowtblDetail method.
        /// </summary>
        public Anx_Sal_Mn[] SalariesMn = new Anx_Sal_Mn[0];
        /// <summary>
        /// Provides the Annex Notes along with this. Not populated by default. Populated
        /// by the UI, FormShowtblDetail method.
        /// </summary>
        public Anx_Notes AnxNotes = new Anx_Notes();
        /// <summary>
        /// Master list of conditions. Not populated until a salary region is in focus.
        /// </summary>
        public Mst_Anx_Notes[] MasterAnxNotes = new Mst_Anx_Notes[0];
        /// <summary>
        /// Provides the master list of prequisites (at this point of time)
        /// </summary>
        public Mst_Partic[] MasterParticNotes = new Mst_Partic[0];
        /// <summary>
        /// Useful in 2 scenarios: 
        /// 1> When an income tax form is submitted - and we need to see if there is data to submit
        /// 2> When a NSDL audit is supposed to be performed - and the software tries to check if 
        ///    there is any data at all.
        /// </summary>
        public bool HasData { get { return SalariesMn.Length > 0; } }
        /// <summary>
        /// Provides the TDS amounts (into the Central Pool) for a salary 
        /// </summary>
        public double Tds
        {
            get
            {
                // Returns 0 when there are no salary rows.
                double d = 0;
                foreach (Anx_Sal_Mn asm in SalariesMn)
                    d += asm.TDS;
                return d;
            }
        }
        /// <summary>
        /// Constructs a new salary info item. There is no point in a UI based client doing that.
        /// </summary>
        public SalaryInfo() { }
        /// <summary>
        /// Adds the "other" details such as professional tax and standard deduction sections to
        /// the salary details.
        /// </summary>
        /// <param name="pOthr"></param>
        public void AddSalariesOthr(Anx_Sal_Othr[] pOthr)
        {
            // Rows are matched on Co_Ctr. If two salary rows share a Co_Ctr, the later one
            // receives all the matching entries and the earlier one ends up with empty arrays.
            Dictionary<int, Anx_Sal_Mn> toDict = new Dictionary<int, Anx_Sal_Mn>();
            Dictionary<Anx_Sal_Mn, List<Anx_Sal_Othr>> toIdxd = new Dictionary<Anx_Sal_Mn, List<Anx_Sal_Othr>>();
            foreach (Anx_Sal_Mn asm in SalariesMn)
            {
                toDict[asm.Co_Ctr] = asm;
                toIdxd[asm] = new List<Anx_Sal_Othr>();
            }

            foreach (Anx_Sal_Othr aso in pOthr)
                toIdxd[toDict[aso.Co_Ctr]].Add(aso);

            foreach (Anx_Sal_Mn item in toIdxd.Keys)
            {
                List<Anx_Sal_Othr> altAll = toIdxd[item];
                List<Anx_Sal_Othr> altAllc = new List<Anx_Sal_Othr>();
                List<Anx_Sal_Othr> altPrqs = new List<Anx_Sal_Othr>();
                List<Anx_Sal_Othr> altDedn = new List<Anx_Sal_Othr>();
                foreach (Anx_Sal_Othr aso in altAll)
                {
                    // P_Fix_Cd must be at least five characters, or Substring throws. Codes with
                    // an unknown prefix are logged and dropped.
                    switch (aso.P_Fix_Cd.Substring(0, 5))
                    {
                        case "01_Mn":
                            altAllc.Add(aso);
                            break;
                        case "01Prk":
                            altPrqs.Add(aso);
                            break;
                        case "01Ddn":
                            altDedn.Add(aso);
                            break;
                        default:
                            sLogger.Warn("unfiltered: [" + aso.P_Fix_Cd + "]");
                            break;

                    }
                }
                // All three arrays are replaced on every salary row, including rows that received
                // no entries.
                item.OthersDedn = altDedn.ToArray();
                item.OthersAllc = altAllc.ToArray();
                item.OthersPrqs = altPrqs.ToArray();
            }
        }
        /// <summary>
        /// When a new customer has been entered, it's important that the customer details
        /// and salary module have numbers that line up with the "active" company.
        /// </summary>
        /// <param name="pCustId"></param>
        public void SetNumbering(long pCustId)
        {
            // Rows are numbered from 1 in array order, so three rows get 1, 2 and 3.
            int counter = 1;
            foreach (Anx_Sal_Mn asm in SalariesMn)
                asm.SetKeys(pCustId, counter++);
            AnxNotes.Cust_Id = pCustId;
            AnxNotes.Module = eModules.Salary.ToString();
        }
    }
}
