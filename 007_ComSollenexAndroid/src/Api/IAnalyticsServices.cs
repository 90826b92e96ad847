using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Sollenex.Android.Api {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.sollenex.android.api']/interface[@name='AnalyticsServices']"
	[Register ("com/sollenex/android/api/AnalyticsServices", "", "Com.Sollenex.Android.Api.IAnalyticsServicesInvoker")]
	public interface IAnalyticsServices : IJavaObject, IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sollenex.android.api']/interface[@name='AnalyticsServices']/method[@name='addEvent' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("addEvent", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetAddEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler:Com.Sollenex.Android.Api.IAnalyticsServicesInvoker, RaldaNex")]
		void AddEvent (string p0, string p1, string p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sollenex.android.api']/interface[@name='AnalyticsServices']/method[@name='addEvent' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;']]"
		[Register ("addEvent", "(Ljava/lang/String;Ljava/util/Map;)V", "GetAddEvent_Ljava_lang_String_Ljava_util_Map_Handler:Com.Sollenex.Android.Api.IAnalyticsServicesInvoker, RaldaNex")]
		void AddEvent (string p0, IDictionary<string, Java.Lang.Object> p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sollenex.android.api']/interface[@name='AnalyticsServices']/method[@name='addFilterType' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("addFilterType", "(Ljava/lang/String;)V", "GetAddFilterType_Ljava_lang_String_Handler:Com.Sollenex.Android.Api.IAnalyticsServicesInvoker, RaldaNex")]
		void AddFilterType (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sollenex.android.api']/interface[@name='AnalyticsServices']/method[@name='finishPurchase' and count(parameter)=3 and parameter[1][@type='com.sollenex.android.api.AnalyticsServices.IabResult'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;']]"
		[Register ("finishPurchase", "(Lcom/sollenex/android/api/AnalyticsServices$IabResult;Ljava/lang/String;Ljava/util/Map;)V", "GetFinishPurchase_Lcom_sollenex_android_api_AnalyticsServices_IabResult_Ljava_lang_String_Ljava_util_Map_Handler:Com.Sollenex.Android.Api.IAnalyticsServicesInvoker, RaldaNex")]
		void FinishPurchase (AnalyticsServicesIabResult p0, string p1, IDictionary<string, Java.Lang.Object> p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sollenex.android.api']/interface[@name='AnalyticsServices']/method[@name='finishPurchase' and count(parameter)=4 and parameter[1][@type='com.sollenex.android.api.AnalyticsServices.IabResult'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;'] and parameter[4][@type='java.lang.String']]"
		[Register ("finishPurchase", "(Lcom/sollenex/android/api/AnalyticsServices$IabResult;Ljava/lang/String;Ljava/util/Map;Ljava/lang/String;)V", "GetFinishPurchase_Lcom_sollenex_android_api_AnalyticsServices_IabResult_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_Handler:Com.Sollenex.Android.Api.IAnalyticsServicesInvoker, RaldaNex")]
		void FinishPurchase (AnalyticsServicesIabResult p0, string p1, IDictionary<string, Java.Lang.Object> p2, string p3);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sollenex.android.api']/interface[@name='AnalyticsServices']/method[@name='finishPurchase' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("finishPurchase", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetFinishPurchase_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler:Com.Sollenex.Android.Api.IAnalyticsServicesInvoker, RaldaNex")]
		void FinishPurchase (string p0, string p1, string p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sollenex.android.api']/interface[@name='AnalyticsServices']/method[@name='finishPurchase' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String']]"
		[Register ("finishPurchase", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetFinishPurchase_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler:Com.Sollenex.Android.Api.IAnalyticsServicesInvoker, RaldaNex")]
		void FinishPurchase (string p0, string p1, string p2, string p3);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sollenex.android.api']/interface[@name='AnalyticsServices']/method[@name='getAutoBoolProperty' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getAutoBoolProperty", "(Ljava/lang/String;)Z", "GetGetAutoBoolProperty_Ljava_lang_String_Handler:Com.Sollenex.Android.Api.IAnalyticsServicesInvoker, RaldaNex")]
		bool GetAutoBoolProperty (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sollenex.android.api']/interface[@name='AnalyticsServices']/method[@name='getAutoDoubleProperty' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getAutoDoubleProperty", "(Ljava/lang/String;)D", "GetGetAutoDoubleProperty_Ljava_lang_String_Handler:Com.Sollenex.Android.Api.IAnalyticsServicesInvoker, RaldaNex")]
		double GetAutoDoubleProperty (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sollenex.android.api']/interface[@name='AnalyticsServices']/method[@name='getAutoIntProperty' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getAutoIntProperty", "(Ljava/lang/String;)I", "GetGetAutoIntProperty_Ljava_lang_String_Handler:Com.Sollenex.Android.Api.IAnalyticsServicesInvoker, RaldaNex")]
		int GetAutoIntProperty (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sollenex.android.api']/interface[@name='AnalyticsServices']/method[@name='getAutoLongProperty' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getAutoLongProperty", "(Ljava/lang/String;)J", "GetGetAutoLongProperty_Ljava_lang_String_Handler:Com.Sollenex.Android.Api.IAnalyticsServicesInvoker, RaldaNex")]
		long GetAutoLongProperty (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sollenex.android.api']/interface[@name='AnalyticsServices']/method[@name='getAutoStringProperty' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getAutoStringProperty", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetAutoStringProperty_Ljava_lang_String_Handler:Com.Sollenex.Android.Api.IAnalyticsServicesInvoker, RaldaNex")]
		string GetAutoStringProperty (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sollenex.android.api']/interface[@name='AnalyticsServices']/method[@name='getAutoUTCProperty' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getAutoUTCProperty", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetAutoUTCProperty_Ljava_lang_String_Handler:Com.Sollenex.Android.Api.IAnalyticsServicesInvoker, RaldaNex")]
		string GetAutoUTCProperty (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sollenex.android.api']/interface[@name='AnalyticsServices']/method[@name='setCommonProperties' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setCommonProperties", "(Ljava/lang/String;)V", "GetSetCommonProperties_Ljava_lang_String_Handler:Com.Sollenex.Android.Api.IAnalyticsServicesInvoker, RaldaNex")]
		void SetCommonProperties (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sollenex.android.api']/interface[@name='AnalyticsServices']/method[@name='setCommonProperties' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;']]"
		[Register ("setCommonProperties", "(Ljava/util/Map;)V", "GetSetCommonProperties_Ljava_util_Map_Handler:Com.Sollenex.Android.Api.IAnalyticsServicesInvoker, RaldaNex")]
		void SetCommonProperties (IDictionary<string, Java.Lang.Object> p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sollenex.android.api']/interface[@name='AnalyticsServices']/method[@name='setCommonPropertiesEvaluator' and count(parameter)=1 and parameter[1][@type='com.sollenex.android.api.CommonPropertiesEvaluator']]"
		[Register ("setCommonPropertiesEvaluator", "(Lcom/sollenex/android/api/CommonPropertiesEvaluator;)V", "GetSetCommonPropertiesEvaluator_Lcom_sollenex_android_api_CommonPropertiesEvaluator_Handler:Com.Sollenex.Android.Api.IAnalyticsServicesInvoker, RaldaNex")]
		void SetCommonPropertiesEvaluator (ICommonPropertiesEvaluator p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sollenex.android.api']/interface[@name='AnalyticsServices']/method[@name='setFilterType' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setFilterType", "(Ljava/lang/String;)V", "GetSetFilterType_Ljava_lang_String_Handler:Com.Sollenex.Android.Api.IAnalyticsServicesInvoker, RaldaNex")]
		[Obsolete ("deprecated")]
		void SetFilterType (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sollenex.android.api']/interface[@name='AnalyticsServices']/method[@name='startPurchase' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("startPurchase", "(Ljava/lang/String;Ljava/lang/String;)V", "GetStartPurchase_Ljava_lang_String_Ljava_lang_String_Handler:Com.Sollenex.Android.Api.IAnalyticsServicesInvoker, RaldaNex")]
		void StartPurchase (string p0, string p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sollenex.android.api']/interface[@name='AnalyticsServices']/method[@name='startPurchase' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;']]"
		[Register ("startPurchase", "(Ljava/lang/String;Ljava/util/Map;)V", "GetStartPurchase_Ljava_lang_String_Ljava_util_Map_Handler:Com.Sollenex.Android.Api.IAnalyticsServicesInvoker, RaldaNex")]
		void StartPurchase (string p0, IDictionary<string, Java.Lang.Object> p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sollenex.android.api']/interface[@name='AnalyticsServices']/method[@name='trackPurchase' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("trackPurchase", "(Ljava/lang/String;Ljava/lang/String;)V", "GetTrackPurchase_Ljava_lang_String_Ljava_lang_String_Handler:Com.Sollenex.Android.Api.IAnalyticsServicesInvoker, RaldaNex")]
		void TrackPurchase (string p0, string p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sollenex.android.api']/interface[@name='AnalyticsServices']/method[@name='trackPurchase' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("trackPurchase", "(Ljava/lang/String;)V", "GetTrackPurchase_Ljava_lang_String_Handler:Com.Sollenex.Android.Api.IAnalyticsServicesInvoker, RaldaNex")]
		void TrackPurchase (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sollenex.android.api']/interface[@name='AnalyticsServices']/method[@name='trackPurchase' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;']]"
		[Register ("trackPurchase", "(Ljava/lang/String;Ljava/util/Map;)V", "GetTrackPurchase_Ljava_lang_String_Ljava_util_Map_Handler:Com.Sollenex.Android.Api.IAnalyticsServicesInvoker, RaldaNex")]
		void TrackPurchase (string p0, IDictionary<string, Java.Lang.Object> p1);

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sollenex.android.api']/interface[@name='AnalyticsServices']/field[@name='autoPropertiesJSON']/@type"
		string AutoPropertiesJSON {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sollenex.android.api']/interface[@name='AnalyticsServices']/method[@name='getAutoPropertiesJSON' and count(parameter)=0]"
			[Register ("getAutoPropertiesJSON", "()Ljava/lang/String;", "GetGetAutoPropertiesJSONHandler:Com.Sollenex.Android.Api.IAnalyticsServicesInvoker, RaldaNex")]
			get;
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sollenex.android.api']/interface[@name='AnalyticsServices']/field[@name='installReferrer']/@type"
		string InstallReferrer {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sollenex.android.api']/interface[@name='AnalyticsServices']/method[@name='getInstallReferrer' and count(parameter)=0]"
			[Register ("getInstallReferrer", "()Ljava/lang/String;", "GetGetInstallReferrerHandler:Com.Sollenex.Android.Api.IAnalyticsServicesInvoker, RaldaNex")]
			get;
		}
	}
}
