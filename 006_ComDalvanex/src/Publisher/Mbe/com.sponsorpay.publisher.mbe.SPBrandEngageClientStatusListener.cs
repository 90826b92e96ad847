using System;
using Android.Runtime;

using Java.Interop;

namespace Com.Dalvanex.Publisher.Mbe
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.sponsorpay.publisher.mbe']/interface[@name='SPBrandEngageClientStatusListener']"
	[Register ("com/sponsorpay/publisher/mbe/SPBrandEngageClientStatusListener", "", "Com.Sponsorpay.Publisher.Mbe.ISPBrandEngageClientStatusListenerInvoker")]
	public partial interface ISPBrandEngageClientStatusListener : IJavaObject, IDisposable
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.sponsorpay.publisher.mbe']/interface[@name='SPBrandEngageClientStatusListener']/method[@name='didReceiveOffers' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("didReceiveOffers", "(Z)V", "GetDidReceiveOffers_ZHandler:Com.Sponsorpay.Publisher.Mbe.ISPBrandEngageClientStatusListenerInvoker, FyberBindingLibrary")]
		void DidReceiveOffers (bool hasOffers);

	} // ISPBrandEngageClientStatusListener
}
