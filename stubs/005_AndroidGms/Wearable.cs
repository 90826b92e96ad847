// Stand-in for the Android Wear data-layer types that the binding (005) names but does not hold (Android.Gms.Wearable).
using System;
using Android.Runtime;

namespace Android.Gms.Wearable
{
    [Register("com/google/android/gms/wearable/DataEventBuffer", DoNotGenerateAcw = true)]
    public partial class DataEventBuffer : Java.Lang.Object
    {
        protected DataEventBuffer(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("com/google/android/gms/wearable/PutDataRequest", DoNotGenerateAcw = true)]
    public partial class PutDataRequest : Java.Lang.Object
    {
        protected PutDataRequest(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("com/google/android/gms/wearable/DataMap", DoNotGenerateAcw = true)]
    public partial class DataMap : Java.Lang.Object
    {
        /// <summary>
        /// This DataMap only wraps a handle, unlike the Wearable DataMap, which stores and reads
        /// values by key (putString, getString).
        /// </summary>
        protected DataMap(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("com/google/android/gms/wearable/Asset", DoNotGenerateAcw = true)]
    public partial class Asset : Java.Lang.Object
    {
        protected Asset(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    public partial class MessageApiMessageEventArgs : EventArgs
    {
        public MessageApiMessageEventArgs(IMessageEvent messageEvent) { MessageEvent = messageEvent; }
        public IMessageEvent MessageEvent { get; }
    }
}
