// Stand-in for the rest of the AdMob plug-in that src/AdMob.cs and src/GoogleMobileAds/ name: a
// banner prints what it would show instead of reaching the ad service.
using System;

namespace GoogleMobileAds.Api
{
    public class AdSize
    {
        public static readonly AdSize Banner = new AdSize(320, 50);

        public int Width { get; }
        public int Height { get; }

        public AdSize(int width, int height)
        {
            Width = width;
            Height = height;
        }
    }

    public class AdRequest
    {
        public class Builder
        {
            public AdRequest Build()
            {
                return new AdRequest();
            }
        }
    }

    public class BannerView
    {
        readonly string adUnitId;
        readonly AdSize adSize;
        readonly AdPosition position;

        public BannerView(string adUnitId, AdSize adSize, AdPosition position)
        {
            this.adUnitId = adUnitId;
            this.adSize = adSize;
            this.position = position;
        }

        public void LoadAd(AdRequest request)
        {
            Console.WriteLine("[ad] banner " + adSize.Width + "x" + adSize.Height + " at " + position + " for " + adUnitId);
        }
    }

    // Named only by the interfaces in src/GoogleMobileAds/Common, which nothing in the game calls.
    public class AdFailedToLoadEventArgs : EventArgs
    {
    }

    public class CustomNativeEventArgs : EventArgs
    {
    }
}
