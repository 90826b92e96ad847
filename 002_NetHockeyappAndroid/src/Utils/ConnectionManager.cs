/*
 * Wraps the Java class net.hockeyapp.android.utils.ConnectionManager and its nested
 * ConnectionManagerHolder class. Instance calls the static Java getInstance, while
 * ConnectionManagerHolder.Instance reads and writes the holder's static INSTANCE field directly.
 * HttpClient works in both directions. C# callers reach the Java getter through JNI. When a C#
 * subclass overrides HttpClient, Java calls come in through n_GetHttpClient, which the runtime
 * finds through the GetGetHttpClientHandler name given in the Register attribute.
 */
using System;
using Android.Runtime;

namespace Net.Hockeyapp.Android.Utils
{
	/// <java-name>
	/// net/hockeyapp/android/utils/ConnectionManager
	/// </java-name>
	[global::Android.Runtime.Register ("net/hockeyapp/android/utils/ConnectionManager", DoNotGenerateAcw=true)]
	public class ConnectionManager : global::Java.Lang.Object {

		/// <summary>
		/// Filled by FindClass on the first read of class_ref and reused after that.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return global::Android.Runtime.JNIEnv.FindClass ("net/hockeyapp/android/utils/ConnectionManager", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ConnectionManager); }
		}

		protected ConnectionManager (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Holds the delegate once it has been built, so the runtime is given the same instance
		/// every time it asks.
		/// </summary>
		static Delegate cb_getHttpClient;
#pragma warning disable 0169
		/// <summary>
		/// The runtime calls this by the name "GetGetHttpClientHandler" from the Register attribute
		/// on HttpClient when it binds the Java method to C#.
		/// </summary>
		static Delegate GetGetHttpClientHandler ()
		{
			if (cb_getHttpClient == null)
				cb_getHttpClient = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetHttpClient);
			return cb_getHttpClient;
		}

		/// <summary>
		/// Called from Java. DoNotTransfer leaves the incoming reference with the caller, and
		/// ToLocalJniHandle hands Java a new local reference to whatever HttpClient returns, which
		/// may be a C# override.
		/// </summary>
		static IntPtr n_GetHttpClient (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Hockeyapp.Android.Utils.ConnectionManager __this = global::Java.Lang.Object.GetObject<global::Net.Hockeyapp.Android.Utils.ConnectionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.HttpClient);
		}
#pragma warning restore 0169

		/// <summary>
		/// Instance method ID for getHttpClient; it is looked up on the first read of HttpClient.
		/// </summary>
		static IntPtr id_getHttpClient;
		public virtual unsafe global::Org.Apache.Http.Client.IHttpClient HttpClient {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.hockeyapp.android.utils']/class[@name='ConnectionManager']/method[@name='getHttpClient' and count(parameter)=0]"
			[Register ("getHttpClient", "()Lorg/apache/http/client/HttpClient;", "GetGetHttpClientHandler")]
			get {
				if (id_getHttpClient == IntPtr.Zero)
					id_getHttpClient = JNIEnv.GetMethodID (class_ref, "getHttpClient", "()Lorg/apache/http/client/HttpClient;");
				// For an exact ConnectionManager a normal virtual call is enough. For a C#
				// subclass, a virtual call would come back through n_GetHttpClient to the override
				// and loop forever, so the Java implementation is called nonvirtually.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Http.Client.IHttpClient> (JNIEnv.CallObjectMethod (Handle, id_getHttpClient), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Http.Client.IHttpClient> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getHttpClient), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getInstance;
		/// <summary>
		/// Each read calls the static Java getInstance again; the resulting wrapper is not cached
		/// here.
		/// </summary>
		public static new unsafe global::Net.Hockeyapp.Android.Utils.ConnectionManager Instance {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.hockeyapp.android.utils']/class[@name='ConnectionManager']/method[@name='getInstance' and count(parameter)=0]"
			[Register ("getInstance", "()Lnet/hockeyapp/android/utils/ConnectionManager;", "GetGetInstanceHandler")]
			get {
				if (id_getInstance == IntPtr.Zero)
					id_getInstance = JNIEnv.GetStaticMethodID (class_ref, "getInstance", "()Lnet/hockeyapp/android/utils/ConnectionManager;");
				return global::Java.Lang.Object.GetObject<global::Net.Hockeyapp.Android.Utils.ConnectionManager> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getInstance), JniHandleOwnership.TransferLocalRef);
			}
		}


		/// <summary>
		/// <para>Holder class for this singleton.</para>
		/// </summary>
		/// <java-name>
		/// net/hockeyapp/android/utils/ConnectionManager$ConnectionManagerHolder
		/// </java-name>
		[global::Android.Runtime.Register ("net/hockeyapp/android/utils/ConnectionManager$ConnectionManagerHolder", DoNotGenerateAcw=true)]
		public class ConnectionManagerHolder : global::Java.Lang.Object {

			/// <summary>
			/// The field ID is shared by the getter and the setter, and whichever runs first looks
			/// it up.
			/// </summary>
			static IntPtr INSTANCE_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='net.hockeyapp.android.utils']/class[@name='ConnectionManager.ConnectionManagerHolder']/field[@name='INSTANCE']"
			[Register ("INSTANCE")]
			public static unsafe new global::Net.Hockeyapp.Android.Utils.ConnectionManager Instance {
				get {
					if (INSTANCE_jfieldId == IntPtr.Zero)
						INSTANCE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INSTANCE", "Lnet/hockeyapp/android/utils/ConnectionManager;");
					// GetStaticObjectField returns a local reference, which TransferLocalRef hands
					// to the new wrapper.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, INSTANCE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Net.Hockeyapp.Android.Utils.ConnectionManager> (__ret, JniHandleOwnership.TransferLocalRef);
				} set {
					if (INSTANCE_jfieldId == IntPtr.Zero)
						INSTANCE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INSTANCE", "Lnet/hockeyapp/android/utils/ConnectionManager;");
					// The Java static field keeps its own reference once it is set, so the
					// temporary local reference is deleted right after the store.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, INSTANCE_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			internal static new IntPtr java_class_handle;
			/// <summary>
			/// The "$" in the name is how JNI names the nested Java class ConnectionManagerHolder.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return global::Android.Runtime.JNIEnv.FindClass ("net/hockeyapp/android/utils/ConnectionManager$ConnectionManagerHolder", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ConnectionManagerHolder); }
			}

			protected ConnectionManagerHolder (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		}
	}
}
