/*
 * Wraps a Java class as a .NET type, so managed code can read and replace its static INSTANCE
 * field and call four of its instance methods through JNI. Managed subclasses that override those
 * methods can also be called back from Java. Each outgoing call caches its Java method ID on first
 * use and turns strings and dictionaries into local JNI references. It then makes a virtual or
 * nonvirtual JNI call, depending on whether the runtime type is exactly this class, and deletes
 * the temporary references afterward. Incoming calls go through static delegates, built on demand
 * by the handler methods named in each Register attribute, which wrap the raw handles and forward
 * to the virtual method.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Dalvanex.Mediation
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalvanex.mediation']/class[@name='SPMediationCoordinator']"
	[global::Android.Runtime.Register ("com/dalvanex/mediation/SPMediationCoordinator", DoNotGenerateAcw=true)]
	public class SPMediationCoordinator : global::Java.Lang.Object
	{
		/// <summary>
		/// JNI field ID for the Java static INSTANCE field, shared by the getter and setter; zero
		/// means it has not been looked up yet, and whichever accessor runs first fills it.
		/// </summary>
		static IntPtr INSTANCE_jfieldId;

		/// <summary>
		/// Reading the property always goes to the Java static field, so a value set from Java is
		/// seen at once; writing replaces the Java field for all Java callers as well.
		/// </summary>
		[Register ("INSTANCE")]
		public static global::Com.Dalvanex.Mediation.SPMediationCoordinator Instance {
			get {
				if (INSTANCE_jfieldId == IntPtr.Zero)
					INSTANCE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INSTANCE", "Lcom/dalvanex/mediation/SPMediationCoordinator;");
				// GetStaticObjectField returns a new local reference that the caller owns.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, INSTANCE_jfieldId);
				// TransferLocalRef hands ownership of that local reference to the returned
				// wrapper, so no separate DeleteLocalRef is needed on this path.
				return global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Mediation.SPMediationCoordinator> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (INSTANCE_jfieldId == IntPtr.Zero)
					INSTANCE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INSTANCE", "Lcom/dalvanex/mediation/SPMediationCoordinator;");
				// ToLocalJniHandle makes a fresh local reference for the value, which the caller
				// must release.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, INSTANCE_jfieldId, native_value);
				// The Java field keeps its own reference after SetStaticField, so this temporary
				// one is freed here; skipping it would leave one local reference behind per
				// assignment.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// FindClass receives java_class_handle by reference and stores the class handle there, so
		/// later reads of class_ref reuse the stored handle instead of resolving the class name
		/// again.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/dalvanex/mediation/SPMediationCoordinator", ref java_class_handle);
			}
		}

		/// <summary>
		/// Together with ThresholdType, this lets each wrapper method tell whether the object's
		/// runtime type is exactly this class or a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SPMediationCoordinator); }
		}

		/// <summary>
		/// Starts as zero and is filled through class_ref; code should reach the class only through
		/// class_ref so that the handle is set before use.
		/// </summary>
		internal static IntPtr java_class_handle;

		/// <summary>
		/// Wraps an existing Java object handle; transfer says whether the wrapper takes over the
		/// reference or leaves it with the caller.
		/// </summary>
		protected SPMediationCoordinator (IntPtr javaReference, JniHandleOwnership transfer) 
			: base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Delegate for Java-to-managed calls of isNetworkAvailable; null until the handler below
		/// is first asked for it, then reused.
		/// </summary>
		static Delegate cb_isNetworkAvailable_Ljava_lang_String_Lcom_dalvanex_mediation_SPMediationAdFormat_;
#pragma warning disable 0169
		/// <summary>
		/// This method is the one named in the Register attribute of IsNetworkAvailable, and it
		/// returns the delegate that JNI binds to the Java native method of a managed subclass.
		/// </summary>
		static Delegate GetIsNetworkAvailable_Ljava_lang_String_Lcom_dalvanex_mediation_SPMediationAdFormat_Handler ()
		{
			if (cb_isNetworkAvailable_Ljava_lang_String_Lcom_dalvanex_mediation_SPMediationAdFormat_ == null)
				cb_isNetworkAvailable_Ljava_lang_String_Lcom_dalvanex_mediation_SPMediationAdFormat_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_IsNetworkAvailable_Ljava_lang_String_Lcom_dalvanex_mediation_SPMediationAdFormat_);
			return cb_isNetworkAvailable_Ljava_lang_String_Lcom_dalvanex_mediation_SPMediationAdFormat_;
		}

		/// <summary>
		/// Called from Java with raw handles; DoNotTransfer leaves the references with the Java
		/// caller, since they are only valid for this call frame.
		/// </summary>
		static bool n_IsNetworkAvailable_Ljava_lang_String_Lcom_dalvanex_mediation_SPMediationAdFormat_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Dalvanex.Mediation.SPMediationCoordinator __this = global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Mediation.SPMediationCoordinator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Dalvanex.Mediation.SPMediationAdFormat p1 = global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Mediation.SPMediationAdFormat> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Dispatches virtually, so a managed override of IsNetworkAvailable receives the call
			// and its bool becomes the Java boolean result.
			bool __ret = __this.IsNetworkAvailable (p0, p1);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_isNetworkAvailable_Ljava_lang_String_Lcom_dalvanex_mediation_SPMediationAdFormat_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvanex.mediation']/class[@name='SPMediationCoordinator']/method[@name='isNetworkAvailable' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.dalvanex.mediation.SPMediationAdFormat']]"
		[Register ("isNetworkAvailable", "(Ljava/lang/String;Lcom/dalvanex/mediation/SPMediationAdFormat;)Z", "GetIsNetworkAvailable_Ljava_lang_String_Lcom_dalvanex_mediation_SPMediationAdFormat_Handler")]
		public virtual bool IsNetworkAvailable (string p0, global::Com.Dalvanex.Mediation.SPMediationAdFormat p1)
		{
			// Method ID cache for the exact-type path; zero until the first call resolves it
			// against class_ref.
			if (id_isNetworkAvailable_Ljava_lang_String_Lcom_dalvanex_mediation_SPMediationAdFormat_ == IntPtr.Zero)
				id_isNetworkAvailable_Ljava_lang_String_Lcom_dalvanex_mediation_SPMediationAdFormat_ = JNIEnv.GetMethodID (class_ref, "isNetworkAvailable", "(Ljava/lang/String;Lcom/dalvanex/mediation/SPMediationAdFormat;)Z");

			// NewString creates a local reference that must outlive the JNI call and is deleted
			// right after it; p1 is a wrapper and is passed through its own handle.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			bool __ret;
			// Example: if a managed subclass overrides IsNetworkAvailable and calls base,
			// GetType() is that subclass, so the nonvirtual call runs this Java class's
			// implementation; a virtual call would land back in the managed override and recurse
			// without end. This branch resolves the method ID on every call instead of using the
			// cached one.
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallBooleanMethod  (Handle, id_isNetworkAvailable_Ljava_lang_String_Lcom_dalvanex_mediation_SPMediationAdFormat_, new JValue (native_p0), new JValue (p1));
			else
				__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isNetworkAvailable", "(Ljava/lang/String;Lcom/dalvanex/mediation/SPMediationAdFormat;)Z"), new JValue (native_p0), new JValue (p1));
			// Freed after the call whichever branch ran.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for Java-to-managed calls of startMediationAdapters; null until first
		/// requested.
		/// </summary>
		static Delegate cb_startMediationAdapters_Landroid_app_Activity_;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute of StartMediationAdapters and used when JNI binds the
		/// Java native method of a managed subclass.
		/// </summary>
		static Delegate GetStartMediationAdapters_Landroid_app_Activity_Handler ()
		{
			if (cb_startMediationAdapters_Landroid_app_Activity_ == null)
				cb_startMediationAdapters_Landroid_app_Activity_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_StartMediationAdapters_Landroid_app_Activity_);
			return cb_startMediationAdapters_Landroid_app_Activity_;
		}

		/// <summary>
		/// Wraps the incoming object and Activity handles without taking ownership and forwards to
		/// the virtual method, which a subclass may override.
		/// </summary>
		static void n_StartMediationAdapters_Landroid_app_Activity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dalvanex.Mediation.SPMediationCoordinator __this = global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Mediation.SPMediationCoordinator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Activity p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.StartMediationAdapters (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the exact-type path, resolved once on first call.
		/// </summary>
		static IntPtr id_startMediationAdapters_Landroid_app_Activity_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvanex.mediation']/class[@name='SPMediationCoordinator']/method[@name='startMediationAdapters' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[Register ("startMediationAdapters", "(Landroid/app/Activity;)V", "GetStartMediationAdapters_Landroid_app_Activity_Handler")]
		public virtual void StartMediationAdapters (global::Android.App.Activity p0)
		{
			// The Activity is passed through its own handle, so unlike the string parameters it
			// needs no temporary local reference.
			if (id_startMediationAdapters_Landroid_app_Activity_ == IntPtr.Zero)
				id_startMediationAdapters_Landroid_app_Activity_ = JNIEnv.GetMethodID (class_ref, "startMediationAdapters", "(Landroid/app/Activity;)V");
			// Same split as in IsNetworkAvailable: a virtual call for the exact type, a nonvirtual
			// call into the Java class's implementation for subclasses, which avoids recursing
			// into a managed override.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_startMediationAdapters_Landroid_app_Activity_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "startMediationAdapters", "(Landroid/app/Activity;)V"), new JValue (p0));
		}

		/// <summary>
		/// Delegate cache for Java-to-managed calls of startVideoEngagement.
		/// </summary>
		static Delegate cb_startVideoEngagement_Landroid_app_Activity_Ljava_lang_String_Ljava_util_HashMap_Lcom_dalvanex_publisher_mbe_mediation_SPMediationVideoEvent_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the four-argument native callback delegate on first request and returns the same
		/// instance afterward.
		/// </summary>
		static Delegate GetStartVideoEngagement_Landroid_app_Activity_Ljava_lang_String_Ljava_util_HashMap_Lcom_dalvanex_publisher_mbe_mediation_SPMediationVideoEvent_Handler ()
		{
			if (cb_startVideoEngagement_Landroid_app_Activity_Ljava_lang_String_Ljava_util_HashMap_Lcom_dalvanex_publisher_mbe_mediation_SPMediationVideoEvent_ == null)
				cb_startVideoEngagement_Landroid_app_Activity_Ljava_lang_String_Ljava_util_HashMap_Lcom_dalvanex_publisher_mbe_mediation_SPMediationVideoEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_StartVideoEngagement_Landroid_app_Activity_Ljava_lang_String_Ljava_util_HashMap_Lcom_dalvanex_publisher_mbe_mediation_SPMediationVideoEvent_);
			return cb_startVideoEngagement_Landroid_app_Activity_Ljava_lang_String_Ljava_util_HashMap_Lcom_dalvanex_publisher_mbe_mediation_SPMediationVideoEvent_;
		}

		/// <summary>
		/// Each of the four argument handles is wrapped with DoNotTransfer, because they belong to
		/// the Java caller's frame.
		/// </summary>
		static void n_StartVideoEngagement_Landroid_app_Activity_Ljava_lang_String_Ljava_util_HashMap_Lcom_dalvanex_publisher_mbe_mediation_SPMediationVideoEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::Com.Dalvanex.Mediation.SPMediationCoordinator __this = global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Mediation.SPMediationCoordinator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Activity p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// FromJniHandle presents the Java map as an IDictionary of strings for the managed
			// override.
			global::System.Collections.Generic.IDictionary<string, string> p2 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Com.Dalvanex.Publisher.Mbe.Mediation.ISPMediationVideoEvent p3 = global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.Mbe.Mediation.ISPMediationVideoEvent> (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.StartVideoEngagement (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the exact-type path, zero until the first call resolves it.
		/// </summary>
		static IntPtr id_startVideoEngagement_Landroid_app_Activity_Ljava_lang_String_Ljava_util_HashMap_Lcom_dalvanex_publisher_mbe_mediation_SPMediationVideoEvent_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvanex.mediation']/class[@name='SPMediationCoordinator']/method[@name='startVideoEngagement' and count(parameter)=4 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.HashMap&lt;java.lang.String, java.lang.String&gt;'] and parameter[4][@type='com.dalvanex.publisher.mbe.mediation.SPMediationVideoEvent']]"
		[Register ("startVideoEngagement", "(Landroid/app/Activity;Ljava/lang/String;Ljava/util/HashMap;Lcom/dalvanex/publisher/mbe/mediation/SPMediationVideoEvent;)V", "GetStartVideoEngagement_Landroid_app_Activity_Ljava_lang_String_Ljava_util_HashMap_Lcom_dalvanex_publisher_mbe_mediation_SPMediationVideoEvent_Handler")]
		public virtual void StartVideoEngagement (global::Android.App.Activity p0, string p1, global::System.Collections.Generic.IDictionary<string, string> p2, global::Com.Dalvanex.Publisher.Mbe.Mediation.ISPMediationVideoEvent p3)
		{
			if (id_startVideoEngagement_Landroid_app_Activity_Ljava_lang_String_Ljava_util_HashMap_Lcom_dalvanex_publisher_mbe_mediation_SPMediationVideoEvent_ == IntPtr.Zero)
				id_startVideoEngagement_Landroid_app_Activity_Ljava_lang_String_Ljava_util_HashMap_Lcom_dalvanex_publisher_mbe_mediation_SPMediationVideoEvent_ = JNIEnv.GetMethodID (class_ref, "startVideoEngagement", "(Landroid/app/Activity;Ljava/lang/String;Ljava/util/HashMap;Lcom/dalvanex/publisher/mbe/mediation/SPMediationVideoEvent;)V");

			// Two temporary local references are made before the call, the string and the map, and
			// both are deleted after it.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// The Java signature takes a HashMap, so the managed dictionary is turned into a Java
			// map handle that the call can accept.
			IntPtr native_p2 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p2);
			// The exact-type check picks between the cached virtual call and the nonvirtual call
			// for subclasses, as in the methods above.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_startVideoEngagement_Landroid_app_Activity_Ljava_lang_String_Ljava_util_HashMap_Lcom_dalvanex_publisher_mbe_mediation_SPMediationVideoEvent_, new JValue (p0), new JValue (native_p1), new JValue (native_p2), new JValue (p3));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "startVideoEngagement", "(Landroid/app/Activity;Ljava/lang/String;Ljava/util/HashMap;Lcom/dalvanex/publisher/mbe/mediation/SPMediationVideoEvent;)V"), new JValue (p0), new JValue (native_p1), new JValue (native_p2), new JValue (p3));
			// The Activity and event arguments are wrappers, so only the two references created in
			// this method are released here.
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p2);
		}

		/// <summary>
		/// Delegate cache for Java-to-managed calls of validateVideoNetwork.
		/// </summary>
		static Delegate cb_validateVideoNetwork_Landroid_content_Context_Ljava_lang_String_Ljava_util_HashMap_Lcom_dalvanex_publisher_mbe_mediation_SPMediationValidationEvent_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached callback delegate, creating it on first request from the static n_
		/// method below.
		/// </summary>
		static Delegate GetValidateVideoNetwork_Landroid_content_Context_Ljava_lang_String_Ljava_util_HashMap_Lcom_dalvanex_publisher_mbe_mediation_SPMediationValidationEvent_Handler ()
		{
			if (cb_validateVideoNetwork_Landroid_content_Context_Ljava_lang_String_Ljava_util_HashMap_Lcom_dalvanex_publisher_mbe_mediation_SPMediationValidationEvent_ == null)
				cb_validateVideoNetwork_Landroid_content_Context_Ljava_lang_String_Ljava_util_HashMap_Lcom_dalvanex_publisher_mbe_mediation_SPMediationValidationEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_ValidateVideoNetwork_Landroid_content_Context_Ljava_lang_String_Ljava_util_HashMap_Lcom_dalvanex_publisher_mbe_mediation_SPMediationValidationEvent_);
			return cb_validateVideoNetwork_Landroid_content_Context_Ljava_lang_String_Ljava_util_HashMap_Lcom_dalvanex_publisher_mbe_mediation_SPMediationValidationEvent_;
		}

		/// <summary>
		/// Like the video-engagement callback, except that the first argument is wrapped as a
		/// Context, not an Activity.
		/// </summary>
		static void n_ValidateVideoNetwork_Landroid_content_Context_Ljava_lang_String_Ljava_util_HashMap_Lcom_dalvanex_publisher_mbe_mediation_SPMediationValidationEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::Com.Dalvanex.Mediation.SPMediationCoordinator __this = global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Mediation.SPMediationCoordinator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// The map handle is wrapped as an IDictionary of strings, without taking ownership of
			// the reference.
			global::System.Collections.Generic.IDictionary<string, string> p2 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Com.Dalvanex.Publisher.Mbe.Mediation.ISPMediationValidationEvent p3 = global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.Mbe.Mediation.ISPMediationValidationEvent> (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.ValidateVideoNetwork (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for validateVideoNetwork on the exact-type path, zero until first resolved.
		/// </summary>
		static IntPtr id_validateVideoNetwork_Landroid_content_Context_Ljava_lang_String_Ljava_util_HashMap_Lcom_dalvanex_publisher_mbe_mediation_SPMediationValidationEvent_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvanex.mediation']/class[@name='SPMediationCoordinator']/method[@name='validateVideoNetwork' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.HashMap&lt;java.lang.String, java.lang.String&gt;'] and parameter[4][@type='com.dalvanex.publisher.mbe.mediation.SPMediationValidationEvent']]"
		[Register ("validateVideoNetwork", "(Landroid/content/Context;Ljava/lang/String;Ljava/util/HashMap;Lcom/dalvanex/publisher/mbe/mediation/SPMediationValidationEvent;)V", "GetValidateVideoNetwork_Landroid_content_Context_Ljava_lang_String_Ljava_util_HashMap_Lcom_dalvanex_publisher_mbe_mediation_SPMediationValidationEvent_Handler")]
		public virtual void ValidateVideoNetwork (global::Android.Content.Context p0, string p1, global::System.Collections.Generic.IDictionary<string, string> p2, global::Com.Dalvanex.Publisher.Mbe.Mediation.ISPMediationValidationEvent p3)
		{
			if (id_validateVideoNetwork_Landroid_content_Context_Ljava_lang_String_Ljava_util_HashMap_Lcom_dalvanex_publisher_mbe_mediation_SPMediationValidationEvent_ == IntPtr.Zero)
				id_validateVideoNetwork_Landroid_content_Context_Ljava_lang_String_Ljava_util_HashMap_Lcom_dalvanex_publisher_mbe_mediation_SPMediationValidationEvent_ = JNIEnv.GetMethodID (class_ref, "validateVideoNetwork", "(Landroid/content/Context;Ljava/lang/String;Ljava/util/HashMap;Lcom/dalvanex/publisher/mbe/mediation/SPMediationValidationEvent;)V");

			// The string and map conversions each create a local reference that this method owns
			// and must delete.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p2);
			// Subclass instances take the nonvirtual branch, so the Java class's own
			// validateVideoNetwork runs, not a managed override.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_validateVideoNetwork_Landroid_content_Context_Ljava_lang_String_Ljava_util_HashMap_Lcom_dalvanex_publisher_mbe_mediation_SPMediationValidationEvent_, new JValue (p0), new JValue (native_p1), new JValue (native_p2), new JValue (p3));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "validateVideoNetwork", "(Landroid/content/Context;Ljava/lang/String;Ljava/util/HashMap;Lcom/dalvanex/publisher/mbe/mediation/SPMediationValidationEvent;)V"), new JValue (p0), new JValue (native_p1), new JValue (native_p2), new JValue (p3));
			// Both temporaries are deleted once the call returns, so repeated calls from
			// long-lived code do not pile up local references.
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p2);
		}

	}
}
