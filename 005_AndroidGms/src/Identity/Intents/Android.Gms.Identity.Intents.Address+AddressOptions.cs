/*
 * Exposes a Java options object for the Address API to managed code by wrapping a JNI handle,
 * without keeping any managed copy of its data. Theme reads and writes the Java int field
 * directly, so each get or set goes to the Java object. Class, field and constructor IDs are
 * looked up on first use and cached in static fields that every instance shares. The constructors
 * create the Java peer, and a managed subclass is created through its own runtime type instead.
 */
using System;
using Android.Runtime;

namespace Android.Gms.Identity.Intents {
	public partial class Address {
		[global::Android.Runtime.Register ("com/google/android/gms/identity/intents/Address$AddressOptions", DoNotGenerateAcw=true)]
		public sealed partial class AddressOptions : global::Java.Lang.Object, global::Android.Gms.Common.Apis.Api.IApiOptionsHasOptions {
			/// <summary>
			/// Cached JNI field ID; zero means it has not been looked up yet.
			/// </summary>
			static IntPtr theme_jfieldId;

			[global::Android.Runtime.Register ("theme")]
			public int Theme {
				get {
					// Both accessors fill the same cache with signature "I" (Java int), so
					// whichever runs first does the lookup.
					if (theme_jfieldId == IntPtr.Zero)
						theme_jfieldId = JNIEnv.GetFieldID (class_ref, "theme", "I");
					return JNIEnv.GetIntField (Handle, theme_jfieldId);
				}
				set {
					if (theme_jfieldId == IntPtr.Zero)
						theme_jfieldId = JNIEnv.GetFieldID (class_ref, "theme", "I");
					JNIEnv.SetField (Handle, theme_jfieldId, value);
				}
			}

			/// <summary>
			/// Filled through the ref argument on the first FindClass call and reused after that.
			/// </summary>
			static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/google/android/gms/identity/intents/Address$AddressOptions", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (AddressOptions); }
			}

			/// <summary>
			/// Wraps an existing Java reference, and transfer decides who owns that reference.
			/// </summary>
			internal AddressOptions (IntPtr javaReference, JniHandleOwnership transfer)
				: base (javaReference, transfer)
			{
			}

			static IntPtr id_ctor;
			[Register (".ctor", "()V", "")]
			public AddressOptions ()
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A non-zero handle means a Java peer is already attached, so no second one is
				// created.
				if (Handle != IntPtr.Zero)
					return;

				// A subclass goes through its runtime type and signature string, because the
				// cached id_ctor belongs to this exact class.
				if (GetType () != typeof (AddressOptions)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// The handle is stored before FinishCreateInstance runs the Java constructor.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			}

			static IntPtr id_ctor_I;
			[Register (".ctor", "(I)V", "")]
			public AddressOptions (int theme)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				// Same subclass path as the parameterless constructor, with theme passed as the
				// single int argument of "(I)V".
				if (GetType () != typeof (AddressOptions)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(I)V", new JValue (theme)),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(I)V", new JValue (theme));
					return;
				}

				if (id_ctor_I == IntPtr.Zero)
					id_ctor_I = JNIEnv.GetMethodID (class_ref, "<init>", "(I)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_I, new JValue (theme)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_I, new JValue (theme));
			}
		}
	}
}
