/*
 * Wraps an existing Java SPMediationAdapter object so C# can call it. Each overridden member
 * resolves a Java instance method ID on first use, caches it in a static field, and invokes it on
 * this object's Handle. The calls use GetMethodID with CallObjectMethod or CallBooleanMethod on
 * the instance, so Java dispatches them virtually and the Java object's own implementation runs.
 * Object results come back as local references that GetObject, JavaSet or GetString take over
 * through TransferLocalRef. StartAdapter is the only member that takes an argument, and it is also
 * the only one that returns a primitive.
 */
using System;
using Android.Runtime;

namespace Com.Dalvanex.Mediation
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalvanex.mediation']/class[@name='SPMediationAdapter']"
	[global::Android.Runtime.Register ("com/dalvanex/mediation/SPMediationAdapter", DoNotGenerateAcw=true)]
	internal class SPMediationAdapterInvoker : global::Com.Dalvanex.Mediation.SPMediationAdapter {

		/// <summary>
		/// Receives a raw Java handle; transfer tells the base whether to take over that reference
		/// or leave it with the caller.
		/// </summary>
		public SPMediationAdapterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Reports the invoker type itself to the base as this wrapper's managed type.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (SPMediationAdapterInvoker); }
		}

		static IntPtr id_getInterstitialMediationAdapter;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvanex.mediation']/class[@name='SPMediationAdapter']/method[@name='getInterstitialMediationAdapter' and count(parameter)=0]"
		public override unsafe global::Com.Dalvanex.Publisher.Interstitial.Mediation.SPInterstitialMediationAdapter InterstitialMediationAdapter {
			[Register ("getInterstitialMediationAdapter", "()Lcom/dalvanex/publisher/interstitial/mediation/SPInterstitialMediationAdapter;", "GetGetInterstitialMediationAdapterHandler")]
			get {
				// The ID is looked up against class_ref, which this type takes from its base, and
				// stays cached for every instance after the first call.
				if (id_getInterstitialMediationAdapter == IntPtr.Zero)
					id_getInterstitialMediationAdapter = JNIEnv.GetMethodID (class_ref, "getInterstitialMediationAdapter", "()Lcom/dalvanex/publisher/interstitial/mediation/SPInterstitialMediationAdapter;");
				return global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.Interstitial.Mediation.SPInterstitialMediationAdapter> (JNIEnv.CallObjectMethod  (Handle, id_getInterstitialMediationAdapter), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getListeners;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvanex.mediation']/class[@name='SPMediationAdapter']/method[@name='getListeners' and count(parameter)=0]"
		protected override unsafe global::System.Collections.Generic.ICollection<object> Listeners {
			[Register ("getListeners", "()Ljava/util/Set;", "GetGetListenersHandler")]
			get {
				if (id_getListeners == IntPtr.Zero)
					id_getListeners = JNIEnv.GetMethodID (class_ref, "getListeners", "()Ljava/util/Set;");
				// The Java method returns a java.util.Set; JavaSet<object>.FromJniHandle wraps
				// that reference as an ICollection<object> and takes ownership of the local
				// reference.
				return global::Android.Runtime.JavaSet<object>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getListeners), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getName;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvanex.mediation']/class[@name='SPMediationAdapter']/method[@name='getName' and count(parameter)=0]"
		public override unsafe string Name {
			[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
			get {
				if (id_getName == IntPtr.Zero)
					id_getName = JNIEnv.GetMethodID (class_ref, "getName", "()Ljava/lang/String;");
				// GetString builds a .NET string from the returned java.lang.String and, because
				// of TransferLocalRef, releases the local reference afterwards.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getName), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getVersion;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvanex.mediation']/class[@name='SPMediationAdapter']/method[@name='getVersion' and count(parameter)=0]"
		public override unsafe string Version {
			[Register ("getVersion", "()Ljava/lang/String;", "GetGetVersionHandler")]
			get {
				if (id_getVersion == IntPtr.Zero)
					id_getVersion = JNIEnv.GetMethodID (class_ref, "getVersion", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getVersion), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getVideoMediationAdapter;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvanex.mediation']/class[@name='SPMediationAdapter']/method[@name='getVideoMediationAdapter' and count(parameter)=0]"
		public override unsafe global::Com.Dalvanex.Publisher.Mbe.Mediation.SPBrandEngageMediationAdapter VideoMediationAdapter {
			[Register ("getVideoMediationAdapter", "()Lcom/dalvanex/publisher/mbe/mediation/SPBrandEngageMediationAdapter;", "GetGetVideoMediationAdapterHandler")]
			get {
				if (id_getVideoMediationAdapter == IntPtr.Zero)
					id_getVideoMediationAdapter = JNIEnv.GetMethodID (class_ref, "getVideoMediationAdapter", "()Lcom/dalvanex/publisher/mbe/mediation/SPBrandEngageMediationAdapter;");
				// The result is typed SPBrandEngageMediationAdapter even though the Java getter is
				// named getVideoMediationAdapter; GetObject takes over the returned local
				// reference.
				return global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.Mbe.Mediation.SPBrandEngageMediationAdapter> (JNIEnv.CallObjectMethod  (Handle, id_getVideoMediationAdapter), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_startAdapter_Landroid_app_Activity_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvanex.mediation']/class[@name='SPMediationAdapter']/method[@name='startAdapter' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[Register ("startAdapter", "(Landroid/app/Activity;)Z", "GetStartAdapter_Landroid_app_Activity_Handler")]
		public override unsafe bool StartAdapter (global::Android.App.Activity p0)
		{
			if (id_startAdapter_Landroid_app_Activity_ == IntPtr.Zero)
				id_startAdapter_Landroid_app_Activity_ = JNIEnv.GetMethodID (class_ref, "startAdapter", "(Landroid/app/Activity;)Z");
			// No local reference is created here: the JValue carries the Activity's existing
			// handle, so nothing needs deleting and no try/finally is used.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// CallBooleanMethod maps Java's boolean result directly to a C# bool; what true or
			// false means is decided by the Java startAdapter.
			bool __rm = JNIEnv.CallBooleanMethod (Handle, id_startAdapter_Landroid_app_Activity_, __args);
			return __rm;
		}

	}
}
