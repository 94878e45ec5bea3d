// Stand-in for Windows network browsing (the computers of the local network), which this machine
// lacks: it lists this machine's name only.
using System;
using System.Collections;

namespace ListNetworkComputers
{
    public sealed class NetworkBrowser
    {
        public ArrayList getNetworkComputers()
        {
            return new ArrayList { Environment.MachineName };
        }
    }
}
