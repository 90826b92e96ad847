/*
 * Declares a Java analytics interface for managed code. Each member carries a Register attribute
 * with three parts: the Java method name, its JNI signature, and a connector naming the handler on
 * an invoker type. The Android runtime uses these to route a managed call to the Java method, or a
 * Java call to a managed implementation. Several Java names are overloaded, and only the signature
 * string tells those overloads apart at run time. Java Map parameters appear as dictionaries of
 * string keys to Java.Lang.Object values, and Java Strings appear as managed strings.
 */
using System;
using Android.Runtime;

namespace Com.Sollenex.Android.Api
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.kongregate.android.api']/interface[@name='AnalyticsServices']"
	[global::Android.Runtime.Register ("com/kongregate/android/api/AnalyticsServices", "", "Com.Kongregate.Android.Api.IAnalyticsServicesInvoker")]
	public interface IAnalyticsServices : global::Android.Runtime.IJavaObject {

		/// <summary>
		/// The signature (Ljava/lang/String;Ljava/util/Map;)V means one String, one java.util.Map
		/// and a void return. Because p1's values are typed Java.Lang.Object, plain managed numbers
		/// or strings must be wrapped as Java objects before they go in.
		/// </summary>
		[global::Android.Runtime.Register ("addEvent", "(Ljava/lang/String;Ljava/util/Map;)V", "GetAddEvent_Ljava_lang_String_Ljava_util_Map_Handler:Com.Kongregate.Android.Api.IAnalyticsServicesInvoker, Kongregate_AndroidBinding")]
		
		void AddEvent (string p0, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p1);

		/// <summary>
		/// This shares the Java name addEvent with the overload above. Only its three-String
		/// signature selects this Java overload, so editing either signature string would bind the
		/// call to the wrong Java method or to none.
		/// </summary>
		[global::Android.Runtime.Register ("addEvent", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetAddEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler:Com.Kongregate.Android.Api.IAnalyticsServicesInvoker, Kongregate_AndroidBinding")]
		
		void AddEvent (string p0, string p1, string p2);

		[global::Android.Runtime.Register ("getAutoBoolProperty", "(Ljava/lang/String;)Z", "GetGetAutoBoolProperty_Ljava_lang_String_Handler:Com.Kongregate.Android.Api.IAnalyticsServicesInvoker, Kongregate_AndroidBinding")]
		
		bool GetAutoBoolProperty (string p0);

		[global::Android.Runtime.Register ("getAutoDoubleProperty", "(Ljava/lang/String;)D", "GetGetAutoDoubleProperty_Ljava_lang_String_Handler:Com.Kongregate.Android.Api.IAnalyticsServicesInvoker, Kongregate_AndroidBinding")]
		
		double GetAutoDoubleProperty (string p0);

		[global::Android.Runtime.Register ("getAutoIntProperty", "(Ljava/lang/String;)I", "GetGetAutoIntProperty_Ljava_lang_String_Handler:Com.Kongregate.Android.Api.IAnalyticsServicesInvoker, Kongregate_AndroidBinding")]
		
		int GetAutoIntProperty (string p0);

		[global::Android.Runtime.Register ("getAutoLongProperty", "(Ljava/lang/String;)J", "GetGetAutoLongProperty_Ljava_lang_String_Handler:Com.Kongregate.Android.Api.IAnalyticsServicesInvoker, Kongregate_AndroidBinding")]
		
		long GetAutoLongProperty (string p0);

		[global::Android.Runtime.Register ("getAutoStringProperty", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetAutoStringProperty_Ljava_lang_String_Handler:Com.Kongregate.Android.Api.IAnalyticsServicesInvoker, Kongregate_AndroidBinding")]
		
		string GetAutoStringProperty (string p0);

		/// <summary>
		/// Like getAutoStringProperty, this returns java.lang.String, so the two differ only by
		/// Java method name and not by signature.
		/// </summary>
		[global::Android.Runtime.Register ("getAutoUTCProperty", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetAutoUTCProperty_Ljava_lang_String_Handler:Com.Kongregate.Android.Api.IAnalyticsServicesInvoker, Kongregate_AndroidBinding")]
		
		string GetAutoUTCProperty (string p0);

		/// <summary>
		/// setCommonProperties has two Java overloads. This one sends p0 as a java.util.Map, and
		/// the next sends a single String.
		/// </summary>
		[global::Android.Runtime.Register ("setCommonProperties", "(Ljava/util/Map;)V", "GetSetCommonProperties_Ljava_util_Map_Handler:Com.Kongregate.Android.Api.IAnalyticsServicesInvoker, Kongregate_AndroidBinding")]
		
		void SetCommonProperties (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p0);

		[global::Android.Runtime.Register ("setCommonProperties", "(Ljava/lang/String;)V", "GetSetCommonProperties_Ljava_lang_String_Handler:Com.Kongregate.Android.Api.IAnalyticsServicesInvoker, Kongregate_AndroidBinding")]
		
		void SetCommonProperties (string p0);

		/// <summary>
		/// The argument derives from IJavaObject, so a managed implementation of the evaluator
		/// interface must also be a Java-visible object, usually by inheriting Java.Lang.Object.
		/// </summary>
		[global::Android.Runtime.Register ("setCommonPropertiesEvaluator", "(Lcom/kongregate/android/api/CommonPropertiesEvaluator;)V", "GetSetCommonPropertiesEvaluator_Lcom_kongregate_android_api_CommonPropertiesEvaluator_Handler:Com.Kongregate.Android.Api.IAnalyticsServicesInvoker, Kongregate_AndroidBinding")]
		
		void SetCommonPropertiesEvaluator (global::Com.Sollenex.Android.Api.ICommonPropertiesEvaluator p0);

		[global::Android.Runtime.Register ("setFilterType", "(Ljava/lang/String;)V", "GetSetFilterType_Ljava_lang_String_Handler:Com.Kongregate.Android.Api.IAnalyticsServicesInvoker, Kongregate_AndroidBinding")]
		
		void SetFilterType (string p0);

		/// <summary>
		/// startPurchase comes in a Map form and a two-String form. Only the Register signature
		/// picks which Java overload runs.
		/// </summary>
		[global::Android.Runtime.Register ("startPurchase", "(Ljava/lang/String;Ljava/util/Map;)V", "GetStartPurchase_Ljava_lang_String_Ljava_util_Map_Handler:Com.Kongregate.Android.Api.IAnalyticsServicesInvoker, Kongregate_AndroidBinding")]
		
		void StartPurchase (string p0, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p1);

		[global::Android.Runtime.Register ("startPurchase", "(Ljava/lang/String;Ljava/lang/String;)V", "GetStartPurchase_Ljava_lang_String_Ljava_lang_String_Handler:Com.Kongregate.Android.Api.IAnalyticsServicesInvoker, Kongregate_AndroidBinding")]
		
		void StartPurchase (string p0, string p1);

		/// <summary>
		/// trackPurchase has three overloads here: one String, String plus Map, and two Strings.
		/// Each managed overload must keep its own signature string so dispatch finds the matching
		/// Java method.
		/// </summary>
		[global::Android.Runtime.Register ("trackPurchase", "(Ljava/lang/String;)V", "GetTrackPurchase_Ljava_lang_String_Handler:Com.Kongregate.Android.Api.IAnalyticsServicesInvoker, Kongregate_AndroidBinding")]
		
		void TrackPurchase (string p0);

		[global::Android.Runtime.Register ("trackPurchase", "(Ljava/lang/String;Ljava/util/Map;)V", "GetTrackPurchase_Ljava_lang_String_Ljava_util_Map_Handler:Com.Kongregate.Android.Api.IAnalyticsServicesInvoker, Kongregate_AndroidBinding")]
		
		void TrackPurchase (string p0, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p1);

		[global::Android.Runtime.Register ("trackPurchase", "(Ljava/lang/String;Ljava/lang/String;)V", "GetTrackPurchase_Ljava_lang_String_Ljava_lang_String_Handler:Com.Kongregate.Android.Api.IAnalyticsServicesInvoker, Kongregate_AndroidBinding")]
		
		void TrackPurchase (string p0, string p1);
	}
}
