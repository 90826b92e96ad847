/*
 * Wraps a Java purchasing observer class so .NET code can receive its five callbacks and also
 * forward them. Java calls come in through the static n_ methods, which find the managed peer and
 * argument wrappers and call the virtual managed override. Managed calls to those overrides go the
 * other way and call the Java method through JNI method IDs. Each callback keeps a lazily created
 * delegate and a lazily looked-up method ID in static fields, filled on first use and reused after
 * that. Every outgoing call uses Handle, so the constructor must attach a Java instance first.
 */
using System;
using Android.Runtime;

namespace Com.Amazon.Inapp.Purchasing
{
    /// <summary>
    /// The Register attribute ties this type to the named Java class. DoNotGenerateAcw means no
    /// Java callable wrapper is emitted for this type itself.
    /// </summary>
    [global::Android.Runtime.Register("com/amazon/inapp/purchasing/BasePurchasingObserver", DoNotGenerateAcw=true)]
    public class BasePurchasingObserver : global::Com.Amazon.Inapp.Purchasing.PurchasingObserver
    {
        /// <summary>
        /// Cached class handle, zero until class_ref first resolves it through the ref argument.
        /// The new modifier hides the base type's field of the same name, so this binding keeps its
        /// own handle.
        /// </summary>
        internal new static global::System.IntPtr java_class_handle;

        internal static global::System.IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("com/amazon/inapp/purchasing/BasePurchasingObserver", ref java_class_handle);
            }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType mark where this binding sits in the hierarchy. The
        /// overrides below compare ThresholdType with the runtime type to choose between a virtual
        /// and a nonvirtual Java call.
        /// </summary>
        protected override global::System.IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (BasePurchasingObserver); }
        }

        /// <summary>
        /// The runtime uses this to wrap an existing Java object. transfer says whether the wrapper
        /// takes over the passed reference.
        /// </summary>
        protected BasePurchasingObserver (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Constructor method ID, looked up only when this exact type is constructed directly.
        /// </summary>
        static IntPtr id_ctor_Landroid_content_Context_;
        [Register (".ctor", "(Landroid/content/Context;)V", "")]
        public BasePurchasingObserver (global::Android.Content.Context p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero Handle means a Java object is already attached, so the constructor stops
            // instead of creating a second one.
            if (Handle != IntPtr.Zero)
                return;

            // For a managed subclass, the Java object is created from the subclass's own
            // registered Java type, found through GetType, rather than from this class. This lets
            // Java-side calls reach the subclass's overrides.
            if (GetType () != typeof (BasePurchasingObserver)) {
                // TransferLocalRef lets the wrapper take over the local reference returned by
                // StartCreateInstance. FinishCreateInstance then runs the Java constructor with
                // the same argument.
                SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;)V", new JValue (p0)),
                    JniHandleOwnership.TransferLocalRef);
                global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;)V", new JValue (p0));
                return;
            }

            // Exact-type path: the constructor ID is looked up once and reused for later
            // instances.
            if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
                id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;)V");
            SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_, new JValue (p0)),
                JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_, new JValue (p0));
        }

        /// <summary>
        /// Cached delegate for the Java-to-managed entry, null until the connector below first
        /// runs.
        /// </summary>
        static Delegate cb_onGetUserIdResponse_Lcom_amazon_inapp_purchasing_GetUserIdResponse_;
#pragma warning disable 0169
        /// <summary>
        /// Connector named in the Register attribute on OnGetUserIdResponse. The first call wraps
        /// the n_ method through JNINativeWrapper, and every later call returns that same delegate.
        /// </summary>
        static Delegate GetOnGetUserIdResponse_Lcom_amazon_inapp_purchasing_GetUserIdResponse_Handler ()
        {
            if (cb_onGetUserIdResponse_Lcom_amazon_inapp_purchasing_GetUserIdResponse_ == null)
                cb_onGetUserIdResponse_Lcom_amazon_inapp_purchasing_GetUserIdResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnGetUserIdResponse_Lcom_amazon_inapp_purchasing_GetUserIdResponse_);
            return cb_onGetUserIdResponse_Lcom_amazon_inapp_purchasing_GetUserIdResponse_;
        }

        /// <summary>
        /// Entry point for Java calls. jnienv and native__this identify the calling Java object,
        /// and native_p0 is the response argument.
        /// </summary>
        static void n_OnGetUserIdResponse_Lcom_amazon_inapp_purchasing_GetUserIdResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            // Both lookups use DoNotTransfer, so the wrappers do not take over the references Java
            // passed in.
            global::Com.Amazon.Inapp.Purchasing.BasePurchasingObserver __this = global::Java.Lang.Object.GetObject<global::Com.Amazon.Inapp.Purchasing.BasePurchasingObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Amazon.Inapp.Purchasing.GetUserIdResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Amazon.Inapp.Purchasing.GetUserIdResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
            // Dispatches through the virtual managed method, so a subclass override receives the
            // call.
            __this.OnGetUserIdResponse (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for the Java onGetUserIdResponse, looked up against class_ref on the first
        /// managed call.
        /// </summary>
        static IntPtr id_onGetUserIdResponse_Lcom_amazon_inapp_purchasing_GetUserIdResponse_;
        [Register ("onGetUserIdResponse", "(Lcom/amazon/inapp/purchasing/GetUserIdResponse;)V", "GetOnGetUserIdResponse_Lcom_amazon_inapp_purchasing_GetUserIdResponse_Handler")]
        public override void OnGetUserIdResponse (global::Com.Amazon.Inapp.Purchasing.GetUserIdResponse p0)
        {
            if (id_onGetUserIdResponse_Lcom_amazon_inapp_purchasing_GetUserIdResponse_ == IntPtr.Zero) {
                id_onGetUserIdResponse_Lcom_amazon_inapp_purchasing_GetUserIdResponse_ = JNIEnv.GetMethodID (class_ref, "onGetUserIdResponse", "(Lcom/amazon/inapp/purchasing/GetUserIdResponse;)V");
            }

            // For exactly this type, a normal virtual Java call is made. For a managed subclass
            // calling base, a nonvirtual call on ThresholdClass runs this Java class's own method
            // instead. Without that, Java dispatch would route back into the subclass override and
            // recurse without end. In that branch the method ID is looked up on every call rather
            // than cached.
            if (GetType () == ThresholdType)
                global::Android.Runtime.JNIEnv.CallVoidMethod (Handle, id_onGetUserIdResponse_Lcom_amazon_inapp_purchasing_GetUserIdResponse_, new JValue (p0));
            else
                global::Android.Runtime.JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass,
                JNIEnv.GetMethodID (ThresholdClass, "onGetUserIdResponse", "(Lcom/amazon/inapp/purchasing/GetUserIdResponse;)V"),
                new JValue (p0));
        }

        /// <summary>
        /// Same delegate cache and connector pattern as the user ID callback, here for item data
        /// responses.
        /// </summary>
        static Delegate cb_onItemDataResponse_Lcom_amazon_inapp_purchasing_ItemDataResponse_;
#pragma warning disable 0169
        static Delegate GetOnItemDataResponse_Lcom_amazon_inapp_purchasing_ItemDataResponse_Handler ()
        {
            if (cb_onItemDataResponse_Lcom_amazon_inapp_purchasing_ItemDataResponse_ == null)
                cb_onItemDataResponse_Lcom_amazon_inapp_purchasing_ItemDataResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnItemDataResponse_Lcom_amazon_inapp_purchasing_ItemDataResponse_);
            return cb_onItemDataResponse_Lcom_amazon_inapp_purchasing_ItemDataResponse_;
        }

        /// <summary>
        /// Wraps the Java item data response in its managed type and hands it to the virtual
        /// OnItemDataResponse.
        /// </summary>
        static void n_OnItemDataResponse_Lcom_amazon_inapp_purchasing_ItemDataResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Amazon.Inapp.Purchasing.BasePurchasingObserver __this = global::Java.Lang.Object.GetObject<global::Com.Amazon.Inapp.Purchasing.BasePurchasingObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Amazon.Inapp.Purchasing.ItemDataResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Amazon.Inapp.Purchasing.ItemDataResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnItemDataResponse (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached on the first managed call and used only on the exact-type branch below.
        /// </summary>
        static IntPtr id_onItemDataResponse_Lcom_amazon_inapp_purchasing_ItemDataResponse_;
        [Register ("onItemDataResponse", "(Lcom/amazon/inapp/purchasing/ItemDataResponse;)V", "GetOnItemDataResponse_Lcom_amazon_inapp_purchasing_ItemDataResponse_Handler")]
        public override void OnItemDataResponse (global::Com.Amazon.Inapp.Purchasing.ItemDataResponse p0)
        {
            if (id_onItemDataResponse_Lcom_amazon_inapp_purchasing_ItemDataResponse_ == IntPtr.Zero) {
                id_onItemDataResponse_Lcom_amazon_inapp_purchasing_ItemDataResponse_ = JNIEnv.GetMethodID (class_ref, "onItemDataResponse", "(Lcom/amazon/inapp/purchasing/ItemDataResponse;)V");
            }

            // Virtual call for the exact type, nonvirtual call through ThresholdClass for
            // subclasses, as in OnGetUserIdResponse.
            if (GetType () == ThresholdType)
                global::Android.Runtime.JNIEnv.CallVoidMethod (Handle, id_onItemDataResponse_Lcom_amazon_inapp_purchasing_ItemDataResponse_, new JValue (p0));
            else
                global::Android.Runtime.JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass,
                JNIEnv.GetMethodID (ThresholdClass, "onItemDataResponse", "(Lcom/amazon/inapp/purchasing/ItemDataResponse;)V"),
                new JValue (p0));
        }

        /// <summary>
        /// Delegate cache for the purchase response callback, filled on the first connector call.
        /// </summary>
        static Delegate cb_onPurchaseResponse_Lcom_amazon_inapp_purchasing_PurchaseResponse_;
#pragma warning disable 0169
        static Delegate GetOnPurchaseResponse_Lcom_amazon_inapp_purchasing_PurchaseResponse_Handler ()
        {
            if (cb_onPurchaseResponse_Lcom_amazon_inapp_purchasing_PurchaseResponse_ == null)
                cb_onPurchaseResponse_Lcom_amazon_inapp_purchasing_PurchaseResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnPurchaseResponse_Lcom_amazon_inapp_purchasing_PurchaseResponse_);
            return cb_onPurchaseResponse_Lcom_amazon_inapp_purchasing_PurchaseResponse_;
        }

        /// <summary>
        /// Resolves the calling observer and the purchase response without taking ownership, then
        /// calls the virtual OnPurchaseResponse.
        /// </summary>
        static void n_OnPurchaseResponse_Lcom_amazon_inapp_purchasing_PurchaseResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Amazon.Inapp.Purchasing.BasePurchasingObserver __this = global::Java.Lang.Object.GetObject<global::Com.Amazon.Inapp.Purchasing.BasePurchasingObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Amazon.Inapp.Purchasing.PurchaseResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Amazon.Inapp.Purchasing.PurchaseResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnPurchaseResponse (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for onPurchaseResponse, zero until the first managed call fills it.
        /// </summary>
        static IntPtr id_onPurchaseResponse_Lcom_amazon_inapp_purchasing_PurchaseResponse_;
        [Register ("onPurchaseResponse", "(Lcom/amazon/inapp/purchasing/PurchaseResponse;)V", "GetOnPurchaseResponse_Lcom_amazon_inapp_purchasing_PurchaseResponse_Handler")]
        public override void OnPurchaseResponse (global::Com.Amazon.Inapp.Purchasing.PurchaseResponse p0)
        {
            if (id_onPurchaseResponse_Lcom_amazon_inapp_purchasing_PurchaseResponse_ == IntPtr.Zero) {
                id_onPurchaseResponse_Lcom_amazon_inapp_purchasing_PurchaseResponse_ = JNIEnv.GetMethodID (class_ref, "onPurchaseResponse", "(Lcom/amazon/inapp/purchasing/PurchaseResponse;)V");
            }

            // Same choice between virtual and nonvirtual Java calls as the other callbacks; a
            // subclass calling base must not land back in its own override.
            if (GetType () == ThresholdType)
                global::Android.Runtime.JNIEnv.CallVoidMethod (Handle, id_onPurchaseResponse_Lcom_amazon_inapp_purchasing_PurchaseResponse_, new JValue (p0));
            else
                global::Android.Runtime.JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass,
                JNIEnv.GetMethodID (ThresholdClass, "onPurchaseResponse", "(Lcom/amazon/inapp/purchasing/PurchaseResponse;)V"),
                new JValue (p0));
        }

        /// <summary>
        /// Delegate cache for the purchase updates callback; the connector below fills it once.
        /// </summary>
        static Delegate cb_onPurchaseUpdatesResponse_Lcom_amazon_inapp_purchasing_PurchaseUpdatesResponse_;
#pragma warning disable 0169
        static Delegate GetOnPurchaseUpdatesResponse_Lcom_amazon_inapp_purchasing_PurchaseUpdatesResponse_Handler ()
        {
            if (cb_onPurchaseUpdatesResponse_Lcom_amazon_inapp_purchasing_PurchaseUpdatesResponse_ == null)
                cb_onPurchaseUpdatesResponse_Lcom_amazon_inapp_purchasing_PurchaseUpdatesResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnPurchaseUpdatesResponse_Lcom_amazon_inapp_purchasing_PurchaseUpdatesResponse_);
            return cb_onPurchaseUpdatesResponse_Lcom_amazon_inapp_purchasing_PurchaseUpdatesResponse_;
        }

        /// <summary>
        /// Same marshalling as the other callbacks: peer lookup, argument wrap, then the virtual
        /// managed call.
        /// </summary>
        static void n_OnPurchaseUpdatesResponse_Lcom_amazon_inapp_purchasing_PurchaseUpdatesResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Amazon.Inapp.Purchasing.BasePurchasingObserver __this = global::Java.Lang.Object.GetObject<global::Com.Amazon.Inapp.Purchasing.BasePurchasingObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Amazon.Inapp.Purchasing.PurchaseUpdatesResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Amazon.Inapp.Purchasing.PurchaseUpdatesResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnPurchaseUpdatesResponse (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for onPurchaseUpdatesResponse, cached after the first lookup.
        /// </summary>
        static IntPtr id_onPurchaseUpdatesResponse_Lcom_amazon_inapp_purchasing_PurchaseUpdatesResponse_;
        [Register ("onPurchaseUpdatesResponse", "(Lcom/amazon/inapp/purchasing/PurchaseUpdatesResponse;)V", "GetOnPurchaseUpdatesResponse_Lcom_amazon_inapp_purchasing_PurchaseUpdatesResponse_Handler")]
        public override void OnPurchaseUpdatesResponse (global::Com.Amazon.Inapp.Purchasing.PurchaseUpdatesResponse p0)
        {
            if (id_onPurchaseUpdatesResponse_Lcom_amazon_inapp_purchasing_PurchaseUpdatesResponse_ == IntPtr.Zero) {
                id_onPurchaseUpdatesResponse_Lcom_amazon_inapp_purchasing_PurchaseUpdatesResponse_ = JNIEnv.GetMethodID (class_ref, "onPurchaseUpdatesResponse", "(Lcom/amazon/inapp/purchasing/PurchaseUpdatesResponse;)V");
            }

            // The exact type uses virtual dispatch; subclasses take the nonvirtual path, whose
            // method ID is fetched on each call.
            if (GetType () == ThresholdType)
                global::Android.Runtime.JNIEnv.CallVoidMethod (Handle, id_onPurchaseUpdatesResponse_Lcom_amazon_inapp_purchasing_PurchaseUpdatesResponse_, new JValue (p0));
            else
                global::Android.Runtime.JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onPurchaseUpdatesResponse", "(Lcom/amazon/inapp/purchasing/PurchaseUpdatesResponse;)V"),
                new JValue (p0));
        }

        /// <summary>
        /// This boolean callback needs no object lookup for its argument. The delegate is typed
        /// Action&lt;IntPtr, IntPtr, bool&gt;, so the value arrives as a bool.
        /// </summary>
        static Delegate cb_onSdkAvailable_Z;
#pragma warning disable 0169
        static Delegate GetOnSdkAvailable_ZHandler ()
        {
            if (cb_onSdkAvailable_Z == null)
                cb_onSdkAvailable_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_OnSdkAvailable_Z);
            return cb_onSdkAvailable_Z;
        }

        /// <summary>
        /// Only native__this is resolved to a managed object; p0 is passed on unchanged.
        /// </summary>
        static void n_OnSdkAvailable_Z (IntPtr jnienv, IntPtr native__this, bool p0)
        {
            global::Com.Amazon.Inapp.Purchasing.BasePurchasingObserver __this = global::Java.Lang.Object.GetObject<global::Com.Amazon.Inapp.Purchasing.BasePurchasingObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OnSdkAvailable (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for onSdkAvailable with signature (Z)V, a single boolean parameter and void
        /// return.
        /// </summary>
        static IntPtr id_onSdkAvailable_Z;
        [Register ("onSdkAvailable", "(Z)V", "GetOnSdkAvailable_ZHandler")]
        public override void OnSdkAvailable (bool p0)
        {
            if (id_onSdkAvailable_Z == IntPtr.Zero)
                id_onSdkAvailable_Z = JNIEnv.GetMethodID (class_ref, "onSdkAvailable", "(Z)V");

            // The boolean goes to Java wrapped in a JValue, under the same virtual or nonvirtual
            // choice as the other callbacks.
            if (GetType () == ThresholdType)
                global::Android.Runtime.JNIEnv.CallVoidMethod (Handle, id_onSdkAvailable_Z, new JValue (p0));
            else
                global::Android.Runtime.JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onSdkAvailable", "(Z)V"),
                new JValue (p0));
        }
    }
}
