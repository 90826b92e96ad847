// Stand-in for android.os.Parcelable.Creator.
using Android.Runtime;

namespace Android.OS
{
    [Register("android/os/Parcelable$Creator", "", "")]
    public partial interface IParcelableCreator : IJavaObject { }
}
