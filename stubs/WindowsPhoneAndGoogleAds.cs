// Stand-in for the Windows Phone 8 page and the Google Mobile Ads SDK, which can't be had here; it serves no ads.
using System;

namespace System.Windows
{
    /// <summary>
    /// Value-only page and ad types; nothing is laid out or drawn.
    /// </summary>
    public enum Visibility { Visible, Collapsed }
    public enum VerticalAlignment { Top, Center, Bottom, Stretch }
    public enum HorizontalAlignment { Left, Center, Right, Stretch }
    public class UIElement { public double Width, Height; public Visibility Visibility; public VerticalAlignment VerticalAlignment; public HorizontalAlignment HorizontalAlignment; public object Content; public Collections.Generic.List<UIElement> Children = new(); }
    public class Application { public static Application Current = new(); public UIElement RootVisual; }
}

namespace System.Windows.Controls { public class Frame : UIElement { } public class Page : UIElement { } public class Panel : UIElement { } }

namespace GoogleAds
{
    public enum AdErrorCode { InvalidRequest }
    public class AdRequest { public bool ForceTesting; }
    public class AdErrorEventArgs { public AdErrorCode ErrorCode; }
    public class AdView : System.Windows.UIElement
    {
        public string AdUnitID; public event EventHandler ReceivedAd; public event EventHandler<AdErrorEventArgs> FailedToReceiveAd;
        public void LoadAd(AdRequest request)
        {
            // Answers synchronously here; the real SDK loads ads asynchronously.
            if (string.IsNullOrEmpty(AdUnitID)) FailedToReceiveAd(this, new AdErrorEventArgs { ErrorCode = AdErrorCode.InvalidRequest });
            else ReceivedAd(this, EventArgs.Empty);
        }
    }
}
