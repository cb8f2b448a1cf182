/*
 * Shows one Google Ads banner on a Windows Phone page for host code that drives it through static
 * members. The host first assigns the two Dispatcher delegates: one runs work on the UI thread,
 * the other hands results back to the app thread. RequestBanner creates and places the banner on
 * its first call and reloads it on later calls. Banner events return through InvokeOnAppThread to
 * the public callbacks.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using GoogleAds;

namespace AdMobDLL
{
    /// <summary>
    /// Both delegates are invoked without a null check, so they must be set before any plugin
    /// method runs.
    /// </summary>
    public static class Dispatcher
    {
        private static Action<Action> invokeOnAppThreadAction;
        private static Action<Action> invokeOnUIThreadAction;

        public static Action<Action> InvokeOnAppThread
        {
            get
            {
                return invokeOnAppThreadAction;
            }
            set
            {
                invokeOnAppThreadAction = value;
            }
        }

        public static Action<Action> InvokeOnUIThread
        {
            get
            {
                return invokeOnUIThreadAction;
            }
            set
            {
                invokeOnUIThreadAction = value;
            }
        }
    }
        
    public static class AdMobPlugin
    {
        /// <summary>
        /// Values follow the order of the platform VerticalAlignment and HorizontalAlignment enums,
        /// so RequestBanner casts them directly.
        /// </summary>
        public enum VerticalAlign
        {
            Top = 0,
            Center = 1,
            Bottom = 2,
            Stretch = 3,
        }
        public enum HorizontalAlign
        {
            Left = 0,
            Center = 1,
            Right = 2,
            Stretch = 3,
        }

        /// <summary>
        /// Becomes true once the banner exists and is in the visual tree, so later requests reuse
        /// that banner.
        /// </summary>
        private static bool _hasBeenInitialized = false;
        private static bool _interstitialRecieved = false;
        private static AdView _banner = null;

        static public Action OnInterstitialRecieved = null;
        static public Action<string> OnInterstitialRequestFailed = null;
        static public Action OnInterstitialWasClosed = null;
        static public Action OnBannerReceived = null;
        static public Action<string> OnBannerRequestFailed = null;

        public static bool TestMode = false;

        public static void ShowInterstitial()
        {
            
        }

         public static void RequestBanner(string bannerId, float width, float height, VerticalAlign vAlign, HorizontalAlign hAlign)
        {
            Dispatcher.InvokeOnUIThread(() =>
            {
                if (!_hasBeenInitialized)
                {
                    _hasBeenInitialized = true;
                    // The root visual must be a Frame showing a Page whose content is a Panel, or
                    // a cast throws InvalidCastException.
                    _banner = new AdView();
                    // Handlers pass results back through the app-thread dispatcher and skip
                    // callbacks that are null.
                    _banner.ReceivedAd += (sender, e) => Dispatcher.InvokeOnAppThread(() =>
                    {
                        if (OnBannerReceived != null) OnBannerReceived();
                    });
                    _banner.FailedToReceiveAd += (sender, e) => Dispatcher.InvokeOnAppThread(() =>
                    {
                        if (OnBannerRequestFailed != null) OnBannerRequestFailed(e.ErrorCode.ToString());
                    });
                    ((Panel)((Page)((Frame)Application.Current.RootVisual).Content).Content).Children.Add(_banner);
                }
                // Runs on every call, so a repeat request changes the same banner's unit, size and
                // placement, then loads a fresh ad.
                _banner.AdUnitID = bannerId;
                _banner.Width = width;
                _banner.Height = height;
                _banner.VerticalAlignment = (VerticalAlignment)vAlign;
                _banner.HorizontalAlignment = (HorizontalAlignment)hAlign;
                _banner.LoadAd(new AdRequest { ForceTesting = TestMode });
            });
        }

        public static void RequestBanner(string bannerId, VerticalAlign vAlign, HorizontalAlign hAlign)
        {
            // NaN width and height let layout size the banner automatically.
            RequestBanner(bannerId, float.NaN, float.NaN, vAlign, hAlign);
        }

        public static void RequestBanner(string bannerId)
        {
            RequestBanner(bannerId, VerticalAlign.Bottom, HorizontalAlign.Center);
        }


        public static void HideBanner()
        {
            // Does nothing if no banner has been requested yet.
            Dispatcher.InvokeOnUIThread(() => _banner?.Visibility = Visibility.Collapsed);
        }
 
        public static void ShowBanner()
        {
            Dispatcher.InvokeOnUIThread(() => _banner?.Visibility = Visibility.Visible);
        }

        public static void RequestInterstitial(string interstitialId)
        {
            if (OnInterstitialRecieved != null) OnInterstitialRecieved();
        }
    }
}
