/*
 * Exposes a Java enum's constants and helper methods to C# through JNI. Each constant is a static
 * property whose accessors resolve a JNI field ID on first use, store it in a static IntPtr slot,
 * and then read or write the Java static field through the class handle from class_ref. The
 * instance and static methods follow the same pattern with cached method IDs. They turn string
 * arguments into temporary Java local references, call into Java, and wrap each returned handle in
 * a managed object that takes over the local reference. Apart from these static caches, the only
 * state is the Java handle held by the base class for each instance.
 */
using System;
using Android.Runtime;

namespace Com.Sollenex.Android.Api
{
	/// <summary>
	/// Register binds this type to the Java class name, with the $ marking the nested enum.
	/// DoNotGenerateAcw means no Android callable wrapper is built for it, so the existing Java
	/// class is used as is.
	/// </summary>
	[Register ("com/sollenex/android/api/AnalyticsServices$Fields", DoNotGenerateAcw=true)]
	public sealed class AnalyticsServicesFields : Java.Lang.Enum
	{
		/// <summary>
		/// Cached JNI field ID for the ANDROID_ID constant, where zero means it has not been looked
		/// up yet. Each slot below plays the same role for one constant, and its property fills it
		/// on the first get or set. The name-and-signature lookup therefore runs once per constant
		/// rather than on every access.
		/// </summary>
		static IntPtr ANDROID_ID_jfieldId;
		static IntPtr CLIENT_OS_TYPE_jfieldId;
		static IntPtr CLIENT_OS_VERSION_jfieldId;
		static IntPtr CLIENT_VERSION_jfieldId;
		static IntPtr COUNTRY_CODE_jfieldId;
		static IntPtr DATA_CONNECTION_TYPE_jfieldId;
		static IntPtr DEVICE_TYPE_jfieldId;
		static IntPtr EVENT_TIME_jfieldId;
		static IntPtr FB_USERNAME_jfieldId;
		static IntPtr FB_USER_ID_jfieldId;
		static IntPtr FILTER_TYPE_jfieldId;
		static IntPtr FIRST_CLIENT_VERSION_jfieldId;
		static IntPtr FIRST_PLAY_TIME_jfieldId;
		static IntPtr GAMECENTER_ID_jfieldId;
		static IntPtr GAMECENTER_USERNAME_jfieldId;
		static IntPtr GOOGLE_PLAY_SERVICES_ALIAS_jfieldId;
		static IntPtr GOOGLE_PLAY_SERVICES_ID_jfieldId;
		static IntPtr IDFA_jfieldId;
		static IntPtr IDFV_jfieldId;
		static IntPtr IMEI_jfieldId;
		static IntPtr IP_ADDRESS_jfieldId;
		static IntPtr IS_FROM_BACKGROUND_jfieldId;
		static IntPtr IS_VALID_jfieldId;
		static IntPtr KONG_USERNAME_jfieldId;
		static IntPtr KONG_USER_ID_jfieldId;
		static IntPtr LAST_SKEW_REFRESH_TIME_jfieldId;
		static IntPtr MAC_ADDRESS_jfieldId;
		static IntPtr PLAYER_ID_jfieldId;
		static IntPtr SDK_VERSION_jfieldId;
		static IntPtr SESSION_ID_jfieldId;
		static IntPtr TIME_SKEW_jfieldId;
		static IntPtr TOTAL_SPENT_IN_USD_jfieldId;
		/// <summary>
		/// Handle to the Java class, zero until class_ref first runs. FindClass then writes the
		/// handle back here, and every later call reuses it.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every field and method lookup below passes this handle, so the class is always resolved
		/// before any member ID is. Because it is passed by ref, only the first call does a real
		/// lookup.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/sollenex/android/api/AnalyticsServices$Fields", ref java_class_handle);
			}
		}

		/// <summary>
		/// Reports to the Java.Lang.Object base the Java class this wrapper binds to, reusing the
		/// cached handle instead of a fresh lookup.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Paired with ThresholdClass: the managed type whose members map directly onto that Java
		/// class.
		/// </summary>
		protected override Type ThresholdType {
			get { return typeof (AnalyticsServicesFields); }
		}

		/// <summary>
		/// Cached JNI method IDs for fieldName, fromFieldName, valueOf and values, each resolved
		/// the first time its wrapper runs and zero before that.
		/// </summary>
		static IntPtr id_fieldName;
		static IntPtr id_fromFieldName_Ljava_lang_String_;
		static IntPtr id_valueOf_Ljava_lang_String_;
		static IntPtr id_values;
		/// <summary>
		/// The Register name must match the Java field exactly, because the same string is passed
		/// to GetStaticFieldID below.
		/// </summary>
		[Register ("ANDROID_ID")]
		public static AnalyticsServicesFields AndroidId {
			get {
				// The first access finds the slot at zero and resolves the ID from the field name
				// and its enum-typed signature. A later read, or a set, sees the stored ID and
				// skips the lookup.
				if (ANDROID_ID_jfieldId == IntPtr.Zero)
					ANDROID_ID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ANDROID_ID", "Lcom/sollenex/android/api/AnalyticsServices$Fields;");
				// GetStaticObjectField returns a new local reference to the constant, or zero if
				// the field holds null.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ANDROID_ID_jfieldId);
				// TransferLocalRef hands that local reference to GetObject, which releases it once
				// the managed wrapper has been found or created. A zero handle comes back as null.
				return GetObject<AnalyticsServicesFields> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The setter shares the cached ID with the getter, so whichever accessor runs
				// first does the lookup.
				if (ANDROID_ID_jfieldId == IntPtr.Zero)
					ANDROID_ID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ANDROID_ID", "Lcom/sollenex/android/api/AnalyticsServices$Fields;");
				// A null value becomes a zero handle, which stores a Java null in the field.
				IntPtr __arg0 = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, ANDROID_ID_jfieldId, __arg0);
				// Once the field is written, Java holds its own reference. The temporary local
				// reference is freed at once rather than staying in the local reference table
				// until the native frame returns.
				JNIEnv.DeleteLocalRef (__arg0);
			}
		}

		/// <summary>
		/// Same shape as AndroidId, keyed by CLIENT_OS_TYPE both in the attribute and in the lookup
		/// string.
		/// </summary>
		[Register ("CLIENT_OS_TYPE")]
		public static AnalyticsServicesFields ClientOsType {
			get {
				if (CLIENT_OS_TYPE_jfieldId == IntPtr.Zero)
					CLIENT_OS_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CLIENT_OS_TYPE", "Lcom/sollenex/android/api/AnalyticsServices$Fields;");
				// Each read goes back to Java. Only the field ID is cached on the managed side,
				// never the constant itself.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CLIENT_OS_TYPE_jfieldId);
				return GetObject<AnalyticsServicesFields> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (CLIENT_OS_TYPE_jfieldId == IntPtr.Zero)
					CLIENT_OS_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CLIENT_OS_TYPE", "Lcom/sollenex/android/api/AnalyticsServices$Fields;");
				IntPtr __arg0 = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, CLIENT_OS_TYPE_jfieldId, __arg0);
				// The delete comes after SetStaticField, not before, so the handle stays valid for
				// the write.
				JNIEnv.DeleteLocalRef (__arg0);
			}
		}

		/// <summary>
		/// The CLIENT_OS_VERSION constant, with its own ID slot separate from CLIENT_OS_TYPE.
		/// </summary>
		[Register ("CLIENT_OS_VERSION")]
		public static AnalyticsServicesFields ClientOsVersion {
			get {
				// The lookup needs class_ref, so if this is the first member touched, this line
				// also triggers the one-time class lookup.
				if (CLIENT_OS_VERSION_jfieldId == IntPtr.Zero)
					CLIENT_OS_VERSION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CLIENT_OS_VERSION", "Lcom/sollenex/android/api/AnalyticsServices$Fields;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CLIENT_OS_VERSION_jfieldId);
				// If a wrapper for this Java object already exists, GetObject returns it.
				// Otherwise it builds one through the internal (IntPtr, JniHandleOwnership)
				// constructor.
				return GetObject<AnalyticsServicesFields> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (CLIENT_OS_VERSION_jfieldId == IntPtr.Zero)
					CLIENT_OS_VERSION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CLIENT_OS_VERSION", "Lcom/sollenex/android/api/AnalyticsServices$Fields;");
				IntPtr __arg0 = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, CLIENT_OS_VERSION_jfieldId, __arg0);
				JNIEnv.DeleteLocalRef (__arg0);
			}
		}

		/// <summary>
		/// Distinct from FIRST_CLIENT_VERSION further down. Each name resolves into its own slot,
		/// so pairing a name with another constant's slot would read the wrong field.
		/// </summary>
		[Register ("CLIENT_VERSION")]
		public static AnalyticsServicesFields ClientVersion {
			get {
				if (CLIENT_VERSION_jfieldId == IntPtr.Zero)
					CLIENT_VERSION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CLIENT_VERSION", "Lcom/sollenex/android/api/AnalyticsServices$Fields;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CLIENT_VERSION_jfieldId);
				// Ownership of the returned local reference passes to GetObject, so this getter
				// does not delete it itself.
				return GetObject<AnalyticsServicesFields> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (CLIENT_VERSION_jfieldId == IntPtr.Zero)
					CLIENT_VERSION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CLIENT_VERSION", "Lcom/sollenex/android/api/AnalyticsServices$Fields;");
				IntPtr __arg0 = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, CLIENT_VERSION_jfieldId, __arg0);
				JNIEnv.DeleteLocalRef (__arg0);
			}
		}

		/// <summary>
		/// The COUNTRY_CODE constant, accessed through the same lazy lookup as the rest.
		/// </summary>
		[Register ("COUNTRY_CODE")]
		public static AnalyticsServicesFields CountryCode {
			get {
				if (COUNTRY_CODE_jfieldId == IntPtr.Zero)
					COUNTRY_CODE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "COUNTRY_CODE", "Lcom/sollenex/android/api/AnalyticsServices$Fields;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, COUNTRY_CODE_jfieldId);
				return GetObject<AnalyticsServicesFields> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (COUNTRY_CODE_jfieldId == IntPtr.Zero)
					COUNTRY_CODE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "COUNTRY_CODE", "Lcom/sollenex/android/api/AnalyticsServices$Fields;");
				// ToLocalJniHandle makes a fresh local reference even when value already wraps a
				// Java object, so that reference needs its own delete below.
				IntPtr __arg0 = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, COUNTRY_CODE_jfieldId, __arg0);
				JNIEnv.DeleteLocalRef (__arg0);
			}
		}

		/// <summary>
		/// The DATA_CONNECTION_TYPE constant. The getter and setter below repeat the lookup check,
		/// so either one can run first.
		/// </summary>
		[Register ("DATA_CONNECTION_TYPE")]
		public static AnalyticsServicesFields DataConnectionType {
			get {
				if (DATA_CONNECTION_TYPE_jfieldId == IntPtr.Zero)
					DATA_CONNECTION_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DATA_CONNECTION_TYPE", "Lcom/sollenex/android/api/AnalyticsServices$Fields;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, DATA_CONNECTION_TYPE_jfieldId);
				// Returns null when the Java static field holds null.
				return GetObject<AnalyticsServicesFields> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (DATA_CONNECTION_TYPE_jfieldId == IntPtr.Zero)
					DATA_CONNECTION_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DATA_CONNECTION_TYPE", "Lcom/sollenex/android/api/AnalyticsServices$Fields;");
				IntPtr __arg0 = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, DATA_CONNECTION_TYPE_jfieldId, __arg0);
				JNIEnv.DeleteLocalRef (__arg0);
			}
		}

		/// <summary>
		/// If the Java class has no DEVICE_TYPE field with this signature, GetStaticFieldID throws
		/// before assigning. The slot stays zero and the next access tries the lookup again.
		/// </summary>
		[Register ("DEVICE_TYPE")]
		public static AnalyticsServicesFields DeviceType {
			get {
				if (DEVICE_TYPE_jfieldId == IntPtr.Zero)
					DEVICE_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DEVICE_TYPE", "Lcom/sollenex/android/api/AnalyticsServices$Fields;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, DEVICE_TYPE_jfieldId);
				return GetObject<AnalyticsServicesFields> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (DEVICE_TYPE_jfieldId == IntPtr.Zero)
					DEVICE_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DEVICE_TYPE", "Lcom/sollenex/android/api/AnalyticsServices$Fields;");
				// The local reference lives only between this line and DeleteLocalRef two lines
				// down.
				IntPtr __arg0 = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, DEVICE_TYPE_jfieldId, __arg0);
				JNIEnv.DeleteLocalRef (__arg0);
			}
		}

		/// <summary>
		/// The EVENT_TIME constant. Its type is the enum itself, whatever the name suggests about
		/// time values.
		/// </summary>
		[Register ("EVENT_TIME")]
		public static AnalyticsServicesFields EventTime {
			get {
				if (EVENT_TIME_jfieldId == IntPtr.Zero)
					EVENT_TIME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EVENT_TIME", "Lcom/sollenex/android/api/AnalyticsServices$Fields;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EVENT_TIME_jfieldId);
				// The managed wrapper stands for the Java enum constant object, not for any value
				// stored under that name.
				return GetObject<AnalyticsServicesFields> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EVENT_TIME_jfieldId == IntPtr.Zero)
					EVENT_TIME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EVENT_TIME", "Lcom/sollenex/android/api/AnalyticsServices$Fields;");
				IntPtr __arg0 = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EVENT_TIME_jfieldId, __arg0);
				JNIEnv.DeleteLocalRef (__arg0);
			}
		}

		/// <summary>
		/// FB_USERNAME and FB_USER_ID below are separate constants with separate slots.
		/// </summary>
		[Register ("FB_USERNAME")]
		public static AnalyticsServicesFields FbUsername {
			get {
				if (FB_USERNAME_jfieldId == IntPtr.Zero)
					FB_USERNAME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FB_USERNAME", "Lcom/sollenex/android/api/AnalyticsServices$Fields;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FB_USERNAME_jfieldId);
				return GetObject<AnalyticsServicesFields> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (FB_USERNAME_jfieldId == IntPtr.Zero)
					FB_USERNAME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FB_USERNAME", "Lcom/sollenex/android/api/AnalyticsServices$Fields;");
				// Calling this setter with the value another property returned writes that same
				// Java object into this field.
				IntPtr __arg0 = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, FB_USERNAME_jfieldId, __arg0);
				JNIEnv.DeleteLocalRef (__arg0);
			}
		}

		/// <summary>
		/// The signature string names the nested enum with $, which is how JNI spells a nested
		/// class.
		/// </summary>
		[Register ("FB_USER_ID")]
		public static AnalyticsServicesFields FbUserId {
			get {
				if (FB_USER_ID_jfieldId == IntPtr.Zero)
					FB_USER_ID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FB_USER_ID", "Lcom/sollenex/android/api/AnalyticsServices$Fields;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FB_USER_ID_jfieldId);
				return GetObject<AnalyticsServicesFields> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (FB_USER_ID_jfieldId == IntPtr.Zero)
					FB_USER_ID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FB_USER_ID", "Lcom/sollenex/android/api/AnalyticsServices$Fields;");
				// Same handle life cycle as every setter here: create, write, delete.
				IntPtr __arg0 = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, FB_USER_ID_jfieldId, __arg0);
				JNIEnv.DeleteLocalRef (__arg0);
			}
		}

		/// <summary>
		/// The FILTER_TYPE constant.
		/// </summary>
		[Register ("FILTER_TYPE")]
		public static AnalyticsServicesFields FilterType {
			get {
				if (FILTER_TYPE_jfieldId == IntPtr.Zero)
					FILTER_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FILTER_TYPE", "Lcom/sollenex/android/api/AnalyticsServices$Fields;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FILTER_TYPE_jfieldId);
				// A wrong Java type in the field would not be detected here, because GetObject is
				// told to expect this enum type.
				return GetObject<AnalyticsServicesFields> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (FILTER_TYPE_jfieldId == IntPtr.Zero)
					FILTER_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FILTER_TYPE", "Lcom/sollenex/android/api/AnalyticsServices$Fields;");
				IntPtr __arg0 = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, FILTER_TYPE_jfieldId, __arg0);
				JNIEnv.DeleteLocalRef (__arg0);
			}
		}

		/// <summary>
		/// The FIRST_CLIENT_VERSION constant, distinct from CLIENT_VERSION above.
		/// </summary>
		[Register ("FIRST_CLIENT_VERSION")]
		public static AnalyticsServicesFields FirstClientVersion {
			get {
				if (FIRST_CLIENT_VERSION_jfieldId == IntPtr.Zero)
					FIRST_CLIENT_VERSION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIRST_CLIENT_VERSION", "Lcom/sollenex/android/api/AnalyticsServices$Fields;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FIRST_CLIENT_VERSION_jfieldId);
				return GetObject<AnalyticsServicesFields> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (FIRST_CLIENT_VERSION_jfieldId == IntPtr.Zero)
					FIRST_CLIENT_VERSION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIRST_CLIENT_VERSION", "Lcom/sollenex/android/api/AnalyticsServices$Fields;");
				// A value of zero handle clears the Java field.
				IntPtr __arg0 = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, FIRST_CLIENT_VERSION_jfieldId, __arg0);
				JNIEnv.DeleteLocalRef (__arg0);
			}
		}

		/// <summary>
		/// The FIRST_PLAY_TIME constant.
		/// </summary>
		[Register ("FIRST_PLAY_TIME")]
		public static AnalyticsServicesFields FirstPlayTime {
			get {
				if (FIRST_PLAY_TIME_jfieldId == IntPtr.Zero)
					FIRST_PLAY_TIME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIRST_PLAY_TIME", "Lcom/sollenex/android/api/AnalyticsServices$Fields;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FIRST_PLAY_TIME_jfieldId);
				// Wrapping the constant takes over the local reference, so no DeleteLocalRef
				// follows in the getter.
				return GetObject<AnalyticsServicesFields> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (FIRST_PLAY_TIME_jfieldId == IntPtr.Zero)
					FIRST_PLAY_TIME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIRST_PLAY_TIME", "Lcom/sollenex/android/api/AnalyticsServices$Fields;");
				IntPtr __arg0 = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, FIRST_PLAY_TIME_jfieldId, __arg0);
				JNIEnv.DeleteLocalRef (__arg0);
			}
		}

		/// <summary>
		/// GAMECENTER_ID and GAMECENTER_USERNAME each get their own cached ID.
		/// </summary>
		[Register ("GAMECENTER_ID")]
		public static AnalyticsServicesFields GamecenterId {
			get {
				if (GAMECENTER_ID_jfieldId == IntPtr.Zero)
					GAMECENTER_ID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GAMECENTER_ID", "Lcom/sollenex/android/api/AnalyticsServices$Fields;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GAMECENTER_ID_jfieldId);
				return GetObject<AnalyticsServicesFields> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (GAMECENTER_ID_jfieldId == IntPtr.Zero)
					GAMECENTER_ID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GAMECENTER_ID", "Lcom/sollenex/android/api/AnalyticsServices$Fields;");
				// The local reference made here is scoped to this setter call.
				IntPtr __arg0 = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, GAMECENTER_ID_jfieldId, __arg0);
				JNIEnv.DeleteLocalRef (__arg0);
			}
		}

		/// <summary>
		/// The GAMECENTER_USERNAME constant.
		/// </summary>
		[Register ("GAMECENTER_USERNAME")]
		public static AnalyticsServicesFields GamecenterUsername {
			get {
				if (GAMECENTER_USERNAME_jfieldId == IntPtr.Zero)
					GAMECENTER_USERNAME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GAMECENTER_USERNAME", "Lcom/sollenex/android/api/AnalyticsServices$Fields;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GAMECENTER_USERNAME_jfieldId);
				return GetObject<AnalyticsServicesFields> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (GAMECENTER_USERNAME_jfieldId == IntPtr.Zero)
					GAMECENTER_USERNAME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GAMECENTER_USERNAME", "Lcom/sollenex/android/api/AnalyticsServices$Fields;");
				IntPtr __arg0 = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, GAMECENTER_USERNAME_jfieldId, __arg0);
				JNIEnv.DeleteLocalRef (__arg0);
			}
		}

		/// <summary>
		/// GOOGLE_PLAY_SERVICES_ALIAS and GOOGLE_PLAY_SERVICES_ID below resolve separately, despite
		/// their shared prefix.
		/// </summary>
		[Register ("GOOGLE_PLAY_SERVICES_ALIAS")]
		public static AnalyticsServicesFields GooglePlayServicesAlias {
			get {
				if (GOOGLE_PLAY_SERVICES_ALIAS_jfieldId == IntPtr.Zero)
					GOOGLE_PLAY_SERVICES_ALIAS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GOOGLE_PLAY_SERVICES_ALIAS", "Lcom/sollenex/android/api/AnalyticsServices$Fields;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GOOGLE_PLAY_SERVICES_ALIAS_jfieldId);
				// Wraps the Java constant for this name, or returns null if the field is null.
				return GetObject<AnalyticsServicesFields> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (GOOGLE_PLAY_SERVICES_ALIAS_jfieldId == IntPtr.Zero)
					GOOGLE_PLAY_SERVICES_ALIAS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GOOGLE_PLAY_SERVICES_ALIAS", "Lcom/sollenex/android/api/AnalyticsServices$Fields;");
				IntPtr __arg0 = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, GOOGLE_PLAY_SERVICES_ALIAS_jfieldId, __arg0);
				JNIEnv.DeleteLocalRef (__arg0);
			}
		}

		/// <summary>
		/// The GOOGLE_PLAY_SERVICES_ID constant.
		/// </summary>
		[Register ("GOOGLE_PLAY_SERVICES_ID")]
		public static AnalyticsServicesFields GooglePlayServicesId {
			get {
				if (GOOGLE_PLAY_SERVICES_ID_jfieldId == IntPtr.Zero)
					GOOGLE_PLAY_SERVICES_ID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GOOGLE_PLAY_SERVICES_ID", "Lcom/sollenex/android/api/AnalyticsServices$Fields;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GOOGLE_PLAY_SERVICES_ID_jfieldId);
				return GetObject<AnalyticsServicesFields> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (GOOGLE_PLAY_SERVICES_ID_jfieldId == IntPtr.Zero)
					GOOGLE_PLAY_SERVICES_ID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GOOGLE_PLAY_SERVICES_ID", "Lcom/sollenex/android/api/AnalyticsServices$Fields;");
				// Like the other setters, the write goes through the static field, so every later
				// reader of this constant sees the new object.
				IntPtr __arg0 = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, GOOGLE_PLAY_SERVICES_ID_jfieldId, __arg0);
				JNIEnv.DeleteLocalRef (__arg0);
			}
		}

		/// <summary>
		/// IDFA and IDFV are separate constants, each with a lazily filled slot.
		/// </summary>
		[Register ("IDFA")]
		public static AnalyticsServicesFields Idfa {
			get {
				if (IDFA_jfieldId == IntPtr.Zero)
					IDFA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IDFA", "Lcom/sollenex/android/api/AnalyticsServices$Fields;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IDFA_jfieldId);
				return GetObject<AnalyticsServicesFields> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (IDFA_jfieldId == IntPtr.Zero)
					IDFA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IDFA", "Lcom/sollenex/android/api/AnalyticsServices$Fields;");
				IntPtr __arg0 = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, IDFA_jfieldId, __arg0);
				JNIEnv.DeleteLocalRef (__arg0);
			}
		}

		/// <summary>
		/// The IDFV constant.
		/// </summary>
		[Register ("IDFV")]
		public static AnalyticsServicesFields Idfv {
			get {
				if (IDFV_jfieldId == IntPtr.Zero)
					IDFV_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IDFV", "Lcom/sollenex/android/api/AnalyticsServices$Fields;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IDFV_jfieldId);
				return GetObject<AnalyticsServicesFields> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (IDFV_jfieldId == IntPtr.Zero)
					IDFV_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IDFV", "Lcom/sollenex/android/api/AnalyticsServices$Fields;");
				IntPtr __arg0 = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, IDFV_jfieldId, __arg0);
				JNIEnv.DeleteLocalRef (__arg0);
			}
		}

		/// <summary>
		/// The IMEI constant.
		/// </summary>
		[Register ("IMEI")]
		public static AnalyticsServicesFields Imei {
			get {
				if (IMEI_jfieldId == IntPtr.Zero)
					IMEI_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IMEI", "Lcom/sollenex/android/api/AnalyticsServices$Fields;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IMEI_jfieldId);
				return GetObject<AnalyticsServicesFields> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (IMEI_jfieldId == IntPtr.Zero)
					IMEI_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IMEI", "Lcom/sollenex/android/api/AnalyticsServices$Fields;");
				// The reference is created from the managed wrapper's handle, so the wrapper
				// itself stays usable after the delete.
				IntPtr __arg0 = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, IMEI_jfieldId, __arg0);
				JNIEnv.DeleteLocalRef (__arg0);
			}
		}

		/// <summary>
		/// The IP_ADDRESS constant.
		/// </summary>
		[Register ("IP_ADDRESS")]
		public static AnalyticsServicesFields IpAddress {
			get {
				if (IP_ADDRESS_jfieldId == IntPtr.Zero)
					IP_ADDRESS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IP_ADDRESS", "Lcom/sollenex/android/api/AnalyticsServices$Fields;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IP_ADDRESS_jfieldId);
				return GetObject<AnalyticsServicesFields> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (IP_ADDRESS_jfieldId == IntPtr.Zero)
					IP_ADDRESS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IP_ADDRESS", "Lcom/sollenex/android/api/AnalyticsServices$Fields;");
				IntPtr __arg0 = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, IP_ADDRESS_jfieldId, __arg0);
				JNIEnv.DeleteLocalRef (__arg0);
			}
		}

		/// <summary>
		/// IS_FROM_BACKGROUND returns an enum constant, not a boolean flag.
		/// </summary>
		[Register ("IS_FROM_BACKGROUND")]
		public static AnalyticsServicesFields IsFromBackground {
			get {
				if (IS_FROM_BACKGROUND_jfieldId == IntPtr.Zero)
					IS_FROM_BACKGROUND_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IS_FROM_BACKGROUND", "Lcom/sollenex/android/api/AnalyticsServices$Fields;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IS_FROM_BACKGROUND_jfieldId);
				return GetObject<AnalyticsServicesFields> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (IS_FROM_BACKGROUND_jfieldId == IntPtr.Zero)
					IS_FROM_BACKGROUND_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IS_FROM_BACKGROUND", "Lcom/sollenex/android/api/AnalyticsServices$Fields;");
				IntPtr __arg0 = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, IS_FROM_BACKGROUND_jfieldId, __arg0);
				JNIEnv.DeleteLocalRef (__arg0);
			}
		}

		/// <summary>
		/// Like IS_FROM_BACKGROUND, IS_VALID yields an enum constant rather than a flag.
		/// </summary>
		[Register ("IS_VALID")]
		public static AnalyticsServicesFields IsValid {
			get {
				if (IS_VALID_jfieldId == IntPtr.Zero)
					IS_VALID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IS_VALID", "Lcom/sollenex/android/api/AnalyticsServices$Fields;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IS_VALID_jfieldId);
				// A null result means the Java static field is null, not that anything is invalid.
				return GetObject<AnalyticsServicesFields> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (IS_VALID_jfieldId == IntPtr.Zero)
					IS_VALID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IS_VALID", "Lcom/sollenex/android/api/AnalyticsServices$Fields;");
				IntPtr __arg0 = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, IS_VALID_jfieldId, __arg0);
				JNIEnv.DeleteLocalRef (__arg0);
			}
		}

		/// <summary>
		/// KONG_USERNAME and KONG_USER_ID below use the names exactly as the Java class declares
		/// them.
		/// </summary>
		[Register ("KONG_USERNAME")]
		public static AnalyticsServicesFields KongUsername {
			get {
				if (KONG_USERNAME_jfieldId == IntPtr.Zero)
					KONG_USERNAME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "KONG_USERNAME", "Lcom/sollenex/android/api/AnalyticsServices$Fields;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, KONG_USERNAME_jfieldId);
				return GetObject<AnalyticsServicesFields> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (KONG_USERNAME_jfieldId == IntPtr.Zero)
					KONG_USERNAME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "KONG_USERNAME", "Lcom/sollenex/android/api/AnalyticsServices$Fields;");
				IntPtr __arg0 = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, KONG_USERNAME_jfieldId, __arg0);
				JNIEnv.DeleteLocalRef (__arg0);
			}
		}

		/// <summary>
		/// The KONG_USER_ID constant.
		/// </summary>
		[Register ("KONG_USER_ID")]
		public static AnalyticsServicesFields KongUserId {
			get {
				if (KONG_USER_ID_jfieldId == IntPtr.Zero)
					KONG_USER_ID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "KONG_USER_ID", "Lcom/sollenex/android/api/AnalyticsServices$Fields;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, KONG_USER_ID_jfieldId);
				return GetObject<AnalyticsServicesFields> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (KONG_USER_ID_jfieldId == IntPtr.Zero)
					KONG_USER_ID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "KONG_USER_ID", "Lcom/sollenex/android/api/AnalyticsServices$Fields;");
				IntPtr __arg0 = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, KONG_USER_ID_jfieldId, __arg0);
				JNIEnv.DeleteLocalRef (__arg0);
			}
		}

		/// <summary>
		/// LAST_SKEW_REFRESH_TIME and TIME_SKEW further down are separate constants with separate
		/// slots.
		/// </summary>
		[Register ("LAST_SKEW_REFRESH_TIME")]
		public static AnalyticsServicesFields LastSkewRefreshTime {
			get {
				if (LAST_SKEW_REFRESH_TIME_jfieldId == IntPtr.Zero)
					LAST_SKEW_REFRESH_TIME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LAST_SKEW_REFRESH_TIME", "Lcom/sollenex/android/api/AnalyticsServices$Fields;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, LAST_SKEW_REFRESH_TIME_jfieldId);
				return GetObject<AnalyticsServicesFields> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (LAST_SKEW_REFRESH_TIME_jfieldId == IntPtr.Zero)
					LAST_SKEW_REFRESH_TIME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LAST_SKEW_REFRESH_TIME", "Lcom/sollenex/android/api/AnalyticsServices$Fields;");
				IntPtr __arg0 = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, LAST_SKEW_REFRESH_TIME_jfieldId, __arg0);
				JNIEnv.DeleteLocalRef (__arg0);
			}
		}

		/// <summary>
		/// The MAC_ADDRESS constant.
		/// </summary>
		[Register ("MAC_ADDRESS")]
		public static AnalyticsServicesFields MacAddress {
			get {
				if (MAC_ADDRESS_jfieldId == IntPtr.Zero)
					MAC_ADDRESS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MAC_ADDRESS", "Lcom/sollenex/android/api/AnalyticsServices$Fields;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MAC_ADDRESS_jfieldId);
				return GetObject<AnalyticsServicesFields> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (MAC_ADDRESS_jfieldId == IntPtr.Zero)
					MAC_ADDRESS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MAC_ADDRESS", "Lcom/sollenex/android/api/AnalyticsServices$Fields;");
				IntPtr __arg0 = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, MAC_ADDRESS_jfieldId, __arg0);
				JNIEnv.DeleteLocalRef (__arg0);
			}
		}

		/// <summary>
		/// The PLAYER_ID constant.
		/// </summary>
		[Register ("PLAYER_ID")]
		public static AnalyticsServicesFields PlayerId {
			get {
				if (PLAYER_ID_jfieldId == IntPtr.Zero)
					PLAYER_ID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PLAYER_ID", "Lcom/sollenex/android/api/AnalyticsServices$Fields;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PLAYER_ID_jfieldId);
				return GetObject<AnalyticsServicesFields> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (PLAYER_ID_jfieldId == IntPtr.Zero)
					PLAYER_ID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PLAYER_ID", "Lcom/sollenex/android/api/AnalyticsServices$Fields;");
				IntPtr __arg0 = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, PLAYER_ID_jfieldId, __arg0);
				JNIEnv.DeleteLocalRef (__arg0);
			}
		}

		/// <summary>
		/// The SDK_VERSION constant, which returns the enum object and not any version string.
		/// </summary>
		[Register ("SDK_VERSION")]
		public static AnalyticsServicesFields SdkVersion {
			get {
				if (SDK_VERSION_jfieldId == IntPtr.Zero)
					SDK_VERSION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SDK_VERSION", "Lcom/sollenex/android/api/AnalyticsServices$Fields;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SDK_VERSION_jfieldId);
				return GetObject<AnalyticsServicesFields> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (SDK_VERSION_jfieldId == IntPtr.Zero)
					SDK_VERSION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SDK_VERSION", "Lcom/sollenex/android/api/AnalyticsServices$Fields;");
				IntPtr __arg0 = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, SDK_VERSION_jfieldId, __arg0);
				JNIEnv.DeleteLocalRef (__arg0);
			}
		}

		/// <summary>
		/// The SESSION_ID constant.
		/// </summary>
		[Register ("SESSION_ID")]
		public static AnalyticsServicesFields SessionId {
			get {
				if (SESSION_ID_jfieldId == IntPtr.Zero)
					SESSION_ID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SESSION_ID", "Lcom/sollenex/android/api/AnalyticsServices$Fields;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SESSION_ID_jfieldId);
				return GetObject<AnalyticsServicesFields> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (SESSION_ID_jfieldId == IntPtr.Zero)
					SESSION_ID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SESSION_ID", "Lcom/sollenex/android/api/AnalyticsServices$Fields;");
				IntPtr __arg0 = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, SESSION_ID_jfieldId, __arg0);
				JNIEnv.DeleteLocalRef (__arg0);
			}
		}

		/// <summary>
		/// The TIME_SKEW constant.
		/// </summary>
		[Register ("TIME_SKEW")]
		public static AnalyticsServicesFields TimeSkew {
			get {
				if (TIME_SKEW_jfieldId == IntPtr.Zero)
					TIME_SKEW_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIME_SKEW", "Lcom/sollenex/android/api/AnalyticsServices$Fields;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIME_SKEW_jfieldId);
				return GetObject<AnalyticsServicesFields> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIME_SKEW_jfieldId == IntPtr.Zero)
					TIME_SKEW_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIME_SKEW", "Lcom/sollenex/android/api/AnalyticsServices$Fields;");
				IntPtr __arg0 = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, TIME_SKEW_jfieldId, __arg0);
				JNIEnv.DeleteLocalRef (__arg0);
			}
		}

		/// <summary>
		/// TOTAL_SPENT_IN_USD is the last constant. Like the others, it is found by exact name at
		/// run time.
		/// </summary>
		[Register ("TOTAL_SPENT_IN_USD")]
		public static AnalyticsServicesFields TotalSpentInUsd {
			get {
				if (TOTAL_SPENT_IN_USD_jfieldId == IntPtr.Zero)
					TOTAL_SPENT_IN_USD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TOTAL_SPENT_IN_USD", "Lcom/sollenex/android/api/AnalyticsServices$Fields;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TOTAL_SPENT_IN_USD_jfieldId);
				return GetObject<AnalyticsServicesFields> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TOTAL_SPENT_IN_USD_jfieldId == IntPtr.Zero)
					TOTAL_SPENT_IN_USD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TOTAL_SPENT_IN_USD", "Lcom/sollenex/android/api/AnalyticsServices$Fields;");
				IntPtr __arg0 = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, TOTAL_SPENT_IN_USD_jfieldId, __arg0);
				JNIEnv.DeleteLocalRef (__arg0);
			}
		}

		/// <summary>
		/// Wraps a Java handle that already exists, and transfer decides whether the wrapper adopts
		/// or copies the reference. Because the constructor is internal, callers get instances from
		/// the static properties and methods, and GetObject reaches it when it builds a wrapper.
		/// </summary>
		internal AnalyticsServicesFields (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Instance method on the Java side, so it needs a live Handle from a constant obtained
		/// through one of the properties above.
		/// </summary>
		[Register ("fieldName", "()Ljava/lang/String;", "")]
		public unsafe string FieldName ()
		{
			// Uses GetMethodID rather than GetStaticMethodID, because fieldName is called on an
			// object, not on the class.
			if (id_fieldName == IntPtr.Zero)
				id_fieldName = JNIEnv.GetMethodID (class_ref, "fieldName", "()Ljava/lang/String;");
			// CallObjectMethod returns a local reference to a Java string. GetString copies it
			// into a C# string and releases the reference, and a null Java string becomes null.
			return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_fieldName), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Static lookup that maps a string to a constant on the Java side. The matching rule
		/// belongs entirely to the Java method.
		/// </summary>
		[Register ("fromFieldName", "(Ljava/lang/String;)Lcom/sollenex/android/api/AnalyticsServices$Fields;", "")]
		public static unsafe AnalyticsServicesFields FromFieldName (string p0)
		{
			// Same lazy pattern as the field IDs, keyed by the method name and its full JNI
			// signature.
			if (id_fromFieldName_Ljava_lang_String_ == IntPtr.Zero)
				id_fromFieldName_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "fromFieldName", "(Ljava/lang/String;)Lcom/sollenex/android/api/AnalyticsServices$Fields;");
			// NewString makes a Java string local reference from p0 that must outlive the call
			// below.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// The result's local reference goes to GetObject, which wraps it or returns null when
			// Java returns null.
			AnalyticsServicesFields __ret = GetObject<AnalyticsServicesFields> (JNIEnv.CallStaticObjectMethod  (class_ref, id_fromFieldName_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			// The argument string is freed only after the call returns, since Java reads it during
			// the call.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Java's enum valueOf matches the constant's declared name exactly. For a name with no
		/// constant, Java throws IllegalArgumentException, and the call raises it as an exception
		/// here.
		/// </summary>
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/sollenex/android/api/AnalyticsServices$Fields;", "")]
		public static unsafe AnalyticsServicesFields ValueOf (string p0)
		{
			// Resolved against this enum class, so it finds the enum-specific static valueOf with
			// a single String parameter.
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/sollenex/android/api/AnalyticsServices$Fields;");
			// Same argument handling as FromFieldName: a temporary Java string deleted after the
			// call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			AnalyticsServicesFields __ret = GetObject<AnalyticsServicesFields> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			// On a thrown Java exception the return is never reached.
			return __ret;
		}

		/// <summary>
		/// Returns every constant in declaration order, as Java's values does.
		/// </summary>
		[Register ("values", "()[Lcom/sollenex/android/api/AnalyticsServices$Fields;", "")]
		public static unsafe AnalyticsServicesFields[] Values ()
		{
			// Cached like the other method IDs, and resolved once per process.
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/sollenex/android/api/AnalyticsServices$Fields;");
			// Java builds a new array on each call. GetArray converts it into a managed array of
			// wrappers, taking ownership of the array's local reference through TransferLocalRef.
			return (AnalyticsServicesFields[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (AnalyticsServicesFields));
		}

	}
}
