using Android.Runtime;

namespace Com.Dalvanex.Publisher.Mbe {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.sponsorpay.publisher.mbe']/interface[@name='SPBrandEngageClientStatusListener']"
	[Register ("com/sponsorpay/publisher/mbe/SPBrandEngageClientStatusListener", "", "Com.Sponsorpay.Publisher.Mbe.ISPBrandEngageClientStatusListenerInvoker")]
	public interface ISPBrandEngageClientStatusListener : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sponsorpay.publisher.mbe']/interface[@name='SPBrandEngageClientStatusListener']/method[@name='didChangeStatus' and count(parameter)=1 and parameter[1][@type='com.sponsorpay.publisher.mbe.SPBrandEngageClientStatusListener.SPBrandEngageClientStatus']]"
		[Register ("didChangeStatus", "(Lcom/sponsorpay/publisher/mbe/SPBrandEngageClientStatusListener$SPBrandEngageClientStatus;)V", "GetDidChangeStatus_Lcom_sponsorpay_publisher_mbe_SPBrandEngageClientStatusListener_SPBrandEngageClientStatus_Handler:Com.Sponsorpay.Publisher.Mbe.ISPBrandEngageClientStatusListenerInvoker, SponsorPayAndroidBinding")]
		void DidChangeStatus (SPBrandEngageClientStatusListenerSPBrandEngageClientStatus p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sponsorpay.publisher.mbe']/interface[@name='SPBrandEngageClientStatusListener']/method[@name='didReceiveOffers' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("didReceiveOffers", "(Z)V", "GetDidReceiveOffers_ZHandler:Com.Sponsorpay.Publisher.Mbe.ISPBrandEngageClientStatusListenerInvoker, SponsorPayAndroidBinding")]
		void DidReceiveOffers (bool p0);

	}
}
