/*
 * Wraps a Java RelativeLayout subclass so managed code can construct it and read or write its
 * protected int field defaultPadding. It also lets managed code call or override two protected
 * methods: one converts a dip value to pixels, the other places a Drawable in an ImageView. The
 * class reference and the field and method IDs are cached in static fields on first use. Java
 * calls reach managed overrides through lazily created delegates. Managed calls go into Java,
 * nonvirtually when the runtime type is a subclass, so an override does not loop back into itself.
 */
using System;
using Android.Runtime;

using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Views;
using Android.Widget;

namespace Com.Dalvanex.View
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.sponsorpay.view']/class[@name='SPDrawableLayout']"
	[global::Android.Runtime.Register ("com/sponsorpay/view/SPDrawableLayout", DoNotGenerateAcw=true)]
	public class SPDrawableLayout : global::Android.Widget.RelativeLayout
	{
		// Metadata.xml XPath field reference: path="/api/package[@name='com.sponsorpay.view']/class[@name='SPDrawableLayout']/field[@name='FIFTY_PERCENT_TRANSPARENCY']"
		[global::Android.Runtime.Register ("FIFTY_PERCENT_TRANSPARENCY")]
		protected const int FiftyPercentTransparency = 128;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.sponsorpay.view']/class[@name='SPDrawableLayout']/field[@name='SEVENTY_PERCENT_OPAQUE']"
		[global::Android.Runtime.Register ("SEVENTY_PERCENT_OPAQUE")]
		public const int SeventyPercentOpaque = 178;

		/// <summary>
		/// JNI field ID for defaultPadding, looked up on the first get or set and reused by both
		/// accessors.
		/// </summary>
		static IntPtr defaultPadding_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sponsorpay.view']/class[@name='SPDrawableLayout']/field[@name='defaultPadding']"
		[Register ("defaultPadding")]
		protected int DefaultPadding {
			get {
				// The lookup uses signature I, a Java int. Whichever accessor runs first fills the
				// shared ID.
				if (defaultPadding_jfieldId == IntPtr.Zero)
					defaultPadding_jfieldId = JNIEnv.GetFieldID (class_ref, "defaultPadding", "I");
				return JNIEnv.GetIntField (Handle, defaultPadding_jfieldId);
			}
			set {
				if (defaultPadding_jfieldId == IntPtr.Zero)
					defaultPadding_jfieldId = JNIEnv.GetFieldID (class_ref, "defaultPadding", "I");
				// Writes straight to the Java object's field; no managed copy is kept.
				JNIEnv.SetField (Handle, defaultPadding_jfieldId, value);
			}
		}

		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Resolves the Java class on first access and caches its handle. Every field and method ID
		/// lookup in this class goes through this reference.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/sponsorpay/view/SPDrawableLayout", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SPDrawableLayout); }
		}

		/// <summary>
		/// Wraps an existing Java object handle; transfer decides whether the wrapper owns the
		/// reference.
		/// </summary>
		protected SPDrawableLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_Landroid_content_Context_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.sponsorpay.view']/class[@name='SPDrawableLayout']/constructor[@name='SPDrawableLayout' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe SPDrawableLayout (global::Android.Content.Context p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a peer handle already exists.
			if (Handle != IntPtr.Zero)
				return;

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// A managed subclass gets an instance of its own Java type, built from the runtime
			// Type and the constructor signature, rather than the bound class.
			if (GetType () != typeof (SPDrawableLayout)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;)V", __args);
				return;
			}

			// The <init>(Context) ID is cached once and reused by later constructions of this
			// exact type.
			if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_, __args);
		}

		static Delegate cb_getPixelsFromDip_I;
#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate the runtime registers for Java's getPixelsFromDip, creating it on
		/// the first request.
		/// </summary>
		static Delegate GetGetPixelsFromDip_IHandler ()
		{
			if (cb_getPixelsFromDip_I == null)
				cb_getPixelsFromDip_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_GetPixelsFromDip_I);
			return cb_getPixelsFromDip_I;
		}

		static int n_GetPixelsFromDip_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			SPDrawableLayout __this = global::Java.Lang.Object.GetObject<SPDrawableLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Finds the managed wrapper for the Java this pointer and dispatches virtually, so a
			// managed override handles calls made from Java.
			return __this.GetPixelsFromDip (p0);
		}
#pragma warning restore 0169

		static IntPtr id_getPixelsFromDip_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.sponsorpay.view']/class[@name='SPDrawableLayout']/method[@name='getPixelsFromDip' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getPixelsFromDip", "(I)I", "GetGetPixelsFromDip_IHandler")]
		protected virtual unsafe int GetPixelsFromDip (int p0)
		{
			if (id_getPixelsFromDip_I == IntPtr.Zero)
				id_getPixelsFromDip_I = JNIEnv.GetMethodID (class_ref, "getPixelsFromDip", "(I)I");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);

			// An instance of SPDrawableLayout itself uses CallIntMethod. A subclass instance calls
			// the Java base method nonvirtually, because a virtual call would reach the subclass's
			// Java override, call back into managed code and recurse.
			if (GetType () == ThresholdType)
				return JNIEnv.CallIntMethod  (Handle, id_getPixelsFromDip_I, __args);
			else
				return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPixelsFromDip", "(I)I"), __args);
		}

		static Delegate cb_setDrawableToImageView_Landroid_graphics_drawable_Drawable_;
#pragma warning disable 0169
		static Delegate GetSetDrawableToImageView_Landroid_graphics_drawable_Drawable_Handler ()
		{
			if (cb_setDrawableToImageView_Landroid_graphics_drawable_Drawable_ == null)
				cb_setDrawableToImageView_Landroid_graphics_drawable_Drawable_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetDrawableToImageView_Landroid_graphics_drawable_Drawable_);
			return cb_setDrawableToImageView_Landroid_graphics_drawable_Drawable_;
		}

		static IntPtr n_SetDrawableToImageView_Landroid_graphics_drawable_Drawable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			SPDrawableLayout __this = global::Java.Lang.Object.GetObject<SPDrawableLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Android.Graphics.Drawables.Drawable p0 = global::Java.Lang.Object.GetObject<Android.Graphics.Drawables.Drawable> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The returned ImageView is converted to a new local JNI reference and handed back to
			// Java as the return value.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetDrawableToImageView (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for setDrawableToImageView, whose signature returns
		/// android.widget.ImageView.
		/// </summary>
		static IntPtr id_setDrawableToImageView_Landroid_graphics_drawable_Drawable_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.sponsorpay.view']/class[@name='SPDrawableLayout']/method[@name='setDrawableToImageView' and count(parameter)=1 and parameter[1][@type='android.graphics.drawable.Drawable']]"
		[Register ("setDrawableToImageView", "(Landroid/graphics/drawable/Drawable;)Landroid/widget/ImageView;", "GetSetDrawableToImageView_Landroid_graphics_drawable_Drawable_Handler")]
		protected virtual unsafe global::Android.Widget.ImageView SetDrawableToImageView (global::Android.Graphics.Drawables.Drawable p0)
		{
			if (id_setDrawableToImageView_Landroid_graphics_drawable_Drawable_ == IntPtr.Zero)
				id_setDrawableToImageView_Landroid_graphics_drawable_Drawable_ = JNIEnv.GetMethodID (class_ref, "setDrawableToImageView", "(Landroid/graphics/drawable/Drawable;)Landroid/widget/ImageView;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);

			global::Android.Widget.ImageView __ret;
			// The call returns a local reference, and TransferLocalRef lets the wrapper take
			// ownership of it.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView> (JNIEnv.CallObjectMethod  (Handle, id_setDrawableToImageView_Landroid_graphics_drawable_Drawable_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDrawableToImageView", "(Landroid/graphics/drawable/Drawable;)Landroid/widget/ImageView;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}
	}
}
