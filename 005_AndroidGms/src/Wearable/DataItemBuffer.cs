/*
 * Binds a Java DataItemBuffer class to .NET through JNI, exposing a Status result, the string
 * method EU and the two-int method N. Each managed member caches its JNI method ID in a static
 * field on first use. It then calls Java virtually when the object's runtime type is exactly
 * DataItemBuffer, and non-virtually through ThresholdClass when it is a managed subclass. The
 * static n_ methods run the other way: Java invokes them through delegates that the Get…Handler
 * methods create once. They look up the managed wrapper for the Java object and forward to the
 * managed member, returning its result as a JNI handle or Java string.
 */
using System;
using Android.Runtime;

namespace Android.Gms.Wearable {
	[Register ("com/google/android/gms/wearable/DataItemBuffer", DoNotGenerateAcw=true)]
	public class DataItemBuffer : Android.Gms.Common.Data.G, Android.Gms.Common.Apis.IResult {
		/// <summary>
		/// Filled by JNIEnv.FindClass on the first read of class_ref and then reused by every
		/// instance and member lookup.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/android/gms/wearable/DataItemBuffer", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in each call to decide between virtual dispatch and a
		/// non-virtual call on ThresholdClass.
		/// </summary>
		protected override Type ThresholdType {
			get { return typeof (DataItemBuffer); }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says whether this wrapper takes ownership of the
		/// passed reference.
		/// </summary>
		protected DataItemBuffer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_Lcom_google_android_gms_common_data_DataHolder_;
		[Register (".ctor", "(Lcom/google/android/gms/common/data/DataHolder;)V", "")]
		public unsafe DataItemBuffer (Android.Gms.Common.Data.DataHolder p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set means the Java object exists, so no second instance is created.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass constructs its own Java type, found from GetType(), by
			// constructor signature instead of this class's constructor ID.
			if (GetType () != typeof (DataItemBuffer)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lcom/google/android/gms/common/data/DataHolder;)V", 
							new JValue (p0)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lcom/google/android/gms/common/data/DataHolder;)V", 
						new JValue (p0));
				return;
			}

			// The constructor ID is looked up once and kept in the static field.
			if (id_ctor_Lcom_google_android_gms_common_data_DataHolder_ == IntPtr.Zero)
				id_ctor_Lcom_google_android_gms_common_data_DataHolder_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/google/android/gms/common/data/DataHolder;)V");
			// TransferLocalRef hands the new local reference to this wrapper, and
			// FinishCreateInstance then runs the Java constructor on it.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_google_android_gms_common_data_DataHolder_, 
						new JValue (p0)),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_google_android_gms_common_data_DataHolder_, 
					new JValue (p0));
		}

		static Delegate cb_getStatus;
#pragma warning disable 0169
		static Delegate GetGetStatusHandler ()
		{
			// Built once and reused, so every registration gets the same delegate instance.
			if (cb_getStatus == null)
				cb_getStatus = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetStatus);
			return cb_getStatus;
		}

		static IntPtr n_GetStatus (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the reference owned by the calling Java frame.
			Android.Gms.Wearable.DataItemBuffer __this = global::Java.Lang.Object.GetObject<Android.Gms.Wearable.DataItemBuffer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Status);
		}
#pragma warning restore 0169

		static IntPtr id_getStatus;
		public unsafe virtual Android.Gms.Common.Apis.Statuses Status {
			[Register ("getStatus", "()Lcom/google/android/gms/common/api/Status;", "GetGetStatusHandler")]
			get {
				if (id_getStatus == IntPtr.Zero)
					id_getStatus = JNIEnv.GetMethodID (class_ref, "getStatus", "()Lcom/google/android/gms/common/api/Status;");
				// A non-virtual call on a subclass keeps a managed override that calls base from
				// re-entering itself through Java dispatch.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<Android.Gms.Common.Apis.Statuses> (JNIEnv.CallObjectMethod  (Handle, id_getStatus), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<Android.Gms.Common.Apis.Statuses> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getStatus", "()Lcom/google/android/gms/common/api/Status;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_eU;
#pragma warning disable 0169
		static Delegate GetEUHandler ()
		{
			if (cb_eU == null)
				cb_eU = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_EU);
			return cb_eU;
		}

		static IntPtr n_EU (IntPtr jnienv, IntPtr native__this)
		{
			Android.Gms.Wearable.DataItemBuffer __this = global::Java.Lang.Object.GetObject<Android.Gms.Wearable.DataItemBuffer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString converts the managed string into a Java string handle returned to the Java
			// caller.
			return JNIEnv.NewString (__this.EU ());
		}
#pragma warning restore 0169

		static IntPtr id_eU;
		[Register ("eU", "()Ljava/lang/String;", "GetEUHandler")]
		protected override unsafe string EU ()
		{
			if (id_eU == IntPtr.Zero)
				id_eU = JNIEnv.GetMethodID (class_ref, "eU", "()Ljava/lang/String;");
			// Same dispatch rule as Status; the returned Java string is read into managed text and
			// its local reference released.
			if (GetType () == ThresholdType)
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_eU), JniHandleOwnership.TransferLocalRef);
			else
				return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "eU", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_n_II;
#pragma warning disable 0169
		static Delegate GetN_IIHandler ()
		{
			if (cb_n_II == null)
				cb_n_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, IntPtr>) n_N_II);
			return cb_n_II;
		}

		static IntPtr n_N_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			Android.Gms.Wearable.DataItemBuffer __this = global::Java.Lang.Object.GetObject<Android.Gms.Wearable.DataItemBuffer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives the Java caller a local reference to the returned data item.
			return JNIEnv.ToLocalJniHandle (__this.N (p0, p1));
		}
#pragma warning restore 0169

		static IntPtr id_n_II;
		[Register ("n", "(II)Lcom/google/android/gms/wearable/DataItem;", "GetN_IIHandler")]
		protected virtual unsafe Android.Gms.Wearable.IDataItem N (int p0, int p1)
		{
			if (id_n_II == IntPtr.Zero)
				id_n_II = JNIEnv.GetMethodID (class_ref, "n", "(II)Lcom/google/android/gms/wearable/DataItem;");
			// Both ints are passed to Java as JValue arguments, in order.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<Android.Gms.Wearable.IDataItem> (JNIEnv.CallObjectMethod  (Handle, id_n_II, new JValue (p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<Android.Gms.Wearable.IDataItem> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "n", "(II)Lcom/google/android/gms/wearable/DataItem;"), new JValue (p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
		}
	}
}
