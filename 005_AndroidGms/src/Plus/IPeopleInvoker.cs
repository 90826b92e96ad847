/*
 * Wraps a Java object of class com/google/android/gms/plus/People so managed code can call its
 * methods through JNI. It also provides static handlers that run a managed IPeople implementation
 * when a call arrives from the Java side. The constructor checks the handle's class and caches a
 * global reference to the object's runtime class, which every call wrapper uses to look up its
 * method ID; Dispose releases that reference. Each call wrapper finds and caches its method ID on
 * first use, turns its arguments into JNI references, calls the Java method, and wraps the
 * returned local reference. Each temporary argument reference is deleted after the call.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

#pragma warning disable 1591

namespace Android.Gms.Plus {
	/// <summary>
	/// Binds this type to the Java class name. DoNotGenerateAcw=true means no Android callable
	/// wrapper is generated for it, so it only wraps Java objects that already exist.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/google/android/gms/plus/People", DoNotGenerateAcw=true)]
	internal class IPeopleInvoker : global::Java.Lang.Object, global::Android.Gms.Plus.IPeople {
		/// <summary>
		/// Resolved once, when the type is first initialized. Only Validate uses it, to check the
		/// type of each incoming handle. It is never released.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/android/gms/plus/People");

		/// <summary>
		/// Global reference to the wrapped object's own runtime class, which can be a subclass of
		/// People. Every GetMethodID lookup below uses it. It is zero once Dispose has run.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Validate runs inside the base-constructor argument, so a handle of the wrong class
		/// throws InvalidCastException before the base class takes the handle.
		/// </summary>
		public IPeopleInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current native
			// frame. Promoting it to a global reference keeps it usable across calls and threads,
			// and deleting the local copy keeps the local reference table from filling.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Hands the cached runtime class to the base Java.Lang.Object, which reads this override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Reports this invoker type to the base class, together with ThresholdClass above.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (IPeopleInvoker); }
		}

		/// <summary>
		/// Hides the base static GetObject. It returns a managed wrapper typed as IPeople for the
		/// handle and applies the given ownership transfer.
		/// </summary>
		public static new global::Android.Gms.Plus.IPeople GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Android.Gms.Plus.IPeople> (handle, transfer);
		}

		/// <summary>
		/// Under JNI rules a null object counts as an instance of any class, so a zero handle
		/// passes this check. For a handle to a java.lang.String, the check fails and the message
		/// names java.lang.String as the source type.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.google.android.gms.plus.People"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference before the base class releases the object handle.
		/// Zeroing the field makes a second Dispose skip the delete instead of freeing the
		/// reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Keeps the wrapped delegate reachable in a static field, so it is created once and is not
		/// collected while native code can still call through it.
		/// </summary>
		static Delegate cb_getCurrentPerson_Lcom_google_android_gms_common_api_GoogleApiClient_;
		static Delegate GetGetCurrentPerson_Lcom_google_android_gms_common_api_GoogleApiClient_Handler ()
		{
			// CreateDelegate wraps the n_ method on the first request. Later requests return the
			// same instance.
			if (cb_getCurrentPerson_Lcom_google_android_gms_common_api_GoogleApiClient_ == null)
				cb_getCurrentPerson_Lcom_google_android_gms_common_api_GoogleApiClient_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetCurrentPerson_Lcom_google_android_gms_common_api_GoogleApiClient_);
			return cb_getCurrentPerson_Lcom_google_android_gms_common_api_GoogleApiClient_;
		}

		/// <summary>
		/// Receives the JNIEnv pointer, the Java this, and the client argument. Both objects are
		/// fetched with DoNotTransfer because the Java caller still owns those references. The
		/// Person result goes back to Java as a new local reference made by ToLocalJniHandle.
		/// </summary>
		static IntPtr n_GetCurrentPerson_Lcom_google_android_gms_common_api_GoogleApiClient_ (IntPtr jnienv, IntPtr native__this, IntPtr native_googleApiClient)
		{
			global::Android.Gms.Plus.IPeople __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Plus.IPeople> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Common.Apis.IGoogleApiClient googleApiClient = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.IGoogleApiClient> (native_googleApiClient, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetCurrentPerson (googleApiClient));
			return __ret;
		}

		/// <summary>
		/// Method ID cache, one per instance. It is zero until the first GetCurrentPerson call and
		/// is reused after that.
		/// </summary>
		IntPtr id_getCurrentPerson_Lcom_google_android_gms_common_api_GoogleApiClient_;
		public unsafe global::Android.Gms.Plus.Model.People.IPerson GetCurrentPerson (global::Android.Gms.Common.Apis.IGoogleApiClient googleApiClient)
		{
			if (id_getCurrentPerson_Lcom_google_android_gms_common_api_GoogleApiClient_ == IntPtr.Zero)
				id_getCurrentPerson_Lcom_google_android_gms_common_api_GoogleApiClient_ = JNIEnv.GetMethodID (class_ref, "getCurrentPerson", "(Lcom/google/android/gms/common/api/GoogleApiClient;)Lcom/google/android/gms/plus/model/people/Person;");
			// CallObjectMethod returns a local reference. TransferLocalRef gives it to the
			// returned wrapper, so this method does not delete it.
			global::Android.Gms.Plus.Model.People.IPerson __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Plus.Model.People.IPerson> (JNIEnv.CallObjectMethod  (Handle, id_getCurrentPerson_Lcom_google_android_gms_common_api_GoogleApiClient_, new JValue (googleApiClient)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static Delegate cb_load_Lcom_google_android_gms_common_api_GoogleApiClient_arrayLjava_lang_String_;
		static Delegate GetLoad_Lcom_google_android_gms_common_api_GoogleApiClient_arrayLjava_lang_String_Handler ()
		{
			if (cb_load_Lcom_google_android_gms_common_api_GoogleApiClient_arrayLjava_lang_String_ == null)
				cb_load_Lcom_google_android_gms_common_api_GoogleApiClient_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Load_Lcom_google_android_gms_common_api_GoogleApiClient_arrayLjava_lang_String_);
			return cb_load_Lcom_google_android_gms_common_api_GoogleApiClient_arrayLjava_lang_String_;
		}

		/// <summary>
		/// GetArray copies the Java String[] into a managed array. After Load returns, CopyArray
		/// writes the managed elements back into the Java array, so changes made by the
		/// implementation reach the Java caller. When the Java array is null, personIds is null and
		/// the copy-back is skipped.
		/// </summary>
		static IntPtr n_Load_Lcom_google_android_gms_common_api_GoogleApiClient_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_googleApiClient, IntPtr native_personIds)
		{
			global::Android.Gms.Plus.IPeople __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Plus.IPeople> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Common.Apis.IGoogleApiClient googleApiClient = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.IGoogleApiClient> (native_googleApiClient, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string[] personIds = (string[]) JNIEnv.GetArray (native_personIds, JniHandleOwnership.DoNotTransfer, typeof (string));
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Load (googleApiClient, personIds));
			if (personIds != null)
				JNIEnv.CopyArray (personIds, native_personIds);
			return __ret;
		}

		IntPtr id_load_Lcom_google_android_gms_common_api_GoogleApiClient_arrayLjava_lang_String_;
		/// <summary>
		/// Because of params, Load(client, "a", "b") arrives here as a two-element array. NewArray
		/// builds a Java String[] from it. After the call, the Java array contents are copied back
		/// into personIds and the local reference is deleted. Both steps are skipped when personIds
		/// is null.
		/// </summary>
		public unsafe global::Android.Gms.Common.Apis.IPendingResult Load (global::Android.Gms.Common.Apis.IGoogleApiClient googleApiClient, params string[] personIds)
		{
			if (id_load_Lcom_google_android_gms_common_api_GoogleApiClient_arrayLjava_lang_String_ == IntPtr.Zero)
				id_load_Lcom_google_android_gms_common_api_GoogleApiClient_arrayLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "load", "(Lcom/google/android/gms/common/api/GoogleApiClient;[Ljava/lang/String;)Lcom/google/android/gms/common/api/PendingResult;");
			IntPtr native_personIds = JNIEnv.NewArray (personIds);
			global::Android.Gms.Common.Apis.IPendingResult __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.IPendingResult> (JNIEnv.CallObjectMethod  (Handle, id_load_Lcom_google_android_gms_common_api_GoogleApiClient_arrayLjava_lang_String_, new JValue (googleApiClient), new JValue (native_personIds)), JniHandleOwnership.TransferLocalRef);
			if (personIds != null) {
				JNIEnv.CopyArray (native_personIds, personIds);
				JNIEnv.DeleteLocalRef (native_personIds);
			}
			return __ret;
		}

		/// <summary>
		/// Separate cache for the Collection overload. Its Java signature differs from the String[]
		/// one, so the two load overloads never share a delegate or a method ID.
		/// </summary>
		static Delegate cb_load_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_util_Collection_;
		static Delegate GetLoad_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_util_Collection_Handler ()
		{
			if (cb_load_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_util_Collection_ == null)
				cb_load_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_util_Collection_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Load_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_util_Collection_);
			return cb_load_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_util_Collection_;
		}

		/// <summary>
		/// FromJniHandle presents the Java collection as an ICollection&lt;string&gt; without
		/// taking ownership, because the Java caller still owns native_personIds.
		/// </summary>
		static IntPtr n_Load_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_util_Collection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_googleApiClient, IntPtr native_personIds)
		{
			global::Android.Gms.Plus.IPeople __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Plus.IPeople> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Common.Apis.IGoogleApiClient googleApiClient = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.IGoogleApiClient> (native_googleApiClient, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.ICollection<string> personIds = global::Android.Runtime.JavaCollection<string>.FromJniHandle (native_personIds, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Load (googleApiClient, personIds));
			return __ret;
		}

		IntPtr id_load_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_util_Collection_;
		/// <summary>
		/// ToLocalJniHandle produces a Java collection local reference holding the managed
		/// elements. Unlike the array overload, nothing is copied back into personIds after the
		/// call.
		/// </summary>
		public unsafe global::Android.Gms.Common.Apis.IPendingResult Load (global::Android.Gms.Common.Apis.IGoogleApiClient googleApiClient, global::System.Collections.Generic.ICollection<string> personIds)
		{
			if (id_load_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_util_Collection_ == IntPtr.Zero)
				id_load_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_util_Collection_ = JNIEnv.GetMethodID (class_ref, "load", "(Lcom/google/android/gms/common/api/GoogleApiClient;Ljava/util/Collection;)Lcom/google/android/gms/common/api/PendingResult;");
			IntPtr native_personIds = global::Android.Runtime.JavaCollection<string>.ToLocalJniHandle (personIds);
			global::Android.Gms.Common.Apis.IPendingResult __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.IPendingResult> (JNIEnv.CallObjectMethod  (Handle, id_load_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_util_Collection_, new JValue (googleApiClient), new JValue (native_personIds)), JniHandleOwnership.TransferLocalRef);
			// Deleting the local reference frees only the table slot. The Java collection itself
			// stays alive while the Java side still references it.
			JNIEnv.DeleteLocalRef (native_personIds);
			return __ret;
		}

		static Delegate cb_loadConnected_Lcom_google_android_gms_common_api_GoogleApiClient_;
		static Delegate GetLoadConnected_Lcom_google_android_gms_common_api_GoogleApiClient_Handler ()
		{
			if (cb_loadConnected_Lcom_google_android_gms_common_api_GoogleApiClient_ == null)
				cb_loadConnected_Lcom_google_android_gms_common_api_GoogleApiClient_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_LoadConnected_Lcom_google_android_gms_common_api_GoogleApiClient_);
			return cb_loadConnected_Lcom_google_android_gms_common_api_GoogleApiClient_;
		}

		/// <summary>
		/// Handler for the single-argument loadConnected. It converts the client, calls the managed
		/// implementation, and returns a new local reference to the result.
		/// </summary>
		static IntPtr n_LoadConnected_Lcom_google_android_gms_common_api_GoogleApiClient_ (IntPtr jnienv, IntPtr native__this, IntPtr native_googleApiClient)
		{
			global::Android.Gms.Plus.IPeople __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Plus.IPeople> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Common.Apis.IGoogleApiClient googleApiClient = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.IGoogleApiClient> (native_googleApiClient, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.LoadConnected (googleApiClient));
			return __ret;
		}

		IntPtr id_loadConnected_Lcom_google_android_gms_common_api_GoogleApiClient_;
		/// <summary>
		/// Follows the same pattern as GetCurrentPerson, but the result is wrapped as
		/// IPendingResult.
		/// </summary>
		public unsafe global::Android.Gms.Common.Apis.IPendingResult LoadConnected (global::Android.Gms.Common.Apis.IGoogleApiClient googleApiClient)
		{
			if (id_loadConnected_Lcom_google_android_gms_common_api_GoogleApiClient_ == IntPtr.Zero)
				id_loadConnected_Lcom_google_android_gms_common_api_GoogleApiClient_ = JNIEnv.GetMethodID (class_ref, "loadConnected", "(Lcom/google/android/gms/common/api/GoogleApiClient;)Lcom/google/android/gms/common/api/PendingResult;");
			global::Android.Gms.Common.Apis.IPendingResult __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.IPendingResult> (JNIEnv.CallObjectMethod  (Handle, id_loadConnected_Lcom_google_android_gms_common_api_GoogleApiClient_, new JValue (googleApiClient)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static Delegate cb_loadVisible_Lcom_google_android_gms_common_api_GoogleApiClient_ILjava_lang_String_;
		static Delegate GetLoadVisible_Lcom_google_android_gms_common_api_GoogleApiClient_ILjava_lang_String_Handler ()
		{
			if (cb_loadVisible_Lcom_google_android_gms_common_api_GoogleApiClient_ILjava_lang_String_ == null)
				cb_loadVisible_Lcom_google_android_gms_common_api_GoogleApiClient_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr, IntPtr>) n_LoadVisible_Lcom_google_android_gms_common_api_GoogleApiClient_ILjava_lang_String_);
			return cb_loadVisible_Lcom_google_android_gms_common_api_GoogleApiClient_ILjava_lang_String_;
		}

		/// <summary>
		/// orderBy arrives as a plain jint and is passed through unchanged. GetString turns the
		/// Java string reference into a managed string without taking ownership of it.
		/// </summary>
		static IntPtr n_LoadVisible_Lcom_google_android_gms_common_api_GoogleApiClient_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_googleApiClient, int orderBy, IntPtr native_pageToken)
		{
			global::Android.Gms.Plus.IPeople __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Plus.IPeople> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Common.Apis.IGoogleApiClient googleApiClient = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.IGoogleApiClient> (native_googleApiClient, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string pageToken = JNIEnv.GetString (native_pageToken, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.LoadVisible (googleApiClient, orderBy, pageToken));
			return __ret;
		}

		IntPtr id_loadVisible_Lcom_google_android_gms_common_api_GoogleApiClient_ILjava_lang_String_;
		/// <summary>
		/// NewString creates a Java string local reference for pageToken, and it is deleted right
		/// after the call. orderBy travels as an int JValue with no conversion.
		/// </summary>
		public unsafe global::Android.Gms.Common.Apis.IPendingResult LoadVisible (global::Android.Gms.Common.Apis.IGoogleApiClient googleApiClient, int orderBy, string pageToken)
		{
			if (id_loadVisible_Lcom_google_android_gms_common_api_GoogleApiClient_ILjava_lang_String_ == IntPtr.Zero)
				id_loadVisible_Lcom_google_android_gms_common_api_GoogleApiClient_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "loadVisible", "(Lcom/google/android/gms/common/api/GoogleApiClient;ILjava/lang/String;)Lcom/google/android/gms/common/api/PendingResult;");
			IntPtr native_pageToken = JNIEnv.NewString (pageToken);
			global::Android.Gms.Common.Apis.IPendingResult __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.IPendingResult> (JNIEnv.CallObjectMethod  (Handle, id_loadVisible_Lcom_google_android_gms_common_api_GoogleApiClient_ILjava_lang_String_, new JValue (googleApiClient), new JValue (orderBy), new JValue (native_pageToken)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_pageToken);
			return __ret;
		}

		static Delegate cb_loadVisible_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_;
		static Delegate GetLoadVisible_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Handler ()
		{
			if (cb_loadVisible_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_ == null)
				cb_loadVisible_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_LoadVisible_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_);
			return cb_loadVisible_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_;
		}

		/// <summary>
		/// Same conversions as the three-argument handler, minus orderBy. Its result is also
		/// returned as a fresh local reference.
		/// </summary>
		static IntPtr n_LoadVisible_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_googleApiClient, IntPtr native_pageToken)
		{
			global::Android.Gms.Plus.IPeople __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Plus.IPeople> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Common.Apis.IGoogleApiClient googleApiClient = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.IGoogleApiClient> (native_googleApiClient, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string pageToken = JNIEnv.GetString (native_pageToken, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.LoadVisible (googleApiClient, pageToken));
			return __ret;
		}

		IntPtr id_loadVisible_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_;
		/// <summary>
		/// Looks up "loadVisible" with the signature that has no int parameter, so it resolves to
		/// the Java two-argument overload. The temporary pageToken reference is deleted after the
		/// call.
		/// </summary>
		public unsafe global::Android.Gms.Common.Apis.IPendingResult LoadVisible (global::Android.Gms.Common.Apis.IGoogleApiClient googleApiClient, string pageToken)
		{
			if (id_loadVisible_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_ == IntPtr.Zero)
				id_loadVisible_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "loadVisible", "(Lcom/google/android/gms/common/api/GoogleApiClient;Ljava/lang/String;)Lcom/google/android/gms/common/api/PendingResult;");
			IntPtr native_pageToken = JNIEnv.NewString (pageToken);
			global::Android.Gms.Common.Apis.IPendingResult __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.IPendingResult> (JNIEnv.CallObjectMethod  (Handle, id_loadVisible_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_, new JValue (googleApiClient), new JValue (native_pageToken)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_pageToken);
			return __ret;
		}

	}
}
#pragma warning restore 1591
