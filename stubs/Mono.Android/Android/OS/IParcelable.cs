// Stand-in for android.os.Parcelable.
using Android.Runtime;

namespace Android.OS
{
    [Register("android/os/Parcelable", "", "")]
    public partial interface IParcelable : IJavaObject { }
}
