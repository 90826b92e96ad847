// Stand-in for android.webkit.WebChromeClient: a web view's browser-window callbacks.
using System;
using Android.Runtime;

namespace Android.Webkit
{
    [Register("android/webkit/WebChromeClient", DoNotGenerateAcw = true)]
    public partial class WebChromeClient : Java.Lang.Object
    {
        public WebChromeClient() { }
        protected WebChromeClient(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>
        /// Empty connector here; Xamarin.Android names the handler that Java calls.
        /// </summary>
        [Register("onProgressChanged", "(Landroid/webkit/WebView;I)V", "")]
        public virtual void OnProgressChanged(WebView view, int newProgress) { }
    }
}
