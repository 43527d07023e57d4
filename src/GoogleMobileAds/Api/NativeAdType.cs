namespace GoogleMobileAds.Api
{
    /// <summary>
    /// An enum type to define the types of native ads.
    /// </summary>
    public enum NativeAdType
    {
        /// <summary>
        /// A native ad built upon a Google-served asset template.
        /// </summary>
        CustomTemplate
    }
}
