/*
 * Declares a bound Java listener for the outcome of an offers request: an error message, available
 * offers delivered as an Android Intent, or no offers. Each method maps through its Register
 * attribute to a Java name, JNI signature and invoker handler.
 */
using System;
using Android.Runtime;
using Android.Content;

namespace Com.Dalvanex.Publisher.Mbe
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.sponsorpay.publisher.mbe']/interface[@name='SPBrandEngageRequestListener']"
	[Register ("com/sponsorpay/publisher/mbe/SPBrandEngageRequestListener", "", "Com.Sponsorpay.Publisher.Mbe.ISPBrandEngageRequestListenerInvoker")]
	public interface ISPBrandEngageRequestListener : IJavaObject, IDisposable
	{
		[Register ("onSPBrandEngageError", "(Ljava/lang/String;)V", "GetOnSPBrandEngageError_Ljava_lang_String_Handler:Com.Sponsorpay.Publisher.Mbe.ISPBrandEngageRequestListenerInvoker, FyberBindingLibrary")]
		void OnSPBrandEngageError (string error);

		/// <summary>
		/// The Intent argument is passed through as android.content.Intent, as the signature shows.
		/// </summary>
		[Register ("onSPBrandEngageOffersAvailable", "(Landroid/content/Intent;)V", "GetOnSPBrandEngageOffersAvailable_Landroid_content_Intent_Handler:Com.Sponsorpay.Publisher.Mbe.ISPBrandEngageRequestListenerInvoker, FyberBindingLibrary")]
		void OnSPBrandEngageOffersAvailable (Intent intent);

		/// <summary>
		/// Takes no arguments and returns nothing, per signature ()V.
		/// </summary>
		[Register ("onSPBrandEngageOffersNotAvailable", "()V", "GetOnSPBrandEngageOffersNotAvailableHandler:Com.Sponsorpay.Publisher.Mbe.ISPBrandEngageRequestListenerInvoker, FyberBindingLibrary")]
		void OnSPBrandEngageOffersNotAvailable ();
	}
}
