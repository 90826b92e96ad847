// Stand-in for java.net.Inet4Address.
using System;
using Android.Runtime;

namespace Java.Net
{
    [Register("java/net/Inet4Address", DoNotGenerateAcw = true)]
    public sealed partial class Inet4Address : Java.Lang.Object
    {
        protected Inet4Address(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}
