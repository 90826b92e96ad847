/*
 * Wraps a Java class through JNI so managed code can create it and call its static methods. The
 * Java class is looked up once through class_ref, and each method ID is cached in a static field
 * the first time it is needed. The static Instance property and the two InitializeNativeAPI
 * overloads call static Java methods. They convert string and dictionary arguments into temporary
 * Java references and wrap each returned Java object as the interface type. The constructors
 * either adopt an existing Java reference or build a new Java instance in two phases.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Sollenex.Android.Api {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.kongregate.android.api']/class[@name='APIBootstrap']"
	[global::Android.Runtime.Register ("com/kongregate/android/api/APIBootstrap", DoNotGenerateAcw=true)]
	public class APIBootstrap : global::Java.Lang.Object {
		/// <summary>
		/// Holds the class handle that JNIEnv.FindClass fills through its ref parameter, so the
		/// lookup in class_ref happens once and later reads reuse it.
		/// </summary>
		internal
		static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/kongregate/android/api/APIBootstrap", ref java_class_handle);
			}
		}

		/// <summary>
		/// Reports the Java class this wrapper is bound to, taken from the cached class_ref, for
		/// use by the base runtime object.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (APIBootstrap); }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists; transfer says whether
		/// this wrapper takes over the given reference.
		/// </summary>
		protected APIBootstrap (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.kongregate.android.api']/class[@name='APIBootstrap']/constructor[@name='APIBootstrap' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public APIBootstrap ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the base constructor has already attached a Java object, no new instance must be
			// created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass, the Java instance is created from the subclass's own
				// type with the no-argument signature, so the subclass's Java counterpart is built
				// rather than the base class.
				if (GetType () != typeof (APIBootstrap)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}
				// Looks up the no-argument constructor ID once and keeps it in id_ctor for later
				// constructions.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// Creation takes two steps: StartCreateInstance allocates the object and the
				// handle takes over its local reference, then FinishCreateInstance runs the
				// constructor on it.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		static IntPtr id_ctor;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.kongregate.android.api']/class[@name='APIBootstrap']/method[@name='getInstance' and count(parameter)=0]"
		static IntPtr id_getInstance;
		/// <summary>
		/// Calls the static Java method on every read and does not cache the result. The returned
		/// local reference is handed to the wrapper.
		/// </summary>
		public static unsafe global::Com.Sollenex.Android.Api.IKongregateAPI Instance {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.kongregate.android.api']/class[@name='APIBootstrap']/method[@name='getInstance' and count(parameter)=0]"
			[Register ("getInstance", "()Lcom/kongregate/android/api/KongregateAPI;", "GetGetInstanceHandler")]
			get {
				if (id_getInstance == IntPtr.Zero)
					id_getInstance = JNIEnv.GetStaticMethodID (class_ref, "getInstance", "()Lcom/kongregate/android/api/KongregateAPI;");
				try {
					return global::Java.Lang.Object.GetObject<global::Com.Sollenex.Android.Api.IKongregateAPI> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getInstance), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static IntPtr id_initializeNativeAPI_Landroid_content_Context_JLjava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.kongregate.android.api']/class[@name='APIBootstrap']/method[@name='initializeNativeAPI' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='long'] and parameter[3][@type='java.lang.String']]"
		[Register ("initializeNativeAPI", "(Landroid/content/Context;JLjava/lang/String;)Lcom/kongregate/android/api/KongregateAPI;", "")]
		public static unsafe global::Com.Sollenex.Android.Api.IKongregateAPI InitializeNativeAPI (global::Android.Content.Context p0, long p1, string p2)
		{
			if (id_initializeNativeAPI_Landroid_content_Context_JLjava_lang_String_ == IntPtr.Zero)
				id_initializeNativeAPI_Landroid_content_Context_JLjava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "initializeNativeAPI", "(Landroid/content/Context;JLjava/lang/String;)Lcom/kongregate/android/api/KongregateAPI;");
			// The string becomes a Java string local reference, and the finally block deletes it
			// even if the call throws.
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				// The three slots follow the Java parameter order: context, long, string.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (native_p2);
				// TransferLocalRef gives the wrapper ownership of the returned reference, so it is
				// not deleted here.
				global::Com.Sollenex.Android.Api.IKongregateAPI __ret = global::Java.Lang.Object.GetObject<global::Com.Sollenex.Android.Api.IKongregateAPI> (JNIEnv.CallStaticObjectMethod  (class_ref, id_initializeNativeAPI_Landroid_content_Context_JLjava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		static IntPtr id_initializeNativeAPI_Landroid_content_Context_JLjava_lang_String_Ljava_util_Map_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.kongregate.android.api']/class[@name='APIBootstrap']/method[@name='initializeNativeAPI' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='long'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;']]"
		[Register ("initializeNativeAPI", "(Landroid/content/Context;JLjava/lang/String;Ljava/util/Map;)Lcom/kongregate/android/api/KongregateAPI;", "")]
		public static unsafe global::Com.Sollenex.Android.Api.IKongregateAPI InitializeNativeAPI (global::Android.Content.Context p0, long p1, string p2, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p3)
		{
			if (id_initializeNativeAPI_Landroid_content_Context_JLjava_lang_String_Ljava_util_Map_ == IntPtr.Zero)
				id_initializeNativeAPI_Landroid_content_Context_JLjava_lang_String_Ljava_util_Map_ = JNIEnv.GetStaticMethodID (class_ref, "initializeNativeAPI", "(Landroid/content/Context;JLjava/lang/String;Ljava/util/Map;)Lcom/kongregate/android/api/KongregateAPI;");
			IntPtr native_p2 = JNIEnv.NewString (p2);
			// The dictionary is converted into a Java map local reference, which is released next
			// to the string in the finally block.
			IntPtr native_p3 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p3);
			try {
				// The four slots follow the Java signature order, with the map last.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (native_p3);
				global::Com.Sollenex.Android.Api.IKongregateAPI __ret = global::Java.Lang.Object.GetObject<global::Com.Sollenex.Android.Api.IKongregateAPI> (JNIEnv.CallStaticObjectMethod  (class_ref, id_initializeNativeAPI_Landroid_content_Context_JLjava_lang_String_Ljava_util_Map_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
			}
		}

	}
}
