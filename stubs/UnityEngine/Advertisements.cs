// Stand-in for Unity Ads, an ad service: nothing here initialises an ad network, so no video is
// ever ready, and Show does nothing.
namespace UnityEngine.Advertisements
{
    public static class Advertisement
    {
        public static bool IsReady(string placementId)
        {
            return false;
        }

        public static void Show(string placementId)
        {
        }
    }
}
