/*
 * Exposes a Java promotion object to managed code through JNI. Each public method looks up its
 * Java method ID once, turns the managed string argument into a local Java string, calls the Java
 * method on the wrapped Handle, frees that string and wraps the returned reference. The setters
 * return a Promotion, so calls can be chained. Calls from Java come back through the static n_
 * callbacks, which unwrap their arguments and call the virtual managed method, so a managed
 * subclass's overrides see calls made on the Java side. The instance members share the lazily
 * resolved class reference and the per-method ID fields, and each call needs the Handle that a
 * constructor attaches first.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;


namespace Android.Gms.Analytics.Ecommerce
{
	/// <summary>
	/// Register binds this type to its Java class. DoNotGenerateAcw means no Java callable wrapper
	/// is emitted for this type, since the Java class already exists; only managed subclasses get
	/// one.
	/// </summary>
	[global::Android.Runtime.Register ("com/google/android/gms/analytics/ecommerce/Promotion", DoNotGenerateAcw=true)]
	public class Promotion : global::Java.Lang.Object {
		/// <summary>
		/// Cached class reference. It stays zero until class_ref is first read, and FindClass fills
		/// it through the ref argument so later reads skip the lookup.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Every method-ID lookup, and the nonvirtual call path, goes through this property, so the
		/// Java class is resolved on first use rather than when the type loads.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/android/gms/analytics/ecommerce/Promotion", ref java_class_handle);
			}
		}
		
		/// <summary>
		/// ThresholdClass and ThresholdType mark where this binding ends and managed subclasses
		/// begin. Each method compares GetType() with ThresholdType to choose virtual or nonvirtual
		/// dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Promotion); }
		}

		/// <summary>
		/// Wraps a Java object that already exists. The runtime uses this constructor when a Java
		/// reference must appear as this type, and transfer decides whether the wrapper takes
		/// ownership of that reference.
		/// </summary>
		protected Promotion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID of the Java no-argument constructor, looked up on the first direct
		/// construction and reused after that.
		/// </summary>
		static IntPtr id_ctor;
		[Register (".ctor", "()V", "")]
		public unsafe Promotion () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A Handle that is already set means the Java peer exists, so no second instance is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass creates its own Java counterpart, found from GetType(), so
				// that Java virtual calls reach its overrides. For example, a subclass named
				// MyPromotion takes this branch and never reads or fills id_ctor.
				if (GetType () != typeof (Promotion)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					// StartCreateInstance only allocates the object. The Java constructor runs in
					// FinishCreateInstance, after SetHandle has attached the handle to this
					// wrapper.
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// A direct Promotion instance uses the constructor ID cached on the class itself.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed callback of X, created once by the handler
		/// below.
		/// </summary>
		static Delegate cb_X_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// This handler is named in X's Register attribute, and the runtime looks it up by that
		/// name when it binds native methods for a managed subclass. Nothing calls it directly,
		/// which is why the warning is switched off around it.
		/// </summary>
		static Delegate GetX_Ljava_lang_String_Handler ()
		{
			if (cb_X_Ljava_lang_String_ == null)
				cb_X_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_X_Ljava_lang_String_);
			return cb_X_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point when Java calls X on an object backed by a managed subclass. Both incoming
		/// references are borrowed (DoNotTransfer). The string is read into a managed string, the
		/// virtual X runs (which may be an override), and the returned dictionary is turned into a
		/// new local reference that Java receives.
		/// </summary>
		static IntPtr n_X_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Android.Gms.Analytics.Ecommerce.Promotion __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Analytics.Ecommerce.Promotion> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JavaDictionary<string, string>.ToLocalJniHandle (__this.X (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for the Java X, which takes a String and returns a Map.
		/// </summary>
		static IntPtr id_X_Ljava_lang_String_;
		[Register ("X", "(Ljava/lang/String;)Ljava/util/Map;", "GetX_Ljava_lang_String_Handler")]
		public virtual unsafe global::System.Collections.Generic.IDictionary<string, string> X (string p0)
		{
			if (id_X_Ljava_lang_String_ == IntPtr.Zero)
				id_X_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "X", "(Ljava/lang/String;)Ljava/util/Map;");
			// NewString creates a local reference, which must be deleted once the Java call
			// returns.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			global::System.Collections.Generic.IDictionary<string, string> __ret;
			// When the object is exactly a Promotion, a normal virtual call is made. A managed
			// subclass takes the nonvirtual branch instead, because a virtual Java call would
			// dispatch back to its override, and an override that calls base.X would then loop
			// without end.
			if (GetType () == ThresholdType)
				__ret = JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_X_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "X", "(Ljava/lang/String;)Ljava/util/Map;"), new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			// Frees the argument's local reference. The result needs no deletion here, because
			// FromJniHandle took ownership of it through TransferLocalRef.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Callback cache for setCreative, built the same way as the one for X.
		/// </summary>
		static Delegate cb_setCreative_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetCreative_Ljava_lang_String_Handler ()
		{
			if (cb_setCreative_Ljava_lang_String_ == null)
				cb_setCreative_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetCreative_Ljava_lang_String_);
			return cb_setCreative_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for setCreative. It borrows both references, calls the virtual
		/// SetCreative, and returns the resulting Promotion to Java as a new local reference.
		/// </summary>
		static IntPtr n_SetCreative_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::Android.Gms.Analytics.Ecommerce.Promotion __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Analytics.Ecommerce.Promotion> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetCreative (value));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for setCreative, filled on the first call.
		/// </summary>
		static IntPtr id_setCreative_Ljava_lang_String_;
		[Register ("setCreative", "(Ljava/lang/String;)Lcom/google/android/gms/analytics/ecommerce/Promotion;", "GetSetCreative_Ljava_lang_String_Handler")]
		public virtual unsafe global::Android.Gms.Analytics.Ecommerce.Promotion SetCreative (string value)
		{
			if (id_setCreative_Ljava_lang_String_ == IntPtr.Zero)
				id_setCreative_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCreative", "(Ljava/lang/String;)Lcom/google/android/gms/analytics/ecommerce/Promotion;");
			IntPtr native_value = JNIEnv.NewString (value);
			global::Android.Gms.Analytics.Ecommerce.Promotion __ret;
			// Uses the same dispatch rule as X. GetObject wraps the returned reference and takes
			// ownership of it.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Analytics.Ecommerce.Promotion> (JNIEnv.CallObjectMethod  (Handle, id_setCreative_Ljava_lang_String_, new JValue (native_value)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Analytics.Ecommerce.Promotion> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCreative", "(Ljava/lang/String;)Lcom/google/android/gms/analytics/ecommerce/Promotion;"), new JValue (native_value)), JniHandleOwnership.TransferLocalRef);
			// Frees the temporary Java string made from value.
			JNIEnv.DeleteLocalRef (native_value);
			return __ret;
		}

		/// <summary>
		/// Callback cache for setId.
		/// </summary>
		static Delegate cb_setId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetId_Ljava_lang_String_Handler ()
		{
			if (cb_setId_Ljava_lang_String_ == null)
				cb_setId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetId_Ljava_lang_String_);
			return cb_setId_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for setId, matching the one for setCreative.
		/// </summary>
		static IntPtr n_SetId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::Android.Gms.Analytics.Ecommerce.Promotion __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Analytics.Ecommerce.Promotion> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetId (value));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for setId, filled on the first call.
		/// </summary>
		static IntPtr id_setId_Ljava_lang_String_;
		[Register ("setId", "(Ljava/lang/String;)Lcom/google/android/gms/analytics/ecommerce/Promotion;", "GetSetId_Ljava_lang_String_Handler")]
		public virtual unsafe global::Android.Gms.Analytics.Ecommerce.Promotion SetId (string value)
		{
			if (id_setId_Ljava_lang_String_ == IntPtr.Zero)
				id_setId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setId", "(Ljava/lang/String;)Lcom/google/android/gms/analytics/ecommerce/Promotion;");
			IntPtr native_value = JNIEnv.NewString (value);
			global::Android.Gms.Analytics.Ecommerce.Promotion __ret;
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Analytics.Ecommerce.Promotion> (JNIEnv.CallObjectMethod  (Handle, id_setId_Ljava_lang_String_, new JValue (native_value)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Analytics.Ecommerce.Promotion> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setId", "(Ljava/lang/String;)Lcom/google/android/gms/analytics/ecommerce/Promotion;"), new JValue (native_value)), JniHandleOwnership.TransferLocalRef);
			// Frees the temporary Java string for the id.
			JNIEnv.DeleteLocalRef (native_value);
			return __ret;
		}

		/// <summary>
		/// Callback cache for setName.
		/// </summary>
		static Delegate cb_setName_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetName_Ljava_lang_String_Handler ()
		{
			if (cb_setName_Ljava_lang_String_ == null)
				cb_setName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetName_Ljava_lang_String_);
			return cb_setName_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for setName, matching the one for setCreative.
		/// </summary>
		static IntPtr n_SetName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::Android.Gms.Analytics.Ecommerce.Promotion __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Analytics.Ecommerce.Promotion> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetName (value));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for setName, filled on the first call.
		/// </summary>
		static IntPtr id_setName_Ljava_lang_String_;
		[Register ("setName", "(Ljava/lang/String;)Lcom/google/android/gms/analytics/ecommerce/Promotion;", "GetSetName_Ljava_lang_String_Handler")]
		public virtual unsafe global::Android.Gms.Analytics.Ecommerce.Promotion SetName (string value)
		{
			if (id_setName_Ljava_lang_String_ == IntPtr.Zero)
				id_setName_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setName", "(Ljava/lang/String;)Lcom/google/android/gms/analytics/ecommerce/Promotion;");
			IntPtr native_value = JNIEnv.NewString (value);
			global::Android.Gms.Analytics.Ecommerce.Promotion __ret;
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Analytics.Ecommerce.Promotion> (JNIEnv.CallObjectMethod  (Handle, id_setName_Ljava_lang_String_, new JValue (native_value)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Analytics.Ecommerce.Promotion> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setName", "(Ljava/lang/String;)Lcom/google/android/gms/analytics/ecommerce/Promotion;"), new JValue (native_value)), JniHandleOwnership.TransferLocalRef);
			// Frees the temporary Java string for the name.
			JNIEnv.DeleteLocalRef (native_value);
			return __ret;
		}

		/// <summary>
		/// Callback cache for setPosition.
		/// </summary>
		static Delegate cb_setPosition_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetPosition_Ljava_lang_String_Handler ()
		{
			if (cb_setPosition_Ljava_lang_String_ == null)
				cb_setPosition_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetPosition_Ljava_lang_String_);
			return cb_setPosition_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for setPosition. The position arrives as a Java string, not as a
		/// number.
		/// </summary>
		static IntPtr n_SetPosition_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::Android.Gms.Analytics.Ecommerce.Promotion __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Analytics.Ecommerce.Promotion> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetPosition (value));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for setPosition. Its Java signature takes a String, so the position is passed
		/// as text.
		/// </summary>
		static IntPtr id_setPosition_Ljava_lang_String_;
		[Register ("setPosition", "(Ljava/lang/String;)Lcom/google/android/gms/analytics/ecommerce/Promotion;", "GetSetPosition_Ljava_lang_String_Handler")]
		public virtual unsafe global::Android.Gms.Analytics.Ecommerce.Promotion SetPosition (string value)
		{
			if (id_setPosition_Ljava_lang_String_ == IntPtr.Zero)
				id_setPosition_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setPosition", "(Ljava/lang/String;)Lcom/google/android/gms/analytics/ecommerce/Promotion;");
			IntPtr native_value = JNIEnv.NewString (value);
			global::Android.Gms.Analytics.Ecommerce.Promotion __ret;
			// Uses the same dispatch rule as X. The wrapped return value is a Promotion, which
			// lets the setters be chained.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Analytics.Ecommerce.Promotion> (JNIEnv.CallObjectMethod  (Handle, id_setPosition_Ljava_lang_String_, new JValue (native_value)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Analytics.Ecommerce.Promotion> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPosition", "(Ljava/lang/String;)Lcom/google/android/gms/analytics/ecommerce/Promotion;"), new JValue (native_value)), JniHandleOwnership.TransferLocalRef);
			// Frees the temporary Java string for the position.
			JNIEnv.DeleteLocalRef (native_value);
			return __ret;
		}

		/// <summary>
		/// Register ties this constant to the Java ACTION_CLICK field. As a const, its value is
		/// compiled into callers and is never read through JNI; the same holds for ActionView
		/// below.
		/// </summary>
		[Register ("ACTION_CLICK")]
		public const string ActionClick = (string) "click";

		[Register ("ACTION_VIEW")]
		public const string ActionView = (string) "view";

	}
}
