// Stand-in for android.view.View's click and touch listener interfaces.
using Android.Runtime;

namespace Android.Views
{
    public partial class View
    {
        [Register("android/view/View$OnClickListener", "", "")]
        public partial interface IOnClickListener : IJavaObject
        {
            /// <summary>
            /// Both connectors are empty here; Xamarin.Android's bindings name a handler method
            /// there.
            /// </summary>
            [Register("onClick", "(Landroid/view/View;)V", "")]
            void OnClick(View v);
        }

        [Register("android/view/View$OnTouchListener", "", "")]
        public partial interface IOnTouchListener : IJavaObject
        {
            [Register("onTouch", "(Landroid/view/View;Landroid/view/MotionEvent;)Z", "")]
            bool OnTouch(View v, MotionEvent e);
        }
    }
}
