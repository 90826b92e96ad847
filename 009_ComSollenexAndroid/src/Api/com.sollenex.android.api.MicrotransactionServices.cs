/*
 * Wraps a Java object that implements the MicrotransactionServices interface so managed code can
 * call it through JNI, and supplies static n_ callbacks that let a Java call reach a managed
 * implementation. The constructor first checks the handle against the interface class, then keeps
 * a global reference to the object's runtime class, which every method-ID lookup uses and Dispose
 * releases. Each outgoing method resolves its method ID once per instance, turns managed strings
 * into Java local references, makes the call and deletes those references. Each Get...Handler
 * method builds and caches a delegate around one n_ method, which turns JNI handles back into
 * managed values and forwards them to the interface.
 */
using System;
using Android.Runtime;

namespace Com.Sollenex.Android.Api
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.sollenex.android.api']/interface[@name='MicrotransactionServices']"
	[global::Android.Runtime.Register ("com/kongregate/android/api/MicrotransactionServices", DoNotGenerateAcw=true)]
	internal partial class IMicrotransactionServicesInvoker : global::Java.Lang.Object, IMicrotransactionServices {

		/// <summary>
		/// Global reference to the concrete Java class of the wrapped object, created in the
		/// constructor and freed in Dispose. Method IDs are looked up on this class, so they
		/// resolve against the object's real type rather than the interface.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed peer for a JNI handle; transfer decides whether this call takes
		/// ownership of the reference.
		/// </summary>
		public static Com.Sollenex.Android.Api.IMicrotransactionServices GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Com.Sollenex.Android.Api.IMicrotransactionServices> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base-constructor call. A handle whose object is not an instance of
		/// java_class_ref therefore throws InvalidCastException, naming its actual Java class,
		/// before the base object takes the handle. java_class_ref is a static initializer, so it
		/// is already set when any instance is constructed.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.kongregate.android.api.MicrotransactionServices"));
			return handle;
		}

		/// <summary>
		/// Releases the class reference and zeroes it, so a second Dispose skips the delete instead
		/// of freeing the same global reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IMicrotransactionServicesInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame. It is promoted to a global reference for the object's lifetime, and the local
			// one is dropped at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Reports the object's runtime class, held in class_ref, as this wrapper's JNI class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IMicrotransactionServicesInvoker); }
		}

		/// <summary>
		/// Shared by every instance; null until the handler getter first runs.
		/// </summary>
		static Delegate cb_hasItem_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate around n_HasItem, creating it through
		/// JNINativeWrapper.CreateDelegate on the first call and reusing it afterwards.
		/// </summary>
		static Delegate GetHasItem_Ljava_lang_String_Handler ()
		{
			if (cb_hasItem_Ljava_lang_String_ == null)
				cb_hasItem_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_HasItem_Ljava_lang_String_);
			return cb_hasItem_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point for a Java call into a managed implementation. The receiver and the string
		/// argument are read with DoNotTransfer because the Java caller still owns those
		/// references, then the managed HasItem result is returned as the JNI boolean.
		/// </summary>
		static bool n_HasItem_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Sollenex.Android.Api.IMicrotransactionServices __this = global::Java.Lang.Object.GetObject<global::Com.Sollenex.Android.Api.IMicrotransactionServices> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.HasItem (p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache, unlike the static delegate fields, because the ID is looked up on
		/// this instance's class_ref; zero until the first HasItem call.
		/// </summary>
		IntPtr id_hasItem_Ljava_lang_String_;
		/// <summary>
		/// For example, HasItem("x") creates one Java string local reference, calls hasItem with
		/// signature (String)boolean, deletes the reference and returns the boolean unchanged.
		/// </summary>
		public unsafe bool HasItem (string p0)
		{
			if (id_hasItem_Ljava_lang_String_ == IntPtr.Zero)
				id_hasItem_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "hasItem", "(Ljava/lang/String;)Z");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			bool __ret = JNIEnv.CallBooleanMethod (Handle, id_hasItem_Ljava_lang_String_, new JValue (native_p0));
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate cb_receiptVerificationStatus_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetReceiptVerificationStatus_Ljava_lang_String_Handler ()
		{
			if (cb_receiptVerificationStatus_Ljava_lang_String_ == null)
				cb_receiptVerificationStatus_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ReceiptVerificationStatus_Ljava_lang_String_);
			return cb_receiptVerificationStatus_Ljava_lang_String_;
		}

		/// <summary>
		/// Same as n_HasItem, except the managed status object is turned into a new local
		/// reference, which is returned for the Java caller to own.
		/// </summary>
		static IntPtr n_ReceiptVerificationStatus_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Sollenex.Android.Api.IMicrotransactionServices __this = global::Java.Lang.Object.GetObject<global::Com.Sollenex.Android.Api.IMicrotransactionServices> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ReceiptVerificationStatus (p0));
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_receiptVerificationStatus_Ljava_lang_String_;
		/// <summary>
		/// The object reference returned by receiptVerificationStatus is wrapped with
		/// TransferLocalRef, so the returned wrapper owns it and only the argument string is
		/// deleted here.
		/// </summary>
		public unsafe Com.Sollenex.Android.Api.MicrotransactionServicesReceiptVerificationStatus ReceiptVerificationStatus (string p0)
		{
			if (id_receiptVerificationStatus_Ljava_lang_String_ == IntPtr.Zero)
				id_receiptVerificationStatus_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "receiptVerificationStatus", "(Ljava/lang/String;)Lcom/sollenex/android/api/MicrotransactionServices$ReceiptVerificationStatus;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			Com.Sollenex.Android.Api.MicrotransactionServicesReceiptVerificationStatus __ret = global::Java.Lang.Object.GetObject<Com.Sollenex.Android.Api.MicrotransactionServicesReceiptVerificationStatus> (JNIEnv.CallObjectMethod (Handle, id_receiptVerificationStatus_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate cb_requestUserItemList;
#pragma warning disable 0169
		static Delegate GetRequestUserItemListHandler ()
		{
			if (cb_requestUserItemList == null)
				cb_requestUserItemList = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RequestUserItemList);
			return cb_requestUserItemList;
		}

		/// <summary>
		/// Takes no arguments, so it only resolves the receiver and forwards the call.
		/// </summary>
		static void n_RequestUserItemList (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sollenex.Android.Api.IMicrotransactionServices __this = global::Java.Lang.Object.GetObject<global::Com.Sollenex.Android.Api.IMicrotransactionServices> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RequestUserItemList ();
		}
#pragma warning restore 0169

		IntPtr id_requestUserItemList;
		/// <summary>
		/// Calls requestUserItemList with no arguments and no return value; nothing is allocated,
		/// so nothing needs deleting.
		/// </summary>
		public unsafe void RequestUserItemList ()
		{
			if (id_requestUserItemList == IntPtr.Zero)
				id_requestUserItemList = JNIEnv.GetMethodID (class_ref, "requestUserItemList", "()V");
			JNIEnv.CallVoidMethod (Handle, id_requestUserItemList);
		}

		static Delegate cb_verifyTransaction_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetVerifyTransaction_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_verifyTransaction_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_verifyTransaction_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_VerifyTransaction_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_verifyTransaction_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Reads all three strings without taking ownership and forwards them in the same order to
		/// the three-string VerifyTransaction.
		/// </summary>
		static void n_VerifyTransaction_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Sollenex.Android.Api.IMicrotransactionServices __this = global::Java.Lang.Object.GetObject<global::Com.Sollenex.Android.Api.IMicrotransactionServices> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = global::Android.Runtime.JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = global::Android.Runtime.JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.VerifyTransaction (p0, p1, p2);
		}
#pragma warning restore 0169

		IntPtr id_verifyTransaction_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// The values go in a JValue array whose order must match the (String, String, String)
		/// signature; swapping entries would pass the strings to the wrong Java parameters. All
		/// three string local references are deleted after the call.
		/// </summary>
		public unsafe void VerifyTransaction (string p0, string p1, string p2)
		{
			if (id_verifyTransaction_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_verifyTransaction_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "verifyTransaction", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			JValue[] __args = new JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (native_p2);
			JNIEnv.CallVoidMethod  (Handle, id_verifyTransaction_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p2);
		}

		static Delegate cb_verifyTransaction_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_sollenex_android_api_MicrotransactionServices_ReceiptVerificationListener_;
#pragma warning disable 0169
		static Delegate GetVerifyTransaction_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_sollenex_android_api_MicrotransactionServices_ReceiptVerificationListener_Handler ()
		{
			if (cb_verifyTransaction_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_sollenex_android_api_MicrotransactionServices_ReceiptVerificationListener_ == null)
				cb_verifyTransaction_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_sollenex_android_api_MicrotransactionServices_ReceiptVerificationListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_VerifyTransaction_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_sollenex_android_api_MicrotransactionServices_ReceiptVerificationListener_);
			return cb_verifyTransaction_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_sollenex_android_api_MicrotransactionServices_ReceiptVerificationListener_;
		}

		/// <summary>
		/// The fourth handle is resolved to the managed listener interface without taking
		/// ownership, then all four values go to the four-argument VerifyTransaction overload.
		/// </summary>
		static void n_VerifyTransaction_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_sollenex_android_api_MicrotransactionServices_ReceiptVerificationListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::Com.Sollenex.Android.Api.IMicrotransactionServices __this = global::Java.Lang.Object.GetObject<global::Com.Sollenex.Android.Api.IMicrotransactionServices> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = global::Android.Runtime.JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = global::Android.Runtime.JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Com.Sollenex.Android.Api.IMicrotransactionServicesReceiptVerificationListener p3 = global::Java.Lang.Object.GetObject<global::Com.Sollenex.Android.Api.IMicrotransactionServicesReceiptVerificationListener> (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.VerifyTransaction (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		IntPtr id_verifyTransaction_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_sollenex_android_api_MicrotransactionServices_ReceiptVerificationListener_;
		/// <summary>
		/// Shares the Java name verifyTransaction with the three-argument overload but has its own
		/// method ID, because the signature with the listener type selects a different Java method.
		/// </summary>
		public unsafe void VerifyTransaction (string p0, string p1, string p2, Com.Sollenex.Android.Api.IMicrotransactionServicesReceiptVerificationListener p3)
		{
			if (id_verifyTransaction_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_sollenex_android_api_MicrotransactionServices_ReceiptVerificationListener_ == IntPtr.Zero)
				id_verifyTransaction_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_sollenex_android_api_MicrotransactionServices_ReceiptVerificationListener_ = JNIEnv.GetMethodID (class_ref, "verifyTransaction", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/sollenex/android/api/MicrotransactionServices$ReceiptVerificationListener;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			JValue[] __args = new JValue [4];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (native_p2);
			// The listener is passed through its existing handle rather than a new local
			// reference, which is why only the three strings are deleted below.
			__args [3] = new JValue (p3);
			JNIEnv.CallVoidMethod  (Handle, id_verifyTransaction_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_sollenex_android_api_MicrotransactionServices_ReceiptVerificationListener_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p2);
		}
		/// <summary>
		/// Looked up once when the type is initialized and never released here; only Validate reads
		/// it.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/kongregate/android/api/MicrotransactionServices");
	}

}
