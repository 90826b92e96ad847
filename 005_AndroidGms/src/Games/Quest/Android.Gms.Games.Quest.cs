/*
 * Lets managed code call a Java object that implements the Quests interface, and lets Java call
 * into a managed IQuests implementation. Outgoing calls go through IQuestsInvoker. The constructor
 * checks the handle and holds the object's runtime class in a global reference. Each method then
 * caches its JNI method ID against that class, turns strings and arrays into Java local
 * references, calls the Java method and wraps the result. Incoming calls reach the static n_
 * functions, which rebuild managed arguments, call the managed implementation and return a new
 * local reference. Dispose frees the shared class reference, so it belongs after the last call.
 */
using System;
using Android.Runtime;

namespace Android.Gms.Games.Quest {
	/// <summary>
	/// DoNotGenerateAcw stops the runtime from emitting a Java callable wrapper for this type,
	/// because the type only wraps Java objects that already exist.
	/// </summary>
	[global::Android.Runtime.Register ("com/google/android/gms/games/quest/Quests", DoNotGenerateAcw=true)]
	internal class IQuestsInvoker : global::Java.Lang.Object, global::Android.Gms.Games.Quest.IQuests {
		/// <summary>
		/// Looked up once when the type is initialized and shared by all instances. Only Validate
		/// uses it, for the type check; method IDs are resolved against the per-instance class_ref
		/// instead.
		/// </summary>
		private static readonly System.IntPtr java_class_ref = global::Android.Runtime.JNIEnv.FindClass ("com/google/android/gms/games/quest/Quests");

		/// <summary>
		/// Global reference to the actual runtime class of the wrapped object, which can be any
		/// class implementing Quests. Each instance owns its own reference and releases it in
		/// Dispose.
		/// </summary>
		System.IntPtr class_ref;

		/// <summary>
		/// Validate runs inside the base initializer, so a handle of the wrong type is rejected
		/// before the base class takes it over under the given transfer mode.
		/// </summary>
		public IQuestsInvoker (System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame. It is promoted to a global reference so it survives for the object's
			// lifetime, and the local one is deleted at once to free its slot.
			var c = JNIEnv.GetObjectClass (Handle);
			class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (c);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (c);
		}

		/// <summary>
		/// Tells the Java.Lang.Object base which Java class to use for method dispatch. Returning
		/// the object's own class keeps lookups on the real implementing class rather than the
		/// interface.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Managed type paired with ThresholdClass for the same dispatch decisions.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (IQuestsInvoker); }
		}

		/// <summary>
		/// Returns the managed peer for the handle, reusing an existing one or creating one. The
		/// transfer value decides whether the incoming reference is taken over or left with the
		/// caller.
		/// </summary>
		public static	global::Android.Gms.Games.Quest.IQuests GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Android.Gms.Games.Quest.IQuests> (handle, transfer);
		}

		/// <summary>
		/// Guard used by the constructor. For example, a handle to a java.lang.String fails
		/// IsInstanceOf, and the exception names that class next to the expected Quests type. A
		/// matching handle is returned unchanged.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.google.android.gms.games.quest.Quests"));
			return handle;
		}

		/// <summary>
		/// Releases the global class reference and then lets the base class release the object
		/// handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			// The zero check and the reset below make a second Dispose skip DeleteGlobalRef
			// instead of freeing the same reference twice.
			if (class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Delegate cache shared by all instances, built the first time the handler is requested
		/// and reused after that.
		/// </summary>
		static Delegate cb_accept_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// No code in this class calls this method; the runtime reaches it by name when it binds
		/// the native accept callback.
		/// </summary>
		static Delegate GetAccept_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Handler ()
		{
			// CreateDelegate wraps the callback so that exceptions thrown by the managed method
			// are caught at the JNI boundary instead of unwinding into Java frames.
			if (cb_accept_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_ == null)
				cb_accept_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Accept_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_);
			return cb_accept_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_;
		}

		/// <summary>
		/// Runs when Java calls accept on an object backed by a managed IQuests. The JNI arguments
		/// are borrowed from the caller's frame, hence DoNotTransfer for each one.
		/// </summary>
		static IntPtr n_Accept_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_apiClient, IntPtr native_questId)
		{
			global::Android.Gms.Games.Quest.IQuests __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Games.Quest.IQuests> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Common.Apis.IGoogleApiClient p0 = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.IGoogleApiClient> (native_apiClient, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_questId, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives the Java caller its own new local reference to the result's
			// Java peer.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Accept (p0, p1));
			return __ret;
		}

		/// <summary>
		/// Per-instance method ID cache; zero means the ID has not been looked up yet.
		/// </summary>
		IntPtr id_accept_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_;
		/// <summary>
		/// Resolves "accept" once against class_ref, makes a Java string for questId, calls the
		/// method and wraps the returned PendingResult.
		/// </summary>
		public unsafe global::Android.Gms.Common.Apis.IPendingResult Accept (global::Android.Gms.Common.Apis.IGoogleApiClient apiClient, string questId)
		{
			if (id_accept_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_ == IntPtr.Zero)
				id_accept_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "accept", "(Lcom/google/android/gms/common/api/GoogleApiClient;Ljava/lang/String;)Lcom/google/android/gms/common/api/PendingResult;");
			// The Java string exists only for this call and is deleted after CallObjectMethod
			// returns. apiClient needs no conversion because JValue passes its existing Java
			// handle.
			IntPtr native_questId = JNIEnv.NewString (questId);
			// TransferLocalRef hands the returned local reference to the wrapper, so no separate
			// DeleteLocalRef is needed for it.
			global::Android.Gms.Common.Apis.IPendingResult __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.IPendingResult> (JNIEnv.CallObjectMethod  (Handle, id_accept_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_, new JValue (apiClient), new JValue (native_questId)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_questId);
			return __ret;
		}

		static Delegate cb_claim_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetClaim_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_claim_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_claim_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Claim_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Ljava_lang_String_);
			return cb_claim_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Same pattern as n_Accept with a second string argument. Each string is copied into a new
		/// managed string.
		/// </summary>
		static IntPtr n_Claim_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_apiClient, IntPtr native_questId, IntPtr native_milestoneId)
		{
			global::Android.Gms.Games.Quest.IQuests __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Games.Quest.IQuests> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Common.Apis.IGoogleApiClient p0 = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.IGoogleApiClient> (native_apiClient, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_questId, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_milestoneId, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Claim (p0, p1, p2));
			return __ret;
		}

		/// <summary>
		/// Per-instance cache for the "claim" method ID.
		/// </summary>
		IntPtr id_claim_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Builds two temporary Java strings, passes them after apiClient in the order the JNI
		/// signature gives, and deletes both after the call.
		/// </summary>
		public unsafe global::Android.Gms.Common.Apis.IPendingResult Claim (global::Android.Gms.Common.Apis.IGoogleApiClient apiClient, string questId, string milestoneId)
		{
			if (id_claim_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_claim_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "claim", "(Lcom/google/android/gms/common/api/GoogleApiClient;Ljava/lang/String;Ljava/lang/String;)Lcom/google/android/gms/common/api/PendingResult;");
			IntPtr native_questId = JNIEnv.NewString (questId);
			IntPtr native_milestoneId = JNIEnv.NewString (milestoneId);
			global::Android.Gms.Common.Apis.IPendingResult __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.IPendingResult> (JNIEnv.CallObjectMethod  (Handle, id_claim_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Ljava_lang_String_, new JValue (apiClient), new JValue (native_questId), new JValue (native_milestoneId)), JniHandleOwnership.TransferLocalRef);
			// Both strings are released whatever the call returned. The order of the two deletions
			// does not matter.
			JNIEnv.DeleteLocalRef (native_questId);
			JNIEnv.DeleteLocalRef (native_milestoneId);
			return __ret;
		}

		static Delegate cb_getQuestIntent_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetQuestIntent_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Handler ()
		{
			if (cb_getQuestIntent_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_ == null)
				cb_getQuestIntent_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetQuestIntent_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_);
			return cb_getQuestIntent_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-side entry for getQuestIntent. It returns an Intent instead of a PendingResult, but
		/// the marshalling is the same as for accept.
		/// </summary>
		static IntPtr n_GetQuestIntent_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_apiClient, IntPtr native_questId)
		{
			global::Android.Gms.Games.Quest.IQuests __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Games.Quest.IQuests> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Common.Apis.IGoogleApiClient p0 = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.IGoogleApiClient> (native_apiClient, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_questId, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetQuestIntent (p0, p1));
			return __ret;
		}

		/// <summary>
		/// Per-instance cache for the "getQuestIntent" method ID.
		/// </summary>
		IntPtr id_getQuestIntent_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_;
		/// <summary>
		/// Same flow as Accept, except the JNI signature ends in an Intent and the result is
		/// wrapped as Android.Content.Intent.
		/// </summary>
		public unsafe global::Android.Content.Intent GetQuestIntent (global::Android.Gms.Common.Apis.IGoogleApiClient apiClient, string questId)
		{
			if (id_getQuestIntent_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_ == IntPtr.Zero)
				id_getQuestIntent_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getQuestIntent", "(Lcom/google/android/gms/common/api/GoogleApiClient;Ljava/lang/String;)Landroid/content/Intent;");
			IntPtr native_questId = JNIEnv.NewString (questId);
			global::Android.Content.Intent __ret = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (JNIEnv.CallObjectMethod  (Handle, id_getQuestIntent_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_, new JValue (apiClient), new JValue (native_questId)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_questId);
			return __ret;
		}

		static Delegate cb_getQuestsIntent_Lcom_google_android_gms_common_api_GoogleApiClient_arrayI;
#pragma warning disable 0169
		static Delegate GetGetQuestsIntent_Lcom_google_android_gms_common_api_GoogleApiClient_arrayIHandler ()
		{
			if (cb_getQuestsIntent_Lcom_google_android_gms_common_api_GoogleApiClient_arrayI == null)
				cb_getQuestsIntent_Lcom_google_android_gms_common_api_GoogleApiClient_arrayI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetQuestsIntent_Lcom_google_android_gms_common_api_GoogleApiClient_arrayI);
			return cb_getQuestsIntent_Lcom_google_android_gms_common_api_GoogleApiClient_arrayI;
		}

		/// <summary>
		/// Java-side entry for getQuestsIntent, taking an int array of selectors.
		/// </summary>
		static IntPtr n_GetQuestsIntent_Lcom_google_android_gms_common_api_GoogleApiClient_arrayI (IntPtr jnienv, IntPtr native__this, IntPtr native_apiClient, IntPtr native_questSelectors)
		{
			global::Android.Gms.Games.Quest.IQuests __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Games.Quest.IQuests> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Common.Apis.IGoogleApiClient p0 = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.IGoogleApiClient> (native_apiClient, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// GetArray copies the Java int array into a new managed array, so the managed
			// implementation works on a copy.
			int[] p1 = (int[]) JNIEnv.GetArray (native_questSelectors, JniHandleOwnership.DoNotTransfer, typeof (int));
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetQuestsIntent (p0, p1));
			// Writes the managed copy back into the Java array after the call. Any change the
			// implementation made to the selectors then reaches the Java caller, as if the array
			// had been shared. A null array is skipped.
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_questSelectors);
			return __ret;
		}

		/// <summary>
		/// Per-instance cache for the "getQuestsIntent" method ID.
		/// </summary>
		IntPtr id_getQuestsIntent_Lcom_google_android_gms_common_api_GoogleApiClient_arrayI;
		/// <summary>
		/// Copies questSelectors into a new Java int array, calls the method, then copies the Java
		/// array back. For example, a caller's array {1, 2} reflects whatever the Java side left in
		/// those two slots.
		/// </summary>
		public unsafe global::Android.Content.Intent GetQuestsIntent (global::Android.Gms.Common.Apis.IGoogleApiClient apiClient, int[] questSelectors)
		{
			if (id_getQuestsIntent_Lcom_google_android_gms_common_api_GoogleApiClient_arrayI == IntPtr.Zero)
				id_getQuestsIntent_Lcom_google_android_gms_common_api_GoogleApiClient_arrayI = JNIEnv.GetMethodID (class_ref, "getQuestsIntent", "(Lcom/google/android/gms/common/api/GoogleApiClient;[I)Landroid/content/Intent;");
			IntPtr native_questSelectors = JNIEnv.NewArray (questSelectors);
			global::Android.Content.Intent __ret = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (JNIEnv.CallObjectMethod  (Handle, id_getQuestsIntent_Lcom_google_android_gms_common_api_GoogleApiClient_arrayI, new JValue (apiClient), new JValue (native_questSelectors)), JniHandleOwnership.TransferLocalRef);
			// The copy-back is skipped when the caller passed null, because there is no managed
			// array to fill.
			if (questSelectors != null)
				JNIEnv.CopyArray (native_questSelectors, questSelectors);
			// The temporary Java array is deleted only after the copy-back, because CopyArray
			// still reads from it.
			JNIEnv.DeleteLocalRef (native_questSelectors);
			return __ret;
		}

		static Delegate cb_load_Lcom_google_android_gms_common_api_GoogleApiClient_arrayIIZ;
#pragma warning disable 0169
		static Delegate GetLoad_Lcom_google_android_gms_common_api_GoogleApiClient_arrayIIZHandler ()
		{
			if (cb_load_Lcom_google_android_gms_common_api_GoogleApiClient_arrayIIZ == null)
				cb_load_Lcom_google_android_gms_common_api_GoogleApiClient_arrayIIZ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int, bool, IntPtr>) n_Load_Lcom_google_android_gms_common_api_GoogleApiClient_arrayIIZ);
			return cb_load_Lcom_google_android_gms_common_api_GoogleApiClient_arrayIIZ;
		}

		/// <summary>
		/// Java-side entry for load. sortOrder and forceReload arrive as plain values, so only the
		/// client and the array need conversion.
		/// </summary>
		static IntPtr n_Load_Lcom_google_android_gms_common_api_GoogleApiClient_arrayIIZ (IntPtr jnienv, IntPtr native__this, IntPtr native_apiClient, IntPtr native_questSelectors, int sortOrder, bool forceReload)
		{
			global::Android.Gms.Games.Quest.IQuests __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Games.Quest.IQuests> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Common.Apis.IGoogleApiClient p0 = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.IGoogleApiClient> (native_apiClient, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			int[] p1 = (int[]) JNIEnv.GetArray (native_questSelectors, JniHandleOwnership.DoNotTransfer, typeof (int));
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Load (p0, p1, sortOrder, forceReload));
			// Same copy-back as in n_GetQuestsIntent, so changes to the selectors are visible to
			// the Java caller.
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_questSelectors);
			return __ret;
		}

		/// <summary>
		/// Per-instance cache for the "load" method ID.
		/// </summary>
		IntPtr id_load_Lcom_google_android_gms_common_api_GoogleApiClient_arrayIIZ;
		/// <summary>
		/// The signature "[IIZ" means int array, int, boolean. The JValues below follow that exact
		/// order, so reordering them would hand Java arguments of the wrong types.
		/// </summary>
		public unsafe global::Android.Gms.Common.Apis.IPendingResult Load (global::Android.Gms.Common.Apis.IGoogleApiClient apiClient, int[] questSelectors, int sortOrder, bool forceReload)
		{
			if (id_load_Lcom_google_android_gms_common_api_GoogleApiClient_arrayIIZ == IntPtr.Zero)
				id_load_Lcom_google_android_gms_common_api_GoogleApiClient_arrayIIZ = JNIEnv.GetMethodID (class_ref, "load", "(Lcom/google/android/gms/common/api/GoogleApiClient;[IIZ)Lcom/google/android/gms/common/api/PendingResult;");
			IntPtr native_questSelectors = JNIEnv.NewArray (questSelectors);
			global::Android.Gms.Common.Apis.IPendingResult __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.IPendingResult> (JNIEnv.CallObjectMethod  (Handle, id_load_Lcom_google_android_gms_common_api_GoogleApiClient_arrayIIZ, new JValue (apiClient), new JValue (native_questSelectors), new JValue (sortOrder), new JValue (forceReload)), JniHandleOwnership.TransferLocalRef);
			// The copy-back runs before the local array reference is deleted, for the same reason
			// as in GetQuestsIntent.
			if (questSelectors != null)
				JNIEnv.CopyArray (native_questSelectors, questSelectors);
			JNIEnv.DeleteLocalRef (native_questSelectors);
			return __ret;
		}

		static Delegate cb_loadByIds_Lcom_google_android_gms_common_api_GoogleApiClient_ZarrayLjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetLoadByIds_Lcom_google_android_gms_common_api_GoogleApiClient_ZarrayLjava_lang_String_Handler ()
		{
			if (cb_loadByIds_Lcom_google_android_gms_common_api_GoogleApiClient_ZarrayLjava_lang_String_ == null)
				cb_loadByIds_Lcom_google_android_gms_common_api_GoogleApiClient_ZarrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool, IntPtr, IntPtr>) n_LoadByIds_Lcom_google_android_gms_common_api_GoogleApiClient_ZarrayLjava_lang_String_);
			return cb_loadByIds_Lcom_google_android_gms_common_api_GoogleApiClient_ZarrayLjava_lang_String_;
		}

		/// <summary>
		/// In the Java signature, forceReload comes before the string array; the managed call keeps
		/// that order.
		/// </summary>
		static IntPtr n_LoadByIds_Lcom_google_android_gms_common_api_GoogleApiClient_ZarrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_apiClient, bool forceReload, IntPtr native_questIds)
		{
			global::Android.Gms.Games.Quest.IQuests __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Games.Quest.IQuests> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Common.Apis.IGoogleApiClient p0 = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.IGoogleApiClient> (native_apiClient, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The Java String array becomes a new managed string array, which is copied back after
			// the call like the int arrays above.
			string[] p2 = (string[]) JNIEnv.GetArray (native_questIds, JniHandleOwnership.DoNotTransfer, typeof (string));
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.LoadByIds (p0, forceReload, p2));
			if (p2 != null)
				JNIEnv.CopyArray (p2, native_questIds);
			return __ret;
		}

		/// <summary>
		/// Per-instance cache for the "loadByIds" method ID.
		/// </summary>
		IntPtr id_loadByIds_Lcom_google_android_gms_common_api_GoogleApiClient_ZarrayLjava_lang_String_;
		/// <summary>
		/// Because questIds is a params array, a call such as LoadByIds(client, true, "a", "b")
		/// builds a two-element array, which becomes a Java String array of length 2.
		/// </summary>
		public unsafe global::Android.Gms.Common.Apis.IPendingResult LoadByIds (global::Android.Gms.Common.Apis.IGoogleApiClient apiClient, bool forceReload, params string[] questIds)
		{
			if (id_loadByIds_Lcom_google_android_gms_common_api_GoogleApiClient_ZarrayLjava_lang_String_ == IntPtr.Zero)
				id_loadByIds_Lcom_google_android_gms_common_api_GoogleApiClient_ZarrayLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "loadByIds", "(Lcom/google/android/gms/common/api/GoogleApiClient;Z[Ljava/lang/String;)Lcom/google/android/gms/common/api/PendingResult;");
			// A Java String array holding copies of the managed strings. It is passed third, after
			// the boolean, as "Z[Ljava/lang/String;" requires.
			IntPtr native_questIds = JNIEnv.NewArray (questIds);
			global::Android.Gms.Common.Apis.IPendingResult __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.IPendingResult> (JNIEnv.CallObjectMethod  (Handle, id_loadByIds_Lcom_google_android_gms_common_api_GoogleApiClient_ZarrayLjava_lang_String_, new JValue (apiClient), new JValue (forceReload), new JValue (native_questIds)), JniHandleOwnership.TransferLocalRef);
			// Copies the Java array's contents back into questIds after the call, then releases
			// the local reference.
			if (questIds != null)
				JNIEnv.CopyArray (native_questIds, questIds);
			JNIEnv.DeleteLocalRef (native_questIds);
			return __ret;
		}

		static Delegate cb_registerQuestUpdateListener_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_games_quest_QuestUpdateListener_;
#pragma warning disable 0169
		static Delegate GetRegisterQuestUpdateListener_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_games_quest_QuestUpdateListener_Handler ()
		{
			if (cb_registerQuestUpdateListener_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_games_quest_QuestUpdateListener_ == null)
				cb_registerQuestUpdateListener_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_games_quest_QuestUpdateListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_RegisterQuestUpdateListener_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_games_quest_QuestUpdateListener_);
			return cb_registerQuestUpdateListener_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_games_quest_QuestUpdateListener_;
		}

		/// <summary>
		/// Java-side entry for registerQuestUpdateListener. It returns nothing, so there is no
		/// result reference to create.
		/// </summary>
		static void n_RegisterQuestUpdateListener_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_games_quest_QuestUpdateListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_apiClient, IntPtr native_listener)
		{
			global::Android.Gms.Games.Quest.IQuests __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Games.Quest.IQuests> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Common.Apis.IGoogleApiClient p0 = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.IGoogleApiClient> (native_apiClient, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The listener handle is wrapped as a managed IQuestUpdateListener without taking
			// ownership of the caller's reference.
			global::Android.Gms.Games.Quest.IQuestUpdateListener p1 = global::Java.Lang.Object.GetObject<global::Android.Gms.Games.Quest.IQuestUpdateListener> (native_listener, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.RegisterQuestUpdateListener (p0, p1);
		}

		/// <summary>
		/// Per-instance cache for the "registerQuestUpdateListener" method ID.
		/// </summary>
		IntPtr id_registerQuestUpdateListener_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_games_quest_QuestUpdateListener_;
		/// <summary>
		/// Both arguments are Java-backed objects passed through JValue by their existing handles,
		/// so no temporary local references are created or freed here.
		/// </summary>
		public unsafe void RegisterQuestUpdateListener (global::Android.Gms.Common.Apis.IGoogleApiClient apiClient, global::Android.Gms.Games.Quest.IQuestUpdateListener listener)
		{
			if (id_registerQuestUpdateListener_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_games_quest_QuestUpdateListener_ == IntPtr.Zero)
				id_registerQuestUpdateListener_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_games_quest_QuestUpdateListener_ = JNIEnv.GetMethodID (class_ref, "registerQuestUpdateListener", "(Lcom/google/android/gms/common/api/GoogleApiClient;Lcom/google/android/gms/games/quest/QuestUpdateListener;)V");
			JNIEnv.CallVoidMethod  (Handle, id_registerQuestUpdateListener_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_games_quest_QuestUpdateListener_, new JValue (apiClient), new JValue (listener));
		}

		static Delegate cb_unregisterQuestUpdateListener_Lcom_google_android_gms_common_api_GoogleApiClient_;
#pragma warning disable 0169
		static Delegate GetUnregisterQuestUpdateListener_Lcom_google_android_gms_common_api_GoogleApiClient_Handler ()
		{
			if (cb_unregisterQuestUpdateListener_Lcom_google_android_gms_common_api_GoogleApiClient_ == null)
				cb_unregisterQuestUpdateListener_Lcom_google_android_gms_common_api_GoogleApiClient_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UnregisterQuestUpdateListener_Lcom_google_android_gms_common_api_GoogleApiClient_);
			return cb_unregisterQuestUpdateListener_Lcom_google_android_gms_common_api_GoogleApiClient_;
		}

		/// <summary>
		/// Java-side entry for unregisterQuestUpdateListener. It takes only the client, so the
		/// managed call gets no listener.
		/// </summary>
		static void n_UnregisterQuestUpdateListener_Lcom_google_android_gms_common_api_GoogleApiClient_ (IntPtr jnienv, IntPtr native__this, IntPtr native_apiClient)
		{
			global::Android.Gms.Games.Quest.IQuests __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Games.Quest.IQuests> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Common.Apis.IGoogleApiClient p0 = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.IGoogleApiClient> (native_apiClient, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.UnregisterQuestUpdateListener (p0);
		}

		/// <summary>
		/// Per-instance cache for the "unregisterQuestUpdateListener" method ID.
		/// </summary>
		IntPtr id_unregisterQuestUpdateListener_Lcom_google_android_gms_common_api_GoogleApiClient_;
		/// <summary>
		/// Takes only the client. The Java signature carries no listener, so the Java
		/// implementation decides which registration to drop.
		/// </summary>
		public unsafe void UnregisterQuestUpdateListener (global::Android.Gms.Common.Apis.IGoogleApiClient apiClient)
		{
			if (id_unregisterQuestUpdateListener_Lcom_google_android_gms_common_api_GoogleApiClient_ == IntPtr.Zero)
				id_unregisterQuestUpdateListener_Lcom_google_android_gms_common_api_GoogleApiClient_ = JNIEnv.GetMethodID (class_ref, "unregisterQuestUpdateListener", "(Lcom/google/android/gms/common/api/GoogleApiClient;)V");
			JNIEnv.CallVoidMethod  (Handle, id_unregisterQuestUpdateListener_Lcom_google_android_gms_common_api_GoogleApiClient_, new JValue (apiClient));
		}
	}
}
