// Stand-in for the Google Mobile Ads SDK (GoogleMobileAds.Api), which cannot be had here, and no
// ad network is reached: a request fills at once unless a test's own call sets noFill, and Show
// consumes the ad and raises OnAdClosed at once, as when the player closes it. Each ad keeps what
// it was given, and MobileAds keeps every request made and interstitial shown, where a test can
// read them; what they do is said through Debug.Log.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace GoogleMobileAds.Api
{
    public static class MobileAds
    {
        public static readonly List<(string adUnitId, AdRequest request)> requests = new List<(string, AdRequest)>();
        public static readonly List<string> shown = new List<string>();
        public static bool noFill;

        public static void Initialize(string appId) => Debug.Log("MobileAds: initialized " + appId);

        internal static bool Load(string adUnitId, AdRequest request)
        {
            requests.Add((adUnitId, request));
            Debug.Log($"ad request {adUnitId}{request}: {(noFill ? "not filled" : "filled")}");
            return !noFill;
        }
    }

    public class AdSize
    {
        public static readonly AdSize Banner = new AdSize(320, 50);
        public readonly int width, height;
        public AdSize(int width, int height) { this.width = width; this.height = height; }
    }

    public enum AdPosition { Top, Bottom }

    public class AdRequest
    {
        public readonly Dictionary<string, string> extras;
        AdRequest(Dictionary<string, string> extras) { this.extras = extras; }
        public override string ToString() => string.Concat(extras.Select(e => $" {e.Key}={e.Value}"));

        public class Builder
        {
            readonly Dictionary<string, string> extras = new Dictionary<string, string>();

            public Builder AddExtra(string key, string value)
            {
                extras[key] = value;
                return this;
            }

            public AdRequest Build() => new AdRequest(new Dictionary<string, string>(extras));
        }
    }

    /// <summary>A banner shows once its ad is loaded, until hidden or destroyed.</summary>
    public class BannerView
    {
        public readonly string adUnitId;
        public readonly AdPosition position;
        public bool loaded, shown, destroyed;

        public BannerView(string adUnitId, AdSize adSize, AdPosition position)
        {
            this.adUnitId = adUnitId;
            this.position = position;
        }

        public void LoadAd(AdRequest request) => Show(loaded = MobileAds.Load(adUnitId, request));
        public void Show() => Show(loaded);
        public void Hide() => Show(false);

        public void Destroy()
        {
            destroyed = true;
            Show(false);
        }

        void Show(bool value)
        {
            shown = value && !destroyed;
            Debug.Log($"banner {position}: {(destroyed ? "destroyed" : shown ? "shown" : "hidden")}");
        }
    }

    public class InterstitialAd
    {
        public readonly string adUnitId;
        public bool loaded, destroyed;
        public event EventHandler<EventArgs> OnAdClosed;

        public InterstitialAd(string adUnitId) { this.adUnitId = adUnitId; }

        public void LoadAd(AdRequest request) => loaded = MobileAds.Load(adUnitId, request);
        public bool IsLoaded() => loaded;

        public void Show()
        {
            if (!loaded)
            {
                return;
            }
            loaded = false;
            MobileAds.shown.Add(adUnitId);
            Debug.Log($"interstitial {adUnitId}: shown, then closed");
            OnAdClosed?.Invoke(this, EventArgs.Empty);
        }

        public void Destroy()
        {
            destroyed = true;
            loaded = false;
        }
    }
}
