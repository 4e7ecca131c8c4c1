// Stand-in for the Android host and the libraries the app uses; it fetches and renders nothing.
using System;
using System.Collections.Generic;
using Android.OS;
using Android.Views;

namespace Android.Content.PM { }
namespace Android.Graphics.Drawables { }
namespace Android.Text.Style { }
namespace Android.Util { }
namespace Android.Gms.Common { }
namespace Firebase.Auth { }
namespace Android.Gms.Maps { public class GoogleMap { } }
namespace Android.Gms.Maps.Model { public class LatLng { } }
namespace Android.Gms.Tasks { public static class Tasks { } }
namespace Android.Gms.Location { public class FusedLocationProviderClient { } }
namespace Com.Airbnb.Lottie { public class LottieAnimationView { } }
namespace Android.Support.V7.Widget { public class Toolbar { } }
namespace Android.Support.V4.Widget { public class DrawerLayout { } }
namespace Android.Support.Design.Widget { public class BottomSheetBehavior { } }
namespace Android.OS { public class Bundle { } }
namespace Android.Views { public class View { } }

namespace Android.Widget
{
    public class TextView { }
    public class Button { }
    public class RadioButton { }
    public class ImageView { }
    public class RelativeLayout { }
}

namespace Android.App
{
    public class ActivityAttribute : Attribute
    {
        public string Label, Theme, Icon;
        public bool MainLauncher;
    }
}

namespace Android.Support.V7.App
{
    public class AppCompatActivity
    {
        private readonly Dictionary<int, View> views = new();

        public IEnumerable<View> Views => views.Values;

        // The host's call, as a device makes it on a fresh start.
        public void PerformCreate() => OnCreate(null);

        /// <summary>
        /// Empty here; Android's own OnCreate does setup work and throws if an override never calls
        /// it.
        /// </summary>
        protected virtual void OnCreate(Bundle savedInstanceState) { }

        /// <summary>
        /// Empty here, so nothing is inflated; on Android this builds the activity's view tree from
        /// the layout resource.
        /// </summary>
        public void SetContentView(int layoutResId) { }

        // No layout is inflated: each id gets one view, the same each time.
        public T FindViewById<T>(int id) where T : View, new()
        {
            // On Android an id with no matching view gives null; here a view is always made.
            views.TryAdd(id, new T());
            return (T)views[id];
        }
    }
}

namespace Android.Webkit
{
    public class WebView : View
    {
        public WebSettings Settings { get; } = new();
        public WebViewClient Client { get; private set; }
        public string Url { get; private set; }

        public void SetWebViewClient(WebViewClient client) => Client = client;

        public void LoadUrl(string url) => Url = url;

        // With no client, a tapped link leaves the app for the browser.
        public bool Tap(string url)
        {
#pragma warning disable CS0618
            if (Client != null && !Client.ShouldOverrideUrlLoading(this, url))
            {
                LoadUrl(url);
            }
            return Client != null;
        }
    }

    public class WebSettings
    {
        public enum TextSize { Normal, Smaller }

        public bool BuiltInZoomControls, JavaScriptEnabled;
        public TextSize CurrentTextSize { get; private set; }

        public void SetTextSize(TextSize size) => CurrentTextSize = size;
    }

    public class WebViewClient
    {
        [Obsolete("deprecated")]
        public virtual bool ShouldOverrideUrlLoading(WebView view, string url) => false;
    }
}
