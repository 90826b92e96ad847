/*
 * Exposes a Java analytics interface to C# through the platform's Java binding layer. Each
 * Register attribute ties a method to a Java method name and JNI signature, so a call on an
 * implementing object crosses into the Java runtime, with strings, numbers and maps converted on
 * the way. Several Java names are overloaded, and the signature string, not the C# name, picks
 * which Java overload runs. An instance of this interface comes from IKongregateAPI.Analytics.
 */
using System;
using Android.Runtime;
using System.Collections.Generic;

namespace Com.Sollenex.Android.Api
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.kongregate.android.api']/interface[@name='AnalyticsServices']"
	[Register ("com/kongregate/android/api/AnalyticsServices", "", "Com.Kongregate.Android.Api.IAnalyticsServicesInvoker")]
	public interface IAnalyticsServices : global::Android.Runtime.IJavaObject, System.IDisposable
	{

		/// <summary>
		/// The signature text must match the Java method exactly: three java.lang.String parameters
		/// and V for a void return. A mismatch only shows up when the method is looked up at run
		/// time.
		/// </summary>
		[global::Android.Runtime.Register ("addEvent", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetAddEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler:Com.Kongregate.Android.Api.IAnalyticsServicesInvoker, KongregateAndroidEDGEBinding")]
		void AddEvent (string p0, string p1, string p2);

		/// <summary>
		/// This has the same Java name as the three-string form and is told apart by its
		/// java.util.Map parameter. Dictionary values are typed Java.Lang.Object, so C# numbers or
		/// strings have to be wrapped as Java objects before they go in.
		/// </summary>
		[global::Android.Runtime.Register ("addEvent", "(Ljava/lang/String;Ljava/util/Map;)V", "GetAddEvent_Ljava_lang_String_Ljava_util_Map_Handler:Com.Kongregate.Android.Api.IAnalyticsServicesInvoker, KongregateAndroidEDGEBinding")]
		void AddEvent (string p0, IDictionary<string, Java.Lang.Object> p1);

		[global::Android.Runtime.Register ("addFilterType", "(Ljava/lang/String;)V", "GetAddFilterType_Ljava_lang_String_Handler:Com.Kongregate.Android.Api.IAnalyticsServicesInvoker, KongregateAndroidEDGEBinding")]
		void AddFilterType (string p0);

		/// <summary>
		/// The first parameter is the nested Java type AnalyticsServices$IabResult, bound as the C#
		/// class AnalyticsServicesIabResult. The $ is how JNI writes a nested type.
		/// </summary>
		[global::Android.Runtime.Register ("finishPurchase", "(Lcom/kongregate/android/api/AnalyticsServices$IabResult;Ljava/lang/String;Ljava/util/Map;)V", "GetFinishPurchase_Lcom_kongregate_android_api_AnalyticsServices_IabResult_Ljava_lang_String_Ljava_util_Map_Handler:Com.Kongregate.Android.Api.IAnalyticsServicesInvoker, KongregateAndroidEDGEBinding")]
		void FinishPurchase (global::Com.Sollenex.Android.Api.AnalyticsServicesIabResult p0, string p1, IDictionary<string, Java.Lang.Object> p2);

		[global::Android.Runtime.Register ("finishPurchase", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetFinishPurchase_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler:Com.Kongregate.Android.Api.IAnalyticsServicesInvoker, KongregateAndroidEDGEBinding")]
		void FinishPurchase (string p0, string p1, string p2);

		[global::Android.Runtime.Register ("getAutoBoolProperty", "(Ljava/lang/String;)Z", "GetGetAutoBoolProperty_Ljava_lang_String_Handler:Com.Kongregate.Android.Api.IAnalyticsServicesInvoker, KongregateAndroidEDGEBinding")]
		bool GetAutoBoolProperty (string p0);

		[global::Android.Runtime.Register ("getAutoDoubleProperty", "(Ljava/lang/String;)D", "GetGetAutoDoubleProperty_Ljava_lang_String_Handler:Com.Kongregate.Android.Api.IAnalyticsServicesInvoker, KongregateAndroidEDGEBinding")]
		double GetAutoDoubleProperty (string p0);

		[global::Android.Runtime.Register ("getAutoIntProperty", "(Ljava/lang/String;)I", "GetGetAutoIntProperty_Ljava_lang_String_Handler:Com.Kongregate.Android.Api.IAnalyticsServicesInvoker, KongregateAndroidEDGEBinding")]
		int GetAutoIntProperty (string p0);

		[global::Android.Runtime.Register ("getAutoLongProperty", "(Ljava/lang/String;)J", "GetGetAutoLongProperty_Ljava_lang_String_Handler:Com.Kongregate.Android.Api.IAnalyticsServicesInvoker, KongregateAndroidEDGEBinding")]
		long GetAutoLongProperty (string p0);

		[global::Android.Runtime.Register ("getAutoStringProperty", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetAutoStringProperty_Ljava_lang_String_Handler:Com.Kongregate.Android.Api.IAnalyticsServicesInvoker, KongregateAndroidEDGEBinding")]
		string GetAutoStringProperty (string p0);

		/// <summary>
		/// Despite the UTC name, the signature returns a plain Java String, so any time value
		/// arrives as text that the caller has to parse.
		/// </summary>
		[global::Android.Runtime.Register ("getAutoUTCProperty", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetAutoUTCProperty_Ljava_lang_String_Handler:Com.Kongregate.Android.Api.IAnalyticsServicesInvoker, KongregateAndroidEDGEBinding")]
		string GetAutoUTCProperty (string p0);

		/// <summary>
		/// This overload passes a single string, and the next passes a java.util.Map of Java
		/// objects. The signature decides which Java method runs.
		/// </summary>
		[global::Android.Runtime.Register ("setCommonProperties", "(Ljava/lang/String;)V", "GetSetCommonProperties_Ljava_lang_String_Handler:Com.Kongregate.Android.Api.IAnalyticsServicesInvoker, KongregateAndroidEDGEBinding")]
		void SetCommonProperties (string p0);

		[global::Android.Runtime.Register ("setCommonProperties", "(Ljava/util/Map;)V", "GetSetCommonProperties_Ljava_util_Map_Handler:Com.Kongregate.Android.Api.IAnalyticsServicesInvoker, KongregateAndroidEDGEBinding")]
		void SetCommonProperties (IDictionary<string, Java.Lang.Object> p0);

		/// <summary>
		/// A C# evaluator passed here needs a Java peer, for example by subclassing
		/// Java.Lang.Object, so the Java side holds a reference it can call back through.
		/// </summary>
		[global::Android.Runtime.Register ("setCommonPropertiesEvaluator", "(Lcom/kongregate/android/api/CommonPropertiesEvaluator;)V", "GetSetCommonPropertiesEvaluator_Lcom_kongregate_android_api_CommonPropertiesEvaluator_Handler:Com.Kongregate.Android.Api.IAnalyticsServicesInvoker, KongregateAndroidEDGEBinding")]
		void SetCommonPropertiesEvaluator (ICommonPropertiesEvaluator p0);

		/// <summary>
		/// Marked obsolete, so callers get a warning. It takes the same single string as
		/// AddFilterType.
		/// </summary>
		[Obsolete ("deprecated")]
		[global::Android.Runtime.Register ("setFilterType", "(Ljava/lang/String;)V", "GetSetFilterType_Ljava_lang_String_Handler:Com.Kongregate.Android.Api.IAnalyticsServicesInvoker, KongregateAndroidEDGEBinding")]
		void SetFilterType (string p0);

		/// <summary>
		/// Like addEvent, the startPurchase overloads keep a string first and take either a second
		/// string or a map of Java objects.
		/// </summary>
		[global::Android.Runtime.Register ("startPurchase", "(Ljava/lang/String;Ljava/lang/String;)V", "GetStartPurchase_Ljava_lang_String_Ljava_lang_String_Handler:Com.Kongregate.Android.Api.IAnalyticsServicesInvoker, KongregateAndroidEDGEBinding")]
		void StartPurchase (string p0, string p1);

		[global::Android.Runtime.Register ("startPurchase", "(Ljava/lang/String;Ljava/util/Map;)V", "GetStartPurchase_Ljava_lang_String_Ljava_util_Map_Handler:Com.Kongregate.Android.Api.IAnalyticsServicesInvoker, KongregateAndroidEDGEBinding")]
		void StartPurchase (string p0, IDictionary<string, Java.Lang.Object> p1);

		/// <summary>
		/// There are three trackPurchase overloads: a string alone, with a second string, or with a
		/// map. IMobileServices declares an obsolete trackPurchase with this same one-string
		/// signature.
		/// </summary>
		[global::Android.Runtime.Register ("trackPurchase", "(Ljava/lang/String;)V", "GetTrackPurchase_Ljava_lang_String_Handler:Com.Kongregate.Android.Api.IAnalyticsServicesInvoker, KongregateAndroidEDGEBinding")]
		void TrackPurchase (string p0);

		[global::Android.Runtime.Register ("trackPurchase", "(Ljava/lang/String;Ljava/lang/String;)V", "GetTrackPurchase_Ljava_lang_String_Ljava_lang_String_Handler:Com.Kongregate.Android.Api.IAnalyticsServicesInvoker, KongregateAndroidEDGEBinding")]
		void TrackPurchase (string p0, string p1);

		[global::Android.Runtime.Register ("trackPurchase", "(Ljava/lang/String;Ljava/util/Map;)V", "GetTrackPurchase_Ljava_lang_String_Ljava_util_Map_Handler:Com.Kongregate.Android.Api.IAnalyticsServicesInvoker, KongregateAndroidEDGEBinding")]
		void TrackPurchase (string p0, IDictionary<string, Java.Lang.Object> p1);

	}
}
