/*
 * Managed peer of the Java PutDataMapRequest class: it exposes the request's data map and URI,
 * converts it to a PutDataRequest, and offers three static factories. The Java class handle is
 * resolved on demand and cached in a static field. Each instance member makes a virtual JNI call
 * when the object is exactly this type and a nonvirtual call against ThresholdClass when it is a
 * managed subclass. The n_ callbacks and their handler getters, named in the Register attributes,
 * let Java calls reach managed overrides.
 */
using System;
using Android.Runtime;

namespace Android.Gms.Wearable {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.gms.wearable']/class[@name='PutDataMapRequest']"
	[global::Android.Runtime.Register ("com/google/android/gms/wearable/PutDataMapRequest", DoNotGenerateAcw=true)]
	public partial class PutDataMapRequest : global::Java.Lang.Object {
		/// <summary>
		/// Backing storage for the class lookup; hides the base member of the same name.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// The FindClass overload taking a ref field fills java_class_handle on the first get and
		/// reuses it afterward.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/android/gms/wearable/PutDataMapRequest", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PutDataMapRequest); }
		}

		/// <summary>
		/// Wraps an existing Java handle; the transfer mode states whether this wrapper takes over
		/// the reference. Instances otherwise come from the static factories.
		/// </summary>
		protected PutDataMapRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate cb_getDataMap;
		/// <summary>
		/// Static, unlike the method IDs in the invoker, because class_ref is a single fixed class
		/// here.
		/// </summary>
		static IntPtr id_getDataMap;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.wearable']/class[@name='PutDataMapRequest']/method[@name='getDataMap' and count(parameter)=0]"
		public virtual unsafe global::Android.Gms.Wearable.DataMap DataMap {
			// Binds the getter to the Java getDataMap method and names GetGetDataMapHandler as the
			// entry Java uses for managed overrides.
			[Register ("getDataMap", "()Lcom/google/android/gms/wearable/DataMap;", "GetGetDataMapHandler")]
			get {
				if (id_getDataMap == IntPtr.Zero)
					id_getDataMap = JNIEnv.GetMethodID (class_ref, "getDataMap", "()Lcom/google/android/gms/wearable/DataMap;");
				// Exact type: a normal virtual call. Subclass: a nonvirtual call on ThresholdClass
				// runs the Java implementation itself, so an override that reads base.DataMap does
				// not route back through Java into itself. That branch looks up the method ID on
				// every call.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.Gms.Wearable.DataMap> (JNIEnv.CallObjectMethod  (Handle, id_getDataMap), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.Gms.Wearable.DataMap> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDataMap", "()Lcom/google/android/gms/wearable/DataMap;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getUri;
		static IntPtr id_getUri;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.wearable']/class[@name='PutDataMapRequest']/method[@name='getUri' and count(parameter)=0]"
		public virtual unsafe global::Android.Net.Uri Uri {
			[Register ("getUri", "()Landroid/net/Uri;", "GetGetUriHandler")]
			get {
				if (id_getUri == IntPtr.Zero)
					id_getUri = JNIEnv.GetMethodID (class_ref, "getUri", "()Landroid/net/Uri;");
				// Same dispatch choice as DataMap, applied to getUri.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (JNIEnv.CallObjectMethod  (Handle, id_getUri), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUri", "()Landroid/net/Uri;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Builds, on first request, the delegate taking the JNI environment and the Java this and
		/// returning a JNI handle.
		/// </summary>
		static Delegate GetGetDataMapHandler ()
		{
			if (cb_getDataMap == null)
				cb_getDataMap = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDataMap);
			return cb_getDataMap;
		}

		/// <summary>
		/// Reached when Java calls getDataMap on an object with a managed peer: it borrows the peer
		/// without ownership and returns DataMap, possibly overridden, as a new local reference.
		/// </summary>
		static IntPtr n_GetDataMap (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Gms.Wearable.PutDataMapRequest __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Wearable.PutDataMapRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.DataMap);
		}

		static Delegate GetGetUriHandler ()
		{
			if (cb_getUri == null)
				cb_getUri = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUri);
			return cb_getUri;
		}

		/// <summary>
		/// Same as n_GetDataMap but reads Uri.
		/// </summary>
		static IntPtr n_GetUri (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Gms.Wearable.PutDataMapRequest __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Wearable.PutDataMapRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Uri);
		}

		static Delegate cb_asPutDataRequest;
#pragma warning disable 0169
		static Delegate GetAsPutDataRequestHandler ()
		{
			if (cb_asPutDataRequest == null)
				cb_asPutDataRequest = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_AsPutDataRequest);
			return cb_asPutDataRequest;
		}

		/// <summary>
		/// Lets Java reach a managed override of AsPutDataRequest, returning its result as a new
		/// local reference.
		/// </summary>
		static IntPtr n_AsPutDataRequest (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Gms.Wearable.PutDataMapRequest __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Wearable.PutDataMapRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AsPutDataRequest ());
		}
#pragma warning restore 0169

		static IntPtr id_asPutDataRequest;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.wearable']/class[@name='PutDataMapRequest']/method[@name='asPutDataRequest' and count(parameter)=0]"
		[Register ("asPutDataRequest", "()Lcom/google/android/gms/wearable/PutDataRequest;", "GetAsPutDataRequestHandler")]
		public virtual unsafe global::Android.Gms.Wearable.PutDataRequest AsPutDataRequest ()
		{
			if (id_asPutDataRequest == IntPtr.Zero)
				id_asPutDataRequest = JNIEnv.GetMethodID (class_ref, "asPutDataRequest", "()Lcom/google/android/gms/wearable/PutDataRequest;");
			// The exact-type versus subclass split matches the DataMap getter.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Wearable.PutDataRequest> (JNIEnv.CallObjectMethod  (Handle, id_asPutDataRequest), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Wearable.PutDataRequest> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "asPutDataRequest", "()Lcom/google/android/gms/wearable/PutDataRequest;")), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Static method ID for a static Java method, so no virtual or nonvirtual dispatch choice
		/// applies.
		/// </summary>
		static IntPtr id_create_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.wearable']/class[@name='PutDataMapRequest']/method[@name='create' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("create", "(Ljava/lang/String;)Lcom/google/android/gms/wearable/PutDataMapRequest;", "")]
		public unsafe static global::Android.Gms.Wearable.PutDataMapRequest Create (string path)
		{
			if (id_create_Ljava_lang_String_ == IntPtr.Zero)
				id_create_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "create", "(Ljava/lang/String;)Lcom/google/android/gms/wearable/PutDataMapRequest;");
			// A temporary Java string carries the path; its local reference is deleted right after
			// the call, while the returned wrapper takes over the result reference.
			IntPtr native_path = JNIEnv.NewString (path);
			global::Android.Gms.Wearable.PutDataMapRequest __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Wearable.PutDataMapRequest> (JNIEnv.CallStaticObjectMethod  (class_ref, id_create_Ljava_lang_String_, new JValue (native_path)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_path);
			return __ret;
		}

		static IntPtr id_createFromDataMapItem_Lcom_google_android_gms_wearable_DataMapItem_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.wearable']/class[@name='PutDataMapRequest']/method[@name='createFromDataMapItem' and count(parameter)=1 and parameter[1][@type='com.google.android.gms.wearable.DataMapItem']]"
		[Register ("createFromDataMapItem", "(Lcom/google/android/gms/wearable/DataMapItem;)Lcom/google/android/gms/wearable/PutDataMapRequest;", "")]
		public unsafe static global::Android.Gms.Wearable.PutDataMapRequest CreateFromDataMapItem (global::Android.Gms.Wearable.DataMapItem source)
		{
			if (id_createFromDataMapItem_Lcom_google_android_gms_wearable_DataMapItem_ == IntPtr.Zero)
				id_createFromDataMapItem_Lcom_google_android_gms_wearable_DataMapItem_ = JNIEnv.GetStaticMethodID (class_ref, "createFromDataMapItem", "(Lcom/google/android/gms/wearable/DataMapItem;)Lcom/google/android/gms/wearable/PutDataMapRequest;");
			// The source peer is passed straight as an object argument, so no temporary reference
			// needs freeing.
			global::Android.Gms.Wearable.PutDataMapRequest __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Wearable.PutDataMapRequest> (JNIEnv.CallStaticObjectMethod  (class_ref, id_createFromDataMapItem_Lcom_google_android_gms_wearable_DataMapItem_, new JValue (source)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static IntPtr id_createWithAutoAppendedId_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.wearable']/class[@name='PutDataMapRequest']/method[@name='createWithAutoAppendedId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("createWithAutoAppendedId", "(Ljava/lang/String;)Lcom/google/android/gms/wearable/PutDataMapRequest;", "")]
		public unsafe static global::Android.Gms.Wearable.PutDataMapRequest CreateWithAutoAppendedId (string pathPrefix)
		{
			if (id_createWithAutoAppendedId_Ljava_lang_String_ == IntPtr.Zero)
				id_createWithAutoAppendedId_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "createWithAutoAppendedId", "(Ljava/lang/String;)Lcom/google/android/gms/wearable/PutDataMapRequest;");
			// Same temporary-string handling as Create, applied to the prefix.
			IntPtr native_pathPrefix = JNIEnv.NewString (pathPrefix);
			global::Android.Gms.Wearable.PutDataMapRequest __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Wearable.PutDataMapRequest> (JNIEnv.CallStaticObjectMethod  (class_ref, id_createWithAutoAppendedId_Ljava_lang_String_, new JValue (native_pathPrefix)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_pathPrefix);
			return __ret;
		}

	}
}
