// Stand-in for android.content.pm.PackageInfo: what the package manager tells about an installed package.
using System;
using Android.Runtime;

namespace Android.Content.PM
{
    [Register("android/content/pm/PackageInfo", DoNotGenerateAcw = true)]
    public partial class PackageInfo : Java.Lang.Object
    {
        internal PackageInfo() { }
        protected PackageInfo(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public string PackageName { get; set; }
        public Signature[] Signatures { get; set; }
    }
}
