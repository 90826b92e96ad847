// Stand-in for android.graphics.drawable.Drawable.
using System;
using Android.Runtime;

namespace Android.Graphics.Drawables
{
    [Register("android/graphics/drawable/Drawable", DoNotGenerateAcw = true)]
    public abstract partial class Drawable : Java.Lang.Object
    {
        /// <summary>
        /// It lacks Android's public parameterless Drawable() constructor.
        /// </summary>
        protected Drawable(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}
