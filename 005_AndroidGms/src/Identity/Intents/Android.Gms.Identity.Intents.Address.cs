/*
 * Gives managed code access to the Java Address class: its static API field and a static call that
 * requests a user address. Every member goes through JNI, and field and method IDs are looked up
 * on first use and then cached in static fields. class_ref supplies the class handle that each
 * lookup and call needs. RequestUserAddress passes its three arguments to the Java method and
 * returns nothing, so no result comes back from this call.
 */
using System;
using Android.Runtime;

namespace Android.Gms.Identity.Intents {
	[global::Android.Runtime.Register ("com/google/android/gms/identity/intents/Address", DoNotGenerateAcw=true)]
	public sealed partial class Address : global::Java.Lang.Object {
		/// <summary>
		/// Cached static field ID; zero until the first get or set.
		/// </summary>
		static IntPtr API_jfieldId;
		[Register ("API")]
		public static global::Android.Gms.Common.Apis.Api Api {
			get {
				if (API_jfieldId == IntPtr.Zero)
					API_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "API", "Lcom/google/android/gms/common/api/Api;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, API_jfieldId);
				// The local reference from GetStaticObjectField passes to the returned wrapper,
				// which owns it from then on.
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.Api>(__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (API_jfieldId == IntPtr.Zero)
					API_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "API", "Lcom/google/android/gms/common/api/Api;");
				// A local reference is made only for the duration of the set and is deleted right
				// after, so repeated sets do not pile up local references.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, API_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/android/gms/identity/intents/Address", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
		    get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
		    get { return typeof (Address); }
		}

		internal Address (IntPtr javaReference, JniHandleOwnership transfer)
		    : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;
		[Register (".ctor", "()V", "")]
		public Address ()
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// A subclass is created through its runtime type, because the cached id_ctor applies
			// only to Address itself.
			if (GetType () != typeof (Address)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Cached static method ID; its name spells out the Java signature it was looked up with.
		/// </summary>
		static IntPtr id_requestUserAddress_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_identity_intents_UserAddressRequest_I;
		[Register ("requestUserAddress", "(Lcom/google/android/gms/common/api/GoogleApiClient;Lcom/google/android/gms/identity/intents/UserAddressRequest;I)V", "")]
		public static void RequestUserAddress (global::Android.Gms.Common.Apis.IGoogleApiClient googleApiClient, global::Android.Gms.Identity.Intents.UserAddressRequest request, int requestCode)
		{
			if (id_requestUserAddress_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_identity_intents_UserAddressRequest_I == IntPtr.Zero)
				id_requestUserAddress_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_identity_intents_UserAddressRequest_I = JNIEnv.GetStaticMethodID (class_ref, "requestUserAddress", "(Lcom/google/android/gms/common/api/GoogleApiClient;Lcom/google/android/gms/identity/intents/UserAddressRequest;I)V");
			// The JValue arguments must follow the signature order: client, request, then the int
			// requestCode.
			JNIEnv.CallStaticVoidMethod  (class_ref, id_requestUserAddress_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_identity_intents_UserAddressRequest_I, new JValue (googleApiClient), new JValue (request), new JValue (requestCode));
		}

	}
}
