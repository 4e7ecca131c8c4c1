/*
 * Shows a fixed web page inside the app when it launches. OnCreate inflates the main layout and
 * finds its WebView. It then sets up zoom, text size and JavaScript, attaches ExtendWebViewClient
 * and loads the page. That client keeps any link the user follows inside the same WebView.
 */
using Android;
using Android.App;
using Android.Gms.Common;
using Android.Gms.Location;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;
using Android.OS;
using Android.Support.Design.Widget;
using Android.Support.V4.Widget;
using Android.Support.V7.App;
using Android.Support.V7.Widget;
using Android.Text.Style;
using Android.Util;
using Android.Views;
using Android.Widget;
using Android.Webkit;
using Com.Airbnb.Lottie;
using static Android.Gms.Maps.GoogleMap;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.Gms.Tasks;
using Firebase;
using Firebase.Auth;
using static Android.Gms.Tasks.Tasks;
using Android.Graphics.Drawables;


namespace GarvoTo
{
    /// <summary>
    /// MainLauncher = true makes this activity the entry point started from the device's app
    /// launcher.
    /// </summary>
    [Activity(Label = "@string/app_name", Theme = "@style/UberTheme", Icon = "@drawable/iconimage", MainLauncher = true)]
    public class MainActivity : AppCompatActivity
    {
        private WebView webView;
        private LottieAnimationView animationView;
        private LottieAnimationView animationView2;
        private LottieAnimationView animationView3;

        private Android.Support.V7.Widget.Toolbar mainToolbar;
        private Android.Support.V4.Widget.DrawerLayout drawerLayout;
        private TextView pickupLocationText;
        private TextView destinationText;
        private Button favouritePlacesButton;
        private Button locationSetButton;
        private RadioButton pickupRadio;
        private RadioButton destinationRadio;
        private ImageView centerMarker;
        private RelativeLayout layoutPickUp;
        private RelativeLayout layoutDestination;

        private BottomSheetBehavior tripDetailsBottonsheetBehavior;

        private FusedLocationProviderClient locationClient;
        private LatLng pickupLocationLatlng, destinationLatLng;

        private int addressRequest = 1;
        private bool takeAddressFromSearch;

        // static
        private static int UPDATE_INTERVAL = 5;
        private static int FASTEST_INTERVAL = 5;
        private static int DISPLACEMENT = 3;

        /* main methods */

        protected override void OnCreate(Bundle savedInstanceState)
        {
            // Android requires the base OnCreate to run before the layout is set; skipping it
            // makes the framework throw.
            base.OnCreate(savedInstanceState);

            // Set our view from the "main" layout resource
            SetContentView(Resource.Layout.activity_main);

            webView = FindViewById<WebView>(Resource.Id.webview);
            // The client must be attached before LoadUrl so that links followed from the first
            // page are already routed through it.
            webView.SetWebViewClient(new ExtendWebViewClient());
            WebSettings setting = webView.Settings;
            setting.BuiltInZoomControls = true;
            setting.SetTextSize(WebSettings.TextSize.Smaller);
            // JavaScript is off by default in a WebView, so page scripts would not run without
            // this.
            setting.JavaScriptEnabled = true;
            webView.LoadUrl("https://oet.bamf.de/pls/oetut/f?p=534:1:0:::::");
        }

    }

    /// <summary>
    /// Overrides link handling so navigation stays in the app's WebView instead of opening another
    /// app.
    /// </summary>
    internal class ExtendWebViewClient : WebViewClient
    {
        [System.Obsolete("deprecated")]
        public override bool ShouldOverrideUrlLoading(WebView view, string url)
        {
            // Loading the new address into the same view and returning true tells the WebView the
            // host has handled this navigation itself.
            view.LoadUrl(url);
            return true;
        }
    }
}
