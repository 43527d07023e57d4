// Stand-in for the Unity Ads service: always ready; every ad "plays to the end" at once and
// reports Finished.
using System;

namespace UnityEngine.Advertisements
{
    public enum ShowResult
    {
        Failed,
        Skipped,
        Finished
    }

    public class ShowOptions
    {
        public Action<ShowResult> resultCallback { get; set; }
    }

    public static class Advertisement
    {
        public static bool IsReady(string placementId)
        {
            return true;
        }

        public static void Show(string placementId, ShowOptions options)
        {
            Console.WriteLine("[ad] " + placementId + " played to the end");
            options.resultCallback(ShowResult.Finished);
        }
    }
}
