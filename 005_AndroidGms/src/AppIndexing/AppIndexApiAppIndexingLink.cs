/*
 * Wraps the Java nested class AppIndexApi$AppIndexingLink, letting managed code build one from two
 * Uris and a View and read or write its appIndexingUrl, webUrl and viewId instance fields through
 * JNI. The class reference, the constructor method ID and each field ID are resolved on first use
 * and cached in static fields, so later calls skip the lookup. Object-typed fields pass through
 * local JNI references: getters give ownership to the returned wrapper, setters delete their
 * temporary reference after storing it. The int field is read and written by value with no
 * reference handling.
 */
using System;
using Android.Runtime;

namespace Android.Gms.AppIndexing
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.gms.appindexing']/class[@name='AppIndexApi.AppIndexingLink']"
	[global::Android.Runtime.Register ("com/google/android/gms/appindexing/AppIndexApi$AppIndexingLink", DoNotGenerateAcw=true)]
	public sealed class AppIndexApiAppIndexingLink : global::Java.Lang.Object
	{
		internal new static IntPtr java_class_handle;
		internal new static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/android/gms/appindexing/AppIndexApi$AppIndexingLink", ref java_class_handle);
			}
		}
		
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AppIndexApiAppIndexingLink); }
		}

		internal AppIndexApiAppIndexingLink (IntPtr javaReference, JniHandleOwnership transfer) 
			: base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached constructor method ID, used only when the instance's runtime type is exactly
		/// AppIndexApiAppIndexingLink.
		/// </summary>
		static IntPtr id_ctor_Landroid_net_Uri_Landroid_net_Uri_Landroid_view_View_;
		[Register (".ctor", "(Landroid/net/Uri;Landroid/net/Uri;Landroid/view/View;)V", "")]
		public AppIndexApiAppIndexingLink (global::Android.Net.Uri appIndexingUrl, global::Android.Net.Uri webUrl, global::Android.Views.View view)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object is already bound to this instance, so no new
			// one is created.
			if (Handle != IntPtr.Zero)
				return;

			// Arguments are packed in the order of the JNI signature: appIndexingUrl, webUrl,
			// view.
			JValue[] __args = new JValue [3];
			__args [0] = new JValue (appIndexingUrl);
			__args [1] = new JValue (webUrl);
			__args [2] = new JValue (view);
			// For a managed subclass, the object is created from the runtime type and the
			// signature string rather than the cached ID, so the subclass's own Java peer is
			// instantiated instead of the base Java class.
			if (GetType () != typeof (AppIndexApiAppIndexingLink)) {
				SetHandle (
					JNIEnv.StartCreateInstance (GetType (), "(Landroid/net/Uri;Landroid/net/Uri;Landroid/view/View;)V", __args),
					JniHandleOwnership.TransferLocalRef);
				// Returns here so the exact-type path below does not create a second object.
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/net/Uri;Landroid/net/Uri;Landroid/view/View;)V", __args);
				return;
			}

			// For the exact type, <init> is looked up once on class_ref and the ID is reused by
			// every later construction.
			if (id_ctor_Landroid_net_Uri_Landroid_net_Uri_Landroid_view_View_ == IntPtr.Zero)
				id_ctor_Landroid_net_Uri_Landroid_net_Uri_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/net/Uri;Landroid/net/Uri;Landroid/view/View;)V");
			// StartCreateInstance allocates the object, and SetHandle takes over its local
			// reference. Handle must be set before FinishCreateInstance, which runs the Java
			// constructor on that Handle with the arguments.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_net_Uri_Landroid_net_Uri_Landroid_view_View_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_net_Uri_Landroid_net_Uri_Landroid_view_View_, __args);
		}

		/// <summary>
		/// One cached ID per instance field, where zero means not looked up yet. IDs are per class,
		/// so they are shared by all instances.
		/// </summary>
		static IntPtr appIndexingUrl_jfieldId;
		static IntPtr viewId_jfieldId;
		static IntPtr webUrl_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.gms.appindexing']/class[@name='AppIndexApi.AppIndexingLink']/field[@name='appIndexingUrl']"
		[Register ("appIndexingUrl")]
		public global::Android.Net.Uri AppIndexingUrl {
			get {
				if (appIndexingUrl_jfieldId == IntPtr.Zero)
					appIndexingUrl_jfieldId = JNIEnv.GetFieldID (class_ref, "appIndexingUrl", "Landroid/net/Uri;");
				// Instance fields are read through this object's Handle, not class_ref.
				IntPtr __ret = JNIEnv.GetObjectField (this.Handle, appIndexingUrl_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (appIndexingUrl_jfieldId == IntPtr.Zero)
					appIndexingUrl_jfieldId = JNIEnv.GetFieldID (class_ref, "appIndexingUrl", "Landroid/net/Uri;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, appIndexingUrl_jfieldId, native_value);
				// Releases the temporary local reference once the Java field holds the Uri.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.gms.appindexing']/class[@name='AppIndexApi.AppIndexingLink']/field[@name='viewId']"
		[Register ("viewId")]
		public int ViewId {
			get {
				if (viewId_jfieldId == IntPtr.Zero)
					viewId_jfieldId = JNIEnv.GetFieldID (class_ref, "viewId", "I");
				// An int comes back by value, so there is no reference to wrap or delete.
				return JNIEnv.GetIntField (this.Handle, viewId_jfieldId);
			}
			set {
				if (viewId_jfieldId == IntPtr.Zero)
					viewId_jfieldId = JNIEnv.GetFieldID (class_ref, "viewId", "I");
				JNIEnv.SetField (Handle, viewId_jfieldId, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.gms.appindexing']/class[@name='AppIndexApi.AppIndexingLink']/field[@name='webUrl']"
		[Register ("webUrl")]
		public global::Android.Net.Uri WebUrl {
			get {
				if (webUrl_jfieldId == IntPtr.Zero)
					webUrl_jfieldId = JNIEnv.GetFieldID (class_ref, "webUrl", "Landroid/net/Uri;");
				IntPtr __ret = JNIEnv.GetObjectField (this.Handle, webUrl_jfieldId);
				// The returned wrapper owns the local reference, as with AppIndexingUrl.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (webUrl_jfieldId == IntPtr.Zero)
					webUrl_jfieldId = JNIEnv.GetFieldID (class_ref, "webUrl", "Landroid/net/Uri;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, webUrl_jfieldId, native_value);
				// Deleted after SetField, since the Java object keeps its own reference to the
				// stored Uri.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}
}
