/*
 * Declares a bound Java callback that reports a validation result for an ad network, along with
 * string parameters. The Register attribute ties its single method to the Java name, JNI signature
 * and invoker.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Util;

namespace Com.Dalvanex.Publisher.Mbe.Mediation
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.sponsorpay.publisher.mbe.mediation']/interface[@name='SPMediationValidationEvent']"
	[Register ("com/sponsorpay/publisher/mbe/mediation/SPMediationValidationEvent", "", "Com.Sponsorpay.Publisher.Mbe.Mediation.ISPMediationValidationEventInvoker")]
	public interface ISPMediationValidationEvent : IJavaObject, IDisposable
	{

		/// <summary>
		/// The Java signature takes a java.util.Map, surfaced here as IDictionary&lt;string,
		/// string&gt;. The split strings concatenate into one signature and one handler name.
		/// </summary>
		[Register ("validationEventResult", "(Ljava/lang/String;Lcom/sponsorpay/publisher/mbe/mediation/SPTPNVideoValidationResult;" +
		           "Ljava/util/Map;)V", "GetValidationEventResult_Ljava_lang_String_Lcom_sponsorpay_publisher_mbe_mediation_SPTPNVi" +
		           "deoValidationResult_Ljava_util_Map_Handler:Com.Sponsorpay.Publisher.Mbe.Mediation.ISPMediationValidationEventInvoker, FyberBindingLibrary")]
		void ValidationEventResult (string adNetworkId, SPTPNVideoValidationResult validationResult, IDictionary<string, string> parameters);

	}
}
