// A plain stand-in for the ad service: no ad is ready unless a test's own call sets Ready, and
// Show only records the placement; nothing is shown.
namespace UnityEngine.Advertisements
{
    public static class Advertisement
    {
        public static bool Ready;
        public static string Shown;

        public static bool IsReady(string placementId) => Ready;

        public static void Show(string placementId) => Shown = placementId;
    }
}
