/*
 * Copies the result code ResultError, value 1, from the Java AddressConstants$ResultCodes into a
 * C# const.
 */
using Android.Runtime;

namespace Android.Gms.Identity.Intents {
	[global::Android.Runtime.Register ("com/google/android/gms/identity/intents/AddressConstants$ResultCodes")]
	public abstract partial class AddressConstantsResultCodes {
		[Register ("RESULT_ERROR")]
		public const int ResultError = (int) 1;

		internal AddressConstantsResultCodes ()
		{
		}
	}
}
