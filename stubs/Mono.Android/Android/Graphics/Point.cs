// Stand-in for android.graphics.Point.
using System;
using Android.Runtime;

namespace Android.Graphics
{
    [Register("android/graphics/Point", DoNotGenerateAcw = true)]
    public partial class Point : Java.Lang.Object
    {
        /// <summary>
        /// It lacks Android's Point(x, y) constructor and X, Y fields.
        /// </summary>
        protected Point(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}
