/*
 * Declares the callbacks shared by the banner and interstitial custom-event listeners for
 * reporting ad state changes back to the Java side. Every callback but one takes no arguments.
 */
using System;
using Android.Runtime;

namespace Android.Gms.Ads.Mediation.CustomEvent
{
	/// <summary>
	/// Both ICustomEventBannerListener and ICustomEventInterstitialListener derive from this
	/// interface.
	/// </summary>
	[Register ("com/google/android/gms/ads/mediation/customevent/CustomEventListener", "", "Android.Gms.Ads.Mediation.CustomEvent.ICustomEventListenerInvoker")]
	public interface ICustomEventListener : IJavaObject, IDisposable
	{
		[Register ("onAdClicked", "()V", "GetOnAdClickedHandler:Android.Gms.Ads.Mediation.CustomEvent.ICustomEventListenerInvoker, GooglePlayServicesLib")]
		void OnAdClicked ();
		[Register ("onAdClosed", "()V", "GetOnAdClosedHandler:Android.Gms.Ads.Mediation.CustomEvent.ICustomEventListenerInvoker, GooglePlayServicesLib")]
		void OnAdClosed ();
		/// <summary>
		/// The error code crosses JNI as a plain Java int (I), and no constants for its values are
		/// declared here.
		/// </summary>
		[Register ("onAdFailedToLoad", "(I)V", "GetOnAdFailedToLoad_IHandler:Android.Gms.Ads.Mediation.CustomEvent.ICustomEventListenerInvoker, GooglePlayServicesLib")]
		void OnAdFailedToLoad (int errorCode);
		[Register ("onAdLeftApplication", "()V", "GetOnAdLeftApplicationHandler:Android.Gms.Ads.Mediation.CustomEvent.ICustomEventListenerInvoker, GooglePlayServicesLib")]
		void OnAdLeftApplication ();
		[Register ("onAdOpened", "()V", "GetOnAdOpenedHandler:Android.Gms.Ads.Mediation.CustomEvent.ICustomEventListenerInvoker, GooglePlayServicesLib")]
		void OnAdOpened ();
	}
}
