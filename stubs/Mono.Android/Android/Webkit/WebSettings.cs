// Stand-in for android.webkit.WebSettings: a web view's settings, kept as set.
using System;
using Android.Runtime;

namespace Android.Webkit
{
    [Register("android/webkit/WebSettings", DoNotGenerateAcw = true)]
    public partial class WebSettings : Java.Lang.Object
    {
        bool supportZoom;

        internal WebSettings() { }
        protected WebSettings(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public bool JavaScriptEnabled { get; set; }
        public bool BuiltInZoomControls { get; set; }
        public bool LoadWithOverviewMode { get; set; }
        /// <summary>
        /// Stored but never read back here, unlike Android's supportZoom().
        /// </summary>
        public void SetSupportZoom(bool support) => supportZoom = support;
    }
}
