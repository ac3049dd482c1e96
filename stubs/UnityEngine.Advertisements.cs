/*
 * Stand-in for the Unity Ads SDK (UnityEngine.Advertisements). No ad is fetched or played: a video
 * is ready while `ready` is set, and Show only counts what was shown.
 */
namespace UnityEngine.Advertisements
{
    public static class Advertisement
    {
        public static bool ready = true;
        public static int shown;

        public static bool IsReady()
        {
            return ready;
        }

        public static void Show()
        {
            shown++;
        }
    }
}
