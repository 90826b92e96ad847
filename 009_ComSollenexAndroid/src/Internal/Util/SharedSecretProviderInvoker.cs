/*
 * Wraps a Java object's handle in a SharedSecretProvider subclass so managed code can call it; the
 * constructor hands the handle and its ownership to the base, and ThresholdType reports this type.
 */
using System;
using Android.Runtime;

namespace Com.Sollenex.Android.Internal.Util {
    [Register("com/kongregate/android/internal/util/SharedSecretProvider", DoNotGenerateAcw=true)]
    internal class SharedSecretProviderInvoker : global::Com.Sollenex.Android.Internal.Util.SharedSecretProvider {
        public SharedSecretProviderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
        {}
        protected override Type ThresholdType {
            get { return typeof (SharedSecretProviderInvoker); }
        }
    }
}
