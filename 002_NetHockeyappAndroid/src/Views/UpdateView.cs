/*
 * Wraps the Java view net.hockeyapp.android.views.UpdateView, a RelativeLayout subclass, so C#
 * code can construct it and reach its protected Java fields. Each field property looks up and
 * stores a JNI field ID on first use, then reads or writes that field through this instance's
 * Handle, so the wrapper must already be bound to a live Java object. Four constructors match the
 * Java overloads: Context; Context and AttributeSet; Context and one bool; Context and two bools.
 * Each takes the same three-way path: keep an existing handle, build a C# subclass's peer by type,
 * or call the Java constructor by its stored ID. The int constants copy Java static fields of the
 * same names.
 */
using System;
using Android.Runtime;

namespace Net.Hockeyapp.Android.Views
{
	/// <java-name>
	/// net/hockeyapp/android/views/UpdateView
	/// </java-name>
	[global::Android.Runtime.Register ("net/hockeyapp/android/views/UpdateView", DoNotGenerateAcw=true)]
	public class UpdateView : global::Android.Widget.RelativeLayout {

		/// <summary>
		/// One field ID serves both accessors of HeaderView; it is looked up with the
		/// RelativeLayout type signature.
		/// </summary>
		static IntPtr headerView_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='net.hockeyapp.android.views']/class[@name='UpdateView']/field[@name='headerView']"
		[Register ("headerView")]
		protected global::Android.Widget.RelativeLayout HeaderView {
			get {
				if (headerView_jfieldId == IntPtr.Zero)
					headerView_jfieldId = JNIEnv.GetFieldID (class_ref, "headerView", "Landroid/widget/RelativeLayout;");
				// GetObjectField returns a local reference, which the returned wrapper takes over
				// through TransferLocalRef.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, headerView_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Android.Widget.RelativeLayout> (__ret, JniHandleOwnership.TransferLocalRef);
			} set {
				if (headerView_jfieldId == IntPtr.Zero)
					headerView_jfieldId = JNIEnv.GetFieldID (class_ref, "headerView", "Landroid/widget/RelativeLayout;");
				// After SetField the Java object holds its own reference to the view, so the
				// temporary local reference is released.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, headerView_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// "Z" is the JNI signature for a Java boolean. The value is a primitive, so there is no
		/// reference to create or release.
		/// </summary>
		static IntPtr layoutHorizontally_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='net.hockeyapp.android.views']/class[@name='UpdateView']/field[@name='layoutHorizontally']"
		[Register ("layoutHorizontally")]
		protected bool LayoutHorizontally {
			get {
				if (layoutHorizontally_jfieldId == IntPtr.Zero)
					layoutHorizontally_jfieldId = JNIEnv.GetFieldID (class_ref, "layoutHorizontally", "Z");
				// Each read goes to the Java field, so changes made on the Java side are seen at
				// once.
				return JNIEnv.GetBooleanField (Handle, layoutHorizontally_jfieldId);
			} set {
				if (layoutHorizontally_jfieldId == IntPtr.Zero)
					layoutHorizontally_jfieldId = JNIEnv.GetFieldID (class_ref, "layoutHorizontally", "Z");
				JNIEnv.SetField (Handle, layoutHorizontally_jfieldId, value);
			}
		}

		/// <summary>
		/// LimitHeight follows the same pattern as LayoutHorizontally, with its own field ID.
		/// </summary>
		static IntPtr limitHeight_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='net.hockeyapp.android.views']/class[@name='UpdateView']/field[@name='limitHeight']"
		[Register ("limitHeight")]
		protected bool LimitHeight {
			get {
				if (limitHeight_jfieldId == IntPtr.Zero)
					limitHeight_jfieldId = JNIEnv.GetFieldID (class_ref, "limitHeight", "Z");
				return JNIEnv.GetBooleanField (Handle, limitHeight_jfieldId);
			} set {
				if (limitHeight_jfieldId == IntPtr.Zero)
					limitHeight_jfieldId = JNIEnv.GetFieldID (class_ref, "limitHeight", "Z");
				// Writing changes the field on the Java object only; no layout pass is started
				// from here.
				JNIEnv.SetField (Handle, limitHeight_jfieldId, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='net.hockeyapp.android.views']/class[@name='UpdateView']/field[@name='HEADER_VIEW_ID']"
		[Register ("HEADER_VIEW_ID")]
		public const int HeaderViewId = (int) 4097;
		// Metadata.xml XPath field reference: path="/api/package[@name='net.hockeyapp.android.views']/class[@name='UpdateView']/field[@name='NAME_LABEL_ID']"
		[Register ("NAME_LABEL_ID")]
		public const int NameLabelId = (int) 4098;
		// Metadata.xml XPath field reference: path="/api/package[@name='net.hockeyapp.android.views']/class[@name='UpdateView']/field[@name='UPDATE_BUTTON_ID']"
		[Register ("UPDATE_BUTTON_ID")]
		public const int UpdateButtonId = (int) 4100;
		// Metadata.xml XPath field reference: path="/api/package[@name='net.hockeyapp.android.views']/class[@name='UpdateView']/field[@name='VERSION_LABEL_ID']"
		[Register ("VERSION_LABEL_ID")]
		public const int VersionLabelId = (int) 4099;
		// Metadata.xml XPath field reference: path="/api/package[@name='net.hockeyapp.android.views']/class[@name='UpdateView']/field[@name='WEB_VIEW_ID']"
		[Register ("WEB_VIEW_ID")]
		public const int WebViewId = (int) 4101;

		/// <summary>
		/// Filled by FindClass on the first read of class_ref; every field and constructor lookup
		/// in this class goes through it.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return global::Android.Runtime.JNIEnv.FindClass ("net/hockeyapp/android/views/UpdateView", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (UpdateView); }
		}

		/// <summary>
		/// The runtime uses this to wrap an existing Java UpdateView; it does not run any Java
		/// constructor.
		/// </summary>
		protected UpdateView (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Holds the constructor ID for the (Context, boolean) overload, whose bool goes to Java as
		/// a primitive boolean.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_Z;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='net.hockeyapp.android.views']/class[@name='UpdateView']/constructor[@name='UpdateView' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='boolean']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Z)V", "")]
		public unsafe UpdateView (global::Android.Content.Context p0, bool p1)
			: base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A handle already exists when the runtime is attaching this wrapper to a Java object
			// it created, so no new object is made.
			if (Handle != IntPtr.Zero)
				return;

			// A C# subclass needs its own Java type as the peer, so it is created by GetType and
			// the signature string rather than by UpdateView's constructor ID.
			if (GetType () != typeof (UpdateView)) {
				SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Z)V", new JValue (p0), new JValue (p1)), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Z)V", new JValue (p0), new JValue (p1));
				return;
			}


			// The ID is looked up only on the first direct construction through this overload.
			if (id_ctor_Landroid_content_Context_Z == IntPtr.Zero)
				id_ctor_Landroid_content_Context_Z = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Z)V");
			// The local reference from StartCreateInstance becomes this wrapper's handle, and
			// FinishCreateInstance then runs the Java constructor on it with the same arguments.
			SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Z, new JValue (p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Z, new JValue (p0), new JValue (p1));
		}

		/// <summary>
		/// (Context, AttributeSet) is the constructor signature Android's layout inflater uses for
		/// views declared in XML.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='net.hockeyapp.android.views']/class[@name='UpdateView']/constructor[@name='UpdateView' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe UpdateView (global::Android.Content.Context p0, global::Android.Util.IAttributeSet p1)
			: base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// The same early return applies: an attached handle means the Java view already
			// exists.
			if (Handle != IntPtr.Zero)
				return;

			// Subclass construction passes both arguments again to FinishCreateInstance, because
			// the constructor runs there, not in StartCreateInstance.
			if (GetType () != typeof (UpdateView)) {
				SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Landroid/util/AttributeSet;)V", new JValue (p0), new JValue (p1)), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Landroid/util/AttributeSet;)V", new JValue (p0), new JValue (p1));
				return;
			}


			// Each constructor overload keeps its own ID field because JNI constructor IDs depend
			// on the exact signature.
			if (id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Landroid/util/AttributeSet;)V");
			SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_, new JValue (p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_, new JValue (p0), new JValue (p1));
		}

		/// <summary>
		/// The single-argument overload; only the Context crosses to Java.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='net.hockeyapp.android.views']/class[@name='UpdateView']/constructor[@name='UpdateView' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe UpdateView (global::Android.Content.Context p0)
			: base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Subclass path for the Context-only form, again going by type and signature.
			if (GetType () != typeof (UpdateView)) {
				SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;)V", new JValue (p0)), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;)V", new JValue (p0));
				return;
			}


			// The constructor ID for the "(Landroid/content/Context;)V" signature is stored once
			// in this static field.
			if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;)V");
			SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_, new JValue (p0));
		}

		/// <summary>
		/// Both bools are passed as Java booleans in the order given: p1 first, then p2.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_ZZ;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='net.hockeyapp.android.views']/class[@name='UpdateView']/constructor[@name='UpdateView' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='boolean'] and parameter[3][@type='boolean']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;ZZ)V", "")]
		public unsafe UpdateView (global::Android.Content.Context p0, bool p1, bool p2)
			: base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// As with the other constructors, an existing handle ends construction here.
			if (Handle != IntPtr.Zero)
				return;

			// For a C# subclass the Java peer is created through its own type with all three
			// arguments.
			if (GetType () != typeof (UpdateView)) {
				SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;ZZ)V", new JValue (p0), new JValue (p1), new JValue (p2)), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;ZZ)V", new JValue (p0), new JValue (p1), new JValue (p2));
				return;
			}


			// The lookup uses the "(Landroid/content/Context;ZZ)V" signature, so it finds only the
			// Java constructor taking exactly two booleans.
			if (id_ctor_Landroid_content_Context_ZZ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_ZZ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;ZZ)V");
			// StartCreateInstance and FinishCreateInstance must both get the same three arguments
			// in the same order, or the Java constructor would see different values.
			SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_ZZ, new JValue (p0), new JValue (p1), new JValue (p2)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_ZZ, new JValue (p0), new JValue (p1), new JValue (p2));
		}

	}
}
