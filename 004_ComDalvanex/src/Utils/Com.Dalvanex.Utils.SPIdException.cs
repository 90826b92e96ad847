/*
 * Lets C# code create and throw a Java exception that carries a message string. The constructor
 * builds the Java-side object itself. For a managed subclass it creates the Java type registered
 * for that subclass. Otherwise it calls the cached string constructor of this class.
 */
using System;
using Android.Runtime;
using Java.Lang;

namespace Com.Dalvanex.Utils
{
    [global::Android.Runtime.RegisterAttribute("com/dalvanex/utils/SPIdException", DoNotGenerateAcw=true)]
    public class SPIdException : global::Java.Lang.Exception
    {
        internal static IntPtr java_class_handle;
		
        internal static IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("com/dalvanex/utils/SPIdException", ref java_class_handle);
            }
        }

        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override Type ThresholdType {
            get { return typeof (SPIdException); }
        }

        /// <summary>
        /// Wraps an existing Java exception object, for example one that is thrown from Java and
        /// caught in managed code.
        /// </summary>
        protected SPIdException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        static IntPtr id_ctor_Ljava_lang_String_;
        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.dalvanex.utils']/class[@name='SPIdException']/constructor[@name='SPIdException' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.RegisterAttribute (".ctor", "(Ljava/lang/String;)V", "")]
        public unsafe SPIdException (string p0)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Skips creation when a Java object is already attached, so a second one is never
            // made.
            if (Handle != IntPtr.Zero)
                return;

            IntPtr native_p0 = JNIEnv.NewString (p0);
            // A managed subclass is built from its own type, so the Java class tied to that
            // subclass runs its constructor.
            if (GetType () != typeof (SPIdException)) {
                SetHandle (
                    JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;)V", new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;)V", new JValue (native_p0));
            } else {
                // Resolves the string constructor's ID once and caches it for later instances.
                if (id_ctor_Ljava_lang_String_ == IntPtr.Zero)
                    id_ctor_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;)V");
                SetHandle (
                    JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_, new JValue (native_p0));
            }
            // Both branches have finished with the message string, so its local reference is
            // released only after either one completes.
            JNIEnv.DeleteLocalRef (native_p0);
        }

    }
}
