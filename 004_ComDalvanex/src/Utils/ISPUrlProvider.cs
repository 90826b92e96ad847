using System;
using Android.Runtime;



namespace Com.Dalvanex.Utils {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.sponsorpay.utils']/interface[@name='SPUrlProvider']"
	[Register ("com/sponsorpay/utils/SPUrlProvider", "", "Com.Sponsorpay.Utils.ISPUrlProviderInvoker")]
	public interface ISPUrlProvider : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sponsorpay.utils']/interface[@name='SPUrlProvider']/method[@name='getBaseUrl' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getBaseUrl", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetBaseUrl_Ljava_lang_String_Handler:Com.Sponsorpay.Utils.ISPUrlProviderInvoker, SponsorPayAndroidBinding")]
		string GetBaseUrl (string p0);

	}
}
