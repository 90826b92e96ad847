/*
 * Wraps a Java wallet request object that reports a transaction's outcome, so managed code can
 * build it, read it back and write it to a Parcel through JNI. A caller starts with the static
 * NewBuilder and chains SetStatus, SetGoogleTransactionId and SetDetailedReason on the returned
 * Builder. Build then yields a NotifyTransactionStatusRequest, whose getters read the same values
 * back from the Java object. Status values are plain ints taken from the constant holders
 * tatusTypeConsts and tatusTypeError. Each Java method or field ID is looked up on first use and
 * cached in a static field, and each Java class reference is cached through class_ref.
 */
using System;
using System.Text;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Android.Gms.Wallet {

	[global::Android.Runtime.Register ("com/google/android/gms/wallet/NotifyTransactionStatusRequest", DoNotGenerateAcw=true)]
	public sealed class NotifyTransactionStatusRequest : global::Java.Lang.Object, global::Android.OS.IParcelable {

		/// <summary>
		/// Cached JNI field ID for the static CREATOR field, shared by the Creator getter and
		/// setter; it stays zero until whichever of them runs first looks it up.
		/// </summary>
		static IntPtr CREATOR_jfieldId;

		/// <summary>
		/// Exposes the class's static CREATOR object, which Android's Parcelable machinery uses to
		/// rebuild instances from a Parcel.
		/// </summary>
		[global::Android.Runtime.Register ("CREATOR")]
		public static global::Android.OS.IParcelableCreator Creator {
			get {
				if (CREATOR_jfieldId == IntPtr.Zero)
					CREATOR_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "CREATOR", "Landroid/os/Parcelable$Creator;");
				// The raw local reference goes to GetObject with TransferLocalRef, so the wrapper
				// takes ownership of it and it must not be deleted again here.
				IntPtr __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, CREATOR_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (__ret, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (CREATOR_jfieldId == IntPtr.Zero)
					CREATOR_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "CREATOR", "Landroid/os/Parcelable$Creator;");
				// The managed value becomes a temporary local reference for the call. It is
				// deleted right after, since once set the static field keeps its own reference to
				// the object.
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				global::Android.Runtime.JNIEnv.SetStaticField (class_ref, CREATOR_jfieldId, native_value);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Managed wrapper over the Java builder. Its constructor is internal, so outside code gets
		/// instances only from NewBuilder or from the builder's own setters.
		/// </summary>
		[global::Android.Runtime.Register ("com/google/android/gms/wallet/NotifyTransactionStatusRequest$Builder", DoNotGenerateAcw=true)]
		public sealed class Builder : global::Java.Lang.Object {

			/// <summary>
			/// Java class handle for the builder, filled by FindClass the first time class_ref is
			/// read and reused on every later read.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return global::Android.Runtime.JNIEnv.FindClass ("com/google/android/gms/wallet/NotifyTransactionStatusRequest$Builder", ref java_class_handle);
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
				get { return typeof (Builder); }
			}

			/// <summary>
			/// Wraps an existing Java reference; transfer decides how the wrapper owns that
			/// reference.
			/// </summary>
			internal Builder (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_build;
			[global::Android.Runtime.Register ("build", "()Lcom/google/android/gms/wallet/NotifyTransactionStatusRequest;", "")]
			public global::Android.Gms.Wallet.NotifyTransactionStatusRequest Build ()
			{
				// Returns the result of Java's build() wrapped as a
				// NotifyTransactionStatusRequest; the method ID is resolved once and then kept in
				// id_build.
				if (id_build == IntPtr.Zero)
					id_build = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "build", "()Lcom/google/android/gms/wallet/NotifyTransactionStatusRequest;");
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Wallet.NotifyTransactionStatusRequest> (global::Android.Runtime.JNIEnv.CallObjectMethod (Handle, id_build), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}

			static IntPtr id_setDetailedReason_Ljava_lang_String_;
			[global::Android.Runtime.Register ("setDetailedReason", "(Ljava/lang/String;)Lcom/google/android/gms/wallet/NotifyTransactionStatusRequest$Builder;", "")]
			public global::Android.Gms.Wallet.NotifyTransactionStatusRequest.Builder SetDetailedReason (string detailedReason)
			{
				if (id_setDetailedReason_Ljava_lang_String_ == IntPtr.Zero)
					id_setDetailedReason_Ljava_lang_String_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "setDetailedReason", "(Ljava/lang/String;)Lcom/google/android/gms/wallet/NotifyTransactionStatusRequest$Builder;");
				// The .NET string is copied into a Java string held as a local reference. That
				// reference must stay alive through the call, so it is deleted only after the
				// returned builder has been wrapped.
				IntPtr native_detailedReason = global::Android.Runtime.JNIEnv.NewString (detailedReason);
				// Each setter returns the builder that Java hands back, so calls can be chained,
				// e.g. NewBuilder().SetStatus(1).SetDetailedReason(text).Build().
				global::Android.Gms.Wallet.NotifyTransactionStatusRequest.Builder __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Wallet.NotifyTransactionStatusRequest.Builder> (global::Android.Runtime.JNIEnv.CallObjectMethod (Handle, id_setDetailedReason_Ljava_lang_String_, new global::Android.Runtime.JValue [] { new global::Android.Runtime.JValue (native_detailedReason) }), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_detailedReason);
				return __ret;
			}

			static IntPtr id_setGoogleTransactionId_Ljava_lang_String_;
			[global::Android.Runtime.Register ("setGoogleTransactionId", "(Ljava/lang/String;)Lcom/google/android/gms/wallet/NotifyTransactionStatusRequest$Builder;", "")]
			public global::Android.Gms.Wallet.NotifyTransactionStatusRequest.Builder SetGoogleTransactionId (string googleTransactionId)
			{
				if (id_setGoogleTransactionId_Ljava_lang_String_ == IntPtr.Zero)
					id_setGoogleTransactionId_Ljava_lang_String_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "setGoogleTransactionId", "(Ljava/lang/String;)Lcom/google/android/gms/wallet/NotifyTransactionStatusRequest$Builder;");
				// Same pattern as SetDetailedReason: the ID string becomes a temporary Java local
				// reference, which is released after the call returns.
				IntPtr native_googleTransactionId = global::Android.Runtime.JNIEnv.NewString (googleTransactionId);
				global::Android.Gms.Wallet.NotifyTransactionStatusRequest.Builder __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Wallet.NotifyTransactionStatusRequest.Builder> (global::Android.Runtime.JNIEnv.CallObjectMethod (Handle, id_setGoogleTransactionId_Ljava_lang_String_, new global::Android.Runtime.JValue [] { new global::Android.Runtime.JValue (native_googleTransactionId) }), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_googleTransactionId);
				return __ret;
			}

			static IntPtr id_setStatus_I;
			[global::Android.Runtime.Register ("setStatus", "(I)Lcom/google/android/gms/wallet/NotifyTransactionStatusRequest$Builder;", "")]
			public global::Android.Gms.Wallet.NotifyTransactionStatusRequest.Builder SetStatus (int status)
			{
				// status is passed as a Java int with no range check on this side. For example,
				// SetStatus(tatusTypeError.BadCvc) sends 3 and SetStatus(tatusTypeConsts.Success)
				// sends 1.
				if (id_setStatus_I == IntPtr.Zero)
					id_setStatus_I = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "setStatus", "(I)Lcom/google/android/gms/wallet/NotifyTransactionStatusRequest$Builder;");
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Wallet.NotifyTransactionStatusRequest.Builder> (global::Android.Runtime.JNIEnv.CallObjectMethod (Handle, id_setStatus_I, new global::Android.Runtime.JValue [] { new global::Android.Runtime.JValue (status) }), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Holds the error codes for a request's status, from Unknown at 2 through FraudDecline at
		/// 8, so none of them collides with the Success value 1 in tatusTypeConsts.
		/// </summary>
		[global::Android.Runtime.Register ("com/google/android/gms/wallet/NotifyTransactionStatusRequest$Status$Error")]
		public abstract class tatusTypeError {

			[global::Android.Runtime.Register ("AVS_DECLINE")]
			public const int AvsDecline = 7;

			[global::Android.Runtime.Register ("BAD_CARD")]
			public const int BadCard = 4;

			[global::Android.Runtime.Register ("BAD_CVC")]
			public const int BadCvc = 3;

			[global::Android.Runtime.Register ("DECLINED")]
			public const int Declined = 5;

			[global::Android.Runtime.Register ("FRAUD_DECLINE")]
			public const int FraudDecline = 8;

			[global::Android.Runtime.Register ("OTHER")]
			public const int Other = 6;

			[global::Android.Runtime.Register ("UNKNOWN")]
			public const int Unknown = 2;

			/// <summary>
			/// The internal constructor stops code outside this assembly from deriving from the
			/// class, which leaves it a holder of constants only.
			/// </summary>
			internal tatusTypeError ()
			{
			}
		}

		/// <summary>
		/// Derives from tatusTypeError, so the same constants can be read through this name. Its
		/// private constructor means nothing outside it can derive from it.
		/// </summary>
		[global::System.Obsolete ("Use the 'tatusTypeError' type. This type will be removed in Mono for Android 5.0.")]
		public abstract class tatusTypeErrorConsts : tatusTypeError {

			private tatusTypeErrorConsts ()
			{
			}
		}

		/// <summary>
		/// Holds the success code, Success = 1; the failure codes live in tatusTypeError.
		/// </summary>
		[global::Android.Runtime.Register ("com/google/android/gms/wallet/NotifyTransactionStatusRequest$Status")]
		public abstract class tatusTypeConsts {

			[global::Android.Runtime.Register ("SUCCESS")]
			public const int Success = 1;

			internal tatusTypeConsts ()
			{
			}
		}

		/// <summary>
		/// Java class handle for the request class, resolved by FindClass when class_ref is first
		/// read and reused afterwards.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return global::Android.Runtime.JNIEnv.FindClass ("com/google/android/gms/wallet/NotifyTransactionStatusRequest", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (NotifyTransactionStatusRequest); }
		}

		/// <summary>
		/// Wraps an existing Java reference. There is no public constructor, so instances come from
		/// calls such as Builder.Build.
		/// </summary>
		internal NotifyTransactionStatusRequest (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Each getter below resolves its method ID once, then asks the Java object on every
		/// access, so no value is cached on the managed side.
		/// </summary>
		static IntPtr id_getDetailedReason;
		public string DetailedReason {
			[global::Android.Runtime.Register ("getDetailedReason", "()Ljava/lang/String;", "GetGetDetailedReasonHandler")]
			get {
				if (id_getDetailedReason == IntPtr.Zero)
					id_getDetailedReason = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "getDetailedReason", "()Ljava/lang/String;");
				// GetString converts the returned Java string to a .NET string and, with
				// TransferLocalRef, releases the local reference.
				return global::Android.Runtime.JNIEnv.GetString (global::Android.Runtime.JNIEnv.CallObjectMethod (Handle, id_getDetailedReason), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getGoogleTransactionId;
		public string GoogleTransactionId {
			[global::Android.Runtime.Register ("getGoogleTransactionId", "()Ljava/lang/String;", "GetGetGoogleTransactionIdHandler")]
			get {
				if (id_getGoogleTransactionId == IntPtr.Zero)
					id_getGoogleTransactionId = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "getGoogleTransactionId", "()Ljava/lang/String;");
				return global::Android.Runtime.JNIEnv.GetString (global::Android.Runtime.JNIEnv.CallObjectMethod (Handle, id_getGoogleTransactionId), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getStatus;
		public int Status {
			[global::Android.Runtime.Register ("getStatus", "()I", "GetGetStatusHandler")]
			get {
				if (id_getStatus == IntPtr.Zero)
					id_getStatus = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "getStatus", "()I");
				// Returns the int held by the Java object, to be matched against tatusTypeConsts
				// and tatusTypeError; for example, 5 matches tatusTypeError.Declined.
				return global::Android.Runtime.JNIEnv.CallIntMethod (Handle, id_getStatus);
			}
		}

		static IntPtr id_getVersionCode;
		public int VersionCode {
			[global::Android.Runtime.Register ("getVersionCode", "()I", "GetGetVersionCodeHandler")]
			get {
				if (id_getVersionCode == IntPtr.Zero)
					id_getVersionCode = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "getVersionCode", "()I");
				return global::Android.Runtime.JNIEnv.CallIntMethod (Handle, id_getVersionCode);
			}
		}

		static IntPtr id_describeContents;
		[global::Android.Runtime.Register ("describeContents", "()I", "")]
		public int DescribeContents ()
		{
			if (id_describeContents == IntPtr.Zero)
				id_describeContents = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "describeContents", "()I");
			return global::Android.Runtime.JNIEnv.CallIntMethod (Handle, id_describeContents);
		}

		/// <summary>
		/// This is a static Java method, which is why it uses GetStaticMethodID and
		/// CallStaticObjectMethod on class_ref rather than an instance Handle.
		/// </summary>
		static IntPtr id_newBuilder;
		[global::Android.Runtime.Register ("newBuilder", "()Lcom/google/android/gms/wallet/NotifyTransactionStatusRequest$Builder;", "")]
		public static global::Android.Gms.Wallet.NotifyTransactionStatusRequest.Builder NewBuilder ()
		{
			if (id_newBuilder == IntPtr.Zero)
				id_newBuilder = global::Android.Runtime.JNIEnv.GetStaticMethodID (class_ref, "newBuilder", "()Lcom/google/android/gms/wallet/NotifyTransactionStatusRequest$Builder;");
			return global::Java.Lang.Object.GetObject<global::Android.Gms.Wallet.NotifyTransactionStatusRequest.Builder> (global::Android.Runtime.JNIEnv.CallStaticObjectMethod (class_ref, id_newBuilder), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_writeToParcel_Landroid_os_Parcel_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.wallet']/class[@name='NotifyTransactionStatusRequest']/method[@name='writeToParcel' and count(parameter)=2 and parameter[1][@type='android.os.Parcel'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "")]
		public void WriteToParcel (global::Android.OS.Parcel @out, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags flags)
		{
			if (id_writeToParcel_Landroid_os_Parcel_I == IntPtr.Zero)
				id_writeToParcel_Landroid_os_Parcel_I = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "writeToParcel", "(Landroid/os/Parcel;I)V");
			// flags is cast to int because the Java method takes a plain int; for example,
			// ParcelableWriteFlags.None is sent as 0.
			global::Android.Runtime.JNIEnv.CallVoidMethod (Handle, id_writeToParcel_Landroid_os_Parcel_I, new global::Android.Runtime.JValue [] { new global::Android.Runtime.JValue (@out), new global::Android.Runtime.JValue ((int) flags) });
		}
	}
}
