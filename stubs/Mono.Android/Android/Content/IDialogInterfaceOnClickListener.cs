// Stand-in for android.content.DialogInterface.OnClickListener.
using Android.Runtime;

namespace Android.Content
{
    [Register("android/content/DialogInterface$OnClickListener", "", "")]
    public partial interface IDialogInterfaceOnClickListener : IJavaObject
    {
        [Register("onClick", "(Landroid/content/DialogInterface;I)V", "")]
        void OnClick(IDialogInterface dialog, int which);
    }
}
