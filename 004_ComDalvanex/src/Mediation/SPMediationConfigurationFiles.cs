/*
 * Exposes the static methods of a Java mediation configuration class to managed code. Callers can
 * read the adapter info and the adapters configuration as strings, set that configuration, and
 * pass in the adapters info string and two location strings. Every member reaches Java through the
 * shared class_ref and lazily caches its own static method ID on first use. Outgoing strings
 * become JNI local strings that are released after each call, and returned Java strings are copied
 * into managed strings. The managed side stores no configuration of its own: each get goes to Java
 * again.
 */
using System;
using System.Text;

using Android.Runtime;

namespace Com.Dalvanex.Mediation
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalvanex.mediation']/class[@name='SPMediationConfigurationFiles']"
	[global::Android.Runtime.Register ("com/dalvanex/mediation/SPMediationConfigurationFiles", DoNotGenerateAcw=true)]
	public class SPMediationConfigurationFiles : global::Java.Lang.Object {
		/// <summary>
		/// FindClass stores the class reference here on first use, and every member below reuses it
		/// through class_ref.
		/// </summary>
		internal new static IntPtr java_class_handle;
		internal new static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/dalvanex/mediation/SPMediationConfigurationFiles", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java.Lang.Object base uses these to match this wrapper with its Java class and
		/// managed type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SPMediationConfigurationFiles); }
		}

		/// <summary>
		/// The only constructor is protected and just wraps an existing reference, so callers work
		/// through the static members rather than instances.
		/// </summary>
		protected SPMediationConfigurationFiles (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// This ID is looked up on the first read of AdapterInfo and reused after that.
		/// </summary>
		static IntPtr id_getAdapterInfo;
		public static unsafe string AdapterInfo {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvanex.mediation']/class[@name='SPMediationConfigurationFiles']/method[@name='getAdapterInfo' and count(parameter)=0]"
			[Register ("getAdapterInfo", "()Ljava/lang/String;", "GetGetAdapterInfoHandler")]
			get {
				if (id_getAdapterInfo == IntPtr.Zero)
					id_getAdapterInfo = JNIEnv.GetStaticMethodID (class_ref, "getAdapterInfo", "()Ljava/lang/String;");
				// The returned Java string is copied into a managed string, and TransferLocalRef
				// releases its local reference.
				return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getAdapterInfo), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The getter and setter call two different Java methods, so each keeps its own cached ID.
		/// </summary>
		static IntPtr id_getAdaptersConfig;
		static IntPtr id_setAdaptersConfig_Ljava_lang_String_;
		public static unsafe string AdaptersConfig {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvanex.mediation']/class[@name='SPMediationConfigurationFiles']/method[@name='getAdaptersConfig' and count(parameter)=0]"
			[Register ("getAdaptersConfig", "()Ljava/lang/String;", "GetGetAdaptersConfigHandler")]
			get {
				if (id_getAdaptersConfig == IntPtr.Zero)
					id_getAdaptersConfig = JNIEnv.GetStaticMethodID (class_ref, "getAdaptersConfig", "()Ljava/lang/String;");
				// Each read goes to Java again, so a value stored by the setter is seen only if
				// the Java getter returns it.
				return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getAdaptersConfig), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setAdaptersConfig", "(Ljava/lang/String;)V", "GetSetAdaptersConfig_Ljava_lang_String_Handler")]
			set {
				if (id_setAdaptersConfig_Ljava_lang_String_ == IntPtr.Zero)
					id_setAdaptersConfig_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "setAdaptersConfig", "(Ljava/lang/String;)V");
				// The value becomes a new JNI local string that exists only for this call. It is
				// deleted afterwards because Java keeps whatever reference it needs.
				IntPtr native_value = JNIEnv.NewString (value);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_setAdaptersConfig_Ljava_lang_String_, new JValue (native_value));
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static IntPtr id_setAdaptersConfigLocation_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvanex.mediation']/class[@name='SPMediationConfigurationFiles']/method[@name='setAdaptersConfigLocation' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setAdaptersConfigLocation", "(Ljava/lang/String;)V", "")]
		public static unsafe void SetAdaptersConfigLocation (string p0)
		{
			// This follows the same one-time method ID lookup as the other setters, with its own
			// cache field.
			if (id_setAdaptersConfigLocation_Ljava_lang_String_ == IntPtr.Zero)
				id_setAdaptersConfigLocation_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "setAdaptersConfigLocation", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// The location string is passed to Java's setAdaptersConfigLocation as is, and nothing
			// is returned or stored on the managed side.
			JNIEnv.CallStaticVoidMethod  (class_ref, id_setAdaptersConfigLocation_Ljava_lang_String_, new JValue (native_p0));
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static IntPtr id_setAdaptersInfo_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvanex.mediation']/class[@name='SPMediationConfigurationFiles']/method[@name='setAdaptersInfo' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setAdaptersInfo", "(Ljava/lang/String;)V", "")]
		public static unsafe void SetAdaptersInfo (string p0)
		{
			// This calls the Java setter setAdaptersInfo. No managed getter reads this value back.
			if (id_setAdaptersInfo_Ljava_lang_String_ == IntPtr.Zero)
				id_setAdaptersInfo_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "setAdaptersInfo", "(Ljava/lang/String;)V");
			// The temporary JNI string is created here and deleted after the call, which is the
			// same lifetime rule as the other string setters.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_setAdaptersInfo_Ljava_lang_String_, new JValue (native_p0));
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static IntPtr id_setAdaptersInfoLocation_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvanex.mediation']/class[@name='SPMediationConfigurationFiles']/method[@name='setAdaptersInfoLocation' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setAdaptersInfoLocation", "(Ljava/lang/String;)V", "")]
		public static unsafe void SetAdaptersInfoLocation (string p0)
		{
			// This setter also resolves its method ID once and reuses it on later calls.
			if (id_setAdaptersInfoLocation_Ljava_lang_String_ == IntPtr.Zero)
				id_setAdaptersInfoLocation_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "setAdaptersInfoLocation", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_setAdaptersInfoLocation_Ljava_lang_String_, new JValue (native_p0));
			// The local string reference is released so repeated calls do not build up JNI local
			// references.
			JNIEnv.DeleteLocalRef (native_p0);
		}
	}
}
