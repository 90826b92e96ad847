// Stand-in for java.util.Locale.
using System;
using Android.Runtime;

namespace Java.Util
{
    [Register("java/util/Locale", DoNotGenerateAcw = true)]
    public sealed partial class Locale : Java.Lang.Object
    {
        protected Locale(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}
