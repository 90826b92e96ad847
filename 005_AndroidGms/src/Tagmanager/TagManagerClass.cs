/*
 * Wraps the Java class com/google/android/gms/tagmanager/TagManager through JNI. Managed code can
 * call its Java methods, and Java can call back into managed overrides. A wrapped call looks up
 * the JNI method ID once and caches it in a static field, turns any string argument into a
 * temporary Java reference, calls the Java method, wraps the returned reference in a managed
 * object, and then frees the temporary reference. Instance calls dispatch virtually when the
 * object is exactly TagManagerClass, and nonvirtually on the Java class when it is a managed
 * subclass. The n_ methods run the reverse path: they enter from Java, resolve the managed object
 * and forward to the virtual member. Their delegates are built and cached by the Get...Handler
 * methods.
 */
using System;
using Android.Runtime;


namespace Android.Gms.Tagmanager
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.gms.tagmanager']/class[@name='TagManager']"
	[Register ("com/google/android/gms/tagmanager/TagManager", DoNotGenerateAcw=true)]
	public class TagManagerClass : Java.Lang.Object
	{
		/// <summary>
		/// Cached JNI class reference that FindClass fills in through the ref argument on first
		/// access to class_ref. It stays IntPtr.Zero until then, and every method ID lookup and the
		/// static GetInstance call below depend on it.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Resolves the Java class only once and returns the cached handle afterwards. Lookups of
		/// the instance method IDs use this as the class to search.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/android/gms/tagmanager/TagManager", ref java_class_handle);
			}
		}

		/// <summary>
		/// Java class used as the target of nonvirtual calls. Because it is the TagManager class
		/// itself, a managed subclass calling a base member reaches the Java implementation instead
		/// of its own override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in each instance member. Equality means the object is a plain
		/// TagManagerClass wrapper, so an ordinary virtual JNI call is enough.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (TagManagerClass); }
		}

		/// <summary>
		/// Wraps an existing Java reference instead of creating a new Java object. transfer tells
		/// the base class whether the wrapper takes over that reference or leaves it with the
		/// caller.
		/// </summary>
		protected TagManagerClass (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Delegate for Java-to-managed calls of getDataLayer. It is held in a static field so the
		/// same delegate stays reachable while Java may still call it.
		/// </summary>
		static Delegate cb_getDataLayer;
#pragma warning disable 0169
		/// <summary>
		/// Reached by name from the Register attribute on DataLayer rather than by a direct C#
		/// call. It creates the wrapped delegate on the first request and returns the cached one
		/// afterwards.
		/// </summary>
		static Delegate GetGetDataLayerHandler ()
		{
			if (cb_getDataLayer == null)
				cb_getDataLayer = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDataLayer);
			return cb_getDataLayer;
		}

		/// <summary>
		/// Entry point when Java calls getDataLayer on a managed subclass. It resolves the managed
		/// object without taking ownership of the borrowed native__this, reads the virtual
		/// DataLayer property so a managed override answers, and gives Java a new local reference
		/// to the result.
		/// </summary>
		static IntPtr n_GetDataLayer (IntPtr jnienv, IntPtr native__this)
		{
			TagManagerClass __this = GetObject<TagManagerClass> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.DataLayer);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached JNI method ID for getDataLayer on the TagManager class. IntPtr.Zero means it has
		/// not been looked up yet.
		/// </summary>
		static IntPtr id_getDataLayer;
		public virtual unsafe DataLayer DataLayer {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.tagmanager']/class[@name='TagManager']/method[@name='getDataLayer' and count(parameter)=0]"
			[Register ("getDataLayer", "()Lcom/google/android/gms/tagmanager/DataLayer;", "GetGetDataLayerHandler")]
			get {
				// The ID is looked up once and reused by later calls. The nonvirtual branch below
				// fetches its own ID from ThresholdClass on each call instead of using this cache.
				if (id_getDataLayer == IntPtr.Zero)
					id_getDataLayer = JNIEnv.GetMethodID (class_ref, "getDataLayer", "()Lcom/google/android/gms/tagmanager/DataLayer;");
				// Example: a managed subclass overrides DataLayer and calls base.DataLayer.
				// GetType() differs from ThresholdType, so the nonvirtual call runs the Java
				// getDataLayer directly instead of dispatching back into the override. In both
				// branches TransferLocalRef lets the returned wrapper own the local reference that
				// the call produced.
				if (GetType () == ThresholdType)
					return GetObject<DataLayer> (JNIEnv.CallObjectMethod (Handle, id_getDataLayer), JniHandleOwnership.TransferLocalRef);
				else
					return GetObject<DataLayer> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDataLayer", "()Lcom/google/android/gms/tagmanager/DataLayer;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached static method ID for getInstance(Context). The Register attribute names no
		/// handler because a static method has no override for Java to call back into.
		/// </summary>
		static IntPtr id_getInstance_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.tagmanager']/class[@name='TagManager']/method[@name='getInstance' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getInstance", "(Landroid/content/Context;)Lcom/google/android/gms/tagmanager/TagManager;", "")]
		public static unsafe TagManagerClass GetInstance (global::Android.Content.Context context)
		{
			// The static method ID is looked up on the first call only.
			if (id_getInstance_Landroid_content_Context_ == IntPtr.Zero)
				id_getInstance_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "getInstance", "(Landroid/content/Context;)Lcom/google/android/gms/tagmanager/TagManager;");
			// A static call on class_ref needs no type check, because no instance decides the
			// dispatch. The local reference returned by Java is handed to the wrapper that
			// GetObject produces.
			TagManagerClass __ret = GetObject<TagManagerClass>(JNIEnv.CallStaticObjectMethod  (class_ref, id_getInstance_Landroid_content_Context_, new JValue (context)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for Java calls of the two-argument loadContainerDefaultOnly on a managed
		/// subclass.
		/// </summary>
		static Delegate cb_loadContainerDefaultOnly_Ljava_lang_String_I;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the two-argument LoadContainerDefaultOnly. It builds
		/// the delegate on the first call and reuses it afterwards.
		/// </summary>
		static Delegate GetLoadContainerDefaultOnly_Ljava_lang_String_IHandler ()
		{
			if (cb_loadContainerDefaultOnly_Ljava_lang_String_I == null)
				cb_loadContainerDefaultOnly_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_LoadContainerDefaultOnly_Ljava_lang_String_I);
			return cb_loadContainerDefaultOnly_Ljava_lang_String_I;
		}

		/// <summary>
		/// Converts the borrowed Java string to a managed string without taking ownership. It then
		/// calls the virtual overload so a managed override can answer, and returns a fresh local
		/// reference to the pending result.
		/// </summary>
		static IntPtr n_LoadContainerDefaultOnly_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_containerId, int defaultContainerResourceId)
		{
			TagManagerClass __this = GetObject<TagManagerClass> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string containerId = JNIEnv.GetString (native_containerId, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.LoadContainerDefaultOnly (containerId, defaultContainerResourceId));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for loadContainerDefaultOnly(String, int), shared by all instances and
		/// zero until the first call.
		/// </summary>
		static IntPtr id_loadContainerDefaultOnly_Ljava_lang_String_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.tagmanager']/class[@name='TagManager']/method[@name='loadContainerDefaultOnly' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[Register ("loadContainerDefaultOnly", "(Ljava/lang/String;I)Lcom/google/android/gms/common/api/PendingResult;", "GetLoadContainerDefaultOnly_Ljava_lang_String_IHandler")]
		public virtual unsafe Android.Gms.Common.Apis.IPendingResult LoadContainerDefaultOnly (string containerId, int defaultContainerResourceId)
		{
			if (id_loadContainerDefaultOnly_Ljava_lang_String_I == IntPtr.Zero)
				id_loadContainerDefaultOnly_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "loadContainerDefaultOnly", "(Ljava/lang/String;I)Lcom/google/android/gms/common/api/PendingResult;");
			// Temporary Java string for containerId. It must stay alive through the JNI call, so
			// it is deleted only after the call.
			IntPtr native_containerId = JNIEnv.NewString (containerId);
			Android.Gms.Common.Apis.IPendingResult __ret;
			// Uses virtual dispatch for a plain wrapper and nonvirtual dispatch on the TagManager
			// class for a managed subclass, so a subclass calling base reaches the Java code.
			// defaultContainerResourceId crosses unchanged as a Java int.
			if (GetType () == ThresholdType)
				__ret = GetObject<Android.Gms.Common.Apis.IPendingResult> (JNIEnv.CallObjectMethod (Handle, id_loadContainerDefaultOnly_Ljava_lang_String_I, new JValue (native_containerId), new JValue (defaultContainerResourceId)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = GetObject<Android.Gms.Common.Apis.IPendingResult> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "loadContainerDefaultOnly", "(Ljava/lang/String;I)Lcom/google/android/gms/common/api/PendingResult;"), new JValue (native_containerId), new JValue (defaultContainerResourceId)), JniHandleOwnership.TransferLocalRef);
			// Releases the string reference created above. The result wrapper already owns its own
			// reference, so this is the only one freed here.
			JNIEnv.DeleteLocalRef (native_containerId);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for Java calls of the three-argument loadContainerDefaultOnly overload,
		/// which also takes a Handler.
		/// </summary>
		static Delegate cb_loadContainerDefaultOnly_Ljava_lang_String_ILandroid_os_Handler_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the Handler overload. It creates the delegate once
		/// and returns the cached copy after that.
		/// </summary>
		static Delegate GetLoadContainerDefaultOnly_Ljava_lang_String_ILandroid_os_Handler_Handler ()
		{
			if (cb_loadContainerDefaultOnly_Ljava_lang_String_ILandroid_os_Handler_ == null)
				cb_loadContainerDefaultOnly_Ljava_lang_String_ILandroid_os_Handler_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr, IntPtr>) n_LoadContainerDefaultOnly_Ljava_lang_String_ILandroid_os_Handler_);
			return cb_loadContainerDefaultOnly_Ljava_lang_String_ILandroid_os_Handler_;
		}

		/// <summary>
		/// Wraps the borrowed handler reference as a managed Handler without owning it, as it does
		/// for the string. It then forwards to the three-argument virtual overload.
		/// </summary>
		static IntPtr n_LoadContainerDefaultOnly_Ljava_lang_String_ILandroid_os_Handler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_containerId, int defaultContainerResourceId, IntPtr native_handler)
		{
			TagManagerClass __this = GetObject<TagManagerClass> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string containerId = JNIEnv.GetString (native_containerId, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Handler handler = global::Java.Lang.Object.GetObject<global::Android.OS.Handler> (native_handler, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.LoadContainerDefaultOnly (containerId, defaultContainerResourceId, handler));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Kept apart from the two-argument cache because the JNI signatures differ by the trailing
		/// android/os/Handler parameter, so the two IDs are different.
		/// </summary>
		static IntPtr id_loadContainerDefaultOnly_Ljava_lang_String_ILandroid_os_Handler_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.tagmanager']/class[@name='TagManager']/method[@name='loadContainerDefaultOnly' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='android.os.Handler']]"
		[Register ("loadContainerDefaultOnly", "(Ljava/lang/String;ILandroid/os/Handler;)Lcom/google/android/gms/common/api/PendingResult;", "GetLoadContainerDefaultOnly_Ljava_lang_String_ILandroid_os_Handler_Handler")]
		public virtual unsafe Android.Gms.Common.Apis.IPendingResult LoadContainerDefaultOnly (string containerId, int defaultContainerResourceId, global::Android.OS.Handler handler)
		{
			if (id_loadContainerDefaultOnly_Ljava_lang_String_ILandroid_os_Handler_ == IntPtr.Zero)
				id_loadContainerDefaultOnly_Ljava_lang_String_ILandroid_os_Handler_ = JNIEnv.GetMethodID (class_ref, "loadContainerDefaultOnly", "(Ljava/lang/String;ILandroid/os/Handler;)Lcom/google/android/gms/common/api/PendingResult;");
			// Only the string needs a temporary Java reference. The Handler is passed through
			// JValue from its existing wrapper.
			IntPtr native_containerId = JNIEnv.NewString (containerId);
			Android.Gms.Common.Apis.IPendingResult __ret;
			// Same dispatch rule as the two-argument overload. The handler is passed as the third
			// JValue in both branches.
			if (GetType () == ThresholdType)
				__ret = GetObject<Android.Gms.Common.Apis.IPendingResult> (JNIEnv.CallObjectMethod (Handle, id_loadContainerDefaultOnly_Ljava_lang_String_ILandroid_os_Handler_, new JValue (native_containerId), new JValue (defaultContainerResourceId), new JValue (handler)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = GetObject<Android.Gms.Common.Apis.IPendingResult> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "loadContainerDefaultOnly", "(Ljava/lang/String;ILandroid/os/Handler;)Lcom/google/android/gms/common/api/PendingResult;"), new JValue (native_containerId), new JValue (defaultContainerResourceId), new JValue (handler)), JniHandleOwnership.TransferLocalRef);
			// Deleted after either branch returns, so the temporary string never outlives this
			// method.
			JNIEnv.DeleteLocalRef (native_containerId);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for Java calls of the two-argument loadContainerPreferFresh on a managed
		/// subclass.
		/// </summary>
		static Delegate cb_loadContainerPreferFresh_Ljava_lang_String_I;
#pragma warning disable 0169
		/// <summary>
		/// Reached through the Register attribute on the two-argument LoadContainerPreferFresh. It
		/// builds the delegate lazily.
		/// </summary>
		static Delegate GetLoadContainerPreferFresh_Ljava_lang_String_IHandler ()
		{
			if (cb_loadContainerPreferFresh_Ljava_lang_String_I == null)
				cb_loadContainerPreferFresh_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_LoadContainerPreferFresh_Ljava_lang_String_I);
			return cb_loadContainerPreferFresh_Ljava_lang_String_I;
		}

		/// <summary>
		/// Follows the same path as the default-only callback, but ends in
		/// LoadContainerPreferFresh, so a managed override of that member answers the Java call.
		/// </summary>
		static IntPtr n_LoadContainerPreferFresh_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_containerId, int defaultContainerResourceId)
		{
			TagManagerClass __this = GetObject<TagManagerClass> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string containerId = JNIEnv.GetString (native_containerId, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.LoadContainerPreferFresh (containerId, defaultContainerResourceId));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for loadContainerPreferFresh(String, int). The name alone does not identify
		/// it, because the Handler overload shares the same Java name.
		/// </summary>
		static IntPtr id_loadContainerPreferFresh_Ljava_lang_String_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.tagmanager']/class[@name='TagManager']/method[@name='loadContainerPreferFresh' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[Register ("loadContainerPreferFresh", "(Ljava/lang/String;I)Lcom/google/android/gms/common/api/PendingResult;", "GetLoadContainerPreferFresh_Ljava_lang_String_IHandler")]
		public virtual unsafe Android.Gms.Common.Apis.IPendingResult LoadContainerPreferFresh (string containerId, int defaultContainerResourceId)
		{
			if (id_loadContainerPreferFresh_Ljava_lang_String_I == IntPtr.Zero)
				id_loadContainerPreferFresh_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "loadContainerPreferFresh", "(Ljava/lang/String;I)Lcom/google/android/gms/common/api/PendingResult;");
			// The string reference is created before the type check, so both branches pass the
			// same value and the single delete below covers them.
			IntPtr native_containerId = JNIEnv.NewString (containerId);
			Android.Gms.Common.Apis.IPendingResult __ret;
			// Example: LoadContainerPreferFresh("x", 7) on a plain TagManagerClass calls the Java
			// method virtually with a Java string and the int 7, then wraps the returned pending
			// result.
			if (GetType () == ThresholdType)
				__ret = GetObject<Android.Gms.Common.Apis.IPendingResult> (JNIEnv.CallObjectMethod (Handle, id_loadContainerPreferFresh_Ljava_lang_String_I, new JValue (native_containerId), new JValue (defaultContainerResourceId)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = GetObject<Android.Gms.Common.Apis.IPendingResult> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "loadContainerPreferFresh", "(Ljava/lang/String;I)Lcom/google/android/gms/common/api/PendingResult;"), new JValue (native_containerId), new JValue (defaultContainerResourceId)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_containerId);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for Java calls of the Handler overload of loadContainerPreferFresh.
		/// </summary>
		static Delegate cb_loadContainerPreferFresh_Ljava_lang_String_ILandroid_os_Handler_;
#pragma warning disable 0169
		static Delegate GetLoadContainerPreferFresh_Ljava_lang_String_ILandroid_os_Handler_Handler ()
		{
			if (cb_loadContainerPreferFresh_Ljava_lang_String_ILandroid_os_Handler_ == null)
				cb_loadContainerPreferFresh_Ljava_lang_String_ILandroid_os_Handler_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr, IntPtr>) n_LoadContainerPreferFresh_Ljava_lang_String_ILandroid_os_Handler_);
			return cb_loadContainerPreferFresh_Ljava_lang_String_ILandroid_os_Handler_;
		}

		/// <summary>
		/// Converts both the string and the handler from borrowed references, then forwards to the
		/// three-argument virtual overload.
		/// </summary>
		static IntPtr n_LoadContainerPreferFresh_Ljava_lang_String_ILandroid_os_Handler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_containerId, int defaultContainerResourceId, IntPtr native_handler)
		{
			TagManagerClass __this = GetObject<TagManagerClass> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string containerId = JNIEnv.GetString (native_containerId, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Handler handler = global::Java.Lang.Object.GetObject<global::Android.OS.Handler> (native_handler, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.LoadContainerPreferFresh (containerId, defaultContainerResourceId, handler));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for loadContainerPreferFresh(String, int, Handler), distinct from the
		/// two-argument ID above.
		/// </summary>
		static IntPtr id_loadContainerPreferFresh_Ljava_lang_String_ILandroid_os_Handler_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.tagmanager']/class[@name='TagManager']/method[@name='loadContainerPreferFresh' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='android.os.Handler']]"
		[Register ("loadContainerPreferFresh", "(Ljava/lang/String;ILandroid/os/Handler;)Lcom/google/android/gms/common/api/PendingResult;", "GetLoadContainerPreferFresh_Ljava_lang_String_ILandroid_os_Handler_Handler")]
		public virtual unsafe Android.Gms.Common.Apis.IPendingResult LoadContainerPreferFresh (string containerId, int defaultContainerResourceId, global::Android.OS.Handler handler)
		{
			if (id_loadContainerPreferFresh_Ljava_lang_String_ILandroid_os_Handler_ == IntPtr.Zero)
				id_loadContainerPreferFresh_Ljava_lang_String_ILandroid_os_Handler_ = JNIEnv.GetMethodID (class_ref, "loadContainerPreferFresh", "(Ljava/lang/String;ILandroid/os/Handler;)Lcom/google/android/gms/common/api/PendingResult;");
			IntPtr native_containerId = JNIEnv.NewString (containerId);
			Android.Gms.Common.Apis.IPendingResult __ret;
			// The nonvirtual branch looks up its method ID from ThresholdClass on each call rather
			// than using the static cache.
			if (GetType () == ThresholdType)
				__ret = GetObject<Android.Gms.Common.Apis.IPendingResult> (JNIEnv.CallObjectMethod (Handle, id_loadContainerPreferFresh_Ljava_lang_String_ILandroid_os_Handler_, new JValue (native_containerId), new JValue (defaultContainerResourceId), new JValue (handler)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = GetObject<Android.Gms.Common.Apis.IPendingResult> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "loadContainerPreferFresh", "(Ljava/lang/String;ILandroid/os/Handler;)Lcom/google/android/gms/common/api/PendingResult;"), new JValue (native_containerId), new JValue (defaultContainerResourceId), new JValue (handler)), JniHandleOwnership.TransferLocalRef);
			// Frees the temporary string once the pending result has been wrapped.
			JNIEnv.DeleteLocalRef (native_containerId);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for Java calls of the two-argument loadContainerPreferNonDefault on a
		/// managed subclass.
		/// </summary>
		static Delegate cb_loadContainerPreferNonDefault_Ljava_lang_String_I;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the two-argument LoadContainerPreferNonDefault. It
		/// builds the delegate only on first use.
		/// </summary>
		static Delegate GetLoadContainerPreferNonDefault_Ljava_lang_String_IHandler ()
		{
			if (cb_loadContainerPreferNonDefault_Ljava_lang_String_I == null)
				cb_loadContainerPreferNonDefault_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_LoadContainerPreferNonDefault_Ljava_lang_String_I);
			return cb_loadContainerPreferNonDefault_Ljava_lang_String_I;
		}

		/// <summary>
		/// Forwards a Java call to the virtual LoadContainerPreferNonDefault. The result goes back
		/// to Java as a new local reference, while the managed wrapper keeps its own.
		/// </summary>
		static IntPtr n_LoadContainerPreferNonDefault_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_containerId, int defaultContainerResourceId)
		{
			TagManagerClass __this = GetObject<TagManagerClass> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string containerId = JNIEnv.GetString (native_containerId, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.LoadContainerPreferNonDefault (containerId, defaultContainerResourceId));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for loadContainerPreferNonDefault(String, int), zero until first looked
		/// up.
		/// </summary>
		static IntPtr id_loadContainerPreferNonDefault_Ljava_lang_String_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.tagmanager']/class[@name='TagManager']/method[@name='loadContainerPreferNonDefault' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[Register ("loadContainerPreferNonDefault", "(Ljava/lang/String;I)Lcom/google/android/gms/common/api/PendingResult;", "GetLoadContainerPreferNonDefault_Ljava_lang_String_IHandler")]
		public virtual unsafe Android.Gms.Common.Apis.IPendingResult LoadContainerPreferNonDefault (string containerId, int defaultContainerResourceId)
		{
			if (id_loadContainerPreferNonDefault_Ljava_lang_String_I == IntPtr.Zero)
				id_loadContainerPreferNonDefault_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "loadContainerPreferNonDefault", "(Ljava/lang/String;I)Lcom/google/android/gms/common/api/PendingResult;");
			// Temporary string reference shared by both dispatch branches below.
			IntPtr native_containerId = JNIEnv.NewString (containerId);
			Android.Gms.Common.Apis.IPendingResult __ret;
			// Uses a virtual call for a plain wrapper and a nonvirtual call for a managed
			// subclass, so a base call from an override does not re-enter that override.
			if (GetType () == ThresholdType)
				__ret = GetObject<Android.Gms.Common.Apis.IPendingResult> (JNIEnv.CallObjectMethod (Handle, id_loadContainerPreferNonDefault_Ljava_lang_String_I, new JValue (native_containerId), new JValue (defaultContainerResourceId)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = GetObject<Android.Gms.Common.Apis.IPendingResult> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "loadContainerPreferNonDefault", "(Ljava/lang/String;I)Lcom/google/android/gms/common/api/PendingResult;"), new JValue (native_containerId), new JValue (defaultContainerResourceId)), JniHandleOwnership.TransferLocalRef);
			// Releases the temporary string after the call completes in either branch.
			JNIEnv.DeleteLocalRef (native_containerId);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for Java calls of the Handler overload of loadContainerPreferNonDefault.
		/// </summary>
		static Delegate cb_loadContainerPreferNonDefault_Ljava_lang_String_ILandroid_os_Handler_;
#pragma warning disable 0169
		static Delegate GetLoadContainerPreferNonDefault_Ljava_lang_String_ILandroid_os_Handler_Handler ()
		{
			if (cb_loadContainerPreferNonDefault_Ljava_lang_String_ILandroid_os_Handler_ == null)
				cb_loadContainerPreferNonDefault_Ljava_lang_String_ILandroid_os_Handler_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr, IntPtr>) n_LoadContainerPreferNonDefault_Ljava_lang_String_ILandroid_os_Handler_);
			return cb_loadContainerPreferNonDefault_Ljava_lang_String_ILandroid_os_Handler_;
		}

		/// <summary>
		/// Resolves the managed object, the string and the handler from borrowed references, then
		/// calls the three-argument virtual overload.
		/// </summary>
		static IntPtr n_LoadContainerPreferNonDefault_Ljava_lang_String_ILandroid_os_Handler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_containerId, int defaultContainerResourceId, IntPtr native_handler)
		{
			TagManagerClass __this = GetObject<TagManagerClass> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string containerId = JNIEnv.GetString (native_containerId, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Handler handler = global::Java.Lang.Object.GetObject<global::Android.OS.Handler> (native_handler, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.LoadContainerPreferNonDefault (containerId, defaultContainerResourceId, handler));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for the Handler overload, separate because the JNI signature differs.
		/// </summary>
		static IntPtr id_loadContainerPreferNonDefault_Ljava_lang_String_ILandroid_os_Handler_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.tagmanager']/class[@name='TagManager']/method[@name='loadContainerPreferNonDefault' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='android.os.Handler']]"
		[Register ("loadContainerPreferNonDefault", "(Ljava/lang/String;ILandroid/os/Handler;)Lcom/google/android/gms/common/api/PendingResult;", "GetLoadContainerPreferNonDefault_Ljava_lang_String_ILandroid_os_Handler_Handler")]
		public virtual unsafe Android.Gms.Common.Apis.IPendingResult LoadContainerPreferNonDefault (string containerId, int defaultContainerResourceId, global::Android.OS.Handler handler)
		{
			if (id_loadContainerPreferNonDefault_Ljava_lang_String_ILandroid_os_Handler_ == IntPtr.Zero)
				id_loadContainerPreferNonDefault_Ljava_lang_String_ILandroid_os_Handler_ = JNIEnv.GetMethodID (class_ref, "loadContainerPreferNonDefault", "(Ljava/lang/String;ILandroid/os/Handler;)Lcom/google/android/gms/common/api/PendingResult;");
			// Only the string needs creating and freeing here. The handler's existing reference is
			// passed as is.
			IntPtr native_containerId = JNIEnv.NewString (containerId);
			Android.Gms.Common.Apis.IPendingResult __ret;
			// Same dispatch rule as the other load methods, with the handler passed as the third
			// argument in both branches.
			if (GetType () == ThresholdType)
				__ret = GetObject<Android.Gms.Common.Apis.IPendingResult> (JNIEnv.CallObjectMethod (Handle, id_loadContainerPreferNonDefault_Ljava_lang_String_ILandroid_os_Handler_, new JValue (native_containerId), new JValue (defaultContainerResourceId), new JValue (handler)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = GetObject<Android.Gms.Common.Apis.IPendingResult> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "loadContainerPreferNonDefault", "(Ljava/lang/String;ILandroid/os/Handler;)Lcom/google/android/gms/common/api/PendingResult;"), new JValue (native_containerId), new JValue (defaultContainerResourceId), new JValue (handler)), JniHandleOwnership.TransferLocalRef);
			// Deletes the temporary string after the result has been wrapped.
			JNIEnv.DeleteLocalRef (native_containerId);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for Java calls of setVerboseLoggingEnabled on a managed subclass. Its
		/// Action delegate type matches the void return.
		/// </summary>
		static Delegate cb_setVerboseLoggingEnabled_Z;
#pragma warning disable 0169
		/// <summary>
		/// Reached by name from the Register attribute on SetVerboseLoggingEnabled. It creates the
		/// delegate once.
		/// </summary>
		static Delegate GetSetVerboseLoggingEnabled_ZHandler ()
		{
			if (cb_setVerboseLoggingEnabled_Z == null)
				cb_setVerboseLoggingEnabled_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetVerboseLoggingEnabled_Z);
			return cb_setVerboseLoggingEnabled_Z;
		}

		/// <summary>
		/// Returns nothing to Java. It resolves the managed object without taking ownership and
		/// passes the flag on to the virtual setter.
		/// </summary>
		static void n_SetVerboseLoggingEnabled_Z (IntPtr jnienv, IntPtr native__this, bool enableVerboseLogging)
		{
			TagManagerClass __this = GetObject<TagManagerClass> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetVerboseLoggingEnabled (enableVerboseLogging);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for setVerboseLoggingEnabled. The signature (Z)V means one boolean argument
		/// and a void return.
		/// </summary>
		static IntPtr id_setVerboseLoggingEnabled_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.tagmanager']/class[@name='TagManager']/method[@name='setVerboseLoggingEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setVerboseLoggingEnabled", "(Z)V", "GetSetVerboseLoggingEnabled_ZHandler")]
		public virtual unsafe void SetVerboseLoggingEnabled (bool enableVerboseLogging)
		{
			if (id_setVerboseLoggingEnabled_Z == IntPtr.Zero)
				id_setVerboseLoggingEnabled_Z = JNIEnv.GetMethodID (class_ref, "setVerboseLoggingEnabled", "(Z)V");
			// No temporary references are created, so nothing needs freeing after either branch.
			// The bool is sent as a JNI boolean through JValue.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setVerboseLoggingEnabled_Z, new JValue (enableVerboseLogging));
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setVerboseLoggingEnabled", "(Z)V"), new JValue (enableVerboseLogging));
		}

	}
}
