// Stand-in for Unity Ads, an ad service: nothing here initialises an ad network, so no video is
// ready unless a test sets Ready, and Show does nothing.
namespace UnityEngine.Advertisements
{
    public static class Advertisement
    {
        public static bool Ready;

        public static bool IsReady(string placementId)
        {
            return Ready;
        }

        public static void Show(string placementId)
        {
        }
    }
}
