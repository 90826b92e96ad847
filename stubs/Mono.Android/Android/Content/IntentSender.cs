// Stand-in for android.content.IntentSender.
using System;
using Android.Runtime;

namespace Android.Content
{
    [Register("android/content/IntentSender", DoNotGenerateAcw = true)]
    public sealed partial class IntentSender : Java.Lang.Object
    {
        protected IntentSender(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}
