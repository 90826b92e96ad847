using System;
using Android.Runtime;

namespace Com.Jirbo.Adcolony
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.jirbo.adcolony']/interface[@name='AdColonyAdAvailabilityListener']"
	[global::Android.Runtime.Register ("com/jirbo/adcolony/AdColonyAdAvailabilityListener", "", "Com.Jirbo.Adcolony.IAdColonyAdAvailabilityListenerInvoker")]
	public interface IAdColonyAdAvailabilityListener : IJavaObject, System.IDisposable
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jirbo.adcolony']/interface[@name='AdColonyAdAvailabilityListener']/method[@name='onAdColonyAdAvailabilityChange' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='java.lang.String']]"
		[Register ("onAdColonyAdAvailabilityChange", "(ZLjava/lang/String;)V", "GetOnAdColonyAdAvailabilityChange_ZLjava_lang_String_Handler:Com.Jirbo.Adcolony.IAdColonyAdAvailabilityListenerInvoker, LanvoLin")]
		void OnAdColonyAdAvailabilityChange (bool p0, string p1);
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.jirbo.adcolony']/interface[@name='AdColonyAdListener']"
	[global::Android.Runtime.Register ("com/jirbo/adcolony/AdColonyAdListener", "", "Com.Jirbo.Adcolony.IAdColonyAdListenerInvoker")]
	public interface IAdColonyAdListener : IJavaObject, System.IDisposable
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jirbo.adcolony']/interface[@name='AdColonyAdListener']/method[@name='onAdColonyAdAttemptFinished' and count(parameter)=1 and parameter[1][@type='com.jirbo.adcolony.AdColonyAd']]"
		[Register ("onAdColonyAdAttemptFinished", "(Lcom/jirbo/adcolony/AdColonyAd;)V", "GetOnAdColonyAdAttemptFinished_Lcom_jirbo_adcolony_AdColonyAd_Handler:Com.Jirbo.Adcolony.IAdColonyAdListenerInvoker, LanvoLin")]
		void OnAdColonyAdAttemptFinished (global::Com.Jirbo.Adcolony.AdColonyAd p0);
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jirbo.adcolony']/interface[@name='AdColonyAdListener']/method[@name='onAdColonyAdStarted' and count(parameter)=1 and parameter[1][@type='com.jirbo.adcolony.AdColonyAd']]"
		[Register ("onAdColonyAdStarted", "(Lcom/jirbo/adcolony/AdColonyAd;)V", "GetOnAdColonyAdStarted_Lcom_jirbo_adcolony_AdColonyAd_Handler:Com.Jirbo.Adcolony.IAdColonyAdListenerInvoker, LanvoLin")]
		void OnAdColonyAdStarted (global::Com.Jirbo.Adcolony.AdColonyAd p0);
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.jirbo.adcolony']/interface[@name='AdColonyV4VCListener']"
	[global::Android.Runtime.Register ("com/jirbo/adcolony/AdColonyV4VCListener", "", "Com.Jirbo.Adcolony.IAdColonyV4VCListenerInvoker")]
	public interface IAdColonyV4VCListener : IJavaObject, System.IDisposable
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jirbo.adcolony']/interface[@name='AdColonyV4VCListener']/method[@name='onAdColonyV4VCReward' and count(parameter)=1 and parameter[1][@type='com.jirbo.adcolony.AdColonyV4VCReward']]"
		[Register ("onAdColonyV4VCReward", "(Lcom/jirbo/adcolony/AdColonyV4VCReward;)V", "GetOnAdColonyV4VCReward_Lcom_jirbo_adcolony_AdColonyV4VCReward_Handler:Com.Jirbo.Adcolony.IAdColonyV4VCListenerInvoker, LanvoLin")]
		void OnAdColonyV4VCReward (global::Com.Jirbo.Adcolony.AdColonyV4VCReward p0);
	}
}
