/*
 * Exposes a Java enum to C# as a sealed wrapper around Java.Lang.Enum. Each constant is a static
 * property that resolves its Java static field ID on first use, caches it, and then reads the
 * field on every get, so the wrapper reflects whatever object the Java field holds at that moment.
 * The setters write through to the same Java field. ValueOf and Values call the enum's static Java
 * methods of those names. All lookups go through class_ref, which finds the Java class once and
 * keeps it in java_class_handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dalvanex.Publisher.Mbe.Mediation {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.sponsorpay.publisher.mbe.mediation']/class[@name='SPTPNVideoEvent']"
	[global::Android.Runtime.Register ("com/sponsorpay/publisher/mbe/mediation/SPTPNVideoEvent", DoNotGenerateAcw=true)]
	public sealed class SPTPNVideoEvent : global::Java.Lang.Enum {

		/// <summary>
		/// Cached JNI field ID for the Aborted constant, shared by its getter and setter. Zero
		/// means neither has resolved it yet. The signature string must name this enum's Java type,
		/// or the lookup cannot find the field.
		/// </summary>
		static IntPtr SPTPNVideoEventAborted_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sponsorpay.publisher.mbe.mediation']/class[@name='SPTPNVideoEvent']/field[@name='SPTPNVideoEventAborted']"
		[global::Android.Runtime.Register ("SPTPNVideoEventAborted")]
		public static global::Com.Dalvanex.Publisher.Mbe.Mediation.SPTPNVideoEvent SPTPNVideoEventAborted {
			get {
				if (SPTPNVideoEventAborted_jfieldId == IntPtr.Zero)
					SPTPNVideoEventAborted_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SPTPNVideoEventAborted", "Lcom/sponsorpay/publisher/mbe/mediation/SPTPNVideoEvent;");
				// The field is read again on every get instead of caching the wrapper, so the
				// result matches what the Java static field holds now.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SPTPNVideoEventAborted_jfieldId);
				// GetStaticObjectField returns a local reference, and TransferLocalRef hands it to
				// GetObject; that is why the getter does not delete it itself.
				return global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.Mbe.Mediation.SPTPNVideoEvent> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (SPTPNVideoEventAborted_jfieldId == IntPtr.Zero)
					SPTPNVideoEventAborted_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SPTPNVideoEventAborted", "Lcom/sponsorpay/publisher/mbe/mediation/SPTPNVideoEvent;");
				// The setter makes its own local reference to value, stores it into the Java
				// static field, then deletes that temporary reference. The field keeps its own
				// reference to the object, so deleting the temporary does not clear the field.
				IntPtr __ptr = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, SPTPNVideoEventAborted_jfieldId, __ptr);
				JNIEnv.DeleteLocalRef (__ptr);
			}
		}

		/// <summary>
		/// Field ID for AdapterNotIntegrated, resolved by whichever of its getter or setter runs
		/// first.
		/// </summary>
		static IntPtr SPTPNVideoEventAdapterNotIntegrated_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sponsorpay.publisher.mbe.mediation']/class[@name='SPTPNVideoEvent']/field[@name='SPTPNVideoEventAdapterNotIntegrated']"
		[global::Android.Runtime.Register ("SPTPNVideoEventAdapterNotIntegrated")]
		public static global::Com.Dalvanex.Publisher.Mbe.Mediation.SPTPNVideoEvent SPTPNVideoEventAdapterNotIntegrated {
			get {
				// The lookup happens on the first access of this property rather than when the
				// type is loaded, so a misspelled field name only shows up when this property is
				// first used.
				if (SPTPNVideoEventAdapterNotIntegrated_jfieldId == IntPtr.Zero)
					SPTPNVideoEventAdapterNotIntegrated_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SPTPNVideoEventAdapterNotIntegrated", "Lcom/sponsorpay/publisher/mbe/mediation/SPTPNVideoEvent;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SPTPNVideoEventAdapterNotIntegrated_jfieldId);
				// Same ownership rule as the other getters: the local reference from the field
				// read is handed over to the wrapper, not deleted here.
				return global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.Mbe.Mediation.SPTPNVideoEvent> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (SPTPNVideoEventAdapterNotIntegrated_jfieldId == IntPtr.Zero)
					SPTPNVideoEventAdapterNotIntegrated_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SPTPNVideoEventAdapterNotIntegrated", "Lcom/sponsorpay/publisher/mbe/mediation/SPTPNVideoEvent;");
				IntPtr __ptr = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, SPTPNVideoEventAdapterNotIntegrated_jfieldId, __ptr);
				// Releases the temporary reference made by ToLocalJniHandle; without this, each
				// assignment would leave a local reference behind.
				JNIEnv.DeleteLocalRef (__ptr);
			}
		}

		/// <summary>
		/// Field ID for Closed; it stays zero until the property is first read or written.
		/// </summary>
		static IntPtr SPTPNVideoEventClosed_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sponsorpay.publisher.mbe.mediation']/class[@name='SPTPNVideoEvent']/field[@name='SPTPNVideoEventClosed']"
		[global::Android.Runtime.Register ("SPTPNVideoEventClosed")]
		public static global::Com.Dalvanex.Publisher.Mbe.Mediation.SPTPNVideoEvent SPTPNVideoEventClosed {
			get {
				if (SPTPNVideoEventClosed_jfieldId == IntPtr.Zero)
					SPTPNVideoEventClosed_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SPTPNVideoEventClosed", "Lcom/sponsorpay/publisher/mbe/mediation/SPTPNVideoEvent;");
				// The string passed to GetStaticFieldID, the Register attribute and the Java field
				// name must agree. Each property reads only the field named here.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SPTPNVideoEventClosed_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.Mbe.Mediation.SPTPNVideoEvent> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (SPTPNVideoEventClosed_jfieldId == IntPtr.Zero)
					SPTPNVideoEventClosed_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SPTPNVideoEventClosed", "Lcom/sponsorpay/publisher/mbe/mediation/SPTPNVideoEvent;");
				IntPtr __ptr = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, SPTPNVideoEventClosed_jfieldId, __ptr);
				// The temporary reference is dropped only after SetStaticField has stored the
				// object, so the order of these two calls matters.
				JNIEnv.DeleteLocalRef (__ptr);
			}
		}

		/// <summary>
		/// Field ID for Error, cached in the same way as the other constants.
		/// </summary>
		static IntPtr SPTPNVideoEventError_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sponsorpay.publisher.mbe.mediation']/class[@name='SPTPNVideoEvent']/field[@name='SPTPNVideoEventError']"
		[global::Android.Runtime.Register ("SPTPNVideoEventError")]
		public static global::Com.Dalvanex.Publisher.Mbe.Mediation.SPTPNVideoEvent SPTPNVideoEventError {
			get {
				if (SPTPNVideoEventError_jfieldId == IntPtr.Zero)
					SPTPNVideoEventError_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SPTPNVideoEventError", "Lcom/sponsorpay/publisher/mbe/mediation/SPTPNVideoEvent;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SPTPNVideoEventError_jfieldId);
				// Reading Error twice returns two wrappers over whatever the Java field holds each
				// time; comparisons should therefore go through the Java object, not through a
				// cached C# value.
				return global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.Mbe.Mediation.SPTPNVideoEvent> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (SPTPNVideoEventError_jfieldId == IntPtr.Zero)
					SPTPNVideoEventError_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SPTPNVideoEventError", "Lcom/sponsorpay/publisher/mbe/mediation/SPTPNVideoEvent;");
				IntPtr __ptr = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, SPTPNVideoEventError_jfieldId, __ptr);
				// As in the other setters, only the reference created here is deleted; the
				// caller's wrapper keeps its own handle.
				JNIEnv.DeleteLocalRef (__ptr);
			}
		}

		/// <summary>
		/// Field ID for Finished; the getter and setter share it.
		/// </summary>
		static IntPtr SPTPNVideoEventFinished_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sponsorpay.publisher.mbe.mediation']/class[@name='SPTPNVideoEvent']/field[@name='SPTPNVideoEventFinished']"
		[global::Android.Runtime.Register ("SPTPNVideoEventFinished")]
		public static global::Com.Dalvanex.Publisher.Mbe.Mediation.SPTPNVideoEvent SPTPNVideoEventFinished {
			get {
				if (SPTPNVideoEventFinished_jfieldId == IntPtr.Zero)
					SPTPNVideoEventFinished_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SPTPNVideoEventFinished", "Lcom/sponsorpay/publisher/mbe/mediation/SPTPNVideoEvent;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SPTPNVideoEventFinished_jfieldId);
				// The local reference returned by the read passes to the wrapper with
				// TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.Mbe.Mediation.SPTPNVideoEvent> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (SPTPNVideoEventFinished_jfieldId == IntPtr.Zero)
					SPTPNVideoEventFinished_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SPTPNVideoEventFinished", "Lcom/sponsorpay/publisher/mbe/mediation/SPTPNVideoEvent;");
				IntPtr __ptr = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, SPTPNVideoEventFinished_jfieldId, __ptr);
				JNIEnv.DeleteLocalRef (__ptr);
			}
		}

		/// <summary>
		/// Field ID for NoVideo; zero until first use.
		/// </summary>
		static IntPtr SPTPNVideoEventNoVideo_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sponsorpay.publisher.mbe.mediation']/class[@name='SPTPNVideoEvent']/field[@name='SPTPNVideoEventNoVideo']"
		[global::Android.Runtime.Register ("SPTPNVideoEventNoVideo")]
		public static global::Com.Dalvanex.Publisher.Mbe.Mediation.SPTPNVideoEvent SPTPNVideoEventNoVideo {
			get {
				if (SPTPNVideoEventNoVideo_jfieldId == IntPtr.Zero)
					SPTPNVideoEventNoVideo_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SPTPNVideoEventNoVideo", "Lcom/sponsorpay/publisher/mbe/mediation/SPTPNVideoEvent;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SPTPNVideoEventNoVideo_jfieldId);
				// Like every getter here, this reads the Java field afresh and wraps the result.
				return global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.Mbe.Mediation.SPTPNVideoEvent> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (SPTPNVideoEventNoVideo_jfieldId == IntPtr.Zero)
					SPTPNVideoEventNoVideo_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SPTPNVideoEventNoVideo", "Lcom/sponsorpay/publisher/mbe/mediation/SPTPNVideoEvent;");
				IntPtr __ptr = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, SPTPNVideoEventNoVideo_jfieldId, __ptr);
				JNIEnv.DeleteLocalRef (__ptr);
			}
		}

		/// <summary>
		/// Field ID for Started; the getter and setter share it.
		/// </summary>
		static IntPtr SPTPNVideoEventStarted_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sponsorpay.publisher.mbe.mediation']/class[@name='SPTPNVideoEvent']/field[@name='SPTPNVideoEventStarted']"
		[global::Android.Runtime.Register ("SPTPNVideoEventStarted")]
		public static global::Com.Dalvanex.Publisher.Mbe.Mediation.SPTPNVideoEvent SPTPNVideoEventStarted {
			get {
				if (SPTPNVideoEventStarted_jfieldId == IntPtr.Zero)
					SPTPNVideoEventStarted_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SPTPNVideoEventStarted", "Lcom/sponsorpay/publisher/mbe/mediation/SPTPNVideoEvent;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SPTPNVideoEventStarted_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.Mbe.Mediation.SPTPNVideoEvent> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (SPTPNVideoEventStarted_jfieldId == IntPtr.Zero)
					SPTPNVideoEventStarted_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SPTPNVideoEventStarted", "Lcom/sponsorpay/publisher/mbe/mediation/SPTPNVideoEvent;");
				// The setter converts the managed wrapper back to a JNI handle before storing it,
				// because SetStaticField works only with raw references.
				IntPtr __ptr = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, SPTPNVideoEventStarted_jfieldId, __ptr);
				JNIEnv.DeleteLocalRef (__ptr);
			}
		}

		/// <summary>
		/// Field ID for Timeout, the last constant property in this class.
		/// </summary>
		static IntPtr SPTPNVideoEventTimeout_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sponsorpay.publisher.mbe.mediation']/class[@name='SPTPNVideoEvent']/field[@name='SPTPNVideoEventTimeout']"
		[global::Android.Runtime.Register ("SPTPNVideoEventTimeout")]
		public static global::Com.Dalvanex.Publisher.Mbe.Mediation.SPTPNVideoEvent SPTPNVideoEventTimeout {
			get {
				if (SPTPNVideoEventTimeout_jfieldId == IntPtr.Zero)
					SPTPNVideoEventTimeout_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SPTPNVideoEventTimeout", "Lcom/sponsorpay/publisher/mbe/mediation/SPTPNVideoEvent;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SPTPNVideoEventTimeout_jfieldId);
				// The local reference from the read is taken over by the returned wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.Mbe.Mediation.SPTPNVideoEvent> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (SPTPNVideoEventTimeout_jfieldId == IntPtr.Zero)
					SPTPNVideoEventTimeout_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SPTPNVideoEventTimeout", "Lcom/sponsorpay/publisher/mbe/mediation/SPTPNVideoEvent;");
				IntPtr __ptr = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, SPTPNVideoEventTimeout_jfieldId, __ptr);
				JNIEnv.DeleteLocalRef (__ptr);
			}
		}

		/// <summary>
		/// Holds the class reference that FindClass stores the first time class_ref is read and
		/// returns on later reads.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// The class is named with its slash-separated JNI path; every field and method
				// lookup in this type depends on this one class reference.
				return JNIEnv.FindClass ("com/sponsorpay/publisher/mbe/mediation/SPTPNVideoEvent", ref java_class_handle);
			}
		}

		/// <summary>
		/// Names this Java class and managed type for calls that the base wrapper makes on this
		/// type's behalf.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SPTPNVideoEvent); }
		}

		/// <summary>
		/// Internal and taking an existing handle: wrappers are only made around enum objects
		/// already obtained from Java, as happens when the getters, ValueOf and Values wrap a
		/// returned reference.
		/// </summary>
		internal SPTPNVideoEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_valueOf_Ljava_lang_String_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sponsorpay.publisher.mbe.mediation']/class[@name='SPTPNVideoEvent']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/sponsorpay/publisher/mbe/mediation/SPTPNVideoEvent;", "")]
		public static unsafe global::Com.Dalvanex.Publisher.Mbe.Mediation.SPTPNVideoEvent ValueOf (string p0)
		{
			// The static valueOf method ID is resolved once and reused on later calls.
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/sponsorpay/publisher/mbe/mediation/SPTPNVideoEvent;");
			// Converts the name to a Java string. Java's valueOf accepts only an exact constant
			// name: "SPTPNVideoEventClosed" returns the same constant the Closed property reads,
			// while a name that matches no constant makes Java throw IllegalArgumentException.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// The result is wrapped with TransferLocalRef, so the wrapper takes over its
			// reference; only the argument string needs the explicit delete that follows.
			global::Com.Dalvanex.Publisher.Mbe.Mediation.SPTPNVideoEvent __ret = global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.Mbe.Mediation.SPTPNVideoEvent> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static IntPtr id_values;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sponsorpay.publisher.mbe.mediation']/class[@name='SPTPNVideoEvent']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lcom/sponsorpay/publisher/mbe/mediation/SPTPNVideoEvent;", "")]
		public static unsafe global::Com.Dalvanex.Publisher.Mbe.Mediation.SPTPNVideoEvent[] Values ()
		{
			// Java's values() returns a new array of all constants, in declaration order, on every
			// call.
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/sponsorpay/publisher/mbe/mediation/SPTPNVideoEvent;");
			// GetArray copies the Java array into a managed array of wrappers and takes over the
			// array's local reference. Changing the returned array does not affect the enum or any
			// later call.
			return (global::Com.Dalvanex.Publisher.Mbe.Mediation.SPTPNVideoEvent[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Dalvanex.Publisher.Mbe.Mediation.SPTPNVideoEvent));
		}

	}
}
