// Stand-in for the page callbacks of android.webkit.WebViewClient.
using Android.Runtime;

namespace Android.Webkit
{
    public partial class WebViewClient
    {
        public WebViewClient() { }

        [Register("onPageFinished", "(Landroid/webkit/WebView;Ljava/lang/String;)V", "")]
        public virtual void OnPageFinished(WebView view, string url) { }
    }
}
