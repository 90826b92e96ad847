/*
 * Derives from AnalyticsServices so the inherited constant stays reachable under this name.
 */
using System;
using Android.Runtime;

namespace Com.Sollenex.Android.Api
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.sollenex.android.api']/class[@name='AnalyticsServicesConsts']"
	[global::System.Obsolete ("Use the 'AnalyticsServices' type. This type will be removed in Mono for Android 5.0.")]
	public abstract class AnalyticsServicesConsts : global::Com.Sollenex.Android.Api.AnalyticsServices {
		/// <summary>
		/// Private, so no type can derive from it or create it.
		/// </summary>
		private AnalyticsServicesConsts ()
		{
		}
	}
}
