/*
 * Exposes a Java buffering helper class and its nested listener interface to managed code over
 * JNI, and lets Java call back into managed overrides. Each public method caches its Java method
 * ID on first use, packs its arguments into a stack-allocated JValue array and calls the Java
 * method on the wrapped handle. The paired n_ static methods receive calls from Java, find the
 * managed object for the incoming handle and forward to the virtual method, so a managed subclass
 * override runs. The listener has two managed shapes: an invoker that wraps a Java object
 * implementing it, and an implementor that is a Java object raising a managed EventHandler when
 * Java calls it.
 */
using System;
using Android.Runtime;

namespace Com.Dalvanex.Publisher.Mbe.Player.Utils
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.sponsorpay.publisher.mbe.player.utils']/class[@name='BufferingHelper']"
    [global::Android.Runtime.Register ("com/sponsorpay/publisher/mbe/player/utils/BufferingHelper", DoNotGenerateAcw=true)]
    public class BufferingHelper : global::Java.Lang.Object {
        /// <summary>
        /// Mirrors the Java constant of the same registered name; being a C# const, its value is
        /// copied into calling assemblies at build time.
        /// </summary>
        [Register ("X_PERCENT_BUFFER")]
        public const int XPercentBuffer = 15;

        /// <summary>
        /// Cached JNI reference to the Java class, filled in by the first FindClass call through
        /// class_ref and reused afterwards.
        /// </summary>
        internal static IntPtr java_class_handle;
        internal static IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("com/sponsorpay/publisher/mbe/player/utils/BufferingHelper", ref java_class_handle);
            }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType tell the base object which Java class and managed type
        /// this binding stands for; the method wrappers compare GetType() against ThresholdType to
        /// choose between virtual and nonvirtual calls.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (BufferingHelper); }
        }

        /// <summary>
        /// Used by the runtime to wrap an existing Java instance; transfer says whether this
        /// wrapper takes over the given JNI reference.
        /// </summary>
        protected BufferingHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        static IntPtr id_ctor_Lcom_sponsorpay_publisher_mbe_player_utils_BufferingHelper_SPBufferingStateChangedListener_;
        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.sponsorpay.publisher.mbe.player.utils']/class[@name='BufferingHelper']/constructor[@name='BufferingHelper' and count(parameter)=1 and parameter[1][@type='com.sponsorpay.publisher.mbe.player.utils.BufferingHelper.SPBufferingStateChangedListener']]"
        [Register (".ctor", "(Lcom/sponsorpay/publisher/mbe/player/utils/BufferingHelper$SPBufferingStateChangedListener;)V", "")]
        public unsafe BufferingHelper (BufferingHelper.ISPBufferingStateChangedListener p0)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The base call with IntPtr.Zero leaves no handle unless a Java peer was already
            // attached during construction, and in that case a second Java object must not be
            // created.
            if (Handle != IntPtr.Zero)
                return;

            // The argument array lives on the stack only until the constructor returns, which is
            // enough because JNI reads it during the calls below.
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            // A managed subclass has its own Java class, so the instance is created from that
            // runtime type and the constructor signature rather than from this class's cached
            // constructor ID.
            if (GetType () != typeof (BufferingHelper)) {
                SetHandle (
                        global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lcom/sponsorpay/publisher/mbe/player/utils/BufferingHelper$SPBufferingStateChangedListener;)V", __args),
                        JniHandleOwnership.TransferLocalRef);
                global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lcom/sponsorpay/publisher/mbe/player/utils/BufferingHelper$SPBufferingStateChangedListener;)V", __args);
                return;
            }

            // The constructor method ID is looked up once and kept in a static field shared by all
            // instances.
            if (id_ctor_Lcom_sponsorpay_publisher_mbe_player_utils_BufferingHelper_SPBufferingStateChangedListener_ == IntPtr.Zero)
                id_ctor_Lcom_sponsorpay_publisher_mbe_player_utils_BufferingHelper_SPBufferingStateChangedListener_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/sponsorpay/publisher/mbe/player/utils/BufferingHelper$SPBufferingStateChangedListener;)V");
            // StartCreateInstance allocates the Java object and its local reference is handed to
            // this wrapper; FinishCreateInstance then runs the Java constructor with the listener
            // argument, so the wrapper is already bound when that constructor runs.
            SetHandle (
                    global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_sponsorpay_publisher_mbe_player_utils_BufferingHelper_SPBufferingStateChangedListener_, __args),
                    JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_sponsorpay_publisher_mbe_player_utils_BufferingHelper_SPBufferingStateChangedListener_, __args);
        }

        /// <summary>
        /// Delegate for Java-to-managed calls of isBuffering, built on first request and cached;
        /// the Register attribute on IsBuffering names GetIsBuffering_JZZHandler, which is how the
        /// runtime finds it.
        /// </summary>
        static Delegate cb_isBuffering_JZZ;
#pragma warning disable 0169
        static Delegate GetIsBuffering_JZZHandler ()
        {
            if (cb_isBuffering_JZZ == null)
                cb_isBuffering_JZZ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, bool, bool, bool>) n_IsBuffering_JZZ);
            return cb_isBuffering_JZZ;
        }

        /// <summary>
        /// Entry point from Java: resolves the managed object for native__this without taking
        /// ownership of that reference, then calls the virtual IsBuffering so a managed override
        /// receives the call.
        /// </summary>
        static bool n_IsBuffering_JZZ (IntPtr jnienv, IntPtr native__this, long p0, bool p1, bool p2)
        {
            global::Com.Dalvanex.Publisher.Mbe.Player.Utils.BufferingHelper __this = global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.Mbe.Player.Utils.BufferingHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsBuffering (p0, p1, p2);
        }
#pragma warning restore 0169

        static IntPtr id_isBuffering_JZZ;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.sponsorpay.publisher.mbe.player.utils']/class[@name='BufferingHelper']/method[@name='isBuffering' and count(parameter)=3 and parameter[1][@type='long'] and parameter[2][@type='boolean'] and parameter[3][@type='boolean']]"
        [Register ("isBuffering", "(JZZ)Z", "GetIsBuffering_JZZHandler")]
        public virtual unsafe bool IsBuffering (long p0, bool p1, bool p2)
        {
            // The method ID is cached statically after the first call; (JZZ)Z is the JNI signature
            // for a long and two booleans returning a boolean.
            if (id_isBuffering_JZZ == IntPtr.Zero)
                id_isBuffering_JZZ = JNIEnv.GetMethodID (class_ref, "isBuffering", "(JZZ)Z");
            JValue* __args = stackalloc JValue [3];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);
            __args [2] = new JValue (p2);
            // When the object is exactly this type, a normal virtual Java call is made. For a
            // managed subclass, Java dispatch would route back into the subclass override, so the
            // call goes nonvirtually to ThresholdClass; this lets an override call
            // base.IsBuffering without looping.
            if (GetType () == ThresholdType)
                return JNIEnv.CallBooleanMethod  (Handle, id_isBuffering_JZZ, __args);
            else
                return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isBuffering", "(JZZ)Z"), __args);
        }

        /// <summary>
        /// Cached callback delegate for setVideoDuration, built the same way as the isBuffering
        /// one.
        /// </summary>
        static Delegate cb_setVideoDuration_J;
#pragma warning disable 0169
        static Delegate GetSetVideoDuration_JHandler ()
        {
            if (cb_setVideoDuration_J == null)
                cb_setVideoDuration_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetVideoDuration_J);
            return cb_setVideoDuration_J;
        }

        static void n_SetVideoDuration_J (IntPtr jnienv, IntPtr native__this, long p0)
        {
            global::Com.Dalvanex.Publisher.Mbe.Player.Utils.BufferingHelper __this = global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.Mbe.Player.Utils.BufferingHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetVideoDuration (p0);
        }
#pragma warning restore 0169

        static IntPtr id_setVideoDuration_J;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.sponsorpay.publisher.mbe.player.utils']/class[@name='BufferingHelper']/method[@name='setVideoDuration' and count(parameter)=1 and parameter[1][@type='long']]"
        [Register ("setVideoDuration", "(J)V", "GetSetVideoDuration_JHandler")]
        public virtual unsafe void SetVideoDuration (long p0)
        {
            // (J)V is one long argument with no result; the ID is cached statically like the
            // others.
            if (id_setVideoDuration_J == IntPtr.Zero)
                id_setVideoDuration_J = JNIEnv.GetMethodID (class_ref, "setVideoDuration", "(J)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            // Same virtual versus nonvirtual split as IsBuffering, for the same reason.
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_setVideoDuration_J, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setVideoDuration", "(J)V"), __args);
        }

        /// <summary>
        /// Cached callback delegate for startedPlaying, which takes no arguments.
        /// </summary>
        static Delegate cb_startedPlaying;
#pragma warning disable 0169
        static Delegate GetStartedPlayingHandler ()
        {
            if (cb_startedPlaying == null)
                cb_startedPlaying = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StartedPlaying);
            return cb_startedPlaying;
        }

        static void n_StartedPlaying (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Dalvanex.Publisher.Mbe.Player.Utils.BufferingHelper __this = global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.Mbe.Player.Utils.BufferingHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.StartedPlaying ();
        }
#pragma warning restore 0169

        static IntPtr id_startedPlaying;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.sponsorpay.publisher.mbe.player.utils']/class[@name='BufferingHelper']/method[@name='startedPlaying' and count(parameter)=0]"
        [Register ("startedPlaying", "()V", "GetStartedPlayingHandler")]
        public virtual void StartedPlaying ()
        {
            if (id_startedPlaying == IntPtr.Zero)
                id_startedPlaying = JNIEnv.GetMethodID (class_ref, "startedPlaying", "()V");
            // No JValue array is built because the Java method takes no arguments; the call is
            // otherwise routed like IsBuffering.
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_startedPlaying);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "startedPlaying", "()V"));
        }

        /// <summary>
        /// Wraps a Java object that implements the listener interface but has no managed peer, so
        /// managed code can call onBufferingStateChanged on it.
        /// </summary>
        [global::Android.Runtime.Register ("com/sponsorpay/publisher/mbe/player/utils/BufferingHelper$SPBufferingStateChangedListener", DoNotGenerateAcw=true)]
        internal class ISPBufferingStateChangedListenerInvoker : global::Java.Lang.Object, ISPBufferingStateChangedListener {

            /// <summary>
            /// Interface class reference resolved once when the type initializes; Validate checks
            /// incoming handles against it.
            /// </summary>
            static IntPtr java_class_ref = JNIEnv.FindClass ("com/sponsorpay/publisher/mbe/player/utils/BufferingHelper$SPBufferingStateChangedListener");

            /// <summary>
            /// Global reference to the wrapped object's concrete Java class, owned by this instance
            /// and released in Dispose.
            /// </summary>
            IntPtr class_ref;

            public static ISPBufferingStateChangedListener GetObject (IntPtr handle, JniHandleOwnership transfer)
            {
                return global::Java.Lang.Object.GetObject<ISPBufferingStateChangedListener> (handle, transfer);
            }

            /// <summary>
            /// Runs before the base constructor stores the handle, so an object that does not
            /// implement the interface is rejected with an InvalidCastException naming both types.
            /// </summary>
            static IntPtr Validate (IntPtr handle)
            {
                if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                    throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                                JNIEnv.GetClassNameFromInstance (handle), "com.sponsorpay.publisher.mbe.player.utils.BufferingHelper.SPBufferingStateChangedListener"));
                return handle;
            }

            /// <summary>
            /// Deletes the owned global class reference and zeroes the field, so a second Dispose
            /// does not delete it again.
            /// </summary>
            protected override void Dispose (bool disposing)
            {
                if (this.class_ref != IntPtr.Zero)
                    JNIEnv.DeleteGlobalRef (this.class_ref);
                this.class_ref = IntPtr.Zero;
                base.Dispose (disposing);
            }

            public ISPBufferingStateChangedListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
            {
            // GetObjectClass returns a local reference that would be invalid outside this call, so
            // it is promoted to a global reference and the local one freed.
            IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
                this.class_ref = JNIEnv.NewGlobalRef (local_ref);
                JNIEnv.DeleteLocalRef (local_ref);
            }

            static Delegate cb_onBufferingStateChanged_Z;

            /// <summary>
            /// The threshold class is the object's own Java class rather than the interface,
            /// matching where method IDs are looked up.
            /// </summary>
            protected override IntPtr ThresholdClass {
                get { return this.class_ref; }
            }

            protected override global::System.Type ThresholdType {
                get { return typeof (ISPBufferingStateChangedListenerInvoker); }
            }

#pragma warning disable 0169
            static Delegate GetOnBufferingStateChanged_ZHandler ()
            {
                if (cb_onBufferingStateChanged_Z == null)
                    cb_onBufferingStateChanged_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_OnBufferingStateChanged_Z);
                return cb_onBufferingStateChanged_Z;
            }

            static void n_OnBufferingStateChanged_Z (IntPtr jnienv, IntPtr native__this, bool p0)
            {
                global::Com.Dalvanex.Publisher.Mbe.Player.Utils.BufferingHelper.ISPBufferingStateChangedListener __this = global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.Mbe.Player.Utils.BufferingHelper.ISPBufferingStateChangedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                __this.OnBufferingStateChanged (p0);
            }
#pragma warning restore 0169

            /// <summary>
            /// Per instance rather than static, because the method ID is looked up on class_ref,
            /// which can differ between wrapped objects.
            /// </summary>
            IntPtr id_onBufferingStateChanged_Z;

            public unsafe void OnBufferingStateChanged (bool p0)
            {
                if (id_onBufferingStateChanged_Z == IntPtr.Zero)
                    id_onBufferingStateChanged_Z = JNIEnv.GetMethodID (class_ref, "onBufferingStateChanged", "(Z)V");
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (p0);
                // A plain virtual call, so the wrapped Java object's own implementation runs.
                JNIEnv.CallVoidMethod  (Handle, id_onBufferingStateChanged_Z, __args);
            }

        }

        /// <summary>
        /// Event data carrying the boolean that Java passed to onBufferingStateChanged.
        /// </summary>
        public class SPBufferingStateChangedEventArgs : global::System.EventArgs {
            public SPBufferingStateChangedEventArgs (bool p0)
            {
                this.p0 = p0;
            }

            bool p0;
            public bool P0 {
                get { return p0; }
            }
        }

        /// <summary>
        /// Java object that implements the listener by forwarding each onBufferingStateChanged call
        /// to the managed Handler, with the stored sender as the event source.
        /// </summary>
        [global::Android.Runtime.Register ("mono/com/sponsorpay/publisher/mbe/player/utils/BufferingHelper_SPBufferingStateChangedListenerImplementor")]
        internal sealed class ISPBufferingStateChangedListenerImplementor : global::Java.Lang.Object, ISPBufferingStateChangedListener {

            object sender;

            /// <summary>
            /// Created through its own registered Java class with a no-argument constructor; the
            /// local reference from StartCreateInstance passes to this wrapper.
            /// </summary>
            public ISPBufferingStateChangedListenerImplementor (object sender) :
                base (
                    global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/sponsorpay/publisher/mbe/player/utils/BufferingHelper_SPBufferingStateChangedListenerImplementor", "()V"),
                    JniHandleOwnership.TransferLocalRef)
            {
                global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
                this.sender = sender;
            }

            /// <summary>
            /// Holds the combined handler delegates; it is null when no handler is attached, and
            /// calls then do nothing.
            /// </summary>
            public EventHandler<SPBufferingStateChangedEventArgs> Handler;
            public void OnBufferingStateChanged (bool p0)
            {
                // Copied to a local first so a handler removed on another thread between the null
                // check and the call cannot cause a null invocation.
                var __h = Handler;
                if (__h != null)
                    __h (sender, new SPBufferingStateChangedEventArgs (p0));
            }

            /// <summary>
            /// Reports true when no handler remains; a null value throws NullReferenceException.
            /// </summary>
            internal static bool __IsEmpty (ISPBufferingStateChangedListenerImplementor value)
            {
                return value.Handler == null;
            }
        }

        /// <summary>
        /// Managed form of the nested Java listener interface; its Register attribute names the
        /// invoker type the runtime uses to wrap Java objects that implement it.
        /// </summary>
        [Register ("com/sponsorpay/publisher/mbe/player/utils/BufferingHelper$SPBufferingStateChangedListener", "", "Com.Sponsorpay.Publisher.Mbe.Player.Utils.BufferingHelper/ISPBufferingStateChangedListenerInvoker")]
        public interface ISPBufferingStateChangedListener : IJavaObject {

            // Metadata.xml XPath interface reference: path="/api/package[@name='com.sponsorpay.publisher.mbe.player.utils']/class[@name='BufferingHelper']/interface[@name='SPBufferingStateChangedListener']/method[@name='onBufferingStateChanged' and count(parameter)=1 and parameter[1][@type='boolean']]"
            [Register ("onBufferingStateChanged", "(Z)V", "GetOnBufferingStateChanged_ZHandler:Com.Sponsorpay.Publisher.Mbe.Player.Utils.BufferingHelper/ISPBufferingStateChangedListenerInvoker, FyberBindingLibrary")]
            void OnBufferingStateChanged (bool p0);

        }
    }
}
