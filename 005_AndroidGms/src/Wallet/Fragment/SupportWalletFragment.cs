/*
 * Turns the Java onStateChanged listener into the managed StateChanged event, and wraps Java
 * listeners so they can be called from C#. Adding a handler goes through EventHelper, which uses
 * IOnStateChangedListenerImplementor, a registered Java object, and hands it to the fragment
 * through SetOnStateChangedListener. When Java calls onStateChanged on the implementor, it raises
 * Handler with a StateChangedEventArgs and the fragment as sender. IOnStateChangedListenerInvoker
 * covers the other direction, and its static n_ method is the native entry point that resolves
 * managed objects before dispatching. Removing the last handler clears the Java listener by
 * passing null.
 */
using System;

using Android.OS;
using Android.Runtime;

namespace Android.Gms.Wallet.Fragment
{
    public sealed partial class SupportWalletFragment
    {
        /// <summary>
        /// Immutable carrier for one onStateChanged call: the four values are set once in the
        /// constructor and only read afterwards through the properties.
        /// </summary>
        public class StateChangedEventArgs : EventArgs
        {
            private SupportWalletFragment fragment;
            private int oldState, newState;
            private Bundle extras;

            public StateChangedEventArgs (SupportWalletFragment fragment, int oldState, int newState, Bundle extras)
            {
                this.fragment = fragment;
                this.oldState = oldState;
                this.newState = newState;
                this.extras = extras;
            }

            public SupportWalletFragment Fragment { get { return fragment; } }
            public int OldState { get { return oldState; } }
            public int NewState { get { return newState; } }
            public Bundle Extras { get { return extras; } }
        }

        [global::Android.Runtime.Register ("com/google/android/gms/wallet/fragment/SupportWalletFragment$OnStateChangedListener", DoNotGenerateAcw=true)]
        internal class IOnStateChangedListenerInvoker : global::Java.Lang.Object, IOnStateChangedListener {
            /// <summary>
            /// Resolved once when the type is initialized; Validate checks every incoming handle
            /// against this interface class.
            /// </summary>
            static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/android/gms/wallet/fragment/SupportWalletFragment$OnStateChangedListener");

            /// <summary>
            /// Global reference to the wrapped object's own class, owned by this instance and
            /// released in Dispose.
            /// </summary>
            IntPtr class_ref;

            /// <summary>
            /// Validate runs before the base constructor, so a handle of the wrong Java type throws
            /// before any wrapper state is set up.
            /// </summary>
            public IOnStateChangedListenerInvoker (IntPtr handle, JniHandleOwnership transfer)
                : base (Validate (handle), transfer)
            {
                // GetObjectClass returns a local reference, which is promoted to a global one so
                // it stays valid beyond the current JNI frame; the local reference is then freed.
                IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
                this.class_ref = JNIEnv.NewGlobalRef (local_ref);
                JNIEnv.DeleteLocalRef (local_ref);
            }

            protected override IntPtr ThresholdClass {
                get { return class_ref; }
            }

            protected override global::System.Type ThresholdType {
                get { return typeof (IOnStateChangedListenerInvoker); }
            }

            public static IOnStateChangedListener GetObject (IntPtr handle, JniHandleOwnership transfer)
            {
                return global::Java.Lang.Object.GetObject<IOnStateChangedListener> (handle, transfer);
            }

            static IntPtr Validate (IntPtr handle)
            {
                // Rejects any handle whose object is not an instance of the listener interface,
                // naming both the actual class and the expected interface in the message.
                if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                    throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                                JNIEnv.GetClassNameFromInstance (handle), "com.google.android.gms.wallet.fragment.SupportWalletFragment.OnStateChangedListener"));
                return handle;
            }

            protected override void Dispose (bool disposing)
            {
                // Zeroing the field after the delete means a second Dispose call skips
                // DeleteGlobalRef instead of freeing the same reference twice.
                if (this.class_ref != IntPtr.Zero)
                    JNIEnv.DeleteGlobalRef (this.class_ref);
                this.class_ref = IntPtr.Zero;
                base.Dispose (disposing);
            }

            static Delegate cb_onStateChanged_Lcom_google_android_gms_wallet_fragment_SupportWalletFragment_IILandroid_os_Bundle_;

            /// <summary>
            /// Named in the Register connector on IOnStateChangedListener.OnStateChanged. It builds
            /// the delegate to n_OnStateChanged on the first call and returns the cached delegate
            /// on later calls.
            /// </summary>
            static Delegate GetOnStateChanged_Lcom_google_android_gms_wallet_fragment_SupportWalletFragment_IILandroid_os_Bundle_Handler ()
            {
                if (cb_onStateChanged_Lcom_google_android_gms_wallet_fragment_SupportWalletFragment_IILandroid_os_Bundle_ == null)
                    cb_onStateChanged_Lcom_google_android_gms_wallet_fragment_SupportWalletFragment_IILandroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, IntPtr>) n_OnStateChanged_Lcom_google_android_gms_wallet_fragment_SupportWalletFragment_IILandroid_os_Bundle_);
                return cb_onStateChanged_Lcom_google_android_gms_wallet_fragment_SupportWalletFragment_IILandroid_os_Bundle_;
            }

            /// <summary>
            /// Native callback: the listener, fragment and bundle arrive as raw handles and become
            /// managed objects with DoNotTransfer, since those references stay with the calling JNI
            /// frame. The two state ints pass through unchanged.
            /// </summary>
            static void n_OnStateChanged_Lcom_google_android_gms_wallet_fragment_SupportWalletFragment_IILandroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fragment, int oldState, int newState, IntPtr native_extras)
            {
                IOnStateChangedListener __this = global::Java.Lang.Object.GetObject<IOnStateChangedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                global::Android.Gms.Wallet.Fragment.SupportWalletFragment fragment = global::Java.Lang.Object.GetObject<global::Android.Gms.Wallet.Fragment.SupportWalletFragment> (native_fragment, JniHandleOwnership.DoNotTransfer);
                global::Android.OS.Bundle extras = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_extras, JniHandleOwnership.DoNotTransfer);
                __this.OnStateChanged (fragment, oldState, newState, extras);
            }

            /// <summary>
            /// Instance field rather than static, because the ID is looked up against this
            /// instance's class_ref, which can differ between wrapped objects.
            /// </summary>
            IntPtr id_onStateChanged_Lcom_google_android_gms_wallet_fragment_SupportWalletFragment_IILandroid_os_Bundle_;

            public void OnStateChanged (global::Android.Gms.Wallet.Fragment.SupportWalletFragment fragment, int oldState, int newState, global::Android.OS.Bundle extras)
            {
                if (id_onStateChanged_Lcom_google_android_gms_wallet_fragment_SupportWalletFragment_IILandroid_os_Bundle_ == IntPtr.Zero)
                    id_onStateChanged_Lcom_google_android_gms_wallet_fragment_SupportWalletFragment_IILandroid_os_Bundle_ = JNIEnv.GetMethodID (class_ref, "onStateChanged", "(Lcom/google/android/gms/wallet/fragment/SupportWalletFragment;IILandroid/os/Bundle;)V");
                // Each argument is wrapped in a JValue in the order of the Java signature:
                // fragment, old state, new state, Bundle.
                JNIEnv.CallVoidMethod (Handle, id_onStateChanged_Lcom_google_android_gms_wallet_fragment_SupportWalletFragment_IILandroid_os_Bundle_, new JValue (fragment), new JValue (oldState), new JValue (newState), new JValue (extras));
            }
        }

        [Register ("mono/com/google/android/gms/wallet/fragment/SupportWalletFragment_OnStateChangedListenerImplementor")]
        internal sealed class IOnStateChangedListenerImplementor : global::Java.Lang.Object, IOnStateChangedListener {
            /// <summary>
            /// Multicast delegate that the event accessors add to and subtract from; it becomes
            /// null once every handler has been removed.
            /// </summary>
            public EventHandler<StateChangedEventArgs> Handler;

            /// <summary>
            /// Object reported as sender to the handlers;
            /// __CreateIOnStateChangedListenerImplementor passes the fragment here.
            /// </summary>
            object sender;

            /// <summary>
            /// Creates the Java peer of the registered mono class through its no-argument
            /// constructor; FinishCreateInstance has to follow once Handle has been set by the base
            /// constructor.
            /// </summary>
            public IOnStateChangedListenerImplementor (object sender)
                : base (
                    JNIEnv.StartCreateInstance ("mono/com/google/android/gms/wallet/fragment/SupportWalletFragment_OnStateChangedListenerImplementor", "()V"),
                    JniHandleOwnership.TransferLocalRef)
            {
                JNIEnv.FinishCreateInstance (Handle, "()V");
                this.sender = sender;
            }
            
            public void OnStateChanged (global::Android.Gms.Wallet.Fragment.SupportWalletFragment fragment, int oldState, int newState, global::Android.OS.Bundle extras)
            {
                // Copying Handler to a local keeps the null check and the call on the same
                // delegate, even if a handler is removed in between.
                var h = Handler;
                if (h != null)
                    h (sender, new StateChangedEventArgs (fragment, oldState, newState, extras));
            }
            
            /// <summary>
            /// Passed to EventHelper.RemoveEventHandler as the test for when no handlers remain and
            /// the Java listener can be cleared.
            /// </summary>
            internal static bool __IsEmpty (IOnStateChangedListenerImplementor value)
            {
                return value.Handler == null;
            }
            
        }

        /// <summary>
        /// Holds the current implementor only through a WeakReference; add and remove both pass it
        /// by ref to EventHelper, so the two accessors work on the same implementor.
        /// </summary>
        WeakReference weak_implementor_SetOnStateChangedListener;

        IOnStateChangedListenerImplementor __CreateIOnStateChangedListenerImplementor ()
        {
            return new IOnStateChangedListenerImplementor (this);
        }
        
        /// <summary>
        /// Called by the event accessors with the implementor on add and with null on remove;
        /// JValue carries the listener's Java reference into the call.
        /// </summary>
        [Register ("setOnStateChangedListener", "(Lcom/google/android/gms/wallet/fragment/SupportWalletFragment$OnStateChangedListener;)V", "")]
        public void SetOnStateChangedListener (global::Android.Gms.Wallet.Fragment.SupportWalletFragment.IOnStateChangedListener listener)
        {
            if (id_setOnStateChangedListener_Lcom_google_android_gms_wallet_fragment_SupportWalletFragment_OnStateChangedListener_ == IntPtr.Zero)
                id_setOnStateChangedListener_Lcom_google_android_gms_wallet_fragment_SupportWalletFragment_OnStateChangedListener_ = JNIEnv.GetMethodID (class_ref, "setOnStateChangedListener", "(Lcom/google/android/gms/wallet/fragment/SupportWalletFragment$OnStateChangedListener;)V");
            JNIEnv.CallVoidMethod (  Handle, id_setOnStateChangedListener_Lcom_google_android_gms_wallet_fragment_SupportWalletFragment_OnStateChangedListener_, new JValue (listener));
        }
        public event EventHandler <StateChangedEventArgs> StateChanged {
            add {
                // EventHelper builds an implementor with the factory and registers it through
                // SetOnStateChangedListener when none is held, then adds value to that
                // implementor's Handler.
                global::Java.Interop.EventHelper.AddEventHandler<global::Android.Gms.Wallet.Fragment.SupportWalletFragment.IOnStateChangedListener, global::Android.Gms.Wallet.Fragment.SupportWalletFragment.IOnStateChangedListenerImplementor>(
                        ref weak_implementor_SetOnStateChangedListener,
                        __CreateIOnStateChangedListenerImplementor,
                        SetOnStateChangedListener,
                        __h => __h.Handler += value);
            }
            remove {
                // Subtracts value from Handler; once __IsEmpty reports no handlers left, the Java
                // listener is cleared through SetOnStateChangedListener(null).
                global::Java.Interop.EventHelper.RemoveEventHandler<global::Android.Gms.Wallet.Fragment.SupportWalletFragment.IOnStateChangedListener, global::Android.Gms.Wallet.Fragment.SupportWalletFragment.IOnStateChangedListenerImplementor>(
                        ref weak_implementor_SetOnStateChangedListener,
                        global::Android.Gms.Wallet.Fragment.SupportWalletFragment.IOnStateChangedListenerImplementor.__IsEmpty,
                        __v => SetOnStateChangedListener (null),
                        __h => __h.Handler -= value);
            }
        }
    }
}
