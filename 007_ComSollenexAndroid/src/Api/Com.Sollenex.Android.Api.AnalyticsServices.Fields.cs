/*
 * Exposes the Java enum class com/sollenex/android/api/AnalyticsServices$Fields to managed code
 * through JNI. Each of the 57 static properties reads or writes one static field of that class,
 * and caches that field's JNI ID in its own static IntPtr on first use. Every property and method
 * resolves the Java class through class_ref, which looks it up once and reuses it. Objects that
 * come back from Java arrive as local references, and GetObject, GetString or GetArray take those
 * over with TransferLocalRef. Local references created here for arguments are deleted after the
 * call that uses them. FieldName calls into a live instance, while FromFieldName, ValueOf and
 * Values call static Java methods and wrap what they return.
 */
using System;
using Android.Runtime;

namespace Com.Sollenex.Android.Api {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.sollenex.android.api']/class[@name='AnalyticsServices.Fields']"
	[global::Android.Runtime.Register ("com/sollenex/android/api/AnalyticsServices$Fields", DoNotGenerateAcw=true)]
	public sealed class AnalyticsServicesFields : global::Java.Lang.Enum {


		// Metadata.xml XPath field reference: path="/api/package[@name='com.sollenex.android.api']/class[@name='AnalyticsServices.Fields']/field[@name='AD_TRACKING']"
		[Register ("AD_TRACKING")]
		public static global::Com.Sollenex.Android.Api.AnalyticsServicesFields AdTracking {
			// Returns the managed wrapper for the object now stored in the Java static field
			// AD_TRACKING. The field ID is looked up and cached before the first read.
			get {
				// IntPtr.Zero means the ID has not been fetched yet. Once set, it is reused for
				// every later get and set, because a JNI field ID stays valid while its class is
				// loaded. If two threads race here, both store the same ID. The descriptor names
				// the field's type: L...; marks an object type and $ joins the nested Fields class
				// to AnalyticsServices, so the lookup only succeeds if the field is typed as this
				// enum.
				if (AD_TRACKING_jfieldId == IntPtr.Zero)
					AD_TRACKING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "AD_TRACKING", "Lcom/sollenex/android/api/AnalyticsServices$Fields;");
				// The read yields a local reference. If the Java field holds null, this is
				// IntPtr.Zero and GetObject returns null.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, AD_TRACKING_jfieldId);
				// TransferLocalRef hands the local reference to GetObject, which releases it after
				// finding or creating the managed wrapper, so no local reference outlives the
				// getter.
				return global::Java.Lang.Object.GetObject<global::Com.Sollenex.Android.Api.AnalyticsServicesFields> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Writes value into the Java static field. A null value gives a zero handle, and Java
			// then stores null.
			set {
				// The setter checks the same cache slot as the getter, so whichever of the two
				// runs first does the lookup for both.
				if (AD_TRACKING_jfieldId == IntPtr.Zero)
					AD_TRACKING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "AD_TRACKING", "Lcom/sollenex/android/api/AnalyticsServices$Fields;");
				// Makes a new local reference from the wrapper's handle, so that the JNI call has
				// its own reference and the wrapper's reference is left alone.
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, AD_TRACKING_jfieldId, local_value);
				// The Java field now holds its own reference to the object, so the temporary one
				// can go at once. Otherwise each set would leave another entry in the current
				// thread's limited table of local references.
				JNIEnv.DeleteLocalRef (local_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sollenex.android.api']/class[@name='AnalyticsServices.Fields']/field[@name='ANDROID_ID']"
		[Register ("ANDROID_ID")]
		public static global::Com.Sollenex.Android.Api.AnalyticsServicesFields AndroidId {
			// Reads ANDROID_ID in the same way as AdTracking, with ANDROID_ID_jfieldId as its own
			// cache slot. Two properties sharing one slot would read the wrong field.
			get {
				// The ID must be in place before the read, because a zero field ID cannot be
				// passed to GetStaticObjectField.
				if (ANDROID_ID_jfieldId == IntPtr.Zero)
					ANDROID_ID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ANDROID_ID", "Lcom/sollenex/android/api/AnalyticsServices$Fields;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ANDROID_ID_jfieldId);
				// The object arrives as a plain handle. The generic argument tells GetObject which
				// managed type to wrap it in if no wrapper exists yet.
				return global::Java.Lang.Object.GetObject<global::Com.Sollenex.Android.Api.AnalyticsServicesFields> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Stores a new object into ANDROID_ID. The steps are the same as AdTracking's setter:
			// look up the ID, make a local reference, store it, then delete it.
			set {
				if (ANDROID_ID_jfieldId == IntPtr.Zero)
					ANDROID_ID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ANDROID_ID", "Lcom/sollenex/android/api/AnalyticsServices$Fields;");
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, ANDROID_ID_jfieldId, local_value);
				// The delete must come after SetStaticField, because the store reads the object
				// through this reference.
				JNIEnv.DeleteLocalRef (local_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sollenex.android.api']/class[@name='AnalyticsServices.Fields']/field[@name='BUNDLE_ID']"
		[Register ("BUNDLE_ID")]
		public static global::Com.Sollenex.Android.Api.AnalyticsServicesFields BundleId {
			// Reads the BUNDLE_ID static field. The result is a wrapper whose type is this class,
			// not a string or number.
			get {
				// The name passed to the lookup is the Java field name, matching the Register
				// attribute above, not the managed property name BundleId.
				if (BUNDLE_ID_jfieldId == IntPtr.Zero)
					BUNDLE_ID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BUNDLE_ID", "Lcom/sollenex/android/api/AnalyticsServices$Fields;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, BUNDLE_ID_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Sollenex.Android.Api.AnalyticsServicesFields> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Writes BUNDLE_ID. After the first get or set, the cached ID means the setter makes
			// three JNI calls and no lookup.
			set {
				if (BUNDLE_ID_jfieldId == IntPtr.Zero)
					BUNDLE_ID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BUNDLE_ID", "Lcom/sollenex/android/api/AnalyticsServices$Fields;");
				// ToLocalJniHandle works from value's handle, so value must not be disposed before
				// this line runs.
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, BUNDLE_ID_jfieldId, local_value);
				JNIEnv.DeleteLocalRef (local_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sollenex.android.api']/class[@name='AnalyticsServices.Fields']/field[@name='CARRIER']"
		[Register ("CARRIER")]
		public static global::Com.Sollenex.Android.Api.AnalyticsServicesFields Carrier {
			// Reads CARRIER. The class handle comes from class_ref, which finds the class on first
			// use, so the first access to any property may also load the class.
			get {
				if (CARRIER_jfieldId == IntPtr.Zero)
					CARRIER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CARRIER", "Lcom/sollenex/android/api/AnalyticsServices$Fields;");
				// class_ref and the cached ID together pick out the static field. Only an ID
				// fetched against this class is passed with it.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CARRIER_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Sollenex.Android.Api.AnalyticsServicesFields> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Writes CARRIER through a temporary local reference, which is released straight after
			// the store.
			set {
				if (CARRIER_jfieldId == IntPtr.Zero)
					CARRIER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CARRIER", "Lcom/sollenex/android/api/AnalyticsServices$Fields;");
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, CARRIER_jfieldId, local_value);
				// The pattern is local reference in, store, local reference out, so the setter
				// leaves the local reference count as it found it.
				JNIEnv.DeleteLocalRef (local_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sollenex.android.api']/class[@name='AnalyticsServices.Fields']/field[@name='CLIENT_OS_TYPE']"
		[Register ("CLIENT_OS_TYPE")]
		public static global::Com.Sollenex.Android.Api.AnalyticsServicesFields ClientOsType {
			// Reads CLIENT_OS_TYPE and wraps it. GetObject converts between the raw JNI handle and
			// the managed wrapper.
			get {
				// The ID is cached in CLIENT_OS_TYPE_jfieldId, declared with the other cache slots
				// after the last property.
				if (CLIENT_OS_TYPE_jfieldId == IntPtr.Zero)
					CLIENT_OS_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CLIENT_OS_TYPE", "Lcom/sollenex/android/api/AnalyticsServices$Fields;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CLIENT_OS_TYPE_jfieldId);
				// With TransferLocalRef, the caller never sees the raw handle and has nothing to
				// release.
				return global::Java.Lang.Object.GetObject<global::Com.Sollenex.Android.Api.AnalyticsServicesFields> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Writes CLIENT_OS_TYPE. Passing null clears the Java field, because a zero handle
			// stores Java null.
			set {
				if (CLIENT_OS_TYPE_jfieldId == IntPtr.Zero)
					CLIENT_OS_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CLIENT_OS_TYPE", "Lcom/sollenex/android/api/AnalyticsServices$Fields;");
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, CLIENT_OS_TYPE_jfieldId, local_value);
				// This releases only the temporary reference. The managed value and the object now
				// held by the Java field both stay valid.
				JNIEnv.DeleteLocalRef (local_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sollenex.android.api']/class[@name='AnalyticsServices.Fields']/field[@name='CLIENT_OS_VERSION']"
		[Register ("CLIENT_OS_VERSION")]
		public static global::Com.Sollenex.Android.Api.AnalyticsServicesFields ClientOsVersion {
			// Reads CLIENT_OS_VERSION. Each get asks Java for the current field value, so a change
			// made by a set, here or in Java, shows up on the next read.
			get {
				// The lookup runs once per process for this field, not once per call. After that,
				// only the read below crosses into Java.
				if (CLIENT_OS_VERSION_jfieldId == IntPtr.Zero)
					CLIENT_OS_VERSION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CLIENT_OS_VERSION", "Lcom/sollenex/android/api/AnalyticsServices$Fields;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CLIENT_OS_VERSION_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Sollenex.Android.Api.AnalyticsServicesFields> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Writes CLIENT_OS_VERSION. The wrapper passed in keeps referring to the same Java
			// object afterward, which the field now also refers to.
			set {
				if (CLIENT_OS_VERSION_jfieldId == IntPtr.Zero)
					CLIENT_OS_VERSION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CLIENT_OS_VERSION", "Lcom/sollenex/android/api/AnalyticsServices$Fields;");
				// The handle made here belongs only to this setter and is never stored in a
				// managed field.
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, CLIENT_OS_VERSION_jfieldId, local_value);
				JNIEnv.DeleteLocalRef (local_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sollenex.android.api']/class[@name='AnalyticsServices.Fields']/field[@name='CLIENT_VERSION']"
		[Register ("CLIENT_VERSION")]
		public static global::Com.Sollenex.Android.Api.AnalyticsServicesFields ClientVersion {
			// Reads CLIENT_VERSION, in the same way as the getters above, with its own cache slot
			// and field name.
			get {
				if (CLIENT_VERSION_jfieldId == IntPtr.Zero)
					CLIENT_VERSION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CLIENT_VERSION", "Lcom/sollenex/android/api/AnalyticsServices$Fields;");
				// The JNI read returns a new local reference each time, so each get has a
				// reference of its own to hand over.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CLIENT_VERSION_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Sollenex.Android.Api.AnalyticsServicesFields> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Writes CLIENT_VERSION. The getter and setter share CLIENT_VERSION_jfieldId, so one
			// lookup serves both directions.
			set {
				if (CLIENT_VERSION_jfieldId == IntPtr.Zero)
					CLIENT_VERSION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CLIENT_VERSION", "Lcom/sollenex/android/api/AnalyticsServices$Fields;");
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, CLIENT_VERSION_jfieldId, local_value);
				// Releasing right after the store keeps repeated sets from piling up local
				// references.
				JNIEnv.DeleteLocalRef (local_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sollenex.android.api']/class[@name='AnalyticsServices.Fields']/field[@name='COUNTRY_CODE']"
		[Register ("COUNTRY_CODE")]
		public static global::Com.Sollenex.Android.Api.AnalyticsServicesFields CountryCode {
			// Reads COUNTRY_CODE. The value is an object of this enum type, as the field
			// descriptor requires.
			get {
				// As with every other property, the test against IntPtr.Zero is the only sign of
				// whether the lookup has happened.
				if (COUNTRY_CODE_jfieldId == IntPtr.Zero)
					COUNTRY_CODE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "COUNTRY_CODE", "Lcom/sollenex/android/api/AnalyticsServices$Fields;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, COUNTRY_CODE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Sollenex.Android.Api.AnalyticsServicesFields> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Writes COUNTRY_CODE. Only the Java field changes; nothing is cached on the managed
			// side apart from the field ID.
			set {
				if (COUNTRY_CODE_jfieldId == IntPtr.Zero)
					COUNTRY_CODE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "COUNTRY_CODE", "Lcom/sollenex/android/api/AnalyticsServices$Fields;");
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, COUNTRY_CODE_jfieldId, local_value);
				// The temporary reference is dropped once SetStaticField has returned.
				JNIEnv.DeleteLocalRef (local_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sollenex.android.api']/class[@name='AnalyticsServices.Fields']/field[@name='DATA_CONNECTION_TYPE']"
		[Register ("DATA_CONNECTION_TYPE")]
		public static global::Com.Sollenex.Android.Api.AnalyticsServicesFields DataConnectionType {
			// Reads DATA_CONNECTION_TYPE and returns the matching managed wrapper, or null if the
			// field is empty.
			get {
				// The cache slot DATA_CONNECTION_TYPE_jfieldId is written only here and in the
				// setter below.
				if (DATA_CONNECTION_TYPE_jfieldId == IntPtr.Zero)
					DATA_CONNECTION_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DATA_CONNECTION_TYPE", "Lcom/sollenex/android/api/AnalyticsServices$Fields;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, DATA_CONNECTION_TYPE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Sollenex.Android.Api.AnalyticsServicesFields> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Writes DATA_CONNECTION_TYPE. The order is fixed: ID first, then handle, store,
			// release.
			set {
				if (DATA_CONNECTION_TYPE_jfieldId == IntPtr.Zero)
					DATA_CONNECTION_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DATA_CONNECTION_TYPE", "Lcom/sollenex/android/api/AnalyticsServices$Fields;");
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, DATA_CONNECTION_TYPE_jfieldId, local_value);
				// Deleting a reference that ToLocalJniHandle made balances that call.
				JNIEnv.DeleteLocalRef (local_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sollenex.android.api']/class[@name='AnalyticsServices.Fields']/field[@name='DAYS_RETAINED']"
		[Register ("DAYS_RETAINED")]
		public static global::Com.Sollenex.Android.Api.AnalyticsServicesFields DaysRetained {
			// Reads DAYS_RETAINED. Despite the name, the property type is this enum, so the getter
			// returns a wrapper object, not a count.
			get {
				if (DAYS_RETAINED_jfieldId == IntPtr.Zero)
					DAYS_RETAINED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DAYS_RETAINED", "Lcom/sollenex/android/api/AnalyticsServices$Fields;");
				// The class handle and field ID together identify the static field. Neither is
				// used on its own.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, DAYS_RETAINED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Sollenex.Android.Api.AnalyticsServicesFields> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Writes DAYS_RETAINED through the same local-reference steps as every other setter in
			// this class.
			set {
				if (DAYS_RETAINED_jfieldId == IntPtr.Zero)
					DAYS_RETAINED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DAYS_RETAINED", "Lcom/sollenex/android/api/AnalyticsServices$Fields;");
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, DAYS_RETAINED_jfieldId, local_value);
				// The local reference is released straight after the store, as in every other
				// setter.
				JNIEnv.DeleteLocalRef (local_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sollenex.android.api']/class[@name='AnalyticsServices.Fields']/field[@name='DEVICE_EVENT_ID']"
		[Register ("DEVICE_EVENT_ID")]
		public static global::Com.Sollenex.Android.Api.AnalyticsServicesFields DeviceEventId {
			// Reads DEVICE_EVENT_ID. The first call fills DEVICE_EVENT_ID_jfieldId, and later
			// calls skip straight to the read.
			get {
				if (DEVICE_EVENT_ID_jfieldId == IntPtr.Zero)
					DEVICE_EVENT_ID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DEVICE_EVENT_ID", "Lcom/sollenex/android/api/AnalyticsServices$Fields;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, DEVICE_EVENT_ID_jfieldId);
				// If a wrapper for this Java object already exists, GetObject can return it
				// instead of building a new one through the internal constructor.
				return global::Java.Lang.Object.GetObject<global::Com.Sollenex.Android.Api.AnalyticsServicesFields> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Writes DEVICE_EVENT_ID. A null value stores Java null, and a later get then returns
			// null.
			set {
				if (DEVICE_EVENT_ID_jfieldId == IntPtr.Zero)
					DEVICE_EVENT_ID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DEVICE_EVENT_ID", "Lcom/sollenex/android/api/AnalyticsServices$Fields;");
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, DEVICE_EVENT_ID_jfieldId, local_value);
				// The setter's temporary reference is gone after this line, so it leaves no
				// reference behind.
				JNIEnv.DeleteLocalRef (local_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sollenex.android.api']/class[@name='AnalyticsServices.Fields']/field[@name='DEVICE_TYPE']"
		[Register ("DEVICE_TYPE")]
		public static global::Com.Sollenex.Android.Api.AnalyticsServicesFields DeviceType {
			// Reads DEVICE_TYPE. The JNI calls run on the calling thread, which must be attached
			// to the Java VM, as every JNIEnv call here requires.
			get {
				if (DEVICE_TYPE_jfieldId == IntPtr.Zero)
					DEVICE_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DEVICE_TYPE", "Lcom/sollenex/android/api/AnalyticsServices$Fields;");
				// The handle read here is only valid on this thread until it is released in the
				// next step.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, DEVICE_TYPE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Sollenex.Android.Api.AnalyticsServicesFields> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Writes DEVICE_TYPE, resolving the field ID first if no get or set has done so yet.
			set {
				if (DEVICE_TYPE_jfieldId == IntPtr.Zero)
					DEVICE_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DEVICE_TYPE", "Lcom/sollenex/android/api/AnalyticsServices$Fields;");
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, DEVICE_TYPE_jfieldId, local_value);
				// Releasing here matters most in loops that set fields many times without
				// returning to Java.
				JNIEnv.DeleteLocalRef (local_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sollenex.android.api']/class[@name='AnalyticsServices.Fields']/field[@name='DEV_CLIENT_VERSION']"
		[Register ("DEV_CLIENT_VERSION")]
		public static global::Com.Sollenex.Android.Api.AnalyticsServicesFields DevClientVersion {
			// Reads DEV_CLIENT_VERSION. The field name keeps the DEV_ prefix as written, and a
			// different spelling would make the lookup fail.
			get {
				// The same cached ID serves every later read and write of DEV_CLIENT_VERSION.
				if (DEV_CLIENT_VERSION_jfieldId == IntPtr.Zero)
					DEV_CLIENT_VERSION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DEV_CLIENT_VERSION", "Lcom/sollenex/android/api/AnalyticsServices$Fields;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, DEV_CLIENT_VERSION_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Sollenex.Android.Api.AnalyticsServicesFields> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Writes DEV_CLIENT_VERSION through the same temporary local reference as the other
			// setters.
			set {
				if (DEV_CLIENT_VERSION_jfieldId == IntPtr.Zero)
					DEV_CLIENT_VERSION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DEV_CLIENT_VERSION", "Lcom/sollenex/android/api/AnalyticsServices$Fields;");
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, DEV_CLIENT_VERSION_jfieldId, local_value);
				// The temporary reference is freed once the Java field holds its own.
				JNIEnv.DeleteLocalRef (local_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sollenex.android.api']/class[@name='AnalyticsServices.Fields']/field[@name='EMAIL']"
		[Register ("EMAIL")]
		public static global::Com.Sollenex.Android.Api.AnalyticsServicesFields Email {
			// Reads EMAIL. Its cache slot is EMAIL_jfieldId, one of the 57 declared together
			// below.
			get {
				if (EMAIL_jfieldId == IntPtr.Zero)
					EMAIL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EMAIL", "Lcom/sollenex/android/api/AnalyticsServices$Fields;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EMAIL_jfieldId);
				// Ownership of the returned local reference passes to GetObject at this point.
				return global::Java.Lang.Object.GetObject<global::Com.Sollenex.Android.Api.AnalyticsServicesFields> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Writes EMAIL. The setter returns nothing and reads nothing back.
			set {
				if (EMAIL_jfieldId == IntPtr.Zero)
					EMAIL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EMAIL", "Lcom/sollenex/android/api/AnalyticsServices$Fields;");
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EMAIL_jfieldId, local_value);
				// This balances the ToLocalJniHandle call two lines up.
				JNIEnv.DeleteLocalRef (local_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sollenex.android.api']/class[@name='AnalyticsServices.Fields']/field[@name='EVENT_TIME']"
		[Register ("EVENT_TIME")]
		public static global::Com.Sollenex.Android.Api.AnalyticsServicesFields EventTime {
			// Reads EVENT_TIME. This getter and EventTimeOffset's below are separate fields with
			// separate IDs, even though their names share a prefix.
			get {
				// Lookups match field names exactly, so "EVENT_TIME" never resolves to
				// EVENT_TIME_OFFSET.
				if (EVENT_TIME_jfieldId == IntPtr.Zero)
					EVENT_TIME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EVENT_TIME", "Lcom/sollenex/android/api/AnalyticsServices$Fields;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EVENT_TIME_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Sollenex.Android.Api.AnalyticsServicesFields> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Writes EVENT_TIME, with the same lookup-once, store-then-release steps.
			set {
				if (EVENT_TIME_jfieldId == IntPtr.Zero)
					EVENT_TIME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EVENT_TIME", "Lcom/sollenex/android/api/AnalyticsServices$Fields;");
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EVENT_TIME_jfieldId, local_value);
				// The temporary reference is dropped after the write.
				JNIEnv.DeleteLocalRef (local_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sollenex.android.api']/class[@name='AnalyticsServices.Fields']/field[@name='EVENT_TIME_OFFSET']"
		[Register ("EVENT_TIME_OFFSET")]
		public static global::Com.Sollenex.Android.Api.AnalyticsServicesFields EventTimeOffset {
			// Reads EVENT_TIME_OFFSET, which uses EVENT_TIME_OFFSET_jfieldId and not the
			// EVENT_TIME slot.
			get {
				if (EVENT_TIME_OFFSET_jfieldId == IntPtr.Zero)
					EVENT_TIME_OFFSET_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EVENT_TIME_OFFSET", "Lcom/sollenex/android/api/AnalyticsServices$Fields;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EVENT_TIME_OFFSET_jfieldId);
				// The wrapper is typed as this class even though the value came from a different
				// field than EventTime's.
				return global::Java.Lang.Object.GetObject<global::Com.Sollenex.Android.Api.AnalyticsServicesFields> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Writes EVENT_TIME_OFFSET through the same temporary local reference as the other
			// setters.
			set {
				if (EVENT_TIME_OFFSET_jfieldId == IntPtr.Zero)
					EVENT_TIME_OFFSET_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EVENT_TIME_OFFSET", "Lcom/sollenex/android/api/AnalyticsServices$Fields;");
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EVENT_TIME_OFFSET_jfieldId, local_value);
				// The local reference made for value is released here.
				JNIEnv.DeleteLocalRef (local_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sollenex.android.api']/class[@name='AnalyticsServices.Fields']/field[@name='EXTERNAL_IP_ADDRESS']"
		[Register ("EXTERNAL_IP_ADDRESS")]
		public static global::Com.Sollenex.Android.Api.AnalyticsServicesFields ExternalIpAddress {
			// Reads EXTERNAL_IP_ADDRESS. The descriptor, like every other one in this class, names
			// the enum type, so no string is involved in the field read.
			get {
				if (EXTERNAL_IP_ADDRESS_jfieldId == IntPtr.Zero)
					EXTERNAL_IP_ADDRESS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXTERNAL_IP_ADDRESS", "Lcom/sollenex/android/api/AnalyticsServices$Fields;");
				// The read uses the ID cached in EXTERNAL_IP_ADDRESS_jfieldId.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXTERNAL_IP_ADDRESS_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Sollenex.Android.Api.AnalyticsServicesFields> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Writes EXTERNAL_IP_ADDRESS, looking up the ID first if it is still zero.
			set {
				if (EXTERNAL_IP_ADDRESS_jfieldId == IntPtr.Zero)
					EXTERNAL_IP_ADDRESS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXTERNAL_IP_ADDRESS", "Lcom/sollenex/android/api/AnalyticsServices$Fields;");
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXTERNAL_IP_ADDRESS_jfieldId, local_value);
				// The temporary handle is released once the store is done.
				JNIEnv.DeleteLocalRef (local_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sollenex.android.api']/class[@name='AnalyticsServices.Fields']/field[@name='FB_EMAIL']"
		[Register ("FB_EMAIL")]
		public static global::Com.Sollenex.Android.Api.AnalyticsServicesFields FbEmail {
			// Reads FB_EMAIL. The first access does one lookup, and every later access does only
			// the read.
			get {
				if (FB_EMAIL_jfieldId == IntPtr.Zero)
					FB_EMAIL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FB_EMAIL", "Lcom/sollenex/android/api/AnalyticsServices$Fields;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FB_EMAIL_jfieldId);
				// GetObject takes the local reference and returns a managed wrapper or null.
				return global::Java.Lang.Object.GetObject<global::Com.Sollenex.Android.Api.AnalyticsServicesFields> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Writes FB_EMAIL. value is turned into a temporary JNI handle for the store.
			set {
				if (FB_EMAIL_jfieldId == IntPtr.Zero)
					FB_EMAIL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FB_EMAIL", "Lcom/sollenex/android/api/AnalyticsServices$Fields;");
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, FB_EMAIL_jfieldId, local_value);
				// Without this release, the temporary reference would stay in the current JNI
				// frame.
				JNIEnv.DeleteLocalRef (local_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sollenex.android.api']/class[@name='AnalyticsServices.Fields']/field[@name='FB_USERNAME']"
		[Register ("FB_USERNAME")]
		public static global::Com.Sollenex.Android.Api.AnalyticsServicesFields FbUsername {
			// Reads FB_USERNAME, with FB_USERNAME_jfieldId as its cache slot.
			get {
				if (FB_USERNAME_jfieldId == IntPtr.Zero)
					FB_USERNAME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FB_USERNAME", "Lcom/sollenex/android/api/AnalyticsServices$Fields;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FB_USERNAME_jfieldId);
				// The returned wrapper refers to whatever object the Java field held at the moment
				// of the read.
				return global::Java.Lang.Object.GetObject<global::Com.Sollenex.Android.Api.AnalyticsServicesFields> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Writes FB_USERNAME through the same temporary local reference as the other setters.
			set {
				if (FB_USERNAME_jfieldId == IntPtr.Zero)
					FB_USERNAME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FB_USERNAME", "Lcom/sollenex/android/api/AnalyticsServices$Fields;");
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, FB_USERNAME_jfieldId, local_value);
				// The temporary reference is released right after the store.
				JNIEnv.DeleteLocalRef (local_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sollenex.android.api']/class[@name='AnalyticsServices.Fields']/field[@name='FB_USER_ID']"
		[Register ("FB_USER_ID")]
		public static global::Com.Sollenex.Android.Api.AnalyticsServicesFields FbUserId {
			// Reads FB_USER_ID. It is a separate field from FB_USERNAME with its own cache slot,
			// though both names begin FB_USER.
			get {
				if (FB_USER_ID_jfieldId == IntPtr.Zero)
					FB_USER_ID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FB_USER_ID", "Lcom/sollenex/android/api/AnalyticsServices$Fields;");
				// The cached ID and class_ref select FB_USER_ID for the read.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FB_USER_ID_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Sollenex.Android.Api.AnalyticsServicesFields> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Writes FB_USER_ID, with the same steps as the other setters.
			set {
				if (FB_USER_ID_jfieldId == IntPtr.Zero)
					FB_USER_ID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FB_USER_ID", "Lcom/sollenex/android/api/AnalyticsServices$Fields;");
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, FB_USER_ID_jfieldId, local_value);
				// The temporary handle made for the store is deleted here.
				JNIEnv.DeleteLocalRef (local_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sollenex.android.api']/class[@name='AnalyticsServices.Fields']/field[@name='FILTER_TYPE']"
		[Register ("FILTER_TYPE")]
		public static global::Com.Sollenex.Android.Api.AnalyticsServicesFields FilterType {
			// Reads FILTER_TYPE and wraps the result.
			get {
				if (FILTER_TYPE_jfieldId == IntPtr.Zero)
					FILTER_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FILTER_TYPE", "Lcom/sollenex/android/api/AnalyticsServices$Fields;");
				// On the first call, the lookup just above has already filled FILTER_TYPE_jfieldId
				// before this read runs.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FILTER_TYPE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Sollenex.Android.Api.AnalyticsServicesFields> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Writes FILTER_TYPE. Assigning null empties the Java field.
			set {
				if (FILTER_TYPE_jfieldId == IntPtr.Zero)
					FILTER_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FILTER_TYPE", "Lcom/sollenex/android/api/AnalyticsServices$Fields;");
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, FILTER_TYPE_jfieldId, local_value);
				// The temporary handle is dropped here.
				JNIEnv.DeleteLocalRef (local_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sollenex.android.api']/class[@name='AnalyticsServices.Fields']/field[@name='FIRST_CLIENT_VERSION']"
		[Register ("FIRST_CLIENT_VERSION")]
		public static global::Com.Sollenex.Android.Api.AnalyticsServicesFields FirstClientVersion {
			// Reads FIRST_CLIENT_VERSION, a separate field from CLIENT_VERSION with its own ID.
			get {
				if (FIRST_CLIENT_VERSION_jfieldId == IntPtr.Zero)
					FIRST_CLIENT_VERSION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIRST_CLIENT_VERSION", "Lcom/sollenex/android/api/AnalyticsServices$Fields;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FIRST_CLIENT_VERSION_jfieldId);
				// The local reference from the read is handed to GetObject and released there.
				return global::Java.Lang.Object.GetObject<global::Com.Sollenex.Android.Api.AnalyticsServicesFields> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Writes FIRST_CLIENT_VERSION through the same temporary local reference as the other
			// setters.
			set {
				if (FIRST_CLIENT_VERSION_jfieldId == IntPtr.Zero)
					FIRST_CLIENT_VERSION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIRST_CLIENT_VERSION", "Lcom/sollenex/android/api/AnalyticsServices$Fields;");
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, FIRST_CLIENT_VERSION_jfieldId, local_value);
				// The setter's temporary reference is released after the store.
				JNIEnv.DeleteLocalRef (local_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sollenex.android.api']/class[@name='AnalyticsServices.Fields']/field[@name='FIRST_PLAY_TIME']"
		[Register ("FIRST_PLAY_TIME")]
		public static global::Com.Sollenex.Android.Api.AnalyticsServicesFields FirstPlayTime {
			// Reads FIRST_PLAY_TIME. Its ID is cached in FIRST_PLAY_TIME_jfieldId.
			get {
				if (FIRST_PLAY_TIME_jfieldId == IntPtr.Zero)
					FIRST_PLAY_TIME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIRST_PLAY_TIME", "Lcom/sollenex/android/api/AnalyticsServices$Fields;");
				// The read returns a local reference, or zero if the field is null.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FIRST_PLAY_TIME_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Sollenex.Android.Api.AnalyticsServicesFields> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Writes FIRST_PLAY_TIME, with the same steps as the other setters.
			set {
				if (FIRST_PLAY_TIME_jfieldId == IntPtr.Zero)
					FIRST_PLAY_TIME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIRST_PLAY_TIME", "Lcom/sollenex/android/api/AnalyticsServices$Fields;");
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, FIRST_PLAY_TIME_jfieldId, local_value);
				// The temporary reference is removed after SetStaticField.
				JNIEnv.DeleteLocalRef (local_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sollenex.android.api']/class[@name='AnalyticsServices.Fields']/field[@name='FIRST_PLAY_TIME_OFFSET']"
		[Register ("FIRST_PLAY_TIME_OFFSET")]
		public static global::Com.Sollenex.Android.Api.AnalyticsServicesFields FirstPlayTimeOffset {
			// Reads FIRST_PLAY_TIME_OFFSET. This is a different field from FIRST_PLAY_TIME with a
			// different cache slot.
			get {
				if (FIRST_PLAY_TIME_OFFSET_jfieldId == IntPtr.Zero)
					FIRST_PLAY_TIME_OFFSET_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIRST_PLAY_TIME_OFFSET", "Lcom/sollenex/android/api/AnalyticsServices$Fields;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FIRST_PLAY_TIME_OFFSET_jfieldId);
				// The result goes through GetObject, so the caller gets a wrapper, not a raw
				// handle.
				return global::Java.Lang.Object.GetObject<global::Com.Sollenex.Android.Api.AnalyticsServicesFields> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Writes FIRST_PLAY_TIME_OFFSET through the same temporary local reference as the
			// other setters.
			set {
				if (FIRST_PLAY_TIME_OFFSET_jfieldId == IntPtr.Zero)
					FIRST_PLAY_TIME_OFFSET_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIRST_PLAY_TIME_OFFSET", "Lcom/sollenex/android/api/AnalyticsServices$Fields;");
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, FIRST_PLAY_TIME_OFFSET_jfieldId, local_value);
				// The temporary reference is released here.
				JNIEnv.DeleteLocalRef (local_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sollenex.android.api']/class[@name='AnalyticsServices.Fields']/field[@name='FIRST_SDK_VERSION']"
		[Register ("FIRST_SDK_VERSION")]
		public static global::Com.Sollenex.Android.Api.AnalyticsServicesFields FirstSdkVersion {
			// Reads FIRST_SDK_VERSION, which is cached separately from SDK_VERSION.
			get {
				if (FIRST_SDK_VERSION_jfieldId == IntPtr.Zero)
					FIRST_SDK_VERSION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIRST_SDK_VERSION", "Lcom/sollenex/android/api/AnalyticsServices$Fields;");
				// The read goes through the cached FIRST_SDK_VERSION_jfieldId.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FIRST_SDK_VERSION_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Sollenex.Android.Api.AnalyticsServicesFields> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Writes FIRST_SDK_VERSION, making its own local reference for the store.
			set {
				if (FIRST_SDK_VERSION_jfieldId == IntPtr.Zero)
					FIRST_SDK_VERSION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIRST_SDK_VERSION", "Lcom/sollenex/android/api/AnalyticsServices$Fields;");
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, FIRST_SDK_VERSION_jfieldId, local_value);
				// That local reference is deleted once the field holds the object.
				JNIEnv.DeleteLocalRef (local_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sollenex.android.api']/class[@name='AnalyticsServices.Fields']/field[@name='FIRST_SERVER_VERSION']"
		[Register ("FIRST_SERVER_VERSION")]
		public static global::Com.Sollenex.Android.Api.AnalyticsServicesFields FirstServerVersion {
			// Reads FIRST_SERVER_VERSION with a once-only ID lookup.
			get {
				if (FIRST_SERVER_VERSION_jfieldId == IntPtr.Zero)
					FIRST_SERVER_VERSION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIRST_SERVER_VERSION", "Lcom/sollenex/android/api/AnalyticsServices$Fields;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FIRST_SERVER_VERSION_jfieldId);
				// GetObject releases the local reference and returns the wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Sollenex.Android.Api.AnalyticsServicesFields> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Writes FIRST_SERVER_VERSION with the same steps as the other setters.
			set {
				if (FIRST_SERVER_VERSION_jfieldId == IntPtr.Zero)
					FIRST_SERVER_VERSION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIRST_SERVER_VERSION", "Lcom/sollenex/android/api/AnalyticsServices$Fields;");
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, FIRST_SERVER_VERSION_jfieldId, local_value);
				// The temporary handle is freed after the write.
				JNIEnv.DeleteLocalRef (local_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sollenex.android.api']/class[@name='AnalyticsServices.Fields']/field[@name='GAMECENTER_ALIAS']"
		[Register ("GAMECENTER_ALIAS")]
		public static global::Com.Sollenex.Android.Api.AnalyticsServicesFields GamecenterAlias {
			// Reads GAMECENTER_ALIAS, with GAMECENTER_ALIAS_jfieldId as its cache slot.
			get {
				if (GAMECENTER_ALIAS_jfieldId == IntPtr.Zero)
					GAMECENTER_ALIAS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GAMECENTER_ALIAS", "Lcom/sollenex/android/api/AnalyticsServices$Fields;");
				// The static read uses the class handle, not an instance handle, because the field
				// is static.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GAMECENTER_ALIAS_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Sollenex.Android.Api.AnalyticsServicesFields> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Writes GAMECENTER_ALIAS through the same temporary local reference as the other
			// setters.
			set {
				if (GAMECENTER_ALIAS_jfieldId == IntPtr.Zero)
					GAMECENTER_ALIAS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GAMECENTER_ALIAS", "Lcom/sollenex/android/api/AnalyticsServices$Fields;");
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, GAMECENTER_ALIAS_jfieldId, local_value);
				// The temporary reference made for value is released here.
				JNIEnv.DeleteLocalRef (local_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sollenex.android.api']/class[@name='AnalyticsServices.Fields']/field[@name='GAMECENTER_ID']"
		[Register ("GAMECENTER_ID")]
		public static global::Com.Sollenex.Android.Api.AnalyticsServicesFields GamecenterId {
			// Reads GAMECENTER_ID, a separate field from GAMECENTER_ALIAS.
			get {
				if (GAMECENTER_ID_jfieldId == IntPtr.Zero)
					GAMECENTER_ID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GAMECENTER_ID", "Lcom/sollenex/android/api/AnalyticsServices$Fields;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GAMECENTER_ID_jfieldId);
				// The local reference is handed over with TransferLocalRef and not kept.
				return global::Java.Lang.Object.GetObject<global::Com.Sollenex.Android.Api.AnalyticsServicesFields> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Writes GAMECENTER_ID, with the same steps as the other setters.
			set {
				if (GAMECENTER_ID_jfieldId == IntPtr.Zero)
					GAMECENTER_ID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GAMECENTER_ID", "Lcom/sollenex/android/api/AnalyticsServices$Fields;");
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, GAMECENTER_ID_jfieldId, local_value);
				// The local reference is released straight after the store.
				JNIEnv.DeleteLocalRef (local_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sollenex.android.api']/class[@name='AnalyticsServices.Fields']/field[@name='GOOGLE_AD_ID']"
		[Register ("GOOGLE_AD_ID")]
		public static global::Com.Sollenex.Android.Api.AnalyticsServicesFields GoogleAdId {
			// Reads GOOGLE_AD_ID. On the first call, the field ID is fetched and stored.
			get {
				if (GOOGLE_AD_ID_jfieldId == IntPtr.Zero)
					GOOGLE_AD_ID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GOOGLE_AD_ID", "Lcom/sollenex/android/api/AnalyticsServices$Fields;");
				// The read uses the cached GOOGLE_AD_ID_jfieldId.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GOOGLE_AD_ID_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Sollenex.Android.Api.AnalyticsServicesFields> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Writes GOOGLE_AD_ID through a temporary local reference.
			set {
				if (GOOGLE_AD_ID_jfieldId == IntPtr.Zero)
					GOOGLE_AD_ID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GOOGLE_AD_ID", "Lcom/sollenex/android/api/AnalyticsServices$Fields;");
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, GOOGLE_AD_ID_jfieldId, local_value);
				// The temporary reference is dropped once the store is done.
				JNIEnv.DeleteLocalRef (local_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sollenex.android.api']/class[@name='AnalyticsServices.Fields']/field[@name='GOOGLE_PLAY_SERVICES_ALIAS']"
		[Register ("GOOGLE_PLAY_SERVICES_ALIAS")]
		public static global::Com.Sollenex.Android.Api.AnalyticsServicesFields GooglePlayServicesAlias {
			// Reads GOOGLE_PLAY_SERVICES_ALIAS, which has its own ID apart from
			// GOOGLE_PLAY_SERVICES_ID.
			get {
				if (GOOGLE_PLAY_SERVICES_ALIAS_jfieldId == IntPtr.Zero)
					GOOGLE_PLAY_SERVICES_ALIAS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GOOGLE_PLAY_SERVICES_ALIAS", "Lcom/sollenex/android/api/AnalyticsServices$Fields;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GOOGLE_PLAY_SERVICES_ALIAS_jfieldId);
				// Ownership of the local reference passes to GetObject.
				return global::Java.Lang.Object.GetObject<global::Com.Sollenex.Android.Api.AnalyticsServicesFields> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Writes GOOGLE_PLAY_SERVICES_ALIAS with the same steps as the other setters.
			set {
				if (GOOGLE_PLAY_SERVICES_ALIAS_jfieldId == IntPtr.Zero)
					GOOGLE_PLAY_SERVICES_ALIAS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GOOGLE_PLAY_SERVICES_ALIAS", "Lcom/sollenex/android/api/AnalyticsServices$Fields;");
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, GOOGLE_PLAY_SERVICES_ALIAS_jfieldId, local_value);
				// The temporary handle is released here.
				JNIEnv.DeleteLocalRef (local_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sollenex.android.api']/class[@name='AnalyticsServices.Fields']/field[@name='GOOGLE_PLAY_SERVICES_ID']"
		[Register ("GOOGLE_PLAY_SERVICES_ID")]
		public static global::Com.Sollenex.Android.Api.AnalyticsServicesFields GooglePlayServicesId {
			// Reads GOOGLE_PLAY_SERVICES_ID. It is cached in GOOGLE_PLAY_SERVICES_ID_jfieldId.
			get {
				if (GOOGLE_PLAY_SERVICES_ID_jfieldId == IntPtr.Zero)
					GOOGLE_PLAY_SERVICES_ID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GOOGLE_PLAY_SERVICES_ID", "Lcom/sollenex/android/api/AnalyticsServices$Fields;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GOOGLE_PLAY_SERVICES_ID_jfieldId);
				// The wrapper returned here is null if the field holds Java null.
				return global::Java.Lang.Object.GetObject<global::Com.Sollenex.Android.Api.AnalyticsServicesFields> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Writes GOOGLE_PLAY_SERVICES_ID through a temporary local reference.
			set {
				if (GOOGLE_PLAY_SERVICES_ID_jfieldId == IntPtr.Zero)
					GOOGLE_PLAY_SERVICES_ID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GOOGLE_PLAY_SERVICES_ID", "Lcom/sollenex/android/api/AnalyticsServices$Fields;");
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, GOOGLE_PLAY_SERVICES_ID_jfieldId, local_value);
				// The temporary reference is deleted after the store.
				JNIEnv.DeleteLocalRef (local_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sollenex.android.api']/class[@name='AnalyticsServices.Fields']/field[@name='IDFA']"
		[Register ("IDFA")]
		public static global::Com.Sollenex.Android.Api.AnalyticsServicesFields Idfa {
			// Reads IDFA, whose ID is cached in IDFA_jfieldId.
			get {
				if (IDFA_jfieldId == IntPtr.Zero)
					IDFA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IDFA", "Lcom/sollenex/android/api/AnalyticsServices$Fields;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IDFA_jfieldId);
				// GetObject turns the handle into a wrapper and releases the local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Sollenex.Android.Api.AnalyticsServicesFields> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Writes IDFA, with the same steps as the other setters.
			set {
				if (IDFA_jfieldId == IntPtr.Zero)
					IDFA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IDFA", "Lcom/sollenex/android/api/AnalyticsServices$Fields;");
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, IDFA_jfieldId, local_value);
				// The temporary reference is freed here.
				JNIEnv.DeleteLocalRef (local_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sollenex.android.api']/class[@name='AnalyticsServices.Fields']/field[@name='IDFV']"
		[Register ("IDFV")]
		public static global::Com.Sollenex.Android.Api.AnalyticsServicesFields Idfv {
			// Reads IDFV. This field and IDFA use separate IDs and cache slots.
			get {
				if (IDFV_jfieldId == IntPtr.Zero)
					IDFV_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IDFV", "Lcom/sollenex/android/api/AnalyticsServices$Fields;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IDFV_jfieldId);
				// The local reference is handed to GetObject for release.
				return global::Java.Lang.Object.GetObject<global::Com.Sollenex.Android.Api.AnalyticsServicesFields> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Writes IDFV through the same temporary local reference as the other setters.
			set {
				if (IDFV_jfieldId == IntPtr.Zero)
					IDFV_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IDFV", "Lcom/sollenex/android/api/AnalyticsServices$Fields;");
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, IDFV_jfieldId, local_value);
				// The temporary handle is released after the store.
				JNIEnv.DeleteLocalRef (local_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sollenex.android.api']/class[@name='AnalyticsServices.Fields']/field[@name='IMEI']"
		[Register ("IMEI")]
		public static global::Com.Sollenex.Android.Api.AnalyticsServicesFields Imei {
			// Reads IMEI with a once-only lookup of its field ID.
			get {
				if (IMEI_jfieldId == IntPtr.Zero)
					IMEI_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IMEI", "Lcom/sollenex/android/api/AnalyticsServices$Fields;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IMEI_jfieldId);
				// The result is wrapped as this enum type, as the field descriptor requires.
				return global::Java.Lang.Object.GetObject<global::Com.Sollenex.Android.Api.AnalyticsServicesFields> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Writes IMEI, with the same steps as the other setters.
			set {
				if (IMEI_jfieldId == IntPtr.Zero)
					IMEI_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IMEI", "Lcom/sollenex/android/api/AnalyticsServices$Fields;");
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, IMEI_jfieldId, local_value);
				// The temporary reference is released here.
				JNIEnv.DeleteLocalRef (local_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sollenex.android.api']/class[@name='AnalyticsServices.Fields']/field[@name='IP_ADDRESS']"
		[Register ("IP_ADDRESS")]
		public static global::Com.Sollenex.Android.Api.AnalyticsServicesFields IpAddress {
			// Reads IP_ADDRESS, a separate field from EXTERNAL_IP_ADDRESS.
			get {
				if (IP_ADDRESS_jfieldId == IntPtr.Zero)
					IP_ADDRESS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IP_ADDRESS", "Lcom/sollenex/android/api/AnalyticsServices$Fields;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IP_ADDRESS_jfieldId);
				// Ownership of the local reference passes to GetObject.
				return global::Java.Lang.Object.GetObject<global::Com.Sollenex.Android.Api.AnalyticsServicesFields> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Writes IP_ADDRESS through a temporary local reference.
			set {
				if (IP_ADDRESS_jfieldId == IntPtr.Zero)
					IP_ADDRESS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IP_ADDRESS", "Lcom/sollenex/android/api/AnalyticsServices$Fields;");
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, IP_ADDRESS_jfieldId, local_value);
				// The temporary handle is dropped once the field is set.
				JNIEnv.DeleteLocalRef (local_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sollenex.android.api']/class[@name='AnalyticsServices.Fields']/field[@name='IS_FROM_BACKGROUND']"
		[Register ("IS_FROM_BACKGROUND")]
		public static global::Com.Sollenex.Android.Api.AnalyticsServicesFields IsFromBackground {
			// Reads IS_FROM_BACKGROUND. The property type is this enum, not a bool, despite the
			// IS_ prefix.
			get {
				if (IS_FROM_BACKGROUND_jfieldId == IntPtr.Zero)
					IS_FROM_BACKGROUND_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IS_FROM_BACKGROUND", "Lcom/sollenex/android/api/AnalyticsServices$Fields;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IS_FROM_BACKGROUND_jfieldId);
				// GetObject releases the read's local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Sollenex.Android.Api.AnalyticsServicesFields> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Writes IS_FROM_BACKGROUND, with the same steps as the other setters.
			set {
				if (IS_FROM_BACKGROUND_jfieldId == IntPtr.Zero)
					IS_FROM_BACKGROUND_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IS_FROM_BACKGROUND", "Lcom/sollenex/android/api/AnalyticsServices$Fields;");
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, IS_FROM_BACKGROUND_jfieldId, local_value);
				// The temporary reference is released after the store.
				JNIEnv.DeleteLocalRef (local_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sollenex.android.api']/class[@name='AnalyticsServices.Fields']/field[@name='IS_VALID']"
		[Register ("IS_VALID")]
		public static global::Com.Sollenex.Android.Api.AnalyticsServicesFields IsValid {
			// Reads IS_VALID. Like IsFromBackground, it returns a wrapper object, not a bool.
			get {
				if (IS_VALID_jfieldId == IntPtr.Zero)
					IS_VALID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IS_VALID", "Lcom/sollenex/android/api/AnalyticsServices$Fields;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IS_VALID_jfieldId);
				// The local reference is handed over and not kept here.
				return global::Java.Lang.Object.GetObject<global::Com.Sollenex.Android.Api.AnalyticsServicesFields> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Writes IS_VALID through the same temporary local reference as the other setters.
			set {
				if (IS_VALID_jfieldId == IntPtr.Zero)
					IS_VALID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IS_VALID", "Lcom/sollenex/android/api/AnalyticsServices$Fields;");
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, IS_VALID_jfieldId, local_value);
				// The temporary handle is freed here.
				JNIEnv.DeleteLocalRef (local_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sollenex.android.api']/class[@name='AnalyticsServices.Fields']/field[@name='KONG_JOIN_DATE']"
		[Register ("KONG_JOIN_DATE")]
		public static global::Com.Sollenex.Android.Api.AnalyticsServicesFields KongJoinDate {
			// Reads KONG_JOIN_DATE, with KONG_JOIN_DATE_jfieldId as its cache slot.
			get {
				if (KONG_JOIN_DATE_jfieldId == IntPtr.Zero)
					KONG_JOIN_DATE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "KONG_JOIN_DATE", "Lcom/sollenex/android/api/AnalyticsServices$Fields;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, KONG_JOIN_DATE_jfieldId);
				// GetObject wraps the result or returns null for an empty field.
				return global::Java.Lang.Object.GetObject<global::Com.Sollenex.Android.Api.AnalyticsServicesFields> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Writes KONG_JOIN_DATE, with the same steps as the other setters.
			set {
				if (KONG_JOIN_DATE_jfieldId == IntPtr.Zero)
					KONG_JOIN_DATE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "KONG_JOIN_DATE", "Lcom/sollenex/android/api/AnalyticsServices$Fields;");
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, KONG_JOIN_DATE_jfieldId, local_value);
				// The temporary reference is dropped after the write.
				JNIEnv.DeleteLocalRef (local_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sollenex.android.api']/class[@name='AnalyticsServices.Fields']/field[@name='KONG_PLUS']"
		[Register ("KONG_PLUS")]
		public static global::Com.Sollenex.Android.Api.AnalyticsServicesFields KongPlus {
			// Reads KONG_PLUS with a once-only field ID lookup.
			get {
				if (KONG_PLUS_jfieldId == IntPtr.Zero)
					KONG_PLUS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "KONG_PLUS", "Lcom/sollenex/android/api/AnalyticsServices$Fields;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, KONG_PLUS_jfieldId);
				// The local reference is released inside GetObject.
				return global::Java.Lang.Object.GetObject<global::Com.Sollenex.Android.Api.AnalyticsServicesFields> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Writes KONG_PLUS through a temporary local reference.
			set {
				if (KONG_PLUS_jfieldId == IntPtr.Zero)
					KONG_PLUS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "KONG_PLUS", "Lcom/sollenex/android/api/AnalyticsServices$Fields;");
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, KONG_PLUS_jfieldId, local_value);
				// The temporary handle is deleted here.
				JNIEnv.DeleteLocalRef (local_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sollenex.android.api']/class[@name='AnalyticsServices.Fields']/field[@name='KONG_USERNAME']"
		[Register ("KONG_USERNAME")]
		public static global::Com.Sollenex.Android.Api.AnalyticsServicesFields KongUsername {
			// Reads KONG_USERNAME, a separate field from KONG_USER_ID.
			get {
				if (KONG_USERNAME_jfieldId == IntPtr.Zero)
					KONG_USERNAME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "KONG_USERNAME", "Lcom/sollenex/android/api/AnalyticsServices$Fields;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, KONG_USERNAME_jfieldId);
				// Ownership of the local reference passes to GetObject.
				return global::Java.Lang.Object.GetObject<global::Com.Sollenex.Android.Api.AnalyticsServicesFields> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Writes KONG_USERNAME, with the same steps as the other setters.
			set {
				if (KONG_USERNAME_jfieldId == IntPtr.Zero)
					KONG_USERNAME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "KONG_USERNAME", "Lcom/sollenex/android/api/AnalyticsServices$Fields;");
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, KONG_USERNAME_jfieldId, local_value);
				// The temporary reference is released after the store.
				JNIEnv.DeleteLocalRef (local_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sollenex.android.api']/class[@name='AnalyticsServices.Fields']/field[@name='KONG_USER_ID']"
		[Register ("KONG_USER_ID")]
		public static global::Com.Sollenex.Android.Api.AnalyticsServicesFields KongUserId {
			// Reads KONG_USER_ID, cached in KONG_USER_ID_jfieldId.
			get {
				if (KONG_USER_ID_jfieldId == IntPtr.Zero)
					KONG_USER_ID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "KONG_USER_ID", "Lcom/sollenex/android/api/AnalyticsServices$Fields;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, KONG_USER_ID_jfieldId);
				// The handle becomes a wrapper, and the local reference is freed.
				return global::Java.Lang.Object.GetObject<global::Com.Sollenex.Android.Api.AnalyticsServicesFields> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Writes KONG_USER_ID through the same temporary local reference as the other setters.
			set {
				if (KONG_USER_ID_jfieldId == IntPtr.Zero)
					KONG_USER_ID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "KONG_USER_ID", "Lcom/sollenex/android/api/AnalyticsServices$Fields;");
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, KONG_USER_ID_jfieldId, local_value);
				// The temporary handle is released once the field holds the object.
				JNIEnv.DeleteLocalRef (local_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sollenex.android.api']/class[@name='AnalyticsServices.Fields']/field[@name='LANG_CODE']"
		[Register ("LANG_CODE")]
		public static global::Com.Sollenex.Android.Api.AnalyticsServicesFields LangCode {
			// Reads LANG_CODE, with the same lazily cached ID as the other getters.
			get {
				if (LANG_CODE_jfieldId == IntPtr.Zero)
					LANG_CODE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LANG_CODE", "Lcom/sollenex/android/api/AnalyticsServices$Fields;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, LANG_CODE_jfieldId);
				// GetObject takes over and releases the local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Sollenex.Android.Api.AnalyticsServicesFields> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Writes LANG_CODE, with the same steps as the other setters.
			set {
				if (LANG_CODE_jfieldId == IntPtr.Zero)
					LANG_CODE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LANG_CODE", "Lcom/sollenex/android/api/AnalyticsServices$Fields;");
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, LANG_CODE_jfieldId, local_value);
				// The temporary reference is freed after the store.
				JNIEnv.DeleteLocalRef (local_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sollenex.android.api']/class[@name='AnalyticsServices.Fields']/field[@name='LAST_SKEW_REFRESH_TIME']"
		[Register ("LAST_SKEW_REFRESH_TIME")]
		public static global::Com.Sollenex.Android.Api.AnalyticsServicesFields LastSkewRefreshTime {
			// Reads LAST_SKEW_REFRESH_TIME, which has its own slot apart from TIME_SKEW.
			get {
				if (LAST_SKEW_REFRESH_TIME_jfieldId == IntPtr.Zero)
					LAST_SKEW_REFRESH_TIME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LAST_SKEW_REFRESH_TIME", "Lcom/sollenex/android/api/AnalyticsServices$Fields;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, LAST_SKEW_REFRESH_TIME_jfieldId);
				// The local reference from the read is handed to GetObject.
				return global::Java.Lang.Object.GetObject<global::Com.Sollenex.Android.Api.AnalyticsServicesFields> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Writes LAST_SKEW_REFRESH_TIME through a temporary local reference.
			set {
				if (LAST_SKEW_REFRESH_TIME_jfieldId == IntPtr.Zero)
					LAST_SKEW_REFRESH_TIME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LAST_SKEW_REFRESH_TIME", "Lcom/sollenex/android/api/AnalyticsServices$Fields;");
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, LAST_SKEW_REFRESH_TIME_jfieldId, local_value);
				// The temporary handle is released here.
				JNIEnv.DeleteLocalRef (local_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sollenex.android.api']/class[@name='AnalyticsServices.Fields']/field[@name='MAC_ADDRESS']"
		[Register ("MAC_ADDRESS")]
		public static global::Com.Sollenex.Android.Api.AnalyticsServicesFields MacAddress {
			// Reads MAC_ADDRESS. Its ID is fetched on first use and kept.
			get {
				if (MAC_ADDRESS_jfieldId == IntPtr.Zero)
					MAC_ADDRESS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MAC_ADDRESS", "Lcom/sollenex/android/api/AnalyticsServices$Fields;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MAC_ADDRESS_jfieldId);
				// The result is a wrapper, or null if the field holds Java null.
				return global::Java.Lang.Object.GetObject<global::Com.Sollenex.Android.Api.AnalyticsServicesFields> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Writes MAC_ADDRESS, with the same steps as the other setters.
			set {
				if (MAC_ADDRESS_jfieldId == IntPtr.Zero)
					MAC_ADDRESS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MAC_ADDRESS", "Lcom/sollenex/android/api/AnalyticsServices$Fields;");
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, MAC_ADDRESS_jfieldId, local_value);
				// The temporary reference is dropped after the write.
				JNIEnv.DeleteLocalRef (local_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sollenex.android.api']/class[@name='AnalyticsServices.Fields']/field[@name='NUM_PURCHASES']"
		[Register ("NUM_PURCHASES")]
		public static global::Com.Sollenex.Android.Api.AnalyticsServicesFields NumPurchases {
			// Reads NUM_PURCHASES. The value is an enum wrapper, not a number.
			get {
				if (NUM_PURCHASES_jfieldId == IntPtr.Zero)
					NUM_PURCHASES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NUM_PURCHASES", "Lcom/sollenex/android/api/AnalyticsServices$Fields;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NUM_PURCHASES_jfieldId);
				// GetObject releases the local reference once it has the wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Sollenex.Android.Api.AnalyticsServicesFields> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Writes NUM_PURCHASES through the same temporary local reference as the other
			// setters.
			set {
				if (NUM_PURCHASES_jfieldId == IntPtr.Zero)
					NUM_PURCHASES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NUM_PURCHASES", "Lcom/sollenex/android/api/AnalyticsServices$Fields;");
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, NUM_PURCHASES_jfieldId, local_value);
				// The temporary handle is freed here.
				JNIEnv.DeleteLocalRef (local_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sollenex.android.api']/class[@name='AnalyticsServices.Fields']/field[@name='NUM_SESSIONS']"
		[Register ("NUM_SESSIONS")]
		public static global::Com.Sollenex.Android.Api.AnalyticsServicesFields NumSessions {
			// Reads NUM_SESSIONS with a once-only ID lookup.
			get {
				if (NUM_SESSIONS_jfieldId == IntPtr.Zero)
					NUM_SESSIONS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NUM_SESSIONS", "Lcom/sollenex/android/api/AnalyticsServices$Fields;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NUM_SESSIONS_jfieldId);
				// Ownership of the local reference passes to GetObject.
				return global::Java.Lang.Object.GetObject<global::Com.Sollenex.Android.Api.AnalyticsServicesFields> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Writes NUM_SESSIONS, with the same steps as the other setters.
			set {
				if (NUM_SESSIONS_jfieldId == IntPtr.Zero)
					NUM_SESSIONS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NUM_SESSIONS", "Lcom/sollenex/android/api/AnalyticsServices$Fields;");
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, NUM_SESSIONS_jfieldId, local_value);
				// The temporary reference is released after the store.
				JNIEnv.DeleteLocalRef (local_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sollenex.android.api']/class[@name='AnalyticsServices.Fields']/field[@name='PKG_SRC']"
		[Register ("PKG_SRC")]
		public static global::Com.Sollenex.Android.Api.AnalyticsServicesFields PkgSrc {
			// Reads PKG_SRC, cached in PKG_SRC_jfieldId.
			get {
				if (PKG_SRC_jfieldId == IntPtr.Zero)
					PKG_SRC_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PKG_SRC", "Lcom/sollenex/android/api/AnalyticsServices$Fields;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PKG_SRC_jfieldId);
				// The handle is wrapped, and the local reference is freed.
				return global::Java.Lang.Object.GetObject<global::Com.Sollenex.Android.Api.AnalyticsServicesFields> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Writes PKG_SRC through a temporary local reference.
			set {
				if (PKG_SRC_jfieldId == IntPtr.Zero)
					PKG_SRC_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PKG_SRC", "Lcom/sollenex/android/api/AnalyticsServices$Fields;");
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, PKG_SRC_jfieldId, local_value);
				// The temporary handle is deleted once the store is done.
				JNIEnv.DeleteLocalRef (local_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sollenex.android.api']/class[@name='AnalyticsServices.Fields']/field[@name='PLAYER_ID']"
		[Register ("PLAYER_ID")]
		public static global::Com.Sollenex.Android.Api.AnalyticsServicesFields PlayerId {
			// Reads PLAYER_ID with the same lazily cached field ID as the other getters.
			get {
				if (PLAYER_ID_jfieldId == IntPtr.Zero)
					PLAYER_ID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PLAYER_ID", "Lcom/sollenex/android/api/AnalyticsServices$Fields;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PLAYER_ID_jfieldId);
				// GetObject takes the local reference and returns the wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Sollenex.Android.Api.AnalyticsServicesFields> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Writes PLAYER_ID, with the same steps as the other setters.
			set {
				if (PLAYER_ID_jfieldId == IntPtr.Zero)
					PLAYER_ID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PLAYER_ID", "Lcom/sollenex/android/api/AnalyticsServices$Fields;");
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, PLAYER_ID_jfieldId, local_value);
				// The temporary reference is released here.
				JNIEnv.DeleteLocalRef (local_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sollenex.android.api']/class[@name='AnalyticsServices.Fields']/field[@name='PUR_LINK_DATE']"
		[Register ("PUR_LINK_DATE")]
		public static global::Com.Sollenex.Android.Api.AnalyticsServicesFields PurLinkDate {
			// Reads PUR_LINK_DATE, which has a separate slot from PUR_TIER.
			get {
				if (PUR_LINK_DATE_jfieldId == IntPtr.Zero)
					PUR_LINK_DATE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PUR_LINK_DATE", "Lcom/sollenex/android/api/AnalyticsServices$Fields;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PUR_LINK_DATE_jfieldId);
				// The local reference is handed over and released inside GetObject.
				return global::Java.Lang.Object.GetObject<global::Com.Sollenex.Android.Api.AnalyticsServicesFields> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Writes PUR_LINK_DATE through the same temporary local reference as the other
			// setters.
			set {
				if (PUR_LINK_DATE_jfieldId == IntPtr.Zero)
					PUR_LINK_DATE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PUR_LINK_DATE", "Lcom/sollenex/android/api/AnalyticsServices$Fields;");
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, PUR_LINK_DATE_jfieldId, local_value);
				// The temporary handle is freed after the store.
				JNIEnv.DeleteLocalRef (local_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sollenex.android.api']/class[@name='AnalyticsServices.Fields']/field[@name='PUR_TIER']"
		[Register ("PUR_TIER")]
		public static global::Com.Sollenex.Android.Api.AnalyticsServicesFields PurTier {
			// Reads PUR_TIER with a once-only lookup.
			get {
				if (PUR_TIER_jfieldId == IntPtr.Zero)
					PUR_TIER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PUR_TIER", "Lcom/sollenex/android/api/AnalyticsServices$Fields;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PUR_TIER_jfieldId);
				// The result is wrapped as this enum type.
				return global::Java.Lang.Object.GetObject<global::Com.Sollenex.Android.Api.AnalyticsServicesFields> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Writes PUR_TIER, with the same steps as the other setters.
			set {
				if (PUR_TIER_jfieldId == IntPtr.Zero)
					PUR_TIER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PUR_TIER", "Lcom/sollenex/android/api/AnalyticsServices$Fields;");
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, PUR_TIER_jfieldId, local_value);
				// The temporary reference is dropped here.
				JNIEnv.DeleteLocalRef (local_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sollenex.android.api']/class[@name='AnalyticsServices.Fields']/field[@name='SDK_VERSION']"
		[Register ("SDK_VERSION")]
		public static global::Com.Sollenex.Android.Api.AnalyticsServicesFields SdkVersion {
			// Reads SDK_VERSION, a separate field from FIRST_SDK_VERSION.
			get {
				if (SDK_VERSION_jfieldId == IntPtr.Zero)
					SDK_VERSION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SDK_VERSION", "Lcom/sollenex/android/api/AnalyticsServices$Fields;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SDK_VERSION_jfieldId);
				// Ownership of the local reference passes to GetObject.
				return global::Java.Lang.Object.GetObject<global::Com.Sollenex.Android.Api.AnalyticsServicesFields> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Writes SDK_VERSION through a temporary local reference.
			set {
				if (SDK_VERSION_jfieldId == IntPtr.Zero)
					SDK_VERSION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SDK_VERSION", "Lcom/sollenex/android/api/AnalyticsServices$Fields;");
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, SDK_VERSION_jfieldId, local_value);
				// The temporary handle is released after the write.
				JNIEnv.DeleteLocalRef (local_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sollenex.android.api']/class[@name='AnalyticsServices.Fields']/field[@name='SESSION_ID']"
		[Register ("SESSION_ID")]
		public static global::Com.Sollenex.Android.Api.AnalyticsServicesFields SessionId {
			// Reads SESSION_ID, cached in SESSION_ID_jfieldId.
			get {
				if (SESSION_ID_jfieldId == IntPtr.Zero)
					SESSION_ID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SESSION_ID", "Lcom/sollenex/android/api/AnalyticsServices$Fields;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SESSION_ID_jfieldId);
				// GetObject frees the local reference and returns the wrapper or null.
				return global::Java.Lang.Object.GetObject<global::Com.Sollenex.Android.Api.AnalyticsServicesFields> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Writes SESSION_ID, with the same steps as the other setters.
			set {
				if (SESSION_ID_jfieldId == IntPtr.Zero)
					SESSION_ID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SESSION_ID", "Lcom/sollenex/android/api/AnalyticsServices$Fields;");
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, SESSION_ID_jfieldId, local_value);
				// The temporary reference is deleted here.
				JNIEnv.DeleteLocalRef (local_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sollenex.android.api']/class[@name='AnalyticsServices.Fields']/field[@name='SITE_VISITOR_ID']"
		[Register ("SITE_VISITOR_ID")]
		public static global::Com.Sollenex.Android.Api.AnalyticsServicesFields SiteVisitorId {
			// Reads SITE_VISITOR_ID with a once-only field ID lookup.
			get {
				if (SITE_VISITOR_ID_jfieldId == IntPtr.Zero)
					SITE_VISITOR_ID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SITE_VISITOR_ID", "Lcom/sollenex/android/api/AnalyticsServices$Fields;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SITE_VISITOR_ID_jfieldId);
				// The local reference from the read is released inside GetObject.
				return global::Java.Lang.Object.GetObject<global::Com.Sollenex.Android.Api.AnalyticsServicesFields> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Writes SITE_VISITOR_ID through the same temporary local reference as the other
			// setters.
			set {
				if (SITE_VISITOR_ID_jfieldId == IntPtr.Zero)
					SITE_VISITOR_ID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SITE_VISITOR_ID", "Lcom/sollenex/android/api/AnalyticsServices$Fields;");
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, SITE_VISITOR_ID_jfieldId, local_value);
				// The temporary handle is freed once the store is done.
				JNIEnv.DeleteLocalRef (local_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sollenex.android.api']/class[@name='AnalyticsServices.Fields']/field[@name='TIME_SKEW']"
		[Register ("TIME_SKEW")]
		public static global::Com.Sollenex.Android.Api.AnalyticsServicesFields TimeSkew {
			// Reads TIME_SKEW. Its cache slot is separate from LAST_SKEW_REFRESH_TIME's.
			get {
				if (TIME_SKEW_jfieldId == IntPtr.Zero)
					TIME_SKEW_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIME_SKEW", "Lcom/sollenex/android/api/AnalyticsServices$Fields;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIME_SKEW_jfieldId);
				// GetObject takes over the local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Sollenex.Android.Api.AnalyticsServicesFields> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Writes TIME_SKEW, with the same steps as the other setters.
			set {
				if (TIME_SKEW_jfieldId == IntPtr.Zero)
					TIME_SKEW_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIME_SKEW", "Lcom/sollenex/android/api/AnalyticsServices$Fields;");
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, TIME_SKEW_jfieldId, local_value);
				// The temporary reference is released after the store.
				JNIEnv.DeleteLocalRef (local_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sollenex.android.api']/class[@name='AnalyticsServices.Fields']/field[@name='TOTAL_SPENT_IN_USD']"
		[Register ("TOTAL_SPENT_IN_USD")]
		public static global::Com.Sollenex.Android.Api.AnalyticsServicesFields TotalSpentInUsd {
			// Reads TOTAL_SPENT_IN_USD. The value is an enum wrapper, not an amount.
			get {
				if (TOTAL_SPENT_IN_USD_jfieldId == IntPtr.Zero)
					TOTAL_SPENT_IN_USD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TOTAL_SPENT_IN_USD", "Lcom/sollenex/android/api/AnalyticsServices$Fields;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TOTAL_SPENT_IN_USD_jfieldId);
				// The handle is wrapped, and its local reference is freed.
				return global::Java.Lang.Object.GetObject<global::Com.Sollenex.Android.Api.AnalyticsServicesFields> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Writes TOTAL_SPENT_IN_USD through a temporary local reference.
			set {
				if (TOTAL_SPENT_IN_USD_jfieldId == IntPtr.Zero)
					TOTAL_SPENT_IN_USD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TOTAL_SPENT_IN_USD", "Lcom/sollenex/android/api/AnalyticsServices$Fields;");
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, TOTAL_SPENT_IN_USD_jfieldId, local_value);
				// The temporary handle is dropped here.
				JNIEnv.DeleteLocalRef (local_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sollenex.android.api']/class[@name='AnalyticsServices.Fields']/field[@name='TWITTER_ID']"
		[Register ("TWITTER_ID")]
		public static global::Com.Sollenex.Android.Api.AnalyticsServicesFields TwitterId {
			// Reads TWITTER_ID with the same lazily cached ID as the other getters.
			get {
				if (TWITTER_ID_jfieldId == IntPtr.Zero)
					TWITTER_ID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TWITTER_ID", "Lcom/sollenex/android/api/AnalyticsServices$Fields;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TWITTER_ID_jfieldId);
				// Ownership of the local reference passes to GetObject.
				return global::Java.Lang.Object.GetObject<global::Com.Sollenex.Android.Api.AnalyticsServicesFields> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Writes TWITTER_ID, with the same steps as the other setters.
			set {
				if (TWITTER_ID_jfieldId == IntPtr.Zero)
					TWITTER_ID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TWITTER_ID", "Lcom/sollenex/android/api/AnalyticsServices$Fields;");
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, TWITTER_ID_jfieldId, local_value);
				// The temporary reference is released after the write.
				JNIEnv.DeleteLocalRef (local_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sollenex.android.api']/class[@name='AnalyticsServices.Fields']/field[@name='USD_SPENT_ON_KREDS']"
		[Register ("USD_SPENT_ON_KREDS")]
		public static global::Com.Sollenex.Android.Api.AnalyticsServicesFields UsdSpentOnKreds {
			// Reads USD_SPENT_ON_KREDS, the last of the 57 field properties, with the same read
			// path as the rest.
			get {
				if (USD_SPENT_ON_KREDS_jfieldId == IntPtr.Zero)
					USD_SPENT_ON_KREDS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "USD_SPENT_ON_KREDS", "Lcom/sollenex/android/api/AnalyticsServices$Fields;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, USD_SPENT_ON_KREDS_jfieldId);
				// GetObject releases the local reference and returns the wrapper or null.
				return global::Java.Lang.Object.GetObject<global::Com.Sollenex.Android.Api.AnalyticsServicesFields> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Writes USD_SPENT_ON_KREDS through the same temporary local reference as the other
			// setters.
			set {
				if (USD_SPENT_ON_KREDS_jfieldId == IntPtr.Zero)
					USD_SPENT_ON_KREDS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "USD_SPENT_ON_KREDS", "Lcom/sollenex/android/api/AnalyticsServices$Fields;");
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, USD_SPENT_ON_KREDS_jfieldId, local_value);
				// The temporary handle is freed once the Java field holds the object.
				JNIEnv.DeleteLocalRef (local_value);
			}
		}

		/// <summary>
		/// Each static IntPtr below is the field ID cache for one property. Each starts at
		/// IntPtr.Zero and is filled by the first get or set of its property. The 57 slots follow
		/// the order of the properties above.
		/// </summary>
		static IntPtr AD_TRACKING_jfieldId;
		static IntPtr ANDROID_ID_jfieldId;
		static IntPtr BUNDLE_ID_jfieldId;
		static IntPtr CARRIER_jfieldId;
		static IntPtr CLIENT_OS_TYPE_jfieldId;
		static IntPtr CLIENT_OS_VERSION_jfieldId;
		static IntPtr CLIENT_VERSION_jfieldId;
		static IntPtr COUNTRY_CODE_jfieldId;
		static IntPtr DATA_CONNECTION_TYPE_jfieldId;
		static IntPtr DAYS_RETAINED_jfieldId;
		static IntPtr DEVICE_EVENT_ID_jfieldId;
		static IntPtr DEVICE_TYPE_jfieldId;
		static IntPtr DEV_CLIENT_VERSION_jfieldId;
		static IntPtr EMAIL_jfieldId;
		static IntPtr EVENT_TIME_jfieldId;
		static IntPtr EVENT_TIME_OFFSET_jfieldId;
		static IntPtr EXTERNAL_IP_ADDRESS_jfieldId;
		static IntPtr FB_EMAIL_jfieldId;
		static IntPtr FB_USERNAME_jfieldId;
		static IntPtr FB_USER_ID_jfieldId;
		static IntPtr FILTER_TYPE_jfieldId;
		static IntPtr FIRST_CLIENT_VERSION_jfieldId;
		static IntPtr FIRST_PLAY_TIME_jfieldId;
		static IntPtr FIRST_PLAY_TIME_OFFSET_jfieldId;
		static IntPtr FIRST_SDK_VERSION_jfieldId;
		static IntPtr FIRST_SERVER_VERSION_jfieldId;
		static IntPtr GAMECENTER_ALIAS_jfieldId;
		static IntPtr GAMECENTER_ID_jfieldId;
		/// <summary>
		/// A property's slot is written only by that property's own getter and setter, so adding a
		/// field means adding both a property and a slot here.
		/// </summary>
		static IntPtr GOOGLE_AD_ID_jfieldId;
		static IntPtr GOOGLE_PLAY_SERVICES_ALIAS_jfieldId;
		static IntPtr GOOGLE_PLAY_SERVICES_ID_jfieldId;
		static IntPtr IDFA_jfieldId;
		static IntPtr IDFV_jfieldId;
		static IntPtr IMEI_jfieldId;
		static IntPtr IP_ADDRESS_jfieldId;
		static IntPtr IS_FROM_BACKGROUND_jfieldId;
		static IntPtr IS_VALID_jfieldId;
		static IntPtr KONG_JOIN_DATE_jfieldId;
		static IntPtr KONG_PLUS_jfieldId;
		static IntPtr KONG_USERNAME_jfieldId;
		static IntPtr KONG_USER_ID_jfieldId;
		static IntPtr LANG_CODE_jfieldId;
		static IntPtr LAST_SKEW_REFRESH_TIME_jfieldId;
		static IntPtr MAC_ADDRESS_jfieldId;
		static IntPtr NUM_PURCHASES_jfieldId;
		static IntPtr NUM_SESSIONS_jfieldId;
		static IntPtr PKG_SRC_jfieldId;
		static IntPtr PLAYER_ID_jfieldId;
		static IntPtr PUR_LINK_DATE_jfieldId;
		static IntPtr PUR_TIER_jfieldId;
		static IntPtr SDK_VERSION_jfieldId;
		static IntPtr SESSION_ID_jfieldId;
		static IntPtr SITE_VISITOR_ID_jfieldId;
		static IntPtr TIME_SKEW_jfieldId;
		static IntPtr TOTAL_SPENT_IN_USD_jfieldId;
		static IntPtr TWITTER_ID_jfieldId;
		/// <summary>
		/// This is the last cache slot, used only by UsdSpentOnKreds.
		/// </summary>
		static IntPtr USD_SPENT_ON_KREDS_jfieldId;

		// Metadata.xml XPath class reference: path="/api/package[@name='com.sollenex.android.api']/class[@name='AnalyticsServices.Fields']"
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every field and method lookup here goes through this handle. FindClass takes
		/// java_class_handle by ref, fills it on the first call and returns the stored handle after
		/// that. The class name uses slashes and $ as JNI requires, so it must match the Java class
		/// exactly or no lookup can succeed.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				// Because the handle is stored in java_class_handle, only the first access of any
				// member pays for the class lookup.
				return JNIEnv.FindClass ("com/sollenex/android/api/AnalyticsServices$Fields", ref java_class_handle);
			}
		}

		/// <summary>
		/// Gives the Java.Lang.Object base the Java class this wrapper binds, which is the same
		/// handle the static members use.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Gives the base class the managed type that corresponds to ThresholdClass, so the base
		/// can tell this binding type apart from any other managed type wrapping the same Java
		/// object.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (AnalyticsServicesFields); }
		}

		/// <summary>
		/// Wraps an existing Java object handle. GetObject and GetArray call this signature when no
		/// wrapper exists yet, and transfer tells the base whether to take over the handle. With no
		/// public constructor, code outside the assembly gets instances only from the properties
		/// and static methods here.
		/// </summary>
		internal AnalyticsServicesFields (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached method ID for the Java instance method fieldName. It stays zero until FieldName
		/// first runs.
		/// </summary>
		static IntPtr id_fieldName;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.sollenex.android.api']/class[@name='AnalyticsServices.Fields']/method[@name='fieldName' and count(parameter)=0]"
		[Register ("fieldName", "()Ljava/lang/String;", "")]
		public string FieldName ()
		{
			// The lookup includes the JNI signature ()Ljava/lang/String;, meaning no arguments and
			// a String result, so only a method with exactly that shape matches.
			if (id_fieldName == IntPtr.Zero)
				id_fieldName = JNIEnv.GetMethodID (class_ref, "fieldName", "()Ljava/lang/String;");
			// Calls the method on this instance's Handle, so the wrapper must still hold a live
			// Java object. GetString converts the returned jstring to a .NET string and releases
			// the local reference, and a null result gives null.
			return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_fieldName), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached static method ID for fromFieldName, which takes a String and returns this enum
		/// type.
		/// </summary>
		static IntPtr id_fromFieldName_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.sollenex.android.api']/class[@name='AnalyticsServices.Fields']/method[@name='fromFieldName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("fromFieldName", "(Ljava/lang/String;)Lcom/sollenex/android/api/AnalyticsServices$Fields;", "")]
		public static global::Com.Sollenex.Android.Api.AnalyticsServicesFields FromFieldName (string p0)
		{
			// This ID is separate from the valueOf one, even though both methods have the same
			// signature, because they are different Java methods.
			if (id_fromFieldName_Ljava_lang_String_ == IntPtr.Zero)
				id_fromFieldName_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "fromFieldName", "(Ljava/lang/String;)Lcom/sollenex/android/api/AnalyticsServices$Fields;");
			// Copies p0 into a new Java string as a local reference. A null p0 gives a zero
			// handle, so Java receives null.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// The Java string is passed as the only argument. The result comes back as a local
			// reference that GetObject takes over, giving the matching wrapper or null if Java
			// returns null.
			global::Com.Sollenex.Android.Api.AnalyticsServicesFields __ret = global::Java.Lang.Object.GetObject<global::Com.Sollenex.Android.Api.AnalyticsServicesFields> (JNIEnv.CallStaticObjectMethod  (class_ref, id_fromFieldName_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			// The argument string is deleted only after the call, because Java reads it during the
			// call. Deleting it earlier would pass a dead reference.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Cached static method ID for the enum's valueOf(String).
		/// </summary>
		static IntPtr id_valueOf_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.sollenex.android.api']/class[@name='AnalyticsServices.Fields']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/sollenex/android/api/AnalyticsServices$Fields;", "")]
		public static global::Com.Sollenex.Android.Api.AnalyticsServicesFields ValueOf (string p0)
		{
			// The signature string is identical to fromFieldName's. The method name alone decides
			// which Java method this ID refers to.
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/sollenex/android/api/AnalyticsServices$Fields;");
			// Makes a Java string from p0 for the call. For a Java enum, valueOf matches constant
			// names exactly and case-sensitively, so ValueOf("CARRIER") returns the object behind
			// the CARRIER field, and "carrier" does not match.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// If no constant has that name, the Java valueOf throws, and JNIEnv turns the pending
			// Java exception into a managed exception here.
			global::Com.Sollenex.Android.Api.AnalyticsServicesFields __ret = global::Java.Lang.Object.GetObject<global::Com.Sollenex.Android.Api.AnalyticsServicesFields> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			// The argument string is released after the call, in the same order as in
			// FromFieldName.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Cached static method ID for the enum's values().
		/// </summary>
		static IntPtr id_values;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.sollenex.android.api']/class[@name='AnalyticsServices.Fields']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/sollenex/android/api/AnalyticsServices$Fields;", "")]
		public static global::Com.Sollenex.Android.Api.AnalyticsServicesFields[] Values ()
		{
			// The signature ()[L...; means no arguments and an array of this enum type as the
			// result.
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/sollenex/android/api/AnalyticsServices$Fields;");
			// A Java enum's values() returns a new array on every call, so each call to Values
			// gives a separate managed array. GetArray copies the Java array into a managed array
			// of wrappers, using the typeof argument as the element type, and releases the array's
			// local reference.
			return (global::Com.Sollenex.Android.Api.AnalyticsServicesFields[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Sollenex.Android.Api.AnalyticsServicesFields));
		}

	}
}
