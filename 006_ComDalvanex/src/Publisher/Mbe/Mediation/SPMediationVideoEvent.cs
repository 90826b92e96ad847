/*
 * Declares a bound Java callback that reports a video event for an ad network, together with
 * string parameters. Its Register attribute ties it to the Java method and an invoker type.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Util;

namespace Com.Dalvanex.Publisher.Mbe.Mediation
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.sponsorpay.publisher.mbe.mediation']/interface[@name='SPMediationVideoEvent']"
	[Register ("com/sponsorpay/publisher/mbe/mediation/SPMediationVideoEvent", "", "Com.Sponsorpay.Publisher.Mbe.Mediation.ISPMediationVideoEventInvoker")]
	public interface ISPMediationVideoEvent : IJavaObject, IDisposable
	{
		/// <summary>
		/// The third argument in the JNI signature is java.util.Map, exposed to managed
		/// implementers as IDictionary&lt;string, string&gt;.
		/// </summary>
		[Register ("videoEventOccured", "(Ljava/lang/String;Lcom/sponsorpay/publisher/mbe/mediation/SPTPNVideoEvent;Ljava/util/Map;)V", "GetVideoEventOccured_Ljava_lang_String_Lcom_sponsorpay_publisher_mbe_mediation_SPTPNVideoEvent_Ljava_util_Map_Handler:Com.Sponsorpay.Publisher.Mbe.Mediation.ISPMediationVideoEventInvoker, FyberBindingLibrary")]
		void VideoEventOccured (string adNetworkId, SPTPNVideoEvent eventType, IDictionary<string, string> parameters);

	}
}
