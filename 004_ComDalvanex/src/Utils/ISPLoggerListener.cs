using System;
using Android.Runtime;



using Java.Lang;
using Com.Dalvanex.Utils;

namespace Com.Dalvanex.Utils {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.sponsorpay.utils']/interface[@name='SPLoggerListener']"
	[Register ("com/sponsorpay/utils/SPLoggerListener", "", "Com.Sponsorpay.Utils.ISPLoggerListenerInvoker")]
	public interface ISPLoggerListener : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sponsorpay.utils']/interface[@name='SPLoggerListener']/method[@name='log' and count(parameter)=4 and parameter[1][@type='com.sponsorpay.utils.SponsorPayLogger.Level'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.Exception']]"
		[Register ("log", "(Lcom/sponsorpay/utils/SponsorPayLogger$Level;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Exception;)V", "GetLog_Lcom_sponsorpay_utils_SponsorPayLogger_Level_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Exception_Handler:Com.Sponsorpay.Utils.ISPLoggerListenerInvoker, SponsorPayAndroidBinding")]
		void Log (SponsorPayLogger.Level p0, string p1, string p2, global::Java.Lang.Exception p3);

	}
}
