/*
 * Wraps the Java class com.dalvanex.utils.UrlBuilder so managed code can create instances, call
 * its methods and read the final URL string through JNI. Most instance methods return a
 * UrlBuilder, so calls can be chained. Each method looks up its Java method ID on first use and
 * caches it. It then turns managed arguments into JNI local references, calls Java, and wraps any
 * returned object. The argument references are freed in finally blocks. Every member uses the
 * class handle cached in java_class_handle. Managed subclasses can override the virtual methods,
 * and Java reaches those overrides through the n_ callbacks named in the Register attributes.
 */
using System;
using Android.Runtime;

namespace Com.Dalvanex.Utils {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalvanex.utils']/class[@name='UrlBuilder']"
	[global::Android.Runtime.Register ("com/dalvanex/utils/UrlBuilder", DoNotGenerateAcw=true)]
	public class UrlBuilder : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalvanex.utils']/class[@name='UrlBuilder']/field[@name='URL_PARAM_ALLOW_CAMPAIGN_KEY']"
		[Register ("URL_PARAM_ALLOW_CAMPAIGN_KEY")]
		public const string UrlParamAllowCampaignKey = (string) "allow_campaign";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalvanex.utils']/class[@name='UrlBuilder']/field[@name='URL_PARAM_CURRENCY_NAME_KEY']"
		[Register ("URL_PARAM_CURRENCY_NAME_KEY")]
		public const string UrlParamCurrencyNameKey = (string) "currency";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalvanex.utils']/class[@name='UrlBuilder']/field[@name='URL_PARAM_OFFSET_KEY']"
		[Register ("URL_PARAM_OFFSET_KEY")]
		public const string UrlParamOffsetKey = (string) "offset";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalvanex.utils']/class[@name='UrlBuilder']/field[@name='URL_PARAM_VALUE_ON']"
		[Register ("URL_PARAM_VALUE_ON")]
		public const string UrlParamValueOn = (string) "on";

		/// <summary>
		/// Holds the Java class reference. It stays IntPtr.Zero until class_ref is first read, when
		/// JNIEnv.FindClass fills it in, and every later read reuses it.
		/// </summary>
		internal static IntPtr java_class_handle;

		/// <summary>
		/// Every method ID lookup and static call resolves against this reference, so no Java
		/// member can be reached until it resolves.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/dalvanex/utils/UrlBuilder", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType set where dispatch stops. When the runtime type is a
		/// managed subclass, instance methods call this Java class nonvirtually. That runs the Java
		/// implementation instead of looping back into the managed override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Instance methods compare GetType() with this value to choose between a virtual and a
		/// nonvirtual Java call.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (UrlBuilder); }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap a Java object that already exists. The
		/// transfer argument says whether the wrapper takes over the passed reference or leaves it
		/// with the caller.
		/// </summary>
		protected UrlBuilder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		/// <summary>
		/// Holds the constructor method ID. It is looked up only when an exact UrlBuilder is first
		/// constructed and is reused afterwards.
		/// </summary>
		static IntPtr id_ctor_Ljava_lang_String_Lcom_dalvanex_credentials_SPCredentials_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dalvanex.utils']/class[@name='UrlBuilder']/constructor[@name='UrlBuilder' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.dalvanex.credentials.SPCredentials']]"
		[Register (".ctor", "(Ljava/lang/String;Lcom/dalvanex/credentials/SPCredentials;)V", "")]
		protected unsafe UrlBuilder (string p0, global::Com.Dalvanex.Credentials.SPCredentials p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when this wrapper is being built around an existing Java
			// object. Creating another Java instance here would leave two objects for one wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// The managed string is copied into a Java string local reference. The finally block
			// deletes it after the Java constructor runs, even if the constructor throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// The two slots match the (String, SPCredentials) signature: first the Java
				// string, then the Java peer of p1.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				// A managed subclass needs a Java object of its own Java type. So creation goes by
				// the managed type and the signature string, not by the base class's cached
				// constructor ID.
				if (GetType () != typeof (UrlBuilder)) {
					// TransferLocalRef makes this wrapper the owner of the reference to the new
					// Java object.
					SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;Lcom/dalvanex/credentials/SPCredentials;)V", __args), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;Lcom/dalvanex/credentials/SPCredentials;)V", __args);
					// Returning here skips the exact-type path below, which would otherwise create
					// a second Java object.
					return;
				}

				// The constructor ID is resolved once against class_ref under the name <init>,
				// which is how JNI names constructors.
				if (id_ctor_Ljava_lang_String_Lcom_dalvanex_credentials_SPCredentials_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_Lcom_dalvanex_credentials_SPCredentials_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;Lcom/dalvanex/credentials/SPCredentials;)V");
				// For an exact UrlBuilder, the Java object is created through the cached <init> ID
				// and its local reference is handed to this wrapper.
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_Lcom_dalvanex_credentials_SPCredentials_, __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_Lcom_dalvanex_credentials_SPCredentials_, __args);
			} finally {
				// The string reference is deleted in finally so it does not stay in the local
				// reference table when a constructor call throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// This method ID serves calls from managed code into Java. The delegate below serves the
		/// reverse direction, from Java into a managed override.
		/// </summary>
		static IntPtr id_addExtraKeysValues_Ljava_util_Map_;
		static Delegate cb_addExtraKeysValues_Ljava_util_Map_;
		#pragma warning disable 0169
		/// <summary>
		/// This is the connector named in the Register attribute of AddExtraKeysValues, and the
		/// runtime finds it by that name to bind a managed override to Java. The delegate is
		/// created on the first request and returned from the cache after that.
		/// </summary>
		static Delegate GetAddExtraKeysValues_Ljava_util_Map_Handler ()
		{
			if (cb_addExtraKeysValues_Ljava_util_Map_ == null)
				cb_addExtraKeysValues_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddExtraKeysValues_Ljava_util_Map_);
			return cb_addExtraKeysValues_Ljava_util_Map_;
		}

		/// <summary>
		/// Java calls this when a managed subclass overrides addExtraKeysValues. It finds the
		/// managed peer, wraps the Java map, calls the override and returns the override's result
		/// to Java as a new local reference.
		/// </summary>
		static IntPtr n_AddExtraKeysValues_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dalvanex.Utils.UrlBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Utils.UrlBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer is used because the map reference belongs to the Java caller, which
			// releases it after the call.
			global::System.Collections.Generic.IDictionary<string, string> p0 = Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AddExtraKeysValues (p0));
			return __ret;
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvanex.utils']/class[@name='UrlBuilder']/method[@name='addExtraKeysValues' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;']]"
		[Register ("addExtraKeysValues", "(Ljava/util/Map;)Lcom/dalvanex/utils/UrlBuilder;", "GetAddExtraKeysValues_Ljava_util_Map_Handler")]
		public virtual unsafe global::Com.Dalvanex.Utils.UrlBuilder AddExtraKeysValues (global::System.Collections.Generic.IDictionary<string, string> p0)
		{
			// The method ID is resolved against the Java class once and then kept in the static
			// field.
			if (id_addExtraKeysValues_Ljava_util_Map_ == IntPtr.Zero)
				id_addExtraKeysValues_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "addExtraKeysValues", "(Ljava/util/Map;)Lcom/dalvanex/utils/UrlBuilder;");
			// The dictionary is converted into a Java map local reference, which the finally block
			// deletes after the call.
			IntPtr native_p0 = Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);

				global::Com.Dalvanex.Utils.UrlBuilder __ret;
				// For an exact UrlBuilder this is an ordinary virtual call through the cached ID.
				// For a managed subclass it is a nonvirtual call against ThresholdClass, which
				// runs the Java body. A virtual call there would dispatch back into the managed
				// override and recurse. The subclass path looks up its method ID on every call.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Utils.UrlBuilder> (JNIEnv.CallObjectMethod  (Handle, id_addExtraKeysValues_Ljava_util_Map_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Utils.UrlBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addExtraKeysValues", "(Ljava/util/Map;)Lcom/dalvanex/utils/UrlBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
				// GetObject with TransferLocalRef takes ownership of the returned local reference,
				// so the caller has nothing to release.
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Holds the cached ID for managed-to-Java calls to addKeyValue. The delegate holds the
		/// Java-to-managed connector.
		/// </summary>
		static IntPtr id_addKeyValue_Ljava_lang_String_Ljava_lang_String_;
		static Delegate cb_addKeyValue_Ljava_lang_String_Ljava_lang_String_;
		#pragma warning disable 0169
		/// <summary>
		/// This connector for AddKeyValue is created once and reused on later requests.
		/// </summary>
		static Delegate GetAddKeyValue_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_addKeyValue_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_addKeyValue_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_AddKeyValue_Ljava_lang_String_Ljava_lang_String_);
			return cb_addKeyValue_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// This is the reverse path for addKeyValue. Both Java strings are copied into managed
		/// strings without taking ownership, the override runs, and its result returns to Java as a
		/// local reference.
		/// </summary>
		static IntPtr n_AddKeyValue_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Dalvanex.Utils.UrlBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Utils.UrlBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AddKeyValue (p0, p1));
			return __ret;
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvanex.utils']/class[@name='UrlBuilder']/method[@name='addKeyValue' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("addKeyValue", "(Ljava/lang/String;Ljava/lang/String;)Lcom/dalvanex/utils/UrlBuilder;", "GetAddKeyValue_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Dalvanex.Utils.UrlBuilder AddKeyValue (string p0, string p1)
		{
			if (id_addKeyValue_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_addKeyValue_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "addKeyValue", "(Ljava/lang/String;Ljava/lang/String;)Lcom/dalvanex/utils/UrlBuilder;");
			// Each string becomes its own local reference, and the finally block deletes both
			// whether the call succeeds or throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);

				global::Com.Dalvanex.Utils.UrlBuilder __ret;
				// The virtual or nonvirtual choice follows the same rule as in AddExtraKeysValues,
				// with the two strings passed in signature order.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Utils.UrlBuilder> (JNIEnv.CallObjectMethod  (Handle, id_addKeyValue_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Utils.UrlBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addKeyValue", "(Ljava/lang/String;Ljava/lang/String;)Lcom/dalvanex/utils/UrlBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// addScreenMetrics takes no arguments, so the wrapper needs no conversion, no argument
		/// array and no finally block.
		/// </summary>
		static IntPtr id_addScreenMetrics;
		static Delegate cb_addScreenMetrics;
		#pragma warning disable 0169
		/// <summary>
		/// Returns the connector delegate for addScreenMetrics, which is created only on the first
		/// request.
		/// </summary>
		static Delegate GetAddScreenMetricsHandler ()
		{
			if (cb_addScreenMetrics == null)
				cb_addScreenMetrics = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_AddScreenMetrics);
			return cb_addScreenMetrics;
		}

		/// <summary>
		/// Java calls this for a managed override of addScreenMetrics. It only has to find the
		/// managed peer and return the override's result as a local reference.
		/// </summary>
		static IntPtr n_AddScreenMetrics (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalvanex.Utils.UrlBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Utils.UrlBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AddScreenMetrics ());
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvanex.utils']/class[@name='UrlBuilder']/method[@name='addScreenMetrics' and count(parameter)=0]"
		[Register ("addScreenMetrics", "()Lcom/dalvanex/utils/UrlBuilder;", "GetAddScreenMetricsHandler")]
		public virtual global::Com.Dalvanex.Utils.UrlBuilder AddScreenMetrics ()
		{
			// The ID is cached after the first call. The subclass branch below still looks up its
			// own ID each time.
			if (id_addScreenMetrics == IntPtr.Zero)
				id_addScreenMetrics = JNIEnv.GetMethodID (class_ref, "addScreenMetrics", "()Lcom/dalvanex/utils/UrlBuilder;");
			// Exact type means a virtual call; a managed subclass means a nonvirtual call, which
			// keeps the Java body from re-entering the override.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Utils.UrlBuilder> (JNIEnv.CallObjectMethod  (Handle, id_addScreenMetrics), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Utils.UrlBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addScreenMetrics", "()Lcom/dalvanex/utils/UrlBuilder;")), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// addScreenOrientation has the same no-argument shape as addScreenMetrics: a cached ID, a
		/// connector delegate and a direct call with no cleanup.
		/// </summary>
		static IntPtr id_addScreenOrientation;
		static Delegate cb_addScreenOrientation;
		#pragma warning disable 0169
		static Delegate GetAddScreenOrientationHandler ()
		{
			if (cb_addScreenOrientation == null)
				cb_addScreenOrientation = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_AddScreenOrientation);
			return cb_addScreenOrientation;
		}

		/// <summary>
		/// This is the callback Java uses for a managed override of addScreenOrientation.
		/// </summary>
		static IntPtr n_AddScreenOrientation (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalvanex.Utils.UrlBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Utils.UrlBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AddScreenOrientation ());
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvanex.utils']/class[@name='UrlBuilder']/method[@name='addScreenOrientation' and count(parameter)=0]"
		[Register ("addScreenOrientation", "()Lcom/dalvanex/utils/UrlBuilder;", "GetAddScreenOrientationHandler")]
		public virtual global::Com.Dalvanex.Utils.UrlBuilder AddScreenOrientation ()
		{
			// The method ID is resolved once against class_ref.
			if (id_addScreenOrientation == IntPtr.Zero)
				id_addScreenOrientation = JNIEnv.GetMethodID (class_ref, "addScreenOrientation", "()Lcom/dalvanex/utils/UrlBuilder;");
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Utils.UrlBuilder> (JNIEnv.CallObjectMethod  (Handle, id_addScreenOrientation), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Utils.UrlBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addScreenOrientation", "()Lcom/dalvanex/utils/UrlBuilder;")), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Holds the cached ID and connector delegate for the no-argument addSignature method.
		/// </summary>
		static IntPtr id_addSignature;
		static Delegate cb_addSignature;
		#pragma warning disable 0169
		static Delegate GetAddSignatureHandler ()
		{
			if (cb_addSignature == null)
				cb_addSignature = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_AddSignature);
			return cb_addSignature;
		}

		/// <summary>
		/// This is the callback Java uses for a managed override of addSignature, returning its
		/// result as a local reference.
		/// </summary>
		static IntPtr n_AddSignature (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalvanex.Utils.UrlBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Utils.UrlBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AddSignature ());
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvanex.utils']/class[@name='UrlBuilder']/method[@name='addSignature' and count(parameter)=0]"
		[Register ("addSignature", "()Lcom/dalvanex/utils/UrlBuilder;", "GetAddSignatureHandler")]
		public virtual global::Com.Dalvanex.Utils.UrlBuilder AddSignature ()
		{
			// The method ID is resolved on first use and reused after that.
			if (id_addSignature == IntPtr.Zero)
				id_addSignature = JNIEnv.GetMethodID (class_ref, "addSignature", "()Lcom/dalvanex/utils/UrlBuilder;");
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Utils.UrlBuilder> (JNIEnv.CallObjectMethod  (Handle, id_addSignature), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Utils.UrlBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addSignature", "()Lcom/dalvanex/utils/UrlBuilder;")), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Holds the cached ID and connector delegate for the no-argument addTimestamp method.
		/// </summary>
		static IntPtr id_addTimestamp;
		static Delegate cb_addTimestamp;
		#pragma warning disable 0169
		static Delegate GetAddTimestampHandler ()
		{
			if (cb_addTimestamp == null)
				cb_addTimestamp = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_AddTimestamp);
			return cb_addTimestamp;
		}

		/// <summary>
		/// This is the callback Java uses for a managed override of addTimestamp.
		/// </summary>
		static IntPtr n_AddTimestamp (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalvanex.Utils.UrlBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Utils.UrlBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AddTimestamp ());
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvanex.utils']/class[@name='UrlBuilder']/method[@name='addTimestamp' and count(parameter)=0]"
		[Register ("addTimestamp", "()Lcom/dalvanex/utils/UrlBuilder;", "GetAddTimestampHandler")]
		public virtual global::Com.Dalvanex.Utils.UrlBuilder AddTimestamp ()
		{
			// The ID is cached here. The returned Java object is wrapped with TransferLocalRef in
			// both branches.
			if (id_addTimestamp == IntPtr.Zero)
				id_addTimestamp = JNIEnv.GetMethodID (class_ref, "addTimestamp", "()Lcom/dalvanex/utils/UrlBuilder;");
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Utils.UrlBuilder> (JNIEnv.CallObjectMethod  (Handle, id_addTimestamp), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Utils.UrlBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addTimestamp", "()Lcom/dalvanex/utils/UrlBuilder;")), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// buildUrl returns a Java string, not a UrlBuilder, so both directions convert strings.
		/// GetString is used on the way out and NewString on the way back through n_BuildUrl.
		/// </summary>
		static IntPtr id_buildUrl;
		static Delegate cb_buildUrl;
		#pragma warning disable 0169
		static Delegate GetBuildUrlHandler ()
		{
			if (cb_buildUrl == null)
				cb_buildUrl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_BuildUrl);
			return cb_buildUrl;
		}

		/// <summary>
		/// Java calls this for a managed override of buildUrl. It must hand back a Java string, not
		/// a wrapped object.
		/// </summary>
		static IntPtr n_BuildUrl (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalvanex.Utils.UrlBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Utils.UrlBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The override's managed string is copied into a new Java string that Java receives as
			// the return value.
			return JNIEnv.NewString (__this.BuildUrl ());
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvanex.utils']/class[@name='UrlBuilder']/method[@name='buildUrl' and count(parameter)=0]"
		[Register ("buildUrl", "()Ljava/lang/String;", "GetBuildUrlHandler")]
		public virtual string BuildUrl ()
		{
			if (id_buildUrl == IntPtr.Zero)
				id_buildUrl = JNIEnv.GetMethodID (class_ref, "buildUrl", "()Ljava/lang/String;");
			// GetString with TransferLocalRef copies the Java string into a managed string and
			// releases the returned local reference.
			if (GetType () == ThresholdType)
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_buildUrl), JniHandleOwnership.TransferLocalRef);
			else
				return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "buildUrl", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// mapKeysToValues is a static method. It has no delegate or connector because a static
		/// Java method cannot be overridden from managed code.
		/// </summary>
		static IntPtr id_mapKeysToValues_arrayLjava_lang_String_arrayLjava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvanex.utils']/class[@name='UrlBuilder']/method[@name='mapKeysToValues' and count(parameter)=2 and parameter[1][@type='java.lang.String[]'] and parameter[2][@type='java.lang.String[]']]"
		[Register ("mapKeysToValues", "([Ljava/lang/String;[Ljava/lang/String;)Ljava/util/Map;", "")]
		public static unsafe global::System.Collections.Generic.IDictionary<string, string> MapKeysToValues (string[] p0, string[] p1)
		{
			// GetStaticMethodID is used because the Java method is static, and the ID is cached
			// after the first call.
			if (id_mapKeysToValues_arrayLjava_lang_String_arrayLjava_lang_String_ == IntPtr.Zero)
				id_mapKeysToValues_arrayLjava_lang_String_arrayLjava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "mapKeysToValues", "([Ljava/lang/String;[Ljava/lang/String;)Ljava/util/Map;");
			// Each managed array is copied into a new Java String array, and these become the two
			// arguments.
			IntPtr native_p0 = JNIEnv.NewArray(p0);
			IntPtr native_p1 = JNIEnv.NewArray(p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				// The returned Java map is wrapped as a managed dictionary that takes over its
				// local reference.
				global::System.Collections.Generic.IDictionary<string, string> __ret = Android.Runtime.JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallStaticObjectMethod (class_ref, id_mapKeysToValues_arrayLjava_lang_String_arrayLjava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// After the call, each Java array's contents are copied back into its managed
				// array, so any element Java changed is visible to the caller. A null input array
				// skips both the copy-back and the delete.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}
		}

		/// <summary>
		/// NewBuilder is a static factory. Java creates the instance, and the managed wrapper comes
		/// from the returned reference rather than from the constructors above.
		/// </summary>
		static IntPtr id_newBuilder_Ljava_lang_String_Lcom_dalvanex_credentials_SPCredentials_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvanex.utils']/class[@name='UrlBuilder']/method[@name='newBuilder' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.dalvanex.credentials.SPCredentials']]"
		[Register ("newBuilder", "(Ljava/lang/String;Lcom/dalvanex/credentials/SPCredentials;)Lcom/dalvanex/utils/UrlBuilder;", "")]
		public static unsafe global::Com.Dalvanex.Utils.UrlBuilder NewBuilder (string p0, global::Com.Dalvanex.Credentials.SPCredentials p1)
		{
			if (id_newBuilder_Ljava_lang_String_Lcom_dalvanex_credentials_SPCredentials_ == IntPtr.Zero)
				id_newBuilder_Ljava_lang_String_Lcom_dalvanex_credentials_SPCredentials_ = JNIEnv.GetStaticMethodID (class_ref, "newBuilder", "(Ljava/lang/String;Lcom/dalvanex/credentials/SPCredentials;)Lcom/dalvanex/utils/UrlBuilder;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				// p1 is passed as its existing Java peer, so no reference is made or freed for it.
				// Only the string needs cleanup.
				__args [1] = new JValue (p1);
				// The static call goes through class_ref, and the returned object is wrapped with
				// ownership of its local reference.
				global::Com.Dalvanex.Utils.UrlBuilder __ret = global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Utils.UrlBuilder> (JNIEnv.CallStaticObjectMethod (class_ref, id_newBuilder_Ljava_lang_String_Lcom_dalvanex_credentials_SPCredentials_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Holds the cached ID and connector delegate for sendUserId, which takes a boolean.
		/// </summary>
		static IntPtr id_sendUserId_Z;
		static Delegate cb_sendUserId_Z;
		#pragma warning disable 0169
		static Delegate GetSendUserId_ZHandler ()
		{
			if (cb_sendUserId_Z == null)
				cb_sendUserId_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_SendUserId_Z);
			return cb_sendUserId_Z;
		}

		/// <summary>
		/// The boolean arrives as a plain value, so only the managed peer needs to be looked up
		/// before the override runs.
		/// </summary>
		static IntPtr n_SendUserId_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Dalvanex.Utils.UrlBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Utils.UrlBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SendUserId (p0));
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvanex.utils']/class[@name='UrlBuilder']/method[@name='sendUserId' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("sendUserId", "(Z)Lcom/dalvanex/utils/UrlBuilder;", "GetSendUserId_ZHandler")]
		public virtual unsafe global::Com.Dalvanex.Utils.UrlBuilder SendUserId (bool p0)
		{
			// The method ID is resolved once, using the signature with Z for the Java boolean
			// parameter.
			if (id_sendUserId_Z == IntPtr.Zero)
				id_sendUserId_Z = JNIEnv.GetMethodID (class_ref, "sendUserId", "(Z)Lcom/dalvanex/utils/UrlBuilder;");
			// A primitive JValue holds no reference, so this method has nothing to delete and no
			// try/finally.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Utils.UrlBuilder> (JNIEnv.CallObjectMethod  (Handle, id_sendUserId_Z, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Utils.UrlBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "sendUserId", "(Z)Lcom/dalvanex/utils/UrlBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Holds the cached ID and connector delegate for setCurrency, which takes one string.
		/// </summary>
		static IntPtr id_setCurrency_Ljava_lang_String_;
		static Delegate cb_setCurrency_Ljava_lang_String_;
		#pragma warning disable 0169
		static Delegate GetSetCurrency_Ljava_lang_String_Handler ()
		{
			if (cb_setCurrency_Ljava_lang_String_ == null)
				cb_setCurrency_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetCurrency_Ljava_lang_String_);
			return cb_setCurrency_Ljava_lang_String_;
		}

		/// <summary>
		/// Java calls this for a managed override of setCurrency. The string is read without taking
		/// ownership and the override's result is returned as a local reference.
		/// </summary>
		static IntPtr n_SetCurrency_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dalvanex.Utils.UrlBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Utils.UrlBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetCurrency (p0));
			return __ret;
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvanex.utils']/class[@name='UrlBuilder']/method[@name='setCurrency' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setCurrency", "(Ljava/lang/String;)Lcom/dalvanex/utils/UrlBuilder;", "GetSetCurrency_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Dalvanex.Utils.UrlBuilder SetCurrency (string p0)
		{
			// The method ID is resolved once and reused on later calls.
			if (id_setCurrency_Ljava_lang_String_ == IntPtr.Zero)
				id_setCurrency_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCurrency", "(Ljava/lang/String;)Lcom/dalvanex/utils/UrlBuilder;");
			// The currency string becomes a local reference, which is deleted in finally after the
			// Java call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);

				global::Com.Dalvanex.Utils.UrlBuilder __ret;
				// This uses the same dispatch rule as the other instance methods: virtual for an
				// exact UrlBuilder, nonvirtual through ThresholdClass for a subclass.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Utils.UrlBuilder> (JNIEnv.CallObjectMethod  (Handle, id_setCurrency_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Utils.UrlBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCurrency", "(Ljava/lang/String;)Lcom/dalvanex/utils/UrlBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// validateKeyValueParams is a static void method, so it has no connector delegate and
		/// returns nothing to convert.
		/// </summary>
		static IntPtr id_validateKeyValueParams_Ljava_util_Map_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvanex.utils']/class[@name='UrlBuilder']/method[@name='validateKeyValueParams' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;']]"
		[Register ("validateKeyValueParams", "(Ljava/util/Map;)V", "")]
		public static unsafe void ValidateKeyValueParams (global::System.Collections.Generic.IDictionary<string, string> p0)
		{
			if (id_validateKeyValueParams_Ljava_util_Map_ == IntPtr.Zero)
				id_validateKeyValueParams_Ljava_util_Map_ = JNIEnv.GetStaticMethodID (class_ref, "validateKeyValueParams", "(Ljava/util/Map;)V");
			// The dictionary is converted into a Java map local reference, which is deleted in
			// finally whether or not the call throws.
			IntPtr native_p0 = Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// No result is read back, so the only visible outcome is whether the Java call
				// completes or throws.
				JNIEnv.CallStaticVoidMethod (class_ref, id_validateKeyValueParams_Ljava_util_Map_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
