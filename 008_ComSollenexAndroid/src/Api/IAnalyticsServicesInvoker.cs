/*
 * Binds a Java analytics interface to managed code in both directions by wrapping a Java object
 * handle. Calls from C# go through the public methods, which look up a Java method ID once, turn
 * managed strings and dictionaries into JNI local references, call the Java method, and free those
 * references. Calls from Java arrive at the static n_ methods. Each one finds the managed object
 * behind the Java handle, converts the arguments, and calls the matching interface member. Per
 * instance, the class holds a global reference to the wrapped object's runtime class and a cache
 * of method IDs; all instances share a static class reference and cached callback delegates.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Sollenex.Android.Api {

	/// <summary>
	/// DoNotGenerateAcw=true means no Java callable wrapper is produced for this class, because the
	/// Java type already exists; the attribute only maps the Java type name to this managed type.
	/// </summary>
	[Register ("com/sollenex/android/api/AnalyticsServices", DoNotGenerateAcw=true)]
	internal class IAnalyticsServicesInvoker : Java.Lang.Object, IAnalyticsServices {
		/// <summary>
		/// Global reference to the concrete runtime class of the wrapped object, not to the
		/// interface; every GetMethodID call looks up methods on it. The constructor sets it, and
		/// Dispose releases and zeroes it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed object for a raw handle; transfer says whether ownership of the
		/// handle's JNI reference passes to the returned object or stays with the caller.
		/// </summary>
		public static IAnalyticsServices GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject <IAnalyticsServices> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor call, so a handle that does not implement the Java
		/// interface is rejected before the base object takes ownership of it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// The message names the handle's actual Java class, so a wrong cast is easy to
			// identify.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.sollenex.android.api.AnalyticsServices"));
			return handle;
		}

		/// <summary>
		/// Frees this instance's class reference before the base class releases the object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Zeroing the field lets Dispose run more than once without deleting the same global
			// reference twice.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate is applied to the handle before base(...) stores it, so Handle below refers to
		/// an object already checked against the interface.
		/// </summary>
		public IAnalyticsServicesInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is only valid inside the current JNI
			// frame; it is promoted to a global reference so the class stays usable for the
			// object's lifetime.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			// The local reference is no longer needed after promotion and is deleted so it does
			// not take up a slot in the local reference table.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Both threshold members report this wrapper's class reference and managed type to the
		/// base Java.Lang.Object machinery.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (IAnalyticsServicesInvoker); }
		}

		/// <summary>
		/// Cached callback delegate, shared by all instances; it stays null until its handler
		/// getter runs for the first time.
		/// </summary>
		static Delegate cb_addEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the Java-to-managed callback once and reuses it. JNINativeWrapper.CreateDelegate
		/// wraps n_AddEvent in a delegate whose parameter shape matches the JNI native signature:
		/// env, this, and three string handles.
		/// </summary>
		static Delegate GetAddEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_addEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_addEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_AddEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_addEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point when Java calls the three-string addEvent. Each IntPtr is a JNI reference
		/// that Java owns for the length of the call.
		/// </summary>
		static void n_AddEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			// DoNotTransfer is used because Java still owns native__this and the argument
			// references; taking ownership here would free references the caller still holds.
			IAnalyticsServices __this = GetObject<IAnalyticsServices> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.AddEvent (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cached per instance. IntPtr.Zero means it has not been looked up yet. Each
		/// overload has its own field, because JNI IDs are specific to a signature.
		/// </summary>
		IntPtr id_addEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Calls Java addEvent(String, String, String) on the wrapped object and returns after the
		/// Java method finishes.
		/// </summary>
		public void AddEvent (string p0, string p1, string p2)
		{
			// The lookup runs only on the first call for this instance and uses class_ref. The
			// signature string has three String parameters and V for a void return, which tells it
			// apart from the Map overload below.
			if (id_addEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_addEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "addEvent", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V");
			// Each managed string becomes a new Java String local reference; the three handles are
			// released after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			// The array order must match the Java parameter order: slot 0 holds the first argument
			// and slot 2 the third.
			JValue[] __args = new JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (native_p2);
			// Handle is the wrapped Java object. CallVoidMethod dispatches virtually, so the
			// concrete class's implementation runs.
			JNIEnv.CallVoidMethod  (Handle, id_addEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, __args);
			// Deleting the local references right away stops them from piling up when this method
			// is called many times within one native frame.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p2);
		}

		static Delegate cb_addEvent_Ljava_lang_String_Ljava_util_Map_;
#pragma warning disable 0169
		static Delegate GetAddEvent_Ljava_lang_String_Ljava_util_Map_Handler ()
		{
			if (cb_addEvent_Ljava_lang_String_Ljava_util_Map_ == null)
				cb_addEvent_Ljava_lang_String_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddEvent_Ljava_lang_String_Ljava_util_Map_);
			return cb_addEvent_Ljava_lang_String_Ljava_util_Map_;
		}

		static void n_AddEvent_Ljava_lang_String_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			IAnalyticsServices __this = GetObject<IAnalyticsServices> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The Java Map is exposed as a JavaDictionary view over the same handle, not copied,
			// so the callee sees Java's map contents.
			IDictionary<string, Java.Lang.Object> p1 = JavaDictionary<string, Java.Lang.Object>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.AddEvent (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_addEvent_Ljava_lang_String_Ljava_util_Map_;
		/// <summary>
		/// Calls Java addEvent(String, Map). The dictionary is turned into a Java Map local
		/// reference for the length of the call.
		/// </summary>
		public void AddEvent (string p0, IDictionary<string, Java.Lang.Object> p1)
		{
			if (id_addEvent_Ljava_lang_String_Ljava_util_Map_ == IntPtr.Zero)
				id_addEvent_Ljava_lang_String_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "addEvent", "(Ljava/lang/String;Ljava/util/Map;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// ToLocalJniHandle produces a local reference to a Java Map built from, or backing,
			// the managed dictionary; it must be deleted after the call, as it is below.
			IntPtr native_p1 = JavaDictionary<string, Java.Lang.Object>.ToLocalJniHandle (p1);
			JValue[] __args = new JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod  (Handle, id_addEvent_Ljava_lang_String_Ljava_util_Map_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			// Both local references are released; the Java side has already returned and keeps
			// only what it copied or referenced itself.
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static Delegate cb_getAutoBoolProperty_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetAutoBoolProperty_Ljava_lang_String_Handler ()
		{
			if (cb_getAutoBoolProperty_Ljava_lang_String_ == null)
				cb_getAutoBoolProperty_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_GetAutoBoolProperty_Ljava_lang_String_);
			return cb_getAutoBoolProperty_Ljava_lang_String_;
		}

		/// <summary>
		/// The Java boolean result comes back as a managed bool through the delegate's bool return
		/// type.
		/// </summary>
		static bool n_GetAutoBoolProperty_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IAnalyticsServices __this = GetObject<IAnalyticsServices> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.GetAutoBoolProperty (p0);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_getAutoBoolProperty_Ljava_lang_String_;
		/// <summary>
		/// Calls Java getAutoBoolProperty with one String key and returns its boolean result.
		/// </summary>
		public bool GetAutoBoolProperty (string p0)
		{
			// In the signature (Ljava/lang/String;)Z, the part in parentheses is a single String
			// parameter and Z is a boolean return.
			if (id_getAutoBoolProperty_Ljava_lang_String_ == IntPtr.Zero)
				id_getAutoBoolProperty_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getAutoBoolProperty", "(Ljava/lang/String;)Z");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			bool __ret;
			JValue[] __args = new JValue [1];
			__args [0] = new JValue (native_p0);
			// CallBooleanMethod is chosen to match the Z return type; using a different
			// Call*Method for this ID would misread the result.
			__ret = JNIEnv.CallBooleanMethod  (Handle, id_getAutoBoolProperty_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate cb_getAutoDoubleProperty_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetAutoDoubleProperty_Ljava_lang_String_Handler ()
		{
			if (cb_getAutoDoubleProperty_Ljava_lang_String_ == null)
				cb_getAutoDoubleProperty_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, double>) n_GetAutoDoubleProperty_Ljava_lang_String_);
			return cb_getAutoDoubleProperty_Ljava_lang_String_;
		}

		static double n_GetAutoDoubleProperty_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IAnalyticsServices __this = GetObject<IAnalyticsServices> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			double __ret = __this.GetAutoDoubleProperty (p0);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_getAutoDoubleProperty_Ljava_lang_String_;
		/// <summary>
		/// Same pattern as the boolean getter, with D in the signature and CallDoubleMethod for a
		/// double return.
		/// </summary>
		public double GetAutoDoubleProperty (string p0)
		{
			if (id_getAutoDoubleProperty_Ljava_lang_String_ == IntPtr.Zero)
				id_getAutoDoubleProperty_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getAutoDoubleProperty", "(Ljava/lang/String;)D");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			double __ret;
			JValue[] __args = new JValue [1];
			__args [0] = new JValue (native_p0);
			__ret = JNIEnv.CallDoubleMethod  (Handle, id_getAutoDoubleProperty_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate cb_getAutoIntProperty_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetAutoIntProperty_Ljava_lang_String_Handler ()
		{
			if (cb_getAutoIntProperty_Ljava_lang_String_ == null)
				cb_getAutoIntProperty_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_GetAutoIntProperty_Ljava_lang_String_);
			return cb_getAutoIntProperty_Ljava_lang_String_;
		}

		static int n_GetAutoIntProperty_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IAnalyticsServices __this = GetObject<IAnalyticsServices> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.GetAutoIntProperty (p0);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_getAutoIntProperty_Ljava_lang_String_;
		/// <summary>
		/// Same pattern with I, a 32-bit Java int, read through CallIntMethod.
		/// </summary>
		public int GetAutoIntProperty (string p0)
		{
			if (id_getAutoIntProperty_Ljava_lang_String_ == IntPtr.Zero)
				id_getAutoIntProperty_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getAutoIntProperty", "(Ljava/lang/String;)I");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			int __ret;
			JValue[] __args = new JValue [1];
			__args [0] = new JValue (native_p0);
			__ret = JNIEnv.CallIntMethod  (Handle, id_getAutoIntProperty_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate cb_getAutoLongProperty_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetAutoLongProperty_Ljava_lang_String_Handler ()
		{
			if (cb_getAutoLongProperty_Ljava_lang_String_ == null)
				cb_getAutoLongProperty_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, long>) n_GetAutoLongProperty_Ljava_lang_String_);
			return cb_getAutoLongProperty_Ljava_lang_String_;
		}

		static long n_GetAutoLongProperty_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IAnalyticsServices __this = GetObject<IAnalyticsServices> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			long __ret = __this.GetAutoLongProperty (p0);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_getAutoLongProperty_Ljava_lang_String_;
		/// <summary>
		/// Same pattern with J, a 64-bit Java long, read through CallLongMethod.
		/// </summary>
		public long GetAutoLongProperty (string p0)
		{
			if (id_getAutoLongProperty_Ljava_lang_String_ == IntPtr.Zero)
				id_getAutoLongProperty_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getAutoLongProperty", "(Ljava/lang/String;)J");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			long __ret;
			JValue[] __args = new JValue [1];
			__args [0] = new JValue (native_p0);
			__ret = JNIEnv.CallLongMethod  (Handle, id_getAutoLongProperty_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate cb_getAutoStringProperty_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetAutoStringProperty_Ljava_lang_String_Handler ()
		{
			if (cb_getAutoStringProperty_Ljava_lang_String_ == null)
				cb_getAutoStringProperty_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetAutoStringProperty_Ljava_lang_String_);
			return cb_getAutoStringProperty_Ljava_lang_String_;
		}

		/// <summary>
		/// The managed result string is turned into a new Java String, and that local reference is
		/// returned to the Java caller.
		/// </summary>
		static IntPtr n_GetAutoStringProperty_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IAnalyticsServices __this = GetObject<IAnalyticsServices> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewString (__this.GetAutoStringProperty (p0));
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_getAutoStringProperty_Ljava_lang_String_;
		/// <summary>
		/// Calls Java getAutoStringProperty; the Ljava/lang/String; after the parentheses marks an
		/// object return, so CallObjectMethod is used.
		/// </summary>
		public string GetAutoStringProperty (string p0)
		{
			if (id_getAutoStringProperty_Ljava_lang_String_ == IntPtr.Zero)
				id_getAutoStringProperty_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getAutoStringProperty", "(Ljava/lang/String;)Ljava/lang/String;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			string __ret;
			JValue[] __args = new JValue [1];
			__args [0] = new JValue (native_p0);
			// TransferLocalRef hands the returned local reference to GetString, which frees it
			// once the string is copied into managed memory; no separate DeleteLocalRef is needed
			// for the result.
			__ret = JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getAutoStringProperty_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate cb_getAutoUTCProperty_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetAutoUTCProperty_Ljava_lang_String_Handler ()
		{
			if (cb_getAutoUTCProperty_Ljava_lang_String_ == null)
				cb_getAutoUTCProperty_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetAutoUTCProperty_Ljava_lang_String_);
			return cb_getAutoUTCProperty_Ljava_lang_String_;
		}

		/// <summary>
		/// Same as the string-property callback: the managed string result is returned to Java as a
		/// new local reference.
		/// </summary>
		static IntPtr n_GetAutoUTCProperty_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IAnalyticsServices __this = GetObject<IAnalyticsServices> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewString (__this.GetAutoUTCProperty (p0));
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_getAutoUTCProperty_Ljava_lang_String_;
		/// <summary>
		/// Same shape as GetAutoStringProperty, but calls the Java method getAutoUTCProperty; the
		/// result is returned as a plain string, not parsed.
		/// </summary>
		public string GetAutoUTCProperty (string p0)
		{
			if (id_getAutoUTCProperty_Ljava_lang_String_ == IntPtr.Zero)
				id_getAutoUTCProperty_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getAutoUTCProperty", "(Ljava/lang/String;)Ljava/lang/String;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			string __ret;
			JValue[] __args = new JValue [1];
			__args [0] = new JValue (native_p0);
			__ret = JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getAutoUTCProperty_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate cb_setCommonProperties_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetCommonProperties_Ljava_lang_String_Handler ()
		{
			if (cb_setCommonProperties_Ljava_lang_String_ == null)
				cb_setCommonProperties_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCommonProperties_Ljava_lang_String_);
			return cb_setCommonProperties_Ljava_lang_String_;
		}

		static void n_SetCommonProperties_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IAnalyticsServices __this = GetObject<IAnalyticsServices> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetCommonProperties (p0);
		}
#pragma warning restore 0169

		IntPtr id_setCommonProperties_Ljava_lang_String_;
		/// <summary>
		/// Calls the String overload of Java setCommonProperties; the Map overload below has a
		/// different method ID.
		/// </summary>
		public void SetCommonProperties (string p0)
		{
			if (id_setCommonProperties_Ljava_lang_String_ == IntPtr.Zero)
				id_setCommonProperties_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCommonProperties", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue[] __args = new JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (Handle, id_setCommonProperties_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_setCommonProperties_Ljava_util_Map_;
#pragma warning disable 0169
		static Delegate GetSetCommonProperties_Ljava_util_Map_Handler ()
		{
			if (cb_setCommonProperties_Ljava_util_Map_ == null)
				cb_setCommonProperties_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCommonProperties_Ljava_util_Map_);
			return cb_setCommonProperties_Ljava_util_Map_;
		}

		/// <summary>
		/// Callback for the Map overload; it wraps Java's map as a dictionary without taking
		/// ownership of the reference.
		/// </summary>
		static void n_SetCommonProperties_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IAnalyticsServices __this = GetObject<IAnalyticsServices> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IDictionary<string, Java.Lang.Object> p0 = JavaDictionary<string, Java.Lang.Object>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetCommonProperties (p0);
		}
#pragma warning restore 0169

		IntPtr id_setCommonProperties_Ljava_util_Map_;
		/// <summary>
		/// Passes a managed dictionary to Java setCommonProperties(Map) through a temporary local
		/// Map reference, which is deleted afterwards.
		/// </summary>
		public void SetCommonProperties (IDictionary<string, Java.Lang.Object> p0)
		{
			if (id_setCommonProperties_Ljava_util_Map_ == IntPtr.Zero)
				id_setCommonProperties_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "setCommonProperties", "(Ljava/util/Map;)V");
			IntPtr native_p0 = JavaDictionary<string, Java.Lang.Object>.ToLocalJniHandle (p0);
			JValue[] __args = new JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (Handle, id_setCommonProperties_Ljava_util_Map_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_setCommonPropertiesEvaluator_Lcom_sollenex_android_api_CommonPropertiesEvaluator_;
#pragma warning disable 0169
		static Delegate GetSetCommonPropertiesEvaluator_Lcom_sollenex_android_api_CommonPropertiesEvaluator_Handler ()
		{
			if (cb_setCommonPropertiesEvaluator_Lcom_sollenex_android_api_CommonPropertiesEvaluator_ == null)
				cb_setCommonPropertiesEvaluator_Lcom_sollenex_android_api_CommonPropertiesEvaluator_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCommonPropertiesEvaluator_Lcom_sollenex_android_api_CommonPropertiesEvaluator_);
			return cb_setCommonPropertiesEvaluator_Lcom_sollenex_android_api_CommonPropertiesEvaluator_;
		}

		/// <summary>
		/// The evaluator handle is resolved to its managed wrapper without ownership transfer,
		/// because Java still holds that reference.
		/// </summary>
		static void n_SetCommonPropertiesEvaluator_Lcom_sollenex_android_api_CommonPropertiesEvaluator_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IAnalyticsServices __this = GetObject<IAnalyticsServices> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			ICommonPropertiesEvaluator p0 = Java.Lang.Object.GetObject<ICommonPropertiesEvaluator> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetCommonPropertiesEvaluator (p0);
		}
#pragma warning restore 0169

		IntPtr id_setCommonPropertiesEvaluator_Lcom_sollenex_android_api_CommonPropertiesEvaluator_;
		/// <summary>
		/// Passes an evaluator object to Java. Unlike the string overloads, no local reference is
		/// created here, so nothing is deleted after the call.
		/// </summary>
		public void SetCommonPropertiesEvaluator (ICommonPropertiesEvaluator p0)
		{
			if (id_setCommonPropertiesEvaluator_Lcom_sollenex_android_api_CommonPropertiesEvaluator_ == IntPtr.Zero)
				id_setCommonPropertiesEvaluator_Lcom_sollenex_android_api_CommonPropertiesEvaluator_ = JNIEnv.GetMethodID (class_ref, "setCommonPropertiesEvaluator", "(Lcom/sollenex/android/api/CommonPropertiesEvaluator;)V");
			JValue[] __args = new JValue [1];
			// JValue is built from the evaluator object, so its existing Java handle is passed as
			// the argument.
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_setCommonPropertiesEvaluator_Lcom_sollenex_android_api_CommonPropertiesEvaluator_, __args);
		}

		static Delegate cb_setFilterType_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetFilterType_Ljava_lang_String_Handler ()
		{
			if (cb_setFilterType_Ljava_lang_String_ == null)
				cb_setFilterType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetFilterType_Ljava_lang_String_);
			return cb_setFilterType_Ljava_lang_String_;
		}

		static void n_SetFilterType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IAnalyticsServices __this = GetObject<IAnalyticsServices> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetFilterType (p0);
		}
#pragma warning restore 0169

		IntPtr id_setFilterType_Ljava_lang_String_;
		/// <summary>
		/// Calls Java setFilterType with one String; the local reference is freed right after the
		/// call returns.
		/// </summary>
		public void SetFilterType (string p0)
		{
			if (id_setFilterType_Ljava_lang_String_ == IntPtr.Zero)
				id_setFilterType_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setFilterType", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue[] __args = new JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (Handle, id_setFilterType_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_startPurchase_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetStartPurchase_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_startPurchase_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_startPurchase_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_StartPurchase_Ljava_lang_String_Ljava_lang_String_);
			return cb_startPurchase_Ljava_lang_String_Ljava_lang_String_;
		}

		static void n_StartPurchase_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			IAnalyticsServices __this = GetObject<IAnalyticsServices> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.StartPurchase (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_startPurchase_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Calls the two-String overload of startPurchase; arguments go into slots 0 and 1 in
		/// parameter order.
		/// </summary>
		public void StartPurchase (string p0, string p1)
		{
			if (id_startPurchase_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_startPurchase_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "startPurchase", "(Ljava/lang/String;Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue[] __args = new JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod  (Handle, id_startPurchase_Ljava_lang_String_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static Delegate cb_startPurchase_Ljava_lang_String_Ljava_util_Map_;
#pragma warning disable 0169
		static Delegate GetStartPurchase_Ljava_lang_String_Ljava_util_Map_Handler ()
		{
			if (cb_startPurchase_Ljava_lang_String_Ljava_util_Map_ == null)
				cb_startPurchase_Ljava_lang_String_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_StartPurchase_Ljava_lang_String_Ljava_util_Map_);
			return cb_startPurchase_Ljava_lang_String_Ljava_util_Map_;
		}

		static void n_StartPurchase_Ljava_lang_String_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			IAnalyticsServices __this = GetObject<IAnalyticsServices> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IDictionary<string, Java.Lang.Object> p1 = JavaDictionary<string, Java.Lang.Object>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.StartPurchase (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_startPurchase_Ljava_lang_String_Ljava_util_Map_;
		/// <summary>
		/// Calls startPurchase(String, Map); the dictionary becomes a temporary Java Map, as in the
		/// other Map overloads.
		/// </summary>
		public void StartPurchase (string p0, IDictionary<string, Java.Lang.Object> p1)
		{
			if (id_startPurchase_Ljava_lang_String_Ljava_util_Map_ == IntPtr.Zero)
				id_startPurchase_Ljava_lang_String_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "startPurchase", "(Ljava/lang/String;Ljava/util/Map;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JavaDictionary<string, Java.Lang.Object>.ToLocalJniHandle (p1);
			JValue[] __args = new JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod  (Handle, id_startPurchase_Ljava_lang_String_Ljava_util_Map_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static Delegate cb_trackPurchase_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetTrackPurchase_Ljava_lang_String_Handler ()
		{
			if (cb_trackPurchase_Ljava_lang_String_ == null)
				cb_trackPurchase_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_TrackPurchase_Ljava_lang_String_);
			return cb_trackPurchase_Ljava_lang_String_;
		}

		static void n_TrackPurchase_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IAnalyticsServices __this = GetObject<IAnalyticsServices> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.TrackPurchase (p0);
		}
#pragma warning restore 0169

		IntPtr id_trackPurchase_Ljava_lang_String_;
		/// <summary>
		/// Calls the one-String trackPurchase. It is one of three trackPurchase overloads, each
		/// with its own signature string and cached ID.
		/// </summary>
		public void TrackPurchase (string p0)
		{
			if (id_trackPurchase_Ljava_lang_String_ == IntPtr.Zero)
				id_trackPurchase_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "trackPurchase", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue[] __args = new JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (Handle, id_trackPurchase_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_trackPurchase_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetTrackPurchase_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_trackPurchase_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_trackPurchase_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_TrackPurchase_Ljava_lang_String_Ljava_lang_String_);
			return cb_trackPurchase_Ljava_lang_String_Ljava_lang_String_;
		}

		static void n_TrackPurchase_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			IAnalyticsServices __this = GetObject<IAnalyticsServices> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.TrackPurchase (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_trackPurchase_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Calls trackPurchase(String, String); both strings are converted, passed in order, and
		/// released after the call.
		/// </summary>
		public void TrackPurchase (string p0, string p1)
		{
			if (id_trackPurchase_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_trackPurchase_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "trackPurchase", "(Ljava/lang/String;Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue[] __args = new JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod  (Handle, id_trackPurchase_Ljava_lang_String_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static Delegate cb_trackPurchase_Ljava_lang_String_Ljava_util_Map_;
#pragma warning disable 0169
		static Delegate GetTrackPurchase_Ljava_lang_String_Ljava_util_Map_Handler ()
		{
			if (cb_trackPurchase_Ljava_lang_String_Ljava_util_Map_ == null)
				cb_trackPurchase_Ljava_lang_String_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_TrackPurchase_Ljava_lang_String_Ljava_util_Map_);
			return cb_trackPurchase_Ljava_lang_String_Ljava_util_Map_;
		}

		static void n_TrackPurchase_Ljava_lang_String_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			IAnalyticsServices __this = GetObject<IAnalyticsServices> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IDictionary<string, Java.Lang.Object> p1 = JavaDictionary<string, Java.Lang.Object>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.TrackPurchase (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_trackPurchase_Ljava_lang_String_Ljava_util_Map_;
		/// <summary>
		/// Calls trackPurchase(String, Map); both local references are deleted after the Java call
		/// returns.
		/// </summary>
		public void TrackPurchase (string p0, IDictionary<string, Java.Lang.Object> p1)
		{
			if (id_trackPurchase_Ljava_lang_String_Ljava_util_Map_ == IntPtr.Zero)
				id_trackPurchase_Ljava_lang_String_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "trackPurchase", "(Ljava/lang/String;Ljava/util/Map;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JavaDictionary<string, Java.Lang.Object>.ToLocalJniHandle (p1);
			JValue[] __args = new JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod  (Handle, id_trackPurchase_Ljava_lang_String_Ljava_util_Map_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		/// <summary>
		/// Class reference for the Java interface, found once when the type's statics are
		/// initialized and shared by all instances; Validate uses it to test whether a handle
		/// implements the interface.
		/// </summary>
		static readonly IntPtr java_class_ref = JNIEnv.FindClass ("com/sollenex/android/api/AnalyticsServices");
	}
}
