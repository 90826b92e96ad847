/*
 * Declares the lifecycle callbacks that the mediation banner and interstitial adapter interfaces
 * inherit, each a Java method that takes no arguments and returns void.
 */
using System;
using Android.Runtime;

namespace Android.Gms.Ads.Mediation
{
	/// <summary>
	/// It shares its Java method names with ICustomEvent but is a separate Java type, so the two
	/// are not interchangeable.
	/// </summary>
	[Register ("com/google/android/gms/ads/mediation/MediationAdapter", "", "Android.Gms.Ads.Mediation.IMediationAdapterInvoker")]
	public interface IMediationAdapter : IJavaObject, IDisposable
	{
		[Register ("onDestroy", "()V", "GetOnDestroyHandler:Android.Gms.Ads.Mediation.IMediationAdapterInvoker, GooglePlayServicesLib")]
		void OnDestroy ();
		[Register ("onPause", "()V", "GetOnPauseHandler:Android.Gms.Ads.Mediation.IMediationAdapterInvoker, GooglePlayServicesLib")]
		void OnPause ();
		[Register ("onResume", "()V", "GetOnResumeHandler:Android.Gms.Ads.Mediation.IMediationAdapterInvoker, GooglePlayServicesLib")]
		void OnResume ();
	}
}
