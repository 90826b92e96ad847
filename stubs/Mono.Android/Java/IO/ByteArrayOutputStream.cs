// Stand-in for java.io.ByteArrayOutputStream.
using System;
using Android.Runtime;

namespace Java.IO
{
    [Register("java/io/ByteArrayOutputStream", DoNotGenerateAcw = true)]
    public partial class ByteArrayOutputStream : Java.Lang.Object
    {
        public ByteArrayOutputStream() { }
        protected ByteArrayOutputStream(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}
