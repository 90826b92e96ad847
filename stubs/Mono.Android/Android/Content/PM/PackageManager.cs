// Stand-in for android.content.pm.PackageManager: the one package installed here is this app, and this
// build is not signed, so it has no signing certificates.
using System;
using Android.Runtime;

namespace Android.Content.PM
{
    [Register("android/content/pm/PackageManager", DoNotGenerateAcw = true)]
    public partial class PackageManager : Java.Lang.Object
    {
        internal PackageManager() { }
        protected PackageManager(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public virtual PackageInfo GetPackageInfo(string packageName, PackageInfoFlags flags)
        {
            if (packageName != Android.App.Application.Context.PackageName)
                throw new Java.Lang.Exception("NameNotFoundException: " + packageName);
            return new PackageInfo { PackageName = packageName, Signatures = new Signature[0] };
        }
    }
}
