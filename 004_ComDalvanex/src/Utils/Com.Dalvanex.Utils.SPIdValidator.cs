/*
 * Wraps a Java class that has a public no-argument constructor and a static validate method taking
 * one string. The constructor attaches a new Java object to the wrapper, creating the subclass's
 * Java type when the managed type is derived. Validate does not need an instance. It converts the
 * string, calls the static method and frees the string reference. The JNI signature returns void,
 * so no result comes back from Validate.
 */
using System;
using Android.Runtime;

namespace Com.Dalvanex.Utils
{
    [global::Android.Runtime.RegisterAttribute("com/dalvanex/utils/SPIdValidator", DoNotGenerateAcw=true)]
    public class SPIdValidator : global::Java.Lang.Object
    {
        internal static IntPtr java_class_handle;
		
        internal static IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("com/dalvanex/utils/SPIdValidator", ref java_class_handle);
            }
        }

        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override Type ThresholdType {
            get { return typeof (SPIdValidator); }
        }

        /// <summary>
        /// Wraps an existing Java validator object; transfer decides whether this wrapper takes
        /// over the reference.
        /// </summary>
        protected SPIdValidator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        static IntPtr id_ctor;
        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.dalvanex.utils']/class[@name='SPIdValidator']/constructor[@name='SPIdValidator' and count(parameter)=0]"
        [global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
        public unsafe SPIdValidator ()
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Returns at once when a Java object is already attached, so no second object is made.
            if (Handle != IntPtr.Zero)
                return;

            // For a derived managed type, the object is created from that type so its registered
            // Java class is used.
            if (GetType () != typeof (SPIdValidator)) {
                SetHandle (
                    JNIEnv.StartCreateInstance (GetType (), "()V"),
                    JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, "()V");
                // This return stops the base-class path below from creating a second Java object.
                return;
            }

            // Resolves the "()V" constructor ID only once and keeps it in id_ctor.
            if (id_ctor == IntPtr.Zero)
                id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
            SetHandle (
                JNIEnv.StartCreateInstance (class_ref, id_ctor),
                JniHandleOwnership.TransferLocalRef);
            // Runs the Java constructor on the object just allocated by StartCreateInstance.
            JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
        }

        static IntPtr id_validate_Ljava_lang_String_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.dalvanex.utils']/class[@name='SPIdValidator']/method[@name='validate' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.RegisterAttribute ("validate", "(Ljava/lang/String;)V", "")]
        public static unsafe void Validate (string p0)
        {
            // Resolves the static method ID on first use and reuses it on later calls.
            if (id_validate_Ljava_lang_String_ == IntPtr.Zero)
                id_validate_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "validate", "(Ljava/lang/String;)V");
            IntPtr native_p0 = JNIEnv.NewString (p0);
            JNIEnv.CallStaticVoidMethod (class_ref, id_validate_Ljava_lang_String_, new JValue (native_p0));
            // Frees the argument's local reference once the call returns, since nothing else
            // releases it.
            JNIEnv.DeleteLocalRef (native_p0);
        }

    }
}
