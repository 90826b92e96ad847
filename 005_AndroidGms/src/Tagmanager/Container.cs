/*
 * Exposes a Java tag manager Container object to C# through JNI, and lets Java call back into C#
 * overrides and callback implementations. Each Java method is served by three pieces. A managed
 * member looks up and caches a JNI method ID, then invokes the Java method. A static handler
 * getter builds and caches a delegate on first use. That delegate wraps a static n_ function,
 * which turns raw JNI handles back into managed objects and calls the managed member. Calls
 * dispatch virtually when the object is exactly Container and nonvirtually on the Java class
 * otherwise, and temporary Java strings and maps made for arguments are deleted after each call.
 */
using System;
using Android.Runtime;

namespace Android.Gms.Tagmanager {
	/// <summary>
	/// The Register attribute ties this type to the named Java class, and DoNotGenerateAcw=true
	/// means no Java wrapper class is produced for Container itself, because the Java class it maps
	/// to already exists.
	/// </summary>
	[global::Android.Runtime.Register ("com/google/android/gms/tagmanager/Container", DoNotGenerateAcw=true)]
	public class Container : global::Java.Lang.Object {
		/// <summary>
		/// Cached JNI reference to the Java Container class, filled the first time class_ref is
		/// read. The new modifier hides the field of the same name inherited from Java.Lang.Object.
		/// </summary>
		internal new static IntPtr java_class_handle;

		internal static IntPtr class_ref {
			get {
				// FindClass with a ref argument performs the lookup only while java_class_handle
				// is still zero and afterwards returns the stored value, so every member below can
				// read class_ref cheaply on each call.
				return JNIEnv.FindClass ("com/google/android/gms/tagmanager/Container", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark the boundary between Java and managed types.
		/// Members compare GetType() with ThresholdType to detect a managed subclass, and use
		/// ThresholdClass as the class for nonvirtual calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Container); }
		}

		/// <summary>
		/// Used by the runtime to create a managed peer for a Java object that already exists;
		/// transfer tells the base constructor whether this peer takes over the given JNI reference
		/// or leaves it with the caller.
		/// </summary>
		protected Container (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath property reference: path="/api/package[@name='com.google.android.gms.tagmanager']/class[@name='Container']/method[@name='getContainerId' and count(parameter)=0]"
		public virtual unsafe string ContainerId {
			// The third Register argument names the static method that supplies the delegate Java
			// calls when a managed subclass overrides this getter. The signature
			// ()Ljava/lang/String; reads as no parameters and a java.lang.String result.
			[Register ("getContainerId", "()Ljava/lang/String;", "GetGetContainerIdHandler")]
			get {
				// A zero ID means not yet resolved; the first call looks it up against the Java
				// Container class and stores it in the static field, so later calls skip the
				// lookup.
				if (id_getContainerId == IntPtr.Zero)
					id_getContainerId = JNIEnv.GetMethodID (class_ref, "getContainerId", "()Ljava/lang/String;");
				// For an exact Container the call dispatches virtually in Java. For a managed
				// subclass, a virtual call could reach that subclass's override and recurse back
				// here, so the Java base method is called nonvirtually through ThresholdClass.
				// That branch resolves its method ID on every call instead of caching it.
				// TransferLocalRef lets GetString release the returned local reference after
				// copying the text.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getContainerId), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getContainerId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// cb_ holds the delegate the handler getter builds once; id_ holds the method ID used only
		/// by the exact-type branch above.
		/// </summary>
		static Delegate cb_getContainerId;
		static IntPtr id_getContainerId;

		/// <summary>
		/// Builds the delegate on first request and returns the same instance afterwards.
		/// CreateDelegate wraps n_GetContainerId so it can serve as the native body of the Java
		/// method.
		/// </summary>
		static Delegate GetGetContainerIdHandler ()
		{
			if (cb_getContainerId == null)
				cb_getContainerId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetContainerId);
			return cb_getContainerId;
		}

		/// <summary>
		/// Entry point from Java, where jnienv and native__this are raw JNI values.
		/// </summary>
		static IntPtr n_GetContainerId (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the reference to this object belongs to the JNI
			// caller, not to the managed peer.
			Container __this = global::Java.Lang.Object.GetObject<Container> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reading ContainerId here runs a managed override if one exists, and NewString turns
			// its result into a Java string handle returned to Java.
			return JNIEnv.NewString (__this.ContainerId);
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='com.google.android.gms.tagmanager']/class[@name='Container']/method[@name='isDefault' and count(parameter)=0]"
		public virtual unsafe bool IsDefault {
			// The signature ()Z means no parameters and a Java boolean result, which JNI returns
			// as a C# bool with no reference to release.
			[Register ("isDefault", "()Z", "GetIsDefaultHandler")]
			get {
				if (id_isDefault == IntPtr.Zero)
					id_isDefault = JNIEnv.GetMethodID (class_ref, "isDefault", "()Z");
				// Same split as ContainerId: virtual dispatch for an exact Container, nonvirtual
				// through ThresholdClass for a managed subclass so its override is not re-entered.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isDefault);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isDefault", "()Z"));
			}
		}
		static Delegate cb_isDefault;
		static IntPtr id_isDefault;

		/// <summary>
		/// Lazily creates and caches the delegate Java uses when a managed subclass overrides
		/// IsDefault.
		/// </summary>
		static Delegate GetIsDefaultHandler ()
		{
			if (cb_isDefault == null)
				cb_isDefault = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsDefault);
			return cb_isDefault;
		}

		/// <summary>
		/// Looks up the peer without taking ownership of native__this and hands the managed
		/// IsDefault value, override included, straight back to Java.
		/// </summary>
		static bool n_IsDefault (IntPtr jnienv, IntPtr native__this)
		{
			Container __this = global::Java.Lang.Object.GetObject<Container> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsDefault;
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='com.google.android.gms.tagmanager']/class[@name='Container']/method[@name='getLastRefreshTime' and count(parameter)=0]"
		public virtual unsafe long LastRefreshTime {
			// The signature ()J means a Java long result, which maps directly to a 64-bit C# long.
			[Register ("getLastRefreshTime", "()J", "GetGetLastRefreshTimeHandler")]
			get {
				if (id_getLastRefreshTime == IntPtr.Zero)
					id_getLastRefreshTime = JNIEnv.GetMethodID (class_ref, "getLastRefreshTime", "()J");
				// Primitive results come back by value, so unlike ContainerId there is no returned
				// reference to release.
				if (GetType () == ThresholdType)
					return JNIEnv.CallLongMethod  (Handle, id_getLastRefreshTime);
				else
					return JNIEnv.CallNonvirtualLongMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLastRefreshTime", "()J"));
			}
		}
		static Delegate cb_getLastRefreshTime;
		static IntPtr id_getLastRefreshTime;

		static Delegate GetGetLastRefreshTimeHandler ()
		{
			if (cb_getLastRefreshTime == null)
				cb_getLastRefreshTime = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetLastRefreshTime);
			return cb_getLastRefreshTime;
		}

		/// <summary>
		/// Resolves the managed peer and returns its LastRefreshTime, which may come from a managed
		/// override.
		/// </summary>
		static long n_GetLastRefreshTime (IntPtr jnienv, IntPtr native__this)
		{
			Container __this = global::Java.Lang.Object.GetObject<Container> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.LastRefreshTime;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.tagmanager']/class[@name='Container']/method[@name='getBoolean' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getBoolean", "(Ljava/lang/String;)Z", "GetGetBoolean_Ljava_lang_String_Handler")]
		public virtual unsafe bool GetBoolean (string key)
		{
			// In (Ljava/lang/String;)Z the String parameter is the key and Z is the boolean
			// result; the ID is resolved once against class_ref.
			if (id_getBoolean_Ljava_lang_String_ == IntPtr.Zero)
				id_getBoolean_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getBoolean", "(Ljava/lang/String;)Z");
			// NewString creates a JNI local reference for the key that this method owns until
			// DeleteLocalRef below.
			IntPtr native_key = JNIEnv.NewString (key);
			// The result is held in __rm so the key reference can be released before returning.
			bool __rm;
			// Both branches pass the same key handle wrapped in a JValue, the JNI argument slot
			// type.
			if (GetType () == ThresholdType)
				__rm = JNIEnv.CallBooleanMethod  (Handle, id_getBoolean_Ljava_lang_String_, new JValue (native_key));
			else
				__rm = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBoolean", "(Ljava/lang/String;)Z"), new JValue (native_key));
			// Local references are limited per JNI frame, so each one created for an argument is
			// released right after the call.
			JNIEnv.DeleteLocalRef (native_key);
			return __rm;
		}
		static Delegate cb_getBoolean_Ljava_lang_String_;
		static IntPtr id_getBoolean_Ljava_lang_String_;

		/// <summary>
		/// Lazily creates and caches the delegate Java uses when a managed subclass overrides
		/// GetBoolean.
		/// </summary>
		static Delegate GetGetBoolean_Ljava_lang_String_Handler ()
		{
			if (cb_getBoolean_Ljava_lang_String_ == null)
				cb_getBoolean_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_GetBoolean_Ljava_lang_String_);
			return cb_getBoolean_Ljava_lang_String_;
		}

		/// <summary>
		/// Called from Java with the key as a raw Java string handle.
		/// </summary>
		static bool n_GetBoolean_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key)
		{
			Container __this = global::Java.Lang.Object.GetObject<Container> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The key belongs to the caller, hence DoNotTransfer; GetString copies it into a
			// managed string before the managed GetBoolean, or its override, runs.
			string key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.GetBoolean (key);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.tagmanager']/class[@name='Container']/method[@name='getDouble' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getDouble", "(Ljava/lang/String;)D", "GetGetDouble_Ljava_lang_String_Handler")]
		public virtual unsafe double GetDouble (string key)
		{
			// Same steps as GetBoolean; the D in the signature is a Java double, returned directly
			// as a C# double.
			if (id_getDouble_Ljava_lang_String_ == IntPtr.Zero)
				id_getDouble_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getDouble", "(Ljava/lang/String;)D");
			IntPtr native_key = JNIEnv.NewString (key);
			double __rm;
			if (GetType () == ThresholdType)
				__rm = JNIEnv.CallDoubleMethod  (Handle, id_getDouble_Ljava_lang_String_, new JValue (native_key));
			else
				__rm = JNIEnv.CallNonvirtualDoubleMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDouble", "(Ljava/lang/String;)D"), new JValue (native_key));
			// Releases the key reference after either branch has returned its value.
			JNIEnv.DeleteLocalRef (native_key);
			return __rm;
		}
		static Delegate cb_getDouble_Ljava_lang_String_;
		static IntPtr id_getDouble_Ljava_lang_String_;

		static Delegate GetGetDouble_Ljava_lang_String_Handler ()
		{
			if (cb_getDouble_Ljava_lang_String_ == null)
				cb_getDouble_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, double>) n_GetDouble_Ljava_lang_String_);
			return cb_getDouble_Ljava_lang_String_;
		}

		/// <summary>
		/// Mirrors n_GetBoolean_Ljava_lang_String_, passing the double result back unchanged.
		/// </summary>
		static double n_GetDouble_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key)
		{
			Container __this = global::Java.Lang.Object.GetObject<Container> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
			double __ret = __this.GetDouble (key);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.tagmanager']/class[@name='Container']/method[@name='getLong' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getLong", "(Ljava/lang/String;)J", "GetGetLong_Ljava_lang_String_Handler")]
		public virtual unsafe long GetLong (string key)
		{
			// Same steps as GetBoolean; the J in the signature is a Java long, returned directly
			// as a C# long.
			if (id_getLong_Ljava_lang_String_ == IntPtr.Zero)
				id_getLong_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getLong", "(Ljava/lang/String;)J");
			IntPtr native_key = JNIEnv.NewString (key);
			long __rm;
			if (GetType () == ThresholdType)
				__rm = JNIEnv.CallLongMethod  (Handle, id_getLong_Ljava_lang_String_, new JValue (native_key));
			else
				__rm = JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLong", "(Ljava/lang/String;)J"), new JValue (native_key));
			// Releases the key reference after either branch has returned its value.
			JNIEnv.DeleteLocalRef (native_key);
			return __rm;
		}
		static Delegate cb_getLong_Ljava_lang_String_;
		static IntPtr id_getLong_Ljava_lang_String_;

		static Delegate GetGetLong_Ljava_lang_String_Handler ()
		{
			if (cb_getLong_Ljava_lang_String_ == null)
				cb_getLong_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, long>) n_GetLong_Ljava_lang_String_);
			return cb_getLong_Ljava_lang_String_;
		}

		/// <summary>
		/// Mirrors n_GetBoolean_Ljava_lang_String_, passing the long result back unchanged.
		/// </summary>
		static long n_GetLong_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key)
		{
			Container __this = global::Java.Lang.Object.GetObject<Container> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
			long __ret = __this.GetLong (key);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.tagmanager']/class[@name='Container']/method[@name='getString' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getString", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetString_Ljava_lang_String_Handler")]
		public virtual unsafe string GetString (string key)
		{
			// Here both the parameter and the result are java.lang.String, as the signature
			// (Ljava/lang/String;)Ljava/lang/String; shows.
			if (id_getString_Ljava_lang_String_ == IntPtr.Zero)
				id_getString_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getString", "(Ljava/lang/String;)Ljava/lang/String;");
			IntPtr native_key = JNIEnv.NewString (key);
			string __rm;
			// The result is itself a Java reference, so GetString with TransferLocalRef both
			// copies and releases it, while the key reference is released separately below.
			if (GetType () == ThresholdType)
				__rm = JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getString_Ljava_lang_String_, new JValue (native_key)), JniHandleOwnership.TransferLocalRef);
			else
				__rm = JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getString", "(Ljava/lang/String;)Ljava/lang/String;"), new JValue (native_key)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_key);
			return __rm;
		}
		static Delegate cb_getString_Ljava_lang_String_;
		static IntPtr id_getString_Ljava_lang_String_;

		static Delegate GetGetString_Ljava_lang_String_Handler ()
		{
			if (cb_getString_Ljava_lang_String_ == null)
				cb_getString_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetString_Ljava_lang_String_);
			return cb_getString_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the key to a managed string, calls the managed GetString or its override, and
		/// returns the result as a new Java string via NewString.
		/// </summary>
		static IntPtr n_GetString_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key)
		{
			Container __this = global::Java.Lang.Object.GetObject<Container> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewString (__this.GetString (key));
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.tagmanager']/class[@name='Container']/method[@name='registerFunctionCallMacroCallback' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.google.android.gms.tagmanager.Container.FunctionCallMacroCallback']]"
		[Register ("registerFunctionCallMacroCallback", "(Ljava/lang/String;Lcom/google/android/gms/tagmanager/Container$FunctionCallMacroCallback;)V", "GetRegisterFunctionCallMacroCallback_Ljava_lang_String_Lcom_google_android_gms_tagmanager_Container_FunctionCallMacroCallback_Handler")]
		public virtual unsafe void RegisterFunctionCallMacroCallback (string customMacroName, global::Android.Gms.Tagmanager.Container.IFunctionCallMacroCallback customMacroCallback)
		{
			// The signature takes a String and a Container$FunctionCallMacroCallback and returns
			// V, meaning void.
			if (id_registerFunctionCallMacroCallback_Ljava_lang_String_Lcom_google_android_gms_tagmanager_Container_FunctionCallMacroCallback_ == IntPtr.Zero)
				id_registerFunctionCallMacroCallback_Ljava_lang_String_Lcom_google_android_gms_tagmanager_Container_FunctionCallMacroCallback_ = JNIEnv.GetMethodID (class_ref, "registerFunctionCallMacroCallback", "(Ljava/lang/String;Lcom/google/android/gms/tagmanager/Container$FunctionCallMacroCallback;)V");
			// Only the name needs a temporary Java string; the callback already has a JNI handle.
			IntPtr native_customMacroName = JNIEnv.NewString (customMacroName);
			// new JValue(customMacroCallback) passes the callback's own JNI handle, so that
			// reference is not created here and is not deleted afterwards.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_registerFunctionCallMacroCallback_Ljava_lang_String_Lcom_google_android_gms_tagmanager_Container_FunctionCallMacroCallback_, new JValue (native_customMacroName), new JValue (customMacroCallback));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "registerFunctionCallMacroCallback", "(Ljava/lang/String;Lcom/google/android/gms/tagmanager/Container$FunctionCallMacroCallback;)V"), new JValue (native_customMacroName), new JValue (customMacroCallback));
			// Releases only the name reference created above.
			JNIEnv.DeleteLocalRef (native_customMacroName);
		}
		static Delegate cb_registerFunctionCallMacroCallback_Ljava_lang_String_Lcom_google_android_gms_tagmanager_Container_FunctionCallMacroCallback_;
		static IntPtr id_registerFunctionCallMacroCallback_Ljava_lang_String_Lcom_google_android_gms_tagmanager_Container_FunctionCallMacroCallback_;

		/// <summary>
		/// Lazily creates and caches the delegate Java uses when a managed subclass overrides
		/// RegisterFunctionCallMacroCallback.
		/// </summary>
		static Delegate GetRegisterFunctionCallMacroCallback_Ljava_lang_String_Lcom_google_android_gms_tagmanager_Container_FunctionCallMacroCallback_Handler ()
		{
			if (cb_registerFunctionCallMacroCallback_Ljava_lang_String_Lcom_google_android_gms_tagmanager_Container_FunctionCallMacroCallback_ == null)
				cb_registerFunctionCallMacroCallback_Ljava_lang_String_Lcom_google_android_gms_tagmanager_Container_FunctionCallMacroCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_RegisterFunctionCallMacroCallback_Ljava_lang_String_Lcom_google_android_gms_tagmanager_Container_FunctionCallMacroCallback_);
			return cb_registerFunctionCallMacroCallback_Ljava_lang_String_Lcom_google_android_gms_tagmanager_Container_FunctionCallMacroCallback_;
		}

		/// <summary>
		/// Converts both raw handles from Java before delegating to the managed method.
		/// </summary>
		static void n_RegisterFunctionCallMacroCallback_Ljava_lang_String_Lcom_google_android_gms_tagmanager_Container_FunctionCallMacroCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_customMacroName, IntPtr native_customMacroCallback)
		{
			Container __this = global::Java.Lang.Object.GetObject<Container> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string customMacroName = JNIEnv.GetString (native_customMacroName, JniHandleOwnership.DoNotTransfer);
			// GetObject returns the managed implementation of the callback if there is one, or a
			// wrapper of the invoker type named in the interface's Register attribute.
			global::Android.Gms.Tagmanager.Container.IFunctionCallMacroCallback customMacroCallback = global::Java.Lang.Object.GetObject<global::Android.Gms.Tagmanager.Container.IFunctionCallMacroCallback> (native_customMacroCallback, JniHandleOwnership.DoNotTransfer);
			__this.RegisterFunctionCallMacroCallback (customMacroName, customMacroCallback);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.tagmanager']/class[@name='Container']/method[@name='registerFunctionCallTagCallback' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.google.android.gms.tagmanager.Container.FunctionCallTagCallback']]"
		[Register ("registerFunctionCallTagCallback", "(Ljava/lang/String;Lcom/google/android/gms/tagmanager/Container$FunctionCallTagCallback;)V", "GetRegisterFunctionCallTagCallback_Ljava_lang_String_Lcom_google_android_gms_tagmanager_Container_FunctionCallTagCallback_Handler")]
		public virtual unsafe void RegisterFunctionCallTagCallback (string customTagName, global::Android.Gms.Tagmanager.Container.IFunctionCallTagCallback customTagCallback)
		{
			// Same shape as RegisterFunctionCallMacroCallback but for the tag callback interface
			// Container$FunctionCallTagCallback.
			if (id_registerFunctionCallTagCallback_Ljava_lang_String_Lcom_google_android_gms_tagmanager_Container_FunctionCallTagCallback_ == IntPtr.Zero)
				id_registerFunctionCallTagCallback_Ljava_lang_String_Lcom_google_android_gms_tagmanager_Container_FunctionCallTagCallback_ = JNIEnv.GetMethodID (class_ref, "registerFunctionCallTagCallback", "(Ljava/lang/String;Lcom/google/android/gms/tagmanager/Container$FunctionCallTagCallback;)V");
			IntPtr native_customTagName = JNIEnv.NewString (customTagName);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_registerFunctionCallTagCallback_Ljava_lang_String_Lcom_google_android_gms_tagmanager_Container_FunctionCallTagCallback_, new JValue (native_customTagName), new JValue (customTagCallback));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "registerFunctionCallTagCallback", "(Ljava/lang/String;Lcom/google/android/gms/tagmanager/Container$FunctionCallTagCallback;)V"), new JValue (native_customTagName), new JValue (customTagCallback));
			// Releases only the name reference; the callback handle was not created here.
			JNIEnv.DeleteLocalRef (native_customTagName);
		}
		static Delegate cb_registerFunctionCallTagCallback_Ljava_lang_String_Lcom_google_android_gms_tagmanager_Container_FunctionCallTagCallback_;
		static IntPtr id_registerFunctionCallTagCallback_Ljava_lang_String_Lcom_google_android_gms_tagmanager_Container_FunctionCallTagCallback_;

		static Delegate GetRegisterFunctionCallTagCallback_Ljava_lang_String_Lcom_google_android_gms_tagmanager_Container_FunctionCallTagCallback_Handler ()
		{
			if (cb_registerFunctionCallTagCallback_Ljava_lang_String_Lcom_google_android_gms_tagmanager_Container_FunctionCallTagCallback_ == null)
				cb_registerFunctionCallTagCallback_Ljava_lang_String_Lcom_google_android_gms_tagmanager_Container_FunctionCallTagCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_RegisterFunctionCallTagCallback_Ljava_lang_String_Lcom_google_android_gms_tagmanager_Container_FunctionCallTagCallback_);
			return cb_registerFunctionCallTagCallback_Ljava_lang_String_Lcom_google_android_gms_tagmanager_Container_FunctionCallTagCallback_;
		}

		/// <summary>
		/// Converts the name and the callback handle from Java and calls the managed
		/// RegisterFunctionCallTagCallback or its override.
		/// </summary>
		static void n_RegisterFunctionCallTagCallback_Ljava_lang_String_Lcom_google_android_gms_tagmanager_Container_FunctionCallTagCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_customTagName, IntPtr native_customTagCallback)
		{
			Container __this = global::Java.Lang.Object.GetObject<Container> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string customTagName = JNIEnv.GetString (native_customTagName, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Tagmanager.Container.IFunctionCallTagCallback customTagCallback = global::Java.Lang.Object.GetObject<global::Android.Gms.Tagmanager.Container.IFunctionCallTagCallback> (native_customTagCallback, JniHandleOwnership.DoNotTransfer);
			__this.RegisterFunctionCallTagCallback (customTagName, customTagCallback);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.tagmanager']/class[@name='Container']/method[@name='unregisterFunctionCallMacroCallback' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("unregisterFunctionCallMacroCallback", "(Ljava/lang/String;)V", "GetUnregisterFunctionCallMacroCallback_Ljava_lang_String_Handler")]
		public virtual unsafe void UnregisterFunctionCallMacroCallback (string customMacroName)
		{
			// Takes only a name, so the single string reference created below is the only cleanup
			// needed.
			if (id_unregisterFunctionCallMacroCallback_Ljava_lang_String_ == IntPtr.Zero)
				id_unregisterFunctionCallMacroCallback_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "unregisterFunctionCallMacroCallback", "(Ljava/lang/String;)V");
			IntPtr native_customMacroName = JNIEnv.NewString (customMacroName);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_unregisterFunctionCallMacroCallback_Ljava_lang_String_, new JValue (native_customMacroName));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "unregisterFunctionCallMacroCallback", "(Ljava/lang/String;)V"), new JValue (native_customMacroName));
			JNIEnv.DeleteLocalRef (native_customMacroName);
		}
		static Delegate cb_unregisterFunctionCallMacroCallback_Ljava_lang_String_;
		static IntPtr id_unregisterFunctionCallMacroCallback_Ljava_lang_String_;

		static Delegate GetUnregisterFunctionCallMacroCallback_Ljava_lang_String_Handler ()
		{
			if (cb_unregisterFunctionCallMacroCallback_Ljava_lang_String_ == null)
				cb_unregisterFunctionCallMacroCallback_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UnregisterFunctionCallMacroCallback_Ljava_lang_String_);
			return cb_unregisterFunctionCallMacroCallback_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the name from Java and calls the managed UnregisterFunctionCallMacroCallback or
		/// its override.
		/// </summary>
		static void n_UnregisterFunctionCallMacroCallback_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_customMacroName)
		{
			Container __this = global::Java.Lang.Object.GetObject<Container> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string customMacroName = JNIEnv.GetString (native_customMacroName, JniHandleOwnership.DoNotTransfer);
			__this.UnregisterFunctionCallMacroCallback (customMacroName);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.tagmanager']/class[@name='Container']/method[@name='unregisterFunctionCallTagCallback' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("unregisterFunctionCallTagCallback", "(Ljava/lang/String;)V", "GetUnregisterFunctionCallTagCallback_Ljava_lang_String_Handler")]
		public virtual unsafe void UnregisterFunctionCallTagCallback (string customTagName)
		{
			// Same single-string pattern as UnregisterFunctionCallMacroCallback, for the tag
			// callback name.
			if (id_unregisterFunctionCallTagCallback_Ljava_lang_String_ == IntPtr.Zero)
				id_unregisterFunctionCallTagCallback_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "unregisterFunctionCallTagCallback", "(Ljava/lang/String;)V");
			IntPtr native_customTagName = JNIEnv.NewString (customTagName);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_unregisterFunctionCallTagCallback_Ljava_lang_String_, new JValue (native_customTagName));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "unregisterFunctionCallTagCallback", "(Ljava/lang/String;)V"), new JValue (native_customTagName));
			JNIEnv.DeleteLocalRef (native_customTagName);
		}
		static Delegate cb_unregisterFunctionCallTagCallback_Ljava_lang_String_;
		static IntPtr id_unregisterFunctionCallTagCallback_Ljava_lang_String_;

		static Delegate GetUnregisterFunctionCallTagCallback_Ljava_lang_String_Handler ()
		{
			if (cb_unregisterFunctionCallTagCallback_Ljava_lang_String_ == null)
				cb_unregisterFunctionCallTagCallback_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UnregisterFunctionCallTagCallback_Ljava_lang_String_);
			return cb_unregisterFunctionCallTagCallback_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the name from Java and calls the managed UnregisterFunctionCallTagCallback or
		/// its override.
		/// </summary>
		static void n_UnregisterFunctionCallTagCallback_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_customTagName)
		{
			Container __this = global::Java.Lang.Object.GetObject<Container> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string customTagName = JNIEnv.GetString (native_customTagName, JniHandleOwnership.DoNotTransfer);
			__this.UnregisterFunctionCallTagCallback (customTagName);
		}
		/// <summary>
		/// Wraps a Java object that implements the macro callback interface so C# can call it as
		/// IFunctionCallMacroCallback. It also hosts the static handler through which Java calls
		/// managed implementations of that interface.
		/// </summary>
		[global::Android.Runtime.Register ("com/google/android/gms/tagmanager/Container$FunctionCallMacroCallback", DoNotGenerateAcw=true)]
		internal class IFunctionCallMacroCallbackInvoker : global::Java.Lang.Object, global::Android.Gms.Tagmanager.Container.IFunctionCallMacroCallback {
		
			/// <summary>
			/// Static reference to the Java interface type, resolved once when this class is
			/// initialized and used only by Validate.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/android/gms/tagmanager/Container$FunctionCallMacroCallback");

			/// <summary>
			/// Per-instance global reference to the wrapped object's actual runtime class; getValue
			/// is resolved against it and Dispose releases it.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Returns the managed peer for handle, typed as the interface, with transfer deciding
			/// who owns the reference.
			/// </summary>
			public static global::Android.Gms.Tagmanager.Container.IFunctionCallMacroCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Tagmanager.Container.IFunctionCallMacroCallback> (handle, transfer);
			}

			/// <summary>
			/// Runs inside the base constructor call, before the wrapper takes the handle.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				// A handle whose object is not an instance of the interface is rejected here with
				// an InvalidCastException naming both classes, instead of producing a wrapper
				// whose calls would fail later.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.google.android.gms.tagmanager.Container.FunctionCallMacroCallback"));
				return handle;
			}

			/// <summary>
			/// Releases the global class reference before base disposal.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				// Zeroing the field means a second Dispose skips DeleteGlobalRef instead of
				// deleting the same reference twice.
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Validate runs first, so the body only executes for handles that implement the
			/// interface.
			/// </summary>
			public IFunctionCallMacroCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass yields a local reference valid only in the current JNI frame.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				// Promoting it to a global reference keeps it valid for the invoker's lifetime;
				// the local copy is then dropped.
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// ThresholdClass is the wrapped object's runtime class rather than the interface, and
			/// ThresholdType is this invoker type.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return this.class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (global::Android.Gms.Tagmanager.Container.IFunctionCallMacroCallbackInvoker); }
			}

			/// <summary>
			/// Delegate cache for calls from Java into managed getValue. The interface's Register
			/// attribute points to this class's handler getter, so it serves every managed
			/// implementation of the interface.
			/// </summary>
			static Delegate cb_getValue_Ljava_lang_String_Ljava_util_Map_;

			static Delegate GetGetValue_Ljava_lang_String_Ljava_util_Map_Handler ()
			{
				if (cb_getValue_Ljava_lang_String_Ljava_util_Map_ == null)
					cb_getValue_Ljava_lang_String_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetValue_Ljava_lang_String_Ljava_util_Map_);
				return cb_getValue_Ljava_lang_String_Ljava_util_Map_;
			}

			/// <summary>
			/// native__this is resolved to the managed implementer without taking ownership.
			/// </summary>
			static IntPtr n_GetValue_Ljava_lang_String_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_functionName, IntPtr native_parameters)
			{
				global::Android.Gms.Tagmanager.Container.IFunctionCallMacroCallback __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Tagmanager.Container.IFunctionCallMacroCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string functionName = JNIEnv.GetString (native_functionName, JniHandleOwnership.DoNotTransfer);
				// The Java map belongs to the caller, so it is wrapped in an IDictionary with
				// DoNotTransfer.
				global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> parameters = JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_parameters, JniHandleOwnership.DoNotTransfer);
				// ToLocalJniHandle gives the managed result back to Java as a new local reference.
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetValue (functionName, parameters));
				return __ret;
			}

			/// <summary>
			/// An instance field, unlike Container's static IDs, because each invoker resolves
			/// getValue against its own class_ref, and different wrapped objects can have different
			/// runtime classes.
			/// </summary>
			IntPtr id_getValue_Ljava_lang_String_Ljava_util_Map_;
			// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.android.gms.tagmanager']/class[@name='Container.FunctionCallMacroCallback']/method[@name='getValue' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Map<java.lang.String, java.lang.Object>']]"
			[Register ("getValue", "(Ljava/lang/String;Ljava/util/Map;)Ljava/lang/Object;", "GetGetValue_Ljava_lang_String_Ljava_util_Map_Handler:Android.Gms.Tagmanager.Container/IFunctionCallMacroCallbackInvoker, GooglePlayServicesLib")]
			public unsafe global::Java.Lang.Object GetValue (string functionName, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> parameters)
			{
				if (id_getValue_Ljava_lang_String_Ljava_util_Map_ == IntPtr.Zero)
					id_getValue_Ljava_lang_String_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "getValue", "(Ljava/lang/String;Ljava/util/Map;)Ljava/lang/Object;");
				IntPtr native_functionName = JNIEnv.NewString (functionName);
				// The dictionary becomes a Java map local reference for the duration of the call.
				IntPtr native_parameters = JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (parameters);
				// The call is always virtual, since no managed subclass override is involved.
				// TransferLocalRef hands the returned reference to GetObject, which yields the
				// managed Java.Lang.Object.
				global::Java.Lang.Object __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_getValue_Ljava_lang_String_Ljava_util_Map_, new JValue (native_functionName), new JValue (native_parameters)), JniHandleOwnership.TransferLocalRef);
				// Both argument references created above are released once the result is in hand.
				JNIEnv.DeleteLocalRef (native_functionName);
				JNIEnv.DeleteLocalRef (native_parameters);
				return __ret;
			}
		}
		/// <summary>
		/// Same structure as IFunctionCallMacroCallbackInvoker, wrapping Java objects that
		/// implement the tag callback interface, whose single method returns nothing.
		/// </summary>
		[global::Android.Runtime.Register ("com/google/android/gms/tagmanager/Container$FunctionCallTagCallback", DoNotGenerateAcw=true)]
		internal class IFunctionCallTagCallbackInvoker : global::Java.Lang.Object, global::Android.Gms.Tagmanager.Container.IFunctionCallTagCallback {
		
			/// <summary>
			/// Static reference to the tag callback interface, resolved at class initialization and
			/// used only by Validate.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/android/gms/tagmanager/Container$FunctionCallTagCallback");

			/// <summary>
			/// Global reference to the wrapped object's runtime class, created in the constructor
			/// and released in Dispose.
			/// </summary>
			IntPtr class_ref;

			public static global::Android.Gms.Tagmanager.Container.IFunctionCallTagCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Tagmanager.Container.IFunctionCallTagCallback> (handle, transfer);
			}

			/// <summary>
			/// Throws InvalidCastException before the base constructor keeps a handle that is not a
			/// FunctionCallTagCallback.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.google.android.gms.tagmanager.Container.FunctionCallTagCallback"));
				return handle;
			}

			/// <summary>
			/// Releases the class reference and zeroes it so repeated disposal does not delete it
			/// twice.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Promotes the object's class from a local to a global reference so it outlives the
			/// current JNI frame.
			/// </summary>
			public IFunctionCallTagCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			protected override IntPtr ThresholdClass {
				get { return this.class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (global::Android.Gms.Tagmanager.Container.IFunctionCallTagCallbackInvoker); }
			}

			/// <summary>
			/// Delegate cache for calls from Java into managed Execute implementations, located
			/// through the interface's Register attribute.
			/// </summary>
			static Delegate cb_execute_Ljava_lang_String_Ljava_util_Map_;

			static Delegate GetExecute_Ljava_lang_String_Ljava_util_Map_Handler ()
			{
				if (cb_execute_Ljava_lang_String_Ljava_util_Map_ == null)
					cb_execute_Ljava_lang_String_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Execute_Ljava_lang_String_Ljava_util_Map_);
				return cb_execute_Ljava_lang_String_Ljava_util_Map_;
			}

			/// <summary>
			/// Converts the name and wraps the caller-owned map without taking ownership, then
			/// calls the managed Execute; nothing is returned to Java.
			/// </summary>
			static void n_Execute_Ljava_lang_String_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_functionName, IntPtr native_parameters)
			{
				global::Android.Gms.Tagmanager.Container.IFunctionCallTagCallback __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Tagmanager.Container.IFunctionCallTagCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string functionName = JNIEnv.GetString (native_functionName, JniHandleOwnership.DoNotTransfer);
				global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> parameters = JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_parameters, JniHandleOwnership.DoNotTransfer);
				__this.Execute (functionName, parameters);
			}

			/// <summary>
			/// Instance field because each invoker resolves execute against its own runtime class
			/// reference.
			/// </summary>
			IntPtr id_execute_Ljava_lang_String_Ljava_util_Map_;
			// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.android.gms.tagmanager']/class[@name='Container.FunctionCallTagCallback']/method[@name='execute' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Map<java.lang.String, java.lang.Object>']]"
			[Register ("execute", "(Ljava/lang/String;Ljava/util/Map;)V", "GetExecute_Ljava_lang_String_Ljava_util_Map_Handler:Android.Gms.Tagmanager.Container/IFunctionCallTagCallbackInvoker, GooglePlayServicesLib")]
			public unsafe void Execute (string functionName, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> parameters)
			{
				// The signature (Ljava/lang/String;Ljava/util/Map;)V takes a name and a map and
				// returns void.
				if (id_execute_Ljava_lang_String_Ljava_util_Map_ == IntPtr.Zero)
					id_execute_Ljava_lang_String_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "execute", "(Ljava/lang/String;Ljava/util/Map;)V");
				IntPtr native_functionName = JNIEnv.NewString (functionName);
				// The dictionary becomes a Java map local reference for the call.
				IntPtr native_parameters = JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (parameters);
				// With a void result, the only cleanup is the two argument references released
				// next.
				JNIEnv.CallVoidMethod  (Handle, id_execute_Ljava_lang_String_Ljava_util_Map_, new JValue (native_functionName), new JValue (native_parameters));
				JNIEnv.DeleteLocalRef (native_functionName);
				JNIEnv.DeleteLocalRef (native_parameters);
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.android.gms.tagmanager']/class[@name='Container.FunctionCallMacroCallback']"
		[Register ("com/google/android/gms/tagmanager/Container$FunctionCallMacroCallback", "", "Android.Gms.Tagmanager.Container/IFunctionCallMacroCallbackInvoker")]
		public interface IFunctionCallMacroCallback : global::Android.Runtime.IJavaObject {

			// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.android.gms.tagmanager']/class[@name='Container.FunctionCallMacroCallback']/method[@name='getValue' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Map<java.lang.String, java.lang.Object>']]"
			[Register ("getValue", "(Ljava/lang/String;Ljava/util/Map;)Ljava/lang/Object;", "GetGetValue_Ljava_lang_String_Ljava_util_Map_Handler:Android.Gms.Tagmanager.Container/IFunctionCallMacroCallbackInvoker, GooglePlayServicesLib")]
			global::Java.Lang.Object GetValue (string functionName, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> parameters);

		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.android.gms.tagmanager']/class[@name='Container.FunctionCallTagCallback']"
		[Register ("com/google/android/gms/tagmanager/Container$FunctionCallTagCallback", "", "Android.Gms.Tagmanager.Container/IFunctionCallTagCallbackInvoker")]
		public interface IFunctionCallTagCallback : global::Android.Runtime.IJavaObject {

			// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.android.gms.tagmanager']/class[@name='Container.FunctionCallTagCallback']/method[@name='execute' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Map<java.lang.String, java.lang.Object>']]"
			[Register ("execute", "(Ljava/lang/String;Ljava/util/Map;)V", "GetExecute_Ljava_lang_String_Ljava_util_Map_Handler:Android.Gms.Tagmanager.Container/IFunctionCallTagCallbackInvoker, GooglePlayServicesLib")]
			void Execute (string functionName, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> parameters);

		}
	}
}
