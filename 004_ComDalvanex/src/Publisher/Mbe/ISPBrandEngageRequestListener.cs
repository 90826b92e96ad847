using System;
using Android.Content;
using Android.Runtime;



namespace Com.Dalvanex.Publisher.Mbe {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.sponsorpay.publisher.mbe']/interface[@name='SPBrandEngageRequestListener']"
	[Register ("com/sponsorpay/publisher/mbe/SPBrandEngageRequestListener", "", "Com.Sponsorpay.Publisher.Mbe.ISPBrandEngageRequestListenerInvoker")]
	public interface ISPBrandEngageRequestListener : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sponsorpay.publisher.mbe']/interface[@name='SPBrandEngageRequestListener']/method[@name='onSPBrandEngageError' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("onSPBrandEngageError", "(Ljava/lang/String;)V", "GetOnSPBrandEngageError_Ljava_lang_String_Handler:Com.Sponsorpay.Publisher.Mbe.ISPBrandEngageRequestListenerInvoker, SponsorPayAndroidBinding")]
		void OnSPBrandEngageError (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sponsorpay.publisher.mbe']/interface[@name='SPBrandEngageRequestListener']/method[@name='onSPBrandEngageOffersAvailable' and count(parameter)=1 and parameter[1][@type='android.content.Intent']]"
		[Register ("onSPBrandEngageOffersAvailable", "(Landroid/content/Intent;)V", "GetOnSPBrandEngageOffersAvailable_Landroid_content_Intent_Handler:Com.Sponsorpay.Publisher.Mbe.ISPBrandEngageRequestListenerInvoker, SponsorPayAndroidBinding")]
		void OnSPBrandEngageOffersAvailable (Intent p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sponsorpay.publisher.mbe']/interface[@name='SPBrandEngageRequestListener']/method[@name='onSPBrandEngageOffersNotAvailable' and count(parameter)=0]"
		[Register ("onSPBrandEngageOffersNotAvailable", "()V", "GetOnSPBrandEngageOffersNotAvailableHandler:Com.Sponsorpay.Publisher.Mbe.ISPBrandEngageRequestListenerInvoker, SponsorPayAndroidBinding")]
		void OnSPBrandEngageOffersNotAvailable ();

	}
}
