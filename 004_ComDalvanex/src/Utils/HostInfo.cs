/*
 * Adds managed static properties that read and write two static boolean fields of the Java
 * HostInfo class through JNI, caching each field ID on first use in the fields declared with the
 * method IDs.
 */
using System;
using Android.Runtime;

namespace Com.Dalvanex.Utils
{
	public partial class HostInfo
	{
		[Register("sSimulateNoReadPhoneStatePermission")]
		protected static bool SSimulateNoReadPhoneStatePermission {
			get {
				// The getter and setter each check the cached field ID because either may run
				// first. The value is kept only in the Java field, so every read goes through JNI
				// and sees changes made by Java code.
				if (sSimulateNoReadPhoneStatePermission_jfieldId == IntPtr.Zero)
					sSimulateNoReadPhoneStatePermission_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "sSimulateNoReadPhoneStatePermission", "Z");
				return JNIEnv.GetStaticBooleanField(class_ref, sSimulateNoReadPhoneStatePermission_jfieldId);
			}
			set {
				if (sSimulateNoReadPhoneStatePermission_jfieldId == IntPtr.Zero)
					sSimulateNoReadPhoneStatePermission_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "sSimulateNoReadPhoneStatePermission", "Z");
				JNIEnv.SetStaticField(class_ref, sSimulateNoReadPhoneStatePermission_jfieldId, value);
			}
		}

		[Register("sSimulateNoAccessNetworkState")]
		protected static bool SSimulateNoAccessNetworkState {
			get {
				if (sSimulateNoAccessNetworkState_jfieldId == IntPtr.Zero)
					sSimulateNoAccessNetworkState_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "sSimulateNoAccessNetworkState", "Z");
				return JNIEnv.GetStaticBooleanField(class_ref, sSimulateNoAccessNetworkState_jfieldId);
			}
			set {
				if (sSimulateNoAccessNetworkState_jfieldId == IntPtr.Zero)
					sSimulateNoAccessNetworkState_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "sSimulateNoAccessNetworkState", "Z");
				JNIEnv.SetStaticField(class_ref, sSimulateNoAccessNetworkState_jfieldId, value);
			}
		}
	}
}
