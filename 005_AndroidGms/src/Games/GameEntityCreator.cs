/*
 * Wraps the Java class com/google/android/gms/games/GameEntityCreator so managed code can create
 * it and call its bd and cb methods through JNI, and so Java can call back into managed overrides
 * of Bd and Cb. The class reference and each method ID are looked up on first use and cached in
 * static fields shared by all instances. Each managed call checks whether the runtime type is
 * exactly this class: if so it calls the Java method virtually, otherwise it calls the Java
 * implementation non-virtually.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Gms.Games {
	[global::Android.Runtime.Register ("com/google/android/gms/games/GameEntityCreator", DoNotGenerateAcw=true)]
	public partial class GameEntityCreator : global::Java.Lang.Object {
		/// <summary>
		/// Filled by FindClass the first time class_ref is read, then reused on later reads.
		/// </summary>
		internal new static IntPtr java_class_handle;
		static IntPtr id_ctor;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/android/gms/games/GameEntityCreator", ref java_class_handle);
			}
		}
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (GameEntityCreator); }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer decides whether this wrapper takes ownership
		/// of that reference.
		/// </summary>
		protected GameEntityCreator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public unsafe GameEntityCreator () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java peer exists, so creating a second one is
			// skipped.
			if (Handle != IntPtr.Zero)
				return;
			
			// For a managed subclass the Java instance is built from the subclass's own type, so
			// the cached id_ctor of this class is not used.
			if (GetType () != typeof (GameEntityCreator)) {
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
		/// Kept in a static field so the delegate is built once and stays reachable while Java may
		/// call it.
		/// </summary>
		static Delegate cb_bd_Landroid_os_Parcel_;
		#pragma warning disable 0169
		static Delegate GetBd_Landroid_os_Parcel_Handler ()
		{
			if (cb_bd_Landroid_os_Parcel_ == null)
				cb_bd_Landroid_os_Parcel_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Bd_Landroid_os_Parcel_);
			return cb_bd_Landroid_os_Parcel_;
		}

		static IntPtr n_Bd_Landroid_os_Parcel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer because both references belong to the JNI caller, not to these
			// wrappers.
			GameEntityCreator __this = global::Java.Lang.Object.GetObject<GameEntityCreator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Parcel p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The result is turned into a local JNI handle that is returned to the Java caller.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Bd (p0));
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_bd_Landroid_os_Parcel_;
		[Register ("bd", "(Landroid/os/Parcel;)Lcom/google/android/gms/games/GameEntity;", "GetBd_Landroid_os_Parcel_Handler")]
		public virtual unsafe global::Android.Gms.Games.GameEntity Bd (global::Android.OS.Parcel p0)
		{
			if (id_bd_Landroid_os_Parcel_ == IntPtr.Zero)
				id_bd_Landroid_os_Parcel_ = JNIEnv.GetMethodID (class_ref, "bd", "(Landroid/os/Parcel;)Lcom/google/android/gms/games/GameEntity;");
			Android.Gms.Games.GameEntity __ret;
			// When the runtime type is a subclass, the Java method is called non-virtually on
			// ThresholdClass, so a managed override that calls the base method does not loop back
			// into itself.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<Android.Gms.Games.GameEntity> (JNIEnv.CallObjectMethod  (Handle, id_bd_Landroid_os_Parcel_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<Android.Gms.Games.GameEntity> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "bd", "(Landroid/os/Parcel;)Lcom/google/android/gms/games/GameEntity;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static Delegate cb_cb_I;
		#pragma warning disable 0169
		static Delegate GetCb_IHandler ()
		{
			if (cb_cb_I == null)
				cb_cb_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_Cb_I);
			return cb_cb_I;
		}

		static IntPtr n_Cb_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			GameEntityCreator __this = global::Java.Lang.Object.GetObject<GameEntityCreator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewArray copies the managed result into a new Java array for the caller.
			return JNIEnv.NewArray (__this.Cb (p0));
		}
#pragma warning restore 0169

		static IntPtr id_cb_I;
		[Register ("cb", "(I)[Lcom/google/android/gms/games/GameEntity;", "GetCb_IHandler")]
		public virtual unsafe global::Android.Gms.Games.GameEntity[] Cb (int p0)
		{
			if (id_cb_I == IntPtr.Zero)
				id_cb_I = JNIEnv.GetMethodID (class_ref, "cb", "(I)[Lcom/google/android/gms/games/GameEntity;");
			// TransferLocalRef lets GetArray release the returned local reference after copying
			// its elements into a managed GameEntity array.
			if (GetType () == ThresholdType)
				return (Android.Gms.Games.GameEntity[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_cb_I, new JValue (p0)), JniHandleOwnership.TransferLocalRef, typeof (Android.Gms.Games.GameEntity));
			else
				return (Android.Gms.Games.GameEntity[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "cb", "(I)[Lcom/google/android/gms/games/GameEntity;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef, typeof (Android.Gms.Games.GameEntity));
		}

	}
}
