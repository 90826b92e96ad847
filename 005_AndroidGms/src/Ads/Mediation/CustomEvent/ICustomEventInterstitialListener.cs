/*
 * Adds an interstitial-specific load notification to the shared custom-event listener callbacks.
 */
using System;
using Android.Runtime;

namespace Android.Gms.Ads.Mediation.CustomEvent
{
	[Register ("com/google/android/gms/ads/mediation/customevent/CustomEventInterstitialListener", "", "Android.Gms.Ads.Mediation.CustomEvent.ICustomEventInterstitialListenerInvoker")]
	public interface ICustomEventInterstitialListener : ICustomEventListener, IJavaObject, IDisposable
	{
		/// <summary>
		/// Unlike the banner listener's OnAdLoaded, this passes no View, per its ()V signature.
		/// </summary>
		[Register ("onAdLoaded", "()V", "GetOnAdLoadedHandler:Android.Gms.Ads.Mediation.CustomEvent.ICustomEventInterstitialListenerInvoker, GooglePlayServicesLib")]
		void OnAdLoaded ();
	}
}
