/*
 * Lets managed code call, implement and construct the Java in-app purchase and campaign tracking
 * types through JNI. The two invoker classes wrap a Java object that implements an interface. Each
 * one checks the instance against the interface's class and keeps a global reference to its
 * concrete class. It looks up each Java method ID on first use, then forwards property reads and
 * calls through JNIEnv. Their static n_ methods work in the other direction: they turn a Java call
 * on a registered object back into a call on the managed implementation, and each handler delegate
 * is built once and cached. The listener implementor is a Java-side object whose two callbacks
 * raise managed EventHandler fields, with the event data carried by the two EventArgs classes; the
 * activity and receiver classes bind Java classes whose class reference is found lazily.
 */
using System;
using System.Text;
using Android.Gms.Ads;
using Android.Gms.Ads.purchase;
using Android.Gms.Analytics;
using Android.Runtime;

namespace Android.Gms.Ads.purchase {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.gms.ads.purchase']/interface[@name='InAppPurchaseResult']"
	[Register ("com/google/android/gms/ads/purchase/InAppPurchaseResult", DoNotGenerateAcw=true)]
	internal class IInAppPurchaseResultInvoker : Java.Lang.Object, IInAppPurchaseResult {

		/// <summary>
		/// Global reference to the wrapped instance's own runtime class, made in the constructor
		/// and released in Dispose; every method ID below is looked up against it, not against the
		/// interface class.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Resolved once when the type is initialized and used only by Validate to test instances
		/// against the Java interface.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/android/gms/ads/purchase/InAppPurchaseResult");

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification="Some Java methods begin with an Uppercase character followed by an acronym of two lowercase, and lowercasing the *second* letter leads to change in semantics; e.g. getXMethod() => getxMethod().")]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (IInAppPurchaseResultInvoker); }
		}

		/// <summary>
		/// Validate runs inside the base constructor call, so a handle of the wrong Java type
		/// throws before this wrapper takes ownership of it.
		/// </summary>
		public IInAppPurchaseResultInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that dies with the current JNI frame, so it
			// is promoted to a global reference and the local one is deleted at once so that no
			// local slot leaks.
			IntPtr jclass = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (jclass);
			JNIEnv.DeleteLocalRef (jclass);

		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads.purchase']/interface[@name='InAppPurchaseResult']/method[@name='isVerified' and count(parameter)=0]"
		[Register ("isVerified", "()Z", "GetIsVerifiedHandler")]
		public unsafe bool IsVerified {
			get {
				// The method ID is cached in an instance field, so the first read on each invoker
				// does the lookup and later reads on that invoker reuse it.
				if (id_isVerified == IntPtr.Zero)
					id_isVerified = JNIEnv.GetMethodID (class_ref, "isVerified", "()Z");
				try {

					return JNIEnv.CallBooleanMethod  (Handle, id_isVerified);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads.purchase']/interface[@name='InAppPurchaseResult']/method[@name='getProductId' and count(parameter)=0]"
		[Register ("getProductId", "()Ljava/lang/String;", "GetGetProductIdHandler")]
		public unsafe string ProductId {
			get {
				if (id_getProductId == IntPtr.Zero)
					id_getProductId = JNIEnv.GetMethodID (class_ref, "getProductId", "()Ljava/lang/String;");
				try {

					// TransferLocalRef hands the local string reference returned by the call to
					// GetString, which converts it and frees it.
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getProductId), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads.purchase']/interface[@name='InAppPurchaseResult']/method[@name='getPurchaseData' and count(parameter)=0]"
		[Register ("getPurchaseData", "()Landroid/content/Intent;", "GetGetPurchaseDataHandler")]
		public unsafe Android.Content.Intent PurchaseData {
			get {
				if (id_getPurchaseData == IntPtr.Zero)
					id_getPurchaseData = JNIEnv.GetMethodID (class_ref, "getPurchaseData", "()Landroid/content/Intent;");
				try {

					// The returned Intent reference is wrapped in a managed peer, and
					// TransferLocalRef gives that peer ownership of the local reference.
					return Java.Lang.Object.GetObject<Android.Content.Intent> (JNIEnv.CallObjectMethod  (Handle, id_getPurchaseData), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads.purchase']/interface[@name='InAppPurchaseResult']/method[@name='getResultCode' and count(parameter)=0]"
		[Register ("getResultCode", "()I", "GetGetResultCodeHandler")]
		public unsafe int ResultCode {
			get {
				if (id_getResultCode == IntPtr.Zero)
					id_getResultCode = JNIEnv.GetMethodID (class_ref, "getResultCode", "()I");
				try {

					return JNIEnv.CallIntMethod  (Handle, id_getResultCode);
				} finally {
				}
			}
		}

		/// <summary>
		/// Hides the inherited GetObject so callers get the managed peer typed as the interface
		/// rather than as a plain Java object.
		/// </summary>
		public static new IInAppPurchaseResult GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<Android.Gms.Ads.purchase.IInAppPurchaseResult> (handle, transfer);
		}

		/// <summary>
		/// Returns the handle unchanged when it is an instance of the interface; otherwise the
		/// message names both types, for example "Unable to convert instance of type
		/// 'java.lang.Object' to type 'com.google.android.gms.ads.purchase.InAppPurchaseResult'.".
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.google.android.gms.ads.purchase.InAppPurchaseResult"));
			return handle;
		}

		/// <summary>
		/// The class reference is deleted before the base dispose and then zeroed, so a second
		/// Dispose call skips DeleteGlobalRef.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}


		/// <summary>
		/// The Register attributes name these Get...Handler methods; each one builds its
		/// JNI-callable delegate on the first request and keeps it in a static field so that later
		/// requests return the same delegate.
		/// </summary>
		static Delegate cb_isVerified;
		static Delegate GetIsVerifiedHandler ()
		{
			if (cb_isVerified == null)
				cb_isVerified = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsVerified);
			return cb_isVerified;
		}

		/// <summary>
		/// Entry point for a Java call: DoNotTransfer is used because the reference to the target
		/// object belongs to the Java caller, and the managed peer's property result is returned to
		/// Java as a boolean.
		/// </summary>
		static bool n_IsVerified (IntPtr jnienv, IntPtr native__this)
		{
			Android.Gms.Ads.purchase.IInAppPurchaseResult __this = Java.Lang.Object.GetObject<Android.Gms.Ads.purchase.IInAppPurchaseResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsVerified;
		}

		static Delegate cb_getProductId;
		static Delegate GetGetProductIdHandler ()
		{
			if (cb_getProductId == null)
				cb_getProductId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetProductId);
			return cb_getProductId;
		}

		static IntPtr n_GetProductId (IntPtr jnienv, IntPtr native__this)
		{
			Android.Gms.Ads.purchase.IInAppPurchaseResult __this = Java.Lang.Object.GetObject<Android.Gms.Ads.purchase.IInAppPurchaseResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString creates a new local Java string from the managed result, and that
			// reference is the return value handed back to Java.
			return JNIEnv.NewString (__this.ProductId);
		}

		static Delegate cb_getPurchaseData;
		static Delegate GetGetPurchaseDataHandler ()
		{
			if (cb_getPurchaseData == null)
				cb_getPurchaseData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPurchaseData);
			return cb_getPurchaseData;
		}

		static IntPtr n_GetPurchaseData (IntPtr jnienv, IntPtr native__this)
		{
			Android.Gms.Ads.purchase.IInAppPurchaseResult __this = Java.Lang.Object.GetObject<Android.Gms.Ads.purchase.IInAppPurchaseResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed Intent is turned into a local JNI reference so that Java receives an
			// object handle rather than a managed object.
			return JNIEnv.ToLocalJniHandle (__this.PurchaseData);
		}

		static Delegate cb_getResultCode;
		static Delegate GetGetResultCodeHandler ()
		{
			if (cb_getResultCode == null)
				cb_getResultCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetResultCode);
			return cb_getResultCode;
		}

		/// <summary>
		/// Same pattern as the other callbacks: the managed result code is returned directly as a
		/// JNI int.
		/// </summary>
		static int n_GetResultCode (IntPtr jnienv, IntPtr native__this)
		{
			Android.Gms.Ads.purchase.IInAppPurchaseResult __this = Java.Lang.Object.GetObject<Android.Gms.Ads.purchase.IInAppPurchaseResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ResultCode;
		}

		static Delegate cb_finishPurchase;
		static Delegate GetFinishPurchaseHandler ()
		{
			if (cb_finishPurchase == null)
				cb_finishPurchase = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_FinishPurchase);
			return cb_finishPurchase;
		}

		/// <summary>
		/// Void callback that forwards the Java call to the managed FinishPurchase of the peer
		/// found for native__this.
		/// </summary>
		static void n_FinishPurchase (IntPtr jnienv, IntPtr native__this)
		{
			Android.Gms.Ads.purchase.IInAppPurchaseResult __this = Java.Lang.Object.GetObject<Android.Gms.Ads.purchase.IInAppPurchaseResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.FinishPurchase ();
		}

		/// <summary>
		/// These method IDs stay zero until the matching member is first called on this instance.
		/// </summary>
		IntPtr id_isVerified;
		IntPtr id_getProductId;
		IntPtr id_getPurchaseData;
		IntPtr id_getResultCode;
		IntPtr id_finishPurchase;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads.purchase']/interface[@name='InAppPurchaseResult']/method[@name='finishPurchase' and count(parameter)=0]"
		[Register ("finishPurchase", "()V", "GetFinishPurchaseHandler")]
		public unsafe void FinishPurchase ()
		{
			// Looks up finishPurchase once per instance, then makes a void call on the wrapped
			// Java object with no arguments.
			if (id_finishPurchase == IntPtr.Zero)
				id_finishPurchase = JNIEnv.GetMethodID (class_ref, "finishPurchase", "()V");
			try {
				JNIEnv.CallVoidMethod  (Handle, id_finishPurchase);
			} finally {
			}
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.gms.ads.purchase']/interface[@name='PlayStorePurchaseListener']"
	[Register ("com/google/android/gms/ads/purchase/PlayStorePurchaseListener", DoNotGenerateAcw=true)]
	internal class IPlayStorePurchaseListenerInvoker : Java.Lang.Object, IPlayStorePurchaseListener {

		/// <summary>
		/// Global reference to the listener's concrete class, made in the constructor and deleted
		/// in Dispose; the method IDs below are looked up from it.
		/// </summary>
		IntPtr class_ref;

		static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/android/gms/ads/purchase/PlayStorePurchaseListener");

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification="Some Java methods begin with an Uppercase character followed by an acronym of two lowercase, and lowercasing the *second* letter leads to change in semantics; e.g. getXMethod() => getxMethod().")]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (IPlayStorePurchaseListenerInvoker); }
		}

		/// <summary>
		/// Validates the handle before the base constructor wraps it, then keeps a global reference
		/// to the object's class and drops the temporary local reference.
		/// </summary>
		public IPlayStorePurchaseListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr jclass = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (jclass);
			JNIEnv.DeleteLocalRef (jclass);

		}

		/// <summary>
		/// Returns the managed peer for a Java listener handle, typed as the listener interface.
		/// </summary>
		public static new IPlayStorePurchaseListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<Android.Gms.Ads.purchase.IPlayStorePurchaseListener> (handle, transfer);
		}

		/// <summary>
		/// Throws InvalidCastException naming the real Java class when the handle is not a
		/// PlayStorePurchaseListener.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.google.android.gms.ads.purchase.PlayStorePurchaseListener"));
			return handle;
		}

		/// <summary>
		/// Releases the class reference once and zeroes it before the base type disposes the object
		/// handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}


		/// <summary>
		/// Delegate for the Java isValidPurchase native method, created on the first request and
		/// then reused.
		/// </summary>
		static Delegate cb_isValidPurchase_Ljava_lang_String_;
		static Delegate GetIsValidPurchase_Ljava_lang_String_Handler ()
		{
			if (cb_isValidPurchase_Ljava_lang_String_ == null)
				cb_isValidPurchase_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsValidPurchase_Ljava_lang_String_);
			return cb_isValidPurchase_Ljava_lang_String_;
		}

		/// <summary>
		/// The product id argument is still owned by Java, so it is read with DoNotTransfer, and
		/// the managed implementation's boolean becomes the Java return value.
		/// </summary>
		static bool n_IsValidPurchase_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_productId)
		{
			Android.Gms.Ads.purchase.IPlayStorePurchaseListener __this = Java.Lang.Object.GetObject<Android.Gms.Ads.purchase.IPlayStorePurchaseListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string productId = JNIEnv.GetString (native_productId, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsValidPurchase (productId);
			return __ret;
		}

		/// <summary>
		/// Delegate for the Java onInAppPurchaseFinished native method, created once and cached in
		/// this static field.
		/// </summary>
		static Delegate cb_onInAppPurchaseFinished_Lcom_google_android_gms_ads_purchase_InAppPurchaseResult_;
		static Delegate GetOnInAppPurchaseFinished_Lcom_google_android_gms_ads_purchase_InAppPurchaseResult_Handler ()
		{
			if (cb_onInAppPurchaseFinished_Lcom_google_android_gms_ads_purchase_InAppPurchaseResult_ == null)
				cb_onInAppPurchaseFinished_Lcom_google_android_gms_ads_purchase_InAppPurchaseResult_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnInAppPurchaseFinished_Lcom_google_android_gms_ads_purchase_InAppPurchaseResult_);
			return cb_onInAppPurchaseFinished_Lcom_google_android_gms_ads_purchase_InAppPurchaseResult_;
		}

		static void n_OnInAppPurchaseFinished_Lcom_google_android_gms_ads_purchase_InAppPurchaseResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_inAppPurchaseResult)
		{
			Android.Gms.Ads.purchase.IPlayStorePurchaseListener __this = Java.Lang.Object.GetObject<Android.Gms.Ads.purchase.IPlayStorePurchaseListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The purchase result argument is wrapped without taking ownership, and the managed
			// listener receives it as the interface type.
			Android.Gms.Ads.purchase.IInAppPurchaseResult inAppPurchaseResult = Java.Lang.Object.GetObject<Android.Gms.Ads.purchase.IInAppPurchaseResult> (native_inAppPurchaseResult, JniHandleOwnership.DoNotTransfer);
			__this.OnInAppPurchaseFinished (inAppPurchaseResult);
		}

		/// <summary>
		/// Method IDs for the two listener methods, each filled on the first call made through this
		/// invoker.
		/// </summary>
		IntPtr id_isValidPurchase_Ljava_lang_String_;
		IntPtr id_onInAppPurchaseFinished_Lcom_google_android_gms_ads_purchase_InAppPurchaseResult_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads.purchase']/interface[@name='PlayStorePurchaseListener']/method[@name='isValidPurchase' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("isValidPurchase", "(Ljava/lang/String;)Z", "GetIsValidPurchase_Ljava_lang_String_Handler")]
		public unsafe bool IsValidPurchase (string productId)
		{
			if (id_isValidPurchase_Ljava_lang_String_ == IntPtr.Zero)
				id_isValidPurchase_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "isValidPurchase", "(Ljava/lang/String;)Z");
			// NewString makes a local Java string that this method owns; the finally block deletes
			// it even when the Java call throws.
			IntPtr native_productId = JNIEnv.NewString (productId);
			try {
				// One JValue is allocated on the stack for the single String parameter in the JNI
				// signature.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_productId);
				bool __ret = JNIEnv.CallBooleanMethod  (Handle, id_isValidPurchase_Ljava_lang_String_, __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_productId);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads.purchase']/interface[@name='PlayStorePurchaseListener']/method[@name='onInAppPurchaseFinished' and count(parameter)=1 and parameter[1][@type='com.google.android.gms.ads.purchase.InAppPurchaseResult']]"
		[Register ("onInAppPurchaseFinished", "(Lcom/google/android/gms/ads/purchase/InAppPurchaseResult;)V", "GetOnInAppPurchaseFinished_Lcom_google_android_gms_ads_purchase_InAppPurchaseResult_Handler")]
		public unsafe void OnInAppPurchaseFinished (Android.Gms.Ads.purchase.IInAppPurchaseResult inAppPurchaseResult)
		{
			if (id_onInAppPurchaseFinished_Lcom_google_android_gms_ads_purchase_InAppPurchaseResult_ == IntPtr.Zero)
				id_onInAppPurchaseFinished_Lcom_google_android_gms_ads_purchase_InAppPurchaseResult_ = JNIEnv.GetMethodID (class_ref, "onInAppPurchaseFinished", "(Lcom/google/android/gms/ads/purchase/InAppPurchaseResult;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// The purchase result is passed as its Java object handle; this method creates no
				// reference, so it frees none.
				__args [0] = new JValue (inAppPurchaseResult);
				JNIEnv.CallVoidMethod  (Handle, id_onInAppPurchaseFinished_Lcom_google_android_gms_ads_purchase_InAppPurchaseResult_, __args);
			} finally {
			}
		}

	}

	/// <summary>
	/// Managed listener backed by a Java class under the mono/ prefix; Java callbacks on that
	/// object reach the two methods below, and those methods raise the handler fields.
	/// </summary>
	[global::Android.Runtime.Register ("mono/com/google/android/gms/ads/purchase/PlayStorePurchaseListenerImplementor")]
	internal sealed class IPlayStorePurchaseListenerImplementor : Java.Lang.Object, IPlayStorePurchaseListener {
		/// <summary>
		/// Passed as the sender argument to every handler this listener invokes.
		/// </summary>
		object sender;


		/// <summary>
		/// Answers isValidPurchase; when it is null, every product id is reported as not valid.
		/// </summary>
		public EventHandler<IsValidPurchaseEventArgs> IsValidPurchaseHandler;


		public EventHandler<InAppPurchaseFinishedEventArgs> OnInAppPurchaseFinishedHandler;

		/// <summary>
		/// StartCreateInstance allocates the Java object for the registered class, and
		/// FinishCreateInstance runs its no-argument constructor before the sender is stored.
		/// </summary>
		public IPlayStorePurchaseListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/google/android/gms/ads/purchase/PlayStorePurchaseListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
			this.sender = sender;
		}

		/// <summary>
		/// The handler is copied to a local before the null check so that a concurrent unsubscribe
		/// cannot null it between the test and the call.
		/// </summary>
		public bool IsValidPurchase (string productId)
		{
			var eh = IsValidPurchaseHandler;
			if (eh == null)
				return false;

			// The event args start with Handled set to true, so a handler that leaves the flag
			// alone approves the purchase; for example, if a handler sets Handled to false for
			// product "x", the method returns false, and with several subscribed handlers the last
			// one to write the flag decides.
			var __args = new IsValidPurchaseEventArgs (true, productId);
			eh (sender, __args);
			return __args.Handled;
		}

		/// <summary>
		/// Raises the finished event only when a handler is set; with none, the result is dropped.
		/// </summary>
		public void OnInAppPurchaseFinished (global::Android.Gms.Ads.purchase.IInAppPurchaseResult inAppPurchaseResult)
		{
			var eh = OnInAppPurchaseFinishedHandler;
			if (eh != null)
				eh (sender, new InAppPurchaseFinishedEventArgs (inAppPurchaseResult));
		}

		/// <summary>
		/// True only when both handler fields are null, so the implementor has no subscriber left
		/// for either callback.
		/// </summary>
		internal static bool __IsEmpty (IPlayStorePurchaseListenerImplementor value)
		{
			return value.IsValidPurchaseHandler == null && value.OnInAppPurchaseFinishedHandler == null;
		}
	}
}

namespace Android.Gms.Ads.purchase {
	/// <summary>
	/// Carries the product id into an IsValidPurchase handler and carries the decision back out
	/// through Handled.
	/// </summary>
	public class IsValidPurchaseEventArgs : System.EventArgs {

		public IsValidPurchaseEventArgs (bool handled, string productId)
		{
			this.handled = handled;
			this.productId = productId;
		}

		/// <summary>
		/// Handled is the only mutable state; the listener reads it back after the handlers run and
		/// returns it to Java.
		/// </summary>
		bool handled;
		public bool Handled {
			get { return handled; }
			set { handled = value; }
		}

		/// <summary>
		/// The product id is read-only and is fixed when the args are created.
		/// </summary>
		string productId;
		public string ProductId {
			get { return productId; }
		}
	}

	/// <summary>
	/// Gives an OnInAppPurchaseFinished handler the purchase result exactly as it was received from
	/// Java.
	/// </summary>
	public class InAppPurchaseFinishedEventArgs : System.EventArgs {

		public InAppPurchaseFinishedEventArgs (IInAppPurchaseResult inAppPurchaseResult)
		{
			this.inAppPurchaseResult = inAppPurchaseResult;
		}

		IInAppPurchaseResult inAppPurchaseResult;
		public IInAppPurchaseResult InAppPurchaseResult {
			get { return inAppPurchaseResult; }
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.gms.ads.purchase']/class[@name='InAppPurchaseActivity']"
	[global::Android.Runtime.Register ("com/google/android/gms/ads/purchase/InAppPurchaseActivity", DoNotGenerateAcw=true)]
	public sealed class InAppPurchaseActivity : global::Android.App.Activity {

		/// <summary>
		/// Register ties these constants to the Java fields CLASS_NAME and SIMPLE_CLASS_NAME.
		/// </summary>
		[Register ("CLASS_NAME")]
		public const string ClassName = "com.google.android.gms.ads.purchase.InAppPurchaseActivity";

		[Register ("SIMPLE_CLASS_NAME")]
		public const string SimpleClassName = "InAppPurchaseActivity";

		/// <summary>
		/// Filled by FindClass through the ref parameter: class_ref looks the class up on its first
		/// access and returns the cached handle after that.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/android/gms/ads/purchase/InAppPurchaseActivity", ref java_class_handle);
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification="Some Java methods begin with an Uppercase character followed by an acronym of two lowercase, and lowercasing the *second* letter leads to change in semantics; e.g. getXMethod() => getxMethod().")]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (InAppPurchaseActivity); }
		}

		/// <summary>
		/// Wraps an existing Java activity handle without running any Java constructor.
		/// </summary>
		internal InAppPurchaseActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Static, so the constructor ID is looked up once and shared by every instance.
		/// </summary>
		static IntPtr id_ctor;

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.android.gms.ads.purchase']/class[@name='InAppPurchaseActivity']/constructor[@name='InAppPurchaseActivity' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public  InAppPurchaseActivity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passes a zero handle, so a nonzero Handle here means one is already
			// attached, and no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				if (GetType () != typeof (InAppPurchaseActivity)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// The no-argument constructor ID is fetched once; StartCreateInstance allocates
				// the Java object and FinishCreateInstance then runs its constructor on the new
				// handle.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor), 
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

	}
}

namespace Android.Gms.Analytics {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.gms.analytics']/class[@name='CampaignTrackingReceiver']"
	[global::Android.Runtime.Register ("com/google/android/gms/analytics/CampaignTrackingReceiver", DoNotGenerateAcw=true)]
	public sealed class CampaignTrackingReceiver : global::Android.Content.BroadcastReceiver {
		/// <summary>
		/// Cache slot for the receiver's Java class handle, filled on the first access to
		/// class_ref.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/android/gms/analytics/CampaignTrackingReceiver", ref java_class_handle);
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification="Some Java methods begin with an Uppercase character followed by an acronym of two lowercase, and lowercasing the *second* letter leads to change in semantics; e.g. getXMethod() => getxMethod().")]
		protected override IntPtr ThresholdClass {
			// Returns the CampaignTrackingReceiver class found through the cached lookup.
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (CampaignTrackingReceiver); }
		}

		/// <summary>
		/// Wraps a Java receiver instance that already exists, taking ownership as given by
		/// transfer.
		/// </summary>
		internal CampaignTrackingReceiver (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// The constructor ID is shared by all receivers and looked up on the first construction.
		/// </summary>
		static IntPtr id_ctor;

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.android.gms.analytics']/class[@name='CampaignTrackingReceiver']/constructor[@name='CampaignTrackingReceiver' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public  CampaignTrackingReceiver () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a handle is already attached, so a second Java receiver is not
			// created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				if (GetType () != typeof (CampaignTrackingReceiver)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// Looks up the Java constructor ID once, then creates the Java receiver in two
				// steps: allocation first, then the constructor call.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor), 
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Static cache for the onReceive method ID, looked up on the first OnReceive call.
		/// </summary>
		static IntPtr id_onReceive_Landroid_content_Context_Landroid_content_Intent_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.analytics']/class[@name='CampaignTrackingReceiver']/method[@name='onReceive' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.content.Intent']]"
		[Register ("onReceive", "(Landroid/content/Context;Landroid/content/Intent;)V", "")]
		public override unsafe void OnReceive (global::Android.Content.Context ctx, global::Android.Content.Intent intent)
		{
			if (id_onReceive_Landroid_content_Context_Landroid_content_Intent_ == IntPtr.Zero)
				id_onReceive_Landroid_content_Context_Landroid_content_Intent_ = JNIEnv.GetMethodID (class_ref, "onReceive", "(Landroid/content/Context;Landroid/content/Intent;)V");
			try {
				// The two arguments fill the JValue array in the order the JNI signature declares
				// them, Context first and Intent second, before the void call on this receiver's
				// Java object.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (ctx);
				__args [1] = new JValue (intent);
				JNIEnv.CallVoidMethod  (Handle, id_onReceive_Landroid_content_Context_Landroid_content_Intent_, __args);
			} finally {
			}
		}

	}
}
