/*
 * Lets .NET code reach the Java classes ADCData (with its nested value types), ADCImage and
 * AdColony through JNI wrappers. Each wrapper finds its Java class lazily through class_ref and
 * caches each method ID in a static field the first time its member runs. It then turns .NET
 * strings and arrays into JNI local references, makes the call, and wraps any result back into a
 * managed string, bool or Java.Lang.Object. The two AdColony events sit on top of the static
 * add/remove listener calls. Through EventHelper, adding the first handler registers a shared
 * implementor with Java, and removing the last handler unregisters it.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Android.OS;
using Java.Interop;


namespace Com.Jirbo.Adcolony {
	[global::Android.Runtime.RegisterAttribute ("com/jirbo/adcolony/ADCData", DoNotGenerateAcw=true)]
	public partial class ADCData : global::Java.Lang.Object {
		/// <summary>
		/// Holds the class reference that JNIEnv.FindClass fills in through its ref argument on
		/// first use and hands back afterwards, so the name lookup runs once per class.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Declared new to hide the base member of the same name, so every JNI call in ADCData
		/// resolves against com/jirbo/adcolony/ADCData.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/jirbo/adcolony/ADCData", ref java_class_handle);
			}
		}

		/// <summary>
		/// Both Threshold members tell the Java.Lang.Object base which Java class and managed type
		/// this binding stands for, so the base can tell this type apart from managed subclasses of
		/// it.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ADCData); }
		}

		/// <summary>
		/// Used when an existing Java object must be wrapped; transfer states whether the wrapper
		/// takes over the given reference or leaves it with the caller.
		/// </summary>
		protected ADCData (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Starts at IntPtr.Zero and is filled by the constructor on first construction of a plain
		/// ADCData.
		/// </summary>
		static IntPtr id_ctor;
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ADCData ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java instance already exists for this peer, so returning
			// here keeps a second Java object from being created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass, the Java instance must be created from the subclass's
				// own type with a ()V signature, not from class_ref, so that the Java object
				// matches the managed type.
				if (GetType () != typeof (ADCData)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					// FinishCreateInstance runs the Java constructor only after SetHandle has
					// bound the new object to this peer, so the handle is known before any
					// Java-side code runs.
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// TransferLocalRef hands the local reference from StartCreateInstance to this
				// wrapper, which then owns it.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Caches the static method ID of the Java main(String[]) so later calls skip
		/// GetStaticMethodID.
		/// </summary>
		static IntPtr id_main_arrayLjava_lang_String_;
		[global::Android.Runtime.RegisterAttribute ("main", "([Ljava/lang/String;)V", "")]
		public static unsafe void Main (string[] p0)
		{
			if (id_main_arrayLjava_lang_String_ == IntPtr.Zero)
				id_main_arrayLjava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "main", "([Ljava/lang/String;)V");
			// The managed string array is copied into a new Java String[] local reference before
			// the call.
			IntPtr native_p0 = JNIEnv.NewArray(p0);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_main_arrayLjava_lang_String_, new JValue (native_p0));
			// Afterwards the elements are copied back into p0, so changes the Java side made to
			// the array show up in the caller's array; both the copy and the DeleteLocalRef run
			// only when p0 is not null.
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("com/jirbo/adcolony/ADCData$Value", DoNotGenerateAcw=true)]
		public partial class Value : global::Java.Lang.Object {

			/// <summary>
			/// Value and its nested subclasses have only this handle constructor, so managed code
			/// can get them only by wrapping Java objects that already exist, never with new.
			/// </summary>
			protected Value (IntPtr javaReference, JniHandleOwnership transfer)
				: base (javaReference, transfer)
			{
			}

		}

		[global::Android.Runtime.RegisterAttribute ("com/jirbo/adcolony/ADCData$FalseValue", DoNotGenerateAcw=true)]
		public partial class FalseValue : global::Com.Jirbo.Adcolony.ADCData.Value {

			/// <summary>
			/// Like each sibling below, FalseValue derives from ADCData.Value, so a wrapped
			/// instance can be treated as a Value.
			/// </summary>
			protected FalseValue (IntPtr javaReference, JniHandleOwnership transfer)
				: base (javaReference, transfer)
			{
			}

		}

		[global::Android.Runtime.RegisterAttribute ("com/jirbo/adcolony/ADCData$IntegerValue", DoNotGenerateAcw=true)]
		public partial class IntegerValue : global::Com.Jirbo.Adcolony.ADCData.Value {

			protected IntegerValue (IntPtr javaReference, JniHandleOwnership transfer)
				: base (javaReference, transfer)
			{
			}

		}

		[global::Android.Runtime.RegisterAttribute ("com/jirbo/adcolony/ADCData$List", DoNotGenerateAcw=true)]
		public partial class List : global::Com.Jirbo.Adcolony.ADCData.Value {

			protected List (IntPtr javaReference, JniHandleOwnership transfer)
				: base (javaReference, transfer)
			{
			}

		}

		[global::Android.Runtime.RegisterAttribute ("com/jirbo/adcolony/ADCData$NullValue", DoNotGenerateAcw=true)]
		public partial class NullValue : global::Com.Jirbo.Adcolony.ADCData.Value {

			protected NullValue (IntPtr javaReference, JniHandleOwnership transfer)
				: base (javaReference, transfer)
			{
			}

		}

		[global::Android.Runtime.RegisterAttribute ("com/jirbo/adcolony/ADCData$RealValue", DoNotGenerateAcw=true)]
		public partial class RealValue : global::Com.Jirbo.Adcolony.ADCData.Value {

			protected RealValue (IntPtr javaReference, JniHandleOwnership transfer)
				: base (javaReference, transfer)
			{
			}

		}

		[global::Android.Runtime.RegisterAttribute ("com/jirbo/adcolony/ADCData$StringValue", DoNotGenerateAcw=true)]
		public partial class StringValue : global::Com.Jirbo.Adcolony.ADCData.Value {

			protected StringValue (IntPtr javaReference, JniHandleOwnership transfer)
				: base (javaReference, transfer)
			{
			}

		}

		[global::Android.Runtime.RegisterAttribute ("com/jirbo/adcolony/ADCData$Table", DoNotGenerateAcw=true)]
		public partial class Table : global::Com.Jirbo.Adcolony.ADCData.Value {

			/// <summary>
			/// Table adds no members beyond the handle constructor, so it serves only as a typed
			/// wrapper.
			/// </summary>
			protected Table (IntPtr javaReference, JniHandleOwnership transfer)
				: base (javaReference, transfer)
			{
			}

		}

		[global::Android.Runtime.RegisterAttribute ("com/jirbo/adcolony/ADCData$TrueValue", DoNotGenerateAcw=true)]
		public partial class TrueValue : global::Com.Jirbo.Adcolony.ADCData.Value {

			protected TrueValue (IntPtr javaReference, JniHandleOwnership transfer)
				: base (javaReference, transfer)
			{
			}

		}

	}

	[global::Android.Runtime.RegisterAttribute ("com/jirbo/adcolony/ADCImage", DoNotGenerateAcw=true)]
	public partial class ADCImage : global::Java.Lang.Object {
		/// <summary>
		/// Caches the ADCImage class reference the same way ADCData does, so FindClass searches by
		/// name only once.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/jirbo/adcolony/ADCImage", ref java_class_handle);
			}
		}

		/// <summary>
		/// Gives the base class the Java class and managed type of ADCImage.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ADCImage); }
		}

		/// <summary>
		/// Only this handle constructor exists, so no public way to create an ADCImage is offered;
		/// its one member is static.
		/// </summary>
		protected ADCImage (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Filled on the first ConvertToMutable call and reused after that.
		/// </summary>
		static IntPtr id_convertToMutable_Landroid_graphics_Bitmap_;
		[global::Android.Runtime.RegisterAttribute ("convertToMutable", "(Landroid/graphics/Bitmap;)Landroid/graphics/Bitmap;", "")]
		public static unsafe global::Android.Graphics.Bitmap ConvertToMutable (global::Android.Graphics.Bitmap p0)
		{
			if (id_convertToMutable_Landroid_graphics_Bitmap_ == IntPtr.Zero)
				id_convertToMutable_Landroid_graphics_Bitmap_ = JNIEnv.GetStaticMethodID (class_ref, "convertToMutable", "(Landroid/graphics/Bitmap;)Landroid/graphics/Bitmap;");
			try {
				// p0 goes straight into a JValue as an object reference, with no local reference
				// created for it. GetObject with TransferLocalRef takes over the returned local
				// reference and wraps it as a managed Bitmap.
				global::Android.Graphics.Bitmap __ret = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (JNIEnv.CallStaticObjectMethod  (class_ref, id_convertToMutable_Landroid_graphics_Bitmap_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
			}
		}

	}

	[global::Android.Runtime.RegisterAttribute ("com/jirbo/adcolony/AdColony", DoNotGenerateAcw=true)]
	public partial class AdColony : global::Java.Lang.Object {
		/// <summary>
		/// Cache for the AdColony class reference, shared by every static member below through
		/// class_ref.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/jirbo/adcolony/AdColony", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AdColony); }
		}

		/// <summary>
		/// Wraps an existing Java AdColony object; the events further down are instance members, so
		/// they need an instance made this way or with the public constructor.
		/// </summary>
		protected AdColony (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe AdColony ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same guard as in ADCData: a peer that already has a Java object must not create
			// another one.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Managed subclasses get a Java instance of their own type; plain AdColony uses
				// the cached <init> method ID.
				if (GetType () != typeof (AdColony)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Unlike most ID fields, the one for the setter is declared after the property; field
		/// order has no effect in C#, and each accessor checks only its own field.
		/// </summary>
		static IntPtr id_getCustomID;
		public static unsafe string CustomID {
			[global::Android.Runtime.Register ("getCustomID", "()Ljava/lang/String;", "GetGetCustomIDHandler")]
			get {
				if (id_getCustomID == IntPtr.Zero)
					id_getCustomID = JNIEnv.GetStaticMethodID (class_ref, "getCustomID", "()Ljava/lang/String;");
				try {
					// GetString takes over the returned local reference and turns the Java string
					// into a managed string.
					return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getCustomID), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// The setter creates a Java string from value and deletes that local reference in the
			// finally block, so it is freed even when the Java call throws.
			[global::Android.Runtime.Register ("setCustomID", "(Ljava/lang/String;)V", "GetSetCustomID_Ljava_lang_String_Handler")]
			set {
				if (id_setCustomID_Ljava_lang_String_ == IntPtr.Zero)
					id_setCustomID_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "setCustomID", "(Ljava/lang/String;)V");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.CallStaticVoidMethod  (class_ref, id_setCustomID_Ljava_lang_String_, new JValue (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr id_setCustomID_Ljava_lang_String_;
		static IntPtr id_getDeviceID;
		/// <summary>
		/// Follows the same get/set pattern as CustomID, using a separate pair of cached method
		/// IDs.
		/// </summary>
		public static unsafe string DeviceID {
			[global::Android.Runtime.Register ("getDeviceID", "()Ljava/lang/String;", "GetGetDeviceIDHandler")]
			get {
				if (id_getDeviceID == IntPtr.Zero)
					id_getDeviceID = JNIEnv.GetStaticMethodID (class_ref, "getDeviceID", "()Ljava/lang/String;");
				try {
					return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getDeviceID), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setDeviceID", "(Ljava/lang/String;)V", "GetSetDeviceID_Ljava_lang_String_Handler")]
			set {
				if (id_setDeviceID_Ljava_lang_String_ == IntPtr.Zero)
					id_setDeviceID_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "setDeviceID", "(Ljava/lang/String;)V");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.CallStaticVoidMethod  (class_ref, id_setDeviceID_Ljava_lang_String_, new JValue (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr id_setDeviceID_Ljava_lang_String_;
		static IntPtr id_isTablet;
		/// <summary>
		/// Read-only: only getter metadata is registered, and the property returns the result of
		/// isTablet()Z directly.
		/// </summary>
		public static unsafe bool IsTablet {
			[global::Android.Runtime.Register ("isTablet", "()Z", "GetIsTabletHandler")]
			get {
				if (id_isTablet == IntPtr.Zero)
					id_isTablet = JNIEnv.GetStaticMethodID (class_ref, "isTablet", "()Z");
				try {
					return JNIEnv.CallStaticBooleanMethod  (class_ref, id_isTablet);
				} finally {
				}
			}
		}

		/// <summary>
		/// Returns whatever Activity the Java class reports, wrapped as a managed Activity through
		/// GetObject, which takes over the returned local reference.
		/// </summary>
		static IntPtr id_activity;
		[global::Android.Runtime.RegisterAttribute ("activity", "()Landroid/app/Activity;", "")]
		public static unsafe global::Android.App.Activity Activity ()
		{
			if (id_activity == IntPtr.Zero)
				id_activity = JNIEnv.GetStaticMethodID (class_ref, "activity", "()Landroid/app/Activity;");
			try {
				global::Android.App.Activity __ret = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (JNIEnv.CallStaticObjectMethod  (class_ref, id_activity), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
			}
		}

		/// <summary>
		/// The listener is passed straight through as a Java object reference, so p0 must be a
		/// Java-backed object that implements the listener interface.
		/// </summary>
		static IntPtr id_addAdAvailabilityListener_Lcom_jirbo_adcolony_AdColonyAdAvailabilityListener_;
		[global::Android.Runtime.RegisterAttribute ("addAdAvailabilityListener", "(Lcom/jirbo/adcolony/AdColonyAdAvailabilityListener;)V", "")]
		public static unsafe void AddAdAvailabilityListener (global::Com.Jirbo.Adcolony.IAdColonyAdAvailabilityListener p0)
		{
			if (id_addAdAvailabilityListener_Lcom_jirbo_adcolony_AdColonyAdAvailabilityListener_ == IntPtr.Zero)
				id_addAdAvailabilityListener_Lcom_jirbo_adcolony_AdColonyAdAvailabilityListener_ = JNIEnv.GetStaticMethodID (class_ref, "addAdAvailabilityListener", "(Lcom/jirbo/adcolony/AdColonyAdAvailabilityListener;)V");
			try {
				JNIEnv.CallStaticVoidMethod  (class_ref, id_addAdAvailabilityListener_Lcom_jirbo_adcolony_AdColonyAdAvailabilityListener_, new JValue (p0));
			} finally {
			}
		}

		/// <summary>
		/// Registers a V4VC listener the same way; the V4VC event uses this method as its add
		/// callback.
		/// </summary>
		static IntPtr id_addV4VCListener_Lcom_jirbo_adcolony_AdColonyV4VCListener_;
		[global::Android.Runtime.RegisterAttribute ("addV4VCListener", "(Lcom/jirbo/adcolony/AdColonyV4VCListener;)V", "")]
		public static unsafe void AddV4VCListener (global::Com.Jirbo.Adcolony.IAdColonyV4VCListener p0)
		{
			if (id_addV4VCListener_Lcom_jirbo_adcolony_AdColonyV4VCListener_ == IntPtr.Zero)
				id_addV4VCListener_Lcom_jirbo_adcolony_AdColonyV4VCListener_ = JNIEnv.GetStaticMethodID (class_ref, "addV4VCListener", "(Lcom/jirbo/adcolony/AdColonyV4VCListener;)V");
			try {
				JNIEnv.CallStaticVoidMethod  (class_ref, id_addV4VCListener_Lcom_jirbo_adcolony_AdColonyV4VCListener_, new JValue (p0));
			} finally {
			}
		}

		static IntPtr id_cancelVideo;
		[global::Android.Runtime.RegisterAttribute ("cancelVideo", "()V", "")]
		public static unsafe void CancelVideo ()
		{
			if (id_cancelVideo == IntPtr.Zero)
				id_cancelVideo = JNIEnv.GetStaticMethodID (class_ref, "cancelVideo", "()V");
			try {
				JNIEnv.CallStaticVoidMethod  (class_ref, id_cancelVideo);
			} finally {
			}
		}

		/// <summary>
		/// Configure takes an Activity, two strings and a params array, marshalling each string and
		/// the array into local references before the single static call.
		/// </summary>
		static IntPtr id_configure_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_String_;
		[global::Android.Runtime.RegisterAttribute ("configure", "(Landroid/app/Activity;Ljava/lang/String;Ljava/lang/String;[Ljava/lang/String;)V", "")]
		public static unsafe void Configure (global::Android.App.Activity p0, string p1, string p2, params string[] p3)
		{
			if (id_configure_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_String_ == IntPtr.Zero)
				id_configure_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "configure", "(Landroid/app/Activity;Ljava/lang/String;Ljava/lang/String;[Ljava/lang/String;)V");
			IntPtr native_p1 = JNIEnv.NewString(p1);
			IntPtr native_p2 = JNIEnv.NewString(p2);
			IntPtr native_p3 = JNIEnv.NewArray(p3);
			try {
				JNIEnv.CallStaticVoidMethod  (class_ref, id_configure_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_String_, new JValue (p0), new JValue (native_p1), new JValue (native_p2), new JValue (native_p3));
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				if (p3 != null) {
					JNIEnv.CopyArray (native_p3, p3);
					JNIEnv.DeleteLocalRef (native_p3);
				}
			}
		}

		/// <summary>
		/// Disable, DisableDECOverride, CancelVideo and Pause share the same shape: a cached ID and
		/// a static void call with no arguments.
		/// </summary>
		static IntPtr id_disable;
		[global::Android.Runtime.RegisterAttribute ("disable", "()V", "")]
		public static unsafe void Disable ()
		{
			if (id_disable == IntPtr.Zero)
				id_disable = JNIEnv.GetStaticMethodID (class_ref, "disable", "()V");
			try {
				JNIEnv.CallStaticVoidMethod  (class_ref, id_disable);
			} finally {
			}
		}

		static IntPtr id_disableDECOverride;
		[global::Android.Runtime.RegisterAttribute ("disableDECOverride", "()V", "")]
		public static unsafe void DisableDECOverride ()
		{
			if (id_disableDECOverride == IntPtr.Zero)
				id_disableDECOverride = JNIEnv.GetStaticMethodID (class_ref, "disableDECOverride", "()V");
			try {
				JNIEnv.CallStaticVoidMethod  (class_ref, id_disableDECOverride);
			} finally {
			}
		}

		/// <summary>
		/// The method name keeps the Java spelling get_images, with the first letter capitalized
		/// for .NET.
		/// </summary>
		static IntPtr id_get_images_Ljava_lang_String_;
		[global::Android.Runtime.RegisterAttribute ("get_images", "(Ljava/lang/String;)V", "")]
		public static unsafe void Get_images (string p0)
		{
			if (id_get_images_Ljava_lang_String_ == IntPtr.Zero)
				id_get_images_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "get_images", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString(p0);
			try {
				JNIEnv.CallStaticVoidMethod  (class_ref, id_get_images_Ljava_lang_String_, new JValue (native_p0));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_isZoneV4VC_Ljava_lang_String_;
		[global::Android.Runtime.RegisterAttribute ("isZoneV4VC", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool IsZoneV4VC (string p0)
		{
			if (id_isZoneV4VC_Ljava_lang_String_ == IntPtr.Zero)
				id_isZoneV4VC_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "isZoneV4VC", "(Ljava/lang/String;)Z");
			// The zone string lives only for the call: it is created here and deleted in the
			// finally block after the boolean result has been read.
			IntPtr native_p0 = JNIEnv.NewString(p0);
			try {
				bool __ret = JNIEnv.CallStaticBooleanMethod  (class_ref, id_isZoneV4VC_Ljava_lang_String_, new JValue (native_p0));
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_pause;
		[global::Android.Runtime.RegisterAttribute ("pause", "()V", "")]
		public static unsafe void Pause ()
		{
			if (id_pause == IntPtr.Zero)
				id_pause = JNIEnv.GetStaticMethodID (class_ref, "pause", "()V");
			try {
				JNIEnv.CallStaticVoidMethod  (class_ref, id_pause);
			} finally {
			}
		}

		/// <summary>
		/// Mirrors AddAdAvailabilityListener; the AdAvailability event uses it to unregister once
		/// its last handler is gone.
		/// </summary>
		static IntPtr id_removeAdAvailabilityListener_Lcom_jirbo_adcolony_AdColonyAdAvailabilityListener_;
		[global::Android.Runtime.RegisterAttribute ("removeAdAvailabilityListener", "(Lcom/jirbo/adcolony/AdColonyAdAvailabilityListener;)V", "")]
		public static unsafe void RemoveAdAvailabilityListener (global::Com.Jirbo.Adcolony.IAdColonyAdAvailabilityListener p0)
		{
			if (id_removeAdAvailabilityListener_Lcom_jirbo_adcolony_AdColonyAdAvailabilityListener_ == IntPtr.Zero)
				id_removeAdAvailabilityListener_Lcom_jirbo_adcolony_AdColonyAdAvailabilityListener_ = JNIEnv.GetStaticMethodID (class_ref, "removeAdAvailabilityListener", "(Lcom/jirbo/adcolony/AdColonyAdAvailabilityListener;)V");
			try {
				JNIEnv.CallStaticVoidMethod  (class_ref, id_removeAdAvailabilityListener_Lcom_jirbo_adcolony_AdColonyAdAvailabilityListener_, new JValue (p0));
			} finally {
			}
		}

		static IntPtr id_removeV4VCListener_Lcom_jirbo_adcolony_AdColonyV4VCListener_;
		[global::Android.Runtime.RegisterAttribute ("removeV4VCListener", "(Lcom/jirbo/adcolony/AdColonyV4VCListener;)V", "")]
		public static unsafe void RemoveV4VCListener (global::Com.Jirbo.Adcolony.IAdColonyV4VCListener p0)
		{
			if (id_removeV4VCListener_Lcom_jirbo_adcolony_AdColonyV4VCListener_ == IntPtr.Zero)
				id_removeV4VCListener_Lcom_jirbo_adcolony_AdColonyV4VCListener_ = JNIEnv.GetStaticMethodID (class_ref, "removeV4VCListener", "(Lcom/jirbo/adcolony/AdColonyV4VCListener;)V");
			try {
				JNIEnv.CallStaticVoidMethod  (class_ref, id_removeV4VCListener_Lcom_jirbo_adcolony_AdColonyV4VCListener_, new JValue (p0));
			} finally {
			}
		}

		/// <summary>
		/// Passes the Activity straight through as an object reference; unlike Pause, it takes an
		/// argument.
		/// </summary>
		static IntPtr id_resume_Landroid_app_Activity_;
		[global::Android.Runtime.RegisterAttribute ("resume", "(Landroid/app/Activity;)V", "")]
		public static unsafe void Resume (global::Android.App.Activity p0)
		{
			if (id_resume_Landroid_app_Activity_ == IntPtr.Zero)
				id_resume_Landroid_app_Activity_ = JNIEnv.GetStaticMethodID (class_ref, "resume", "(Landroid/app/Activity;)V");
			try {
				JNIEnv.CallStaticVoidMethod  (class_ref, id_resume_Landroid_app_Activity_, new JValue (p0));
			} finally {
			}
		}

		static IntPtr id_statusForZone_Ljava_lang_String_;
		[global::Android.Runtime.RegisterAttribute ("statusForZone", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string StatusForZone (string p0)
		{
			if (id_statusForZone_Ljava_lang_String_ == IntPtr.Zero)
				id_statusForZone_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "statusForZone", "(Ljava/lang/String;)Ljava/lang/String;");
			IntPtr native_p0 = JNIEnv.NewString(p0);
			try {
				// Both references are handled: the returned string's local reference goes to
				// GetString, and the argument's local reference is deleted in the finally block.
				string __ret = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_statusForZone_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Adding a handler reuses the implementor held in
		/// weak_implementor_AddAdAvailabilityListener if it is still alive. Otherwise EventHelper
		/// builds a new one through __CreateIAdColonyAdAvailabilityListenerImplementor, registers
		/// it with AddAdAvailabilityListener and stores it weakly. Either way, the new handler is
		/// then added to that implementor's Handler.
		/// </summary>
		public event EventHandler<AdColonyAdAvailabilityEventArgs> AdAvailability {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Jirbo.Adcolony.IAdColonyAdAvailabilityListener, global::Com.Jirbo.Adcolony.IAdColonyAdAvailabilityListenerImplementor> (
						ref weak_implementor_AddAdAvailabilityListener,
						__CreateIAdColonyAdAvailabilityListenerImplementor,
						AddAdAvailabilityListener,
						__h => __h.Handler += value
				);
			}
			// Removing a handler takes it off the implementor's Handler. When __IsEmpty then
			// reports that no handlers remain, EventHelper calls RemoveAdAvailabilityListener so
			// Java stops calling back.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Jirbo.Adcolony.IAdColonyAdAvailabilityListener, global::Com.Jirbo.Adcolony.IAdColonyAdAvailabilityListenerImplementor> (
						ref weak_implementor_AddAdAvailabilityListener,
						global::Com.Jirbo.Adcolony.IAdColonyAdAvailabilityListenerImplementor.__IsEmpty,
						RemoveAdAvailabilityListener,
						__h => __h.Handler -= value
				);
			}
		}
		/// <summary>
		/// Held weakly, so this AdColony object does not keep the implementor alive by itself; it
		/// is the state shared by the add and remove accessors above.
		/// </summary>
		System.WeakReference weak_implementor_AddAdAvailabilityListener;
		/// <summary>
		/// Passes this to the implementor, tying the callbacks it receives to this AdColony
		/// instance.
		/// </summary>
		global::Com.Jirbo.Adcolony.IAdColonyAdAvailabilityListenerImplementor __CreateIAdColonyAdAvailabilityListenerImplementor ()
		{
			return new global::Com.Jirbo.Adcolony.IAdColonyAdAvailabilityListenerImplementor (this);
		}
		/// <summary>
		/// Works like AdAvailability but for V4VC callbacks. Registration still goes through the
		/// static AddV4VCListener, while each AdColony instance keeps its own implementor.
		/// </summary>
		public event EventHandler<AdColonyV4VCEventArgs> V4VC {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Jirbo.Adcolony.IAdColonyV4VCListener, global::Com.Jirbo.Adcolony.IAdColonyV4VCListenerImplementor> (
						ref weak_implementor_AddV4VCListener,
						__CreateIAdColonyV4VCListenerImplementor,
						AddV4VCListener,
						__h => __h.Handler += value
				);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Jirbo.Adcolony.IAdColonyV4VCListener, global::Com.Jirbo.Adcolony.IAdColonyV4VCListenerImplementor> (
						ref weak_implementor_AddV4VCListener,
						global::Com.Jirbo.Adcolony.IAdColonyV4VCListenerImplementor.__IsEmpty,
						RemoveV4VCListener,
						__h => __h.Handler -= value
				);
			}
		}
		/// <summary>
		/// Weak holder for the V4VC implementor, read and updated by both V4VC accessors.
		/// </summary>
		System.WeakReference weak_implementor_AddV4VCListener;
		/// <summary>
		/// Factory that EventHelper calls only when no live V4VC implementor exists yet.
		/// </summary>
		global::Com.Jirbo.Adcolony.IAdColonyV4VCListenerImplementor __CreateIAdColonyV4VCListenerImplementor ()
		{
			return new global::Com.Jirbo.Adcolony.IAdColonyV4VCListenerImplementor (this);
		}
	}
}
