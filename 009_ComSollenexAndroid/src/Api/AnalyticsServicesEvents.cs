/*
 * Exposes a Java enum to managed code through JNI. Each member looks up its JNI field or method ID
 * once, caches it in a static field, and then calls into Java using the class reference from
 * class_ref. Returned local references are wrapped as managed objects or strings, and the wrapper
 * takes ownership of them. String arguments become Java strings for the duration of a call and are
 * deleted afterwards. No call order is required, because every member checks its cached ID for
 * IntPtr.Zero before using it.
 */
using System;
using Android.Runtime;

namespace Com.Sollenex.Android.Api
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.sollenex.android.api']/class[@name='AnalyticsServices$Events']"
	[global::Android.Runtime.Register ("com/sollenex/android/api/AnalyticsServices$Events", DoNotGenerateAcw=true)]
	public sealed class AnalyticsServicesEvents : global::Java.Lang.Enum {
		/// <summary>
		/// Cached JNI field ID for the static constant. It stays IntPtr.Zero until the getter or
		/// setter first runs.
		/// </summary>
		static IntPtr PLAYER_INFO_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sollenex.android.api']/class[@name='AnalyticsServices$Events']/field[@name='PLAYER_INFO']"
		[Register ("PLAYER_INFO")]
		public static Com.Sollenex.Android.Api.AnalyticsServicesEvents PlayerInfo {
			get {
				// The signature string must match the Java field type exactly, or the lookup
				// fails.
				if (PLAYER_INFO_jfieldId == IntPtr.Zero)
					PLAYER_INFO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PLAYER_INFO", "Lcom/sollenex/android/api/AnalyticsServices$Events;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PLAYER_INFO_jfieldId);
				// TransferLocalRef hands the local reference to the wrapper, so it is not deleted
				// here.
				return global::Java.Lang.Object.GetObject<Com.Sollenex.Android.Api.AnalyticsServicesEvents> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (PLAYER_INFO_jfieldId == IntPtr.Zero)
					PLAYER_INFO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PLAYER_INFO", "Lcom/sollenex/android/api/AnalyticsServices$Events;");
				// The managed value is turned into a temporary local handle, written into the
				// field, and then released, so no JNI local reference is left behind.
				IntPtr __tmp = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, PLAYER_INFO_jfieldId, __tmp);
				JNIEnv.DeleteLocalRef (__tmp);
			}
		}
		/// <summary>
		/// Filled by FindClass through the ref argument, so the class is looked up once and reused
		/// on later calls.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/sollenex/android/api/AnalyticsServices$Events", ref java_class_handle);
			}
		}

		/// <summary>
		/// Reports this binding's Java class and managed type to the base wrapper.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AnalyticsServicesEvents); }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer tells the base whether to take over, copy or
		/// leave the handle.
		/// </summary>
		internal AnalyticsServicesEvents (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_eventName;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.sollenex.android.api']/class[@name='AnalyticsServices$Events']/method[@name='eventName' and count(parameter)=0]"
		[Register ("eventName", "()Ljava/lang/String;", "")]
		public unsafe string EventName ()
		{
			if (id_eventName == IntPtr.Zero)
				id_eventName = JNIEnv.GetMethodID (class_ref, "eventName", "()Ljava/lang/String;");
			// Calls the instance method on this object's Handle; GetString converts the returned
			// string and releases its local reference.
			return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_eventName), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_fromEventName_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.sollenex.android.api']/class[@name='AnalyticsServices$Events']/method[@name='fromEventName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("fromEventName", "(Ljava/lang/String;)Lcom/sollenex/android/api/AnalyticsServices$Events;", "")]
		public static unsafe Com.Sollenex.Android.Api.AnalyticsServicesEvents FromEventName (string p0)
		{
			if (id_fromEventName_Ljava_lang_String_ == IntPtr.Zero)
				id_fromEventName_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "fromEventName", "(Ljava/lang/String;)Lcom/sollenex/android/api/AnalyticsServices$Events;");
			// The Java string must stay alive until the call returns, so it is deleted only after
			// the result has been wrapped.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			Com.Sollenex.Android.Api.AnalyticsServicesEvents __ret = global::Java.Lang.Object.GetObject<Com.Sollenex.Android.Api.AnalyticsServicesEvents> (JNIEnv.CallStaticObjectMethod  (class_ref, id_fromEventName_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static IntPtr id_valueOf_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.sollenex.android.api']/class[@name='AnalyticsServices$Events']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/sollenex/android/api/AnalyticsServices$Events;", "")]
		public static unsafe Com.Sollenex.Android.Api.AnalyticsServicesEvents ValueOf (string p0)
		{
			// Works the same way as FromEventName but calls Java's valueOf, which the enum
			// provides to look up a constant by name.
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/sollenex/android/api/AnalyticsServices$Events;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			Com.Sollenex.Android.Api.AnalyticsServicesEvents __ret = global::Java.Lang.Object.GetObject<Com.Sollenex.Android.Api.AnalyticsServicesEvents> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static IntPtr id_values;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.sollenex.android.api']/class[@name='AnalyticsServices$Events']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/sollenex/android/api/AnalyticsServices$Events;", "")]
		public static unsafe Com.Sollenex.Android.Api.AnalyticsServicesEvents[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/sollenex/android/api/AnalyticsServices$Events;");
			// GetArray copies the returned Java array into a managed array, wrapping each element
			// as this type.
			return (Com.Sollenex.Android.Api.AnalyticsServicesEvents[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (Com.Sollenex.Android.Api.AnalyticsServicesEvents));
		}

	}
}
