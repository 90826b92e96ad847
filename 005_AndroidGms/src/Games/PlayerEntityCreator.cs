/*
 * Binds a Java class to .NET through JNI so managed code can call its two methods and Java can
 * reach managed overrides of them. Be turns a Parcel into a PlayerEntity, and Cc builds a
 * PlayerEntity array of a given length. Each managed call looks up a JNI method ID on first use
 * and caches it in a static field. It then calls virtually or non-virtually depending on whether
 * the runtime type is this class or a subclass. The static n_ callbacks, handed out by the
 * Get...Handler methods named in the Register attributes, route Java-side calls back into the
 * virtual managed methods.
 */
using System;
using Android.Runtime;

namespace Android.Gms.Games
{
    /// <summary>
    /// <para>Creates instances of PlayerEntity. This is used to deserialize a PlayerEntity from a Parcel.</para>
    /// </summary>
    /// <java-name>com/google/android/gms/games/PlayerEntityCreator</java-name>
    [global::Android.Runtime.Register ("com/google/android/gms/games/PlayerEntityCreator", DoNotGenerateAcw=true)]
    public class PlayerEntityCreator : global::Java.Lang.Object {

        /// <summary>
        /// Starts as IntPtr.Zero; class_ref passes it by ref to JNIEnv.FindClass, so the class is
        /// looked up once and the cached reference is reused afterwards.
        /// </summary>
        internal static IntPtr java_class_handle;
        internal static IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("com/google/android/gms/games/PlayerEntityCreator", ref java_class_handle);
            }
        }

        /// <summary>
        /// Be and Cc compare GetType() with ThresholdType and use ThresholdClass to pick between a
        /// virtual and a non-virtual Java call.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (PlayerEntityCreator); }
        }

        static IntPtr id_ctor;
        /// <summary>
        /// <para>Default constructor</para>
        /// </summary>
        /// <java-name>&lt;init&gt;</java-name>
        [Register (".ctor", "()V", "")]
        public PlayerEntityCreator () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero handle here means a Java peer already exists for this object, so no second
            // Java instance is created.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // For a subclass, the Java object is created from the managed type, so the Java
                // side matches the subclass; id_ctor belongs only to this exact class.
                if (GetType () != typeof (PlayerEntityCreator)) {
                    SetHandle (
                        JNIEnv.StartCreateInstance (GetType (), "()V"),
                        JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance (Handle, "()V");
                    return;
                }
                // The constructor ID is fetched once and cached for all later instances.
                if (id_ctor == IntPtr.Zero)
                    id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
                SetHandle (
                    JNIEnv.StartCreateInstance (class_ref, id_ctor),
                    JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
            } finally {
            }
        }
        static Delegate cb_be_Landroid_os_Parcel_;
#pragma warning disable 0169
        /// <summary>
        /// Builds the native-callable wrapper once and returns the same delegate on every later
        /// call.
        /// </summary>
        static Delegate GetBe_Landroid_os_Parcel_Handler ()
        {
            if (cb_be_Landroid_os_Parcel_ == null)
                cb_be_Landroid_os_Parcel_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Be_Landroid_os_Parcel_);
            return cb_be_Landroid_os_Parcel_;
        }

        /// <summary>
        /// Called from Java: it wraps both handles without taking ownership, then calls the virtual
        /// Be so a managed override runs. The result is returned as a local JNI reference.
        /// </summary>
        static IntPtr n_Be_Landroid_os_Parcel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            PlayerEntityCreator __this = global::Java.Lang.Object.GetObject<PlayerEntityCreator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.OS.Parcel p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_p0, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Be (p0));
            return __ret;
        }
#pragma warning restore 0169

        static IntPtr id_be_Landroid_os_Parcel_;
        /// <summary>
        /// <para>Creates a PlayerEntity instance from the given Parcel.</para>
        /// </summary>
        /// <returns>
        /// <para>a PlayerEntity built from the Parcel. </para>
        /// </returns>
        /// <java-name>be</java-name>
        [Register ("be", "(Landroid/os/Parcel;)Lcom/google/android/gms/games/PlayerEntity;", "GetBe_Landroid_os_Parcel_Handler")]
        public virtual unsafe global::Android.Gms.Games.PlayerEntity Be (global::Android.OS.Parcel p0)
        {
            if (id_be_Landroid_os_Parcel_ == IntPtr.Zero)
                id_be_Landroid_os_Parcel_ = JNIEnv.GetMethodID (class_ref, "be", "(Landroid/os/Parcel;)Lcom/google/android/gms/games/PlayerEntity;");

            global::Android.Gms.Games.PlayerEntity __ret;
            // The exact type uses a normal virtual call. A subclass instead calls the Java
            // implementation non-virtually on ThresholdClass, so a base call from an override does
            // not dispatch back into that override and recurse. That branch looks up its method ID
            // on every call.
            if (GetType () == ThresholdType)
                __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Games.PlayerEntity> (JNIEnv.CallObjectMethod  (Handle, id_be_Landroid_os_Parcel_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
            else
                __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Games.PlayerEntity> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "be", "(Landroid/os/Parcel;)Lcom/google/android/gms/games/PlayerEntity;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
            return __ret;
        }

        static Delegate cb_cc_I;
#pragma warning disable 0169
        static Delegate GetCc_IHandler ()
        {
            if (cb_cc_I == null)
                cb_cc_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_Cc_I);
            return cb_cc_I;
        }

        static IntPtr n_Cc_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            PlayerEntityCreator __this = global::Java.Lang.Object.GetObject<PlayerEntityCreator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The managed array returned by Cc is copied into a new Java array, whose handle goes
            // back to the Java caller.
            return JNIEnv.NewArray (__this.Cc (p0));
        }
#pragma warning restore 0169

        static IntPtr id_cc_I;
        /// <summary>
        /// <para>Creates a new array of PlayerEntity objects of the given size.</para>
        /// </summary>
        /// <returns>
        /// <para>an array of PlayerEntity objects. </para>
        /// </returns>
        /// <java-name>cc</java-name>
        [Register ("cc", "(I)[Lcom/google/android/gms/games/PlayerEntity;", "GetCc_IHandler")]
        public virtual unsafe global::Android.Gms.Games.PlayerEntity[] Cc (int p0)
        {
            if (id_cc_I == IntPtr.Zero)
                id_cc_I = JNIEnv.GetMethodID (class_ref, "cc", "(I)[Lcom/google/android/gms/games/PlayerEntity;");

            // JNIEnv.GetArray converts the returned Java array into a PlayerEntity[] and takes
            // ownership of the local reference. The size p0 is passed to Java unchanged.
            if (GetType () == ThresholdType)
                return (global::Android.Gms.Games.PlayerEntity[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_cc_I, new JValue (p0)), JniHandleOwnership.TransferLocalRef, typeof (global::Android.Gms.Games.PlayerEntity));
            else
                return (global::Android.Gms.Games.PlayerEntity[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "cc", "(I)[Lcom/google/android/gms/games/PlayerEntity;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef, typeof (global::Android.Gms.Games.PlayerEntity));
        }

        /// <summary>
        /// Used by the runtime to wrap an existing Java reference; transfer says whether this
        /// wrapper takes ownership of that reference.
        /// </summary>
        protected PlayerEntityCreator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
    }
}
