/*
 * Declares a one-getter Java interface whose getCommonProperties returns a java.util.Map, exposed
 * as a read-only dictionary. An implementation is passed to SetCommonPropertiesEvaluator in the
 * analytics interface.
 */
using System;
using Android.Runtime;

namespace Com.Sollenex.Android.Api
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.kongregate.android.api']/interface[@name='CommonPropertiesEvaluator']"
	[global::Android.Runtime.Register ("com/kongregate/android/api/CommonPropertiesEvaluator", "", "Com.Kongregate.Android.Api.ICommonPropertiesEvaluatorInvoker")]
	public interface ICommonPropertiesEvaluator : global::Android.Runtime.IJavaObject {
		global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> CommonProperties {
			// The Register attribute sits on the getter because Java exposes only a method named
			// getCommonProperties.
			[global::Android.Runtime.Register ("getCommonProperties", "()Ljava/util/Map;", "GetGetCommonPropertiesHandler:Com.Kongregate.Android.Api.ICommonPropertiesEvaluatorInvoker, Kongregate_AndroidBinding")] get;
		}
	}
}
