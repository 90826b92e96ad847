/*
 * Exposes a Java class to C# so its prefix constant can be read directly as a compile-time string,
 * without any JNI call.
 */
using Android.Runtime;

namespace Com.Sollenex.Android.Api
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.sollenex.android.api']/class[@name='AnalyticsServices']"
	[global::Android.Runtime.Register ("com/sollenex/android/api/AnalyticsServices")]
	public abstract class AnalyticsServices {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.sollenex.android.api']/class[@name='AnalyticsServices']/field[@name='SWRVE_EVENT_PREFIX']"
		[Register ("SWRVE_EVENT_PREFIX")]
		public const string SwrveEventPrefix = (string) "swrve.";

		/// <summary>
		/// Internal, so only this assembly can derive from this abstract class.
		/// </summary>
		internal AnalyticsServices ()
		{
		}
	}
}
