/*
 * Wraps a Java object that implements the analytics-services interface so managed code can call it
 * through JNI, and also supplies static entry points through which Java can call into a managed
 * implementation of the same interface. Construction checks the handle against the Java class
 * named in the attribute, then keeps a global reference to the object's own runtime class, and
 * every outgoing method looks up its JNI method ID against that class on first use and caches it
 * per instance. Outgoing calls turn strings and dictionaries into local JNI references, invoke the
 * Java method, then delete those references. Incoming n_ callbacks go the other way: they find the
 * managed object behind the Java handle, convert arguments without taking ownership, and forward
 * to the matching interface method, each through a delegate built once and cached in a static
 * field.
 */
using System;
using Android.Runtime;
using System.Collections.Generic;

namespace Com.Sollenex.Android.Api {
	/// <summary>
	/// Binds this wrapper to the Java class named here; DoNotGenerateAcw tells the build not to
	/// create a Java-side wrapper class, because this type only wraps Java objects that already
	/// exist.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/kongregate/android/api/AnalyticsServices", DoNotGenerateAcw=true)]
	internal class IAnalyticsServicesInvoker : Java.Lang.Object, IAnalyticsServices {

		/// <summary>
		/// Looked up once when the type is initialised and shared by all instances; its only use is
		/// the instance check in Validate, so it is never the class that method IDs are looked up
		/// against.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/kongregate/android/api/AnalyticsServices");
		/// <summary>
		/// Global reference to the wrapped object's actual runtime class, which may be a subclass
		/// of the registered one; zero before construction finishes and after Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed view of a Java handle through the runtime's object lookup; transfer
		/// says whether the caller's reference is handed over to the wrapper or left with the
		/// caller.
		/// </summary>
		public static IAnalyticsServices GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IAnalyticsServices> (handle, transfer);
		}

		/// <summary>
		/// Runs as the argument to the base constructor, so a handle whose object is not an
		/// instance of the registered class throws InvalidCastException before any wrapper state is
		/// set up; the message names the handle's real class and the expected one.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.kongregate.android.api.AnalyticsServices"));
			return handle;
		}

		/// <summary>
		/// Releases the global class reference before the base class releases the object handle, so
		/// both references are gone once disposal ends.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Zeroing the field makes a second Dispose skip the delete instead of freeing the same
			// global reference twice.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Takes the class from the validated handle and promotes it to a global reference, because
		/// a local reference is only valid within the current JNI frame while this field must
		/// outlive every later call on the instance.
		/// </summary>
		public IAnalyticsServicesInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			// The local reference is no longer needed once the global copy exists; deleting it
			// stops the frame's local reference table from filling up when many wrappers are
			// created.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Reports the wrapped object's runtime class to the base class, which compares it with
		/// ThresholdType to decide how calls are dispatched.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		/// <summary>
		/// Pairs with ThresholdClass: the managed type that owns the cached method IDs below.
		/// </summary>
		protected override Type ThresholdType {
			get { return typeof (IAnalyticsServicesInvoker); }
		}

#pragma warning disable 0169
		/// <summary>
		/// Static and shared by every instance; null until the first handler request, after which
		/// it holds the wrapped delegate for the three-string addEvent callback.
		/// </summary>
		static Delegate cb_addEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
#pragma warning restore 0169
		/// <summary>
		/// Builds the delegate on first request and returns the same instance after that, so
		/// repeated registrations never wrap the callback twice.
		/// </summary>
		static Delegate GetAddEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_addEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_addEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_AddEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_addEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point for a Java call into a managed implementation: it maps the Java receiver to
		/// its managed object, copies each Java string into a managed string and forwards to
		/// AddEvent.
		/// </summary>
		static void n_AddEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			// DoNotTransfer means Java still owns native__this and the argument references, so
			// nothing here may delete them.
			IAnalyticsServices __this = Java.Lang.Object.GetObject<Com.Sollenex.Android.Api.IAnalyticsServices> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.AddEvent (p0, p1, p2);
		}

		/// <summary>
		/// Per-instance cache of the JNI method ID; zero means it has not been looked up yet, so
		/// the first AddEvent call pays for the lookup and later calls reuse it.
		/// </summary>
		IntPtr id_addEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		public void AddEvent (string p0, string p1, string p2)
		{
			// The descriptor "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V" means
			// three String arguments and a void result; it must match the Java method exactly or
			// the lookup fails.
			if (id_addEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_addEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "addEvent", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V");
			// Each managed string becomes a new local Java string reference that this method owns
			// until it is deleted below.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			JNIEnv.CallVoidMethod  (Handle, id_addEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, new JValue (native_p0), new JValue (native_p1), new JValue (native_p2));
			// The three deletes run only after CallVoidMethod returns, because the Java method
			// reads the strings during the call.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p2);
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached wrapper delegate for the addEvent overload that takes a name and a Map; null
		/// until first requested.
		/// </summary>
		static Delegate cb_addEvent_Ljava_lang_String_Ljava_util_Map_;
#pragma warning restore 0169
		static Delegate GetAddEvent_Ljava_lang_String_Ljava_util_Map_Handler ()
		{
			if (cb_addEvent_Ljava_lang_String_Ljava_util_Map_ == null)
				cb_addEvent_Ljava_lang_String_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddEvent_Ljava_lang_String_Ljava_util_Map_);
			return cb_addEvent_Ljava_lang_String_Ljava_util_Map_;
		}

		/// <summary>
		/// Same pattern as the three-string callback, except the second argument is a Java Map
		/// presented as a dictionary view over the handle, still without taking ownership of it.
		/// </summary>
		static void n_AddEvent_Ljava_lang_String_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			IAnalyticsServices __this = Java.Lang.Object.GetObject<Com.Sollenex.Android.Api.IAnalyticsServices> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, Java.Lang.Object> p1 = global::Android.Runtime.JavaDictionary<string, Java.Lang.Object>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.AddEvent (p0, p1);
		}

		IntPtr id_addEvent_Ljava_lang_String_Ljava_util_Map_;
		/// <summary>
		/// Sends a name plus a property dictionary to Java; the dictionary becomes a java.util.Map
		/// local reference for the length of the call.
		/// </summary>
		public void AddEvent (string p0, global::System.Collections.Generic.IDictionary<string, Java.Lang.Object> p1)
		{
			if (id_addEvent_Ljava_lang_String_Ljava_util_Map_ == IntPtr.Zero)
				id_addEvent_Ljava_lang_String_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "addEvent", "(Ljava/lang/String;Ljava/util/Map;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// ToLocalJniHandle yields a local reference this method owns, which is why the delete
			// after the call is needed.
			IntPtr native_p1 = global::Android.Runtime.JavaDictionary<string, Java.Lang.Object>.ToLocalJniHandle (p1);
			JNIEnv.CallVoidMethod  (Handle, id_addEvent_Ljava_lang_String_Ljava_util_Map_, new JValue (native_p0), new JValue (native_p1));
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}

#pragma warning disable 0169
		static Delegate cb_addFilterType_Ljava_lang_String_;
#pragma warning restore 0169
		static Delegate GetAddFilterType_Ljava_lang_String_Handler ()
		{
			if (cb_addFilterType_Ljava_lang_String_ == null)
				cb_addFilterType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddFilterType_Ljava_lang_String_);
			return cb_addFilterType_Ljava_lang_String_;
		}

		static void n_AddFilterType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IAnalyticsServices __this = Java.Lang.Object.GetObject<Com.Sollenex.Android.Api.IAnalyticsServices> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddFilterType (p0);
		}

		IntPtr id_addFilterType_Ljava_lang_String_;
		public void AddFilterType (string p0)
		{
			if (id_addFilterType_Ljava_lang_String_ == IntPtr.Zero)
				id_addFilterType_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "addFilterType", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JNIEnv.CallVoidMethod  (Handle, id_addFilterType_Ljava_lang_String_, new JValue (native_p0));
			JNIEnv.DeleteLocalRef (native_p0);
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for the finishPurchase callback whose first argument is a result object
		/// instead of a string.
		/// </summary>
		static Delegate cb_finishPurchase_Lcom_sollenex_android_api_AnalyticsServices_IabResult_Ljava_lang_String_Ljava_util_Map_;
#pragma warning restore 0169
		static Delegate GetFinishPurchase_Lcom_sollenex_android_api_AnalyticsServices_IabResult_Ljava_lang_String_Ljava_util_Map_Handler ()
		{
			if (cb_finishPurchase_Lcom_sollenex_android_api_AnalyticsServices_IabResult_Ljava_lang_String_Ljava_util_Map_ == null)
				cb_finishPurchase_Lcom_sollenex_android_api_AnalyticsServices_IabResult_Ljava_lang_String_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_FinishPurchase_Lcom_sollenex_android_api_AnalyticsServices_IabResult_Ljava_lang_String_Ljava_util_Map_);
			return cb_finishPurchase_Lcom_sollenex_android_api_AnalyticsServices_IabResult_Ljava_lang_String_Ljava_util_Map_;
		}

		/// <summary>
		/// Maps the result handle to its managed AnalyticsServicesIabResult wrapper, reads the
		/// string and the Map, then forwards all three to the managed FinishPurchase.
		/// </summary>
		static void n_FinishPurchase_Lcom_sollenex_android_api_AnalyticsServices_IabResult_Ljava_lang_String_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			IAnalyticsServices __this = Java.Lang.Object.GetObject<Com.Sollenex.Android.Api.IAnalyticsServices> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Com.Sollenex.Android.Api.AnalyticsServicesIabResult p0 = Java.Lang.Object.GetObject<Com.Sollenex.Android.Api.AnalyticsServicesIabResult> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, Java.Lang.Object> p2 = global::Android.Runtime.JavaDictionary<string, Java.Lang.Object>.FromJniHandle (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.FinishPurchase (p0, p1, p2);
		}

		IntPtr id_finishPurchase_Lcom_sollenex_android_api_AnalyticsServices_IabResult_Ljava_lang_String_Ljava_util_Map_;
		/// <summary>
		/// Overload that passes a result object, a string and a property map; the descriptor names
		/// the nested result type with a $ as in "AnalyticsServices$IabResult".
		/// </summary>
		public void FinishPurchase (Com.Sollenex.Android.Api.AnalyticsServicesIabResult p0, string p1, global::System.Collections.Generic.IDictionary<string, Java.Lang.Object> p2)
		{
			if (id_finishPurchase_Lcom_sollenex_android_api_AnalyticsServices_IabResult_Ljava_lang_String_Ljava_util_Map_ == IntPtr.Zero)
				id_finishPurchase_Lcom_sollenex_android_api_AnalyticsServices_IabResult_Ljava_lang_String_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "finishPurchase", "(Lcom/sollenex/android/api/AnalyticsServices$IabResult;Ljava/lang/String;Ljava/util/Map;)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = global::Android.Runtime.JavaDictionary<string, Java.Lang.Object>.ToLocalJniHandle (p2);
			// p0 goes straight into a JValue as an existing Java object, so no local reference is
			// made for it and only native_p1 and native_p2 are deleted afterwards.
			JNIEnv.CallVoidMethod  (Handle, id_finishPurchase_Lcom_sollenex_android_api_AnalyticsServices_IabResult_Ljava_lang_String_Ljava_util_Map_, new JValue (p0), new JValue (native_p1), new JValue (native_p2));
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p2);
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for the finishPurchase callback that takes three strings.
		/// </summary>
		static Delegate cb_finishPurchase_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
#pragma warning restore 0169
		static Delegate GetFinishPurchase_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_finishPurchase_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_finishPurchase_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_FinishPurchase_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_finishPurchase_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the three Java strings without owning them and forwards to the string overload
		/// of FinishPurchase.
		/// </summary>
		static void n_FinishPurchase_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			IAnalyticsServices __this = Java.Lang.Object.GetObject<Com.Sollenex.Android.Api.IAnalyticsServices> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.FinishPurchase (p0, p1, p2);
		}

		IntPtr id_finishPurchase_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// The three-string finishPurchase overload; each string lives as a local reference only
		/// until the void call returns.
		/// </summary>
		public void FinishPurchase (string p0, string p1, string p2)
		{
			if (id_finishPurchase_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_finishPurchase_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "finishPurchase", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			JNIEnv.CallVoidMethod  (Handle, id_finishPurchase_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, new JValue (native_p0), new JValue (native_p1), new JValue (native_p2));
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p2);
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for the bool-returning property getter callback; Func is used because
		/// the callback returns a value.
		/// </summary>
		static Delegate cb_getAutoBoolProperty_Ljava_lang_String_;
#pragma warning restore 0169
		static Delegate GetGetAutoBoolProperty_Ljava_lang_String_Handler ()
		{
			if (cb_getAutoBoolProperty_Ljava_lang_String_ == null)
				cb_getAutoBoolProperty_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_GetAutoBoolProperty_Ljava_lang_String_);
			return cb_getAutoBoolProperty_Ljava_lang_String_;
		}

		/// <summary>
		/// The managed result goes straight back to Java as the boolean return value; no reference
		/// handling is needed for a primitive.
		/// </summary>
		static bool n_GetAutoBoolProperty_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IAnalyticsServices __this = Java.Lang.Object.GetObject<Com.Sollenex.Android.Api.IAnalyticsServices> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.GetAutoBoolProperty (p0);
			return __ret;
		}

		IntPtr id_getAutoBoolProperty_Ljava_lang_String_;
		/// <summary>
		/// Asks the Java object for a boolean property by key, using CallBooleanMethod to match the
		/// descriptor's return type.
		/// </summary>
		public bool GetAutoBoolProperty (string p0)	{
			// In "(Ljava/lang/String;)Z" the trailing Z is the JNI code for boolean; calling with
			// a different Call*Method than the descriptor's return type gives an undefined result.
			if (id_getAutoBoolProperty_Ljava_lang_String_ == IntPtr.Zero)
				id_getAutoBoolProperty_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getAutoBoolProperty", "(Ljava/lang/String;)Z");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			bool __ret = JNIEnv.CallBooleanMethod  (Handle, id_getAutoBoolProperty_Ljava_lang_String_, new JValue (native_p0));
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for the double-returning property getter callback.
		/// </summary>
		static Delegate cb_getAutoDoubleProperty_Ljava_lang_String_;
#pragma warning restore 0169
		static Delegate GetGetAutoDoubleProperty_Ljava_lang_String_Handler ()
		{
			if (cb_getAutoDoubleProperty_Ljava_lang_String_ == null)
				cb_getAutoDoubleProperty_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, double>) n_GetAutoDoubleProperty_Ljava_lang_String_);
			return cb_getAutoDoubleProperty_Ljava_lang_String_;
		}

		/// <summary>
		/// Forwards the key to the managed GetAutoDoubleProperty and returns its double directly to
		/// Java.
		/// </summary>
		static double n_GetAutoDoubleProperty_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IAnalyticsServices __this = Java.Lang.Object.GetObject<Com.Sollenex.Android.Api.IAnalyticsServices> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			double __ret = __this.GetAutoDoubleProperty (p0);
			return __ret;
		}

		IntPtr id_getAutoDoubleProperty_Ljava_lang_String_;
		public double GetAutoDoubleProperty (string p0)	{
			// D in the descriptor is JNI's code for double, matched by CallDoubleMethod below.
			if (id_getAutoDoubleProperty_Ljava_lang_String_ == IntPtr.Zero)
				id_getAutoDoubleProperty_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getAutoDoubleProperty", "(Ljava/lang/String;)D");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			double __ret = JNIEnv.CallDoubleMethod  (Handle, id_getAutoDoubleProperty_Ljava_lang_String_, new JValue (native_p0));
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for the int-returning property getter callback.
		/// </summary>
		static Delegate cb_getAutoIntProperty_Ljava_lang_String_;
#pragma warning restore 0169
		static Delegate GetGetAutoIntProperty_Ljava_lang_String_Handler ()
		{
			if (cb_getAutoIntProperty_Ljava_lang_String_ == null)
				cb_getAutoIntProperty_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_GetAutoIntProperty_Ljava_lang_String_);
			return cb_getAutoIntProperty_Ljava_lang_String_;
		}

		/// <summary>
		/// Forwards the key and hands the managed int back to Java unchanged.
		/// </summary>
		static int n_GetAutoIntProperty_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IAnalyticsServices __this = Java.Lang.Object.GetObject<Com.Sollenex.Android.Api.IAnalyticsServices> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.GetAutoIntProperty (p0);
			return __ret;
		}

		IntPtr id_getAutoIntProperty_Ljava_lang_String_;
		public int GetAutoIntProperty (string p0)	{
			if (id_getAutoIntProperty_Ljava_lang_String_ == IntPtr.Zero)
				id_getAutoIntProperty_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getAutoIntProperty", "(Ljava/lang/String;)I");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			int __ret = JNIEnv.CallIntMethod  (Handle, id_getAutoIntProperty_Ljava_lang_String_, new JValue (native_p0));
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for the long-returning property getter callback.
		/// </summary>
		static Delegate cb_getAutoLongProperty_Ljava_lang_String_;
#pragma warning restore 0169
		static Delegate GetGetAutoLongProperty_Ljava_lang_String_Handler ()
		{
			if (cb_getAutoLongProperty_Ljava_lang_String_ == null)
				cb_getAutoLongProperty_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, long>) n_GetAutoLongProperty_Ljava_lang_String_);
			return cb_getAutoLongProperty_Ljava_lang_String_;
		}

		/// <summary>
		/// Forwards the key and returns the managed 64-bit value directly.
		/// </summary>
		static long n_GetAutoLongProperty_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IAnalyticsServices __this = Java.Lang.Object.GetObject<Com.Sollenex.Android.Api.IAnalyticsServices> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			long __ret = __this.GetAutoLongProperty (p0);
			return __ret;
		}

		IntPtr id_getAutoLongProperty_Ljava_lang_String_;
		public long GetAutoLongProperty (string p0)	{
			// J is JNI's code for long, the 64-bit type matched by CallLongMethod.
			if (id_getAutoLongProperty_Ljava_lang_String_ == IntPtr.Zero)
				id_getAutoLongProperty_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getAutoLongProperty", "(Ljava/lang/String;)J");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			long __ret = JNIEnv.CallLongMethod  (Handle, id_getAutoLongProperty_Ljava_lang_String_, new JValue (native_p0));
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for the string-returning property getter callback; its Func returns
		/// IntPtr because a Java string goes back as a handle.
		/// </summary>
		static Delegate cb_getAutoStringProperty_Ljava_lang_String_;
#pragma warning restore 0169
		static Delegate GetGetAutoStringProperty_Ljava_lang_String_Handler ()
		{
			if (cb_getAutoStringProperty_Ljava_lang_String_ == null)
				cb_getAutoStringProperty_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetAutoStringProperty_Ljava_lang_String_);
			return cb_getAutoStringProperty_Ljava_lang_String_;
		}

		/// <summary>
		/// The managed string result is turned into a new Java string reference that becomes the
		/// callback's return value for the Java caller.
		/// </summary>
		static IntPtr n_GetAutoStringProperty_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IAnalyticsServices __this = Java.Lang.Object.GetObject<Com.Sollenex.Android.Api.IAnalyticsServices> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewString (__this.GetAutoStringProperty (p0));
			return __ret;
		}

		IntPtr id_getAutoStringProperty_Ljava_lang_String_;
		/// <summary>
		/// Reads a string property by key; the result comes back as an object reference and is
		/// converted to a managed string.
		/// </summary>
		public unsafe string GetAutoStringProperty (string p0)	{
			if (id_getAutoStringProperty_Ljava_lang_String_ == IntPtr.Zero)
				id_getAutoStringProperty_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getAutoStringProperty", "(Ljava/lang/String;)Ljava/lang/String;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// TransferLocalRef hands the returned local reference to GetString, which disposes of
			// it after copying, so only native_p0 needs an explicit delete.
			string __ret = JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getAutoStringProperty_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for the UTC property getter callback, which like the string getter
		/// returns a Java string handle.
		/// </summary>
		static Delegate cb_getAutoUTCProperty_Ljava_lang_String_;
#pragma warning restore 0169
		static Delegate GetGetAutoUTCProperty_Ljava_lang_String_Handler ()
		{
			if (cb_getAutoUTCProperty_Ljava_lang_String_ == null)
				cb_getAutoUTCProperty_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetAutoUTCProperty_Ljava_lang_String_);
			return cb_getAutoUTCProperty_Ljava_lang_String_;
		}

		/// <summary>
		/// Same flow as the string getter: forward the key, then wrap the managed result in a new
		/// Java string for return.
		/// </summary>
		static IntPtr n_GetAutoUTCProperty_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IAnalyticsServices __this = Java.Lang.Object.GetObject<Com.Sollenex.Android.Api.IAnalyticsServices> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewString (__this.GetAutoUTCProperty (p0));
			return __ret;
		}

		IntPtr id_getAutoUTCProperty_Ljava_lang_String_;
		/// <summary>
		/// Fetches the UTC property as a Java string; the descriptor
		/// "(Ljava/lang/String;)Ljava/lang/String;" means one String in and one String out.
		/// </summary>
		public unsafe string GetAutoUTCProperty (string p0)	{
			if (id_getAutoUTCProperty_Ljava_lang_String_ == IntPtr.Zero)
				id_getAutoUTCProperty_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getAutoUTCProperty", "(Ljava/lang/String;)Ljava/lang/String;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// Ownership of the returned reference passes to GetString here, as in
			// GetAutoStringProperty.
			string __ret = JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getAutoUTCProperty_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for the setCommonProperties callback that takes a single string.
		/// </summary>
		static Delegate cb_setCommonProperties_Ljava_lang_String_;
#pragma warning restore 0169
		static Delegate GetSetCommonProperties_Ljava_lang_String_Handler ()
		{
			if (cb_setCommonProperties_Ljava_lang_String_ == null)
				cb_setCommonProperties_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCommonProperties_Ljava_lang_String_);
			return cb_setCommonProperties_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java string without taking ownership and forwards it to the string overload
		/// of SetCommonProperties.
		/// </summary>
		static void n_SetCommonProperties_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IAnalyticsServices __this = Java.Lang.Object.GetObject<Com.Sollenex.Android.Api.IAnalyticsServices> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetCommonProperties (p0);
		}

		IntPtr id_setCommonProperties_Ljava_lang_String_;
		/// <summary>
		/// Sends common properties as one string; this overload and the Map one below have
		/// different descriptors, so each keeps its own method ID field.
		/// </summary>
		public void SetCommonProperties (string p0)
		{
			if (id_setCommonProperties_Ljava_lang_String_ == IntPtr.Zero)
				id_setCommonProperties_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCommonProperties", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JNIEnv.CallVoidMethod  (Handle, id_setCommonProperties_Ljava_lang_String_, new JValue (native_p0));
			JNIEnv.DeleteLocalRef (native_p0);
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for the setCommonProperties callback that takes a Map.
		/// </summary>
		static Delegate cb_setCommonProperties_Ljava_util_Map_;
#pragma warning restore 0169
		static Delegate GetSetCommonProperties_Ljava_util_Map_Handler ()
		{
			if (cb_setCommonProperties_Ljava_util_Map_ == null)
				cb_setCommonProperties_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCommonProperties_Ljava_util_Map_);
			return cb_setCommonProperties_Ljava_util_Map_;
		}

		/// <summary>
		/// Presents the incoming Java Map as a dictionary without taking ownership and forwards it
		/// to the managed dictionary overload.
		/// </summary>
		static void n_SetCommonProperties_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IAnalyticsServices __this = Java.Lang.Object.GetObject<Com.Sollenex.Android.Api.IAnalyticsServices> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, Java.Lang.Object> p0 = global::Android.Runtime.JavaDictionary<string, Java.Lang.Object>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetCommonProperties (p0);
		}

		IntPtr id_setCommonProperties_Ljava_util_Map_;
		/// <summary>
		/// Sends common properties as a dictionary, converted to a local java.util.Map reference
		/// that is deleted once the call returns.
		/// </summary>
		public void SetCommonProperties (global::System.Collections.Generic.IDictionary<string, Java.Lang.Object> p0)
		{
			if (id_setCommonProperties_Ljava_util_Map_ == IntPtr.Zero)
				id_setCommonProperties_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "setCommonProperties", "(Ljava/util/Map;)V");
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, Java.Lang.Object>.ToLocalJniHandle (p0);
			JNIEnv.CallVoidMethod  (Handle, id_setCommonProperties_Ljava_util_Map_, new JValue (native_p0));
			JNIEnv.DeleteLocalRef (native_p0);
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for the callback that installs a common-properties evaluator.
		/// </summary>
		static Delegate cb_setCommonPropertiesEvaluator_Lcom_sollenex_android_api_CommonPropertiesEvaluator_;
#pragma warning restore 0169
		static Delegate GetSetCommonPropertiesEvaluator_Lcom_sollenex_android_api_CommonPropertiesEvaluator_Handler ()
		{
			if (cb_setCommonPropertiesEvaluator_Lcom_sollenex_android_api_CommonPropertiesEvaluator_ == null)
				cb_setCommonPropertiesEvaluator_Lcom_sollenex_android_api_CommonPropertiesEvaluator_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCommonPropertiesEvaluator_Lcom_sollenex_android_api_CommonPropertiesEvaluator_);
			return cb_setCommonPropertiesEvaluator_Lcom_sollenex_android_api_CommonPropertiesEvaluator_;
		}

		/// <summary>
		/// Maps the evaluator handle to its managed ICommonPropertiesEvaluator view before
		/// forwarding, leaving ownership of the handle with Java.
		/// </summary>
		static void n_SetCommonPropertiesEvaluator_Lcom_sollenex_android_api_CommonPropertiesEvaluator_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IAnalyticsServices __this = Java.Lang.Object.GetObject<Com.Sollenex.Android.Api.IAnalyticsServices> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Com.Sollenex.Android.Api.ICommonPropertiesEvaluator p0 = Java.Lang.Object.GetObject<Com.Sollenex.Android.Api.ICommonPropertiesEvaluator> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetCommonPropertiesEvaluator (p0);
		}

		IntPtr id_setCommonPropertiesEvaluator_Lcom_sollenex_android_api_CommonPropertiesEvaluator_;
		/// <summary>
		/// Passes the evaluator to Java as an existing object, so no local reference is created and
		/// none is deleted.
		/// </summary>
		public void SetCommonPropertiesEvaluator (Com.Sollenex.Android.Api.ICommonPropertiesEvaluator p0)
		{
			if (id_setCommonPropertiesEvaluator_Lcom_sollenex_android_api_CommonPropertiesEvaluator_ == IntPtr.Zero)
				id_setCommonPropertiesEvaluator_Lcom_sollenex_android_api_CommonPropertiesEvaluator_ = JNIEnv.GetMethodID (class_ref, "setCommonPropertiesEvaluator", "(Lcom/sollenex/android/api/CommonPropertiesEvaluator;)V");
			JNIEnv.CallVoidMethod  (Handle, id_setCommonPropertiesEvaluator_Lcom_sollenex_android_api_CommonPropertiesEvaluator_, new JValue (p0));
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for the setFilterType callback.
		/// </summary>
		static Delegate cb_setFilterType_Ljava_lang_String_;
#pragma warning restore 0169
		static Delegate GetSetFilterType_Ljava_lang_String_Handler ()
		{
			if (cb_setFilterType_Ljava_lang_String_ == null)
				cb_setFilterType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetFilterType_Ljava_lang_String_);
			return cb_setFilterType_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the filter type string and forwards it to the managed SetFilterType.
		/// </summary>
		static void n_SetFilterType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IAnalyticsServices __this = Java.Lang.Object.GetObject<Com.Sollenex.Android.Api.IAnalyticsServices> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetFilterType (p0);
		}

		IntPtr id_setFilterType_Ljava_lang_String_;
		/// <summary>
		/// Replaces the filter type on the Java side through a single String argument, unlike
		/// AddFilterType, which calls a different Java method with the same descriptor.
		/// </summary>
		public void SetFilterType (string p0)
		{
			if (id_setFilterType_Ljava_lang_String_ == IntPtr.Zero)
				id_setFilterType_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setFilterType", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JNIEnv.CallVoidMethod  (Handle, id_setFilterType_Ljava_lang_String_, new JValue (native_p0));
			JNIEnv.DeleteLocalRef (native_p0);
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for the two-string startPurchase callback.
		/// </summary>
		static Delegate cb_startPurchase_Ljava_lang_String_Ljava_lang_String_;
#pragma warning restore 0169
		static Delegate GetStartPurchase_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_startPurchase_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_startPurchase_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_StartPurchase_Ljava_lang_String_Ljava_lang_String_);
			return cb_startPurchase_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts both Java strings without owning them and forwards to the two-string
		/// StartPurchase overload.
		/// </summary>
		static void n_StartPurchase_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			IAnalyticsServices __this = Java.Lang.Object.GetObject<Com.Sollenex.Android.Api.IAnalyticsServices> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.StartPurchase (p0, p1);
		}

		IntPtr id_startPurchase_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Starts a purchase with two strings; both local references are deleted after the call, in
		/// the order they were made.
		/// </summary>
		public void StartPurchase (string p0, string p1)
		{
			if (id_startPurchase_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_startPurchase_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "startPurchase", "(Ljava/lang/String;Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JNIEnv.CallVoidMethod  (Handle, id_startPurchase_Ljava_lang_String_Ljava_lang_String_, new JValue (native_p0), new JValue (native_p1));
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for the startPurchase callback whose second argument is a Map.
		/// </summary>
		static Delegate cb_startPurchase_Ljava_lang_String_Ljava_util_Map_;
#pragma warning restore 0169
		static Delegate GetStartPurchase_Ljava_lang_String_Ljava_util_Map_Handler ()
		{
			if (cb_startPurchase_Ljava_lang_String_Ljava_util_Map_ == null)
				cb_startPurchase_Ljava_lang_String_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_StartPurchase_Ljava_lang_String_Ljava_util_Map_);
			return cb_startPurchase_Ljava_lang_String_Ljava_util_Map_;
		}

		/// <summary>
		/// Reads the string and a dictionary view of the Map, then forwards to the dictionary
		/// overload of StartPurchase.
		/// </summary>
		static void n_StartPurchase_Ljava_lang_String_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			IAnalyticsServices __this = Java.Lang.Object.GetObject<Com.Sollenex.Android.Api.IAnalyticsServices> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, Java.Lang.Object> p1 = global::Android.Runtime.JavaDictionary<string, Java.Lang.Object>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.StartPurchase (p0, p1);
		}

		IntPtr id_startPurchase_Ljava_lang_String_Ljava_util_Map_;
		/// <summary>
		/// Starts a purchase with a string and a property dictionary turned into a local Map
		/// reference for the call.
		/// </summary>
		public void StartPurchase (string p0, global::System.Collections.Generic.IDictionary<string, Java.Lang.Object> p1)
		{
			if (id_startPurchase_Ljava_lang_String_Ljava_util_Map_ == IntPtr.Zero)
				id_startPurchase_Ljava_lang_String_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "startPurchase", "(Ljava/lang/String;Ljava/util/Map;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = global::Android.Runtime.JavaDictionary<string, Java.Lang.Object>.ToLocalJniHandle (p1);
			JNIEnv.CallVoidMethod  (Handle, id_startPurchase_Ljava_lang_String_Ljava_util_Map_, new JValue (native_p0), new JValue (native_p1));
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for the one-string trackPurchase callback.
		/// </summary>
		static Delegate cb_trackPurchase_Ljava_lang_String_;
#pragma warning restore 0169
		static Delegate GetTrackPurchase_Ljava_lang_String_Handler ()
		{
			if (cb_trackPurchase_Ljava_lang_String_ == null)
				cb_trackPurchase_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_TrackPurchase_Ljava_lang_String_);
			return cb_trackPurchase_Ljava_lang_String_;
		}

		/// <summary>
		/// Forwards the single converted string to TrackPurchase.
		/// </summary>
		static void n_TrackPurchase_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IAnalyticsServices __this = Java.Lang.Object.GetObject<Com.Sollenex.Android.Api.IAnalyticsServices> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.TrackPurchase (p0);
		}

		IntPtr id_trackPurchase_Ljava_lang_String_;
		/// <summary>
		/// The one-argument trackPurchase; its descriptor differs from the two overloads below, so
		/// all three keep separate method IDs and delegates.
		/// </summary>
		public void TrackPurchase (string p0)
		{
			if (id_trackPurchase_Ljava_lang_String_ == IntPtr.Zero)
				id_trackPurchase_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "trackPurchase", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JNIEnv.CallVoidMethod  (Handle, id_trackPurchase_Ljava_lang_String_, new JValue (native_p0));
			JNIEnv.DeleteLocalRef (native_p0);
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for the two-string trackPurchase callback.
		/// </summary>
		static Delegate cb_trackPurchase_Ljava_lang_String_Ljava_lang_String_;
#pragma warning restore 0169
		static Delegate GetTrackPurchase_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_trackPurchase_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_trackPurchase_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_TrackPurchase_Ljava_lang_String_Ljava_lang_String_);
			return cb_trackPurchase_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts both strings and forwards them to the two-string TrackPurchase overload.
		/// </summary>
		static void n_TrackPurchase_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			IAnalyticsServices __this = Java.Lang.Object.GetObject<Com.Sollenex.Android.Api.IAnalyticsServices> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.TrackPurchase (p0, p1);
		}

		IntPtr id_trackPurchase_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Tracks a purchase with two strings, each held as a local reference only until the void
		/// call returns.
		/// </summary>
		public void TrackPurchase (string p0, string p1)
		{
			if (id_trackPurchase_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_trackPurchase_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "trackPurchase", "(Ljava/lang/String;Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JNIEnv.CallVoidMethod  (Handle, id_trackPurchase_Ljava_lang_String_Ljava_lang_String_, new JValue (native_p0), new JValue (native_p1));
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for the trackPurchase callback that takes a string and a Map.
		/// </summary>
		static Delegate cb_trackPurchase_Ljava_lang_String_Ljava_util_Map_;
#pragma warning restore 0169
		static Delegate GetTrackPurchase_Ljava_lang_String_Ljava_util_Map_Handler ()
		{
			if (cb_trackPurchase_Ljava_lang_String_Ljava_util_Map_ == null)
				cb_trackPurchase_Ljava_lang_String_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_TrackPurchase_Ljava_lang_String_Ljava_util_Map_);
			return cb_trackPurchase_Ljava_lang_String_Ljava_util_Map_;
		}

		/// <summary>
		/// Reads the string and a dictionary view of the Map without taking ownership, then
		/// forwards to the dictionary overload.
		/// </summary>
		static void n_TrackPurchase_Ljava_lang_String_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			IAnalyticsServices __this = Java.Lang.Object.GetObject<Com.Sollenex.Android.Api.IAnalyticsServices> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, Java.Lang.Object> p1 = global::Android.Runtime.JavaDictionary<string, Java.Lang.Object>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.TrackPurchase (p0, p1);
		}

		IntPtr id_trackPurchase_Ljava_lang_String_Ljava_util_Map_;
		/// <summary>
		/// Tracks a purchase with a string and a property dictionary; the Map reference from
		/// ToLocalJniHandle is owned here and deleted after the call.
		/// </summary>
		public void TrackPurchase (string p0, global::System.Collections.Generic.IDictionary<string, Java.Lang.Object> p1)
		{
			if (id_trackPurchase_Ljava_lang_String_Ljava_util_Map_ == IntPtr.Zero)
				id_trackPurchase_Ljava_lang_String_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "trackPurchase", "(Ljava/lang/String;Ljava/util/Map;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = global::Android.Runtime.JavaDictionary<string, Java.Lang.Object>.ToLocalJniHandle (p1);
			JNIEnv.CallVoidMethod  (Handle, id_trackPurchase_Ljava_lang_String_Ljava_util_Map_, new JValue (native_p0), new JValue (native_p1));
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}

	}
}
