using System;
using System.Collections.Generic;
using Android.Runtime;



namespace Com.Dalvanex.Publisher.Mbe.Mediation {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.sponsorpay.publisher.mbe.mediation']/interface[@name='SPMediationValidationEvent']"
	[Register ("com/sponsorpay/publisher/mbe/mediation/SPMediationValidationEvent", "", "Com.Sponsorpay.Publisher.Mbe.Mediation.ISPMediationValidationEventInvoker")]
	public interface ISPMediationValidationEvent : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sponsorpay.publisher.mbe.mediation']/interface[@name='SPMediationValidationEvent']/method[@name='validationEventResult' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.sponsorpay.publisher.mbe.mediation.SPTPNVideoValidationResult'] and parameter[3][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;']]"
		[Register ("validationEventResult", "(Ljava/lang/String;Lcom/sponsorpay/publisher/mbe/mediation/SPTPNVideoValidationResult;Ljava/util/Map;)V", "GetValidationEventResult_Ljava_lang_String_Lcom_sponsorpay_publisher_mbe_mediation_SPTPNVideoValidationResult_Ljava_util_Map_Handler:Com.Sponsorpay.Publisher.Mbe.Mediation.ISPMediationValidationEventInvoker, SponsorPayAndroidBinding")]
		void ValidationEventResult (string p0, SPTPNVideoValidationResult p1, global::System.Collections.Generic.IDictionary<string, string> p2);

	}
}
