/*
 * Binds one Java subclass of the shared-secret provider so managed code can either construct it
 * with no arguments or attach a peer to a Java object that already exists.
 */
using System;
using Android.Runtime;

namespace Com.Sollenex.Android.Api.Providers {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.kongregate.android.api.providers']/class[@name='TinyDiceDungeonSharedSecretProvider']"
	[global::Android.Runtime.Register ("com/kongregate/android/api/providers/TinyDiceDungeonSharedSecretProvider", DoNotGenerateAcw=true)]
	public class TinyDiceDungeonSharedSecretProvider : global::Com.Sollenex.Android.Api.Providers.KongregateSharedSecretProvider {
		/// <summary>
		/// Filled on the first read of class_ref and reused afterwards.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/kongregate/android/api/providers/TinyDiceDungeonSharedSecretProvider", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (TinyDiceDungeonSharedSecretProvider); }
		}

		protected TinyDiceDungeonSharedSecretProvider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.kongregate.android.api.providers']/class[@name='TinyDiceDungeonSharedSecretProvider']/constructor[@name='TinyDiceDungeonSharedSecretProvider' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public TinyDiceDungeonSharedSecretProvider () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the base constructor has already set a handle, the Java object exists, so nothing
			// is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass, the Java object is created from that subclass's own Java
				// type, found through GetType(), instead of from this class.
				if (GetType () != typeof (TinyDiceDungeonSharedSecretProvider)) {
					SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// The local reference from allocation goes to SetHandle before
				// FinishCreateInstance runs the constructor whose ID is cached in id_ctor.
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

	}
}
