/*
 * Stand-in for the Google Mobile Ads SDK (GoogleMobileAds.Api). No ad is fetched: a banner is only
 * visible or not, and an interstitial loads at once and, since nothing is shown, closes as soon as
 * it is shown. As with the plugin, the close event is raised on the plugin's own thread.
 */
using System;
using System.Threading;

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

        public void Destroy()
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
            // An exception in a handler is only written out, as the plugin's thread would log it.
            Thread closing = new Thread(() =>
            {
                try
                {
                    OnAdClosed?.Invoke(this, EventArgs.Empty);
                }
                catch (Exception e)
                {
                    Console.Error.WriteLine(e.Message);
                }
            });
            closing.Start();
            closing.Join();
        }

        public void Destroy()
        {
            loaded = false;
        }
    }
}
