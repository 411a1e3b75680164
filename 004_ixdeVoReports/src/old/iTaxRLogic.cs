namespace ixdeVo.Reports.old
{
    using System.Windows.Forms ;
    using cyraVel.Reports.old ;
    using cyraVel.Library ;


    /// <summary>
    /// The base is fully qualified because this class shares its name and would otherwise name
    /// itself.
    /// </summary>
    public abstract class iTaxRLogic  : cyraVel.Reports.old.iTaxRLogic
    {
  
        /// <summary>
        /// It is mandatory to pass to the base constructor a reference to the base report entity, 
        /// since the behaviour logic depends on it's reference
        /// </summary>
        /// <param name="pOptions"></param>
        public iTaxRLogic ( ReportOptionsBasic  pOptions ) : base (pOptions)
        {
        }

    }
    
}
