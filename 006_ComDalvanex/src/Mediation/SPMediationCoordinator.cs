/*
 * Exposes the Java class com/dalvanex/mediation/SPMediationCoordinator to C# through JNI: a static
 * Instance property reads the Java INSTANCE field, and four virtual methods forward their
 * arguments to the matching Java methods. Each outbound call looks up the class and method ID once
 * and caches them in static fields. It turns strings and dictionaries into JNI local references
 * and frees them in finally blocks. Each method also has a static n_ callback and a cached
 * delegate, named in its Register attribute, which let Java call a C# override by wrapping the raw
 * handles back into managed objects. The only constructor wraps an existing Java reference, so
 * instances come from Instance or from objects Java passes in.
 */
using System;
using Android.Runtime;

namespace Com.Dalvanex.Mediation
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalvanex.mediation']/class[@name='SPMediationCoordinator']"
	[global::Android.Runtime.Register ("com/dalvanex/mediation/SPMediationCoordinator", DoNotGenerateAcw=true)]
	public class SPMediationCoordinator : global::Java.Lang.Object {

		/// <summary>
		/// Cached JNI field ID for the static INSTANCE field; IntPtr.Zero means the getter has not
		/// looked it up yet.
		/// </summary>
		static IntPtr INSTANCE_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalvanex.mediation']/class[@name='SPMediationCoordinator']/field[@name='INSTANCE']"
		[global::Android.Runtime.Register ("INSTANCE")]
		public static global::Com.Dalvanex.Mediation.SPMediationCoordinator Instance {
			get {
				// The ID is looked up on first access only, and the signature must match the Java
				// field's declared type exactly or the lookup fails.
				if (INSTANCE_jfieldId == IntPtr.Zero)
					INSTANCE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INSTANCE", "Lcom/dalvanex/mediation/SPMediationCoordinator;");
				// The field is read again on every access, so a change on the Java side shows up
				// here; the result is a JNI local reference.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, INSTANCE_jfieldId);
				// TransferLocalRef hands that local reference to the returned wrapper, so the
				// getter does not delete it itself.
				return global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Mediation.SPMediationCoordinator> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Filled in by JNIEnv.FindClass on its first call and reused afterwards.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// Passing java_class_handle by ref lets FindClass do the lookup once and return
				// the cached handle on later calls.
				return JNIEnv.FindClass ("com/dalvanex/mediation/SPMediationCoordinator", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType let each outbound method tell whether it runs on this
		/// exact type or on a C# subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in every outbound call; a mismatch means a C# subclass and
		/// selects the nonvirtual call path.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (SPMediationCoordinator); }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says whether this wrapper takes over the given
		/// reference.
		/// </summary>
		protected SPMediationCoordinator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Connector delegate for isNetworkAvailable, created once; the static field keeps it alive
		/// while Java may still call through it.
		/// </summary>
		static Delegate cb_isNetworkAvailable_Ljava_lang_String_Lcom_dalvanex_mediation_SPMediationAdFormat_;
		/// <summary>
		/// Named in the Register attribute on IsNetworkAvailable; the runtime asks for it when a C#
		/// subclass overrides that method and Java needs a native callback.
		/// </summary>
		static Delegate GetIsNetworkAvailable_Ljava_lang_String_Lcom_dalvanex_mediation_SPMediationAdFormat_Handler ()
		{
			// The Func shape is JNIEnv, this, and the two Java arguments, returning bool, matching
			// the Java signature ending in Z.
			if (cb_isNetworkAvailable_Ljava_lang_String_Lcom_dalvanex_mediation_SPMediationAdFormat_ == null)
				cb_isNetworkAvailable_Ljava_lang_String_Lcom_dalvanex_mediation_SPMediationAdFormat_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_IsNetworkAvailable_Ljava_lang_String_Lcom_dalvanex_mediation_SPMediationAdFormat_);
			return cb_isNetworkAvailable_Ljava_lang_String_Lcom_dalvanex_mediation_SPMediationAdFormat_;
		}

		/// <summary>
		/// Runs when Java calls isNetworkAvailable on an object whose C# type overrides it. It
		/// rebuilds managed objects from the handles and dispatches through the virtual method.
		/// </summary>
		static bool n_IsNetworkAvailable_Ljava_lang_String_Lcom_dalvanex_mediation_SPMediationAdFormat_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// Every argument uses DoNotTransfer because these references belong to the calling
			// Java frame, which frees them when the call returns.
			global::Com.Dalvanex.Mediation.SPMediationCoordinator __this = global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Mediation.SPMediationCoordinator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Dalvanex.Mediation.SPMediationAdFormat p1 = global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Mediation.SPMediationAdFormat> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Virtual dispatch here reaches the C# override, and its bool goes back to Java as the
			// jboolean result.
			bool __ret = __this.IsNetworkAvailable (p0, p1);
			return __ret;
		}

		/// <summary>
		/// Method ID for isNetworkAvailable, looked up on first call and reused.
		/// </summary>
		static IntPtr id_isNetworkAvailable_Ljava_lang_String_Lcom_dalvanex_mediation_SPMediationAdFormat_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvanex.mediation']/class[@name='SPMediationCoordinator']/method[@name='isNetworkAvailable' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.dalvanex.mediation.SPMediationAdFormat']]"
		[global::Android.Runtime.Register ("isNetworkAvailable", "(Ljava/lang/String;Lcom/dalvanex/mediation/SPMediationAdFormat;)Z", "GetIsNetworkAvailable_Ljava_lang_String_Lcom_dalvanex_mediation_SPMediationAdFormat_Handler")]
		public unsafe virtual bool IsNetworkAvailable (string p0, global::Com.Dalvanex.Mediation.SPMediationAdFormat p1)
		{
			// The ID is looked up lazily on class_ref; the signature takes a String and an
			// SPMediationAdFormat and returns boolean.
			if (id_isNetworkAvailable_Ljava_lang_String_Lcom_dalvanex_mediation_SPMediationAdFormat_ == IntPtr.Zero)
				id_isNetworkAvailable_Ljava_lang_String_Lcom_dalvanex_mediation_SPMediationAdFormat_ = JNIEnv.GetMethodID (class_ref, "isNetworkAvailable", "(Ljava/lang/String;Lcom/dalvanex/mediation/SPMediationAdFormat;)Z");
			// Creates a Java string local reference, which the finally block deletes even if the
			// Java call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Two slots, one per Java parameter in declaration order; the stackalloc buffer
				// lasts only for this call.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				// The format object is passed by its existing handle, so no reference is created
				// or freed for it.
				__args [1] = new JValue (p1);
				bool __ret;
				// On exactly SPMediationCoordinator a normal virtual call is made. On a C#
				// subclass, the Java peer's method would route back into the override. The
				// nonvirtual call on ThresholdClass runs the Java implementation instead, so an
				// override that calls base does not recurse forever.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod  (Handle, id_isNetworkAvailable_Ljava_lang_String_Lcom_dalvanex_mediation_SPMediationAdFormat_, __args);
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isNetworkAvailable", "(Ljava/lang/String;Lcom/dalvanex/mediation/SPMediationAdFormat;)Z"), __args);
				// The result is read before finally runs, so the string reference outlives the
				// Java call.
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Connector delegate for startMediationAdapters, cached like the one above.
		/// </summary>
		static Delegate cb_startMediationAdapters_Landroid_app_Activity_;
		/// <summary>
		/// Returned to the runtime when a C# subclass overrides StartMediationAdapters.
		/// </summary>
		static Delegate GetStartMediationAdapters_Landroid_app_Activity_Handler ()
		{
			if (cb_startMediationAdapters_Landroid_app_Activity_ == null)
				cb_startMediationAdapters_Landroid_app_Activity_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_StartMediationAdapters_Landroid_app_Activity_);
			return cb_startMediationAdapters_Landroid_app_Activity_;
		}

		/// <summary>
		/// Java-to-C# entry for startMediationAdapters; the Action shape has no return value
		/// because the Java method returns void.
		/// </summary>
		static void n_StartMediationAdapters_Landroid_app_Activity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dalvanex.Mediation.SPMediationCoordinator __this = global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Mediation.SPMediationCoordinator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Activity wraps the caller's reference without taking ownership of it.
			global::Android.App.Activity p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.StartMediationAdapters (p0);
		}

		static IntPtr id_startMediationAdapters_Landroid_app_Activity_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvanex.mediation']/class[@name='SPMediationCoordinator']/method[@name='startMediationAdapters' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[global::Android.Runtime.Register ("startMediationAdapters", "(Landroid/app/Activity;)V", "GetStartMediationAdapters_Landroid_app_Activity_Handler")]
		public unsafe virtual void StartMediationAdapters (global::Android.App.Activity p0)
		{
			// Signature takes one android.app.Activity and returns void (V).
			if (id_startMediationAdapters_Landroid_app_Activity_ == IntPtr.Zero)
				id_startMediationAdapters_Landroid_app_Activity_ = JNIEnv.GetMethodID (class_ref, "startMediationAdapters", "(Landroid/app/Activity;)V");
			// The only argument is passed by its own handle, so no local reference is created and
			// no try/finally cleanup is needed, unlike the methods that convert strings.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Same exact-type check as IsNetworkAvailable, choosing a virtual or a nonvirtual Java
			// call.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_startMediationAdapters_Landroid_app_Activity_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "startMediationAdapters", "(Landroid/app/Activity;)V"), __args);
		}

		/// <summary>
		/// Connector delegate for startVideoEngagement; the Action takes JNIEnv, this, and four
		/// argument handles.
		/// </summary>
		static Delegate cb_startVideoEngagement_Landroid_app_Activity_Ljava_lang_String_Ljava_util_HashMap_Lcom_dalvanex_publisher_mbe_mediation_SPMediationVideoEvent_;
		/// <summary>
		/// Named in the Register attribute on StartVideoEngagement.
		/// </summary>
		static Delegate GetStartVideoEngagement_Landroid_app_Activity_Ljava_lang_String_Ljava_util_HashMap_Lcom_dalvanex_publisher_mbe_mediation_SPMediationVideoEvent_Handler ()
		{
			if (cb_startVideoEngagement_Landroid_app_Activity_Ljava_lang_String_Ljava_util_HashMap_Lcom_dalvanex_publisher_mbe_mediation_SPMediationVideoEvent_ == null)
				cb_startVideoEngagement_Landroid_app_Activity_Ljava_lang_String_Ljava_util_HashMap_Lcom_dalvanex_publisher_mbe_mediation_SPMediationVideoEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_StartVideoEngagement_Landroid_app_Activity_Ljava_lang_String_Ljava_util_HashMap_Lcom_dalvanex_publisher_mbe_mediation_SPMediationVideoEvent_);
			return cb_startVideoEngagement_Landroid_app_Activity_Ljava_lang_String_Ljava_util_HashMap_Lcom_dalvanex_publisher_mbe_mediation_SPMediationVideoEvent_;
		}

		/// <summary>
		/// Java-to-C# entry for startVideoEngagement, rebuilding all four arguments before calling
		/// the virtual method.
		/// </summary>
		static void n_StartVideoEngagement_Landroid_app_Activity_Ljava_lang_String_Ljava_util_HashMap_Lcom_dalvanex_publisher_mbe_mediation_SPMediationVideoEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::Com.Dalvanex.Mediation.SPMediationCoordinator __this = global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Mediation.SPMediationCoordinator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Activity p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// The HashMap handle becomes an IDictionary<string, string> through JavaDictionary;
			// the caller keeps ownership of the map reference.
			global::System.Collections.Generic.IDictionary<string, string> p2 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p2, JniHandleOwnership.DoNotTransfer);
			// The Java SPMediationVideoEvent argument arrives through its C# interface type
			// ISPMediationVideoEvent.
			global::Com.Dalvanex.Publisher.Mbe.Mediation.ISPMediationVideoEvent p3 = global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.Mbe.Mediation.ISPMediationVideoEvent> (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.StartVideoEngagement (p0, p1, p2, p3);
		}

		static IntPtr id_startVideoEngagement_Landroid_app_Activity_Ljava_lang_String_Ljava_util_HashMap_Lcom_dalvanex_publisher_mbe_mediation_SPMediationVideoEvent_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvanex.mediation']/class[@name='SPMediationCoordinator']/method[@name='startVideoEngagement' and count(parameter)=4 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.HashMap&lt;java.lang.String,java.lang.String&gt;'] and parameter[4][@type='com.dalvanex.publisher.mbe.mediation.SPMediationVideoEvent']]"
		[global::Android.Runtime.Register ("startVideoEngagement", "(Landroid/app/Activity;Ljava/lang/String;Ljava/util/HashMap;Lcom/dalvanex/publisher/mbe/mediation/SPMediationVideoEvent;)V", "GetStartVideoEngagement_Landroid_app_Activity_Ljava_lang_String_Ljava_util_HashMap_Lcom_dalvanex_publisher_mbe_mediation_SPMediationVideoEvent_Handler")]
		public unsafe virtual void StartVideoEngagement (global::Android.App.Activity p0, string p1, global::System.Collections.Generic.IDictionary<string, string> p2, global::Com.Dalvanex.Publisher.Mbe.Mediation.ISPMediationVideoEvent p3)
		{
			// Signature order is Activity, String, HashMap, then the SPMediationVideoEvent
			// listener; it returns void.
			if (id_startVideoEngagement_Landroid_app_Activity_Ljava_lang_String_Ljava_util_HashMap_Lcom_dalvanex_publisher_mbe_mediation_SPMediationVideoEvent_ == IntPtr.Zero)
				id_startVideoEngagement_Landroid_app_Activity_Ljava_lang_String_Ljava_util_HashMap_Lcom_dalvanex_publisher_mbe_mediation_SPMediationVideoEvent_ = JNIEnv.GetMethodID (class_ref, "startVideoEngagement", "(Landroid/app/Activity;Ljava/lang/String;Ljava/util/HashMap;Lcom/dalvanex/publisher/mbe/mediation/SPMediationVideoEvent;)V");
			// Both conversions happen before try, and both references are deleted in finally.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// ToLocalJniHandle gives a local reference to a Java map built from the dictionary,
			// which matches the HashMap parameter.
			IntPtr native_p2 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p2);
			try {
				// Four slots in Java parameter order; the Activity and listener go by their own
				// handles, and the string and map go by the fresh local references.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (p3);
				// Same exact-type check as the other outbound methods.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_startVideoEngagement_Landroid_app_Activity_Ljava_lang_String_Ljava_util_HashMap_Lcom_dalvanex_publisher_mbe_mediation_SPMediationVideoEvent_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "startVideoEngagement", "(Landroid/app/Activity;Ljava/lang/String;Ljava/util/HashMap;Lcom/dalvanex/publisher/mbe/mediation/SPMediationVideoEvent;)V"), __args);
			} finally {
				// Deleted even if the Java call throws.
				JNIEnv.DeleteLocalRef (native_p1);
				// Only the two references created in this method are freed; the Activity and
				// listener handles are owned by their wrappers.
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// Connector delegate for validateVideoNetwork, cached once like the others.
		/// </summary>
		static Delegate cb_validateVideoNetwork_Landroid_content_Context_Ljava_lang_String_Ljava_util_HashMap_Lcom_dalvanex_publisher_mbe_mediation_SPMediationValidationEvent_;
		/// <summary>
		/// Named in the Register attribute on ValidateVideoNetwork.
		/// </summary>
		static Delegate GetValidateVideoNetwork_Landroid_content_Context_Ljava_lang_String_Ljava_util_HashMap_Lcom_dalvanex_publisher_mbe_mediation_SPMediationValidationEvent_Handler ()
		{
			if (cb_validateVideoNetwork_Landroid_content_Context_Ljava_lang_String_Ljava_util_HashMap_Lcom_dalvanex_publisher_mbe_mediation_SPMediationValidationEvent_ == null)
				cb_validateVideoNetwork_Landroid_content_Context_Ljava_lang_String_Ljava_util_HashMap_Lcom_dalvanex_publisher_mbe_mediation_SPMediationValidationEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_ValidateVideoNetwork_Landroid_content_Context_Ljava_lang_String_Ljava_util_HashMap_Lcom_dalvanex_publisher_mbe_mediation_SPMediationValidationEvent_);
			return cb_validateVideoNetwork_Landroid_content_Context_Ljava_lang_String_Ljava_util_HashMap_Lcom_dalvanex_publisher_mbe_mediation_SPMediationValidationEvent_;
		}

		/// <summary>
		/// Java-to-C# entry for validateVideoNetwork; like startVideoEngagement, except the first
		/// argument is a Context.
		/// </summary>
		static void n_ValidateVideoNetwork_Landroid_content_Context_Ljava_lang_String_Ljava_util_HashMap_Lcom_dalvanex_publisher_mbe_mediation_SPMediationValidationEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::Com.Dalvanex.Mediation.SPMediationCoordinator __this = global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Mediation.SPMediationCoordinator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wrapped as Android.Content.Context, so any Context Java passes is accepted, not only
			// an Activity.
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, string> p2 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p2, JniHandleOwnership.DoNotTransfer);
			// The Java SPMediationValidationEvent listener arrives through its C# interface type.
			global::Com.Dalvanex.Publisher.Mbe.Mediation.ISPMediationValidationEvent p3 = global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.Mbe.Mediation.ISPMediationValidationEvent> (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.ValidateVideoNetwork (p0, p1, p2, p3);
		}

		static IntPtr id_validateVideoNetwork_Landroid_content_Context_Ljava_lang_String_Ljava_util_HashMap_Lcom_dalvanex_publisher_mbe_mediation_SPMediationValidationEvent_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvanex.mediation']/class[@name='SPMediationCoordinator']/method[@name='validateVideoNetwork' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.HashMap&lt;java.lang.String,java.lang.String&gt;'] and parameter[4][@type='com.dalvanex.publisher.mbe.mediation.SPMediationValidationEvent']]"
		[global::Android.Runtime.Register ("validateVideoNetwork", "(Landroid/content/Context;Ljava/lang/String;Ljava/util/HashMap;Lcom/dalvanex/publisher/mbe/mediation/SPMediationValidationEvent;)V", "GetValidateVideoNetwork_Landroid_content_Context_Ljava_lang_String_Ljava_util_HashMap_Lcom_dalvanex_publisher_mbe_mediation_SPMediationValidationEvent_Handler")]
		public unsafe virtual void ValidateVideoNetwork (global::Android.Content.Context p0, string p1, global::System.Collections.Generic.IDictionary<string, string> p2, global::Com.Dalvanex.Publisher.Mbe.Mediation.ISPMediationValidationEvent p3)
		{
			// Same steps as StartVideoEngagement, with a Context first and an
			// SPMediationValidationEvent listener last in the signature.
			if (id_validateVideoNetwork_Landroid_content_Context_Ljava_lang_String_Ljava_util_HashMap_Lcom_dalvanex_publisher_mbe_mediation_SPMediationValidationEvent_ == IntPtr.Zero)
				id_validateVideoNetwork_Landroid_content_Context_Ljava_lang_String_Ljava_util_HashMap_Lcom_dalvanex_publisher_mbe_mediation_SPMediationValidationEvent_ = JNIEnv.GetMethodID (class_ref, "validateVideoNetwork", "(Landroid/content/Context;Ljava/lang/String;Ljava/util/HashMap;Lcom/dalvanex/publisher/mbe/mediation/SPMediationValidationEvent;)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// Map reference for the HashMap parameter, freed in finally together with the string.
			IntPtr native_p2 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p2);
			try {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (p3);
				// Exact type gets a virtual call, and a C# subclass gets a nonvirtual call to the
				// Java implementation.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_validateVideoNetwork_Landroid_content_Context_Ljava_lang_String_Ljava_util_HashMap_Lcom_dalvanex_publisher_mbe_mediation_SPMediationValidationEvent_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "validateVideoNetwork", "(Landroid/content/Context;Ljava/lang/String;Ljava/util/HashMap;Lcom/dalvanex/publisher/mbe/mediation/SPMediationValidationEvent;)V"), __args);
			} finally {
				// Both local references are freed whether the Java call returns or throws.
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

	}
}
