/*
 * A single shared collection of all master slabs, loaded once from toParamSlab.MasterData. The
 * private constructor means Instance is the only way to get one.
 */
namespace cyraVel.Library
{
    public class ParamSlabMaster : ParamSlabCollection
    {
        private ParamSlabMaster()
        {
            AddRange(toParamSlab.MasterData);
        }

        private static ParamSlabMaster sInstance = new ParamSlabMaster();
        public static ParamSlabMaster Instance { get { return sInstance; } }
    }
}
