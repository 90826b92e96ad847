/*
 * Extends the mediation adapter lifecycle with a banner request and a getter for the banner's
 * view. The custom-event banner hands its view to a listener, but this adapter exposes the view as
 * a property that callers read from the adapter itself.
 */
using System;
using Android.Runtime;
using Android.Views;

namespace Android.Gms.Ads.Mediation
{
	[Register ("com/google/android/gms/ads/mediation/MediationBannerAdapter", "", "Android.Gms.Ads.Mediation.IMediationBannerAdapterInvoker")]
	public interface IMediationBannerAdapter : IMediationAdapter, IJavaObject, IDisposable
	{
		/// <summary>
		/// Read-only, bound to Java's getBannerView.
		/// </summary>
		View BannerView {
			[Register ("getBannerView", "()Landroid/view/View;", "GetGetBannerViewHandler:Android.Gms.Ads.Mediation.IMediationBannerAdapterInvoker, GooglePlayServicesLib")]
			get;
		}

		/// <summary>
		/// Server parameters arrive here as a Bundle, whereas ICustomEventBanner takes a single
		/// string. The JNI signature lists Bundle twice, once for serverParameters and once for
		/// mediationExtras, so they are told apart only by position.
		/// </summary>
		[Register ("requestBannerAd", "(Landroid/content/Context;Lcom/google/android/gms/ads/mediation/MediationBannerListener;Landroid/os/Bundle;Lcom/google/android/gms/ads/AdSize;Lcom/google/android/gms/ads/mediation/MediationAdRequest;Landroid/os/Bundle;)V", "GetRequestBannerAd_Landroid_content_Context_Lcom_google_android_gms_ads_mediation_MediationBannerListener_Landroid_os_Bundle_Lcom_google_android_gms_ads_AdSize_Lcom_google_android_gms_ads_mediation_MediationAdRequest_Landroid_os_Bundle_Handler:Android.Gms.Ads.Mediation.IMediationBannerAdapterInvoker, GooglePlayServicesLib")]
		void RequestBannerAd (Android.Content.Context context, IMediationBannerListener listener,
			Android.OS.Bundle serverParameters, AdSize adSize, IMediationAdRequest mediationAdRequest,
			Android.OS.Bundle mediationExtras);
	}
}
