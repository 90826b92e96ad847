// Stand-in for the support library's android.support.v4.view.ViewCompat (005 names the namespace only).
using System;
using Android.Runtime;

namespace Android.Support.V4.View
{
    [Register("android/support/v4/view/ViewCompat", DoNotGenerateAcw = true)]
    public partial class ViewCompat : Java.Lang.Object
    {
        protected ViewCompat(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}
