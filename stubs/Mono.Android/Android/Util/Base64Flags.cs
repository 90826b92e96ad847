// Stand-in for the encoder flags of android.util.Base64.
using System;

namespace Android.Util
{
    [Flags]
    public enum Base64Flags
    {
        Default = 0,
    }
}
