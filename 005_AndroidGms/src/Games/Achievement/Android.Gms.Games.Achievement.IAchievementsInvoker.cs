/*
 * Wraps a Java object that implements the com.google.android.gms.games.achievement.Achievements
 * interface so managed code can call it as IAchievements, and lets Java call back into a managed
 * IAchievements implementation. The constructor checks the handle against a class reference found
 * once when the type is initialized. It then pins the object's own runtime class as a global
 * reference, which every outgoing call uses to look up and cache its JNI method ID. Each Java
 * method has three parts: an outgoing managed method that marshals arguments and calls through
 * JNI, an incoming static n_ callback that unwraps Java arguments and calls the managed
 * implementation, and a lazily built delegate that exposes that callback. Dispose releases the
 * per-instance class reference.
 */
using System;
using System.Text;

using Android.Runtime;

// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.android.gms.games.achievement']/interface[@name='Achievements']"
namespace Android.Gms.Games.Achievement {
	/// <summary>
	/// Binds this class to the existing Java interface named here; DoNotGenerateAcw tells the build
	/// not to emit a Java callable wrapper, because the Java type already exists.
	/// </summary>
	[global::Android.Runtime.Register ("com/google/android/gms/games/achievement/Achievements", DoNotGenerateAcw=true)]
	internal class IAchievementsInvoker : global::Java.Lang.Object, global::Android.Gms.Games.Achievement.IAchievements {
		/// <summary>
		/// Global reference to the wrapped object's runtime class, owned by this instance and
		/// released in Dispose; all method ID lookups below resolve against it, so it must be set
		/// before any outgoing call.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Validate runs inside the base-constructor argument, so a handle whose object is not an
		/// Achievements throws InvalidCastException before the base class takes ownership according
		/// to transfer.
		/// </summary>
		public IAchievementsInvoker (IntPtr handle, JniHandleOwnership transfer)
			: base (Validate (handle), transfer)
		{
			// Asks for the concrete class of the wrapped object, not the interface, so later
			// GetMethodID calls resolve against the class that actually implements the methods.
			IntPtr jclass = JNIEnv.GetObjectClass (Handle);
			// GetObjectClass returns a local reference, which is only valid during the current
			// native frame; promoting it to a global reference lets class_ref outlive this
			// constructor and be used by later calls.
			class_ref = JNIEnv.NewGlobalRef (jclass);
			// The local reference is no longer needed once the global one exists; deleting it
			// keeps the local reference table from filling up.
			JNIEnv.DeleteLocalRef (jclass);
		}

		/// <summary>
		/// Exposes the per-instance class reference to the Java.Lang.Object base so it works with
		/// the same Java class that the method IDs here are resolved against.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Pairs with ThresholdClass by naming this invoker as the managed type that the class
		/// reference belongs to.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (IAchievementsInvoker); }
		}

		/// <summary>
		/// Static, so the interface class is looked up once for the whole type and shared by all
		/// instances; Validate uses it only for the instance-of check, unlike class_ref, which is
		/// per instance.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/android/gms/games/achievement/Achievements");

		/// <summary>
		/// Hides the inherited GetObject with a non-generic version that returns the wrapper for a
		/// raw handle, typed as IAchievements, and passes the ownership mode through unchanged.
		/// </summary>
		public static new global::Android.Gms.Games.Achievement.IAchievements GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Android.Gms.Games.Achievement.IAchievements> (handle, transfer);
		}

		/// <summary>
		/// Returns the handle unchanged when its object implements Achievements, so it can be used
		/// inline in the constructor chain; otherwise the message names the object's actual Java
		/// class and the expected interface.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.google.android.gms.games.achievement.Achievements"));
			return handle;
		}

		/// <summary>
		/// Releases the class reference before the base class disposes the object handle; after
		/// this, calls that still need a method lookup would pass a zero class reference.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			// The zero check and the reset below make a second Dispose call a no-op for class_ref
			// instead of deleting the same global reference twice.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Caches the delegate built for the incoming getAchievementsIntent callback, so one
		/// delegate instance is created and then reused for every registration request.
		/// </summary>
		static Delegate cb_getAchievementsIntent_Lcom_google_android_gms_common_api_GoogleApiClient_;
		/// <summary>
		/// Called from Java when Java invokes getAchievementsIntent on an object implemented in
		/// managed code; jnienv is the calling thread's JNI environment and native__this is the
		/// Java peer of the managed object.
		/// </summary>
		static IntPtr n_GetAchievementsIntent_Lcom_google_android_gms_common_api_GoogleApiClient_ (IntPtr jnienv, IntPtr native__this, IntPtr native_apiClient)
		{
			// DoNotTransfer because the Java caller still owns these argument references; the
			// wrappers must not delete them.
			global::Android.Gms.Games.Achievement.IAchievements __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Games.Achievement.IAchievements> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Common.Apis.IGoogleApiClient apiClient = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.IGoogleApiClient> (native_apiClient, JniHandleOwnership.DoNotTransfer);
			// The managed Intent is turned into a new local JNI reference, which Java receives as
			// the return value and owns from then on.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetAchievementsIntent (apiClient));
			return __ret;
		}
#pragma warning disable 0169
		/// <summary>
		/// Builds the callback delegate on first request and returns the cached one afterwards;
		/// JNINativeWrapper.CreateDelegate wraps it so the native method can be registered with
		/// Java. The check is not locked, so two first callers on different threads could each
		/// build a delegate.
		/// </summary>
		static Delegate GetGetAchievementsIntent_Lcom_google_android_gms_common_api_GoogleApiClient_Handler ()
		{
			if (cb_getAchievementsIntent_Lcom_google_android_gms_common_api_GoogleApiClient_ == null)
				cb_getAchievementsIntent_Lcom_google_android_gms_common_api_GoogleApiClient_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetAchievementsIntent_Lcom_google_android_gms_common_api_GoogleApiClient_);
			return cb_getAchievementsIntent_Lcom_google_android_gms_common_api_GoogleApiClient_;
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the JNI method ID; zero means it has not been looked up yet for
		/// this instance's class_ref.
		/// </summary>
		IntPtr id_getAchievementsIntent_Lcom_google_android_gms_common_api_GoogleApiClient_;
		public unsafe global::Android.Content.Intent GetAchievementsIntent (global::Android.Gms.Common.Apis.IGoogleApiClient apiClient)
		{
			// First call resolves the method ID by name and JNI descriptor against class_ref;
			// later calls skip the lookup. Here the descriptor means one GoogleApiClient parameter
			// and an android.content.Intent return.
			if (id_getAchievementsIntent_Lcom_google_android_gms_common_api_GoogleApiClient_ == IntPtr.Zero)
				id_getAchievementsIntent_Lcom_google_android_gms_common_api_GoogleApiClient_ = JNIEnv.GetMethodID (class_ref, "getAchievementsIntent", "(Lcom/google/android/gms/common/api/GoogleApiClient;)Landroid/content/Intent;");
			// CallObjectMethod returns a local reference; TransferLocalRef hands it to the
			// returned Intent wrapper, which becomes responsible for releasing it.
			return GetObject<global::Android.Content.Intent> (JNIEnv.CallObjectMethod (Handle, id_getAchievementsIntent_Lcom_google_android_gms_common_api_GoogleApiClient_, new JValue (apiClient)), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for the incoming increment callback, built on demand by the handler
		/// method below.
		/// </summary>
		static Delegate cb_increment_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_I;
		/// <summary>
		/// Java-to-managed entry for increment: unwraps the receiver, client and id, then forwards
		/// numSteps unchanged as a C# int, matching the 32-bit Java int.
		/// </summary>
		static void n_Increment_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_apiClient, IntPtr native_id, int numSteps)
		{
			global::Android.Gms.Games.Achievement.IAchievements __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Games.Achievement.IAchievements> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Common.Apis.IGoogleApiClient apiClient = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.IGoogleApiClient> (native_apiClient, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a managed string without taking ownership of the
			// caller's reference.
			string id = JNIEnv.GetString (native_id, JniHandleOwnership.DoNotTransfer);
			__this.Increment (apiClient, id, numSteps);
		}
#pragma warning disable 0169
		/// <summary>
		/// Same lazy build-and-cache pattern as the other handlers, with an Action because
		/// increment returns void.
		/// </summary>
		static Delegate GetIncrement_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_IHandler ()
		{
			if (cb_increment_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_I == null)
				cb_increment_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int>) n_Increment_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_I);
			return cb_increment_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_I;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for increment, resolved once per instance on first use.
		/// </summary>
		IntPtr id_increment_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_I;
		/// <summary>
		/// The descriptor below reads as parameters GoogleApiClient, String and int with a void
		/// return, so JNIEnv.CallVoidMethod is used and nothing comes back.
		/// </summary>
		public unsafe void Increment (global::Android.Gms.Common.Apis.IGoogleApiClient apiClient, string id, int numSteps)
		{
			if (id_increment_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_I == IntPtr.Zero)
				id_increment_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "increment", "(Lcom/google/android/gms/common/api/GoogleApiClient;Ljava/lang/String;I)V");
			// A fresh Java string is made for each call from the managed id; it is a local
			// reference this method owns.
			IntPtr native_id = JNIEnv.NewString (id);
			JNIEnv.CallVoidMethod (Handle, id_increment_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_I, new JValue (apiClient), new JValue (native_id), new JValue (numSteps));
			// Deleted right after the call, because Java no longer needs the argument; leaving it
			// would grow the local reference table when this is called many times from one native
			// frame.
			JNIEnv.DeleteLocalRef (native_id);
		}

		/// <summary>
		/// Cached delegate for the incoming incrementImmediate callback.
		/// </summary>
		static Delegate cb_incrementImmediate_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_I;
		/// <summary>
		/// Java-to-managed entry for incrementImmediate: same argument unwrapping as increment, but
		/// the managed IPendingResult is returned to Java as a new local reference.
		/// </summary>
		static IntPtr n_IncrementImmediate_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_apiClient, IntPtr native_id, int numSteps)
		{
			global::Android.Gms.Games.Achievement.IAchievements __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Games.Achievement.IAchievements> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Common.Apis.IGoogleApiClient apiClient = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.IGoogleApiClient> (native_apiClient, JniHandleOwnership.DoNotTransfer);
			string id = JNIEnv.GetString (native_id, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.IncrementImmediate (apiClient, id, numSteps));
			return __ret;
		}
#pragma warning disable 0169
		/// <summary>
		/// A Func rather than an Action here because the callback returns a handle to Java.
		/// </summary>
		static Delegate GetIncrementImmediate_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_IHandler ()
		{
			if (cb_incrementImmediate_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_I == null)
				cb_incrementImmediate_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int, IntPtr>) n_IncrementImmediate_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_I);
			return cb_incrementImmediate_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_I;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for incrementImmediate, cached per instance.
		/// </summary>
		IntPtr id_incrementImmediate_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_I;
		/// <summary>
		/// Same arguments as Increment, but the descriptor ends in PendingResult, so the call goes
		/// through CallObjectMethod and yields a wrapper.
		/// </summary>
		public unsafe global::Android.Gms.Common.Apis.IPendingResult IncrementImmediate (global::Android.Gms.Common.Apis.IGoogleApiClient apiClient, string id, int numSteps)
		{
			if (id_incrementImmediate_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_I == IntPtr.Zero)
				id_incrementImmediate_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "incrementImmediate", "(Lcom/google/android/gms/common/api/GoogleApiClient;Ljava/lang/String;I)Lcom/google/android/gms/common/api/PendingResult;");
			IntPtr native_id = JNIEnv.NewString (id);
			// The result is wrapped and stored before the id string is deleted, so the Java call
			// has fully returned while the string was still alive; TransferLocalRef gives the
			// result reference to the wrapper.
			global::Android.Gms.Common.Apis.IPendingResult __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.IPendingResult> (JNIEnv.CallObjectMethod (Handle, id_incrementImmediate_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_I, new JValue (apiClient), new JValue (native_id), new JValue (numSteps)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_id);
			return __ret;
		}

		/// <summary>
		/// Cached delegate for the incoming load callback.
		/// </summary>
		static Delegate cb_load_Lcom_google_android_gms_common_api_GoogleApiClient_Z;
		/// <summary>
		/// Java-to-managed entry for load; forceReload arrives already converted to a C# bool and
		/// is passed straight through.
		/// </summary>
		static IntPtr n_Load_Lcom_google_android_gms_common_api_GoogleApiClient_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_apiClient, bool forceReload)
		{
			global::Android.Gms.Games.Achievement.IAchievements __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Games.Achievement.IAchievements> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Common.Apis.IGoogleApiClient apiClient = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.IGoogleApiClient> (native_apiClient, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Load (apiClient, forceReload));
			return __ret;
		}
#pragma warning disable 0169
		/// <summary>
		/// Built once; the Func signature carries the bool parameter and the returned handle.
		/// </summary>
		static Delegate GetLoad_Lcom_google_android_gms_common_api_GoogleApiClient_ZHandler ()
		{
			if (cb_load_Lcom_google_android_gms_common_api_GoogleApiClient_Z == null)
				cb_load_Lcom_google_android_gms_common_api_GoogleApiClient_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool, IntPtr>) n_Load_Lcom_google_android_gms_common_api_GoogleApiClient_Z);
			return cb_load_Lcom_google_android_gms_common_api_GoogleApiClient_Z;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for load; the Z in its descriptor is the JNI code for a boolean parameter.
		/// </summary>
		IntPtr id_load_Lcom_google_android_gms_common_api_GoogleApiClient_Z;
		/// <summary>
		/// Needs no string marshalling, so there is no local reference to free; the client and flag
		/// go directly into JValue arguments.
		/// </summary>
		public unsafe global::Android.Gms.Common.Apis.IPendingResult Load (global::Android.Gms.Common.Apis.IGoogleApiClient apiClient, bool forceReload)
		{
			if (id_load_Lcom_google_android_gms_common_api_GoogleApiClient_Z == IntPtr.Zero)
				id_load_Lcom_google_android_gms_common_api_GoogleApiClient_Z = JNIEnv.GetMethodID (class_ref, "load", "(Lcom/google/android/gms/common/api/GoogleApiClient;Z)Lcom/google/android/gms/common/api/PendingResult;");
			// Uses the inherited generic GetObject, which does the same wrapping as the fully
			// qualified calls in the other methods.
			return GetObject<global::Android.Gms.Common.Apis.IPendingResult> (JNIEnv.CallObjectMethod (Handle, id_load_Lcom_google_android_gms_common_api_GoogleApiClient_Z, new JValue (apiClient), new JValue (forceReload)), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for the incoming reveal callback.
		/// </summary>
		static Delegate cb_reveal_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_;
		/// <summary>
		/// Java-to-managed entry for reveal: unwraps client and id without taking ownership and
		/// calls the managed Reveal, returning nothing.
		/// </summary>
		static void n_Reveal_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_apiClient, IntPtr native_id)
		{
			global::Android.Gms.Games.Achievement.IAchievements __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Games.Achievement.IAchievements> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Common.Apis.IGoogleApiClient apiClient = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.IGoogleApiClient> (native_apiClient, JniHandleOwnership.DoNotTransfer);
			string id = JNIEnv.GetString (native_id, JniHandleOwnership.DoNotTransfer);
			__this.Reveal (apiClient, id);
		}
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds and caches the reveal delegate.
		/// </summary>
		static Delegate GetReveal_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Handler ()
		{
			if (cb_reveal_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_ == null)
				cb_reveal_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Reveal_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_);
			return cb_reveal_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for reveal, cached per instance.
		/// </summary>
		IntPtr id_reveal_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_;
		/// <summary>
		/// Descriptor takes a GoogleApiClient and a String and returns void; the temporary Java
		/// string is created before the call and deleted after it.
		/// </summary>
		public unsafe void Reveal (global::Android.Gms.Common.Apis.IGoogleApiClient apiClient, string id)
		{
			if (id_reveal_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_ == IntPtr.Zero)
				id_reveal_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "reveal", "(Lcom/google/android/gms/common/api/GoogleApiClient;Ljava/lang/String;)V");
			IntPtr native_id = JNIEnv.NewString (id);
			JNIEnv.CallVoidMethod (Handle, id_reveal_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_, new JValue (apiClient), new JValue (native_id));
			JNIEnv.DeleteLocalRef (native_id);
		}

		/// <summary>
		/// Cached delegate for the incoming revealImmediate callback.
		/// </summary>
		static Delegate cb_revealImmediate_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_;
		/// <summary>
		/// Java-to-managed entry for revealImmediate; the pending result from the managed call goes
		/// back to Java as a new local reference.
		/// </summary>
		static IntPtr n_RevealImmediate_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_apiClient, IntPtr native_id)
		{
			global::Android.Gms.Games.Achievement.IAchievements __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Games.Achievement.IAchievements> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Common.Apis.IGoogleApiClient apiClient = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.IGoogleApiClient> (native_apiClient, JniHandleOwnership.DoNotTransfer);
			string id = JNIEnv.GetString (native_id, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.RevealImmediate (apiClient, id));
			return __ret;
		}
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds and caches the revealImmediate delegate.
		/// </summary>
		static Delegate GetRevealImmediate_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Handler ()
		{
			if (cb_revealImmediate_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_ == null)
				cb_revealImmediate_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_RevealImmediate_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_);
			return cb_revealImmediate_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for revealImmediate, cached per instance.
		/// </summary>
		IntPtr id_revealImmediate_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_;
		/// <summary>
		/// Like Reveal, but returns a PendingResult wrapper that owns the returned reference; the
		/// id string is freed only after the result is wrapped.
		/// </summary>
		public unsafe global::Android.Gms.Common.Apis.IPendingResult RevealImmediate (global::Android.Gms.Common.Apis.IGoogleApiClient apiClient, string id)
		{
			if (id_revealImmediate_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_ == IntPtr.Zero)
				id_revealImmediate_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "revealImmediate", "(Lcom/google/android/gms/common/api/GoogleApiClient;Ljava/lang/String;)Lcom/google/android/gms/common/api/PendingResult;");
			IntPtr native_id = JNIEnv.NewString (id);
			global::Android.Gms.Common.Apis.IPendingResult __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.IPendingResult> (JNIEnv.CallObjectMethod (Handle, id_revealImmediate_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_, new JValue (apiClient), new JValue (native_id)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_id);
			return __ret;
		}

		/// <summary>
		/// Cached delegate for the incoming setSteps callback.
		/// </summary>
		static Delegate cb_setSteps_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_I;
		/// <summary>
		/// Java-to-managed entry for setSteps: same shape as increment, forwarding numSteps
		/// unchanged to the managed SetSteps.
		/// </summary>
		static void n_SetSteps_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_apiClient, IntPtr native_id, int numSteps)
		{
			global::Android.Gms.Games.Achievement.IAchievements __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Games.Achievement.IAchievements> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Common.Apis.IGoogleApiClient apiClient = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.IGoogleApiClient> (native_apiClient, JniHandleOwnership.DoNotTransfer);
			string id = JNIEnv.GetString (native_id, JniHandleOwnership.DoNotTransfer);
			__this.SetSteps (apiClient, id, numSteps);
		}
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds and caches the setSteps delegate.
		/// </summary>
		static Delegate GetSetSteps_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_IHandler ()
		{
			if (cb_setSteps_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_I == null)
				cb_setSteps_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int>) n_SetSteps_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_I);
			return cb_setSteps_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_I;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for setSteps, cached per instance.
		/// </summary>
		IntPtr id_setSteps_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_I;
		/// <summary>
		/// Same descriptor shape as Increment, a client, a string and an int returning void, but it
		/// resolves and calls the Java method named setSteps.
		/// </summary>
		public unsafe void SetSteps (global::Android.Gms.Common.Apis.IGoogleApiClient apiClient, string id, int numSteps)
		{
			if (id_setSteps_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_I == IntPtr.Zero)
				id_setSteps_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "setSteps", "(Lcom/google/android/gms/common/api/GoogleApiClient;Ljava/lang/String;I)V");
			IntPtr native_id = JNIEnv.NewString (id);
			JNIEnv.CallVoidMethod (Handle, id_setSteps_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_I, new JValue (apiClient), new JValue (native_id), new JValue (numSteps));
			JNIEnv.DeleteLocalRef (native_id);
		}

		/// <summary>
		/// Cached delegate for the incoming setStepsImmediate callback.
		/// </summary>
		static Delegate cb_setStepsImmediate_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_I;
		/// <summary>
		/// Java-to-managed entry for setStepsImmediate; returns the managed pending result to Java
		/// as a new local reference.
		/// </summary>
		static IntPtr n_SetStepsImmediate_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_apiClient, IntPtr native_id, int numSteps)
		{
			global::Android.Gms.Games.Achievement.IAchievements __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Games.Achievement.IAchievements> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Common.Apis.IGoogleApiClient apiClient = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.IGoogleApiClient> (native_apiClient, JniHandleOwnership.DoNotTransfer);
			string id = JNIEnv.GetString (native_id, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetStepsImmediate (apiClient, id, numSteps));
			return __ret;
		}
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds and caches the setStepsImmediate delegate.
		/// </summary>
		static Delegate GetSetStepsImmediate_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_IHandler ()
		{
			if (cb_setStepsImmediate_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_I == null)
				cb_setStepsImmediate_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int, IntPtr>) n_SetStepsImmediate_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_I);
			return cb_setStepsImmediate_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_I;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for setStepsImmediate, cached per instance.
		/// </summary>
		IntPtr id_setStepsImmediate_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_I;
		/// <summary>
		/// Same as SetSteps but returns a PendingResult wrapper; the order of call, wrap, delete
		/// string and return matches IncrementImmediate.
		/// </summary>
		public unsafe global::Android.Gms.Common.Apis.IPendingResult SetStepsImmediate (global::Android.Gms.Common.Apis.IGoogleApiClient apiClient, string id, int numSteps)
		{
			if (id_setStepsImmediate_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_I == IntPtr.Zero)
				id_setStepsImmediate_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "setStepsImmediate", "(Lcom/google/android/gms/common/api/GoogleApiClient;Ljava/lang/String;I)Lcom/google/android/gms/common/api/PendingResult;");
			IntPtr native_id = JNIEnv.NewString (id);
			global::Android.Gms.Common.Apis.IPendingResult __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.IPendingResult> (JNIEnv.CallObjectMethod (Handle, id_setStepsImmediate_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_I, new JValue (apiClient), new JValue (native_id), new JValue (numSteps)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_id);
			return __ret;
		}

		/// <summary>
		/// Cached delegate for the incoming unlock callback.
		/// </summary>
		static Delegate cb_unlock_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_;
		/// <summary>
		/// Java-to-managed entry for unlock: unwraps client and id and calls the managed Unlock,
		/// returning nothing to Java.
		/// </summary>
		static void n_Unlock_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_apiClient, IntPtr native_id)
		{
			global::Android.Gms.Games.Achievement.IAchievements __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Games.Achievement.IAchievements> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Common.Apis.IGoogleApiClient apiClient = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.IGoogleApiClient> (native_apiClient, JniHandleOwnership.DoNotTransfer);
			string id = JNIEnv.GetString (native_id, JniHandleOwnership.DoNotTransfer);
			__this.Unlock (apiClient, id);
		}
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds and caches the unlock delegate.
		/// </summary>
		static Delegate GetUnlock_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Handler ()
		{
			if (cb_unlock_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_ == null)
				cb_unlock_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Unlock_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_);
			return cb_unlock_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for unlock, cached per instance.
		/// </summary>
		IntPtr id_unlock_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_;
		/// <summary>
		/// Descriptor takes a GoogleApiClient and a String and returns void; the Java string exists
		/// only for the duration of the call.
		/// </summary>
		public unsafe void Unlock (global::Android.Gms.Common.Apis.IGoogleApiClient apiClient, string id)
		{
			if (id_unlock_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_ == IntPtr.Zero)
				id_unlock_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "unlock", "(Lcom/google/android/gms/common/api/GoogleApiClient;Ljava/lang/String;)V");
			IntPtr native_id = JNIEnv.NewString (id);
			JNIEnv.CallVoidMethod (Handle, id_unlock_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_, new JValue (apiClient), new JValue (native_id));
			JNIEnv.DeleteLocalRef (native_id);
		}

		/// <summary>
		/// Cached delegate for the incoming unlockImmediate callback.
		/// </summary>
		static Delegate cb_unlockImmediate_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_;
		/// <summary>
		/// Java-to-managed entry for unlockImmediate; returns the managed pending result to Java as
		/// a new local reference.
		/// </summary>
		static IntPtr n_UnlockImmediate_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_apiClient, IntPtr native_id)
		{
			global::Android.Gms.Games.Achievement.IAchievements __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Games.Achievement.IAchievements> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Common.Apis.IGoogleApiClient apiClient = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.IGoogleApiClient> (native_apiClient, JniHandleOwnership.DoNotTransfer);
			string id = JNIEnv.GetString (native_id, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.UnlockImmediate (apiClient, id));
			return __ret;
		}
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds and caches the unlockImmediate delegate.
		/// </summary>
		static Delegate GetUnlockImmediate_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Handler ()
		{
			if (cb_unlockImmediate_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_ == null)
				cb_unlockImmediate_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_UnlockImmediate_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_);
			return cb_unlockImmediate_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for unlockImmediate, cached per instance.
		/// </summary>
		IntPtr id_unlockImmediate_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_;
		/// <summary>
		/// Like Unlock, but returns a PendingResult wrapper that takes ownership of the reference
		/// Java returns.
		/// </summary>
		public unsafe global::Android.Gms.Common.Apis.IPendingResult UnlockImmediate (global::Android.Gms.Common.Apis.IGoogleApiClient apiClient, string id)
		{
			if (id_unlockImmediate_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_ == IntPtr.Zero)
				id_unlockImmediate_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "unlockImmediate", "(Lcom/google/android/gms/common/api/GoogleApiClient;Ljava/lang/String;)Lcom/google/android/gms/common/api/PendingResult;");
			IntPtr native_id = JNIEnv.NewString (id);
			// The returned local reference goes to the wrapper through TransferLocalRef, while the
			// argument string stays owned by this method.
			global::Android.Gms.Common.Apis.IPendingResult __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.IPendingResult> (JNIEnv.CallObjectMethod (Handle, id_unlockImmediate_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_, new JValue (apiClient), new JValue (native_id)), JniHandleOwnership.TransferLocalRef);
			// Only the argument string is deleted here; the result reference now belongs to __ret,
			// and deleting it too would leave the returned wrapper pointing at a freed reference.
			JNIEnv.DeleteLocalRef (native_id);
			return __ret;
		}

	}
}
