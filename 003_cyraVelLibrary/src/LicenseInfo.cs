/*
 * Attaches keys to clients: SetKeys groups pKeys by ClientId and gives each client in mClients an
 * array of its own keys, or an empty array when it has none.
 */
using System.Collections.Generic;
using cyraVel.Common;

namespace cyraVel.Library
{
    public class LicenseInfo
    {
        public LicensedClient[] mClients = new LicensedClient[0];

        public void SetKeys(LicensedClientKeys[] pKeys)
        {
            Dictionary<long, List<LicensedClientKeys>> lKeyTemp;
            lKeyTemp = new Dictionary<long, List<LicensedClientKeys>>();
            foreach (LicensedClient lClient in mClients)
                lKeyTemp[lClient.ClientId] = new List<LicensedClientKeys>();
            // A key whose ClientId matches no client in mClients makes the dictionary lookup throw
            // KeyNotFoundException.
            foreach (LicensedClientKeys lKey in pKeys)
                lKeyTemp[lKey.ClientId].Add(lKey);
            foreach (LicensedClient lClient in mClients)
                lClient.Keys = lKeyTemp[lClient.ClientId].ToArray();
        }
    }
}
