/*
 * Gives bodies to the two abstract members for Java instances of the adapter that have no managed
 * subclass. Each body calls the Java implementation with a plain virtual JNI call. Because
 * ThresholdType is overridden to this type, the inherited members also take their virtual-call
 * branch.
 */
using System;
using Android.Runtime;

namespace Com.Dalvanex.Publisher.Interstitial.Mediation {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalvanex.publisher.interstitial.mediation']/class[@name='SPInterstitialMediationAdapter']"
	[global::Android.Runtime.Register ("com/dalvanex/publisher/interstitial/mediation/SPInterstitialMediationAdapter", DoNotGenerateAcw=true)]
	internal partial class SPInterstitialMediationAdapterInvoker : SPInterstitialMediationAdapter {

		/// <summary>
		/// Wraps a handle that already exists; transfer tells the base whether to take ownership,
		/// and no Java object is created.
		/// </summary>
		public SPInterstitialMediationAdapterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Makes GetType() == ThresholdType true for invoker instances, so inherited calls dispatch
		/// virtually to the object's real Java class.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (SPInterstitialMediationAdapterInvoker); }
		}

		static IntPtr id_checkForAds_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvanex.publisher.interstitial.mediation']/class[@name='SPInterstitialMediationAdapter']/method[@name='checkForAds' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("checkForAds", "(Landroid/content/Context;)V", "GetCheckForAds_Landroid_content_Context_Handler")]
		protected override unsafe void CheckForAds (global::Android.Content.Context p0)
		{
			// The method ID is cached on first use; there is no nonvirtual branch because this
			// wrapper never stands in for a managed override.
			if (id_checkForAds_Landroid_content_Context_ == IntPtr.Zero)
				id_checkForAds_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "checkForAds", "(Landroid/content/Context;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The Context is passed by handle. Nothing is created here that needs a finally block
			// to release it.
			JNIEnv.CallVoidMethod  (Handle, id_checkForAds_Landroid_content_Context_, __args);
		}

		static IntPtr id_show_Landroid_app_Activity_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvanex.publisher.interstitial.mediation']/class[@name='SPInterstitialMediationAdapter']/method[@name='show' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[Register ("show", "(Landroid/app/Activity;)Z", "GetShow_Landroid_app_Activity_Handler")]
		protected override unsafe bool Show (global::Android.App.Activity p0)
		{
			if (id_show_Landroid_app_Activity_ == IntPtr.Zero)
				id_show_Landroid_app_Activity_ = JNIEnv.GetMethodID (class_ref, "show", "(Landroid/app/Activity;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The Java boolean returned by show is passed back unchanged to the managed caller.
			bool __ret =  JNIEnv.CallBooleanMethod  (Handle, id_show_Landroid_app_Activity_, __args);
			return __ret;
		}

	}
}
