/*
 * Read-only wrapper over a Java subscription period, exposing its start and end dates as Java Date
 * objects. Like the receipt wrapper, it is sealed and built only from an existing Java reference.
 * It caches each getter's method ID in a static field on first use.
 */
using System;
using Android.Runtime;

namespace Com.Amazon.Inapp.Purchasing
{
    [global::Android.Runtime.Register("com/amazon/inapp/purchasing/SubscriptionPeriod", DoNotGenerateAcw=true)]
    public sealed class SubscriptionPeriod : global::Java.Lang.Object
    {
        internal new static global::System.IntPtr java_class_handle;

        internal static global::System.IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("com/amazon/inapp/purchasing/SubscriptionPeriod", ref java_class_handle);
            }
        }

        protected override global::System.IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (SubscriptionPeriod); }
        }

        internal SubscriptionPeriod (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Method ID cache for getEndDate, zero until EndDate is first read.
        /// </summary>
        static IntPtr id_getEndDate;
        public global::Java.Util.Date EndDate {
            [Register ("getEndDate", "()Ljava/util/Date;", "GetGetEndDateHandler")] get {
                if (id_getEndDate == IntPtr.Zero)
                    id_getEndDate = JNIEnv.GetMethodID (class_ref, "getEndDate", "()Ljava/util/Date;");
                // The date comes back as a Java.Util.Date wrapper that owns the returned local
                // reference, not as a System.DateTime.
                return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (JNIEnv.CallObjectMethod (Handle, id_getEndDate), JniHandleOwnership.TransferLocalRef);
            }
        }

        static IntPtr id_getStartDate;
        public global::Java.Util.Date StartDate {
            [Register ("getStartDate", "()Ljava/util/Date;", "GetGetStartDateHandler")] get {
                if (id_getStartDate == IntPtr.Zero)
                    id_getStartDate = JNIEnv.GetMethodID (class_ref, "getStartDate", "()Ljava/util/Date;");
                // Same lookup and ownership handling as EndDate.
                return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (JNIEnv.CallObjectMethod (Handle, id_getStartDate), JniHandleOwnership.TransferLocalRef);
            }
        }
    }
}
