/*
 * Gives the runtime a concrete type for Java objects of this class that have no managed subclass,
 * because the base type is abstract and cannot wrap them itself. Each override of the three
 * abstract members passes its arguments to the Java method of the same name. It makes a virtual
 * call with method IDs looked up once against the shared SPWebClient.class_ref. Only string
 * arguments need local references, and each is deleted in a finally block.
 */
using System;
using Android.Runtime;
using Android.Webkit;

namespace Com.Dalvanex.Utils
{
    [global::Android.Runtime.Register("com/dalvanex/utils/SPWebClient", DoNotGenerateAcw = true)]
    internal class SPWebClientInvoker : SPWebClient
    {
        /// <summary>
        /// The runtime calls this when it meets a Java object that has no managed subclass, passing
        /// the existing handle and its ownership.
        /// </summary>
        public SPWebClientInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        /// <summary>
        /// Returning this type makes GetType() equal ThresholdType, so the inherited bound members
        /// also dispatch virtually to the Java object.
        /// </summary>
        protected override Type ThresholdType
        {
            get { return typeof(SPWebClientInvoker); }
        }

        static IntPtr id_onDalvaNexExitScheme_ILjava_lang_String_;
        [Register("onDalvaNexExitScheme", "(ILjava/lang/String;)V", "GetOnDalvaNexExitScheme_ILjava_lang_String_Handler")]
        protected override unsafe void OnDalvaNexExitScheme(int p0, string p1)
        {
            if (id_onDalvaNexExitScheme_ILjava_lang_String_ == IntPtr.Zero)
                id_onDalvaNexExitScheme_ILjava_lang_String_ = JNIEnv.GetMethodID(SPWebClient.class_ref, "onDalvaNexExitScheme", "(ILjava/lang/String;)V");
            IntPtr native_p1 = JNIEnv.NewString(p1);
            try
            {
                // The int goes in as a primitive JValue; only the string needs a local reference,
                // and it is deleted in the finally block.
                JValue* __args = stackalloc JValue[2];
                __args[0] = new JValue(p0);
                __args[1] = new JValue(native_p1);
                // Virtual call, so the Java object's own implementation handles the event.
                JNIEnv.CallVoidMethod(Handle, id_onDalvaNexExitScheme_ILjava_lang_String_, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p1);
            }
        }

        static IntPtr id_onTargetActivityStart_Ljava_lang_String_;
        [Register("onTargetActivityStart", "(Ljava/lang/String;)V", "GetOnTargetActivityStart_Ljava_lang_String_Handler")]
        protected override unsafe void OnTargetActivityStart(string p0)
        {
            if (id_onTargetActivityStart_Ljava_lang_String_ == IntPtr.Zero)
                id_onTargetActivityStart_Ljava_lang_String_ = JNIEnv.GetMethodID(SPWebClient.class_ref, "onTargetActivityStart", "(Ljava/lang/String;)V");
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(native_p0);
                JNIEnv.CallVoidMethod(Handle, id_onTargetActivityStart_Ljava_lang_String_, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        static IntPtr id_processDalvaNexScheme_Ljava_lang_String_Landroid_net_Uri_;
        [Register("processDalvaNexScheme", "(Ljava/lang/String;Landroid/net/Uri;)V", "GetProcessDalvaNexScheme_Ljava_lang_String_Landroid_net_Uri_Handler")]
        protected override unsafe void ProcessDalvaNexScheme(string p0, Android.Net.Uri p1)
        {
            if (id_processDalvaNexScheme_Ljava_lang_String_Landroid_net_Uri_ == IntPtr.Zero)
                id_processDalvaNexScheme_Ljava_lang_String_Landroid_net_Uri_ = JNIEnv.GetMethodID(SPWebClient.class_ref, "processDalvaNexScheme", "(Ljava/lang/String;Landroid/net/Uri;)V");
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                JValue* __args = stackalloc JValue[2];
                __args[0] = new JValue(native_p0);
                // p1 goes in as the Uri peer's existing handle; only p0's string reference is
                // created here and then deleted.
                __args[1] = new JValue(p1);
                JNIEnv.CallVoidMethod(Handle, id_processDalvaNexScheme_Ljava_lang_String_Landroid_net_Uri_, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }
    }
}
