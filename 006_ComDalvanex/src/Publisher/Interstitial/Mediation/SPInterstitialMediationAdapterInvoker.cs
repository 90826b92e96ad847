/*
 * Serves as the managed wrapper for Java objects whose declared type is the abstract
 * SPInterstitialMediationAdapter and that have no more specific managed class. It implements
 * checkForAds and show by calling straight into Java. ThresholdType names the invoker itself, so
 * these overrides skip the subclass check and always make virtual calls, leaving Java to run the
 * object's actual implementation.
 */
using System;
using Android.Runtime;

namespace Com.Dalvanex.Publisher.Interstitial.Mediation {
	[global::Android.Runtime.Register ("com/dalvanex/publisher/interstitial/mediation/SPInterstitialMediationAdapter", DoNotGenerateAcw=true)]
	internal class SPInterstitialMediationAdapterInvoker : SPInterstitialMediationAdapter {

		public SPInterstitialMediationAdapterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SPInterstitialMediationAdapterInvoker); }
		}

		/// <summary>
		/// This static ID is shared by every invoker instance. It is looked up once against the
		/// class_ref reached through the base type.
		/// </summary>
		static IntPtr id_checkForAds_Landroid_content_Context_;
		[global::Android.Runtime.Register ("checkForAds", "(Landroid/content/Context;)V", "GetCheckForAds_Landroid_content_Context_Handler")]
		protected override unsafe void CheckForAds (global::Android.Content.Context p0)
		{
			if (id_checkForAds_Landroid_content_Context_ == IntPtr.Zero)
				id_checkForAds_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "checkForAds", "(Landroid/content/Context;)V");

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);


				// A plain virtual call is made, so the method runs on the wrapped object's
				// concrete Java class.
				JNIEnv.CallVoidMethod  (Handle, id_checkForAds_Landroid_content_Context_, __args);
		}

		static IntPtr id_show_Landroid_app_Activity_;
		[global::Android.Runtime.Register ("show", "(Landroid/app/Activity;)Z", "GetShow_Landroid_app_Activity_Handler")]
		protected override unsafe bool Show (global::Android.App.Activity p0)
		{
			if (id_show_Landroid_app_Activity_ == IntPtr.Zero)
				id_show_Landroid_app_Activity_ = JNIEnv.GetMethodID (class_ref, "show", "(Landroid/app/Activity;)Z");

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);

			bool __ret;
				// Java's boolean from show is returned unchanged.
				__ret = JNIEnv.CallBooleanMethod  (Handle, id_show_Landroid_app_Activity_, __args);
			return __ret;
		}

	}
}
