/*
 * Exposes the Java class com.google.android.gms.cast.CastDevice to managed code over JNI. Managed
 * code can read a device's properties and move it through Bundles and Parcels. Each Java member
 * has a static method ID, cached from class_ref on first use, and a public C# member that calls it
 * on Handle and turns the returned local reference into a managed string, list or wrapper.
 * Overridable members also have a reverse path: the runtime finds a handler by the name given in
 * the Register attribute, and the handler's n_ method maps the Java this back to its managed
 * wrapper and calls the virtual C# member. Every instance member checks GetType () ==
 * ThresholdType to choose between a virtual call and a nonvirtual call to the Java class's own
 * code.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Android.Gms.Cast {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.gms.cast']/class[@name='CastDevice']"
	[global::Android.Runtime.Register ("com/google/android/gms/cast/CastDevice", DoNotGenerateAcw=true)]
	public class CastDevice : global::Java.Lang.Object, global::Android.OS.IParcelable {
		/// <summary>
		/// Holds the Java class reference that FindClass fills in. It is zero until class_ref is
		/// first read, and the ref argument lets that first lookup be stored so later reads reuse
		/// it.
		/// </summary>
		internal new static IntPtr java_class_handle;
		/// <summary>
		/// Every method ID, field ID and static call in this class resolves against this reference.
		/// It hides the base class's member of the same name, so lookups here target CastDevice and
		/// not the Java object's base class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/android/gms/cast/CastDevice", ref java_class_handle);
			}
		}

		/// <summary>
		/// The nonvirtual branches use this class reference, so they run CastDevice's own Java
		/// method body rather than the body of whatever subclass the Java object belongs to.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// GetType () equals this only when the instance is exactly CastDevice. For a managed
		/// subclass they differ, which sends each member down its nonvirtual branch.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (CastDevice); }
		}

		/// <summary>
		/// Wraps a Java object that already exists. The transfer value says whether the wrapper
		/// takes over the given reference (TransferLocalRef) or leaves it with the caller
		/// (DoNotTransfer).
		/// </summary>
		protected CastDevice (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The field ID is shared by the getter and the setter. It stays zero until whichever of
		/// them runs first looks it up.
		/// </summary>
		static IntPtr CREATOR_jfieldId;
		[global::Android.Runtime.Register ("CREATOR")]
		public static global::Android.OS.IParcelableCreator Creator {
			get {
				if (CREATOR_jfieldId == IntPtr.Zero)
					CREATOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CREATOR", "Landroid/os/Parcelable$Creator;");
			// The static field read returns a new local reference. TransferLocalRef hands it to
			// the wrapper, so repeated reads do not pile up local references.
			IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CREATOR_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (__ret, JniHandleOwnership.TransferLocalRef);
			} 
			set {
				if (CREATOR_jfieldId == IntPtr.Zero)
					CREATOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CREATOR", "Landroid/os/Parcelable$Creator;");
				// The value is turned into a local reference only for the duration of the store.
				// The static field keeps its own reference to the object, which is why the local
				// one can be deleted right after.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, CREATOR_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Caches the delegate so the same instance is handed out on every request and stays
		/// reachable while Java can still call through it.
		/// </summary>
		static Delegate cb_getCapabilities;
#pragma warning disable 0169
		/// <summary>
		/// Nothing in C# calls this directly; the runtime finds it through the name in the Register
		/// attribute on Capabilities. It builds the wrapped delegate around n_GetCapabilities once
		/// and returns the cached one afterwards.
		/// </summary>
		static Delegate GetGetCapabilitiesHandler ()
		{
			if (cb_getCapabilities == null)
				cb_getCapabilities = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCapabilities);
			return cb_getCapabilities;
		}

		static int n_GetCapabilities (IntPtr jnienv, IntPtr native__this)
		{
			// The Java caller still owns native__this, so DoNotTransfer keeps the lookup from
			// taking or releasing that reference.
			global::Android.Gms.Cast.CastDevice __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Cast.CastDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Going through the virtual property means a managed subclass's override answers the
			// Java call.
			return __this.Capabilities;
		}
#pragma warning restore 0169

		/// <summary>
		/// The method ID is zero until the getter first runs. After that it is reused for every
		/// instance, because method IDs depend on the class and not on the object.
		/// </summary>
		static IntPtr id_getCapabilities;
		public virtual int Capabilities {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.cast']/class[@name='CastDevice']/method[@name='getCapabilities' and count(parameter)=0]"
			[Register ("getCapabilities", "()I", "GetGetCapabilitiesHandler")]
			get {
				if (id_getCapabilities == IntPtr.Zero)
					id_getCapabilities = JNIEnv.GetMethodID (class_ref, "getCapabilities", "()I");
				// Example: a subclass MyDevice overrides Capabilities and calls base.Capabilities.
				// GetType () is MyDevice, so the nonvirtual call runs CastDevice.getCapabilities
				// in Java. A virtual call would reach the Java peer's override, come back through
				// n_GetCapabilities to MyDevice.Capabilities, and call base again without end. The
				// else branch looks up its method ID on each call instead of caching it.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getCapabilities);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCapabilities", "()I"));
			}
		}

		static Delegate cb_getDeviceId;
#pragma warning disable 0169
		static Delegate GetGetDeviceIdHandler ()
		{
			if (cb_getDeviceId == null)
				cb_getDeviceId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDeviceId);
			return cb_getDeviceId;
		}

		static IntPtr n_GetDeviceId (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Gms.Cast.CastDevice __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Cast.CastDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString copies the managed string into a new Java string and returns a local
			// reference to it as the Java method's result.
			return JNIEnv.NewString (__this.DeviceId);
		}
#pragma warning restore 0169

		static IntPtr id_getDeviceId;
		public virtual unsafe string DeviceId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.cast']/class[@name='CastDevice']/method[@name='getDeviceId' and count(parameter)=0]"
			[Register ("getDeviceId", "()Ljava/lang/String;", "GetGetDeviceIdHandler")]
			get {
				if (id_getDeviceId == IntPtr.Zero)
					id_getDeviceId = JNIEnv.GetMethodID (class_ref, "getDeviceId", "()Ljava/lang/String;");
				// GetString copies the returned Java string into a managed string.
				// TransferLocalRef lets it release the local reference afterwards.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getDeviceId), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDeviceId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getDeviceVersion;
#pragma warning disable 0169
		static Delegate GetGetDeviceVersionHandler ()
		{
			if (cb_getDeviceVersion == null)
				cb_getDeviceVersion = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDeviceVersion);
			return cb_getDeviceVersion;
		}

		static IntPtr n_GetDeviceVersion (IntPtr jnienv, IntPtr native__this)
		{
			// Same mapping as the other n_ methods. The Java side gets back whatever DeviceVersion
			// returns, including a subclass override.
			global::Android.Gms.Cast.CastDevice __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Cast.CastDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.DeviceVersion);
		}
#pragma warning restore 0169

		static IntPtr id_getDeviceVersion;
		public virtual unsafe string DeviceVersion {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.cast']/class[@name='CastDevice']/method[@name='getDeviceVersion' and count(parameter)=0]"
			[Register ("getDeviceVersion", "()Ljava/lang/String;", "GetGetDeviceVersionHandler")]
			get {
				if (id_getDeviceVersion == IntPtr.Zero)
					id_getDeviceVersion = JNIEnv.GetMethodID (class_ref, "getDeviceVersion", "()Ljava/lang/String;");
				// Same dispatch rule as Capabilities. Only the exact CastDevice type takes the
				// cached virtual call.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getDeviceVersion), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDeviceVersion", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getFriendlyName;
#pragma warning disable 0169
		static Delegate GetGetFriendlyNameHandler ()
		{
			if (cb_getFriendlyName == null)
				cb_getFriendlyName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFriendlyName);
			return cb_getFriendlyName;
		}

		static IntPtr n_GetFriendlyName (IntPtr jnienv, IntPtr native__this)
		{
			// The handler path applies to FriendlyName as it does to the other properties, so a
			// managed override is seen by Java callers as well.
			global::Android.Gms.Cast.CastDevice __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Cast.CastDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.FriendlyName);
		}
#pragma warning restore 0169

		static IntPtr id_getFriendlyName;
		public virtual unsafe string FriendlyName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.cast']/class[@name='CastDevice']/method[@name='getFriendlyName' and count(parameter)=0]"
			[Register ("getFriendlyName", "()Ljava/lang/String;", "GetGetFriendlyNameHandler")]
			get {
				if (id_getFriendlyName == IntPtr.Zero)
					id_getFriendlyName = JNIEnv.GetMethodID (class_ref, "getFriendlyName", "()Ljava/lang/String;");
				// The result goes through GetString with TransferLocalRef, so each read produces a
				// fresh managed string copied from Java.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getFriendlyName), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFriendlyName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_hasIcons;
#pragma warning disable 0169
		static Delegate GetHasIconsHandler ()
		{
			if (cb_hasIcons == null)
				cb_hasIcons = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasIcons);
			return cb_hasIcons;
		}

		static bool n_HasIcons (IntPtr jnienv, IntPtr native__this)
		{
			// The bool returned here becomes the Java method's boolean result through the delegate
			// signature.
			global::Android.Gms.Cast.CastDevice __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Cast.CastDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasIcons;
		}
#pragma warning restore 0169

		static IntPtr id_hasIcons;
		public virtual bool HasIcons {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.cast']/class[@name='CastDevice']/method[@name='hasIcons' and count(parameter)=0]"
			[Register ("hasIcons", "()Z", "GetHasIconsHandler")]
			get {
				if (id_hasIcons == IntPtr.Zero)
					id_hasIcons = JNIEnv.GetMethodID (class_ref, "hasIcons", "()Z");
				// The "()Z" signature must match the Java method exactly, or GetMethodID fails for
				// both the cached and the per-call lookup.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_hasIcons);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hasIcons", "()Z"));
			}
		}

		static Delegate cb_getIcons;
#pragma warning disable 0169
		static Delegate GetGetIconsHandler ()
		{
			if (cb_getIcons == null)
				cb_getIcons = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetIcons);
			return cb_getIcons;
		}

		static IntPtr n_GetIcons (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Gms.Cast.CastDevice __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Cast.CastDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed IList of WebImage into a Java list reference that can be handed
			// back as the Java method's result.
			return global::Android.Runtime.JavaList<global::Android.Gms.Common.Images.WebImage>.ToLocalJniHandle (__this.Icons);
		}
#pragma warning restore 0169

		static IntPtr id_getIcons;
		public virtual unsafe global::System.Collections.Generic.IList<global::Android.Gms.Common.Images.WebImage> Icons {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.cast']/class[@name='CastDevice']/method[@name='getIcons' and count(parameter)=0]"
			[Register ("getIcons", "()Ljava/util/List;", "GetGetIconsHandler")]
			get {
				if (id_getIcons == IntPtr.Zero)
					id_getIcons = JNIEnv.GetMethodID (class_ref, "getIcons", "()Ljava/util/List;");
				// FromJniHandle wraps the returned java.util.List as an IList of WebImage.
				// TransferLocalRef gives the wrapper the local reference the call produced.
				if (GetType () == ThresholdType)
					return global::Android.Runtime.JavaList<global::Android.Gms.Common.Images.WebImage>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getIcons), JniHandleOwnership.TransferLocalRef);
				else
					return global::Android.Runtime.JavaList<global::Android.Gms.Common.Images.WebImage>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getIcons", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getIpAddress;
#pragma warning disable 0169
		static Delegate GetGetIpAddressHandler ()
		{
			if (cb_getIpAddress == null)
				cb_getIpAddress = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetIpAddress);
			return cb_getIpAddress;
		}

		static IntPtr n_GetIpAddress (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Gms.Cast.CastDevice __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Cast.CastDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Hands Java a local reference to the Java Inet4Address behind the managed wrapper,
			// rather than a new address object.
			return JNIEnv.ToLocalJniHandle (__this.IpAddress);
		}
#pragma warning restore 0169

		static IntPtr id_getIpAddress;
		public virtual unsafe global::Java.Net.Inet4Address IpAddress {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.cast']/class[@name='CastDevice']/method[@name='getIpAddress' and count(parameter)=0]"
			[Register ("getIpAddress", "()Ljava/net/Inet4Address;", "GetGetIpAddressHandler")]
			get {
				if (id_getIpAddress == IntPtr.Zero)
					id_getIpAddress = JNIEnv.GetMethodID (class_ref, "getIpAddress", "()Ljava/net/Inet4Address;");
				// GetObject supplies the managed wrapper for the returned Java Inet4Address and
				// takes ownership of the call's local reference.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Net.Inet4Address> (JNIEnv.CallObjectMethod  (Handle, id_getIpAddress), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Net.Inet4Address> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getIpAddress", "()Ljava/net/Inet4Address;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getModelName;
#pragma warning disable 0169
		static Delegate GetGetModelNameHandler ()
		{
			if (cb_getModelName == null)
				cb_getModelName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetModelName);
			return cb_getModelName;
		}

		static IntPtr n_GetModelName (IntPtr jnienv, IntPtr native__this)
		{
			// Model name follows the same string path as DeviceId: the managed property is read,
			// then copied into a new Java string.
			global::Android.Gms.Cast.CastDevice __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Cast.CastDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ModelName);
		}
#pragma warning restore 0169

		static IntPtr id_getModelName;
		public virtual unsafe string ModelName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.cast']/class[@name='CastDevice']/method[@name='getModelName' and count(parameter)=0]"
			[Register ("getModelName", "()Ljava/lang/String;", "GetGetModelNameHandler")]
			get {
				if (id_getModelName == IntPtr.Zero)
					id_getModelName = JNIEnv.GetMethodID (class_ref, "getModelName", "()Ljava/lang/String;");
				// Same threshold rule as the other members, with a fresh method ID lookup on the
				// subclass branch.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getModelName), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getModelName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getServicePort;
#pragma warning disable 0169
		static Delegate GetGetServicePortHandler ()
		{
			if (cb_getServicePort == null)
				cb_getServicePort = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetServicePort);
			return cb_getServicePort;
		}

		static int n_GetServicePort (IntPtr jnienv, IntPtr native__this)
		{
			// The port is returned as a plain int, so nothing here converts or owns a reference.
			global::Android.Gms.Cast.CastDevice __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Cast.CastDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ServicePort;
		}
#pragma warning restore 0169

		static IntPtr id_getServicePort;
		public virtual int ServicePort {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.cast']/class[@name='CastDevice']/method[@name='getServicePort' and count(parameter)=0]"
			[Register ("getServicePort", "()I", "GetGetServicePortHandler")]
			get {
				// The cached ID is reused for all instances once looked up.
				if (id_getServicePort == IntPtr.Zero)
					id_getServicePort = JNIEnv.GetMethodID (class_ref, "getServicePort", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getServicePort);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getServicePort", "()I"));
			}
		}

		static Delegate cb_describeContents;
#pragma warning disable 0169
		static Delegate GetDescribeContentsHandler ()
		{
			if (cb_describeContents == null)
				cb_describeContents = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_DescribeContents);
			return cb_describeContents;
		}

		/// <summary>
		/// DescribeContents is part of the IParcelable contract that this class implements, so Java
		/// parcel code may call back into a managed override through here.
		/// </summary>
		static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Gms.Cast.CastDevice __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Cast.CastDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DescribeContents ();
		}
#pragma warning restore 0169

		static IntPtr id_describeContents;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.cast']/class[@name='CastDevice']/method[@name='describeContents' and count(parameter)=0]"
		[Register ("describeContents", "()I", "GetDescribeContentsHandler")]
		public virtual int DescribeContents ()
		{
			if (id_describeContents == IntPtr.Zero)
				id_describeContents = JNIEnv.GetMethodID (class_ref, "describeContents", "()I");
			// For the exact type the Java method's result is returned unchanged; a subclass gets
			// CastDevice's own Java result.
			if (GetType () == ThresholdType)
				return JNIEnv.CallIntMethod (Handle, id_describeContents);
			else
				return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "describeContents", "()I"));
		}

		/// <summary>
		/// This member is static, so the Register attribute gives no handler name: a static method
		/// cannot be overridden, and no Java-to-managed callback exists for it.
		/// </summary>
		static IntPtr id_getFromBundle_Landroid_os_Bundle_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.cast']/class[@name='CastDevice']/method[@name='getFromBundle' and count(parameter)=1 and parameter[1][@type='android.os.Bundle']]"
		[Register ("getFromBundle", "(Landroid/os/Bundle;)Lcom/google/android/gms/cast/CastDevice;", "")]
		public static unsafe global::Android.Gms.Cast.CastDevice GetFromBundle (global::Android.OS.Bundle extras)
		{
			if (id_getFromBundle_Landroid_os_Bundle_ == IntPtr.Zero)
				id_getFromBundle_Landroid_os_Bundle_ = JNIEnv.GetStaticMethodID (class_ref, "getFromBundle", "(Landroid/os/Bundle;)Lcom/google/android/gms/cast/CastDevice;");
			// The Bundle is passed as the single JValue argument. The returned local reference is
			// wrapped as a CastDevice and owned by that wrapper.
			global::Android.Gms.Cast.CastDevice __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Cast.CastDevice> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getFromBundle_Landroid_os_Bundle_, new JValue (extras)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static Delegate cb_getIcon_II;
#pragma warning disable 0169
		static Delegate GetGetIcon_IIHandler ()
		{
			if (cb_getIcon_II == null)
				cb_getIcon_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, IntPtr>) n_GetIcon_II);
			return cb_getIcon_II;
		}

		/// <summary>
		/// The preferred width and height from Java go to the virtual GetIcon unchanged. The chosen
		/// WebImage goes back as a local reference.
		/// </summary>
		static IntPtr n_GetIcon_II (IntPtr jnienv, IntPtr native__this, int preferredWidth, int preferredHeight)
		{
			global::Android.Gms.Cast.CastDevice __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Cast.CastDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetIcon (preferredWidth, preferredHeight));
		}
#pragma warning restore 0169

		static IntPtr id_getIcon_II;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.cast']/class[@name='CastDevice']/method[@name='getIcon' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("getIcon", "(II)Lcom/google/android/gms/common/images/WebImage;", "GetGetIcon_IIHandler")]
		public virtual unsafe global::Android.Gms.Common.Images.WebImage GetIcon (int preferredWidth, int preferredHeight)
		{
			// The "(II)" signature means two ints in order: width first, then height.
			if (id_getIcon_II == IntPtr.Zero)
				id_getIcon_II = JNIEnv.GetMethodID (class_ref, "getIcon", "(II)Lcom/google/android/gms/common/images/WebImage;");
			// The two JValues must follow the same order as the signature; swapping them would
			// pass the height as the width.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Images.WebImage> (JNIEnv.CallObjectMethod  (Handle, id_getIcon_II, new JValue (preferredWidth), new JValue (preferredHeight)), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Images.WebImage> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getIcon", "(II)Lcom/google/android/gms/common/images/WebImage;"), new JValue (preferredWidth), new JValue (preferredHeight)), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_isSameDevice_Lcom_google_android_gms_cast_CastDevice_;
#pragma warning disable 0169
		static Delegate GetIsSameDevice_Lcom_google_android_gms_cast_CastDevice_Handler ()
		{
			if (cb_isSameDevice_Lcom_google_android_gms_cast_CastDevice_ == null)
				cb_isSameDevice_Lcom_google_android_gms_cast_CastDevice_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsSameDevice_Lcom_google_android_gms_cast_CastDevice_);
			return cb_isSameDevice_Lcom_google_android_gms_cast_CastDevice_;
		}

		/// <summary>
		/// Both CastDevice references arrive from Java. They are mapped to managed wrappers before
		/// the virtual IsSameDevice compares them.
		/// </summary>
		static bool n_IsSameDevice_Lcom_google_android_gms_cast_CastDevice_ (IntPtr jnienv, IntPtr native__this, IntPtr native_castDevice)
		{
			global::Android.Gms.Cast.CastDevice __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Cast.CastDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument reference also belongs to the Java caller, so DoNotTransfer is used
			// here as it is for native__this.
			global::Android.Gms.Cast.CastDevice castDevice = global::Java.Lang.Object.GetObject<global::Android.Gms.Cast.CastDevice> (native_castDevice, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsSameDevice (castDevice);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_isSameDevice_Lcom_google_android_gms_cast_CastDevice_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.cast']/class[@name='CastDevice']/method[@name='isSameDevice' and count(parameter)=1 and parameter[1][@type='com.google.android.gms.cast.CastDevice']]"
		[Register ("isSameDevice", "(Lcom/google/android/gms/cast/CastDevice;)Z", "GetIsSameDevice_Lcom_google_android_gms_cast_CastDevice_Handler")]
		public virtual unsafe bool IsSameDevice (global::Android.Gms.Cast.CastDevice castDevice)
		{
			if (id_isSameDevice_Lcom_google_android_gms_cast_CastDevice_ == IntPtr.Zero)
				id_isSameDevice_Lcom_google_android_gms_cast_CastDevice_ = JNIEnv.GetMethodID (class_ref, "isSameDevice", "(Lcom/google/android/gms/cast/CastDevice;)Z");
			// The comparison itself runs in Java. This member only passes the other device's
			// handle and returns the boolean result.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_isSameDevice_Lcom_google_android_gms_cast_CastDevice_, new JValue (castDevice));
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isSameDevice", "(Lcom/google/android/gms/cast/CastDevice;)Z"), new JValue (castDevice));
		}

		static Delegate cb_putInBundle_Landroid_os_Bundle_;
#pragma warning disable 0169
		static Delegate GetPutInBundle_Landroid_os_Bundle_Handler ()
		{
			if (cb_putInBundle_Landroid_os_Bundle_ == null)
				cb_putInBundle_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_PutInBundle_Landroid_os_Bundle_);
			return cb_putInBundle_Landroid_os_Bundle_;
		}

		/// <summary>
		/// Called when Java invokes putInBundle on an object with a managed peer. It forwards the
		/// Bundle to the virtual PutInBundle so an override can add to it.
		/// </summary>
		static void n_PutInBundle_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_bundle)
		{
			global::Android.Gms.Cast.CastDevice __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Cast.CastDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Bundle bundle = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_bundle, JniHandleOwnership.DoNotTransfer);
			__this.PutInBundle (bundle);
		}
#pragma warning restore 0169

		static IntPtr id_putInBundle_Landroid_os_Bundle_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.cast']/class[@name='CastDevice']/method[@name='putInBundle' and count(parameter)=1 and parameter[1][@type='android.os.Bundle']]"
		[Register ("putInBundle", "(Landroid/os/Bundle;)V", "GetPutInBundle_Landroid_os_Bundle_Handler")]
		public virtual unsafe void PutInBundle (global::Android.OS.Bundle bundle)
		{
			if (id_putInBundle_Landroid_os_Bundle_ == IntPtr.Zero)
				id_putInBundle_Landroid_os_Bundle_ = JNIEnv.GetMethodID (class_ref, "putInBundle", "(Landroid/os/Bundle;)V");
			// The call returns nothing; any effect is on the Bundle passed in. GetFromBundle is
			// the static call that reads a device from a Bundle.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_putInBundle_Landroid_os_Bundle_, new JValue (bundle));
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "putInBundle", "(Landroid/os/Bundle;)V"), new JValue (bundle));
		}

		static Delegate cb_writeToParcel_Landroid_os_Parcel_I;
#pragma warning disable 0169
		static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
		{
			if (cb_writeToParcel_Landroid_os_Parcel_I == null)
				cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_WriteToParcel_Landroid_os_Parcel_I);
			return cb_writeToParcel_Landroid_os_Parcel_I;
		}

		/// <summary>
		/// Parcel writing can start in Java; this routes it to the managed WriteToParcel so an
		/// override sees the same parcel and flags.
		/// </summary>
		static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native__out, int native_flags)
		{
			global::Android.Gms.Cast.CastDevice __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Cast.CastDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Parcel out_ = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native__out, JniHandleOwnership.DoNotTransfer);
			// The raw int flags are cast to the enum type without checking. Any bit pattern passes
			// through unchanged to the managed method.
			global::Android.OS.ParcelableWriteFlags flags = (global::Android.OS.ParcelableWriteFlags) native_flags;
			__this.WriteToParcel (out_, flags);
		}
#pragma warning restore 0169

		static IntPtr id_writeToParcel_Landroid_os_Parcel_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.cast']/class[@name='CastDevice']/method[@name='writeToParcel' and count(parameter)=2 and parameter[1][@type='android.os.Parcel'] and parameter[2][@type='int']]"
		[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
		public virtual unsafe void WriteToParcel (global::Android.OS.Parcel @out, global::Android.OS.ParcelableWriteFlags flags)
		{
			if (id_writeToParcel_Landroid_os_Parcel_I == IntPtr.Zero)
				id_writeToParcel_Landroid_os_Parcel_I = JNIEnv.GetMethodID (class_ref, "writeToParcel", "(Landroid/os/Parcel;I)V");
			// Flags go back to Java as an int because the signature declares "I". The Parcel is
			// passed by its handle in the first JValue.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_writeToParcel_Landroid_os_Parcel_I, new JValue (@out), new JValue ((int) flags));
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "writeToParcel", "(Landroid/os/Parcel;I)V"), new JValue (@out), new JValue ((int) flags));
		}

	}
}
