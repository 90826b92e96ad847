/*
 * Wraps the Java class com/dalvanex/user/SPUser, a java.util.HashMap subclass, so C# code can call
 * it through JNI. Most members are static properties and methods that forward to static Java
 * getters, setters and helpers, so they act on no particular C# instance. Only Put and Remove act
 * on an instance, through its Handle. Each member resolves its JNI method ID on first use and
 * caches it in a static field, and every lookup and static call depends on class_ref, which caches
 * the class handle. Arguments go into stack-allocated JValue arrays, and local references made for
 * string arguments are released in finally blocks.
 */
using System;
using Android.Runtime;

namespace Com.Dalvanex.User
{
	// Metadata.xml XPath class reference: path="/package/class[@name='SPUser']"
	[global::Android.Runtime.Register ("com/dalvanex/user/SPUser", DoNotGenerateAcw=true)]
	public sealed class SPUser : global::Java.Util.HashMap {
		/// <summary>
		/// Holds the JNI class handle once it has been found, and is IntPtr.Zero until class_ref is
		/// first read. The new modifier hides the same-named member of the HashMap binding base, so
		/// this wrapper keeps a handle for its own Java class.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Passes java_class_handle by ref so FindClass can store the handle there for reuse. Every
		/// method ID lookup and static call below reads this property first, so the class is always
		/// resolved before any member runs.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/dalvanex/user/SPUser", ref java_class_handle);
			}
		}

		/// <summary>
		/// Gives the Java.Lang.Object binding base the Java class this wrapper stands for. It is
		/// paired with ThresholdType below.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The managed type paired with ThresholdClass. Both name SPUser, one on each side of the
		/// bridge.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (SPUser); }
		}
		/// <summary>
		/// Wraps an existing Java object handle. The transfer argument tells the base how to treat
		/// the reference it is given. Because the constructor is internal, code outside this
		/// assembly gets instances from the binding runtime, for example through GetObject, rather
		/// than by calling new.
		/// </summary>
		internal SPUser (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		/// <summary>
		/// Method ID cache, with one field for each Java accessor. IntPtr.Zero means the ID has not
		/// been looked up yet. Suffixes such as _Ljava_lang_Integer_ spell out the parameter types
		/// from the JNI descriptor, so getter and setter IDs stay separate.
		/// </summary>
		static IntPtr id_getAge;
		static IntPtr id_setAge_Ljava_lang_Integer_;
		static IntPtr id_getAnnualHouseholdIncome;
		static IntPtr id_setAnnualHouseholdIncome_Ljava_lang_Integer_;
		static IntPtr id_getAppVersion;
		static IntPtr id_setAppVersion_Ljava_lang_String_;
		static IntPtr id_getBirthdate;
		static IntPtr id_setBirthdate_Ljava_util_Date_;
		static IntPtr id_getConnection;
		static IntPtr id_setConnection_Lcom_dalvanex_user_SPUserConnection_;
		static IntPtr id_getDevice;
		static IntPtr id_setDevice_Ljava_lang_String_;
		static IntPtr id_getEducation;
		static IntPtr id_setEducation_Lcom_dalvanex_user_SPUserEducation_;
		static IntPtr id_getEthnicity;
		static IntPtr id_setEthnicity_Lcom_dalvanex_user_SPUserEthnicity_;
		static IntPtr id_getGender;
		static IntPtr id_setGender_Lcom_dalvanex_user_SPUserGender_;
		static IntPtr id_getIap;
		static IntPtr id_setIap_Ljava_lang_Boolean_;
		static IntPtr id_getIapAmount;
		static IntPtr id_setIapAmount_Ljava_lang_Float_;
		static IntPtr id_getLastSession;
		static IntPtr id_setLastSession_Ljava_lang_Long_;
		static IntPtr id_getLocation;
		static IntPtr id_setLocation_Landroid_location_Location_;
		static IntPtr id_getMaritalStatus;
		static IntPtr id_setMaritalStatus_Lcom_dalvanex_user_SPUserMaritalStatus_;
		static IntPtr id_getNumberOfChildrens;
		static IntPtr id_setNumberOfChildrens_Ljava_lang_Integer_;
		static IntPtr id_getNumberOfSessions;
		static IntPtr id_setNumberOfSessions_Ljava_lang_Integer_;
		static IntPtr id_getPsTime;
		static IntPtr id_setPsTime_Ljava_lang_Long_;
		static IntPtr id_getSexualOrientation;
		static IntPtr id_setSexualOrientation_Lcom_dalvanex_user_SPUserSexualOrientation_;
		static IntPtr id_getZipcode;
		static IntPtr id_setZipcode_Ljava_lang_String_;
		// Metadata.xml XPath field reference: path="/package/class[@name='SPUser']/field[@name='age']"
		public static unsafe global::Java.Lang.Integer Age {
			// Binds to Java getAge with the descriptor "()Ljava/lang/Integer;". Empty parentheses
			// mean no arguments, and what follows them is the return type, the boxed
			// java.lang.Integer. That is why the C# type is Java.Lang.Integer rather than int, and
			// a Java null comes back as null.
			[Register ("getAge", "()Ljava/lang/Integer;", "GetGetAgeHandler")]
			get {
				// Lazy lookup: the ID is fetched by name and descriptor on the first read only,
				// then reused from the static field on later reads.
				if (id_getAge == IntPtr.Zero)
					id_getAge = JNIEnv.GetStaticMethodID (class_ref, "getAge", "()Ljava/lang/Integer;");
				// CallStaticObjectMethod returns a JNI local reference. TransferLocalRef hands
				// that reference to GetObject, which wraps it as a Java.Lang.Integer and takes
				// over releasing it.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getAge), JniHandleOwnership.TransferLocalRef);
			}
			// The setter descriptor "(Ljava/lang/Integer;)V" means one Integer argument and a void
			// return, hence one JValue slot below.
			[Register ("setAge", "(Ljava/lang/Integer;)V", "GetSetAge_Ljava_lang_Integer_Handler")]
			set {
				if (id_setAge_Ljava_lang_Integer_ == IntPtr.Zero)
					id_setAge_Ljava_lang_Integer_ = JNIEnv.GetStaticMethodID (class_ref, "setAge", "(Ljava/lang/Integer;)V");
				// One JValue slot per Java parameter. stackalloc keeps the slot on the stack for
				// just this call with no heap allocation, which is why the accessor is marked
				// unsafe.
				JValue* __args = stackalloc JValue [1];
				// The JValue carries the Java handle of value, so the Java side receives the same
				// Integer object rather than a copy of the number.
				__args [0] = new JValue (value);
				// No instance handle is passed, only class_ref. The setting is therefore not tied
				// to any SPUser map instance, and every caller in the process reads it back
				// through the same static getter.
				JNIEnv.CallStaticVoidMethod  (class_ref, id_setAge_Ljava_lang_Integer_, __args);
			}
		}

		// Metadata.xml XPath field reference: path="/package/class[@name='SPUser']/field[@name='annualHouseholdIncome']"
		public static unsafe global::Java.Lang.Integer AnnualHouseholdIncome {
			// Same boxed-Integer getter and setter pattern as Age, aimed at
			// getAnnualHouseholdIncome and setAnnualHouseholdIncome. Each accessor keeps its own
			// cached ID, so the first read and the first write each do one lookup.
			[Register ("getAnnualHouseholdIncome", "()Ljava/lang/Integer;", "GetGetAnnualHouseholdIncomeHandler")]
			get {
				if (id_getAnnualHouseholdIncome == IntPtr.Zero)
					id_getAnnualHouseholdIncome = JNIEnv.GetStaticMethodID (class_ref, "getAnnualHouseholdIncome", "()Ljava/lang/Integer;");
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getAnnualHouseholdIncome), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setAnnualHouseholdIncome", "(Ljava/lang/Integer;)V", "GetSetAnnualHouseholdIncome_Ljava_lang_Integer_Handler")]
			set {
				if (id_setAnnualHouseholdIncome_Ljava_lang_Integer_ == IntPtr.Zero)
					id_setAnnualHouseholdIncome_Ljava_lang_Integer_ = JNIEnv.GetStaticMethodID (class_ref, "setAnnualHouseholdIncome", "(Ljava/lang/Integer;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_setAnnualHouseholdIncome_Ljava_lang_Integer_, __args);
			}
		}

		// Metadata.xml XPath field reference: path="/package/class[@name='SPUser']/field[@name='appVersion']"
		public static unsafe string AppVersion {
			// Descriptor "()Ljava/lang/String;". java.lang.String maps to a managed string, not to
			// a Java.Lang.Object wrapper.
			[Register ("getAppVersion", "()Ljava/lang/String;", "GetGetAppVersionHandler")]
			get {
				if (id_getAppVersion == IntPtr.Zero)
					id_getAppVersion = JNIEnv.GetStaticMethodID (class_ref, "getAppVersion", "()Ljava/lang/String;");
				// JNIEnv.GetString turns the returned java.lang.String into a managed string and,
				// with TransferLocalRef, releases the local reference. A null Java result comes
				// back as null.
				return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getAppVersion), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setAppVersion", "(Ljava/lang/String;)V", "GetSetAppVersion_Ljava_lang_String_Handler")]
			set {
				if (id_setAppVersion_Ljava_lang_String_ == IntPtr.Zero)
					id_setAppVersion_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "setAppVersion", "(Ljava/lang/String;)V");
				// A managed string cannot be passed in a JValue directly. NewString makes a Java
				// string and returns a local reference that this setter owns.
				IntPtr native_value = JNIEnv.NewString (value);
				// The try block makes sure the finally runs even if the Java setter throws.
				// Without it the local reference would leak, and JNI local reference tables are
				// limited in size.
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					JNIEnv.CallStaticVoidMethod  (class_ref, id_setAppVersion_Ljava_lang_String_, __args);
				} finally {
					// Freed only after the Java call has returned. The JNI local reference keeps
					// the string reachable for native code only during this call.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/package/class[@name='SPUser']/field[@name='birthdate']"
		public static unsafe global::Java.Util.Date Birthdate {
			// Returns a java.util.Date wrapper, Java.Util.Date, not a System.DateTime. Callers
			// convert it themselves if they need a .NET date.
			[Register ("getBirthdate", "()Ljava/util/Date;", "GetGetBirthdateHandler")]
			get {
				if (id_getBirthdate == IntPtr.Zero)
					id_getBirthdate = JNIEnv.GetStaticMethodID (class_ref, "getBirthdate", "()Ljava/util/Date;");
				return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getBirthdate), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setBirthdate", "(Ljava/util/Date;)V", "GetSetBirthdate_Ljava_util_Date_Handler")]
			set {
				if (id_setBirthdate_Ljava_util_Date_ == IntPtr.Zero)
					id_setBirthdate_Ljava_util_Date_ = JNIEnv.GetStaticMethodID (class_ref, "setBirthdate", "(Ljava/util/Date;)V");
				JValue* __args = stackalloc JValue [1];
				// The Date travels by handle, so the Java side receives the same Date object the
				// caller holds.
				__args [0] = new JValue (value);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_setBirthdate_Ljava_util_Date_, __args);
			}
		}

		// Metadata.xml XPath field reference: path="/package/class[@name='SPUser']/field[@name='connection']"
		public static unsafe global::Com.Dalvanex.User.SPUserConnection Connection {
			// GetObject<SPUserConnection> wraps the returned handle in the SPUserConnection
			// binding type named in the descriptor.
			[Register ("getConnection", "()Lcom/dalvanex/user/SPUserConnection;", "GetGetConnectionHandler")]
			get {
				if (id_getConnection == IntPtr.Zero)
					id_getConnection = JNIEnv.GetStaticMethodID (class_ref, "getConnection", "()Lcom/dalvanex/user/SPUserConnection;");
				return global::Java.Lang.Object.GetObject<Com.Dalvanex.User.SPUserConnection> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getConnection), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setConnection", "(Lcom/dalvanex/user/SPUserConnection;)V", "GetSetConnection_Lcom_dalvanex_user_SPUserConnection_Handler")]
			set {
				if (id_setConnection_Lcom_dalvanex_user_SPUserConnection_ == IntPtr.Zero)
					id_setConnection_Lcom_dalvanex_user_SPUserConnection_ = JNIEnv.GetStaticMethodID (class_ref, "setConnection", "(Lcom/dalvanex/user/SPUserConnection;)V");
				JValue* __args = stackalloc JValue [1];
				// The wrapper's handle is passed as-is, so value must be a binding of the Java
				// type in the descriptor for the JNI call to be well-typed.
				__args [0] = new JValue (value);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_setConnection_Lcom_dalvanex_user_SPUserConnection_, __args);
			}
		}

		// Metadata.xml XPath field reference: path="/package/class[@name='SPUser']/field[@name='device']"
		public static unsafe string Device {
			// String property handled exactly like AppVersion: a GetString conversion on read, and
			// a temporary Java string on write.
			[Register ("getDevice", "()Ljava/lang/String;", "GetGetDeviceHandler")]
			get {
				if (id_getDevice == IntPtr.Zero)
					id_getDevice = JNIEnv.GetStaticMethodID (class_ref, "getDevice", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getDevice), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setDevice", "(Ljava/lang/String;)V", "GetSetDevice_Ljava_lang_String_Handler")]
			set {
				if (id_setDevice_Ljava_lang_String_ == IntPtr.Zero)
					id_setDevice_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "setDevice", "(Ljava/lang/String;)V");
				// A temporary Java string for this one call, released in the finally below.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					JNIEnv.CallStaticVoidMethod  (class_ref, id_setDevice_Ljava_lang_String_, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/package/class[@name='SPUser']/field[@name='education']"
		public static unsafe global::Com.Dalvanex.User.SPUserEducation Education {
			// Same object-wrapper pattern as Connection, with SPUserEducation as both the return
			// type and the setter parameter.
			[Register ("getEducation", "()Lcom/dalvanex/user/SPUserEducation;", "GetGetEducationHandler")]
			get {
				if (id_getEducation == IntPtr.Zero)
					id_getEducation = JNIEnv.GetStaticMethodID (class_ref, "getEducation", "()Lcom/dalvanex/user/SPUserEducation;");
				return global::Java.Lang.Object.GetObject<Com.Dalvanex.User.SPUserEducation> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getEducation), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setEducation", "(Lcom/dalvanex/user/SPUserEducation;)V", "GetSetEducation_Lcom_dalvanex_user_SPUserEducation_Handler")]
			set {
				if (id_setEducation_Lcom_dalvanex_user_SPUserEducation_ == IntPtr.Zero)
					id_setEducation_Lcom_dalvanex_user_SPUserEducation_ = JNIEnv.GetStaticMethodID (class_ref, "setEducation", "(Lcom/dalvanex/user/SPUserEducation;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_setEducation_Lcom_dalvanex_user_SPUserEducation_, __args);
			}
		}

		// Metadata.xml XPath field reference: path="/package/class[@name='SPUser']/field[@name='ethnicity']"
		public static unsafe global::Com.Dalvanex.User.SPUserEthnicity Ethnicity {
			// Same object-wrapper pattern as Connection, for SPUserEthnicity.
			[Register ("getEthnicity", "()Lcom/dalvanex/user/SPUserEthnicity;", "GetGetEthnicityHandler")]
			get {
				if (id_getEthnicity == IntPtr.Zero)
					id_getEthnicity = JNIEnv.GetStaticMethodID (class_ref, "getEthnicity", "()Lcom/dalvanex/user/SPUserEthnicity;");
				return global::Java.Lang.Object.GetObject<Com.Dalvanex.User.SPUserEthnicity> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getEthnicity), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setEthnicity", "(Lcom/dalvanex/user/SPUserEthnicity;)V", "GetSetEthnicity_Lcom_dalvanex_user_SPUserEthnicity_Handler")]
			set {
				if (id_setEthnicity_Lcom_dalvanex_user_SPUserEthnicity_ == IntPtr.Zero)
					id_setEthnicity_Lcom_dalvanex_user_SPUserEthnicity_ = JNIEnv.GetStaticMethodID (class_ref, "setEthnicity", "(Lcom/dalvanex/user/SPUserEthnicity;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_setEthnicity_Lcom_dalvanex_user_SPUserEthnicity_, __args);
			}
		}

		// Metadata.xml XPath field reference: path="/package/class[@name='SPUser']/field[@name='gender']"
		public static unsafe global::Com.Dalvanex.User.SPUserGender Gender {
			// Same object-wrapper pattern as Connection, for SPUserGender.
			[Register ("getGender", "()Lcom/dalvanex/user/SPUserGender;", "GetGetGenderHandler")]
			get {
				if (id_getGender == IntPtr.Zero)
					id_getGender = JNIEnv.GetStaticMethodID (class_ref, "getGender", "()Lcom/dalvanex/user/SPUserGender;");
				return global::Java.Lang.Object.GetObject<Com.Dalvanex.User.SPUserGender> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getGender), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setGender", "(Lcom/dalvanex/user/SPUserGender;)V", "GetSetGender_Lcom_dalvanex_user_SPUserGender_Handler")]
			set {
				if (id_setGender_Lcom_dalvanex_user_SPUserGender_ == IntPtr.Zero)
					id_setGender_Lcom_dalvanex_user_SPUserGender_ = JNIEnv.GetStaticMethodID (class_ref, "setGender", "(Lcom/dalvanex/user/SPUserGender;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_setGender_Lcom_dalvanex_user_SPUserGender_, __args);
			}
		}

		// Metadata.xml XPath field reference: path="/package/class[@name='SPUser']/field[@name='iap']"
		public static unsafe global::Java.Lang.Boolean Iap {
			// Boxed java.lang.Boolean, so there are three outcomes: true, false, or null when the
			// Java getter returns null. Callers must check for null before unboxing.
			[Register ("getIap", "()Ljava/lang/Boolean;", "GetGetIapHandler")]
			get {
				if (id_getIap == IntPtr.Zero)
					id_getIap = JNIEnv.GetStaticMethodID (class_ref, "getIap", "()Ljava/lang/Boolean;");
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getIap), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setIap", "(Ljava/lang/Boolean;)V", "GetSetIap_Ljava_lang_Boolean_Handler")]
			set {
				if (id_setIap_Ljava_lang_Boolean_ == IntPtr.Zero)
					id_setIap_Ljava_lang_Boolean_ = JNIEnv.GetStaticMethodID (class_ref, "setIap", "(Ljava/lang/Boolean;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_setIap_Ljava_lang_Boolean_, __args);
			}
		}

		// Metadata.xml XPath field reference: path="/package/class[@name='SPUser']/field[@name='iapAmount']"
		public static unsafe global::Java.Lang.Float IapAmount {
			// Boxed java.lang.Float. A primitive float would use the descriptor "F", so this type
			// can also be null.
			[Register ("getIapAmount", "()Ljava/lang/Float;", "GetGetIapAmountHandler")]
			get {
				if (id_getIapAmount == IntPtr.Zero)
					id_getIapAmount = JNIEnv.GetStaticMethodID (class_ref, "getIapAmount", "()Ljava/lang/Float;");
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getIapAmount), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setIapAmount", "(Ljava/lang/Float;)V", "GetSetIapAmount_Ljava_lang_Float_Handler")]
			set {
				if (id_setIapAmount_Ljava_lang_Float_ == IntPtr.Zero)
					id_setIapAmount_Ljava_lang_Float_ = JNIEnv.GetStaticMethodID (class_ref, "setIapAmount", "(Ljava/lang/Float;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_setIapAmount_Ljava_lang_Float_, __args);
			}
		}

		// Metadata.xml XPath field reference: path="/package/class[@name='SPUser']/field[@name='lastSession']"
		public static unsafe global::Java.Lang.Long LastSession {
			// Boxed java.lang.Long. The primitive form would be "J", so the C# type here is
			// Java.Lang.Long rather than long.
			[Register ("getLastSession", "()Ljava/lang/Long;", "GetGetLastSessionHandler")]
			get {
				if (id_getLastSession == IntPtr.Zero)
					id_getLastSession = JNIEnv.GetStaticMethodID (class_ref, "getLastSession", "()Ljava/lang/Long;");
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getLastSession), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setLastSession", "(Ljava/lang/Long;)V", "GetSetLastSession_Ljava_lang_Long_Handler")]
			set {
				if (id_setLastSession_Ljava_lang_Long_ == IntPtr.Zero)
					id_setLastSession_Ljava_lang_Long_ = JNIEnv.GetStaticMethodID (class_ref, "setLastSession", "(Ljava/lang/Long;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_setLastSession_Ljava_lang_Long_, __args);
			}
		}

		// Metadata.xml XPath field reference: path="/package/class[@name='SPUser']/field[@name='location']"
		public static unsafe global::Android.Locations.Location Location {
			// Uses the Android platform binding Android.Locations.Location, so the object passes
			// between platform code and this class unchanged.
			[Register ("getLocation", "()Landroid/location/Location;", "GetGetLocationHandler")]
			get {
				if (id_getLocation == IntPtr.Zero)
					id_getLocation = JNIEnv.GetStaticMethodID (class_ref, "getLocation", "()Landroid/location/Location;");
				return global::Java.Lang.Object.GetObject<global::Android.Locations.Location> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getLocation), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setLocation", "(Landroid/location/Location;)V", "GetSetLocation_Landroid_location_Location_Handler")]
			set {
				if (id_setLocation_Landroid_location_Location_ == IntPtr.Zero)
					id_setLocation_Landroid_location_Location_ = JNIEnv.GetStaticMethodID (class_ref, "setLocation", "(Landroid/location/Location;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_setLocation_Landroid_location_Location_, __args);
			}
		}

		// Metadata.xml XPath field reference: path="/package/class[@name='SPUser']/field[@name='maritalStatus']"
		public static unsafe global::Com.Dalvanex.User.SPUserMaritalStatus MaritalStatus {
			// Same object-wrapper pattern as Connection, for SPUserMaritalStatus.
			[Register ("getMaritalStatus", "()Lcom/dalvanex/user/SPUserMaritalStatus;", "GetGetMaritalStatusHandler")]
			get {
				if (id_getMaritalStatus == IntPtr.Zero)
					id_getMaritalStatus = JNIEnv.GetStaticMethodID (class_ref, "getMaritalStatus", "()Lcom/dalvanex/user/SPUserMaritalStatus;");
				return global::Java.Lang.Object.GetObject<Com.Dalvanex.User.SPUserMaritalStatus> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getMaritalStatus), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setMaritalStatus", "(Lcom/dalvanex/user/SPUserMaritalStatus;)V", "GetSetMaritalStatus_Lcom_dalvanex_user_SPUserMaritalStatus_Handler")]
			set {
				if (id_setMaritalStatus_Lcom_dalvanex_user_SPUserMaritalStatus_ == IntPtr.Zero)
					id_setMaritalStatus_Lcom_dalvanex_user_SPUserMaritalStatus_ = JNIEnv.GetStaticMethodID (class_ref, "setMaritalStatus", "(Lcom/dalvanex/user/SPUserMaritalStatus;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_setMaritalStatus_Lcom_dalvanex_user_SPUserMaritalStatus_, __args);
			}
		}

		// Metadata.xml XPath field reference: path="/package/class[@name='SPUser']/field[@name='numberOfChildrens']"
		public static unsafe global::Java.Lang.Integer NumberOfChildrens {
			// Boxed Integer, handled exactly like Age, against getNumberOfChildrens and
			// setNumberOfChildrens.
			[Register ("getNumberOfChildrens", "()Ljava/lang/Integer;", "GetGetNumberOfChildrensHandler")]
			get {
				if (id_getNumberOfChildrens == IntPtr.Zero)
					id_getNumberOfChildrens = JNIEnv.GetStaticMethodID (class_ref, "getNumberOfChildrens", "()Ljava/lang/Integer;");
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getNumberOfChildrens), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setNumberOfChildrens", "(Ljava/lang/Integer;)V", "GetSetNumberOfChildrens_Ljava_lang_Integer_Handler")]
			set {
				if (id_setNumberOfChildrens_Ljava_lang_Integer_ == IntPtr.Zero)
					id_setNumberOfChildrens_Ljava_lang_Integer_ = JNIEnv.GetStaticMethodID (class_ref, "setNumberOfChildrens", "(Ljava/lang/Integer;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_setNumberOfChildrens_Ljava_lang_Integer_, __args);
			}
		}

		// Metadata.xml XPath field reference: path="/package/class[@name='SPUser']/field[@name='numberOfSessions']"
		public static unsafe global::Java.Lang.Integer NumberOfSessions {
			// Boxed Integer, handled exactly like Age, against getNumberOfSessions and
			// setNumberOfSessions.
			[Register ("getNumberOfSessions", "()Ljava/lang/Integer;", "GetGetNumberOfSessionsHandler")]
			get {
				if (id_getNumberOfSessions == IntPtr.Zero)
					id_getNumberOfSessions = JNIEnv.GetStaticMethodID (class_ref, "getNumberOfSessions", "()Ljava/lang/Integer;");
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getNumberOfSessions), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setNumberOfSessions", "(Ljava/lang/Integer;)V", "GetSetNumberOfSessions_Ljava_lang_Integer_Handler")]
			set {
				if (id_setNumberOfSessions_Ljava_lang_Integer_ == IntPtr.Zero)
					id_setNumberOfSessions_Ljava_lang_Integer_ = JNIEnv.GetStaticMethodID (class_ref, "setNumberOfSessions", "(Ljava/lang/Integer;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_setNumberOfSessions_Ljava_lang_Integer_, __args);
			}
		}

		// Metadata.xml XPath field reference: path="/package/class[@name='SPUser']/field[@name='psTime']"
		public static unsafe global::Java.Lang.Long PsTime {
			// Boxed Long, handled exactly like LastSession.
			[Register ("getPsTime", "()Ljava/lang/Long;", "GetGetPsTimeHandler")]
			get {
				if (id_getPsTime == IntPtr.Zero)
					id_getPsTime = JNIEnv.GetStaticMethodID (class_ref, "getPsTime", "()Ljava/lang/Long;");
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getPsTime), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setPsTime", "(Ljava/lang/Long;)V", "GetSetPsTime_Ljava_lang_Long_Handler")]
			set {
				if (id_setPsTime_Ljava_lang_Long_ == IntPtr.Zero)
					id_setPsTime_Ljava_lang_Long_ = JNIEnv.GetStaticMethodID (class_ref, "setPsTime", "(Ljava/lang/Long;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_setPsTime_Ljava_lang_Long_, __args);
			}
		}

		// Metadata.xml XPath field reference: path="/package/class[@name='SPUser']/field[@name='sexualOrientation']"
		public static unsafe global::Com.Dalvanex.User.SPUserSexualOrientation SexualOrientation {
			// Same object-wrapper pattern as Connection, for SPUserSexualOrientation.
			[Register ("getSexualOrientation", "()Lcom/dalvanex/user/SPUserSexualOrientation;", "GetGetSexualOrientationHandler")]
			get {
				if (id_getSexualOrientation == IntPtr.Zero)
					id_getSexualOrientation = JNIEnv.GetStaticMethodID (class_ref, "getSexualOrientation", "()Lcom/dalvanex/user/SPUserSexualOrientation;");
				return global::Java.Lang.Object.GetObject<Com.Dalvanex.User.SPUserSexualOrientation> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getSexualOrientation), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setSexualOrientation", "(Lcom/dalvanex/user/SPUserSexualOrientation;)V", "GetSetSexualOrientation_Lcom_dalvanex_user_SPUserSexualOrientation_Handler")]
			set {
				if (id_setSexualOrientation_Lcom_dalvanex_user_SPUserSexualOrientation_ == IntPtr.Zero)
					id_setSexualOrientation_Lcom_dalvanex_user_SPUserSexualOrientation_ = JNIEnv.GetStaticMethodID (class_ref, "setSexualOrientation", "(Lcom/dalvanex/user/SPUserSexualOrientation;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_setSexualOrientation_Lcom_dalvanex_user_SPUserSexualOrientation_, __args);
			}
		}

		// Metadata.xml XPath field reference: path="/package/class[@name='SPUser']/field[@name='zipcode']"
		public static unsafe string Zipcode {
			// String property handled like AppVersion and Device.
			[Register ("getZipcode", "()Ljava/lang/String;", "GetGetZipcodeHandler")]
			get {
				if (id_getZipcode == IntPtr.Zero)
					id_getZipcode = JNIEnv.GetStaticMethodID (class_ref, "getZipcode", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getZipcode), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setZipcode", "(Ljava/lang/String;)V", "GetSetZipcode_Ljava_lang_String_Handler")]
			set {
				if (id_setZipcode_Ljava_lang_String_ == IntPtr.Zero)
					id_setZipcode_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "setZipcode", "(Ljava/lang/String;)V");
				// A local reference released in the finally below, whether or not setZipcode
				// throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					JNIEnv.CallStaticVoidMethod  (class_ref, id_setZipcode_Ljava_lang_String_, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached ID for the two-argument static addCustomValue. Its suffix names both parameter
		/// types in order.
		/// </summary>
		static IntPtr id_addCustomValue_Ljava_lang_String_Ljava_lang_Object_;
		// Metadata.xml XPath method reference: path="/package/class[@name='SPUser']/method[@name='addCustomValue' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Object']]"
		[Register ("addCustomValue", "(Ljava/lang/String;Ljava/lang/Object;)V", "")]
		public static unsafe void AddCustomValue (string p0, global::Java.Lang.Object p1)
		{
			if (id_addCustomValue_Ljava_lang_String_Ljava_lang_Object_ == IntPtr.Zero)
				id_addCustomValue_Ljava_lang_String_Ljava_lang_Object_ = JNIEnv.GetStaticMethodID (class_ref, "addCustomValue", "(Ljava/lang/String;Ljava/lang/Object;)V");
			// Only the key needs converting. p1 is already a Java object and is passed by handle.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Two slots, filled in the order of "(Ljava/lang/String;Ljava/lang/Object;)V": the
				// key at index 0 and the value at index 1. Swapping them would pass an Object
				// where Java expects a String.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_addCustomValue_Ljava_lang_String_Ljava_lang_Object_, __args);
			} finally {
				// Frees the key string after the call, even if addCustomValue throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_getCustomValue_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/package/class[@name='SPUser']/method[@name='getCustomValue' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getCustomValue", "(Ljava/lang/String;)Ljava/lang/Object;", "")]
		public static unsafe global::Java.Lang.Object GetCustomValue (string p0)
		{
			// Lazy lookup of the static getCustomValue, which takes one String and returns an
			// Object.
			if (id_getCustomValue_Ljava_lang_String_ == IntPtr.Zero)
				id_getCustomValue_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "getCustomValue", "(Ljava/lang/String;)Ljava/lang/Object;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// The result is wrapped as a plain Java.Lang.Object. Callers who need a specific
				// type must convert it themselves, and a null Java result gives null.
				global::Java.Lang.Object __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getCustomValue_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				// The return value is computed before the finally runs, so the key reference is
				// released only after the result has been wrapped.
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_getInterests;
		// Metadata.xml XPath method reference: path="/package/class[@name='SPUser']/method[@name='getInterests' and count(parameter)=0]"
		[Register ("getInterests", "()[Ljava/lang/String;", "")]
		public static unsafe string[] GetInterests ()
		{
			// Descriptor "()[Ljava/lang/String;": no arguments, and the leading "[" marks the
			// return as an array of String.
			if (id_getInterests == IntPtr.Zero)
				id_getInterests = JNIEnv.GetStaticMethodID (class_ref, "getInterests", "()[Ljava/lang/String;");
			// GetArray copies the Java String[] into a new managed string[] using the element type
			// typeof(string), and releases the local reference.
			return (string[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_getInterests), JniHandleOwnership.TransferLocalRef, typeof (string));
		}

		static IntPtr id_mapToString;
		// Metadata.xml XPath method reference: path="/package/class[@name='SPUser']/method[@name='mapToString' and count(parameter)=0]"
		[Register ("mapToString", "()Ljava/lang/String;", "")]
		public static unsafe string MapToString ()
		{
			// Static call with no arguments. No map instance is passed, so the result does not
			// come from the contents of any particular SPUser object.
			if (id_mapToString == IntPtr.Zero)
				id_mapToString = JNIEnv.GetStaticMethodID (class_ref, "mapToString", "()Ljava/lang/String;");
			// Converts the returned java.lang.String to a managed string and releases the local
			// reference.
			return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_mapToString), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Takes a string key and is declared without override, unlike Remove below, so it sits
		/// next to the base HashMap binding's Put rather than replacing it.
		/// </summary>
		static IntPtr id_put_Ljava_lang_String_Ljava_lang_Object_;
		// Metadata.xml XPath method reference: path="/package/class[@name='SPUser']/method[@name='put' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Object']]"
		[Register ("put", "(Ljava/lang/String;Ljava/lang/Object;)Ljava/lang/Object;", "")]
		public unsafe global::Java.Lang.Object Put (string p0, global::Java.Lang.Object p1)
		{
			if (id_put_Ljava_lang_String_Ljava_lang_Object_ == IntPtr.Zero)
				id_put_Ljava_lang_String_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "put", "(Ljava/lang/String;Ljava/lang/Object;)Ljava/lang/Object;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				// The call targets this wrapper's Handle. The returned Object is wrapped like
				// other object results, giving null when Java returns null.
				global::Java.Lang.Object __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_put_Ljava_lang_String_Ljava_lang_Object_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Releases the temporary key string after put returns or throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_remove_Ljava_lang_Object_;
		// Metadata.xml XPath method reference: path="/package/class[@name='SPUser']/method[@name='remove' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("remove", "(Ljava/lang/Object;)Ljava/lang/Object;", "")]
		public override unsafe global::Java.Lang.Object Remove (global::Java.Lang.Object p0)
		{
			if (id_remove_Ljava_lang_Object_ == IntPtr.Zero)
				id_remove_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "remove", "(Ljava/lang/Object;)Ljava/lang/Object;");
			// There is no string conversion here: p0 is already a Java object, so no local
			// reference needs freeing and no try/finally is used.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			global::Java.Lang.Object __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_remove_Ljava_lang_Object_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static IntPtr id_setInterests_arrayLjava_lang_String_;
		// Metadata.xml XPath method reference: path="/package/class[@name='SPUser']/method[@name='setInterests' and count(parameter)=1 and parameter[1][@type='java.lang.String[]']]"
		[Register ("setInterests", "([Ljava/lang/String;)V", "")]
		public static unsafe void SetInterests (string[] p0)
		{
			// Descriptor "([Ljava/lang/String;)V": a single String[] argument and no return value.
			if (id_setInterests_arrayLjava_lang_String_ == IntPtr.Zero)
				id_setInterests_arrayLjava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "setInterests", "([Ljava/lang/String;)V");
			// NewArray builds a Java String[] holding the elements of p0 and returns a local
			// reference that this method owns.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_setInterests_arrayLjava_lang_String_, __args);
			} finally {
				// The copy-back and the release are skipped when p0 is null. CopyArray writes the
				// Java array's elements back into p0, so a change the Java method made during the
				// call appears in the managed array. For example, if p0 is {"a", "b"} and Java
				// replaces element 0 with "c", p0 reads {"c", "b"} afterwards.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					// Deleted only after the copy-back, because CopyArray still reads from
					// native_p0.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

	}
}
