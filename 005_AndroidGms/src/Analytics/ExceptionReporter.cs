/*
 * Wraps a Java uncaught-exception handler whose constructor takes a Tracker, a handler passed as
 * originalHandler, and a Context. Managed code calls UncaughtException and the ExceptionParser
 * accessors, and each forwards over JNI to the Java object. When a managed subclass exists, Java
 * calls come back through the static n_ callbacks, which wrap the borrowed references and run the
 * virtual managed members. The class reference and method IDs are cached in static fields shared
 * by all instances, and every forwarded call needs the Handle that a constructor sets.
 */
using System;
using Android.Runtime;


namespace Android.Gms.Analytics
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.gms.analytics']/class[@name='ExceptionReporter']"
	[global::Android.Runtime.Register ("com/google/android/gms/analytics/ExceptionReporter", DoNotGenerateAcw=true)]
	public class ExceptionReporter : global::Java.Lang.Object, global::Java.Lang.Thread.IUncaughtExceptionHandler {
		/// <summary>
		/// Class reference cache, filled by FindClass the first time class_ref is read.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Resolved lazily. The constructor, both accessors and UncaughtException all look up their
		/// method IDs against it.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/android/gms/analytics/ExceptionReporter", ref java_class_handle);
			}
		}
		
		/// <summary>
		/// Together with ThresholdType, this decides whether a call goes to Java virtually or
		/// nonvirtually.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ExceptionReporter); }
		}

		/// <summary>
		/// Wraps an existing Java reference, with ownership decided by transfer.
		/// </summary>
		protected ExceptionReporter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// ID of the three-argument Java constructor, cached after the first direct construction.
		/// </summary>
		static IntPtr id_ctor_Lcom_google_android_gms_analytics_Tracker_Ljava_lang_Thread_UncaughtExceptionHandler_Landroid_content_Context_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.android.gms.analytics']/class[@name='ExceptionReporter']/constructor[@name='ExceptionReporter' and count(parameter)=3 and parameter[1][@type='com.google.android.gms.analytics.Tracker'] and parameter[2][@type='java.lang.Thread.UncaughtExceptionHandler'] and parameter[3][@type='android.content.Context']]"
		[Register (".ctor", "(Lcom/google/android/gms/analytics/Tracker;Ljava/lang/Thread$UncaughtExceptionHandler;Landroid/content/Context;)V", "")]
		public unsafe ExceptionReporter (global::Android.Gms.Analytics.Tracker tracker, global::Java.Lang.Thread.IUncaughtExceptionHandler originalHandler, global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java peer is already attached.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass creates its own Java counterpart from the signature, so that
				// Java's virtual calls, including uncaughtException, reach the managed overrides.
				if (GetType () != typeof (ExceptionReporter)) {
					// The three arguments are passed as JValue wrappers in signature order:
					// tracker, then handler, then context.
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Lcom/google/android/gms/analytics/Tracker;Ljava/lang/Thread$UncaughtExceptionHandler;Landroid/content/Context;)V", new JValue (tracker), new JValue (originalHandler), new JValue (context)),
							JniHandleOwnership.TransferLocalRef);
					// The Java constructor runs only after SetHandle has attached the new handle
					// to this wrapper.
					JNIEnv.FinishCreateInstance (Handle, "(Lcom/google/android/gms/analytics/Tracker;Ljava/lang/Thread$UncaughtExceptionHandler;Landroid/content/Context;)V", new JValue (tracker), new JValue (originalHandler), new JValue (context));
					return;
				}

				if (id_ctor_Lcom_google_android_gms_analytics_Tracker_Ljava_lang_Thread_UncaughtExceptionHandler_Landroid_content_Context_ == IntPtr.Zero)
					id_ctor_Lcom_google_android_gms_analytics_Tracker_Ljava_lang_Thread_UncaughtExceptionHandler_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/google/android/gms/analytics/Tracker;Ljava/lang/Thread$UncaughtExceptionHandler;Landroid/content/Context;)V");
				// A direct ExceptionReporter instance uses the cached constructor ID.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_google_android_gms_analytics_Tracker_Ljava_lang_Thread_UncaughtExceptionHandler_Landroid_content_Context_, new JValue (tracker), new JValue (originalHandler), new JValue (context)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_google_android_gms_analytics_Tracker_Ljava_lang_Thread_UncaughtExceptionHandler_Landroid_content_Context_, new JValue (tracker), new JValue (originalHandler), new JValue (context));
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the getExceptionParser callback.
		/// </summary>
		static Delegate cb_getExceptionParser;
#pragma warning disable 0169
		/// <summary>
		/// Named in the getter's Register attribute, so the runtime finds it by name. Nothing calls
		/// it directly, hence the warning suppression.
		/// </summary>
		static Delegate GetGetExceptionParserHandler ()
		{
			if (cb_getExceptionParser == null)
				cb_getExceptionParser = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetExceptionParser);
			return cb_getExceptionParser;
		}

		/// <summary>
		/// Java-to-managed getter. It reads the managed ExceptionParser property, which a subclass
		/// may override, and returns it as a new local reference.
		/// </summary>
		static IntPtr n_GetExceptionParser (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Gms.Analytics.ExceptionReporter __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Analytics.ExceptionReporter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ExceptionParser);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setExceptionParser callback. It is an Action because the Java
		/// setter returns void.
		/// </summary>
		static Delegate cb_setExceptionParser_Lcom_google_android_gms_analytics_ExceptionParser_;
#pragma warning disable 0169
		static Delegate GetSetExceptionParser_Lcom_google_android_gms_analytics_ExceptionParser_Handler ()
		{
			if (cb_setExceptionParser_Lcom_google_android_gms_analytics_ExceptionParser_ == null)
				cb_setExceptionParser_Lcom_google_android_gms_analytics_ExceptionParser_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetExceptionParser_Lcom_google_android_gms_analytics_ExceptionParser_);
			return cb_setExceptionParser_Lcom_google_android_gms_analytics_ExceptionParser_;
		}

		static void n_SetExceptionParser_Lcom_google_android_gms_analytics_ExceptionParser_ (IntPtr jnienv, IntPtr native__this, IntPtr native_exceptionParser)
		{
			global::Android.Gms.Analytics.ExceptionReporter __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Analytics.ExceptionReporter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The parser reference is borrowed, so the managed wrapper does not take ownership of
			// it.
			global::Android.Gms.Analytics.IExceptionParser exceptionParser = global::Java.Lang.Object.GetObject<global::Android.Gms.Analytics.IExceptionParser> (native_exceptionParser, JniHandleOwnership.DoNotTransfer);
			__this.ExceptionParser = exceptionParser;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs for the two accessors. Each is filled only when its own side is first used.
		/// </summary>
		static IntPtr id_getExceptionParser;
		static IntPtr id_setExceptionParser_Lcom_google_android_gms_analytics_ExceptionParser_;
		// Metadata.xml XPath property reference: path="/api/package[@name='com.google.android.gms.analytics']/class[@name='ExceptionReporter']/property[@name='exceptionParser' and count(setter[@visibility != 'private'])=1 and count(getter[@visibility != 'private'])=1]"
		public virtual unsafe global::Android.Gms.Analytics.IExceptionParser ExceptionParser {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.analytics']/class[@name='ExceptionReporter']/method[@name='getExceptionParser' and count(parameter)=0]"
			[Register ("getExceptionParser", "()Lcom/google/android/gms/analytics/ExceptionParser;", "GetGetExceptionParserHandler")]
			get {
				if (id_getExceptionParser == IntPtr.Zero)
					id_getExceptionParser = JNIEnv.GetMethodID (class_ref, "getExceptionParser", "()Lcom/google/android/gms/analytics/ExceptionParser;");
				// On the exact type the call is virtual. A subclass calls nonvirtually on
				// ThresholdClass, so an override that reads base.ExceptionParser does not recurse
				// through Java dispatch. The returned local reference is owned by the wrapper.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.Gms.Analytics.IExceptionParser> (JNIEnv.CallObjectMethod  (Handle, id_getExceptionParser), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.Gms.Analytics.IExceptionParser> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getExceptionParser", "()Lcom/google/android/gms/analytics/ExceptionParser;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.analytics']/class[@name='ExceptionReporter']/method[@name='setExceptionParser' and count(parameter)=1 and parameter[1][@type='com.google.android.gms.analytics.ExceptionParser']]"
			[Register ("setExceptionParser", "(Lcom/google/android/gms/analytics/ExceptionParser;)V", "GetSetExceptionParser_Lcom_google_android_gms_analytics_ExceptionParser_Handler")]
			set {
				// The setter caches its ID separately from the getter.
				if (id_setExceptionParser_Lcom_google_android_gms_analytics_ExceptionParser_ == IntPtr.Zero)
					id_setExceptionParser_Lcom_google_android_gms_analytics_ExceptionParser_ = JNIEnv.GetMethodID (class_ref, "setExceptionParser", "(Lcom/google/android/gms/analytics/ExceptionParser;)V");
				// value is passed as a JValue of its handle. No local reference is created here,
				// so nothing needs freeing afterwards.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setExceptionParser_Lcom_google_android_gms_analytics_ExceptionParser_, new JValue (value));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setExceptionParser", "(Lcom/google/android/gms/analytics/ExceptionParser;)V"), new JValue (value));
			}
		}

		/// <summary>
		/// Cached delegate for the uncaughtException callback.
		/// </summary>
		static Delegate cb_uncaughtException_Ljava_lang_Thread_Ljava_lang_Throwable_;
#pragma warning disable 0169
		static Delegate GetUncaughtException_Ljava_lang_Thread_Ljava_lang_Throwable_Handler ()
		{
			if (cb_uncaughtException_Ljava_lang_Thread_Ljava_lang_Throwable_ == null)
				cb_uncaughtException_Ljava_lang_Thread_Ljava_lang_Throwable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_UncaughtException_Ljava_lang_Thread_Ljava_lang_Throwable_);
			return cb_uncaughtException_Ljava_lang_Thread_Ljava_lang_Throwable_;
		}

		/// <summary>
		/// Called when Java invokes uncaughtException on an object backed by a managed subclass.
		/// The thread and throwable are borrowed references, wrapped without ownership and passed
		/// on to the virtual UncaughtException.
		/// </summary>
		static void n_UncaughtException_Ljava_lang_Thread_Ljava_lang_Throwable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_t, IntPtr native_e)
		{
			global::Android.Gms.Analytics.ExceptionReporter __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Analytics.ExceptionReporter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Thread t = global::Java.Lang.Object.GetObject<global::Java.Lang.Thread> (native_t, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Throwable e = global::Java.Lang.Object.GetObject<global::Java.Lang.Throwable> (native_e, JniHandleOwnership.DoNotTransfer);
			__this.UncaughtException (t, e);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for uncaughtException, filled on the first call.
		/// </summary>
		static IntPtr id_uncaughtException_Ljava_lang_Thread_Ljava_lang_Throwable_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.analytics']/class[@name='ExceptionReporter']/method[@name='uncaughtException' and count(parameter)=2 and parameter[1][@type='java.lang.Thread'] and parameter[2][@type='java.lang.Throwable']]"
		[Register ("uncaughtException", "(Ljava/lang/Thread;Ljava/lang/Throwable;)V", "GetUncaughtException_Ljava_lang_Thread_Ljava_lang_Throwable_Handler")]
		public virtual unsafe void UncaughtException (global::Java.Lang.Thread t, global::Java.Lang.Throwable e)
		{
			if (id_uncaughtException_Ljava_lang_Thread_Ljava_lang_Throwable_ == IntPtr.Zero)
				id_uncaughtException_Ljava_lang_Thread_Ljava_lang_Throwable_ = JNIEnv.GetMethodID (class_ref, "uncaughtException", "(Ljava/lang/Thread;Ljava/lang/Throwable;)V");
			// Uses the same dispatch rule as the accessors. Both arguments go to Java in signature
			// order, thread first and throwable second.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_uncaughtException_Ljava_lang_Thread_Ljava_lang_Throwable_, new JValue (t), new JValue (e));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "uncaughtException", "(Ljava/lang/Thread;Ljava/lang/Throwable;)V"), new JValue (t), new JValue (e));
		}

	}
}
