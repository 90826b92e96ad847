/*
 * Declares a Java interface with one method, submit, which takes a String and a Java long (the J
 * in its signature) and returns void.
 */
using System;
using Android.Runtime;

namespace Com.Sollenex.Android.Api
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.kongregate.android.api']/interface[@name='StatServices']"
	[global::Android.Runtime.Register ("com/kongregate/android/api/StatServices", "", "Com.Kongregate.Android.Api.IStatServicesInvoker")]
	public interface IStatServices : global::Android.Runtime.IJavaObject {

		/// <summary>
		/// p1 is a 64-bit long, so an int argument widens implicitly.
		/// </summary>
		[global::Android.Runtime.Register ("submit", "(Ljava/lang/String;J)V", "GetSubmit_Ljava_lang_String_JHandler:Com.Kongregate.Android.Api.IStatServicesInvoker, Kongregate_AndroidBinding")]
		
		void Submit (string p0, long p1);
	}
}
