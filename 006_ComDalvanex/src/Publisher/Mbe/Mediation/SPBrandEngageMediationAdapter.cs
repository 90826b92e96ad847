/*
 * Lets managed code call, and subclass, a Java abstract adapter class that starts videos and
 * reports video and validation events. For calls from C# into Java, each member looks up its JNI
 * method ID once and keeps it in a static field. It then calls Java either virtually or
 * non-virtually, depending on whether the object's runtime type is exactly this class. For calls
 * from Java into C#, a Get…Handler method named in the Register attribute builds a delegate around
 * an n_ method; that method finds the managed peer with Self, wraps the JNI arguments without
 * taking ownership, and calls the virtual member, which a subclass may override. The Java field
 * mAdapter is read and written directly through a cached field ID.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Runtime;

namespace Com.Dalvanex.Publisher.Mbe.Mediation{

	// Metadata.xml XPath class reference: path="/api/package[@name='com.sponsorpay.publisher.mbe.mediation']/class[@name='SPBrandEngageMediationAdapter']"
	[global::Android.Runtime.Register ("com/sponsorpay/publisher/mbe/mediation/SPBrandEngageMediationAdapter", DoNotGenerateAcw=true)]
	public abstract class SPBrandEngageMediationAdapter : global::Java.Lang.Object {

		/// <summary>
		/// The value is fixed at compile time and is not read from the Java class at run time; the
		/// Register name only ties it to the Java field of that name.
		/// </summary>
		[Register ("START_TIMEOUT_DELAY")]
		public const int StartTimeoutDelay = 4500;
		[Register ("VALIDATION_TIMEOUT_DELAY")]
		public const int ValidationTimeoutDelay = 4500;

		/// <summary>
		/// JNI type descriptor of the adapter type, shared by the mAdapter field lookup and the
		/// getMediationAdapter signature; a wrong character here makes the lookup fail on first
		/// use, not at build time.
		/// </summary>
		const string MediationAdapterSignature = "Lcom/sponsorpay/mediation/SPMediationAdapter;";
		/// <summary>
		/// Each signature is used twice, for the cached virtual method ID and for the non-virtual
		/// lookup in NonvirtualMethod, so keeping one constant makes both paths resolve the same
		/// Java method.
		/// </summary>
		const string StartVideoSignature = "(Landroid/app/Activity;Lcom/sponsorpay/publisher/mbe/mediation/SPMediationVideoEvent;Ljava/util/Map;)V";
		const string VideosAvailableSignature = "(Landroid/content/Context;Lcom/sponsorpay/publisher/mbe/mediation/SPMediationValidationEvent;Ljava/util/Map;)V";
		const string SendValidationEventSignature = "(Lcom/sponsorpay/publisher/mbe/mediation/SPTPNVideoValidationResult;)V";
		const string SendVideoEventSignature = "(Lcom/sponsorpay/publisher/mbe/mediation/SPTPNVideoEvent;)V";

		/// <summary>
		/// Zero until EnsureAdapterField looks the field up; after that it is reused by both
		/// accessors of MAdapter.
		/// </summary>
		static IntPtr mAdapter_jfieldId;
		/// <summary>
		/// Filled by JNIEnv.FindClass through class_ref on first use and reused afterwards.
		/// </summary>
		internal static IntPtr java_class_handle;
		static IntPtr id_ctor_Lcom_sponsorpay_mediation_SPMediationAdapter_;
		/// <summary>
		/// Each cb_ field keeps the delegate built for a Java-to-managed callback, so it is created
		/// once and stays referenced while Java can call it; each id_ field is a method ID that
		/// stays zero until the first C# call of that member.
		/// </summary>
		static Delegate cb_getMediationAdapter;
		static IntPtr id_getMediationAdapter;
		static Delegate cb_getName;
		static IntPtr id_getName;
		static Delegate cb_clearVideoEvent;
		static IntPtr id_clearVideoEvent;
		static Delegate cb_notifyCloseEngagement;
		static IntPtr id_notifyCloseEngagement;
		static Delegate cb_notifyVideoError;
		static IntPtr id_notifyVideoError;
		static Delegate cb_notifyVideoStarted;
		static IntPtr id_notifyVideoStarted;
		static Delegate cb_sendValidationEvent_Lcom_sponsorpay_publisher_mbe_mediation_SPTPNVideoValidationResult_;
		static IntPtr id_sendValidationEvent_Lcom_sponsorpay_publisher_mbe_mediation_SPTPNVideoValidationResult_;
		static Delegate cb_sendVideoEvent_Lcom_sponsorpay_publisher_mbe_mediation_SPTPNVideoEvent_;
		static IntPtr id_sendVideoEvent_Lcom_sponsorpay_publisher_mbe_mediation_SPTPNVideoEvent_;
		static Delegate cb_setVideoPlayed;
		static IntPtr id_setVideoPlayed;
		/// <summary>
		/// The one-argument StartVideo and VideosAvailable have callback delegates but no method
		/// ID, because their managed members are abstract and never call into Java.
		/// </summary>
		static Delegate cb_startVideo_Landroid_app_Activity_;
		static Delegate cb_startVideo_Landroid_app_Activity_Lcom_sponsorpay_publisher_mbe_mediation_SPMediationVideoEvent_Ljava_util_Map_;
		static IntPtr id_startVideo_Landroid_app_Activity_Lcom_sponsorpay_publisher_mbe_mediation_SPMediationVideoEvent_Ljava_util_Map_;
		static Delegate cb_videosAvailable_Landroid_content_Context_;
		static Delegate cb_videosAvailable_Landroid_content_Context_Lcom_sponsorpay_publisher_mbe_mediation_SPMediationValidationEvent_Ljava_util_Map_;
		static IntPtr id_videosAvailable_Landroid_content_Context_Lcom_sponsorpay_publisher_mbe_mediation_SPMediationValidationEvent_Ljava_util_Map_;

		/// <summary>
		/// FindClass is given the cache field by ref, so the class is resolved once and later reads
		/// return the stored handle.
		/// </summary>
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/sponsorpay/publisher/mbe/mediation/SPBrandEngageMediationAdapter", ref java_class_handle); }
		}

		/// <summary>
		/// The non-virtual call paths use this class as the one whose Java implementation is run.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (SPBrandEngageMediationAdapter); }
		}

		/// <summary>
		/// False for any derived runtime type; that selects CallNonvirtual…, so a C# override that
		/// calls base runs the Java implementation of this class instead of being dispatched back
		/// into the override.
		/// </summary>
		bool IsThresholdType {
			get { return GetType () == ThresholdType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer says whether the
		/// wrapper takes over the passed reference.
		/// </summary>
		protected SPBrandEngageMediationAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "(Lcom/sponsorpay/mediation/SPMediationAdapter;)V", "")]
		public unsafe SPBrandEngageMediationAdapter (global::Java.Lang.Object p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already bound to this peer, so no second
			// Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			const string signature = "(Lcom/sponsorpay/mediation/SPMediationAdapter;)V";
			// The local reference for p0 is freed in finally only after the Java constructor has
			// run, and also when creation throws.
			IntPtr adapterHandle = JNIEnv.ToLocalJniHandle (p0);
			try {
				JValue* args = stackalloc JValue [1];
				args [0] = new JValue (adapterHandle);
				// For a derived managed type, the Java object is built from that type's own Java
				// class, found from the managed type, so Java calls to overridden methods come
				// back to the managed overrides; the early return skips the path for this exact
				// class.
				if (GetType () != typeof (SPBrandEngageMediationAdapter)) {
					SetHandle (JNIEnv.StartCreateInstance (GetType (), signature, args), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, signature, args);
					return;
				}
				// The constructor ID is looked up once and then reused.
				if (id_ctor_Lcom_sponsorpay_mediation_SPMediationAdapter_ == IntPtr.Zero)
					id_ctor_Lcom_sponsorpay_mediation_SPMediationAdapter_ = JNIEnv.GetMethodID (class_ref, "<init>", signature);
				// SetHandle runs between StartCreateInstance and FinishCreateInstance, so this
				// peer is already bound when the Java constructor body runs and any callback it
				// makes can find the managed object.
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_sponsorpay_mediation_SPMediationAdapter_, args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_sponsorpay_mediation_SPMediationAdapter_, args);
			} finally {
				JNIEnv.DeleteLocalRef (adapterHandle);
			}
		}

		/// <summary>
		/// Reads and writes the Java field itself, with no getter or setter method involved; a null
		/// field comes back as null.
		/// </summary>
		[Register ("mAdapter")]
		protected global::Com.Dalvanex.Mediation.SPMediationAdapter MAdapter {
			get {
				// Both accessors resolve the field ID first, so either one may be the first to
				// run.
				EnsureAdapterField ();
				IntPtr value = JNIEnv.GetObjectField (Handle, mAdapter_jfieldId);
				// TransferLocalRef hands the local reference from GetObjectField to the wrapper,
				// which is why it is not deleted here.
				return GetObject<global::Com.Dalvanex.Mediation.SPMediationAdapter> (value, JniHandleOwnership.TransferLocalRef);
			}
			set {
				EnsureAdapterField ();
				// The temporary local reference is freed in finally; after SetField the Java field
				// refers to the object on its own.
				IntPtr valueHandle = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, mAdapter_jfieldId, valueHandle);
				} finally {
					JNIEnv.DeleteLocalRef (valueHandle);
				}
			}
		}

		/// <summary>
		/// Not locked: two threads that arrive first may both look up the ID, and they store the
		/// same value.
		/// </summary>
		static void EnsureAdapterField ()
		{
			if (mAdapter_jfieldId == IntPtr.Zero)
				mAdapter_jfieldId = JNIEnv.GetFieldID (class_ref, "mAdapter", MediationAdapterSignature);
		}

		/// <summary>
		/// Maps the Java this of a callback to its managed peer; DoNotTransfer because that
		/// reference belongs to the JNI call frame, not to the wrapper.
		/// </summary>
		static SPBrandEngageMediationAdapter Self (IntPtr jnienv, IntPtr native__this)
		{
			return GetObject<SPBrandEngageMediationAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		}

		/// <summary>
		/// Resolves the method against ThresholdClass on every call, with no caching, for the
		/// non-virtual call paths.
		/// </summary>
		IntPtr NonvirtualMethod (string name, string signature)
		{
			return JNIEnv.GetMethodID (ThresholdClass, name, signature);
		}

		/// <summary>
		/// Shared by every no-argument void method: the caller's static ID field is passed by ref,
		/// so, for example, the first ClearVideoEvent stores its ID in id_clearVideoEvent and later
		/// calls skip the lookup.
		/// </summary>
		void InvokeVoid (ref IntPtr methodId, string name)
		{
			if (methodId == IntPtr.Zero)
				methodId = JNIEnv.GetMethodID (class_ref, name, "()V");
			// The virtual call uses the cached ID; the non-virtual call resolves the method again
			// against ThresholdClass.
			if (IsThresholdType)
				JNIEnv.CallVoidMethod (Handle, methodId);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, NonvirtualMethod (name, "()V"));
		}

		/// <summary>
		/// Has no Java call of its own; Java calls reach a subclass implementation through the
		/// handler named in the attribute.
		/// </summary>
		[Register ("startVideo", "(Landroid/app/Activity;)V", "GetStartVideo_Landroid_app_Activity_Handler")]
		public abstract void StartVideo (Activity p0);

		[Register ("videosAvailable", "(Landroid/content/Context;)V", "GetVideosAvailable_Landroid_content_Context_Handler")]
		public abstract void VideosAvailable (Context p0);

		/// <summary>
		/// Found by the name given in the Register attribute when a subclass's Java class registers
		/// its native methods; the delegate is built on the first request and reused afterwards.
		/// </summary>
		static Delegate GetGetMediationAdapterHandler ()
		{
			if (cb_getMediationAdapter == null)
				cb_getMediationAdapter = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMediationAdapter);
			return cb_getMediationAdapter;
		}

		/// <summary>
		/// The local reference returned here goes back to the Java caller.
		/// </summary>
		static IntPtr n_GetMediationAdapter (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (Self (jnienv, native__this).MediationAdapter);
		}

		/// <summary>
		/// Typed as Java.Lang.Object, whereas MAdapter returns the typed adapter wrapper, so
		/// callers that need the adapter type must cast.
		/// </summary>
		public virtual global::Java.Lang.Object MediationAdapter {
			[Register ("getMediationAdapter", "()Lcom/sponsorpay/mediation/SPMediationAdapter;", "GetGetMediationAdapterHandler")]
			get {
				// Produces the no-argument method form of MediationAdapterSignature, which both
				// lookups below use.
				const string signature = "()" + MediationAdapterSignature;
				if (id_getMediationAdapter == IntPtr.Zero)
					id_getMediationAdapter = JNIEnv.GetMethodID (class_ref, "getMediationAdapter", signature);
				IntPtr result = IsThresholdType
					? JNIEnv.CallObjectMethod (Handle, id_getMediationAdapter)
					: JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, NonvirtualMethod ("getMediationAdapter", signature));
				// The wrapper takes ownership of the returned local reference.
				return GetObject<global::Java.Lang.Object> (result, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetNameHandler ()
		{
			if (cb_getName == null)
				cb_getName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetName);
			return cb_getName;
		}

		/// <summary>
		/// NewString makes a new Java string as a local reference that is returned to the Java
		/// caller.
		/// </summary>
		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (Self (jnienv, native__this).Name);
		}

		protected virtual string Name {
			[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
			get {
				const string signature = "()Ljava/lang/String;";
				if (id_getName == IntPtr.Zero)
					id_getName = JNIEnv.GetMethodID (class_ref, "getName", signature);
				IntPtr result = IsThresholdType
					? JNIEnv.CallObjectMethod (Handle, id_getName)
					: JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, NonvirtualMethod ("getName", signature));
				// GetString converts the Java string and, with TransferLocalRef, releases the
				// local reference.
				return JNIEnv.GetString (result, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetClearVideoEventHandler ()
		{
			if (cb_clearVideoEvent == null)
				cb_clearVideoEvent = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ClearVideoEvent);
			return cb_clearVideoEvent;
		}

		/// <summary>
		/// Like the other no-argument callbacks, this only finds the peer and makes a virtual call,
		/// so a managed override runs when Java calls the method.
		/// </summary>
		static void n_ClearVideoEvent (IntPtr jnienv, IntPtr native__this)
		{
			Self (jnienv, native__this).ClearVideoEvent ();
		}

		[Register ("clearVideoEvent", "()V", "GetClearVideoEventHandler")]
		protected virtual void ClearVideoEvent ()
		{
			// The lookup, caching and choice of call path all happen in InvokeVoid.
			InvokeVoid (ref id_clearVideoEvent, "clearVideoEvent");
		}

		static Delegate GetNotifyCloseEngagementHandler ()
		{
			if (cb_notifyCloseEngagement == null)
				cb_notifyCloseEngagement = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_NotifyCloseEngagement);
			return cb_notifyCloseEngagement;
		}

		static void n_NotifyCloseEngagement (IntPtr jnienv, IntPtr native__this)
		{
			Self (jnienv, native__this).NotifyCloseEngagement ();
		}

		[Register ("notifyCloseEngagement", "()V", "GetNotifyCloseEngagementHandler")]
		protected virtual void NotifyCloseEngagement ()
		{
			InvokeVoid (ref id_notifyCloseEngagement, "notifyCloseEngagement");
		}

		static Delegate GetNotifyVideoErrorHandler ()
		{
			if (cb_notifyVideoError == null)
				cb_notifyVideoError = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_NotifyVideoError);
			return cb_notifyVideoError;
		}

		static void n_NotifyVideoError (IntPtr jnienv, IntPtr native__this)
		{
			Self (jnienv, native__this).NotifyVideoError ();
		}

		[Register ("notifyVideoError", "()V", "GetNotifyVideoErrorHandler")]
		protected virtual void NotifyVideoError ()
		{
			InvokeVoid (ref id_notifyVideoError, "notifyVideoError");
		}

		static Delegate GetNotifyVideoStartedHandler ()
		{
			if (cb_notifyVideoStarted == null)
				cb_notifyVideoStarted = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_NotifyVideoStarted);
			return cb_notifyVideoStarted;
		}

		static void n_NotifyVideoStarted (IntPtr jnienv, IntPtr native__this)
		{
			Self (jnienv, native__this).NotifyVideoStarted ();
		}

		[Register ("notifyVideoStarted", "()V", "GetNotifyVideoStartedHandler")]
		protected virtual void NotifyVideoStarted ()
		{
			InvokeVoid (ref id_notifyVideoStarted, "notifyVideoStarted");
		}

		static Delegate GetSendValidationEvent_Lcom_sponsorpay_publisher_mbe_mediation_SPTPNVideoValidationResult_Handler ()
		{
			if (cb_sendValidationEvent_Lcom_sponsorpay_publisher_mbe_mediation_SPTPNVideoValidationResult_ == null)
				cb_sendValidationEvent_Lcom_sponsorpay_publisher_mbe_mediation_SPTPNVideoValidationResult_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SendValidationEvent_Lcom_sponsorpay_publisher_mbe_mediation_SPTPNVideoValidationResult_);
			return cb_sendValidationEvent_Lcom_sponsorpay_publisher_mbe_mediation_SPTPNVideoValidationResult_;
		}

		static void n_SendValidationEvent_Lcom_sponsorpay_publisher_mbe_mediation_SPTPNVideoValidationResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Wraps the argument without owning it, since Java frees its reference when the native
			// call returns.
			var result = GetObject<SPTPNVideoValidationResult> (native_p0, JniHandleOwnership.DoNotTransfer);
			Self (jnienv, native__this).SendValidationEvent (result);
		}

		[Register ("sendValidationEvent", "(Lcom/sponsorpay/publisher/mbe/mediation/SPTPNVideoValidationResult;)V", "GetSendValidationEvent_Lcom_sponsorpay_publisher_mbe_mediation_SPTPNVideoValidationResult_Handler")]
		protected virtual unsafe void SendValidationEvent (SPTPNVideoValidationResult p0)
		{
			if (id_sendValidationEvent_Lcom_sponsorpay_publisher_mbe_mediation_SPTPNVideoValidationResult_ == IntPtr.Zero)
				id_sendValidationEvent_Lcom_sponsorpay_publisher_mbe_mediation_SPTPNVideoValidationResult_ = JNIEnv.GetMethodID (class_ref, "sendValidationEvent", SendValidationEventSignature);
			// The JValue carries the object's existing handle, so no local reference is made here
			// and none has to be freed, unlike the map in StartVideo.
			JValue* args = stackalloc JValue [1];
			args [0] = new JValue (p0);
			if (IsThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_sendValidationEvent_Lcom_sponsorpay_publisher_mbe_mediation_SPTPNVideoValidationResult_, args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, NonvirtualMethod ("sendValidationEvent", SendValidationEventSignature), args);
		}

		static Delegate GetSendVideoEvent_Lcom_sponsorpay_publisher_mbe_mediation_SPTPNVideoEvent_Handler ()
		{
			if (cb_sendVideoEvent_Lcom_sponsorpay_publisher_mbe_mediation_SPTPNVideoEvent_ == null)
				cb_sendVideoEvent_Lcom_sponsorpay_publisher_mbe_mediation_SPTPNVideoEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SendVideoEvent_Lcom_sponsorpay_publisher_mbe_mediation_SPTPNVideoEvent_);
			return cb_sendVideoEvent_Lcom_sponsorpay_publisher_mbe_mediation_SPTPNVideoEvent_;
		}

		static void n_SendVideoEvent_Lcom_sponsorpay_publisher_mbe_mediation_SPTPNVideoEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Same ownership rule as the validation callback: the event wrapper does not take over
			// Java's reference.
			var videoEvent = GetObject<SPTPNVideoEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			Self (jnienv, native__this).SendVideoEvent (videoEvent);
		}

		[Register ("sendVideoEvent", "(Lcom/sponsorpay/publisher/mbe/mediation/SPTPNVideoEvent;)V", "GetSendVideoEvent_Lcom_sponsorpay_publisher_mbe_mediation_SPTPNVideoEvent_Handler")]
		protected virtual unsafe void SendVideoEvent (SPTPNVideoEvent p0)
		{
			if (id_sendVideoEvent_Lcom_sponsorpay_publisher_mbe_mediation_SPTPNVideoEvent_ == IntPtr.Zero)
				id_sendVideoEvent_Lcom_sponsorpay_publisher_mbe_mediation_SPTPNVideoEvent_ = JNIEnv.GetMethodID (class_ref, "sendVideoEvent", SendVideoEventSignature);
			JValue* args = stackalloc JValue [1];
			args [0] = new JValue (p0);
			// Same dispatch rule as InvokeVoid, with one argument passed through args.
			if (IsThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_sendVideoEvent_Lcom_sponsorpay_publisher_mbe_mediation_SPTPNVideoEvent_, args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, NonvirtualMethod ("sendVideoEvent", SendVideoEventSignature), args);
		}

		static Delegate GetSetVideoPlayedHandler ()
		{
			if (cb_setVideoPlayed == null)
				cb_setVideoPlayed = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SetVideoPlayed);
			return cb_setVideoPlayed;
		}

		static void n_SetVideoPlayed (IntPtr jnienv, IntPtr native__this)
		{
			// Virtual call, so an override in a subclass receives the Java call.
			Self (jnienv, native__this).SetVideoPlayed ();
		}

		[Register ("setVideoPlayed", "()V", "GetSetVideoPlayedHandler")]
		protected virtual void SetVideoPlayed ()
		{
			InvokeVoid (ref id_setVideoPlayed, "setVideoPlayed");
		}

		static Delegate GetStartVideo_Landroid_app_Activity_Handler ()
		{
			if (cb_startVideo_Landroid_app_Activity_ == null)
				cb_startVideo_Landroid_app_Activity_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_StartVideo_Landroid_app_Activity_);
			return cb_startVideo_Landroid_app_Activity_;
		}

		/// <summary>
		/// Reaches the abstract StartVideo, so every concrete subclass must handle this call from
		/// Java.
		/// </summary>
		static void n_StartVideo_Landroid_app_Activity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var activity = GetObject<Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
			Self (jnienv, native__this).StartVideo (activity);
		}

		static Delegate GetStartVideo_Landroid_app_Activity_Lcom_sponsorpay_publisher_mbe_mediation_SPMediationVideoEvent_Ljava_util_Map_Handler ()
		{
			if (cb_startVideo_Landroid_app_Activity_Lcom_sponsorpay_publisher_mbe_mediation_SPMediationVideoEvent_Ljava_util_Map_ == null)
				cb_startVideo_Landroid_app_Activity_Lcom_sponsorpay_publisher_mbe_mediation_SPMediationVideoEvent_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_StartVideo_Landroid_app_Activity_Lcom_sponsorpay_publisher_mbe_mediation_SPMediationVideoEvent_Ljava_util_Map_);
			return cb_startVideo_Landroid_app_Activity_Lcom_sponsorpay_publisher_mbe_mediation_SPMediationVideoEvent_Ljava_util_Map_;
		}

		static void n_StartVideo_Landroid_app_Activity_Lcom_sponsorpay_publisher_mbe_mediation_SPMediationVideoEvent_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			var activity = GetObject<Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
			var videoEvent = GetObject<ISPMediationVideoEvent> (native_p1, JniHandleOwnership.DoNotTransfer);
			// FromJniHandle exposes the Java Map as an IDictionary; DoNotTransfer leaves the
			// reference with the JNI frame.
			var parameters = JavaDictionary<string, string>.FromJniHandle (native_p2, JniHandleOwnership.DoNotTransfer);
			Self (jnienv, native__this).StartVideo (activity, videoEvent, parameters);
		}

		[Register ("startVideo", "(Landroid/app/Activity;Lcom/sponsorpay/publisher/mbe/mediation/SPMediationVideoEvent;Ljava/util/Map;)V", "GetStartVideo_Landroid_app_Activity_Lcom_sponsorpay_publisher_mbe_mediation_SPMediationVideoEvent_Ljava_util_Map_Handler")]
		public virtual unsafe void StartVideo (Activity p0, ISPMediationVideoEvent p1, IDictionary<string, string> p2)
		{
			if (id_startVideo_Landroid_app_Activity_Lcom_sponsorpay_publisher_mbe_mediation_SPMediationVideoEvent_Ljava_util_Map_ == IntPtr.Zero)
				id_startVideo_Landroid_app_Activity_Lcom_sponsorpay_publisher_mbe_mediation_SPMediationVideoEvent_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "startVideo", StartVideoSignature);
			// The map handle must stay valid for the whole call because args refers to it; finally
			// frees it afterwards, also when the call throws.
			IntPtr mapHandle = JavaDictionary<string, string>.ToLocalJniHandle (p2);
			try {
				// The three slots follow the parameter order of StartVideoSignature: activity,
				// event, map.
				JValue* args = stackalloc JValue [3];
				args [0] = new JValue (p0);
				args [1] = new JValue (p1);
				args [2] = new JValue (mapHandle);
				if (IsThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_startVideo_Landroid_app_Activity_Lcom_sponsorpay_publisher_mbe_mediation_SPMediationVideoEvent_Ljava_util_Map_, args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, NonvirtualMethod ("startVideo", StartVideoSignature), args);
			} finally {
				JNIEnv.DeleteLocalRef (mapHandle);
			}
		}

		static Delegate GetVideosAvailable_Landroid_content_Context_Handler ()
		{
			if (cb_videosAvailable_Landroid_content_Context_ == null)
				cb_videosAvailable_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_VideosAvailable_Landroid_content_Context_);
			return cb_videosAvailable_Landroid_content_Context_;
		}

		static void n_VideosAvailable_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Wraps the context without ownership and calls the abstract overload, which the
			// subclass implements.
			var context = GetObject<Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			Self (jnienv, native__this).VideosAvailable (context);
		}

		static Delegate GetVideosAvailable_Landroid_content_Context_Lcom_sponsorpay_publisher_mbe_mediation_SPMediationValidationEvent_Ljava_util_Map_Handler ()
		{
			if (cb_videosAvailable_Landroid_content_Context_Lcom_sponsorpay_publisher_mbe_mediation_SPMediationValidationEvent_Ljava_util_Map_ == null)
				cb_videosAvailable_Landroid_content_Context_Lcom_sponsorpay_publisher_mbe_mediation_SPMediationValidationEvent_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_VideosAvailable_Landroid_content_Context_Lcom_sponsorpay_publisher_mbe_mediation_SPMediationValidationEvent_Ljava_util_Map_);
			return cb_videosAvailable_Landroid_content_Context_Lcom_sponsorpay_publisher_mbe_mediation_SPMediationValidationEvent_Ljava_util_Map_;
		}

		static void n_VideosAvailable_Landroid_content_Context_Lcom_sponsorpay_publisher_mbe_mediation_SPMediationValidationEvent_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			var context = GetObject<Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			var validationEvent = GetObject<ISPMediationValidationEvent> (native_p1, JniHandleOwnership.DoNotTransfer);
			// The event and the map are wrapped the same way as in the StartVideo callback, so
			// neither wrapper owns its reference.
			var parameters = JavaDictionary<string, string>.FromJniHandle (native_p2, JniHandleOwnership.DoNotTransfer);
			Self (jnienv, native__this).VideosAvailable (context, validationEvent, parameters);
		}

		[Register ("videosAvailable", "(Landroid/content/Context;Lcom/sponsorpay/publisher/mbe/mediation/SPMediationValidationEvent;Ljava/util/Map;)V", "GetVideosAvailable_Landroid_content_Context_Lcom_sponsorpay_publisher_mbe_mediation_SPMediationValidationEvent_Ljava_util_Map_Handler")]
		public virtual unsafe void VideosAvailable (Context p0, ISPMediationValidationEvent p1, IDictionary<string, string> p2)
		{
			if (id_videosAvailable_Landroid_content_Context_Lcom_sponsorpay_publisher_mbe_mediation_SPMediationValidationEvent_Ljava_util_Map_ == IntPtr.Zero)
				id_videosAvailable_Landroid_content_Context_Lcom_sponsorpay_publisher_mbe_mediation_SPMediationValidationEvent_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "videosAvailable", VideosAvailableSignature);
			// Converted before args is filled, because args[2] needs the handle; it is freed in
			// finally after the Java call returns or throws.
			IntPtr mapHandle = JavaDictionary<string, string>.ToLocalJniHandle (p2);
			try {
				JValue* args = stackalloc JValue [3];
				args [0] = new JValue (p0);
				args [1] = new JValue (p1);
				args [2] = new JValue (mapHandle);
				// Derived types take the non-virtual path, so base.VideosAvailable from an
				// override runs the Java implementation instead of calling back into the override.
				if (IsThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_videosAvailable_Landroid_content_Context_Lcom_sponsorpay_publisher_mbe_mediation_SPMediationValidationEvent_Ljava_util_Map_, args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, NonvirtualMethod ("videosAvailable", VideosAvailableSignature), args);
			} finally {
				JNIEnv.DeleteLocalRef (mapHandle);
			}
		}
	}
}
