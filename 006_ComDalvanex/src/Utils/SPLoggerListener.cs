/*
 * Declares a bound Java logging callback that receives a level, tag, message and Java exception
 * for each log call.
 */
using System;
using Android.Runtime;

using Java.Lang;
using Java.Interop;

namespace Com.Dalvanex.Utils
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.sponsorpay.utils']/interface[@name='SPLoggerListener']"
	[Register ("com/sponsorpay/utils/SPLoggerListener", "", "Com.Sponsorpay.Utils.ISPLoggerListenerInvoker")]
	public interface ISPLoggerListener : IJavaObject, IDisposable
	{
		/// <summary>
		/// The exception is a Java.Lang.Exception, not a System.Exception, matching the
		/// java/lang/Exception slot in the JNI signature. The level type is the nested
		/// SponsorPayLogger$Level.
		/// </summary>
		[Register ("log", "(Lcom/sponsorpay/utils/SponsorPayLogger$Level;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Exception;)V", "GetLog_Lcom_sponsorpay_utils_SponsorPayLogger_Level_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Exception_Handler:Com.Sponsorpay.Utils.ISPLoggerListenerInvoker, FyberBindingLibrary")]
		void Log (SponsorPayLogger.Level level, string tag, string message, Java.Lang.Exception exception);
	}
}
