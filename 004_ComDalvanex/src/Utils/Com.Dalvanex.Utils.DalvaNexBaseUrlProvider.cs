/*
 * Exposes two static methods of a Java class to C# through JNI: one turns a string into a base URL
 * string, the other installs an ISPUrlProvider override. Each wrapper resolves its Java method ID
 * on first call and caches it in a static field. It then converts arguments to JNI values, makes
 * the static call on the class reference and frees any local references it created.
 */
using System;
using Android.Runtime;

namespace Com.Dalvanex.Utils
{
    [global::Android.Runtime.RegisterAttribute("com/dalvanex/utils/DalvaNexBaseUrlProvider", DoNotGenerateAcw=true)]
    public class DalvaNexBaseUrlProvider : global::Java.Lang.Object
    {
        /// <summary>
        /// Holds the Java class handle; it stays zero until class_ref first resolves the class.
        /// </summary>
        internal static IntPtr java_class_handle;
		
        internal static IntPtr class_ref {
            get {
                // Passing the field by ref lets FindClass reuse the stored handle after the first
                // lookup instead of searching again.
                return JNIEnv.FindClass ("com/dalvanex/utils/DalvaNexBaseUrlProvider", ref java_class_handle);
            }
        }

        /// <summary>
        /// Together with ThresholdType, tells the binding runtime which Java class and managed type
        /// this wrapper matches.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override Type ThresholdType {
            get { return typeof (DalvaNexBaseUrlProvider); }
        }

        /// <summary>
        /// Wraps an existing Java object; transfer decides whether this wrapper takes over the
        /// reference.
        /// </summary>
        protected DalvaNexBaseUrlProvider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        static IntPtr id_getBaseUrl_Ljava_lang_String_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.dalvanex.utils']/class[@name='DalvaNexBaseUrlProvider']/method[@name='getBaseUrl' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.RegisterAttribute ("getBaseUrl", "(Ljava/lang/String;)Ljava/lang/String;", "")]
        public static unsafe string GetBaseUrl (string p0)
        {
            // A zero ID means the method has not been resolved yet, so the lookup runs only once.
            if (id_getBaseUrl_Ljava_lang_String_ == IntPtr.Zero)
                id_getBaseUrl_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "getBaseUrl", "(Ljava/lang/String;)Ljava/lang/String;");
            IntPtr native_p0 = JNIEnv.NewString (p0);
            // TransferLocalRef lets GetString release the returned Java string's local reference
            // once it has copied it into a managed string.
            string __ret = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getBaseUrl_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
            // The argument string's local reference is freed here because nothing else releases
            // it.
            JNIEnv.DeleteLocalRef (native_p0);
            return __ret;
        }

        static IntPtr id_setProviderOverride_Lcom_dalvanex_utils_SPUrlProvider_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.dalvanex.utils']/class[@name='DalvaNexBaseUrlProvider']/method[@name='setProviderOverride' and count(parameter)=1 and parameter[1][@type='com.dalvanex.utils.SPUrlProvider']]"
        [global::Android.Runtime.RegisterAttribute ("setProviderOverride", "(Lcom/dalvanex/utils/SPUrlProvider;)V", "")]
        public static unsafe void SetProviderOverride (Com.Dalvanex.Utils.ISPUrlProvider p0)
        {
            if (id_setProviderOverride_Lcom_dalvanex_utils_SPUrlProvider_ == IntPtr.Zero)
                id_setProviderOverride_Lcom_dalvanex_utils_SPUrlProvider_ = JNIEnv.GetStaticMethodID (class_ref, "setProviderOverride", "(Lcom/dalvanex/utils/SPUrlProvider;)V");
            // The interface is passed straight as a JValue, so no temporary local reference is
            // made and nothing is freed afterwards.
            JNIEnv.CallStaticVoidMethod (class_ref, id_setProviderOverride_Lcom_dalvanex_utils_SPUrlProvider_, new JValue (p0));
        }

    }
}
