// Stand-in for Xamarin.Android's Java.Lang.Throwable and Java.Lang.Exception.
using System;
using Android.Runtime;
using Jvm;

namespace Java.Lang
{
    [Register("java/lang/Throwable", DoNotGenerateAcw = true)]
    public partial class Throwable : System.Exception, IJavaObject
    {
        IntPtr handle;

        public Throwable() : this((string)null) { }

        public Throwable(string message) : base(message)
        {
            var h = JNIEnv.StartCreateInstance(GetType(), "(Ljava/lang/String;)V");
            Vm.Get(h).Value = message;
            SetHandle(h, JniHandleOwnership.TransferLocalRef);
        }

        public Throwable(IntPtr handle, JniHandleOwnership transfer) : base(Vm.GetString(handle))
        {
            if (handle != IntPtr.Zero)
                SetHandle(handle, transfer);
        }

        public IntPtr Handle => handle;
        protected virtual IntPtr ThresholdClass => JNIEnv.FindClass("java/lang/Throwable");
        protected virtual Type ThresholdType => typeof(Throwable);

        protected void SetHandle(IntPtr value, JniHandleOwnership transfer)
        {
            handle = value;
            Vm.Bind(value, this);
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Releases nothing, so Handle keeps its value after Dispose, whereas Xamarin.Android frees
        /// the Java reference and Handle becomes IntPtr.Zero.
        /// </summary>
        protected virtual void Dispose(bool disposing) { }
    }

    [Register("java/lang/Exception", DoNotGenerateAcw = true)]
    public partial class Exception : Throwable
    {
        public Exception() { }
        public Exception(string message) : base(message) { }
        public Exception(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
        protected override IntPtr ThresholdClass => JNIEnv.FindClass("java/lang/Exception");
        protected override Type ThresholdType => typeof(Exception);
    }
}
