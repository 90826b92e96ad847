/*
 * Adds a banner-specific load notification to the shared custom-event listener callbacks. It hands
 * the loaded ad back as an Android View.
 */
using System;
using Android.Runtime;
using Android.Views;

namespace Android.Gms.Ads.Mediation.CustomEvent
{
	[Register ("com/google/android/gms/ads/mediation/customevent/CustomEventBannerListener", "", "Android.Gms.Ads.Mediation.CustomEvent.ICustomEventBannerListenerInvoker")]
	public interface ICustomEventBannerListener : ICustomEventListener, IJavaObject, IDisposable
	{
		/// <summary>
		/// The Java android.view.View argument is surfaced as Android.Views.View.
		/// </summary>
		[Register ("onAdLoaded", "(Landroid/view/View;)V", "GetOnAdLoaded_Landroid_view_View_Handler:Android.Gms.Ads.Mediation.CustomEvent.ICustomEventBannerListenerInvoker, GooglePlayServicesLib")]
		void OnAdLoaded (View view);
	}
}
