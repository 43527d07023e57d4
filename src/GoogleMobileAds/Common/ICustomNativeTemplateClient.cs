using System.Collections.Generic;

namespace GoogleMobileAds.Common
{
    /// <summary>
    /// Interface for classes that wrap native callbacks to AdLoaderClients.
    /// </summary>
    public interface ICustomNativeTemplateClient
    {
        /// <summary>
        /// Identifies the template the loaded ad was built from.
        /// </summary>
        string GetTemplateId();

        /// <summary>
        /// Raw image bytes for the image asset with this name.
        /// </summary>
        byte[] GetImageByteArray(string key);

        /// <summary>
        /// Gets the list of available asset names.
        /// </summary>
        List<string> GetAvailableAssetNames();

        /// <summary>
        /// Gets the text of the specified asset.
        /// </summary>
        string GetText(string key);

        /// <summary>
        /// Performs a click on the specified asset.
        /// </summary>
        void PerformClick(string assetName);

        /// <summary>
        /// Records that an impression have occurred.
        /// </summary>
        void RecordImpression();
    }
}
