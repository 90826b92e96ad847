// Stand-in for android.view.Window: an activity's window, whose decor view holds the activity's content.
using System;
using Android.Content;
using Android.Runtime;
using Android.Widget;

namespace Android.Views
{
    [Register("android/view/Window", DoNotGenerateAcw = true)]
    public partial class Window : Java.Lang.Object
    {
        readonly FrameLayout decor;

        internal Window(Context context) { decor = new FrameLayout(context); }
        protected Window(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public View DecorView => decor;

        internal void AddContent(View view) => decor.AddView(view);
    }
}
