// Stand-in for what android.content.pm.PackageManager.getPackageInfo is asked to include (GET_*).
using System;

namespace Android.Content.PM
{
    [Flags]
    public enum PackageInfoFlags
    {
        Signatures = 64,
    }
}
