// Stand-in for android.content.DialogInterface.OnCancelListener.
using Android.Runtime;

namespace Android.Content
{
    [Register("android/content/DialogInterface$OnCancelListener", "", "")]
    public partial interface IDialogInterfaceOnCancelListener : IJavaObject { }
}
