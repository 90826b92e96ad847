/*
 * Declares TextTrackStyle as a .NET wrapper over the Java class of the same name. It holds the
 * lazily resolved class handle that every member of the companion part uses. It also provides the
 * internal constructor that wraps an existing Java reference under a given ownership rule.
 */
using System;
using Android.Runtime;

namespace Android.Gms.Cast {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.gms.cast']/class[@name='TextTrackStyle']"
	[global::Android.Runtime.Register ("com/google/android/gms/cast/TextTrackStyle", DoNotGenerateAcw=true)]
	public sealed partial class TextTrackStyle : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/android/gms/cast/TextTrackStyle", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (TextTrackStyle); }
		}

		internal TextTrackStyle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
}
}
