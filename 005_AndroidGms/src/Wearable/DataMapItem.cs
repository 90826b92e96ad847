/*
 * Wraps a Java DataMapItem object so C# code can read its data map and URI through JNI, and can
 * build one from a data item through a static Java factory. Each accessor looks up its Java method
 * ID on first use and caches it in a static field. It then calls through the object's Handle and
 * wraps the returned local reference as a managed object. The n_ methods and their handler getters
 * work in the other direction: they let Java calls reach a managed subclass that overrides DataMap
 * or Uri. ThresholdClass and ThresholdType decide whether a call is dispatched virtually or
 * non-virtually.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Gms.Wearable
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.gms.wearable']/class[@name='DataMapItem']"
	[global::Android.Runtime.Register ("com/google/android/gms/wearable/DataMapItem", DoNotGenerateAcw=true)]
	public partial class DataMapItem : global::Java.Lang.Object {
		/// <summary>
		/// Holds the class reference that FindClass resolves; it is passed by ref so the lookup
		/// fills it once and later reads reuse it.
		/// </summary>
		static IntPtr java_class_handle;

		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/android/gms/wearable/DataMapItem", ref java_class_handle);
			}
		}

		/// <summary>
		/// Compared with GetType() in the property getters to tell an exact DataMapItem apart from
		/// a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DataMapItem); }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer states whether this wrapper takes over that
		/// reference or leaves it with the caller.
		/// </summary>
		protected DataMapItem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_getDataMap;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.wearable']/class[@name='DataMapItem']/method[@name='getDataMap' and count(parameter)=0]"
		[Register ("getDataMap", "()Lcom/google/android/gms/wearable/DataMap;", "GetGetDataMapHandler")]
		public virtual global::Android.Gms.Wearable.DataMap DataMap {
			get {
				// A zero ID means the method is not yet resolved; after the first call every
				// instance shares the cached ID.
				if (id_getDataMap == IntPtr.Zero)
					id_getDataMap = JNIEnv.GetMethodID (class_ref, "getDataMap", "()Lcom/google/android/gms/wearable/DataMap;");
				// An exact DataMapItem uses a plain virtual call. For a managed subclass the Java
				// implementation is called non-virtually on ThresholdClass, so the call does not
				// dispatch to the subclass override; that path looks up its method ID on every
				// call. TransferLocalRef hands the returned local reference to the wrapper.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.Gms.Wearable.DataMap> (JNIEnv.CallObjectMethod (Handle, id_getDataMap), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.Gms.Wearable.DataMap> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDataMap", "()Lcom/google/android/gms/wearable/DataMap;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Caches the delegate so that GetGetDataMapHandler builds it once and returns the same
		/// instance afterwards.
		/// </summary>
		static Delegate cb_getDataMap;

		/// <summary>
		/// Named in the Register attribute on DataMap; the runtime uses the returned delegate when
		/// Java calls getDataMap on a managed subclass.
		/// </summary>
		static Delegate GetGetDataMapHandler ()
		{
			if (cb_getDataMap == null)
				cb_getDataMap = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDataMap);
			return cb_getDataMap;
		}

		static IntPtr n_GetDataMap (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves native__this owned by the Java caller, so the wrapper does not
			// release it.
			global::Android.Gms.Wearable.DataMapItem __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Wearable.DataMapItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed property result into a fresh local JNI handle, which is what
			// Java receives as the return value.
			return JNIEnv.ToLocalJniHandle (__this.DataMap);
		}

		static IntPtr id_getUri;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.wearable']/class[@name='DataMapItem']/method[@name='getUri' and count(parameter)=0]"
		[Register ("getUri", "()Landroid/net/Uri;", "GetGetUriHandler")]
		public virtual global::Android.Net.Uri Uri {
			get {
				if (id_getUri == IntPtr.Zero)
					id_getUri = JNIEnv.GetMethodID (class_ref, "getUri", "()Landroid/net/Uri;");
				// Same dispatch rule as DataMap: an exact DataMapItem uses a virtual call, and a
				// subclass gets a non-virtual call to the Java getUri.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (JNIEnv.CallObjectMethod (Handle, id_getUri), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUri", "()Landroid/net/Uri;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getUri;

		static Delegate GetGetUriHandler ()
		{
			// Built once and reused, matching the DataMap handler.
			if (cb_getUri == null)
				cb_getUri = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUri);
			return cb_getUri;
		}

		static IntPtr n_GetUri (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Gms.Wearable.DataMapItem __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Wearable.DataMapItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Uri);
		}

		static IntPtr id_fromDataItem_Lcom_google_android_gms_wearable_DataItem_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.wearable']/class[@name='DataMapItem']/method[@name='fromDataItem' and count(parameter)=1 and parameter[1][@type='com.google.android.gms.wearable.DataItem']]"
		[Register ("fromDataItem", "(Lcom/google/android/gms/wearable/DataItem;)Lcom/google/android/gms/wearable/DataMapItem;", "")]
		public static global::Android.Gms.Wearable.DataMapItem FromDataItem (global::Android.Gms.Wearable.IDataItem dataItem)
		{
			// Uses a static method ID on class_ref because fromDataItem is static in Java; the
			// empty connector in its Register attribute means no managed override is bound.
			if (id_fromDataItem_Lcom_google_android_gms_wearable_DataItem_ == IntPtr.Zero)
				id_fromDataItem_Lcom_google_android_gms_wearable_DataItem_ = JNIEnv.GetStaticMethodID (class_ref, "fromDataItem", "(Lcom/google/android/gms/wearable/DataItem;)Lcom/google/android/gms/wearable/DataMapItem;");
			// dataItem is passed to Java as a JValue argument. The returned DataMapItem reference
			// is taken over by the wrapper.
			global::Android.Gms.Wearable.DataMapItem __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Wearable.DataMapItem> (JNIEnv.CallStaticObjectMethod  (class_ref, id_fromDataItem_Lcom_google_android_gms_wearable_DataItem_, new JValue (dataItem)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

	}
}
