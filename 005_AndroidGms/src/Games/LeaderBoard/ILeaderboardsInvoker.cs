/*
 * Lets managed code call a Java object that implements the leaderboards interface, and lets Java
 * call back into a managed implementation of the same interface. Construction validates the Java
 * handle against the interface class and keeps a global reference to the object's own runtime
 * class. Each outgoing method looks up its JNI method ID on that class the first time it runs,
 * converts string arguments to Java strings, makes the call and wraps any returned object. For
 * each method, a static handler getter lazily builds a delegate around an "n_" callback, which
 * unwraps the Java arguments, calls the managed implementation, and hands back a local reference
 * to the result.
 */
using System;
using Android.Runtime;

namespace Android.Gms.Games.LeaderBoard
{
	/// <summary>
	/// Binds this managed type to the Java interface name given here; DoNotGenerateAcw=true means
	/// no Java-side callable wrapper class is produced for it, so it only wraps existing Java
	/// objects.
	/// </summary>
	[Register ("com/google/android/gms/games/leaderboard/Leaderboards", DoNotGenerateAcw=true)]
	internal class ILeaderboardsInvoker : global::Java.Lang.Object, ILeaderboards
	{
			/// <summary>
			/// Class reference for the Java interface, looked up once when the type is first used
			/// and shared by every instance; Validate uses it to type-check incoming handles.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/android/gms/games/leaderboard/Leaderboards");
			/// <summary>
			/// Global reference to the runtime class of the wrapped instance, which may be a
			/// concrete implementing class rather than the interface; every GetMethodID call below
			/// resolves against it, and Dispose releases it.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Returns the managed object for a raw JNI handle, either one already bound to it or a
			/// new wrapper; transfer says whether the caller's reference is taken over or left
			/// alone.
			/// </summary>
			public static ILeaderboards GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<ILeaderboards> (handle, transfer);
			}

			/// <summary>
			/// Runs inside the constructor's base-call argument, so a handle of the wrong type is
			/// rejected before the base class takes ownership of it.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				// The exception message names the actual Java class of the instance and the
				// expected interface; the handle passes through unchanged when the check succeeds.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "com.google.android.gms.games.leaderboard.Leaderboards"));
				return handle;
			}

			/// <summary>
			/// Releases the per-instance class reference before the base class releases the object
			/// handle itself.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				// The zero check and the reset that follows make a second Dispose call a no-op
				// instead of deleting the same global reference twice.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				// Called last, so the base class still sees a valid object while this class cleans
				// up its own reference.
				base.Dispose (disposing);
			}

			/// <summary>
			/// Validate(handle) is evaluated before the base constructor runs, so Handle is already
			/// set and known to be an instance of the interface by the time the body below
			/// executes.
			/// </summary>
			public ILeaderboardsInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference, which is only valid during the current
				// native frame, so it cannot be kept in a field as-is.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				// Promoting to a global reference lets class_ref outlive this call and be reused
				// for method lookups throughout the wrapper's lifetime.
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				// The local reference is no longer needed once the global copy exists; deleting it
				// keeps the local reference table from growing.
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Reports the instance's own class, the same reference used for method lookups, to the
			/// base class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Reports this invoker type to the base class, pairing it with ThresholdClass above.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (ILeaderboardsInvoker); }
			}

			/// <summary>
			/// Cache for the Java-to-managed delegate of getAllLeaderboardsIntent; static, so one
			/// delegate serves every instance and stays alive for as long as the type is loaded.
			/// </summary>
			static Delegate cb_getAllLeaderboardsIntent_Lcom_google_android_gms_common_api_GoogleApiClient_;
#pragma warning disable 0169
			/// <summary>
			/// Handler getter for the Java callback: it returns the delegate that Java invokes when
			/// it calls getAllLeaderboardsIntent on an object backed by a managed implementation.
			/// </summary>
			static Delegate GetGetAllLeaderboardsIntent_Lcom_google_android_gms_common_api_GoogleApiClient_Handler ()
			{
				// The delegate is created on the first request and reused afterwards. The Func
				// shape lists the JNI environment, the Java "this" and the apiClient handle, and
				// ends with the IntPtr returned to Java.
				if (cb_getAllLeaderboardsIntent_Lcom_google_android_gms_common_api_GoogleApiClient_ == null)
					cb_getAllLeaderboardsIntent_Lcom_google_android_gms_common_api_GoogleApiClient_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetAllLeaderboardsIntent_Lcom_google_android_gms_common_api_GoogleApiClient_);
				return cb_getAllLeaderboardsIntent_Lcom_google_android_gms_common_api_GoogleApiClient_;
			}

			/// <summary>
			/// Runs when Java calls into managed code: it resolves the receiver and arguments to
			/// managed objects, calls the interface method, and converts the result back to a JNI
			/// reference.
			/// </summary>
			static IntPtr n_GetAllLeaderboardsIntent_Lcom_google_android_gms_common_api_GoogleApiClient_ (IntPtr jnienv, IntPtr native__this, IntPtr native_apiClient)
			{
				// DoNotTransfer is used because the incoming references belong to the Java
				// caller's frame; the wrapper must not delete them.
				ILeaderboards __this = Java.Lang.Object.GetObject<Android.Gms.Games.LeaderBoard.ILeaderboards> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				Android.Gms.Common.Apis.IGoogleApiClient apiClient = Java.Lang.Object.GetObject<Android.Gms.Common.Apis.IGoogleApiClient> (native_apiClient, JniHandleOwnership.DoNotTransfer);
				// ToLocalJniHandle turns the returned managed Intent into a local reference that
				// Java receives as the method's return value.
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetAllLeaderboardsIntent (apiClient));
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance cache of the JNI method ID, zero until the first call. It is an
			/// instance field because the ID is looked up on this instance's class_ref, which can
			/// differ between instances.
			/// </summary>
			IntPtr id_getAllLeaderboardsIntent_Lcom_google_android_gms_common_api_GoogleApiClient_;
			/// <summary>
			/// Calls the Java method and wraps the Intent it returns; no Java string is created
			/// here, because the only argument is a Java-backed object.
			/// </summary>
			public unsafe global::Android.Content.Intent GetAllLeaderboardsIntent (global::Android.Gms.Common.Apis.IGoogleApiClient apiClient)
			{
				// In the signature, L...; marks an object parameter and the part after the closing
				// parenthesis is the return type, here an Intent; a mismatch with the Java method
				// would make the lookup fail.
				if (id_getAllLeaderboardsIntent_Lcom_google_android_gms_common_api_GoogleApiClient_ == IntPtr.Zero)
					id_getAllLeaderboardsIntent_Lcom_google_android_gms_common_api_GoogleApiClient_ = JNIEnv.GetMethodID (class_ref, "getAllLeaderboardsIntent", "(Lcom/google/android/gms/common/api/GoogleApiClient;)Landroid/content/Intent;");
				// JValue(apiClient) passes the client's own Java handle. TransferLocalRef hands
				// the returned local reference to the managed wrapper, which then owns it, so no
				// separate DeleteLocalRef is needed for the result.
				global::Android.Content.Intent __ret = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (JNIEnv.CallObjectMethod  (Handle, id_getAllLeaderboardsIntent_Lcom_google_android_gms_common_api_GoogleApiClient_, new JValue (apiClient)), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}

			static Delegate cb_getLeaderboardIntent_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetGetLeaderboardIntent_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Handler ()
			{
				if (cb_getLeaderboardIntent_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_ == null)
					cb_getLeaderboardIntent_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetLeaderboardIntent_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_);
				return cb_getLeaderboardIntent_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_;
			}

			/// <summary>
			/// Same callback pattern as above, with one more argument: the leaderboard id arrives
			/// as a Java string handle and must be converted before the managed method can use it.
			/// </summary>
			static IntPtr n_GetLeaderboardIntent_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_apiClient, IntPtr native_leaderboardId)
			{
				ILeaderboards __this = Java.Lang.Object.GetObject<Android.Gms.Games.LeaderBoard.ILeaderboards> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				Android.Gms.Common.Apis.IGoogleApiClient apiClient = Java.Lang.Object.GetObject<Android.Gms.Common.Apis.IGoogleApiClient> (native_apiClient, JniHandleOwnership.DoNotTransfer);
				// GetString copies the Java string into a managed string without taking ownership
				// of the incoming reference.
				string leaderboardId = JNIEnv.GetString (native_leaderboardId, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetLeaderboardIntent (apiClient, leaderboardId));
				return __ret;
			}
#pragma warning restore 0169

			IntPtr id_getLeaderboardIntent_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_;
			/// <summary>
			/// Calls getLeaderboardIntent with a Java copy of leaderboardId and wraps the returned
			/// Intent.
			/// </summary>
			public unsafe global::Android.Content.Intent GetLeaderboardIntent (global::Android.Gms.Common.Apis.IGoogleApiClient apiClient, string leaderboardId)
			{
				if (id_getLeaderboardIntent_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_ == IntPtr.Zero)
					id_getLeaderboardIntent_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getLeaderboardIntent", "(Lcom/google/android/gms/common/api/GoogleApiClient;Ljava/lang/String;)Landroid/content/Intent;");
				// NewString creates a local Java string reference that this method owns and must
				// delete once the call returns.
				IntPtr native_leaderboardId = JNIEnv.NewString (leaderboardId);
				// The string handle is passed as a raw reference, while apiClient passes through
				// its wrapper; ownership of the returned Intent goes to the wrapper.
				global::Android.Content.Intent __ret = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (JNIEnv.CallObjectMethod  (Handle, id_getLeaderboardIntent_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_, new JValue (apiClient), new JValue (native_leaderboardId)), JniHandleOwnership.TransferLocalRef);
				// Deleting the string reference only after the call means Java never sees a freed
				// reference; the Intent wrapper is unaffected because it holds its own reference.
				JNIEnv.DeleteLocalRef (native_leaderboardId);
				return __ret;
			}

			static Delegate cb_loadCurrentPlayerLeaderboardScore_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_II;
#pragma warning disable 0169
			static Delegate GetLoadCurrentPlayerLeaderboardScore_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_IIHandler ()
			{
				// The Func shape mirrors the Java parameters in order: environment, receiver,
				// apiClient handle, leaderboardId handle, span and leaderboardCollection as int,
				// and the returned PendingResult handle last.
				if (cb_loadCurrentPlayerLeaderboardScore_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_II == null)
					cb_loadCurrentPlayerLeaderboardScore_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int, int, IntPtr>) n_LoadCurrentPlayerLeaderboardScore_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_II);
				return cb_loadCurrentPlayerLeaderboardScore_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_II;
			}

			/// <summary>
			/// The int arguments arrive by value and go straight to the managed call; only the
			/// object and string handles need conversion.
			/// </summary>
			static IntPtr n_LoadCurrentPlayerLeaderboardScore_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_II (IntPtr jnienv, IntPtr native__this, IntPtr native_apiClient, IntPtr native_leaderboardId, int span, int leaderboardCollection)
			{
				ILeaderboards __this = Java.Lang.Object.GetObject<Android.Gms.Games.LeaderBoard.ILeaderboards> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				Android.Gms.Common.Apis.IGoogleApiClient apiClient = Java.Lang.Object.GetObject<Android.Gms.Common.Apis.IGoogleApiClient> (native_apiClient, JniHandleOwnership.DoNotTransfer);
				string leaderboardId = JNIEnv.GetString (native_leaderboardId, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.LoadCurrentPlayerLeaderboardScore (apiClient, leaderboardId, span, leaderboardCollection));
				return __ret;
			}
#pragma warning restore 0169

			IntPtr id_loadCurrentPlayerLeaderboardScore_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_II;
			/// <summary>
			/// Returns a PendingResult wrapper rather than the loaded score itself; span and
			/// leaderboardCollection are passed through unchanged, with no range check here.
			/// </summary>
			public unsafe global::Android.Gms.Common.Apis.IPendingResult LoadCurrentPlayerLeaderboardScore (global::Android.Gms.Common.Apis.IGoogleApiClient apiClient, string leaderboardId, int span, int leaderboardCollection)
			{
				if (id_loadCurrentPlayerLeaderboardScore_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_II == IntPtr.Zero)
					id_loadCurrentPlayerLeaderboardScore_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_II = JNIEnv.GetMethodID (class_ref, "loadCurrentPlayerLeaderboardScore", "(Lcom/google/android/gms/common/api/GoogleApiClient;Ljava/lang/String;II)Lcom/google/android/gms/common/api/PendingResult;");
				IntPtr native_leaderboardId = JNIEnv.NewString (leaderboardId);
				// Argument order in the JValue list must match the signature exactly, because JNI
				// reads the arguments by position, not by name.
				global::Android.Gms.Common.Apis.IPendingResult __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.IPendingResult> (JNIEnv.CallObjectMethod  (Handle, id_loadCurrentPlayerLeaderboardScore_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_II, new JValue (apiClient), new JValue (native_leaderboardId), new JValue (span), new JValue (leaderboardCollection)), JniHandleOwnership.TransferLocalRef);
				JNIEnv.DeleteLocalRef (native_leaderboardId);
				return __ret;
			}

			static Delegate cb_loadLeaderboardMetadata_Lcom_google_android_gms_common_api_GoogleApiClient_Z;
#pragma warning disable 0169
			static Delegate GetLoadLeaderboardMetadata_Lcom_google_android_gms_common_api_GoogleApiClient_ZHandler ()
			{
				if (cb_loadLeaderboardMetadata_Lcom_google_android_gms_common_api_GoogleApiClient_Z == null)
					cb_loadLeaderboardMetadata_Lcom_google_android_gms_common_api_GoogleApiClient_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool, IntPtr>) n_LoadLeaderboardMetadata_Lcom_google_android_gms_common_api_GoogleApiClient_Z);
				return cb_loadLeaderboardMetadata_Lcom_google_android_gms_common_api_GoogleApiClient_Z;
			}

			/// <summary>
			/// Metadata callback for the overload without a leaderboard id; the forceReload flag is
			/// forwarded unchanged.
			/// </summary>
			static IntPtr n_LoadLeaderboardMetadata_Lcom_google_android_gms_common_api_GoogleApiClient_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_apiClient, bool forceReload)
			{
				ILeaderboards __this = Java.Lang.Object.GetObject<Android.Gms.Games.LeaderBoard.ILeaderboards> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				Android.Gms.Common.Apis.IGoogleApiClient apiClient = Java.Lang.Object.GetObject<Android.Gms.Common.Apis.IGoogleApiClient> (native_apiClient, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.LoadLeaderboardMetadata (apiClient, forceReload));
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Overloads get separate ID fields because a JNI method ID identifies one exact
			/// signature: the two loadLeaderboardMetadata variants share a name but not a
			/// descriptor.
			/// </summary>
			IntPtr id_loadLeaderboardMetadata_Lcom_google_android_gms_common_api_GoogleApiClient_Z;
			/// <summary>
			/// Loads metadata across leaderboards through the client; Z in the descriptor is the
			/// Java boolean forceReload, and the result is a PendingResult wrapper.
			/// </summary>
			public unsafe global::Android.Gms.Common.Apis.IPendingResult LoadLeaderboardMetadata (global::Android.Gms.Common.Apis.IGoogleApiClient apiClient, bool forceReload)
			{
				if (id_loadLeaderboardMetadata_Lcom_google_android_gms_common_api_GoogleApiClient_Z == IntPtr.Zero)
					id_loadLeaderboardMetadata_Lcom_google_android_gms_common_api_GoogleApiClient_Z = JNIEnv.GetMethodID (class_ref, "loadLeaderboardMetadata", "(Lcom/google/android/gms/common/api/GoogleApiClient;Z)Lcom/google/android/gms/common/api/PendingResult;");
				// Only object-typed arguments need handle handling; the bool is packed into a
				// JValue directly.
				global::Android.Gms.Common.Apis.IPendingResult __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.IPendingResult> (JNIEnv.CallObjectMethod  (Handle, id_loadLeaderboardMetadata_Lcom_google_android_gms_common_api_GoogleApiClient_Z, new JValue (apiClient), new JValue (forceReload)), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}

			static Delegate cb_loadLeaderboardMetadata_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Z;
#pragma warning disable 0169
			static Delegate GetLoadLeaderboardMetadata_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_ZHandler ()
			{
				if (cb_loadLeaderboardMetadata_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Z == null)
					cb_loadLeaderboardMetadata_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool, IntPtr>) n_LoadLeaderboardMetadata_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Z);
				return cb_loadLeaderboardMetadata_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Z;
			}

			/// <summary>
			/// Callback for the overload that names a single leaderboard; the string is converted
			/// the same way as in the other id-taking callbacks.
			/// </summary>
			static IntPtr n_LoadLeaderboardMetadata_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_apiClient, IntPtr native_leaderboardId, bool forceReload)
			{
				ILeaderboards __this = Java.Lang.Object.GetObject<Android.Gms.Games.LeaderBoard.ILeaderboards> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				Android.Gms.Common.Apis.IGoogleApiClient apiClient = Java.Lang.Object.GetObject<Android.Gms.Common.Apis.IGoogleApiClient> (native_apiClient, JniHandleOwnership.DoNotTransfer);
				string leaderboardId = JNIEnv.GetString (native_leaderboardId, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.LoadLeaderboardMetadata (apiClient, leaderboardId, forceReload));
				return __ret;
			}
#pragma warning restore 0169

			IntPtr id_loadLeaderboardMetadata_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Z;
			/// <summary>
			/// Overload that adds a leaderboard id between the client and the flag; the descriptor
			/// order Ljava/lang/String;Z fixes that parameter order.
			/// </summary>
			public unsafe global::Android.Gms.Common.Apis.IPendingResult LoadLeaderboardMetadata (global::Android.Gms.Common.Apis.IGoogleApiClient apiClient, string leaderboardId, bool forceReload)
			{
				if (id_loadLeaderboardMetadata_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Z == IntPtr.Zero)
					id_loadLeaderboardMetadata_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Z = JNIEnv.GetMethodID (class_ref, "loadLeaderboardMetadata", "(Lcom/google/android/gms/common/api/GoogleApiClient;Ljava/lang/String;Z)Lcom/google/android/gms/common/api/PendingResult;");
				// Created before the call and released after it, in the same order as the other
				// string-taking methods.
				IntPtr native_leaderboardId = JNIEnv.NewString (leaderboardId);
				global::Android.Gms.Common.Apis.IPendingResult __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.IPendingResult> (JNIEnv.CallObjectMethod  (Handle, id_loadLeaderboardMetadata_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Z, new JValue (apiClient), new JValue (native_leaderboardId), new JValue (forceReload)), JniHandleOwnership.TransferLocalRef);
				JNIEnv.DeleteLocalRef (native_leaderboardId);
				return __ret;
			}

			static Delegate cb_loadMoreScores_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_games_leaderboard_LeaderboardScoreBuffer_II;
#pragma warning disable 0169
			static Delegate GetLoadMoreScores_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_games_leaderboard_LeaderboardScoreBuffer_IIHandler ()
			{
				if (cb_loadMoreScores_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_games_leaderboard_LeaderboardScoreBuffer_II == null)
					cb_loadMoreScores_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_games_leaderboard_LeaderboardScoreBuffer_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int, int, IntPtr>) n_LoadMoreScores_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_games_leaderboard_LeaderboardScoreBuffer_II);
				return cb_loadMoreScores_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_games_leaderboard_LeaderboardScoreBuffer_II;
			}

			/// <summary>
			/// Besides the client, this callback receives an existing score buffer object, which is
			/// unwrapped as a Java-backed object rather than copied as a string.
			/// </summary>
			static IntPtr n_LoadMoreScores_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_games_leaderboard_LeaderboardScoreBuffer_II (IntPtr jnienv, IntPtr native__this, IntPtr native_apiClient, IntPtr native_buffer, int maxResults, int pageDirection)
			{
				ILeaderboards __this = Java.Lang.Object.GetObject<Android.Gms.Games.LeaderBoard.ILeaderboards> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				Android.Gms.Common.Apis.IGoogleApiClient apiClient = Java.Lang.Object.GetObject<Android.Gms.Common.Apis.IGoogleApiClient> (native_apiClient, JniHandleOwnership.DoNotTransfer);
				// The buffer is resolved with DoNotTransfer, so the managed view shares the Java
				// caller's object without owning its reference.
				Android.Gms.Games.LeaderBoard.LeaderboardScoreBuffer buffer = Java.Lang.Object.GetObject<Android.Gms.Games.LeaderBoard.LeaderboardScoreBuffer> (native_buffer, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.LoadMoreScores (apiClient, buffer, maxResults, pageDirection));
				return __ret;
			}
#pragma warning restore 0169

			IntPtr id_loadMoreScores_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_games_leaderboard_LeaderboardScoreBuffer_II;
			/// <summary>
			/// Requests another page for an existing buffer; maxResults and pageDirection are
			/// forwarded as Java ints without validation here.
			/// </summary>
			public unsafe global::Android.Gms.Common.Apis.IPendingResult LoadMoreScores (global::Android.Gms.Common.Apis.IGoogleApiClient apiClient, global::Android.Gms.Games.LeaderBoard.LeaderboardScoreBuffer buffer, int maxResults, int pageDirection)
			{
				if (id_loadMoreScores_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_games_leaderboard_LeaderboardScoreBuffer_II == IntPtr.Zero)
					id_loadMoreScores_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_games_leaderboard_LeaderboardScoreBuffer_II = JNIEnv.GetMethodID (class_ref, "loadMoreScores", "(Lcom/google/android/gms/common/api/GoogleApiClient;Lcom/google/android/gms/games/leaderboard/LeaderboardScoreBuffer;II)Lcom/google/android/gms/common/api/PendingResult;");
				// The buffer is passed through its own Java handle, so no temporary reference is
				// created and nothing needs deleting after the call, unlike the string-taking
				// methods.
				global::Android.Gms.Common.Apis.IPendingResult __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.IPendingResult> (JNIEnv.CallObjectMethod  (Handle, id_loadMoreScores_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_games_leaderboard_LeaderboardScoreBuffer_II, new JValue (apiClient), new JValue (buffer), new JValue (maxResults), new JValue (pageDirection)), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}

			static Delegate cb_loadPlayerCenteredScores_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_III;
#pragma warning disable 0169
			static Delegate GetLoadPlayerCenteredScores_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_IIIHandler ()
			{
				if (cb_loadPlayerCenteredScores_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_III == null)
					cb_loadPlayerCenteredScores_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_III = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int, int, int, IntPtr>) n_LoadPlayerCenteredScores_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_III);
				return cb_loadPlayerCenteredScores_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_III;
			}

			/// <summary>
			/// Three int parameters follow the id here; the callback forwards them in the same
			/// order they arrive.
			/// </summary>
			static IntPtr n_LoadPlayerCenteredScores_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_III (IntPtr jnienv, IntPtr native__this, IntPtr native_apiClient, IntPtr native_leaderboardId, int span, int leaderboardCollection, int maxResults)
			{
				ILeaderboards __this = Java.Lang.Object.GetObject<Android.Gms.Games.LeaderBoard.ILeaderboards> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				Android.Gms.Common.Apis.IGoogleApiClient apiClient = Java.Lang.Object.GetObject<Android.Gms.Common.Apis.IGoogleApiClient> (native_apiClient, JniHandleOwnership.DoNotTransfer);
				string leaderboardId = JNIEnv.GetString (native_leaderboardId, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.LoadPlayerCenteredScores (apiClient, leaderboardId, span, leaderboardCollection, maxResults));
				return __ret;
			}
#pragma warning restore 0169

			IntPtr id_loadPlayerCenteredScores_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_III;
			/// <summary>
			/// Five-argument form of the player-centered query, without the reload flag.
			/// </summary>
			public unsafe global::Android.Gms.Common.Apis.IPendingResult LoadPlayerCenteredScores (global::Android.Gms.Common.Apis.IGoogleApiClient apiClient, string leaderboardId, int span, int leaderboardCollection, int maxResults)
			{
				if (id_loadPlayerCenteredScores_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_III == IntPtr.Zero)
					id_loadPlayerCenteredScores_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_III = JNIEnv.GetMethodID (class_ref, "loadPlayerCenteredScores", "(Lcom/google/android/gms/common/api/GoogleApiClient;Ljava/lang/String;III)Lcom/google/android/gms/common/api/PendingResult;");
				IntPtr native_leaderboardId = JNIEnv.NewString (leaderboardId);
				global::Android.Gms.Common.Apis.IPendingResult __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.IPendingResult> (JNIEnv.CallObjectMethod  (Handle, id_loadPlayerCenteredScores_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_III, new JValue (apiClient), new JValue (native_leaderboardId), new JValue (span), new JValue (leaderboardCollection), new JValue (maxResults)), JniHandleOwnership.TransferLocalRef);
				JNIEnv.DeleteLocalRef (native_leaderboardId);
				return __ret;
			}

			static Delegate cb_loadPlayerCenteredScores_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_IIIZ;
#pragma warning disable 0169
			static Delegate GetLoadPlayerCenteredScores_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_IIIZHandler ()
			{
				if (cb_loadPlayerCenteredScores_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_IIIZ == null)
					cb_loadPlayerCenteredScores_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_IIIZ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int, int, int, bool, IntPtr>) n_LoadPlayerCenteredScores_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_IIIZ);
				return cb_loadPlayerCenteredScores_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_IIIZ;
			}

			/// <summary>
			/// The bool forceReload arrives last, after the three ints, matching the trailing Z of
			/// the Java descriptor.
			/// </summary>
			static IntPtr n_LoadPlayerCenteredScores_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_IIIZ (IntPtr jnienv, IntPtr native__this, IntPtr native_apiClient, IntPtr native_leaderboardId, int span, int leaderboardCollection, int maxResults, bool forceReload)
			{
				ILeaderboards __this = Java.Lang.Object.GetObject<Android.Gms.Games.LeaderBoard.ILeaderboards> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				Android.Gms.Common.Apis.IGoogleApiClient apiClient = Java.Lang.Object.GetObject<Android.Gms.Common.Apis.IGoogleApiClient> (native_apiClient, JniHandleOwnership.DoNotTransfer);
				string leaderboardId = JNIEnv.GetString (native_leaderboardId, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.LoadPlayerCenteredScores (apiClient, leaderboardId, span, leaderboardCollection, maxResults, forceReload));
				return __ret;
			}
#pragma warning restore 0169

			IntPtr id_loadPlayerCenteredScores_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_IIIZ;
			/// <summary>
			/// Six-argument form; identical to the one above except for the extra forceReload flag
			/// and its own cached method ID.
			/// </summary>
			public unsafe global::Android.Gms.Common.Apis.IPendingResult LoadPlayerCenteredScores (global::Android.Gms.Common.Apis.IGoogleApiClient apiClient, string leaderboardId, int span, int leaderboardCollection, int maxResults, bool forceReload)
			{
				// Descriptor ends in IIIZ: three ints and a boolean. For example, span 0,
				// collection 1, maxResults 25 and forceReload true reach Java in exactly that
				// order.
				if (id_loadPlayerCenteredScores_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_IIIZ == IntPtr.Zero)
					id_loadPlayerCenteredScores_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_IIIZ = JNIEnv.GetMethodID (class_ref, "loadPlayerCenteredScores", "(Lcom/google/android/gms/common/api/GoogleApiClient;Ljava/lang/String;IIIZ)Lcom/google/android/gms/common/api/PendingResult;");
				IntPtr native_leaderboardId = JNIEnv.NewString (leaderboardId);
				global::Android.Gms.Common.Apis.IPendingResult __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.IPendingResult> (JNIEnv.CallObjectMethod  (Handle, id_loadPlayerCenteredScores_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_IIIZ, new JValue (apiClient), new JValue (native_leaderboardId), new JValue (span), new JValue (leaderboardCollection), new JValue (maxResults), new JValue (forceReload)), JniHandleOwnership.TransferLocalRef);
				JNIEnv.DeleteLocalRef (native_leaderboardId);
				return __ret;
			}

			static Delegate cb_loadTopScores_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_III;
#pragma warning disable 0169
			static Delegate GetLoadTopScores_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_IIIHandler ()
			{
				if (cb_loadTopScores_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_III == null)
					cb_loadTopScores_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_III = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int, int, int, IntPtr>) n_LoadTopScores_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_III);
				return cb_loadTopScores_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_III;
			}

			/// <summary>
			/// Top-scores callback, with the same argument layout as the player-centered callback
			/// above.
			/// </summary>
			static IntPtr n_LoadTopScores_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_III (IntPtr jnienv, IntPtr native__this, IntPtr native_apiClient, IntPtr native_leaderboardId, int span, int leaderboardCollection, int maxResults)
			{
				ILeaderboards __this = Java.Lang.Object.GetObject<Android.Gms.Games.LeaderBoard.ILeaderboards> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				Android.Gms.Common.Apis.IGoogleApiClient apiClient = Java.Lang.Object.GetObject<Android.Gms.Common.Apis.IGoogleApiClient> (native_apiClient, JniHandleOwnership.DoNotTransfer);
				string leaderboardId = JNIEnv.GetString (native_leaderboardId, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.LoadTopScores (apiClient, leaderboardId, span, leaderboardCollection, maxResults));
				return __ret;
			}
#pragma warning restore 0169

			IntPtr id_loadTopScores_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_III;
			/// <summary>
			/// Same parameter list and descriptor shape as the five-argument player-centered
			/// method; only the Java method name differs, so each needs its own ID field.
			/// </summary>
			public unsafe global::Android.Gms.Common.Apis.IPendingResult LoadTopScores (global::Android.Gms.Common.Apis.IGoogleApiClient apiClient, string leaderboardId, int span, int leaderboardCollection, int maxResults)
			{
				if (id_loadTopScores_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_III == IntPtr.Zero)
					id_loadTopScores_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_III = JNIEnv.GetMethodID (class_ref, "loadTopScores", "(Lcom/google/android/gms/common/api/GoogleApiClient;Ljava/lang/String;III)Lcom/google/android/gms/common/api/PendingResult;");
				IntPtr native_leaderboardId = JNIEnv.NewString (leaderboardId);
				// The returned PendingResult reference is owned by the new wrapper; the temporary
				// string is released on the next line.
				global::Android.Gms.Common.Apis.IPendingResult __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.IPendingResult> (JNIEnv.CallObjectMethod  (Handle, id_loadTopScores_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_III, new JValue (apiClient), new JValue (native_leaderboardId), new JValue (span), new JValue (leaderboardCollection), new JValue (maxResults)), JniHandleOwnership.TransferLocalRef);
				JNIEnv.DeleteLocalRef (native_leaderboardId);
				return __ret;
			}

			static Delegate cb_loadTopScores_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_IIIZ;
#pragma warning disable 0169
			static Delegate GetLoadTopScores_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_IIIZHandler ()
			{
				if (cb_loadTopScores_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_IIIZ == null)
					cb_loadTopScores_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_IIIZ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int, int, int, bool, IntPtr>) n_LoadTopScores_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_IIIZ);
				return cb_loadTopScores_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_IIIZ;
			}

			/// <summary>
			/// Callback for the top-scores overload with a reload flag; the flag is passed through
			/// as the last argument.
			/// </summary>
			static IntPtr n_LoadTopScores_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_IIIZ (IntPtr jnienv, IntPtr native__this, IntPtr native_apiClient, IntPtr native_leaderboardId, int span, int leaderboardCollection, int maxResults, bool forceReload)
			{
				ILeaderboards __this = Java.Lang.Object.GetObject<Android.Gms.Games.LeaderBoard.ILeaderboards> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				Android.Gms.Common.Apis.IGoogleApiClient apiClient = Java.Lang.Object.GetObject<Android.Gms.Common.Apis.IGoogleApiClient> (native_apiClient, JniHandleOwnership.DoNotTransfer);
				string leaderboardId = JNIEnv.GetString (native_leaderboardId, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.LoadTopScores (apiClient, leaderboardId, span, leaderboardCollection, maxResults, forceReload));
				return __ret;
			}
#pragma warning restore 0169

			IntPtr id_loadTopScores_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_IIIZ;
			/// <summary>
			/// Top-scores query with forceReload; the descriptor string must stay in sync with the
			/// argument list below.
			/// </summary>
			public unsafe global::Android.Gms.Common.Apis.IPendingResult LoadTopScores (global::Android.Gms.Common.Apis.IGoogleApiClient apiClient, string leaderboardId, int span, int leaderboardCollection, int maxResults, bool forceReload)
			{
				if (id_loadTopScores_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_IIIZ == IntPtr.Zero)
					id_loadTopScores_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_IIIZ = JNIEnv.GetMethodID (class_ref, "loadTopScores", "(Lcom/google/android/gms/common/api/GoogleApiClient;Ljava/lang/String;IIIZ)Lcom/google/android/gms/common/api/PendingResult;");
				IntPtr native_leaderboardId = JNIEnv.NewString (leaderboardId);
				global::Android.Gms.Common.Apis.IPendingResult __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.IPendingResult> (JNIEnv.CallObjectMethod  (Handle, id_loadTopScores_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_IIIZ, new JValue (apiClient), new JValue (native_leaderboardId), new JValue (span), new JValue (leaderboardCollection), new JValue (maxResults), new JValue (forceReload)), JniHandleOwnership.TransferLocalRef);
				JNIEnv.DeleteLocalRef (native_leaderboardId);
				return __ret;
			}

			static Delegate cb_submitScore_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_J;
#pragma warning disable 0169
			static Delegate GetSubmitScore_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_JHandler ()
			{
				if (cb_submitScore_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_J == null)
					cb_submitScore_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, long>) n_SubmitScore_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_J);
				return cb_submitScore_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_J;
			}

			/// <summary>
			/// No result conversion here: the managed SubmitScore call is the whole effect of the
			/// callback.
			/// </summary>
			static void n_SubmitScore_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_J (IntPtr jnienv, IntPtr native__this, IntPtr native_apiClient, IntPtr native_leaderboardId, long score)
			{
				ILeaderboards __this = Java.Lang.Object.GetObject<Android.Gms.Games.LeaderBoard.ILeaderboards> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				Android.Gms.Common.Apis.IGoogleApiClient apiClient = Java.Lang.Object.GetObject<Android.Gms.Common.Apis.IGoogleApiClient> (native_apiClient, JniHandleOwnership.DoNotTransfer);
				string leaderboardId = JNIEnv.GetString (native_leaderboardId, JniHandleOwnership.DoNotTransfer);
				__this.SubmitScore (apiClient, leaderboardId, score);
			}
#pragma warning restore 0169

			IntPtr id_submitScore_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_J;
			/// <summary>
			/// Sends a score without waiting for a result; the long score maps to J in the Java
			/// descriptor.
			/// </summary>
			public unsafe void SubmitScore (global::Android.Gms.Common.Apis.IGoogleApiClient apiClient, string leaderboardId, long score)
			{
				if (id_submitScore_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_J == IntPtr.Zero)
					id_submitScore_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_J = JNIEnv.GetMethodID (class_ref, "submitScore", "(Lcom/google/android/gms/common/api/GoogleApiClient;Ljava/lang/String;J)V");
				IntPtr native_leaderboardId = JNIEnv.NewString (leaderboardId);
				// No return value to wrap, so the only cleanup afterwards is the temporary string
				// reference.
				JNIEnv.CallVoidMethod  (Handle, id_submitScore_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_J, new JValue (apiClient), new JValue (native_leaderboardId), new JValue (score));
				JNIEnv.DeleteLocalRef (native_leaderboardId);
			}

			static Delegate cb_submitScore_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_JLjava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSubmitScore_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_JLjava_lang_String_Handler ()
			{
				if (cb_submitScore_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_JLjava_lang_String_ == null)
					cb_submitScore_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_JLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, long, IntPtr>) n_SubmitScore_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_JLjava_lang_String_);
				return cb_submitScore_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_JLjava_lang_String_;
			}

			/// <summary>
			/// This overload receives two Java strings, leaderboard id and score tag, each
			/// converted separately with GetString.
			/// </summary>
			static void n_SubmitScore_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_JLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_apiClient, IntPtr native_leaderboardId, long score, IntPtr native_scoreTag)
			{
				ILeaderboards __this = Java.Lang.Object.GetObject<Android.Gms.Games.LeaderBoard.ILeaderboards> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				Android.Gms.Common.Apis.IGoogleApiClient apiClient = Java.Lang.Object.GetObject<Android.Gms.Common.Apis.IGoogleApiClient> (native_apiClient, JniHandleOwnership.DoNotTransfer);
				string leaderboardId = JNIEnv.GetString (native_leaderboardId, JniHandleOwnership.DoNotTransfer);
				string scoreTag = JNIEnv.GetString (native_scoreTag, JniHandleOwnership.DoNotTransfer);
				__this.SubmitScore (apiClient, leaderboardId, score, scoreTag);
			}
#pragma warning restore 0169

			IntPtr id_submitScore_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_JLjava_lang_String_;
			/// <summary>
			/// Overload that also sends a score tag; the tag comes after the score, matching the
			/// descriptor order J then Ljava/lang/String;.
			/// </summary>
			public unsafe void SubmitScore (global::Android.Gms.Common.Apis.IGoogleApiClient apiClient, string leaderboardId, long score, string scoreTag)
			{
				if (id_submitScore_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_JLjava_lang_String_ == IntPtr.Zero)
					id_submitScore_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_JLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "submitScore", "(Lcom/google/android/gms/common/api/GoogleApiClient;Ljava/lang/String;JLjava/lang/String;)V");
				IntPtr native_leaderboardId = JNIEnv.NewString (leaderboardId);
				// Each string gets its own local reference, and both must stay valid until
				// CallVoidMethod returns.
				IntPtr native_scoreTag = JNIEnv.NewString (scoreTag);
				JNIEnv.CallVoidMethod  (Handle, id_submitScore_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_JLjava_lang_String_, new JValue (apiClient), new JValue (native_leaderboardId), new JValue (score), new JValue (native_scoreTag));
				// Both temporary references are released after the call; the order of these two
				// deletions does not matter.
				JNIEnv.DeleteLocalRef (native_leaderboardId);
				JNIEnv.DeleteLocalRef (native_scoreTag);
			}

			static Delegate cb_submitScoreImmediate_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_J;
#pragma warning disable 0169
			static Delegate GetSubmitScoreImmediate_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_JHandler ()
			{
				if (cb_submitScoreImmediate_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_J == null)
					cb_submitScoreImmediate_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, long, IntPtr>) n_SubmitScoreImmediate_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_J);
				return cb_submitScoreImmediate_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_J;
			}

			/// <summary>
			/// Forwards to the managed SubmitScoreImmediate and returns the PendingResult as a
			/// local reference for the Java caller.
			/// </summary>
			static IntPtr n_SubmitScoreImmediate_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_J (IntPtr jnienv, IntPtr native__this, IntPtr native_apiClient, IntPtr native_leaderboardId, long score)
			{
				ILeaderboards __this = Java.Lang.Object.GetObject<Android.Gms.Games.LeaderBoard.ILeaderboards> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				Android.Gms.Common.Apis.IGoogleApiClient apiClient = Java.Lang.Object.GetObject<Android.Gms.Common.Apis.IGoogleApiClient> (native_apiClient, JniHandleOwnership.DoNotTransfer);
				string leaderboardId = JNIEnv.GetString (native_leaderboardId, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SubmitScoreImmediate (apiClient, leaderboardId, score));
				return __ret;
			}
#pragma warning restore 0169

			IntPtr id_submitScoreImmediate_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_J;
			/// <summary>
			/// Same inputs as the three-argument SubmitScore, but calls submitScoreImmediate and
			/// returns a PendingResult instead of nothing.
			/// </summary>
			public unsafe global::Android.Gms.Common.Apis.IPendingResult SubmitScoreImmediate (global::Android.Gms.Common.Apis.IGoogleApiClient apiClient, string leaderboardId, long score)
			{
				if (id_submitScoreImmediate_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_J == IntPtr.Zero)
					id_submitScoreImmediate_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_J = JNIEnv.GetMethodID (class_ref, "submitScoreImmediate", "(Lcom/google/android/gms/common/api/GoogleApiClient;Ljava/lang/String;J)Lcom/google/android/gms/common/api/PendingResult;");
				IntPtr native_leaderboardId = JNIEnv.NewString (leaderboardId);
				// The returned reference goes to the wrapper and the string is freed afterwards,
				// the same pattern as the load methods.
				global::Android.Gms.Common.Apis.IPendingResult __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.IPendingResult> (JNIEnv.CallObjectMethod  (Handle, id_submitScoreImmediate_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_J, new JValue (apiClient), new JValue (native_leaderboardId), new JValue (score)), JniHandleOwnership.TransferLocalRef);
				JNIEnv.DeleteLocalRef (native_leaderboardId);
				return __ret;
			}

			static Delegate cb_submitScoreImmediate_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_JLjava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSubmitScoreImmediate_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_JLjava_lang_String_Handler ()
			{
				if (cb_submitScoreImmediate_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_JLjava_lang_String_ == null)
					cb_submitScoreImmediate_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_JLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, long, IntPtr, IntPtr>) n_SubmitScoreImmediate_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_JLjava_lang_String_);
				return cb_submitScoreImmediate_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_JLjava_lang_String_;
			}

			/// <summary>
			/// Callback with both strings and the score; the string handles are converted
			/// separately and none of them is owned by the callback.
			/// </summary>
			static IntPtr n_SubmitScoreImmediate_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_JLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_apiClient, IntPtr native_leaderboardId, long score, IntPtr native_scoreTag)
			{
				ILeaderboards __this = Java.Lang.Object.GetObject<Android.Gms.Games.LeaderBoard.ILeaderboards> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				Android.Gms.Common.Apis.IGoogleApiClient apiClient = Java.Lang.Object.GetObject<Android.Gms.Common.Apis.IGoogleApiClient> (native_apiClient, JniHandleOwnership.DoNotTransfer);
				string leaderboardId = JNIEnv.GetString (native_leaderboardId, JniHandleOwnership.DoNotTransfer);
				string scoreTag = JNIEnv.GetString (native_scoreTag, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SubmitScoreImmediate (apiClient, leaderboardId, score, scoreTag));
				return __ret;
			}
#pragma warning restore 0169

			IntPtr id_submitScoreImmediate_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_JLjava_lang_String_;
			/// <summary>
			/// Most general submit form: client, leaderboard id, long score and tag, returning a
			/// PendingResult wrapper.
			/// </summary>
			public unsafe global::Android.Gms.Common.Apis.IPendingResult SubmitScoreImmediate (global::Android.Gms.Common.Apis.IGoogleApiClient apiClient, string leaderboardId, long score, string scoreTag)
			{
				if (id_submitScoreImmediate_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_JLjava_lang_String_ == IntPtr.Zero)
					id_submitScoreImmediate_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_JLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "submitScoreImmediate", "(Lcom/google/android/gms/common/api/GoogleApiClient;Ljava/lang/String;JLjava/lang/String;)Lcom/google/android/gms/common/api/PendingResult;");
				IntPtr native_leaderboardId = JNIEnv.NewString (leaderboardId);
				// The second temporary string reference; both are created before the call because
				// JNI needs every argument ready at invocation.
				IntPtr native_scoreTag = JNIEnv.NewString (scoreTag);
				// Four JValues in descriptor order: object, string, long, string. Swapping the two
				// string arguments would still satisfy JNI but would send the wrong values to
				// Java.
				global::Android.Gms.Common.Apis.IPendingResult __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.IPendingResult> (JNIEnv.CallObjectMethod  (Handle, id_submitScoreImmediate_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_JLjava_lang_String_, new JValue (apiClient), new JValue (native_leaderboardId), new JValue (score), new JValue (native_scoreTag)), JniHandleOwnership.TransferLocalRef);
				// Both string references are deleted only after the result has been wrapped, so
				// the wrapper's reference is already independent of them.
				JNIEnv.DeleteLocalRef (native_leaderboardId);
				JNIEnv.DeleteLocalRef (native_scoreTag);
				return __ret;
			}
	}
}
