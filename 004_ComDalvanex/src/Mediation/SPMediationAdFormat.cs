/*
 * Wraps a Java enum so managed code can reach its constants. The Interstitial and RewardedVideo
 * properties read or write the Java static fields, ValueOf finds a constant by name, and Values
 * lists every constant. All members share one cached class reference, and each member caches its
 * own JNI field or method ID the first time it runs. Return values come back as managed wrappers
 * that take over the JNI local reference they were given.
 */
using System;

using Android.Runtime;

namespace Com.Dalvanex.Mediation
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalvanex.mediation']/class[@name='SPMediationAdFormat']"
	[global::Android.Runtime.Register ("com/dalvanex/mediation/SPMediationAdFormat", DoNotGenerateAcw=true)]
	public sealed class SPMediationAdFormat : global::Java.Lang.Enum {
		/// <summary>
		/// FindClass fills this through its ref argument on the first lookup, so every later
		/// class_ref read reuses the stored class reference. The new modifier gives this type its
		/// own copy, separate from the base class field.
		/// </summary>
		internal new static IntPtr java_class_handle;
		internal new static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/dalvanex/mediation/SPMediationAdFormat", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java.Lang.Object base reads these two overrides to match this wrapper with its Java
		/// class and its managed type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SPMediationAdFormat); }
		}

		/// <summary>
		/// Instances are not made with new by callers: GetObject wraps an existing Java reference,
		/// and transfer says whether the wrapper takes ownership of that JNI reference.
		/// </summary>
		internal SPMediationAdFormat (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		static IntPtr id_valueOf_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvanex.mediation']/class[@name='SPMediationAdFormat']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/dalvanex/mediation/SPMediationAdFormat;", "")]
		public static unsafe global::Com.Dalvanex.Mediation.SPMediationAdFormat ValueOf (string p0)
		{
			// A zero ID means the lookup has not run yet, so the JNI method lookup happens once
			// and every later call reuses the ID.
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/dalvanex/mediation/SPMediationAdFormat;");
			// The managed string is copied into a new JNI local string for the call, and that
			// string is released after the call returns.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// TransferLocalRef hands the returned local reference to the wrapper. For example,
			// ValueOf("Interstitial") returns the same Java constant that the Interstitial
			// property reads.
			SPMediationAdFormat __ret = global::Java.Lang.Object.GetObject<Com.Dalvanex.Mediation.SPMediationAdFormat> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// The getter and the setter share this cached field ID, so whichever runs first does the
		/// lookup.
		/// </summary>
		static IntPtr Interstitial_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalvanex.mediation']/class[@name='SPMediationAdFormat']/field[@name='Interstitial']"
		[Register ("Interstitial")]
		public static global::Com.Dalvanex.Mediation.SPMediationAdFormat Interstitial {
			get {
				if (Interstitial_jfieldId == IntPtr.Zero)
					Interstitial_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Interstitial", "Lcom/dalvanex/mediation/SPMediationAdFormat;");
				// The Java field is read on every get and nothing is kept on the managed side, so
				// each read reflects the current Java value.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Interstitial_jfieldId);
				return global::Java.Lang.Object.GetObject<Com.Dalvanex.Mediation.SPMediationAdFormat> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (Interstitial_jfieldId == IntPtr.Zero)
					Interstitial_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Interstitial", "Lcom/dalvanex/mediation/SPMediationAdFormat;");
				// A temporary local handle is made for the value and deleted once the write is
				// done. Java keeps its own reference to whatever was stored in the field.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, Interstitial_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// This follows the same lazy field-ID pattern as Interstitial, with its own cache.
		/// </summary>
		static IntPtr RewardedVideo_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalvanex.mediation']/class[@name='SPMediationAdFormat']/field[@name='RewardedVideo']"
		[Register ("RewardedVideo")]
		public static global::Com.Dalvanex.Mediation.SPMediationAdFormat RewardedVideo {
			get {
				if (RewardedVideo_jfieldId == IntPtr.Zero)
					RewardedVideo_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "RewardedVideo", "Lcom/dalvanex/mediation/SPMediationAdFormat;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, RewardedVideo_jfieldId);
				return global::Java.Lang.Object.GetObject<Com.Dalvanex.Mediation.SPMediationAdFormat> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (RewardedVideo_jfieldId == IntPtr.Zero)
					RewardedVideo_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "RewardedVideo", "Lcom/dalvanex/mediation/SPMediationAdFormat;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, RewardedVideo_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static IntPtr id_values;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvanex.mediation']/class[@name='SPMediationAdFormat']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lcom/dalvanex/mediation/SPMediationAdFormat;", "")]
		public static unsafe global::Com.Dalvanex.Mediation.SPMediationAdFormat[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/dalvanex/mediation/SPMediationAdFormat;");
			// This calls Java's values(). GetArray then turns the returned Java array into a
			// managed array of wrappers and, through TransferLocalRef, releases the array's local
			// reference.
			return (SPMediationAdFormat[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (SPMediationAdFormat));
		}
	}
}
