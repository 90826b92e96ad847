// Stand-in for android.app.Dialog.
using System;
using Android.Runtime;

namespace Android.App
{
    [Register("android/app/Dialog", DoNotGenerateAcw = true)]
    public partial class Dialog : Java.Lang.Object
    {
        /// <summary>
        /// Unlike Android's Dialog, this stub does not implement IDialogInterface.
        /// </summary>
        protected Dialog(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}
