// Stand-in for java.lang.StackTraceElement.
using System;
using Android.Runtime;

namespace Java.Lang
{
    [Register("java/lang/StackTraceElement", DoNotGenerateAcw = true)]
    public sealed partial class StackTraceElement : Java.Lang.Object
    {
        protected StackTraceElement(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}
