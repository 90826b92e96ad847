/*
 * Mirrors two Java int constants as C# const values, Classic = 1 and Monochrome = 2, which are
 * compiled into callers and so need no JNI access to read. The rest gives the base binding the
 * class handle and managed type it needs to wrap a Java instance of this class.
 */
using System;
using Android.Runtime;

namespace Android.Gms.Wallet.Fragment
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.gms.wallet.fragment']/class[@name='WalletLogoImageType']"
	[global::Android.Runtime.Register ("com/google/android/gms/wallet/fragment/WalletLogoImageType", DoNotGenerateAcw=true)]
	public sealed partial class WalletLogoImageType : global::Java.Lang.Object
	{
		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.gms.wallet.fragment']/class[@name='WalletLogoImageType']/field[@name='CLASSIC']"
		[global::Android.Runtime.Register ("CLASSIC")]
		public const int Classic = 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.gms.wallet.fragment']/class[@name='WalletLogoImageType']/field[@name='MONOCHROME']"
		[global::Android.Runtime.Register ("MONOCHROME")]
		public const int Monochrome = 2;
		/// <summary>
		/// Cached by JNIEnv.FindClass on the first read of class_ref.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/android/gms/wallet/fragment/WalletLogoImageType", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (WalletLogoImageType); }
		}

		/// <summary>
		/// The only constructor, and it only wraps an existing Java reference.
		/// </summary>
		internal WalletLogoImageType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

	}
}
