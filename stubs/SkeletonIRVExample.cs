// Stand-in for the Internet Reachability Verifier package, which is not to be had: it asks the
// machine whether a network is available and sends nothing to any address.
using System.Net.NetworkInformation;

public class SkeletonIRVExample
{
    public static bool HasInternet()
    {
        return NetworkInterface.GetIsNetworkAvailable();
    }
}
