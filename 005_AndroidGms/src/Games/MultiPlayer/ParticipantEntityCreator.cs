/*
 * Wraps a Java class so managed code can create instances of it and call its two Java methods: one
 * takes a Parcel and returns a ParticipantEntity, the other takes an int and returns an array of
 * them. The Java class handle and each method ID are looked up once and cached in static fields.
 * Calls on an object of exactly this type dispatch virtually. Calls from managed subclasses go
 * nonvirtually through ThresholdClass, so the Java implementation runs instead of looping back
 * into a managed override. Each Get…Handler and n_… pair lets Java call into managed overrides:
 * the handler lazily builds a delegate, and the n_ method turns JNI handles into managed objects,
 * calls the virtual member and converts the result back to a JNI handle.
 */
using System;
using Android.Runtime;

namespace Android.Gms.Games.MultiPlayer
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.gms.games.multiplayer']/class[@name='ParticipantEntityCreator']"
	[global::Android.Runtime.Register ("com/google/android/gms/games/multiplayer/ParticipantEntityCreator", DoNotGenerateAcw=true)]
	public class ParticipantEntityCreator : global::Java.Lang.Object {
		/// <summary>
		/// Cache for the Java class handle. It is filled by FindClass on the first read of
		/// class_ref and reused afterwards.
		/// </summary>
		new internal static IntPtr java_class_handle;
		internal new static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/android/gms/games/multiplayer/ParticipantEntityCreator", ref java_class_handle);
			}
		}

		/// <summary>
		/// Bm and Cy compare against ThresholdType and call through this class when they must
		/// bypass managed overrides.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ParticipantEntityCreator); }
		}

		/// <summary>
		/// Used when wrapping an existing Java object; transfer decides whether this wrapper takes
		/// ownership of javaReference.
		/// </summary>
		protected ParticipantEntityCreator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.android.gms.games.multiplayer']/class[@name='ParticipantEntityCreator']/constructor[@name='ParticipantEntityCreator' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public ParticipantEntityCreator () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already set, no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;
			// For a managed subclass, the Java instance is created from the subclass's own type,
			// so its Java peer is used. "()V" is the no-argument constructor signature.
			if (GetType () != typeof (ParticipantEntityCreator)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}
			// The constructor ID is resolved once and kept in id_ctor for later constructions.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// TransferLocalRef hands the local reference from StartCreateInstance to this wrapper.
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		static Delegate cb_bm_Landroid_os_Parcel_;
#pragma warning disable 0169
		static Delegate GetBm_Landroid_os_Parcel_Handler ()
		{
			// The delegate is created on first request and reused for every later registration.
			if (cb_bm_Landroid_os_Parcel_ == null)
				cb_bm_Landroid_os_Parcel_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Bm_Landroid_os_Parcel_);
			return cb_bm_Landroid_os_Parcel_;
		}

		static IntPtr n_Bm_Landroid_os_Parcel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer is used because the handles belong to the calling Java frame, not to
			// these wrappers.
			global::Android.Gms.Games.MultiPlayer.ParticipantEntityCreator __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Games.MultiPlayer.ParticipantEntityCreator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Parcel p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Bm (p0));
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_bm_Landroid_os_Parcel_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.games.multiplayer']/class[@name='ParticipantEntityCreator']/method[@name='bm' and count(parameter)=1 and parameter[1][@type='android.os.Parcel']]"
		[Register ("bm", "(Landroid/os/Parcel;)Lcom/google/android/gms/games/multiplayer/ParticipantEntity;", "GetBm_Landroid_os_Parcel_Handler")]
		public virtual global::Android.Gms.Games.MultiPlayer.ParticipantEntity Bm (global::Android.OS.Parcel p0)
		{
			if (id_bm_Landroid_os_Parcel_ == IntPtr.Zero)
				id_bm_Landroid_os_Parcel_ = JNIEnv.GetMethodID (class_ref, "bm", "(Landroid/os/Parcel;)Lcom/google/android/gms/games/multiplayer/ParticipantEntity;");
			// When the type is exactly this class, the cached ID is called virtually. Otherwise
			// the ID is resolved on ThresholdClass on every call and invoked nonvirtually. The
			// returned local reference is owned by the resulting wrapper.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Games.MultiPlayer.ParticipantEntity> (JNIEnv.CallObjectMethod  (Handle, id_bm_Landroid_os_Parcel_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Games.MultiPlayer.ParticipantEntity> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "bm", "(Landroid/os/Parcel;)Lcom/google/android/gms/games/multiplayer/ParticipantEntity;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_cy_I;
#pragma warning disable 0169
		static Delegate GetCy_IHandler ()
		{
			if (cb_cy_I == null)
				cb_cy_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_Cy_I);
			return cb_cy_I;
		}

		static IntPtr n_Cy_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Android.Gms.Games.MultiPlayer.ParticipantEntityCreator __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Games.MultiPlayer.ParticipantEntityCreator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewArray turns the managed array into a Java array handle for the Java caller.
			return JNIEnv.NewArray (__this.Cy (p0));
		}
#pragma warning restore 0169

		static IntPtr id_cy_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.games.multiplayer']/class[@name='ParticipantEntityCreator']/method[@name='cy' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("cy", "(I)[Lcom/google/android/gms/games/multiplayer/ParticipantEntity;", "GetCy_IHandler")]
		public virtual global::Android.Gms.Games.MultiPlayer.ParticipantEntity[] Cy (int p0)
		{
			if (id_cy_I == IntPtr.Zero)
				id_cy_I = JNIEnv.GetMethodID (class_ref, "cy", "(I)[Lcom/google/android/gms/games/multiplayer/ParticipantEntity;");
			// This uses the same dispatch rule as Bm. GetArray converts the returned Java array
			// into a managed ParticipantEntity[], taking over its local reference.
			if (GetType () == ThresholdType)
				return (global::Android.Gms.Games.MultiPlayer.ParticipantEntity[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_cy_I, new JValue (p0)), JniHandleOwnership.TransferLocalRef, typeof (global::Android.Gms.Games.MultiPlayer.ParticipantEntity));
			else
				return (global::Android.Gms.Games.MultiPlayer.ParticipantEntity[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "cy", "(I)[Lcom/google/android/gms/games/multiplayer/ParticipantEntity;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef, typeof (global::Android.Gms.Games.MultiPlayer.ParticipantEntity));
		}

	}
}
