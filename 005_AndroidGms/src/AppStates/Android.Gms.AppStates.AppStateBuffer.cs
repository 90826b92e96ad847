/*
 * Managed wrapper for the Java AppStateBuffer, a subclass of DataBuffer. The public constructor
 * creates a new Java object from a DataHolder, while the internal constructor adopts an existing
 * handle. Get forwards a positional lookup to Java's get(int) and wraps the returned object. The
 * Java class reference is resolved on first use and cached in java_class_handle.
 */
using System;
using Android.Runtime;

namespace Android.Gms.AppStates
{
	[Register ("com/google/android/gms/appstate/AppStateBuffer", DoNotGenerateAcw=true)]
	public sealed class AppStateBuffer : Android.Gms.Common.Data.DataBuffer
	{
		internal static IntPtr java_class_handle;
		/// <summary>
		/// FindClass with a ref argument fills java_class_handle on the first read and reuses it on
		/// later reads.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/android/gms/appstate/AppStateBuffer", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (AppStateBuffer); }
		}

		internal AppStateBuffer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Lcom_google_android_gms_common_data_DataHolder_;
		/// <summary>
		/// The base class is given a zero handle. If a handle is already attached by the time this
		/// body runs, it returns without creating a second Java object.
		/// </summary>
		[Register (".ctor", "(Lcom/google/android/gms/common/data/DataHolder;)V", "")]
		public AppStateBuffer (Android.Gms.Common.Data.DataHolder p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			JValue[] __args = new JValue[] { new JValue (p0) };
			// For a managed subclass, the Java instance is created from the subclass's own type
			// and the signature string, so the Java object matches the subclass. Otherwise the
			// cached constructor ID on class_ref is used.
			if (GetType () != typeof (AppStateBuffer)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lcom/google/android/gms/common/data/DataHolder;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lcom/google/android/gms/common/data/DataHolder;)V", __args);
				return;
			}

			if (id_ctor_Lcom_google_android_gms_common_data_DataHolder_ == IntPtr.Zero)
				id_ctor_Lcom_google_android_gms_common_data_DataHolder_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/google/android/gms/common/data/DataHolder;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_google_android_gms_common_data_DataHolder_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_google_android_gms_common_data_DataHolder_, __args);
		}

		static IntPtr id_get_I;
		/// <summary>
		/// Returns a plain Java.Lang.Object that callers must cast. The wrapper takes ownership of
		/// the returned local reference. Handling of a position outside the buffer is left to the
		/// Java get method.
		/// </summary>
		[Register ("get", "(I)Ljava/lang/Object;", "")]
		public override Java.Lang.Object Get (int position)
		{
			if (id_get_I == IntPtr.Zero)
				id_get_I = JNIEnv.GetMethodID (class_ref, "get", "(I)Ljava/lang/Object;");
			return Java.Lang.Object.GetObject<Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_get_I, new JValue (position)), JniHandleOwnership.TransferLocalRef);
		}
	}
}
