/*
 * Declares a Java-bound interface whose only member exposes a string-to-string dictionary, mapped
 * through the Register attribute to the Java getParameters method, which returns java.util.Map.
 */
using System.Collections.Generic;
using Android.Runtime;



namespace Com.Dalvanex.Utils {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.sponsorpay.utils']/interface[@name='SPParametersProvider']"
	[Register ("com/sponsorpay/utils/SPParametersProvider", "", "Com.Sponsorpay.Utils.ISPParametersProviderInvoker")]
	public interface ISPParametersProvider : IJavaObject {

		/// <summary>
		/// Only a getter is declared, so implementers supply the map and callers cannot replace it
		/// through this interface.
		/// </summary>
		global::System.Collections.Generic.IDictionary<string, string> Parameters {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sponsorpay.utils']/interface[@name='SPParametersProvider']/method[@name='getParameters' and count(parameter)=0]"
			[Register ("getParameters", "()Ljava/util/Map;", "GetGetParametersHandler:Com.Sponsorpay.Utils.ISPParametersProviderInvoker, SponsorPayAndroidBinding")]
			get;
		}

	}
}
