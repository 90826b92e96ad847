/*
 * Binds a Java listener so managed code can receive app events, each delivered as two strings: an
 * event name and its data.
 */
using System;
using Android.Runtime;

namespace Android.Gms.Ads.DoubleClick
{
	[Register ("com/google/android/gms/ads/doubleclick/AppEventListener", "", "Android.Gms.Ads.DoubleClick.IAppEventListenerInvoker")]
	public interface IAppEventListener : IJavaObject, IDisposable
	{
		/// <summary>
		/// The JNI signature (String, String)V fixes both arguments as Java strings and gives no
		/// return value.
		/// </summary>
		[Register ("onAppEvent", "(Ljava/lang/String;Ljava/lang/String;)V", "GetOnAppEvent_Ljava_lang_String_Ljava_lang_String_Handler:Android.Gms.Ads.DoubleClick.IAppEventListenerInvoker, GooglePlayServicesLib")]
		void OnAppEvent (string name, string data);
	}
}
