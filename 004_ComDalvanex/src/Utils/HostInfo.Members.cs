/*
 * Wraps the Java class com/dalvanex/utils/HostInfo for managed code over JNI. Calls from managed
 * code look up a Java method ID once, keep it in a static field and invoke the method on the
 * instance's Handle, turning returned Java strings and objects into managed values. The static n_
 * callbacks run the other way: when Java invokes a method registered with a handler name, the
 * callback finds the managed peer and calls its virtual member, so a managed override answers the
 * Java caller. Instances come from the Context constructor or from the static GetHostInfo factory,
 * and the two static setters forward a boolean to static Java methods.
 */
using System;
using Android.Runtime;

namespace Com.Dalvanex.Utils
{
	[global::Android.Runtime.Register ("com/dalvanex/utils/HostInfo", DoNotGenerateAcw=true)]
	public partial class HostInfo : global::Java.Lang.Object {
		/// <summary>
		/// Cached JNI method IDs, one per wrapped Java method; IntPtr.Zero means not yet looked up.
		/// Each is filled on first use. A concurrent first use only repeats GetMethodID, which
		/// returns the same ID for the same class, name and signature.
		/// </summary>
		static IntPtr ctor_Landroid_content_Context_;
		static IntPtr getAdvertisingId_handle;
		static IntPtr getAppBundleName_handle;
		static IntPtr getAppVersion_handle;
		static IntPtr getCarrierCountry_handle;
		static IntPtr getCarrierName_handle;
		static IntPtr getConnectionType_handle;
		static IntPtr getLanguageSetting_handle;
		static IntPtr getManufacturer_handle;
		static IntPtr getOsVersion_handle;
		static IntPtr getPhoneVersion_handle;
		static IntPtr getScreenDensityCategory_handle;
		static IntPtr getScreenDensityX_handle;
		static IntPtr getScreenDensityY_handle;
		static IntPtr getScreenHeight_handle;
		static IntPtr getScreenWidth_handle;
		static IntPtr getHostInfo_Landroid_content_Context_;
		static IntPtr isAdvertisingIdLimitedTrackingEnabled_handle;
		static IntPtr retrieveAdvertisingId_Landroid_content_Context_;
		static IntPtr setSimulateNoAccessNetworkState_Z;
		static IntPtr setSimulateNoReadPhoneStatePermission_Z;
		/// <summary>
		/// Cached JNI field IDs for the two static boolean fields, filled by the properties in
		/// HostInfo.cs.
		/// </summary>
		static IntPtr sSimulateNoAccessNetworkState_jfieldId;
		static IntPtr sSimulateNoReadPhoneStatePermission_jfieldId;

		/// <summary>
		/// Holds the class reference that FindClass fills in by ref on its first call, so later
		/// reads of class_ref reuse it instead of searching again.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/dalvanex/utils/HostInfo", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name the Java class and managed type of this wrapper;
		/// the members below compare GetType() with ThresholdType to tell a plain HostInfo from a
		/// managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (HostInfo); }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer says whether
		/// this wrapper takes over the given reference.
		/// </summary>
		protected HostInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe HostInfo (global::Android.Content.Context p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle here means the managed object is being activated for a Java object
			// that already exists, so creating a second Java instance must be skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// For a managed subclass, the Java object is created from the subclass's own
				// registered Java type with the same constructor signature, so Java-side dispatch
				// reaches the subclass overrides.
				if (GetType () != typeof (HostInfo)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					// Creation is split into Start and Finish so the handle is bound to this
					// managed object before the Java constructor body runs; a Java callback made
					// during construction can then find the managed peer.
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;)V", __args);
					return;
				}

				// Exact-type path: the constructor ID is looked up once and reused for every later
				// HostInfo created with a Context.
				if (ctor_Landroid_content_Context_ == IntPtr.Zero)
					ctor_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, ctor_Landroid_content_Context_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, ctor_Landroid_content_Context_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Returns getAdvertisingId() as a managed string, or null when Java returns null. For an
		/// exact HostInfo a normal virtual call is made. For a subclass the call is nonvirtual
		/// against HostInfo, so an override that reads base.AdvertisingId runs the Java
		/// implementation instead of being dispatched back into itself. That branch looks up its
		/// method ID on every call.
		/// </summary>
		public virtual unsafe string AdvertisingId {
			[Register ("getAdvertisingId", "()Ljava/lang/String;", "GetGetAdvertisingIdHandler")]
			get {
				if (getAdvertisingId_handle == IntPtr.Zero)
					getAdvertisingId_handle = JNIEnv.GetMethodID (class_ref, "getAdvertisingId", "()Ljava/lang/String;");
				// GetString with TransferLocalRef takes over the returned local reference and
				// releases it after copying the characters, so no Java reference is leaked per
				// call.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, getAdvertisingId_handle), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAdvertisingId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
		}
		}
#pragma warning restore 0169

		/// <summary>
		/// Holds the delegate that Java's getAdvertisingId is bound to; it is created once and kept
		/// in this static so it is not collected while native code still points at it.
		/// </summary>
		static Delegate cb_getAdvertisingId;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute above; the runtime calls it when binding natives for a
		/// Java subclass, and it always returns the same cached delegate.
		/// </summary>
		static Delegate GetGetAdvertisingIdHandler ()
		{
			if (cb_getAdvertisingId == null)
				cb_getAdvertisingId = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetAdvertisingId));
			return cb_getAdvertisingId;
		}

		/// <summary>
		/// Java-to-managed entry: wraps the Java this without taking ownership of the reference,
		/// reads the managed property, which may be overridden, and hands Java a new local string
		/// reference.
		/// </summary>
		static IntPtr n_GetAdvertisingId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalvanex.Utils.HostInfo __this = global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Utils.HostInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.AdvertisingId);
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns getAppBundleName(); it follows the same exact-type and subclass split as
		/// AdvertisingId, with a null Java result becoming null.
		/// </summary>
		public virtual unsafe string AppBundleName {
			[Register ("getAppBundleName", "()Ljava/lang/String;", "GetGetAppBundleNameHandler")]
			get {
				if (getAppBundleName_handle == IntPtr.Zero)
					getAppBundleName_handle = JNIEnv.GetMethodID (class_ref, "getAppBundleName", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, getAppBundleName_handle), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAppBundleName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}
#pragma warning restore 0169

		static Delegate cb_getAppBundleName;
#pragma warning disable 0169
		/// <summary>
		/// Delegate factory for getAppBundleName, cached in cb_getAppBundleName after the first
		/// request.
		/// </summary>
		static Delegate GetGetAppBundleNameHandler ()
		{
			if (cb_getAppBundleName == null)
				cb_getAppBundleName = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetAppBundleName));
			return cb_getAppBundleName;
		}

		/// <summary>
		/// Routes a Java call of getAppBundleName to the managed AppBundleName, which may be
		/// overridden.
		/// </summary>
		static IntPtr n_GetAppBundleName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalvanex.Utils.HostInfo __this = global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Utils.HostInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.AppBundleName);
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns getAppVersion() from Java as a string; the Java method takes no arguments.
		/// </summary>
		public virtual unsafe string AppVersion {
			[Register ("getAppVersion", "()Ljava/lang/String;", "GetGetAppVersionHandler")]
			get {
				if (getAppVersion_handle == IntPtr.Zero)
					getAppVersion_handle = JNIEnv.GetMethodID (class_ref, "getAppVersion", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, getAppVersion_handle), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAppVersion", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}
#pragma warning restore 0169

		static Delegate cb_getAppVersion;
#pragma warning disable 0169
		static Delegate GetGetAppVersionHandler ()
		{
			if (cb_getAppVersion == null)
				cb_getAppVersion = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetAppVersion));
			return cb_getAppVersion;
		}

		/// <summary>
		/// Converts the managed AppVersion result back into a new Java string for the Java caller.
		/// </summary>
		static IntPtr n_GetAppVersion (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalvanex.Utils.HostInfo __this = global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Utils.HostInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.AppVersion);
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns getCarrierCountry() from Java; any value, including null, is passed through
		/// unchanged.
		/// </summary>
		public virtual unsafe string CarrierCountry {
			[Register ("getCarrierCountry", "()Ljava/lang/String;", "GetGetCarrierCountryHandler")]
			get {
				if (getCarrierCountry_handle == IntPtr.Zero)
					getCarrierCountry_handle = JNIEnv.GetMethodID (class_ref, "getCarrierCountry", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, getCarrierCountry_handle), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCarrierCountry", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}
#pragma warning restore 0169

		static Delegate cb_getCarrierCountry;
#pragma warning disable 0169
		static Delegate GetGetCarrierCountryHandler ()
		{
			if (cb_getCarrierCountry == null)
				cb_getCarrierCountry = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetCarrierCountry));
			return cb_getCarrierCountry;
		}

		/// <summary>
		/// Java-side entry for getCarrierCountry, answered by the managed property.
		/// </summary>
		static IntPtr n_GetCarrierCountry (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalvanex.Utils.HostInfo __this = global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Utils.HostInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.CarrierCountry);
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns getCarrierName() from Java as a string.
		/// </summary>
		public virtual unsafe string CarrierName {
			[Register ("getCarrierName", "()Ljava/lang/String;", "GetGetCarrierNameHandler")]
			get {
				if (getCarrierName_handle == IntPtr.Zero)
					getCarrierName_handle = JNIEnv.GetMethodID (class_ref, "getCarrierName", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, getCarrierName_handle), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCarrierName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}
#pragma warning restore 0169

		static Delegate cb_getCarrierName;
#pragma warning disable 0169
		static Delegate GetGetCarrierNameHandler ()
		{
			if (cb_getCarrierName == null)
				cb_getCarrierName = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetCarrierName));
			return cb_getCarrierName;
		}

		/// <summary>
		/// Java-side entry for getCarrierName, answered by the managed property.
		/// </summary>
		static IntPtr n_GetCarrierName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalvanex.Utils.HostInfo __this = global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Utils.HostInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.CarrierName);
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns getConnectionType() as a string; no parsing or mapping is done on the managed
		/// side.
		/// </summary>
		public virtual unsafe string ConnectionType {
			[Register ("getConnectionType", "()Ljava/lang/String;", "GetGetConnectionTypeHandler")]
			get {
				if (getConnectionType_handle == IntPtr.Zero)
					getConnectionType_handle = JNIEnv.GetMethodID (class_ref, "getConnectionType", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, getConnectionType_handle), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getConnectionType", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}
#pragma warning restore 0169

		static Delegate cb_getConnectionType;
#pragma warning disable 0169
		static Delegate GetGetConnectionTypeHandler ()
		{
			if (cb_getConnectionType == null)
				cb_getConnectionType = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetConnectionType));
			return cb_getConnectionType;
		}

		/// <summary>
		/// Java-side entry for getConnectionType, answered by the managed property.
		/// </summary>
		static IntPtr n_GetConnectionType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalvanex.Utils.HostInfo __this = global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Utils.HostInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ConnectionType);
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns getLanguageSetting() from Java as a string.
		/// </summary>
		public virtual unsafe string LanguageSetting {
			[Register ("getLanguageSetting", "()Ljava/lang/String;", "GetGetLanguageSettingHandler")]
			get {
				if (getLanguageSetting_handle == IntPtr.Zero)
					getLanguageSetting_handle = JNIEnv.GetMethodID (class_ref, "getLanguageSetting", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, getLanguageSetting_handle), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLanguageSetting", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}
#pragma warning restore 0169

		static Delegate cb_getLanguageSetting;
#pragma warning disable 0169
		static Delegate GetGetLanguageSettingHandler ()
		{
			if (cb_getLanguageSetting == null)
				cb_getLanguageSetting = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetLanguageSetting));
			return cb_getLanguageSetting;
		}

		/// <summary>
		/// Java-side entry for getLanguageSetting, answered by the managed property.
		/// </summary>
		static IntPtr n_GetLanguageSetting (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalvanex.Utils.HostInfo __this = global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Utils.HostInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.LanguageSetting);
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns getManufacturer() from Java as a string.
		/// </summary>
		public virtual unsafe string Manufacturer {
			[Register ("getManufacturer", "()Ljava/lang/String;", "GetGetManufacturerHandler")]
			get {
				if (getManufacturer_handle == IntPtr.Zero)
					getManufacturer_handle = JNIEnv.GetMethodID (class_ref, "getManufacturer", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, getManufacturer_handle), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getManufacturer", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}
#pragma warning restore 0169

		static Delegate cb_getManufacturer;
#pragma warning disable 0169
		static Delegate GetGetManufacturerHandler ()
		{
			if (cb_getManufacturer == null)
				cb_getManufacturer = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetManufacturer));
			return cb_getManufacturer;
		}

		static IntPtr n_GetManufacturer (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalvanex.Utils.HostInfo __this = global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Utils.HostInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Manufacturer);
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns getOsVersion() from Java as a string.
		/// </summary>
		public virtual unsafe string OsVersion {
			[Register ("getOsVersion", "()Ljava/lang/String;", "GetGetOsVersionHandler")]
			get {
				if (getOsVersion_handle == IntPtr.Zero)
					getOsVersion_handle = JNIEnv.GetMethodID (class_ref, "getOsVersion", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, getOsVersion_handle), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getOsVersion", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
		}
		}
#pragma warning restore 0169

		static Delegate cb_getOsVersion;
#pragma warning disable 0169
		static Delegate GetGetOsVersionHandler ()
		{
			if (cb_getOsVersion == null)
				cb_getOsVersion = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetOsVersion));
			return cb_getOsVersion;
		}

		static IntPtr n_GetOsVersion (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalvanex.Utils.HostInfo __this = global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Utils.HostInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.OsVersion);
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns getPhoneVersion() from Java as a string.
		/// </summary>
		public virtual unsafe string PhoneVersion {
			[Register ("getPhoneVersion", "()Ljava/lang/String;", "GetGetPhoneVersionHandler")]
			get {
				if (getPhoneVersion_handle == IntPtr.Zero)
					getPhoneVersion_handle = JNIEnv.GetMethodID (class_ref, "getPhoneVersion", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, getPhoneVersion_handle), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPhoneVersion", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}
#pragma warning restore 0169

		static Delegate cb_getPhoneVersion;
#pragma warning disable 0169
		static Delegate GetGetPhoneVersionHandler ()
		{
			if (cb_getPhoneVersion == null)
				cb_getPhoneVersion = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetPhoneVersion));
			return cb_getPhoneVersion;
		}

		static IntPtr n_GetPhoneVersion (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalvanex.Utils.HostInfo __this = global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Utils.HostInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.PhoneVersion);
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns getScreenDensityCategory() as a string. Like the other screen values below, Java
		/// declares it with return type String, so callers must parse it themselves if they need a
		/// number.
		/// </summary>
		public virtual unsafe string ScreenDensityCategory {
			[Register ("getScreenDensityCategory", "()Ljava/lang/String;", "GetGetScreenDensityCategoryHandler")]
			get {
				if (getScreenDensityCategory_handle == IntPtr.Zero)
					getScreenDensityCategory_handle = JNIEnv.GetMethodID (class_ref, "getScreenDensityCategory", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, getScreenDensityCategory_handle), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getScreenDensityCategory", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}
#pragma warning restore 0169

		static Delegate cb_getScreenDensityCategory;
#pragma warning disable 0169
		static Delegate GetGetScreenDensityCategoryHandler ()
		{
			if (cb_getScreenDensityCategory == null)
				cb_getScreenDensityCategory = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetScreenDensityCategory));
			return cb_getScreenDensityCategory;
		}

		static IntPtr n_GetScreenDensityCategory (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalvanex.Utils.HostInfo __this = global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Utils.HostInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ScreenDensityCategory);
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns getScreenDensityX() as a string, not a numeric type; an empty or null result
		/// reaches the caller unchanged.
		/// </summary>
		public virtual unsafe string ScreenDensityX {
			[Register ("getScreenDensityX", "()Ljava/lang/String;", "GetGetScreenDensityXHandler")]
			get {
				if (getScreenDensityX_handle == IntPtr.Zero)
					getScreenDensityX_handle = JNIEnv.GetMethodID (class_ref, "getScreenDensityX", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, getScreenDensityX_handle), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getScreenDensityX", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}
#pragma warning restore 0169

		static Delegate cb_getScreenDensityX;
#pragma warning disable 0169
		static Delegate GetGetScreenDensityXHandler ()
		{
			if (cb_getScreenDensityX == null)
				cb_getScreenDensityX = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetScreenDensityX));
			return cb_getScreenDensityX;
		}

		static IntPtr n_GetScreenDensityX (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalvanex.Utils.HostInfo __this = global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Utils.HostInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ScreenDensityX);
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns getScreenDensityY() as a string, with the same handling as ScreenDensityX.
		/// </summary>
		public virtual unsafe string ScreenDensityY {
			[Register ("getScreenDensityY", "()Ljava/lang/String;", "GetGetScreenDensityYHandler")]
			get {
				if (getScreenDensityY_handle == IntPtr.Zero)
					getScreenDensityY_handle = JNIEnv.GetMethodID (class_ref, "getScreenDensityY", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, getScreenDensityY_handle), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getScreenDensityY", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}
#pragma warning restore 0169

		static Delegate cb_getScreenDensityY;
#pragma warning disable 0169
		static Delegate GetGetScreenDensityYHandler ()
		{
			if (cb_getScreenDensityY == null)
				cb_getScreenDensityY = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetScreenDensityY));
			return cb_getScreenDensityY;
		}

		static IntPtr n_GetScreenDensityY (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalvanex.Utils.HostInfo __this = global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Utils.HostInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ScreenDensityY);
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns getScreenHeight() as a string; convert it with a culture-invariant parse if
		/// arithmetic is needed.
		/// </summary>
		public virtual unsafe string ScreenHeight {
			[Register ("getScreenHeight", "()Ljava/lang/String;", "GetGetScreenHeightHandler")]
			get {
				if (getScreenHeight_handle == IntPtr.Zero)
					getScreenHeight_handle = JNIEnv.GetMethodID (class_ref, "getScreenHeight", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, getScreenHeight_handle), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getScreenHeight", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}
#pragma warning restore 0169

		static Delegate cb_getScreenHeight;
#pragma warning disable 0169
		static Delegate GetGetScreenHeightHandler ()
		{
			if (cb_getScreenHeight == null)
				cb_getScreenHeight = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetScreenHeight));
			return cb_getScreenHeight;
		}

		static IntPtr n_GetScreenHeight (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalvanex.Utils.HostInfo __this = global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Utils.HostInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ScreenHeight);
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns getScreenWidth() as a string, with the same handling as ScreenHeight.
		/// </summary>
		public virtual unsafe string ScreenWidth {
			[Register ("getScreenWidth", "()Ljava/lang/String;", "GetGetScreenWidthHandler")]
			get {
				if (getScreenWidth_handle == IntPtr.Zero)
					getScreenWidth_handle = JNIEnv.GetMethodID (class_ref, "getScreenWidth", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, getScreenWidth_handle), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getScreenWidth", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}
#pragma warning restore 0169

		static Delegate cb_getScreenWidth;
#pragma warning disable 0169
		static Delegate GetGetScreenWidthHandler ()
		{
			if (cb_getScreenWidth == null)
				cb_getScreenWidth = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetScreenWidth));
			return cb_getScreenWidth;
		}

		static IntPtr n_GetScreenWidth (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalvanex.Utils.HostInfo __this = global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Utils.HostInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ScreenWidth);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls the static Java getHostInfo(Context) and wraps the result. GetObject takes over
		/// the returned local reference and gives back the managed wrapper for that Java object, or
		/// null when Java returns null. It has no handler, so managed code cannot override it.
		/// </summary>
		[Register ("getHostInfo", "(Landroid/content/Context;)Lcom/dalvanex/utils/HostInfo;", "")]
		public static unsafe global::Com.Dalvanex.Utils.HostInfo GetHostInfo (global::Android.Content.Context p0)
		{
			// A static method ID is kept apart from the instance IDs because static and instance
			// lookups are different JNI calls.
			if (getHostInfo_Landroid_content_Context_ == IntPtr.Zero)
				getHostInfo_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "getHostInfo", "(Landroid/content/Context;)Lcom/dalvanex/utils/HostInfo;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				global::Com.Dalvanex.Utils.HostInfo __ret = global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Utils.HostInfo> (JNIEnv.CallStaticObjectMethod  (class_ref, getHostInfo_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
			}
		}

		/// <summary>
		/// Returns a boxed java.lang.Boolean rather than bool, so the result can be null; check for
		/// null before reading BooleanValue().
		/// </summary>
		[Register ("isAdvertisingIdLimitedTrackingEnabled", "()Ljava/lang/Boolean;", "GetIsAdvertisingIdLimitedTrackingEnabledHandler")]
		public virtual unsafe global::Java.Lang.Boolean IsAdvertisingIdLimitedTrackingEnabled ()
		{
			if (isAdvertisingIdLimitedTrackingEnabled_handle == IntPtr.Zero)
				isAdvertisingIdLimitedTrackingEnabled_handle = JNIEnv.GetMethodID (class_ref, "isAdvertisingIdLimitedTrackingEnabled", "()Ljava/lang/Boolean;");
			try {

				// Same exact-type and subclass split as the string getters; the subclass branch
				// looks up the method ID on every call.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (JNIEnv.CallObjectMethod  (Handle, isAdvertisingIdLimitedTrackingEnabled_handle), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isAdvertisingIdLimitedTrackingEnabled", "()Ljava/lang/Boolean;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
#pragma warning restore 0169

		static Delegate cb_isAdvertisingIdLimitedTrackingEnabled;
#pragma warning disable 0169
		static Delegate GetIsAdvertisingIdLimitedTrackingEnabledHandler ()
		{
			if (cb_isAdvertisingIdLimitedTrackingEnabled == null)
				cb_isAdvertisingIdLimitedTrackingEnabled = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_IsAdvertisingIdLimitedTrackingEnabled));
			return cb_isAdvertisingIdLimitedTrackingEnabled;
		}

		/// <summary>
		/// Java-side entry: ToLocalJniHandle turns the managed Boolean into a new local reference
		/// for the Java caller, or zero when it is null.
		/// </summary>
		static IntPtr n_IsAdvertisingIdLimitedTrackingEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalvanex.Utils.HostInfo __this = global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Utils.HostInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.IsAdvertisingIdLimitedTrackingEnabled ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Protected and void: it forwards the Context to retrieveAdvertisingId(Context) and
		/// returns nothing, so callers of this method get no result from it. Any effect must be
		/// read back from Java state.
		/// </summary>
		[Register ("retrieveAdvertisingId", "(Landroid/content/Context;)V", "GetRetrieveAdvertisingId_Landroid_content_Context_Handler")]
		protected virtual unsafe void RetrieveAdvertisingId (global::Android.Content.Context p0)
		{
			if (retrieveAdvertisingId_Landroid_content_Context_ == IntPtr.Zero)
				retrieveAdvertisingId_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "retrieveAdvertisingId", "(Landroid/content/Context;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// The Context is packed into a one-element JValue array on the stack, matching the
				// single parameter in the signature.
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, retrieveAdvertisingId_Landroid_content_Context_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "retrieveAdvertisingId", "(Landroid/content/Context;)V"), __args);
			} finally {
			}
		}

		static Delegate cb_retrieveAdvertisingId_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetRetrieveAdvertisingId_Landroid_content_Context_Handler ()
		{
			if (cb_retrieveAdvertisingId_Landroid_content_Context_ == null)
				cb_retrieveAdvertisingId_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_RetrieveAdvertisingId_Landroid_content_Context_));
			return cb_retrieveAdvertisingId_Landroid_content_Context_;
		}

		/// <summary>
		/// Both the Java this and the Context argument are wrapped without taking ownership,
		/// because Java still owns those references for the length of the call.
		/// </summary>
		static void n_RetrieveAdvertisingId_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dalvanex.Utils.HostInfo __this = global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Utils.HostInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RetrieveAdvertisingId (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes the boolean to the static Java method setSimulateNoAccessNetworkState(boolean).
		/// No instance is needed, and nothing is stored managed-side.
		/// </summary>
		[Register ("setSimulateNoAccessNetworkState", "(Z)V", "")]
		public static unsafe void SetSimulateNoAccessNetworkState (bool p0)
		{
			if (setSimulateNoAccessNetworkState_Z == IntPtr.Zero)
				setSimulateNoAccessNetworkState_Z = JNIEnv.GetStaticMethodID (class_ref, "setSimulateNoAccessNetworkState", "(Z)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallStaticVoidMethod (class_ref, setSimulateNoAccessNetworkState_Z, __args);
			} finally {
			}
		}

		/// <summary>
		/// Passes the boolean to the static Java method
		/// setSimulateNoReadPhoneStatePermission(boolean); as with the other setter, the method ID
		/// is cached after the first call.
		/// </summary>
		[Register ("setSimulateNoReadPhoneStatePermission", "(Z)V", "")]
		public static unsafe void SetSimulateNoReadPhoneStatePermission (bool p0)
		{
			if (setSimulateNoReadPhoneStatePermission_Z == IntPtr.Zero)
				setSimulateNoReadPhoneStatePermission_Z = JNIEnv.GetStaticMethodID (class_ref, "setSimulateNoReadPhoneStatePermission", "(Z)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallStaticVoidMethod (class_ref, setSimulateNoReadPhoneStatePermission_Z, __args);
			} finally {
			}
		}
	}
}
