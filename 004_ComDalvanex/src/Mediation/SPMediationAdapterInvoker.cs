/*
 * Lets managed code drive a Java object of the registered adapter class through the
 * SPMediationAdapter type. Each override resolves its Java method ID once, stores it in a static
 * field shared by all instances, calls it on Handle, and converts the result into a managed
 * wrapper, string, set or bool. Instances wrap an existing Java reference and never create Java
 * objects themselves.
 */
using System;
using System.Collections.Generic;
using System.Text;

using Android.Runtime;

namespace Com.Dalvanex.Mediation
{
	[global::Android.Runtime.Register ("com/dalvanex/mediation/SPMediationAdapter", DoNotGenerateAcw=true)]
	internal class SPMediationAdapterInvoker : SPMediationAdapter {
		/// <summary>
		/// These are per-process caches for the JNI method IDs, filled lazily by the members below.
		/// Zero means the lookup has not been done yet.
		/// </summary>
		static IntPtr id_getInterstitialMediationAdapter;
		static IntPtr id_getListeners;
		static IntPtr id_getName;
		static IntPtr id_getVersion;
		static IntPtr id_getVideoMediationAdapter;
		static IntPtr id_startAdapter_Landroid_app_Activity_;

		/// <summary>
		/// This wraps an existing Java reference, and transfer decides whether this wrapper owns
		/// it.
		/// </summary>
		public SPMediationAdapterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
		/// <summary>
		/// Reporting the invoker type here, rather than SPMediationAdapter, tells the base class
		/// that this concrete wrapper is the one in use.
		/// </summary>
		protected override Type ThresholdType {
			get { return typeof (SPMediationAdapterInvoker); }
		}

		public override unsafe Com.Dalvanex.Publisher.Interstitial.Mediation.SPInterstitialMediationAdapter InterstitialMediationAdapter {
			[Register ("getInterstitialMediationAdapter", "()Lcom/dalvanex/publisher/interstitial/mediation/SPInterstitialMediationAdapter;", "GetGetInterstitialMediationAdapterHandler")]
			get {
				if (id_getInterstitialMediationAdapter == IntPtr.Zero)
					id_getInterstitialMediationAdapter = JNIEnv.GetMethodID (class_ref, "getInterstitialMediationAdapter", "()Lcom/dalvanex/publisher/interstitial/mediation/SPInterstitialMediationAdapter;");
				// The returned local reference goes to the new wrapper through TransferLocalRef,
				// so nothing is released here.
				return global::Java.Lang.Object.GetObject<Com.Dalvanex.Publisher.Interstitial.Mediation.SPInterstitialMediationAdapter> (JNIEnv.CallObjectMethod (Handle, id_getInterstitialMediationAdapter), JniHandleOwnership.TransferLocalRef);
			}
		}

		protected override unsafe global::System.Collections.Generic.ICollection<object> Listeners {
			[Register ("getListeners", "()Ljava/util/Set;", "GetGetListenersHandler")]
			get {
				if (id_getListeners == IntPtr.Zero)
					id_getListeners = JNIEnv.GetMethodID (class_ref, "getListeners", "()Ljava/util/Set;");
				// The Java Set is exposed as a JavaSet<object> that takes over the returned
				// reference. Elements come back typed only as object.
				return global::Android.Runtime.JavaSet<object>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getListeners), JniHandleOwnership.TransferLocalRef);
			}
		}

		public override unsafe string Name {
			[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
			get {
				if (id_getName == IntPtr.Zero)
					id_getName = JNIEnv.GetMethodID (class_ref, "getName", "()Ljava/lang/String;");
				// GetString copies the Java string into a managed string and, because of
				// TransferLocalRef, releases the local reference.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getName), JniHandleOwnership.TransferLocalRef);
			}
		}

		public override unsafe string Version {
			[Register ("getVersion", "()Ljava/lang/String;", "GetGetVersionHandler")]
			get {
				if (id_getVersion == IntPtr.Zero)
					id_getVersion = JNIEnv.GetMethodID (class_ref, "getVersion", "()Ljava/lang/String;");
				// Version is read the same way as Name, through its own cached method ID.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getVersion), JniHandleOwnership.TransferLocalRef);
			}
		}

		public override unsafe Com.Dalvanex.Publisher.Mbe.Mediation.SPBrandEngageMediationAdapter VideoMediationAdapter {
			[Register ("getVideoMediationAdapter", "()Lcom/dalvanex/publisher/mbe/mediation/SPBrandEngageMediationAdapter;", "GetGetVideoMediationAdapterHandler")]
			get {
				if (id_getVideoMediationAdapter == IntPtr.Zero)
					id_getVideoMediationAdapter = JNIEnv.GetMethodID (class_ref, "getVideoMediationAdapter", "()Lcom/dalvanex/publisher/mbe/mediation/SPBrandEngageMediationAdapter;");
				// Like InterstitialMediationAdapter, this wraps the returned Java object and takes
				// over its local reference.
				return global::Java.Lang.Object.GetObject<Com.Dalvanex.Publisher.Mbe.Mediation.SPBrandEngageMediationAdapter> (JNIEnv.CallObjectMethod (Handle, id_getVideoMediationAdapter), JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("startAdapter", "(Landroid/app/Activity;)Z", "GetStartAdapter_Landroid_app_Activity_Handler")]
		public override unsafe bool StartAdapter (global::Android.App.Activity p0)
		{
			if (id_startAdapter_Landroid_app_Activity_ == IntPtr.Zero)
				id_startAdapter_Landroid_app_Activity_ = JNIEnv.GetMethodID (class_ref, "startAdapter", "(Landroid/app/Activity;)Z");
			// The Activity is passed to Java through its existing handle, so no temporary local
			// reference is made and nothing needs deleting afterwards. The Java boolean result is
			// returned unchanged.
			bool __ret = JNIEnv.CallBooleanMethod (Handle, id_startAdapter_Landroid_app_Activity_, new JValue (p0));
			return __ret;
		}

	}
}
