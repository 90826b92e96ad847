// Stand-in for android.database.CharArrayBuffer.
using System;
using Android.Runtime;

namespace Android.Database
{
    [Register("android/database/CharArrayBuffer", DoNotGenerateAcw = true)]
    public sealed partial class CharArrayBuffer : Java.Lang.Object
    {
        /// <summary>
        /// It lacks Android's public size and char[] constructors.
        /// </summary>
        protected CharArrayBuffer(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}
