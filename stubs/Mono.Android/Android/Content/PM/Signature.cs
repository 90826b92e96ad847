// Stand-in for android.content.pm.Signature: a package's signing certificate, as its encoded bytes.
using System;
using Android.Runtime;

namespace Android.Content.PM
{
    [Register("android/content/pm/Signature", DoNotGenerateAcw = true)]
    public partial class Signature : Java.Lang.Object
    {
        readonly byte[] signature;

        /// <summary>
        /// Internal here, unlike Android's public Signature(byte[]) constructor.
        /// </summary>
        internal Signature(byte[] signature) { this.signature = (byte[])signature.Clone(); }
        protected Signature(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public byte[] ToByteArray() => (byte[])signature.Clone();
    }
}
