/*
 * Wraps an existing Java SharedSecretProvider object by its JNI handle, with no Java-side wrapper
 * class generated for it.
 */
using System;
using Android.Runtime;

namespace Com.Sollenex.Android.Internal.Util {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.sollenex.android.internal.util']/class[@name='SharedSecretProvider']"
	[global::Android.Runtime.Register ("com/sollenex/android/internal/util/SharedSecretProvider", DoNotGenerateAcw=true)]
	internal class SharedSecretProviderInvoker : global::Com.Sollenex.Android.Internal.Util.SharedSecretProvider {

		/// <summary>
		/// How the handle is owned follows the transfer value, which the base constructor handles.
		/// </summary>
		public SharedSecretProviderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SharedSecretProviderInvoker); }
		}

	}
}
