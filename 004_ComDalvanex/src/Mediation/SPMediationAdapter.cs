/*
 * Binds a Java abstract adapter class so that C# subclasses can be created as Java objects and
 * called from either side. Calls into Java look up a JNI method id, cache it in a static field,
 * and invoke it on Handle. The choice between virtual and nonvirtual dispatch depends on whether
 * the runtime type equals ThresholdType. Calls from Java arrive at static n_ callbacks, which the
 * runtime reaches through the handler methods named in each Register attribute; they wrap the raw
 * handles back into managed peers and then call the matching virtual or abstract member. The class
 * handle, method ids and callback delegates are static, filled on first use and then reused, while
 * array and map arguments become local Java references that are released once the call finishes.
 */
using System;
using Android.Runtime;

namespace Com.Dalvanex.Mediation
{
	/// <summary>
	/// <para>Base class for all DalvaNex Mediation Adapters we support, for each mediation network we need an adapter that derives from this class</para>
	/// <para>to bridge the gap between us and the third party network, it allows us to load ads from the third party network</para>
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/dalvanex/mediation/SPMediationAdapter", DoNotGenerateAcw=true)]
	public abstract class SPMediationAdapter : global::Java.Lang.Object {
		/// <summary>
		/// Caches the Java class reference that class_ref fills in, so the class lookup is done
		/// once and later accesses reuse the stored handle.
		/// </summary>
		internal static IntPtr java_class_handle;
		
		/// <summary>
		/// Every method-id lookup and nonvirtual call in this class resolves against this Java
		/// class, passing the cache field by ref so FindClass can store the handle it finds.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/dalvanex/mediation/SPMediationAdapter", ref java_class_handle);
			}
		}

		/// <summary>
		/// Gives the Java class used for nonvirtual calls; together with ThresholdType it tells
		/// each wrapper whether the instance is exactly this binding type or a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in every call into Java: equality means a plain virtual call is
		/// enough, anything else switches to a nonvirtual call on ThresholdClass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (SPMediationAdapter); }
		}

		/// <summary>
		/// Holds the JNI id of the no-argument Java constructor, looked up only in the branch that
		/// builds a plain instance of the bound class.
		/// </summary>
		static IntPtr id_ctor;
		/// <summary>
		/// Wraps an existing Java object instead of creating one; transfer says whether this
		/// wrapper takes over the incoming reference or leaves it with the caller.
		/// </summary>
		protected SPMediationAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java object for this managed instance through the no-argument constructor,
		/// as the "()V" signature in the attribute shows.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe SPMediationAdapter () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java peer is already attached, so building a second Java
			// object would orphan the first.
			if (Handle != IntPtr.Zero)
				return;

			try	{
				// For a managed subclass, the Java object is created from the subclass type so
				// that Java-side calls to the abstract and virtual methods are routed back into
				// the subclass overrides.
				if (GetType () != typeof (SPMediationAdapter)) {
					// Start and Finish are split so the handle is attached to this wrapper before
					// the Java constructor body runs, letting any callback made during
					// construction find this instance.
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}
				// Only the exact bound type reaches here; the constructor id is fetched once and
				// kept in id_ctor for later instances.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		static Delegate cb_getInterstitialMediationAdapter;
		/// <summary>
		/// Builds the delegate that Java's getInterstitialMediationAdapter is bound to, creating it
		/// only on the first request and returning the cached copy afterwards.
		/// </summary>
		static Delegate GetGetInterstitialMediationAdapterHandler ()
		{
			if (cb_getInterstitialMediationAdapter == null)
				cb_getInterstitialMediationAdapter = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetInterstitialMediationAdapter);
			return cb_getInterstitialMediationAdapter;
		}

		/// <summary>
		/// Runs when Java calls the getter: it looks up the managed peer for the Java "this"
		/// without taking ownership, because that reference belongs to the caller.
		/// </summary>
		static IntPtr n_GetInterstitialMediationAdapter (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalvanex.Mediation.SPMediationAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Mediation.SPMediationAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a new local reference to the adapter's Java object, which Java receives as
			// the method result.
			return JNIEnv.ToLocalJniHandle (__this.InterstitialMediationAdapter);
		}

		static Delegate cb_getListeners;
		/// <summary>
		/// Caches the delegate that backs Java's getListeners, created the same lazy way as the
		/// other handlers.
		/// </summary>
		static Delegate GetGetListenersHandler ()
		{
			if (cb_getListeners == null)
				cb_getListeners = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetListeners);
			return cb_getListeners;
		}

		static IntPtr n_GetListeners (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalvanex.Mediation.SPMediationAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Mediation.SPMediationAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed collection into a local reference to a Java set, matching the
			// java/util/Set return type registered on Listeners.
			return global::Android.Runtime.JavaSet<object>.ToLocalJniHandle (__this.Listeners);
		}

		static Delegate cb_getName;
		static Delegate GetGetNameHandler ()
		{
			if (cb_getName == null)
				cb_getName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetName);
			return cb_getName;
		}

		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalvanex.Mediation.SPMediationAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Mediation.SPMediationAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed name is turned into a new Java string for the caller.
			return JNIEnv.NewString (__this.Name);
		}

		static Delegate cb_getVersion;
		static Delegate GetGetVersionHandler ()
		{
			if (cb_getVersion == null)
				cb_getVersion = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetVersion);
			return cb_getVersion;
		}

		static IntPtr n_GetVersion (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalvanex.Mediation.SPMediationAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Mediation.SPMediationAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed version string is handed back as a new Java string, in the same way as
			// the name.
			return JNIEnv.NewString (__this.Version);
		}

		static Delegate cb_getVideoMediationAdapter;
		static Delegate GetGetVideoMediationAdapterHandler ()
		{
			if (cb_getVideoMediationAdapter == null)
				cb_getVideoMediationAdapter = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetVideoMediationAdapter);
			return cb_getVideoMediationAdapter;
		}

		static IntPtr n_GetVideoMediationAdapter (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalvanex.Mediation.SPMediationAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Mediation.SPMediationAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a local reference to the video adapter's Java object, mirroring the
			// interstitial getter.
			return JNIEnv.ToLocalJniHandle (__this.VideoMediationAdapter);
		}


		/// <summary>
		/// Subclasses supply the interstitial adapter; Java reaches this getter only through the
		/// handler named in its Register attribute, since no managed-to-Java call path exists for
		/// it.
		/// </summary>
		public abstract global::Com.Dalvanex.Publisher.Interstitial.Mediation.SPInterstitialMediationAdapter InterstitialMediationAdapter {
			[Register ("getInterstitialMediationAdapter", "()Lcom/dalvanex/publisher/interstitial/mediation/SPInterstitialMediationAdapter;", "GetGetInterstitialMediationAdapterHandler")] get;
		}
		/// <summary>
		/// Protected, so only subclasses read it; Java sees it as getListeners returning a Set.
		/// </summary>
		protected abstract global::System.Collections.Generic.ICollection<object> Listeners {
			[Register ("getListeners", "()Ljava/util/Set;", "GetGetListenersHandler")] get;
		}
		/// <summary>
		/// Abstract with no call into Java, so each subclass must return its own name; Java reads
		/// it through n_GetName.
		/// </summary>
		public abstract string Name {
			[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")] get;
		}
		/// <summary>
		/// Like Name, the version comes only from the subclass and reaches Java as a new string.
		/// </summary>
		public abstract string Version {
			[Register ("getVersion", "()Ljava/lang/String;", "GetGetVersionHandler")] get;
		}
		/// <summary>
		/// Subclasses return the video adapter; Java reaches it through n_GetVideoMediationAdapter.
		/// </summary>
		public abstract global::Com.Dalvanex.Publisher.Mbe.Mediation.SPBrandEngageMediationAdapter VideoMediationAdapter {
			[Register ("getVideoMediationAdapter", "()Lcom/dalvanex/publisher/mbe/mediation/SPBrandEngageMediationAdapter;", "GetGetVideoMediationAdapterHandler")] get;
		}

		static Delegate cb_notifyListeners_arrayLjava_lang_Object_;
		/// <summary>
		/// Caches the delegate for Java calls to the one-array notifyListeners, which arrive at the
		/// callback below.
		/// </summary>
		static Delegate GetNotifyListeners_arrayLjava_lang_Object_Handler ()
		{
			if (cb_notifyListeners_arrayLjava_lang_Object_ == null)
				cb_notifyListeners_arrayLjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_NotifyListeners_arrayLjava_lang_Object_);
			return cb_notifyListeners_arrayLjava_lang_Object_;
		}

		/// <summary>
		/// Handles a Java call to notifyListeners(Object[]) by wrapping the Java array as a managed
		/// array and dispatching to the managed overload, which a subclass may override.
		/// </summary>
		static void n_NotifyListeners_arrayLjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dalvanex.Mediation.SPMediationAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Mediation.SPMediationAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The array is read without taking ownership because the Java caller still owns
			// native_p0.
			global::Java.Lang.Object[] p0 = (global::Java.Lang.Object[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.Object));
			__this.NotifyListeners (p0);
			// Copies elements back into the Java array so that any entries the managed override
			// replaced are visible to the Java caller; a null array has nothing to copy.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}

		/// <summary>
		/// Cached id of the one-array notifyListeners, looked up on the first managed call.
		/// </summary>
		static IntPtr id_notifyListeners_arrayLjava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvanex.mediation']/class[@name='SPMediationAdapter']/method[@name='notifyListeners' and count(parameter)=1 and parameter[1][@type='java.lang.Object[]']]"
		[Register ("notifyListeners", "([Ljava/lang/Object;)V", "GetNotifyListeners_arrayLjava_lang_Object_Handler")]
		protected virtual void NotifyListeners (params global::Java.Lang.Object[] p0)
		{
			// Copies the managed arguments into a new local Java array before the method id is
			// resolved.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			if (id_notifyListeners_arrayLjava_lang_Object_ == IntPtr.Zero)
				id_notifyListeners_arrayLjava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "notifyListeners", "([Ljava/lang/Object;)V");
			try {
				// A managed subclass gets a nonvirtual call so that Java runs the base
				// implementation instead of dispatching back into the subclass override, which
				// could call this base method again in an endless loop.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_notifyListeners_arrayLjava_lang_Object_, new JValue (native_p0));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "notifyListeners", "([Ljava/lang/Object;)V"), new JValue (native_p0));
			} finally {
				// After the call, Java's array contents are copied back into p0 and the local
				// reference is freed; this happens even when the Java call throws, and is skipped
				// when p0 is null.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		static Delegate cb_notifyListeners_arrayLjava_lang_Object_arrayLjava_lang_Class_;
		/// <summary>
		/// Caches the delegate for Java calls to the two-array notifyListeners.
		/// </summary>
		static Delegate GetNotifyListeners_arrayLjava_lang_Object_arrayLjava_lang_Class_Handler ()
		{
			if (cb_notifyListeners_arrayLjava_lang_Object_arrayLjava_lang_Class_ == null)
				cb_notifyListeners_arrayLjava_lang_Object_arrayLjava_lang_Class_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_NotifyListeners_arrayLjava_lang_Object_arrayLjava_lang_Class_);
			return cb_notifyListeners_arrayLjava_lang_Object_arrayLjava_lang_Class_;
		}

		/// <summary>
		/// Handles notifyListeners(Object[], Class[]) from Java, wrapping both arrays before
		/// calling the managed two-argument overload.
		/// </summary>
		static void n_NotifyListeners_arrayLjava_lang_Object_arrayLjava_lang_Class_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Dalvanex.Mediation.SPMediationAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Mediation.SPMediationAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object[] p0 = (global::Java.Lang.Object[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.Object));
			global::Java.Lang.Class[] p1 = (global::Java.Lang.Class[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.Class));
			__this.NotifyListeners (p0, p1);
			// Each array is copied back separately, so one null argument does not stop the other's
			// changes from reaching Java.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
		}

		/// <summary>
		/// Cached id of the two-array notifyListeners, shared by all instances.
		/// </summary>
		static IntPtr id_notifyListeners_arrayLjava_lang_Object_arrayLjava_lang_Class_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvanex.mediation']/class[@name='SPMediationAdapter']/method[@name='notifyListeners' and count(parameter)=2 and parameter[1][@type='java.lang.Object[]'] and parameter[2][@type='java.lang.Class[]']]"
		[Register ("notifyListeners", "([Ljava/lang/Object;[Ljava/lang/Class;)V", "GetNotifyListeners_arrayLjava_lang_Object_arrayLjava_lang_Class_Handler")]
		protected virtual void NotifyListeners (global::Java.Lang.Object[] p0, global::Java.Lang.Class[] p1)
		{
			// Both managed arrays become local Java arrays here and are released in the finally
			// block below.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			if (id_notifyListeners_arrayLjava_lang_Object_arrayLjava_lang_Class_ == IntPtr.Zero)
				id_notifyListeners_arrayLjava_lang_Object_arrayLjava_lang_Class_ = JNIEnv.GetMethodID (class_ref, "notifyListeners", "([Ljava/lang/Object;[Ljava/lang/Class;)V");
			try {
				// Uses the same choice between virtual and nonvirtual dispatch as the one-array
				// overload, for the same reason.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_notifyListeners_arrayLjava_lang_Object_arrayLjava_lang_Class_, new JValue (native_p0), new JValue (native_p1));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "notifyListeners", "([Ljava/lang/Object;[Ljava/lang/Class;)V"), new JValue (native_p0), new JValue (native_p1));
			} finally {
				// Each array is copied back and freed independently; a null argument skips only
				// its own cleanup.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}
		}

		static Delegate cb_startAdapter_Landroid_app_Activity_;
		/// <summary>
		/// Caches the delegate through which Java's startAdapter reaches the abstract managed
		/// method.
		/// </summary>
		static Delegate GetStartAdapter_Landroid_app_Activity_Handler ()
		{
			if (cb_startAdapter_Landroid_app_Activity_ == null)
				cb_startAdapter_Landroid_app_Activity_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_StartAdapter_Landroid_app_Activity_);
			return cb_startAdapter_Landroid_app_Activity_;
		}

		/// <summary>
		/// Wraps the incoming Activity without ownership and returns the subclass's result to Java
		/// as the boolean the Z signature expects.
		/// </summary>
		static bool n_StartAdapter_Landroid_app_Activity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dalvanex.Mediation.SPMediationAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Mediation.SPMediationAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Activity p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.StartAdapter (p0);
			return __ret;
		}

		/// <summary>
		/// Abstract with no call into Java, so the only implementation is the subclass override,
		/// and Java reaches it through n_StartAdapter.
		/// </summary>
		[Register ("startAdapter", "(Landroid/app/Activity;)Z", "GetStartAdapter_Landroid_app_Activity_Handler")]
		public abstract unsafe bool StartAdapter (global::Android.App.Activity p0);

		static Delegate cb_startVideoEngagement_Landroid_app_Activity_Lcom_dalvanex_publisher_mbe_mediation_SPMediationVideoEvent_Ljava_util_HashMap_;
		/// <summary>
		/// Caches the delegate for Java calls to startVideoEngagement.
		/// </summary>
		static Delegate GetStartVideoEngagement_Landroid_app_Activity_Lcom_dalvanex_publisher_mbe_mediation_SPMediationVideoEvent_Ljava_util_HashMap_Handler ()
		{
			if (cb_startVideoEngagement_Landroid_app_Activity_Lcom_dalvanex_publisher_mbe_mediation_SPMediationVideoEvent_Ljava_util_HashMap_ == null)
				cb_startVideoEngagement_Landroid_app_Activity_Lcom_dalvanex_publisher_mbe_mediation_SPMediationVideoEvent_Ljava_util_HashMap_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_StartVideoEngagement_Landroid_app_Activity_Lcom_dalvanex_publisher_mbe_mediation_SPMediationVideoEvent_Ljava_util_HashMap_);
			return cb_startVideoEngagement_Landroid_app_Activity_Lcom_dalvanex_publisher_mbe_mediation_SPMediationVideoEvent_Ljava_util_HashMap_;
		}

		/// <summary>
		/// Handles startVideoEngagement from Java: the activity and event are wrapped as managed
		/// peers and the Java map as a string dictionary before the managed method runs.
		/// </summary>
		static void n_StartVideoEngagement_Landroid_app_Activity_Lcom_dalvanex_publisher_mbe_mediation_SPMediationVideoEvent_Ljava_util_HashMap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Dalvanex.Mediation.SPMediationAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Mediation.SPMediationAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Activity p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Dalvanex.Publisher.Mbe.Mediation.ISPMediationVideoEvent p1 = global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.Mbe.Mediation.ISPMediationVideoEvent> (native_p1, JniHandleOwnership.DoNotTransfer);
			// The map is exposed as a managed dictionary without taking ownership, so the Java
			// caller keeps its reference.
			global::System.Collections.Generic.IDictionary<string, string> p2 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.StartVideoEngagement (p0, p1, p2);
		}

		static IntPtr id_startVideoEngagement_Landroid_app_Activity_Lcom_dalvanex_publisher_mbe_mediation_SPMediationVideoEvent_Ljava_util_HashMap_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvanex.mediation']/class[@name='SPMediationAdapter']/method[@name='startVideoEngagement' and count(parameter)=3 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='com.dalvanex.publisher.mbe.mediation.SPMediationVideoEvent'] and parameter[3][@type='java.util.HashMap']]"
		[Register ("startVideoEngagement", "(Landroid/app/Activity;Lcom/dalvanex/publisher/mbe/mediation/SPMediationVideoEvent;Ljava/util/HashMap;)V", "GetStartVideoEngagement_Landroid_app_Activity_Lcom_dalvanex_publisher_mbe_mediation_SPMediationVideoEvent_Ljava_util_HashMap_Handler")]
		public virtual void StartVideoEngagement (global::Android.App.Activity p0, global::Com.Dalvanex.Publisher.Mbe.Mediation.ISPMediationVideoEvent p1, global::System.Collections.Generic.IDictionary<string, string> p2)
		{
			// The dictionary becomes a local Java map reference before the call; the activity and
			// event are passed straight through JValue from their own peers.
			IntPtr native_p2 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p2);
			if (id_startVideoEngagement_Landroid_app_Activity_Lcom_dalvanex_publisher_mbe_mediation_SPMediationVideoEvent_Ljava_util_HashMap_ == IntPtr.Zero)
				id_startVideoEngagement_Landroid_app_Activity_Lcom_dalvanex_publisher_mbe_mediation_SPMediationVideoEvent_Ljava_util_HashMap_ = JNIEnv.GetMethodID (class_ref, "startVideoEngagement", "(Landroid/app/Activity;Lcom/dalvanex/publisher/mbe/mediation/SPMediationVideoEvent;Ljava/util/HashMap;)V");
			try {
				// A managed subclass calling the base method gets a nonvirtual call, so the Java
				// base runs instead of looping back into the override.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_startVideoEngagement_Landroid_app_Activity_Lcom_dalvanex_publisher_mbe_mediation_SPMediationVideoEvent_Ljava_util_HashMap_, new JValue (p0), new JValue (p1), new JValue (native_p2));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "startVideoEngagement", "(Landroid/app/Activity;Lcom/dalvanex/publisher/mbe/mediation/SPMediationVideoEvent;Ljava/util/HashMap;)V"), new JValue (p0), new JValue (p1), new JValue (native_p2));
			} finally {
				// The map reference is released whether or not the Java call throws, so repeated
				// calls do not pile up local references.
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		static Delegate cb_supportMediationFormat_Lcom_dalvanex_mediation_SPMediationAdFormat_;
		/// <summary>
		/// Caches the delegate for Java calls to supportMediationFormat.
		/// </summary>
		static Delegate GetSupportMediationFormat_Lcom_dalvanex_mediation_SPMediationAdFormat_Handler ()
		{
			if (cb_supportMediationFormat_Lcom_dalvanex_mediation_SPMediationAdFormat_ == null)
				cb_supportMediationFormat_Lcom_dalvanex_mediation_SPMediationAdFormat_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_SupportMediationFormat_Lcom_dalvanex_mediation_SPMediationAdFormat_);
			return cb_supportMediationFormat_Lcom_dalvanex_mediation_SPMediationAdFormat_;
		}

		/// <summary>
		/// Wraps the format argument and passes the managed answer back to Java as a boolean.
		/// </summary>
		static bool n_SupportMediationFormat_Lcom_dalvanex_mediation_SPMediationAdFormat_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dalvanex.Mediation.SPMediationAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Mediation.SPMediationAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Dalvanex.Mediation.SPMediationAdFormat p0 = global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Mediation.SPMediationAdFormat> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.SupportMediationFormat (p0);
			return __ret;
		}

		static IntPtr id_supportMediationFormat_Lcom_dalvanex_mediation_SPMediationAdFormat_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvanex.mediation']/class[@name='SPMediationAdapter']/method[@name='supportMediationFormat' and count(parameter)=1 and parameter[1][@type='com.dalvanex.mediation.SPMediationAdFormat']]"
		[Register ("supportMediationFormat", "(Lcom/dalvanex/mediation/SPMediationAdFormat;)Z", "GetSupportMediationFormat_Lcom_dalvanex_mediation_SPMediationAdFormat_Handler")]
		public virtual unsafe bool SupportMediationFormat (global::Com.Dalvanex.Mediation.SPMediationAdFormat p0)
		{
			// No local references are created here because the format argument is passed directly
			// from its managed peer.
			if (id_supportMediationFormat_Lcom_dalvanex_mediation_SPMediationAdFormat_ == IntPtr.Zero)
				id_supportMediationFormat_Lcom_dalvanex_mediation_SPMediationAdFormat_ = JNIEnv.GetMethodID (class_ref, "supportMediationFormat", "(Lcom/dalvanex/mediation/SPMediationAdFormat;)Z");
			try {
				bool __ret;
				// A subclass that calls base.SupportMediationFormat gets the Java base answer
				// through the nonvirtual path rather than its own override.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod  (Handle, id_supportMediationFormat_Lcom_dalvanex_mediation_SPMediationAdFormat_, new JValue (p0));
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "supportMediationFormat", "(Lcom/dalvanex/mediation/SPMediationAdFormat;)Z"), new JValue (p0));
				return __ret;
			} finally {
			}
		}

		static Delegate cb_validateVideoNetwork_Landroid_content_Context_Lcom_dalvanex_publisher_mbe_mediation_SPMediationValidationEvent_Ljava_util_HashMap_;
		/// <summary>
		/// Caches the delegate for Java calls to validateVideoNetwork.
		/// </summary>
		static Delegate GetValidateVideoNetwork_Landroid_content_Context_Lcom_dalvanex_publisher_mbe_mediation_SPMediationValidationEvent_Ljava_util_HashMap_Handler ()
		{
			if (cb_validateVideoNetwork_Landroid_content_Context_Lcom_dalvanex_publisher_mbe_mediation_SPMediationValidationEvent_Ljava_util_HashMap_ == null)
				cb_validateVideoNetwork_Landroid_content_Context_Lcom_dalvanex_publisher_mbe_mediation_SPMediationValidationEvent_Ljava_util_HashMap_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_ValidateVideoNetwork_Landroid_content_Context_Lcom_dalvanex_publisher_mbe_mediation_SPMediationValidationEvent_Ljava_util_HashMap_);
			return cb_validateVideoNetwork_Landroid_content_Context_Lcom_dalvanex_publisher_mbe_mediation_SPMediationValidationEvent_Ljava_util_HashMap_;
		}

		/// <summary>
		/// Handles validateVideoNetwork from Java, wrapping the context, validation event and map
		/// before calling the managed method.
		/// </summary>
		static void n_ValidateVideoNetwork_Landroid_content_Context_Lcom_dalvanex_publisher_mbe_mediation_SPMediationValidationEvent_Ljava_util_HashMap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Dalvanex.Mediation.SPMediationAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Mediation.SPMediationAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Dalvanex.Publisher.Mbe.Mediation.ISPMediationValidationEvent p1 = global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.Mbe.Mediation.ISPMediationValidationEvent> (native_p1, JniHandleOwnership.DoNotTransfer);
			// As in the video engagement callback, the Java map is read as a managed dictionary
			// without taking its reference.
			global::System.Collections.Generic.IDictionary<string, string> p2 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.ValidateVideoNetwork (p0, p1, p2);
		}

		static IntPtr id_validateVideoNetwork_Landroid_content_Context_Lcom_dalvanex_publisher_mbe_mediation_SPMediationValidationEvent_Ljava_util_HashMap_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvanex.mediation']/class[@name='SPMediationAdapter']/method[@name='validateVideoNetwork' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.dalvanex.publisher.mbe.mediation.SPMediationValidationEvent'] and parameter[3][@type='java.util.HashMap']]"
		[Register ("validateVideoNetwork", "(Landroid/content/Context;Lcom/dalvanex/publisher/mbe/mediation/SPMediationValidationEvent;Ljava/util/HashMap;)V", "GetValidateVideoNetwork_Landroid_content_Context_Lcom_dalvanex_publisher_mbe_mediation_SPMediationValidationEvent_Ljava_util_HashMap_Handler")]
		public virtual void ValidateVideoNetwork (global::Android.Content.Context p0, global::Com.Dalvanex.Publisher.Mbe.Mediation.ISPMediationValidationEvent p1, global::System.Collections.Generic.IDictionary<string, string> p2)
		{
			// Converts the dictionary to a local Java map reference, which the finally block below
			// always releases.
			IntPtr native_p2 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p2);
			if (id_validateVideoNetwork_Landroid_content_Context_Lcom_dalvanex_publisher_mbe_mediation_SPMediationValidationEvent_Ljava_util_HashMap_ == IntPtr.Zero)
				id_validateVideoNetwork_Landroid_content_Context_Lcom_dalvanex_publisher_mbe_mediation_SPMediationValidationEvent_Ljava_util_HashMap_ = JNIEnv.GetMethodID (class_ref, "validateVideoNetwork", "(Landroid/content/Context;Lcom/dalvanex/publisher/mbe/mediation/SPMediationValidationEvent;Ljava/util/HashMap;)V");
			try {
				// Picks virtual or nonvirtual dispatch with the same ThresholdType test as the
				// other wrappers.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_validateVideoNetwork_Landroid_content_Context_Lcom_dalvanex_publisher_mbe_mediation_SPMediationValidationEvent_Ljava_util_HashMap_, new JValue (p0), new JValue (p1), new JValue (native_p2));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "validateVideoNetwork", "(Landroid/content/Context;Lcom/dalvanex/publisher/mbe/mediation/SPMediationValidationEvent;Ljava/util/HashMap;)V"), new JValue (p0), new JValue (p1), new JValue (native_p2));
			} finally {
				// Frees the map reference even if the Java call throws.
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

	}
}
