/*
 * Declares a one-method Java callback interface whose onEvent receives a single String. Instances
 * are added and removed through the top-level API interface.
 */
using System;
using Android.Runtime;

namespace Com.Sollenex.Android.Api
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.kongregate.android.api']/interface[@name='KongregateEventListener']"
	[global::Android.Runtime.Register ("com/kongregate/android/api/KongregateEventListener", "", "Com.Kongregate.Android.Api.IKongregateEventListenerInvoker")]
	public interface IKongregateEventListener : global::Android.Runtime.IJavaObject {

		/// <summary>
		/// A managed implementation must also derive from Java.Lang.Object so that Java can hold
		/// and call it.
		/// </summary>
		[global::Android.Runtime.Register ("onEvent", "(Ljava/lang/String;)V", "GetOnEvent_Ljava_lang_String_Handler:Com.Kongregate.Android.Api.IKongregateEventListenerInvoker, Kongregate_AndroidBinding")]
		void OnEvent (string p0);
	}
}
