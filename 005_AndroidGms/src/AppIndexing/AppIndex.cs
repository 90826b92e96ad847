/*
 * Exposes the two static fields of the Java class com/google/android/gms/appindexing/AppIndex to
 * managed code through JNI. The class reference is looked up on first use and cached in
 * java_class_handle, and each property caches its own field ID on its first get or set before
 * reading or writing the Java static field. Getters wrap the returned local reference in a managed
 * object that takes it over. Setters turn the value into a temporary local JNI handle, store it,
 * then delete that handle.
 */
using System;
using Android.Runtime;

namespace Android.Gms.AppIndexing
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.gms.appindexing']/class[@name='AppIndex']"
	[global::Android.Runtime.Register ("com/google/android/gms/appindexing/AppIndex", DoNotGenerateAcw=true)]
	public sealed class AppIndex : global::Java.Lang.Object
	{
		internal new static IntPtr java_class_handle;
		/// <summary>
		/// java_class_handle is passed by ref so the lookup can store its result there and later
		/// calls reuse it.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/android/gms/appindexing/AppIndex", ref java_class_handle);
			}
		}
		
		/// <summary>
		/// ThresholdClass and ThresholdType report this Java class and managed type to the
		/// Java.Lang.Object base.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AppIndex); }
		}

		/// <summary>
		/// Wraps an existing Java reference, and transfer says whether this wrapper takes ownership
		/// of it.
		/// </summary>
		internal AppIndex (IntPtr javaReference, JniHandleOwnership transfer) 
			: base (javaReference, transfer)
		{
		}
	
		/// <summary>
		/// Zero means the field ID has not been looked up yet; getter and setter both check it, so
		/// whichever runs first does the lookup.
		/// </summary>
		static IntPtr APP_INDEX_API_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.gms.appindexing']/class[@name='AppIndex']/field[@name='APP_INDEX_API']"
		[Register ("APP_INDEX_API")]
		public static global::Android.Gms.Common.Apis.Api AppIndexApiField {
			get {
				if (APP_INDEX_API_jfieldId == IntPtr.Zero)
					APP_INDEX_API_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "APP_INDEX_API", "Lcom/google/android/gms/common/api/Api;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, APP_INDEX_API_jfieldId);
				// TransferLocalRef hands the local reference from GetStaticObjectField to the
				// returned wrapper, so it is not deleted here.
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.Api> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (APP_INDEX_API_jfieldId == IntPtr.Zero)
					APP_INDEX_API_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "APP_INDEX_API", "Lcom/google/android/gms/common/api/Api;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, APP_INDEX_API_jfieldId, native_value);
				// The Java field now holds the object itself, so the temporary local reference is
				// released to keep the local reference table from filling.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// The type descriptor used below must match the Java field's declared type exactly, or the
		/// field lookup fails.
		/// </summary>
		static IntPtr AppIndexApi_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.gms.appindexing']/class[@name='AppIndex']/field[@name='AppIndexApi']"
		[Register ("AppIndexApi")]
		public static global::Android.Gms.AppIndexing.IAppIndexApi AppIndexApi {
			get {
				if (AppIndexApi_jfieldId == IntPtr.Zero)
					AppIndexApi_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "AppIndexApi", "Lcom/google/android/gms/appindexing/AppIndexApi;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, AppIndexApi_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Android.Gms.AppIndexing.IAppIndexApi> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (AppIndexApi_jfieldId == IntPtr.Zero)
					AppIndexApi_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "AppIndexApi", "Lcom/google/android/gms/appindexing/AppIndexApi;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, AppIndexApi_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}
}
