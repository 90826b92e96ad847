/*
 * Binds a Java exception class to .NET through JNI, so that a .NET object is tied to a Java
 * object. The Java class reference is looked up once and then cached. The string constructor
 * builds a Java object that holds the error text. The handle constructor wraps a Java object that
 * already exists.
 */
using System;
using Android.Runtime;

namespace Android.Gms.Auth {
    // Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.gms.auth']/class[@name='UserRecoverableNotifiedException']"
    [global::Android.Runtime.Register ("com/google/android/gms/auth/UserRecoverableNotifiedException", DoNotGenerateAcw=true)]
    public class UserRecoverableNotifiedException : global::Android.Gms.Auth.GoogleAuthException {
        /// <summary>
        /// Cached Java class reference, filled in by class_ref on first use.
        /// </summary>
        internal static IntPtr java_class_handle;

        internal static IntPtr class_ref {
            get {
                // FindClass takes the cache field by ref, so the class lookup runs only while
                // java_class_handle is still zero.
                return JNIEnv.FindClass ("com/google/android/gms/auth/UserRecoverableNotifiedException", ref java_class_handle);
            }
        }

        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (UserRecoverableNotifiedException); }
        }

        protected UserRecoverableNotifiedException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
        
        static IntPtr id_ctor_Ljava_lang_String_;
        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.android.gms.auth']/class[@name='UserRecoverableNotifiedException']/constructor[@name='UserRecoverableNotifiedException' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register (".ctor", "(Ljava/lang/String;)V", "")]
        public UserRecoverableNotifiedException (string err) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Skips creation when a Java object is already attached to this wrapper.
            if (Handle != IntPtr.Zero)
                return;

            IntPtr native_err = JNIEnv.NewString (err);
            // A subclass must create a Java instance of its own runtime type, so it looks the
            // constructor up by signature instead of using the cached ID.
            if (GetType () != typeof (UserRecoverableNotifiedException)) {
                SetHandle (
                    JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;)V", new JValue (native_err)),
                    JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;)V", new JValue (native_err));
                // The local string reference is released once the Java constructor has consumed
                // it.
                JNIEnv.DeleteLocalRef (native_err);
                return;
            }

            // The constructor method ID is looked up on first use and reused afterwards.
            if (id_ctor_Ljava_lang_String_ == IntPtr.Zero)
                id_ctor_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;)V");
            SetHandle (
                JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_, new JValue (native_err)),
                JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_, new JValue (native_err));
            JNIEnv.DeleteLocalRef (native_err);
        }
    }
}
