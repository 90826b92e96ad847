// Stand-in for the page side of android.webkit.WebView: no browser engine runs here, so a page to load
// is recorded (Url) and printed, and does not load.
using System;
using Android.Content;

namespace Android.Webkit
{
    public partial class WebView
    {
        WebViewClient client;
        WebChromeClient chromeClient;

        public WebView(Context context) : base(context) { }

        public WebSettings Settings { get; } = new WebSettings();
        public string Url { get; private set; }

        public void SetWebViewClient(WebViewClient client) => this.client = client;
        public void SetWebChromeClient(WebChromeClient client) => chromeClient = client;

        public void LoadUrl(string url)
        {
            Url = url;
            Console.WriteLine("[WebView] not loaded (no browser engine here): " + url);
        }
    }
}
