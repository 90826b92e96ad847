// Stand-in for Xamarin.Android's InputStreamAdapter: a .NET Stream as a java.io.InputStream.
using System;
using System.IO;
using Jvm;

namespace Android.Runtime
{
    public static class InputStreamAdapter
    {
        public static IntPtr ToLocalJniHandle(Stream stream) => stream == null ? IntPtr.Zero : Vm.New("java/io/InputStream", stream).Handle;
    }
}
