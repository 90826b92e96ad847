/*
 * Declares a two-method Java interface. HasItem returns a boolean for one String.
 * RequestUserItemList takes no arguments and returns void, so anything it produces cannot come
 * back through its return value.
 */
using System;
using Android.Runtime;

namespace Com.Sollenex.Android.Api
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.kongregate.android.api']/interface[@name='MicrotransactionServices']"
	[global::Android.Runtime.Register ("com/kongregate/android/api/MicrotransactionServices", "", "Com.Kongregate.Android.Api.IMicrotransactionServicesInvoker")]
	public interface IMicrotransactionServices : global::Android.Runtime.IJavaObject {

		[global::Android.Runtime.Register ("hasItem", "(Ljava/lang/String;)Z", "GetHasItem_Ljava_lang_String_Handler:Com.Kongregate.Android.Api.IMicrotransactionServicesInvoker, Kongregate_AndroidBinding")]
		
		bool HasItem (string p0);

		/// <summary>
		/// The ()V signature means no parameters and no result.
		/// </summary>
		[global::Android.Runtime.Register ("requestUserItemList", "()V", "GetRequestUserItemListHandler:Com.Kongregate.Android.Api.IMicrotransactionServicesInvoker, Kongregate_AndroidBinding")]
		void RequestUserItemList ();
	}
}
