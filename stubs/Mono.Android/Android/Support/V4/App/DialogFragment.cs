// Stand-in for the support library's android.support.v4.app.DialogFragment.
using System;
using Android.Runtime;

namespace Android.Support.V4.App
{
    [Register("android/support/v4/app/DialogFragment", DoNotGenerateAcw = true)]
    public partial class DialogFragment : Fragment
    {
        protected DialogFragment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}
