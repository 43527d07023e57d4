namespace GoogleMobileAds.Common
{
    /// <summary>
    /// Client for mobile ads, reprsents main entry point for other ad formats
    /// </summary>
    public interface IMobileAdsClient
    {
        /// <summary>
        /// Initializes the SDK for the given application ID.
        /// </summary>
        void Initialize(string appId);

        /// <summary>
        /// Volume relative to the app's own, from 0 (silent) to 1 (full).
        /// </summary>
        void SetApplicationVolume(float volume);

        void SetApplicationMuted(bool muted);

        /// <summary>
        /// Affects iOS only, as the name states.
        /// </summary>
        void SetiOSAppPauseOnBackground(bool pause);
    }
}
