/*
 * Exposes the Java class net.hockeyapp.android.UpdateManager to C# by forwarding each call through
 * JNI. Every member follows one pattern: class_ref resolves the Java class, a static IntPtr holds
 * the method ID after its first lookup, arguments become JValue entries, the Java method runs, and
 * any returned Java object is wrapped with Java.Lang.Object.GetObject. C# strings are turned into
 * Java strings before a call, and their local references are deleted after it returns. The cached
 * class handle and method IDs are process-wide static state, and nothing in this class clears
 * them.
 */
using System;
using Android.Runtime;

namespace Net.Hockeyapp.Android
{
	/// <java-name>
	/// net/hockeyapp/android/UpdateManager
	/// </java-name>
	[global::Android.Runtime.Register ("net/hockeyapp/android/UpdateManager", DoNotGenerateAcw=true)]
	public class UpdateManager : global::Java.Lang.Object {

		/// <summary>
		/// Filled by JNIEnv.FindClass through the ref argument on the first read of class_ref; it
		/// stays zero until then, and later reads reuse the stored handle.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return global::Android.Runtime.JNIEnv.FindClass ("net/hockeyapp/android/UpdateManager", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and C#
		/// type this wrapper stands for, so it can tell this class apart from a C# subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (UpdateManager); }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap a Java object that already exists; transfer
		/// says whether the wrapper takes over the JNI reference it is given.
		/// </summary>
		protected UpdateManager (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Holds the JNI method ID of the Java no-argument constructor; it is zero until the first
		/// direct construction looks it up.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='net.hockeyapp.android']/class[@name='UpdateManager']/constructor[@name='UpdateManager' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe UpdateManager ()
			: base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java object already exists and this wrapper is being
			// attached to it, so creating a second Java object here would be wrong.
			if (Handle != IntPtr.Zero)
				return;

			// A C# subclass needs a Java instance of its own Java type, so creation goes by that
			// type and the "()V" signature rather than by this class's constructor ID.
			if (GetType () != typeof (UpdateManager)) {
				SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}


			// The lookup runs only on the first direct construction; later constructions reuse the
			// stored ID.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// Creation takes two steps: StartCreateInstance returns the new object as a local
			// reference, which this wrapper then owns through TransferLocalRef.
			// FinishCreateInstance runs the Java constructor on that handle.
			SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		static IntPtr id_getLastListener;
		/// <summary>
		/// Each read calls the static Java getLastListener again, so nothing is cached on the C#
		/// side.
		/// </summary>
		public static new global::Net.Hockeyapp.Android.UpdateManagerListener LastListener {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.hockeyapp.android']/class[@name='UpdateManager']/method[@name='getLastListener' and count(parameter)=0]"
			[Register ("getLastListener", "()Lnet/hockeyapp/android/UpdateManagerListener;", "GetGetLastListenerHandler")]
			get {
				if (id_getLastListener == IntPtr.Zero)
					id_getLastListener = JNIEnv.GetStaticMethodID (class_ref, "getLastListener", "()Lnet/hockeyapp/android/UpdateManagerListener;");
				// TransferLocalRef hands the local reference returned by the call to the wrapper,
				// so this getter does not delete it.
				return global::Java.Lang.Object.GetObject<global::Net.Hockeyapp.Android.UpdateManagerListener> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getLastListener), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The result is a boxed java.lang.Boolean wrapper, not a C# bool, so callers must unwrap
		/// it themselves.
		/// </summary>
		static IntPtr id_fragmentsSupported;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.hockeyapp.android']/class[@name='UpdateManager']/method[@name='fragmentsSupported' and count(parameter)=0]"
		[Register ("fragmentsSupported", "()Ljava/lang/Boolean;", "")]
		public static new unsafe global::Java.Lang.Boolean FragmentsSupported ()
		{
			if (id_fragmentsSupported == IntPtr.Zero)
				id_fragmentsSupported = JNIEnv.GetStaticMethodID (class_ref, "fragmentsSupported", "()Ljava/lang/Boolean;");
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (JNIEnv.CallStaticObjectMethod  (class_ref, id_fragmentsSupported), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Each Register overload keeps its own ID field because JNI method IDs are tied to one
		/// exact signature.
		/// </summary>
		static IntPtr id_register_Landroid_app_Activity_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.hockeyapp.android']/class[@name='UpdateManager']/method[@name='register' and count(parameter)=2 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='java.lang.String']]"
		[Register ("register", "(Landroid/app/Activity;Ljava/lang/String;)V", "")]
		public static new unsafe void Register (global::Android.App.Activity p0, string p1)
		{
			if (id_register_Landroid_app_Activity_Ljava_lang_String_ == IntPtr.Zero)
				id_register_Landroid_app_Activity_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "register", "(Landroid/app/Activity;Ljava/lang/String;)V");
			// The Java string is a local reference that must outlive the call. It is deleted only
			// afterwards, while p0 goes in as an existing reference and is not released.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_register_Landroid_app_Activity_Ljava_lang_String_, new JValue (p0), new JValue (native_p1));
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static IntPtr id_register_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_String_Lnet_hockeyapp_android_UpdateManagerListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.hockeyapp.android']/class[@name='UpdateManager']/method[@name='register' and count(parameter)=4 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='net.hockeyapp.android.UpdateManagerListener']]"
		[Register ("register", "(Landroid/app/Activity;Ljava/lang/String;Ljava/lang/String;Lnet/hockeyapp/android/UpdateManagerListener;)V", "")]
		public static new unsafe void Register (global::Android.App.Activity p0, string p1, string p2, global::Net.Hockeyapp.Android.UpdateManagerListener p3)
		{
			// The four-argument form passes its two strings in the order given and the listener
			// last, matching the Java signature.
			if (id_register_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_String_Lnet_hockeyapp_android_UpdateManagerListener_ == IntPtr.Zero)
				id_register_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_String_Lnet_hockeyapp_android_UpdateManagerListener_ = JNIEnv.GetStaticMethodID (class_ref, "register", "(Landroid/app/Activity;Ljava/lang/String;Ljava/lang/String;Lnet/hockeyapp/android/UpdateManagerListener;)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			// The activity and the listener are passed as they stand. Only the two strings made
			// here are released after the call, and each is deleted separately.
			JNIEnv.CallStaticVoidMethod  (class_ref, id_register_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_String_Lnet_hockeyapp_android_UpdateManagerListener_, new JValue (p0), new JValue (native_p1), new JValue (native_p2), new JValue (p3));
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p2);
		}

		static IntPtr id_register_Landroid_app_Activity_Ljava_lang_String_Lnet_hockeyapp_android_UpdateManagerListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.hockeyapp.android']/class[@name='UpdateManager']/method[@name='register' and count(parameter)=3 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='net.hockeyapp.android.UpdateManagerListener']]"
		[Register ("register", "(Landroid/app/Activity;Ljava/lang/String;Lnet/hockeyapp/android/UpdateManagerListener;)V", "")]
		public static new unsafe void Register (global::Android.App.Activity p0, string p1, global::Net.Hockeyapp.Android.UpdateManagerListener p2)
		{
			// The three-argument form is the four-argument one without the second string; its
			// listener goes in as the third Java argument.
			if (id_register_Landroid_app_Activity_Ljava_lang_String_Lnet_hockeyapp_android_UpdateManagerListener_ == IntPtr.Zero)
				id_register_Landroid_app_Activity_Ljava_lang_String_Lnet_hockeyapp_android_UpdateManagerListener_ = JNIEnv.GetStaticMethodID (class_ref, "register", "(Landroid/app/Activity;Ljava/lang/String;Lnet/hockeyapp/android/UpdateManagerListener;)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// Only native_p1 is created by this method, so it is the only reference deleted after
			// the call.
			JNIEnv.CallStaticVoidMethod  (class_ref, id_register_Landroid_app_Activity_Ljava_lang_String_Lnet_hockeyapp_android_UpdateManagerListener_, new JValue (p0), new JValue (native_p1), new JValue (p2));
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static IntPtr id_runsOnTablet_Ljava_lang_ref_WeakReference_;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.hockeyapp.android']/class[@name='UpdateManager']/method[@name='runsOnTablet' and count(parameter)=1 and parameter[1][@type='java.lang.ref.WeakReference']]"
		[Register ("runsOnTablet", "(Ljava/lang/ref/WeakReference;)Ljava/lang/Boolean;", "")]
		public static new unsafe global::Java.Lang.Boolean RunsOnTablet (global::Java.Lang.Ref.WeakReference p0)
		{
			// The parameter is a Java java.lang.ref.WeakReference wrapper, not a .NET
			// WeakReference.
			if (id_runsOnTablet_Ljava_lang_ref_WeakReference_ == IntPtr.Zero)
				id_runsOnTablet_Ljava_lang_ref_WeakReference_ = JNIEnv.GetStaticMethodID (class_ref, "runsOnTablet", "(Ljava/lang/ref/WeakReference;)Ljava/lang/Boolean;");
			// As with FragmentsSupported, the answer comes back as a wrapped Java Boolean object.
			global::Java.Lang.Boolean __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (JNIEnv.CallStaticObjectMethod  (class_ref, id_runsOnTablet_Ljava_lang_ref_WeakReference_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static IntPtr id_unregister;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.hockeyapp.android']/class[@name='UpdateManager']/method[@name='unregister' and count(parameter)=0]"
		[Register ("unregister", "()V", "")]
		public static new unsafe void Unregister ()
		{
			// This takes no arguments, so there are no local references to clean up after the
			// call.
			if (id_unregister == IntPtr.Zero)
				id_unregister = JNIEnv.GetStaticMethodID (class_ref, "unregister", "()V");
			JNIEnv.CallStaticVoidMethod  (class_ref, id_unregister);
		}

	}
}
