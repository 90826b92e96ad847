/*
 * Binds a Java Activity that also implements the brand-engage client status listener, so managed
 * code can create it, call its two listener methods and override them. Calls from managed code go
 * through cached JNI method IDs on the Java class found by class_ref. Calls from Java land in the
 * static n_ methods, whose delegates are built lazily by the Get...Handler methods named in the
 * Register attributes, and those forward to the virtual managed methods. The GetType() ==
 * ThresholdType checks decide whether a call may dispatch virtually or must run this Java class's
 * own code.
 */
using System;
using Android.Runtime;
using Com.Dalvanex.Publisher.Mbe;

namespace Com.Dalvanex.Publisher.Mbe {
	
	[global::Android.Runtime.Register ("com/dalvanex/publisher/mbe/SPBrandEngageActivity", DoNotGenerateAcw=true)]
	public class SPBrandEngageActivity : global::Android.App.Activity, global::Com.Dalvanex.Publisher.Mbe.ISPBrandEngageClientStatusListener {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/dalvanex/publisher/mbe/SPBrandEngageActivity", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SPBrandEngageActivity); }
		}

		/// <summary>
		/// Wraps an existing Java activity without running a Java constructor. It is used when a
		/// managed peer is built for an object created on the Java side.
		/// </summary>
		protected SPBrandEngageActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
        
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dalvanex.publisher.mbe']/class[@name='SPBrandEngageActivity']/constructor[@name='SPBrandEngageActivity' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe SPBrandEngageActivity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object already backs this instance, so the constructor
			// returns rather than create a second one.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, the Java object must be an instance of the subclass's own
			// Java type so that Java calls reach its overrides. StartCreateInstance finds that
			// type from GetType() and uses its no-argument constructor.
			if (GetType () != typeof (SPBrandEngageActivity)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);

			// The Java object is allocated first, and its constructor runs in FinishCreateInstance
			// only after SetHandle has tied the object to this peer, so callbacks made during
			// construction can find the managed object.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		static Delegate cb_didChangeStatus_Lcom_dalvanex_publisher_mbe_SPBrandEngageClientStatusListener_SPBrandEngageClientStatus_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate for Java-side calls to didChangeStatus once and caches it in the
		/// field above. The Register attribute on DidChangeStatus names this method so the runtime
		/// can find it.
		/// </summary>
		static Delegate GetDidChangeStatus_Lcom_dalvanex_publisher_mbe_SPBrandEngageClientStatusListener_SPBrandEngageClientStatus_Handler ()
		{
			if (cb_didChangeStatus_Lcom_dalvanex_publisher_mbe_SPBrandEngageClientStatusListener_SPBrandEngageClientStatus_ == null)
				cb_didChangeStatus_Lcom_dalvanex_publisher_mbe_SPBrandEngageClientStatusListener_SPBrandEngageClientStatus_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DidChangeStatus_Lcom_dalvanex_publisher_mbe_SPBrandEngageClientStatusListener_SPBrandEngageClientStatus_);
			return cb_didChangeStatus_Lcom_dalvanex_publisher_mbe_SPBrandEngageClientStatusListener_SPBrandEngageClientStatus_;
		}

		static void n_DidChangeStatus_Lcom_dalvanex_publisher_mbe_SPBrandEngageClientStatusListener_SPBrandEngageClientStatus_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer is used because the references belong to the Java caller for the
			// duration of the call, so the wrappers must not delete them.
			global::Com.Dalvanex.Publisher.Mbe.SPBrandEngageActivity __this = global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.Mbe.SPBrandEngageActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Dalvanex.Publisher.Mbe.SPBrandEngageClientStatusListenerSPBrandEngageClientStatus p0 = global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.Mbe.SPBrandEngageClientStatusListenerSPBrandEngageClientStatus> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Calling the virtual method means a managed override runs when Java invokes
			// didChangeStatus on a subclass instance.
			__this.DidChangeStatus (p0);
		}
#pragma warning restore 0169

		static IntPtr id_didChangeStatus_Lcom_dalvanex_publisher_mbe_SPBrandEngageClientStatusListener_SPBrandEngageClientStatus_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvanex.publisher.mbe']/class[@name='SPBrandEngageActivity']/method[@name='didChangeStatus' and count(parameter)=1 and parameter[1][@type='com.dalvanex.publisher.mbe.SPBrandEngageClientStatusListener.SPBrandEngageClientStatus']]"
		[Register ("didChangeStatus", "(Lcom/dalvanex/publisher/mbe/SPBrandEngageClientStatusListener$SPBrandEngageClientStatus;)V", "GetDidChangeStatus_Lcom_dalvanex_publisher_mbe_SPBrandEngageClientStatusListener_SPBrandEngageClientStatus_Handler")]
		public virtual unsafe void DidChangeStatus (global::Com.Dalvanex.Publisher.Mbe.SPBrandEngageClientStatusListenerSPBrandEngageClientStatus p0)
		{
			if (id_didChangeStatus_Lcom_dalvanex_publisher_mbe_SPBrandEngageClientStatusListener_SPBrandEngageClientStatus_ == IntPtr.Zero)
				id_didChangeStatus_Lcom_dalvanex_publisher_mbe_SPBrandEngageClientStatusListener_SPBrandEngageClientStatus_ = JNIEnv.GetMethodID (class_ref, "didChangeStatus", "(Lcom/dalvanex/publisher/mbe/SPBrandEngageClientStatusListener$SPBrandEngageClientStatus;)V");
			// For the exact type, a virtual Java call is fine. For a subclass, a virtual call
			// would come back through n_DidChangeStatus into the override, so the else branch
			// calls this Java class's implementation nonvirtually, as a base call. For example, an
			// override that calls base.DidChangeStatus(p0) takes the else branch.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_didChangeStatus_Lcom_dalvanex_publisher_mbe_SPBrandEngageClientStatusListener_SPBrandEngageClientStatus_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "didChangeStatus", "(Lcom/dalvanex/publisher/mbe/SPBrandEngageClientStatusListener$SPBrandEngageClientStatus;)V"), new JValue (p0));
		}

		static Delegate cb_didReceiveOffers_Z;
#pragma warning disable 0169
		static Delegate GetDidReceiveOffers_ZHandler ()
		{
			if (cb_didReceiveOffers_Z == null)
				cb_didReceiveOffers_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_DidReceiveOffers_Z);
			return cb_didReceiveOffers_Z;
		}

		/// <summary>
		/// The Java boolean arrives already as a managed bool, so only the receiver needs
		/// converting.
		/// </summary>
		static void n_DidReceiveOffers_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Dalvanex.Publisher.Mbe.SPBrandEngageActivity __this = global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.Mbe.SPBrandEngageActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DidReceiveOffers (p0);
		}
#pragma warning restore 0169

		static IntPtr id_didReceiveOffers_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvanex.publisher.mbe']/class[@name='SPBrandEngageActivity']/method[@name='didReceiveOffers' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("didReceiveOffers", "(Z)V", "GetDidReceiveOffers_ZHandler")]
		public virtual unsafe void DidReceiveOffers (bool p0)
		{
			if (id_didReceiveOffers_Z == IntPtr.Zero)
				id_didReceiveOffers_Z = JNIEnv.GetMethodID (class_ref, "didReceiveOffers", "(Z)V");
			// Same dispatch rule as DidChangeStatus: a virtual call for the exact type, and a
			// nonvirtual call to this Java class's own code for subclasses.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_didReceiveOffers_Z, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "didReceiveOffers", "(Z)V"), new JValue (p0));
		}

	}
}
