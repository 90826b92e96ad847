/*
 * Copies an error code from the Java AddressConstants$ErrorCodes into a C# const, so callers have
 * its value compiled in.
 */
using System;
using Android.Runtime;

namespace Android.Gms.Identity.Intents {
	[global::Android.Runtime.Register ("com/google/android/gms/identity/intents/AddressConstants$ErrorCodes")]
	public abstract partial class AddressConstantsErrorCodes {
		[Register ("ERROR_CODE_NO_APPLICABLE_ADDRESSES")]
		public const int ErrorCodeNoApplicableAddresses = (int) 555;

		/// <summary>
		/// Internal constructor, so code outside this assembly cannot derive from the abstract
		/// class.
		/// </summary>
		internal AddressConstantsErrorCodes ()
		{
		}
	}

	/// <summary>
	/// Old alias that inherits the constant, and its private constructor blocks derivation and
	/// instances.
	/// </summary>
	[global::System.Obsolete ("Use the 'AddressConstantsErrorCodes' type. This type will be removed in Mono for Android 5.0.")]
	public abstract class AddressConstantsErrorCodesConsts : AddressConstantsErrorCodes {
		private AddressConstantsErrorCodesConsts ()
		{
		}
	}
}
