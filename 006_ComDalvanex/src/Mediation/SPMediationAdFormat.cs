/*
 * Exposes a Java enum with two constants to C# through JNI. Each constant property, ValueOf and
 * Values reach the Java class through class_ref. Each resolves a field or method ID on its first
 * use and caches it in a static IntPtr, then wraps the returned Java reference as a managed
 * object. The cached IDs and java_class_handle are shared by all callers, so only the first access
 * of each member pays for the lookup.
 */
using System;
using Android.Runtime;

namespace Com.Dalvanex.Mediation
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalvanex.mediation']/class[@name='SPMediationAdFormat']"
	[global::Android.Runtime.Register ("com/dalvanex/mediation/SPMediationAdFormat", DoNotGenerateAcw=true)]
	public sealed class SPMediationAdFormat : global::Java.Lang.Enum {

		/// <summary>
		/// Zero until Interstitial is first read; after that it holds the resolved static field ID,
		/// so later reads skip GetStaticFieldID.
		/// </summary>
		static IntPtr Interstitial_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalvanex.mediation']/class[@name='SPMediationAdFormat']/field[@name='Interstitial']"
		[Register ("Interstitial")]
		public static global::Com.Dalvanex.Mediation.SPMediationAdFormat Interstitial {
			get {
				if (Interstitial_jfieldId == IntPtr.Zero)
					Interstitial_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Interstitial", "Lcom/dalvanex/mediation/SPMediationAdFormat;");
				// GetStaticObjectField returns a new local reference, and TransferLocalRef hands
				// it to GetObject, which takes ownership, so no DeleteLocalRef is needed here.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Interstitial_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Mediation.SPMediationAdFormat> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr RewardedVideo_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalvanex.mediation']/class[@name='SPMediationAdFormat']/field[@name='RewardedVideo']"
		[Register ("RewardedVideo")]
		public static global::Com.Dalvanex.Mediation.SPMediationAdFormat RewardedVideo {
			get {
				if (RewardedVideo_jfieldId == IntPtr.Zero)
					RewardedVideo_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "RewardedVideo", "Lcom/dalvanex/mediation/SPMediationAdFormat;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, RewardedVideo_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Mediation.SPMediationAdFormat> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass fills java_class_handle through ref on the first call and reuses it
				// afterwards; every field and method lookup in this type goes through this
				// property.
				return JNIEnv.FindClass ("com/dalvanex/mediation/SPMediationAdFormat", ref java_class_handle);
			}
		}

		/// <summary>
		/// Tells the Java.Lang.Object base which Java class and which managed type this wrapper
		/// stands for; both point at SPMediationAdFormat itself.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SPMediationAdFormat); }
		}

		/// <summary>
		/// Internal, so code outside this assembly gets values from the static properties, ValueOf
		/// or Values rather than from new.
		/// </summary>
		internal SPMediationAdFormat (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_valueOf_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvanex.mediation']/class[@name='SPMediationAdFormat']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/dalvanex/mediation/SPMediationAdFormat;", "")]
		public static unsafe global::Com.Dalvanex.Mediation.SPMediationAdFormat ValueOf (string p0)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/dalvanex/mediation/SPMediationAdFormat;");
			// The Java string is a local reference this method owns; the finally block deletes it
			// even when valueOf throws, so repeated calls do not fill the local reference table.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::Com.Dalvanex.Mediation.SPMediationAdFormat __ret = global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Mediation.SPMediationAdFormat> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_values;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvanex.mediation']/class[@name='SPMediationAdFormat']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/dalvanex/mediation/SPMediationAdFormat;", "")]
		public static unsafe global::Com.Dalvanex.Mediation.SPMediationAdFormat[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/dalvanex/mediation/SPMediationAdFormat;");
			// GetArray turns the returned Java array into an SPMediationAdFormat[] and takes over
			// the array reference through TransferLocalRef; Java's values() lists the constants in
			// declaration order.
			return (SPMediationAdFormat[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (SPMediationAdFormat));
		}
	}
}
