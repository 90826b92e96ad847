// Stand-in for java.util.EnumMap.
using System;
using Android.Runtime;

namespace Java.Util
{
    [Register("java/util/EnumMap", DoNotGenerateAcw = true)]
    public partial class EnumMap : Java.Lang.Object
    {
        protected EnumMap(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}
