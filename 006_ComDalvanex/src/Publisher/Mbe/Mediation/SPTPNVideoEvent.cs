/*
 * Exposes a Java enum to managed code: eight static properties return its constants, and ToString,
 * ValueOf and Values forward to the matching Java methods. Each member resolves a JNI field or
 * method ID on first use, caches it in a static field and skips the lookup afterwards. Every
 * lookup and static call goes through class_ref, which finds the Java class by name once and
 * shares that handle across the type. Java references coming back are turned into managed objects
 * by GetObject, GetString or GetArray, which also take over releasing them.
 */
using System;
using Android.Runtime;

namespace Com.Dalvanex.Publisher.Mbe.Mediation {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalvanex.publisher.mbe.mediation']/class[@name='SPTPNVideoEvent']"
	[global::Android.Runtime.Register ("com/dalvanex/publisher/mbe/mediation/SPTPNVideoEvent", DoNotGenerateAcw=true)]
	public sealed class SPTPNVideoEvent : global::Java.Lang.Enum {


		/// <summary>
		/// Cached ID of the Aborted static field; zero means the getter has not looked it up yet.
		/// </summary>
		static IntPtr SPTPNVideoEventAborted_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalvanex.publisher.mbe.mediation']/class[@name='SPTPNVideoEvent']/field[@name='SPTPNVideoEventAborted']"
		[Register ("SPTPNVideoEventAborted")]
		public static global::Com.Dalvanex.Publisher.Mbe.Mediation.SPTPNVideoEvent SPTPNVideoEventAborted {
			get {
				// The ID lookup needs both the field name and its JNI type signature to match the
				// Java declaration.
				if (SPTPNVideoEventAborted_jfieldId == IntPtr.Zero)
					SPTPNVideoEventAborted_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SPTPNVideoEventAborted", "Lcom/dalvanex/publisher/mbe/mediation/SPTPNVideoEvent;");
				// The field is read on every access rather than stored, and each read yields a new
				// local reference to the constant.
				IntPtr __o = JNIEnv.GetStaticObjectField (class_ref, SPTPNVideoEventAborted_jfieldId);
				// TransferLocalRef hands that local reference to GetObject, which becomes
				// responsible for releasing it, so this getter must not delete it.
				return global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.Mbe.Mediation.SPTPNVideoEvent> (__o, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Each constant keeps its own cached ID, because a field ID identifies a single field.
		/// </summary>
		static IntPtr SPTPNVideoEventAdapterNotIntegrated_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalvanex.publisher.mbe.mediation']/class[@name='SPTPNVideoEvent']/field[@name='SPTPNVideoEventAdapterNotIntegrated']"
		[Register ("SPTPNVideoEventAdapterNotIntegrated")]
		public static global::Com.Dalvanex.Publisher.Mbe.Mediation.SPTPNVideoEvent SPTPNVideoEventAdapterNotIntegrated {
			get {
				// Resolved on the first read only; later reads go straight to fetching the field.
				if (SPTPNVideoEventAdapterNotIntegrated_jfieldId == IntPtr.Zero)
					SPTPNVideoEventAdapterNotIntegrated_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SPTPNVideoEventAdapterNotIntegrated", "Lcom/dalvanex/publisher/mbe/mediation/SPTPNVideoEvent;");
				IntPtr __o = JNIEnv.GetStaticObjectField (class_ref, SPTPNVideoEventAdapterNotIntegrated_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.Mbe.Mediation.SPTPNVideoEvent> (__o, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID for Closed, following the same zero-until-first-use rule.
		/// </summary>
		static IntPtr SPTPNVideoEventClosed_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalvanex.publisher.mbe.mediation']/class[@name='SPTPNVideoEvent']/field[@name='SPTPNVideoEventClosed']"
		[Register ("SPTPNVideoEventClosed")]
		public static global::Com.Dalvanex.Publisher.Mbe.Mediation.SPTPNVideoEvent SPTPNVideoEventClosed {
			get {
				if (SPTPNVideoEventClosed_jfieldId == IntPtr.Zero)
					SPTPNVideoEventClosed_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SPTPNVideoEventClosed", "Lcom/dalvanex/publisher/mbe/mediation/SPTPNVideoEvent;");
				IntPtr __o = JNIEnv.GetStaticObjectField (class_ref, SPTPNVideoEventClosed_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.Mbe.Mediation.SPTPNVideoEvent> (__o, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID for Error; its getter mirrors the Aborted getter step for step.
		/// </summary>
		static IntPtr SPTPNVideoEventError_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalvanex.publisher.mbe.mediation']/class[@name='SPTPNVideoEvent']/field[@name='SPTPNVideoEventError']"
		[Register ("SPTPNVideoEventError")]
		public static global::Com.Dalvanex.Publisher.Mbe.Mediation.SPTPNVideoEvent SPTPNVideoEventError {
			get {
				if (SPTPNVideoEventError_jfieldId == IntPtr.Zero)
					SPTPNVideoEventError_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SPTPNVideoEventError", "Lcom/dalvanex/publisher/mbe/mediation/SPTPNVideoEvent;");
				IntPtr __o = JNIEnv.GetStaticObjectField (class_ref, SPTPNVideoEventError_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.Mbe.Mediation.SPTPNVideoEvent> (__o, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID for Finished, cached after the first read of the property.
		/// </summary>
		static IntPtr SPTPNVideoEventFinished_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalvanex.publisher.mbe.mediation']/class[@name='SPTPNVideoEvent']/field[@name='SPTPNVideoEventFinished']"
		[Register ("SPTPNVideoEventFinished")]
		public static global::Com.Dalvanex.Publisher.Mbe.Mediation.SPTPNVideoEvent SPTPNVideoEventFinished {
			get {
				if (SPTPNVideoEventFinished_jfieldId == IntPtr.Zero)
					SPTPNVideoEventFinished_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SPTPNVideoEventFinished", "Lcom/dalvanex/publisher/mbe/mediation/SPTPNVideoEvent;");
				IntPtr __o = JNIEnv.GetStaticObjectField (class_ref, SPTPNVideoEventFinished_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.Mbe.Mediation.SPTPNVideoEvent> (__o, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID for NoVideo, looked up once and then reused.
		/// </summary>
		static IntPtr SPTPNVideoEventNoVideo_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalvanex.publisher.mbe.mediation']/class[@name='SPTPNVideoEvent']/field[@name='SPTPNVideoEventNoVideo']"
		[Register ("SPTPNVideoEventNoVideo")]
		public static global::Com.Dalvanex.Publisher.Mbe.Mediation.SPTPNVideoEvent SPTPNVideoEventNoVideo {
			get {
				if (SPTPNVideoEventNoVideo_jfieldId == IntPtr.Zero)
					SPTPNVideoEventNoVideo_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SPTPNVideoEventNoVideo", "Lcom/dalvanex/publisher/mbe/mediation/SPTPNVideoEvent;");
				IntPtr __o = JNIEnv.GetStaticObjectField (class_ref, SPTPNVideoEventNoVideo_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.Mbe.Mediation.SPTPNVideoEvent> (__o, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID for Started; zero until its getter first runs.
		/// </summary>
		static IntPtr SPTPNVideoEventStarted_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalvanex.publisher.mbe.mediation']/class[@name='SPTPNVideoEvent']/field[@name='SPTPNVideoEventStarted']"
		[Register ("SPTPNVideoEventStarted")]
		public static global::Com.Dalvanex.Publisher.Mbe.Mediation.SPTPNVideoEvent SPTPNVideoEventStarted {
			get {
				if (SPTPNVideoEventStarted_jfieldId == IntPtr.Zero)
					SPTPNVideoEventStarted_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SPTPNVideoEventStarted", "Lcom/dalvanex/publisher/mbe/mediation/SPTPNVideoEvent;");
				IntPtr __o = JNIEnv.GetStaticObjectField (class_ref, SPTPNVideoEventStarted_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.Mbe.Mediation.SPTPNVideoEvent> (__o, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID for Timeout, the last of the eight constants exposed here.
		/// </summary>
		static IntPtr SPTPNVideoEventTimeout_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalvanex.publisher.mbe.mediation']/class[@name='SPTPNVideoEvent']/field[@name='SPTPNVideoEventTimeout']"
		[Register ("SPTPNVideoEventTimeout")]
		public static global::Com.Dalvanex.Publisher.Mbe.Mediation.SPTPNVideoEvent SPTPNVideoEventTimeout {
			get {
				if (SPTPNVideoEventTimeout_jfieldId == IntPtr.Zero)
					SPTPNVideoEventTimeout_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SPTPNVideoEventTimeout", "Lcom/dalvanex/publisher/mbe/mediation/SPTPNVideoEvent;");
				IntPtr __o = JNIEnv.GetStaticObjectField (class_ref, SPTPNVideoEventTimeout_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.Mbe.Mediation.SPTPNVideoEvent> (__o, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Holds the Java class handle once found; zero until class_ref is first read.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// This FindClass overload searches only while java_class_handle is zero and stores
				// the result there, so every property and method in the type shares a single class
				// lookup.
				return JNIEnv.FindClass ("com/dalvanex/publisher/mbe/mediation/SPTPNVideoEvent", ref java_class_handle);
			}
		}

		/// <summary>
		/// Both Threshold overrides tell the Java.Lang.Object base which Java class and managed
		/// type this binding stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SPTPNVideoEvent); }
		}

		/// <summary>
		/// Internal, so code outside the assembly obtains values only through the constant
		/// properties, ValueOf or Values; the base keeps or releases the handle according to
		/// transfer.
		/// </summary>
		internal SPTPNVideoEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// An instance method's ID still depends only on the class, so one static cache serves
		/// every constant.
		/// </summary>
		static IntPtr id_toString;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvanex.publisher.mbe.mediation']/class[@name='SPTPNVideoEvent']/method[@name='toString' and count(parameter)=0]"
		[Register ("toString", "()Ljava/lang/String;", "")]
		public sealed override string ToString ()
		{
			if (id_toString == IntPtr.Zero)
				id_toString = JNIEnv.GetMethodID (class_ref, "toString", "()Ljava/lang/String;");
			// CallObjectMethod yields a local reference to a Java string, which GetString converts
			// to a managed string and, with TransferLocalRef, frees; being sealed, the Java
			// toString is what every caller sees.
			return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_toString), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_valueOf_Ljava_lang_String_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvanex.publisher.mbe.mediation']/class[@name='SPTPNVideoEvent']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/dalvanex/publisher/mbe/mediation/SPTPNVideoEvent;", "")]
		public static unsafe global::Com.Dalvanex.Publisher.Mbe.Mediation.SPTPNVideoEvent ValueOf (string p0)
		{
			// valueOf is static, so its ID comes from GetStaticMethodID and it is invoked on
			// class_ref instead of an instance handle.
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/dalvanex/publisher/mbe/mediation/SPTPNVideoEvent;");
			// The managed name becomes a new Java string local reference that this method owns and
			// must release.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// A single stack slot carries the one argument and lives only for this call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// Java's enum valueOf matches the exact constant name, so "SPTPNVideoEventClosed"
				// returns Closed while "Closed" makes Java throw IllegalArgumentException.
				global::Com.Dalvanex.Publisher.Mbe.Mediation.SPTPNVideoEvent __ret = global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.Mbe.Mediation.SPTPNVideoEvent> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Runs even when valueOf throws, so a rejected name does not leak the argument's
				// local reference.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_values;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvanex.publisher.mbe.mediation']/class[@name='SPTPNVideoEvent']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/dalvanex/publisher/mbe/mediation/SPTPNVideoEvent;", "")]
		public static global::Com.Dalvanex.Publisher.Mbe.Mediation.SPTPNVideoEvent[] Values ()
		{
			// values is static like valueOf, so the ID is resolved through GetStaticMethodID.
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/dalvanex/publisher/mbe/mediation/SPTPNVideoEvent;");
			// values returns a new Java array on each call; GetArray wraps every element as
			// SPTPNVideoEvent and frees the array reference, giving a fresh managed array in
			// declaration order.
			return (global::Com.Dalvanex.Publisher.Mbe.Mediation.SPTPNVideoEvent[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Dalvanex.Publisher.Mbe.Mediation.SPTPNVideoEvent));
		}

	}
}
