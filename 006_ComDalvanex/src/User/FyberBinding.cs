/*
 * Makes four Java enum types usable from C# through JNI, each wrapped as a sealed subclass of
 * Java.Lang.Enum that holds the handle of one Java enum constant. Each member resolves its JNI
 * field or method ID on first use against the class from class_ref, caches it in a static IntPtr,
 * and reuses it on later calls. Members then read a static constant, read or write an instance
 * string field, or call toString, valueOf or values on the Java side. Returned local references go
 * to GetObject, GetString or GetArray with TransferLocalRef, so the wrapper takes over and
 * releases each of them.
 */
using System;
using Android.App;
using Android.Content;
using Android.Views;
using Android.Runtime;
using Android.Util;
using Android.OS;
using Android.Service.Wallpaper;
using Android.Telephony;

namespace Com.Dalvanex.User
{
	/// <summary>
	/// DoNotGenerateAcw means no Android Callable Wrapper is produced for this type, because the
	/// Java class already exists; C# code only wraps its existing constants and never defines a new
	/// Java type.
	/// </summary>
	[Register("com/sponsorpay/user/SPUserConnection", DoNotGenerateAcw = true)]
	public sealed class SPUserConnection : Java.Lang.Enum {


		/// <summary>
		/// Field ID for the instance string field. IntPtr.Zero means it has not been resolved yet.
		/// The getter and setter share it, so whichever runs first does the lookup, and the ID
		/// stays in use for the rest of the process.
		/// </summary>
		static IntPtr connection_jfieldId;



		[Register ("connection")]
		public string Connection {
			// Reads the field of the constant behind this wrapper's Handle. GetString with
			// TransferLocalRef turns the returned local reference into a managed string and frees
			// that reference, so no DeleteLocalRef is needed here.
			get {
				if (connection_jfieldId == IntPtr.Zero)
					connection_jfieldId = JNIEnv.GetFieldID (class_ref, "connection", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, connection_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// The value is written into the Java enum constant itself. Every constant is a single
			// shared instance, so later reads from any C# or Java code see the new string until it
			// is set again.
			set {
				if (connection_jfieldId == IntPtr.Zero)
					connection_jfieldId = JNIEnv.GetFieldID (class_ref, "connection", "Ljava/lang/String;");
				// NewString creates a local reference. Deleting it in finally frees it even when
				// SetField throws; JNI local reference slots are limited, and repeated sets on a
				// long-running thread would otherwise fill them. The field keeps its own reference
				// to the string, so the stored value survives the deletion.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, connection_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// One cached static field ID per constant, resolved the first time its property is read.
		/// </summary>
		static IntPtr three_g_jfieldId;

		[Register ("three_g")]
		public static SPUserConnection ThreeG {
			// Each read fetches the static field again through JNI and wraps the result. The Java
			// object is always the same constant, so ThreeG and ValueOf("three_g") refer to one
			// Java instance.
			get {
				if (three_g_jfieldId == IntPtr.Zero)
					three_g_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "three_g", "Lcom/sponsorpay/user/SPUserConnection;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, three_g_jfieldId);
				return Java.Lang.Object.GetObject<SPUserConnection> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr wifi_jfieldId;

		[Register ("wifi")]
		public static SPUserConnection Wifi {
			get {
				if (wifi_jfieldId == IntPtr.Zero)
					wifi_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "wifi", "Lcom/sponsorpay/user/SPUserConnection;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, wifi_jfieldId);
				return Java.Lang.Object.GetObject<SPUserConnection> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Filled by FindClass through the ref parameter on the first lookup and reused afterwards;
		/// zero until then.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every field and method ID lookup in this class goes through here. The class is found
		/// once, its handle is stored in java_class_handle, and later calls return the stored
		/// handle without a new search.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/sponsorpay/user/SPUserConnection", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java.Lang.Object base uses these two overrides to know which Java class and which
		/// managed type this wrapper binds. Both must name this same type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override System.Type ThresholdType {
			get { return typeof (SPUserConnection); }
		}

		/// <summary>
		/// GetObject calls this when it wraps a Java reference; transfer tells the base whether to
		/// take over that reference or copy it. The constructor is internal, so outside code cannot
		/// create constants; they only come from the Java side.
		/// </summary>
		internal SPUserConnection (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// The method ID is cached like the field IDs. The result is whatever Java's toString gives
		/// for this constant, so C# string formatting shows the same text as Java.
		/// </summary>
		static IntPtr id_toString;
		[Register ("toString", "()Ljava/lang/String;", "")]
		public override sealed string ToString ()
		{
			if (id_toString == IntPtr.Zero)
				id_toString = JNIEnv.GetMethodID (class_ref, "toString", "()Ljava/lang/String;");
			return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_toString), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// ValueOf looks up a constant by its exact Java name, case included. For example, "wifi"
		/// returns the same Java object as Wifi. Under Java's Enum.valueOf, "WiFi" throws
		/// IllegalArgumentException and a null name throws NullPointerException, and both surface
		/// in C# as Java exceptions.
		/// </summary>
		static IntPtr id_valueOf_Ljava_lang_String_;
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/sponsorpay/user/SPUserConnection;", "")]
		public static unsafe SPUserConnection ValueOf (string p0)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/sponsorpay/user/SPUserConnection;");
			// The name is passed as a temporary local Java string. The finally block frees it
			// whether valueOf returns or throws; the returned constant does not depend on it.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				SPUserConnection __ret = Java.Lang.Object.GetObject<SPUserConnection> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_values;
		[Register ("values", "()[Lcom/sponsorpay/user/SPUserConnection;", "")]
		public static SPUserConnection[] Values ()
		{
			// Values returns every constant in Java declaration order. Java's values() builds a
			// new array on each call, and GetArray converts it element by element into a managed
			// array, so changing the result leaves the enum untouched.
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/sponsorpay/user/SPUserConnection;");
			return (SPUserConnection[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (SPUserConnection));
		}

	}

	/// <summary>
	/// Same binding pattern as the connection enum. Static properties return the constants, and
	/// Education is a string field that each constant carries.
	/// </summary>
	[Register("com/sponsorpay/user/SPUserEducation", DoNotGenerateAcw = true)]
	public sealed class SPUserEducation : Java.Lang.Enum {
		/// <summary>
		/// Resolved lazily on the first read of Associates, then reused. The same applies to each
		/// constant field below.
		/// </summary>
		static IntPtr associates_jfieldId;

		[Register ("associates")]
		public static SPUserEducation Associates {
			get {
				if (associates_jfieldId == IntPtr.Zero)
					associates_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "associates", "Lcom/sponsorpay/user/SPUserEducation;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, associates_jfieldId);
				return Java.Lang.Object.GetObject<SPUserEducation> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr bachelors_jfieldId;

		[Register ("bachelors")]
		public static SPUserEducation Bachelors {
			get {
				if (bachelors_jfieldId == IntPtr.Zero)
					bachelors_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "bachelors", "Lcom/sponsorpay/user/SPUserEducation;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, bachelors_jfieldId);
				return Java.Lang.Object.GetObject<SPUserEducation> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr doctorate_jfieldId;

		[Register ("doctorate")]
		public static SPUserEducation Doctorate {
			get {
				if (doctorate_jfieldId == IntPtr.Zero)
					doctorate_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "doctorate", "Lcom/sponsorpay/user/SPUserEducation;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, doctorate_jfieldId);
				return Java.Lang.Object.GetObject<SPUserEducation> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID shared by the Education getter and setter, resolved by whichever of them runs
		/// first.
		/// </summary>
		static IntPtr education_jfieldId;

		[Register ("education")]
		public string Education {
			get {
				if (education_jfieldId == IntPtr.Zero)
					education_jfieldId = JNIEnv.GetFieldID (class_ref, "education", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, education_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Writes to the shared constant, so every holder of that constant sees the change. The
			// temporary Java string is freed in finally, even if the write fails.
			set {
				if (education_jfieldId == IntPtr.Zero)
					education_jfieldId = JNIEnv.GetFieldID (class_ref, "education", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, education_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr high_school_jfieldId;

		[Register ("high_school")]
		public static SPUserEducation HighSchool {
			get {
				if (high_school_jfieldId == IntPtr.Zero)
					high_school_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "high_school", "Lcom/sponsorpay/user/SPUserEducation;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, high_school_jfieldId);
				return Java.Lang.Object.GetObject<SPUserEducation> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr in_college_jfieldId;

		[Register ("in_college")]
		public static SPUserEducation InCollege {
			get {
				if (in_college_jfieldId == IntPtr.Zero)
					in_college_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "in_college", "Lcom/sponsorpay/user/SPUserEducation;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, in_college_jfieldId);
				return Java.Lang.Object.GetObject<SPUserEducation> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr masters_jfieldId;

		[Register ("masters")]
		public static SPUserEducation Masters {
			get {
				if (masters_jfieldId == IntPtr.Zero)
					masters_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "masters", "Lcom/sponsorpay/user/SPUserEducation;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, masters_jfieldId);
				return Java.Lang.Object.GetObject<SPUserEducation> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr none_jfieldId;

		[Register ("none")]
		public static SPUserEducation None {
			get {
				if (none_jfieldId == IntPtr.Zero)
					none_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "none", "Lcom/sponsorpay/user/SPUserEducation;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, none_jfieldId);
				return Java.Lang.Object.GetObject<SPUserEducation> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr other_jfieldId;

		[Register ("other")]
		public static SPUserEducation Other {
			get {
				if (other_jfieldId == IntPtr.Zero)
					other_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "other", "Lcom/sponsorpay/user/SPUserEducation;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, other_jfieldId);
				return Java.Lang.Object.GetObject<SPUserEducation> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr some_college_jfieldId;

		[Register ("some_college")]
		public static SPUserEducation SomeCollege {
			get {
				if (some_college_jfieldId == IntPtr.Zero)
					some_college_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "some_college", "Lcom/sponsorpay/user/SPUserEducation;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, some_college_jfieldId);
				return Java.Lang.Object.GetObject<SPUserEducation> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached class handle that the class_ref getter fills on its first use.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/sponsorpay/user/SPUserEducation", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override System.Type ThresholdType {
			get { return typeof (SPUserEducation); }
		}

		/// <summary>
		/// Reached only through GetObject wrapping a Java reference. No public way exists to make a
		/// new constant.
		/// </summary>
		internal SPUserEducation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_toString;
		[Register ("toString", "()Ljava/lang/String;", "")]
		public override sealed string ToString ()
		{
			if (id_toString == IntPtr.Zero)
				id_toString = JNIEnv.GetMethodID (class_ref, "toString", "()Ljava/lang/String;");
			return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_toString), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Requires an exact constant name. For example, "high_school" matches HighSchool, and
		/// "High School" throws on the Java side.
		/// </summary>
		static IntPtr id_valueOf_Ljava_lang_String_;
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/sponsorpay/user/SPUserEducation;", "")]
		public static unsafe SPUserEducation ValueOf (string p0)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/sponsorpay/user/SPUserEducation;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				SPUserEducation __ret = Java.Lang.Object.GetObject<SPUserEducation> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// One managed wrapper per Java constant, in declaration order. Each call makes a new
		/// array.
		/// </summary>
		static IntPtr id_values;
		[Register ("values", "()[Lcom/sponsorpay/user/SPUserEducation;", "")]
		public static SPUserEducation[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/sponsorpay/user/SPUserEducation;");
			return (SPUserEducation[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (SPUserEducation));
		}

	}

	/// <summary>
	/// Binds the ethnicity enum with the same lazy ID caching. Ethnicity is a per-constant string
	/// field that can be read and written.
	/// </summary>
	[Register("com/sponsorpay/user/SPUserEthnicity", DoNotGenerateAcw = true)]
	public sealed class SPUserEthnicity : Java.Lang.Enum {

		/// <summary>
		/// Zero until Asian is first read. After that the lookup is skipped.
		/// </summary>
		static IntPtr asian_jfieldId;

		[Register ("asian")]
		public static SPUserEthnicity Asian {
			get {
				if (asian_jfieldId == IntPtr.Zero)
					asian_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "asian", "Lcom/sponsorpay/user/SPUserEthnicity;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, asian_jfieldId);
				return Java.Lang.Object.GetObject<SPUserEthnicity> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr black_jfieldId;

		[Register ("black")]
		public static SPUserEthnicity Black {
			get {
				if (black_jfieldId == IntPtr.Zero)
					black_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "black", "Lcom/sponsorpay/user/SPUserEthnicity;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, black_jfieldId);
				return Java.Lang.Object.GetObject<SPUserEthnicity> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Shared by both Ethnicity accessors. Field IDs depend only on the class, so one ID serves
		/// every constant.
		/// </summary>
		static IntPtr ethnicity_jfieldId;

		[Register ("ethnicity")]
		public string Ethnicity {
			get {
				if (ethnicity_jfieldId == IntPtr.Zero)
					ethnicity_jfieldId = JNIEnv.GetFieldID (class_ref, "ethnicity", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, ethnicity_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// The change lands on the single Java instance of this constant and stays visible
			// process-wide.
			set {
				if (ethnicity_jfieldId == IntPtr.Zero)
					ethnicity_jfieldId = JNIEnv.GetFieldID (class_ref, "ethnicity", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, ethnicity_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr hispanic_jfieldId;

		[Register ("hispanic")]
		public static SPUserEthnicity Hispanic {
			get {
				if (hispanic_jfieldId == IntPtr.Zero)
					hispanic_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "hispanic", "Lcom/sponsorpay/user/SPUserEthnicity;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, hispanic_jfieldId);
				return Java.Lang.Object.GetObject<SPUserEthnicity> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr indian_jfieldId;

		[Register ("indian")]
		public static SPUserEthnicity Indian {
			get {
				if (indian_jfieldId == IntPtr.Zero)
					indian_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "indian", "Lcom/sponsorpay/user/SPUserEthnicity;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, indian_jfieldId);
				return Java.Lang.Object.GetObject<SPUserEthnicity> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr middle_eastern_jfieldId;

		[Register ("middle_eastern")]
		public static SPUserEthnicity MiddleEastern {
			get {
				if (middle_eastern_jfieldId == IntPtr.Zero)
					middle_eastern_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "middle_eastern", "Lcom/sponsorpay/user/SPUserEthnicity;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, middle_eastern_jfieldId);
				return Java.Lang.Object.GetObject<SPUserEthnicity> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr native_american_jfieldId;

		[Register ("native_american")]
		public static SPUserEthnicity NativeAmerican {
			get {
				if (native_american_jfieldId == IntPtr.Zero)
					native_american_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "native_american", "Lcom/sponsorpay/user/SPUserEthnicity;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, native_american_jfieldId);
				return Java.Lang.Object.GetObject<SPUserEthnicity> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr other_jfieldId;

		[Register ("other")]
		public static SPUserEthnicity Other {
			get {
				if (other_jfieldId == IntPtr.Zero)
					other_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "other", "Lcom/sponsorpay/user/SPUserEthnicity;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, other_jfieldId);
				return Java.Lang.Object.GetObject<SPUserEthnicity> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr pacific_islander_jfieldId;

		[Register ("pacific_islander")]
		public static SPUserEthnicity PacificIslander {
			get {
				if (pacific_islander_jfieldId == IntPtr.Zero)
					pacific_islander_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "pacific_islander", "Lcom/sponsorpay/user/SPUserEthnicity;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, pacific_islander_jfieldId);
				return Java.Lang.Object.GetObject<SPUserEthnicity> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr white_jfieldId;

		[Register ("white")]
		public static SPUserEthnicity White {
			get {
				if (white_jfieldId == IntPtr.Zero)
					white_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "white", "Lcom/sponsorpay/user/SPUserEthnicity;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, white_jfieldId);
				return Java.Lang.Object.GetObject<SPUserEthnicity> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Holds the class handle that FindClass stores through the ref argument below.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/sponsorpay/user/SPUserEthnicity", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override System.Type ThresholdType {
			get { return typeof (SPUserEthnicity); }
		}

		/// <summary>
		/// Used by GetObject when wrapping, with transfer deciding who releases the incoming
		/// reference.
		/// </summary>
		internal SPUserEthnicity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Looked up on the first ToString call. The text comes from the Java side, not from the C#
		/// property names.
		/// </summary>
		static IntPtr id_toString;
		[Register ("toString", "()Ljava/lang/String;", "")]
		public override sealed string ToString ()
		{
			if (id_toString == IntPtr.Zero)
				id_toString = JNIEnv.GetMethodID (class_ref, "toString", "()Ljava/lang/String;");
			return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_toString), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// A case-sensitive name lookup. For example, "middle_eastern" matches MiddleEastern, and
		/// an unknown name makes Java throw IllegalArgumentException.
		/// </summary>
		static IntPtr id_valueOf_Ljava_lang_String_;
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/sponsorpay/user/SPUserEthnicity;", "")]
		public static unsafe SPUserEthnicity ValueOf (string p0)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/sponsorpay/user/SPUserEthnicity;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				SPUserEthnicity __ret = Java.Lang.Object.GetObject<SPUserEthnicity> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Returns all constants through one static JNI call and converts the Java array into
		/// SPUserEthnicity wrappers.
		/// </summary>
		static IntPtr id_values;
		[Register ("values", "()[Lcom/sponsorpay/user/SPUserEthnicity;", "")]
		public static SPUserEthnicity[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/sponsorpay/user/SPUserEthnicity;");
			return (SPUserEthnicity[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (SPUserEthnicity));
		}

	}

	/// <summary>
	/// Binds the gender enum with three constants, Female, Male and Other, plus valueOf and values.
	/// It declares no instance field and no ToString override, so ToString falls back to the base
	/// class.
	/// </summary>
	[Register("com/sponsorpay/user/SPUserGender", DoNotGenerateAcw = true)]
	public sealed class SPUserGender : Java.Lang.Enum {

		/// <summary>
		/// Cached on the first read of Female, like the other constant field IDs.
		/// </summary>
		static IntPtr female_jfieldId;

		[Register ("female")]
		public static SPUserGender Female {
			get {
				if (female_jfieldId == IntPtr.Zero)
					female_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "female", "Lcom/sponsorpay/user/SPUserGender;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, female_jfieldId);
				return Java.Lang.Object.GetObject<SPUserGender> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr male_jfieldId;

		[Register ("male")]
		public static SPUserGender Male {
			get {
				if (male_jfieldId == IntPtr.Zero)
					male_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "male", "Lcom/sponsorpay/user/SPUserGender;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, male_jfieldId);
				return Java.Lang.Object.GetObject<SPUserGender> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr other_jfieldId;

		[Register ("other")]
		public static SPUserGender Other {
			get {
				if (other_jfieldId == IntPtr.Zero)
					other_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "other", "Lcom/sponsorpay/user/SPUserGender;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, other_jfieldId);
				return Java.Lang.Object.GetObject<SPUserGender> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Stored by FindClass on first use of class_ref and reused by every ID lookup in this
		/// class.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/sponsorpay/user/SPUserGender", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override System.Type ThresholdType {
			get { return typeof (SPUserGender); }
		}

		/// <summary>
		/// Wraps an existing Java constant and is called through GetObject. Outside code cannot
		/// construct new values.
		/// </summary>
		internal SPUserGender (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// For example, "male" returns Male, while "Male" or null causes a Java exception, because
		/// Java enum names are matched exactly.
		/// </summary>
		static IntPtr id_valueOf_Ljava_lang_String_;
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/sponsorpay/user/SPUserGender;", "")]
		public static unsafe SPUserGender ValueOf (string p0)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/sponsorpay/user/SPUserGender;");
			// The local name string is freed in finally, even if valueOf throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				SPUserGender __ret = Java.Lang.Object.GetObject<SPUserGender> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// A fresh three-element array in Java declaration order, converted to managed wrappers on
		/// each call.
		/// </summary>
		static IntPtr id_values;
		[Register ("values", "()[Lcom/sponsorpay/user/SPUserGender;", "")]
		public static SPUserGender[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/sponsorpay/user/SPUserGender;");
			return (SPUserGender[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (SPUserGender));
		}

	}
}
