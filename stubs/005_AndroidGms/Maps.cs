// Stand-in for the Google Maps model types that the binding (005) names but does not hold (Android.Gms.Maps.Model).
using System;
using Android.Runtime;

namespace Android.Gms.Maps.Model
{
    [Register("com/google/android/gms/maps/model/LatLng", DoNotGenerateAcw = true)]
    public sealed partial class LatLng : Java.Lang.Object
    {
        /// <summary>
        /// Only the handle constructor is kept, while the library's LatLng also takes a latitude
        /// and a longitude and exposes both.
        /// </summary>
        internal LatLng(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("com/google/android/gms/maps/model/StreetViewPanoramaCamera", DoNotGenerateAcw = true)]
    public partial class StreetViewPanoramaCamera : Java.Lang.Object
    {
        protected StreetViewPanoramaCamera(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("com/google/android/gms/maps/model/StreetViewPanoramaOrientation", DoNotGenerateAcw = true)]
    public partial class StreetViewPanoramaOrientation : Java.Lang.Object
    {
        protected StreetViewPanoramaOrientation(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("com/google/android/gms/maps/model/StreetViewPanoramaLocation", DoNotGenerateAcw = true)]
    public partial class StreetViewPanoramaLocation : Java.Lang.Object
    {
        protected StreetViewPanoramaLocation(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}
