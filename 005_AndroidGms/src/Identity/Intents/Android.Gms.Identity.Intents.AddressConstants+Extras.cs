/*
 * Holds two string keys from the Java AddressConstants$Extras as C# consts, so their values are
 * compiled into the code that uses them.
 */
using System;
using Android.Runtime;

namespace Android.Gms.Identity.Intents {
	[global::Android.Runtime.Register ("com/google/android/gms/identity/intents/AddressConstants$Extras")]
	public abstract partial class AddressConstantsExtras {
		/// <summary>
		/// Both keys share the same dotted prefix, so only the part after the last dot tells them
		/// apart.
		/// </summary>
		[Register ("EXTRA_ADDRESS")]
		public const string ExtraAddress = (string) "com.google.android.gms.identity.intents.EXTRA_ADDRESS";
		[Register ("EXTRA_ERROR_CODE")]
		public const string ExtraErrorCode = (string) "com.google.android.gms.identity.intents.EXTRA_ERROR_CODE";

		internal AddressConstantsExtras ()
		{
		}
	}

	/// <summary>
	/// Old alias that inherits both keys, and its private constructor blocks derivation and
	/// instances.
	/// </summary>
	[global::System.Obsolete ("Use the 'AddressConstantsExtras' type. This type will be removed in Mono for Android 5.0.")]
	public abstract class AddressConstantsExtrasConsts : AddressConstantsExtras {
		private AddressConstantsExtrasConsts ()
		{
		}
	}
}
