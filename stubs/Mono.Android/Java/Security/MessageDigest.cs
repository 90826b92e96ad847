// Stand-in for java.security.MessageDigest, over .NET's hash algorithms (SHA1, SHA-256, MD5, ...).
using System;
using System.Security.Cryptography;
using Android.Runtime;

namespace Java.Security
{
    [Register("java/security/MessageDigest", DoNotGenerateAcw = true)]
    public partial class MessageDigest : Java.Lang.Object
    {
        readonly IncrementalHash hash;

        MessageDigest(IncrementalHash hash) { this.hash = hash; }
        protected MessageDigest(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>Java names the algorithms "SHA1" or "SHA-1", "SHA-256", "MD5".</summary>
        public static MessageDigest GetInstance(string algorithm) =>
            new MessageDigest(IncrementalHash.CreateHash(new HashAlgorithmName(algorithm.Replace("-", "").ToUpperInvariant())));

        public void Update(byte[] input) => hash.AppendData(input);

        /// <summary>The digest of what was given, after which the digest starts again.</summary>
        public byte[] Digest() => hash.GetHashAndReset();
    }
}
