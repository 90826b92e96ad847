/*
 * Gives managed code a non-abstract peer type for Java objects of the shared-secret provider
 * class. It adopts an existing Java handle and reports itself as ThresholdType, and inherits
 * everything else from its base.
 */
using System;
using Android.Runtime;

namespace Com.Sollenex.Android.Api.Providers {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.kongregate.android.api.providers']/class[@name='KongregateSharedSecretProvider']"
	[global::Android.Runtime.Register ("com/kongregate/android/api/providers/KongregateSharedSecretProvider", DoNotGenerateAcw=true)]
	internal class KongregateSharedSecretProviderInvoker : Com.Sollenex.Android.Api.Providers.KongregateSharedSecretProvider {

		public KongregateSharedSecretProviderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		protected override global::System.Type ThresholdType {
			get { return typeof (KongregateSharedSecretProviderInvoker); }
		}

	}
}
