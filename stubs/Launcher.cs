// Stand-in for the device: starts the launcher activity and taps each link it is given.
using System;
using System.Linq;
using System.Reflection;
using Android.App;
using Android.Support.V7.App;
using Android.Webkit;

internal static class Launcher
{
    private static void Main(string[] links)
    {
        Type type = typeof(Launcher).Assembly.GetTypes()
            .First(t => t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true);
        var activity = (AppCompatActivity)Activator.CreateInstance(type);
        activity.PerformCreate();
        // Unlike a device, this fails unless OnCreate looked up a WebView by id.
        WebView webView = activity.Views.OfType<WebView>().First();
        Console.WriteLine($"{type.Name}: {webView.Url}, zoom {webView.Settings.BuiltInZoomControls}, "
            + $"text {webView.Settings.CurrentTextSize}, JavaScript {webView.Settings.JavaScriptEnabled}");
        foreach (string link in links)
        {
            Console.WriteLine($"{link}: {(webView.Tap(link) ? "kept in the app" : "left the app")}, shows {webView.Url}");
        }
    }
}
