/*
 * Creates MainActivity the way the stub host would, then checks its web view's client, settings
 * and start address, and that a tapped link loads inside the view.
 */
using Android.Webkit;
using GarvoTo;
using Xunit;

public class MainActivityTests
{
    private static WebView Open()
    {
        var activity = new MainActivity();
        activity.PerformCreate();
        // The stub hands out one view per id, so this is the same WebView the activity set up
        // during creation.
        return activity.FindViewById<WebView>(Resource.Id.webview);
    }

    [Fact]
    public void OpeningShowsThePageWithItsSettings()
    {
        WebView webView = Open();
        Assert.IsType<ExtendWebViewClient>(webView.Client);
        Assert.True(webView.Settings.BuiltInZoomControls);
        Assert.True(webView.Settings.JavaScriptEnabled);
        Assert.Equal(WebSettings.TextSize.Smaller, webView.Settings.CurrentTextSize);
        Assert.Equal("https://oet.bamf.de/pls/oetut/f?p=534:1:0:::::", webView.Url);
    }

    [Fact]
    public void TappedLinkStaysInTheApp()
    {
        WebView webView = Open();
        Assert.True(webView.Tap("https://example.org/a"));
        Assert.Equal("https://example.org/a", webView.Url);
    }
}
