/*
 * Exposes the Java class com/google/android/gms/analytics/GoogleAnalytics to C# by forwarding
 * every property and method over JNI to the Java peer object that Handle refers to. Each managed
 * member looks up a JNI method ID on first use, caches it in a static field, and then calls the
 * Java method. The call is virtual when the instance is exactly this type, and non-virtual on
 * ThresholdClass when it is a managed subclass. The static Get…Handler methods and their n_
 * callbacks form the reverse path: the Register attributes name them so that Java calls on a
 * subclass's peer can be routed into the virtual C# members. All cached IDs and delegates are
 * static, so every instance shares them.
 */
using System;
using System.Text;
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;

namespace Android.Gms.Analytics
{
    [Register("com/google/android/gms/analytics/GoogleAnalytics", DoNotGenerateAcw = true)]
    public partial class GoogleAnalytics : Java.Lang.Object
    {
        /// <summary>
        /// Filled in on the first read of class_ref. FindClass receives it by ref, so the looked-up
        /// class reference is stored here and reused on later reads.
        /// </summary>
        internal static IntPtr java_class_handle;
        /// <summary>
        /// JNI ID of the Java &lt;init&gt;(Context) constructor. It stays zero until an instance of
        /// exactly this type is first built through the Context constructor.
        /// </summary>
        static IntPtr id_ctor_Landroid_content_Context_;
        /// <summary>
        /// Each cb_ field holds the delegate built by the matching Get…Handler method. It stays
        /// null until that handler is first requested, and is then reused for all later requests.
        /// </summary>
        static Delegate cb_getAppOptOut;
        static Delegate cb_setAppOptOut_Z;
        /// <summary>
        /// Each id_ field caches a JNI method ID looked up on class_ref, with zero meaning not yet
        /// looked up. Because the lookup is against the class, one ID serves every instance.
        /// </summary>
        static IntPtr id_getAppOptOut;
        static IntPtr id_setAppOptOut_Z;
        static Delegate cb_isDryRunEnabled;
        static IntPtr id_isDryRunEnabled;
        static Delegate cb_getLogger;
        static Delegate cb_setLogger_Lcom_google_android_gms_analytics_Logger_;
        static IntPtr id_getLogger;
        static IntPtr id_setLogger_Lcom_google_android_gms_analytics_Logger_;
        static Delegate cb_dispatchLocalHits;
        static IntPtr id_dispatchLocalHits;
        static Delegate cb_enableAutoActivityReports_Landroid_app_Application_;
        static IntPtr id_enableAutoActivityReports_Landroid_app_Application_;
        /// <summary>
        /// Only this static member and the constructor ID have no paired cb_ delegate: both
        /// Register attributes give an empty connector, so Java never calls back into C# for them.
        /// </summary>
        static IntPtr id_getInstance_Landroid_content_Context_;
        static Delegate cb_newTracker_I;
        static IntPtr id_newTracker_I;
        static Delegate cb_newTracker_Ljava_lang_String_;
        static IntPtr id_newTracker_Ljava_lang_String_;
        static Delegate cb_reportActivityStart_Landroid_app_Activity_;
        static IntPtr id_reportActivityStart_Landroid_app_Activity_;
        static Delegate cb_reportActivityStop_Landroid_app_Activity_;
        static IntPtr id_reportActivityStop_Landroid_app_Activity_;
        static Delegate cb_setDryRun_Z;
        static IntPtr id_setDryRun_Z;
        static Delegate cb_setLocalDispatchPeriod_I;
        static IntPtr id_setLocalDispatchPeriod_I;

        /// <summary>
        /// Resolves the Java class on each access, but FindClass only performs the lookup while
        /// java_class_handle is still zero.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return JNIEnv.FindClass("com/google/android/gms/analytics/GoogleAnalytics", ref java_class_handle); }
        }

        /// <summary>
        /// The Java class used as the target of the non-virtual calls below, taken when an
        /// instance's runtime type differs from ThresholdType.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        /// <summary>
        /// Every wrapper compares GetType() against this value to choose between virtual and
        /// non-virtual dispatch.
        /// </summary>
        protected override Type ThresholdType
        {
            get { return typeof(GoogleAnalytics); }
        }

        /// <summary>
        /// Wraps an existing Java reference without creating a new Java object; transfer states how
        /// the wrapper treats ownership of javaReference.
        /// </summary>
        protected GoogleAnalytics(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Creates a new Java peer for a Context. The base call starts with no handle, so this body
        /// must create and attach one.
        /// </summary>
        [Register(".ctor", "(Landroid/content/Context;)V", "")]
        protected GoogleAnalytics(Context context)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero Handle means a Java peer is already attached, so creating a second one is
            // skipped.
            if (Handle != IntPtr.Zero)
                return;

            JValue[] args = new JValue[] { new JValue(context) };
            // For a managed subclass, the instance is created from the subclass type, so the Java
            // object made is the subclass's own counterpart, found by constructor signature
            // instead of the cached ID.
            if (GetType() != typeof(GoogleAnalytics))
            {
                // SetHandle runs between Start and Finish, so Handle is already valid when
                // FinishCreateInstance uses it to run the constructor.
                SetHandle(JNIEnv.StartCreateInstance(GetType(), "(Landroid/content/Context;)V", args), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, "(Landroid/content/Context;)V", args);
                return;
            }

            // Exact-type path: the constructor ID is looked up once on class_ref and reused by
            // every later construction.
            if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
                id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID(class_ref, "<init>", "(Landroid/content/Context;)V");
            SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor_Landroid_content_Context_, args), JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Landroid_content_Context_, args);
        }

        public virtual bool AppOptOut
        {
            [Register("getAppOptOut", "()Z", "GetGetAppOptOutHandler")]
            get
            {
                // Lazy lookup; later calls skip the JNI query.
                if (id_getAppOptOut == IntPtr.Zero)
                    id_getAppOptOut = JNIEnv.GetMethodID(class_ref, "getAppOptOut", "()Z");
                // Exact type: a normal virtual Java call. Otherwise the method is called
                // non-virtually on ThresholdClass, so a C# override that calls base reaches the
                // Java implementation instead of looping back through the registered callback into
                // itself.
                if (GetType() == ThresholdType)
                    return JNIEnv.CallBooleanMethod(Handle, id_getAppOptOut);
                // The non-virtual path looks the method ID up on ThresholdClass on every call
                // rather than using the cached field.
                return JNIEnv.CallNonvirtualBooleanMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getAppOptOut", "()Z"));
            }
            [Register("setAppOptOut", "(Z)V", "GetSetAppOptOut_ZHandler")]
            set
            {
                if (id_setAppOptOut_Z == IntPtr.Zero)
                    id_setAppOptOut_Z = JNIEnv.GetMethodID(class_ref, "setAppOptOut", "(Z)V");
                // The bool is packed into a one-element argument array matching the (Z)V
                // signature.
                JValue[] args = new JValue[] { new JValue(value) };
                if (GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_setAppOptOut_Z, args);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setAppOptOut", "(Z)V"), args);
            }
        }

        public virtual bool IsDryRunEnabled
        {
            [Register("isDryRunEnabled", "()Z", "GetIsDryRunEnabledHandler")]
            get
            {
                if (id_isDryRunEnabled == IntPtr.Zero)
                    id_isDryRunEnabled = JNIEnv.GetMethodID(class_ref, "isDryRunEnabled", "()Z");
                if (GetType() == ThresholdType)
                    return JNIEnv.CallBooleanMethod(Handle, id_isDryRunEnabled);
                return JNIEnv.CallNonvirtualBooleanMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "isDryRunEnabled", "()Z"));
            }
        }

        public virtual ILogger Logger
        {
            [Register("getLogger", "()Lcom/google/android/gms/analytics/Logger;", "GetGetLoggerHandler")]
            get
            {
                if (id_getLogger == IntPtr.Zero)
                    id_getLogger = JNIEnv.GetMethodID(class_ref, "getLogger", "()Lcom/google/android/gms/analytics/Logger;");
                IntPtr result;
                if (GetType() == ThresholdType)
                    result = JNIEnv.CallObjectMethod(Handle, id_getLogger);
                else
                    result = JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getLogger", "()Lcom/google/android/gms/analytics/Logger;"));
                // TransferLocalRef hands the local reference returned by the call to the wrapper,
                // so this method does not release it itself.
                return Java.Lang.Object.GetObject<ILogger>(result, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setLogger", "(Lcom/google/android/gms/analytics/Logger;)V", "GetSetLogger_Lcom_google_android_gms_analytics_Logger_Handler")]
            set
            {
                if (id_setLogger_Lcom_google_android_gms_analytics_Logger_ == IntPtr.Zero)
                    id_setLogger_Lcom_google_android_gms_analytics_Logger_ = JNIEnv.GetMethodID(class_ref, "setLogger", "(Lcom/google/android/gms/analytics/Logger;)V");
                // The logger's own Java reference is what gets passed to setLogger.
                JValue[] args = new JValue[] { new JValue(value) };
                if (GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_setLogger_Lcom_google_android_gms_analytics_Logger_, args);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setLogger", "(Lcom/google/android/gms/analytics/Logger;)V"), args);
            }
        }

        /// <summary>
        /// Builds the callback delegate once and returns the same instance each time it is
        /// requested.
        /// </summary>
        static Delegate GetGetAppOptOutHandler()
        {
            if (cb_getAppOptOut == null)
                cb_getAppOptOut = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool>)n_GetAppOptOut);
            return cb_getAppOptOut;
        }

        /// <summary>
        /// Entry point Java uses for getAppOptOut on a subclass peer. DoNotTransfer leaves
        /// native__this owned by the caller, and reading the virtual property lets a C# override
        /// supply the answer.
        /// </summary>
        static bool n_GetAppOptOut(IntPtr jnienv, IntPtr native__this)
        {
            GoogleAnalytics __this = Java.Lang.Object.GetObject<GoogleAnalytics>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.AppOptOut;
        }

        static Delegate GetSetAppOptOut_ZHandler()
        {
            if (cb_setAppOptOut_Z == null)
                cb_setAppOptOut_Z = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, bool>)n_SetAppOptOut_Z);
            return cb_setAppOptOut_Z;
        }

        /// <summary>
        /// Mirror of the getter callback: Java's boolean argument is passed straight into the
        /// virtual setter.
        /// </summary>
        static void n_SetAppOptOut_Z(IntPtr jnienv, IntPtr native__this, bool optOut)
        {
            GoogleAnalytics __this = Java.Lang.Object.GetObject<GoogleAnalytics>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.AppOptOut = optOut;
        }

        static Delegate GetIsDryRunEnabledHandler()
        {
            if (cb_isDryRunEnabled == null)
                cb_isDryRunEnabled = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool>)n_IsDryRunEnabled);
            return cb_isDryRunEnabled;
        }

        /// <summary>
        /// Same routing as n_GetAppOptOut, for the read-only dry-run flag.
        /// </summary>
        static bool n_IsDryRunEnabled(IntPtr jnienv, IntPtr native__this)
        {
            GoogleAnalytics __this = Java.Lang.Object.GetObject<GoogleAnalytics>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsDryRunEnabled;
        }

        static Delegate GetGetLoggerHandler()
        {
            if (cb_getLogger == null)
                cb_getLogger = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetLogger);
            return cb_getLogger;
        }

        /// <summary>
        /// ToLocalJniHandle turns the managed logger back into a local JNI reference that can be
        /// returned to Java.
        /// </summary>
        static IntPtr n_GetLogger(IntPtr jnienv, IntPtr native__this)
        {
            GoogleAnalytics __this = Java.Lang.Object.GetObject<GoogleAnalytics>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.Logger);
        }

        static Delegate GetSetLogger_Lcom_google_android_gms_analytics_Logger_Handler()
        {
            if (cb_setLogger_Lcom_google_android_gms_analytics_Logger_ == null)
                cb_setLogger_Lcom_google_android_gms_analytics_Logger_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetLogger_Lcom_google_android_gms_analytics_Logger_);
            return cb_setLogger_Lcom_google_android_gms_analytics_Logger_;
        }

        /// <summary>
        /// Both references stay owned by the Java caller. The logger reference is wrapped as
        /// ILogger before the virtual setter is invoked.
        /// </summary>
        static void n_SetLogger_Lcom_google_android_gms_analytics_Logger_(IntPtr jnienv, IntPtr native__this, IntPtr native_logger)
        {
            GoogleAnalytics __this = Java.Lang.Object.GetObject<GoogleAnalytics>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            ILogger logger = Java.Lang.Object.GetObject<ILogger>(native_logger, JniHandleOwnership.DoNotTransfer);
            __this.Logger = logger;
        }

        static Delegate GetDispatchLocalHitsHandler()
        {
            if (cb_dispatchLocalHits == null)
                cb_dispatchLocalHits = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_DispatchLocalHits);
            return cb_dispatchLocalHits;
        }

        /// <summary>
        /// Routes a Java dispatchLocalHits call into the virtual C# method.
        /// </summary>
        static void n_DispatchLocalHits(IntPtr jnienv, IntPtr native__this)
        {
            GoogleAnalytics __this = Java.Lang.Object.GetObject<GoogleAnalytics>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.DispatchLocalHits();
        }

        /// <summary>
        /// Takes no arguments, so no argument array is built before the call.
        /// </summary>
        [Register("dispatchLocalHits", "()V", "GetDispatchLocalHitsHandler")]
        public virtual void DispatchLocalHits()
        {
            if (id_dispatchLocalHits == IntPtr.Zero)
                id_dispatchLocalHits = JNIEnv.GetMethodID(class_ref, "dispatchLocalHits", "()V");
            if (GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(Handle, id_dispatchLocalHits);
            else
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "dispatchLocalHits", "()V"));
        }

        static Delegate GetEnableAutoActivityReports_Landroid_app_Application_Handler()
        {
            if (cb_enableAutoActivityReports_Landroid_app_Application_ == null)
                cb_enableAutoActivityReports_Landroid_app_Application_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_EnableAutoActivityReports_Landroid_app_Application_);
            return cb_enableAutoActivityReports_Landroid_app_Application_;
        }

        /// <summary>
        /// The Application reference is converted to its managed wrapper without taking ownership,
        /// then forwarded to the virtual method.
        /// </summary>
        static void n_EnableAutoActivityReports_Landroid_app_Application_(IntPtr jnienv, IntPtr native__this, IntPtr native_application)
        {
            GoogleAnalytics __this = Java.Lang.Object.GetObject<GoogleAnalytics>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Application application = Java.Lang.Object.GetObject<Application>(native_application, JniHandleOwnership.DoNotTransfer);
            __this.EnableAutoActivityReports(application);
        }

        /// <summary>
        /// Passes the Application's Java reference to enableAutoActivityReports, using the same
        /// exact-type versus subclass dispatch as the other members.
        /// </summary>
        [Register("enableAutoActivityReports", "(Landroid/app/Application;)V", "GetEnableAutoActivityReports_Landroid_app_Application_Handler")]
        public virtual void EnableAutoActivityReports(Application application)
        {
            if (id_enableAutoActivityReports_Landroid_app_Application_ == IntPtr.Zero)
                id_enableAutoActivityReports_Landroid_app_Application_ = JNIEnv.GetMethodID(class_ref, "enableAutoActivityReports", "(Landroid/app/Application;)V");
            JValue[] args = new JValue[] { new JValue(application) };
            if (GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(Handle, id_enableAutoActivityReports_Landroid_app_Application_, args);
            else
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "enableAutoActivityReports", "(Landroid/app/Application;)V"), args);
        }

        /// <summary>
        /// Static call on class_ref, so there is no instance and no virtual/non-virtual choice. The
        /// returned local reference is wrapped with TransferLocalRef.
        /// </summary>
        [Register("getInstance", "(Landroid/content/Context;)Lcom/google/android/gms/analytics/GoogleAnalytics;", "")]
        public static GoogleAnalytics GetInstance(Context context)
        {
            if (id_getInstance_Landroid_content_Context_ == IntPtr.Zero)
                id_getInstance_Landroid_content_Context_ = JNIEnv.GetStaticMethodID(class_ref, "getInstance", "(Landroid/content/Context;)Lcom/google/android/gms/analytics/GoogleAnalytics;");
            IntPtr result = JNIEnv.CallStaticObjectMethod(class_ref, id_getInstance_Landroid_content_Context_, new JValue[] { new JValue(context) });
            return Java.Lang.Object.GetObject<GoogleAnalytics>(result, JniHandleOwnership.TransferLocalRef);
        }

        static Delegate GetNewTracker_IHandler()
        {
            if (cb_newTracker_I == null)
                cb_newTracker_I = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int, IntPtr>)n_NewTracker_I);
            return cb_newTracker_I;
        }

        /// <summary>
        /// The int resource ID from Java is passed unchanged to the managed overload, and the
        /// resulting Tracker is handed back as a new local reference.
        /// </summary>
        static IntPtr n_NewTracker_I(IntPtr jnienv, IntPtr native__this, int configResId)
        {
            GoogleAnalytics __this = Java.Lang.Object.GetObject<GoogleAnalytics>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.NewTracker(configResId));
        }

        /// <summary>
        /// The int overload of newTracker; the signature string in the lookup selects it over the
        /// String overload.
        /// </summary>
        [Register("newTracker", "(I)Lcom/google/android/gms/analytics/Tracker;", "GetNewTracker_IHandler")]
        public virtual Tracker NewTracker(int configResId)
        {
            if (id_newTracker_I == IntPtr.Zero)
                id_newTracker_I = JNIEnv.GetMethodID(class_ref, "newTracker", "(I)Lcom/google/android/gms/analytics/Tracker;");
            JValue[] args = new JValue[] { new JValue(configResId) };
            IntPtr result;
            if (GetType() == ThresholdType)
                result = JNIEnv.CallObjectMethod(Handle, id_newTracker_I, args);
            else
                result = JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "newTracker", "(I)Lcom/google/android/gms/analytics/Tracker;"), args);
            // The Tracker wrapper takes over the local reference returned by Java.
            return Java.Lang.Object.GetObject<Tracker>(result, JniHandleOwnership.TransferLocalRef);
        }

        static Delegate GetNewTracker_Ljava_lang_String_Handler()
        {
            if (cb_newTracker_Ljava_lang_String_ == null)
                cb_newTracker_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_NewTracker_Ljava_lang_String_);
            return cb_newTracker_Ljava_lang_String_;
        }

        /// <summary>
        /// Converts the Java string argument to a C# string without taking ownership of its
        /// reference.
        /// </summary>
        static IntPtr n_NewTracker_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_trackingId)
        {
            GoogleAnalytics __this = Java.Lang.Object.GetObject<GoogleAnalytics>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string trackingId = JNIEnv.GetString(native_trackingId, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.NewTracker(trackingId));
        }

        /// <summary>
        /// The String overload of newTracker; the C# string must first become a Java string before
        /// it can be passed.
        /// </summary>
        [Register("newTracker", "(Ljava/lang/String;)Lcom/google/android/gms/analytics/Tracker;", "GetNewTracker_Ljava_lang_String_Handler")]
        public virtual Tracker NewTracker(string trackingId)
        {
            if (id_newTracker_Ljava_lang_String_ == IntPtr.Zero)
                id_newTracker_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "newTracker", "(Ljava/lang/String;)Lcom/google/android/gms/analytics/Tracker;");
            // Creates a local Java string reference that this method owns and must release.
            IntPtr native_trackingId = JNIEnv.NewString(trackingId);
            JValue[] args = new JValue[] { new JValue(native_trackingId) };
            Tracker tracker;
            // The result is wrapped inside each branch, so the Tracker already holds the returned
            // reference before the argument string is released below.
            if (GetType() == ThresholdType)
                tracker = Java.Lang.Object.GetObject<Tracker>(JNIEnv.CallObjectMethod(Handle, id_newTracker_Ljava_lang_String_, args), JniHandleOwnership.TransferLocalRef);
            else
                tracker = Java.Lang.Object.GetObject<Tracker>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "newTracker", "(Ljava/lang/String;)Lcom/google/android/gms/analytics/Tracker;"), args), JniHandleOwnership.TransferLocalRef);
            // Releases the temporary string reference once the Java call has returned, so repeated
            // calls do not pile up local references.
            JNIEnv.DeleteLocalRef(native_trackingId);
            return tracker;
        }

        static Delegate GetReportActivityStart_Landroid_app_Activity_Handler()
        {
            if (cb_reportActivityStart_Landroid_app_Activity_ == null)
                cb_reportActivityStart_Landroid_app_Activity_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_ReportActivityStart_Landroid_app_Activity_);
            return cb_reportActivityStart_Landroid_app_Activity_;
        }

        /// <summary>
        /// The Activity reference stays owned by the Java caller; only a managed wrapper is made
        /// before the virtual method is invoked.
        /// </summary>
        static void n_ReportActivityStart_Landroid_app_Activity_(IntPtr jnienv, IntPtr native__this, IntPtr native_activity)
        {
            GoogleAnalytics __this = Java.Lang.Object.GetObject<GoogleAnalytics>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Activity activity = Java.Lang.Object.GetObject<Activity>(native_activity, JniHandleOwnership.DoNotTransfer);
            __this.ReportActivityStart(activity);
        }

        /// <summary>
        /// Passes the Activity's Java reference to reportActivityStart, using the usual exact-type
        /// versus subclass dispatch.
        /// </summary>
        [Register("reportActivityStart", "(Landroid/app/Activity;)V", "GetReportActivityStart_Landroid_app_Activity_Handler")]
        public virtual void ReportActivityStart(Activity activity)
        {
            if (id_reportActivityStart_Landroid_app_Activity_ == IntPtr.Zero)
                id_reportActivityStart_Landroid_app_Activity_ = JNIEnv.GetMethodID(class_ref, "reportActivityStart", "(Landroid/app/Activity;)V");
            JValue[] args = new JValue[] { new JValue(activity) };
            if (GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(Handle, id_reportActivityStart_Landroid_app_Activity_, args);
            else
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "reportActivityStart", "(Landroid/app/Activity;)V"), args);
        }

        static Delegate GetReportActivityStop_Landroid_app_Activity_Handler()
        {
            if (cb_reportActivityStop_Landroid_app_Activity_ == null)
                cb_reportActivityStop_Landroid_app_Activity_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_ReportActivityStop_Landroid_app_Activity_);
            return cb_reportActivityStop_Landroid_app_Activity_;
        }

        /// <summary>
        /// Same routing as the start callback, but into ReportActivityStop.
        /// </summary>
        static void n_ReportActivityStop_Landroid_app_Activity_(IntPtr jnienv, IntPtr native__this, IntPtr native_activity)
        {
            GoogleAnalytics __this = Java.Lang.Object.GetObject<GoogleAnalytics>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Activity activity = Java.Lang.Object.GetObject<Activity>(native_activity, JniHandleOwnership.DoNotTransfer);
            __this.ReportActivityStop(activity);
        }

        /// <summary>
        /// Counterpart of ReportActivityStart with the identical argument and dispatch pattern,
        /// calling reportActivityStop.
        /// </summary>
        [Register("reportActivityStop", "(Landroid/app/Activity;)V", "GetReportActivityStop_Landroid_app_Activity_Handler")]
        public virtual void ReportActivityStop(Activity activity)
        {
            if (id_reportActivityStop_Landroid_app_Activity_ == IntPtr.Zero)
                id_reportActivityStop_Landroid_app_Activity_ = JNIEnv.GetMethodID(class_ref, "reportActivityStop", "(Landroid/app/Activity;)V");
            JValue[] args = new JValue[] { new JValue(activity) };
            if (GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(Handle, id_reportActivityStop_Landroid_app_Activity_, args);
            else
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "reportActivityStop", "(Landroid/app/Activity;)V"), args);
        }

        static Delegate GetSetDryRun_ZHandler()
        {
            if (cb_setDryRun_Z == null)
                cb_setDryRun_Z = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, bool>)n_SetDryRun_Z);
            return cb_setDryRun_Z;
        }

        /// <summary>
        /// Java's boolean argument goes straight to the virtual SetDryRun, so a C# override sees
        /// every Java-side call.
        /// </summary>
        static void n_SetDryRun_Z(IntPtr jnienv, IntPtr native__this, bool dryRun)
        {
            GoogleAnalytics __this = Java.Lang.Object.GetObject<GoogleAnalytics>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetDryRun(dryRun);
        }

        /// <summary>
        /// A method rather than a property setter, although IsDryRunEnabled reads the same Java
        /// state through a separate getter.
        /// </summary>
        [Register("setDryRun", "(Z)V", "GetSetDryRun_ZHandler")]
        public virtual void SetDryRun(bool dryRun)
        {
            if (id_setDryRun_Z == IntPtr.Zero)
                id_setDryRun_Z = JNIEnv.GetMethodID(class_ref, "setDryRun", "(Z)V");
            JValue[] args = new JValue[] { new JValue(dryRun) };
            if (GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(Handle, id_setDryRun_Z, args);
            else
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setDryRun", "(Z)V"), args);
        }

        static Delegate GetSetLocalDispatchPeriod_IHandler()
        {
            if (cb_setLocalDispatchPeriod_I == null)
                cb_setLocalDispatchPeriod_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int>)n_SetLocalDispatchPeriod_I);
            return cb_setLocalDispatchPeriod_I;
        }

        /// <summary>
        /// The seconds value from Java is passed through unchanged.
        /// </summary>
        static void n_SetLocalDispatchPeriod_I(IntPtr jnienv, IntPtr native__this, int dispatchPeriodInSeconds)
        {
            GoogleAnalytics __this = Java.Lang.Object.GetObject<GoogleAnalytics>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetLocalDispatchPeriod(dispatchPeriodInSeconds);
        }

        /// <summary>
        /// The int is sent as given, with no range check on the C# side; any validation of zero or
        /// negative periods is left to the Java method.
        /// </summary>
        [Register("setLocalDispatchPeriod", "(I)V", "GetSetLocalDispatchPeriod_IHandler")]
        public virtual void SetLocalDispatchPeriod(int dispatchPeriodInSeconds)
        {
            if (id_setLocalDispatchPeriod_I == IntPtr.Zero)
                id_setLocalDispatchPeriod_I = JNIEnv.GetMethodID(class_ref, "setLocalDispatchPeriod", "(I)V");
            JValue[] args = new JValue[] { new JValue(dispatchPeriodInSeconds) };
            if (GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(Handle, id_setLocalDispatchPeriod_I, args);
            else
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setLocalDispatchPeriod", "(I)V"), args);
        }
    }
}
