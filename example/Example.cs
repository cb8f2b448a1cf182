/*
 * Drives the banner calls against a stub page: request, hide, print, request again with only
 * args[0], show, print.
 */
#:project ../src/AdMobWP8
using System.Windows;
using System.Windows.Controls;
using AdMobDLL;
using static AdMobDLL.AdMobPlugin;

var panel = new Panel();
Application.Current.RootVisual = new Frame { Content = new Page { Content = panel } };
// Both dispatcher hooks run each action inline, so callbacks fire synchronously.
Dispatcher.InvokeOnUIThread = Dispatcher.InvokeOnAppThread = action => action();
OnBannerReceived = () => Console.WriteLine("banner received");
OnBannerRequestFailed = error => Console.WriteLine("banner failed: " + error);
HideBanner();
RequestBanner(args[0], 320, 50, VerticalAlign.Top, HorizontalAlign.Right);
// Assumes the first request added the banner as the panel's first child.
var banner = panel.Children[0];
HideBanner();
Print();
RequestBanner(args[0]);
ShowBanner();
Print();

void Print() => Console.WriteLine($"{banner.Width}x{banner.Height} {banner.VerticalAlignment} {banner.HorizontalAlignment} {banner.Visibility}");
