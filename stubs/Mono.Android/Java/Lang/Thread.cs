// Stand-in for java.lang.Thread and its UncaughtExceptionHandler.
using System;
using Android.Runtime;

namespace Java.Lang
{
    [Register("java/lang/Thread", DoNotGenerateAcw = true)]
    public partial class Thread : Object
    {
        protected Thread(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        [Register("java/lang/Thread$UncaughtExceptionHandler", "", "")]
        public partial interface IUncaughtExceptionHandler : IJavaObject
        {
            /// <summary>
            /// Empty connector here; Xamarin.Android names a handler method.
            /// </summary>
            [Register("uncaughtException", "(Ljava/lang/Thread;Ljava/lang/Throwable;)V", "")]
            void UncaughtException(Thread thread, Throwable ex);
        }
    }
}
