/*
 * Exposes two static fields of a Java class as managed static properties. Each accessor looks up
 * and caches the field ID on first use, then reads or writes the field through JNI on the lazily
 * resolved class handle.
 */
using System;
using Android.Runtime;

namespace Android.Gms.Panorama
{
	
	[global::Android.Runtime.RegisterAttribute ("com/google/android/gms/panorama/Panorama", DoNotGenerateAcw=true)]
	public sealed class PanoramaClass : global::Java.Lang.Object {
		/// <summary>
		/// FindClass fills java_class_handle on first use and returns the cached handle afterwards.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/android/gms/panorama/Panorama", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PanoramaClass); }
		}

		/// <summary>
		/// Internal, so managed code obtains instances only through wrapping an existing handle.
		/// </summary>
		internal PanoramaClass (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.RegisterAttribute ("PanoramaApi")]
		public static global::Android.Gms.Panorama.IPanoramaApi PanoramaApi {
			get {
				if (PanoramaApi_jfieldId == IntPtr.Zero)
					PanoramaApi_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PanoramaApi", "Lcom/google/android/gms/panorama/PanoramaApi;");
				// GetStaticObjectField returns a local reference, which the wrapper below takes
				// over deleting.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PanoramaApi_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Panorama.IPanoramaApi> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (PanoramaApi_jfieldId == IntPtr.Zero)
					PanoramaApi_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PanoramaApi", "Lcom/google/android/gms/panorama/PanoramaApi;");
				// The value is turned into a temporary local reference; after the write the Java
				// field holds its own reference, so the local one is deleted.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, PanoramaApi_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
		static IntPtr PanoramaApi_jfieldId;

		[global::Android.Runtime.RegisterAttribute ("API")]
		public static global::Android.Gms.Common.Apis.Api Api {
			get {
				if (API_jfieldId == IntPtr.Zero)
					API_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "API", "Lcom/google/android/gms/common/api/Api;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, API_jfieldId);
				// Same read pattern as PanoramaApi, wrapping the field as the managed Api type.
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.Api> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (API_jfieldId == IntPtr.Zero)
					API_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "API", "Lcom/google/android/gms/common/api/Api;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, API_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
		static IntPtr API_jfieldId;

		internal static IntPtr java_class_handle;
	}
}
