// Stand-in for java.lang.Iterable.
using Android.Runtime;

namespace Java.Lang
{
    [Register("java/lang/Iterable", "", "")]
    public partial interface IIterable : IJavaObject { }
}
