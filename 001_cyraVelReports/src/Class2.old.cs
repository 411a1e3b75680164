#region Using Directives

using System;
using System.Collections.Generic;

using cyraVel.Common;
using cyraVel.Library;

using abstraction.reporting;
#endregion

namespace cyraVel.Reports
{ /// <summary>
    /// Summary description for RoFileNdx.
    /// </summary>
    public class RoFileNdx
        : ReportOptionsBasic
    {
        #region Member Variables

        private readonly iClientInterface mClientInterface;
        private ClientGroupHelper mClientGroupHelper;

        private eMisFileNdxOrder mFileNdxOrder;
        #endregion

        #region Constructor

        public RoFileNdx(iClientInterface pClientInterface,
                                                                                                                Mst_Cly_Off pClientInfo, bool pDisplayReport)
            :
            base(pClientInfo, eModules.zMisFileIndx, pDisplayReport)
        {
            mClientInterface = pClientInterface;
        }

        #endregion

        #region Properties

        public iClientInterface ClientInterfce
        {
            get
            {
                return mClientInterface;
            }
        }

        #region Report Format Prameters

        /// <summary>
        /// Shown in a property grid so that the index order can be chosen. ClientGroupHelper below
        /// is hidden from it.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        public eMisFileNdxOrder FileNdxOrder
        {
            get
            {
                return mFileNdxOrder;
            }
            set
            {
                mFileNdxOrder = value;
            }
        }

        #endregion //Report Format Prameters



        [System.ComponentModel.Browsable(false)]
        public ClientGroupHelper ClientGroupHelper
        {
            get
            {
                return mClientGroupHelper;
            }
            set
            {
                mClientGroupHelper = value;
            }
        }

        #endregion
    }

    #region SuppDataCns
    /// <summary>
    /// This class collects the minor-income items whose prefix codes match the given ones
    /// </summary>
    public class Cal_MinorIncm
    {
        /// <summary>
        /// The amount column of the minor-income rows that Print_MnrIncm adds.
        /// </summary>
        public static class Print_MnrAmt
        {
            public const int PRINT_MIN_INCM = 4;
        }

        private MinorInfo mInfo;
        /// <summary>
        /// The prefix codes an income item must match exactly, compared case-sensitively, to be
        /// collected.
        /// </summary>
        private String[] asPFixCd = { };

        /// <summary>
        /// These three lists run in parallel: the same index gives an item's label, its gross
        /// amount and the code it matched.
        /// </summary>
        public List<String> alMnr_Itms = new List<string>();
        public List<Double> alMnr_Amt = new List<double>();
        public List<String> alMnr_pFxCds = new List<string>();

        public Boolean bHasData;
        public int iMnrCount;
        public Double dMnrIncm;
        public Double dMnrXmptn;
        public Double dMnrFnl;

        /// <summary>
        /// Initialises a new instance of the Cal_MinorIncm class 
        /// sets all the values with default values.
        /// </summary>
        public Cal_MinorIncm(MinorInfo pInfo, params String[] asFixCd)
        {
            mInfo = pInfo;
            asPFixCd = asFixCd;
            bHasData = false;
            iMnrCount = 0;
            dMnrIncm = 0;
            dMnrXmptn = 0;
            dMnrFnl = 0;
            // All totals are worked out during construction, so the fields are final once the
            // object exists.
            Wrkg_MnrIncm();
        }

        private void Wrkg_MnrIncm()
        {
            String TmpStr = String.Empty;
            // Children must not be null. An empty array leaves every total at zero and bHasData
            // false.
            if (mInfo.Children.Length > 0)
                foreach (MinorChild Mn in mInfo.Children)
                {
                    string name = Mn.Name;
                    MiscPrmCollection Child = new MiscPrmCollection(Mn.Incomes);
                    // Sorting by counter makes each child's collected items appear in counter
                    // order.
                    Child.SortByCounter();
                    foreach (Anx_Misc_Prm MPrm in Child)
                        foreach (String sFix in asPFixCd)
                            if (MPrm.P_Fix_Cd.Equals(sFix))
                            {
                                TmpStr = name + ": " + MPrm.M_Desc;
                                Double dAmt = 0,
                                        dXptn = 0;
                                dAmt = (Double)MPrm.M_Amt1;
                                dXptn = (Double)MPrm.M_Amt2;
                                dMnrIncm += dAmt;
                                dMnrXmptn += dXptn;
                                // Adds income less exemption, for example 10,000 with 4,000 exempt
                                // adds 6,000. The exemption is summed but not stored per item.
                                dMnrFnl += (dAmt - dXptn);

                                alMnr_Itms.Add(TmpStr);
                                alMnr_Amt.Add(dAmt);
                                alMnr_pFxCds.Add(sFix);
                            }
                }
            // Items are still listed when their amounts are zero. bHasData is false when both sums
            // are zero, including when positive and negative amounts cancel out.
            bHasData = (dMnrIncm == 0 && dMnrXmptn == 0 ? false : true);
        }
    }

    /// <summary>
    /// Summary description for RoUaLoss.
    /// </summary>
    public class RoUaLoss
        : ReportOptionsBasic
    {
        #region Member Variables

        private UalInfo mInfo;

        #endregion

        #region Constructor


        /// <summary>
        /// This is the constructor which defines how we created a new instace of UalInfo.
        /// </summary>
        /// <param name="pInfo">This will be the class which hold all the information regarding
        /// client information and the calculations which need to be done again and again to
        /// display the output.</param>
        public RoUaLoss(Mst_Cly_Off pClientInfo, UalInfo pInfo, bool pDisplayReport)
            :
            base(pClientInfo, eModules.zUalowLss, pDisplayReport)
        {
            mInfo = pInfo;
        }

        #endregion

        #region Properties

        public UalInfo Info
        {
            get
            {
                return mInfo;
            }
        }

        #endregion
    }
    #endregion //SuppDataCns
}
