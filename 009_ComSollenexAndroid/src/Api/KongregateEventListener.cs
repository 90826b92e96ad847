/*
 * Defines the callback that Java invokes through onEvent with a single string per event. A C#
 * implementation registered via IKongregateAPI.AddEventListener receives that string as its only
 * argument.
 */
using System;
using Android.Runtime;

namespace Com.Sollenex.Android.Api
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.kongregate.android.api']/interface[@name='KongregateEventListener']"
	[Register ("com/kongregate/android/api/KongregateEventListener", "", "Com.Kongregate.Android.Api.IKongregateEventListenerInvoker")]
	public interface IKongregateEventListener : global::Android.Runtime.IJavaObject, System.IDisposable
	{

		[global::Android.Runtime.Register ("onEvent", "(Ljava/lang/String;)V", "GetOnEvent_Ljava_lang_String_Handler:Com.Kongregate.Android.Api.IKongregateEventListenerInvoker, KongregateAndroidEDGEBinding")]
		void OnEvent (string p0);

	}
}
