/*
 * Stand-in for the Google Mobile Ads SDK (GoogleMobileAds.Api). No ad is fetched: a banner is only
 * visible or not, and an interstitial loads at once and, since nothing is shown, closes as soon as
 * it is shown.
 */
using System;

namespace GoogleMobileAds.Api
{
    public enum AdPosition
    {
        Top,
        Bottom,
    }

    public class AdSize
    {
        public static readonly AdSize SmartBanner = new AdSize();
        public static readonly AdSize MediumRectangle = new AdSize();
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
        // Whether the banner is on screen.
        public bool visible;

        public BannerView(string adUnitId, AdSize adSize, AdPosition position)
        {
        }

        // A loaded banner shows itself.
        public void LoadAd(AdRequest request)
        {
            visible = true;
        }

        public void Show()
        {
            visible = true;
        }

        public void Hide()
        {
            visible = false;
        }
    }

    public class InterstitialAd
    {
        // How many interstitials were shown.
        public static int shown;

        bool loaded;

        public event EventHandler<EventArgs> OnAdClosed;

        public InterstitialAd(string adUnitId)
        {
        }

        public void LoadAd(AdRequest request)
        {
            loaded = true;
        }

        public bool IsLoaded()
        {
            return loaded;
        }

        public void Show()
        {
            shown++;
            loaded = false;
            OnAdClosed?.Invoke(this, EventArgs.Empty);
        }

        public void Destroy()
        {
            loaded = false;
        }
    }
}
