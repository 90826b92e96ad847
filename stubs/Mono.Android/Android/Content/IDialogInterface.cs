// Stand-in for android.content.DialogInterface.
using Android.Runtime;

namespace Android.Content
{
    [Register("android/content/DialogInterface", "", "")]
    public partial interface IDialogInterface : IJavaObject { }
}
