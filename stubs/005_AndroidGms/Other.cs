// Stand-in for the ads, analytics, auth and panorama types that the binding (005) names but does not hold
// (Android.Gms.Ads, .Ads.Mediation, .Analytics, .Analytics.Ecommerce, .Auth, .Panorama).
using System;
using Android.Gms.Common.Apis;
using Android.Runtime;

namespace Android.Gms.Ads
{
    [Register("com/google/android/gms/ads/AdSize", DoNotGenerateAcw = true)]
    public sealed partial class AdSize : Java.Lang.Object
    {
        /// <summary>
        /// AdSize here only wraps a handle; the Play services AdSize also has standard sizes such
        /// as BANNER, along with width and height getters.
        /// </summary>
        internal AdSize(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}

namespace Android.Gms.Ads.Mediation
{
    [Register("com/google/android/gms/ads/mediation/NetworkExtras", "", "")]
    public partial interface INetworkExtras : IJavaObject { }
}

namespace Android.Gms.Analytics
{
    [Register("com/google/android/gms/analytics/Tracker", DoNotGenerateAcw = true)]
    public partial class Tracker : Java.Lang.Object
    {
        /// <summary>
        /// Unlike the Play services Tracker, this one has no send or set methods, so nothing can be
        /// tracked through it.
        /// </summary>
        protected Tracker(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}

namespace Android.Gms.Analytics.Ecommerce
{
    [Register("com/google/android/gms/analytics/ecommerce/Product", DoNotGenerateAcw = true)]
    public partial class Product : Java.Lang.Object
    {
        protected Product(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("com/google/android/gms/analytics/ecommerce/ProductAction", DoNotGenerateAcw = true)]
    public partial class ProductAction : Java.Lang.Object
    {
        protected ProductAction(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}

namespace Android.Gms.Auth
{
    [Register("com/google/android/gms/auth/GoogleAuthException", DoNotGenerateAcw = true)]
    public partial class GoogleAuthException : Java.Lang.Exception
    {
        public GoogleAuthException(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}

namespace Android.Gms.Panorama
{
    [Register("com/google/android/gms/panorama/PanoramaApi", "", "Android.Gms.Panorama.IPanoramaApiInvoker")]
    public partial interface IPanoramaApi : IJavaObject
    {
        IPendingResult LoadPanoramaInfo(IGoogleApiClient client, Android.Net.Uri uri);
        IPendingResult LoadPanoramaInfoAndGrantAccess(IGoogleApiClient client, Android.Net.Uri uri);
    }

    [Register("com/google/android/gms/panorama/PanoramaApi$PanoramaResult", "", "Android.Gms.Panorama.IPanoramaApiPanoramaResultInvoker")]
    public partial interface IPanoramaApiPanoramaResult : IResult
    {
        Android.Content.Intent ViewerIntent { get; }
    }
}
