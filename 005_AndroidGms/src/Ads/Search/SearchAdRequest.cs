/*
 * Exposes a Java search ad request object and its builder to C# by forwarding every member through
 * JNI. A request is assembled by creating a Builder, calling its setters and add methods, and then
 * calling Build. Each of those calls forwards to the Java builder and wraps the builder it
 * returns, and Build wraps its returned Java object as a SearchAdRequest with read-only getters.
 * Each Java method or field is looked up by name and JNI signature on first use, and its ID is
 * cached in a static field so later calls skip the lookup. String arguments become Java strings
 * whose local references are released right after the call, and every object or string result is
 * taken over with TransferLocalRef so no local reference is left behind.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Android.Gms.Ads.Search {
	/// <summary>
	/// Binds this managed class to the Java class named in the attribute. DoNotGenerateAcw means no
	/// Java wrapper class is produced for it, because the Java type already exists.
	/// </summary>
	[Register ("com/google/android/gms/ads/search/SearchAdRequest", DoNotGenerateAcw=true)]
	public sealed class SearchAdRequest : Java.Lang.Object {
		/// <summary>
		/// Border style values, kept as C# constants so reading them needs no JNI call. They are
		/// meant for SetBorderType and for comparing against BorderType.
		/// </summary>
		[Register ("BORDER_TYPE_DASHED")]
		public const global::System.Int32 BorderTypeDashed = (int) 1;
		
		[Register ("BORDER_TYPE_DOTTED")]
		public const global::System.Int32 BorderTypeDotted = (int) 2;
		
		[Register ("BORDER_TYPE_NONE")]
		public const global::System.Int32 BorderTypeNone = (int) 0;
		
		[Register ("BORDER_TYPE_SOLID")]
		public const global::System.Int32 BorderTypeSolid = (int) 3;
		
		/// <summary>
		/// Call button color values meant for SetCallButtonColor and CallButtonColor. Like the
		/// border values, they are plain constants rather than JNI lookups.
		/// </summary>
		[Register ("CALL_BUTTON_COLOR_DARK")]
		public const global::System.Int32 CallButtonColorDark = (int) 2;
		
		[Register ("CALL_BUTTON_COLOR_LIGHT")]
		public const global::System.Int32 CallButtonColorLight = (int) 0;
		
		[Register ("CALL_BUTTON_COLOR_MEDIUM")]
		public const global::System.Int32 CallButtonColorMedium = (int) 1;

		/// <summary>
		/// Cached JNI field ID for the static Java field behind DeviceIdEmulator. It is zero until
		/// the first get or set looks it up, and both accessors then share it.
		/// </summary>
		static IntPtr DEVICE_ID_EMULATOR_jfieldId;
		/// <summary>
		/// Reads and writes a static field on the Java class itself. No instance is needed, and
		/// every access goes through JNI rather than a cached C# value.
		/// </summary>
		[Register ("DEVICE_ID_EMULATOR")]
		public static string DeviceIdEmulator {
			get {
				if (DEVICE_ID_EMULATOR_jfieldId == IntPtr.Zero)
					DEVICE_ID_EMULATOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DEVICE_ID_EMULATOR", "Ljava/lang/String;");
				// The field value comes back as a local reference. GetString converts it to a C#
				// string and, because of TransferLocalRef, releases that reference.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, DEVICE_ID_EMULATOR_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (DEVICE_ID_EMULATOR_jfieldId == IntPtr.Zero)
					DEVICE_ID_EMULATOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DEVICE_ID_EMULATOR", "Ljava/lang/String;");
				// The new Java string is only a local reference. Once SetStaticField has stored
				// it, the field keeps the string reachable, so the local reference is deleted to
				// stop references piling up in the current JNI frame.
				IntPtr native_value = JNIEnv.NewString (value);
				JNIEnv.SetStaticField (class_ref, DEVICE_ID_EMULATOR_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
		
		/// <summary>
		/// Error code values kept as constants; nothing in this class reads or returns them.
		/// </summary>
		[Register ("ERROR_CODE_INTERNAL_ERROR")]
		public const global::System.Int32 ErrorCodeInternalError = (int) 0;
		
		[Register ("ERROR_CODE_INVALID_REQUEST")]
		public const global::System.Int32 ErrorCodeInvalidRequest = (int) 1;
		
		[Register ("ERROR_CODE_NETWORK_ERROR")]
		public const global::System.Int32 ErrorCodeNetworkError = (int) 2;
		
		[Register ("ERROR_CODE_NO_FILL")]
		public const global::System.Int32 ErrorCodeNoFill = (int) 3;

		/// <summary>
		/// Holds the Java class reference once class_ref has found it; it is zero before the first
		/// lookup.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every method and field ID lookup in the outer class goes through this. FindClass
		/// receives java_class_handle by ref so it can store the class it finds there and hand it
		/// back on later calls.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/android/gms/ads/search/SearchAdRequest", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
		/// which managed type this wrapper binds.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SearchAdRequest); }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one; transfer says whether the wrapper
		/// takes over the given reference. GetObject uses it when Builder.Build returns a Java
		/// request. Since there is no public constructor, this is how the shown code produces
		/// instances.
		/// </summary>
		internal SearchAdRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Each getter below follows one pattern: a static ID field starting at zero, a lookup by
		/// name and JNI signature on first use, then a direct call on this object's Handle. For
		/// example, "()I" means no arguments and an int result, so CallIntMethod returns the Java
		/// int unchanged.
		/// </summary>
		static IntPtr id_getAnchorTextColor;
		public int AnchorTextColor {
			[Register ("getAnchorTextColor", "()I", "GetGetAnchorTextColorHandler")]
			get {
				// If the name or signature does not match a method on the Java class, the failure
				// shows up here on the first call, not when the type loads.
				if (id_getAnchorTextColor == IntPtr.Zero)
					id_getAnchorTextColor = JNIEnv.GetMethodID (class_ref, "getAnchorTextColor", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getAnchorTextColor);
			}
		}

		static IntPtr id_getBackgroundColor;
		public int BackgroundColor {
			[Register ("getBackgroundColor", "()I", "GetGetBackgroundColorHandler")]
			get {
				if (id_getBackgroundColor == IntPtr.Zero)
					id_getBackgroundColor = JNIEnv.GetMethodID (class_ref, "getBackgroundColor", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getBackgroundColor);
			}
		}

		static IntPtr id_getBackgroundGradientBottom;
		/// <summary>
		/// Together with BackgroundGradientTop, this reads one of the two values named in the
		/// Builder's SetBackgroundGradient.
		/// </summary>
		public int BackgroundGradientBottom {
			[Register ("getBackgroundGradientBottom", "()I", "GetGetBackgroundGradientBottomHandler")]
			get {
				if (id_getBackgroundGradientBottom == IntPtr.Zero)
					id_getBackgroundGradientBottom = JNIEnv.GetMethodID (class_ref, "getBackgroundGradientBottom", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getBackgroundGradientBottom);
			}
		}

		static IntPtr id_getBackgroundGradientTop;
		public int BackgroundGradientTop {
			[Register ("getBackgroundGradientTop", "()I", "GetGetBackgroundGradientTopHandler")]
			get {
				if (id_getBackgroundGradientTop == IntPtr.Zero)
					id_getBackgroundGradientTop = JNIEnv.GetMethodID (class_ref, "getBackgroundGradientTop", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getBackgroundGradientTop);
			}
		}

		static IntPtr id_getBorderColor;
		public int BorderColor {
			[Register ("getBorderColor", "()I", "GetGetBorderColorHandler")]
			get {
				if (id_getBorderColor == IntPtr.Zero)
					id_getBorderColor = JNIEnv.GetMethodID (class_ref, "getBorderColor", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getBorderColor);
			}
		}

		static IntPtr id_getBorderThickness;
		public int BorderThickness {
			[Register ("getBorderThickness", "()I", "GetGetBorderThicknessHandler")]
			get {
				if (id_getBorderThickness == IntPtr.Zero)
					id_getBorderThickness = JNIEnv.GetMethodID (class_ref, "getBorderThickness", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getBorderThickness);
			}
		}

		static IntPtr id_getBorderType;
		/// <summary>
		/// Returns an int meant to match one of the border constants above; the wrapper does not
		/// check it.
		/// </summary>
		public int BorderType {
			[Register ("getBorderType", "()I", "GetGetBorderTypeHandler")]
			get {
				if (id_getBorderType == IntPtr.Zero)
					id_getBorderType = JNIEnv.GetMethodID (class_ref, "getBorderType", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getBorderType);
			}
		}

		static IntPtr id_getCallButtonColor;
		public int CallButtonColor {
			[Register ("getCallButtonColor", "()I", "GetGetCallButtonColorHandler")]
			get {
				if (id_getCallButtonColor == IntPtr.Zero)
					id_getCallButtonColor = JNIEnv.GetMethodID (class_ref, "getCallButtonColor", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getCallButtonColor);
			}
		}

		static IntPtr id_getCustomChannels;
		public string CustomChannels {
			[Register ("getCustomChannels", "()Ljava/lang/String;", "GetGetCustomChannelsHandler")]
			get {
				if (id_getCustomChannels == IntPtr.Zero)
					id_getCustomChannels = JNIEnv.GetMethodID (class_ref, "getCustomChannels", "()Ljava/lang/String;");
				// CallObjectMethod yields a local reference to a Java string, or null. GetString
				// turns it into a C# string, with null staying null, and TransferLocalRef frees
				// the local reference.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getCustomChannels), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getDescriptionTextColor;
		public int DescriptionTextColor {
			[Register ("getDescriptionTextColor", "()I", "GetGetDescriptionTextColorHandler")]
			get {
				if (id_getDescriptionTextColor == IntPtr.Zero)
					id_getDescriptionTextColor = JNIEnv.GetMethodID (class_ref, "getDescriptionTextColor", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getDescriptionTextColor);
			}
		}

		static IntPtr id_getFontFace;
		public string FontFace {
			[Register ("getFontFace", "()Ljava/lang/String;", "GetGetFontFaceHandler")]
			get {
				if (id_getFontFace == IntPtr.Zero)
					id_getFontFace = JNIEnv.GetMethodID (class_ref, "getFontFace", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getFontFace), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getHeaderTextColor;
		public int HeaderTextColor {
			[Register ("getHeaderTextColor", "()I", "GetGetHeaderTextColorHandler")]
			get {
				if (id_getHeaderTextColor == IntPtr.Zero)
					id_getHeaderTextColor = JNIEnv.GetMethodID (class_ref, "getHeaderTextColor", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getHeaderTextColor);
			}
		}

		static IntPtr id_getHeaderTextSize;
		public int HeaderTextSize {
			[Register ("getHeaderTextSize", "()I", "GetGetHeaderTextSizeHandler")]
			get {
				if (id_getHeaderTextSize == IntPtr.Zero)
					id_getHeaderTextSize = JNIEnv.GetMethodID (class_ref, "getHeaderTextSize", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getHeaderTextSize);
			}
		}

		static IntPtr id_getLocation;
		public global::Android.Locations.Location Location {
			[Register ("getLocation", "()Landroid/location/Location;", "GetGetLocationHandler")]
			get {
				if (id_getLocation == IntPtr.Zero)
					id_getLocation = JNIEnv.GetMethodID (class_ref, "getLocation", "()Landroid/location/Location;");
				// GetObject wraps the returned Java Location in a managed
				// Android.Locations.Location and takes over the local reference. If a managed peer
				// already exists for that Java object, it is reused.
				return global::Java.Lang.Object.GetObject<global::Android.Locations.Location> (JNIEnv.CallObjectMethod (Handle, id_getLocation), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getQuery;
		public string Query {
			[Register ("getQuery", "()Ljava/lang/String;", "GetGetQueryHandler")]
			get {
				if (id_getQuery == IntPtr.Zero)
					id_getQuery = JNIEnv.GetMethodID (class_ref, "getQuery", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getQuery), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The next three lookups take a Java Class object as the key naming which adapter or
		/// extras type to fetch for.
		/// </summary>
		static IntPtr id_getCustomEventExtrasBundle_Ljava_lang_Class_;
		[Register ("getCustomEventExtrasBundle", "(Ljava/lang/Class;)Landroid/os/Bundle;", "")]
		public global::Android.OS.Bundle GetCustomEventExtrasBundle (global::Java.Lang.Class adapterClass)
		{
			if (id_getCustomEventExtrasBundle_Ljava_lang_Class_ == IntPtr.Zero)
				id_getCustomEventExtrasBundle_Ljava_lang_Class_ = JNIEnv.GetMethodID (class_ref, "getCustomEventExtrasBundle", "(Ljava/lang/Class;)Landroid/os/Bundle;");
			// The Class argument is passed as a JValue built from its Java handle. The resulting
			// Bundle is wrapped, and its local reference is transferred to the wrapper.
			global::Android.OS.Bundle __ret = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (JNIEnv.CallObjectMethod (Handle, id_getCustomEventExtrasBundle_Ljava_lang_Class_, new JValue (adapterClass)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static IntPtr id_getNetworkExtras_Ljava_lang_Class_;
		[Register ("getNetworkExtras", "(Ljava/lang/Class;)Lcom/google/android/gms/ads/mediation/NetworkExtras;", "")]
		public global::Java.Lang.Object GetNetworkExtras (global::Java.Lang.Class networkExtrasClass)
		{
			if (id_getNetworkExtras_Ljava_lang_Class_ == IntPtr.Zero)
				id_getNetworkExtras_Ljava_lang_Class_ = JNIEnv.GetMethodID (class_ref, "getNetworkExtras", "(Ljava/lang/Class;)Lcom/google/android/gms/ads/mediation/NetworkExtras;");
			// The Java method's result type is the mediation NetworkExtras interface, but it is
			// wrapped as a plain Java.Lang.Object. Callers must convert it themselves, for example
			// with JavaCast, to use it as INetworkExtras.
			global::Java.Lang.Object __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_getNetworkExtras_Ljava_lang_Class_, new JValue (networkExtrasClass)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static IntPtr id_getNetworkExtrasBundle_Ljava_lang_Class_;
		[Register ("getNetworkExtrasBundle", "(Ljava/lang/Class;)Landroid/os/Bundle;", "")]
		public global::Android.OS.Bundle GetNetworkExtrasBundle (global::Java.Lang.Class adapterClass)
		{
			if (id_getNetworkExtrasBundle_Ljava_lang_Class_ == IntPtr.Zero)
				id_getNetworkExtrasBundle_Ljava_lang_Class_ = JNIEnv.GetMethodID (class_ref, "getNetworkExtrasBundle", "(Ljava/lang/Class;)Landroid/os/Bundle;");
			global::Android.OS.Bundle __ret = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (JNIEnv.CallObjectMethod (Handle, id_getNetworkExtrasBundle_Ljava_lang_Class_, new JValue (adapterClass)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static IntPtr id_isTestDevice_Landroid_content_Context_;
		[Register ("isTestDevice", "(Landroid/content/Context;)Z", "")]
		public bool IsTestDevice (global::Android.Content.Context context)
		{
			if (id_isTestDevice_Landroid_content_Context_ == IntPtr.Zero)
				id_isTestDevice_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "isTestDevice", "(Landroid/content/Context;)Z");
			// CallBooleanMethod maps the Java boolean straight to a C# bool; the context is passed
			// by its Java handle.
			bool __ret = JNIEnv.CallBooleanMethod (Handle, id_isTestDevice_Landroid_content_Context_, new JValue (context));
			return __ret;
		}
		
		/// <summary>
		/// Collects settings on a Java builder object and turns them into a SearchAdRequest through
		/// Build. Unlike the outer class, it has a public constructor that creates the Java object.
		/// </summary>
		[Register ("com/google/android/gms/ads/search/SearchAdRequest$Builder", DoNotGenerateAcw=true)]
		public sealed class Builder : Java.Lang.Object {

			/// <summary>
			/// Cached class reference for the builder's own Java class, kept separate from the
			/// outer class's handle.
			/// </summary>
			internal static IntPtr java_class_handle;
			/// <summary>
			/// Declared with new so that, inside Builder, class_ref means the builder's Java class.
			/// Every method ID below is therefore looked up on the builder's class, not on the
			/// request's.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/google/android/gms/ads/search/SearchAdRequest$Builder", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (SearchAdRequest.Builder); }
			}

			/// <summary>
			/// Wraps an existing Java builder. GetObject uses it for a builder returned by a setter
			/// when no managed peer exists for it yet.
			/// </summary>
			internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Method ID of the no-argument Java constructor, looked up on the first construction
			/// and reused afterwards.
			/// </summary>
			static IntPtr id_ctor;
			/// <summary>
			/// Starts with no Java object: the base constructor is given a zero handle, and the
			/// Java builder is created further down.
			/// </summary>
			[Register (".ctor", "()V", "")]
			public Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// If a handle is already attached once the base constructor has run, a Java object
				// already backs this wrapper, so no second one is created.
				if (Handle != IntPtr.Zero)
					return;
				
				try {
					if (GetType () != typeof (SearchAdRequest.Builder)) {
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "()V"), 
								JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "()V");
						return;
					}
					// "<init>" with "()V" is the JNI name and signature of the Java no-argument
					// constructor.
					if (id_ctor == IntPtr.Zero)
						id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
					// Creation happens in two steps. StartCreateInstance allocates the Java object
					// and SetHandle attaches it to this wrapper with TransferLocalRef;
					// FinishCreateInstance then runs the Java constructor on it. The wrapper
					// therefore already holds its handle while that constructor executes.
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor), 
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
				} finally {
				}
			}

			/// <summary>
			/// Every Builder method below returns the builder that the Java method returns, wrapped
			/// through GetObject so calls can be chained. Each takes over the returned local
			/// reference.
			/// </summary>
			static IntPtr id_addCustomEventExtrasBundle_Ljava_lang_Class_Landroid_os_Bundle_;
			[Register ("addCustomEventExtrasBundle", "(Ljava/lang/Class;Landroid/os/Bundle;)Lcom/google/android/gms/ads/search/SearchAdRequest$Builder;", "")]
			public unsafe global::Android.Gms.Ads.Search.SearchAdRequest.Builder AddCustomEventExtrasBundle (global::Java.Lang.Class adapterClass, global::Android.OS.Bundle customEventExtras)
			{
				if (id_addCustomEventExtrasBundle_Ljava_lang_Class_Landroid_os_Bundle_ == IntPtr.Zero)
					id_addCustomEventExtrasBundle_Ljava_lang_Class_Landroid_os_Bundle_ = JNIEnv.GetMethodID (class_ref, "addCustomEventExtrasBundle", "(Ljava/lang/Class;Landroid/os/Bundle;)Lcom/google/android/gms/ads/search/SearchAdRequest$Builder;");
				// Both arguments are passed as JValues built from their Java handles: the adapter
				// class is the key, and the bundle holds the extras for it.
				global::Android.Gms.Ads.Search.SearchAdRequest.Builder __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.Search.SearchAdRequest.Builder> (JNIEnv.CallObjectMethod (Handle, id_addCustomEventExtrasBundle_Ljava_lang_Class_Landroid_os_Bundle_, new JValue (adapterClass), new JValue (customEventExtras)), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}

			static IntPtr id_addNetworkExtras_Lcom_google_android_gms_ads_mediation_NetworkExtras_;
			[Register ("addNetworkExtras", "(Lcom/google/android/gms/ads/mediation/NetworkExtras;)Lcom/google/android/gms/ads/search/SearchAdRequest$Builder;", "")]
			public unsafe global::Android.Gms.Ads.Search.SearchAdRequest.Builder AddNetworkExtras (global::Android.Gms.Ads.Mediation.INetworkExtras networkExtras)
			{
				if (id_addNetworkExtras_Lcom_google_android_gms_ads_mediation_NetworkExtras_ == IntPtr.Zero)
					id_addNetworkExtras_Lcom_google_android_gms_ads_mediation_NetworkExtras_ = JNIEnv.GetMethodID (class_ref, "addNetworkExtras", "(Lcom/google/android/gms/ads/mediation/NetworkExtras;)Lcom/google/android/gms/ads/search/SearchAdRequest$Builder;");
				// The interface argument is passed through JValue by its underlying Java handle,
				// so no managed copy of the extras is made.
				global::Android.Gms.Ads.Search.SearchAdRequest.Builder __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.Search.SearchAdRequest.Builder> (JNIEnv.CallObjectMethod (Handle, id_addNetworkExtras_Lcom_google_android_gms_ads_mediation_NetworkExtras_, new JValue (networkExtras)), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}

			static IntPtr id_addNetworkExtrasBundle_Ljava_lang_Class_Landroid_os_Bundle_;
			[Register ("addNetworkExtrasBundle", "(Ljava/lang/Class;Landroid/os/Bundle;)Lcom/google/android/gms/ads/search/SearchAdRequest$Builder;", "")]
			public unsafe global::Android.Gms.Ads.Search.SearchAdRequest.Builder AddNetworkExtrasBundle (global::Java.Lang.Class adapterClass, global::Android.OS.Bundle networkExtras)
			{
				if (id_addNetworkExtrasBundle_Ljava_lang_Class_Landroid_os_Bundle_ == IntPtr.Zero)
					id_addNetworkExtrasBundle_Ljava_lang_Class_Landroid_os_Bundle_ = JNIEnv.GetMethodID (class_ref, "addNetworkExtrasBundle", "(Ljava/lang/Class;Landroid/os/Bundle;)Lcom/google/android/gms/ads/search/SearchAdRequest$Builder;");
				global::Android.Gms.Ads.Search.SearchAdRequest.Builder __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.Search.SearchAdRequest.Builder> (JNIEnv.CallObjectMethod (Handle, id_addNetworkExtrasBundle_Ljava_lang_Class_Landroid_os_Bundle_, new JValue (adapterClass), new JValue (networkExtras)), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}

			static IntPtr id_addTestDevice_Ljava_lang_String_;
			[Register ("addTestDevice", "(Ljava/lang/String;)Lcom/google/android/gms/ads/search/SearchAdRequest$Builder;", "")]
			public unsafe global::Android.Gms.Ads.Search.SearchAdRequest.Builder AddTestDevice (string deviceId)
			{
				if (id_addTestDevice_Ljava_lang_String_ == IntPtr.Zero)
					id_addTestDevice_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "addTestDevice", "(Ljava/lang/String;)Lcom/google/android/gms/ads/search/SearchAdRequest$Builder;");
				// The C# string is copied into a new Java string held as a local reference, which
				// is passed to the Java method. Anything the Java side keeps stays reachable from
				// Java, so the local reference can be dropped after the call.
				IntPtr native_deviceId = JNIEnv.NewString (deviceId);
				global::Android.Gms.Ads.Search.SearchAdRequest.Builder __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.Search.SearchAdRequest.Builder> (JNIEnv.CallObjectMethod (Handle, id_addTestDevice_Ljava_lang_String_, new JValue (native_deviceId)), JniHandleOwnership.TransferLocalRef);
				// Deleted after the call but before returning. Without this, each call would leave
				// one local reference behind until control returns to Java.
				JNIEnv.DeleteLocalRef (native_deviceId);
				return __ret;
			}

			static IntPtr id_build;
			[Register ("build", "()Lcom/google/android/gms/ads/search/SearchAdRequest;", "")]
			public unsafe global::Android.Gms.Ads.Search.SearchAdRequest Build ()
			{
				if (id_build == IntPtr.Zero)
					id_build = JNIEnv.GetMethodID (class_ref, "build", "()Lcom/google/android/gms/ads/search/SearchAdRequest;");
				// The Java request is wrapped as a SearchAdRequest through its internal
				// constructor; this is where SearchAdRequest instances come from in the shown
				// code.
				global::Android.Gms.Ads.Search.SearchAdRequest __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.Search.SearchAdRequest> (JNIEnv.CallObjectMethod (Handle, id_build), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}

			/// <summary>
			/// The color is an int passed unchanged through JValue; the wrapper applies no range or
			/// format check.
			/// </summary>
			static IntPtr id_setAnchorTextColor_I;
			[Register ("setAnchorTextColor", "(I)Lcom/google/android/gms/ads/search/SearchAdRequest$Builder;", "")]
			public unsafe global::Android.Gms.Ads.Search.SearchAdRequest.Builder SetAnchorTextColor (int anchorTextColor)
			{
				if (id_setAnchorTextColor_I == IntPtr.Zero)
					id_setAnchorTextColor_I = JNIEnv.GetMethodID (class_ref, "setAnchorTextColor", "(I)Lcom/google/android/gms/ads/search/SearchAdRequest$Builder;");
				global::Android.Gms.Ads.Search.SearchAdRequest.Builder __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.Search.SearchAdRequest.Builder> (JNIEnv.CallObjectMethod (Handle, id_setAnchorTextColor_I, new JValue (anchorTextColor)), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}

			static IntPtr id_setBackgroundColor_I;
			[Register ("setBackgroundColor", "(I)Lcom/google/android/gms/ads/search/SearchAdRequest$Builder;", "")]
			public unsafe global::Android.Gms.Ads.Search.SearchAdRequest.Builder SetBackgroundColor (int backgroundColor)
			{
				if (id_setBackgroundColor_I == IntPtr.Zero)
					id_setBackgroundColor_I = JNIEnv.GetMethodID (class_ref, "setBackgroundColor", "(I)Lcom/google/android/gms/ads/search/SearchAdRequest$Builder;");
				global::Android.Gms.Ads.Search.SearchAdRequest.Builder __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.Search.SearchAdRequest.Builder> (JNIEnv.CallObjectMethod (Handle, id_setBackgroundColor_I, new JValue (backgroundColor)), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}

			/// <summary>
			/// Sets two values in one call, top first and bottom second, matching the order of the
			/// two ints in the "(II)" signature.
			/// </summary>
			static IntPtr id_setBackgroundGradient_II;
			[Register ("setBackgroundGradient", "(II)Lcom/google/android/gms/ads/search/SearchAdRequest$Builder;", "")]
			public unsafe global::Android.Gms.Ads.Search.SearchAdRequest.Builder SetBackgroundGradient (int top, int bottom)
			{
				if (id_setBackgroundGradient_II == IntPtr.Zero)
					id_setBackgroundGradient_II = JNIEnv.GetMethodID (class_ref, "setBackgroundGradient", "(II)Lcom/google/android/gms/ads/search/SearchAdRequest$Builder;");
				global::Android.Gms.Ads.Search.SearchAdRequest.Builder __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.Search.SearchAdRequest.Builder> (JNIEnv.CallObjectMethod (Handle, id_setBackgroundGradient_II, new JValue (top), new JValue (bottom)), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}

			static IntPtr id_setBorderColor_I;
			[Register ("setBorderColor", "(I)Lcom/google/android/gms/ads/search/SearchAdRequest$Builder;", "")]
			public unsafe global::Android.Gms.Ads.Search.SearchAdRequest.Builder SetBorderColor (int borderColor)
			{
				if (id_setBorderColor_I == IntPtr.Zero)
					id_setBorderColor_I = JNIEnv.GetMethodID (class_ref, "setBorderColor", "(I)Lcom/google/android/gms/ads/search/SearchAdRequest$Builder;");
				global::Android.Gms.Ads.Search.SearchAdRequest.Builder __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.Search.SearchAdRequest.Builder> (JNIEnv.CallObjectMethod (Handle, id_setBorderColor_I, new JValue (borderColor)), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}

			static IntPtr id_setBorderThickness_I;
			[Register ("setBorderThickness", "(I)Lcom/google/android/gms/ads/search/SearchAdRequest$Builder;", "")]
			public unsafe global::Android.Gms.Ads.Search.SearchAdRequest.Builder SetBorderThickness (int borderThickness)
			{
				if (id_setBorderThickness_I == IntPtr.Zero)
					id_setBorderThickness_I = JNIEnv.GetMethodID (class_ref, "setBorderThickness", "(I)Lcom/google/android/gms/ads/search/SearchAdRequest$Builder;");
				global::Android.Gms.Ads.Search.SearchAdRequest.Builder __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.Search.SearchAdRequest.Builder> (JNIEnv.CallObjectMethod (Handle, id_setBorderThickness_I, new JValue (borderThickness)), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}

			/// <summary>
			/// Takes an int meant to be one of the border constants; any other int is passed on as
			/// it is.
			/// </summary>
			static IntPtr id_setBorderType_I;
			[Register ("setBorderType", "(I)Lcom/google/android/gms/ads/search/SearchAdRequest$Builder;", "")]
			public unsafe global::Android.Gms.Ads.Search.SearchAdRequest.Builder SetBorderType (int borderType)
			{
				if (id_setBorderType_I == IntPtr.Zero)
					id_setBorderType_I = JNIEnv.GetMethodID (class_ref, "setBorderType", "(I)Lcom/google/android/gms/ads/search/SearchAdRequest$Builder;");
				global::Android.Gms.Ads.Search.SearchAdRequest.Builder __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.Search.SearchAdRequest.Builder> (JNIEnv.CallObjectMethod (Handle, id_setBorderType_I, new JValue (borderType)), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}

			/// <summary>
			/// Likewise expects one of the call button color constants, which is not checked here.
			/// </summary>
			static IntPtr id_setCallButtonColor_I;
			[Register ("setCallButtonColor", "(I)Lcom/google/android/gms/ads/search/SearchAdRequest$Builder;", "")]
			public unsafe global::Android.Gms.Ads.Search.SearchAdRequest.Builder SetCallButtonColor (int callButtonColor)
			{
				if (id_setCallButtonColor_I == IntPtr.Zero)
					id_setCallButtonColor_I = JNIEnv.GetMethodID (class_ref, "setCallButtonColor", "(I)Lcom/google/android/gms/ads/search/SearchAdRequest$Builder;");
				global::Android.Gms.Ads.Search.SearchAdRequest.Builder __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.Search.SearchAdRequest.Builder> (JNIEnv.CallObjectMethod (Handle, id_setCallButtonColor_I, new JValue (callButtonColor)), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}

			static IntPtr id_setCustomChannels_Ljava_lang_String_;
			[Register ("setCustomChannels", "(Ljava/lang/String;)Lcom/google/android/gms/ads/search/SearchAdRequest$Builder;", "")]
			public unsafe global::Android.Gms.Ads.Search.SearchAdRequest.Builder SetCustomChannels (string channelIds)
			{
				if (id_setCustomChannels_Ljava_lang_String_ == IntPtr.Zero)
					id_setCustomChannels_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCustomChannels", "(Ljava/lang/String;)Lcom/google/android/gms/ads/search/SearchAdRequest$Builder;");
				// Same local-reference handling as AddTestDevice: create a Java string, pass it,
				// then delete the local reference.
				IntPtr native_channelIds = JNIEnv.NewString (channelIds);
				global::Android.Gms.Ads.Search.SearchAdRequest.Builder __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.Search.SearchAdRequest.Builder> (JNIEnv.CallObjectMethod (Handle, id_setCustomChannels_Ljava_lang_String_, new JValue (native_channelIds)), JniHandleOwnership.TransferLocalRef);
				JNIEnv.DeleteLocalRef (native_channelIds);
				return __ret;
			}

			static IntPtr id_setDescriptionTextColor_I;
			[Register ("setDescriptionTextColor", "(I)Lcom/google/android/gms/ads/search/SearchAdRequest$Builder;", "")]
			public unsafe global::Android.Gms.Ads.Search.SearchAdRequest.Builder SetDescriptionTextColor (int descriptionTextColor)
			{
				if (id_setDescriptionTextColor_I == IntPtr.Zero)
					id_setDescriptionTextColor_I = JNIEnv.GetMethodID (class_ref, "setDescriptionTextColor", "(I)Lcom/google/android/gms/ads/search/SearchAdRequest$Builder;");
				global::Android.Gms.Ads.Search.SearchAdRequest.Builder __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.Search.SearchAdRequest.Builder> (JNIEnv.CallObjectMethod (Handle, id_setDescriptionTextColor_I, new JValue (descriptionTextColor)), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}

			static IntPtr id_setFontFace_Ljava_lang_String_;
			[Register ("setFontFace", "(Ljava/lang/String;)Lcom/google/android/gms/ads/search/SearchAdRequest$Builder;", "")]
			public unsafe global::Android.Gms.Ads.Search.SearchAdRequest.Builder SetFontFace (string fontFace)
			{
				if (id_setFontFace_Ljava_lang_String_ == IntPtr.Zero)
					id_setFontFace_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setFontFace", "(Ljava/lang/String;)Lcom/google/android/gms/ads/search/SearchAdRequest$Builder;");
				IntPtr native_fontFace = JNIEnv.NewString (fontFace);
				global::Android.Gms.Ads.Search.SearchAdRequest.Builder __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.Search.SearchAdRequest.Builder> (JNIEnv.CallObjectMethod (Handle, id_setFontFace_Ljava_lang_String_, new JValue (native_fontFace)), JniHandleOwnership.TransferLocalRef);
				JNIEnv.DeleteLocalRef (native_fontFace);
				return __ret;
			}

			static IntPtr id_setHeaderTextColor_I;
			[Register ("setHeaderTextColor", "(I)Lcom/google/android/gms/ads/search/SearchAdRequest$Builder;", "")]
			public unsafe global::Android.Gms.Ads.Search.SearchAdRequest.Builder SetHeaderTextColor (int headerTextColor)
			{
				if (id_setHeaderTextColor_I == IntPtr.Zero)
					id_setHeaderTextColor_I = JNIEnv.GetMethodID (class_ref, "setHeaderTextColor", "(I)Lcom/google/android/gms/ads/search/SearchAdRequest$Builder;");
				global::Android.Gms.Ads.Search.SearchAdRequest.Builder __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.Search.SearchAdRequest.Builder> (JNIEnv.CallObjectMethod (Handle, id_setHeaderTextColor_I, new JValue (headerTextColor)), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}

			static IntPtr id_setHeaderTextSize_I;
			[Register ("setHeaderTextSize", "(I)Lcom/google/android/gms/ads/search/SearchAdRequest$Builder;", "")]
			public unsafe global::Android.Gms.Ads.Search.SearchAdRequest.Builder SetHeaderTextSize (int headerTextSize)
			{
				if (id_setHeaderTextSize_I == IntPtr.Zero)
					id_setHeaderTextSize_I = JNIEnv.GetMethodID (class_ref, "setHeaderTextSize", "(I)Lcom/google/android/gms/ads/search/SearchAdRequest$Builder;");
				global::Android.Gms.Ads.Search.SearchAdRequest.Builder __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.Search.SearchAdRequest.Builder> (JNIEnv.CallObjectMethod (Handle, id_setHeaderTextSize_I, new JValue (headerTextSize)), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}

			/// <summary>
			/// The location is passed by its Java handle; the Location object is not copied on the
			/// C# side.
			/// </summary>
			static IntPtr id_setLocation_Landroid_location_Location_;
			[Register ("setLocation", "(Landroid/location/Location;)Lcom/google/android/gms/ads/search/SearchAdRequest$Builder;", "")]
			public unsafe global::Android.Gms.Ads.Search.SearchAdRequest.Builder SetLocation (global::Android.Locations.Location location)
			{
				if (id_setLocation_Landroid_location_Location_ == IntPtr.Zero)
					id_setLocation_Landroid_location_Location_ = JNIEnv.GetMethodID (class_ref, "setLocation", "(Landroid/location/Location;)Lcom/google/android/gms/ads/search/SearchAdRequest$Builder;");
				global::Android.Gms.Ads.Search.SearchAdRequest.Builder __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.Search.SearchAdRequest.Builder> (JNIEnv.CallObjectMethod (Handle, id_setLocation_Landroid_location_Location_, new JValue (location)), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}

			static IntPtr id_setQuery_Ljava_lang_String_;
			[Register ("setQuery", "(Ljava/lang/String;)Lcom/google/android/gms/ads/search/SearchAdRequest$Builder;", "")]
			public unsafe global::Android.Gms.Ads.Search.SearchAdRequest.Builder SetQuery (string query)
			{
				if (id_setQuery_Ljava_lang_String_ == IntPtr.Zero)
					id_setQuery_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setQuery", "(Ljava/lang/String;)Lcom/google/android/gms/ads/search/SearchAdRequest$Builder;");
				// The query goes through the same create, pass and delete sequence for its Java
				// string.
				IntPtr native_query = JNIEnv.NewString (query);
				global::Android.Gms.Ads.Search.SearchAdRequest.Builder __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.Search.SearchAdRequest.Builder> (JNIEnv.CallObjectMethod (Handle, id_setQuery_Ljava_lang_String_, new JValue (native_query)), JniHandleOwnership.TransferLocalRef);
				JNIEnv.DeleteLocalRef (native_query);
				return __ret;
			}

			static IntPtr id_tagForChildDirectedTreatment_Z;
			[Register ("tagForChildDirectedTreatment", "(Z)Lcom/google/android/gms/ads/search/SearchAdRequest$Builder;", "")]
			public unsafe global::Android.Gms.Ads.Search.SearchAdRequest.Builder TagForChildDirectedTreatment (bool tagForChildDirectedTreatment)
			{
				if (id_tagForChildDirectedTreatment_Z == IntPtr.Zero)
					id_tagForChildDirectedTreatment_Z = JNIEnv.GetMethodID (class_ref, "tagForChildDirectedTreatment", "(Z)Lcom/google/android/gms/ads/search/SearchAdRequest$Builder;");
				// The C# bool is passed as a JNI boolean, matching the "(Z)" signature.
				global::Android.Gms.Ads.Search.SearchAdRequest.Builder __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.Search.SearchAdRequest.Builder> (JNIEnv.CallObjectMethod (Handle, id_tagForChildDirectedTreatment_Z, new JValue (tagForChildDirectedTreatment)), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}
		}

	}
}
