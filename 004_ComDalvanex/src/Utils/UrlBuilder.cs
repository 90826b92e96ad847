/*
 * Wraps a Java URL builder class through JNI, so C# code can create a builder, chain its add and
 * set calls, and read back the finished URL string. Each instance method looks up its Java method
 * ID once, caches it in a static field, and turns its arguments into JNI local references. It then
 * calls the Java method, wraps the returned object or string, and frees the local references it
 * created. When the runtime type is exactly UrlBuilder the call dispatches virtually; from a C#
 * subclass it goes non-virtually to the Java implementation. Each virtual method also has a static
 * n_ callback and a lazily built delegate, so that Java calls can reach a managed override.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Dalvanex.Utils
{
	/// <summary>
	/// This class is an Android bindings implementation of the com.sponsorpay.utils.UrlBuilder Java class.
	/// </summary>
	[global::Android.Runtime.Register ("com/sponsorpay/utils/UrlBuilder", DoNotGenerateAcw=true)]
	public class UrlBuilder : Java.Lang.Object {
	
		/// <summary>
		/// Cache for the Java class reference. FindClass fills it through the ref parameter on
		/// first use, and every later class_ref read reuses it.
		/// </summary>
		internal static IntPtr java_class_handle;

		/// <summary>
		/// All method ID lookups and static calls resolve against this class reference, so it must
		/// be valid before any other member runs.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/sponsorpay/utils/UrlBuilder", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java class that the non-virtual calls target when a C# subclass invokes one of the
		/// instance methods.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each instance method compares GetType() against this value to choose between virtual and
		/// non-virtual dispatch.
		/// </summary>
		protected override Type ThresholdType {
			get { return typeof (UrlBuilder); }
		}

		/// <summary>
		/// Wraps an existing Java object handle. The transfer argument decides whether the wrapper
		/// takes over the given reference or leaves it with the caller.
		/// </summary>
		protected UrlBuilder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Constructor method ID. It is filled only by the exact-type branch below, because the
		/// subclass branch resolves by signature instead.
		/// </summary>
		static IntPtr id_ctor_Ljava_lang_String_Lcom_sponsorpay_credentials_SPCredentials_;
		[Register (".ctor", "(Ljava/lang/String;Lcom/sponsorpay/credentials/SPCredentials;)V", "")]
		protected unsafe UrlBuilder (string p0, Com.Dalvanex.Credentials.SPCredentials p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already bound to this wrapper, so creating
			// a second one would orphan it.
			if (Handle != IntPtr.Zero)
				return;

			// The string becomes a Java local reference, and both branches delete it after
			// construction. The credentials argument p1 is passed directly as a JValue.
			var native_p0 = JNIEnv.NewString (p0);
			// For a C# subclass, the instance is created from the subclass's own registered Java
			// type rather than from the base Java class.
			if (GetType () != typeof (UrlBuilder)) {
				// TransferLocalRef lets the wrapper take over the returned local reference as its
				// handle.
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;Lcom/sponsorpay/credentials/SPCredentials;)V", new JValue (native_p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
				// The object is allocated first, and its Java constructor runs only in this step,
				// after SetHandle. As a result the wrapper is already bound to the handle while
				// the constructor executes.
				JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;Lcom/sponsorpay/credentials/SPCredentials;)V", new JValue (native_p0), new JValue (p1));
				JNIEnv.DeleteLocalRef (native_p0);
			} else {
				// This branch looks up the base constructor's ID once and reuses it for later
				// direct UrlBuilder constructions.
				if (id_ctor_Ljava_lang_String_Lcom_sponsorpay_credentials_SPCredentials_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_Lcom_sponsorpay_credentials_SPCredentials_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;Lcom/sponsorpay/credentials/SPCredentials;)V");
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_Lcom_sponsorpay_credentials_SPCredentials_, new JValue (native_p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_Lcom_sponsorpay_credentials_SPCredentials_, new JValue (native_p0), new JValue (p1));
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Holds the delegate built for the Java-to-C# callback of AddExtraKeysValues, so that it
		/// is created at most once.
		/// </summary>
		static Delegate cb_addExtraKeysValues_Ljava_util_Map_;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on AddExtraKeysValues names this method as a string, and that
		/// string reference is its only use, hence the warning suppression around it.
		/// </summary>
		static Delegate GetAddExtraKeysValues_Ljava_util_Map_Handler ()
		{
			if (cb_addExtraKeysValues_Ljava_util_Map_ == null)
				cb_addExtraKeysValues_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddExtraKeysValues_Ljava_util_Map_);
			return cb_addExtraKeysValues_Ljava_util_Map_;
		}

		/// <summary>
		/// Entry point for Java calls. It finds the managed wrapper for native__this without taking
		/// ownership and views the Java map as a dictionary. It then calls the virtual method, so
		/// that a subclass override runs, and returns the result to Java as a new local reference.
		/// </summary>
		static IntPtr n_AddExtraKeysValues_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			UrlBuilder __this = global::Java.Lang.Object.GetObject<UrlBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer leaves the map reference owned by the Java caller, so nothing here
			// frees it.
			System.Collections.Generic.IDictionary<string, string> p0 = Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AddExtraKeysValues (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for the Java addExtraKeysValues method. It stays zero until the first call.
		/// </summary>
		static IntPtr id_addExtraKeysValues_Ljava_util_Map_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.sponsorpay.utils']/class[@name='UrlBuilder']/method[@name='addExtraKeysValues' and count(parameter)=1 and parameter[1][@type='java.util.Map']]"
		[Register ("addExtraKeysValues", "(Ljava/util/Map;)Lcom/sponsorpay/utils/UrlBuilder;", "GetAddExtraKeysValues_Ljava_util_Map_Handler")]
		public virtual unsafe UrlBuilder AddExtraKeysValues (System.Collections.Generic.IDictionary<string, string> p0)
		{
			// The lookup happens only on the first call; every later call reuses the cached ID.
			if (id_addExtraKeysValues_Ljava_util_Map_ == IntPtr.Zero)
				id_addExtraKeysValues_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "addExtraKeysValues", "(Ljava/util/Map;)Lcom/sponsorpay/utils/UrlBuilder;");
			// The dictionary is converted into a Java map local reference, which is freed once the
			// call returns.
			IntPtr native_p0 = Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p0);
			UrlBuilder __ret;
			// Suppose a subclass overrides AddExtraKeysValues and calls the base version.
			// GetType() differs from ThresholdType, so the call goes non-virtually to the Java
			// method, rather than dispatching back through Java into the override again. That
			// branch also resolves the method ID anew on every call.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<UrlBuilder> (JNIEnv.CallObjectMethod  (Handle, id_addExtraKeysValues_Ljava_util_Map_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<UrlBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addExtraKeysValues", "(Ljava/util/Map;)Lcom/sponsorpay/utils/UrlBuilder;"), new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			// Only the argument reference is freed here, because the returned reference was handed
			// to the wrapper by TransferLocalRef.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate cb_addKeyValue_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetAddKeyValue_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_addKeyValue_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_addKeyValue_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_AddKeyValue_Ljava_lang_String_Ljava_lang_String_);
			return cb_addKeyValue_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Reads both Java strings into .NET strings without taking ownership, then passes them to
		/// the possibly overridden AddKeyValue.
		/// </summary>
		static IntPtr n_AddKeyValue_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			UrlBuilder __this = global::Java.Lang.Object.GetObject<UrlBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AddKeyValue (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_addKeyValue_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.sponsorpay.utils']/class[@name='UrlBuilder']/method[@name='addKeyValue' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("addKeyValue", "(Ljava/lang/String;Ljava/lang/String;)Lcom/sponsorpay/utils/UrlBuilder;", "GetAddKeyValue_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe UrlBuilder AddKeyValue (string p0, string p1)
		{
			// Cached on first use, like the other instance method IDs.
			if (id_addKeyValue_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_addKeyValue_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "addKeyValue", "(Ljava/lang/String;Ljava/lang/String;)Lcom/sponsorpay/utils/UrlBuilder;");
			// Two local string references are created here and freed after the call, in the same
			// order.
			var native_p0 = JNIEnv.NewString (p0);
			var native_p1 = JNIEnv.NewString (p1);
			UrlBuilder __ret;
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<UrlBuilder> (JNIEnv.CallObjectMethod  (Handle, id_addKeyValue_Ljava_lang_String_Ljava_lang_String_, new JValue (native_p0), new JValue (native_p1)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<UrlBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addKeyValue", "(Ljava/lang/String;Ljava/lang/String;)Lcom/sponsorpay/utils/UrlBuilder;"), new JValue (native_p0), new JValue (native_p1)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the addScreenMetrics callback, created lazily by the handler below.
		/// </summary>
		static Delegate cb_addScreenMetrics;
#pragma warning disable 0169
		static Delegate GetAddScreenMetricsHandler ()
		{
			if (cb_addScreenMetrics == null)
				cb_addScreenMetrics = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_AddScreenMetrics);
			return cb_addScreenMetrics;
		}

		/// <summary>
		/// There are no arguments to convert, so the callback only resolves the wrapper, calls the
		/// method and hands the result back to Java as a local reference.
		/// </summary>
		static IntPtr n_AddScreenMetrics (IntPtr jnienv, IntPtr native__this)
		{
			UrlBuilder __this = global::Java.Lang.Object.GetObject<UrlBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AddScreenMetrics ());
		}
#pragma warning restore 0169

		static IntPtr id_addScreenMetrics;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.sponsorpay.utils']/class[@name='UrlBuilder']/method[@name='addScreenMetrics' and count(parameter)=0]"
		[Register ("addScreenMetrics", "()Lcom/sponsorpay/utils/UrlBuilder;", "GetAddScreenMetricsHandler")]
		public virtual unsafe UrlBuilder AddScreenMetrics ()
		{
			// This method creates no local references of its own, so it has nothing to free and
			// returns the wrapped result directly.
			if (id_addScreenMetrics == IntPtr.Zero)
				id_addScreenMetrics = JNIEnv.GetMethodID (class_ref, "addScreenMetrics", "()Lcom/sponsorpay/utils/UrlBuilder;");
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<UrlBuilder> (JNIEnv.CallObjectMethod  (Handle, id_addScreenMetrics), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<UrlBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addScreenMetrics", "()Lcom/sponsorpay/utils/UrlBuilder;")), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_addSignature;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of AddSignature and used only through that name.
		/// </summary>
		static Delegate GetAddSignatureHandler ()
		{
			if (cb_addSignature == null)
				cb_addSignature = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_AddSignature);
			return cb_addSignature;
		}

		/// <summary>
		/// Calls AddSignature on the managed wrapper, so a subclass override replaces the Java
		/// behaviour for calls that come from Java.
		/// </summary>
		static IntPtr n_AddSignature (IntPtr jnienv, IntPtr native__this)
		{
			UrlBuilder __this = global::Java.Lang.Object.GetObject<UrlBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AddSignature ());
		}
#pragma warning restore 0169

		static IntPtr id_addSignature;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.sponsorpay.utils']/class[@name='UrlBuilder']/method[@name='addSignature' and count(parameter)=0]"
		[Register ("addSignature", "()Lcom/sponsorpay/utils/UrlBuilder;", "GetAddSignatureHandler")]
		public virtual unsafe UrlBuilder AddSignature ()
		{
			// The method takes no arguments; only the returned builder reference is passed on,
			// into the wrapper.
			if (id_addSignature == IntPtr.Zero)
				id_addSignature = JNIEnv.GetMethodID (class_ref, "addSignature", "()Lcom/sponsorpay/utils/UrlBuilder;");
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<UrlBuilder> (JNIEnv.CallObjectMethod  (Handle, id_addSignature), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<UrlBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addSignature", "()Lcom/sponsorpay/utils/UrlBuilder;")), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_addTimestamp;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the delegate that is returned to the runtime for the addTimestamp
		/// callback.
		/// </summary>
		static Delegate GetAddTimestampHandler ()
		{
			if (cb_addTimestamp == null)
				cb_addTimestamp = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_AddTimestamp);
			return cb_addTimestamp;
		}

		static IntPtr n_AddTimestamp (IntPtr jnienv, IntPtr native__this)
		{
			UrlBuilder __this = global::Java.Lang.Object.GetObject<UrlBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AddTimestamp ());
		}
#pragma warning restore 0169

		static IntPtr id_addTimestamp;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.sponsorpay.utils']/class[@name='UrlBuilder']/method[@name='addTimestamp' and count(parameter)=0]"
		[Register ("addTimestamp", "()Lcom/sponsorpay/utils/UrlBuilder;", "GetAddTimestampHandler")]
		public virtual unsafe UrlBuilder AddTimestamp ()
		{
			// The same dispatch pattern as the other no-argument methods: a cached ID for
			// exact-type calls, and a fresh non-virtual lookup for subclasses.
			if (id_addTimestamp == IntPtr.Zero)
				id_addTimestamp = JNIEnv.GetMethodID (class_ref, "addTimestamp", "()Lcom/sponsorpay/utils/UrlBuilder;");
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<UrlBuilder> (JNIEnv.CallObjectMethod  (Handle, id_addTimestamp), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<UrlBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addTimestamp", "()Lcom/sponsorpay/utils/UrlBuilder;")), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_buildUrl;
#pragma warning disable 0169
		static Delegate GetBuildUrlHandler ()
		{
			if (cb_buildUrl == null)
				cb_buildUrl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_BuildUrl);
			return cb_buildUrl;
		}

		/// <summary>
		/// The Java signature returns a String, so the managed result is turned into a new Java
		/// string rather than an object handle.
		/// </summary>
		static IntPtr n_BuildUrl (IntPtr jnienv, IntPtr native__this)
		{
			UrlBuilder __this = global::Java.Lang.Object.GetObject<UrlBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.BuildUrl ());
		}
#pragma warning restore 0169

		static IntPtr id_buildUrl;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.sponsorpay.utils']/class[@name='UrlBuilder']/method[@name='buildUrl' and count(parameter)=0]"
		[Register ("buildUrl", "()Ljava/lang/String;", "GetBuildUrlHandler")]
		public virtual unsafe string BuildUrl ()
		{
			// The cached ID is used only by the exact-type branch.
			if (id_buildUrl == IntPtr.Zero)
				id_buildUrl = JNIEnv.GetMethodID (class_ref, "buildUrl", "()Ljava/lang/String;");
			// GetString with TransferLocalRef copies the Java string into a .NET string and
			// releases the returned local reference.
			if (GetType () == ThresholdType)
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_buildUrl), JniHandleOwnership.TransferLocalRef);
			else
				return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "buildUrl", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// A static method has no override to route to, so unlike the instance methods it has no
		/// callback or handler.
		/// </summary>
		static IntPtr id_mapKeysToValues_arrayLjava_lang_String_arrayLjava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.sponsorpay.utils']/class[@name='UrlBuilder']/method[@name='mapKeysToValues' and count(parameter)=2 and parameter[1][@type='java.lang.String[]'] and parameter[2][@type='java.lang.String[]']]"
		[Register ("mapKeysToValues", "([Ljava/lang/String;[Ljava/lang/String;)Ljava/util/Map;", "")]
		public static unsafe System.Collections.Generic.IDictionary<string, string> MapKeysToValues (string[] p0, string[] p1)
		{
			if (id_mapKeysToValues_arrayLjava_lang_String_arrayLjava_lang_String_ == IntPtr.Zero)
				id_mapKeysToValues_arrayLjava_lang_String_arrayLjava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "mapKeysToValues", "([Ljava/lang/String;[Ljava/lang/String;)Ljava/util/Map;");
			// Both C# arrays are copied into new Java string arrays for the call.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			// The returned Java map is wrapped as a dictionary, and TransferLocalRef gives the
			// wrapper its reference.
			System.Collections.Generic.IDictionary<string, string> __ret = Android.Runtime.JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallStaticObjectMethod  (class_ref, id_mapKeysToValues_arrayLjava_lang_String_arrayLjava_lang_String_, new JValue (native_p0), new JValue (native_p1)), JniHandleOwnership.TransferLocalRef);
			// After the call, CopyArray writes the Java array contents back into the C# arrays, so
			// any element changes made on the Java side become visible. The null checks skip
			// copying back and freeing for arrays that were not supplied.
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
			if (p1 != null) {
				JNIEnv.CopyArray (native_p1, p1);
				JNIEnv.DeleteLocalRef (native_p1);
			}
			return __ret;
		}

		/// <summary>
		/// Static factory method. It returns a wrapped builder produced by the Java newBuilder
		/// method instead of calling a constructor.
		/// </summary>
		static IntPtr id_newBuilder_Ljava_lang_String_Lcom_sponsorpay_credentials_SPCredentials_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.sponsorpay.utils']/class[@name='UrlBuilder']/method[@name='newBuilder' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.sponsorpay.credentials.SPCredentials']]"
		[Register ("newBuilder", "(Ljava/lang/String;Lcom/sponsorpay/credentials/SPCredentials;)Lcom/sponsorpay/utils/UrlBuilder;", "")]
		public static unsafe UrlBuilder NewBuilder (string p0, Com.Dalvanex.Credentials.SPCredentials p1)
		{
			if (id_newBuilder_Ljava_lang_String_Lcom_sponsorpay_credentials_SPCredentials_ == IntPtr.Zero)
				id_newBuilder_Ljava_lang_String_Lcom_sponsorpay_credentials_SPCredentials_ = JNIEnv.GetStaticMethodID (class_ref, "newBuilder", "(Ljava/lang/String;Lcom/sponsorpay/credentials/SPCredentials;)Lcom/sponsorpay/utils/UrlBuilder;");
			// Only the string needs conversion here; the credentials object is passed as its
			// existing handle.
			var native_p0 = JNIEnv.NewString (p0);
			UrlBuilder __ret = global::Java.Lang.Object.GetObject<UrlBuilder> (JNIEnv.CallStaticObjectMethod  (class_ref, id_newBuilder_Ljava_lang_String_Lcom_sponsorpay_credentials_SPCredentials_, new JValue (native_p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
			// The string reference is freed after the wrapper has taken the result.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate cb_sendUserId_Z;
#pragma warning disable 0169
		static Delegate GetSendUserId_ZHandler ()
		{
			// The delegate type takes a bool, matching the Java boolean parameter in the Z
			// signature.
			if (cb_sendUserId_Z == null)
				cb_sendUserId_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_SendUserId_Z);
			return cb_sendUserId_Z;
		}

		static IntPtr n_SendUserId_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			UrlBuilder __this = global::Java.Lang.Object.GetObject<UrlBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The bool arrives as a plain value, so no reference has to be read or released before
			// calling SendUserId.
			return JNIEnv.ToLocalJniHandle (__this.SendUserId (p0));
		}
#pragma warning restore 0169

		static IntPtr id_sendUserId_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.sponsorpay.utils']/class[@name='UrlBuilder']/method[@name='sendUserId' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("sendUserId", "(Z)Lcom/sponsorpay/utils/UrlBuilder;", "GetSendUserId_ZHandler")]
		public virtual unsafe UrlBuilder SendUserId (bool p0)
		{
			// The boolean goes straight into a JValue, so no local reference is created and there
			// is nothing to free afterwards.
			if (id_sendUserId_Z == IntPtr.Zero)
				id_sendUserId_Z = JNIEnv.GetMethodID (class_ref, "sendUserId", "(Z)Lcom/sponsorpay/utils/UrlBuilder;");
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<UrlBuilder> (JNIEnv.CallObjectMethod  (Handle, id_sendUserId_Z, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<UrlBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "sendUserId", "(Z)Lcom/sponsorpay/utils/UrlBuilder;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_setCurrency_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetCurrency_Ljava_lang_String_Handler ()
		{
			// Delegate for the setCurrency callback, cached in the field above after its first
			// creation.
			if (cb_setCurrency_Ljava_lang_String_ == null)
				cb_setCurrency_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetCurrency_Ljava_lang_String_);
			return cb_setCurrency_Ljava_lang_String_;
		}

		static IntPtr n_SetCurrency_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			UrlBuilder __this = global::Java.Lang.Object.GetObject<UrlBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The currency string is read without ownership; the Java caller keeps its own
			// reference.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetCurrency (p0));
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_setCurrency_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.sponsorpay.utils']/class[@name='UrlBuilder']/method[@name='setCurrency' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setCurrency", "(Ljava/lang/String;)Lcom/sponsorpay/utils/UrlBuilder;", "GetSetCurrency_Ljava_lang_String_Handler")]
		public virtual unsafe UrlBuilder SetCurrency (string p0)
		{
			// The argument string is converted after the ID lookup and freed once the result has
			// been wrapped.
			if (id_setCurrency_Ljava_lang_String_ == IntPtr.Zero)
				id_setCurrency_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCurrency", "(Ljava/lang/String;)Lcom/sponsorpay/utils/UrlBuilder;");
			var native_p0 = JNIEnv.NewString (p0);
			UrlBuilder __ret;
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<UrlBuilder> (JNIEnv.CallObjectMethod  (Handle, id_setCurrency_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<UrlBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCurrency", "(Ljava/lang/String;)Lcom/sponsorpay/utils/UrlBuilder;"), new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static IntPtr id_validateKeyValueParams_Ljava_util_Map_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.sponsorpay.utils']/class[@name='UrlBuilder']/method[@name='validateKeyValueParams' and count(parameter)=1 and parameter[1][@type='java.util.Map']]"
		[Register ("validateKeyValueParams", "(Ljava/util/Map;)V", "")]
		public static unsafe void ValidateKeyValueParams (System.Collections.Generic.IDictionary<string, string> p0)
		{
			// The static method ID is resolved against class_ref once, on the first call.
			if (id_validateKeyValueParams_Ljava_util_Map_ == IntPtr.Zero)
				id_validateKeyValueParams_Ljava_util_Map_ = JNIEnv.GetStaticMethodID (class_ref, "validateKeyValueParams", "(Ljava/util/Map;)V");
			// The dictionary becomes a Java map local reference for the duration of the call.
			IntPtr native_p0 = Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p0);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_validateKeyValueParams_Ljava_util_Map_, new JValue (native_p0));
			// The call returns nothing, so the converted map is the only reference left to free.
			JNIEnv.DeleteLocalRef (native_p0);
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sponsorpay.utils']/class[@name='UrlBuilder']/field[@name='URL_PARAM_ALLOW_CAMPAIGN_KEY']"
		[Register ("URL_PARAM_ALLOW_CAMPAIGN_KEY")]
		public const string UrlParamAllowCampaignKey = (string) "allow_campaign";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sponsorpay.utils']/class[@name='UrlBuilder']/field[@name='URL_PARAM_CURRENCY_NAME_KEY']"
		[Register ("URL_PARAM_CURRENCY_NAME_KEY")]
		public const string UrlParamCurrencyNameKey = (string) "currency";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sponsorpay.utils']/class[@name='UrlBuilder']/field[@name='URL_PARAM_OFFSET_KEY']"
		[Register ("URL_PARAM_OFFSET_KEY")]
		public const string UrlParamOffsetKey = (string) "offset";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sponsorpay.utils']/class[@name='UrlBuilder']/field[@name='URL_PARAM_VALUE_ON']"
		[Register ("URL_PARAM_VALUE_ON")]
		public const string UrlParamValueOn = (string) "on";
	}
}
