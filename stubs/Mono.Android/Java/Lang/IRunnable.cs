// Stand-in for java.lang.Runnable.
using Android.Runtime;

namespace Java.Lang
{
    [Register("java/lang/Runnable", "", "")]
    public partial interface IRunnable : IJavaObject
    {
        /// <summary>
        /// Empty connector, unlike Xamarin.Android.
        /// </summary>
        [Register("run", "()V", "")]
        void Run();
    }
}
