using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Sollenex.Android.Api {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.sollenex.android.api']/interface[@name='CommonPropertiesEvaluator']"
	[Register ("com/sollenex/android/api/CommonPropertiesEvaluator", "", "Com.Sollenex.Android.Api.ICommonPropertiesEvaluatorInvoker")]
	public interface ICommonPropertiesEvaluator : IJavaObject, IDisposable {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sollenex.android.api']/interface[@name='CommonPropertiesEvaluator']/field[@name='commonProperties']/@type"
		IDictionary<string, Java.Lang.Object> CommonProperties {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sollenex.android.api']/interface[@name='CommonPropertiesEvaluator']/method[@name='getCommonProperties' and count(parameter)=0]"
			[Register ("getCommonProperties", "()Ljava/util/Map;", "GetGetCommonPropertiesHandler:Com.Sollenex.Android.Api.ICommonPropertiesEvaluatorInvoker, RaldaNex")]
			get;
		}
	}
}
