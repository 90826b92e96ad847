using Android.Runtime;

namespace Com.Dalvanex.Publisher.Mbe
{
	partial interface ISPBrandEngageClientStatusListener
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sponsorpay.publisher.mbe']/interface[@name='SPBrandEngageClientStatusListener']/method[@name='didChangeStatus' and count(parameter)=1 and parameter[1][@type='com.sponsorpay.publisher.mbe.SPBrandEngageClientStatusListener.SPBrandEngageClientStatus']]"
		[Register ("didChangeStatus", "(Lcom/sponsorpay/publisher/mbe/SPBrandEngageClientStatusListener$SPBrandEngageClientStatus;)V", "GetDidChangeStatus_Lcom_sponsorpay_publisher_mbe_SPBrandEngageClientStatusListener_SPBrandEngageClientStatus_Handler:Com.Sponsorpay.Publisher.Mbe.ISPBrandEngageClientStatusListenerInvoker, FyberBindingLibrary")]
		void DidChangeStatus (SPBrandEngageClientStatusListenerSPBrandEngageClientStatus status);

	}
}
