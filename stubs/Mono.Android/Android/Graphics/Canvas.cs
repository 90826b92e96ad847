// Stand-in for android.graphics.Canvas.
using System;
using Android.Runtime;

namespace Android.Graphics
{
    [Register("android/graphics/Canvas", DoNotGenerateAcw = true)]
    public partial class Canvas : Java.Lang.Object
    {
        /// <summary>
        /// It lacks Android's public Canvas() and Canvas(Bitmap) constructors.
        /// </summary>
        protected Canvas(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}
