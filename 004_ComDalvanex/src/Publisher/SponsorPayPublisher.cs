/*
 * Lets managed code call a Java class's static methods and read one of its constants through JNI,
 * and wraps that class's nested Java enum of UI string identifiers. Every wrapper method follows
 * the same path: resolve and cache a Java method or field ID on first use, turn managed arguments
 * into JNI values, call the static Java member, wrap any returned reference, then release the
 * temporary local references it created. Strings and dictionaries become temporaries. Activities,
 * Contexts, Booleans, listeners, enum constants and EnumMaps pass their existing handles. The
 * cached class references and member IDs are static fields shared by every caller, and zero always
 * means "not resolved yet".
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Dalvanex.Publisher {
    // Metadata.xml XPath class reference: path="/api/package[@name='com.sponsorpay.publisher']/class[@name='SponsorPayPublisher']"
    [global::Android.Runtime.RegisterAttribute("com/sponsorpay/publisher/SponsorPayPublisher", DoNotGenerateAcw=true)]
    public class SponsorPayPublisher : global::Java.Lang.Object {

        // Metadata.xml XPath class reference: path="/api/package[@name='com.sponsorpay.publisher']/class[@name='SponsorPayPublisher']/field[@name='PREFERENCES_FILENAME']"
        [Register ("PREFERENCES_FILENAME")]
        public const string PreferencesFilename = (string) "SponsorPayPublisherState";

        /// <summary>
        /// Cached JNI reference to the Java class, filled by the first FindClass call through
        /// class_ref. The new modifier hides the base class's member of the same name, so code in
        /// this class resolves this Java class and not the base one.
        /// </summary>
        internal static new IntPtr java_class_handle;
        /// <summary>
        /// Every method ID lookup and static call below goes through this property, so the Java
        /// class is resolved on first use of any member, not when the managed type loads.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                // FindClass takes the field by ref: while it is zero it looks the class up and
                // stores the reference, and after that it returns the stored value, so later reads
                // need no JNI class lookup.
                return JNIEnv.FindClass("com/sponsorpay/publisher/SponsorPayPublisher", ref java_class_handle);
            }
        }

        /// <summary>
        /// Reports the Java class this wrapper binds. The runtime pairs it with ThresholdType when
        /// it dispatches calls on instances.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        /// <summary>
        /// Managed counterpart of ThresholdClass. It always names this exact type, so a managed
        /// subclass, whose GetType() differs, can be told apart from the binding itself.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get { return typeof (SponsorPayPublisher); }
        }

        /// <summary>
        /// Wraps a Java object that already exists; transfer says whether the new wrapper takes
        /// over the given reference or leaves it with the caller. The runtime uses this path when a
        /// Java reference of this class must appear as a managed object.
        /// </summary>
        protected SponsorPayPublisher (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Method ID of the Java no-argument constructor. It is resolved once by the public
        /// constructor and reused for every later instance of this exact type.
        /// </summary>
        static IntPtr id_ctor;
        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.sponsorpay.publisher']/class[@name='SponsorPayPublisher']/constructor[@name='SponsorPayPublisher' and count(parameter)=0]"
        [Register (".ctor", "()V", "")]
        public SponsorPayPublisher () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle is already set when the wrapper is being built around an existing Java
            // instance, and in that case no second Java object is created.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // A managed subclass needs its Java object to be an instance of the subclass's own
                // Java peer class, not of this class. Creation therefore goes through the managed
                // type and the "()V" signature instead of the cached constructor ID.
                if (GetType () != typeof (SponsorPayPublisher)) {
                    // StartCreateInstance returns a local reference. TransferLocalRef hands it to
                    // SetHandle, which takes ownership of it for the wrapper's lifetime.
                    SetHandle (
                        JNIEnv.StartCreateInstance (GetType (), "()V"),
                        JniHandleOwnership.TransferLocalRef);
                    // Runs the Java constructor on the object allocated above. Because allocation
                    // and construction are separate steps, the wrapper already holds the handle
                    // while the constructor runs.
                    JNIEnv.FinishCreateInstance (Handle, "()V");
                    // Returning here keeps the subclass path from also running the exact-type path
                    // below.
                    return;
                }
                // Exact-type path: the constructor ID is looked up once and cached. Two threads
                // making the first call together may both look it up, and both store the same ID
                // for the same class and signature.
                if (id_ctor == IntPtr.Zero)
                    id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
                // Allocates an object of the Java class, and the wrapper takes ownership of the
                // returned local reference.
                SetHandle (
                    JNIEnv.StartCreateInstance (class_ref, id_ctor), 
                    JniHandleOwnership.TransferLocalRef);
                // Calls the Java no-argument constructor on that allocated object through the
                // cached ID.
                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
            } finally {
            }
        }

        /// <summary>
        /// Static method ID of displayNotificationForSuccessfullCoinRequest(boolean); it stays zero
        /// until the first call.
        /// </summary>
        static IntPtr id_displayNotificationForSuccessfullCoinRequest_Z;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.sponsorpay.publisher']/class[@name='SponsorPayPublisher']/method[@name='displayNotificationForSuccessfullCoinRequest' and count(parameter)=1 and parameter[1][@type='boolean']]"
        [Register ("displayNotificationForSuccessfullCoinRequest", "(Z)V", "")]
        public static void DisplayNotificationForSuccessfullCoinRequest (bool p0)
        {
            // Resolved on the first call. The "(Z)V" signature must match the Java declaration
            // exactly, or the lookup finds no method and fails.
            if (id_displayNotificationForSuccessfullCoinRequest_Z == IntPtr.Zero)
                id_displayNotificationForSuccessfullCoinRequest_Z = JNIEnv.GetStaticMethodID (class_ref, "displayNotificationForSuccessfullCoinRequest", "(Z)V");
            // The bool travels inside JValue as a JNI boolean. Nothing is allocated, so there is
            // no local reference to release afterwards.
            JNIEnv.CallStaticVoidMethod (class_ref, id_displayNotificationForSuccessfullCoinRequest_Z, new JValue (p0));
        }

        /// <summary>
        /// ID of the two-argument getIntentForMBEActivity overload, which takes an Activity and a
        /// listener. It is kept apart from the three-argument overload's ID because each signature
        /// resolves to a different Java method.
        /// </summary>
        static IntPtr id_getIntentForMBEActivity_Landroid_app_Activity_Lcom_sponsorpay_publisher_mbe_SPBrandEngageRequestListener_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.sponsorpay.publisher']/class[@name='SponsorPayPublisher']/method[@name='getIntentForMBEActivity' and count(parameter)=2 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='com.sponsorpay.publisher.mbe.SPBrandEngageRequestListener']]"
        [Register ("getIntentForMBEActivity", "(Landroid/app/Activity;Lcom/sponsorpay/publisher/mbe/SPBrandEngageRequestListener;)Z", "")]
        public static bool GetIntentForMBEActivity (global::Android.App.Activity p0, global::Com.Dalvanex.Publisher.Mbe.ISPBrandEngageRequestListener p1)
        {
            // The trailing Z in the signature means the Java method returns a primitive boolean,
            // which is why the result here is a bool and not an Intent.
            if (id_getIntentForMBEActivity_Landroid_app_Activity_Lcom_sponsorpay_publisher_mbe_SPBrandEngageRequestListener_ == IntPtr.Zero)
                id_getIntentForMBEActivity_Landroid_app_Activity_Lcom_sponsorpay_publisher_mbe_SPBrandEngageRequestListener_ = JNIEnv.GetStaticMethodID (class_ref, "getIntentForMBEActivity", "(Landroid/app/Activity;Lcom/sponsorpay/publisher/mbe/SPBrandEngageRequestListener;)Z");
            // Both arguments are already Java-backed objects, so JValue carries their existing
            // handles and nothing needs releasing. The boolean comes back straight from
            // CallStaticBooleanMethod.
            return JNIEnv.CallStaticBooleanMethod  (class_ref, id_getIntentForMBEActivity_Landroid_app_Activity_Lcom_sponsorpay_publisher_mbe_SPBrandEngageRequestListener_, new JValue (p0), new JValue (p1));
        }

        /// <summary>
        /// ID of the overload that adds a leading Java string before the Activity and the listener.
        /// </summary>
        static IntPtr id_getIntentForMBEActivity_Ljava_lang_String_Landroid_app_Activity_Lcom_sponsorpay_publisher_mbe_SPBrandEngageRequestListener_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.sponsorpay.publisher']/class[@name='SponsorPayPublisher']/method[@name='getIntentForMBEActivity' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='android.app.Activity'] and parameter[3][@type='com.sponsorpay.publisher.mbe.SPBrandEngageRequestListener']]"
        [Register ("getIntentForMBEActivity", "(Ljava/lang/String;Landroid/app/Activity;Lcom/sponsorpay/publisher/mbe/SPBrandEngageRequestListener;)Z", "")]
        public static bool GetIntentForMBEActivity (string p0, global::Android.App.Activity p1, global::Com.Dalvanex.Publisher.Mbe.ISPBrandEngageRequestListener p2)
        {
            // Same lazy lookup as the two-argument overload, but keyed to the signature that
            // starts with java.lang.String.
            if (id_getIntentForMBEActivity_Ljava_lang_String_Landroid_app_Activity_Lcom_sponsorpay_publisher_mbe_SPBrandEngageRequestListener_ == IntPtr.Zero)
                id_getIntentForMBEActivity_Ljava_lang_String_Landroid_app_Activity_Lcom_sponsorpay_publisher_mbe_SPBrandEngageRequestListener_ = JNIEnv.GetStaticMethodID (class_ref, "getIntentForMBEActivity", "(Ljava/lang/String;Landroid/app/Activity;Lcom/sponsorpay/publisher/mbe/SPBrandEngageRequestListener;)Z");
            // The managed string has no Java form yet, so it is copied into a new Java string held
            // as a local reference that this method owns.
            var native_p0 = JNIEnv.NewString (p0);
            // The result is stored before cleanup because the string's local reference has to stay
            // alive until the Java call returns.
            bool __ret = JNIEnv.CallStaticBooleanMethod  (class_ref, id_getIntentForMBEActivity_Ljava_lang_String_Landroid_app_Activity_Lcom_sponsorpay_publisher_mbe_SPBrandEngageRequestListener_, new JValue (native_p0), new JValue (p1), new JValue (p2));
            // Releases the temporary string. A local reference that is not released stays alive
            // until control goes back to Java, and the table holding such references has a limited
            // size.
            JNIEnv.DeleteLocalRef (native_p0);
            return __ret;
        }

        /// <summary>
        /// ID of the two-argument getIntentForOfferWallActivity overload. Its second parameter is
        /// the boxed java.lang.Boolean, not a primitive, so callers pass a Java.Lang.Boolean object
        /// rather than a bool.
        /// </summary>
        static IntPtr id_getIntentForOfferWallActivity_Landroid_content_Context_Ljava_lang_Boolean_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.sponsorpay.publisher']/class[@name='SponsorPayPublisher']/method[@name='getIntentForOfferWallActivity' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.Boolean']]"
        [Register ("getIntentForOfferWallActivity", "(Landroid/content/Context;Ljava/lang/Boolean;)Landroid/content/Intent;", "")]
        public static global::Android.Content.Intent GetIntentForOfferWallActivity (global::Android.Content.Context p0, global::Java.Lang.Boolean p1)
        {
            // The return type in the signature is an object type, android/content/Intent, so the
            // call below goes through CallStaticObjectMethod.
            if (id_getIntentForOfferWallActivity_Landroid_content_Context_Ljava_lang_Boolean_ == IntPtr.Zero)
                id_getIntentForOfferWallActivity_Landroid_content_Context_Ljava_lang_Boolean_ = JNIEnv.GetStaticMethodID (class_ref, "getIntentForOfferWallActivity", "(Landroid/content/Context;Ljava/lang/Boolean;)Landroid/content/Intent;");
            // CallStaticObjectMethod yields a local reference to the Intent. GetObject wraps it as
            // a managed Intent and, with TransferLocalRef, takes over that local reference. A null
            // Java result gives null.
            return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getIntentForOfferWallActivity_Landroid_content_Context_Ljava_lang_Boolean_, new JValue (p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// ID of the four-argument overload, which adds a string and a string-to-string map. The
        /// Java parameter is declared as a HashMap, while managed callers pass any
        /// IDictionary&lt;string, string&gt;.
        /// </summary>
        static IntPtr id_getIntentForOfferWallActivity_Landroid_content_Context_Ljava_lang_Boolean_Ljava_lang_String_Ljava_util_HashMap_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.sponsorpay.publisher']/class[@name='SponsorPayPublisher']/method[@name='getIntentForOfferWallActivity' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.Boolean'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.util.HashMap&lt;java.lang.String, java.lang.String&gt;']]"
        [Register ("getIntentForOfferWallActivity", "(Landroid/content/Context;Ljava/lang/Boolean;Ljava/lang/String;Ljava/util/HashMap;)Landroid/content/Intent;", "")]
        public static global::Android.Content.Intent GetIntentForOfferWallActivity (global::Android.Content.Context p0, global::Java.Lang.Boolean p1, string p2, global::System.Collections.Generic.IDictionary<string, string> p3)
        {
            // Cached on first call, like every other ID in this class.
            if (id_getIntentForOfferWallActivity_Landroid_content_Context_Ljava_lang_Boolean_Ljava_lang_String_Ljava_util_HashMap_ == IntPtr.Zero)
                id_getIntentForOfferWallActivity_Landroid_content_Context_Ljava_lang_Boolean_Ljava_lang_String_Ljava_util_HashMap_ = JNIEnv.GetStaticMethodID (class_ref, "getIntentForOfferWallActivity", "(Landroid/content/Context;Ljava/lang/Boolean;Ljava/lang/String;Ljava/util/HashMap;)Landroid/content/Intent;");
            // Temporary Java copy of the string argument, released after the call.
            IntPtr native_p2 = JNIEnv.NewString (p2);
            // Produces a local reference to a Java map holding the dictionary's entries. This
            // method owns that reference and frees it after the call.
            var native_p3 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p3);
            // The Context and the Boolean pass their own handles, since only the string and the
            // map needed converting. The returned Intent reference is wrapped and owned by the
            // managed Intent.
            global::Android.Content.Intent __ret = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getIntentForOfferWallActivity_Landroid_content_Context_Ljava_lang_Boolean_Ljava_lang_String_Ljava_util_HashMap_, new JValue (p0), new JValue (p1), new JValue (native_p2), new JValue (native_p3)), JniHandleOwnership.TransferLocalRef);
            // Both temporaries are released only after the call, because Java reads them during
            // it. The returned Intent is not affected, because its wrapper holds its own
            // reference.
            JNIEnv.DeleteLocalRef (native_p2);
            JNIEnv.DeleteLocalRef (native_p3);
            return __ret;
        }

        /// <summary>
        /// ID of the five-argument overload: an extra string comes first, and the rest matches the
        /// four-argument form.
        /// </summary>
        static IntPtr id_getIntentForOfferWallActivity_Ljava_lang_String_Landroid_content_Context_Ljava_lang_Boolean_Ljava_lang_String_Ljava_util_HashMap_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.sponsorpay.publisher']/class[@name='SponsorPayPublisher']/method[@name='getIntentForOfferWallActivity' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='android.content.Context'] and parameter[3][@type='java.lang.Boolean'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.util.HashMap&lt;java.lang.String, java.lang.String&gt;']]"
        [Register ("getIntentForOfferWallActivity", "(Ljava/lang/String;Landroid/content/Context;Ljava/lang/Boolean;Ljava/lang/String;Ljava/util/HashMap;)Landroid/content/Intent;", "")]
        public static global::Android.Content.Intent GetIntentForOfferWallActivity (string p0, global::Android.Content.Context p1, global::Java.Lang.Boolean p2, string p3, global::System.Collections.Generic.IDictionary<string, string> p4)
        {
            // Resolved once against the five-parameter signature; the four-parameter ID above
            // cannot stand in for it.
            if (id_getIntentForOfferWallActivity_Ljava_lang_String_Landroid_content_Context_Ljava_lang_Boolean_Ljava_lang_String_Ljava_util_HashMap_ == IntPtr.Zero)
                id_getIntentForOfferWallActivity_Ljava_lang_String_Landroid_content_Context_Ljava_lang_Boolean_Ljava_lang_String_Ljava_util_HashMap_ = JNIEnv.GetStaticMethodID (class_ref, "getIntentForOfferWallActivity", "(Ljava/lang/String;Landroid/content/Context;Ljava/lang/Boolean;Ljava/lang/String;Ljava/util/HashMap;)Landroid/content/Intent;");
            // Converts the leading string. Its place in the argument list differs from
            // native_p3's, and swapping the two would send each string to the wrong Java
            // parameter.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            // Second temporary string, for the fourth Java parameter.
            IntPtr native_p3 = JNIEnv.NewString (p3);
            // Map conversion as in the four-argument overload, here for the fifth parameter.
            var native_p4 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p4);
            // Arguments follow the Java parameter order in the signature: string, Context,
            // Boolean, string, map.
            global::Android.Content.Intent __ret = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getIntentForOfferWallActivity_Ljava_lang_String_Landroid_content_Context_Ljava_lang_Boolean_Ljava_lang_String_Ljava_util_HashMap_, new JValue (native_p0), new JValue (p1), new JValue (p2), new JValue (native_p3), new JValue (native_p4)), JniHandleOwnership.TransferLocalRef);
            // Each of the three temporaries created above is freed here. The wrapped Intent keeps
            // its own reference and stays valid after this cleanup.
            JNIEnv.DeleteLocalRef (native_p0);
            JNIEnv.DeleteLocalRef (native_p3);
            JNIEnv.DeleteLocalRef (native_p4);
            return __ret;
        }

        /// <summary>
        /// ID of getUIString, which takes one of the nested enum's constants and returns a Java
        /// string.
        /// </summary>
        static IntPtr id_getUIString_Lcom_sponsorpay_publisher_SponsorPayPublisher_UIStringIdentifier_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.sponsorpay.publisher']/class[@name='SponsorPayPublisher']/method[@name='getUIString' and count(parameter)=1 and parameter[1][@type='com.sponsorpay.publisher.SponsorPayPublisher.UIStringIdentifier']]"
        [Register ("getUIString", "(Lcom/sponsorpay/publisher/SponsorPayPublisher$UIStringIdentifier;)Ljava/lang/String;", "")]
        public static string GetUIString (global::Com.Dalvanex.Publisher.SponsorPayPublisher.UIStringIdentifier p0)
        {
            // The $ in the signature is how JNI names the nested enum class inside its outer
            // class.
            if (id_getUIString_Lcom_sponsorpay_publisher_SponsorPayPublisher_UIStringIdentifier_ == IntPtr.Zero)
                id_getUIString_Lcom_sponsorpay_publisher_SponsorPayPublisher_UIStringIdentifier_ = JNIEnv.GetStaticMethodID (class_ref, "getUIString", "(Lcom/sponsorpay/publisher/SponsorPayPublisher$UIStringIdentifier;)Ljava/lang/String;");
            // GetString copies the returned Java string into a managed string and, through
            // TransferLocalRef, releases the local reference; a null Java string becomes null. The
            // enum constant goes in by its handle, so nothing else needs releasing.
            return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getUIString_Lcom_sponsorpay_publisher_SponsorPayPublisher_UIStringIdentifier_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// ID of the three-argument setCustomUIString overload, which takes an enum constant, an
        /// int and a Context.
        /// </summary>
        static IntPtr id_setCustomUIString_Lcom_sponsorpay_publisher_SponsorPayPublisher_UIStringIdentifier_ILandroid_content_Context_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.sponsorpay.publisher']/class[@name='SponsorPayPublisher']/method[@name='setCustomUIString' and count(parameter)=3 and parameter[1][@type='com.sponsorpay.publisher.SponsorPayPublisher.UIStringIdentifier'] and parameter[2][@type='int'] and parameter[3][@type='android.content.Context']]"
        [Register ("setCustomUIString", "(Lcom/sponsorpay/publisher/SponsorPayPublisher$UIStringIdentifier;ILandroid/content/Context;)V", "")]
        public static void SetCustomUIString (global::Com.Dalvanex.Publisher.SponsorPayPublisher.UIStringIdentifier p0, int p1, global::Android.Content.Context p2)
        {
            if (id_setCustomUIString_Lcom_sponsorpay_publisher_SponsorPayPublisher_UIStringIdentifier_ILandroid_content_Context_ == IntPtr.Zero)
                id_setCustomUIString_Lcom_sponsorpay_publisher_SponsorPayPublisher_UIStringIdentifier_ILandroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "setCustomUIString", "(Lcom/sponsorpay/publisher/SponsorPayPublisher$UIStringIdentifier;ILandroid/content/Context;)V");
            // The int travels by value inside JValue, and the enum constant and the Context go in
            // by their handles, so this call creates no temporary.
            JNIEnv.CallStaticVoidMethod (class_ref, id_setCustomUIString_Lcom_sponsorpay_publisher_SponsorPayPublisher_UIStringIdentifier_ILandroid_content_Context_, new JValue (p0), new JValue (p1), new JValue (p2));
        }

        /// <summary>
        /// ID of the two-argument overload, which takes the text as a string instead of an int and
        /// a Context.
        /// </summary>
        static IntPtr id_setCustomUIString_Lcom_sponsorpay_publisher_SponsorPayPublisher_UIStringIdentifier_Ljava_lang_String_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.sponsorpay.publisher']/class[@name='SponsorPayPublisher']/method[@name='setCustomUIString' and count(parameter)=2 and parameter[1][@type='com.sponsorpay.publisher.SponsorPayPublisher.UIStringIdentifier'] and parameter[2][@type='java.lang.String']]"
        [Register ("setCustomUIString", "(Lcom/sponsorpay/publisher/SponsorPayPublisher$UIStringIdentifier;Ljava/lang/String;)V", "")]
        public static void SetCustomUIString (global::Com.Dalvanex.Publisher.SponsorPayPublisher.UIStringIdentifier p0, string p1)
        {
            // Resolved separately from the three-argument form because its signature differs.
            if (id_setCustomUIString_Lcom_sponsorpay_publisher_SponsorPayPublisher_UIStringIdentifier_Ljava_lang_String_ == IntPtr.Zero)
                id_setCustomUIString_Lcom_sponsorpay_publisher_SponsorPayPublisher_UIStringIdentifier_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "setCustomUIString", "(Lcom/sponsorpay/publisher/SponsorPayPublisher$UIStringIdentifier;Ljava/lang/String;)V");
            // The text is copied into a temporary Java string so the Java method can receive it.
            IntPtr native_p1 = JNIEnv.NewString (p1);
            JNIEnv.CallStaticVoidMethod (class_ref, id_setCustomUIString_Lcom_sponsorpay_publisher_SponsorPayPublisher_UIStringIdentifier_Ljava_lang_String_, new JValue (p0), new JValue (native_p1));
            // Freed after the call. A void method returns nothing to wrap, so this release is the
            // last step.
            JNIEnv.DeleteLocalRef (native_p1);
        }

        /// <summary>
        /// ID of setCustomUIStrings taking an EnumMap and a Context. The Java side declares the map
        /// as EnumMap&lt;UIStringIdentifier, String&gt;, but the managed parameter is the raw
        /// Java.Util.EnumMap, so nothing here checks the key or value types.
        /// </summary>
        static IntPtr id_setCustomUIStrings_Ljava_util_EnumMap_Landroid_content_Context_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.sponsorpay.publisher']/class[@name='SponsorPayPublisher']/method[@name='setCustomUIStrings' and count(parameter)=2 and parameter[1][@type='java.util.EnumMap&lt;com.sponsorpay.publisher.SponsorPayPublisher.UIStringIdentifier, java.lang.String&gt;'] and parameter[2][@type='android.content.Context']]"
        [Register ("setCustomUIStrings", "(Ljava/util/EnumMap;Landroid/content/Context;)V", "")]
        public static void SetCustomUIStrings (global::Java.Util.EnumMap p0, global::Android.Content.Context p1)
        {
            // Looked up once, against the signature with the Context parameter.
            if (id_setCustomUIStrings_Ljava_util_EnumMap_Landroid_content_Context_ == IntPtr.Zero)
                id_setCustomUIStrings_Ljava_util_EnumMap_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "setCustomUIStrings", "(Ljava/util/EnumMap;Landroid/content/Context;)V");
            // The EnumMap is already a Java object and goes in by its handle. It has to hold
            // UIStringIdentifier keys and string values before the call, since this wrapper does
            // not check them.
            JNIEnv.CallStaticVoidMethod (class_ref, id_setCustomUIStrings_Ljava_util_EnumMap_Landroid_content_Context_, new JValue (p0), new JValue (p1));
        }

        /// <summary>
        /// ID of the one-argument setCustomUIStrings overload, which leaves out the Context.
        /// </summary>
        static IntPtr id_setCustomUIStrings_Ljava_util_EnumMap_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.sponsorpay.publisher']/class[@name='SponsorPayPublisher']/method[@name='setCustomUIStrings' and count(parameter)=1 and parameter[1][@type='java.util.EnumMap&lt;com.sponsorpay.publisher.SponsorPayPublisher.UIStringIdentifier, java.lang.String&gt;']]"
        [Register ("setCustomUIStrings", "(Ljava/util/EnumMap;)V", "")]
        public static void SetCustomUIStrings (global::Java.Util.EnumMap p0)
        {
            // Kept separate from the two-argument overload's ID because the two signatures differ.
            if (id_setCustomUIStrings_Ljava_util_EnumMap_ == IntPtr.Zero)
                id_setCustomUIStrings_Ljava_util_EnumMap_ = JNIEnv.GetStaticMethodID (class_ref, "setCustomUIStrings", "(Ljava/util/EnumMap;)V");
            // Handles the map the same way as the two-argument overload, only without a Context
            // argument.
            JNIEnv.CallStaticVoidMethod (class_ref, id_setCustomUIStrings_Ljava_util_EnumMap_, new JValue (p0));
        }

        // Metadata.xml XPath class reference: path="/api/package[@name='com.sponsorpay.publisher']/class[@name='SponsorPayPublisher.UIStringIdentifier']"
        [Register ("com/sponsorpay/publisher/SponsorPayPublisher$UIStringIdentifier", DoNotGenerateAcw=true)]
        public sealed class UIStringIdentifier : global::Java.Lang.Enum {

            /// <summary>
            /// Field ID of the DISMISS_ERROR_DIALOG constant in the Java enum. Whichever accessor
            /// runs first fills it.
            /// </summary>
            static IntPtr DISMISS_ERROR_DIALOG_jfieldId;
            [Register ("DISMISS_ERROR_DIALOG")]
            public static global::Com.Dalvanex.Publisher.SponsorPayPublisher.UIStringIdentifier DismissErrorDialog {
                // Each read fetches the static field from Java again. The returned local reference
                // is wrapped as a managed UIStringIdentifier, and ownership passes to that
                // wrapper.
                get { 
                    // The class_ref used here is the nested class's own member, which hides the
                    // outer one, so the field is looked up on the enum class rather than on the
                    // outer class.
                    if (DISMISS_ERROR_DIALOG_jfieldId == IntPtr.Zero)
                        DISMISS_ERROR_DIALOG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DISMISS_ERROR_DIALOG", "Lcom/sponsorpay/publisher/SponsorPayPublisher$UIStringIdentifier;");
                    return global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.SponsorPayPublisher.UIStringIdentifier>(JNIEnv.GetStaticObjectField (class_ref, DISMISS_ERROR_DIALOG_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
                // The setter works the other way round: the managed value becomes a temporary
                // local reference, which is stored into the Java static field and then released.
                set {
                    if (DISMISS_ERROR_DIALOG_jfieldId == IntPtr.Zero)
                        DISMISS_ERROR_DIALOG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DISMISS_ERROR_DIALOG", "Lcom/sponsorpay/publisher/SponsorPayPublisher$UIStringIdentifier;");
                    // ToLocalJniHandle makes a new local reference for the value. The wrapper that
                    // was passed in keeps its own reference.
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, DISMISS_ERROR_DIALOG_jfieldId, native_value);
                    // Only the temporary reference is freed; from here on, the Java field's own
                    // reference keeps the object alive.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }

            /// <summary>
            /// Field ID of ERROR_DIALOG_TITLE. Both the getter and the setter fill it, whichever
            /// runs first.
            /// </summary>
            static IntPtr ERROR_DIALOG_TITLE_jfieldId;
            [Register ("ERROR_DIALOG_TITLE")]
            public static global::Com.Dalvanex.Publisher.SponsorPayPublisher.UIStringIdentifier ErrorDialogTitle {
                get { 
                    if (ERROR_DIALOG_TITLE_jfieldId == IntPtr.Zero)
                        ERROR_DIALOG_TITLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ERROR_DIALOG_TITLE", "Lcom/sponsorpay/publisher/SponsorPayPublisher$UIStringIdentifier;");
                    // Wraps the fetched reference. Passing a constant obtained this way to
                    // GetUIString or SetCustomUIString selects that constant on the Java side.
                    return global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.SponsorPayPublisher.UIStringIdentifier>(JNIEnv.GetStaticObjectField (class_ref, ERROR_DIALOG_TITLE_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (ERROR_DIALOG_TITLE_jfieldId == IntPtr.Zero)
                        ERROR_DIALOG_TITLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ERROR_DIALOG_TITLE", "Lcom/sponsorpay/publisher/SponsorPayPublisher$UIStringIdentifier;");
                    // Same conversion as the other setters: a fresh local reference for the value,
                    // released right after the store.
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, ERROR_DIALOG_TITLE_jfieldId, native_value);
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }

            /// <summary>
            /// Field ID of ERROR_LOADING_OFFERWALL; zero means it has not been resolved yet.
            /// </summary>
            static IntPtr ERROR_LOADING_OFFERWALL_jfieldId;
            [Register ("ERROR_LOADING_OFFERWALL")]
            public static global::Com.Dalvanex.Publisher.SponsorPayPublisher.UIStringIdentifier ErrorLoadingOfferwall {
                get { 
                    if (ERROR_LOADING_OFFERWALL_jfieldId == IntPtr.Zero)
                        ERROR_LOADING_OFFERWALL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ERROR_LOADING_OFFERWALL", "Lcom/sponsorpay/publisher/SponsorPayPublisher$UIStringIdentifier;");
                    // No managed copy of the constant is kept between reads, so each access
                    // crosses into Java.
                    return global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.SponsorPayPublisher.UIStringIdentifier>(JNIEnv.GetStaticObjectField (class_ref, ERROR_LOADING_OFFERWALL_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (ERROR_LOADING_OFFERWALL_jfieldId == IntPtr.Zero)
                        ERROR_LOADING_OFFERWALL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ERROR_LOADING_OFFERWALL", "Lcom/sponsorpay/publisher/SponsorPayPublisher$UIStringIdentifier;");
                    // Temporary reference for the value being stored; it is released right after
                    // the store.
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, ERROR_LOADING_OFFERWALL_jfieldId, native_value);
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }

            /// <summary>
            /// Field ID of ERROR_LOADING_OFFERWALL_NO_INTERNET_CONNECTION. The string given to
            /// GetStaticFieldID must match the Java field name exactly, or the lookup fails.
            /// </summary>
            static IntPtr ERROR_LOADING_OFFERWALL_NO_INTERNET_CONNECTION_jfieldId;
            [Register ("ERROR_LOADING_OFFERWALL_NO_INTERNET_CONNECTION")]
            public static global::Com.Dalvanex.Publisher.SponsorPayPublisher.UIStringIdentifier ErrorLoadingOfferwallNoInternetConnection {
                get { 
                    // As for every constant here, the field's type in the signature is the enum
                    // class itself.
                    if (ERROR_LOADING_OFFERWALL_NO_INTERNET_CONNECTION_jfieldId == IntPtr.Zero)
                        ERROR_LOADING_OFFERWALL_NO_INTERNET_CONNECTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ERROR_LOADING_OFFERWALL_NO_INTERNET_CONNECTION", "Lcom/sponsorpay/publisher/SponsorPayPublisher$UIStringIdentifier;");
                    return global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.SponsorPayPublisher.UIStringIdentifier>(JNIEnv.GetStaticObjectField (class_ref, ERROR_LOADING_OFFERWALL_NO_INTERNET_CONNECTION_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (ERROR_LOADING_OFFERWALL_NO_INTERNET_CONNECTION_jfieldId == IntPtr.Zero)
                        ERROR_LOADING_OFFERWALL_NO_INTERNET_CONNECTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ERROR_LOADING_OFFERWALL_NO_INTERNET_CONNECTION", "Lcom/sponsorpay/publisher/SponsorPayPublisher$UIStringIdentifier;");
                    // The stored value should be a constant of this same enum, because the field's
                    // declared type in Java is the enum class.
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, ERROR_LOADING_OFFERWALL_NO_INTERNET_CONNECTION_jfieldId, native_value);
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }

            /// <summary>
            /// Field ID of ERROR_PLAY_STORE_UNAVAILABLE. Every constant has its own ID field, and
            /// no two properties share one.
            /// </summary>
            static IntPtr ERROR_PLAY_STORE_UNAVAILABLE_jfieldId;
            [Register ("ERROR_PLAY_STORE_UNAVAILABLE")]
            public static global::Com.Dalvanex.Publisher.SponsorPayPublisher.UIStringIdentifier ErrorPlayStoreUnavailable {
                get { 
                    if (ERROR_PLAY_STORE_UNAVAILABLE_jfieldId == IntPtr.Zero)
                        ERROR_PLAY_STORE_UNAVAILABLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ERROR_PLAY_STORE_UNAVAILABLE", "Lcom/sponsorpay/publisher/SponsorPayPublisher$UIStringIdentifier;");
                    // The fetched reference becomes a managed wrapper owned by the caller's
                    // result.
                    return global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.SponsorPayPublisher.UIStringIdentifier>(JNIEnv.GetStaticObjectField (class_ref, ERROR_PLAY_STORE_UNAVAILABLE_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (ERROR_PLAY_STORE_UNAVAILABLE_jfieldId == IntPtr.Zero)
                        ERROR_PLAY_STORE_UNAVAILABLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ERROR_PLAY_STORE_UNAVAILABLE", "Lcom/sponsorpay/publisher/SponsorPayPublisher$UIStringIdentifier;");
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, ERROR_PLAY_STORE_UNAVAILABLE_jfieldId, native_value);
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }

            /// <summary>
            /// Field ID of GENERIC_ERROR. The Java name in upper case differs from the managed
            /// property name, GenericError, and lookups always use the Java name.
            /// </summary>
            static IntPtr GENERIC_ERROR_jfieldId;
            [Register ("GENERIC_ERROR")]
            public static global::Com.Dalvanex.Publisher.SponsorPayPublisher.UIStringIdentifier GenericError {
                get { 
                    if (GENERIC_ERROR_jfieldId == IntPtr.Zero)
                        GENERIC_ERROR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GENERIC_ERROR", "Lcom/sponsorpay/publisher/SponsorPayPublisher$UIStringIdentifier;");
                    // For example, reading GenericError twice makes one GetStaticFieldID call and
                    // two GetStaticObjectField calls.
                    return global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.SponsorPayPublisher.UIStringIdentifier>(JNIEnv.GetStaticObjectField (class_ref, GENERIC_ERROR_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (GENERIC_ERROR_jfieldId == IntPtr.Zero)
                        GENERIC_ERROR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GENERIC_ERROR", "Lcom/sponsorpay/publisher/SponsorPayPublisher$UIStringIdentifier;");
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, GENERIC_ERROR_jfieldId, native_value);
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }

            /// <summary>
            /// Field ID of LOADING_INTERSTITIAL, shared by its getter and setter.
            /// </summary>
            static IntPtr LOADING_INTERSTITIAL_jfieldId;
            [Register ("LOADING_INTERSTITIAL")]
            public static global::Com.Dalvanex.Publisher.SponsorPayPublisher.UIStringIdentifier LoadingInterstitial {
                get { 
                    if (LOADING_INTERSTITIAL_jfieldId == IntPtr.Zero)
                        LOADING_INTERSTITIAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LOADING_INTERSTITIAL", "Lcom/sponsorpay/publisher/SponsorPayPublisher$UIStringIdentifier;");
                    // Same get path as the other constants: look up the ID if still zero, read the
                    // field, wrap and own the reference.
                    return global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.SponsorPayPublisher.UIStringIdentifier>(JNIEnv.GetStaticObjectField (class_ref, LOADING_INTERSTITIAL_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (LOADING_INTERSTITIAL_jfieldId == IntPtr.Zero)
                        LOADING_INTERSTITIAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LOADING_INTERSTITIAL", "Lcom/sponsorpay/publisher/SponsorPayPublisher$UIStringIdentifier;");
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, LOADING_INTERSTITIAL_jfieldId, native_value);
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }

            /// <summary>
            /// Field ID of LOADING_OFFERWALL, resolved lazily on first access.
            /// </summary>
            static IntPtr LOADING_OFFERWALL_jfieldId;
            [Register ("LOADING_OFFERWALL")]
            public static global::Com.Dalvanex.Publisher.SponsorPayPublisher.UIStringIdentifier LoadingOfferwall {
                get { 
                    if (LOADING_OFFERWALL_jfieldId == IntPtr.Zero)
                        LOADING_OFFERWALL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LOADING_OFFERWALL", "Lcom/sponsorpay/publisher/SponsorPayPublisher$UIStringIdentifier;");
                    // The wrapper returned here can be passed straight to the outer class's static
                    // methods that take a UIStringIdentifier.
                    return global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.SponsorPayPublisher.UIStringIdentifier>(JNIEnv.GetStaticObjectField (class_ref, LOADING_OFFERWALL_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (LOADING_OFFERWALL_jfieldId == IntPtr.Zero)
                        LOADING_OFFERWALL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LOADING_OFFERWALL", "Lcom/sponsorpay/publisher/SponsorPayPublisher$UIStringIdentifier;");
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, LOADING_OFFERWALL_jfieldId, native_value);
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }

            /// <summary>
            /// Field ID of MBE_ERROR_DIALOG_BUTTON_TITLE_DISMISS, cached like the others.
            /// </summary>
            static IntPtr MBE_ERROR_DIALOG_BUTTON_TITLE_DISMISS_jfieldId;
            [Register ("MBE_ERROR_DIALOG_BUTTON_TITLE_DISMISS")]
            public static global::Com.Dalvanex.Publisher.SponsorPayPublisher.UIStringIdentifier MbeErrorDialogButtonTitleDismiss {
                get { 
                    if (MBE_ERROR_DIALOG_BUTTON_TITLE_DISMISS_jfieldId == IntPtr.Zero)
                        MBE_ERROR_DIALOG_BUTTON_TITLE_DISMISS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MBE_ERROR_DIALOG_BUTTON_TITLE_DISMISS", "Lcom/sponsorpay/publisher/SponsorPayPublisher$UIStringIdentifier;");
                    // The Java field name is passed as written, with every underscore, and the
                    // managed name MbeErrorDialogButtonTitleDismiss plays no part in the lookup.
                    return global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.SponsorPayPublisher.UIStringIdentifier>(JNIEnv.GetStaticObjectField (class_ref, MBE_ERROR_DIALOG_BUTTON_TITLE_DISMISS_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (MBE_ERROR_DIALOG_BUTTON_TITLE_DISMISS_jfieldId == IntPtr.Zero)
                        MBE_ERROR_DIALOG_BUTTON_TITLE_DISMISS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MBE_ERROR_DIALOG_BUTTON_TITLE_DISMISS", "Lcom/sponsorpay/publisher/SponsorPayPublisher$UIStringIdentifier;");
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, MBE_ERROR_DIALOG_BUTTON_TITLE_DISMISS_jfieldId, native_value);
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }

            /// <summary>
            /// Field ID of MBE_ERROR_DIALOG_MESSAGE_DEFAULT, filled by the first getter or setter
            /// call.
            /// </summary>
            static IntPtr MBE_ERROR_DIALOG_MESSAGE_DEFAULT_jfieldId;
            [Register ("MBE_ERROR_DIALOG_MESSAGE_DEFAULT")]
            public static global::Com.Dalvanex.Publisher.SponsorPayPublisher.UIStringIdentifier MbeErrorDialogMessageDefault {
                get { 
                    if (MBE_ERROR_DIALOG_MESSAGE_DEFAULT_jfieldId == IntPtr.Zero)
                        MBE_ERROR_DIALOG_MESSAGE_DEFAULT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MBE_ERROR_DIALOG_MESSAGE_DEFAULT", "Lcom/sponsorpay/publisher/SponsorPayPublisher$UIStringIdentifier;");
                    // Returns a fresh wrapper result on each read, fetched from the Java static
                    // field.
                    return global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.SponsorPayPublisher.UIStringIdentifier>(JNIEnv.GetStaticObjectField (class_ref, MBE_ERROR_DIALOG_MESSAGE_DEFAULT_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (MBE_ERROR_DIALOG_MESSAGE_DEFAULT_jfieldId == IntPtr.Zero)
                        MBE_ERROR_DIALOG_MESSAGE_DEFAULT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MBE_ERROR_DIALOG_MESSAGE_DEFAULT", "Lcom/sponsorpay/publisher/SponsorPayPublisher$UIStringIdentifier;");
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, MBE_ERROR_DIALOG_MESSAGE_DEFAULT_jfieldId, native_value);
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }

            /// <summary>
            /// Field ID of MBE_ERROR_DIALOG_MESSAGE_OFFLINE, zero until first accessed.
            /// </summary>
            static IntPtr MBE_ERROR_DIALOG_MESSAGE_OFFLINE_jfieldId;
            [Register ("MBE_ERROR_DIALOG_MESSAGE_OFFLINE")]
            public static global::Com.Dalvanex.Publisher.SponsorPayPublisher.UIStringIdentifier MbeErrorDialogMessageOffline {
                get { 
                    if (MBE_ERROR_DIALOG_MESSAGE_OFFLINE_jfieldId == IntPtr.Zero)
                        MBE_ERROR_DIALOG_MESSAGE_OFFLINE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MBE_ERROR_DIALOG_MESSAGE_OFFLINE", "Lcom/sponsorpay/publisher/SponsorPayPublisher$UIStringIdentifier;");
                    // Reads and wraps the constant, with ownership of the local reference passing
                    // to the wrapper.
                    return global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.SponsorPayPublisher.UIStringIdentifier>(JNIEnv.GetStaticObjectField (class_ref, MBE_ERROR_DIALOG_MESSAGE_OFFLINE_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (MBE_ERROR_DIALOG_MESSAGE_OFFLINE_jfieldId == IntPtr.Zero)
                        MBE_ERROR_DIALOG_MESSAGE_OFFLINE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MBE_ERROR_DIALOG_MESSAGE_OFFLINE", "Lcom/sponsorpay/publisher/SponsorPayPublisher$UIStringIdentifier;");
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, MBE_ERROR_DIALOG_MESSAGE_OFFLINE_jfieldId, native_value);
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }

            /// <summary>
            /// Field ID of MBE_ERROR_DIALOG_TITLE, resolved on first use.
            /// </summary>
            static IntPtr MBE_ERROR_DIALOG_TITLE_jfieldId;
            [Register ("MBE_ERROR_DIALOG_TITLE")]
            public static global::Com.Dalvanex.Publisher.SponsorPayPublisher.UIStringIdentifier MbeErrorDialogTitle {
                get { 
                    if (MBE_ERROR_DIALOG_TITLE_jfieldId == IntPtr.Zero)
                        MBE_ERROR_DIALOG_TITLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MBE_ERROR_DIALOG_TITLE", "Lcom/sponsorpay/publisher/SponsorPayPublisher$UIStringIdentifier;");
                    // Same wrapping path as the other getters: the local reference is handed over
                    // through TransferLocalRef.
                    return global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.SponsorPayPublisher.UIStringIdentifier>(JNIEnv.GetStaticObjectField (class_ref, MBE_ERROR_DIALOG_TITLE_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (MBE_ERROR_DIALOG_TITLE_jfieldId == IntPtr.Zero)
                        MBE_ERROR_DIALOG_TITLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MBE_ERROR_DIALOG_TITLE", "Lcom/sponsorpay/publisher/SponsorPayPublisher$UIStringIdentifier;");
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, MBE_ERROR_DIALOG_TITLE_jfieldId, native_value);
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }

            /// <summary>
            /// Field ID of MBE_FORFEIT_DIALOG_TITLE, cached after the first lookup.
            /// </summary>
            static IntPtr MBE_FORFEIT_DIALOG_TITLE_jfieldId;
            [Register ("MBE_FORFEIT_DIALOG_TITLE")]
            public static global::Com.Dalvanex.Publisher.SponsorPayPublisher.UIStringIdentifier MbeForfeitDialogTitle {
                get { 
                    if (MBE_FORFEIT_DIALOG_TITLE_jfieldId == IntPtr.Zero)
                        MBE_FORFEIT_DIALOG_TITLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MBE_FORFEIT_DIALOG_TITLE", "Lcom/sponsorpay/publisher/SponsorPayPublisher$UIStringIdentifier;");
                    // Each read goes back to Java, so there is no managed cache of the constant to
                    // keep in step.
                    return global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.SponsorPayPublisher.UIStringIdentifier>(JNIEnv.GetStaticObjectField (class_ref, MBE_FORFEIT_DIALOG_TITLE_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (MBE_FORFEIT_DIALOG_TITLE_jfieldId == IntPtr.Zero)
                        MBE_FORFEIT_DIALOG_TITLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MBE_FORFEIT_DIALOG_TITLE", "Lcom/sponsorpay/publisher/SponsorPayPublisher$UIStringIdentifier;");
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, MBE_FORFEIT_DIALOG_TITLE_jfieldId, native_value);
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }

            /// <summary>
            /// Field ID of MBE_REWARD_NOTIFICATION, resolved on first access by either accessor.
            /// </summary>
            static IntPtr MBE_REWARD_NOTIFICATION_jfieldId;
            [Register ("MBE_REWARD_NOTIFICATION")]
            public static global::Com.Dalvanex.Publisher.SponsorPayPublisher.UIStringIdentifier MbeRewardNotification {
                get { 
                    if (MBE_REWARD_NOTIFICATION_jfieldId == IntPtr.Zero)
                        MBE_REWARD_NOTIFICATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MBE_REWARD_NOTIFICATION", "Lcom/sponsorpay/publisher/SponsorPayPublisher$UIStringIdentifier;");
                    // Wraps the static field's current value as a managed enum constant.
                    return global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.SponsorPayPublisher.UIStringIdentifier>(JNIEnv.GetStaticObjectField (class_ref, MBE_REWARD_NOTIFICATION_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (MBE_REWARD_NOTIFICATION_jfieldId == IntPtr.Zero)
                        MBE_REWARD_NOTIFICATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MBE_REWARD_NOTIFICATION", "Lcom/sponsorpay/publisher/SponsorPayPublisher$UIStringIdentifier;");
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, MBE_REWARD_NOTIFICATION_jfieldId, native_value);
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }

            /// <summary>
            /// Field ID of VCS_COINS_NOTIFICATION, zero until looked up.
            /// </summary>
            static IntPtr VCS_COINS_NOTIFICATION_jfieldId;
            [Register ("VCS_COINS_NOTIFICATION")]
            public static global::Com.Dalvanex.Publisher.SponsorPayPublisher.UIStringIdentifier VcsCoinsNotification {
                get { 
                    if (VCS_COINS_NOTIFICATION_jfieldId == IntPtr.Zero)
                        VCS_COINS_NOTIFICATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "VCS_COINS_NOTIFICATION", "Lcom/sponsorpay/publisher/SponsorPayPublisher$UIStringIdentifier;");
                    // The reference read from the field is owned by the returned wrapper.
                    return global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.SponsorPayPublisher.UIStringIdentifier>(JNIEnv.GetStaticObjectField (class_ref, VCS_COINS_NOTIFICATION_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (VCS_COINS_NOTIFICATION_jfieldId == IntPtr.Zero)
                        VCS_COINS_NOTIFICATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "VCS_COINS_NOTIFICATION", "Lcom/sponsorpay/publisher/SponsorPayPublisher$UIStringIdentifier;");
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, VCS_COINS_NOTIFICATION_jfieldId, native_value);
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }

            /// <summary>
            /// Field ID of VCS_DEFAULT_CURRENCY, the last constant exposed by this wrapper.
            /// </summary>
            static IntPtr VCS_DEFAULT_CURRENCY_jfieldId;
            [Register ("VCS_DEFAULT_CURRENCY")]
            public static global::Com.Dalvanex.Publisher.SponsorPayPublisher.UIStringIdentifier VcsDefaultCurrency {
                get { 
                    if (VCS_DEFAULT_CURRENCY_jfieldId == IntPtr.Zero)
                        VCS_DEFAULT_CURRENCY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "VCS_DEFAULT_CURRENCY", "Lcom/sponsorpay/publisher/SponsorPayPublisher$UIStringIdentifier;");
                    // Same lazy lookup, read and wrap as the other constant getters.
                    return global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.SponsorPayPublisher.UIStringIdentifier>(JNIEnv.GetStaticObjectField (class_ref, VCS_DEFAULT_CURRENCY_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (VCS_DEFAULT_CURRENCY_jfieldId == IntPtr.Zero)
                        VCS_DEFAULT_CURRENCY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "VCS_DEFAULT_CURRENCY", "Lcom/sponsorpay/publisher/SponsorPayPublisher$UIStringIdentifier;");
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, VCS_DEFAULT_CURRENCY_jfieldId, native_value);
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }

            /// <summary>
            /// Separate cache for the enum class. It hides the outer class's java_class_handle, so
            /// the two Java classes never share a slot.
            /// </summary>
            internal new static IntPtr java_class_handle;
            /// <summary>
            /// Every field and method lookup in this nested class resolves through this property,
            /// against the $UIStringIdentifier class.
            /// </summary>
            internal new static IntPtr class_ref {
                get {
                    // Cached by the same ref mechanism as the outer class, but under the nested
                    // class's JNI name.
                    return JNIEnv.FindClass("com/sponsorpay/publisher/SponsorPayPublisher$UIStringIdentifier", ref java_class_handle);
                }
            }

            /// <summary>
            /// Reports the enum's Java class to the runtime, matching ThresholdType below.
            /// </summary>
            protected override IntPtr ThresholdClass {
                get { return class_ref; }
            }

            /// <summary>
            /// Managed type paired with the enum's Java class; the class is sealed, so no subclass
            /// can report anything else.
            /// </summary>
            protected override global::System.Type ThresholdType {
                get { return typeof (SponsorPayPublisher.UIStringIdentifier); }
            }

            /// <summary>
            /// Internal, on a sealed class, so code outside this assembly cannot construct
            /// instances directly; wrappers come from wrapping Java references, as the getters,
            /// ValueOf and Values do.
            /// </summary>
            internal UIStringIdentifier (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

            /// <summary>
            /// Method ID of the enum's static valueOf(String), cached after the first call.
            /// </summary>
            static IntPtr id_valueOf_Ljava_lang_String_;
            // Metadata.xml XPath method reference: path="/api/package[@name='com.sponsorpay.publisher']/class[@name='SponsorPayPublisher.UIStringIdentifier']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [Register ("valueOf", "(Ljava/lang/String;)Lcom/sponsorpay/publisher/SponsorPayPublisher$UIStringIdentifier;", "")]
            public static global::Com.Dalvanex.Publisher.SponsorPayPublisher.UIStringIdentifier ValueOf (string p0)
            {
                if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
                    id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/sponsorpay/publisher/SponsorPayPublisher$UIStringIdentifier;");
                // The name is copied into a temporary Java string for the call.
                IntPtr native_p0 = JNIEnv.NewString (p0);
                // Java's enum valueOf throws when no constant has the given name. The name must be
                // the Java constant name, such as "GENERIC_ERROR", and not the managed property
                // name GenericError.
                global::Com.Dalvanex.Publisher.SponsorPayPublisher.UIStringIdentifier __ret = global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.SponsorPayPublisher.UIStringIdentifier> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
                // Releases the temporary name string once the result has been wrapped.
                JNIEnv.DeleteLocalRef (native_p0);
                return __ret;
            }

            /// <summary>
            /// Method ID of the enum's static values(), cached after the first call.
            /// </summary>
            static IntPtr id_values;
            // Metadata.xml XPath method reference: path="/api/package[@name='com.sponsorpay.publisher']/class[@name='SponsorPayPublisher.UIStringIdentifier']/method[@name='values' and count(parameter)=0]"
            [Register ("values", "()[Lcom/sponsorpay/publisher/SponsorPayPublisher$UIStringIdentifier;", "")]
            public static global::Com.Dalvanex.Publisher.SponsorPayPublisher.UIStringIdentifier[] Values ()
            {
                if (id_values == IntPtr.Zero)
                    id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/sponsorpay/publisher/SponsorPayPublisher$UIStringIdentifier;");
                // Java's values() returns a new array on every call. GetArray copies it into a
                // managed array of wrappers and releases the array's local reference, so changing
                // the managed array leaves Java untouched.
                return (global::Com.Dalvanex.Publisher.SponsorPayPublisher.UIStringIdentifier[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Dalvanex.Publisher.SponsorPayPublisher.UIStringIdentifier));
            }

        }
    }
}
