/*
 * Declares the managed side of a Java listener that is told about back and home button presses.
 * Each method is bound by its Register attribute to a Java name and JNI signature, and an invoker
 * type handles calls from Java.
 */
using System;
using Android.Runtime;

namespace Com.Dalvanex.Mediation
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.sponsorpay.mediation']/interface[@name='SPMediationUserActivityListener']"
	[Register ("com/sponsorpay/mediation/SPMediationUserActivityListener", "", "Com.Sponsorpay.Mediation.ISPMediationUserActivityListenerInvoker")]
	public interface ISPMediationUserActivityListener : IJavaObject, IDisposable
	{
		/// <summary>
		/// The JNI signature ()Z means the Java method returns a boolean.
		/// </summary>
		[Register ("notifyOnBackPressed", "()Z", "GetNotifyOnBackPressedHandler:Com.Sponsorpay.Mediation.ISPMediationUserActivityListenerInvoker, FyberBindingLibrary")]
		bool NotifyOnBackPressed ();

		[Register ("notifyOnHomePressed", "()V", "GetNotifyOnHomePressedHandler:Com.Sponsorpay.Mediation.ISPMediationUserActivityListenerInvoker, FyberBindingLibrary")]
		void NotifyOnHomePressed ();

	}
}
