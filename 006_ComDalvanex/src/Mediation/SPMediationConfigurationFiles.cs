/*
 * Gives C# static access to a Java class that holds mediation adapter settings as strings. One
 * getter reads adapter info, a property reads and writes the adapters config, and three methods
 * each pass one string for the config location, the adapters info and the info location. Every
 * member goes through class_ref, resolves a static method ID on first use and caches it in its own
 * static field. Each string passed in becomes a Java string, is packed as the single JValue
 * argument and sent with CallStaticVoidMethod, and its local reference is deleted in a finally
 * block. The settings themselves live on the Java side; this class keeps only cached handles and
 * IDs.
 */
using System;
using Android.Runtime;

namespace Com.Dalvanex.Mediation
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalvanex.mediation']/class[@name='SPMediationConfigurationFiles']"
	[global::Android.Runtime.Register ("com/dalvanex/mediation/SPMediationConfigurationFiles", DoNotGenerateAcw=true)]
	public class SPMediationConfigurationFiles : global::Java.Lang.Object {

		/// <summary>
		/// Filled by FindClass on the first use of class_ref and reused by every static member
		/// below.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/dalvanex/mediation/SPMediationConfigurationFiles", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SPMediationConfigurationFiles); }
		}

		/// <summary>
		/// Protected and handle-based, so only subclasses can construct it; every other member
		/// shown is static and needs no instance.
		/// </summary>
		protected SPMediationConfigurationFiles (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_getAdapterInfo;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvanex.mediation']/class[@name='SPMediationConfigurationFiles']/method[@name='getAdapterInfo' and count(parameter)=0]"
		public static unsafe string AdapterInfo {
			[Register ("getAdapterInfo", "()Ljava/lang/String;", "GetGetAdapterInfoHandler")]
			get {
				// The getter is singular, AdapterInfo calling getAdapterInfo, while the writer
				// below is SetAdaptersInfo calling setAdaptersInfo; they resolve different Java
				// methods.
				if (id_getAdapterInfo == IntPtr.Zero)
					id_getAdapterInfo = JNIEnv.GetStaticMethodID (class_ref, "getAdapterInfo", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getAdapterInfo), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The getter and setter of AdaptersConfig each need their own cached ID because they
		/// resolve different Java methods.
		/// </summary>
		static IntPtr id_getAdaptersConfig;
		static IntPtr id_setAdaptersConfig_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvanex.mediation']/class[@name='SPMediationConfigurationFiles']/method[@name='getAdaptersConfig' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvanex.mediation']/class[@name='SPMediationConfigurationFiles']/method[@name='setAdaptersConfig' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		public static unsafe string AdaptersConfig {
			[Register ("getAdaptersConfig", "()Ljava/lang/String;", "GetGetAdaptersConfigHandler")]
			get {
				if (id_getAdaptersConfig == IntPtr.Zero)
					id_getAdaptersConfig = JNIEnv.GetStaticMethodID (class_ref, "getAdaptersConfig", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getAdaptersConfig), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setAdaptersConfig", "(Ljava/lang/String;)V", "GetSetAdaptersConfig_Ljava_lang_String_Handler")]
			set {
				if (id_setAdaptersConfig_Ljava_lang_String_ == IntPtr.Zero)
					id_setAdaptersConfig_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "setAdaptersConfig", "(Ljava/lang/String;)V");
				// NewString makes a Java string that this setter owns; the finally block deletes
				// its local reference whether or not setAdaptersConfig throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// stackalloc keeps the one-element argument array on the stack, which is why
					// the accessor is unsafe; it only has to live until CallStaticVoidMethod
					// returns.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					JNIEnv.CallStaticVoidMethod  (class_ref, id_setAdaptersConfig_Ljava_lang_String_, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr id_setAdaptersConfigLocation_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvanex.mediation']/class[@name='SPMediationConfigurationFiles']/method[@name='setAdaptersConfigLocation' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setAdaptersConfigLocation", "(Ljava/lang/String;)V", "")]
		public static unsafe void SetAdaptersConfigLocation (string p0)
		{
			if (id_setAdaptersConfigLocation_Ljava_lang_String_ == IntPtr.Zero)
				id_setAdaptersConfigLocation_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "setAdaptersConfigLocation", "(Ljava/lang/String;)V");
			// Follows the same steps as the AdaptersConfig setter, but passes the string to
			// setAdaptersConfigLocation.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_setAdaptersConfigLocation_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_setAdaptersInfo_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvanex.mediation']/class[@name='SPMediationConfigurationFiles']/method[@name='setAdaptersInfo' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setAdaptersInfo", "(Ljava/lang/String;)V", "")]
		public static unsafe void SetAdaptersInfo (string p0)
		{
			if (id_setAdaptersInfo_Ljava_lang_String_ == IntPtr.Zero)
				id_setAdaptersInfo_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "setAdaptersInfo", "(Ljava/lang/String;)V");
			// Writes through setAdaptersInfo, which is a different Java method from the
			// getAdapterInfo behind the AdapterInfo getter.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_setAdaptersInfo_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_setAdaptersInfoLocation_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvanex.mediation']/class[@name='SPMediationConfigurationFiles']/method[@name='setAdaptersInfoLocation' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setAdaptersInfoLocation", "(Ljava/lang/String;)V", "")]
		public static unsafe void SetAdaptersInfoLocation (string p0)
		{
			if (id_setAdaptersInfoLocation_Ljava_lang_String_ == IntPtr.Zero)
				id_setAdaptersInfoLocation_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "setAdaptersInfoLocation", "(Ljava/lang/String;)V");
			// The local reference is valid only during this call, so it is deleted in finally
			// after CallStaticVoidMethod returns; deleting it any earlier would pass a dead
			// reference to Java.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_setAdaptersInfoLocation_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
