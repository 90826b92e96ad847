using System;
using System.Collections.Generic;
using Android.Runtime;

#if !MONODROID_TIERED_COMPILATION_SUPPORTS_DYNAMIC_REGISTRATION
#endif // MONODROID_TIERED_COMPILATION_SUPPORTS_DYNAMIC_REGISTRATION

using Java.Interop;
using Java.Util;


namespace Com.Dalvanex.Utils
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.sponsorpay.utils']/interface[@name='SPParametersProvider']"
	[Register ("com/sponsorpay/utils/SPParametersProvider", "", "Com.Sponsorpay.Utils.ISPParametersProviderInvoker")]
	public interface ISPParametersProvider : IJavaObject, IDisposable
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.sponsorpay.utils']/interface[@name='SPParametersProvider']/method[@name='getParameters' and count(parameter)=0]"
		IDictionary<string, string> Parameters {
			[Register ("getParameters", "()Ljava/util/Map;", "GetGetParametersHandler:Com.Sponsorpay.Utils.ISPParametersProviderInvoker, FyberBindingLibrary")]
			get;
		}

	} // ISPParametersProvider
}
