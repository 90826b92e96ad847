/*
 * Lets managed code call a Java object that implements the turn-based multiplayer interface, and
 * lets Java call a managed implementation of that interface, both through JNI. The constructor
 * checks that the handle really implements the Java interface and keeps a global reference to the
 * object's runtime class. Each public method looks up its JNI method ID against that class on
 * first use, turns managed arguments into JNI handles, makes the call, wraps the returned local
 * reference and frees the temporaries it made. Each static n_ method runs the other way: it
 * unwraps JNI handles, calls the managed implementation and hands back a local handle. Arrays are
 * copied back after every call in both directions, and Dispose releases the class reference.
 */
using System;
using Android.Runtime;

namespace Android.Gms.Games.MultiPlayer.TurnBased
{
	/// <summary>
	/// Maps this type to the Java interface name; DoNotGenerateAcw=true tells the build not to emit
	/// a Java callable wrapper class for it, because this type only wraps Java objects that already
	/// exist.
	/// </summary>
	[global::Android.Runtime.Register ("com/google/android/gms/games/multiplayer/turnbased/TurnBasedMultiplayer", DoNotGenerateAcw=true)]
	internal class ITurnBasedMultiplayerInvoker : Java.Lang.Object, global::Android.Gms.Games.MultiPlayer.TurnBased.ITurnBasedMultiplayer {
		/// <summary>
		/// Class reference for the Java interface itself, resolved once when the type is first used
		/// and shared by every instance; Validate uses it for its instance-of check, while method
		/// lookups use the per-instance class_ref instead.
		/// </summary>
		private static   IntPtr java_class_ref = JNIEnv.FindClass ("com/google/android/gms/games/multiplayer/turnbased/TurnBasedMultiplayer");

		/// <summary>
		/// Global reference to the concrete runtime class of the wrapped object, so method IDs
		/// resolve to that class's own implementation; it is zero once Dispose has run.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Validate runs inside the base-constructor argument, so a handle that does not implement
		/// the interface throws before the base class takes ownership of it and before class_ref is
		/// set.
		/// </summary>
		public ITurnBasedMultiplayerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields the object's actual class, for example an implementing class,
			// rather than the interface, as a local reference valid only for the current JNI
			// frame.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			// The local reference would become invalid once the current native frame returns, so
			// it is promoted to a global reference that later calls from any frame can use for
			// GetMethodID.
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			// The local reference is no longer needed once the global one exists; deleting it
			// keeps the frame's local reference table from growing.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Hands the cached runtime class to the Java.Lang.Object base, which uses it as the class
		/// for calls it makes through this wrapper.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Reports this invoker as the managed type that owns the threshold class, paired with
		/// ThresholdClass above.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (ITurnBasedMultiplayerInvoker); }
		}

		/// <summary>
		/// Hides the inherited GetObject so callers get the result typed as the interface; it
		/// returns whatever managed wrapper the runtime finds or builds for the handle, with
		/// ownership handled per transfer.
		/// </summary>
		public static new global::Android.Gms.Games.MultiPlayer.TurnBased.ITurnBasedMultiplayer GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Android.Gms.Games.MultiPlayer.TurnBased.ITurnBasedMultiplayer> (handle, transfer);
		}

		/// <summary>
		/// Guards the constructor: accepts only handles whose object is an instance of the Java
		/// interface class held in java_class_ref.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// On a mismatch the message names the real Java class of the instance and the expected
			// interface, so the failing conversion can be traced from the exception alone.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.google.android.gms.games.multiplayer.turnbased.TurnBasedMultiplayer"));
			// The handle is returned unchanged so the check can sit inline in the base-constructor
			// call.
			return handle;
		}

		/// <summary>
		/// Frees the global class reference before the base class releases the wrapped object
		/// itself.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			// The zero test makes a second Dispose call skip the delete, since the field is
			// cleared right after the first one.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			// Clearing the field marks the reference as gone, so it is never passed to
			// DeleteGlobalRef twice.
			class_ref = IntPtr.Zero;
			// The base class is disposed last, after this class has released what it alone owns.
			base.Dispose (disposing);
		}

		/// <summary>
		/// Method ID for acceptInvitation, zero until the first call looks it up; it is per
		/// instance because it is resolved against this instance's class_ref.
		/// </summary>
		IntPtr id_acceptInvitation_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_;
		/// <summary>
		/// Delegate shared by all instances, created on the first request and reused afterwards.
		/// </summary>
		static Delegate cb_acceptInvitation_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_;
		/// <summary>
		/// Returns the cached delegate over n_AcceptInvitation, the entry point through which Java
		/// calls a managed implementation of acceptInvitation.
		/// </summary>
		static  Delegate GetAcceptInvitation_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Handler ()
		{
			// The Func has five IntPtr type arguments: JNI environment, target object, apiClient,
			// invitationId and the returned handle; JNINativeWrapper.CreateDelegate wraps it for
			// native calls, and the null check builds it only once.
			if (cb_acceptInvitation_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_ == null)
				cb_acceptInvitation_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_AcceptInvitation_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_);
			return cb_acceptInvitation_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path: every argument arrives as a raw JNI handle owned by the Java
		/// caller's frame, and the result must leave as a JNI handle.
		/// </summary>
		static IntPtr n_AcceptInvitation_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_apiClient, IntPtr native_invitationId)
		{
			// DoNotTransfer leaves the incoming references with the Java caller; this method only
			// borrows them and must not delete them.
			global::Android.Gms.Games.MultiPlayer.TurnBased.ITurnBasedMultiplayer __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Games.MultiPlayer.TurnBased.ITurnBasedMultiplayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Common.Apis.IGoogleApiClient apiClient = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.IGoogleApiClient> (native_apiClient, JniHandleOwnership.DoNotTransfer);
			// The Java string is read into a managed string, so the implementation never sees the
			// JNI handle.
			string invitationId = JNIEnv.GetString (native_invitationId, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle turns the managed result into a new local reference, which becomes
			// the return value of the Java call.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AcceptInvitation (apiClient, invitationId));
			return __ret;
		}

		/// <summary>
		/// Managed-to-Java path: converts invitationId to a Java string, invokes acceptInvitation
		/// on the wrapped object and wraps the returned Java object as an IPendingResult.
		/// </summary>
		public global::Android.Gms.Common.Apis.IPendingResult AcceptInvitation (global::Android.Gms.Common.Apis.IGoogleApiClient apiClient, string invitationId)
		{
			// The JNI signature picks the exact Java method: a GoogleApiClient and a String in, a
			// PendingResult out; the lookup runs only while the cached ID is still zero.
			if (id_acceptInvitation_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_ == IntPtr.Zero)
				id_acceptInvitation_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "acceptInvitation", "(Lcom/google/android/gms/common/api/GoogleApiClient;Ljava/lang/String;)Lcom/google/android/gms/common/api/PendingResult;");
			// The new Java string is a local reference that only this call needs.
			IntPtr native_invitationId = JNIEnv.NewString (invitationId);
			// apiClient goes through JValue as its Java handle; TransferLocalRef gives the
			// returned local reference to the new wrapper, so no separate delete is needed for the
			// result.
			global::Android.Gms.Common.Apis.IPendingResult __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.IPendingResult> (JNIEnv.CallObjectMethod  (Handle, id_acceptInvitation_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_, new JValue (apiClient), new JValue (native_invitationId)), JniHandleOwnership.TransferLocalRef);
			// The temporary string is deleted after the call has returned, never before, since the
			// Java method reads it during the call.
			JNIEnv.DeleteLocalRef (native_invitationId);
			return __ret;
		}

		/// <summary>
		/// Method ID for cancelMatch, resolved against class_ref on first use and kept for this
		/// instance.
		/// </summary>
		IntPtr id_cancelMatch_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_;
		static Delegate cb_cancelMatch_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_;
		/// <summary>
		/// Lazily builds and caches the delegate over n_CancelMatch; same shape as the
		/// acceptInvitation one: environment, target, two argument handles, returned handle.
		/// </summary>
		static  Delegate GetCancelMatch_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Handler ()
		{
			if (cb_cancelMatch_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_ == null)
				cb_cancelMatch_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_CancelMatch_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_);
			return cb_cancelMatch_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point for Java calling a managed cancelMatch: borrows the handles, reads matchId
		/// as a managed string and returns the result as a new local reference.
		/// </summary>
		static IntPtr n_CancelMatch_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_apiClient, IntPtr native_matchId)
		{
			global::Android.Gms.Games.MultiPlayer.TurnBased.ITurnBasedMultiplayer __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Games.MultiPlayer.TurnBased.ITurnBasedMultiplayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Common.Apis.IGoogleApiClient apiClient = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.IGoogleApiClient> (native_apiClient, JniHandleOwnership.DoNotTransfer);
			string matchId = JNIEnv.GetString (native_matchId, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CancelMatch (apiClient, matchId));
			return __ret;
		}

		/// <summary>
		/// Calls cancelMatch on the wrapped Java object with a freshly made Java string for
		/// matchId, then frees that string after the call.
		/// </summary>
		public global::Android.Gms.Common.Apis.IPendingResult CancelMatch (global::Android.Gms.Common.Apis.IGoogleApiClient apiClient, string matchId)
		{
			// Signature (GoogleApiClient, String) returning PendingResult; looked up once per
			// instance and reused.
			if (id_cancelMatch_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_ == IntPtr.Zero)
				id_cancelMatch_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "cancelMatch", "(Lcom/google/android/gms/common/api/GoogleApiClient;Ljava/lang/String;)Lcom/google/android/gms/common/api/PendingResult;");
			// Created just before the call so the local reference is alive exactly while the Java
			// method needs it.
			IntPtr native_matchId = JNIEnv.NewString (matchId);
			global::Android.Gms.Common.Apis.IPendingResult __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.IPendingResult> (JNIEnv.CallObjectMethod  (Handle, id_cancelMatch_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_, new JValue (apiClient), new JValue (native_matchId)), JniHandleOwnership.TransferLocalRef);
			// Deleted after the result has been wrapped; the result itself is owned by its wrapper
			// through TransferLocalRef.
			JNIEnv.DeleteLocalRef (native_matchId);
			return __ret;
		}

		/// <summary>
		/// Method ID for createMatch, the only match-starting call here that takes a
		/// TurnBasedMatchConfig instead of an id string.
		/// </summary>
		IntPtr id_createMatch_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_games_multiplayer_turnbased_TurnBasedMatchConfig_;
		static Delegate cb_createMatch_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_games_multiplayer_turnbased_TurnBasedMatchConfig_;
		/// <summary>
		/// Caches the delegate over n_CreateMatch; the Func carries environment, target, apiClient
		/// handle, config handle and the returned handle.
		/// </summary>
		static  Delegate GetCreateMatch_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_games_multiplayer_turnbased_TurnBasedMatchConfig_Handler ()
		{
			if (cb_createMatch_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_games_multiplayer_turnbased_TurnBasedMatchConfig_ == null)
				cb_createMatch_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_games_multiplayer_turnbased_TurnBasedMatchConfig_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateMatch_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_games_multiplayer_turnbased_TurnBasedMatchConfig_);
			return cb_createMatch_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_games_multiplayer_turnbased_TurnBasedMatchConfig_;
		}

		/// <summary>
		/// Entry point for Java calling a managed createMatch; both object arguments are unwrapped
		/// without taking ownership.
		/// </summary>
		static IntPtr n_CreateMatch_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_games_multiplayer_turnbased_TurnBasedMatchConfig_ (IntPtr jnienv, IntPtr native__this, IntPtr native_apiClient, IntPtr native_config)
		{
			global::Android.Gms.Games.MultiPlayer.TurnBased.ITurnBasedMultiplayer __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Games.MultiPlayer.TurnBased.ITurnBasedMultiplayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Common.Apis.IGoogleApiClient apiClient = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.IGoogleApiClient> (native_apiClient, JniHandleOwnership.DoNotTransfer);
			// config is unwrapped as the TurnBasedMatchConfig class itself rather than an
			// interface, matching the Java parameter type in the signature.
			global::Android.Gms.Games.MultiPlayer.TurnBased.TurnBasedMatchConfig config = global::Java.Lang.Object.GetObject<global::Android.Gms.Games.MultiPlayer.TurnBased.TurnBasedMatchConfig> (native_config, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CreateMatch (apiClient, config));
			return __ret;
		}

		/// <summary>
		/// Forwards to createMatch on the wrapped object; both arguments are already Java-backed
		/// objects, so no temporary references are made and none need freeing.
		/// </summary>
		public global::Android.Gms.Common.Apis.IPendingResult CreateMatch (global::Android.Gms.Common.Apis.IGoogleApiClient apiClient, global::Android.Gms.Games.MultiPlayer.TurnBased.TurnBasedMatchConfig config)
		{
			if (id_createMatch_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_games_multiplayer_turnbased_TurnBasedMatchConfig_ == IntPtr.Zero)
				id_createMatch_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_games_multiplayer_turnbased_TurnBasedMatchConfig_ = JNIEnv.GetMethodID (class_ref, "createMatch", "(Lcom/google/android/gms/common/api/GoogleApiClient;Lcom/google/android/gms/games/multiplayer/turnbased/TurnBasedMatchConfig;)Lcom/google/android/gms/common/api/PendingResult;");
			// config is passed directly as its Java handle through JValue; only the returned
			// PendingResult reference changes owner.
			global::Android.Gms.Common.Apis.IPendingResult __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.IPendingResult> (JNIEnv.CallObjectMethod  (Handle, id_createMatch_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_games_multiplayer_turnbased_TurnBasedMatchConfig_, new JValue (apiClient), new JValue (config)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Method ID for declineInvitation, which returns void in Java.
		/// </summary>
		IntPtr id_declineInvitation_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_;
		static Delegate cb_declineInvitation_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_;
		/// <summary>
		/// Builds the delegate as an Action rather than a Func because the Java method returns
		/// nothing: environment, target, apiClient and invitationId handles only.
		/// </summary>
		static  Delegate GetDeclineInvitation_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Handler ()
		{
			// Created once and reused for every later request; all instances share it.
			if (cb_declineInvitation_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_ == null)
				cb_declineInvitation_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_DeclineInvitation_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_);
			return cb_declineInvitation_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point for Java calling a managed declineInvitation; there is no result to convert,
		/// so it ends after the managed call.
		/// </summary>
		static void n_DeclineInvitation_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_apiClient, IntPtr native_invitationId)
		{
			global::Android.Gms.Games.MultiPlayer.TurnBased.ITurnBasedMultiplayer __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Games.MultiPlayer.TurnBased.ITurnBasedMultiplayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Common.Apis.IGoogleApiClient apiClient = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.IGoogleApiClient> (native_apiClient, JniHandleOwnership.DoNotTransfer);
			string invitationId = JNIEnv.GetString (native_invitationId, JniHandleOwnership.DoNotTransfer);
			// Any value the managed implementation produces has nowhere to go; the Java caller
			// expects void.
			__this.DeclineInvitation (apiClient, invitationId);
		}

		/// <summary>
		/// Calls declineInvitation on the wrapped object with a temporary Java string for
		/// invitationId; returns nothing.
		/// </summary>
		public void DeclineInvitation (global::Android.Gms.Common.Apis.IGoogleApiClient apiClient, string invitationId)
		{
			if (id_declineInvitation_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_ == IntPtr.Zero)
				id_declineInvitation_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "declineInvitation", "(Lcom/google/android/gms/common/api/GoogleApiClient;Ljava/lang/String;)V");
			IntPtr native_invitationId = JNIEnv.NewString (invitationId);
			// CallVoidMethod matches the V return in the looked-up signature; no result wrapper is
			// created.
			JNIEnv.CallVoidMethod (Handle, id_declineInvitation_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_, new JValue (apiClient), new JValue (native_invitationId));
			JNIEnv.DeleteLocalRef (native_invitationId);
		}

		/// <summary>
		/// Method ID for dismissInvitation, another void call taking a client and an invitation id
		/// string.
		/// </summary>
		IntPtr id_dismissInvitation_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_;
		static Delegate cb_dismissInvitation_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_;
		/// <summary>
		/// Returns the cached Action delegate over n_DismissInvitation, building it on first
		/// request.
		/// </summary>
		static  Delegate GetDismissInvitation_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Handler ()
		{
			if (cb_dismissInvitation_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_ == null)
				cb_dismissInvitation_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_DismissInvitation_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_);
			return cb_dismissInvitation_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point for Java calling a managed dismissInvitation; reads the id as a managed
		/// string and forwards it.
		/// </summary>
		static void n_DismissInvitation_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_apiClient, IntPtr native_invitationId)
		{
			global::Android.Gms.Games.MultiPlayer.TurnBased.ITurnBasedMultiplayer __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Games.MultiPlayer.TurnBased.ITurnBasedMultiplayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Common.Apis.IGoogleApiClient apiClient = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.IGoogleApiClient> (native_apiClient, JniHandleOwnership.DoNotTransfer);
			string invitationId = JNIEnv.GetString (native_invitationId, JniHandleOwnership.DoNotTransfer);
			__this.DismissInvitation (apiClient, invitationId);
		}

		/// <summary>
		/// Calls dismissInvitation on the wrapped object; the string handle lives only across the
		/// call.
		/// </summary>
		public void DismissInvitation (global::Android.Gms.Common.Apis.IGoogleApiClient apiClient, string invitationId)
		{
			if (id_dismissInvitation_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_ == IntPtr.Zero)
				id_dismissInvitation_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "dismissInvitation", "(Lcom/google/android/gms/common/api/GoogleApiClient;Ljava/lang/String;)V");
			IntPtr native_invitationId = JNIEnv.NewString (invitationId);
			// Void call; the following DeleteLocalRef frees the only local reference this method
			// created.
			JNIEnv.CallVoidMethod (Handle, id_dismissInvitation_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_, new JValue (apiClient), new JValue (native_invitationId));
			JNIEnv.DeleteLocalRef (native_invitationId);
		}

		/// <summary>
		/// Method ID for dismissMatch, a void call that takes a match id rather than an invitation
		/// id.
		/// </summary>
		IntPtr id_dismissMatch_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_;
		static Delegate cb_dismissMatch_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_;
		/// <summary>
		/// Caches the Action delegate over n_DismissMatch; void return, so no result handle is in
		/// its type list.
		/// </summary>
		static  Delegate GetDismissMatch_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Handler ()
		{
			if (cb_dismissMatch_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_ == null)
				cb_dismissMatch_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_DismissMatch_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_);
			return cb_dismissMatch_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point for Java calling a managed dismissMatch; it borrows all three incoming
		/// handles.
		/// </summary>
		static void n_DismissMatch_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_apiClient, IntPtr native_matchId)
		{
			global::Android.Gms.Games.MultiPlayer.TurnBased.ITurnBasedMultiplayer __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Games.MultiPlayer.TurnBased.ITurnBasedMultiplayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Common.Apis.IGoogleApiClient apiClient = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.IGoogleApiClient> (native_apiClient, JniHandleOwnership.DoNotTransfer);
			string matchId = JNIEnv.GetString (native_matchId, JniHandleOwnership.DoNotTransfer);
			__this.DismissMatch (apiClient, matchId);
		}

		/// <summary>
		/// Calls dismissMatch on the wrapped object with a temporary Java string for matchId, freed
		/// right after the call.
		/// </summary>
		public void DismissMatch (global::Android.Gms.Common.Apis.IGoogleApiClient apiClient, string matchId)
		{
			if (id_dismissMatch_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_ == IntPtr.Zero)
				id_dismissMatch_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "dismissMatch", "(Lcom/google/android/gms/common/api/GoogleApiClient;Ljava/lang/String;)V");
			IntPtr native_matchId = JNIEnv.NewString (matchId);
			JNIEnv.CallVoidMethod (Handle, id_dismissMatch_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_, new JValue (apiClient), new JValue (native_matchId));
			JNIEnv.DeleteLocalRef (native_matchId);
		}

		/// <summary>
		/// First of three finishMatch method IDs; this one is for the overload with only a client
		/// and a match id.
		/// </summary>
		IntPtr id_finishMatch_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_;
		static Delegate cb_finishMatch_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_;
		/// <summary>
		/// Caches the delegate over n_FinishMatch for the two-argument overload; each overload has
		/// its own delegate and ID fields so that none overwrites another.
		/// </summary>
		static  Delegate GetFinishMatch_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Handler ()
		{
			if (cb_finishMatch_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_ == null)
				cb_finishMatch_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_FinishMatch_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_);
			return cb_finishMatch_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point for Java calling the two-argument managed FinishMatch; the result is
		/// returned as a fresh local reference.
		/// </summary>
		static IntPtr n_FinishMatch_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_apiClient, IntPtr native_matchId)
		{
			global::Android.Gms.Games.MultiPlayer.TurnBased.ITurnBasedMultiplayer __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Games.MultiPlayer.TurnBased.ITurnBasedMultiplayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Common.Apis.IGoogleApiClient apiClient = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.IGoogleApiClient> (native_apiClient, JniHandleOwnership.DoNotTransfer);
			string matchId = JNIEnv.GetString (native_matchId, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.FinishMatch (apiClient, matchId));
			return __ret;
		}

		/// <summary>
		/// Two-argument FinishMatch: converts matchId, calls the matching Java overload and wraps
		/// the PendingResult.
		/// </summary>
		public global::Android.Gms.Common.Apis.IPendingResult FinishMatch (global::Android.Gms.Common.Apis.IGoogleApiClient apiClient, string matchId)
		{
			// The signature selects among the three Java finishMatch overloads; this one ends
			// right after the String parameter.
			if (id_finishMatch_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_ == IntPtr.Zero)
				id_finishMatch_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "finishMatch", "(Lcom/google/android/gms/common/api/GoogleApiClient;Ljava/lang/String;)Lcom/google/android/gms/common/api/PendingResult;");
			IntPtr native_matchId = JNIEnv.NewString (matchId);
			global::Android.Gms.Common.Apis.IPendingResult __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.IPendingResult> (JNIEnv.CallObjectMethod  (Handle, id_finishMatch_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_, new JValue (apiClient), new JValue (native_matchId)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_matchId);
			return __ret;
		}

		/// <summary>
		/// Method ID for the finishMatch overload taking match data bytes and an array of
		/// ParticipantResult.
		/// </summary>
		IntPtr id_finishMatch_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_arrayBarrayLcom_google_android_gms_games_multiplayer_ParticipantResult_;
		static Delegate cb_finishMatch_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_arrayBarrayLcom_google_android_gms_games_multiplayer_ParticipantResult_;
		/// <summary>
		/// Caches the delegate over the array-taking n_FinishMatch; its Func has seven IntPtr
		/// types: environment, target, four argument handles and the result.
		/// </summary>
		static  Delegate GetFinishMatch_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_arrayBarrayLcom_google_android_gms_games_multiplayer_ParticipantResult_Handler ()
		{
			// Built once; later requests return the same delegate instance.
			if (cb_finishMatch_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_arrayBarrayLcom_google_android_gms_games_multiplayer_ParticipantResult_ == null)
				cb_finishMatch_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_arrayBarrayLcom_google_android_gms_games_multiplayer_ParticipantResult_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_FinishMatch_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_arrayBarrayLcom_google_android_gms_games_multiplayer_ParticipantResult_);
			return cb_finishMatch_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_arrayBarrayLcom_google_android_gms_games_multiplayer_ParticipantResult_;
		}

		/// <summary>
		/// Entry point for Java calling the array-taking managed FinishMatch; arrays arrive as Java
		/// array handles and are copied into managed arrays.
		/// </summary>
		static IntPtr n_FinishMatch_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_arrayBarrayLcom_google_android_gms_games_multiplayer_ParticipantResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_apiClient, IntPtr native_matchId, IntPtr native_matchData, IntPtr native_results)
		{
			global::Android.Gms.Games.MultiPlayer.TurnBased.ITurnBasedMultiplayer __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Games.MultiPlayer.TurnBased.ITurnBasedMultiplayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Common.Apis.IGoogleApiClient apiClient = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.IGoogleApiClient> (native_apiClient, JniHandleOwnership.DoNotTransfer);
			string matchId = JNIEnv.GetString (native_matchId, JniHandleOwnership.DoNotTransfer);
			// GetArray copies the Java byte array into a new managed byte[], so the implementation
			// works on a copy, not on Java memory.
			byte[] matchData = (byte[]) JNIEnv.GetArray (native_matchData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The ParticipantResult array is copied the same way, each element wrapped as a
			// managed object.
			global::Android.Gms.Games.MultiPlayer.ParticipantResult[] results = (global::Android.Gms.Games.MultiPlayer.ParticipantResult[]) JNIEnv.GetArray (native_results, JniHandleOwnership.DoNotTransfer, typeof (global::Android.Gms.Games.MultiPlayer.ParticipantResult));
			// The implementation runs on the managed copies; its result becomes a new local
			// reference for the Java caller.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.FinishMatch (apiClient, matchId, matchData, results));
			// Writes the managed bytes back into the Java array, so changes made by the
			// implementation, for example setting matchData[0] to 7, are seen by the Java caller;
			// skipped when no array came through.
			if (matchData != null)
				JNIEnv.CopyArray (matchData, native_matchData);
			// The results array is copied back the same way, so element replacements made by the
			// managed code reach the Java array.
			if (results != null)
				JNIEnv.CopyArray<global::Android.Gms.Games.MultiPlayer.ParticipantResult> (results, native_results);
			return __ret;
		}

		/// <summary>
		/// Array-taking FinishMatch; with params, FinishMatch(client, id, data, r1, r2) builds a
		/// two-element array, which selects the Java overload whose signature ends in [B and a
		/// ParticipantResult array.
		/// </summary>
		public global::Android.Gms.Common.Apis.IPendingResult FinishMatch (global::Android.Gms.Common.Apis.IGoogleApiClient apiClient, string matchId, byte[] matchData, params global::Android.Gms.Games.MultiPlayer.ParticipantResult[] results)
		{
			// [B is a Java byte array and [Lcom/.../ParticipantResult; a Java array of that class;
			// together they tell this overload apart from the List one.
			if (id_finishMatch_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_arrayBarrayLcom_google_android_gms_games_multiplayer_ParticipantResult_ == IntPtr.Zero)
				id_finishMatch_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_arrayBarrayLcom_google_android_gms_games_multiplayer_ParticipantResult_ = JNIEnv.GetMethodID (class_ref, "finishMatch", "(Lcom/google/android/gms/common/api/GoogleApiClient;Ljava/lang/String;[B[Lcom/google/android/gms/games/multiplayer/ParticipantResult;)Lcom/google/android/gms/common/api/PendingResult;");
			IntPtr native_matchId = JNIEnv.NewString (matchId);
			// NewArray copies the managed bytes into a new Java array that the call can read and
			// write.
			IntPtr native_matchData = JNIEnv.NewArray (matchData);
			// The managed results array is copied into a new Java object array holding each
			// element's Java handle.
			IntPtr native_results = JNIEnv.NewArray (results);
			// All four arguments go through JValue in the order the signature lists them; the
			// returned local reference is owned by the new wrapper.
			global::Android.Gms.Common.Apis.IPendingResult __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.IPendingResult> (JNIEnv.CallObjectMethod  (Handle, id_finishMatch_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_arrayBarrayLcom_google_android_gms_games_multiplayer_ParticipantResult_, new JValue (apiClient), new JValue (native_matchId), new JValue (native_matchData), new JValue (native_results)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_matchId);
			// Copy-back must happen before the delete, because the handle is invalid afterwards;
			// this makes Java-side writes into matchData visible to the managed caller.
			if (matchData != null) {
				JNIEnv.CopyArray (native_matchData, matchData);
				JNIEnv.DeleteLocalRef (native_matchData);
			}
			// Same copy-then-delete order for results; when the caller passed null, both steps are
			// skipped.
			if (results != null) {
				JNIEnv.CopyArray<global::Android.Gms.Games.MultiPlayer.ParticipantResult> (native_results, results);
				JNIEnv.DeleteLocalRef (native_results);
			}
			return __ret;
		}

		/// <summary>
		/// Method ID for the finishMatch overload that takes results as a java.util.List instead of
		/// an array.
		/// </summary>
		IntPtr id_finishMatch_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_arrayBLjava_util_List_;
		static Delegate cb_finishMatch_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_arrayBLjava_util_List_;
		/// <summary>
		/// Caches the delegate over the List-taking n_FinishMatch; the handle types match the array
		/// overload, only the last argument is a list.
		/// </summary>
		static  Delegate GetFinishMatch_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_arrayBLjava_util_List_Handler ()
		{
			if (cb_finishMatch_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_arrayBLjava_util_List_ == null)
				cb_finishMatch_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_arrayBLjava_util_List_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_FinishMatch_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_arrayBLjava_util_List_);
			return cb_finishMatch_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_arrayBLjava_util_List_;
		}

		/// <summary>
		/// Entry point for Java calling the List-taking managed FinishMatch.
		/// </summary>
		static IntPtr n_FinishMatch_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_arrayBLjava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_apiClient, IntPtr native_matchId, IntPtr native_matchData, IntPtr native_results)
		{
			global::Android.Gms.Games.MultiPlayer.TurnBased.ITurnBasedMultiplayer __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Games.MultiPlayer.TurnBased.ITurnBasedMultiplayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Common.Apis.IGoogleApiClient apiClient = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.IGoogleApiClient> (native_apiClient, JniHandleOwnership.DoNotTransfer);
			string matchId = JNIEnv.GetString (native_matchId, JniHandleOwnership.DoNotTransfer);
			byte[] matchData = (byte[]) JNIEnv.GetArray (native_matchData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// results is obtained as an IList over the Java list handle through JavaList rather
			// than as a copied array, and no copy-back step follows for it.
			global::System.Collections.Generic.IList<global::Android.Gms.Games.MultiPlayer.ParticipantResult> results = global::Android.Runtime.JavaList<global::Android.Gms.Games.MultiPlayer.ParticipantResult>.FromJniHandle (native_results, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.FinishMatch (apiClient, matchId, matchData, results));
			// Only matchData is copied back into the Java array; the list has no such step.
			if (matchData != null)
				JNIEnv.CopyArray (matchData, native_matchData);
			return __ret;
		}

		/// <summary>
		/// List-taking FinishMatch: converts the id, the bytes and the list to Java handles, calls
		/// the java.util.List overload and wraps the result.
		/// </summary>
		public global::Android.Gms.Common.Apis.IPendingResult FinishMatch (global::Android.Gms.Common.Apis.IGoogleApiClient apiClient, string matchId, byte[] matchData, global::System.Collections.Generic.IList<global::Android.Gms.Games.MultiPlayer.ParticipantResult> results)
		{
			// Ljava/util/List; as the last parameter is what separates this overload from the
			// array one when the method ID is looked up.
			if (id_finishMatch_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_arrayBLjava_util_List_ == IntPtr.Zero)
				id_finishMatch_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_arrayBLjava_util_List_ = JNIEnv.GetMethodID (class_ref, "finishMatch", "(Lcom/google/android/gms/common/api/GoogleApiClient;Ljava/lang/String;[BLjava/util/List;)Lcom/google/android/gms/common/api/PendingResult;");
			IntPtr native_matchId = JNIEnv.NewString (matchId);
			IntPtr native_matchData = JNIEnv.NewArray (matchData);
			// JavaList turns the managed list into a local handle of a Java list for the call.
			IntPtr native_results = global::Android.Runtime.JavaList<global::Android.Gms.Games.MultiPlayer.ParticipantResult>.ToLocalJniHandle (results);
			global::Android.Gms.Common.Apis.IPendingResult __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.IPendingResult> (JNIEnv.CallObjectMethod  (Handle, id_finishMatch_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_arrayBLjava_util_List_, new JValue (apiClient), new JValue (native_matchId), new JValue (native_matchData), new JValue (native_results)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_matchId);
			if (matchData != null) {
				JNIEnv.CopyArray (native_matchData, matchData);
				JNIEnv.DeleteLocalRef (native_matchData);
			}
			// The list handle is deleted without a null check, unlike the byte array above, and
			// with no copy-back into the managed list.
			JNIEnv.DeleteLocalRef (native_results);
			return __ret;
		}

		/// <summary>
		/// Method ID for getInboxIntent, which returns an Android Intent rather than a
		/// PendingResult.
		/// </summary>
		IntPtr id_getInboxIntent_Lcom_google_android_gms_common_api_GoogleApiClient_;
		static Delegate cb_getInboxIntent_Lcom_google_android_gms_common_api_GoogleApiClient_;
		/// <summary>
		/// Caches the delegate over n_GetInboxIntent; its Func takes only environment, target and
		/// apiClient, plus the returned handle.
		/// </summary>
		static  Delegate GetGetInboxIntent_Lcom_google_android_gms_common_api_GoogleApiClient_Handler ()
		{
			// Built on the first request and reused for every later one.
			if (cb_getInboxIntent_Lcom_google_android_gms_common_api_GoogleApiClient_ == null)
				cb_getInboxIntent_Lcom_google_android_gms_common_api_GoogleApiClient_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetInboxIntent_Lcom_google_android_gms_common_api_GoogleApiClient_);
			return cb_getInboxIntent_Lcom_google_android_gms_common_api_GoogleApiClient_;
		}

		/// <summary>
		/// Entry point for Java calling a managed GetInboxIntent; it returns the managed Intent as
		/// a new local reference.
		/// </summary>
		static IntPtr n_GetInboxIntent_Lcom_google_android_gms_common_api_GoogleApiClient_ (IntPtr jnienv, IntPtr native__this, IntPtr native_apiClient)
		{
			global::Android.Gms.Games.MultiPlayer.TurnBased.ITurnBasedMultiplayer __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Games.MultiPlayer.TurnBased.ITurnBasedMultiplayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Common.Apis.IGoogleApiClient apiClient = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.IGoogleApiClient> (native_apiClient, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetInboxIntent (apiClient));
			return __ret;
		}

		/// <summary>
		/// Calls getInboxIntent on the wrapped object and wraps the result as an
		/// Android.Content.Intent; no argument needs conversion or freeing.
		/// </summary>
		public global::Android.Content.Intent GetInboxIntent (global::Android.Gms.Common.Apis.IGoogleApiClient apiClient)
		{
			if (id_getInboxIntent_Lcom_google_android_gms_common_api_GoogleApiClient_ == IntPtr.Zero)
				id_getInboxIntent_Lcom_google_android_gms_common_api_GoogleApiClient_ = JNIEnv.GetMethodID (class_ref, "getInboxIntent", "(Lcom/google/android/gms/common/api/GoogleApiClient;)Landroid/content/Intent;");
			// TransferLocalRef gives the returned Intent reference to its managed wrapper.
			global::Android.Content.Intent __ret = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (JNIEnv.CallObjectMethod  (Handle, id_getInboxIntent_Lcom_google_android_gms_common_api_GoogleApiClient_, new JValue (apiClient)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Method ID for getMaxMatchDataSize, the only call here that returns a Java primitive.
		/// </summary>
		IntPtr id_getMaxMatchDataSize_Lcom_google_android_gms_common_api_GoogleApiClient_;
		static Delegate cb_getMaxMatchDataSize_Lcom_google_android_gms_common_api_GoogleApiClient_;
		/// <summary>
		/// Caches the delegate over n_GetMaxMatchDataSize, whose Func ends in int instead of IntPtr
		/// because the value crosses JNI as a plain integer.
		/// </summary>
		static  Delegate GetGetMaxMatchDataSize_Lcom_google_android_gms_common_api_GoogleApiClient_Handler ()
		{
			if (cb_getMaxMatchDataSize_Lcom_google_android_gms_common_api_GoogleApiClient_ == null)
				cb_getMaxMatchDataSize_Lcom_google_android_gms_common_api_GoogleApiClient_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_GetMaxMatchDataSize_Lcom_google_android_gms_common_api_GoogleApiClient_);
			return cb_getMaxMatchDataSize_Lcom_google_android_gms_common_api_GoogleApiClient_;
		}

		/// <summary>
		/// Entry point for Java calling a managed GetMaxMatchDataSize; the integer goes back
		/// directly with no handle conversion.
		/// </summary>
		static int n_GetMaxMatchDataSize_Lcom_google_android_gms_common_api_GoogleApiClient_ (IntPtr jnienv, IntPtr native__this, IntPtr native_apiClient)
		{
			global::Android.Gms.Games.MultiPlayer.TurnBased.ITurnBasedMultiplayer __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Games.MultiPlayer.TurnBased.ITurnBasedMultiplayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Common.Apis.IGoogleApiClient apiClient = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.IGoogleApiClient> (native_apiClient, JniHandleOwnership.DoNotTransfer);
			// No wrapping step: the int from the implementation is the JNI return value as is.
			int __ret = __this.GetMaxMatchDataSize (apiClient);
			return __ret;
		}

		/// <summary>
		/// Calls getMaxMatchDataSize on the wrapped object and returns the Java int as a C# int.
		/// </summary>
		public int GetMaxMatchDataSize (global::Android.Gms.Common.Apis.IGoogleApiClient apiClient)
		{
			if (id_getMaxMatchDataSize_Lcom_google_android_gms_common_api_GoogleApiClient_ == IntPtr.Zero)
				id_getMaxMatchDataSize_Lcom_google_android_gms_common_api_GoogleApiClient_ = JNIEnv.GetMethodID (class_ref, "getMaxMatchDataSize", "(Lcom/google/android/gms/common/api/GoogleApiClient;)I");
			// CallIntMethod returns the primitive directly, so there is no reference to wrap or
			// free.
			int __ret = JNIEnv.CallIntMethod  (Handle, id_getMaxMatchDataSize_Lcom_google_android_gms_common_api_GoogleApiClient_, new JValue (apiClient));
			return __ret;
		}

		/// <summary>
		/// Method ID for the getSelectOpponentsIntent overload with two int parameters.
		/// </summary>
		IntPtr id_getSelectOpponentsIntent_Lcom_google_android_gms_common_api_GoogleApiClient_II;
		static Delegate cb_getSelectOpponentsIntent_Lcom_google_android_gms_common_api_GoogleApiClient_II;
		/// <summary>
		/// Caches the delegate over the two-int n_GetSelectOpponentsIntent; the ints sit in the
		/// Func's type list as int, not IntPtr.
		/// </summary>
		static  Delegate GetGetSelectOpponentsIntent_Lcom_google_android_gms_common_api_GoogleApiClient_IIHandler ()
		{
			// Built once; a separate delegate exists for the overload that adds a bool.
			if (cb_getSelectOpponentsIntent_Lcom_google_android_gms_common_api_GoogleApiClient_II == null)
				cb_getSelectOpponentsIntent_Lcom_google_android_gms_common_api_GoogleApiClient_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int, IntPtr>) n_GetSelectOpponentsIntent_Lcom_google_android_gms_common_api_GoogleApiClient_II);
			return cb_getSelectOpponentsIntent_Lcom_google_android_gms_common_api_GoogleApiClient_II;
		}

		/// <summary>
		/// Entry point for Java calling the two-int managed overload; minPlayers and maxPlayers
		/// arrive as plain ints and need no unwrapping.
		/// </summary>
		static IntPtr n_GetSelectOpponentsIntent_Lcom_google_android_gms_common_api_GoogleApiClient_II (IntPtr jnienv, IntPtr native__this, IntPtr native_apiClient, int minPlayers, int maxPlayers)
		{
			global::Android.Gms.Games.MultiPlayer.TurnBased.ITurnBasedMultiplayer __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Games.MultiPlayer.TurnBased.ITurnBasedMultiplayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Common.Apis.IGoogleApiClient apiClient = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.IGoogleApiClient> (native_apiClient, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetSelectOpponentsIntent (apiClient, minPlayers, maxPlayers));
			return __ret;
		}

		/// <summary>
		/// Two-int overload: passes the player counts straight through and wraps the returned
		/// Intent.
		/// </summary>
		public global::Android.Content.Intent GetSelectOpponentsIntent (global::Android.Gms.Common.Apis.IGoogleApiClient apiClient, int minPlayers, int maxPlayers)
		{
			if (id_getSelectOpponentsIntent_Lcom_google_android_gms_common_api_GoogleApiClient_II == IntPtr.Zero)
				id_getSelectOpponentsIntent_Lcom_google_android_gms_common_api_GoogleApiClient_II = JNIEnv.GetMethodID (class_ref, "getSelectOpponentsIntent", "(Lcom/google/android/gms/common/api/GoogleApiClient;II)Landroid/content/Intent;");
			// GetSelectOpponentsIntent(client, 1, 3) sends JValue(1) and JValue(3), matching the
			// II in the signature; the Intent reference is owned by its wrapper.
			global::Android.Content.Intent __ret = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (JNIEnv.CallObjectMethod  (Handle, id_getSelectOpponentsIntent_Lcom_google_android_gms_common_api_GoogleApiClient_II, new JValue (apiClient), new JValue (minPlayers), new JValue (maxPlayers)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Method ID for the getSelectOpponentsIntent overload that also takes a boolean.
		/// </summary>
		IntPtr id_getSelectOpponentsIntent_Lcom_google_android_gms_common_api_GoogleApiClient_IIZ;
		static Delegate cb_getSelectOpponentsIntent_Lcom_google_android_gms_common_api_GoogleApiClient_IIZ;
		/// <summary>
		/// Caches the delegate over the IIZ n_GetSelectOpponentsIntent; its Func lists environment,
		/// target, apiClient, two ints, a bool and the returned handle.
		/// </summary>
		static  Delegate GetGetSelectOpponentsIntent_Lcom_google_android_gms_common_api_GoogleApiClient_IIZHandler ()
		{
			// Z in the Java signature is a boolean, which is why the Func carries bool before the
			// returned IntPtr.
			if (cb_getSelectOpponentsIntent_Lcom_google_android_gms_common_api_GoogleApiClient_IIZ == null)
				cb_getSelectOpponentsIntent_Lcom_google_android_gms_common_api_GoogleApiClient_IIZ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int, bool, IntPtr>) n_GetSelectOpponentsIntent_Lcom_google_android_gms_common_api_GoogleApiClient_IIZ);
			return cb_getSelectOpponentsIntent_Lcom_google_android_gms_common_api_GoogleApiClient_IIZ;
		}

		/// <summary>
		/// Entry point for Java calling the overload with allowAutomatch; the primitives arrive by
		/// value.
		/// </summary>
		static IntPtr n_GetSelectOpponentsIntent_Lcom_google_android_gms_common_api_GoogleApiClient_IIZ (IntPtr jnienv, IntPtr native__this, IntPtr native_apiClient, int minPlayers, int maxPlayers, bool allowAutomatch)
		{
			global::Android.Gms.Games.MultiPlayer.TurnBased.ITurnBasedMultiplayer __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Games.MultiPlayer.TurnBased.ITurnBasedMultiplayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Common.Apis.IGoogleApiClient apiClient = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.IGoogleApiClient> (native_apiClient, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetSelectOpponentsIntent (apiClient, minPlayers, maxPlayers, allowAutomatch));
			return __ret;
		}

		/// <summary>
		/// Three-value overload: forwards minPlayers, maxPlayers and allowAutomatch and wraps the
		/// returned Intent.
		/// </summary>
		public global::Android.Content.Intent GetSelectOpponentsIntent (global::Android.Gms.Common.Apis.IGoogleApiClient apiClient, int minPlayers, int maxPlayers, bool allowAutomatch)
		{
			// IIZ selects the overload with a trailing boolean, so a call with three values never
			// binds to the two-int ID above.
			if (id_getSelectOpponentsIntent_Lcom_google_android_gms_common_api_GoogleApiClient_IIZ == IntPtr.Zero)
				id_getSelectOpponentsIntent_Lcom_google_android_gms_common_api_GoogleApiClient_IIZ = JNIEnv.GetMethodID (class_ref, "getSelectOpponentsIntent", "(Lcom/google/android/gms/common/api/GoogleApiClient;IIZ)Landroid/content/Intent;");
			// JValue(allowAutomatch) carries the bool as a Java boolean; the ints are passed as in
			// the two-int overload.
			global::Android.Content.Intent __ret = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (JNIEnv.CallObjectMethod  (Handle, id_getSelectOpponentsIntent_Lcom_google_android_gms_common_api_GoogleApiClient_IIZ, new JValue (apiClient), new JValue (minPlayers), new JValue (maxPlayers), new JValue (allowAutomatch)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Method ID for leaveMatch, which takes a match id and returns a PendingResult.
		/// </summary>
		IntPtr id_leaveMatch_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_;
		static Delegate cb_leaveMatch_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_;
		/// <summary>
		/// Caches the delegate over n_LeaveMatch; environment, target, apiClient and matchId
		/// handles plus the result.
		/// </summary>
		static  Delegate GetLeaveMatch_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Handler ()
		{
			if (cb_leaveMatch_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_ == null)
				cb_leaveMatch_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_LeaveMatch_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_);
			return cb_leaveMatch_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point for Java calling a managed LeaveMatch; it borrows the handles and returns a
		/// fresh local reference.
		/// </summary>
		static IntPtr n_LeaveMatch_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_apiClient, IntPtr native_matchId)
		{
			global::Android.Gms.Games.MultiPlayer.TurnBased.ITurnBasedMultiplayer __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Games.MultiPlayer.TurnBased.ITurnBasedMultiplayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Common.Apis.IGoogleApiClient apiClient = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.IGoogleApiClient> (native_apiClient, JniHandleOwnership.DoNotTransfer);
			string matchId = JNIEnv.GetString (native_matchId, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.LeaveMatch (apiClient, matchId));
			return __ret;
		}

		/// <summary>
		/// Calls leaveMatch on the wrapped object with a temporary Java string for matchId.
		/// </summary>
		public global::Android.Gms.Common.Apis.IPendingResult LeaveMatch (global::Android.Gms.Common.Apis.IGoogleApiClient apiClient, string matchId)
		{
			if (id_leaveMatch_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_ == IntPtr.Zero)
				id_leaveMatch_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "leaveMatch", "(Lcom/google/android/gms/common/api/GoogleApiClient;Ljava/lang/String;)Lcom/google/android/gms/common/api/PendingResult;");
			// The local string reference lives only until the delete after the call.
			IntPtr native_matchId = JNIEnv.NewString (matchId);
			global::Android.Gms.Common.Apis.IPendingResult __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.IPendingResult> (JNIEnv.CallObjectMethod  (Handle, id_leaveMatch_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_, new JValue (apiClient), new JValue (native_matchId)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_matchId);
			return __ret;
		}

		/// <summary>
		/// Method ID for leaveMatchDuringTurn, which takes two strings: the match id and the
		/// pending participant id.
		/// </summary>
		IntPtr id_leaveMatchDuringTurn_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Ljava_lang_String_;
		static Delegate cb_leaveMatchDuringTurn_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Caches the delegate over n_LeaveMatchDuringTurn; its Func holds environment, target,
		/// three argument handles and the result.
		/// </summary>
		static  Delegate GetLeaveMatchDuringTurn_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_leaveMatchDuringTurn_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_leaveMatchDuringTurn_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_LeaveMatchDuringTurn_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Ljava_lang_String_);
			return cb_leaveMatchDuringTurn_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point for Java calling a managed LeaveMatchDuringTurn; both strings are read into
		/// managed strings.
		/// </summary>
		static IntPtr n_LeaveMatchDuringTurn_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_apiClient, IntPtr native_matchId, IntPtr native_pendingParticipantId)
		{
			global::Android.Gms.Games.MultiPlayer.TurnBased.ITurnBasedMultiplayer __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Games.MultiPlayer.TurnBased.ITurnBasedMultiplayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Common.Apis.IGoogleApiClient apiClient = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.IGoogleApiClient> (native_apiClient, JniHandleOwnership.DoNotTransfer);
			string matchId = JNIEnv.GetString (native_matchId, JniHandleOwnership.DoNotTransfer);
			// The second string is read separately; each GetString borrows its own handle.
			string pendingParticipantId = JNIEnv.GetString (native_pendingParticipantId, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.LeaveMatchDuringTurn (apiClient, matchId, pendingParticipantId));
			return __ret;
		}

		/// <summary>
		/// Makes two temporary Java strings, calls leaveMatchDuringTurn and frees both afterwards.
		/// </summary>
		public global::Android.Gms.Common.Apis.IPendingResult LeaveMatchDuringTurn (global::Android.Gms.Common.Apis.IGoogleApiClient apiClient, string matchId, string pendingParticipantId)
		{
			if (id_leaveMatchDuringTurn_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_leaveMatchDuringTurn_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "leaveMatchDuringTurn", "(Lcom/google/android/gms/common/api/GoogleApiClient;Ljava/lang/String;Ljava/lang/String;)Lcom/google/android/gms/common/api/PendingResult;");
			IntPtr native_matchId = JNIEnv.NewString (matchId);
			// Both strings must stay alive until CallObjectMethod returns, so both are created
			// before the call.
			IntPtr native_pendingParticipantId = JNIEnv.NewString (pendingParticipantId);
			global::Android.Gms.Common.Apis.IPendingResult __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.IPendingResult> (JNIEnv.CallObjectMethod  (Handle, id_leaveMatchDuringTurn_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Ljava_lang_String_, new JValue (apiClient), new JValue (native_matchId), new JValue (native_pendingParticipantId)), JniHandleOwnership.TransferLocalRef);
			// Each temporary string is freed on its own; the order of the two deletes does not
			// matter once the call is done.
			JNIEnv.DeleteLocalRef (native_matchId);
			JNIEnv.DeleteLocalRef (native_pendingParticipantId);
			return __ret;
		}

		/// <summary>
		/// Method ID for loadMatch, which takes a match id.
		/// </summary>
		IntPtr id_loadMatch_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_;
		static Delegate cb_loadMatch_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_;
		/// <summary>
		/// Caches the delegate over n_LoadMatch, built on first request.
		/// </summary>
		static  Delegate GetLoadMatch_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Handler ()
		{
			if (cb_loadMatch_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_ == null)
				cb_loadMatch_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_LoadMatch_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_);
			return cb_loadMatch_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point for Java calling a managed LoadMatch; it reads matchId and returns the
		/// result as a new local reference.
		/// </summary>
		static IntPtr n_LoadMatch_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_apiClient, IntPtr native_matchId)
		{
			global::Android.Gms.Games.MultiPlayer.TurnBased.ITurnBasedMultiplayer __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Games.MultiPlayer.TurnBased.ITurnBasedMultiplayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Common.Apis.IGoogleApiClient apiClient = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.IGoogleApiClient> (native_apiClient, JniHandleOwnership.DoNotTransfer);
			string matchId = JNIEnv.GetString (native_matchId, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.LoadMatch (apiClient, matchId));
			return __ret;
		}

		/// <summary>
		/// Calls loadMatch on the wrapped object with a temporary Java string and wraps the
		/// PendingResult.
		/// </summary>
		public global::Android.Gms.Common.Apis.IPendingResult LoadMatch (global::Android.Gms.Common.Apis.IGoogleApiClient apiClient, string matchId)
		{
			if (id_loadMatch_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_ == IntPtr.Zero)
				id_loadMatch_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "loadMatch", "(Lcom/google/android/gms/common/api/GoogleApiClient;Ljava/lang/String;)Lcom/google/android/gms/common/api/PendingResult;");
			IntPtr native_matchId = JNIEnv.NewString (matchId);
			global::Android.Gms.Common.Apis.IPendingResult __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.IPendingResult> (JNIEnv.CallObjectMethod  (Handle, id_loadMatch_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_, new JValue (apiClient), new JValue (native_matchId)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_matchId);
			return __ret;
		}

		/// <summary>
		/// Method ID for the loadMatchesByStatus overload with a sort-order int followed by an int
		/// array.
		/// </summary>
		IntPtr id_loadMatchesByStatus_Lcom_google_android_gms_common_api_GoogleApiClient_IarrayI;
		static Delegate cb_loadMatchesByStatus_Lcom_google_android_gms_common_api_GoogleApiClient_IarrayI;
		/// <summary>
		/// Caches the delegate over the int-plus-array n_LoadMatchesByStatus; invitationSortOrder
		/// is an int, the status array a handle.
		/// </summary>
		static  Delegate GetLoadMatchesByStatus_Lcom_google_android_gms_common_api_GoogleApiClient_IarrayIHandler ()
		{
			// The Func type list mixes int and IntPtr in the order the Java signature lists them.
			if (cb_loadMatchesByStatus_Lcom_google_android_gms_common_api_GoogleApiClient_IarrayI == null)
				cb_loadMatchesByStatus_Lcom_google_android_gms_common_api_GoogleApiClient_IarrayI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr, IntPtr>) n_LoadMatchesByStatus_Lcom_google_android_gms_common_api_GoogleApiClient_IarrayI);
			return cb_loadMatchesByStatus_Lcom_google_android_gms_common_api_GoogleApiClient_IarrayI;
		}

		/// <summary>
		/// Entry point for Java calling the managed overload with a sort order; the int array is
		/// copied into managed memory.
		/// </summary>
		static IntPtr n_LoadMatchesByStatus_Lcom_google_android_gms_common_api_GoogleApiClient_IarrayI (IntPtr jnienv, IntPtr native__this, IntPtr native_apiClient, int invitationSortOrder, IntPtr native_matchTurnStatuses)
		{
			global::Android.Gms.Games.MultiPlayer.TurnBased.ITurnBasedMultiplayer __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Games.MultiPlayer.TurnBased.ITurnBasedMultiplayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Common.Apis.IGoogleApiClient apiClient = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.IGoogleApiClient> (native_apiClient, JniHandleOwnership.DoNotTransfer);
			// GetArray makes a managed int[] copy of the Java array for the implementation to read
			// or change.
			int[] matchTurnStatuses = (int[]) JNIEnv.GetArray (native_matchTurnStatuses, JniHandleOwnership.DoNotTransfer, typeof (int));
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.LoadMatchesByStatus (apiClient, invitationSortOrder, matchTurnStatuses));
			// Writes the managed ints back into the Java array so changes made by the
			// implementation reach the Java caller.
			if (matchTurnStatuses != null)
				JNIEnv.CopyArray (matchTurnStatuses, native_matchTurnStatuses);
			return __ret;
		}

		/// <summary>
		/// Calls loadMatchesByStatus with the sort order and a Java copy of matchTurnStatuses, then
		/// copies the array back.
		/// </summary>
		public global::Android.Gms.Common.Apis.IPendingResult LoadMatchesByStatus (global::Android.Gms.Common.Apis.IGoogleApiClient apiClient, int invitationSortOrder, int[] matchTurnStatuses)
		{
			if (id_loadMatchesByStatus_Lcom_google_android_gms_common_api_GoogleApiClient_IarrayI == IntPtr.Zero)
				id_loadMatchesByStatus_Lcom_google_android_gms_common_api_GoogleApiClient_IarrayI = JNIEnv.GetMethodID (class_ref, "loadMatchesByStatus", "(Lcom/google/android/gms/common/api/GoogleApiClient;I[I)Lcom/google/android/gms/common/api/PendingResult;");
			// NewArray copies the managed ints into a new Java int array for the call.
			IntPtr native_matchTurnStatuses = JNIEnv.NewArray (matchTurnStatuses);
			global::Android.Gms.Common.Apis.IPendingResult __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.IPendingResult> (JNIEnv.CallObjectMethod  (Handle, id_loadMatchesByStatus_Lcom_google_android_gms_common_api_GoogleApiClient_IarrayI, new JValue (apiClient), new JValue (invitationSortOrder), new JValue (native_matchTurnStatuses)), JniHandleOwnership.TransferLocalRef);
			// After the call the Java array is copied into the managed one and then freed; with a
			// null array both steps are skipped.
			if (matchTurnStatuses != null) {
				JNIEnv.CopyArray (native_matchTurnStatuses, matchTurnStatuses);
				JNIEnv.DeleteLocalRef (native_matchTurnStatuses);
			}
			return __ret;
		}

		/// <summary>
		/// Method ID for the loadMatchesByStatus overload that takes only the status array.
		/// </summary>
		IntPtr id_loadMatchesByStatus_Lcom_google_android_gms_common_api_GoogleApiClient_arrayI;
		static Delegate cb_loadMatchesByStatus_Lcom_google_android_gms_common_api_GoogleApiClient_arrayI;
		/// <summary>
		/// Caches the delegate over the array-only n_LoadMatchesByStatus; no int sort-order slot
		/// appears in its Func.
		/// </summary>
		static  Delegate GetLoadMatchesByStatus_Lcom_google_android_gms_common_api_GoogleApiClient_arrayIHandler ()
		{
			// Built on first request and kept in its own static field, apart from the sort-order
			// overload's delegate.
			if (cb_loadMatchesByStatus_Lcom_google_android_gms_common_api_GoogleApiClient_arrayI == null)
				cb_loadMatchesByStatus_Lcom_google_android_gms_common_api_GoogleApiClient_arrayI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_LoadMatchesByStatus_Lcom_google_android_gms_common_api_GoogleApiClient_arrayI);
			return cb_loadMatchesByStatus_Lcom_google_android_gms_common_api_GoogleApiClient_arrayI;
		}

		/// <summary>
		/// Entry point for Java calling the array-only managed overload; the status array is copied
		/// in and written back afterwards.
		/// </summary>
		static IntPtr n_LoadMatchesByStatus_Lcom_google_android_gms_common_api_GoogleApiClient_arrayI (IntPtr jnienv, IntPtr native__this, IntPtr native_apiClient, IntPtr native_matchTurnStatuses)
		{
			global::Android.Gms.Games.MultiPlayer.TurnBased.ITurnBasedMultiplayer __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Games.MultiPlayer.TurnBased.ITurnBasedMultiplayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Common.Apis.IGoogleApiClient apiClient = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.IGoogleApiClient> (native_apiClient, JniHandleOwnership.DoNotTransfer);
			// A managed copy of the Java int array is made for the implementation.
			int[] matchTurnStatuses = (int[]) JNIEnv.GetArray (native_matchTurnStatuses, JniHandleOwnership.DoNotTransfer, typeof (int));
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.LoadMatchesByStatus (apiClient, matchTurnStatuses));
			// Copy-back so that changes made by the implementation appear in the Java array.
			if (matchTurnStatuses != null)
				JNIEnv.CopyArray (matchTurnStatuses, native_matchTurnStatuses);
			return __ret;
		}

		/// <summary>
		/// Array-only loadMatchesByStatus: copies the statuses into a Java array, calls, then
		/// copies them back.
		/// </summary>
		public global::Android.Gms.Common.Apis.IPendingResult LoadMatchesByStatus (global::Android.Gms.Common.Apis.IGoogleApiClient apiClient, int[] matchTurnStatuses)
		{
			if (id_loadMatchesByStatus_Lcom_google_android_gms_common_api_GoogleApiClient_arrayI == IntPtr.Zero)
				id_loadMatchesByStatus_Lcom_google_android_gms_common_api_GoogleApiClient_arrayI = JNIEnv.GetMethodID (class_ref, "loadMatchesByStatus", "(Lcom/google/android/gms/common/api/GoogleApiClient;[I)Lcom/google/android/gms/common/api/PendingResult;");
			IntPtr native_matchTurnStatuses = JNIEnv.NewArray (matchTurnStatuses);
			global::Android.Gms.Common.Apis.IPendingResult __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.IPendingResult> (JNIEnv.CallObjectMethod  (Handle, id_loadMatchesByStatus_Lcom_google_android_gms_common_api_GoogleApiClient_arrayI, new JValue (apiClient), new JValue (native_matchTurnStatuses)), JniHandleOwnership.TransferLocalRef);
			// Copy-back before the delete, as in the sort-order overload; a null array skips both.
			if (matchTurnStatuses != null) {
				JNIEnv.CopyArray (native_matchTurnStatuses, matchTurnStatuses);
				JNIEnv.DeleteLocalRef (native_matchTurnStatuses);
			}
			return __ret;
		}

		/// <summary>
		/// Method ID for registerMatchUpdateListener, a void call that takes a listener object.
		/// </summary>
		IntPtr id_registerMatchUpdateListener_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_games_multiplayer_turnbased_OnTurnBasedMatchUpdateReceivedListener_;
		static Delegate cb_registerMatchUpdateListener_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_games_multiplayer_turnbased_OnTurnBasedMatchUpdateReceivedListener_;
		/// <summary>
		/// Caches the Action delegate over n_RegisterMatchUpdateListener; the Java method is void,
		/// so there is no return type.
		/// </summary>
		static  Delegate GetRegisterMatchUpdateListener_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_games_multiplayer_turnbased_OnTurnBasedMatchUpdateReceivedListener_Handler ()
		{
			// Built on the first request; environment, target, client and listener handles are all
			// IntPtr.
			if (cb_registerMatchUpdateListener_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_games_multiplayer_turnbased_OnTurnBasedMatchUpdateReceivedListener_ == null)
				cb_registerMatchUpdateListener_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_games_multiplayer_turnbased_OnTurnBasedMatchUpdateReceivedListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_RegisterMatchUpdateListener_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_games_multiplayer_turnbased_OnTurnBasedMatchUpdateReceivedListener_);
			return cb_registerMatchUpdateListener_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_games_multiplayer_turnbased_OnTurnBasedMatchUpdateReceivedListener_;
		}

		/// <summary>
		/// Entry point for Java calling a managed RegisterMatchUpdateListener; the listener handle
		/// is unwrapped as the listener interface.
		/// </summary>
		static void n_RegisterMatchUpdateListener_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_games_multiplayer_turnbased_OnTurnBasedMatchUpdateReceivedListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_apiClient, IntPtr native_listener)
		{
			global::Android.Gms.Games.MultiPlayer.TurnBased.ITurnBasedMultiplayer __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Games.MultiPlayer.TurnBased.ITurnBasedMultiplayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Common.Apis.IGoogleApiClient apiClient = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.IGoogleApiClient> (native_apiClient, JniHandleOwnership.DoNotTransfer);
			// The listener is borrowed from the Java caller without taking ownership of its
			// reference.
			global::Android.Gms.Games.MultiPlayer.TurnBased.IOnTurnBasedMatchUpdateReceivedListener listener = global::Java.Lang.Object.GetObject<global::Android.Gms.Games.MultiPlayer.TurnBased.IOnTurnBasedMatchUpdateReceivedListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.RegisterMatchUpdateListener (apiClient, listener);
		}

		/// <summary>
		/// Passes the client and listener objects to registerMatchUpdateListener on the wrapped
		/// Java object.
		/// </summary>
		public void RegisterMatchUpdateListener (global::Android.Gms.Common.Apis.IGoogleApiClient apiClient, global::Android.Gms.Games.MultiPlayer.TurnBased.IOnTurnBasedMatchUpdateReceivedListener listener)
		{
			if (id_registerMatchUpdateListener_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_games_multiplayer_turnbased_OnTurnBasedMatchUpdateReceivedListener_ == IntPtr.Zero)
				id_registerMatchUpdateListener_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_games_multiplayer_turnbased_OnTurnBasedMatchUpdateReceivedListener_ = JNIEnv.GetMethodID (class_ref, "registerMatchUpdateListener", "(Lcom/google/android/gms/common/api/GoogleApiClient;Lcom/google/android/gms/games/multiplayer/turnbased/OnTurnBasedMatchUpdateReceivedListener;)V");
			// The listener goes through JValue as its Java handle; since no temporaries are made,
			// there is nothing to free after this void call.
			JNIEnv.CallVoidMethod (Handle, id_registerMatchUpdateListener_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_games_multiplayer_turnbased_OnTurnBasedMatchUpdateReceivedListener_, new JValue (apiClient), new JValue (listener));
		}

		/// <summary>
		/// Method ID for rematch, which takes the id of a match and returns a PendingResult.
		/// </summary>
		IntPtr id_rematch_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_;
		static Delegate cb_rematch_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_;
		/// <summary>
		/// Caches the delegate over n_Rematch, built on first request.
		/// </summary>
		static  Delegate GetRematch_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Handler ()
		{
			if (cb_rematch_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_ == null)
				cb_rematch_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Rematch_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_);
			return cb_rematch_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point for Java calling a managed Rematch; it borrows the handles and returns the
		/// result as a new local reference.
		/// </summary>
		static IntPtr n_Rematch_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_apiClient, IntPtr native_matchId)
		{
			global::Android.Gms.Games.MultiPlayer.TurnBased.ITurnBasedMultiplayer __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Games.MultiPlayer.TurnBased.ITurnBasedMultiplayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Common.Apis.IGoogleApiClient apiClient = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.IGoogleApiClient> (native_apiClient, JniHandleOwnership.DoNotTransfer);
			string matchId = JNIEnv.GetString (native_matchId, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Rematch (apiClient, matchId));
			return __ret;
		}

		/// <summary>
		/// Calls rematch on the wrapped object with a temporary Java string for matchId, freed
		/// after the call.
		/// </summary>
		public global::Android.Gms.Common.Apis.IPendingResult Rematch (global::Android.Gms.Common.Apis.IGoogleApiClient apiClient, string matchId)
		{
			if (id_rematch_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_ == IntPtr.Zero)
				id_rematch_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "rematch", "(Lcom/google/android/gms/common/api/GoogleApiClient;Ljava/lang/String;)Lcom/google/android/gms/common/api/PendingResult;");
			IntPtr native_matchId = JNIEnv.NewString (matchId);
			global::Android.Gms.Common.Apis.IPendingResult __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.IPendingResult> (JNIEnv.CallObjectMethod  (Handle, id_rematch_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_, new JValue (apiClient), new JValue (native_matchId)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_matchId);
			return __ret;
		}

		/// <summary>
		/// Method ID for the takeTurn overload with match id, match data and pending participant
		/// id.
		/// </summary>
		IntPtr id_takeTurn_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_arrayBLjava_lang_String_;
		static Delegate cb_takeTurn_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_arrayBLjava_lang_String_;
		/// <summary>
		/// Caches the delegate over the first n_TakeTurn; the Func carries environment, target,
		/// four argument handles and the result.
		/// </summary>
		static  Delegate GetTakeTurn_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_arrayBLjava_lang_String_Handler ()
		{
			if (cb_takeTurn_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_arrayBLjava_lang_String_ == null)
				cb_takeTurn_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_arrayBLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_TakeTurn_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_arrayBLjava_lang_String_);
			return cb_takeTurn_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_arrayBLjava_lang_String_;
		}

		/// <summary>
		/// Entry point for Java calling the basic managed TakeTurn; the bytes are copied in and
		/// copied back, the strings are read.
		/// </summary>
		static IntPtr n_TakeTurn_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_arrayBLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_apiClient, IntPtr native_matchId, IntPtr native_matchData, IntPtr native_pendingParticipantId)
		{
			global::Android.Gms.Games.MultiPlayer.TurnBased.ITurnBasedMultiplayer __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Games.MultiPlayer.TurnBased.ITurnBasedMultiplayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Common.Apis.IGoogleApiClient apiClient = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.IGoogleApiClient> (native_apiClient, JniHandleOwnership.DoNotTransfer);
			string matchId = JNIEnv.GetString (native_matchId, JniHandleOwnership.DoNotTransfer);
			// matchData becomes a managed copy of the Java byte array for the implementation to
			// use.
			byte[] matchData = (byte[]) JNIEnv.GetArray (native_matchData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			string pendingParticipantId = JNIEnv.GetString (native_pendingParticipantId, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.TakeTurn (apiClient, matchId, matchData, pendingParticipantId));
			// The managed bytes are written back into the Java array after the call so the Java
			// caller sees any changes.
			if (matchData != null)
				JNIEnv.CopyArray (matchData, native_matchData);
			return __ret;
		}

		/// <summary>
		/// Basic TakeTurn: converts the id, the data and the participant id to Java values, calls
		/// takeTurn and wraps the result.
		/// </summary>
		public global::Android.Gms.Common.Apis.IPendingResult TakeTurn (global::Android.Gms.Common.Apis.IGoogleApiClient apiClient, string matchId, byte[] matchData, string pendingParticipantId)
		{
			if (id_takeTurn_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_arrayBLjava_lang_String_ == IntPtr.Zero)
				id_takeTurn_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_arrayBLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "takeTurn", "(Lcom/google/android/gms/common/api/GoogleApiClient;Ljava/lang/String;[BLjava/lang/String;)Lcom/google/android/gms/common/api/PendingResult;");
			IntPtr native_matchId = JNIEnv.NewString (matchId);
			// The match data is copied into a new Java byte array between the two string
			// conversions, in signature order.
			IntPtr native_matchData = JNIEnv.NewArray (matchData);
			IntPtr native_pendingParticipantId = JNIEnv.NewString (pendingParticipantId);
			global::Android.Gms.Common.Apis.IPendingResult __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.IPendingResult> (JNIEnv.CallObjectMethod  (Handle, id_takeTurn_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_arrayBLjava_lang_String_, new JValue (apiClient), new JValue (native_matchId), new JValue (native_matchData), new JValue (native_pendingParticipantId)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_matchId);
			// Copy-back before freeing the array handle; a null matchData skips both steps.
			if (matchData != null) {
				JNIEnv.CopyArray (native_matchData, matchData);
				JNIEnv.DeleteLocalRef (native_matchData);
			}
			// The participant-id string is freed on its own, apart from the array handling.
			JNIEnv.DeleteLocalRef (native_pendingParticipantId);
			return __ret;
		}

		/// <summary>
		/// Method ID for the takeTurn overload that adds an array of ParticipantResult.
		/// </summary>
		IntPtr id_takeTurn_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_arrayBLjava_lang_String_arrayLcom_google_android_gms_games_multiplayer_ParticipantResult_;
		static Delegate cb_takeTurn_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_arrayBLjava_lang_String_arrayLcom_google_android_gms_games_multiplayer_ParticipantResult_;
		/// <summary>
		/// Caches the delegate over the array-taking n_TakeTurn; its Func has eight types:
		/// environment, target, five arguments and the result.
		/// </summary>
		static  Delegate GetTakeTurn_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_arrayBLjava_lang_String_arrayLcom_google_android_gms_games_multiplayer_ParticipantResult_Handler ()
		{
			// Built once; the longest delegate shape in this class, matching the five Java
			// parameters.
			if (cb_takeTurn_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_arrayBLjava_lang_String_arrayLcom_google_android_gms_games_multiplayer_ParticipantResult_ == null)
				cb_takeTurn_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_arrayBLjava_lang_String_arrayLcom_google_android_gms_games_multiplayer_ParticipantResult_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_TakeTurn_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_arrayBLjava_lang_String_arrayLcom_google_android_gms_games_multiplayer_ParticipantResult_);
			return cb_takeTurn_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_arrayBLjava_lang_String_arrayLcom_google_android_gms_games_multiplayer_ParticipantResult_;
		}

		/// <summary>
		/// Entry point for Java calling the array-taking managed TakeTurn; both arrays are copied
		/// into managed form and written back afterwards.
		/// </summary>
		static IntPtr n_TakeTurn_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_arrayBLjava_lang_String_arrayLcom_google_android_gms_games_multiplayer_ParticipantResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_apiClient, IntPtr native_matchId, IntPtr native_matchData, IntPtr native_pendingParticipantId, IntPtr native_results)
		{
			global::Android.Gms.Games.MultiPlayer.TurnBased.ITurnBasedMultiplayer __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Games.MultiPlayer.TurnBased.ITurnBasedMultiplayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Common.Apis.IGoogleApiClient apiClient = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.IGoogleApiClient> (native_apiClient, JniHandleOwnership.DoNotTransfer);
			string matchId = JNIEnv.GetString (native_matchId, JniHandleOwnership.DoNotTransfer);
			byte[] matchData = (byte[]) JNIEnv.GetArray (native_matchData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			string pendingParticipantId = JNIEnv.GetString (native_pendingParticipantId, JniHandleOwnership.DoNotTransfer);
			// The ParticipantResult array is copied into a managed array of wrappers.
			global::Android.Gms.Games.MultiPlayer.ParticipantResult[] results = (global::Android.Gms.Games.MultiPlayer.ParticipantResult[]) JNIEnv.GetArray (native_results, JniHandleOwnership.DoNotTransfer, typeof (global::Android.Gms.Games.MultiPlayer.ParticipantResult));
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.TakeTurn (apiClient, matchId, matchData, pendingParticipantId, results));
			if (matchData != null)
				JNIEnv.CopyArray (matchData, native_matchData);
			// Writes results back into the Java array after the implementation has run; skipped if
			// none came through.
			if (results != null)
				JNIEnv.CopyArray<global::Android.Gms.Games.MultiPlayer.ParticipantResult> (results, native_results);
			return __ret;
		}

		/// <summary>
		/// Array-taking TakeTurn; with params, TakeTurn(client, id, data, pid, r1) builds a
		/// one-element array and selects the overload whose signature ends in a ParticipantResult
		/// array.
		/// </summary>
		public global::Android.Gms.Common.Apis.IPendingResult TakeTurn (global::Android.Gms.Common.Apis.IGoogleApiClient apiClient, string matchId, byte[] matchData, string pendingParticipantId, params global::Android.Gms.Games.MultiPlayer.ParticipantResult[] results)
		{
			if (id_takeTurn_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_arrayBLjava_lang_String_arrayLcom_google_android_gms_games_multiplayer_ParticipantResult_ == IntPtr.Zero)
				id_takeTurn_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_arrayBLjava_lang_String_arrayLcom_google_android_gms_games_multiplayer_ParticipantResult_ = JNIEnv.GetMethodID (class_ref, "takeTurn", "(Lcom/google/android/gms/common/api/GoogleApiClient;Ljava/lang/String;[BLjava/lang/String;[Lcom/google/android/gms/games/multiplayer/ParticipantResult;)Lcom/google/android/gms/common/api/PendingResult;");
			IntPtr native_matchId = JNIEnv.NewString (matchId);
			IntPtr native_matchData = JNIEnv.NewArray (matchData);
			IntPtr native_pendingParticipantId = JNIEnv.NewString (pendingParticipantId);
			// Creates the Java results array last, matching its place at the end of the signature.
			IntPtr native_results = JNIEnv.NewArray (results);
			global::Android.Gms.Common.Apis.IPendingResult __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.IPendingResult> (JNIEnv.CallObjectMethod  (Handle, id_takeTurn_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_arrayBLjava_lang_String_arrayLcom_google_android_gms_games_multiplayer_ParticipantResult_, new JValue (apiClient), new JValue (native_matchId), new JValue (native_matchData), new JValue (native_pendingParticipantId), new JValue (native_results)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_matchId);
			// Match data is copied back and freed before the string deletes, while its handle is
			// still valid.
			if (matchData != null) {
				JNIEnv.CopyArray (native_matchData, matchData);
				JNIEnv.DeleteLocalRef (native_matchData);
			}
			JNIEnv.DeleteLocalRef (native_pendingParticipantId);
			// Results are copied back into the managed array and then freed; with null, both steps
			// are skipped.
			if (results != null) {
				JNIEnv.CopyArray<global::Android.Gms.Games.MultiPlayer.ParticipantResult> (native_results, results);
				JNIEnv.DeleteLocalRef (native_results);
			}
			return __ret;
		}

		/// <summary>
		/// Method ID for the takeTurn overload that takes results as a java.util.List.
		/// </summary>
		IntPtr id_takeTurn_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_arrayBLjava_lang_String_Ljava_util_List_;
		static Delegate cb_takeTurn_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_arrayBLjava_lang_String_Ljava_util_List_;
		/// <summary>
		/// Caches the delegate over the List-taking n_TakeTurn; the handle shape matches the array
		/// overload.
		/// </summary>
		static  Delegate GetTakeTurn_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_arrayBLjava_lang_String_Ljava_util_List_Handler ()
		{
			if (cb_takeTurn_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_arrayBLjava_lang_String_Ljava_util_List_ == null)
				cb_takeTurn_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_arrayBLjava_lang_String_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_TakeTurn_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_arrayBLjava_lang_String_Ljava_util_List_);
			return cb_takeTurn_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_arrayBLjava_lang_String_Ljava_util_List_;
		}

		/// <summary>
		/// Entry point for Java calling the List-taking managed TakeTurn.
		/// </summary>
		static IntPtr n_TakeTurn_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_arrayBLjava_lang_String_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_apiClient, IntPtr native_matchId, IntPtr native_matchData, IntPtr native_pendingParticipantId, IntPtr native_results)
		{
			global::Android.Gms.Games.MultiPlayer.TurnBased.ITurnBasedMultiplayer __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Games.MultiPlayer.TurnBased.ITurnBasedMultiplayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Common.Apis.IGoogleApiClient apiClient = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.IGoogleApiClient> (native_apiClient, JniHandleOwnership.DoNotTransfer);
			string matchId = JNIEnv.GetString (native_matchId, JniHandleOwnership.DoNotTransfer);
			byte[] matchData = (byte[]) JNIEnv.GetArray (native_matchData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			string pendingParticipantId = JNIEnv.GetString (native_pendingParticipantId, JniHandleOwnership.DoNotTransfer);
			// results is an IList over the Java list handle through JavaList, not a copied array.
			global::System.Collections.Generic.IList<global::Android.Gms.Games.MultiPlayer.ParticipantResult> results = global::Android.Runtime.JavaList<global::Android.Gms.Games.MultiPlayer.ParticipantResult>.FromJniHandle (native_results, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.TakeTurn (apiClient, matchId, matchData, pendingParticipantId, results));
			// Only the byte array is copied back; the list has no copy-back step here.
			if (matchData != null)
				JNIEnv.CopyArray (matchData, native_matchData);
			return __ret;
		}

		/// <summary>
		/// List-taking TakeTurn: converts all arguments, calls the java.util.List overload of
		/// takeTurn and wraps the result.
		/// </summary>
		public global::Android.Gms.Common.Apis.IPendingResult TakeTurn (global::Android.Gms.Common.Apis.IGoogleApiClient apiClient, string matchId, byte[] matchData, string pendingParticipantId, global::System.Collections.Generic.IList<global::Android.Gms.Games.MultiPlayer.ParticipantResult> results)
		{
			if (id_takeTurn_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_arrayBLjava_lang_String_Ljava_util_List_ == IntPtr.Zero)
				id_takeTurn_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_arrayBLjava_lang_String_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "takeTurn", "(Lcom/google/android/gms/common/api/GoogleApiClient;Ljava/lang/String;[BLjava/lang/String;Ljava/util/List;)Lcom/google/android/gms/common/api/PendingResult;");
			IntPtr native_matchId = JNIEnv.NewString (matchId);
			IntPtr native_matchData = JNIEnv.NewArray (matchData);
			IntPtr native_pendingParticipantId = JNIEnv.NewString (pendingParticipantId);
			// JavaList turns the managed list into a local Java list handle for the call.
			IntPtr native_results = global::Android.Runtime.JavaList<global::Android.Gms.Games.MultiPlayer.ParticipantResult>.ToLocalJniHandle (results);
			global::Android.Gms.Common.Apis.IPendingResult __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.IPendingResult> (JNIEnv.CallObjectMethod  (Handle, id_takeTurn_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_arrayBLjava_lang_String_Ljava_util_List_, new JValue (apiClient), new JValue (native_matchId), new JValue (native_matchData), new JValue (native_pendingParticipantId), new JValue (native_results)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_matchId);
			if (matchData != null) {
				JNIEnv.CopyArray (native_matchData, matchData);
				JNIEnv.DeleteLocalRef (native_matchData);
			}
			JNIEnv.DeleteLocalRef (native_pendingParticipantId);
			// The list handle is freed without a null check and with no copy-back into the managed
			// list.
			JNIEnv.DeleteLocalRef (native_results);
			return __ret;
		}

		/// <summary>
		/// Method ID for unregisterMatchUpdateListener, a void call taking only the client.
		/// </summary>
		IntPtr id_unregisterMatchUpdateListener_Lcom_google_android_gms_common_api_GoogleApiClient_;
		static Delegate cb_unregisterMatchUpdateListener_Lcom_google_android_gms_common_api_GoogleApiClient_;
		/// <summary>
		/// Caches the Action delegate over n_UnregisterMatchUpdateListener, the smallest shape
		/// here: environment, target and client.
		/// </summary>
		static  Delegate GetUnregisterMatchUpdateListener_Lcom_google_android_gms_common_api_GoogleApiClient_Handler ()
		{
			// Built on first request; an Action because nothing is returned to Java.
			if (cb_unregisterMatchUpdateListener_Lcom_google_android_gms_common_api_GoogleApiClient_ == null)
				cb_unregisterMatchUpdateListener_Lcom_google_android_gms_common_api_GoogleApiClient_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UnregisterMatchUpdateListener_Lcom_google_android_gms_common_api_GoogleApiClient_);
			return cb_unregisterMatchUpdateListener_Lcom_google_android_gms_common_api_GoogleApiClient_;
		}

		/// <summary>
		/// Entry point for Java calling a managed UnregisterMatchUpdateListener; it unwraps the
		/// client and forwards it.
		/// </summary>
		static void n_UnregisterMatchUpdateListener_Lcom_google_android_gms_common_api_GoogleApiClient_ (IntPtr jnienv, IntPtr native__this, IntPtr native_apiClient)
		{
			global::Android.Gms.Games.MultiPlayer.TurnBased.ITurnBasedMultiplayer __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Games.MultiPlayer.TurnBased.ITurnBasedMultiplayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Common.Apis.IGoogleApiClient apiClient = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.IGoogleApiClient> (native_apiClient, JniHandleOwnership.DoNotTransfer);
			__this.UnregisterMatchUpdateListener (apiClient);
		}

		/// <summary>
		/// Calls unregisterMatchUpdateListener on the wrapped object; no listener is passed, only
		/// the client.
		/// </summary>
		public void UnregisterMatchUpdateListener (global::Android.Gms.Common.Apis.IGoogleApiClient apiClient)
		{
			if (id_unregisterMatchUpdateListener_Lcom_google_android_gms_common_api_GoogleApiClient_ == IntPtr.Zero)
				id_unregisterMatchUpdateListener_Lcom_google_android_gms_common_api_GoogleApiClient_ = JNIEnv.GetMethodID (class_ref, "unregisterMatchUpdateListener", "(Lcom/google/android/gms/common/api/GoogleApiClient;)V");
			// The client is the only argument; no temporary references are made, so nothing needs
			// freeing after this void call.
			JNIEnv.CallVoidMethod (Handle, id_unregisterMatchUpdateListener_Lcom_google_android_gms_common_api_GoogleApiClient_, new JValue (apiClient));
		}

	}
}
