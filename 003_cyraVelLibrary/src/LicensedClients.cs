/*
 * A plain list of LicensedClient with an empty constructor and one that copies a given sequence.
 */
using System.Collections.Generic;

namespace cyraVel.Library
{
    public class LicensedClients : List<LicensedClient>
    {
        public LicensedClients()
        {
        }

        public LicensedClients(IEnumerable<LicensedClient> pData)
            : base(pData)
        {
        }
    }
}
