/*
 * Wraps a Java class for .NET through JNI: the constructor creates or adopts a Java peer, and the
 * two virtual methods forward to the Java methods "bo" and "cA", converting the Parcel argument
 * and the RoomEntity results. The class handle and method IDs are looked up lazily and cached in
 * static fields. Each method also has a static native callback, built by the handler method named
 * in its Register attribute, so that a Java call can reach a managed override. Calls dispatch
 * virtually when the instance is exactly this type, and non-virtually against ThresholdClass when
 * it is a subclass.
 */
using System;
using Android.Runtime;

namespace Android.Gms.Games.MultiPlayer.RealTime {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.gms.games.multiplayer.realtime']/class[@name='RoomEntityCreator']"
	[global::Android.Runtime.Register ("com/google/android/gms/games/multiplayer/realtime/RoomEntityCreator", DoNotGenerateAcw=true)]
	public class RoomEntityCreator : global::Java.Lang.Object {

		/// <summary>
		/// Filled by JNIEnv.FindClass the first time class_ref is read, then reused.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/android/gms/games/multiplayer/realtime/RoomEntityCreator", ref java_class_handle);
			}
		}

		/// <summary>
		/// Compared with GetType() in Bo and CA to choose between virtual and non-virtual Java
		/// calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (RoomEntityCreator); }
		}

		protected RoomEntityCreator (IntPtr javaReference, JniHandleOwnership transfer) : 
				base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.android.gms.games.multiplayer.realtime']/class[@name='RoomEntityCreator']/constructor[@name='RoomEntityCreator' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe RoomEntityCreator ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java peer exists, so no second Java object is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, the Java instance is created from the subclass's own
			// registered Java type rather than from this class.
			if (GetType () != typeof (RoomEntityCreator)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// The constructor ID is looked up once and cached for later instances.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		static Delegate cb_bo_Landroid_os_Parcel_;
		static IntPtr id_bo_Landroid_os_Parcel_;
#pragma warning disable 0169
		static Delegate GetBo_Landroid_os_Parcel_Handler ()
		{
			// The delegate is created once and kept in a static field.
			if (cb_bo_Landroid_os_Parcel_ == null)
				cb_bo_Landroid_os_Parcel_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Bo_Landroid_os_Parcel_);
			return cb_bo_Landroid_os_Parcel_;
		}

		static IntPtr n_Bo_Landroid_os_Parcel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer is used because both handles belong to the incoming JNI call, not to
			// the wrappers created here.
			RoomEntityCreator __this = global::Java.Lang.Object.GetObject<RoomEntityCreator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Parcel p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed result becomes a new local JNI reference that is handed back to Java.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Bo (p0));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.games.multiplayer.realtime']/class[@name='RoomEntityCreator']/method[@name='Bo' and count(parameter)=1 and parameter[1][@type='android.os.Parcel']]"
		[Register ("bo", "(Landroid/os/Parcel;)Lcom/google/android/gms/games/multiplayer/realtime/RoomEntity;", "GetBo_Landroid_os_Parcel_Handler")]
		public virtual unsafe RoomEntity Bo (global::Android.OS.Parcel p0)
		{
			if (id_bo_Landroid_os_Parcel_ == IntPtr.Zero)
				id_bo_Landroid_os_Parcel_ = JNIEnv.GetMethodID (class_ref, "bo", "(Landroid/os/Parcel;)Lcom/google/android/gms/games/multiplayer/realtime/RoomEntity;");
			RoomEntity __rm;
			// On an exact instance a normal virtual call is made. On a subclass the call is
			// non-virtual against ThresholdClass, so a managed override that calls base.Bo runs
			// the Java implementation instead of looping back through the callback. The method ID
			// in that branch is looked up on every call and is not cached.
			if (GetType () == ThresholdType)
				__rm = global::Java.Lang.Object.GetObject<Android.Gms.Games.MultiPlayer.RealTime.RoomEntity> (JNIEnv.CallObjectMethod  (Handle, id_bo_Landroid_os_Parcel_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			else
				__rm = global::Java.Lang.Object.GetObject<Android.Gms.Games.MultiPlayer.RealTime.RoomEntity> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "bo", "(Landroid/os/Parcel;)Lcom/google/android/gms/games/multiplayer/realtime/RoomEntity;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			// TransferLocalRef lets the returned wrapper take ownership of the local reference
			// from the call.
			return __rm;
		}

		static Delegate cb_cA_I;
		static IntPtr id_cA_I;
#pragma warning disable 0169
		static Delegate GetCA_IHandler ()
		{
			if (cb_cA_I == null)
				cb_cA_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_CA_I);
			return cb_cA_I;
		}

		static IntPtr n_CA_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			RoomEntityCreator __this = global::Java.Lang.Object.GetObject<RoomEntityCreator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed array is copied into a new Java array, which is returned to the Java
			// caller.
			return JNIEnv.NewArray ((global::Android.Gms.Games.MultiPlayer.RealTime.RoomEntity[])__this.CA (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.games.multiplayer.realtime']/class[@name='RoomEntityCreator']/method[@name='cA' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("cA", "(I)[Lcom/google/android/gms/games/multiplayer/realtime/RoomEntity;", "GetCA_IHandler")]
		public virtual unsafe RoomEntity[] CA (int p0)
		{
			if (id_cA_I == IntPtr.Zero)
				id_cA_I = JNIEnv.GetMethodID (class_ref, "cA", "(I)[Lcom/google/android/gms/games/multiplayer/realtime/RoomEntity;");
			// Uses the same dispatch rule as Bo, and GetArray converts the returned Java array
			// into a managed RoomEntity[], taking ownership of its local reference.
			if (GetType () == ThresholdType)
				return (RoomEntity[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_cA_I, new JValue (p0)), JniHandleOwnership.TransferLocalRef, typeof (RoomEntity));
			else
				return (RoomEntity[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "cA", "(I)[Lcom/google/android/gms/games/multiplayer/realtime/RoomEntity;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef, typeof (RoomEntity));
		}
	}
}
