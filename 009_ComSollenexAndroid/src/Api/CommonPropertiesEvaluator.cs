/*
 * Declares the callback the analytics service reads for shared properties. Java calls
 * getCommonProperties through the CommonProperties getter and gets back a java.util.Map, which C#
 * sees as a dictionary of Java objects.
 */
using System;
using Android.Runtime;
using System.Collections.Generic;

namespace Com.Sollenex.Android.Api
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.kongregate.android.api']/interface[@name='CommonPropertiesEvaluator']"
	[Register ("com/kongregate/android/api/CommonPropertiesEvaluator", "", "Com.Kongregate.Android.Api.ICommonPropertiesEvaluatorInvoker")]
	public interface ICommonPropertiesEvaluator : global::Android.Runtime.IJavaObject, System.IDisposable
	{

		IDictionary<string, Java.Lang.Object> CommonProperties {
			[Register ("getCommonProperties", "()Ljava/util/Map;", "GetGetCommonPropertiesHandler:Com.Kongregate.Android.Api.ICommonPropertiesEvaluatorInvoker, KongregateAndroidEDGEBinding")]
			get;
		}

	}
}
