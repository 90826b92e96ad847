/*
 * Binds a Java class to managed code through JNI, so C# callers can invoke its instance methods
 * and Java can call back into managed subclasses. Every public virtual method here follows one
 * path: look up and cache the JNI method ID against the class reference from class_ref, convert
 * arguments into a JValue array, call the Java method, convert the result back, and release any
 * string references it created. The reverse path runs through a static handler getter and an n_
 * trampoline per method, which turn a Java call on a managed subclass instance into a call to the
 * managed override. On every call, comparing GetType() with ThresholdType decides between virtual
 * and non-virtual JNI dispatch.
 */
using System;
using Android.Runtime;

namespace Com.Sollenex.Android.Internal.Sdk.Unity {

	/// <summary>
	/// DoNotGenerateAcw=true tells the build not to produce a Java callable wrapper for this type,
	/// so the Java class named in the string is expected to come from the Java side. Every method
	/// ID and the class lookup below use this same slash-separated class name, so a rename must
	/// change all of them together.
	/// </summary>
	[global::Android.Runtime.Register ("com/kongregate/android/internal/sdk/unity/UnityWrapper", DoNotGenerateAcw=true)]
	public class UnityWrapper : Java.Lang.Object {

		/// <summary>
		/// Cached JNI class reference, IntPtr.Zero until the first read of class_ref fills it
		/// through the ref argument; every later lookup reuses the stored value instead of
		/// searching the class loader again.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Shared by Instance, ThresholdClass and every method ID lookup, so the class is resolved
		/// at most once per process rather than once per call.
		/// </summary>
		internal static IntPtr class_ref {
			// FindClass with a ref argument checks java_class_handle first and only searches when
			// it is still zero, then stores the result there for later reads.
			get { return JNIEnv.FindClass ("com/kongregate/android/internal/sdk/unity/UnityWrapper", ref java_class_handle); }
		}

		/// <summary>
		/// The Java class used as the target of non-virtual calls; it is returned only for the
		/// dispatch choice made in each wrapper method.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each wrapper compares GetType() with this value. If they are equal, the object is
		/// exactly UnityWrapper and a normal virtual JNI call reaches the Java implementation. If
		/// the object is a managed subclass, a virtual call could land on the subclass's own
		/// override again through its Java peer, so the wrapper calls this class's Java method
		/// non-virtually instead.
		/// </summary>
		protected override Type ThresholdType {
			get { return typeof (UnityWrapper); }
		}

		/// <summary>
		/// Wraps an existing Java object handle rather than creating a Java object. The transfer
		/// argument says whether the new wrapper takes over the reference (for example
		/// TransferLocalRef from Instance) or leaves it with the caller (DoNotTransfer). GetObject
		/// relies on this constructor when it needs a wrapper for a handle.
		/// </summary>
		protected UnityWrapper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Static method ID for getInstance, IntPtr.Zero until the first read of Instance looks it
		/// up.
		/// </summary>
		static IntPtr id_getInstance;
		/// <summary>
		/// Each read makes a fresh static JNI call and nothing is cached on the managed side, so
		/// callers that use it often may want to keep the result. The Java method's signature takes
		/// no arguments and returns an object of this same class.
		/// </summary>
		public static UnityWrapper Instance {
			[Register ("getInstance", "()Lcom/kongregate/android/internal/sdk/unity/UnityWrapper;", "GetGetInstanceHandler")]
			get {
				// The method ID is found on first use and then kept. JNI method IDs belong to the
				// class, not to any instance, so one static value serves every call.
				if (id_getInstance == IntPtr.Zero)
					id_getInstance = JNIEnv.GetStaticMethodID (class_ref, "getInstance", "()Lcom/kongregate/android/internal/sdk/unity/UnityWrapper;");
				// CallStaticObjectMethod returns a local reference. TransferLocalRef lets
				// GetObject take ownership of it, so the caller does not delete anything, and
				// GetObject decides whether a new wrapper or an existing one for the same Java
				// object comes back.
				return Java.Lang.Object.GetObject<UnityWrapper> (JNIEnv.CallStaticObjectMethod (class_ref, id_getInstance), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Holds the delegate handed to the JNI runtime for the three-string add-event callback.
		/// Keeping it in a static field keeps it from being collected while Java may still call
		/// through it. It stays null until the handler getter first runs.
		/// </summary>
		static Delegate cb_KongregateAPIAnalyticsAddEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Named as the third argument of the Register attribute on the add-event method, which is
		/// how the runtime finds the native callback when a managed subclass overrides that method.
		/// CreateDelegate wraps the trampoline with the runtime's exception marshaling, so a
		/// managed exception does not unwind straight through native frames.
		/// </summary>
		static Delegate GetKongregateAPIAnalyticsAddEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			// The delegate type must match the trampoline exactly: JNIEnv pointer, this, then one
			// IntPtr per Java String, with no return value because the Java signature ends in V.
			if (cb_KongregateAPIAnalyticsAddEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_KongregateAPIAnalyticsAddEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_KongregateAPIAnalyticsAddEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_KongregateAPIAnalyticsAddEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point for calls arriving from Java. It rebuilds managed objects from raw JNI
		/// handles, then hands off to the virtual method so that a subclass override runs.
		/// </summary>
		static void n_KongregateAPIAnalyticsAddEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			// DoNotTransfer because the this reference belongs to the JNI frame of the incoming
			// call and is released by JNI when the call returns; the wrapper must not free it.
			UnityWrapper __this = Java.Lang.Object.GetObject<UnityWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Each string argument is copied into a managed string. The source reference again
			// stays owned by the JNI frame, hence DoNotTransfer.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			// A virtual call, so an override in a managed subclass is what runs; with a plain
			// UnityWrapper it would call back out through the JNI path in the method below.
			__this.KongregateAPIAnalyticsAddEvent (p0, p1, p2);
		}

		/// <summary>
		/// Cached ID for the three-string add-event method; zero means not yet looked up.
		/// </summary>
		static IntPtr id_KongregateAPIAnalyticsAddEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Signature example: "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V" reads as
		/// three java.lang.String parameters and a void return, matching slots 0, 1 and 2 of the
		/// argument array below.
		/// </summary>
		[Register ("KongregateAPIAnalyticsAddEvent", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetKongregateAPIAnalyticsAddEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual void KongregateAPIAnalyticsAddEvent (string p0, string p1, string p2)
		{
			// Lookup happens on the first call only. The name and signature must match the Java
			// declaration exactly, or GetMethodID fails.
			if (id_KongregateAPIAnalyticsAddEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_KongregateAPIAnalyticsAddEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "KongregateAPIAnalyticsAddEvent", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V");
			// NewString makes a Java string and returns a local reference to it. All three
			// references have to stay valid until the Java call returns, which is why they are
			// deleted only afterward.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			// Slot order must follow the signature order: p0 in slot 0, p1 in slot 1, p2 in slot
			// 2. Swapping them would hand Java the strings in the wrong positions, since all three
			// have the same type.
			JValue[] __args = new JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (native_p2);
			// True only when the runtime type is exactly UnityWrapper. A subclass takes the
			// non-virtual branch, which runs this class's Java method even if the subclass
			// overrides it.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_KongregateAPIAnalyticsAddEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_KongregateAPIAnalyticsAddEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, __args);
			// Releases the three local references after the call. JNI local reference tables have
			// limited capacity, and a managed thread that makes many of these calls without
			// returning to Java would otherwise keep adding entries.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p2);
		}

		/// <summary>
		/// Delegate for the boolean property callback, kept static so it stays alive once
		/// registered; null until first requested.
		/// </summary>
		static Delegate cb_KongregateAPIAnalyticsGetAutoBoolProperty_Ljava_lang_String_;
		static Delegate GetKongregateAPIAnalyticsGetAutoBoolProperty_Ljava_lang_String_Handler ()
		{
			// Func ends in bool because the Java signature ends in Z; the single IntPtr after this
			// is the String argument.
			if (cb_KongregateAPIAnalyticsGetAutoBoolProperty_Ljava_lang_String_ == null)
				cb_KongregateAPIAnalyticsGetAutoBoolProperty_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_KongregateAPIAnalyticsGetAutoBoolProperty_Ljava_lang_String_);
			return cb_KongregateAPIAnalyticsGetAutoBoolProperty_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for the boolean property query: the incoming string is copied, then
		/// the virtual method's result is returned directly as a JNI boolean.
		/// </summary>
		static bool n_KongregateAPIAnalyticsGetAutoBoolProperty_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			UnityWrapper __this = Java.Lang.Object.GetObject<UnityWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.KongregateAPIAnalyticsGetAutoBoolProperty (p0);
		}

		/// <summary>
		/// Cached ID for the boolean property method.
		/// </summary>
		static IntPtr id_KongregateAPIAnalyticsGetAutoBoolProperty_Ljava_lang_String_;
		/// <summary>
		/// Signature "(Ljava/lang/String;)Z": one String parameter and a boolean result.
		/// </summary>
		[Register ("KongregateAPIAnalyticsGetAutoBoolProperty", "(Ljava/lang/String;)Z", "GetKongregateAPIAnalyticsGetAutoBoolProperty_Ljava_lang_String_Handler")]
		public virtual bool KongregateAPIAnalyticsGetAutoBoolProperty (string p0)
		{
			if (id_KongregateAPIAnalyticsGetAutoBoolProperty_Ljava_lang_String_ == IntPtr.Zero)
				id_KongregateAPIAnalyticsGetAutoBoolProperty_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "KongregateAPIAnalyticsGetAutoBoolProperty", "(Ljava/lang/String;)Z");
			// One local reference for the key string, released after the call below.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue[] __args = new JValue [1];
			__args [0] = new JValue (native_p0);
			// The result is held in a local so that the string reference can be deleted before
			// returning, whichever dispatch branch ran.
			bool __ret;
			// Same dispatch rule as every wrapper: virtual for an exact UnityWrapper, non-virtual
			// through ThresholdClass for a subclass.
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallBooleanMethod (Handle, id_KongregateAPIAnalyticsGetAutoBoolProperty_Ljava_lang_String_, __args);
			else
				__ret = JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, id_KongregateAPIAnalyticsGetAutoBoolProperty_Ljava_lang_String_, __args);
			// Deleted after the call and before the return so the local reference does not outlive
			// this method.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate cb_KongregateAPIAnalyticsGetAutoIntProperty_Ljava_lang_String_;
		static Delegate GetKongregateAPIAnalyticsGetAutoIntProperty_Ljava_lang_String_Handler ()
		{
			if (cb_KongregateAPIAnalyticsGetAutoIntProperty_Ljava_lang_String_ == null)
				cb_KongregateAPIAnalyticsGetAutoIntProperty_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_KongregateAPIAnalyticsGetAutoIntProperty_Ljava_lang_String_);
			return cb_KongregateAPIAnalyticsGetAutoIntProperty_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for the int property query; the int result crosses JNI by value, so
		/// no reference handling is needed for it.
		/// </summary>
		static int n_KongregateAPIAnalyticsGetAutoIntProperty_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			UnityWrapper __this = Java.Lang.Object.GetObject<UnityWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.KongregateAPIAnalyticsGetAutoIntProperty (p0);
		}

		/// <summary>
		/// Cached ID for the int property method.
		/// </summary>
		static IntPtr id_KongregateAPIAnalyticsGetAutoIntProperty_Ljava_lang_String_;
		/// <summary>
		/// Signature "(Ljava/lang/String;)I": a String in and a 32-bit Java int out, which maps
		/// onto C# int with no conversion.
		/// </summary>
		[Register ("KongregateAPIAnalyticsGetAutoIntProperty", "(Ljava/lang/String;)I", "GetKongregateAPIAnalyticsGetAutoIntProperty_Ljava_lang_String_Handler")]
		public virtual int KongregateAPIAnalyticsGetAutoIntProperty (string p0)
		{
			if (id_KongregateAPIAnalyticsGetAutoIntProperty_Ljava_lang_String_ == IntPtr.Zero)
				id_KongregateAPIAnalyticsGetAutoIntProperty_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "KongregateAPIAnalyticsGetAutoIntProperty", "(Ljava/lang/String;)I");
			// Local reference for the key string; the int result needs no cleanup, only this
			// argument does.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue[] __args = new JValue [1];
			__args [0] = new JValue (native_p0);
			int __ret;
			// CallIntMethod and CallNonvirtualIntMethod both return the Java int directly into
			// __ret.
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallIntMethod (Handle, id_KongregateAPIAnalyticsGetAutoIntProperty_Ljava_lang_String_, __args);
			else
				__ret = JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, id_KongregateAPIAnalyticsGetAutoIntProperty_Ljava_lang_String_, __args);
			// The key reference is released once the result is safely in __ret.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Delegate for the long property callback; Func returns long to match J, the JNI code for
		/// a 64-bit Java long.
		/// </summary>
		static Delegate cb_KongregateAPIAnalyticsGetAutoLongProperty_Ljava_lang_String_;
		static Delegate GetKongregateAPIAnalyticsGetAutoLongProperty_Ljava_lang_String_Handler ()
		{
			if (cb_KongregateAPIAnalyticsGetAutoLongProperty_Ljava_lang_String_ == null)
				cb_KongregateAPIAnalyticsGetAutoLongProperty_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, long>) n_KongregateAPIAnalyticsGetAutoLongProperty_Ljava_lang_String_);
			return cb_KongregateAPIAnalyticsGetAutoLongProperty_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for the long property query; the long crosses JNI by value.
		/// </summary>
		static long n_KongregateAPIAnalyticsGetAutoLongProperty_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			UnityWrapper __this = Java.Lang.Object.GetObject<UnityWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.KongregateAPIAnalyticsGetAutoLongProperty (p0);
		}

		/// <summary>
		/// Cached ID for the long property method.
		/// </summary>
		static IntPtr id_KongregateAPIAnalyticsGetAutoLongProperty_Ljava_lang_String_;
		/// <summary>
		/// Signature "(Ljava/lang/String;)J": J is the 64-bit long, so a value such as 5000000000
		/// survives intact where the int variant above would not have room for it.
		/// </summary>
		[Register ("KongregateAPIAnalyticsGetAutoLongProperty", "(Ljava/lang/String;)J", "GetKongregateAPIAnalyticsGetAutoLongProperty_Ljava_lang_String_Handler")]
		public virtual long KongregateAPIAnalyticsGetAutoLongProperty (string p0)
		{
			if (id_KongregateAPIAnalyticsGetAutoLongProperty_Ljava_lang_String_ == IntPtr.Zero)
				id_KongregateAPIAnalyticsGetAutoLongProperty_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "KongregateAPIAnalyticsGetAutoLongProperty", "(Ljava/lang/String;)J");
			// Local reference for the key, released after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue[] __args = new JValue [1];
			__args [0] = new JValue (native_p0);
			long __ret;
			// Same branch rule, using the long-returning JNI calls.
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallLongMethod (Handle, id_KongregateAPIAnalyticsGetAutoLongProperty_Ljava_lang_String_, __args);
			else
				__ret = JNIEnv.CallNonvirtualLongMethod (Handle, ThresholdClass, id_KongregateAPIAnalyticsGetAutoLongProperty_Ljava_lang_String_, __args);
			// Only the argument reference needs cleanup; the long result is a plain value.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Delegate for the string property callback. The Func returns IntPtr because a Java String
		/// result travels as a JNI reference, not as a managed string.
		/// </summary>
		static Delegate cb_KongregateAPIAnalyticsGetAutoStringProperty_Ljava_lang_String_;
		static Delegate GetKongregateAPIAnalyticsGetAutoStringProperty_Ljava_lang_String_Handler ()
		{
			if (cb_KongregateAPIAnalyticsGetAutoStringProperty_Ljava_lang_String_ == null)
				cb_KongregateAPIAnalyticsGetAutoStringProperty_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_KongregateAPIAnalyticsGetAutoStringProperty_Ljava_lang_String_);
			return cb_KongregateAPIAnalyticsGetAutoStringProperty_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for a String result: the managed override's string is turned back
		/// into a Java string before returning.
		/// </summary>
		static IntPtr n_KongregateAPIAnalyticsGetAutoStringProperty_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			UnityWrapper __this = Java.Lang.Object.GetObject<UnityWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// NewString creates a local reference that becomes the JNI return value; ownership
			// passes to the Java caller, so this method does not delete it.
			return JNIEnv.NewString (__this.KongregateAPIAnalyticsGetAutoStringProperty (p0));
		}

		/// <summary>
		/// Cached ID for the string property method.
		/// </summary>
		static IntPtr id_KongregateAPIAnalyticsGetAutoStringProperty_Ljava_lang_String_;
		/// <summary>
		/// Signature "(Ljava/lang/String;)Ljava/lang/String;": one String in, one String out.
		/// </summary>
		[Register ("KongregateAPIAnalyticsGetAutoStringProperty", "(Ljava/lang/String;)Ljava/lang/String;", "GetKongregateAPIAnalyticsGetAutoStringProperty_Ljava_lang_String_Handler")]
		public virtual string KongregateAPIAnalyticsGetAutoStringProperty (string p0)
		{
			if (id_KongregateAPIAnalyticsGetAutoStringProperty_Ljava_lang_String_ == IntPtr.Zero)
				id_KongregateAPIAnalyticsGetAutoStringProperty_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "KongregateAPIAnalyticsGetAutoStringProperty", "(Ljava/lang/String;)Ljava/lang/String;");
			// Local reference for the key argument; the result reference is handled separately by
			// GetString below.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue[] __args = new JValue [1];
			__args [0] = new JValue (native_p0);
			string __ret;
			// CallObjectMethod returns a new local reference to the result. TransferLocalRef lets
			// GetString copy the characters into a managed string and then release that reference,
			// so the caller has nothing left to free.
			if (GetType () == ThresholdType)
				__ret = JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_KongregateAPIAnalyticsGetAutoStringProperty_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_KongregateAPIAnalyticsGetAutoStringProperty_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			// Only the argument reference remains to release; the result reference was already
			// consumed by GetString in either branch.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Delegate for the UTC property callback; like the other String-returning callbacks it
		/// returns an IntPtr reference.
		/// </summary>
		static Delegate cb_KongregateAPIAnalyticsGetAutoUTCProperty_Ljava_lang_String_;
		static Delegate GetKongregateAPIAnalyticsGetAutoUTCProperty_Ljava_lang_String_Handler ()
		{
			if (cb_KongregateAPIAnalyticsGetAutoUTCProperty_Ljava_lang_String_ == null)
				cb_KongregateAPIAnalyticsGetAutoUTCProperty_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_KongregateAPIAnalyticsGetAutoUTCProperty_Ljava_lang_String_);
			return cb_KongregateAPIAnalyticsGetAutoUTCProperty_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for the UTC property. The value crosses as a plain String, so any
		/// date or time parsing is left to the code that uses it.
		/// </summary>
		static IntPtr n_KongregateAPIAnalyticsGetAutoUTCProperty_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			UnityWrapper __this = Java.Lang.Object.GetObject<UnityWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed result is turned into a Java string whose local reference becomes the
			// return value owned by the Java caller.
			return JNIEnv.NewString (__this.KongregateAPIAnalyticsGetAutoUTCProperty (p0));
		}

		/// <summary>
		/// Cached ID for the UTC property method.
		/// </summary>
		static IntPtr id_KongregateAPIAnalyticsGetAutoUTCProperty_Ljava_lang_String_;
		/// <summary>
		/// Same signature shape as the string property method: one String in, one String out, with
		/// no special type for the time value.
		/// </summary>
		[Register ("KongregateAPIAnalyticsGetAutoUTCProperty", "(Ljava/lang/String;)Ljava/lang/String;", "GetKongregateAPIAnalyticsGetAutoUTCProperty_Ljava_lang_String_Handler")]
		public virtual string KongregateAPIAnalyticsGetAutoUTCProperty (string p0)
		{
			if (id_KongregateAPIAnalyticsGetAutoUTCProperty_Ljava_lang_String_ == IntPtr.Zero)
				id_KongregateAPIAnalyticsGetAutoUTCProperty_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "KongregateAPIAnalyticsGetAutoUTCProperty", "(Ljava/lang/String;)Ljava/lang/String;");
			// Local reference for the key argument.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue[] __args = new JValue [1];
			__args [0] = new JValue (native_p0);
			string __ret;
			// The returned reference is consumed by GetString through TransferLocalRef, exactly as
			// in the string property wrapper.
			if (GetType () == ThresholdType)
				__ret = JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_KongregateAPIAnalyticsGetAutoUTCProperty_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_KongregateAPIAnalyticsGetAutoUTCProperty_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			// Releases the argument reference before handing back the managed copy of the result.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Delegate for the filter-type callback: JNIEnv, this and one String reference, with no
		/// return value.
		/// </summary>
		static Delegate cb_KongregateAPIAnalyticsSetFilterType_Ljava_lang_String_;
		static Delegate GetKongregateAPIAnalyticsSetFilterType_Ljava_lang_String_Handler ()
		{
			if (cb_KongregateAPIAnalyticsSetFilterType_Ljava_lang_String_ == null)
				cb_KongregateAPIAnalyticsSetFilterType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_KongregateAPIAnalyticsSetFilterType_Ljava_lang_String_);
			return cb_KongregateAPIAnalyticsSetFilterType_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for setting the filter type; the string is copied and passed to the
		/// virtual method.
		/// </summary>
		static void n_KongregateAPIAnalyticsSetFilterType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			UnityWrapper __this = Java.Lang.Object.GetObject<UnityWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.KongregateAPIAnalyticsSetFilterType (p0);
		}

		/// <summary>
		/// Cached ID for the filter-type setter.
		/// </summary>
		static IntPtr id_KongregateAPIAnalyticsSetFilterType_Ljava_lang_String_;
		/// <summary>
		/// Signature "(Ljava/lang/String;)V": one String and a void return.
		/// </summary>
		[Register ("KongregateAPIAnalyticsSetFilterType", "(Ljava/lang/String;)V", "GetKongregateAPIAnalyticsSetFilterType_Ljava_lang_String_Handler")]
		public virtual void KongregateAPIAnalyticsSetFilterType (string p0)
		{
			if (id_KongregateAPIAnalyticsSetFilterType_Ljava_lang_String_ == IntPtr.Zero)
				id_KongregateAPIAnalyticsSetFilterType_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "KongregateAPIAnalyticsSetFilterType", "(Ljava/lang/String;)V");
			// Local reference for the single string, released right after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue[] __args = new JValue [1];
			__args [0] = new JValue (native_p0);
			// Void dispatch: nothing is returned, so the branch only picks between the virtual and
			// non-virtual call.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_KongregateAPIAnalyticsSetFilterType_Ljava_lang_String_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_KongregateAPIAnalyticsSetFilterType_Ljava_lang_String_, __args);
			// Frees the only reference this method created.
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_KongregateAPIAnalyticsStartPurchase_Ljava_lang_String_ILjava_lang_String_;
		static Delegate GetKongregateAPIAnalyticsStartPurchase_Ljava_lang_String_ILjava_lang_String_Handler ()
		{
			if (cb_KongregateAPIAnalyticsStartPurchase_Ljava_lang_String_ILjava_lang_String_ == null)
				cb_KongregateAPIAnalyticsStartPurchase_Ljava_lang_String_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_KongregateAPIAnalyticsStartPurchase_Ljava_lang_String_ILjava_lang_String_);
			return cb_KongregateAPIAnalyticsStartPurchase_Ljava_lang_String_ILjava_lang_String_;
		}

		/// <summary>
		/// p1 arrives as a plain int and needs no conversion; only the two string references are
		/// turned into managed strings.
		/// </summary>
		static void n_KongregateAPIAnalyticsStartPurchase_Ljava_lang_String_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2)
		{
			UnityWrapper __this = Java.Lang.Object.GetObject<UnityWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			// Passes the arguments to the virtual method in their original positions, so an
			// override sees the same order as the Java caller used.
			__this.KongregateAPIAnalyticsStartPurchase (p0, p1, p2);
		}

		/// <summary>
		/// Cached ID for the start-purchase method.
		/// </summary>
		static IntPtr id_KongregateAPIAnalyticsStartPurchase_Ljava_lang_String_ILjava_lang_String_;
		/// <summary>
		/// Signature example: "(Ljava/lang/String;ILjava/lang/String;)V" decodes as String, int,
		/// String with a void return, so slot 1 of the argument array must hold the int.
		/// </summary>
		[Register ("KongregateAPIAnalyticsStartPurchase", "(Ljava/lang/String;ILjava/lang/String;)V", "GetKongregateAPIAnalyticsStartPurchase_Ljava_lang_String_ILjava_lang_String_Handler")]
		public virtual void KongregateAPIAnalyticsStartPurchase (string p0, int p1, string p2)
		{
			if (id_KongregateAPIAnalyticsStartPurchase_Ljava_lang_String_ILjava_lang_String_ == IntPtr.Zero)
				id_KongregateAPIAnalyticsStartPurchase_Ljava_lang_String_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "KongregateAPIAnalyticsStartPurchase", "(Ljava/lang/String;ILjava/lang/String;)V");
			// Only the two strings need local references; the int goes into its slot by value.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			JValue[] __args = new JValue [3];
			__args [0] = new JValue (native_p0);
			// The int is stored directly in the JValue; there is no reference for it to release
			// later.
			__args [1] = new JValue (p1);
			__args [2] = new JValue (native_p2);
			// Same dispatch rule, with the mixed three-slot argument array.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_KongregateAPIAnalyticsStartPurchase_Ljava_lang_String_ILjava_lang_String_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_KongregateAPIAnalyticsStartPurchase_Ljava_lang_String_ILjava_lang_String_, __args);
			// Releases exactly the two references created above; slot 1 held a value, not a
			// reference.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p2);
		}

		/// <summary>
		/// Delegate for the track-purchase callback with two String references and no return value.
		/// </summary>
		static Delegate cb_KongregateAPIAnalyticsTrackPurchase_Ljava_lang_String_Ljava_lang_String_;
		static Delegate GetKongregateAPIAnalyticsTrackPurchase_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_KongregateAPIAnalyticsTrackPurchase_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_KongregateAPIAnalyticsTrackPurchase_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_KongregateAPIAnalyticsTrackPurchase_Ljava_lang_String_Ljava_lang_String_);
			return cb_KongregateAPIAnalyticsTrackPurchase_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for tracking a purchase: both strings are copied before the virtual
		/// call.
		/// </summary>
		static void n_KongregateAPIAnalyticsTrackPurchase_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			UnityWrapper __this = Java.Lang.Object.GetObject<UnityWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.KongregateAPIAnalyticsTrackPurchase (p0, p1);
		}

		/// <summary>
		/// Cached ID for the track-purchase method.
		/// </summary>
		static IntPtr id_KongregateAPIAnalyticsTrackPurchase_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Signature "(Ljava/lang/String;Ljava/lang/String;)V": two Strings, void return.
		/// </summary>
		[Register ("KongregateAPIAnalyticsTrackPurchase", "(Ljava/lang/String;Ljava/lang/String;)V", "GetKongregateAPIAnalyticsTrackPurchase_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual void KongregateAPIAnalyticsTrackPurchase (string p0, string p1)
		{
			if (id_KongregateAPIAnalyticsTrackPurchase_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_KongregateAPIAnalyticsTrackPurchase_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "KongregateAPIAnalyticsTrackPurchase", "(Ljava/lang/String;Ljava/lang/String;)V");
			// Two local references, one for each string, in signature order.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue[] __args = new JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			// Dispatch with the two-slot argument array.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_KongregateAPIAnalyticsTrackPurchase_Ljava_lang_String_Ljava_lang_String_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_KongregateAPIAnalyticsTrackPurchase_Ljava_lang_String_Ljava_lang_String_, __args);
			// Both references are released after the call, so none outlives this method.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		/// <summary>
		/// Delegate for the common-properties callback; one String reference, no return value.
		/// </summary>
		static Delegate cb_KongregateAPIAnalyticsUpdateCommonProps_Ljava_lang_String_;
		static Delegate GetKongregateAPIAnalyticsUpdateCommonProps_Ljava_lang_String_Handler ()
		{
			if (cb_KongregateAPIAnalyticsUpdateCommonProps_Ljava_lang_String_ == null)
				cb_KongregateAPIAnalyticsUpdateCommonProps_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_KongregateAPIAnalyticsUpdateCommonProps_Ljava_lang_String_);
			return cb_KongregateAPIAnalyticsUpdateCommonProps_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for updating common properties; the string is copied before the
		/// virtual call.
		/// </summary>
		static void n_KongregateAPIAnalyticsUpdateCommonProps_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			UnityWrapper __this = Java.Lang.Object.GetObject<UnityWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.KongregateAPIAnalyticsUpdateCommonProps (p0);
		}

		/// <summary>
		/// Cached ID for the common-properties method.
		/// </summary>
		static IntPtr id_KongregateAPIAnalyticsUpdateCommonProps_Ljava_lang_String_;
		/// <summary>
		/// Signature "(Ljava/lang/String;)V": a single String with a void return.
		/// </summary>
		[Register ("KongregateAPIAnalyticsUpdateCommonProps", "(Ljava/lang/String;)V", "GetKongregateAPIAnalyticsUpdateCommonProps_Ljava_lang_String_Handler")]
		public virtual void KongregateAPIAnalyticsUpdateCommonProps (string p0)
		{
			if (id_KongregateAPIAnalyticsUpdateCommonProps_Ljava_lang_String_ == IntPtr.Zero)
				id_KongregateAPIAnalyticsUpdateCommonProps_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "KongregateAPIAnalyticsUpdateCommonProps", "(Ljava/lang/String;)V");
			// Local reference for the string argument.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue[] __args = new JValue [1];
			__args [0] = new JValue (native_p0);
			// Same virtual-or-non-virtual choice as every wrapper.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_KongregateAPIAnalyticsUpdateCommonProps_Ljava_lang_String_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_KongregateAPIAnalyticsUpdateCommonProps_Ljava_lang_String_, __args);
			// The single reference is released once the call has returned.
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Delegate for the ready check. The Func has only JNIEnv and this because the Java method
		/// takes no arguments.
		/// </summary>
		static Delegate cb_KongregateAPIIsReady;
		static Delegate GetKongregateAPIIsReadyHandler ()
		{
			if (cb_KongregateAPIIsReady == null)
				cb_KongregateAPIIsReady = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_KongregateAPIIsReady);
			return cb_KongregateAPIIsReady;
		}

		/// <summary>
		/// Java-to-managed path for the ready check; there are no arguments to convert, only this.
		/// </summary>
		static bool n_KongregateAPIIsReady (IntPtr jnienv, IntPtr native__this)
		{
			UnityWrapper __this = Java.Lang.Object.GetObject<UnityWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.KongregateAPIIsReady ();
		}

		/// <summary>
		/// Cached ID for the ready check.
		/// </summary>
		static IntPtr id_KongregateAPIIsReady;
		/// <summary>
		/// Signature "()Z": no parameters, boolean result.
		/// </summary>
		[Register ("KongregateAPIIsReady", "()Z", "GetKongregateAPIIsReadyHandler")]
		public virtual bool KongregateAPIIsReady ()
		{
			// With no arguments there is no JValue array, and no reference is created, so no
			// cleanup is needed afterward.
			if (id_KongregateAPIIsReady == IntPtr.Zero)
				id_KongregateAPIIsReady = JNIEnv.GetMethodID (class_ref, "KongregateAPIIsReady", "()Z");
			// The argument-free JNI call overloads are used here; the result is returned directly
			// from whichever branch runs.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod (Handle, id_KongregateAPIIsReady);
			else
				return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, id_KongregateAPIIsReady);
		}

		/// <summary>
		/// Delegate for the message-received callback; one String reference, void.
		/// </summary>
		static Delegate cb_KongregateAPIMessageReceived_Ljava_lang_String_;
		static Delegate GetKongregateAPIMessageReceived_Ljava_lang_String_Handler ()
		{
			if (cb_KongregateAPIMessageReceived_Ljava_lang_String_ == null)
				cb_KongregateAPIMessageReceived_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_KongregateAPIMessageReceived_Ljava_lang_String_);
			return cb_KongregateAPIMessageReceived_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for an incoming message; the string is copied, then passed to the
		/// virtual method.
		/// </summary>
		static void n_KongregateAPIMessageReceived_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			UnityWrapper __this = Java.Lang.Object.GetObject<UnityWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.KongregateAPIMessageReceived (p0);
		}

		/// <summary>
		/// Cached ID for the message-received method.
		/// </summary>
		static IntPtr id_KongregateAPIMessageReceived_Ljava_lang_String_;
		/// <summary>
		/// Signature "(Ljava/lang/String;)V": a single String argument.
		/// </summary>
		[Register ("KongregateAPIMessageReceived", "(Ljava/lang/String;)V", "GetKongregateAPIMessageReceived_Ljava_lang_String_Handler")]
		public virtual void KongregateAPIMessageReceived (string p0)
		{
			if (id_KongregateAPIMessageReceived_Ljava_lang_String_ == IntPtr.Zero)
				id_KongregateAPIMessageReceived_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "KongregateAPIMessageReceived", "(Ljava/lang/String;)V");
			// Local reference for the message string, kept until the call returns.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue[] __args = new JValue [1];
			__args [0] = new JValue (native_p0);
			// Dispatch with a one-slot array.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_KongregateAPIMessageReceived_Ljava_lang_String_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_KongregateAPIMessageReceived_Ljava_lang_String_, __args);
			// Releases the message reference.
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Delegate for the button-hide callback; the IntPtr after this is an android.app.Activity
		/// reference.
		/// </summary>
		static Delegate cb_KongregateAPIMobileButtonHide_Landroid_app_Activity_;
		static Delegate GetKongregateAPIMobileButtonHide_Landroid_app_Activity_Handler ()
		{
			if (cb_KongregateAPIMobileButtonHide_Landroid_app_Activity_ == null)
				cb_KongregateAPIMobileButtonHide_Landroid_app_Activity_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_KongregateAPIMobileButtonHide_Landroid_app_Activity_);
			return cb_KongregateAPIMobileButtonHide_Landroid_app_Activity_;
		}

		/// <summary>
		/// Java-to-managed path for hiding the button with an Activity argument.
		/// </summary>
		static void n_KongregateAPIMobileButtonHide_Landroid_app_Activity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			UnityWrapper __this = Java.Lang.Object.GetObject<UnityWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Activity reference is wrapped without taking ownership, as with this, because it
			// belongs to the incoming JNI frame.
			global::Android.App.Activity p0 = Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.KongregateAPIMobileButtonHide (p0);
		}

		/// <summary>
		/// Cached ID for the button-hide method.
		/// </summary>
		static IntPtr id_KongregateAPIMobileButtonHide_Landroid_app_Activity_;
		/// <summary>
		/// Signature "(Landroid/app/Activity;)V": one Activity, void return.
		/// </summary>
		[Register ("KongregateAPIMobileButtonHide", "(Landroid/app/Activity;)V", "GetKongregateAPIMobileButtonHide_Landroid_app_Activity_Handler")]
		public virtual void KongregateAPIMobileButtonHide (global::Android.App.Activity p0)
		{
			// First call looks up the ID; later calls reuse it.
			if (id_KongregateAPIMobileButtonHide_Landroid_app_Activity_ == IntPtr.Zero)
				id_KongregateAPIMobileButtonHide_Landroid_app_Activity_ = JNIEnv.GetMethodID (class_ref, "KongregateAPIMobileButtonHide", "(Landroid/app/Activity;)V");
			// No NewString here: an Activity is already a Java object, so the JValue uses its
			// existing handle.
			JValue[] __args = new JValue [1];
			// JValue stores the Activity's own handle rather than a new local reference, so there
			// is nothing to delete after the call.
			__args [0] = new JValue (p0);
			// Same dispatch rule; the method ends without any reference cleanup.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_KongregateAPIMobileButtonHide_Landroid_app_Activity_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_KongregateAPIMobileButtonHide_Landroid_app_Activity_, __args);
		}

		/// <summary>
		/// Delegate for the native-rendering setter; the bool in the Action matches Z in the Java
		/// signature.
		/// </summary>
		static Delegate cb_KongregateAPIMobileButtonSetNativeRendering_Z;
		static Delegate GetKongregateAPIMobileButtonSetNativeRendering_ZHandler ()
		{
			if (cb_KongregateAPIMobileButtonSetNativeRendering_Z == null)
				cb_KongregateAPIMobileButtonSetNativeRendering_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_KongregateAPIMobileButtonSetNativeRendering_Z);
			return cb_KongregateAPIMobileButtonSetNativeRendering_Z;
		}

		/// <summary>
		/// Java-to-managed path for the native-rendering flag; the bool arrives as a plain value.
		/// </summary>
		static void n_KongregateAPIMobileButtonSetNativeRendering_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			UnityWrapper __this = Java.Lang.Object.GetObject<UnityWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.KongregateAPIMobileButtonSetNativeRendering (p0);
		}

		/// <summary>
		/// Cached ID for the native-rendering setter.
		/// </summary>
		static IntPtr id_KongregateAPIMobileButtonSetNativeRendering_Z;
		/// <summary>
		/// Signature "(Z)V": one boolean, void return.
		/// </summary>
		[Register ("KongregateAPIMobileButtonSetNativeRendering", "(Z)V", "GetKongregateAPIMobileButtonSetNativeRendering_ZHandler")]
		public virtual void KongregateAPIMobileButtonSetNativeRendering (bool p0)
		{
			if (id_KongregateAPIMobileButtonSetNativeRendering_Z == IntPtr.Zero)
				id_KongregateAPIMobileButtonSetNativeRendering_Z = JNIEnv.GetMethodID (class_ref, "KongregateAPIMobileButtonSetNativeRendering", "(Z)V");
			// Primitive argument only, so no references are created or released.
			JValue[] __args = new JValue [1];
			// The bool is stored in the JValue by value.
			__args [0] = new JValue (p0);
			// Same virtual or non-virtual dispatch as the other wrappers.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_KongregateAPIMobileButtonSetNativeRendering_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_KongregateAPIMobileButtonSetNativeRendering_Z, __args);
		}

		static Delegate cb_KongregateAPIMobileButtonSetSize_I;
		static Delegate GetKongregateAPIMobileButtonSetSize_IHandler ()
		{
			if (cb_KongregateAPIMobileButtonSetSize_I == null)
				cb_KongregateAPIMobileButtonSetSize_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_KongregateAPIMobileButtonSetSize_I);
			return cb_KongregateAPIMobileButtonSetSize_I;
		}

		/// <summary>
		/// Java-to-managed path for setting the button size; the int passes through unchanged.
		/// </summary>
		static void n_KongregateAPIMobileButtonSetSize_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			UnityWrapper __this = Java.Lang.Object.GetObject<UnityWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.KongregateAPIMobileButtonSetSize (p0);
		}

		/// <summary>
		/// Cached ID for the size setter.
		/// </summary>
		static IntPtr id_KongregateAPIMobileButtonSetSize_I;
		/// <summary>
		/// Signature "(I)V": one 32-bit int, void return.
		/// </summary>
		[Register ("KongregateAPIMobileButtonSetSize", "(I)V", "GetKongregateAPIMobileButtonSetSize_IHandler")]
		public virtual void KongregateAPIMobileButtonSetSize (int p0)
		{
			if (id_KongregateAPIMobileButtonSetSize_I == IntPtr.Zero)
				id_KongregateAPIMobileButtonSetSize_I = JNIEnv.GetMethodID (class_ref, "KongregateAPIMobileButtonSetSize", "(I)V");
			// Primitive argument only; no reference cleanup is needed.
			JValue[] __args = new JValue [1];
			__args [0] = new JValue (p0);
			// Dispatch with the one-int array.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_KongregateAPIMobileButtonSetSize_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_KongregateAPIMobileButtonSetSize_I, __args);
		}

		/// <summary>
		/// Delegate for the button X setter, shaped like the size and Y setters.
		/// </summary>
		static Delegate cb_KongregateAPIMobileButtonSetX_I;
		static Delegate GetKongregateAPIMobileButtonSetX_IHandler ()
		{
			if (cb_KongregateAPIMobileButtonSetX_I == null)
				cb_KongregateAPIMobileButtonSetX_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_KongregateAPIMobileButtonSetX_I);
			return cb_KongregateAPIMobileButtonSetX_I;
		}

		/// <summary>
		/// Java-to-managed path for the X position; the int passes through unchanged.
		/// </summary>
		static void n_KongregateAPIMobileButtonSetX_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			UnityWrapper __this = Java.Lang.Object.GetObject<UnityWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.KongregateAPIMobileButtonSetX (p0);
		}

		/// <summary>
		/// Cached ID for the X setter.
		/// </summary>
		static IntPtr id_KongregateAPIMobileButtonSetX_I;
		/// <summary>
		/// Signature "(I)V", the same shape as the size and Y setters but a separate Java method
		/// with its own ID.
		/// </summary>
		[Register ("KongregateAPIMobileButtonSetX", "(I)V", "GetKongregateAPIMobileButtonSetX_IHandler")]
		public virtual void KongregateAPIMobileButtonSetX (int p0)
		{
			if (id_KongregateAPIMobileButtonSetX_I == IntPtr.Zero)
				id_KongregateAPIMobileButtonSetX_I = JNIEnv.GetMethodID (class_ref, "KongregateAPIMobileButtonSetX", "(I)V");
			// The int is placed directly in slot 0; no reference is involved.
			JValue[] __args = new JValue [1];
			__args [0] = new JValue (p0);
			// Dispatch for the X setter.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_KongregateAPIMobileButtonSetX_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_KongregateAPIMobileButtonSetX_I, __args);
		}

		/// <summary>
		/// Delegate for the button Y setter.
		/// </summary>
		static Delegate cb_KongregateAPIMobileButtonSetY_I;
		static Delegate GetKongregateAPIMobileButtonSetY_IHandler ()
		{
			if (cb_KongregateAPIMobileButtonSetY_I == null)
				cb_KongregateAPIMobileButtonSetY_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_KongregateAPIMobileButtonSetY_I);
			return cb_KongregateAPIMobileButtonSetY_I;
		}

		/// <summary>
		/// Java-to-managed path for the Y position.
		/// </summary>
		static void n_KongregateAPIMobileButtonSetY_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			UnityWrapper __this = Java.Lang.Object.GetObject<UnityWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.KongregateAPIMobileButtonSetY (p0);
		}

		/// <summary>
		/// Cached ID for the Y setter; kept separate from the X setter's ID even though the
		/// signatures match, because IDs are per method name.
		/// </summary>
		static IntPtr id_KongregateAPIMobileButtonSetY_I;
		/// <summary>
		/// Signature "(I)V": one int, void return.
		/// </summary>
		[Register ("KongregateAPIMobileButtonSetY", "(I)V", "GetKongregateAPIMobileButtonSetY_IHandler")]
		public virtual void KongregateAPIMobileButtonSetY (int p0)
		{
			if (id_KongregateAPIMobileButtonSetY_I == IntPtr.Zero)
				id_KongregateAPIMobileButtonSetY_I = JNIEnv.GetMethodID (class_ref, "KongregateAPIMobileButtonSetY", "(I)V");
			// Primitive argument only, as with X and size.
			JValue[] __args = new JValue [1];
			__args [0] = new JValue (p0);
			// Dispatch for the Y setter.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_KongregateAPIMobileButtonSetY_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_KongregateAPIMobileButtonSetY_I, __args);
		}

		/// <summary>
		/// Delegate for the button-show callback, taking an Activity reference like the hide
		/// callback.
		/// </summary>
		static Delegate cb_KongregateAPIMobileButtonShow_Landroid_app_Activity_;
		static Delegate GetKongregateAPIMobileButtonShow_Landroid_app_Activity_Handler ()
		{
			if (cb_KongregateAPIMobileButtonShow_Landroid_app_Activity_ == null)
				cb_KongregateAPIMobileButtonShow_Landroid_app_Activity_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_KongregateAPIMobileButtonShow_Landroid_app_Activity_);
			return cb_KongregateAPIMobileButtonShow_Landroid_app_Activity_;
		}

		/// <summary>
		/// Java-to-managed path for showing the button; the Activity is wrapped without taking
		/// ownership.
		/// </summary>
		static void n_KongregateAPIMobileButtonShow_Landroid_app_Activity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			UnityWrapper __this = Java.Lang.Object.GetObject<UnityWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Activity p0 = Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.KongregateAPIMobileButtonShow (p0);
		}

		/// <summary>
		/// Cached ID for the button-show method.
		/// </summary>
		static IntPtr id_KongregateAPIMobileButtonShow_Landroid_app_Activity_;
		/// <summary>
		/// Signature "(Landroid/app/Activity;)V", the same shape as the hide method.
		/// </summary>
		[Register ("KongregateAPIMobileButtonShow", "(Landroid/app/Activity;)V", "GetKongregateAPIMobileButtonShow_Landroid_app_Activity_Handler")]
		public virtual void KongregateAPIMobileButtonShow (global::Android.App.Activity p0)
		{
			if (id_KongregateAPIMobileButtonShow_Landroid_app_Activity_ == IntPtr.Zero)
				id_KongregateAPIMobileButtonShow_Landroid_app_Activity_ = JNIEnv.GetMethodID (class_ref, "KongregateAPIMobileButtonShow", "(Landroid/app/Activity;)V");
			// The Activity's existing handle goes into the JValue, so no local reference is
			// created.
			JValue[] __args = new JValue [1];
			__args [0] = new JValue (p0);
			// Dispatch with no cleanup afterward, since no reference was created.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_KongregateAPIMobileButtonShow_Landroid_app_Activity_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_KongregateAPIMobileButtonShow_Landroid_app_Activity_, __args);
		}

		/// <summary>
		/// Delegate for the window-opening callback, taking an Activity reference.
		/// </summary>
		static Delegate cb_KongregateAPIMobileOpenKongregateWindow_Landroid_app_Activity_;
		static Delegate GetKongregateAPIMobileOpenKongregateWindow_Landroid_app_Activity_Handler ()
		{
			if (cb_KongregateAPIMobileOpenKongregateWindow_Landroid_app_Activity_ == null)
				cb_KongregateAPIMobileOpenKongregateWindow_Landroid_app_Activity_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_KongregateAPIMobileOpenKongregateWindow_Landroid_app_Activity_);
			return cb_KongregateAPIMobileOpenKongregateWindow_Landroid_app_Activity_;
		}

		/// <summary>
		/// Java-to-managed path for opening the window; the Activity is wrapped with DoNotTransfer.
		/// </summary>
		static void n_KongregateAPIMobileOpenKongregateWindow_Landroid_app_Activity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			UnityWrapper __this = Java.Lang.Object.GetObject<UnityWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Activity p0 = Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.KongregateAPIMobileOpenKongregateWindow (p0);
		}

		/// <summary>
		/// Cached ID for the window-opening method.
		/// </summary>
		static IntPtr id_KongregateAPIMobileOpenKongregateWindow_Landroid_app_Activity_;
		/// <summary>
		/// Signature "(Landroid/app/Activity;)V": one Activity, void return.
		/// </summary>
		[Register ("KongregateAPIMobileOpenKongregateWindow", "(Landroid/app/Activity;)V", "GetKongregateAPIMobileOpenKongregateWindow_Landroid_app_Activity_Handler")]
		public virtual void KongregateAPIMobileOpenKongregateWindow (global::Android.App.Activity p0)
		{
			if (id_KongregateAPIMobileOpenKongregateWindow_Landroid_app_Activity_ == IntPtr.Zero)
				id_KongregateAPIMobileOpenKongregateWindow_Landroid_app_Activity_ = JNIEnv.GetMethodID (class_ref, "KongregateAPIMobileOpenKongregateWindow", "(Landroid/app/Activity;)V");
			// The Activity handle is used directly; there is nothing to release afterward.
			JValue[] __args = new JValue [1];
			__args [0] = new JValue (p0);
			// Same dispatch rule as the other Activity-taking wrappers.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_KongregateAPIMobileOpenKongregateWindow_Landroid_app_Activity_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_KongregateAPIMobileOpenKongregateWindow_Landroid_app_Activity_, __args);
		}

		/// <summary>
		/// Delegate for the Mtx item check: one String reference in, a bool out.
		/// </summary>
		static Delegate cb_KongregateAPIMtxHasItem_Ljava_lang_String_;
		static Delegate GetKongregateAPIMtxHasItem_Ljava_lang_String_Handler ()
		{
			if (cb_KongregateAPIMtxHasItem_Ljava_lang_String_ == null)
				cb_KongregateAPIMtxHasItem_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_KongregateAPIMtxHasItem_Ljava_lang_String_);
			return cb_KongregateAPIMtxHasItem_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for the item check; the returned bool crosses by value.
		/// </summary>
		static bool n_KongregateAPIMtxHasItem_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			UnityWrapper __this = Java.Lang.Object.GetObject<UnityWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.KongregateAPIMtxHasItem (p0);
		}

		/// <summary>
		/// Cached ID for the item check.
		/// </summary>
		static IntPtr id_KongregateAPIMtxHasItem_Ljava_lang_String_;
		/// <summary>
		/// Signature "(Ljava/lang/String;)Z": one String, boolean result.
		/// </summary>
		[Register ("KongregateAPIMtxHasItem", "(Ljava/lang/String;)Z", "GetKongregateAPIMtxHasItem_Ljava_lang_String_Handler")]
		public virtual bool KongregateAPIMtxHasItem (string p0)
		{
			if (id_KongregateAPIMtxHasItem_Ljava_lang_String_ == IntPtr.Zero)
				id_KongregateAPIMtxHasItem_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "KongregateAPIMtxHasItem", "(Ljava/lang/String;)Z");
			// Local reference for the item string.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue[] __args = new JValue [1];
			__args [0] = new JValue (native_p0);
			// The result is held here so the string reference can be released before returning.
			bool __ret;
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallBooleanMethod (Handle, id_KongregateAPIMtxHasItem_Ljava_lang_String_, __args);
			else
				__ret = JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, id_KongregateAPIMtxHasItem_Ljava_lang_String_, __args);
			// Releases the argument reference, then returns the boolean from either branch.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Delegate for the item-list request, with no arguments and no return value.
		/// </summary>
		static Delegate cb_KongregateAPIMtxRequestUserItemList;
		static Delegate GetKongregateAPIMtxRequestUserItemListHandler ()
		{
			if (cb_KongregateAPIMtxRequestUserItemList == null)
				cb_KongregateAPIMtxRequestUserItemList = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_KongregateAPIMtxRequestUserItemList);
			return cb_KongregateAPIMtxRequestUserItemList;
		}

		/// <summary>
		/// Java-to-managed path for the item-list request; only this needs wrapping.
		/// </summary>
		static void n_KongregateAPIMtxRequestUserItemList (IntPtr jnienv, IntPtr native__this)
		{
			UnityWrapper __this = Java.Lang.Object.GetObject<UnityWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.KongregateAPIMtxRequestUserItemList ();
		}

		/// <summary>
		/// Cached ID for the item-list request.
		/// </summary>
		static IntPtr id_KongregateAPIMtxRequestUserItemList;
		/// <summary>
		/// Signature "()V": no parameters, void return.
		/// </summary>
		[Register ("KongregateAPIMtxRequestUserItemList", "()V", "GetKongregateAPIMtxRequestUserItemListHandler")]
		public virtual void KongregateAPIMtxRequestUserItemList ()
		{
			// No argument array and no references, so the method is only an ID lookup and a
			// dispatch.
			if (id_KongregateAPIMtxRequestUserItemList == IntPtr.Zero)
				id_KongregateAPIMtxRequestUserItemList = JNIEnv.GetMethodID (class_ref, "KongregateAPIMtxRequestUserItemList", "()V");
			// Argument-free void call; anything the request produces is not returned through this
			// method.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_KongregateAPIMtxRequestUserItemList);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_KongregateAPIMtxRequestUserItemList);
		}

		/// <summary>
		/// Delegate for the pause callback, taking an Activity reference.
		/// </summary>
		static Delegate cb_KongregateAPIOnPause_Landroid_app_Activity_;
		static Delegate GetKongregateAPIOnPause_Landroid_app_Activity_Handler ()
		{
			if (cb_KongregateAPIOnPause_Landroid_app_Activity_ == null)
				cb_KongregateAPIOnPause_Landroid_app_Activity_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_KongregateAPIOnPause_Landroid_app_Activity_);
			return cb_KongregateAPIOnPause_Landroid_app_Activity_;
		}

		/// <summary>
		/// Java-to-managed path for the pause callback; the Activity is wrapped without taking
		/// ownership.
		/// </summary>
		static void n_KongregateAPIOnPause_Landroid_app_Activity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			UnityWrapper __this = Java.Lang.Object.GetObject<UnityWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Activity p0 = Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.KongregateAPIOnPause (p0);
		}

		/// <summary>
		/// Cached ID for the pause method.
		/// </summary>
		static IntPtr id_KongregateAPIOnPause_Landroid_app_Activity_;
		/// <summary>
		/// Signature "(Landroid/app/Activity;)V"; the resume method below has the same shape.
		/// </summary>
		[Register ("KongregateAPIOnPause", "(Landroid/app/Activity;)V", "GetKongregateAPIOnPause_Landroid_app_Activity_Handler")]
		public virtual void KongregateAPIOnPause (global::Android.App.Activity p0)
		{
			if (id_KongregateAPIOnPause_Landroid_app_Activity_ == IntPtr.Zero)
				id_KongregateAPIOnPause_Landroid_app_Activity_ = JNIEnv.GetMethodID (class_ref, "KongregateAPIOnPause", "(Landroid/app/Activity;)V");
			// The Activity handle goes straight into the JValue; no cleanup follows.
			JValue[] __args = new JValue [1];
			__args [0] = new JValue (p0);
			// Same dispatch rule as every other wrapper.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_KongregateAPIOnPause_Landroid_app_Activity_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_KongregateAPIOnPause_Landroid_app_Activity_, __args);
		}

		/// <summary>
		/// Delegate for the resume callback, taking an Activity reference.
		/// </summary>
		static Delegate cb_KongregateAPIOnResume_Landroid_app_Activity_;
		static Delegate GetKongregateAPIOnResume_Landroid_app_Activity_Handler ()
		{
			if (cb_KongregateAPIOnResume_Landroid_app_Activity_ == null)
				cb_KongregateAPIOnResume_Landroid_app_Activity_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_KongregateAPIOnResume_Landroid_app_Activity_);
			return cb_KongregateAPIOnResume_Landroid_app_Activity_;
		}

		/// <summary>
		/// Java-to-managed path for the resume callback, built the same way as the pause path.
		/// </summary>
		static void n_KongregateAPIOnResume_Landroid_app_Activity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			UnityWrapper __this = Java.Lang.Object.GetObject<UnityWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Activity p0 = Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.KongregateAPIOnResume (p0);
		}

		/// <summary>
		/// Cached ID for the resume method.
		/// </summary>
		static IntPtr id_KongregateAPIOnResume_Landroid_app_Activity_;
		/// <summary>
		/// Signature "(Landroid/app/Activity;)V": one Activity, void return.
		/// </summary>
		[Register ("KongregateAPIOnResume", "(Landroid/app/Activity;)V", "GetKongregateAPIOnResume_Landroid_app_Activity_Handler")]
		public virtual void KongregateAPIOnResume (global::Android.App.Activity p0)
		{
			if (id_KongregateAPIOnResume_Landroid_app_Activity_ == IntPtr.Zero)
				id_KongregateAPIOnResume_Landroid_app_Activity_ = JNIEnv.GetMethodID (class_ref, "KongregateAPIOnResume", "(Landroid/app/Activity;)V");
			// No reference is created for the Activity, so nothing is deleted afterward.
			JValue[] __args = new JValue [1];
			__args [0] = new JValue (p0);
			// Dispatch for the resume call.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_KongregateAPIOnResume_Landroid_app_Activity_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_KongregateAPIOnResume_Landroid_app_Activity_, __args);
		}

		/// <summary>
		/// Delegate for the auth-token getter: no arguments, and an IntPtr result because a Java
		/// String comes back as a reference.
		/// </summary>
		static Delegate cb_KongregateAPIServicesGetGameAuthToken;
		static Delegate GetKongregateAPIServicesGetGameAuthTokenHandler ()
		{
			if (cb_KongregateAPIServicesGetGameAuthToken == null)
				cb_KongregateAPIServicesGetGameAuthToken = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_KongregateAPIServicesGetGameAuthToken);
			return cb_KongregateAPIServicesGetGameAuthToken;
		}

		/// <summary>
		/// Java-to-managed path for the token getter. The managed result is turned into a Java
		/// string whose reference is returned to the Java caller.
		/// </summary>
		static IntPtr n_KongregateAPIServicesGetGameAuthToken (IntPtr jnienv, IntPtr native__this)
		{
			UnityWrapper __this = Java.Lang.Object.GetObject<UnityWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The new local reference becomes the JNI return value, so the Java side owns it and
			// this method does not delete it.
			return JNIEnv.NewString (__this.KongregateAPIServicesGetGameAuthToken ());
		}

		/// <summary>
		/// Cached ID for the token getter.
		/// </summary>
		static IntPtr id_KongregateAPIServicesGetGameAuthToken;
		/// <summary>
		/// Signature "()Ljava/lang/String;": no parameters, String result.
		/// </summary>
		[Register ("KongregateAPIServicesGetGameAuthToken", "()Ljava/lang/String;", "GetKongregateAPIServicesGetGameAuthTokenHandler")]
		public virtual string KongregateAPIServicesGetGameAuthToken ()
		{
			// No arguments, so there is no argument array and no reference of its own to clean up.
			if (id_KongregateAPIServicesGetGameAuthToken == IntPtr.Zero)
				id_KongregateAPIServicesGetGameAuthToken = JNIEnv.GetMethodID (class_ref, "KongregateAPIServicesGetGameAuthToken", "()Ljava/lang/String;");
			// TransferLocalRef lets GetString copy the returned string and release its reference
			// in one step, in either branch.
			if (GetType () == ThresholdType)
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_KongregateAPIServicesGetGameAuthToken), JniHandleOwnership.TransferLocalRef);
			else
				return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_KongregateAPIServicesGetGameAuthToken), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate for the user ID getter; the Func returns long because the Java signature ends
		/// in J.
		/// </summary>
		static Delegate cb_KongregateAPIServicesGetUserId;
		static Delegate GetKongregateAPIServicesGetUserIdHandler ()
		{
			if (cb_KongregateAPIServicesGetUserId == null)
				cb_KongregateAPIServicesGetUserId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_KongregateAPIServicesGetUserId);
			return cb_KongregateAPIServicesGetUserId;
		}

		/// <summary>
		/// Java-to-managed path for the user ID; the long crosses by value.
		/// </summary>
		static long n_KongregateAPIServicesGetUserId (IntPtr jnienv, IntPtr native__this)
		{
			UnityWrapper __this = Java.Lang.Object.GetObject<UnityWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.KongregateAPIServicesGetUserId ();
		}

		/// <summary>
		/// Cached ID for the user ID getter.
		/// </summary>
		static IntPtr id_KongregateAPIServicesGetUserId;
		/// <summary>
		/// Signature "()J": no parameters and a 64-bit long, so IDs beyond the int range are
		/// returned intact.
		/// </summary>
		[Register ("KongregateAPIServicesGetUserId", "()J", "GetKongregateAPIServicesGetUserIdHandler")]
		public virtual long KongregateAPIServicesGetUserId ()
		{
			// No arguments and a primitive result, so no references are involved at all.
			if (id_KongregateAPIServicesGetUserId == IntPtr.Zero)
				id_KongregateAPIServicesGetUserId = JNIEnv.GetMethodID (class_ref, "KongregateAPIServicesGetUserId", "()J");
			// The long is returned directly from whichever branch runs.
			if (GetType () == ThresholdType)
				return JNIEnv.CallLongMethod (Handle, id_KongregateAPIServicesGetUserId);
			else
				return JNIEnv.CallNonvirtualLongMethod (Handle, ThresholdClass, id_KongregateAPIServicesGetUserId);
		}

		/// <summary>
		/// Delegate for the username getter, returning a String reference.
		/// </summary>
		static Delegate cb_KongregateAPIServicesGetUsername;
		static Delegate GetKongregateAPIServicesGetUsernameHandler ()
		{
			if (cb_KongregateAPIServicesGetUsername == null)
				cb_KongregateAPIServicesGetUsername = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_KongregateAPIServicesGetUsername);
			return cb_KongregateAPIServicesGetUsername;
		}

		/// <summary>
		/// Java-to-managed path for the username; the managed result becomes a Java string owned by
		/// the caller.
		/// </summary>
		static IntPtr n_KongregateAPIServicesGetUsername (IntPtr jnienv, IntPtr native__this)
		{
			UnityWrapper __this = Java.Lang.Object.GetObject<UnityWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.KongregateAPIServicesGetUsername ());
		}

		/// <summary>
		/// Cached ID for the username getter.
		/// </summary>
		static IntPtr id_KongregateAPIServicesGetUsername;
		/// <summary>
		/// Signature "()Ljava/lang/String;": no parameters, String result.
		/// </summary>
		[Register ("KongregateAPIServicesGetUsername", "()Ljava/lang/String;", "GetKongregateAPIServicesGetUsernameHandler")]
		public virtual string KongregateAPIServicesGetUsername ()
		{
			// First call looks up the ID; later calls go straight to dispatch.
			if (id_KongregateAPIServicesGetUsername == IntPtr.Zero)
				id_KongregateAPIServicesGetUsername = JNIEnv.GetMethodID (class_ref, "KongregateAPIServicesGetUsername", "()Ljava/lang/String;");
			// GetString with TransferLocalRef copies the result and releases the returned
			// reference.
			if (GetType () == ThresholdType)
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_KongregateAPIServicesGetUsername), JniHandleOwnership.TransferLocalRef);
			else
				return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_KongregateAPIServicesGetUsername), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate for the boolean membership query with no arguments.
		/// </summary>
		static Delegate cb_KongregateAPIServicesHasKongPlus;
		static Delegate GetKongregateAPIServicesHasKongPlusHandler ()
		{
			if (cb_KongregateAPIServicesHasKongPlus == null)
				cb_KongregateAPIServicesHasKongPlus = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_KongregateAPIServicesHasKongPlus);
			return cb_KongregateAPIServicesHasKongPlus;
		}

		/// <summary>
		/// Java-to-managed path for the membership query; only this needs wrapping.
		/// </summary>
		static bool n_KongregateAPIServicesHasKongPlus (IntPtr jnienv, IntPtr native__this)
		{
			UnityWrapper __this = Java.Lang.Object.GetObject<UnityWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.KongregateAPIServicesHasKongPlus ();
		}

		/// <summary>
		/// Cached ID for the membership query.
		/// </summary>
		static IntPtr id_KongregateAPIServicesHasKongPlus;
		/// <summary>
		/// Signature "()Z": no parameters, boolean result.
		/// </summary>
		[Register ("KongregateAPIServicesHasKongPlus", "()Z", "GetKongregateAPIServicesHasKongPlusHandler")]
		public virtual bool KongregateAPIServicesHasKongPlus ()
		{
			// No argument array is built because the Java method takes none.
			if (id_KongregateAPIServicesHasKongPlus == IntPtr.Zero)
				id_KongregateAPIServicesHasKongPlus = JNIEnv.GetMethodID (class_ref, "KongregateAPIServicesHasKongPlus", "()Z");
			// The boolean is returned directly from the chosen dispatch branch.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod (Handle, id_KongregateAPIServicesHasKongPlus);
			else
				return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, id_KongregateAPIServicesHasKongPlus);
		}

		/// <summary>
		/// Delegate for the guest check, with no arguments and a bool result.
		/// </summary>
		static Delegate cb_KongregateAPIServicesIsGuest;
		static Delegate GetKongregateAPIServicesIsGuestHandler ()
		{
			if (cb_KongregateAPIServicesIsGuest == null)
				cb_KongregateAPIServicesIsGuest = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_KongregateAPIServicesIsGuest);
			return cb_KongregateAPIServicesIsGuest;
		}

		/// <summary>
		/// Java-to-managed path for the guest check.
		/// </summary>
		static bool n_KongregateAPIServicesIsGuest (IntPtr jnienv, IntPtr native__this)
		{
			UnityWrapper __this = Java.Lang.Object.GetObject<UnityWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.KongregateAPIServicesIsGuest ();
		}

		/// <summary>
		/// Cached ID for the guest check.
		/// </summary>
		static IntPtr id_KongregateAPIServicesIsGuest;
		/// <summary>
		/// Signature "()Z", the same shape as the membership query, but a separate method ID.
		/// </summary>
		[Register ("KongregateAPIServicesIsGuest", "()Z", "GetKongregateAPIServicesIsGuestHandler")]
		public virtual bool KongregateAPIServicesIsGuest ()
		{
			// Lookup on first use only.
			if (id_KongregateAPIServicesIsGuest == IntPtr.Zero)
				id_KongregateAPIServicesIsGuest = JNIEnv.GetMethodID (class_ref, "KongregateAPIServicesIsGuest", "()Z");
			// The boolean comes back by value, so no references need releasing.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod (Handle, id_KongregateAPIServicesIsGuest);
			else
				return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, id_KongregateAPIServicesIsGuest);
		}

		/// <summary>
		/// Delegate for SetEventListenter, taking two String references with no return value.
		/// </summary>
		static Delegate cb_KongregateAPISetEventListenter_Ljava_lang_String_Ljava_lang_String_;
		static Delegate GetKongregateAPISetEventListenter_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_KongregateAPISetEventListenter_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_KongregateAPISetEventListenter_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_KongregateAPISetEventListenter_Ljava_lang_String_Ljava_lang_String_);
			return cb_KongregateAPISetEventListenter_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for SetEventListenter; both strings are copied before the virtual
		/// call.
		/// </summary>
		static void n_KongregateAPISetEventListenter_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			UnityWrapper __this = Java.Lang.Object.GetObject<UnityWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.KongregateAPISetEventListenter (p0, p1);
		}

		/// <summary>
		/// Cached ID for SetEventListenter; the spelling must match the Java method name exactly
		/// for GetMethodID to find it.
		/// </summary>
		static IntPtr id_KongregateAPISetEventListenter_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Signature "(Ljava/lang/String;Ljava/lang/String;)V": two Strings, void return.
		/// </summary>
		[Register ("KongregateAPISetEventListenter", "(Ljava/lang/String;Ljava/lang/String;)V", "GetKongregateAPISetEventListenter_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual void KongregateAPISetEventListenter (string p0, string p1)
		{
			if (id_KongregateAPISetEventListenter_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_KongregateAPISetEventListenter_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "KongregateAPISetEventListenter", "(Ljava/lang/String;Ljava/lang/String;)V");
			// One local reference per string, created in signature order.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue[] __args = new JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			// Dispatch with the two-slot array.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_KongregateAPISetEventListenter_Ljava_lang_String_Ljava_lang_String_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_KongregateAPISetEventListenter_Ljava_lang_String_Ljava_lang_String_, __args);
			// Both references are released after the call returns.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		/// <summary>
		/// Delegate for the stats submit callback; the long matches J after the String in the Java
		/// signature.
		/// </summary>
		static Delegate cb_KongregateAPIStatsSubmit_Ljava_lang_String_J;
		static Delegate GetKongregateAPIStatsSubmit_Ljava_lang_String_JHandler ()
		{
			if (cb_KongregateAPIStatsSubmit_Ljava_lang_String_J == null)
				cb_KongregateAPIStatsSubmit_Ljava_lang_String_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, long>) n_KongregateAPIStatsSubmit_Ljava_lang_String_J);
			return cb_KongregateAPIStatsSubmit_Ljava_lang_String_J;
		}

		/// <summary>
		/// Java-to-managed path for submitting a stat: the name is copied to a managed string and
		/// the long passes through unchanged.
		/// </summary>
		static void n_KongregateAPIStatsSubmit_Ljava_lang_String_J (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1)
		{
			UnityWrapper __this = Java.Lang.Object.GetObject<UnityWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.KongregateAPIStatsSubmit (p0, p1);
		}

		/// <summary>
		/// Cached ID for the stats submit method.
		/// </summary>
		static IntPtr id_KongregateAPIStatsSubmit_Ljava_lang_String_J;
		/// <summary>
		/// Signature "(Ljava/lang/String;J)V": a String then a 64-bit long, so a value such as
		/// 5000000000 reaches Java without truncation.
		/// </summary>
		[Register ("KongregateAPIStatsSubmit", "(Ljava/lang/String;J)V", "GetKongregateAPIStatsSubmit_Ljava_lang_String_JHandler")]
		public virtual void KongregateAPIStatsSubmit (string p0, long p1)
		{
			if (id_KongregateAPIStatsSubmit_Ljava_lang_String_J == IntPtr.Zero)
				id_KongregateAPIStatsSubmit_Ljava_lang_String_J = JNIEnv.GetMethodID (class_ref, "KongregateAPIStatsSubmit", "(Ljava/lang/String;J)V");
			// Only the name needs a local reference; the numeric value goes by value.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue[] __args = new JValue [2];
			__args [0] = new JValue (native_p0);
			// The long is stored directly in slot 1, matching J in the signature.
			__args [1] = new JValue (p1);
			// Same dispatch rule as the other wrappers.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_KongregateAPIStatsSubmit_Ljava_lang_String_J, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_KongregateAPIStatsSubmit_Ljava_lang_String_J, __args);
			// Releases the name reference, the only reference this method created.
			JNIEnv.DeleteLocalRef (native_p0);
		}
	}
}
