/*
 * Wraps an existing Java adapter instance so managed calls to StartVideo and VideosAvailable are
 * forwarded through JNI to the Java methods of the same name. Each method looks up its JNI method
 * ID on first use, keeps it in a static field and reuses it on later calls.
 */
using System;
using Android.Runtime;

namespace Com.Dalvanex.Publisher.Mbe.Mediation {
	/// <summary>
	/// DoNotGenerateAcw means no Java peer class is produced for this type, so it only wraps Java
	/// objects created on the Java side.
	/// </summary>
	[global::Android.Runtime.Register ("com/dalvanex/publisher/mbe/mediation/SPBrandEngageMediationAdapter", DoNotGenerateAcw=true)]
	internal class SPBrandEngageMediationAdapterInvoker : global::Com.Dalvanex.Publisher.Mbe.Mediation.SPBrandEngageMediationAdapter {

		public SPBrandEngageMediationAdapterInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SPBrandEngageMediationAdapterInvoker); }
		}

		/// <summary>
		/// Zero until the first StartVideo call; the ID depends only on the class, so every
		/// instance shares it.
		/// </summary>
		static IntPtr id_startVideo_Landroid_app_Activity_;
		[Register ("startVideo", "(Landroid/app/Activity;)V", "GetStartVideo_Landroid_app_Activity_Handler")]
		public override unsafe void StartVideo (global::Android.App.Activity p0)
		{
			if (id_startVideo_Landroid_app_Activity_ == IntPtr.Zero)
				id_startVideo_Landroid_app_Activity_ = JNIEnv.GetMethodID (class_ref, "startVideo", "(Landroid/app/Activity;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// CallVoidMethod dispatches virtually, so a Java subclass override of startVideo is
			// the one that runs.
			JNIEnv.CallVoidMethod (Handle, id_startVideo_Landroid_app_Activity_, __args);
		}

		static IntPtr id_videosAvailable_Landroid_content_Context_;
		[Register ("videosAvailable", "(Landroid/content/Context;)V", "GetVideosAvailable_Landroid_content_Context_Handler")]
		public override unsafe void VideosAvailable (global::Android.Content.Context p0)
		{
			// Same lazy lookup as StartVideo, keyed by name plus JNI signature.
			if (id_videosAvailable_Landroid_content_Context_ == IntPtr.Zero)
				id_videosAvailable_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "videosAvailable", "(Landroid/content/Context;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_videosAvailable_Landroid_content_Context_, __args);
		}

	}
}
