// Stand-in for java.io.FileInputStream: reads a file of this machine.
using System;
using System.IO;
using Android.Runtime;

namespace Java.IO
{
    [Register("java/io/FileInputStream", DoNotGenerateAcw = true)]
    public partial class FileInputStream : Java.Lang.Object
    {
        readonly FileStream stream;

        public FileInputStream(File file) { stream = System.IO.File.OpenRead(file.CanonicalPath); }
        protected FileInputStream(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>The bytes left to read.</summary>
        public int Available() => (int)(stream.Length - stream.Position);

        /// <summary>The next byte, or -1 at the end of the file.</summary>
        public int Read() => stream.ReadByte();

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                stream?.Dispose();
            base.Dispose(disposing);
        }
    }
}
