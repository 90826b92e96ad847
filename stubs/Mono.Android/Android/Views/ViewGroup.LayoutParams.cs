// Stand-in for android.view.ViewGroup.LayoutParams: how large a view asks to be in its parent.
using System;
using Android.Runtime;

namespace Android.Views
{
    public abstract partial class ViewGroup
    {
        [Register("android/view/ViewGroup$LayoutParams", DoNotGenerateAcw = true)]
        public partial class LayoutParams : Java.Lang.Object
        {
            public const int FillParent = -1;

            public LayoutParams(int width, int height)
            {
                Width = width;
                Height = height;
            }

            protected LayoutParams(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

            /// <summary>
            /// Plain .NET properties here; Xamarin.Android reads and writes the Java object's width
            /// and height fields.
            /// </summary>
            public int Width { get; set; }
            public int Height { get; set; }
        }
    }
}
