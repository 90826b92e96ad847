/*
 * Wraps a Java exception-parser object so managed code can create it, ask it for exception
 * descriptions and change its package list, with each call going across JNI. The constructor
 * builds the Java peer once. Each wrapper method looks up and caches a Java method ID, then calls
 * either virtually or nonvirtually, depending on whether the instance is exactly this class or a
 * managed subclass. Each n_ callback and its Get…Handler go the other way: Java calls into the
 * managed virtual methods, so overrides in subclasses take effect. Local JNI references made for
 * arguments are deleted after each call.
 */
using System;
using Android.Runtime;
using Java.Interop;
using System.Collections.Generic;
using Android.Content;

namespace Android.Gms.Analytics
{
	/// <summary>
	/// <para>
	/// <para>com.google.android.gms.analytics.StandardExceptionParser is a parser implementation that generates exception descriptions to be used in exception hits.
	/// </para><para>This implementation uses up to the following three strings, subject to length constraints:
	/// </para><ol>
	/// <li> Android System for SecurityExceptions, otherwise the package name of the exception class, if known. </li>
	/// <li> The name of the exception class. </li>
	/// <li> The line number and name of the most interesting stack trace element. </li>
	/// </ol>
	/// <p> Here is an example:
	/// <pre class="prettyprint:defer">
	/// Tracker t = EasyTracker.getInstance().getTracker();
	/// ArrayList<String> packages = new ArrayList<String>();
	/// packages.add("com.example.myapp");
	/// t.set(Fields.EXCEPTION_PARSER, new StandardExceptionParser(this, packages);
	/// </pre>
	/// Given <code>java.lang.IllegalStateException</code> occurs on line 132 of
	/// <code>com.example.myapp.ui.TrackerFragment</code> on thread "main" and the package
	/// <code>com.example.myapp</code> is in the package set, the description generated will be:
	/// <pre class="prettyprint:defer">
	/// "{main}, java.lang.IllegalStateException, (@com.example.myapp.ui.TrackerFragment:132)"
	/// </pre>
	/// </para><p> Additional helpful links:
	/// </para><ul>
	/// <li><a href="http://developer.android.com/guide/developing/eclipse-adt.html"
	/// >Developing In Eclipse</a>
	/// </li>
	/// <li><a href="http://developer.android.com/intl/zh-TW/guide/developing/other-ide.html"
	/// >Developing In Other IDEs</a>
	/// </li>
	/// </ul>
	/// <div class="special reference">
	/// <h3>Developer Guides</h3>
	/// <p>For more information, read <a
	/// href="/intl/zh-TW/guide/google/play-services/analytics.html">Google Analytics</a>.</p>
	/// </div>
	/// <div class="special reference">
	/// <h3>Related Guides</h3>
	/// <ul>
	/// <li><a href="/intl/zh-TW/training/analytics/setup.html">Google Analytics SDK</a></li>
	/// </ul>
	/// </div>
	/// </para>
	/// <para>
	/// <para>See Also:
	/// </para><ul>
	/// <li><a href="{@docRoot}intl/zh-TW/reference/com/google/analytics/tracking/android/ExceptionReporter.html">{@code com.google.analytics.tracking.android.ExceptionReporter}</a></li>
	/// </ul>
	/// </para>
	/// </summary>
	/// <java-name>
	/// com/google/android/gms/analytics/StandardExceptionParser
	/// </java-name>
	[global::Android.Runtime.Register ("com/google/android/gms/analytics/StandardExceptionParser", DoNotGenerateAcw=true)]
	public class StandardExceptionParser : global::Java.Lang.Object, global::Android.Gms.Analytics.IExceptionParser {
		/// <summary>
		/// Cache for the Java class reference; it is passed by ref to JNIEnv.FindClass, so it stays
		/// zero until the first read of class_ref fills it.
		/// </summary>
		internal static new IntPtr java_class_handle;

		/// <summary>
		/// Resolves the Java class through FindClass, storing the result in java_class_handle so
		/// later reads reuse it; the constructor and every method ID lookup depend on it.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/android/gms/analytics/StandardExceptionParser", ref java_class_handle);
			}
		}

		/// <summary>
		/// Class used for the nonvirtual calls made when the instance is a managed subclass, so
		/// that this class's Java implementation runs instead of the subclass override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each wrapper compares GetType() against this value: equal means a plain instance, while
		/// anything else means a managed subclass and selects the nonvirtual path.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (StandardExceptionParser); }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one; transfer tells the base
		/// class how to take ownership of javaReference.
		/// </summary>
		protected StandardExceptionParser (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID of the two-argument Java constructor, looked up only the first time an
		/// instance of exactly this type is built.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_Ljava_util_Collection_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.android.gms.analytics']/class[@name='StandardExceptionParser']/constructor[@name='StandardExceptionParser' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.util.Collection&lt;java.lang.String&gt;']]"
		[Register (".ctor", "(Landroid/content/Context;Ljava/util/Collection;)V", "")]
		public StandardExceptionParser (global::Android.Content.Context context, global::System.Collections.Generic.ICollection<string> additionalPackages)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object is already bound to this instance, so creating
			// a second one here would leave two peers; the method returns early.
			if (Handle != IntPtr.Zero)
				return;

			// Converts the managed collection into a JNI local reference; both construction paths
			// below delete it once the Java constructor has run.
			IntPtr native_additionalPackages = global::Android.Runtime.JavaCollection<string>.ToLocalJniHandle (additionalPackages);
			// For a managed subclass, GetType() is the subclass rather than
			// StandardExceptionParser, so the Java instance is created from that runtime type
			// instead of class_ref; this is what later lets Java calls reach the subclass
			// overrides.
			if (GetType () != typeof (StandardExceptionParser)) {
				// Start creates the Java object and SetHandle binds it to this instance before
				// FinishCreateInstance runs the constructor; both calls must use the same
				// signature and the same two arguments.
				SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Ljava/util/Collection;)V", new JValue (context), new JValue (native_additionalPackages)),
					JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Ljava/util/Collection;)V", new JValue (context), new JValue (native_additionalPackages));
				// The local reference is released here because this branch returns before the
				// shared cleanup at the end.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_additionalPackages);
				return;
			}

			// Lazy lookup: the ID is fetched once and reused, so later constructions skip
			// GetMethodID.
			if (id_ctor_Landroid_content_Context_Ljava_util_Collection_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_Ljava_util_Collection_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Ljava/util/Collection;)V");
			// Same start-then-bind order as the subclass branch, but it uses the cached class and
			// constructor ID.
			SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Ljava_util_Collection_, new JValue (context), new JValue (native_additionalPackages)),
				JniHandleOwnership.TransferLocalRef);

			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Ljava_util_Collection_, new JValue (context), new JValue (native_additionalPackages));
			// Releases the collection reference; the Java object now holds whatever it kept from
			// the argument.
			JNIEnv.DeleteLocalRef (native_additionalPackages);
		}

		/// <summary>
		/// Cached Java method ID for getBestStackTraceElement, filled on the first call.
		/// </summary>
		static IntPtr id_getBestStackTraceElement_Ljava_lang_Throwable_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.analytics']/class[@name='StandardExceptionParser']/method[@name='getBestStackTraceElement' and count(parameter)=1 and parameter[1][@type='java.lang.Throwable']]"
		[Register ("getBestStackTraceElement", "(Ljava/lang/Throwable;)Ljava/lang/StackTraceElement;", "GetGetBestStackTraceElement_Ljava_lang_Throwable_Handler")]
		protected virtual unsafe global::Java.Lang.StackTraceElement GetBestStackTraceElement (global::Java.Lang.Throwable t)
		{
			// Every wrapper below uses this same lazy ID lookup against class_ref.
			if (id_getBestStackTraceElement_Ljava_lang_Throwable_ == IntPtr.Zero)
				id_getBestStackTraceElement_Ljava_lang_Throwable_ = JNIEnv.GetMethodID (class_ref, "getBestStackTraceElement", "(Ljava/lang/Throwable;)Ljava/lang/StackTraceElement;");
			global::Java.Lang.StackTraceElement __ret;
			// With a plain instance, a normal virtual call is made; with a subclass, the call is
			// nonvirtual against ThresholdClass. A virtual call would dispatch back into the
			// managed override, which would call this wrapper again. The else branch looks up its
			// method ID on every call rather than caching it.
			if (GetType () == ThresholdType)
				__ret = GetObject<global::Java.Lang.StackTraceElement> (JNIEnv.CallObjectMethod  (Handle, id_getBestStackTraceElement_Ljava_lang_Throwable_, new JValue (t)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = GetObject<global::Java.Lang.StackTraceElement> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBestStackTraceElement", "(Ljava/lang/Throwable;)Ljava/lang/StackTraceElement;"), new JValue (t)), JniHandleOwnership.TransferLocalRef);
			// GetObject took ownership of the returned local reference (TransferLocalRef), so the
			// caller receives a managed wrapper and nothing is left to free.
			return __ret;
		}

		/// <summary>
		/// Holds the delegate built once by the handler below, so repeated registrations reuse a
		/// single instance.
		/// </summary>
		static Delegate cb_getBestStackTraceElement_Ljava_lang_Throwable_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on GetBestStackTraceElement; the runtime calls it to get
		/// the native entry point that Java uses to reach
		/// n_GetBestStackTraceElement_Ljava_lang_Throwable_.
		/// </summary>
		static Delegate GetGetBestStackTraceElement_Ljava_lang_Throwable_Handler ()
		{
			if (cb_getBestStackTraceElement_Ljava_lang_Throwable_ == null)
				cb_getBestStackTraceElement_Ljava_lang_Throwable_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetBestStackTraceElement_Ljava_lang_Throwable_);
			return cb_getBestStackTraceElement_Ljava_lang_Throwable_;
		}

		/// <summary>
		/// Entry point for calls from Java. The receiver and argument are wrapped with
		/// DoNotTransfer because the Java caller still owns those references. The call then goes
		/// through the virtual method so any managed override runs, and the result is returned as a
		/// new local reference for Java to consume.
		/// </summary>
		static IntPtr n_GetBestStackTraceElement_Ljava_lang_Throwable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_t)
		{
			global::Android.Gms.Analytics.StandardExceptionParser __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Analytics.StandardExceptionParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Throwable p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Throwable> (native_t, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetBestStackTraceElement (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for getCause, filled on first use exactly like the other wrappers.
		/// </summary>
		static IntPtr id_getCause_Ljava_lang_Throwable_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.analytics']/class[@name='StandardExceptionParser']/method[@name='getCause' and count(parameter)=1 and parameter[1][@type='java.lang.Throwable']]"
		[Register ("getCause", "(Ljava/lang/Throwable;)Ljava/lang/Throwable;", "GetGetCause_Ljava_lang_Throwable_Handler")]
		protected virtual unsafe global::Java.Lang.Throwable GetCause (global::Java.Lang.Throwable t)
		{
			// The ID is looked up only while the field is still zero.
			if (id_getCause_Ljava_lang_Throwable_ == IntPtr.Zero)
				id_getCause_Ljava_lang_Throwable_ = JNIEnv.GetMethodID (class_ref, "getCause", "(Ljava/lang/Throwable;)Ljava/lang/Throwable;");
			global::Java.Lang.Throwable __ret;
			// Same split between a plain instance and a subclass as in GetBestStackTraceElement: a
			// virtual call when the types match, and a nonvirtual call on ThresholdClass
			// otherwise.
			if (GetType () == ThresholdType)
				__ret = GetObject<global::Java.Lang.Throwable> (JNIEnv.CallObjectMethod  (Handle, id_getCause_Ljava_lang_Throwable_, new JValue (t)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = GetObject<global::Java.Lang.Throwable> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCause", "(Ljava/lang/Throwable;)Ljava/lang/Throwable;"), new JValue (t)), JniHandleOwnership.TransferLocalRef);
			// The returned Throwable wrapper owns the local reference produced by the Java call.
			return __ret;
		}

		static Delegate cb_getCause_Ljava_lang_Throwable_;
#pragma warning disable 0169
		/// <summary>
		/// Builds and caches the delegate for n_GetCause_Ljava_lang_Throwable_; the Register
		/// attribute on GetCause names this handler.
		/// </summary>
		static Delegate GetGetCause_Ljava_lang_Throwable_Handler ()
		{
			if (cb_getCause_Ljava_lang_Throwable_ == null)
				cb_getCause_Ljava_lang_Throwable_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetCause_Ljava_lang_Throwable_);
			return cb_getCause_Ljava_lang_Throwable_;
		}

		/// <summary>
		/// Java-to-managed bridge for getCause; the arguments are borrowed references, and the
		/// managed result is converted to a fresh local handle.
		/// </summary>
		static IntPtr n_GetCause_Ljava_lang_Throwable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_t)
		{
			global::Android.Gms.Analytics.StandardExceptionParser __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Analytics.StandardExceptionParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Throwable p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Throwable> (native_t, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetCause (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for the public two-argument getDescription.
		/// </summary>
		static IntPtr id_getDescription_Ljava_lang_String_Ljava_lang_Throwable_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.analytics']/class[@name='StandardExceptionParser']/method[@name='getDescription' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Throwable']]"
		[Register ("getDescription", "(Ljava/lang/String;Ljava/lang/Throwable;)Ljava/lang/String;", "GetGetDescription_Ljava_lang_String_Ljava_lang_Throwable_Handler")]
		public virtual unsafe string GetDescription (string threadName, global::Java.Lang.Throwable t)
		{
			if (id_getDescription_Ljava_lang_String_Ljava_lang_Throwable_ == IntPtr.Zero)
				id_getDescription_Ljava_lang_String_Ljava_lang_Throwable_ = JNIEnv.GetMethodID (class_ref, "getDescription", "(Ljava/lang/String;Ljava/lang/Throwable;)Ljava/lang/String;");
			// The managed thread name must become a Java string before the call; this local
			// reference is deleted after either branch completes.
			IntPtr native_threadName = JNIEnv.NewString (threadName);
			string __ret;
			// For example, a managed subclass that overrides GetDescription and calls base reaches
			// this method with GetType() different from ThresholdType. The nonvirtual branch then
			// runs the Java implementation instead of looping back into the override.
			if (GetType () == ThresholdType)
				__ret = JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getDescription_Ljava_lang_String_Ljava_lang_Throwable_, new JValue (native_threadName), new JValue (t)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDescription", "(Ljava/lang/String;Ljava/lang/Throwable;)Ljava/lang/String;"), new JValue (native_threadName), new JValue (t)), JniHandleOwnership.TransferLocalRef);
			// Frees the Java string made above; the result string has already been copied into
			// managed memory by GetString.
			JNIEnv.DeleteLocalRef (native_threadName);
			return __ret;
		}

		static Delegate cb_getDescription_Ljava_lang_String_Ljava_lang_Throwable_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the delegate that Java uses to reach the two-argument description
		/// callback, as named in the Register attribute.
		/// </summary>
		static Delegate GetGetDescription_Ljava_lang_String_Ljava_lang_Throwable_Handler ()
		{
			if (cb_getDescription_Ljava_lang_String_Ljava_lang_Throwable_ == null)
				cb_getDescription_Ljava_lang_String_Ljava_lang_Throwable_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetDescription_Ljava_lang_String_Ljava_lang_Throwable_);
			return cb_getDescription_Ljava_lang_String_Ljava_lang_Throwable_;
		}

		/// <summary>
		/// Converts both Java arguments without taking ownership, then calls the virtual method so
		/// a subclass can supply its own description.
		/// </summary>
		static IntPtr n_GetDescription_Ljava_lang_String_Ljava_lang_Throwable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_threadName, IntPtr native_t)
		{
			global::Android.Gms.Analytics.StandardExceptionParser __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Analytics.StandardExceptionParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_threadName, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Throwable p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Throwable> (native_t, JniHandleOwnership.DoNotTransfer);
			// The managed string is turned into a new Java string reference, which is handed back
			// to the Java caller.
			IntPtr __ret = JNIEnv.NewString (__this.GetDescription (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for the protected three-argument getDescription, whose parameters come
		/// in a different order from the public overload.
		/// </summary>
		static IntPtr id_getDescription_Ljava_lang_Throwable_Ljava_lang_StackTraceElement_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.analytics']/class[@name='StandardExceptionParser']/method[@name='getDescription' and count(parameter)=3 and parameter[1][@type='java.lang.Throwable'] and parameter[2][@type='java.lang.StackTraceElement'] and parameter[3][@type='java.lang.String']]"
		[Register ("getDescription", "(Ljava/lang/Throwable;Ljava/lang/StackTraceElement;Ljava/lang/String;)Ljava/lang/String;", "GetGetDescription_Ljava_lang_Throwable_Ljava_lang_StackTraceElement_Ljava_lang_String_Handler")]
		protected virtual unsafe string GetDescription (global::Java.Lang.Throwable cause, global::Java.Lang.StackTraceElement element, string threadName)
		{
			if (id_getDescription_Ljava_lang_Throwable_Ljava_lang_StackTraceElement_Ljava_lang_String_ == IntPtr.Zero)
				id_getDescription_Ljava_lang_Throwable_Ljava_lang_StackTraceElement_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getDescription", "(Ljava/lang/Throwable;Ljava/lang/StackTraceElement;Ljava/lang/String;)Ljava/lang/String;");
			// As in the two-argument overload, the thread name is converted before the call and
			// deleted afterward.
			IntPtr native_threadName = JNIEnv.NewString (threadName);
			string __ret;
			// Arguments are passed in the order cause, element, threadName, matching the signature
			// string; reordering them would break the JNI call.
			if (GetType () == ThresholdType)
				__ret = JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getDescription_Ljava_lang_Throwable_Ljava_lang_StackTraceElement_Ljava_lang_String_, new JValue (cause), new JValue (element), new JValue (native_threadName)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDescription", "(Ljava/lang/Throwable;Ljava/lang/StackTraceElement;Ljava/lang/String;)Ljava/lang/String;"), new JValue (cause), new JValue (element), new JValue (native_threadName)), JniHandleOwnership.TransferLocalRef);
			// Releases the temporary thread-name string on both branches.
			JNIEnv.DeleteLocalRef (native_threadName);
			return __ret;
		}

		static Delegate cb_getDescription_Ljava_lang_Throwable_Ljava_lang_StackTraceElement_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for the three-argument callback so it is built only once.
		/// </summary>
		static Delegate GetGetDescription_Ljava_lang_Throwable_Ljava_lang_StackTraceElement_Ljava_lang_String_Handler ()
		{
			if (cb_getDescription_Ljava_lang_Throwable_Ljava_lang_StackTraceElement_Ljava_lang_String_ == null)
				cb_getDescription_Ljava_lang_Throwable_Ljava_lang_StackTraceElement_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetDescription_Ljava_lang_Throwable_Ljava_lang_StackTraceElement_Ljava_lang_String_);
			return cb_getDescription_Ljava_lang_Throwable_Ljava_lang_StackTraceElement_Ljava_lang_String_;
		}

		/// <summary>
		/// Bridges a Java call of the three-argument getDescription to the managed virtual method,
		/// borrowing all three argument references.
		/// </summary>
		static IntPtr n_GetDescription_Ljava_lang_Throwable_Ljava_lang_StackTraceElement_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cause, IntPtr native_element, IntPtr native_threadName)
		{
			global::Android.Gms.Analytics.StandardExceptionParser __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Analytics.StandardExceptionParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Throwable p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Throwable> (native_cause, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.StackTraceElement p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.StackTraceElement> (native_element, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_threadName, JniHandleOwnership.DoNotTransfer);
			// The description returned by the managed method is returned to Java as a new string
			// reference.
			IntPtr __ret = JNIEnv.NewString (__this.GetDescription (p0, p1, p2));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for setIncludedPackages, filled on first call.
		/// </summary>
		static IntPtr id_setIncludedPackages_Landroid_content_Context_Ljava_util_Collection_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.analytics']/class[@name='StandardExceptionParser']/method[@name='setIncludedPackages' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.util.Collection&lt;java.lang.String&gt;']]"
		[Register ("setIncludedPackages", "(Landroid/content/Context;Ljava/util/Collection;)V", "GetSetIncludedPackages_Landroid_content_Context_Ljava_util_Collection_Handler")]
		public virtual unsafe void SetIncludedPackages (global::Android.Content.Context context, global::System.Collections.Generic.ICollection<string> additionalPackages)
		{
			// The ID is resolved against class_ref, not the runtime type, so it names this class's
			// method.
			if (id_setIncludedPackages_Landroid_content_Context_Ljava_util_Collection_ == IntPtr.Zero)
				id_setIncludedPackages_Landroid_content_Context_Ljava_util_Collection_ = JNIEnv.GetMethodID (class_ref, "setIncludedPackages", "(Landroid/content/Context;Ljava/util/Collection;)V");
			// The collection is converted to a Java collection reference for the duration of the
			// call only.
			IntPtr native_additionalPackages = global::Android.Runtime.JavaCollection<string>.ToLocalJniHandle (additionalPackages);
			// A virtual call is made for a plain instance, and a nonvirtual call on ThresholdClass
			// for a subclass, to avoid re-entering a managed override.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setIncludedPackages_Landroid_content_Context_Ljava_util_Collection_, new JValue (context), new JValue (native_additionalPackages));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setIncludedPackages", "(Landroid/content/Context;Ljava/util/Collection;)V"), new JValue (context), new JValue (native_additionalPackages));
			// Deletes the temporary collection reference once the Java method returns.
			JNIEnv.DeleteLocalRef (native_additionalPackages);
		}

		static Delegate cb_setIncludedPackages_Landroid_content_Context_Ljava_util_Collection_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached delegate for n_SetIncludedPackages…; Action is used because the Java
		/// method returns void.
		/// </summary>
		static Delegate GetSetIncludedPackages_Landroid_content_Context_Ljava_util_Collection_Handler ()
		{
			if (cb_setIncludedPackages_Landroid_content_Context_Ljava_util_Collection_ == null)
				cb_setIncludedPackages_Landroid_content_Context_Ljava_util_Collection_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetIncludedPackages_Landroid_content_Context_Ljava_util_Collection_);
			return cb_setIncludedPackages_Landroid_content_Context_Ljava_util_Collection_;
		}

		/// <summary>
		/// Java-to-managed bridge: the context and collection are wrapped as borrowed references,
		/// and the call goes through the virtual method so subclass overrides apply.
		/// </summary>
		static void n_SetIncludedPackages_Landroid_content_Context_Ljava_util_Collection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_additionalPackages)
		{
			global::Android.Gms.Analytics.StandardExceptionParser __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Analytics.StandardExceptionParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			// FromJniHandle with DoNotTransfer leaves ownership of the collection reference with
			// the Java caller.
			global::System.Collections.Generic.ICollection<string> p1 = global::Android.Runtime.JavaCollection<string>.FromJniHandle (native_additionalPackages, JniHandleOwnership.DoNotTransfer);
			__this.SetIncludedPackages (p0, p1);
		}
#pragma warning restore 0169

	}
}
