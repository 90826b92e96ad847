/*
 * Wraps a Java object that implements com.google.android.gms.wearable.DataApi so managed code can
 * call it through the IDataApi interface. It also lets Java call back into managed IDataApi
 * implementations. For outbound calls, each public method looks up a JNI method ID on the object's
 * runtime class once. It then calls that method with its arguments wrapped as JValues and wraps
 * the returned PendingResult reference. For inbound calls, each static n_ method turns the raw JNI
 * handles into managed wrappers, calls the same interface method on the managed target, and hands
 * the result back as a local JNI handle. The class reference captured in the constructor is shared
 * by every outbound lookup and is released in Dispose.
 */
using System;
using Android.Runtime;

namespace Android.Gms.Wearable {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.android.gms.wearable']/interface[@name='DataApi']"
	[Register ("com/google/android/gms/wearable/DataApi", DoNotGenerateAcw=true)]
	internal class IDataApiInvoker : Java.Lang.Object, IDataApi {

		/// <summary>
		/// Resolved once, when the type is first used, and kept from then on. Validate checks
		/// incoming handles against this interface class, not against the object's concrete class.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/android/gms/wearable/DataApi");
		/// <summary>
		/// The runtime class of this particular wrapped object. Every GetMethodID lookup below
		/// searches it, and Dispose releases it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Wraps a raw handle as IDataApi through the generic Java.Lang.Object lookup. The transfer
		/// value states whether the wrapper takes over the caller's reference.
		/// </summary>
		public static IDataApi GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return GetObject<IDataApi> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the constructor's base(...) argument. A handle whose object does not
		/// implement DataApi is therefore rejected before the base class ever takes ownership of
		/// it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// For example, a handle to an unrelated Java object of class X fails here with a
			// message naming 'X' and 'com.google.android.gms.wearable.DataApi'.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.google.android.gms.wearable.DataApi"));
			// The handle is returned unchanged so it can flow straight into the base constructor.
			return handle;
		}

		/// <summary>
		/// Releases the per-instance class reference before the base class disposes of the wrapped
		/// object itself.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			// Zeroing the field makes a repeated Dispose skip the delete instead of freeing the
			// same global reference twice.
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The body reads Handle, which the base constructor has already set from the validated
		/// handle.
		/// </summary>
		public IDataApiInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference, which is only valid within the current JNI
			// frame.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			// Promoting it to a global reference lets later calls, made from other frames or
			// threads, keep using it until Dispose.
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			// Once the global reference exists the local one is no longer needed. Deleting it
			// keeps the local reference table from growing with each construction.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Gives the base class the runtime class captured in the constructor, not the interface
		/// class held in java_class_ref.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Reports this invoker type as the managed counterpart of ThresholdClass.
		/// </summary>
		protected override Type ThresholdType {
			get { return typeof (IDataApiInvoker); }
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of addListener. It stays null until the
		/// handler below first builds it; after that the same instance is reused.
		/// </summary>
		static Delegate cb_addListener_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wearable_DataApi_DataListener_;
		/// <summary>
		/// Builds the delegate only on the first request. JNINativeWrapper.CreateDelegate wraps
		/// n_AddListener so it can be invoked as a native callback that receives the JNI
		/// environment, the target object and two argument handles.
		/// </summary>
		static Delegate GetAddListener_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wearable_DataApi_DataListener_Handler ()
		{
			if (cb_addListener_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wearable_DataApi_DataListener_ == null)
				cb_addListener_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wearable_DataApi_DataListener_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr> (n_AddListener_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wearable_DataApi_DataListener_));
			return cb_addListener_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wearable_DataApi_DataListener_;
		}

		/// <summary>
		/// Entry point used when Java calls addListener on an object backed by a managed IDataApi
		/// implementation.
		/// </summary>
		static IntPtr n_AddListener_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wearable_DataApi_DataListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_client, IntPtr native_listener)
		{
			// All three handles are wrapped with DoNotTransfer because they belong to the calling
			// JNI frame, so the wrappers must not delete them.
			Android.Gms.Wearable.IDataApi __this = GetObject<Android.Gms.Wearable.IDataApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Android.Gms.Common.Apis.IGoogleApiClient client = GetObject<Android.Gms.Common.Apis.IGoogleApiClient> (native_client, JniHandleOwnership.DoNotTransfer);
			Android.Gms.Wearable.IDataApiDataListener listener = GetObject<Android.Gms.Wearable.IDataApiDataListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			// The managed result is turned into a new local reference, which Java receives as the
			// return value of the native call.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AddListener (client, listener));
			return __ret;
		}

		/// <summary>
		/// Per-instance cache of the addListener method ID. IntPtr.Zero means it has not been
		/// looked up yet.
		/// </summary>
		IntPtr id_addListener_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wearable_DataApi_DataListener_;
		public unsafe Android.Gms.Common.Apis.IPendingResult AddListener (Android.Gms.Common.Apis.IGoogleApiClient client, Android.Gms.Wearable.IDataApiDataListener listener)
		{
			// The lookup runs only on the first call. It uses the full JNI descriptor: two
			// parameters, GoogleApiClient and DataApi$DataListener, returning PendingResult.
			if (id_addListener_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wearable_DataApi_DataListener_ == IntPtr.Zero)
				id_addListener_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wearable_DataApi_DataListener_ = JNIEnv.GetMethodID (class_ref, "addListener", "(Lcom/google/android/gms/common/api/GoogleApiClient;Lcom/google/android/gms/wearable/DataApi$DataListener;)Lcom/google/android/gms/common/api/PendingResult;");
			// CallObjectMethod returns a local reference. TransferLocalRef hands it to the
			// resulting wrapper, which then owns and releases it.
			Android.Gms.Common.Apis.IPendingResult __ret = GetObject<Android.Gms.Common.Apis.IPendingResult> (JNIEnv.CallObjectMethod  (Handle, id_addListener_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wearable_DataApi_DataListener_, new JValue (client), new JValue (listener)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Callback delegate for deleteDataItems. It follows the same lazy pattern as addListener,
		/// with a GoogleApiClient and a Uri as arguments.
		/// </summary>
		static Delegate cb_deleteDataItems_Lcom_google_android_gms_common_api_GoogleApiClient_Landroid_net_Uri_;
		static Delegate GetDeleteDataItems_Lcom_google_android_gms_common_api_GoogleApiClient_Landroid_net_Uri_Handler ()
		{
			if (cb_deleteDataItems_Lcom_google_android_gms_common_api_GoogleApiClient_Landroid_net_Uri_ == null)
				cb_deleteDataItems_Lcom_google_android_gms_common_api_GoogleApiClient_Landroid_net_Uri_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr> (n_DeleteDataItems_Lcom_google_android_gms_common_api_GoogleApiClient_Landroid_net_Uri_));
			return cb_deleteDataItems_Lcom_google_android_gms_common_api_GoogleApiClient_Landroid_net_Uri_;
		}

		/// <summary>
		/// Converts the client and uri handles without taking ownership, then forwards to the
		/// managed DeleteDataItems.
		/// </summary>
		static IntPtr n_DeleteDataItems_Lcom_google_android_gms_common_api_GoogleApiClient_Landroid_net_Uri_ (IntPtr jnienv, IntPtr native__this, IntPtr native_client, IntPtr native_uri)
		{
			Android.Gms.Wearable.IDataApi __this = GetObject<Android.Gms.Wearable.IDataApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Android.Gms.Common.Apis.IGoogleApiClient client = GetObject<Android.Gms.Common.Apis.IGoogleApiClient> (native_client, JniHandleOwnership.DoNotTransfer);
			global::Android.Net.Uri uri = GetObject<global::Android.Net.Uri> (native_uri, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.DeleteDataItems (client, uri));
			return __ret;
		}

		/// <summary>
		/// Method ID cache for deleteDataItems, filled on first use like the others.
		/// </summary>
		IntPtr id_deleteDataItems_Lcom_google_android_gms_common_api_GoogleApiClient_Landroid_net_Uri_;
		public unsafe Android.Gms.Common.Apis.IPendingResult DeleteDataItems (Android.Gms.Common.Apis.IGoogleApiClient client, global::Android.Net.Uri uri)
		{
			if (id_deleteDataItems_Lcom_google_android_gms_common_api_GoogleApiClient_Landroid_net_Uri_ == IntPtr.Zero)
				id_deleteDataItems_Lcom_google_android_gms_common_api_GoogleApiClient_Landroid_net_Uri_ = JNIEnv.GetMethodID (class_ref, "deleteDataItems", "(Lcom/google/android/gms/common/api/GoogleApiClient;Landroid/net/Uri;)Lcom/google/android/gms/common/api/PendingResult;");
			// Client and uri are packed as JValues in the order the descriptor lists them:
			// GoogleApiClient, then Uri.
			Android.Gms.Common.Apis.IPendingResult __ret = GetObject<Android.Gms.Common.Apis.IPendingResult> (JNIEnv.CallObjectMethod  (Handle, id_deleteDataItems_Lcom_google_android_gms_common_api_GoogleApiClient_Landroid_net_Uri_, new JValue (client), new JValue (uri)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Callback delegate for getDataItem. Its descriptor is identical to the two-argument
		/// getDataItems, so only the Java method name tells the two apart.
		/// </summary>
		static Delegate cb_getDataItem_Lcom_google_android_gms_common_api_GoogleApiClient_Landroid_net_Uri_;
		static Delegate GetGetDataItem_Lcom_google_android_gms_common_api_GoogleApiClient_Landroid_net_Uri_Handler ()
		{
			if (cb_getDataItem_Lcom_google_android_gms_common_api_GoogleApiClient_Landroid_net_Uri_ == null)
				cb_getDataItem_Lcom_google_android_gms_common_api_GoogleApiClient_Landroid_net_Uri_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr> (n_GetDataItem_Lcom_google_android_gms_common_api_GoogleApiClient_Landroid_net_Uri_));
			return cb_getDataItem_Lcom_google_android_gms_common_api_GoogleApiClient_Landroid_net_Uri_;
		}

		/// <summary>
		/// Forwards to the managed GetDataItem with the client and uri wrapped without ownership.
		/// </summary>
		static IntPtr n_GetDataItem_Lcom_google_android_gms_common_api_GoogleApiClient_Landroid_net_Uri_ (IntPtr jnienv, IntPtr native__this, IntPtr native_client, IntPtr native_uri)
		{
			Android.Gms.Wearable.IDataApi __this = GetObject<Android.Gms.Wearable.IDataApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Android.Gms.Common.Apis.IGoogleApiClient client = GetObject<Android.Gms.Common.Apis.IGoogleApiClient> (native_client, JniHandleOwnership.DoNotTransfer);
			global::Android.Net.Uri uri = GetObject<global::Android.Net.Uri> (native_uri, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetDataItem (client, uri));
			return __ret;
		}

		/// <summary>
		/// Method ID cache for getDataItem, distinct from both getDataItems caches.
		/// </summary>
		IntPtr id_getDataItem_Lcom_google_android_gms_common_api_GoogleApiClient_Landroid_net_Uri_;
		public unsafe Android.Gms.Common.Apis.IPendingResult GetDataItem (Android.Gms.Common.Apis.IGoogleApiClient client, global::Android.Net.Uri uri)
		{
			// The lookup is by the name "getDataItem". Reusing the getDataItems descriptor here is
			// correct because the name differs.
			if (id_getDataItem_Lcom_google_android_gms_common_api_GoogleApiClient_Landroid_net_Uri_ == IntPtr.Zero)
				id_getDataItem_Lcom_google_android_gms_common_api_GoogleApiClient_Landroid_net_Uri_ = JNIEnv.GetMethodID (class_ref, "getDataItem", "(Lcom/google/android/gms/common/api/GoogleApiClient;Landroid/net/Uri;)Lcom/google/android/gms/common/api/PendingResult;");
			Android.Gms.Common.Apis.IPendingResult __ret = GetObject<Android.Gms.Common.Apis.IPendingResult> (JNIEnv.CallObjectMethod  (Handle, id_getDataItem_Lcom_google_android_gms_common_api_GoogleApiClient_Landroid_net_Uri_, new JValue (client), new JValue (uri)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Callback delegate for the one-argument getDataItems overload. Its Func has one fewer
		/// IntPtr parameter than the others because only the client is passed.
		/// </summary>
		static Delegate cb_getDataItems_Lcom_google_android_gms_common_api_GoogleApiClient_;
		static Delegate GetGetDataItems_Lcom_google_android_gms_common_api_GoogleApiClient_Handler ()
		{
			if (cb_getDataItems_Lcom_google_android_gms_common_api_GoogleApiClient_ == null)
				cb_getDataItems_Lcom_google_android_gms_common_api_GoogleApiClient_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr> (n_GetDataItems_Lcom_google_android_gms_common_api_GoogleApiClient_));
			return cb_getDataItems_Lcom_google_android_gms_common_api_GoogleApiClient_;
		}

		/// <summary>
		/// Receives just the target and client handles, matching the three-parameter delegate built
		/// above.
		/// </summary>
		static IntPtr n_GetDataItems_Lcom_google_android_gms_common_api_GoogleApiClient_ (IntPtr jnienv, IntPtr native__this, IntPtr native_client)
		{
			Android.Gms.Wearable.IDataApi __this = GetObject<Android.Gms.Wearable.IDataApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Android.Gms.Common.Apis.IGoogleApiClient client = GetObject<Android.Gms.Common.Apis.IGoogleApiClient> (native_client, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetDataItems (client));
			return __ret;
		}

		IntPtr id_getDataItems_Lcom_google_android_gms_common_api_GoogleApiClient_;
		/// <summary>
		/// One-argument overload: only the client is sent to Java.
		/// </summary>
		public unsafe Android.Gms.Common.Apis.IPendingResult GetDataItems (Android.Gms.Common.Apis.IGoogleApiClient client)
		{
			// The descriptor (GoogleApiClient) selects the one-argument getDataItems. The
			// two-argument overload below keeps a separate ID field because its descriptor
			// differs.
			if (id_getDataItems_Lcom_google_android_gms_common_api_GoogleApiClient_ == IntPtr.Zero)
				id_getDataItems_Lcom_google_android_gms_common_api_GoogleApiClient_ = JNIEnv.GetMethodID (class_ref, "getDataItems", "(Lcom/google/android/gms/common/api/GoogleApiClient;)Lcom/google/android/gms/common/api/PendingResult;");
			Android.Gms.Common.Apis.IPendingResult __ret = GetObject<Android.Gms.Common.Apis.IPendingResult> (JNIEnv.CallObjectMethod  (Handle, id_getDataItems_Lcom_google_android_gms_common_api_GoogleApiClient_, new JValue (client)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Callback for the getDataItems overload that also takes a Uri. It has its own delegate
		/// field, so the two overloads never share a cached wrapper.
		/// </summary>
		static Delegate cb_getDataItems_Lcom_google_android_gms_common_api_GoogleApiClient_Landroid_net_Uri_;
		static Delegate GetGetDataItems_Lcom_google_android_gms_common_api_GoogleApiClient_Landroid_net_Uri_Handler ()
		{
			if (cb_getDataItems_Lcom_google_android_gms_common_api_GoogleApiClient_Landroid_net_Uri_ == null)
				cb_getDataItems_Lcom_google_android_gms_common_api_GoogleApiClient_Landroid_net_Uri_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr> (n_GetDataItems_Lcom_google_android_gms_common_api_GoogleApiClient_Landroid_net_Uri_));
			return cb_getDataItems_Lcom_google_android_gms_common_api_GoogleApiClient_Landroid_net_Uri_;
		}

		static IntPtr n_GetDataItems_Lcom_google_android_gms_common_api_GoogleApiClient_Landroid_net_Uri_ (IntPtr jnienv, IntPtr native__this, IntPtr native_client, IntPtr native_uri)
		{
			Android.Gms.Wearable.IDataApi __this = GetObject<Android.Gms.Wearable.IDataApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Android.Gms.Common.Apis.IGoogleApiClient client = GetObject<Android.Gms.Common.Apis.IGoogleApiClient> (native_client, JniHandleOwnership.DoNotTransfer);
			global::Android.Net.Uri uri = GetObject<global::Android.Net.Uri> (native_uri, JniHandleOwnership.DoNotTransfer);
			// C# overload resolution picks GetDataItems(client, uri) here from the argument count
			// and types.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetDataItems (client, uri));
			return __ret;
		}

		IntPtr id_getDataItems_Lcom_google_android_gms_common_api_GoogleApiClient_Landroid_net_Uri_;
		public unsafe Android.Gms.Common.Apis.IPendingResult GetDataItems (Android.Gms.Common.Apis.IGoogleApiClient client, global::Android.Net.Uri uri)
		{
			// Same Java name as the one-argument lookup, but the added Landroid/net/Uri; parameter
			// resolves it to a different method ID.
			if (id_getDataItems_Lcom_google_android_gms_common_api_GoogleApiClient_Landroid_net_Uri_ == IntPtr.Zero)
				id_getDataItems_Lcom_google_android_gms_common_api_GoogleApiClient_Landroid_net_Uri_ = JNIEnv.GetMethodID (class_ref, "getDataItems", "(Lcom/google/android/gms/common/api/GoogleApiClient;Landroid/net/Uri;)Lcom/google/android/gms/common/api/PendingResult;");
			Android.Gms.Common.Apis.IPendingResult __ret = GetObject<Android.Gms.Common.Apis.IPendingResult> (JNIEnv.CallObjectMethod  (Handle, id_getDataItems_Lcom_google_android_gms_common_api_GoogleApiClient_Landroid_net_Uri_, new JValue (client), new JValue (uri)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Callback for the getFdForAsset overload whose second argument is a concrete Asset.
		/// </summary>
		static Delegate cb_getFdForAsset_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wearable_Asset_;
		static Delegate GetGetFdForAsset_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wearable_Asset_Handler ()
		{
			if (cb_getFdForAsset_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wearable_Asset_ == null)
				cb_getFdForAsset_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wearable_Asset_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr> (n_GetFdForAsset_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wearable_Asset_));
			return cb_getFdForAsset_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wearable_Asset_;
		}

		static IntPtr n_GetFdForAsset_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wearable_Asset_ (IntPtr jnienv, IntPtr native__this, IntPtr native_client, IntPtr native_asset)
		{
			Android.Gms.Wearable.IDataApi __this = GetObject<Android.Gms.Wearable.IDataApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Android.Gms.Common.Apis.IGoogleApiClient client = GetObject<Android.Gms.Common.Apis.IGoogleApiClient> (native_client, JniHandleOwnership.DoNotTransfer);
			// The asset handle is wrapped as the Asset class here, whereas the other overload
			// wraps it as the IDataItemAsset interface.
			Android.Gms.Wearable.Asset asset = GetObject<Android.Gms.Wearable.Asset> (native_asset, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetFdForAsset (client, asset));
			return __ret;
		}

		/// <summary>
		/// Kept separate from the DataItemAsset overload's cache, since each descriptor resolves to
		/// a different Java method.
		/// </summary>
		IntPtr id_getFdForAsset_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wearable_Asset_;
		public unsafe Android.Gms.Common.Apis.IPendingResult GetFdForAsset (Android.Gms.Common.Apis.IGoogleApiClient client, Android.Gms.Wearable.Asset asset)
		{
			// The Lcom/google/android/gms/wearable/Asset; parameter in the descriptor is what
			// selects this overload.
			if (id_getFdForAsset_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wearable_Asset_ == IntPtr.Zero)
				id_getFdForAsset_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wearable_Asset_ = JNIEnv.GetMethodID (class_ref, "getFdForAsset", "(Lcom/google/android/gms/common/api/GoogleApiClient;Lcom/google/android/gms/wearable/Asset;)Lcom/google/android/gms/common/api/PendingResult;");
			Android.Gms.Common.Apis.IPendingResult __ret = GetObject<Android.Gms.Common.Apis.IPendingResult> (JNIEnv.CallObjectMethod  (Handle, id_getFdForAsset_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wearable_Asset_, new JValue (client), new JValue (asset)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Callback for the getFdForAsset overload whose second argument is a DataItemAsset.
		/// </summary>
		static Delegate cb_getFdForAsset_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wearable_DataItemAsset_;
		static Delegate GetGetFdForAsset_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wearable_DataItemAsset_Handler ()
		{
			if (cb_getFdForAsset_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wearable_DataItemAsset_ == null)
				cb_getFdForAsset_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wearable_DataItemAsset_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr> (n_GetFdForAsset_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wearable_DataItemAsset_));
			return cb_getFdForAsset_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wearable_DataItemAsset_;
		}

		static IntPtr n_GetFdForAsset_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wearable_DataItemAsset_ (IntPtr jnienv, IntPtr native__this, IntPtr native_client, IntPtr native_asset)
		{
			Android.Gms.Wearable.IDataApi __this = GetObject<Android.Gms.Wearable.IDataApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Android.Gms.Common.Apis.IGoogleApiClient client = GetObject<Android.Gms.Common.Apis.IGoogleApiClient> (native_client, JniHandleOwnership.DoNotTransfer);
			// The handle is wrapped through the IDataItemAsset interface type rather than a
			// concrete class.
			Android.Gms.Wearable.IDataItemAsset asset = GetObject<Android.Gms.Wearable.IDataItemAsset> (native_asset, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetFdForAsset (client, asset));
			return __ret;
		}

		IntPtr id_getFdForAsset_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wearable_DataItemAsset_;
		/// <summary>
		/// Which of the two GetFdForAsset overloads runs is fixed at compile time by the static
		/// type of the asset argument.
		/// </summary>
		public unsafe Android.Gms.Common.Apis.IPendingResult GetFdForAsset (Android.Gms.Common.Apis.IGoogleApiClient client, Android.Gms.Wearable.IDataItemAsset asset)
		{
			// The descriptor ends its parameter list with DataItemAsset, so this ID never
			// coincides with the Asset overload's ID.
			if (id_getFdForAsset_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wearable_DataItemAsset_ == IntPtr.Zero)
				id_getFdForAsset_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wearable_DataItemAsset_ = JNIEnv.GetMethodID (class_ref, "getFdForAsset", "(Lcom/google/android/gms/common/api/GoogleApiClient;Lcom/google/android/gms/wearable/DataItemAsset;)Lcom/google/android/gms/common/api/PendingResult;");
			Android.Gms.Common.Apis.IPendingResult __ret = GetObject<Android.Gms.Common.Apis.IPendingResult> (JNIEnv.CallObjectMethod  (Handle, id_getFdForAsset_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wearable_DataItemAsset_, new JValue (client), new JValue (asset)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Callback for putDataItem, which carries a PutDataRequest as its second argument.
		/// </summary>
		static Delegate cb_putDataItem_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wearable_PutDataRequest_;
		static Delegate GetPutDataItem_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wearable_PutDataRequest_Handler ()
		{
			if (cb_putDataItem_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wearable_PutDataRequest_ == null)
				cb_putDataItem_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wearable_PutDataRequest_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr> (n_PutDataItem_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wearable_PutDataRequest_));
			return cb_putDataItem_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wearable_PutDataRequest_;
		}

		static IntPtr n_PutDataItem_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wearable_PutDataRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_client, IntPtr native_request)
		{
			Android.Gms.Wearable.IDataApi __this = GetObject<Android.Gms.Wearable.IDataApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Android.Gms.Common.Apis.IGoogleApiClient client = GetObject<Android.Gms.Common.Apis.IGoogleApiClient> (native_client, JniHandleOwnership.DoNotTransfer);
			// The request handle is wrapped as the PutDataRequest class without taking ownership,
			// like the other inbound arguments.
			Android.Gms.Wearable.PutDataRequest request = GetObject<Android.Gms.Wearable.PutDataRequest> (native_request, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.PutDataItem (client, request));
			return __ret;
		}

		IntPtr id_putDataItem_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wearable_PutDataRequest_;
		/// <summary>
		/// Sends a PutDataRequest to the wrapped Java object and returns its PendingResult.
		/// </summary>
		public unsafe Android.Gms.Common.Apis.IPendingResult PutDataItem (Android.Gms.Common.Apis.IGoogleApiClient client, Android.Gms.Wearable.PutDataRequest request)
		{
			if (id_putDataItem_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wearable_PutDataRequest_ == IntPtr.Zero)
				id_putDataItem_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wearable_PutDataRequest_ = JNIEnv.GetMethodID (class_ref, "putDataItem", "(Lcom/google/android/gms/common/api/GoogleApiClient;Lcom/google/android/gms/wearable/PutDataRequest;)Lcom/google/android/gms/common/api/PendingResult;");
			// The returned PendingResult wrapper takes ownership of the local reference produced
			// by CallObjectMethod.
			Android.Gms.Common.Apis.IPendingResult __ret = GetObject<Android.Gms.Common.Apis.IPendingResult> (JNIEnv.CallObjectMethod  (Handle, id_putDataItem_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wearable_PutDataRequest_, new JValue (client), new JValue (request)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Callback for removeListener. Apart from the Java method name, it mirrors addListener,
		/// including the DataApi$DataListener parameter type.
		/// </summary>
		static Delegate cb_removeListener_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wearable_DataApi_DataListener_;
		static Delegate GetRemoveListener_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wearable_DataApi_DataListener_Handler ()
		{
			if (cb_removeListener_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wearable_DataApi_DataListener_ == null)
				cb_removeListener_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wearable_DataApi_DataListener_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr> (n_RemoveListener_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wearable_DataApi_DataListener_));
			return cb_removeListener_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wearable_DataApi_DataListener_;
		}

		static IntPtr n_RemoveListener_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wearable_DataApi_DataListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_client, IntPtr native_listener)
		{
			Android.Gms.Wearable.IDataApi __this = GetObject<Android.Gms.Wearable.IDataApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Android.Gms.Common.Apis.IGoogleApiClient client = GetObject<Android.Gms.Common.Apis.IGoogleApiClient> (native_client, JniHandleOwnership.DoNotTransfer);
			Android.Gms.Wearable.IDataApiDataListener listener = GetObject<Android.Gms.Wearable.IDataApiDataListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			// The result of the managed RemoveListener becomes a fresh local reference for the
			// Java caller.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.RemoveListener (client, listener));
			return __ret;
		}

		IntPtr id_removeListener_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wearable_DataApi_DataListener_;
		/// <summary>
		/// Shares addListener's argument types. Its own ID cache means the two never reuse each
		/// other's lookup.
		/// </summary>
		public unsafe Android.Gms.Common.Apis.IPendingResult RemoveListener (Android.Gms.Common.Apis.IGoogleApiClient client, Android.Gms.Wearable.IDataApiDataListener listener)
		{
			if (id_removeListener_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wearable_DataApi_DataListener_ == IntPtr.Zero)
				id_removeListener_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wearable_DataApi_DataListener_ = JNIEnv.GetMethodID (class_ref, "removeListener", "(Lcom/google/android/gms/common/api/GoogleApiClient;Lcom/google/android/gms/wearable/DataApi$DataListener;)Lcom/google/android/gms/common/api/PendingResult;");
			// As in every outbound method, the local reference from CallObjectMethod is handed to
			// the wrapper via TransferLocalRef.
			Android.Gms.Common.Apis.IPendingResult __ret = GetObject<Android.Gms.Common.Apis.IPendingResult> (JNIEnv.CallObjectMethod  (Handle, id_removeListener_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wearable_DataApi_DataListener_, new JValue (client), new JValue (listener)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

	}

}
