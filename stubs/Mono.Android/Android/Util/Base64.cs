// Stand-in for android.util.Base64.
using System;
using System.Text;
using Android.Runtime;

namespace Android.Util
{
    [Register("android/util/Base64", DoNotGenerateAcw = true)]
    public partial class Base64 : Java.Lang.Object
    {
        protected Base64(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>With the Default flags, Android's encoder ends every line of 76 characters, and the last one, with '\n'.</summary>
        public static string EncodeToString(byte[] input, Base64Flags flags)
        {
            var text = Convert.ToBase64String(input);
            var lines = new StringBuilder();
            for (int i = 0; i < text.Length; i += 76)
                lines.Append(text, i, Math.Min(76, text.Length - i)).Append('\n');
            return lines.ToString();
        }
    }
}
