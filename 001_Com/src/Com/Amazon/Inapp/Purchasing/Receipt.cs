/*
 * Read-only wrapper over a Java receipt object, exposing its item type, purchase token, SKU and
 * subscription period. Instances come only from an existing Java reference through the internal
 * constructor, and the class is sealed, so each getter uses a plain virtual Java call. Each getter
 * looks up its Java method ID on first use and caches it in a static field. It then calls the
 * getter on Handle and wraps or converts the returned reference.
 */
using System;
using Android.Runtime;

namespace Com.Amazon.Inapp.Purchasing
{
    [global::Android.Runtime.Register("com/amazon/inapp/purchasing/Receipt", DoNotGenerateAcw=true)]
    public sealed class Receipt : global::Java.Lang.Object
    {
        internal new static global::System.IntPtr java_class_handle;

        internal static global::System.IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("com/amazon/inapp/purchasing/Receipt", ref java_class_handle);
            }
        }

        protected override global::System.IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (Receipt); }
        }

        /// <summary>
        /// The only constructor. It is internal and wraps an existing Java reference; there is no
        /// public constructor.
        /// </summary>
        internal Receipt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        static IntPtr id_getItemType;
        public global::Com.Amazon.Inapp.Purchasing.Item.ItemType ItemType {
            [Register ("getItemType", "()Lcom/amazon/inapp/purchasing/Item$ItemType;", "GetGetItemTypeHandler")] get {
                if (id_getItemType == IntPtr.Zero)
                    id_getItemType = JNIEnv.GetMethodID (class_ref, "getItemType", "()Lcom/amazon/inapp/purchasing/Item$ItemType;");
                // TransferLocalRef lets the returned wrapper take over the local reference from
                // CallObjectMethod.
                return global::Java.Lang.Object.GetObject<global::Com.Amazon.Inapp.Purchasing.Item.ItemType> (JNIEnv.CallObjectMethod (Handle, id_getItemType), JniHandleOwnership.TransferLocalRef);
            }
        }

        static IntPtr id_getPurchaseToken;
        public string PurchaseToken {
            [Register ("getPurchaseToken", "()Ljava/lang/String;", "GetGetPurchaseTokenHandler")] get {
                if (id_getPurchaseToken == IntPtr.Zero)
                    id_getPurchaseToken = JNIEnv.GetMethodID (class_ref, "getPurchaseToken", "()Ljava/lang/String;");
                // GetString turns the returned Java string into a .NET string, and
                // TransferLocalRef hands it the local reference to release.
                return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getPurchaseToken), JniHandleOwnership.TransferLocalRef);
            }
        }

        static IntPtr id_getSku;
        public string Sku {
            [Register ("getSku", "()Ljava/lang/String;", "GetGetSkuHandler")] get {
                if (id_getSku == IntPtr.Zero)
                    id_getSku = JNIEnv.GetMethodID (class_ref, "getSku", "()Ljava/lang/String;");
                // Same lookup and string conversion as PurchaseToken, against getSku.
                return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getSku), JniHandleOwnership.TransferLocalRef);
            }
        }

        static IntPtr id_getSubscriptionPeriod;
        public global::Com.Amazon.Inapp.Purchasing.SubscriptionPeriod SubscriptionPeriod {
            [Register ("getSubscriptionPeriod", "()Lcom/amazon/inapp/purchasing/SubscriptionPeriod;", "GetGetSubscriptionPeriodHandler")] get {
                if (id_getSubscriptionPeriod == IntPtr.Zero)
                    id_getSubscriptionPeriod = JNIEnv.GetMethodID (class_ref, "getSubscriptionPeriod", "()Lcom/amazon/inapp/purchasing/SubscriptionPeriod;");
                // Returns the bound SubscriptionPeriod wrapper, with the same ownership handling
                // as ItemType.
                return global::Java.Lang.Object.GetObject<global::Com.Amazon.Inapp.Purchasing.SubscriptionPeriod> (JNIEnv.CallObjectMethod (Handle, id_getSubscriptionPeriod), JniHandleOwnership.TransferLocalRef);
            }
        }
    }
}
