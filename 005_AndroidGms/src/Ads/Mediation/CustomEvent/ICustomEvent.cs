/*
 * Declares the lifecycle callbacks that the custom-event banner and interstitial interfaces
 * inherit, each bound through its Register attribute to a Java method that takes no arguments and
 * returns void.
 */
using System;
using Android.Runtime;

namespace Android.Gms.Ads.Mediation.CustomEvent
{
	/// <summary>
	/// The third Register argument names the invoker type that wraps Java objects implementing this
	/// interface for managed callers.
	/// </summary>
	[Register ("com/google/android/gms/ads/mediation/customevent/CustomEvent", "", "Android.Gms.Ads.Mediation.CustomEvent.ICustomEventInvoker")]
	public interface ICustomEvent : IJavaObject, IDisposable
	{
		[Register ("onDestroy", "()V", "GetOnDestroyHandler:Android.Gms.Ads.Mediation.CustomEvent.ICustomEventInvoker, GooglePlayServicesLib")]
		void OnDestroy ();
		[Register ("onPause", "()V", "GetOnPauseHandler:Android.Gms.Ads.Mediation.CustomEvent.ICustomEventInvoker, GooglePlayServicesLib")]
		void OnPause ();
		[Register ("onResume", "()V", "GetOnResumeHandler:Android.Gms.Ads.Mediation.CustomEvent.ICustomEventInvoker, GooglePlayServicesLib")]
		void OnResume ();
	}
}
