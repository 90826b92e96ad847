/*
 * Binds one Java call, submit, which sends a string with a Java long (J) value. The C# long
 * parameter carries the full 64-bit range.
 */
using System;
using Android.Runtime;

namespace Com.Sollenex.Android.Api
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.kongregate.android.api']/interface[@name='StatServices']"
	[Register ("com/kongregate/android/api/StatServices", "", "Com.Kongregate.Android.Api.IStatServicesInvoker")]
	public interface IStatServices : global::Android.Runtime.IJavaObject, System.IDisposable
	{

		[global::Android.Runtime.Register ("submit", "(Ljava/lang/String;J)V", "GetSubmit_Ljava_lang_String_JHandler:Com.Kongregate.Android.Api.IStatServicesInvoker, KongregateAndroidEDGEBinding")]
		void Submit (string p0, long p1);

	}
}
