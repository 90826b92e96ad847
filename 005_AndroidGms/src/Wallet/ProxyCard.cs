/*
 * Wraps a Java wallet card object so managed code can read its Pan and Cvn strings and its
 * expiration month and year through JNI, and write the card to a Parcel. The class exposes only
 * getters, so a ProxyCard cannot be changed from the managed side. Every value comes from the Java
 * object at the moment it is read. Method IDs are resolved lazily into static fields on first use
 * and reused afterwards, and the Java class itself is found once through class_ref.
 */
using System;
using System.Text;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Android.Gms.Wallet {

	[global::Android.Runtime.Register ("com/google/android/gms/wallet/ProxyCard", DoNotGenerateAcw=true)]
	public sealed class ProxyCard : global::Java.Lang.Object, global::Android.OS.IParcelable {

		/// <summary>
		/// Shared field ID for CREATOR, looked up by whichever accessor runs first.
		/// </summary>
		static IntPtr CREATOR_jfieldId;

		[global::Android.Runtime.Register ("CREATOR")]
		public static global::Android.OS.IParcelableCreator Creator {
			get {
				if (CREATOR_jfieldId == IntPtr.Zero)
					CREATOR_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "CREATOR", "Landroid/os/Parcelable$Creator;");
				IntPtr __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, CREATOR_jfieldId);
				// Wraps the CREATOR reference as an IParcelableCreator; TransferLocalRef hands the
				// local reference over to the wrapper.
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (__ret, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (CREATOR_jfieldId == IntPtr.Zero)
					CREATOR_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "CREATOR", "Landroid/os/Parcelable$Creator;");
				// The value is lent to JNI as a local reference, which is freed once the static
				// field is set.
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				global::Android.Runtime.JNIEnv.SetStaticField (class_ref, CREATOR_jfieldId, native_value);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Cached class handle, filled by FindClass the first time class_ref is read.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return global::Android.Runtime.JNIEnv.FindClass ("com/google/android/gms/wallet/ProxyCard", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ProxyCard); }
		}

		/// <summary>
		/// Internal constructor, so outside code receives ProxyCard objects only by wrapping
		/// existing Java references.
		/// </summary>
		internal ProxyCard (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_getCvn;
		public string Cvn {
			[global::Android.Runtime.Register ("getCvn", "()Ljava/lang/String;", "GetGetCvnHandler")]
			get {
				if (id_getCvn == IntPtr.Zero)
					id_getCvn = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "getCvn", "()Ljava/lang/String;");
				// Cvn comes back as a Java string and is converted to .NET, with the local
				// reference released through TransferLocalRef.
				return global::Android.Runtime.JNIEnv.GetString (global::Android.Runtime.JNIEnv.CallObjectMethod (Handle, id_getCvn), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getExpirationMonth;
		public int ExpirationMonth {
			[global::Android.Runtime.Register ("getExpirationMonth", "()I", "GetGetExpirationMonthHandler")]
			get {
				if (id_getExpirationMonth == IntPtr.Zero)
					id_getExpirationMonth = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "getExpirationMonth", "()I");
				// The month is returned as Java holds it, with no range check or conversion on
				// this side; ExpirationYear below works the same way.
				return global::Android.Runtime.JNIEnv.CallIntMethod (Handle, id_getExpirationMonth);
			}
		}

		static IntPtr id_getExpirationYear;
		public int ExpirationYear {
			[global::Android.Runtime.Register ("getExpirationYear", "()I", "GetGetExpirationYearHandler")]
			get {
				if (id_getExpirationYear == IntPtr.Zero)
					id_getExpirationYear = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "getExpirationYear", "()I");
				return global::Android.Runtime.JNIEnv.CallIntMethod (Handle, id_getExpirationYear);
			}
		}

		static IntPtr id_getPan;
		public string Pan {
			[global::Android.Runtime.Register ("getPan", "()Ljava/lang/String;", "GetGetPanHandler")]
			get {
				if (id_getPan == IntPtr.Zero)
					id_getPan = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "getPan", "()Ljava/lang/String;");
				// Pan is read from Java on each access, and nothing is cached in this wrapper.
				return global::Android.Runtime.JNIEnv.GetString (global::Android.Runtime.JNIEnv.CallObjectMethod (Handle, id_getPan), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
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
			// Returns the Java describeContents result as it is.
			return global::Android.Runtime.JNIEnv.CallIntMethod (Handle, id_describeContents);
		}

		static IntPtr id_writeToParcel_Landroid_os_Parcel_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.wallet']/class[@name='ProxyCard']/method[@name='writeToParcel' and count(parameter)=2 and parameter[1][@type='android.os.Parcel'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "")]
		public void WriteToParcel (global::Android.OS.Parcel @out, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags flags)
		{
			if (id_writeToParcel_Landroid_os_Parcel_I == IntPtr.Zero)
				id_writeToParcel_Landroid_os_Parcel_I = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "writeToParcel", "(Landroid/os/Parcel;I)V");
			// Writes this card into the Parcel on the Java side. flags goes over as its int value;
			// for example, ParcelableWriteFlags.None is sent as 0.
			global::Android.Runtime.JNIEnv.CallVoidMethod (Handle, id_writeToParcel_Landroid_os_Parcel_I, new global::Android.Runtime.JValue [] { new global::Android.Runtime.JValue (@out), new global::Android.Runtime.JValue ((int) flags) });
		}
	}
}
