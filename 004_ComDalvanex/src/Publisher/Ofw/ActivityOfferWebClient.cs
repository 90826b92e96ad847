/*
 * Binds a Java web-client class so that managed code can create it, call its three callbacks on
 * the Java object, and override those callbacks in subclasses. A new object is built through the
 * Java constructor that takes an Activity and a boolean. The protected handle constructor instead
 * wraps a Java object that already exists. Each callback has a registered managed method that
 * calls into Java, and a static native entry that Java invokes, which finds the managed peer and
 * forwards to the managed virtual. The class reference, method IDs and callback delegates are all
 * looked up once and cached in static fields.
 */
using System;
using Android.Runtime;

namespace Com.Dalvanex.Publisher.Ofw
{
	[global::Android.Runtime.Register ("com/dalvanex/publisher/ofw/ActivityOfferWebClient", DoNotGenerateAcw=true)]
	public class ActivityOfferWebClient : global::Com.Dalvanex.Utils.SPWebClient
	{
		/// <summary>
		/// Holds the Java class reference. It stays zero until class_ref is first read.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass takes the field by ref, so the lookup fills java_class_handle on the
				// first call and reuses it afterwards.
				return JNIEnv.FindClass ("com/dalvanex/publisher/ofw/ActivityOfferWebClient", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType give the class that each callback method below compares
		/// against the runtime type, to choose between virtual and nonvirtual Java dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ActivityOfferWebClient); }
		}

		/// <summary>
		/// Wraps an existing Java reference instead of creating a Java object. The transfer value
		/// decides whether this wrapper takes ownership of the reference.
		/// </summary>
		protected ActivityOfferWebClient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Landroid_app_Activity_Z;
		[global::Android.Runtime.Register (".ctor", "(Landroid/app/Activity;Z)V", "")]
		public ActivityOfferWebClient (Android.App.Activity p0, bool p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java object is already bound to this instance, so building
			// a second one would orphan it.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass has its own Java peer type, so the instance is created from that
			// type and signature. Its Java overrides then route back to the subclass.
			if (GetType () != typeof (ActivityOfferWebClient)) {
				SetHandle (
					JNIEnv.StartCreateInstance (GetType (), "(Landroid/app/Activity;Z)V", new JValue (p0), new JValue (p1)),
					JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/app/Activity;Z)V", new JValue (p0), new JValue (p1));
				return;
			}

			// Caches the constructor ID once, because every later construction of this exact type
			// looks it up through the same static field.
			if (id_ctor_Landroid_app_Activity_Z == IntPtr.Zero)
				id_ctor_Landroid_app_Activity_Z = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/app/Activity;Z)V");
			// Allocation and the constructor call are split, so the handle is set on this object
			// before the Java constructor runs.
			SetHandle (
				JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_app_Activity_Z, new JValue (p0), new JValue (p1)),
				JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_app_Activity_Z, new JValue (p0), new JValue (p1));
		}

		/// <summary>
		/// Cached delegate for the native entry. The Register attribute names the getter below,
		/// which builds the delegate once and then returns the same instance.
		/// </summary>
		static Delegate cb_onDalvaNexExitScheme_ILjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnDalvaNexExitScheme_ILjava_lang_String_Handler ()
		{
			if (cb_onDalvaNexExitScheme_ILjava_lang_String_ == null)
				cb_onDalvaNexExitScheme_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_OnDalvaNexExitScheme_ILjava_lang_String_);
			return cb_onDalvaNexExitScheme_ILjava_lang_String_;
		}

		/// <summary>
		/// Java calls this entry. It looks up the managed peer without taking ownership and copies
		/// the Java string. It then calls the virtual method, so a managed subclass override runs.
		/// </summary>
		static void n_OnDalvaNexExitScheme_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Com.Dalvanex.Publisher.Ofw.ActivityOfferWebClient __this = global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.Ofw.ActivityOfferWebClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnDalvaNexExitScheme (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_onDalvaNexExitScheme_ILjava_lang_String_;
		[global::Android.Runtime.Register ("onDalvaNexExitScheme", "(ILjava/lang/String;)V", "GetOnDalvaNexExitScheme_ILjava_lang_String_Handler")]
		protected override unsafe void OnDalvaNexExitScheme (int p0, string p1)
		{
			if (id_onDalvaNexExitScheme_ILjava_lang_String_ == IntPtr.Zero)
				id_onDalvaNexExitScheme_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onDalvaNexExitScheme", "(ILjava/lang/String;)V");
			// Creates a Java string local reference for the call. It is released after whichever
			// dispatch branch runs.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// The virtual call is used only when the runtime type is exactly this class. A
			// subclass that calls base.OnDalvaNexExitScheme goes through the nonvirtual call
			// instead. With a virtual call, Java would dispatch back into the subclass override
			// and recurse without end.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onDalvaNexExitScheme_ILjava_lang_String_, new JValue (p0), new JValue (native_p1));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onDalvaNexExitScheme", "(ILjava/lang/String;)V"), new JValue (p0), new JValue (native_p1));
			// Releases the local reference. Without this, repeated calls on a long-lived native
			// frame could exhaust the local reference table.
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static Delegate cb_onTargetActivityStart_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnTargetActivityStart_Ljava_lang_String_Handler ()
		{
			if (cb_onTargetActivityStart_Ljava_lang_String_ == null)
				cb_onTargetActivityStart_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnTargetActivityStart_Ljava_lang_String_);
			return cb_onTargetActivityStart_Ljava_lang_String_;
		}

		static void n_OnTargetActivityStart_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dalvanex.Publisher.Ofw.ActivityOfferWebClient __this = global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.Ofw.ActivityOfferWebClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The string is copied into a managed string, so the Java reference remains owned by
			// the caller.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnTargetActivityStart (p0);
		}
#pragma warning restore 0169

		static IntPtr id_onTargetActivityStart_Ljava_lang_String_;
		[global::Android.Runtime.Register ("onTargetActivityStart", "(Ljava/lang/String;)V", "GetOnTargetActivityStart_Ljava_lang_String_Handler")]
		protected override unsafe void OnTargetActivityStart (string p0)
		{
			// The ID is looked up on this class. Subclass calls still pass through the nonvirtual
			// branch, which looks up an ID on ThresholdClass each time.
			if (id_onTargetActivityStart_Ljava_lang_String_ == IntPtr.Zero)
				id_onTargetActivityStart_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onTargetActivityStart", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onTargetActivityStart_Ljava_lang_String_, new JValue (native_p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onTargetActivityStart", "(Ljava/lang/String;)V"), new JValue (native_p0));
			// Frees the string reference made before the call.
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_processDalvaNexScheme_Ljava_lang_String_Landroid_net_Uri_;
#pragma warning disable 0169
		static Delegate GetProcessDalvaNexScheme_Ljava_lang_String_Landroid_net_Uri_Handler ()
		{
			if (cb_processDalvaNexScheme_Ljava_lang_String_Landroid_net_Uri_ == null)
				cb_processDalvaNexScheme_Ljava_lang_String_Landroid_net_Uri_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_ProcessDalvaNexScheme_Ljava_lang_String_Landroid_net_Uri_);
			return cb_processDalvaNexScheme_Ljava_lang_String_Landroid_net_Uri_;
		}

		static void n_ProcessDalvaNexScheme_Ljava_lang_String_Landroid_net_Uri_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Dalvanex.Publisher.Ofw.ActivityOfferWebClient __this = global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.Ofw.ActivityOfferWebClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The Uri comes back as a managed wrapper around the Java object rather than as a
			// copy. This is why the method below can pass it straight through as a JValue.
			global::Android.Net.Uri p1 = global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.ProcessDalvaNexScheme (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_processDalvaNexScheme_Ljava_lang_String_Landroid_net_Uri_;
		[global::Android.Runtime.Register ("processDalvaNexScheme", "(Ljava/lang/String;Landroid/net/Uri;)V", "GetProcessDalvaNexScheme_Ljava_lang_String_Landroid_net_Uri_Handler")]
		protected override unsafe void ProcessDalvaNexScheme (string p0, global::Android.Net.Uri p1)
		{
			if (id_processDalvaNexScheme_Ljava_lang_String_Landroid_net_Uri_ == IntPtr.Zero)
				id_processDalvaNexScheme_Ljava_lang_String_Landroid_net_Uri_ = JNIEnv.GetMethodID (class_ref, "processDalvaNexScheme", "(Ljava/lang/String;Landroid/net/Uri;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// Only the string needs a new local reference. The Uri is passed by its existing
			// handle.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_processDalvaNexScheme_Ljava_lang_String_Landroid_net_Uri_, new JValue (native_p0), new JValue (p1));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "processDalvaNexScheme", "(Ljava/lang/String;Landroid/net/Uri;)V"), new JValue (native_p0), new JValue (p1));
			// Only native_p0 is deleted, because this method did not create the Uri's reference.
			JNIEnv.DeleteLocalRef (native_p0);
		}

	}
}
