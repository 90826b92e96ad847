// Stand-in for android.content.BroadcastReceiver.
using System;
using Android.Runtime;

namespace Android.Content
{
    [Register("android/content/BroadcastReceiver", DoNotGenerateAcw = true)]
    public abstract partial class BroadcastReceiver : Java.Lang.Object
    {
        protected BroadcastReceiver() { }
        protected BroadcastReceiver(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        [Register("onReceive", "(Landroid/content/Context;Landroid/content/Intent;)V", "")]
        public abstract void OnReceive(Context context, Intent intent);
    }
}
