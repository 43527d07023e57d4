using System;
using GoogleMobileAds.Api;

namespace GoogleMobileAds.Common
{
    /// <summary>
    /// Interface for native ad builders to build native ads.
    /// </summary>
    public interface IAdLoaderClient
    {
        /// <summary>
        /// Raised when a load request fails. The args describe the failure.
        /// </summary>
        event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;

        /// <summary>
        /// Raised when a custom native template ad has loaded.
        /// </summary>
        event EventHandler<CustomNativeEventArgs> OnCustomNativeTemplateAdLoaded;

        /// <summary>
        /// Load the ad.
        /// </summary>
        void LoadAd(AdRequest request);
    }
}
