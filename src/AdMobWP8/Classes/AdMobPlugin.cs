using System;

namespace AdMobDLL
{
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

        private static bool _hasBeenInitialized = false;
        private static bool _interstitialRecieved = false;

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
           
        }

        public static void RequestBanner(string bannerId, VerticalAlign vAlign, HorizontalAlign hAlign)
        {
            
        }

        public static void RequestBanner(string bannerId)
        {
            if (OnBannerReceived != null) OnBannerReceived();
        }


        public static void HideBanner()
        {
            
        }
 
        public static void ShowBanner()
        {
            
        }

        public static void RequestInterstitial(string interstitialId)
        {
            if (OnInterstitialRecieved != null) OnInterstitialRecieved();
        }
    }
}
