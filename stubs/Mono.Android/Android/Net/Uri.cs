// Stand-in for android.net.Uri: a parsed address string.
using System;
using Android.Runtime;
using Jvm;

namespace Android.Net
{
    [Register("android/net/Uri", DoNotGenerateAcw = true)]
    public abstract partial class Uri : Java.Lang.Object
    {
        protected Uri(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public static Uri Parse(string uriString) => Java.Lang.Object.GetObject<Uri>(Vm.New("android/net/Uri$StringUri", uriString).Handle, JniHandleOwnership.TransferLocalRef);

        public override string ToString() => Vm.Get(Handle)?.Value as string;
    }

    [Register("android/net/Uri$StringUri", DoNotGenerateAcw = true)]
    sealed class StringUri : Uri
    {
        StringUri(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}
