/*
 * Holds the options and shared data for a report over financial accounts. The constructor keeps
 * the client interface and the current and next account info, and appends the caller's user
 * parameters to the base class's UserParams. The year choice overrides the stored date range: when
 * SFA_Year is NEXT, DateFrom and DateTo return UtilsDate's next financial-year bounds instead of
 * the stored fields. The string properties read and write through those same getters and setters.
 * HasData defers to FaHelper, which must be assigned before HasData is read.
 */
namespace ixdeVo.Reports
{
   using System;
   using System.ComponentModel;
   using cyraVel.Common;
   using cyraVel.Library;
   using abstraction.tattva.winforms;
   using ixdeVo.Library;

   public class RoStFormingAcc : ReportOptionsBasic
   {
      #region ROOT

      iFaClientInterface mFaClient;
      FaClyAccInfo mCurrAccInfo;
      FaClyAccInfo mNextAccInfo;

      bool mSFA_AccOnNewPg;
      eYear mSFA_Year = eYear.CURRENT;

      /// <summary>
      /// By default the range runs from 1 April of Constants.PYr to 31 March of Constants.SYr.
      /// </summary>
      DateTime mDateFrom = new DateTime(Constants.PYr, 4, 1);
      DateTime mDateTo = new DateTime(Constants.SYr, 3, 31);
      
      Fa_Cly_Acc[] mSelFaClyAccs = new Fa_Cly_Acc[0];
      Fa_Cly_Acc[] mFaClyAccs = new Fa_Cly_Acc[0];

      Fa_Cly_Misc mFaClyMisc = new Fa_Cly_Misc();
      FaHelper mFaHelper;

      public RoStFormingAcc(iFaClientInterface pFaClient, Mst_Cly_Off pClientInfo,
                            UserParamInfo upInfo, bool pDisplayReport,
                            FaClyAccInfo pCurrAccInfo, FaClyAccInfo pNextAccInfo
                           )
         : base(pClientInfo, eModules.MACC, pDisplayReport)
      {
         mFaClient = pFaClient;
         mCurrAccInfo = pCurrAccInfo;
         mNextAccInfo = pNextAccInfo;

         UserParams.AddRange(upInfo.UserPrm);
      }

      public iFaClientInterface FaClient { get { return mFaClient; } }
      public FaClyAccInfo CurrAccInfo { get { return mCurrAccInfo; } }
      public FaClyAccInfo NextAccInfo { get { return mNextAccInfo; } }
      #endregion
      #region OPTIONS
      [Browsable(true)]
      public eYear SFA_Year
      {
         get { return mSFA_Year; }
         set { mSFA_Year = value; }
      }

      [CheckBox]
      [Browsable(true)]
      public bool SFA_AccOnNewPg
      {
         get { return mSFA_AccOnNewPg; }
         set { mSFA_AccOnNewPg = value; }
      }

      public DateTime DateFrom
      {
         get
         {
            // The setter always writes mDateFrom, even while NEXT is selected. A value set then is
            // only returned after SFA_Year changes away from NEXT.
            return (SFA_Year != eYear.NEXT) ? mDateFrom
                                            : UtilsDate.NextFinStart;
         }
         set { mDateFrom = value; }
      }

      [TextBox]
      public string SFA_DtFrom_Str
      {
         get { return UtilsDate.DateToString(DateFrom); }
         // Goes through the DateFrom setter, so the parsed date lands in mDateFrom whatever
         // SFA_Year is.
         set { DateFrom = UtilsDate.StringToDate(value); }
      }

      public DateTime DateTo
      {
         get
         {
            return (SFA_Year != eYear.NEXT) ? mDateTo
                                            : UtilsDate.NextFinEnd;
         }
         set { mDateTo = value; }
      }

      [TextBox]
      public string SFA_DtTo_Str
      {
         get { return UtilsDate.DateToString(DateTo); }
         set { DateTo = UtilsDate.StringToDate(value); }
      }

      public DateTime CalculatedDateTo
      {
         // The day after DateTo: a DateTo of 31 March gives 1 April.
         get { return DateTo.AddDays(1); }
      }

      public Fa_Cly_Acc[] SelFaClyAccs
      {
         get { return mSelFaClyAccs; }
         set { mSelFaClyAccs = value; }
      }

      public Fa_Cly_Acc[] FaClyAccs
      {
         get { return mFaClyAccs; }
         set { mFaClyAccs = value; }
      }

      public FaHelper FaHelper
      {
         get { return mFaHelper; }
         set { mFaHelper = value; }
      }

      public bool HasData
      {
         get
         {
            // Reading this before FaHelper is assigned throws a NullReferenceException, because
            // mFaHelper starts out null.
            return mFaHelper.HasData;
         }
      }

      #endregion
   }
}
