/*
 * Wraps a Java View subclass so managed code can create it and call or override its onDraw. The
 * constructor creates the Java peer through JNI, choosing between the bound class and a managed
 * subclass's own Java type. The class reference and method IDs are cached in static fields on
 * first use. Java calls reach managed OnDraw through the delegate returned by the registered
 * handler. Managed OnDraw calls the Java implementation, nonvirtually when the runtime type is a
 * subclass.
 */
using System;
using Android.Runtime;

using Android.Content;
using Android.Graphics;
using Java.Lang;

namespace Com.Dalvanex.View.Close
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.sponsorpay.view.close']/class[@name='DrawCloseXView']"
	[global::Android.Runtime.Register ("com/sponsorpay/view/close/DrawCloseXView", DoNotGenerateAcw=true)]
	public class DrawCloseXView : global::Android.Views.View
	{
		// Metadata.xml XPath field reference: path="/api/package[@name='com.sponsorpay.view.close']/class[@name='DrawCloseXView']/field[@name='STROKE_WIDTH']"
		[global::Android.Runtime.Register ("STROKE_WIDTH")]
		public const float StrokeWidth = (float)1.5;

		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// FindClass resolves the class once and caches the handle in java_class_handle
				// through the ref argument.
				return JNIEnv.FindClass ("com/sponsorpay/view/close/DrawCloseXView", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DrawCloseXView); }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java instance; transfer decides whether the
		/// wrapper takes over the handle's reference.
		/// </summary>
		protected DrawCloseXView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_Landroid_content_Context_F;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.sponsorpay.view.close']/class[@name='DrawCloseXView']/constructor[@name='DrawCloseXView' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='float']]"
		[Register (".ctor", "(Landroid/content/Context;F)V", "")]
		public unsafe DrawCloseXView (global::Android.Content.Context p0, float p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a peer is already attached, so no second Java object is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// For a managed subclass, the instance is built from the subclass's own Java type, so
			// its overrides are reachable from Java.
			if (GetType () != typeof (DrawCloseXView)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;F)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;F)V", __args);
				return;
			}

			// The <init>(Context, float) ID is looked up once and reused by later constructions of
			// this exact type.
			if (id_ctor_Landroid_content_Context_F == IntPtr.Zero)
				id_ctor_Landroid_content_Context_F = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;F)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_F, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_F, __args);
		}

		static Delegate cb_onDraw_Landroid_graphics_Canvas_;
		#pragma warning disable 0169
		static Delegate GetOnDraw_Landroid_graphics_Canvas_Handler ()
		{
			if (cb_onDraw_Landroid_graphics_Canvas_ == null)
				cb_onDraw_Landroid_graphics_Canvas_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnDraw_Landroid_graphics_Canvas_);
			return cb_onDraw_Landroid_graphics_Canvas_;
		}

		static void n_OnDraw_Landroid_graphics_Canvas_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Both references are borrowed from Java with DoNotTransfer, so neither is released
			// here.
			DrawCloseXView __this = global::Java.Lang.Object.GetObject<DrawCloseXView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Android.Graphics.Canvas p0 = global::Java.Lang.Object.GetObject<Android.Graphics.Canvas> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnDraw (p0);
		}
		#pragma warning restore 0169

		static IntPtr id_onDraw_Landroid_graphics_Canvas_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.sponsorpay.view.close']/class[@name='DrawCloseXView']/method[@name='onDraw' and count(parameter)=1 and parameter[1][@type='android.graphics.Canvas']]"
		[Register ("onDraw", "(Landroid/graphics/Canvas;)V", "GetOnDraw_Landroid_graphics_Canvas_Handler")]
		public virtual unsafe void OnDraw (global::Android.Graphics.Canvas p0)
		{
			if (id_onDraw_Landroid_graphics_Canvas_ == IntPtr.Zero)
				id_onDraw_Landroid_graphics_Canvas_ = JNIEnv.GetMethodID (class_ref, "onDraw", "(Landroid/graphics/Canvas;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);

			// For a subclass instance, a virtual call would dispatch back to the subclass override
			// and recurse into managed code. The base Java method is therefore invoked
			// nonvirtually through ThresholdClass.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onDraw_Landroid_graphics_Canvas_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onDraw", "(Landroid/graphics/Canvas;)V"), __args);
		}
	}
}
