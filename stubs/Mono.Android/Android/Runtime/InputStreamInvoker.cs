// Stand-in for Xamarin.Android's InputStreamInvoker: a java.io.InputStream as a .NET Stream.
using System;
using System.IO;
using Jvm;

namespace Android.Runtime
{
    public static class InputStreamInvoker
    {
        public static Stream FromJniHandle(IntPtr handle, JniHandleOwnership transfer) => Vm.Get(handle)?.Value as Stream;
    }
}
