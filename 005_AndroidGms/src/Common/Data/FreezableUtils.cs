/*
 * Exposes the static freeze helpers of the Java class
 * com.google.android.gms.common.data.FreezableUtils to managed code through JNI. Each static
 * method looks up its Java method ID on first use and caches it in a static field. It then calls
 * the method on the class handle from class_ref, which is itself cached after the first FindClass.
 * Each Java ArrayList result is wrapped with JavaList.FromJniHandle under TransferLocalRef, so the
 * wrapper takes ownership of the returned local reference. Any local reference made from an
 * argument is deleted after the call.
 */
using System;
using System.Collections;
using Android.OS;
using Android.Content;
using Android.Runtime;
using JavaObject=Java.Lang.Object;
using JavaString=Java.Lang.String;

namespace Android.Gms.Common.Data {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.gms.common.data']/class[@name='FreezableUtils']"
	[global::Android.Runtime.Register ("com/google/android/gms/common/data/FreezableUtils", DoNotGenerateAcw=true)]
	public sealed class FreezableUtils : global::Java.Lang.Object {
		/// <summary>
		/// Holds the Java class handle; class_ref passes it by ref to FindClass, so the lookup
		/// happens once and later reads reuse it.
		/// </summary>
		internal static IntPtr java_class_handle;
		
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/android/gms/common/data/FreezableUtils", ref java_class_handle);
			}
		}
		/// <summary>
		/// Give the base Java.Lang.Object this class's Java handle and managed type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (FreezableUtils); }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer says whether this wrapper takes ownership of
		/// it.
		/// </summary>
		internal FreezableUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public FreezableUtils () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set by the base constructor means the Java object exists, so no new
			// one is made.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, the Java instance is created from GetType() rather than
			// class_ref, so it matches the derived type.
			if (GetType () != typeof (FreezableUtils)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// TransferLocalRef hands the new local reference to this wrapper.
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}
		
		static IntPtr id_freeze_arrayLcom_google_android_gms_common_data_Freezable_;
		[global::Android.Runtime.Register ("freeze", "([Lcom/google/android/gms/common/data/Freezable;)Ljava/util/ArrayList;", "")]
		public static unsafe global::System.Collections.IList Freeze (global::Java.Lang.Object[] array)
		{
			if (id_freeze_arrayLcom_google_android_gms_common_data_Freezable_ == IntPtr.Zero)
				id_freeze_arrayLcom_google_android_gms_common_data_Freezable_ = JNIEnv.GetStaticMethodID (class_ref, "freeze", "([Lcom/google/android/gms/common/data/Freezable;)Ljava/util/ArrayList;");
			// Copies the managed elements into a new JNI array for the call.
			IntPtr native_array = JNIEnv.NewArray (array);
			global::System.Collections.IList __result = global::Android.Runtime.JavaList.FromJniHandle (JNIEnv.CallStaticObjectMethod  (class_ref, id_freeze_arrayLcom_google_android_gms_common_data_Freezable_, new JValue (native_array)), JniHandleOwnership.TransferLocalRef);
			// Copies elements back into the managed array after the call, then frees the temporary
			// array; both steps run only when array is non-null.
			if (array != null) {
				JNIEnv.CopyArray (native_array, array);
				JNIEnv.DeleteLocalRef (native_array);
			}
			return __result;
		}

		static IntPtr id_freeze_Ljava_util_ArrayList_;
		[global::Android.Runtime.Register ("freeze", "(Ljava/util/ArrayList;)Ljava/util/ArrayList;", "")]
		public static unsafe global::System.Collections.IList Freeze (global::System.Collections.IList list)
		{
			if (id_freeze_Ljava_util_ArrayList_ == IntPtr.Zero)
				id_freeze_Ljava_util_ArrayList_ = JNIEnv.GetStaticMethodID (class_ref, "freeze", "(Ljava/util/ArrayList;)Ljava/util/ArrayList;");
			// A local reference made here is freed below once the result has been wrapped.
			IntPtr native_list = Android.Runtime.JavaList.ToLocalJniHandle (list);
			global::System.Collections.IList __result = global::Android.Runtime.JavaList.FromJniHandle (JNIEnv.CallStaticObjectMethod  (class_ref, id_freeze_Ljava_util_ArrayList_, new JValue (native_list)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_list);
			return __result;
		}

		static IntPtr id_freezeIterable_Ljava_lang_Iterable_;
		[global::Android.Runtime.Register ("freezeIterable", "(Ljava/lang/Iterable;)Ljava/util/ArrayList;", "")]
		public static unsafe global::System.Collections.IList FreezeIterable (global::Java.Lang.IIterable iterable)
		{
			if (id_freezeIterable_Ljava_lang_Iterable_ == IntPtr.Zero)
				id_freezeIterable_Ljava_lang_Iterable_ = JNIEnv.GetStaticMethodID (class_ref, "freezeIterable", "(Ljava/lang/Iterable;)Ljava/util/ArrayList;");
			// The iterable is passed straight into JValue, so no temporary reference is created
			// and none needs freeing.
			global::System.Collections.IList __result = global::Android.Runtime.JavaList.FromJniHandle (JNIEnv.CallStaticObjectMethod  (class_ref, id_freezeIterable_Ljava_lang_Iterable_, new JValue (iterable)), JniHandleOwnership.TransferLocalRef);
			return __result;
		}

	}
}
