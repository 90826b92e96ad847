// Stand-in for the Google Cast types that the binding (005) names but does not hold (Android.Gms.Cast).
using System;
using Android.Runtime;

namespace Android.Gms.Cast
{
    [Register("com/google/android/gms/cast/Cast", DoNotGenerateAcw = true)]
    public sealed partial class CastClass : Java.Lang.Object
    {
        /// <summary>
        /// This stub holds only a handle; the Play services Cast class also offers static members
        /// such as CastApi.
        /// </summary>
        internal CastClass(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        [Register("com/google/android/gms/cast/Cast$MessageReceivedCallback", "", "")]
        public partial interface IMessageReceivedCallback : IJavaObject
        {
            void OnMessageReceived(CastDevice castDevice, string @namespace, string message);
        }
    }

    [Register("com/google/android/gms/cast/MediaInfo", DoNotGenerateAcw = true)]
    public partial class MediaInfo : Java.Lang.Object
    {
        protected MediaInfo(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}
