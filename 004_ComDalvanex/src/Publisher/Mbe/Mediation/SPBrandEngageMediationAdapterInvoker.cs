/*
 * Lets C# call a Java object typed as SPBrandEngageMediationAdapter when no managed subclass wraps
 * it. The runtime builds this invoker around an existing JNI handle. Each override resolves its
 * Java method ID once against the base class's class_ref, keeps it in a static field, and then
 * makes a virtual JNI call, so the Java object's own implementation runs.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dalvanex.Publisher.Mbe.Mediation {

	[global::Android.Runtime.Register ("com/sponsorpay/publisher/mbe/mediation/SPBrandEngageMediationAdapter", DoNotGenerateAcw=true)]
	internal class SPBrandEngageMediationAdapterInvoker : SPBrandEngageMediationAdapter {

		public SPBrandEngageMediationAdapterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		static IntPtr id_startVideo_Landroid_app_Activity_;

		static IntPtr id_videosAvailable_Landroid_content_Context_;

		protected override global::System.Type ThresholdType {
			get { return typeof (SPBrandEngageMediationAdapterInvoker); }
		}

		[global::Android.Runtime.Register ("startVideo", "(Landroid/app/Activity;)V", "GetStartVideo_Landroid_app_Activity_Handler")]
		public override unsafe void StartVideo (global::Android.App.Activity p0)
		{
			// A zero ID means the lookup has not run yet; every later call reuses the cached ID.
			if (id_startVideo_Landroid_app_Activity_ == IntPtr.Zero)
				id_startVideo_Landroid_app_Activity_ = JNIEnv.GetMethodID (SPBrandEngageMediationAdapter.class_ref, "startVideo", "(Landroid/app/Activity;)V");
			// Handle is the Java object this invoker wraps, and the call returns nothing, so there
			// is no result to convert or release.
			JNIEnv.CallVoidMethod  (Handle, id_startVideo_Landroid_app_Activity_, new JValue (p0));
		}

		[global::Android.Runtime.Register ("videosAvailable", "(Landroid/content/Context;)V", "GetVideosAvailable_Landroid_content_Context_Handler")]
		public override unsafe void VideosAvailable (global::Android.Content.Context p0)
		{
			if (id_videosAvailable_Landroid_content_Context_ == IntPtr.Zero)
				id_videosAvailable_Landroid_content_Context_ = JNIEnv.GetMethodID (SPBrandEngageMediationAdapter.class_ref, "videosAvailable", "(Landroid/content/Context;)V");
			JNIEnv.CallVoidMethod  (Handle, id_videosAvailable_Landroid_content_Context_, new JValue (p0));
		}
	}
}
