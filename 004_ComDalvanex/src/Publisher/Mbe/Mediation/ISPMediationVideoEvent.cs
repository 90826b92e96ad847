using System;
using System.Collections.Generic;
using Android.Runtime;



namespace Com.Dalvanex.Publisher.Mbe.Mediation {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.sponsorpay.publisher.mbe.mediation']/interface[@name='SPMediationVideoEvent']"
	[Register ("com/sponsorpay/publisher/mbe/mediation/SPMediationVideoEvent", "", "Com.Sponsorpay.Publisher.Mbe.Mediation.ISPMediationVideoEventInvoker")]
	public interface ISPMediationVideoEvent : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sponsorpay.publisher.mbe.mediation']/interface[@name='SPMediationVideoEvent']/method[@name='videoEventOccured' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.sponsorpay.publisher.mbe.mediation.SPTPNVideoEvent'] and parameter[3][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;']]"
		[Register ("videoEventOccured", "(Ljava/lang/String;Lcom/sponsorpay/publisher/mbe/mediation/SPTPNVideoEvent;Ljava/util/Map;)V", "GetVideoEventOccured_Ljava_lang_String_Lcom_sponsorpay_publisher_mbe_mediation_SPTPNVideoEvent_Ljava_util_Map_Handler:Com.Sponsorpay.Publisher.Mbe.Mediation.ISPMediationVideoEventInvoker, SponsorPayAndroidBinding")]
		void VideoEventOccured (string p0, SPTPNVideoEvent p1, global::System.Collections.Generic.IDictionary<string, string> p2);

	}
}
