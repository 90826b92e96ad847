/*
 * Wraps a Java wallet object that carries an offer's Id and RedemptionCode, letting managed code
 * read those values and write the object to a Parcel through JNI. There is no public constructor,
 * so instances arise only when existing Java references are wrapped through the internal
 * constructor. Each getter and method resolves its JNI method ID on its first call and caches it
 * in a static field. After that, every access calls the Java object afresh.
 */
using System;
using System.Text;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Android.Gms.Wallet {

	[global::Android.Runtime.Register ("com/google/android/gms/wallet/OfferWalletObject", DoNotGenerateAcw=true)]
	public sealed class OfferWalletObject : global::Java.Lang.Object, global::Android.OS.IParcelable {

		/// <summary>
		/// Field ID for CREATOR, shared by the getter and setter and looked up by whichever of them
		/// runs first.
		/// </summary>
		static IntPtr CREATOR_jfieldId;

		[global::Android.Runtime.Register ("CREATOR")]
		public static global::Android.OS.IParcelableCreator Creator {
			get {
				if (CREATOR_jfieldId == IntPtr.Zero)
					CREATOR_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "CREATOR", "Landroid/os/Parcelable$Creator;");
				IntPtr __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, CREATOR_jfieldId);
				// GetObject wraps the Java creator as an IParcelableCreator and owns the local
				// reference from then on.
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (__ret, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (CREATOR_jfieldId == IntPtr.Zero)
					CREATOR_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "CREATOR", "Landroid/os/Parcelable$Creator;");
				// A temporary local reference carries the value into the static field and is
				// deleted afterwards, so repeated sets do not pile up local references.
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				global::Android.Runtime.JNIEnv.SetStaticField (class_ref, CREATOR_jfieldId, native_value);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Holds the class handle that FindClass fills on first use; class_ref returns it on every
		/// later read.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return global::Android.Runtime.JNIEnv.FindClass ("com/google/android/gms/wallet/OfferWalletObject", ref java_class_handle);
			}
		}

		/// <summary>
		/// Identifies the bound Java class, and below it the managed type, to the Java.Lang.Object
		/// base.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (OfferWalletObject); }
		}

		internal OfferWalletObject (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_getId;
		public string Id {
			[global::Android.Runtime.Register ("getId", "()Ljava/lang/String;", "GetGetIdHandler")]
			get {
				if (id_getId == IntPtr.Zero)
					id_getId = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "getId", "()Ljava/lang/String;");
				// Calls getId on the Java object each time and turns the Java string into a .NET
				// string, releasing the local reference.
				return global::Android.Runtime.JNIEnv.GetString (global::Android.Runtime.JNIEnv.CallObjectMethod (Handle, id_getId), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getRedemptionCode;
		public string RedemptionCode {
			[global::Android.Runtime.Register ("getRedemptionCode", "()Ljava/lang/String;", "GetGetRedemptionCodeHandler")]
			get {
				if (id_getRedemptionCode == IntPtr.Zero)
					id_getRedemptionCode = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "getRedemptionCode", "()Ljava/lang/String;");
				// Read the same way as Id: one fresh Java call per access, with no value kept in
				// managed code.
				return global::Android.Runtime.JNIEnv.GetString (global::Android.Runtime.JNIEnv.CallObjectMethod (Handle, id_getRedemptionCode), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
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
			// Forwards to Java's describeContents and returns its int unchanged.
			return global::Android.Runtime.JNIEnv.CallIntMethod (Handle, id_describeContents);
		}

		static IntPtr id_writeToParcel_Landroid_os_Parcel_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.wallet']/class[@name='OfferWalletObject']/method[@name='writeToParcel' and count(parameter)=2 and parameter[1][@type='android.os.Parcel'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "")]
		public void WriteToParcel (global::Android.OS.Parcel dest, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags flags)
		{
			if (id_writeToParcel_Landroid_os_Parcel_I == IntPtr.Zero)
				id_writeToParcel_Landroid_os_Parcel_I = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "writeToParcel", "(Landroid/os/Parcel;I)V");
			// dest is passed as an object reference and flags as an int, matching the Java
			// (Parcel, int) signature; ParcelableWriteFlags.ReturnValue, for example, is sent as
			// 1.
			global::Android.Runtime.JNIEnv.CallVoidMethod (Handle, id_writeToParcel_Landroid_os_Parcel_I, new global::Android.Runtime.JValue [] { new global::Android.Runtime.JValue (dest), new global::Android.Runtime.JValue ((int) flags) });
		}
	}
}
