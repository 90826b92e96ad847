/*
 * Wraps a Java dialog fragment class for C# through JNI. The Java class handle is looked up on
 * first use and cached, and each constructor or static factory does the same with its Java method
 * ID before calling it. The factories pass the returned Java reference to GetObject, which gives
 * back a managed SupportErrorDialogFragment.
 */
using System;
using Android.Runtime;

namespace Android.Gms.Common {
	[global::Android.Runtime.RegisterAttribute ("com/google/android/gms/common/SupportErrorDialogFragment", DoNotGenerateAcw=true)]
	public class SupportErrorDialogFragment : global::Android.Support.V4.App.DialogFragment {
		/// <summary>
		/// Set by FindClass the first time class_ref is read, then reused on later reads.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/android/gms/common/SupportErrorDialogFragment", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SupportErrorDialogFragment); }
		}

		/// <summary>
		/// Binds the wrapper to an existing Java object; transfer says whether this wrapper takes
		/// over the reference.
		/// </summary>
		protected SupportErrorDialogFragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public SupportErrorDialogFragment () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java object is already bound, so no new one is created.
			if (Handle != IntPtr.Zero)
				return;
			// A managed subclass builds an instance of its own Java class, found from GetType(),
			// instead of the base Java class.
			if (GetType () != typeof (SupportErrorDialogFragment)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}
			// The constructor's method ID is looked up once and kept in the static field.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		static IntPtr id_newInstance_Landroid_app_Dialog_;
		[global::Android.Runtime.RegisterAttribute ("newInstance", "(Landroid/app/Dialog;)Lcom/google/android/gms/common/SupportErrorDialogFragment;", "")]
		public static unsafe global::Android.Gms.Common.SupportErrorDialogFragment NewInstance (global::Android.App.Dialog dialog)
		{
			if (id_newInstance_Landroid_app_Dialog_ == IntPtr.Zero)
				id_newInstance_Landroid_app_Dialog_ = JNIEnv.GetStaticMethodID (class_ref, "newInstance", "(Landroid/app/Dialog;)Lcom/google/android/gms/common/SupportErrorDialogFragment;");
			// The Java call returns a local reference, and TransferLocalRef hands that reference
			// to the returned wrapper.
			return global::Java.Lang.Object.GetObject<global::Android.Gms.Common.SupportErrorDialogFragment> (JNIEnv.CallStaticObjectMethod  (class_ref, id_newInstance_Landroid_app_Dialog_, new JValue (dialog)), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_newInstance_Landroid_app_Dialog_Landroid_content_DialogInterface_OnCancelListener_;
		[global::Android.Runtime.RegisterAttribute ("newInstance", "(Landroid/app/Dialog;Landroid/content/DialogInterface$OnCancelListener;)Lcom/google/android/gms/common/SupportErrorDialogFragment;", "")]
		public static unsafe global::Android.Gms.Common.SupportErrorDialogFragment NewInstance (global::Android.App.Dialog dialog, global::Android.Content.IDialogInterfaceOnCancelListener cancelListener)
		{
			// Works like the one-argument overload, but this overload also passes the cancel
			// listener to the Java factory.
			if (id_newInstance_Landroid_app_Dialog_Landroid_content_DialogInterface_OnCancelListener_ == IntPtr.Zero)
				id_newInstance_Landroid_app_Dialog_Landroid_content_DialogInterface_OnCancelListener_ = JNIEnv.GetStaticMethodID (class_ref, "newInstance", "(Landroid/app/Dialog;Landroid/content/DialogInterface$OnCancelListener;)Lcom/google/android/gms/common/SupportErrorDialogFragment;");
			return global::Java.Lang.Object.GetObject<global::Android.Gms.Common.SupportErrorDialogFragment> (JNIEnv.CallStaticObjectMethod  (class_ref, id_newInstance_Landroid_app_Dialog_Landroid_content_DialogInterface_OnCancelListener_, new JValue (dialog), new JValue (cancelListener)), JniHandleOwnership.TransferLocalRef);
		}
	}
}
